/*
 * Lets the user pick a fiscal year, payroll group and employee, then shows the selected payroll
 * authorization line's PO, salary, hours and account details. Changing the year or group refills
 * the employee list (flxList) and reloads that employee's lines into flxEmployee through
 * SetEmployeePayrollLines. Typing in txtEmployeeSearch does a type-ahead search of the list, with
 * the shared CharacterCount field marking how much of the search text the user actually typed.
 * Selecting a line runs flxEmployee_SelChange, which fills the detail controls in a fixed order:
 * arrow, PO visibility, encumbrance combo, status, salary, account query, then the contract or
 * hourly panel. Helpers that may run off the UI thread marshal back with Invoke, and the
 * EmployeeSelectionChangeInProgrees flag stops selection changes from overlapping.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using C1.Win.C1FlexGrid;
using System.Windows.Forms;
using System.Drawing;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Winforms;
using Microsoft.Win32;
using System.Drawing.Printing;
using Serilog;
using CYBELIO.Trends.Data;

namespace TrendsPayrollAuthorization.forms
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region Private Functions
        /// <summary>
        /// RESETS THE EMPLOYEE DETAILS AND ACTION BUTTONS WHEN THERE IS NO EMPLOYEE TO SELECT
        /// </summary>
        private void NoEmployeesToSelect(bool noEmployees)
        {
            // Only a true flag clears the labels and the search box and makes the controls
            // read-only. The button states and the line-detail reset below run in both cases, so a
            // call with false re-enables the actions but still empties the lines grid.
            if (noEmployees)
            {
                lblSSN.Text = "Employee SSN:";
                tslblRetirementCode.Text = "Retirement Code:";
                tslblYearsOfService.Text = "Years of Service:";
                txtEmployeeSearch.Text = "";
                SetControlsReadOnly(true);
            }

            // Every action button takes the inverse of the flag, including btnAdd and the search
            // buttons that EnableActionButtons leaves alone.
            btnAdd.Enabled = !noEmployees;
            btnSearchPO.Enabled = !noEmployees;
            btnSearchSSN.Enabled = !noEmployees;
            btnEncumber.Enabled = !noEmployees;
            btnPrintPO.Enabled = !noEmployees;
            btnDetailView.Enabled = !noEmployees;
            btnEdit.Enabled = !noEmployees;
            btnDetailEdit.Enabled = !noEmployees;
            btnDelete.Enabled = !noEmployees;
            btnClosePO.Enabled = !noEmployees;
            btnCheckView.Enabled = !noEmployees;
            btnActivity.Enabled = !noEmployees;

            // Hide the new encumbrance controls
            cboAvailPONums.Visible = false;
            // These settings match what SetPOVisibility gives a line whose PO is not "0": the
            // combo for new encumbrances is hidden and the plain PO number box is shown.
            lblNewEdit0encum.Visible = false;
            btnSaveEncnum.Visible = false;
            chkBlanket.Visible = false;
            txtEncNum.Visible = true;

            // Empty the payroll lines grid
            flxEmployee.DataSource = null;
            btnChangeOrder.Enabled = false;
            flxEmployee.Clear();
            // After the grid is unbound and cleared, a row count of 1 leaves only the header row
            // 0, which the line-scanning code skips.
            flxEmployee.Rows.Count = 1;

            // Reset the line details
            txtEncNum.Text = "";
            // Money fields are reset to literal "$0.00" text, not to the "N" format that
            // FormatDecimal gives for loaded values.
            txtSalaryAdjustment.Text = "$0.00";
            txtPayPeriods.Text = "0";
            txtMonthlySalary.Text = "$0.00";
            txtYearlySalary.Text = "$0.00";
            pnlContract.Visible = true;
            pnlHourly.Visible = false;
            lblLineType.Text = "";
            txtRegularHours.Text = "0";
            txtOverTimeHours.Text = "0";
            txtOtherHours.Text = "0";
            txtRegularRate.Text = "$0.00";
            txtOverTimeRate.Text = "$0.00";
            txtOtherRate.Text = "$0.00";
            lblPOStatus.Text = "";
            txtStateWithholding.Text = "$0.00";
            txtFederalWithholding.Text = "$0.00";
            // The withholding boxes and the detail edit button take txtEncNum's back colour, which
            // removes any colour SetFedStateDetailColor applied for the previous line.
            txtFederalWithholding.BackColor = txtEncNum.BackColor;
            txtStateWithholding.BackColor = txtEncNum.BackColor;
            btnDetailEdit.BackColor = txtEncNum.BackColor;

            accountControl1.Clear();
            accountControl1.Fund = 11;
        }

        /// <summary>
        /// HANDLES FORM ACTIVATED ROUTINE - SET FOCUS THE INDIVIDUAL NAME TEXTBOX
        /// </summary>
        private void MainForm_Activated(object sender, EventArgs e)
        {
            // Putting focus in the search box on each activation means keystrokes go straight to
            // the type-ahead search.
            txtEmployeeSearch.Focus();
        }

        private void displaySSNToolStripMenuItem_Click(object sender, EventArgs e)
        {
			// The label's visibility follows the menu item's checked state directly, and that
			// state is stored as "True" or "False" under the PyrlAuthHideSSN setting.
			lblSSN.Visible = mnuHideSSN.Checked;
			modSettings.SaveSettingDB("Trends", "Settings", "PyrlAuthHideSSN", mnuHideSSN.Checked.ToString());
		}

        private void cboFY_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The employee is read before FillPayrolls refills flxList, so the same employee can
            // be found again in the new list.
            PayrollEmployeeModel employee = SelectedEmployee;

			PayrollYearListModel payYear = (PayrollYearListModel)cboFY.SelectedItem;

			// With no year selected nothing changes: the account control and the lists keep the
			// previous year.
			if (payYear == null)
            {
                return;
            }

			// The account control gets the new year first. After the spread check, the TRS menu
			// caption is set to the two preceding years (PayrollYear 2024 gives "FY2022 -
			// FY2023"), and then the employee list is refilled.
			accountControl1.SetFiscalYear(payYear.PayrollYear);

            // The PayrollBLL instance is disposed as soon as the Prim_Dim check is done. Rules
            // transactions are filled for the year only when CheckPrimDimSpread returns true.
            using (PayrollBLL bll = new PayrollBLL(Logger, DataAccess))
            {
                // Check if Prim_Dim has rules transactions
                if (bll.CheckPrimDimSpread())
                {
					bll.FillPrim_Dim_RulesTransaction(payYear.PayrollYear);

				}
            }

            // Update menu item text safely
            mnuTRSAuditReportLastTwoFY.Text = string.Format(
                "Payroll Data FY{0} - FY{1} Excel and Audit Report",
                payYear.PayrollYear - 2,
                payYear.PayrollYear - 1
            );

            // Safely reload the full DataTable
            FillPayrolls();

            // Try selecting the previously selected employee after filtering
            try
            {
                // With no previously selected employee, this returns before
                // SetEmployeePayrollLines runs, so the lines grid stays as FillPayrolls left it.
                if (employee == null)
                {
                    return;
                }

                // Column 1 of each list row holds the PayrollEmployeeModel. Matching on
                // EmployeeKey rather than on the object itself still finds the employee when the
                // refill created new model objects.
                foreach (Row r in flxList.Rows)
                {
                    PayrollEmployeeModel model = (PayrollEmployeeModel)r[1];

					if (model.EmployeeKey == employee.EmployeeKey)
					{
						// The matching row is selected at column 1 before the lines load, so
						// SetEmployeePayrollLines works on that employee. If no row matches, the
						// lines are loaded for whatever selection the refill left.
						flxList.Select(r.Index, 1);

						SetEmployeePayrollLines(1);

						return;
					}
                }

                // No employees were found for selection
                SetEmployeePayrollLines(1);

            }
            catch (Exception)
            {
            }
        }

		private void cboGroup_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The employee list is refilled for the new group before the lines load. The search
			// box shows the selected employee, and CharacterCount goes back to 0 so the next
			// keystroke starts a new search.
			FillEmployees();

            SetEmployeePayrollLines(1);

			if(SelectedEmployee != null)
                txtEmployeeSearch.Text = SelectedEmployee.ToString();

            CharacterCount = 0;
		}

		/// <summary>
		/// HANDLES EMPLOYEE NAME GRID ROW COLUMN CHANGE ROUTINE - SHOW APPROPRIATE CONTROLS AND VALUES
		/// </summary>
		private void flxList_RowColChange(object sender, EventArgs e)
		{
			try
			{
				// A negative top row (no selection) is clamped to 0, the header row, before the
				// lines are loaded.
				int nRow = flxList.Selection.TopRow;

				if (nRow < 0)
				{
                    nRow = 0;
				}

				if (nRow > -1)
				{
					// Fill the Payroll Lines
					SetEmployeePayrollLines(1);

					// Shoe selected employee in Search
					if(SelectedEmployee != null)
						txtEmployeeSearch.Text = SelectedEmployee.ToString();

                    // DoEvents lets the grid and the search box repaint before the finally block
                    // restores focus.
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            catch (Exception ex)
			{
				// Log first in case there are errors while showing the Message box
				LoggerExtensions.Here(Logger)
					.Error(ex.Message);
			}
			finally
            {
                // The finally block always returns focus to the search box and selects from
                // CharacterCount to the end. This leaves the typed prefix unselected and
                // highlights the completed remainder; for example, text "ABCDEF" with
                // CharacterCount 2 selects the 4 characters "CDEF".
                txtEmployeeSearch.Focus();
                txtEmployeeSearch.Select(CharacterCount, txtEmployeeSearch.Text.Length - CharacterCount);
            }
        }

		/// <summary>
		/// FILTER INFORMATION BY HIDING OR SHOWING INACTIVE EMPLOYEES IN THE GRID ROUTINE - REFILL DATAGRID AND SET INITIALIZE GRID AND SET INITIAL ARROW FOR FIRST ROW
		/// </summary>
		private void chkHourlyHideInactives_CheckedChanged(object sender, EventArgs e)
		{
			// Toggling the inactive filter only reloads the current employee's lines, passing the
			// same argument 1 that every caller in this code passes.
			SetEmployeePayrollLines(1);
		}

        /// <summary>
        /// HANDLES PAYROLL NAME SEARCH FIELD KEYPRESS ACTION - IF FIELD VALUE NOT BLANK, SEARCH NAME GRID FOR SELECTION
        /// </summary>
        private void txtEmployeeSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // RowSel is reset before the search, except while the form is loading, so the
                // search routine starts from a single-row selection.
                if (!Loading)
                {
                    flxList.RowSel = -1;
                }

                // The grid, the search box and CharacterCount are passed by ref together with the
                // pressed character, so the shared routine can move the selection on column 1 and
                // update the count of typed characters.
                CommonFormRoutines.SearchSelectGrid(ref flxList, ref txtEmployeeSearch, 1, 1, ref CharacterCount, e.KeyChar, true);

                System.Windows.Forms.Application.DoEvents();
                // Marking the key as handled stops the TextBox from inserting the character
                // itself; the search routine manages the text.
                e.Handled = true;
            }
            catch (Exception ex)
            {
                // Log first in case there are errors while showing the Message box
                LoggerExtensions.Here(Logger)
                    .Error(ex.Message);
            }
        }

        /// <summary>
        /// HANDLE NAME SEARCH CLICK EVENT - SELECT ALL TEXT IN FIELD AND SET CHARACTER COUNT
        /// </summary>
        private void txtEmployeeSearch_Click(object sender, EventArgs e)
        {
            // Clicking the search box selects all of its text and zeroes CharacterCount, so the
            // next keystroke starts a new search instead of extending the old prefix.
            txtEmployeeSearch.SelectAll();
            CharacterCount = 0;
        }

        /// <summary>
        /// HANDLE NAME GRID CLICK EVENT - RESET CHARACTER COUNT FOR SEARCH
        /// </summary>
        private void lbEmployees_Click(object sender, EventArgs e)
        {
            // Clicking the employee list also restarts the type-ahead search from the first
            // character.
            CharacterCount = 0;
        }

        /// <summary>
        /// HANDLE NAME SEARCH CLICK KEYDOWN EVENT - PICK THE SELECTED '^' AND 'V' ARROWS FOR NAVIGATION
        /// </summary>
        private void txtEmployeeSearch_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The handler unsubscribes itself so that a KeyDown pumped by DoEvents during the
                // grid move cannot run it again. The finally block re-subscribes it whether or not
                // an exception occurs.
                txtEmployeeSearch.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.txtEmployeeSearch_KeyDown);

                // Down selects the row below the current top row and Up selects the row above,
                // both at column 1. The inner try leaves the selection unchanged when the target
                // row cannot be selected, such as past either end of the grid.
                int nSelectedRow = flxList.Selection.TopRow;

                //Move Down
                if (e.KeyCode == Keys.Down)
                {
                    try
                    {
                        flxList.RowSel = -1;
                        CellRange rnge = flxList.GetCellRange(nSelectedRow + 1, 1);
                        flxList.Select(rnge);
                        System.Windows.Forms.Application.DoEvents();
                    }
                    catch{ }

                    // After arrow navigation the count is zeroed and all text is selected, so
                    // typing afterwards replaces the shown name rather than extending it.
                    CharacterCount = 0;
                    txtEmployeeSearch.SelectAll();

                }
                //Move Up
                else if (e.KeyCode == Keys.Up)
                {
                    try
                    {
                        flxList.RowSel = -1;
                        CellRange rnge = flxList.GetCellRange(nSelectedRow - 1, 1);
                        flxList.Select(rnge);
                        Application.DoEvents();
                    }
                    catch { }

                    CharacterCount = 0;
                    txtEmployeeSearch.SelectAll();
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                // Log first in case there are errors while showing the Message box
                LoggerExtensions.Here(Logger)
                    .Error(ex.Message);
            }
            finally
            {
                // Re-subscribing here restores the single subscription removed at the start, even
                // when the body throws.
                txtEmployeeSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(txtEmployeeSearch_KeyDown);
            }
        }

        /// <summary>
        /// HANDLES SELECTION OF NEW ACCT ACCOUNT FROM ACCOUNT CONTROL ACTION - SETS FLXEMPLOYEE GRID VALUE TO SELECTED VALUE
        /// </summary>
        private void accountControl1_NewAccountSelected(object sender, EventArgs e)
        {
            try
            {
                // An account picked in the account control is written into the selected line's
                // Account column only in edit mode; outside edit mode a new pick leaves the grid
                // untouched.
                if (EditMode)
                {
                    //Get the selected PO row
                    int nRow = flxEmployee.Selection.TopRow;

                    // Store the account key if there is a selection
                    if (nRow > -1)
                    {
                        Row row = flxEmployee.Rows[nRow];

                        if (row == null)
                        {
                            return;
                        }

                        // Rows with a null EncumberedFlag are left unchanged.
                        // flxEmployee_SelChange uses the same test before treating a row as a
                        // payroll line.
                        if (row["EncumberedFlag"] == null)
                        {
                            return;
                        }

                        row["Account"] = accountControl1.AccountCodeFormatted;
                    }

                }
            }
            catch(Exception) { }
        }

        /// <summary>
        /// EMPLOYEE SELECTION CHANGE ROUTINE
        /// </summary>
        private async void flxEmployee_SelChange(object sender, EventArgs e)
        {
            // The handler awaits, so another SelChange can arrive before it finishes. The flag
            // drops those calls, and the finally block clears it on every exit path, including the
            // early returns.
            if (EmployeeSelectionChangeInProgrees)
            {
                return;
            }

            EmployeeSelectionChangeInProgrees = true;
            // All per-line action buttons are enabled first. UpdatePOStatus,
            // UpdateContractOrHourlyDisplay and the btnClosePO step later disable the ones that do
            // not apply to this line.
            EnableActionButtons(true);

            try
            {
                // Get the row and column of the selection
                int nRow = flxEmployee.Selection.TopRow;

                if (nRow < 0)
                {
                    return;
                }

                //Get payroll year/group and employee
                PayrollGroupModel group = (PayrollGroupModel)cboGroup.SelectedItem;
                PayrollEmployeeModel employee = SelectedEmployee;
                PayrollYearListModel year = (PayrollYearListModel)cboFY.SelectedItem;

                // Clear the row arrows
                ResetRowArrows();

                // The arrows are already cleared at this point, so a missing employee leaves the
                // grid with no arrow and the details unchanged.
                if (employee == null)
                {
                    return;
                }

                //Reset panel location
                pnlHourly.Location = pnlContract.Location;

                //Get data from all edit combos and fields
                Row data = flxEmployee.Rows[nRow];

                if (data == null)
                {
                    return;
                }

                // A row with no EncumberedFlag value is not treated as a payroll line, and its
                // details are not shown.
                if (data["EncumberedFlag"] == null)
                {
                    return;
                }

                // Set the new arrow position
                DisplayArrow(nRow);

                // Update PO visibility
                SetPOVisibility(data);

                // Encumbrance control updates (UI thread only)
                await UpdateEncumbranceControlsAsync(data);

                // Status and salary updates (UI thread only)
                UpdatePOStatus(data);

                //Set description labels
                lblSemi.Text = group.SalaryDescription + " Salary:";

                //Update PO flag/number
                txtEncNum.Text = data["PO"].ToString();

                // The adjustment is formatted with FormatDecimal's "N" format; for example, 1234.5
                // gives "1,234.50" under a culture that uses comma grouping.
                txtSalaryAdjustment.Text = FormatDecimal(data["TempAdjustAmount"]);

                // Salary/Contract data updates (can run in background)
                await LoadAccountDataAsync(year, employee, group, data);

                // Color FedState and FedFinAssist detail boxes
                SetFedStateDetailColor();

                //Set panel visibility and type label
                UpdateContractOrHourlyDisplay(data);

                // The adjustment comment is kept in the button's Tag so the comment editor can
                // read it without going back to the grid.
                btnEditSalaryAdjustComment.Tag = data["TempAdjustComment"].ToString();

                // Lines of PRAT_TYPE "B" cannot be closed, and the account control is disabled
                // along with the close button for them.
                btnClosePO.Enabled = data["PRAT_TYPE"].ToString() != "B";

                accountControl1.Enabled = btnClosePO.Enabled;
            }
            catch (Exception)
            {
                // Any failure while filling the details, such as a missing column or an unparsable
                // EncumberedFlag, clears all line details and disables the actions through
                // NoEmployeesToSelect(true).
                NoEmployeesToSelect(true);

                return;
            }
            finally
            {
                EmployeeSelectionChangeInProgrees = false;
            }
        }

        private void EnableActionButtons(bool enable)
        {
            // When called from a worker thread, the call is re-run on the UI thread through
            // Invoke; the other display helpers below use the same pattern.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() => EnableActionButtons(enable)));
                return;
            }

            // Only the per-line buttons change here; the add, search and encumber buttons keep
            // their state.
            btnPrintPO.Enabled = enable;
            btnDetailView.Enabled = enable;
            btnEdit.Enabled = enable;
            btnDetailEdit.Enabled = enable;
            btnDelete.Enabled = enable;
            btnClosePO.Enabled = enable;
            btnCheckView.Enabled = enable;
            btnActivity.Enabled = enable;
        }

        private void ResetRowArrows()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(ResetRowArrows));
                return;
            }

            // The arrow image in column 0 is removed from every row, including the header row.
            foreach (Row row in flxEmployee.Rows)
            {
                flxEmployee.SetCellImage(row.Index, 0, null);
            }
        }

        private void DisplayArrow(int rowIdx)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() => DisplayArrow(rowIdx)));
                return;
            }

            // The "From" style shows only a scaled image, so the arrow from pbGridArrowHolder
            // fills column 0 of the selected row.
            CellStyle style = flxEmployee.Styles.Add("From");
            style.Display = DisplayEnum.ImageOnly;
            style.ImageAlign = ImageAlignEnum.Scale;
            flxEmployee.SetCellStyle(rowIdx, 0, style);
            flxEmployee.SetCellImage(rowIdx, 0, pbGridArrowHolder.Image);
        }

        private void SetPOVisibility(Row data)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() => SetPOVisibility(data)));
                return;
            }

            // PO "0" marks a line with no PO yet. For such a line the available-PO combo and save
            // button are shown instead of txtEncNum, and the blanket box appears only for hourly
            // ("H") lines.
            bool isNewPO = data["PO"].ToString() == "0";

            lblNewEdit0encum.Visible = isNewPO;
            cboAvailPONums.Visible = isNewPO;
            chkBlanket.Visible = isNewPO && data["ContractOrHourly"].ToString() == "H";
            btnSaveEncnum.Visible = isNewPO;
            txtEncNum.Visible = !cboAvailPONums.Visible;
            // The blanket box is unchecked on every selection, so the encumbrance loader then
            // chooses blanket POs only from the row's Blanket value.
            chkBlanket.Checked = false;
        }

        private async Task UpdateEncumbranceControlsAsync(Row data)
        {
            // Change order needs ChecksExist "1" and an EncumberedFlag other than 2. int.Parse
            // throws on a non-integer flag, which ends in flxEmployee_SelChange's catch.
            bool hasChecks = data["ChecksExist"].ToString() == "1";
            btnChangeOrder.Enabled = hasChecks && int.Parse(data["EncumberedFlag"].ToString()) != 2;

            // Combo box and edit mode control
            if (!txtEncNum.Visible && EditMode)
            {
                // txtEncNum is hidden only for a line without a PO. In edit mode the available POs
                // are loaded first, then edit mode is applied with its second argument true.
                await LoadAvailableEncumbranceNumbersAsync(data);
                await Task.Run(() => EditModeChange(true, true));
            }
            else
            {
                // For lines that already have a PO, the combo is unbound, and edit mode is
                // re-applied with the second argument false.
                cboAvailPONums.DataSource = null;
                if (EditMode)
                {
                    await Task.Run(() => EditModeChange(true, false));
                }
            }
        }


        private void UpdatePOStatus(Row data)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() => UpdatePOStatus(data)));
                return;
            }

            // EncumberedFlag "0", "1" and "2" map to Encumbered, Closed and New; any other value
            // leaves the status label empty.
            string encumberedFlag = data["EncumberedFlag"].ToString();
            lblPOStatus.Text = encumberedFlag == "0" ? "(Encumbered)" :
                               encumberedFlag == "1" ? "(Closed)" :
                               encumberedFlag == "2" ? "(New)" : string.Empty;

            bool poExists = data["PO"].ToString() != "0";
            btnAddSupportingDocs.Visible = poExists;

            // A new blanket line is shown as Encumbered and gets activity, print and check view.
            // The no-PO block below still runs afterwards, so a line with flag "2", type "B" and
            // PO "0" shows "(Encumbered)" but ends with those three buttons disabled.
            if (encumberedFlag == "2" && data["prat_type"].ToString() == "B")
            {
                lblPOStatus.Text = "(Encumbered)";
                btnActivity.Enabled = btnPrintPO.Enabled = btnCheckView.Enabled = true;
                btnChangeOrder.Enabled = data["ChecksExist"].ToString() == "1";
            }

            if (!poExists)
            {
                btnActivity.Enabled = false;
                btnPrintPO.Enabled = false;
                btnCheckView.Enabled = false;
                btnAddSupportingDocs.Visible = false;
            }
        }


        private void UpdateContractOrHourlyDisplay(Row data)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() => UpdateContractOrHourlyDisplay(data)));
                return;
            }

            // Any ContractOrHourly value other than "C" is shown with the hourly panel.
            bool isContract = data["ContractOrHourly"].ToString() == "C";
            pnlContract.Visible = isContract;
            pnlHourly.Visible = !isContract;

            // The type label is "Type: Contract" for contract lines; hourly lines show "Type:
            // Hourly Blanket" when PRAT_TYPE is "B" and "Type: Hourly" otherwise.
            lblLineType.Text = isContract ? "Type: Contract" :
                               data["PRAT_TYPE"].ToString() == "B" ? "Type: Hourly Blanket" : "Type: Hourly";

            if (isContract)
            {
                txtPayPeriods.Text = data["PayPeriods"].ToString();
                txtMonthlySalary.Text = FormatDecimal(data["PayPeriodTotal"]);
                txtYearlySalary.Text = FormatDecimal(data["YearlyTotal"]);
            }
            else
            {
                txtRegularHours.Text = data["RegularHours"].ToString();
                txtOverTimeHours.Text = data["OverTimeHours"].ToString();
                txtOtherHours.Text = data["OtherHours"].ToString();
                txtRegularRate.Text = FormatDecimal(data["RegularRate"]);
                txtOverTimeRate.Text = FormatDecimal(data["OverTimeRate"]);
                txtOtherRate.Text = FormatDecimal(data["OtherRate"]);
                // For hourly lines, this runs after UpdatePOStatus, so its result replaces
                // whatever state UpdatePOStatus gave the check view button.
                btnCheckView.Enabled = ShouldEnableCheckView(data);
            }
        }

        private bool ShouldEnableCheckView(Row data)
        {
            // The summed hours are compared with zero before the OR with the adjustment test. For
            // example, hours 0, 0 and 0 with an adjustment of 25 gives true, while all four values
            // at 0 gives false.
            return Convert.ToDecimal(data["RegularHours"]) +
                   Convert.ToDecimal(data["OverTimeHours"]) +
                   Convert.ToDecimal(data["OtherHours"]) > 0 ||
                   Convert.ToDecimal(data["TempAdjustAmount"]) > 0;
        }

        private async Task LoadAccountDataAsync(PayrollYearListModel year, PayrollEmployeeModel employee, PayrollGroupModel group, Row data)
        {            
            // The query is built on the calling thread because it reads accountControl1.Dimension2
            // and txtEncNum.Text.
            string accountQuery = BuildAccountQuery(year, employee, group, data);

            // A null AccountKey becomes "0", and int.Parse later selects account 0.
            string accountKey = data["AccountKey"]?.ToString() ?? "0";

            // The query is handed to the account control inside the background task, and
            // UpdateAccountControl then marshals back to the UI thread to set the account.
            await Task.Run(() =>
            {
                // Pass the query to the account control
                object result = ExecuteAccountQuery(accountQuery);

                // Update UI safely
                UpdateAccountControl(accountKey, result);
            });
        }

        private string BuildAccountQuery(PayrollYearListModel year, PayrollEmployeeModel employee, PayrollGroupModel group, Row data)
        {
            // The query selects type 'E' account transactions for the payroll year that have the
            // control's dimension 2 and a DMV5 starting with '1'. It excludes the 7777 dimensions,
            // dmv7 7600 to 7699 and names starting "**Ap". It also excludes accounts already used
            // by contract lines with the same employee, group and non-zero encumbrance number,
            // except this line's own account. Text from the controls goes through
            // EscapeSqlLiteral, while the year and keys are inserted as they are.
            return "SELECT SYSI_ID_num, Actr_Type, Dmv1_Number, Dmv2_Number, Dmv3_Number, Dmv4_Number, Dmv5_Number, Dmv6_Number, " +
                   "Dmv7_Number, Dmv8_Number, Dmv9_Number, ACTR_last_user, ACTR_est_rev_amt, Actr_Id_Num, Actr_archived, " +
                   "BUDG_autoinc_key, Actr_datetime, Actr_Acct_Name, Actr_year, Dmv2_Number, ACTR_autoinc_key " +
                   "FROM Acct_Trans WHERE Left(DMV5_Number, 1) = '1' AND ACTR_type = 'E' " +
                   $"AND ACTR_year = '{year.PayrollYear}' " +
                   "AND (dmv4_number <> '7777' AND dmv7_number <> '7777') AND dmv7_number NOT BETWEEN '7600' AND '7699' " +
                   "AND actr_acct_name NOT LIKE '**Ap%' AND acct_trans.dmv2_number = '" + EscapeSqlLiteral(accountControl1.Dimension2) + "' " +
                   "AND actr_autoinc_key NOT IN (" +
                   "     SELECT pyrl_auth.actr_autoinc_key" +
                   "     FROM pyrl_auth, acct_trans" +
                   "     WHERE pyrl_auth.actr_autoinc_key = acct_trans.actr_autoinc_key " +
                   $"    AND empl_autoinc_key = '{employee.EmployeeKey}' " +
                   $"    AND PRGP_autoinc_key = '{group.PayrollKey}' " +
                   "    AND prat_encnum <> 0 " +
                   "    AND prat_encnum = '" + EscapeSqlLiteral(txtEncNum.Text) + "' " +
                   "    AND prat_cont_or_hour = 'C' " +
                   $"    AND acct_trans.actr_autoinc_key <> '{data["AccountKey"]}' " +
                   ") ORDER BY actr_id_num";
        }

        /// <summary>
        /// Single quotes are doubled so the value stays inside one SQL string literal; for example,
        /// A'B becomes A''B.
        /// </summary>
        private static string EscapeSqlLiteral(object value)
        {
            return Convert.ToString(value)?.Replace("'", "''");
        }

        private object ExecuteAccountQuery(string query)
        {
            this.accountControl1.SetOptionalQuery(query);
            return null;
        }

        private void UpdateAccountControl(string accountKey, object result)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() => UpdateAccountControl(accountKey, result)));
                return;
            }

            // The account key string is parsed to select the matching account in the control.
            this.accountControl1.SetAccount(int.Parse(accountKey));
        }

        /// <summary>
        /// Builds the same account query as BuildAccountQuery and sets the account, all on the
        /// calling thread with no marshalling.
        /// </summary>
        private void LoadAccountData(PayrollYearListModel year, PayrollEmployeeModel employee, PayrollGroupModel group, Row data)
        {
            accountControl1.SetOptionalQuery(
                "SELECT SYSI_ID_num,Actr_Type,Dmv1_Number,Dmv2_Number,Dmv3_Number,Dmv4_Number,Dmv5_Number,Dmv6_Number,Dmv7_Number,Dmv8_Number,Dmv9_Number,ACTR_last_user,ACTR_est_rev_amt,Actr_Id_Num,Actr_archived,BUDG_autoinc_key,Actr_datetime,Actr_Acct_Name,Actr_year,Dmv2_Number,ACTR_autoinc_key " +
                "FROM Acct_Trans WHERE Left(DMV5_Number, 1) = '1' and ACTR_type = 'E' and ACTR_year = '" + year.PayrollYear + "' " +
                "And (dmv4_number <> '7777' and dmv7_number <> '7777') And dmv7_number not between '7600' and '7699' and actr_acct_name not like '**Ap%' " +
                "and acct_trans.dmv2_number = '" + EscapeSqlLiteral(accountControl1.Dimension2) + "' " +
                "AND actr_autoinc_key not in (SELECT pyrl_auth.actr_autoinc_key " +
                                              "FROM pyrl_auth, acct_trans " +
                                              "WHERE pyrl_auth.actr_autoinc_key = acct_trans.actr_autoinc_key " +
                                              "AND empl_autoinc_key='" + employee.EmployeeKey + "' and PRGP_autoinc_key='" + group.PayrollKey + "' AND prat_encnum <> 0 " +
                                              "and prat_encnum = '" + EscapeSqlLiteral(txtEncNum.Text) + "' and prat_cont_or_hour = 'C' " +
                                               "and acct_trans.actr_autoinc_key <> '" + data["AccountKey"] + "') order by actr_id_num"
            );
            accountControl1.SetAccount(int.Parse(data["AccountKey"].ToString()));
        }

        /// <summary>
        /// Formats with "N", which uses the current culture's grouping and two decimals. A null
        /// input converts to 0 and gives "0.00", while DBNull or non-numeric input is logged and
        /// also returns "0.00".
        /// </summary>
        private string FormatDecimal(object value)
        {
            try
            {
                decimal converted = Convert.ToDecimal(value);
                return string.Format("{0:N}", converted);
            }
            catch (FormatException)
            {
                LoggerExtensions.Here(Logger).Warning("FormatDecimal received a non-numeric value.");
                return "0.00";
            }
            catch (InvalidCastException)
            {
                LoggerExtensions.Here(Logger).Warning("FormatDecimal received an incompatible type.");
                return "0.00";
            }
            catch (OverflowException)
            {
                LoggerExtensions.Here(Logger).Warning("FormatDecimal received a value outside the range of decimal.");
                return "0.00";
            }
            catch (Exception ex)
            {
                LoggerExtensions.Here(Logger).Error(ex, "Unexpected error in FormatDecimal.");
                return "0.00";
            }
        }

        private async Task SearchEmployeeLinesAndRemoveUsedPOsFromRecordsetAsync(DataTable purchaseOrders, string type)
        {
            // Collects the POs of existing grid lines and flags the matching purchase-order rows
            // through their MakeInvisible column, which the caller then filters out.
            HashSet<string> usedPOs = new HashSet<string>();

            try
            {
                await Task.Run(() =>
                {
                    // Collect used POs from grid
                    foreach (Row row in flxEmployee.Rows)
                    {
                        // Row 0 is the grid's header row and holds no line data.
                        if (row.Index == 0) continue;

                        // A grid line's PO is collected when its ContractOrHourly differs from the
                        // requested type and its PO is not "0". For example, with type "H", a "C"
                        // line with PO 500 causes PO 500 to be flagged.
                        if (row["ContractOrHourly"]?.ToString() != type &&
                            row["PO"]?.ToString() != "0")
                        {
                            string po = row["PO"]?.ToString();
                            if (!string.IsNullOrEmpty(po))
                            {
                                usedPOs.Add(po);
                            }
                        }
                    }

                    // Mark used POs as invisible
                    foreach (DataRow row in purchaseOrders.Rows)
                    {
                        string po = row["PO"]?.ToString();
                        if (usedPOs.Contains(po))
                        {
                            // The table needs a MakeInvisible column; if writing it fails, the
                            // outer catch logs the error and the list keeps all rows.
                            row["MakeInvisible"] = 1;
                        }
                    }
                });
            }
            catch (Exception ex)
            {
                LoggerExtensions.Here(Logger).Error(ex, "Error in SearchEmployeeLinesAndRemoveUsedPOsFromRecordset.");
            }
        }
        private async Task LoadAvailableEncumbranceNumbersAsync(Row data)
        {
            try
            {
                // The year, group and employee come from the current combo and grid selection; a
                // null year or group throws and is logged by the catch below.
                PayrollGroupModel group = (PayrollGroupModel)cboGroup.SelectedItem;
                PayrollEmployeeModel employee = SelectedEmployee;
                PayrollYearListModel year = (PayrollYearListModel)cboFY.SelectedItem;

                // --- Safe parsing with fallback to 0
                int employeeKey = int.TryParse(data["EmployeeKey"]?.ToString(), out var empKey) ? empKey : 0;
                // Fields that are missing or unparsable become 0 through TryParse. Both group
                // arguments of the call below receive the combo's PayrollKey.
                int.TryParse(data["PayrollGroup"]?.ToString(), out int payrollGroup);
                int fund = int.TryParse(data["Fund"]?.ToString(), out var fnd) ? fnd : 0;
                bool blanket = data["Blanket"]?.ToString() == "1";
                int.TryParse(data["PRGroup"]?.ToString(), out int prGroup);
                bool hourly = data["ContractOrHourly"]?.ToString() == "H";

                await LoadAvailableEncumbranceNumbersAsync(year.PayrollYear, employeeKey, group.PayrollKey, fund, blanket, group.PayrollKey, hourly);
            }
            catch (Exception ex)
            {
                LoggerExtensions.Here(Logger).Error(ex, "Error loading available encumbrance numbers from row data.");
            }
        }

        private async Task LoadAvailableEncumbranceNumbersAsync(int year, int employeeKey, int payrollGroup, int fund, bool blanket, int prGroup, bool hourly)
        {
            try
            {
                using (PayrollBLL bll = new PayrollBLL(Logger, DataAccess))
                {
                    // The PayrollBLL instance stays alive until the awaited work finishes, because
                    // the await is inside the using block. Non-blanket POs load only when neither
                    // the row's Blanket value nor chkBlanket is set; otherwise the blanket loader
                    // runs with prGroup.
                    await Task.Run(async () =>
                    {
                        // Blanket logic
                        if (!blanket && !chkBlanket.Checked)
                        {
                            await LoadNonBlanketEncumbranceNumbersAsync(bll, year, employeeKey, payrollGroup, fund, hourly);
                        }

                        else
                        {
                            await LoadBlanketEncumbranceNumbersAsync(bll, year, employeeKey, fund, prGroup, hourly);
                        }
                    });
                }
            }
            catch (Exception ex)
            {
                LoggerExtensions.Here(Logger).Error(ex, "Error loading available encumbrance numbers.");
            }
        }

        private async Task LoadNonBlanketEncumbranceNumbersAsync(
            PayrollBLL bll,
            int year,
            int employeeKey,
            int payrollGroup,
            int fund,
            bool hourly)
        {
            try
            {
                // Hourly lines ask for type "H" with flag 0, and contract lines ask for type "C"
                // with flag 1.
                string encumbranceType = hourly ? "H" : "C";
                int encumbranceFlag = hourly ? 0 : 1;

                // Step 1: Get available POs
                DataTable purchaseOrders = await Task.Run(() =>
                    bll.GetNextAvailablePayrollPurchaseOrders(year, employeeKey, payrollGroup, fund, encumbranceFlag, encumbranceType)
                );

                // Step 2: Filter out POs already used in the grid (background task)
                await SearchEmployeeLinesAndRemoveUsedPOsFromRecordsetAsync(purchaseOrders, encumbranceType);

                // Step 3: Apply filter and assign to UI (run on UI thread)
                purchaseOrders.DefaultView.RowFilter = "MakeInvisible <> 1";
                // The row filter is set before binding, so the combo lists only rows not flagged
                // as used. Binding runs on the UI thread: PO is displayed, vendAndAccount is the
                // value, and the blanket box is shown only for hourly lines.
                await InvokeAsync(() =>
                {
                    cboAvailPONums.DropDownWidth = 82;
                    cboAvailPONums.DataSource = purchaseOrders;
                    cboAvailPONums.DisplayMember = "PO";
                    cboAvailPONums.ValueMember = "vendAndAccount";
                    chkBlanket.Visible = hourly;
                });
            }
            catch (Exception ex)
            {
                LoggerExtensions.Here(Logger).Error(ex, "Error loading non-blanket encumbrance numbers.");
            }
        }

        #endregion
    }
}
