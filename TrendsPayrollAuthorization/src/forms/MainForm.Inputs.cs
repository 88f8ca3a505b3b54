/*
 * Handles the input side of the payroll editing form: blanket encumbrance selection, paired
 * monthly and yearly salary boxes, per-key and on-leave filtering of numeric text boxes, employee
 * list and grid events, and background loading of dimension lists. Blanket loading and the
 * dimension lists are fetched on thread-pool tasks, and the results are applied to controls on the
 * UI thread. The two salary handlers each detach the other's handler while they write its box, so
 * a change to one box recalculates the other once and does not bounce back. Several handlers read
 * the current grid row through flxEmployee.Selection.TopRow and depend on EditMode and
 * EmployeeSelectionChangeInProgrees to decide whether user edits should be applied.
 */
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Winforms;
using C1.Win.C1FlexGrid;
using C1.Win.C1SuperTooltip;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TrendsPayrollAuthorization.forms
{
    public partial class MainForm : Form
    {
        #region Methods

        /// <summary>
        /// Fetches the blankets available for this employee, year, fund and payroll group on a pool
        /// thread, then binds them to cboAvailPONums. An empty result goes to
        /// HandleNoAvailableBlanketsAsync instead of binding an empty list. Any exception from the
        /// query or the binding is logged and not rethrown.
        /// </summary>
        private async Task LoadBlanketEncumbranceNumbersAsync(PayrollBLL bll, int year, int employeeKey, int fund, int prGroup, bool hourly)
        {
            try
            {
                // Task.Run keeps the data call off the UI thread, so the form stays responsive
                // while the query runs.
                var availableBlankets = await Task.Run(() => bll.GetAvailablePayrollBlankets(year, employeeKey, fund, prGroup));

                if (availableBlankets.Rows.Count == 0)
                {
                    await HandleNoAvailableBlanketsAsync(year, employeeKey, prGroup, fund, prGroup, hourly);
                    return;
                }

                // The binding runs through InvokeAsync because after the await this code may be on
                // a pool thread, and WinForms controls must be touched on the thread that created
                // them.
                await InvokeAsync(() =>
                {
                    cboAvailPONums.DropDownWidth = 325;
                    // DisplayMember and ValueMember are set after DataSource, so SelectedValue
                    // later comes from the "vendAndAccount" column, which
                    // cboAvailPONums_SelectedIndexChanged splits on '|'.
                    cboAvailPONums.DataSource = availableBlankets;
                    cboAvailPONums.DisplayMember = "POandVend";
                    cboAvailPONums.ValueMember = "vendAndAccount";
                    // Setting SelectedIndex to 0 raises SelectedIndexChanged, so the first
                    // blanket's vendor and account are applied right away when chkBlanket is
                    // checked.
                    cboAvailPONums.SelectedIndex = 0;
                    chkBlanket.Visible = true;
                });
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex, "Error loading blanket encumbrance numbers.");
            }
        }

        /// <summary>
        /// Tells the user that no blanket is available, unchecks chkBlanket on the UI thread, and
        /// then reloads the encumbrance choices with the blanket flag (the fifth argument) set to
        /// false.
        /// </summary>
        private async Task HandleNoAvailableBlanketsAsync(int year, int employeeKey, int payrollGroup, int fund, int prGroup, bool hourly)
        {
            // Show message and update UI on main thread
            await InvokeAsync(() =>
            {
                MessageBox.Show(
                    "No blankets available to add to this employee in this payroll group and fund. You can add blankets by hitting the encumbrance menu option.\n\nTip: Blankets this employee is already assigned to in this payroll group will not show in this list.",
                    "Payroll");

                // Changing Checked raises CheckedChanged when the value actually changes, so any
                // handler attached to chkBlanket runs as part of this step.
                chkBlanket.Checked = false;
            });

            await LoadAvailableEncumbranceNumbersAsync(year, employeeKey, payrollGroup, fund, false, prGroup, hourly);
        }

        /// <summary>
        /// Runs an action on the UI thread and returns a task the caller can await. Off the UI
        /// thread, a pool task calls the blocking Control.Invoke, so the awaiting caller finishes
        /// only after the UI thread has run the action. On the UI thread, the action runs inline
        /// and synchronously.
        /// </summary>
        private async Task InvokeAsync(Action action)
        {
            if (InvokeRequired)
            {
                await Task.Factory.StartNew(
                    () => Invoke(action),
                    TaskCreationOptions.DenyChildAttach);
            }
            else
            {
                action();
            }
        }

        /// <summary>
        /// Applies the chosen blanket. The value has the form "vendor|account"; for example
        /// "V001|01-100-5000" sets the label to "Blanket Vendor: V001" and passes "01-100-5000" to
        /// accountControl1. A value with no '|' splits into one part and leaves the label and
        /// account unchanged.
        /// </summary>
        private void cboAvailPONums_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (chkBlanket.Checked)
            {
                List<string> lstValues = cboAvailPONums.SelectedValue.ToString().Split(new char[] { '|' }).ToList();

                if (lstValues.Count < 2)
                {
                    return;
                }

               
                lblNewEdit0encum.Text = "Blanket Vendor: " + lstValues[0];
                accountControl1.SetAccount(lstValues[1]);
               
            }
            else
            {
                // When no blanket is selected, the label shows a hint in place of vendor details.
                lblNewEdit0encum.Text = "Tip: Edit PO Number above for Un-Assigned PO's";

            }
        }

        /// <summary>
        /// Switches the current grid line between blanket ("B") and regular ("R") encumbrance type
        /// and refreshes the encumbrance choices to match. The handler does nothing outside
        /// EditMode, when employee, group or year is not selected, or when the selection is on a
        /// fixed header row. Because it is async void, an exception after the await is not returned
        /// to any caller.
        /// </summary>
        private async void chkBlanket_CheckedChanged(object sender, EventArgs e)
        {
            if (!EditMode) return;

            int currentRow = flxEmployee.Selection.TopRow;
            PayrollGroupModel selectedGroup = (PayrollGroupModel)cboGroup.SelectedItem;
            PayrollEmployeeModel selectedEmployee = SelectedEmployee;
            PayrollYearListModel selectedYear = (PayrollYearListModel)cboFY.SelectedItem;

            if (selectedEmployee == null || selectedGroup == null || selectedYear == null) return;

            if (currentRow < flxEmployee.Rows.Fixed) return;
            Row row = flxEmployee.Rows[currentRow];
            // Rows whose EncumberedFlag cell is null are skipped, so the type is not written to a
            // line that has no encumbrance data loaded.
            if (row == null || row["EncumberedFlag"] == null) return;

            row["PRAT_TYPE"] = chkBlanket.Checked ? "B" : "R";

            if (!txtEncNum.Visible && EditMode)
            {
                // The fund comes from the account's second dimension. If that text is not an
                // integer, TryParse leaves fund at 0 and the query is sent with fund 0.
                _ = int.TryParse(accountControl1.Dimension2, out var fund);

                await LoadAvailableEncumbranceNumbersAsync(
                    selectedYear.PayrollYear,
                    selectedEmployee.EmployeeKey,
                    selectedGroup.PayrollKey,
                    fund,
                    row["PRAT_TYPE"].ToString() == "B",
                    selectedGroup.PayrollKey,
                    row["ContractOrHourly"].ToString() != "C");
            }
            else
            {
                // When the encumbrance number box is visible, the blanket list is cleared instead
                // of reloaded and the form's edit state is set again.
                cboAvailPONums.DataSource = null;
                if (EditMode) EditModeChange(true, false);
            }

            // After unchecking, the account saved in chkBlanket.Tag (when present) is put back, so
            // the blanket's account does not remain on the line.
            if (!chkBlanket.Checked && chkBlanket.Tag != null && !string.IsNullOrEmpty(chkBlanket.Tag.ToString()))
            {
                accountControl1.SetAccount(chkBlanket.Tag.ToString());
            }
        }

        /// <summary>
        /// Recalculates the yearly salary from the monthly salary times the number of pay periods;
        /// for example 2,500 and 12 periods give "30,000.00". The salary adjustment is written only
        /// when the line's LineTimesPaid is zero. In that case a TempAdjustAmount below 1 is
        /// replaced by the computed adjustment, and a larger one has the adjustment added to it.
        /// </summary>
        private void txtMonthlySalary_TextChanged(object sender, EventArgs e)
        {
            //We remove the yearly salary text changed event so that we don't cause an infinite loop
            txtYearlySalary.TextChanged -= txtYearlySalary_TextChanged;

            try
            {
                int currentRow = flxEmployee.Selection.TopRow;

                // Early returns inside the try still pass through the finally, so the yearly
                // handler is always reattached.
                if (currentRow > -1)
                {
                    Row row = flxEmployee.Rows[currentRow];
                    if (row == null) return;

                    // Updates are skipped while the form is switching employees, so values loaded
                    // into the boxes are not treated as user edits.
                    if (EditMode && !EmployeeSelectionChangeInProgrees && txtMonthlySalary.Text != "")
                    {
                        // Non-numeric text in the monthly, pay period or grid cells makes
                        // decimal.Parse throw. The catch only logs the message, so the boxes keep
                        // their current values.
                        decimal monthlySalary = decimal.Parse(txtMonthlySalary.Text);
                        decimal newYearlySalary = monthlySalary * decimal.Parse(txtPayPeriods.Text);
                        decimal adjustment = newYearlySalary - (monthlySalary * decimal.Parse(txtPayPeriods.Text));

                        if (decimal.Parse(row["LineTimesPaid"].ToString()) == 0)
                        {
                            if (decimal.Parse(row["TempAdjustAmount"].ToString()) < 1)
                            {
                                txtSalaryAdjustment.Text = $"{adjustment:N}";
                            }
                            else
                            {
                                txtSalaryAdjustment.Text = $"{decimal.Parse(row["TempAdjustAmount"].ToString()) + adjustment:N}";
                            }
                        }

                        txtYearlySalary.Text = $"{newYearlySalary:N}";
                    }
                }
                return;

            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
            finally
            {
                //The event is then added back after  execution
                txtYearlySalary.TextChanged += new System.EventHandler(txtYearlySalary_TextChanged);
            }
        }

        /// <summary>
        /// Reverse of the monthly handler. The yearly amount, which may contain currency symbols
        /// and group separators, is divided by the pay periods, and the monthly result is rounded
        /// to two places. The adjustment holds the remainder lost to that rounding.
        /// </summary>
        private void txtYearlySalary_TextChanged(object sender, EventArgs e)
        {
            txtMonthlySalary.TextChanged -= txtMonthlySalary_TextChanged;

            try
            {
                int currentRow = flxEmployee.Selection.TopRow;

                // The monthly handler is detached before this check, and the finally reattaches it
                // on every path.
                if (currentRow > -1 && !EmployeeSelectionChangeInProgrees)
                {
                    Row row = flxEmployee.Rows[currentRow];
                    if (row == null) return;

                    if (EditMode && !EmployeeSelectionChangeInProgrees && txtYearlySalary.Text != "" && txtYearlySalary.Text != "")
                    {
                        // Formatting with "N" and parsing back rounds the monthly amount to two
                        // decimals. For example, 10,000 over 12 periods gives 833.333... and
                        // becomes 833.33.
                        decimal monthlySalary = decimal.Parse($"{Convert.ToDecimal((decimal.Parse(txtYearlySalary.Text, NumberStyles.Currency) / decimal.Parse(txtPayPeriods.Text)).ToString()):N}");
                        // Continuing the example, 833.33 × 12 = 9,999.96, so the adjustment is
                        // 0.04, which keeps monthly times periods plus adjustment equal to the
                        // yearly figure.
                        decimal adjustment = decimal.Parse(txtYearlySalary.Text, NumberStyles.Currency) - (monthlySalary * decimal.Parse(txtPayPeriods.Text));

                        if (decimal.Parse(row["LineTimesPaid"].ToString()) == 0)
                        {
                            if (decimal.Parse(row["TempAdjustAmount"].ToString()) < 1)
                            {
                                txtSalaryAdjustment.Text = $"{adjustment:N}";
                            }
                            else
                            {
                                txtSalaryAdjustment.Text = $"{decimal.Parse(row["TempAdjustAmount"].ToString()) + adjustment:N}";
                            }
                        }
                        // This write does not re-enter the monthly handler because that handler is
                        // detached at this point.
                        txtMonthlySalary.Text = $"{monthlySalary:N}";
                    }
                }
                return;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
            finally
            {
                txtMonthlySalary.TextChanged += new EventHandler(txtMonthlySalary_TextChanged);
            }
        }

        /// <summary>
        /// Saves the edits from the row being left, using the top row of the old selection, before
        /// the grid moves to the new row. This keeps text box edits from being lost or written to
        /// the wrong line.
        /// </summary>
        private void flxEmployee_BeforeSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            SaveCurrentTogrid(e.OldRange.r1);
        }

        /// <summary>
        /// Sorting reorders the rows, so the row colors are applied again to match the new order.
        /// </summary>
        private void flxEmployee_AfterSort(object sender, SortColEventArgs e)
        {
            SetGridColors();
        }

        private void txtMonthlySalary_Enter(object sender, EventArgs e)
        {
            txtMonthlySalary.SelectAll();
        }

        /// <summary>
        /// The first click after the box gains focus selects the whole text, so typing replaces the
        /// value. Later clicks place the caret normally until Leave clears the flag. The other
        /// *_Click and *_Leave pairs below follow the same pattern with their own flags.
        /// </summary>
        private void txtMonthlySalary_Click(object sender, EventArgs e)
        {
            if (!txtMonthlySalaryFocused)
            {
                txtMonthlySalaryFocused = true;
                txtMonthlySalary.SelectionStart = 0;
                txtMonthlySalary.SelectionLength = txtMonthlySalary.Text.Length;
            }
        }

        /// <summary>
        /// Resets the flag so the next entry into the box again selects the whole text on the first
        /// click.
        /// </summary>
        private void txtMonthlySalary_Leave(object sender, EventArgs e)
        {
            txtMonthlySalaryFocused = false;
        }

        private void txtYearlySalary_Click(object sender, EventArgs e)
        {
            if (!txtYearlySalaryFocused)
            {
                txtYearlySalaryFocused = true;
                txtYearlySalary.SelectionStart = 0;
                txtYearlySalary.SelectionLength = txtYearlySalary.Text.Length;
            }
        }

        private void txtYearlySalary_Leave(object sender, EventArgs e)
        {
            txtYearlySalaryFocused = false;
        }

        private void txtOtherHours_Click(object sender, EventArgs e)
        {
            if (!txtOtherHoursFocused)
            {
                txtOtherHoursFocused = true;
                txtOtherHours.SelectionStart = 0;
                txtOtherHours.SelectionLength = txtOtherHours.Text.Length;
            }
        }

        private void txtOtherHours_Leave(object sender, EventArgs e)
        {
            txtOtherHoursFocused = false;
        }

        private void txtOverTimeHours_Click(object sender, EventArgs e)
        {
            if (!txtOverTimeHoursFocused)
            {
                txtOverTimeHoursFocused = true;
                txtOverTimeHours.SelectionStart = 0;
                txtOverTimeHours.SelectionLength = txtOverTimeHours.Text.Length;
            }
        }

        private void txtOverTimeHours_Leave(object sender, EventArgs e)
        {
            txtOverTimeHoursFocused = false;
        }

        private void txtRegularHours_Click(object sender, EventArgs e)
        {
            if (!txtRegularHoursFocused)
            {
                txtRegularHoursFocused = true;
                txtRegularHours.SelectionStart = 0;
                txtRegularHours.SelectionLength = txtRegularHours.Text.Length;
            }
        }
        private void txtRegularHours_Leave(object sender, EventArgs e)
        {
            txtRegularHoursFocused = false;
        }

        private void txtRegularRate_Click(object sender, EventArgs e)
        {
            if (!txtRegularRateFocused)
            {
                txtRegularRateFocused = true;
                txtRegularRate.SelectionStart = 0;
                txtRegularRate.SelectionLength = txtRegularRate.Text.Length;
            }
        }

        private void txtRegularRate_Leave(object sender, EventArgs e)
        {
            txtRegularRateFocused = false;
        }

        private void txtOverTimeRate_Click(object sender, EventArgs e)
        {
            if (!txtOverTimeRateFocused)
            {
                txtOverTimeRateFocused = true;
                txtOverTimeRate.SelectionStart = 0;
                txtOverTimeRate.SelectionLength = txtOverTimeRate.Text.Length;
            }
        }

        private void txtOverTimeRate_Leave(object sender, EventArgs e)
        {
            txtOverTimeRateFocused = false;
        }

        private void txtOtherRate_Click(object sender, EventArgs e)
        {
            if (!txtOtherRateFocused)
            {
                txtOtherRateFocused = true;
                txtOtherRate.SelectionStart = 0;
                txtOtherRate.SelectionLength = txtOtherRate.Text.Length;
            }
        }

        private void txtOtherRate_Leave(object sender, EventArgs e)
        {
            txtOtherRateFocused = false;
        }

        private void txtStateWithholding_Click(object sender, EventArgs e)
        {
            if (!txtStateWithholdingFocused)
            {
                txtStateWithholdingFocused = true;
                txtStateWithholding.SelectionStart = 0;
                txtStateWithholding.SelectionLength = txtStateWithholding.Text.Length;
            }
        }

        private void txtStateWithholding_Leave(object sender, EventArgs e)
        {
            txtStateWithholdingFocused = false;
        }

        private void txtFederalWithholding_Click(object sender, EventArgs e)
        {
            if (!txtFederalWithholdingFocused)
            {
                txtFederalWithholdingFocused = true;
                txtFederalWithholding.SelectionStart = 0;
                txtFederalWithholding.SelectionLength = txtFederalWithholding.Text.Length;
            }
        }

        private void txtFederalWithholding_Leave(object sender, EventArgs e)
        {
            txtFederalWithholdingFocused = false;
        }

        private void txtSalaryAdjustment_Click(object sender, EventArgs e)
        {
            if (!txtSalaryAdjustmentFocused)
            {
                txtSalaryAdjustmentFocused = true;
                txtSalaryAdjustment.SelectionStart = 0;
                txtSalaryAdjustment.SelectionLength = txtSalaryAdjustment.Text.Length;
            }
        }

        private void txtSalaryAdjustment_Leave(object sender, EventArgs e)
        {
            txtSalaryAdjustmentFocused = false;
        }



        #region Winform Resize            
        /// <summary>
        /// Reformats the employee lines grid after a resize. Any failure is swallowed, so a resize
        /// never raises an error.
        /// </summary>
        private void ResizeCustom()
        {
            try
            {
                FormatEmployeeLinesGrid();
            }
            catch (Exception)
            {

                return;
            }
        }

        #endregion

        #region Text Key Up
        /// <summary>
        /// Treats Enter (key value 13) like Tab, moving focus to the next control in tab order. All
        /// other keys are ignored.
        /// </summary>
        private void TextBox_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    SendKeys.Send("{TAB}");
                }
                else
                {
                    return;
                }
            }
            catch (Exception)
            {

                return;
            }

        }


        #endregion

        #region Text Mouse Click
        /// <summary>
        /// Clears a box that is empty or, in EditMode, holds zero, so the user can type a fresh
        /// value without deleting "0" first. Text that is not a number throws in decimal.Parse and
        /// the box is left unchanged.
        /// </summary>
        private void TextBoxClickSelect(object sender, EventArgs e)
        {
            try
            {
                if (((TextBox)sender).Text == "" || (decimal.Parse(((TextBox)sender).Text) == 0 && EditMode))
                {
                    ((TextBox)sender).Text = "";
                }
            }
            catch (Exception)
            {

                return;
            }
        }

        /// <summary>
        /// Selects the whole text when the mouse enters the box. A sender that is not a TextBox
        /// throws on the cast and is ignored.
        /// </summary>
        private void TextBoxMouseEnter(object sender, EventArgs e)
        {
            try
            {
                ((TextBox)sender).SelectAll();
            }
            catch (Exception)
            {

                return;
            }
        }
        #endregion

        #region Text Key Press
        //salary adjustment can have - so has to be in separate area
        private void Decimal_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // These three boxes also accept '-', so adjustments and withholdings can be
                // negative. Every other box using this handler takes only digits, '.', ',', '$'
                // and control keys such as Backspace.
                if ((sender as TextBox).Name == "txtSalaryAdjustment" || (sender as TextBox).Name == "txtStateWithholding" || (sender as TextBox).Name == "txtFederalWithholding")
                {
                    if ((!char.IsControl(e.KeyChar)) && (!char.IsDigit(e.KeyChar))
                    && (e.KeyChar != '.') && (e.KeyChar != ',') && (e.KeyChar != '$') && (e.KeyChar != '-'))
                    {
                        // Setting Handled to true stops the character from reaching the text box.
                        e.Handled = true;
                    }

                    // only one decimal point
                    if ((e.KeyChar == '.') && ((sender as TextBox).Text.IndexOf('.') > -1))
                    {
                        e.Handled = true;
                    }

                    // only one dash
                    if ((e.KeyChar == '-') && ((sender as TextBox).Text.IndexOf('-') > -1))
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    if ((!char.IsControl(e.KeyChar)) && (!char.IsDigit(e.KeyChar))
                    && (e.KeyChar != '.') && (e.KeyChar != ',') && (e.KeyChar != '$'))
                    {
                        e.Handled = true;
                    }

                    // only one decimal point
                    if ((e.KeyChar == '.') && ((sender as TextBox).Text.IndexOf('.') > -1))
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception)
            {

                return;
            }
        }

        /// <summary>
        /// Lets only digits and control keys through, so the box can hold only non-negative whole
        /// numbers.
        /// </summary>
        private void Integer_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if ((!char.IsControl(e.KeyChar)) && (!char.IsDigit(e.KeyChar)))
                {
                    e.Handled = true;
                }
                else
                {
                    return;
                }
            }
            catch (Exception )
            {

                return;
            }
        }
        #endregion

        #region Text Leave
        /// <summary>
        /// On leave, turns empty text into "0" and normalizes the number through decimal.Parse; for
        /// example "007.50" becomes "7.50". Text that does not parse is replaced with "0".
        /// </summary>
        private void txtLeaveDecimal(object sender, EventArgs e)
        {
            try
            {
                (sender as TextBox).Text = (sender as TextBox).Text == "" ? "0" : (sender as TextBox).Text;
                (sender as TextBox).Text = $"{decimal.Parse((sender as TextBox).Text)}";
            }
            catch (Exception)
            {
                (sender as TextBox).Text = $"{Convert.ToDecimal("0")}";
                return;
            }
        }

        /// <summary>
        /// On leave, parses text that may contain currency symbols and group separators and
        /// rewrites it with the "N" format; for example "$1200" becomes "1,200.00" under a culture
        /// that uses commas for grouping. Text that does not parse becomes "0.00".
        /// </summary>
        private void TextBoxDecimalCurrency_Leave(object sender, EventArgs e)
        {
            try
            {
                (sender as TextBox).Text = (sender as TextBox).Text == "" ? "0" : (sender as TextBox).Text;
                (sender as TextBox).Text = $"{decimal.Parse((sender as TextBox).Text, NumberStyles.Currency):N}";

            }
            catch (Exception)
            {
                (sender as TextBox).Text = $"{Convert.ToDecimal("0"):N}";
                return;
            }
        }


        #endregion

        #region Text Percentage
        /// <summary>
        /// Caps integer input at 100; for example "150" becomes "100". Setting Text raises
        /// TextChanged again, but "100" is not above 100, so the second call changes nothing. Text
        /// that is not an integer is left as it is.
        /// </summary>
        private void Percentage_TextChanged(object sender, EventArgs e)
        {
            if (int.TryParse((sender as TextBox).Text, out var percentage) && percentage > 100)
            {
                (sender as TextBox).Text = "100";
            }
        }
        #endregion

        #region Text Number
        /// <summary>
        /// Keeps the box from being empty. Writing "0" raises TextChanged once more, and that call
        /// finds non-empty text and stops.
        /// </summary>
        private void number_TextChanged(object sender, EventArgs e)
        {
            if ((sender as TextBox).Text == "")
            {
                (sender as TextBox).Text = "0";
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Detaches itself first because Application.DoEvents processes pending messages, which
        /// could deliver another click and re-enter this handler. It shows the selected employee in
        /// the search box and resets the detail edits and the typed character count before
        /// reattaching.
        /// </summary>
        private void flxList_Click(object sender, EventArgs e)
        {
            flxList.Click -= flxList_Click;
            txtEmployeeSearch.Text = SelectedEmployee.ToString();
            DetailEditRecords = null;
            CharacterCount = 0;
            System.Threading.Thread.Sleep(10);
            Application.DoEvents();
            flxList.Click += flxList_Click;
        }

        /// <summary>
        /// The two toolbar filters exclude each other: checking one unchecks the other. The
        /// employee list is refilled in every case so it reflects the new filter state.
        /// </summary>
        private void tsShowCertOnly_Click(object sender, EventArgs e)
        {
            if (tsShowCertOnly.Checked)
            {
                tsNonCertOnly.Checked = false;
                FillEmployees();
                return;
            }

            FillEmployees();
        }

        private void tsNonCertOnly_Click(object sender, EventArgs e)
        {
            if (tsNonCertOnly.Checked)
            {
                tsShowCertOnly.Checked = false;
                FillEmployees();
                return;
            }

            FillEmployees();
        }
        #endregion

        #region Timers
        /// <summary>
        /// Keeps the detail view in step with the grid. When the grid's top selected row holds a
        /// different EmployeeKey from SelectedEmployee, the payroll lines are reloaded and the
        /// search box is refreshed. Parse errors and selection errors are swallowed.
        /// </summary>
        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            try
            {
                if (SelectedEmployee != null)
                {
                    if (flxEmployee.Selection.TopRow > 0)
                    {
                        if (SelectedEmployee.EmployeeKey != int.Parse(flxEmployee.Rows[flxEmployee.Selection.TopRow]["EmployeeKey"].ToString()))
                        {
                            SetEmployeePayrollLines(1);
                            txtEmployeeSearch.Text = SelectedEmployee.ToString();
                            txtEmployeeSearch.Focus();
                            // Selects everything after the characters the user has typed. For
                            // example, with CharacterCount 3 and text "Smith, J", ", J" after
                            // "Smi" is highlighted, so further typing replaces the completed part.
                            txtEmployeeSearch.Select(CharacterCount, txtEmployeeSearch.Text.Length - CharacterCount);
                        }
                    }
                }
            }
            catch (Exception)
            {
                return;
            }
        }
        #endregion

        #region ToolTips
        /// <summary>
        /// Shows a tooltip for long text in column 3 only. Existing tooltips are removed on every
        /// cell entry, so a tooltip from an earlier cell does not remain. Cells with text shorter
        /// than 34 characters get none. A cell value that is not a string fails the cast and only
        /// its message is written to the console.
        /// </summary>
        private void flxEmployee_MouseEnterCell(object sender, RowColEventArgs e)
        {
            try
            {
                c1SuperTooltip1.RemoveAll();
                if (e.Col == 3)
                {
                    if (e.Row >= flxEmployee.Rows.Fixed)
                    {
                        int row = e.Row;
                        int col = e.Col;

                        string cellValue = (string)flxEmployee.GetData(row, col);

                        if (cellValue == null || cellValue.Length < 34) { return; }

                        if (string.IsNullOrEmpty(cellValue))
                        {
                            return;
                        }

                        var toolTipMsg = AddToolTip(cellValue);

                        c1SuperTooltip1.SetToolTip(flxEmployee, toolTipMsg);
                    }
                    return;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return;
            }
        }
        #endregion
        #endregion

        #region New Encumbrance Window

        #region Members

        /// <summary>
        /// Cached lists of dimension values, one per dimension number 2 through 9. Each stays null
        /// until its fill method completes.
        /// </summary>
        private List<DimensionModel> LstDimension2 { get; set; }
        private List<DimensionModel> LstDimension3 { get; set; }
        private List<DimensionModel> LstDimension4 { get; set; }
        private List<DimensionModel> LstDimension5 { get; set; }
        private List<DimensionModel> LstDimension6 { get; set; }
        private List<DimensionModel> LstDimension7 { get; set; }
        private List<DimensionModel> LstDimension8 { get; set; }
        private List<DimensionModel> LstDimension9 { get; set; }
        #endregion

        #region Methods

        #region Private
        /// <summary>
        /// Starts all eight dimension loads without waiting for them. The method returns before any
        /// list is filled, so code that reads LstDimension2 to LstDimension9 right afterwards may
        /// still find null. The loads run concurrently and may finish in any order.
        /// </summary>
        private void FillDimensions()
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

        /// <summary>
        /// Loads dimension 2 on a pool thread. ToList runs inside Task.Run, so the enumeration also
        /// happens off the UI thread. The DimensionBLL is disposed only after the await completes.
        /// On failure only the message is logged and the list keeps its previous value. The methods
        /// for dimensions 3 to 9 below work the same way.
        /// </summary>
        private async void FillDimension2Async()
        {
            using (var bll = new DimensionBLL(Logger, DataAccess, FiscalYear))
            {
                try
                {
                    LstDimension2 = await Task.Run(() => bll.Fill(2, "").ToList());
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }
            }
        }

        /// <summary>
        /// Same pattern as dimension 2, filling LstDimension3 with its own DimensionBLL instance.
        /// </summary>
        private async void FillDimension3Async()
        {
            using (var bll = new DimensionBLL(Logger, DataAccess, FiscalYear))
            {
                try
                {
                    LstDimension3 = await Task.Run(() => bll.Fill(3, "").ToList());
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }
            }
        }

        /// <summary>
        /// Same pattern, filling LstDimension4. Each method creates its own DimensionBLL, so the
        /// concurrent loads do not share one instance.
        /// </summary>
        private async void FillDimension4Async()
        {
            using (var bll = new DimensionBLL(Logger, DataAccess, FiscalYear))
            {
                try
                {
                    LstDimension4 = await Task.Run(() => bll.Fill(4, "").ToList());
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }
            }
        }

        /// <summary>
        /// Same pattern, filling LstDimension5. Because the method is async void, failures can be
        /// seen only in the log.
        /// </summary>
        private async void FillDimension5Async()
        {
            using (var bll = new DimensionBLL(Logger, DataAccess, FiscalYear))
            {
                try
                {
                    LstDimension5 = await Task.Run(() => bll.Fill(5, "").ToList());
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }
            }
        }

        /// <summary>
        /// Same pattern, filling LstDimension6.
        /// </summary>
        private async void FillDimension6Async()
        {
            using (var bll = new DimensionBLL(Logger, DataAccess, FiscalYear))
            {
                try
                {
                    LstDimension6 = await Task.Run(() => bll.Fill(6, "").ToList());
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }
            }
        }

        /// <summary>
        /// Same pattern, filling LstDimension7.
        /// </summary>
        private async void FillDimension7Async()
        {
            using (var bll = new DimensionBLL(Logger, DataAccess, FiscalYear))
            {
                try
                {
                    LstDimension7 = await Task.Run(() => bll.Fill(7, "").ToList());
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }
            }
        }

        /// <summary>
        /// Same pattern, filling LstDimension8.
        /// </summary>
        private async void FillDimension8Async()
        {
            using (var bll = new DimensionBLL(Logger, DataAccess, FiscalYear))
            {
                try
                {
                    LstDimension8 = await Task.Run(() => bll.Fill(8, "").ToList());
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }
            }
        }

        /// <summary>
        /// Same pattern, filling LstDimension9, the last of the lists started by FillDimensions.
        /// </summary>
        private async void FillDimension9Async()
        {
            using (var bll = new DimensionBLL(Logger, DataAccess, FiscalYear))
            {
                try
                {
                    LstDimension9 = await Task.Run(() => bll.Fill(9, "").ToList());
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }
            }
        }
        #endregion
        #endregion
        #endregion
            
    }
}
