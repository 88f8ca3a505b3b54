/*
 * Handles the main form's menu and toolbar commands and manages the grid of payroll lines for the
 * selected employee. Menu commands open secondary forms and reports for the year and group chosen
 * in cboFY and cboGroup. Two export commands write text files to the Reports folder, then either
 * copy them to the Cloud folder or open the local folder. Display toggles save their choice as a
 * setting and then rebuild the employee list or the payroll line grid. Saving lines first calls
 * DoSavePayrollLines, then closes the purchase orders it queued, and finally recalculates payees
 * once for the employee, group and year.
 */
using CYBELIO.BoldCode;
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Winforms.Controls.AccountCode;
using C1.Win.C1FlexGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TrendsPayrollAuthorization.Classes;
using TrendsPayrollAuthorization.Forms;

namespace TrendsPayrollAuthorization.forms
{
    public partial class MainForm : Form
    {
        #region EventHandlers

        #region Main menu
        /// <summary>
        /// Passes the whole group list bound to cboGroup, not just the selected group. The cast
        /// needs DataSource to be a List&lt;PayrollGroupModel&gt;; any other type throws
        /// InvalidCastException, and this handler does not catch it.
        /// </summary>
        private void closeAllPayrollEncumbrancesEndOfYearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var Year = (PayrollYearListModel)cboFY.SelectedItem;
            var frm = new ClosePayrollPurchaseOrdersForm(BusinessLogic, Year, (List<PayrollGroupModel>)cboGroup.DataSource);
            frm.Show();
        }

        /// <summary>
        /// Opens the calculator for SelectedEmployee without a modal wait, so the main form stays
        /// usable while it is open.
        /// </summary>
        private void salaryCalculatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new StateEquationCalculatorForm(BusinessLogic, SystemSettings, SelectedEmployee);
            frm.Show();
        }

        private void blanketPOsMultipleEmployeeLinesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only building and showing the form is guarded. Whether it succeeds or throws,
            // finally restores the default cursor; on failure the catch also shows and logs the
            // message.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                var Year = (PayrollYearListModel)cboFY.SelectedItem;

                var frm = new AddNewBlanketForm(BusinessLogic, Year, SystemSettings);
                frm.Show();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
                Logger.Here().Error(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// If nothing is selected, SelectedItem is null and the cast yields null, so the form
        /// receives null year or group values rather than this handler throwing.
        /// </summary>
        private void oCASCodeReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var Year = (PayrollYearListModel)cboFY.SelectedItem;
            var Group = (PayrollGroupModel)cboGroup.SelectedItem;

            var frm = new PayrollOCASForm(BusinessLogic, Year, Group, SystemSettings);
            frm.Show();
        }

        /// <summary>
        /// Unlike the OCAS handler, this one reads Year.PayrollYear and Group.PayrollKey at once.
        /// With an empty selection that throws NullReferenceException, and this handler does not
        /// catch it.
        /// </summary>
        private void allHourlyLinesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var Year = (PayrollYearListModel)cboFY.SelectedItem;
            var Group = (PayrollGroupModel)cboGroup.SelectedItem;

            var reportClass = new HourlyReportClass(BusinessLogic, SystemSettings, Year.PayrollYear, Group.PayrollKey);
            reportClass.RenderReport();
        }

        /// <summary>
        /// Uses the form's FiscalYear field rather than cboFY, so the report follows whatever
        /// FiscalYear currently holds.
        /// </summary>
        private void substituteLinesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var reportClass = new SubstituteReportClass(BusinessLogic, SystemSettings, FiscalYear);
            reportClass.RenderReport();
        }

        /// <summary>
        /// Writes two tab-delimited .txt files, a census file and a deduction/fringe file, built
        /// from lines returned by PayrollBLL for FiscalYear. The pBLL declared with using is
        /// disposed when the try block ends.
        /// </summary>
        private void exportDataFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                using var pBLL = new PayrollBLL(Logger, DataAccess);
                // Both files go to the DocPath of the Reports export folder. The same call with
                // the Cloud type is used later to find the copy destination.
                var path = modSettings.GetDocsFolder(modSettings.ExportFileType.Reports,
                    modSettings.ValidationOptions.CreateFile, modSettings.InvalidPathOptions.MyDocuments).DocPath;
                // Each name joins SYSI_name, a fixed label and the visible text of cboFY. For
                // example, system name ABC and year text 24 give a census name ending in
                // "_Census_24.txt". Exporting again for the same year therefore targets the same
                // files.
                var censusfilename = SystemSettings.SYSI_name + "_Amer.Fidelity_Census_" + cboFY.Text + ".txt";
                var deductions = SystemSettings.SYSI_name + "_Amer.Fidelity_Deduct-Fringe_" + cboFY.Text + ".txt";

                var censusfilename2 = Path.Combine(path, censusfilename);
                var deductionsfilename = Path.Combine(path, deductions);

                // Removes an earlier export with the same name before writing, so only this run's
                // lines remain.
                if (File.Exists(censusfilename2))
                {
                    File.Delete(censusfilename2);
                }

                var CoreLines = pBLL.GetAmericanFidelityCensusLines(FiscalYear);
                using (var outputFile = File.CreateText(censusfilename2))
                {
                    foreach (string line in CoreLines)
                    {
                        // Every comma in a line becomes a tab. A comma inside a field value is
                        // also turned into a tab, which splits that field into two columns.
                        outputFile.WriteLine(line.Replace(",", "\t"));
                    }
                }

                if (File.Exists(deductionsfilename))
                {
                    File.Delete(deductionsfilename);
                }

                // This file is written only after the census file completes. If this step fails,
                // the census file stays on disk and the catch reports the error.
                var secondLines = pBLL.GetAmericanFringeDeductLines(FiscalYear);
                using (var outputFile = File.CreateText(deductionsfilename))
                {
                    foreach (string secondLine in secondLines)
                    {
                        outputFile.WriteLine(secondLine.Replace(",", "\t"));
                    }
                }

                // On cloud, both finished files are copied from the Reports folder into the Cloud
                // folder under their bare names, and existing copies are overwritten. The local
                // files stay in place.
                if (modSettings.IsOnCloud)
                {
                    System.IO.File.Copy(deductionsfilename, System.IO.Path.Combine(modSettings.GetDocsFolder(modSettings.ExportFileType.Cloud, modSettings.ValidationOptions.CreateFile, modSettings.InvalidPathOptions.MyDocuments).DocPath, deductions), true);
                    System.IO.File.Copy(censusfilename2, System.IO.Path.Combine(modSettings.GetDocsFolder(modSettings.ExportFileType.Cloud, modSettings.ValidationOptions.CreateFile, modSettings.InvalidPathOptions.MyDocuments).DocPath, censusfilename), true);
                    MessageBox.Show("Your files have been saved to your browser.", "American Fidelity Export");
                }
                else
                {
                    MessageBox.Show("Your files have been saved to your default trends path, we will now open a folder to the file.", "American Fidelity Export");
                    // Process.Start with a folder path opens that folder in the shell, so the user
                    // sees the new files.
                    Process.Start(path);
                }
            }
            catch (Exception ex)
            {
                // Any failure lands here, whether from path lookup, the data calls or file IO.
                // Files written before the failure are left as they are.
                MessageBox.Show("An error occurred producing your American Fidelity Files. " + ex.Message);
                Logger.Here().Error(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Follows the same steps as the tab-delimited export, but writes one comma-separated file
        /// that starts with a fixed header row.
        /// </summary>
        private void mnuEmpowerCSVExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                using var pBLL = new PayrollBLL(Logger, DataAccess);
                var path = modSettings.GetDocsFolder(modSettings.ExportFileType.Reports, modSettings.ValidationOptions.CreateFile, modSettings.InvalidPathOptions.MyDocuments).DocPath;
                var empowerFileName = SystemSettings.SYSI_name + "_Empower_" + cboFY.Text + ".csv";

                var empowerFileName2 = Path.Combine(path, empowerFileName);
                if (File.Exists(empowerFileName2))
                {
                    File.Delete(empowerFileName2);
                }

                var empowerLines = pBLL.GetEmpowerExportLines(FiscalYear);
                using (var EmpowerOutputFile = File.CreateText(empowerFileName2))
                {
                    // The header is a literal string with 23 columns; the $ prefix has no
                    // placeholders. Each data line must list its values in this same column order
                    // for the file to line up.
                    EmpowerOutputFile.WriteLine($"Group Client Name,Employee Last Name,Employee First Name,SSN,Employee Number,Department Number,Marital Status - M or S,Work State,Gross Annual TAXABLE Wages,Pay Frequency*,Federal - W-4 Marital Status,Federal - Is W-4 2019 or earlier or 2020?,Federal - W-4 Dependents Claimed (2019 W4),Federal - W-4 Is the box in Step 2-c checked? 'Y' or 'N' (2020 W4),Federal - W-4 Total of Step 3 (2020 W4),State - Marital Withholding Status,State - Withholding Dependents,Group Health Monthly - Employee Contribution,Group Health - Currently PRE-Tax?   Y - Yes  N - No,Current Pre-Tax Monthly Deduction - Other $ Amount,Current Post-Tax Monthly Deduction - Health Deduction $ Amount,Current Pre-Tax Monthly Deduction - 401-k / IRA $ Amount,Current Post-Tax Monthly Deduction - Other $ Amount");
                    foreach (string empowerLine in empowerLines)
                    {
                        // Lines are written unchanged, and commas are kept here because they are
                        // this file's delimiter.
                        EmpowerOutputFile.WriteLine(empowerLine);
                    }
                }

                if (modSettings.IsOnCloud)
                {
                    System.IO.File.Copy(empowerFileName2, System.IO.Path.Combine(modSettings.GetDocsFolder(modSettings.ExportFileType.Cloud, modSettings.ValidationOptions.CreateFile, modSettings.InvalidPathOptions.MyDocuments).DocPath, empowerFileName), true);
                    MessageBox.Show("Your files have been saved to your browser.", "Empower CSV Export");
                }
                else
                {
                    MessageBox.Show("Your files have been saved to your default trends path, we will now open a folder to the file.", "Empower CSV Export");
                    Process.Start(path);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occurred producing your Empower export. " + ex.Message);
                Logger.Here().Error(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region Consolidated ToolStrip CODE
        #region Display Events
        /// <summary>
        /// The two display items always end up opposite each other. The saved value depends only on
        /// which item was clicked, not on its Checked state. FillEmployees then reloads the
        /// employee list under the new mode.
        /// </summary>
        private void tsMnuDisplayAll_Click(object sender, EventArgs e)
        {
            modSettings.SaveSettingDB("Trends", "Settings", "DispPayChk", "mnuDispAll");
            tsMnuSelectedGroup.Checked = !tsMnuDisplayAll.Checked;
            FillEmployees();
        }

        private void tsMnuSelectedGroup_Click(object sender, EventArgs e)
        {
            modSettings.SaveSettingDB("Trends", "Settings", "DispPayChk", "mnuDispAllPay");
            tsMnuDisplayAll.Checked = !tsMnuSelectedGroup.Checked;
            FillEmployees();
        }
        /// <summary>
        /// Checking one zero-encumbrance item clears the other, but unchecking leaves both off.
        /// With both off, FilterDataSetEmployeeLines sets no PO condition.
        /// SetEmployeePayrollLines(1) then rebuilds the line grid.
        /// </summary>
        private void tsMnuDisplayZeroEncumbranceNumbers_Click(object sender, EventArgs e)
        {
            if ((tsMnuDisplayZeroEncumbranceNumbers.Checked))
            {
                tsMnuHideZeroEncumbranceNumbers.Checked = false;
            }

            SetEmployeePayrollLines(1);
        }
        private void tsMnuHideZeroEncumbranceNumbers_Click(object sender, EventArgs e)
        {
            if ((tsMnuHideZeroEncumbranceNumbers.Checked))
            {
                tsMnuDisplayZeroEncumbranceNumbers.Checked = false;
            }

            SetEmployeePayrollLines(1);
            // Only the hide choice is persisted, and it is saved after the grid is rebuilt. The
            // display-zero state is not saved.
            modSettings.SaveSettingDB("Trends", "Settings", "PyrlAuthHide0Enc", tsMnuHideZeroEncumbranceNumbers.Checked.ToString());
        }

        #endregion
        #region Menu Events
        private void mnuDisablePOProofListClosedPO_Click(object sender, EventArgs e)
        {
            // Stores Checked as the text "True" or "False". SaveEmployeeLines reads
            // mnuClosedPOProof.Checked directly when it decides how to close purchase orders.
            modSettings.SaveSettingDB("Trends", "Settings", "PyrlAuthDisableProoflistClosedPO", mnuClosedPOProof.Checked.ToString());
        }

        private void mnuDetailedPO_Click(object sender, EventArgs e)
        {
            // Saves the current state of mnuMoreDetailedPO as "True" or "False"; nothing else in
            // this handler reads it.
            modSettings.SaveSettingDB("Trends", "Settings", "PyrlAuthMoreDetailedPO", mnuMoreDetailedPO.Checked.ToString());
        }
        #endregion

        #endregion

        #endregion

        #region Template Grid

        /// <summary>
        /// ONLY WORKS IF ROW ALREADY SELECTED.  Used to get information prior to populating tab details with payroll line information.
        /// </summary>
        /// <returns></returns>
        private PayrollLineModel GetCurrentLine(PayrollYearListModel year, PayrollEmployeeModel Employee, PayrollGroupModel Group)
        {
            // Starts from an empty model, so when no row is selected (TopRow is -1) the caller
            // gets default values rather than null.
            var tempLine = new PayrollLineModel();
            // Only the top row of the selection is read. With several rows selected, only the
            // first of them is mapped.
            var row = flxEmployee.Selection.TopRow;
            try
            {
                if ((row > -1))
                {
                    var item = flxEmployee.Rows[row];
                    // Each cell is read with ToString and parsed in the current culture. A blank
                    // or non-numeric cell throws FormatException, and a missing column name also
                    // throws. The catch then returns a fresh empty model, discarding any fields
                    // already filled.
                    tempLine.PONumber = int.Parse(item["PO"].ToString());
                    tempLine.PayrollAuthKey = int.Parse(item["PayrollAuthKey"].ToString());
                    tempLine.InactiveFlag = int.Parse(item["Inactive"].ToString());
                    tempLine.TempAdjustAmount = decimal.Parse(item["TempAdjustAmount"].ToString());
                    tempLine.AdditionalFed = decimal.Parse(item["AdditionalFed"].ToString());
                    tempLine.AdditionalState = decimal.Parse(item["AdditionalState"].ToString());
                    tempLine.AccountCode = item["Account"].ToString() == null ? accountControl1.AccountCode : item["Account"].ToString();
                    tempLine.ContractOrHourly = item["ContractOrHourly"].ToString();
                    tempLine.AccountKey = int.Parse(item["AccountKey"].ToString());
                    // The grid shows "NONE" when a line has no retirement code, and this maps it
                    // back to an empty string. GetRetirementComboData does the reverse, turning ""
                    // into "NONE".
                    tempLine.RetirementCode = item["RetCode"].ToString() == "NONE" ? "" : item["RetCode"].ToString();
                    tempLine.PayPeriodTotal = decimal.Parse(item["PayPeriodTotal"].ToString());
                    tempLine.YearlyTotal = decimal.Parse(item["YearlyTotal"].ToString());
                    tempLine.YearlyAdjustAmount = decimal.Parse(item["YearlyAdjustAmount"].ToString());
                    tempLine.PayPeriods = int.Parse(item["PayPeriods"].ToString());
                    tempLine.OtherHours = decimal.Parse(item["OtherHours"].ToString());
                    tempLine.RegularHours = decimal.Parse(item["RegularHours"].ToString());
                    tempLine.OverTimeHours = decimal.Parse(item["OverTimeHours"].ToString());
                    tempLine.OtherRate = decimal.Parse(item["OtherRate"].ToString());
                    tempLine.RegularRate = decimal.Parse(item["RegularRate"].ToString());
                    tempLine.OverTimeRate = decimal.Parse(item["OverTimeRate"].ToString());
                    // From here, the group, employee, tax flags, year and CareerTech come from the
                    // arguments and the form, not from the row. Only PRAT_TYPE, EncumberedFlag and
                    // TempAdjustComment are still read from the row.
                    tempLine.PayrollGroupKey = Group.PayrollKey;
                    tempLine.EmployeeKey = Employee.EmployeeKey;
                    tempLine.NoStateTaxFlag = Employee.NoStateTaxFlag;
                    tempLine.NoFedTaxFlag = Employee.NoFedTaxFlag;
                    tempLine.FiscalYear = year.PayrollYear;
                    tempLine.PRAT_Type = item["PRAT_TYPE"].ToString();
                    tempLine.CareerTech = CareerTech;
                    tempLine.EncumberedFlag = int.Parse(item["EncumberedFlag"].ToString());
                    tempLine.TempAdjustComment = item["TempAdjustComment"].ToString();
                }
                return tempLine;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                return new PayrollLineModel();
            }
        }
        /// <summary>
        /// Uses the same column mapping as GetCurrentLine, but for an explicit row, and it also
        /// shows a message box on failure. A caller looping over many rows gets one box per
        /// unreadable row. Any column change must be applied to both methods.
        /// </summary>
        private PayrollLineModel MapGridToModel(PayrollYearListModel year, PayrollEmployeeModel Employee, PayrollGroupModel Group, Row row)
        {
            var tempLine = new PayrollLineModel();
            try
            {
                tempLine.PONumber = int.Parse(row["PO"].ToString());
                tempLine.PayrollAuthKey = int.Parse(row["PayrollAuthKey"].ToString());
                tempLine.InactiveFlag = int.Parse(row["Inactive"].ToString());
                tempLine.TempAdjustAmount = decimal.Parse(row["TempAdjustAmount"].ToString());
                tempLine.AdditionalFed = decimal.Parse(row["AdditionalFed"].ToString());
                tempLine.AdditionalState = decimal.Parse(row["AdditionalState"].ToString());
                tempLine.AccountCode = row["Account"].ToString() == null ? accountControl1.AccountCode : row["Account"].ToString();
                tempLine.ContractOrHourly = row["ContractOrHourly"].ToString();
                tempLine.AccountKey = int.Parse(row["AccountKey"].ToString());
                tempLine.RetirementCode = row["RetCode"].ToString() == "NONE" ? "" : row["RetCode"].ToString();
                tempLine.PayPeriodTotal = decimal.Parse(row["PayPeriodTotal"].ToString());
                tempLine.YearlyTotal = decimal.Parse(row["YearlyTotal"].ToString());
                tempLine.YearlyAdjustAmount = decimal.Parse(row["YearlyAdjustAmount"].ToString());
                tempLine.PayPeriods = int.Parse(row["PayPeriods"].ToString());
                tempLine.OtherHours = decimal.Parse(row["OtherHours"].ToString());
                tempLine.RegularHours = decimal.Parse(row["RegularHours"].ToString());
                tempLine.OverTimeHours = decimal.Parse(row["OverTimeHours"].ToString());
                tempLine.OtherRate = decimal.Parse(row["OtherRate"].ToString());
                tempLine.RegularRate = decimal.Parse(row["RegularRate"].ToString());
                tempLine.OverTimeRate = decimal.Parse(row["OverTimeRate"].ToString());
                tempLine.PayrollGroupKey = Group.PayrollKey;
                tempLine.EmployeeKey = Employee.EmployeeKey;
                tempLine.NoStateTaxFlag = Employee.NoStateTaxFlag;
                tempLine.NoFedTaxFlag = Employee.NoFedTaxFlag;
                tempLine.FiscalYear = year.PayrollYear;
                tempLine.PRAT_Type = row["PRAT_TYPE"].ToString();
                tempLine.CareerTech = CareerTech;
                tempLine.EncumberedFlag = int.Parse(row["EncumberedFlag"].ToString());
                tempLine.TempAdjustComment = row["TempAdjustComment"].ToString();
                return tempLine;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show(ex.Message);
                return new PayrollLineModel();
            }
        }
        #endregion

        #region Left Grid

        /// <summary>
        /// Looks for the given employee by EmployeeKey, comparing it with the object stored in
        /// column 1 of each row. Column 1 must hold a PayrollEmployeeModel in every row visited.
        /// Any exception, including a failed cast, is swallowed, and the selection stays unchanged.
        /// </summary>
        private void SelectTopRowFlexList(PayrollEmployeeModel selected = null)
        {
            try
            {
                var found = false;
                if (selected != null)
                {
                    foreach (Row dr in flxList.Rows)
                    {
                        if (((PayrollEmployeeModel)(dr[1])).EmployeeKey == selected.EmployeeKey)
                        {
                            var rng = flxList.GetCellRange(dr.Index, 1);
                            flxList.Select(rng);
                            found = true;
                            break;
                        }
                    }
                }
                // Runs when no employee was passed or no row matched, and selects cell (0, 1).
                if (!found)
                {
                    var rng = flxList.GetCellRange(0, 1);
                    flxList.Select(rng);
                }
            }
            catch (Exception) { }
        }

        #endregion

        #region Top Grid

        /// <summary>
        /// Selects columns 0 through 5 of the row at Index. Nothing happens when the grid has only
        /// one row, and an out-of-range Index throws inside the try, which the empty catch
        /// swallows.
        /// </summary>
        private void SetPayrollLineGridSelection(int Index)
        {
            try
            {
                if ((flxEmployee.Rows.Count > 1))
                {
                    CellRange rng;
                    rng = new CellRange();
                    rng.r1 = Index;
                    rng.r2 = Index;
                    rng.c1 = 0;
                    rng.c2 = 5;
                    flxEmployee.Select(rng);
                }
            }
            catch (Exception) { }
        }
        #endregion

        #region Employee Payroll Lines along top

        /// <summary>
        /// Picks the grid's DefaultView.RowFilter from three check states. Display-zero alone shows
        /// only PO = 0. Adding hide-inactive also drops lines whose Inactive is 1 or -1.
        /// Hide-inactive alone shows only active lines. Hide-zero alone shows PO &lt;&gt; 0, and
        /// hide-zero with hide-inactive shows active lines with PO &lt;&gt; 0. Any other
        /// combination, such as nothing checked or both zero items checked, returns without setting
        /// a filter, so an existing RowFilter on the table stays in place.
        /// </summary>
        private void FilterDataSetEmployeeLines(ref DataTable temp)
        {
            if (tsMnuDisplayZeroEncumbranceNumbers.Checked && !chkHourlyHideInactives.Checked && !tsMnuHideZeroEncumbranceNumbers.Checked)
            {
                temp.DefaultView.RowFilter = "PO = 0";
                return;
            }
            if (tsMnuDisplayZeroEncumbranceNumbers.Checked && chkHourlyHideInactives.Checked && !tsMnuHideZeroEncumbranceNumbers.Checked)
            {
                temp.DefaultView.RowFilter = "PO = 0 and (Inactive <> 1 AND Inactive <> -1)";
                return;
            }

            if (!tsMnuDisplayZeroEncumbranceNumbers.Checked && chkHourlyHideInactives.Checked && !tsMnuHideZeroEncumbranceNumbers.Checked)
            {
                temp.DefaultView.RowFilter = "(Inactive <> 1 AND Inactive <> -1)";
                return;
            }
            if (!tsMnuDisplayZeroEncumbranceNumbers.Checked && !chkHourlyHideInactives.Checked && tsMnuHideZeroEncumbranceNumbers.Checked)
            {
                temp.DefaultView.RowFilter = "PO <> 0";
                return;
            }
            if (!tsMnuDisplayZeroEncumbranceNumbers.Checked && chkHourlyHideInactives.Checked && tsMnuHideZeroEncumbranceNumbers.Checked)
            {
                temp.DefaultView.RowFilter = "PO <> 0 and (Inactive <> 1 AND Inactive <> -1)";
            }
        }

        private void GetInactiveLineCount(DataTable temp)
        {
            var Inactivecounter = 0;
            try
            {
                // Counts over the whole table, not the filtered view, so lines hidden by
                // FilterDataSetEmployeeLines are counted too. As in the filter, both "1" and "-1"
                // count as inactive.
                foreach (var stat in temp.AsEnumerable().Select(x => x["Inactive"].ToString()).ToList())
                {
                    if ((stat == "1" | stat == "-1"))
                    {
                        Inactivecounter += 1;
                    }
                }

                // For example, rows with Inactive values 1, -1 and 0 show "Inactive Lines(2)",
                // while a count of 0 clears the label. DoEvents repaints the label before the
                // caller continues.
                lblInactiveLineCount.Text = (Inactivecounter > 0 == true ? string.Format("Inactive Lines({0})", Inactivecounter) : "");
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// Builds the drop-down choices for grid column 4 from the distinct retirement codes in the
        /// table, in the order they first appear. It always includes NONE and the employee's
        /// current code for the year. Any failure, such as a null SelectedEmployee, is logged and
        /// leaves the existing list unchanged.
        /// </summary>
        private void GetRetirementComboData(DataTable temp)
        {
            var NONE = false;
            try
            {
                using var pBLL = new PayrollBLL(Logger, DataAccess);
                var year = (PayrollYearListModel)cboFY.SelectedItem;
                var Employee = SelectedEmployee;
                var currentretirementcode = pBLL.GetEmployeeRetirementCodeByYear(year.PayrollYear, Employee.EmployeeKey);
                // An empty code from the database is shown as "NONE", matching how the grid
                // displays lines with no retirement code.
                if (currentretirementcode == "")
                {
                    currentretirementcode = "NONE";
                }
                var currentprocess = false;
                var RetCodes = temp.AsEnumerable().Select(x => x["RetCode"].ToString()).Distinct().ToList();
                foreach (var item in RetCodes)
                {
                    {
                        if ((item == "NONE"))
                        {
                            NONE = true;
                        }

                        if ((item == currentretirementcode))
                        {
                            currentprocess = true;
                        }
                    }
                }

                // Worked example: with table codes A and B and a current code of C, the list
                // becomes "NONE|A|B|C". With table codes NONE and A and a current code of "", it
                // stays "NONE|A", because the current code is now NONE and already present.
                flxEmployee.Cols[4].ComboList = NONE == true ? String.Join("|", RetCodes.ToArray()) : "NONE|" + String.Join("|", RetCodes.ToArray());
                if (currentprocess == false)
                {
                    flxEmployee.Cols[4].ComboList = flxEmployee.Cols[4].ComboList + "|" + currentretirementcode;
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }
        #endregion

        #region Payroll Line Saving

        private void SaveEmployeeLines()
        {
            try
            {
                var group = (PayrollGroupModel)cboGroup.SelectedItem;
                var year = (PayrollYearListModel)cboFY.SelectedItem;
                var Employee = SelectedEmployee;
                // These three collections are reset before the employee check, so they are empty
                // even when the method exits early. The loops below therefore act only on what
                // DoSavePayrollLines queues during this call.
                ClosePOs = new List<string>();
                Messages = new List<string>();
                QuestionPayrollLineSave = new Dictionary<PayrollLineModel, string>();
                if (Employee is null)
                {
                    return; //No employee selected just exit otherwise we error out.
                }

                DoSavePayrollLines(group, year, Employee);
                var dt = new DataTable();
                // For each queued PO, every grid row holding that PO is closed once, using the
                // queued line with the same PayrollAuthKey. That line's Dim2 is parsed as an int and passed
                // in, so a Dim2 that is not an integer throws and lands in the catch.
                foreach (var PO in ClosePOs.Distinct())
                {
                    // A nested scan of distinct PO, then grid row, then queued line. A row is
                    // closed only when both its PO and its PayrollAuthKey match a queued line.
                    foreach (Row row in flxEmployee.Rows)
                    {
                        foreach (var pline in QuestionPayrollLineSave.Where(x => x.Key.PONumber.ToString() == PO))
                        {
                            if (row["PO"].ToString() == PO && pline.Key.PayrollAuthKey.ToString() == row["PayrollAuthKey"].ToString())
                            {
                                // When mnuClosedPOProof is checked, the PO is closed with no proof
                                // list, passing false as the last argument. Otherwise
                                // ClosePayrollPurchaseOrder returns a table, and the proof report
                                // is rendered only when that table has rows. A new PayrollBLL is
                                // created and disposed for each close.
                                if (mnuClosedPOProof.Checked)
                                {
                                    using (var pBLL = new PayrollBLL(Logger, DataAccess))
                                    {
                                        pBLL.ClosePayrollPONoProofList(int.Parse(row["PO"].ToString()), Employee.EmployeeKey, int.Parse(pline.Key.Dim2), year.PayrollYear, row["ContractOrHourly"].ToString(), int.Parse(row["PayrollAuthKey"].ToString()), false);
                                    }
                                }
                                else
                                {
                                    using (var pBLL = new PayrollBLL(Logger, DataAccess))
                                    {
                                        dt = pBLL.ClosePayrollPurchaseOrder(int.Parse(row["PO"].ToString()), Employee.EmployeeKey, int.Parse(pline.Key.Dim2), year.PayrollYear, row["ContractOrHourly"].ToString(), int.Parse(row["PayrollAuthKey"].ToString()));
                                    }
                                    if (dt.Rows.Count > 0)
                                    {
                                        var rpt = new ClosePayrollPOProofList(BusinessLogic, SystemSettings, dt);
                                        rpt.RenderReport();
                                    }
                                }
                            }
                        }
                    }
                }
                // Payees are recalculated once, after all closes, for this employee, group and
                // year. An exception in any save or close step jumps to the catch, so the
                // recalculation is skipped.
                using (var pBLL = new PayrollBLL(Logger, DataAccess))
                {
                    pBLL.RecalcPayrollPayees(Employee.EmployeeKey, group.PayrollKey, year.PayrollYear, 0, false);
                }

            }
            catch (Exception ex)
            {
                // The error is logged and shown, but lines saved and POs closed before the failure
                // are not undone here.
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred saving employee line(s), please try again. Error Message: " + ex.Message);
            }
        }
        #endregion
    }
}
