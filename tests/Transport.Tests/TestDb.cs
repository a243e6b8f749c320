using System.Linq;
using NHibernate.Persister.Entity;
using Transport.Model.Class;
using Transport.Model.Entities;

// Controls (libgdiplus/pango) crash when tests run in parallel, and all tests share one database.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Transport.Tests
{
    /// <summary>
    /// The test database (connection string "Transport" of this project's App.config: transport_test).
    /// <list type="bullet">
    /// <item><c>TestDb.Reset()</c> empties every mapped table (ids restart at 1); call it first in a test that uses the database.</item>
    /// <item><c>TestDb.Samochod()</c> inserts a car with a default driver and returns the car's Id (cars have no screen).</item>
    /// </list>
    /// Sessions are opened as the program does: <c>DataConnector.Instance.OpenSession()</c>.
    /// </summary>
    public static class TestDb
    {
        public static void Reset()
        {
            using (var session = DataConnector.Instance.OpenSession())
            {
                var tables = session.SessionFactory.GetAllClassMetadata().Values
                    .Cast<AbstractEntityPersister>().Select(x => x.TableName);
                session.CreateSQLQuery("TRUNCATE " + string.Join(", ", tables) + " RESTART IDENTITY CASCADE").ExecuteUpdate();
            }
        }

        /// <summary>
        /// Car <paramref name="nrRejestracyjny"/>, Marka "Star", ON, driver Jan Kowalski, readings 10000 km and 50 l,
        /// norms 30 l/100 km, 2 l per cycle, 1.5 l per HDS stop, add-on 10 %.
        /// </summary>
        public static int Samochod(string nrRejestracyjny = "KR 12345")
        {
            using (var session = DataConnector.Instance.OpenSession())
            {
                var kierowca = new Pracownik { Imię = "Jan", Nazwisko = "Kowalski" };
                kierowca.Save(session);
                var samochod = new Samochod
                {
                    NrRejestracyjny = nrRejestracyjny, Marka = "Star", RodzajPaliwa = Model.Enums.RodzajPaliwa.ON,
                    DomyslnyPracownik = kierowca, AktualnyPrzebieg = 10000, AktualnyStanPaliwa = 50,
                    NormaZuzyciaPaliwa = 30, NormaZuzyciaPaliwaNaCykl = 2, NormaZuzyciaPaliwaHds = 1.5,
                    ProcentowyDodatekDoNormy = 10
                };
                samochod.Save(session);
                return samochod.Id;
            }
        }
    }
}
