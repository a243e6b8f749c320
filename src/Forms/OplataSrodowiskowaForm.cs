/*
 * A window for creating or editing one OpłataSrodowiskowa record, with a Nazwa field and a grid of
 * its PozycjaOplataSrodowsikowa items. Each constructor opens a session, then creates a new record
 * or loads one by id, then builds the controls, and only then binds them to that record. The
 * toolbar handlers save through the same session and set DialogResult. The closing handler asks
 * for confirmation on any close that is not a completed save-and-close. The public Dispose
 * releases the session.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Transport.Model;
using Transport.Model.Class;
using Transport.Model.Entities;

namespace Transport.Forms
{
    /// <summary>
    /// Re-listing IDisposable makes interface calls map to the public Dispose below rather than
    /// Component.Dispose.
    /// </summary>
    public class OplataSrodowiskowaForm : BaseForm, IDisposable
    {
        /// <summary>
        /// Record being edited: a new one or one loaded by id, tracked by Session, which both save
        /// handlers use.
        /// </summary>
        private readonly OpłataSrodowiskowa _object;

        private IContainer components;
        private DevExpress.XtraBars.BarManager BarManager;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem ZapiszZamknij;
        private DevExpress.XtraBars.BarLargeButtonItem Zapisz;
        private DevExpress.XtraBars.BarLargeButtonItem Zamknij;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraGrid.GridControl gridPozycje;
        private DevExpress.XtraGrid.Views.Grid.GridView gridPozycjeView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemKonto;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private SimpleButton usunButton;
        private SimpleButton dodajButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerKonta;
        private DevExpress.XtraGrid.Columns.GridColumn colPozycjeKartyDrogowej;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private TextEdit textEdit1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private TextEdit nazwa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private BindingSource pozycjaOplataSrodowsikowaBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colKwota;
        private DevExpress.XtraGrid.Columns.GridColumn colRok;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colOpłataSrodowiskowa;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colContext;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider ValidationProvider;

        public OplataSrodowiskowaForm()
        {
            // The session stays open for the form's whole lifetime, so items added or removed in
            // the grid go through it.
            Session = DataConnector.Instance.OpenSession();
            _object = new OpłataSrodowiskowa();
            InitializeComponent();
            Initialize();
        }

        public OplataSrodowiskowaForm(int id)
        {
            Session = DataConnector.Instance.OpenSession();
            // Loaded in the form's own session, so the later Flush and Save act on this tracked
            // instance.
            _object = ModelBase.SGetById<OpłataSrodowiskowa>(id, Session);
            InitializeComponent();
            Initialize();
        }

        public sealed override void Initialize()
        {
            // Data member "" binds to the record itself. The closing handler calls CancelEdit on
            // this source when the user discards changes.
            BindingSource = new BindingSource(_object, "");
            // OnPropertyChanged writes Nazwa on every keystroke, so the not-blank rule and Save
            // see the current text.
            nazwa.DataBindings.Add(new Binding("Text", BindingSource, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged));
            // Replaces the designer's type-only binding source with the record's live list, so
            // grid edits land directly on its items.
            gridPozycje.DataSource = _object.Pozycje;
            TransportSplashScreenManager.Close();
        }

        public override void ZapiszZamknijItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // On a failed check (Nazwa blank) nothing is saved and the form stays open.
            if (!ValidationProvider.Validate()) return;
            Session.Flush();
            _object.Save(Session);
            // OK makes the closing handler return at once, so no discard prompt follows a save.
            DialogResult = DialogResult.OK;
        }

        public override void ZapiszItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
             // Saves but leaves DialogResult unchanged, so a later close still asks about
             // discarding.
             if (ValidationProvider.Validate())
             {
                _object.Save(Session);
             }
        }

        public override void ZamknijItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // On a modal form this starts closing, which runs the confirmation in the closing
            // handler.
            DialogResult = DialogResult.Cancel;
        }

        private void OplataSrodowiskowaForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a completed save-and-close skips the prompt. Esc, Zamknij and the window's
            // close box all reach the question.
            if (DialogResult == DialogResult.OK) return;
            if (XtraMessageBox.Show("Czy zamknąć bez zapisu ?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                BindingSource.CancelEdit();
                DialogResult = DialogResult.Cancel;
            }
            else e.Cancel = true;
        }

        private void OplataSrodowiskowaForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so Esc reaches here even while a grid cell
            // or editor has focus.
            if (e.KeyData == Keys.Escape)
                DialogResult = DialogResult.Cancel;
        }

        private void dodajButton_Click(object sender, EventArgs e)
        {
            // The back reference ties the item to this record. Rok defaults to now, and the grid
            // shows only its year.
            _object.Pozycje.Add(new PozycjaOplataSrodowsikowa
            {
                OpłataSrodowiskowa = _object,
                Rok = DateTime.Now
            });
            // The list is changed directly, so the grid is told to redraw.
            gridPozycjeView.RefreshData();
        }

        private void usunButton_Click(object sender, EventArgs e)
        {
            var pozycja = gridPozycjeView.GetFocusedRow() as PozycjaOplataSrodowsikowa;
            // No focused row, for example on an empty grid, means there is nothing to delete.
            if (pozycja == null) return;
            pozycja.Delete(Session);
            gridPozycjeView.RefreshData();
        }

        #region IDisposable Members

        /// <summary>
        /// Releases the session opened in the constructor. Clear comes first, so tracked entities
        /// are detached before Close. Then the form itself is disposed.
        /// </summary>
        public void Dispose()
        {
            // Already disposed as a control (closed after Show, say): its session is closed too.
            if (IsDisposed) return;
            Session.Clear();
            Session.Close();
            Session.Dispose();
            base.Dispose();
            GC.SuppressFinalize(this);
            GC.Collect();
        }

        #endregion

        #region FormMembers

        /// <summary>
        /// With false, neither the components nor the session are touched here. Only the base
        /// cleanup runs.
        /// </summary>
        ~OplataSrodowiskowaForm()
        {
            Dispose(false);
        }

        /// <summary>
        /// Component.Dispose() calls this with true, so the public Dispose also reaches the
        /// components and the session here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) 
            {
                components.Dispose();
            }
            if (disposing)
                Session?.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer layout attaches the not-blank rule to nazwa. It also wires the three
        /// toolbar items, both buttons, FormClosing and KeyDown to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            BarManager = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            ZapiszZamknij = new DevExpress.XtraBars.BarLargeButtonItem();
            Zapisz = new DevExpress.XtraBars.BarLargeButtonItem();
            Zamknij = new DevExpress.XtraBars.BarLargeButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            nazwa = new TextEdit();
            usunButton = new SimpleButton();
            dodajButton = new SimpleButton();
            gridPozycje = new DevExpress.XtraGrid.GridControl();
            pozycjaOplataSrodowsikowaBindingSource = new BindingSource(components);
            gridPozycjeView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            colRok = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            colOpłataSrodowiskowa = new DevExpress.XtraGrid.Columns.GridColumn();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colContext = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemKonto = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            colNumerKonta = new DevExpress.XtraGrid.Columns.GridColumn();
            colPozycjeKartyDrogowej = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            repositoryItemSpinEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            textEdit1 = new TextEdit();
            ValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(components);
            ((ISupportInitialize)BarManager).BeginInit();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)nazwa.Properties).BeginInit();
            ((ISupportInitialize)gridPozycje).BeginInit();
            ((ISupportInitialize)pozycjaOplataSrodowsikowaBindingSource).BeginInit();
            ((ISupportInitialize)gridPozycjeView).BeginInit();
            ((ISupportInitialize)repositoryItemSpinEdit1).BeginInit();
            ((ISupportInitialize)repositoryItemDateEdit1).BeginInit();
            ((ISupportInitialize)repositoryItemDateEdit1.VistaTimeProperties).BeginInit();
            ((ISupportInitialize)repositoryItemKonto).BeginInit();
            ((ISupportInitialize)repositoryItemSearchLookUpEdit1View).BeginInit();
            ((ISupportInitialize)repositoryItemSpinEdit2).BeginInit();
            ((ISupportInitialize)repositoryItemSpinEdit3).BeginInit();
            ((ISupportInitialize)repositoryItemSpinEdit4).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem17).BeginInit();
            ((ISupportInitialize)layoutControlItem30).BeginInit();
            ((ISupportInitialize)layoutControlItem31).BeginInit();
            ((ISupportInitialize)emptySpaceItem6).BeginInit();
            ((ISupportInitialize)emptySpaceItem9).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)emptySpaceItem4).BeginInit();
            ((ISupportInitialize)emptySpaceItem7).BeginInit();
            ((ISupportInitialize)textEdit1.Properties).BeginInit();
            ((ISupportInitialize)ValidationProvider).BeginInit();
            SuspendLayout();
            // 
            // BarManager
            // 
            BarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar1 });
            BarManager.DockControls.Add(barDockControlTop);
            BarManager.DockControls.Add(barDockControlBottom);
            BarManager.DockControls.Add(barDockControlLeft);
            BarManager.DockControls.Add(barDockControlRight);
            BarManager.Form = this;
            BarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ZapiszZamknij, Zapisz, Zamknij });
            BarManager.MaxItemId = 9;
            // 
            // bar1
            // 
            bar1.BarName = "Tools";
            bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(ZapiszZamknij),
                new DevExpress.XtraBars.LinkPersistInfo(Zapisz),
                new DevExpress.XtraBars.LinkPersistInfo(Zamknij)});
            bar1.OptionsBar.AllowDelete = true;
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.Text = "Tools";
            // 
            // ZapiszZamknij
            // 
            ZapiszZamknij.Caption = "Zapisz i Zamknij";
            ZapiszZamknij.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            ZapiszZamknij.Id = 0;
            ZapiszZamknij.LargeGlyph = Transport.Properties.Resources.ZamknijZapisz;
            ZapiszZamknij.Name = "ZapiszZamknij";
            ZapiszZamknij.ItemClick += ZapiszZamknijItemClick;
            // 
            // Zapisz
            // 
            Zapisz.Caption = "Zapisz";
            Zapisz.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            Zapisz.Id = 1;
            Zapisz.LargeGlyph = Transport.Properties.Resources.Zapisz;
            Zapisz.Name = "Zapisz";
            Zapisz.ItemClick += ZapiszItemClick;
            // 
            // Zamknij
            // 
            Zamknij.Caption = "Zamknij";
            Zamknij.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            Zamknij.Id = 2;
            Zamknij.LargeGlyph = Transport.Properties.Resources.Zamknij;
            Zamknij.Name = "Zamknij";
            Zamknij.ItemClick += ZamknijItemClick;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Size = new System.Drawing.Size(1345, 47);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 666);
            barDockControlBottom.Size = new System.Drawing.Size(1345, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 47);
            barDockControlLeft.Size = new System.Drawing.Size(0, 619);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(1345, 47);
            barDockControlRight.Size = new System.Drawing.Size(0, 619);
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(nazwa);
            layoutControl1.Controls.Add(usunButton);
            layoutControl1.Controls.Add(dodajButton);
            layoutControl1.Controls.Add(gridPozycje);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 47);
            layoutControl1.LookAndFeel.SkinName = "McSkin";
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(575, 510, 250, 350);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(1345, 619);
            layoutControl1.TabIndex = 4;
            layoutControl1.Text = "layoutControl1";
            // 
            // nazwa
            // 
            nazwa.Location = new System.Drawing.Point(47, 12);
            nazwa.MenuManager = BarManager;
            nazwa.Name = "nazwa";
            nazwa.Size = new System.Drawing.Size(440, 20);
            nazwa.StyleController = layoutControl1;
            nazwa.TabIndex = 36;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "This value is not valid";
            ValidationProvider.SetValidationRule(nazwa, conditionValidationRule1);
            // 
            // usunButton
            // 
            usunButton.Location = new System.Drawing.Point(166, 36);
            usunButton.Name = "usunButton";
            usunButton.Size = new System.Drawing.Size(137, 22);
            usunButton.StyleController = layoutControl1;
            usunButton.TabIndex = 35;
            usunButton.Text = "Usuń";
            usunButton.Click += usunButton_Click;
            // 
            // dodajButton
            // 
            dodajButton.Location = new System.Drawing.Point(12, 36);
            dodajButton.Name = "dodajButton";
            dodajButton.Size = new System.Drawing.Size(150, 22);
            dodajButton.StyleController = layoutControl1;
            dodajButton.TabIndex = 34;
            dodajButton.Text = "Dodaj";
            dodajButton.Click += dodajButton_Click;
            // 
            // gridPozycje
            // 
            gridPozycje.DataSource = pozycjaOplataSrodowsikowaBindingSource;
            gridPozycje.Location = new System.Drawing.Point(12, 62);
            gridPozycje.MainView = gridPozycjeView;
            gridPozycje.Name = "gridPozycje";
            gridPozycje.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                repositoryItemKonto,
                repositoryItemSpinEdit1,
                repositoryItemSpinEdit2,
                repositoryItemSpinEdit3,
                repositoryItemSpinEdit4,
                repositoryItemDateEdit1});
            gridPozycje.Size = new System.Drawing.Size(1321, 545);
            gridPozycje.TabIndex = 0;
            gridPozycje.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridPozycjeView });
            // 
            // pozycjaOplataSrodowsikowaBindingSource
            // 
            pozycjaOplataSrodowsikowaBindingSource.DataSource = typeof(PozycjaOplataSrodowsikowa);
            // 
            // gridPozycjeView
            // 
            gridPozycjeView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                colKwota,
                colRok,
                colOpłataSrodowiskowa,
                colId,
                colContext});
            gridPozycjeView.GridControl = gridPozycje;
            gridPozycjeView.Name = "gridPozycjeView";
            gridPozycjeView.OptionsView.ShowGroupPanel = false;
            // 
            // colKwota
            // 
            colKwota.ColumnEdit = repositoryItemSpinEdit1;
            colKwota.FieldName = "Kwota";
            colKwota.Name = "colKwota";
            colKwota.Visible = true;
            colKwota.VisibleIndex = 0;
            // 
            // repositoryItemSpinEdit1
            // 
            repositoryItemSpinEdit1.AutoHeight = false;
            repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            repositoryItemSpinEdit1.Mask.EditMask = "n2";
            repositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // colRok
            // 
            colRok.ColumnEdit = repositoryItemDateEdit1;
            colRok.FieldName = "Rok";
            colRok.Name = "colRok";
            colRok.Visible = true;
            colRok.VisibleIndex = 1;
            // 
            // repositoryItemDateEdit1
            // 
            repositoryItemDateEdit1.AutoHeight = false;
            repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemDateEdit1.Mask.EditMask = "yyyy";
            repositoryItemDateEdit1.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // colOpłataSrodowiskowa
            // 
            colOpłataSrodowiskowa.FieldName = "OpłataSrodowiskowa";
            colOpłataSrodowiskowa.Name = "colOpłataSrodowiskowa";
            // 
            // colId
            // 
            colId.FieldName = "Id";
            colId.Name = "colId";
            // 
            // colContext
            // 
            colContext.FieldName = "Context";
            colContext.Name = "colContext";
            // 
            // repositoryItemKonto
            // 
            repositoryItemKonto.AutoHeight = false;
            repositoryItemKonto.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemKonto.Name = "repositoryItemKonto";
            repositoryItemKonto.View = repositoryItemSearchLookUpEdit1View;
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            repositoryItemSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                colNumerKonta,
                colPozycjeKartyDrogowej,
                gridColumn4,
                gridColumn5});
            repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colNumerKonta
            // 
            colNumerKonta.FieldName = "NumerKonta";
            colNumerKonta.Name = "colNumerKonta";
            colNumerKonta.Visible = true;
            colNumerKonta.VisibleIndex = 0;
            // 
            // colPozycjeKartyDrogowej
            // 
            colPozycjeKartyDrogowej.FieldName = "PozycjeKartyDrogowej";
            colPozycjeKartyDrogowej.Name = "colPozycjeKartyDrogowej";
            // 
            // gridColumn4
            // 
            gridColumn4.FieldName = "Id";
            gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            gridColumn5.FieldName = "Context";
            gridColumn5.Name = "gridColumn5";
            // 
            // repositoryItemSpinEdit2
            // 
            repositoryItemSpinEdit2.AutoHeight = false;
            repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            repositoryItemSpinEdit2.Mask.EditMask = "n2";
            repositoryItemSpinEdit2.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // repositoryItemSpinEdit3
            // 
            repositoryItemSpinEdit3.AutoHeight = false;
            repositoryItemSpinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            // 
            // repositoryItemSpinEdit4
            // 
            repositoryItemSpinEdit4.AutoHeight = false;
            repositoryItemSpinEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            repositoryItemSpinEdit4.Name = "repositoryItemSpinEdit4";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem17,
                layoutControlItem30,
                layoutControlItem31,
                emptySpaceItem6,
                emptySpaceItem9,
                emptySpaceItem1,
                layoutControlItem1});
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(1345, 619);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            layoutControlItem17.Control = gridPozycje;
            layoutControlItem17.CustomizationFormText = "layoutControlItem17";
            layoutControlItem17.Location = new System.Drawing.Point(0, 50);
            layoutControlItem17.Name = "layoutControlItem17";
            layoutControlItem17.Size = new System.Drawing.Size(1325, 549);
            layoutControlItem17.Text = "layoutControlItem17";
            layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem17.TextToControlDistance = 0;
            layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem30
            // 
            layoutControlItem30.Control = dodajButton;
            layoutControlItem30.CustomizationFormText = "layoutControlItem30";
            layoutControlItem30.Location = new System.Drawing.Point(0, 24);
            layoutControlItem30.Name = "layoutControlItem30";
            layoutControlItem30.Size = new System.Drawing.Size(154, 26);
            layoutControlItem30.Text = "layoutControlItem30";
            layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem30.TextToControlDistance = 0;
            layoutControlItem30.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            layoutControlItem31.Control = usunButton;
            layoutControlItem31.CustomizationFormText = "layoutControlItem31";
            layoutControlItem31.Location = new System.Drawing.Point(154, 24);
            layoutControlItem31.Name = "layoutControlItem31";
            layoutControlItem31.Size = new System.Drawing.Size(141, 26);
            layoutControlItem31.Text = "layoutControlItem31";
            layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem31.TextToControlDistance = 0;
            layoutControlItem31.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            emptySpaceItem6.AllowHotTrack = false;
            emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            emptySpaceItem6.Location = new System.Drawing.Point(295, 24);
            emptySpaceItem6.Name = "emptySpaceItem6";
            emptySpaceItem6.Size = new System.Drawing.Size(1030, 26);
            emptySpaceItem6.Text = "emptySpaceItem6";
            emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem9
            // 
            emptySpaceItem9.AllowHotTrack = false;
            emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            emptySpaceItem9.Location = new System.Drawing.Point(958, 0);
            emptySpaceItem9.Name = "emptySpaceItem9";
            emptySpaceItem9.Size = new System.Drawing.Size(367, 24);
            emptySpaceItem9.Text = "emptySpaceItem9";
            emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new System.Drawing.Point(479, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(479, 24);
            emptySpaceItem1.Text = "emptySpaceItem1";
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = nazwa;
            layoutControlItem1.CustomizationFormText = "Nazwa";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(479, 24);
            layoutControlItem1.Text = "Nazwa";
            layoutControlItem1.TextSize = new System.Drawing.Size(32, 13);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.AllowHotTrack = false;
            emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            emptySpaceItem4.Location = new System.Drawing.Point(0, 575);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(1057, 24);
            emptySpaceItem4.Text = "emptySpaceItem4";
            emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            emptySpaceItem7.AllowHotTrack = false;
            emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            emptySpaceItem7.Location = new System.Drawing.Point(950, 136);
            emptySpaceItem7.Name = "emptySpaceItem7";
            emptySpaceItem7.Size = new System.Drawing.Size(32, 24);
            emptySpaceItem7.Text = "emptySpaceItem7";
            emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // textEdit1
            // 
            textEdit1.EditValue = "textEdit1";
            textEdit1.Location = new System.Drawing.Point(1092, 152);
            textEdit1.Name = "textEdit1";
            textEdit1.Size = new System.Drawing.Size(241, 20);
            textEdit1.StyleController = layoutControl1;
            textEdit1.TabIndex = 36;
            // 
            // OplataSrodowiskowaForm
            // 
            ClientSize = new System.Drawing.Size(1345, 666);
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            KeyPreview = true;
            Name = "OplataSrodowiskowaForm";
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterScreen;
            FormClosing += OplataSrodowiskowaForm_FormClosing;
            KeyDown += OplataSrodowiskowaForm_KeyDown;
            ((ISupportInitialize)BarManager).EndInit();
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)nazwa.Properties).EndInit();
            ((ISupportInitialize)gridPozycje).EndInit();
            ((ISupportInitialize)pozycjaOplataSrodowsikowaBindingSource).EndInit();
            ((ISupportInitialize)gridPozycjeView).EndInit();
            ((ISupportInitialize)repositoryItemSpinEdit1).EndInit();
            ((ISupportInitialize)repositoryItemDateEdit1.VistaTimeProperties).EndInit();
            ((ISupportInitialize)repositoryItemDateEdit1).EndInit();
            ((ISupportInitialize)repositoryItemKonto).EndInit();
            ((ISupportInitialize)repositoryItemSearchLookUpEdit1View).EndInit();
            ((ISupportInitialize)repositoryItemSpinEdit2).EndInit();
            ((ISupportInitialize)repositoryItemSpinEdit3).EndInit();
            ((ISupportInitialize)repositoryItemSpinEdit4).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem17).EndInit();
            ((ISupportInitialize)layoutControlItem30).EndInit();
            ((ISupportInitialize)layoutControlItem31).EndInit();
            ((ISupportInitialize)emptySpaceItem6).EndInit();
            ((ISupportInitialize)emptySpaceItem9).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)emptySpaceItem4).EndInit();
            ((ISupportInitialize)emptySpaceItem7).EndInit();
            ((ISupportInitialize)textEdit1.Properties).EndInit();
            ((ISupportInitialize)ValidationProvider).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
