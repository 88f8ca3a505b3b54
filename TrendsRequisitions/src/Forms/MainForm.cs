/*
 * A requisition-entry window that stays hidden while MainForm_Load runs an async start-up and
 * becomes visible only when that start-up succeeds. Start-up first reads the user's settings and
 * detaches the fiscal year, fund and PO type combo handlers. It then fills the lookup combos in
 * parallel, sets up the account control and the form size, checks for fiscal year restrictions,
 * and reattaches the combo handlers. The shared DocumentState.Crud value decides which
 * account-control events act: New at start-up, Add after BtnAddLine, Process for budget balances.
 * Theme changes are routed through SetTheme, which moves itself onto the UI thread.
 */
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Data.Models;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using CYBELIO.Winforms;
using System.Drawing;
using CYBELIO.Trends.Utils;
using CYBELIO.Utils;
using C1.Win.C1Themes;
using System;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Trends.Data;
using FG = C1.Win.C1FlexGrid;
using CYBELIO.Trends.Winforms;
using C1.Win.Calendar;
using System.Threading.Tasks;
using Serilog;
using C1.Win.C1SuperTooltip;

namespace TrendsRequisitions.Forms
{
    public partial class MainForm : Form
    {
        #region Properties

        private int CurrentIndex { get; set; }
        private bool DoKeyBoardProcess { get; set; }
        private Point OriginalPosition { get; set; }
        /// <summary>
        /// Form width in both layouts. At start-up the form is set to ExpandedWidth ×
        /// CollapsedHeight (1059 × 497), and the expanded rectangle (1059 × 745) is what
        /// ResizeFormToSmallerMonitorAsync is given.
        /// </summary>
        private const int ExpandedWidth = 1059;
        private const int ExpandedHeight = 745;
        private const int CollapsedHeight = 497;
        private bool CurrentStateExpanded;
        private bool UserResizedForm { get; set; }
        private Size OriginalUserSize { get; set; }
        /// <summary>
        /// Built in InitializeFormSizeAsync from Location before CenterToScreen runs, so X and Y
        /// hold the location the form had before centering.
        /// </summary>
        private Rectangle originalFormSizeExpanded { get; set; }
        private Rectangle originalFormSizeCondensed { get; set; }
        /// <summary>
        /// Starts as the condensed rectangle and is the target size passed to ResizeControlList.
        /// </summary>
        private Rectangle currentFormSize { get; set; }
        private string _submitterName;
        private bool Focus_txtAmount;
        private bool Focus_txtUnitp;
        /// <summary>
        /// Starts true and is cleared only after InitializeReqFormAsync completes without error in
        /// MainForm_Load.
        /// </summary>
        private bool DontGetReqLoad { get; set; } = true;

        private bool AllowExceedBudget { get; set; }
        private bool AllowSharedBudget { get; set; }
        private bool AllowSharedExceedBudget { get; set; }
        private bool AllowSharedMoveBudget { get; set; }
        private bool AllowSharedViewBudget { get; set; }
        private bool AllowViewIndividualBudget { get; set; }

        private readonly string MsgBoxTitle = "Trends Requisitions";

        FormWindowState LastWindowState = FormWindowState.Minimized;

        private List<RequisitionModel> RequisitionMemory = new();

        private int AllowShowBudgetValue = -1;

        /// <summary>
        /// Filled by GetOriginalSizeControls while the form still has its designer size, then
        /// passed to ResizeControlList and ResizeFormToSmallerMonitorAsync.
        /// </summary>
        private List<ControlItem> l_ControlList = new List<ControlItem>();

        #endregion
        #region Controls

        private System.ComponentModel.IContainer components;
        private Button BtnSave;
        private Button BtnAddLine;
        private Button BtnOptions;
        private Button BtnAddNew;
        private Button BtnPrint;
        private Button BtnShipping;
        private Button BtnDelete;
        private Button BtnCancel;
        private ComboBox cboFisyr;
        private ComboBox cboFund;
        private ComboBox cboPOTypes;
        private ComboBox CboApprover;
        private TextBox txtNumber;
        private TextBox txtDescription;
        private Label LblPOType;
        private Label LblFund;
        private Label LblYear;
        private Label LblIssued;
        private Label LblNumber;
        private Label LblDescription;
        private C1ThemeController c1ThemeController1;
        private Label label13;
        private Label label14;
        private ComboBox cboBillTo;
        private FG.C1FlexGrid GridReviewer;
        private GroupBox GrpItem;
        private Label label11;
        private Label label10;
        private Label label9;
        private Label label8;
        private TextBox txtRemarks;
        private GroupBox GrpBilling;
        private TextBox txtVendAttention;
        private TextBox txtAttention;
        private Label label15;
        private Label label12;
        private Label label7;
        private Button BtnExit;
        private Button button1;
        private Button BtnFocus;
        private C1.Win.C1Input.C1TextBox txtUnitP;
        private C1.Win.C1Input.C1TextBox txtQuantity;
        private C1.Win.C1Input.C1TextBox txtAmount;
        private ContextMenuStrip CtxDelete;
        private Label label3;
        private ToolStripMenuItem CtxDeleteRequisition;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem CtxDeleteRequisitionItem;
        private Label label4;
        private CYBELIO.Winforms.Controls.VendorSelect.VendorControl vendorControl1;
        private ContextMenuStrip CtxOptions;
        private ToolStripMenuItem CtxOptDisplayAll;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem CtxOptImportBlankets;
        private Label label5;
        private Label label6;
        private Label LblAsterisk02;
        private Label lblPOTypeRequired;
        private Label LblVendor;
        private Label lblVendorRequired;
        private Label lblDescriptionRequired;
        private Label lblRemarksRequired;
        private GroupBox GrpComments;
        private Button BtnComment;
        private ContextMenuStrip CtxPrint;
        private ToolStripMenuItem CtxPrintRequisition;
        private Label label16;
        private ToolStripMenuItem CtxOptComments;
        private ToolStripMenuItem CtxPrintRequisitionDetail;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem CtxPrintBudgetSummary;
        private ToolStripMenuItem CtxPrintBudgetDetail;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem CtxPrintPrimLevelBudget;
        private ToolStripMenuItem CtxPrintSecdLevelBudget;
        private Label label18;
        private TextBox txtComments;
        private ToolStripMenuItem CtxOptAdjustBudget;
        private TextBox textBox2;
        private Button button2;
        private ToolStripMenuItem CtxOptViewPurchaseDetail;
        private ToolStripMenuItem CtxPrintPurchaseOrder;
        private ToolTip toolTip1;
        private Label lblNumberRequired;
        private Label lblIssuedRequired;
        private Label label22;
        private C1DateEdit dtpIssuedNew;
        private ComboBox cboShipping;
        private Label LblBillTo;
        private GroupBox GrpAccountCode;
        private Label label23;
        private Label lblAccountRequired;
        private Panel PanelWrkFlow;
        private Label label17;
        private TextBox TxtWrkSubmitterBalance;
        private Label label2;
        private TextBox TxtWrkBudgetBalance;
        private TextBox TxtWrkBalance;
        private Label LblWrkBalance;
        private Label LblWrkChkIssued;
        private Label LblWrkPOIssued;
        private TextBox TxtWrkCheck;
        private TextBox TxtWrkPO;
        private Label label1;
        private ComboBox cboWrkChecks;
        private CheckBox ChkWrkCheckIssued;
        private CheckBox ChkWrkPOApproved;
        private Label LblWrk2;
        private Label LblWrkPO;
        private Label LblWrkWarrant;
        private GroupBox GrpDetail;
        private FG.C1FlexGrid GridDetail;
        private Label label19;
        private C1.Win.C1Input.C1TextBox txtMonthly;
        private ComboBox cboInventory;
        private Label LblInventory;
        private ComboBox cboStatus;
        private Label LblStatus;
        private Button btnCommentExists;
        private Panel pnlEntryControls;
        private Label lblYearRequired;
        private Label lblFundRequired;
        private GroupBox GrpWorkflow;
        private CYBELIO.Winforms.Controls.AccountCode.AccountControl accountControl2;
        private ToolStripMenuItem CtxOptDisplayStatus;
        private C1.Win.C1SpellChecker.C1SpellChecker c1SpellChecker1;
        private Label lblNewYearsAvailable;
        private FG.C1FlexGrid GridTemp;
        private Panel panelCard;
        private Label lblCard0;
        private Label lblCard6;
        private Label lblCard5;
        private Label lblCard4;
        private Label lblCard3;
        private Label lblCard2;
        private Label lblCard1;
        private ContextMenuStrip CtxTempMemory;
        private ToolStripMenuItem CtxTempEdit;
        private ToolStripSeparator CtxTempSpacer1;
        private ToolStripMenuItem CtxTempDelete;
        private ToolStripMenuItem CtxOptDisplayReviewed;
        private ToolStripMenuItem CtxOptSaveReviewer;
        private Label lblDetailGrid2;
        private C1SuperTooltip c1SuperTooltip1;
        private ToolStripMenuItem CtxPrintRequisitionToEncumbrances;

        #endregion
        #region Constructors
        /// <summary>
        /// The form takes its logger and data access from the business logic object it is given,
        /// and it stays hidden until MainForm_Load finishes the async set-up.
        /// </summary>
        public MainForm(IBusinessLogic businessLogic)
        {
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;

            // Optimize logging context
            Logger = Logger.ForContext<MainForm>();
            InitializeComponent();
            // Set after InitializeComponent so the half-built form is not shown; MainForm_Load
            // sets it back to true only on success.
            Visible = false;

            // Ensure the UI is ready before initializing
            System.Windows.Forms.Application.DoEvents();
        }
        #endregion
        #region Async Methods

        /// <summary>
        /// Order matters: controls and settings must be loaded before the form is sized and the
        /// fiscal year check runs, because that check reads FiscalYear, FiscalYearMax and
        /// AccessAllFunds set up here. Exceptions are logged and rethrown, so MainForm_Load shows
        /// an error and keeps the form hidden.
        /// </summary>
        private async Task InitializeReqFormAsync()
        {
            try
            {
                await InitializeControlsAsync();
                await InitializeFormAsync();

                // SetView runs last, once the controls are filled, the state is set to New and the
                // form is sized.
                await Task.Run(() =>
                {
                    SetView();
                });
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "An error occurred during MainForm initialization.");
                throw;
            }
        }

        private async Task InitializeControlsAsync()
        {
            // Settings are read one at a time. A value that Convert.ToInt32 cannot parse throws
            // here, and InitializeReqFormAsync logs the exception and rethrows it.
            AccessAllFunds = await GetBooleanSettingAsync("g_bol_HasAllFunds");
            GroupId = await GetIntSettingAsync("g_int_UserGrpID");
            GroupAccountId = await GetIntSettingAsync("g_int_UserAcctGrpID");
            PassId = await GetIntSettingAsync("g_int_UserID");
            LastApproverId = await GetIntSettingAsync("DefApprov");
            AllowSavedReviewers = await GetIntSettingAsync("DefSelect");

            // Ensure UI updates are done on the UI thread
            if (CtxOptSaveReviewer.GetCurrentParent()?.InvokeRequired ?? false)
            {
                CtxOptSaveReviewer.GetCurrentParent()?.Invoke(new Action(() =>
                {
                    // The menu check mark shows only when DefSelect is exactly 1; any other
                    // number, such as 0 or 2, leaves it unchecked.
                    CtxOptSaveReviewer.Checked = AllowSavedReviewers == 1;
                }));
            }
            else
            {
                CtxOptSaveReviewer.Checked = AllowSavedReviewers == 1;
            }

            // Perform UI updates in a non-blocking manner
            await Task.Run(() => UnhookComboboxEvents());
            await Task.Run(() => InitializeUI());

            // The user and menu permissions are awaited one after the other, before any of the
            // parallel fills begins.
            await FillUserAsync();
            await SetMenuPermissionsAsync();

            // Run parallel tasks for filling UI components
            await Task.WhenAll(
                FillSystemSettingsAsync(),
                FillYearComboAsync(),
                FillFundComboAsync(),
                FillPOTypesAsync(),
                FillInventoryAsync(),
                FillBillingAsync(),
                FillShippingAsync(),
                FillReviewersAsync()
            );

            // Uses the same "O" status that ResetFormAsync sets for a new requisition.
            await Task.Run(() => FillStatus("O"));

            // Invoke UI changes on the UI thread
            this.InvokeIfRequired(() =>
            {
                button1.Visible = false;
                label18.Visible = false;
            });
        }


        private async Task InitializeFormAsync()
        {
            // The account control gets the fiscal year and fund before sizing and before the
            // fiscal year check.
            await InitializeAccountControlAsync();

            vendorControl1.InvokeIfRequired(() => vendorControl1.EnforcePermissions = true);
            await InitializeFormSizeAsync();

            this.InvokeIfRequired(() => CenterToScreen());

            // Read after CenterToScreen, so it holds the centered position.
            OriginalPosition = Location;

            currentFormSize = originalFormSizeCondensed;
            // The controls are scaled to the condensed layout; l_ControlList was filled in
            // InitializeFormSizeAsync.
            await Task.Run(() => CommonFormRoutines.ResizeControlList(this, currentFormSize, l_ControlList));

            vendorControl1.InvokeIfRequired(() => vendorControl1.Focus());
            // Any fiscal year message appears before the combo handlers are reattached on the next
            // line, so dismissing it cannot trigger a year or fund change handler.
            await TestFiscalYearRestrictionsAsync();
            await HookComboBoxEventsAsync();

            // Apply the theme
            GlobalVars.ThemeChanged += SetTheme;

            // Explicitly run SetTheme on a separate background thread, ensuring UI-related tasks are handled on the UI thread if necessary
            await Task.Run(() =>
            {
                SetTheme();
            });
        }

        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                // The OR keeps every extended style set by the base class. Windows Forms reads
                // CreateParams when it creates the window handle, so the flag is in effect from
                // the form's first paint.
                cp.ExStyle |= 0x02000000;  // Enable double buffering
                return cp;
            }
        }


        /// <summary>
        /// Text that bool.TryParse accepts is used as is. Otherwise the text must be an integer,
        /// and any non-zero value means true. For example, "True" gives true, "2" gives true, "0"
        /// gives false, and "yes" throws FormatException.
        /// </summary>
        private async Task<bool> GetBooleanSettingAsync(string settingName)
        {
            var value = Convert.ToString(await modSettings.GetSettingDBAsync("Trends", "Settings", settingName, "0"));
            return bool.TryParse(value, out var result) ? result : Convert.ToInt32(value) != 0;
        }

        /// <summary>
        /// Passes "0" as the last argument, the same as the boolean reader. Non-numeric text throws
        /// and stops start-up.
        /// </summary>
        private async Task<int> GetIntSettingAsync(string settingName) =>
            Convert.ToInt32(await modSettings.GetSettingDBAsync("Trends", "Settings", settingName, "0"));

        /// <summary>
        /// Marshals itself onto the UI thread, then starts ResetFormAsync there. It returns when
        /// ResetFormAsync reaches its first incomplete await, and the remaining steps continue on
        /// the UI thread.
        /// </summary>
        private void ResetForm()
        {
            if (InvokeRequired)
            {
                Invoke(new Action(ResetForm));
                return;
            }

            ResetFormAsync();
        }

        private async Task ResetFormAsync()
        {
            // The document state is cleared and the grid is detached before the workflow and the
            // next number are fetched, so the fields are reset in a known order.
            DocumentState.Clear();
            GridDetail.DataSource = null;
            // With the data source removed, the grid is left with exactly two rows.
            GridDetail.Rows.Count = 2;

            await ClearWorkFlowAsync();
            await GetMaximumNumberAsync();

            dtpIssuedNew.Value = DateTime.Now;

            // The header goes back to no vendor, PO type 0, and the default shipping and billing
            // entries.
            SetHdrVendor(0);
            await SetHdrPOTypeAsync(0);
            await SetHdrShippingAsync(ShippingIdDefault);
            await SetHdrBillingAsync(BillingIdDefault);

            FillStatus("O");
            SetDetailInventory("N");

            // The submitter balance is fetched before txtAttention is filled from SubmitterName.
            await GetSubmitterBalanceAsync();

            txtAttention.Text = SubmitterName;
            txtVendAttention.Clear();
            txtAmount.Value = 0.00M;
            txtDescription.Clear();
            txtMonthly.Value = 0.00M;
            txtQuantity.Value = 0;
            // Sets txtRemarks back to the same height as txtDescription.
            txtRemarks.Height = txtDescription.Height;
            txtRemarks.Clear();
            txtUnitP.Value = 0.00M;
        }

        /// <summary>
        /// Can be called from any thread: off the UI thread it re-invokes itself and returns. That
        /// is why InitializeFormAsync can run it through Task.Run and why the ThemeChanged event
        /// can call it.
        /// </summary>
        private void SetTheme()
        {
            try
            {
                // Ensure execution on the main UI thread
                if (InvokeRequired)
                {
                    this.Invoke(new Action(SetTheme));
                    return;
                }

                // The theme controller sets the form's BackColor, which the lines below copy to
                // the workflow panel, renderers and menus, so this assignment must come first.
                c1ThemeController1.Theme = GlobalVars.ThemeName;

                // WorkFlow panel separated from this.BackColor
                PanelWrkFlow.BackColor = BackColor;

                // Get all toolstrips once
                ToolStrip[] toolStrips = new ToolStrip[]
                {
                    ToolStripManager.FindToolStrip("CtxDelete"),
                    ToolStripManager.FindToolStrip("CtxOptions"),
                    ToolStripManager.FindToolStrip("CtxPrint"),
                    ToolStripManager.FindToolStrip("CtxTempMemory")
                };

                // Get the theme color once
                var themeColor = GlobalVars.ThemeDarkLight == "Dark" ? Color.White : Color.Black;

                // Apply the custom renderer to all toolstrips
                foreach (var toolStrip in toolStrips)
                {
                    // ToolStripManager.FindToolStrip returns null when no strip with that name is
                    // found, so a missing menu is skipped instead of throwing.
                    if (toolStrip != null)
                    {
                        // Menu text is white for the Dark theme and black otherwise, drawn on the
                        // form's current BackColor.
                        toolStrip.Renderer = new ToolStripRendererCustom(themeColor, BackColor);
                    }
                }

                // Apply theme colors to UI components
                ApplyThemeColors();
            }
            catch (Exception ex)
            {
                // The error is logged and not rethrown, so a theme failure during start-up or a
                // later theme change leaves the form running.
                Logger.Error(ex, "Error occurred while setting the theme.");
            }
        }

        private void ApplyThemeColors()
        {
            // Context menus are colored separately so they match the BackColor the theme just set
            // on the form.
            CtxDelete.BackColor = BackColor;
            CtxOptions.BackColor = BackColor;
            CtxPrint.BackColor = BackColor;
            CtxTempMemory.BackColor = BackColor;
            GridReviewer.ForeColor = ForeColor;
        }


        #endregion
        #region Event Handlers
        private void UnhookComboboxEvents()
        {
            UnhookEvent(cboFisyr, cboFisyr_SelectedIndexChanged);
            UnhookEvent(cboFund, cboFund_SelectedIndexChanged);
            UnhookEvent(cboPOTypes, cboPOTypes_SelectedIndexChanged);
        }

        /// <summary>
        /// Removing a handler that is not subscribed does nothing, so this can run on every
        /// start-up. The removal happens on the control's own thread.
        /// </summary>
        private void UnhookEvent(ComboBox comboBox, EventHandler eventHandler)
        {
            if (comboBox.InvokeRequired)
            {
                comboBox.Invoke(new Action(() => comboBox.SelectedIndexChanged -= eventHandler));
            }
            else
            {
                comboBox.SelectedIndexChanged -= eventHandler;
            }
        }

        private void InitializeUI()
        {
            // GrpBilling and GrpComments share one location, with only billing visible. BtnCancel
            // sits over BtnExit and is hidden, so one of each pair shows at a time.
            this.InvokeIfRequired(() => GrpBilling.Location = new Point(11, 454));
            this.InvokeIfRequired(() => GrpComments.Visible = false);
            this.InvokeIfRequired(() => GrpComments.Location = new Point(11, 454));
            this.InvokeIfRequired(() => BtnCancel.Location = BtnExit.Location);
            this.InvokeIfRequired(() => BtnCancel.Visible = false);
            this.InvokeIfRequired(() => BtnExit.Visible = true);
        }


        #endregion

        #region onLoad (async) 
        /// <summary>
        /// This is an async void event handler, so this try/catch is the only place start-up
        /// failures are handled. ConfigureAwait(true) resumes on the UI thread.
        /// </summary>
        private async void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                await InitializeReqFormAsync().ConfigureAwait(true);
                DontGetReqLoad = false;

                // Show the form and attach resize event handlers safely on the main UI thread
                this.InvokeIfRequired(() =>
                {
                    // Resize handlers are attached only after start-up, so the size and layout
                    // changes made during set-up do not reach them.
                    ResizeBegin += MainForm_ResizeBegin;
                    ResizeEnd += MainForm_ResizeEnd;
                    SizeChanged += MainForm_SizeChanged;
                    Console.WriteLine(cboFisyr.SelectedItem);

                    Visible = true; // Ensure the form is visible only when UI is ready
                });
            }
            catch (Exception ex)
            {
                Logger?.Error(ex, "An error occurred during MainForm_Load");

                // Ensure error message is shown on the main UI thread
                this.InvokeIfRequired(() =>
                {
                    // On failure the form keeps the Visible = false set in the constructor; only
                    // the message box appears.
                    MessageBox.Show("An error occurred during form load. Please check the logs for details.",
                                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                });
            }
        }

        #endregion

        /// <summary>
        /// Each call adds the handlers again without any check. It is paired with
        /// UnhookComboboxEvents and runs once, at the end of InitializeFormAsync.
        /// </summary>
        private async Task HookComboBoxEventsAsync()
        {
            await Task.Run(() =>
            {
                this.InvokeIfRequired(() =>
                {
                    cboFisyr.SelectedIndexChanged += cboFisyr_SelectedIndexChanged;
                    // KeyUp goes to ComboBox_KeyUp for the year and fund combos only. The PO type
                    // combo gets just its selection handler.
                    cboFisyr.KeyUp += ComboBox_KeyUp;

                    cboFund.SelectedIndexChanged += cboFund_SelectedIndexChanged;
                    cboFund.KeyUp += ComboBox_KeyUp;

                    cboPOTypes.SelectedIndexChanged += cboPOTypes_SelectedIndexChanged;
                });
            });
        }


        private async Task InitializeAccountControlAsync()
        {
            await Task.Run(() =>
            {
                accountControl2.InvokeIfRequired(() => accountControl2.SetFiscalYear(FiscalYear));
                // Fund goes through Convert.ToInt32, so a non-numeric fund value throws and stops
                // start-up.
                accountControl2.InvokeIfRequired(() => accountControl2.SetFund(Convert.ToInt32(Fund)));

                // Both flags must be true: AccessAllFunds from the g_bol_HasAllFunds setting,
                // together with CareerTech.
                if (AccessAllFunds && CareerTech)
                {
                    accountControl2.InvokeIfRequired(() => accountControl2.Allow100Object = true);
                    accountControl2.InvokeIfRequired(() => accountControl2.Allow200Object = true);
                }
            });
        }
        private async Task InitializeFormSizeAsync()
        {
            await Task.Run(() =>
            {
                // New is the state that makes accountControl2_ValidChanged move focus to BtnSave
                // once an account is chosen.
                DocumentState.Crud = State.New;
                this.InvokeIfRequired(() => TopMost = false);

                originalFormSizeExpanded = new Rectangle(Location.X, Location.Y, ExpandedWidth, ExpandedHeight);
                originalFormSizeCondensed = new Rectangle(Location.X, Location.Y, ExpandedWidth, CollapsedHeight);
            });

            // Control sizes are recorded before Size changes on the next line, while the form
            // still has its designer dimensions.
            await Task.Run(() => CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList));
            this.InvokeIfRequired(() => Size = new Size(ExpandedWidth, CollapsedHeight));
            // Records the condensed size as the previous form size used by CommonFormRoutines.
            CommonFormRoutines._previousFormSize = Size;
            // ConfigureAwait(false) affects only this method, and nothing follows it here. The
            // caller awaits without it, so it resumes on its own context.
            await CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSizeExpanded, l_ControlList).ConfigureAwait(false);
        }

        private async Task TestFiscalYearRestrictionsAsync()
        {
            // Early exit if no additional verification is needed
            if (FiscalYearSystem == FiscalYearMax) return;

            StringBuilder messageBuilder = new StringBuilder();
            messageBuilder.AppendLine("You Are Currently Selected To Enter Requisitions For")
                          .AppendLine($"The {FiscalYear} Fiscal Year.")
                          .AppendLine()
                          .AppendLine($"Fiscal Year {FiscalYearMax} Is Also Available.")
                          .AppendLine()
                          .AppendLine("Ensure That You Have The Correct Fiscal Year Selected")
                          .AppendLine("Using The Fiscal Year Selection Box.");

            await Task.Run(() =>
            {
                // With FiscalYearSystem 10, FiscalYearMax 11 and FiscalRestricted 12, this first
                // branch runs. With FiscalRestricted 11, the second branch runs. With
                // FiscalRestricted 10, nothing is shown.
                if (FiscalYearMax < FiscalRestricted)
                {
                    // Show informational message
                    MessageBox.Show(messageBuilder.ToString(), MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Display new fiscal year available label
                    this.InvokeIfRequired(() => lblNewYearsAvailable.Visible = true);
                }
                else if (FiscalYearMax == FiscalRestricted)
                {
                    // When the newest year equals the restricted year, users without all-funds
                    // access get the restricted wording and the label hidden. All-funds users get
                    // the same notice as the first branch.
                    if (!AccessAllFunds)
                    {
                        // The builder is cleared and refilled so the restricted wording replaces
                        // the availability text prepared above.
                        messageBuilder.Clear();
                        messageBuilder.AppendLine("You Are Currently Selected To Enter Requisitions For")
                                      .AppendLine($"The {FiscalYear} Fiscal Year.")
                                      .AppendLine()
                                      .AppendLine($"Fiscal Year {FiscalYearMax} Is Available But Currently Restricted")
                                      .AppendLine("From Access.")
                                      .AppendLine()
                                      .AppendLine("Ensure That You Have The Correct Fiscal Year Selected")
                                      .AppendLine("Using The Fiscal Year Selection Box.");

                        MessageBox.Show(messageBuilder.ToString(), MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Update label for restricted year
                        this.InvokeIfRequired(() => lblNewYearsAvailable.Visible = false);
                    }
                    else
                    {
                        // Show the availability message if user has all funds permission
                        MessageBox.Show(messageBuilder.ToString(), MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Display new fiscal year available label
                        this.InvokeIfRequired(() => lblNewYearsAvailable.Visible = true);
                    }
                }
            });
        }

        private void accountControl2_NewAccountSelected(object sender, EventArgs e)
        {
            // Budget balances are shown only in the Process state; in other states a new account
            // selection changes nothing here.
            if (DocumentState.Crud == State.Process)
            {
                TxtWrkBudgetBalance.InvokeIfRequired(() =>
                {
                    var currentBalance = accountControl2.BudgetBalance;
                    var tempBudgetAmounts = GetTempBudgetAmounts(accountControl2.BudgetId);
                    // The displayed balance is the control's budget balance minus amounts held in
                    // temporary memory for that budget id. For example, 1500 − 250.5 shows
                    // "1,249.50", and −300 shows "-300.00".
                    TxtWrkBudgetBalance.Text = $"{currentBalance - tempBudgetAmounts:#,##0.00;-#,##0.00}";
                });
            }
        }

        private void accountControl2_ValidChanged(object sender, EventArgs e)
        {
            // While a line is being added or a requisition is only viewed, account changes neither
            // move focus nor refilter reviewers.
            if (DocumentState.Crud == State.Add || DocumentState.Crud == State.View) return;

            if (DocumentState.Crud == State.New)
            {
                this.InvokeIfRequired(() => BtnSave.Focus());
            }

            accountControl2.InvokeIfRequired(() =>
            {
                // Account ids below 1 mean no account is selected, so the reviewer filter is left
                // as it is.
                if (accountControl2.AccountId < 1) return;
                SetFilteredReviewers();
            });
        }


        private void vendorControl1_Leave(object sender, EventArgs e)
        {
            // Focus on 'txtDescription' on the UI thread
            txtDescription.InvokeIfRequired(() => txtDescription.Focus());
        }


        private async void BtnAddLine_Click(object sender, EventArgs e)
        {
            // A locked document cannot get new lines; the state stays unchanged.
            if (DocumentState.Locked) return;

            // Update the crud state directly on the main thread
            DocumentState.Crud = State.Add;

            // Run SetView asynchronously without blocking the main thread
            await Task.Run(() => SetView());
        }

    }
}
