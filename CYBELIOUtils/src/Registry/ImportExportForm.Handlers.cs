/*
 * Handles the buttons and the list of the registry import/export window. Export turns the list of
 * key paths into one XML file through RegUtils, and import loads an XML file back into the
 * registry. List entries are added and changed through a modal AddEditForm. The frmAddEdit
 * property setter hooks that dialog's Closing event, which writes the result into the list before
 * ShowDialog returns. Each handler that opens the dialog assigns frmAddEdit first so the Closing
 * handler can read its Mode, then clears it so the handler is detached.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Microsoft.VisualBasic;
namespace CYBELIO.Utils.Registry
{
    partial class ImportExportForm : Form
    {

        private void ImportButton_Click(System.Object sender, System.EventArgs e)
        {

            // Answering No leaves the registry untouched, and Yes goes straight to loading the
            // file named in the save path box.
            if (Interaction.MsgBox("This will overwrite current settings in the specified registry key with the values from the XML file.  Are you sure you want to do this?", MsgBoxStyle.YesNo) == MsgBoxResult.No)
                return;

            XmlDocument xd = new XmlDocument();
            // With no resolver, external DTDs or entities that the file refers to are not fetched
            // while it loads.
            xd.XmlResolver = null;
            string sFile = SavePathTextBox.Text;
            try
            {
                xd.Load(sFile);
                // Load and conversion share one try, so a malformed file throws in Load before any
                // registry write happens.
                RegUtils.XmlToRegistry(xd, null);
            }
            catch (Exception ex)
            {

                // Load and conversion errors are written to the console and shown, and the
                // import is not reported complete.
                Console.WriteLine("Exception Occurred... ");
                Console.WriteLine(ex.Message + "\r\n\r\n" + ex.StackTrace);
                Interaction.MsgBox("Import failed.\r\n\r\n" + ex.Message);
                return;
            }

            finally
            {
                // This runs on both the success path and the failure return, so the completion
                // message below is reached only when no exception was thrown.
                xd = null;
            }

            Interaction.MsgBox("Import Complete.", MsgBoxStyle.Information);

        }

        private void ExportButton_Click(System.Object sender, System.EventArgs e)
        {

            List<string> regPathsList = new List<string>();

            // Loop through the ListBox to get a List(Of String) of RegistryPaths
            foreach (string item_loopVariable in PathListBox.Items)
            {
                // Each entry has doubled backslashes collapsed to single ones and is trimmed, so
                // "HKEY_CURRENT_USER\\Software " becomes "HKEY_CURRENT_USER\Software". Entries
                // left empty are skipped.
                string item = item_loopVariable.Replace("\\\\", "\\").Trim();
                if ((item ?? "") != (""))
                    regPathsList.Add(item);
            }

            string savePath = SavePathTextBox.Text.Trim();

            var stopwatch1 = new Stopwatch();
            stopwatch1.Start();

            try
            {
                RegUtils.ExportOptions exportOptions = RecursiveCheckBox.Checked ? RegUtils.ExportOptions.Recursive : RegUtils.ExportOptions.None;
                // When checked, values are read with environment names such as %UserProfile%
                // expanded. When unchecked, the stored unexpanded text is kept, and the tooltip
                // warns against importing files saved expanded.
                Microsoft.Win32.RegistryValueOptions valueOptions = ExpandVariablesCheckBox.Checked ? Microsoft.Win32.RegistryValueOptions.None : Microsoft.Win32.RegistryValueOptions.DoNotExpandEnvironmentNames;

                bool bSuccess = RegUtils.ExportRegistryKeysToFile(regPathsList, savePath, exportOptions, valueOptions);

                // The saved file is opened only on success, in an external editor launched from a
                // fixed install path, without waiting for it to exit.
                if (bSuccess)
                    Interaction.Shell(@"C:\Program Files (x86)\Notepad++\Notepad++.exe """ + savePath + @"""", AppWinStyle.MinimizedFocus, false);
                else
                {
                    Interaction.MsgBox("Export to file failed.");
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception Occurred:\\n{0}\\n\\n{1}", ex.Message, ex.StackTrace);
                Interaction.MsgBox(ex.Message + "\r\n\r\n" + ex.StackTrace);
            }

            // The timer stops after any failure message box, so the logged time includes time
            // spent waiting on the user.
            stopwatch1.Stop();

            Console.WriteLine("XML export completed in {0}.", stopwatch1.Elapsed.ToString("c"));

        }

        private void CheckBox1_CheckedChanged(System.Object sender, System.EventArgs e)
        {

            // Only switching the option on gives the warning; unchecking it says nothing.
            if (((CheckBox)sender).Checked == true)
                Interaction.MsgBox("If you re-import a file that was saved with this option checked, it may cause issues.", MsgBoxStyle.Information, "Possible Problems");
        }

        private void PathListBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {

            // With nothing selected, no dialog opens.
            if (PathListBox.SelectedItem == null)
                return;

            frmAddEdit = new AddEditForm(AddEditForm.AddEditMode.Edit);
            frmAddEdit.RegistryPath = PathListBox.SelectedItem.ToString();
            frmAddEdit.ShowDialog();
            // Clearing the property after the modal dialog returns detaches the Closing handler
            // from the closed form.
            frmAddEdit = null;
        }

        private void AddButton_Click(object sender, System.EventArgs e)
        {

            frmAddEdit = new AddEditForm(AddEditForm.AddEditMode.Add);
            frmAddEdit.ShowDialog();
            frmAddEdit = null;
        }

        private void EditButton_Click(object sender, System.EventArgs e)
        {

            frmAddEdit = new AddEditForm(AddEditForm.AddEditMode.Edit);
            // Unlike the double-click path, this opens even with nothing selected and passes a
            // null path. The Closing handler then changes no entry.
            frmAddEdit.RegistryPath = PathListBox.SelectedItem?.ToString();
            frmAddEdit.ShowDialog();
            frmAddEdit = null;
        }

        private void DeleteButton_Click(object sender, System.EventArgs e)
        {

            if (PathListBox.SelectedItems.Count > 0)
            {
                var itemsToRemove = new List<object>();

                // Selected items are copied first because removing from Items while enumerating
                // the live SelectedItems collection would change that collection mid-loop.
                foreach (var item in PathListBox.SelectedItems)
                    itemsToRemove.Add(item);

                foreach (var itr in itemsToRemove)
                    PathListBox.Items.Remove(itr);
            }


        }




        private void frmAddEdit_Closing(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {

            // This runs during ShowDialog, while frmAddEdit still refers to the closing dialog.
            // Add appends the path, Edit replaces the selected entry, and Canceled leaves the list
            // alone.
            switch (frmAddEdit.Mode)
            {
                case AddEditForm.AddEditMode.Add:
                    {
                        // The path is appended without checking for duplicates or blank text;
                        // export later drops blank entries.
                        PathListBox.Items.Add(frmAddEdit.RegistryPath);
                        break;
                    }

                case AddEditForm.AddEditMode.Edit:
                    {
                        // The selected entry is replaced in place. With no entry selected the
                        // list is left unchanged.
                        if (PathListBox.SelectedIndex >= 0)
                            PathListBox.Items[PathListBox.SelectedIndex] = frmAddEdit.RegistryPath;
                        break;
                    }

                case AddEditForm.AddEditMode.Canceled:
                    { break; }
            }


        }

    }
}
