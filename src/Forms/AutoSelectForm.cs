/*
 * Modal picker for the monthly mileage printouts. The constructor opens a session, fills the car
 * and month lists and presets the current month and year. OK turns the choices into Samochod,
 * Miesiac, Rok and DataWydruku, and closing the window closes the session.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Transport.Model.Class;
using Transport.Model.Entities;
using Transport.Model.Enums;

namespace Transport.Forms
{
    /// <summary>
    /// Chooses a car, a month and a year (and the print date) for the monthly mileage printouts.
    /// The car list is read through the dialog's own session, which also loads the chosen car;
    /// the session is closed when the window closes, and callers dispose the dialog after use.
    /// </summary>
    public class AutoSelectForm : BaseForm
    {
        private IContainer components;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private SearchLookUpEdit samochod;
        private ComboBoxEdit miesiac;
        private SpinEdit rok;
        private DateEdit dataWydruku;
        private SimpleButton ok;
        private SimpleButton anuluj;

        public Samochod Samochod { get; private set; }
        public Miesiac Miesiac { get; private set; }
        public DateTime Rok { get; private set; }
        public DateTime DataWydruku { get; private set; }

        public AutoSelectForm()
        {
            Session = DataConnector.Instance.OpenSession();
            InitializeComponent();
            samochod.Properties.DataSource = Samochod.LoadAll(Session);
            miesiac.Properties.Items.AddRange(Transport.Class.Enums.GetEnumCollectionOfString<Miesiac>());
            // The month number is used as the list index, and OK casts the index back, so in month
            // 3 the index is 3 and Miesiac becomes (Miesiac)3, the same cast KartaDrogowaForm
            // uses.
            miesiac.SelectedIndex = DateTime.Now.Month;
            rok.Value = DateTime.Now.Year;
            dataWydruku.DateTime = DateTime.Today;
        }

        private void ok_Click(object sender, EventArgs e)
        {
            // The value is the car's Id via ValueMember; null means no car and leaves Samochod
            // null.
            Samochod = samochod.EditValue != null ? ModelBase.SGetById<Samochod>((int)samochod.EditValue, Session) : null;
            Miesiac = (Miesiac)miesiac.SelectedIndex;
            // Only the year is kept, as 1 January of it; a spin value with a fraction is truncated
            // by the int cast.
            Rok = new DateTime((int)rok.Value, 1, 1);
            DataWydruku = dataWydruku.DateTime;
            DialogResult = DialogResult.OK;
        }

        private void anuluj_Click(object sender, EventArgs e) => DialogResult = DialogResult.Cancel;

        /// <summary>
        /// Runs on OK, on Anuluj and on a plain window close alike, so the session is closed
        /// however the dialog ends.
        /// </summary>
        private void AutoSelectForm_FormClosed(object sender, FormClosedEventArgs e) => Session.Close();

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            labelControl1 = new LabelControl();
            labelControl2 = new LabelControl();
            labelControl3 = new LabelControl();
            labelControl4 = new LabelControl();
            samochod = new SearchLookUpEdit();
            miesiac = new ComboBoxEdit();
            rok = new SpinEdit();
            dataWydruku = new DateEdit();
            ok = new SimpleButton();
            anuluj = new SimpleButton();
            SuspendLayout();
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(12, 15);
            labelControl1.Name = "labelControl1";
            labelControl1.Text = "Samochód";
            // 
            // samochod
            // 
            samochod.Location = new Point(110, 12);
            samochod.Name = "samochod";
            samochod.Properties.DisplayMember = "NrRejestracyjny";
            samochod.Properties.ValueMember = "Id";
            samochod.Size = new Size(200, 20);
            samochod.TabIndex = 0;
            // 
            // labelControl2
            // 
            labelControl2.Location = new Point(12, 41);
            labelControl2.Name = "labelControl2";
            labelControl2.Text = "Miesiąc";
            // 
            // miesiac
            // 
            miesiac.Location = new Point(110, 38);
            miesiac.Name = "miesiac";
            miesiac.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            miesiac.Size = new Size(200, 20);
            miesiac.TabIndex = 1;
            // 
            // labelControl3
            // 
            labelControl3.Location = new Point(12, 67);
            labelControl3.Name = "labelControl3";
            labelControl3.Text = "Rok";
            // 
            // rok
            // 
            rok.Location = new Point(110, 64);
            rok.Name = "rok";
            rok.Size = new Size(200, 20);
            rok.TabIndex = 2;
            // 
            // labelControl4
            // 
            labelControl4.Location = new Point(12, 93);
            labelControl4.Name = "labelControl4";
            labelControl4.Text = "Data wydruku";
            // 
            // dataWydruku
            // 
            dataWydruku.Location = new Point(110, 90);
            dataWydruku.Name = "dataWydruku";
            dataWydruku.Size = new Size(200, 20);
            dataWydruku.TabIndex = 3;
            // 
            // ok
            // 
            ok.Location = new Point(154, 124);
            ok.Name = "ok";
            ok.Size = new Size(75, 23);
            ok.TabIndex = 4;
            ok.Text = "OK";
            ok.Click += ok_Click;
            // 
            // anuluj
            // 
            anuluj.Location = new Point(235, 124);
            anuluj.Name = "anuluj";
            anuluj.Size = new Size(75, 23);
            anuluj.TabIndex = 5;
            anuluj.Text = "Anuluj";
            anuluj.Click += anuluj_Click;
            // 
            // AutoSelectForm
            // 
            AcceptButton = ok;
            CancelButton = anuluj;
            ClientSize = new Size(322, 159);
            Controls.Add(labelControl1);
            Controls.Add(samochod);
            Controls.Add(labelControl2);
            Controls.Add(miesiac);
            Controls.Add(labelControl3);
            Controls.Add(rok);
            Controls.Add(labelControl4);
            Controls.Add(dataWydruku);
            Controls.Add(ok);
            Controls.Add(anuluj);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AutoSelectForm";
            StartPosition = FormStartPosition.CenterScreen;
            FormClosed += AutoSelectForm_FormClosed;
            Text = "Wybierz samochód i miesiąc";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
