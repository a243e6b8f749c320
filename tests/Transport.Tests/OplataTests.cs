/*
 * Tests the OpłataSrodowiskowa grid and its OplataSrodowiskowaForm, in which positions are edited
 * in an inner grid named gridPozycje. Zapisana seeds a record with positions for 2025 and 2026.
 * ZBazy reloads a record in a fresh session and initializes its Pozycje before that session
 * closes. Tests change positions and the name inside a dialog handler, then compare the grid rows
 * with the reloaded entity. They also check that the form is disposed and its session closed once
 * the dialog ends.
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
using Transport.Model.Entities;
using Xunit;

namespace Transport.Tests
{
    public class OplataTests
    {
        /// <summary>
        /// The grid is reached by its menu caption, "Opłata środowiskowa".
        /// </summary>
        private static GridOplata Otworz(MainForm main) => Ui.OpenGrid<GridOplata>(main, "Opłata środowiskowa");

        /// <summary>
        /// Unlike the other grids, the rows here are the entities themselves rather than DTOs.
        /// </summary>
        private static List<OpłataSrodowiskowa> Wiersze(GridOplata grid) =>
            ((IEnumerable<OpłataSrodowiskowa>)Ui.Get<GridControl>(grid, "grid").DataSource).ToList();

        /// <summary>
        /// Returns the list bound to the form's inner grid, so setting Kwota through it changes the
        /// positions the form will save.
        /// </summary>
        private static IList<PozycjaOplataSrodowsikowa> Pozycje(OplataSrodowiskowaForm f) =>
            (IList<PozycjaOplataSrodowsikowa>)Ui.Get<GridControl>(f, "gridPozycje").DataSource;

        private static OpłataSrodowiskowa Zapisana()
        {
            using (var session = DataConnector.Instance.OpenSession())
            {
                var oplata = new OpłataSrodowiskowa { Nazwa = "ON" };
                // Only the year of Rok is checked later; both positions belong to the same record
                // through OpłataSrodowiskowa.
                oplata.Pozycje.Add(new PozycjaOplataSrodowsikowa { OpłataSrodowiskowa = oplata, Rok = new DateTime(2025, 1, 1), Kwota = 10 });
                oplata.Pozycje.Add(new PozycjaOplataSrodowsikowa { OpłataSrodowiskowa = oplata, Rok = new DateTime(2026, 1, 1), Kwota = 12 });
                oplata.Save(session);
                return oplata;
            }
        }

        private static OpłataSrodowiskowa ZBazy(int id)
        {
            using (var session = DataConnector.Instance.OpenSession())
            {
                var oplata = ModelBase.SGetById<OpłataSrodowiskowa>(id, session);
                // Loads the collection while the session is still open, so Pozycje can be read
                // after the session is disposed.
                NHibernate.NHibernateUtil.Initialize(oplata.Pozycje);
                return oplata;
            }
        }

        [Fact]
        public void DodajZPozycjami()
        {
            TestDb.Reset();
            using (var main = Ui.Start())
            {
                var grid = Otworz(main);
                var odrzucone = false;
                OplataSrodowiskowaForm okno = null;
                Ui.OnDialog<OplataSrodowiskowaForm>(f =>
                {
                    okno = f;
                    // Two clicks add two positions. The first gets 15.5, and the second (row
                    // handle 1) is removed, which leaves one.
                    var dodaj = Ui.Get<SimpleButton>(f, "dodajButton");
                    dodaj.PerformClick();
                    dodaj.PerformClick();
                    Pozycje(f)[0].Kwota = 15.5;
                    Ui.Get<GridView>(f, "gridPozycjeView").FocusedRowHandle = 1;
                    Ui.Get<SimpleButton>(f, "usunButton").PerformClick();
                    // No name has been entered yet, so this save is expected to be refused with
                    // DialogResult None; the name is set and the save repeated.
                    f.ZapiszZamknijItemClick(null, null);
                    odrzucone = f.DialogResult == DialogResult.None;
                    Ui.Get<TextEdit>(f, "nazwa").Text = "Benzyna";
                    f.ZapiszZamknijItemClick(null, null);
                });
                Ui.Click(grid, "AddButton");
                Ui.WaitLoaded(grid);
                Assert.True(odrzucone);
                // After the dialog the form must be disposed and its NHibernate session closed.
                Assert.True(okno.IsDisposed);
                Assert.False(okno.Session.IsOpen);
                var oplata = ZBazy(Wiersze(grid).Single().Id);
                Assert.Equal("Benzyna", oplata.Nazwa);
                Assert.Equal(new[] { 15.5 }, oplata.Pozycje.Select(x => x.Kwota));
                // The test never sets Rok, so the added position is expected to carry the current
                // year.
                Assert.Equal(DateTime.Now.Year, oplata.Pozycje[0].Rok.Year);
            }
        }

        [Fact]
        public void OtworzUsuwaZapisanaPozycjeIZmieniaNazwe()
        {
            TestDb.Reset();
            var id = Zapisana().Id;
            using (var main = Ui.Start())
            {
                var grid = Otworz(main);
                Ui.Get<GridView>(grid, "gridView").FocusedRowHandle = 0;
                Ui.OnDialog<OplataSrodowiskowaForm>(f =>
                {
                    // Removes the 2025 position, which leaves the 2026 one at index 0.
                    Ui.Get<GridView>(f, "gridPozycjeView").FocusedRowHandle = 0;
                    Ui.Get<SimpleButton>(f, "usunButton").PerformClick();
                    Ui.Get<TextEdit>(f, "nazwa").Text = "Olej napędowy";
                    // A plain save comes first, then the amount is changed and save-and-close is
                    // used. The reload shows 13 in 2026, so both saves made through one form reach
                    // the database.
                    f.ZapiszItemClick(null, null);
                    Pozycje(f)[0].Kwota = 13;
                    f.ZapiszZamknijItemClick(null, null);
                });
                Ui.Click(grid, "EditButton");
                // No WaitLoaded is called, so the new name must already be in the row right after
                // the click.
                Assert.Equal("Olej napędowy", Wiersze(grid).Single().Nazwa);
                var oplata = ZBazy(id);
                Assert.Equal(new[] { 13d }, oplata.Pozycje.Select(x => x.Kwota));
                Assert.Equal(2026, oplata.Pozycje[0].Rok.Year);
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void Usun(bool uzywanaPrzezSamochod)
        {
            TestDb.Reset();
            var oplata = Zapisana();
            // When the flag is set, a car refers to the record, and the delete must fail and keep
            // its row.
            if (uzywanaPrzezSamochod)
                using (var session = DataConnector.Instance.OpenSession())
                {
                    // TestDb.Samochod returns the Id of a seeded car, which is loaded here in the
                    // same session as the record.
                    var samochod = ModelBase.SGetById<Samochod>(TestDb.Samochod(), session);
                    samochod.OpłataSrodowiskowa = ModelBase.SGetById<OpłataSrodowiskowa>(oplata.Id, session);
                    samochod.Save(session);
                }
            using (var main = Ui.Start())
            {
                var grid = Otworz(main);
                Ui.Get<GridView>(grid, "gridView").FocusedRowHandle = 0;
                if (uzywanaPrzezSamochod) Ui.OnMessageBox(DialogResult.OK);
                Ui.Click(grid, "DeleteButton");
                Ui.WaitLoaded(grid);
                // One row stays after the failed delete; none stay otherwise.
                Assert.Equal(uzywanaPrzezSamochod ? 1 : 0, Wiersze(grid).Count);
                if (uzywanaPrzezSamochod) Assert.Contains("Błąd podczas usuwania", Ui.LastMessage);
            }
        }
    }
}
