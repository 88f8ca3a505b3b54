/*
 * Edits one requisition and its lines. The constructor reads user settings and fills the lookups,
 * reviewers and menu permissions. Load calls FillRequisition with the given id, which resolves
 * year, fund and number and hands off to GetRequisition. GetRequisition loads the lines into
 * GridDetail, records the header in the static DocumentState class and picks Edit or View from its
 * lock. SetRequisition, SetWorkFlow and SetReviewers then fill the header, the purchase order
 * panel and the reviewer marks. SetView enables controls for the current State, and Save
 * validates, reprices, checks the budget, writes through the business layer and raises
 * DocumentChanged.
 */
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data;
using CYBELIO.Winforms;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CYBELIO.Winforms.Controls.AccountCode;
using CYBELIO.Winforms.Controls.VendorSelect;
using C1.Win.C1FlexGrid;

using CYBELIO.Trends.Winforms.Forms;

namespace TrendsReqReviewer.Forms
{
    public partial class FrmEditRequest : Form
    {
        // Additional fields
        private int CurrentIndex = 0;
        /// <summary>
        /// Set only when Enter is pressed in txtNumber. txtNumber_Leave then clears it and focuses
        /// BtnFocus, whose Enter handler clicks it and reloads the requisition. Leaving the number
        /// box any other way does not start a lookup.
        /// </summary>
        private bool DoKeyBoardProcess = false;
        private readonly string MsgBoxTitle = "Trends Requisitions";

        /// <summary>
        /// Budget flags filled by FillSystemSettings, which can only switch them on. OnVerifyBudget
        /// skips the budget check when AllowExceedBudget is true, or when AllowSharedBudget and
        /// AllowSharedExceedBudget are both true.
        /// </summary>
        private bool AllowExceedBudget = false;
        private bool AllowSharedBudget = false;
        private bool AllowSharedExceedBudget = false;
        private bool AllowSharedMoveBudget = false;
        private bool AllowSharedViewBudget = false;
        private bool AllowViewIndividualBudget = false;
        /// <summary>
        /// Single-line height that Initialize and each row change put back on txtRemarks, before
        /// any enlargement for long remarks.
        /// </summary>
        private int TextControlHeight = 27;
        /// <summary>
        /// Stays -1 until FillSystemSettings copies the system value. SetMenuPermissions shows the
        /// Budget Summary print item for 0 or 2 and leaves it hidden otherwise.
        /// </summary>
        private int AllowShowBudgetValue = -1;
        /// <summary>
        /// Filled in MainForm_Load with the controls' starting sizes and handed to the shared
        /// resize routines, which scale from it.
        /// </summary>
        private List<CYBELIO.Winforms.ControlItem> l_ControlList = new List<CYBELIO.Winforms.ControlItem>();

        /// <summary>
        /// Set in MainForm_Load to the form's current position with an 1100 by 800 size, the
        /// reference size for the resize routines.
        /// </summary>
        private System.Drawing.Rectangle originalFormSize; // Store the original size

        /// <summary>
        /// Order matters here. FillSystemSettings sets FiscalYearSystem before FillYearCombo picks
        /// FiscalYear, which FillFundCombo then uses. FillShipping sets DefaultShippingId, and
        /// FillUser sets SubmitterName, ImportBlanket and AllowMoveBudget, before
        /// SetMenuPermissions and Initialize read them. The requisition is not loaded here;
        /// RequisitionId is stored for MainForm_Load and DocumentChanged.
        /// </summary>
        public FrmEditRequest(IBusinessLogic businessLogic,int requisitionId)
        {
            InitializeComponent();
            this.BusinessLogic = businessLogic;
            this.Logger = businessLogic.Logger;
            this.DataAccess = businessLogic.DataAccess;
            // Replaces the plain logger assigned just before with one tagged with this form's
            // type, so log entries carry the form as their source context.
            this.Logger = businessLogic.Logger.ForContext<FrmEditRequest>();

            // These come from the settings store, with all funds off and every id 0 when a value
            // is absent. AccessAllFunds, GroupAccountId and PassId decide which balance
            // GetSubmitterBalance fetches, and PassId also drives FillUser and SetMenuPermissions.
            AccessAllFunds = Convert.ToBoolean(modSettings.GetSettingDB("Trends", "Settings", "g_bol_HasAllFunds", "False"));
            GroupId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserGrpID", "0"));
            GroupAccountId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserAcctGrpID", "0"));
            PassId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserID", "0"));

            // With this subscription, a theme change elsewhere in the application is applied here
            // as well. The direct call applies the current theme at construction.
            CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeChanged += SetTheme;
            SetTheme();

            // prevent event triggers
            this.cboPOTypes.SelectedIndexChanged -= cboPOTypes_SelectedIndexChanged;

            // GrpDetails, GrpBilling and GrpComments share one spot, and BtnShipping and
            // BtnComment swap which of them is visible. GrpDetails stays hidden until
            // SetRequisition or SetView shows it.
            this.GrpDetails.Location = new System.Drawing.Point(11, 454);
            this.GrpBilling.Location = this.GrpDetails.Location;

            this.GrpComments.Visible = false;
            this.GrpComments.Location = this.GrpDetails.Location;
            this.GrpDetails.Visible = false;

            // Cancel takes Exit's place, and SetView shows one or the other depending on the
            // state.
            this.BtnCancel.Location = this.BtnExit.Location;
            this.BtnCancel.Visible = false;

            FillSystemSettings();
            FillYearCombo();
            FillFundCombo();
            FillPOTypes();
            FillStatus("O");
            FillInventory();
            FillBilling();
            FillShipping();
            FillReviewers();
            FillUser();
            SetMenuPermissions();
            // This is async void, so it returns at its first await and fills
            // TxtWrkSubmitterBalance later on the UI thread. It uses the FiscalYear that
            // FillYearCombo has set by this point.
            GetSubmitterBalance();
            Initialize();
            this.button1.Visible = false;
            label18.Visible = false;

            // tabPage3 is taken off the tab control, and ClearWorkFlow removes it again on each
            // workflow reset.
            this.tabControl1.TabPages.Remove(tabPage3);

            RequisitionId = requisitionId;
        }

        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }
        /// <summary>
        /// Approver candidates from GetReviewers(true), bound to CboApprover. BuildListOfApprovers
        /// also walks them and queues each one whose Selection flag is set.
        /// </summary>
        private IEnumerable<CYBELIO.Trends.Data.Models.ReviewerModel> AllConverters { get; set; }
        /// <summary>
        /// Reviewers from GetReviewers(false), bound to GridReviewer. The grid's Selection column
        /// shows their Selection flag, which BuildListOfApprovers uses to decide who is queued.
        /// </summary>
        private IEnumerable<CYBELIO.Trends.Data.Models.ReviewerModel> AllReviewers { get; set; }
        /// <summary>
        /// Rows returned by GetRequisition, one per line, each also carrying the header (APRQ_)
        /// fields, so the first item serves as the header. They are bound to GridDetail and reused
        /// by SetWorkFlow for the balance and by OnDelete.
        /// </summary>
        private IEnumerable<CYBELIO.Trends.Data.Models.RequisitionModel> RequisitionProp { get; set; }
        private SystemInfoModel SystemInfoProp { get; set; }
        /// <summary>
        /// Set by FillUser. SetMenuPermissions shows the Adjust Budget option only when it is true.
        /// </summary>
        private bool AllowMoveBudget { get; set; }
        /// <summary>
        /// When true, GetSubmitterBalance fetches the all-funds balance and skips the group and
        /// user queries.
        /// </summary>
        private bool AccessAllFunds { get; set; }

        /// <summary>
        /// Zero or less means no account is chosen. OnValidate rejects that, and OnSaveEdit
        /// compares this value with DocumentState.AccountId to decide whether to recheck the
        /// budget.
        /// </summary>
        private int AccountId
        {
            get { return accountControl1.AccountId; }
        }

        /// <summary>
        /// Id of the chosen billing entry, 0 for the leading [None] item added by FillBilling.
        /// Reading it with no selection throws, because the cast yields null.
        /// </summary>
        private int BillingId
        {
            get { return ((CYBELIO.Trends.Data.Models.BillingModel)cboBillTo.SelectedItem).BTO_id_num; }
        }

        /// <summary>
        /// Id of the last shipping row flagged SHTO_default = 1 in FillShipping, or 0 (the [None]
        /// item) when none is flagged. Initialize selects it for a blank form.
        /// </summary>
        private int DefaultShippingId { get; set; }

        /// <summary>
        /// Key of the chosen status, O, H or C from FillStatus. With no selection, unboxing the
        /// null item throws, so FillStatus must have matched a code first.
        /// </summary>
        private string DocumentStatus
        {
            get
            {
                var item = (KeyValuePair<string, string>)cboStatus.SelectedItem;
                return item.Key;
            }
        }

        /// <summary>
        /// FiscalYearSystem is the year from system settings. FiscalYear is the year in use:
        /// FillYearCombo, FillRequisition and SetFiscalYear set it, and the lookups, the account
        /// control and OnVerifyDate read it.
        /// </summary>
        private int FiscalYearSystem { get; set; }
        private int FiscalYear { get; set; }
        /// <summary>
        /// Fund code as text. OnValidate requires exactly two characters and reads Length, so it
        /// must not be null. Convert.ToInt32 turns it into the int the account control needs.
        /// </summary>
        private string Fund { get; set; }
        private int GroupId { get; set; }
        /// <summary>
        /// When above 0 and AccessAllFunds is false, GetSubmitterBalance reads the balance for this
        /// account group instead of the user's.
        /// </summary>
        private int GroupAccountId { get; set; }
        /// <summary>
        /// Set by FillUser. It decides whether the Import Blanket Purchase Orders option is
        /// visible.
        /// </summary>
        private bool ImportBlanket { get; set; }

        /// <summary>
        /// Y or N from the inventory combo, saved as the line's RQDT_inv_type.
        /// </summary>
        private string InventoryId
        {
            get
            {
                var item = (KeyValuePair<string, string>)cboInventory.SelectedItem;
                return item.Key;
            }
        }

        /// <summary>
        /// Current user id from settings. It is saved as APRQ_last_user, used by FillUser and built
        /// into the permission queries in SetMenuPermissions.
        /// </summary>
        private int PassId { get; set; }

        private int PurchaseOrderType
        {
            get { return ((CYBELIO.Trends.Data.BLL.PurchaseOrderTypes)cboPOTypes.SelectedItem).Id; }
        }

        private int RequisitionId { get; set; }

        /// <summary>
        /// Id of the chosen shipping entry; 0 is the [None] item.
        /// </summary>
        private int ShippingId
        {
            get { return ((CYBELIO.Trends.Data.Models.ShippingModel)cboShipping.SelectedItem).Id; }
        }

        /// <summary>
        /// User's full name from FillUser, which Initialize uses as the default Attention text.
        /// </summary>
        private string SubmitterName { get; set; }
        /// <summary>
        /// Copied from system settings into SYSI_id_num of each row saved by this form.
        /// </summary>
        private string SystemId { get; set; }

        private int VendorId
        {
            get { return vendorControl1.VendorId; }
        }

        /// <summary>
        /// Light green background that SetReviewers gives a reviewer whose Approval is 1.
        /// </summary>
        private System.Drawing.Color ColorApproved
        {
            get { return System.Drawing.Color.FromArgb(200, 255, 200); }
        }

        private System.Drawing.Color ColorBalances
        {
            get { return System.Drawing.Color.LightSteelBlue; }
        }

        /// <summary>
        /// Locked rows take the grid's alternate-row background. Mandatory and unapproved rows both
        /// use the normal background.
        /// </summary>
        private System.Drawing.Color ColorLocked
        {
            get { return GridDetail.Styles.Alternate.BackColor; }
        }

        private System.Drawing.Color ColorMandatory
        {
            get { return GridDetail.Styles.Normal.BackColor; }
        }

        /// <summary>
        /// Light red background for a reviewer whose Approval is 2.
        /// </summary>
        private System.Drawing.Color ColorRejected
        {
            get { return System.Drawing.Color.FromArgb(255, 200, 200); }
        }

        private System.Drawing.Color ColorUnapproved
        {
            get { return GridDetail.Styles.Normal.BackColor; }
        }

        /// <summary>
        /// Applies the global theme name. A failure only writes the error to the console, so
        /// construction and theme changes carry on. PanelWrkFlow then gets the form's background so
        /// it matches after the theme repaints the form.
        /// </summary>
        private void SetTheme()
        {
            try
            {
                this.c1ThemeController1.Theme = CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeName;
                this.PanelWrkFlow.BackColor = this.BackColor;
            }
            catch (Exception ex) {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Selects mandatory reviewers tied to the chosen account, in Edit, New and Process states
        /// only. A grid row is checked when APRV_MANDO_Rev is 1, APRV_Mando_Type is 1 and
        /// APRV_Mando_From equals the account's primary level id; a primary level id of 7 checks a
        /// row whose Mando_From is 7. Rows are not unchecked here, and other mandatory types are
        /// left alone.
        /// </summary>
        private void accountControl1_Leave(object sender, EventArgs e)
        {
            // check to see if we need to add a mandatory reviewer
            if (DocumentState.Crud == State.Add || DocumentState.Crud == State.Ready || DocumentState.Crud == State.View) return;
            Console.WriteLine(accountControl1.PrimaryLevel);
            Console.WriteLine(accountControl1.PrimaryLevelId);
            Console.WriteLine(accountControl1.SecondaryLevel);
            Console.WriteLine(accountControl1.SecondaryLevelId);

            if (accountControl1.AccountId > 0)
            {
                var primId = accountControl1.PrimaryLevelId;
                var secType = accountControl1.SecondaryLevelId;

                for (var i = 0; i < GridReviewer.Rows.Count; i++)
                {
                    // The casts require these grid columns to hold boxed ints; any other value
                    // throws.
                    if ((int)GridReviewer[i, "APRV_MANDO_Rev"] == 1)
                    {
                        if ((int)GridReviewer[i, "APRV_Mando_Type"] == 1) // prim
                        {
                            var mandoKey = (int)GridReviewer[i, "APRV_Mando_From"];
                            if (primId == mandoKey)
                            {
                                Console.WriteLine($"Mandatory Reviewer:{GridReviewer[i, "FullName"]}");
                                GridReviewer[i, "Selection"] = true;
                            }
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Once the account code becomes valid, focus moves to the inventory combo to continue
        /// keyboard entry.
        /// </summary>
        private void accountControl1_ValidChanged(object sender, EventArgs e)
        {
            // move to inventory type
            if (accountControl1.Validated)
            {
                cboInventory.Focus();
            }
        }

        /// <summary>
        /// Adding a line is refused on a locked requisition. SetView in Add state locks the header,
        /// zeroes the line editors and disables the line grid.
        /// </summary>
        private void BtnAddLine_Click(object sender, EventArgs e)
        {
            if (DocumentState.Locked) return;
            DocumentState.Crud = State.Add;
            SetView();
        }

        /// <summary>
        /// New state makes SetView call Initialize, which blanks the whole form, and sets status O
        /// so the document is unlocked. Focus then goes to the vendor picker.
        /// </summary>
        private void BtnAddNew_Click(object sender, EventArgs e)
        {
            DocumentState.Crud = State.New;
            SetView();
            vendorControl1.Focus();
        }

        /// <summary>
        /// Backs out of New or Add. New returns to Ready, which blanks the form. Add returns to
        /// Edit, reloads the reviewer marks from the queue and reselects the current line to refill
        /// the line editors. The second test sees the updated state, and Ready does not match Add,
        /// so only one branch runs.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            if (DocumentState.Crud == State.New)
            {
                DocumentState.Crud = State.Ready;
                ClearReviewers();
                SetView();
            }
            if (DocumentState.Crud == State.Add)
            {
                DocumentState.Crud = State.Edit;
                SetView();
                SetReviewers();
                // triggers the rowcolchange event
                var i = GridDetail.Row;
                GridDetail.Row = -1;
                GridDetail.Row = i;
            }
            txtNumber.Focus();
        }

        /// <summary>
        /// Toggles the comments panel. A popup style in the caption colour marks the panel as open.
        /// </summary>
        private void BtnComment_Click(object sender, EventArgs e)
        {
            GrpComments.Visible = !GrpComments.Visible;
            if(GrpComments.Visible)
            {
                BtnComment.BackColor = System.Drawing.SystemColors.ActiveCaption;
                BtnComment.FlatStyle = FlatStyle.Popup;
            }
            else
            {
                BtnComment.BackColor = System.Drawing.SystemColors.ButtonFace;
                BtnComment.FlatStyle = FlatStyle.Standard;
            }
          
        }

        /// <summary>
        /// Opens the delete menu just under the button, 15 pixels in from its left edge and 2
        /// pixels below its bottom edge.
        /// </summary>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            CtxDelete.Show(this, new System.Drawing.Point(BtnDelete.Left + 15, BtnDelete.Top + BtnDelete.Height + 2));
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reloads the requisition whose number is in txtNumber, for the current FiscalYear and
        /// Fund.
        /// </summary>
        private void BtnFocus_Click(object sender, EventArgs e)
        {
            GetRequisition();
        }

        /// <summary>
        /// Focusing this button clicks it, so txtNumber_Leave can start a reload just by moving
        /// focus here.
        /// </summary>
        private void BtnFocus_Enter(object sender, EventArgs e)
        {
            BtnFocus.PerformClick();
        }

        private void BtnOptions_Click(object sender, EventArgs e)
        {
        }

        private void BtnPrint_Click(object sender, EventArgs e)
        {
            CtxPrint.Show(this, new System.Drawing.Point(BtnPrint.Left + 15, BtnPrint.Top + BtnPrint.Height + 2));
        }

        /// <summary>
        /// Save is disabled at once to block a second click. The save helpers re-enable it on
        /// failure. On success GetRequisition leads to SetView, which re-enables it in Edit. In any
        /// other state the button stays disabled.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            BtnSave.Enabled = false;
            switch (DocumentState.Crud)
            {
                case State.Add:
                    if (OnSaveAddLine() > 0)
                    {
                        // Points one past the old last row, so after the reload SetRequisition's
                        // clamp lands on the last row. A header plus three lines gives 4, and with
                        // four lines after the save, row 4 is selected.
                        CurrentIndex = GridDetail.Rows.Count;
                        GetRequisition();
                    }
                    break;
                case State.Edit:
                    if (OnSaveEdit() > 0)
                    {
                        GetRequisition();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The button's caption records which panel is showing. Billing means the lines grid is
        /// visible, and &lt;&lt; Billing means the billing panel is. SetHdrBilling sets the caption
        /// back to Billing.
        /// </summary>
        private void BtnShipping_Click(object sender, EventArgs e)
        {
            if (BtnShipping.Text == "Billing")
            {
                BtnShipping.Text = "<< Billing";
                GrpBilling.Visible = true;
                GrpDetails.Visible = false;
                cboBillTo.SelectAll();
                cboBillTo.Focus();
            }
            else
            {
                BtnShipping.Text = "Billing";
                GrpBilling.Visible = false;
                GrpDetails.Visible = true;
            }
        }

        private void cboPOTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the issue date of the chosen check. An index of -1 during rebinding is ignored.
        /// Errors are written to the console and rethrown.
        /// </summary>
        private void cboWrkChecks_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboWrkChecks.SelectedIndex < 0) return;
            try
            {
                var item = (CYBELIO.Trends.Data.Models.WarrantModel)cboWrkChecks.SelectedItem;
                LblWrkChkIssued.Text = String.Format("{0:dd MMM yyyy}", item.CHKS_date);

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Enter (key value 13) is turned into Tab so focus moves to the next control.
        /// </summary>
        private void ComboBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                SendKeys.Send("{TAB}");
            }

        }

        private void CtxDelete_Opening(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// The number is copied first because SetView in Ready state runs Initialize, which clears
        /// DocumentState. After a confirmed delete the button stays disabled, since Ready disables
        /// it. It is re-enabled on No or Cancel.
        /// </summary>
        private void CtxDeleteRequisition_Click(object sender, EventArgs e)
        {
            BtnDelete.Enabled = false;
            var s = DocumentState.Number;

            if (MessageBox.Show("Delete Requisition [" + DocumentState.Number + "] From The System ?", MsgBoxTitle, MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                if (OnDelete() == 1)
                {
                    DocumentState.Crud = State.Ready;
                    SetView();
                }
                MessageBox.Show("Requisition [" + s + "] Deleted From The System !", MsgBoxTitle);
            }
            else
            {
                BtnDelete.Enabled = true;
            }
        }

        /// <summary>
        /// Deletes the line whose key the last row change stored, then reloads so the grid and
        /// totals reflect the change.
        /// </summary>
        private void CtxDeleteRequisitionItem_Click(object sender, EventArgs e)
        {
            BtnDelete.Enabled = false;

            if (MessageBox.Show("Delete Selected Item From Requisition [" + DocumentState.Number + "] ?", MsgBoxTitle, MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                if (OnDeleteItem() == 1)
                {
                    GetRequisition();
                    MessageBox.Show("Requisition Item Deleted");
                    txtNumber.Focus();
                }
            }
            else
            {
                BtnDelete.Enabled = true;
            }
        }

        private void CtxOptAdjustBudget_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The same toggle as BtnComment, but it changes only the button colour, not its flat
        /// style.
        /// </summary>
        private void CtxOptComments_Click(object sender, EventArgs e)
        {
            GrpComments.Visible = !GrpComments.Visible;
            if (GrpComments.Visible)
            {
                BtnComment.BackColor = System.Drawing.SystemColors.ActiveCaption;
            }
            else
            {
                BtnComment.BackColor = System.Drawing.SystemColors.ButtonFace;
            }
        }

        private void CtxOptDisplayAll_Click(object sender, EventArgs e)
        {
        }

        private void CtxOptImportBlankets_Click(object sender, EventArgs e)
        {
        }

        private void CtxOptViewPurchaseDetail_Click(object sender, EventArgs e)
        {
        }

        private void CtxPrintBudgetDetail_Click(object sender, EventArgs e)
        {
        }

        private void CtxPrintBudgetSummary_Click(object sender, EventArgs e)
        {
        }

        private void CtxPrintPrimLevelBudget_Click(object sender, EventArgs e)
        {
        }

        private void CtxPrintPurchaseOrder_Click(object sender, EventArgs e)
        {
        }

        private void CtxPrintRequisition_Click(object sender, EventArgs e)
        {
        }

        private void CtxPrintRequisitionDetail_Click(object sender, EventArgs e)
        {
        }

        private void CtxPrintSecdLevelBudget_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Raised after each delete, line add or edit so the owner can refresh. The arguments carry
        /// the RequisitionId given to the constructor, with Changed set to true.
        /// </summary>
        public event DocumentChangedEventHandler DocumentChanged;

        public delegate void DocumentChangedEventHandler(object sender, FormEventArgs e);

        protected virtual void OnDocumentChanged()
        {
            FormEventArgs args = new FormEventArgs();

            args.Id = RequisitionId;
            args.Changed = true;
            //Raise the event by using the () operator.
            DocumentChanged?.Invoke(this, args);

        }


        /// <summary>
        /// Layout is suspended while the user drags and resumed once in OnResizeEnd, so it runs one
        /// pass instead of one per step.
        /// </summary>
        protected override void OnResizeBegin(EventArgs e)
        {
            // When the user begins resizing, suspend layout to avoid lag
            this.SuspendLayout();
            base.OnResizeBegin(e);
        }

        protected override void OnResizeEnd(EventArgs e)
        {
            // When the user ends resizing, resume layout to update the form
            this.ResumeLayout();
            base.OnResizeEnd(e);
        }

        private void ResizeCustom()
        {
        }

        /// <summary>
        /// Copies the selected line into DocumentState and the line editors. Detail state is
        /// cleared and the editors unlocked first, and the header row (Row below 1) stops there.
        /// The casts require the bound columns to hold int, decimal and string values. The
        /// DocumentState.AccountId kept here is what OnSaveEdit compares against for a budget
        /// recheck.
        /// </summary>
        private void GridDetail_RowColChange(object sender, EventArgs e)
        {
            // event triggers when edits occur
            DocumentState.ClearDetail();
            LockDetail(false, false, false, false, false,false);
            if (GridDetail.Row < 1) return;
            var r = GridDetail.Row;
            CurrentIndex = r;
            DocumentState.DetailId = (int)GridDetail[GridDetail.Row, "RQDT_autoinc_key"];
            DocumentState.AccountId = (int)GridDetail[GridDetail.Row, "RQDT_acct_key"];
            accountControl1.SetAccount(DocumentState.AccountId);
            TxtWrkBudgetBalance.Text = String.Format("{0:#,##0.00;-#,##0.00}", accountControl1.BudgetBalance);

            DocumentState.Quantity = (int)GridDetail[GridDetail.Row, "RQDT_qty"];
            txtQuantity.Text = String.Format("{0:0}", DocumentState.Quantity);
            DocumentState.UnitPrice = (decimal)GridDetail[GridDetail.Row, "RQDT_unitp"];
            txtUnitP.Text = String.Format(CultureInfo.CurrentCulture, "{0:C2}", DocumentState.UnitPrice);
            DocumentState.TotalPrice = (decimal)GridDetail[GridDetail.Row, "RQDT_totalp"];
            txtAmount.Text = String.Format(CultureInfo.CurrentCulture, "{0:C2}", DocumentState.TotalPrice);
            DocumentState.Remarks = (string)GridDetail[GridDetail.Row, "RQDT_descr"];
            txtRemarks.Text = DocumentState.Remarks;
            txtRemarks.Height = TextControlHeight;

            DocumentState.MonthlyTotal = (decimal)GridDetail[GridDetail.Row, "RQDT_exp_amount"];
            txtMonthly.Text = String.Format(CultureInfo.CurrentCulture, "{0:C2}", DocumentState.MonthlyTotal);

            // Remarks over 50 characters get a taller box. With a 27 pixel description box the
            // height becomes 66 (27 × 2.45 = 66.15, truncated).
            if (DocumentState.Remarks.Length > 50)
                txtRemarks.Height = (int)((double)txtDescription.Height * 2.45d);
            var Inv = (string)GridDetail[GridDetail.Row, "RQDT_inv_type"];
            SetDetailInventory(Inv);

            // On a locked requisition every line editor is made read-only after the fields are
            // filled.
            if (DocumentState.Locked)
            {
                LockDetail(true, true, true, true, true, true);
            }

            // label3 and label4 show the current line and vendor ids.
            label3.Text = $"Detail Id: {DocumentState.DetailId}";
            label4.Text = $"Vendor Id: {VendorId}";
        }

        // required to stop column 0 from changing when the row is 'locked'
        private void GridReviewer_BeforeEdit(object sender, RowColEventArgs e)
        {
            // Any edit is refused on a locked requisition. The checkbox column is also refused for
            // rows whose Locked flag is set, such as a mandatory reviewer locked by the queue.
            if (DocumentState.Locked)
                e.Cancel = true;
            if (e.Col == 0 && (bool)GridReviewer.GetData(e.Row, "Locked"))
                e.Cancel = true;
        }

        /// <summary>
        /// Double-clicking a reviewer flips its checkbox in column 0. This is ignored on a locked
        /// requisition, in View or Ready, for rows with an Approval above 0 and for rows flagged
        /// Locked.
        /// </summary>
        private void GridReviewer_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var h = GridReviewer.HitTest();
            var mCol = 0;
            var mRow = 0;
            mCol = h.Column;
            mRow = h.Row;
            // GridReviewer has no fixed rows, so this only filters hits outside the data rows,
            // where HitTest reports a negative row.
            if (mRow < GridReviewer.Rows.Fixed) return;

            if (DocumentState.Locked) return;

            // column 0 = selected,0;
            if (DocumentState.Crud == State.View || DocumentState.Crud == State.Ready) return;
            if ((int)GridReviewer[mRow, "Approval"] > 0) { Console.WriteLine("HitTest Approval > 0"); return; }
            if ((bool)GridReviewer.GetData(mRow, "Locked")) { Console.WriteLine("HitTest Locked = true"); return; }

            if (GridReviewer.GetCellCheck(mRow, 0) == CheckEnum.Checked)
            {
                Console.WriteLine("Checked but I got unchecked");
                GridReviewer.SetCellCheck(mRow, 0, CheckEnum.Unchecked);
            }
            else
            {
                Console.WriteLine("Unchecked but I got checked");
                GridReviewer.SetCellCheck(mRow, 0, CheckEnum.Checked);
            }
        }

        /// <summary>
        /// Builds the approval queue sent with a save: the approver chosen in CboApprover first,
        /// then each selected converter, then each selected reviewer, in list order. Reading the
        /// approver throws if none is selected.
        /// </summary>
        private List<CYBELIO.Trends.Data.Models.ApproverQueueModel> BuildListOfApprovers()
        {
            var rtn = new List<CYBELIO.Trends.Data.Models.ApproverQueueModel>();
            // add the Approver
            var ra = (CYBELIO.Trends.Data.Models.ReviewerModel)CboApprover.SelectedItem;
            Console.WriteLine(ra.Name);
            rtn.Add(new CYBELIO.Trends.Data.Models.ApproverQueueModel
            {
                APRV_autoinc_key = ra.APRV_autoinc_key,
                PASS_autoinc_key = ra.PASS_autoinc_key,
                Approval = ra.Approval
            });
            // add the converters
            foreach (var item in AllConverters)
            {
                Console.WriteLine($"Select ={item.Selection} - Id={item.APRV_autoinc_key} -> Name={item.Name} -> Approval={item.Approval}");
                if (item.Selection)
                {
                    rtn.Add(new CYBELIO.Trends.Data.Models.ApproverQueueModel
                    {
                        APRV_autoinc_key = item.APRV_autoinc_key,
                        PASS_autoinc_key = item.PASS_autoinc_key,
                        Approval = item.Approval
                    });
                }
            }
            // add reviewers
            foreach (var item in AllReviewers)
            {
                Console.WriteLine($"Select ={item.Selection} - Id={item.APRV_autoinc_key} -> Name={item.Name} -> Approval={item.Approval}");
                if (item.Selection)
                {
                    rtn.Add(new CYBELIO.Trends.Data.Models.ApproverQueueModel
                    {
                        APRV_autoinc_key = item.APRV_autoinc_key,
                        PASS_autoinc_key = item.PASS_autoinc_key,
                        Approval = item.Approval
                    });
                }
            }

            return rtn;
        }

        /// <summary>
        /// Unchecks every reviewer and resets row colours to the locked or unapproved background,
        /// following DocumentState.Locked. Mandatory rows keep the bold font set by FillReviewers;
        /// only their text colour is reset.
        /// </summary>
        private void ClearReviewers()
        {
            for (int j = 0; j < GridReviewer.Rows.Count; j++)
            {
                GridReviewer[j, "Selection"] = false;
                if (DocumentState.Locked) GridReviewer.Rows[j].StyleNew.BackColor = ColorLocked;
                if (!DocumentState.Locked) GridReviewer.Rows[j].StyleNew.BackColor = ColorUnapproved;
                if ((int)GridReviewer[j, "APRV_MANDO_Rev"] == 1)
                {
                    GridReviewer.Rows[j].StyleNew.ForeColor = GridDetail.Styles.Normal.ForeColor;
                }
            }
        }

        /// <summary>
        /// Empties the purchase order and check panel. The check combo is parked over TxtWrkCheck
        /// and hidden, so SetWorkFlow can swap it in when there are several checks.
        /// </summary>
        private void ClearWorkFlow()
        {
            ChkWrkPOApproved.Checked = false;
            LblWrkPOIssued.Text = "";
            LblWrkChkIssued.Text = "";
            TxtWrkPO.Clear();
            TxtWrkBalance.Clear();
            TxtWrkBudgetBalance.Clear();
            cboWrkChecks.Location = TxtWrkCheck.Location;
            cboWrkChecks.Visible = false;
            // The data source is released first because Items cannot be cleared while a list is
            // bound.
            cboWrkChecks.DataSource = null;
            cboWrkChecks.Items.Clear();
            ChkWrkCheckIssued.Checked = false;
            TxtWrkCheck.Clear();
            TxtWrkCheck.Visible = true;
            LblWrkWarrant.Text = "Check:";

            this.tabControl1.TabPages.Remove(tabPage3);
        }

        /// <summary>
        /// Builds the billing list with a [None] entry of id 0 first, so index 0 is the fallback
        /// that SetHdrBilling selects.
        /// </summary>
        private void FillBilling()
        {
            var item = new List<CYBELIO.Trends.Data.Models.BillingModel>();
            item.Add(new CYBELIO.Trends.Data.Models.BillingModel { BTO_id_num = 0, BTO_default = 0, BTO_addr1 = "[None]", });

            using (var db = new CYBELIO.Trends.Data.BLL.PurchaseOrdersBLL(Logger,DataAccess))
            {
                foreach (var i in db.GetBilling())
                {
                    item.Add(i);
                }

                cboBillTo.DataSource = item;
                cboBillTo.DisplayMember = "BTO_addr1";
                cboBillTo.ValueMember = "BTO_id_num";
            }
        }

        /// <summary>
        /// The text decides whether the Comments button shows and fills the comment box. text
        /// must not be null.
        /// </summary>
        private void FillComments(string text)
        {
            GrpComments.Visible = false;
            BtnComment.BackColor = System.Drawing.SystemColors.ButtonFace;
            BtnComment.Text = "Comments";
            BtnComment.Visible = text.Length > 0 ? true : false;
            txtComments.Text = text;
        }

        /// <summary>
        /// Binds the funds for the current FiscalYear, so FillYearCombo must have run first.
        /// </summary>
        private void FillFundCombo()
        {
            int n = 0;
            using (var db = new CYBELIO.Trends.Data.BLL.GeneralLookupsBLL(Logger,DataAccess))
            {
                // Fund_Types
                cboFund.DataSource =
                    db.GetFundList(CYBELIO.Trends.Data.Enums.DimensionType.Dim2, FiscalYear);
                cboFund.DisplayMember = "ToString";
                cboFund.ValueMember = "Acid_Id_Number";
            }

           
            // The list is requested for FiscalYear and fund "11" is selected by default. When "11" is
            // absent, the selection is -1 and Fund stays unset.
            cboFund.SelectedIndex = -1;
            foreach (FundListModel item in cboFund.Items)
            {
                if (item.ACID_id_number == "11")
                {
                    Fund = item.ACID_id_number;
                    cboFund.SelectedIndex = n;
                    break;
                }
                n = n + 1;
            }
        }

        /// <summary>
        /// Yes comes first, so index 0 (Yes) is the default until SetDetailInventory picks a line's
        /// value. The combo is enabled only when the Inv_System query returns 1 in both of its
        /// first two columns. With several rows the last one decides, and a failed query leaves the
        /// combo disabled.
        /// </summary>
        private void FillInventory()
        {
            Dictionary<string, string> choices = new Dictionary<string, string>();

            choices.Add("Y", "Yes");
            choices.Add("N", "No");

            cboInventory.DataSource = new System.Windows.Forms.BindingSource(choices, null);
            cboInventory.DisplayMember = "Value";
            cboInventory.ValueMember = "Key";

            // Set default Index
            cboInventory.SelectedIndex = 0;

            // Check to see if we should enable the Inventory
            try
            {
                int nEnabled = 0;
                int nBtnSw = 0;
                cboInventory.Enabled = false;
                LblInventory.Enabled = false;
                string sQuery = "SELECT isys_enabled, isys_req_sw, isys_minimum_sw, isys_minimum";
                sQuery = sQuery + " FROM Inv_System";

                foreach (DataRow r in DataAccess.GetDataTable(sQuery, null, 600).Rows)
                {
                    nEnabled = Convert.ToInt32(r[0]);
                    nBtnSw = Convert.ToInt32(r[1]);
                }

                if (nEnabled == 1 && nBtnSw == 1)
                {
                    cboInventory.Enabled = true;
                    LblInventory.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Binds the purchase order types; SetHdrPOType falls back to the first one.
        /// </summary>
        private void FillPOTypes()
        {
            using (var db = new CYBELIO.Trends.Data.BLL.PurchaseOrdersBLL(Logger,DataAccess))
            {
                cboPOTypes.DataSource = db.GetPurchaseOrderTypes();
                cboPOTypes.DisplayMember = "Name";
                cboPOTypes.ValueMember = "Id";
            }
        }

        /// <summary>
        /// Loads approvers into CboApprover and reviewers into GridReviewer from two separate
        /// calls. In the grid every column is hidden except the Selection checkbox and Name, and
        /// mandatory reviewers (APRV_MANDO_Rev 1) are shown in bold. BeginUpdate and EndUpdate stop
        /// the grid repainting for each change.
        /// </summary>
        private void FillReviewers()
        {
            // fill the approver drop;
            using (var db = new CYBELIO.Trends.Data.BLL.RequisitionsBLL(Logger,DataAccess))
            {
                AllConverters = db.GetReviewers(true);
                CboApprover.DataSource = AllConverters;
                CboApprover.DisplayMember = "Name";
                CboApprover.ValueMember = "APRV_autoinc_key";
            }

            // fill the reviewers
            using (var db = new CYBELIO.Trends.Data.BLL.RequisitionsBLL(Logger,DataAccess))
            {
                AllReviewers = db.GetReviewers(false);
            }

            GridReviewer.BeginUpdate();
            GridReviewer.DataSource = AllReviewers;
            GridReviewer.Cols[0].Width = 25;
            for (int i = 0; i < GridReviewer.Cols.Count; i++)
            {
                GridReviewer.Cols[i].Visible = false;
            }
            GridReviewer.Cols["Selection"].Visible = true;
            GridReviewer.Cols["Name"].Visible = true;

            // change the bold font face for approver levels
            for (var i = 0; i < GridReviewer.Rows.Count; i++)
            {
                if ((int)GridReviewer[i, "APRV_MANDO_Rev"] == 1)
                {
                    GridReviewer.Rows[i].StyleNew.ForeColor = GridDetail.Styles.Normal.ForeColor;
                    GridReviewer.Rows[i].StyleNew.Font = new System.Drawing.Font(GridReviewer.Font, System.Drawing.FontStyle.Bold);
                }
            }

            GridReviewer.EndUpdate();
        }

        /// <summary>
        /// Builds the shipping list with [None] (id 0) first and records the default address id. If
        /// several rows are flagged as default, the last one wins.
        /// </summary>
        private void FillShipping()
        {
            var item = new List<CYBELIO.Trends.Data.Models.ShippingModel>();
            item.Add(new CYBELIO.Trends.Data.Models.ShippingModel { Id = 0, SHTO_default = 0, SHTO_addr1 = "[None]", });

            using (var db = new CYBELIO.Trends.Data.BLL.RequisitionsBLL(Logger,DataAccess))
            {
                foreach (var i in db.GetShipping())
                {
                    if (i.SHTO_default == 1) { DefaultShippingId = i.Id; }
                    item.Add(i);
                }
                cboShipping.DataSource = item;
                cboShipping.DisplayMember = "SHTO_addr1";
                cboShipping.ValueMember = "Id";
            }
        }

        // used to override default Ready state action
        private void FillStatus(string code)
        {
            // Rebuilds the status list for a code: O, H or empty gives Open and Hold, C gives only
            // Closed, and any other code gives an empty list. The matching entry is then selected,
            // so H selects index 1. An empty code matches nothing and leaves the selection at -1
            // even though index 0 was set. code must not be null, since code.Length is read.
            Dictionary<string, string> choices = new Dictionary<string, string>();
            choices.Clear();

            // check requisition is not closed
            if (code == "O" || code == "H" || code.Length == 0) { choices.Add("O", "Open"); choices.Add("H", "Hold"); }
            if (code == "C") { choices.Add("C", "Closed"); }

            cboStatus.DataSource = new BindingSource(choices, null);
            cboStatus.DisplayMember = "Value";
            cboStatus.ValueMember = "Key";
            // Set default Index
            if (choices.Count > 0) cboStatus.SelectedIndex = 0;

            var n = 0;
            cboStatus.SelectedIndex = -1;
            foreach (KeyValuePair<string, string> item in cboStatus.Items)
            {
                if (item.Key == code)
                {
                    cboStatus.SelectedIndex = n;
                    break;
                }
                n = n + 1;
            }
        }

        /// <summary>
        /// Copies system settings. With several rows each one overwrites the ids and values, while
        /// the budget flags can only be switched on. SYSI_fisyr must be numeric, because int.Parse
        /// throws otherwise and construction fails.
        /// </summary>
        private void FillSystemSettings()
        {
            using (var db = new CYBELIO.Trends.Data.BLL.GeneralLookupsBLL(Logger,DataAccess))
            {
                //Load System Settings
                var bs = db.GetSystemSettings();
                foreach(var item in bs)
                {
                    SystemId = item.SYSI_ID_num;
                    FiscalYearSystem = int.Parse(item.SYSI_fisyr);
                    if (item.SYSI_budover_YN != "0") { AllowExceedBudget = true; }
                    AllowShowBudgetValue = item.SYSI_show_budget;
                    if (item.SYSI_ShowInd_Budget != 0) { AllowViewIndividualBudget = true; }
                    if (item.SYSI_Shared_Budg != 0) { AllowSharedBudget = true; }
                    if (item.SYSI_Shared_Move != 0) { AllowSharedMoveBudget = true; }
                    if (item.SYSI_Shared_View != 0) { AllowSharedViewBudget = true; }
                    if (item.SYSI_Shared_Exceed != 0) { AllowSharedExceedBudget = true; }
                    SystemInfoProp = item;
                }
            }
        }

        /// <summary>
        /// Loads the current user's options. For PassId 32 they are replaced: budget moves and
        /// blanket imports are allowed and the name becomes Administrator.
        /// </summary>
        private void FillUser()
        {
            using (var db = new CYBELIO.Trends.Data.BLL.UsersBLL(Logger,DataAccess))
            {
                var item = db.FillUser(PassId);
                // initialise or settings
                if (item.ImportBlanket > 0) { ImportBlanket = true; }
                if (item.PASS_MoveBudg_SW > 0) { AllowMoveBudget = true; }
                SubmitterName = item.FullName;

                // override user settings
                if (PassId == 32)
                {
                    AllowMoveBudget = true;
                    ImportBlanket = true;
                    SubmitterName = "Administrator";
                }
            }
        }

        /// <summary>
        /// Binds the year list and selects the entry equal to FiscalYearSystem. If no entry
        /// matches, FiscalYear stays 0 and nothing is selected.
        /// </summary>
        private void FillYearCombo()
        {
            // get the year list
            int n = 0;
            using (var db = new CYBELIO.Trends.Data.BLL.GeneralLookupsBLL(Logger,DataAccess))
            {
                cboFisyr.DataSource = db.GetYearList();
                cboFisyr.DisplayMember = "Text";
                cboFisyr.ValueMember = "ACTR_year";
            }

            foreach (var item in cboFisyr.Items)
            {
                if (((CYBELIO.Trends.Data.Models.LookupModels.YearListModel)item).ACTR_year == FiscalYearSystem)
                {
                    FiscalYear = FiscalYearSystem;
                    cboFisyr.SelectedIndex = n;
                }
                n = n + 1;
            }
        }

        /// <summary>
        /// Makes the total agree with quantity × unit price when both are positive; 3 at $12.50
        /// sets the total to $37.50. When either is zero or below, the quantity is set to 0 and the
        /// unit price reset, leaving the typed total. Text that does not parse is only logged, and
        /// the fields are left unchanged.
        /// </summary>
        private void FixPricedAmount()
        {
            try
            {
                // fix the priced amount
                int quantity = int.Parse(txtQuantity.Text);
                decimal unitPrice = decimal.Parse(txtUnitP.Text.Replace("$", ""));
                decimal totalPrice = decimal.Parse(txtAmount.Text.Replace("$", ""));

                if (quantity > 0 && unitPrice > decimal.Zero)
                {
                    var n = (quantity * unitPrice);
                    if (n != totalPrice)
                    {
                        txtAmount.Text = String.Format(CultureInfo.CurrentCulture, "{0:C2}", n);
                    }
                }
                else
                {
                    txtQuantity.Text = "0";
                    txtUnitP.Text = String.Format(CultureInfo.CurrentCulture, "{0:C2}", "0.00");
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Resolves the id to year, fund and number from the first row found, then reloads through
        /// GetRequisition by those keys. With no rows the previous values stay, and GetRequisition
        /// looks up whatever txtNumber holds.
        /// </summary>
        private void FillRequisition(int id)
        {
            IEnumerable<CYBELIO.Trends.Data.Models.RequisitionModel> r;

            using (var db = new CYBELIO.Trends.Data.BLL.RequisitionsBLL(Logger, DataAccess))
            {
                r = db.GetRequisition(id);
            }

            foreach (CYBELIO.Trends.Data.Models.RequisitionModel item in r)
            {
                FiscalYear = item.APRQ_fisyr;
                Fund = item.APRQ_fund;
                txtNumber.Text = item.APRQ_reqnum;
                break;
            }

            GetRequisition();
        }

        /// <summary>
        /// Loads the requisition for FiscalYear, Fund and the number in txtNumber. No rows returns
        /// the form to Ready. Otherwise RowColChange is detached while the grid is rebound so it
        /// does not fire for each row, and SetRequisition reattaches it. The first row fills
        /// DocumentState, and the lock set by the Status setter picks View or Edit.
        /// </summary>
        private void GetRequisition()
        {
            var n = txtNumber.Text;

            using (var db = new CYBELIO.Trends.Data.BLL.RequisitionsBLL(Logger,DataAccess))
            {
                RequisitionProp =
                    db.GetRequisition(FiscalYear, Fund, n);
            }


            DocumentState.Clear();
            if (RequisitionProp.Count() < 1)
            {
                DocumentState.Crud = State.Ready;
                SetView();
                SetFocusText();
                return;
            }

            if (RequisitionProp.Count() > 0)
            {
                GridDetail.BeginUpdate();
                GridDetail.RowColChange -= GridDetail_RowColChange;

                GridDetail.DataSource = RequisitionProp;
                foreach (CYBELIO.Trends.Data.Models.RequisitionModel item in RequisitionProp)
                {
                    // do additional checks on the state of the document Document State = Ready, Edit, View, Add
                    DocumentState.Id = item.Id;
                    DocumentState.FiscalYear = item.APRQ_fisyr;
                    DocumentState.Fund = item.APRQ_fund;
                    DocumentState.Number = item.APRQ_reqnum;
                    DocumentState.Status = item.APRQ_status;
                    DocumentState.VendorId = item.VEND_id_num;
                    DocumentState.OwnerID = item.APRQ_orig_user;

                    if (DocumentState.Locked)
                    {
                        DocumentState.Crud = State.View;
                    }
                    else
                    {
                        DocumentState.Crud = State.Edit;
                    }
                    break;
                }
            }

            // Header, workflow panel and reviewer marks are filled only for a row with a positive
            // key.
            if (DocumentState.Id > 0)
            {
                SetRequisition(DocumentState.Id);
                SetWorkFlow();
                GridDetail.EndUpdate();
                SetReviewers();
            }
            GridDetail.EndUpdate();
            SetFocusText();
        }

        /// <summary>
        /// Resets the form to a blank requisition: DocumentState cleared, grid down to its header
        /// row, workflow panel emptied and today's date. It also sets no vendor, the first PO type,
        /// default shipping, status Open, inventory No, no billing and the submitter as Attention.
        /// </summary>
        private void Initialize()
        {
            DocumentState.Clear();
            GridDetail.DataSource = null;
            GridDetail.Rows.Count = 1;
            ClearWorkFlow();
            DtpIssued.Value = System.DateTime.Now;
            SetHdrVendor(0);
            SetHdrPOType(0);
            SetHdrShipping(DefaultShippingId);
            FillStatus("O");
            SetDetailInventory("N");
            SetHdrBilling(0);
            txtAttention.Text = SubmitterName;
            txtVendAttention.Clear();
            txtAmount.Text = String.Format(CultureInfo.CurrentCulture, "{0:C2}", "0.00");
            txtDescription.Clear();
            txtMonthly.Text = String.Format(CultureInfo.CurrentCulture, "{0:C2}", "0.00");
            txtQuantity.Text = "0";
            txtRemarks.Height = TextControlHeight;
            txtRemarks.Clear();
            txtUnitP.Text = String.Format(CultureInfo.CurrentCulture, "{0:C2}", "0.00");
        }

        /// <summary>
        /// A true flag makes the matching line editor read-only, or disables the inventory combo;
        /// false undoes it, so each call sets all six.
        /// </summary>
        private void LockDetail(bool quantity, bool unitP, bool amountP, bool account, bool remarks, bool inventory)
        {
            if (account) accountControl1.ReadOnly = true;
            else accountControl1.ReadOnly = false;

            if (quantity) txtQuantity.ReadOnly = true;
            else txtQuantity.ReadOnly = false;

            if (unitP) txtUnitP.ReadOnly = true;
            else txtUnitP.ReadOnly = false;

            if (amountP) txtAmount.ReadOnly = true;
            else txtAmount.ReadOnly = false;

            if (remarks) txtRemarks.ReadOnly = true;
            else txtRemarks.ReadOnly = false;

            if (inventory) cboInventory.Enabled = false;
            else cboInventory.Enabled = true;
        }

        /// <summary>
        /// A true flag locks the matching issued date, PO type, status, shipping, vendor or
        /// description control, and false unlocks it.
        /// </summary>
        private void LockHeader(bool fiscal, bool fund, bool number, bool issued, bool poType, bool status, bool shipping, bool vendor, bool description)
        {
            if (issued) DtpIssued.Enabled = false; else DtpIssued.Enabled = true;
            if (poType) cboPOTypes.Enabled = false; else cboPOTypes.Enabled = true;
            if (status) cboStatus.Enabled = false; else cboStatus.Enabled = true;
            if (shipping) cboShipping.Enabled = false; else cboShipping.Enabled = true;
            if (vendor) { vendorControl1.ReadOnly = true; } else { vendorControl1.ReadOnly = false; }
            if (description) txtDescription.ReadOnly = true; else txtDescription.ReadOnly = false;
        }

        private void TextHandle_Click(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        /// <summary>
        /// Filters typing in currency boxes. Enter is swallowed so the multiline box gets no line
        /// break. Other keys pass only if they are control keys, digits, a point, a comma or a
        /// dollar sign, and a second point or dollar sign is refused, so typing a point after 12.5
        /// is ignored.
        /// </summary>
        private void TextHandleCurrency_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                return;
            }
            // allow digits, separators and the currency sign only
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != ',' && e.KeyChar != '$')
            {
                e.Handled = true;
            }
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
            if (e.KeyChar == '$' && (sender as TextBox).Text.IndexOf('$') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter acts as Tab. On the description it first copies the description into an empty
        /// remarks box. On the quantity, a value of 0 or text that does not parse sets the unit
        /// price to 0.00 and sends two Tabs instead of one.
        /// </summary>
        private void TextHandle_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                var textBox = (TextBox)sender;
                if (textBox.Name == "txtDescription" && txtDescription.Text.Length > 0 && txtRemarks.Text.Length == 0)
                {
                    txtRemarks.Text = txtDescription.Text;
                }
                if (textBox.Name == "txtQuantity")
                {
                    int quantity;
                    int.TryParse(txtQuantity.Text, out quantity);
                    if (quantity == 0)
                    {
                        txtUnitP.Text = "0.00";
                        SendKeys.Send("{TAB}");
                        SendKeys.Send("{TAB}");
                        return;
                    }
                    SendKeys.Send("{TAB}");
                    return;
                }
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// On leaving a currency box the text is reformatted as currency in the current culture.
        /// Leaving the unit price also recomputes the total: quantity 4 at 2.50 makes it $10.00 and
        /// read-only. A zero product leaves the total and its read-only state unchanged. Parse
        /// errors are only logged.
        /// </summary>
        private void TextHandleCurrency_Leave(object sender, EventArgs e)
        {
            try
            {
                var textBox = (TextBox)sender;
                decimal value = decimal.Parse(textBox.Text.Replace("$", ""));
                textBox.Text = String.Format(CultureInfo.CurrentCulture, "{0:C2}", value);
                if (textBox.Name == "txtUnitP")
                {
                    int quantity = int.Parse(txtQuantity.Text);
                    decimal unitPrice = decimal.Parse(txtUnitP.Text.Replace("$", ""));
                    decimal totalPrice = decimal.Parse(txtAmount.Text.Replace("$", ""));
                    decimal calculated = quantity * unitPrice;
                    if (calculated != decimal.Zero)
                    {
                        txtAmount.ReadOnly = true;
                        if (totalPrice != calculated)
                        {
                            totalPrice = calculated;
                            txtAmount.Text = String.Format(CultureInfo.CurrentCulture, "{0:C2}", totalPrice);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        private void txtNumber_Enter(object sender, EventArgs e)
        {
            txtNumber.SelectAll();
        }

        /// <summary>
        /// Only digits and control keys reach the number box, which the designer limits to five
        /// characters.
        /// </summary>
        private void txtNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter sets DoKeyBoardProcess and tabs away synchronously, so txtNumber_Leave sees the
        /// flag and starts the lookup.
        /// </summary>
        private void txtNumber_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                DoKeyBoardProcess = true;
                SendKeys.SendWait("{TAB}");
                e.Handled = true;
            }
        }

        private void txtNumber_Leave(object sender, EventArgs e)
        {
            if (DoKeyBoardProcess)
            {
                DoKeyBoardProcess = false;
                BtnFocus.Focus();
            }
        }

        /// <summary>
        /// A nonzero quantity locks the total, because it then comes from quantity × unit price.
        /// Zero, or text that does not parse, lets the total be typed directly.
        /// </summary>
        private void txtQuantity_Leave(object sender, EventArgs e)
        {
            int quantity;
            int.TryParse(txtQuantity.Text, out quantity);
            if (quantity != 0)
            {
                txtAmount.ReadOnly = true;
            }
            else
            {
                txtAmount.ReadOnly = false;
            }
        }

        /// <summary>
        /// Swallows Enter so the multiline remarks box takes no line break; TextHandle_KeyUp turns
        /// the key into Tab instead.
        /// </summary>
        private void txtRemarks_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Grows the remarks box to 2.45 times the number box height when it has text (27 becomes
        /// 66) and selects everything for overtyping.
        /// </summary>
        private void txtRemarks_Enter(object sender, EventArgs e)
        {
            txtRemarks.Height = txtRemarks.Text.Length > 0 ? (int)(txtNumber.Height * 2.45) : txtNumber.Height;
            txtRemarks.SelectAll();
        }

        /// <summary>
        /// Shrinks the box back to one line. In Process state, Save is allowed only once remarks
        /// are entered.
        /// </summary>
        private void txtRemarks_Leave(object sender, EventArgs e)
        {
            txtRemarks.Height = txtNumber.Height;
            if (DocumentState.Crud == State.Process)
            {
                BtnSave.Enabled = txtRemarks.Text.Length > 0;
            }
        }

        /// <summary>
        /// While it has focus, the description becomes a 75 pixel multiline box if it holds text.
        /// Leaving restores the single-line height.
        /// </summary>
        private void txtDescription_Enter(object sender, EventArgs e)
        {
            txtDescription.Multiline = true;
            txtDescription.Height = txtDescription.Text.Length > 0 ? 75 : txtNumber.Height;
            txtDescription.SelectAll();
        }

        private void txtDescription_Leave(object sender, EventArgs e)
        {
            txtDescription.Height = txtNumber.Height;
        }

        /// <summary>
        /// Sizes and centres the form, reattaches the PO type handler removed in the constructor
        /// and points the account control at the current year and fund. It then enters Ready, sets
        /// up the resize helpers and only then loads the requisition given to the constructor. Fund
        /// must be numeric text or null here, because Convert.ToInt32 throws on anything else.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            this.Size = new System.Drawing.Size(1059, 745);
            this.CenterToScreen();

            cboPOTypes.SelectedIndexChanged += cboPOTypes_SelectedIndexChanged;
            cboFisyr.KeyUp += ComboBox_KeyUp;
            cboFund.KeyUp += ComboBox_KeyUp;
            accountControl1.SetFiscalYear(FiscalYear);
            accountControl1.SetFund(Convert.ToInt32(Fund));

            DocumentState.Crud = State.Ready;
            TopMost = false;
            SetView();

            originalFormSize = new System.Drawing.Rectangle(this.Location.X, this.Location.Y, 1100, 800);
            CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
            // The returned task is discarded, so loading carries on while the resize completes by
            // itself.
            _ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);
            // Enable resizing optimization with ResizeCustom and skipping specific controls
            CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, (form) =>
            {
                ResizeCustom();
            });

            FillRequisition(RequisitionId);
            this.txtNumber.SelectAll();
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void button2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Selects in CboApprover the queue entry at level A; with several, the last one wins. When
        /// no item matches, the combo keeps its selection. The combo is then disabled on a locked
        /// requisition.
        /// </summary>
        private void SetApprover(IEnumerable<CYBELIO.Trends.Data.Models.ApproverQueueModel> approvers)
        {
            // Find the approver
            int ApproverId = 0;
            foreach (CYBELIO.Trends.Data.Models.ApproverQueueModel item in approvers)
            {
                if (item.APRV_level == "A") { ApproverId = item.APRV_autoinc_key; }
            }

            // Select the approver
            var n = 0;
            foreach (CYBELIO.Trends.Data.Models.ReviewerModel item in CboApprover.Items)
            {
                if (ApproverId == item.APRV_autoinc_key)
                {
                    Console.WriteLine(item.Name);
                    Console.WriteLine(item.APRV_autoinc_key);
                    Console.WriteLine(item.PASS_autoinc_key);
                    CboApprover.SelectedIndex = n; break;
                }
                n = n + 1;
            }

            CboApprover.Enabled = !DocumentState.Locked;
        }

        /// <summary>
        /// Selects the inventory entry with the given key; an unknown key leaves the current
        /// selection.
        /// </summary>
        private void SetDetailInventory(string value)
        {
            var n = 0;
            foreach (var item in cboInventory.Items)
            {
                if (((KeyValuePair<string, string>)item).Key == value)
                {
                    cboInventory.SelectedIndex = n; break;
                }
                n = n + 1;
            }
        }

        private void SetFocusText()
        {
            txtNumber.Focus();
        }

        /// <summary>
        /// Selects the given year. If it is not in the list, FiscalYear and the selection stay as
        /// they were.
        /// </summary>
        private void SetFiscalYear(int year)
        {
            int n = 0;
            foreach (var item in cboFisyr.Items)
            {
                if (((CYBELIO.Trends.Data.Models.LookupModels.YearListModel)item).ACTR_year == year)
                {
                    FiscalYear = year;
                    cboFisyr.SelectedIndex = n;
                }
                n = n + 1;
            }
        }

        /// <summary>
        /// Selects the given fund and stores it in Fund; an unknown fund leaves both unchanged.
        /// </summary>
        private void SetFund(string fund)
        {
            var n = 0;
            foreach (FundListModel item in cboFund.Items)
            {
                if (item.ACID_id_number == fund)
                {
                    Fund = item.ACID_id_number;
                    cboFund.SelectedIndex = n;
                    break;
                }
                n = n + 1;
            }
        }

        /// <summary>
        /// Selects the billing entry with the given id and resets the Billing button caption. After
        /// the loop, n is 0 when the match is the first item, [None], which is then selected. An id
        /// not in the list leaves the selection alone.
        /// </summary>
        private void SetHdrBilling(int id)
        {
            var n = 0;
            if (BtnShipping.Text == "<< Billing")
            {
                BtnShipping.Text = "Billing";
            }
            foreach (CYBELIO.Trends.Data.Models.BillingModel item in cboBillTo.Items)
            {
                if (id == item.BTO_id_num)
                {
                    cboBillTo.SelectedIndex = n;
                    break;
                }
                n = n + 1;
            }
            if (n == 0) { cboBillTo.SelectedIndex = n; }
        }

        /// <summary>
        /// Selects the matching PO type. When the id is not in the list, the loop ends with n equal
        /// to the count and the first type is selected instead.
        /// </summary>
        private void SetHdrPOType(int id)
        {
            var n = 0;
            foreach (CYBELIO.Trends.Data.BLL.PurchaseOrderTypes item in cboPOTypes.Items)
            {
                if (id == item.Id)
                {
                    cboPOTypes.SelectedIndex = n;
                    break;
                }
                n = n + 1;
            }

            if (n == 0 || n == cboPOTypes.Items.Count) { cboPOTypes.SelectedIndex = 0; }
        }

        /// <summary>
        /// Follows the same pattern as SetHdrBilling: id 0 selects [None], and an unknown id keeps
        /// the current choice.
        /// </summary>
        private void SetHdrShipping(int id)
        {
            var n = 0;
            foreach (CYBELIO.Trends.Data.Models.ShippingModel item in cboShipping.Items)
            {
                if (id == item.Id)
                {
                    cboShipping.SelectedIndex = n;
                    break;
                }
                n = n + 1;
            }
            if (n == 0) { cboShipping.SelectedIndex = n; }
        }

        /// <summary>
        /// Vendor 0 resets the vendor picker to empty; any other id loads that vendor.
        /// </summary>
        private void SetHdrVendor(int id)
        {
            if (id == 0)
            {
                vendorControl1.Initialize();
            }
            else
            {
                vendorControl1.SetVendor(id);
            }
        }

        /// <summary>
        /// Hides the report and option items, then shows each one the user qualifies for. Import
        /// blankets and budget adjustment follow the user flags, and AllowShowBudgetValue 0 or 2
        /// shows Budget Summary. The three queries, keyed on PassId, each reveal one item when they
        /// return rows.
        /// </summary>
        private void SetMenuPermissions()
        {
            //Set Group Restrictions\
            CtxPrintRequisitionDetail.Visible = false;
            CtxPrintBudgetSummary.Visible = false;
            CtxPrintBudgetDetail.Visible = false;
            CtxPrintPrimLevelBudget.Visible = false;
            CtxPrintSecdLevelBudget.Visible = false;
            CtxOptImportBlankets.Visible = ImportBlanket;
            CtxOptAdjustBudget.Visible = AllowMoveBudget;
            CtxOptViewPurchaseDetail.Visible = false;
            CtxPrintPurchaseOrder.Visible = false;

            var AssignedPassId = PassId;

            // Set BudgetOptions
            switch (AllowShowBudgetValue)
            {
                case 0:
                    CtxPrintBudgetSummary.Visible = true;
                    break;
                case 1:
                    break;
                case 2:
                    CtxPrintBudgetSummary.Visible = true;
                    break;
                case 3:
                break;
                default: break;
            }

            // Show Primary budget  PrimaryLevelKeys
            string sQuery = "SELECT PMLV_Autoinc_Key FROM User_PMLV_Codes";
            // Finds the user's primary level codes that have no budget row reachable through the
            // user's secondary level codes. Any such code shows Primary Level Budget.
            sQuery = sQuery + $" WHERE Pass_Autoinc_Key = {AssignedPassId}";
            sQuery = sQuery + " AND PMLV_Autoinc_Key NOT IN (";
            sQuery = sQuery + " SELECT Prim_Levl.PMLV_autoinc_key";
            sQuery = sQuery + " FROM User_PMLV_Codes, User_SCLV_Codes, Prim_Levl, Secd_Levl, Budg_Info";
            sQuery = sQuery + " WHERE User_PMLV_Codes.Pass_Autoinc_Key = User_SCLV_Codes.Pass_Autoinc_Key";
            sQuery = sQuery + " AND Prim_Levl.PMLV_autoinc_key = User_PMLV_Codes.PMLV_autoinc_key";
            sQuery = sQuery + " AND Secd_Levl.SCLV_autoinc_key = User_SCLV_Codes.SCLV_autoinc_key";
            sQuery = sQuery + " AND Budg_Info.PMLV_code = Prim_Levl.PMLV_code";
            sQuery = sQuery + " AND Budg_Info.SCLV_code = Secd_Levl.SCLV_code";
            sQuery = sQuery + $" AND User_SCLV_Codes.Pass_Autoinc_Key = {AssignedPassId})";
            var rs1 = DataAccess.GetDataTable(sQuery, null, 600);
            if (rs1.Rows.Count > 0) { CtxPrintPrimLevelBudget.Visible = true; }

            string sSql2 = "SELECT SCLV_Autoinc_Key FROM User_SCLV_Codes";
            // Any secondary level code for the user shows Secondary Level Budget.
            sSql2 = sSql2 + $" WHERE Pass_Autoinc_Key = {AssignedPassId}";
            var rs2 = DataAccess.GetDataTable(sSql2, null, 600);
            if (rs2.Rows.Count > 0) { CtxPrintSecdLevelBudget.Visible = true; }

            string sSql3 = "SELECT Actr_autoinc_key FROM ATSC_KEYS";
            // Any ATSC_KEYS row for the user shows Budget Detail.
            sSql3 = sSql3 + $" WHERE Pass_Autoinc_Key = {AssignedPassId}";
            var rs3 = DataAccess.GetDataTable(sSql3, null, 600);
            if (rs3.Rows.Count > 0) { CtxPrintBudgetDetail.Visible = true; }
        }

        /// <summary>
        /// Fills the header from the row whose Id matches and locks it on a locked requisition,
        /// then selects a line and lays out the grid. The column positions 21 to 25 depend on the
        /// column order of the bound requisition model.
        /// </summary>
        private void SetRequisition(int key)
        {

            if (key == 0) return;
            LockHeader(false, false, false, false, false, false, false, false, false);

            foreach (CYBELIO.Trends.Data.Models.RequisitionModel item in RequisitionProp)
            {
                if (item.Id == key)
                {
                    txtDescription.Text = item.APRQ_gendesc;
                    DtpIssued.Value = item.APRQ_date;
                    txtAttention.Text = item.APRQ_attn;
                    txtVendAttention.Text = item.APRQ_ven_attn;
                    SetFiscalYear(item.APRQ_fisyr);
                    SetFund(item.APRQ_fund);
                    SetHdrVendor(item.VEND_id_num);
                    SetHdrPOType(item.POTY_id_num);
                    SetHdrShipping(item.SHTO_id_num);
                    FillStatus(item.APRQ_status);
                    FillComments(item.APRQ_remarks);
                    SetHdrBilling(item.BTO_id_num);
                    break;
                }
            }

            if (DocumentState.Locked)
            {
                LockHeader(true, true, true, true, true, true, true, true, true);
            }

            // CurrentIndex is clamped to the data rows, 1 to Rows.Count - 1: 0 becomes 1, and 7
            // with five rows becomes 4.
            if (CurrentIndex < 1) { CurrentIndex = 1; }
            if (CurrentIndex > (GridDetail.Rows.Count - 1)) { CurrentIndex = GridDetail.Rows.Count - 1; }

            // Moving to -1 before reattaching RowColChange makes setting CurrentIndex a real
            // change. The handler therefore fills the line editors even when that row was already
            // current.
            GridDetail.Row = -1;
            GridDetail.RowColChange += GridDetail_RowColChange;
            GridDetail.Row = CurrentIndex;

            var tf = GridDetail.Styles.Fixed;
            tf.TextAlign = TextAlignEnum.CenterCenter;
            var rf = GridDetail.Styles.Fixed;
            rf.TextAlign = TextAlignEnum.LeftCenter;

            // Every column is hidden, then quantity, cost, total and remarks are shown with
            // captions and formats.
            GridDetail.Cols.Fixed = 0;
            for (var i = 0; i < GridDetail.Cols.Count; i++)
            {
                GridDetail.Cols[i].Visible = false;
            }
            GridDetail.Cols[21].Visible = true;
            GridDetail.Cols[22].Visible = true;
            GridDetail.Cols[23].Visible = true;
            GridDetail.Cols[25].Visible = true;

            GridDetail.Cols[21].Width = 50;
            GridDetail.Cols[22].Width = 100;
            GridDetail.Cols[23].Width = 125;
            GridDetail.SetCellStyle(0, 21, tf);
            GridDetail.SetCellStyle(0, 22, tf);
            GridDetail.SetCellStyle(0, 23, tf);
            GridDetail.SetCellStyle(0, 24, tf);
            GridDetail.SetCellStyle(0, 25, rf);
            GridDetail.SetData(0, 21, "Qty");
            GridDetail.SetData(0, 22, "Cost");
            GridDetail.SetData(0, 23, "Total Amount");
            GridDetail.SetData(0, 25, "Remarks");

            GridDetail.Cols[21].TextAlign = TextAlignEnum.CenterCenter;
            GridDetail.Cols[22].TextAlign = TextAlignEnum.RightCenter;
            GridDetail.Cols[23].TextAlign = TextAlignEnum.RightCenter;
            GridDetail.Cols[24].TextAlign = TextAlignEnum.CenterCenter;
            GridDetail.Cols[25].TextAlign = TextAlignEnum.LeftCenter;

            GridDetail.Cols[22].Format = "###0.00";
            GridDetail.Cols[23].Format = "c";

            GrpDetails.Visible = true;
            SetView();
        }

        /// <summary>
        /// Marks reviewers from the saved approval queue of DocumentState.Id. After clearing, each
        /// queue entry checks the grid row with the same APRV_autoinc_key, stores Approval and
        /// colours the row: 0 normal, 1 green, 2 red, other values keep the cleared colour. Entries
        /// with no matching row are skipped.
        /// </summary>
        private void SetReviewers()
        {
            ClearReviewers();
            IEnumerable<CYBELIO.Trends.Data.Models.ApproverQueueModel> approvers;
            using (var db = new CYBELIO.Trends.Data.BLL.PurchaseOrdersBLL(Logger,DataAccess))
            {
                approvers = db.GetApproverQueue(DocumentState.Id);
            }

            SetApprover(approvers);
            foreach (CYBELIO.Trends.Data.Models.ApproverQueueModel item in approvers)
            {
                for (var i = 0; i < GridReviewer.Rows.Count; i++)
                {
                    if ((int)GridReviewer[i, "APRV_autoinc_key"] == item.APRV_autoinc_key)
                    {
                        var approval = item.Approval;
                        GridReviewer[i, "Approval"] = item.Approval;
                        switch (item.Approval)
                        {
                            case 0:
                                GridReviewer.Rows[i].StyleNew.BackColor = ColorUnapproved;
                                GridReviewer.Rows[i].StyleNew.ForeColor = GridDetail.Styles.Normal.ForeColor;
                                break;
                            case 1:
                                GridReviewer.Rows[i].StyleNew.BackColor = ColorApproved;
                                GridReviewer.Rows[i].StyleNew.ForeColor = System.Drawing.Color.Black;
                                break;
                            case 2:
                                GridReviewer.Rows[i].StyleNew.BackColor = ColorRejected;
                                GridReviewer.Rows[i].StyleNew.ForeColor = System.Drawing.Color.Black;
                                break;
                        }


                        GridReviewer[i, "Selection"] = true;

                        // mandatory reviewer has it's own lock
                        if (item.APRV_MANDO_Rev == 1)
                        {
                            GridReviewer[i, "Locked"] = item.Locked;
                        }
                        else
                        {
                            // Other reviewers follow the requisition lock, so they can be changed
                            // only while it is open or on hold.
                            GridReviewer[i, "Locked"] = DocumentState.Locked;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Enables and locks controls for DocumentState.Crud. Add locks the header and empties the
        /// line editors for a new line, Edit unlocks everything, and View keeps most of the header
        /// locked. New and Ready both run Initialize; New sets status O so it is editable. Ready
        /// sets Status to null, which takes the setter's default branch, so Locked stays true until
        /// a requisition loads.
        /// </summary>
        private void SetView()
        {
            switch (DocumentState.Crud)
            {
                case State.Add:
                    BtnAddLine.Enabled = false;
                    BtnAddNew.Enabled = false;
                    BtnCancel.Visible = true;
                    BtnExit.Visible = false;
                    BtnDelete.Enabled = false;
                    BtnOptions.Enabled = false;
                    BtnPrint.Enabled = false;
                    BtnSave.Enabled = true;
                    BtnShipping.Enabled = true;
                    CtxOptComments.Enabled = true;
                    CtxPrintRequisition.Enabled = false;

                    LockHeader(true, true, true, true, true, true, true, true, true);
                    txtQuantity.Text = "0";
                    txtUnitP.Text = String.Format(CultureInfo.CurrentCulture, "{0:C2}", "0.00");
                    txtAmount.Text = String.Format(CultureInfo.CurrentCulture, "{0:C2}", "0.00");
                    txtMonthly.Text = String.Format(CultureInfo.CurrentCulture, "{0:C2}", "0.00");
                    txtRemarks.Clear();
                    GrpDetails.Enabled = false;
                    txtRemarks.Focus();
                    break;
                case State.Edit:
                    BtnAddLine.Enabled = true;
                    BtnAddNew.Enabled = true;
                    BtnDelete.Enabled = true;
                    BtnExit.Visible = true;
                    BtnCancel.Visible = false;
                    BtnOptions.Enabled = true;
                    BtnPrint.Enabled = true;
                    BtnSave.Enabled = true;
                    BtnShipping.Enabled = true;
                    CtxOptComments.Enabled = true;
                    CtxPrintRequisition.Enabled = true;
                    LockHeader(false, false, false, false, false, false, false, false, false);
                    GrpDetails.Enabled = true;
                    break;
                case State.New:
                    BtnAddLine.Enabled = false;
                    BtnAddNew.Enabled = false;
                    BtnCancel.Visible = true;
                    BtnExit.Visible = false;
                    BtnDelete.Enabled = false;
                    BtnOptions.Enabled = false;
                    BtnPrint.Enabled = false;
                    BtnSave.Enabled = true;
                    BtnShipping.Enabled = true;
                    CtxOptComments.Enabled = false;
                    CtxPrintRequisition.Enabled = false;
                    LockHeader(true, true, false, false, false, false, false, false, false);
                    accountControl1.SetFiscalYear(FiscalYear);
                    accountControl1.SetFund(Convert.ToInt32(Fund));
                    GrpDetails.Visible = true;
                    Initialize();
                    DocumentState.Status = "O";
                    ClearReviewers();
                    break;
                case State.Ready:
                    BtnAddLine.Enabled = false;
                    BtnAddLine.Visible = true;
                    BtnAddNew.Enabled = true;
                    BtnComment.Visible = false;
                    BtnExit.Visible = true;
                    BtnCancel.Visible = false;
                    BtnDelete.Enabled = false;
                    BtnOptions.Enabled = true;
                    BtnPrint.Enabled = true;
                    BtnSave.Enabled = false;
                    BtnShipping.Enabled = false;
                    CboApprover.Enabled = true;
                    CtxOptComments.Enabled = false;
                    CtxOptViewPurchaseDetail.Visible = false;
                    CtxPrintPurchaseOrder.Visible = false;
                    CtxPrintRequisition.Enabled = false;
                    GrpDetails.Visible = true;
                    accountControl1.SetFiscalYear(FiscalYear);
                    accountControl1.SetFund(Convert.ToInt32(Fund));
                    cboFisyr.EndUpdate();
                    cboFund.EndUpdate();
                    LockHeader(false, false, false, false, false, false, false, false, false);
                    Initialize();
                    DocumentState.Status = null;
                    ClearReviewers();
                    break;
                case State.View:
                    BtnAddLine.Enabled = false;
                    BtnAddNew.Enabled = true;
                    BtnCancel.Enabled = true;
                    BtnDelete.Enabled = false;
                    BtnOptions.Enabled = true;
                    BtnPrint.Enabled = true;
                    BtnSave.Enabled = false;
                    BtnShipping.Enabled = true;
                    CtxPrintRequisition.Enabled = true;
                    CtxOptComments.Enabled = true;
                    LockHeader(false, false, false, true, true, true, true, true, true);
                    break;
                default:   // this should not happen
                    break;
            }
        }

        /// <summary>
        /// Fills the purchase order panel. The first PO marks it approved with its number and date,
        /// and any PO shows the PO view and print items. The first check fills the check fields.
        /// The checks are then reduced to one per number and sorted, and more than one swaps the
        /// text box for a combo labelled Multiple.
        /// </summary>
        private void SetWorkFlow()
        {
            ClearWorkFlow();
            if (DocumentState.Id < 1) return;
            IEnumerable<CYBELIO.Trends.Data.Models.PurchaseOrderModel> po;
            using (var db = new CYBELIO.Trends.Data.BLL.RequisitionsBLL(Logger,DataAccess))
            {
                po = db.GetPurchaseOrder(DocumentState.Id, true);
                foreach (var item in po)
                {
                    ChkWrkPOApproved.Checked = true;
                    TxtWrkPO.Text = item.APPO_encnum;
                    LblWrkPOIssued.Text = String.Format("{0:dd MMM yyyy}", item.APPO_date);
                    break;
                }

                if (po.Count() > 0)
                {
                    CtxOptViewPurchaseDetail.Visible = true;
                    CtxPrintPurchaseOrder.Visible = true;
                }
            }

            IEnumerable<CYBELIO.Trends.Data.Models.WarrantModel> ck;
            using (var db = new CYBELIO.Trends.Data.BLL.WarrantBLL(Logger,DataAccess))
            {
                // get a master list
                ck = db.GetCheck(DocumentState.Id, true);

                // process the first check
                foreach (var item in ck)
                {
                    ChkWrkCheckIssued.Checked = true;
                    LblWrkChkIssued.Text = String.Format("{0:dd MMM yyyy}", item.CHKS_date);
                    TxtWrkCheck.Text = item.CHKS_number;
                    break;
                }

                // fill the items combo
                var n = ck.OrderBy(x => x.CHKS_number).GroupBy(x => x.CHKS_number).Select(y => y.FirstOrDefault());
                cboWrkChecks.DataSource = n.ToList();
                cboWrkChecks.DisplayMember = "CHKS_number";
                cboWrkChecks.ValueMember = "CHKS_number";
                if (cboWrkChecks.Items.Count > 1)
                {
                    cboWrkChecks.SelectedIndex = 0;
                    cboWrkChecks.Visible = true;
                    LblWrkWarrant.Text = "Multiple :";
                    TxtWrkCheck.Visible = false;
                }
            }

            // Get the balance
            var val = RequisitionProp.Where(s => s.RQDT_status != "D").Select(s => s.RQDT_totalp).Sum();
            TxtWrkBalance.Text = String.Format("{0:#,##0.00;-#,##0.00}", val);

            // get the balance
            TxtWrkBudgetBalance.Text = String.Format("{0:#,##0.00;-#,##0.00}", accountControl1.BudgetBalance);
        }

        /// <summary>
        /// Shows the submitter's budget balance from one of three exclusive cases: all funds, the
        /// account group when GroupAccountId is above 0, or the user when PassId is above 0 and
        /// there is no group. If none applies it shows 0.00. Each query runs on a pool thread
        /// through Task.Run, and the text box is written after the await on the UI context.
        /// </summary>
        private async void GetSubmitterBalance()
        {
            decimal rtn = 0;
            if (AccessAllFunds)
            {
                using (var bll = new CYBELIO.Trends.Data.DAL.BudgetDAL(Logger, DataAccess, FiscalYear))
                {
                    var response = await Task.Run(() => bll.GetBudgetBalanceAllFunds(false));
                    rtn = response.BudgetBalance;
                }

            }

            if ((GroupAccountId > 0) && (!AccessAllFunds))
            {
                using (var bll = new CYBELIO.Trends.Data.DAL.BudgetDAL(Logger, DataAccess, FiscalYear))
                {
                    var response = await Task.Run(() => bll.GetBudgetBalanceByGroup(GroupAccountId, false));
                    rtn = response.BudgetBalance;
                }
            }

            if ((PassId > 0) && (GroupAccountId == 0) && (!AccessAllFunds))
            {
                using (var bll = new CYBELIO.Trends.Data.DAL.BudgetDAL(Logger, DataAccess, FiscalYear))
                {
                    var response = await Task.Run(() => bll.GetBudgetBalanceByUser(PassId, false));
                    rtn = response.BudgetBalance;
                }
            }

            TxtWrkSubmitterBalance.Text = String.Format("{0:#,##0.00;-#,##0.00}", rtn);
        }

        /// <summary>
        /// Deletes every line loaded for the requisition and raises DocumentChanged whatever the
        /// result; the caller treats 1 as success.
        /// </summary>
        private int OnDelete()
        {
            int rtn2;

            using (var db = new CYBELIO.Trends.Data.BLL.RequisitionsBLL(Logger,DataAccess))
            {
                rtn2 = db.DeleteRequisition(RequisitionProp.ToList());
            }

            OnDocumentChanged();    // Triggers events in main form
            return rtn2;
        }

        /// <summary>
        /// Deletes the selected line of the loaded requisition by header key and line key; the
        /// caller treats 1 as success.
        /// </summary>
        private int OnDeleteItem()
        {
            Console.WriteLine(DocumentState.DetailId);
            int rtn;

            using (var db = new CYBELIO.Trends.Data.BLL.RequisitionsBLL(Logger,DataAccess))
            {
                rtn = db.DeleteRequisitionItem(DocumentState.Id, DocumentState.DetailId);
            }

            OnDocumentChanged();    // Triggers events in main form
            return rtn;
        }

        /// <summary>
        /// Adds a line to the loaded requisition: validate, align the total with FixPricedAmount
        /// and check the budget. It then builds one row from DocumentState and the form and sends
        /// it with the approver queue. Each early return re-enables Save. The number fields are
        /// parsed again with Parse, so text that FixPricedAmount could not parse throws here.
        /// </summary>
        private int OnSaveAddLine()
        {
            if (!OnValidate())
            {
                BtnSave.Enabled = true;
                return 0;
            }
            FixPricedAmount();

            // verify budget
            if (!OnVerifyBudget())
            {
                BtnSave.Enabled = true;
                return 0;
            }

            int rtn;
            var req = new CYBELIO.Trends.Data.Models.RequisitionModel
            {
                Id = DocumentState.Id,
                SYSI_id_num = SystemId,
                APRQ_fisyr = DocumentState.FiscalYear,
                APRQ_fund = DocumentState.Fund,
                APRQ_reqnum = DocumentState.Number,
                APRQ_status = DocumentStatus,
                POTY_id_num = PurchaseOrderType,
                VEND_id_num = VendorId,
                SHTO_id_num = ShippingId,
                BTO_id_num = BillingId,
                APRQ_gendesc = txtDescription.Text,
                APRQ_remarks = txtComments.Text,
                APRQ_attn = txtAttention.Text,
                APRQ_ven_attn = txtVendAttention.Text,
                APRQ_date = DtpIssued.Value,
                APRQ_encnum = "",
                APRQ_orig_user = DocumentState.OwnerID,
                APRQ_last_user = PassId.ToString(),
                RQDT_sequence = 0,
                RQDT_status = "O",
                RQDT_qty = int.Parse(txtQuantity.Text),
                RQDT_unitp = decimal.Parse(txtUnitP.Text.Replace("$", "")),
                RQDT_totalp = decimal.Parse(txtAmount.Text.Replace("$", "")),
                RQDT_acct_key = AccountId,
                RQDT_descr = txtRemarks.Text,
                RQDT_exp_amount = decimal.Parse(txtMonthly.Text.Replace("$", "")),
                RQDT_inv_type = InventoryId,
            };

            var ap = BuildListOfApprovers();

            using (var db = new CYBELIO.Trends.Data.BLL.RequisitionsBLL(Logger,DataAccess))
            {
                rtn = db.AddRequisitionItem(req, ap);
            }

            OnDocumentChanged();    // Triggers events in main form
            return rtn;
        }

        /// <summary>
        /// Quantity, unit price and total are parsed before validation. Text that does not parse
        /// stops the save with a message.
        /// </summary>
        private int OnSaveEdit()
        {
            int rtn;
            // test for changes to the quantity and amount
            int NewQuantity;
            decimal NewUnitPrice;
            decimal NewTotalPrice;
            if (!int.TryParse(txtQuantity.Text, out NewQuantity)
                || !decimal.TryParse(txtUnitP.Text.Replace("$", ""), out NewUnitPrice)
                || !decimal.TryParse(txtAmount.Text.Replace("$", ""), out NewTotalPrice))
            {
                MessageBox.Show("Quantity Or Amount Invalid Or Missing!", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                BtnSave.Enabled = true;
                return 0;
            }

            // Field validation and total alignment follow, as for an added line.
            if (!OnValidate())
            {
                BtnSave.Enabled = true;
                return 0;
            }

            FixPricedAmount();

            // Only verify budget when codes are changed
            if (DocumentState.AccountId != AccountId)
            {
                Console.WriteLine(string.Format($"Old={DocumentState.AccountId} - New={AccountId}"));
                if (!OnVerifyBudget())
                {
                    BtnSave.Enabled = true;
                    return 0;
                }
            }

            // Changes in quantity and prices are only written to the console and do not stop the
            // save.
            if (DocumentState.Quantity != NewQuantity)
            {
                Console.WriteLine(string.Format($"Old={DocumentState.Quantity} - New={NewQuantity}"));
            }

            if (DocumentState.UnitPrice != NewUnitPrice)
            {
                Console.WriteLine(string.Format($"Old={DocumentState.UnitPrice} - New={NewUnitPrice}"));
            }

            if (DocumentState.TotalPrice != NewTotalPrice)
            {
                Console.WriteLine(string.Format($"Old={DocumentState.TotalPrice} - New={NewTotalPrice}"));
            }


            // The same row as for an added line plus RQDT_autoinc_key, so the update targets the
            // selected line.
            var req = new CYBELIO.Trends.Data.Models.RequisitionModel
            {
                Id = DocumentState.Id,
                SYSI_id_num = SystemId,
                APRQ_fisyr = DocumentState.FiscalYear,
                APRQ_fund = DocumentState.Fund,
                APRQ_reqnum = DocumentState.Number,
                APRQ_status = DocumentStatus,
                POTY_id_num = PurchaseOrderType,
                VEND_id_num = VendorId,
                SHTO_id_num = ShippingId,
                BTO_id_num = BillingId,
                APRQ_gendesc = txtDescription.Text,
                APRQ_remarks = txtComments.Text,
                APRQ_attn = txtAttention.Text,
                APRQ_ven_attn = txtVendAttention.Text,
                APRQ_date = DtpIssued.Value,
                APRQ_encnum = "",
                APRQ_orig_user = DocumentState.OwnerID,
                APRQ_last_user = PassId.ToString(),
                RQDT_autoinc_key = DocumentState.DetailId,
                RQDT_sequence = 0,
                RQDT_status = "O",
                RQDT_qty = int.Parse(txtQuantity.Text),
                RQDT_unitp = decimal.Parse(txtUnitP.Text.Replace("$", "")),
                RQDT_totalp = decimal.Parse(txtAmount.Text.Replace("$", "")),
                RQDT_acct_key = AccountId,
                RQDT_descr = txtRemarks.Text,
                RQDT_exp_amount = decimal.Parse(txtMonthly.Text.Replace("$", "")),
                RQDT_inv_type = InventoryId,
            };

            var ap = BuildListOfApprovers();

            using (var db = new CYBELIO.Trends.Data.BLL.RequisitionsBLL(Logger,DataAccess))
            {
                // The account and total from before the edit are sent with the update alongside
                // the new row.
                rtn = db.UpdateRequisition(req, ap, DocumentState.AccountId, DocumentState.TotalPrice,true);
            }

            OnDocumentChanged();    // Triggers events in main form
            return rtn;
        }

        /// <summary>
        /// Checks run in a fixed order and each failure overwrites the message, so the last failure
        /// is the one shown and focused. With remarks and vendor both missing, the vendor message
        /// appears and focus goes to the vendor picker. Fund is read through Length, so it must not
        /// be null.
        /// </summary>
        private bool OnValidate()
        {
            var show = 0;
            var msg = "";

            if (txtRemarks.Text.Length < 1) { msg = "Remarks Invalid Or Missing!"; show = 10; }
            if (AccountId < 1) { msg = "Account Id Invalid Or Missing!"; show = 11; }
            if (FiscalYear < 2000) { msg = "Fiscal Year Invalid Or Missing!"; show = 1; }
            if (Fund.Length != 2) { msg = "Fund Invalid Or Missing!"; show = 2; }
            if (txtNumber.Text.Length < 1) { msg = "Requisition Number Invalid Or Missing!"; show = 3; }
            if (VendorId < 1) { msg = "Vendor Invalid Or Missing!"; show = 4; }
            if (txtDescription.Text.Length < 1) { msg = "General Description Invalid Or Missing!"; show = 5; }
            if (!OnVerifyDate(FiscalYear, DtpIssued.Value)) { msg = "Issued Date Not Within Fiscal Year!"; show = 6; }
            if (msg.Length > 0)
            {
                MessageBox.Show(msg, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                switch (show)
                {
                    case 1: cboFisyr.Focus(); break;
                    case 2: cboFund.Focus(); break;
                    case 3: txtNumber.Focus(); break;
                    case 4: vendorControl1.Focus(); break;
                    case 5: txtDescription.Focus(); break;
                    case 6: DtpIssued.Focus(); break;
                    case 7: txtNumber.Focus(); break;
                    case 10: txtRemarks.Focus(); break;
                    case 11: accountControl1.Focus(); break;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// The check is skipped when the system lets budgets be exceeded. Otherwise the line total
        /// is subtracted from the balance of the account's budget; a 500.00 balance and a 650.00
        /// total give -150.00, which is refused with a warning. Any error while reading the amount
        /// or the balance also refuses the save.
        /// </summary>
        private bool OnVerifyBudget()
        {
            decimal f = 0.0M;
            decimal g = 0.0M;
            decimal h = 0.0M;

            // exceptions that let the requisition be saved without budget
            if (AllowExceedBudget) { return true; }
            if (AllowSharedBudget && AllowSharedExceedBudget) { return true; }
            try
            {
                // Get the budget id
                var id = accountControl1.BudgetId;

                // Get the new Total Amount
                h = decimal.Parse(txtAmount.Text.Replace("$", ""));

                // Get the Budget Balance
                using (var db = new CYBELIO.Trends.Data.BLL.BudgetBLL(Logger, DataAccess, FiscalYear))
                {
                    g = db.FillSingle(id).BudgetBalance;
                }

                // Calculate the balance
                f = g - h; // balance after charge

                // If balanec is negative then stop
                if (f < 0.0M)
                {
                    MessageBox.Show("The Entered Amount Will Take Your Budget To " + string.Format("{0:#,##0.00;-#,##0.00}", f) + " !\r\n\r\nYou Are Not Authorised To Have A Negative Budget.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The fiscal year runs from 1 July of the year before to 30 June of the given year, so for
        /// fiscal year N a date of 1 July in year N fails. Only the date part is compared, and a
        /// fiscalYear below 2 makes the DateTime constructor throw.
        /// </summary>
        private bool OnVerifyDate(int fiscalYear, DateTime date)
        {
            DateTime StartDate = new DateTime(fiscalYear - 1, 07, 1);
            DateTime EndDate = new DateTime(fiscalYear, 06, 30);

            if (date.Date < StartDate || date.Date > EndDate) { return false; }
            return true;
        }

        /// <summary>
        /// Static, so one set of document fields is shared by every instance of the form. The
        /// Status setter derives Locked, and only Clear writes the flag directly.
        /// </summary>
        internal static class DocumentState
        {
            private static bool _locked;
            private static string _status;

            public static State Crud;

            /// <summary>
            /// Resets the header and line fields. _locked is reset to false first, but setting
            /// Status to null then takes the setter's default branch, so Locked is true after
            /// Clear.
            /// </summary>
            public static void Clear()
            {
                _locked = false;
                Id = 0;
                FiscalYear = 0;
                Fund = null;
                Number = null;
                OwnerID = 0;
                Status = null;
                VendorId = 0;
                ClearDetail();
            }

            /// <summary>
            /// Resets only the line fields; GridDetail_RowColChange calls it before loading the
            /// newly selected line.
            /// </summary>
            public static void ClearDetail()
            {
                AccountId = 0;
                DetailId = 0;
                Quantity = 0;
                UnitPrice = decimal.Zero;
                TotalPrice = decimal.Zero;
                MonthlyTotal = decimal.Zero;
                Remarks = null;
            }

            public static int FiscalYear { get; set; }
            public static string Fund { get; set; }
            public static int Id { get; set; }

            public static bool Locked
            {
                get { return _locked; }
            }

            public static string Number { get; set; }
            public static int OwnerID { get; set; }

            // closed or unknown status locks the document
            public static string Status
            {
                get { return _status; }
                set
                {
                    _status = value;
                    switch (value)
                    {
                        case "C":
                            _locked = true;
                            break;
                        case "H":
                            _locked = false;
                            break;
                        case "O":
                            _locked = false;
                            break;
                        default:
                            _locked = true;
                            break;
                    }
                }
            }

            public static int VendorId { get; set; }
            public static int AccountId { get; set; }
            public static int DetailId { get; set; }
            public static int Quantity { get; set; }
            public static string Remarks { get; set; }
            public static decimal MonthlyTotal { get; set; }
            public static decimal TotalPrice { get; set; }
            public static decimal UnitPrice { get; set; }
        }

        /// <summary>
        /// Form modes: Ready with nothing loaded, View for a locked requisition, Edit for an open
        /// one, Add for a new line and New for a blank requisition. Process is tested only by
        /// txtRemarks_Leave.
        /// </summary>
        public enum State
        {
            Ready,
            View,
            Edit,
            Add,
            New,
            Process,
        }
    }
}
