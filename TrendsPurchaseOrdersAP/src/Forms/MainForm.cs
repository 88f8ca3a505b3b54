/*
 * Runs the purchase order entry screen. The constructor reads the user's settings from the
 * settings database, applies the theme, places panels, fills the combo boxes and sets the next
 * number. The load event then attaches the combo and resize handlers, sizes and centres the
 * window, and clears IsLoading. The button handlers act on DocumentState.Crud (New, Process,
 * MemoryEdit, Add, Edit, Deleted), call the save routine that fits the current state, and then
 * call SetView to redraw the screen. New line items wait in PurchaseOrderMemory until Finish saves
 * the whole order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Serilog;
using C1.Win.Calendar;
using C1.Win.C1Input;
using C1.Win.C1FlexGrid;
using C1.Win.C1Themes;
using TrendsGlobals = CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Utils;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Winforms;
using CYBELIO.Winforms.Controls.VendorSelect;
using CYBELIO.Trends.Winforms;
using CYBELIO.Trends.Winforms.Classes;
using System.Threading.Tasks;
using System.Linq;
using C1.Win.C1SpellChecker;
using System.Drawing.Drawing2D;
using TrendsPurchaseOrdersAP;
using C1.Win.C1Document;
using CYBELIO.Trends.Utils;
using static CYBELIO.Trends.Data.TrendsGlobals.GlobalVars;

namespace TrendsPurchaseOrdersAP.Forms
{
    public partial class MainForm : Form
    {
        #region User Declarations

        #region Local Variables

        private bool UserResizedForm;
        private Size OriginalUserSize;
        /// <summary>
        /// Set to the detail grid's row count just before the order is reloaded after a line is
        /// added.
        /// </summary>
        private int CurrentIndex;
        private bool DoKeyBoardProcess;
        /// <summary>
        /// Window location captured after the load-time centring.
        /// </summary>
        private Point OriginalPosition;
        /// <summary>
        /// Expanded and condensed bounds of the window, both anchored at the location the form had
        /// during load; the expanded one is what is passed to the smaller-monitor resize.
        /// </summary>
        private Rectangle originalFormSizeExpanded;
        private Rectangle originalFormSizeCondensed;
        private Rectangle currentFormSize;
        private bool Focus_txtAmount;
        private bool Focus_txtUnitp;

        /// <summary>
        /// Only BtnFocus_Click tests this flag in the code shown; MainForm_Load sets it to false
        /// once sizing and the first SetView are done.
        /// </summary>
        private bool IsLoading = true;     // Form Is Loading, Used To Determine If Events Should Occur, (Bypass All Events During Load.

        private readonly string MsgBoxTitle = "Trends Purchase Orders";

        private FormWindowState LastWindowState = FormWindowState.Minimized;

        /// <summary>
        /// Line items entered in the Process state that are not saved yet; a cancel in that state
        /// reports their count and asks before they are discarded.
        /// </summary>
        private List<PurchaseOrderModel> PurchaseOrderMemory = new List<PurchaseOrderModel>();
        /// <summary>
        /// Filled with the controls' original sizes during load and handed to the resize routine,
        /// which uses it to scale them.
        /// </summary>
        private List<ControlItem> l_ControlList = new List<ControlItem>();

        #endregion

        #endregion

        #region Controls

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button BtnSave;
        private System.Windows.Forms.Button BtnAddLine;
        private System.Windows.Forms.Button BtnOptions;
        private System.Windows.Forms.Button BtnAddNew;
        private System.Windows.Forms.Button BtnPrint;
        private System.Windows.Forms.Button BtnShipping;
        private System.Windows.Forms.Button BtnDelete;
        private System.Windows.Forms.Button BtnCancel;
        private System.Windows.Forms.ComboBox cboFisyr;
        private System.Windows.Forms.ComboBox cboFund;
        private System.Windows.Forms.ComboBox cboPOTypes;
        private System.Windows.Forms.TextBox txtNumber;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label LblPOType;
        private System.Windows.Forms.Label LblFund;
        private System.Windows.Forms.Label LblYear;
        private System.Windows.Forms.Label LblIssued;
        private System.Windows.Forms.Label LblNumber;
        private System.Windows.Forms.Label LblDescription;
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private System.Windows.Forms.ComboBox cboBillTo;
        private System.Windows.Forms.GroupBox GrpShipping;
        private System.Windows.Forms.TextBox txtVendAttention;
        private System.Windows.Forms.TextBox txtAttention;
        private System.Windows.Forms.Label lblVendorAttnTo;
        private System.Windows.Forms.Label lblAttnTo;
        private System.Windows.Forms.Label lblBillTo;
        private System.Windows.Forms.Button BtnExit;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button BtnFocus;
        private System.Windows.Forms.ContextMenuStrip CtxDelete;
        private System.Windows.Forms.ToolStripMenuItem CtxDeletePurchaseOrder;
        private System.Windows.Forms.ToolStripSeparator CtxDeleteSeparator1;
        private System.Windows.Forms.ToolStripMenuItem CtxDeletePurchaseItem;
        private CYBELIO.Winforms.Controls.VendorSelect.VendorControl vendorControl1;
        private System.Windows.Forms.ContextMenuStrip CtxOptions;
        private System.Windows.Forms.ToolStripMenuItem CtxOptDisplayPOs;
        private System.Windows.Forms.ToolStripSeparator CtxOptSeparator1;
        private System.Windows.Forms.Label lblAsterisk02;
        private System.Windows.Forms.Label lblPOTypeRequired;
        private System.Windows.Forms.Label LblVendor;
        private System.Windows.Forms.Label lblAsterisk04;
        private System.Windows.Forms.Label lblDescriptionRequired;
        private System.Windows.Forms.GroupBox GrpComments;
        private System.Windows.Forms.ContextMenuStrip CtxPrint;
        private System.Windows.Forms.ToolStripSeparator CtxPrintSeparator1;
        private System.Windows.Forms.TextBox txtComments;
        private System.Windows.Forms.ToolStripMenuItem CtxOptViewPurchaseDetail;
        private System.Windows.Forms.ToolStripMenuItem CtxPrintPurchaseOrder;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblNumberRequired;
        private System.Windows.Forms.Label lblIssuedRequired;
        private C1.Win.Calendar.C1DateEdit dtpIssuedNew;
        private System.Windows.Forms.ComboBox cboShipping;
        private System.Windows.Forms.Label lblShipTo;
        private C1.Win.C1FlexGrid.C1FlexGrid GridDetail;
        private System.Windows.Forms.Panel PnlControl;
        private System.Windows.Forms.Label lblYearRequired;
        private System.Windows.Forms.Label lblFundRequired;
        private System.Windows.Forms.ToolStripMenuItem CtxOptDisplayReqs;
        private System.Windows.Forms.Panel PnlDetail;
        private System.Windows.Forms.Label lblDetailGrid1;
        private System.Windows.Forms.StatusStrip StripEncumbrance;
        private System.Windows.Forms.ToolStripStatusLabel Strip1Label1;
        private System.Windows.Forms.StatusStrip StripRequest;
        private System.Windows.Forms.ToolStripStatusLabel Strip2Label1;
        private System.Windows.Forms.ToolStripStatusLabel Strip2Label2;
        private System.Windows.Forms.ToolStripStatusLabel Strip2Label3;
        private System.Windows.Forms.ToolStripStatusLabel Strip1Label2;
        private System.Windows.Forms.ToolStripStatusLabel Strip1Label3;
        private System.Windows.Forms.ToolStripStatusLabel Strip1Label4;
        private System.Windows.Forms.ToolStripStatusLabel Strip2Label4;
        private System.Windows.Forms.ToolStripDropDownButton Strip2Requisitions;
        private System.Windows.Forms.ToolStripMenuItem requisitionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton StripWarrants;
        private System.Windows.Forms.CheckBox chkAutoInvoice;
        private System.Windows.Forms.CheckBox chkAutoPrint;
        private System.Windows.Forms.Label lblVendorControlNote;
        private C1.Win.C1SpellChecker.C1SpellChecker c1SpellChecker1;
        private System.Windows.Forms.ToolStripMenuItem CtxPrintPurchaseOrderDetail;
        private System.Windows.Forms.ToolStripMenuItem CtxPrintPurchaseOrderDetailAll;
        private System.Windows.Forms.ToolStripMenuItem CtxPrintBlanketDetail;
        private System.Windows.Forms.ToolStripSeparator CtxPrintSeparator2;
        private System.Windows.Forms.ToolStripMenuItem CtxPrintEncumbranceDetail;
        private System.Windows.Forms.ToolStripMenuItem CtxOptViewLineItemActivity;
        private System.Windows.Forms.ToolStripMenuItem CtxOptViewLineItemByAccount;
        private System.Windows.Forms.ToolStripSeparator CtxOptSeparator2;
        private System.Windows.Forms.ToolStripMenuItem CtxOptClosePurchaseOrder;
        private System.Windows.Forms.ToolStripMenuItem CtxOptClosePurchaseOrderItem;
        private C1.Win.C1FlexGrid.C1FlexGrid GridTemp;
        private System.Windows.Forms.Panel panelCard;
        private System.Windows.Forms.Label lblCard0;
        private System.Windows.Forms.Label lblCard6;
        private System.Windows.Forms.Label lblCard5;
        private System.Windows.Forms.Label lblCard4;
        private System.Windows.Forms.Label lblCard3;
        private System.Windows.Forms.Label lblCard2;
        private System.Windows.Forms.Label lblCard1;
        private System.Windows.Forms.TextBox txtRemarks;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblRemarks;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.Label lblQty;
        private System.Windows.Forms.Label lblRemarksRequired;
        private C1.Win.C1Input.C1TextBox txtUnitP;
        private C1.Win.C1Input.C1TextBox txtQuantity;
        private C1.Win.C1Input.C1TextBox txtAmount;
        private System.Windows.Forms.GroupBox gbAccountCode;
        private System.Windows.Forms.Label lblAccountCode;
        private System.Windows.Forms.Label lblAccountRequired;
        private System.Windows.Forms.ContextMenuStrip CtxTempMemory;
        private System.Windows.Forms.ToolStripMenuItem CtxTempEdit;
        private System.Windows.Forms.ToolStripSeparator CtxTempSpacer1;
        private System.Windows.Forms.ToolStripMenuItem CtxTempDelete;
        private System.Windows.Forms.CheckBox chkNonKickback;
        private System.Windows.Forms.ToolStripStatusLabel Strip2Label5;
        private System.Windows.Forms.ToolStripStatusLabel Strip2Label6;
        private System.Windows.Forms.ToolStripStatusLabel Strip1Label5;
        private System.Windows.Forms.ToolStripStatusLabel Strip1Label7;
        private System.Windows.Forms.ToolStripStatusLabel Strip1Label8;
        private System.Windows.Forms.ToolStripStatusLabel Strip1Label6;
        private System.Windows.Forms.Button BtnAuthPayment;
        private System.Windows.Forms.Button BtnComment;
        private System.Windows.Forms.ToolStripMenuItem CtxPrintRequisitionOutstanding;
        private System.Windows.Forms.ToolStripMenuItem CtxPrintNonKickbackReport;
        private System.Windows.Forms.Label lblTotalRequired;
        private CYBELIO.Winforms.Controls.AccountCode.AccountControl accountControl1;
        private System.Windows.Forms.Panel PnlBudget;
        private System.Windows.Forms.ComboBox cboStatus;
        private System.Windows.Forms.ComboBox cboInventory;
        private C1.Win.C1Input.C1TextBox txtMonthly;
        private System.Windows.Forms.TextBox TxtWrkBudgetBalance;
        private System.Windows.Forms.Label LblStatus;
        private System.Windows.Forms.Label LblInventory;
        private System.Windows.Forms.Label LblMonthly;
        private System.Windows.Forms.Label lblBudgetCodeTotal;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuAddDocs;
        public System.Windows.Forms.PictureBox picLocked;
        private System.Windows.Forms.Button btnAddSupportingDocs;
        private System.Windows.Forms.Label lblDetailGrid2;

        #endregion

        #region Initialize, Form Control & Load

        #region Form Logic
        /// <summary>
        /// Window sizes used by the load logic: 750 wide, and 500 high condensed or 780 high
        /// expanded.
        /// </summary>
        int HeightCondensed { get; set; } = 500;
        int HeightExpanded { get; set; } = 780;
        int WidthDefault { get; set; } = 750;
        public MainForm(IBusinessLogic businessLogic)
        {
            InitializeComponent();

            // Account codes of the 200 object are allowed only when the global payroll access flag
            // is set.
            if (TrendsGlobals.GlobalVars.PayrollProcessingAccess)
            {
                accountControl1.Allow200Object = true;
            }

            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;

            // Replaces the plain logger assigned above with one tagged with the MainForm source
            // context, so log entries name this form.
            Logger = businessLogic.Logger.ForContext<MainForm>();

            #region Load Settings

            // Each setting is stored as a string with a string default. A value that Convert
            // cannot parse throws here, before the try block below, so the form is not created.
            AccessAllFunds = Convert.ToBoolean(modSettings.GetSettingDB("Trends", "Settings", "g_bol_HasAllFunds", "false"));
            GroupScreenId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserGrpID", "0"));
            GroupAccountId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserAcctGrpID", "0"));
            PassId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserID", "0"));
            FiscalYearSystem = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_SysFiscalYear", "0"));

            int autoPrintPo = Convert.ToInt32(modSettings.GetSettingDB("Trends", "PrintPO", "AutoPrintPo", "0"));
            // Only a stored value of exactly 1 checks the box; any other number leaves it
            // unchecked.
            chkAutoPrint.Checked = (autoPrintPo == 1) ? true : false;
            #endregion

            //Updates the theme in realtime if there are multiple forms open.            
            TrendsGlobals.GlobalVars.ThemeChanged += SetTheme;
            // Applied once now, and again each time the global ThemeChanged event fires.
            SetTheme();

            #region Initialize Controls

            dtpIssuedNew.Value = DateTime.Now;

            // The fill routines below set these combo boxes, so their change handlers are detached
            // first; MainForm_Load attaches them again once everything is filled.
            cboFisyr.SelectedIndexChanged -= cboFisyr_SelectedIndexChanged;
            cboFund.SelectedIndexChanged -= cboFund_SelectedIndexChanged;
            cboPOTypes.SelectedIndexChanged -= cboPOTypes_SelectedIndexChanged;

            GrpComments.Visible = false;

            // Comments and shipping share one spot on the form; BtnComment and BtnShipping each
            // hide the other group before showing their own.
            GrpComments.Location = new Point(12, 240);
            GrpShipping.Location = new Point(12, 240);

            PnlDetail.Location = new Point(10, 422);
            PnlBudget.Location = new Point(10, 636);
            panelCard.Visible = false;
            panelCard.Location = new Point(44, 152);
            // Cancel sits in the same place as Exit and starts hidden.
            BtnCancel.Location = BtnExit.Location;
            BtnCancel.Visible = false;
            #endregion


            #region Initialize The Form
            // If any fill step fails, the error is logged and shown and then rethrown, so
            // construction fails and no half-filled form is returned.
            try
            {
                FillSystemSettings();
                FillYearCombo();
                FillFundCombo();
                FillPurchaseTypes();
                FillStatus("O");        // Put Into An Open Status.
                FillInventory();

                FillBilling();
                FillShipping();

                FillUser();
                Initialize();
                SetNextNumber();

                FixRequisitionForeignKey();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex ,"Purchase Orders" );
                MessageBox.Show("The following exception occurred in Purchase Orders:\r\n" +
                    ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                throw;
            }
            #endregion
        }

        /// <summary>
        /// Sets the theme controller to the global theme name. The Delete, Options and Print
        /// context menus get a custom renderer with white text when the global mode is exactly
        /// "Dark" and black text otherwise, and their background is matched to the form. Any
        /// exception, including one caused by a menu not found by name, is only written to the
        /// console.
        /// </summary>
        private void SetTheme()
        {
            try
            {
                c1ThemeController1.Theme = TrendsGlobals.GlobalVars.ThemeName;

                ToolStrip tsDelete = ToolStripManager.FindToolStrip("CtxDelete");
                ToolStrip tsOptions = ToolStripManager.FindToolStrip("CtxOptions");
                ToolStrip tsPrint = ToolStripManager.FindToolStrip("CtxPrint");

                if (CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeDarkLight == "Dark")
                {
                    tsDelete.Renderer = new ToolStripRendererCustom(Color.White, this.BackColor);
                    tsOptions.Renderer = new ToolStripRendererCustom(Color.White, this.BackColor);
                    tsPrint.Renderer = new ToolStripRendererCustom(Color.White, this.BackColor);
                }
                else
                {
                    tsDelete.Renderer = new ToolStripRendererCustom(Color.Black, this.BackColor);
                    tsOptions.Renderer = new ToolStripRendererCustom(Color.Black, this.BackColor);
                    tsPrint.Renderer = new ToolStripRendererCustom(Color.Black, this.BackColor);
                }

                CtxDelete.BackColor = this.BackColor;
                CtxOptions.BackColor = this.BackColor;
                CtxPrint.BackColor = this.BackColor;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        #endregion

        #region Form Function

        /// <summary>
        /// PromptOnCancel returning true means the user chose to stay. The close is then cancelled,
        /// and focus moves to Save when Save can be used.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (PromptOnCancel())
            {
                e.Cancel = true;

                if (BtnSave.Enabled)
                {
                    BtnSave.Focus();
                }

                return;
            }
        }

        private async void MainForm_Load(object sender, EventArgs e)
        {
            // Attached here rather than in the constructor so that filling the combo boxes during
            // construction does not fire them.
            cboFisyr.SelectedIndexChanged += cboFisyr_SelectedIndexChanged;
            cboFund.SelectedIndexChanged += cboFund_SelectedIndexChanged;
            cboPOTypes.SelectedIndexChanged += cboPOTypes_SelectedIndexChanged;

            cboFisyr.KeyUp += new KeyEventHandler(ComboBox_KeyUp);
            cboFund.KeyUp += new KeyEventHandler(ComboBox_KeyUp);

            accountControl1.SetFiscalYear(FiscalYear);
            accountControl1.SetFund(Convert.ToInt32(Fund));
            accountControl1.AllowNewAccounts = true;
            vendorControl1.EnforcePermissions = true;

            DocumentState.Crud = State.New;
            this.TopMost = false;
            this.Size = new Size(WidthDefault, HeightCondensed);

            this.InvokeIfRequired(() => this.CenterToScreen());

            this.InvokeIfRequired(() => Application.DoEvents());

            // Both saved bounds use the form's current location with the default width, one with
            // the expanded height and one with the condensed height.
            await Task.Run(() =>
            {
                DocumentState.Crud = State.New;
                this.InvokeIfRequired(() => this.TopMost = false);

                originalFormSizeExpanded = new Rectangle(this.Location.X, this.Location.Y, 
                    WidthDefault, HeightExpanded);
                originalFormSizeCondensed = new Rectangle(this.Location.X, this.Location.Y, 
                    WidthDefault, HeightCondensed);

            });

            await Task.Run(() =>
            {
                CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
            });

            this.InvokeIfRequired(() =>
            {
                this.Size = new Size(WidthDefault, HeightCondensed);
            });

            // The shared previous size is set to the condensed size before the monitor check,
            // which may shrink the form and its controls based on the expanded bounds.
            CommonFormRoutines._previousFormSize = this.Size;
            // Because of ConfigureAwait(false), the code after this await may run on a thread-pool
            // thread; InvokeIfRequired moves the control calls below back to the UI thread when
            // that happens.
            await CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSizeExpanded, l_ControlList).ConfigureAwait(false);
            currentFormSize = originalFormSizeCondensed;

            this.InvokeIfRequired(() => this.CenterToScreen());
            this.InvokeIfRequired(() => OriginalPosition = Location);

            SetView();

            this.InvokeIfRequired(() => vendorControl1.Focus());
            // From here on, BtnFocus clicks load a purchase order.
            IsLoading = false;

            // Warns when the fiscal year selected for the system is earlier than the highest year
            // available, so entries are not made in the wrong year by mistake.
            if (FiscalYearSystem < FiscalYearMax)
            {
                MessageBox.Show("You Are Currently Selected To Enter Purchase Orders For\r\n" +
                    String.Format("The {0} Fiscal Year.\r\n\r\n", FiscalYearSystem) +
                    String.Format("Fiscal Year {0} Is Also Available.\r\n\r\n", FiscalYearMax) +
                    "Ensure That You Have The Correct Fiscal Year Selected\r\nUsing The Fiscal Year Selection Box.", MsgBoxTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Attached last so that the sizing done during load does not run the resize handlers.
            this.ResizeBegin += MainForm_ResizeBegin;
            this.ResizeEnd += MainForm_ResizeEnd;
            this.SizeChanged += MainForm_SizeChanged;
        }


        #region Control Handlers

        /// <summary>
        /// After the account code is entered, the cancel state is updated and focus jumps to Save.
        /// </summary>
        private void accountControl1_Leave(object sender, EventArgs e)
        {
            SetCancel();
            BtnSave.Focus();
        }

        private void accountControl1_NewAccountSelected(object sender, EventArgs e)
        {
        }

        private void accountControl1_ValidChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// After a vendor is chosen, the cancel state is updated and focus goes to the description
        /// box.
        /// </summary>
        private void vendorControl1_Leave(object sender, EventArgs e)
        {
            SetCancel();
            txtDescription.Focus();
        }

        /// <summary>
        /// Refuses to add anything when the document store reports that adding one more item would
        /// go over the space limit. Otherwise it opens a file browser tied to the current order's
        /// id, number and fiscal year. DocumentState.Number is parsed as an integer, so a blank or
        /// non-numeric number throws; that exception, like any other here, is shown in a message
        /// box.
        /// </summary>
        private void btnAddSupportingDocs_Click(object sender, EventArgs e)
        {
            try
            {
                using (DatabaseDocsBLL bll = new DatabaseDocsBLL(BusinessLogic.Logger, BusinessLogic.DataAccess))
                {
                    if (bll.DocsExceedLimit(1))
                    {
                        MessageBox.Show("You have exceeded your limit of space available, please cleanup some older documentation using the tools in the menu before adding any more.", "Add Supporting Documentation");
                        return;
                    }
                }

                using (DocHelper docHelper = new DocHelper(BusinessLogic))
                {
                    docHelper.BrowseForPOSupportingDoc(DocumentState.Id, Int32.Parse(DocumentState.Number), cboFisyr.Text);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


        }

        #endregion

        #region Button Commands

        /// <summary>
        /// PromptAccessLevel returning true means the user lacks rights, so nothing changes;
        /// otherwise the screen switches to adding a line to the loaded order.
        /// </summary>
        private void BtnAddLine_Click(object sender, EventArgs e)
        {
            if (PromptAccessLevel()) { return; }

            DocumentState.Crud = State.Add;
            SetView();
        }

        private void BtnAddNew_Click(object sender, EventArgs e)
        {
            if (PromptAccessLevel()) { return; }

            // The button's caption decides the action: "&Add New" starts a fresh order, and
            // "&Finish" saves the lines held in memory as a new order. Any other caption does
            // nothing.
            if (BtnAddNew.Text == "&Add New")
            {
                DocumentState.Crud = State.New;
                SetView();

                txtNumber.Focus();
                return;
            }
            else if (BtnAddNew.Text == "&Finish")
            {
                // A positive result from OnSaveNew means the order was stored. The order is then
                // reloaded, so DocumentState.Id refers to the new order for printing or payment.
                if (OnSaveNew() > 0)
                {
                    AutoPayment = chkAutoInvoice.Checked;
                    GetPurchaseOrder();

                    // When automatic invoicing is checked, the method stops here, so no print step
                    // or reset to a new order happens.
                    if (AutoPayment)
                    {
                        return;
                    }

                    if (chkAutoPrint.Checked)
                    {
                        PrintPurchaseOrder(DocumentState.Id);
                    }
                    else
                    {
                        // Without auto-print the user is asked. Either way, the screen then
                        // returns to a blank new order.
                        if (MessageBox.Show("Would you like to print this new purchase order?",
                                MsgBoxTitle, MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            PrintPurchaseOrder(DocumentState.Id);
                        }
                    }

                    DocumentState.Crud = State.New;
                    SetView();

                    txtNumber.Focus();
                }
            }
        }

        private void BtnAuthPayment_Click(object sender, EventArgs e)
        {
            AutoInvoice();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // PromptOnCancel returning true means the user chose to keep working, so nothing is
            // cancelled.
            if (PromptOnCancel())
            {
                if (BtnSave.Enabled)
                {
                    BtnSave.Focus();
                }

                return;
            }

            switch (DocumentState.Crud)
            {
                // Going back from add-line to edit. The grid row is set to -1 and then back to the
                // saved row, so the row change is handled again for the same row and its details
                // are shown again.
                case State.Add:
                    DocumentState.Crud = State.Edit;
                    SetView();
                    int intHighlight = GridDetail.Row;
                    GridDetail.Row = -1;
                    GridDetail.Row = intHighlight;
                    break;

                case State.Deleted:
                    DocumentState.Crud = State.New;
                    SetView();
                    break;

                case State.Edit:
                    DocumentState.Crud = State.New;
                    SetView();
                    break;

                case State.New:
                    DocumentState.Crud = State.New;
                    SetView();
                    break;

                // With unsaved lines in memory, the user must answer Yes to discard them; No or
                // Cancel keeps the lines and returns to the remarks box.
                case State.Process:
                    if (PurchaseOrderMemory.Count > 0)
                    {
                        if (MessageBox.Show(String.Format("You Have {0} Line Item(s) Ready To Save.\r\n\r\n", PurchaseOrderMemory.Count) +
                            "Are You Sure You Would Like To Cancel?", MsgBoxTitle, MessageBoxButtons.YesNoCancel,
                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                        {
                            txtRemarks.Focus();
                            return;
                        }
                    }

                    DocumentState.Crud = State.New;
                    SetView();
                    break;

                // Leaves editing of a memory line without changes and returns to entering lines,
                // with the temporary grid enabled again.
                case State.MemoryEdit:
                    DocumentState.Crud = State.Process;
                    SetView();
                    GridTemp.Enabled = true;
                    txtQuantity.Focus();
                    break;
            }

            txtNumber.Focus();
        }

        private void BtnComment_Click(object sender, EventArgs e)
        {
            // The caption shows the group's current state. Opening comments resets the shipping
            // button and hides the shipping group, because both groups occupy the same place.
            if (BtnComment.Text == "&Comments")
            {
                BtnShipping.Text = "Sh&ipping Info";
                GrpShipping.Visible = false;

                BtnComment.Text = "Hide";
                GrpComments.Visible = true;
                txtComments.Focus();
            }
            else
            {
                BtnComment.Text = "&Comments";
                GrpComments.Visible = false;
                txtNumber.Focus();
            }
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            if (PromptAccessLevel()) { return; }

            // The delete menu opens just under the button, 15 pixels in from its left edge and 2
            // pixels below it.
            CtxDelete.Show(this, BtnDelete.Left + 15, BtnDelete.Top + BtnDelete.Height + 2);
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnFocus_Click(object sender, EventArgs e)
        {
            if (!IsLoading)
            {
                GetPurchaseOrder();
            }
        }

        /// <summary>
        /// When focus lands on this button, it clicks itself, which loads the purchase order for
        /// the current entries unless the form is still loading.
        /// </summary>
        private void BtnFocus_Enter(object sender, EventArgs e)
        {
            BtnFocus.PerformClick();
        }

        private void BtnOptions_Click(object sender, EventArgs e)
        {
            CtxOptions.Show(this, BtnOptions.Left + 15, BtnOptions.Top + BtnOptions.Height + 2);
        }

        private void BtnPrint_Click(object sender, EventArgs e)
        {
            CtxPrint.Show(this, BtnPrint.Left + 15, BtnPrint.Top + BtnPrint.Height + 2);
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            if (PromptAccessLevel()) { return; }

            // Save is disabled first, which blocks a second click while the save for the current
            // state runs.
            BtnSave.Enabled = false;

            switch (DocumentState.Crud)
            {
                case State.Add:
                    // A positive result means the line was stored. The row count is recorded, and
                    // then the order is reloaded so the new line appears.
                    if (OnSaveAddLine() > 0)
                    {
                        CurrentIndex = GridDetail.Rows.Count;
                        GetPurchaseOrder();
                    }
                    break;

                case State.Edit:
                    // Looks for a check number among the invoices linked to this detail line. The
                    // loop stops at the first positive number; for example, if invoices for the
                    // line carry check numbers 0 and then 1234, 1234 is used.
                    if (DocumentState.InvoiceId > 0) // Look Like This Detail Might Be Encumbered With A Check
                    {
                        int intCheckNumber = 0;

                        foreach (InvoicesModel x in InvoiceProp)
                        {
                            if (x.INVC_podt_autoinc_key == DocumentState.DetailId)
                            {
                                intCheckNumber = x.INVC_chk_num;

                                if (intCheckNumber > 0) { break; }
                            }
                        }

                        // No check number means the payment is still pending. The line cannot be
                        // changed until that payment is deleted.
                        if (intCheckNumber == 0)
                        {
                            MessageBox.Show("You Must Delete The Pending Payment Before Changing\r\nThis Purchase Order Detail Item !",
                                MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        else if (DocumentState.Crud != State.Deleted)
                        {
                            if (MessageBox.Show("This Purchase Order Locked By A Check !\r\n\r\n" +
                                "This Process Will Create A Change Order.\r\n\r\nWould You Like To Continue With This Edit?", MsgBoxTitle,
                                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                            {
                                SetView();
                                return;
                            }

                            // A detail locked by a check is not edited in place. After
                            // confirmation, OnSaveEditReencumber handles the change, and on
                            // success the order is reloaded.
                            if (OnSaveEditReencumber())
                            {
                                GetPurchaseOrder();
                                SetView();
                                return;
                            }
                        }
                    }
                    else
                    {
                        if (OnSaveEdit() > 0)
                        {
                            GetPurchaseOrder();
                            SetView();
                            return;
                        }
                    }
                    break;

                case State.New:
                    // A line for a new order is kept in memory, and the screen moves to Process
                    // with focus on quantity, ready for the next line.
                    if (OnSaveInMemory())
                    {
                        DocumentState.Crud = State.Process;
                        SetView();
                        txtQuantity.Focus();
                    }
                    break;

                case State.Process:
                    if (OnSaveInMemory())
                    {
                        DocumentState.Crud = State.Process;
                        SetView();
                        txtQuantity.Focus();
                    }
                    break;

                case State.MemoryEdit:
                    // Writes the changes back to the selected memory line, then returns to Process
                    // and enables the temporary grid again.
                    if (MemoryUpdateItem())
                    {
                        DocumentState.Crud = State.Process;
                        SetView();
                        GridTemp.Enabled = true;
                        txtQuantity.Focus();
                    }
                    break;
            }
        }

        private void BtnShipping_Click(object sender, EventArgs e)
        {
            // Works like the comments toggle: showing shipping hides the comments group, and focus
            // goes to the shipping combo with its text selected.
            if (BtnShipping.Text == "Sh&ipping Info")
            {
                BtnShipping.Text = "Hide";
                GrpShipping.Visible = true;

                BtnComment.Text = "&Comments";
                GrpComments.Visible = false;

                cboShipping.SelectAll();
                cboShipping.Focus();
            }
            else
            {
                BtnShipping.Text = "Sh&ipping Info";
                GrpShipping.Visible = false;
                txtNumber.Focus();
            }
        }

        #endregion

        #region Changed/Click Events

        /// <summary>
        /// Saves "1" or "0" under the same settings keys that the constructor reads, so the choice
        /// carries over to the next session.
        /// </summary>
        private void chkAutoPrint_CheckedChanged(object sender, EventArgs e)
        {
            string value = (chkAutoPrint.Checked) ? "1" : "0";
            modSettings.SaveSettingDB("Trends", "PrintPO", "AutoPrintPo", value);
        }

        #endregion

        #endregion

        #endregion
    }
}
