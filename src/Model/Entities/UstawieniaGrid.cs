using System.Linq;
using NHibernate;
using NHibernate.Linq;
using Transport.Model.Class;

namespace Transport.Model.Entities
{
    /// <summary>A grid layout saved by a user for a row type (NazwaTypu is the type's full name).</summary>
    public class UstawieniaGrid : ModelBase
    {
        public virtual User User { get; set; }
        public virtual string NazwaTypu { get; set; }
        public virtual byte[] PlikXml { get; set; }

        /// <summary>The user's layout for the type, or null when none is saved.</summary>
        public static UstawieniaGrid SGetById(int userId, string typeName, ISession session)
        {
            return session.Query<UstawieniaGrid>().FirstOrDefault(x => x.User.Id == userId && x.NazwaTypu == typeName);
        }
    }
}
