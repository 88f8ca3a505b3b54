using System;
using System.Linq;
using System.Windows.Forms;
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using Microsoft.VisualBasic;
using Serilog;
using TrendsAccountsPayableSetup;
using Xunit;

namespace Tests.Modules
{
    /// <summary>
    /// The accounts payable setup module (027): a startup form name it does not know is refused
    /// before any form is made; MainForm opens for user 32 (who skips the menu-access query), its
    /// Load takes its own error path (a message) when the server can't be reached, and closing it
    /// tells the host.
    /// </summary>
    public class AccountsPayableSetupTests
    {
        [Fact]
        public void UnknownStartupFormIsRefusedAndMainFormOpensAndClosingItRaisesModuleClosing()
        {
            // The setting points the connection at a closed port of this machine.
            string savedServer = Interaction.GetSetting("Trends", "Settings", "ServerName", "");
            string savedUser = Interaction.GetSetting("Trends", "Settings", "g_int_UserID", "0");
            Interaction.SaveSetting("Trends", "Settings", "ServerName", "127.0.0.1,1");
            Interaction.SaveSetting("Trends", "Settings", "g_int_UserID", "32");
            // MainForm's Load reports the failed query in a message box: it is answered here.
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
                    var refused = new TrendsAccountsPayableSetupModule(businessLogic);
                    var error = Assert.Throws<ArgumentException>(() =>
                        refused.LoadModule(new ModuleLoadOptions(ModuleLoadStyle.Form, "NoSuchForm")));
                    Assert.Equal("startUpForm", error.ParamName);

                    var module = new TrendsAccountsPayableSetupModule(businessLogic);
                    string closed = null;
                    module.ModuleClosing += (s, name) => closed = name;
                    answer.Start();
                    int hwnd = module.LoadModule(new ModuleLoadOptions(ModuleLoadStyle.Form, "MainForm"));
                    answer.Stop();
                    var form = (Form)Control.FromHandle((IntPtr)hwnd);
                    Assert.True(form.Visible);
                    Assert.Equal(1, messages);
                    Assert.Null(closed);
                    form.Close();
                    Assert.Equal("TrendsAccountsPayableSetupModule", closed);
                }
            }
            finally
            {
                answer.Dispose();
                Interaction.SaveSetting("Trends", "Settings", "ServerName", savedServer);
                Interaction.SaveSetting("Trends", "Settings", "g_int_UserID", savedUser);
            }
        }
    }
}
