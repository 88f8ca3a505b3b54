/*
 * Shows money totals for a purchase-order document and records pending invoice payments against
 * it. SetStrip fills two strips, one for the selected line and one for the whole document, with
 * encumbered, paid, pending and balance figures, and stores the purchase-order and invoice sets it
 * loads in PurchaseOrderProp and InvoiceProp. ApplyPayment reads InvoiceProp to find what has
 * already been charged to the selected line, so its check uses the invoices as they were at the
 * last SetStrip call. AddToolTip builds HTML from the LstDimension lists, which FillDimensions
 * starts loading in the background. SetVendor fills the vendor box and card from the first record
 * a vendor lookup returns.
 */
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Winforms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Themes;
using Serilog;
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TrendsPaymentsAP.Forms
{
    public partial class MainForm : Form
    {
        #region Methods
        private void SetStrip()
        {
            #region Initialize
            // All ten labels are reset first, so an early return below leaves blank amounts and
            // not the figures from an earlier document.
            Strip1Description.Text = "Line:";
            Strip1Encumber.Text = "";
            Strip1Payments.Text = "";
            Strip1Pending.Text = "";
            Strip1Balance.Text = "";

            Strip2Description.Text = "Total:";
            Strip2Encumber.Text = "";
            Strip2Payments.Text = "";
            Strip2Pending.Text = "";
            Strip2Balance.Text = "";
            #endregion Initialize

            // An Id below 1 stops here after the reset, so PurchaseOrderProp and InvoiceProp are
            // not refreshed and keep their earlier contents.
            if (DocumentState.Id < 1)
            {
                return;
            }

            #region Purchase Orders
            using (PurchaseOrdersBLL processBLL = new PurchaseOrdersBLL(Logger, DataAccess))
            {
                // The two branches differ only in sort order: with SortByPayments the lines are
                // ordered by invoice key first, then by account, requisition and line key;
                // otherwise the invoice key is left out. Both drop status "D" lines. The sums
                // below do not depend on this order.
                if (SortByPayments)
                {
                    PurchaseOrderProp = processBLL.GetPurchaseOrder(DocumentState.FiscalYear, DocumentState.Fund, DocumentState.Number)
                        .Where(o => o.PODT_status != "D")
                        .OrderBy(o => o.INVC_autoinc_key).ThenBy(o => o.ACTR_id_num)
                        .ThenBy(o => o.RQDT_autoinc_key).ThenBy(o => o.PODT_autoinc_key);
                }

                if (!SortByPayments)
                {
                    PurchaseOrderProp = processBLL.GetPurchaseOrder(DocumentState.FiscalYear, DocumentState.Fund, DocumentState.Number)
                        .Where(o => o.PODT_status != "D")
                        .OrderBy(o => o.ACTR_id_num).ThenBy(o => o.RQDT_autoinc_key)
                        .ThenBy(o => o.PODT_autoinc_key);
                }
            }
            #endregion Purchase Orders


            #region Fill Invoices
            //Preload since we use the same invoices in multiple methods
            using (InvoicesBLL invBLL = new InvoicesBLL(Logger, DataAccess))
            {
                // ApplyPayment later reads this same InvoiceProp to total the earlier payments on
                // a line.
                InvoiceProp = invBLL.FillInvoices(DocumentState.Id);
            }
            #endregion Fill Invoices

            // Line figures use only rows whose key equals DocumentState.DetailId. Status "C"
            // invoices count as payments and "O" or "S" as pending. Any other status, such as "V",
            // counts in neither.
            decimal lineEncumbered = PurchaseOrderProp.Where(o => o.PODT_status != "D").Where(o => o.PODT_autoinc_key == DocumentState.DetailId).Sum(o => o.PODT_totalp);
            decimal lineProcessed = InvoiceProp.Where(o => o.INVC_status == "C").Where(o => o.INVC_podt_autoinc_key == DocumentState.DetailId).Sum(o => o.INVC_amt_paid);
            decimal linePending = InvoiceProp.Where(o => o.INVC_status == "O" || o.INVC_status == "S").Where(o => o.INVC_podt_autoinc_key == DocumentState.DetailId).Sum(o => o.INVC_amt_paid);

            // Totals apply the same status rules to every line of the document.
            decimal totalEncumbered = PurchaseOrderProp.Where(o => o.PODT_status != "D").Sum(o => o.PODT_totalp);
            decimal totalProcessed = InvoiceProp.Where(o => o.INVC_status == "C").Sum(o => o.INVC_amt_paid);
            decimal totalPending = InvoiceProp.Where(o => o.INVC_status == "O" || o.INVC_status == "S").Sum(o => o.INVC_amt_paid);


            // The count prefix appears only when there is at least one invoice, e.g. three
            // invoices on the line give "(3) Line:". The count includes invoices of every status,
            // even those left out of the sums.
            if (InvoiceProp.Where(o => o.INVC_podt_autoinc_key == DocumentState.DetailId).Count() > 0)
            {
                Strip1Description.Text = string.Format("({0}) Line:", InvoiceProp.Where(o => o.INVC_podt_autoinc_key == DocumentState.DetailId).Count());
            }

            if (InvoiceProp.Count() > 0)
            {
                Strip2Description.Text = string.Format("({0}) Total:", InvoiceProp.Count());
            }

            // Balance is encumbered minus paid minus pending. For example, 1,000.00 encumbered,
            // 400.00 paid and 150.00 pending leave 450.00. The "n" format adds group separators
            // and two decimals in the current culture.
            decimal lineBalance = lineEncumbered - lineProcessed - linePending;
            Strip1Encumber.Text = "Encumbered:  " + string.Format("{0:n}", lineEncumbered);
            Strip1Payments.Text = "Payments:  " + string.Format("{0:n}", lineProcessed);
            Strip1Pending.Text = "Pending:  " + string.Format("{0:n}", linePending);
            Strip1Balance.Text = "Balance:  " + string.Format("{0:n}", lineBalance);

            decimal totalBalance = totalEncumbered - totalProcessed - totalPending;
            Strip2Encumber.Text = "Encumbered:  " + string.Format("{0:n}", totalEncumbered);
            Strip2Payments.Text = "Payments:  " + string.Format("{0:n}", totalProcessed);
            Strip2Pending.Text = "Pending:  " + string.Format("{0:n}", totalPending);
            Strip2Balance.Text = "Balance:  " + string.Format("{0:n}", totalBalance);
        }

        private void SetVendor(int id)
        {
            // The card is cleared first, so an id that returns no rows leaves it empty. Only the
            // first returned vendor is used, because the loop breaks after it.
            ClearCard();

            using (VendorsBLL functionalBLL = new VendorsBLL(Logger, DataAccess))
            {
                foreach (var d in functionalBLL.FillVendorSingle(id))
                {
                    txtVendor.Text = d.Name;
                    SetCard(d);
                    break;
                }
            }
        }

        /// <summary>
        /// Splits the code on hyphens and handles each segment by its position. The first segment
        /// is not looked up; it shows the form's FiscalYear. Segments two to nine are looked up in
        /// LstDimension2 to LstDimension9, and segments past the ninth are skipped. For a code
        /// "X-11-220", the tooltip gets the fiscal year, then the dimension 2 entry for "11", then
        /// the dimension 3 entry for "220".
        /// </summary>
        private string AddToolTip(string code)
        {
            List<DimensionModel> dimensions = new List<DimensionModel>();
            string theTooltip = "<div style='font-family:Arial, sans-serif; font-size:12px;'>";

            int index = 1;

            // If code or a needed dimension list is null, a call in here throws. The catch then
            // replaces everything built so far with a single error paragraph, and the closing div
            // is still appended afterwards.
            try
            {
                string[] codes = code.Split('-');

                foreach (var cd in codes)
                {
                    switch (index)
                    {
                        case 1:
                            theTooltip = theTooltip + "<p><strong>Fiscal Year:</strong> " + FiscalYear + "</p>";
                            break;

                        case 2:
                            // Contains is a substring test, not equality. Segment "1" matches
                            // every number containing a 1, and GenerateDimensionHtml shows only
                            // the first match in list order.
                            dimensions = LstDimension2.Where(s => s.Number.Contains(cd)).ToList();
                            theTooltip = theTooltip + GenerateDimensionHtml(dimensions);
                            break;

                        case 3:
                            dimensions = LstDimension3.Where(s => s.Number.Contains(cd)).ToList();
                            theTooltip = theTooltip + GenerateDimensionHtml(dimensions);
                            break;
                        case 4:
                            dimensions = LstDimension4.Where(s => s.Number.Contains(cd)).ToList();
                            theTooltip = theTooltip + GenerateDimensionHtml(dimensions);
                            break;
                        case 5:
                            dimensions = LstDimension5.Where(s => s.Number.Contains(cd)).ToList();
                            theTooltip = theTooltip + GenerateDimensionHtml(dimensions);
                            break;
                        case 6:
                            dimensions = LstDimension6.Where(s => s.Number.Contains(cd)).ToList();
                            theTooltip = theTooltip + GenerateDimensionHtml(dimensions);
                            break;
                        case 7:
                            dimensions = LstDimension7.Where(s => s.Number.Contains(cd)).ToList();
                            theTooltip = theTooltip + GenerateDimensionHtml(dimensions);
                            break;
                        case 8:
                            dimensions = LstDimension8.Where(s => s.Number.Contains(cd)).ToList();
                            theTooltip = theTooltip + GenerateDimensionHtml(dimensions);
                            break;
                        case 9:
                            dimensions = LstDimension9.Where(s => s.Number.Contains(cd)).ToList();
                            theTooltip = theTooltip + GenerateDimensionHtml(dimensions);
                            break;
                    }

                    // The index advances for every segment. An empty segment from a doubled hyphen
                    // still takes its position, and because every string contains "", it shows the
                    // first entry of that dimension list.
                    index = index + 1;
                }
            }
            catch (Exception)
            {
                theTooltip = "<p style='color:red;'>Error generating tooltip description.</p>";
            }

            theTooltip += "</div>";
            return theTooltip;
        }

        /// <summary>
        /// Renders only the first model as a bold bracketed name and type followed by its
        /// description. A null or empty list gives a gray "No data available" paragraph.
        /// </summary>
        private string GenerateDimensionHtml(List<DimensionModel> didacts)
        {
            if (didacts == null || didacts.Count == 0)
            {
                return "<p style='color:gray;'>No data available</p>";
            }

            // Count was already checked above, so this second test only matters when the first
            // element itself is null.
            var firstDidact = didacts.FirstOrDefault();
            if (firstDidact == null)
            {
                return "<p style='color:gray;'>No data available</p>";
            }

            return "<p><strong>[" + firstDidact.FriendlyDimmensionName + "-" + firstDidact.Type + "]</strong> " + firstDidact.Description + "</p>";
        }

        /// <summary>
        /// Preload dimension data not tied to any user choices.
        /// </summary>
        private void FillDimensions()
        {
            // Each call is async void and is not awaited, so all eight loads run at once and in no
            // fixed order. Each LstDimension list stays at its prior value until its own load
            // finishes; a load that fails is logged in the load itself.
            FillDimension2Async();
            FillDimension3Async();
            FillDimension4Async();
            FillDimension5Async();
            FillDimension6Async();

            FillDimension7Async();
            FillDimension8Async();
            FillDimension9Async();
        }

        /// <summary>
        /// Task.Run performs Fill and ToList on a worker thread, and the await resumes on the
        /// form's UI thread before the list is assigned. The using block keeps the DimensionBLL
        /// alive until the await completes. Only the exception message is logged.
        /// </summary>
        private async void FillDimension2Async()
        {
            using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, FiscalYear))
            {
                try
                {
                    LstDimension2 = await Task.Run(() => bll.Fill(2, "").ToList());
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }
            }
        }

        /// <summary>
        /// The loads for dimensions 3 to 9 repeat the dimension 2 pattern exactly; only the number
        /// passed to Fill and the list assigned differ.
        /// </summary>
        private async void FillDimension3Async()
        {
            using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, FiscalYear))
            {
                try
                {
                    LstDimension3 = await Task.Run(() => bll.Fill(3, "").ToList());
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }
            }
        }

        private async void FillDimension4Async()
        {
            using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, FiscalYear))
            {
                try
                {
                    LstDimension4 = await Task.Run(() => bll.Fill(4, "").ToList());
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }
            }
        }

        private async void FillDimension5Async()
        {
            using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, FiscalYear))
            {
                try
                {
                    LstDimension5 = await Task.Run(() => bll.Fill(5, "").ToList());
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }
            }
        }

        private async void FillDimension6Async()
        {
            using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, FiscalYear))
            {
                try
                {
                    LstDimension6 = await Task.Run(() => bll.Fill(6, "").ToList());
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }
            }
        }

        private async void FillDimension7Async()
        {
            using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, FiscalYear))
            {
                try
                {
                    LstDimension7 = await Task.Run(() => bll.Fill(7, "").ToList());
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }
            }
        }

        private async void FillDimension8Async()
        {
            using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, FiscalYear))
            {
                try
                {
                    LstDimension8 = await Task.Run(() => bll.Fill(8, "").ToList());
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }
            }
        }

        private async void FillDimension9Async()
        {
            using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, FiscalYear))
            {
                try
                {
                    LstDimension9 = await Task.Run(() => bll.Fill(9, "").ToList());
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }
            }
        }

        /// <summary>
        /// Add a pending invoice payment for the selected encumbrance line
        /// </summary>
        private bool ApplyPayment(decimal pending, string invoice)
        {
            // This flag is set only when the user answers Yes to the change-order prompt. It
            // decides whether the purchase-order item is closed after the invoice is saved.
            bool increaseEncumbrance = false;

            // A row below 0 means nothing is selected, so nothing changes and false is returned.
            // Columns 12 and 13 supply the keys and column 5 the line amount; Convert throws if
            // these cells hold non-numeric text.
            int row = GridEncumbrance.Row;
            if (row < 0)
            {
                return false;
            }
            int intPOTD = Convert.ToInt32(GridEncumbrance[row, 12]);
            int intPODT = Convert.ToInt32(GridEncumbrance[row, 13]);
            decimal lineAmount = Convert.ToDecimal(GridEncumbrance[row, 5]);
            // InvoiceNumber is set before any prompt, so it keeps this value even when the payment
            // is later refused.
            InvoiceNumber = invoice;

            // Only Yes continues; No and Cancel both refuse, and No is the default button. A
            // refusal clears the entered amount in column 7 and returns focus to the grid.
            if (InvoiceExistsByTime(pending, invoice))
            {
                if (MessageBox.Show("An invoice with number " + invoice + " was entered for" + "\r\n"
                       + "the same amount within the last few minutes." + "\r\n\r\n"
                       + "Would you like to continue with this payment ?",
                       MsgBoxTitle,
                       MessageBoxButtons.YesNoCancel,
                       MessageBoxIcon.Question,
                       MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    GridEncumbrance[row, 7] = "";
                    GridEncumbrance.Focus();
                    return false;
                }
            }

            // Same refusal handling as the time check, this time for the number already existing
            // for this vendor, year and fund.
            if (InvoiceExistsByVendor(invoice))
            {
                if (MessageBox.Show("There is currently an invoice number " + invoice + " entered for" + "\r\n"
                       + DocumentState.VendorName + " with the selected year and fund." + "\r\n\r\n"
                       + "Would you like to continue with this invoice number ?",
                       MsgBoxTitle,
                       MessageBoxButtons.YesNoCancel,
                       MessageBoxIcon.Question,
                       MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    GridEncumbrance[row, 7] = "";
                    GridEncumbrance.Focus();
                    return false;
                }
            }

            // SaveRegistry runs once both duplicate checks pass, including when multi-vendor mode
            // then hands off below.
            SaveRegistry();

            // ******* FOR MULTI-VENDOR ******
            if (chkMultiVendor.Checked)
            {
                // In multi-vendor mode the payment goes to DisplayVendorSelectApplyPayment, and
                // false is returned without adding an invoice here. So false does not always mean
                // the payment was dropped.
                DisplayVendorSelectApplyPayment();
                return false;
            }
            // ***** END FOR MULTI-VENDOR *****

            decimal dblPending = InvoiceProp.Where(o => o.INVC_podt_autoinc_key == DocumentState.DetailId && o.INVC_status != "V").Where(o => o.INVC_status != "V").Sum(o => o.INVC_amt_paid);

            // A changed purchase order stops the payment with a sound and moves focus to the
            // number box; column 7 is not cleared on this path.
            if (HasPurchaseOrderChanged())
            {
                PlayNotification();
                txtNumber.Focus();
                return false;
            }

            // The limit applies to the absolute value, so -1,000,000,000.00 is rejected as well.
            if (Math.Abs(pending) > 999999999.99M)
            {
                PlayNotification();
                MessageBox.Show("Payment amount cannot exceed 999 million dollars !" + "\r\n\r\n"
                 + "Change the payment amount to continue.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                GridEncumbrance[row, 7] = "";
                GridEncumbrance.Focus();
                return false;
            }

            // Only a negative line with a positive payment prompts here. Refusing returns false
            // but leaves column 7 as entered.
            if (lineAmount < 0 && pending > 0)
            {
                if (MessageBox.Show("The encumbrance is negative!" + "\r\n\r\n"
                    + "Are you sure this payment should be a positive amount?",
                    MsgBoxTitle,
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    return false;
                }
            }

            // dblPending is the sum of every non-void invoice on the DetailId line, taken from
            // InvoiceProp. Absolute values are compared, so signs never offset. Example: a 500.00
            // line with 300.00 already entered and a new 250.00 gives 550.00 > 500.00, which
            // prompts.
            if (Math.Abs(pending) + Math.Abs(dblPending) > Math.Abs(lineAmount))
            {
                PlayNotification();

                DialogResult result = MessageBox.Show("Expenditures exceed encumbrances!" + "\r\n\r\n"
                     + "Create encumbrance change order?",
                     MsgBoxTitle,
                     MessageBoxButtons.YesNoCancel,
                     MessageBoxIcon.Question,
                     MessageBoxDefaultButton.Button3);

                // Cancel refuses at once, Yes sets the flag and goes on, and No leads to a second
                // question.
                if (result == DialogResult.Cancel)
                {
                    GridEncumbrance[row, 7] = "";
                    GridEncumbrance.Focus();
                    return false;
                }
                else if (result == DialogResult.Yes)
                {
                    increaseEncumbrance = true;
                }

                // result is overwritten by the second answer, so the check after this sees only
                // that answer: Yes creates the payment without a change order, and No refuses.
                if (result == DialogResult.No)
                {
                    result = MessageBox.Show("Would you like to create the payment without an encumbrance change?",
                        MsgBoxTitle,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2);
                }

                if (result == DialogResult.No)
                {
                    GridEncumbrance[row, 7] = "";
                    GridEncumbrance.Focus();
                    return false;
                }
            }

            InvoicesModel invoice1 = new InvoicesModel();

            invoice1.APPO_autoinc_key = DocumentState.Id;
            invoice1.APPO_fisyr = DocumentState.FiscalYear;
            invoice1.APPO_fund = DocumentState.Fund;

            invoice1.INVC_podt_autoinc_key = DocumentState.DetailId;
            // Numbers longer than 500 characters are stored as their first 500 characters, while
            // the duplicate checks above used the full string.
            invoice1.INVC_number = invoice.Length > 500 ? invoice.Substring(0, 500) : invoice;
            invoice1.INVC_amt_paid = pending;
            invoice1.INVC_date_paid = DateTime.Now;
            invoice1.INVC_last_user = LastUserName;
            // New invoices start with status "O", which SetStrip counts as pending.
            invoice1.INVC_status = "O";
            invoice1.INVC_acct_key = DocumentState.AccountId;
            invoice1.VEND_id_num = DocumentState.VendorId;

            using (InvoicesBLL functionalBLL = new InvoicesBLL(Logger, DataAccess))
            {
                // InvoiceId holds AddInvoice's result, and the change-order step below runs only
                // when it is above 0.
                InvoiceId = functionalBLL.AddInvoice(invoice1);
            }

            if (increaseEncumbrance && InvoiceId > 0)
            {
                using (PurchaseOrdersBLL functionalBLL = new PurchaseOrdersBLL(Logger, DataAccess))
                {
                    // The item is closed with the keys read from columns 13 and 12.
                    // GetPurchaseOrder then reloads with DoSuppressInvoiceFocus true only for that
                    // call.
                    functionalBLL.ClosePurchaseOrderItem(intPODT, intPOTD, PassId);
                }

                DoSuppressInvoiceFocus = true;
                GetPurchaseOrder();
                DoSuppressInvoiceFocus = false;

                // The reload can move the grid's current row, so the row selected at the start is
                // restored.
                GridEncumbrance.Row = row;
            }

            // True is returned once AddInvoice has been called, whether or not InvoiceId is
            // positive.
            return true;
        }
        #endregion Methods
    }
}
