using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Control = System.Windows.Forms.Control;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Transport.Class;
using Transport.Model.Entities;
using Xunit;

namespace Transport.Tests
{
    /// <summary>
    /// The bar jobs that every grid shares: Drukuj, Eksport do Ms Excel, Zarządzanie, Zapisz ustawienia.
    /// </summary>
    public class GridToolbarTests
    {
        [Theory]
        [InlineData("Pracownicy")]
        [InlineData("Opłata środowiskowa")]
        [InlineData("Konta")]
        [InlineData("Sprzęt")]
        [InlineData("Karty drogowe")]
        [InlineData("Karty sprzętu")]
        public void DrukEksportIUkladKolumn(string caption)
        {
            TestDb.Reset();
            using (var main = Ui.Start())
            {
                var grid = Ui.OpenGrid<Control>(main, caption);
                var view = Ui.Get<GridView>(grid, "gridView");

                string[] tytuly = null;
                Ui.OnPreview((t, _) => tytuly = t);
                Ui.Click(grid, "drukuj");
                Ui.Pump();
                Assert.Contains("Wydruk danych", tytuly);

                var plik = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop), "Export.xlsx");
                File.Delete(plik);
                try { Ui.Click(grid, "excel"); }
                catch (Win32Exception) { } // Mono's Process.Start cannot open the document afterwards
                var widoczne = Widoczne(view);
                Assert.Equal(widoczne.Select(c => string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption), PierwszyWiersz(plik));

                Ui.Click(grid, "wyburKolumn");
                var okno = Application.OpenForms.Cast<Form>().Last(f => Pola(f).Any());
                Pola(okno).First(x => x.Checked).Checked = false;
                okno.Close();
                var ukryta = widoczne.Except(Widoczne(view)).Single().FieldName;
                Ui.Click(grid, "zapiszListe");

                grid = Ui.OpenGrid<Control>(main, caption);
                Assert.False(Kolumna(grid, ukryta).Visible);

                using (var session = Model.Class.DataConnector.Instance.OpenSession())
                {
                    var inny = new User { Login = "inny" };
                    inny.Save(session);
                    Config.Instance.User = inny;
                }
                grid = Ui.OpenGrid<Control>(main, caption);
                Assert.True(Kolumna(grid, ukryta).Visible);
            }
        }

        private static GridColumn[] Widoczne(GridView view) =>
            view.Columns.Cast<GridColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToArray();

        private static GridColumn Kolumna(Control grid, string fieldName) =>
            Ui.Get<GridView>(grid, "gridView").Columns.Cast<GridColumn>().Single(c => c.FieldName == fieldName);

        private static CheckBox[] Pola(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => x is CheckBox pole ? new[] { pole } : Pola(x)).ToArray();

        private static string[] PierwszyWiersz(string plik)
        {
            using (var doc = SpreadsheetDocument.Open(plik, false))
            {
                var wb = doc.WorkbookPart;
                var arkusz = wb.WorksheetParts.First().Worksheet;
                var wspolne = wb.SharedStringTablePart?.SharedStringTable.Elements<SharedStringItem>().Select(x => x.InnerText).ToArray();
                return arkusz.Descendants<Row>().First().Elements<Cell>().Select(c =>
                    c.DataType?.Value == CellValues.SharedString ? wspolne[int.Parse(c.CellValue.Text)]
                    : c.DataType?.Value == CellValues.InlineString ? c.InlineString.InnerText
                    : c.CellValue?.Text).ToArray();
            }
        }
    }
}
