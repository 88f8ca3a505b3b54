/*
 * A dialog for picking a new payroll line: the user chooses a fund, a line type (contract, hourly
 * or hourly blanket), a PO number from a grid and an account code, and the choice is handed back
 * through NewPOCallBackEvent before the form closes. The constructor stores the business services
 * and context and hides some line types. Load fills the fund list first, then the PO grid and the
 * starting PO box, and finally wires the radio buttons. Changing the fund or the line type refills
 * the grid through FillEncumberances, and selecting a grid row sets up the account control. Create
 * checks the row, the account and the payroll edit check, then raises the event and closes. Every
 * database call opens its own PayrollBLL inside a using block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CYBELIO.BoldCode;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Winforms;
using C1.Win.C1FlexGrid;
using JetBrains.Annotations;
using Serilog;
using TrendsPayrollAuthorization.Properties;

namespace TrendsPayrollAuthorization.Forms
{
    public class AddNewEditForm : Form
    {
        /// <summary>
        /// The type argument is compared case-sensitively. "Contract" hides the hourly and blanket
        /// choices, and "Hourly" checks hourly and hides contract. Any other value, including
        /// empty, leaves all three choices visible with contract checked as set in
        /// InitializeComponent. The radio CheckedChanged handlers are attached only in Load, so
        /// checking a button here does not fill the grid.
        /// </summary>
        public AddNewEditForm([NotNull] IBusinessLogic businessLogic, PayrollEmployeeModel employee,
                              PayrollYearListModel year, PayrollGroupModel group, SystemInfoModel settings, string fund = "", string type = "")
        {
            BusinessLogic  = businessLogic;
            Logger         = businessLogic.Logger;
            DataAccess     = businessLogic.DataAccess;
            SystemSettings = settings;
            Employee       = employee;
            Year           = year;
            Group          = group;

            // This call is required by the designer.
            InitializeComponent();

            // Forcing this to false stops this form from showing on top of other windows
            TopMost = false;

            if (!string.IsNullOrWhiteSpace(type))
            {
                if (type.Equals("Contract"))
                {
                    rbHourly.Checked         = false;
                    rbHourly.Visible         = false;
                    rbHourlyBlanket.Visible  = false;
                    rbHourlyBlanket.Checked  = false;
                }
                else if (type.Equals("Hourly"))
                {
                    rbHourly.Checked   = true;
                    rbContract.Checked = false;
                    rbContract.Visible = false;
                }
            }

            // The handler runs setTheme again whenever the global theme changes. The call after it
            // applies the current theme straight away.
            GlobalVars.ThemeChanged += setTheme;
            setTheme();
        }

        /// <summary>
        /// Saves the selected fund's starting PO number and then refills the grid so the list
        /// reflects the new start. For example, 72000 is saved and the grid reloads, while 65000
        /// shows the message and puts the stored value back in the box.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Decimal.Parse throws on empty or non-numeric text; the catch below then logs it
                // and tells the user nothing was saved. The box holds at most 5 characters, so accepted
                // values run 70000 to 99999.
                if (Decimal.Parse(txtBeginningPO.Text) >= 70000)
                {
                    // Update the DB:
                    using (var bll = new PayrollBLL(Logger, DataAccess))
                    {
                        // The fund's value member (Acid_Id_Number) is parsed as the fund key. The
                        // text is parsed again as an int because the stored value is a whole
                        // number.
                        bll.SaveStartingPayrollPO(Int32.Parse(cboFund.SelectedValue.ToString()), Int32.Parse(txtBeginningPO.Text));
                    }
                    FillEncumberances();
                }
                else
                {
                    MessageBox.Show("PO number for payroll purchase orders must equal to or above 70000. Saving has been canceled.", "Payroll Authorization");
                    // Reloads the stored value so the box does not keep showing the rejected
                    // number.
                    FillStartingPayrollPOField();
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("The starting PO number could not be saved. Please enter a whole number equal to or above 70000.", "Payroll Authorization");
                
            }            
        }

        #region Private key

        /// <summary>
        /// Search state passed by reference to CommonFormRoutines.SearchSelectGrid on every key
        /// press in the search box. It is reset to 0 whenever the grid or the search box is
        /// clicked.
        /// </summary>
        private          int                     CharacterCount    = 0;

        /// <summary>
        /// Raised at most once, by Create, just before the form closes. It carries the fund value,
        /// the PO, the type letter C, H or B, and the account id and code. If no handler is
        /// attached, the selection is dropped.
        /// </summary>
        public event EventHandler<NewPOCallBack> NewPOCallBackEvent;

        private IBusinessLogic                BusinessLogic { get; }

        private IDataAccess                   DataAccess { get; }

        private ILogger                       Logger { get; }

        private SystemInfoModel               SystemSettings { get; set; }

        private PayrollEmployeeModel          Employee { get; set; }

        private PayrollYearListModel          Year { get; set; }

        private PayrollGroupModel             Group { get; set; }
        #endregion

        #region Events

        /// <summary>
        /// The order matters: FillEncumberances and FillStartingPayrollPOField both read
        /// cboFund.SelectedValue, so the fund list must be bound first. An empty fund list makes
        /// the Int32.Parse in those methods throw here.
        /// </summary>
        private void AddNewEditForm_Load(object sender, EventArgs e)
        {
            FillPayrollFunds();

            FillEncumberances();

            FillStartingPayrollPOField();

            Text += $" For {Employee}";

            // Fund Dropdown
            accountControl1.SetFiscalYear(Year.PayrollYear);
            // These settings replace the account control's values from InitializeComponent. Both
            // object flags are turned on and AP objects are turned off for this dialog.
            accountControl1.Allow100Object   = true;
            accountControl1.Allow200Object   = true;
            accountControl1.AllowAPObject    = false;
            // A setting of 1 blocks adding new accounts, and any other value allows it.
            accountControl1.AllowNewAccounts = SystemSettings.sysi_DontAllowAddingAccounts == 1 ? false : true; // Bug 1925
            // Starts with an empty optional query. Selecting a contract or hourly row later
            // installs the restricting query.
            accountControl1.SetOptionalQuery(string.Format(""));

            // Events
            rbContract.CheckedChanged    += CheckChanged;
            rbHourly.CheckedChanged      += CheckChanged;
            rbHourlyBlanket.CheckedChanged += CheckChanged;
        }

        /// <summary>
        /// Only the theme name is applied. Failures go to the console rather than the Serilog
        /// logger.
        /// </summary>
        private void setTheme()
        {
            try
            {
                c1ThemeController1.Theme = GlobalVars.ThemeName;
                var mode = GlobalVars.ThemeDarkLight;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Needs a selected fund and overwrites anything typed in the box with the stored value.
        /// </summary>
        private void FillStartingPayrollPOField()
        {
            // Fill the PO number and load that into the text box:
            using (var bll = new PayrollBLL(Logger, DataAccess))
            {
                txtBeginningPO.Text = bll.GetStartingPayrollPO(Int32.Parse(cboFund.SelectedValue.ToString())).ToString();
            }
        }

        /// <summary>
        /// Binding a DataSource raises SelectedIndexChanged. Without detaching the handler, the
        /// grid, the PO box and the account fund would be reloaded during binding, before Load does
        /// it in order.
        /// </summary>
        private void FillPayrollFunds()
        {
            // Turn off the event because this resets the PO fill each time:
            cboFund.SelectedIndexChanged -= cboFund_SelectedIndexChanged;

            // Fill the funds dropdown:
            using (var bll = new PayrollBLL(Logger, DataAccess))
            {
                // Binding selects the first fund returned, and that fund drives the first grid and
                // PO fill.
                cboFund.DataSource    = bll.GetFundList(Year.PayrollYear);
                cboFund.DisplayMember = "ToString";
                cboFund.ValueMember   = "Acid_Id_Number";
            }

            // Turn events back on:
            cboFund.SelectedIndexChanged += cboFund_SelectedIndexChanged;
        }

        /// <summary>
        /// Clears the grid and the search box, then loads the list for whichever line type is
        /// checked. Contract uses arguments 1 and "C", hourly uses 0 and "H", and blanket uses a
        /// separate blanket query. If no line type is checked, the grid stays empty. Afterwards
        /// only grid columns 1 and 2 stay visible, and no column can be edited.
        /// </summary>
        private void FillEncumberances()
        {
            flxPONumber.DataSource = null;
            txtSearch.Text         = string.Empty;

            if (rbContract.Checked)
            {
                // Contract
                using (var bll = new PayrollBLL(Logger, DataAccess))
                {
                    var dt = bll.GetNextAvailablePayrollPurchaseOrders(Year.PayrollYear, Employee.EmployeeKey,
                                                                       Group.PayrollKey, Int32.Parse(cboFund.SelectedValue.ToString()), 1, "C");

                    flxPONumber.DataSource = dt;
                }
            }
            else if (rbHourly.Checked)
            {
                // Hourly
                using (var bll = new PayrollBLL(Logger, DataAccess))
                {
                    var dt = bll.GetNextAvailablePayrollPurchaseOrders(Year.PayrollYear, Employee.EmployeeKey,
                                                                       Group.PayrollKey, Int32.Parse(cboFund.SelectedValue.ToString()), 0, "H");

                    flxPONumber.DataSource = dt;
                }
            }
            else if (rbHourlyBlanket.Checked)
            {
                // For blanket lines the account comes from the selected row's AccountKey in
                // flxPONumber_SelChange, so the user cannot pick one.
                accountControl1.Enabled = false;
                using (var bll = new PayrollBLL(Logger, DataAccess))
                {
                    var dt = bll.GetAvailablePayrollBlankets(Year.PayrollYear, Employee.EmployeeKey,
                                                             Int32.Parse(cboFund.SelectedValue.ToString()), Group.PayrollKey);
                    // The empty table is still bound, so the grid shows no rows and Create finds
                    // no selection.
                    if (dt.Rows.Count == 0) MessageBox.Show("No blankets available to add to this employee in this payroll group and fund, you can add blankets by hitting the encumbrance menu option. \r\n \r\n Tip: Blankets this employee is already assigned to in this payroll group will not show in this list.", "Payroll");
                    flxPONumber.DataSource = dt;
                }
            }

            // Column 0 is the fixed header column, so columns 1 and 2 are the first two fields of
            // the bound table. Column 1 is sized to its content with no extra space, and column 2
            // takes the remaining width.
            flxPONumber.AutoSizeCols(1, 1, 0);
            flxPONumber.Cols[2].StarWidth = "1*";

            // Set the style back to the default grid colors, easier to call a grid a readonly mode by not over complicating
            // By highlighting the row
            flxPONumber.Styles.Focus.ForeColor                = SystemColors.HighlightText;
            flxPONumber.Styles.Focus.BackColor                = SystemColors.Highlight;
            flxPONumber.Styles.SelectedColumnHeader.ForeColor = flxPONumber.Styles.Normal.ForeColor;
            flxPONumber.Styles.SelectedColumnHeader.BackColor = flxPONumber.Styles.Normal.BackColor;

            // Processes pending window messages, including queued input, before the columns are
            // formatted.
            Application.DoEvents();

            // Format columns:
            foreach (Column col in flxPONumber.Cols)
            {
                // Hides the fixed column 0 and every data column after the second.
                if (col.Index < 1 || col.Index > 2)
                {
                    flxPONumber.Cols[col.Index].Visible = false;
                }

                flxPONumber.Cols[col.Index].AllowEditing = false;
            }
        }

        /// <summary>
        /// The button is disabled while a create runs, so a second click or Enter cannot start
        /// another. Every failed check and the catch enable it again, and on success the form
        /// closes. The checks run in order: a PO in the row, a valid account, then the payroll edit
        /// check.
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            try
            {
                btnCreate.Enabled = false;

                // TopRow is -1 when nothing is selected; the click then does nothing and the
                // button is enabled again.
                int ncurrentrow = flxPONumber.Selection.TopRow;

                if (ncurrentrow > -1)
                {
                    // This row has had no selection or no POs in the list, prevent them from adding one
                    if (flxPONumber.Rows[ncurrentrow]["PO"] == null)
                    {
                        btnCreate.Enabled = true;
                        MessageBox.Show("Please select a PO number from the list before saving the line.");
                        return;
                    }

                    // No account code match
                    if (accountControl1.Validate() == false)
                    {
                        btnCreate.Enabled = true;
                        MessageBox.Show("Please select a valid account code for this line.");
                        return;
                    }

                    // This is selecting the encumbrance and populating the new line with the select auth info.
                    if (!PayrollEditCheckCode())
                    {
                        btnCreate.Enabled = true;
                        return;
                    }

                    SelectEncumbranceCallBack();
                }
                else
                {
                    btnCreate.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                btnCreate.Enabled = true;
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred saving your new line, please try again. Error Message: " + ex.Message);
            }
        }

        /// <summary>
        /// Switching radio buttons raises CheckedChanged on both the button losing the check and
        /// the one gaining it. Acting only on the checked one refills the grid once per switch.
        /// </summary>
        private void CheckChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                FillEncumberances();
            }
        }

        /// <summary>
        /// Runs on every row change. A row with no PO disables account entry. A blanket row clears
        /// the account and loads it from the row's AccountKey. A contract or hourly row installs an
        /// account query tied to that PO and enables the control. Errors are only logged.
        /// </summary>
        private void flxPONumber_SelChange(object sender, EventArgs e)
        {
            try
            {
                int i = flxPONumber.Selection.TopRow;
                if (i > -1)
                {
                    Row row = flxPONumber.Rows[i];
                    if (row["PO"] == null)
                    {
                        accountControl1.Enabled = false;
                        return;
                    }

                    if (rbHourlyBlanket.Checked)
                    {
                        accountControl1.Clear();
                    }

                    // The PO is written to the search box before the query is built, because the
                    // query reads it from txtSearch.Text.
                    txtSearch.Text = row["PO"].ToString();

                    if (!rbHourlyBlanket.Checked)
                    {
                        // Limits the account picker to Acct_Trans expense rows for the payroll
                        // year and selected fund, using the listed dimension filters. It also
                        // leaves out accounts already on a contract authorization ('C') for this
                        // employee, group and PO. Single quotes in the PO text are doubled inside
                        // the literal.
                        accountControl1.SetOptionalQuery($@"SELECT SYSI_ID_num,Actr_Type,Dmv1_Number,Dmv2_Number,Dmv3_Number,Dmv4_Number,Dmv5_Number,Dmv6_Number,Dmv7_Number,Dmv8_Number,Dmv9_Number,ACTR_last_user,ACTR_est_rev_amt,Actr_Id_Num,Actr_archived,BUDG_autoinc_key,Actr_datetime,Actr_Acct_Name,Actr_year,Dmv2_Number,ACTR_autoinc_key FROM Acct_Trans WHERE Left(DMV5_Number, 1) = '1' and ACTR_type = 'E' and ACTR_year = '{Year.PayrollYear}' And (dmv4_number <> '7777' and dmv7_number <> '7777') And dmv7_number not between '7600' and '7699' and actr_acct_name not like '**Ap%' and acct_trans.dmv2_number = '{cboFund.SelectedValue}' AND actr_autoinc_key not in (SELECT pyrl_auth.actr_autoinc_key  FROM pyrl_auth, acct_trans  WHERE pyrl_auth.actr_autoinc_key = acct_trans.actr_autoinc_key  AND empl_autoinc_key='{Employee.EmployeeKey}' and PRGP_autoinc_key='{Group.PayrollKey}' AND prat_encnum <> 0 and prat_encnum = '{txtSearch.Text.Replace("'", "''")}' and prat_cont_or_hour = 'C') order by actr_id_num");
                        accountControl1.Enabled = true;
                    }
                    else
                    {
                        // Blanket rows must carry an AccountKey that parses as an int. A parse
                        // failure lands in the catch and the account stays cleared.
                        accountControl1.SetAccount(Int32.Parse(row["AccountKey"].ToString()));
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        private void flxPONumber_Click(object sender, EventArgs e)
        {
            CharacterCount = 0;
        }

        /// <summary>
        /// Enter acts as Create. Down and Up move the selection one row from the current top row,
        /// for example from row 3 to row 4 on Down. Past the first or last row, GetCellRange throws
        /// and the inner catch ignores it, so the key does nothing.
        /// </summary>
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                int ncurrentrow = flxPONumber.Selection.TopRow;

                if (e.KeyCode == Keys.Return)
                {
                    btnCreate.PerformClick();
                }
                else if (e.KeyCode == Keys.Down)
                {
                    try
                    {
                        // Select a new row:
                        CellRange cr = flxPONumber.GetCellRange(ncurrentrow + 1, 0);
                        flxPONumber.Select(cr);
                    }
                    catch
                    {
                        // Do nothing...
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    try
                    {
                        // Select a new row:
                        CellRange cr = flxPONumber.GetCellRange(ncurrentrow - 1, 0);
                        flxPONumber.Select(cr);
                    }
                    catch
                    {
                        // Do nothing...
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }


        /// <summary>
        /// Refills the grid and the starting PO for the new fund, then passes the same fund key to
        /// the account control.
        /// </summary>
        private void cboFund_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillEncumberances();
            FillStartingPayrollPOField();

            // Set this value in the Account Control:
            accountControl1.SetFund(Int32.Parse(cboFund.SelectedValue.ToString()));
        }



        /// <summary>
        /// Marking the key handled stops the TextBox from inserting the character itself. Any
        /// change to the text comes from SearchSelectGrid, which receives the grid, the box, the
        /// two column arguments 1 and 1, and the shared character count by reference.
        /// </summary>
        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            CommonFormRoutines.SearchSelectGrid(ref flxPONumber, ref txtSearch, 1, 1, ref CharacterCount, e.KeyChar);
            e.Handled = true;
        }

        /// <summary>
        /// Selecting all text lets the next typed characters replace the search. The count resets
        /// with it.
        /// </summary>
        private void txtSearch_Click(object sender, EventArgs e)
        {
            txtSearch.SelectionStart  = 0;
            txtSearch.SelectionLength = txtSearch.TextLength;
            CharacterCount            = 0;
        }

        /// <summary>
        /// A double-click goes through the same checks as the Create button.
        /// </summary>
        private void flxPONumber_DoubleClick(object sender, EventArgs e)
        {
            btnCreate.PerformClick();
        }
        #endregion

        /// <summary>
        /// Builds a one-item list holding the account code, the payroll year and PRAT_TYPE "B" for
        /// blanket lines or "R" for contract and hourly. It passes true as the second argument only
        /// when SYSI_dist_letter is "V". Any exception is logged and counts as a failed check.
        /// </summary>
        private bool PayrollEditCheckCode()
        {
            try
            {
                var bc    = new BoldCode(BusinessLogic);
                var pcmod = new List<PayrollCodeModel>();
                var mod   = new PayrollCodeModel();

                mod.FullCode       = accountControl1.AccountCode;
                mod.FiscalYear     = Year.PayrollYear;
                mod.PRAT_TYPE      = rbHourlyBlanket.Checked == true ? "B" : "R";

                pcmod.Add(mod);

                return bc.EditCheckLinesPayroll(pcmod, SystemSettings.SYSI_dist_letter == "V" ? true : false);
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// The type letter follows the checked radio button: C for contract, H for hourly, and B
        /// otherwise. Handlers run before Close, while the form and its controls still exist.
        /// </summary>
        private void SelectEncumbranceCallBack()
        {
            int ncurrentrow = flxPONumber.Selection.TopRow;

            try
            {
                var row = flxPONumber.Rows[ncurrentrow];
                if (rbContract.Checked)
                {
                    RaiseEmployeeSelected(cboFund.SelectedValue.ToString(), row["PO"].ToString(), "C",
                                          accountControl1.AccountId, accountControl1.AccountCode);
                }
                else if (rbHourly.Checked)
                {
                    RaiseEmployeeSelected(cboFund.SelectedValue.ToString(), row["PO"].ToString(), "H",
                                          accountControl1.AccountId, accountControl1.AccountCode);
                }
                else
                {
                    RaiseEmployeeSelected(cboFund.SelectedValue.ToString(), row["PO"].ToString(), "B",
                                          accountControl1.AccountId, accountControl1.AccountCode);
                }

                Close();

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred saving your new line, please try again. Error Message: " + ex.Message);
            }
        }

        /// <summary>
        /// Copying the delegate to a local means the null test and the call use the same handler
        /// list. An exception from a handler is logged and swallowed, so the caller still closes
        /// the form.
        /// </summary>
        private void RaiseEmployeeSelected(string Fund, string PO, string Type, int AccountKey, string Code)
        {
            try
            {
                var handler = NewPOCallBackEvent;
                if (handler == null) return;
                // The NewPOCallBack constructor takes Type, PO, Fund in that order, the reverse of
                // this method's Fund, PO, Type.
                handler(this, new NewPOCallBack(Type, PO, Fund, AccountKey, Code));
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        #region Designer

        /// <summary>
        /// Holds toolTip1, which Dispose releases through this container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblFundInfo;
        private System.Windows.Forms.GroupBox gbLineType;
        private System.Windows.Forms.RadioButton rbHourlyBlanket;
        private System.Windows.Forms.RadioButton rbHourly;
        private System.Windows.Forms.RadioButton rbContract;
        private System.Windows.Forms.ComboBox cboFund;
        private C1.Win.C1FlexGrid.C1FlexGrid flxPONumber;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Label lblPOInfo;
        private System.Windows.Forms.Button btnCreate;
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private CYBELIO.Winforms.Controls.AccountCode.AccountControl accountControl1;
        private System.Windows.Forms.TextBox txtBeginningPO;
        private System.Windows.Forms.Label lblFundBeginningPONumber;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnSave;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Contract is checked by default, the fund list is select-only, the grid selects whole
        /// rows and hides column 0, and the start PO box accepts at most 5 characters. The account
        /// control's year and object flags set here are replaced in Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddNewEditForm));
            this.lblFundInfo = new System.Windows.Forms.Label();
            this.gbLineType = new System.Windows.Forms.GroupBox();
            this.rbHourlyBlanket = new System.Windows.Forms.RadioButton();
            this.rbHourly = new System.Windows.Forms.RadioButton();
            this.rbContract = new System.Windows.Forms.RadioButton();
            this.cboFund = new System.Windows.Forms.ComboBox();
            this.flxPONumber = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.lblPOInfo = new System.Windows.Forms.Label();
            this.btnCreate = new System.Windows.Forms.Button();
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.txtBeginningPO = new System.Windows.Forms.TextBox();
            this.lblFundBeginningPONumber = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.accountControl1 = new CYBELIO.Winforms.Controls.AccountCode.AccountControl();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.gbLineType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flxPONumber)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFundInfo
            // 
            this.lblFundInfo.AutoSize = true;
            this.lblFundInfo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFundInfo.Location = new System.Drawing.Point(19, 11);
            this.lblFundInfo.Name = "lblFundInfo";
            this.lblFundInfo.Size = new System.Drawing.Size(98, 21);
            this.lblFundInfo.TabIndex = 0;
            this.lblFundInfo.Text = "Select Fund";
            this.c1ThemeController1.SetTheme(this.lblFundInfo, "(default)");
            // 
            // gbLineType
            // 
            this.gbLineType.Controls.Add(this.rbHourlyBlanket);
            this.gbLineType.Controls.Add(this.rbHourly);
            this.gbLineType.Controls.Add(this.rbContract);
            this.gbLineType.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbLineType.Location = new System.Drawing.Point(23, 70);
            this.gbLineType.Name = "gbLineType";
            this.gbLineType.Size = new System.Drawing.Size(316, 167);
            this.gbLineType.TabIndex = 1;
            this.gbLineType.TabStop = false;
            this.gbLineType.Text = "Select Line Type";
            this.c1ThemeController1.SetTheme(this.gbLineType, "(default)");
            // 
            // rbHourlyBlanket
            // 
            this.rbHourlyBlanket.AutoSize = true;
            this.rbHourlyBlanket.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbHourlyBlanket.Location = new System.Drawing.Point(27, 126);
            this.rbHourlyBlanket.Name = "rbHourlyBlanket";
            this.rbHourlyBlanket.Size = new System.Drawing.Size(235, 25);
            this.rbHourlyBlanket.TabIndex = 2;
            this.rbHourlyBlanket.Text = "Blanket Hourly Employee Line";
            this.c1ThemeController1.SetTheme(this.rbHourlyBlanket, "(default)");
            this.rbHourlyBlanket.UseVisualStyleBackColor = true;
            // 
            // rbHourly
            // 
            this.rbHourly.AutoSize = true;
            this.rbHourly.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbHourly.Location = new System.Drawing.Point(27, 84);
            this.rbHourly.Name = "rbHourly";
            this.rbHourly.Size = new System.Drawing.Size(204, 25);
            this.rbHourly.TabIndex = 1;
            this.rbHourly.Text = "Hourly Pay (Non-Blanket)";
            this.c1ThemeController1.SetTheme(this.rbHourly, "(default)");
            this.rbHourly.UseVisualStyleBackColor = true;
            // 
            // rbContract
            // 
            this.rbContract.AutoSize = true;
            this.rbContract.Checked = true;
            this.rbContract.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbContract.Location = new System.Drawing.Point(27, 43);
            this.rbContract.Name = "rbContract";
            this.rbContract.Size = new System.Drawing.Size(192, 25);
            this.rbContract.TabIndex = 0;
            this.rbContract.TabStop = true;
            this.rbContract.Text = "Contract Employee Line";
            this.c1ThemeController1.SetTheme(this.rbContract, "(default)");
            this.rbContract.UseVisualStyleBackColor = true;
            // 
            // cboFund
            // 
            this.cboFund.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFund.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboFund.FormattingEnabled = true;
            this.cboFund.Location = new System.Drawing.Point(23, 35);
            this.cboFund.Name = "cboFund";
            this.cboFund.Size = new System.Drawing.Size(316, 29);
            this.cboFund.TabIndex = 2;
            this.c1ThemeController1.SetTheme(this.cboFund, "(default)");
            this.cboFund.SelectedIndexChanged += new System.EventHandler(this.cboFund_SelectedIndexChanged);
            // 
            // flxPONumber
            // 
            this.flxPONumber.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.flxPONumber.AllowEditing = false;
            this.flxPONumber.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.flxPONumber.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flxPONumber.ColumnInfo = "10,1,0,0,0,-1,Columns:0{Visible:False;}\t";
            this.flxPONumber.Location = new System.Drawing.Point(356, 61);
            this.flxPONumber.Name = "flxPONumber";
            this.flxPONumber.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.flxPONumber.Size = new System.Drawing.Size(246, 176);
            this.flxPONumber.TabIndex = 3;
            this.c1ThemeController1.SetTheme(this.flxPONumber, "(default)");
            this.flxPONumber.SelChange += new System.EventHandler(this.flxPONumber_SelChange);
            this.flxPONumber.Click += new System.EventHandler(this.flxPONumber_Click);
            this.flxPONumber.DoubleClick += new System.EventHandler(this.flxPONumber_DoubleClick);
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(356, 35);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(246, 29);
            this.txtSearch.TabIndex = 4;
            this.c1ThemeController1.SetTheme(this.txtSearch, "(default)");
            this.txtSearch.Click += new System.EventHandler(this.txtSearch_Click);
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            // 
            // lblPOInfo
            // 
            this.lblPOInfo.AutoSize = true;
            this.lblPOInfo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPOInfo.Location = new System.Drawing.Point(352, 11);
            this.lblPOInfo.Name = "lblPOInfo";
            this.lblPOInfo.Size = new System.Drawing.Size(149, 21);
            this.lblPOInfo.TabIndex = 5;
            this.lblPOInfo.Text = "Select PO Number";
            this.c1ThemeController1.SetTheme(this.lblPOInfo, "(default)");
            // 
            // btnCreate
            // 
            this.btnCreate.Location = new System.Drawing.Point(188, 368);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(246, 35);
            this.btnCreate.TabIndex = 6;
            this.btnCreate.Text = "Create Line";
            this.c1ThemeController1.SetTheme(this.btnCreate, "(default)");
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // txtBeginningPO
            // 
            this.txtBeginningPO.Location = new System.Drawing.Point(485, 243);
            this.txtBeginningPO.MaxLength = 5;
            this.txtBeginningPO.Name = "txtBeginningPO";
            this.txtBeginningPO.Size = new System.Drawing.Size(74, 29);
            this.txtBeginningPO.TabIndex = 8;
            this.txtBeginningPO.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtBeginningPO, "(default)");
            this.toolTip1.SetToolTip(this.txtBeginningPO, "This field holds the PO number that will start the \"Select PO Number\" list for this particular fund. ");
            // 
            // lblFundBeginningPONumber
            // 
            this.lblFundBeginningPONumber.AutoSize = true;
            this.lblFundBeginningPONumber.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFundBeginningPONumber.Location = new System.Drawing.Point(352, 246);
            this.lblFundBeginningPONumber.Name = "lblFundBeginningPONumber";
            this.lblFundBeginningPONumber.Size = new System.Drawing.Size(127, 21);
            this.lblFundBeginningPONumber.TabIndex = 9;
            this.lblFundBeginningPONumber.Text = "Fund PO Start #";
            this.c1ThemeController1.SetTheme(this.lblFundBeginningPONumber, "(default)");
            // 
            // btnSave
            // 
            this.btnSave.Image = Resources.Save_1;
            this.btnSave.Location = new System.Drawing.Point(565, 243);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(37, 30);
            this.btnSave.TabIndex = 32;
            this.c1ThemeController1.SetTheme(this.btnSave, "(default)");
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // accountControl1
            // 
            this.accountControl1.Allow100Object = false;
            this.accountControl1.Allow200Object = false;
            this.accountControl1.AllowAPObject = true;
            this.accountControl1.AllowAppropriated = false;
            this.accountControl1.AllowArchived = false;
            this.accountControl1.AllowBudgetScreen = true;
            this.accountControl1.AllowClearing = false;
            this.accountControl1.AllowNewAccounts = false;
            this.accountControl1.AutoSize = true;
            this.accountControl1.BudgetBalanceVisible = false;
            this.accountControl1.Description = "";
            this.accountControl1.Dimension1 = "3";
            this.accountControl1.Dimension2 = "11";
            this.accountControl1.Dimension3 = "";
            this.accountControl1.Dimension4 = "";
            this.accountControl1.Dimension5 = "";
            this.accountControl1.Dimension6 = "";
            this.accountControl1.Dimension7 = "";
            this.accountControl1.Dimension8 = "";
            this.accountControl1.Dimension9 = "";
            this.accountControl1.FiscalYear = 2023;
            this.accountControl1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.accountControl1.Fund = 11;
            this.accountControl1.Location = new System.Drawing.Point(26, 293);
            this.accountControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.accountControl1.MinimumSize = new System.Drawing.Size(548, 0);
            this.accountControl1.Name = "accountControl1";
            this.accountControl1.Size = new System.Drawing.Size(556, 67);
            this.accountControl1.TabIndex = 7;
            this.c1ThemeController1.SetTheme(this.accountControl1, "(default)");
            // 
            // AddNewEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 415);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblFundBeginningPONumber);
            this.Controls.Add(this.txtBeginningPO);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.cboFund);
            this.Controls.Add(this.flxPONumber);
            this.Controls.Add(this.accountControl1);
            this.Controls.Add(this.btnCreate);
            this.Controls.Add(this.lblPOInfo);
            this.Controls.Add(this.gbLineType);
            this.Controls.Add(this.lblFundInfo);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddNewEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add New Payroll Line";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.AddNewEditForm_Load);
            this.gbLineType.ResumeLayout(false);
            this.gbLineType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flxPONumber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Read-only event data for NewPOCallBackEvent. Fund holds the fund key as text, PO holds
        /// the grid's PO text, and AccountKey comes from the account control's AccountId.
        /// </summary>
        public class NewPOCallBack : EventArgs
        {
            private readonly string _Fund;

            private readonly string _PO;

            private readonly string _Type;
            private readonly int _AccountKey;
            private readonly string _Code;

            public NewPOCallBack(string Type, string PO, string Fund, int AccountKey, string Code)
            {
                _Type = Type;
                _PO   = PO;
                _Fund = Fund;
                _AccountKey = AccountKey;
                _Code = Code;
            }

            public string Type => _Type;

            public string PO => _PO;

            public string Fund => _Fund;

            public string Code => _Code;
            public int AccountKey => _AccountKey;
        }
    }
}
