using Transport.Model.Class;

namespace Transport.Model.Entities
{
    /// <summary>A user of the program, known by the login name.</summary>
    public class User : ModelBase
    {
        public virtual string Login { get; set; }
    }
}
