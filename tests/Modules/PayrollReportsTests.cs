using System;
using System.Threading;
using System.Windows.Forms;
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using Serilog;
using TrendsPayrollReports;
using Xunit;

namespace Tests.Modules
{
    /// <summary>
    /// The payroll reports module (020): its startup form opens and closing it tells the host;
    /// a startup form name it does not know is refused before any form is made.
    /// </summary>
    public class PayrollReportsTests
    {
        [Fact]
        public void UnknownStartupFormIsRefusedAndMainFormOpensAndClosingItRaisesModuleClosing()
        {
            // With no SQL Server the form's Load fails on its first query; the host reports that
            // as Windows does (a message), and the form still opens.
            ThreadExceptionEventHandler report = (s, e) => { };
            Application.ThreadException += report;
            try
            {
                using (var dataAccess = new DataAccess(new LoggerConfiguration().CreateLogger()))
                {
                    var businessLogic = new BusinessLogic(Log.Logger, dataAccess);
                    var refused = new TrendsPayrollReportsModule(businessLogic);
                    var error = Assert.Throws<ArgumentException>(() =>
                        refused.LoadModule(new ModuleLoadOptions(ModuleLoadStyle.Form, "NoSuchForm")));
                    Assert.Equal("startUpForm", error.ParamName);

                    var module = new TrendsPayrollReportsModule(businessLogic);
                    string closed = null;
                    module.ModuleClosing += (s, name) => closed = name;
                    int hwnd = module.LoadModule(new ModuleLoadOptions(ModuleLoadStyle.Form, "MainForm"));
                    var form = (Form)Control.FromHandle((IntPtr)hwnd);
                    Assert.True(form.Visible);
                    Assert.Null(closed);
                    form.Close();
                    Assert.Equal("TrendsPayrollReportsModule", closed);
                }
            }
            finally
            {
                Application.ThreadException -= report;
            }
        }
    }
}
