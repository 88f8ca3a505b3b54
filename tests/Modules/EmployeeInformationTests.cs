using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using Thread = System.Threading.Thread;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using Microsoft.VisualBasic;
using Serilog;
using TrendsEmployeeInformation;
using TrendsEmployeeInformation.Forms;
using Xunit;

namespace Tests.Modules
{
    /// <summary>
    /// The employee information module (006): a startup form name it does not know is refused
    /// before any form is made; MainForm opens, its Load takes its own error path (a message)
    /// when the server can't be reached, and closing it tells the host.
    /// </summary>
    public class EmployeeInformationTests
    {
        [Fact]
        public void UnknownStartupFormIsRefusedAndMainFormOpensAndClosingItRaisesModuleClosing()
        {
            // The setting points the connection at a closed port of this machine.
            string savedServer = Interaction.GetSetting("Trends", "Settings", "ServerName", "");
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
                    var refused = new TrendsEmployeeInformationModule(businessLogic);
                    var error = Assert.Throws<ArgumentException>(() =>
                        refused.LoadModule(new ModuleLoadOptions(ModuleLoadStyle.Form, "NoSuchForm")));
                    Assert.Equal("startUpForm", error.ParamName);

                    var module = new TrendsEmployeeInformationModule(businessLogic);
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
                    Assert.Equal("TrendsEmployeeInformationModule", closed);
                }
            }
            finally
            {
                answer.Dispose();
                Interaction.SaveSetting("Trends", "Settings", "ServerName", savedServer);
            }
        }
            /// <summary>
        /// MainForm as its Load leaves it once the lookups are in: the control events hooked up
        /// (HookupControlEvents), no form shown and no server asked.
        /// </summary>
        static void WithMainForm(Action<MainForm, Func<string, TextBox>> use)
        {
            using (var dataAccess = new DataAccess(new LoggerConfiguration().CreateLogger()))
            using (var form = new MainForm(new BusinessLogic(Log.Logger, dataAccess)))
            {
                typeof(MainForm).GetMethod("HookupControlEvents", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                use(form, name => (TextBox)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
            }
        }

        static void Leave(MainForm form, string handler, TextBox box) =>
            typeof(MainForm).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { box, EventArgs.Empty });

        [Fact]
        public void NoFullTimeNewHireIsCountedAsBothProfessionalAndNonProfessional()
        {
            var jobs = new CYBELIO.Trends.Data.Models.EmployeeInformationModels.EqualEmploymentOpportunityJobs().GenerateJobParameters(2025)
                .Where(j => j.JobName.StartsWith("Full Time New Hire") && j.JobName != "Full Time New Hire Total").ToList();
            HashSet<string> Codes(string filter) => new HashSet<string>(
                Regex.Matches(filter, @"DMV8_number\s*=\s*'?(\d+)").Cast<Match>().Select(m => m.Groups[1].Value));
            var excluded = Codes(jobs.Single(j => j.JobName == "Full Time New Hire Non Professional Staff").JobClassFilter);
            foreach (var job in jobs.Where(j => j.JobName != "Full Time New Hire Non Professional Staff"))
                Assert.Empty(Codes(job.JobClassFilter).Except(excluded));
        }

        [Fact]
        public void SocialSecurityAndPhoneNumbersAreFormattedAsTheyAreTyped()
        {
            WithMainForm((form, box) =>
            {
                var ssn = box("txtSSN");
                ssn.Text = "12345";
                Assert.Equal("123-45", ssn.Text);
                ssn.Text = "012345678";
                Assert.Equal("012-34-5678", ssn.Text);
                ssn.Text = "987-65-4321";
                Assert.Equal("987-65-4321", ssn.Text);

                var phone = box("txtPhone");
                phone.Text = "4055";
                Assert.Equal("(405) 5", phone.Text);
                phone.Text = "4055551234";
                Assert.Equal("(405) 555-1234", phone.Text);
                var contact = box("txtEContactPhone");
                contact.Text = "(918) 555-00";
                Assert.Equal("(918) 555-00", contact.Text);
            });
        }

        [Fact]
        public void ExperienceIsTotalledAndNumberBoxesAreCorrectedOnLeaving()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                WithMainForm((form, box) =>
                {
                    // The total waits for all four boxes, then adds them.
                    box("txtDistExp").Text = "5";
                    box("txtOtherOKExp").Text = "3";
                    box("txtOutStateExp").Text = "2";
                    Assert.Equal("", box("txtTotalExp").Text);
                    box("txtMilExp").Text = "1";
                    Assert.Equal("11", box("txtTotalExp").Text);

                    // Years of experience: empty or over 99 becomes 0.
                    var years = box("txtOutStateExp");
                    years.Text = "";
                    Leave(form, "TextBoxInt_Leave", years);
                    Assert.Equal("0", years.Text);
                    years.Text = "100";
                    Leave(form, "TextBoxInt_Leave", years);
                    Assert.Equal("0", years.Text);
                    years.Text = "99";
                    Leave(form, "TextBoxInt_Leave", years);
                    Assert.Equal("99", years.Text);

                    // Amounts: shown as currency with two decimals; what is not a number becomes 0.00.
                    var amount = box("txtMinimumPrimary");
                    amount.Text = "$1234.5";
                    Leave(form, "TextBoxDecimalCurrency_Leave", amount);
                    Assert.Equal("1,234.50", amount.Text);
                    amount.Text = "12a";
                    Leave(form, "TextBoxDecimalCurrency_Leave", amount);
                    Assert.Equal("0.00", amount.Text);
                });
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
