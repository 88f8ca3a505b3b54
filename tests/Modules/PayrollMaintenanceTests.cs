using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using Microsoft.VisualBasic;
using Serilog;
using TrendsPayrollMaintenance;
using TrendsPayrollMaintenance.Forms;
using Xunit;

namespace Tests.Modules
{
    /// <summary>
    /// The payroll maintenance module (008): a startup form name it does not know is refused before
    /// any form is made; MainForm opens, its Load takes its own error path (a message) when the
    /// server can't be reached, and closing it tells the host.
    /// </summary>
    public class PayrollMaintenanceTests
    {
        [Fact]
        public void UnknownStartupFormIsRefusedAndMainFormOpensAndClosingItRaisesModuleClosing()
        {
            // The setting points the connection at a closed port of this machine.
            string saved = Interaction.GetSetting("Trends", "Settings", "ServerName", "");
            Interaction.SaveSetting("Trends", "Settings", "ServerName", "127.0.0.1,1");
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
                    var refused = new TrendsPayrollMaintenanceModule(businessLogic);
                    var error = Assert.Throws<ArgumentException>(() =>
                        refused.LoadModule(new ModuleLoadOptions(ModuleLoadStyle.Form, "NoSuchForm")));
                    Assert.Equal("startUpForm", error.ParamName);

                    var module = new TrendsPayrollMaintenanceModule(businessLogic);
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
                    Assert.Equal("TrendsPayrollMaintenanceModule", closed);
                }
            }
            finally
            {
                answer.Dispose();
                Interaction.SaveSetting("Trends", "Settings", "ServerName", saved);
            }
        }

        [Fact]
        public void CheckingTheDescriptionFilterWhileTheEmployeeFilterIsOnSwitchesToTheDescriptionFilter()
        {
            // FrmMaintenanceHistory without its constructor (which reads the server): only the
            // history grid, with a header row and three entries, and the two filter boxes wired as
            // the designer wires them. The first entry is selected.
            var form = (FrmMaintenanceHistory)FormatterServices.GetUninitializedObject(typeof(FrmMaintenanceHistory));
            GC.SuppressFinalize(form);
            var grid = new C1FlexGrid();
            grid.Cols.Count = 3;
            grid.Cols[1].Name = "EmployeeName";
            grid.Cols[2].Name = "PayeeDescription";
            grid.Rows.Count = 4;
            string[,] entries = { { "ANN", "UNION" }, { "BOB", "UNION" }, { "ANN", "LIFE" } };
            for (int r = 1; r < 4; r++)
            {
                grid[r, "EmployeeName"] = entries[r - 1, 0];
                grid[r, "PayeeDescription"] = entries[r - 1, 1];
            }
            grid.Row = 1;
            var byEmployee = new CheckBox();
            var byDescription = new CheckBox();
            foreach (var (field, value) in new (string, object)[] { ("flxHistory", grid), ("chkFilter", byEmployee), ("chkFilterDescription", byDescription) })
                typeof(FrmMaintenanceHistory).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, value);
            byEmployee.CheckedChanged += (s, e) => Invoke(form, "chkFilter_CheckedChanged");
            byDescription.CheckedChanged += (s, e) => Invoke(form, "chkFilterDescription_CheckedChanged");

            byEmployee.Checked = true;
            Assert.Equal(new[] { true, false, true }, new[] { grid.Rows[1].Visible, grid.Rows[2].Visible, grid.Rows[3].Visible });

            byDescription.Checked = true;
            Assert.False(byEmployee.Checked);
            Assert.True(byDescription.Checked);
            Assert.Equal(new[] { true, true, false }, new[] { grid.Rows[1].Visible, grid.Rows[2].Visible, grid.Rows[3].Visible });
        }

        private static void Invoke(FrmMaintenanceHistory form, string handler) =>
            typeof(FrmMaintenanceHistory).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
    }
}
