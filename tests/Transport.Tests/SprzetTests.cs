/*
 * Exercises the equipment grid of the main window end to end against a test database. Each test
 * resets the database with TestDb.Reset, seeds rows in model sessions, starts the main window with
 * Ui.Start and opens the grid by its menu caption. Dialogs and message boxes are armed with
 * Ui.OnDialog or Ui.OnMessageBox before the bar item that shows them is clicked, because that
 * click does not return while the modal window is open. Results are checked twice: in the
 * SprzetDto list bound to the grid, and by reloading Sprzet entities in a fresh session.
 */
using System;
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
    /// <summary>The equipment jobs of the main window: the list, Dodaj, Otwórz, Usuń.</summary>
    public class SprzetTests
    {
        private static GridSprzet Otworz(MainForm main) => Ui.OpenGrid<GridSprzet>(main, "Sprzęt");

        /// <summary>
        /// Reads the names from the grid's bound list rather than from the view, sorted so that the
        /// row order on screen does not matter.
        /// </summary>
        private static string[] Nazwy(GridSprzet grid) =>
            ((IEnumerable<SprzetDto>)Ui.Get<GridControl>(grid, "grid").DataSource).Select(x => x.Nazwa).OrderBy(x => x).ToArray();

        private static List<Sprzet> WBazie()
        {
            using (var session = DataConnector.Instance.OpenSession())
            {
                var lista = ModelBase.LoadAll<Sprzet>(session).OrderBy(x => x.Nazwa).ToList();
                // Loads DomyslnyPracownik while the session is still open, so callers can read it
                // after the using block has disposed the session.
                lista.ForEach(x => NHibernate.NHibernateUtil.Initialize(x.DomyslnyPracownik));
                return lista;
            }
        }

        /// <summary>
        /// Saves a Sprzet with only a name in its own session and returns it; Usun uses its Id to
        /// load it again in another session.
        /// </summary>
        private static Sprzet Dodaj(string nazwa)
        {
            using (var session = DataConnector.Instance.OpenSession())
            {
                var sprzet = new Sprzet { Nazwa = nazwa };
                sprzet.Save(session);
                return sprzet;
            }
        }

        [Fact]
        public void ListaPokazujeSprzet()
        {
            TestDb.Reset();
            Dodaj("Koparka");
            Dodaj("Walec");
            using (var main = Ui.Start())
            {
                var grid = Otworz(main);
                // The row count and the sorted names together show that both seeded rows appear,
                // with no extra or repeated row.
                Assert.Equal(2, Ui.Get<GridView>(grid, "gridView").RowCount);
                Assert.Equal(new[] { "Koparka", "Walec" }, Nazwy(grid));
            }
        }

        [Fact]
        public void DodajZapisujeWszystkiePola()
        {
            TestDb.Reset();
            using (var session = DataConnector.Instance.OpenSession())
            {
                // Two employees are seeded so that picking one by surname proves the chosen one is
                // stored, not simply the first.
                new Pracownik { Imię = "Jan", Nazwisko = "Kowalski" }.Save(session);
                new Pracownik { Imię = "Anna", Nazwisko = "Nowak" }.Save(session);
            }
            using (var main = Ui.Start())
            {
                var grid = Otworz(main);
                // The action runs when the timer finds the SprzetForm opened by the AddButton
                // click below, so it has to be armed before that click.
                Ui.OnDialog<SprzetForm>(f =>
                {
                    Ui.Get<TextEdit>(f, "nazwa").Text = "Koparka";
                    var pracownik = Ui.Get<SearchLookUpEdit>(f, "domyslnyPracownik");
                    // The edit value is taken from the lookup's own DataSource, so it is an item
                    // the lookup already holds rather than a new object.
                    pracownik.EditValue = ((IEnumerable<Pracownik>)pracownik.Properties.DataSource).Single(x => x.Nazwisko == "Nowak");
                    Ui.Get<MemoEdit>(f, "uwagi").Text = "Po remoncie";
                    Ui.Get<SpinEdit>(f, "wymianaOleju").Value = 250.5m;
                    Ui.Get<DateEdit>(f, "wymianaOlejuData").EditValue = new DateTime(2024, 3, 1);
                    Ui.Get<DateEdit>(f, "przeglad").EditValue = new DateTime(2024, 6, 30);
                    f.ZapiszZamknijItemClick(null, null);
                });
                Ui.Click(grid, "AddButton");
                // After the dialog closes the grid reloads on a thread, so it is waited for before
                // its names are read.
                Ui.WaitLoaded(grid);
                Assert.Equal(new[] { "Koparka" }, Nazwy(grid));
                var s = WBazie().Single();
                Assert.Equal("Anna Nowak", s.DomyslnyPracownik?.ToString());
                Assert.Equal("Po remoncie", s.Uwagi);
                // The spin value 250.5m is stored and compared as the double 250.5, which is
                // exact, so equality holds.
                Assert.Equal(250.5, s.WymianaOleju);
                Assert.Equal(new DateTime(2024, 3, 1), s.WymianaOlejuData);
                Assert.Equal(new DateTime(2024, 6, 30), s.Przeglad);
            }
        }

        [Fact]
        public void PustaNazwaOdrzuconaOknoZostajeNicNieZapisane()
        {
            TestDb.Reset();
            using (var main = Ui.Start())
            {
                var grid = Otworz(main);
                var otwarte = false;
                Ui.OnDialog<SprzetForm>(f =>
                {
                    Ui.Get<MemoEdit>(f, "uwagi").Text = "Bez nazwy";
                    // Both save commands are tried with an empty name; afterwards the form must
                    // still be visible with DialogResult None, and only then is it closed.
                    f.ZapiszZamknijItemClick(null, null);
                    f.ZapiszItemClick(null, null);
                    otwarte = f.Visible && f.DialogResult == DialogResult.None;
                    f.ZamknijItemClick(null, null);
                });
                // Queued after the dialog action, so it can only match once that action has been
                // taken off the queue.
                Ui.OnMessageBox(DialogResult.Yes);
                Ui.Click(grid, "AddButton");
                Ui.WaitLoaded(grid);
                // The flag is set inside the action and asserted here, once the click has
                // returned.
                Assert.True(otwarte);
                Assert.Empty(WBazie());
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void OtworzZmianaWidocznaWWierszu_PustePolaZapisanePuste(bool dwuklik)
        {
            TestDb.Reset();
            using (var session = DataConnector.Instance.OpenSession())
            {
                var kierowca = new Pracownik { Imię = "Jan", Nazwisko = "Kowalski" };
                kierowca.Save(session);
                new Sprzet { Nazwa = "Koparka", DomyslnyPracownik = kierowca, Przeglad = DateTime.Today }.Save(session);
            }
            using (var main = Ui.Start())
            {
                var grid = Otworz(main);
                var view = Ui.Get<GridView>(grid, "gridView");
                // Row 0 is the only seeded row, so both the double click and EditButton act on
                // that Sprzet.
                view.FocusedRowHandle = 0;
                string pokazany = null;
                Ui.OnDialog<SprzetForm>(f =>
                {
                    // Records the lookup's display text before it is cleared, to check how the
                    // saved employee is shown.
                    pokazany = Ui.Get<SearchLookUpEdit>(f, "domyslnyPracownik").Text;
                    Ui.Get<TextEdit>(f, "nazwa").Text = "Koparka 2";
                    // Clearing the employee and the date checks that empty fields are saved as
                    // null rather than keeping their old values.
                    Ui.Get<SearchLookUpEdit>(f, "domyslnyPracownik").EditValue = null;
                    Ui.Get<DateEdit>(f, "przeglad").EditValue = null;
                    f.ZapiszZamknijItemClick(null, null);
                });
                if (dwuklik) Ui.DoubleClick(Ui.Get<GridControl>(grid, "grid"));
                else Ui.Click(grid, "EditButton");
                Assert.Equal("Kowalski", pokazany);
                // The focused row must show the new name straight after the dialog closes, with no
                // reload called by the test.
                Assert.Equal("Koparka 2", ((SprzetDto)view.GetFocusedRow()).Nazwa);
                var s = WBazie().Single();
                Assert.Equal(new object[] { "Koparka 2", null, null }, new object[] { s.Nazwa, s.DomyslnyPracownik?.ToString(), s.Przeglad });
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void Usun(bool zKarta)
        {
            TestDb.Reset();
            var sprzet = Dodaj("Koparka");
            if (zKarta)
                using (var session = DataConnector.Instance.OpenSession())
                    new KartaSprzetu { Sprzet = ModelBase.SGetById<Sprzet>(sprzet.Id, session) }.Save(session);
            using (var main = Ui.Start())
            {
                var grid = Otworz(main);
                Ui.Get<GridView>(grid, "gridView").FocusedRowHandle = 0;
                // With a card attached, deleting fails and shows a message box; it is answered OK
                // and its text is kept in Ui.LastMessage.
                if (zKarta) Ui.OnMessageBox(DialogResult.OK);
                Ui.Click(grid, "DeleteButton");
                Ui.WaitLoaded(grid);
                // With a card, the row stays in both the grid and the database; without one, both
                // end up empty.
                var zostaje = zKarta ? new[] { "Koparka" } : new string[0];
                Assert.Equal(zostaje, Nazwy(grid));
                Assert.Equal(zostaje, WBazie().Select(x => x.Nazwa));
                if (zKarta) Assert.Contains("Błąd podczas usuwania", Ui.LastMessage);
            }
        }
    }
}
