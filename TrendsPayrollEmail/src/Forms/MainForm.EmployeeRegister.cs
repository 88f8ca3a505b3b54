/*
 * Loads payroll checks into two C1FlexGrid grids: the first tab shows one employee's checks and
 * the second shows the checks on one register. SetEmployee and SetRegister each build a query from
 * a form value (EmployeeIdTab1 or RegisterId) and bind the returned DataTable. Between BeginUpdate
 * and EndUpdate they hide every column, then show and title a few. They fill the blank status
 * column through a colouring helper, select the first data row if there is one, and refresh the
 * strip. On an exception the form is reset with Initialize and LockForm, and the grid keeps only
 * its header row. LockTab enables or disables the controls of one tab by index.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace TrendsPayrollEmail.Forms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Lists the non-void checks with orig_code 'PR' for the employee in EmployeeIdTab1. When
        /// chkFilterEmpFY is checked, the list is limited to the fiscal year typed or picked in
        /// cboFY. The tables are joined in the WHERE clause, so an employee with no PYRL_EMAIL row
        /// gets no rows at all.
        /// </summary>
        private void SetEmployee()
        {
            string sql = "";

            try
            {
                // Both branches select the same columns in the same order, so the column names and
                // indexes used below hold either way; only the fiscal-year condition differs.
                if(chkFilterEmpFY.Checked)
                {
                    // SelSw becomes grid column 0, which is later typed bool to show a checkbox.
                    // The empty Status column is a placeholder that SetColorsTab1Checks fills for
                    // each row.
                    sql += " SELECT '0' AS SelSw, Empl_lname + ',' + empl_fname + ' ' + empl_mi AS Pername,";
                    sql += " r.empl_autoinc_key, chks_printed_sw, '' AS 'Status', chks_printed_on_rpt, chks_date,";
                    // YrFund joins year and fund with a dash; for example fisyr 24 and fund '10'
                    // give '24-10'.
                    sql += " CAST(chks_fisyr AS varchar) + '-' + chks_fund AS YrFund, chks_number, chks_po_num,";
                    sql += " chks_amount, ' ' AS Filler, chks_autoinc_key, peml_email, chks_fisyr, chks_fund";
                    sql += " FROM EMPL_RECS r, CHECKS c, CHK_REG g, PYRL_EMAIL e";
                    sql += " WHERE g.ckrg_autoinc_key = c.ckrg_autoinc_key";
                    sql += " AND r.empl_autoinc_key = e.empl_autoinc_key";
                    sql += " AND r.vend_id_num = chks_vend_id_num";
                    sql += " AND c.orig_code = 'PR'";
                    sql += " AND chks_void_sw = 0";
                    // Single quotes in the combo text are doubled so the value stays inside its
                    // SQL literal, and a null Text becomes an empty string.
                    sql += $" AND r.empl_autoinc_key = {EmployeeIdTab1} and c.chks_fisyr = '{(cboFY.Text ?? "").Replace("'", "''")}'";
                    // Checks on the highest register number come first, then by year, fund and
                    // check number.
                    sql += " ORDER BY chks_printed_on_rpt DESC, chks_fisyr, chks_fund, chks_number";
                }
                else
                {
                    sql += " SELECT '0' AS SelSw, Empl_lname + ',' + empl_fname + ' ' + empl_mi AS Pername,";
                    sql += " r.empl_autoinc_key, chks_printed_sw, '' AS 'Status', chks_printed_on_rpt, chks_date,";
                    sql += " CAST(chks_fisyr AS varchar) + '-' + chks_fund AS YrFund, chks_number, chks_po_num,";
                    sql += " chks_amount, ' ' AS Filler, chks_autoinc_key, peml_email, chks_fisyr, chks_fund";
                    sql += " FROM EMPL_RECS r, CHECKS c, CHK_REG g, PYRL_EMAIL e";
                    sql += " WHERE g.ckrg_autoinc_key = c.ckrg_autoinc_key";
                    sql += " AND r.empl_autoinc_key = e.empl_autoinc_key";
                    sql += " AND r.vend_id_num = chks_vend_id_num";
                    sql += " AND c.orig_code = 'PR'";
                    sql += " AND chks_void_sw = 0";
                    sql += $" AND r.empl_autoinc_key = {EmployeeIdTab1}";
                    sql += " ORDER BY chks_printed_on_rpt DESC, chks_fisyr, chks_fund, chks_number";
                }
                
                DataTable dtChecks = new DataTable();
                dtChecks = DataAccess.GetDataTable(sql, null, 600);

                C1.Win.C1FlexGrid.CellStyle csFixed;

                c1Tab1Checks.BeginUpdate();
                // The RowColChange handler is detached so that binding and the Row reset below do
                // not fire it. It is reattached only after Row is set to -1, so selecting row 1 at
                // the end does fire it.
                c1Tab1Checks.RowColChange -= c1Tab1Checks_RowColChange;

                c1Tab1Checks.DataSource = dtChecks;
                csFixed = c1Tab1Checks.Styles.Fixed;
                // The header cells use the newly added 'Centered' style, not Styles.Fixed.
                csFixed = c1Tab1Checks.Styles.Add("Centered");
                csFixed.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

                // Every bound column starts hidden so that only the ones re-shown below appear.
                // Hidden columns such as chks_autoinc_key and peml_email still hold their values
                // and can be read by name.
                for (int col = 0; col < c1Tab1Checks.Cols.Count; col++)
                {
                    c1Tab1Checks.Cols[col].Visible = false;
                }

                // Column 0 is addressed by index here but all other columns by name.
                c1Tab1Checks.Cols[0].DataType = typeof(bool);
                c1Tab1Checks.Cols[0].ImageAlign = C1.Win.C1FlexGrid.ImageAlignEnum.CenterCenter;
                c1Tab1Checks.Cols[0].Width = 35;

                c1Tab1Checks.Cols["Status"].Width = 125;
                // StarWidth '1*' on five columns splits the width left after the 35-pixel checkbox
                // and the 125-pixel Status column equally among them.
                c1Tab1Checks.Cols["chks_printed_on_rpt"].StarWidth = "1*";
                c1Tab1Checks.Cols["chks_date"].StarWidth = "1*";
                c1Tab1Checks.Cols["YrFund"].StarWidth = "1*";
                c1Tab1Checks.Cols["chks_number"].StarWidth = "1*";
                c1Tab1Checks.Cols["chks_amount"].StarWidth = "1*";

                c1Tab1Checks.Cols[0].Visible = true;
                c1Tab1Checks.Cols["Status"].Visible = true;
                c1Tab1Checks.Cols["chks_printed_on_rpt"].Visible = true;
                c1Tab1Checks.Cols["chks_date"].Visible = true;
                c1Tab1Checks.Cols["YrFund"].Visible = true;
                c1Tab1Checks.Cols["chks_number"].Visible = true;
                c1Tab1Checks.Cols["chks_amount"].Visible = true;

                
                // Row 0 is the header row. The five data headers get the centred style, while the
                // Status header keeps its default.
                c1Tab1Checks.SetCellStyle(0, "chks_printed_on_rpt", csFixed);
                c1Tab1Checks.SetCellStyle(0, "chks_date", csFixed);
                c1Tab1Checks.SetCellStyle(0, "YrFund", csFixed);
                c1Tab1Checks.SetCellStyle(0, "chks_number", csFixed);
                c1Tab1Checks.SetCellStyle(0, "chks_amount", csFixed);

                // The false argument stores the caption as given, without converting it to the
                // column's data type, which matters for the date and amount columns.
                c1Tab1Checks.SetData(0, "Status", "Print Status", false);
                c1Tab1Checks.SetData(0, "chks_printed_on_rpt", "Register", false);
                c1Tab1Checks.SetData(0, "chks_date", "Issued", false);
                c1Tab1Checks.SetData(0, "YrFund", "Year/Fund", false);
                c1Tab1Checks.SetData(0, "chks_number", "Check", false);
                c1Tab1Checks.SetData(0, "chks_amount", "Net Amount", false);

                c1Tab1Checks.Cols["chks_printed_on_rpt"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
                c1Tab1Checks.Cols["chks_date"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
                c1Tab1Checks.Cols["YrFund"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
                c1Tab1Checks.Cols["chks_number"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
                c1Tab1Checks.Cols["chks_amount"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;

                // The date format applies only to the cells' display; the DataTable values stay as
                // they are.
                c1Tab1Checks.Cols["chks_date"].Format = "MM-dd-yyyy";
                c1Tab1Checks.Cols["chks_amount"].Format = "c";

                // The statuses are filled before EndUpdate so that the grid repaints once with all
                // its colours.
                SetColorsTab1Checks();

                c1Tab1Checks.EndUpdate();

                // Clearing the selection while the handler is still detached keeps the later Row =
                // 1 from being a no-op when row 1 was already current.
                c1Tab1Checks.Row = -1;


                c1Tab1Checks.RowColChange += c1Tab1Checks_RowColChange;

                // Rows.Count includes the header row, so 1 means the query returned no checks and
                // the form is reset.
                if (c1Tab1Checks.Rows.Count == 1)
                    Initialize();

                // Selecting the first data row here fires the reattached RowColChange handler.
                if (c1Tab1Checks.Rows.Count > 1)
                    c1Tab1Checks.Row = 1;

                SetStripEmployee();
            }
            catch (Exception e)
            {
                // The grid is unbound and cut back to its header row so that no partly configured
                // data remains visible.
                Initialize();
                LockForm();
                c1Tab1Checks.DataSource = null;
                c1Tab1Checks.Rows.Count = 1;
                Console.WriteLine(e.Message);

                MessageBox.Show(e.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills each data row's Status cell from chks_printed_sw and shows the email of the first
        /// row in txtTab1Email. The first row stands for all rows because SetEmployee returns the
        /// checks of a single employee. With no data rows the email stays empty, and that empty
        /// value is what ValidateAddress checks.
        /// </summary>
        private void SetColorsTab1Checks()
        {
            string email = "";
            int printed = 0;

            try
            {
                _ = c1Tab1Checks.Styles.Fixed;

                c1Tab1Checks.Styles.Add("Normal").TextAlign
                    = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;

                C1.Win.C1FlexGrid.CellStyle csNormal = c1Tab1Checks.Styles.Normal;

                // Printed statuses are cyan, unprinted ones light green and unknown ones light
                // red, all with black text.
                C1.Win.C1FlexGrid.CellStyle csPrinted = c1Tab1Checks.Styles.Add("Printed");
                csPrinted.BackColor = System.Drawing.Color.Cyan;
                csPrinted.ForeColor = System.Drawing.Color.Black;

                C1.Win.C1FlexGrid.CellStyle csPending = c1Tab1Checks.Styles.Normal;
                csPending = c1Tab1Checks.Styles.Add("Pending");
                csPending.BackColor = System.Drawing.Color.FromArgb(200, 255, 200);
                csPending.ForeColor = System.Drawing.Color.Black;

                C1.Win.C1FlexGrid.CellStyle csError = c1Tab1Checks.Styles.Normal;
                csError = c1Tab1Checks.Styles.Add("Error");
                csError.BackColor = System.Drawing.Color.FromArgb(255, 200, 200);
                csError.ForeColor = System.Drawing.Color.Black;

                // Starts at 1 to skip the header row.
                for (int r = 1; r < c1Tab1Checks.Rows.Count; r++)
                {
                    // Convert.ToInt32 throws on a DBNull value. The catch below would then stop
                    // the loop, leaving the Status cells of later rows blank.
                    printed = Convert.ToInt32(c1Tab1Checks[r, "chks_printed_sw"]);

                    if (r == 1) email = Convert.ToString(c1Tab1Checks[r, "peml_email"]);

                    // Status codes: -1 is printed, 0 is unprinted and 9 is emailed. Any other
                    // code, such as 1, shows UNKNOWN in light red.
                    switch (printed)
                    {
                        case -1:
                            c1Tab1Checks.SetData(r, "Status", "PRINTED", false);
                            c1Tab1Checks.SetCellStyle(r, "Status", csPrinted);
                            break;
                        case 0:
                            c1Tab1Checks.SetData(r, "Status", "UNPRINTED", false);
                            c1Tab1Checks.SetCellStyle(r, "Status", csPending);
                            break;
                        case 9:
                            c1Tab1Checks.SetData(r, "Status", "EMAILED", false);
                            // An emailed row takes the style of its own column 2 cell (the hidden
                            // empl_autoinc_key), so it gets none of the three colours above.
                            c1Tab1Checks.SetCellStyle(r, "Status", c1Tab1Checks.GetCellStyle(r, 2));
                            break;
                        default:
                            c1Tab1Checks.SetData(r, "Status", "UNKNOWN", false);
                            c1Tab1Checks.SetCellStyle(r, "Status", csError);
                            break;
                    }
                }

                // The label turns red when the first row's address fails ValidateAddress. The
                // address is still shown below either way.
                if (ValidateAddress(email))
                {
                    lblTab1Txt1.ForeColor = ForeColor;
                    lblTab1Txt1.Text = "Direct Deposit Email:";
                }
                else
                {
                    lblTab1Txt1.ForeColor = System.Drawing.Color.Red;
                    lblTab1Txt1.Text = "Direct Deposit Email Invalid Or Missing:";
                }

                txtTab1Email.Text = email;
            }
            catch (Exception e)
            {
                // The error is only reported; Status cells set before the failure stay as they
                // are.
                Console.WriteLine(e.Message);

                MessageBox.Show(e.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lists the non-void 'PR' checks printed on register RegisterId for every employee with a
        /// PYRL_EMAIL row, sorted by employee name. Unlike SetEmployee, it does not join CHK_REG
        /// and leaves the RowColChange handler attached while it rebinds.
        /// </summary>
        private void SetRegister()
        {
            string sql = "";

            try
            {
                // This name format puts a space after the comma, while the first tab's query does
                // not.
                sql += " SELECT '0' AS ChkSw, Empl_lname + ', ' + empl_fname + ' ' + empl_mi AS Pername, peml_email,";
                // ABS maps the printed switch -1 to 1 and leaves 0 and 9 as they are. DDStatus is
                // a blank placeholder for the status text.
                sql += " ABS(CHKS_printed_sw) AS Printed, ' ' AS DDStatus, CHKS_printed_on_rpt AS RegNum, CHKS_date,";
                // The year-fund expression has no alias and is never made visible.
                sql += " CAST(CHKS_fisyr AS varchar) + '-' + CHKS_fund, CHKS_number, CHKS_amount, ' ' AS Filler,";
                sql += " e.EMPL_autoinc_key, CHKS_autoinc_key, CHKS_fisyr, CHKS_fund";
                sql += " FROM EMPL_RECS e, PYRL_EMAIL p, CHECKS c";
                sql += " WHERE e.EMPL_autoinc_key = p.EMPL_autoinc_key";
                sql += " AND CHKS_vend_id_num = e.VEND_id_num";
                sql += " AND ORIG_code = 'PR'";
                sql += " AND CHKS_void_SW = 0";
                sql += $" AND CHKS_printed_on_rpt = {RegisterId}";
                sql += " ORDER BY pername, CHKS_fisyr, CHKS_fund, CHKS_number";
     
                DataTable dtChecks = new DataTable();
                dtChecks = DataAccess.GetDataTable(sql, null, 600);

                c1Tab2Employees.BeginUpdate();

                c1Tab2Employees.DataSource = dtChecks;
                C1.Win.C1FlexGrid.CellStyle csFixed = c1Tab2Employees.Styles.Fixed;
                csFixed = c1Tab2Employees.Styles.Add("Centered");
                csFixed.ImageAlign = C1.Win.C1FlexGrid.ImageAlignEnum.CenterCenter;
                csFixed.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
                // Two header styles are used: 'Centered' for the checkbox, status and date
                // headers, and 'Right' for the check number and amount headers.
                C1.Win.C1FlexGrid.CellStyle csRight = c1Tab2Employees.Styles.Fixed;
                csRight = c1Tab2Employees.Styles.Add("Right");
                csRight.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;

                for (int col = 0; col < c1Tab2Employees.Cols.Count; col++)
                {
                    c1Tab2Employees.Cols[col].Visible = false;
                }

                c1Tab2Employees.Cols[0].DataType = typeof(bool);
                c1Tab2Employees.Cols[0].ImageAlign = C1.Win.C1FlexGrid.ImageAlignEnum.CenterCenter;
                c1Tab2Employees.Cols[0].Width = 35;

                // Pername has a fixed 350-pixel width, and the other four visible data columns
                // share the remaining width equally.
                c1Tab2Employees.Cols["Pername"].Width = 350;
                c1Tab2Employees.Cols["DDStatus"].StarWidth = "1*";
                c1Tab2Employees.Cols["CHKS_date"].StarWidth = "1*";
                c1Tab2Employees.Cols["CHKS_number"].StarWidth = "1*";
                c1Tab2Employees.Cols["CHKS_amount"].StarWidth = "1*";

                c1Tab2Employees.Cols[0].Visible = true;
                c1Tab2Employees.Cols["Pername"].Visible = true;
                c1Tab2Employees.Cols["DDStatus"].Visible = true;
                c1Tab2Employees.Cols["CHKS_date"].Visible = true;
                c1Tab2Employees.Cols["CHKS_number"].Visible = true;
                c1Tab2Employees.Cols["CHKS_amount"].Visible = true;

                // Gives the header cell of the checkbox column its own unchecked checkbox.
                c1Tab2Employees.SetCellCheck(0, 0, C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                c1Tab2Employees.SetCellStyle(0, 0, csFixed);
                c1Tab2Employees.SetCellStyle(0, "DDStatus", csFixed);
                c1Tab2Employees.SetCellStyle(0, "CHKS_date", csFixed);
                c1Tab2Employees.SetCellStyle(0, "CHKS_number", csRight);
                c1Tab2Employees.SetCellStyle(0, "CHKS_amount", csRight);

                c1Tab2Employees.SetData(0, "Pername", "Employee Name", false);
                c1Tab2Employees.SetData(0, "DDStatus", "Status", false);
                c1Tab2Employees.SetData(0, "CHKS_date", "Check Date", false);
                c1Tab2Employees.SetData(0, "CHKS_number", "Check#", false);
                c1Tab2Employees.SetData(0, "CHKS_amount", "Net Amount", false);

                c1Tab2Employees.Cols["DDStatus"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
                c1Tab2Employees.Cols["CHKS_date"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
                c1Tab2Employees.Cols["CHKS_number"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
                c1Tab2Employees.Cols["CHKS_amount"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;

                c1Tab2Employees.Cols["CHKS_date"].Format = "MM-dd-yyyy";
                c1Tab2Employees.Cols["CHKS_amount"].Format = "c";

                // Status cells are coloured before EndUpdate, in the same single repaint as the
                // layout.
                SetColorTab2Employees();

                c1Tab2Employees.EndUpdate();

                c1Tab2Employees.Row = -1;

                // A header-only grid means the register has no checks, so the form is reset;
                // otherwise the first data row is selected.
                if (c1Tab2Employees.Rows.Count == 1) 
                    Initialize();

                if (c1Tab2Employees.Rows.Count > 1)
                    c1Tab2Employees.Row = 1;

                SetStripRegister();
            }
            catch (Exception e)
            {
                Initialize();
                LockForm();
                // As in SetEmployee, the grid is unbound and left with only its header row.
                c1Tab2Employees.DataSource = null;
                c1Tab2Employees.Rows.Count = 1;
                Console.WriteLine(e.Message);

                MessageBox.Show(e.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Index 0, 1 or 2 selects which tab's controls to change, and locked true disables them.
        /// Any other index changes nothing. Every case also sets c1TabEmail, so locking any tab
        /// disables the tab control itself as well.
        /// </summary>
        private void LockTab(int index, bool locked)
        {
            switch (index)
            {
                case 0:
                    // Setting Enabled to the negation of locked means one call both locks and
                    // unlocks.
                    txtEmployeeSearch.Enabled = !locked;
                    c1Tab1Employee.Enabled = !locked;
                    c1Tab1Checks.Enabled = !locked;
                    txtTab1Email.Enabled = !locked;
                    btnTab1SaveEmail.Enabled = !locked;
                    btnTab1TestEmail.Enabled = !locked;
                    btnTab1Email.Enabled = !locked;
                    btnTab1Print.Enabled = !locked;
                    btnTab1Exit.Enabled = !locked;
                    c1TabEmail.Enabled = !locked;
                    break;
                case 1:
                    // The register list, the employee grid, the release-date controls and all
                    // action buttons of the second tab are switched together.
                    c1Tab2Registers.Enabled = !locked;
                    c1Tab2Employees.Enabled = !locked;
                    dtpReleaseDate.Enabled = !locked;
                    btnTab2UseDate.Enabled = !locked;
                    btnTab2Save.Enabled = !locked;
                    btnTab2Email.Enabled = !locked;
                    btnTab2Print.Enabled = !locked;
                    btnTab2SendTest.Enabled = !locked;
                    btnTab2Exit.Enabled = !locked;
                    c1TabEmail.Enabled = !locked;
                    break;
                case 2:
                    // The third tab's search, grid, year selector, report options and buttons are
                    // switched together.
                    txtEmployeeSearchTabW2.Enabled = !locked;
                    c1Tab3W2Employee.Enabled = !locked;
                    cboFisyr.Enabled = !locked;
                    rdoTab3ShowW2.Enabled = !locked;
                    rdoTab3Show1095.Enabled = !locked;
                    chkTab3ShowSSN.Enabled = !locked;
                    chkTab3HideInstructionPages.Enabled = !locked;
                    btnTab3Print.Enabled = !locked;
                    btnTab3Email.Enabled = !locked;
                    btnTab3Exit.Enabled = !locked;
                    c1TabEmail.Enabled = !locked;
                    break;
            }
        }
    }
}
