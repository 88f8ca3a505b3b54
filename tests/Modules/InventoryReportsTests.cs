using System;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using Microsoft.VisualBasic;
using Serilog;
using TrendsInventoryReports;
using TrendsInventoryReports.Forms;
using Xunit;

namespace Tests.Modules
{
    /// <summary>
    /// The inventory reports module (015): a startup form name it does not know is refused before
    /// any form is made; MainForm is built (designer, resources, stand-ins) and, when the server
    /// can't be reached, its constructor takes its own error path: one message, then the error goes
    /// on to the host and no form stays open. Then the filters, sorts and cost format the report
    /// choices are turned into.
    /// </summary>
    public class InventoryReportsTests
    {
        [Fact]
        public void UnknownStartupFormIsRefusedAndMainFormReportsTheUnreachableServer()
        {
            // The setting points the connection at a closed port of this machine.
            string saved = Interaction.GetSetting("Trends", "Settings", "ServerName", "");
            Interaction.SaveSetting("Trends", "Settings", "ServerName", "127.0.0.1,1");
            // MainForm's constructor reports the failed query in a message box: it is answered here.
            int messages = 0;
            var answer = new System.Windows.Forms.Timer { Interval = 200 };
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
                    var refused = new TrendsInventoryReports.TrendsInventoryReports(businessLogic);
                    var error = Assert.Throws<ArgumentException>(() =>
                        refused.LoadModule(new ModuleLoadOptions(ModuleLoadStyle.Form, "NoSuchForm")));
                    Assert.Equal("startUpForm", error.ParamName);

                    var module = new TrendsInventoryReports.TrendsInventoryReports(businessLogic);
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
                Interaction.SaveSetting("Trends", "Settings", "ServerName", saved);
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
            var answer = new System.Windows.Forms.Timer { Interval = 200 };
            answer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                    box.Close();
            };
            try
            {
                using (var dataAccess = new DataAccess(new LoggerConfiguration().CreateLogger()))
                {
                    var module = new TrendsInventoryReports.TrendsInventoryReports(new BusinessLogic(Log.Logger, dataAccess));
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

        // The rules below read nothing of the server, so the form is taken without its constructor
        // (which queries it), with just the check boxes a rule reads.
        static MainForm Form(params string[] checkBoxes)
        {
            var form = (MainForm)FormatterServices.GetUninitializedObject(typeof(MainForm));
            GC.SuppressFinalize(form);
            foreach (var name in checkBoxes)
                Field(name).SetValue(form, new CheckBox());
            return form;
        }

        static FieldInfo Field(string name) => typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);

        static object Call(MainForm form, string method, params object[] args) =>
            typeof(MainForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);

        [Fact]
        public void TheStatusClauseListsTheTickedStatusesAndFallsBackToActive()
        {
            string[] boxes = { "chkRptStatusRange", "chkStatusRangeActive", "chkStatusRangeAuction", "chkStatusRangeDeleted",
                "chkStatusRangePending", "chkStatusRangeSalvage", "chkStatusRangeStolen" };
            var form = Form(boxes);
            CheckBox Box(string name) => (CheckBox)Field(name).GetValue(form);

            // The status range unchecked: active items only, whatever is ticked.
            Box("chkStatusRangeDeleted").Checked = true;
            Assert.Equal(" AND (IVDT_status IN ('A'))", Call(form, "ParseReportStatus"));

            Box("chkRptStatusRange").Checked = true;
            Box("chkStatusRangeAuction").Checked = true;
            Box("chkStatusRangeStolen").Checked = true;
            Assert.Equal(" AND (IVDT_status IN ('T','D','X'))", Call(form, "ParseReportStatus"));

            // Nothing ticked: Active is ticked again and used.
            foreach (var name in boxes.Skip(1))
                Box(name).Checked = false;
            Assert.Equal(" AND (IVDT_status IN ('A'))", Call(form, "ParseReportStatus"));
            Assert.True(Box("chkStatusRangeActive").Checked);
        }

        [Fact]
        public void TheCostDateSortTakesTheDateOverTheCostAndTheLastDateKind()
        {
            var form = Form();
            Assert.Equal(" ORDER BY IVDT_inv_num", Call(form, "ParseSortCostDate", new InventoryReportOptions()));
            Assert.Equal(" ORDER BY IVDT_unitp", Call(form, "ParseSortCostDate", new InventoryReportOptions { SortByCost = true, UsePurchased = true }));
            Assert.Equal(" ORDER BY IVDT_purchased_date, IVDT_inv_num",
                Call(form, "ParseSortCostDate", new InventoryReportOptions { SortByCost = true, SortByDate = true, UsePurchased = true }));
            Assert.Equal(" ORDER BY IVDT_deleted_date, IVDT_inv_num",
                Call(form, "ParseSortCostDate", new InventoryReportOptions { SortByDate = true, UsePurchased = true, UseReceived = true, UseDeleted = true }));
        }

        [Fact]
        public void TheLocationSortTakesSiteBuildingAndRoomWhenAllThreeAreChosen()
        {
            var form = Form();
            Assert.Equal(" ORDER BY IVDT_warehouse, IVDT_bldg, IVDT_room, IVDT_inv_num",
                Call(form, "ParseSortLocation", new InventoryReportOptions { UseSite = true, UseBuilding = true, UseRoom = true }));
            Assert.Equal(" ORDER BY IVDT_warehouse, IVDT_room, IVDT_inv_num",
                Call(form, "ParseSortLocation", new InventoryReportOptions { UseSite = true, UseRoom = true }));
            Assert.Equal(" ORDER BY IVDT_bldg, IVDT_room, IVDT_inv_num",
                Call(form, "ParseSortLocation", new InventoryReportOptions { UseBuilding = true, UseRoom = true }));
        }

        [Fact]
        public void AnEquipmentOrPidReportWithNothingPickedKeepsTheStatusCostAndDateClauses()
        {
            var form = Form("chkRptStatusRange");
            Field("listTabEquipEquipment").SetValue(form, new ListBox());
            Field("listTabPidPids").SetValue(form, new ListBox());
            var options = new InventoryReportOptions { UseCost = true, CostStart = 1, CostEnd = 9 };
            string kept = "  AND (IVDT_status IN ('A')) AND (IVDT_unitp BETWEEN 1 AND 9) ";
            Assert.Equal(kept, Call(form, "ParseFilterEquipment", options));
            Assert.Equal(kept, Call(form, "ParseFilterPids", options));
        }

        [Theory]
        [InlineData("$1,200.5", "$1,200.50")]
        [InlineData("75", "$75.00")]
        [InlineData("", "$0.00")]
        [InlineData("abc", "$0.00")]
        public void ACostBoxShowsItsTextAsCurrencyWhenLeft(string typed, string shown)
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                var box = new TextBox { Text = typed };
                Call(Form(), "HandleDecimalFormat", box, EventArgs.Empty);
                Assert.Equal(shown, box.Text);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
