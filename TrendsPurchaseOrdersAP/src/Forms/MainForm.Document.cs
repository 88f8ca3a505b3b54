/*
 * Loads a purchase order into the form, tracks unsaved edits and sets which controls the user may
 * change. GetPurchaseOrder fetches the order's rows and copies the header columns into the shared
 * static MainForm.DocumentState. It loads the non-void invoices into InvoiceProp, binds the
 * non-deleted detail rows to GridDetail and then calls SetPurchaseOrder. IsDocumentChanges
 * compares DocumentState with the current control values, and PromptOnCancel uses that count to
 * ask whether to save. The Lock and Set helpers enable or disable controls from the invoice state
 * and the access level, and in most of them a level below 6 forces read-only. The budget, quote
 * and access prompts return whether the caller should go on.
 */
using ComboItem = System.Collections.Generic.KeyValuePair<string, string>;
using static System.Windows.Forms.DialogResult;

using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Utils;
using CYBELIO.Trends.Data.Models;

namespace TrendsPurchaseOrdersAP.Forms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Reads the number from txtNumber and ends in one of four states: rejected, New (no rows
        /// found), handed to the deleted-order view, or Edit with header, invoices and grid filled.
        /// </summary>
        private void GetPurchaseOrder()
        {
            string poNumber = txtNumber.Text;

            if (Int32.TryParse(poNumber, out int poNumberInt))
            {
                // Only numeric input is range-checked. For example, 70000 is refused and the form
                // resets to New, while 69999 goes on to the lookup. Text that does not parse skips
                // this check and is passed to the lookup as typed.
                if (poNumberInt > 69999)
                {
                    _ = MessageBox.Show("Payroll purchase orders are not allowed in this module.", MsgBoxTitle,
                                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    MainForm.DocumentState.Crud = MainForm.State.New;
                    SetView();
                    return;
                }
            }

            try
            {
                using (var purchaseOrders = new PurchaseOrdersBLL(Logger, DataAccess))
                {
                    // Rows are sorted by account, then request detail key, then purchase detail
                    // key, so the grid shows them in a stable order. The BLL is disposed as soon
                    // as the query returns.
                    PurchaseOrderProp = purchaseOrders.GetPurchaseOrder(FiscalYear, Fund, poNumber)
                                                      .OrderBy(o => o.ACTR_id_num)
                                                      .ThenBy(o => o.RQDT_autoinc_key)
                                                      .ThenBy(o => o.PODT_autoinc_key)
                                                      .ToList();
                }

                // No rows means the number is unused, so the form switches to New and keeps the
                // typed number for the new document.
                if (!PurchaseOrderProp.Any())
                {
                    MainForm.DocumentState.Crud = MainForm.State.New;
                    SetView();
                    txtNumber.Text = Convert.ToString(poNumberInt);
                    return;
                }

                // If any row has status "D", the whole order is shown through
                // GetDeletedPurchaseOrder and nothing else here runs.
                if (PurchaseOrderProp.Any(p => p.APPO_status == "D"))
                {
                    GetDeletedPurchaseOrder();
                    return;
                }

                // Suspends layout while many controls change; the finally block resumes it on
                // every exit path.
                this.SuspendLayout();

                // Cleared first so that values from the previously loaded order cannot remain in
                // fields this loop does not set.
                MainForm.DocumentState.Clear();

                // Every row carries the same header columns, so each pass overwrites the state and
                // the last row read supplies the values. The loop stops at the first row that has
                // an invoice, marks the document Locked, and that row's values are kept.
                foreach (var item in PurchaseOrderProp)
                {
                    MainForm.DocumentState.Id = item.APPO_autoinc_key;
                    MainForm.DocumentState.AttentionTo = item.APPO_attn;
                    MainForm.DocumentState.BillingId = item.BTO_id_num;
                    MainForm.DocumentState.Comments = item.APPO_remarks;
                    MainForm.DocumentState.Description = item.APPO_gendesc;
                    MainForm.DocumentState.FiscalYear = item.APPO_fisyr;
                    MainForm.DocumentState.Fund = item.APPO_fund;
                    MainForm.DocumentState.Issued = item.APPO_date;
                    MainForm.DocumentState.Number = item.APPO_encnum;
                    MainForm.DocumentState.NonKickBack = item.APPO_NonKickRecieved;
                    MainForm.DocumentState.OrigUser = item.APPO_last_user;
                    MainForm.DocumentState.PurchaseType = item.POTY_id_num;
                    MainForm.DocumentState.RequestId = item.APRQ_autoinc_key;
                    MainForm.DocumentState.ShippingId = item.SHTO_id_num;
                    MainForm.DocumentState.Status = item.APPO_status;
                    MainForm.DocumentState.VendorAttentionTo = item.APPO_ven_attn;
                    MainForm.DocumentState.VendorId = item.VEND_id_num;

                    if (item.INVC_autoinc_key > 0)
                    {
                        MainForm.DocumentState.Locked = true;
                        break;
                    }
                }

                // Must run after the loop, because it turns the numeric user id stored in OrigUser
                // into a display name.
                SetOrigUser();

                using (var invoices = new InvoicesBLL(Logger, DataAccess))
                {
                    // Voided invoices (status "V") are left out here and in every other invoice
                    // query in this file.
                    InvoiceProp = invoices.FillInvoices(MainForm.DocumentState.Id).Where(o => o.INVC_status != "V")
                                                                                  .ToList();
                }

                MainForm.DocumentState.Crud = MainForm.State.Edit;

                // The RowColChange handler is detached before the data source changes, so
                // rebinding does not raise row-change events against half-loaded state. Detail
                // rows with status "D" are hidden from the grid.
                if (MainForm.DocumentState.Id > 0)
                {
                    GridDetail.RowColChange -= GridDetail_RowColChange;
                    GridDetail.DataSource = PurchaseOrderProp.Where(o => o.PODT_status != "D").ToDataTable();
                    SetPurchaseOrder();

                }

                SetFocusText();
                txtNumber.Focus();

                // AutoPayment is a one-shot flag. It is cleared before AutoInvoice runs, so a
                // reload triggered from there does not start another automatic invoice.
                if (AutoPayment)
                {
                    AutoPayment = false;
                    AutoInvoice();
                }
                return;
            }
            catch (FormatException fex)
            {
                // A FormatException raised anywhere in the load is reported to the user as an
                // invalid number.
                Logger.Error($"Invalid purchase order number: {poNumber}.", fex);
                _ = MessageBox.Show("The entered purchase order number is invalid. Please try again.", MsgBoxTitle,
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            catch (Exception ex)
            {
                Logger.Error("An error occurred while retrieving the purchase order.", ex);
                _ = MessageBox.Show("An unexpected error occurred while processing the purchase order. Please try again.",
                                    MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                // Runs on every return inside the try, including the early New-state and
                // deleted-order exits.
                this.ResumeLayout();
            }
        }

        /// <summary>
        /// Resets the state object and every header and detail control to a blank new document.
        /// </summary>
        private void Initialize()
        {
            MainForm.DocumentState.Clear();

            GridDetail.DataSource = null;
            // Unbinds the grid first, then trims it to a single row.
            GridDetail.Rows.Count = 1;

            // Passing 0 clears the vendor control rather than looking up a vendor.
            SetHdrVendor(0);
            SetHdrPOType(0);
            // Shipping starts at the configured DefaultShippingId, while vendor, type and billing
            // start at 0.
            SetHdrShipping(DefaultShippingId);
            FillStatus("O");

            SetDetailInventory("N");
            SetHdrBilling(0);

            StripRequest.Visible = false;

            SetRequisitionStrip();
            SetPurchaseStrip();

            chkNonKickback.Visible = false;
            // A new order's attention line defaults to the submitter's name.
            txtAttention.Text = SubmitterName;
            txtVendAttention.Clear();
            txtAmount.Value = 0.00m;
            txtDescription.Clear();
            txtMonthly.Value = 0.00m;
            txtQuantity.Value = 0;
            txtRemarks.Height = txtDescription.Height;
            txtRemarks.Clear();
            txtUnitP.Value = 0.00m;
        }


        /// <summary>
        /// Returns how many fields differ from the loaded state rather than a flag; callers only
        /// test it against zero. Null or empty state strings are compared as "", so an untouched
        /// empty text box does not count as a change.
        /// </summary>
        private int IsDocumentChanges()
        {

            int docChanges = 0;

            string description = String.IsNullOrEmpty(MainForm.DocumentState.Description) ? ""
                : MainForm.DocumentState.Description;

            string comments = String.IsNullOrEmpty(MainForm.DocumentState.Comments) ? ""
                : MainForm.DocumentState.Comments;

            string remarks = String.IsNullOrEmpty(MainForm.DocumentState.Remarks) ? ""
                : MainForm.DocumentState.Remarks;

            if (MainForm.DocumentState.VendorId != VendorId)
                docChanges++;

            if (description != txtDescription.Text)
                docChanges++;

            if (MainForm.DocumentState.PurchaseType != PurchaseOrderType)
                docChanges++;

            if (comments != txtComments.Text)
                docChanges++;

            // Shipping, billing and both attention fields are compared only for a document that
            // has been saved or loaded (Id above zero).
            if (MainForm.DocumentState.Id > 0)
            {
                if (MainForm.DocumentState.ShippingId != ShippingId)
                    docChanges++;

                if (MainForm.DocumentState.BillingId != BillingId)
                    docChanges++;

                if (MainForm.DocumentState.AttentionTo != txtAttention.Text)
                    docChanges++;

                if (MainForm.DocumentState.VendorAttentionTo != txtVendAttention.Text)
                    docChanges++;
            }

            if (remarks != txtRemarks.Text)
                docChanges++;

            // These parses throw if a box holds text they cannot read, and the exception reaches
            // the caller. The Currency style accepts the current culture's symbol and group
            // separators, so "$1,234.50" in en-US reads as 1234.50.
            if (MainForm.DocumentState.Quantity != Int32.Parse(txtQuantity.Text))
                docChanges++;

            if (MainForm.DocumentState.UnitPrice != Decimal.Parse(txtUnitP.Text, NumberStyles.Currency))
                docChanges++;

            if (MainForm.DocumentState.TotalPrice != Decimal.Parse(txtAmount.Text, NumberStyles.Currency))
                docChanges++;

            if (MainForm.DocumentState.AccountId != accountControl1.AccountId)
                docChanges++;

            return docChanges;
        }


        /// <summary>
        /// Queries the order's non-void invoices again and returns true on the first one tied to
        /// the current detail line (DetailId).
        /// </summary>
        private bool InvoiceExists()
        {
            using (var invoices = new InvoicesBLL(Logger, DataAccess))
            {
                foreach (var invoice in invoices.FillInvoices(MainForm.DocumentState.Id).Where(o => o.INVC_status != "V"))
                {
                    if (invoice.INVC_podt_autoinc_key == MainForm.DocumentState.DetailId)
                        return true;
                }
            }

            return false;
        }


        /// <summary>
        /// Each argument is true to lock that field. All of them are forced to true when the
        /// current line has an invoice (except in the Deleted state) or when the access level is
        /// below 6.
        /// </summary>
        private void LockDetail(bool quantity, bool unitP, bool amountP, bool account, bool remarks,
                                bool inventory)
        {
            if (MainForm.DocumentState.Crud != MainForm.State.Deleted && MainForm.DocumentState.InvoiceId > 0)
            {
                account = true;
                quantity = true;
                unitP = true;
                amountP = true;
                remarks = true;
                inventory = true;
            }

            if (AccessLevel < 6)
            {
                account = true;
                quantity = true;
                unitP = true;
                amountP = true;
                remarks = true;
                inventory = true;
            }

            accountControl1.ReadOnly = account;
            txtQuantity.ReadOnly = quantity;
            txtUnitP.ReadOnly = unitP;
            txtAmount.ReadOnly = amountP;
            // Remarks and inventory are locked by disabling them rather than through ReadOnly, and
            // the inventory combo is left untouched unless inventory is enabled.
            txtRemarks.Enabled = !remarks;

            if (InventoryEnabled)
                cboInventory.Enabled = !inventory;
        }


        /// <summary>
        /// Each argument is true to lock that field, and an access level below 6 locks them all.
        /// </summary>
        private void LockHeader(bool issued, bool poType, bool status, bool shipping, bool vendor, bool description)
        {
            if (AccessLevel < 6)
            {
                issued = true;
                poType = true;
                status = true;
                shipping = true;
                vendor = true;
                description = true;
            }

            cboPOTypes.Enabled = !poType;
            // The shipping flag also governs billing, both attention boxes and comments.
            cboBillTo.Enabled = !shipping;
            cboStatus.Enabled = !status;
            cboShipping.Enabled = !shipping;
            dtpIssuedNew.Enabled = !issued;
            txtAttention.Enabled = !shipping;
            txtVendAttention.Enabled = !shipping;
            txtComments.Enabled = !shipping;
            vendorControl1.ReadOnly = vendor;
        }

        /// <summary>
        /// Ids below 1 are ignored. A failure while printing is only written to the console, and
        /// the user sees no message.
        /// </summary>
        private void PrintPurchaseOrder(int id)
        {
            if (id < 1)
                return;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                using (var purchaseOrder = new CYBELIO.Trends.Winforms.Forms.APPurchaseOrdersShared(BusinessLogic, SystemInfoProp))
                {
                    purchaseOrder.PrintPurchaseOrder(id, 0, chkAutoPrint.Checked);
                }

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
        /// Returns true when saving may go on. Amounts of zero or less pass without a budget
        /// lookup.
        /// </summary>
        private bool PromptOnNegativeBudget(decimal amount)
        {
            if (amount <= 0.0m)
                return true;

            try
            {
                decimal budgetBalance = 0.0m;

                using (var bud = new BudgetBLL(Logger, DataAccess, FiscalYear))
                {
                    budgetBalance = bud.GetBudgetBalanceAllFunds(true).BudgetBalance;
                }

                // Example: a balance of 1000.00 and an amount of 1500.00 project to -500.00. That
                // value leads to a Yes/No prompt that defaults to No, a silent pass, or a refusal,
                // depending on the two settings below.
                decimal projectedBudget = budgetBalance - amount;

                if (projectedBudget >= 0.0m)
                    return true;

                if (AllowNegativeBudget) /* Check key: System Settings > Allow Negative Budget */
                {
                    if (AllowNegativeBudgetPrompt) /* Check Key: System Settings > Allow Prompt If Neg..*/
                        return (MessageBox.Show($"Your Overall Budget Balance Will Be {projectedBudget} After This" +
                                                   $" Encumbrance Is Saved.\r\n\r\n" +
                                                   "Would You Like To Continue Saving This Encumbrance?\r\n\r\n" +
                                                    "Tip: You May Turn This Message Off In System System\r\n" +
                                                    "[Allow Prompt If Negative Budget Allowed].", "Negative Budget Warning",
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == Yes);
                    else
                        return true;
                }
                else
                {
                    /* No Negative Budget Allowed */
                    MessageBox.Show($"Your Overall Budget Balance Will Be {projectedBudget} After This" +
                                     $" Encumbrance Is Saved.\r\n\r\n" +
                                      "A Negative Budget Is Not Allowed!", "Negative Budget Warning",
                                      MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Errors are written to the console and then rethrown, so the caller still sees
                // the failure.
                Console.WriteLine(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// The sense is inverted: it returns true when access is denied and the caller should stop.
        /// </summary>
        private bool PromptAccessLevel()
        {
            if (AccessLevel < 6)
            {
                _ = MessageBox.Show("Access is denied. You are in read-only mode", MsgBoxTitle,
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Shows information only and never blocks. It appears only when QuotePromptSw is 1, the
        /// threshold is at least 1.00, and the amount reaches it; with a threshold of 5000, 5000.00
        /// prompts and 4999.99 does not.
        /// </summary>
        private void PromptForQuotes(decimal amount)
        {
            if (QuotePromptSw != 1)
                return;

            if (QuoteThreshold < 1.0m)
                return;

            if (amount < QuoteThreshold)
                return;

            MessageBox.Show($"Additional Quotes May Be Required For This Item.", "Additional Quotes",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Returns true only when the user answers Yes to saving. It returns false for states other
        /// than New and Edit, for read-only users, when nothing changed, or on No.
        /// </summary>
        private bool PromptOnCancel()
        {
            if (MainForm.DocumentState.Crud != MainForm.State.New && MainForm.DocumentState.Crud != MainForm.State.Edit)
                return false;

            if (AccessLevel < 6)
                return false;

            int totalChanges = IsDocumentChanges();

            if (totalChanges == 0)
                return false;

            if (MainForm.DocumentState.Crud == MainForm.State.New && totalChanges > 0)
            {
                // A new order has no stored number yet, so the message uses the text box; the Edit
                // branch below uses DocumentState.Number instead.
                string msgText = $"Purchase Order/Changes Have Not Been Saved" +
                                    $"\r\nFor Purchase Order Number: {txtNumber.Text}" +
                                    $"\r\n\r\nWould You Like To Save Changes?";

                if (MessageBox.Show(msgText, MsgBoxTitle,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    return true;
            }

            if (MainForm.DocumentState.Crud == MainForm.State.Edit && totalChanges > 0)
            {
                string msgText = $"Purchase Order/Changes Have Not Been Saved" +
                                    $"\r\nFor Purchase Order Number: {MainForm.DocumentState.Number}" +
                                    $"\r\n\r\nWould You Like To Save Changes?";

                if (MessageBox.Show(msgText, MsgBoxTitle,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Recomputes the line amount as quantity times unit price whenever that product is not
        /// zero, and locks the amount box. When the product is zero, the amount and its lock are
        /// left as they are, so the user may type an amount directly.
        /// </summary>
        private void SetAmountField()
        {
            try
            {
                int qty = Int32.Parse(txtQuantity.Text);
                decimal unitPrice = Decimal.Parse(txtUnitP.Text, NumberStyles.Currency);
                decimal amount = Decimal.Parse(txtAmount.Text, NumberStyles.Currency);
                decimal total = (decimal)qty * unitPrice;

                if (qty == 0)
                    txtQuantity.Value = decimal.Zero;

                if (unitPrice == 0.0m)
                    txtUnitP.Value = decimal.Zero;

                if ((decimal)qty * unitPrice != decimal.Zero)
                {
                    txtAmount.ReadOnly = true;

                    if (amount != total)
                    {
                        amount = (decimal)qty * unitPrice;
                        // Math.Round defaults to round-half-to-even. For example, 3 × 2.335 =
                        // 7.005 is shown as 7.00.
                        txtAmount.Value = Math.Round(amount, 2);
                    }
                }
            }
            catch (Exception ex)
            {
                // A box that does not parse stops the update, leaving all fields unchanged, and
                // the error goes only to the console.
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Enables payment and delete commands only at access level 6 or above. It then narrows
        /// them using freshly loaded non-void invoices, and it replaces InvoiceProp as a side
        /// effect.
        /// </summary>
        private void SetAuthDeleteButton()
        {
            BtnAuthPayment.Enabled = (AccessLevel >= 6);
            BtnDelete.Enabled = (AccessLevel >= 6);
            CtxDelete.Enabled = (AccessLevel >= 6);
            CtxDeletePurchaseItem.Enabled = (AccessLevel >= 6);

            if (!CareerTech)
            {
                CtxDeletePurchaseOrder.Visible = false;
                CtxDeleteSeparator1.Visible = false;
            }

            using (var invoice = new InvoicesBLL(Logger, DataAccess))
            {
                InvoiceProp = invoice.FillInvoices(MainForm.DocumentState.Id).Where(o => o.INVC_status != "V");
            }

            // Grouping by check number does not change the test: the count is above zero exactly
            // when any invoice belongs to the current detail line.
            if (InvoiceProp
                    .Where(o => o.INVC_podt_autoinc_key == MainForm.DocumentState.DetailId)
                    .GroupBy(x => x.INVC_chk_num)
                    .Select(x => x.FirstOrDefault())
                    .Count() > 0)
            {
                BtnAuthPayment.Enabled = false;
                CtxDelete.Enabled = false;
            }

            // A line that already has an invoice cannot be deleted.
            if (MainForm.DocumentState.InvoiceId > 0)
            {
                BtnDelete.Enabled = false;
                CtxDeletePurchaseItem.Enabled = false;
            }
        }

        /// <summary>
        /// Only the New state swaps Exit for Cancel; in other states the buttons stay as they are.
        /// </summary>
        private void SetCancel()
        {
            if (MainForm.DocumentState.Crud == MainForm.State.New)
            {
                BtnCancel.Visible = true;
                BtnExit.Visible = false;
            }
        }

        private void SetContextPrintMenu(bool prtBlanket, bool prtEncum, bool prtPoDetail, bool prtPoDetailAll,
                                         bool prtRequestOutstand, bool prtRequest)
        {
            // The first separator is always shown, and the second follows the encumbrance item.
            CtxPrintSeparator1.Visible = true;

            CtxPrintEncumbranceDetail.Visible = prtEncum;
            CtxPrintPurchaseOrderDetail.Visible = prtPoDetail;
            CtxPrintPurchaseOrderDetailAll.Visible = prtPoDetailAll;
            CtxPrintRequisitionOutstanding.Visible = prtRequestOutstand;
            CtxPrintBlanketDetail.Visible = prtBlanket;

            CtxPrintSeparator2.Visible = prtEncum;
        }

        private void SetContextViewMenu(bool optActivity, bool optAccount, bool optPoDetail, bool optDispPo,
                                        bool optDispReq, bool optClosePo, bool optClosePoItem)
        {
            // Closing an order or an item is hidden from read-only users whatever the caller asks
            // for.
            if (AccessLevel < 6)
            {
                optClosePo = false;
                optClosePoItem = false;
            }

            CtxOptViewLineItemActivity.Visible = optActivity;
            CtxOptViewLineItemByAccount.Visible = optAccount;
            CtxOptViewPurchaseDetail.Visible = optPoDetail;
            CtxOptDisplayPOs.Visible = optDispPo;
            CtxOptDisplayReqs.Visible = optDispReq;
            CtxOptClosePurchaseOrder.Visible = optClosePo;
            CtxOptClosePurchaseOrderItem.Visible = optClosePoItem;

            CtxOptSeparator1.Visible = optPoDetail;
            CtxOptSeparator2.Visible = optClosePo;
        }

        /// <summary>
        /// Selects the ComboItem whose key equals the value. If no key matches, the current
        /// selection stays.
        /// </summary>
        private void SetDetailInventory(string value)
        {
            int index = 0;

            foreach (ComboItem item in cboInventory.Items)
            {
                if (item.Key == value)
                {
                    cboInventory.SelectedIndex = index;
                    break;
                }

                index += 1;
            }
        }

        private void SetFocusText()
        {
            txtNumber.Focus();
        }

        /// <summary>
        /// Selects the billing entry with the given id, falling back to the first entry when none
        /// matches. In that case the loop ends with index equal to Items.Count.
        /// </summary>
        private void SetHdrBilling(int id)
        {
            int index = 0;
            // Restores the toggle button's plain caption whenever billing is reset.
            if (BtnShipping.Text == "<< Billing")
                BtnShipping.Text = "Billing";

            foreach (BillingModel item in cboBillTo.Items)
            {
                if (id == item.BTO_id_num)
                {
                    cboBillTo.SelectedIndex = index;
                    break;
                }

                index += 1;
            }

            if (index == 0 || index == cboBillTo.Items.Count)
                cboBillTo.SelectedIndex = 0;
        }

        /// <summary>
        /// The check box appears only when the non-deleted detail lines total at least
        /// KickBackLimit. With a limit of 10000, lines of 6000 and 4000 show it. It is checked when
        /// id is 1.
        /// </summary>
        private void SetHdrNonKickBack(int id)
        {
            decimal sumPrices = PurchaseOrderProp.Where(o => o.PODT_status != "D").Sum(o => o.PODT_totalp);

            if (sumPrices >= KickBackLimit)
                chkNonKickback.Visible = true;
            else
                chkNonKickback.Visible = false;

            chkNonKickback.Checked = (id == 1);
        }

        /// <summary>
        /// Same lookup as SetHdrBilling, falling back to the first order type when the id matches
        /// nothing.
        /// </summary>
        private void SetHdrPOType(int id)
        {
            int index = 0;

            foreach (PurchaseOrderTypes item in cboPOTypes.Items)
            {
                if (id == item.Id)
                {
                    cboPOTypes.SelectedIndex = index;
                    break;
                }

                index += 1;
            }

            if (index == 0 || index == cboPOTypes.Items.Count)
                cboPOTypes.SelectedIndex = 0;
        }

        /// <summary>
        /// Unlike the billing and type helpers, this has no fallback for an unmatched id, so the
        /// previous selection stays.
        /// </summary>
        private void SetHdrShipping(int id)
        {
            int index = 0;

            foreach (ShippingModel item in cboShipping.Items)
            {
                if (id == item.Id)
                {
                    cboShipping.SelectedIndex = index;
                    break;
                }

                index += 1;
            }

            if (index == 0)
                cboShipping.SelectedIndex = index;
        }

        /// <summary>
        /// Id 0 clears the vendor control; any other id loads that vendor.
        /// </summary>
        private void SetHdrVendor(int id)
        {
            if (id == 0)
            {
                vendorControl1.Initialize();
                return;
            }

            vendorControl1.SetVendor(id);
        }

        /// <summary>
        /// Asks the BLL for the next free number in the current fiscal year and fund.
        /// </summary>
        private void SetNextNumber()
        {
            using (var purchaseOrders = new PurchaseOrdersBLL(Logger, DataAccess))
            {
                string entNumber = purchaseOrders.GetNextPurchaseOrderNumberAP(FiscalYear, Fund);

                txtNumber.Text = entNumber.ToString();
            }
        }

        /// <summary>
        /// Replaces a numeric OrigUser with the user's full name. Text that is not numeric, such as
        /// a name from an earlier call, is left alone, so repeated calls are harmless. Lookup
        /// errors go only to the console, and the id stays in place.
        /// </summary>
        private void SetOrigUser()
        {
            try
            {
                int userId = 0;

                if (Int32.TryParse(MainForm.DocumentState.OrigUser, out userId))
                {
                    using (var usr = new UsersBLL(Logger, DataAccess))
                    {
                        var user = usr.FillUser(userId);
                        MainForm.DocumentState.OrigUser = user.FullName;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
    }
}
