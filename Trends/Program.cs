using System;
using System.IO;
using System.Windows.Forms;
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Data;
using Serilog;

namespace Trends
{
    /// <summary>
    /// Starts the program: the logger, the data layer and the business logic, then the main window.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Log.Logger = new LoggerConfiguration()
                .WriteTo.File(Path.Combine(Path.GetTempPath(), "Trends", "Trends.log"))
                .CreateLogger();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // What a form leaves unhandled is logged and shown, and the program goes on.
            Application.ThreadException += (s, e) =>
            {
                Log.Error(e.Exception, "Unhandled error.");
                MessageBox.Show(e.Exception.Message, "Trends", MessageBoxButtons.OK, MessageBoxIcon.Error);
            };
            // The program's folder, which the menu file and the modules' help files are read from.
            CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.WrkDir = AppDomain.CurrentDomain.BaseDirectory;
            using (var dataAccess = new DataAccess(Log.Logger))
            {
                var businessLogic = new BusinessLogic(Log.Logger, dataAccess);
                Application.Run(new MainWindow(businessLogic));
            }
            Log.CloseAndFlush();
        }
    }
}
