/*
 * Shows road cards in a DevExpress grid, filtered in memory by month, year and car, and builds
 * several settlement reports from the same NHibernate session. The constructor opens the session
 * and disables the control. OnLoad starts FillGrid on a background thread; it loads cars and
 * cards, then hands them to the UI thread, which restores the user's saved layout, fills the
 * filter editors, applies the filter and enables the control again. Changes in the month, year or
 * car editor only re-run FilterGrid over the cached list, while add, edit and delete call FillGrid
 * to reload. Report buttons query the session again and open a print preview; disposal waits for
 * the load thread before the session is released.
 */
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Soneta.Business.Forms.Folders;
using System;
 using System.Collections.Generic;
 using System.Diagnostics;
 using System.Drawing;
 using System.IO;
 using System.Linq;
 using System.Text;
 using System.Threading;
 using System.Windows.Forms;
 using Transport.Class;
 using Transport.Model.Class;
 using Transport.Model.Dto;
 using Transport.Model.Entities;
 using Transport.Model.Enums;
 using Transport.Wydruki;
 using DevExpress.Data;
 using DevExpress.Drawing;
 using DevExpress.Drawing.Printing;
 using DevExpress.LookAndFeel;
 using DevExpress.Utils;
 using DevExpress.XtraBars;
 using DevExpress.XtraEditors;
 using DevExpress.XtraGrid;
 using DevExpress.XtraGrid.Views.Grid;
 using DevExpress.XtraReports.UI;
 using DevExpress.XtraPrinting;
 using Transport.Forms;

namespace Transport.Grids
{
    /// <summary>
    /// Lists IDisposable itself, so a call made through IDisposable reaches the public Dispose
    /// declared here rather than the inherited Component.Dispose.
    /// </summary>
    public class GridKartyDrogowe : CustomView, IGrid, IDisposable
    {

        /// <summary>
        /// Saved layout record for the current user and the KartaDrogowaDto type name. It is loaded
        /// in FillGridExtracted, created on first save in ZapiszListeItemClick, and stays null
        /// until one of those runs.
        /// </summary>
        UstawieniaGrid _ustawienia;
        /// <summary>
        /// Most recent load thread started by OnLoad or Refresh; both Dispose paths join it so the
        /// session is not closed while a load is still using it.
        /// </summary>
        public Thread LoadThread { get; set; }
        /// <summary>
        /// One session shared by the load thread and every UI handler and report; Refresh swaps it
        /// for a new one and disposal closes it.
        /// </summary>
        private global::NHibernate.ISession _session;
        /// <summary>
        /// Full, unfiltered card list from the last load; FilterGrid derives the grid's data source
        /// from it, so filter changes need no database round trip.
        /// </summary>
        List<KartaDrogowaDto> _gridSource;

        #region Constructor

        /// <summary>
        /// The control stays disabled from here until FillGridExtracted has run on the UI thread.
        /// The year is set as a string because the year combo's items are strings.
        /// </summary>
        public GridKartyDrogowe()
        {            
            InitializeComponent();
            _session = DataConnector.Instance.OpenSession();
            Enabled = false;
            _gridSource = new List<KartaDrogowaDto>();
            rokComboBox.SelectedItem = DateTime.Now.Year.ToString();
            
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // FillGrid ends in BeginInvoke, which needs a window handle, so no load is started
            // before the handle exists.
            if (!IsHandleCreated)
                return;
            
                // Takes the same lock FillGrid takes, so the new thread's load cannot start until
                // this block has set LoadThread.
                lock (this)
                {
                    LoadThread = new Thread(FillGrid);
                    LoadThread.Start();
                }

            
        }

        #endregion


        #region Methods

        /// <summary>
        /// Runs on the load thread when started from OnLoad or Refresh, but runs synchronously on
        /// the UI thread when the add, edit and delete handlers call it. In both cases the grid
        /// update is queued with BeginInvoke, so it happens after the current handler returns. The
        /// lock keeps two loads from using the shared session at the same time.
        /// </summary>
        private void FillGrid()
        {
            lock (this)
            {
                var samochodyList = Samochod.LoadAll(_session);

                var list = KartaDrogowa.LoadAll(_session);

                

                // Controls may only be touched on the UI thread. The order matters: _gridSource is
                // replaced first, because FillFilter can change the month selection, and its
                // change events run FilterGrid against that list; the explicit FilterGrid then
                // applies the final filter.
                BeginInvoke(new EventHandler(delegate
                {
                    FillGridExtracted(list);
                    FillFilter(samochodyList);
                    FilterGrid();

                }));
            }
        }



        private void samochodSearch_EditValueChanged(object sender, EventArgs e)
        {
            FilterGrid();
        }

        private void miesiacComboBox_EditValueChanged(object sender, EventArgs e)
        {
            FilterGrid();

        }

        /// <summary>
        /// Replaces the cached list, re-applies the user's stored grid layout if there is one, and
        /// makes sure the row-count group summary and contains-style auto filters are present
        /// before enabling the control.
        /// </summary>
        private void FillGridExtracted(IList<KartaDrogowaDto> list)
        {            
            _gridSource = list.ToList();


            // The lookup uses the same user id and type-name key that ZapiszListeItemClick writes,
            // so a saved layout comes back here on the next load.
            _ustawienia = UstawieniaGrid.SGetById(Config.Instance.User.Id, typeof(KartaDrogowaDto).ToString(), _session);

            if (_ustawienia != null)
            {
                using (var stream = new MemoryStream(_ustawienia.PlikXml))
                {
                    stream.Seek(0, SeekOrigin.Begin);

                    gridView.RestoreLayoutFromStream(stream);

                }

                // These footer options are set after the restore, so the stored layout cannot
                // leave the footer turned off.
                gridView.OptionsMenu.EnableFooterMenu = true;
                gridView.OptionsView.ShowFooter = true;
                gridView.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleIfExpanded;
                
                
            }
            
            // The summary is added only when the view has none, for example on first use or when a
            // restored layout held no group summaries, so reloads do not stack duplicates. Tag 1
            // is the marker gridView_CustomSummaryExists looks for. A group of 4 rows shows "  (
            // Ilość wierszy = 4 )".
            if (gridView.GroupSummary.Count == 0)
            {
                GridGroupSummaryItem summaryItem = gridView.GroupSummary.Add();
                summaryItem.FieldName = "Id";
                summaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                summaryItem.Tag = 1;
                summaryItem.DisplayFormat = "  ( Ilość wierszy = {0} )";
            }

            grid.Refresh();

            // With Contains, typing "12" in the auto filter row matches "A123" as well as "12B".
            // This runs on every load because a restored layout may bring other conditions.
            foreach (GridColumn c in gridView.Columns)
            {
                c.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            }

            // Re-enables the control that the constructor or Refresh disabled.
            Enabled = true;
        }

        /// <summary>
        /// Month names are added on the first call only; reloads keep them and the chosen month.
        /// </summary>
        private void FillFilter(IList<SamochodDto> list)
        {
            
            // When the selected index is 0 or below, it is reset to the current month number on
            // every load, so in March index 3 becomes selected.
            if (miesiacComboBox.Properties.Items.Count == 0)
                miesiacComboBox.Properties.Items.AddRange(Transport.Class.Enums.GetEnumCollectionOfString<Miesiac>());
            if (this.miesiacComboBox.SelectedIndex <= 0)
                this.miesiacComboBox.SelectedIndex = DateTime.Now.Month;
            if (this.rokComboBox.SelectedItem == null)
                this.rokComboBox.SelectedItem = DateTime.Now.Year.ToString();
            samochodSearch.Properties.DataSource = list;

        }

        /// <summary>
        /// Rebuilds the grid's data source from _gridSource with the year always applied, the month
        /// applied only when its index is above 0, and the car applied only when a car id is
        /// chosen. The splash screen is shown only in the car-filtered branch.
        /// </summary>
        private void FilterGrid()
        {

            // The combo index is compared directly with the card's month enum as an int, so index
            // 3 matches cards whose Miesiac casts to 3.
            int selectedMiesiac = miesiacComboBox.SelectedIndex;
            int selectedRok = int.Parse(rokComboBox.SelectedItem.ToString() ?? DateTime.Now.Year.ToString());
            int selectedSamochod = 0;
            if (samochodSearch.EditValue != null)
            {
                // samochodSearch uses Id as its ValueMember, so EditValue holds the car id; 0 or
                // null leaves cars unfiltered.
                selectedSamochod = (int)samochodSearch.EditValue;
            }
            if (selectedSamochod != 0)
            {
                TransportSplashScreenManager.Show();
                // Example: car 7, month index 3 and year 2024 keep only cards with Samochod.Id 7,
                // Miesiac 3 and a Data in 2024; with index 0 the month test is dropped.
                grid.DataSource = (selectedMiesiac > 0) ? _gridSource.Where(x => x.Samochod.Id == selectedSamochod && ((int)x.Miesiac == selectedMiesiac) && x.Data.Year == selectedRok).ToList() : _gridSource.Where(x => x.Samochod.Id == selectedSamochod && x.Data.Year == selectedRok).ToList();

                grid.RefreshDataSource();
                TransportSplashScreenManager.Close();
            }
            else
            {
                grid.DataSource = (selectedMiesiac > 0) ? _gridSource.Where(x => ((int)x.Miesiac == selectedMiesiac) && x.Data.Year == selectedRok).ToList() : _gridSource.Where(x => x.Data.Year == selectedRok).ToList();

                grid.RefreshDataSource();
            }
        }

        #endregion

        #region Event's



        /// <summary>
        /// Opens the card form, prefilled with the car chosen in the filter and today's date when a
        /// car is chosen, otherwise empty, and reloads the list after the dialog closes, whatever
        /// its result.
        /// </summary>
        private void AddButtonItemClick(object sender, ItemClickEventArgs e)
        {
            TransportSplashScreenManager.Show();
            int selectedAuto = 0;
            if (samochodSearch.EditValue != null)
            {
                selectedAuto = (int)samochodSearch.EditValue;
            }
            if (selectedAuto != 0)
            {
                using (var form = new KartaDrogowaForm(selectedAuto, DateTime.Now))
                {
                    form.ShowDialog();
                    // Called on the UI thread, so the loading happens here and the grid update
                    // follows once this handler returns.
                    FillGrid();
                }
            }
            else
            {
                using (var form = new KartaDrogowaForm())
                {
                    form.ShowDialog();
                    FillGrid();
                }
            }
        }

        /// <summary>
        /// Opens the focused card by id. Only when the form returns OK is the list updated, first
        /// in place and then by a full reload. Any exception is shown as a message instead of being
        /// thrown.
        /// </summary>
        private void EditButtonItemClick(object sender, ItemClickEventArgs e)
        {
            var karta = gridView.GetFocusedRow() as KartaDrogowaDto;

            try
            {
                if (karta == null) return;
                TransportSplashScreenManager.Show();
                using (var form = new KartaDrogowaForm(karta.Id))
                {
                    if (form.ShowDialog() != DialogResult.OK) return;
                    // Re-reads the focused DTO from the session so the grid shows the edited
                    // values at once, before the queued reload replaces the whole list.
                    karta.Refresh(_session);
                    grid.RefreshDataSource();

                    FillGrid();

                    grid.RefreshDataSource();
                }
            }
            catch (Exception err)
            {
                XtraMessageBox.Show("Błąd szczegóły: " + err.Message + " ");
            }
        }

        /// <summary>
        /// Deletes the entity behind the focused card right away through the shared session and
        /// reloads the list; if the delete throws, the message is shown and no reload happens.
        /// </summary>
        private void DeleteButtonItemClick(object sender, ItemClickEventArgs e)
        {

            var karta = gridView.GetFocusedRow() as KartaDrogowaDto;

            if (karta == null) return;
            try
            {
                karta.KartaDrogowa.Delete(_session);
                FillGrid();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Błąd podczas usuwania. Szczegóły: " + ex.Message, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }

        /// <summary>
        /// Previews the grid as it is displayed, with its current filter, grouping and columns, on
        /// landscape A4 with a centred title band drawn by the header handler.
        /// </summary>
        private void drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintableComponentLink link = new PrintableComponentLink(new PrintingSystem());

            link.Component = this.grid;
            link.Landscape = true;

            link.CreateMarginalHeaderArea += new CreateAreaEventHandler(Link_CreateMarginalHeaderArea1);
            link.PaperKind = DXPaperKind.A4;
            link.CreateDocument();

            link.ShowPreview();
        }

        void Link_CreateMarginalHeaderArea1(object sender, CreateAreaEventArgs e)
        {
            e.Graph.StringFormat = new BrickStringFormat(DXStringAlignment.Center);

            e.Graph.Font = new Font("Tahoma", 14, FontStyle.Bold);

            // The band spans the printable page width and is 50 units high; the title is centred
            // in it in bold 14 pt Tahoma.
            var r = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString("Wydruk danych", System.Drawing.Color.Black, r, DevExpress.XtraPrinting.BorderSide.None);
        }

        private void ExcelItemClick(object sender, ItemClickEventArgs e)
        {
            // The file name is fixed, so every export writes to the same Export.xlsx on the
            // current user's desktop.
            string DestinationPath = Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop), "Export.xlsx");

            try
            {
                gridView.ExportToXlsx(DestinationPath, new XlsxExportOptions(DevExpress.XtraPrinting.TextExportMode.Text));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Błąd szczegóły: " + ex.Message + " ");
                return;
            }

            // Reached only when the export succeeded; the shell opens the file with whatever
            // program is registered for .xlsx.
            Process.Start(new ProcessStartInfo(DestinationPath) { UseShellExecute = true });
        }

        /// <summary>
        /// Stores the grid's current layout under the current user and the KartaDrogowaDto type
        /// name, the key FillGridExtracted reads back.
        /// </summary>
        private void ZapiszListeItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The first save creates the record; later saves update the one loaded at startup
                // or created by an earlier save.
                if(_ustawienia == null)
                {
                    _ustawienia = new UstawieniaGrid();
                }
               
                _ustawienia.NazwaTypu = typeof(KartaDrogowaDto).ToString();
                _ustawienia.User = ModelBase.SGetById<User>(Config.Instance.User.Id, _session);
                using (var stream = new MemoryStream())
                {
                    // The layout is written to memory, rewound, read back as text and stored as
                    // UTF-8 bytes; FillGridExtracted feeds those bytes to RestoreLayoutFromStream.
                    gridView.SaveLayoutToStream(stream);
                    stream.Seek(0, SeekOrigin.Begin);
                    StreamReader reader = new StreamReader(stream);
                        
                    _ustawienia.PlikXml = new UTF8Encoding().GetBytes(reader.ReadToEnd());
                }

                _ustawienia.Save(_session);
            }
            catch (Exception ex)
            {
                if (_ustawienia != null)
                {
                    XtraMessageBox.Show("Błąd szczegóły: " + ex.Message + " ");
                }
                

            }
        }

        /// <summary>
        /// Opens the grid's column customization window, where hidden columns can be dragged back
        /// into the view.
        /// </summary>
        private void WyburKolumnItemClick(object sender, ItemClickEventArgs e)
        {
            gridView.ShowCustomization();
        }


        /// <summary>
        /// Does the same as the edit button: opens the focused card and, only on OK, refreshes it
        /// and reloads the list.
        /// </summary>
        private void GridDoubleClick(object sender, EventArgs e)
        {
            var karta = gridView.GetFocusedRow() as KartaDrogowaDto;

            try
            {
                if (karta == null) return;
                TransportSplashScreenManager.Show();
                using (var form = new KartaDrogowaForm(karta.Id))
                {
                    if (form.ShowDialog() != DialogResult.OK) return;
                    karta.Refresh(_session);
                    grid.RefreshDataSource();

                    FillGrid();

                    grid.RefreshDataSource();
                }
            }
            catch (Exception err)
            {
                XtraMessageBox.Show("Błąd szczegóły: " + err.Message + " ");
            }
            
        }

        /// <summary>
        /// Hides the row-count group summary in groups formed by the Id column, where every group
        /// would hold a single row.
        /// </summary>
        private void gridView_CustomSummaryExists(object sender, CustomSummaryExistEventArgs e)
        {
            GridView view = sender as GridView;
            // Convert.ToInt32 of a null Tag gives 0, so summaries without a tag never match mode
            // 1; only the item added in FillGridExtracted carries Tag 1.
            int mode = Convert.ToInt32((e.Item as GridSummaryItem)?.Tag);
            
            // GroupedColumns is indexed by the group level the summary belongs to; a total summary
            // has level -1 and no column.
            GridColumn column = e.GroupLevel < 0 ? null : view?.GroupedColumns[e.GroupLevel];
            if (column == null) return;
            // Example: when grouped by Id, each group row would read "( Ilość wierszy = 1 )";
            // setting Exists to false drops that text, while grouping by any other column keeps
            // it.
            if (string.CompareOrdinal(column.FieldName, "Id") == 0 && mode == 1)
            {
                e.Exists = false;
            }
        }
        #endregion
        
        #region Disposing

        public void Dispose()
        {

            // Already disposed with its hosting form: its session is closed too.
            if (IsDisposed) return;
            // Blocks the UI thread until any running load has finished, so the session is not
            // closed under it.
            LoadThread?.Join();

            _gridSource.Clear();
            _ustawienia = null;

            // Clear drops the session's cached entities before it is closed and disposed.
            _session.Clear();
            _session.Close();
            _session.Dispose();
            // The base call goes on to the protected Dispose(bool) below, which joins the finished
            // thread and disposes the session a second time.
            base.Dispose();

            GC.Collect();
            
        }

        /// <summary>
        /// Reloads everything from a brand new session, so entities cached by the old session are
        /// not reused; the control is disabled until the queued UI update runs.
        /// </summary>
        private void Refresh()
        {
            
				Enabled = false;
                // The old session is disposed before the new one is assigned, which is why a
                // running load must not be using it at this point.
                _session.Dispose();
                _session = DataConnector.Instance.OpenSession();
                _gridSource.Clear();
                _gridSource = new List<KartaDrogowaDto>();
                grid.RefreshDataSource();
                
                lock (this)
                {
                    LoadThread = new Thread(FillGrid);
                    LoadThread.Start();
                }

            
        }

        #endregion

        private void OdswiezButton_ItemClick(object sender, ItemClickEventArgs e)
        {

            Refresh();
        }

        private void barLargeButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The month index is cast straight to Miesiac; index 0 is rejected just below as
            // Wszystkie.
            var mies = (Miesiac)this.miesiacComboBox.SelectedIndex;
            var rok = int.Parse(this.rokComboBox.SelectedItem.ToString() ?? DateTime.Now.Year.ToString());
            if (mies == Miesiac.Wszystkie)
            {
                MessageBox.Show($"Nie można drukować rozliczenia dla wszystkich miesięcy naraz !", "Błąd");
                return;
            }
            // Loads the positions for the selected month and year, then reduces them to their
            // distinct accounts; a null account, from positions without one, is skipped in the
            // loop.
            var rozliczenia = PozycjaKartaDrogowa.LoadAll(this._session, mies, rok);
            var kont = rozliczenia.GroupBy(x => x.Konto).Select(x => x.Key).ToList();
            List<RozliczenieKilometrow> rozl = new List<RozliczenieKilometrow>();
            foreach (var item in kont)
            {
                if (item != null)
                {
                    // Works from each account's own position collection filtered again by month
                    // and year, not from the loaded list, to find the distinct cars used on that
                    // account in the period.
                    var autoKonta = item.PozycjeKartyDrogowej
                        .Where(x => x.KartaDrogowa.Miesiac == mies &&
                                    x.KartaDrogowa.Data.Year == rok).GroupBy(x => x.KartaDrogowa.Samochod)
                        .Select(x => x.Key).ToList();

                    foreach (var itemAuto in autoKonta)
                    {
                        // One row per account and car. For a car whose RodzajPrzebiegu is
                        // Jazdaterenowa each position's Przebieg is multiplied by 20, so positions
                        // of 10 and 15 give 500; other cars give 25. Loaded trips are summed the
                        // same way, and MiesiacRok is the first day of the month.
                        var roz = new RozliczenieKilometrow()
                        {
                            Konto = item.NumerKonta,
                            NumerRejestracyjny =  itemAuto.NrRejestracyjny,
                            Wartosc = itemAuto.RodzajPrzebiegu == RodzajPrzebiegu.Jazdaterenowa ?  item.PozycjeKartyDrogowej.Where(x =>
                                 (x.KartaDrogowa.Miesiac == mies &&
                                  x.KartaDrogowa.Data.Year == rok && x.Konto == item &&
                                  x.KartaDrogowa.Samochod == itemAuto)).Sum(x => x.Przebieg * 20) :
                                item.PozycjeKartyDrogowej.Where(x =>
                                    (x.KartaDrogowa.Miesiac == mies &&
                                     x.KartaDrogowa.Data.Year == rok && x.Konto == item &&
                                     x.KartaDrogowa.Samochod == itemAuto)).Sum(x => x.Przebieg),
                            KilometryZJazdLadownych = item.PozycjeKartyDrogowej.Where(x =>
                                (x.KartaDrogowa.Miesiac == mies &&
                                 x.KartaDrogowa.Data.Year == rok && x.Konto == item &&
                                 x.KartaDrogowa.Samochod == itemAuto)).Sum(x => x.IloscJazdLadownych),

                            MiesiacRok = new DateTime(rok, (int)mies, 1)
                        };
                        rozl.Add(roz);
                    }

                }
            }



            var report = new RozliczenieKilometrowAutaReport();
            report.DataSource = rozl;
            report.RequestParameters = false;
            var pt = new ReportPrintTool(report, false);
            pt.ShowPreviewDialog();

        }


        /// <summary>
        /// Builds one fuel and environmental-fee row per car that is not blocked and was in use by
        /// the selected month; month index 0 is rejected first.
        /// </summary>
        private void barLargeButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            var mies = (Miesiac)this.miesiacComboBox.SelectedIndex;
            var rok = int.Parse(this.rokComboBox.SelectedItem.ToString() ?? DateTime.Now.Year.ToString());
            if (mies  == Miesiac.Wszystkie)
            {
                MessageBox.Show($"Nie można drukować rozliczenia dla wszystkich miesięcy naraz !", "Błąd");
                return;
            }
            var samochody = ModelBase.LoadAll<Samochod>(this._session).Where(x => x.Zablokowany == false).ToList();
            List<RozliczenieOplata> rozl = new List<RozliczenieOplata>();
            try
            {
                // Example for the start-of-use rule below: a car first used on 10 May 2024 is
                // skipped for April 2024 and included for May 2024 and every later month.
                foreach (var item in samochody.Where(item => item != null && item.Zablokowany == false))
                {
                   // A vehicle is included when it has no start-of-use date, or when its start
                   // year is before the selected year, or the same year with its start month not
                   // after the selected month.
                   if (!item.DataRozpoczeciaUzytkowania.HasValue || item.DataRozpoczeciaUzytkowania.Value.Year < rok || (item.DataRozpoczeciaUzytkowania.Value.Year == rok && item.DataRozpoczeciaUzytkowania.Value.Month <= (int)mies))
                   {
                        // Only cards of this car dated in the selected year with the selected
                        // month enum count.
                        var karty = item.KartyDrogowe.Where(x => x.Samochod == item && x.Miesiac == mies && x.Data.Year == rok).ToList();

                        var rozliczenie = new RozliczenieOplata();
                        if (item.DomyslnyPracownik != null) rozliczenie.Pracownik = item.DomyslnyPracownik.ToString();
                        rozliczenie.NrRejestracyjny = item.NrRejestracyjny;
                        rozliczenie.RodzakSamochodu = item.Marka;
                        rozliczenie.RodzajPaliwa = item.RodzajPaliwa;
                        rozliczenie.NormaNaSto = item.NormaZuzyciaPaliwa;
                        // With cards, totals are summed over them. Opening fuel and odometer
                        // readings come from the earliest-dated card and closing ones from the
                        // latest; on a date tie the first such card in the list wins.
                        if (karty.Count > 0)
                        {
                            rozliczenie.Przebieg = karty.Sum(x => x.PrzebiegKarty);
                            rozliczenie.ZuzycieWgNormy = karty.Sum(x => x.ZuzycieNorma);
                            var minData = karty.Min(x => x.Data);

                            rozliczenie.StanPaliwomierzaNaPoczatkuMiesiaca =
                                karty.Where(x => x.Data == minData).Select(s => s.StanPaliwaWyjazd).FirstOrDefault();
                            rozliczenie.StanLicznikaNaPoczatkuMiesiaca =
                                karty.Where(x => x.Data == minData).Select(s => s.StanLicznikaWyjazd).FirstOrDefault();
                            rozliczenie.PobranePaliwa = karty.Sum(x => x.PobranaIloscPaliwa);

                            var maxData = karty.Max(x => x.Data);
                        rozliczenie.StanPaliwomierzaNaKoncuMiesiaca =
                            karty.Where(x => x.Data == maxData).Select(s => s.StanPaliwaPowrot).FirstOrDefault();
                        rozliczenie.StanLicznikaNaKoncuMiesiaca =
                            karty.Where(x => x.Data == maxData).Select(s => s.StanLicznikaPowrot).FirstOrDefault();

                        rozliczenie.ZuzycieRzeczywiste = karty.Sum(x => x.ZuzycieRzeczywiste);
                            rozliczenie.IloscCykli = karty.Sum(x => x.IloscCykli);
                            // Fuel to settle is the opening gauge reading plus fuel taken, for
                            // example 40 + 120 = 160.
                            rozliczenie.RazemPaliwoDoRozliczenia =
                                rozliczenie.StanPaliwomierzaNaPoczatkuMiesiaca + rozliczenie.PobranePaliwa;
                        }
                        else
                        {
                            rozliczenie.Przebieg = 0;
                            rozliczenie.ZuzycieWgNormy = 0;
                            rozliczenie.StanPaliwomierzaNaPoczatkuMiesiaca = item.AktualnyStanPaliwa;
                            rozliczenie.StanLicznikaNaPoczatkuMiesiaca = item.AktualnyPrzebieg;
                            rozliczenie.PobranePaliwa = 0;
                            rozliczenie.StanPaliwomierzaNaKoncuMiesiaca = item.AktualnyStanPaliwa;
                            rozliczenie.StanLicznikaNaKoncuMiesiaca = item.AktualnyPrzebieg;
                            rozliczenie.ZuzycieRzeczywiste = 0;
                            rozliczenie.IloscCykli = 0;
                            rozliczenie.RazemPaliwoDoRozliczenia =
                                rozliczenie.StanPaliwomierzaNaPoczatkuMiesiaca + rozliczenie.PobranePaliwa;
                        }
                        // Norm use minus real use, rounded to one decimal: 105.47 - 98.2 gives
                        // 7.3; a negative result means more was used than the norm allows.
                        rozliczenie.PrzepalOszczednosc = Math.Round(rozliczenie.ZuzycieWgNormy - rozliczenie.ZuzycieRzeczywiste, 1);

                        // The fee rate is the amount of the car's fee position dated in the
                        // selected year; with no such position or no fee assigned it keeps its
                        // default.
                        if (item.OpłataSrodowiskowa != null)
                            rozliczenie.StawkaOplataSrod =
                            item.OpłataSrodowiskowa.Pozycje.Where(x => x.Rok.Year == rok).Select(x => x.Kwota)
                                .FirstOrDefault();
                        // Example: an ON car with real use of 200 gives 200 × 0.00075 = 0.15 in
                        // ZuzycieWTonach, and a rate of 10 then gives a fee of 1.50; PB uses
                        // 0.00084 and any other fuel 0.00055.
                        rozliczenie.PrzelicznikNaTony = item.RodzajPaliwa == RodzajPaliwa.PB ? 0.00084 : item.RodzajPaliwa == RodzajPaliwa.ON ? 0.00075 : 0.00055;
                        rozliczenie.ZuzycieWTonach = Math.Round(rozliczenie.ZuzycieRzeczywiste * rozliczenie.PrzelicznikNaTony, 2);
                        rozliczenie.RazemOplataSrodowiskowa =
                            Math.Round((rozliczenie.StawkaOplataSrod * rozliczenie.ZuzycieWTonach), 2);
                        rozliczenie.TypSilnika = item.TypSilnika.StringValueOf();
                        rozliczenie.Data = new DateTime(rok, (int)mies, 1);
                        rozl.Add(rozliczenie);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Błąd szczegóły: " + ex.Message + " ");
                return;
            }

            var report = new RozliczenieOplataReport();
            report.DataSource = rozl;
            report.RequestParameters = false;
            var pt = new ReportPrintTool(report, false);
            pt.ShowPreviewDialog();

        }


        /// <summary>
        /// Asks for a car or a piece of equipment and a month, then previews one settlement row per
        /// card position with the same report for both kinds.
        /// </summary>
        private void barLargeButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            using var f = new SamochudSelectForm();
            // Stops when the dialog is cancelled or when the chosen card kind has no matching
            // selection.
            if (f.ShowDialog() != DialogResult.OK || (f.Samochod == null && f.RodzajKarty == RodzajKarty.Samochud) ||
            (f.Sprzet == null && f.RodzajKarty == RodzajKarty.Sprzet)) return;
            var mies = f.Miesiac;
            var rok = f.Rok.Year;
            var sam = f.Samochod;
            var sprzet = f.Sprzet;
            var rod = f.RodzajKarty;

            // Stops without a message when the car's start-of-use date is after the first day of
            // the chosen month, for example a start of 2 June 2024 with June 2024 chosen.
            if (sam != null && (sam.DataRozpoczeciaUzytkowania != null && sam.DataRozpoczeciaUzytkowania > new DateTime(rok, (int)mies, 1))) return;




            if (rod == RodzajKarty.Samochud)
            {
                // Cards of the month are matched to the chosen car by registration number, not by
                // entity identity.
                var karty = KartaDrogowa.LoadAll(this._session, mies, rok).Where(x => sam != null && x.Samochod.NrRejestracyjny == sam.NrRejestracyjny).ToList();

                List<RozliczenieMiesiaca> rozl = new List<RozliczenieMiesiaca>();
                // Each position becomes a row; card-level values such as fuel taken, card mileage
                // and the HDS total, the stop count summed over all the card's positions, repeat
                // on every row of that card.
                try
                {

                    // ReSharper disable once InconsistentNaming
                    foreach (var roz in karty.SelectMany(item => item.Pozycje, (item, poz) => new RozliczenieMiesiaca()
                    {
                        Data = item.Data,
                        HDS = (item.Pozycje.Sum(x => x.IloscPostojow)),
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

                        // Rounded to one decimal exactly like the fuel settlement: 12.46 - 11.9
                        // gives 0.6.
                        roz.PrzepalOszczednosc = Math.Round(roz.ZuzycieWgNormy - roz.ZuzycieRzeczywiste, 1);
                        rozl.Add(roz);
                    }

                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Błąd szczegóły: " + ex.Message + " ");
                    return;
                }

                var report = new RozliczenieReport();
                report.list = rozl;
                report.RequestParameters = false;
                var pt = new ReportPrintTool(report, false);
                pt.ShowPreviewDialog();

            }
            else
            {
                // Equipment cards are matched by equipment id. Each position's work time goes
                // through GetMinute into the Kilometry column and the card's working hours into
                // Przebieg; fuel values are 0.
                var karty = KartaSprzetu.LoadAll(this._session, mies, rok).Where(x => sprzet != null && x.Sprzet.Id == sprzet.Id).ToList();

                List<RozliczenieMiesiaca> rozl = new List<RozliczenieMiesiaca>();
                try
                {
                    rozl.AddRange(karty.SelectMany(item => item.Pozycje, (item, poz) => new RozliczenieMiesiaca()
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
                        PrzepalOszczednosc = 0
                    }));

                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Błąd szczegóły: " + ex.Message + " ");
                    return;
                }

                var report = new RozliczenieReport();
                report.list = rozl;
                report.RequestParameters = false;
                var pt = new ReportPrintTool(report, false);
                pt.ShowPreviewDialog();
            }

        }


        /// <summary>
        /// Treats the integer part as hours and the two digits after the decimal point as minutes:
        /// 2.30 gives 2 × 60 + 30 = 150, and 1.5 reads as 1 hour 50 minutes, giving 110. Rounding
        /// absorbs binary error such as 0.2999… for the .30 part.
        /// </summary>
        public int GetMinute(double d)
        {
            var hour = (int)Math.Abs(d);
            var tmp = (d - hour) * 100;
            var min = (int)Math.Round(tmp);
            return hour * 60 + min;


        }

        /// <summary>
        /// The year combo allows no null and no typed text, so each change is a new selection from
        /// its fixed list.
        /// </summary>
        private void rokComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            FilterGrid();
        }

        /// <summary>
        /// Mileage settlement for one car and month: one row per card position, with the print date
        /// taken from the dialog.
        /// </summary>
        private void barButtonItem5_ItemClick(object sender, ItemClickEventArgs e)
        {
            using var form = new AutoSelectForm();
            if (form.ShowDialog() != DialogResult.OK || form.Samochod == null) return;
            var mies = form.Miesiac;
            var rok = form.Rok.Year;
            var sam = form.Samochod;
            var karty = KartaDrogowa.LoadAll(this._session, mies, rok);
            // Cards are matched to the car by registration number.
            var kartyAuta = karty.Where(x => x.Samochod.NrRejestracyjny == sam.NrRejestracyjny).ToList();

            var rozliczenia = new List<Transport.Class.RozliczeniePrzebiegu>();

            try
            {
                // StanPocz and StanKonc are the lowest departure and highest return odometer
                // readings over all the car's cards in the month, so every row carries the same
                // pair.
                rozliczenia.AddRange(
                kartyAuta.SelectMany(item => item.Pozycje,
                    (item, poz) => new Transport.Class.RozliczeniePrzebiegu()
                    {
                        Data = form.DataWydruku,
                        Cel = poz.Konto != null ? poz.Konto.NumerKonta : "Brak konta",
                        OpisTrasy = poz.OpisPrzejazdu,
                        StanPocz = kartyAuta.Min(x => x.StanLicznikaWyjazd),
                        StanKonc = kartyAuta.Max(x => x.StanLicznikaPowrot),
                        NrRejestracyjny = item.Samochod.NrRejestracyjny,
                        Pojemność = item.Samochod.PojemnośćŚilnika,
                        StawkaKm = item.Samochod.StawkaZaKmPrzebiegu,
                        DataWyjazdu = poz.Data,
                        Kilometry = poz.Przebieg,
                        DataMiesicac = new DateTime(rok, (int)mies, 1)
                    }));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Błąd szczegóły: " + ex.Message + " ");
                return;
            }

            var report = new Transport.Wydruki.RozliczeniePrzebiegu();
            report.DataSource = rozliczenia;
            report.RequestParameters = false;
            var pt = new ReportPrintTool(report, false);
            pt.ShowPreviewDialog();
        }

        /// <summary>
        /// Like the monthly mileage settlement, but cards are loaded for the dialog's DataOd to
        /// DataDo range and the rows carry that range instead of a month date.
        /// </summary>
        private void barButtonItem6_ItemClick(object sender, ItemClickEventArgs e)
        {
            using var form = new AutoOkresSelectForm();
            if (form.ShowDialog() != DialogResult.OK || form.Samochod == null) return;
            var sam = form.Samochod;
            var karty = KartaDrogowa.LoadAll(this._session, form.DataOd, form.DataDo);
            var kartyAuta = karty.Where(x => x.Samochod.NrRejestracyjny == sam.NrRejestracyjny).ToList();

            var rozliczenia = new List<Transport.Class.RozliczeniePrzebiegu>();
            try
            {
                rozliczenia.AddRange(kartyAuta.SelectMany(item => item.Pozycje, (item, poz) => new Transport.Class.RozliczeniePrzebiegu()
                {
                    Data = form.DataWydruku,
                    DataOd = form.DataOd,
                    DataDo = form.DataDo,
                    Cel = poz.Konto != null ? poz.Konto.NumerKonta : "Brak konta",
                    StanPocz = kartyAuta.Min(x => x.StanLicznikaWyjazd),
                    StanKonc = kartyAuta.Max(x => x.StanLicznikaPowrot),
                    OpisTrasy = poz.OpisPrzejazdu,
                    NrRejestracyjny = item.Samochod.NrRejestracyjny,
                    Pojemność = item.Samochod.PojemnośćŚilnika,
                    StawkaKm = item.Samochod.StawkaZaKmPrzebiegu,
                    DataWyjazdu = poz.Data,
                    Kilometry = poz.Przebieg
                }));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Błąd szczegóły: " + ex.Message + " ");
                return;
            }

            var report = new RozliczeniePrzebieguOkres();
            report.DataSource = rozliczenia;
            report.RequestParameters = false;
            var pt = new ReportPrintTool(report, false);
            pt.ShowPreviewDialog();
        }

        /// <summary>
        /// Monthly mileage settlement that also gives a running odometer reading per position
        /// inside each card.
        /// </summary>
        private void barButtonItem7_ItemClick(object sender, ItemClickEventArgs e)
        {
            using var form = new AutoSelectForm();
            if (form.ShowDialog() != DialogResult.OK || form.Samochod == null) return;
            var mies = form.Miesiac;
            var rok = form.Rok.Year;
            var sam = form.Samochod;
            var karty = KartaDrogowa.LoadAll(this._session, mies, rok)
                .Where(x => x.Samochod.NrRejestracyjny == sam.NrRejestracyjny).ToList();

            var rozliczenia = new List<Transport.Class.RozliczeniePrzebiegu>();

            try
            {
                // Within a card the running reading starts at the card's departure value and adds
                // each position's Przebieg in collection order: from 1000, positions of 12 and 30
                // give 1012 and 1042. StanPoczPozycja stays 1000 on both rows.
                foreach (var kop in karty)
                {
                    var stanPoczatkowy = kop.StanLicznikaWyjazd;
                    var stanPozycji = stanPoczatkowy;
                    foreach (var item in kop.Pozycje)
                    {
                        stanPozycji += item.Przebieg;
                        var rozliczenie = new Transport.Class.RozliczeniePrzebiegu()
                        {
                            Data = form.DataWydruku,
                            Cel = item.Konto != null ? item.Konto.NumerKonta : "Brak konta",
                            OpisTrasy = item.OpisPrzejazdu,
                            StanPocz = karty.Min(x => x.StanLicznikaWyjazd),
                            StanKonc = karty.Max(x => x.StanLicznikaPowrot),
                            StanPoczPozycja = stanPoczatkowy,
                            StanKoncPozycja = stanPozycji,
                            NrRejestracyjny = kop.Samochod.NrRejestracyjny,
                            Pojemność = kop.Samochod.PojemnośćŚilnika,
                            StawkaKm = kop.Samochod.StawkaZaKmPrzebiegu,
                            DataWyjazdu = item.Data,
                            Kilometry = item.Przebieg,
                            DataMiesicac = new DateTime(rok, (int)mies, 1),
                            DataKarty = kop.Data,
                            Pracownik = kop.Pracownik?.ToString()
                        };
                        rozliczenia.Add(rozliczenie);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Błąd szczegóły: " + ex.Message + " ");
                return;
            }

            var report = new RozliczeniePrzebieguNew();
            report.DataSource = rozliczenia;
            report.RequestParameters = false;
            var pt = new ReportPrintTool(report, false);
            pt.ShowPreviewDialog();

        }

        #region Designer

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem AddButton;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem EditButton;
        private DevExpress.XtraBars.BarLargeButtonItem DeleteButton;
        /// <summary>
        /// Its designer data source is a binding source over KartaDrogowa, but FilterGrid replaces
        /// DataSource with filtered lists of KartaDrogowaDto.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grid;
        /// <summary>
        /// Rows cannot be edited in place; changes go through KartaDrogowaForm. The auto filter row
        /// is shown.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraBars.BarLargeButtonItem zapiszListe;
        private DevExpress.XtraBars.BarLargeButtonItem wyburKolumn;
        private DevExpress.XtraBars.BarLargeButtonItem excel;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Items are added at run time by FillFilter. The selected index serves as the month number
        /// in FilterGrid and is cast to Miesiac by the reports.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit miesiacComboBox;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// ValueMember is Id and DisplayMember is NrRejestracyjny; FillFilter replaces its designer
        /// binding source with the loaded car list.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit samochodSearch;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarLargeButtonItem OdswiezButton;
        /// <summary>
        /// Drop-down container: its own click previews the grid, and its six links open the
        /// settlement reports.
        /// </summary>
        private DevExpress.XtraBars.BarLinkContainerItem drukuj;
        private System.Windows.Forms.BindingSource samochodBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colNrRejestracyjny;
        private DevExpress.XtraGrid.Columns.GridColumn colOpis;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzajPaliwa;
        private DevExpress.XtraGrid.Columns.GridColumn colMarka;
        private DevExpress.XtraGrid.Columns.GridColumn colModel;
        private DevExpress.XtraGrid.Columns.GridColumn colMiejsceGarazowania;
        private DevExpress.XtraGrid.Columns.GridColumn colAktualnyPrzebieg;
        private DevExpress.XtraGrid.Columns.GridColumn colAktualnyStanPaliwa;
        private DevExpress.XtraGrid.Columns.GridColumn colNormaZuzyciaPaliwa;
        private DevExpress.XtraGrid.Columns.GridColumn colNormaZuzyciaPaliwaHds;
        private DevExpress.XtraGrid.Columns.GridColumn colNormaZuzyciaPaliwaNaCykl;
        private DevExpress.XtraGrid.Columns.GridColumn colProcentowyDodatekDoNormy;
        private DevExpress.XtraGrid.Columns.GridColumn colDataOc;
        private DevExpress.XtraGrid.Columns.GridColumn colDataNastepnegoPrzegladu;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzajPrzebiegu;
        private DevExpress.XtraGrid.Columns.GridColumn colDomyslnyPracownik;
        private DevExpress.XtraGrid.Columns.GridColumn colPojemnoscZbiornikaPaliwa;
        private DevExpress.XtraGrid.Columns.GridColumn colKartyDrogowe;
        private DevExpress.XtraGrid.Columns.GridColumn colId1;
        private DevExpress.XtraGrid.Columns.GridColumn colContext;
        private System.Windows.Forms.BindingSource kartaDrogowaBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colMiesiac;
        private DevExpress.XtraGrid.Columns.GridColumn colPracownik;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWyjazdu;
        private DevExpress.XtraGrid.Columns.GridColumn colDataPowrotu;
        private DevExpress.XtraGrid.Columns.GridColumn colStanLicznikaWyjazd;
        private DevExpress.XtraGrid.Columns.GridColumn colStanPaliwaWyjazd;
        private DevExpress.XtraGrid.Columns.GridColumn colStanPaliwaPowrot;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerFakturyTankowania;
        private DevExpress.XtraGrid.Columns.GridColumn colZuzycieNorma;
        private DevExpress.XtraGrid.Columns.GridColumn colZuzycieOszczednosciowe;
        private DevExpress.XtraGrid.Columns.GridColumn colZuzyciePrzekroczone;
        private DevExpress.XtraGrid.Columns.GridColumn colPrzebiegKarty;
        private DevExpress.XtraGrid.Columns.GridColumn colSamochudMarka;
        private DevExpress.XtraGrid.Columns.GridColumn colSamochudRodzajPaliwa;
        private DevExpress.XtraGrid.Columns.GridColumn colSamochudNormaZuzyciaPaliwa;
        private DevExpress.XtraGrid.Columns.GridColumn colSamochudNormaZuzyciaPaliwaHds;
        private DevExpress.XtraGrid.Columns.GridColumn colSamochudRodzajNormaZuzyciaPaliwaNaCykl;
        private DevExpress.XtraGrid.Columns.GridColumn colPozycje;
        private DevExpress.XtraGrid.Columns.GridColumn colData;
        private DevExpress.XtraGrid.Columns.GridColumn colSamochod;
        private DevExpress.XtraGrid.Columns.GridColumn colStanLicznikaPowrot;
        private DevExpress.XtraGrid.Columns.GridColumn colPobranaIloscPaliwa;
        private DevExpress.XtraGrid.Columns.GridColumn colZuzycieRzeczywiste;
        private DevExpress.XtraGrid.Columns.GridColumn colProcentowyDodatekDoNormy1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colContext1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem2;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem3;
        /// <summary>
        /// Holds fixed string years from 2010 to 2030; FilterGrid and the reports parse the
        /// selected string with int.Parse.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit rokComboBox;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;

        /// <summary>
        /// Designer disposal of components. The hosting form's path also waits for the thread and
        /// releases the session, as the public Dispose above does.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Joins the load thread and disposes the session on the container's disposal path as
            // well, so this happens even when the public Dispose is never called.
            if (disposing)
            {
                LoadThread?.Join();
                _session?.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar, filter panel and grid and wires their events; the month combo has
        /// both SelectedValueChanged and EditValueChanged bound to the same handler, and the grid's
        /// double click opens the focused card.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.AddButton = new DevExpress.XtraBars.BarLargeButtonItem();
            this.EditButton = new DevExpress.XtraBars.BarLargeButtonItem();
            this.DeleteButton = new DevExpress.XtraBars.BarLargeButtonItem();
            this.drukuj = new DevExpress.XtraBars.BarLinkContainerItem();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem2 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem3 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.excel = new DevExpress.XtraBars.BarLargeButtonItem();
            this.zapiszListe = new DevExpress.XtraBars.BarLargeButtonItem();
            this.wyburKolumn = new DevExpress.XtraBars.BarLargeButtonItem();
            this.OdswiezButton = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.kartaDrogowaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEdit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiesiac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPracownik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWyjazdu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataPowrotu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStanLicznikaWyjazd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStanPaliwaWyjazd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStanPaliwaPowrot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerFakturyTankowania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZuzycieNorma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZuzycieOszczednosciowe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZuzyciePrzekroczone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrzebiegKarty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSamochudMarka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSamochudRodzajPaliwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSamochudNormaZuzyciaPaliwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSamochudNormaZuzyciaPaliwaHds = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSamochudRodzajNormaZuzyciaPaliwaNaCykl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPozycje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSamochod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStanLicznikaPowrot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPobranaIloscPaliwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZuzycieRzeczywiste = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcentowyDodatekDoNormy1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContext1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.rokComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.samochodSearch = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.samochodBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNrRejestracyjny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRodzajPaliwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiejsceGarazowania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAktualnyPrzebieg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAktualnyStanPaliwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNormaZuzyciaPaliwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNormaZuzyciaPaliwaHds = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNormaZuzyciaPaliwaNaCykl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcentowyDodatekDoNormy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataOc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataNastepnegoPrzegladu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRodzajPrzebiegu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDomyslnyPracownik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPojemnoscZbiornikaPaliwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKartyDrogowe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContext = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.miesiacComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kartaDrogowaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rokComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.samochodSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.samochodBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.miesiacComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar3});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.AddButton,
            this.EditButton,
            this.DeleteButton,
            this.zapiszListe,
            this.wyburKolumn,
            this.excel,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.OdswiezButton,
            this.drukuj,
            this.barLargeButtonItem1,
            this.barLargeButtonItem2,
            this.barLargeButtonItem3,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barButtonItem7});
            this.barManager.MaxItemId = 32;
            this.barManager.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.AddButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.EditButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.DeleteButton),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.drukuj, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.excel),
            new DevExpress.XtraBars.LinkPersistInfo(this.zapiszListe),
            new DevExpress.XtraBars.LinkPersistInfo(this.wyburKolumn),
            new DevExpress.XtraBars.LinkPersistInfo(this.OdswiezButton)});
            this.bar1.Text = "Tools";
            // 
            // AddButton
            // 
            this.AddButton.Caption = "Dodaj";
            this.AddButton.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.AddButton.DropDownEnabled = false;
            this.AddButton.Id = 0;
            this.AddButton.ImageOptions.LargeImage = global::Transport.Properties.Resources.Add;
            this.AddButton.Name = "AddButton";
            this.AddButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddButtonItemClick);
            // 
            // EditButton
            // 
            this.EditButton.Caption = "Otwórz";
            this.EditButton.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.EditButton.Id = 2;
            this.EditButton.ImageOptions.LargeImage = global::Transport.Properties.Resources.Edit;
            this.EditButton.Name = "EditButton";
            this.EditButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EditButtonItemClick);
            // 
            // DeleteButton
            // 
            this.DeleteButton.Caption = "Usuń";
            this.DeleteButton.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.DeleteButton.Id = 3;
            this.DeleteButton.ImageOptions.LargeImage = global::Transport.Properties.Resources.Close;
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DeleteButtonItemClick);
            // 
            // drukuj
            // 
            this.drukuj.Caption = "Drukuj";
            this.drukuj.Id = 21;
            this.drukuj.ImageOptions.Image = global::Transport.Properties.Resources.drukowanie_n;
            this.drukuj.ImageOptions.LargeImage = global::Transport.Properties.Resources.drukowanie_n;
            this.drukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7)});
            this.drukuj.Name = "drukuj";
            this.drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.drukuj_ItemClick);
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.Caption = "Rozliczenie kilometrow konta";
            this.barLargeButtonItem1.Id = 26;
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            this.barLargeButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem1_ItemClick);
            // 
            // barLargeButtonItem2
            // 
            this.barLargeButtonItem2.Caption = "Rozliczenie ilości pobranego paliwa";
            this.barLargeButtonItem2.Id = 27;
            this.barLargeButtonItem2.Name = "barLargeButtonItem2";
            this.barLargeButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem2_ItemClick);
            // 
            // barLargeButtonItem3
            // 
            this.barLargeButtonItem3.Caption = "Rozliczenie kart";
            this.barLargeButtonItem3.Id = 28;
            this.barLargeButtonItem3.Name = "barLargeButtonItem3";
            this.barLargeButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem3_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Rozliczenie przebiegu";
            this.barButtonItem5.Id = 29;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Rozliczenie przebiegu w okresie";
            this.barButtonItem6.Id = 30;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "Rozlicznie przebiegu nowe";
            this.barButtonItem7.Id = 31;
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            // 
            // excel
            // 
            this.excel.Caption = "Eksport do Ms Excel";
            this.excel.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.excel.Id = 11;
            this.excel.ImageOptions.LargeImage = global::Transport.Properties.Resources.excel;
            this.excel.Name = "excel";
            this.excel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExcelItemClick);
            // 
            // zapiszListe
            // 
            this.zapiszListe.Caption = "Zapisz ustawienia";
            this.zapiszListe.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.zapiszListe.Id = 8;
            this.zapiszListe.ImageOptions.LargeImage = global::Transport.Properties.Resources.Zapisz;
            this.zapiszListe.Name = "zapiszListe";
            this.zapiszListe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ZapiszListeItemClick);
            // 
            // wyburKolumn
            // 
            this.wyburKolumn.Caption = "Zarządzanie";
            this.wyburKolumn.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.wyburKolumn.Id = 10;
            this.wyburKolumn.ImageOptions.LargeImage = global::Transport.Properties.Resources.zarzadzanie;
            this.wyburKolumn.Name = "wyburKolumn";
            this.wyburKolumn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WyburKolumnItemClick);
            // 
            // OdswiezButton
            // 
            this.OdswiezButton.Caption = "Odśwież";
            this.OdswiezButton.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.OdswiezButton.Id = 20;
            this.OdswiezButton.ImageOptions.LargeImage = global::Transport.Properties.Resources.wymiana;
            this.OdswiezButton.Name = "OdswiezButton";
            this.OdswiezButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OdswiezButton_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            this.bar3.Visible = false;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(1492, 47);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 793);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1492, 23);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 47);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 746);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1492, 47);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 746);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 13;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Liczniki po legalizacji";
            this.barButtonItem2.Id = 17;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Liczniki legalizacja wygasa za ...";
            this.barButtonItem3.Id = 18;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Zlecenie wymiany wodomierza";
            this.barButtonItem4.Id = 19;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // grid
            // 
            this.grid.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.grid.DataSource = this.kartaDrogowaBindingSource;
            this.grid.Location = new System.Drawing.Point(12, 48);
            this.grid.LookAndFeel.SkinName = "MySkin_Metropolis1";
            this.grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grid.MainView = this.gridView;
            this.grid.MenuManager = this.barManager;
            this.grid.Name = "grid";
            this.grid.Size = new System.Drawing.Size(1468, 686);
            this.grid.TabIndex = 5;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.grid.DoubleClick += new System.EventHandler(this.GridDoubleClick);
            // 
            // kartaDrogowaBindingSource
            // 
            this.kartaDrogowaBindingSource.DataSource = typeof(Transport.Model.Entities.KartaDrogowa);
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEdit,
            this.colStatus,
            this.colMiesiac,
            this.colPracownik,
            this.colDataWyjazdu,
            this.colDataPowrotu,
            this.colStanLicznikaWyjazd,
            this.colStanPaliwaWyjazd,
            this.colStanPaliwaPowrot,
            this.colNumerFakturyTankowania,
            this.colZuzycieNorma,
            this.colZuzycieOszczednosciowe,
            this.colZuzyciePrzekroczone,
            this.colPrzebiegKarty,
            this.colSamochudMarka,
            this.colSamochudRodzajPaliwa,
            this.colSamochudNormaZuzyciaPaliwa,
            this.colSamochudNormaZuzyciaPaliwaHds,
            this.colSamochudRodzajNormaZuzyciaPaliwaNaCykl,
            this.colPozycje,
            this.colData,
            this.colSamochod,
            this.colStanLicznikaPowrot,
            this.colPobranaIloscPaliwa,
            this.colZuzycieRzeczywiste,
            this.colProcentowyDodatekDoNormy1,
            this.colId,
            this.colContext1});
            this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView.GridControl = this.grid;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.CustomSummaryExists += new DevExpress.Data.CustomSummaryExistEventHandler(this.gridView_CustomSummaryExists);
            // 
            // colEdit
            // 
            this.colEdit.FieldName = "Edit";
            this.colEdit.Name = "colEdit";
            // 
            // colStatus
            // 
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 0;
            // 
            // colMiesiac
            // 
            this.colMiesiac.FieldName = "Miesiac";
            this.colMiesiac.Name = "colMiesiac";
            this.colMiesiac.Visible = true;
            this.colMiesiac.VisibleIndex = 2;
            // 
            // colPracownik
            // 
            this.colPracownik.FieldName = "Pracownik";
            this.colPracownik.Name = "colPracownik";
            this.colPracownik.Visible = true;
            this.colPracownik.VisibleIndex = 4;
            // 
            // colDataWyjazdu
            // 
            this.colDataWyjazdu.FieldName = "DataWyjazdu";
            this.colDataWyjazdu.Name = "colDataWyjazdu";
            // 
            // colDataPowrotu
            // 
            this.colDataPowrotu.FieldName = "DataPowrotu";
            this.colDataPowrotu.Name = "colDataPowrotu";
            // 
            // colStanLicznikaWyjazd
            // 
            this.colStanLicznikaWyjazd.FieldName = "StanLicznikaWyjazd";
            this.colStanLicznikaWyjazd.Name = "colStanLicznikaWyjazd";
            this.colStanLicznikaWyjazd.Visible = true;
            this.colStanLicznikaWyjazd.VisibleIndex = 5;
            // 
            // colStanPaliwaWyjazd
            // 
            this.colStanPaliwaWyjazd.FieldName = "StanPaliwaWyjazd";
            this.colStanPaliwaWyjazd.Name = "colStanPaliwaWyjazd";
            this.colStanPaliwaWyjazd.Visible = true;
            this.colStanPaliwaWyjazd.VisibleIndex = 7;
            // 
            // colStanPaliwaPowrot
            // 
            this.colStanPaliwaPowrot.FieldName = "StanPaliwaPowrot";
            this.colStanPaliwaPowrot.Name = "colStanPaliwaPowrot";
            this.colStanPaliwaPowrot.Visible = true;
            this.colStanPaliwaPowrot.VisibleIndex = 8;
            // 
            // colNumerFakturyTankowania
            // 
            this.colNumerFakturyTankowania.FieldName = "NumerFakturyTankowania";
            this.colNumerFakturyTankowania.Name = "colNumerFakturyTankowania";
            this.colNumerFakturyTankowania.Visible = true;
            this.colNumerFakturyTankowania.VisibleIndex = 9;
            // 
            // colZuzycieNorma
            // 
            this.colZuzycieNorma.FieldName = "ZuzycieNorma";
            this.colZuzycieNorma.Name = "colZuzycieNorma";
            // 
            // colZuzycieOszczednosciowe
            // 
            this.colZuzycieOszczednosciowe.FieldName = "ZuzycieOszczednosciowe";
            this.colZuzycieOszczednosciowe.Name = "colZuzycieOszczednosciowe";
            // 
            // colZuzyciePrzekroczone
            // 
            this.colZuzyciePrzekroczone.FieldName = "ZuzyciePrzekroczone";
            this.colZuzyciePrzekroczone.Name = "colZuzyciePrzekroczone";
            // 
            // colPrzebiegKarty
            // 
            this.colPrzebiegKarty.FieldName = "PrzebiegKarty";
            this.colPrzebiegKarty.Name = "colPrzebiegKarty";
            // 
            // colSamochudMarka
            // 
            this.colSamochudMarka.FieldName = "SamochudMarka";
            this.colSamochudMarka.Name = "colSamochudMarka";
            this.colSamochudMarka.OptionsColumn.ReadOnly = true;
            // 
            // colSamochudRodzajPaliwa
            // 
            this.colSamochudRodzajPaliwa.FieldName = "SamochudRodzajPaliwa";
            this.colSamochudRodzajPaliwa.Name = "colSamochudRodzajPaliwa";
            this.colSamochudRodzajPaliwa.OptionsColumn.ReadOnly = true;
            // 
            // colSamochudNormaZuzyciaPaliwa
            // 
            this.colSamochudNormaZuzyciaPaliwa.FieldName = "SamochudNormaZuzyciaPaliwa";
            this.colSamochudNormaZuzyciaPaliwa.Name = "colSamochudNormaZuzyciaPaliwa";
            this.colSamochudNormaZuzyciaPaliwa.OptionsColumn.ReadOnly = true;
            // 
            // colSamochudNormaZuzyciaPaliwaHds
            // 
            this.colSamochudNormaZuzyciaPaliwaHds.FieldName = "SamochudNormaZuzyciaPaliwaHds";
            this.colSamochudNormaZuzyciaPaliwaHds.Name = "colSamochudNormaZuzyciaPaliwaHds";
            this.colSamochudNormaZuzyciaPaliwaHds.OptionsColumn.ReadOnly = true;
            // 
            // colSamochudRodzajNormaZuzyciaPaliwaNaCykl
            // 
            this.colSamochudRodzajNormaZuzyciaPaliwaNaCykl.FieldName = "SamochudRodzajNormaZuzyciaPaliwaNaCykl";
            this.colSamochudRodzajNormaZuzyciaPaliwaNaCykl.Name = "colSamochudRodzajNormaZuzyciaPaliwaNaCykl";
            this.colSamochudRodzajNormaZuzyciaPaliwaNaCykl.OptionsColumn.ReadOnly = true;
            // 
            // colPozycje
            // 
            this.colPozycje.FieldName = "Pozycje";
            this.colPozycje.Name = "colPozycje";
            // 
            // colData
            // 
            this.colData.FieldName = "Data";
            this.colData.Name = "colData";
            this.colData.Visible = true;
            this.colData.VisibleIndex = 1;
            // 
            // colSamochod
            // 
            this.colSamochod.FieldName = "Samochod";
            this.colSamochod.Name = "colSamochod";
            this.colSamochod.Visible = true;
            this.colSamochod.VisibleIndex = 3;
            // 
            // colStanLicznikaPowrot
            // 
            this.colStanLicznikaPowrot.FieldName = "StanLicznikaPowrot";
            this.colStanLicznikaPowrot.Name = "colStanLicznikaPowrot";
            this.colStanLicznikaPowrot.Visible = true;
            this.colStanLicznikaPowrot.VisibleIndex = 6;
            // 
            // colPobranaIloscPaliwa
            // 
            this.colPobranaIloscPaliwa.FieldName = "PobranaIloscPaliwa";
            this.colPobranaIloscPaliwa.Name = "colPobranaIloscPaliwa";
            // 
            // colZuzycieRzeczywiste
            // 
            this.colZuzycieRzeczywiste.FieldName = "ZuzycieRzeczywiste";
            this.colZuzycieRzeczywiste.Name = "colZuzycieRzeczywiste";
            // 
            // colProcentowyDodatekDoNormy1
            // 
            this.colProcentowyDodatekDoNormy1.FieldName = "ProcentowyDodatekDoNormy";
            this.colProcentowyDodatekDoNormy1.Name = "colProcentowyDodatekDoNormy1";
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colContext1
            // 
            this.colContext1.FieldName = "Context";
            this.colContext1.Name = "colContext1";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.grid);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 47);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1492, 746);
            this.layoutControl1.TabIndex = 10;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.rokComboBox);
            this.panelControl1.Controls.Add(this.samochodSearch);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.miesiacComboBox);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Location = new System.Drawing.Point(12, 12);
            this.panelControl1.LookAndFeel.SkinName = "MySkin_Metropolis1";
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.MaximumSize = new System.Drawing.Size(0, 32);
            this.panelControl1.MinimumSize = new System.Drawing.Size(0, 32);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1468, 32);
            this.panelControl1.TabIndex = 6;
            // 
            // rokComboBox
            // 
            this.rokComboBox.Location = new System.Drawing.Point(755, 7);
            this.rokComboBox.MenuManager = this.barManager;
            this.rokComboBox.Name = "rokComboBox";
            this.rokComboBox.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.rokComboBox.Properties.AutoComplete = false;
            this.rokComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rokComboBox.Properties.Items.AddRange(new object[] {
            "2010",
            "2011",
            "2012",
            "2013",
            "2014",
            "2015",
            "2016",
            "2017",
            "2018",
            "2019",
            "2020",
            "2021",
            "2022",
            "2023",
            "2024",
            "2025",
            "2026",
            "2027",
            "2028",
            "2029",
            "2030"});
            this.rokComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rokComboBox.Size = new System.Drawing.Size(100, 20);
            this.rokComboBox.TabIndex = 4;
            this.rokComboBox.SelectedValueChanged += new System.EventHandler(this.rokComboBox_SelectedValueChanged);
            // 
            // samochodSearch
            // 
            this.samochodSearch.Location = new System.Drawing.Point(151, 7);
            this.samochodSearch.MenuManager = this.barManager;
            this.samochodSearch.Name = "samochodSearch";
            this.samochodSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.samochodSearch.Properties.DataSource = this.samochodBindingSource;
            this.samochodSearch.Properties.DisplayMember = "NrRejestracyjny";
            this.samochodSearch.Properties.PopupView = this.searchLookUpEdit1View;
            this.samochodSearch.Properties.ValueMember = "Id";
            this.samochodSearch.Size = new System.Drawing.Size(357, 20);
            this.samochodSearch.TabIndex = 3;
            this.samochodSearch.EditValueChanged += new System.EventHandler(this.samochodSearch_EditValueChanged);
            // 
            // samochodBindingSource
            // 
            this.samochodBindingSource.DataSource = typeof(Transport.Model.Entities.Samochod);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNrRejestracyjny,
            this.colOpis,
            this.colRodzajPaliwa,
            this.colMarka,
            this.colModel,
            this.colMiejsceGarazowania,
            this.colAktualnyPrzebieg,
            this.colAktualnyStanPaliwa,
            this.colNormaZuzyciaPaliwa,
            this.colNormaZuzyciaPaliwaHds,
            this.colNormaZuzyciaPaliwaNaCykl,
            this.colProcentowyDodatekDoNormy,
            this.colDataOc,
            this.colDataNastepnegoPrzegladu,
            this.colRodzajPrzebiegu,
            this.colDomyslnyPracownik,
            this.colPojemnoscZbiornikaPaliwa,
            this.colKartyDrogowe,
            this.colId1,
            this.colContext});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsBehavior.Editable = false;
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.searchLookUpEdit1View.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colNormaZuzyciaPaliwaNaCykl, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colNrRejestracyjny
            // 
            this.colNrRejestracyjny.FieldName = "NrRejestracyjny";
            this.colNrRejestracyjny.Name = "colNrRejestracyjny";
            this.colNrRejestracyjny.Visible = true;
            this.colNrRejestracyjny.VisibleIndex = 0;
            // 
            // colOpis
            // 
            this.colOpis.FieldName = "Opis";
            this.colOpis.Name = "colOpis";
            // 
            // colRodzajPaliwa
            // 
            this.colRodzajPaliwa.FieldName = "RodzajPaliwa";
            this.colRodzajPaliwa.Name = "colRodzajPaliwa";
            // 
            // colMarka
            // 
            this.colMarka.FieldName = "Marka";
            this.colMarka.Name = "colMarka";
            this.colMarka.Visible = true;
            this.colMarka.VisibleIndex = 1;
            // 
            // colModel
            // 
            this.colModel.FieldName = "Model";
            this.colModel.Name = "colModel";
            // 
            // colMiejsceGarazowania
            // 
            this.colMiejsceGarazowania.FieldName = "MiejsceGarazowania";
            this.colMiejsceGarazowania.Name = "colMiejsceGarazowania";
            // 
            // colAktualnyPrzebieg
            // 
            this.colAktualnyPrzebieg.FieldName = "AktualnyPrzebieg";
            this.colAktualnyPrzebieg.Name = "colAktualnyPrzebieg";
            // 
            // colAktualnyStanPaliwa
            // 
            this.colAktualnyStanPaliwa.FieldName = "AktualnyStanPaliwa";
            this.colAktualnyStanPaliwa.Name = "colAktualnyStanPaliwa";
            // 
            // colNormaZuzyciaPaliwa
            // 
            this.colNormaZuzyciaPaliwa.FieldName = "NormaZuzyciaPaliwa";
            this.colNormaZuzyciaPaliwa.Name = "colNormaZuzyciaPaliwa";
            // 
            // colNormaZuzyciaPaliwaHds
            // 
            this.colNormaZuzyciaPaliwaHds.FieldName = "NormaZuzyciaPaliwaHds";
            this.colNormaZuzyciaPaliwaHds.Name = "colNormaZuzyciaPaliwaHds";
            // 
            // colNormaZuzyciaPaliwaNaCykl
            // 
            this.colNormaZuzyciaPaliwaNaCykl.FieldName = "NormaZuzyciaPaliwaNaCykl";
            this.colNormaZuzyciaPaliwaNaCykl.Name = "colNormaZuzyciaPaliwaNaCykl";
            // 
            // colProcentowyDodatekDoNormy
            // 
            this.colProcentowyDodatekDoNormy.FieldName = "ProcentowyDodatekDoNormy";
            this.colProcentowyDodatekDoNormy.Name = "colProcentowyDodatekDoNormy";
            // 
            // colDataOc
            // 
            this.colDataOc.FieldName = "DataOc";
            this.colDataOc.Name = "colDataOc";
            // 
            // colDataNastepnegoPrzegladu
            // 
            this.colDataNastepnegoPrzegladu.FieldName = "DataNastepnegoPrzegladu";
            this.colDataNastepnegoPrzegladu.Name = "colDataNastepnegoPrzegladu";
            // 
            // colRodzajPrzebiegu
            // 
            this.colRodzajPrzebiegu.FieldName = "RodzajPrzebiegu";
            this.colRodzajPrzebiegu.Name = "colRodzajPrzebiegu";
            // 
            // colDomyslnyPracownik
            // 
            this.colDomyslnyPracownik.FieldName = "DomyslnyPracownik";
            this.colDomyslnyPracownik.Name = "colDomyslnyPracownik";
            // 
            // colPojemnoscZbiornikaPaliwa
            // 
            this.colPojemnoscZbiornikaPaliwa.FieldName = "PojemnoscZbiornikaPaliwa";
            this.colPojemnoscZbiornikaPaliwa.Name = "colPojemnoscZbiornikaPaliwa";
            // 
            // colKartyDrogowe
            // 
            this.colKartyDrogowe.FieldName = "KartyDrogowe";
            this.colKartyDrogowe.Name = "colKartyDrogowe";
            // 
            // colId1
            // 
            this.colId1.FieldName = "Id";
            this.colId1.Name = "colId1";
            // 
            // colContext
            // 
            this.colContext.FieldName = "Context";
            this.colContext.Name = "colContext";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(5, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(128, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Wyświetl karty samochodu";
            // 
            // miesiacComboBox
            // 
            this.miesiacComboBox.Location = new System.Drawing.Point(583, 7);
            this.miesiacComboBox.MenuManager = this.barManager;
            this.miesiacComboBox.Name = "miesiacComboBox";
            this.miesiacComboBox.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.miesiacComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.miesiacComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.miesiacComboBox.Size = new System.Drawing.Size(166, 20);
            this.miesiacComboBox.TabIndex = 1;
            this.miesiacComboBox.SelectedValueChanged += new System.EventHandler(this.miesiacComboBox_EditValueChanged);
            this.miesiacComboBox.EditValueChanged += new System.EventHandler(this.miesiacComboBox_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(533, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(34, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Miesiąc";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1492, 746);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.grid;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 36);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1472, 690);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.panelControl1;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1472, 36);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // GridKartyDrogowe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "GridKartyDrogowe";
            this.Size = new System.Drawing.Size(1492, 816);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kartaDrogowaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rokComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.samochodSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.samochodBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.miesiacComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }

}
