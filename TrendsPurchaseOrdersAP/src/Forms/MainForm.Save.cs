/*
 * Saves purchase order lines from the form's input boxes. A line goes either to the database
 * through PurchaseOrdersBLL or, for an order not yet stored, into the PurchaseOrderMemory list
 * that GridTemp mirrors. Most save paths follow one sequence: OnValidate, then the inventory,
 * quote and negative-budget prompts, then a PurchaseOrderModel that carries both header and detail
 * fields. In-memory lines are identified by their 1-based position in PurchaseOrderMemory, which
 * AddMemoryToTempGrid writes into hidden column 11 and the update and delete methods match
 * against. Every change to the list is followed by a full grid rebuild and a reselection of a row.
 * Database paths return the BLL's result, or 0/false after showing an exception's message.
 */
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Utils;
using CYBELIO.Trends.Winforms.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using System.Windows.Forms;
using FlexCellTextAlignEnum = C1.Win.C1FlexGrid.TextAlignEnum;


namespace TrendsPurchaseOrdersAP.Forms
{
    public partial class MainForm : Form
    {
        #region Form Events

        /// <summary>
        /// Rebuilds GridTemp from scratch out of PurchaseOrderMemory: one header row, one row per
        /// memory item in list order, and a closing total row. Because item k lands on grid row k,
        /// callers can select a row by list position right after this returns. For example, items
        /// totalling 10.00 and 5.50 give rows 1 and 2 with TempId 1 and 2, and row 3 shows 15.50.
        /// </summary>
        private void AddMemoryToTempGrid()
        {
            // Running sum of PODT_totalp, shown in the total row.
            decimal total = 0.0M;
            int row = 0;
            // 1-based position of the current item in PurchaseOrderMemory, stored as TempId so
            // that MemoryUpdateItem and MemoryDeleteItem can find the item again.
            int counter = 1;

            // Detached during the rebuild so that resetting rows and the selection does not fire
            // the row-change handler; it is reattached at the end.
            GridTemp.RowColChange -= GridTemp_RowColChange;

            CellStyle cs = GridTemp.Styles.Add("Basic");
            cs.TextAlign = FlexCellTextAlignEnum.CenterCenter;
            cs.WordWrap = true;

            CellStyle fs = GridTemp.Styles.Add("Fixed");

            GridTemp.Footers.Fixed = false;
            GridTemp.Cols.Fixed = 0;
            // Resetting the counts discards every previous row, so the grid always holds exactly
            // the current memory contents. Columns 4 to 7 stay empty and hidden, and columns 8 to
            // 11 are hidden data columns.
            GridTemp.Cols.Count = 12;
            // Only the header row is left; item rows and the total row are appended below.
            GridTemp.Rows.Count = 1;

            //set columns not visible
            for (int c = 0; c < GridTemp.Cols.Count; c++)
                GridTemp.Cols[c].Visible = false;

            //set columns visible
            GridTemp.Cols[0].Visible = true;
            GridTemp.Cols[1].Visible = true;
            GridTemp.Cols[2].Visible = true;
            GridTemp.Cols[3].Visible = true;

            // Widths are fractions of the grid's width. A 1000-pixel grid gives 74, 149 and 186
            // pixels, and column 3 keeps its existing width.
            GridTemp.Cols[0].Width = (int)(GridTemp.Width * 0.0747);
            GridTemp.Cols[1].Width = (int)(GridTemp.Width * 0.1494);
            GridTemp.Cols[2].Width = (int)(GridTemp.Width * 0.1868);

            GridTemp.SetCellStyle(0, 0, fs);
            GridTemp.SetCellStyle(0, 1, fs);
            GridTemp.SetCellStyle(0, 2, fs);
            GridTemp.SetCellStyle(0, 3, fs);

            //display column headers
            GridTemp.SetData(0, 0, "Qty", false);
            GridTemp.SetData(0, 1, "Cost", true);
            GridTemp.SetData(0, 2, "Total Amount", false);
            GridTemp.SetData(0, 3, "Remarks", false);
            GridTemp.SetData(0, 8, "InventorySw", false);
            GridTemp.SetData(0, 9, "Account", false);
            GridTemp.SetData(0, 10, "BudgKey", false);
            GridTemp.SetData(0, 11, "TempId", false);

            // Keeps the header of the selected column looking like an ordinary fixed header
            // instead of highlighted.
            GridTemp.Styles.SelectedColumnHeader.ForeColor = GridTemp.Styles.Normal.ForeColor;
            GridTemp.Styles.SelectedColumnHeader.BackColor = GridTemp.Styles.Fixed.BackColor;

            GridTemp.Cols[0].TextAlign = FlexCellTextAlignEnum.CenterCenter;
            GridTemp.Cols[1].TextAlign = FlexCellTextAlignEnum.RightCenter;
            GridTemp.Cols[2].TextAlign = FlexCellTextAlignEnum.RightCenter;
            GridTemp.Cols[3].TextAlign = FlexCellTextAlignEnum.LeftCenter;

            // Cost and total values are stored below as text already formatted with "{0:N}", so
            // what the user sees comes from that formatting.
            GridTemp.Cols[1].Format = "###0.00";
            GridTemp.Cols[2].Format = "c";

            GridDetail.Visible = false;
            GridTemp.Visible = true;

            foreach (PurchaseOrderModel model in PurchaseOrderMemory)
            {
                GridTemp.Rows.Add();
                row = GridTemp.Rows.Count - 1;

                GridTemp.SetData(row, 0, model.PODT_qty);
                // The third argument is false here, so the preformatted string is stored as is
                // rather than converted to the column's type.
                GridTemp.SetData(row, 1, String.Format("{0:N}", model.PODT_unitp), false);
                GridTemp.SetData(row, 2, String.Format("{0:N}", model.PODT_totalp), false);
                GridTemp.SetData(row, 3, model.PODT_descr);
                GridTemp.SetData(row, 8, model.PODT_inv_type);
                GridTemp.SetData(row, 9, model.PODT_acct_key);

                // A new AccountsBLL is created and disposed for each item to look up the budget id
                // of that item's account for hidden column 10.
                using (AccountsBLL accountsBLL = new AccountsBLL(Logger, DataAccess))
                {
                    GridTemp.SetData(row, 10, accountsBLL.GetBudgetId(model.PODT_acct_key));
                }

                // The TempId equals the item's list position (1, 2, 3, …) and is only valid until
                // the next rebuild.
                GridTemp.SetData(row, 11, counter);

                total += model.PODT_totalp;
                counter++;
            }

            // The total row has no TempId, so selecting it gives MemoryUpdateItem nothing to cast
            // in column 11.
            GridTemp.Rows.Add();
            row = GridTemp.Rows.Count - 1;

            GridTemp.SetData(row, 1, "Total:");
            GridTemp.SetData(row, 2, String.Format("{0:N}", total), false);

            // Styled like the header so that the total row reads as a footer rather than an
            // editable item.
            GridTemp.SetCellStyle(row, 0, fs);
            GridTemp.SetCellStyle(row, 1, fs);
            GridTemp.SetCellStyle(row, 2, fs);
            GridTemp.SetCellStyle(row, 3, fs);

            // Leaves no row selected after the rebuild; callers set GridTemp.Row themselves when
            // they want a selection.
            GridTemp.Row = -1;

            GridTemp.RowColChange += GridTemp_RowColChange;
        }

        private void FixShippingId()
        {
        }

        /// <summary>
        /// Removes the memory item at 1-based position index, rebuilds the grid, then selects the
        /// row that now holds that position, or the last item row when the deleted item was the
        /// last one. An index with no matching item removes nothing and skips the rebuild, and the
        /// method returns true in every case.
        /// </summary>
        private bool MemoryDeleteItem(int index)
        {
            var counter = 0;

            foreach (PurchaseOrderModel model in PurchaseOrderMemory)
            {
                counter++;
                // Positions start at 1, matching the TempId values written by AddMemoryToTempGrid.
                if (counter == index)
                {
                    // Removing inside the foreach is allowed only because the loop breaks straight
                    // after, before the enumerator advances again.
                    PurchaseOrderMemory.Remove(model);
                    AddMemoryToTempGrid();
                    break;
                }
            }

            // After the rebuild, Rows.Count - 2 is the last item row because the header and total
            // rows add 2. With 3 items, deleting item 1 leaves Rows.Count at 4, and 1 < 2 selects
            // row 1, the item that moved up. Deleting item 2 fails the test, so row 2, the new
            // last item, is selected. An empty list selects row 0, the header.
            if (index < GridTemp.Rows.Count - 2)
            {
                GridTemp.Row = index;
            }
            else
            {
                index = GridTemp.Rows.Count - 2;
                GridTemp.Row = index;
            }

            return true;
        }

        /// <summary>
        /// Writes the input boxes back into the memory item behind the selected grid row, then
        /// rebuilds the grid and reselects that row. The selected row must be an item row, because
        /// the header and total rows hold no int in column 11 and the cast then throws. It returns
        /// false only when validation fails.
        /// </summary>
        private bool MemoryUpdateItem()
        {
            var counter = 0;
            int row = GridTemp.Row;
            // The TempId is read before validation and the rebuild, because the rebuild replaces
            // every row and clears the selection.
            int tempId = (int)GridTemp[row, 11];

            if (OnValidate() == false)
            {
                // On failure, the save button is re-enabled only for access level 6 or higher.
                BtnSave.Enabled = AccessLevel >= 6;
                return false;
            }

            CheckInventory(decimal.Parse(txtAmount.Text, System.Globalization.NumberStyles.Currency), accountControl1.Dimension5);

            // The memory item is matched by position and edited in place, so the object stays in
            // the same slot and its TempId is unchanged after the rebuild.
            foreach (PurchaseOrderModel model in PurchaseOrderMemory)
            {
                counter++;
                if (counter == tempId)
                {
                    model.PODT_sequence = 0;
                    model.PODT_status = "O";
                    model.PODT_qty = int.Parse(txtQuantity.Text);
                    model.PODT_unitp = decimal.Parse(txtUnitP.Text, System.Globalization.NumberStyles.Currency);
                    model.PODT_totalp = decimal.Parse(txtAmount.Text, System.Globalization.NumberStyles.Currency);
                    model.PODT_acct_key = AccountId;
                    model.PODT_descr = txtRemarks.Text;
                    model.PODT_exp_amount = decimal.Parse(txtMonthly.Text, System.Globalization.NumberStyles.Currency);
                    model.PODT_inv_type = InventoryYN;

                    AddMemoryToTempGrid();
                    break;
                }
            }

            // Since item k sits on grid row k, selecting row tempId highlights the same edited
            // item again.
            if (GridTemp.Rows.Count > tempId)
            {
                GridTemp.Row = tempId;
            }

            return true;
        }

        /// <summary>
        /// Deletes the whole stored purchase order DocumentState.Id through the BLL and returns its
        /// result. An exception is shown to the user and yields 0.
        /// </summary>
        private int OnDelete()
        {
            int result = 0;
            try
            {
                using (var purchaseOrdersBLL = new PurchaseOrdersBLL(Logger, DataAccess))
                {
                    result = purchaseOrdersBLL.DeletePurchaseOrder(DocumentState.Id, PassId);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            return result;
        }

        /// <summary>
        /// Deletes only detail line DocumentState.DetailId of order DocumentState.Id. As in
        /// OnDelete, an exception is shown and 0 is returned.
        /// </summary>
        private int OnDeleteItem()
        {

            int result = 0;

            try
            {
                using (var purchaseOrdersBLL = new PurchaseOrdersBLL(Logger, DataAccess))
                {
                    result = purchaseOrdersBLL.DeletePurchaseOrderItem(DocumentState.Id, DocumentState.DetailId, PassId);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            return result;
        }

        /// <summary>
        /// Adds a new detail line to the stored order DocumentState.Id. It returns the BLL's
        /// result, or 0 when validation fails, the budget prompt is declined or an exception
        /// occurs.
        /// </summary>
        private int OnSaveAddLine()
        {
            if (OnValidate() == false)
            {
                BtnSave.Enabled = AccessLevel >= 6;
                return 0;
            }

            // Runs before any read of txtAmount below, so the checks and the model all parse
            // whatever text it leaves there.
            SetAmountField();

            CheckInventory(decimal.Parse(txtAmount.Text, System.Globalization.NumberStyles.Currency), accountControl1.Dimension5);
            PromptForQuotes(decimal.Parse(txtAmount.Text, System.Globalization.NumberStyles.Currency));

            // A false answer from the negative-budget prompt cancels the save, and the save button
            // is restored for access level 6 and above.
            if (!PromptOnNegativeBudget(decimal.Parse(txtAmount.Text, System.Globalization.NumberStyles.Currency)))
            {
                BtnSave.Enabled = AccessLevel >= 6;
                return 0;
            }

            try
            {
                // Header fields come from DocumentState and the form, and detail fields come from
                // the input boxes. No PODT_autoinc_key is set, which distinguishes this new line
                // from the edit paths.
                var model = new PurchaseOrderModel
                {
                    PassId = PassId,
                    APPO_autoinc_key = DocumentState.Id,
                    SYSI_id_num = int.Parse(SystemId),
                    APPO_fisyr = DocumentState.FiscalYear,
                    APPO_fund = DocumentState.Fund,
                    APPO_encnum = DocumentState.Number,
                    APPO_status = DocumentStatus,
                    POTY_id_num = PurchaseOrderType,
                    VEND_id_num = VendorId,
                    SHTO_id_num = ShippingId,
                    APPO_gendesc = txtDescription.Text.Trim(),
                    APPO_remarks = txtComments.Text.Trim(),
                    APPO_attn = txtAttention.Text.Trim(),
                    APPO_ven_attn = txtVendAttention.Text.Trim(),
                    APPO_date = DateTime.Parse(dtpIssuedNew.Value.ToString()),
                    APPO_last_user = PassId.ToString(),
                    ORIG_code = "AP",
                    APRQ_autoinc_key = 0,
                    APPO_PR_TYPE = 0,
                    APPO_PR_ACTR_AUTOINC_KEY = 0,
                    APPO_PR_AMT = 0.00M,
                    APPO_PR_C_OR_H = "",
                    BTO_id_num = BillingId,
                    APPO_NonKickRecieved = 0,
                    PODT_sequence = 0,
                    PODT_status = "O",
                    PODT_qty = int.Parse(txtQuantity.Text),
                    PODT_unitp = decimal.Parse(txtUnitP.Text, System.Globalization.NumberStyles.Currency),
                    PODT_totalp = decimal.Parse(txtAmount.Text, System.Globalization.NumberStyles.Currency),
                    PODT_descr = txtRemarks.Text.Trim(),
                    PODT_acct_key = AccountId,
                    PODT_exp_amount = decimal.Parse(txtMonthly.Text, System.Globalization.NumberStyles.Currency),
                    PODT_requisit_num = "0",
                    PODT_inv_type = InventoryYN,
                    RQDT_autoinc_key = 0,
                    PODT_Chart_Acct_id = 0,
                    PODT_SubChart_Acct_id = 0,
                    Inv_Autoinc_Key = 0,
                    EMPL_AUTOINC_KEY = 0,
                    PRAT_AUTOINC_KEY = 0,
                    PAYE_AUTOINC_KEY = 0,
                    PRDT_AUTOINC_KEY = 0
                };

                // Parsing errors in the model initializer, such as a non-numeric SystemId or
                // quantity, land in the catch below and return 0.
                int result;
                using (var purchaseOrdersBLL = new PurchaseOrdersBLL(Logger, DataAccess))
                {
                    result = purchaseOrdersBLL.AddPurchaseOrderItem(model);
                }

                return result;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Saves changes to the existing detail line DocumentState.DetailId. An order that already
        /// has an invoice id only gets its header type and description updated, without running
        /// any of the validations, and 1 is returned when that update succeeds.
        /// </summary>
        private int OnSaveEdit()
        {
            var quantity = int.Parse(txtQuantity.Text);
            var unitPrice = decimal.Parse(txtUnitP.Text, System.Globalization.NumberStyles.Currency);
            var amount = decimal.Parse(txtAmount.Text, System.Globalization.NumberStyles.Currency);

            // An invoiced order takes the restricted path: the type and description are written
            // and nothing else runs.
            if (DocumentState.InvoiceId > 0)
            {
                OnSaveEditLocked();
                // lockedSaveError is only meaningful right after OnSaveEditLocked, which resets it
                // to null at its start.
                if (lockedSaveError != null)
                {
                    MessageBox.Show(lockedSaveError.Message);
                    return 0;
                }
                return 1;
            }

            // A second guard against editing a line with an invoice attached, checked after the
            // order-level InvoiceId.
            if (InvoiceExists())
            {
                MessageBox.Show("This purchase order detail line has an invoice attached\r\nand cannot be edited !\r\n\r\nPlease remove the invoice to edit this detail line.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return 0;
            }

            // The vendor prompt comes before validation, so any change it makes to the vendor
            // state is what gets validated.
            OnVendorPrompt(VendorId);

            if (OnValidate() == false)
            {
                BtnSave.Enabled = AccessLevel >= 6;
                return 0;
            }

            SetAmountField();

            CheckInventory(decimal.Parse(txtAmount.Text, System.Globalization.NumberStyles.Currency), accountControl1.Dimension5);
            PromptForQuotes(decimal.Parse(txtAmount.Text, System.Globalization.NumberStyles.Currency));

            if (!PromptOnNegativeBudget(decimal.Parse(txtAmount.Text, System.Globalization.NumberStyles.Currency)))
            {
                BtnSave.Enabled = AccessLevel >= 6;
                return 0;
            }

            try
            {
                // Identical to the add-line model except for PODT_autoinc_key, which targets the
                // existing line DocumentState.DetailId.
                var model = new PurchaseOrderModel
                {
                    PassId = PassId,
                    APPO_autoinc_key = DocumentState.Id,
                    SYSI_id_num = int.Parse(SystemId),
                    APPO_fisyr = DocumentState.FiscalYear,
                    APPO_fund = DocumentState.Fund,
                    APPO_encnum = DocumentState.Number,
                    APPO_status = DocumentStatus,
                    POTY_id_num = PurchaseOrderType,
                    VEND_id_num = VendorId,
                    SHTO_id_num = ShippingId,
                    APPO_gendesc = txtDescription.Text.Trim(),
                    APPO_remarks = txtComments.Text.Trim(),
                    APPO_attn = txtAttention.Text.Trim(),
                    APPO_ven_attn = txtVendAttention.Text.Trim(),
                    APPO_date = DateTime.Parse(dtpIssuedNew.Value.ToString()),
                    APPO_last_user = PassId.ToString(),
                    ORIG_code = "AP",
                    APRQ_autoinc_key = 0,
                    APPO_PR_TYPE = 0,
                    APPO_PR_ACTR_AUTOINC_KEY = 0,
                    APPO_PR_AMT = 0.00M,
                    APPO_PR_C_OR_H = "",
                    BTO_id_num = BillingId,
                    APPO_NonKickRecieved = 0,
                    PODT_autoinc_key = DocumentState.DetailId,
                    PODT_sequence = 0,
                    PODT_status = "O",
                    PODT_qty = int.Parse(txtQuantity.Text),
                    PODT_unitp = decimal.Parse(txtUnitP.Text, System.Globalization.NumberStyles.Currency),
                    PODT_totalp = decimal.Parse(txtAmount.Text, System.Globalization.NumberStyles.Currency),
                    PODT_descr = txtRemarks.Text.Trim(),
                    PODT_acct_key = AccountId,
                    PODT_exp_amount = decimal.Parse(txtMonthly.Text, System.Globalization.NumberStyles.Currency),
                    PODT_requisit_num = "0",
                    PODT_inv_type = InventoryYN,
                    RQDT_autoinc_key = 0,
                    PODT_Chart_Acct_id = 0,
                    PODT_SubChart_Acct_id = 0,
                    Inv_Autoinc_Key = 0,
                    EMPL_AUTOINC_KEY = 0,
                    PRAT_AUTOINC_KEY = 0,
                    PAYE_AUTOINC_KEY = 0,
                    PRDT_AUTOINC_KEY = 0
                };

                int result;
                using (var purchaseOrdersBLL = new PurchaseOrdersBLL(Logger, DataAccess))
                {
                    // UpdatePurchaseOrder receives header and detail fields together in a single
                    // model.
                    result = purchaseOrdersBLL.UpdatePurchaseOrder(model);
                }


                return result;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Holds the exception from the last OnSaveEditLocked call, or null when it succeeded.
        /// </summary>
        private Exception lockedSaveError;

        /// <summary>
        /// Restricted update for an order that has an invoice: only the type and general
        /// description are written. Single quotes are doubled before the description is placed in
        /// the SQL text, and errors go to the console and are kept in lockedSaveError for the caller.
        /// </summary>
        private void OnSaveEditLocked()
        {
            lockedSaveError = null;
            try
            {
                var updateStatement = string.Format(@"Update PURC_INFO SET
                    POTY_id_num = {0},
                    APPO_gendesc = '{1}'
                    Where APPO_autoinc_key = {2}"
                    , PurchaseOrderType
                    , txtDescription.Text.Trim().Replace("'", "''")
                    , DocumentState.Id
                    );

                // The third argument is passed as 600 and no parameter collection is given, so the
                // values are already embedded in the text.
                DataAccess.ExecuteCommand(updateStatement, null, 600);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                lockedSaveError = ex;
            }
        }

        /// <summary>
        /// Re-encumbers an invoiced order's detail line DocumentState.DetailId, which is the
        /// opposite eligibility from OnSaveEdit: an InvoiceId of 0 is refused. It validates and
        /// sets the amount, but skips the inventory, quote and budget prompts, and it returns the
        /// BLL's bool, or false on refusal, validation failure or an exception.
        /// </summary>
        private bool OnSaveEditReencumber()
        {
            var quantity = int.Parse(txtQuantity.Text);
            var unitPrice = decimal.Parse(txtUnitP.Text, System.Globalization.NumberStyles.Currency);
            var amount = decimal.Parse(txtAmount.Text, System.Globalization.NumberStyles.Currency);

            if (DocumentState.InvoiceId == 0)
            {
                MessageBox.Show("This purchase order not eligible for re-encumbrance !", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            if (OnValidate() == false)
            {
                BtnSave.Enabled = AccessLevel >= 6;
                return false;
            }

            SetAmountField();

            try
            {
                var model = new PurchaseOrderModel
                {
                    PassId = PassId,
                    APPO_autoinc_key = DocumentState.Id,
                    SYSI_id_num = int.Parse(SystemId),
                    APPO_fisyr = DocumentState.FiscalYear,
                    APPO_fund = DocumentState.Fund,
                    APPO_encnum = DocumentState.Number,
                    APPO_status = DocumentStatus,
                    POTY_id_num = PurchaseOrderType,
                    VEND_id_num = VendorId,
                    SHTO_id_num = ShippingId,
                    APPO_gendesc = txtDescription.Text.Trim(),
                    APPO_remarks = txtComments.Text.Trim(),
                    APPO_attn = txtAttention.Text.Trim(),
                    APPO_ven_attn = txtVendAttention.Text.Trim(),
                    APPO_date = DateTime.Parse(dtpIssuedNew.Value.ToString()),
                    APPO_last_user = PassId.ToString(),
                    ORIG_code = "AP",
                    APRQ_autoinc_key = 0,
                    APPO_PR_TYPE = 0,
                    APPO_PR_ACTR_AUTOINC_KEY = 0,
                    APPO_PR_AMT = 0.00M,
                    APPO_PR_C_OR_H = "",
                    BTO_id_num = BillingId,
                    APPO_NonKickRecieved = 0,
                    PODT_autoinc_key = DocumentState.DetailId,
                    PODT_sequence = 0,
                    PODT_status = "O",
                    PODT_qty = int.Parse(txtQuantity.Text),
                    PODT_unitp = decimal.Parse(txtUnitP.Text, System.Globalization.NumberStyles.Currency),
                    PODT_totalp = decimal.Parse(txtAmount.Text, System.Globalization.NumberStyles.Currency),
                    PODT_descr = txtRemarks.Text.Trim(),
                    PODT_acct_key = AccountId,
                    PODT_exp_amount = decimal.Parse(txtMonthly.Text, System.Globalization.NumberStyles.Currency),
                    PODT_requisit_num = "0",
                    PODT_inv_type = InventoryYN,
                    RQDT_autoinc_key = 0,
                    PODT_Chart_Acct_id = 0,
                    PODT_SubChart_Acct_id = 0,
                    Inv_Autoinc_Key = 0,
                    EMPL_AUTOINC_KEY = 0,
                    PRAT_AUTOINC_KEY = 0,
                    PAYE_AUTOINC_KEY = 0,
                    PRDT_AUTOINC_KEY = 0
                };

                using (var purchaseOrdersBLL = new PurchaseOrdersBLL(Logger, DataAccess))
                {
                    // Returning from inside the using still disposes the BLL before the value
                    // reaches the caller.
                    return purchaseOrdersBLL.ChangeOrderReencumber(model);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Queues a line for an order that is not in the database yet. After the same validation
        /// and prompts as the database paths, it appends a model to PurchaseOrderMemory and
        /// rebuilds GridTemp, and it returns true when the line was queued.
        /// </summary>
        private bool OnSaveInMemory()
        {
            OnVendorPrompt(VendorId);

            if (OnValidate() == false)
            {
                BtnSave.Enabled = AccessLevel >= 6;
                return false;
            }

            using (var purchaseOrdersBLL = new PurchaseOrdersBLL(Logger, DataAccess))
            {
                // A count above zero means the typed order number is already taken for this fiscal
                // year and fund.
                var number = purchaseOrdersBLL.GetPurchaseOrder(FiscalYear, Fund, txtNumber.Text).Count();
                if (number > 0)
                {
                    // Yes replaces txtNumber with the next free number and the save goes on, while
                    // No and Cancel both stop the save and return focus to the number box.
                    if (MessageBox.Show("Purchase Order [" + txtNumber.Text + "] Is Currently Assigned In the System.\n\nWould You Like To Use The Next Available Number?", MsgBoxTitle, MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
                    {
                        var newOrderNumber = purchaseOrdersBLL.GetNextPurchaseOrderNumberAP(FiscalYear, Fund);
                        txtNumber.Text = newOrderNumber;
                    }
                    else
                    {
                        BtnSave.Enabled = AccessLevel >= 6;
                        txtNumber.Focus();
                        return false;
                    }
                }
            }

            CheckInventory(decimal.Parse(txtAmount.Text, System.Globalization.NumberStyles.Currency), accountControl1.Dimension5);
            PromptForQuotes(decimal.Parse(txtAmount.Text, System.Globalization.NumberStyles.Currency));

            if (!PromptOnNegativeBudget(decimal.Parse(txtAmount.Text, System.Globalization.NumberStyles.Currency)))
            {
                BtnSave.Enabled = AccessLevel >= 6;
                return false;
            }

            try
            {
                // This model uses the form's FiscalYear, Fund and txtNumber rather than
                // DocumentState and has no APPO_autoinc_key, because the order has no stored id
                // yet. Each queued line carries its own copy of the header fields.
                var model = new PurchaseOrderModel
                {
                    PassId = PassId,
                    SYSI_id_num = int.Parse(SystemId),
                    APPO_fisyr = FiscalYear,
                    APPO_fund = Fund,
                    APPO_encnum = txtNumber.Text,
                    APPO_status = DocumentStatus,
                    POTY_id_num = PurchaseOrderType,
                    VEND_id_num = VendorId,
                    SHTO_id_num = ShippingId,
                    APPO_gendesc = txtDescription.Text.Trim(),
                    APPO_remarks = txtComments.Text.Trim(),
                    APPO_attn = txtAttention.Text.Trim(),
                    APPO_ven_attn = txtVendAttention.Text.Trim(),
                    APPO_date = DateTime.Parse(dtpIssuedNew.Value.ToString()),
                    APPO_last_user = LastUserName,
                    ORIG_code = "AP",
                    APRQ_autoinc_key = 0,
                    APPO_PR_TYPE = 0,
                    APPO_PR_ACTR_AUTOINC_KEY = 0,
                    APPO_PR_AMT = 0.00M,
                    APPO_PR_C_OR_H = "",
                    BTO_id_num = BillingId,
                    APPO_NonKickRecieved = 0,
                    PODT_sequence = 0,
                    PODT_status = "O",
                    PODT_qty = int.Parse(txtQuantity.Text),
                    PODT_unitp = decimal.Parse(txtUnitP.Text, System.Globalization.NumberStyles.Currency),
                    PODT_totalp = decimal.Parse(txtAmount.Text, System.Globalization.NumberStyles.Currency),
                    PODT_descr = txtRemarks.Text.Trim(),
                    PODT_acct_key = AccountId,
                    PODT_exp_amount = decimal.Parse(txtMonthly.Text, System.Globalization.NumberStyles.Currency),
                    PODT_requisit_num = "0",
                    PODT_inv_type = InventoryYN,
                    RQDT_autoinc_key = 0,
                    PODT_Chart_Acct_id = 0,
                    PODT_SubChart_Acct_id = 0,
                    Inv_Autoinc_Key = 0,
                    EMPL_AUTOINC_KEY = 0,
                    PRAT_AUTOINC_KEY = 0,
                    PAYE_AUTOINC_KEY = 0,
                    PRDT_AUTOINC_KEY = 0
                };

                PurchaseOrderMemory.Add(model);
                AddMemoryToTempGrid();

                // With header and total rows, more than 2 rows means at least one item. The new
                // item is the last one, at Rows.Count - 2; for example, 3 items give 5 rows and
                // select row 3.
                if (GridTemp.Rows.Count > 2)
                {
                    GridTemp.Row = GridTemp.Rows.Count - 2;
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // Unlike the validation paths, this re-enables the save button regardless of
                // access level.
                BtnSave.Enabled = true;
                return false;
            }
        }

        #endregion
    }
}
