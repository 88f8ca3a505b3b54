/*
 * Runs the menu, button and filter handlers of the payroll quick entry screen, which read and
 * write the form's shared state: SelectedType, SelectedPayee, SelectedGroup, SelectedYear,
 * SelectedEmployee, the Loading flag and the flxEmployees grid. A quick entry type chosen from the
 * context menu sets SelectedType, and LoadGrid and SetView then move the user between payee
 * selection and the employee grid. The archive, certification and selection group filters refill
 * the grid through FillEmployees. Actions that would discard edits first check ChangesMadeToGrid
 * and ask the user. A change of fiscal year starts background fills of the dimension lists and
 * reloads the payroll, job and object lists.
 */
using CYBELIO.Winforms;
using C1.Win.C1FlexGrid;
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid.Util;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Winforms;
using CYBELIO.Trends.Data.BLL;
using Serilog;
using System.Windows.Forms.VisualStyles;
using TrendsPayrollAuthorization.Forms;
using TrendsEmployeeInformation.Forms;
using System.Threading.Tasks;
using System.Collections;

namespace TrendsPayrollQuickEntry.Forms
{
    public partial class MainForm : Form
    {

        #region Inner Form Event to Print Grid

        private void printGridToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A grid with two rows is treated as having no employee lines; FormClosing uses the
            // same rule and only prompts when there are more than two rows.
            if (flxEmployees.Rows.Count == 2)
            {
                MessageBox.Show("No information to print, please try again.", "Payroll Quick Entry");
                return;
            }

            // Layout is suspended while column 5 is restyled for printing and then restored, and
            // it is resumed only after both passes.
            flxEmployees.SuspendLayout();

            // Before printing, column 5 of each row after row 0 turns yellow and bold when
            // empy_temp_adj_amount parses above zero. For example, "12.50" is highlighted, while
            // "0" is not. An empty or non-numeric value throws in Decimal.Parse, and the catch
            // leaves that row unchanged.
            foreach (Row row in flxEmployees.Rows)
            {
                try
                {
                    if (row.Index > 0 && (row["empy_temp_adj_amount"] != null && Decimal.Parse(row["empy_temp_adj_amount"].ToString()) > 0))
                    {
                        flxEmployees.GetCellRange(row.Index, 5).StyleNew.BackColor = Color.Yellow;
                        flxEmployees.GetCellRange(row.Index, 5).StyleNew.ForeColor = Color.Black;
                        flxEmployees.GetCellRange(row.Index, 5).StyleNew.Font = new Font(flxEmployees.GetCellRange(row.Index, 5).Style.Font, FontStyle.Bold);
                    }
                }
                catch (Exception)
                {
                    //Do nothing we just ignore the errors
                }
            }

            // On cloud installs the grid prints without the preview dialog; otherwise the preview
            // is shown. Both calls build the same header from the type, group and payee, and the
            // same footer from the grid count label and CurrentGridTotal.
            if (modSettings.IsOnCloud)
            {
                flxEmployees.PrintGrid("Payroll Quick Entry " + SelectedType.QuickEntryFriendlyName, PrintGridFlags.FitToPageWidth, "Quick Entry: " + SelectedGroup.PayrollDescription + " - " + SelectedPayee.VendorName + " " + SelectedPayee.PAYE_descr + " " + SelectedPayee.Paye_comment + " " + DateTime.Now.ToShortDateString(), "(" + lblEmployeeGridCount.Text + "|" + CurrentGridTotal + ")");
            }
            else
            {
                flxEmployees.PrintGrid("Payroll Quick Entry " + SelectedType.QuickEntryFriendlyName, PrintGridFlags.FitToPageWidth | PrintGridFlags.ShowPreviewDialog, "Quick Entry: " + SelectedGroup.PayrollDescription + " - " + SelectedPayee.VendorName + " " + SelectedPayee.PAYE_descr + " " + SelectedPayee.Paye_comment + " " + DateTime.Now.ToShortDateString(), "(" + lblEmployeeGridCount.Text + "|" + CurrentGridTotal + ")");
            }

            // After printing, the same rows get their column 5 back colour, fore colour and font
            // copied from column 4, with a regular font. This undoes the highlight added before
            // printing, so the rule here must match the one in the first loop.
            foreach (Row row in flxEmployees.Rows)
            {
                try
                {
                    if (row.Index > 0 && (row["empy_temp_adj_amount"] != null && Decimal.Parse(row["empy_temp_adj_amount"].ToString()) > 0))
                    {
                        flxEmployees.GetCellRange(row.Index, 5).StyleNew.BackColor = flxEmployees.GetCellRange(row.Index, 4).Style.BackColor;
                        flxEmployees.GetCellRange(row.Index, 5).StyleNew.ForeColor = flxEmployees.GetCellRange(row.Index, 4).Style.ForeColor;
                        flxEmployees.GetCellRange(row.Index, 5).StyleNew.Font = new Font(flxEmployees.GetCellRange(row.Index, 4).Style.Font, FontStyle.Regular);
                    }
                }
                catch (Exception)
                {
                    //Do nothing we just ignore the errors
                }
            }

            flxEmployees.ResumeLayout();

        }

        #endregion


        #region Inner Form Events

        private void btnBack_Click(object sender, EventArgs e)
        {

            // For types that skip payee selection, the payee list is cleared before the
            // unsaved-changes prompt below is shown.
            if (SelectedType.NoSelect)
            {
                ClearPayeesList();
            }
            
            // Answering No keeps the user on the grid. SetView(0) is only reached when there are
            // no changes or the user confirms.
            if(ChangesMadeToGrid() && MessageBox.Show("Are you sure you would like to go back to payee selection? It looks like you have changes that havn't been saved.", "Payroll Quick Entry", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }

            SetView(0);

        }

        private void btnNext_Click(object sender, EventArgs e)
        {

            // The grid view needs a payee, so view 1 opens only once SelectedPayee is set.
            if (SelectedPayee != null)
            {
                SetView(1);
            }
            else
            {
                MessageBox.Show("No vendor selected, please try again.", "Payroll Quick Entry");
            }

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Main Form Events

        private void btnDetailEdit_Click(object sender, EventArgs e)
        {

            // The button is disabled for the whole operation and re-enabled in the finally block.
            // That block also runs on the early return when no employee is selected.
            try
            {

                ((Button)sender).Enabled = false;

                // Selection.TopRow is -1 when nothing is selected. In that case no form opens and
                // no message is shown.
                int TopRow = flxEmployees.Selection.TopRow;

                // The selected year, employee and group are copied to locals so that every call
                // below works from one consistent set of values.
                PayrollYearListModel selectedYear = SelectedYear;
                PayrollEmployeeModel selectedEmployee = SelectedEmployee;
                PayrollGroupModel selectedGroup = SelectedGroup;

                if (selectedEmployee == null)
                {
                    MessageBox.Show("No employee selected, please try again.", "Payroll Quick Entry");
                    return;
                }

                if (TopRow > -1)
                {
                    Row r = flxEmployees.Rows[TopRow];

                    using (PayrollBLL bll = new PayrollBLL(Logger, DataAccess))
                    {
                        // The payroll line is looked up by year, employee, payroll and the row's
                        // prat_autoinc_key. A key that is not a number makes int.Parse throw, and
                        // the catch below logs it and shows the message.
                        DetailEditForm frm = new DetailEditForm(BusinessLogic, selectedEmployee, selectedYear, selectedGroup, bll.GetEmployeePayrollLine(selectedYear.PayrollYear, selectedEmployee.EmployeeKey, selectedGroup.PayrollKey, int.Parse(r["prat_autoinc_key"].ToString())));
                        // Payees are recalculated for the employee and payroll before the edit
                        // form is shown. The form opens without blocking, so this handler returns
                        // while it is still open.
                        bll.RecalcPayrollPayees(selectedEmployee.EmployeeKey, selectedGroup.PayrollKey, selectedYear.PayrollYear, 0);
                        frm.Show();
                    }

                }

            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred loading detail edit screen, please try again. Error Message: " + ex.Message);
            }
            finally
            {
                ((Button)sender).Enabled = true;
            }

        }

        private void btnViewPayrollDetail_Click(object sender, EventArgs e)
        {

            PayrollEmployeeModel selectedEmployee = SelectedEmployee;

            if (selectedEmployee == null)
            {
                MessageBox.Show("No employee selected, please try again.", "Payroll Quick Entry");
                return;
            }

            try
            {

                ((Button)sender).Enabled = false;

                // The view form is built first but only shown after RecalcPayrollPayees returns,
                // so a failed recalculation ends in the catch and the form is never shown.
                DetailViewForm frm = new DetailViewForm(BusinessLogic, selectedEmployee, SelectedYear);

                using (PayrollBLL bll = new PayrollBLL(Logger, DataAccess))
                {
                    // SelectedEmployee is read again here rather than through the local copy taken
                    // above.
                    bll.RecalcPayrollPayees(SelectedEmployee.EmployeeKey, SelectedGroup.PayrollKey, SelectedYear.PayrollYear, 0);
                }

                frm.Show();

            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred loading detail view screen, please try again. Error Message: " + ex.Message);
            }
            finally
            {
                ((Button)sender).Enabled = true;
            }
        
        }

        private void btnPayeeMenu_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            // Point (0, Height) is the bottom-left corner of the button. Converting it to screen
            // coordinates makes the payee menu drop down directly under the button.
            Point p = new Point(0, b.Height);
            p = b.PointToScreen(p);
            ctxPayees.Show(p);
        }

        private void btnPrintImportReports_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            Point p = new Point(0, b.Height);
            p = b.PointToScreen(p);
            ctxPrintImport.Show(p);
        }

        private void ctxPrintInvalid_Click(object sender, EventArgs e)
        {
            // A null list and an empty list both cancel the report, so RenderReport only ever
            // receives lines to list.
            if (BadLines == null || BadLines.Count == 0)
            {
                MessageBox.Show("No lines to list. Report has been cancelled.", "Payroll Quick Entry");
                return;
            }

            BasicListReport blr = new BasicListReport(BusinessLogic, SystemSettings, BadLines, "Invalid Line Listing");
            blr.RenderReport();
        }

        private void ctxPrintValid_Click(object sender, EventArgs e)
        {
            if (GoodLines == null || GoodLines.Count == 0)
            {
                MessageBox.Show("No lines to list. Report has been cancelled.", "Payroll Quick Entry");
                return;
            }

            BasicListReport blr = new BasicListReport(BusinessLogic, SystemSettings, GoodLines, "Valid Line Listing");
            blr.RenderReport();
        }

        private void hide0EncumbranceLinesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Refills the grid so that the current state of the menu item is applied.
            FillEmployees();
        }

        private void tsSelectionGroupWizard_Click(object sender, EventArgs e)
        {
            try
            {
                SelectionGroupForm frm = new SelectionGroupForm(BusinessLogic);
                frm.Show();
                // RefreshSelectionGroups() is called as this line runs, so FillSelectionGroups
                // runs once, right after the wizard is shown. The handler that gets attached is
                // the method's return value.
                frm.CallBackRefresh += RefreshSelectionGroups();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred opening selection group screen, please try again. Error Message: " + ex.Message);
            }
        }

        #endregion

        #region Menu options

        /// <summary>
        /// One handler serves every quick entry menu item. The item's Text becomes the friendly
        /// name and its Name selects the settings below.
        /// </summary>
        private void ctxMnu_Click(object sender, EventArgs e)
        {

            PayrollQuickEntryType quickEntry = new PayrollQuickEntryType();
            quickEntry.QuickEntryFriendlyName = ((ToolStripMenuItem)sender).Text;
            quickEntry.QuickEntryMenuName = ((ToolStripMenuItem)sender).Name;


            // Each case sets whether negative values are allowed, the two value type strings and
            // whether payee selection is skipped; the salary and hourly cases also show the
            // position. A name with no matching case leaves the PayrollQuickEntryType defaults in
            // place. For example, ctxAdditionalFed allows negatives, uses Deduct with AddTax and
            // skips payee selection.
            switch (((ToolStripMenuItem)sender).Name)
            {
                case "ctx403B":
                    quickEntry.NegativeValueAllowed = false;
                    quickEntry.ValueType = "Deduct";
                    quickEntry.ValueType2 = "";
                    quickEntry.NoSelect = false;
                    break;
                case "ctxPreTaxDeduction":
                    quickEntry.NegativeValueAllowed = false;
                    quickEntry.ValueType = "Deduct";
                    quickEntry.ValueType2 = "";
                    quickEntry.NoSelect = false;
                    break;
                case "ctxAfterTaxDeduction":
                    quickEntry.NegativeValueAllowed = false;
                    quickEntry.ValueType = "Deduct";
                    quickEntry.ValueType2 = "";
                    quickEntry.NoSelect = false;
                    break;
                case "ctxAdditionalFed":
                    quickEntry.NegativeValueAllowed = true;
                    quickEntry.ValueType = "Deduct";
                    quickEntry.ValueType2 = "AddTax";
                    quickEntry.NoSelect = true;
                    break;
                case "ctxAdditionalState":
                    quickEntry.NegativeValueAllowed = true;
                    quickEntry.ValueType = "Deduct";
                    quickEntry.ValueType2 = "AddTax";
                    quickEntry.NoSelect = true;
                    break;
                case "ctxMonthlySalary":
                    quickEntry.NegativeValueAllowed = false;
                    quickEntry.ValueType = "Income";
                    quickEntry.ValueType2 = "MonthlySalary";
                    quickEntry.NoSelect = true;
                    quickEntry.PositionVisible = true;
                    break;
                case "ctxHours":
                    quickEntry.NegativeValueAllowed = false;
                    quickEntry.ValueType = "Hrly";
                    quickEntry.ValueType2 = "";
                    quickEntry.NoSelect = true;
                    quickEntry.PositionVisible = true;
                    break;
                case "ctxHourlyAllGroupsCSVImport":
                    quickEntry.NegativeValueAllowed = false;
                    quickEntry.ValueType = "Hrly";
                    quickEntry.ValueType2 = "AllGroups";
                    quickEntry.NoSelect = true;
                    quickEntry.PositionVisible = true;
                    break;
                case "ctxSalaryAdjustment":
                    quickEntry.NegativeValueAllowed = true;
                    quickEntry.ValueType = "Adjust";
                    quickEntry.ValueType2 = "";
                    quickEntry.NoSelect = true;
                    break;
                case "ctxFlexibleCash":
                    quickEntry.NegativeValueAllowed = false;
                    quickEntry.ValueType = "FlexCash";
                    quickEntry.ValueType2 = "FlexCash";
                    quickEntry.NoSelect = false;
                    break;
                case "ctxTrueFringe":
                    quickEntry.NegativeValueAllowed = false;
                    quickEntry.ValueType = "Deduct";
                    quickEntry.ValueType2 = "Fringe";
                    quickEntry.NoSelect = false;
                    break;
                case "ctxFlexibleFringe":
                    quickEntry.NegativeValueAllowed = false;
                    quickEntry.ValueType = "Deduct";
                    quickEntry.ValueType2 = "FlexFringe";
                    quickEntry.NoSelect = false;
                    break;
                case "ctxTaxableBenefits":
                    quickEntry.NegativeValueAllowed = false;
                    quickEntry.ValueType = "Deduct";
                    quickEntry.ValueType2 = "TaxableBenefits";
                    quickEntry.NoSelect = false;
                    break;
            }

            // SelectedType is assigned before LoadGrid runs, so the grid loads for the newly
            // chosen type.
            SelectedType = quickEntry;

            LoadGrid();

            // Types with NoSelect go straight to the employee grid, view 1. The others stay on
            // payee selection until Next is clicked with a payee chosen.
            if (SelectedType.NoSelect)
            {
                SetView(1);
            }

        }

        #endregion

        #region Event Triggers

        /// <summary>
        /// The three archive filters act as one choice. CheckAllUncheckedArchive runs first. If the
        /// clicked item is then checked, the other two are unchecked and the grid is refilled; if
        /// it is unchecked, nothing is refilled.
        /// </summary>
        private void showAllUnarchivedEmployeesToolStripMenuItem_Click(object sender, EventArgs e)
        {       
            CheckAllUncheckedArchive();
            if (showAllUnarchivedEmployeesToolStripMenuItem.CheckState == CheckState.Checked)
            {
                showArchivedEmployeesOnlyToolStripMenuItem.CheckState = CheckState.Unchecked;
                showAllEmployeesToolStripMenuItem.CheckState = CheckState.Unchecked;
                FillEmployees();
            }
        }

        private void showArchivedEmployeesOnlyToolStripMenuItem_Click(object sender, EventArgs e)
        {          
            CheckAllUncheckedArchive();
            if (showArchivedEmployeesOnlyToolStripMenuItem.CheckState == CheckState.Checked)
            {
                showAllUnarchivedEmployeesToolStripMenuItem.CheckState = CheckState.Unchecked;
                showAllEmployeesToolStripMenuItem.CheckState = CheckState.Unchecked;
                FillEmployees();
            }
        }

        private void showAllEmployeesToolStripMenuItem_Click(object sender, EventArgs e)
        {        
            CheckAllUncheckedArchive();
            if (showAllEmployeesToolStripMenuItem.CheckState == CheckState.Checked)
            {
                showArchivedEmployeesOnlyToolStripMenuItem.CheckState = CheckState.Unchecked;
                showAllUnarchivedEmployeesToolStripMenuItem.CheckState = CheckState.Unchecked;
                FillEmployees();
            }
        }

        /// <summary>
        /// The three certification filters follow the same rule, using CheckAllUncheckedCertLevel
        /// in place of the archive check.
        /// </summary>
        private void showAllCertTypesmenuItem_Click(object sender, EventArgs e)
        {           
            CheckAllUncheckedCertLevel();
            if (showAllCertTypesmenuItem.CheckState == CheckState.Checked)
            {
                showCertifiedOnlyMenuItem.CheckState = CheckState.Unchecked;
                ShowAllNonCertMenuItem.CheckState = CheckState.Unchecked;
                FillEmployees();
            }
        }

        private void showCertifiedOnlyMenuItem_Click(object sender, EventArgs e)
        {       
            CheckAllUncheckedCertLevel();
            if (showCertifiedOnlyMenuItem.CheckState == CheckState.Checked)
            {
                showAllCertTypesmenuItem.CheckState = CheckState.Unchecked;
                ShowAllNonCertMenuItem.CheckState = CheckState.Unchecked;
                FillEmployees();
            }
        }

        private void ShowAllNonCertMenuItem_Click(object sender, EventArgs e)
        {
            CheckAllUncheckedCertLevel();
            if (ShowAllNonCertMenuItem.CheckState == CheckState.Checked)
            {
                showCertifiedOnlyMenuItem.CheckState = CheckState.Unchecked;
                showAllCertTypesmenuItem.CheckState = CheckState.Unchecked;
                FillEmployees();
            }
        }

        private void cboPayrollSelGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Loading suppresses the refill while the combo is filled by code. Otherwise the user
            // confirms before unsaved grid edits are replaced.
            if (!Loading)
            {
                if (ChangesMadeToGrid() && MessageBox.Show("Are you sure you would like to reload the grid with selection group filter? It looks like you have changes that havn't been saved.", "Payroll Quick Entry", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
                FillEmployees();
            }
        }

        private void chkChangeJob_CheckedChanged(object sender, EventArgs e)
        {
            cboJobCode.Enabled = chkChangeJob.Checked;
        }

        private void rbChangeTo_CheckedChanged(object sender, EventArgs e)
        {
            txtAllChange.ReadOnly = !rbChangeTo.Checked;
        }

        private void rbValToVal_CheckedChanged(object sender, EventArgs e)
        {
            txtFrom.ReadOnly = !rbValToVal.Checked; txtTo.ReadOnly = !rbValToVal.Checked;
        }

        private void decimal_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts control keys, digits, '.', ',' and '-', and rejects every other character.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.') && (e.KeyChar != ',') && (e.KeyChar != '-'))
            {
                e.Handled = true;
            }

            // A second '.' is rejected. For example, with "12.5" already in the box, typing '.' is
            // ignored. Commas are not limited, and a single '-' is accepted at any position.
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }

            if (e.KeyChar == '-' && (sender as TextBox).Text.IndexOf('-') > -1)
            {
                e.Handled = true;
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt is shown only when the grid has lines, a type is chosen, Next is disabled
            // and ChangesMadeToGrid reports edits. Answering No cancels the close.
            if (flxEmployees.Rows.Count > 2 && SelectedType != null && !btnNext.Enabled && ChangesMadeToGrid() && MessageBox.Show("Are you sure you would like to close payroll quick entry? It looks like you have changes that havn't been saved.", "Payroll Quick Entry", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Has the EventHandler signature so that it can be attached to events. A failure in
        /// FillEmployees is logged and not shown to the user.
        /// </summary>
        private void RefreshEmployees(Object eventSender, EventArgs eventArgs)
        {
            try
            {
                FillEmployees();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// Refreshes the selection group list when called, logging any failure, and always returns
        /// null.
        /// </summary>
        private EventHandler<SelectionGroupForm.CallBackRefreshEventArgs> RefreshSelectionGroups()
        {
            try
            {
                FillSelectionGroups();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }

            return null;
        }

        #endregion



        private void chkBlanket_CheckedChanged(object sender, EventArgs e)
        {

            // Row 0 and the last row of the grid are not employee lines, so changing the checkbox
            // while either is selected does nothing.
            int topRowIndex = flxEmployees.Selection.TopRow;

            if (SelectedEmployee == null || topRowIndex == 0 || topRowIndex == flxEmployees.Rows.Count - 1)
            {
                return;
            }

            Row r = flxEmployees.Rows[topRowIndex];

            if (r == null)
            {
                return;
            }

            // PRAT_TYPE becomes "B" when the box is checked and "R" when it is not. The available
            // encumbrance numbers are then reloaded for the employee and the row's dmv2_number.
            // The blanket flag comes from the new PRAT_TYPE, and the last argument is false only
            // when ContractOrHourly is "C".
            r["PRAT_TYPE"] = chkBlanket.Checked ? "B" : "R";
            loadAvailableEncumbranceNumbers(SelectedYear.PayrollYear, SelectedEmployee.EmployeeKey, SelectedGroup.PayrollKey, int.Parse(r["dmv2_number"].ToString()), r["PRAT_TYPE"].ToString() == "B" ? true : false, SelectedGroup.PayrollKey,r["ContractOrHourly"].ToString() == "C" ? false : true);
        }

        private void cboAvailPONums_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For a blanket line, the selected value is split on '|' and the first piece names the
            // vendor. For example, "V100|55" shows "Blanket Vendor: V100". A value with no '|'
            // leaves the label unchanged.
            if (chkBlanket.Checked)
            {
                List<string> poDecode = cboAvailPONums.SelectedValue.ToString().Split('|').ToList();

                if (poDecode.Count < 2)
                {
                    return;
                }

                lblEncNumber.Text = "Blanket Vendor: " + poDecode[0];
            }
            else
            {
                lblEncNumber.Text = "Assign Encumbrance Number";
            }
        }

        private void txtEmployeeSearch_Click(object sender, EventArgs e)
        {
            // Resetting CharacterCount starts a new incremental search. Selecting all the text
            // lets the next key typed replace it.
            CharacterCount = 0;
            txtEmployeeSearch.SelectAll();
        }

        private void cbPayrollSelGroups_DropDown(object sender, EventArgs e)
        {
            FillSelectionGroups();
        }

        private void txtEmployeeSearch_KeyDown(object sender, KeyEventArgs e)
        {

            try
            {

                int topRowIndex = flxEmployees.Selection.TopRow;

                // The arrow keys move the grid selection one row from the current top row. Moving
                // past either end throws, and the empty catch ignores it. Either arrow also resets
                // CharacterCount so the next search starts fresh.
                if (e.KeyCode == Keys.Down)
                {
                    //Move down to next row
                    try
                    {
                        CellRange currentCell = flxEmployees.GetCellRange(topRowIndex + 1, 0);
                        flxEmployees.Select(currentCell);
                    }
                    catch { }

                    CharacterCount = 0;
                }
                else if (e.KeyCode == Keys.Up)
                {
                    //Move up to next row
                    try
                    {
                        CellRange currentCell = flxEmployees.GetCellRange(topRowIndex - 1, 0);
                        flxEmployees.Select(currentCell);
                    }
                    catch { }

                    CharacterCount = 0;
                }

            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        private void txtEmployeeSearch_KeyPress(object sender, KeyPressEventArgs e)
        {

            try
            {

                // The value is 3 when the friendly name contains "Hourly Entry" and 4 otherwise,
                // and it is passed to the search routine with the key typed.
                int compareRow = SelectedType.QuickEntryFriendlyName.Contains("Hourly Entry") ? 3 : 4;

                CommonFormRoutines.SearchSelectGrid(ref flxEmployees, ref txtEmployeeSearch, 1, compareRow, ref CharacterCount, e.KeyChar);

                // The key is marked handled so that the text box does not add the character
                // itself.
                e.Handled = true;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }

        }

        private void cboFY_SelectedIndexChanged(object sender, EventArgs e)
        {

            // The dimension fills start only when the year text is a whole number. They are async
            // void, so they run in the background and this handler does not wait for them.
            if (int.TryParse(cboFY.Text, out _))
            {
                FillDimension2Async();
                FillDimension3Async();
                FillDimension4Async();
                FillDimension5Async();
                FillDimension6Async();
                FillDimension7Async();
                FillDimension8Async();
                FillDimension9Async();
            }
            // Payrolls are reloaded for every change of year, including text that is not a number.
            FillPayrolls();

            // The job and object lists are reloaded for any non-empty year text, even text that is
            // not a number.
            if (cboFY.Text != "")
            {
                using (GeneralLookupsBLL bll = new GeneralLookupsBLL(Logger, DataAccess))
                {
                    IEnumerable<string> lstJob = bll.GetJobList(cboFY.Text);
                    IEnumerable<string> lstobject = bll.GetUsedObjectList(cboFY.Text);

                    // The lists are cleared before the items for the year are added. The first
                    // item is only selected when the list has items.
                    cboJobCode.Items.Clear();
                    cboJobCode.Items.AddRange(lstJob.Cast<object>().ToArray());
                    if (cboJobCode.Items.Count > 0)
                    {
                        cboJobCode.SelectedIndex = 0;
                    }
                    cboObjectCode.Items.Clear();
                    cboObjectCode.Items.AddRange(lstobject.Cast<object>().ToArray());
                    if (cboObjectCode.Items.Count > 0)
                    {
                        cboObjectCode.SelectedIndex = 0;
                    }
                }
            }
           
        }

        private void cboGroup_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void chkShowArchivedVendors_CheckedChanged(object sender, EventArgs e)
        {
            // The grid is reloaded only for types that use payee selection, since only those list
            // vendors.
            if (SelectedType != null && !SelectedType.NoSelect)
            {
                LoadGrid();
            }
        }

        private void chkChangeObject_CheckedChanged(object sender, EventArgs e)
        {
            cboObjectCode.Enabled = chkChangeObject.Checked;
        }

        /// <summary>
        /// Loads dimension 2 for the year in cboFY on a thread pool thread. After the await, the
        /// assignment runs back on the UI thread, and the using block disposes the BLL only once
        /// the load has finished.
        /// </summary>
        private async void FillDimension2Async()
        {
            // cboFY.Text must parse as a year; cboFY_SelectedIndexChanged only starts the fills
            // when it does.
            if (!Loading)
            {
                using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, int.Parse(cboFY.Text)))
                {
                    try
                    {
                        // A failed load is logged, and LstDimension2 keeps its previous value.
                        LstDimension2 = await Task.Run(() => bll.Fill(2).ToList());
                    }
                    catch (Exception ex)
                    {
                        Logger.Here().Error(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Works like FillDimension2Async but loads dimension 3 into LstDimension3, keeping the old
        /// list when the load fails.
        /// </summary>
        private async void FillDimension3Async()
        {
            if (!Loading)
            {
                using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, int.Parse(cboFY.Text)))
                {
                    try
                    {
                        LstDimension3 = await Task.Run(() => bll.Fill(3).ToList());
                    }
                    catch (Exception ex)
                    {
                        Logger.Here().Error(ex.Message);
                    }
                }
            }           
        }

        /// <summary>
        /// Works like FillDimension2Async but loads dimension 4 into LstDimension4, keeping the old
        /// list when the load fails.
        /// </summary>
        private async void FillDimension4Async()
        {
            if (!Loading)
            {
                using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, int.Parse(cboFY.Text)))
                {
                    try
                    {
                        LstDimension4 = await Task.Run(() => bll.Fill(4).ToList());
                    }
                    catch (Exception ex)
                    {
                        Logger.Here().Error(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Works like FillDimension2Async but loads dimension 5 into LstDimension5, keeping the old
        /// list when the load fails.
        /// </summary>
        private async void FillDimension5Async()
        {
            if (!Loading)
            {
                using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, int.Parse(cboFY.Text)))
                {
                    try
                    {
                        LstDimension5 = await Task.Run(() => bll.Fill(5).ToList());
                    }
                    catch (Exception ex)
                    {
                        Logger.Here().Error(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Works like FillDimension2Async but loads dimension 6 into LstDimension6, keeping the old
        /// list when the load fails.
        /// </summary>
        private async void FillDimension6Async()
        {
            if (!Loading)
            {
                using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, int.Parse(cboFY.Text)))
                {
                    try
                    {
                        LstDimension6 = await Task.Run(() => bll.Fill(6).ToList());
                    }
                    catch (Exception ex)
                    {
                        Logger.Here().Error(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Works like FillDimension2Async but loads dimension 7 into LstDimension7, keeping the old
        /// list when the load fails.
        /// </summary>
        private async void FillDimension7Async()
        {
            if (!Loading)
            {
                using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, int.Parse(cboFY.Text)))
                {
                    try
                    {
                        LstDimension7 = await Task.Run(() => bll.Fill(7).ToList());
                    }
                    catch (Exception ex)
                    {
                        Logger.Here().Error(ex.Message);
                    }
                }
            }
        }
    }
}
