namespace Transport.Grids
{
    partial class GridSprzet
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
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
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraBars.BarLargeButtonItem drukuj;
        private DevExpress.XtraBars.BarLargeButtonItem zapiszListe;
        private DevExpress.XtraBars.BarLargeButtonItem wyburKolumn;
        private DevExpress.XtraBars.BarLargeButtonItem excel;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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


        #region Kod generowany przez Program Projektowania System.Windows.Forms

        /// <summary>
        /// Wymagana metoda obsługi projektanta -- nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            barManager = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            AddButton = new DevExpress.XtraBars.BarLargeButtonItem();
            EditButton = new DevExpress.XtraBars.BarLargeButtonItem();
            DeleteButton = new DevExpress.XtraBars.BarLargeButtonItem();
            drukuj = new DevExpress.XtraBars.BarLargeButtonItem();
            excel = new DevExpress.XtraBars.BarLargeButtonItem();
            zapiszListe = new DevExpress.XtraBars.BarLargeButtonItem();
            wyburKolumn = new DevExpress.XtraBars.BarLargeButtonItem();
            bar3 = new DevExpress.XtraBars.Bar();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            grid = new DevExpress.XtraGrid.GridControl();
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)barManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            SuspendLayout();
            // 
            // barManager
            // 
            barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar1, bar3 });
            barManager.DockControls.Add(barDockControlTop);
            barManager.DockControls.Add(barDockControlBottom);
            barManager.DockControls.Add(barDockControlLeft);
            barManager.DockControls.Add(barDockControlRight);
            barManager.Form = this;
            barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { AddButton, EditButton, DeleteButton, drukuj, zapiszListe, wyburKolumn, excel, barButtonItem1 });
            barManager.MaxItemId = 15;
            barManager.StatusBar = bar3;
            // 
            // bar1
            // 
            bar1.BarName = "Tools";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(AddButton), new DevExpress.XtraBars.LinkPersistInfo(EditButton), new DevExpress.XtraBars.LinkPersistInfo(DeleteButton), new DevExpress.XtraBars.LinkPersistInfo(drukuj), new DevExpress.XtraBars.LinkPersistInfo(excel), new DevExpress.XtraBars.LinkPersistInfo(zapiszListe), new DevExpress.XtraBars.LinkPersistInfo(wyburKolumn) });
            bar1.Text = "Tools";
            // 
            // AddButton
            // 
            AddButton.Caption = "Dodaj";
            AddButton.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            AddButton.DropDownEnabled = false;
            AddButton.Id = 0;
            AddButton.LargeGlyph = Properties.Resources.Add;
            AddButton.Name = "AddButton";
            AddButton.ItemClick += AddButtonItemClick;
            // 
            // EditButton
            // 
            EditButton.Caption = "Otwórz";
            EditButton.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            EditButton.Id = 2;
            EditButton.LargeGlyph = Properties.Resources.Edit;
            EditButton.Name = "EditButton";
            EditButton.ItemClick += EditButtonItemClick;
            // 
            // DeleteButton
            // 
            DeleteButton.Caption = "Usuń";
            DeleteButton.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            DeleteButton.Id = 3;
            DeleteButton.LargeGlyph = Properties.Resources.Close;
            DeleteButton.Name = "DeleteButton";
            DeleteButton.ItemClick += DeleteButtonItemClick;
            // 
            // drukuj
            // 
            drukuj.Caption = "Drukuj";
            drukuj.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            drukuj.Id = 6;
            drukuj.LargeGlyph = Properties.Resources.drukuj;
            drukuj.Name = "drukuj";
            drukuj.ItemClick += drukuj_ItemClick;
            // 
            // excel
            // 
            excel.Caption = "Eksport do Ms Excel";
            excel.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            excel.Id = 11;
            excel.LargeGlyph = Properties.Resources.excel;
            excel.Name = "excel";
            excel.ItemClick += ExcelItemClick;
            // 
            // zapiszListe
            // 
            zapiszListe.Caption = "Zapisz ustawienia";
            zapiszListe.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            zapiszListe.Id = 8;
            zapiszListe.LargeGlyph = Properties.Resources.Zapisz;
            zapiszListe.Name = "zapiszListe";
            zapiszListe.ItemClick += ZapiszListeItemClick;
            // 
            // wyburKolumn
            // 
            wyburKolumn.Caption = "Zarządzanie";
            wyburKolumn.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            wyburKolumn.Id = 10;
            wyburKolumn.LargeGlyph = Properties.Resources.zarzadzanie;
            wyburKolumn.Name = "wyburKolumn";
            wyburKolumn.ItemClick += WyburKolumnItemClick;
            // 
            // bar3
            // 
            bar3.BarName = "Status bar";
            bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            bar3.DockCol = 0;
            bar3.DockRow = 0;
            bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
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
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Size = new System.Drawing.Size(1492, 47);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 793);
            barDockControlBottom.Size = new System.Drawing.Size(1492, 23);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 47);
            barDockControlLeft.Size = new System.Drawing.Size(0, 746);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(1492, 47);
            barDockControlRight.Size = new System.Drawing.Size(0, 746);
            // 
            // barButtonItem1
            // 
            barButtonItem1.Caption = "barButtonItem1";
            barButtonItem1.Id = 13;
            barButtonItem1.Name = "barButtonItem1";
            // 
            // grid
            // 
            grid.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            grid.Dock = System.Windows.Forms.DockStyle.Fill;
            grid.Location = new System.Drawing.Point(0, 47);
            grid.LookAndFeel.SkinName = "MySkin_Metropolis1";
            grid.LookAndFeel.UseDefaultLookAndFeel = false;
            grid.MainView = gridView;
            grid.Name = "grid";
            grid.Size = new System.Drawing.Size(1492, 746);
            grid.TabIndex = 5;
            grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            grid.DoubleClick += GridDoubleClick;
            // 
            // gridView
            // 
            gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            gridView.GridControl = grid;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.AutoSelectAllInEditor = false;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowFooter = true;
            gridView.CustomSummaryExists += gridView_CustomSummaryExists;
            // 
            // GridSprzet
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(grid);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "GridSprzet";
            Size = new System.Drawing.Size(1492, 816);
            ((System.ComponentModel.ISupportInitialize)barManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)grid).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ResumeLayout(false);
        }
        #endregion

    }
}
