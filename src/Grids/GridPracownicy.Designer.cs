
namespace Transport.Grids
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Diagnostics;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using DevExpress.Data;
    using DevExpress.Drawing;
    using DevExpress.Drawing.Printing;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraPrinting;
    using Model;
    using Model.Class;
    using Forms;
    using Soneta.Business.Forms.Folders;
    using Model.Dto;
    using Model.Entities;
    using NHibernate;
    using Transport.Class;

    public class GridPracownicy : CustomView, IGrid, IDisposable
    {
        public Thread LoadThread { get; set; }
        private UstawieniaGrid _ustawienia;
        private readonly ISession _session;

        #region WINDOWS DESIGNER SETTINGS ...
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
        private global::DevExpress.XtraGrid.GridControl grid;
        private GridView gridView;
        private BarLargeButtonItem drukuj;
        private BarLargeButtonItem zapiszListe;
        private BarLargeButtonItem wyburKolumn;
        private BarLargeButtonItem excel;
        private BarButtonItem barButtonItem1;



        public GridPracownicy()
        {
            this.InitializeComponent();
            _session = DataConnector.Instance.OpenSession();
            this.Enabled = false;

        }
        #endregion
        /// <summary>
        /// First Load
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!IsHandleCreated)
                return;
            lock (this)
            {
                LoadThread = new Thread(FillGrid);
                LoadThread.Start();
            }
        }

        /// <summary>
        /// Filling Grid from database
        /// </summary>
        private void FillGrid()
        {
            lock (this)
            {
                var list = Pracownik.LoadAll(_session);
                BeginInvoke(new EventHandler((_, _) => this.FillGridExtracted(list)));
            }
        }
        /// <summary>
        /// Filling Grid from database continue 
        /// </summary>
        private void FillGridExtracted(List<PracownicyDto> list)
        {
            grid.DataSource = list;
            _ustawienia = UstawieniaGrid.SGetById(Config.Instance.User.Id, typeof(PracownicyDto).ToString(), _session);
            if (_ustawienia != null)
            {
                using (Stream stream = new MemoryStream(_ustawienia.PlikXml))
                {
                    stream.Seek(0, SeekOrigin.Begin);
                    gridView.RestoreLayoutFromStream(stream);
                }
                gridView.OptionsMenu.EnableFooterMenu = true;
                gridView.OptionsView.ShowFooter = true;
                gridView.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleIfExpanded;
            }
            if (gridView.GroupSummary.Count == 0)
            {
                var summaryItem = gridView.GroupSummary.Add();
                summaryItem.FieldName = "Id";
                summaryItem.SummaryType = SummaryItemType.Count;
                summaryItem.Tag = 1;
                summaryItem.DisplayFormat = "  ( Ilość wierszy = {0} )";
            }

            foreach (GridColumn item in gridView.Columns)
            {
                item.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            }



            this.Enabled = true;
        }

        /// <summary>
        /// Add new item
        /// </summary>
        private void AddButtonItemClick(object sender, ItemClickEventArgs e)
        {
            TransportSplashScreenManager.Show();
            using (var oknoPracownika = new PracownikForm())
            {
                oknoPracownika.ShowDialog();
                this.FillGrid();
            }
        }

        /// <summary>
        /// Edit item
        /// </summary>
        private void EditButtonItemClick(object sender, ItemClickEventArgs e)
        {
            var dto = gridView.GetFocusedRow() as PracownicyDto;
            try
            {
                if (dto == null)
                    return;
                TransportSplashScreenManager.Show();
                using (var oknoPracownika = new PracownikForm(dto.Id))
                {
                    if (oknoPracownika.ShowDialog() != DialogResult.OK)
                        return;
                    dto.Refresh(_session);
                    grid.RefreshDataSource();
                }
            }
            catch (Exception ex)
            {
                TransportSplashScreenManager.Close();
                XtraMessageBox.Show($"Błąd szczegóły: {ex.Message} ");
            }

        }

        /// <summary>
        /// Delete Item
        /// </summary>
        private void DeleteButtonItemClick(object sender, ItemClickEventArgs e)
        {
            var dto = gridView.GetFocusedRow() as PracownicyDto;
            if (dto == null)
                return;
            try
            {
                dto.Pracownik.Delete(_session);
                FillGrid();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"Błąd podczas usuwania. Szczegóły: {ex.Message}", "Uwaga", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }

        }
        /// <summary>
        /// Print data in grid
        /// </summary>
        private void drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            var printableComponentLink1 = new PrintableComponentLink(new PrintingSystem());
            printableComponentLink1.Component = grid;
            printableComponentLink1.Landscape = true;
            printableComponentLink1.CreateMarginalHeaderArea += Link_CreateMarginalHeaderArea1;
            printableComponentLink1.PaperKind = DXPaperKind.A4;
            printableComponentLink1.CreateDocument();
            printableComponentLink1.ShowPreview();
        }


        void Link_CreateMarginalHeaderArea1(object sender, CreateAreaEventArgs e)
        {
            e.Graph.StringFormat = new BrickStringFormat(DXStringAlignment.Center);
            e.Graph.Font = new Font("Tahoma", 14, FontStyle.Bold);
            var r = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString("Wydruk danych", Color.Black, r, BorderSide.None);
        }
        private void ExcelItemClick(object sender, ItemClickEventArgs e)
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "Export.xlsx");
            try
            {
                gridView.ExportToXlsx(path, new XlsxExportOptions(TextExportMode.Text));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"Błąd szczegóły: {ex.Message} ");
                return;
            }
            Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
        }

        /// <summary>
        /// Save grid layout
        /// </summary>
        private void ZapiszListeItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (_ustawienia == null)
                    _ustawienia = new UstawieniaGrid();
                _ustawienia.NazwaTypu = typeof(PracownicyDto).ToString();
                _ustawienia.User = ModelBase.SGetById<User>(Config.Instance.User.Id, _session);
                using (Stream stream = new MemoryStream())
                {
                    gridView.SaveLayoutToStream(stream);
                    stream.Seek(0, SeekOrigin.Begin);
                    var reader = new StreamReader(stream);
                    _ustawienia.PlikXml = new UTF8Encoding().GetBytes(reader.ReadToEnd());
                }
                _ustawienia.Save(_session);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"Błąd szczegóły: {ex.Message} ");
            }
        }
        /// <summary>
        /// Show column customization
        /// </summary>
        private void WyburKolumnItemClick(object sender, ItemClickEventArgs e)
        {
            gridView.ShowCustomization();
        }

        private void GridDoubleClick(object sender, EventArgs e)
        {
            var dto = gridView.GetFocusedRow() as PracownicyDto;
            if (dto == null)
                return;
            TransportSplashScreenManager.Show();
            using (var oknoPracownika = new PracownikForm(dto.Id))
            {
                if (oknoPracownika.ShowDialog() != DialogResult.OK)
                    return;
                dto.Refresh(_session);
                grid.RefreshDataSource();
            }
        }
        #region Custom summary
        private void gridView_CustomSummaryExists(object sender, CustomSummaryExistEventArgs e)
        {
            GridView view = sender as GridView;
            int tag = Convert.ToInt32((e.Item as GridSummaryItem)?.Tag);
            // A total summary has group level -1 and no grouped column.
            var groupcol = e.GroupLevel < 0 ? null : view?.GroupedColumns[e.GroupLevel];
            if (groupcol == null)
                return;
            if (groupcol.FieldName == "Id" && tag == 1)
                e.Exists = false;
            else
                e.Exists = true;
        }
        #endregion
        #region Dispose and designer
        public void Dispose()
        {
            LoadThread?.Join();
            _session?.Dispose();
            base.Dispose();
            GC.SuppressFinalize(this);
        }
        ~GridPracownicy() => Dispose(false);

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            barManager = new BarManager(this.components);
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
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new Bar[] {
            this.bar1,
            this.bar3});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new BarItem[] {
            this.AddButton,
            this.EditButton,
            this.DeleteButton,
            this.drukuj,
            this.zapiszListe,
            this.wyburKolumn,
            this.excel,
            this.barButtonItem1});
            this.barManager.MaxItemId = 15;
            this.barManager.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.AddButton),
            new LinkPersistInfo(this.EditButton),
            new LinkPersistInfo(this.DeleteButton),
            new LinkPersistInfo(this.drukuj),
            new LinkPersistInfo(this.excel),
            new LinkPersistInfo(this.zapiszListe),
            new LinkPersistInfo(this.wyburKolumn)});
            this.bar1.Text = "Tools";
            // 
            // AddButton
            // 
            this.AddButton.Caption = "Dodaj";
            this.AddButton.CaptionAlignment = BarItemCaptionAlignment.Bottom;
            this.AddButton.DropDownEnabled = false;
            this.AddButton.Id = 0;
            this.AddButton.LargeGlyph = global::Transport.Properties.Resources.Add;
            this.AddButton.Name = "AddButton";
            this.AddButton.ItemClick += new ItemClickEventHandler(this.AddButtonItemClick);
            // 
            // EditButton
            // 
            this.EditButton.Caption = "Otwórz";
            this.EditButton.CaptionAlignment = BarItemCaptionAlignment.Bottom;
            this.EditButton.Id = 2;
            this.EditButton.LargeGlyph = global::Transport.Properties.Resources.Edit;
            this.EditButton.Name = "EditButton";
            this.EditButton.ItemClick += new ItemClickEventHandler(this.EditButtonItemClick);
            // 
            // DeleteButton
            // 
            this.DeleteButton.Caption = "Usuń";
            this.DeleteButton.CaptionAlignment = BarItemCaptionAlignment.Bottom;
            this.DeleteButton.Id = 3;
            this.DeleteButton.LargeGlyph = global::Transport.Properties.Resources.Close;
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.ItemClick += new ItemClickEventHandler(this.DeleteButtonItemClick);
            // 
            // drukuj
            // 
            this.drukuj.Caption = "Drukuj";
            this.drukuj.CaptionAlignment = BarItemCaptionAlignment.Bottom;
            this.drukuj.Id = 6;
            this.drukuj.LargeGlyph = global::Transport.Properties.Resources.drukuj;
            this.drukuj.Name = "drukuj";
            this.drukuj.ItemClick += new ItemClickEventHandler(this.drukuj_ItemClick);
            // 
            // excel
            // 
            this.excel.Caption = "Eksport do Ms Excel";
            this.excel.CaptionAlignment = BarItemCaptionAlignment.Bottom;
            this.excel.Id = 11;
            this.excel.LargeGlyph = global::Transport.Properties.Resources.excel;
            this.excel.Name = "excel";
            this.excel.ItemClick += new ItemClickEventHandler(this.ExcelItemClick);
            // 
            // zapiszListe
            // 
            this.zapiszListe.Caption = "Zapisz ustawienia";
            this.zapiszListe.CaptionAlignment = BarItemCaptionAlignment.Bottom;
            this.zapiszListe.Id = 8;
            this.zapiszListe.LargeGlyph = global::Transport.Properties.Resources.Zapisz;
            this.zapiszListe.Name = "zapiszListe";
            this.zapiszListe.ItemClick += new ItemClickEventHandler(this.ZapiszListeItemClick);
            // 
            // wyburKolumn
            // 
            this.wyburKolumn.Caption = "Zarządzanie";
            this.wyburKolumn.CaptionAlignment = BarItemCaptionAlignment.Bottom;
            this.wyburKolumn.Id = 10;
            this.wyburKolumn.LargeGlyph = global::Transport.Properties.Resources.zarzadzanie;
            this.wyburKolumn.Name = "wyburKolumn";
            this.wyburKolumn.ItemClick += new ItemClickEventHandler(this.WyburKolumnItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            this.bar3.Visible = false;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1492, 47);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 793);
            this.barDockControlBottom.Size = new System.Drawing.Size(1492, 23);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 47);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 746);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1492, 47);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 746);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 13;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // grid
            // 
            this.grid.AllowRestoreSelectionAndFocusedRow = DefaultBoolean.True;
            this.grid.Dock = DockStyle.Fill;
            this.grid.Location = new System.Drawing.Point(0, 47);
            this.grid.LookAndFeel.SkinName = "MySkin_Metropolis1";
            this.grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grid.MainView = this.gridView;
            this.grid.Name = "grid";
            this.grid.Size = new System.Drawing.Size(1492, 746);
            this.grid.TabIndex = 5;
            this.grid.ViewCollection.AddRange(new BaseView[] {
            this.gridView});
            this.grid.DoubleClick += new EventHandler(this.GridDoubleClick);
            // 
            // gridView
            // 
            this.gridView.FocusRectStyle = DrawFocusRectStyle.DataRowFocus;
            this.gridView.GridControl = this.grid;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.CustomSummaryExists += new CustomSummaryExistEventHandler(this.gridView_CustomSummaryExists);
            // 
            // GridPracownicy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.grid);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "GridPracownicy";
            this.Size = new System.Drawing.Size(1492, 816);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
