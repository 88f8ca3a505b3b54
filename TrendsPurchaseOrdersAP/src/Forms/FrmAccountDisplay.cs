/*
 * Shows one purchase order's general-ledger activity grouped by account, and lets the user move
 * the date of a check-paid expense entry. The constructor loads the order header into FiscalYear,
 * Fund and EncNumber; every later query and lookup is keyed by these three values. Selecting an
 * account row loads its ledger entries into the encumbrance and expense grids and the status-strip
 * totals. Selecting an expense row looks up its check to set MinimumDate and MaximumDate. Edit and
 * Close switch captions to Cancel and Save through SetView, and SaveChange writes the new date and
 * then reselects the same rows to reload every grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Document;
using C1.Win.C1Themes;
using System.Linq;
using System.Data;
using System.Globalization;
using CYBELIO.Trends.Data.Models;
using C1.Win.C1FlexGrid;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models.LookupModels;

using CYBELIO.Trends.Data.Enums;
using CYBELIO.Trends.Utils;
using CYBELIO.Trends.Data.TrendsGlobals;
using Serilog;
using CYBELIO.Trends.Business;
using System.Drawing.Imaging;
using CYBELIO.Winforms;

namespace TrendsPurchaseOrdersAP.Forms
{
    /// <summary>
    /// Class FrmAccountDisplay.
    /// Implements <see cref="System.Windows.Forms.Form" />
    /// </summary>
    /// <seealso cref="System.Windows.Forms.Form" />
    public partial class FrmAccountDisplay : Form
    {
        /// <summary>
        /// Baseline bounds handed to the shared resize routines; FrmAccountDisplay_Load fills it
        /// with the form's position and the fixed 932 x 654 size.
        /// </summary>
        System.Drawing.Rectangle originalFormSize;
        /// <summary>
        /// Original sizes of the controls, captured once on load, so the resize routines can scale
        /// each control from its first layout.
        /// </summary>
        readonly List<ControlItem> l_ControlList = new List<ControlItem>();

        /// <summary>
        /// Earliest date SaveChange accepts. SetEditableCheck sets it to the check's own date, and
        /// an account change resets it to the current time.
        /// </summary>
        DateTime MinimumDate;
        /// <summary>
        /// Latest date SaveChange accepts; SetEditableCheck sets it to the last second of the
        /// check's fiscal year.
        /// </summary>
        DateTime MaximumDate;

        /// <summary>
        /// Caption used for every message box this form shows.
        /// </summary>
        readonly string MsgBoxTitle = "Purchase Order By Account";

        /// <summary>
        /// Initializes a new instance of the <see cref="FrmAccountDisplay" /> class.
        /// </summary>
        /// <param name="businessLogic">The business logic.</param>
        /// <param name="purchaseId">The purchase identifier.</param>
        /// <param name="payrollPO">if set to <c>true</c> [payroll po].</param>
        public FrmAccountDisplay(IBusinessLogic businessLogic, int purchaseId, bool payrollPO = false)
        {
            // The designer controls must exist before anything below sets their values.
            InitializeComponent();
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            // A setting that is missing falls back to "false" or "0", which converts to false or to 0.
            AccessAllFunds = Convert.ToBoolean(modSettings.GetSettingDB("Trends", "Settings", "g_bol_HasAllFunds", "false"));
            GroupAccountId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserAcctGrpID", "0"));
            PassId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserID", "0"));
            // The subscription keeps the theme in step with later global theme changes; the direct
            // call applies the current theme now.
            GlobalVars.ThemeChanged += SetTheme;
            SetTheme();

            PurchaseId = purchaseId;

            // Both dates start read-only; only SetView(true) unlocks c1DateNew.
            c1DateOrig.ReadOnly = true;
            c1DateOrig.Value = DateTime.Now;
            c1DateNew.ReadOnly = true;
            c1DateNew.Value = DateTime.Now;

            Initialize();

            IsLoading = true;
            // Order matters: SetPurchaseOrder fills FiscalYear, Fund and EncNumber, and FillFund
            // and FillAccounts read all three. When purchaseId is 0, SetPurchaseOrder returns at
            // once and they keep their defaults.
            FillSystemSettings();
            FillUser();
            SetPurchaseOrder(PurchaseId);

            txtYear.Text = FiscalYear.ToString();

            FillFund();
            // FillAccounts selects the first account, if any, which loads both ledger grids
            // through GridAccounts_RowColChange.
            FillAccounts();

            IsLoading = false;
        }
        /// <summary>
        /// Sets the theme.
        /// </summary>
        private void SetTheme()
        {
            try
            {
                // A theme that cannot be applied is only written to the console; the form stays on
                // its current theme.
                c1ThemeController1.Theme = GlobalVars.ThemeName;
            }
            catch (Exception theEx)
            {
                Console.WriteLine(theEx.Message);
            }
        }

        #region ******  IBusinessLogic  ******
        public IBusinessLogic BusinessLogic { get; }
        #endregion

        #region ******  Private Properties  ******

        private IDataAccess DataAccess { get; }

        private Serilog.ILogger Logger { get; }

        /// <summary>
        /// Gets or sets the general property.
        /// </summary>
        /// <value>The general property.</value>
        private IEnumerable<GeneralLedgerModel> GeneralProp { get; set; }

        private SystemInfoModel SystemInfoProp { get; set; }

        /// <summary>
        /// Gets or sets the access all funds.
        /// </summary>
        /// <value>The access all funds.</value>
        private bool AccessAllFunds { get; set; }

        /// <summary>
        /// Gets or sets the account identifier.
        /// </summary>
        /// <value>The account identifier.</value>
        private int AccountId { get; set; }

        /// <summary>
        /// Gets or sets the check number.
        /// </summary>
        /// <value>The check number.</value>
        private string CheckNumber { get; set; }

        /// <summary>
        /// Gets or sets the enc number.
        /// </summary>
        /// <value>The enc number.</value>
        private string EncNumber { get; set; }

        /// <summary>
        /// Gets or sets the fiscal year.
        /// </summary>
        /// <value>The fiscal year.</value>
        private int FiscalYear { get; set; }

        /// <summary>
        /// Gets or sets the fund.
        /// </summary>
        /// <value>The fund.</value>
        private string Fund { get; set; }

        /// <summary>
        /// Gets or sets the GLTR identifier.
        /// </summary>
        /// <value>The GLTR identifier.</value>
        private int GltrId { get; set; }

        /// <summary>
        /// Gets or sets the group account identifier.
        /// </summary>
        /// <value>The group account identifier.</value>
        private int GroupAccountId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is loading.
        /// </summary>
        /// <value><c>true</c> if this instance is loading; otherwise, <c>false</c>.</value>
        private bool IsLoading { get; set; }

        /// <summary>
        /// Gets or sets the pass identifier.
        /// </summary>
        /// <value>The pass identifier.</value>
        private int PassId { get; set; }

        /// <summary>
        /// Gets or sets the purchase identifier.
        /// </summary>
        /// <value>The purchase identifier.</value>
        private int PurchaseId { get; set; }

        #endregion
        #region ******  Events  ******
        private void FrmAccountDisplay_Load(object sender, EventArgs e)
        {
            // Forces the working size over the designer size; the same 932 x 654 becomes the
            // resize baseline below.
            Size = new Size(932, 654);
            c1DateOrig.BackColor = BackColor;
            c1DateNew.BackColor = BackColor;
            CenterToScreen();
            TopMost = false;

            originalFormSize = new System.Drawing.Rectangle(Location.X, Location.Y, 932, 654);

            CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
            // The returned task is discarded, so the load continues without waiting for this
            // resize to finish.
            _ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);
            // ResizeCustom is passed as the per-resize callback and returns at once.
            CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, form => ResizeCustom(), null);

            // Gives the fixed header rows of both ledger grids the same text colour as a selected
            // column header.
            GridEncumbrance.Styles.Fixed.ForeColor = GridEncumbrance.Styles.SelectedColumnHeader.ForeColor;
            GridExpense.Styles.Fixed.ForeColor = GridExpense.Styles.SelectedColumnHeader.ForeColor;
        }

        /// <summary>
        /// Handles the Click event of the btnCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The button caption carries the form's state: "Close" in view mode and "Save" in edit
            // mode, as set by SetView.
            if(btnCancel.Text == "Close")
            {
                Close();
                return;
            }

            if(btnCancel.Text == "Save")
            {
                // SetView(false) runs after SaveChange in every case, so a rejected date or a
                // declined confirmation also leaves edit mode.
                SaveChange();
                SetView(false);
                return;
            }
        }

        /// <summary>
        /// Handles the Click event of the btnEdit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The caption is "Edit" in view mode and "Cancel" in edit mode. Entering edit mode
            // tints the new-date box with the expense grid's alternate row colour, and cancelling
            // restores the form colour.
            if(btnEdit.Text == "Edit")
            {
                c1DateNew.BackColor = GridExpense.Styles.Alternate.BackColor;
                SetView(true);
                return;
            }

            if(btnEdit.Text == "Cancel")
            {
                c1DateNew.BackColor = BackColor;
                SetView(false);
                return;
            }
        }

        /// <summary>
        /// Handles the ReadOnlyChanged event of the c1DateNew control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void c1DateNew_ReadOnlyChanged(object sender, EventArgs e)
        {
            // Keeps the "Change To Date" label enabled only while the new date can be typed.
            lblGrpChk3.Enabled = !c1DateNew.ReadOnly;
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the cboExpenseDates control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void cboExpenseDates_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Item 0 is the string "Show All"; every other item is a DateTime added by
                // FillExpenseDates, so ToString gives its text in the current culture.
                var theText = cboExpenseDates.SelectedItem.ToString();
                DateTime dt;
                DateTime theDate;

                if(theText == "Show All")
                {
                    // Row 0 is the fixed header, so every loop over grid rows starts at 1.
                    for(int i = 1; i < GridExpense.Rows.Count; i++) {
                        GridExpense.Rows[i].Visible = true;
                    }

                    return;
                }

                // The DateTime item's text is parsed back, then compared by short-date text with
                // the hidden column 5 of each row. For example, picking a date shows only the
                // entries and pending invoices dated that day and hides all other rows.
                if(DateTime.TryParse(theText, out theDate))
                {
                    for(int i = 1; i < GridExpense.Rows.Count; i++) {
                        dt = Convert.ToDateTime(GridExpense[i, 5]);
                        if(dt.ToShortDateString() == theDate.ToShortDateString())
                        {
                            GridExpense.Rows[i].Visible = true;
                            // Each match becomes the selected row, so the last matching row ends
                            // up selected. This fires GridExpense_RowColChange, which loads that
                            // row's check.
                            GridExpense.Row = i;
                        }
                        else {
                            GridExpense.Rows[i].Visible = false;
                        }
                    }
                }


            }
            catch(Exception theEx)
            {
                Console.WriteLine(theEx.Message);
                // The message is written to the console and the exception is rethrown to the
                // caller.
                throw;
            }
        }

        #endregion

        /// <summary>
        /// Raises the <see cref="E:ResizeBegin" /> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.EventArgs" /> that contains the event data.</param>
        protected override void OnResizeBegin(EventArgs e)
        {
            // Layout stays suspended for the whole drag and resumes in OnResizeEnd, so controls
            // are laid out once rather than on every resize step.
            SuspendLayout();
            base.OnResizeBegin(e);
        }

        /// <summary>
        /// Raises the <see cref="E:ResizeEnd" /> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs" /> that contains the event data.</param>
        protected override void OnResizeEnd(EventArgs e)
        {
            ResumeLayout();
            base.OnResizeEnd(e);
        }

        /// <summary>
        /// Resizes the customise.
        /// </summary>
        private void ResizeCustom()
        {
            return;
        }

        #region ******  Private Methods - GridRows  ******

        /// <summary>
        /// Handles the RowColChange event of the GridAccounts control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void GridAccounts_RowColChange(object sender, EventArgs e)
        {
            // Row 0 is the header and -1 means no selection; both are ignored.
            if(GridAccounts.Row < 1) { return; }

            try
            {
                int i = GridAccounts.Row;
                // The hidden key column comes from the FillAccounts query; the cast needs the cell
                // to hold a boxed int.
                int acctId = (int)GridAccounts[i, "ACTR_autoinc_key"];

                // AccountId changes only for a positive key, but FillGLEntries below always gets
                // the key read from the row.
                if(acctId > 0)
                {
                    AccountId = acctId;
                }

                // Clears the previous account's check state: editing stays off and both date
                // limits sit at the current time until an expense row with a check is selected.
                btnEdit.Enabled = false;
                CheckNumber = null;
                GltrId = 0;
                MinimumDate = DateTime.Now;
                MaximumDate = DateTime.Now;
                // The expense-date list is rebuilt by SetExpense only when the new account has
                // ledger expenses.
                cboExpenseDates.Items.Clear();
                c1DateOrig.Value = MinimumDate;
                c1DateNew.Value = MinimumDate;

                FillGLEntries(acctId);
            }
            catch(Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Handles the RowColChange event of the GridExpense control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void GridExpense_RowColChange(object sender, EventArgs e)
        {
            if(GridExpense.Row < 1) { return; }

            try
            {
                int i = GridExpense.Row;

                // Columns 0, 2 and 4 hold the ledger Id, the check number and the displayed date
                // text, as written by SetExpense.
                GltrId = Convert.ToInt32(GridExpense[i, 0]);
                CheckNumber = Convert.ToString(GridExpense[i, 2]);
                string theDate = (string)GridExpense[i, 4];

                // Pending invoice rows are written with Id 0, so they cannot be edited and leave
                // no check to look up.
                if(GltrId == 0)
                {
                    btnEdit.Enabled = false;
                    c1DateOrig.Value = DateTime.Now;
                    c1DateNew.Value = DateTime.Now;
                    lblCheckMessage.Visible = false;
                    return;
                }

                // Both date boxes get the row's displayed "dd MMM yyyy" text as their value.
                c1DateOrig.Value = theDate;
                c1DateNew.Value = theDate;

                // The check lookup sets the allowed date range and turns editing on or off
                // depending on whether the check is void.
                SetEditableCheck(CheckNumber);
            }
            catch(Exception)
            {
                throw;
            }
        }
        #endregion
        #region ******  Private Methods - Fill Controls  ******

        /// <summary>
        /// Fills the accounts.
        /// </summary>
        private void FillAccounts()
        {
            // Formats the 26-character account number into nine dash-separated parts of 1, 2, 3,
            // 4, 3, 3, 4, 3 and 3 characters. For example, "12345678901234567890123456" gives
            // "1-23-456-7890-123-456-7890-123-456". Ledger rows of type 'J' are left out, and
            // DISTINCT gives one row per account. Fund and EncNumber pass through SqlNumber, so
            // only whole-number text reaches the query.
            string sql = string.Format(
                @"SELECT DISTINCT (
                SUBSTRING(ACTR_id_num, 1, 1) + '-'
                + SUBSTRING(ACTR_id_num, 2, 2) + '-'
                + SUBSTRING(ACTR_id_num, 4, 3) + '-'
                + SUBSTRING(ACTR_id_num, 7, 4) + '-'
                + SUBSTRING(ACTR_id_num, 11, 3) + '-'
                + SUBSTRING(ACTR_id_num, 14, 3) + '-'
                + SUBSTRING(ACTR_id_num, 17, 4) + '-'
                + SUBSTRING(ACTR_id_num, 21, 3) + '-'
                + SUBSTRING(ACTR_id_num, 24, 3)
                ) AS Classification,
                ACTR_id_num,
                ACTR_autoinc_key
                FROM GENL_TRANS, ACCT_TRANS
                WHERE GLTR_acct_key = ACTR_autoinc_key
                AND GLTR_type <> 'J'
                AND GLTR_fisyr = {0}
                AND GLTR_fund = {1}
                AND Cast(GLTR_encnum AS Int) = {2}
                ORDER BY Classification", FiscalYear, SqlNumber(Fund), SqlNumber(EncNumber));

            GridAccounts.BeginUpdate();
            // The handler is detached while rebinding so that the data swap and the Row = -1 reset
            // do not load ledger entries for a half-built grid.
            GridAccounts.RowColChange -= GridAccounts_RowColChange;

            GridAccounts.DataSource = DataAccess.GetDataTable(sql);

            // All columns are hidden except Classification; ACTR_autoinc_key stays in the data for
            // GridAccounts_RowColChange.
            for(int i = 0; i < GridAccounts.Cols.Count; i++) {
                GridAccounts.Cols[i].Visible = false;
            }

            GridAccounts.Cols["Classification"].Visible = true;
            GridAccounts.EndUpdate();

            GridAccounts.Row = -1;
            GridAccounts.RowColChange += GridAccounts_RowColChange;

            // A single row is just the header, meaning the order has no accounts.
            if(GridAccounts.Rows.Count == 1) { Initialize(); }
            // Selecting row 1 after the handler is reattached fires GridAccounts_RowColChange,
            // which fills both ledger grids.
            if(GridAccounts.Rows.Count > 1) { GridAccounts.Row = 1; }

            GridAccounts.Focus();
        }

        /// <summary>
        /// Fills the expense dates.
        /// </summary>
        private void FillExpenseDates()
        {
            DataTable theData = new DataTable();
            DateTime checkDate;

            // Only expense ('E') entries of the current account, year, fund and encumbrance are
            // read, with one row per distinct formatted date.
            string sql = string.Format(
                @"SELECT DISTINCT Format(GLTR_date, 'MMM-dd-yyyy') AS FmtDate
                FROM GENL_TRANS
                WHERE GLTR_acct_key = {0}
                AND GLTR_fisyr = {1}
                AND GLTR_fund = {2}
                AND Cast(GLTR_encnum AS Int) = {3}
                AND GLTR_type = 'E'
                ORDER BY FmtDate", new object[] { AccountId, FiscalYear, SqlNumber(Fund), SqlNumber(EncNumber) });

            theData = DataAccess.GetDataTable(sql);

            // Detached so that clearing the list and selecting "Show All" below do not run the row
            // filter.
            cboExpenseDates.SelectedIndexChanged -= cboExpenseDates_SelectedIndexChanged;

            cboExpenseDates.Items.Clear();
            cboExpenseDates.Items.Add("Show All");

            foreach(DataRow theRow in theData.Rows)
            {
                // Each "MMM-dd-yyyy" text is converted back to a DateTime before it is added, so
                // cboExpenseDates_SelectedIndexChanged can tell dates from "Show All" by parsing.
                checkDate = Convert.ToDateTime(theRow[0]);
                cboExpenseDates.Items.Add(checkDate);
            }

            // "Show All" was just added, so the list always has an item to select here.
            if(cboExpenseDates.Items.Count > 0) {
                cboExpenseDates.SelectedIndex = 0;
            }

            cboExpenseDates.SelectedIndexChanged += cboExpenseDates_SelectedIndexChanged;
        }

        /// <summary>
        /// Fills the fund.
        /// </summary>
        private void FillFund()
        {
            using(GeneralLookupsBLL fundBLL = new GeneralLookupsBLL(Logger, DataAccess))
            {
                IEnumerable<FundListModel> prop = fundBLL.GetFundList(0, FiscalYear);
                foreach(FundListModel item in prop)
                {
                    // The fund box shows "number-description" for the first matching fund; with no
                    // match its text is left unchanged.
                    if(item.ACID_id_number == Fund)
                    {
                        txtFund.Text = item.ACID_id_number + "-" + item.ACID_descr;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Fills the g l entries.
        /// </summary>
        /// <param name="accountId">The account identifier.</param>
        private void FillGLEntries(int accountId)
        {
            using(GeneralLedgerBLL glBLL = new GeneralLedgerBLL(Logger, DataAccess))
            {
                // All ledger entries of the order are read, then narrowed to the one account.
                // SetEncumbrance and SetExpense both read the result.
                GeneralProp = glBLL.FillGLEntries(FiscalYear, Fund, EncNumber)
                    .Where(o => o.GLTR_acct_key == accountId);
            }
            SetEncumbrance();
            SetExpense();
        }

        /// <summary>
        /// Fills the system settings.
        /// </summary>
        private void FillSystemSettings()
        {
            using(GeneralLookupsBLL generalBLL = new GeneralLookupsBLL(Logger, DataAccess))
            {
                IEnumerable<SystemInfoModel> prop = generalBLL.GetSystemSettings();

                // With several settings rows, the last one returned is kept.
                foreach(SystemInfoModel item in prop) {
                    SystemInfoProp = item;
                };
            }
        }

        /// <summary>
        /// Fills the user.
        /// </summary>
        private void FillUser()
        {
            using(UsersBLL sBLL = new UsersBLL(Logger, DataAccess))
            {
                // The user loaded here is the one whose id PassId read from the settings in the
                // constructor.
                sBLL.FillUser(PassId);
            }
        }
        #endregion

        #region ******  Private Methods  ******

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        private void Initialize() {
        }

        /// <summary>
        /// Renders a numeric identifier as a SQL numeric literal, or NULL when it is not a whole number.
        /// </summary>
        /// <param name="value">The identifier text.</param>
        private static string SqlNumber(string value)
        {
            // Whitespace and a sign are accepted, and the number is rewritten in invariant form.
            // For example, " 042" gives "42", while "A12", null or "" give the literal NULL.
            return long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out long number)
                ? number.ToString(CultureInfo.InvariantCulture)
                : "NULL";
        }


 

        /// <summary>
        /// Saves the change.
        /// </summary>
        private void SaveChange() {
            DateTime orgDate = (DateTime)c1DateOrig.Value;
            DateTime newDate = (DateTime)c1DateNew.Value;

            // A new date earlier than MinimumDate, the check's own date, is rejected; the same
            // date is accepted.
            if(DateTime.Compare(MinimumDate, newDate) > 0) {
                MessageBox.Show("The Changed Date Must Be Greater Than The Original Date!", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                c1DateNew.Focus();
                return;
            }

            // With MaximumDate at the last second of June 30, any time on July 1 of that year or
            // later is rejected.
            if(DateTime.Compare(MaximumDate, newDate) < 0)
            {
                MessageBox.Show("The Changed Date Cannot Exceed The End Of The Fiscal Year!", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                c1DateNew.Focus();
                return;
            }

            // Button2 (No) is the default, and only an explicit Yes continues; No, Cancel or
            // closing the box leave the record unchanged.
            if(MessageBox.Show(string.Concat("Change The Date For Check ", CheckNumber,
                "\r\n\r\n",
                "From The Original Date:  ", string.Format("{0:MMM dd, yyyy}", orgDate),
                "\r\n\r\n",
                "To The New Date:  ", string.Format("{0:MMM dd, yyyy}", newDate), 
                " ?"),
                MsgBoxTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question,  MessageBoxDefaultButton.Button2) != DialogResult.Yes) 
            {
                return;
            }

            // A missing ledger key blocks the update. The grids and header are disabled and only
            // Close stays usable.
            if(GltrId < 1)
            {
                MessageBox.Show("The Id To This Record Is Missing Or Invalid !\r\n\r\nContact CYBELIO For Further Instructions.",
                    MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                btnCancel.Text = "Close";
                btnEdit.Enabled = false;
                GrpHeader.Enabled = false;
                GridAccounts.Enabled = false;
                GridEncumbrance.Enabled = false;
                GridExpense.Enabled = false;
                return;
            }

            try
            {
                // The selected rows are kept so they can be reselected after the update.
                int i = GridAccounts.Row;
                int j = GridExpense.Row;

                string sql = string.Format("UPDATE Genl_Trans SET GLTR_date = '{0}' WHERE GLTR_autoinc_key = {1}", newDate, GltrId);
                DataAccess.ExecuteCommand(sql);

                // Setting Row to -1 and then back to the same index makes the RowColChange
                // handlers run again, reloading the account's entries and then the edited expense
                // row from the database.
                GridAccounts.Row = -1;
                GridAccounts.Row = i;
                GridExpense.Row = -1;
                GridExpense.Row = j;

                MessageBox.Show("Date Changed Successfully !", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch(Exception theEx)
            {

                MessageBox.Show(theEx.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw;
            }
        }

        /// <summary>
        /// Sets the editable check.
        /// </summary>
        /// <param name="checkNumber">The check number.</param>
        private void SetEditableCheck(string checkNumber) {
            IEnumerable<WarrantModel> prop;
            int theFiscalYear = 0;
            bool isOkay = true;

            // Only the first check returned by the lookup is used.
            lblCheckError.Text = "";

            using(WarrantBLL warBLL = new WarrantBLL(Logger, DataAccess))
            {
                prop = warBLL.GetCheckSingle(FiscalYear, Fund, checkNumber);
            };

            foreach(WarrantModel item in prop)
            {
                MinimumDate = item.CHKS_date;
                theFiscalYear = item.CHKS_fisyr;

                // A void flag other than 0 turns isOkay off, which below disables editing and
                // shows the error label instead of the date message.
                if(item.CHKS_void_SW != 0)
                {
                    lblCheckError.Text = "Check " + checkNumber + " Is Voided";
                    isOkay = false;
                }
                break;
            }

            // The fiscal year ends on June 30, so one second before July 1 is the latest allowed
            // date. For example, fiscal year 2023 gives 2023-06-30 23:59:59. With no check found,
            // theFiscalYear stays 0 and MinimumDate keeps its earlier value.
            DateTime center = Convert.ToDateTime(string.Format("{0}-07-01", theFiscalYear));
            MaximumDate = center.AddSeconds(-1);

            lblCheckMessage.Text = "Original Date On Check: " + string.Format("{0:MMM dd, yyyy}", MinimumDate);
            lblCheckError.Text = "Check " + checkNumber + " Is Voided";

            cboExpenseDates.Enabled = isOkay;
            // The new date stays read-only here; only the Edit button unlocks it.
            c1DateNew.ReadOnly = true;
            c1DateOrig.Enabled = isOkay;
            btnEdit.Enabled = isOkay;
            lblGrpChk1.Enabled = isOkay;
            lblGrpChk2.Enabled = isOkay;

            // Exactly one of the two labels is shown: the error for a void check, the
            // original-date message otherwise.
            lblCheckError.Visible = !isOkay;
            lblCheckMessage.Visible = isOkay;
        }

        /// <summary>
        /// Sets the encumbrance.
        /// </summary>
        private void SetEncumbrance()
        {
            // "Basic" centres the Amount and Issued header cells, and "Negative" shows reversing
            // entries in red.
            CellStyle rightStyle = GridEncumbrance.Styles.Add("Basic");
            rightStyle.TextAlign = TextAlignEnum.CenterCenter;

            CellStyle negativeStyle = GridEncumbrance.Styles.Add("Negative");
            negativeStyle.ForeColor = System.Drawing.Color.Red;

            CellStyle pendingStyle = GridEncumbrance.Styles.Add("Pending");
            pendingStyle.ForeColor = System.Drawing.Color.Blue;

            // Cutting to one row clears earlier data and keeps only the header row.
            GridEncumbrance.Rows.Count = 1;
            GridEncumbrance.Cols.Count = 5;
            // Column 0 holds the hidden ledger Id; the remaining columns share the width in the
            // ratio 4:1:2:2.
            GridEncumbrance.Cols[0].Width = (int)(GridEncumbrance.Width * 0.0747);
            GridEncumbrance.Cols[1].StarWidth = "4*";
            GridEncumbrance.Cols[2].StarWidth = "1*";
            GridEncumbrance.Cols[3].StarWidth = "2*";
            GridEncumbrance.Cols[4].StarWidth = "2*";
            GridEncumbrance.Cols[0].Visible = false;

            GridEncumbrance.SetCellStyle(0, 3, rightStyle);
            GridEncumbrance.SetCellStyle(0, 4, rightStyle);

            GridEncumbrance.SetData(0, 0, "Id");
            GridEncumbrance.SetData(0, 1, "Description");
            GridEncumbrance.SetData(0, 3, "Amount");
            GridEncumbrance.SetData(0, 4, "Issued");

            GridEncumbrance.Cols[1].TextAlign = TextAlignEnum.LeftCenter;
            GridEncumbrance.Cols[3].TextAlign = TextAlignEnum.RightCenter;
            GridEncumbrance.Cols[4].TextAlign = TextAlignEnum.CenterCenter;

            int i = 0;
            foreach(GeneralLedgerModel item in GeneralProp)
            {
                // Only 'N' (encumbrance) entries are listed here; SetExpense lists the 'E'
                // entries.
                if(item.GLTR_TYPE == 'N')
                {
                    GridEncumbrance.Rows.Add();
                    i = GridEncumbrance.Rows.Count - 1;

                    GridEncumbrance[i, 0] = item.Id;
                    GridEncumbrance[i, 1] = item.GLTR_descr;
                    GridEncumbrance[i, 3] = $"{item.GLTR_net_amount:N}";
                    GridEncumbrance[i, 4] = $"{Convert.ToDateTime(item.GLTR_date):dd MMM yyyy}";

                    // A negative amount colours its description, amount and date red.
                    if(item.GLTR_net_amount < 0) {
                        GridEncumbrance.SetCellStyle(i, 1, negativeStyle);
                        GridEncumbrance.SetCellStyle(i, 3, negativeStyle);
                        GridEncumbrance.SetCellStyle(i, 4, negativeStyle);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the expense.
        /// </summary>
        private void SetExpense()
        {
            bool hasExpense = false;
            decimal balance = 0.0M;
            decimal encAmt = 0.0M;
            decimal pendAmt = 0.0M;
            decimal spentAmt = 0.0M;

            CellStyle rightStyle = GridExpense.Styles.Add("Basic");
            rightStyle.TextAlign = TextAlignEnum.CenterCenter;

            CellStyle pendingStyle = GridExpense.Styles.Add("Pending");
            pendingStyle.ForeColor = Color.Blue;

            CellStyle pendingCtrStyle = GridExpense.Styles.Add("PendingCtr");
            pendingCtrStyle.ForeColor = Color.Blue;
            pendingCtrStyle.TextAlign = TextAlignEnum.CenterCenter;

            // Detached while rebuilding so the row reset and each added row do not load a check.
            GridExpense.RowColChange -= GridExpense_RowColChange;
            
            
            GridExpense.Rows.Count = 1;
            GridExpense.Cols.Count = 6;

            GridExpense.Cols[0].StarWidth = "1*";
            GridExpense.Cols[1].StarWidth = "4*";
            GridExpense.Cols[2].StarWidth = "1*";
            GridExpense.Cols[3].StarWidth = "2*";
            GridExpense.Cols[4].StarWidth = "2*";
            GridExpense.Cols[0].Visible = false;
            // Column 5 keeps the real DateTime for the date filter, while column 4 shows the text.
            GridExpense.Cols[5].Visible = false;

            GridExpense.SetCellStyle(0, 3, rightStyle);
            GridExpense.SetCellStyle(0, 4, rightStyle);

            GridExpense.SetData(0, 0, "Id");
            GridExpense.SetData(0, 1, "Description");
            GridExpense.SetData(0, 2, "Check");
            GridExpense.SetData(0, 3, "Amount");
            GridExpense.SetData(0, 4, "Issued");

            GridExpense.Cols[1].TextAlign = TextAlignEnum.LeftCenter;
            GridExpense.Cols[3].TextAlign = TextAlignEnum.RightCenter;
            GridExpense.Cols[4].TextAlign = TextAlignEnum.CenterCenter;

            int i = 0;
            // One pass fills the expense rows and sums both spent ('E') and encumbered ('N')
            // amounts for the totals.
            foreach(GeneralLedgerModel item in GeneralProp)
            {
                if(item.GLTR_TYPE == 'E')
                {
                    GridExpense.Rows.Add();
                    i = GridExpense.Rows.Count - 1;

                    GridExpense[i, 0] = item.Id;
                    GridExpense[i, 1] = item.GLTR_descr;
                    GridExpense[i, 2] = item.GLTR_warnum;
                    GridExpense[i, 3] = $"{item.GLTR_net_amount:N}";
                    GridExpense[i, 4] = $"{Convert.ToDateTime(item.GLTR_date):dd MMM yyyy}";
                    GridExpense[i, 5] = Convert.ToDateTime(item.GLTR_date);

                    // Every amount is added as stored, so negative entries lower the sum.
                    spentAmt += item.GLTR_net_amount; ;
                    hasExpense = true;
                }

                if(item.GLTR_TYPE == 'N') {
                    encAmt += item.GLTR_net_amount;
                }
            }

            using(InvoicesBLL invoicesBLL = new InvoicesBLL(Logger, DataAccess))
            {
                //Invoices (Pending) for this Enc and this Account
                IEnumerable<InvoicesModel> prop = invoicesBLL.FillInvoices(PurchaseId)
                    .Where(o => o.INVC_acct_key == AccountId);

                foreach(InvoicesModel item in prop)
                {
                    if(item.INVC_status == "O")
                    {
                        GridExpense.Rows.Add();
                        i = GridExpense.Rows.Count - 1;
                        GridExpense[i, 0] = 0;
                        GridExpense[i, 1] = item.INVC_number;
                        GridExpense[i, 2] = "Pend.";
                        GridExpense[i, 3] = $"{item.INVC_amt_paid:N}";
                        GridExpense[i, 4] = $"{Convert.ToDateTime(item.INVC_datetime):dd MMM yyyy}";
                        GridExpense[i, 5] = Convert.ToDateTime(item.INVC_datetime);
                        GridExpense.SetCellStyle(i, 1, pendingStyle);
                        GridExpense.SetCellStyle(i, 2, pendingCtrStyle);
                        GridExpense.SetCellStyle(i, 3, pendingStyle);
                        GridExpense.SetCellStyle(i, 4, pendingCtrStyle);
                        pendAmt += item.INVC_amt_paid;
                    }
                }
            }

            // Selecting row 1 only after the handler is back makes GridExpense_RowColChange load
            // the first row's check.
            GridExpense.Row = -1;
            GridExpense.RowColChange += GridExpense_RowColChange;

            if(GridExpense.Rows.Count > 1) { GridExpense.Row = 1; }
            // With no expense and no pending rows there is nothing to filter or edit, so the date
            // list and check labels are turned off.
            if(GridExpense.Rows.Count == 1)
            {
                cboExpenseDates.Enabled = false;
                lblCheckError.Visible = false;
                lblCheckMessage.Visible = false;
                lblGrpChk1.Enabled = false;
            }
            
            if(hasExpense) { FillExpenseDates(); }

            // For example, 1,000.00 encumbered, 300.00 spent and 200.00 pending give a balance of
            // 500.00.
            balance = encAmt - spentAmt - pendAmt;

            // The two-section format prints 1234.5 as "$1,234.50" and -50 as "-$50.00".
            StripEncumbrance.Items[0].Text = "Encumbered:  " + string.Format("{0:$#,##0.00;-$#,##0.00}", encAmt);
            StripEncumbrance.Items[1].Text = "Spent:  " + string.Format("{0:$#,##0.00;-$#,##0.00}", spentAmt);
            StripEncumbrance.Items[2].Text = "Pending:  " + string.Format("{0:$#,##0.00;-$#,##0.00}", pendAmt);
            StripEncumbrance.Items[3].Text = "Balance:  " + string.Format("{0:$#,##0.00;-$#,##0.00}", balance);
        }


        /// <summary>
        /// Sets the purchase order.
        /// </summary>
        /// <param name="id">The identifier.</param>
        private void SetPurchaseOrder(int id)
        {
            // An id of 0 leaves the header boxes at their designer text and FiscalYear, Fund and
            // EncNumber at their defaults.
            if(id == 0) { return; }

            IEnumerable<PurchaseOrderModel> prop;

            using (PurchaseOrdersBLL purchaseBLL = new PurchaseOrdersBLL(Logger, DataAccess))
            {
                prop = purchaseBLL.GetPurchaseOrder(id);
            }

            foreach(PurchaseOrderModel item in prop)
            {
                // Only the row whose key equals id is used, and the loop stops at the first match.
                if(item.APPO_autoinc_key == id) {
                    FiscalYear = item.APPO_fisyr;
                    Fund = item.APPO_fund;
                    EncNumber = item.APPO_encnum;
                    txtPONumber.Text = EncNumber;
                    txtPOIssued.Text = $"{item.APPO_date:dd MMM yyyy}";
                    txtVendor.Text = item.VendorName;
                    // The tooltip shows the full vendor name when the box is too narrow for it.
                    toolTip1.SetToolTip(txtVendor, item.VendorName);
                    break;
                }
            }
        }

        /// <summary>
        /// Sets the view.
        /// </summary>
        /// <param name="editable">if set to <c>true</c> [editable].</param>
        private void SetView(bool editable)
        {
            // Edit mode disables the header and all three grids so the selected account and
            // expense row cannot change while a date is being entered.
            if(editable)
            {
                c1DateNew.ReadOnly = false;
                btnCancel.Text = "Save";
                btnEdit.Text = "Cancel";
                GrpHeader.Enabled = false;
                GridAccounts.Enabled = false;
                GridEncumbrance.Enabled = false;
                GridExpense.Enabled = false;
                c1DateNew.Focus();
            }

            // View mode restores the captions that btnCancel_Click and btnEdit_Click test, and
            // puts focus back on the expense grid.
            if(!editable) {
                c1DateNew.ReadOnly = true;
                btnCancel.Text = "Close";
                btnEdit.Text = "Edit";
                GrpHeader.Enabled = true;
                GridAccounts.Enabled = true;
                GridEncumbrance.Enabled = true;
                GridExpense.Enabled = true;
                GridExpense.Focus();
            }
        }
        #endregion
    }
}
