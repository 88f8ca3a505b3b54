/*
 * Loads one employee's payroll lines into the flxEmployee grid and handles the buttons that act on
 * the selected line. The startup helpers pick the fiscal year in cboFY and then the default group
 * in cboGroup. SetPayrollGroupFromDB reads cboFY.SelectedItem, so the year must be set first.
 * SetEmployeePayrollLines then needs both combos and SelectedEmployee. It rebinds the grid, points
 * accountControl1 at the line under flxEmployee.Selection.TopRow, and fills the employee labels.
 * Most click handlers read that same TopRow and combo selections, then open a child form or write
 * back to the grid row.
 */
using CYBELIO.BoldCode;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Winforms;
using CYBELIO.Trends.Winforms.Classes;
using CYBELIO.Trends.Winforms.Forms;
using C1.Win.C1FlexGrid;
using Serilog;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TrendsPayrollAuthorization.Forms;
using CYBELIO.Utils;

namespace TrendsPayrollAuthorization.forms
{
    public partial class MainForm : Form
    {
        #region "Form Level Methods"
        private void SetComboYearFromSystemSettings()
        {
            // The handler is attached before any index change below, so each of those selections
            // raises SelectedIndexChanged.
            cboFY.SelectedIndexChanged += cboFY_SelectedIndexChanged;

            // An empty setting skips both searches and falls through to index 0.
            if (SystemSettings.SYSI_fisyr != "")
            {
                bool exists = false;
                // Years are matched by their string form. For example, a setting of "25" selects
                // the item whose PayrollYear is 25. If no such item exists, the second loop looks
                // for 24.
                for (int i = 0; i <= cboFY.Items.Count - 1; i++)
                {
                    if (SystemSettings.SYSI_fisyr == ((PayrollYearListModel)cboFY.Items[i]).PayrollYear.ToString())
                    {
                        // Setting -1 first means assigning i always counts as a change, even when
                        // i is already selected, so the handler runs again.
                        cboFY.SelectedIndex = -1;
                        cboFY.SelectedIndex = i;
                        exists = true;
                        return;
                    }
                }
                if (!exists)
                {
                    for (int i = 0; i <= cboFY.Items.Count - 1; i++)
                    {
                        // int.Parse throws on a non-numeric setting, and nothing in this method
                        // catches it.
                        if (((int.Parse(SystemSettings.SYSI_fisyr)) - 1).ToString() == ((PayrollYearListModel)cboFY.Items[i]).PayrollYear.ToString())
                        {
                            cboFY.SelectedIndex = -1;
                            cboFY.SelectedIndex = i;
                            exists = true;
                            return;
                        }
                    }
                }
            }
            // This fallback is reached when the setting is empty or neither year is listed.
            // SelectedIndex 0 throws ArgumentOutOfRangeException if cboFY has no items.
            cboFY.SelectedIndex = 0;
        }
        /// <summary>
        /// Selects in cboGroup the group the database marks as default for the year now selected in
        /// cboFY. Call it only after the year is chosen.
        /// </summary>
        private void SetPayrollGroupFromDB()
        {
            int dbPRGPKey = 0;
            PayrollYearListModel pyListModel = (PayrollYearListModel)cboFY.SelectedItem;

            using (PayrollBLL payBLL = new PayrollBLL(Logger, DataAccess))
            {
                try
                {
                    dbPRGPKey = payBLL.GetDefaultPayrollGroupYearSpecific(pyListModel.PayrollYear);
                }
                catch (Exception)
                {

                    // A failed lookup is ignored and leaves the current group selection untouched.
                    return;
                }
            }

            // If no item has the returned key, the selection stays as it was. Each item is cast,
            // so a non-PayrollGroupModel item would throw.
            foreach (PayrollGroupModel item in cboGroup.Items)
            {
                if (item.PayrollKey == dbPRGPKey)
                {
                    cboGroup.SelectedItem = item;
                    break;
                }
            }
        }

        private void SetEmployeeDisplayOptionFromRegistry()
        {
            // Each setting is read with a fallback default. bool.Parse throws FormatException on
            // any stored value other than true or false, in any letter case.
            string disp = modSettings.GetSettingDB("Trends", "Settings", "DispPayChk", "mnuDispAll");
            bool cPOProof = bool.Parse(modSettings.GetSettingDB("Trends", "Settings", "PyrlAuthDisableProoflistClosedPO", "false"));
            bool mdPO = bool.Parse(modSettings.GetSettingDB("Trends", "Settings", "PyrlAuthMoreDetailedPO", "false"));
            bool hideZeroEnc = bool.Parse(modSettings.GetSettingDB("Trends", "Settings", "PyrlAuthHide0Enc", "false"));
            bool hidesSSN = bool.Parse(modSettings.GetSettingDB("Trends", "Settings", "PyrlAuthHideSSN", "false"));


            // Any stored value other than "mnuDispAll" checks the selected-group item instead, so
            // the two menu items always end up opposite.
            tsMnuDisplayAll.Checked = (disp == "mnuDispAll" ? true : false);
            tsMnuSelectedGroup.Checked = !(disp == "mnuDispAll");
            mnuClosedPOProof.Checked = cPOProof;
            tsMnuHideZeroEncumbranceNumbers.Checked = hideZeroEnc;
            mnuHideSSN.Checked = hidesSSN;
            mnuMoreDetailedPO.Checked = mdPO;


        }

        private void FormatEmployeeLinesGrid()
        {
            // Columns are addressed by position, so reordering the projection in
            // SetEmployeePayrollLines changes which data these lines format.
            flxEmployee.Cols[5].DataType = typeof(bool);
            flxEmployee.Cols[4].TextAlign = TextAlignEnum.CenterCenter;
            flxEmployee.Cols[1].TextAlign = TextAlignEnum.CenterCenter;

            flxEmployee.Styles.Focus.ForeColor = System.Drawing.SystemColors.HighlightText;
            flxEmployee.Styles.Focus.BackColor = System.Drawing.SystemColors.Highlight;

            // A star width of "1*" lets column 2 take up whatever width the other columns leave.
            flxEmployee.Cols[2].StarWidth = "1*";

            flxEmployee.AutoSizeCols(1, 1, 0);
            flxEmployee.AutoSizeCols(3, 5, 0);

            // DoEvents processes pending window messages here, which can run other event handlers
            // before the loop below.
            Application.DoEvents();

            // Columns past index 5 are hidden but stay in the bound table, so code elsewhere can
            // still read them by name, such as r["AccountKey"]. Every column is made read-only.
            foreach (Column column in flxEmployee.Cols)
            {
                if (column.Index > 5)
                {
                    flxEmployee.Cols[column.Index].Visible = false;

                }

                flxEmployee.Cols[column.Index].AllowEditing = false;

                
            }
        }


        /// <summary>
        /// Rebinds flxEmployee to the selected employee's lines for the chosen year and group.
        /// returnIndex is handed to SetPayrollLineGridSelection to choose the row. A second phase
        /// then configures accountControl1 and the labels from the selected row.
        /// </summary>
        private void SetEmployeePayrollLines(int returnIndex = 1)
        {
            PayrollGroupModel pgm = (PayrollGroupModel)cboGroup.SelectedItem;
            PayrollYearListModel pyListModel = (PayrollYearListModel)cboFY.SelectedItem;
            PayrollEmployeeModel employee = SelectedEmployee;
            DataTable dt = new DataTable();

            try
            {
                // This return still passes through the finally block below.
                if (employee == null)
                    return;

                flxEmployee.SuspendLayout();

                flxEmployee.DataSource = null;
                flxEmployee.Clear();

                flxEmployee.BeginUpdate();

                // SelChange is detached so that binding does not fire it. It is reattached only on
                // the success path, so the empty and error paths leave it detached.
                flxEmployee.SelChange -= flxEmployee_SelChange;

                using (PayrollBLL payBLL = new PayrollBLL(Logger, DataAccess))
                {
                    // The anonymous projection sets the grid's column order. Later name lookups
                    // such as AccountKey, EncumberedFlag, PayrollAuthKey, ContractOrHourly and
                    // PayPeriods depend on these member names. AccountCode is carried twice, once
                    // as AccountCode2, and the employee key is copied onto every row.
                    dt = payBLL.GetEmployeePayrollLines(pyListModel.PayrollYear, pgm.PayrollKey, employee.EmployeeKey).Select(o => new
                    {
                        o.PONumber,
                        o.JobDescription,
                        o.AccountCode,
                        o.RetirementCode,
                        o.InactiveFlag,
                        o.AccountKey,
                        o.PayrollAuthKey,
                        o.ContractOrHourly,
                        o.PayOccurance,
                        o.EncumberedFlag,
                        o.PayPeriods,
                        o.PRAT_Type,
                        o.YearlyTotal,
                        o.PayPeriodTotal,
                        o.YearlyAdjustAmount,
                        o.RegularRate,
                        o.OverTimeRate,
                        o.OtherRate,
                        o.RegularHours,
                        o.OverTimeHours,
                        o.OtherHours,
                        o.AdditionalFed,
                        o.AdditionalState,
                        o.DetailEditHighlight,
                        o.TempAdjustAmount,
                        AccountCode2 = o.AccountCode,
                        o.LineTimesPaid,
                        o.TempAdjustComment,
                        employee.EmployeeKey,
                        o.ChecksExist,
                        o.appo_autoinc_key, o.Dim2
                    }).ToDataTable();

                    // With no lines, the form is locked and every line action is disabled. Because
                    // of this return, the account-control section below does not run for this
                    // employee.
                    if (dt.Rows.Count == 0)
                    {
                        NoEmployeesToSelect(false);
                        SetControlsReadOnly(true);

                        btnPrintPO.Enabled = false;
                        btnDetailView.Enabled = false;
                        btnEdit.Enabled = false;
                        btnDetailEdit.Enabled = false;
                        btnDelete.Enabled = false;
                        btnClosePO.Enabled = false;
                        btnCheckView.Enabled = false;
                        btnActivity.Enabled = false;

                        flxEmployee.ScrollBars = ScrollBars.None;

                        return;
                    }

                    flxEmployee.ScrollBars = ScrollBars.Vertical;

                    // Filtering runs before binding and receives dt by ref, so the table that gets
                    // bound may be a different instance.
                    FilterDataSetEmployeeLines(ref dt);

                    flxEmployee.DataSource = dt;

                    FormatEmployeeLinesGrid();

                    flxEmployee.SelChange += flxEmployee_SelChange;

                    // These helpers read the table that was actually bound, after filtering.
                    GetInactiveLineCount(dt);
                    GetRetirementComboData(dt);

                    // The row is selected before colors are applied, and before the account
                    // section below reads Selection.TopRow.
                    SetPayrollLineGridSelection(returnIndex);

                    SetControlsReadOnly(true);

                    SetGridColors();


                }
            }
            catch (Exception ex)
            {
                // Errors are logged and shown, then the form is put into the same disabled state
                // as an empty result.
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred loading pay lines. Error Message: " + ex.Message);
                NoEmployeesToSelect(false);
                SetControlsReadOnly(true);

                btnPrintPO.Enabled = false;
                btnDetailView.Enabled = false;
                btnEdit.Enabled = false;
                btnDetailEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnClosePO.Enabled = false;
                btnCheckView.Enabled = false;
                btnActivity.Enabled = false;

                flxEmployee.ScrollBars = ScrollBars.None;

                return;
            }
            finally
            {
                // This pairs with SuspendLayout and BeginUpdate and runs on every exit, including
                // the early returns.
                flxEmployee.EndUpdate();

                flxEmployee.ResumeLayout();
                Application.DoEvents();
            }


            #region "Set Account Control"
            try
            {

                // TopRow is -1 when no row is selected, which leads to the else branch.
                int currentRow = flxEmployee.Selection.TopRow;

                if (currentRow > -1)
                {
                    Row r = flxEmployee.Rows[currentRow];

                    // This return also skips the label updates below.
                    if (r == null || r["EncumberedFlag"] == null)
                        return;

                    // Each string value is passed through SqlLiteral before being placed in a
                    // quoted literal, and the current account key is parsed as an int. The
                    // subquery leaves out accounts already used by this employee's contract lines
                    // in this group that share the nonzero encumbrance number in txtEncNum. The
                    // current line's own account is exempt, so it stays selectable.
                    accountControl1.SetOptionalQuery(string.Format(@"SELECT SYSI_ID_num,Actr_Type,Dmv1_Number,Dmv2_Number,Dmv3_Number,Dmv4_Number,Dmv5_Number,Dmv6_Number,Dmv7_Number,Dmv8_Number,Dmv9_Number,ACTR_last_user,ACTR_est_rev_amt,Actr_Id_Num,Actr_archived,BUDG_autoinc_key,Actr_datetime,Actr_Acct_Name,Actr_year,Dmv2_Number,ACTR_autoinc_key FROM Acct_Trans WHERE Left(DMV5_Number, 1) = '1' and ACTR_type = 'E' and ACTR_year = '{0}' And (dmv4_number <> '7777' and dmv7_number <> '7777') And dmv7_number not between '7600' and '7699' and actr_acct_name not like '**Ap%' and acct_trans.dmv2_number = '{1}' AND actr_autoinc_key not in (SELECT pyrl_auth.actr_autoinc_key  FROM pyrl_auth, acct_trans  WHERE pyrl_auth.actr_autoinc_key = acct_trans.actr_autoinc_key  AND empl_autoinc_key='{2}' and PRGP_autoinc_key='{3}' AND prat_encnum <> 0 and prat_encnum = '{4}' and prat_cont_or_hour = 'C' and acct_trans.actr_autoinc_key <> '{5}') order by actr_id_num", SqlLiteral(pyListModel.PayrollYear), SqlLiteral(accountControl1.Dimension2), SqlLiteral(employee.EmployeeKey), SqlLiteral(pgm.PayrollKey), SqlLiteral(txtEncNum.Text), int.Parse(r["AccountKey"].ToString())));

                    // The query is set first and the line's account key is selected after it.
                    accountControl1.SetAccount(int.Parse(r["AccountKey"].ToString()));


                }
                else
                {
                    NoEmployeesToSelect(false);
                    SetControlsReadOnly(true);
                    flxEmployee.ScrollBars = ScrollBars.Vertical;
                }

                #region "Set Labels/SSN"
                // These labels come from the employee model, not from the grid row, so they do not
                // depend on which line is selected.
                lblSSN.Text = "Employee SSN: " + employee.SSNFormated;
                tslblYearsOfService.Text = string.Format("Years of Service: {0}", employee.YearsInService);
                tslblRetirementCode.Text = "Retirement Code: " + employee.RetirementCode;
                Application.DoEvents();
                #endregion
            }
            catch (Exception ex)
            {
                // A failure in this section is only written to the console, and the user sees
                // nothing.
                Console.WriteLine(ex.Message);
            }
            #endregion
        }


        #endregion

        /// <summary>
        /// Doubles every single quote for use inside a single-quoted SQL literal; for example,
        /// O'Neil becomes O''Neil. Convert.ToString returns an empty string for null.
        /// </summary>
        private static string SqlLiteral(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Checks the document space limit before opening the browse dialog, then hands that dialog
        /// the row's POKey and PO values and the year text.
        /// </summary>
        private void btnAddSupportingDocs_Click(object sender, EventArgs e)
        {
            try
            {
                int currentRow = flxEmployee.Selection.TopRow;

                if (currentRow > -1)
                {
                    Row r = flxEmployee.Rows[currentRow];

                    using (DatabaseDocsBLL docBLL = new DatabaseDocsBLL(BusinessLogic.Logger, BusinessLogic.DataAccess))
                    {
                        if (docBLL.DocsExceedLimit(1))
                        {
                            MessageBox.Show("You have exceeded your limit of space available, please cleanup some older documentation using the tools in the menu before adding any more.", "Add Supporting Documentation");
                            return;
                        }
                    }

                    using (DocHelper docHelper = new DocHelper(BusinessLogic))
                    {
                        // A missing column or a non-integer value throws here, and the catch below
                        // shows it without logging.
                        docHelper.BrowseForPOSupportingDoc(int.Parse(r["POKey"].ToString()), int.Parse(r["PO"].ToString()), cboFY.Text);
                    }
            
                }
                else
                    MessageBox.Show("No PO has been selected, please try again.");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Disables the button and shows the wait cursor, and the finally block restores both. The
        /// change-order form is modeless, so that restore happens as soon as Show returns.
        /// </summary>
        private void btnChangeOrder_Click(object sender, EventArgs e)
        {
            PayrollYearListModel pyListModel = (PayrollYearListModel)cboFY.SelectedItem;
            btnChangeOrder.Enabled = false;
            Cursor = Cursors.WaitCursor;

            int currentRow = flxEmployee.Selection.TopRow;
            try
            {
                if (currentRow > -1)
                {
                    Row r = flxEmployee.Rows[currentRow];
                    using (PayrollBLL pBLL = new PayrollBLL(Logger, DataAccess))
                    {
                        // The blanket flag comes only from whether lblLineType's text contains
                        // "Blanket".
                        FrmPayrollChangeOrder frm = new FrmPayrollChangeOrder(BusinessLogic, SystemSettings, int.Parse(r["PO"].ToString()), pyListModel.PayrollYear, accountControl1.Fund, lblLineType.Text.Contains("Blanket") ? true : false);
                        frm.Show();
                    }

                }
                else
                    MessageBox.Show("No PO has been selected, please try again.");
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show(ex.Message);

            }
            finally
            {
                btnChangeOrder.Enabled = true;
                Cursor = Cursors.Default;
            }

        }

        private void printMultiplePayrollPurchaseOrdersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PayrollYearListModel pyListModel = (PayrollYearListModel)cboFY.SelectedItem;
            try
            {
                // Opens the multi-PO print form as a modeless window for the selected year and
                // accountControl1's fund.
                FrmMultiPOPrint frm = new FrmMultiPOPrint(BusinessLogic, SystemSettings, pyListModel.PayrollYear, accountControl1.Fund);
                frm.Show();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Opens a modal comment editor for the selected line. The existing comment is taken from
        /// btnEditSalaryAdjustComment.Tag, or an empty string when Tag is null.
        /// </summary>
        private void btnEditSalaryAdjustComment_Click(object sender, EventArgs e)
        {
            PayrollGroupModel pgm = (PayrollGroupModel)cboGroup.SelectedItem;

            int currentRow = flxEmployee.Selection.TopRow;

            if (currentRow > -1)
            {
                try
                {
                    ((Button)sender).Enabled = false;
                    Row r = flxEmployee.Rows[currentRow];

                    AddCommentSalaryAdjustForm frm = new AddCommentSalaryAdjustForm(BusinessLogic, btnEditSalaryAdjustComment.Tag == null ? "" : btnEditSalaryAdjustComment.Tag.ToString());
                    // SaveComment is subscribed before ShowDialog, so it receives AddComment while
                    // the dialog is open. The button stays disabled until the dialog closes.
                    frm.AddComment += SaveComment;
                    frm.ShowDialog();
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                    MessageBox.Show("An issue occurred loading temporary comment screen, please try again. Error Message: " + ex.Message);
                }
                finally
                {
                    ((Button)sender).Enabled = true;
                }
            }
            else
                MessageBox.Show("No pay line has been selected, please try again.");

        }

        /// <summary>
        /// Opens the encumbering form as a modeless window for the selected year, group and
        /// employee. Returning on a null employee still re-enables the button in finally.
        /// </summary>
        private void btnEncumber_Click(object sender, EventArgs e)
        {
            try
            {
                ((Button)sender).Enabled = false;

                PayrollYearListModel pyListModel = (PayrollYearListModel)cboFY.SelectedItem;
                PayrollGroupModel pgm = (PayrollGroupModel)cboGroup.SelectedItem;
                PayrollEmployeeModel employee = SelectedEmployee;

                if (employee == null)
                    return;

                EncumberingForm frmEncumbering = new EncumberingForm(BusinessLogic, pyListModel, pgm, SystemSettings, employee);
                frmEncumbering.Show();
                // The callback is attached after Show, so it only receives events raised once the
                // form is already open. RefreshSelectedEmployee runs each time encumbering reports
                // a change.
                frmEncumbering.EncumberedCallBackEvent += RefreshSelectedEmployee;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred loading encumber screen, please try again. Error Message: " + ex.Message);
            }
            finally
            {
                ((Button)sender).Enabled = true;
            }
        }

        private void btnDetailEdit_Click(object sender, EventArgs e)
        {
            try
            {
                ((Button)sender).Enabled = false;

                PayrollYearListModel pyListModel = (PayrollYearListModel)cboFY.SelectedItem;
                PayrollEmployeeModel employee = SelectedEmployee;
                PayrollGroupModel pgm = (PayrollGroupModel)cboGroup.SelectedItem;

                if (employee == null)
                    return;

                // The form is built with GetCurrentLine's result before RecalcPayrollPayees runs,
                // so that line is read before the recalculation.
                DetailEditForm frmDetailEdit = new DetailEditForm(BusinessLogic, employee, pyListModel, pgm, GetCurrentLine(pyListModel, employee, pgm));

                /* Calculate Employee Settings from Payroll Authorized Table - All Employees */
                using (PayrollBLL payBLL = new PayrollBLL(Logger, DataAccess))
                {
                    payBLL.RecalcPayrollPayees(employee.EmployeeKey, pgm.PayrollKey, pyListModel.PayrollYear, 0, false);
                }

                frmDetailEdit.Show();
                // RefreshSelectedEmployee is attached so that edits made in the modeless form
                // reload this employee.
                frmDetailEdit.DetailedEditChangedEvent += RefreshSelectedEmployee;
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

        private void btnDetailView_Click(object sender, EventArgs e)
        {
            PayrollYearListModel pyListModel = (PayrollYearListModel)cboFY.SelectedItem;
            PayrollEmployeeModel employee = SelectedEmployee;
            PayrollGroupModel pgm = (PayrollGroupModel)cboGroup.SelectedItem;

            // This check sits outside the try, so a null employee returns before the button is
            // ever disabled.
            if (employee == null)
                return;
            try
            {
                ((Button)sender).Enabled = false;

                DetailViewForm frmDetailView = new DetailViewForm(BusinessLogic, employee, pyListModel);

                /* Calculate Employee Settings from Payroll Authorized Table - All Employees */
                using (PayrollBLL payBLL = new PayrollBLL(Logger, DataAccess))
                {
                   // Recalculation finishes before the view form is shown.
                   payBLL.RecalcPayrollPayees(employee.EmployeeKey, pgm.PayrollKey, pyListModel.PayrollYear, 0, false);
                }

                frmDetailView.Show();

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

  
        /// <summary>
        /// Recalculates the employee and opens the check view for the selected line. A line counts
        /// as hourly when ContractOrHourly is "H". If no row is selected, nothing opens and no
        /// message is shown.
        /// </summary>
        private void btnCheckViewLine_Click(object sender, EventArgs e)
        {

            int currentRow = flxEmployee.Selection.TopRow;

            PayrollYearListModel pyListModel = (PayrollYearListModel)cboFY.SelectedItem;
            PayrollGroupModel pgm = (PayrollGroupModel)cboGroup.SelectedItem;
            PayrollEmployeeModel employee = SelectedEmployee;

            if (employee == null)
                return;

            try
            {
                ((Button)sender).Enabled = false;
                Cursor.Current = Cursors.WaitCursor;

                if (currentRow > -1)
                {
                    Row r = flxEmployee.Rows[currentRow];
                    using (PayrollBLL payBLL = new PayrollBLL(Logger, DataAccess))
                    {
                        payBLL.RecalcPayrollPayees(employee.EmployeeKey, pgm.PayrollKey, pyListModel.PayrollYear, 0, false);

                        CheckViewForm frm = new CheckViewForm(BusinessLogic, SystemSettings, employee, pgm, pyListModel, int.Parse(r["PayrollAuthKey"].ToString()), (r["ContractOrHourly"].ToString() == "H" ? true : false));

                        frm.Show();
                    }

                }

            }
            catch (Exception ex)
            {
                // The cursor is reset here and again in finally, so it is restored on every path.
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

        /// <summary>
        /// The button text switches between two modes. "&amp;Edit" enters edit mode. "&amp;Save"
        /// copies the edit fields into the grid row, validates, saves and reloads. Either
        /// validation failure returns early, which leaves edit mode on and the row already updated
        /// in the grid.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                BoldCode bc = new BoldCode(BusinessLogic);
                if (btnEdit.Text == "&Edit")
                {
                    EditModeChange(true);
                    flxEmployee.Select(flxEmployee.Selection.TopRow, 0);
                    Application.DoEvents();
                }
                else if (btnEdit.Text == "&Save")
                {
                    // The current edits are written to the row before validation, because both
                    // checks read their values from the grid.
                    SaveCurrentTogrid(flxEmployee.Selection.TopRow);
                    if (!bc.EditCheckLinesPayroll(GetPayrollCodesFromGrid(), CareerTech))
                        return;

                    if (CheckEmployeeForDuplicateCodingOnContractLines())
                        return;

                    SaveEmployeeLines();
                    EditModeChange(false);
                    // Passing the current top row as returnIndex puts the selection back on the
                    // same line after the reload.
                    SetEmployeePayrollLines(flxEmployee.Selection.TopRow);
                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred saving or editing a line. Error Message: " + ex.Message);
            }

        }

        private void btnSaveEncnum_Click(object sender, EventArgs e)
        {
            try
            {
                int currentRow = flxEmployee.Selection.TopRow;
                if (currentRow > -1)
                {
                    Row r = flxEmployee.Rows[currentRow];
                    if (r == null)
                        return;

                    // The line type becomes "B" when the blanket box is checked and "R" otherwise.
                    r["PRAT_TYPE"] = (chkBlanket.Checked ? "B" : "R");
                    // The PO is the first five characters of the combo text. Shorter text makes
                    // Substring throw, and the catch only writes that to the console.
                    r["PO"] = cboAvailPONums.Text.Substring(0, 5);

                    /* Check This Line for Differing times paid in the payroll group and contract */
                    CheckLineForDifferentTimesPaid();

                    flxEmployee.GetCellRange(currentRow, 1).StyleNew.BackColor = System.Drawing.Color.White;
                    flxEmployee.AutoSizeCol(1);

                    C1.Win.C1FlexGrid.CellRange cr = flxEmployee.GetCellRange(currentRow, 1);
                    flxEmployee.Select(cr);
                }



                // Colors are reapplied and edit mode is re-entered even when no row is selected.
                SetGridColors();

                EditModeChange(true);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }


        /// <summary>
        /// Returns true and shows a message for the first contract ("C") line whose PayPeriods
        /// differs from the group's default. For example, a group default of 24 and a contract line
        /// at 12 gives true. Hourly lines are never checked.
        /// </summary>
        private bool CheckLineForDifferentTimesPaid()
        {
            PayrollGroupModel pgm = (PayrollGroupModel)cboGroup.SelectedItem;

            foreach (Row item in flxEmployee.Rows)
            {
                try
                {
                    // Row 0 is skipped, so only rows from index 1 onward are checked.
                    if (item.Index == 0)
                        continue;

                    // A null cell or a non-integer PayPeriods throws here, and the empty catch
                    // skips that row without saying so.
                    if (item["ContractOrHourly"].ToString() == "C" && int.Parse(item["PayPeriods"].ToString()) != pgm.PayPeriods)
                    {
                        MessageBox.Show(string.Format("This lines times paid {0} does not match the default for the payroll group {1}, please review this before saving.", item["PayPeriods"], pgm.PayPeriods));
                        return true;
                    }

                }
                catch (Exception)
                {


                }
            }

            // False means no contract line differed, or every row that would have been checked
            // threw.
            return false;
        }
    }
}
