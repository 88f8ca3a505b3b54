/*
 * Exercises a settings dialog's save and reload paths, and its server add/edit dialog, by reaching
 * private fields and methods through reflection. Each settings test runs in a fresh temporary
 * folder made the current directory, so the XML files the form writes land there. The constructor
 * and Dispose snapshot and restore the registry settings the save can touch, deleting any that
 * were absent. OnsiteMainForm builds the form without its Load handler; SaveChoice then binds
 * servers and catalogs, fills the catalog lookup result by hand and calls SaveSettings. Both
 * classes share one collection, so xUnit does not run their forms in parallel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CYBELIO.Utils;
using Microsoft.VisualBasic;
using TalmeLia;
using Xunit;

namespace Tests.TalmeLia
{
    /// <summary>
    /// frmMain's OK (SaveSettings) and its next start (LoadSettings), run on the Onsite settings
    /// without a SQL Server. The Trends settings are read back the way 031's modSettings reads
    /// them off the cloud: Interaction.GetSetting. Values held before the test are put back.
    /// Forms are made one test at a time: libgdiplus' font lookup is not safe across threads.
    /// </summary>
    [Collection("TalmeLia forms")]
    public class TalmeLiaSettingsTests : IDisposable
    {
        /// <summary>
        /// Each key is read in the constructor and put back in Dispose; a setting the save writes
        /// but that is missing here would stay changed after the tests.
        /// </summary>
        private static readonly string[] TrendsKeys = { "ServerName", "WorkingDB", "SQLDMO", "ScreenColors", "TrendsUpdate", "School_ID", "g_lng_SysIdNum", "g_str_SysIdName" };
        /// <summary>
        /// Used as the GetSetting default, so a setting that did not exist is told apart from one
        /// with any stored value, even an empty one; such settings are deleted rather than saved
        /// back.
        /// </summary>
        private const string Absent = "\u0001absent";

        private readonly Dictionary<string, string> savedTrendsSettings;
        private readonly string savedDirectory = Environment.CurrentDirectory;
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own GUID-named folder
        /// with no SettingsDBC.xml in it.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "TalmeLiaTests_" + Guid.NewGuid().ToString("N"));

        public TalmeLiaSettingsTests()
        {
            savedTrendsSettings = TrendsKeys.ToDictionary(k => k, k => Interaction.GetSetting("Trends", "Settings", k, Absent));
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
        }

        public void Dispose()
        {
            // The directory is restored first, so the folder is no longer the current directory
            // when Delete removes it recursively.
            Environment.CurrentDirectory = savedDirectory;
            foreach (var setting in savedTrendsSettings)
            {
                // DeleteSetting throws ArgumentException when there is nothing to delete, and that
                // is ignored.
                if (setting.Value == Absent)
                    try { Interaction.DeleteSetting("Trends", "Settings", setting.Key); } catch (ArgumentException) { }
                else
                    Interaction.SaveSetting("Trends", "Settings", setting.Key, setting.Value);
            }
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Get finds public or non-public instance fields, while Set finds only non-public ones; a
        /// wrong name leaves GetField null and throws.
        /// </summary>
        private static object Get(object o, string name) =>
            o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        private static void Set(object o, string name, object value)
        {
            var field = o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
            // Enum fields go through Enum.ToObject, so a plain integer such as the 1 below can be
            // passed for them.
            field.SetValue(o, field.FieldType.IsEnum ? Enum.ToObject(field.FieldType, value) : value);
        }

        private static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);

        /// <summary>
        /// A frmMain whose Load would find this machine Onsite: its own Load handler (which asks DNS)
        /// is taken off and the environment set as it would set it.
        /// </summary>
        private static frmMain OnsiteMainForm()
        {
            var form = new frmMain(new SplashScreen());
            // Delegates compare equal by target and method, so a new delegate to frmMain_Load on
            // this same form matches the attached one and -= removes it.
            form.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, "frmMain_Load");
            Set(form, "OperatingEnvironment", 1);
            Set(form, "clsTrendsSettings", new LegacyTrendsSettings("Settings.xml"));
            return form;
        }

        /// <summary>frmMain Onsite with the user's choice made, then OK's save.</summary>
        private static void SaveChoice(DbcSettings settings, int serverIndex, string catalog)
        {
            using (var form = OnsiteMainForm())
            {
                Set(form, "DbcXmlSettings", settings);
                // CreateControl creates the form and its child handles without showing it, before
                // the combos are bound and selected.
                form.CreateControl();
                // UpdateServerCombo lists every DBServer, the placeholder included, so serverIndex
                // counts the placeholder as index 0.
                Call(form, "UpdateServerCombo");
                var cboServer = (ComboBox)Get(form, "cboServer");
                var cboCatalog = (ComboBox)Get(form, "cboCatalog");
                cboServer.SelectedIndex = serverIndex;
                // The catalog list is bound straight from the chosen server, and the catalog is
                // then picked by value.
                cboCatalog.DataSource = settings.Servers[serverIndex].Catalogs;
                cboCatalog.SelectedItem = catalog;
                // What the lookup of the chosen catalog gives on a SQL Server.
                Set(form, "CurrentCatalogInfo", new CatalogInfo { InstitutionNumber = "4711", InstitutionName = "Test District" });

                // CurrentCatalogInfo was set after the catalog was selected, so the save writes
                // 4711 and Test District; the next test sets it before the selection.
                Call(form, "SaveSettings");
            }
        }

        /// <summary>
        /// Index 0 is a placeholder whose ServerName is the text NULL; only Main office offers
        /// trnds2023.
        /// </summary>
        private static DbcSettings ThreeServers() => new DbcSettings
        {
            Servers = new List<DBServer>
            {
                new DBServer { FriendlyName = "<select server>", ServerName = "NULL" },
                new DBServer { FriendlyName = "Main office", ServerName = "SQLBOX1", Catalogs = new List<string> { "TrendsSQL", "trnds2023" } },
                new DBServer { FriendlyName = "Backup", ServerName = "SQLBOX2", Catalogs = new List<string> { "TrendsSQL" } },
            },
            SharedPaths = new List<string> { @"\\files\trends" },
        };

        [Fact]
        public void OkWritesTheTrendsSettingsThatDataAccessReads()
        {
            // Index 1 is Main office, SQLBOX1, with its second catalog.
            SaveChoice(ThreeServers(), 1, "trnds2023");

            Assert.Equal("SQLBOX1", Interaction.GetSetting("Trends", "Settings", "ServerName", ""));
            // Each default differs from the expected value, so a setting that was not written
            // fails its assertion.
            Assert.Equal("trnds2023", Interaction.GetSetting("Trends", "Settings", "WorkingDB", "TrendsSQL"));
            Assert.Equal("4711", Interaction.GetSetting("Trends", "Settings", "g_lng_SysIdNum", "0"));
            Assert.Equal("Test District", Interaction.GetSetting("Trends", "Settings", "g_str_SysIdName", ""));
        }

        [Fact]
        public void OkAfterAFailedCatalogLookupLeavesTheInstitutionAsItWas()
        {
            // The institution number starts as 12, which the save must leave in place.
            Interaction.SaveSetting("Trends", "Settings", "g_lng_SysIdNum", "12");
            var settings = ThreeServers();
            using (var form = OnsiteMainForm())
            {
                Set(form, "DbcXmlSettings", settings);
                form.CreateControl();
                Call(form, "UpdateServerCombo");
                ((ComboBox)Get(form, "cboServer")).SelectedIndex = 1;
                var cboCatalog = (ComboBox)Get(form, "cboCatalog");
                cboCatalog.DataSource = settings.Servers[1].Catalogs;
                // The institution read for the catalog chosen before; the lookup of the next one
                // fails, as there is no SQL Server here.
                Set(form, "CurrentCatalogInfo", new CatalogInfo { InstitutionNumber = "4711", InstitutionName = "Test District" });
                // Selecting the catalog after CurrentCatalogInfo was set is what makes the 4711
                // belong to the earlier catalog.
                cboCatalog.SelectedItem = "trnds2023";

                Call(form, "SaveSettings");
            }

            Assert.Equal("12", Interaction.GetSetting("Trends", "Settings", "g_lng_SysIdNum", "0"));
        }

        [Fact]
        public void SettingsFileSavedOnOkIsListedAgainAtTheNextStart()
        {
            // Backup, SQLBOX2, is saved with TrendsSQL, so the reload below has to select the
            // second real server.
            SaveChoice(ThreeServers(), 2, "TrendsSQL");

            // The placeholder is not written, catalogs are not kept Onsite, the shared paths are.
            var file = Path.Combine(folder, "SettingsDBC.xml");
            // FromXmlFile takes the object by ref and returns whether the file was read, so the
            // variable is declared as object.
            object read = new DbcSettings();
            Assert.True(Extensions.FromXmlFile(ref read, file));
            var saved = (DbcSettings)read;
            Assert.Equal(new[] { "SQLBOX1", "SQLBOX2" }, saved.Servers.Select(s => s.ServerName));
            // The raw text is checked too, to show that no Catalogs element was written, not just
            // that the list reads back empty.
            Assert.DoesNotContain("<Catalogs", File.ReadAllText(file));
            Assert.Equal(new[] { @"\\files\trends" }, saved.SharedPaths);

            using (var form = OnsiteMainForm())
            {
                Call(form, "LoadSettings", "SettingsDBC.xml");

                // The Trends server (SQLBOX2, just saved) is already listed, so it is not added twice.
                var cboServer = (ComboBox)Get(form, "cboServer");
                Assert.Equal(new[] { "<select server>", "Main office", "Backup" }, cboServer.Items.Cast<DBServer>().Select(s => s.FriendlyName));
                // The selected entry is the server that the save stored in ServerName.
                Assert.Equal("SQLBOX2", ((DBServer)cboServer.SelectedItem).ServerName);
            }
        }
    }

    [Collection("TalmeLia forms")]
    public class FrmServerAddEditTests
    {
        /// <summary>
        /// This form's controls are read as non-public instance properties, not fields.
        /// </summary>
        private static T Member<T>(object o, string name) =>
            (T)o.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

        /// <summary>
        /// Handlers are called with the form itself as sender and empty arguments.
        /// </summary>
        private static void Call(object o, string name) =>
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { o, EventArgs.Empty });

        [Fact]
        public void OkIsOffUntilATestAndAnyServerNameEditTurnsItOffAgain()
        {
            using (var form = new frmServerAddEdit(frmServerAddEdit.AddEditMode.Add))
            {
                var btnOK = Member<Button>(form, "btnOK");
                // The Load handler is called directly, so the initial state is set without showing
                // the form.
                Call(form, "frmServerAddEdit_Load");
                Assert.False(btnOK.Enabled);

                // OK is turned on by hand and made the accept button, the state after a test,
                // before the name is edited.
                btnOK.Enabled = true;
                form.AcceptButton = btnOK;
                // The edit is expected to turn OK off and make Test Connection the accept button,
                // so Enter runs a test again.
                Member<TextBox>(form, "txtServerName").Text = "SQLBOX9";
                Assert.False(btnOK.Enabled);
                Assert.Same(Member<Button>(form, "btnTestConnection"), form.AcceptButton);
            }
        }

        /// <summary>
        /// Add mode raises ServerAdded and Edit mode ServerUpdated; a friendly name that is blank
        /// or only spaces falls back to the server name, SQLBOX1.
        /// </summary>
        [Theory]
        [InlineData(frmServerAddEdit.AddEditMode.Add, "Main office", "Main office", true)]
        [InlineData(frmServerAddEdit.AddEditMode.Add, "   ", "SQLBOX1", true)]
        [InlineData(frmServerAddEdit.AddEditMode.Edit, "", "SQLBOX1", false)]
        public void OkHandsOnTheServerWithAFriendlyName(frmServerAddEdit.AddEditMode mode, string friendlyName, string expectedFriendlyName, bool added)
        {
            using (var form = new frmServerAddEdit(mode))
            {
                DBServer addedServer = null, updatedServer = null;
                form.ServerAdded += s => addedServer = s;
                form.ServerUpdated += s => updatedServer = s;
                Member<TextBox>(form, "txtServerName").Text = "SQLBOX1";
                Member<TextBox>(form, "txtFriendlyName").Text = friendlyName;

                Call(form, "btnOK_Click");

                var server = added ? addedServer : updatedServer;
                // The other event must not be raised at all.
                Assert.Null(added ? updatedServer : addedServer);
                Assert.Equal("SQLBOX1", server.ServerName);
                Assert.Equal(expectedFriendlyName, server.FriendlyName);
            }
        }
    }
}
