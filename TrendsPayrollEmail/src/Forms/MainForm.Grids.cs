/*
 * Loads employees and check registers from the database into the form's grids, colours their rows
 * and handles the grids' check-box, sort and row-change events. FillEmployees and FillRegisters
 * each detach their grid's RowColChange handler while binding and styling, then reattach it before
 * choosing a starting row. A register's DDStatus code drives two things: the Status text and
 * colour set by SetRegistersCellColors, and whether c1Tab2Registers_RowColChange enables the email
 * button. The first-letter helpers serve Link_LinkClicked, which checks employees by name range
 * and then refreshes the selected-count label through c1Tab2SelEmployeeCount.
 */
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Data;
using C1.Win.C1FlexGrid;

using Serilog;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Security;

namespace TrendsPayrollEmail.Forms {
    public partial class MainForm : Form {
        /// <summary>
        /// Row 0 is the header, so any current row below 1 is ignored. For a data row it reads the
        /// register number, status, release date and comment from hidden and visible columns. It
        /// then sets the email button, release-date picker and comment box, and finally calls
        /// SetRegister.
        /// </summary>
        private void c1Tab2Registers_RowColChange(object sender, EventArgs e) {
            if (c1Tab2Registers.Row < 1) { return; }
            int iRow = c1Tab2Registers.Row;
            int iValue = (int)c1Tab2Registers[iRow, "RegNumber"];
            string sStatus = (string)c1Tab2Registers[iRow, "DDStatus"];

            // Only R enables the email button. Any other status, E included, disables it.
            switch (sStatus) {
                case "A":
                    btnTab2Email.Enabled = false;
                    break;
                case "P":
                    btnTab2Email.Enabled = false;
                    break;
                case "R":
                    btnTab2Email.Enabled = true;
                    break;
                default:
                    btnTab2Email.Enabled = false;
                    break;
            }
            
            DateTime dTemp10 = (DateTime)c1Tab2Registers[iRow, "CKRG_dd_reldate"];
            txtCommentRegister.Text = (string)c1Tab2Registers[iRow, "CKRG_EmailComment"];
            
            // Dates before the year 2000 are replaced by the current time, so a stored 1900-01-01
            // shows today's date in the picker.
            if (dTemp10.Year < 2000) { dTemp10 = DateTime.Now; }
            dtpReleaseDate.Value = dTemp10;
            // A zero or negative register number keeps the previous RegisterId, but SetRegister
            // still runs afterwards.
            if (iValue > 0) {
                RegisterId = iValue;
            }

            SetRegister();
        }

       

        /// <summary>
        /// Counts data rows whose column 0 box is checked, skipping header row 0. {0:D1} prints at
        /// least one digit, so a grid with nothing checked reads "Selected:  0".
        /// </summary>
        private void c1Tab2SelEmployeeCount() {
            int iCount = 0;

            for (int i = 1; i < c1Tab2Employees.Rows.Count; i++) {
                if (c1Tab2Employees.GetCellCheck(i, 0) == CheckEnum.Checked) {
                    iCount++;
                }
            }
            Strip2Label7.Text = "Selected:  " + String.Format("{0:D1}", iCount);
        }
        /// <summary>
        /// Editing the header box in row 0 copies its new state to every data row, acting as
        /// select-all or clear-all. Edits to other rows change nothing here.
        /// </summary>
        private void c1Tab3W2Employee_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e) {

            if (e.Row == 0) {
                bool bStatus = (c1Tab3W2Employee.GetCellCheck(0, 0) == CheckEnum.Checked);

                for (int i = 1; i < c1Tab3W2Employee.Rows.Count; i++) {
                    if (bStatus == true) {
                        c1Tab3W2Employee.SetCellCheck(i, 0, CheckEnum.Checked);
                    } else {
                        c1Tab3W2Employee.SetCellCheck(i, 0, CheckEnum.Unchecked);
                    }
                }
            }
        }

        /// <summary>
        /// Only column 0, the check box, is editable; an edit started in any other column is
        /// cancelled.
        /// </summary>
        private void c1Tab3W2Employee_BeforeEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e) {
            if (e.Col != 0) {
                e.Cancel = true;
            }
        }

        private void c1Tab3W2Employee_Click(object sender, EventArgs e) {
            // With the count at 0, the next RowColChange selects the whole name in the search box.
            CharacterCountTabW2 = 0;
        }

        /// <summary>
        /// Puts the current row's FullName into the search box. Only a row below 0 (no current row)
        /// is skipped.
        /// </summary>
        private void c1Tab3W2Employee_RowColChange(object sender, EventArgs e) {
            int iRow = 0;

            try {
                if (c1Tab3W2Employee.Row < 0) { return; }

                iRow = c1Tab3W2Employee.Row;
                string fullName = (string)c1Tab3W2Employee[iRow, "FullName"];                
                txtEmployeeSearchTabW2.Text = fullName;

            } catch (Exception ex) {
                Logger.Here().Error(ex.Message);
            } finally {
                // Runs even after an error. It selects from CharacterCountTabW2 to the end: with a
                // count of 3 and "Smith, Ann" (10 characters), the last 7 characters are selected
                // and the first 3 are left unselected. Focus then returns to the box.
                txtEmployeeSearchTabW2.Select(CharacterCountTabW2, txtEmployeeSearchTabW2.Text.Length - CharacterCountTabW2);
                txtEmployeeSearchTabW2.Focus();
            }
        }

        /// <summary>
        /// Flips the column 0 check box of the topmost selected row; a TopRow of -1 means nothing
        /// is selected. The next two handlers repeat this for their own grids.
        /// </summary>
        private void c1Tab3W2Employee_DoubleClick(object sender, EventArgs e) {
            try {
                int row = c1Tab3W2Employee.Selection.TopRow;
                if (row > -1) {
                    c1Tab3W2Employee.SetCellCheck(row, 0, (c1Tab3W2Employee.GetCellCheck(row, 0) == CheckEnum.Checked) ? CheckEnum.Unchecked : CheckEnum.Checked);
                }
            } catch (Exception ex) {
                Logger.Here().Error(ex.Message);
            }
        }

        private void c1Tab2Employees_DoubleClick(object sender, EventArgs e) {
            try {
                int row = c1Tab2Employees.Selection.TopRow;
                if (row > -1) {
                    c1Tab2Employees.SetCellCheck(row, 0, (c1Tab2Employees.GetCellCheck(row, 0) == CheckEnum.Checked) ? CheckEnum.Unchecked : CheckEnum.Checked);
                }
            } catch (Exception ex) {
                Logger.Here().Error(ex.Message);
            }
        }

        private void c1Tab1Checks_DoubleClick(object sender, EventArgs e) {
            int iTop = 0;
            
            try {
                iTop = c1Tab1Checks.Selection.TopRow;
                if (iTop > -1) {
                    c1Tab1Checks.SetCellCheck(iTop, 0, (c1Tab1Checks.GetCellCheck(iTop, 0) == CheckEnum.Checked) ? CheckEnum.Unchecked : CheckEnum.Checked);
                }
            } catch (Exception ex) {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// Re-runs the grid's colouring after each sort, because the colours are set on cells by
        /// row index. The next two handlers do the same for their grids.
        /// </summary>
        private void c1Tab1Checks_AfterSort(object sender, SortColEventArgs e) {
            SetColorsTab1Checks();
        }

        private void c1Tab2Employees_AfterSort(object sender, SortColEventArgs e) {
            SetColorTab2Employees();
        }

        private void c1Tab2Registers_AfterSort(object sender, SortColEventArgs e) {
            SetRegistersCellColors();
        }

        /// <summary>
        /// True when the first character is a letter a to f, in either case. An empty string gives
        /// false, as does a name starting with a digit or space. A new Regex is built on every
        /// call.
        /// </summary>
        bool ContainsAtoF(string name) {
            Regex r = new Regex(@"^[a-fA-F]");
            Match m = r.Match(name);
            return m.Success;
        }

        /// <summary>
        /// The same first-character test for g to l.
        /// </summary>
        bool ContainsGtoL(string name) {
            Regex r = new Regex(@"^[g-lG-L]");
            Match m = r.Match(name);
            return m.Success;
        }

        /// <summary>
        /// The same first-character test for m to q.
        /// </summary>
        bool ContainsMtoQ(string name) {
            Regex r = new Regex(@"^[m-qM-Q]");
            Match m = r.Match(name);
            return m.Success;
        }

        /// <summary>
        /// The same first-character test for r to t.
        /// </summary>
        bool ContainsRtoT(string name) {
            Regex r = new Regex(@"^[r-tR-T]");
            Match m = r.Match(name);
            return m.Success;
        }

        /// <summary>
        /// The same first-character test for u to z. Together the five ranges cover a to z with no
        /// overlap.
        /// </summary>
        bool ContainsUtoZ(string name) {
            Regex r = new Regex(@"^[u-zU-Z]");
            Match m = r.Match(name);
            return m.Success;
        }
        /// <summary>
        /// Picks employees by the first letter of Pername, with the range chosen by the clicked
        /// link's Name. The header box is cleared, and each data row is unchecked before it is
        /// tested. As a result, each click replaces the previous selection instead of adding to it.
        /// A link name outside the five cases leaves every row unchecked.
        /// </summary>
        private void Link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {

            LinkLabel linkLabel = (LinkLabel)sender;
            string value = "";

            if (c1Tab2Employees.GetCellCheck(0, 0) == CheckEnum.Checked) {
                c1Tab2Employees.SetCellCheck(0, 0, CheckEnum.Unchecked);
            }

            for (int i = 1; i < c1Tab2Employees.Rows.Count; i++) {
                // Convert.ToString turns a DBNull name into an empty string, which matches no
                // range.
                value = Convert.ToString(c1Tab2Employees[i, "Pername"]);

                c1Tab2Employees.SetCellCheck(i, 0, CheckEnum.Unchecked);

                switch (linkLabel.Name) {
                    case "linkAtoF":
                        if (ContainsAtoF(value)) {
                            c1Tab2Employees.SetCellCheck(i, 0, CheckEnum.Checked);
                        }
                        break;

                    case "linkGtoL":
                        if (ContainsGtoL(value)) {
                            c1Tab2Employees.SetCellCheck(i, 0, CheckEnum.Checked);
                        }
                        break;

                    case "linkMtoQ":
                        if (ContainsMtoQ(value)) {
                            c1Tab2Employees.SetCellCheck(i, 0, CheckEnum.Checked);
                        }
                        break;

                    case "linkRtoT":
                        if (ContainsRtoT(value)) {
                            c1Tab2Employees.SetCellCheck(i, 0, CheckEnum.Checked);
                        }
                        break;

                    case "linkUtoZ":
                        if (ContainsUtoZ(value)) {
                            c1Tab2Employees.SetCellCheck(i, 0, CheckEnum.Checked);
                        }
                        break;
                    default:
                        break;
                }
            }

            // Scrolls the first checked row to the top. If none is checked, the scroll position
            // stays as it was.
            for (int k = 1; k < c1Tab2Employees.Rows.Count; k++) {
                if (c1Tab2Employees.GetCellCheck(k, 0) == CheckEnum.Checked) {
                    c1Tab2Employees.TopRow = k;
                    break;
                }
            }
            c1Tab2SelEmployeeCount();
        }

        /// <summary>
        /// Loads active employees into c1Tab1Employee, ordered by last, first and middle name. The
        /// inner join keeps only those with a PYRL_EMAIL row, and the IN clause keeps only those
        /// with at least one non-void check. When chkFilterEmpFY is checked, those checks must also
        /// be in the fiscal year typed in cboFY.
        /// </summary>
        private void FillEmployees() {
            string query = "";
            try {

                if (chkFilterEmpFY.Checked) {
                    query += " Select empl_lname + ', ' + empl_fname + ' ' + empl_mi AS Fullname,";
                    query += " empl_lname, empl_fname, empl_mi, empl_ssn, r.empl_autoinc_key AS Id,";
                    query += " peml_email";
                    query += " From EMPL_RECS r";
                    query += " Inner join PYRL_EMAIL p On p.EMPL_autoinc_key = r.EMPL_autoinc_key";
                    query += " Where r.empl_inactive = 0";
                    query += " And vend_id_num IN (";
                    query += " Select chks_vend_id_num From CHECKS c, CHK_REG k";
                    query += " Where c.ckrg_autoinc_key = k.ckrg_autoinc_key";
                    // Single quotes in the year text are doubled to stay inside the SQL literal,
                    // so 20'24 becomes 20''24. A null Text becomes an empty string.
                    query += " And chks_void_sw = 0 and chks_fisyr = '" + (cboFY.Text ?? "").Replace("'", "''") + "'";
                    query += " )";
                    query += " Order By empl_lname, empl_fname, empl_mi";
                } else {
                    query += " Select empl_lname + ', ' + empl_fname + ' ' + empl_mi AS Fullname,";
                    query += " empl_lname, empl_fname, empl_mi, empl_ssn, r.empl_autoinc_key AS Id,";
                    query += " peml_email";
                    query += " From EMPL_RECS r";
                    query += " Inner join PYRL_EMAIL p On p.EMPL_autoinc_key = r.EMPL_autoinc_key";
                    query += " Where r.empl_inactive = 0";
                    query += " And vend_id_num IN (";
                    query += " Select chks_vend_id_num From CHECKS c, CHK_REG k";
                    query += " Where c.ckrg_autoinc_key = k.ckrg_autoinc_key";
                    query += " And chks_void_sw = 0";
                    query += " )";
                    query += " Order By empl_lname, empl_fname, empl_mi";
                }



                Console.WriteLine(query);

                DataTable dt = new DataTable();

                dt = DataAccess.GetDataTable(query, null, 600);


                // Drawing is suspended and RowColChange detached while the data source and columns
                // change, so the handler doesn't run against a half-built grid. Both are restored
                // below.
                c1Tab1Employee.BeginUpdate();
                c1Tab1Employee.RowColChange -= c1Tab1Employee_RowColChange;
                c1Tab1Employee.DataSource = dt;

                CellStyle csNormal = c1Tab1Checks.Styles.Normal;

                CellStyle csNormalTab1       = c1Tab1Checks.Styles.Add("Normal");
                csNormalTab1.TextAlign       = TextAlignEnum.LeftCenter;

                CellStyle csInvalidTab1      = c1Tab1Checks.Styles.Add("Invalid");
                csInvalidTab1.ForeColor      = Color.Red;

                // Every column is hidden, then only Fullname is shown. The email, SSN and Id
                // values stay in the data source but off screen.
                for (int i = 0; i < c1Tab1Employee.Cols.Count; i++) {
                    c1Tab1Employee.Cols[i].Visible = false;
                }
                c1Tab1Employee.Cols["Fullname"].Visible = true;
                c1Tab1Employee.Cols["Fullname"].Width = 75;
                c1Tab1Employee.Cols["Fullname"].TextAlign = TextAlignEnum.LeftCenter;

                SetEmailsInvalidColorTab1Employees();

                c1Tab1Employee.EndUpdate();
                // The row is cleared to -1 before the handler is reattached. A row count of 1
                // means only the header remains, that is no employees, and the form is reset
                // through Initialize. Otherwise row 0 becomes current.
                c1Tab1Employee.Row = -1;
                c1Tab1Employee.RowColChange += c1Tab1Employee_RowColChange;
                if (c1Tab1Employee.Rows.Count == 1) {
                    Initialize();
                }

                if (c1Tab1Employee.Rows.Count > 1) {
                    c1Tab1Employee.Row = 0;
                }
                c1Tab1Employee.Focus();
            } catch (Exception ex) {
                // Any failure, from the query or the binding, resets and locks the form and
                // unbinds the grid down to its header row. The message is then written to the
                // console and shown in a box.
                Initialize();
                LockForm();
                c1Tab1Employee.DataSource = null;
                c1Tab1Employee.Rows.Count = 1;
                Console.WriteLine(ex.Message);

                MessageBox.Show(ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Turns the Fullname cell red in each row whose peml_email fails ValidateAddress. Other
        /// rows take the style of column 2 in the same row. A DBNull email reaches ValidateAddress
        /// as an empty string through Convert.ToString.
        /// </summary>
        private void SetEmailsInvalidColorTab1Employees() {
            CellStyle csNormal		= c1Tab1Checks.Styles.Normal;
            
            CellStyle csInvalidTab1      = c1Tab1Checks.Styles.Add("Invalid");
            csInvalidTab1.ForeColor      = Color.Red;

            for (int i = 0; i < c1Tab1Employee.Rows.Count; i++) {
                if (!ValidateAddress(Convert.ToString(c1Tab1Employee[i, "peml_email"]))) {
                    c1Tab1Employee.SetCellStyle(i, "Fullname", csInvalidTab1);
                } else {
                    c1Tab1Employee.SetCellStyle(i, "Fullname", c1Tab1Employee.GetCellStyle(i,2));
                }
            }
        }
        /// <summary>
        /// Loads each register whose number appears as CHKS_printed_on_rpt on any check with
        /// ORIG_code 'PR', highest register number first. Status comes back as a one-space
        /// placeholder that SetRegistersCellColors fills in from DDStatus.
        /// </summary>
        private void FillRegisters() {
            string query = "";

            try {
                query =
                    "Select Distinct CKRG_dd_status AS DDStatus, ' ' AS Status, CKRG_fisyr,\r\n" +
                    "                         CKRG_common AS RegNumber, CKRG_dd_reldate, CKRG_chk_date, ckrg_emailcomment\r\n" +
					"\t\t\t\t         From CHK_REG\r\n" +
                    "                         Where CKRG_common IN\r\n" +
                    "                         (\r\n" +
                    "                         Select Distinct CHKS_printed_on_rpt\r\n" +
                    "                         From CHECKS\r\n" +
                    "                         Where ORIG_code = 'PR'\r\n" +
                    "                         --And CHKS_dirdep_SW = -1\r\n" +
                    "                         )\r\n" +
                    "                         Order By CKRG_common Desc";

                DataTable dt = new DataTable();

                dt = DataAccess.GetDataTable(query, null, 600);

                c1Tab2Registers.BeginUpdate();
                c1Tab2Registers.RowColChange -= c1Tab2Registers_RowColChange;
                c1Tab2Registers.DataSource = dt;

                CellStyle csFixed			= c1Tab2Registers.Styles.Fixed;
                csFixed                     = c1Tab2Registers.Styles.Add("Fixed");

                CellStyle csCentered = c1Tab2Registers.Styles.Fixed;
                csCentered = c1Tab2Registers.Styles.Add("Centered");
                csCentered.TextAlign = TextAlignEnum.CenterCenter;

                // DDStatus and ckrg_emailcomment are hidden but stay readable by name, and
                // c1Tab2Registers_RowColChange reads them.
                for (int i = 0; i < c1Tab2Registers.Cols.Count; i++) {
                    c1Tab2Registers.Cols[i].Visible = false;
                }

                c1Tab2Registers.Cols["Status"].Visible = true;
                c1Tab2Registers.Cols["CKRG_fisyr"].Visible = true;
                c1Tab2Registers.Cols["RegNumber"].Visible = true;
                c1Tab2Registers.Cols["CKRG_dd_reldate"].Visible = true;
                c1Tab2Registers.Cols["CKRG_chk_date"].Visible = true;

                c1Tab2Registers.Cols["Status"].Width = 100;
                c1Tab2Registers.Cols["CKRG_fisyr"].Width = 75;
                c1Tab2Registers.Cols["RegNumber"].Width = 75;

                // The three fixed columns take 100, 75 and 75 pixels, and the two date columns
                // split the remaining width equally.
                c1Tab2Registers.Cols["CKRG_dd_reldate"].StarWidth = "1*";
                c1Tab2Registers.Cols["CKRG_chk_date"].StarWidth = "1*";

                // Row 0 is the header, so these captions replace the database column names.
                c1Tab2Registers.SetData(0, "Status", "Status", false);
                c1Tab2Registers.SetData(0, "CKRG_fisyr", "Year", false);
                c1Tab2Registers.SetData(0, "RegNumber", "Register", false);
                c1Tab2Registers.SetData(0, "CKRG_dd_reldate", "Release Date", false);
                c1Tab2Registers.SetData(0, "CKRG_chk_date", "Issued Date", false);

                c1Tab2Registers.Cols["CKRG_fisyr"].TextAlign				= TextAlignEnum.CenterCenter;
                c1Tab2Registers.Cols["RegNumber"].TextAlign					= TextAlignEnum.CenterCenter;
                c1Tab2Registers.Cols["CKRG_dd_reldate"].TextAlign			= TextAlignEnum.CenterCenter;
                c1Tab2Registers.Cols["CKRG_chk_date"].TextAlign				= TextAlignEnum.CenterCenter;

                c1Tab2Registers.SetCellStyle(0, "CKRG_fisyr",           csCentered);
                c1Tab2Registers.SetCellStyle(0, "RegNumber",            csCentered);
                c1Tab2Registers.SetCellStyle(0, "CKRG_dd_reldate",      csCentered);
                c1Tab2Registers.SetCellStyle(0, "CKRG_chk_date",        csCentered);            

                c1Tab2Registers.Cols["Status"].TextAlign = TextAlignEnum.LeftCenter;                
                c1Tab2Registers.Cols["CKRG_dd_reldate"].Format = "MM-dd-yyyy";
                c1Tab2Registers.Cols["CKRG_chk_date"].Format = "MM-dd-yyyy";

                SetRegistersCellColors();

                c1Tab2Registers.EndUpdate();
                // Unlike the employee grid, row 1 becomes current when data exists, because
                // c1Tab2Registers_RowColChange ignores rows below 1.
                c1Tab2Registers.Row = -1;
                c1Tab2Registers.RowColChange += c1Tab2Registers_RowColChange;
                if (c1Tab2Registers.Rows.Count == 1) {
                    Initialize();
                }

                if (c1Tab2Registers.Rows.Count > 1) {
                    c1Tab2Registers.Row = 1;
                }
                c1Tab2Registers.Focus();
            } catch (Exception ex) {
                // On failure the form is reset and locked and the grid is cut back to its header
                // row before the error is shown.
                Initialize();
                LockForm();
                c1Tab2Registers.DataSource = null;
                c1Tab2Registers.Rows.Count = 1;
                Console.WriteLine(ex.Message);
                
                MessageBox.Show(ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes a word for each data row's DDStatus code into Status. A becomes ARCHIVED and E
        /// becomes EMAILED, both cyan; P becomes PENDING in light green; R becomes READY with no
        /// extra style. Any other code becomes UNKNOWN in light red, including an empty one from
        /// DBNull. Errors are shown in a message box, not rethrown to FillRegisters or the sort
        /// handler.
        /// </summary>
        private void SetRegistersCellColors() {
            string sStatus = "";
            
            try {
                CellStyle csFixed		= c1Tab2Registers.Styles.Fixed;
                csFixed					= c1Tab2Registers.Styles.Add("Fixed");

                CellStyle csCentered = c1Tab2Registers.Styles.Fixed;
                csCentered = c1Tab2Registers.Styles.Add("Centered");
                csCentered.TextAlign = TextAlignEnum.CenterCenter;

                CellStyle csPrinted		= c1Tab2Employees.Styles.Normal;
                csPrinted               = c1Tab2Employees.Styles.Add("Printed");
                csPrinted.BackColor     = Color.Cyan;
                csPrinted.ForeColor     = Color.Black;

                CellStyle csPending     = c1Tab2Employees.Styles.Normal;
                csPending               = c1Tab2Employees.Styles.Add("Pending");
                csPending.BackColor     = Color.FromArgb(200,255,200);
                csPending.ForeColor     = Color.Black;

                CellStyle csError       = c1Tab2Employees.Styles.Normal;
                csError                 = c1Tab2Employees.Styles.Add("Error");
                csError.BackColor       = Color.FromArgb(255, 200, 200);
                csError.ForeColor       = Color.Black;

                // Starts at 1 so the header row keeps its "Status" caption.
                for (int i = 1; i < c1Tab2Registers.Rows.Count; i++) {
                    sStatus = Convert.ToString(c1Tab2Registers[i, "DDStatus"]);
                    switch (sStatus) {
                        case "A":
                            c1Tab2Registers.SetData(i, "Status", "ARCHIVED", false);
                            c1Tab2Registers.SetCellStyle(i, "Status", csPrinted);
                            break;

                        case "E":
                            c1Tab2Registers.SetData(i, "Status", "EMAILED", false);
                            c1Tab2Registers.SetCellStyle(i, "Status", csPrinted);
                            break;

                        case "P":
                            c1Tab2Registers.SetData(i, "Status", "PENDING", false);
                            c1Tab2Registers.SetCellStyle(i, "Status", csPending);
                            break;

                        case "R":
                            c1Tab2Registers.SetData(i, "Status", "READY", false);
                            break;

                        default:
                            c1Tab2Registers.SetData(i, "Status", "UNKNOWN", false);
                            c1Tab2Registers.SetCellStyle(i, "Status", csError);
                            break;
                    }
                }
            }catch(Exception ex) {
                Console.WriteLine(ex.Message);

                MessageBox.Show(ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
