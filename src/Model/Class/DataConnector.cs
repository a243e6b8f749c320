/*
 * Opens NHibernate sessions on a PostgreSQL database through one process-wide DataConnector. The
 * first read of Instance runs the constructor, which configures the connection, compiles the
 * mappings, updates the schema and builds the factory. Later reads reuse that object, and
 * OpenSession draws fresh sessions from the shared factory.
 */
using System.Configuration;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Dialect;
using NHibernate.Driver;
using NHibernate.Mapping.ByCode;
using NHibernate.Tool.hbm2ddl;

namespace Transport.Model.Class
{
    /// <summary>
    /// Builds the NHibernate session factory once, from the "Transport" connection string, and brings the
    /// database schema up to date with the mappings in Transport.Model.Mappings.
    /// </summary>
    public class DataConnector
    {
        private static readonly object Lock = new object();
        private static DataConnector _instance;
        private readonly ISessionFactory _factory;

        public static DataConnector Instance
        {
            get
            {
                // Every read takes the lock, so concurrent first reads build only one instance; if
                // the constructor throws, _instance stays null and the next read tries again.
                lock (Lock)
                {
                    return _instance ?? (_instance = new DataConnector());
                }
            }
        }

        private DataConnector()
        {
            var cfg = new NHibernate.Cfg.Configuration();
            cfg.DataBaseIntegration(db =>
            {
                db.ConnectionString = ConfigurationManager.ConnectionStrings["Transport"].ConnectionString;
                db.Dialect<PostgreSQL83Dialect>();
                db.Driver<NpgsqlDriver>();
            });
            var mapper = new ModelMapper();
            mapper.AddMappings(typeof(DataConnector).Assembly.GetTypes());
            cfg.AddMapping(mapper.CompileMappingForAllExplicitlyAddedEntities());
            // Runs before the factory is built, applying schema changes to the database without
            // printing the script.
            new SchemaUpdate(cfg).Execute(false, true);
            _factory = cfg.BuildSessionFactory();
        }

        public ISession OpenSession()
        {
            return _factory.OpenSession();
        }
    }
}
