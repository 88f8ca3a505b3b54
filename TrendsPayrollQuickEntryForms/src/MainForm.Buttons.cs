/*
 * Handles the payroll quick entry form's buttons and menus. Save walks the employee grid and finds
 * edited rows by comparing each editable cell with its "_O" twin column. It writes those rows
 * through one PayrollBLL, either as payroll line updates or as detail-edit updates, then reloads
 * the grid and restores the selection. Add, remove and encumbrance save act on the selected row
 * using the form's shared SelectedYear, SelectedGroup, SelectedType, SelectedPayee and
 * SelectedEmployee. Add and remove are refused while unsaved edits remain. The mass change
 * handlers resize the form and reset its inputs, and the export handlers write the visible grid to
 * CSV or to an Excel file.
 */
using CYBELIO.Trends.Common.Enums;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using C1.Win.C1FlexGrid;
using C1.Win.C1Themes;
using Serilog;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TrendsPayrollAuthorization.Forms;
using CYBELIO.Winforms;
using CYBELIO.Trends.Winforms.Forms;
using System.Drawing;
using static CYBELIO.Trends.Data.Models.EmployeeInformationModels;
using TrendsEmployeeInformation.Forms;

namespace TrendsPayrollQuickEntry.Forms
{
    public partial class MainForm : Form
    {
        #region SAVE TO DATABASE AND FILL GRID
        // Called when clicking Save button - Sends update to database with changed data and then refreshes the grid after the save
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The row index is captured before anything is saved because FillEmployees rebuilds
            // the grid; SetPayrollLineGridSelection later uses it to put the user back on the same
            // row.
            var curSelection = flxEmployees.Selection.TopRow; // Get current selected row so that after save you're on the same record
            try
            {
                ((Button)sender).Enabled = false;
                Cursor.Current = Cursors.WaitCursor;

                // One PayrollBLL serves every row update and is disposed when the block ends. If
                // ChangesMadeToGrid reports nothing changed, the return still runs the finally
                // block, which re-enables the button and resets the cursor. That early return also
                // skips the grid refresh and the "saved" message.
                using (PayrollBLL payrollbll = new PayrollBLL(Logger, DataAccess))
                {
                    // See if anything has changed on the grid
                    if (!ChangesMadeToGrid())
                        return;

                    // Hourly entry: save changed hours and rates
                    if (SelectedType.QuickEntryFriendlyName.Contains("Hourly Entry"))
                    {
                        // Go through grid and if changes made save to database.
                        foreach (Row r in flxEmployees.Rows)
                        {
                            // Row 0 and the last grid row are never treated as employee lines, and
                            // in this branch hidden rows are skipped as well.
                            if (r.Index != 0 && r.Index != flxEmployees.Rows.Count - 1 && r.Visible)
                            {
                                //check a few fields
                                if (r["EMPY_Reg_Hrs_O"].ToString() != r["EMPY_Reg_Hrs"].ToString() || 
                                    r["EMPY_ot_Hrs_O"].ToString() != r["EMPY_ot_Hrs"].ToString() || 
                                    r["EMPY_Rate_O"].ToString() != r["EMPY_Rate"].ToString() || 
                                    r["EMPY_ot_Rate_O"].ToString() != r["EMPY_ot_Rate"].ToString())
                                {
                                    //fetch PayLine
                                    var q = payrollbll.GetEmployeePayrollLine(SelectedYear.PayrollYear, int.Parse(r["empl_autoinc_key"].ToString()), SelectedGroup.PayrollKey, int.Parse(r["prat_autoinc_key"].ToString()));
                                    // A null result means no payroll line matches this employee
                                    // and line key, so the edited row is passed over without a
                                    // message.
                                    if (q != null)
                                    {
                                        // decimal.Parse throws on text that is not numeric. The
                                        // outer catch then stops the loop, and rows saved before
                                        // this one stay saved.
                                        q.OverTimeHours = decimal.Parse(r["EMPY_ot_Hrs"].ToString());
                                        q.RegularHours = decimal.Parse(r["EMPY_Reg_Hrs"].ToString());
                                        q.RegularRate = decimal.Parse(r["EMPY_Rate"].ToString());
                                        q.OverTimeRate = decimal.Parse(r["EMPY_ot_Rate"].ToString());
                                        payrollbll.UpdatePayrollAuthLine(q);
                                        // The payees are recalculated after every line update, so
                                        // each saved row triggers one update call and one
                                        // recalculation.
                                        payrollbll.RecalcPayrollPayees(int.Parse(r["empl_autoinc_key"].ToString()), SelectedGroup.PayrollKey, SelectedYear.PayrollYear, 0, false);

                                        // get subbed for info, if there is any insert a new leave sub record
                                        if (LinesRead != null && LinesRead.Count > 0 && SelectedType.ValueType2 == "AllGroups")
                                        {
                                            // Each LinesRead entry is matched to this row by
                                            // comparing its PayLineKey with the row's line key as
                                            // strings. A leave substitution record is inserted
                                            // only when the entry names a substituted employee
                                            // (EmployeeIDSubingFor not zero).
                                            foreach (var fs in LinesRead)
                                            {
                                                var y = fs.PayLineKey;
                                                // The account code is passed with its dashes
                                                // removed, so "10-200-3" goes in as "102003", and
                                                // the rate is passed as the grid's text.
                                                if (y.ToString() == r["Prat_autoinc_key"].ToString() && fs.EmployeeIDSubingFor != 0)
                                                    payrollbll.InsertLeaveSubRecordPayrollQuickEntry(fs, SelectedYear.PayrollYear, q.Dim9.ToString(), q.AccountCode.Replace("-", ""), r["EMPY_Rate"].ToString());
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (SelectedType.QuickEntryFriendlyName == "Monthly Salary" || SelectedType.ValueType2 == "AddTax" || SelectedType.ValueType == "Adjust")
                    {
                        // Go through grid and if changes made save to database.
                        foreach (Row r in flxEmployees.Rows)
                        {
                            // Unlike the hourly and generic branches, this loop has no Visible
                            // check, so hidden rows with changed amounts are saved too.
                            if (r.Index != 0 && r.Index != flxEmployees.Rows.Count - 1)
                            {
                                // empy_amount is the single editable value for every type in this
                                // branch. Which payroll field receives it is decided by the checks
                                // that follow.
                                if (r["empy_amount"].ToString() != r["empy_amount_O"].ToString())
                                {
                                    // The outer test lets in Monthly Salary, any AddTax type and
                                    // any Adjust type. An AddTax row is saved only when its
                                    // friendly name is exactly "Additional Federal Tax" or
                                    // "Additional State Tax"; any other AddTax name falls through
                                    // and nothing is written.
                                    if (SelectedType.QuickEntryFriendlyName == "Monthly Salary")
                                    {
                                        //fetch PayLine
                                        var q = payrollbll.GetEmployeePayrollLine(SelectedYear.PayrollYear, int.Parse(r["empl_autoinc_key"].ToString()), SelectedGroup.PayrollKey, int.Parse(r["prat_autoinc_key"].ToString()));
                                        if (q != null)
                                        {
                                            // The yearly total is the entered per-period amount
                                            // times the line's pay periods, for example 2000 × 24
                                            // = 48000. The entered amount itself becomes the
                                            // per-period total.
                                            q.YearlyTotal = Convert.ToDecimal((decimal.Parse(r["empy_amount"].ToString()) * decimal.Parse(q.PayPeriods.ToString())).ToString());
                                            q.PayPeriodTotal = decimal.Parse(r["empy_amount"].ToString());
                                            // save to database
                                            payrollbll.UpdatePayrollAuthLine(q);
                                            payrollbll.RecalcPayrollPayees(int.Parse(r["empl_autoinc_key"].ToString()), SelectedGroup.PayrollKey, SelectedYear.PayrollYear, 0, false);
                                        }
                                    }
                                    else if (SelectedType.ValueType == "Adjust")
                                    {
                                        //fetch PayLine
                                        var q = payrollbll.GetEmployeePayrollLine(SelectedYear.PayrollYear, int.Parse(r["empl_autoinc_key"].ToString()), SelectedGroup.PayrollKey, int.Parse(r["prat_autoinc_key"].ToString()));
                                        if (q != null)
                                        {

                                            // For Adjust types the grid amount is stored as the
                                            // line's temporary adjustment; the regular amounts are
                                            // left untouched.
                                            q.TempAdjustAmount = decimal.Parse(r["empy_amount"].ToString());
                                            payrollbll.UpdatePayrollAuthLine(q);
                                            payrollbll.RecalcPayrollPayees(int.Parse(r["empl_autoinc_key"].ToString()), SelectedGroup.PayrollKey, SelectedYear.PayrollYear, 0, false);
                                        }
                                    }
                                    else if (SelectedType.QuickEntryFriendlyName == "Additional Federal Tax")
                                    {
                                        //fetch PayLine
                                        var q = payrollbll.GetEmployeePayrollLine(SelectedYear.PayrollYear, int.Parse(r["empl_autoinc_key"].ToString()), SelectedGroup.PayrollKey, int.Parse(r["prat_autoinc_key"].ToString()));
                                        if (q != null)
                                        {

                                            // The grid amount replaces the line's additional
                                            // federal withholding.
                                            q.AdditionalFed = decimal.Parse(r["empy_amount"].ToString());
                                            payrollbll.UpdatePayrollAuthLine(q);
                                            payrollbll.RecalcPayrollPayees(int.Parse(r["empl_autoinc_key"].ToString()), SelectedGroup.PayrollKey, SelectedYear.PayrollYear, 0, false);
                                        }

                                    }
                                    else if (SelectedType.QuickEntryFriendlyName == "Additional State Tax")
                                    {
                                        //fetch PayLine
                                        var q = payrollbll.GetEmployeePayrollLine(SelectedYear.PayrollYear, int.Parse(r["empl_autoinc_key"].ToString()), SelectedGroup.PayrollKey, int.Parse(r["prat_autoinc_key"].ToString()));
                                        if (q != null)
                                        {

                                            // The grid amount replaces the line's additional state
                                            // withholding.
                                            q.AdditionalState = decimal.Parse(r["empy_amount"].ToString());
                                            payrollbll.UpdatePayrollAuthLine(q);
                                            payrollbll.RecalcPayrollPayees(int.Parse(r["empl_autoinc_key"].ToString()), SelectedGroup.PayrollKey, SelectedYear.PayrollYear, 0 , false);
                                        }

                                    }
                                }
                            }
                        }
                    } //End if Monthly Salary
                    else
                    {
                        // Go through grid and if changes made save to database.
                        foreach (Row r in flxEmployees.Rows)
                        {
                            // Every other quick entry type is saved here through the detail-edit
                            // path rather than by updating a payroll line directly.
                            if (r.Index != 0 && r.Index != flxEmployees.Rows.Count - 1 && r.Visible)
                            {
                                // Check amount field
                                if (r["EMPY_monthly_amount"].ToString() != r["EMPY_monthly_amount_O"].ToString())
                                {
                                    // A fresh model is built for each changed row, so no value
                                    // carries over from one row to the next.
                                    var data = new PayrollDetailEditModel();

                                    var emp = new PayrollEmployeeModel();
                                    emp.EmployeeKey = int.Parse(r["empl_autoinc_key"].ToString());
                                    // The employee model is reloaded for the selected year and
                                    // group so the update receives current employee data rather
                                    // than only the key.
                                    emp = payrollbll.RefreshPayrollEmployeeInfo(emp, SelectedYear.PayrollYear, SelectedGroup.PayrollKey);
                                    
                                    // Create new model, populate with model variables and call update function, refresh population grid afterwards
                                    // Monthly = D in Employee Information
                                    data.Monthly = Math.Round(decimal.Parse(((double.Parse(r["EMPY_monthly_amount"].ToString())) / SelectedGroup.PayFactor).ToString()),2);
                                    // Monthly, computed just above, is the grid's monthly amount
                                    // divided by the group's PayFactor and rounded to two places,
                                    // for example 1200 / 12 = 100.00.
                                    data.empyMonthlyAmount = decimal.Parse(r["EMPY_monthly_amount"].ToString());
                                    data.empyTempAdjAmount = decimal.Parse(r["empy_temp_adj_amount"].ToString());

                                    // A nonzero temporary adjustment is subtracted from both
                                    // values only when Monthly is positive. With 1200, a PayFactor
                                    // of 12 and an adjustment of 10, Monthly becomes 90 and the
                                    // monthly amount 1190. Otherwise the adjustment is zeroed, so
                                    // a zero or negative Monthly also drops any adjustment.
                                    if (data.empyTempAdjAmount != decimal.Zero && data.Monthly > decimal.Zero)
                                    {
                                        data.Monthly -= data.empyTempAdjAmount;
                                        data.empyMonthlyAmount -= data.empyTempAdjAmount;
                                    }
                                    else
                                    {
                                        data.empyTempAdjAmount = decimal.Zero;
                                    }

                                    // The line key, the refreshed employee and the form's selected
                                    // payee and type together identify the single detail line
                                    // being rewritten.
                                    payrollbll.UpdateDetailEditSingleLine(data, int.Parse(r["prat_autoinc_key"].ToString()), emp, SelectedPayee, SelectedType, false);
                                }


                            }
                        }
                    }
                }
                // Refresh grid
                //CURSOR WILL REMAIN WAIT UNTIL FillEmployees AND show messagebox is finished
                FillEmployees();
                // Grab previous selection and fetch the same row
                SetPayrollLineGridSelection(curSelection);

                // The message is shown only after a save that found changes; a save with nothing
                // changed returns before this line.
                MessageBox.Show("Your changes have been saved!","Payroll Quick Entry");
            }
            catch (Exception ex)
            {
               // After an error the grid is not reloaded, so the user's edited values stay on
               // screen and can be saved again.
               Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred saving quick entry information, please try again. Error Message: " + ex.Message);
            }
            finally
            {
                ((Button)sender).Enabled = true;
                Cursor.Current = Cursors.Default;
            }

        }
        // Set Grid Mass Change
        private void btnMassChange_Click(object sender, EventArgs e)
        {
            // Get grid set back to optimized resize
            CommonFormRoutines.DisableOptimizedResize(this);

            // The button's own text tracks whether the panel is open. "Mass Change" widens the
            // form to 1243 pixels; any other text narrows it back to 1039 and resets the inputs.
            // Optimized resize is switched off before the size changes and switched back on at the
            // end with the new size as its baseline.
            if (btnMassChange.Text == "Mass Change")
            {
                // Changing the text to "Hide" makes the next click take the collapse branch.
                btnMassChange.Text = "Hide";
                //set new size
                this.Size = new Size(1243, 576);
                CenterToScreen();
            }
            else
            {
                // Collapsing puts every mass change input back to its default: zero amounts, the
                // first job and object codes, value-to-value mode and both change boxes cleared.
                btnMassChange.Text = "Mass Change";
                //set new size
                this.Size = new Size(1039, 576);
                //clear
                txtFrom.Text = "0.00";
                txtTo.Text = "0.00";
                txtAllChange.Text = "0.00";
                cboJobCode.SelectedIndex = 0;
                chkChangeObject.Checked = false;
                cboObjectCode.SelectedIndex = 0;
                rbValToVal.Checked = true;
                chkChangeJob.Checked = false;
                // The form is centered before the baseline rectangle is recorded, so that
                // rectangle holds the new location as well as the new size.
                CenterToScreen();
            }
            //Reset the original panel size after resizing
            originalFormSize = new Rectangle(this.Location.X, this.Location.Y, this.Width, this.Height);


            //set to optimized resize
            CommonFormRoutines.EnableOptimizedResize(this,
                originalFormSize,
                this.l_ControlList,
                form => ResizeCustom(),
                null);
        }

        /// <summary>
        /// Always collapses the mass change panel, doing the same work as the collapse branch of
        /// btnMassChange_Click regardless of the button's current text.
        /// </summary>
        private void btnHide_Click(object sender, EventArgs e)
        {
            // Get grid set back to optimized resize
            CommonFormRoutines.DisableOptimizedResize(this);

            //set new size
            this.Size = new Size(1039, 576);
            //clear
            txtFrom.Text = "0.00";
            txtTo.Text = "0.00";
            txtAllChange.Text = "0.00";
            cboJobCode.SelectedIndex = 0;
            chkChangeObject.Checked = false;
            cboObjectCode.SelectedIndex = 0;
            rbValToVal.Checked = true;
            chkChangeJob.Checked = false;
            // Restoring the text keeps the toggle in step, so the next Mass Change click expands
            // the form again.
            btnMassChange.Text = "Mass Change";
            CenterToScreen();

            //Reset the original panel size after resizing
            originalFormSize = new Rectangle(this.Location.X, this.Location.Y, this.Width, this.Height);

            //set to optimized resize
            CommonFormRoutines.EnableOptimizedResize(this,
                originalFormSize,
                this.l_ControlList,
                form => ResizeCustom(),
                null);
        }
        #endregion

        #region REMOVE AND ADD EMPLOYEE TO GRID
        //Add more to our view
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Any exception while opening the add form is logged and reported rather than left to
            // escape the click handler.
            try
            {
                // Adding is refused while edits are unsaved.
                if (ChangesMadeToGrid())
                { MessageBox.Show("Please save current changes before adding employees to grid.", "Payroll Quick Entry"); return; }

                // Show new screen to add employees
                if (SelectedType.QuickEntryFriendlyName == "Monthly Salary" || SelectedType.QuickEntryFriendlyName.Contains("Hourly Entry"))
                {
                    // Monthly Salary and Hourly Entry types open the payroll line picker, which
                    // also receives SystemSettings; all other types open the plain employee
                    // picker.
                    FrmAddEmployeePayrollLine f = new FrmAddEmployeePayrollLine(this.BusinessLogic, this.SelectedEmployee, this.SelectedGroup, SelectedYear, SelectedPayee, SelectedType, SystemSettings);
                    f.Show();
                    // Both pickers open modeless and raise EmployeeSelected, which runs
                    // RefreshEmployees on this form.
                    f.EmployeeSelected += RefreshEmployees;

                }
                else
                {
                    FrmAddEmployee f = new FrmAddEmployee(this.BusinessLogic, this.SelectedEmployee, this.SelectedGroup, SelectedYear, SelectedPayee, SelectedType);
                    f.Show();
                    f.EmployeeSelected += RefreshEmployees;
                }
            }
            catch (Exception ex)
            {
               Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred setting the new view, please try again. Error Message: " + ex.Message);
            }
        }
        
        // Called when clicking Save Ency button - Sends update to database with changed data and then refreshes the grid after the save
        private void btnSaveEncnum_Click(object sender, EventArgs e)
        {
            // TopRow is -1 when nothing is selected; in that case only the grid colors are
            // reapplied.
            var curSelection = flxEmployees.Selection.TopRow; // Get current selected row so that after save you're on the same record

            if (curSelection > -1)
            {
                Row r = flxEmployees.Rows[curSelection];

                if (r == null)
                    return;
                // The PO number is the first five characters of the combo text. Text shorter than
                // five characters, or not numeric, is refused with a message.
                int poNumber;
                if (cboAvailPONums.Text.Length < 5 || !int.TryParse(cboAvailPONums.Text.Substring(0, 5), out poNumber))
                {
                    MessageBox.Show("Please select a valid PO number, please try again.", "Payroll Quick Entry");
                    return;
                }
                // The text is checked above before the first five characters are stored, so "12345
                // Supplies" is saved as "12345" and "1234" is refused.
                r["prat_encnum"] = cboAvailPONums.Text.Substring(0, 5);
                // "B" marks a blanket encumbrance when the box is checked; otherwise the type is
                // "R".
                r["PRAT_TYPE"] = (chkBlanket.Checked) ? "B" : "R";

                // Warn user if there is a different times paid vs spread
                CheckLineForDifferentTimesPaid();

                using (PayrollBLL payrollbll = new PayrollBLL(Logger, DataAccess))
                {
                    PayrollLineModel pamodel = new PayrollLineModel();
                    pamodel.PayrollAuthKey =int.Parse(r["prat_autoinc_key"].ToString());
                    // The PO number and type are read back from the cells just written, so the
                    // grid and the database receive the same values.
                    pamodel.PONumber = int.Parse(r["prat_encnum"].ToString());
                    pamodel.PRAT_Type = r["PRAT_TYPE"].ToString(); ;                   
                    payrollbll.UpdatePayrollAuthEncumbranceNumber(pamodel);
                }
            }
            // Colors are reapplied after the update; an invalid PO number returns before reaching
            // this line.
            SetGridColors();
        }
        // Remove employee from view and update if in grid 
        private void btnRemove_Click(object sender, EventArgs e)
        { 
            // With fewer than three rows the grid holds only its first and last rows, so there is
            // no employee line to remove.
            if (flxEmployees.Rows.Count < 3)
                return;

            if (ChangesMadeToGrid())
            { MessageBox.Show("Please save current changes before removing employees from grid.", "Payroll Quick Entry"); return; }

            try
            {
               // Monthly Salary and Hourly Entry lines are removed by
               // DeleteSalaryOrHourlyPayrollLine; every other type is removed here as a
               // detail-edit item after the user confirms.
               if (SelectedType.QuickEntryFriendlyName == "Monthly Salary" || SelectedType.QuickEntryFriendlyName.Contains("Hourly Entry"))
               {
                    DeleteSalaryOrHourlyPayrollLine();
               }

               else
                {
                    // Confirm selection and then delete the item from the detail edit grid if the record selected is simply in the quick entry grid, use other function if its already in payroll
                    DialogResult = MessageBox.Show($"Are you sure you want to remove {SelectedGroup.PayrollDescription} {SelectedType.QuickEntryFriendlyName} {SelectedPayee.PAYE_descr} from {SelectedEmployee}?", "Remove " + SelectedType.QuickEntryFriendlyName, MessageBoxButtons.YesNo);
                    if (DialogResult == DialogResult.No)
                        return;

                    var sel = flxEmployees.Selection.TopRow;
                    Row r = flxEmployees.Rows[sel];

                    using (PayrollBLL payrollbll = new PayrollBLL(Logger, DataAccess))
                    {
                        // The grid is reloaded only when the delete reports success. The selection
                        // then moves to the row above, for example from row 4 to row 3.
                        if (payrollbll.DeleteDetailEditItemQuickEntry(SelectedType, SelectedPayee, SelectedYear, SelectedGroup, SelectedEmployee, int.Parse(r["prat_autoinc_key"].ToString()), decimal.Parse(r["empy_amount"].ToString())))
                        {
                            FillEmployees();
                            SetPayrollLineGridSelection(sel - 1);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message); 
               MessageBox.Show("An issue occurred setting the new view, please try again. Error Message: " + ex.Message);
            }
        }
       
        // Open checkview for selected employees
        private void btnCheckView_Click(object sender, EventArgs e)
        {
            // Get current info
            var row = flxEmployees.Selection.TopRow;
            // The selections are copied into locals before any work starts, so the check view gets
            // the values that were current at the click.
            PayrollYearListModel year = SelectedYear;
            PayrollGroupModel group =SelectedGroup;
            PayrollEmployeeModel emp = SelectedEmployee;

            // Without a selected employee the handler returns before the button is disabled or the
            // cursor changed.
            if (emp == null)
            { MessageBox.Show("No employee selected, please try again.", "Payroll Quick Entry");
                return;
            }
             
            try
            {
                ((Button)sender).Enabled = false;
                Cursor.Current = Cursors.WaitCursor;

                // The check view is opened only for a selected row, because the row's line key is
                // passed to it.
                if (row > -1)
                {
                    Row r = flxEmployees.Rows[row];
                    using (var payrollbll = new PayrollBLL(Logger, DataAccess))
                    {
                        // Update payrollpayee so checkview has correct data
                        payrollbll.RecalcPayrollPayees(emp.EmployeeKey, group.PayrollKey, year.PayrollYear,0, false);
                                             
                        // The form is opened modeless. Disposing the business object at the end of
                        // the using block does not close it.
                        CheckViewForm chkView = new CheckViewForm(this.BusinessLogic, SystemSettings, emp, group, year, int.Parse(r["prat_autoinc_key"].ToString()), true);
                        chkView.Show();
                    }

                }

            }
            catch (Exception ex)
            {
                // The cursor is reset here so the error box appears with a normal pointer; the
                // finally block resets it again.
                Cursor.Current = Cursors.Default;
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred loading check view screen, please try again. Error Message: " + ex.Message);
            }
            finally
            {
                ((Button)sender).Enabled = true;
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region GRID OPTIONS AND PRINT GRIDS
        // Save grid information as Excel CSV file
        private void saveGridToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            try
            {
                // Two rows means only the first and last rows are present, so there is no employee
                // data to export.
                if (flxEmployees.Rows.Count == 2)
                {
                    MessageBox.Show("No information to save, please try again.", "Payroll Quick Entry");
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;

                using (EmployeeInformationBLL empbll = new EmployeeInformationBLL(Logger, DataAccess))
                {
                    string folder = modSettings.GetDocsFolder(modSettings.ExportFileType.Excel, modSettings.ValidationOptions.CreateIfNotExist, modSettings.InvalidPathOptions.OpenActualFolder).DocPath;
                    // The name is "PayrollQuickEntry", the payee's VendorName twice joined by a
                    // space, an underscore and today's date in yyyyddMM order.
                    string savefilename = "PayrollQuickEntry" + SelectedPayee.VendorName + " " + SelectedPayee.VendorName + "_" + DateTime.Now.ToString("yyyyddMM") + ".csv";
                    string filepath = Path.Combine(folder, savefilename);

                    // An earlier export with the same name is removed before the new file is
                    // written.
                    if (File.Exists(filepath))
                        File.Delete(filepath);

                    List<string> filearray = new List<string>();

                    // Every grid row is written, row 0 included, so the first CSV line holds what
                    // that row shows.
                    foreach (Row r in flxEmployees.Rows)
                    {
                        string datarow = "";
                        foreach (Column c in flxEmployees.Cols)
                        {
                            // Column 0 and hidden columns are left out. Commas are stripped from
                            // each value so they cannot split a field, for example "1,250.00"
                            // becomes "1250.00", and null cells are written as empty text.
                            if (c.Index != 0 && c.Visible)
                                datarow = datarow + (r[c.Index] ?? "").ToString().Replace(",","") + ",";
                        }

                        // The trailing comma added after the last column is cut off.
                        filearray.Add(datarow.Substring(0, datarow.Length - 1));
                    }

                    using (StreamWriter outputFile = File.CreateText(filepath))
                    {
                        foreach (string line in filearray)
                        {
                            outputFile.WriteLine(line);
                        }
                    }
                   
                    // On cloud installs the file is also copied, overwriting, into the Temp docs
                    // folder. Otherwise Process.Start opens the export folder in the shell.
                    if (modSettings.IsOnCloud)
                    {
                        File.Copy(filepath, Path.Combine(modSettings.GetDocsFolder(modSettings.ExportFileType.Temp, modSettings.ValidationOptions.CreateIfNotExist, modSettings.InvalidPathOptions.OpenActualFolder).DocPath, savefilename), true);
                        MessageBox.Show("Your file " + savefilename + " has been saved to your browser.", "Payroll Quick Entry");
                    }
                    else
                    {
                        MessageBox.Show("Your file " + savefilename + " has been saved to your default trends path, we will now open a folder to the file.", "Payroll Quick Entry");
                        Process.Start(folder);
                    }
                }
            }
            catch (Exception ex)
            {
                // Export failures are reported and logged, and the cursor is reset in finally.
                MessageBox.Show("An error occurred producing your export. " + ex.Message);
                Logger.Here().Error(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
               

        private void btnOptions_Click(object sender, EventArgs e)
        {
            // The menu opens directly under the button: the point (0, button height) in the
            // button's coordinates is converted to screen coordinates.
            Button senderBtn = (Button)sender;
            Point targetPoint = new Point(0, senderBtn.Height);
            targetPoint = senderBtn.PointToScreen(targetPoint);
            ctxGridOptions.Show(targetPoint);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Same placement as the options menu, but for the print menu.
            Button senderBtn = (Button)sender;
            Point targetPoint = new Point(0, senderBtn.Height);
            targetPoint = senderBtn.PointToScreen(targetPoint);
            ctxPrint.Show(targetPoint);
        }
        // Export to Excel
        private void saveGridExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Two rows means no employee data, so nothing is exported.
            if (flxEmployees.Rows.Count == 2)
            {
                MessageBox.Show("No information to print, please try again.", "Payroll Quick Entry");
                return;
            }
            
            // Suspend layout so grid properly exports special columns and color
            flxEmployees.SuspendLayout();

            // Loop through all rows and adjust colors
            foreach (Row r in flxEmployees.Rows)
            {
                try { 
                        // Rows with a positive temporary adjustment get column 5 highlighted in
                        // bold black text on yellow, so the Excel file carries the highlight. A
                        // row whose value fails to parse is skipped silently.
                        if (r.Index > 0 && r["empy_temp_adj_amount"] != null && decimal.Parse(r["empy_temp_adj_amount"].ToString()) > 0)
                        {
                            CellRange cr = flxEmployees.GetCellRange(r.Index, 5);
                            cr.StyleNew.BackColor = Color.Yellow;


                            cr = flxEmployees.GetCellRange(r.Index, 5);
                            cr.StyleNew.ForeColor = Color.Black;

                            cr = flxEmployees.GetCellRange(r.Index, 5);
                            cr.StyleNew.Font = new Font(cr.Style.Font, FontStyle.Bold);
                        }
                    }
                        catch (Exception)
                    {

                    }
                 
            }
            // Build file name and path
            string filename = "Payroll Quick Entry " + SelectedPayee.VendorName + ".xlsx";
            // Characters that Windows forbids in file names are removed, so "A/B Corp" gives
            // "Payroll Quick Entry AB Corp.xlsx".
            filename = Regex.Replace(filename, @"[\\/:*?""<>|]", "");
            string path = Path.Combine(modSettings.GetDocsFolder(modSettings.ExportFileType.Excel, modSettings.ValidationOptions.CreateIfNotExist, modSettings.InvalidPathOptions.OpenActualFolder).DocPath, filename);
            bool excelSaved = true;
            try
            {
                // Call save excel
                string sheetName = SelectedPayee.VendorName.Length > 31 ? SelectedPayee.VendorName.Substring(0, 31) : SelectedPayee.VendorName; // Clip to not give worksheet too long of a title if payee describe is long
                // The sheet name is limited to 31 characters, the most Excel allows, and loses the
                // same forbidden characters. IncludeFixedCells writes the fixed rows and columns
                // as well, and OpenXml writes the .xlsx format.
                flxEmployees.SaveExcel(path, Regex.Replace(sheetName, @"[\\/:*?""<>|]", ""), FileFlags.IncludeFixedCells | FileFlags.OpenXml);
            }
            catch (Exception dc)
            {

                // A failed Excel save is written to the console and reported, and the messages below
                // are skipped.
                Console.WriteLine(dc.Message);
                // A failed save skips the copy, the message and the folder opening below, but the
                // highlight is still removed afterwards.
                excelSaved = false;
                MessageBox.Show("An error occurred producing your export. " + dc.Message);
            }
           
            // On cloud installs the saved workbook is copied, overwriting, into the Temp docs
            // folder; otherwise the Excel docs folder is opened.
            if (excelSaved && modSettings.IsOnCloud)
            {
                File.Copy(path, Path.Combine(modSettings.GetDocsFolder(modSettings.ExportFileType.Temp, modSettings.ValidationOptions.CreateIfNotExist, modSettings.InvalidPathOptions.OpenActualFolder).DocPath, filename), true);
                MessageBox.Show("Your file has been saved to your browser.", "Payroll Quick Entry Export");
            }
            else if (excelSaved)
            {
                MessageBox.Show("Your file has been saved to your default trends save path with the name: " + filename + ", we will now open a folder to the file." , "Payroll Quick Entry Export");
                Process.Start(modSettings.GetDocsFolder(modSettings.ExportFileType.Excel, modSettings.ValidationOptions.CreateIfNotExist, modSettings.InvalidPathOptions.OpenActualFolder).DocPath);
            }
            // Loop through all rows and adjust colors back to defaults
            foreach (Row r in flxEmployees.Rows)
            {
                try { 
                    // The same rows chosen for highlighting are found again, so the same cells are
                    // restored.
                    if (r.Index > 0 && r["empy_temp_adj_amount"] != null && decimal.Parse(r["empy_temp_adj_amount"].ToString()) > 0)
                    {
                        CellRange cr = flxEmployees.GetCellRange(r.Index, 5);
                        // Column 5 takes its colors from column 4's style in the same row, and its
                        // font is set back to regular weight.
                        cr.StyleNew.BackColor = flxEmployees.GetCellRange(r.Index, 4).Style.BackColor;
                        cr = flxEmployees.GetCellRange(r.Index, 5);
                        cr.StyleNew.ForeColor = flxEmployees.GetCellRange(r.Index, 4).Style.ForeColor;
                        cr = flxEmployees.GetCellRange(r.Index, 5);
                        cr.StyleNew.Font = new Font(flxEmployees.GetCellRange(r.Index, 4).Style.Font, FontStyle.Regular);
                    }
                }
                catch (Exception)
                {

                }

            }

            // Resume grid layout
            flxEmployees.ResumeLayout();
        }
        #endregion
    }
}
