using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using CYBELIO.Utils;
using CYBELIO.Utils.Registry;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using Xunit;

namespace Tests.Base
{
    /// <summary>
    /// ImportExportForm (017): a registry path exported to a file is written back by Import after
    /// the key is gone.
    /// </summary>
    public class RegistryImportExportTests
    {
        [Fact]
        public void ExportedPathImportsBackItsValues()
        {
            string file = Path.Combine(Path.GetTempPath(), "TrendsRegistryRoundTrip.xml");
            Interaction.SaveSetting("TrendsRoundTrip", "Section", "Key", "Value");
            // The boxes (the overwrite question, the editor that can't be started here, "Import Complete.") are answered Yes or OK.
            var answer = new Timer { Interval = 200 };
            answer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    var yes = box.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes");
                    if (yes != null) yes.PerformClick(); else box.Close();
                }
            };
            try
            {
                using (var form = new ImportExportForm())
                {
                    form.Show();
                    var paths = (ListBox)form.Controls.Find("PathListBox", true).Single();
                    paths.Items.Clear();
                    paths.Items.Add(@"HKEY_CURRENT_USER\Software\VB and VBA Program Settings\TrendsRoundTrip");
                    form.Controls.Find("SavePathTextBox", true).Single().Text = file;
                    answer.Start();
                    ((Button)form.Controls.Find("ExportButton", true).Single()).PerformClick();
                    Assert.True(File.Exists(file));
                    Interaction.DeleteSetting("TrendsRoundTrip");
                    Assert.Equal("", Interaction.GetSetting("TrendsRoundTrip", "Section", "Key", ""));
                    ((Button)form.Controls.Find("ImportButton", true).Single()).PerformClick();
                    answer.Stop();
                    Assert.Equal("Value", Interaction.GetSetting("TrendsRoundTrip", "Section", "Key", ""));
                }
            }
            finally
            {
                answer.Dispose();
                try { Interaction.DeleteSetting("TrendsRoundTrip"); } catch (ArgumentException) { }
                File.Delete(file);
            }
        }

        [Fact]
        public void AFailedImportIsNotReportedComplete()
        {
            var shown = new List<string>();
            var text = Type.GetType("System.Windows.Forms.MessageBox+MessageBoxForm, System.Windows.Forms")
                .GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            // Each box's text is kept; the overwrite question is answered Yes, the others closed.
            var answer = new Timer { Interval = 200 };
            answer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    shown.Add((string)text.GetValue(box));
                    var yes = box.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes");
                    if (yes != null) yes.PerformClick(); else box.Close();
                }
            };
            using (var form = new ImportExportForm())
            {
                form.Show();
                form.Controls.Find("SavePathTextBox", true).Single().Text = Path.Combine(Path.GetTempPath(), "TrendsRegistryMissing.xml");
                answer.Start();
                ((Button)form.Controls.Find("ImportButton", true).Single()).PerformClick();
                answer.Stop();
                answer.Dispose();
            }

            Assert.Equal(2, shown.Count);
            Assert.StartsWith("Import failed.", shown[1]);
        }

        [Fact]
        public void EditAndDoubleClickWithNothingSelectedLeaveTheListAsItIs()
        {
            using (var form = new ImportExportForm())
            using (var ok = new Timer { Interval = 200 })
            {
                form.Show();
                var paths = (ListBox)form.Controls.Find("PathListBox", true).Single();
                paths.Items.Clear();
                paths.Items.Add(@"HKEY_CURRENT_USER\Software\Trends");
                paths.ClearSelected();
                // The Edit dialog is answered OK, so it closes in Edit mode.
                ok.Tick += (s, e) => Application.OpenForms.OfType<AddEditForm>().FirstOrDefault()?.AcceptButton.PerformClick();
                ok.Start();
                ((Button)form.Controls.Find("EditButton", true).Single()).PerformClick();
                ok.Stop();
                typeof(ImportExportForm).GetMethod("PathListBox_MouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { paths, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) });

                Assert.Equal(new[] { @"HKEY_CURRENT_USER\Software\Trends" }, paths.Items.Cast<string>());
            }
        }

        [Fact]
        public void RegistrySettingsExportIsNotFlaggedDoneWithoutTheDatabase()
        {
            // Not on cloud, and no database answers here: nothing reaches the UserSetting table.
            var settings = new LegacyTrendsSettings("", "Settings.xml", "TrendsSQL", "", 987654);
            Interaction.SaveSetting("Trends", "AuthPay", "TrendsExportProbe", "1");
            try
            {
                Assert.ThrowsAny<Exception>(() => settings.CopyTrendsRegSettingsToDB());
                Assert.Equal("False", Interaction.GetSetting("Trends", "User987654", "Exported", "False"));
            }
            finally
            {
                Interaction.DeleteSetting("Trends", "AuthPay", "TrendsExportProbe");
                try { Interaction.DeleteSetting("Trends", "User987654"); } catch (ArgumentException) { }
            }
        }

        [Fact]
        public void AnEmptyBinaryValueImportsBack()
        {
            // As ToXmlDoc writes a binary value with no bytes: an empty text.
            var xDoc = new XmlDocument();
            xDoc.LoadXml("<HKEY_CURRENT_USER><Software><TrendsEmptyBinary><ValueNames>" +
                         "<Value ValueKind=\"3\" ValueName=\"Blob\"></Value></ValueNames></TrendsEmptyBinary></Software></HKEY_CURRENT_USER>");
            try
            {
                // A failed value is reported in a message box: it is answered by closing it.
                Tests.Controls.Dialogs.CloseWhileRunning(() => RegUtils.XmlToRegistry(xDoc));
                using (var key = Registry.CurrentUser.OpenSubKey(@"Software\TrendsEmptyBinary"))
                    Assert.Equal(new byte[0], (byte[])key?.GetValue("Blob"));
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(@"Software\TrendsEmptyBinary", false);
            }
        }
    }
}
