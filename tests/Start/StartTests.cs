/*
 * Runs the application's main window end to end. It opens with its menu and exits through the exit
 * item, the help and utilities entries open shared forms that it owns, and a module opened from
 * its module list is released when its form closes. The first test runs the window in its own loop
 * with Application.Run. The other two point ServerName at a closed loopback port, show the window
 * and answer each message box with a UI-thread timer, restoring the settings in finally.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CYBELIO.Trends.Common.Enums;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Winforms.Forms;
using CYBELIO.Utils.Registry;
using Microsoft.VisualBasic;
using Serilog;
using Trends;
using Xunit;

namespace Tests.Start
{
    public class StartTests
    {
        /// <summary>
        /// The checks run in Shown, once the window is on screen and its loop is running; the exit
        /// click there ends Application.Run, after which the window must be disposed.
        /// </summary>
        [Fact]
        public void MainWindowOpensWithItsMenuAndCloses()
        {
            using (var dataAccess = new DataAccess(new LoggerConfiguration().CreateLogger()))
            {
                var window = new MainWindow(new BusinessLogic(Log.Logger, dataAccess));
                bool menuShown = false;
                window.Shown += (s, e) =>
                {
                    // The menu state is captured before exiting, because the assertions run only
                    // after the window is gone.
                    menuShown = window.MainMenu.Visible && window.MainMenu.Items[TopMenus.Applications] != null;
                    window.MainMenu.Items[TopMenus.TrendsExit].PerformClick();
                };
                Application.Run(window);
                Assert.True(menuShown);
                Assert.True(window.IsDisposed);
            }
        }
    
        [Fact]
        public void HelpAndUtilitiesEntriesOpenTheSharedForms()
        {
            // The setting points the connection at a closed port of this machine; the boxes the forms show then are answered.
            string savedServer = Interaction.GetSetting("Trends", "Settings", "ServerName", "");
            Interaction.SaveSetting("Trends", "Settings", "ServerName", "127.0.0.1,1");
            var answer = new Timer { Interval = 200 };
            answer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                    box.Close();
            };
            try
            {
                using (var dataAccess = new DataAccess(new LoggerConfiguration().CreateLogger()))
                using (var window = new MainWindow(new BusinessLogic(Log.Logger, dataAccess)))
                {
                    window.Show();
                    answer.Start();
                    // Each entry gives the top menu, the exact caption of its item and the form
                    // type that should open; that caption is also expected as the form's title.
                    foreach (var (top, caption, type) in new[] {
                        (TopMenus.TrendsHelp, "Trends Feedback", typeof(FrmFeedback)),
                        (TopMenus.Utilities, "Multi Factor Authentication(MFA) Setup", typeof(frmMFASetup)),
                        (TopMenus.Utilities, "ImportExportForm", typeof(ImportExportForm)) })
                    {
                        ((ToolStripMenuItem)window.MainMenu.Items[top]).DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == caption).PerformClick();
                        // Single also fails if an earlier entry left a form of the same type open,
                        // which is why each form is closed before the next click.
                        var form = Application.OpenForms.Cast<Form>().Single(f => f.GetType() == type);
                        // An Owner equal to the window shows that the form was opened as owned by
                        // it.
                        Assert.Same(window, form.Owner);
                        Assert.Equal(caption, form.Text);
                        form.Close();
                    }
                    answer.Stop();
                }
            }
            finally
            {
                answer.Dispose();
                Interaction.SaveSetting("Trends", "Settings", "ServerName", savedServer);
            }
        }
    
        [Fact]
        public void AModuleOpenedFromTheMenuIsReleasedWhenItsFormCloses()
        {
            // The setting points the connection at a closed port of this machine; user 32 skips the menu-access query.
            string savedServer = Interaction.GetSetting("Trends", "Settings", "ServerName", "");
            string savedUser = Interaction.GetSetting("Trends", "Settings", "g_int_UserID", "0");
            Interaction.SaveSetting("Trends", "Settings", "ServerName", "127.0.0.1,1");
            Interaction.SaveSetting("Trends", "Settings", "g_int_UserID", "32");
            var answer = new Timer { Interval = 200 };
            answer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                    box.Close();
            };
            try
            {
                using (var dataAccess = new DataAccess(new LoggerConfiguration().CreateLogger()))
                using (var window = new MainWindow(new BusinessLogic(Log.Logger, dataAccess)))
                {
                    window.Show();
                    answer.Start();
                    // The module whose bottom menu is accounts payable setup is opened and
                    // returned; the timer answers any boxes its loads raise.
                    var module = window.OpenModule(MainWindow.Modules.Single(m => m.BtmMenu == BtmMenus.AccountsPayableSetup));
                    answer.Stop();
                    int closings = 0;
                    // The handler is attached only after OpenModule returns, so only a closing
                    // raised by closing the form is counted.
                    module.ModuleClosing += (s, name) => closings++;
                    // The module's form is found as the only open form owned by the window.
                    Application.OpenForms.Cast<Form>().Single(f => f.Owner == window).Close();
                    Assert.Equal(1, closings);
                    // One ModuleClosing, and the main window stays open.
                    Assert.False(window.IsDisposed);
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
