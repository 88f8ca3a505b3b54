/*
 * Resets, fills and locks the requisition form's header and detail controls, and drives the
 * approver and reviewer selections, context-menu visibility and form sizing. Control writes go
 * through InvokeIfRequired or Invoke, and several steps run on the thread pool through Task.Run.
 * Initialize clears DocumentState and sets defaults. SetRequisitionAsync loads one entry from
 * RequisitionProp into the header, re-locks the header when DocumentState.Locked, then lays out
 * the detail grid. SetReviewersAsync fetches the approver queue and feeds it to SetApprover and
 * the reviewer grid. SetFormSizeAsync detaches the size handlers while it resizes so that its own
 * size change is not tracked as a user resize.
 */
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Utils;
using CYBELIO.Utils;
using CYBELIO.Winforms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Serilog;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.Remoting.Channels;
using System.Threading.Tasks;
using System.Windows.Forms;
using Action = System.Action;
using Binding = System.Windows.Forms.Binding;
using ComboBox = System.Windows.Forms.ComboBox;
using ContextMenuStrip = System.Windows.Forms.ContextMenuStrip;
using Control = System.Windows.Forms.Control;
using Cursor = System.Windows.Forms.Cursor;
using Exception = System.Exception;
using Math = System.Math;
using MenuItem = System.Windows.Forms.MenuItem;
using Point = System.Drawing.Point;

namespace TrendsRequisitions.Forms
{
    public partial class MainForm : Form
    {

        #region Methods
        /// <summary>
        /// Clears DocumentState and unbinds the grid first, then awaits the workflow clear and
        /// maximum-number fetch before it writes any defaults.
        /// </summary>
        private async Task Initialize()
        {
            DocumentState.Clear();
            GridDetail.DataSource = null;
            // With the data source gone, the grid keeps two rows.
            GridDetail.Rows.Count = 2;
            await ClearWorkFlowAsync();
            await GetMaximumNumberAsync();

            dtpIssuedNew.InvokeIfRequired(() => { dtpIssuedNew.Value = DateTime.Now; });

            // An id of 0 makes the vendor control Initialize instead of loading a vendor. For the
            // combo setters, an id that matches no item falls back to the first item.
            SetHdrVendor(0);
            await SetHdrPOTypeAsync(0);
            await SetHdrShippingAsync(ShippingIdDefault);
            await SetHdrBillingAsync(BillingIdDefault);
            // SetDetailInventory only changes the selection if an item with key "N" exists.
            FillStatus("O");
            SetDetailInventory("N");

            await GetSubmitterBalanceAsync();

            txtAttention.InvokeIfRequired(() => { txtAttention.Text = SubmitterName; });
            txtVendAttention.InvokeIfRequired(txtVendAttention.Clear);
            txtAmount.InvokeIfRequired(() => { txtAmount.Value = 0.00M; });
            txtDescription.InvokeIfRequired(txtDescription.Clear);
            txtMonthly.Value = 0.00M;
            txtQuantity.InvokeIfRequired(() => { txtQuantity.Value = 0; });
            // Runs on txtDescription's thread and gives the remarks box the description box's
            // height.
            txtDescription.InvokeIfRequired(() => { txtRemarks.Height = txtDescription.Height; });
            txtRemarks.InvokeIfRequired(txtRemarks.Clear);
            txtUnitP.InvokeIfRequired(() => { txtUnitP.Value = 0.00M; });
        }

        /// <summary>
        /// A true flag locks its field. Text boxes and the account control become ReadOnly. The
        /// inventory flag is inverted into Enabled, and the inventory combo is only touched when
        /// InventoryEnabled.
        /// </summary>
        private void LockDetail(bool quantity, bool unitP, bool amountP, bool account, bool remarks, bool inventory)
        {
            accountControl2.InvokeIfRequired(() => { accountControl2.ReadOnly = account; });
            txtQuantity.InvokeIfRequired(() => { txtQuantity.ReadOnly = quantity; });
            txtUnitP.InvokeIfRequired(() => { txtUnitP.ReadOnly = unitP; });
            txtAmount.InvokeIfRequired(() => { txtAmount.ReadOnly = amountP; });
            txtRemarks.InvokeIfRequired(() => { txtRemarks.ReadOnly = remarks; });
            if (InventoryEnabled)
                cboInventory.InvokeIfRequired(() => { cboInventory.Enabled = !inventory; });
        }

        /// <summary>
        /// A true flag locks its control. Combos and the date picker are disabled, and the number,
        /// vendor and description controls become ReadOnly. The bill-to and approver combos are not
        /// touched here.
        /// </summary>
        private void LockHeader(bool fiscal, bool fund, bool number, bool issued, bool poType, bool status,
            bool shipping, bool vendor, bool description)
        {
            cboFisyr.InvokeIfRequired(() => { cboFisyr.Enabled = !fiscal; });
            cboFund.InvokeIfRequired(() => { cboFund.Enabled = !fund; });
            txtNumber.InvokeIfRequired(() => { txtNumber.ReadOnly = number; });
            dtpIssuedNew.InvokeIfRequired(() => { dtpIssuedNew.Enabled = !issued; });
            cboPOTypes.InvokeIfRequired(() => { cboPOTypes.Enabled = !poType; });
            cboStatus.InvokeIfRequired(() => { cboStatus.Enabled = !status; });
            cboShipping.InvokeIfRequired(() => { cboShipping.Enabled = !shipping; });
            vendorControl1.InvokeIfRequired(() => { vendorControl1.ReadOnly = vendor; });
            txtDescription.InvokeIfRequired(() => { txtDescription.ReadOnly = description; });
        }

        /// <summary>
        /// Shows the notice only when QuotePromptSw is 1, QuoteThreshold is at least 1.00 and the
        /// amount reaches the threshold. With a threshold of 500, an amount of 499.99 stays silent
        /// and 500.00 prompts. Any threshold below 1.00 turns the prompt off.
        /// </summary>
        private void PromptForQuotes(decimal amount)
        {
            if (QuotePromptSw != 1) return;
            if (QuoteThreshold < 1.0M) return;
            if (amount < QuoteThreshold) return;
            MessageBox.Show(@"Additional Quotes May Be Required For This Item.", @"Additional Quotes",
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Returns true only when prompting is allowed, no shipping id above 0 is set, and
        /// ShippingProp holds more than one entry.
        /// </summary>
        private bool PromptForShippingRequirement()
        {
            if (!AllowShippingPrompt) return false;
            if (ShippingId > 0) return false;
            if (ShippingProp.Count() <= 1) return false;
            return true;
        }

        /// <summary>
        /// Joins the APRV_autoinc_key of each selected reviewer with commas, so keys 4, 9 and 12
        /// give "4,9,12". The trailing comma is cut off, and an empty string is saved when nothing
        /// is selected.
        /// </summary>
        private void SaveReviewerList()
        {
            string text = "";

            foreach (var budget in AllReviewers.Where(row => row.Selection))
            {
                text = text + budget.APRV_autoinc_key + ",";
            }

            if (text.Length > 0)
                text = text.Substring(0, text.Length - 1);

            modSettings.SaveSettingDB("Trends", "Settings", "DefReview", text);
        }

        private void SetApprover(IEnumerable<ApproverQueueModel> approvers)
        {
            // Takes the first queue entry at level "A". With none, the id is 0, which leaves the
            // combo selection unchanged unless an item has key 0.
            int approverId = approvers.FirstOrDefault(a => a.APRV_level == "A")?.APRV_autoinc_key ?? 0;

            CboApprover.InvokeIfRequired(() =>
            {
                int i = 0;
                foreach (ReviewerModel approver in CboApprover.Items)
                {
                    if (approverId == approver.APRV_autoinc_key)
                    {
                        CboApprover.SelectedIndex = i;
                        break;
                    }

                    i++;
                }

                // Set whether or not a match was found, so the approver combo follows the document
                // lock.
                CboApprover.Enabled = !DocumentState.Locked;
            });
        }

        private void SetDetailInventory(string value)
        {
            // FirstOrDefault on KeyValuePair returns a default pair whose Key is null, so the Key
            // check stands in for a null check.
            var foundItem = cboInventory
                .Items.OfType<KeyValuePair<string, string>>()
                .FirstOrDefault(i => i.Key == value);
            if (foundItem.Key is not null) cboInventory.SelectedItem = foundItem;
        }

        /// <summary>
        /// Reads the primary and secondary level ids and dimensions 3 to 9 from accountControl2,
        /// then ticks Selection on each reviewer row that is mandatory for them. Rows are only
        /// ticked, never cleared. int.Parse throws FormatException if any dimension is not an
        /// integer.
        /// </summary>
        private void SetFilteredReviewers()
        {
            int primaryId = accountControl2.PrimaryLevelId;
            int secondaryId = accountControl2.SecondaryLevelId;

            int[] dimensions =
            {
                int.Parse(accountControl2.Dimension3), int.Parse(accountControl2.Dimension4),
                int.Parse(accountControl2.Dimension5), int.Parse(accountControl2.Dimension6),
                int.Parse(accountControl2.Dimension7), int.Parse(accountControl2.Dimension8),
                int.Parse(accountControl2.Dimension9)
            };

            // Starting at Rows.Fixed skips the header rows.
            for (int i = GridReviewer.Rows.Fixed; i < GridReviewer.Rows.Count; i++)
            {
                // Each cell must hold a boxed int. A null or DBNull value makes the cast throw.
                var approverId = (int)GridReviewer[i, "APRV_MANDO_Rev"];
                var mandoType = (int)GridReviewer[i, "APRV_Mando_Type"];
                var mandoFrom = (int)GridReviewer[i, "APRV_Mando_From"];
                var mandoTo = (int)GridReviewer[i, "APRV_Mando_To"];

                // Rows whose reviewer id or mandatory type is 0 are never auto-selected.
                if (approverId != 0 && mandoType != 0 &&
                    IsReviewerMandatory(mandoType, mandoFrom, mandoTo, primaryId, secondaryId, dimensions))
                {
                    GridReviewer[i, "Selection"] = true;
                }
            }
        }

        /// <summary>
        /// Types 1 and 2 need the level id to equal mandoFrom exactly, and mandoTo is ignored.
        /// Types 3 to 9 test dimensions[type − 3], that is Dimension3 to Dimension9, against the
        /// inclusive range mandoFrom..mandoTo. For type 5 with range 100..200, Dimension5 = 150
        /// gives true and 201 gives false. Any other type gives false.
        /// </summary>
        private bool IsReviewerMandatory(int mandoType, int mandoFrom, int mandoTo, int primaryId, 
            int secondaryId, int[] dimensions)
        {
            switch (mandoType)
            {
                case 1: return primaryId == mandoFrom;
                case 2: return secondaryId == mandoFrom;
                case 3: return dimensions[0] >= mandoFrom && dimensions[0] <= mandoTo;
                case 4: return dimensions[1] >= mandoFrom && dimensions[1] <= mandoTo;
                case 5: return dimensions[2] >= mandoFrom && dimensions[2] <= mandoTo;
                case 6: return dimensions[3] >= mandoFrom && dimensions[3] <= mandoTo;
                case 7: return dimensions[4] >= mandoFrom && dimensions[4] <= mandoTo;
                case 8: return dimensions[5] >= mandoFrom && dimensions[5] <= mandoTo;
                case 9: return dimensions[6] >= mandoFrom && dimensions[6] <= mandoTo;
                default: return false;
            }
        }

        private void SetFocusText()
        {
            txtNumber.InvokeIfRequired(() =>
            {
                txtNumber.Focus();
            });
        }
        
        /// <summary>
        /// Detaches the three size handlers so that MainForm_SizeChangedTracking does not record
        /// this change as a user resize. The finally block reattaches them even when resizing
        /// throws.
        /// </summary>
        private async Task SetFormSizeAsync(bool expanded)
        {
            SizeChanged -= MainForm_SizeChangedTracking;
            ResizeEnd -= MainForm_ResizeEnd;
            SizeChanged -= MainForm_SizeChanged;

            // Set before the try, so it reflects the requested state even if resizing fails.
            CurrentStateExpanded = expanded;
            try
            {
                int targetHeight = expanded ? ExpandedHeight : CollapsedHeight;
                // Keeps the current width once the user has resized the form; otherwise
                // ExpandedWidth is used.
                int targetWidth = (UserResizedForm) ? Width : ExpandedWidth;

                // Invoke runs the resize on the UI thread and waits for it, so AdjustLocation sees
                // the new Height.
                this.Invoke(() =>
                {
                    Size = new Size(targetWidth, targetHeight);
                    AdjustLocation();
                });

                if (GridDetail.Visible) ResizeGridColumns();
            }
            catch (Exception e)
            {
                // The exception is only written to the console; the finally block still runs.
                Console.WriteLine(e.Message);
            }
            finally
            {            
                // The base size for scaling the controls is picked by state.
                currentFormSize = (expanded) ? originalFormSizeExpanded : originalFormSizeCondensed;

                // The control list is rescaled on the thread pool before EndResize, which runs
                // with ResizeCustom as its callback.
                await Task.Run(() => CommonFormRoutines.ResizeControlList(this, currentFormSize, l_ControlList));

                await CommonFormRoutines.EndResize(this, currentFormSize, l_ControlList, form => ResizeCustom());

                ResumeLayout();

                SizeChanged += MainForm_SizeChangedTracking;
                ResizeEnd += MainForm_ResizeEnd;
                SizeChanged += MainForm_SizeChanged;

            }
        }

        private void AdjustLocation()
        {
            // If the form's bottom would pass the working-area height, it is moved up to fit. With
            // an area height of 1040, form height 800 and Y 400, 640 < 800, so Y becomes 240.
            Rectangle screen = Screen.FromControl(this).WorkingArea;

            if ((screen.Height - Location.Y) < Height)
            {
                Location = new Point(Location.X, screen.Height - Height);
            }

            // Recenters when the form sits within 10 px horizontally of OriginalPosition.
            if (Math.Abs(Location.X - OriginalPosition.X) < 10) CenterToScreen();
        }

        /// <summary>
        /// Runs on any size change while attached, marking the form as user-resized so
        /// SetFormSizeAsync keeps its width.
        /// </summary>
        private void MainForm_SizeChangedTracking(object sender, EventArgs e)
        {
            UserResizedForm = true;
            OriginalUserSize = Size;
        }

        private void ResetUserResizedForm()
        {
            UserResizedForm = false;
            OriginalUserSize = Size;                           
        }

        private void ResizeGridColumns()
        {
            // Sets columns 21 to 23 to about 7.5%, 15% and 18.7% of the grid width, truncated. At
            // a width of 1000 they get 74, 149 and 186.
            if (GridDetail.Cols.Count < 23) return;
            GridDetail.Cols[21].Width = (int)(GridDetail.Width * 0.0747);
            GridDetail.Cols[22].Width = (int)(GridDetail.Width * 0.1494);
            GridDetail.Cols[23].Width = (int)(GridDetail.Width * 0.1868);
        }

        /// <summary>
        /// Scans the items on a worker thread, casting each to T, and selects the first whose id
        /// matches. Without a match it selects the first item, and it leaves an empty combo
        /// unchanged. Errors in that fallback are swallowed.
        /// </summary>
        private Task SetComboBoxSelectionAsync<T>(ComboBox comboBox, int id, Func<T, int> getIdFunc)
        {
            return Task.Run(() =>
            {
                for (int i = 0; i < comboBox.Items.Count; i++)
                {
                    if (getIdFunc((T)comboBox.Items[i]) == id)
                    {
                        // Invoke is synchronous, so the captured i still holds the matching index
                        // when it runs.
                        comboBox.Invoke(() => comboBox.SelectedIndex = i);
                        return;
                    }
                }

                try
                {
                    if (comboBox.Items.Count == 0) return;
                    comboBox.Invoke(() => comboBox.SelectedIndex = 0);
                }
                catch (Exception)
                {
                }
            });
        }

        private async Task SetHdrBillingAsync(int id)
        {
            await SetComboBoxSelectionAsync<BillingModel>(cboBillTo, id, b => b.BTO_id_num);
            // Only the text "<< Billing" is reset to "Billing"; any other text stays.
            BtnShipping.InvokeIfRequired(() =>
            {
                BtnShipping.Text = (BtnShipping.Text == "<< Billing") ? "Billing" : BtnShipping.Text;
            });
        }

        private async Task SetHdrPOTypeAsync(int id)
        {
            await SetComboBoxSelectionAsync<PurchaseOrderTypes>(cboPOTypes, id, p => p.Id);
        }

        private async Task SetHdrShippingAsync(int id)
        {
            await SetComboBoxSelectionAsync<ShippingModel>(cboShipping, id, s => s.Id);
        }

        /// <summary>
        /// Same choice as SetHdrVendor, but the vendor control call runs on the thread pool and is
        /// awaited.
        /// </summary>
        private async Task SetHdrVendorAsync(int id)
        {
            if (id == 0)
                await Task.Run(vendorControl1.Initialize);
            else
                await Task.Run(() => vendorControl1.SetVendor(id));
        }

        private void SetHdrVendor(int id)
        {
            if (id == 0)
                vendorControl1.Initialize();
            else
                vendorControl1.SetVendor(id);
        }

        private async Task SetMenuPermissionsAsync()
        {
            // Print items start hidden, and the import and adjust items follow their flags. The
            // rules below switch entries on, and the dictionary is applied in one pass at the end.
            var menuItemVisibilitySettings = new Dictionary<ToolStripMenuItem, bool>
            {
                { CtxPrintRequisitionDetail, false },
                { CtxPrintBudgetSummary, false },
                { CtxPrintBudgetDetail, false },
                { CtxPrintPrimLevelBudget, false },
                { CtxPrintSecdLevelBudget, false },
                { CtxOptImportBlankets, ImportBlanket },
                { CtxOptAdjustBudget, AllowMoveBudget },
                { CtxOptViewPurchaseDetail, false },
                { CtxPrintPurchaseOrder, false }
            };

            // PassId 32 shows the requisition-detail print item.
            if (PassId == 32) menuItemVisibilitySettings[CtxPrintRequisitionDetail] = true;

            // Determine whether to show summary
            if (AllowShowBudgetValue == 0 || AllowShowBudgetValue == 2)
            {
                menuItemVisibilitySettings[CtxPrintBudgetSummary] = true;
            }
            
            // Fetch primary level accounts
            string query = $"SELECT PMLV_Autoinc_Key FROM User_PMLV_Codes WHERE Pass_Autoinc_Key = {PassId} AND " +
                $"PMLV_Autoinc_Key NOT IN (SELECT Prim_Levl.PMLV_autoinc_key FROM " +
                $"User_PMLV_Codes, User_SCLV_Codes, Prim_Levl, Secd_Levl, Budg_Info WHERE User_PMLV_Codes." +
                $"Pass_Autoinc_Key = User_SCLV_Codes.Pass_Autoinc_Key AND Prim_Levl.PMLV_autoinc_key = " +
                $"User_PMLV_Codes.PMLV_autoinc_key AND Secd_Levl.SCLV_autoinc_key = " +
                $"User_SCLV_Codes.SCLV_autoinc_key AND Budg_Info.PMLV_code = Prim_Levl.PMLV_code AND " +
                $"Budg_Info.SCLV_code = Secd_Levl.SCLV_code AND User_SCLV_Codes.Pass_Autoinc_Key = {PassId})";
            var dtPrimaryLevelAccounts = await DataAccess.GetDataTableAsync(query, 120);
            // Shown when the user has primary-level codes that do not appear in the join of their
            // secondary codes, the levels and Budg_Info.
            menuItemVisibilitySettings[CtxPrintPrimLevelBudget] = dtPrimaryLevelAccounts.Rows.Count > 0;
            
            // Fetch secondary level accounts
            string queryTwo = $"SELECT SCLV_Autoinc_Key FROM User_SCLV_Codes WHERE Pass_Autoinc_Key = {PassId}";
            var dtSecondaryLevelAccounts = await DataAccess.GetDataTableAsync(queryTwo, 120);
            // Shown when the user has any secondary-level codes.
            menuItemVisibilitySettings[CtxPrintSecdLevelBudget] = dtSecondaryLevelAccounts.Rows.Count > 0;
            
            // Fetch account data
            string queryAtsc = $"SELECT Actr_autoinc_key FROM ATSC_KEYS WHERE Pass_Autoinc_Key = {PassId}";
            var userAccountTable = await DataAccess.GetDataTableAsync(queryAtsc, 120);
            
            string queryGroup = $"SELECT Actr_autoinc_key FROM ATSC_KEYS WHERE Grp_Autoinc_Key = {GroupAccountId}";
            var groupAccountTable = await DataAccess.GetDataTableAsync(queryGroup, 120);
            
            // Rows for either the user's pass id or the group id count.
            bool hasUserAccount = userAccountTable.Rows.Count > 0 || groupAccountTable.Rows.Count > 0;
            
            menuItemVisibilitySettings[CtxPrintBudgetDetail] = hasUserAccount;
            // Both budget detail and budget summary follow the ATSC_KEYS result.
            menuItemVisibilitySettings[CtxPrintBudgetSummary] = hasUserAccount;
            
            // Apply visibility settings
            foreach (var kvp in menuItemVisibilitySettings)
            {
                kvp.Key.Visible = kvp.Value;
            }

        }

        private async Task SetRequisitionAsync(int key)
        {
            // A key of 0 leaves the form untouched.
            if (key == 0) return;

            // The header is unlocked first so it can be filled, then re-locked below if the
            // document is locked.
            LockHeader(false, false, false, false, false, false, false, false, false);

            // Only the first entry with a matching Id is used. With no match, the header keeps its
            // values but the grid is still laid out.
            foreach (var r in RequisitionProp)
            {
                if (r.Id != key) continue;

                txtDescription.InvokeIfRequired(() => { txtDescription.Text = r.APRQ_gendesc; });
                dtpIssuedNew.InvokeIfRequired(() => { dtpIssuedNew.Value = r.APRQ_date; });
                txtAttention.InvokeIfRequired(() => { txtAttention.Text = r.APRQ_attn; });
                txtVendAttention.InvokeIfRequired(() => { txtVendAttention.Text = r.APRQ_ven_attn; });

                await SetHdrVendorAsync(r.VEND_id_num);

                await SetHdrPOTypeAsync(r.POTY_id_num);
                await SetHdrShippingAsync(r.SHTO_id_num);
                FillStatus(r.APRQ_status);
                await FillCommentsAsync(r.APRQ_remarks);
                await SetHdrBillingAsync(r.BTO_id_num);

                break;
            }

            if (DocumentState.Locked) LockHeader(true, true, true, true, true, true, true, true, true);

            // Clamps CurrentIndex into 1..Rows.Count − 1. With 5 rows, an index of 9 becomes 4 and
            // an index of 0 becomes 1.
            if (CurrentIndex < 1)
                CurrentIndex = 1;
            else if (CurrentIndex > GridDetail.Rows.Count - 1)
                CurrentIndex = GridDetail.Rows.Count - 1;

            // Moving to -1 before attaching the handler and then to CurrentIndex makes
            // RowColChange fire for the target row even if it was already current.
            GridDetail.Row = -1;
            GridDetail.RowColChange += GridDetail_RowColChange;
            GridDetail.Row = CurrentIndex;

            GridDetail.Cols.Fixed = 0;

            // All columns are hidden, then only 21, 22, 23 and 25 are shown with captions. Column
            // 24 gets an alignment but stays hidden.
            for (int i = 0; i < GridDetail.Cols.Count; i++)
            {
                GridDetail.Cols[i].Visible = false;
            }

            GridDetail.Cols[21].Visible = true;
            GridDetail.Cols[22].Visible = true;
            GridDetail.Cols[23].Visible = true;
            GridDetail.Cols[25].Visible = true;

            GridDetail.Cols[21].Width = (int)(GridDetail.Width * 0.0747);
            GridDetail.Cols[22].Width = (int)(GridDetail.Width * 0.1494);
            GridDetail.Cols[23].Width = (int)(GridDetail.Width * 0.1868);

            GridDetail.DrawMode = DrawModeEnum.OwnerDraw;
            GridDetail.SetData(0, 21, "Qty", false);
            GridDetail.SetData(0, 22, "Cost", false);
            GridDetail.SetData(0, 23, "Total Amount", false);
            GridDetail.SetData(0, 25, "Remarks", false);

            GridDetail.Cols[21].TextAlign = TextAlignEnum.CenterCenter;
            GridDetail.Cols[22].TextAlign = TextAlignEnum.RightCenter;
            GridDetail.Cols[23].TextAlign = TextAlignEnum.RightCenter;
            GridDetail.Cols[24].TextAlign = TextAlignEnum.CenterCenter;
            GridDetail.Cols[25].TextAlign = TextAlignEnum.LeftCenter;

            // Cost shows two decimals without a group separator; Total Amount uses the currency
            // format.
            GridDetail.Cols[22].Format = "###0.00";
            GridDetail.Cols[23].Format = "c";

            GridDetail.Visible = true;

            // SetView runs on the thread pool after the grid is configured.
            await Task.Run(SetView);
        }

        private async Task SetReviewersAsync()
        {            
            // Reviewers are cleared before the queue for DocumentState.Id is loaded. The BLL is
            // disposed right after the fetch.
            await ClearReviewersAsync();

            IEnumerable<ApproverQueueModel> approvers;

            using (var bll = new PurchaseOrdersBLL(Logger, DataAccess))
            {
                approvers = await bll.GetApproverQueueAsync(DocumentState.Id);
            }

            // The same approver list sets the approver combo first and then the reviewer grid.
            SetApprover(approvers);
            await UpdateReviewersGridAsync(approvers);

        }

        #endregion Methods

    }
}
