/*
 * Drives the account grid of the main window through its real buttons and dialogs. Each test
 * resets the test database, seeds rows through a short-lived session, starts the main window and
 * opens the grid. Answers for KontoForm and for message boxes are set up before the click that
 * shows them. Results are checked twice: once against the KontoDto list bound to the grid, and
 * once against what a fresh session loads. A change that reaches only the screen or only the
 * database therefore fails.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Transport.Forms;
using Transport.Grids;
using Transport.Model.Class;
using Transport.Model.Dto;
using Transport.Model.Entities;
using Xunit;

namespace Transport.Tests
{
    /// <summary>The account jobs of the main window: the list, Dodaj, Otwórz, Usuń.</summary>
    public class KontaTests
    {
        /// <summary>
        /// Every test calls this after Ui.Start; the grid is reached by its menu caption, "Konta".
        /// </summary>
        private static GridKonta Otworz(MainForm main) => Ui.OpenGrid<GridKonta>(main, "Konta");

        /// <summary>
        /// Reads the numbers from the DataSource bound to the grid, not from view rows. It sorts
        /// them so the comparison does not depend on the grid's order.
        /// </summary>
        private static string[] Numery(GridKonta grid) =>
            ((IEnumerable<KontoDto>)Ui.Get<GridControl>(grid, "grid").DataSource).Select(x => x.NumerKonta).OrderBy(x => x).ToArray();

        /// <summary>
        /// Uses its own session, so the result reflects what was saved to the database rather than
        /// the grid's in-memory state.
        /// </summary>
        private static string[] NumeryWBazie()
        {
            using (var session = DataConnector.Instance.OpenSession())
                return ModelBase.LoadAll<Konto>(session).Select(x => x.NumerKonta).OrderBy(x => x).ToArray();
        }

        /// <summary>
        /// Saves outside the UI and returns the entity, so a caller can still use its Id after the
        /// session is disposed.
        /// </summary>
        private static Konto Dodaj(string numer)
        {
            using (var session = DataConnector.Instance.OpenSession())
            {
                var konto = new Konto { NumerKonta = numer };
                konto.Save(session);
                return konto;
            }
        }

        [Fact]
        public void ListaPokazujeKonta()
        {
            // Reset first so that exact counts, such as the 2 below, hold.
            TestDb.Reset();
            Dodaj("501");
            Dodaj("502");
            using (var main = Ui.Start())
            {
                var grid = Otworz(main);
                // Two seeded accounts must give exactly two view rows and the numbers 501 and 502.
                Assert.Equal(2, Ui.Get<GridView>(grid, "gridView").RowCount);
                Assert.Equal(new[] { "501", "502" }, Numery(grid));
            }
        }

        [Fact]
        public void DodajZapisujeKonto()
        {
            TestDb.Reset();
            using (var main = Ui.Start())
            {
                var grid = Otworz(main);
                // The handler runs on the KontoForm opened by the AddButton click below; it fills
                // in the number and calls save-and-close directly.
                Ui.OnDialog<KontoForm>(f =>
                {
                    Ui.Get<TextEdit>(f, "numerKonta").Text = "501";
                    f.ZapiszZamknijItemClick(null, null);
                });
                Ui.Click(grid, "AddButton");
                // Waits for the grid to load again before its DataSource is read.
                Ui.WaitLoaded(grid);
                Assert.Equal(new[] { "501" }, Numery(grid));
                Assert.Equal(new[] { "501" }, NumeryWBazie());
            }
        }

        [Fact]
        public void PustyNumerOdrzuconyOknoZostajeNicNieZapisane()
        {
            TestDb.Reset();
            using (var main = Ui.Start())
            {
                var grid = Otworz(main);
                // The handler sets the flag and the assertion reads it after the dialog has ended.
                var otwarte = false;
                Ui.OnDialog<KontoForm>(f =>
                {
                    // With no number entered, both save-and-close and plain save must leave the
                    // form visible with DialogResult None.
                    f.ZapiszZamknijItemClick(null, null);
                    f.ZapiszItemClick(null, null);
                    otwarte = f.Visible && f.DialogResult == DialogResult.None;
                    f.ZamknijItemClick(null, null);
                });
                // Answers Yes to the question raised by ZamknijItemClick, so the dialog ends
                // without saving.
                Ui.OnMessageBox(DialogResult.Yes);
                Ui.Click(grid, "AddButton");
                Ui.WaitLoaded(grid);
                Assert.True(otwarte);
                // None of the three attempts may have written an account.
                Assert.Empty(NumeryWBazie());
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void OtworzZmianaWidocznaWWierszu(bool dwuklik)
        {
            TestDb.Reset();
            Dodaj("501");
            using (var main = Ui.Start())
            {
                var grid = Otworz(main);
                var view = Ui.Get<GridView>(grid, "gridView");
                // Focuses the only row, account 501, so both the EditButton path and the
                // double-click path edit it.
                view.FocusedRowHandle = 0;
                Ui.OnDialog<KontoForm>(f =>
                {
                    Ui.Get<TextEdit>(f, "numerKonta").Text = "502";
                    f.ZapiszZamknijItemClick(null, null);
                });
                if (dwuklik) Ui.DoubleClick(Ui.Get<GridControl>(grid, "grid"));
                else Ui.Click(grid, "EditButton");
                // No WaitLoaded is called here, so the focused row must carry the new number right
                // after the click, and the database must hold only 502.
                Assert.Equal("502", ((KontoDto)view.GetFocusedRow()).NumerKonta);
                Assert.Equal(new[] { "502" }, NumeryWBazie());
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void Usun(bool naPozycjiKartyDrogowej)
        {
            TestDb.Reset();
            // When naPozycjiKartyDrogowej is true, a KartaDrogowa position refers to this account,
            // and the delete must then fail and keep it.
            var konto = Dodaj("501");
            if (naPozycjiKartyDrogowej)
            {
                var samochodId = TestDb.Samochod();
                using (var session = DataConnector.Instance.OpenSession())
                {
                    // The car and the account are loaded in the same session that saves the card,
                    // so the whole graph belongs to one session.
                    var karta = new KartaDrogowa { Samochod = ModelBase.SGetById<Samochod>(samochodId, session) };
                    karta.Pozycje.Add(new PozycjaKartaDrogowa { KartaDrogowa = karta, Konto = ModelBase.SGetById<Konto>(konto.Id, session), Przebieg = 10 });
                    karta.Save(session);
                }
            }
            using (var main = Ui.Start())
            {
                var grid = Otworz(main);
                Ui.Get<GridView>(grid, "gridView").FocusedRowHandle = 0;
                // Answers the error box that the failed delete shows.
                if (naPozycjiKartyDrogowej) Ui.OnMessageBox(DialogResult.OK);
                Ui.Click(grid, "DeleteButton");
                Ui.WaitLoaded(grid);
                // Expected numbers: just "501" when the account is referenced, otherwise none.
                var zostaje = naPozycjiKartyDrogowej ? new[] { "501" } : new string[0];
                Assert.Equal(zostaje, Numery(grid));
                Assert.Equal(zostaje, NumeryWBazie());
                if (!naPozycjiKartyDrogowej) return;
                Assert.Contains("Błąd podczas usuwania", Ui.LastMessage);
                // The grid's session goes on after the failed delete: its next save does not retry it.
                Ui.Click(grid, "zapiszListe");
                // The database was reset, so exactly one UstawieniaGrid row means the zapiszListe
                // save stored the settings.
                using (var session = DataConnector.Instance.OpenSession())
                    Assert.Single(ModelBase.LoadAll<UstawieniaGrid>(session));
            }
        }
    }
}
