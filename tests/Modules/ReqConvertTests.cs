using System;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using Microsoft.VisualBasic;
using Serilog;
using TrendsReqConvert;
using TrendsReqConvert.Forms;
using Xunit;

namespace Tests.Modules
{
    /// <summary>
    /// The requisition conversion module (026): its startup form loads the system settings in its
    /// constructor, so with the server out of reach it reports the failure in a message and hands
    /// the error on to the host, leaving no window open; disposing the module tells the host once.
    /// Then the rules that need no server: the issued date of a requisition and the values that
    /// the module writes into SQL text.
    /// </summary>
    public class ReqConvertTests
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
                    var module = new TrendsReqConvert.TrendsReqConvert(businessLogic);
                    int closed = 0;
                    string name = null;
                    module.ModuleClosing += (s, n) => { closed++; name = n; };

                    answer.Start();
                    Assert.ThrowsAny<SqlException>(() => module.LoadModule(new ModuleLoadOptions(ModuleLoadStyle.Form, "MainForm")));
                    answer.Stop();
                    Assert.Equal(new[] { "Convert Requisitions" }, messages);
                    Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is MainForm);
                    Assert.Equal(0, closed);

                    module.Dispose();
                    module.Dispose();
                    Assert.Equal(1, closed);
                    Assert.Equal("TrendsReqConvert", name);
                }
            }
            finally
            {
                answer.Dispose();
                Interaction.SaveSetting("Trends", "Settings", "ServerName", savedServer);
            }
        }

        [Theory]
        [InlineData(2024, "2023-07-01", true)]
        [InlineData(2024, "2024-03-15", true)]
        [InlineData(2024, "2024-06-30", true)]
        [InlineData(2024, "2023-06-30", false)]
        [InlineData(2024, "2024-07-01", false)]
        [InlineData(2024, "2020-01-15", false)]
        public void AnIssuedDateMustFallWithinTheFiscalYearFromJulyToJune(int fiscalYear, string date, bool valid)
        {
            var form = (FrmEditRequest)FormatterServices.GetUninitializedObject(typeof(FrmEditRequest));
            GC.SuppressFinalize(form);
            var verify = typeof(FrmEditRequest).GetMethod("OnVerifyDate", BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.Equal(valid, (bool)verify.Invoke(form, new object[] { fiscalYear, DateTime.Parse(date) }));
        }

        [Fact]
        public void ARequisitionWhoseOrderTypeIsNotListedGetsTheFirstOrderTypeNotThePreviousOne()
        {
            var form = (MainForm)FormatterServices.GetUninitializedObject(typeof(MainForm));
            GC.SuppressFinalize(form);
            var types = new ComboBox();
            types.Items.Add(new CYBELIO.Trends.Data.BLL.PurchaseOrderTypes { Id = 1, Code = "A1" });
            types.Items.Add(new CYBELIO.Trends.Data.BLL.PurchaseOrderTypes { Id = 2, Code = "B2" });
            typeof(MainForm).GetField("cboPOTypes", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, types);
            var set = typeof(MainForm).GetMethod("SetPurchaseOrderType", BindingFlags.NonPublic | BindingFlags.Instance);

            // The previous requisition had type 2; this one has a type id that is not listed.
            set.Invoke(form, new object[] { 2 });
            Assert.Equal(1, types.SelectedIndex);
            set.Invoke(form, new object[] { 99 });
            Assert.Equal(0, types.SelectedIndex);
        }

        [Fact]
        public void OnlyWholeNumbersReachTheSqlTextOfTheRequisitionListsAndThePurchaseOrderReport()
        {
            // The requisition lists put the fund and system id into their SQL as invariant
            // integers, anything else as NULL (which matches no row).
            var sqlInteger = typeof(MainForm).GetMethod("SqlInteger", BindingFlags.NonPublic | BindingFlags.Static);
            Func<string, string> list = v => (string)sqlInteger.Invoke(null, new object[] { v });
            Assert.Equal("11", list("011"));
            Assert.Equal("-5", list("-5"));
            Assert.Equal("NULL", list("11 OR 1=1"));
            Assert.Equal("NULL", list("1.5"));
            Assert.Equal("NULL", list(""));

            // The purchase order report's fund and numbers: a number, or an error before any SQL.
            var toSqlNumber = typeof(ConverterDocs).GetMethod("ToSqlNumber", BindingFlags.NonPublic | BindingFlags.Static);
            Assert.Equal(1042L, (long)toSqlNumber.Invoke(null, new object[] { "001042" }));
            var error = Assert.Throws<TargetInvocationException>(() => toSqlNumber.Invoke(null, new object[] { "12'; DROP TABLE PO_INFO --" }));
            Assert.IsType<FormatException>(error.InnerException);
        }
    }
}
