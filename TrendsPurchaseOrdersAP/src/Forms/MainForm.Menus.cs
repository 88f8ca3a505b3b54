/*
 * Handles the purchase order screen's menu, context-menu, combo box, key and resize events. Many
 * handlers read the static MainForm.DocumentState (Id, Number, DetailId, amounts, remarks) to find
 * the current order. They then write one column directly through DataAccess, call
 * PurchaseOrdersBLL or RequisitionsBLL inside a using block, open a child form non-modally, or
 * print through a report document object. Fiscal year and fund changes push the new value into
 * accountControl1 before Initialize and SetNextNumber run. After a delete, close or child-form
 * selection, GetPurchaseOrder or SetView refreshes the screen from DocumentState. Resize events go
 * to CommonFormRoutines, with ResizeCustom refitting GridDetail columns.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using Serilog;
using C1.Win.C1FlexGrid;
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Trends.Winforms.Forms;
using TrendsPurchaseOrdersAP.Reports;
using CYBELIO.Winforms;

namespace TrendsPurchaseOrdersAP.Forms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Saves the checkbox state as 1 or 0 in appo_nonkickrecieved on the Purc_Info row keyed by
        /// the current DocumentState.Id.
        /// </summary>
        private void chkNonKickback_Click(object sender, EventArgs e)
        {
            // Without a positive Id there is no row key to update, so the click changes nothing in
            // the database.
            if (MainForm.DocumentState.Id < 1) { return; }

            try
            {
                // Checked maps to 1 and unchecked to 0; the value is an integer, so it goes into
                // the statement text as-is.
                var NonKick = 0; if (chkNonKickback.Checked) { NonKick = 1; }

                // For example, checked with Id 42 yields "Update Purc_Info Set
                // appo_nonkickrecieved = 1 Where appo_autoinc_key = 42".
                var l_sql = $"Update Purc_Info Set appo_nonkickrecieved = {NonKick} Where appo_autoinc_key = {MainForm.DocumentState.Id}";
                DataAccess.ExecuteCommand(l_sql);

                txtNumber.Focus();
            }
            catch (Exception ex)
            {
                // The failure is logged with the exception and a context label before the user
                // sees the message.
                Logger.Here().Error(ex, "Purchase Orders NonKickback");
                MessageBox.Show("The following exception occurred in " + "Purchase Orders" + ":" + Environment.NewLine + ex.Message,
                    MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reloads the screen for a newly chosen fiscal year. The year and fund go into
        /// accountControl1 before FixRequisitionForeignKey, Initialize and SetNextNumber, so those
        /// later steps run with the new year in place.
        /// </summary>
        private void cboFisyr_SelectedIndexChanged(object sender, EventArgs e)
        {                        
            try
            {
                // Convert.ToInt32 turns a null SelectedValue into 0 rather than throwing.
                FiscalYear = Convert.ToInt32(cboFisyr.SelectedValue);
                accountControl1.SetFiscalYear(FiscalYear);
                accountControl1.SetFund(Convert.ToInt32(Fund));

                FixRequisitionForeignKey();

                Initialize();

                SetNextNumber();

                txtNumber.Focus();
                // PerformClick raises BtnFocus's Click handler as if the user had clicked it. This
                // happens after the number field has taken focus.
                BtnFocus.PerformClick();
            }
            catch (Exception ex)
            {

                // Any exception in the reload sequence is only written to the console; the user
                // gets no dialog.
                Console.WriteLine(ex.Message);                
            }
        }

        /// <summary>
        /// Same reload sequence as the fiscal year change, for a new fund. Fund is kept as a string
        /// and converted to int for the account control.
        /// </summary>
        private void cboFund_SelectedIndexChanged(object sender, EventArgs e)
        {
            Fund = Convert.ToString(cboFund.SelectedValue);
            // A non-numeric fund value makes Convert.ToInt32 throw here.
            accountControl1.SetFund(Convert.ToInt32(Fund));
            // The fund reaches the account control twice: once through SetFund and once through
            // its Fund property.
            accountControl1.Fund = Convert.ToInt32(Fund);


            Initialize();

            SetNextNumber();

            txtNumber.Focus();
            BtnFocus.PerformClick();
        }

        private void cboPOTypes_KeyUp(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter; it jumps focus to the vendor control instead of the next tab
            // stop.
            if (e.KeyValue == 13)
            {
                vendorControl1.Focus();
            }
        }

        private void cboPOTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shared Enter handler for combo boxes. Enter (13) is turned into a Tab keystroke through
        /// SendKeys, so focus moves to the next control in tab order.
        /// </summary>
        private void ComboBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Searches cboFisyr for the item whose ACTR_year equals year and selects it. Setting
        /// SelectedIndex to a different index raises cboFisyr_SelectedIndexChanged, which reruns
        /// the fiscal-year reload. If no item matches, the selection is left unchanged.
        /// </summary>
        private void SetFiscalYear(int year)
        {
            int n = 0;

            foreach (var item in cboFisyr.Items)
            {
                // Every item is assumed to be a YearListModel; any other type makes this cast
                // throw.
                var yr = (YearListModel)item;

                if (yr.ACTR_year == year)
                {
                    cboFisyr.SelectedIndex = n;
                    return;
                }
                n++;
            }
        }

        /// <summary>
        /// Same search as SetFiscalYear, but for cboFund. It matches the ACID_id_number string
        /// exactly, and a changed selection triggers cboFund_SelectedIndexChanged.
        /// </summary>
        private void SetFund(string fund)
        {
            int n = 0;

            foreach (var item in cboFund.Items)
            {
                var yr = (FundListModel)item;

                if (yr.ACID_id_number == fund)
                {
                    cboFund.SelectedIndex = n;
                    return;
                }
                n++;
            }
        }

        private void CtxDelete_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            
        }

        /// <summary>
        /// Deletes the whole current purchase order behind two confirmations: a Yes/No/Cancel box,
        /// then a typed phrase. BtnDelete stays disabled while the confirmations are open.
        /// </summary>
        private void CtxDeletePurchaseOrder_Click(object sender, EventArgs e)
        {
            BtnDelete.Enabled = false;

            // The number is copied before OnDelete and SetView run, so the final message can still
            // name the deleted order.
            var doc_Number = DocumentState.Number;

            var result = MessageBox.Show($"Delete Purchase Order {DocumentState.Number} For Fiscal Year {DocumentState.FiscalYear}-{DocumentState.Fund} From The System ?",
            MsgBoxTitle, MessageBoxButtons.YesNoCancel);

            if (result == DialogResult.Yes)
            {
                var input = "";

                // The user must type "Delete" followed by the order number in the InputBox.
                // Cancelling leaves input as an empty string.
                using (var dialogInput = new InputBox($"Type The Following To Confirm This Process:\r\nDelete {DocumentState.Number}", "Delete Purchase Order"))
                {
                    if (dialogInput.ShowDialog() == DialogResult.OK)
                    {
                        input = dialogInput.Response;
                    }
                }

                // Only the typed text is lowercased, so for order 1234 both "Delete 1234" and
                // "DELETE 1234" match. Empty input never matches, and delete is re-enabled.
                if (input.ToLower() != $"delete {DocumentState.Number}")
                {
                    BtnDelete.Enabled = true;
                    return;
                }

                // OnDelete reports the number of rows affected. Any positive count is treated as
                // success, which resets the form to a new, empty document through State.New and
                // SetView.
                var rowsAffected = OnDelete();

                if (rowsAffected > 0)
                {

                    BtnDelete.Enabled = true;

                    DocumentState.Crud = State.New;
                    SetView();

                    MessageBox.Show($"Purchase Order [{doc_Number}] Deleted From The System !", MsgBoxTitle);

                    return;
                }
            }
            else
            {
                // No or Cancel on the first prompt re-enables delete and leaves the order
                // untouched.
                BtnDelete.Enabled = true;
                return;
            }
        }

        /// <summary>
        /// Deletes the currently selected line item. The confirmation shows that item's TotalPrice
        /// and Remarks from DocumentState.
        /// </summary>
        private void CtxDeletePurchaseItem_Click(object sender, EventArgs e)
        {
            var doc_item = String.Format("Item:  Amount: {0} - Remarks: {1}", DocumentState.TotalPrice, DocumentState.Remarks);

            BtnDelete.Enabled = false;

            var result = MessageBox.Show($"Delete Selected Line Item From Purchase Order {DocumentState.Number} ?\r\n\r\n" + $"{doc_item}",
            MsgBoxTitle, MessageBoxButtons.YesNoCancel);

            if (result == DialogResult.Yes)
            {
                var rowsAffected = OnDeleteItem();

                // Only exactly one affected row counts as success; the order is then reloaded so
                // the grid no longer shows the item.
                if (rowsAffected == 1)
                {
                    GetPurchaseOrder();

                    MessageBox.Show($"Purchase Order Line Item Deleted From The System !", MsgBoxTitle);

                    txtNumber.Focus();
                    return;
                }
            }
            else
            {
                BtnDelete.Enabled = true;
                return;
            }
        }

        /// <summary>
        /// Closes the whole current order through PurchaseOrdersBLL. Button2 is the default, so
        /// pressing Enter on the prompt answers No.
        /// </summary>
        private void CtxOptClosePurchaseOrder_Click(object sender, EventArgs e)
        {
            var result = MessageBox.Show("Would you like to close purchase order " + DocumentState.Number + " ?",
                MsgBoxTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

            // No or Cancel returns focus to the fiscal year combo without any change.
            if (result != DialogResult.Yes)
            {
                cboFisyr.Focus();
                return;
            }

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                cboFisyr.Focus();

                var closed = false;
                using (var bll = new PurchaseOrdersBLL(Logger, DataAccess))
                {
                    // The BLL receives the order Id and PassId and returns whether the close
                    // succeeded.
                    closed = bll.ClosePurchaseOrderSingle(DocumentState.Id, PassId);
                }

                if (closed)
                {
                    // The order is reloaded so the screen reflects the closed state before the
                    // success message.
                    GetPurchaseOrder();
                    MessageBox.Show("Purchase order " + DocumentState.Number + " closed successfully.",
                        MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                return;
            }
            catch (Exception ex)
            {
                CtxOptClosePurchaseOrder.Enabled = false;
                MessageBox.Show(ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The wait cursor set above is reset here, whether the close succeeded, failed or
                // threw.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Closes one line item, chosen by DocumentState.DetailId, after showing its amount and
        /// remarks. It follows the same confirm, BLL call and reload pattern as closing the whole
        /// order.
        /// </summary>
        private void CtxOptClosePurchaseOrderItem_Click(object sender, EventArgs e)
        {
            var result = MessageBox.Show("Would you like to close the following line item\r\nfor purchase order " + DocumentState.Number + " ?" +
                "\r\n\r\n" + $"Amount: {DocumentState.TotalPrice}\r\n" + "Remarks: " + DocumentState.Remarks,
                MsgBoxTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

            if (result != DialogResult.Yes)
            {
                cboFisyr.Focus();
                return;
            }

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                cboFisyr.Focus();

                var closed = false;
                using (var bll = new PurchaseOrdersBLL(Logger, DataAccess))
                {
                    closed = bll.ClosePurchaseOrderItem(DocumentState.Id, DocumentState.DetailId, PassId);
                }

                if (closed)
                {
                    // The selected grid row is stored in CurrentIndex before GetPurchaseOrder
                    // rebuilds the grid, so the index is still known after the reload.
                    CurrentIndex = GridDetail.Row;

                    GetPurchaseOrder();
                    MessageBox.Show("Purchase order " + DocumentState.Number + " item closed successfully.",
                        MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                return;
            }
            catch (Exception ex)
            {
                CtxOptClosePurchaseOrder.Enabled = false;
                MessageBox.Show(ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the list of all purchase orders for the current fiscal year and fund as a
        /// non-modal window.
        /// </summary>
        private void CtxOptDisplayPOs_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                cboFisyr.Focus();

                var frmDisplay = new FrmDisplayAllPOAP(
                    BusinessLogic,
                    FiscalYear,
                    Fund
                );

                // When a row is picked in that window, DocumentSelected calls
                // OnFrmDisplay_DocumentSelected, which loads the chosen order into this form.
                frmDisplay.DocumentSelected += new FrmDisplayAllPOAP.DocumentSelectedEventHandler(OnFrmDisplay_DocumentSelected);

                frmDisplay.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Display All Purchase Orders");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void CtxOptDisplayReqs_Click(object sender, EventArgs e)
        {
            var records = 0;
            using (var reqBLL = new RequisitionsBLL(Logger, DataAccess))
            {
                // Counts the requisitions for the current year and fund; the BLL is disposed
                // before the form opens.
                records = reqBLL.GetRequisitions(FiscalYear, Fund).Count();
            }

            // With no requisitions the viewer is not opened unless PassId equals 32. Both operands
            // are bool, so & gives the same result as && here.
            if (records < 1 & PassId != 32)
            {
                MessageBox.Show("There Are No Requisitions Available For Viewing.",
                    MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cboFisyr.Focus();
                return;
            }

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                cboFisyr.Focus();

                var reqFrom = new FrmDisplayReqs(BusinessLogic);
                reqFrom.Show();
            }
            catch (Exception ex)
            {                
                MessageBox.Show(ex.Message, "Display Requisitions");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the account view for the current order Id; nothing opens without a positive Id.
        /// </summary>
        private void CtxOptViewLineItemByAccount_Click(object sender, EventArgs e)
        {
            if (MainForm.DocumentState.Id < 1) { return; }

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                cboFisyr.Focus();

                var frmAccountDisplay = new FrmAccountDisplay(
                BusinessLogic,
                MainForm.DocumentState.Id,
                false);

                frmAccountDisplay.Show();
            } 
            catch (Exception ex) 
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void CtxOptViewLineItemActivity_Click(object sender, EventArgs e)
        {
            if (MainForm.DocumentState.Id < 1) { return; }

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                cboFisyr.Focus();

                // Passing DetailId limits the activity view to the selected line item, unlike the
                // order-wide view below, which passes only the Id.
                var frmOpenPOBalance = new FrmPOActivityAP(Logger, DataAccess, MainForm.DocumentState.Id, MainForm.DocumentState.DetailId);

                frmOpenPOBalance.Show();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void CtxOptViewPurchaseDetail_Click(object sender, EventArgs e)
        {
            if (MainForm.DocumentState.Id < 1) { return; }

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                cboFisyr.Focus();

                // Same activity form, built without a detail Id, for the purchase order as a
                // whole.
                var frmOpenPOBalance = new FrmPOActivityAP(Logger, DataAccess, MainForm.DocumentState.Id);

                frmOpenPOBalance.Show();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Prints the blanket detail report for the whole fiscal year and fund. It needs no loaded
        /// order, so there is no Id check.
        /// </summary>
        private void CtxPrintBlanketDetail_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                cboFisyr.Focus();

                using (var doc = new PurchaseOrdersAPDoc(BusinessLogic, SystemInfoProp))
                {
                    // The report document is disposed by the using block once printing returns.
                    doc.PrintPurchaseOrderBlanketDetail(FiscalYear, Fund);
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
        /// Prints the encumbrance detail for the current order only; it requires a positive Id.
        /// </summary>
        private void CtxPrintEncumbranceDetail_Click(object sender, EventArgs e)
        {
            if (MainForm.DocumentState.Id < 1) { return; }

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                cboFisyr.Focus();

                using (var doc = new PurchaseOrdersAPDoc(BusinessLogic, SystemInfoProp))
                {
                    doc.PrintEncumbranceDetail(MainForm.DocumentState.Id);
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
        /// Prints the non-kickback-received report for the current fiscal year through the shared
        /// AP/purchase-order report class.
        /// </summary>
        private void CtxPrintNonKickbackReport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                cboFisyr.Focus();

                using (var doc = new APPurchaseOrdersShared(BusinessLogic, SystemInfoProp))
                {
                    doc.PrintNonKickBackReceived(FiscalYear, true);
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
        /// Opens the print selection form for the current order Id. This handler has no Id guard,
        /// so the form receives whatever Id is current.
        /// </summary>
        private void CtxPrintPurchaseOrder_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                cboFisyr.Focus();

                var frmPrint = new FrmSelectPrint(BusinessLogic, MainForm.DocumentState.Id);
                frmPrint.Show();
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

        /// <summary>
        /// Prints the detail report for just the current order, after the same positive-Id check as
        /// the other single-order actions.
        /// </summary>
        private void CtxPrintPurchaseOrderDetail_Click(object sender, EventArgs e)
        {
            if (MainForm.DocumentState.Id < 1) { return; }

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                cboFisyr.Focus();

                using (var doc = new PurchaseOrdersAPDoc(BusinessLogic, SystemInfoProp))
                {
                    doc.PrintPurchaseOrderDetailSingle(MainForm.DocumentState.Id);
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
        /// Prints the detail report for every order in the current fiscal year and fund.
        /// </summary>
        private void CtxPrintPurchaseOrderDetailAll_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                cboFisyr.Focus();

                using (var doc = new PurchaseOrdersAPDoc(BusinessLogic, SystemInfoProp))
                {
                    doc.PrintPurchaseOrderDetailAll(FiscalYear, Fund);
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
        /// Prints outstanding requisitions for the current fiscal year; the true flag is passed
        /// through to the report unchanged.
        /// </summary>
        private void CtxPrintRequisitionOutstanding_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                cboFisyr.Focus();

                using (var doc = new PurchaseOrdersAPDoc(BusinessLogic, SystemInfoProp))
                {
                    doc.PrintRequisitionOutstanding(FiscalYear, true);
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
        /// Removes a line from the unsaved in-memory list shown in GridTemp.
        /// </summary>
        private void CtxTempDelete_Click(object sender, EventArgs e)
        {
            // Row 0 and the last grid row are never treated as line items here, so clicks on them
            // are ignored.
            if (GridTemp.Row < 1|| GridTemp.Row == GridTemp.Rows.Count - 1) { return; }

            var rowIndex = GridTemp.Row;

            // When PurchaseOrderMemory holds one line or none, deletion is refused and the list is
            // left as it is.
            if (PurchaseOrderMemory.Count <= 1)
            {
                
                    MessageBox.Show("You cannot delete a single line item.", MsgBoxTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                GridTemp.Focus();
                return;
            }


            var result = MessageBox.Show("Delete this line item from your list?",
                MsgBoxTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

            if (result != DialogResult.Yes)
            {
                txtQuantity.Focus();
                return;
            }

            try
            {
                // The grid is disabled while MemoryDeleteItem runs and re-enabled in finally, even
                // if the delete throws.
                GridTemp.Enabled = false;

                // MemoryDeleteItem takes the grid row index and returns true when the entry screen
                // should take focus again.
                var clearScreen = MemoryDeleteItem(rowIndex);

                if (clearScreen)
                {
                    txtQuantity.Focus();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);

                MessageBox.Show(ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                GridTemp.Enabled = true;
            }
        }

        /// <summary>
        /// Loads an in-memory line back into the entry fields for editing and switches the document
        /// state to MemoryEdit. It uses the same row rules as the delete handler.
        /// </summary>
        private void CtxTempEdit_Click(object sender, EventArgs e)
        {
            if (GridTemp.Row < 1 || GridTemp.Row == GridTemp.Rows.Count - 1) { return; }

            var rowIndex = GridTemp.Row;

            GridTemp.Enabled = false;

            MainForm.DocumentState.Crud = State.MemoryEdit;

            // GridTemp column layout used here: 0 quantity, 1 unit price, 2 total, 3 remarks, 8
            // item id, 9 account id.
            MainForm.DocumentState.Quantity = (int)GridTemp[rowIndex, 0];
            txtQuantity.Value = String.Format("{0:0}", DocumentState.Quantity);
            MainForm.DocumentState.UnitPrice = Convert.ToDecimal(GridTemp[rowIndex, 1]);
            txtUnitP.Value = MainForm.DocumentState.UnitPrice;
            MainForm.DocumentState.TotalPrice = Convert.ToDecimal(GridTemp[rowIndex, 2]);
            txtAmount.Value = MainForm.DocumentState.TotalPrice;
            MainForm.DocumentState.Remarks = (string)GridTemp[rowIndex, 3];
            txtRemarks.Text = MainForm.DocumentState.Remarks;
            // The remarks box is given the description box's height.
            txtRemarks.Height = txtDescription.Height;

            var itemId = (string)GridTemp[rowIndex, 8];
            SetDetailInventory(itemId);

            MainForm.DocumentState.AccountId = (int)GridTemp[rowIndex, 9];
            accountControl1.SetAccount(MainForm.DocumentState.AccountId);

            // Save is enabled only for access level 6 or higher. Add New stays off until the edit
            // is finished.
            BtnSave.Enabled = AccessLevel >= 6;
            BtnAddNew.Enabled = false;

            txtQuantity.Focus();
        }

        private void dtpIssuedNew_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void mnuAddDocs_Click(object sender, EventArgs e)
        {
            try
            {
                cboFisyr.Focus();
                // Fund is parsed back to int for the attachments form, which also gets both the AP
                // and PR purchase-order access levels.
                var frmAddDocuments = new FrmAddDocsPO(BusinessLogic, MainForm.DocumentState.Id, int.Parse(Fund.ToString()),
                    FiscalYear, GlobalVars.APPurchaseOrdersAccess, GlobalVars.PRPurchaseOrdersAccess);
                frmAddDocuments.Show();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Display All Purchase Orders");
            }
        }

        /// <summary>
        /// Loads the order picked in the display-all window into this form.
        /// </summary>
        private void OnFrmDisplay_DocumentSelected(object sender, FrmDisplayAllPOAP.FormEventArgsSelectedPO e)
        {
            using (var bll = new PurchaseOrdersBLL(Logger, DataAccess))
            {
                var enc = "";

                // Crank the 'fisyr' and 'Fund' Combo Box's to be the same as the
                // data that was just selecetd
                SetFiscalYear(e.FiscalYear);
                // The year and fund combos are set first. Changing them can fire their reload
                // handlers, which re-initialize the form before the order is loaded.
                SetFund(e.Fund);

                // Only the first returned row is needed, for its APPO_encnum. If no rows come
                // back, enc stays empty and the number box is cleared.
                foreach (var row in bll.GetPurchaseOrder(e.Id))
                {
                    enc = row.APPO_encnum; // Get the decumberance number into a variable for loading
                    break;
                }

                this.txtNumber.Text = enc; // Load the data into the window so we can have the GetPurchaseOrder function move and position it...

                GetPurchaseOrder();
            }
        }

        /// <summary>
        /// After an invoice is recorded elsewhere, the current order is reloaded if it is the
        /// invoiced one. Otherwise the form resets to a new document.
        /// </summary>
        private void OnFrmPayment_DocumentInvoiced(object sender, FrmDisplayAllPOAP.FormEventArgsSelectedPO e)
        {
            if (MainForm.DocumentState.Id == e.Id)
            {
                txtNumber.Text = MainForm.DocumentState.Number;
                GetPurchaseOrder();
                return;
            }

            MainForm.DocumentState.Crud = State.New;
            SetView();
            txtNumber.Focus();
        }

        // Auto resize form with controls under layout manager
        protected override void OnResizeBegin(EventArgs e)
        {
            this.SuspendLayout(); // Suspend normal paint operations since we are dorking around with positions 

            base.OnResizeBegin(e);
        }

        /// <summary>
        /// ResumeLayout pairs with SuspendLayout in OnResizeBegin, so layout postponed during the
        /// drag runs once when it ends.
        /// </summary>
        protected override void OnResizeEnd(EventArgs e)
        {
            this.ResumeLayout(); // Continue with full redraw paint

            base.OnResizeEnd(e);
        }

        /// <summary>
        /// Refits GridDetail columns 1, 2, 6, 7 and 8 to their content, only while the grid is
        /// visible. Any exception is ignored, so a resize pass cannot fail because of the grid.
        /// </summary>
        private void ResizeCustom()
        {
            var area = Screen.FromControl(this).WorkingArea; // Available desktop for monitor form is running on

            try
            {
                if (GridDetail.Visible)
                {
                    GridDetail.AutoSizeCol(1, 2);
                    GridDetail.AutoSizeCol(2, 2);
                    GridDetail.AutoSizeCol(6, 4);
                    GridDetail.AutoSizeCol(7, 2);
                    GridDetail.AutoSizeCol(8, 2);
                }
            }
            catch (Exception)
            {               
            }
        }

        private void MainForm_ResizeBegin(object sender, EventArgs e)
        {
            // Starts the shared resize handling for this form.
            CommonFormRoutines.StartResize(this);
        }

        private async void MainForm_ResizeEnd(object sender, EventArgs e)
        {
            // The async void handler awaits the shared end-of-resize routine. It passes the
            // tracked size and control list, plus ResizeCustom as the callback for the grid
            // columns.
            await CommonFormRoutines.EndResize(this, currentFormSize, l_ControlList, form => ResizeCustom());
        }

        private void MainForm_SizeChangedTracking(object sender, EventArgs e)
        {
            // Marks that the user has resized the form and keeps the new size in OriginalUserSize.
            UserResizedForm = true;

            OriginalUserSize = Size;
        }

        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            // Size changes outside a drag go through the same shared routine and ResizeCustom
            // callback.
            CommonFormRoutines.HandleSizeChanged(this, currentFormSize, l_ControlList, form => ResizeCustom());
        }
    }
}
