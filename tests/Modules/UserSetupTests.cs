using System;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Winforms.Forms;
using Microsoft.VisualBasic;
using Serilog;
using TrendsUserSetup.Forms;
using Xunit;

namespace Tests.Modules
{
    /// <summary>
    /// The user setup module (029): its startup form reads the system settings in its constructor,
    /// so with the server out of reach it reports the failure in a message and hands the error on
    /// to the host, leaving no window open; disposing the module tells the host once. Then the
    /// e-mail wizard's rules, which need no server: the address formats and the address check.
    /// </summary>
    public class UserSetupTests
    {
        [Fact]
        public void MainFormReportsTheUnreachableServerAndHandsTheErrorOnAndDisposingRaisesModuleClosingOnce()
        {
            // The setting points the connection at a closed port of this machine.
            string savedServer = Interaction.GetSetting("Trends", "Settings", "ServerName", "");
            Interaction.SaveSetting("Trends", "Settings", "ServerName", "127.0.0.1,1");
            var messages = new System.Collections.Generic.List<string>();
            var answer = new Timer { Interval = 200 };
            answer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    messages.Add(box.Text);
                    box.Close();
                }
            };
            try
            {
                using (var dataAccess = new DataAccess(new LoggerConfiguration().CreateLogger()))
                {
                    var businessLogic = new BusinessLogic(Log.Logger, dataAccess);
                    var module = new TrendsUserSetup.TrendsUserSetup(businessLogic);
                    int closed = 0;
                    string name = null;
                    module.ModuleClosing += (s, n) => { closed++; name = n; };

                    answer.Start();
                    Assert.ThrowsAny<SqlException>(() => module.LoadModule(new ModuleLoadOptions(ModuleLoadStyle.Form, "MainForm")));
                    answer.Stop();
                    Assert.Equal(new[] { "Trends User Setup" }, messages);
                    Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is MainForm);
                    Assert.Equal(0, closed);

                    module.Dispose();
                    module.Dispose();
                    Assert.Equal(1, closed);
                    Assert.Equal("TrendsUserSetup", name);
                }
            }
            finally
            {
                answer.Dispose();
                Interaction.SaveSetting("Trends", "Settings", "ServerName", savedServer);
            }
        }

        [Theory]
        [InlineData(1, "jane.sample@district.org")]
        [InlineData(2, "sample.jane@district.org")]
        [InlineData(3, "sample.j@district.org")]
        [InlineData(4, "jane.q.sample@district.org")]
        [InlineData(5, "j.sample@district.org")]
        [InlineData(6, "samplej@district.org")]
        [InlineData(7, "jsample@district.org")]
        [InlineData(8, "jane_sample@district.org")]
        [InlineData(9, "janesample@district.org")]
        [InlineData(10, "samplejane@district.org")]
        [InlineData(11, "janes@district.org")]
        [InlineData(12, "sample_jane@district.org")]
        public void EachEmailFormatBuildsALowerCaseAddressThatPassesTheAddressCheck(int option, string expected)
        {
            var form = EmailWizard(option, "@district.org");
            string address = (string)Invoke(form, "ApplyFormat", "Jane", "Q", "Sample");
            Assert.Equal(expected, address);
            Assert.True((bool)Invoke(form, "ValidateAddress", address));
        }

        [Theory]
        [InlineData("jane.sample@district.org", true)]
        [InlineData("o'neil+pay@mail.district.k12.ok.us", true)]
        [InlineData("jane@10.0.0.12", true)]
        [InlineData("jane sample@district.org", false)]
        [InlineData("jane..sample@district.org", false)]
        [InlineData(".jane@district.org", false)]
        [InlineData("jane@district", false)]
        [InlineData("@district.org", false)]
        [InlineData("", false)]
        public void TheAddressCheckWantsALocalPartWithSingleDotsAndADottedHost(string address, bool valid)
        {
            var form = EmailWizard(1, "");
            Assert.Equal(valid, (bool)Invoke(form, "ValidateAddress", address));
        }

        [Theory]
        [InlineData("payroll@district.org", "@district.org")]
        [InlineData("", "")]
        public void TheDomainIsTakenFromTheDistrictAddressAndIsBlankWithoutOne(string systemEmail, string domain)
        {
            var form = EmailWizard(1, "");
            typeof(FrmEmail).GetProperty("SystemEmail", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, systemEmail);
            Invoke(form, "SetDomain");
            Assert.Equal(domain, ((TextBox)typeof(FrmEmail).GetField("txtDomain", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text);
        }

        [Fact]
        public void MissingOnlyLeavesAValidAddressThatOverwriteAllHadChecked()
        {
            // One employee with a valid address: overwrite-all checks the row, then going back to
            // missing-only hides it. The wizard has no data access, so any write would throw.
            var form = EmailWizard(1, "@district.org");
            var table = new System.Data.DataTable();
            table.Columns.Add("Selection", typeof(bool));
            foreach (var column in new[] { "Name", "Address", "EmployeeId", "Last", "First", "Middle" })
                table.Columns.Add(column);
            table.Rows.Add(false, "Lee, Ann K", "ann.lee@district.org", "5", "Lee", "Ann", "K");
            var grid = new global::C1.Win.C1FlexGrid.C1FlexGrid { DataSource = table };
            var overwriteAll = new RadioButton { Checked = true };
            Set(form, "c1Employees", grid);
            Set(form, "rdoWriteAll", overwriteAll);
            Set(form, "Strip1", new StatusStrip { Items = { "", "" } });
            Invoke(form, "FormatGrid");
            overwriteAll.Checked = false;
            Invoke(form, "FormatGrid");

            Invoke(form, "UpdateEmails");
            Assert.Equal("ann.lee@district.org", grid[1, "Address"]);
        }

        [Fact]
        public void AFailedUpdateIsShownAndGivesTheButtonsBack()
        {
            // One employee without an address, ticked by FormatGrid; the wizard has no data
            // access, so writing the new address fails.
            var form = EmailWizard(1, "@district.org");
            var table = new System.Data.DataTable();
            table.Columns.Add("Selection", typeof(bool));
            foreach (var column in new[] { "Name", "Address", "EmployeeId", "Last", "First", "Middle" })
                table.Columns.Add(column);
            table.Rows.Add(false, "Lee, Ann K", "", "5", "Lee", "Ann", "K");
            Set(form, "c1Employees", new global::C1.Win.C1FlexGrid.C1FlexGrid { DataSource = table });
            Set(form, "rdoWriteAll", new RadioButton());
            Set(form, "rdoWriteMissing", new RadioButton { Checked = true });
            Set(form, "Strip1", new StatusStrip { Items = { "", "" } });
            Set(form, "grpDomain", new GroupBox());
            foreach (var button in new[] { "btnFinish", "btnNext", "btnPrevious", "btnPrint", "btnCancel" })
                Set(form, button, new Button());
            Invoke(form, "FormatGrid");

            // The question is answered Yes; a later box (the error) is counted and closed.
            int boxes = 0;
            var answer = new Timer { Interval = 200 };
            answer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    boxes++;
                    var yes = box.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Yes");
                    if (yes != null) yes.PerformClick(); else box.Close();
                }
            };
            answer.Start();
            try
            {
                Invoke(form, "btnFinish_Click", null, EventArgs.Empty);
            }
            finally
            {
                answer.Dispose();
            }
            Assert.Equal(2, boxes);
            foreach (var button in new[] { "btnFinish", "btnPrevious", "btnPrint" })
                Assert.True(((Button)typeof(FrmEmail).GetField(button, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Enabled);
        }

        [Fact]
        public void AStoredLevelInTheLastGridRowIsSelected()
        {
            // MainForm without its constructor (which reads the server): only the two level grids,
            // a header row and three levels with ids 10, 20 and 30.
            var form = (MainForm)FormatterServices.GetUninitializedObject(typeof(MainForm));
            GC.SuppressFinalize(form);
            foreach (var (field, method) in new[] { ("c1Tab4PrimLevel", "SetPrimaryLevel"), ("c1Tab4SecdLevel", "SetSecondaryLevel") })
            {
                var grid = new global::C1.Win.C1FlexGrid.C1FlexGrid();
                grid.Cols.Count = 2;
                grid.Cols[1].Name = "Id";
                grid.Rows.Count = 4;
                for (int r = 1; r < 4; r++)
                    grid[r, "Id"] = r * 10;
                typeof(MainForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, grid);
                typeof(MainForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { 30 });
                Assert.Equal(3, grid.Row);
            }
        }

        [Fact]
        public void AReportThatLacksItsParameterFailsWithThatErrorAndOpensNoPreview()
        {
            // This machine's report definitions hold no parameters, so each report's setup fails.
            using (var dataAccess = new DataAccess(new LoggerConfiguration().CreateLogger()))
            using (var docs = new TrendsUserSetup.UserDocs(new BusinessLogic(Log.Logger, dataAccess), new SystemInfoModel()))
            {
                foreach (var (print, render) in new (Action<bool>, string)[]
                {
                    (p => docs.PrintAccountsByGroups(2024, p), "RenderAccountsByGroups"),
                    (p => docs.PrintAccountsByUsers(2024, p), "RenderAccountsByUsers"),
                    (p => docs.PrintSubmitterRequisitions(2024, 7, p), "RenderSubmitterRequisitions"),
                    (p => docs.PrintUserList(p), "RenderUserList")
                })
                {
                    foreach (var printOnly in new[] { false, true })
                    {
                        Assert.Equal(render, Assert.Throws<NullReferenceException>(() => print(printOnly)).TargetSite.Name);
                    }
                }
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is PrintForm);
            }
        }

        /// <summary>
        /// FrmEmail without its constructor (which reads the server): only the domain box and the
        /// twelve format options that ApplyFormat reads, one of them checked.
        /// </summary>
        private static FrmEmail EmailWizard(int option, string domain)
        {
            var form = (FrmEmail)FormatterServices.GetUninitializedObject(typeof(FrmEmail));
            GC.SuppressFinalize(form);
            Set(form, "txtDomain", new TextBox { Text = domain });
            for (int n = 1; n <= 12; n++)
            {
                Set(form, "rdoOpt" + n, new RadioButton { Checked = n == option });
            }
            return form;
        }

        private static void Set(object target, string field, object value) =>
            typeof(FrmEmail).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(target, value);

        private static object Invoke(object target, string method, params object[] args) =>
            typeof(FrmEmail).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
    }
}
