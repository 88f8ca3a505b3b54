/*
 * Runs a requisition review screen. On construction it reads user and system settings, confirms
 * that the current user is a reviewer, fills the year and fund selectors and the reviewer and
 * vendor caches, and then queries the open requisitions waiting on this reviewer. Changing the
 * year, the fund or the reviewed checkbox reruns that query, and moving the cursor in the
 * requisition grid loads that requisition's header, submitter, budget balance, reviewer queue and
 * line items into the detail controls. Approve and reject act on every checked row that is not
 * locked by another user, can send notification emails, and then reload the list. FiscalYear,
 * Fund, ReviewerId and SystemId feed each query, and RequisitionId and SubmitterId identify the
 * row currently shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Trends.Winforms;

using C1.Win.C1Document;
using C1.Win.C1FlexGrid;

using CYBELIO.Utils;
using CYBELIO.Winforms;
using CYBELIO.Winforms.Classes;
using C1.Win.C1Themes;
using Serilog;

using CYBELIO.Trends.Winforms.Forms;

namespace TrendsReqReviewer.Forms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Form bounds recorded on load; the resize helpers scale controls relative to this 1240 by
        /// 725 baseline.
        /// </summary>
        private System.Drawing.Rectangle originalFormSize;
        /// <summary>
        /// Snapshot of each control's original geometry, filled by GetOriginalSizeControls and
        /// reused by the resize helpers on every resize.
        /// </summary>
        private List<ControlItem> l_ControlList = new List<ControlItem>();
        public IBusinessLogic BusinessLogic { get; }
        IDataAccess DataAccess { get; }
        /// <summary>
        /// Entries loaded with GetReviewers(true); SetReviewers matches approver-queue entries of
        /// level "A" against this list to fill cboApprover.
        /// </summary>
        IEnumerable<ReviewerModel> ConvertersProp { get; set; }
        ILogger Logger { get; }
        /// <summary>
        /// Entries loaded with GetReviewers(false); SetReviewers matches approver-queue entries of
        /// level "R" against this list to fill GridReviewer.
        /// </summary>
        IEnumerable<ReviewerModel> ReviewersProp { get; set; }
        /// <summary>
        /// Rows returned for the requisition currently shown, one per line item; header fields come
        /// from the row whose Id matches, and the total sums every row.
        /// </summary>
        IEnumerable<RequisitionModel> RequisitionProp { get; set; }
        SystemInfoModel SystemInfoProp { get; set; }
        IEnumerable<VendorModel> VendorProp { get; set; }
        bool AccessAllFunds { get; set; }
        /// <summary>
        /// A value of 1 makes the Edit and Comments buttons visible; any other value hides them.
        /// </summary>
        int AllowEdit { get; set; }
        bool AllowEmail { get; set; }
        bool AllowSharedBudget { get; set; }
        bool AllowSharedMoveBudget { get; set; }
        bool AllowShowBudget { get; set; }
        int AllowMoveBudget { get; set; }
        /// <summary>
        /// Fiscal year from the system settings, used only to preselect cboFisyr; FiscalYear is the
        /// year actually queried.
        /// </summary>
        int FiscalYearSystem { get; set; }
        int FiscalYear { get; set; }
        string Fund { get; set; }
        int GroupAccountId { get; set; }
        /// <summary>
        /// True only while the constructor fills the combos, so their change handlers store the new
        /// value but skip the requery.
        /// </summary>
        bool IsLoading { get; set; }
        /// <summary>
        /// Id of the logged-in user read from settings; the value 32 takes the Administrator path
        /// in FillUser and FillRequisitions.
        /// </summary>
        int PassId { get; set; }
        /// <summary>
        /// Key of the requisition shown in the detail area; set by GridRequisitions_RowColChange
        /// and checked by Edit, Comments and Print, which do nothing while it is below 1.
        /// </summary>
        int RequisitionId { get; set; }
        string ReviewerEmail { get; set; }
        /// <summary>
        /// Reviewer key inserted into the requisition query; it is -99 when the Administrator path
        /// is taken.
        /// </summary>
        int ReviewerId { get; set; }
        string ReviewerName { get; set; }
        string SubmitterEmail { get; set; }
        int SubmitterId { get; set; }
        int SubmitterGroupId { get; set; }
        int SubmitterHasAllAccounts { get; set; }
        string SubmitterName { get; set; }
        string SystemId { get; set; }
        string VendorName { get; set; }
        readonly string MsgBoxTitle = "Review Requisitions";

        /// <summary>
        /// Row background for reviewer entries whose Approval is 1.
        /// </summary>
        private Color ColorApproved => Color.FromArgb(200, 255, 200);
        /// <summary>
        /// Row background for reviewer entries whose Approval is 2.
        /// </summary>
        private Color ColorRejected => Color.FromArgb(255, 200, 200);
        /// <summary>
        /// Read from the detail grid's normal style on each use, so unapproved reviewer rows follow
        /// whichever theme is active.
        /// </summary>
        private Color ColorUnapproved => GridDetail.Styles.Normal.BackColor;

        #region Methods

        public MainForm(IBusinessLogic businessLogic)
        {
            InitializeComponent();
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            Logger = businessLogic.Logger.ForContext<MainForm>();

            // Each setting falls back to "False" or "0" when missing, so a missing entry means no all-funds
            // access, group 0 and user 0.
            AccessAllFunds = Convert.ToBoolean(modSettings.GetSettingDB("Trends", "Settings", "g_bol_HasAllFunds", "False"));
            GroupAccountId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserAcctGrpID", "0"));
            PassId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserID", "0"));
            // RevCheckBox holds the state last saved by chkReviewed_Click; setting Checked here
            // raises no Click, so nothing is saved or reloaded at this point.
            if (Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "RevCheckBox", "0")) == 1)
            {
                chkReviewed.Checked = true;
            }

            // Subscribes to later theme switches and applies the current theme once now.
            GlobalVars.ThemeChanged += SetTheme;
            SetTheme();
            txtNoneAvailable.Visible = false;

            try
            {
                // Order matters: FillSystemSettings supplies SystemId and FiscalYearSystem,
                // FillUser supplies ReviewerId, and the combos set FiscalYear and Fund. IsLoading
                // stays true until the finally block, so combo changes made while filling trigger
                // no extra queries.
                IsLoading = true;
                FillSystemSettings();
                FillUser();

                // Loads the screen for a positive reviewer key or the Administrator value -99.
                // FillUser throws when the user is not a reviewer, so that case ends in the catch
                // below.
                if (ReviewerId > 0 || ReviewerId == -99)
                {
                    // The reviewer and vendor caches are filled before FillRequisitions because
                    // selecting row 1 there calls SetRequisition, which reads those caches.
                    FillYearCombo();
                    FillFundCombo();
                    FillReviewers();
                    FillVendors();
                    FillRequisitions();
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex, "Requisition Reviewer.");
                MessageBox.Show("The following exception occurred in Requisition Reviewer:\r\n" + ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // After logging and showing the message the exception propagates, so the form is
                // not created when loading fails.
                throw ex;
            }
            finally
            {
                IsLoading = false;
            }
        }

        /// <summary>
        /// Applies GlobalVars.ThemeName to every themed control and picks a tool strip renderer
        /// with white text for a dark theme and black text otherwise; it runs again on each
        /// ThemeChanged event. Errors go to the console only, so a theme failure does not stop the
        /// form.
        /// </summary>
        private void SetTheme()
        {
            try
            {
                c1ThemeController1.Theme = GlobalVars.ThemeName;
                // When no tool strip of that name is registered this is null, and only the theme
                // is applied.
                ToolStrip toolStrip = ToolStripManager.FindToolStrip("menuStripReviewReqs");
                if (GlobalVars.ThemeDarkLight == "Dark" && toolStrip != null)
                {
                    toolStrip.Renderer = new ToolStripRendererCustom(Color.White, this.BackColor);
                }
                else if (toolStrip != null)
                {
                    toolStrip.Renderer = new ToolStripRendererCustom(Color.Black, this.BackColor);
                }
            }
            catch (Exception err)
            {
                Console.WriteLine(err.Message);
            }
        }

        /// <summary>
        /// Forces a 1240 by 725 size centred on screen, records it as the baseline, snapshots the
        /// control geometry and hands both to the resize helpers; ResizeCustom runs as the extra
        /// step after each optimized resize.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            this.Size = new Size(1240, 725);
            CenterToScreen();
            TopMost = false;
            originalFormSize = new System.Drawing.Rectangle(this.Location.X, this.Location.Y, 1240, 725);
            CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
            // Started without being awaited, so the shrink to a smaller monitor can finish after
            // Load returns.
            _ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);
            CommonFormRoutines.EnableOptimizedResize(
                    this,
                    originalFormSize,
                    l_ControlList,
                    customResizeAction: (form) => ResizeCustom()
                );

            try
            {
                // Header fonts are set to the form font so that selected headers keep the same
                // size as the rest of the grid.
                GridRequisitions.Styles.SelectedColumnHeader.Font = Font;
                GridRequisitions.Styles.SelectedRowHeader.Font = Font;
                GridDetail.Styles.SelectedColumnHeader.Font = Font;
                GridDetail.Styles.SelectedRowHeader.Font = Font;
                GridDetail.Styles.Fixed.ForeColor = GridDetail.Styles.SelectedColumnHeader.ForeColor;
                GridDetail.Styles.Fixed.ForeColor = GridDetail.Styles.SelectedRowHeader.ForeColor;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Reviewer");
            }
        }

        protected override void OnResizeBegin(EventArgs e)
        {
            // Layout is suspended for the whole drag and resumed in OnResizeEnd, so controls are
            // laid out once rather than at every intermediate size; the two overrides must stay
            // paired.
            SuspendLayout();
            base.OnResizeBegin(e);
        }

        protected override void OnResizeEnd(EventArgs e)
        {
            ResumeLayout();
            base.OnResizeEnd(e);
        }


        /// <summary>
        /// Reapplies the detail grid sizing from SetRequisition after the form is resized: it
        /// autosizes columns by position and gives Remarks a 2* star width so it takes the spare
        /// space. Before a requisition is bound the named column may not exist, and any error here
        /// is swallowed.
        /// </summary>
        private void ResizeCustom()
        {
            try
            {
                // Autosize certain columns
                GridDetail.AutoSizeCol(1);
                GridDetail.AutoSizeCol(2);
                GridDetail.AutoSizeCol(3);
                GridDetail.Cols["Remarks"].StarWidth = "2*";
                GridDetail.AutoSizeCol(5);
                GridDetail.AutoSizeCol(6);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Reads the user record for PassId to set the edit and budget-move permissions and the
        /// reviewer's email, then resolves the reviewer key. User 32 skips the reviewer lookup and
        /// gets ReviewerId -99; any other user needs a reviewer record of level 'R', otherwise an
        /// ArgumentException carries the user's full name back to the constructor.
        /// </summary>
        private void FillUser()
        {
            string fullName = "";
            
            using (UsersBLL usersBLL = new UsersBLL(Logger, DataAccess))
            {
                UsersModel user = usersBLL.FillUser(PassId);

                AllowMoveBudget = user.PASS_SubBudg;
                AllowEdit = user.PASS_EditReqs;
                btnEdit.Visible = AllowEdit == 1;
                btnComments.Visible = AllowEdit == 1;
                btnViewSubmittersBudget.Visible = AllowMoveBudget > 0 || GlobalVars.UserID == 32;

                fullName = user.FullName;
                ReviewerEmail = user.Pass_Email_Address;

                // For user 32 the display name and sender address are replaced, so approval and
                // rejection emails go out under the Administrator identity.
                if (PassId == 32)
                {
                    fullName = "Administrator";
                    ReviewerEmail = "trends@mail.example";
                }
            }

            using (RequisitionsBLL rbll = new RequisitionsBLL(Logger, DataAccess))
            {
                // Returns before any reviewer lookup, so user 32 needs no reviewer record.
                if (PassId == 32)
                {
                    ReviewerId = -99;
                    ReviewerName = "Administrator";
                    return;
                }

                ReviewerModel reviewer = rbll.GetReviewerSingle(PassId);

                if (reviewer == null)
                {
                    throw new ArgumentException("Current user " + fullName + " does not have access to this module.");
                }

                if (reviewer.APRV_level != 'R')
                {
                    throw new ArgumentException("Current user " + fullName + " does not have access to this module.");
                }

                ReviewerId = reviewer.APRV_autoinc_key;
                ReviewerName = reviewer.FullName;
            }
        }

        /// <summary>
        /// Binds the fund list with the change handler detached, clears the selection, reattaches
        /// the handler, and then selects fund "11" when it is present or the first entry otherwise.
        /// Each selection runs cboFund_SelectedIndexChanged, which stores Fund; during construction
        /// IsLoading keeps that handler from querying.
        /// </summary>
        private void FillFundCombo()
        {
            int i = 0;
            cboFund.SelectedIndexChanged -= cboFund_SelectedIndexChanged;     // To disable SelectedIndexchanged event

            using (GeneralLookupsBLL generalLookupsBLL = new GeneralLookupsBLL(Logger, DataAccess))
            {
                cboFund.DataSource = generalLookupsBLL.GetFundList(CYBELIO.Trends.Data.Enums.DimensionType.Fund);
            };

            cboFund.DisplayMember = "ToString";
            cboFund.ValueMember = "Acid_Id_Number";
            // Clearing the selection the binding made makes the later assignment a real change, so
            // the handler runs and stores Fund even when the chosen entry is index 0.
            cboFund.SelectedIndex = -1;
            cboFund.SelectedIndexChanged += cboFund_SelectedIndexChanged;     // To anable SelectedIndexchanged event

            foreach (var item in cboFund.Items)
            {
                var fund = (FundListModel)item;

                if (fund.ACID_id_number == "11")
                {
                    Fund = fund.ACID_id_number;
                    cboFund.SelectedIndex = i;
                    break;
                }

                i++;
            }

            // Reached when no fund "11" exists; with an empty list this assignment throws.
            if (cboFund.SelectedIndex < 0)
            {
                cboFund.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Keeps only the digit characters, so the value can go straight into the SQL text as a
        /// number; for example "11" stays "11" and "1-2" becomes "12".
        /// </summary>
        private static string SqlDigits(string value)
        {
            return new string((value ?? "").Where(char.IsDigit).ToArray());
        }
        
        /// <summary>
        /// Builds one of three queries, runs it and rebinds GridRequisitions. Each query returns a
        /// constant 0 for the checkbox, the requisition key, its number and its date, limited to
        /// open requisitions for the selected fiscal year and fund. With chkReviewed checked it
        /// lists requisitions this reviewer has not yet approved at level 'R' and where no other
        /// level-'R' reviewer is short of approval 1. Unchecked, it lists the open requisitions for
        /// the current system where this reviewer's approval is 0.
        /// </summary>
        private void FillRequisitions()
        {
            string sql = "";
            if (chkReviewed.Checked)
            {
                // The CAST sorts numbers numerically, so requisition "9" comes before "10"; a text
                // sort would put them the other way round.
                sql = $@"SELECT 0, r.APRQ_autoinc_key, APRQ_reqnum, APRQ_date 
					FROM REQ_INFO r, REQ_APRV a, APRV_NAMES n
					WHERE r.APRQ_autoinc_key = a.APRQ_autoinc_key
					AND a.APRV_autoinc_key = n.APRV_autoinc_key
					AND r.APRQ_status = 'O'
					AND APRV_Level = 'R'
					AND RQAP_approved = 0	
					AND r.APRQ_fisyr = {FiscalYear}
					AND r.APRQ_fund = {SqlDigits(Fund)}
					AND n.APRV_autoinc_key = {ReviewerId}
					AND a.APRQ_autoinc_key Not In 
					(
					SELECT a.APRQ_autoinc_key 
					FROM REQ_INFO r, REQ_APRV a, APRV_NAMES n 
					WHERE r.APRQ_autoinc_key = a.APRQ_autoinc_key 
					AND a.APRV_autoinc_key = n.APRV_autoinc_key
					AND APRQ_Status = 'O'
					AND RQAP_approved <> 1
					AND n.APRV_level = 'R'
					AND APRQ_fisyr = {FiscalYear}
                    AND APRQ_fund = {SqlDigits(Fund)}
					AND n.APRV_autoinc_key <> {ReviewerId}
					)
					ORDER BY CAST(APRQ_reqnum As Int), APRV_Level Desc";

                Console.WriteLine(sql);
            }
            else
            {
                sql = $@"SELECT 0, APRQ_autoinc_key, APRQ_reqnum, APRQ_date
					FROM REQ_INFO
					WHERE APRQ_autoinc_key IN 
					(
					SELECT APRQ_autoinc_key
					FROM REQ_APRV a, APRV_NAMES n
					WHERE a.APRV_autoinc_key = n.APRV_autoinc_key
					AND RQAP_approved = 0
					AND a.APRV_autoinc_key = {ReviewerId}
					)
					AND APRQ_Status = 'O'
					AND SYSI_id_num = {SqlDigits(SystemId)}
					AND APRQ_Fisyr = {FiscalYear}
					AND Cast(APRQ_fund AS Int) = {SqlDigits(Fund)}
					ORDER BY Convert(Integer, APRQ_Reqnum)";
            }

            // Checked after the branch above, so for user 32 the checkbox makes no difference and
            // any requisition with an approval entry of 0 is listed, whatever the reviewer.
            if(PassId == 32)
            {
                sql = $@"SELECT 0, APRQ_autoinc_key, APRQ_reqnum, APRQ_date
					FROM REQ_INFO
					WHERE APRQ_autoinc_key IN 
					(
					SELECT APRQ_autoinc_key
					FROM REQ_APRV a, APRV_NAMES n
					WHERE a.APRV_autoinc_key = n.APRV_autoinc_key
					AND RQAP_approved = 0
					)
					AND APRQ_Status = 'O'
					AND SYSI_id_num = {SqlDigits(SystemId)}
					AND APRQ_Fisyr = {FiscalYear}
					AND Cast(APRQ_fund AS Int) = {SqlDigits(Fund)}
					ORDER BY Convert(Integer, APRQ_Reqnum)";
            }

            try
            {
                DataTable rs = new DataTable();
                rs = DataAccess.GetDataTable(sql, null, 600);

                GridRequisitions.BeginUpdate();
                // Detached while rebinding so data changes don't load a requisition mid-update; it
                // is reattached only after Row is reset.
                GridRequisitions.RowColChange -= GridRequisitions_RowColChange;     // Disable event

                GridRequisitions.DataSource = rs;

                // Format is by column index number starting at 0. So format needed to be done after setting the datasource and not before.
                var normal = GridRequisitions.Styles.Add("Basic");
                normal.TextAlign = TextAlignEnum.CenterCenter;
                // Every column is hidden first, then only the checkbox, number and date are shown
                // again, so the key stays in the row for lookups without being displayed.
                for (int i = 0; i < GridRequisitions.Cols.Count; i++)
                {
                    GridRequisitions.Cols[i].Visible = false;
                }

                // The query's constant 0 becomes a Boolean column, which the grid draws as an
                // unchecked checkbox; approve and reject read it through GetCellCheck.
                GridRequisitions.Cols[0].DataType = typeof(System.Boolean);
                GridRequisitions.Cols[0].ImageAlign = ImageAlignEnum.CenterCenter;
                GridRequisitions.Cols[0].Width = 35;
                GridRequisitions.Cols["APRQ_reqnum"].Width = 70;
                GridRequisitions.Cols["APRQ_date"].Width = 50;
                GridRequisitions.Cols[0].Visible = true;
                GridRequisitions.Cols["APRQ_reqnum"].Visible = true;
                GridRequisitions.Cols["APRQ_date"].Visible = true;
                GridRequisitions.SetCellStyle(0, "APRQ_reqnum", normal);
                GridRequisitions.SetCellStyle(0, "APRQ_date", normal);

                // Row 0 is the header row; these captions replace the raw field names.
                GridRequisitions.SetData(0, "APRQ_reqnum", "Number", false);
                GridRequisitions.SetData(0, "APRQ_date", "Issued", false);

                GridRequisitions.Cols["APRQ_reqnum"].TextAlign = TextAlignEnum.CenterCenter;
                GridRequisitions.Cols["APRQ_date"].TextAlign = TextAlignEnum.CenterCenter;
                GridRequisitions.Cols["APRQ_date"].Format = "MM-dd-yyyy";

                GridRequisitions.EndUpdate();
                // Clearing the selection before the handler is reattached makes the move to row 1
                // below a real change, so RowColChange fires and loads that requisition.
                GridRequisitions.Row = -1;
                GridRequisitions.RowColChange += GridRequisitions_RowColChange;     // Enable event

                // Rows.Count includes the single header row, so 1 means the query returned
                // nothing; the detail area is then cleared and the action buttons disabled.
                if (GridRequisitions.Rows.Count == 1)      // No requisitions
                {
                    Initialize();
                    btnApprove.Enabled = false;
                    btnPrint.Enabled = false;
                    btnReject.Enabled = false;
                    txtNoneAvailable.Visible = true;
                }
                if (GridRequisitions.Rows.Count > 1)
                {
                    btnApprove.Enabled = true;
                    btnPrint.Enabled = true;
                    btnReject.Enabled = true;
                    txtNoneAvailable.Visible = false;
                    GridRequisitions.Row = 1;
                }

                GridRequisitions.Focus();
            }
            catch (Exception ex)
            {
                // On a query failure the detail area is cleared, the form locked and the grid
                // reduced to its header row before the error is shown.
                Initialize();
                LockForm();
                GridRequisitions.DataSource = null;
                GridRequisitions.Rows.Count = 1;
                Console.WriteLine(ex.Message);
                MessageBox.Show(ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads both reviewer caches, each through its own business-logic instance; SetReviewers
        /// later matches queue entries against them by key.
        /// </summary>
        private void FillReviewers()
        {
            using (RequisitionsBLL rbll = new RequisitionsBLL(Logger, DataAccess))
            {
                ConvertersProp = rbll.GetReviewers(true);
            }

            using (RequisitionsBLL rbll = new RequisitionsBLL(Logger, DataAccess))
            {
                ReviewersProp = rbll.GetReviewers(false);
            }
        }

        /// <summary>
        /// Reads the system settings. When several rows come back, each pass overwrites the stored
        /// values, so the last row's id, fiscal year and record remain, while a flag once turned on
        /// by any row stays on. Email is enabled only when sysi_use_email is 4 or 8, and the
        /// checkbox mirrors that state.
        /// </summary>
        private void FillSystemSettings()
        {
            chkEmailEnabled.Enabled = false;
            chkEmailEnabled.Checked = false;

            using (GeneralLookupsBLL generalLookupsBLL = new GeneralLookupsBLL(Logger, DataAccess))
            {
                foreach (var setting in generalLookupsBLL.GetSystemSettings())
                {
                    SystemId = setting.SYSI_ID_num;
                    // Int32.Parse throws on a non-numeric fiscal year, which the constructor's
                    // catch reports.
                    FiscalYearSystem = Int32.Parse(setting.SYSI_fisyr);

                    if (setting.SYSI_Shared_Budg != 0)
                    {
                        AllowSharedBudget = true;
                    }
                    if (setting.SYSI_Shared_Move != 0)
                    {
                        AllowSharedMoveBudget = true;
                    }
                    if (setting.SYSI_show_budget == 2 || setting.SYSI_show_budget == 3)
                    {
                        AllowShowBudget = true;
                    }
                    if (setting.sysi_use_email == 4 || setting.sysi_use_email == 8)
                    {
                        AllowEmail = true;
                        chkEmailEnabled.Enabled = true;
                        chkEmailEnabled.Checked = true;
                    }

                    SystemInfoProp = setting;
                }
            }
        }
        
        /// <summary>
        /// Caches the vendor list; SetVendor filters this list by key instead of querying for each
        /// requisition.
        /// </summary>
        private void FillVendors()
        {
            using (VendorsBLL vendorsBLL = new VendorsBLL(Logger, DataAccess))
            {
                VendorProp = vendorsBLL.FillVendors(true);
            }
        }

        /// <summary>
        /// Binds the year list the same way as FillFundCombo and selects the entry equal to the
        /// system fiscal year, falling back to the first entry. The loop has no break, so if the
        /// year appears more than once the last match is selected.
        /// </summary>
        private void FillYearCombo()
        {
            int i = 0;
            cboFisyr.SelectedIndexChanged -= cboFisyr_SelectedIndexChanged;     // To disable SelectedIndexchanged event

            using (GeneralLookupsBLL generalLookupsBLL = new GeneralLookupsBLL(Logger, DataAccess))
            {
                cboFisyr.DataSource = generalLookupsBLL.GetYearList();
            };
            cboFisyr.DisplayMember = "Text";
            cboFisyr.ValueMember = "ACTR_year";
            cboFisyr.SelectedIndex = -1;
            cboFisyr.SelectedIndexChanged += cboFisyr_SelectedIndexChanged;     // To enable SelectedIndexchanged event

            foreach (var item in cboFisyr.Items)
            {
                if (((YearListModel)item).ACTR_year == FiscalYearSystem)
                {
                    // The handler also stores SelectedValue, which is the same ACTR_year, so both
                    // writes leave FiscalYear at the same value.
                    FiscalYear = FiscalYearSystem;
                    cboFisyr.SelectedIndex = i;
                }
                i++;
            }

            if (cboFisyr.SelectedIndex < 0)
            {
                cboFisyr.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Empties every detail control so that nothing from the previous requisition remains.
        /// GridReviewer has no fixed rows and drops to zero rows, while GridDetail keeps its single
        /// header row.
        /// </summary>
        private void Initialize()
        {
            cboApprover.DataSource = null;
            cboShipping.DataSource = null;
            cboVendor.DataSource = null;

            toolTip1.SetToolTip(cboShipping, null);
            toolTip1.SetToolTip(cboVendor, null);

            txtAttention.Clear();
            txtDescription.Clear();
            txtLockedBy.Visible = false;
            txtSubmitter.Clear();
            txtSubmitterBalance.Clear();

            btnComments.Visible = false;
            lblComments.Visible = false;
            txtComments.Clear();
            txtComments.Visible = false;

            txtRequisitionTotal.Clear();
            txtVendAttention.Clear();

            GridReviewer.DataSource = null;
            GridReviewer.Rows.Count = 0;
            GridDetail.DataSource = null;
            GridDetail.Rows.Count = 1;
        }

        /// <summary>
        /// Disables the selectors, action buttons and both groups, unbinds the grids and shows the
        /// lock notice in place of the empty-list notice.
        /// </summary>
        private void LockForm()
        {
            btnApprove.Enabled = false;
            btnReject.Enabled = false;
            cboApprover.Enabled = false;
            cboFisyr.Enabled = false;
            cboFund.Enabled = false;
            cboShipping.Enabled = false;
            cboVendor.Enabled = false;
            GridDetail.DataSource = null;
            GridRequisitions.DataSource = null;
            groupDetail.Enabled = false;
            groupOptions.Enabled = false;
            txtLockedBy.Visible = true;
            txtNoneAvailable.Visible = false;
        }

        /// <summary>
        /// Looks for any user whose Pass_Locked_ReqNum equals this requisition number. If one is
        /// found with a positive id, it writes that user's name into txtLockedBy and returns true.
        /// The text is updated even when the caller does not show the box, and when several users
        /// match, the last row's id wins.
        /// </summary>
        private bool IsRequisitionLocked(string requisitionNumber)
        {
            // Int32.Parse throws on a number that is not a plain integer; for example "00125"
            // parses to 125 and matches a lock stored as 125.
            int reqNum = Int32.Parse(requisitionNumber);
            int passId = 0;
            string sql = $@"SELECT PASS_autoinc_key, Pass_Locked_ReqNum FROM Passwrds WHERE Pass_Locked_ReqNum = {reqNum}";
            DataTable rs = DataAccess.GetDataTable(sql, null, 600);
            if (rs.Rows.Count > 0)
            {
                foreach (DataRow row in rs.Rows)
                {
                    passId = Convert.ToInt32(row[0]);
                }
            }

            if (passId < 1)
            {
                return false;
            }

            using (UsersBLL usersBLL = new UsersBLL(Logger, DataAccess))
            {
                UsersModel user = usersBLL.FillUser(passId);
                txtLockedBy.Text = "Requisition locked by: " + Environment.NewLine + " " + user.Name;
            }

            return true;
        }

        /// <summary>
        /// Shows the comments area for every loaded requisition but the edit button only when
        /// AllowEdit is 1; remarks must not be null because Trim is called on them.
        /// </summary>
        private void SetComments(string remarks)
        {
            btnComments.Visible = AllowEdit == 1;
            lblComments.Visible = true;
            txtComments.Text = remarks.Trim();
            txtComments.Visible = true;
        }

        /// <summary>
        /// Loads requisition id into the detail area: header text from the matching row, lock
        /// state, submitter, budget balance, total, reviewer queue and line-item grid. An id of 0
        /// leaves the current display unchanged.
        /// </summary>
        private void SetRequisition(int id)
        {
            // Fill combos and text from RequisitionId
            if (id == 0)
            {
                return;
            }

            using (RequisitionsBLL rbll = new RequisitionsBLL(Logger, DataAccess))
            {
                RequisitionProp = rbll.GetRequisition(id);
            }
            // GetRequisition returns one row per line item, so the header fields come from the
            // first row whose Id matches and the loop stops there.
            foreach (var row in RequisitionProp)
            {
                if (row.Id == id)
                {
                    txtDescription.Text = row.APRQ_gendesc.Trim();
                    txtAttention.Text = row.APRQ_attn.Trim();
                    txtVendAttention.Text = row.APRQ_ven_attn.Trim();
                    // Visibility follows the lock check, which also fills in the name of the
                    // locking user.
                    txtLockedBy.Visible = IsRequisitionLocked(row.APRQ_reqnum);
                    SubmitterId = row.APRQ_orig_user;
                    SetComments(row.APRQ_remarks);
                    SetVendor(row.VEND_id_num);
                    SetShipping(row.SHTO_id_num);
                    break;
                }
            }

            //  Submitter
            using (UsersBLL usersBLL = new UsersBLL(Logger, DataAccess))
            {
                // The submitter's group and all-accounts flag are kept for the budget form opened
                // by btnViewSubmittersBudget_Click.
                UsersModel submitter = usersBLL.FillUser(SubmitterId);
                SubmitterName = submitter.FullName;
                SubmitterEmail = submitter.Pass_Email_Address;
                SubmitterGroupId = submitter.GroupAccountId;
                SubmitterHasAllAccounts = submitter.PASS_All_Acct_Codes;
                txtSubmitter.Text = SubmitterName;
                // SetSubmitterBalance is async void and returns at its first await, so the balance
                // box can be filled after the rest of this method has run.
                SetSubmitterBalance(submitter.PASS_All_Acct_Codes, submitter.GroupAccountId, submitter.Id);
            }

            // Sums the line totals across all rows; for example lines of 10.00 and 5.50 give
            // 15.50, shown as currency with two decimals in the current culture, such as "$15.50".
            decimal reqTotal = RequisitionProp.Sum(s => s.RQDT_totalp);
            txtRequisitionTotal.Text = String.Format("{0:C2}", reqTotal);

            // Fill reviewers from AdvID
            SetReviewers();

            // Fill Detail
            GridDetail.BeginUpdate();
            // Each line becomes a display row of preformatted strings. Classification splits
            // ACTR_id_num into segments of 1, 2, 3, 4, 3, 3, 4, 3 and 3 characters joined by
            // hyphens, so the id needs at least 26 characters or Substring throws; for example
            // "12233344445556667777888999" becomes "1-22-333-4444-555-666-7777-888-999".
            GridDetail.DataSource = RequisitionProp.Select(s => new {
                Qty = String.Format("{0:D}", Convert.ToInt32(s.RQDT_qty)),
                Cost = String.Format("{0:C}", Convert.ToDecimal(s.RQDT_unitp)),
                Amount = String.Format("{0:C}", Convert.ToDecimal(s.RQDT_totalp)),
                Remarks = s.RQDT_descr,
                Classification = s.ACTR_id_num.Substring(0, 1) + "-" +
                                s.ACTR_id_num.Substring(1, 2) + "-" +
                                s.ACTR_id_num.Substring(3, 3) + "-" +
                                s.ACTR_id_num.Substring(6, 4) + "-" +
                                s.ACTR_id_num.Substring(10, 3) + "-" +
                                s.ACTR_id_num.Substring(13, 3) + "-" +
                                s.ACTR_id_num.Substring(16, 4) + "-" +
                                s.ACTR_id_num.Substring(20, 3) + "-" +
                                s.ACTR_id_num.Substring(23, 3),
                Inv = s.RQDT_inv_type,
                RQDT_autoinc_key = s.RQDT_autoinc_key
            }).ToDataTable();

            // Format is by column index number starting at 0. So format needed to be done after setting the datasource and not before.
            GridDetail.Row = -1;
            GridDetail.Styles.Normal.WordWrap = true;
            var normal = GridDetail.Styles.Add("Basic");
            normal.TextAlign = TextAlignEnum.CenterCenter;
            normal.WordWrap = true;
            var wrap = GridDetail.Styles.Add("Wrap");
            wrap.WordWrap = true;
            // Every column, RQDT_autoinc_key included, is hidden first, and only the six display
            // columns are shown again.
            for (int i = 0; i < GridDetail.Cols.Count; i++)
            {
                GridDetail.Cols[i].Visible = false;
            }
            GridDetail.Cols["Qty"].Visible = true;
            GridDetail.Cols["Cost"].Visible = true;
            GridDetail.Cols["Amount"].Visible = true;
            GridDetail.Cols["Remarks"].Visible = true;
            GridDetail.Cols["Classification"].Visible = true;
            GridDetail.Cols["Inv"].Visible = true;

            // AutoSize the column widths based on the content of the cells.
            // Note: Each AutoSizeCol can only be applied to a single column so they cannot be applied in a loop.
            GridDetail.AutoSizeCol(1);
            GridDetail.AutoSizeCol(2);
            GridDetail.AutoSizeCol(3);
            GridDetail.Cols["Remarks"].StarWidth = "2*";
            GridDetail.AutoSizeCol(5);
            GridDetail.AutoSizeCol(6);

            GridDetail.SetCellStyle(0, "Qty", normal);
            GridDetail.SetCellStyle(0, "Cost", normal);
            GridDetail.SetCellStyle(0, "Amount", normal);
            GridDetail.SetCellStyle(0, "Classification", normal);
            GridDetail.SetCellStyle(0, "Remarks", wrap);
            GridDetail.SetCellStyle(0, "Inv", normal);

            GridDetail.Cols["Qty"].TextAlign = TextAlignEnum.CenterCenter;
            GridDetail.Cols["Cost"].TextAlign = TextAlignEnum.RightCenter;
            GridDetail.Cols["Amount"].TextAlign = TextAlignEnum.RightCenter;
            GridDetail.Cols["Classification"].TextAlign = TextAlignEnum.CenterCenter;
            GridDetail.Cols["Remarks"].TextAlign = TextAlignEnum.LeftCenter;
            GridDetail.Cols["Inv"].TextAlign = TextAlignEnum.CenterCenter;
            GridDetail.Cols["Qty"].Format = "n";
            GridDetail.Cols["Cost"].Format = "###0.00";
            GridDetail.Cols["Amount"].Format = "c";
            GridDetail.EndUpdate();
            // Row heights are recomputed after EndUpdate so wrapped Remarks text gets room;
            // GridDetail_AfterResizeColumn repeats this whenever a column is resized.
            GridDetail.AutoSizeRows(0, 0, GridDetail.Rows.Count - 1, GridDetail.Cols.Count - 1, 0, AutoSizeFlags.None);
            
        }

        /// <summary>
        /// Reads the approver queue for RequisitionId and splits it by level: "A" entries are
        /// matched against ConvertersProp to fill cboApprover, and "R" entries against
        /// ReviewersProp to fill GridReviewer. The queue's Approval value is written into the
        /// matched cache objects, so a cache entry keeps the status from the last requisition that
        /// included it. Queue entries with another level or no match in the cache are dropped.
        /// </summary>
        private void SetReviewers()
        {
            IEnumerable<ApproverQueueModel> approversQueueModels;
            List<ReviewerModel> reviewerModels = new List<ReviewerModel>();
            List<ReviewerModel> listModels = new List<ReviewerModel>();

            using (PurchaseOrdersBLL pobll = new PurchaseOrdersBLL(Logger, DataAccess))
            {
                approversQueueModels = pobll.GetApproverQueue(RequisitionId);
            }

            foreach (var approver in approversQueueModels)
            {
                if (approver.APRV_level == "A")
                {
                    foreach (var conv in ConvertersProp)
                    {
                        if(conv.APRV_autoinc_key == approver.APRV_autoinc_key)
                        {
                            conv.Approval = approver.Approval;
                            reviewerModels.Add(conv);
                            break;
                        }
                    }
                }
                
                if(approver.APRV_level == "R")
                {
                    foreach (var rev in ReviewersProp)
                    {
                        if (rev.APRV_autoinc_key == approver.APRV_autoinc_key)
                        {
                            rev.Approval = approver.Approval;
                            listModels.Add(rev);
                            break;
                        }
                    }
                }
            }
            
            cboApprover.DataSource = reviewerModels;
            cboApprover.DisplayMember = "Name";
            cboApprover.ValueMember = "APRV_autoinc_key";

            // Fill Reviewers grid
            GridReviewer.BeginUpdate();
            GridReviewer.DataSource = listModels;
            for (int i = 0; i < GridReviewer.Cols.Count; i++)
            {
                GridReviewer.Cols[i].Visible = false;
            }
            GridReviewer.Cols["Name"].Visible = true;

            // GridReviewer has no fixed rows, so index 0 is already a data row. Approval values 0,
            // 1 and 2 pick the unapproved, approved and rejected colors, and the casts need
            // Approval and APRV_MANDO_Rev to hold int values.
            for (int i = 0; i < GridReviewer.Rows.Count; i++)
            {
                if ((int)GridReviewer[i, "Approval"] == 0)
                {
                    GridReviewer.Rows[i].StyleNew.BackColor = ColorUnapproved;
                    GridReviewer.Rows[i].StyleNew.ForeColor = GridDetail.Styles.Normal.ForeColor;
                }
                if ((int)GridReviewer[i, "Approval"] == 1)
                {
                    GridReviewer.Rows[i].StyleNew.BackColor = ColorApproved;
                    GridReviewer.Rows[i].StyleNew.ForeColor = Color.Black;
                }
                if ((int)GridReviewer[i, "Approval"] == 2)
                {
                    GridReviewer.Rows[i].StyleNew.BackColor = ColorRejected;
                    GridReviewer.Rows[i].StyleNew.ForeColor = Color.Black;
                }
                // Mandatory reviewers are drawn in bold, matching the "(Mandatory in bold)" note
                // beside the list.
                if ((int)GridReviewer[i, "APRV_MANDO_Rev"] == 1)
                {
                    GridReviewer.Rows[i].StyleNew.Font = new Font(GridReviewer.Font, FontStyle.Bold);
                }
            }

            GridReviewer.EndUpdate();
        }

        /// <summary>
        /// Shows only the requisition's ship-to entry: id 0 becomes a single "[None]" placeholder,
        /// and any other id the matching address from the full shipping list. When no address
        /// matches, the combo is bound to an empty list and nothing is selected. The tooltip shows
        /// the full address text, which is empty for the placeholder.
        /// </summary>
        private void SetShipping(int id)
        {
            List<ShippingModel> shippingModels = new List<ShippingModel>();
            string shippingAddress = "";

            if (id == 0)
            {
                shippingModels.Add(new ShippingModel { Id = 0, SHTO_default = 0, SHTO_addr1 = "[None]" });
            }
            else
            {
                using (RequisitionsBLL rbll = new RequisitionsBLL(Logger, DataAccess))
                {
                    var shipping = rbll.GetShipping();
                    foreach (var shipTo in shipping)
                    {
                        if (shipTo.Id == id)
                        {
                            shippingAddress = shipTo.SHTO_addr1;
                            shippingModels.Add(shipTo);
                            break;
                        }
                    }
                }
            }

            cboShipping.DataSource = shippingModels;
            cboShipping.DisplayMember = "SHTO_addr1";
            cboShipping.ValueMember = "Id";

            if (cboShipping.Items.Count > 0)
            {
                cboShipping.SelectedIndex = 0;
            }
            
            {
                // Cleared first so that the tooltip from the previous requisition is replaced
                // rather than kept.
                toolTip1.SetToolTip(cboShipping, null);
                toolTip1.SetToolTip(cboShipping, shippingAddress);
            }
        }

        /// <summary>
        /// Binds cboVendor to just the vendor whose key matches, then reads that vendor's name from
        /// the table's second column for the tooltip.
        /// </summary>
        private void SetVendor(int id)
        {
            DataTable rs = VendorProp
                .Where(o => o.Id == id)
                .Select(o => new { VendorId = o.Id, Name = o.VEND_name }).ToDataTable();

            cboVendor.DataSource = rs;
            cboVendor.DisplayMember = "Name";
            cboVendor.ValueMember = "VendorId";

            toolTip1.SetToolTip(cboVendor, null);

            foreach (DataRow dt in rs.Rows)
            {
                VendorName = Convert.ToString(dt[1]);
                break;
            }

            toolTip1.SetToolTip(cboVendor, VendorName);
        }

        /// <summary>
        /// Picks one balance source from the submitter's access: an all-accounts flag above 0 uses
        /// all funds, otherwise a positive group id uses that group, otherwise a positive user id
        /// uses that user; if none applies, the balance stays 0. Each lookup runs on a worker
        /// thread, and the text box is written after the await, back on the calling UI thread.
        /// </summary>
        private async void SetSubmitterBalance(int submitterAllAccess, int submitterGroupId, int submitterPassId)
        {
            decimal balance = new decimal();
            if (submitterAllAccess>0)
            {
                using (BudgetBLL budgetBLL = new BudgetBLL(Logger, DataAccess, FiscalYear))
                {
                    balance = (await Task.Run(() => budgetBLL.GetBudgetBalanceAllFunds(false))).BudgetBalance;
                };
            }
            if (submitterGroupId > 0 && submitterAllAccess==0)
            {
                using (BudgetBLL budgetBLL = new BudgetBLL(Logger, DataAccess, FiscalYear))
                {
                    balance = (await Task.Run(() => budgetBLL.GetBudgetBalanceByGroup(submitterGroupId, false))).BudgetBalance;
                };
            }
            if (submitterPassId > 0 && submitterGroupId == 0 && submitterAllAccess == 0)
            {
                using (BudgetBLL budgetBLL = new BudgetBLL(Logger, DataAccess, FiscalYear))
                {
                    balance = (await Task.Run(() => budgetBLL.GetBudgetBalanceByUser(submitterPassId, false))).BudgetBalance;
                };
            }

            // Positive values get a dollar sign and digit grouping, e.g. 1234.5 shows "$1,234.50";
            // the negative section has no dollar sign, so -1234.5 shows "-1,234.50".
            txtSubmitterBalance.Text = string.Format("{0:$#,##0.00;-#,##0.00}", balance);
        }

        #endregion

        #region Events

        /// <summary>
        /// Counts the checked rows first and stops with a prompt if there are none, then asks for
        /// confirmation, where only Yes continues. The second pass approves each checked row whose
        /// requisition is not locked and emails the submitter when the approval call returns a
        /// positive value and email is allowed. Locked rows are skipped without a message. The list
        /// is reloaded only when at least one row was approved, and the reload clears every
        /// checkbox.
        /// </summary>
        private void btnApprove_Click(object sender, EventArgs e)
        {
            string strReqNum = "";
            int intAprqAutoincKey = 0;
            int numChecked = 0;
            int adv = 0;

            // count the number of checked boxes
            for (int i = 1; i < GridRequisitions.Rows.Count; i++)
            {
                if (GridRequisitions.GetCellCheck(i, 0) == CheckEnum.Checked)
                {
                    numChecked++;
                }
            }

            // Must select at least 1
            if (numChecked == 0)
            {
                MessageBox.Show("Please Select One Or More Requisitions To Continue.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                GridRequisitions.Focus();
                return;
            }

            // Confirm Yes / No / Cancel
            if (MessageBox.Show("Approve Requisition(s)?", MsgBoxTitle, MessageBoxButtons.YesNoCancel) != DialogResult.Yes)
            {
                GridRequisitions.Focus();
                return;
            }

            // Reset so that it now counts the requisitions actually processed rather than the rows
            // checked.
            numChecked = 0;
            for (int i = 1; i < GridRequisitions.Rows.Count; i++)
            {
                if (GridRequisitions.GetCellCheck(i, 0) == CheckEnum.Checked)
                {
                    intAprqAutoincKey = Convert.ToInt32(GridRequisitions[i, "APRQ_autoinc_key"]);
                    strReqNum = Convert.ToString(GridRequisitions[i, "APRQ_reqnum"]);

                    // The lock is checked again here, so a lock taken after the row was checked
                    // still causes it to be skipped.
                    if (!IsRequisitionLocked(strReqNum))
                    {
                        adv = ApproveRequisition(intAprqAutoincKey);
                        numChecked++;

                        if (adv > 0 && AllowEmail)
                        {
                            EmailApprovalNotification(intAprqAutoincKey);
                        }
                    }
                }
            }

            // Refresh only when 1 or more has been approved
            if (numChecked > 0)
            {
                FillRequisitions();
            }

            GridRequisitions.Focus();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the comments editor for the current requisition without blocking this form; when
        /// that editor reports a change, OnFrmComments_DocumentChanged reloads the remarks.
        /// </summary>
        private void btnComments_Click(object sender, EventArgs e)
        {
            // Cannot edit comments for new requisition
            if (RequisitionId < 1)
            {
                return;
            }

            // Display Form
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                cboFisyr.Focus();
                FrmComments frmComment = new FrmComments(BusinessLogic, RequisitionId);
                frmComment.DocumentChanged += OnFrmComments_DocumentChanged;
                frmComment.Show();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, MsgBoxTitle);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Takes the remarks from the first row returned for the changed requisition; unlike
        /// SetComments, it does not trim the text here.
        /// </summary>
        private void OnFrmComments_DocumentChanged(object sender, FormEventArgs e)
        {
            using (RequisitionsBLL reqBLL = new RequisitionsBLL(Logger, DataAccess))
            {
                foreach (RequisitionModel row in reqBLL.GetRequisition(e.Id))
                {
                    txtComments.Text = row.APRQ_remarks;
                    break;
                }
            }
        }

        /// <summary>
        /// Opens the requisition editor for the current requisition without blocking this form; its
        /// DocumentChanged event triggers a reload of the list.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (RequisitionId < 1)
            {
                return;
            }

            // Display Form
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                cboFisyr.Focus();
                FrmEditRequest edit = new FrmEditRequest(BusinessLogic, RequisitionId);
                edit.DocumentChanged += OnFrmEdit_DocumentChanged;
                edit.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Reviewer");
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Reloads the list, which moves the cursor to row 1, and then moves it to the row whose
        /// key matches the edited requisition. That row change fires RowColChange and shows the
        /// edited data. If the edit took the requisition out of the list, row 1 stays selected.
        /// </summary>
        private void OnFrmEdit_DocumentChanged(object sender, FormEventArgs e)
        {
            int row = GridRequisitions.Row;

            int aId = e.Id;
            FillRequisitions();

            for (int i = 1; i < GridRequisitions.Rows.Count; i++)
            {
                // The (int) cast needs the key column to hold int values.
                if (aId == (int)GridRequisitions[i, "APRQ_autoinc_key"])
                {
                    GridRequisitions.Row = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Prints the current requisition using the stored system settings record; errors are
        /// written to the console only, so a failed print shows no message.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (RequisitionId < 1)
            {
                return;
            }

            // Display Form
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                cboFisyr.Focus();
                using (ReviewerDocs docs = new ReviewerDocs(BusinessLogic, SystemInfoProp))
                {
                    docs.PrintRequisition(RequisitionId);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Follows the same two-pass pattern as btnApprove_Click but asks for a reason before
        /// confirming; Cancel in the input box or an empty reason ends the process. The same reason
        /// text is applied to every checked, unlocked requisition.
        /// </summary>
        private void btnReject_Click(object sender, EventArgs e)
        {
            string strReqNum = "";
            int intAprqAutoincKey = 0;
            int numChecked = 0;
            string reason = "";
            int adv = 0;

            // count the number of checked boxes
            for (int i = 1; i < GridRequisitions.Rows.Count; i++)
            {
                if (GridRequisitions.GetCellCheck(i, 0) == CheckEnum.Checked)
                {
                    numChecked++;
                }
            }

            // Must select at least 1
            if (numChecked == 0)
            {
                MessageBox.Show("Please Select One Or More Requisitions To Continue.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                GridRequisitions.Focus();
                return;
            }

            // Get Reason
            DialogResult dialogResult;
            // Response is read inside the using block, before the dialog is disposed.
            using (InputBox inputBox = new InputBox("Required:  Enter A Reason To Reject.", "Review Requisition"))
            {
                dialogResult = inputBox.ShowDialog();
                reason = inputBox.Response;
            }

            if (dialogResult != System.Windows.Forms.DialogResult.OK)
            {
                GridRequisitions.Focus();
                return;
            }
            if (reason.Length < 1)
            {
                MessageBox.Show("You Must Enter A Reason For Rejecting The Requisition." + "\n\nProcess Cancelled!", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                GridRequisitions.Focus();
                return;
            }

            // Confirm Yes / No / Cancel
            if (MessageBox.Show("Reject Requisition(s)?", MsgBoxTitle, MessageBoxButtons.YesNoCancel) != DialogResult.Yes)
            {
                GridRequisitions.Focus();
                return;
            }

            numChecked = 0;
            for (int i = 1; i < GridRequisitions.Rows.Count; i++)
            {
                if (GridRequisitions.GetCellCheck(i, 0) == CheckEnum.Checked)
                {
                    intAprqAutoincKey = Convert.ToInt32(GridRequisitions[i, "APRQ_autoinc_key"]);
                    strReqNum = Convert.ToString(GridRequisitions[i, "APRQ_reqnum"]);

                    // The lock is checked again here, so a lock taken after the row was checked
                    // still causes it to be skipped.
                    if (!IsRequisitionLocked(strReqNum))
                    {
                        adv = RejectRequisition(intAprqAutoincKey, reason);
                        numChecked++;

                        if (adv > 0 && AllowEmail)
                        {
                            EmailRejectionNotification(intAprqAutoincKey);
                        }
                    }
                }
            }

            // Refresh only when 1 or more has been rejected
            if (numChecked > 0)
            {
                FillRequisitions();
            }

            GridRequisitions.Focus();
        }

        /// <summary>
        /// Returns the result of ReviewerApproveRequisition; callers send an email only when it is
        /// positive.
        /// </summary>
        private int ApproveRequisition(int id)
        {
            using (RequisitionsBLL rbll = new RequisitionsBLL(Logger, DataAccess))
            {
                return rbll.ReviewerApproveRequisition(id, this.ReviewerId);
            }
        }

        /// <summary>
        /// Prefixes the reason with the reviewer's name and a timestamp before saving; for example
        /// the reason "wrong vendor" becomes " Rejected By NAME On dd MMM yyyy hh:mm:ss for: wrong
        /// vendor", where hh is on a 12-hour clock.
        /// </summary>
        private int RejectRequisition(int id, string reason)
        {
            string date = $"{DateTime.Now:dd MMM yyyy hh:mm:ss}";
            reason = " Rejected By " + ReviewerName + " On " + date + " for: " + reason;
            using (RequisitionsBLL rbll = new RequisitionsBLL(Logger, DataAccess))
            {
                return rbll.ReviewerRejectRequisition(id, this.ReviewerId, reason);
            }
        }

        /// <summary>
        /// Saves the checkbox state as "1" or "0" so the constructor restores it next time, then
        /// reruns the query with the new filter.
        /// </summary>
        private void chkReviewed_Click(object sender, EventArgs e)
        {

            string val;
            if (chkReviewed.Checked)
            {
                val = "1";
            }
            else
            {
                val = "0";
            }

            modSettings.SaveSettingDB("Trends", "Settings", "RevCheckBox", val);

            // Refill requisition list
            FillRequisitions();
        }

        /// <summary>
        /// FiscalYear is updated even while loading, so the first query uses the right year; the
        /// query itself runs only after loading ends.
        /// </summary>
        private void cboFisyr_SelectedIndexChanged(object sender, EventArgs e)
        {
            FiscalYear = Convert.ToInt32(cboFisyr.SelectedValue);

            if (IsLoading)
            {
                return;
            }

            FillRequisitions();
        }

        /// <summary>
        /// Fund is updated even while loading, so the first query uses the right fund;
        /// FillRequisitions strips the value to digits before using it.
        /// </summary>
        private void cboFund_SelectedIndexChanged(object sender, EventArgs e)
        {
            Fund = Convert.ToString(cboFund.SelectedValue);

            if (IsLoading)
            {
                return;
            }

            FillRequisitions();
        }

        /// <summary>
        /// Row heights are recomputed because a wider or narrower column changes where wrapped text
        /// breaks.
        /// </summary>
        private void GridDetail_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            GridDetail.AutoSizeRows(0, 0, GridDetail.Rows.Count - 1, GridDetail.Cols.Count - 1, 0, AutoSizeFlags.None);
        }

        /// <summary>
        /// Only the checkbox column is editable. For a data row the cursor moves to that row, which
        /// loads its details, and a lock by another user cancels the edit so the row cannot be
        /// checked.
        /// </summary>
        private void GridRequisitions_BeforeEdit(object sender, RowColEventArgs e)
        {
            // Limit editing to CheckBoxes column
            if (e.Col != 0)
            {
                e.Cancel = true;
            }

            if (e.Row < 1)
            {
                return;
            }

            // If requisition is locked, don't allow checkmark to select it
            GridRequisitions.Row = e.Row;
            string reqNumber = Convert.ToString(GridRequisitions[e.Row, "APRQ_reqnum"]);
            if (IsRequisitionLocked(reqNumber))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Double-clicking a data row toggles its checkbox, unless another user has locked the
        /// requisition.
        /// </summary>
        private void GridRequisitions_DoubleClick(object sender, System.EventArgs e)
        {
            if (GridRequisitions.Row < 1)
            {
                return;
            }

            // If requisition is locked, don't allow checkmark to select it
            string reqNumber = Convert.ToString(GridRequisitions[GridRequisitions.Row, "APRQ_reqnum"]);
            if (IsRequisitionLocked(reqNumber))
            {
                return;
            }

            if (GridRequisitions.GetCellCheck(GridRequisitions.Row, 0) == CheckEnum.Checked)
            {
                GridRequisitions.SetCellCheck(GridRequisitions.Row, 0, CheckEnum.Unchecked);
            }
            else
            {
                GridRequisitions.SetCellCheck(GridRequisitions.Row, 0, CheckEnum.Checked);
            }
        }

        /// <summary>
        /// Loads the requisition under the cursor into the detail area. RequisitionId changes only
        /// for a positive key, and SetRequisition then runs with the current value.
        /// </summary>
        private void GridRequisitions_RowColChange(object sender, EventArgs e)
        {
            if (GridRequisitions.Row < 1)
            {
                return;
            }

            int row = GridRequisitions.Row;
            // These direct casts need the key column to hold int values and the number column to
            // hold string values.
            int aprqAutoincKey = (int)GridRequisitions[row, "APRQ_autoinc_key"];
            string reqNumber = (string)GridRequisitions[row, "APRQ_reqnum"];
            if (aprqAutoincKey > 0)
            {
                RequisitionId = aprqAutoincKey;
            }

            SetRequisition(RequisitionId);
        }

        #endregion

        #region I/O

        /// <summary>
        /// Finds the submitter from the first row of the requisition and checks their address; an
        /// invalid address shows a warning and returns false. The reviewer then confirms with No as
        /// the default button, and any answer other than Yes returns true without sending.
        /// Otherwise the approval notice is sent from the reviewer's address and the send result is
        /// returned.
        /// </summary>
        private bool EmailApprovalNotification(int id)
        {
            int passId = 0;
            string email = "";
            string name = "";

            using (RequisitionsBLL requisitionsBLL = new RequisitionsBLL(Logger, DataAccess))
            {
                foreach (var row in requisitionsBLL.GetRequisition(id))
                {
                    passId = row.APRQ_orig_user;
                    break;
                }
            };

            using (UsersBLL usersBLL = new UsersBLL(Logger, DataAccess))
            {
                UsersModel user = usersBLL.FillUser(passId);
                email = user.Pass_Email_Address;
                name = user.FullName;
            };

            if (!CommonFunctions.ValidateEmailAddress(email))
            {
                MessageBox.Show("Email address not available for submitter " + name + " and email cannot be sent.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (MessageBox.Show($"Send notification email to {name}\r\nat the following address:\r\n{email}", MsgBoxTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.Yes)
            {
                return true;
            }

            try
            {
                EmailContent emailContent = new EmailContent();
                Email email1 = new Email(BusinessLogic);
                emailContent.ApprovalType = Email.ApprovalType.Approval;
                emailContent.DocumentType = Email.DocumentType.Requisition;
                emailContent.RecipientAddress = email;
                emailContent.RecipientName = name;
                emailContent.SenderAddress = ReviewerEmail;
                emailContent.SenderName = ReviewerName;
                return email1.SendNotification(emailContent, id, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show("The following exception occurred in EmailNotification():" + Environment.NewLine + ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Takes the same steps as EmailApprovalNotification but sends a rejection notice.
        /// </summary>
        private bool EmailRejectionNotification(int id)
        {
            int passId = 0;
            string email = "";
            string name = "";

            using (RequisitionsBLL requisitionsBLL = new RequisitionsBLL(Logger, DataAccess))
            {
                foreach (var row in requisitionsBLL.GetRequisition(id))
                {
                    passId = row.APRQ_orig_user;
                    break;
                }
            };

            using (UsersBLL usersBLL = new UsersBLL(Logger, DataAccess))
            {
                UsersModel user = usersBLL.FillUser(passId);
                email = user.Pass_Email_Address;
                name = user.FullName;
            };

            if (!CommonFunctions.ValidateEmailAddress(email))
            {
                MessageBox.Show("Email address not available for submitter " + name + " and email cannot be sent.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (MessageBox.Show($"Send rejection notification email to {name}\r\nat the following address:\r\n{email}", MsgBoxTitle, MessageBoxButtons.YesNoCancel,MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.Yes)
            {
                return true;
            }

            try
            {
                EmailContent emailContent = new EmailContent();
                Email email1 = new Email(BusinessLogic);
                emailContent.ApprovalType = Email.ApprovalType.Rejection;
                emailContent.DocumentType = Email.DocumentType.Requisition;
                emailContent.RecipientAddress = email;
                emailContent.RecipientName = name;
                emailContent.SenderAddress = ReviewerEmail;
                emailContent.SenderName = ReviewerName;
                return email1.SendNotification(emailContent, id, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show("The following exception occurred in EmailNotification():" + Environment.NewLine + ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Opens the reviewer requisition list without blocking this form; errors go to the console
        /// only.
        /// </summary>
        private void btnViewReviewerRequisitions_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                FrmDisplay display = new FrmDisplay(BusinessLogic);
                display.Show();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Needs a submitter from a loaded requisition, then passes the submitter's group,
        /// all-accounts flag, year, fund and shared-budget setting to the budget form.
        /// </summary>
        private void btnViewSubmittersBudget_Click(object sender, EventArgs e)
        {
            try
            {
                if (SubmitterId == 0)
                {
                    MessageBox.Show("No submitter selected, please try again.", "Requisitions Review");
                    return;
                }
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                AdjustBudgetForm adjustBudgetForm = new AdjustBudgetForm(BusinessLogic, PassId, SubmitterId, SubmitterGroupId, SubmitterHasAllAccounts, FiscalYear, Fund, AllowSharedBudget);
                adjustBudgetForm.Show();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Does the same as btnViewReviewerRequisitions_Click.
        /// </summary>
        private void mnuViewReviewerRequisitions_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                FrmDisplay display = new FrmDisplay(BusinessLogic);
                display.Show();
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Does nothing unless FillSystemSettings enabled email.
        /// </summary>
        private void mnuViewSendTestEmail_Click(object sender, EventArgs e)
        {
            if (!AllowEmail)
            {
                return;
            }
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                TrendsUserSetup.Forms.FrmEmail frmEmail = new TrendsUserSetup.Forms.FrmEmail(BusinessLogic, PassId);
                frmEmail.Show();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }
        
        /// <summary>
        /// Opens the same budget form as btnViewSubmittersBudget_Click but skips that method's
        /// check that a submitter has been loaded.
        /// </summary>
        private void mnuViewSubmittersBudget_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                AdjustBudgetForm adjustBudgetForm = new AdjustBudgetForm(BusinessLogic, PassId, SubmitterId, SubmitterGroupId, SubmitterHasAllAccounts, FiscalYear, Fund, AllowSharedBudget);
                adjustBudgetForm.Show();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }
    }
}
