/*
 * Runs the entry side of the purchase order form: it moves focus between the entry fields on Tab
 * and Enter, limits and sizes the text boxes, shows a vendor address card, validates the entered
 * fields and saves the order lines. Most settings are plain properties, but AccountId, BillingId,
 * DocumentStatus, InventoryYN, PurchaseOrderType, ShippingId and VendorId are read live from their
 * controls on each use. The flags Focus_txtAmount, Focus_txtUnitp and DoKeyBoardProcess are shared
 * between pairs of handlers. Saving turns each entry of PurchaseOrderMemory into a row: the first
 * row creates the header, and every later row is attached to the key that call returns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;

namespace TrendsPurchaseOrdersAP.Forms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Get-only, so these can be assigned only during construction; each BLL created in this
        /// file is given Logger and DataAccess.
        /// </summary>
        IBusinessLogic BusinessLogic { get; }
        IDataAccess DataAccess { get; }
        Serilog.ILogger Logger { get; }
        private IEnumerable<InvoicesModel> InvoiceProp { get; set; }

        #region Variables

        private IEnumerable<PurchaseOrderModel> PurchaseOrderProp { get; set; }

        private SystemInfoModel SystemInfoProp { get; set; }        

        bool AccessAllFunds { get; set; }
        int AccessLevel { get; set; }
        /// <summary>
        /// Read from accountControl1 on every access, so validation always sees the account
        /// selected at that moment.
        /// </summary>
        int AccountId => accountControl1.AccountId;
        bool AllowExceedBudget { get; set; }
        bool AllowNegativeBudget { get; set; }
        bool AllowNegativeBudgetPrompt { get; set; }
        bool AutoPayment { get; set; }
        /// <summary>
        /// Casts the selected bill-to item, so a BillingModel must be selected before this is read,
        /// or the member access throws.
        /// </summary>
        int BillingId => ((BillingModel)cboBillTo.SelectedItem).BTO_id_num;
        bool CareerTech { get; set; }
        int CurrentAPPeriod { get; set; }
        int DefaultShippingId { get; set; }
        /// <summary>
        /// The status code is the Key of the selected KeyValuePair; the Value is only the display
        /// text.
        /// </summary>
        string DocumentStatus => ((KeyValuePair<string, string>)cboStatus.SelectedItem).Key;        
        int FiscalRestricted { get; set; }
        int FiscalYear { get; set; }
        int FiscalYearMax { get; set; }
        int FiscalYearSystem { get; set; }
        string Fund { get; set; }
        int GroupScreenId { get; set; }
        int GroupAccountId { get; set; }
        string InventoryYN => ((KeyValuePair<string, string>)cboInventory.SelectedItem).Key;        
        bool InventoryAutoGen { get; set; }
        bool InventoryEnabled { get; set; }
        decimal InventoryMinimum { get; set; }
        int InventoryObjectMin { get; set; }
        int InventoryObjectMax { get; set; }
        bool InventoryUseMinimum { get; set; }
        bool InventoryUseObjectRange { get; set; }
        decimal KickBackLimit { get; set; }
        string LastUserName { get; set; }
        int LeadingZeros { get; set; }        
        int PassId { get; set; }
        /// <summary>
        /// Like BillingId and ShippingId, this needs a selected item of the expected type, or the
        /// cast fails.
        /// </summary>
        int PurchaseOrderType => ((PurchaseOrderTypes)cboPOTypes.SelectedItem).Id;
        int QuotePromptSw { get; set; }
        decimal QuoteThreshold { get; set; }
        int ShippingId => ((ShippingModel)cboShipping.SelectedItem).Id;
        string SubmitterName { get; set; }
        string SystemId { get; set; }
        int VendorId => vendorControl1.VendorId;

        #endregion

        #region Control Generated Events

        /// <summary>
        /// Routes focus by the name of the sender after Tab or Enter is released; the sender is
        /// cast to TextBox, so only TextBox senders can reach the name tests.
        /// </summary>
        private void HandleText_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox thisControl = (TextBox)sender;

            if (e.KeyValue == (int)Keys.Tab)
            {
                // On Tab, only the unit price, amount and account names get special routing; any
                // other control keeps normal Tab order.
                if (thisControl.Name == "txtUnitP" || thisControl.Name == "txtAmount" || thisControl.Name == "accountControl1")
                {
                    if (thisControl.Name == "txtUnitP")
                    {
                        // TryParse leaves cntVal at 0 when the quantity is empty or not numeric,
                        // so such text is treated as a zero quantity.
                        int.TryParse(txtQuantity.Text, out int cntVal);
                        // With no quantity, unit price is forced to 0 and entry skips to the
                        // free-form amount; otherwise focus stays on unit price.
                        if (cntVal == 0)
                        {
                            txtUnitP.Value = 0.0m;
                            txtAmount.Focus();
                        }
                        else
                        {
                            txtUnitP.Focus();
                        }
                    }

                    if (thisControl.Name == "accountControl1")
                    {
                        BtnSave.Focus();
                        return;
                    }

                    if (thisControl.Name == "txtAmount")
                    {
                        accountControl1.OpenAccountSelection();
                        return;
                    }

                    Application.DoEvents();
                }
            }

            // Enter is ignored for the vendor control; all other senders either get a named route
            // below or move to the next tab stop.
            if (e.KeyValue == (int)Keys.Enter && thisControl.Name != "vendorControl1")
            {
                if (thisControl.Name == "txtDescription")
                {
                    // Turns off the multiline mode set in txtDescription_Enter, so the Enter key
                    // is not kept as a line break.
                    txtDescription.Multiline = false;
                    txtQuantity.Focus();

                    return;
                }
                if (thisControl.Name == "txtAmount")
                {
                    accountControl1.OpenAccountSelection();

                    return;
                }

                if (thisControl.Name == "accountControl1")
                {
                    BtnSave.Focus();

                    return;
                }

                // Uses the same quantity rule as Tab on txtUnitP: a zero or unparsable quantity
                // zeroes unit price and jumps to the amount.
                if (thisControl.Name == "txtRemarks")
                {
                    int.TryParse(txtQuantity.Text, out int cntVal);
                    if (cntVal == 0)
                    {
                        txtUnitP.Value = 0.0m;
                        txtAmount.Focus();
                    }
                    else
                    {
                        txtUnitP.Focus();
                    }

                    return;
                }

                // Focuses the control whose TabIndex is one above the sender, skipping
                // txtDescription; there is no break, so if several controls share that index the
                // last one in the collection keeps focus.
                foreach (Control c in PnlControl.Controls)
                {
                    if (c.TabIndex == thisControl.TabIndex + 1 && c.Name != "txtDescription")
                        c.Focus();

                }
            }
        }

        /// <summary>
        /// Selects the whole text on click so a new value replaces the old one.
        /// </summary>
        private void HandleText_Click(object sender, EventArgs e)
        {
            TextBox thisControl = (TextBox)sender;
            thisControl.SelectAll();
        }
        /// <summary>
        /// Only the first click after entering selects all the text; Focus_txtAmount then stays
        /// true until txtAmount_Leave, so later clicks place the caret normally.
        /// </summary>
        private void txtAmount_Click(object sender, EventArgs e)
        {
            if (Focus_txtAmount == false)
            {
                txtAmount.SelectionStart = 0;
                txtAmount.SelectionLength = txtAmount.Text.Length;
            }

            Focus_txtAmount = true;
        }
        private void txtAmount_Leave(object sender, EventArgs e)
        {
            SetCancel();
            Focus_txtAmount = false;
        }

        /// <summary>
        /// The box grows to 75 px only when it already holds text; an empty description stays the
        /// single-line height of txtNumber.
        /// </summary>
        private void txtDescription_Enter(object sender, EventArgs e)
        {
            txtDescription.Multiline = true;
            txtDescription.Height = txtDescription.Text.Length > 0 ? 75 : txtNumber.Height;

            txtDescription.SelectAll();
        }

        private void txtDescription_Leave(object sender, EventArgs e)
        {
            SetCancel();
            // Restores the single-line height, matching txtNumber, whatever the text length.
            txtDescription.Height = txtNumber.Height;
        }

        private void txtNumber_DoubleClick(object sender, EventArgs e)
        {
            txtNumber.SelectAll();
        }

        private void txtNumber_Enter(object sender, EventArgs e)
        {
            txtNumber.SelectAll();
        }

        /// <summary>
        /// Lets through only digits and control characters such as Backspace; any other typed key
        /// is dropped.
        /// </summary>
        private void txtNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar) == false && char.IsDigit(e.KeyChar) == false)
                e.Handled = true;
        }

        /// <summary>
        /// Enter marks the move as keyboard driven, then sends a Tab so focus leaves the field the
        /// normal way.
        /// </summary>
        private void txtNumber_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                DoKeyBoardProcess = true;
                SendKeys.SendWait("{TAB}");
                e.Handled = true;
            }
        }

        private void txtNumber_Leave(object sender, EventArgs e)
        {
            // BtnFocus is clicked only when the field is left through Enter in txtNumber_KeyUp;
            // the flag is cleared first, so the click happens once per Enter.
            if (DoKeyBoardProcess)
            {
                DoKeyBoardProcess = false;
                BtnFocus.PerformClick();
            }
        }

        private void txtQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar) == false && char.IsDigit(e.KeyChar) == false)
                e.Handled = true;
        }

        /// <summary>
        /// A non-zero quantity locks the amount and a zero quantity unlocks it, before
        /// SetAmountField runs.
        /// </summary>
        private void txtQuantity_Leave(object sender, EventArgs e)
        {
            try
            {
                // int.Parse throws on empty text or a number too large for int, such as
                // "99999999999"; the catch then clears the quantity and SetAmountField is not
                // called.
                if (int.Parse(txtQuantity.Text) != 0)
                {
                    txtAmount.ReadOnly = true;
                }
                else
                {
                    txtAmount.ReadOnly = false;
                }
                SetAmountField();
            }
            catch (Exception error)
            {
                txtQuantity.Clear();
                Console.WriteLine(error.Message);
            }
        }

        private void txtRemarks_Enter(object sender, EventArgs e)
        {
            // A remarks box with text grows to 2.45 times the txtNumber height, e.g. 20 px gives
            // (int)49.0 = 49 px; empty remarks stay one line.
            txtRemarks.Height = txtRemarks.Text.Length > 0 ? (int)(txtNumber.Height * 2.45) : txtNumber.Height;
            txtRemarks.SelectAll();
        }

        private void txtRemarks_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPress fires before the typed character reaches Text, so this test sees the length
            // before the key; the Leave handler checks again with the final text.
            if (DocumentState.Crud == State.Process)
                BtnSave.Enabled = txtRemarks.Text.Length > 0;

            // Marking Enter handled keeps it out of the remarks text; moving focus on Enter is
            // done in HandleText_KeyUp.
            if (e.KeyChar == (char)Keys.Enter)
                e.Handled = true;
        }


        private void txtRemarks_Leave(object sender, EventArgs e)
        {
            SetCancel();
            txtRemarks.Height = txtNumber.Height;

            if (DocumentState.Crud == State.Process)
                BtnSave.Enabled = txtRemarks.Text.Length > 0;
        }
        /// <summary>
        /// Same first-click select-all pattern as txtAmount_Click, using Focus_txtUnitp, which is
        /// reset in txtUnitP_Leave.
        /// </summary>
        private void txtUnitP_Click(object sender, EventArgs e)
        {
            if (Focus_txtUnitp == false)
            {
                txtUnitP.SelectionStart = 0;
                txtUnitP.SelectionLength = txtUnitP.Text.Length;
            }

            Focus_txtUnitp = true;

        }
        private void txtUnitP_Leave(object sender, EventArgs e)
        {
            SetCancel();
            Focus_txtUnitp = false;
            SetAmountField();
        }

        /// <summary>
        /// On expand, the card is cleared and refilled only when a vendor is selected; collapsing
        /// hides the card but leaves its labels as they are.
        /// </summary>
        private void vendorControl1_VendorExpansionChanged(object sender, EventArgs e)
        {
            if (vendorControl1.Expanded)
            {
                ClearCard();
                if (vendorControl1.VendorId > 0)
                {
                    SetCard();
                    panelCard.Visible = true;
                }
            }
            else panelCard.Visible = false;
        }

        /// <summary>
        /// A new vendor refreshes the card, but the card is shown only while the vendor control is
        /// expanded; a VendorId of 0 or less leaves the card unchanged.
        /// </summary>
        private void vendorControl1_VendorSelectionChanged(object sender, EventArgs e)
        {
            if (vendorControl1.VendorId > 0)
            {
                SetCard();

                if (vendorControl1.Expanded)
                    panelCard.Visible = true;
            }
        }

        #endregion

        #region Functions            

        #region Clear

        /// <summary>
        /// Blanks the six card labels without changing their visibility or position; SetCard
        /// decides both.
        /// </summary>
        private void ClearCard()
        {
            lblCard1.Text = "";
            lblCard2.Text = "";
            lblCard3.Text = "";
            lblCard4.Text = "";
            lblCard5.Text = "";
            lblCard6.Text = "";
        }

        #endregion

        #region Program Processing       
        /// <summary>
        /// Returns the key of the new header row, or 0 when the user declines to renumber, when
        /// PurchaseOrderMemory is empty, or when any insert throws.
        /// </summary>
        private int OnSaveNew()
        {
            int rowValue = 0;
            int seq = 0;

            // Each BLL is created in its own using block, so it is disposed right after its query
            // or insert.
            using (var bll = new PurchaseOrdersBLL(Logger, DataAccess))
            {
                if (bll.GetPurchaseOrder(FiscalYear, Fund, txtNumber.Text).Count() > 0)
                {
                    // Only Yes replaces the number with the next available one; No and Cancel both
                    // stop the save.
                    if (MessageBox.Show($"Purchase Order [{txtNumber.Text}] Is Currently Assigned In the System.\n\nWould You Like To Use The Next Available Number?", MsgBoxTitle,
                        MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
                    {
                        string nextNumberAvailable = bll.GetNextPurchaseOrderNumberAP(FiscalYear, Fund);
                        txtNumber.Text = nextNumberAvailable;
                    }
                    else
                    {
                        // On a declined renumber, Save stays enabled only for access level 6 or
                        // higher.
                        BtnSave.Enabled = AccessLevel >= 6;
                        txtNumber.Focus();
                        return 0;
                    }
                }
            }

            try
            {
                // Each memory entry becomes one row, and seq counts them from 1. For example,
                // three entries give one AddPurchaseOrder call and two AddPurchaseOrderItem calls,
                // all with the number in txtNumber.
                foreach (PurchaseOrderModel v in PurchaseOrderMemory)
                {
                    seq++;

                    // Fiscal year, fund, vendor, descriptions and amounts come from each memory
                    // entry. The number, bill-to, system id and last user come from the form.
                    // PODT_sequence 0, status "O" and the PR fields are the same on every row.
                    PurchaseOrderModel line = new PurchaseOrderModel()
                    {
                        PassId = PassId,
                        APPO_autoinc_key = rowValue,
                        SYSI_id_num = int.Parse(SystemId),
                        APPO_fisyr = v.APPO_fisyr,
                        APPO_fund = v.APPO_fund,
                        APPO_encnum = txtNumber.Text,
                        APPO_status = v.APPO_status,
                        POTY_id_num = v.POTY_id_num,
                        VEND_id_num = v.VEND_id_num,
                        SHTO_id_num = v.SHTO_id_num,
                        APPO_gendesc = v.APPO_gendesc,
                        APPO_remarks = v.APPO_remarks,
                        APPO_attn = v.APPO_attn,
                        APPO_ven_attn = v.APPO_ven_attn,
                        APPO_date = v.APPO_date,
                        APPO_last_user = PassId.ToString(),
                        ORIG_code = v.ORIG_code,
                        APRQ_autoinc_key = v.APRQ_autoinc_key,
                        APPO_PR_TYPE = 0,
                        APPO_PR_ACTR_AUTOINC_KEY = 0,
                        APPO_PR_AMT = 0.00m,
                        APPO_PR_C_OR_H = "",
                        BTO_id_num = BillingId,
                        APPO_NonKickRecieved = 0,
                        PODT_sequence = 0,
                        PODT_status = "O",
                        PODT_qty = v.PODT_qty,
                        PODT_unitp = v.PODT_unitp,
                        PODT_totalp = v.PODT_totalp,
                        PODT_descr = v.PODT_descr.Trim(),
                        PODT_acct_key = v.PODT_acct_key,
                        PODT_exp_amount = v.PODT_exp_amount,
                        PODT_requisit_num = "0",
                        PODT_inv_type = v.PODT_inv_type,
                        RQDT_autoinc_key = v.RQDT_autoinc_key,
                        PODT_Chart_Acct_id = v.PODT_Chart_Acct_id,
                        PODT_SubChart_Acct_id = v.PODT_SubChart_Acct_id,
                        Inv_Autoinc_Key = v.Inv_Autoinc_Key,
                        EMPL_AUTOINC_KEY = v.EMPL_AUTOINC_KEY,
                        PRAT_AUTOINC_KEY = v.PRAT_AUTOINC_KEY,
                        PAYE_AUTOINC_KEY = v.PAYE_AUTOINC_KEY,
                        PRDT_AUTOINC_KEY = v.PRDT_AUTOINC_KEY
                    };

                    // The first row creates the header, and AddPurchaseOrder returns the key that
                    // rowValue passes to every later row through APPO_autoinc_key.
                    if (seq == 1)
                    {
                        using (var bll = new PurchaseOrdersBLL(Logger, DataAccess))
                        {
                            rowValue = bll.AddPurchaseOrder(line);
                        }

                    }

                    if (seq > 1)
                    {
                        // A later row is inserted only if the header insert returned a key of 1 or
                        // more; otherwise the throw goes to the catch and the method returns 0.
                        if (line.APPO_autoinc_key < 1)
                            throw new ArgumentException("Invalid id to the purchase order.");

                        using (var bll = new PurchaseOrdersBLL(Logger, DataAccess))
                        {
                            bll.AddPurchaseOrderItem(line);
                        }
                    }
                }

                return rowValue;
            }
            catch (Exception error)
            {
                // Any failure, including an int.Parse of SystemId, is shown in a message box and
                // Save is enabled again.
                MessageBox.Show(error.Message);
                BtnSave.Enabled = true;
                return 0;
            }
        }
        #endregion

        #region Misc

        /// <summary>
        /// Runs every check in a fixed order, and each failing check overwrites msg and fldControl,
        /// so only the last failing check is reported. For example, a missing vendor and missing
        /// remarks show only the vendor message and focus the vendor control.
        /// </summary>
        private bool OnValidate()
        {
            int fldControl = 0;
            string msg = "";

            if (AccountId < 1)
            {
                msg = "Account id invalid or missing!";
                fldControl = 11;
                // A missing AccountId is forgiven when accountControl1.Validate() returns true.
                if (accountControl1.Validate())
                {
                    msg = "";
                    fldControl = 0;
                }
            }
            if (txtRemarks.Text.Length < 1)
            {
                msg = "Remarks invalid or missing!";
                fldControl = 10;
            }
            if (txtNumber.Text.Length < 1)
            {
                msg = "Encumbrance number invalid or missing!";
                fldControl = 3;
            }
            if (txtDescription.Text.Length < 1)
            {
                msg = "General description invalid or missing!";
                fldControl = 5;
            }
            if (VendorId < 1)
            {
                msg = "Vendor invalid or missing!";
                fldControl = 4;
            }
            if (FiscalYear < 2000)
            {
                msg = "Fiscal year invalid or missing!";
                fldControl = 1;
            }
            // The fund must be exactly two characters long.
            if (Fund.Length != 2)
            {
                msg = "Fund invalid or missing!";
                fldControl = 2;
            }

            try
            {
                int len1;
                int len2;
                // NumberStyles.Currency accepts symbols, group separators and decimals, so
                // "$1,234.50" parses to 1234.50.
                decimal amount = Decimal.Parse(txtAmount.Text, System.Globalization.NumberStyles.Currency);
                decimal unitp = Decimal.Parse(txtUnitP.Text, System.Globalization.NumberStyles.Currency);
                int qty = int.Parse(txtQuantity.Text);
                len1 = amount.ToString().Length;
                len2 = unitp.ToString().Length;

                // The limit is on the length of the decimal's string form, including the point and
                // any sign; 1234567890.123 has 14 characters and is rejected.
                if (len1 > 13 || len2 > 13)
                {
                    msg = "This amount is too high, please change.";
                    fldControl = 0;
                }

                if (qty == 0 && unitp != 0)
                {
                    msg = "Quantity cannot be zero with a unit price.";
                    fldControl = 8;
                }

                if (qty != 0 && unitp == 0)
                {
                    msg = "Unit price cannot be zero with a quantity.";
                    fldControl = 9;
                }
            }
            catch (Exception error)
            {
                Console.WriteLine(error.Message);
                msg = "This amount is invalid, please change.";
                fldControl = 0;
            }

            // Checked last, so a date outside the fiscal year takes precedence over every other
            // message.
            if (!OnVerifyDate(FiscalYear, DateTime.Parse(dtpIssuedNew.Value.ToString())))
            {
                msg = "Issued date not within fiscal year!";
                fldControl = 6;
            }

            if (msg.Length > 0)
            {
                MessageBox.Show(msg, MsgBoxTitle,
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Each fldControl value set above moves focus to the field that failed.
                switch (fldControl)
                {
                    case 1:
                        cboFisyr.Focus();
                        break;
                    case 2:
                        cboFund.Focus();
                        break;
                    case 3:
                        txtNumber.Focus();
                        break;
                    case 4:
                        vendorControl1.Focus();
                        break;
                    case 5:
                        txtDescription.Focus();
                        break;
                    case 6:
                        dtpIssuedNew.Focus();
                        break;
                    case 7:
                        txtNumber.Focus();
                        break;
                    case 8:
                        txtQuantity.Focus();
                        break;
                    case 9:
                        txtUnitP.Focus();
                        break;
                    case 10:
                        txtRemarks.Focus();
                        break;
                    case 11:
                        accountControl1.Focus();
                        break;
                }
                return false;
            }

            return true;
        }
        /// <summary>
        /// Uses only the first vendor record returned; if none comes back, both flags stay 0 and no
        /// prompt is shown.
        /// </summary>
        private void OnVendorPrompt(int vendorId)
        {
            int _vendRequiresDocuments = 0;
            int _vendInactive = 0;
            string _remarks = "";

            using (var bll = new VendorsBLL(Logger, DataAccess))
            {
                foreach (var v in bll.FillVendorSingle(vendorId))
                {
                    _vendRequiresDocuments = v.VEND_USE_DOCUMENT;
                    _vendInactive = v.VEND_INACTIVE;
                    _remarks = v.VEND_REMARKS;
                    break;
                }
            }

            // The documentation warning takes precedence and returns, so an inactive vendor that
            // also needs documents gets only this message.
            if (_vendRequiresDocuments > 0)
            {
                MessageBox.Show("This Vendor Requires Documentation And Should Be Verified Before Payment.\r\n\r\nRemarks:\r\n" + _remarks, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (_vendInactive > 0 && _vendRequiresDocuments == 0)
            {
                MessageBox.Show("This Vendor Marked Inactive And Should Be Verified Before Payment.\r\n\r\nRemarks:\r\n" + _remarks, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// The fiscal year runs from July 1 of the previous year through June 30 of the given year;
        /// for 2024 that is 2023-07-01 to 2024-06-30.
        /// </summary>
        private bool OnVerifyDate(int fiscalYear, DateTime date)
        {

            DateTime stDate = new DateTime(fiscalYear - 1, 7, 1);
            DateTime enDate = new DateTime(fiscalYear, 6, 30);

            // The end test compares date.Date, so any time on June 30 is accepted; the start bound
            // is midnight, so any time on July 1 also passes.
            return (date >= stDate && date.Date <= enDate);
        }
        #endregion

        #endregion

        #region Child Events & Functions      

        /// <summary>
        /// Shows a wait cursor while focus returns to the fiscal-year combo; finally restores the
        /// default cursor even if focusing throws.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                cboFisyr.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, MsgBoxTitle);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region CYBELIO.Winforms Functions

        /// <summary>
        /// Fills the six card labels from the vendor control, then stacks the non-blank ones 20 px
        /// apart from (10, 10); nothing changes when no vendor is selected.
        /// </summary>
        void SetCard()
        {
            int leftval = 10;
            int topval = 10;
            string address = "";

            if (vendorControl1.VendorId < 1) return;

            string pm1 = vendorControl1.VendorAddress1;
            string pm2 = vendorControl1.VendorAddress2;
            string pm3 = vendorControl1.VendorCity;
            string pm4 = vendorControl1.VendorState;
            string pm5 = vendorControl1.VendorZip;
            string pm6 = vendorControl1.VendorZipExt;
            string pm7 = vendorControl1.VendorPhone;
            string pm8 = vendorControl1.VendorFax;
            string pm9 = vendorControl1.VendorEmailAddress;

            // Builds the third line from city, state and zip. For example, "Austin", "TX", "78701"
            // and "1234" give "Austin, TX  78701-1234". State without city is used alone.
            if (!string.IsNullOrEmpty(pm3)) address = pm3;

            if (!string.IsNullOrEmpty(pm4))
            {
                if (address.Length > 0)
                    address = address + ", " + pm4;
                if (address.Length == 0)
                    address = address + pm4;
            }

            // The zip is always placed after two spaces, so with no city or state the line starts
            // with spaces; the Trim tests below still treat that line as text.
            if (!string.IsNullOrEmpty(pm5))
            {
                address = address + "  " + pm5;
                if (pm6.Length > 0)
                    address = address + "-" + pm6;
            }

            lblCard1.Text = pm1;
            lblCard2.Text = pm2;
            lblCard3.Text = address;
            lblCard4.Text = pm7;
            lblCard5.Text = pm8;
            lblCard6.Text = pm9;

            //== reset and relocate =============

            lblCard1.Visible = false;
            lblCard2.Visible = false;
            lblCard3.Visible = false;
            lblCard4.Visible = false;
            lblCard5.Visible = false;
            lblCard6.Visible = false;

            // All labels are hidden first, so blank lines stay hidden and each shown label moves
            // up into the next free slot.
            if (!string.IsNullOrEmpty(lblCard1.Text.Trim()))
            {
                lblCard1.Location = new System.Drawing.Point(leftval, topval);
                lblCard1.Visible = true;
                topval = topval + 20;
            }
            if (!string.IsNullOrEmpty(lblCard2.Text.Trim()))
            {
                lblCard2.Location = new System.Drawing.Point(leftval, topval);
                lblCard2.Visible = true;
                topval = topval + 20;
            }
            if (!string.IsNullOrEmpty(lblCard3.Text.Trim()))
            {
                lblCard3.Location = new System.Drawing.Point(leftval, topval);
                lblCard3.Visible = true;
                topval = topval + 20;
            }
            if (!string.IsNullOrEmpty(lblCard4.Text.Trim()))
            {
                // Phone and fax get their prefixes only after the blank test, so an empty number
                // is never shown as a bare "Phone: ".
                lblCard4.Text = "Phone: " + lblCard4.Text;
                lblCard4.Location = new System.Drawing.Point(leftval, topval);
                lblCard4.Visible = true;
                topval = topval + 20;
            }
            if (!string.IsNullOrEmpty(lblCard5.Text.Trim()))
            {
                lblCard5.Text = "Fax: " + lblCard5.Text;
                lblCard5.Location = new System.Drawing.Point(leftval, topval);
                lblCard5.Visible = true;
                topval = topval + 20;
            }
            if (!string.IsNullOrEmpty(lblCard6.Text.Trim()))
            {
                lblCard6.Location = new System.Drawing.Point(leftval, topval);
                lblCard6.Visible = true;
                topval = topval + 20;
            }
            // If topval is still 10, no label was placed, so the first label is reused for a "No
            // information available" line.
            if (topval == 10)
            {
                lblCard1.Text = "No information available";
                lblCard1.Location = new System.Drawing.Point(leftval, topval);
                lblCard1.Visible = true;
            }
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-held components are disposed only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
