/*
 * Shows equipment cards in a DevExpress grid that can be filtered by equipment, month and year,
 * with actions to add, edit, delete, print, export to Excel, save the grid layout and preview two
 * settlement reports. The constructor opens one NHibernate session and disables the control.
 * OnLoad starts a background thread that loads all equipment and all cards, then uses BeginInvoke
 * to return to the UI thread, where it fills the grid, fills the filter editors and applies the
 * filter; that step also re-enables the control. The complete card list is kept in _gridSource,
 * and each filter change builds a new in-memory list from it as grid.DataSource. Loading, saving,
 * deleting and the reports all use the same session; Refresh replaces it and disposal closes it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using Soneta.Business;
using Soneta.Business.Forms.Folders;
using Transport.Class;
using Transport.Forms;
using Transport.Model.Class;
using Transport.Model.Dto;
using Transport.Model.Entities;
using Transport.Model.Enums;
using Transport.Wydruki;

namespace Transport.Grids
{
    /// <summary>
    /// A user control that hosts the equipment card list. It is never bound to the database
    /// directly; it only shows lists that FilterGrid builds from _gridSource.
    /// </summary>
    public class GridKartySprzetu : CustomView, IGrid, IDisposable
    {
        /// <summary>
        /// The current user's saved layout record for the KartaSprzetuDto type name.
        /// FillGridExtracted loads it, and ZapiszListeItemClick creates it on first save if it is
        /// still null.
        /// </summary>
        private UstawieniaGrid _ustawienia;
        /// <summary>
        /// The single session for this control. The background FillGrid thread uses it, and so do
        /// the UI-thread handlers.
        /// </summary>
        private NHibernate.ISession _session;
        /// <summary>
        /// The unfiltered list of every loaded card. FilterGrid always gives the grid a new list
        /// built from it, never this instance.
        /// </summary>
        private List<KartaSprzetuDto> _gridSource;
        private System.ComponentModel.IContainer components;
        private BarManager barManager;
        private Bar bar1;
        private BarLargeButtonItem AddButton;
        private Bar bar3;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarLargeButtonItem EditButton;
        private BarLargeButtonItem DeleteButton;
        private DevExpress.XtraGrid.GridControl grid;
        private GridView gridView;
        private BarLargeButtonItem zapiszListe;
        private BarLargeButtonItem wyburKolumn;
        private BarLargeButtonItem excel;
        private BarButtonItem barButtonItem1;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private PanelControl panelControl1;
        private LayoutControlItem layoutControlItem2;
        private LabelControl labelControl1;
        private ComboBoxEdit miesiacComboBox;
        private LabelControl labelControl2;
        private SearchLookUpEdit sprzetSearch;
        private GridView searchLookUpEdit1View;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        private BarButtonItem barButtonItem4;
        private BarLargeButtonItem OdswiezButton;
        private BarLinkContainerItem drukuj;
        private BindingSource sprzetBindingSource;
        private BindingSource kartaSprzetuBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colDomyslnyPracownik;
        private DevExpress.XtraGrid.Columns.GridColumn colUwagi;
        private DevExpress.XtraGrid.Columns.GridColumn colWymianaOleju;
        private DevExpress.XtraGrid.Columns.GridColumn colWymianaOlejuData;
        private DevExpress.XtraGrid.Columns.GridColumn colPrzeglad;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colKartaSprzetu;
        private DevExpress.XtraGrid.Columns.GridColumn colId1;
        private DevExpress.XtraGrid.Columns.GridColumn colContext;
        private DevExpress.XtraGrid.Columns.GridColumn colEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscGodzinParacy;
        private DevExpress.XtraGrid.Columns.GridColumn colCzasRozpoczecia;
        private DevExpress.XtraGrid.Columns.GridColumn colCzasZakonczenia;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colMiesiac;
        private DevExpress.XtraGrid.Columns.GridColumn colPracownik;
        private DevExpress.XtraGrid.Columns.GridColumn colPozycje;
        private DevExpress.XtraGrid.Columns.GridColumn colData;
        private DevExpress.XtraGrid.Columns.GridColumn colSprzet;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colContext1;
        private BarLargeButtonItem barLargeButtonItem1;
        private BarLargeButtonItem barLargeButtonItem2;
        private ComboBoxEdit rokComboBox;
        #region Custom

        /// <summary>
        /// The most recently started loading thread. Both Dispose methods join it so that loading
        /// finishes before the session is closed.
        /// </summary>
        public Thread LoadThread { get; set; }
        /// <summary>
        /// The control stays disabled until the first load reaches FillGridExtracted. The year
        /// combo is set to the current year here so FilterGrid has a year to parse.
        /// </summary>
        public GridKartySprzetu()
        {
            InitializeComponent();
            _session = DataConnector.Instance.OpenSession();
            Enabled = false;
            _gridSource = new List<KartaSprzetuDto>();
            rokComboBox.SelectedItem = DateTime.Now.Year.ToString();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // BeginInvoke in FillGrid needs a window handle, so no load starts before the handle
            // exists.
            if (!IsHandleCreated)
                return;

            // FillGrid takes the same lock, so a new load waits while an earlier FillGrid is still
            // reading.
            lock (this)
            {
                LoadThread = new Thread(FillGrid);
                LoadThread.Start();
            }
        }

        /// <summary>
        /// Runs on a worker thread from OnLoad and Refresh. The add, edit and delete handlers call
        /// it directly on the UI thread. The lock covers only the two LoadAll calls, because
        /// BeginInvoke queues the UI work and returns at once.
        /// </summary>
        private void FillGrid()
        {
            lock (this)
            {
             
                var sprzetList = Model.Entities.Sprzet.LoadAll(_session);
                var list = Model.Entities.KartaSprzetu.LoadAll(_session);

                // The order matters: _gridSource must be replaced before FilterGrid reads it.
                // FillFilter may change the combo selections and raise their change events, and
                // the explicit FilterGrid call at the end applies the final state.
                BeginInvoke(
                    new EventHandler(delegate
                    {
                        FillGridExtracted(list);
                        
                        FillFilter(sprzetList);

                        FilterGrid();
                    }));
            }
        }

        private void sprzetSearch_EditValueChanged(object sender, EventArgs e)
        {
            FilterGrid();
        }

        private void miesiacComboBox_EditValueChanged(object sender, EventArgs e)
        {
            FilterGrid();
        }

        /// <summary>
        /// Replaces the source list, restores any saved layout, makes sure the count summary exists
        /// and sets every column's auto-filter row to "Contains" matching. Setting Enabled to true
        /// here ends the disabled state started in the constructor or in Refresh.
        /// </summary>
        private void FillGridExtracted(IList<KartaSprzetuDto> list)
        {
            _gridSource = list.ToList();
            _ustawienia =
                UstawieniaGrid.SGetById(Config.Instance.User.Id, typeof(KartaSprzetuDto).ToString(), _session);
            if (_ustawienia != null)
            {
                // The stored XML bytes are read back through a stream because
                // RestoreLayoutFromStream reads from the current position.
                using (Stream st = new MemoryStream(_ustawienia.PlikXml))
                {
                    st.Seek(0, SeekOrigin.Begin);
                    gridView.RestoreLayoutFromStream(st);

                    gridView.OptionsMenu.EnableFooterMenu = true;
                    gridView.OptionsView.ShowFooter = true;
                    gridView.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleIfExpanded;
                }
            }

            // The row-count summary is added only when no summary came with a restored layout. Tag
            // 1 lets gridView_CustomSummaryExists find it.
            if (gridView.GroupSummary.Count == 0)
            {
                var sum = gridView.GroupSummary.Add();
                sum.FieldName = "Id";
                sum.SummaryType = DevExpress.Data.SummaryItemType.Count;
                sum.Tag = 1;
                sum.DisplayFormat = "  ( Ilość wierszy = {0} )";
            }

            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView.Columns)
            {
                column.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            }

            grid.Refresh();

            Enabled = true;
        }

        /// <summary>
        /// Month names are added only once. Combo index 0 means no month filter, and indices 1 to
        /// 12 are compared with the card's Miesiac value in FilterGrid.
        /// </summary>
        private void FillFilter(IList<SprzetDto> list)
        {
          
            if (miesiacComboBox.Properties.Items.Count == 0)
                miesiacComboBox.Properties.Items.AddRange(Enums.GetEnumCollectionOfString<Miesiac>());

            // An empty or index-0 selection becomes the current month on every reload. For
            // example, in March the index becomes 3.
            if (miesiacComboBox.SelectedIndex <= 0)
                miesiacComboBox.SelectedIndex = DateTime.Now.Month;

            if (rokComboBox.SelectedItem == null)
                rokComboBox.SelectedItem = DateTime.Now.Year.ToString();

            // Replaces the design-time binding source with the loaded equipment list. The lookup's
            // value member is Id.
            sprzetSearch.Properties.DataSource = list;
        }

        /// <summary>
        /// Builds grid.DataSource from _gridSource. With equipment 5, month 3 and year 2024 it
        /// keeps cards whose Sprzet.Id is 5, whose Miesiac is 3 and whose Data.Year is 2024. Month
        /// 0 with equipment drops the month test. With no equipment and month 0 it shows a copy of
        /// every card, and the year is not checked in that case.
        /// </summary>
        private void FilterGrid()
        {
            var selectedMiesiac = miesiacComboBox.SelectedIndex;
          
            // The year combo holds strings, so the selected item is parsed back into an int.
            var selectedRok = int.Parse(rokComboBox.SelectedItem.ToString() ?? DateTime.Now.Year.ToString());
            int selectedSprzet = 0;
            // EditValue holds the equipment Id because the lookup's ValueMember is Id, so it is
            // cast to int. Zero means no equipment filter.
            if (sprzetSearch.EditValue != null)
            {
                  selectedSprzet=(int)sprzetSearch.EditValue ;}

            if (selectedSprzet != 0)
            {
                // The splash screen is shown only around the equipment-filtered query.
                TransportSplashScreenManager.Show();
                grid.DataSource = selectedMiesiac > 0
                    ? _gridSource.Where(x => x.Sprzet.Id == selectedSprzet && (int)x.Miesiac == selectedMiesiac && x.Data.Year == selectedRok).ToList()
                    : _gridSource.Where(x => x.Sprzet.Id == selectedSprzet && x.Data.Year == selectedRok).ToList();
                grid.RefreshDataSource();
                TransportSplashScreenManager.Close();
            }
            else
            {
                grid.DataSource = selectedMiesiac > 0
                    ? _gridSource.Where(x => (int)x.Miesiac == selectedMiesiac && x.Data.Year == selectedRok).ToList()
                    : _gridSource.ToList();
                grid.RefreshDataSource();
            }
        }
        #endregion Custom

        /// <summary>
        /// With equipment selected, the form opens preset to that equipment and the current time;
        /// otherwise it opens blank. The list reloads synchronously after the dialog whatever the
        /// dialog result.
        /// </summary>
        private void AddButtonItemClick(object sender, ItemClickEventArgs e)
        {
            TransportSplashScreenManager.Show();

            int sprzetId = 0;
            if (sprzetSearch.EditValue != null)
                sprzetId = (int)sprzetSearch.EditValue;

            if (sprzetId == 0)
            {
                using (KartaSrzetuForm form = new KartaSrzetuForm())
                {
                    form.ShowDialog();
                    FillGrid();
                }
            }
            else
            {
                using (var form = new KartaSrzetuForm(sprzetId, DateTime.Now))
                {
                    form.ShowDialog();
                    FillGrid();
                }
            }
        }

        /// <summary>
        /// Reloads only when the dialog returns OK. A failure anywhere, including the reload, is
        /// shown as a message and leaves the grid as it was.
        /// </summary>
        private void EditButtonItemClick(object sender, ItemClickEventArgs e)
        {
            var item = gridView.GetFocusedRow() as KartaSprzetuDto;

            try
            {
                if (item == null)
                    return;

                TransportSplashScreenManager.Show();

                using (var form = new KartaSrzetuForm(item.Id))
                {
                    if (form.ShowDialog() != DialogResult.OK)
                        return;

                    // Re-reads the edited entity through the shared session before the whole list
                    // is reloaded and re-filtered.
                    item.Refresh(_session);
                    grid.RefreshDataSource();
                    FillGrid();
                    grid.RefreshDataSource();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Błąd szczegóły: " + ex.Message + " ");
            }
        }

        /// <summary>
        /// Deletes the entity behind the focused row through the shared session, then reloads. On
        /// an exception a warning is shown and the list is not reloaded.
        /// </summary>
        private void DeleteButtonItemClick(object sender, ItemClickEventArgs e)
        {
            var item = gridView.GetFocusedRow() as KartaSprzetuDto;

            if (item == null)
                return;
            try
            {
                item.KartaSprzetu.Delete(_session);
                FillGrid();
            }
            catch (Exception exception)

            {
                XtraMessageBox.Show(@"Błąd podczas usuwania. Szczegóły: " + exception.Message, @"Uwaga",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Prints the grid as it is currently shown, with its filter and layout, to a landscape A4
        /// preview. The header handler adds the title.
        /// </summary>
        private void drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            var link = new PrintableComponentLink(new PrintingSystem())
            {
                Component = grid,
                Landscape = true
            };

            link.CreateMarginalHeaderArea += Link_CreateMarginalHeaderArea1;

            link.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            link.CreateDocument();
            link.ShowPreview();
        }

        /// <summary>
        /// Draws a centred bold title in a band 50 units high that spans the printable page width.
        /// </summary>
        private void Link_CreateMarginalHeaderArea1(object sender, CreateAreaEventArgs e)
        {
            e.Graph.StringFormat = new BrickStringFormat(DevExpress.Drawing.DXStringAlignment.Center);
            e.Graph.Font = new System.Drawing.Font("Tahoma", 14, System.Drawing.FontStyle.Bold);
            var r = new System.Drawing.RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString("Wydruk danych", System.Drawing.Color.Black, r, BorderSide.None);
        }

        /// <summary>
        /// Writes to Export.xlsx on the desktop and overwrites any earlier export.
        /// TextExportMode.Text exports cell display text. The file opens through the shell only if
        /// the export succeeded.
        /// </summary>
        private void ExcelItemClick(object sender, ItemClickEventArgs e)
        {
            var path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
                "Export.xlsx");
            try
            {
                gridView.ExportToXlsx(path, new XlsxExportOptions(TextExportMode.Text));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Błąd szczegóły: " + ex.Message + " ");
                return;
            }
            Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
        }

        /// <summary>
        /// Serializes the current grid layout into _ustawienia.PlikXml and saves it for the current
        /// user and DTO type name. An existing record is updated rather than duplicated.
        /// </summary>
        private void ZapiszListeItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (_ustawienia == null)
                    _ustawienia = new UstawieniaGrid();

                _ustawienia.NazwaTypu = typeof(KartaSprzetuDto).ToString();
                _ustawienia.User = ModelBase.SGetById<User>(Config.Instance.User.Id, _session);
                using (Stream ms = new MemoryStream())
                {
                    gridView.SaveLayoutToStream(ms);
                    ms.Seek(0, SeekOrigin.Begin);
                    // The layout stream is read back as text and stored as UTF-8 bytes, which
                    // FillGridExtracted later restores from a MemoryStream.
                    var sr = new StreamReader(ms);
                    _ustawienia.PlikXml = new UTF8Encoding().GetBytes(sr.ReadToEnd());
                }

                _ustawienia.Save(_session);
            }
            catch (Exception exception)

            {
                if (_ustawienia != null)
                {
                    XtraMessageBox.Show("Błąd szczegóły: " + exception.Message + " ");
                }
            }
        }

        /// <summary>
        /// Opens the grid's column customization window.
        /// </summary>
        private void WyburKolumnItemClick(object sender, ItemClickEventArgs e)
        {
            gridView.ShowCustomization();
        }

        /// <summary>
        /// A double-click follows the same path as EditButtonItemClick on the focused row.
        /// </summary>
        private void GridDoubleClick(object sender, EventArgs e)
        {
            var item = gridView.GetFocusedRow() as KartaSprzetuDto;

            try
            {
                if (item == null)
                    return;

                TransportSplashScreenManager.Show();

                using (var form = new KartaSrzetuForm(item.Id))
                {
                    if (form.ShowDialog() != DialogResult.OK)
                        return;

                    item.Refresh(_session);
                    grid.RefreshDataSource();
                    FillGrid();
                    grid.RefreshDataSource();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Błąd szczegóły: " + ex.Message + " ");
            }
        }

        /// <summary>
        /// Hides the Tag 1 row-count summary in group rows formed by the Id column. A negative
        /// GroupLevel is not a group level, so those calls return without change.
        /// </summary>
        private void gridView_CustomSummaryExists(object sender, DevExpress.Data.CustomSummaryExistEventArgs e)
        {
            GridView view = sender as GridView;
            int tag = Convert.ToInt32((e.Item as DevExpress.XtraGrid.GridSummaryItem)?.Tag);
            DevExpress.XtraGrid.Columns.GridColumn column = e.GroupLevel < 0 ? null : view?.GroupedColumns[e.GroupLevel];

            if (column == null)
                return;

            if (string.CompareOrdinal(column.FieldName, "Id") == 0 && tag == 1)
            {
                e.Exists = false;
            }
        }

        public void Dispose()
        {
            // Already disposed with its hosting form: its session is closed too.
            if (IsDisposed) return;
            // Waits for a running load so that it cannot use the session after it is closed.
            LoadThread?.Join();
            _gridSource.Clear();
            _ustawienia = null;
            _session.Clear();
            _session.Close();
            _session.Dispose();
            base.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Opens a fresh session and empties the grid. It then starts a new background load, which
        /// re-enables the control in FillGridExtracted.
        /// </summary>
        void Refresh()
        {
            Enabled = false;
            _session.Dispose();
            _session = DataConnector.Instance.OpenSession();
            _gridSource.Clear();
            _gridSource = new List<KartaSprzetuDto>();
            grid.RefreshDataSource();

            lock (this)
            {
                LoadThread = new Thread(FillGrid);
                LoadThread.Start();
            }
        }
        private void OdswiezButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            Refresh();
        }


        /// <summary>
        /// Builds the hours settlement for the month in the combo and always for the current
        /// calendar year, not the year combo. Index 0 (Wszystkie) is rejected because the report
        /// covers one month.
        /// </summary>
        private void barLargeButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            Miesiac mies = (Miesiac)miesiacComboBox.SelectedIndex;

            int rok = DateTime.Now.Year;

            if (mies == Miesiac.Wszystkie)
            {
                MessageBox.Show("Nie można drukować rozliczenia dla wszystkich miesięcy naraz !", "Błąd");
                return;
            }
            var list = PozycjaKartaSprzetu.LoadAll(_session, mies, rok);
          // Grouping by Konto and taking each Key gives the distinct accounts. A null account is
          // skipped below.
          var konta =  list.GroupBy(x=>x.Konto).Select(x=>x.Key).ToList();
            
          List<RozliczenieSprzetu> print=new List<RozliczenieSprzetu>();
            foreach (var item in konta)
            {
                if (item!=null)
                {
                    // Filters this account's positions again by month and year, then groups them
                    // by equipment so each account gets one report row per equipment item.
                    var sprzetyKonta = item.PozycjaKartaSprzetu.Where(x=>x.KartaSprzetu.Miesiac==mies && x.KartaSprzetu.Data.Year==rok).GroupBy(x=>x.KartaSprzetu.Sprzet);
              
              
              foreach (var itemSprzet in sprzetyKonta.Select(x=>x.Key))
              {  
                  var rozliczenie=new RozliczenieSprzetu(){Konto = item.NumerKonta,NumerRejestracyjny =itemSprzet.Nazwa};
               
                 // Sums the minutes of positions for this account and equipment. Each CzasPracy
                 // value goes through GetMinute, for example 7.45 becomes 465 minutes.
                 TimeSpan ts = TimeSpan.FromMinutes(item.PozycjaKartaSprzetu.Where(x=>x.KartaSprzetu.Miesiac==mies && x.KartaSprzetu.Data.Year==rok && x.Konto==item && x.KartaSprzetu.Sprzet==itemSprzet).Sum(x=>GetMinute(x.CzasPracy)));
                 
                  
                  // Prints the summed minutes as whole hours and minutes. For example 465 minutes
                  // shows as 07:45 and 1530 minutes as 25:30.
                  rozliczenie.Wartosc = $"{(int)ts.TotalHours:00}:{ts.Minutes:00}";
                  // The report row is dated to the first day of the settled month.
                  rozliczenie.MiesiacRok = new DateTime(rok, (int)mies, 1);

                  print.Add(rozliczenie);
              }
            }
          }

            var report = new RozliczenieKilometrowSprzetReport();
            report.DataSource = print;
            report.RequestParameters = false;

            var printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report);
            printTool.ShowPreviewDialog();
        }

        /// <summary>
        /// Reads a value written as hours.minutes. For 7.45, h is 7, (7.45 - 7) * 100 is about
        /// 44.9999, rounding gives 45, and the result is 7*60 + 45 = 465. A fraction of .75 is read
        /// as 75 minutes, so 1.75 gives 135.
        /// </summary>
        public int GetMinute(double d)
        {
              
            int h= (int)Math.Abs(d);
            
              
            double d1 = (d - h) * 100; 
            int m = (int)Math.Round(d1);
            return h*60+m;


        }

        /// <summary>
        /// Asks for the card type, month, year and vehicle or equipment, and stops on cancel or
        /// when the needed selection is missing. Vehicle cards produce one row per position with
        /// fuel data. Equipment cards produce one row per position, with minutes in Kilometry, the
        /// card's hours in Przebieg and the fuel fields at zero.
        /// </summary>
        private void barLargeButtonItem2_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            using var formS=new SamochudSelectForm();

            if (formS.ShowDialog()!=DialogResult.OK || ((formS.Samochod==null) && (formS.RodzajKarty==RodzajKarty.Samochod )) || ((formS.Sprzet==null) && (formS.RodzajKarty==RodzajKarty.Sprzet) ))
                return;

            Miesiac mies =formS.Miesiac ;
            int rok = formS.Rok.Year;
            
            var sam = formS.Samochod;
            var sp = formS.Sprzet;
            
            if (formS.RodzajKarty==RodzajKarty.Samochod)
            {
                // Vehicle cards are matched by registration number.
                var karty = KartaDrogowa.LoadAll(_session, mies, rok).Where(x => sam != null && x.Samochod.NrRejestracyjny == sam.NrRejestracyjny).ToList();
                var rozliczenia=new List<RozliczenieMiesiaca>();
                try
                {
                    // HDS is the card's total stop count, so every position row of the same card
                    // repeats it.
                    foreach (var rozliczenie in karty.SelectMany(item => item.Pozycje,
                        (item, poz) => new RozliczenieMiesiaca()
                        {
                            Data = item.Data,
                            HDS = item.Pozycje.Sum(x => x.IloscPostojow),
                            Kierowca = item.Pracownik?.ToString(),
                            Kilometry = poz.Przebieg,
                            NumerKonta = poz.Konto != null ? poz.Konto.ToString() : "Brak konta",
                            Obroty = 0,
                            Pobrano = item.PobranaIloscPaliwa,
                            Przebieg = item.PrzebiegKarty,
                            Sprzet = item.Samochod.NrRejestracyjny,
                            StanPaliwaKoniec = item.StanPaliwaPowrot,
                            ZuzycieRzeczywiste = item.ZuzycieRzeczywiste,
                            ZuzycieWgNormy = item.ZuzycieNorma
                        }))
                    {
                        // Saving or overuse is the norm minus actual consumption, rounded to one
                        // decimal. For example, 30.0 - 27.46 gives 2.5.
                        rozliczenie.PrzepalOszczednosc = Math.Round(rozliczenie.ZuzycieWgNormy - rozliczenie.ZuzycieRzeczywiste, 1);
                        rozliczenia.Add(rozliczenie);
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Błąd szczegóły: " + ex.Message + " ");
                    return;
                }

                var report = new RozliczenieReport();
                report.list = rozliczenia;
                report.RequestParameters = false;

                var printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report);
                printTool.ShowPreviewDialog();
            }
            else
            {
                // Equipment cards are matched by equipment Id.
                var karty = KartaSprzetu.LoadAll(_session, mies, rok).Where(x => sp != null && x.Sprzet.Id == sp.Id).ToList();
                var rozliczenia = new List<RozliczenieMiesiaca>();
                try
                {
                    rozliczenia.AddRange(karty.SelectMany(item => item.Pozycje,
                        (item, poz) => new RozliczenieMiesiaca()
                        {
                            Data = item.Data,
                            HDS = 0,
                            Kierowca = item.Pracownik.ToString(),
                            Kilometry = GetMinute(poz.CzasPracy),
                            NumerKonta = poz.Konto != null ? poz.Konto.ToString() : "Brak konta",
                            Obroty = 0,
                            Pobrano = 0,
                            Przebieg = item.IloscGodzinParacy,
                            Sprzet = item.Sprzet.Nazwa,
                            StanPaliwaKoniec = 0,
                            ZuzycieRzeczywiste = 0,
                            ZuzycieWgNormy = 0,
                            PrzepalOszczednosc = 0d
                        }));
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Błąd szczegóły: " + ex.Message + " ");
                    return;
                }

                var report = new RozliczenieReport();
                report.list =rozliczenia ;
                report.RequestParameters = false;

                var printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report);
                printTool.ShowPreviewDialog();
            }
        }

        /// <summary>
        /// A year change re-filters the loaded list without reloading it.
        /// </summary>
        private void rokComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            FilterGrid();
        }

        #region Component Designer generated code

        /// <summary>
        /// On disposal, waits for the loading thread before the session is disposed, so FillGrid
        /// cannot use a closed session.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing)
            {
                LoadThread?.Join();
                _session?.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. The grid first binds to a KartaSprzetu binding source until FilterGrid
        /// sets DTO lists. The year combo offers 2010 to 2030, and the two report buttons sit under
        /// the print item.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            barManager = new BarManager(components);
            bar1 = new Bar();
            AddButton = new BarLargeButtonItem();
            EditButton = new BarLargeButtonItem();
            DeleteButton = new BarLargeButtonItem();
            drukuj = new BarLinkContainerItem();
            barLargeButtonItem1 = new BarLargeButtonItem();
            barLargeButtonItem2 = new BarLargeButtonItem();
            excel = new BarLargeButtonItem();
            zapiszListe = new BarLargeButtonItem();
            wyburKolumn = new BarLargeButtonItem();
            OdswiezButton = new BarLargeButtonItem();
            bar3 = new Bar();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            barButtonItem1 = new BarButtonItem();
            barButtonItem2 = new BarButtonItem();
            barButtonItem3 = new BarButtonItem();
            barButtonItem4 = new BarButtonItem();
            grid = new DevExpress.XtraGrid.GridControl();
            kartaSprzetuBindingSource = new BindingSource(components);
            gridView = new GridView();
            colEdit = new DevExpress.XtraGrid.Columns.GridColumn();
            colIloscGodzinParacy = new DevExpress.XtraGrid.Columns.GridColumn();
            colCzasRozpoczecia = new DevExpress.XtraGrid.Columns.GridColumn();
            colCzasZakonczenia = new DevExpress.XtraGrid.Columns.GridColumn();
            colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            colMiesiac = new DevExpress.XtraGrid.Columns.GridColumn();
            colPracownik = new DevExpress.XtraGrid.Columns.GridColumn();
            colPozycje = new DevExpress.XtraGrid.Columns.GridColumn();
            colData = new DevExpress.XtraGrid.Columns.GridColumn();
            colSprzet = new DevExpress.XtraGrid.Columns.GridColumn();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colContext1 = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControl1 = new LayoutControl();
            panelControl1 = new PanelControl();
            rokComboBox = new ComboBoxEdit();
            sprzetSearch = new SearchLookUpEdit();
            sprzetBindingSource = new BindingSource(components);
            searchLookUpEdit1View = new GridView();
            colDomyslnyPracownik = new DevExpress.XtraGrid.Columns.GridColumn();
            colUwagi = new DevExpress.XtraGrid.Columns.GridColumn();
            colWymianaOleju = new DevExpress.XtraGrid.Columns.GridColumn();
            colWymianaOlejuData = new DevExpress.XtraGrid.Columns.GridColumn();
            colPrzeglad = new DevExpress.XtraGrid.Columns.GridColumn();
            colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            colKartaSprzetu = new DevExpress.XtraGrid.Columns.GridColumn();
            colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colContext = new DevExpress.XtraGrid.Columns.GridColumn();
            labelControl2 = new LabelControl();
            miesiacComboBox = new ComboBoxEdit();
            labelControl1 = new LabelControl();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)barManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kartaSprzetuBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)rokComboBox.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sprzetSearch.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sprzetBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).BeginInit();
            ((System.ComponentModel.ISupportInitialize)miesiacComboBox.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            SuspendLayout();
            // 
            // barManager
            // 
            barManager.Bars.AddRange(new Bar[] { bar1, bar3 });
            barManager.DockControls.Add(barDockControlTop);
            barManager.DockControls.Add(barDockControlBottom);
            barManager.DockControls.Add(barDockControlLeft);
            barManager.DockControls.Add(barDockControlRight);
            barManager.Form = this;
            barManager.Items.AddRange(new BarItem[] { AddButton, EditButton, DeleteButton, zapiszListe, wyburKolumn, excel, barButtonItem1, barButtonItem2, barButtonItem3, barButtonItem4, OdswiezButton, drukuj, barLargeButtonItem1, barLargeButtonItem2 });
            barManager.MaxItemId = 29;
            barManager.StatusBar = bar3;
            // 
            // bar1
            // 
            bar1.BarName = "Tools";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[]
            {
                new LinkPersistInfo(AddButton),
                new LinkPersistInfo(EditButton),
                new LinkPersistInfo(DeleteButton),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, drukuj, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(excel),
                new LinkPersistInfo(zapiszListe),
                new LinkPersistInfo(wyburKolumn),
                new LinkPersistInfo(OdswiezButton)
            });
            bar1.Text = "Tools";
            // 
            // AddButton
            // 
            AddButton.Caption = "Dodaj";
            AddButton.CaptionAlignment = BarItemCaptionAlignment.Right;
            AddButton.DropDownEnabled = false;
            AddButton.Id = 0;
            AddButton.ImageOptions.LargeImage = Transport.Properties.Resources.Add;
            AddButton.Name = "AddButton";
            AddButton.ItemClick += AddButtonItemClick;
            // 
            // EditButton
            // 
            EditButton.Caption = "Otwórz";
            EditButton.CaptionAlignment = BarItemCaptionAlignment.Right;
            EditButton.Id = 2;
            EditButton.ImageOptions.LargeImage = Transport.Properties.Resources.Edit;
            EditButton.Name = "EditButton";
            EditButton.ItemClick += EditButtonItemClick;
            // 
            // DeleteButton
            // 
            DeleteButton.Caption = "Usuń";
            DeleteButton.CaptionAlignment = BarItemCaptionAlignment.Right;
            DeleteButton.Id = 3;
            DeleteButton.ImageOptions.LargeImage = Transport.Properties.Resources.Close;
            DeleteButton.Name = "DeleteButton";
            DeleteButton.ItemClick += DeleteButtonItemClick;
            // 
            // drukuj
            // 
            drukuj.Caption = "Drukuj";
            drukuj.Id = 21;
            drukuj.ImageOptions.Image = Transport.Properties.Resources.drukowanie_n;
            drukuj.ImageOptions.LargeImage = Transport.Properties.Resources.drukowanie_n;
            drukuj.LinksPersistInfo.AddRange(new LinkPersistInfo[]
            {
                new LinkPersistInfo(barLargeButtonItem1),
                new LinkPersistInfo(barLargeButtonItem2)
            });
            drukuj.Name = "drukuj";
            drukuj.ItemClick += drukuj_ItemClick;
            // 
            // barLargeButtonItem1
            // 
            barLargeButtonItem1.Caption = "Rozliczenie godzin pracy sprzętu";
            barLargeButtonItem1.Id = 26;
            barLargeButtonItem1.Name = "barLargeButtonItem1";
            barLargeButtonItem1.ItemClick += barLargeButtonItem1_ItemClick;
            // 
            // barLargeButtonItem2
            // 
            barLargeButtonItem2.Caption = "Rozliczenie kart";
            barLargeButtonItem2.Id = 28;
            barLargeButtonItem2.Name = "barLargeButtonItem2";
            barLargeButtonItem2.ItemClick += barLargeButtonItem2_ItemClick_1;
            // 
            // excel
            // 
            excel.Caption = "Eksport do Ms Excel";
            excel.CaptionAlignment = BarItemCaptionAlignment.Right;
            excel.Id = 11;
            excel.ImageOptions.LargeImage = Transport.Properties.Resources.excel;
            excel.Name = "excel";
            excel.ItemClick += ExcelItemClick;
            // 
            // zapiszListe
            // 
            zapiszListe.Caption = "Zapisz ustawienia";
            zapiszListe.CaptionAlignment = BarItemCaptionAlignment.Right;
            zapiszListe.Id = 8;
            zapiszListe.ImageOptions.LargeImage = Transport.Properties.Resources.Zapisz;
            zapiszListe.Name = "zapiszListe";
            zapiszListe.ItemClick += ZapiszListeItemClick;
            // 
            // wyburKolumn
            // 
            wyburKolumn.Caption = "Zarządzanie";
            wyburKolumn.CaptionAlignment = BarItemCaptionAlignment.Right;
            wyburKolumn.Id = 10;
            wyburKolumn.ImageOptions.LargeImage = Transport.Properties.Resources.zarzadzanie;
            wyburKolumn.Name = "wyburKolumn";
            wyburKolumn.ItemClick += WyburKolumnItemClick;
            // 
            // OdswiezButton
            // 
            OdswiezButton.Caption = "Odśwież";
            OdswiezButton.CaptionAlignment = BarItemCaptionAlignment.Right;
            OdswiezButton.Id = 20;
            OdswiezButton.ImageOptions.LargeImage = Transport.Properties.Resources.wymiana;
            OdswiezButton.Name = "OdswiezButton";
            OdswiezButton.ItemClick += OdswiezButton_ItemClick;
            // 
            // bar3
            // 
            bar3.BarName = "Status bar";
            bar3.CanDockStyle = BarCanDockStyle.Bottom;
            bar3.DockCol = 0;
            bar3.DockRow = 0;
            bar3.DockStyle = BarDockStyle.Bottom;
            bar3.OptionsBar.AllowQuickCustomization = false;
            bar3.OptionsBar.DrawDragBorder = false;
            bar3.OptionsBar.UseWholeRow = true;
            bar3.Text = "Status bar";
            bar3.Visible = false;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager;
            barDockControlTop.Size = new System.Drawing.Size(1492, 47);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 793);
            barDockControlBottom.Manager = barManager;
            barDockControlBottom.Size = new System.Drawing.Size(1492, 23);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 47);
            barDockControlLeft.Manager = barManager;
            barDockControlLeft.Size = new System.Drawing.Size(0, 746);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(1492, 47);
            barDockControlRight.Manager = barManager;
            barDockControlRight.Size = new System.Drawing.Size(0, 746);
            // 
            // barButtonItem1
            // 
            barButtonItem1.Caption = "barButtonItem1";
            barButtonItem1.Id = 13;
            barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            barButtonItem2.Caption = "Liczniki po legalizacji";
            barButtonItem2.Id = 17;
            barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            barButtonItem3.Caption = "Liczniki legalizacja wygasa za ...";
            barButtonItem3.Id = 18;
            barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            barButtonItem4.Caption = "Zlecenie wymiany wodomierza";
            barButtonItem4.Id = 19;
            barButtonItem4.Name = "barButtonItem4";
            // 
            // grid
            // 
            grid.AllowRestoreSelectionAndFocusedRow = DefaultBoolean.True;
            grid.DataSource = kartaSprzetuBindingSource;
            grid.Location = new System.Drawing.Point(12, 48);
            grid.LookAndFeel.SkinName = "MySkin_Metropolis1";
            grid.LookAndFeel.UseDefaultLookAndFeel = false;
            grid.MainView = gridView;
            grid.MenuManager = barManager;
            grid.Name = "grid";
            grid.Size = new System.Drawing.Size(1468, 686);
            grid.TabIndex = 5;
            grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            grid.DoubleClick += GridDoubleClick;
            // 
            // kartaSprzetuBindingSource
            // 
            kartaSprzetuBindingSource.DataSource = typeof(KartaSprzetu);
            // 
            // gridView
            // 
            gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colEdit, colIloscGodzinParacy, colCzasRozpoczecia, colCzasZakonczenia, colStatus, colMiesiac, colPracownik, colPozycje, colData, colSprzet, colId, colContext1 });
            gridView.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridView.GridControl = grid;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.AutoSelectAllInEditor = false;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowAutoFilterRow = true;
            gridView.OptionsView.ShowFooter = true;
            gridView.CustomSummaryExists += gridView_CustomSummaryExists;
            // 
            // colEdit
            // 
            colEdit.FieldName = "Edit";
            colEdit.Name = "colEdit";
            // 
            // colIloscGodzinParacy
            // 
            colIloscGodzinParacy.FieldName = "IloscGodzinParacy";
            colIloscGodzinParacy.Name = "colIloscGodzinParacy";
            colIloscGodzinParacy.Visible = true;
            colIloscGodzinParacy.VisibleIndex = 7;
            // 
            // colCzasRozpoczecia
            // 
            colCzasRozpoczecia.FieldName = "CzasRozpoczecia";
            colCzasRozpoczecia.Name = "colCzasRozpoczecia";
            colCzasRozpoczecia.Visible = true;
            colCzasRozpoczecia.VisibleIndex = 5;
            // 
            // colCzasZakonczenia
            // 
            colCzasZakonczenia.FieldName = "CzasZakonczenia";
            colCzasZakonczenia.Name = "colCzasZakonczenia";
            colCzasZakonczenia.Visible = true;
            colCzasZakonczenia.VisibleIndex = 6;
            // 
            // colStatus
            // 
            colStatus.FieldName = "Status";
            colStatus.Name = "colStatus";
            colStatus.Visible = true;
            colStatus.VisibleIndex = 0;
            // 
            // colMiesiac
            // 
            colMiesiac.FieldName = "Miesiac";
            colMiesiac.Name = "colMiesiac";
            colMiesiac.Visible = true;
            colMiesiac.VisibleIndex = 1;
            // 
            // colPracownik
            // 
            colPracownik.FieldName = "Pracownik";
            colPracownik.Name = "colPracownik";
            colPracownik.Visible = true;
            colPracownik.VisibleIndex = 4;
            // 
            // colPozycje
            // 
            colPozycje.FieldName = "Pozycje";
            colPozycje.Name = "colPozycje";
            // 
            // colData
            // 
            colData.FieldName = "Data";
            colData.Name = "colData";
            colData.Visible = true;
            colData.VisibleIndex = 2;
            // 
            // colSprzet
            // 
            colSprzet.FieldName = "Sprzet";
            colSprzet.Name = "colSprzet";
            colSprzet.Visible = true;
            colSprzet.VisibleIndex = 3;
            // 
            // colId
            // 
            colId.FieldName = "Id";
            colId.Name = "colId";
            // 
            // colContext1
            // 
            colContext1.FieldName = "Context";
            colContext1.Name = "colContext1";
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(panelControl1);
            layoutControl1.Controls.Add(grid);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 47);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(1492, 746);
            layoutControl1.TabIndex = 10;
            layoutControl1.Text = "layoutControl1";
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(rokComboBox);
            panelControl1.Controls.Add(sprzetSearch);
            panelControl1.Controls.Add(labelControl2);
            panelControl1.Controls.Add(miesiacComboBox);
            panelControl1.Controls.Add(labelControl1);
            panelControl1.Location = new System.Drawing.Point(12, 12);
            panelControl1.LookAndFeel.SkinName = "MySkin_Metropolis1";
            panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl1.MaximumSize = new System.Drawing.Size(0, 32);
            panelControl1.MinimumSize = new System.Drawing.Size(0, 32);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(1468, 32);
            panelControl1.TabIndex = 6;
            // 
            // rokComboBox
            // 
            rokComboBox.Location = new System.Drawing.Point(755, 7);
            rokComboBox.MenuManager = barManager;
            rokComboBox.Name = "rokComboBox";
            rokComboBox.Properties.AllowNullInput = DefaultBoolean.False;
            rokComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            rokComboBox.Properties.Items.AddRange(new object[]
            {
                "2010", "2011", "2012", "2013", "2014", "2015", "2016", "2017", "2018", "2019",
                "2020", "2021", "2022", "2023", "2024", "2025", "2026", "2027", "2028", "2029", "2030"
            });
            rokComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            rokComboBox.Size = new System.Drawing.Size(100, 20);
            rokComboBox.TabIndex = 4;
            rokComboBox.SelectedValueChanged += rokComboBox_SelectedValueChanged;
            // 
            // sprzetSearch
            // 
            sprzetSearch.Location = new System.Drawing.Point(151, 7);
            sprzetSearch.MenuManager = barManager;
            sprzetSearch.Name = "sprzetSearch";
            sprzetSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            sprzetSearch.Properties.DataSource = sprzetBindingSource;
            sprzetSearch.Properties.DisplayMember = "Nazwa";
            sprzetSearch.Properties.PopupView = searchLookUpEdit1View;
            sprzetSearch.Properties.ValueMember = "Id";
            sprzetSearch.Size = new System.Drawing.Size(357, 20);
            sprzetSearch.TabIndex = 3;
            sprzetSearch.EditValueChanged += sprzetSearch_EditValueChanged;
            // 
            // sprzetBindingSource
            // 
            sprzetBindingSource.DataSource = typeof(Sprzet);
            // 
            // searchLookUpEdit1View
            // 
            searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colDomyslnyPracownik, colUwagi, colWymianaOleju, colWymianaOlejuData, colPrzeglad, colNazwa, colKartaSprzetu, colId1, colContext });
            searchLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            searchLookUpEdit1View.OptionsBehavior.Editable = false;
            searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
            searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colDomyslnyPracownik
            // 
            colDomyslnyPracownik.FieldName = "DomyslnyPracownik";
            colDomyslnyPracownik.Name = "colDomyslnyPracownik";
            // 
            // colUwagi
            // 
            colUwagi.FieldName = "Uwagi";
            colUwagi.Name = "colUwagi";
            // 
            // colWymianaOleju
            // 
            colWymianaOleju.FieldName = "WymianaOleju";
            colWymianaOleju.Name = "colWymianaOleju";
            // 
            // colWymianaOlejuData
            // 
            colWymianaOlejuData.FieldName = "WymianaOlejuData";
            colWymianaOlejuData.Name = "colWymianaOlejuData";
            // 
            // colPrzeglad
            // 
            colPrzeglad.FieldName = "Przeglad";
            colPrzeglad.Name = "colPrzeglad";
            // 
            // colNazwa
            // 
            colNazwa.FieldName = "Nazwa";
            colNazwa.Name = "colNazwa";
            colNazwa.Visible = true;
            colNazwa.VisibleIndex = 0;
            // 
            // colKartaSprzetu
            // 
            colKartaSprzetu.FieldName = "KartaSprzetu";
            colKartaSprzetu.Name = "colKartaSprzetu";
            // 
            // colId1
            // 
            colId1.FieldName = "Id";
            colId1.Name = "colId1";
            // 
            // colContext
            // 
            colContext.FieldName = "Context";
            colContext.Name = "colContext";
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(5, 10);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(128, 13);
            labelControl2.TabIndex = 2;
            labelControl2.Text = "Wyświetl karty samochodu";
            // 
            // miesiacComboBox
            // 
            miesiacComboBox.Location = new System.Drawing.Point(583, 7);
            miesiacComboBox.MenuManager = barManager;
            miesiacComboBox.Name = "miesiacComboBox";
            miesiacComboBox.Properties.AllowNullInput = DefaultBoolean.False;
            miesiacComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            miesiacComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            miesiacComboBox.Size = new System.Drawing.Size(166, 20);
            miesiacComboBox.TabIndex = 1;
            miesiacComboBox.EditValueChanged += miesiacComboBox_EditValueChanged;
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(533, 10);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(34, 13);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "Miesiąc";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, layoutControlItem2 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(1492, 746);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = grid;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new System.Drawing.Point(0, 36);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(1472, 690);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = panelControl1;
            layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(1472, 36);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // GridKartySprzetu
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "GridKartySprzetu";
            Size = new System.Drawing.Size(1492, 816);
            ((System.ComponentModel.ISupportInitialize)barManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)grid).EndInit();
            ((System.ComponentModel.ISupportInitialize)kartaSprzetuBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)rokComboBox.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sprzetSearch.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sprzetBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize)miesiacComboBox.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
