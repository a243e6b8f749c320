using Transport.Model.Entities;

namespace Transport.Class
{
    /// <summary>
    /// Program-wide settings: the user logged in at start, whose grid layouts are saved and read.
    /// </summary>
    public class Config
    {
        public static Config Instance { get; } = new Config();

        public User User { get; set; }
    }
}
