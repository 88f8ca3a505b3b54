using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using Microsoft.VisualBasic;
using Serilog;
using TrendsPaymentsAP.Forms;
using Xunit;

namespace Tests.Modules
{
    /// <summary>
    /// The payments module (005) as the start loads it. MainForm reads its lists in its
    /// constructor; when the server can't be reached it shows the error once and rethrows it, so
    /// the host gets the exception, no window stays open and ModuleClosing is not raised.
    /// </summary>
    public class PaymentsAPTests
    {
        [Fact]
        public void MainFormWithNoServerShowsTheErrorOnceAndHandsItToTheHost()
        {
            // The setting points the connection at a closed port of this machine; the user's
            // all-funds flag is left unset, as on a new machine.
            string savedServer = Interaction.GetSetting("Trends", "Settings", "ServerName", "");
            string savedUser = Interaction.GetSetting("Trends", "Settings", "g_int_UserID", "0");
            string savedFunds = Interaction.GetSetting("Trends", "Settings", "g_bol_HasAllFunds", "");
            Interaction.SaveSetting("Trends", "Settings", "ServerName", "127.0.0.1,1");
            Interaction.SaveSetting("Trends", "Settings", "g_int_UserID", "32");
            if (savedFunds != "") Interaction.DeleteSetting("Trends", "Settings", "g_bol_HasAllFunds");
            // MainForm's constructor reports the failed query in a message box: it is answered here.
            int messages = 0;
            var answer = new Timer { Interval = 200 };
            answer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    messages++;
                    box.Close();
                }
            };
            try
            {
                using (var dataAccess = new DataAccess(new LoggerConfiguration().CreateLogger()))
                {
                    var businessLogic = new BusinessLogic(Log.Logger, dataAccess);
                    var module = new TrendsPaymentsAP.TrendsPaymentsAP(businessLogic);
                    string closed = null;
                    module.ModuleClosing += (s, name) => closed = name;
                    answer.Start();
                    Assert.Throws<SqlException>(() => module.LoadModule(new ModuleLoadOptions(ModuleLoadStyle.Form, "MainForm")));
                    answer.Stop();
                    Assert.Equal(1, messages);
                    Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is MainForm);
                    Assert.Null(closed);
                }
            }
            finally
            {
                answer.Dispose();
                Interaction.SaveSetting("Trends", "Settings", "ServerName", savedServer);
                Interaction.SaveSetting("Trends", "Settings", "g_int_UserID", savedUser);
                if (savedFunds != "") Interaction.SaveSetting("Trends", "Settings", "g_bol_HasAllFunds", savedFunds);
            }
        }
    }
}
