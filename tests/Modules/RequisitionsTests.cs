using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using Microsoft.VisualBasic;
using Serilog;
using TrendsRequisitions.Forms;
using Xunit;

namespace Tests.Modules
{
    /// <summary>
    /// The requisitions module (022): a startup form name it does not know is refused (after its
    /// message) before any form is made; MainForm opens with the server unreachable, its loads
    /// taking their own error paths (messages), and closing it tells the host. Then the module's
    /// rules that need no server.
    /// </summary>
    public class RequisitionsTests
    {
        [Fact]
        public void UnknownStartupFormIsRefusedAndMainFormOpensAndClosingItRaisesModuleClosing()
        {
            // The setting points the connection at a closed port of this machine.
            string savedServer = Interaction.GetSetting("Trends", "Settings", "ServerName", "");
            string savedUser = Interaction.GetSetting("Trends", "Settings", "g_int_UserID", "0");
            Interaction.SaveSetting("Trends", "Settings", "ServerName", "127.0.0.1,1");
            Interaction.SaveSetting("Trends", "Settings", "g_int_UserID", "32");
            // The refusal and the failed queries are reported in message boxes: they are answered here.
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
                    answer.Start();
                    var refused = new TrendsRequisitions.TrendsRequisitions(businessLogic);
                    var error = Assert.Throws<ArgumentException>(() =>
                        refused.LoadModule(new ModuleLoadOptions(ModuleLoadStyle.Form, "NoSuchForm")));
                    Assert.Equal("startUpForm", error.ParamName);
                    Assert.Equal(1, messages);

                    var module = new TrendsRequisitions.TrendsRequisitions(businessLogic);
                    string closed = null;
                    module.ModuleClosing += (s, name) => closed = name;
                    int hwnd = module.LoadModule(new ModuleLoadOptions(ModuleLoadStyle.Form, "MainForm"));
                    // MainForm's asynchronous loads report their failures while the loop runs.
                    for (var until = DateTime.Now.AddSeconds(3); DateTime.Now < until;)
                        Application.DoEvents();
                    answer.Stop();
                    var form = (Form)Control.FromHandle((IntPtr)hwnd);
                    Assert.IsType<MainForm>(form);
                    Assert.True(form.Visible);
                    Assert.True(messages > 1);
                    Assert.Null(closed);
                    form.Close();
                    Assert.Equal("TrendsRequisitions", closed);
                }
            }
            finally
            {
                answer.Dispose();
                Interaction.SaveSetting("Trends", "Settings", "ServerName", savedServer);
                Interaction.SaveSetting("Trends", "Settings", "g_int_UserID", savedUser);
            }
        }

        /// <summary>Calls a private method of a form made without its constructor (the rules read no field).</summary>
        static object Call<TForm>(string method, params object[] args)
        {
            object form = FormatterServices.GetUninitializedObject(typeof(TForm));
            GC.SuppressFinalize(form);
            return typeof(TForm).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        [Theory]
        // type, from, to, primary, secondary, dimension 3 (index 0) and dimension 9 (index 6), mandatory
        [InlineData(1, 7, 0, 7, 0, 0, 0, true)]     // primary level matches
        [InlineData(1, 7, 0, 8, 7, 0, 0, false)]    // the secondary level does not count for type 1
        [InlineData(2, 7, 0, 8, 7, 0, 0, true)]     // secondary level matches
        [InlineData(3, 100, 199, 0, 0, 100, 0, true)]   // range is inclusive at the start
        [InlineData(3, 100, 199, 0, 0, 199, 0, true)]   // and at the end
        [InlineData(3, 100, 199, 0, 0, 200, 0, false)]
        [InlineData(9, 10, 20, 0, 0, 0, 15, true)]  // type 9 reads the last dimension
        [InlineData(0, 0, 0, 0, 0, 0, 0, false)]    // other types never
        public void AReviewerIsMandatoryWhenTheRequisitionFallsInHisLevelOrDimensionRange(
            int type, int from, int to, int primary, int secondary, int firstDimension, int lastDimension, bool mandatory)
        {
            int[] dimensions = { firstDimension, 0, 0, 0, 0, 0, lastDimension };
            Assert.Equal(mandatory, Call<MainForm>("IsReviewerMandatory", type, from, to, primary, secondary, dimensions));
        }

        [Theory]
        [InlineData(2025, "2024-07-01", true)]
        [InlineData(2025, "2025-06-29", true)]
        [InlineData(2025, "2025-06-30", false)]
        [InlineData(2025, "2025-07-01", false)]
        public void ARequisitionDateMustComeBeforeTheLastDayOfItsFiscalYear(int fiscalYear, string date, bool valid)
        {
            Assert.Equal(valid, Call<MainForm>("OnVerifyDate", fiscalYear, DateTime.Parse(date)));
        }

        [Fact]
        public void AMissingYesNoSettingReadsAsNo()
        {
            // The setting is absent, so the stored default "0" is read.
            var read = (System.Threading.Tasks.Task<bool>)Call<MainForm>("GetBooleanSettingAsync", "NoSuchYesNoSetting");
            Assert.False(read.Result);
        }

        [Fact]
        public void ClearingTheReviewersUnticksEveryReviewerThatIsNotMandatory()
        {
            var form = (MainForm)FormatterServices.GetUninitializedObject(typeof(MainForm));
            GC.SuppressFinalize(form);
            var table = new System.Data.DataTable();
            table.Columns.Add("Selection", typeof(bool));
            table.Columns.Add("Locked", typeof(bool));
            table.Columns.Add("APRV_MANDO_Rev", typeof(int));
            table.Rows.Add(true, true, 0);
            table.Rows.Add(true, true, 1);
            var reviewers = new global::C1.Win.C1FlexGrid.C1FlexGrid { DataSource = table };
            typeof(MainForm).GetField("GridReviewer", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, reviewers);
            typeof(MainForm).GetField("GridDetail", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, new global::C1.Win.C1FlexGrid.C1FlexGrid());

            ((System.Threading.Tasks.Task)typeof(MainForm).GetMethod("ClearReviewersAsync", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null)).Wait();

            Assert.Equal(false, reviewers[1, "Selection"]);
            Assert.Equal(false, reviewers[1, "Locked"]);
            Assert.Equal(true, reviewers[2, "Selection"]);
        }

        [Theory]
        [InlineData("12345678901234567890123456", "1-23-456-7890-123-456-7890-123-456")]
        [InlineData("1234567890", "")]
        [InlineData("", "")]
        public void TheReviewedListShowsA26CharacterAccountInItsNineGroups(string account, string shown)
        {
            Assert.Equal(shown, Call<FrmReviewed>("FormatAccount", account));
        }
    }
}
