using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using Microsoft.VisualBasic;
using Serilog;
using TrendsPayrollAuthorization.Forms;
using Xunit;

namespace Tests.Modules
{
    /// <summary>
    /// The payroll authorization module (033): a startup form name it does not know is refused
    /// before any form is made; MainForm opens, its Load takes its own error path (a message) when
    /// the server can't be reached, and closing it tells the host.
    /// </summary>
    public class PayrollAuthorizationTests
    {
        [Fact]
        public void UnknownStartupFormIsRefusedAndMainFormOpensAndClosingItRaisesModuleClosing()
        {
            // The setting points the connection at a closed port of this machine.
            string savedServer = Interaction.GetSetting("Trends", "Settings", "ServerName", "");
            Interaction.SaveSetting("Trends", "Settings", "ServerName", "127.0.0.1,1");
            // MainForm's Load reports the failed queries in message boxes: they are answered here.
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
                    var refused = new TrendsPayrollAuthorization.TrendsPayrollAuthorization(businessLogic);
                    var error = Assert.Throws<ArgumentException>(() =>
                        refused.LoadModule(new ModuleLoadOptions(ModuleLoadStyle.Form, "NoSuchForm")));
                    Assert.Equal("startUpForm", error.ParamName);

                    var module = new TrendsPayrollAuthorization.TrendsPayrollAuthorization(businessLogic);
                    string closed = null;
                    module.ModuleClosing += (s, name) => closed = name;
                    answer.Start();
                    int hwnd = module.LoadModule(new ModuleLoadOptions(ModuleLoadStyle.Form, "MainForm"));
                    answer.Stop();
                    var form = (Form)Control.FromHandle((IntPtr)hwnd);
                    Assert.Equal("TrendsPayrollAuthorization.forms.MainForm", form.GetType().FullName);
                    Assert.True(form.Visible);
                    Assert.True(messages >= 1, "the failed queries are reported");
                    Assert.Null(closed);
                    form.Close();
                    Assert.Equal("TrendsPayrollAuthorization", closed);
                }
            }
            finally
            {
                answer.Dispose();
                Interaction.SaveSetting("Trends", "Settings", "ServerName", savedServer);
            }
        }
    
        /// <summary>
        /// The state-equation calculator: each button fills its result box from its inputs. The
        /// day ratios are rounded to six places before they are multiplied (1 ÷ 3 of 30,000.00 is
        /// 9,999.99, not 10,000.00), a zero day count gives 0.00, and salary already paid past the
        /// worked share makes the final payment negative. A box left empty or holding a '$' leaves
        /// the result as it was instead of throwing out of the button.
        /// </summary>
        [Theory]
        [InlineData("btnCalcFinalPayment", "txtFinalPayment", "txtDaysWorkedFinal=90;txtDaysInFinal=180;txtSalaryFinal=50000;txtSalaryPaidFinal=20000", "5,000.00")]
        [InlineData("btnCalcFinalPayment", "txtFinalPayment", "txtDaysWorkedFinal=90;txtDaysInFinal=180;txtSalaryFinal=50000;txtSalaryPaidFinal=30000", "-5,000.00")]
        [InlineData("btnCalcFinalPayment", "txtFinalPayment", "txtDaysWorkedFinal=1;txtDaysInFinal=3;txtSalaryFinal=30000;txtSalaryPaidFinal=0", "9,999.99")]
        [InlineData("btnCalcFinalPayment", "txtFinalPayment", "txtDaysWorkedFinal=90;txtDaysInFinal=0;txtSalaryFinal=50000;txtSalaryPaidFinal=20000", "0.00")]
        [InlineData("btnCalcMid", "txtTotalSalMid", "txtDaysWorkedMid=45;txtDaysInMid=180;txtFullYearMid=60000", "15,000.00")]
        [InlineData("btnCalcDock", "txtTotDockSal", "txtDaysInDock=180;txtDockDays=2.5;txtTotSalDock=36000", "500.00")]
        [InlineData("btnCalcFrac", "txtLineSalaryFrac", "txtFrac=0.25;txtFracSalary=50000", "12,500.00")]
        [InlineData("btnCalcFinalPayment", "txtFinalPayment", "txtDaysWorkedFinal=90;txtDaysInFinal=180;txtSalaryFinal=50000;txtSalaryPaidFinal=", "0.00")]
        [InlineData("btnCalcMid", "txtTotalSalMid", "txtDaysWorkedMid=45;txtDaysInMid=180;txtFullYearMid=$60000", "0.00")]
        [InlineData("btnCalcDock", "txtTotDockSal", "txtDaysInDock=180;txtDockDays=;txtTotSalDock=36000", "0.00")]
        [InlineData("btnCalcFrac", "txtLineSalaryFrac", "txtFrac=;txtFracSalary=50000", "0.00")]
        public void StateEquationCalculatorWorksOutEachFormula(string button, string result, string inputs, string expected)
        {
            using (var dataAccess = new DataAccess(new LoggerConfiguration().CreateLogger()))
            using (var form = new StateEquationCalculatorForm(new BusinessLogic(Log.Logger, dataAccess), new CYBELIO.Trends.Data.Models.LookupModels.SystemInfoModel()))
            {
                form.Show();
                foreach (var pair in inputs.Split(';').Select(p => p.Split('=')))
                    form.Controls.Find(pair[0], true).Single().Text = pair[1];
                ((Button)form.Controls.Find(button, true).Single()).PerformClick();
                Assert.Equal(expected, form.Controls.Find(result, true).Single().Text);
            }
        }

        /// <summary>
        /// The CareerTech report's object codes: single codes and inclusive ranges become one list
        /// for the query; a range written backwards or an empty entry is refused.
        /// </summary>
        [Fact]
        public void CareerTechObjectCodesExpandRangesAndRefuseBadEntries()
        {
            Assert.Equal("110,120,121,122,123,124,125", CareerTechEncumbranceReportForm.StringToIntList("110, 120, 121-125"));
            Assert.Equal("7", CareerTechEncumbranceReportForm.StringToIntList("7-7"));
            Assert.Throws<ArgumentOutOfRangeException>(() => CareerTechEncumbranceReportForm.StringToIntList("125-121"));
            Assert.Throws<FormatException>(() => CareerTechEncumbranceReportForm.StringToIntList("110,"));
        }

        /// <summary>
        /// The check view: when the check's data can't be read (here the server can't be reached),
        /// the form tells the user and shows no check, rather than showing a partly bound one.
        /// </summary>
        [Fact]
        public void CheckViewReportsAFailedLoadAndShowsNoCheck()
        {
            string savedServer = Interaction.GetSetting("Trends", "Settings", "ServerName", "");
            Interaction.SaveSetting("Trends", "Settings", "ServerName", "127.0.0.1,1");
            var texts = new List<string>();
            var answer = new Timer { Interval = 200 };
            answer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    var text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    texts.Add((string)text?.GetValue(box) ?? box.Text);
                    box.Close();
                }
            };
            try
            {
                using (var dataAccess = new DataAccess(new LoggerConfiguration().CreateLogger()))
                using (var form = new CheckViewForm(new BusinessLogic(Log.Logger, dataAccess), new SystemInfoModel(),
                    new PayrollEmployeeModel { EmployeeKey = 1 }, new PayrollGroupModel { PayrollKey = 1 }, new PayrollYearListModel { PayrollYear = 2024 }, 0, false))
                {
                    answer.Start();
                    form.Show();
                    Application.DoEvents();
                    answer.Stop();
                    Assert.Contains(texts, t => t.StartsWith("An issue occurred loading the check view screen"));
                    Assert.Null(((global::C1.Win.FlexViewer.C1FlexViewerPane)form.Controls.Find("flxView", true).Single()).DocumentSource);
                }
            }
            finally
            {
                answer.Dispose();
                Interaction.SaveSetting("Trends", "Settings", "ServerName", savedServer);
            }
        }

        /// <summary>
        /// The new blanket form: a PO number below 70000 left in the PO box is refused with a
        /// message, also when the fund has no free PO numbers to fall back on.
        /// </summary>
        [Fact]
        public void NewBlanketRefusesAShortPONumberWhenTheFundHasNoFreeNumbers()
        {
            var texts = new List<string>();
            var answer = new Timer { Interval = 200 };
            answer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    var text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    texts.Add((string)text?.GetValue(box) ?? box.Text);
                    box.Close();
                }
            };
            try
            {
                using (var dataAccess = new DataAccess(new LoggerConfiguration().CreateLogger()))
                using (var form = new AddNewBlanketForm(new BusinessLogic(Log.Logger, dataAccess), new PayrollYearListModel { PayrollYear = 2024 }, new SystemInfoModel()))
                {
                    answer.Start();
                    form.Show();
                    texts.Clear();
                    var po = (ComboBox)form.Controls.Find("cboPO", true).Single();
                    Assert.Equal(0, po.Items.Count);
                    po.Text = "123";
                    typeof(AddNewBlanketForm).GetMethod("cboPO_Leave", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(form, new object[] { po, EventArgs.Empty });
                    answer.Stop();
                    Assert.Equal(new[] { "An invalid PO number was entered, please try again." }, texts);
                    Assert.Equal(-1, po.SelectedIndex);
                }
            }
            finally
            {
                answer.Dispose();
            }
        }

        /// <summary>
        /// The encumbering preview opens on a machine whose dates put the day before the month: its
        /// window runs from July 1 to June 30 of the fiscal year whatever the culture.
        /// </summary>
        [Fact]
        public void EncumberingPreviewOpensUnderDayBeforeMonthCulture()
        {
            var saved = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
            try
            {
                var label = new Label();
                using (var dataAccess = new DataAccess(new LoggerConfiguration().CreateLogger()))
                using (var form = new PrintFormEncumber(new BusinessLogic(Log.Logger, dataAccess), new DataTable(), false, 2024, ref label))
                {
                    Assert.Equal(new DateTime(2023, 7, 1), typeof(PrintFormEncumber).GetField("EncumberingFrom", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                    Assert.Equal(new DateTime(2024, 6, 30), typeof(PrintFormEncumber).GetField("EncumberingTo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = saved;
            }
        }

        /// <summary>
        /// The encumbering preview's e-mail logs in with the AWS row of the mail settings; with the
        /// server out of reach there is no row, so it has no login and reports that it could not send.
        /// </summary>
        [Fact]
        public void EncumberingEmailTakesItsLoginFromTheMailSettings()
        {
            string savedServer = Interaction.GetSetting("Trends", "Settings", "ServerName", "");
            Interaction.SaveSetting("Trends", "Settings", "ServerName", @"sqlhost.invalid\TRENDS");
            try
            {
                using (var dataAccess = new DataAccess(new LoggerConfiguration().CreateLogger()))
                {
                    var emailType = typeof(PrintFormEncumber).GetNestedType("Email", BindingFlags.NonPublic);
                    object email = Activator.CreateInstance(emailType, new BusinessLogic(Log.Logger, dataAccess));
                    var content = new PrintFormEncumber.EmailContent { RecipientAddress = "clerk@school.example", Subject = "Report", BodyMessage = "" };

                    var result = (string)emailType.GetMethod("SendEmail").Invoke(email, new object[] { content });

                    object server = emailType.GetProperty("MailServer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(email);
                    Assert.StartsWith("Email could not be sent: ", result);
                    Assert.Null(server.GetType().GetProperty("SenderLogin").GetValue(server));
                }
            }
            finally
            {
                Interaction.SaveSetting("Trends", "Settings", "ServerName", savedServer);
            }
        }

        /// <summary>
        /// Leaving a detail edit page copies every edited amount back into its record, and the
        /// Adjust flag (column 3, built as 0 or 1) marks the lines that carry an adjustment.
        /// </summary>
        [Fact]
        public void DetailEditCopiesEveryEditBackIntoTheRecords()
        {
            var records = new List<PayrollDetailEditModel>
            {
                new PayrollDetailEditModel { Vendor = "STATE", Description = "State Tax", GridType = "TAX", Monthly = 10M, empyMonthlyAmount = 10M },
                new PayrollDetailEditModel { Vendor = "FED", Description = "Federal Tax", GridType = "TAX", Monthly = 20M, empyMonthlyAmount = 20M, empyTempAdjAmount = 5M },
            };
            using (var dataAccess = new DataAccess(new LoggerConfiguration().CreateLogger()))
            using (var form = DetailEdit(dataAccess, records, "M"))
            {
                // The deductions page as SetDeductionGrid lays it out: the FED amount is edited.
                var grid = DetailEditGrid(form, new object[] { "STATE", "State Tax", "10.00", 0 }, new object[] { "FED", "Federal Tax", "25.00", 1 });
                DetailEditCall(form, "SaveCurrentChanges");
                Assert.Equal(25M, records[1].empyMonthlyAmount);
                Assert.Equal(25M, records[1].Monthly);
                Assert.False(records[0].AddTempAdjustAtSave);
                Assert.True(records[1].AddTempAdjustAtSave);
            }
        }

        /// <summary>
        /// A negative amount on a line that is not PCMP is put back to the line's per-period amount,
        /// also on a semi-monthly group once a page change has set Monthly to half of it.
        /// </summary>
        [Fact]
        public void DetailEditPutsANegativeAmountBackToThePerPeriodAmount()
        {
            var records = new List<PayrollDetailEditModel>
            {
                new PayrollDetailEditModel { Vendor = "LIFE", Description = "Life", GridType = "BENEFIT", Monthly = 50M, empyMonthlyAmount = 100M },
            };
            var answer = new Timer { Interval = 200 };
            answer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                    box.Close();
            };
            using (var dataAccess = new DataAccess(new LoggerConfiguration().CreateLogger()))
            using (var form = DetailEdit(dataAccess, records, "S"))
            {
                var grid = DetailEditGrid(form, new object[] { "LIFE", "Life", "-5.00", 0 });
                answer.Start();
                typeof(DetailEditForm).GetMethod("Flex_AfterEdit", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { grid, new global::C1.Win.C1FlexGrid.RowColEventArgs(1, 2) });
                answer.Stop();
                Assert.Equal("100.00", grid[1, 2].ToString());
            }
            answer.Dispose();
        }

        /// <summary>
        /// Fills the form's Flex grid with one row per record, in the columns SetDeductionGrid
        /// writes: vendor, description, amount, Adjust flag, and the hidden copies (PCMP flag 0,
        /// the record's grid type and order, the amount at build time, the fringe flags 0).
        /// </summary>
        private static global::C1.Win.C1FlexGrid.C1FlexGrid DetailEditGrid(DetailEditForm form, params object[][] lines)
        {
            var grid = (global::C1.Win.C1FlexGrid.C1FlexGrid)form.Controls.Find("Flex", true).Single();
            grid.Rows.Count = 1;
            grid.Cols.Count = 16;
            var records = (List<PayrollDetailEditModel>)typeof(DetailEditForm).GetField("_DetailEditRecords", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            for (int i = 0; i < lines.Length; i++)
            {
                grid.Rows.Add();
                for (int c = 0; c < 4; c++)
                    grid[i + 1, c] = lines[i][c];
                grid[i + 1, 6] = 0;
                grid[i + 1, 11] = records[i].GridType;
                grid[i + 1, 12] = records[i].GridOrder;
                grid[i + 1, 13] = records[i].empyMonthlyAmount;
                grid[i + 1, 14] = 0;
                grid[i + 1, 15] = 0;
            }
            return grid;
        }

        private static DetailEditForm DetailEdit(DataAccess dataAccess, List<PayrollDetailEditModel> records, string occurance)
        {
            var form = new DetailEditForm(new BusinessLogic(Log.Logger, dataAccess), new PayrollEmployeeModel(), new PayrollYearListModel(),
                new PayrollGroupModel { OccuranceCode = occurance }, new PayrollLineModel());
            typeof(DetailEditForm).GetField("_DetailEditRecords", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, records);
            return form;
        }

        private static void DetailEditCall(DetailEditForm form, string method) =>
            typeof(DetailEditForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
    }
}
