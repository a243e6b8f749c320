/*
 * Edits one Pracownik record, its first name and surname, in a dialog that owns its own session.
 * Each constructor opens the session, then either creates a new entity or loads one by id, builds
 * the controls and binds them to it. The toolbar buttons validate and save through that session.
 * Save-and-close sets the OK result, so FormClosing lets the form close without asking. Any other
 * close asks the user first.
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
    public class PracownikForm : BaseForm, IDisposable
    {
        /// <summary>
        /// The one entity edited here, shared by the bindings and the save handlers.
        /// </summary>
        private readonly Pracownik _object;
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
        private TextEdit nazwisko;
        private TextEdit imie;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;

        public PracownikForm()
        {
            _object = new Pracownik();
            Session = DataConnector.Instance.OpenSession();
            InitializeComponent();
            Initialize();
        }

        public PracownikForm(int id)
        {
            // The session has to be open before the load, because SGetById reads through it.
            Session = DataConnector.Instance.OpenSession();
            _object = ModelBase.SGetById<Pracownik>(id, Session);
            InitializeComponent();
            // Must follow InitializeComponent, since the bindings need imie and nazwisko to exist.
            Initialize();
        }

        public sealed override void Initialize()
        {
            BindingSource = new BindingSource(_object, "");
            // OnPropertyChanged pushes each keystroke straight into the entity, not only on
            // leaving the field.
            imie.DataBindings.Add(new Binding("Text", BindingSource, "Imię", true, DataSourceUpdateMode.OnPropertyChanged));
            nazwisko.DataBindings.Add(new Binding("Text", BindingSource, "Nazwisko", true, DataSourceUpdateMode.OnPropertyChanged));
            // The form's caption is bound to the surname, so the title follows what is typed.
            DataBindings.Add(new Binding("Text", BindingSource, "Nazwisko", true, DataSourceUpdateMode.OnPropertyChanged));
            TransportSplashScreenManager.Close();
        }

        #region Metoda wywoływane po przyciśnięciu przycisków i kombinacji klawiszy

        public override void ZapiszZamknijItemClick(object sender, ItemClickEventArgs e)
        {
            // If any rule fails, nothing is saved and the form stays open.
            if (ValidationProvider.Validate())
            {
                _object.Save(Session);
                // OK makes FormClosing return early, with no prompt.
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Saves but leaves DialogResult unset, so a later close still prompts.
        /// </summary>
        public override void ZapiszItemClick(object sender, ItemClickEventArgs e)
        {
            if (ValidationProvider.Validate())
                _object.Save(Session);
        }

        /// <summary>
        /// Setting DialogResult closes a modal form, which goes through FormClosing and its prompt.
        /// </summary>
        public override void ZamknijItemClick(object sender, ItemClickEventArgs e) => DialogResult = DialogResult.Cancel;

        #endregion

        #region Metody wywoływane po wystąpieniu zdarzeń na kontrolach

        private void PracownikForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
                return;

            // On Yes, the binding source's pending edit is cancelled and the form closes. On No,
            // e.Cancel keeps it open.
            if (XtraMessageBox.Show("Czy zamknąć bez zapisu ?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                BindingSource.CancelEdit();
                DialogResult = DialogResult.Cancel;
            }
            else e.Cancel = true;
        }

        private void PracownikForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview, set in InitializeComponent, lets the form see Escape before the focused
            // editor does.
            if (e.KeyData == Keys.Escape)
                DialogResult = DialogResult.Cancel;
        }

        #endregion

        #region Dekonstruktor
        /// <summary>
        /// Clears and closes the form's own session, so the entity is detached once the form is
        /// disposed, then disposes the form itself.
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

        /// <summary>
        /// Passes false, so the components and the session are left alone during finalization.
        /// </summary>
        ~PracownikForm() => Dispose(false);
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Only on explicit disposal are the components and the session released. The null
            // check covers a session never assigned.
            if (disposing && components != null)
                components.Dispose();
            if (disposing)
                Session?.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar and the two-field layout, and wires the three buttons to their click
        /// handlers plus the closing and key handlers.
        /// </summary>
        private void InitializeComponent()
        {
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
            nazwisko = new TextEdit();
            imie = new TextEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            ValidationProvider = new DXValidationProvider(components);
            ((ISupportInitialize)BarManager).BeginInit();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)nazwisko.Properties).BeginInit();
            ((ISupportInitialize)imie.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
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
            BarManager.MaxItemId = 6;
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
            barDockControlBottom.Location = new Point(0, 116);
            barDockControlBottom.Size = new Size(602, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 47);
            barDockControlLeft.Size = new Size(0, 69);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(602, 47);
            barDockControlRight.Size = new Size(0, 69);
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(nazwisko);
            layoutControl1.Controls.Add(imie);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 47);
            layoutControl1.LookAndFeel.SkinName = "McSkin";
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(602, 69);
            layoutControl1.TabIndex = 4;
            layoutControl1.Text = "layoutControl1";
            // 
            // nazwisko
            // 
            nazwisko.Location = new Point(60, 36);
            nazwisko.MenuManager = BarManager;
            nazwisko.Name = "nazwisko";
            nazwisko.Size = new Size(530, 20);
            nazwisko.StyleController = layoutControl1;
            nazwisko.TabIndex = 5;
            // 
            // imie
            // 
            imie.Location = new Point(60, 12);
            imie.MenuManager = BarManager;
            imie.Name = "imie";
            imie.Size = new Size(530, 20);
            imie.StyleController = layoutControl1;
            imie.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, layoutControlItem2 });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(602, 93);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = imie;
            layoutControlItem1.CustomizationFormText = "Imię";
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(582, 24);
            layoutControlItem1.Text = "Imię";
            layoutControlItem1.TextSize = new Size(44, 13);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = nazwisko;
            layoutControlItem2.CustomizationFormText = "Nazwisko";
            layoutControlItem2.Location = new Point(0, 24);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(582, 25);
            layoutControlItem2.Text = "Nazwisko";
            layoutControlItem2.TextSize = new Size(44, 13);
            // 
            // PracownikForm
            // 
            ClientSize = new Size(602, 116);
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            KeyPreview = true;
            Name = "PracownikForm";
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterScreen;
            FormClosing += PracownikForm_FormClosing;
            KeyDown += PracownikForm_KeyDown;
            ((ISupportInitialize)BarManager).EndInit();
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)nazwisko.Properties).EndInit();
            ((ISupportInitialize)imie.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)ValidationProvider).EndInit();
            ResumeLayout(false);
        }
    }
}
