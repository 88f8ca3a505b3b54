/*
 * Keeps requisition lines in the in-memory list RequisitionMemory, shows them in GridTemp, and
 * sends added, edited or deleted lines to the database through RequisitionsBLL. OnSaveInMemory and
 * SaveRequisitionInMemory build a RequisitionModel from the form's controls and append it.
 * MemoryUpdateItem and MemoryDeleteItem update or remove an entry, and GridTemp is then rebuilt
 * through AddMemoryToTempGrid. Grid row n holds the n-th memory entry, counted from 1, and that
 * number is also stored in a hidden column so a selected row can be mapped back to its entry.
 * OnSaveAddLine, OnSaveEdit and OnSaveInMemory run OnValidate and a budget check first,
 * re-enabling BtnSave when one fails. Helper methods move control reads and writes onto the form's
 * thread through Invoke when they are called from elsewhere.
 */
using C1.Win.C1FlexGrid;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Utils;
using CYBELIO.Utils;
using CYBELIO.Trends.Data.BLL;

namespace TrendsRequisitions.Forms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Rebuilds GridTemp from scratch out of RequisitionMemory. The grid has twelve columns:
        /// columns 0–3 are shown, and columns 8–11 hold hidden values (inventory type, account key,
        /// budget id and the entry's 1-based position). Each change made to the memory list in this
        /// file is followed by a call here, so the grid is rebuilt to match.
        /// </summary>
        private void AddMemoryToTempGrid()
        {
            // rowNumber is recomputed for each item. lineNumber is the 1-based position written to
            // the TempId column, which MemoryUpdateItem later compares with its own count over the
            // list.
            var rowNumber = 0;
            var lineNumber = 1;

            // Disable row/col change event handler
            GridTemp.RowColChange -= GridTemp_RowColChange;

            // Detaching the handler above keeps the row additions and the final Row = -1 from
            // raising RowColChange during the rebuild. Setting Rows.Count to 2 cuts the grid back
            // to the header row plus one spare row, dropping the rows of the previous build.
            GridTemp.Cols.Count = 12;
            // With no fixed columns, column 0 is the Qty data column rather than a row-header
            // column.
            GridTemp.Cols.Fixed = 0;
            GridTemp.Rows.Count = 2;

            // Make all columns invisible
            for (var counter = 0; counter < GridTemp.Cols.Count; counter++)
            {
                // Columns 4–7 are never given a header or data here, so they stay hidden after
                // this loop.
                SetColumnVisibility(GridTemp.Cols[counter], false);
            }

            // Make relevant columns visible
            SetColumnVisibility(GridTemp.Cols[0], true);
            SetColumnVisibility(GridTemp.Cols[1], true);
            SetColumnVisibility(GridTemp.Cols[2], true);
            SetColumnVisibility(GridTemp.Cols[3], true);

            // Column widths
            GridTemp.Cols[0].Width = (int)(GridTemp.Width * .0747);
            // Widths are fractions of the grid's current width. With a grid 1000 pixels wide,
            // columns 0–2 become 74, 149 and 186 pixels after the int cast; column 3 keeps its
            // existing width.
            GridTemp.Cols[1].Width = (int)(GridTemp.Width * .1494);
            GridTemp.Cols[2].Width = (int)(GridTemp.Width * .1868);

            // Column headers
            GridTemp.SetData(0, 0, "Qty", false);
            GridTemp.SetData(0, 1, "Cost", false);
            GridTemp.SetData(0, 2, "Total Amount", false);
            GridTemp.SetData(0, 3, "Remarks", false);
            GridTemp.SetData(0, 8, "InventorySw", false);
            GridTemp.SetData(0, 9, "Account", false);
            GridTemp.SetData(0, 10, "BudgKey", false);
            GridTemp.SetData(0, 11, "TempId", false);

            // Column alignment
            SetColumnAlignment(GridTemp.Cols[0], TextAlignEnum.CenterCenter);
            SetColumnAlignment(GridTemp.Cols[1], TextAlignEnum.RightCenter);
            SetColumnAlignment(GridTemp.Cols[2], TextAlignEnum.RightCenter);
            SetColumnAlignment(GridTemp.Cols[3], TextAlignEnum.LeftCenter);

            // Set format for column 1
            GridTemp.Cols[1].Format = "###0.00";

            // Set format for column 2
            GridTemp.Cols[2].Format = "c";

            // Set grid visibility
            SetGridVisibility(GridDetail, false);
            // GridDetail is hidden and GridTemp is shown in its place, so the in-memory lines
            // replace the detail view on every rebuild.
            SetGridVisibility(GridTemp, true);

            foreach (var requisition in RequisitionMemory)
            {
                GridTemp.Rows.Add();
                // Rows.Add appends a row at the end, and Count - 2 is the row just before that new
                // last row. The first entry goes to row 1 (count 3), the second to row 2 (count
                // 4), so grid row n holds entry n and the last row stays empty.
                rowNumber = GridTemp.Rows.Count - 2;

                GridTemp.SetData(rowNumber, 0, requisition.RQDT_qty);
                GridTemp.SetData(rowNumber, 1, requisition.RQDT_unitp);
                GridTemp.SetData(rowNumber, 2, requisition.RQDT_totalp);
                GridTemp.SetData(rowNumber, 3, requisition.RQDT_descr);
                GridTemp.SetData(rowNumber, 8, requisition.RQDT_inv_type);
                GridTemp.SetData(rowNumber, 9, requisition.RQDT_acct_key);

                // Lookup budget id
                using (var accountsBLL = new AccountsBLL(Logger, DataAccess))
                {
                    // A new AccountsBLL is opened and disposed for each entry to look up the
                    // budget id for that entry's account key.
                    GridTemp.SetData(rowNumber, 10, accountsBLL.GetBudgetId(requisition.RQDT_acct_key));
                }

                // TempId holds the entry's 1-based position, which is the same number as its grid
                // row.
                GridTemp.SetData(rowNumber, 11, lineNumber);

                lineNumber++;
            }

            // Clearing the selection while the handler is still detached leaves no row selected
            // after a rebuild. The callers in this file set GridTemp.Row themselves afterwards.
            GridTemp.Row = -1;

            // Re-enable row/col change event handler
            GridTemp.RowColChange += GridTemp_RowColChange;

            // Calculate Total
            GridTemp.Footers.Descriptions[0].Caption = "Total:";
            // The footer shows the sum of column 2, the Total Amount, after the "Total:" caption.
            GridTemp.Footers.Descriptions[0].Aggregates.Add(new AggregateDefinition() { Column = 2, Aggregate = AggregateEnum.Sum });

            // Set grid drawmode to OwnerDraw
            GridTemp.DrawMode = DrawModeEnum.OwnerDraw;
        }
        /// <summary>
        /// Sets a column's visibility on the form's thread. When called from another thread, Invoke
        /// runs the assignment there and waits for it.
        /// </summary>
        private void SetColumnVisibility(Column column, bool isVisible)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() => column.Visible = isVisible));
            }
            else
            {
                column.Visible = isVisible;
            }
        }
        /// <summary>
        /// Uses the same Invoke pattern as SetColumnVisibility, here to set a column's text
        /// alignment.
        /// </summary>
        private void SetColumnAlignment(Column column, TextAlignEnum alignment)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() => column.TextAlign = alignment));
            }
            else
            {
                column.TextAlign = alignment;
            }
        }
        /// <summary>
        /// Uses the same Invoke pattern to show or hide a whole control, such as GridDetail or
        /// GridTemp.
        /// </summary>
        private void SetGridVisibility(Control grid, bool isVisible)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() => grid.Visible = isVisible));
            }
            else
            {
                grid.Visible = isVisible;
            }
        }

        /// <summary>
        /// Resets negative shipping ids to 0, first in Req_Info and then in PURC_Info. The second
        /// update starts only after the first has completed.
        /// </summary>
        private async Task FixShippingIdAsync()
        {
            string selQuery = "UPDATE Req_Info SET SHTO_id_num = 0 WHERE SHTO_id_num < 0";
            await DataAccess.ExecuteCommandAsync(selQuery);

            selQuery = "UPDATE PURC_Info SET SHTO_id_num = 0 WHERE SHTO_id_num < 0";
            await DataAccess.ExecuteCommandAsync(selQuery);
        }
        /// <summary>
        /// Removes the memory entry at a 1-based position (the same number as its grid row),
        /// rebuilds the grid and reselects a row. An index below 1 or past the end removes nothing
        /// and skips the rebuild, but the method still returns true.
        /// </summary>
        private bool MemoryDeleteItem(int index)
        {
            // Locate row in memory
            var itemCounter = 0;
            foreach (var requisition in RequisitionMemory)
            {
                itemCounter++;

                // The counter is incremented before the test, so index 1 matches the first entry.
                if (itemCounter == index)
                {
                    RequisitionMemory.Remove(requisition);
                    AddMemoryToTempGrid();
                    // Leaving the loop right after Remove stops the enumeration from continuing
                    // over the changed collection.
                    break;
                }
            }

            // After the rebuild, Rows.Count - 2 is the last data row. Deleting entry 3 of 3 leaves
            // 2 entries and 4 grid rows; index 3 is not below 2, so row 2 is selected. Deleting
            // entry 1 of 3 selects row 1, which now holds the former second entry.
            GridTemp.Row = index < GridTemp.Rows.Count - 2 ? index : GridTemp.Rows.Count - 2;

            return true;
        }
        /// <summary>
        /// Overwrites the detail fields of the memory entry behind the selected grid row with the
        /// current control values, then rebuilds the grid and reselects that row. Returns false,
        /// with Save re-enabled, when OnValidate fails.
        /// </summary>
        private bool MemoryUpdateItem()
        {
            var itemCounter = 0;
            var rowNumber = GridTemp.Row;
            // Column 11 holds the entry's 1-based position written by AddMemoryToTempGrid, and
            // that number is used to find the entry below.
            var recNumber = Convert.ToInt32(GridTemp[rowNumber, 11]);

            if (!OnValidate())
            {
                SetButtonEnabledState(BtnSave, true);
                return false;
            }

            CheckInventoryAsync((decimal)txtAmount.Value, accountControl2.Dimension5);

            foreach (var item in RequisitionMemory)
            {
                itemCounter++;
                // Positions are counted from 1 in list order, which matches how lineNumber was
                // assigned during the rebuild.
                if (itemCounter == recNumber)
                {
                    // Only detail fields are changed. Header fields and BUDG_autoinc_key keep the
                    // values stored when the entry was added.
                    item.RQDT_sequence = 0;
                    item.RQDT_status = "O";

                    // If the quantity is not an integer, int.Parse throws and the exception leaves
                    // this method.
                    item.RQDT_qty = GetControlValue(() => int.Parse(txtQuantity.Text));

                    item.RQDT_unitp = (decimal)txtUnitP.Value;
                    item.RQDT_totalp = (decimal)txtAmount.Value;
                    item.RQDT_acct_key = AccountId;

                    item.RQDT_descr = GetControlValue(() => txtRemarks.Text.Trim());

                    item.RQDT_exp_amount = (decimal)this.txtMonthly.Value;
                    item.RQDT_inv_type = InventoryYN;
                    // The rebuild resets GridTemp.Row to -1, and the assignment after the loop
                    // sets the selection again.
                    AddMemoryToTempGrid();
                    break;
                }
            }

            // Grid row n holds entry n, so recNumber is also the row to reselect; for example,
            // entry 2 in a grid of 4 rows reselects row 2. When Rows.Count is not above recNumber,
            // -1 leaves no row selected.
            GridTemp.Row = GridTemp.Rows.Count > recNumber ? recNumber : -1;
            return true;
        }
        /// <summary>
        /// Reads a value from a control on the form's thread. Invoke runs getValue there and
        /// returns its result as object, which is cast back to T.
        /// </summary>
        private T GetControlValue<T>(Control control, Func<Control, T> getValue)
        {
            if (InvokeRequired)
            {
                return (T)Invoke(new Func<T>(() => getValue(control)));
            }
            else
            {
                return getValue(control);
            }
        }
        /// <summary>
        /// Enables or disables a button on the form's thread. The failure paths use it to give
        /// BtnSave back to the user.
        /// </summary>
        private void SetButtonEnabledState(Button button, bool isEnabled)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() => button.Enabled = isEnabled));
            }
            else
            {
                button.Enabled = isEnabled;
            }
        }
        /// <summary>
        /// Deletes the whole requisition by passing a list built from RequisitionProp to
        /// RequisitionsBLL, and returns the BLL's integer result unchanged.
        /// </summary>
        private int OnDelete()
        {
            int retMessage;
            using (var requisitionsBLL = new RequisitionsBLL(Logger, DataAccess))
            {
                retMessage = requisitionsBLL.DeleteRequisition(RequisitionProp.ToList());
            }
            return retMessage;
        }
        /// <summary>
        /// Deletes one line, identified by DocumentState's Id and DetailId, and returns the BLL's
        /// result.
        /// </summary>
        private int OnDeleteItem()
        {
            int retMessage;
            using (var requisitionsBLL = new RequisitionsBLL(Logger, DataAccess))
            {
                retMessage = requisitionsBLL.DeleteRequisitionItem(MainForm.DocumentState.Id, MainForm.DocumentState.DetailId);
            }

            return retMessage;
        }
        /// <summary>
        /// Adds one line to a requisition that is already in the database. Header fields come from
        /// DocumentState and the form, and the detail fields come from the line controls. Returns 0
        /// when validation or the budget check fails or an exception is raised while building or
        /// saving; otherwise it returns the BLL's result.
        /// </summary>
        private int OnSaveAddLine()
        {
            if (!OnValidate())
            {
                SetButtonEnabledState(BtnSave, true);
                return 0;
            }

            if (!OnVerifyBudget())
            {
                SetButtonEnabledState(BtnSave, true);
                return 0;
            }

            // Any consolidation required
            FixPricedAmount();

            // The inventory check and the quote prompt both use the total amount. They run after
            // the budget check and before the model is built.
            CheckInventory((decimal)txtAmount.Value, accountControl2.Dimension5);

            PromptForQuotes((decimal)txtAmount.Value);

            int retMessage;
            RequisitionModel newRequisition;
            List<ApproverQueueModel> approvers;
            try
            {
                // Id ties the new line to the open requisition. dtpIssuedNew.Value is turned into
                // text and parsed back into a DateTime using the current culture.
                newRequisition = new RequisitionModel
                {
                    // Header info
                    Id = MainForm.DocumentState.Id,
                    SYSI_id_num = SystemId,
                    APRQ_fisyr = MainForm.DocumentState.FiscalYear,
                    APRQ_fund = MainForm.DocumentState.Fund,
                    APRQ_reqnum = MainForm.DocumentState.Number,
                    APRQ_status = DocumentStatus,
                    POTY_id_num = PurchaseOrderType,
                    VEND_id_num = VendorId,
                    SHTO_id_num = ShippingId,
                    BTO_id_num = BillingId,

                    APRQ_gendesc = GetControlValue(() => txtDescription.Text.Trim()),

                    APRQ_remarks = GetControlValue(() => txtComments.Text),
                    APRQ_attn = GetControlValue(() => txtAttention.Text),
                    APRQ_ven_attn = GetControlValue(() => txtVendAttention.Text),
                    APRQ_date = DateTime.Parse(dtpIssuedNew.Value.ToString()),
                    APRQ_encnum = string.Empty,
                    APRQ_orig_user = MainForm.DocumentState.OwnerId,
                    APRQ_last_user = $"{PassId}",

                    // Detail Info
                    RQDT_sequence = 0,
                    RQDT_status = "O",

                    RQDT_qty = GetControlValue(() => int.Parse(txtQuantity.Text)),

                    RQDT_unitp = (decimal)txtUnitP.Value,
                    RQDT_totalp = (decimal)txtAmount.Value,
                    RQDT_acct_key = AccountId,

                    RQDT_descr = GetControlValue(() => txtRemarks.Text.Trim()),

                    RQDT_exp_amount = (decimal)this.txtMonthly.Value,
                    RQDT_inv_type = InventoryYN
                };

                // SetFilteredReviewers runs before BuildListOfApprovers, and the resulting
                // approver list is passed to the BLL together with the model.
                SetFilteredReviewers();
                approvers = BuildListOfApprovers();

                using (var requisitionsBLL = new RequisitionsBLL(Logger, DataAccess))
                {
                    retMessage = requisitionsBLL.AddRequisitionItem(newRequisition, approvers);
                }
            }
            catch (Exception e)
            {
                // Any exception is shown to the user and turned into a result of 0, the same value
                // the failed checks return.
                MessageBox.Show(e.Message);
                retMessage = 0;
            }

            return retMessage;
        }
        /// <summary>
        /// Saves changes to an existing line. The vendor prompt runs first, then validation and the
        /// edit budget check. The model carries DetailId as RQDT_autoinc_key to name the line being
        /// updated. Returns 0 on any failed check or caught exception.
        /// </summary>
        private int OnSaveEdit()
        {
            // Any vendor prompts
            OnVendorPrompt(VendorId);

            if (!OnValidate())
            {
                SetButtonEnabledState(BtnSave, true);
                return 0;
            }

            if (!OnVerifyEditBudget())
            {
                SetButtonEnabledState(BtnSave, true);
                return 0;
            }

            // Read quantity. The amounts are read only here, after OnValidate has refused any
            // that do not parse.
            var txtVal1 = GetControlValue(() => int.Parse(txtQuantity.Text));

            // Read unit price
            var txtVal2 = GetControlValue(() => decimal.Parse(txtUnitP.Text, System.Globalization.NumberStyles.Currency));

            // Read total amount
            var txtVal3 = GetControlValue(() => decimal.Parse(txtAmount.Text, System.Globalization.NumberStyles.Currency));

            // Any consolidation required
            FixPricedAmount();

            // The quantity, unit price and total read above come from the control text. The prices
            // are parsed with NumberStyles.Currency, which accepts a currency symbol and group
            // separators; for example, "$1,234.50" gives 1234.50 where the culture uses "$".
            int retMessage;
            RequisitionModel newRequisition;
            List<ApproverQueueModel> approvers;
            try
            {
                // Unlike OnSaveAddLine, the detail amounts here come from the parsed text rather
                // than from the controls' Value properties.
                newRequisition = new RequisitionModel
                {
                    // Header info
                    Id = MainForm.DocumentState.Id,
                    SYSI_id_num = SystemId,
                    APRQ_fisyr = MainForm.DocumentState.FiscalYear,
                    APRQ_fund = MainForm.DocumentState.Fund,
                    APRQ_reqnum = MainForm.DocumentState.Number,
                    APRQ_status = DocumentStatus,
                    POTY_id_num = PurchaseOrderType,
                    VEND_id_num = VendorId,
                    SHTO_id_num = ShippingId,
                    BTO_id_num = BillingId,

                    APRQ_gendesc = GetControlValue(() => txtDescription.Text.Trim()),


                    APRQ_remarks = GetControlValue(() => txtComments.Text),
                    APRQ_attn = GetControlValue(() => txtAttention.Text),
                    APRQ_ven_attn = GetControlValue(() => txtVendAttention.Text),
                    APRQ_date = DateTime.Parse(dtpIssuedNew.Value.ToString()),
                    APRQ_encnum = string.Empty,
                    APRQ_orig_user = MainForm.DocumentState.OwnerId,
                    APRQ_last_user = $"{PassId}",

                    // Detail Info
                    RQDT_autoinc_key = MainForm.DocumentState.DetailId,
                    RQDT_sequence = 0,
                    RQDT_status = "O",
                    RQDT_qty = txtVal1,
                    RQDT_unitp = txtVal2,
                    RQDT_totalp = txtVal3,
                    RQDT_acct_key = AccountId,

                    RQDT_descr = GetControlValue(() => txtRemarks.Text.Trim()),

                    RQDT_exp_amount = (decimal)this.txtMonthly.Value,
                    RQDT_inv_type = InventoryYN
                };

                SetFilteredReviewers();
                approvers = BuildListOfApprovers();

                using (var requisitionsBLL = new RequisitionsBLL(Logger, DataAccess))
                {
                    // DocumentState's AccountId and TotalPrice are passed alongside the model's
                    // own RQDT_acct_key and RQDT_totalp.
                    retMessage = requisitionsBLL.UpdateRequisition(newRequisition, approvers,
                        MainForm.DocumentState.AccountId, MainForm.DocumentState.TotalPrice, true);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                retMessage = 0;
            }

            return retMessage;
        }
        /// <summary>
        /// Validates a new line and appends it to RequisitionMemory without touching the database.
        /// The first try block runs the checks; a failed check re-enables BtnSave and returns
        /// false, while a caught exception disables BtnSave instead. The second try block builds
        /// and stores the model.
        /// </summary>
        private bool OnSaveInMemory()
        {
            // In Memory doesn't add to database, fill array

            // Any vendor prompts
            try
            {
                OnVendorPrompt(VendorId);

                // Validate input
                if (!OnValidate())
                {
                    // The extra warning boxes for failed validation and budget checks appear only
                    // when SystemId is "663". Other systems just get the Save button back.
                    if (SystemId == @"663")
                    {
                        MessageBox.Show(@"Input Validation Failed!", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    SetButtonEnabledState(BtnSave, true);
                    return false;
                }

                // Ensure sufficient funds
                if (!OnVerifyBudget())
                {
                    if (SystemId == @"663")
                    {
                        MessageBox.Show(@"Budget Validation Failed!", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    SetButtonEnabledState(BtnSave, true);
                    // After a failed budget check, focus moves to the amount box.
                    txtAmount.InvokeIfRequired(() => txtAmount.Focus());
                    return false;
                }

                // Document number could have changed
                using (var requisitionsBLL = new RequisitionsBLL(Logger, DataAccess))
                {
                    // Checks whether the number in txtNumber is already used for this fiscal year
                    // and fund. Task.Run starts the async query on a pool thread and .Result
                    // blocks until it finishes, so the wait does not depend on the calling
                    // thread's synchronization context.
                    var requisition = Task.Run(() => requisitionsBLL.GetRequisitionAsync(FiscalYear, Fund, txtNumber.Text)).Result.Any();

                    // Check/Fix that requisition number hasn't changed
                    if (requisition)
                    {
                        var result =  DialogResult.No;

                        // Check/Fix that requisition number hasn't changed
                        txtNumber.InvokeIfRequired(() =>
                        {
                            // The prompt is shown through InvokeIfRequired so it runs on the
                            // control's thread. The closure writes the user's choice back into
                            // result.
                            result = MessageBox.Show("Requisition [" + txtNumber.Text + "] Is Currently Assigned In the System.\n\n" +
                                                     "Would You Like To Use The Next Available Number?", MsgBoxTitle, MessageBoxButtons.YesNoCancel);
                        });

                        // Only Yes continues. No, Cancel or closing the box re-enables Save,
                        // focuses the number box and returns false.
                        switch (result)
                        {
                            case DialogResult.Yes:
                                // The highest number in use is parsed and incremented; for
                                // example, "1042" becomes 1043 in txtNumber. A non-numeric maximum
                                // makes int.Parse throw, and the catch below handles it.
                                var maxRequisitionId = Task.Run(() => requisitionsBLL.GetMaxRequisitionNumberAsync(FiscalYear, Fund)).Result;
                                var requisitionNumber = int.Parse(maxRequisitionId) + 1;

                                txtNumber.InvokeIfRequired(() =>
                                {
                                    txtNumber.Text = requisitionNumber.ToString();
                                });
                                break;
                            default:
                                SetButtonEnabledState(BtnSave, true);
                                txtNumber.InvokeIfRequired(() => txtNumber.Focus());
                                return false;
                        }
                    }
                }


                // The inventory check and quote prompt run only after the number is settled, and
                // they are still inside the first try block.
                CheckInventory((decimal)txtAmount.Value, accountControl2.Dimension5);

                PromptForQuotes((decimal)txtAmount.Value);
            }
            catch (Exception e)
            {
                // Errors during the checks are logged and shown, and Save is disabled rather than
                // re-enabled.
                Logger.Here().Error(e, "Error occurred while saving in memory.");
                MessageBox.Show(e.Message);
                SetButtonEnabledState(BtnSave, false);
                return false;
            }

            try
            {
                // Header fields come from the form's own properties and controls, not from
                // DocumentState. APRQ_orig_user is PassId and APRQ_last_user is the fixed text
                // ".Net". BUDG_autoinc_key stores the current BudgetId with the entry.
                var requisition = new RequisitionModel
                {
                    // Header info
                    SYSI_id_num = SystemId,
                    APRQ_fisyr = FiscalYear,
                    APRQ_fund = Fund,
                    APRQ_reqnum = GetControlValue(() => txtNumber.Text),
                    APRQ_status = DocumentStatus,
                    POTY_id_num = PurchaseOrderType,
                    VEND_id_num = VendorId,
                    SHTO_id_num = ShippingId,
                    BTO_id_num = BillingId,

                    APRQ_gendesc = GetControlValue(() => txtDescription.Text.Trim()),
                    APRQ_remarks = GetControlValue(() => txtComments.Text),
                    APRQ_attn = GetControlValue(() => txtAttention.Text),
                    APRQ_ven_attn = GetControlValue(() => txtVendAttention.Text),
                    APRQ_date = DateTime.Parse(dtpIssuedNew.Value.ToString()),
                    APRQ_encnum = "",
                    APRQ_orig_user = PassId,
                    APRQ_last_user = ".Net",

                    // Detail Info
                    RQDT_sequence = 0,
                    RQDT_status = "O",

                    RQDT_qty = GetControlValue(() => int.Parse(txtQuantity.Text)),

                    RQDT_unitp = GetControlValue(() => (decimal)txtUnitP.Value),
                    RQDT_totalp = GetControlValue(() => (decimal)txtAmount.Value),
                    RQDT_acct_key = AccountId,

                    RQDT_descr = GetControlValue(() => txtRemarks.Text.Trim()),

                    RQDT_exp_amount = (decimal)this.txtMonthly.Value,
                    RQDT_inv_type = InventoryYN,
                    BUDG_autoinc_key = BudgetId
                };

                // Add new requisition to memory
                RequisitionMemory.Add(requisition);

                // Update grid with requisition added to memory
                AddMemoryToTempGrid();

                // After the rebuild, Rows.Count - 2 is the last data row, which holds the entry
                // just added. For example, three entries give five rows, so row 3 is selected.
                if (GridTemp.Rows.Count > 2)
                {
                    GridTemp.Row = GridTemp.Rows.Count - 2;
                }

                // Success
                return true;
            }
            catch (Exception e)
            {
                Logger.Here().Error(e, "Error occurred while saving requisition model.");
                MessageBox.Show(e.Message);
                SetButtonEnabledState(BtnSave, false);
                return false;
            }
        }
        /// <summary>
        /// This form of GetControlValue takes no control argument: the lambda captures the controls
        /// it reads, and Invoke runs it on the form's thread when needed.
        /// </summary>
        private T GetControlValue<T>(Func<T> getValue)
        {
            if (InvokeRequired)
            {
                return (T)Invoke(getValue);
            }
            else
            {
                return getValue();
            }
        }
        /// <summary>
        /// Starts a pool thread whose only work is to pass the Enabled change back through
        /// InvokeIfRequired. The returned task ends once InvokeIfRequired returns.
        /// </summary>
        private Task EnableSaveButtonAsync(bool enable)
        {
            return Task.Run(() =>
            {
                BtnSave.InvokeIfRequired(() => BtnSave.Enabled = enable);
            });
        }
        /// <summary>
        /// Shows a message box from a pool thread with no owner window. The returned task completes
        /// when the user closes the box.
        /// </summary>
        private Task ShowMessageAsync(string message, MessageBoxIcon icon)
        {
            return Task.Run(() => MessageBox.Show(message, MsgBoxTitle, MessageBoxButtons.OK, icon));
        }
        /// <summary>
        /// Builds and stores a memory entry the same way as the second half of OnSaveInMemory, but
        /// with no validation, budget or number checks. Controls are read through the
        /// GetControlValue overload that takes a Control.
        /// </summary>
        private bool SaveRequisitionInMemory()
        {
            try
            {
                var requisition = new RequisitionModel
                {
                    // Header info
                    SYSI_id_num = SystemId,
                    APRQ_fisyr = FiscalYear,
                    APRQ_fund = Fund,
                    APRQ_reqnum = GetControlValue(txtNumber, (txt) => txt.Text),
                    APRQ_status = DocumentStatus,
                    POTY_id_num = PurchaseOrderType,
                    VEND_id_num = VendorId,
                    SHTO_id_num = ShippingId,
                    BTO_id_num = BillingId,
                    APRQ_gendesc = GetControlValue(txtDescription, (txt) => txt.Text.Trim()),
                    APRQ_remarks = GetControlValue(txtComments, (txt) => txt.Text),
                    APRQ_attn = GetControlValue(txtAttention, (txt) => txt.Text),
                    APRQ_ven_attn = GetControlValue(txtVendAttention, (txt) => txt.Text),
                    APRQ_date = DateTime.Parse(dtpIssuedNew.Value.ToString()),
                    APRQ_encnum = "",
                    APRQ_orig_user = PassId,
                    APRQ_last_user = ".Net",

                    // Detail Info
                    RQDT_sequence = 0,
                    RQDT_status = "O",

                    RQDT_qty = GetControlValue(txtQuantity, (txt) => int.Parse(txt.Text)),

                    RQDT_unitp = (decimal)txtUnitP.Value,
                    RQDT_totalp = (decimal)txtAmount.Value,
                    RQDT_acct_key = AccountId,

                    RQDT_descr = GetControlValue(txtRemarks, (txt) => txt.Text.Trim()),
                    RQDT_exp_amount = (decimal)this.txtMonthly.Value,
                    RQDT_inv_type = InventoryYN,
                    BUDG_autoinc_key = BudgetId
                };

                // Add new requisition to memory
                RequisitionMemory.Add(requisition);

                // Update grid with requisition added to memory
                AddMemoryToTempGrid();

                // Selects the row of the entry just added, or clears the selection if the grid has
                // no data rows.
                GridTemp.Row = GridTemp.Rows.Count > 2 ? GridTemp.Rows.Count - 2 : -1;

                // Success
                return true;
            }
            catch (Exception e)
            {
                // Only the exception message is logged here, and on failure EnableSaveButton is
                // called instead of SetButtonEnabledState.
                Logger.Here().Error(e.Message);
                MessageBox.Show(e.Message);
                EnableSaveButton();
                return false;
            }
        }
    }
}
