using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using Microsoft.VisualBasic;
using Serilog;
using TrendsReqReviewer.Forms;
using Xunit;

namespace Tests.Modules
{
    /// <summary>
    /// The requisition reviewer module (019): a startup form name it does not know is refused; its
    /// MainForm reads the system settings in its constructor, so with the server out of reach it
    /// reports the failure in a message and hands the error on, leaving no window open; disposing
    /// the module tells the host once. Then the rules that need no server: the issued date of a
    /// requisition and the values that the forms write into SQL text.
    /// </summary>
    public class ReqReviewerTests
    {
        [Fact]
        public void UnknownStartupFormIsRefusedMainFormReportsTheUnreachableServerAndDisposingRaisesModuleClosingOnce()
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
                    var module = new TrendsReqReviewer.TrendsReqReviewer(businessLogic);
                    int closed = 0;
                    string name = null;
                    module.ModuleClosing += (s, n) => { closed++; name = n; };

                    var error = Assert.Throws<ArgumentException>(() => module.LoadModule(new ModuleLoadOptions(ModuleLoadStyle.Form, "NoSuchForm")));
                    Assert.Equal("startUpForm", error.ParamName);

                    answer.Start();
                    Assert.ThrowsAny<Exception>(() => module.LoadModule(new ModuleLoadOptions(ModuleLoadStyle.Form, "MainForm")));
                    answer.Stop();
                    Assert.Equal(new[] { "Review Requisitions" }, messages);
                    Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is MainForm);
                    Assert.Equal(0, closed);

                    module.Dispose();
                    module.Dispose();
                    Assert.Equal(1, closed);
                    Assert.Equal("TrendsReqReviewer", name);
                }
            }
            finally
            {
                answer.Dispose();
                Interaction.SaveSetting("Trends", "Settings", "ServerName", savedServer);
            }
        }

        [Theory]
        [InlineData(2025, "2024-07-01", true)]
        [InlineData(2025, "2025-06-30", true)]
        [InlineData(2025, "2024-06-30", false)]
        [InlineData(2025, "2025-07-01", false)]
        public void AnEditedRequisitionsIssuedDateMustFallWithinItsFiscalYearFromJulyToJune(int fiscalYear, string date, bool valid)
        {
            var form = (FrmEditRequest)FormatterServices.GetUninitializedObject(typeof(FrmEditRequest));
            GC.SuppressFinalize(form);
            var verify = typeof(FrmEditRequest).GetMethod("OnVerifyDate", BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.Equal(valid, (bool)verify.Invoke(form, new object[] { fiscalYear, DateTime.Parse(date) }));
        }

        [Fact]
        public void OnlyDigitsOrWholeNumbersReachTheSqlTextOfTheReviewerForms()
        {
            Func<Type, string, string, string> call = (type, method, value) =>
                (string)type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { value });

            // MainForm keeps only the digits of the fund and system id.
            Assert.Equal("011", call(typeof(MainForm), "SqlDigits", " 011 "));
            Assert.Equal("1111", call(typeof(MainForm), "SqlDigits", "11 OR 1=1"));
            Assert.Equal("", call(typeof(MainForm), "SqlDigits", null));

            // The budget form writes a whole number, anything else as NULL.
            Assert.Equal("-12", call(typeof(MainForm).Assembly.GetType("TrendsReqReviewer.Forms.AdjustBudgetForm"), "SqlNumber", "-12"));
            Assert.Equal("NULL", call(typeof(MainForm).Assembly.GetType("TrendsReqReviewer.Forms.AdjustBudgetForm"), "SqlNumber", "1.5"));
            Assert.Equal("NULL", call(typeof(MainForm).Assembly.GetType("TrendsReqReviewer.Forms.AdjustBudgetForm"), "SqlNumber", "12; DROP TABLE REQ_INFO"));

            // The approvers' display reformats a whole number and refuses anything else before any SQL.
            Assert.Equal("11", call(typeof(FrmDisplay), "SqlInteger", " 011 "));
            var error = Assert.Throws<TargetInvocationException>(() => call(typeof(FrmDisplay), "SqlInteger", "11 OR 1=1"));
            Assert.IsType<FormatException>(error.InnerException);
        }

        [Fact]
        public void OpeningARequisitionKeepsItsStoredRemarksAndAHeldRequisitionKeepsItsStatus()
        {
            // Only the controls these two steps use are made; the constructor queries the server.
            var form = (FrmEditRequest)FormatterServices.GetUninitializedObject(typeof(FrmEditRequest));
            GC.SuppressFinalize(form);
            Action<string, object> set = (field, value) =>
                typeof(FrmEditRequest).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, value);
            Action<string, string> call = (method, value) =>
                typeof(FrmEditRequest).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { value });

            var comments = new TextBox();
            set("GrpComments", new GroupBox());
            set("BtnComment", new Button());
            set("txtComments", comments);
            call("FillComments", "Deliver to room 12");
            // The comment box is what a save writes back as the requisition's remarks.
            Assert.Equal("Deliver to room 12", comments.Text);

            using (var host = new Form())
            {
                var status = new ComboBox();
                host.Controls.Add(status);
                set("cboStatus", status);
                call("FillStatus", "H");
                Assert.Equal("H", status.SelectedValue);
            }
        }

        [Fact]
        public void AModalLoadWithNoStartupFormNameOpensTheMainFormAsTheModelessLoadDoes()
        {
            // As above, the server is out of reach, so MainForm's constructor reports it and fails.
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
                    var module = new TrendsReqReviewer.TrendsReqReviewer(new BusinessLogic(Log.Logger, dataAccess));
                    answer.Start();
                    var error = Record.Exception(() => module.LoadModule(new ModuleLoadOptions(ModuleLoadStyle.FormAsDialog, null)));
                    answer.Stop();
                    Assert.IsNotType<ArgumentException>(error);
                    Assert.Equal(new[] { "Review Requisitions" }, messages);
                }
            }
            finally
            {
                answer.Dispose();
                Interaction.SaveSetting("Trends", "Settings", "ServerName", savedServer);
            }
        }
    }
}
