using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using C1.Win.FlexReport;
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.Models;
using Microsoft.VisualBasic;
using Serilog;
using TrendsPayrollEmail;
using TrendsPayrollEmail.Forms;
using Xunit;

namespace Tests.Modules
{
    /// <summary>
    /// The payroll e-mail module (014). MainForm reads its settings, years, users, SMTP entries,
    /// employees and registers in its constructor; when the server can't be reached it shows the
    /// error once and rethrows it, so the host gets the exception, no window stays open and
    /// ModuleClosing is not raised.
    /// </summary>
    public class PayrollEmailTests
    {
        [Fact]
        public void UnknownStartupFormIsRefusedAndMainFormWithNoServerShowsTheErrorOnceAndHandsItToTheHost()
        {
            // The setting points the connection at a closed port of this machine.
            string savedServer = Interaction.GetSetting("Trends", "Settings", "ServerName", "");
            Interaction.SaveSetting("Trends", "Settings", "ServerName", "127.0.0.1,1");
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
                    var refused = new TrendsPayrollEmail.TrendsPayrollEmail(businessLogic);
                    var error = Assert.Throws<ArgumentException>(() =>
                        refused.LoadModule(new ModuleLoadOptions(ModuleLoadStyle.Form, "NoSuchForm")));
                    Assert.Equal("startUpForm", error.ParamName);

                    var module = new TrendsPayrollEmail.TrendsPayrollEmail(businessLogic);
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
            }
        }

        /// <summary>
        /// A modal load with no form name falls back to MainForm, as the modeless one does, so it
        /// gets as far as MainForm's first query instead of being refused.
        /// </summary>
        [Fact]
        public void AModalLoadWithNoFormNameOpensMainForm()
        {
            string saved = Interaction.GetSetting("Trends", "Settings", "ServerName", "");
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
                {
                    var module = new TrendsPayrollEmail.TrendsPayrollEmail(new BusinessLogic(Log.Logger, dataAccess));
                    answer.Start();
                    Assert.Throws<SqlException>(() => module.LoadModule(new ModuleLoadOptions(ModuleLoadStyle.FormAsDialog, null)));
                }
            }
            finally
            {
                answer.Dispose();
                Interaction.SaveSetting("Trends", "Settings", "ServerName", saved);
            }
        }

        /// <summary>MainForm's address check, which decides who is e-mailed and whose name shows in red.</summary>
        [Theory]
        [InlineData("jane.doe@school.k12.us", true)]
        [InlineData("o'neil+pay@district.org", true)]
        [InlineData("clerk@10.0.0.25", true)]
        [InlineData("", false)]
        [InlineData("jane.doe", false)]
        [InlineData("jane..doe@school.org", false)]
        [InlineData("jane doe@school.org", false)]
        [InlineData("jane@school", false)]
        public void EmailAddressesAreCheckedBeforeAnythingIsSent(string address, bool valid)
        {
            var form = FormatterServices.GetUninitializedObject(typeof(MainForm));
            var validate = typeof(MainForm).GetMethod("ValidateAddress", BindingFlags.Instance | BindingFlags.NonPublic);
            Assert.Equal(valid, (bool)validate.Invoke(form, new object[] { address }));
        }

        /// <summary>
        /// A check stub goes out as a PDF in the documents folder, named by check, fiscal year and
        /// fund; an SSN too short for the document password stops that stub.
        /// </summary>
        [Fact]
        public void CheckStubPdfIsWrittenToTheDocumentsFolderUnderItsCheckYearAndFund()
        {
            var docs = FormatterServices.GetUninitializedObject(typeof(EmailDocs));
            var write = typeof(EmailDocs).GetMethod("WritePDFEmployeeCheck", BindingFlags.Instance | BindingFlags.NonPublic);
            var employee = new EmployeeEmailModel { FirstName = "jane", LastName = "doe", EMPL_ssn = "123456789" };
            var doc = new EmailBusinessDoc { CheckNumber = "1532", FiscalYear = 2024, Fund = "11" };

            string file = (string)write.Invoke(docs, new object[] { new C1FlexReport(), employee, doc });
            try
            {
                Assert.Equal(Path.Combine(modSettings.GetDocsFolder().DocPath, "Check1532.FY2024.Fund11.pdf"), file);
                Assert.StartsWith("%PDF", File.ReadAllText(file));

                employee.EMPL_ssn = "1234";
                var thrown = Assert.Throws<TargetInvocationException>(() => write.Invoke(docs, new object[] { new C1FlexReport(), employee, doc }));
                Assert.IsType<ArgumentOutOfRangeException>(thrown.InnerException);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
