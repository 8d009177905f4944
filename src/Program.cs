using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Windows.Forms;
using Cisco.Unity.Connection;

namespace BulkCallHandlerDelete
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (Login(ConfigurationManager.AppSettings))
            {
                Application.Run(FormMain.Default);
            }
        }

        /// <summary>
        /// Logs in to the server that the settings name. A failed login is shown with its reason and
        /// returns false.
        /// </summary>
        internal static bool Login(NameValueCollection pSettings)
        {
            try
            {
                GlobalItems.CurrentConnectionServer = new ConnectionServer(pSettings["ServerName"],
                    pSettings["LoginName"], pSettings["Password"]);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unable to log in to " + pSettings["ServerName"] + ". Error: " + ex.Message,
                    "Login failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
