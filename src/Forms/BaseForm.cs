/*
 * Base DevExpress form holding a shared NHibernate session and binding source, with overridable
 * hooks for setup, loading the object and the save, save-and-close and close bar buttons.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using NHibernate;
using System.Windows.Forms;

namespace Transport.Forms
{
    public class BaseForm : XtraForm
    {
        public ISession Session;
        public BindingSource BindingSource;
        public virtual void Initialize()
        {
        }
        public virtual void GetObject()
        {
        }
        public virtual void ZapiszZamknijItemClick(object sender, ItemClickEventArgs e)
        {
        }

        public virtual void ZapiszItemClick(object sender, ItemClickEventArgs e)
        {
        }

        public virtual void ZamknijItemClick(object sender, ItemClickEventArgs e)
        {
            // Asks whether to close without saving; any answer but Yes leaves the form open.
            if (XtraMessageBox.Show("Czy zamknąć bez zapisu ?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Information) != DialogResult.Yes) return;
            // BindingSource must be assigned before this point; pending edits are discarded before
            // the form closes.
            BindingSource.CancelEdit();
            DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // BaseForm
            // 
            ClientSize = new System.Drawing.Size(284, 262);
            Name = "BaseForm";
            ResumeLayout(false);
        }
    }
}
