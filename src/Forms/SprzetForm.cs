/*
 * Edits one Sprzet record through six bound editors. A constructor sets up a new or loaded entity
 * in a session it opens itself. Initialize loads the employee list for the lookup and binds every
 * editor and the caption. The bar buttons check that the name is not blank before saving in that
 * session. Closing without an OK result asks before rolling back the current edit, and Dispose
 * releases the session ahead of the controls.
 */
using Transport.Model.Class;
using Transport.Model.Entities;
using Transport.Properties;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Transport.Forms
{
    /// <summary>
    /// Editing window for one piece of equipment; opens its own session and owns it until Dispose.
    /// The employee list of the lookup is read through that session, so the chosen Pracownik is the
    /// session's own instance.
    /// </summary>
    public class SprzetForm : BaseForm, IDisposable
    {
        /// <summary>
        /// New and unsaved, or the instance the session loaded by id. The editors write into it on
        /// every change, because the bindings use OnPropertyChanged.
        /// </summary>
        private readonly Sprzet _object;
        private IContainer components;
        private BarManager BarManager;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarLargeButtonItem ZapiszZamknij;
        private BarLargeButtonItem Zapisz;
        private BarLargeButtonItem Zamknij;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private DXValidationProvider ValidationProvider;
        private TextEdit nazwa;
        /// <summary>
        /// No ValueMember is set, so the editor's value is the selected Pracownik row itself. That
        /// is what its EditValue binding writes into DomyslnyPracownik.
        /// </summary>
        private SearchLookUpEdit domyslnyPracownik;
        /// <summary>
        /// The popup grid lists the Imię and Nazwisko columns, while the closed box shows only
        /// Nazwisko.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView domyslnyPracownikView;
        private DevExpress.XtraGrid.Columns.GridColumn colImie;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwisko;
        private SpinEdit wymianaOleju;
        private DateEdit wymianaOlejuData;
        private DateEdit przeglad;
        private MemoEdit uwagi;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;

        public SprzetForm()
        {
            _object = new Sprzet();
            Session = DataConnector.Instance.OpenSession();
            InitializeComponent();
            Initialize();
        }

        /// <summary>
        /// Opening the session must come before SGetById, and both must come before Initialize,
        /// which binds to _object.
        /// </summary>
        public SprzetForm(int id)
        {
            Session = DataConnector.Instance.OpenSession();
            _object = ModelBase.SGetById<Sprzet>(id, Session);
            InitializeComponent();
            Initialize();
        }

        /// <summary>
        /// Must run after InitializeComponent, since it binds the editors created there.
        /// </summary>
        public sealed override void Initialize()
        {
            BindingSource = new BindingSource(_object, "");
            // The list is filled before the bindings, so the lookup already holds its rows when
            // the current DomyslnyPracownik value is pushed into it.
            domyslnyPracownik.Properties.DataSource = ModelBase.LoadAll<Pracownik>(Session);
            nazwa.DataBindings.Add(new Binding("Text", BindingSource, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged));
            // DataSourceNullValue = null makes a cleared editor write null into the property
            // instead of the Binding default, DBNull.Value. The two date bindings below do the
            // same.
            domyslnyPracownik.DataBindings.Add(new Binding("EditValue", BindingSource, "DomyslnyPracownik", true, DataSourceUpdateMode.OnPropertyChanged) { DataSourceNullValue = null });
            // This binding sets no DataSourceNullValue, unlike the two dates.
            wymianaOleju.DataBindings.Add(new Binding("EditValue", BindingSource, "WymianaOleju", true, DataSourceUpdateMode.OnPropertyChanged));
            wymianaOlejuData.DataBindings.Add(new Binding("EditValue", BindingSource, "WymianaOlejuData", true, DataSourceUpdateMode.OnPropertyChanged) { DataSourceNullValue = null });
            przeglad.DataBindings.Add(new Binding("EditValue", BindingSource, "Przeglad", true, DataSourceUpdateMode.OnPropertyChanged) { DataSourceNullValue = null });
            uwagi.DataBindings.Add(new Binding("Text", BindingSource, "Uwagi", true, DataSourceUpdateMode.OnPropertyChanged));
            // The window caption follows the name as it is typed.
            DataBindings.Add(new Binding("Text", BindingSource, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged));
            TransportSplashScreenManager.Close();
        }

        #region Metoda wywoływane po przyciśnięciu przycisków i kombinacji klawiszy

        /// <summary>
        /// OK is set only after Save returns, so FormClosing closes without asking. A blank name
        /// fails validation and nothing happens.
        /// </summary>
        public override void ZapiszZamknijItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidationProvider.Validate())
            {
                _object.Save(Session);
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Saves and keeps the window open. DialogResult stays unset, so a later close still asks
        /// before closing.
        /// </summary>
        public override void ZapiszItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidationProvider.Validate())
                _object.Save(Session);
        }

        public override void ZamknijItemClick(object sender, ItemClickEventArgs e) => DialogResult = DialogResult.Cancel;

        #endregion

        #region Metody wywoływane po wystąpieniu zdarzeń na kontrolach

        /// <summary>
        /// Runs for every close, including those that Zamknij and Escape trigger by setting Cancel.
        /// No sets e.Cancel and keeps the window; Yes rolls back the current edit first.
        /// </summary>
        private void SprzetForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
                return;

            if (XtraMessageBox.Show("Czy zamknąć bez zapisu ?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                BindingSource.CancelEdit();
                DialogResult = DialogResult.Cancel;
            }
            else e.Cancel = true;
        }

        /// <summary>
        /// Reaches the form even while an editor has focus, because KeyPreview is on.
        /// </summary>
        private void SprzetForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
                DialogResult = DialogResult.Cancel;
        }

        #endregion

        #region Dekonstruktor
        public void Dispose()
        {
            // Already disposed as a control (closed after Show, say): its session is closed too.
            if (IsDisposed) return;
            // The session is cleared and closed before it is disposed. base.Dispose() then runs
            // Dispose(true) for the components.
            Session.Clear();
            Session.Close();
            Session.Dispose();
            base.Dispose();
            // Stops the finalizer from calling Dispose(false) later on this released object.
            GC.SuppressFinalize(this);
            GC.Collect();
        }

        /// <summary>
        /// Passes false, so the session is not touched from the finalizer.
        /// </summary>
        ~SprzetForm() => Dispose(false);
        #endregion

        /// <summary>
        /// The session is released only on the explicit path, when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            if (disposing)
                Session?.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only nazwa gets a validation rule (IsNotBlank), so every other field may be saved empty.
        /// KeyPreview and the closing and key handlers are also wired here.
        /// </summary>
        private void InitializeComponent()
        {
            var conditionValidationRule1 = new ConditionValidationRule();
            components = new Container();
            BarManager = new BarManager(components);
            bar1 = new Bar();
            ZapiszZamknij = new BarLargeButtonItem();
            Zapisz = new BarLargeButtonItem();
            Zamknij = new BarLargeButtonItem();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            layoutControl1 = new LayoutControl();
            nazwa = new TextEdit();
            domyslnyPracownik = new SearchLookUpEdit();
            domyslnyPracownikView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colImie = new DevExpress.XtraGrid.Columns.GridColumn();
            colNazwisko = new DevExpress.XtraGrid.Columns.GridColumn();
            wymianaOleju = new SpinEdit();
            wymianaOlejuData = new DateEdit();
            przeglad = new DateEdit();
            uwagi = new MemoEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            layoutControlItem5 = new LayoutControlItem();
            layoutControlItem6 = new LayoutControlItem();
            ValidationProvider = new DXValidationProvider(components);
            ((ISupportInitialize)BarManager).BeginInit();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)nazwa.Properties).BeginInit();
            ((ISupportInitialize)domyslnyPracownik.Properties).BeginInit();
            ((ISupportInitialize)domyslnyPracownikView).BeginInit();
            ((ISupportInitialize)wymianaOleju.Properties).BeginInit();
            ((ISupportInitialize)wymianaOlejuData.Properties).BeginInit();
            ((ISupportInitialize)przeglad.Properties).BeginInit();
            ((ISupportInitialize)uwagi.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)layoutControlItem5).BeginInit();
            ((ISupportInitialize)layoutControlItem6).BeginInit();
            ((ISupportInitialize)ValidationProvider).BeginInit();
            SuspendLayout();
            // 
            // BarManager
            // 
            BarManager.Bars.AddRange(new[] { bar1 });
            BarManager.DockControls.Add(barDockControlTop);
            BarManager.DockControls.Add(barDockControlBottom);
            BarManager.DockControls.Add(barDockControlLeft);
            BarManager.DockControls.Add(barDockControlRight);
            BarManager.Form = this;
            BarManager.Items.AddRange(new BarItem[] { ZapiszZamknij, Zapisz, Zamknij });
            BarManager.MaxItemId = 3;
            // 
            // bar1
            // 
            bar1.BarName = "Tools";
            bar1.CanDockStyle = BarCanDockStyle.Top;
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new[]
            {
                new LinkPersistInfo(ZapiszZamknij),
                new LinkPersistInfo(Zapisz),
                new LinkPersistInfo(Zamknij)
            });
            bar1.OptionsBar.AllowDelete = true;
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.Text = "Tools";
            // 
            // ZapiszZamknij
            // 
            ZapiszZamknij.Caption = "Zapisz i Zamknij";
            ZapiszZamknij.CaptionAlignment = BarItemCaptionAlignment.Right;
            ZapiszZamknij.Id = 0;
            ZapiszZamknij.LargeGlyph = Resources.ZamknijZapisz;
            ZapiszZamknij.Name = "ZapiszZamknij";
            ZapiszZamknij.ItemClick += ZapiszZamknijItemClick;
            // 
            // Zapisz
            // 
            Zapisz.Caption = "Zapisz";
            Zapisz.CaptionAlignment = BarItemCaptionAlignment.Right;
            Zapisz.Id = 1;
            Zapisz.LargeGlyph = Resources.Zapisz;
            Zapisz.Name = "Zapisz";
            Zapisz.ItemClick += ZapiszItemClick;
            // 
            // Zamknij
            // 
            Zamknij.Caption = "Zamknij";
            Zamknij.CaptionAlignment = BarItemCaptionAlignment.Right;
            Zamknij.Id = 2;
            Zamknij.LargeGlyph = Resources.Zamknij;
            Zamknij.Name = "Zamknij";
            Zamknij.ItemClick += ZamknijItemClick;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Size = new Size(602, 47);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 250);
            barDockControlBottom.Size = new Size(602, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 47);
            barDockControlLeft.Size = new Size(0, 203);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(602, 47);
            barDockControlRight.Size = new Size(0, 203);
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(nazwa);
            layoutControl1.Controls.Add(domyslnyPracownik);
            layoutControl1.Controls.Add(wymianaOleju);
            layoutControl1.Controls.Add(wymianaOlejuData);
            layoutControl1.Controls.Add(przeglad);
            layoutControl1.Controls.Add(uwagi);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 47);
            layoutControl1.LookAndFeel.SkinName = "McSkin";
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(602, 203);
            layoutControl1.TabIndex = 4;
            layoutControl1.Text = "layoutControl1";
            // 
            // nazwa
            // 
            nazwa.Location = new Point(140, 12);
            nazwa.MenuManager = BarManager;
            nazwa.Name = "nazwa";
            nazwa.Size = new Size(450, 20);
            nazwa.StyleController = layoutControl1;
            nazwa.TabIndex = 4;
            conditionValidationRule1.ConditionOperator = ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "This value is not valid";
            ValidationProvider.SetValidationRule(nazwa, conditionValidationRule1);
            // 
            // domyslnyPracownik
            // 
            domyslnyPracownik.Location = new Point(140, 36);
            domyslnyPracownik.MenuManager = BarManager;
            domyslnyPracownik.Name = "domyslnyPracownik";
            domyslnyPracownik.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            domyslnyPracownik.Properties.DisplayMember = "Nazwisko";
            domyslnyPracownik.Properties.PopupView = domyslnyPracownikView;
            domyslnyPracownik.Size = new Size(450, 20);
            domyslnyPracownik.StyleController = layoutControl1;
            domyslnyPracownik.TabIndex = 5;
            // 
            // domyslnyPracownikView
            // 
            domyslnyPracownikView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colImie, colNazwisko });
            domyslnyPracownikView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            domyslnyPracownikView.Name = "domyslnyPracownikView";
            domyslnyPracownikView.OptionsSelection.EnableAppearanceFocusedCell = false;
            domyslnyPracownikView.OptionsView.ShowGroupPanel = false;
            // 
            // colImie
            // 
            colImie.FieldName = "Imię";
            colImie.Name = "colImie";
            colImie.Visible = true;
            colImie.VisibleIndex = 0;
            // 
            // colNazwisko
            // 
            colNazwisko.FieldName = "Nazwisko";
            colNazwisko.Name = "colNazwisko";
            colNazwisko.Visible = true;
            colNazwisko.VisibleIndex = 1;
            // 
            // wymianaOleju
            // 
            wymianaOleju.Location = new Point(140, 60);
            wymianaOleju.MenuManager = BarManager;
            wymianaOleju.Name = "wymianaOleju";
            wymianaOleju.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton()
            });
            wymianaOleju.Size = new Size(155, 20);
            wymianaOleju.StyleController = layoutControl1;
            wymianaOleju.TabIndex = 6;
            // 
            // wymianaOlejuData
            // 
            wymianaOlejuData.Location = new Point(435, 60);
            wymianaOlejuData.MenuManager = BarManager;
            wymianaOlejuData.Name = "wymianaOlejuData";
            wymianaOlejuData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            wymianaOlejuData.Size = new Size(155, 20);
            wymianaOlejuData.StyleController = layoutControl1;
            wymianaOlejuData.TabIndex = 7;
            // 
            // przeglad
            // 
            przeglad.Location = new Point(140, 84);
            przeglad.MenuManager = BarManager;
            przeglad.Name = "przeglad";
            przeglad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            przeglad.Size = new Size(155, 20);
            przeglad.StyleController = layoutControl1;
            przeglad.TabIndex = 8;
            // 
            // uwagi
            // 
            uwagi.Location = new Point(140, 108);
            uwagi.MenuManager = BarManager;
            uwagi.Name = "uwagi";
            uwagi.Size = new Size(450, 80);
            uwagi.StyleController = layoutControl1;
            uwagi.TabIndex = 9;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, layoutControlItem4, layoutControlItem5, layoutControlItem6 });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(602, 203);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = nazwa;
            layoutControlItem1.CustomizationFormText = "Nazwa";
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(582, 24);
            layoutControlItem1.Text = "Nazwa";
            layoutControlItem1.TextSize = new Size(124, 13);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = domyslnyPracownik;
            layoutControlItem2.CustomizationFormText = "Domyślny pracownik";
            layoutControlItem2.Location = new Point(0, 24);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(582, 24);
            layoutControlItem2.Text = "Domyślny pracownik";
            layoutControlItem2.TextSize = new Size(124, 13);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = wymianaOleju;
            layoutControlItem3.CustomizationFormText = "Wymiana oleju";
            layoutControlItem3.Location = new Point(0, 48);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(291, 24);
            layoutControlItem3.Text = "Wymiana oleju";
            layoutControlItem3.TextSize = new Size(124, 13);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = wymianaOlejuData;
            layoutControlItem4.CustomizationFormText = "Data wymiany oleju";
            layoutControlItem4.Location = new Point(291, 48);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(291, 24);
            layoutControlItem4.Text = "Data wymiany oleju";
            layoutControlItem4.TextSize = new Size(124, 13);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = przeglad;
            layoutControlItem5.CustomizationFormText = "Przegląd";
            layoutControlItem5.Location = new Point(0, 72);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(291, 24);
            layoutControlItem5.Text = "Przegląd";
            layoutControlItem5.TextSize = new Size(124, 13);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = uwagi;
            layoutControlItem6.CustomizationFormText = "Uwagi";
            layoutControlItem6.Location = new Point(0, 96);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new Size(582, 87);
            layoutControlItem6.Text = "Uwagi";
            layoutControlItem6.TextSize = new Size(124, 13);
            // 
            // SprzetForm
            // 
            ClientSize = new Size(602, 250);
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            KeyPreview = true;
            Name = "SprzetForm";
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterScreen;
            FormClosing += SprzetForm_FormClosing;
            KeyDown += SprzetForm_KeyDown;
            ((ISupportInitialize)BarManager).EndInit();
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)nazwa.Properties).EndInit();
            ((ISupportInitialize)domyslnyPracownik.Properties).EndInit();
            ((ISupportInitialize)domyslnyPracownikView).EndInit();
            ((ISupportInitialize)wymianaOleju.Properties).EndInit();
            ((ISupportInitialize)wymianaOlejuData.Properties).EndInit();
            ((ISupportInitialize)przeglad.Properties).EndInit();
            ((ISupportInitialize)uwagi.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)layoutControlItem5).EndInit();
            ((ISupportInitialize)layoutControlItem6).EndInit();
            ((ISupportInitialize)ValidationProvider).EndInit();
            ResumeLayout(false);
        }
    }
}
