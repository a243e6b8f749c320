/*
 * Edits one road card in its own session. Each constructor opens the session and gets the card
 * (blank, new from a car, or loaded by Id), then builds the controls and calls Initialize.
 * Initialize binds the editors to the card and hooks every editable value to Przelicz. Przelicz
 * rereads the card's worked-out values into the read-only boxes, so the card itself does the
 * arithmetic. Saving goes through KartaDrogowa.Save in the same session, closing without an OK
 * result asks for confirmation, and Dispose releases the session.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Transport.Model.Class;
using Transport.Model.Entities;
using Transport.Model.Enums;

namespace Transport.Forms
{
    /// <summary>
    /// Editing window for one road card: its entered values, its positions and, read-only, the values
    /// worked out from them. Each instance opens its own session and owns it until Dispose.
    /// </summary>
    public class KartaDrogowaForm : BaseForm, IDisposable
    {
        /// <summary>
        /// The card under edit; the editors and the positions grid write into it directly, so it
        /// holds unsaved changes until Save.
        /// </summary>
        private readonly KartaDrogowa _object;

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
        private SearchLookUpEdit samochod;
        private SearchLookUpEdit pracownik;
        private ComboBoxEdit status;
        private DateEdit data;
        private ComboBoxEdit miesiac;
        private TextEdit numerFakturyTankowania;
        private DateEdit dataWyjazdu;
        private DateEdit dataPowrotu;
        private SpinEdit iloscCykli;
        private SpinEdit stanLicznikaWyjazd;
        private SpinEdit stanPaliwaWyjazd;
        private SpinEdit stanPaliwaPowrot;
        private SpinEdit pobranaIloscPaliwa;
        private SpinEdit procentowyDodatekDoNormy;
        private TextEdit przebiegKarty;
        private TextEdit stanLicznikaPowrot;
        private TextEdit zuzycieRzeczywiste;
        private TextEdit zuzycieNorma;
        private TextEdit zuzycieOszczednosciowe;
        private TextEdit zuzyciePrzekroczone;
        private SimpleButton dodajButton;
        private SimpleButton usunButton;
        private DevExpress.XtraGrid.GridControl gridPozycje;
        private DevExpress.XtraGrid.Views.Grid.GridView gridPozycjeView;
        private DevExpress.XtraGrid.Columns.GridColumn colData;
        private DevExpress.XtraGrid.Columns.GridColumn colKonto;
        private DevExpress.XtraGrid.Columns.GridColumn colOpisPrzejazdu;
        private DevExpress.XtraGrid.Columns.GridColumn colPrzebieg;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscJazdLadownych;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscPostojow;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemKonto;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider ValidationProvider;

        public KartaDrogowaForm()
        {
            Session = DataConnector.Instance.OpenSession();
            // A blank card without a car; the car's not-blank rule keeps it from being saved until
            // one is picked, and picking one fills it through samochod_EditValueChanged.
            _object = new KartaDrogowa();
            InitializeComponent();
            Initialize();
        }

        /// <summary>
        /// A new card of the car, dated <paramref name="data"/>, starting from the car's driver and
        /// current readings.
        /// </summary>
        public KartaDrogowaForm(int samochodId, DateTime data)
        {
            Session = DataConnector.Instance.OpenSession();
            // The month comes from the date's month number by cast: a date in month 3 gives
            // (Miesiac)3.
            _object = new KartaDrogowa { Data = data, Miesiac = (Miesiac)data.Month };
            // Runs before InitializeComponent because it only writes the card; the bindings made
            // in Initialize then show the car's values.
            ZSamochodu(ModelBase.SGetById<Samochod>(samochodId, Session));
            InitializeComponent();
            Initialize();
        }

        public KartaDrogowaForm(int kartaId)
        {
            Session = DataConnector.Instance.OpenSession();
            // Loaded in this form's session, so the card, its positions and its car are saved
            // through the same session.
            _object = ModelBase.SGetById<KartaDrogowa>(kartaId, Session);
            InitializeComponent();
            Initialize();
        }

        /// <summary>
        /// Sealed because every constructor calls it, so no subclass can replace a method run from
        /// these constructors. It must run after InitializeComponent, since it uses the controls.
        /// </summary>
        public sealed override void Initialize()
        {
            // The lookups list entities of this session, so the chosen row is the entity itself.
            samochod.Properties.DataSource = ModelBase.LoadAll<Samochod>(Session);
            pracownik.Properties.DataSource = ModelBase.LoadAll<Pracownik>(Session);
            // Lists the accounts for the grid's Konto column, shown by NumerKonta.
            repositoryItemKonto.DataSource = ModelBase.LoadAll<Konto>(Session);
            // An empty data member binds the card object itself, so each Binding below names one
            // of its properties.
            BindingSource = new BindingSource(_object, "");
            // DataSourceNullValue is null because a Binding otherwise writes DBNull.Value into the
            // card when the lookup is cleared.
            samochod.DataBindings.Add(new Binding("EditValue", BindingSource, "Samochod", true, DataSourceUpdateMode.OnPropertyChanged) { DataSourceNullValue = null });
            pracownik.DataBindings.Add(new Binding("EditValue", BindingSource, "Pracownik", true, DataSourceUpdateMode.OnPropertyChanged) { DataSourceNullValue = null });
            // OnPropertyChanged writes each change into the card at once, not when the editor
            // loses focus, which is what lets Przelicz show fresh values while typing.
            status.DataBindings.Add(new Binding("EditValue", BindingSource, "Status", true, DataSourceUpdateMode.OnPropertyChanged));
            data.DataBindings.Add(new Binding("EditValue", BindingSource, "Data", true, DataSourceUpdateMode.OnPropertyChanged));
            miesiac.DataBindings.Add(new Binding("EditValue", BindingSource, "Miesiac", true, DataSourceUpdateMode.OnPropertyChanged));
            numerFakturyTankowania.DataBindings.Add(new Binding("Text", BindingSource, "NumerFakturyTankowania", true, DataSourceUpdateMode.OnPropertyChanged));
            dataWyjazdu.DataBindings.Add(new Binding("EditValue", BindingSource, "DataWyjazdu", true, DataSourceUpdateMode.OnPropertyChanged));
            dataPowrotu.DataBindings.Add(new Binding("EditValue", BindingSource, "DataPowrotu", true, DataSourceUpdateMode.OnPropertyChanged));
            iloscCykli.DataBindings.Add(new Binding("EditValue", BindingSource, "IloscCykli", true, DataSourceUpdateMode.OnPropertyChanged));
            stanLicznikaWyjazd.DataBindings.Add(new Binding("EditValue", BindingSource, "StanLicznikaWyjazd", true, DataSourceUpdateMode.OnPropertyChanged));
            stanPaliwaWyjazd.DataBindings.Add(new Binding("EditValue", BindingSource, "StanPaliwaWyjazd", true, DataSourceUpdateMode.OnPropertyChanged));
            stanPaliwaPowrot.DataBindings.Add(new Binding("EditValue", BindingSource, "StanPaliwaPowrot", true, DataSourceUpdateMode.OnPropertyChanged));
            pobranaIloscPaliwa.DataBindings.Add(new Binding("EditValue", BindingSource, "PobranaIloscPaliwa", true, DataSourceUpdateMode.OnPropertyChanged));
            procentowyDodatekDoNormy.DataBindings.Add(new Binding("EditValue", BindingSource, "ProcentowyDodatekDoNormy", true, DataSourceUpdateMode.OnPropertyChanged));
            // Subscribed after the bindings, so the edited value is already in the card when the
            // worked-out values are shown again.
            samochod.EditValueChanged += samochod_EditValueChanged;
            iloscCykli.EditValueChanged += Przelicz;
            stanLicznikaWyjazd.EditValueChanged += Przelicz;
            stanPaliwaWyjazd.EditValueChanged += Przelicz;
            stanPaliwaPowrot.EditValueChanged += Przelicz;
            pobranaIloscPaliwa.EditValueChanged += Przelicz;
            procentowyDodatekDoNormy.EditValueChanged += Przelicz;
            // Edits in the positions grid are recalculated as well, as are removals in
            // usunButton_Click.
            gridPozycjeView.CellValueChanged += Przelicz;
            // The grid edits the card's own Pozycje list, so added, changed and removed positions
            // are the ones saved.
            gridPozycje.DataSource = _object.Pozycje;
            // Fills the read-only boxes once before any edit.
            Przelicz(this, EventArgs.Empty);
            TransportSplashScreenManager.Close();
        }

        /// <summary>
        /// A card starts from its car: the car's driver, current readings and norm add-on.
        /// </summary>
        private void ZSamochodu(Samochod samochodKarty)
        {
            _object.Samochod = samochodKarty;
            _object.Pracownik = samochodKarty.DomyslnyPracownik;
            // The new card starts at the car's current mileage and fuel; since saving a card
            // updates those readings, the next card begins where the last saved one ended.
            _object.StanLicznikaWyjazd = samochodKarty.AktualnyPrzebieg;
            _object.StanPaliwaWyjazd = samochodKarty.AktualnyStanPaliwa;
            _object.ProcentowyDodatekDoNormy = samochodKarty.ProcentowyDodatekDoNormy;
        }

        private void samochod_EditValueChanged(object sender, EventArgs e)
        {
            // Only a card not saved yet is made from the chosen car; a saved card keeps its values.
            if (_object.Id == 0 && _object.Samochod != null)
            {
                // ZSamochodu overwrites the driver, the readings and the norm add-on, which is why
                // a saved card with a non-zero Id skips it.
                ZSamochodu(_object.Samochod);
                // The card changed behind the bindings, so every editor rereads it; false rereads
                // values only, not the property list.
                BindingSource.ResetBindings(false);
            }
            // Runs for every car change, including on saved cards and when the lookup is cleared.
            Przelicz(sender, e);
        }

        /// <summary>
        /// Shows the values worked out from the card's current values.
        /// </summary>
        private void Przelicz(object sender, EventArgs e)
        {
            // Formatted with "n2" in the current culture: 1234.5 shows as 1,234.50 under an
            // English culture.
            przebiegKarty.Text = _object.PrzebiegKarty.ToString("n2");
            stanLicznikaPowrot.Text = _object.StanLicznikaPowrot.ToString("n2");
            zuzycieRzeczywiste.Text = _object.ZuzycieRzeczywiste.ToString("n2");
            zuzycieNorma.Text = _object.ZuzycieNorma.ToString("n2");
            zuzycieOszczednosciowe.Text = _object.ZuzycieOszczednosciowe.ToString("n2");
            zuzyciePrzekroczone.Text = _object.ZuzyciePrzekroczone.ToString("n2");
        }

        public override void ZapiszZamknijItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The car is required; without it the window stays open.
            if (!ValidationProvider.Validate()) return;
            // Saving the card also sets the car's current readings (KartaDrogowa.Save).
            _object.Save(Session);
            // An OK result lets FormClosing close without asking; this is the only place OK is
            // set.
            DialogResult = DialogResult.OK;
        }

        public override void ZapiszItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Saves and stays open; DialogResult is untouched, so closing afterwards still asks
            // whether to close without saving.
            if (ValidationProvider.Validate())
                _object.Save(Session);
        }

        public override void ZamknijItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // For a window shown modally, setting Cancel starts the close, and FormClosing then
            // asks for confirmation.
            DialogResult = DialogResult.Cancel;
        }

        private void KartaDrogowaForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK) return;
            // Answering Yes lets the close go ahead with a Cancel result; answering No sets
            // e.Cancel, and the window stays open with the card's edits in place.
            if (XtraMessageBox.Show("Czy zamknąć bez zapisu ?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                BindingSource.CancelEdit();
                DialogResult = DialogResult.Cancel;
            }
            else e.Cancel = true;
        }

        private void KartaDrogowaForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape reaches the form even while an editor has focus, and
            // closing still passes the confirmation in FormClosing.
            if (e.KeyData == Keys.Escape)
                DialogResult = DialogResult.Cancel;
        }

        private void dodajButton_Click(object sender, EventArgs e)
        {
            // The back-reference is set before the add, so the position belongs to this card when
            // the card is saved; the grid is refreshed by hand.
            _object.Pozycje.Add(new PozycjaKartaDrogowa { KartaDrogowa = _object });
            gridPozycjeView.RefreshData();
        }

        private void usunButton_Click(object sender, EventArgs e)
        {
            var pozycja = gridPozycjeView.GetFocusedRow() as PozycjaKartaDrogowa;
            // When nothing is focused, for example in an empty grid, nothing is removed.
            if (pozycja == null) return;
            // A position taken out of the card is deleted with the card's save (delete-orphan).
            _object.Pozycje.Remove(pozycja);
            gridPozycjeView.RefreshData();
            // Recalculated because the removed position no longer counts.
            Przelicz(sender, e);
        }

        #region IDisposable Members

        /// <summary>
        /// Releases the session opened in the constructor, then the form itself.
        /// </summary>
        public void Dispose()
        {
            // Already disposed as a control (closed after Show, say): its session is closed too.
            if (IsDisposed) return;
            // Because the class lists IDisposable itself, a using block or an IDisposable call
            // reaches this method, while a call through Form reaches the inherited Dispose, which
            // ends in Dispose(bool).
            Session.Clear();
            Session.Close();
            Session.Dispose();
            base.Dispose();
            GC.SuppressFinalize(this);
            GC.Collect();
        }

        #endregion

        #region FormMembers

        ~KartaDrogowaForm()
        {
            // The finalizer passes false, so the session is left alone on this path.
            Dispose(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // This is the path by which a window disposed as a control, not through Dispose(),
            // still releases its session.
            if (disposing)
                Session?.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style layout. The only validation rule set here requires samochod to be filled.
        /// The worked-out boxes are read-only and skipped by Tab, and both count columns share one
        /// spin editor.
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
            samochod = new SearchLookUpEdit();
            pracownik = new SearchLookUpEdit();
            status = new ComboBoxEdit();
            data = new DateEdit();
            miesiac = new ComboBoxEdit();
            numerFakturyTankowania = new TextEdit();
            dataWyjazdu = new DateEdit();
            dataPowrotu = new DateEdit();
            iloscCykli = new SpinEdit();
            stanLicznikaWyjazd = new SpinEdit();
            stanPaliwaWyjazd = new SpinEdit();
            stanPaliwaPowrot = new SpinEdit();
            pobranaIloscPaliwa = new SpinEdit();
            procentowyDodatekDoNormy = new SpinEdit();
            przebiegKarty = new TextEdit();
            stanLicznikaPowrot = new TextEdit();
            zuzycieRzeczywiste = new TextEdit();
            zuzycieNorma = new TextEdit();
            zuzycieOszczednosciowe = new TextEdit();
            zuzyciePrzekroczone = new TextEdit();
            dodajButton = new SimpleButton();
            usunButton = new SimpleButton();
            gridPozycje = new DevExpress.XtraGrid.GridControl();
            gridPozycjeView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colData = new DevExpress.XtraGrid.Columns.GridColumn();
            colKonto = new DevExpress.XtraGrid.Columns.GridColumn();
            colOpisPrzejazdu = new DevExpress.XtraGrid.Columns.GridColumn();
            colPrzebieg = new DevExpress.XtraGrid.Columns.GridColumn();
            colIloscJazdLadownych = new DevExpress.XtraGrid.Columns.GridColumn();
            colIloscPostojow = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            repositoryItemKonto = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            ValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(components);
            ((ISupportInitialize)BarManager).BeginInit();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)gridPozycje).BeginInit();
            ((ISupportInitialize)gridPozycjeView).BeginInit();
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
            BarManager.MaxItemId = 3;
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
            barDockControlTop.Size = new System.Drawing.Size(1014, 47);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 640);
            barDockControlBottom.Size = new System.Drawing.Size(1014, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 47);
            barDockControlLeft.Size = new System.Drawing.Size(0, 593);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(1014, 47);
            barDockControlRight.Size = new System.Drawing.Size(0, 593);
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(samochod);
            layoutControl1.Controls.Add(pracownik);
            layoutControl1.Controls.Add(status);
            layoutControl1.Controls.Add(data);
            layoutControl1.Controls.Add(miesiac);
            layoutControl1.Controls.Add(numerFakturyTankowania);
            layoutControl1.Controls.Add(dataWyjazdu);
            layoutControl1.Controls.Add(dataPowrotu);
            layoutControl1.Controls.Add(iloscCykli);
            layoutControl1.Controls.Add(stanLicznikaWyjazd);
            layoutControl1.Controls.Add(stanPaliwaWyjazd);
            layoutControl1.Controls.Add(stanPaliwaPowrot);
            layoutControl1.Controls.Add(pobranaIloscPaliwa);
            layoutControl1.Controls.Add(procentowyDodatekDoNormy);
            layoutControl1.Controls.Add(przebiegKarty);
            layoutControl1.Controls.Add(stanLicznikaPowrot);
            layoutControl1.Controls.Add(zuzycieRzeczywiste);
            layoutControl1.Controls.Add(zuzycieNorma);
            layoutControl1.Controls.Add(zuzycieOszczednosciowe);
            layoutControl1.Controls.Add(zuzyciePrzekroczone);
            layoutControl1.Controls.Add(dodajButton);
            layoutControl1.Controls.Add(usunButton);
            layoutControl1.Controls.Add(gridPozycje);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 47);
            layoutControl1.LookAndFeel.SkinName = "McSkin";
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(1014, 593);
            layoutControl1.TabIndex = 4;
            layoutControl1.Text = "layoutControl1";
            // 
            // samochod
            // 
            samochod.MenuManager = BarManager;
            samochod.Name = "samochod";
            samochod.Properties.DisplayMember = "NrRejestracyjny";
            samochod.StyleController = layoutControl1;
            samochod.TabIndex = 0;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "This value is not valid";
            ValidationProvider.SetValidationRule(samochod, conditionValidationRule1);
            // 
            // pracownik
            // 
            pracownik.MenuManager = BarManager;
            pracownik.Name = "pracownik";
            pracownik.StyleController = layoutControl1;
            pracownik.TabIndex = 1;
            // 
            // status
            // 
            status.MenuManager = BarManager;
            status.Name = "status";
            status.Properties.Items.AddRange(new object[] { StatusKarty.Bufor, StatusKarty.Zdana });
            status.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            status.StyleController = layoutControl1;
            status.TabIndex = 2;
            // 
            // data
            // 
            data.MenuManager = BarManager;
            data.Name = "data";
            data.StyleController = layoutControl1;
            data.TabIndex = 3;
            // 
            // miesiac
            // 
            miesiac.MenuManager = BarManager;
            miesiac.Name = "miesiac";
            miesiac.Properties.Items.AddRange(new object[] {
                Miesiac.Styczen, Miesiac.Luty, Miesiac.Marzec, Miesiac.Kwiecien, Miesiac.Maj, Miesiac.Czerwiec,
                Miesiac.Lipiec, Miesiac.Sierpien, Miesiac.Wrzesien, Miesiac.Pazdziernik, Miesiac.Listopad, Miesiac.Grudzien});
            miesiac.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            miesiac.StyleController = layoutControl1;
            miesiac.TabIndex = 4;
            // 
            // numerFakturyTankowania
            // 
            numerFakturyTankowania.MenuManager = BarManager;
            numerFakturyTankowania.Name = "numerFakturyTankowania";
            numerFakturyTankowania.StyleController = layoutControl1;
            numerFakturyTankowania.TabIndex = 5;
            // 
            // dataWyjazdu
            // 
            dataWyjazdu.MenuManager = BarManager;
            dataWyjazdu.Name = "dataWyjazdu";
            dataWyjazdu.StyleController = layoutControl1;
            dataWyjazdu.TabIndex = 6;
            // 
            // dataPowrotu
            // 
            dataPowrotu.MenuManager = BarManager;
            dataPowrotu.Name = "dataPowrotu";
            dataPowrotu.StyleController = layoutControl1;
            dataPowrotu.TabIndex = 7;
            // 
            // iloscCykli
            // 
            iloscCykli.MenuManager = BarManager;
            iloscCykli.Name = "iloscCykli";
            iloscCykli.StyleController = layoutControl1;
            iloscCykli.TabIndex = 8;
            // 
            // stanLicznikaWyjazd
            // 
            stanLicznikaWyjazd.MenuManager = BarManager;
            stanLicznikaWyjazd.Name = "stanLicznikaWyjazd";
            stanLicznikaWyjazd.StyleController = layoutControl1;
            stanLicznikaWyjazd.TabIndex = 9;
            // 
            // stanPaliwaWyjazd
            // 
            stanPaliwaWyjazd.MenuManager = BarManager;
            stanPaliwaWyjazd.Name = "stanPaliwaWyjazd";
            stanPaliwaWyjazd.StyleController = layoutControl1;
            stanPaliwaWyjazd.TabIndex = 10;
            // 
            // stanPaliwaPowrot
            // 
            stanPaliwaPowrot.MenuManager = BarManager;
            stanPaliwaPowrot.Name = "stanPaliwaPowrot";
            stanPaliwaPowrot.StyleController = layoutControl1;
            stanPaliwaPowrot.TabIndex = 11;
            // 
            // pobranaIloscPaliwa
            // 
            pobranaIloscPaliwa.MenuManager = BarManager;
            pobranaIloscPaliwa.Name = "pobranaIloscPaliwa";
            pobranaIloscPaliwa.StyleController = layoutControl1;
            pobranaIloscPaliwa.TabIndex = 12;
            // 
            // procentowyDodatekDoNormy
            // 
            procentowyDodatekDoNormy.MenuManager = BarManager;
            procentowyDodatekDoNormy.Name = "procentowyDodatekDoNormy";
            procentowyDodatekDoNormy.StyleController = layoutControl1;
            procentowyDodatekDoNormy.TabIndex = 13;
            // 
            // przebiegKarty
            // 
            przebiegKarty.Name = "przebiegKarty";
            przebiegKarty.Properties.ReadOnly = true;
            przebiegKarty.StyleController = layoutControl1;
            przebiegKarty.TabStop = false;
            // 
            // stanLicznikaPowrot
            // 
            stanLicznikaPowrot.Name = "stanLicznikaPowrot";
            stanLicznikaPowrot.Properties.ReadOnly = true;
            stanLicznikaPowrot.StyleController = layoutControl1;
            stanLicznikaPowrot.TabStop = false;
            // 
            // zuzycieRzeczywiste
            // 
            zuzycieRzeczywiste.Name = "zuzycieRzeczywiste";
            zuzycieRzeczywiste.Properties.ReadOnly = true;
            zuzycieRzeczywiste.StyleController = layoutControl1;
            zuzycieRzeczywiste.TabStop = false;
            // 
            // zuzycieNorma
            // 
            zuzycieNorma.Name = "zuzycieNorma";
            zuzycieNorma.Properties.ReadOnly = true;
            zuzycieNorma.StyleController = layoutControl1;
            zuzycieNorma.TabStop = false;
            // 
            // zuzycieOszczednosciowe
            // 
            zuzycieOszczednosciowe.Name = "zuzycieOszczednosciowe";
            zuzycieOszczednosciowe.Properties.ReadOnly = true;
            zuzycieOszczednosciowe.StyleController = layoutControl1;
            zuzycieOszczednosciowe.TabStop = false;
            // 
            // zuzyciePrzekroczone
            // 
            zuzyciePrzekroczone.Name = "zuzyciePrzekroczone";
            zuzyciePrzekroczone.Properties.ReadOnly = true;
            zuzyciePrzekroczone.StyleController = layoutControl1;
            zuzyciePrzekroczone.TabStop = false;
            // 
            // dodajButton
            // 
            dodajButton.Name = "dodajButton";
            dodajButton.StyleController = layoutControl1;
            dodajButton.TabIndex = 14;
            dodajButton.Text = "Dodaj";
            dodajButton.Click += dodajButton_Click;
            // 
            // usunButton
            // 
            usunButton.Name = "usunButton";
            usunButton.StyleController = layoutControl1;
            usunButton.TabIndex = 15;
            usunButton.Text = "Usuń";
            usunButton.Click += usunButton_Click;
            // 
            // gridPozycje
            // 
            gridPozycje.MainView = gridPozycjeView;
            gridPozycje.Name = "gridPozycje";
            gridPozycje.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                repositoryItemDateEdit1,
                repositoryItemKonto,
                repositoryItemSpinEdit1,
                repositoryItemSpinEdit2});
            gridPozycje.TabIndex = 16;
            gridPozycje.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridPozycjeView });
            // 
            // gridPozycjeView
            // 
            gridPozycjeView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                colData,
                colKonto,
                colOpisPrzejazdu,
                colPrzebieg,
                colIloscJazdLadownych,
                colIloscPostojow});
            gridPozycjeView.GridControl = gridPozycje;
            gridPozycjeView.Name = "gridPozycjeView";
            gridPozycjeView.OptionsView.ShowGroupPanel = false;
            // 
            // colData
            // 
            colData.Caption = "Data";
            colData.ColumnEdit = repositoryItemDateEdit1;
            colData.FieldName = "Data";
            colData.Name = "colData";
            colData.Visible = true;
            colData.VisibleIndex = 0;
            // 
            // colKonto
            // 
            colKonto.Caption = "Konto";
            colKonto.ColumnEdit = repositoryItemKonto;
            colKonto.FieldName = "Konto";
            colKonto.Name = "colKonto";
            colKonto.Visible = true;
            colKonto.VisibleIndex = 1;
            colKonto.Width = 150;
            // 
            // colOpisPrzejazdu
            // 
            colOpisPrzejazdu.Caption = "Opis przejazdu";
            colOpisPrzejazdu.FieldName = "OpisPrzejazdu";
            colOpisPrzejazdu.Name = "colOpisPrzejazdu";
            colOpisPrzejazdu.Visible = true;
            colOpisPrzejazdu.VisibleIndex = 2;
            colOpisPrzejazdu.Width = 350;
            // 
            // colPrzebieg
            // 
            colPrzebieg.Caption = "Przebieg";
            colPrzebieg.ColumnEdit = repositoryItemSpinEdit1;
            colPrzebieg.FieldName = "Przebieg";
            colPrzebieg.Name = "colPrzebieg";
            colPrzebieg.Visible = true;
            colPrzebieg.VisibleIndex = 3;
            // 
            // colIloscJazdLadownych
            // 
            colIloscJazdLadownych.Caption = "Ilość jazd ładownych";
            colIloscJazdLadownych.ColumnEdit = repositoryItemSpinEdit2;
            colIloscJazdLadownych.FieldName = "IloscJazdLadownych";
            colIloscJazdLadownych.Name = "colIloscJazdLadownych";
            colIloscJazdLadownych.Visible = true;
            colIloscJazdLadownych.VisibleIndex = 4;
            colIloscJazdLadownych.Width = 120;
            // 
            // colIloscPostojow
            // 
            colIloscPostojow.Caption = "Ilość postojów";
            colIloscPostojow.ColumnEdit = repositoryItemSpinEdit2;
            colIloscPostojow.FieldName = "IloscPostojow";
            colIloscPostojow.Name = "colIloscPostojow";
            colIloscPostojow.Visible = true;
            colIloscPostojow.VisibleIndex = 5;
            colIloscPostojow.Width = 100;
            // 
            // repositoryItemDateEdit1
            // 
            repositoryItemDateEdit1.AutoHeight = false;
            repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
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
            // repositoryItemSpinEdit2
            // 
            repositoryItemSpinEdit2.AutoHeight = false;
            repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem1, layoutControlItem2, layoutControlItem3,
                layoutControlItem4, layoutControlItem5, layoutControlItem6,
                layoutControlItem7, layoutControlItem8, layoutControlItem9,
                layoutControlItem10, layoutControlItem11, layoutControlItem12,
                layoutControlItem13, layoutControlItem14, layoutControlItem15,
                layoutControlItem16, layoutControlItem17, layoutControlItem18,
                layoutControlItem19, layoutControlItem20,
                layoutControlItem21, layoutControlItem22, layoutControlItem23});
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(1014, 593);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = samochod;
            layoutControlItem1.CustomizationFormText = "Samochód";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(330, 24);
            layoutControlItem1.Text = "Samochód";
            layoutControlItem1.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = pracownik;
            layoutControlItem2.CustomizationFormText = "Pracownik";
            layoutControlItem2.Location = new System.Drawing.Point(330, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(330, 24);
            layoutControlItem2.Text = "Pracownik";
            layoutControlItem2.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = status;
            layoutControlItem3.CustomizationFormText = "Status";
            layoutControlItem3.Location = new System.Drawing.Point(660, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(330, 24);
            layoutControlItem3.Text = "Status";
            layoutControlItem3.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = data;
            layoutControlItem4.CustomizationFormText = "Data";
            layoutControlItem4.Location = new System.Drawing.Point(0, 24);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(330, 24);
            layoutControlItem4.Text = "Data";
            layoutControlItem4.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = miesiac;
            layoutControlItem5.CustomizationFormText = "Miesiąc";
            layoutControlItem5.Location = new System.Drawing.Point(330, 24);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(330, 24);
            layoutControlItem5.Text = "Miesiąc";
            layoutControlItem5.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = numerFakturyTankowania;
            layoutControlItem6.CustomizationFormText = "Nr faktury tankowania";
            layoutControlItem6.Location = new System.Drawing.Point(660, 24);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(330, 24);
            layoutControlItem6.Text = "Nr faktury tankowania";
            layoutControlItem6.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = dataWyjazdu;
            layoutControlItem7.CustomizationFormText = "Data wyjazdu";
            layoutControlItem7.Location = new System.Drawing.Point(0, 48);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(330, 24);
            layoutControlItem7.Text = "Data wyjazdu";
            layoutControlItem7.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = dataPowrotu;
            layoutControlItem8.CustomizationFormText = "Data powrotu";
            layoutControlItem8.Location = new System.Drawing.Point(330, 48);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(330, 24);
            layoutControlItem8.Text = "Data powrotu";
            layoutControlItem8.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = iloscCykli;
            layoutControlItem9.CustomizationFormText = "Ilość cykli";
            layoutControlItem9.Location = new System.Drawing.Point(660, 48);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(330, 24);
            layoutControlItem9.Text = "Ilość cykli";
            layoutControlItem9.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = stanLicznikaWyjazd;
            layoutControlItem10.CustomizationFormText = "Stan licznika wyjazd";
            layoutControlItem10.Location = new System.Drawing.Point(0, 72);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(330, 24);
            layoutControlItem10.Text = "Stan licznika wyjazd";
            layoutControlItem10.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = stanPaliwaWyjazd;
            layoutControlItem11.CustomizationFormText = "Stan paliwa wyjazd";
            layoutControlItem11.Location = new System.Drawing.Point(330, 72);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(330, 24);
            layoutControlItem11.Text = "Stan paliwa wyjazd";
            layoutControlItem11.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = stanPaliwaPowrot;
            layoutControlItem12.CustomizationFormText = "Stan paliwa powrót";
            layoutControlItem12.Location = new System.Drawing.Point(660, 72);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new System.Drawing.Size(330, 24);
            layoutControlItem12.Text = "Stan paliwa powrót";
            layoutControlItem12.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = pobranaIloscPaliwa;
            layoutControlItem13.CustomizationFormText = "Pobrana ilość paliwa";
            layoutControlItem13.Location = new System.Drawing.Point(0, 96);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new System.Drawing.Size(330, 24);
            layoutControlItem13.Text = "Pobrana ilość paliwa";
            layoutControlItem13.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutControlItem14
            // 
            layoutControlItem14.Control = procentowyDodatekDoNormy;
            layoutControlItem14.CustomizationFormText = "Dodatek do normy %";
            layoutControlItem14.Location = new System.Drawing.Point(330, 96);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Size = new System.Drawing.Size(330, 24);
            layoutControlItem14.Text = "Dodatek do normy %";
            layoutControlItem14.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutControlItem15
            // 
            layoutControlItem15.Control = przebiegKarty;
            layoutControlItem15.CustomizationFormText = "Przebieg karty";
            layoutControlItem15.Location = new System.Drawing.Point(660, 96);
            layoutControlItem15.Name = "layoutControlItem15";
            layoutControlItem15.Size = new System.Drawing.Size(330, 24);
            layoutControlItem15.Text = "Przebieg karty";
            layoutControlItem15.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutControlItem16
            // 
            layoutControlItem16.Control = stanLicznikaPowrot;
            layoutControlItem16.CustomizationFormText = "Stan licznika powrót";
            layoutControlItem16.Location = new System.Drawing.Point(0, 120);
            layoutControlItem16.Name = "layoutControlItem16";
            layoutControlItem16.Size = new System.Drawing.Size(330, 24);
            layoutControlItem16.Text = "Stan licznika powrót";
            layoutControlItem16.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutControlItem17
            // 
            layoutControlItem17.Control = zuzycieRzeczywiste;
            layoutControlItem17.CustomizationFormText = "Zużycie rzeczywiste";
            layoutControlItem17.Location = new System.Drawing.Point(330, 120);
            layoutControlItem17.Name = "layoutControlItem17";
            layoutControlItem17.Size = new System.Drawing.Size(330, 24);
            layoutControlItem17.Text = "Zużycie rzeczywiste";
            layoutControlItem17.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutControlItem18
            // 
            layoutControlItem18.Control = zuzycieNorma;
            layoutControlItem18.CustomizationFormText = "Zużycie wg normy";
            layoutControlItem18.Location = new System.Drawing.Point(660, 120);
            layoutControlItem18.Name = "layoutControlItem18";
            layoutControlItem18.Size = new System.Drawing.Size(330, 24);
            layoutControlItem18.Text = "Zużycie wg normy";
            layoutControlItem18.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutControlItem19
            // 
            layoutControlItem19.Control = zuzycieOszczednosciowe;
            layoutControlItem19.CustomizationFormText = "Oszczędność";
            layoutControlItem19.Location = new System.Drawing.Point(0, 144);
            layoutControlItem19.Name = "layoutControlItem19";
            layoutControlItem19.Size = new System.Drawing.Size(330, 24);
            layoutControlItem19.Text = "Oszczędność";
            layoutControlItem19.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutControlItem20
            // 
            layoutControlItem20.Control = zuzyciePrzekroczone;
            layoutControlItem20.CustomizationFormText = "Przekroczenie";
            layoutControlItem20.Location = new System.Drawing.Point(330, 144);
            layoutControlItem20.Name = "layoutControlItem20";
            layoutControlItem20.Size = new System.Drawing.Size(330, 24);
            layoutControlItem20.Text = "Przekroczenie";
            layoutControlItem20.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutControlItem21
            // 
            layoutControlItem21.Control = dodajButton;
            layoutControlItem21.Location = new System.Drawing.Point(0, 168);
            layoutControlItem21.Name = "layoutControlItem21";
            layoutControlItem21.Size = new System.Drawing.Size(154, 26);
            layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            layoutControlItem22.Control = usunButton;
            layoutControlItem22.Location = new System.Drawing.Point(154, 168);
            layoutControlItem22.Name = "layoutControlItem22";
            layoutControlItem22.Size = new System.Drawing.Size(141, 26);
            layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            layoutControlItem23.Control = gridPozycje;
            layoutControlItem23.Location = new System.Drawing.Point(0, 194);
            layoutControlItem23.Name = "layoutControlItem23";
            layoutControlItem23.Size = new System.Drawing.Size(990, 375);
            layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem23.TextVisible = false;
            // 
            // KartaDrogowaForm
            // 
            ClientSize = new System.Drawing.Size(1014, 640);
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            KeyPreview = true;
            Name = "KartaDrogowaForm";
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Karta drogowa";
            FormClosing += KartaDrogowaForm_FormClosing;
            KeyDown += KartaDrogowaForm_KeyDown;
            ((ISupportInitialize)BarManager).EndInit();
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)gridPozycje).EndInit();
            ((ISupportInitialize)gridPozycjeView).EndInit();
            ((ISupportInitialize)ValidationProvider).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
