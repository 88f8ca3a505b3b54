/*
 * Lets the user pick a fiscal year, review and edit each employee's full-time flag in a grid, and
 * write an EEO-5 export as a single comma-joined CSV line. The constructor runs LoadControls,
 * which reads system settings before filling the year combo, because the combo's first selection
 * comes from settings.SYSI_fisyr. Selecting a year rebuilds the grid through
 * EmployeeInformationBLL. The grid keeps each stored flag in a hidden column beside the editable
 * Yes/No column, so saving compares the two and updates only changed rows. Export and test files
 * are written to the GraphData docs folder and, on cloud, also copied to the OutBound folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using C1.Win.C1FlexGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using C1.Win.C1Themes;
using Serilog;

namespace TrendsEmployeeInformation
{
    public partial class EEOExportFrm
    {
        ILogger logger;
        private readonly IBusinessLogic businessLogic;
        private SystemInfoModel settings = null;
        /// <summary>
        /// Exact number of fields GenerateEEO5Export must return; with any other count GetEEO_Data
        /// writes no file and shows no message.
        /// </summary>
        private int fieldCount = 440;

        public EEOExportFrm(IBusinessLogic businessLogic)
        {
            InitializeComponent();
            this.businessLogic = businessLogic;
            logger = businessLogic.Logger.ForContext<EEOExportFrm>();
            // Runs after businessLogic and logger are set, since LoadControls queries data through
            // both.
            LoadControls();
        }

        /// <summary>
        /// Resolved anew on every read; both the export and the test file are written here first.
        /// </summary>
        private string filePath
        {
            get
            {
                return modSettings.GetDocsFolder(modSettings.ExportFileType.GraphData, modSettings.ValidationOptions.EnsurePathExists, modSettings.InvalidPathOptions.UserDefaultPath).DocPath;
            }
        }

        /// <summary>
        /// Destination for a copy of each finished file when modSettings.IsOnCloud is set.
        /// </summary>
        private string cloudOutBound
        {
            get
            {
                return modSettings.GetDocsFolder(modSettings.ExportFileType.OutBound, modSettings.ValidationOptions.EnsurePathExists, modSettings.InvalidPathOptions.UserDefaultPath).DocPath;
            }
        }

        private string fileName
        {
            get
            {
                // Example: SysIdNum 7 and year text 2023 give EEO5_Export_007_2023.csv; PadLeft
                // only adds zeros, so an id of four or more digits is kept as is.
                return "EEO5_Export_" + GlobalVars.SysIdNum.ToString().PadLeft(3, Conversions.ToChar("0")) + "_" + cboFY.Text + ".csv";
            }
        }

        private void EEOExportFrm_Load(object sender, EventArgs e)
        {
            // Subscribes so later theme changes reach this form, then applies the current theme
            // once.
            GlobalVars.ThemeChanged += setTheme;
            setTheme();
        }


        private void cboFY_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadFullTimeGrid();
        }


        private void LoadControls()
        {
            // The designer hides the test button; it is shown only for this user id.
            if (GlobalVars.UserID == 32)
                btnTest.Visible = true;
            // Settings must be loaded first, because LoadFYCombo picks the year from
            // settings.SYSI_fisyr.
            GetSystemSettings();
            LoadFYCombo();
        }

        /// <summary>
        /// Setting Rows.Count to 1 keeps only the header row, so each call replaces the rows rather
        /// than appending. Columns: 0 hidden and empty, 1 name, 2 hidden raw FullTime value, 3
        /// editable Yes/No, 4 hidden employee key that btnSaveFullTime_Click reads back.
        /// </summary>
        private void LoadFullTimeGrid()
        {
            var grid = gridFullTime;
            // Drawing is suspended while rows are added and turned back on at the end.
            grid.Redraw = false;
            grid.Cols.Count = 5;
            grid.Rows.Count = 1;
            grid.SetData(0, 1, "Employee Name");
            grid.SetData(0, 3, "Full-Time(Y/N)");
            // AddItem splits its string on these separators; the leading separator fills column 0,
            // so "|Lee|1|Yes|42" fills columns 0 to 4.
            grid.ClipSeparators = "|;";
            grid.Cols[0].Visible = false;
            grid.Cols[2].Visible = false;
            grid.Cols[4].Visible = false;
            grid.Cols[1].Width = 240;
            grid.Cols[1].AllowEditing = false;
            grid.Cols[3].Width = 115;
            using (var empInfo = new EmployeeInformationBLL(logger, businessLogic.DataAccess))
            {
                foreach (DataRow row in empInfo.GetEmployeeFullTimeStatus(cboFY.Text.Trim()).Rows)
                {
                    string p = "";
                    // Any FullTime value other than "1" or "0" leaves the Yes/No cell blank.
                    if (Conversions.ToString(row["FullTime"]) == "1")
                    {
                        p = "Yes";
                    }
                    else if (Conversions.ToString(row["FullTime"]) == "0")
                    {
                        p = "No";
                    }

                    grid.AddItem(
                        "|" + Conversions.ToString(row["Name"]) + "|" + Conversions.ToString(row["FullTime"]) + "|" +
                        p + "|" + Conversions.ToString(row["Emby_Autoinc_key"]));
                }
            }

            // Assigned after the rows are added, this makes every cell in column 3 a Yes/No
            // drop-down.
            grid.Cols[3].ComboList = "Yes|No";
            grid.Redraw = true;
        }

        private void SetComboYearFromSystemSettings()
        {
            // Re-attaches the handler that LoadFYCombo detached, so later user selections reload
            // the grid.
            cboFY.SelectedIndexChanged += cboFY_SelectedIndexChanged;
            // With an empty SYSI_fisyr no year is chosen here and the grid stays unloaded until
            // the user picks one.
            if (!string.IsNullOrEmpty(settings.SYSI_fisyr))
            {
                int loopTo = cboFY.Items.Count - 1;
                for (int i = 0, loopTo1 = loopTo; i <= loopTo1; i++)
                {
                    // Compares the settings year with each item's ACTR_year as text and stops at
                    // the first match.
                    if ((settings.SYSI_fisyr ?? "") == (((YearListModel)cboFY.Items[i]).ACTR_year.ToString() ?? ""))
                    {
                        // Binding may already have selected this index; setting the same index
                        // raises no change event, so the grid is loaded directly instead.
                        if (cboFY.SelectedIndex == i)
                            LoadFullTimeGrid();
                        else
                            cboFY.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        private void LoadFYCombo()
        {
            // Detached so that assigning DataSource, which can change the selection, does not load
            // the grid before the year from settings is chosen.
            cboFY.SelectedIndexChanged -= cboFY_SelectedIndexChanged;
            using (var glBLL = new GeneralLookupsBLL(logger, businessLogic.DataAccess))
            {
                cboFY.DataSource = glBLL.GetYearList();
                // The rest of the form passes cboFY.Text, this displayed member, as the fiscal
                // year, not SelectedValue.
                cboFY.DisplayMember = "Text";
                cboFY.ValueMember = "ACTR_year";
                SetComboYearFromSystemSettings();
            }
        }

        private void GetSystemSettings()
        {
            using (var glBLL = new GeneralLookupsBLL(logger, businessLogic.DataAccess))
            {
                // If several settings rows come back the last one is kept; if none come back,
                // settings stays null.
                foreach (var info in (IEnumerable<SystemInfoModel>)glBLL.GetSystemSettings())
                    settings = info;
            }
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            // Any earlier copy of the fixed-name test file is deleted first; each returned field
            // then becomes one line.
            string path = System.IO.Path.Combine(filePath, "CYBELIOTestFile.txt");
            if (System.IO.File.Exists(path))
                System.IO.File.Delete(path);
            try
            {
                List<string> fields = new List<string>();
                Cursor = Cursors.WaitCursor;
                using (var empInfo = new EmployeeInformationBLL(logger, businessLogic.DataAccess))
                    fields = empInfo.GenerateEEO5Test(cboFY.Text.Trim(), txtOfficeSchoolNum.Text);
                using (var testFile = System.IO.File.CreateText(path))
                {
                    foreach (string field in fields)
                        testFile.WriteLine(field);
                }

                // On cloud the file is copied, overwriting, to the outbound folder; otherwise the
                // user may open the local folder in the shell.
                if (modSettings.IsOnCloud)
                {
                    System.IO.File.Copy(path, System.IO.Path.Combine(cloudOutBound, "CYBELIOTestFile.txt"), true);
                    Interaction.MsgBox(
                        "Your file has been saved to your browser.",
                        MsgBoxStyle.Information, "EEO Export");
                }
                else
                {
                    if (Interaction.MsgBox(
                        @"Your file has been saved to your default trends save path with the name: CYBELIOTestFile.txt, would you like to browse to the file?",
                         MsgBoxStyle.YesNo | MsgBoxStyle.Information, "EEO Export") == MsgBoxResult.Yes)
                        Process.Start(filePath);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                logger.Error(ex, "EEO test export failed");
                Interaction.MsgBox("The EEO test file could not be created: " + ex.Message, MsgBoxStyle.Critical, "EEO Export");
            }
            finally
            {
                // Restores the cursor whether the file was written or an error was logged and
                // shown.
                Cursor = Cursors.Default;
            }
        }

        private void GetEEO_Data()
        {
            try
            {
                List<string> fields = new List<string>();
                Cursor = Cursors.WaitCursor;
                using (var empInfo = new EmployeeInformationBLL(logger, businessLogic.DataAccess))
                    fields = empInfo.GenerateEEO5Export(cboFY.Text.Trim(), txtOfficeSchoolNum.Text);
                // Fields are joined with commas into one line, written only when the count matches
                // fieldCount.
                if (fields.Count == fieldCount)
                    writeEEO_Data(string.Join(",", fields.ToArray()));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                logger.Error(ex, "EEO export failed");
                Interaction.MsgBox("The EEO export could not be created: " + ex.Message, MsgBoxStyle.Critical, "EEO Export");
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void writeEEO_Data(string data)
        {
            // An existing file of the same name is deleted, so exporting the same system and year
            // again keeps only the latest.
            string path = System.IO.Path.Combine(filePath, fileName);
            if (System.IO.File.Exists(path))
                System.IO.File.Delete(path);
            using (var outfile = System.IO.File.CreateText(path))
                outfile.WriteLine(data);
            if (modSettings.IsOnCloud)
            {
                System.IO.File.Copy(path, System.IO.Path.Combine(cloudOutBound, fileName), true);
                Interaction.MsgBox(
                    "Your file has been saved to your browser.",
                    MsgBoxStyle.Information, "EEO Export");
            }
            else
            {
                if (Interaction.MsgBox(
                    "Your file has been saved to your default trends save path with the name: " + fileName +
                    ", would you like to browse to the file?", MsgBoxStyle.YesNo | MsgBoxStyle.Information,
                    "EEO Export") == MsgBoxResult.Yes)
                    Process.Start(filePath);
            }
        }

        private void btnCreateExport_Click(object sender, EventArgs e)
        {
            // Only length is checked: MaxLength already stops longer typing, so this rejects empty
            // or short entries, for example 6 characters.
            if (string.IsNullOrEmpty(txtOfficeSchoolNum.Text) | !(txtOfficeSchoolNum.TextLength == txtOfficeSchoolNum.MaxLength))
            {
                Interaction.MsgBox(
                    "You need to enter a valid Office of School Number that is 7 characters long, look at your notification to file letter for this information.",
                    MsgBoxStyle.Information, "EEO Export");
                return;
            }

            GetEEO_Data();
        }

        private void btnSaveFullTime_Click(object sender, EventArgs e)
        {
            using (var EmpInfo = new EmployeeInformationBLL(logger, businessLogic.DataAccess))
            {
                // Rows includes header row 0; its column 3 reads Full-Time(Y/N), so strFT stays
                // empty and matches the empty column 2, and the header is skipped.
                foreach (Row r in gridFullTime.Rows)
                {
                    string strFT = "";
                    string strEmpbykey = gridFullTime.GetDataDisplay(r.Index, 4);
                    if (gridFullTime.GetDataDisplay(r.Index, 3) == "Yes")
                    {
                        strFT = "1";
                    }
                    else if (gridFullTime.GetDataDisplay(r.Index, 3) == "No")
                    {
                        strFT = "0";
                    }

                    // Example: a stored 1 changed to No gives strFT 0, which differs and is saved;
                    // unchanged rows make no call.
                    if ((gridFullTime.GetDataDisplay(r.Index, 2) ?? "") != (strFT ?? ""))
                    {
                        EmpInfo.UpdateEmployeeFullTimeStatus(strEmpbykey, strFT);
                    }
                }
            }

            // Shown after the loop whether or not any row was updated.
            Interaction.MsgBox("Employees updated!", MsgBoxStyle.Information, "EEO Export");
        }
        private void setTheme()
        {            
            try
            {
                // A failure to apply the theme is ignored and the current look is kept.
                c1ThemeController1.Theme = GlobalVars.ThemeName;
            }
            catch (Exception) 
            {
            }
        }
    }
}
