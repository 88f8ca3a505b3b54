using System.Windows.Forms;
using CYBELIO.Trends.Common.Enums;
using CYBELIO.Trends.Data;
using Serilog;
using Trends;
using Xunit;

namespace Tests.Start
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithItsMenuAndCloses()
        {
            using (var dataAccess = new DataAccess(new LoggerConfiguration().CreateLogger()))
            {
                var window = new MainWindow(new BusinessLogic(Log.Logger, dataAccess));
                bool menuShown = false;
                window.Shown += (s, e) =>
                {
                    menuShown = window.MainMenu.Visible && window.MainMenu.Items[TopMenus.Applications] != null;
                    window.MainMenu.Items[TopMenus.TrendsExit].PerformClick();
                };
                Application.Run(window);
                Assert.True(menuShown);
                Assert.True(window.IsDisposed);
            }
        }
    }
}
