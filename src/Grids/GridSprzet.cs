/*
 * A WinForms control that lists equipment rows (SprzetDto) in a DevExpress grid, read through one
 * NHibernate session opened in the constructor and kept until disposal. OnLoad starts FillGrid on
 * a background thread, which loads the list and hands it to FillGridExtracted on the UI thread
 * through BeginInvoke; the control stays disabled until that runs. Toolbar handlers add, edit,
 * delete, print, export to Excel and save the user's grid layout, and add and delete reload the
 * list through FillGrid. A custom-summary handler hides the row-count summary at a group level
 * grouped by Id.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using NHibernate;
using Soneta.Business.Forms.Folders;
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Transport.Class;
using Transport.Forms;
using Transport.Model.Class;
using Transport.Model.Dto;
using Transport.Model.Entities;

namespace Transport.Grids
{

    public partial class GridSprzet : CustomView, IGrid, IDisposable
    {
        /// <summary>
        /// Layout settings for the current user and SprzetDto type; null until one is found in the
        /// database or first saved, and then reused so later saves update the same object.
        /// </summary>
        private UstawieniaGrid _ustawienia;
        /// <summary>
        /// Shared by the loading thread, the handlers and Dispose, which disposes it only after
        /// joining LoadThread.
        /// </summary>
        private readonly ISession _session;

        /// <summary>
        /// Set by OnLoad and joined on disposal so the session is not disposed while a load is
        /// still running.
        /// </summary>
        public Thread LoadThread { get; set; }
        public GridSprzet()
        {
            InitializeComponent();
            _session = DataConnector.Instance.OpenSession();
            // The grid has no data yet; FillGridExtracted re-enables the control once the list is
            // bound.
            Enabled = false;
        }
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);

            // BeginInvoke in FillGrid needs a window handle, so no load is started without one.
            if (!IsHandleCreated) { return; }

            lock (this)
            {
                LoadThread = new Thread(FillGrid);
                LoadThread.Start();
            }
        }

        private void FillGrid()
        {
            // The lock on this serialises loads, so a reload from a button waits for a running
            // background load to finish.
            lock (this)
            {
                // Runs on the calling thread: the background thread when started from OnLoad, the
                // UI thread when called after add or delete.
                var sprzety = Sprzet.LoadAll(_session);

                this.BeginInvoke((EventHandler)delegate     // Marshal to main thread
                {
                    // Queued on the UI thread, so after add or delete the grid updates only once
                    // the click handler has returned.
                    FillGridExtracted(sprzety);
                });
            }

        }

        private void FillGridExtracted(System.Collections.Generic.List<SprzetDto> sprzety)
        {
            grid.DataSource = sprzety;
            // Looks up the saved layout by the current user's id and the full type name of
            // SprzetDto, the same key ZapiszListeItemClick saves under.
            _ustawienia = UstawieniaGrid.SGetById(Config.Instance.User.Id, typeof(SprzetDto).ToString(), _session);
            if (_ustawienia != null)
            {
                using (Stream layout = new MemoryStream(_ustawienia.PlikXml))
                {
                    layout.Seek(0, SeekOrigin.Begin);
                    // Restoring a layout can replace the footer settings, so the lines below turn
                    // the footer menu and footers back on.
                    gridView.RestoreLayoutFromStream(layout);
                }
                gridView.OptionsMenu.EnableFooterMenu = true;
                gridView.OptionsView.ShowFooter = true;
                gridView.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
            }

            // The count item is added on the first fill; reloads after add or delete keep it.
            if (gridView.GroupSummary.Count == 0)
            {
                var item = gridView.GroupSummary.Add();
                item.FieldName = "Id";
                item.SummaryType = SummaryItemType.Count;
                // Tag 1 marks this count item for gridView_CustomSummaryExists, which hides it on
                // levels grouped by Id.
                item.Tag = 1;
                item.DisplayFormat = "  ( Ilość wierszy = {0} )";
            }

            foreach (GridColumn column in gridView.Columns)
            {
                // Typing in the auto-filter row then matches any part of a cell's text rather than
                // only its start.
                column.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            }

            Enabled = true;
        }

        private void AddButtonItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TransportSplashScreenManager.Show();
            using (var f = new SprzetForm())
            { 
                f.ShowDialog();                
                // The list is reloaded whatever the dialog returned.
                FillGrid();
            }
        }

        private void EditButtonItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var selectedSprzet = gridView.GetFocusedRow() as SprzetDto;

            try
            {
                if (selectedSprzet == null) return;
                TransportSplashScreenManager.Show();
                using (var f = new SprzetForm(selectedSprzet.Id))
                {
                    // Only an OK result reloads the edited row; Refresh updates the DTO in place,
                    // and RefreshDataSource redraws it without reloading the whole list.
                    if (f.ShowDialog() != DialogResult.OK) return;
                    selectedSprzet.Refresh(_session);
                    grid.RefreshDataSource();
                }

            }
            catch (System.Exception ex)
            {
                // The splash shown before the form is closed here so the error box is not left
                // behind it.
                TransportSplashScreenManager.Close();
                XtraMessageBox.Show("Błąd szczegóły: " + ex.Message + " ");
            }

        }

        private void DeleteButtonItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            var selectedSprzet = gridView.GetFocusedRow() as SprzetDto;
            if (selectedSprzet == null) return;
            try
            {
                // The entity behind the DTO is deleted through the shared session, and the list is
                // then fully reloaded; any failure is shown as a warning and the grid is left
                // unchanged.
                selectedSprzet.Sprzet.Delete(_session);
                FillGrid();
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show("Błąd podczas usuwania. Szczegóły: " + ex.Message, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        private void drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PrintableComponentLink printableComponentLink1 = new PrintableComponentLink(new PrintingSystem());
            printableComponentLink1.Component = grid;

            printableComponentLink1.Landscape = true;
            printableComponentLink1.CreateMarginalHeaderArea += new CreateAreaEventHandler(Link_CreateMarginalHeaderArea1);
            // The paper size is set before CreateDocument, so the document is built on A4.
            printableComponentLink1.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            // CreateDocument raises CreateMarginalHeaderArea, which draws the title at the top of
            // each page.
            printableComponentLink1.CreateDocument();
            printableComponentLink1.ShowPreview();
        }

        private void Link_CreateMarginalHeaderArea1(object sender, CreateAreaEventArgs e)
        {
            e.Graph.StringFormat = new BrickStringFormat(DevExpress.Drawing.DXStringAlignment.Center);
            e.Graph.Font = new Font("Tahoma", 14, FontStyle.Bold);
            // The title box spans the full printable page width and is 50 units high.
            RectangleF rec = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString("Wydruk danych", Color.Black, rec, BorderSide.None);
        }

        private void ExcelItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The file always goes to the user's desktop as Export.xlsx.
            String path = Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "Export.xlsx");
            try
            {
                gridView.ExportToXlsx(path, new XlsxExportOptions(TextExportMode.Text));
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show("Błąd szczegóły: " + ex.Message + " ");
                // Returning here keeps the shell from trying to open a file that was not written.
                return;
            }
            // UseShellExecute lets the system open the workbook in whatever program is registered
            // for .xlsx.
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(path) { UseShellExecute = true });
        }

        private void ZapiszListeItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (_ustawienia == null) _ustawienia = new UstawieniaGrid();
                _ustawienia.NazwaTypu = typeof(SprzetDto).ToString();
                _ustawienia.User = ModelBase.SGetById<Model.Entities.User>(Config.Instance.User.Id, _session);
                using (Stream layout = new MemoryStream())
                {
                    gridView.SaveLayoutToStream(layout);
                    layout.Seek(0, SeekOrigin.Begin);
                    var reader = new StreamReader(layout);
                    // The layout bytes are read back as text and re-encoded as UTF-8 before they
                    // are stored in PlikXml.
                    _ustawienia.PlikXml = Encoding.UTF8.GetBytes(reader.ReadToEnd());
                }
                _ustawienia.Save(_session);

            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show("Błąd szczegóły: " + ex.Message + " ");
            }

        }

        private void WyburKolumnItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView.ShowCustomization();
        }

        private void GridDoubleClick(object sender, System.EventArgs e)
        {
            var selectedSprzet = gridView.GetFocusedRow() as SprzetDto;
            if (selectedSprzet == null) return;
            TransportSplashScreenManager.Show();
            using (var f = new SprzetForm(selectedSprzet.Id))
            {
                if (f.ShowDialog() != DialogResult.OK) return;
                selectedSprzet.Refresh(_session);
                grid.RefreshDataSource();
            }

        }

        #region Grupowacze Summary
        private void gridView_CustomSummaryExists(object sender, CustomSummaryExistEventArgs e)
        {
            GridView view = sender as GridView;
            // Convert.ToInt32 turns a null Tag into 0, so summary items without a tag never match
            // the check below.
            int tag = Convert.ToInt32((e.Item as DevExpress.XtraGrid.GridSummaryItem)?.Tag);
            // e.GroupLevel indexes the grouped columns, so level 0 is the outermost grouping; a
            // total summary has level -1 and no column.
            GridColumn column = e.GroupLevel < 0 ? null : view?.GroupedColumns[e.GroupLevel];

            // Total summaries and unresolved columns keep their default.
            if (column == null)
                return;

            // Grouping by Id puts every row in its own group, so the row-count summary there would
            // always show one.
            if (column.FieldName == "Id" && tag == 1)
                e.Exists = false;

        }

        #endregion
        /// <summary>
        /// Waits for a running load, disposes the session, then the control itself; the designer Dispose(bool)
        /// releases the components and, on the hosting form's path, the session too.
        /// </summary>
        public void Dispose()
        {
            LoadThread?.Join();
            _session?.Dispose();
            base.Dispose();
            // The finalizer is not needed after explicit disposal.
            GC.SuppressFinalize(this);
        }

        ~GridSprzet()
        {
            // With disposing false the designer Dispose neither joins LoadThread nor disposes the
            // session; only the base cleanup runs.
            Dispose(false);
        }

    }
}
