/*
 * Saves a new requisition from the line items held in RequisitionMemory, and holds the checks and
 * form-filling helpers around that save. OnSaveNew runs OnVerifyBudget, settles a clash over the
 * requisition number, and builds the approver list once. It then writes the first line as a new
 * header through AddRequisition, and every later line under the returned id through
 * AddRequisitionItem. OnValidate, OnVerifyDate and FocusControlById check the entry fields and
 * move focus to the field at fault, while reads and writes of controls from other threads go
 * through ExecuteOnUIThread or InvokeIfRequired. The remaining helpers load funds, billing
 * addresses, comments and balances into the form, and reset the reviewer grid and the workflow
 * panel.
 */
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.DAL;
using CYBELIO.Trends.Data.Enums;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Utils;
using CYBELIO.Utils;
using C1.Win.C1FlexGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TrendsRequisitions.Forms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Returns the header id of the saved requisition, or 0 when the save is stopped by the
        /// budget check, the user or an exception. An empty RequisitionMemory also returns 0,
        /// because setId is never assigned. Every early exit re-enables the save button; a
        /// successful save leaves it as it is.
        /// </summary>
        private int OnSaveNew()
        {
            // The budget check runs before anything touches the database, so a refused budget
            // writes nothing.
            if (!OnVerifyBudget())
            {
                EnableSaveButton();
                return 0;
            }
            using (RequisitionsBLL bll = new RequisitionsBLL(Logger, DataAccess))
            {
                // Any row already stored for this fiscal year, fund and number counts as a clash.
                if (ExecuteOnUIThread(() => bll.GetRequisition(FiscalYear, Fund, txtNumber.Text)).Any())
                {
                    // Only Yes goes on to renumber and save. No and Cancel both fall to the else
                    // branch and return 0 with focus on the number box.
                    if (ExecuteOnUIThread(() => MessageBox.Show("Requisition [" + txtNumber.Text + "] Is Currently Assigned In the System.\n\nWould You Like To Use The Next Available Number?", MsgBoxTitle, MessageBoxButtons.YesNoCancel)) == DialogResult.Yes)
                    {
                        // This takes the current highest number and adds one, keeping its width.
                        // If the highest is "0457", the new number is "0458". A highest number
                        // that is not numeric stops the save so another number can be typed.
                        string maxnumber = bll.GetMaxRequisitionNumber(FiscalYear, Fund);
                        if (!int.TryParse(maxnumber, out int newnumber))
                        {
                            ExecuteOnUIThread(() => MessageBox.Show("The Next Available Number Could Not Be Determined.", MsgBoxTitle));
                            EnableSaveButton();
                            txtNumber.Focus();
                            return 0;
                        }
                        newnumber++;

                        // The new number is written back to txtNumber, which each saved line later
                        // reads as APRQ_reqnum.
                        ExecuteOnUIThread(() => txtNumber.Text = newnumber.ToString().PadLeft(maxnumber.Length, '0'));
                    }
                    else
                    {
                        EnableSaveButton();
                        txtNumber.Focus();
                        return 0;
                    }
                }
            }
            // setId is 0 until the first line creates the header. After that it is both the id
            // copied into every later line and the marker the catch block uses to decide whether
            // to delete.
            int setId = 0;
            int totalRecordsSaved = 0;
            try
            {
                // Reviewer filtering runs before BuildListOfApprovers, and the resulting list is
                // passed unchanged with every line.
                SetFilteredReviewers();
                List<ApproverQueueModel> approvers = BuildListOfApprovers();

                foreach (RequisitionModel memoryModel in RequisitionMemory)
                {
                    totalRecordsSaved++;
                    // Header fields come from the form and the properties; only the RQDT_ detail
                    // fields come from the memory row. RQDT_sequence and RQDT_status are the same
                    // constant values for every line.
                    RequisitionModel model = new RequisitionModel()
                    {
                        Id = setId,
                        SYSI_id_num = SystemId,
                        APRQ_fisyr = FiscalYear,
                        APRQ_fund = Fund,
                        APRQ_reqnum = ExecuteOnUIThread(() => txtNumber.Text),
                        APRQ_status = DocumentStatus,
                        POTY_id_num = PurchaseOrderType,
                        VEND_id_num = VendorId,
                        SHTO_id_num = ShippingId,
                        BTO_id_num = BillingId,

                        /* General Ledger */
                        APRQ_gendesc = ExecuteOnUIThread(() => txtDescription.Text.Trim()),
                        APRQ_remarks = ExecuteOnUIThread(() => txtComments.Text),
                        APRQ_attn = ExecuteOnUIThread(() => txtAttention.Text),
                        APRQ_ven_attn = ExecuteOnUIThread(() => txtVendAttention.Text),
                        APRQ_date = DateTime.Parse(dtpIssuedNew.Value.ToString()),

                        APRQ_orig_user = PassId,
                        APRQ_last_user = PassId.ToString(),

                        /* Requisition Detail */
                        RQDT_sequence = 0,
                        RQDT_status = "O",
                        RQDT_qty = memoryModel.RQDT_qty,
                        RQDT_unitp = memoryModel.RQDT_unitp,
                        RQDT_totalp = memoryModel.RQDT_totalp,
                        RQDT_acct_key = memoryModel.RQDT_acct_key,
                        RQDT_descr = memoryModel.RQDT_descr.Trim(),
                        RQDT_exp_amount = memoryModel.RQDT_exp_amount,
                        RQDT_inv_type = memoryModel.RQDT_inv_type,
                    };
                    // The first line creates the header, and its returned id is what later lines
                    // are attached to.
                    if (totalRecordsSaved == 1)
                    {
                        using (RequisitionsBLL bll = new RequisitionsBLL(Logger, DataAccess))
                        {
                            setId = bll.AddRequisition(model, approvers);
                        }
                    }
                    else
                    {
                        // The id guard turns a header id below 1 into an exception, which goes to
                        // the catch block and deletes whatever was saved under setId.
                        if (model.Id < 1)
                        {
                            throw new ArgumentException("Invalid id to the requisition.");
                        }
                        using (RequisitionsBLL bll = new RequisitionsBLL(Logger, DataAccess))
                        {
                            bll.AddRequisitionItem(model, approvers);
                        }
                    }
                }
                // If a later line fails, the exception is caught, the header and the lines already
                // saved are deleted, and 0 is returned, so a retry does not add a second requisition.
                return setId;
            }
            catch (Exception exception)
            {
                // Nothing is deleted when the failure came before or during the first
                // AddRequisition, since setId is still 0.
                if (setId > 0)
                {
                    using (RequisitionsBLL bll = new RequisitionsBLL(Logger, DataAccess))
                    {
                        bll.DeleteRequisition(setId);
                    }
                }
                MessageBox.Show(exception.Message);
                EnableSaveButton();
                return 0;
            }
        }

        /// <summary>
        /// When called from a thread other than the form's, the delegate is run through Invoke,
        /// which waits for it to finish and returns its result as object, so it is cast back to T.
        /// On the form's own thread the delegate is simply called.
        /// </summary>
        private T ExecuteOnUIThread<T>(Func<T> function)
        {
            if (this.InvokeRequired)
            {
                return (T)Invoke(function);
            }
            return function();
        }
        private void EnableSaveButton()
        {
            ExecuteOnUIThread(() => BtnSave.Enabled = true);
        }
        /// <summary>
        /// Every check runs, and each failing one overwrites returnMessage and focusId, so the
        /// message shown comes from the last failing check in code order. For example, a missing
        /// vendor together with a fund of length 3 shows only the fund message and focuses cboFund.
        /// A failed date check overrides all the others.
        /// </summary>
        private bool OnValidate()
        {
            int focusId = 0;
            string returnMessage = "";
            if (AccountId < 1)
            {
                returnMessage = "Account Id Invalid Or Missing!";
                // focusId values are the case numbers of FocusControlById.
                focusId = 11;
            }

            if (!accountControl2.Validate())
            {
                returnMessage = "Account code is not valid!";
                focusId = 11;
            }
            if (ExecuteOnUIThread(() => txtRemarks.Text.Length) < 1)
            {
                returnMessage = "Remarks Invalid Or Missing!";
                focusId = 10;
            }
            if (ExecuteOnUIThread(() => txtNumber.Text.Length) < 1)
            {
                returnMessage = "Requisition Number Invalid Or Missing!";
                focusId = 3;
            }
            if (ExecuteOnUIThread(() => txtDescription.Text.Length) < 1)
            {
                returnMessage = "General Description Invalid Or Missing!";
                focusId = 5;
            }
            if (VendorId < 1)
            {
                returnMessage = "Vendor Invalid Or Missing!";
                focusId = 4;
            }
            // A fiscal year below 2000 is treated as unset.
            if (FiscalYear < 2000)
            {
                returnMessage = "Fiscal Year Invalid Or Missing!";
                focusId = 1;
            }
            // The fund code must be exactly two characters long.
            if (Fund.Length != 2)
            {
                returnMessage = "Fund Invalid Or Missing!";
                focusId = 2;
            }
            try
            {
                // A parse failure on the unit price or quantity text jumps to the catch block and
                // gives the generic amount message.
                decimal amountDecimal = (decimal)txtAmount.Value;
                decimal unitPrice = ExecuteOnUIThread(() => decimal.Parse(txtUnitP.Text, System.Globalization.NumberStyles.Currency));
                int quantity = ExecuteOnUIThread(() => int.Parse(txtQuantity.Text));
                // The length limit counts the whole string form, including the sign and the
                // decimal point. For example, "1234567890.12" is 13 characters and passes, while
                // "12345678901.12" is 14 and fails. focusId 0 matches no case, so focus stays
                // where it is.
                if (amountDecimal.ToString().Length > 13 || unitPrice.ToString().Length > 13)
                {
                    returnMessage = "This amount is too high, please change.";
                    focusId = 0;
                }
                // Quantity and unit price must be both zero or both nonzero. Quantity 0 with a
                // price of 5.00 fails here, and quantity 3 with a price of 0 fails on the next
                // check.
                if (quantity == 0 && unitPrice != decimal.Zero)
                {
                    returnMessage = "Quantity cannot be zero with a unit price.";
                    focusId = 8;
                }
                if (quantity != 0 && unitPrice == decimal.Zero)
                {
                    returnMessage = "Unit price cannot be zero with a quantity.";
                    focusId = 9;
                }
            }
            catch (Exception)
            {
                returnMessage = "This amount is invalid, please change.";
                focusId = 0;
            }

            if (!OnVerifyDate(FiscalYear, DateTime.Parse(dtpIssuedNew.Value.ToString())))
            {
                returnMessage = "Issued Date Not Within Fiscal Year!";
                focusId = 6;
            }
            // A single dialog reports only the surviving message, and focus then moves to the
            // matching control.
            if (returnMessage.Length > 0)
            {
                MessageBox.Show(returnMessage, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FocusControlById(focusId);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Ids 0, 7 and any value not listed leave focus unchanged.
        /// </summary>
        private void FocusControlById(int id)
        {
            switch (id)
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
                    ((Control)vendorControl1).Focus();
                    break;
                case 5:
                    txtDescription.Focus();
                    break;
                case 6:
                    ((Control)dtpIssuedNew).Focus();
                    break;
                case 7:
                    break;
                case 8:
                    ((Control)txtQuantity).Focus();
                    break;
                case 9:
                    ((Control)txtUnitP).Focus();
                    break;
                case 10:
                    txtRemarks.Focus();
                    break;
                case 11:
                    ((Control)accountControl2).Focus();
                    break;
            }
        }
        /// <summary>
        /// Only the first vendor row returned is read. When no row comes back, both flags stay 0
        /// and nothing is shown.
        /// </summary>
        private void OnVendorPrompt(int vendorId)
        {
            int veDoc = 0;
            int vndInact = 0;
            string vndReason = "";

            using (VendorsBLL vbll = new VendorsBLL(Logger, DataAccess))
            {
                foreach (VendorModel vendor in vbll.FillVendorSingle(vendorId))
                {
                    veDoc = vendor.VEND_USE_DOCUMENT;
                    vndInact = vendor.VEND_INACTIVE;
                    vndReason = vendor.VEND_REMARKS;
                    break;
                }
            }

            // The documentation warning takes precedence and returns at once, so a vendor that
            // both needs documentation and is inactive gets only this message.
            if (veDoc > 0)
            {
                MessageBox.Show("This Vendor Requires Documentation And Should Be Verified Before Payment.\r\n\r\nRemarks:\r\n" + vndReason,
                                MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (vndInact > 0 && veDoc == 0)
            {
                MessageBox.Show("This Vendor Marked Inactive And Should Be Verified Before Payment.\r\n\r\nRemarks:\r\n" + vndReason,
                                MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Returns true when the amount fits the budget or when exceeding is allowed. new
        /// decimal(0, 0, 0, false, 1) is zero with one decimal place, so the comparisons test for a
        /// negative result.
        /// </summary>
        private bool OnVerifyBudget()
        {
            // Either permission to exceed the budget, or both shared-budget flags together, skip
            // the check entirely.
            if (AllowExceedBudget || (AllowSharedBudget && AllowSharedExceedBudget))
            {
                return true;
            }
            try
            {
                decimal checkBalance = new decimal(0, 0, 0, false, 1);
                decimal currentAmount = (decimal)txtAmount.Value;
                Int32 checkBudgetId = accountControl2.BudgetId;
                // The balance comes from the budget chosen in accountControl2 for the current
                // fiscal year.
                decimal currBalance = GetBudgetBalance(checkBudgetId);

                // The first test uses the entered amount alone. For example, a balance of 1000
                // with an amount of 1200 gives -200, shows -200.00 and refuses the save.
                checkBalance = currBalance - currentAmount;
                if (!AllowExceedBudget && checkBalance < new decimal(0, 0, 0, false, 1))
                {
                    ShowBudgetExceededMessage(checkBalance);
                    return false;

                }

                if (RequisitionMemory.Count() > 0)
                {
                    decimal totalMemory;

                    foreach (RequisitionModel model in RequisitionMemory)
                    {
                        totalMemory = GetMemorySumForBudgetId(checkBudgetId);

                        // The second test also counts the lines already held in memory for the
                        // same budget. For example, a balance of 1000, an amount of 300 and 800 in
                        // memory give 1000 - 1100 = -100, so the save is refused.
                        checkBalance = currBalance - (totalMemory + currentAmount);
                        if (!AllowExceedBudget && checkBalance < new decimal(0, 0, 0, false, 1))
                        {
                            ShowBudgetExceededMessage(checkBalance);
                            return false;
                        }
                    }
                }
            }

            catch (Exception exception)
            {
                // A failure here is written only to the console, with no dialog, and the save is
                // refused.
                Console.WriteLine(exception.Message);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Looks up the budget by id for the form's fiscal year and returns its BudgetBalance.
        /// </summary>
        private decimal GetBudgetBalance(int budgetId)
        {
            using (var bll = new BudgetBLL(Logger, DataAccess, FiscalYear))
            {
                return bll.FillSingle(budgetId).BudgetBalance;
            }
        }
        /// <summary>
        /// Adds up RQDT_totalp for the memory rows whose BUDG_autoinc_key matches, and gives 0 when
        /// none match.
        /// </summary>
        private decimal GetMemorySumForBudgetId(int budgetId)
        {
            return RequisitionMemory.Where(s => s.BUDG_autoinc_key == budgetId).Sum(s => s.RQDT_totalp);

        }
        private void ShowBudgetExceededMessage(decimal balance)
        {
            // The format puts thousands separators and two decimals on both signs, so -1234.5 is
            // shown as -1,234.50.
            MessageBox.Show(string.Format("The Entered Amount Will Take Your Budget To {0:#,##0.00;-#,##0.00} !\r\n\r\n", balance) + "You Are Not Authorized To Have A Negative Budget.",
                            MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// The budget check used when an existing line is edited. Only the increase over the stored
        /// amount has to fit in the remaining balance.
        /// </summary>
        private bool OnVerifyEditBudget()
        {
            if (AllowExceedBudget)
            {
                return true;
            }
            if (AllowSharedBudget && AllowSharedExceedBudget)
            {
                return true;
            }
            try
            {
                decimal checkBalance = new decimal(0, 0, 0, false, 1);
                decimal currBalance = new decimal(0, 0, 0, false, 1);
                decimal totalMemory = new decimal(0, 0, 0, false, 1);
                decimal thisAmount = new decimal(0, 0, 0, false, 1);
                Int32 checkBudgetId = 0;
                thisAmount = (decimal)txtAmount.Value;

                using (RequisitionsBLL bll = new RequisitionsBLL(Logger, DataAccess))
                {
                    // Looks up the stored copy of the line being edited by matching
                    // DocumentState.DetailId inside the requisition DocumentState.Id. Its
                    // RQDT_acct_key is used as the budget id and its RQDT_totalp as the old
                    // amount. With no match, both stay 0.
                    foreach (RequisitionModel existModel in bll.GetRequisition(DocumentState.Id)
                        .Where(o => o.RQDT_autoinc_key == DocumentState.DetailId))
                    {
                        checkBudgetId = existModel.RQDT_acct_key;
                        totalMemory = existModel.RQDT_totalp;
                    }
                }

                // An amount that stays the same or goes down needs no budget room.
                if (thisAmount <= totalMemory)
                {
                    return true;
                }
                // Example: old amount 200, new amount 500 and balance 250. The increase is 300,
                // which is more than 250, so the message shows -50.00 and the method returns
                // false.
                totalMemory = thisAmount - totalMemory;
                using (BudgetBLL bll = new BudgetBLL(Logger, DataAccess, FiscalYear))
                {
                    currBalance = bll.FillSingle(checkBudgetId, true).BudgetBalance;
                }

                if (totalMemory <= currBalance)
                {
                    return true;
                }
                checkBalance = currBalance - totalMemory;

                MessageBox.Show("The Entered Amount Will Take Your Budget To " + $"{checkBalance:#,##0.00;-#,##0.00}" + " !\r\n\r\nYou Are Not Authorised To Have A Negative Budget.",
                                MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;



            }
            catch (Exception exception)
            {
                // Unlike OnVerifyBudget, an exception here also shows an error dialog before
                // refusing.
                Console.WriteLine(exception.Message);
                MessageBox.Show("An Exception Occurred During Verification Of Your Budget!\r\n\r\nPlease Contact CYBELIO For Further Help.",
                                MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Only the end of the fiscal year is tested. For fiscal year 2024, any issue date from
        /// midnight on 30 June 2024 onward fails, and every earlier date passes.
        /// </summary>
        private bool OnVerifyDate(int fiscalYear, DateTime date)
        {
            DateTime startDate = new DateTime(fiscalYear - 1, 7, 1);
            DateTime endDate = new DateTime(fiscalYear, 6, 30);
            if (date >= endDate)
                return false;
            return true;
        }
        /// <summary>
        /// Stores the selected approver's key as the "DefApprov" setting. An approver whose key is
        /// 0 or below is not saved.
        /// </summary>
        private void SaveConverter()
        {
            ReviewerModel model = (ReviewerModel)CboApprover.SelectedItem;
            if (model.APRV_autoinc_key > 0)
            {
                modSettings.SaveSettingDB("Trends", "Settings", "DefApprov", Convert.ToString(model.APRV_autoinc_key));
            }
        }
        /// <summary>
        /// The balance source is chosen in this order of precedence: all funds, then the user's
        /// group, then the user's own PassId. When none applies, the box shows 0.00.
        /// </summary>
        private async Task GetSubmitterBalanceAsync()
        {
            var balance = new decimal();
            using (var bll = new BudgetDAL(Logger, DataAccess, FiscalYear))
            {
                if (AccessAllFunds)
                {

                    balance = (await bll.GetBudgetBalanceAllFundsAsync(false)).BudgetBalance;

                }
                else if (GroupAccountId > 0)
                {
                    balance = (await bll.GetBudgetBalanceByGroupAsync(GroupAccountId, false)).BudgetBalance;
                }
                else if (PassId > 0)
                {
                    balance = (await bll.GetBudgetBalanceByUserAsync(PassId, false)).BudgetBalance;
                }
            }

            TxtWrkSubmitterBalance.Text = balance.ToString("#,##0.00;-#,##0.00");
        }

        /// <summary>
        /// The list is ordered as the primary approver, then the selected converters, then the
        /// selected reviewers. The combo is read through InvokeIfRequired because this runs during
        /// the save.
        /// </summary>
        private List<ApproverQueueModel> BuildListOfApprovers()
        {
            List<ApproverQueueModel> approvers = new List<ApproverQueueModel>();

            CboApprover.InvokeIfRequired(() =>
            {
                // Primary Approver Section
                if (CboApprover.SelectedItem is ReviewerModel primaryApprover)
                {
                    approvers.Add(new ApproverQueueModel()
                    {
                        APRV_autoinc_key = primaryApprover.APRV_autoinc_key,
                        PASS_autoinc_key = primaryApprover.PASS_autoinc_key,
                        Approval = primaryApprover.Approval,
                    });
                }
                return;
            });


            // Converters
            approvers.AddRange(AllConverters.Where(r => r.Selection).Select(r => new ApproverQueueModel()
            {
                APRV_autoinc_key = r.APRV_autoinc_key,
                PASS_autoinc_key = r.PASS_autoinc_key,
                Approval = r.Approval
            }));

            // Reviewers
            approvers.AddRange(AllReviewers.Where(r => r.Selection || r.Selection && r.APRV_MANDO_Rev != 1 && r.APRV_Mando_Type == 0).Select(r => new ApproverQueueModel()
            {
                APRV_autoinc_key = r.APRV_autoinc_key,
                PASS_autoinc_key = r.PASS_autoinc_key,
                Approval = r.Approval
            }));

            return approvers;
        }
        /// <summary>
        /// Decides whether the current line goes to inventory and records Y or N through
        /// SetDetailInventory. No rule is checked when inventory is disabled or InventoryYN is
        /// already "Y".
        /// </summary>
        private async Task CheckInventoryAsync(decimal amount, string dimension5)
        {
            if (!InventoryEnabled || InventoryYN == "Y")
            {
                return;
            }
            // dimension5 must parse as an integer, or a FormatException is thrown before any rule
            // is checked.
            var obj = int.Parse(dimension5);
            int action = 0;
            var messageBuilder = new StringBuilder();

            // Only one rule branch can match. With both rules enabled, the third branch needs the
            // amount and the object code to meet both. For example, an amount above the minimum
            // but an object code outside the range matches nothing, and no prompt appears.
            if (InventoryUseMinimum && !InventoryUseObjectRange && amount >= InventoryMinimum)
            {
                messageBuilder.AppendLine("The line item meets the minimum encumbrance defined in the inventory system.");
                messageBuilder.AppendLine();
                messageBuilder.AppendLine("Would you like to add this line to inventory?");
                action = 1;
            }
            else if (InventoryUseObjectRange && !InventoryUseMinimum && (obj >= InventoryObjectMin && obj <= InventoryObjectMax))
            {
                messageBuilder.AppendLine("The line item meets the object code range defined in the inventory system.");
                messageBuilder.AppendLine();
                messageBuilder.AppendLine("Would you like to add this line to inventory?");
                action = 2;
            }
            else if (InventoryUseMinimum && InventoryUseObjectRange &&
                     amount >= InventoryMinimum && (obj >= InventoryObjectMin && obj <= InventoryObjectMax))
            {
                // With auto-generation set, a line meeting both rules is marked "Y" without
                // asking.
                if (InventoryAutoGen)
                {
                    SetDetailInventory("Y");
                    return;
                }
                messageBuilder.AppendLine(
                    "The line item meets both the minimum encumbrance and object code range defined in the inventory system.");
                messageBuilder.AppendLine();
                messageBuilder.AppendLine("Would you like to add this line to inventory?");
                action = 3;
            }

            // A nonzero action only means that a prompt is due.
            if (action == 0)
            {
                return;
            }

            // The dialog is shown on a thread-pool thread rather than the form's thread, and the
            // await resumes once the user answers.
            var result = await Task.Run(() => MessageBox.Show(messageBuilder.ToString(), MsgBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question));
            if (result == DialogResult.Yes)
            {
                SetDetailInventory("Y");
            }
            else
            {
                SetDetailInventory("N");
            }
        }
        /// <summary>
        /// Applies the same rules as CheckInventoryAsync, but shows the question on the calling
        /// thread and blocks until the user answers.
        /// </summary>
        private void CheckInventory(decimal amount, string dimension5)
        {
            if (!InventoryEnabled || InventoryYN == "Y")
            {
                return;
            }
            var obj = int.Parse(dimension5);
            var action = 0;
            var messageBuilder = new StringBuilder();

            if (InventoryUseMinimum && !InventoryUseObjectRange && amount >= InventoryMinimum)
            {
                messageBuilder.AppendLine("The line item meets the minimum encumbrance defined in the inventory system.");
                messageBuilder.AppendLine();
                messageBuilder.AppendLine("Would you like to add this line to inventory?");
                action = 1;
            }
            else if (InventoryUseObjectRange && !InventoryUseMinimum && (obj >= InventoryObjectMin && obj <= InventoryObjectMax))
            {
                messageBuilder.AppendLine("The line item meets the object code range defined in the inventory system.");
                messageBuilder.AppendLine();
                messageBuilder.AppendLine("Would you like to add this line to inventory?");
                action = 2;
            }
            else if (InventoryUseMinimum && InventoryUseObjectRange &&
                     amount >= InventoryMinimum && (obj >= InventoryObjectMin && obj <= InventoryObjectMax))
            {
                if (InventoryAutoGen)
                {
                    SetDetailInventory("Y");
                    return;
                }
                messageBuilder.AppendLine(
                    "The line item meets both the minimum encumbrance and object code range defined in the inventory system.");
                messageBuilder.AppendLine();
                messageBuilder.AppendLine("Would you like to add this line to inventory?");
                action = 3;
            }

            if (action == 0)
            {
                return;
            }

            if (MessageBox.Show(messageBuilder.ToString(), MsgBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SetDetailInventory("Y");
                return;
            }
            SetDetailInventory("N");
        }
        /// <summary>
        /// The work runs synchronously through InvokeIfRequired, with nothing awaited.
        /// </summary>
        private async Task ClearReviewersAsync()
        {
            GridReviewer.InvokeIfRequired(() =>
            {
                for (var i = GridReviewer.Rows.Fixed; i < GridReviewer.Rows.Count; i++)
                {
                    try
                    {
                        // Rows with APRV_MANDO_Rev of 1 keep their Locked and Selection values;
                        // every row gets its back colour reset.
                        if ((int)GridReviewer[i, "APRV_MANDO_Rev"] != 1)
                        {
                            GridReviewer[i, "Locked"] = false;
                            GridReviewer[i, "Selection"] = false;
                        }
                        GridReviewer.Rows[i].StyleNew.BackColor = DocumentState.Locked ? ColorLocked : ColorUnapproved;
                    }
                    catch (Exception)
                    {
                        break;
                    }
                }
            });
        }
        private async Task ClearWorkFlowAsync()
        {
            ChkWrkPOApproved.Checked = false;
            LblWrkPOIssued.Text = "";
            LblWrkChkIssued.Text = "";
            TxtWrkPO.Clear();
            TxtWrkBalance.Clear();
            TxtWrkBudgetBalance.Clear();
            // The checks combo is moved onto the text box's position so the two can take each
            // other's place. Here the combo is hidden and the text box shown.
            cboWrkChecks.Location = TxtWrkCheck.Location;
            cboWrkChecks.Visible = false;
            // The data source is cleared first because WinForms does not allow Items to be changed
            // while a DataSource is bound.
            cboWrkChecks.DataSource = null;
            cboWrkChecks.Items.Clear();
            ChkWrkCheckIssued.Checked = false;
            TxtWrkCheck.Clear();
            TxtWrkCheck.Visible = true;
            LblWrkWarrant.Text = "Check:";

        }

        private async Task FillBillingAsync()
        {
            // A "[None]" entry with id 0 is always placed first, so a bill-to address can be left
            // empty.
            List<BillingModel> listBills = new List<BillingModel>();
            listBills.Add(new BillingModel() { BTO_id_num = 0, BTO_default = 0, BTO_addr1 = "[None]" });
            using (PurchaseOrdersBLL bll = new PurchaseOrdersBLL(Logger, DataAccess))
            {
                foreach (BillingModel model in await Task.Run(() => bll.GetBilling()))
                {
                    if (model.BTO_default == 1)
                    {
                        // When several rows have BTO_default set to 1, the last one read becomes
                        // BillingIdDefault.
                        BillingIdDefault = model.BTO_id_num;
                    }
                    listBills.Add(model);

                }
                // DisplayMember and ValueMember name the BillingModel properties used for the
                // shown text and for the selected value.
                cboBillTo.DataSource = listBills;
                cboBillTo.DisplayMember = "BTO_addr1";
                cboBillTo.ValueMember = "BTO_id_num";
            }
        }

        /// <summary>
        /// Shows the comment text. When it contains "Rejected", the text is split so that each part
        /// starting at "Rejected" goes on its own line, and any text before the first "Rejected" is
        /// not kept.
        /// </summary>
        private async Task FillCommentsAsync(string text)
        {
            StringBuilder sentence = new StringBuilder();
            int index = 0;
            int start = text.Length;

            try
            {
                GrpComments.Visible = false;
                txtComments.InvokeIfRequired(() =>
                {
                    txtComments.Clear();
                });
                // The comments button stays hidden for empty text.
                btnCommentExists.Visible = text.Length > 0;
                if (text.Length == 0)
                    return;

                if (!text.Contains("Rejected"))
                {
                    txtComments.InvokeIfRequired(() =>
                    {
                        txtComments.Text = text;
                    });
                    return;
                }

                // The loop searches backward from the end, cutting each part from one "Rejected"
                // up to the start of the next. Inserting each part at the front keeps the original
                // order. For example, "x Rejected A Rejected B" becomes "Rejected A " and
                // "Rejected B" on separate lines.
                await Task.Run(() =>
                {
                    do
                    {
                        index = text.LastIndexOf("Rejected", start);
                        if (index >= 0)
                        {
                            var line = text.Substring(index, start - index);
                            sentence.Insert(0, line + Environment.NewLine);
                            start = index;
                        }
                    } while (index != -1);
                });

                txtComments.InvokeIfRequired(() =>
                {
                    txtComments.Text = sentence.ToString();
                });
            }
            catch (Exception)
            {
                txtComments.InvokeIfRequired(() =>
                {
                    txtComments.Text = text;
                });
            }
        }

        /// <summary>
        /// The fund list comes from all funds, the user's own funds, or the group's funds, in that
        /// order of precedence. When none applies, the combo is bound to null and nothing is
        /// preselected.
        /// </summary>
        private async Task FillFundComboAsync()
        {

            int index = 0;
            List<FundListModel> fundList = null;
            using (GeneralLookupsBLL bll = new GeneralLookupsBLL(Logger, DataAccess))
            {
                if (AccessAllFunds)
                {
                    fundList = (List<FundListModel>)await Task.Run(() =>
                        bll.GetFundList(DimensionType.Fund, FiscalYear));
                }
                else if (GroupAccountId == 0 && PassId > 0)
                {
                    using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
                    {
                        fundList = (List<FundListModel>)await Task.Run(() =>
                            dal.GetFundByUser(PassId));
                    }
                }
                else if (GroupAccountId > 0)
                {
                    using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
                    {
                        fundList = (List<FundListModel>)await Task.Run(() =>
                            dal.GetFundByGroup(GroupAccountId));
                    }
                }
            }
            cboFund.InvokeIfRequired(() =>
            {
                cboFund.DataSource = fundList;
                cboFund.DisplayMember = "ToString";
                cboFund.ValueMember = "Acid_Id_Number";
                // The combo starts with no selection, so Fund is only changed when the fund "11"
                // is found.
                cboFund.SelectedIndex = -1;
            });
            if (fundList != null)
            {
                foreach (FundListModel model in fundList)
                {
                    // index tracks the position of the matching model, which is also its row in
                    // the bound combo.
                    if (model.ACID_id_number == "11")
                    {
                        Fund = model.ACID_id_number;
                        cboFund.InvokeIfRequired(() =>
                        {
                            cboFund.SelectedIndex = index;
                        });

                        return;
                    }
                    index++;
                }
            }
        }


    }
}
