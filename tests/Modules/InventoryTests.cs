using System;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using Microsoft.VisualBasic;
using Serilog;
using TrendsInventory.Forms;
using Xunit;

namespace Tests.Modules
{
    /// <summary>
    /// The inventory module (025): a startup form name it does not know is refused before any
    /// form is made; MainForm is built (designer, resources, stand-ins) and, when the server can't
    /// be reached, its constructor takes its own error path: one message, then the error goes on
    /// to the host, no form stays open and the module is not released.
    /// </summary>
    public class InventoryTests
    {
        [Fact]
        public void UnknownStartupFormIsRefusedAndMainFormReportsTheUnreachableServer()
        {
            // The setting points the connection at a closed port of this machine.
            string saved = Interaction.GetSetting("Trends", "Settings", "ServerName", "");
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
                    var refused = new TrendsInventory.TrendsInventory(businessLogic);
                    var error = Assert.Throws<ArgumentException>(() =>
                        refused.LoadModule(new ModuleLoadOptions(ModuleLoadStyle.Form, "NoSuchForm")));
                    Assert.Equal("startUpForm", error.ParamName);

                    var module = new TrendsInventory.TrendsInventory(businessLogic);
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

        [Theory]
        [InlineData("2023-06-30", 2023)]
        [InlineData("2023-07-01", 2024)]
        [InlineData("2023-12-31", 2024)]
        [InlineData("2024-01-15", 2024)]
        public void FiscalYearStartsInJulyOnTheMainFormAndTheDepreciationForm(string date, int fiscalYear)
        {
            // GetFiscalYear reads nothing of its form, so the forms are taken without their
            // constructors (which query the server).
            var main = (MainForm)FormatterServices.GetUninitializedObject(typeof(MainForm));
            var depreciate = (FrmDepreciate)FormatterServices.GetUninitializedObject(typeof(FrmDepreciate));
            GC.SuppressFinalize(main);
            GC.SuppressFinalize(depreciate);
            Assert.Equal(fiscalYear, main.GetFiscalYear(DateTime.Parse(date)));
            Assert.Equal(fiscalYear, depreciate.GetFiscalYear(DateTime.Parse(date)));
            // The main form takes a date up to 1900 as unset.
            Assert.Equal(1900, main.GetFiscalYear(new DateTime(1900, 7, 1)));
        }

        [Theory]
        [InlineData("ABBCCCDDDDEEEFFFGGGGHHHIII", "A-BB-CCC-DDDD-EEE-FFF-GGGG-HHH-III")]
        [InlineData("12345", "12345")]
        [InlineData("", "")]
        public void TheEditTabShowsA26CharacterAccountInItsNineParts(string account, string shown)
        {
            // MainForm's record state (internal): AccountFormat is what the edit tab shows.
            var state = typeof(MainForm).GetNestedType("InventoryState", System.Reflection.BindingFlags.NonPublic);
            state.GetProperty("Account").SetValue(null, account);
            Assert.Equal(shown, state.GetProperty("AccountFormat").GetValue(null));
        }

        [Fact]
        public void LoadingARecordWhoseAssetTypeIsNotListedSelectsTheFirstAssetTypeNotThePreviousOne()
        {
            var main = (MainForm)FormatterServices.GetUninitializedObject(typeof(MainForm));
            GC.SuppressFinalize(main);
            var assets = new ComboBox();
            assets.Items.AddRange(new object[]
            {
                new CYBELIO.Trends.Data.Models.InventoryAssetsModel { Id = 1 },
                new CYBELIO.Trends.Data.Models.InventoryAssetsModel { Id = 2 },
                new CYBELIO.Trends.Data.Models.InventoryAssetsModel { Id = 3 },
            });
            typeof(MainForm).GetField("cboTab2Asset", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(main, assets);
            var assign = typeof(MainForm).GetMethod("AssignTab2Asset", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

            // The previous record's type was the third entry.
            assets.SelectedIndex = 2;
            assign.Invoke(main, new object[] { 0 });
            Assert.Equal(0, assets.SelectedIndex);
            assign.Invoke(main, new object[] { 2 });
            Assert.Equal(1, assets.SelectedIndex);
        }
    }
}
