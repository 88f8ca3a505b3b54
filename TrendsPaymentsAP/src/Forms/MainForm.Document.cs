/*
 * Loads a purchase order for the chosen fiscal year and fund, checks it, and shows its lines and
 * payments. GetPurchaseOrder is the entry point. It rejects payroll numbers, orders with no lines
 * and deleted orders, calling Initialize to reset the form each time. Otherwise it copies header
 * fields into DocumentState, loads InvoiceProp, switches Crud to Edit and calls SetPurchaseOrder
 * to fill the vendor, type, kickback box, menus and encumbrance grid. HasPurchaseOrderChanged and
 * the two InvoiceExists checks compare stored data with DocumentState's current line, vendor, year
 * and fund. While a grid is rebuilt, its event handlers are detached and then reattached, so
 * filling rows in code does not fire them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Winforms.Forms;
using CYBELIO.Trends.Data.Models;
using C1.Win.C1FlexGrid;
using static TrendsPaymentsAP.Forms.MainForm;

namespace TrendsPaymentsAP.Forms
{
    public partial class MainForm : Form
    {
        #region Private Methods

        #region Get...

        /// <summary>
        /// The number must parse as an integer, because Convert.ToInt32 throws on anything else
        /// before any lookup runs. Values above 69999 are payroll orders and are turned away at
        /// once.
        /// </summary>
        private void GetPurchaseOrder()
        {
            var number = txtNumber.Text;

            //Critical -- payroll purchase orders are entered in Payroll module only
            if (Convert.ToInt32(number) > 69999)
            {
                PlayNotification();
                DocumentState.Crud = State.None;
                MessageBox.Show("Payroll purchase orders are not allowed in this module.", MsgBoxTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Initialize();
                SetFocusText();
                return;
            }

            // Both branches drop detail lines with status "D" and sort first by chart account id.
            // The payments sort then groups by invoice key before the account, request and detail
            // keys. The filter and sort are deferred, so they run again each time
            // PurchaseOrderProp is enumerated below and in SetPurchaseOrder.
            using (var sub = new PurchaseOrdersBLL(Logger, DataAccess))
            {
                if (SortByPayments == true)
                {
                    PurchaseOrderProp
= sub.GetPurchaseOrder(FiscalYear, Fund, number)
    .Where(o => o.PODT_status != "D")
    .OrderBy(o => o.PODT_Chart_Acct_id)
    .ThenBy(o => o.INVC_autoinc_key)
    .ThenBy(o => o.ACTR_id_num)
    .ThenBy(o => o.RQDT_autoinc_key)
    .ThenBy(o => o.PODT_autoinc_key);

                }

                if (SortByPayments == false)
                {
                    PurchaseOrderProp
                        = sub.GetPurchaseOrder(FiscalYear, Fund, number)
                            .Where(o => o.PODT_status != "D")
                            .OrderBy(o => o.PODT_Chart_Acct_id)
                            .ThenBy(o => o.ACTR_id_num)
                            .ThenBy(o => o.RQDT_autoinc_key)
                            .ThenBy(o => o.PODT_autoinc_key);
                }
            }

            // The count is taken after deleted lines are filtered out. An order whose lines are
            // all deleted is therefore reported as not found.
            if (PurchaseOrderProp.Count() < 1)
            {
                PlayNotification();
                DocumentState.Crud = State.None;
                MessageBox.Show("Purchase Order Not Found For This Year And Fund !", MsgBoxTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                Initialize();
                SetFocusText();
                return;
            }

            // APPO_status is read from every returned row, and a single "D" is enough to reject
            // the whole order.
            foreach (var item in PurchaseOrderProp)
            {
                if (item.APPO_status == "D")
                {
                    PlayNotification();
                    MessageBox.Show("Purchase Order Is Deleted And Not Available For Payments !", MsgBoxTitle,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Initialize();
                    SetFocusText();
                    return;
                }
            }


            try
            {
                // DocumentState is cleared before the copy, so no field or Locked flag from the
                // previous order survives.
                this.SuspendLayout();
                DocumentState.Clear();

                // Each row writes the same header fields, so the loop ends holding the last row
                // visited. If a row has an invoice key, the break stops the loop at the first such
                // row instead.
                foreach (var po in PurchaseOrderProp)
                {
                    DocumentState.Id = po.APPO_autoinc_key;
                    DocumentState.AttentionTo = po.APPO_attn;
                    DocumentState.BillingId = po.BTO_id_num;
                    DocumentState.Comments = po.APPO_remarks;
                    DocumentState.Description = po.APPO_gendesc;
                    DocumentState.FiscalYear = po.APPO_fisyr;
                    DocumentState.Fund = po.APPO_fund;
                    DocumentState.Issued = po.APPO_date;
                    DocumentState.Number = po.APPO_encnum;
                    DocumentState.NonKickBack = po.APPO_NonKickRecieved;
                    DocumentState.PurchaseType = po.POTY_id_num;
                    DocumentState.RequestId = po.APRQ_autoinc_key;
                    DocumentState.ShippingId = po.SHTO_id_num;
                    DocumentState.Status = po.APPO_status;
                    DocumentState.VendorAttentionTo = po.APPO_ven_attn;
                    DocumentState.VendorId = po.VEND_id_num;
                    DocumentState.VendorName = po.VendorName;

                    //Critical: payment made; purchase order cannot be changed
                    if (po.INVC_autoinc_key > 0)
                    {
                        // Any line with a recorded invoice locks the whole document. Because Clear
                        // ran first, Locked is true only when this order has a payment.
                        DocumentState.Locked = true;
                        break;
                    }
                }

                // DocumentState.Id was set by the loop above, so invoices are fetched for the
                // order just loaded.
                using (var sub = new InvoicesBLL(Logger,
                           DataAccess))
                {
                    InvoiceProp
                        = sub
                            .FillInvoices(DocumentState.Id);
                }

                // Crud becomes Edit before SetPurchaseOrder runs, so the grid handlers reattached
                // there see the edit state.
                DocumentState.Crud = State.Edit;

                if (DocumentState.Id > 0)
                {
                    SetPurchaseOrder();
                }

                //Save last search file
                SaveRegistry();

                // Callers can set DoSuppressInvoiceFocus to keep the current focus instead of
                // moving to the default first cell.
                if (!DoSuppressInvoiceFocus)
                {
                    SetDefaultFirstCell();
                }
            }
            catch (Exception e)
            {
                // The error is written to the console and rethrown. The finally block still
                // resumes layout.
                Console.WriteLine(e.Message);
                throw;
            }
            finally
            {
                this.ResumeLayout();
            }
        }

        /// <summary>
        /// Re-reads the order by DocumentState.Id and compares the line whose key equals
        /// DocumentState.DetailId with the cached quantity, prices, account and remarks. It returns
        /// true and warns when anything differs. changeType keeps only the last mismatch found. For
        /// example, if both quantity and remarks changed, changeCount is 2 but the message says
        /// "Remarks have changed."
        /// </summary>
        private bool HasPurchaseOrderChanged()
        {
            var changeCount = 0;
            var changeType = "";

            using (var sub = new PurchaseOrdersBLL(Logger, DataAccess))
            {
                foreach (var row in sub.GetPurchaseOrder(DocumentState.Id))
                {
                    if (row.PODT_autoinc_key == DocumentState.DetailId)
                    {
                        if (row.PODT_qty != DocumentState.Quantity)
                        {
                            changeType = "Quantity has changed.";
                            changeCount++;
                        }

                        if (row.PODT_unitp != DocumentState.UnitPrice)
                        {
                            changeType = "Unit price has changed.";
                            changeCount++;
                        }

                        if (row.PODT_totalp != DocumentState.TotalPrice)
                        {
                            changeType = "Total price has changed.";
                            changeCount++;
                        }

                        if (row.PODT_acct_key != DocumentState.AccountId)
                        {
                            changeType = "Account code has changed.";
                            changeCount++;
                        }

                        if (row.PODT_descr != DocumentState.Remarks)
                        {
                            changeType = "Remarks have changed.";
                            changeCount++;
                        }
                    }
                }
            }

            if (changeCount > 0)
            {
                MessageBox.Show("Purchase order " + DocumentState.Number + " has changed since it was originally\r\n" +
                                "retrieved with the following exception:\r\n\r\n" +
                                changeType + "\r\n\r\n" +
                                "Please refresh this purchase order before continuing.", MsgBoxTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return true;
            }

            return false;
        }

        #endregion Get...

        #region Set...

        /// <summary>
        /// Puts the form back to its empty state. Each grid's RowColChange handler is detached
        /// while the grid is reformatted, so clearing rows does not fire it. The handler is
        /// reattached afterward.
        /// </summary>
        private void Initialize()
        {
            GridEncumbrance.RowColChange -= GridEncumbrance_RowColChange;
            FormatEncumbranceGrid(false);
            GridEncumbrance.RowColChange += GridEncumbrance_RowColChange;

            GridPayment.RowColChange -= GridPayment_RowColChange;
            FormatPaymentGrid(false);
            GridPayment.RowColChange += GridPayment_RowColChange;

            chkMultiVendor.Checked = false;
            chkNonKickBack.Enabled = false;
            chkNonKickBack.Checked = false;
            dtpIssuedNew.Value = DateTime.Now;
            txtDescription.Clear();

            // Only the display-purchase-orders action is left visible.
            SetMenuActions(false, false, false, false,
                true, false, false, false);

            // Only the print purchase order and warrant detail items stay visible; the statement,
            // listing and balances items are hidden.
            SetMenuPrint(true, true, true,
                false, false, false);

            Strip1Description.Text = "Line:";
            // "{0:n}" formats with group separators and two decimals in the current culture; 0
            // becomes "0.00" under en-US.
            Strip1Encumber.Text = "Encumbered:  " + string.Format("{0:n}", 0);
            Strip1Payments.Text = "Payments:  " + string.Format("{0:n}", 0);
            Strip1Pending.Text = "Pending:  " + string.Format("{0:n}", 0);
            Strip1Balance.Text = "Balance:  " + string.Format("{0:n}", 0);

            Strip2Description.Text = "Total:";
            Strip2Encumber.Text = "Encumbered:  " + string.Format("{0:n}", 0);
            Strip2Payments.Text = "Payments:  " + string.Format("{0:n}", 0);
            Strip2Pending.Text = "Pending:  " + string.Format("{0:n}", 0);
            Strip2Balance.Text = "Balance:  " + string.Format("{0:n}", 0);

            // Prefills the number box with the value GetMaximumNumber returns.
            txtNumber.Text = GetMaximumNumber();
        }

        /// <summary>
        /// Detects a repeat entry on the current line. It returns true when an invoice on
        /// DocumentState.DetailId has the same amount and number and was recorded no more than 3
        /// minutes before now. For example, an invoice saved at 10:00 and checked at 10:02:30 gives
        /// 2.5 minutes and counts as a repeat. Any exception is logged and returns false.
        /// </summary>
        private bool InvoiceExistsByTime(decimal amount, string invoice)
        {
            try
            {
                IEnumerable<InvoicesModel> rows;
                bool retVa = false;
                var dateTime = DateTime.Now;
                using (var sub = new InvoicesBLL(Logger, DataAccess))
                {
                    rows = sub
                        .FillInvoices(DocumentState.Id)
                        .Where(o => o.INVC_podt_autoinc_key == DocumentState.DetailId);
                }

                foreach (var row in rows)
                {
                    retVa = false;
                    if (row.INVC_amt_paid != amount) continue;
                    if (row.INVC_number != invoice) continue;
                    // A record time later than now gives negative minutes, which also passes the
                    // 3-minute test.
                    if (!(dateTime.Subtract(row.INVC_datetime).TotalMinutes <= 3)) continue;
                    retVa = true;
                    break;
                }

                return retVa;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns true when an invoice for this vendor, fiscal year and fund already exists with
        /// status 'C'. The number is matched as a prefix through LIKE, so "123" also matches
        /// "1234". Query errors return false, the same result as no match.
        /// </summary>
        private bool InvoiceExistsByVendor(string invoice)
        {
            //Invoice numbers may be empty: don't check for these
            if (string.IsNullOrEmpty(invoice))
            {
                return false;
            }
            try
            {
                var qList =
                    "Select INVC_status\r\n" +
                    "                    From Invoice i, Acct_Trans a\r\n" +
                    "                    Where i.INVC_acct_key = a.ACTR_autoinc_key\r\n" +
                    "                    And INVC_number LIKE '{0}%'\r\n" +
                    "                    And VEND_id_num = {1}\r\n" +
                    "                    And ACTR_year = {2}\r\n" +
                    "                    And DMV2_number = {3}\r\n" +
                    "                    And INVC_status = 'C'";
                // Single quotes in the invoice are doubled so the value stays inside its SQL
                // string literal. % and _ still act as LIKE wildcards.
                var query = string.Format(
                    qList
                    , invoice.Replace("'", "''")
                    , DocumentState.VendorId
                    , DocumentState.FiscalYear
                    , DocumentState.Fund);

                return DataAccess.GetDataTable(query, null, 600).Rows.Count > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Ids below 1 are ignored. Focus moves to the fiscal year combo before printing. The wait
        /// cursor is restored in finally even if printing throws, and the error only goes to the
        /// console.
        /// </summary>
        private void PrintPurchaseOrder(int id)
        {
            if (id < 1)
            {
                return;
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                cboFisyr.Focus();

                using (var encumb = new APPurchaseOrdersShared(BusinessLogic, SystemInfoProp))
                {
                    encumb.PrintPurchaseOrder(id, 0, false);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows the name of the purchase order type whose Id matches. Callers pass
        /// DocumentState.PurchaseType, which is expected to be one of the types
        /// GetPurchaseOrderTypes returns.
        /// </summary>
        private void SetEncumbranceType(int id)
        {
            using (var sub = new PurchaseOrdersBLL(Logger, DataAccess))
            {
                var type
                    = sub
                        .GetPurchaseOrderTypes()
                        .Where(o => o.Id == id)
                        .FirstOrDefault();

                txtPOType.Text = type.Name;
            }
        }

        /// <summary>
        /// Scans the combo items in order and selects the first whose year matches. If none
        /// matches, the selection is left unchanged. Every item must be a YearListModel, or the
        /// foreach cast throws.
        /// </summary>
        private void SetFiscalYear(int year)
        {
            var index = 0;
            foreach (YearListModel item in cboFisyr.Items)
            {
                if (item.ACTR_year == year)
                {
                    cboFisyr.SelectedIndex = index;
                    return;
                }
                index++;
            }
        }

        private void SetFocusText()
        {
            txtNumber.Focus();
        }

        /// <summary>
        /// Same scan as SetFiscalYear, matching the fund code by exact string equality.
        /// </summary>
        private void SetFund(string fund)
        {
            var index = 0;
            foreach (FundListModel item in cboFund.Items)
            {
                if (item.ACID_id_number == fund)
                {
                    cboFund.SelectedIndex = index;
                    return;
                }
                index++;
            }
        }

        /// <summary>
        /// Each separator follows the item above it: Separator1 with close purchase order,
        /// Separator2 with pay balance.
        /// </summary>
        private void SetMenuActions(bool closePo, bool closePoItem, bool addItem, bool payBalance,
                                    bool display, bool detail, bool activity, bool delete)
        {
            CtxOptClosePurchaseOrder.Visible = closePo;
            CtxOptClosePurchaseOrderItem.Visible = closePoItem;
            CtxOptSeparator1.Visible = closePo;
            CtxOptAddLineItem.Visible = addItem;
            CtxOptPayBalance.Visible = payBalance;
            CtxOptSeparator2.Visible = payBalance;
            CtxOptDisplayPOs.Visible = display;
            CtxOptViewPurchaseDetail.Visible = detail;
            CtxOptViewLineItemActivity.Visible = activity;
            CtxOptDeletePayment.Visible = delete;
        }

        /// <summary>
        /// prtStatement controls both the invoice statement item and its separator. prtListing
        /// controls the payment list, the purchase order balances item and mnuAddDocs together.
        /// </summary>
        private void SetMenuPrint(bool prtPo, bool prtSummary, bool prtDetail, bool prtStatement, bool prtListing,
            bool prtBalances)
        {
            CtxPrintPurchaseOrder.Visible = prtPo;
            CtxPrintWarrantDetail.Visible = prtDetail;
            CtxPrintSeparator2.Visible = prtStatement;
            CtxPrintInvoiceStatement.Visible = prtStatement;
            CtxPrintPaymentList.Visible = prtListing;
            CtxPrintPOBalances.Visible = prtListing;
            mnuAddDocs.Visible = prtListing;
        }

        /// <summary>
        /// The kickback box can be changed only when the total of non-deleted line totals reaches
        /// KickBackLimit. For example, lines of 400 and 700 against a limit of 1000 give 1100, so
        /// the box is enabled. It is checked only when the stored flag equals 1.
        /// </summary>
        private void SetNonKickBack(int id)
        {
            var amount = PurchaseOrderProp.Where(o => o.PODT_status != "D").Sum(o => o.PODT_totalp);
            chkNonKickBack.Enabled = amount >= KickBackLimit ? true : false;

            chkNonKickBack.Checked = id == 1;
        }

        /// <summary>
        /// Rebuilds the payment grid for one detail line. The grid is cleared first, so an id below
        /// 1 leaves it empty. All invoices for the order are fetched, then filtered to podtId and
        /// sorted by invoice number, check number and paid date.
        /// </summary>
        private void SetPayments(int podtId)
        {
            FormatPaymentGrid(false);

            if (podtId < 1)
            {
                return;
            }

            try
            {
                IEnumerable<InvoicesModel> rows;

                using (var sub = new InvoicesBLL(Logger, DataAccess))
                {
                    rows = sub.FillInvoices(DocumentState.Id);
                }

                var gridRow = 0;
                // Starts at grid row 1, so if no row matches InvoiceId, the first added payment
                // row is selected.
                var invoiceRow = 1;

                GridPayment.SuspendLayout();
                GridPayment.RowColChange -= GridPayment_RowColChange;

                foreach (var row in rows
                    .Where(o => o.INVC_podt_autoinc_key == podtId)
                    .OrderBy(o => o.INVC_number)
                    .ThenBy(o => o.INVC_chk_num)
                    .ThenBy(o => o.INVC_date_paid))
                {
                    GridPayment.Rows.Add();
                    gridRow = GridPayment.Rows.Count - 1;

                    GridPayment.SetData(gridRow, 1, row.INVC_number);
                    GridPayment.SetData(gridRow, 2, string.Format("{0:N}", row.INVC_amt_paid), false);
                    GridPayment.SetData(gridRow, 3, row.INVC_status);

                    // Dates before 2000 show blank. A date in the year 2000 itself matches neither
                    // test and leaves column 4 as the new row holds it.
                    if (row.INVC_date_paid.Year < 2000)
                    {
                        GridPayment.SetData(gridRow, 4, " ");
                    }
                    if (row.INVC_date_paid.Year > 2000)
                    {
                        GridPayment.SetData(gridRow, 4, string.Format("{0:dd MMM yyyy}", row.INVC_date_paid));
                    }

                    // Check number 0 shows blank; only positive numbers are written.
                    if (row.INVC_chk_num == 0)
                    {
                        GridPayment.SetData(gridRow, 5, " ");
                    }
                    if (row.INVC_chk_num > 0)
                    {
                        GridPayment.SetData(gridRow, 5, row.INVC_chk_num);
                    }

                    // The remit-to name is shown when present; otherwise the vendor name is used.
                    if (!string.IsNullOrEmpty(row.VendorRemitName))
                    {
                        GridPayment.SetData(gridRow, 6, row.VendorRemitName);
                    }
                    if (string.IsNullOrEmpty(row.VendorRemitName))
                    {
                        GridPayment.SetData(gridRow, 6, row.VendorName);
                    }

                    // Columns 11 to 14 hold the invoice, detail line, order and vendor keys of the
                    // row.
                    GridPayment.SetData(gridRow, 11, row.Id);
                    GridPayment.SetData(gridRow, 12, row.INVC_podt_autoinc_key);
                    GridPayment.SetData(gridRow, 13, row.APPO_autoinc_key);
                    GridPayment.SetData(gridRow, 14, row.VEND_id_num);

                    if (InvoiceId == row.Id)
                    {
                        invoiceRow = gridRow;
                    }
                }

                // The index is checked against the row count before InvoiceId's row is selected.
                if (GridPayment.Rows.Count > invoiceRow)
                {
                    GridPayment.Row = invoiceRow;
                }

                GridPayment.ResumeLayout();
                GridPayment.RowColChange += GridPayment_RowColChange;
            }
            catch (Exception e)
            {
                // Errors are written to the console only.
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Fills the header controls, menus and encumbrance grid from DocumentState and
        /// PurchaseOrderProp. All menu and print items are made visible. RowColChange, BeforeEdit
        /// and LeaveCell are detached while rows are added.
        /// </summary>
        private void SetPurchaseOrder()
        {
            var gridRow = 0;

            PlayNotification();

            txtDescription.Text = DocumentState.Description;
            dtpIssuedNew.Value = DocumentState.Issued;

            SetVendor(DocumentState.VendorId);
            SetEncumbranceType(DocumentState.PurchaseType);
            SetNonKickBack(DocumentState.NonKickBack);

            SetMenuActions(true, true, true, true,
                true, true, true, true);

            SetMenuPrint(true, true, true,
                true, true, true);

            GridEncumbrance.RowColChange -= GridEncumbrance_RowColChange;
            GridEncumbrance.BeforeEdit -= GridEncumbrance_BeforeEdit;
            GridEncumbrance.LeaveCell -= GridEncumbrance_LeaveCell;

            FormatEncumbranceGrid(false);

            //Add Locked style
            CellStyle locked = GridEncumbrance.Styles.Normal;
            locked = GridEncumbrance.Styles.Add("Locked");
            locked.BackColor = System.Drawing.Color.FromArgb(192, 192, 192);
            locked.ForeColor = System.Drawing.Color.Black;

            foreach (var row in PurchaseOrderProp)
            {
                GridEncumbrance.Rows.Add();
                gridRow = GridEncumbrance.Rows.Count - 1;

                // The chart account id is cast directly to a CheckEnum for column 1. Value 1 also
                // gives the row the gray Locked style below.
                GridEncumbrance.SetCellCheck(gridRow, 1, (CheckEnum)row.PODT_Chart_Acct_id);
                GridEncumbrance.SetData(gridRow, 2, row.PODT_descr);
                GridEncumbrance.SetData(gridRow, 3, row.PODT_qty);
                GridEncumbrance.SetData(gridRow, 4, string.Format("{0:N}", row.PODT_unitp), false);
                GridEncumbrance.SetData(gridRow, 5, string.Format("{0:N}", row.PODT_totalp), false);
                GridEncumbrance.SetData(gridRow, 6, "");
                GridEncumbrance.SetData(gridRow, 7, "");
                GridEncumbrance.SetData(gridRow, 8, row.AccountFormat);
                GridEncumbrance.SetData(gridRow, 9, row.PODT_inv_type);
                GridEncumbrance.SetData(gridRow, 10, row.PODT_acct_key);
                GridEncumbrance.SetData(gridRow, 12, row.PODT_autoinc_key);
                GridEncumbrance.SetData(gridRow, 13, row.APPO_autoinc_key);

                if (row.PODT_Chart_Acct_id == 1)
                {
                    GridEncumbrance.Rows[gridRow].Style = locked;
                }
            }

            // Clearing the selection before the handlers are reattached means the rebuild itself
            // fires none of them.
            GridEncumbrance.Row = -1;
            GridEncumbrance.Col = -1;
            // Row heights are fitted to the content of every row and column.
            GridEncumbrance.AutoSizeRows(0, 0, GridEncumbrance.Rows.Count - 1, GridEncumbrance.Cols.Count - 1, 0, AutoSizeFlags.None);
            GridEncumbrance.RowColChange += GridEncumbrance_RowColChange;
            GridEncumbrance.BeforeEdit += GridEncumbrance_BeforeEdit;
            GridEncumbrance.LeaveCell += GridEncumbrance_LeaveCell;

            // Row 1 is selected after the handlers are back, so RowColChange runs for the first
            // line.
            if (GridEncumbrance.Rows.Count > 0)
            {
                GridEncumbrance.Row = 1;
            }
        }

        #endregion Set...

        #endregion Private Methods
    }
}
