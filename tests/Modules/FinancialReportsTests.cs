/*
 * Tests the financial reports module through its host entry point, then the SQL pieces and choices
 * that MainForm and FinancialReportsBLL build. The two startup tests point the ServerName setting
 * at an unreachable port and attach to Application.ThreadException, where the SqlException left by
 * Load arrives, and both tests undo these in finally. The remaining tests never connect: MainForm
 * is built but not shown and its private fields and methods are reached by reflection, the BLL
 * filter classes are read as plain objects, and Answers, a proxy over IDataAccess, hands back
 * tables chosen by the SQL text. Date strings are checked under a fixed en-US culture.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Threading;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using Microsoft.VisualBasic;
using Serilog;
using TrendsFinancialReports;
using TrendsFinancialReports.Forms;
using Xunit;
using DateEdit = C1.Win.C1Input.C1DateEdit;

namespace Tests.Modules
{
    /// <summary>
    /// The financial reports module (009): a startup form name it does not know is refused; MainForm opens,
    /// its Load leaves the failed first query to the start when the server can't be reached, and closing it
    /// tells the host. Then the SQL pieces and year choices MainForm builds from its options.
    /// </summary>
    public class FinancialReportsTests
    {
        [Fact]
        public void UnknownStartupFormIsRefusedAndMainFormOpensAndClosingItRaisesModuleClosing()
        {
            // The setting points the connection at a closed port of this machine.
            string savedServer = Interaction.GetSetting("Trends", "Settings", "ServerName", "");
            // The old value was read just above, so finally can restore it even when an assertion
            // fails.
            Interaction.SaveSetting("Trends", "Settings", "ServerName", "127.0.0.1,1");
            // As the start does, what the form leaves unhandled is caught here; a message box is answered.
            var unhandled = new List<Exception>();
            ThreadExceptionEventHandler onError = (s, e) => unhandled.Add(e.Exception);
            // With a handler attached, Windows Forms records the exception here instead of showing
            // its own exception dialog.
            Application.ThreadException += onError;
            // Captions are collected so the test can show that the failure did not come through a
            // message box.
            var messages = new List<string>();
            // The Windows Forms timer ticks through the message loop, so it can close a modal box
            // opened during LoadModule.
            var answer = new System.Windows.Forms.Timer { Interval = 200 };
            answer.Tick += (s, e) =>
            {
                // ToList copies the matches, so closing a box does not alter the collection being
                // enumerated.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    // A message box's Text is its caption.
                    messages.Add(box.Text);
                    box.Close();
                }
            };
            try
            {
                using (var dataAccess = new DataAccess(new LoggerConfiguration().CreateLogger()))
                {
                    var businessLogic = new BusinessLogic(Log.Logger, dataAccess);
                    var refused = new FinancialReportsModule(businessLogic);
                    var error = Assert.Throws<ArgumentException>(() =>
                        refused.LoadModule(new ModuleLoadOptions(ModuleLoadStyle.Form, "NoSuchForm")));
                    // ParamName ties the refusal to the startUpForm argument itself.
                    Assert.Equal("startUpForm", error.ParamName);

                    var module = new FinancialReportsModule(businessLogic);
                    string closed = null;
                    module.ModuleClosing += (s, name) => closed = name;
                    answer.Start();
                    // LoadModule shows the form and returns its window handle; Load runs here and
                    // its query fails.
                    int hwnd = module.LoadModule(new ModuleLoadOptions(ModuleLoadStyle.Form, "MainForm"));
                    answer.Stop();
                    var form = (Form)Control.FromHandle((IntPtr)hwnd);
                    Assert.IsType<MainForm>(form);
                    Assert.True(form.Visible);
                    // Load's first query (the system settings) has no catch: its error is left to the start.
                    Assert.IsType<System.Data.SqlClient.SqlException>(Assert.Single(unhandled));
                    // No box appeared: the only sign of the failure is the exception caught above.
                    Assert.Empty(messages);
                    // Loading alone must not raise ModuleClosing.
                    Assert.Null(closed);
                    form.Close();
                    // Closing the form raises it with the module's class name.
                    Assert.Equal("FinancialReportsModule", closed);
                }
            }
            finally
            {
                Application.ThreadException -= onError;
                answer.Dispose();
                Interaction.SaveSetting("Trends", "Settings", "ServerName", savedServer);
            }
        }

        [Fact]
        public void DisposingTheModuleWhileItsFormIsOpenRaisesModuleClosingOnce()
        {
            string savedServer = Interaction.GetSetting("Trends", "Settings", "ServerName", "");
            Interaction.SaveSetting("Trends", "Settings", "ServerName", "127.0.0.1,1");
            // An empty handler swallows Load's SqlException so it neither shows a dialog nor stops
            // the test.
            ThreadExceptionEventHandler onError = (s, e) => { };
            Application.ThreadException += onError;
            try
            {
                using (var dataAccess = new DataAccess(new LoggerConfiguration().CreateLogger()))
                {
                    var module = new FinancialReportsModule(new BusinessLogic(Log.Logger, dataAccess));
                    int closings = 0;
                    module.ModuleClosing += (s, name) => closings++;
                    int hwnd = module.LoadModule(new ModuleLoadOptions(ModuleLoadStyle.Form, "MainForm"));
                    // The handle maps back to a live form, so the module is disposed while its
                    // form is still open.
                    Assert.NotNull(Control.FromHandle((IntPtr)hwnd));

                    module.Dispose();

                    // Checked right after Dispose: exactly one event, not none and not a second
                    // one as the form goes away.
                    Assert.Equal(1, closings);
                }
            }
            finally
            {
                Application.ThreadException -= onError;
                Interaction.SaveSetting("Trends", "Settings", "ServerName", savedServer);
            }
        }

        [Fact]
        public void RunByPrimaryClearsPrintByProgram()
        {
            // Built but not shown, so only the constructor and the handlers fired by the test run.
            using (var form = NewMainForm())
            {
                Get<RadioButton>(form, "cbByProgramTab2").Checked = true;
                // Ticking run-by-primary must clear the print-by-program option through its change
                // handler.
                Get<CheckBox>(form, "chkRunByPrimaryAP").Checked = true;

                Assert.False(Get<RadioButton>(form, "cbByProgramTab2").Checked);
            }
        }

        [Fact]
        public void FederalAndSignatureRegisterSqlTakeTheChosenCodesAsParameters()
        {
            // Each code differs from the others, so any of them written literally into the SQL
            // would be caught by the loop below.
            var federal = new FinancialReportsBLL.FederalReportFilters
            {
                ReportYear = "2025", SelectedProject = "731", SelectedFund = "27", SelectedSite = "912", SelectedProgram = "468",
                ReportBySite = true, ReportIndirectCost = "5", DateFilter = "", DateFriendlyString = "", GeneralLedgerMinMaxFilter = ""
            };
            // All four SQL texts are checked for every code.
            foreach (string sql in new[] { federal.ReportDetailSQL, federal.ReportDetailSQLEmpty, federal.ReportSummarySQL, federal.ReportEmptySummarySQL })
                foreach (string code in new[] { "731", "27", "912", "468" })
                    Assert.DoesNotContain(code, sql);
            // The empty detail report compared the project unquoted, as a number.
            Assert.Contains("WHERE dim3.DMV3_number = @Project", federal.ReportDetailSQLEmpty);
            // ReportParameters is a flat list alternating name and value, in the order Project,
            // Fund, Site, Program.
            Assert.Equal(new[] { "@Project", "731", "@Fund", "27", "@Site", "912", "@Program", "468" }, federal.ReportParameters);

            var register = new FinancialReportsBLL.APSignatureRegisterFilters { ReportYear = "2025", SelectedFund = "21", POFrom = "1040", POTo = "1090" };
            // The year and both ends of the PO range must arrive as parameters, not as text in the
            // SQL.
            foreach (string value in new[] { "2025", "1040", "1090" })
                Assert.DoesNotContain(value, register.ReportSQL);
            // The register is for the chosen fund, not always fund 11.
            Assert.Contains("CHKS_fund = @Fund", register.ReportSQL);
            // Same name-then-value layout: Year, Fund, POFrom, POTo.
            Assert.Equal(new[] { "@Year", "2025", "@Fund", "21", "@POFrom", "1040", "@POTo", "1090" }, register.ReportParameters);
        }

        [Fact]
        public void EncumbranceForBoardApprovalSqlHasOneHavingWithAMinimumAndZeroPOsLeftOut()
        {
            // "<None>" turns off both optional dimensions, and the minimum is 100.
            var filters = new FinancialReportsBLL.EncumbranceForBoardApprovalFilters
            {
                ReportYear = "2025", SelectedFund = "00", optionalByDim1 = "<None>", optionalByDim2 = "<None>", MinAmount = 100M
            };
            // Exactly one HAVING, ignoring case, so the minimum and the nonzero test must share
            // it.
            Assert.Single(System.Text.RegularExpressions.Regex.Matches(filters.ReportSQL, "having", System.Text.RegularExpressions.RegexOptions.IgnoreCase));
            Assert.Contains("having sum(gltr_net_amount) >= 100", filters.ReportSQL);
            // The minimum opens the HAVING and the nonzero test is joined to it with and.
            Assert.Contains("and sum(GLTR_net_amount) <> 0", filters.ReportSQL);
            filters.MinAmount = 0M;
            // With a minimum of 0 only the nonzero test remains, and it now opens the HAVING
            // itself.
            Assert.Contains("having sum(GLTR_net_amount) <> 0", filters.ReportSQL);
        }

        /// <summary>A data layer with no server: each query gets the table answer gives for its text.</summary>
        class Answers : RealProxy
        {
            readonly Func<string, DataTable> answer;
            /// <summary>
            /// Passing IDataAccess to the base makes GetTransparentProxy castable to that
            /// interface.
            /// </summary>
            public Answers(Func<string, DataTable> answer) : base(typeof(IDataAccess)) => this.answer = answer;
            /// <summary>
            /// Every call made through the proxy arrives here as a message.
            /// </summary>
            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                // A method that returns a DataTable gets answer applied to its first argument as
                // SQL text; any other method returns null.
                object result = ((MethodInfo)call.MethodBase).ReturnType == typeof(DataTable) ? answer((string)call.InArgs[0]) : null;
                // The reply carries only the result, with no out arguments.
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
        }

        [Fact]
        public void WorkersCompBuildPassesAFailureOnToItsCaller()
        {
            // One fund to spread, but no lines to spread it over: the last line can't be read.
            var data = (IDataAccess)new Answers(sql =>
            {
                var table = new DataTable();
                // The gamount query gets one row: 100 for fund 11.
                if (sql.Contains("AS gamount"))
                {
                    table.Columns.Add("gamount"); table.Columns.Add("gltr_fund");
                    table.Rows.Add("100", "11");
                }
                else if (sql.Contains("AS salamount"))
                {
                    table.Columns.Add("salamount");
                    table.Rows.Add("3");
                }
                return table;
            }).GetTransparentProxy();
            // A using declaration disposes the BLL at the end of the method.
            using var bll = new FinancialReportsBLL(Log.Logger, data);
            // The failure must reach the caller as IndexOutOfRangeException rather than being
            // caught inside the build.
            Assert.Throws<IndexOutOfRangeException>(() => bll.GenerateWorkersCompEntries("2025"));
        }

        /// <summary>
        /// Reads a private instance field by name; a renamed field makes GetField return null and
        /// the call throw.
        /// </summary>
        static T Get<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        /// <summary>
        /// Runs a parameterless private method and hands back its result as object for the
        /// assertions.
        /// </summary>
        static object Call(object form, string name) =>
            form.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);

        /// <summary>MainForm as built, not shown: its Load (the only part that reads the server) does not run.</summary>
        static MainForm NewMainForm()
        {
            var dataAccess = new DataAccess(new LoggerConfiguration().CreateLogger());
            return new MainForm(new BusinessLogic(Log.Logger, dataAccess));
        }

        [Fact]
        public void AccountsPayableReportSqlFollowsTheChosenTypeBlanketOrderAndDates()
        {
            var saved = Thread.CurrentThread.CurrentCulture;
            // The date strings below are compared literally, so the culture is fixed here and
            // restored in finally.
            Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("en-US");
            try
            {
                using (var form = NewMainForm())
                {
                    Get<RadioButton>(form, "rbAllPOTypesTab2").Checked = true;
                    // All types chosen adds no type condition.
                    Assert.Equal("", Call(form, "generateAPReportTypesFilter"));
                    Get<RadioButton>(form, "rbAllPOTypesTab2").Checked = false;
                    Get<ComboBox>(form, "cboSelectedTypesTab2").SelectedItem = "Payroll";
                    // Payroll maps to the PR general code.
                    Assert.Equal(" and gltr_gen_code = 'PR' ", Call(form, "generateAPReportTypesFilter"));

                    Get<CheckBox>(form, "cbBlanketsOnlyTab2").Checked = true;
                    // Blankets only keeps purchase order type 2.
                    Assert.Equal(" and purc_info.poty_id_num = 2 ", Call(form, "generateAPReportBlanket"));
                    Get<CheckBox>(form, "cbBlanketsOnlyTab2").Checked = false;
                    Get<CheckBox>(form, "cbNonBlanketsOnlyTab2").Checked = true;
                    // Non-blankets only excludes type 2.
                    Assert.Equal(" and purc_info.poty_id_num <> 2 ", Call(form, "generateAPReportBlanket"));

                    // With ordering unticked nothing is added.
                    Assert.Equal("", Call(form, "generateAPReportOrderBy"));
                    Get<CheckBox>(form, "cbOrderByTab2").Checked = true;
                    Get<ComboBox>(form, "cboOrderByTab2").SelectedItem = "Vendor Name";
                    // The chosen column comes back with a trailing comma, ready for more order
                    // terms.
                    Assert.Equal("  vend_name , ", Call(form, "generateAPReportOrderBy"));

                    // With date selection unticked there is no date condition.
                    Assert.Equal("", Call(form, "generateAPReportDateFilter"));
                    Get<CheckBox>(form, "cbDateSelectionTab2").Checked = true;
                    Get<DateEdit>(form, "dtpFromTab2").Value = new DateTime(2024, 7, 1, 0, 0, 0);
                    Get<DateEdit>(form, "dtpToTab2").Value = new DateTime(2025, 6, 30, 23, 59, 0);
                    // Both ends are written as month-day-year with 24-hour time, taken from the
                    // two date boxes.
                    Assert.Equal(" and gltr_timedate between '07-01-2024 00:00' and '06-30-2025 23:59'", Call(form, "generateAPReportDateFilter"));
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = saved;
            }
        }

        [Fact]
        public void MonthlySummaryDatesAndComparedYearsComeFromTheChosenOptions()
        {
            var saved = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("en-US");
            try
            {
                using (var form = NewMainForm())
                {
                    Get<DateEdit>(form, "dtpFromTab9").Value = new DateTime(2024, 7, 1, 8, 30, 0);
                    Get<DateEdit>(form, "dtpToTab9").Value = new DateTime(2024, 9, 30, 17, 0, 0);
                    // The range keeps the times of the two boxes, here 08:30 and 17:00.
                    Assert.Equal("  between '07-01-2024 08:30' and '09-30-2024 17:00'", Call(form, "generateMonthlySummaryDateFilter"));
                    // The limiter uses only the end date as an upper bound.
                    Assert.Equal("  and gltr_timedate <='09-30-2024 17:00'", Call(form, "generateMonthlySummaryDateLimiter"));
                    // The friendly string shows dates only, with the month abbreviated.
                    Assert.Equal(" Date Range Jul-01-2024 through Sep-30-2024", Call(form, "generateMonthlySummaryDateFriendlyString"));

                    // Expenditure comparison: only the ticked fiscal years are compared.
                    var years = Get<C1FlexGrid>(form, "flxFiscalYearsTab11");
                    // Three rows are set directly: column 1 holds the tick and column 2 the year
                    // as text.
                    years.Rows.Count = 3;
                    years[0, 1] = true; years[0, 2] = "2023";
                    years[1, 1] = false; years[1, 2] = "2024";
                    years[2, 1] = true; years[2, 2] = "2025";
                    // Only the ticked rows count, returned as numbers in row order.
                    Assert.Equal(new List<int> { 2023, 2025 }, (List<int>)Call(form, "SelectedYears"));
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = saved;
            }
        }
    }
}
