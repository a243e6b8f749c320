/*
 * Starts the WinForms application: it turns on visual styles, resolves the current OS user to a
 * User row, and only then runs MainForm, so Config.Instance.User is set before any form opens.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NHibernate.Linq;
using Transport.Class;
using Transport.Forms;
using Transport.Model.Class;
using Transport.Model.Entities;

namespace Transport
{
    public static class Program
    {
        /// <summary>
        /// WinForms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            ZalogujUzytkownika();
            Application.Run(new MainForm());
        }

        /// <summary>
        /// Sets Config.Instance.User to the row of the OS user, creating it on the first start.
        /// </summary>
        public static void ZalogujUzytkownika()
        {
            using (var session = DataConnector.Instance.OpenSession())
            {
                var login = System.Environment.UserName;
                var user = session.Query<User>().FirstOrDefault(x => x.Login == login);
                if (user == null)
                {
                    user = new User { Login = login };
                    // Saving gives the new row its identity id before it is stored in Config.
                    user.Save(session);
                }
                // The session is disposed right after this, so the stored User is no longer
                // attached to any session.
                Config.Instance.User = user;
            }
        }
    }
}
