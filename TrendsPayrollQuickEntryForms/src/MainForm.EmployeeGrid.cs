/*
 * Lays out and drives the employee grid flxEmployees in one of two shapes, picked by SelectedType.
 * The amount shape has one editable Amount column (5); the "Hourly Entry" shape has four editable
 * columns (4–7) for hours and rates. Edits are cleaned up and reformatted in AfterEdit, and focus
 * then goes back to the input column through SelectInputCell. When the grid has more than two
 * rows, its last row is drawn as a totals row, and the non-hourly total is copied into
 * CurrentGridTotal. Row changes show or hide the PO-number controls, and the mass-change button
 * rewrites one value column across the visible data rows.
 */
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using Serilog;
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace TrendsPayrollQuickEntry.Forms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Amount layout: hides column 0 and every column past 5, captions columns 1–5, and leaves
        /// only column 5 editable, with column 1 stretching to fill.
        /// </summary>
        private void FormatGridEmployees()
        {
            try
            {
                // Captions go on in order from column 1, so "Employee" lands on column 1 and
                // "Amount" on column 5; reordering this list moves the captions.
                string columnList = "Employee|Code|Position|PO|Amount";

                int i = 1;
                // Clears star widths left by an earlier layout, such as the hourly one that stars
                // columns 4–7, so only the column set below stretches.
                foreach (Column column in flxEmployees.Cols)
                {
                    column.StarWidth = "";
                }

                flxEmployees.Cols[2].TextAlign = TextAlignEnum.CenterCenter;
                flxEmployees.Cols[4].TextAlign = TextAlignEnum.CenterCenter;

                flxEmployees.ExtendLastCol = true;

                foreach (Column item in flxEmployees.Cols)
                {
                    // Every column is made read-only here, and column 5 is reopened for editing
                    // afterwards, so that order must be kept.
                    if (item.Index > 5 || item.Index == 0)
                    {
                        flxEmployees.Cols[item.Index].Visible = false;
                    }

                    flxEmployees.Cols[item.Index].AllowEditing = false;
                }

                foreach (string columnName in columnList.Split('|'))
                {
                    flxEmployees.Cols[i].Caption = columnName;
                    i++;
                }

                // The search text is kept only when the grid has more than two rows; with two or
                // fewer rows the search box is cleared.
                txtEmployeeSearch.Text = flxEmployees.Rows.Count > 2 ? txtEmployeeSearch.Text : "";

                flxEmployees.AutoSizeCols(5);

                // Column 1 takes whatever width is left after auto-sizing, which only works
                // because all star widths were cleared above.
                flxEmployees.Cols[1].StarWidth = "1*";
                flxEmployees.Cols[5].AllowEditing = true;

                SetGridColors();

            }
            catch (Exception e)
            {
                Logger.Here().Error(e.Message);
                MessageBox.Show($"An issue occurred loading payroll quick entry info, please try again. Error Message: {e.Message}");
            }
        }


        /// <summary>
        /// Hourly layout: captions columns 1–7, hides column 0 and every column past 7, and opens
        /// columns 4–7 (Reg. Hours, OT. Hours, Reg. Rate, OT. Rate) for editing.
        /// </summary>
        private void FormatGridEmployeesHourly()
        {
            try
            {
                string columnList = "Employee|Position|PO|Reg. Hours|OT. Hours|Reg. Rate|OT. Rate";

                int i = 1;
                foreach (Column column in flxEmployees.Cols)
                {
                    column.StarWidth = "";
                }

                // Column 2 holds the position text and is left aligned, while columns 3–5 are
                // centred.
                flxEmployees.Cols[2].TextAlign = TextAlignEnum.LeftCenter;
                flxEmployees.Cols[3].TextAlign = TextAlignEnum.CenterCenter;
                flxEmployees.Cols[4].TextAlign = TextAlignEnum.CenterCenter;
                flxEmployees.Cols[5].TextAlign = TextAlignEnum.CenterCenter;
                
                flxEmployees.ExtendLastCol = true;

                foreach (Column item in flxEmployees.Cols)
                {
                    if (item.Index > 7 || item.Index == 0)
                    {
                        flxEmployees.Cols[item.Index].Visible = false;
                    }

                    flxEmployees.Cols[item.Index].AllowEditing = false;
                }

                foreach (string columnName in columnList.Split('|'))
                {
                    flxEmployees.Cols[i].Caption = columnName;
                    i++;
                }

                txtEmployeeSearch.Text = flxEmployees.Rows.Count > 2 ? txtEmployeeSearch.Text : "";

                flxEmployees.AutoSizeCols(5);

                // The four numeric input columns share the leftover width equally, and no other
                // column stretches.
                flxEmployees.Cols[4].StarWidth = "1*";
                flxEmployees.Cols[5].StarWidth = "1*";
                flxEmployees.Cols[6].StarWidth = "1*";
                flxEmployees.Cols[7].StarWidth = "1*";

                // These run after the loop that made every column read-only, so only these four
                // stay editable.
                flxEmployees.Cols[4].AllowEditing = true;
                flxEmployees.Cols[5].AllowEditing = true;
                flxEmployees.Cols[6].AllowEditing = true;
                flxEmployees.Cols[7].AllowEditing = true;


                SetGridColors();

            }
            catch (Exception e)
            {
                Logger.Here().Error(e.Message);
                MessageBox.Show($"An issue occurred loading payroll quick entry info, please try again. Error Message: {e.Message}");
            }
        }
        /// <summary>
        /// A double-click moves on through the Next button only when the payee grid has more than
        /// one row.
        /// </summary>
        private void flxPayees_DoubleClick(object sender, EventArgs e)
        {
            if (flxPayees.Rows.Count > 1)
            {
                btnNext.PerformClick();
            }
        }

        /// <summary>
        /// Cleans up an edited cell and reformats it. Hourly rows check all four inputs; other
        /// types check only column 5. Any error is reported, and the finally block always puts
        /// focus back on the input column.
        /// </summary>
        private void flxEmployees_AfterEdit(object sender, RowColEventArgs e)
        {
            try
            {
                if (SelectedType.QuickEntryFriendlyName.Contains("Hourly Entry"))
                {
                    // Resets a hours cell to zero when it is null, empty, not a decimal, or
                    // negative. Because || stops early, decimal.Parse only runs once
                    // ValidateDecimal has accepted the text.
                    if (flxEmployees[e.Row, 4] == null || flxEmployees[e.Row, 4].ToString() == "" || !ValidateDecimal(flxEmployees[e.Row, 4].ToString()) || decimal.Parse(flxEmployees[e.Row, 4].ToString()) < 0)
                    {
                        flxEmployees[e.Row, 4] = "0.0";
                    }

                    if (flxEmployees[e.Row, 5] == null || flxEmployees[e.Row, 5].ToString() == "" || !ValidateDecimal(flxEmployees[e.Row, 5].ToString()) || decimal.Parse(flxEmployees[e.Row, 5].ToString()) < 0)
                    {
                        flxEmployees[e.Row, 5] = "0.0";
                    }

                    if (flxEmployees[e.Row, 6] == null || flxEmployees[e.Row, 6].ToString() == "" || !ValidateDecimal(flxEmployees[e.Row, 6].ToString()) || decimal.Parse(flxEmployees[e.Row, 6].ToString()) < 0)
                    {
                        flxEmployees[e.Row, 6] = "0.00";
                    }

                    if (flxEmployees[e.Row, 7] == null || flxEmployees[e.Row, 7].ToString() == "" || !ValidateDecimal(flxEmployees[e.Row, 7].ToString()) || decimal.Parse(flxEmployees[e.Row, 7].ToString()) < 0)
                    {
                        flxEmployees[e.Row, 7] = "0.00";
                    }

                    // Hours get no group separator and rates do, so "-3" hours becomes "0.00" and
                    // a rate of "1234.5" becomes "1,234.50". decimal.Parse accepts that separator
                    // the next time the row is edited.
                    flxEmployees[e.Row, 4] = decimal.Parse(flxEmployees[e.Row, 4].ToString()).ToString("##0.00");
                    flxEmployees[e.Row, 5] = decimal.Parse(flxEmployees[e.Row, 5].ToString()).ToString("##0.00");
                    flxEmployees[e.Row, 6] = decimal.Parse(flxEmployees[e.Row, 6].ToString()).ToString("#,##0.00");
                    flxEmployees[e.Row, 7] = decimal.Parse(flxEmployees[e.Row, 7].ToString()).ToString("#,##0.00");

                }
                else
                {
                    // For FlexFringe types, a valid amount is passed with the row's
                    // prat_autoinc_key to FringeCheckPayrollQuickEntry. If the check fails, the
                    // cell goes back to the row's EMPY_Monthly_Amount_O value.
                    if(SelectedType.ValueType2 == "FlexFringe" && flxEmployees[e.Row, 5] != null && flxEmployees[e.Row, 5].ToString() != "" && ValidateDecimal(flxEmployees[e.Row, 5].ToString()))
                    {
                        using (var ba = new CYBELIO.Trends.Data.BLL.PayrollBLL(Logger, DataAccess))
                        {
                            var employee = flxEmployees.Rows[e.Row];
                            if (ba.FringeCheckPayrollQuickEntry(SelectedEmployee, SelectedYear, SelectedType, SelectedPayee, decimal.Parse(flxEmployees[e.Row, 5].ToString()), int.Parse(employee["prat_autoinc_key"].ToString() ) ))
                            {
                                //do nothing
                            }
                            else
                            {
                                flxEmployees[e.Row, 5] = decimal.Parse(employee["EMPY_Monthly_Amount_O"].ToString()).ToString("#,##0.00");
                            }
                        }
                    }

                    // && binds tighter than ||, so null, empty or invalid text is always reset. A
                    // negative amount is reset only when the type disallows negatives and the
                    // payee vendor is not "PCMP"; for example, -50 with negatives allowed stays as
                    // "-50.00".
                    if (flxEmployees[e.Row, 5] == null || flxEmployees[e.Row, 5].ToString() == "" || !ValidateDecimal(flxEmployees[e.Row, 5].ToString()) || decimal.Parse(flxEmployees[e.Row, 5].ToString()) < 0 && !SelectedType.NegativeValueAllowed && SelectedPayee.VendorName != "PCMP")
                    {
                        flxEmployees[e.Row, 5] = "0.00";
                    }

                    flxEmployees[e.Row, 5] = decimal.Parse(flxEmployees[e.Row, 5].ToString()).ToString("#,##0.00");
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show($"An issue occurred saving quick entry information, please try again. Error Message: {ex.Message}");
            }
            finally
            {
                // Runs even after an error, so the cursor always returns to the editable column of
                // the current row.
                SelectInputCell();
            }
        }

        /// <summary>
        /// Moves the selection to the input column of the current top row: column 4 for hourly
        /// types and column 5 otherwise. It does nothing when TopRow is 0 or less, and it ignores
        /// any errors.
        /// </summary>
        private void SelectInputCell()
        {
            try
            {
                if (flxEmployees.Selection.TopRow > 0)
                {
                    if (SelectedType.QuickEntryFriendlyName.Contains("Hourly Entry"))
                    {
                        flxEmployees.Select(flxEmployees.Selection.TopRow, 4);
                    }
                    else
                    {
                        flxEmployees.Select(flxEmployees.Selection.TopRow, 5);
                    }
                }
            }
            catch (Exception)
            {
                //do nothing
            }
        }

        /// <summary>
        /// Treats the last row as a totals row unless the grid has exactly two rows. For non-hourly
        /// types, column 5 is drawn bold and right aligned as "Total: n" with group separators, and
        /// the same text is stored in CurrentGridTotal.
        /// </summary>
        private void flxEmployees_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            // This test compares the type name exactly with "Hourly Entry", while the branch below
            // uses Contains.
            if (e.Col == 5 && e.Row == flxEmployees.Rows.Count - 1 && flxEmployees.Rows.Count != 2 && SelectedType.QuickEntryFriendlyName != "Hourly Entry")
            {
                e.Style.Font = new Font(e.Style.Font, FontStyle.Bold);

                try
                {
                    double total = Convert.ToDouble(e.Text);
                    e.Style.TextAlign = TextAlignEnum.RightCenter;
                    e.Text = "Total: " + String.Format("{0:#,##0.00}", total);
                    CurrentGridTotal = "Total: " + String.Format("{0:#,##0.00}", total);
                }
                catch (Exception)
                {
                    e.Text = "Total: 0.00";
                    CurrentGridTotal = "Total: 0.00";
                }
            }
            else if (e.Col == 5 || e.Col == 4)
            {
                // For hourly types, the two hours columns (4 and 5) show their totals with one
                // decimal and no group separator; for example, 1234.5 is drawn as "Total: 1234.5".
                if (e.Row == flxEmployees.Rows.Count - 1 && flxEmployees.Rows.Count != 2 && this.SelectedType.QuickEntryFriendlyName.Contains("Hourly Entry"))
                {
                    e.Style.Font = new Font(e.Style.Font, FontStyle.Bold);

                    try
                    {
                        double total = Convert.ToDouble(e.Text);
                        e.Style.TextAlign = TextAlignEnum.RightCenter;
                        e.Text = "Total: " + String.Format("{0:##0.0}", total);
                    }
                    catch (Exception)
                    {
                        e.Text = "Total: 0";
                    }
                }
                else
                {
                    // Every other cell of the totals row is blanked, so only the total columns
                    // show text there.
                    if (e.Row == flxEmployees.Rows.Count - 1 && flxEmployees.Rows.Count != 2)
                        e.Text = "";
                }
            }
            else
            {
                if (e.Row == flxEmployees.Rows.Count - 1 && flxEmployees.Rows.Count != 2)
                    e.Text = "";
            }
        }

        /// <summary>
        /// Any click on the grid sets the form's CharacterCount back to zero.
        /// </summary>
        private void flxEmployees_Click(object sender, EventArgs e)
        {
            CharacterCount = 0;
        }

        /// <summary>
        /// Shows a tooltip built by AddToolTip over column 2 data rows. Earlier tooltips are
        /// removed first so they don't stay on another cell.
        /// </summary>
        private void flxEmployees_MouseEnterCell(object sender, RowColEventArgs e)
        {
            try
            {
                c1SuperTooltip1.RemoveAll();
                if (e.Col == 2 && e.Row >= flxEmployees.Rows.Fixed)
                {
                    String toolTip;
                    int row = e.Row, col = e.Col;

                    var account = (string) flxEmployees.GetData(row, col);

                    // Hourly grids take the account text from the row's "Account" column instead
                    // of the cell under the mouse.
                    if (this.SelectedType.QuickEntryFriendlyName.Contains("Hourly Entry") && this.flxEmployees.Rows[row]["Account"] != null)
                    {
                        account = this.flxEmployees.Rows[row]["Account"].ToString();
                    }

                    // Accounts that are missing or shorter than 34 characters get no tooltip.
                    if (account == null || account.Length < 34 || String.IsNullOrEmpty(account))
                    {
                        return;
                    }

                    toolTip = AddToolTip(account);
                    c1SuperTooltip1.SetToolTip(flxEmployees, toolTip);

                }
            }
            catch (Exception)
            {
                //do nothing;
            }
        }

        /// <summary>
        /// Row colours are applied again through SetGridColors after every sort.
        /// </summary>
        private void flxEmployees_AfterSort(object sender, SortColEventArgs e)
        {
            SetGridColors();
        }

        /// <summary>
        /// Updates the search box and the PO-number controls for the newly selected row. The
        /// handler detaches itself while it runs, because changing the selection here and in
        /// SelectInputCell would raise it again; the finally block reattaches it even after the
        /// early return.
        /// </summary>
        private void flxEmployees_RowColChange(object sender, EventArgs e)
        {
            try
            {
                flxEmployees.RowColChange -= flxEmployees_RowColChange;
                if (SelectedEmployee == null) return;

                int row = flxEmployees.Selection.TopRow;
                var columns = flxEmployees.Rows[row];

                if (row > -1 && columns["PRAT_encnum"] != null)
                {
                    // An empty search box gets the selected employee's text. A digits-only search
                    // such as "12345" is replaced with the row's PRAT_encnum, and any other text
                    // with the employee again.
                    if (txtEmployeeSearch.Text == "")
                    {
                        txtEmployeeSearch.Text = SelectedEmployee.ToString();
                    }
                    else
                    {
                        txtEmployeeSearch.Text = Regex.IsMatch(txtEmployeeSearch.Text, @"^\d+$")
                            ? columns["PRAT_encnum"].ToString()
                            : SelectedEmployee.ToString();
                    }

                    // Monthly Salary and hourly rows whose PRAT_encnum is "0" show the PO picker,
                    // label and save button. The blanket checkbox shows only for "H" rows and
                    // always starts unchecked.
                    if (SelectedType.QuickEntryFriendlyName == "Monthly Salary" || SelectedType.QuickEntryFriendlyName.Contains("Hourly Entry"))
                    {
                        var i = flxEmployees.Rows[row];
                        if (i["PRAT_encnum"].ToString() == "0")
                        {
                            cboAvailPONums.Visible = true;
                            chkBlanket.Visible = i["ContractOrHourly"].ToString() == "H" ? true : false;
                            btnSaveEncnum.Visible = true;
                            chkBlanket.Checked = false;
                            lblEncNumber.Visible = true;

                            // The available numbers are loaded with the row's dmv2_number, a flag
                            // that is true when PRAT_TYPE is "B", and a flag that is true unless
                            // ContractOrHourly is "C".
                            loadAvailableEncumbranceNumbers(SelectedYear.PayrollYear, SelectedEmployee.EmployeeKey, SelectedGroup.PayrollKey, int.Parse(i["dmv2_number"].ToString()), i["PRAT_TYPE"].ToString() == "B" ? true : false, SelectedGroup.PayrollKey, i["ContractOrHourly"].ToString() == "C" ? false : true);

                            // Returning here skips the block below that hides the controls; the
                            // finally block still runs.
                            return;
                        }
                    }

                    // Every other row hides the PO controls and unchecks the blanket box.
                    lblEncNumber.Visible = false;
                    cboAvailPONums.Visible = false;
                    chkBlanket.Visible = false;
                    btnSaveEncnum.Visible = false;
                    chkBlanket.Checked = false;
                }
            }
            catch(Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
            finally
            {
                flxEmployees.RowColChange += flxEmployees_RowColChange;
                SelectInputCell();
                // Processes pending window messages before the handler finishes.
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Applies one value to many rows in one of two modes. "Change to" writes the value into
        /// every eligible row. "Value to value" replaces only cells whose current value equals
        /// From.
        /// </summary>
        private void btnMassChangeExecute_Click(object sender, EventArgs e)
        {

            try
            {
                if (rbChangeTo.Checked)
                {
                    // A negative target value is rejected, and nothing is changed.
                    if (decimal.Parse(txtAllChange.Text) < 0)
                    {
                        MessageBox.Show("An error occurred saving this mass change, please double check your values and try again.", "Payroll Quick Entry Mass Changes");
                        return;
                    }

                    // The bound Rows.Count - 1 already leaves out the last (totals) row. The index
                    // test also skips row 0, and hidden rows are passed over as well.
                    for (int x = 0; x < flxEmployees.Rows.Count - 1; x++)
                    {
                        if (flxEmployees.Rows[x].Index != 0 && flxEmployees.Rows[x].Index != flxEmployees.Rows.Count - 1 && flxEmployees.Rows[x].Visible)
                        {
                            // When a filter box is checked, a row is skipped unless its jobCode or
                            // objectCode matches the combo text. With both boxes checked, both
                            // codes must match.
                            if (!((chkChangeJob.Checked && (flxEmployees.Rows[x]["jobCode"]).ToString() != cboJobCode.Text) || (chkChangeObject.Checked && (flxEmployees.Rows[x]["objectCode"]).ToString() != cboObjectCode.Text)))
                            {
                                // Chooses the target column. Monthly Salary, AddTax and Adjust
                                // types write empy_amount; hourly types write the column chosen in
                                // cboHourlyField; all other types write EMPY_monthly_amount.
                                if (SelectedType.QuickEntryFriendlyName == "Monthly Salary" || SelectedType.ValueType2 == "AddTax" || SelectedType.ValueType == "Adjust")
                                {
                                    flxEmployees.Rows[x]["empy_amount"] = decimal.Parse(this.txtAllChange.Text).ToString();
                                }
                                else
                                {
                                    if (SelectedType.QuickEntryFriendlyName.Contains("Hourly Entry"))
                                    {
                                        // Indexes 0–3 map to columns 4–7, following the hourly
                                        // captions: Reg. Hours, OT. Hours, Reg. Rate, OT. Rate.
                                        // Any other index changes nothing.
                                        switch (this.cboHourlyField.SelectedIndex)
                                        {
                                            case 0:
                                                this.flxEmployees.Rows[x][4] = decimal.Parse(txtAllChange.Text).ToString();
                                                break;
                                            case 1:
                                                this.flxEmployees.Rows[x][5] = decimal.Parse(txtAllChange.Text).ToString();
                                                break;
                                            case 2:
                                                this.flxEmployees.Rows[x][6] = decimal.Parse(txtAllChange.Text).ToString();
                                                break;
                                            case 3:
                                                this.flxEmployees.Rows[x][7] = decimal.Parse(txtAllChange.Text).ToString();
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        flxEmployees.Rows[x]["EMPY_monthly_amount"] = decimal.Parse(this.txtAllChange.Text).ToString();
                                    }
                                }
                            }
                        }
                    }
                }
                else if (rbValToVal.Checked)
                {
                    // A From value equal to the To value is rejected, and nothing is changed.
                    if (decimal.Parse(txtFrom.Text) == decimal.Parse(txtTo.Text))
                    {
                        MessageBox.Show("An error occurred saving this mass change, please double check your values and try again.", "Payroll Quick Entry Mass Changes");
                        return;
                    }

                    for (int x = 0; x < flxEmployees.Rows.Count - 1; x++)
                    {
                        if (flxEmployees.Rows[x].Index != 0 && flxEmployees.Rows[x].Index != flxEmployees.Rows.Count - 1 && flxEmployees.Rows[x].Visible)
                        {
                            if (!((chkChangeJob.Checked && flxEmployees.Rows[x]["jobCode"].ToString() != cboJobCode.Text) || (chkChangeObject.Checked && flxEmployees.Rows[x]["objectCode"].ToString() != cboObjectCode.Text)))
                            {
                                if (SelectedType.QuickEntryFriendlyName == "Monthly Salary" || SelectedType.ValueType2 == "AddTax" || SelectedType.ValueType == "Adjust")
                                {
                                    // The comparison is numeric, so a cell showing "1,000.00"
                                    // matches a From of "1000".
                                    if (decimal.Parse(flxEmployees.Rows[x]["empy_amount"].ToString()) == decimal.Parse(this.txtFrom.Text))
                                    {
                                        flxEmployees.Rows[x]["empy_amount"] = decimal.Parse(this.txtTo.Text).ToString();
                                    }
                                }
                                else
                                {
                                    if (SelectedType.QuickEntryFriendlyName.Contains("Hourly Entry"))
                                    {
                                        switch (this.cboHourlyField.SelectedIndex)
                                        {
                                            case 0:
                                                if (decimal.Parse(this.flxEmployees.Rows[x][4].ToString()) == decimal.Parse(this.txtFrom.Text))
                                                {
                                                    this.flxEmployees.Rows[x][4] = decimal.Parse(this.txtTo.Text).ToString();
                                                }
                                                break;
                                            case 1:
                                                if (decimal.Parse(this.flxEmployees.Rows[x][5].ToString()) == decimal.Parse(this.txtFrom.Text))
                                                {
                                                    this.flxEmployees.Rows[x][5] = decimal.Parse(this.txtTo.Text).ToString();
                                                }
                                                break;
                                            case 2:
                                                if (decimal.Parse(this.flxEmployees.Rows[x][6].ToString()) == decimal.Parse(this.txtFrom.Text))
                                                {
                                                    this.flxEmployees.Rows[x][6] = decimal.Parse(this.txtTo.Text).ToString();
                                                }
                                                break;
                                            case 3:
                                                if (decimal.Parse(this.flxEmployees.Rows[x][7].ToString()) == decimal.Parse(this.txtFrom.Text))
                                                {
                                                    this.flxEmployees.Rows[x][7] = decimal.Parse(this.txtTo.Text).ToString();
                                                }
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    else if (decimal.Parse(flxEmployees.Rows[x]["EMPY_monthly_amount"].ToString()) == decimal.Parse(this.txtFrom.Text))
                                    {
                                        flxEmployees.Rows[x]["EMPY_monthly_amount"] = decimal.Parse(this.txtTo.Text).ToString();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any text that cannot be parsed, including an empty box, ends up here. Rows
                // already rewritten before the failure keep their new values.
                Console.WriteLine(ex.Message);
                MessageBox.Show("An error occurred saving this mass change, please double check your values and try again.", "Payroll Quick Entry Mass Changes");
                return;
            }


        }
    }
}
