/*
 * A user control that shows every Konto record in a DevExpress grid, with a toolbar to add, open,
 * delete, print, export to Excel, save the layout and pick columns. OnLoad starts a background
 * thread that runs FillGrid; FillGrid queries the records through the session opened in the
 * constructor and posts the binding, layout restore and summary setup to the UI thread with
 * BeginInvoke. That one session is shared by loading, row refresh after editing, deletion and
 * layout saving. The layout is stored as an UstawieniaGrid record keyed by the user id and the
 * KontoDto type name; FillGrid reads it and the save button writes it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using NHibernate;
using Soneta.Business.Forms.Folders;
using Transport.Class;
using Transport.Forms;
using Transport.Model.Dto;
using Transport.Model.Entities;

namespace Transport.Grids
{
    public class GridKonta : CustomView, IGrid, IDisposable
    {
        /// <summary>
        /// Layout record for the current user: null until FillGrid finds one or
        /// ZapiszListeItemClick creates one, then reused by every later save.
        /// </summary>
        UstawieniaGrid _ustawienia;
        /// <summary>
        /// One session for the control's whole life; it is disposed only after a running load
        /// thread has been joined.
        /// </summary>
        private readonly ISession _session;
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
        private GridControl grid;
        private GridView gridView;
        private BarLargeButtonItem drukuj;
        private BarLargeButtonItem zapiszListe;
        private BarLargeButtonItem wyburKolumn;
        private BarLargeButtonItem excel;
        private BarButtonItem barButtonItem1;

        public GridKonta()
        {
            InitializeComponent();
            _session = Model.Class.DataConnector.Instance.OpenSession();
            // The control stays disabled until the first UI callback queued by FillGrid sets
            // Enabled, so the toolbar cannot be used before data is bound.
            Enabled = false;
        }
        public Thread LoadThread { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // FillGrid ends in BeginInvoke, which needs a window handle; without one no load is
            // started.
            if (!IsHandleCreated) return;

            lock (this)
            {
                // The thread is started while this lock is held, so FillGrid, which takes the same
                // lock, waits until OnLoad has assigned LoadThread.
                LoadThread = new Thread(FillGrid);
                LoadThread.Start();
            }
        }

        /// <summary>
        /// Runs on the OnLoad thread, and directly on the UI thread after an add or a delete; in
        /// both cases the query runs on the calling thread and every control change is made inside
        /// the BeginInvoke callback.
        /// </summary>
        private void FillGrid()
        {
            lock (this)
            {
                var list = Model.Entities.Konto.LoadAll(_session);
                // Each call queues one more callback; only the first one adds the group summary
                // item, so repeated reloads keep a single one.
                this.BeginInvoke(new EventHandler((_, _) =>
                {
                    // Each reload binds a new list in place of the previous one.
                    grid.DataSource = list;

                    // Same key that ZapiszListeItemClick saves under, so a layout saved by this
                    // user is found on the next load.
                    _ustawienia =
                        UstawieniaGrid.SGetById(Config.Instance.User.Id, typeof(KontoDto).ToString(), _session);

                    if (_ustawienia != null)
                    {
                        // PlikXml holds the UTF-8 layout bytes written by ZapiszListeItemClick.
                        using (Stream stream = new MemoryStream(_ustawienia.PlikXml))
                        {
                            stream.Seek(0, SeekOrigin.Begin);
                            gridView.RestoreLayoutFromStream(stream);
                        }

                        // These footer options are set only when a saved layout was found.
                        gridView.OptionsMenu.EnableFooterMenu = true;
                        gridView.OptionsView.ShowFooter = true;
                        gridView.OptionsView.GroupFooterShowMode =
                            DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
                    }

                    if (gridView.GroupSummary.Count == 0)
                    {
                        GridGroupSummaryItem item = gridView.GroupSummary.Add();
                        item.FieldName = "Id"; //field to summarize
                        item.SummaryType = DevExpress.Data.SummaryItemType.Count; //summary type
                        item.Tag = 1; //identifier
                        item.DisplayFormat = "  ( Ilość wierszy = {0} )";
                    }
                    // Runs on every reload, after any restored layout, so every column filters by
                    // Contains.
                    foreach (GridColumn column in gridView.Columns)
                    {
                        column.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
                    }

                    Enabled = true;
                }));
            }
        }

        private void AddButtonItemClick(object sender, ItemClickEventArgs e)
        {
            TransportSplashScreenManager.Show();
            using (KontoForm form = new KontoForm())
            {
                form.ShowDialog();
                // The list is reloaded whatever the dialog returned.
                FillGrid();
            }
        }

        private void EditButtonItemClick(object sender, ItemClickEventArgs e)
        {
            KontoDto row = gridView.GetFocusedRow() as KontoDto;
            try
            {
                if (row == null) return;
                TransportSplashScreenManager.Show();

                using (KontoForm form = new KontoForm(row.Id))
                {
                    // On cancel nothing is refreshed; on OK only the focused row is reloaded from
                    // the session and the grid repainted, without a full reload.
                    if (form.ShowDialog() != DialogResult.OK) return;

                    row.Refresh(_session);
                    grid.RefreshDataSource();
                }
            }
            catch (Exception ex)
            {
                // The splash screen is closed here only on the error path.
                TransportSplashScreenManager.Close();
                XtraMessageBox.Show("Błąd szczegóły: " + ex.Message + " ");
            }
        }

        private void DeleteButtonItemClick(object sender, ItemClickEventArgs e)
        {
            KontoDto row = gridView.GetFocusedRow() as KontoDto;
            if (row == null) return;
            try
            {
                // On success the whole list is reloaded; if the delete throws, the list is left as
                // it was and a warning is shown.
                row.Konto.Delete(_session);
                FillGrid();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Błąd podczas usuwania. Szczegóły: " + ex.Message, "Uwaga",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }


        private void drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintableComponentLink printableComponentLink1 =
                new PrintableComponentLink(new PrintingSystem())
                {
                    Component = grid,
                    Landscape = true
                };

            printableComponentLink1.CreateMarginalHeaderArea += Link_CreateMarginalHeaderArea1;
            // The paper size is set before CreateDocument, so the document is built on A4.
            printableComponentLink1.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            printableComponentLink1.CreateDocument();
            printableComponentLink1.ShowPreview();
        }

        void Link_CreateMarginalHeaderArea1(object sender, CreateAreaEventArgs e)
        {
            e.Graph.StringFormat = new BrickStringFormat(DXStringAlignment.Center);
            e.Graph.Font = new Font("Tahoma", 14, FontStyle.Bold);

            // A band 50 units high across the full printable width, with the title centred in it.
            RectangleF r = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString("Wydruk danych", Color.Black, r, BorderSide.None);
        }

        private void ExcelItemClick(object sender, ItemClickEventArgs e)
        {
            // Fixed file name on the desktop, so each export overwrites the previous one.
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "Export.xlsx");
            try
            {
                gridView.ExportToXlsx(path, new XlsxExportOptions(TextExportMode.Text));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Błąd szczegóły: " + ex.Message + " ");
                return;
            }
            // Reached only after a successful export; shell execution opens the file with its
            // associated program.
            Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
            
        }

        private void ZapiszListeItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The record loaded by FillGrid is reused, so the save is applied to that object
                // rather than to a second one.
                if (_ustawienia == null)
                {
                    _ustawienia = new UstawieniaGrid();
                }

                _ustawienia.NazwaTypu = typeof(KontoDto).ToString();
                _ustawienia.User = UstawieniaGrid.SGetById<User>(Config.Instance.User.Id, _session);

                using (Stream stream = new MemoryStream())
                {
                    gridView.SaveLayoutToStream(stream);
                    // The stream is rewound before reading; otherwise the reader would start at
                    // the end and read nothing.
                    stream.Seek(0, SeekOrigin.Begin);
                    StreamReader reader = new StreamReader(stream);
                    // The layout is read back as text and stored as UTF-8 bytes, the form FillGrid
                    // passes to RestoreLayoutFromStream.
                    _ustawienia.PlikXml = new UTF8Encoding().GetBytes(reader.ReadToEnd());
                }

                _ustawienia.Save(_session);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Błąd szczegóły: " + ex.Message + " ");
            }
        }

        private void WyburKolumnItemClick(object sender, ItemClickEventArgs e)
        {
            gridView.ShowCustomization();
        }

        private void GridDoubleClick(object sender, EventArgs e)
        {
            KontoDto row = gridView.GetFocusedRow() as KontoDto;
            if (row == null) return;
            TransportSplashScreenManager.Show();

            using (KontoForm form = new KontoForm(row.Id))
            {
                if (form.ShowDialog() != DialogResult.OK) return;
                row.Refresh(_session);
                grid.RefreshDataSource();
            }
        }

        private void gridView_CustomSummaryExists(object sender, CustomSummaryExistEventArgs e)
        {
            GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Tag 1 marks the row-count summary added in FillGrid; a missing Tag converts to 0.
            int identifier =
                Convert.ToInt32((e.Item as GridSummaryItem)?.Tag); //numeric identifier of the summary
            // GroupedColumns is indexed by the group level being summarised; a total summary has
            // level -1 and no column.
            GridColumn column = e.GroupLevel < 0 ? null : view?.GroupedColumns[e.GroupLevel];
            if (column == null) return;

            // Example: grouped by Id, the count summary is hidden at that level; grouped by any
            // other column it shows as "( Ilość wierszy = n )".
            if (column.FieldName == "Id" && identifier == 1) //If the identifier is 1...
                e.Exists = false; //..hide this summary and all its identical summaries on other levels
        }

        public void Dispose()
        {
            // The session is closed here and in Dispose(bool), the path that the hosting form takes,
            // after a running load has ended; the finalizer does not touch it. Then the control itself is disposed.
            LoadThread?.Join();
            _session?.Dispose();
            base.Dispose();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Passes false, so the session and components are left alone and only the base cleanup
        /// runs.
        /// </summary>
        ~GridKonta() { Dispose(false); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing)
            {
                // Waits for a running load first, so the session is not disposed while FillGrid is
                // still querying through it.
                LoadThread?.Join();
                _session?.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar and grid and wires each button's ItemClick and the grid's DoubleClick
        /// to the handlers above; the grid is read-only and shows a footer.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            barManager = new BarManager(components);
            bar1 = new Bar();
            AddButton = new BarLargeButtonItem();
            EditButton = new BarLargeButtonItem();
            DeleteButton = new BarLargeButtonItem();
            drukuj = new BarLargeButtonItem();
            excel = new BarLargeButtonItem();
            zapiszListe = new BarLargeButtonItem();
            wyburKolumn = new BarLargeButtonItem();
            bar3 = new Bar();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            barButtonItem1 = new BarButtonItem();
            grid = new GridControl();
            gridView = new GridView();
            ((System.ComponentModel.ISupportInitialize)barManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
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
            barManager.Items.AddRange(new BarItem[] { AddButton, EditButton, DeleteButton, drukuj, zapiszListe, wyburKolumn, excel, barButtonItem1 });
            barManager.MaxItemId = 15;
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
                new LinkPersistInfo(drukuj),
                new LinkPersistInfo(excel),
                new LinkPersistInfo(zapiszListe),
                new LinkPersistInfo(wyburKolumn)
            });
            bar1.Text = "Tools";
            // 
            // AddButton
            // 
            AddButton.Caption = "Dodaj";
            AddButton.CaptionAlignment = BarItemCaptionAlignment.Right;
            AddButton.DropDownEnabled = false;
            AddButton.Id = 0;
            AddButton.LargeGlyph = Transport.Properties.Resources.Add;
            AddButton.Name = "AddButton";
            AddButton.ItemClick += AddButtonItemClick;
            // 
            // EditButton
            // 
            EditButton.Caption = "Otwórz";
            EditButton.CaptionAlignment = BarItemCaptionAlignment.Right;
            EditButton.Id = 2;
            EditButton.LargeGlyph = Transport.Properties.Resources.Edit;
            EditButton.Name = "EditButton";
            EditButton.ItemClick += EditButtonItemClick;
            // 
            // DeleteButton
            // 
            DeleteButton.Caption = "Usuń";
            DeleteButton.CaptionAlignment = BarItemCaptionAlignment.Right;
            DeleteButton.Id = 3;
            DeleteButton.LargeGlyph = Transport.Properties.Resources.Close;
            DeleteButton.Name = "DeleteButton";
            DeleteButton.ItemClick += DeleteButtonItemClick;
            // 
            // drukuj
            // 
            drukuj.Caption = "Drukuj";
            drukuj.CaptionAlignment = BarItemCaptionAlignment.Right;
            drukuj.Id = 6;
            drukuj.LargeGlyph = Transport.Properties.Resources.drukuj;
            drukuj.Name = "drukuj";
            drukuj.ItemClick += drukuj_ItemClick;
            // 
            // excel
            // 
            excel.Caption = "Eksport do Ms Excel";
            excel.CaptionAlignment = BarItemCaptionAlignment.Right;
            excel.Id = 11;
            excel.LargeGlyph = Transport.Properties.Resources.excel;
            excel.Name = "excel";
            excel.ItemClick += ExcelItemClick;
            // 
            // zapiszListe
            // 
            zapiszListe.Caption = "Zapisz ustawienia";
            zapiszListe.CaptionAlignment = BarItemCaptionAlignment.Right;
            zapiszListe.Id = 8;
            zapiszListe.LargeGlyph = Transport.Properties.Resources.Zapisz;
            zapiszListe.Name = "zapiszListe";
            zapiszListe.ItemClick += ZapiszListeItemClick;
            // 
            // wyburKolumn
            // 
            wyburKolumn.Caption = "Zarządzanie";
            wyburKolumn.CaptionAlignment = BarItemCaptionAlignment.Right;
            wyburKolumn.Id = 10;
            wyburKolumn.LargeGlyph = Transport.Properties.Resources.zarzadzanie;
            wyburKolumn.Name = "wyburKolumn";
            wyburKolumn.ItemClick += WyburKolumnItemClick;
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
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Size = new Size(1492, 47);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 793);
            barDockControlBottom.Size = new Size(1492, 23);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 47);
            barDockControlLeft.Size = new Size(0, 746);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new Point(1492, 47);
            barDockControlRight.Size = new Size(0, 746);
            // 
            // barButtonItem1
            // 
            barButtonItem1.Caption = "barButtonItem1";
            barButtonItem1.Id = 13;
            barButtonItem1.Name = "barButtonItem1";
            // 
            // grid
            // 
            grid.AllowRestoreSelectionAndFocusedRow = DefaultBoolean.True;
            grid.Dock = System.Windows.Forms.DockStyle.Fill;
            grid.Location = new Point(0, 47);
            grid.LookAndFeel.SkinName = "MySkin_Metropolis1";
            grid.LookAndFeel.UseDefaultLookAndFeel = false;
            grid.MainView = gridView;
            grid.Name = "grid";
            grid.Size = new Size(1492, 746);
            grid.TabIndex = 5;
            grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            grid.DoubleClick += GridDoubleClick;
            // 
            // gridView
            // 
            gridView.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridView.GridControl = grid;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.AutoSelectAllInEditor = false;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowFooter = true;
            gridView.CustomSummaryExists += gridView_CustomSummaryExists;
            // 
            // GridKonta
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(grid);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "GridKonta";
            Size = new Size(1492, 816);
            ((System.ComponentModel.ISupportInitialize)barManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)grid).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ResumeLayout(false);
        }
    }
}
