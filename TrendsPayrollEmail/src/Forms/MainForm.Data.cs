/*
 * Loads and saves the data behind the payroll email form: the AWS SMTP settings, the system
 * settings, the sending user, and the employee lists for W2 or 1095-C forms. Both employee lists
 * share one grid, one set of buttons and one set of captions, and each loader switches them to its
 * own mode. The SMTP model and the system settings are kept in form properties so that OnSaveAdmin
 * and SetComboYearFromSystemSettings can reuse what FillSMTP and FillSystemSettings stored. When a
 * loader fails, Initialize and LockForm clear the grids and the error is shown. Register updates
 * write status and comments straight to CHK_REG and report success as a bool.
 */
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using static CYBELIO.Trends.Data.Models.PayrollReportsModels;
using CYBELIO.Trends.Winforms.Classes;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Net.Mail;
using System.Windows.Forms;

namespace TrendsPayrollEmail.Forms
{
    public partial class MainForm : Form
    {
        #region Email section

        /// <summary>
        /// Scans every SMTP row and keeps only the rows whose module is "AWS". If several match,
        /// the last one sets both SmtpAWSProp and the tab 4 fields. If none match, the fields show
        /// an empty message, port 0 and an unchecked leave box, and SmtpAWSProp keeps its earlier
        /// value.
        /// </summary>
        private void FillSMTP()
        {
            try
            {
                // These defaults are what the tab 4 fields show when no AWS row is found.
                string strMessage = "";
                int LeaveSw = 0;
                int nPort = 0;
                string strDisplay = "";

                using (var db = new GeneralLookupsBLL(Logger, DataAccess))
                {
                    IEnumerable<SmtpModel> lstSmtp = db.FillSmtp();

                    foreach (SmtpModel lst in lstSmtp)
                    {
                        if (lst.SMTP_Module == "AWS")
                        {
                            SmtpAWSProp = lst;

                            strDisplay = lst.SMTP_FromDisplayName;

                            strMessage = lst.SMTP_MESSAGE;
                            nPort = lst.SMTP_Port;
                            LeaveSw = lst.SMTP_LEAVE_SW;
                        }
                    }
                }
                txtTab4Message.Text = strMessage;
                txtTab4Port.Text = nPort.ToString();
                txtTab4Display.Text = strDisplay;
                // Any positive leave switch counts as checked; OnSaveAdmin writes it back as 1 or
                // 0.
                chkTab4UseLeave.Checked = LeaveSw > 0;
            }
            catch (Exception exc)
            {
                // On failure the message box and both employee grids are cleared before the error
                // is shown.
                Initialize();
                LockForm();

                Console.WriteLine(exc.Message);
                MessageBox.Show(exc.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Copies system settings into form properties. With several rows the last row's values
        /// remain, and with none the properties are left unchanged. There is no catch here, so a
        /// lookup failure or a failed parse reaches the caller.
        /// </summary>
        private void FillSystemSettings()
        {
            using (var db = new GeneralLookupsBLL(Logger, DataAccess))
            {
                IEnumerable<SystemInfoModel> lstSystemInfo = db.GetSystemSettings();
                foreach (SystemInfoModel lst in lstSystemInfo)
                {
                    SystemId = lst.SYSI_ID_num;
                    SystemName = lst.SYSI_name;
                    // The fiscal year is stored as text; int.Parse turns "2023" into 2023 and
                    // throws on empty or non-numeric text.
                    FiscalYear = int.Parse(lst.SYSI_fisyr);
                    SystemInfoProp = lst;
                }
            }
        }
        /// <summary>
        /// Keeps the sending user's email address and full name for outgoing mail. A missing user
        /// raises ArgumentException to the caller, since nothing here catches it.
        /// </summary>
        private void FillUser()
        {
            using (var db = new UsersBLL(Logger, DataAccess))
            {
                UsersModel lst = db.FillUser(PassId);
                if (lst == null)
                {
                    throw new ArgumentException(string.Format("User id {0} not found in the user table.", PassId));
                }
                SenderEmail = lst.Pass_Email_Address;
                SenderName = lst.FullName;
            }

        }
        /// <summary>
        /// Lists employees who have an email record and nonzero taxable, FICA or Medicare totals in
        /// TaxYearW2 under the system EIN. It binds them to the shared tax-form grid and switches
        /// the tab's captions and panels to W2 mode.
        /// </summary>
        private void FillW2Employees()
        {
            try
            {
                string sqlString = "";
                // Both bounds are inclusive; for TaxYearW2 2023 the range runs from 1/1/2023 to
                // 12/31/2023. The join to PYRL_EMAIL leaves out employees with no email record.
                string sDate1 = string.Format("1/1/{0}", TaxYearW2);
                string sDate2 = string.Format("12/31/{0}", TaxYearW2);

                sqlString += " Select e.EMPL_autoinc_key, EMPL_lname +', ' + EMPL_fname + ' ' + EMPL_mi As Fullname,";
                sqlString += " EMPL_lname, EMPL_fname, EMPL_mi, EMPL_SSN,";
                sqlString += " Format(convert(bigint, EMPL_SSN), '000-00-0000') As SsnFormat,";
                sqlString += " Peml_email";
                sqlString += " From EMPL_RECS e, PYRL_EMAIL p";
                sqlString += " Where e.EMPL_autoinc_key = p.EMPL_autoinc_key";
                sqlString += " And e.EMPL_autoinc_key IN (";
                sqlString += " Select EMPL_autoinc_key FROM PYRL_HIST";
                sqlString += " Where PHTR_EIN = (Select SYSI_EIN From SYS_INFO)";
                sqlString += " And (phtr_date >= '" + sDate1 + "' And phtr_date <= '" + sDate2 + "') group by EMPL_autoinc_key";
                // An employee is kept if any one of the three sums is nonzero. Entries that net to
                // zero in all three sums leave the employee out.
                sqlString += " having (sum(phtr_taxable_amt) <> 0 Or sum(phtr_fica_amt) <> 0 Or sum(phtr_medicare_amt) <> 0)";
                sqlString += " )";
                sqlString += " Order by Fullname";

                DataTable dtSource = new DataTable();
                // The result of GetDataTable replaces the empty table created on the line above.
                dtSource = DataAccess.GetDataTable(sqlString);

                // BeginUpdate holds off repainting until EndUpdate, so the column setup and the
                // per-row styling below are drawn once.
                c1Tab3W2Employee.BeginUpdate();
                c1Tab3W2Employee.DataSource = dtSource;
                //  ---format----------------------------------
                CellStyle rightStyle = c1Tab3W2Employee.Styles.Fixed;
                // Centered is applied to the header cells of the check column and the SSN column;
                // Invalid colors an employee's name red.
                rightStyle = c1Tab3W2Employee.Styles.Add("Centered");
                rightStyle.ImageAlign = ImageAlignEnum.CenterCenter;
                rightStyle.TextAlign = TextAlignEnum.CenterCenter;

                CellStyle s_Invalid = c1Tab3W2Employee.Styles.Normal;
                s_Invalid = c1Tab3W2Employee.Styles.Add("Invalid");
                s_Invalid.ForeColor = Color.Red;
                //-----------------------------------Hide All Columns ---------------
                for (int col = 0; col < c1Tab3W2Employee.Cols.Count; col++)
                {
                    // Every bound column starts hidden. Hidden columns such as peml_email still
                    // hold data that the validation loop below reads.
                    c1Tab3W2Employee.Cols[col].Visible = false;
                }
                //-----------------------------------Reset Column Widths -------------
                c1Tab3W2Employee.Cols[0].DataType = typeof(Boolean);
                // Column 0 is typed Boolean so each row shows a check box for selecting employees.
                c1Tab3W2Employee.Cols[0].ImageAlign = ImageAlignEnum.CenterCenter;
                c1Tab3W2Employee.Cols[0].Width = 35;
                c1Tab3W2Employee.Cols["Fullname"].Width = 200;
                c1Tab3W2Employee.Cols["SsnFormat"].Width = 75;
                //-----------------------------------Show Columns -------------------
                c1Tab3W2Employee.Cols[0].Visible = true;
                c1Tab3W2Employee.Cols["Fullname"].Visible = true;
                // The SSN column follows the show-SSN check box as it stands at load time.
                c1Tab3W2Employee.Cols["SsnFormat"].Visible = chkTab3ShowSSN.Checked;
                //-----------------------------------Format Headings------------
                c1Tab3W2Employee.SetCellCheck(0, 0, CheckEnum.Checked);
                // Row 0 is the header row: it gets a checked box in its first cell, and readable
                // captions replace the field names.
                c1Tab3W2Employee.SetCellStyle(0, 0, rightStyle);
                c1Tab3W2Employee.SetCellStyle(0, "SsnFormat", rightStyle);

                c1Tab3W2Employee.SetData(0, 0, " ");
                c1Tab3W2Employee.SetData(0, "SsnFormat", "Social Sec.");
                c1Tab3W2Employee.SetData(0, "Fullname", "Employee");
                //---------------------------------------------------------------
                c1Tab3W2Employee.Cols["SsnFormat"].TextAlign = TextAlignEnum.CenterCenter;

                // Data rows start at 1. A DBNull email becomes an empty string before validation.
                // A rejected address turns the employee's name red, but the row can still be
                // selected.
                for (int r = 1; r < c1Tab3W2Employee.Rows.Count; r++)
                {
                    if (!ValidateAddress(Convert.ToString(c1Tab3W2Employee[r, "peml_email"])))
                    {
                        c1Tab3W2Employee.SetCellStyle(r, "Fullname", s_Invalid);
                    }
                }

                c1Tab3W2Employee.EndUpdate();
                c1Tab3W2Employee.Focus();

                SetStripW2();

                // A row count of 1 means only the header row, so no employees were found and the
                // search box is cleared.
                if (c1Tab3W2Employee.Rows.Count == 1)
                {
                    txtEmployeeSearchTabW2.Text = "";
                }

                // Email, print and totals need at least one employee row.
                btnTab3Email.Enabled = c1Tab3W2Employee.Rows.Count > 1;
                btnTab3Print.Enabled = c1Tab3W2Employee.Rows.Count > 1;
                btnTotalsPage.Enabled = c1Tab3W2Employee.Rows.Count > 1;

                btnTab3Email.Text = "Email Selected W2(s)";
                btnTab3Print.Text = "Print Selected W2(s)";
                btnTotalsPage.Text = "Print W3 and Totals Page";
                lblTab3Txt1.Text = "Print Tax Form W2";

                // The two-pane option appears only in W2 mode; Fill1095CEmployees hides it again.
                chkTwoPane.Visible = true;
                lblW2TwoPaneTip.Visible = true;

                gb1094Options.Visible = false;
                chkMaskSSNOn1095.Visible = false;
                lblTab3Txt2.Visible = false;

                // While the tax year has not ended, a warning is shown and gbHealthW2 keeps its
                // current visibility; otherwise gbHealthW2 is hidden. For example, in 2024 with
                // TaxYearW2 2024 the warning shows, and with TaxYearW2 2023 it does not.
                if (DateTime.Now.Year <= TaxYearW2)
                {
                    lblTab3Txt2.Text = string.Format("Calendar year {0} is not complete. Printing employee W2s at this time may result in inaccurate information.", TaxYearW2);
                    lblTab3Txt2.Visible = true;
                }
                else
                {
                    gbHealthW2.Visible = false;
                }
            }
            catch (Exception exc)
            {
                // On failure the shared grid is left unbound with only its header row, so it shows
                // no employees.
                Initialize();
                LockForm();
                c1Tab3W2Employee.DataSource = null;
                c1Tab3W2Employee.Rows.Count = 1;
                Console.WriteLine(exc.Message);
                MessageBox.Show(exc.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Uses the same grid setup as FillW2Employees, but the rows come from the 1095 employee
        /// table. The tab switches to 1095-C captions, and the 1094 options are shown only when
        /// employees are found.
        /// </summary>
        private void Fill1095CEmployees()
        {
            try
            {
                string sqlString = "";

                sqlString += " Select e.EMPL_autoinc_key, EMPL_lname +', ' + EMPL_fname + ' ' + EMPL_mi As Fullname,";
                sqlString += " EMPL_lname, EMPL_fname, EMPL_mi, EMPL_SSN,";
                sqlString += " Format(convert(bigint, EMPL_SSN), '000-00-0000') as SsnFormat,";
                sqlString += " Peml_email";
                sqlString += " From ACA1095_EMPLOYEE aca";
                sqlString += " Inner join EMPL_RECS e On e.EMPL_autoinc_key = aca.EMPL_AUTOINC_KEY";
                sqlString += " Inner join PYRL_EMAIL p On p.EMPL_autoinc_key = aca.EMPL_AUTOINC_KEY";
                // Only 1095 rows for TaxYearW2 with status 2 are listed. The inner joins drop rows
                // that lack an employee record or an email record.
                sqlString += string.Format(" Where ACA_YEAR = {0}", TaxYearW2);
                sqlString += " And aca_status = 2";
                sqlString += " Order by Fullname";

                DataTable dtSource = new DataTable();
                dtSource = DataAccess.GetDataTable(sqlString);

                c1Tab3W2Employee.BeginUpdate();
                c1Tab3W2Employee.DataSource = dtSource;

                // The health group box is hidden in 1095-C mode whatever the date.
                gbHealthW2.Visible = false;

                //  ---format----------------------------------
                CellStyle rightStyle = c1Tab3W2Employee.Styles.Fixed;
                rightStyle = c1Tab3W2Employee.Styles.Add("Centered");
                rightStyle.ImageAlign = ImageAlignEnum.CenterCenter;
                rightStyle.TextAlign = TextAlignEnum.CenterCenter;

                CellStyle s_Invalid = c1Tab3W2Employee.Styles.Normal;
                s_Invalid = c1Tab3W2Employee.Styles.Add("Invalid");
                s_Invalid.ForeColor = Color.Red;
                //-----------------------------------Hide All Columns ---------------
                for (int col = 0; col < c1Tab3W2Employee.Cols.Count; col++)
                {
                    c1Tab3W2Employee.Cols[col].Visible = false;
                }
                //-----------------------------------Reset Column Widths -------------
                c1Tab3W2Employee.Cols[0].DataType = typeof(Boolean);
                c1Tab3W2Employee.Cols[0].ImageAlign = ImageAlignEnum.CenterCenter;
                c1Tab3W2Employee.Cols[0].Width = 35;
                c1Tab3W2Employee.Cols["Fullname"].Width = 200;
                c1Tab3W2Employee.Cols["SsnFormat"].Width = 75;
                //-----------------------------------Show Columns -------------------
                c1Tab3W2Employee.Cols[0].Visible = true;
                c1Tab3W2Employee.Cols["Fullname"].Visible = true;
                c1Tab3W2Employee.Cols["SsnFormat"].Visible = chkTab3ShowSSN.Checked;
                //-----------------------------------Format Headings------------
                c1Tab3W2Employee.SetCellCheck(0, 0, CheckEnum.Checked);
                c1Tab3W2Employee.SetCellStyle(0, 0, rightStyle);
                c1Tab3W2Employee.SetCellStyle(0, "SsnFormat", rightStyle);

                c1Tab3W2Employee.SetData(0, 0, " ");
                c1Tab3W2Employee.SetData(0, "SsnFormat", "Social Sec.");
                c1Tab3W2Employee.SetData(0, "Fullname", "Employee");
                //---------------------------------------------------------------
                c1Tab3W2Employee.Cols["SsnFormat"].TextAlign = TextAlignEnum.CenterCenter;

                for (int r = 1; r < c1Tab3W2Employee.Rows.Count; r++)
                {
                    if (!ValidateAddress(Convert.ToString(c1Tab3W2Employee[r, "peml_email"])))
                    {
                        c1Tab3W2Employee.SetCellStyle(r, "Fullname", s_Invalid);
                    }
                }

                c1Tab3W2Employee.EndUpdate();
                c1Tab3W2Employee.Focus();

                SetStripW2();

                if (c1Tab3W2Employee.Rows.Count == 1)
                {
                    txtEmployeeSearchTabW2.Text = "";
                }

                btnTab3Email.Enabled = c1Tab3W2Employee.Rows.Count > 1;
                btnTab3Print.Enabled = c1Tab3W2Employee.Rows.Count > 1;
                btnTotalsPage.Enabled = c1Tab3W2Employee.Rows.Count > 1;

                // The 1094 options are shown only when at least one employee row exists, and that
                // also decides whether Fill1094Values runs below.
                gb1094Options.Visible = (c1Tab3W2Employee.Rows.Count > 1);

                btnTab3Email.Text = "Email Selected 1095-C(s)";
                btnTab3Print.Text = "Print Selected 1095-C(s)";
                lblTab3Txt1.Text = "Print/Email Tax Form 1095-C";
                btnTotalsPage.Text = "Print 1094-C (Totals Page)";

                lblTab3Txt2.Visible = false;

                chkTwoPane.Visible = false;
                lblW2TwoPaneTip.Visible = false;

                if (gb1094Options.Visible)
                {
                    // Fill1094Values reads its year from cboFisyr, not from TaxYearW2, so the 1094
                    // fields follow the fiscal-year combo.
                    Fill1094Values();
                }
            }
            catch (Exception exc)
            {
                Initialize();
                LockForm();
                c1Tab3W2Employee.DataSource = null;
                c1Tab3W2Employee.Rows.Count = 1;
                Console.WriteLine(exc.Message);
                MessageBox.Show(exc.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// Saves the 1094-C contact details for the year in cboFisyr. Only the contact name,
        /// employer name and phone are set on the new model; its other properties keep their
        /// defaults when passed to Update1094Info.
        /// </summary>
        private void btnSave1094_Click(object sender, EventArgs e)
        {
            try
            {
                using (PayrollBLL db = new PayrollBLL(Logger, DataAccess))
                {
                    Tax1094CInfo model = new Tax1094CInfo();

                    model.ContactPerson = txtEmployerContactName.Text;
                    model.EmployerReportingName = txtEmployerName.Text;
                    model.ContactPersonPhone = txtEmployerContactPhone.Text;

                    // int.Parse throws when cboFisyr has no year selected. The catch shows the
                    // error to the user, and nothing is saved.
                    db.Update1094Info(model, int.Parse(cboFisyr.Text));

                    MessageBox.Show("Information successfully saved!", "1095 Year Specific Information");
                }
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.Message);
                MessageBox.Show(exc.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the 1094-C values for the year in cboFisyr into the option fields. Errors, such as
        /// no year selected or a null result, go only to the console, and the fields keep their
        /// previous text.
        /// </summary>
        private void Fill1094Values()
        {
            try
            {
                using (PayrollBLL db = new PayrollBLL(Logger, DataAccess))
                {
                    Tax1094CInfo model = db.Fill1094Info(int.Parse(cboFisyr.Text));

                    txtValid.Text = model.ValidForms.ToString();
                    txtALEMembers.Text = model.TotalALEMembers.ToString();
                    txtEmployerContactName.Text = model.ContactPerson;
                    txtEmployerName.Text = model.EmployerReportingName;
                    txtEmployerContactPhone.Text = model.ContactPersonPhone;
                }
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.Message);
            }
        }

        /// <summary>
        /// Binds the payroll year list to cboFY, using PayrollYear as both display and value, then
        /// picks the year from the system settings.
        /// </summary>
        private void FillPayrollYears()
        {

            using (var db = new PayrollBLL(Logger, DataAccess))
            {
                cboFY.ItemsDataSource = db.GetPayrollYearList();
                cboFY.ItemsDisplayMember = "PayrollYear";
                cboFY.ItemsValueMember = "PayrollYear";
            }

            SetComboYearFromSystemSettings();
        }
        private void FillYears()
        {
            // The handler is detached while the list is bound and the selection is cleared, so
            // those changes do not fire cboFisyr_SelectedIndexChanged. It is reattached before the
            // final selection, which fires it whenever the index actually changes.
            this.cboFisyr.SelectedIndexChanged -= new System.EventHandler(this.cboFisyr_SelectedIndexChanged);

            using (var db = new GeneralLookupsBLL(Logger, DataAccess))
            {
                this.cboFisyr.DataSource = db.GetYearList();
                this.cboFisyr.DisplayMember = "Text";
                this.cboFisyr.ValueMember = "ACTR_year";
            }

            this.cboFisyr.SelectedIndex = -1;
            this.cboFisyr.SelectedIndexChanged += new System.EventHandler(this.cboFisyr_SelectedIndexChanged);

            // With two or more years the second-to-last item is chosen, so 5 items gives index 3.
            // One item gives index 0, and an empty list gives -1, leaving nothing selected.
            if (cboFisyr.Items.Count > 1)
            {
                this.cboFisyr.SelectedIndex = this.cboFisyr.Items.Count - 2;
            }
            else
            {
                this.cboFisyr.SelectedIndex = this.cboFisyr.Items.Count - 1;
            }
        }
        /// <summary>
        /// Selects the system fiscal year in cboFY, or the year before it if that year is absent,
        /// or else the first item. For example, when the fiscal year is 2024 and only 2023 is
        /// listed, 2023 is picked. Items are matched by their string form.
        /// </summary>
        private void SetComboYearFromSystemSettings()
        {
            bool Found;
            try
            {
                if (SystemInfoProp.SYSI_fisyr != "")
                {
                    Found = false;

                    for (int r = 0; r <= (cboFY.Items.Count - 1); r++)
                    {
                        if (SystemInfoProp.SYSI_fisyr == cboFY.Items[r].ToString())
                        {
                            // Resetting to -1 first means a change event is raised even when row r
                            // is already selected.
                            cboFY.SelectedIndex = -1;
                            cboFY.SelectedIndex = r;
                            Found = true;
                            return;
                        }
                    }

                    if (!Found)
                    {
                        for (int r = 0; r <= (cboFY.Items.Count - 1); r++)
                        {
                            if ((int.Parse(SystemInfoProp.SYSI_fisyr) - 1).ToString() == cboFY.Items[r].ToString())
                            {
                                cboFY.SelectedIndex = -1;
                                cboFY.SelectedIndex = r;
                                Found = true;
                                return;
                            }
                        }
                    }
                }

                // This line is reached when the fiscal year is empty or neither year matched.
                cboFY.SelectedIndex = 0;
            }
            catch (Exception exc)
            {
                // Any failure, such as a null SystemInfoProp or a non-numeric fiscal year, hides
                // the year combo and its employee filter check box.
                Console.WriteLine(exc.Message);
                cboFY.Visible = false;
                chkFilterEmpFY.Visible = false;
            }
        }
        #region Errors section
        /// <summary>
        /// Clears the SMTP message and unbinds the tab 2 grid, leaving only its header row; the
        /// failure paths call it before LockForm.
        /// </summary>
        private void Initialize()
        {
            txtTab4Message.Clear();

            c1Tab2Employees.DataSource = null;
            c1Tab2Employees.Rows.Count = 1;
        }
        /// <summary>
        /// Unbinds the tab 1 and tab 2 employee grids.
        /// </summary>
        private void LockForm()
        {
            c1Tab2Employees.DataSource = null;
            c1Tab1Employee.DataSource = null;
        }
        #endregion

        /// <summary>
        /// Copies the tab 4 fields into the stored AWS SMTP model and saves it through UpdateSmtp.
        /// A non-numeric port makes int.Parse throw, so the message is shown and UpdateSmtp is
        /// never called.
        /// </summary>
        private bool OnSaveAdmin()
        {
            try
            {
                SmtpAWSProp.SMTP_MESSAGE = txtTab4Message.Text;
                SmtpAWSProp.SMTP_FromDisplayName = txtTab4Display.Text;
                SmtpAWSProp.SMTP_Port = int.Parse(txtTab4Port.Text);
                // The leave check box is stored as 1 when checked and 0 otherwise, which matches
                // how FillSMTP reads it.
                SmtpAWSProp.SMTP_LEAVE_SW = chkTab4UseLeave.Checked == true ? 1 : 0;

                using (var db = new GeneralLookupsBLL(Logger, DataAccess))
                {
                    db.UpdateSmtp(SmtpAWSProp);
                }

            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.Message);
                MessageBox.Show(exc.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return true;
        }
        /// <summary>
        /// Marks the register as released by setting status 'R' and the release date on each
        /// CHK_REG row whose ckrg_common equals registerId. If the command fails, the error is
        /// logged and shown and the method returns false.
        /// </summary>
        private bool OnSaveRegisterDateStatus(int registerId, DateTime released)
        {
            try
            {
                string SQLSTRING = "UPDATE CHK_REG SET";
                SQLSTRING += " ckrg_dd_status = 'R',";
                // The date is written in the current culture's default DateTime text format,
                // inside quotes.
                SQLSTRING += string.Format(" ckrg_dd_reldate = '{0}'", released);
                SQLSTRING += string.Format(" WHERE ckrg_common = {0}", registerId);

                DataAccess.ExecuteCommand(SQLSTRING);
                return true;
            }
            catch (Exception updateexc)
            {
                Logger.Here().Error(updateexc.Message);
                Console.WriteLine(updateexc.Message);
                MessageBox.Show(updateexc.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        private bool OnSaveRegisterComment(int registerId, string Comment)
        {
            try
            {
                string SQLSTRING = "UPDATE CHK_REG SET";
                SQLSTRING += " CKRG_EmailComment = @Comment";
                SQLSTRING += string.Format(" WHERE ckrg_common = {0}", registerId);

                DataAccess.ExecuteCommand(SQLSTRING, new string[] { "@Comment", Comment });
                return true;
            }
            catch (Exception exc)
            {
                Logger.Here().Error(exc.Message);
                Console.WriteLine(exc.Message);
                MessageBox.Show(exc.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
