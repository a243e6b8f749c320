/*
 * A WinForms control that lists OpłataSrodowiskowa records in a DevExpress grid and offers toolbar
 * actions to add, open, delete, print, export to Excel, save the layout and choose columns. OnLoad
 * starts FillGrid on a worker thread. FillGrid loads the records under a lock on the control and
 * queues FillGridExtracted on the UI thread. FillGridExtracted binds the data, restores the user's
 * saved layout and enables the control. One NHibernate session, opened in the constructor, serves
 * every load, refresh, delete and save, and Dispose waits for the load thread before closing it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using NHibernate;
using Soneta.Business.Forms.Folders;
using Transport.Class;
using Transport.Forms;
using Transport.Model.Class;
using Transport.Model.Entities;
using static Transport.Model.Class.ModelBase;
using System.Threading;
using Soneta.Business.Forms;
namespace Transport.Grids;

public class GridOplata : CustomView, IGrid, IDisposable
{
    /// <summary>
    /// Layout record for the current user: null until FillGridExtracted finds one or
    /// ZapiszListeItemClick first creates it; later saves reuse this instance.
    /// </summary>
    private UstawieniaGrid _ustawienia;
    private readonly ISession _session;
    public Thread LoadThread { get; set; }

    public GridOplata()
    {
        InitializeComponent();
        _session = DataConnector.Instance.OpenSession();
        // Keeps the toolbar and grid unusable until FillGridExtracted has bound data and restored
        // the layout.
        Enabled = false;
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        // FillGrid ends with BeginInvoke, which needs a window handle, so without one no load is
        // started.
        if (!IsHandleCreated)
            return;

        lock (this)
        {
            LoadThread = new Thread(FillGrid);
            LoadThread.Start();
        }
    }

    private void FillGrid()
    {
        List<OpłataSrodowiskowa?> oplaty;
        lock (this)
        {
            oplaty = OpłataSrodowiskowa.LoadAll(_session);
            // Grid properties may only be touched on the UI thread, so the bind is queued there
            // with the loaded list captured by the lambda.
            BeginInvoke((EventHandler)((_, _) => FillGridExtracted(oplaty)));
        }
    }

    private void FillGridExtracted(List<OpłataSrodowiskowa?> oplaty)
    {
        grid.DataSource = oplaty;
        // Looked up by the current user's id and the full type name of OpłataSrodowiskowa, which
        // are the same keys ZapiszListeItemClick writes.
        _ustawienia = UstawieniaGrid.SGetById(Config.Instance.User.Id, typeof(OpłataSrodowiskowa).ToString(),
            _session);

        if (_ustawienia != null)
        {
            using (Stream xmlStream = new MemoryStream(_ustawienia.PlikXml))
            {
                xmlStream.Seek(0, SeekOrigin.Begin);
                gridView.RestoreLayoutFromStream(xmlStream);
            }

            gridView.OptionsMenu.EnableFooterMenu = true;
            gridView.OptionsView.ShowFooter = true;
            gridView.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleIfExpanded;
        }

        // Runs after the layout restore, so a summary is added only when the restored layout
        // brought none; Tag 1 marks it for gridView_CustomSummaryExists. A group of 5 rows shows
        // "( Ilość wierszy = 5 )".
        if (gridView.GroupSummary.Count == 0)
        {
            GridGroupSummaryItem summaryItem = gridView.GroupSummary.Add();
            summaryItem.FieldName = "Id";
            summaryItem.SummaryType = SummaryItemType.Count;
            summaryItem.Tag = 1;
            summaryItem.DisplayFormat = "  ( Ilość wierszy = {0} )";
        }

        // Set after the restore so it overrides any saved filter condition: typing "ab" in the
        // auto filter row matches every value containing "ab".
        foreach (GridColumn column in gridView.Columns)
            column.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
        Enabled = true;
    }

    private void AddButtonItemClick(object? sender, ItemClickEventArgs e)
    {
        TransportSplashScreenManager.Show();
        using var osOplataSrodowiskowaForm = new OplataSrodowiskowaForm();
        osOplataSrodowiskowaForm.ShowDialog();
        // Reloads the whole list whatever the dialog returned, because a newly added record has no
        // row yet; here FillGrid runs on the UI thread and the rebind is queued behind this
        // handler.
        FillGrid();
    }

    private void EditButtonItemClick(object? sender, ItemClickEventArgs e)
    {
        // Does nothing when no row is focused or the focused row is not an OpłataSrodowiskowa.
        if (gridView.GetFocusedRow() is not OpłataSrodowiskowa editOplataSrodowiskowa) return;

        try
        {
            TransportSplashScreenManager.Show();
            using var osOplataSrodowiskowaForm = new OplataSrodowiskowaForm(editOplataSrodowiskowa.Id);
            if (osOplataSrodowiskowaForm.ShowDialog() != DialogResult.OK)
                return;
            // Only on OK: re-reads this one entity through the shared session and repaints,
            // instead of reloading the list.
            editOplataSrodowiskowa.Refresh(_session);
            grid.RefreshDataSource();
        }
        catch (Exception exception)
        {
            // On failure the splash screen is closed here before the error message is shown.
            TransportSplashScreenManager.Close();
            XtraMessageBox.Show("Błąd szczegóły: " + exception.Message + " ");
        }
    }

    private void DeleteButtonItemClick(object? sender, ItemClickEventArgs e)
    {
        if (gridView.GetFocusedRow() is not OpłataSrodowiskowa editOplataSrodowiskowa) return;

        try
        {
            // Deletes through the shared session, then reloads the list; if Delete throws, the
            // grid keeps its rows and a warning is shown.
            editOplataSrodowiskowa.Delete(_session);
            FillGrid();
        }
        catch (Exception exception)
        {
            XtraMessageBox.Show("Błąd podczas usuwania. Szczegóły: " + exception.Message, "Uwaga",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    private void drukuj_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Prints the grid as currently shown, landscape on A4, with the header drawn by
        // link_CreateMarginalHeaderArea1, and opens a preview rather than printing directly.
        PrintableComponentLink link = new PrintableComponentLink(new PrintingSystem());
        link.Component = grid;      // Ustawienie komponentu (tutaj tabela)
        link.Landscape = true;      // Ustawienie orientacji poziokmej
        link.CreateMarginalHeaderArea += link_CreateMarginalHeaderArea1;
        link.PaperKind = DXPaperKind.A4;
        link.CreateDocument();
        link.ShowPreview();         // Wyświetlenie podglądu 
    }
    private void link_CreateMarginalHeaderArea1(object sender, CreateAreaEventArgs e)
    {
        e.Graph.StringFormat = new BrickStringFormat(DevExpress.Drawing.DXStringAlignment.Center);
        e.Graph.Font = new DevExpress.Drawing.DXFont("Tahoma", 14, DevExpress.Drawing.DXFontStyle.Bold);        // Ustawienie czcionki, wielkości i stylu
        // The header band spans the full printable width and is 50 units tall; the text is centred
        // inside it.
        System.Drawing.RectangleF r = new System.Drawing.RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
        e.Graph.DrawString("Wydruk danych", System.Drawing.Color.Black, r, DevExpress.XtraPrinting.BorderSide.None);        // Ustawienie nagłówka wydruku
    }

    private void ExcelItemClick(object? sender, ItemClickEventArgs e)
    {
        // Always the same Export.xlsx on the current user's desktop.
        string filePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "Export.xlsx");
        try
        {
            gridView.ExportToXlsx(filePath,new XlsxExportOptions(TextExportMode.Text));
        }
        catch (Exception exception)
        {
            XtraMessageBox.Show("Błąd szczegóły: " + exception.Message + " ");
            return;
        }
        // Reached only after a successful export; UseShellExecute lets the system open the .xlsx
        // with its associated program.
        System.Diagnostics.Process.Start(new ProcessStartInfo { FileName = filePath, UseShellExecute = true });
    }

    private void ZapiszListeItemClick(object? sender, ItemClickEventArgs e)
    {
        try
        {
            _ustawienia ??= new UstawieniaGrid();
            _ustawienia.NazwaTypu = typeof(OpłataSrodowiskowa).ToString();
            // The user entity is loaded through the same session that Save then uses.
            _ustawienia.User = SGetById<User>(Config.Instance.User.Id, _session);

            using (Stream layoutStream = new MemoryStream())
            {
                gridView.SaveLayoutToStream(layoutStream);
                layoutStream.Seek(0, SeekOrigin.Begin);
                StreamReader reader = new StreamReader(layoutStream);
                // The layout XML is read back as text and stored as UTF-8 bytes, which
                // FillGridExtracted later feeds to RestoreLayoutFromStream.
                _ustawienia.PlikXml = new UTF8Encoding(true).GetBytes(reader.ReadToEnd());
            }

            _ustawienia.Save(_session);
        }
        catch (Exception err)
        {
            XtraMessageBox.Show("Błąd szczegóły: " + err.Message + " ");
        }
    }

    private void WyburKolumnItemClick(object? sender, ItemClickEventArgs e)
    {
        gridView.ShowCustomization();
    }

    private void GridDoubleClick(object? sender, EventArgs e)
    {
        // Same open-and-refresh flow as EditButtonItemClick, started by double-clicking a row.
        if (gridView.GetFocusedRow() is not OpłataSrodowiskowa editOpłataSrodowiskowa) return;
        TransportSplashScreenManager.Show();
        using var opłataSrodowiskowaForm = new OplataSrodowiskowaForm(editOpłataSrodowiskowa.Id);
        if (opłataSrodowiskowaForm.ShowDialog() != DialogResult.OK)
            return;
        editOpłataSrodowiskowa.Refresh(_session);
        grid.RefreshDataSource();
    }

    private void gridView_CustomSummaryExists(object? sender, CustomSummaryExistEventArgs e)
    {
        var view = sender as GridView;
        var tag = Convert.ToInt32((e.Item as GridSummaryItem)?.Tag);
        // GroupedColumns is indexed by group level. A total summary (level -1), a view without
        // grouping or a null sender leaves column null and the summary untouched.
        GridColumn column = e.GroupLevel < 0 ? null : view?.GroupedColumns[e.GroupLevel];
        if (column == null) return;
        // Hides the Tag 1 row-count summary only for groups formed on the Id column, where each
        // group holds the rows of a single Id value.
        if (column.FieldName == "Id" && tag == 1)
            e.Exists = false;
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private IContainer components = null;

    public void Dispose()
    {
        // The session opened in the constructor belongs to this control and is closed here, after a running load has ended.
        LoadThread?.Join();
        _session?.Dispose();
        base.Dispose();
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Dispose(false) skips the components, the load thread and the session and only passes on to
    /// the base cleanup.
    /// </summary>
    ~GridOplata()
    {
        Dispose(false);
    }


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
        // Waits for a running load before closing the session it reads from.
        if (disposing)
        {
            LoadThread?.Join();
            _session?.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds a bar manager with a top toolbar of seven large buttons and a hidden status bar, plus
    /// a read-only grid view, and wires each button, the grid double-click and the summary check to
    /// the handlers above; barButtonItem1 is registered with the manager but not placed on any bar.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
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
        grid = new DevExpress.XtraGrid.GridControl();
        gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        ((System.ComponentModel.ISupportInitialize)(barManager)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(grid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(gridView)).BeginInit();
        this.SuspendLayout();
        // 
        // barManager
        // 
        barManager.Bars.AddRange(new Bar[] { bar1, bar3 });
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
        bar1.DockStyle = BarDockStyle.Top;
        bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(AddButton), new LinkPersistInfo(EditButton), new LinkPersistInfo(DeleteButton), new LinkPersistInfo(drukuj), new LinkPersistInfo(excel), new LinkPersistInfo(zapiszListe), new LinkPersistInfo(wyburKolumn) });
        bar1.Text = "Tools";
        // 
        // AddButton
        // 
        AddButton.Caption = "Dodaj";
        AddButton.CaptionAlignment = BarItemCaptionAlignment.Bottom;
        AddButton.DropDownEnabled = false;
        AddButton.Id = 0;
        AddButton.LargeGlyph = Properties.Resources.Add;
        AddButton.Name = "AddButton";
        AddButton.ItemClick += AddButtonItemClick;
        // 
        // EditButton
        // 
        EditButton.Caption = "Otwórz";
        EditButton.CaptionAlignment = BarItemCaptionAlignment.Bottom;
        EditButton.Id = 2;
        EditButton.LargeGlyph = Properties.Resources.Edit;
        EditButton.Name = "EditButton";
        EditButton.ItemClick += EditButtonItemClick;
        // 
        // DeleteButton
        // 
        DeleteButton.Caption = "Usuń";
        DeleteButton.CaptionAlignment = BarItemCaptionAlignment.Bottom;
        DeleteButton.Id = 3;
        DeleteButton.LargeGlyph = Properties.Resources.Close;
        DeleteButton.Name = "DeleteButton";
        DeleteButton.ItemClick += DeleteButtonItemClick;
        // 
        // drukuj
        // 
        drukuj.Caption = "Drukuj";
        drukuj.CaptionAlignment = BarItemCaptionAlignment.Bottom;
        drukuj.Id = 6;
        drukuj.LargeGlyph = Properties.Resources.drukuj;
        drukuj.Name = "drukuj";
        drukuj.ItemClick += drukuj_ItemClick;
        // 
        // excel
        // 
        excel.Caption = "Eksport do Ms Excel";
        excel.CaptionAlignment = BarItemCaptionAlignment.Bottom;
        excel.Id = 11;
        excel.LargeGlyph = Properties.Resources.excel;
        excel.Name = "excel";
        excel.ItemClick += ExcelItemClick;
        // 
        // zapiszListe
        // 
        zapiszListe.Caption = "Zapisz ustawienia";
        zapiszListe.CaptionAlignment = BarItemCaptionAlignment.Bottom;
        zapiszListe.Id = 8;
        zapiszListe.LargeGlyph = Properties.Resources.Zapisz;
        zapiszListe.Name = "zapiszListe";
        zapiszListe.ItemClick += ZapiszListeItemClick;
        // 
        // wyburKolumn
        // 
        wyburKolumn.Caption = "Zarządzanie";
        wyburKolumn.CaptionAlignment = BarItemCaptionAlignment.Bottom;
        wyburKolumn.Id = 10;
        wyburKolumn.LargeGlyph = Properties.Resources.zarzadzanie;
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
        grid.AllowRestoreSelectionAndFocusedRow = DefaultBoolean.True;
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
        gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        gridView.GridControl = grid;
        gridView.Name = "gridView";
        gridView.OptionsBehavior.AutoSelectAllInEditor = false;
        gridView.OptionsBehavior.Editable = false;
        gridView.OptionsView.ShowFooter = true;
        gridView.CustomSummaryExists += gridView_CustomSummaryExists;
        // 
        // GridOplata
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(grid);
        this.Controls.Add(barDockControlLeft);
        this.Controls.Add(barDockControlRight);
        this.Controls.Add(barDockControlBottom);
        this.Controls.Add(barDockControlTop);
        this.Name = "GridOplata";
        this.Size = new System.Drawing.Size(1492, 816);
        ((System.ComponentModel.ISupportInitialize)(barManager)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(grid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(gridView)).EndInit();
        this.ResumeLayout(false);
    }

    #endregion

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
    private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    private BarLargeButtonItem drukuj;
    private BarLargeButtonItem zapiszListe;
    private BarLargeButtonItem wyburKolumn;
    private BarLargeButtonItem excel;
    private BarButtonItem barButtonItem1;
}
