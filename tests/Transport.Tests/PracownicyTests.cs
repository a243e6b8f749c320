/*
 * Tests the Pracownicy grid and PracownikForm against a reset database: listing, grouping, adding,
 * editing, closing and deleting. Workers are seeded through a short-lived session and read back as
 * PracownicyDto rows from the grid's DataSource. Dialog handlers and message-box answers are set
 * up in the order the clicks will need them, so a test can script a sequence such as refusing a
 * close and then allowing it. Tests also check that PracownikForm closes its session whether it
 * ends as a dialog or is disposed as a control.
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
    public class PracownicyTests
    {
        /// <summary>
        /// The grid is reached by its menu caption, "Pracownicy".
        /// </summary>
        private static GridPracownicy Otworz(MainForm main) => Ui.OpenGrid<GridPracownicy>(main, "Pracownicy");

        private static List<PracownicyDto> Wiersze(GridPracownicy grid) =>
            ((IEnumerable<PracownicyDto>)Ui.Get<GridControl>(grid, "grid").DataSource).ToList();

        /// <summary>
        /// Seeds one worker outside the UI; the session is disposed right after the save.
        /// </summary>
        private static void Dodaj(string imie, string nazwisko)
        {
            using (var session = DataConnector.Instance.OpenSession())
                new Pracownik { Imię = imie, Nazwisko = nazwisko }.Save(session);
        }

        [Fact]
        public void ListaPokazujePracownikow()
        {
            TestDb.Reset();
            Dodaj("Jan", "Kowalski");
            Dodaj("Anna", "Nowak");
            using (var main = Ui.Start())
            {
                var grid = Otworz(main);
                Assert.Equal(2, Ui.Get<GridView>(grid, "gridView").RowCount);
                // Surnames are sorted, so the check does not depend on the grid's order.
                Assert.Equal(new[] { "Kowalski", "Nowak" }, Wiersze(grid).Select(x => x.Nazwisko).OrderBy(x => x));
            }
        }

        /// <summary>Grouped by a column, each group row shows its count; grouped by Id, the grid's handler hides it.</summary>
        [Fact]
        public void Grupowanie_WierszGrupyPokazujeIloscWierszy_PoIdBezIlosci()
        {
            TestDb.Reset();
            Dodaj("Jan", "Kowalski");
            Dodaj("Adam", "Kowalski");
            Dodaj("Anna", "Nowak");
            using (var main = Ui.Start())
            {
                var grid = Otworz(main);
                var view = Ui.Get<GridView>(grid, "gridView");
                // Controls.Find with true searches all child controls. Single requires exactly one
                // DataGridView named "table" somewhere under the grid.
                var tabela = Ui.Get<GridControl>(grid, "grid").Controls.Find("table", true).OfType<DataGridView>().Single();
                string[] Grupy(string kolumna)
                {
                    // Gives the named column GroupIndex 0 and every other column -1, so only that
                    // column groups the view. It then returns the first-cell texts that start with
                    // the column name and a colon.
                    view.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().ToList().ForEach(c => c.GroupIndex = c.FieldName == kolumna ? 0 : -1);
                    return tabela.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).Where(x => x.StartsWith(kolumna + ":")).ToArray();
                }

                // Two Kowalski rows and one Nowak row must give the counts 2 and 1 in the group
                // rows.
                Assert.Equal(new[] { "Nazwisko: Kowalski  ( Ilość wierszy = 2 )", "Nazwisko: Nowak  ( Ilość wierszy = 1 )" }, Grupy("Nazwisko"));
                Assert.Equal(3, view.RowCount);
                // Expects the Ids 1 to 3, which assumes the reset numbers the three seeded workers
                // from 1 in insertion order; these group rows carry no count.
                Assert.Equal(new[] { "Id: 1", "Id: 2", "Id: 3" }, Grupy("Id"));
            }
        }

        [Fact]
        public void DodajZapisuje()
        {
            TestDb.Reset();
            using (var main = Ui.Start())
            {
                var grid = Otworz(main);
                PracownikForm okno = null;
                Ui.OnDialog<PracownikForm>(f =>
                {
                    okno = f;
                    Ui.Get<TextEdit>(f, "imie").Text = "Anna";
                    Ui.Get<TextEdit>(f, "nazwisko").Text = "Nowak";
                    f.ZapiszZamknijItemClick(null, null);
                });
                Ui.Click(grid, "AddButton");
                Ui.WaitLoaded(grid);
                // The single new row's Pracownik must render as first name, a space, then surname.
                Assert.Equal("Anna Nowak", Wiersze(grid).Single().Pracownik.ToString());
                Assert.True(okno.IsDisposed);
                Assert.False(okno.Session.IsOpen);
            }
        }

        /// <summary>Disposed as a control (the hosting path, not the form's own Dispose), the form closes its session too.</summary>
        [Fact]
        public void UsunietyJakoKontrolka_ZamykaSesje()
        {
            TestDb.Reset();
            var okno = new PracownikForm();
            ((Control)okno).Dispose();
            Assert.False(okno.Session.IsOpen);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void OtworzZmianaWidocznaWWierszu(bool dwuklik)
        {
            TestDb.Reset();
            Dodaj("Jan", "Kowalski");
            using (var main = Ui.Start())
            {
                var grid = Otworz(main);
                var view = Ui.Get<GridView>(grid, "gridView");
                // Focuses the only row, Jan Kowalski, so both the EditButton path and the
                // double-click path edit that worker.
                view.FocusedRowHandle = 0;
                Ui.OnDialog<PracownikForm>(f =>
                {
                    Ui.Get<TextEdit>(f, "nazwisko").Text = "Kowalczyk";
                    f.ZapiszZamknijItemClick(null, null);
                });
                if (dwuklik) Ui.DoubleClick(Ui.Get<GridControl>(grid, "grid"));
                else Ui.Click(grid, "EditButton");
                Assert.Equal("Kowalczyk", ((PracownicyDto)view.GetFocusedRow()).Nazwisko);
            }
        }

        [Fact]
        public void ZamknijPytaPrzedPorzuceniemZmian()
        {
            TestDb.Reset();
            using (var main = Ui.Start())
            {
                var grid = Otworz(main);
                // Two handlers and two answers are queued in order. The first close, after an
                // edit, is answered No and the form stays shown. The second handler sees it
                // visible and closes again, and that close is answered Yes.
                Ui.OnDialog<PracownikForm>(f =>
                {
                    Ui.Get<TextEdit>(f, "nazwisko").Text = "Nowak";
                    f.ZamknijItemClick(null, null);
                });
                Ui.OnMessageBox(DialogResult.No);
                var nadalOtwarte = false;
                Ui.OnDialog<PracownikForm>(f =>
                {
                    nadalOtwarte = f.Visible;
                    f.ZamknijItemClick(null, null);
                });
                Ui.OnMessageBox(DialogResult.Yes);
                Ui.Click(grid, "AddButton");
                Ui.WaitLoaded(grid);
                Assert.True(nadalOtwarte);
                Assert.Contains("Czy zamknąć bez zapisu", Ui.LastMessage);
                // Neither close may have saved the worker.
                Assert.Empty(Wiersze(grid));
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void Usun(bool kierowcaSamochodu)
        {
            TestDb.Reset();
            // In the car case only TestDb.Samochod seeds data, so it must leave one worker for row
            // 0 to focus. That worker must survive the delete with the error message shown.
            if (kierowcaSamochodu) TestDb.Samochod();
            else Dodaj("Jan", "Kowalski");
            using (var main = Ui.Start())
            {
                var grid = Otworz(main);
                Ui.Get<GridView>(grid, "gridView").FocusedRowHandle = 0;
                if (kierowcaSamochodu) Ui.OnMessageBox(DialogResult.OK);
                Ui.Click(grid, "DeleteButton");
                Ui.WaitLoaded(grid);
                Assert.Equal(kierowcaSamochodu ? 1 : 0, Wiersze(grid).Count);
                if (kierowcaSamochodu) Assert.Contains("Błąd podczas usuwania", Ui.LastMessage);
            }
        }
    }
}
