using System;
using System.IO;
using System.Windows.Forms;
using CYBELIO.Trends.Data;
using Serilog;

namespace Trends_Export
{
    /// <summary>
    /// Starts the export program: the logger, the data layer and the business logic, then frmMain.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Log.Logger = new LoggerConfiguration()
                .WriteTo.File(Path.Combine(Path.GetTempPath(), "TrendsExport", "TrendsExport.log"))
                .CreateLogger();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            using (var dataAccess = new DataAccess(Log.Logger))
            {
                // Reading the connection string sets GlobalVars.DBName from the WorkingDB setting;
                // frmMain takes its catalog from there.
                _ = dataAccess.ConnectionString;
                var businessLogic = new BusinessLogic(Log.Logger, dataAccess);
                Application.Run(new frmMain(businessLogic));
            }
            Log.CloseAndFlush();
        }
    }
}
