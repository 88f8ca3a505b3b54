/*
 * Shows the files in one folder so the user can pick one or several, and keeps the list in step
 * with the folder as files appear and vanish. The caller sets FileType before showing the form.
 * The load handler turns FileType into a folder path, an extension filter and a selection mode,
 * then fills the list. RefreshList runs again on each Refresh click and every timer tick, adding
 * new files and dropping gone ones without clearing the list, so the current selection survives.
 * On Select the chosen paths go into Files, or into FullFilePath and ImportFileName, for the
 * caller to read after the form closes.
 */
using CYBELIO.Trends.Business;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CYBELIO.Trends.Data;

namespace CYBELIO.Trends.Winforms.Forms
{
    public partial class SelectFilesCloudForm : Form
    {
        public SelectFilesCloudForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Values 1 to 6 map to fixed extensions in the load handler; Any and every other number
        /// fall to its default branch.
        /// </summary>
        public enum ImportFileType
        {
            signature = 1,
            logo = 2,
            ContractTemplate = 3,
            LeaveFile = 4,
            Activity1099 = 5,
            Barcodes = 6,
            Any = 7
        }

        /// <summary>
        /// Filled only in multi-select mode, with the full path of each selected item.
        /// </summary>
        public List<string> Files = new List<string>();
        public short FileType;
        /// <summary>
        /// FullFilePath and ImportFileName are set only in single-select mode, to the chosen file's
        /// full path and bare name; otherwise they stay null.
        /// </summary>
        public string FullFilePath;
        public string ImportFileName;
        /// <summary>
        /// path is set in the load handler; FileMask holds a lowercase extension with its leading
        /// dot, or ".*" for no filter.
        /// </summary>
        private string path;
        private string FileMask;
        /// <summary>
        /// True while an error box is open; MessageBox.Show is modal but still pumps messages, so
        /// timer ticks during it reach the catch blocks and return without opening a second box.
        /// </summary>
        private bool errorShowing;

        private void btnRefresh_Click(object eventSender, EventArgs eventArgs)
        {
            RefreshList();
        }

        private void RefreshList()
        {
            // Any, and every FileType the load handler treats as Any, lists every file in the folder and ignores FileMask.
            if (FileType == (int)ImportFileType.Any || FileMask == ".*")
            {
                RefreshListNoFileMask();
                return;
            }

            RefreshListFileMask();
        }

        private void RefreshListFileMask()
        {
            try
            {
                // GetFiles runs once, when the query is built; the filter and sort rerun on each
                // enumeration but over that same array, so the add and remove passes see one
                // snapshot. Extensions are lowercased first, so "A.JPG" matches ".jpg".
                var query = from f in new DirectoryInfo(path).GetFiles().Cast<FileInfo>()
                    where f.Extension.ToLower() == FileMask
                    orderby f.Name
                    select f;
                // Adds only files not yet listed, so existing items and their selection stay put;
                // new files are appended at the end, not in name order.
                foreach (var item in query)
                {
                    if (!SearchFileInfo(clbFiles, item))
                        clbFiles.Items.Add(item);
                }

                // Drops listed items whose full path, compared ignoring case, is no longer in the
                // snapshot.
                for (int i = 0; i < clbFiles.Items.Count; i++)
                {
                    var cbfFileInfo = (FileInfo)clbFiles.Items[i];
                    var existFile = false;
                    foreach (var item in query)
                    {
                        if (cbfFileInfo.FullName.Equals(item.FullName, StringComparison.OrdinalIgnoreCase))
                        {
                            existFile = true;
                            break;
                        }
                    }
                    if (!existFile)
                    {
                        clbFiles.Items.RemoveAt(i);
                        // Steps back because RemoveAt shifts later items up: with [a, b, c] and b
                        // gone, b is removed at 1, c moves to 1, and i drops to 0 so the increment
                        // checks c next.
                        i--;
                    }
                }
            }
            catch (Exception ex)
            {
                // The timer calls this every second, so an error that keeps happening, such as an
                // unreachable folder, raises a new message box on the first tick after one is closed.
                if (errorShowing)
                    return;
                errorShowing = true;
                try { MessageBox.Show(ex.Message); } finally { errorShowing = false; }
            }
        }

        private void RefreshListNoFileMask()
        {
            try
            {
                // The same add-then-remove pass as the masked version with no extension filter;
                // query and queryPJ each read the folder once, when built.
                var query = from f in new DirectoryInfo(path).GetFiles().Cast<FileInfo>()
                    orderby f.Name
                    select f;
                var queryPJ = from f in new DirectoryInfo(path).GetFiles().Cast<FileInfo>()
                    orderby f.Name
                    select f;
                foreach (var item in query)
                {
                    if (!SearchFileInfo(clbFiles, item))
                        clbFiles.Items.Add(item);
                }

                foreach (var item in queryPJ)
                {
                    if (!SearchFileInfo(clbFiles, item))
                        clbFiles.Items.Add(item);
                }

                for (int i = 0; i < clbFiles.Items.Count; i++)
                {
                    var cbfFileInfo = (FileInfo)clbFiles.Items[i];
                    var existFile = false;
                    foreach (var item in query)
                    {
                        if (cbfFileInfo.FullName.Equals(item.FullName, StringComparison.OrdinalIgnoreCase))
                        {
                            existFile = true;
                            break;
                        }
                    }
                    if (!existFile)
                    {
                        clbFiles.Items.RemoveAt(i);
                        i--;
                    }
                }

                // A second removal pass against queryPJ's snapshot, so an item stays only if both
                // snapshots contain it.
                for (int i = 0; i < clbFiles.Items.Count; i++)
                {
                    var cbfFileInfo = (FileInfo)clbFiles.Items[i];
                    var existFile = false;
                    foreach (var item in queryPJ)
                    {
                        if (cbfFileInfo.FullName.Equals(item.FullName, StringComparison.OrdinalIgnoreCase))
                        {
                            existFile = true;
                            break;
                        }
                    }
                    if (!existFile)
                    {
                        clbFiles.Items.RemoveAt(i);
                        i--;
                    }
                }
            }
            catch (Exception ex)
            {
                if (errorShowing)
                    return;
                errorShowing = true;
                try { MessageBox.Show(ex.Message); } finally { errorShowing = false; }
            }
        }

        /// <summary>
        /// Returns true on the first item whose full path matches exactly, an ordinal
        /// case-sensitive test unlike the case-insensitive removal check; every item must be a
        /// FileInfo or the cast throws.
        /// </summary>
        public bool SearchFileInfo(ListBox listBox, FileInfo fileInfo)
        {
            foreach (var item in listBox.Items)
            {
                if (((FileInfo)item).FullName == fileInfo.FullName)
                    return true;
            }
            return false;
        }

        private void btnSelect_Click(object eventSender, EventArgs eventArgs)
        {
            // MultiSimple is set only by the load handler's default branch.
            if (clbFiles.SelectionMode == SelectionMode.MultiSimple)
            {
                for (int i = 0; i < clbFiles.SelectedItems.Count; i++)
                {
                    var filename = ((FileInfo)clbFiles.SelectedItems[i]);
                    Files.Add(filename.FullName);
                }

                // Closes only once at least one path is collected; otherwise the form stays open
                // with a prompt.
                if (Files.Count > 0)
                {
                    this.Close();
                }
                else
                {
                    MessageBox.Show("Please select a file before hitting select.", "Browse Files Cloud");
                }
            }
            else
            {
                if (clbFiles.SelectedIndex != -1)
                {
                    FullFilePath = ((FileInfo)clbFiles.SelectedItem).FullName;
                    ImportFileName = ((FileInfo)clbFiles.SelectedItem).Name;
                    this.Close();
                }
                else
                {
                    MessageBox.Show("Please select a file before hitting select.", "Browse Files Cloud");
                }
            }
        }

        private void frmSelectFilesCloud_Load(object eventSender, EventArgs eventArgs)
        {
            var eFileType = (ImportFileType)FileType;
            // modSettings.IsOnCloud picks between the shared drive and a local folder.
            if (modSettings.IsOnCloud)
            {
                path = "X:\\Shared\\";
            }
            else
            {
                path = "C:\\CloudEmulationOutbound\\";
            }
            // A failure to create the folder is ignored here; GetFiles then throws on each refresh
            // and the catch blocks report it.
            try { if (!Directory.Exists(path)) { Directory.CreateDirectory(path); } } catch { }
            switch (eFileType)
            {
                case ImportFileType.signature:
                    {
                        FileMask = ".jpg";
                        break;
                    }

                case ImportFileType.logo:
                    {
                        FileMask = ".jpg";
                        break;
                    }

                case ImportFileType.ContractTemplate:
                    {
                        FileMask = ".txt";
                        break;
                    }

                case ImportFileType.LeaveFile:
                    {
                        FileMask = ".csv";
                        break;
                    }

                case ImportFileType.Activity1099:
                    {
                        FileMask = ".txt";
                        break;
                    }

                case ImportFileType.Barcodes:
                    {
                        FileMask = ".txt";
                        break;
                    }

                // Any, zero and every value outside the enum land here, switching to multi-select
                // and the no-filter path.
                default:
                    {
                        clbFiles.SelectionMode = SelectionMode.MultiSimple;
                        FileMask = ".*";
                        break;
                    }
            }

            // Fills the list at once rather than waiting up to a second for the first timer tick.
            RefreshList();
        }

        /// <summary>
        /// The timer is enabled with a 1000 ms interval in InitializeComponent, so the list follows
        /// the folder while the form is open.
        /// </summary>
        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            RefreshList();
        }
    }
}
