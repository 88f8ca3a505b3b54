/*
 * Runs a two-step wizard that creates a blanket payroll purchase order for one fund and payroll
 * year. Load fills the fund list and the PO numbers for the selected fund, and points the account
 * picker at that fund. The first click on btnAdd checks the inputs and fills a preview grid that
 * covers the input area. The second click saves the accounts and the PO from that grid's rows. The
 * button's text ("Next" or "Save Blanket") is the wizard's state: btnAdd_Click branches on it, and
 * btnPrevious_Click sets it back to "Next".
 */
using CYBELIO.BoldCode;
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Winforms;
using CYBELIO.Winforms.Controls.AccountCode;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TrendsGlobals = CYBELIO.Trends.Data.TrendsGlobals;

namespace TrendsPayrollAuthorization.Forms
{
    public partial class AddNewBlanketForm : Form
    {
        /// <summary>
        /// Bounds the shared resize routines use as the design size: the position after centering,
        /// with the 607x406 size that Load sets.
        /// </summary>
        private Rectangle originalFormSize;
        private SystemInfoModel Settings;
        /// <summary>
        /// Filled by GetOriginalSizeControls in Load, then passed to the resize routines so they
        /// can scale from each control's first bounds.
        /// </summary>
        List<ControlItem> l_ControlList = new List<ControlItem>();

        /// <summary>
        /// Services and settings are stored before InitializeComponent. The Load handler, which
        /// InitializeComponent wires up, uses them.
        /// </summary>
        public AddNewBlanketForm(IBusinessLogic businessLogic, PayrollYearListModel year, SystemInfoModel settings)
        {
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            Year = year;
            Settings = settings;
            InitializeComponent();
            TopMost = false;
            // Theme changes are pushed from the global vars while the form is open. setTheme also
            // runs once here so the form starts in the current theme.
            TrendsGlobals.GlobalVars.ThemeChanged += setTheme;
            setTheme();
        }

        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }
        private PayrollYearListModel Year { get; set; }

        /// <summary>
        /// The order matters: the funds must be bound before their POs can be looked up. The
        /// account control has to be set up before the fund handler runs at the end. Any exception
        /// is only logged, so the form can still open half filled.
        /// </summary>
        private void AddNewBlanketForm_Load(object sender, EventArgs e)
        {
            try
            {
                FillPayrollFunds();
                FillEncumberances();
                // The designer client area is 1146 wide so the preview grid fits beside the
                // inputs. Here the window shrinks to the input area only, and the grid moves to x
                // = -2 so that, once visible, it sits over the inputs instead.
                this.Size = new Size(607, 406);
                CenterToScreen();
                flxPreview.Location = new Point(-2, 1);
                originalFormSize = new Rectangle(Location.X, Location.Y, 607, 406);

                CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
                // The task is discarded, so Load does not wait for this resize to finish.
                _ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);

                CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList,
                    customResizeAction: form => ResizeCustom(),
                    afterResizeAction: null
                );

                accountControl1.SetFiscalYear(Year.PayrollYear);
                accountControl1.Allow100Object = true;
                accountControl1.AllowAPObject = false;
                // A setting value of 1 forbids adding accounts from the picker. Any other value
                // allows it.
                accountControl1.AllowNewAccounts = (Settings.sysi_DontAllowAddingAccounts == 1 ? false : true);
                txtSalary.Leave += TextBoxDecimalCurrency_Leave;
                txtSalary.KeyPress += Decimal_KeyPress;
                txtSalary.Click += TextBoxClickSelect;
                txtInsurance.Leave += TextBoxDecimalCurrency_Leave;
                txtInsurance.KeyPress += Decimal_KeyPress;
                txtInsurance.Click += TextBoxClickSelect;
                // Replaces the designer's DateTime(0) value, which would fail the fiscal-year
                // check in OnVerifyDate.
                dpBlanket.Value = DateTime.Now;
                // Index 0 is "None". PayrollBlanketPreviewRecordset receives the index, not the
                // text, so the order of the designer items matters.
                cboRet.SelectedIndex = 0;
                // Called by hand because FillPayrollFunds binds the funds with this handler
                // detached. This sets the account control's fund and query for the first fund, and
                // loads its POs again.
                cboFund_SelectedIndexChanged(cboFund, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
            finally
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Binds cboPO to the next free blanket PO numbers for the selected fund and payroll year.
        /// If no fund is selected, SelectedValue is null and the ToString call throws. That error
        /// is only logged, and cboPO keeps its old list.
        /// </summary>
        private void FillEncumberances()
        {
            try
            {
                using (PayrollBLL payroll = new PayrollBLL(Logger, DataAccess))
                {
                    DataTable Recordset = payroll.GetNextAvailablePayrollBlanketPurchaseOrders(Year.PayrollYear, int.Parse(cboFund.SelectedValue.ToString()));
                    cboPO.DataSource = Recordset;
                    cboPO.DisplayMember = "PO";
                    cboPO.ValueMember = "PO";
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// Has no try/catch of its own: a parse failure on the fund id goes up to the caller, where
        /// Load would log it. Both queries limit the picker to expense accounts ('E') of this fund
        /// and payroll year, whose fifth dimension is a payee ledger code from 100 to 199.
        /// </summary>
        private void cboFund_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillEncumberances();
            accountControl1.SetFund((int.Parse(cboFund.SelectedValue.ToString())));
            // When the district letter is "V", the query leaves out the extra exclusions of
            // fifth-dimension codes 130 and 140 that the other branch applies.
            if (Settings.SYSI_dist_letter == "V")
            {
                accountControl1.SetOptionalQuery("SELECT ACTR_Acct_Name, ACTR_id_Num, ACTR_Autoinc_Key, BUDG_Autoinc_Key, DMV1_Number, DMV2_Number, DMV3_Number, DMV4_Number, DMV5_Number, DMV6_Number, DMV7_Number, DMV8_Number, DMV9_Number FROM Acct_Trans WHERE Left(DMV5_Number, 1) = '1' AND (Left(DMV5_Number,2) <> '11' or dmv5_number = '114') AND dmv7_number not like '76__' AND (Acct_Trans.dmv4_number <> '7777' and Acct_Trans.dmv7_number <> '7777') and Acct_Trans.dmv7_number not between '7600' and '7699'  AND actr_acct_name not like '**App%' AND ACTR_type = 'E' AND Cast(DMV2_Number as Integer) = " + int.Parse(cboFund.SelectedValue.ToString()) + " AND ACTR_year = " + Year.PayrollYear + " AND dmv5_number IN (select paye_genled_code FROM Pyrl_Payees WHERE paye_genled_code BETWEEN 100 AND 199) ORDER BY actr_id_num");
            }
            else
            {
                accountControl1.SetOptionalQuery("SELECT ACTR_Acct_Name, ACTR_id_Num, ACTR_Autoinc_Key, BUDG_Autoinc_Key, DMV1_Number, DMV2_Number, DMV3_Number, DMV4_Number, DMV5_Number, DMV6_Number, DMV7_Number, DMV8_Number, DMV9_Number FROM Acct_Trans WHERE Left(DMV5_Number, 1) = '1' AND (Left(DMV5_Number,2) <> '11' or dmv5_number = '114') AND dmv7_number not like '76__' AND (Acct_Trans.dmv4_number <> '7777' and Acct_Trans.dmv7_number <> '7777') and Acct_Trans.dmv7_number not between '7600' and '7699'  AND Acct_Trans.dmv5_number <> '130' AND Acct_Trans.dmv5_number <> '140' AND actr_acct_name not like '**App%' AND ACTR_type = 'E' AND Cast(DMV2_Number as Integer) = " + int.Parse(cboFund.SelectedValue.ToString()) + " AND ACTR_year = " + Year.PayrollYear + " AND dmv5_number IN (select paye_genled_code FROM Pyrl_Payees WHERE paye_genled_code BETWEEN 100 AND 199) ORDER BY actr_id_num");
            }
        }

        /// <summary>
        /// Detaches the fund handler while DataSource, DisplayMember and ValueMember are set, so
        /// that binding does not run FillEncumberances against a half-bound list. If the lookup
        /// throws, the catch skips reattaching the handler.
        /// </summary>
        private void FillPayrollFunds()
        {
            try
            {
                cboFund.SelectedIndexChanged -= cboFund_SelectedIndexChanged;
                using (GeneralLookupsBLL lookups = new GeneralLookupsBLL(Logger, DataAccess))
                {
                    cboFund.DataSource = lookups.GetFundList(CYBELIO.Trends.Data.Enums.DimensionType.Dimension2, Year.PayrollYear);
                    cboFund.DisplayMember = "ToString";
                    cboFund.ValueMember = "Acid_Id_Number";
                }
                // The handler is not raised again here. Load raises it itself for the first fund
                // once the account control has been set up.
                cboFund.SelectedIndexChanged += cboFund_SelectedIndexChanged;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// Column 2 of each preview row holds a dashed account code. Each code is looked up and
        /// created when it is missing, and its id is written to hidden column 3. Then the PO is
        /// checked and inserted together with the grid. Returns false after a message on any
        /// failure, or after logging on an exception. Accounts created in the loop are kept even
        /// when the encumbrance check below stops the save.
        /// </summary>
        private bool SaveBlanket()
        {
            try
            {

                using (AccountsBLL accounts = new AccountsBLL(Logger, DataAccess))
                {
                    foreach (Row row in flxPreview.Rows)
                    {
                        // Row 0 is the header row that FillPreviewGrid keeps by resetting
                        // Rows.Count to 1.
                        if (row.Index != 0)
                        {
                            //Before Saving Then We need to make sure the account misc code exists. if not then we need to make sure we add it.
                            string Account = flxPreview.GetData(row.Index, 2).ToString().Replace("-", "");

                            AccountsModel Dimensions = new AccountsModel();
                            Dimensions.FiscalYear = Year.PayrollYear;
                            Dimensions.Description = flxPreview.GetData(row.Index, 0).ToString();
                            // The first dimension is the first character of the undashed code. The
                            // other dimensions are cut out by AccountsBLL.
                            Dimensions.Dmv1_Number = Account.Substring(0, 1);
                            Dimensions.Dmv2_Number = AccountsBLL.GetDim2FromCode(Account);
                            Dimensions.Dmv3_Number = AccountsBLL.GetDim3FromCode(Account);
                            Dimensions.Dmv4_Number = AccountsBLL.GetDim4FromCode(Account);
                            Dimensions.Dmv5_Number = AccountsBLL.GetDim5FromCode(Account);
                            Dimensions.Dmv6_Number = AccountsBLL.GetDim6FromCode(Account);
                            Dimensions.Dmv7_Number = AccountsBLL.GetDim7FromCode(Account);
                            Dimensions.Dmv8_Number = AccountsBLL.GetDim8FromCode(Account);
                            Dimensions.Dmv9_Number = AccountsBLL.GetDim9FromCode(Account);
                            Dimensions.SYSI_id_num = CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.SysIdNum;

                            // An id of 0 means the account does not exist yet for this year.
                            // AddAccount returning -1 is taken as failure.
                            if (accounts.GetAccountId(Year.PayrollYear, Account) == 0)
                            {
                                if (accounts.AddAccount(Dimensions) == -1)
                                {
                                    MessageBox.Show("An error occurred trying to save or validate the OCAS account, please try again. Saving has been canceled.", "Blanket Purchase Orders");
                                    return false;
                                }
                            }
                            // The id is read again after a possible insert, so column 3 always
                            // holds the stored id for that row's code.
                            flxPreview[row.Index, 3] = accounts.GetAccountId(Year.PayrollYear, Account);
                        }
                    }

                    PurchaseOrderModel POModel = new PurchaseOrderModel();
                    POModel.SYSI_id_num = CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.SysIdNum;
                    POModel.APPO_status = "O";
                    POModel.ORIG_code = "PR";
                    POModel.APPO_gendesc = "Blanket Payroll Encumbrance";
                    POModel.APPO_remarks = "Payroll Authorization.Net";
                    POModel.APPO_fund = accountControl1.Dimension2;
                    POModel.APPO_fisyr = Year.PayrollYear;
                    POModel.APPO_encnum = cboPO.Text;
                    // Converts the editor's value to text and back to get a DateTime.
                    // ValidateSelected uses the same round trip.
                    POModel.APPO_date = DateTime.Parse(dpBlanket.Value.ToString());
                    POModel.POTY_id_num = 2;
                    POModel.VEND_id_num = vendorControl1.VendorId;
                    POModel.APPO_PR_TYPE = 4;
                    POModel.APPO_PR_ACTR_AUTOINC_KEY = accountControl1.AccountId;
                    // txtSalary has already passed the parse in ValidateSelected, so this parse
                    // normally succeeds. If it fails, the outer catch logs it and returns false.
                    POModel.APPO_PR_AMT = Decimal.Parse(txtSalary.Text);
                    POModel.APPO_PR_C_OR_H = "H";
                    POModel.APPO_last_user = TrendsGlobals.GlobalVars.UserName == null ? "None" : TrendsGlobals.GlobalVars.UserName;
                    POModel.APPO_datetime = DateTime.Now;

                    using (PayrollBLL payroll = new PayrollBLL(Logger, DataAccess))
                    {

                        // A non-empty return string means the number was rejected. Only an empty
                        // string lets the insert go ahead.
                        if (payroll.ValidateEncumbranceNumber(Year.PayrollYear, int.Parse(accountControl1.Dimension2), int.Parse(cboPO.Text), 0, 0, 0, 2) != "")
                        {
                            MessageBox.Show("Invalid encumbrance number, it is most likely already in use, please try again. Saving has been stopped.");
                            return false;
                        }

                        payroll.InsertNewBlanketPO(POModel, flxPreview);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// True when the date falls from July 1 of the year before the fiscal year up to, but not
        /// including, June 30 of the fiscal year. For fiscalYear 2024, 2023-07-01 passes and
        /// 2024-06-30 fails.
        /// </summary>
        private bool OnVerifyDate(int fiscalYear, DateTime date)
        {
            var VARIABLE_Annual_Payroll_Begin = new DateTime(fiscalYear - 1, 7, 1);
            var VARIABLE_Annual_Payroll_End = new DateTime(fiscalYear, 6, 30);
            return ((date >= VARIABLE_Annual_Payroll_Begin) && (date < VARIABLE_Annual_Payroll_End) == true);
        }

        /// <summary>
        /// Checks run in order, and the first failure shows a message, resets the field it checked
        /// and returns false. Salary must be above 0 and insurance 0 or more. Then come the date,
        /// the vendor, the account and the PO number. A parse exception, for example text with a
        /// '$', is logged and returns false with no message.
        /// </summary>
        private bool ValidateSelected()
        {
            try
            {
                var salary = Decimal.Parse(txtSalary.Text);
                if (salary == 0.0M || salary < 0.00M)
                {
                    txtSalary.Text = "0.00";
                    MessageBox.Show("The salary amount provided must be greater than 0. Please try again.", "Payroll Blankets");
                    return false;
                }

                var insurance = Decimal.Parse(txtInsurance.Text);
                if (insurance < 0.00M)
                {
                    txtInsurance.Text = "0.00";
                    MessageBox.Show("The insurance amount provided must be greater than 0. Please try again.", "Payroll Blankets");
                    return false;
                }

                if (!OnVerifyDate(Year.PayrollYear, DateTime.Parse(dpBlanket.Value.ToString())))
                {
                    dpBlanket.Value = DateTime.Now;
                    MessageBox.Show("The blanket date must be in the current payroll fiscal year. Please try again.", "Payroll Blankets");
                    return false;
                }

                if (!vendorControl1.Validated)
                {
                    vendorControl1.ResetText();
                    MessageBox.Show("The vendor provided must be valid. Please try again.", "Payroll Blankets");
                    return false;
                }

                // Both checks must pass: the control's own Validate, then the payroll edit check
                // of the chosen code.
                if (!accountControl1.Validate() || !PayrollEditCheckCode())
                {
                    MessageBox.Show("The account provided is not valid. Please try again.", "Payroll Blankets");
                    return false;
                }

                // true here means the PO number is already used for this year and fund, so that
                // case blocks the save.
                if (NumberInUseFYFundCheck())
                {
                    MessageBox.Show("The Encumbrance has been used on another line. Please try again.", "Payroll Blankets");
                    cboPO.Focus();
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// If the lookup or a parse throws, the error is logged and false ("not in use") is
        /// returned, so validation goes on.
        /// </summary>
        private bool NumberInUseFYFundCheck()
        {
            try
            {
                using (PayrollBLL payroll = new PayrollBLL(Logger, DataAccess))
                {
                    return payroll.CheckPOInUseBlanketCreation(Year.PayrollYear, int.Parse(accountControl1.Dimension2), int.Parse(cboPO.Text));
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Wraps the selected account code in a one-item list of type "B" for the payroll edit
        /// check. The parse flag is true only when the district letter is "V". An exception is
        /// logged and counts as a failed check.
        /// </summary>
        private bool PayrollEditCheckCode()
        {
            try
            {
                BoldCode boldCodeWFF = new BoldCode(BusinessLogic);
                List<PayrollCodeModel> Accts = new List<PayrollCodeModel>();
                PayrollCodeModel payrollCodeModel = new PayrollCodeModel();
                payrollCodeModel.FullCode = accountControl1.AccountCode;
                payrollCodeModel.FiscalYear = Year.PayrollYear;
                payrollCodeModel.PRAT_TYPE = "B";
                Accts.Add(payrollCodeModel);
                bool Parse = Settings.SYSI_dist_letter == "V" ? true : false;
                return boldCodeWFF.EditCheckLinesPayroll(Accts, Parse);
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Applies the global theme name to every control that the designer registered with the
        /// theme controller. Errors go to the console, not to the logger.
        /// </summary>
        private void setTheme()
        {
            try
            {
                c1ThemeController1.Theme = TrendsGlobals.GlobalVars.ThemeName;
                bool Theme = TrendsGlobals.GlobalVars.ThemeDarkLight == "Dark";
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the grid: 16 columns with none fixed, and only the header row kept. Then one
        /// row is appended per record. Column 5 keeps the payee key and column 3 is filled later by
        /// SaveBlanket. Every column after 2 is hidden, so only description, amount and code show.
        /// </summary>
        private void FillPreviewGrid(DataTable Recordset)
        {
            try
            {
                flxPreview.Cols.Count = 16;
                flxPreview.Cols.Fixed = 0;
                flxPreview.Rows.Count = 1;
                flxPreview.Cols[0].TextAlign = TextAlignEnum.LeftCenter;
                flxPreview.Cols[1].TextAlign = TextAlignEnum.RightCenter;
                flxPreview.Cols[2].TextAlign = TextAlignEnum.CenterCenter;

                foreach (DataRow R in Recordset.Rows)
                {
                    int Row = flxPreview.Rows.Count;
                    flxPreview.Rows.Add();
                    flxPreview[Row, 0] = R["paye_descr"].ToString();
                    // For example, an EncumAmt of "12345.5" is shown as "12,345.50". SaveBlanket
                    // does not read this column back.
                    flxPreview[Row, 1] = decimal.Parse(R["EncumAmt"].ToString()).ToString("#,##0.00");
                    flxPreview[Row, 2] = BoldCode.FormatOCASCodeWithDashes(R["AccountCode"].ToString());
                    flxPreview[Row, 5] = R["Paye_Autoinc_key"].ToString();
                }

                foreach (Column col in flxPreview.Cols)
                {
                    if (col.Index > 2)
                    {
                        col.Visible = false;
                    }
                }

                flxPreview.AutoSizeCols();
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An error occurred, please try again. \r\n \r\n Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Empty text becomes 0. The value is then shown with "{0:N}" (two decimals, culture
        /// grouping), so "1234.5" becomes "1,234.50" under en-US. Text that Decimal.Parse rejects,
        /// such as "$5", is replaced by 0 in the same format.
        /// </summary>
        private void TextBoxDecimalCurrency_Leave(object sender, System.EventArgs e)
        {
            try
            {
                var textBox = (sender as TextBox);
                textBox.Text = textBox.Text == "" ? "0" : textBox.Text;
                textBox.Text = String.Format("{0:N}", Decimal.Parse(textBox.Text));
            }
            catch (Exception)
            {
                var textBox = (sender as TextBox);
                textBox.Text = String.Format("{0:N}", Convert.ToDecimal("0"));
            }
        }

        /// <summary>
        /// Lets through only control keys, digits, '.', ',' and '$'. A second '.' is refused when
        /// the text already holds one.
        /// </summary>
        private void Decimal_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)
                 && e.KeyChar != '.' && e.KeyChar != ',' && e.KeyChar != '$')
            {
                e.Handled = true;
            }
            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            { e.Handled = true; }
        }

        /// <summary>
        /// Selects the whole text on click, so typing replaces the amount instead of adding to it.
        /// </summary>
        private void TextBoxClickSelect(object sender, EventArgs e)
        {
            (sender as TextBox).SelectionStart = 0;
            (sender as TextBox).SelectionLength = (sender as TextBox).TextLength;
        }

        /// <summary>
        /// Digits and control keys only. With the designer's MaxLength of 5, a typed PO can be at
        /// most 99999.
        /// </summary>
        private void cboPO_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void cboPO_Leave(object sender, EventArgs e)
        {
            try
            {
                // PO numbers below 70000, and text that is not a number, reset the selection to
                // the first available PO. With an empty list the selection is cleared instead.
                if (Int32.Parse(cboPO.Text) < 70000)
                {
                    MessageBox.Show("An invalid PO number was entered, please try again.");
                    cboPO.SelectedIndex = cboPO.Items.Count > 0 ? 0 : -1;
                }

            }
            catch (Exception)
            {
                MessageBox.Show("An invalid PO number was entered, please try again.");
                cboPO.SelectedIndex = cboPO.Items.Count > 0 ? 0 : -1;
            }
        }

        private void ResizeCustom()
        {
        }

        /// <summary>
        /// Opens the blanket list as a separate, non-modal window. This form stays open.
        /// </summary>
        private void btnDisplayBlankets_Click(object sender, EventArgs e)
        {
            try
            {
                BlanketPOActivityEditForm BlanketPO = new BlanketPOActivityEditForm(BusinessLogic, Year, Settings);
                BlanketPO.Show();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// The "Next" branch ends with return, so a single click never runs both branches.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // ValidateSelected runs on every click, including "Save Blanket". It must pass
                // before the preview is built and before the save branch below runs.
                if (!ValidateSelected()) { return; }
                if (btnAdd.Text == "Next")
                {
                    try
                    {
                        // The wait cursor is reset on both the success and the failure path. The
                        // inner catch does not log the exception.
                        Cursor.Current = Cursors.WaitCursor;
                        DataTable Recordset = new DataTable();
                        using (PayrollBLL payroll = new PayrollBLL(Logger, DataAccess))
                        {
                            Recordset = payroll.PayrollBlanketPreviewRecordset(cboRet.SelectedIndex, Year.PayrollYear, accountControl1.AccountCode, decimal.Parse(txtSalary.Text), decimal.Parse(txtInsurance.Text));
                        }
                        // The grid is shown before it is filled, and the button text changes so
                        // the next click saves.
                        flxPreview.Visible = true;
                        btnPrevious.Enabled = true;
                        btnAdd.Text = "Save Blanket";
                        FillPreviewGrid(Recordset);
                        Cursor.Current = Cursors.Default;
                        Application.DoEvents();
                        return;
                    }
                    catch (Exception)
                    {
                        Cursor.Current = Cursors.Default;
                        return;
                    }
                }

                // Close does not stop this method: the budget recalculation for the payroll year
                // and the message still run after the form has closed.
                if (btnAdd.Text == "Save Blanket")
                {
                    if (!SaveBlanket()) { return; }

                    this.Close();
                    using (GeneralLookupsBLL s = new GeneralLookupsBLL(Logger, DataAccess))
                    {
                        s.RecalculateBudgetSingleYear(Year.PayrollYear.ToString());
                    }
                    MessageBox.Show("This purchase order has been encumbered, you may print it in the payroll purchase order module.", "Blanket Purchase Orders");
                    return;
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// Hides the preview over the inputs and sets the button back to the "Next" state. The grid
        /// rows stay until the next preview rebuilds them.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            flxPreview.Visible = false;
            btnAdd.Text = "Next";
            btnPrevious.Enabled = false;
            Application.DoEvents();
        }
    }
}
