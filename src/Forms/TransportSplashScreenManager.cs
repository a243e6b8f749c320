using System.Drawing;
using System.Windows.Forms;

namespace Transport.Forms
{
    /// <summary>
    /// A small "please wait" window, put up before a slow window opens and taken down by that
    /// window's Initialize. Both calls are safe to repeat.
    /// </summary>
    public static class TransportSplashScreenManager
    {
        private static Form _okno;

        public static void Show()
        {
            if (_okno != null)
                return;
            _okno = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                StartPosition = FormStartPosition.CenterScreen,
                ShowInTaskbar = false,
                TopMost = true,
                Size = new Size(220, 60)
            };
            _okno.Controls.Add(new Label { Text = "Proszę czekać...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            _okno.Show();
            _okno.Refresh();
        }

        public static void Close()
        {
            if (_okno == null)
                return;
            _okno.Close();
            _okno.Dispose();
            _okno = null;
        }
    }
}
