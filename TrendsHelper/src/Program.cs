using CYBELIO.Trends.Data;
using Serilog;
using System;
using System.IO;
using System.Windows.Forms;

namespace TrendsHelper
{
    /// <summary>
    /// Reads the arguments (a leave conversion is done there and then), then opens the window the
    /// job asks for: frmPreNote for prenotes, otherwise frmMain, which hides itself under -nogui.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            Log.Logger = new LoggerConfiguration()
                .WriteTo.File(Path.Combine(Path.GetTempPath(), "TrendsHelper", "TrendsHelper.log"))
                .CreateLogger();
            Application.ThreadException += (sender, e) =>
            {
                Log.Error(e.Exception, "Unhandled error.");
                // Under -nogui there is no one to answer a box: the run ends with exit code 1.
                if (CommandLineParser.HideGui)
                {
                    Environment.ExitCode = 1;
                    Application.Exit();
                    return;
                }
                MessageBox.Show(e.Exception.Message, "Trends", MessageBoxButtons.OK, MessageBoxIcon.Error);
            };
            try
            {
                CommandLineParser.Run(args, Log.Logger);
            }
            catch (ArgumentException)
            {
                Log.Error("Invalid command line arguments.");
                Environment.ExitCode = 1;
                Log.CloseAndFlush();
                return;
            }
            // A leave conversion is done by now and opens no window, so it runs without a display.
            if (CommandLineParser.ShellReason != CommandLineParser.ShellReasonType.LeaveFileConversion)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                using (var dataAccess = new DataAccess(Log.Logger))
                {
                    var businessLogic = new BusinessLogic(Log.Logger, dataAccess);
                    if (CommandLineParser.ShellReason == CommandLineParser.ShellReasonType.PreNote)
                        Application.Run(new frmPreNote(businessLogic));
                    else
                        Application.Run(new frmMain(businessLogic));
                }
            }
            Log.CloseAndFlush();
        }
    }
}
