using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1SpellChecker;

using C1.Win.C1SuperTooltip;

using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Utils;
using CYBELIO.Utils;


using Serilog;


using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;


namespace TrendsRequisitions.Forms
{
    public partial class MainForm : Form
    {
        #region Methods

        /// <summary>
        /// Updates the reviewers grid asynchronously.
        /// </summary>
        /// <param name="approvers">The approvers.</param>
        /// <returns></returns>
        private async Task UpdateReviewersGridAsync(IEnumerable<ApproverQueueModel> approvers)
        {
            // Runs the row search on a worker thread; every cell write is marshalled back through
            // Invoke because the grid belongs to the UI thread. Each approver is matched by
            // APRV_autoinc_key against the grid rows, so an approver with no matching row is
            // ignored.
            await Task.Run(() =>
            {
                foreach (var approver in approvers)
                {
                    for (var i = GridReviewer.Rows.Fixed; i < GridReviewer.Rows.Count; i++)
                    {
                        // The cast to int expects every data row to hold a boxed
                        // int in APRV_autoinc_key; a null or other type there throws.
                        if ((int)GridReviewer[i, "APRV_autoinc_key"] == approver.APRV_autoinc_key)
                        {
                            // Invoke is synchronous, so the loop variable i still holds this row's
                            // index while the delegate runs.
                            Invoke((Action)(() =>
                            {
                                GridReviewer[i, "Approval"] = approver.Approval;
                                // StyleNew gives the row its own style, so the colour change stays
                                // on this row and does not alter the shared grid styles.
                                var cs = GridReviewer.Rows[i].StyleNew;
                                cs.ForeColor = Color.Black;
                                // Approval 0 is pending, 1 approved and 2 rejected. Any other
                                // value leaves the back colour as it was, with only the fore
                                // colour reset to black.
                                switch (approver.Approval)
                                {
                                    case 0:
                                        // Mandatory and unapproved both resolve to the grid's
                                        // normal back colour, so a pending mandatory row looks the
                                        // same as a pending optional one.
                                        cs.BackColor = approver.APRV_MANDO_Rev == 1 ? ColorMandatory : ColorUnapproved;

                                        break;
                                    case 1:
                                        cs.BackColor = ColorApproved;

                                        break;
                                    case 2:
                                        cs.BackColor = ColorRejected;

                                        break;
                                }

                                // A reviewer already in the approval queue is always shown as
                                // selected.
                                GridReviewer[i, "Selection"] = true;
                                //A select ones cannot be locked.
                                GridReviewer[i, "Locked"] = approver.APRV_MANDO_Rev == 1 &&
                                                            approver.APRV_Mando_Type == 0
                                    ? approver.Locked
                                    : DocumentState.Locked;
                            }));
                            // Keys are expected to be unique in the grid, so the search stops at
                            // the first match.
                            break;
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Sets the reviewers list asynchronous.
        /// </summary>
        private async Task SetReviewersListAsync()
        {
            // Saved default reviewers are applied only when the setting equals exactly 1.
            if (this.AllowSavedReviewers != 1)
                return;

            // DefReview holds a comma-separated list of reviewer keys, for example "12,40,7". The
            // fallback value "0" matches no grid row, so nothing gets checked.
            var result = Convert.ToString(await modSettings.GetSettingDBAsync("Trends", "Settings", "DefReview", "0"));

            if (string.IsNullOrWhiteSpace(result))
                return;

            foreach (var approverId in result.Split(','))
            {
                // Entries that do not parse, such as blanks left by "12,,7" or stray text, are
                // skipped without an error.
                if (int.TryParse(approverId, out var key))
                {
                    await SetReviewersSelectAsync(key);
                }
            }
        }

        /// <summary>
        /// Sets the reviewers select asynchronous.
        /// </summary>
        /// <param name="value">The value.</param>
        private async Task SetReviewersSelectAsync(int value)
        {
            await Task.Run(() =>
            {
                for (var i = GridReviewer.Rows.Fixed; i < GridReviewer.Rows.Count; i++)
                {
                    // Same int cast and first-match rule as in the approval update; only column 0,
                    // the check box, is changed.
                    if ((int)GridReviewer[i, "APRV_autoinc_key"] == value)
                    {
                        Invoke((Action)(() => { GridReviewer.SetCellCheck(i, 0, CheckEnum.Checked); }));
                        break;
                    }
                }
            });
        }

        /// <summary>
        ///     Main functions to set screen controls for add new, edit and other modes
        /// </summary>
        private void SetView()
        {
            // SetView touches many controls, so a call from a worker thread is re-posted to the UI
            // thread and this call returns.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(this.SetView));
                return;
            }

            this.BtnShipping.Text = "Shipping Info";

            // Each mode sets its own full set of buttons and panels. A control that one branch
            // leaves out keeps whatever state the previous mode gave it, for example GrpBilling
            // and GrpComments after New.
            switch (DocumentState.Crud)
            {
                case State.Add:
                    this.BtnAddLine.Enabled = false;
                    this.BtnAddNew.Enabled = false;
                    this.BtnCancel.Visible = true;
                    this.BtnExit.Visible = false;
                    this.BtnDelete.Enabled = false;
                    this.BtnOptions.Enabled = false;
                    this.BtnPrint.Enabled = false;
                    this.BtnSave.Enabled = true;
                    this.BtnShipping.Enabled = true;
                    this.CtxOptComments.Enabled = true;
                    this.CtxPrintRequisition.Enabled = false;
                    this.GridDetail.Visible = true;
                    this.GridTemp.Visible = false;
                    this.GrpDetail.Visible = true;
                    this.GrpWorkflow.Visible = true;
                    // The second detail label tracks the temporary grid, which only Process mode
                    // shows.
                    this.lblDetailGrid2.Visible = this.GridTemp.Visible;

                    foreach (ToolStripItem ops in this.CtxOptions.Items)
                    {
                        ops.Enabled = true;
                    }

                    // Form resizing is started without waiting for it. It can finish after SetView
                    // returns, and any exception it throws is not observed here.
                    Task.Run(() => SetFormSizeAsync(true).ConfigureAwait(false).GetAwaiter());

                    // This check is always false at this point, because the method has already
                    // switched to the UI thread at its start.
                    if (this.InvokeRequired)
                    {
                        this.Invoke(new MethodInvoker(() => this.SetDetailInventory("N")));
                    }
                    else
                    {
                        this.SetDetailInventory("N");
                    }

                    // In Add mode the header fields are locked, so only the line-item fields are
                    // editable.
                    this.LockHeader(true, true, true, true, true, true, true, true, true);

                    this.txtQuantity.Value = 0;
                    this.txtUnitP.Value = 0.00m;
                    this.txtAmount.Value = 0.00m;
                    this.txtMonthly.Value = 0.00m;
                    this.txtRemarks.Clear();

                    // The detail grid is disabled while a new line is entered and is enabled again
                    // in Edit mode.
                    this.GridDetail.Enabled = false;

                    this.txtRemarks.Focus();

                    break;

                case State.Edit:
                    this.BtnAddLine.Enabled = true;
                    this.BtnAddNew.Enabled = true;
                    this.BtnAddNew.Text = "Add New";
                    this.BtnDelete.Enabled = true;
                    this.BtnCancel.Visible = true;
                    this.BtnExit.Visible = false;
                    this.BtnOptions.Enabled = true;
                    this.BtnPrint.Enabled = true;
                    this.BtnSave.Enabled = true;
                    this.BtnShipping.Enabled = true;
                    this.GridDetail.Visible = true;
                    this.GridTemp.Visible = false;
                    this.GrpDetail.Visible = true;
                    this.GrpWorkflow.Visible = true;
                    this.lblDetailGrid2.Visible = this.GridTemp.Visible;

                    foreach (ToolStripItem ops in this.CtxOptions.Items)
                    {
                        ops.Enabled = true;
                    }

                    this.CtxOptComments.Enabled = true;
                    this.CtxPrintRequisition.Enabled = true;

                    // Edit unlocks all header fields.
                    this.LockHeader(false, false, false, false, false, false, false, false, false);

                    Task.Run(() => SetFormSizeAsync(true).ConfigureAwait(false).GetAwaiter());

                    this.GridDetail.Enabled = true;

                    break;

                case State.New:
                    this.BtnAddLine.Enabled = false;
                    this.BtnAddNew.Enabled = false;
                    this.BtnAddNew.Text = "Add New";
                    this.BtnCancel.Visible = true;
                    this.BtnExit.Visible = false;
                    this.BtnDelete.Enabled = false;
                    this.BtnOptions.Enabled = true;
                    this.BtnPrint.Enabled = true;
                    this.BtnSave.Enabled = true;
                    this.BtnShipping.Enabled = true;
                    this.GridDetail.Visible = true;
                    this.GridTemp.Visible = false;
                    this.GrpBilling.Visible = false;
                    this.GrpComments.Visible = false;
                    this.GrpDetail.Visible = false;
                    this.GrpWorkflow.Visible = false;
                    this.lblDetailGrid2.Visible = this.GridTemp.Visible;

                    foreach (ToolStripItem ops in this.CtxOptions.Items)
                    {
                        ops.Enabled = true;
                    }

                    this.CtxOptComments.Enabled = true;

                    this.CtxPrintRequisition.Enabled = false;
                    this.CtxOptViewPurchaseDetail.Visible = false;

                    // New mode passes false for the form size, while every other mode passes true;
                    // this matches the detail and workflow groups being hidden here.
                    Task.Run(() => SetFormSizeAsync(false).ConfigureAwait(false).GetAwaiter());

                    this.LockHeader(false, false, false, false, false, false, false, false, false);

                    // Hack to set value before profile control validates.
                    this.accountControl2.SetFiscalYear(this.FiscalYear);
                    // Convert.ToInt32 throws if Fund is null or is not numeric text.
                    this.accountControl2.SetFund(Convert.ToInt32(this.Fund));

                    // Initialize is started but not awaited here, so it can still be running when
                    // the steps below execute.
                    Initialize().ConfigureAwait(true).GetAwaiter();

                    // A new document starts with status "O".
                    DocumentState.Status = "O";

                    this.RequisitionMemory.Clear();

                    // Clearing reviewers and applying the saved reviewer defaults run in order
                    // within one task, so the default check marks are set after the clear.
                    Task.Run(async () =>
                    {
                        await ClearReviewersAsync().ConfigureAwait(false);

                        // SetReviewersListAsync repeats this same setting check on its own.
                        if (this.AllowSavedReviewers == 1)
                        {
                            await this.SetReviewersListAsync().ConfigureAwait(false);
                        }
                    });


                    break;

                // In Process mode, saving, printing and adding lines are turned off; the AddNew
                // button becomes "Finish", and the temporary grid replaces the detail grid.
                case State.Process:
                    this.BtnAddLine.Enabled = false;
                    this.BtnAddNew.Enabled = true;
                    this.BtnAddNew.Text = "Finish";
                    this.BtnCancel.Visible = true;
                    this.BtnExit.Visible = false;
                    this.BtnDelete.Enabled = false;
                    this.BtnOptions.Enabled = false;
                    this.BtnPrint.Enabled = false;
                    this.BtnSave.Enabled = false;
                    this.BtnShipping.Enabled = true;
                    this.GridDetail.Visible = false;
                    this.GridTemp.Visible = true;
                    this.lblDetailGrid2.Visible = true;
                    this.GrpDetail.Visible = true;
                    this.GrpWorkflow.Visible = true;

                    Task.Run(() => SetFormSizeAsync(true).ConfigureAwait(false).GetAwaiter());

                    this.SetDetailInventory("N");

                    this.txtQuantity.Value = 0;
                    this.txtUnitP.Value = 0.00m;
                    this.txtAmount.Value = 0.00m;
                    this.txtMonthly.Value = 0.00m;
                    this.txtRemarks.Clear();

                    break;

                case State.View:
                    this.BtnAddLine.Enabled = false;
                    this.BtnAddNew.Enabled = true;
                    this.BtnAddNew.Text = "Add New";
                    // View is the only mode that sets BtnCancel.Enabled rather than Visible, and
                    // it shows Exit instead.
                    this.BtnCancel.Enabled = true;
                    this.BtnExit.Visible = true;
                    this.BtnDelete.Enabled = false;
                    this.BtnOptions.Enabled = true;
                    this.BtnPrint.Enabled = true;
                    this.BtnSave.Enabled = false;
                    this.BtnShipping.Enabled = true;
                    this.GridTemp.Visible = false;
                    this.GridDetail.Visible = true;
                    this.GrpDetail.Visible = true;
                    this.GrpWorkflow.Visible = true;
                    this.lblDetailGrid2.Visible = this.GridTemp.Visible;

                    foreach (ToolStripItem ops in this.CtxOptions.Items)
                    {
                        ops.Enabled = true;
                    }

                    this.CtxOptComments.Enabled = true;
                    this.CtxPrintRequisition.Enabled = true;

                    Task.Run(() => SetFormSizeAsync(true).ConfigureAwait(false).GetAwaiter());

                    // View leaves the first three header locks off and turns on the other six.
                    this.LockHeader(false, false, false, true, true, true, true, true, true);

                    break;
            }

            // DoEvents lets pending messages, including the Invoke calls from the resize tasks,
            // run before control returns. It can also run re-entrant event handlers.
            System.Windows.Forms.Application.DoEvents();
        }


        /// <summary>
        /// Resets detail values to zero
        /// </summary>
        private void ResetDetailFields()
        {
            this.txtQuantity.Value = 0;
            this.txtUnitP.Value = 0.00m;
            this.txtAmount.Value = 0.00m;
            this.txtMonthly.Value = 0.00m;
            this.txtRemarks.Clear();
        }

        /// <summary>
        /// Sets the work flow asynchronous.
        /// </summary>
        private async Task SetWorkFlowAsync()
        {
            // Workflow fields are cleared first so a document without an Id, or one with no
            // purchase order or check, shows nothing from the previous document.
            await this.ClearWorkFlowAsync();

            // Ids below 1 mean the document has not been saved yet, so there is no workflow to
            // show.
            if (DocumentState.Id < 1)
                return;

            using (var blReq = new RequisitionsBLL(Logger, DataAccess))
            {
                var purchaseOrders = await blReq.GetPurchaseOrderAsync(DocumentState.Id, true);

                if (purchaseOrders.Any())
                {
                    // Only the first purchase order returned is shown, and the encumbrance balance
                    // is computed for it alone.
                    var firstPurchaseOrder = purchaseOrders.First();
                    var remaining = await GetEncumbranceBalanceAsync(firstPurchaseOrder);

                    this.InvokeIfRequired(() =>
                    {
                        ChkWrkPOApproved.Checked = true;
                        TxtWrkPO.Text = firstPurchaseOrder.APPO_encnum;
                        LblWrkPOIssued.Text = $"{firstPurchaseOrder.APPO_date:dd MMM yyyy}";
                        // The negative section of the format has no "$", so 1234.5 shows as
                        // "$1,234.50" and -1234.5 shows as "-1,234.50".
                        TxtWrkBalance.Text = $"{remaining:$#,##0.00;-#,##0.00}";
                        CtxOptViewPurchaseDetail.Visible = true;
                        CtxPrintPurchaseOrder.Visible = true;
                    });
                }
            }

            using (var blWarrant = new WarrantBLL(Logger, DataAccess))
            {
                var warrants = await blWarrant.GetCheckAsync(DocumentState.Id, true);

                // Voided checks (CHKS_void_SW not 0) are ignored throughout this section.
                if (warrants.Any(w => w.CHKS_void_SW == 0))
                {
                    var firstWarrant = warrants.First(w => w.CHKS_void_SW == 0);

                    this.InvokeIfRequired(() =>
                    {
                        ChkWrkCheckIssued.Checked = true;
                        LblWrkChkIssued.Text = $"{firstWarrant.CHKS_date:dd MMM yyyy}";
                        TxtWrkCheck.Text = firstWarrant.CHKS_number;

                        //add warrents to combobox
                        var warrantNumbers = warrants.Where(x => x.CHKS_void_SW == 0)
                            .GroupBy(x => x.CHKS_number)
                            .Select(y => y.FirstOrDefault())
                            .OrderBy(x => x.CHKS_number).ToList();

                        // The combo box lists each check number once, sorted. Several non-void
                        // rows with the same number collapse to a single entry.
                        cboWrkChecks.DataSource = warrantNumbers;
                        cboWrkChecks.DisplayMember = "CHKS_number";
                        cboWrkChecks.ValueMember = "CHKS_number";

                        // With more than one distinct check, the combo box replaces the single
                        // check text box.
                        if (cboWrkChecks.Items.Count > 1)
                        {
                            cboWrkChecks.SelectedIndex = 0;
                            //To prevent confusion
                            cboWrkChecks.Visible = true;
                            LblWrkWarrant.Text = "Multiple :";
                            TxtWrkCheck.Visible = false;
                        }
                    });
                }
            }


            this.InvokeIfRequired(() =>
            {
                // The budget balance is read from the account control whether or not a purchase
                // order or check was found.
                TxtWrkBudgetBalance.Text = $"{accountControl2.BudgetBalance:#,##0.00;-#,##0.00}";
            });
        }

        #endregion

        /// <summary>
        ///     Event handler when text box receives focus due to tabbing
        /// </summary>
        /// <param name="sender">textbox control</param>
        /// <param name="e">event arguments</param>
        private void HandleText_Click(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        /// <summary>
        /// Handles key up event on TABS
        /// </summary>
        /// <param name="sender">control receiving focus</param>
        /// <param name="e">Event argument</param>
        private void HandleText_KeyUp(object sender, KeyEventArgs e)
        {
            // Only TextBox senders are handled; other controls wired to this event are ignored.
            if (!(sender is TextBox ctrl))
                return;

            // Handle TAB key events
            if (e.KeyCode == Keys.Tab)
            {
                HandleTabKey(ctrl);
            }
            else if (e.KeyCode == Keys.Return && ctrl.Name != nameof(vendorControl1))
            {
                HandleEnterKey(ctrl);
            }
        }

        /// <summary>
        /// Handles the enter key.
        /// </summary>
        /// <param name="ctrl">The control.</param>
        private void HandleEnterKey(TextBox ctrl)
        {
            if (ctrl.Name == nameof(txtDescription))
            {
                this.txtDescription.InvokeIfRequired(() =>
                {
                    // Turning off Multiline on Enter keeps the description to a single line before
                    // focus moves on to the quantity.
                    this.txtDescription.Multiline = false;
                    this.txtQuantity.Focus();
                });
            }
            else
            {
                if (ctrl.Name == nameof(txtAmount))
                {
                    // Enter on the amount field goes straight to Save once an account is already
                    // chosen; otherwise it opens the account picker.
                    if (this.accountControl2.Validated || this.AccountId > 0)
                    {
                        // Provide way to skip account control using keyboard
                        this.BtnSave.InvokeIfRequired(() => { this.BtnSave.Focus(); });
                    }
                    else
                    {
                        this.accountControl2.OpenAccountSelection();
                    }

                    return;
                }
                else if (ctrl.Name == nameof(accountControl2))
                {
                    // Provide way to skip account control using keyboard
                    this.BtnSave.InvokeIfRequired(() => { this.BtnSave.Focus(); });
                    return;
                }
                else if (ctrl.Name == nameof(txtRemarks))
                {
                    // Text that does not parse as an int, such as "2.5", leaves qty at 0 and takes
                    // the zero-quantity path.
                    var qty = 0;
                    if (this.InvokeRequired)
                    {
                        this.Invoke(new MethodInvoker(() => int.TryParse(this.txtQuantity.Text, out qty)));
                    }
                    else
                    {
                        int.TryParse(this.txtQuantity.Text, out qty);
                    }

                    // With a quantity of 0, the unit price is cleared and focus jumps to the
                    // amount, so the amount is keyed in directly.
                    if (qty == 0)
                    {
                        if (this.InvokeRequired)
                        {
                            //Set unit price to zero, then focus to the amount box
                            this.Invoke(new MethodInvoker(() => { this.txtUnitP.Value = 0.0m; }));

                            this.Invoke(new MethodInvoker(() =>
                            {
                                this.txtAmount.Focus();
                                return;
                            }));
                        }
                        else
                        {
                            this.txtUnitP.Value = 0.0m;
                            this.txtAmount.Focus();
                            return;
                        }
                    }
                    else
                    {
                        if (this.InvokeRequired)
                        {
                            Invoke(new MethodInvoker(() => this.txtUnitP.Focus()));
                        }
                        else
                        {
                            txtUnitP.Focus();
                            return;
                        }
                    }
                }
                else
                {
                    // The default case moves focus to the panel control whose TabIndex is exactly
                    // one higher, never to the description. If no control has that index, focus
                    // stays put.
                    foreach (Control control in pnlEntryControls.Controls)
                    {
                        if (control.TabIndex == ctrl.TabIndex + 1 && control.Name != nameof(txtDescription))
                        {
                            if (this.InvokeRequired)
                            {
                                this.Invoke(new MethodInvoker(() => control.Focus()));
                            }
                            else
                            {
                                control.Focus();
                            }

                            break;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Logic to handle TAB key
        /// </summary>
        /// <param name="control">textbox control</param>
        private void HandleTabKey(TextBox control)
        {
            //Special case for unit price textbox direct input
            if (control.Name == nameof(txtUnitP))
            {
                // Tab on the unit price uses the same zero-quantity rule as Enter on remarks:
                // quantity 0 clears the price and moves focus to the amount.
                var qty = 0;
                if (this.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(() => int.TryParse(this.txtQuantity.Text, out qty)));
                }
                else
                {
                    int.TryParse(this.txtQuantity.Text, out qty);
                }

                if (qty == 0)
                {
                    if (this.InvokeRequired)
                    {
                        //Set unit price to zero, then focus to the amount box
                        this.Invoke(new MethodInvoker(() => { this.txtUnitP.Value = 0.0m; }));

                        this.Invoke(new MethodInvoker(() =>
                        {
                            this.txtAmount.Focus();
                            return;
                        }));
                    }
                    else
                    {
                        this.txtUnitP.Value = 0.0m;
                        this.txtAmount.Focus();
                        return;
                    }
                }
                else
                {
                    if (this.InvokeRequired)
                    {
                        Invoke(new MethodInvoker(() => this.txtUnitP.Focus()));
                    }
                    else
                    {
                        txtUnitP.Focus();
                        return;
                    }
                }
            }

            //Stop focus to account control -- Put focus directly to SAVE button
            if (control.Name == nameof(accountControl2))
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(() => this.BtnSave.Focus()));
                }
                else
                {
                    this.BtnSave.Focus();
                }
            }
            else if (control.Name == nameof(txtAmount))
            {
                // Tab from the amount field opens the account picker even if an account is already
                // chosen, unlike the Enter handling.
                this.accountControl2.OpenAccountSelection();
            }
        }

        private void txtAmount_Click(object sender, EventArgs e)
        {
            // The flag makes only the first click after entering the field select all of its text;
            // later clicks place the caret normally until the field is left.
            if (!Focus_txtAmount)
            {
                Focus_txtAmount = true;

                this.txtAmount.InvokeIfRequired(() => this.txtAmount.SelectionStart = 0);
                this.txtAmount.InvokeIfRequired(() => this.txtAmount.SelectionLength = this.txtAmount.Text.Length);
            }
        }

        private void txtAmount_Leave(object sender, EventArgs e)
        {
            Focus_txtAmount = false;
        }

        #region Properties

        private Color ColorApproved => Color.FromArgb(200, 255, 200);

        private Color ColorBalances => Color.LightSteelBlue;

        /// <summary>
        /// These colours follow the detail grid's styles, so they change whenever its theme
        /// changes.
        /// </summary>
        private Color ColorLocked => GridDetail.Styles.Alternate.BackColor;

        private Color ColorMandatory => GridDetail.Styles.Normal.BackColor;

        private Color ColorRejected => Color.FromArgb(255, 200, 200);

        private Color ColorUnapproved => GridDetail.Styles.Normal.BackColor;

        private IBusinessLogic BusinessLogic { get; }

        private IDataAccess DataAccess { get; }

        private Serilog.ILogger Logger { get; }

        /// <summary>
        /// Gets or sets the queue converters.
        /// </summary>
        /// <value>
        /// The queue converters.
        /// </value>
        private IEnumerable<ReviewerModel> AllConverters { get; set; }

        /// <summary>
        /// Gets or sets the queue reviewers.
        /// </summary>
        /// <value>
        /// The queue reviewers.
        /// </value>
        private IEnumerable<ReviewerModel> AllReviewers { get; set; }

        private IEnumerable<RequisitionModel> RequisitionProp { get; set; }

        private IEnumerable<ShippingModel> ShippingProp { get; set; }

        private SystemInfoModel SystemInfoProp { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether [allow move budget].
        /// </summary>
        /// <value><c>true</c> if [allow move budget]; otherwise, <c>false</c>.</value>
        private bool AllowMoveBudget { get; set; }

        /// <summary>
        /// Gets a value indicating whether [access all funds].
        /// </summary>
        /// <value><c>true</c> if [access all funds]; otherwise, <c>false</c>.</value>
        private bool AccessAllFunds { get; set; }

        /// <summary>
        ///     Gets the identifier for Account reference in Requisition
        /// </summary>
        /// <value>System generated identifier</value>
        private int AccountId => this.accountControl2.AccountId;

        /// <summary>
        ///     Gets or sets a value indicating whether [allow email reviewers].
        /// </summary>
        /// <value><c>true</c> if [allow email reviewers]; otherwise, <c>false</c>.</value>
        private bool AllowEmailReviewers { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether [allow save reviewers].
        /// </summary>
        /// <value>The allow select save reviewers.</value>
        private int AllowSavedReviewers { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether [allow shipping prompt].
        /// </summary>
        /// <value><c>true</c> if [allow shipping prompt]; otherwise, <c>false</c>.</value>
        private bool AllowShippingPrompt { get; set; }

        /// <summary>
        ///     Gets the identifier for Billing attribute in Requisition
        /// </summary>
        /// <value>System generated identifier</value>
        private int BillingId => ((BillingModel)this.cboBillTo.SelectedItem).BTO_id_num;

        /// <summary>
        ///     Gets or sets the billing identifier default.
        /// </summary>
        /// <value>The billing identifier default.</value>
        private int BillingIdDefault { get; set; }

        /// <summary>
        ///     Gets the identifier for Budget in Account profile
        /// </summary>
        /// <value>The Profile Budget identifier</value>
        private int BudgetId => this.accountControl2.BudgetId;

        /// <summary>
        ///     Gets or sets a value indicating whether [career tech].
        /// </summary>
        /// <value><c>true</c> if [career tech]; otherwise, <c>false</c>.</value>
        private bool CareerTech { get; set; }

        /// <summary>
        ///     Gets the contents of the Status attribute
        /// </summary>
        /// <value>Contents of the Status attribute</value>
        private string DocumentStatus
        {
            get
            {
                // The combo box items are key/value pairs; only the key (the code) is returned.
                var code = ((KeyValuePair<string, string>)this.cboStatus.SelectedItem).Key;
                var desc = ((KeyValuePair<string, string>)this.cboStatus.SelectedItem).Value;

                return code;
            }
        }

        /// <summary>
        ///     Gets or sets the fiscal restricted.
        /// </summary>
        /// <value>The fiscal restricted.</value>
        private int FiscalRestricted { get; set; }

        /// <summary>
        ///     Gets or sets the fiscal year.
        /// </summary>
        /// <value>The fiscal year.</value>
        private int FiscalYear { get; set; }

        /// <summary>
        ///     Gets or sets the fiscal year maximum.
        /// </summary>
        /// <value>The fiscal year maximum.</value>
        private int FiscalYearMax { get; set; }

        /// <summary>
        ///     Gets or sets the fiscal year system.
        /// </summary>
        /// <value>The fiscal year system.</value>
        private int FiscalYearSystem { get; set; }

        /// <summary>
        ///     Gets or sets the fund.
        /// </summary>
        /// <value>The fund.</value>
        private string Fund { get; set; }

        /// <summary>
        ///     Gets or sets the group identifier.
        /// </summary>
        /// <value>The group identifier.</value>
        private int GroupId { get; set; }

        /// <summary>
        ///     Gets or sets the group account identifier.
        /// </summary>
        /// <value>The group account identifier.</value>
        private int GroupAccountId { get; set; }

        /// <summary>
        ///     Gets a value indicating whether [import blanket].
        /// </summary>
        /// <value><c>true</c> if [import blanket]; otherwise, <c>false</c>.</value>
        private bool ImportBlanket { get; set; }

        /// <summary>
        ///     Gets the contents of the Inventory attribute
        /// </summary>
        /// <value>Contents of the Inventory attributes</value>
        private string InventoryYN
        {
            get
            {
                var code = ((KeyValuePair<string, string>)this.cboInventory.SelectedItem).Key;
                var desc = ((KeyValuePair<string, string>)this.cboInventory.SelectedItem).Value;

                return code;
            }
        }

        /// <summary>
        ///     Gets or sets a value indicating whether [inventory automatic generate].
        /// </summary>
        /// <value><c>true</c> if [inventory automatic generate]; otherwise, <c>false</c>.</value>
        private bool InventoryAutoGen { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether [inventory enabled].
        /// </summary>
        /// <value><c>true</c> if [inventory enabled]; otherwise, <c>false</c>.</value>
        private bool InventoryEnabled { get; set; }

        /// <summary>
        ///     Gets or sets the inventory minimum.
        /// </summary>
        /// <value>The inventory minimum.</value>
        private decimal InventoryMinimum { get; set; }

        /// <summary>
        ///     Gets or sets the inventory minimum objectt.
        /// </summary>
        /// <value>The inventory minimum object.</value>
        private int InventoryObjectMin { get; set; }

        /// <summary>
        ///     Gets or sets the inventory maximum objectt.
        /// </summary>
        /// <value>The inventory maximum object.</value>
        private int InventoryObjectMax { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether [inventory use minimum].
        /// </summary>
        /// <value><c>true</c> if [inventory use minimum]; otherwise, <c>false</c>.</value>
        private bool InventoryUseMinimum { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether [inventory use object range].
        /// </summary>
        /// <value><c>true</c> if [inventory use object range]; otherwise, <c>false</c>.</value>
        private bool InventoryUseObjectRange { get; set; }

        /// <summary>
        ///     Gets or sets the last approver identifier.
        /// </summary>
        /// <value>The last approver identifier.</value>
        private int LastApproverId { get; set; }

        /// <summary>
        ///     Gets or sets the pass identifier.
        /// </summary>
        /// <value>The pass identifier.</value>
        private int PassId { get; set; }

        /// <summary>
        ///     Gets the purchase order types value
        /// </summary>
        private int PurchaseOrderType
        {
            get
            {
                int typeId = 0;

                // The value is read on the combo box's thread so the property can be called from a
                // worker thread. It returns 0 when nothing is selected.
                cboPOTypes.InvokeIfRequired(() =>
                {
                    if(cboPOTypes.SelectedItem is PurchaseOrderTypes selectedItem)
                        typeId = selectedItem.Id;
                });

                return typeId;
            }
        }

        /// <summary>
        ///     Gets or sets the quote prompt sw.
        /// </summary>
        /// <value>The quote prompt sw.</value>
        private int QuotePromptSw { get; set; }

        /// <summary>
        ///     Gets or sets the quote threshold.
        /// </summary>
        /// <value>The quote threshold.</value>
        private decimal QuoteThreshold { get; set; }

        /// <summary>
        ///     Gets the contents of the ship via
        /// </summary>
        /// <value>The ship via identification</value>
        private int ShippingId
        {
            get
            {
                int shippingId = 0;

                // Like PurchaseOrderType, this returns 0 when no shipping item is selected.
                cboShipping.InvokeIfRequired(() =>
                {
                    if (cboShipping.SelectedItem is ShippingModel selectedItem)
                        shippingId = selectedItem.Id;
                });

                return shippingId;
            }
        }

        /// <summary>
        ///     Gets or sets the shipping identifier default.
        /// </summary>
        /// <value>The shipping identifier default.</value>
        private int ShippingIdDefault { get; set; }

        /// <summary>
        ///     Gets or sets the submitters identifier.
        /// </summary>
        /// <value>The submitters identifier.</value>
        public string SubmitterName
        {
            get => this._submitterName;
            // Values are cut to their first 20 characters. A null value throws.
            set => this._submitterName = value.Substring(0, Math.Min(20, value.Length));
        }

        /// <summary>
        ///     Gets or sets the system identifier.
        /// </summary>
        /// <value>The system identifier.</value>
        private string SystemId { get; set; }

        /// <summary>
        ///     Gets the contents of the Vendor attribute
        /// </summary>
        /// <value>Vendor Identifier</value>
        private int VendorId => this.vendorControl1.VendorId;
        #endregion
    }
}
