/*
 * Fills the purchase-order screen of the main form from the shared DocumentState, the detail lines
 * in PurchaseOrderProp and the invoices in InvoiceProp. SetPurchaseOrder is the entry point: it
 * copies header fields into the controls and builds the requisition and payment status strips. It
 * then shapes the detail grid and finally calls SetView to enable buttons and panels for the
 * current Crud state. SetView can also run alone and switches to the UI thread when called from
 * another thread. AccessLevel 6 or above gates every save, add and edit control.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;

using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;

namespace TrendsPurchaseOrdersAP.Forms
{
    public partial class MainForm : Form
    {
        #region Utilities

        #region Utility Applications

        private void SetPurchaseOrder()
        {
            // The header is unlocked first so every control can be written; a locked document is
            // locked again once all values are in place.
            LockHeader(false, false, false, false, false, false);
            txtDescription.Text = DocumentState.Description;
            dtpIssuedNew.Value = DocumentState.Issued;
            txtAttention.Text = DocumentState.AttentionTo;
            txtVendAttention.Text = DocumentState.VendorAttentionTo;
            SetHdrVendor(DocumentState.VendorId);
            SetHdrPOType(DocumentState.PurchaseType);
            SetHdrShipping(DocumentState.ShippingId);
            SetHdrNonKickBack(DocumentState.NonKickBack);
            FillStatus(DocumentState.Status);
            FillComments(DocumentState.Comments);
            SetHdrBilling(DocumentState.BillingId);
            SetRequisitionStrip();
            SetPurchaseStrip();
            // Uses the same lock pattern as the Deleted state in SetView.
            if (DocumentState.Locked)
            {
                LockHeader(true, false, true, true, true, true);
            }
            // Clamps CurrentIndex to the data rows, since row 0 is the header. With 6 rows, an
            // index of 9 becomes 5 and an index of 0 becomes 1. With only the header row, the
            // first check sets 1 and the second pulls it back to 0.
            if (CurrentIndex < 1)
            {
                CurrentIndex = 1;
            }
            if (CurrentIndex > GridDetail.Rows.Count - 1)
            {
                CurrentIndex = GridDetail.Rows.Count - 1;
            }
            // BeginUpdate holds repainting until EndUpdate, so the column and style changes below
            // draw once.
            GridDetail.BeginUpdate();
            CellStyle sty = GridDetail.Styles.Add("Basic");
            sty.TextAlign = TextAlignEnum.CenterCenter;
            sty.WordWrap = true;
            CellStyle sty2 = GridDetail.Styles.Add("Wrap");
            sty2.TextAlign = TextAlignEnum.LeftCenter;
            sty2.WordWrap = true;
            CellStyle sty3 = GridDetail.Styles.Add("Wrapped", GridDetail.Styles.Normal);
            sty3.WordWrap = true;
            GridDetail.Styles.Normal.WordWrap = true;
            // Clearing the row before the handler is attached, then setting CurrentIndex, makes
            // the assignment a real row change. The new handler therefore runs for the selected
            // row.
            GridDetail.Row = -1;
            GridDetail.RowColChange += GridDetail_RowColChange;
            GridDetail.Row = CurrentIndex;
            // Every column is hidden, then only the five PODT columns below are shown. Each shown
            // column gets a header caption written into row 0.
            GridDetail.Cols.Fixed = 0;
            for (int Fld = 0; Fld <= GridDetail.Cols.Count - 1; Fld++)
            {
                GridDetail.Cols[Fld].Visible = false;
            }
            GridDetail.Cols["PODT_qty"].Visible = true;
            GridDetail.Cols["PODT_unitp"].Visible = true;
            GridDetail.Cols["PODT_totalp"].Visible = true;
            GridDetail.Cols["PODT_descr"].Visible = true;
            GridDetail.Cols["PODT_datetime"].Visible = true;
            GridDetail.SetData(0, "PODT_qty", "Qty");
            GridDetail.SetData(0, "PODT_unitp", "Price");
            GridDetail.SetData(0, "PODT_totalp", "Total");
            GridDetail.SetData(0, "PODT_descr", "Remarks");
            GridDetail.SetData(0, "PODT_datetime", "Entered Date");
            GridDetail.SetCellStyle(0, "PODT_qty", sty);
            GridDetail.SetCellStyle(0, "PODT_unitp", sty);
            GridDetail.SetCellStyle(0, "PODT_totalp", sty);
            GridDetail.SetCellStyle(0, "PODT_descr", sty3);
            GridDetail.SetCellStyle(0, "PODT_datetime", sty2);
            // These indexes are fixed positions, not names, so they depend on the column order of
            // the bound data.
            GridDetail.AutoSizeCol(22);
            GridDetail.AutoSizeCol(23);
            GridDetail.AutoSizeCol(24);
            GridDetail.AutoSizeCol(25);
            GridDetail.AutoSizeCol(34);
            GridDetail.AutoSizeRows(0, 0, GridDetail.Rows.Count - 1, GridDetail.Cols.Count - 1, 0, AutoSizeFlags.None);
            GridDetail.Cols["PODT_qty"].TextAlign = TextAlignEnum.CenterCenter;
            GridDetail.Cols["PODT_unitp"].TextAlign = TextAlignEnum.RightCenter;
            GridDetail.Cols["PODT_totalp"].TextAlign = TextAlignEnum.RightCenter;
            GridDetail.Cols["PODT_descr"].TextAlign = TextAlignEnum.LeftCenter;
            GridDetail.Cols["PODT_datetime"].TextAlign = TextAlignEnum.LeftCenter;
            // "n" shows the quantity with group separators and two decimals. "###0.00" shows the
            // price with two decimals and no separators. "c" shows the total as currency in the
            // current culture.
            GridDetail.Cols["PODT_qty"].Format = "n";
            GridDetail.Cols["PODT_unitp"].Format = "###0.00";
            GridDetail.Cols["PODT_totalp"].Format = "c";
            GridDetail.Visible = true;
            GridDetail.EndUpdate();
            SetView();
            // Rows are sized again after SetView, because SetView changes panel visibility and
            // form size, which can change the grid's layout.
            GridDetail.AutoSizeRows(0, 0, GridDetail.Rows.Count - 1, GridDetail.Cols.Count - 1, 0, AutoSizeFlags.None);
        }
        /// <summary>
        /// Builds the payment strip: the encumbered total, the check number, paid and outstanding
        /// amounts, and a dropdown of distinct paid checks.
        /// </summary>
        private void SetPurchaseStrip()
        {
            // The value slots are blanked first, so an unsaved document (Id below 1) returns with
            // an empty strip and a hidden warrants menu.
            StripEncumbrance.Items[1].Text = " ";
            StripEncumbrance.Items[3].Text = " ";
            StripEncumbrance.Items[6].Text = " ";
            StripEncumbrance.Items[8].Text = " ";
            StripWarrants.DropDownItems.Clear();
            StripWarrants.Visible = false;
            if (DocumentState.Id < 1)
            {
                return;
            }
            // Chq ends up holding the check number of the last invoice in InvoiceProp, or 0 if
            // there are none.
            int Chq = 0;
            foreach (InvoicesModel inv in InvoiceProp)
            {
                Chq = inv.INVC_chk_num;
            }
            // The encumbrance adds up detail totals, leaving out lines with status "D". Paid and
            // outstanding add up invoice amounts with status "C" and "O".
            var docEnc = PurchaseOrderProp.Where(o => o.PODT_status != "D").Sum(o => o.PODT_totalp);
            var docAmo = InvoiceProp.Where(o => o.INVC_status == "C").Sum(o => o.INVC_amt_paid);
            var docOut = InvoiceProp.Where(o => o.INVC_status == "O").Sum(o => o.INVC_amt_paid);
            // Keeps the first invoice for each check number. Invoices 101(C), 101(C), 205(O) give
            // two entries, 101 and 205.
            var uniqueInvoices = InvoiceProp.GroupBy(x => x.INVC_chk_num).Select(x => x.FirstOrDefault());
            foreach (var inv in uniqueInvoices)
            {
                // Only the status of the first invoice in each check group decides whether that
                // check is listed. In the example, only 101 gets a menu line.
                if (inv.INVC_status == "C")
                {
                    StripWarrants.DropDownItems.Add("Check: " + inv.INVC_chk_num.ToString().PadRight(7) + "  " + string.Format("{0:dd MMM yyyy}", inv.INVC_date_paid).PadRight(14));
                    // Strip1Label4.Width is fixed at 82.
                    Strip1Label4.Width = 82;
                }
            }
            StripEncumbrance.Items[1].Text = $"{docEnc:n}" ?? "";
            // With exactly one distinct check, Chq is that check's number, because every invoice
            // shares it; with more, the slot reads "Multiple". With no invoices the slot stays
            // blank.
            if (uniqueInvoices.Count() > 0)
            {
                StripEncumbrance.Items[3].Text = uniqueInvoices.Count() <= 1 ? Chq.ToString() ?? "" : "Multiple";
            }
            StripEncumbrance.Items[6].Text = $"{docAmo:n}" ?? "";
            StripEncumbrance.Items[8].Text = $"{docOut:n}" ?? "";
            // The warrants dropdown appears only when more than one distinct check number exists,
            // matching the "Multiple" label.
            StripWarrants.Visible = uniqueInvoices.Count() > 1;
            StripEncumbrance.Visible = true;
        }
        /// <summary>
        /// Builds the requisition strip, with a short form for orders that have no requisition.
        /// </summary>
        private void SetRequisitionStrip()
        {
            if (DocumentState.Id < 1)
            {
                StripRequest.Visible = false;
                return;
            }
            string Nam;
            int Usr = 0;
            // A saved order with RequestId 0 shows its originating user as approver, the
            // requisition as "None" and a blank date, and hides slot 4.
            if (DocumentState.Id > 0 && DocumentState.RequestId == 0)
            {
                Nam = DocumentState.OrigUser;
                StripRequest.Items[0].Text = "Approved By:";
                StripRequest.Items[1].Text = Nam ?? "";
                StripRequest.Items[3].Text = "None";
                StripRequest.Items[6].Text = "";
                StripRequest.Items[4].Visible = false;
                StripRequest.Visible = true;
                return;
            }
            DateTime Dte = DateTime.MinValue;
            string Num = "0";
            // dnum counts distinct requisition numbers on the detail lines, ignoring "0". For
            // example, lines with "12", "12", "0" and "15" give 2.
            int dnum = PurchaseOrderProp
            .Where(x => x.PODT_requisit_num != "0")
            .GroupBy(x => x.PODT_requisit_num)
            .Select(x => x.FirstOrDefault()).Count();
            // "Exception" and the MinValue date remain if GetRequisition returns no record.
            Nam = "Exception";
            
            Strip2Requisitions.DropDownItems.Clear();
            using (var rqbll = new RequisitionsBLL(Logger, DataAccess))
            {
                // Only the first requisition record is used; the break stops the loop after it.
                foreach (var rqRec in rqbll.GetRequisition(DocumentState.RequestId))
                {
                    Usr = rqRec.APRQ_orig_user;
                    Num = rqRec.APRQ_reqnum;
                    Dte = rqRec.APRQ_date;
                    using (var usbll = new UsersBLL(Logger, DataAccess))
                    {
                        var us = usbll.FillUser(Usr);
                        // A null user lookup shows "Not Available" in place of a name.
                        Nam = us != null ? us.FullName : "Not Available";
                    }
                    Strip2Requisitions.DropDownItems.Add("Req: " + Num + " - " + Nam);
                    Strip2Label4.Width = 82;
                    break;
                }
            }
            StripRequest.Items[0].Text = "Submitter:";
            StripRequest.Items[1].Text = Nam ?? "";
            // When lines refer to more than one requisition, the number reads "Multiple" and slot
            // 4 becomes visible.
            StripRequest.Items[3].Text = dnum <= 1 ? Num ?? "" : "Multiple";
            StripRequest.Items[6].Text = Dte.ToShortDateString() ?? "";
            StripRequest.Items[4].Visible = dnum > 1;
            StripRequest.Visible = true;
        }
        /// <summary>
        /// Sets buttons, panels, context menus and form size for DocumentState.Crud. A state with
        /// no case here leaves the controls as they are.
        /// </summary>
        private void SetView()
        {
            // Invoke runs SetView again on the form's UI thread and waits for it, since WinForms
            // controls may only be touched from that thread.
            if (InvokeRequired)
            {
                Invoke(new System.Action(SetView));
                return;
            }
            switch (DocumentState.Crud)
            {
                // Add: the detail entry fields are reset to zero and emptied, and the detail panel
                // is disabled. Saving needs AccessLevel 6 or above, and InvoiceId is reset to 0.
                case State.Add:
                    BtnAddLine.Enabled = false;
                    BtnAddNew.Enabled = false;
                    btnAddSupportingDocs.Visible = false;
                    BtnAuthPayment.Enabled = false;
                    BtnCancel.Visible = true;
                    BtnComment.Enabled = true;
                    BtnExit.Visible = false;
                    BtnDelete.Enabled = false;
                    BtnOptions.Enabled = false;
                    BtnPrint.Enabled = false;
                    // The same AccessLevel 6 test gates the save, add, supporting-docs and auto
                    // checkboxes in the other states.
                    BtnSave.Enabled = AccessLevel >= 6 ? true : false;
                    chkAutoInvoice.Checked = false;
                    chkAutoInvoice.Enabled = false;
                    chkAutoPrint.Enabled = false;
                    BtnComment.Text = "&Comments";
                    GrpComments.Visible = false;
                    BtnShipping.Enabled = true;
                    BtnShipping.Text = "Sh&ipping Info";
                    GrpShipping.Visible = false;
                    GridDetail.Visible = true;
                    GridTemp.Visible = false;
                    PnlDetail.Visible = true;
                    PnlBudget.Visible = true;
                    SetContextPrintMenu(false, false, false, false, false, false);
                    SetContextViewMenu(false, false, false, false, false, false, false);
                    SetFormSize(true);
                    SetDetailInventory("N");
                    DocumentState.InvoiceId = 0;
                    LockDetail(false, false, false, false, false, false);
                    txtQuantity.Value = 0;
                    txtUnitP.Value = 0.00M;
                    txtAmount.Value = 0.00M;
                    txtMonthly.Value = 0.00M;
                    txtRemarks.Clear();
                    PnlDetail.Enabled = false;
                    txtQuantity.Focus();
                    break;
                // Deleted: the order is read-only and the header is locked. Only Add New (with
                // access), Cancel, comments, shipping and the view and print menus stay usable.
                case State.Deleted:
                    BtnAddLine.Enabled = false;
                    BtnAddNew.Enabled = AccessLevel >= 6 ? true : false;
                    BtnAddNew.Text = "&Add New";
                    btnAddSupportingDocs.Visible = false;
                    BtnAuthPayment.Enabled = false;
                    BtnCancel.Visible = true;
                    BtnComment.Enabled = true;
                    BtnDelete.Enabled = false;
                    BtnExit.Visible = false;
                    BtnOptions.Enabled = false;
                    BtnPrint.Enabled = false;
                    BtnSave.Enabled = false;
                    chkAutoInvoice.Checked = false;
                    chkAutoInvoice.Enabled = false;
                    chkAutoPrint.Enabled = false;
                    BtnComment.Text = "&Comments";
                    GrpComments.Visible = false;
                    BtnShipping.Enabled = true;
                    BtnShipping.Text = "Sh&ipping Info";
                    GrpShipping.Visible = false;
                    GridDetail.Visible = true;
                    GridTemp.Visible = false;
                    PnlDetail.Visible = true;
                    PnlBudget.Visible = true;
                    SetContextPrintMenu(true, true, true, true, true, false);
                    SetContextViewMenu(true, true, true, true, true, false, false);
                    LockHeader(true, false, true, true, true, true);
                    SetFormSize(true);
                    break;
                // Edit: BtnAuthPayment and BtnDelete are not set here; SetAuthDeleteButton decides
                // them.
                case State.Edit:
                    BtnAddLine.Enabled = AccessLevel >= 6 ? true : false;
                    BtnAddNew.Enabled = AccessLevel >= 6 ? true : false;
                    BtnAddNew.Text = "&Add New";
                    btnAddSupportingDocs.Visible = AccessLevel >= 6 ? true : false;
                    BtnCancel.Visible = true;
                    BtnComment.Enabled = true;
                    BtnExit.Visible = false;
                    BtnOptions.Enabled = true;
                    BtnPrint.Enabled = true;
                    BtnSave.Enabled = AccessLevel >= 6 ? true : false;
                    SetAuthDeleteButton();
                    
                    chkAutoInvoice.Checked = false;
                    chkAutoInvoice.Enabled = false;
                    chkAutoPrint.Enabled = AccessLevel >= 6 ? true : false;
                    BtnComment.Text = "&Comments";
                    GrpComments.Visible = false;
                    BtnShipping.Text = "Sh&ipping Info";
                    BtnShipping.Enabled = true;
                    GrpShipping.Visible = false;
                    GridDetail.Visible = true;
                    GridTemp.Visible = false;
                    PnlDetail.Visible = true;
                    PnlBudget.Visible = true;
                    lblDetailGrid2.Visible = GridTemp.Visible;
                    PnlDetail.Enabled = true;
                    SetContextPrintMenu(true, true, true, true, true, false);
                    SetContextViewMenu(true, true, true, true, true, true, true);
                    SetFormSize(true);
                    break;
                // New: the detail and budget panels are hidden and the form is shown in its
                // smaller size. The header is unlocked and the account control is set to the
                // current fiscal year and fund. The next number is fetched, status starts as "O"
                // and the issued date is set to now.
                case State.New:
                    BtnAddLine.Enabled = false;
                    BtnAddNew.Enabled = false;
                    BtnAddNew.Text = "&Add New";
                    btnAddSupportingDocs.Visible = false;
                    BtnAuthPayment.Enabled = false;
                    BtnCancel.Visible = false;
                    BtnComment.Enabled = true;
                    BtnComment.Text = "&Comments";
                    BtnDelete.Enabled = false;
                    BtnExit.Visible = true;
                    BtnOptions.Enabled = true;
                    BtnPrint.Enabled = true;
                    BtnSave.Enabled = AccessLevel >= 6 ? true : false;
                    chkAutoInvoice.Checked = false;
                    chkAutoInvoice.Enabled = AccessLevel >= 6 ? true : false;
                    chkAutoPrint.Enabled = AccessLevel >= 6 ? true : false;
                    GrpComments.Visible = false;
                    txtComments.Clear();
                    BtnShipping.Enabled = true;
                    BtnShipping.Text = "Sh&ipping Info";
                    GrpShipping.Visible = false;
                    GridDetail.Visible = true;
                    GridTemp.Visible = false;
                    PnlDetail.Visible = false;
                    PnlBudget.Visible = false;
                    lblDetailGrid2.Visible = GridTemp.Visible;
                    SetContextPrintMenu(true, false, false, true, true, false);
                    CtxOptViewPurchaseDetail.Visible = false;
                    SetContextViewMenu(false, false, false, true, true, false, false);
                    SetFormSize(false);
                    LockHeader(false, false, false, false, false, false);
                    accountControl1.SetFiscalYear(FiscalYear);
                    accountControl1.SetFund(Convert.ToInt32(Fund));
                    TxtWrkBudgetBalance.Text = "";
                    Initialize();
                    SetNextNumber();
                    DocumentState.Status = "O";
                    dtpIssuedNew.Value = DateTime.Now;
                    // The in-memory detail lines are cleared so a new order starts with no lines
                    // carried over.
                    PurchaseOrderMemory.Clear();
                    break;
                // Process: Add New is relabeled "&Finish" and GridTemp replaces GridDetail. Save,
                // print, options and comments are disabled, and chkAutoInvoice is left as it is.
                case State.Process:
                    BtnAddLine.Enabled = false;
                    BtnAddNew.Enabled = true;
                    BtnAddNew.Text = "&Finish";
                    btnAddSupportingDocs.Visible = false;
                    BtnAuthPayment.Enabled = false;
                    BtnCancel.Visible = true;
                    BtnComment.Enabled = false;
                    BtnExit.Visible = false;
                    BtnDelete.Enabled = false;
                    BtnOptions.Enabled = false;
                    BtnPrint.Enabled = false;
                    BtnSave.Enabled = false;
                    chkAutoPrint.Enabled = false;
                    BtnComment.Text = "&Comments";
                    GrpComments.Visible = false;
                    BtnShipping.Enabled = true;
                    BtnShipping.Text = "Sh&ipping Info";
                    GrpShipping.Visible = false;
                    GridDetail.Visible = false;
                    GridTemp.Visible = true;
                    PnlDetail.Visible = true;
                    PnlBudget.Visible = true;
                    lblDetailGrid2.Visible = GridTemp.Visible;
                    SetContextPrintMenu(false, false, false, false, false, false);
                    SetContextViewMenu(false, false, false, false, false, false, false);
                    SetFormSize(true);
                    SetDetailInventory("N");
                    txtQuantity.Value = 0;
                    txtUnitP.Value = 0.00M;
                    txtAmount.Value = 0.00M;
                    txtMonthly.Value = 0.00M;
                    txtRemarks.Clear();
                    break;
            }
            // Processes pending window messages so the changed controls repaint before the caller
            // continues.
            Application.DoEvents();
        }
    }
        #endregion Utility Applications
        #endregion Utilities
}
