/*
 * Records payments on purchase-order lines as invoice records, closes whole orders or single
 * lines, drives the order-number box and vendor card, and stores encumbrance-grid column widths
 * and the splitter position through modSettings. Payment methods read existing invoices from
 * InvoiceProp to work out paid-to-date, write new InvoicesModel rows through InvoicesBLL, and read
 * document values from DocumentState. When multi-vendor is checked, PayBalance stops and opens
 * FrmVendor, and the balance is paid later for the chosen vendor, reusing the InvoiceNumber that
 * PayBalance stored. Pressing Enter in the number box sets DoKeyBoardProcess, and the Leave
 * handler reads it to trigger a refresh.
 */
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Common.Enums;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using C1.Win.C1Document;
using C1.Win.C1Document.Export;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1Input;
using C1.Win.C1SuperTooltip;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Winforms;
using CYBELIO.Trends.Winforms.Forms;
using CYBELIO.Winforms;
using Serilog;

namespace TrendsPaymentsAP.Forms
{
    public partial class MainForm : Form
    {
        #region Private Functions

        /// <summary>
        /// Pays the current encumbrance-grid row for the given vendor: column 5 is the encumbered
        /// amount, 6 the invoice number, 7 the typed payment, 12 and 13 the line keys. Returns
        /// false on every rejection or cancel, and true once AddInvoice has been called, whatever
        /// id it returns.
        /// </summary>
        private bool ApplyPaymentOnVendorChange(int vendorId)
        {
            // Set only when the user answers Yes to the change-order prompt; with a positive
            // invoice id it later closes the line item.
            var hasEncumranceChange = false;

            var invoiceId = 0;
            var rowId = GridEncumbrance.Row;
            // A negative Row means the grid has no current row, so nothing is read or saved.
            if (rowId < 0)
            {
                return false;
            }

            var amtEncumbered = Convert.ToDecimal(GridEncumbrance[rowId, 5]);
            var invoiceNumber = Convert.ToString(GridEncumbrance[rowId, 6]);
            // A blank, null or non-numeric payment cell fails TryParse; the cell is cleared and no
            // invoice is written.
            if (!decimal.TryParse(Convert.ToString(GridEncumbrance[rowId, 7]), out var evalAmt))
            {
                PlayNotification();
                MessageBox.Show("Payment amount must be numeric !", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                GridEncumbrance[rowId, 7] = "";
                return false;
            }

            var detailId = Convert.ToInt32(GridEncumbrance[rowId, 12]);
            var DetailPODT_autoinc_key = Convert.ToInt32(GridEncumbrance[rowId, 13]);
            // Paid-to-date sums INVC_amt_paid over loaded invoices for DocumentState.DetailId,
            // skipping status "V"; e.g. invoices of 100 (O) and 40 (V) give 100.
            var paidToDate = InvoiceProp.Where(o => o.INVC_podt_autoinc_key == DocumentState.DetailId && o.INVC_status != "V")
                .Where(o => o.INVC_status != "V").Sum(o => o.INVC_amt_paid);

            // Runs after the grid values are read but before any amount check, so a changed order
            // number rejects the payment without a message here.
            if (HasPurchaseOrderChanged())
            {
                PlayNotification();
                txtNumber.Focus();
                return false;
            }

            // The limit is on the absolute value, so 999,999,999.99 passes while both
            // 1,000,000,000 and -1,000,000,000 are rejected.
            if (Math.Abs(evalAmt) > 999999999.99M)
            {
                PlayNotification();
                MessageBox.Show("Payment amount cannot exceed 999 million dollars !\r\n\r\nChange the payment amount to continue.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                GridEncumbrance.Focus();
                return false;
            }

            // Example: encumbered 500, already paid 400, payment 150 gives 550 > 500 and prompts;
            // a payment of 100 gives exactly 500 and does not.
            if (evalAmt + paidToDate > amtEncumbered)
            {
                PlayNotification();
                var msgResult1 = MessageBox.Show("Expenditures exceed encumbrances!\r\n\r\nCreate encumbrance change order?", MsgBoxTitle,
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);

                // Cancel is the default button, so pressing Enter on this prompt abandons the
                // payment.
                if (msgResult1 == DialogResult.Cancel)
                {
                    txtNumber.Focus();
                    return false;
                }

                if (msgResult1 == DialogResult.Yes)
                {
                    hasEncumranceChange = true;
                }

                // No leads to a second prompt whose answer replaces msgResult, so the check below
                // sees the second answer; Yes there continues without a change order.
                if (msgResult1 == DialogResult.No)
                {
                    msgResult1 = MessageBox.Show("Would you like to create the payment without an encumbrance change?", MsgBoxTitle,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                }

                if (msgResult1 == DialogResult.No)
                {
                    txtNumber.Focus();
                    return false;
                }
            }

            // The vendor comes from the picker's vendorId, not from the document; status is "O"
            // and the paid date is the current local time.
            var invoice = new InvoicesModel
            {
                APPO_autoinc_key = DocumentState.Id,
                APPO_fisyr = DocumentState.FiscalYear,
                APPO_fund = DocumentState.Fund,
                INVC_podt_autoinc_key = DocumentState.DetailId,
                INVC_number = invoiceNumber,
                INVC_amt_paid = evalAmt,
                INVC_date_paid = DateTime.Now,
                INVC_last_user = LastUserName,
                INVC_status = "O",
                INVC_acct_key = DocumentState.AccountId,
                VEND_id_num = vendorId
            };

            using (var invoicesBLL = new InvoicesBLL(Logger, DataAccess))
            {
                invoiceId = invoicesBLL.AddInvoice(invoice);
            }

            // The line is closed only when a change order was requested and the add returned a
            // positive id.
            if (hasEncumranceChange && invoiceId > 0)
            {
                using (var poBll = new CYBELIO.Trends.Data.BLL.PurchaseOrdersBLL(Logger, DataAccess))
                {
                    poBll.ClosePurchaseOrderItem(DetailPODT_autoinc_key, detailId, PassId);
                }
            }

            // Reached only on the success path; every early return skips it.
            GetPurchaseOrder();
            return true;
        }

        /// <summary>
        /// Only Yes proceeds; No and Cancel both return false and move focus to the fiscal-year
        /// box. On success the BLL's result is returned.
        /// </summary>
        private bool ClosePurchaseOrder()
        {
            PlayNotification();
            var msgResult = MessageBox.Show("Would you like to close purchase order " + DocumentState.Number + " ?",
                MsgBoxTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

            if (msgResult != DialogResult.Yes)
            {
                cboFisyr.Focus();
                return false;
            }

            try
            {
                using (var poBll = new CYBELIO.Trends.Data.BLL.PurchaseOrdersBLL(Logger, DataAccess))
                {
                    return poBll.ClosePurchaseOrderSingle(DocumentState.Id, PassId);
                }
            }
            catch (Exception ex)
            {
                // A failed close disables the close option in the context menu and reports the
                // exception text instead of rethrowing.
                CtxOptClosePurchaseOrder.Enabled = false;
                MessageBox.Show(ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Closes the current line (DocumentState.Id plus DetailId) after a prompt showing its
        /// total price and remarks. Only Yes proceeds.
        /// </summary>
        private bool ClosePurchaseOrderItem()
        {
            PlayNotification();
            var msgResult = MessageBox.Show("Would you like to close the following line item\r\nfor purchase order " +
                                            DocumentState.Number + " ?\r\n\r\n" + $"Amount: {DocumentState.TotalPrice}\r\n" +
                                            "Remarks: " + DocumentState.Remarks,
                MsgBoxTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

            if (msgResult != DialogResult.Yes)
            {
                cboFisyr.Focus();
                return false;
            }

            try
            {
                // Set inside the try so the finally block restores the cursor after a return, a
                // success or an exception.
                Cursor.Current = Cursors.WaitCursor;
                cboFisyr.Focus();
                using (var poBll = new CYBELIO.Trends.Data.BLL.PurchaseOrdersBLL(Logger, DataAccess))
                {
                    return poBll.ClosePurchaseOrderItem(DocumentState.Id, DocumentState.DetailId, PassId);
                }
            }
            catch (Exception ex)
            {
                CtxOptClosePurchaseOrder.Enabled = false;
                MessageBox.Show(ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the vendor picker modelessly with Show, so this returns at once; the payment runs
        /// later in OnFrmVendor_VendorSelectApplyPayment when the picker raises DocumentSelected.
        /// Each call creates a new form and subscription.
        /// </summary>
        private void DisplayVendorSelectApplyPayment()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                cboFisyr.Focus();
                var frmVendors = new FrmVendor(BusinessLogic);
                frmVendors.DocumentSelected += OnFrmVendor_VendorSelectApplyPayment;
                frmVendors.Show();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same as the apply-payment picker, but the selection is routed to
        /// OnFrmVendor_VendorSelectPayBalance.
        /// </summary>
        private void DisplayVendorSelectPayBalance()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                cboFisyr.Focus();
                var frmVendors = new FrmVendor(BusinessLogic);
                frmVendors.DocumentSelected += OnFrmVendor_VendorSelectPayBalance;
                frmVendors.Show();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Writes one invoice per non-deleted line for that line's unpaid balance. Returns false
        /// when no order is loaded, a prompt is declined, or the multi-vendor path is taken;
        /// otherwise true, even if an exception in the loop was caught and written to the console.
        /// </summary>
        private bool PayBalance()
        {
            decimal paidToDate = 0.0M;
            decimal evalAmt = 0.0M;
            // An Id below 1 means no purchase order is loaded.
            if (DocumentState.Id < 1)
            {
                return false;
            }

            // Reset first so that cancelling the input box leaves a blank number rather than a
            // previous one; PayBalanceOnVendorChange later reuses this value.
            InvoiceNumber = "";
            PlayNotification();
            var result = MessageBox.Show("Pay remaining balance for this purchase order ?", MsgBoxTitle,
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

            if (result != DialogResult.Yes)
            {
                return false;
            }

            //invoice number input box
            PlayNotification();
            using (var iBox = new InputBox("Enter invoice number, or leave blank for no number:", MsgBoxTitle))
            {
                // Any result other than OK keeps the blank number, which the prompt allows.
                if (iBox.ShowDialog() == DialogResult.OK)
                {
                    InvoiceNumber = iBox.Response;
                }
            }

            if (InvoiceExistsByVendor(InvoiceNumber))
            {
                var msgResult = MessageBox.Show("There is currently an invoice number " + InvoiceNumber + " entered for\r\n" +
                                                DocumentState.VendorName +
                                                " with the selected year and fund.\r\n\r\nWould you like to continue with this invoice number ?",
                    MsgBoxTitle,
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2);

                if (msgResult != DialogResult.Yes)
                {
                    return false;
                }
            }

            //process multi vendor selection
            if (chkMultiVendor.Checked)
            {
                DisplayVendorSelectPayBalance();
                return false;
            }

            //pay remaining balance for line items
            IEnumerable<PurchaseOrderModel> purchaseOrders;
            using (var purchaseOrdersBLL = new CYBELIO.Trends.Data.BLL.PurchaseOrdersBLL(Logger, DataAccess))
            {
                var allPurchaseOrders = purchaseOrdersBLL.GetPurchaseOrder(DocumentState.Id);
                // Lines with status "D" are left out of the balance payment.
                purchaseOrders = allPurchaseOrders.Where(o => o.PODT_status != "D");
            }

            try
            {
                foreach (var item in purchaseOrders)
                {
                    var lineItemTotal = item.PODT_totalp;

                    // Sums every loaded invoice for the line with no status filter, unlike the
                    // single-row payment path.
                    paidToDate = InvoiceProp.Where(o => o.INVC_podt_autoinc_key == item.PODT_autoinc_key)
                        .Sum(o => o.INVC_amt_paid);

                    evalAmt = lineItemTotal - paidToDate;
                    // && binds tighter than ||: skip a zero-total line that already has an
                    // invoice, or a nonzero line already fully paid. Example: total 250 with 100
                    // paid writes 150; 250 with 250 paid is skipped; a zero-total line with no
                    // invoice writes a 0.00 invoice.
                    if (lineItemTotal == 0.0M && InvoiceProp.Count(o => o.INVC_podt_autoinc_key == item.PODT_autoinc_key) > 0 ||
                        lineItemTotal != 0.0M && evalAmt == 0.0M)
                    {
                        continue;
                    }

                    // Account comes from each line's PODT_acct_key and the vendor from the
                    // document.
                    var invcprop = new InvoicesModel
                    {
                        APPO_autoinc_key = DocumentState.Id,
                        APPO_fisyr = DocumentState.FiscalYear,
                        APPO_fund = DocumentState.Fund,
                        INVC_podt_autoinc_key = item.PODT_autoinc_key,
                        INVC_number = InvoiceNumber,
                        INVC_amt_paid = evalAmt,
                        INVC_date_paid = DateTime.Now,
                        INVC_last_user = LastUserName,
                        INVC_status = "O",
                        INVC_acct_key = item.PODT_acct_key,
                        VEND_id_num = DocumentState.VendorId
                    };

                    // Each invoice is added on its own; an exception ends the loop and leaves the
                    // earlier lines' invoices in place.
                    using (var invoicesBLL = new InvoicesBLL(Logger, DataAccess))
                    {
                        invoicesBLL.AddInvoice(invcprop);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return true;
        }

        /// <summary>
        /// Pays each non-deleted line's remaining balance for a vendor chosen in the picker, using
        /// the InvoiceNumber stored by PayBalance. Returns false only when no order is loaded;
        /// GetPurchaseOrder runs afterward even if the loop caught an exception.
        /// </summary>
        private bool PayBalanceOnVendorChange(int vendorId)
        {
            decimal paidToDate = 0.0M;
            decimal evalAmt = 0.0M;
            if (DocumentState.Id < 1)
            {
                return false;
            }

            //pay remaining balance for line items
            IEnumerable<PurchaseOrderModel> purchaseOrders;
            using (var purchaseOrdersBLL = new CYBELIO.Trends.Data.BLL.PurchaseOrdersBLL(Logger, DataAccess))
            {
                var allPurchaseOrders = purchaseOrdersBLL.GetPurchaseOrder(DocumentState.Id);

                purchaseOrders = allPurchaseOrders.Where(o => o.PODT_status != "D");
            }

            try
            {
                foreach (var item in purchaseOrders)
                {
                    var lineItemTotal = item.PODT_totalp;

                    paidToDate = InvoiceProp.Where(o => o.INVC_podt_autoinc_key == item.PODT_autoinc_key)
                        .Sum(o => o.INVC_amt_paid);

                    evalAmt = lineItemTotal - paidToDate;
                    // Only an exactly zero balance is skipped, so a zero-total line with no
                    // invoices is skipped here, while an overpaid line (total 250, paid 300) gets
                    // a -50 invoice.
                    if (evalAmt == 0.0M)
                    {
                        continue;
                    }

                    // Unlike PayBalance, every line's invoice uses DocumentState.AccountId instead
                    // of the line's own account.
                    var invcprop = new InvoicesModel
                    {
                        APPO_autoinc_key = DocumentState.Id,
                        APPO_fisyr = DocumentState.FiscalYear,
                        APPO_fund = DocumentState.Fund,
                        INVC_podt_autoinc_key = item.PODT_autoinc_key,
                        INVC_number = InvoiceNumber,
                        INVC_amt_paid = evalAmt,
                        INVC_date_paid = DateTime.Now,
                        INVC_last_user = LastUserName,
                        INVC_status = "O",
                        INVC_acct_key = DocumentState.AccountId,
                        VEND_id_num = vendorId
                    };

                    using (var invoicesBLL = new InvoicesBLL(Logger, DataAccess))
                    {
                        invoicesBLL.AddInvoice(invcprop);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            GetPurchaseOrder();
            return true;
        }
        #endregion

        #region Form Events

        /// <summary>
        /// Double-click and Enter both select the whole number so typing replaces it.
        /// </summary>
        private void txtNumber_DoubleClick(object sender, EventArgs e)
        {
            txtNumber.SelectAll();
        }

        private void txtNumber_Enter(object sender, EventArgs e)
        {
            txtNumber.SelectAll();
        }

        /// <summary>
        /// Only digits and control characters such as backspace are accepted; any other key press
        /// is swallowed.
        /// </summary>
        private void txtNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar)) return;

            if (!char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// DoSuppressKeyUp is one-shot: it skips a single KeyUp and clears itself.
        /// </summary>
        private void txtNumber_KeyUp(object sender, KeyEventArgs e)
        {
            if (DoSuppressKeyUp)
            {
                DoSuppressKeyUp = false;
                return;
            }

            // Key value 13 is Enter. The flag must be set before SendWait, because the Tab moves
            // focus and runs txtNumber_Leave, which reads it.
            if (e.KeyValue == 13)
            {
                DoKeyBoardProcess = true;
                SendKeys.SendWait("{TAB}");
                e.Handled = true;
            }
        }

        /// <summary>
        /// Refresh runs only when focus left through Enter; leaving by mouse or a real Tab does not
        /// refresh.
        /// </summary>
        private void txtNumber_Leave(object sender, EventArgs e)
        {
            if (DoKeyBoardProcess)
            {
                DoKeyBoardProcess = false;
                BtnRefresh.PerformClick();
            }
        }

        /// <summary>
        /// The vendor card shows on hover only when a vendor is loaded and hides when the mouse
        /// leaves.
        /// </summary>
        private void txtVendor_MouseHover(object sender, EventArgs e)
        {
            if (DocumentState.VendorId > 0)
            {
                panelCard.Visible = true;
            }
        }

        private void txtVendor_MouseLeave(object sender, EventArgs e)
        {
            panelCard.Visible = false;
        }

        /// <summary>
        /// Clears only the five detail lines; lblCardId and lblCard10 keep their text.
        /// </summary>
        private void ClearCard()
        {
            lblCard1.Text = "";
            lblCard2.Text = "";
            lblCard3.Text = "";
            lblCard4.Text = "";
            lblCard5.Text = "";
        }

        /// <summary>
        /// Fills the vendor card, preferring each remit field when non-empty and otherwise the main
        /// address field. Non-empty lines are stacked at x = 10 from y = 50, 20 pixels apart, so
        /// blank lines leave no gaps.
        /// </summary>
        private void SetCard(VendorModel vendor)
        {
            var left = 10;
            var top = 50;

            var vendOrRemitName = !string.IsNullOrEmpty(vendor.Vend_Remit_Name) ? vendor.Vend_Remit_Name : vendor.VEND_name;
            var vendOrRemitAddress1 = !string.IsNullOrEmpty(vendor.VEND_remit_addr) ? vendor.VEND_remit_addr : vendor.VEND_addr1;
            var vendOrRemitAddress2 = !string.IsNullOrEmpty(vendor.VEND_remit_addr2) ? vendor.VEND_remit_addr2 : vendor.VEND_addr2;
            var vendOrRemitCity = !string.IsNullOrEmpty(vendor.VEND_remit_city) ? vendor.VEND_remit_city : vendor.VEND_city;
            var vendOrRemitState = !string.IsNullOrEmpty(vendor.VEND_remit_state) ? vendor.VEND_remit_state : vendor.VEND_state;
            var vendOrRemitZipCode = !string.IsNullOrEmpty(vendor.VEND_remit_zipcode) ? vendor.VEND_remit_zipcode : vendor.VEND_zip_code;
            var vendOrRemitZipCodeExt = !string.IsNullOrEmpty(vendor.VEND_remit_zipcode_ext) ? vendor.VEND_remit_zipcode_ext : vendor.VEND_zip_code_ext;
            var vendPhone = vendor.VEND_phone;
            var vendFax = vendor.VEND_fax;
            var vendEmailAddress = vendor.VEND_email_addr;
            var vendCityState = string.Empty;

            if (string.IsNullOrEmpty(vendOrRemitName))
            {
                vendOrRemitName = vendor.VEND_name;
            }

            if (!string.IsNullOrEmpty(vendOrRemitCity))
            {
                vendCityState = vendOrRemitCity;
            }

            // The Length == 0 test comes after the append, so it only fires when no city was set.
            // Example: "Springfield", "IL", "62701", "1234" gives "Springfield, IL  62701-1234";
            // without a city, "IL  62701-1234".
            if (!string.IsNullOrEmpty(vendOrRemitState))
            {
                if (vendCityState.Length > 0)
                {
                    vendCityState += ", " + vendOrRemitState;
                }

                if (vendCityState.Length == 0)
                {
                    vendCityState += vendOrRemitState;
                }
            }

            if (!string.IsNullOrEmpty(vendOrRemitZipCode))
            {
                vendCityState = vendCityState + "  " + vendOrRemitZipCode;
                if (vendOrRemitZipCodeExt.Length > 0)
                {
                    vendCityState = vendCityState + "-" + vendOrRemitZipCodeExt;
                }
            }

            lblCardId.Text = string.Format("Id: {0}", vendor.Id);
            lblCard10.Text = vendOrRemitName;
            lblCard1.Text = vendOrRemitAddress1;
            lblCard2.Text = vendOrRemitAddress2;
            lblCard3.Text = vendCityState;
            lblCard4.Text = vendPhone;
            lblCard5.Text = vendEmailAddress;

            // All lines are hidden first so a previous vendor's lines don't stay visible when this
            // vendor has fewer.
            lblCard1.Visible = false;
            lblCard2.Visible = false;
            lblCard3.Visible = false;
            lblCard4.Visible = false;
            lblCard5.Visible = false;

            if (!string.IsNullOrEmpty(lblCard1.Text.Trim()))
            {
                lblCard1.Location = new Point(left, top);
                lblCard1.Visible = true;
                top = top + 20;
            }

            if (!string.IsNullOrEmpty(lblCard2.Text.Trim()))
            {
                lblCard2.Location = new Point(left, top);
                lblCard2.Visible = true;
                top = top + 20;
            }

            if (!string.IsNullOrEmpty(lblCard3.Text.Trim()))
            {
                lblCard3.Location = new Point(left, top);
                lblCard3.Visible = true;
                top = top + 20;
            }

            // The "Phone: " prefix is added only after the empty check, so an empty phone stays
            // hidden and unprefixed.
            if (!string.IsNullOrEmpty(lblCard4.Text.Trim()))
            {
                lblCard4.Text = "Phone: " + lblCard4.Text;
                lblCard4.Location = new Point(left, top);
                lblCard4.Visible = true;
                top = top + 20;
            }

            if (!string.IsNullOrEmpty(lblCard5.Text.Trim()))
            {
                lblCard5.Location = new Point(left, top);
                lblCard5.Visible = true;
                top = top + 20;
            }
        }
        /// <summary>
        /// Only moves focus to the fiscal-year box under a wait cursor.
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
                Console.WriteLine(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Passed to every vendor picker this form opens.
        /// </summary>
        public IBusinessLogic BusinessLogic { get; }

        #endregion

        #region Private Properties

        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }
        private SystemInfoModel SystemInfoProp { get; set; }
        private List<DimensionModel> LstDimension2 { get; set; }
        private List<DimensionModel> LstDimension3 { get; set; }
        private List<DimensionModel> LstDimension4 { get; set; }
        private List<DimensionModel> LstDimension5 { get; set; }
        private List<DimensionModel> LstDimension6 { get; set; }
        private List<DimensionModel> LstDimension7 { get; set; }
        private List<DimensionModel> LstDimension8 { get; set; }
        private List<DimensionModel> LstDimension9 { get; set; }
        /// <summary>
        /// Invoices already loaded for the order; every paid-to-date sum in this code reads from
        /// it.
        /// </summary>
        private IEnumerable<InvoicesModel> InvoiceProp { get; set; }
        private IEnumerable<PurchaseOrderModel> PurchaseOrderProp { get; set; }
        private bool NotificationSound { get; set; }
        private bool AccessAllFunds { get; set; }
        private int AccessLevel { get; set; }
        private int CurrentAPPeriod { get; set; }
        private int FiscalRestricted { get; set; }
        private int FiscalYear { get; set; }
        private int FiscalYearSystem { get; set; }
        private string Fund { get; set; }
        private int GroupId { get; set; }
        private int GroupAccountId { get; set; }
        private int InvoiceId { get; set; }
        /// <summary>
        /// Set by PayBalance and read again by PayBalanceOnVendorChange.
        /// </summary>
        private string InvoiceNumber { get; set; }
        private bool IsLoading { get; set; }
        private decimal KickBackLimit { get; set; }
        private string LastUserName { get; set; }
        private int LeadingZeros { get; set; }
        /// <summary>
        /// Passed to each close call on the purchase-order BLL.
        /// </summary>
        private int PassId { get; set; }
        public int SelectedIndex { get; private set; }
        private bool SortByPayments { get; set; }
        private string SystemId { get; set; }
        private string SystemName { get; set; }

        /// <summary>
        /// Width fraction of the grid; values outside 0 to 1 become 0.28. Example: 1.2 is stored as
        /// 0.28.
        /// </summary>
        private float ColDescr
        {
            get { return _colDescr; }
            set
            {
                if (value < 0 || value > 1)
                {
                    value = .28f;
                }

                _colDescr = value;
            }
        }

        /// <summary>
        /// Like the other column setters, values outside 0 to 0.9 fall back to a fixed default;
        /// e.g. 0.95 becomes 0.051.
        /// </summary>
        private float ColQty
        {
            get { return _colQty; }
            set
            {
                if (value < 0 || value > .9)
                {
                    value = .051f;
                }

                _colQty = value;
            }
        }

        private float ColPrice
        {
            get { return _colPrice; }
            set
            {
                if (value < 0 || value > .9)
                {
                    value = .092f;
                }

                _colPrice = value;
            }
        }

        private float ColAmount
        {
            get { return _colAmount; }
            set
            {
                if (value < 0 || value > .9)
                {
                    value = .105f;
                }

                _colAmount = value;
            }
        }

        private float ColInvoice
        {
            get { return _colInvoice; }
            set
            {
                if (value < 0 || value > .9)
                {
                    value = .113f;
                }

                _colInvoice = value;
            }
        }

        private float ColPayment
        {
            get { return _colPayment; }
            set
            {
                if (value < 0 || value > .9)
                {
                    value = .113f;
                }

                _colPayment = value;
            }
        }

        private float ColClassification
        {
            get { return _colClassification; }
            set
            {
                if (value < 0 || value > .9)
                {
                    value = .28f;
                }

                _colClassification = value;
            }
        }

        /// <summary>
        /// Values outside 100 to 450 are ignored and the previous distance is kept; e.g. 500 leaves
        /// it unchanged.
        /// </summary>
        private int SplitterDistance
        {
            get
            {
                return _splitterDistance;
            }
            set
            {
                if (value >= 100 && value <= 450) _splitterDistance = value;
            }
        }
        #endregion

        #region Settings

        /// <summary>
        /// Loads column-width fractions and the splitter percentage under "Trends"/"AuthPay".
        /// Returns early when no widths are saved, so the splitter percentage is not applied then;
        /// ResumeLayout still runs in the finally block.
        /// </summary>
        private void ReadRegistry()
        {
            try
            {
                var percent = Convert.ToString(modSettings.GetSettingDB("Trends", "AuthPay", "SplitterPercent", ".50"));
                var colWidths = Convert.ToString(modSettings.GetSettingDB("Trends", "AuthPay", "EncumbranceGrid", ""));
                if (colWidths.Trim().Length < 1)
                {
                    return;
                }

                // Entries map in order to description, quantity, price, amount, invoice, payment
                // and classification, matching the order SaveRegistry writes; the space after each
                // comma is accepted by the float parse.
                var lstWidths = colWidths.Split(',').ToList();
                if (lstWidths.Count > 0)
                {
                    if (lstWidths.Capacity > 0)
                    {
                        ColDescr = Convert.ToSingle(lstWidths[0]);
                    }

                    if (lstWidths.Capacity > 1)
                    {
                        ColQty = Convert.ToSingle(lstWidths[1]);
                    }

                    if (lstWidths.Capacity > 2)
                    {
                        ColPrice = Convert.ToSingle(lstWidths[2]);
                    }

                    if (lstWidths.Capacity > 3)
                    {
                        ColAmount = Convert.ToSingle(lstWidths[3]);
                    }

                    if (lstWidths.Capacity > 4)
                    {
                        ColInvoice = Convert.ToSingle(lstWidths[4]);
                    }

                    if (lstWidths.Capacity > 5)
                    {
                        ColPayment = Convert.ToSingle(lstWidths[5]);
                    }

                    if (lstWidths.Capacity > 6)
                    {
                        ColClassification = Convert.ToSingle(lstWidths[6]);
                    }
                }

                // Example: 0.50 with panels of 300 and 300 gives 300 and is kept; panels totalling
                // 1000 give 500, which the setter ignores.
                var totalSplit = splitContainer1.Panel1.Height + splitContainer1.Panel2.Height;
                var splitPercent = Convert.ToSingle(percent);
                SplitterDistance = Convert.ToInt32(splitPercent * totalSplit);

                SuspendLayout();
            }
            catch (Exception ex)
            {
                MessageBox.Show("The following exception occurred in " + MsgBoxTitle + " method ReadRegistry:\r\n" + ex.Message,
                    MsgBoxTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
            }
            finally
            {
                ResumeLayout();
            }
        }

        /// <summary>
        /// Saves grid columns 2 to 8 as fractions of the grid width; e.g. a 280-pixel column in a
        /// 1000-pixel grid stores 0.28.
        /// </summary>
        private void SaveRegistry()
        {
            try
            {
                var colDscr = (float)GridEncumbrance.Cols[2].Width / GridEncumbrance.Width; //descr
                var colQty = (float)GridEncumbrance.Cols[3].Width / GridEncumbrance.Width;
                var colPrice = (float)GridEncumbrance.Cols[4].Width / GridEncumbrance.Width;
                var colAmt = (float)GridEncumbrance.Cols[5].Width / GridEncumbrance.Width;
                var colInvoice = (float)GridEncumbrance.Cols[6].Width / GridEncumbrance.Width;
                var colPayment = (float)GridEncumbrance.Cols[7].Width / GridEncumbrance.Width;
                var colClass = (float)GridEncumbrance.Cols[8].Width / GridEncumbrance.Width;

                var colWidths = $"{colDscr}, {colQty}, {colPrice}, {colAmt}, {colInvoice}, {colPayment}, {colClass}";
                modSettings.SaveSettingDB("Trends", "AuthPay", "EncumbranceGrid", colWidths);

                // Stored as Panel1's share of both panels' heights, the form ReadRegistry
                // multiplies back.
                var totalSplit = splitContainer1.Panel1.Height + splitContainer1.Panel2.Height;
                var splitPercent = (float)splitContainer1.Panel1.Height / totalSplit;
                modSettings.SaveSettingDB("Trends", "AuthPay", "SplitterPercent", splitPercent.ToString());

                // Reading back passes the saved values through the property setters, so
                // out-of-range widths are replaced by defaults in memory.
                ReadRegistry();
            }
            catch (Exception ex)
            {
                MessageBox.Show("The following exception occurred in " + MsgBoxTitle + ":\r\n" + ex.Message,
                    MsgBoxTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
            }
        }

        #endregion
    }
}
