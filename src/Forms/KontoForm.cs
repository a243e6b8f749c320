/*
 * Edits one Konto record through a single text box. A constructor sets up either a new entity or
 * one loaded by id, in a session it opens itself. Initialize binds the editor and the window
 * caption to NumerKonta, and the bar buttons validate before saving through that same session. Any
 * close whose DialogResult is not OK asks first before discarding edits. Dispose releases the
 * session before the controls.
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
    /// Editing window for one cost account (its number); opens its own session and owns it until
    /// Dispose.
    /// </summary>
    public class KontoForm : BaseForm, IDisposable
    {
        /// <summary>
        /// Either a fresh unsaved Konto or the instance the session loaded by id. Every keystroke
        /// is written into it at once, because the bindings use OnPropertyChanged.
        /// </summary>
        private readonly Konto _object;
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
        private TextEdit numerKonta;
        private LayoutControlItem layoutControlItem1;

        public KontoForm()
        {
            _object = new Konto();
            Session = DataConnector.Instance.OpenSession();
            InitializeComponent();
            Initialize();
        }

        /// <summary>
        /// The session must be open before SGetById, and both must come before Initialize, which
        /// binds to _object.
        /// </summary>
        public KontoForm(int id)
        {
            Session = DataConnector.Instance.OpenSession();
            _object = ModelBase.SGetById<Konto>(id, Session);
            InitializeComponent();
            Initialize();
        }

        /// <summary>
        /// Runs after InitializeComponent because the editors it binds must already exist. Binding
        /// the form's own Text makes the caption follow the number as it is typed.
        /// </summary>
        public sealed override void Initialize()
        {
            BindingSource = new BindingSource(_object, "");
            numerKonta.DataBindings.Add(new Binding("Text", BindingSource, "NumerKonta", true, DataSourceUpdateMode.OnPropertyChanged));
            DataBindings.Add(new Binding("Text", BindingSource, "NumerKonta", true, DataSourceUpdateMode.OnPropertyChanged));
            TransportSplashScreenManager.Close();
        }

        #region Metoda wywoływane po przyciśnięciu przycisków i kombinacji klawiszy

        /// <summary>
        /// DialogResult is set only after a save that did not throw, so FormClosing lets the window
        /// go without asking. A blank number fails the IsNotBlank rule, and then nothing is saved
        /// and the window stays open.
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
        /// Saves but keeps the window open. DialogResult stays unset, so a later close still asks
        /// the question.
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
        /// Runs on every close, including those that Zamknij and Escape start by setting Cancel.
        /// Answering No sets e.Cancel and keeps the window; Yes first rolls back the binding
        /// source's current edit.
        /// </summary>
        private void KontoForm_FormClosing(object sender, FormClosingEventArgs e)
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
        /// The form sees Escape here even while the text box has focus, because KeyPreview is on.
        /// </summary>
        private void KontoForm_KeyDown(object sender, KeyEventArgs e)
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
            Session.Clear();
            Session.Close();
            Session.Dispose();
            base.Dispose();
            // Stops the finalizer from running Dispose(false) on an object already released.
            GC.SuppressFinalize(this);
            GC.Collect();
        }

        /// <summary>
        /// Passes false, so only the base cleanup runs and the session is left untouched.
        /// </summary>
        ~KontoForm() => Dispose(false);
        #endregion

        /// <summary>
        /// The session is disposed only when disposing is true, which is the explicit Dispose path;
        /// the finalizer always passes false.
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
        /// Besides layout, attaches the IsNotBlank rule that ValidationProvider.Validate checks in
        /// both save handlers. It also turns on KeyPreview, which the Escape handler relies on.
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
            numerKonta = new TextEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            ValidationProvider = new DXValidationProvider(components);
            ((ISupportInitialize)BarManager).BeginInit();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)numerKonta.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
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
            barDockControlBottom.Location = new Point(0, 92);
            barDockControlBottom.Size = new Size(602, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 47);
            barDockControlLeft.Size = new Size(0, 45);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(602, 47);
            barDockControlRight.Size = new Size(0, 45);
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(numerKonta);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 47);
            layoutControl1.LookAndFeel.SkinName = "McSkin";
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(602, 45);
            layoutControl1.TabIndex = 4;
            layoutControl1.Text = "layoutControl1";
            // 
            // numerKonta
            // 
            numerKonta.Location = new Point(100, 12);
            numerKonta.MenuManager = BarManager;
            numerKonta.Name = "numerKonta";
            numerKonta.Size = new Size(490, 20);
            numerKonta.StyleController = layoutControl1;
            numerKonta.TabIndex = 4;
            conditionValidationRule1.ConditionOperator = ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "This value is not valid";
            ValidationProvider.SetValidationRule(numerKonta, conditionValidationRule1);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1 });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(602, 45);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = numerKonta;
            layoutControlItem1.CustomizationFormText = "Numer konta";
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(582, 25);
            layoutControlItem1.Text = "Numer konta";
            layoutControlItem1.TextSize = new Size(84, 13);
            // 
            // KontoForm
            // 
            ClientSize = new Size(602, 92);
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            KeyPreview = true;
            Name = "KontoForm";
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterScreen;
            FormClosing += KontoForm_FormClosing;
            KeyDown += KontoForm_KeyDown;
            ((ISupportInitialize)BarManager).EndInit();
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)numerKonta.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)ValidationProvider).EndInit();
            ResumeLayout(false);
        }
    }
}
