/*
 * Loads and formats the payroll quick-entry grids, colors pay-line cells by encumbrance state,
 * detects unsaved edits, deletes pay lines and fills the purchase-order or blanket choices for a
 * line. LoadGrid binds the payee grid and then formats it. FillEmployees clears and rebinds
 * flxEmployees from PayrollBLL using the form's current selections and filter menus, then passes
 * the grid to the hourly or the standard formatter. Nearly every method shares flxEmployees and
 * SelectedType, and each loop over its rows skips row 0 and the last row, so only the rows between
 * them count as pay lines. Deleting a line and clearing every filter menu item both end in
 * FillEmployees, which rebuilds the grid from the database.
 */
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Enums;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Winforms;
using C1.Win.C1FlexGrid;
using C1.Win.C1SuperTooltip;
using C1.Win.C1Themes;
using TrendsEmployeeInformation.Forms;
using TrendsPayrollAuthorization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlTypes;

namespace TrendsPayrollQuickEntry.Forms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Colors one cell per pay line: column 3 for types whose name contains "Hourly Entry",
        /// otherwise column 4. A line with prat_encnum "0" is always salmon on black. For a
        /// non-zero encumbrance on an hourly or "Monthly Salary" type, DetailEditHighlight "1"
        /// gives yellow bold text and any other value restores the normal style. Each row has its
        /// own try, so one failing row is logged and the rest are still colored.
        /// </summary>
        private void SetGridColors()
        {
            foreach (Row row in flxEmployees.Rows)
            {
                // Row 0 and the last row are not pay lines, so they are left uncolored.
                if (row.Index >= 1 && row.Index != flxEmployees.Rows.Count - 1)
                {
                    try
                    {
                        if (SelectedType.QuickEntryFriendlyName.Contains("Hourly Entry") || SelectedType.QuickEntryFriendlyName == "Monthly Salary")
                        {
                            // The highlight flag only changes the non-zero encumbrance case,
                            // because a zero encumbrance is salmon in both branches below.
                            if (row["DetailEditHighlight"].ToString() == "1")
                            {
                                if (row["prat_encnum"].ToString() == "0")
                                {
                                    flxEmployees.GetCellRange(row.Index, SelectedType.QuickEntryFriendlyName.Contains("Hourly Entry") ? 3 : 4).StyleNew.BackColor = Color.Salmon;
                                    flxEmployees.GetCellRange(row.Index, SelectedType.QuickEntryFriendlyName.Contains("Hourly Entry") ? 3 : 4).StyleNew.ForeColor = Color.Black;
                                }
                                else
                                {
                                    flxEmployees.GetCellRange(row.Index, SelectedType.QuickEntryFriendlyName.Contains("Hourly Entry") ? 3 : 4).StyleNew.BackColor = Color.Yellow;
                                    flxEmployees.GetCellRange(row.Index, SelectedType.QuickEntryFriendlyName.Contains("Hourly Entry") ? 3 : 4).StyleNew.ForeColor = Color.Black;
                                    // The bold font is a new Font built on the grid's normal font,
                                    // so later branches must write the normal font back explicitly
                                    // to undo it.
                                    flxEmployees.GetCellRange(row.Index, SelectedType.QuickEntryFriendlyName.Contains("Hourly Entry") ? 3 : 4).StyleNew.Font = new Font(flxEmployees.Styles.Normal.Font, FontStyle.Bold);
                                }
                            }
                            else
                            {
                                if (row["prat_encnum"].ToString() == "0")
                                {
                                    flxEmployees.GetCellRange(row.Index, SelectedType.QuickEntryFriendlyName.Contains("Hourly Entry") ? 3 : 4).StyleNew.BackColor = Color.Salmon;
                                    flxEmployees.GetCellRange(row.Index, SelectedType.QuickEntryFriendlyName.Contains("Hourly Entry") ? 3 : 4).StyleNew.ForeColor = Color.Black;
                                }
                                else
                                {
                                    // Cell styles set through StyleNew stay on the cell between
                                    // calls, so the normal back color, fore color and font are
                                    // written back to clear a yellow highlight left from an
                                    // earlier pass.
                                    flxEmployees.GetCellRange(row.Index, SelectedType.QuickEntryFriendlyName.Contains("Hourly Entry") ? 3 : 4).StyleNew.BackColor = flxEmployees.Styles.Normal.BackColor;
                                    flxEmployees.GetCellRange(row.Index, SelectedType.QuickEntryFriendlyName.Contains("Hourly Entry") ? 3 : 4).StyleNew.ForeColor = flxEmployees.Styles.Normal.ForeColor;
                                    flxEmployees.GetCellRange(row.Index, SelectedType.QuickEntryFriendlyName.Contains("Hourly Entry") ? 3 : 4).StyleNew.Font = flxEmployees.Styles.Normal.Font;
                                }
                            }
                        }
                        else
                        {
                            // In this branch the type name does not contain "Hourly Entry", so the
                            // column chosen below is always 4.
                            if (row["prat_encnum"].ToString() == "0")
                            {
                                flxEmployees.GetCellRange(row.Index, SelectedType.QuickEntryFriendlyName.Contains("Hourly Entry") ? 3 : 4).StyleNew.BackColor = Color.Salmon;
                                flxEmployees.GetCellRange(row.Index, SelectedType.QuickEntryFriendlyName.Contains("Hourly Entry") ? 3 : 4).StyleNew.ForeColor = Color.Black;
                            }
                            else
                            {
                                // Only the colors are restored here, not the font.
                                flxEmployees.GetCellRange(row.Index, SelectedType.QuickEntryFriendlyName.Contains("Hourly Entry") ? 3 : 4).StyleNew.BackColor = flxEmployees.Styles.Normal.BackColor;
                                flxEmployees.GetCellRange(row.Index, SelectedType.QuickEntryFriendlyName.Contains("Hourly Entry") ? 3 : 4).StyleNew.ForeColor = flxEmployees.Styles.Normal.ForeColor;
                            }
                        }
                    }
                    catch (Exception ex) { Logger.Here().Error(ex.Message); }
                }
            }
        }
        /// <summary>
        /// Returns true when the text parses as a decimal and its rounded integer part has at most
        /// 13 characters. For example, "1234567890123.4" rounds to 1234567890123, which has 13
        /// characters, so it is accepted, while "12345678901234" has 14 and is rejected. A minus
        /// sign counts toward the 13. Null, empty or non-numeric text and values outside the
        /// decimal range all throw during parsing, and the catch turns that into false.
        /// </summary>
        private bool ValidateDecimal(string value)
        {
            try
            {
                decimal convertedValue = decimal.Parse(value);
                // Math.Round on a decimal rounds halves to the nearest even number, so 2.5 becomes
                // 2 and 3.5 becomes 4 before the length is checked.
                if (Math.Round(decimal.Parse(value)).ToString().Length > 13)
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Selects columns 0 through 5 of one row. Nothing is selected unless the grid has more
        /// than three rows and Index is positive, so a value of 0 (the header) leaves the selection
        /// alone. Any exception from the grid is ignored, so a bad index simply selects nothing.
        /// </summary>
        private void SetPayrollLineGridSelection(int Index)
        {
            try
            {
                if (flxEmployees.Rows.Count > 3 && Index != 0 && Index > 0)
                {
                    CellRange selectRow = new CellRange();
                    selectRow.r1 = Index;
                    selectRow.r2 = Index;
                    selectRow.c1 = 0;
                    selectRow.c2 = 5;
                    flxEmployees.Select(selectRow);
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// If the user has unchecked all three certification filter items, reloads the employees
        /// and checks the show-all item, so one certification choice is always shown as active.
        /// </summary>
        private void CheckAllUncheckedCertLevel()
        {
            if (!showAllCertTypesmenuItem.Checked && !showCertifiedOnlyMenuItem.Checked && !ShowAllNonCertMenuItem.Checked)
            {
                FillEmployees();
                showAllCertTypesmenuItem.Checked = true;
            }
        }
        /// <summary>
        /// Works like the certification check for the archive filter, except that the
        /// show-unarchived item is checked first and the grid is reloaded afterwards.
        /// </summary>
        private void CheckAllUncheckedArchive()
        {
            if (!showAllUnarchivedEmployeesToolStripMenuItem.Checked && !showArchivedEmployeesOnlyToolStripMenuItem.Checked && !showAllEmployeesToolStripMenuItem.Checked)
            {
                showAllUnarchivedEmployeesToolStripMenuItem.Checked = true;
                FillEmployees();
            }
        }
        /// <summary>
        /// Deletes the pay line at the top of the grid selection for SelectedEmployee. PayrollBLL
        /// first returns a blocking message, and a non-empty message is shown and stops the delete.
        /// Otherwise the user confirms with Yes or No, and the line is deleted by its
        /// Prat_autoinc_key. A non-empty result from the delete is shown as an error. On success
        /// the grid is reloaded and the row above is selected. btnRemove is disabled for the whole
        /// operation and re-enabled in finally, even after the early returns.
        /// </summary>
        private void DeleteSalaryOrHourlyPayrollLine()
        {
            PayrollEmployeeModel employee = SelectedEmployee;
            // The row index is captured before FillEmployees rebinds the grid, so the neighbouring
            // line can be selected after the reload.
            int selectedIndex = flxEmployees.Selection.TopRow;
            string result = "";

            try
            {
                btnRemove.Enabled = false;
                if (selectedIndex > -1)
                {
                    using (PayrollBLL pay = new PayrollBLL(Logger, DataAccess))
                    {
                        Row selectedRow = flxEmployees.Rows[selectedIndex];
                        // The key is parsed from the row's text. A cell that is not an integer
                        // throws, and the catch below logs the error and shows it to the user.
                        if (pay.DeletePayrollLineMessage(int.Parse(selectedRow["Prat_autoinc_key"].ToString()), employee.EmployeeKey) != "")
                        {
                            MessageBox.Show(pay.DeletePayrollLineMessage(int.Parse(selectedRow["Prat_autoinc_key"].ToString()), employee.EmployeeKey), "Cannot Delete Pay Line");
                            return;
                        }
                        DialogResult = MessageBox.Show(String.Format("Are you sure you want to delete this line for {0}?", employee), "Delete Pay Line", MessageBoxButtons.YesNo);
                        if (DialogResult == DialogResult.No)
                        {
                            return;
                        }
                        result = pay.DeletePayrollLine(int.Parse(selectedRow["Prat_autoinc_key"].ToString()), employee.EmployeeKey);
                    }
                    if (result != "")
                    {
                        MessageBox.Show(result);
                    }
                    else
                    {
                        FillEmployees();
                        // After deleting the line in row 5, row 4 is selected. Deleting the first
                        // pay line passes 0, which SetPayrollLineGridSelection ignores.
                        SetPayrollLineGridSelection(selectedIndex - 1);
                    }
                }
            }
            catch (Exception EX)
            {
                Logger.Here().Error(EX.Message);
                MessageBox.Show("An issue occurred deleting selected line, please try again. Error Message: " + EX.Message);
            }
            finally
            {
                btnRemove.Enabled = true;
            }

        }
        /// <summary>
        /// Builds the HTML for a tooltip from a dash-separated account code. The first segment only
        /// triggers a fiscal-year paragraph taken from cboFY. Segments 2 to 9 are looked up in
        /// LstDimension2 to LstDimension9 in turn, and any segment after the ninth is ignored. For
        /// "A-10-200", the tooltip shows the fiscal year, then the first LstDimension2 entry whose
        /// Number contains "10", then the first LstDimension3 entry whose Number contains "200".
        /// </summary>
        private string AddToolTip(string code)
        {
            List<DimensionModel> Dimensions = new List<DimensionModel>();
            string tooltipDescription = "<div style='font-family:Arial, sans-serif; font-size:12px;'>";
            int i = 1;

            try
            {
                string[] parts = code.Split('-');
                foreach (var part in parts)
                {
                    // i counts segments from 1, so the switch case matches the segment's position
                    // in the code.
                    switch (i)
                    {
                        case 1:
                            tooltipDescription += "<p><strong>Fiscal Year:</strong> " + cboFY.Text + "</p>";
                            break;
                        case 2:
                            // Matching uses Contains, so "10" also matches a Number such as "110",
                            // and GenerateDimensionHtml shows whichever match comes first in the
                            // list.
                            Dimensions = LstDimension2.Where(s => s.Number.Contains(part)).ToList();
                            tooltipDescription += GenerateDimensionHtml(Dimensions);
                            break;
                        case 3:
                            Dimensions = LstDimension3.Where(s => s.Number.Contains(part)).ToList();
                            tooltipDescription += GenerateDimensionHtml(Dimensions);
                            break;
                        case 4:
                            Dimensions = LstDimension4.Where(s => s.Number.Contains(part)).ToList();
                            tooltipDescription += GenerateDimensionHtml(Dimensions);
                            break;
                        case 5:
                            Dimensions = LstDimension5.Where(s => s.Number.Contains(part)).ToList();
                            tooltipDescription += GenerateDimensionHtml(Dimensions);
                            break;
                        case 6:
                            Dimensions = LstDimension6.Where(s => s.Number.Contains(part)).ToList();
                            tooltipDescription += GenerateDimensionHtml(Dimensions);
                            break;
                        case 7:
                            Dimensions = LstDimension7.Where(s => s.Number.Contains(part)).ToList();
                            tooltipDescription += GenerateDimensionHtml(Dimensions);
                            break;
                        case 8:
                            Dimensions = LstDimension8.Where(s => s.Number.Contains(part)).ToList();
                            tooltipDescription += GenerateDimensionHtml(Dimensions);
                            break;
                        case 9:
                            Dimensions = LstDimension9.Where(s => s.Number.Contains(part)).ToList();
                            tooltipDescription += GenerateDimensionHtml(Dimensions);
                            break;
                    }
                    i++;
                }
            }
            catch (Exception ex)
            {
                // Any exception replaces all the HTML built so far with a single red error
                // paragraph.
                tooltipDescription = "<p style='color:red;'>Error generating tooltip description.</p>";
            }

            tooltipDescription += "</div>";
            return tooltipDescription;
        }
        /// <summary>
        /// Returns a gray "No data available" paragraph for a null or empty list. Otherwise it
        /// renders only the first entry as "[name-type] description". The second null check covers
        /// a list whose first element is null.
        /// </summary>
        private string GenerateDimensionHtml(List<DimensionModel> didacts)
        {
            if (didacts == null || didacts.Count == 0)
            {
                return "<p style='color:gray;'>No data available</p>";
            }

            var dimension = didacts.FirstOrDefault();
            if (dimension == null) return "<p style='color:gray;'>No data available</p>";

            return $"<p><strong>[{dimension.FriendlyDimmensionName}-{dimension.Type}]</strong> {dimension.Description}</p>";
        }
        /// <summary>
        /// Fills cboAvailPONums with the encumbrances that can be used for a pay line. Without a
        /// blanket, hourly lines request purchase orders with arguments 0 and "H", and contract
        /// lines request them with 1 and "C". Purchase orders already used by lines of the other
        /// pay type are then hidden through the MakeInvisible column. The blanket checkbox is shown
        /// only for hourly lines. With a blanket, the list comes from GetAvailablePayrollBlankets,
        /// which takes PRGroup rather than PayrollGroup, and uses a wider drop-down that shows
        /// "POandVend". Any exception is only logged.
        /// </summary>
        private void loadAvailableEncumbranceNumbers(int Year, int EmployeeKey, int PayrollGroup, int Fund, bool Blanket, int PRGroup, bool Hourly)
        {
            try
            {
                // The narrow width suits the plain PO display. The blanket path widens it to 325
                // to fit the vendor text as well.
                cboAvailPONums.DropDownWidth = 82;
                using (PayrollBLL pay = new PayrollBLL(Logger, DataAccess))
                {
                    if (!Blanket && !chkBlanket.Checked)
                    {
                        if (Hourly)
                        {
                            DataTable Podt = pay.GetNextAvailablePayrollPurchaseOrders(Year, EmployeeKey, PayrollGroup, Fund, 0, "H");
                            // In this branch Hourly is true, so "H" is passed, and encumbrances
                            // used by lines of any other type are marked.
                            SearchEmployeeLinesAndRemoveUsedPOsFromRecordset(ref Podt, Hourly == false ? "C" : "H");
                            // Marked rows are hidden through the default view's filter rather than
                            // deleted, and a combo box bound to a DataTable lists the rows of that
                            // view.
                            Podt.DefaultView.RowFilter = "MakeInvisible <> 1";
                            cboAvailPONums.DataSource = Podt;
                            cboAvailPONums.DisplayMember = "PO";
                            cboAvailPONums.ValueMember = "vendAndAccount";
                            chkBlanket.Visible = true;
                        }
                        else
                        {
                            DataTable Podt = pay.GetNextAvailablePayrollPurchaseOrders(Year, EmployeeKey, PayrollGroup, Fund, 1, "C");
                            SearchEmployeeLinesAndRemoveUsedPOsFromRecordset(ref Podt, Hourly == false ? "C" : "H");
                            Podt.DefaultView.RowFilter = "MakeInvisible <> 1";
                            cboAvailPONums.DataSource = Podt;
                            cboAvailPONums.DisplayMember = "PO";
                            cboAvailPONums.ValueMember = "vendAndAccount";
                            chkBlanket.Visible = false;
                        }
                    }
                    else
                    {
                        DataTable Podt = pay.GetAvailablePayrollBlankets(Year, EmployeeKey, Fund, PRGroup);

                        // When no blanket is available, the user is told how to add one and the
                        // blanket checkbox is cleared.
                        if (Podt.Rows.Count == 0)
                        {
                            MessageBox.Show("No blankets available to add to this employee in this payroll group and fund, you can add blankets by hitting the encumbrance menu option. \r\n \r\n Tip: Blankets this employee is already assigned to in this payroll group will not show in this list.", "Payroll");
                            chkBlanket.Checked = false;
                            pay.GetNextAvailablePayrollPurchaseOrders(Year, EmployeeKey, PayrollGroup, Fund, 0, "H");
                            SearchEmployeeLinesAndRemoveUsedPOsFromRecordset(ref Podt, Hourly == false ? "C" : "H");
                            Podt.DefaultView.RowFilter = "MakeInvisible <> 1";
                            cboAvailPONums.DataSource = Podt;
                            cboAvailPONums.DisplayMember = "PO";
                            cboAvailPONums.ValueMember = "vendAndAccount";
                            chkBlanket.Visible = true;
                        }

                        cboAvailPONums.DropDownWidth = 325;
                        cboAvailPONums.DataSource = Podt;
                        cboAvailPONums.DisplayMember = "POandVend";
                        cboAvailPONums.ValueMember = "vendAndAccount";
                        // The first blanket in the list is selected by default.
                        cboAvailPONums.SelectedIndex = 0;
                        chkBlanket.Visible = true;
                        // Lets pending window messages run so the combo box redraws with its new
                        // list before the handler returns.
                        Application.DoEvents();
                    }
                }


            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }

        }
        /// <summary>
        /// Marks purchase orders that other pay lines already use. First it collects each distinct
        /// non-zero prat_encnum from the pay-line rows whose ContractOrHourly differs from Type.
        /// Then it sets MakeInvisible to 1 on every purchase-order row with a matching prat_encnum.
        /// For example, with Type "H" and a contract line using encumbrance 5012, the
        /// purchase-order row 5012 is marked. Lines of the same type are not collected. Rows are
        /// only marked, so the caller must filter on MakeInvisible. An exception partway through is
        /// ignored, which leaves the rows marked so far.
        /// </summary>
        void SearchEmployeeLinesAndRemoveUsedPOsFromRecordset(ref DataTable PurchaseOrders, string Type)
        {
            List<string> encnums = new List<string>();
            try
            {
                foreach (Row row in flxEmployees.Rows)
                {
                    if (row.Index != 0 && row.Index != flxEmployees.Rows.Count - 1
                        && row["ContractOrHourly"].ToString() != Type && row["prat_encnum"].ToString() != "0")
                    {
                        string encnum = (row["prat_encnum"].ToString());
                        if (!encnums.Contains(encnum))
                        { encnums.Add(encnum); }
                    }
                }
                foreach (DataRow row in PurchaseOrders.Rows)
                {
                    if (encnums.Contains(row["prat_encnum"].ToString()))
                    {
                        row["MakeInvisible"] = 1;
                    }
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Returns true at the first contract ("C") line whose PayPeriods differs from
        /// SelectedGroup.PayPeriods, after showing a message that names both values. For example, a
        /// line paid 10 times in a group with a default of 12 triggers the message. Hourly lines
        /// are never checked. A row whose PayPeriods does not parse is skipped by the per-row
        /// catch, and the method returns false when no line differs.
        /// </summary>
        private bool CheckLineForDifferentTimesPaid()
        {
            foreach (Row row in flxEmployees.Rows)
            {
                try
                {
                    if (row.Index == 0 || row.Index == flxEmployees.Rows.Count - 1)
                    {
                        continue;
                    }
                    else if (row["ContractOrHourly"].ToString() == "C" && int.Parse(row["PayPeriods"].ToString()) != SelectedGroup.PayPeriods)
                    {
                        MessageBox.Show(String.Format("This lines times paid {0} does not match the default for the payroll group {1}, please review this before saving.", row["PayPeriods"], SelectedGroup.PayPeriods));
                        return true;
                    }
                }
                catch (Exception) { }
            }
            return false;
        }
        /// <summary>
        /// Reports whether any pay line differs from the value it was loaded with, comparing each
        /// edited column with its "_O" counterpart. Hourly entry types compare regular and overtime
        /// hours and rates. "Monthly Salary", AddTax and Adjust types compare empy_amount. Every
        /// other type compares the monthly amount. An error is logged, shown to the user and
        /// reported as no change.
        /// </summary>
        private bool ChangesMadeToGrid()
        {
            try
            {
                if (SelectedType.QuickEntryFriendlyName.Contains("Hourly Entry"))
                {
                    foreach (Row row in flxEmployees.Rows)
                    {
                        if (row.Index != 0 && row.Index != flxEmployees.Rows.Count - 1)
                        {
                            // Values are compared as the text ToString produces, so two equal
                            // numbers written differently count as a change.
                            if (
                            row["EMPY_Reg_Hrs_O"].ToString() != row["EMPY_Reg_Hrs"].ToString() ||
                            row["EMPY_ot_Hrs_O"].ToString() != row["EMPY_ot_Hrs"].ToString() ||
                            row["EMPY_Rate_O"].ToString() != row["EMPY_Rate"].ToString() ||
                            row["EMPY_ot_Rate_O"].ToString() != row["EMPY_ot_Rate"].ToString())
                            {
                                return true;
                            }
                        }
                    }
                }
                else if (SelectedType.QuickEntryFriendlyName == "Monthly Salary" || SelectedType.ValueType2 == "AddTax" || SelectedType.ValueType == "Adjust")
                {
                    foreach (Row row in flxEmployees.Rows)
                    {
                        if (row.Index != 0 && row.Index != flxEmployees.Rows.Count - 1)
                        {
                            if (row["empy_amount"].ToString() != row["empy_amount_O"].ToString())
                            {
                                return true;
                            }
                        }
                    }
                }
                else
                {
                    foreach (Row row in flxEmployees.Rows)
                    {
                        if (row.Index != 0 && row.Index != flxEmployees.Rows.Count - 1)
                        {
                            // A DBNull cell makes Convert.ToDecimal throw, and the catch below
                            // turns that into a false result.
                            decimal cal1 = Convert.ToDecimal(row["empy_monthly_amount"]);
                            decimal cal2 = Convert.ToDecimal(row["empy_monthly_amount_O"]);
                            decimal subtractMonthAdj = Convert.ToDecimal(row["empy_temp_adj_amount"]);

                            // The temporary adjustment is subtracted before the comparison. A
                            // monthly amount of 1000 with an adjustment of 50 and an original of
                            // 950 counts as unchanged.
                            if ((cal1 - subtractMonthAdj) != cal2)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            catch (Exception EX)
            {
                Logger.Here().Error(EX.Message);
                MessageBox.Show("An issue occurred checking for changed employees, please try again. Error Message: " + EX.Message);
            }
            return false;
        }


        /// <summary>
        /// Unbinds the payee grid and leaves only its header row.
        /// </summary>
        private void ClearPayeesList()
        {
            flxPayees.DataSource = null;
            flxPayees.Rows.Count = 1;
        }
        /// <summary>
        /// Unbinds the employee grid and leaves two rows, the header and the last row that the row
        /// loops skip. Any exception is only written to the console.
        /// </summary>
        private void ClearEmployeesList()
        {
            try
            {
                lblEmployeeGridCount.Text = "";
                flxEmployees.DataSource = null;
                flxEmployees.Rows.Count = 2;
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
            }

        }
        /// <summary>
        /// Clears the payee grid and fetches the vendors for the selected type's menu name,
        /// including archived vendors when that box is checked. The vendors are stored on
        /// SelectedType.QuickEntryItems and bound unless the type is NoSelect with no items.
        /// FormatGridPayees runs whether or not anything was bound.
        /// </summary>
        private void LoadGrid()
        {
            try
            {
                ClearPayeesList();
                using (PayrollBLL pay = new PayrollBLL(Logger, DataAccess))
                {
                    SelectedType.QuickEntryItems = pay.GetPayrollQuickEntryVendors(SelectedType.QuickEntryMenuName, chkShowArchivedVendors.Checked);
                    if (SelectedType != null)
                    {
                        if (!SelectedType.NoSelect || SelectedType.QuickEntryItems != null)
                        {
                            flxPayees.DataSource = SelectedType.QuickEntryItems;
                        }
                    }
                }
                FormatGridPayees();
            }
            catch (Exception EX)
            {
                Logger.Here().Error(EX.Message);
                MessageBox.Show("An issue occurred loading change order info, please try again. Error Message: " + EX.Message);
            }
        }
        /// <summary>
        /// Shows only payee columns 2 and 3, left-aligned, with the last column stretched to fill
        /// the grid. Splitting the caption string gives "", "Vendor Name" and "Vendor Description",
        /// which go to columns 1, 2 and 3, so hidden column 1 gets an empty caption.
        /// </summary>
        private void FormatGridPayees()
        {
            try
            {
                string Captions = "|Vendor Name|Vendor Description";
                int i = 1;
                flxPayees.Cols[2].TextAlign = TextAlignEnum.LeftCenter;
                flxPayees.Cols[3].TextAlign = TextAlignEnum.LeftCenter;
                // The columns are sized with an upper limit of 25 before ExtendLastCol stretches
                // the last visible column.
                flxPayees.AutoSizeCols(25);
                flxPayees.ExtendLastCol = true;

                Application.DoEvents();
                foreach (Column col in flxPayees.Cols)
                {

                    // Column 0, column 1 and every column after 3 are hidden.
                    if (col.Index > 3 || col.Index == 0 || col.Index == 1)
                    {
                        flxPayees.Cols[col.Index].Visible = false;
                    }
                }
                foreach (string Caption in Captions.Split('|'))
                {
                    flxPayees.Cols[i].Caption = Caption;
                    i++;
                }
                Application.DoEvents();
            }
            catch (Exception EX)
            {
                Logger.Here().Error(EX.Message);
                MessageBox.Show("An issue occurred loading payroll quick entry info, please try again. Error Message: " + EX.Message);
            }
        }
        /// <summary>
        /// Reloads the employee grid from PayrollBLL using the selected type, payee, year and
        /// group, the archive and certification filters, the hide-zero-encumbrance menu item and
        /// the payroll group text. The result is then passed to the hourly or the standard
        /// formatter, depending on the type name. Layout is suspended during the rebinding and
        /// always resumed in finally, even after an error.
        /// </summary>
        private void FillEmployees()
        {
            try
            {
                ClearEmployeesList();
                flxEmployees.SuspendLayout();
                using (PayrollBLL pay = new PayrollBLL(Logger, DataAccess))
                {
                    flxEmployees.DataSource = pay.GetPayrollQuickEntryEmployees(SelectedType, SelectedPayee,
                        SelectedYear, SelectedGroup, ArchivedFilter, CertifiedFilter, mnuHide0Enc.Checked, cboPayrollSelGroups.Text);
                }
                // Two rows are not employees, so a grid of 12 rows shows "10 Listed".
                lblEmployeeGridCount.Text = String.Format("{0} Listed", flxEmployees.Rows.Count - 2);

                if (SelectedType.QuickEntryFriendlyName.Contains("Hourly Entry"))
                {
                    FormatGridEmployeesHourly();
                }
                else
                {
                    FormatGridEmployees();
                }
            }
            catch (Exception EX)
            {
                Logger.Here().Error(EX.Message);
                MessageBox.Show("An issue occurred loading employee quick entry info, please try again. Error Message: " + EX.Message);
            }
            finally
            {
                flxEmployees.ResumeLayout();
                Application.DoEvents();
            }
        }
    }
}
