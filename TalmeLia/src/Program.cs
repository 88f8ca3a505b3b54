using System;
using System.Windows.Forms;

namespace TalmeLia
{
    internal static class Program
    {
        /// <summary>
        /// Shows the splash screen, then frmMain, which reports its start-up progress on the
        /// splash. The splash closes once frmMain has loaded.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            var splash = new SplashScreen();
            splash.Show();

            var form = new frmMain(splash);
            form.Load += (sender, e) => splash.Close();
            Application.Run(form);
        }
    }
}
