/*
 * Loads the requisition form's lookup lists, system and user settings through the data-layer
 * classes, and binds them to its combo boxes, reviewer grid and fields. Each loader creates a
 * business-logic object from Logger and DataAccess, awaits its data, and stores results in
 * form-level properties. UI writes mostly go through InvokeIfRequired, since some awaits use
 * ConfigureAwait(false) or Task.Run. FillSystemSettingsAsync sets FiscalRestricted and
 * FiscalYearSystem, and FillUserAsync sets ImportBlanket; FillYearComboAsync reads all three, so
 * it should run after both. FillYearComboAsync then sets FiscalYear and proposes the next number,
 * which GetRequisitionAsync reads back from txtNumber to load a requisition.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1Input;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Utils;
using CYBELIO.Utils;
using CYBELIO.Trends.Data.TrendsGlobals;
using static TrendsRequisitions.Forms.MainForm;
using CYBELIO.Trends.Data.Models;
namespace TrendsRequisitions.Forms
{
    public partial class MainForm
    {
        #region Async FillControls

        /// <summary>
        /// Starts with a disabled Yes/No combo and InventoryEnabled false, then reads inventory
        /// settings on the thread pool. The flags and combo change only when the settings report
        /// inventory enabled. Any exception is written to the console and ignored, leaving the
        /// combo disabled. Controls are set directly rather than through InvokeIfRequired, so the
        /// call needs the UI thread's context.
        /// </summary>
        private async Task FillInventoryAsync()
        {
            try
            {
                var DicInventory = new Dictionary<string, string>
                {
                    { "Y", "Yes" },
                    { "N", "No" }
                };
                cboInventory.DataSource = new BindingSource(DicInventory, null);
                cboInventory.DisplayMember = "Value";
                cboInventory.ValueMember = "Key";
                cboInventory.SelectedIndex = 0;
                cboInventory.Enabled = false;
                LblInventory.Enabled = false;
                InventoryEnabled = false;
                using var bll = new InventoryBLL(Logger, DataAccess);
                var data = await Task.Run(() => bll.FillInventorySettings());
                if (data.InventoryEnabled)
                {
                    // Each switch counts as on only when it equals 1; any other value turns it
                    // off.
                    InventoryEnabled = data.ISYS_REQ_SW == 1;
                    InventoryAutoGen = data.ISYS_AUTOMATIC_SW == 1;
                    InventoryUseMinimum = data.ISYS_MINIMUM_SW == 1;
                    InventoryUseObjectRange = data.ISYS_OBJECT_SW == 1;
                    InventoryObjectMin = data.ISYS_OBJECT_1A;
                    InventoryObjectMax = data.ISYS_OBJECT_1B;
                    InventoryMinimum = data.ISYS_MINIMUM;
                    cboInventory.Enabled = InventoryEnabled;
                    LblInventory.Enabled = InventoryEnabled;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Fetches the types on the thread pool, then binds them on the UI thread. The data source
        /// is assigned before DisplayMember and ValueMember.
        /// </summary>
        private async Task FillPOTypesAsync()
        {
            using var bll = new PurchaseOrdersBLL(Logger, DataAccess);
            var poTypes = await Task.Run(() => bll.GetPurchaseOrderTypes());
            cboPOTypes.InvokeIfRequired(() => cboPOTypes.DataSource = poTypes);
            cboPOTypes.InvokeIfRequired(() => cboPOTypes.DisplayMember = "Name");
            cboPOTypes.InvokeIfRequired(() => cboPOTypes.ValueMember = "Id");
        }

        /// <summary>
        /// Makes two reviewer queries: GetReviewersAsync(true) fills AllConverters and the approver
        /// combo, and GetReviewersAsync(false) fills AllReviewers for the grid.
        /// ConfigureAwait(false) lets the continuations run off the UI thread, so every control
        /// access after them goes through InvokeIfRequired.
        /// </summary>
        private async Task FillReviewersAsync()
        {
            // Position counter for the approver search below; it matches the combo index of the
            // item being checked.
            int x = 0;
            using (var bll = new RequisitionsBLL(Logger, DataAccess))
            {
                var data = await bll.GetReviewersAsync(true).ConfigureAwait(false);
                AllConverters = data;
                CboApprover.InvokeIfRequired(() =>
                {
                    CboApprover.DataSource = AllConverters;
                    CboApprover.DisplayMember = "Name";
                    CboApprover.ValueMember = "APRV_autoinc_key";
                });
            }
            using (var bll = new RequisitionsBLL(Logger, DataAccess))
            {
                var data = await bll.GetReviewersAsync(false).ConfigureAwait(false);
                // The current user's own PassId row is left out of the reviewer list.
                AllReviewers = data.Where(s => s.PASS_autoinc_key != PassId).ToList();
            }
            // Selects the first combo item whose key equals LastApproverId. If none matches, the
            // selection stays as the binding left it.
            CboApprover.InvokeIfRequired(() =>
            {
                foreach (ReviewerModel item in CboApprover.Items)
                {
                    if (item.APRV_autoinc_key == LastApproverId)
                    {
                        CboApprover.SelectedIndex = x;
                        return;
                    }
                    x += 1;
                }
            });
            // The grid work is marshalled back to the UI thread by InvokeIfRequired, so the
            // Task.Run only wraps that call.
            await Task.Run(() =>
            {
                GridReviewer.InvokeIfRequired(() =>
                {
                    GridReviewer.BeginUpdate();
                    GridReviewer.DataSource = AllReviewers.ToList();
                    // Typing the Selection column as bool makes the grid show its cells as check
                    // boxes.
                    GridReviewer.Cols[GridReviewer.Cols["Selection"]!.SafeIndex].DataType = typeof(bool);
                    GridReviewer.AutoSizeCol(0);
                    // Hides every bound column so that only Selection and Name are shown
                    // afterwards.
                    for (int i = 0; i < GridReviewer.Cols.Count; i++)
                    {
                        GridReviewer.Cols[i].Visible = false;
                    }
                    GridReviewer.Cols["Selection"]!.Visible = true;
                    GridReviewer.Cols["Name"]!.Visible = true;
                    // Starts at Rows.Fixed to skip the header rows.
                    for (int i = GridReviewer.Rows.Fixed; i < GridReviewer.Rows.Count; i++)
                    {
                        // This cast assumes every data row holds an int in
                        // APRV_MANDO_Rev. Mandatory reviewers are shown in bold.
                        if ((int)GridReviewer[i, "APRV_MANDO_Rev"] == 1)
                        {
                            GridReviewer.Rows[i].StyleNew.ForeColor = GridDetail.Styles.Normal.ForeColor;
                            GridReviewer.Rows[i].StyleNew.Font = new Font(GridReviewer.Font, FontStyle.Bold);
                        }
                    }
                    GridReviewer.EndUpdate();
                });
            });
        }

        /// <summary>
        /// Builds a list whose first entry is a "[None]" address with Id 0, then appends every
        /// shipping address. ShippingIdDefault takes the Id of the last address flagged
        /// SHTO_default 1. If no address has that flag, ShippingIdDefault is left unchanged.
        /// </summary>
        private async Task FillShippingAsync()
        {
            var listShipping = new List<ShippingModel>();
            listShipping.Add(new ShippingModel
            {
                Id = 0,
                SHTO_default = 0,
                SHTO_addr1 = "[None]"
            });
            using (var bll = new RequisitionsBLL(Logger, DataAccess))
            {
                ShippingProp = await bll.GetShippingAsync();
                foreach (var a in ShippingProp)
                {
                    if (a.SHTO_default == 1)
                        ShippingIdDefault = a.Id;
                    listShipping.Add(a);
                }
                cboShipping.InvokeIfRequired(() => cboShipping.DataSource = listShipping);
                cboShipping.InvokeIfRequired(() => cboShipping.DisplayMember = "SHTO_addr1");
                cboShipping.InvokeIfRequired(() => cboShipping.ValueMember = "Id");
            }
        }

        /// <summary>
        /// Offers Open and Hold for codes O, H, null or empty; offers only Closed for C; any other
        /// code leaves the list empty. The selection is cleared first and then set to the code only
        /// if it was offered. For example, "H" selects Hold, "" selects nothing, and "X" gives an
        /// empty combo.
        /// </summary>
        private void FillStatus(string code)
        {
            Dictionary<string, string> DicStatus = new Dictionary<string, string>();
            if (code == "O" || code == "H" || string.IsNullOrEmpty(code))
            {
                DicStatus.Add("O", "Open");
                DicStatus.Add("H", "Hold");
            }
            else if (code == "C")
            {
                DicStatus.Add("C", "Closed");
            }
            cboStatus.InvokeIfRequired(() => cboStatus.DataSource = new BindingSource(DicStatus, null));
            cboStatus.InvokeIfRequired(() => cboStatus.DisplayMember = "Value");
            cboStatus.InvokeIfRequired(() => cboStatus.ValueMember = "Key");
            cboStatus.InvokeIfRequired(() => cboStatus.SelectedIndex = -1);
            if (code != null && DicStatus.ContainsKey(code))
            {
                cboStatus.InvokeIfRequired(() => cboStatus.SelectedValue = code);
            }
        }

        /// <summary>
        /// Reads AP info, then walks the system settings rows. Each row overwrites SystemId,
        /// FiscalYearSystem, AllowShowBudgetValue and SystemInfoProp, so the last row wins. The
        /// Allow flags and CareerTech are only ever set to true here, never back to false.
        /// int.Parse throws on a non-numeric SYSI_fisyr, and the exception reaches the caller.
        /// </summary>
        private async Task FillSystemSettingsAsync()
        {
            using var bll = new GeneralLookupsBLL(Logger, DataAccess);
            var data = await bll.FillAPInfoAsync();
            FiscalRestricted = data.apin_req_restrict_fisyr;
            QuotePromptSw = data.APIN_prompt_quotes_sw;
            QuoteThreshold = data.APIN_prompt_threshold;
            foreach (var item in await bll.GetSystemSettingsAsync())
            {
                SystemId = item.SYSI_ID_num;
                FiscalYearSystem = int.Parse(item.SYSI_fisyr);
                // Any string other than "0", null included, allows exceeding the budget.
                if (item.SYSI_budover_YN != "0")
                {
                    AllowExceedBudget = true;
                }
                AllowShowBudgetValue = item.SYSI_show_budget;
                if (item.SYSI_ShowInd_Budget != 0)
                {
                    AllowViewIndividualBudget = true;
                }
                if (item.SYSI_Shared_Budg != 0)
                {
                    AllowSharedBudget = true;
                }
                if (item.SYSI_Shared_Move != 0)
                {
                    AllowSharedMoveBudget = true;
                }
                if (item.SYSI_Shared_View != 0)
                {
                    AllowSharedViewBudget = true;
                }
                if (item.SYSI_Shared_Exceed != 0)
                {
                    AllowSharedExceedBudget = true;
                }
                if (item.sysi_prompt_shipping != 0)
                {
                    AllowShippingPrompt = true;
                }
                if (item.SYSI_notify_reviewers != 0)
                {
                    AllowEmailReviewers = true;
                }
                if (item.SYSI_dist_letter == "V")
                {
                    CareerTech = true;
                }
                SystemInfoProp = item;
            }
        }

        /// <summary>
        /// Hides the Display Reviewed option, then shows it again if the user has a reviewer record
        /// or GlobalVars.UserID is 32. ImportBlanket and AllowMoveBudget are only switched on, when
        /// their values are positive.
        /// </summary>
        private async Task FillUserAsync()
        {
            CtxOptDisplayReviewed.Visible = false;
            using (var bll = new UsersBLL(Logger, DataAccess))
            {
                var data = await bll.FillUserAsync(PassId);
                if (data.ImportBlanket > 0)
                {
                    ImportBlanket = true;
                }
                if (data.PASS_MoveBudg_SW > 0)
                {
                    AllowMoveBudget = true;
                }
                SubmitterName = data.FirstName + " " + data.LastName;
            }
            using (var bll = new RequisitionsBLL(Logger, DataAccess))
            {
                var reviewerReq = await bll.GetReviewerSingleAsync(PassId);
                if (reviewerReq != null)
                {
                    CtxOptDisplayReviewed.Visible = true;
                }
            }
            if (GlobalVars.UserID == 32)
            {
                CtxOptDisplayReviewed.Visible = true;
            }
        }

        /// <summary>
        /// Lists the fiscal years a user may pick. If FiscalRestricted is N, only years up to N - 1
        /// are listed. A FiscalRestricted of 0 or 1, or AccessAllFunds, keeps every year up to
        /// FiscalYearMax.
        /// </summary>
        private async Task FillYearComboAsync()
        {
            try
            {
                int restrictedYear = FiscalRestricted - 1;
                List<YearListModel> yearList;
                using (var bll = new GeneralLookupsBLL(Logger, DataAccess))
                {
                    yearList = (await bll.GetYearListAsync()).ToList();
                    // Max throws on an empty year list, which lands in the catch below.
                    FiscalYearMax = (int)yearList.Max(o => o.ACTR_year);
                }
                if (restrictedYear <= 0 || AccessAllFunds)
                {
                    restrictedYear = FiscalYearMax;
                }
                var filteredYearList = yearList.Where(o => o.ACTR_year <= restrictedYear).ToList();
                // ImportBlanket users default to the latest listed year, and others to
                // FiscalYearSystem. A result of 0 falls back to FiscalYearSystem.
                int selectedYear = ImportBlanket
                    ? (int)filteredYearList.Max(y => y.ACTR_year)
                    : FiscalYearSystem;
                if (selectedYear == 0)
                {
                    selectedYear = FiscalYearSystem;
                }
                cboFisyr.InvokeIfRequired(() =>
                {
                    cboFisyr.DataSource = filteredYearList;
                    cboFisyr.DisplayMember = "Text";
                    cboFisyr.ValueMember = "ACTR_year";
                    // FindIndex gives -1 when the chosen year is not listed, leaving no selection;
                    // the check below then picks the last item.
                    cboFisyr.SelectedIndex = filteredYearList.FindIndex(item => item.ACTR_year == selectedYear);
                });
                if (cboFisyr.SelectedValue == null)
                {
                    cboFisyr.InvokeIfRequired(() => cboFisyr.SelectedIndex = cboFisyr.Items.Count - 1);
                }
                // When the selected value does not parse as an int, the fixed fallback year is
                // used and selected by its text.
                if (!int.TryParse(cboFisyr.SelectedValue!.ToString(), out int a))
                {
                    a = 2025;
                    cboFisyr.InvokeIfRequired(() =>
                    {
                        cboFisyr.SelectedIndex = cboFisyr.FindStringExact("2025");
                        if (cboFisyr.SelectedIndex == -1)
                        {
                            cboFisyr.Items.Add(new { Text = "2025", Value = 2025 });
                            cboFisyr.SelectedIndex = cboFisyr.FindStringExact("2025");
                        }
                    });
                }
                // FiscalYear must be set before GetMaximumNumberAsync, which reads it to compute
                // the next number.
                FiscalYear = a;
                await GetMaximumNumberAsync();
            }
            catch (Exception)
            {
                // On any failure, the combo is reset to the single fallback year, FiscalYear and
                // the next number are set from it, and the exception is rethrown to the caller.
                cboFisyr.InvokeIfRequired(() =>
                {
                    cboFisyr.Items.Clear();
                    cboFisyr.Items.Add(new { Text = "2025", Value = 2025 });
                    cboFisyr.SelectedIndex = cboFisyr.FindStringExact("2025");
                });
                FiscalYear = 2025;
                await GetMaximumNumberAsync();
                throw;
            }
        }

        /// <summary>
        /// Keeps quantity and unit price only when both are positive and their product equals the
        /// amount. Otherwise both are cleared to 0. For example, 3 × 2.50 with amount 7.50 is kept,
        /// but with amount 8.00 both fields become 0. Unparsable text leaves a value of 0, which
        /// also clears both. Any exception is written to the console.
        /// </summary>
        private void FixPricedAmount()
        {
            try
            {
                decimal price;
                decimal total = 0;
                int qty = 0;
                price = 0;
                txtQuantity.InvokeIfRequired(() => int.TryParse(txtQuantity.Text, out qty));
                // NumberStyles.Currency with a null provider accepts current-culture currency text
                // such as symbols and group separators.
                txtUnitP.InvokeIfRequired(() => decimal.TryParse(txtUnitP.Text, System.Globalization.NumberStyles.Currency, null, out price));
                txtAmount.InvokeIfRequired(() => total = (decimal)txtAmount.Value!);
                if (qty > 0 && price > 0 && (qty * price) != total)
                {
                    txtQuantity.InvokeIfRequired(() => txtQuantity.Value = 0m);
                    txtUnitP.InvokeIfRequired(() => txtUnitP.Value = 0m);
                }
                else if (qty <= 0 || price <= 0)
                {
                    txtQuantity.InvokeIfRequired(() => txtQuantity.Value = 0m);
                    txtUnitP.InvokeIfRequired(() => txtUnitP.Value = 0m);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Computes the remaining encumbrance for a purchase order. GL entries for its year, fund
        /// and encumbrance number are summed: type 'N' into encumbered and 'E' into expense, with
        /// other types ignored. A null GL result counts as no entries. Amounts paid on invoices
        /// with status "O" are added as pending. For example, 1000 encumbered, 300 expensed and 200
        /// pending returns 500.
        /// </summary>
        private async Task<decimal> GetEncumbranceBalanceAsync(PurchaseOrderModel po)
        {
            decimal encumbered = .0M;
            decimal expense = .0M;
            decimal pending = .0M;
            using (var bll = new GeneralLedgerBLL(Logger, DataAccess))
            {
                var data = await bll.FillGLEntriesAsync(po.APPO_fisyr, po.APPO_fund, po.APPO_encnum);
                if (data != null)
                {
                    foreach (var item in data)
                    {
                        if (item.GLTR_TYPE == 'N')
                        {
                            encumbered += item.GLTR_net_amount;
                        }
                        if (item.GLTR_TYPE == 'E')
                        {
                            expense += item.GLTR_net_amount;
                        }
                    }
                }
            }
            using (var bll = new InvoicesBLL(Logger, DataAccess))
            {
                var data = await bll.FillInvoicesAsync(po.APPO_autoinc_key);
                foreach (var item in data.Where(o => o.INVC_status == "O"))
                {
                    pending += item.INVC_amt_paid;
                }
            }
            return encumbered - (expense + pending);
        }

        /// <summary>
        /// Proposes the next requisition number for FiscalYear and Fund as the current maximum plus
        /// one, so a maximum of 41 shows 42. Convert.ToInt32 turns a null result into 0, giving 1.
        /// </summary>
        private async Task GetMaximumNumberAsync()
        {
            int number;
            using var bll = new RequisitionsBLL(Logger, DataAccess);
            var res = await bll.GetMaxRequisitionNumberAsync(FiscalYear, Fund!);
            number = Convert.ToInt32(res);
            number += 1;
            txtNumber.InvokeIfRequired(() => txtNumber.Text = number.ToString());
        }

        /// <summary>
        /// Loads the requisition whose number is in txtNumber, dropping rows with status "D", and
        /// resets DocumentState. With no rows, the form switches to New. If any row was entered by
        /// another user, it also switches to New and shows a warning; PassId 32 is exempt from this
        /// check. Otherwise the header fields come from the first row before the rest of the
        /// requisition is loaded.
        /// </summary>
        private async Task GetRequisitionAsync()
        {
            string reqNumber = string.Empty;
            txtNumber.InvokeIfRequired(() => reqNumber = txtNumber.Text);
            using (var bll = new RequisitionsBLL(Logger, DataAccess))
            {
                var data = await bll.GetRequisitionAsync(FiscalYear, Fund, reqNumber);
                RequisitionProp = data.Where(o => o.RQDT_status != "D").ToList();
            }
            DocumentState.Clear();
            if (!RequisitionProp.Any())
            {
                DocumentState.Crud = State.New;
                await Task.Run(() => SetView());
                return;
            }
            var reqEntered = RequisitionProp.Any(r => r.APRQ_orig_user != PassId && PassId != 32);
            if (reqEntered)
            {
                DocumentState.Crud = State.New;
                await Task.Run(() => SetView());
                MessageBox.Show($"Requisition {reqNumber} Was Entered By Another User!", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                SetFocusText();
                return;
            }
            if (RequisitionProp.Any())
            {
                GridDetail.BeginUpdate();
                // The handler is detached before binding so that row changes caused by assigning
                // the data source do not trigger it.
                GridDetail.RowColChange -= GridDetail_RowColChange;
                GridDetail.DataSource = RequisitionProp;
                var reqDetail = RequisitionProp.FirstOrDefault();
                if (reqDetail != null)
                {
                    DocumentState.Id = reqDetail.Id;
                    DocumentState.FiscalYear = reqDetail.APRQ_fisyr;
                    DocumentState.Fund = reqDetail.APRQ_fund;
                    DocumentState.Number = reqDetail.APRQ_reqnum;
                    DocumentState.Status = reqDetail.APRQ_status;
                    DocumentState.VendorId = reqDetail.VEND_id_num;
                    DocumentState.OwnerId = reqDetail.APRQ_orig_user;
                    DocumentState.LastUser = reqDetail.APRQ_last_user;
                    // Locked documents open in View mode, and others in Edit.
                    DocumentState.Crud = DocumentState.Locked ? State.View : State.Edit;
                }
            }
            if (DocumentState.Id > 0)
            {
                // Loads the requisition body by Id, then its workflow, then its reviewers, in that
                // order.
                await SetRequisitionAsync(DocumentState.Id);
                await SetWorkFlowAsync();
                GridDetail.EndUpdate();
                await SetReviewersAsync();
            }
            GridDetail.EndUpdate();
            SetFocusText();
            txtNumber.InvokeIfRequired(() => txtNumber.Focus());
        }
        #endregion
    }
}
