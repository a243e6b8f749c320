/*
 * Collects a print choice from five editors and exposes it through plain properties once OK is
 * pressed. Initialize fills both lookups through a session the constructor opens, and presets the
 * kind, the current month and the current year. okButton_Click copies the editors into the
 * properties, and FormClosed closes the session. After Cancel the properties keep their defaults.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Transport.Class;
using Transport.Model.Class;
using Transport.Model.Entities;
using Transport.Model.Enums;

namespace Transport.Forms
{
    /// <summary>
    /// Chooses what a settlement is printed for: the kind of card, the car or the equipment, the
    /// month and the year. Callers show no splash first and dispose it after use; the session
    /// opened for the lookups is closed when the window closes; the chosen entities are
    /// rows of the lookups, fully loaded.
    /// </summary>
    public class SamochudSelectForm : BaseForm
    {
        private IContainer components;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private ComboBoxEdit rodzajKarty;
        private SearchLookUpEdit samochod;
        private SearchLookUpEdit sprzet;
        private ComboBoxEdit miesiac;
        private SpinEdit rok;
        private SimpleButton okButton;
        private SimpleButton anulujButton;

        public SamochudSelectForm()
        {
            Session = DataConnector.Instance.OpenSession();
            InitializeComponent();
            Initialize();
        }

        /// <summary>
        /// Written only by okButton_Click. After Cancel the entities stay null and Rok stays
        /// DateTime.MinValue.
        /// </summary>
        public RodzajKarty RodzajKarty { get; set; }
        public Samochod Samochod { get; set; }
        public Sprzet Sprzet { get; set; }
        public Miesiac Miesiac { get; set; }
        public DateTime Rok { get; set; }

        public sealed override void Initialize()
        {
            // Both lists come through the form's session. okButton_Click later casts them back to
            // IList, so this DataSource must stay the list LoadAll returned.
            samochod.Properties.DataSource = ModelBase.LoadAll<Samochod>(Session);
            sprzet.Properties.DataSource = ModelBase.LoadAll<Sprzet>(Session);
            miesiac.Properties.Items.AddRange(Enums.GetEnumCollectionOfString<Miesiac>());
            // Index 0 is Samochód, the first item InitializeComponent adds.
            rodzajKarty.SelectedIndex = 0;
            // The selected index is set to the calendar month number, for example 3 in March, and
            // okButton_Click casts the index straight back to Miesiac.
            miesiac.SelectedIndex = DateTime.Now.Month;
            rok.Value = DateTime.Now.Year;
        }

        /// <summary>
        /// Copies the choice into the properties. The rows come from the lookups' lists, since the
        /// OK button's DialogResult may already have closed the window and its session. Index 0 of
        /// the kind box is the car, 1 the equipment; the month box is indexed like Miesiac.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            // Any index other than 1 counts as a car.
            RodzajKarty = rodzajKarty.SelectedIndex == 1 ? RodzajKarty.Sprzet : RodzajKarty.Samochod;
            // If nothing is chosen, EditValue is null, no row matches, and the property is null.
            Samochod = ((IList<Samochod>)samochod.Properties.DataSource).FirstOrDefault(x => x.Id == (int?)samochod.EditValue);
            Sprzet = ((IList<Sprzet>)sprzet.Properties.DataSource).FirstOrDefault(x => x.Id == (int?)sprzet.EditValue);
            Miesiac = (Miesiac)miesiac.SelectedIndex;
            // Only the year is kept: a spin value Y becomes 1 January of Y, and the int cast drops
            // any fraction.
            Rok = new DateTime((int)rok.Value, 1, 1);
        }

        /// <summary>
        /// Runs on OK and Cancel alike.
        /// </summary>
        private void SamochudSelectForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Session.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptButton and CancelButton make Enter and Escape act as OK and Anuluj. Both lookups
        /// display one text column and use Id as their value, which okButton_Click matches against
        /// the lists.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            labelControl1 = new LabelControl();
            labelControl2 = new LabelControl();
            labelControl3 = new LabelControl();
            labelControl4 = new LabelControl();
            labelControl5 = new LabelControl();
            rodzajKarty = new ComboBoxEdit();
            samochod = new SearchLookUpEdit();
            sprzet = new SearchLookUpEdit();
            miesiac = new ComboBoxEdit();
            rok = new SpinEdit();
            okButton = new SimpleButton();
            anulujButton = new SimpleButton();
            ((ISupportInitialize)rodzajKarty.Properties).BeginInit();
            ((ISupportInitialize)samochod.Properties).BeginInit();
            ((ISupportInitialize)sprzet.Properties).BeginInit();
            ((ISupportInitialize)miesiac.Properties).BeginInit();
            ((ISupportInitialize)rok.Properties).BeginInit();
            SuspendLayout();
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(12, 15);
            labelControl1.Name = "labelControl1";
            labelControl1.Text = "Rodzaj karty";
            // 
            // labelControl2
            // 
            labelControl2.Location = new Point(12, 41);
            labelControl2.Name = "labelControl2";
            labelControl2.Text = "Samochód";
            // 
            // labelControl3
            // 
            labelControl3.Location = new Point(12, 67);
            labelControl3.Name = "labelControl3";
            labelControl3.Text = "Sprzęt";
            // 
            // labelControl4
            // 
            labelControl4.Location = new Point(12, 93);
            labelControl4.Name = "labelControl4";
            labelControl4.Text = "Miesiąc";
            // 
            // labelControl5
            // 
            labelControl5.Location = new Point(12, 119);
            labelControl5.Name = "labelControl5";
            labelControl5.Text = "Rok";
            // 
            // rodzajKarty
            // 
            rodzajKarty.Location = new Point(100, 12);
            rodzajKarty.Name = "rodzajKarty";
            rodzajKarty.Properties.Items.AddRange(new object[] { "Samochód", "Sprzęt" });
            rodzajKarty.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            rodzajKarty.Size = new Size(220, 20);
            rodzajKarty.TabIndex = 0;
            // 
            // samochod
            // 
            samochod.Location = new Point(100, 38);
            samochod.Name = "samochod";
            samochod.Properties.DisplayMember = "NrRejestracyjny";
            samochod.Properties.ValueMember = "Id";
            samochod.Size = new Size(220, 20);
            samochod.TabIndex = 1;
            // 
            // sprzet
            // 
            sprzet.Location = new Point(100, 64);
            sprzet.Name = "sprzet";
            sprzet.Properties.DisplayMember = "Nazwa";
            sprzet.Properties.ValueMember = "Id";
            sprzet.Size = new Size(220, 20);
            sprzet.TabIndex = 2;
            // 
            // miesiac
            // 
            miesiac.Location = new Point(100, 90);
            miesiac.Name = "miesiac";
            miesiac.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            miesiac.Size = new Size(220, 20);
            miesiac.TabIndex = 3;
            // 
            // rok
            // 
            rok.Location = new Point(100, 116);
            rok.Name = "rok";
            rok.Size = new Size(100, 20);
            rok.TabIndex = 4;
            // 
            // okButton
            // 
            okButton.DialogResult = DialogResult.OK;
            okButton.Location = new Point(164, 150);
            okButton.Name = "okButton";
            okButton.Size = new Size(75, 23);
            okButton.TabIndex = 5;
            okButton.Text = "OK";
            okButton.Click += okButton_Click;
            // 
            // anulujButton
            // 
            anulujButton.DialogResult = DialogResult.Cancel;
            anulujButton.Location = new Point(245, 150);
            anulujButton.Name = "anulujButton";
            anulujButton.Size = new Size(75, 23);
            anulujButton.TabIndex = 6;
            anulujButton.Text = "Anuluj";
            // 
            // SamochudSelectForm
            // 
            AcceptButton = okButton;
            CancelButton = anulujButton;
            ClientSize = new Size(334, 185);
            Controls.Add(labelControl1);
            Controls.Add(labelControl2);
            Controls.Add(labelControl3);
            Controls.Add(labelControl4);
            Controls.Add(labelControl5);
            Controls.Add(rodzajKarty);
            Controls.Add(samochod);
            Controls.Add(sprzet);
            Controls.Add(miesiac);
            Controls.Add(rok);
            Controls.Add(okButton);
            Controls.Add(anulujButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SamochudSelectForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Wybór";
            FormClosed += SamochudSelectForm_FormClosed;
            ((ISupportInitialize)rodzajKarty.Properties).EndInit();
            ((ISupportInitialize)samochod.Properties).EndInit();
            ((ISupportInitialize)sprzet.Properties).EndInit();
            ((ISupportInitialize)miesiac.Properties).EndInit();
            ((ISupportInitialize)rok.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
