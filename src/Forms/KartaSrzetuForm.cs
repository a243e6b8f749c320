/*
 * Lets the user edit one equipment work card with its account and hours positions, print it, and
 * save it through a session the form opens. Each constructor first opens the session, then loads
 * or builds the card, and only then builds the controls and calls Initialize, because Initialize
 * reads the card. The header controls write to the card through bindings, or through the two
 * lookup handlers. The grid edits the card's live Pozycje list, and every change to it refreshes
 * the read-only hours total. Closing without an OK result always goes through a confirmation
 * prompt in FormClosing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using Transport.Model.Class;
using Transport.Model.Entities;
using Transport.Model.Enums;
using Transport.Properties;
using Transport.Wydruki;

namespace Transport.Forms
{
    /// <summary>
    /// Editing window for one equipment work card and its positions (account, working time in
    /// hours.minutes). Each instance opens its own session and owns it until Dispose.
    /// </summary>
    public class KartaSrzetuForm : BaseForm, IDisposable
    {
        /// <summary>
        /// The card every handler reads and writes; the bindings, the grid, the save calls and the
        /// printout all use this one instance.
        /// </summary>
        private readonly KartaSprzetu _object;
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
        private BarLargeButtonItem Drukuj;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Checks that the Sprzet and Pracownik lookups are not blank; every save calls it first.
        /// </summary>
        private DXValidationProvider ValidationProvider;
        private SearchLookUpEdit sprzet;
        private SearchLookUpEdit pracownik;
        private DateEdit data;
        private ComboBoxEdit miesiac;
        private ComboBoxEdit status;
        private TextEdit iloscGodzin;
        private DateEdit czasRozpoczecia;
        private DateEdit czasZakonczenia;
        private SimpleButton dodajButton;
        private SimpleButton usunButton;
        private DevExpress.XtraGrid.GridControl gridPozycje;
        private DevExpress.XtraGrid.Views.Grid.GridView gridPozycjeView;
        private DevExpress.XtraGrid.Columns.GridColumn colKonto;
        private DevExpress.XtraGrid.Columns.GridColumn colCzasPracy;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemKonto;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;

        public KartaSrzetuForm()
        {
            Session = DataConnector.Instance.OpenSession();
            _object = new KartaSprzetu();
            InitializeComponent();
            Initialize();
        }

        /// <summary>
        /// A new card for the equipment on the date, with the equipment's default employee and the
        /// date's month.
        /// </summary>
        public KartaSrzetuForm(int sprzetId, DateTime data)
        {
            Session = DataConnector.Instance.OpenSession();
            // sprzetId must name an existing Sprzet, because its DomyslnyPracownik is read right
            // away.
            var s = ModelBase.SGetById<Sprzet>(sprzetId, Session);
            _object = new KartaSprzetu
            {
                Sprzet = s,
                Pracownik = s.DomyslnyPracownik,
                Data = data,
                Miesiac = (Miesiac)data.Month
            };
            InitializeComponent();
            Initialize();
        }

        public KartaSrzetuForm(int kartaId)
        {
            Session = DataConnector.Instance.OpenSession();
            // Loads the card in this form's session, so its positions and references belong to the
            // session that later saves them.
            _object = ModelBase.SGetById<KartaSprzetu>(kartaId, Session);
            InitializeComponent();
            Initialize();
        }

        public sealed override void Initialize()
        {
            // The lookups pick by Id, so a lazily loaded Sprzet or Pracownik of the card still
            // finds its row.
            sprzet.Properties.DataSource = ModelBase.LoadAll<Sprzet>(Session);
            pracownik.Properties.DataSource = ModelBase.LoadAll<Pracownik>(Session);
            // DataSource is set first so these EditValue assignments find rows; they also fire the
            // EditValueChanged handlers, which write the same entities back to the card.
            sprzet.EditValue = _object.Sprzet?.Id;
            pracownik.EditValue = _object.Pracownik?.Id;
            // Accounts are loaded before the positions, so a position's Konto is the same object
            // as the lookup's row.
            repositoryItemKonto.DataSource = ModelBase.LoadAll<Konto>(Session);
            miesiac.Properties.Items.AddRange(Enum.GetValues(typeof(Miesiac)));
            status.Properties.Items.AddRange(Enum.GetValues(typeof(StatusKarty)));

            // OnPropertyChanged writes each edit to the card at once, not when focus leaves the
            // control.
            BindingSource = new BindingSource(_object, "");
            data.DataBindings.Add(new Binding("DateTime", BindingSource, "Data", true, DataSourceUpdateMode.OnPropertyChanged));
            miesiac.DataBindings.Add(new Binding("EditValue", BindingSource, "Miesiac", true, DataSourceUpdateMode.OnPropertyChanged));
            status.DataBindings.Add(new Binding("EditValue", BindingSource, "Status", true, DataSourceUpdateMode.OnPropertyChanged));
            czasRozpoczecia.DataBindings.Add(new Binding("DateTime", BindingSource, "CzasRozpoczecia", true, DataSourceUpdateMode.OnPropertyChanged));
            czasZakonczenia.DataBindings.Add(new Binding("DateTime", BindingSource, "CzasZakonczenia", true, DataSourceUpdateMode.OnPropertyChanged));
            // The grid edits the card's own collection directly, not a copy.
            gridPozycje.DataSource = _object.Pozycje;
            PokazIloscGodzin();
            TransportSplashScreenManager.Close();
        }

        /// <summary>Shows the card's hours as the model sums them (hours.minutes).</summary>
        private void PokazIloscGodzin()
        {
            // Always shows two decimals: a total of 7.3 is shown as "7.30", using the current
            // culture's separator.
            iloscGodzin.Text = _object.IloscGodzinParacy.ToString("0.00");
        }

        #region Metoda wywoływane po przyciśnięciu przycisków i kombinacji klawiszy

        public override void ZapiszZamknijItemClick(object sender, ItemClickEventArgs e)
        {
            // Saves only when the validation passes; the OK result then closes the dialog without
            // the FormClosing prompt.
            if (!ValidationProvider.Validate()) return;
            _object.Save(Session);
            DialogResult = DialogResult.OK;
        }

        public override void ZapiszItemClick(object sender, ItemClickEventArgs e)
        {
            // Saves and keeps the form open; when validation fails, it does nothing.
            if (ValidationProvider.Validate())
                _object.Save(Session);
        }

        /// <summary>
        /// The Cancel result starts the close, so FormClosing still asks before discarding.
        /// </summary>
        public override void ZamknijItemClick(object sender, ItemClickEventArgs e) => DialogResult = DialogResult.Cancel;

        /// <summary>Previews the card's printout with the card as it stands in the form.</summary>
        private void DrukujItemClick(object sender, ItemClickEventArgs e)
        {
            var report = new KartaSprzetuRaport();
            // The report takes a list as its data source, so the card is wrapped in a one-element
            // list; unsaved edits are printed too.
            report.DataSource = new List<KartaSprzetu> { _object };
            new DevExpress.XtraReports.UI.ReportPrintTool(report).ShowPreviewDialog();
        }

        #endregion

        #region Metody wywoływane po wystąpieniu zdarzeń na kontrolach

        private void sprzet_EditValueChanged(object sender, EventArgs e)
        {
            // Casting to int assumes the lookup's ValueMember Id is an int; a cleared lookup sets
            // the reference to null.
            _object.Sprzet = sprzet.EditValue == null ? null : ModelBase.SGetById<Sprzet>((int)sprzet.EditValue, Session);
        }

        private void pracownik_EditValueChanged(object sender, EventArgs e)
        {
            _object.Pracownik = pracownik.EditValue == null ? null : ModelBase.SGetById<Pracownik>((int)pracownik.EditValue, Session);
        }

        private void gridPozycjeView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Runs after any Konto or CzasPracy cell edit, so the total follows each change.
            PokazIloscGodzin();
        }

        private void dodajButton_Click(object sender, EventArgs e)
        {
            // The back-reference ties the new row to this card; it is saved with the card.
            _object.Pozycje.Add(new PozycjaKartaSprzetu { KartaSprzetu = _object });
            // Tells the grid to re-read the collection so the new row appears.
            gridPozycjeView.RefreshData();
        }

        private void usunButton_Click(object sender, EventArgs e)
        {
            // A row taken out of the card is deleted when the card is saved (delete-orphan).
            var pozycja = gridPozycjeView.GetFocusedRow() as PozycjaKartaSprzetu;
            // With no focused row, for example in an empty grid, nothing is removed.
            if (pozycja == null) return;
            _object.Pozycje.Remove(pozycja);
            gridPozycjeView.RefreshData();
            PokazIloscGodzin();
        }

        private void KartaSrzetuForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An OK result comes only from Save-and-close, after a save, so no prompt is shown.
            if (DialogResult == DialogResult.OK)
                return;

            if (XtraMessageBox.Show("Czy zamknąć bez zapisu ?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // Discards the pending edit of the bound card before the form closes as cancelled.
                BindingSource.CancelEdit();
                DialogResult = DialogResult.Cancel;
            }
            else e.Cancel = true;
        }

        private void KartaSrzetuForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see Escape before the focused editor; the close still goes
            // through the FormClosing prompt.
            if (e.KeyData == Keys.Escape)
                DialogResult = DialogResult.Cancel;
        }

        #endregion

        #region Dekonstruktor

        public void Dispose()
        {
            // Already disposed as a control (closed after Show, say): its session is closed too.
            if (IsDisposed) return;
            // The session is cleared and closed before the base control is disposed.
            Session.Clear();
            Session.Close();
            Session.Dispose();
            base.Dispose();
            GC.SuppressFinalize(this);
            GC.Collect();
        }

        /// <summary>
        /// Disposes with false, so the session and components are not touched from the finalizer.
        /// </summary>
        ~KartaSrzetuForm() => Dispose(false);

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components and the session only on explicit disposal.
            if (disposing && components != null)
                components.Dispose();
            if (disposing)
                Session?.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar, the layout and the grid, and connects the handlers. It sets the two
        /// lookups to show Nazwa and Nazwisko but return Id. It sets the IsNotBlank rules used by
        /// Validate and the "n2" mask for CzasPracy.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var conditionValidationRule1 = new ConditionValidationRule();
            var conditionValidationRule2 = new ConditionValidationRule();
            BarManager = new BarManager(components);
            bar1 = new Bar();
            ZapiszZamknij = new BarLargeButtonItem();
            Zapisz = new BarLargeButtonItem();
            Zamknij = new BarLargeButtonItem();
            Drukuj = new BarLargeButtonItem();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            layoutControl1 = new LayoutControl();
            sprzet = new SearchLookUpEdit();
            pracownik = new SearchLookUpEdit();
            data = new DateEdit();
            miesiac = new ComboBoxEdit();
            status = new ComboBoxEdit();
            iloscGodzin = new TextEdit();
            czasRozpoczecia = new DateEdit();
            czasZakonczenia = new DateEdit();
            dodajButton = new SimpleButton();
            usunButton = new SimpleButton();
            gridPozycje = new DevExpress.XtraGrid.GridControl();
            gridPozycjeView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colKonto = new DevExpress.XtraGrid.Columns.GridColumn();
            colCzasPracy = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemKonto = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            layoutControlItem5 = new LayoutControlItem();
            layoutControlItem6 = new LayoutControlItem();
            layoutControlItem7 = new LayoutControlItem();
            layoutControlItem8 = new LayoutControlItem();
            layoutControlItem9 = new LayoutControlItem();
            layoutControlItem10 = new LayoutControlItem();
            layoutControlItem11 = new LayoutControlItem();
            ValidationProvider = new DXValidationProvider(components);
            ((ISupportInitialize)BarManager).BeginInit();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)gridPozycje).BeginInit();
            ((ISupportInitialize)gridPozycjeView).BeginInit();
            ((ISupportInitialize)repositoryItemKonto).BeginInit();
            ((ISupportInitialize)repositoryItemSpinEdit1).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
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
            BarManager.Items.AddRange(new BarItem[] { ZapiszZamknij, Zapisz, Zamknij, Drukuj });
            BarManager.MaxItemId = 4;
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
                new LinkPersistInfo(Zamknij),
                new LinkPersistInfo(Drukuj)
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
            // Drukuj
            // 
            Drukuj.Caption = "Drukuj";
            Drukuj.CaptionAlignment = BarItemCaptionAlignment.Right;
            Drukuj.Id = 3;
            Drukuj.LargeGlyph = Resources.drukuj;
            Drukuj.Name = "Drukuj";
            Drukuj.ItemClick += DrukujItemClick;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Size = new Size(800, 47);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 600);
            barDockControlBottom.Size = new Size(800, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 47);
            barDockControlLeft.Size = new Size(0, 553);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(800, 47);
            barDockControlRight.Size = new Size(0, 553);
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(sprzet);
            layoutControl1.Controls.Add(pracownik);
            layoutControl1.Controls.Add(data);
            layoutControl1.Controls.Add(miesiac);
            layoutControl1.Controls.Add(status);
            layoutControl1.Controls.Add(iloscGodzin);
            layoutControl1.Controls.Add(czasRozpoczecia);
            layoutControl1.Controls.Add(czasZakonczenia);
            layoutControl1.Controls.Add(dodajButton);
            layoutControl1.Controls.Add(usunButton);
            layoutControl1.Controls.Add(gridPozycje);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 47);
            layoutControl1.LookAndFeel.SkinName = "McSkin";
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(800, 553);
            layoutControl1.TabIndex = 4;
            layoutControl1.Text = "layoutControl1";
            // 
            // sprzet
            // 
            sprzet.MenuManager = BarManager;
            sprzet.Name = "sprzet";
            sprzet.Properties.DisplayMember = "Nazwa";
            sprzet.Properties.ValueMember = "Id";
            sprzet.StyleController = layoutControl1;
            sprzet.TabIndex = 0;
            sprzet.EditValueChanged += sprzet_EditValueChanged;
            conditionValidationRule1.ConditionOperator = ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "This value is not valid";
            ValidationProvider.SetValidationRule(sprzet, conditionValidationRule1);
            // 
            // pracownik
            // 
            pracownik.MenuManager = BarManager;
            pracownik.Name = "pracownik";
            pracownik.Properties.DisplayMember = "Nazwisko";
            pracownik.Properties.ValueMember = "Id";
            pracownik.StyleController = layoutControl1;
            pracownik.TabIndex = 1;
            pracownik.EditValueChanged += pracownik_EditValueChanged;
            conditionValidationRule2.ConditionOperator = ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "This value is not valid";
            ValidationProvider.SetValidationRule(pracownik, conditionValidationRule2);
            // 
            // data
            // 
            data.MenuManager = BarManager;
            data.Name = "data";
            data.StyleController = layoutControl1;
            data.TabIndex = 2;
            // 
            // miesiac
            // 
            miesiac.MenuManager = BarManager;
            miesiac.Name = "miesiac";
            miesiac.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            miesiac.StyleController = layoutControl1;
            miesiac.TabIndex = 3;
            // 
            // status
            // 
            status.MenuManager = BarManager;
            status.Name = "status";
            status.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            status.StyleController = layoutControl1;
            status.TabIndex = 4;
            // 
            // iloscGodzin
            // 
            iloscGodzin.MenuManager = BarManager;
            iloscGodzin.Name = "iloscGodzin";
            iloscGodzin.Properties.ReadOnly = true;
            iloscGodzin.StyleController = layoutControl1;
            iloscGodzin.TabStop = false;
            // 
            // czasRozpoczecia
            // 
            czasRozpoczecia.MenuManager = BarManager;
            czasRozpoczecia.Name = "czasRozpoczecia";
            czasRozpoczecia.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            czasRozpoczecia.Properties.Mask.UseMaskAsDisplayFormat = true;
            czasRozpoczecia.StyleController = layoutControl1;
            czasRozpoczecia.TabIndex = 5;
            // 
            // czasZakonczenia
            // 
            czasZakonczenia.MenuManager = BarManager;
            czasZakonczenia.Name = "czasZakonczenia";
            czasZakonczenia.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            czasZakonczenia.Properties.Mask.UseMaskAsDisplayFormat = true;
            czasZakonczenia.StyleController = layoutControl1;
            czasZakonczenia.TabIndex = 6;
            // 
            // dodajButton
            // 
            dodajButton.Name = "dodajButton";
            dodajButton.StyleController = layoutControl1;
            dodajButton.TabIndex = 7;
            dodajButton.Text = "Dodaj";
            dodajButton.Click += dodajButton_Click;
            // 
            // usunButton
            // 
            usunButton.Name = "usunButton";
            usunButton.StyleController = layoutControl1;
            usunButton.TabIndex = 8;
            usunButton.Text = "Usuń";
            usunButton.Click += usunButton_Click;
            // 
            // gridPozycje
            // 
            gridPozycje.MainView = gridPozycjeView;
            gridPozycje.Name = "gridPozycje";
            gridPozycje.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemKonto, repositoryItemSpinEdit1 });
            gridPozycje.TabIndex = 9;
            gridPozycje.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridPozycjeView });
            // 
            // gridPozycjeView
            // 
            gridPozycjeView.Columns.AddRange(new[] { colKonto, colCzasPracy });
            gridPozycjeView.GridControl = gridPozycje;
            gridPozycjeView.Name = "gridPozycjeView";
            gridPozycjeView.OptionsView.ShowGroupPanel = false;
            gridPozycjeView.CellValueChanged += gridPozycjeView_CellValueChanged;
            // 
            // colKonto
            // 
            colKonto.Caption = "Konto";
            colKonto.ColumnEdit = repositoryItemKonto;
            colKonto.FieldName = "Konto";
            colKonto.Name = "colKonto";
            colKonto.Visible = true;
            colKonto.VisibleIndex = 0;
            // 
            // colCzasPracy
            // 
            colCzasPracy.Caption = "Czas pracy";
            colCzasPracy.ColumnEdit = repositoryItemSpinEdit1;
            colCzasPracy.FieldName = "CzasPracy";
            colCzasPracy.Name = "colCzasPracy";
            colCzasPracy.Visible = true;
            colCzasPracy.VisibleIndex = 1;
            // 
            // repositoryItemKonto
            // 
            repositoryItemKonto.AutoHeight = false;
            repositoryItemKonto.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemKonto.DisplayMember = "NumerKonta";
            repositoryItemKonto.Name = "repositoryItemKonto";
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
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                layoutControlItem1, layoutControlItem2, layoutControlItem3, layoutControlItem4,
                layoutControlItem5, layoutControlItem6, layoutControlItem7, layoutControlItem8,
                layoutControlItem9, layoutControlItem10, layoutControlItem11 });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(800, 553);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = sprzet;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(390, 24);
            layoutControlItem1.Text = "Sprzęt";
            layoutControlItem1.TextSize = new Size(100, 13);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = pracownik;
            layoutControlItem2.Location = new Point(390, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(390, 24);
            layoutControlItem2.Text = "Pracownik";
            layoutControlItem2.TextSize = new Size(100, 13);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = data;
            layoutControlItem3.Location = new Point(0, 24);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(390, 24);
            layoutControlItem3.Text = "Data";
            layoutControlItem3.TextSize = new Size(100, 13);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = miesiac;
            layoutControlItem4.Location = new Point(390, 24);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(390, 24);
            layoutControlItem4.Text = "Miesiąc";
            layoutControlItem4.TextSize = new Size(100, 13);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = status;
            layoutControlItem5.Location = new Point(0, 48);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(390, 24);
            layoutControlItem5.Text = "Status";
            layoutControlItem5.TextSize = new Size(100, 13);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = iloscGodzin;
            layoutControlItem6.Location = new Point(390, 48);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new Size(390, 24);
            layoutControlItem6.Text = "Ilość godzin pracy";
            layoutControlItem6.TextSize = new Size(100, 13);
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = czasRozpoczecia;
            layoutControlItem7.Location = new Point(0, 72);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new Size(390, 24);
            layoutControlItem7.Text = "Czas rozpoczęcia";
            layoutControlItem7.TextSize = new Size(100, 13);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = czasZakonczenia;
            layoutControlItem8.Location = new Point(390, 72);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new Size(390, 24);
            layoutControlItem8.Text = "Czas zakończenia";
            layoutControlItem8.TextSize = new Size(100, 13);
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = dodajButton;
            layoutControlItem9.Location = new Point(0, 96);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new Size(154, 26);
            layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = usunButton;
            layoutControlItem10.Location = new Point(154, 96);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new Size(141, 26);
            layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = gridPozycje;
            layoutControlItem11.Location = new Point(0, 122);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new Size(780, 411);
            layoutControlItem11.TextVisible = false;
            // 
            // KartaSrzetuForm
            // 
            ClientSize = new Size(800, 600);
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            KeyPreview = true;
            Name = "KartaSrzetuForm";
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Karta sprzętu";
            FormClosing += KartaSrzetuForm_FormClosing;
            KeyDown += KartaSrzetuForm_KeyDown;
            ((ISupportInitialize)BarManager).EndInit();
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)gridPozycje).EndInit();
            ((ISupportInitialize)gridPozycjeView).EndInit();
            ((ISupportInitialize)repositoryItemKonto).EndInit();
            ((ISupportInitialize)repositoryItemSpinEdit1).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)ValidationProvider).EndInit();
            ResumeLayout(false);
        }
    }
}
