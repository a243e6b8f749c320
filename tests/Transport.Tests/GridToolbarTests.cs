/*
 * Runs each shared toolbar job against all six grids, each test first seeding one row with
 * JedenWiersz and then opening the grid under the caption that also names its bar item. Printing
 * is checked through the titles and rows handed to a preview callback, and export by reading the
 * written workbook back with the Open XML SDK. Layout saving, the column chooser, deletion and
 * disposal are checked through the grid's view, session and inner table. JedenWiersz is always
 * called ahead of Ui.Start because it calls TestDb.Reset before saving its row. The private
 * helpers at the end only read what a grid shows or wrote.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Control = System.Windows.Forms.Control;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using NHibernate;
using NHibernate.Persister.Entity;
using Transport.Grids;
using Transport.Class;
using Transport.Model.Class;
using Transport.Model.Entities;
using Transport.Model.Enums;
using Xunit;

namespace Transport.Tests
{
    /// <summary>
    /// The bar jobs that every grid shares, each over the six grids with one row put in first: Drukuj,
    /// Eksport do Ms Excel, Zapisz ustawienia, Zarządzanie (the column chooser).
    /// </summary>
    public class GridToolbarTests
    {
        /// <summary>
        /// Captions of the six grids. Each must match both the Caption of a bar item in the main
        /// window and a case label in JedenWiersz, where any caption not listed falls through to
        /// the equipment-card branch.
        /// </summary>
        public static readonly TheoryData<string> Gridy = new TheoryData<string>
        {
            "Pracownicy", "Opłata środowiskowa", "Konta", "Sprzęt", "Karty drogowe", "Karty sprzętu"
        };

        [Theory]
        [MemberData(nameof(Gridy))]
        public void Drukuj_PodgladPokazujeWiersz(string caption)
        {
            // The seeded row's text is kept so that the printed row can be checked for it.
            var tekst = JedenWiersz(caption);
            using (var main = Ui.Start())
            {
                var grid = Ui.OpenGrid<Control>(main, caption);
                string[] tytuly = null;
                List<string[]> wiersze = null;
                // tytuly and wiersze stay null unless this callback runs, so a print that never
                // reaches the preview fails the asserts instead of passing.
                Ui.OnPreview((t, w) => { tytuly = t; wiersze = w; });
                Ui.Click(grid, "drukuj");
                Ui.Pump();

                Assert.Contains("Wydruk danych", tytuly);
                // Single demands exactly one printed data row, and one of its cells must equal the
                // returned text exactly.
                Assert.Contains(tekst, wiersze.Single());
            }
        }

        [Theory]
        [MemberData(nameof(Gridy))]
        public void Eksport_PlikMaNaglowkiIWiersz(string caption)
        {
            var tekst = JedenWiersz(caption);
            using (var main = Ui.Start())
            {
                var grid = Ui.OpenGrid<Control>(main, caption);
                // The export is read back from Export.xlsx on the desktop. The old file is deleted
                // first, and File.Delete does not throw when it is absent, so a stale export left
                // by an earlier test cannot pass the checks.
                var plik = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "Export.xlsx");
                File.Delete(plik);
                try { Ui.Click(grid, "excel"); }
                catch (Win32Exception) { } // Mono's Process.Start cannot open the document afterwards

                var wiersze = Wiersze(plik);
                // The first worksheet row is the header. It must list the visible columns in
                // VisibleIndex order, each by Caption, or by FieldName where the caption is empty.
                Assert.Equal(Widoczne(Ui.Get<GridView>(grid, "gridView")).Select(c => string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption), wiersze[0]);
                // Every row after the header counts as data, and there must be exactly one of
                // them, holding the seeded text as a whole cell.
                Assert.Contains(tekst, wiersze.Skip(1).Single());

                // The earlier export still open elsewhere: the grid says so and carries on.
                using (new FileStream(plik, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    // The OK answer is set up before the second export. FileShare.None on the open
                    // stream keeps the file from being opened again until the using block ends.
                    Ui.OnMessageBox(DialogResult.OK);
                    Ui.Click(grid, "excel");
                    Ui.Pump();
                }
                // The stream is already released here; the test requires only that the click
                // returned and that the last message contains Błąd.
                Assert.Contains("Błąd", Ui.LastMessage);
            }
        }

        /// <summary>A reload (after a delete) keeps one row-count group summary and, in the card grids, one list of months.</summary>
        [Theory]
        [MemberData(nameof(Gridy))]
        public void Usun_PrzeladowanieNiePowielaSumIMiesiecy(string caption)
        {
            JedenWiersz(caption);
            using (var main = Ui.Start())
            {
                var grid = Ui.OpenGrid<Control>(main, caption);
                var view = Ui.Get<GridView>(grid, "gridView");
                // Row handle 0 is the single seeded row, so the delete acts on it.
                view.FocusedRowHandle = 0;
                Ui.Click(grid, "DeleteButton");
                Ui.WaitLoaded(grid);

                // Zero rows shows that the delete reached the database and the grid reloaded. A
                // single group summary shows that the reload did not add its row-count summary a
                // second time.
                Assert.Equal(0, view.RowCount);
                Assert.Single(view.GroupSummary);
                // Only the card grids carry miesiacComboBox. The 13 items are index 0, which the
                // card tests use for every month, plus one item per month, since those tests also
                // select a month by its number.
                if (caption.StartsWith("Karty"))
                    Assert.Equal(13, Ui.Get<ComboBoxEdit>(grid, "miesiacComboBox").Properties.Items.Count);
            }
        }

        /// <summary>The grid that another replaces is disposed with its session; closing the main window closes the shown grid's session.</summary>
        [Theory]
        [MemberData(nameof(Gridy))]
        public void Zamkniecie_ZwalniaSiatkeISesje(string caption)
        {
            JedenWiersz(caption);
            Control nastepna;
            using (var main = Ui.Start())
            {
                var grid = Ui.OpenGrid<Control>(main, caption);
                // Opening the same caption again replaces the shown grid, so the first one must
                // now be disposed and its _session closed.
                nastepna = Ui.OpenGrid<Control>(main, caption);
                Assert.True(grid.IsDisposed);
                Assert.False(Ui.Get<ISession>(grid, "_session").IsOpen);
            }
            // nastepna was the shown grid when the using block disposed the main window, so its
            // session must be closed afterwards.
            Assert.False(Ui.Get<ISession>(nastepna, "_session").IsOpen);
        }

        /// <summary>A grid left while its rows are still being read (the tables held by another transaction) waits for that read before closing its session, so the load thread does not fail.</summary>
        [Theory]
        [MemberData(nameof(Gridy))]
        public void Zamkniecie_PodczasWczytywania_CzekaNaWatek(string caption)
        {
            JedenWiersz(caption);
            object blad = null;
            // blad records any exception raised unhandled on any thread, such as the first grid's
            // load thread. The handler is removed in finally so that later tests do not write into
            // this local.
            UnhandledExceptionEventHandler zapisz = (_, e) => blad = e.ExceptionObject;
            AppDomain.CurrentDomain.UnhandledException += zapisz;
            try
            {
                using (var main = Ui.Start())
                using (var blokada = DataConnector.Instance.OpenSession())
                {
                    var tx = blokada.BeginTransaction();
                    // Every mapped entity table except those of User and UstawieniaGrid, listed
                    // from NHibernate's class metadata.
                    var tabele = blokada.SessionFactory.GetAllClassMetadata().Values.Cast<AbstractEntityPersister>()
                        .Where(x => x.EntityType.ReturnedClass != typeof(User) && x.EntityType.ReturnedClass != typeof(UstawieniaGrid));
                    // PostgreSQL's LOCK TABLE in ACCESS EXCLUSIVE mode blocks every other
                    // session's reads of these tables until tx ends, so the grid's row load
                    // stalls.
                    blokada.CreateSQLQuery("LOCK TABLE " + string.Join(", ", tabele.Select(x => x.TableName)) + " IN ACCESS EXCLUSIVE MODE").ExecuteUpdate();
                    // The first grid is opened through the bar item whose Caption equals the grid
                    // caption; its load then waits on the locked tables.
                    Ui.Get<BarManager>(main, "BarManager").Items.Cast<BarItem>().Single(x => x.Caption == caption).PerformClick();
                    // The shown grid is taken from the main window's _grid field and kept as IGrid
                    // to reach its LoadThread.
                    var grid = (IGrid)Ui.Get<Control>(main, "_grid");
                    // A continuation commits tx after 500 ms, while the replacement grid is being
                    // opened on this thread. The old grid's disposal therefore begins while its
                    // load is still blocked.
                    var zwolnienie = Task.Delay(500).ContinueWith(_ => tx.Commit());
                    Ui.OpenGrid<Control>(main, caption);
                    // Waiting on the task rethrows any commit failure here instead of leaving it
                    // unobserved.
                    zwolnienie.Wait();
                    // Joining the old load thread makes sure it has finished, and that any
                    // exception it raised has reached blad, before the assert.
                    grid.LoadThread.Join();
                }
            }
            finally { AppDomain.CurrentDomain.UnhandledException -= zapisz; }
            Assert.Null(blad);
        }

        /// <summary>A card grid disposed before it ever loaded (no load thread yet) still closes its session.</summary>
        [Theory]
        [InlineData(typeof(GridKartyDrogowe))]
        [InlineData(typeof(GridKartySprzetu))]
        public void NiezaladowanaSiatka_DisposeZamykaSesje(Type typ)
        {
            // Only the reset is needed; no row has to exist, since this grid is never loaded.
            TestDb.Reset();
            // The grid is created directly and is never shown or placed in a window, so no load
            // thread exists when Dispose runs.
            var grid = (Control)Activator.CreateInstance(typ);
            ((IDisposable)grid).Dispose();
            Assert.False(Ui.Get<ISession>(grid, "_session").IsOpen);
        }

        [Theory]
        [MemberData(nameof(Gridy))]
        public void ZapiszUstawienia_UkladWracaTylkoTemuUzytkownikowi(string caption)
        {
            JedenWiersz(caption);
            using (var main = Ui.Start())
            {
                var grid = Ui.OpenGrid<Control>(main, caption);
                // The first visible column is hidden, and the layout is saved while the current
                // user is set.
                var ukryta = Widoczne(Ui.Get<GridView>(grid, "gridView")).First();
                ukryta.Visible = false;
                Ui.Click(grid, "zapiszListe");

                // Reopening the grid must restore the saved layout, with that column still hidden.
                grid = Ui.OpenGrid<Control>(main, caption);
                Assert.False(Kolumna(grid, ukryta.FieldName).Visible);
                using (var session = DataConnector.Instance.OpenSession())
                {
                    // A second user, inny, is saved and made current through Config.Instance.User.
                    // No layout is saved for this user, so the grid reopened after this must show
                    // the column again.
                    var inny = new User { Login = "inny" };
                    inny.Save(session);
                    Config.Instance.User = inny;
                }
                grid = Ui.OpenGrid<Control>(main, caption);
                Assert.True(Kolumna(grid, ukryta.FieldName).Visible);
            }
        }

        [Theory]
        [MemberData(nameof(Gridy))]
        public void Zarzadzanie_OdznaczonaKolumnaZnikaZTabeli(string caption)
        {
            JedenWiersz(caption);
            using (var main = Ui.Start())
            {
                var grid = Ui.OpenGrid<Control>(main, caption);
                var view = Ui.Get<GridView>(grid, "gridView");
                // Snapshot of the visible columns taken before the chooser. Widoczne returns a new
                // array, so it keeps the old set.
                var widoczne = Widoczne(view);
                Ui.Click(grid, "wyburKolumn");
                // The chooser is taken to be the most recently opened form that holds any
                // CheckBox.
                var okno = Application.OpenForms.Cast<Form>().Last(f => Pola(f).Any());
                // Clearing the first ticked box must hide exactly one column of the view.
                Pola(okno).First(x => x.Checked).Checked = false;
                okno.Close();

                // Except leaves the one column that was visible before and is not now; Single
                // fails if no column changed or several did.
                var ukryta = widoczne.Except(Widoczne(view)).Single();
                // The grid control's inner DataGridView named table must drop that column's header
                // too, keep the other headers in view order, and still show the one seeded row.
                var tabela = Ui.Get<Control>(grid, "grid").Controls.Find("table", true).OfType<DataGridView>().Single();
                Assert.Equal(widoczne.Where(c => c != ukryta).Select(c => c.Caption), tabela.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                Assert.Equal(1, tabela.Rows.Count);
            }
        }

        /// <summary>Puts one row into the grid of <paramref name="caption"/> (a card dated today) and gives a text that its row shows.</summary>
        private static string JedenWiersz(string caption)
        {
            TestDb.Reset();
            // Only the road-card grid needs a car. It is created after the reset and loaded by id
            // below; for other captions the 0 is never used.
            var samochod = caption == "Karty drogowe" ? TestDb.Samochod("KR 1") : 0;
            using (var s = DataConnector.Instance.OpenSession())
            {
                // The card's Data and its Miesiac both come from today, so the card grids'
                // current-month and current-year filters show the row.
                var dzis = DateTime.Today;
                switch (caption)
                {
                    // Each branch saves one entity and returns a text that the grid shows for it:
                    // a surname, a name, an account number or an invoice number.
                    case "Pracownicy": new Pracownik { Imię = "Anna", Nazwisko = "Nowak" }.Save(s); return "Nowak";
                    case "Opłata środowiskowa": new OpłataSrodowiskowa { Nazwa = "Opłata A" }.Save(s); return "Opłata A";
                    case "Konta": new Konto { NumerKonta = "501-01" }.Save(s); return "501-01";
                    case "Sprzęt": new Sprzet { Nazwa = "Koparka" }.Save(s); return "Koparka";
                    case "Karty drogowe":
                        new KartaDrogowa { Samochod = ModelBase.SGetById<Samochod>(samochod, s), Data = dzis, Miesiac = (Miesiac)dzis.Month, NumerFakturyTankowania = "FV 1" }.Save(s);
                        return "FV 1";
                    // Every caption not matched above, Karty sprzętu included, lands here. It
                    // saves an equipment item with one card for it, and the card row is recognised
                    // by the equipment name.
                    default:
                        var sprzet = new Sprzet { Nazwa = "Koparka" };
                        sprzet.Save(s);
                        new KartaSprzetu { Sprzet = sprzet, Data = dzis, Miesiac = (Miesiac)dzis.Month }.Save(s);
                        return "Koparka";
                }
            }
        }

        /// <summary>
        /// Visible columns ordered by VisibleIndex and copied into an array, so later visibility
        /// changes do not alter the result.
        /// </summary>
        private static GridColumn[] Widoczne(GridView view) =>
            view.Columns.Cast<GridColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToArray();

        private static GridColumn Kolumna(Control grid, string fieldName) =>
            Ui.Get<GridView>(grid, "gridView").Columns.Cast<GridColumn>().Single(c => c.FieldName == fieldName);

        /// <summary>
        /// Walks the control tree depth first. A CheckBox is taken whole, and its own child
        /// controls are not searched.
        /// </summary>
        private static CheckBox[] Pola(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => x is CheckBox pole ? new[] { pole } : Pola(x)).ToArray();

        private static List<string[]> Wiersze(string plik)
        {
            using (var doc = SpreadsheetDocument.Open(plik, false))
            {
                var wb = doc.WorkbookPart;
                // Shared strings are listed once, in index order. The part may be absent, and then
                // wspolne is null and only non-shared cells can be read.
                var wspolne = wb.SharedStringTablePart?.SharedStringTable.Elements<SharedStringItem>().Select(x => x.InnerText).ToArray();
                // Each Row of the first worksheet becomes one array, with one entry per Cell
                // element present. A shared cell looks up its index in wspolne, an inline string
                // gives its text, and any other cell gives its raw CellValue text or null.
                return wb.WorksheetParts.First().Worksheet.Descendants<Row>().Select(r => r.Elements<Cell>().Select(c =>
                    c.DataType?.Value == CellValues.SharedString ? wspolne[int.Parse(c.CellValue.Text)]
                    : c.DataType?.Value == CellValues.InlineString ? c.InlineString.InnerText
                    : c.CellValue?.Text).ToArray()).ToList();
            }
        }
    }
}
