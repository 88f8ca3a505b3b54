/*
 * Runs the purchase order payments screen, where every action works on the current document held
 * in the static MainForm.DocumentState (Id, Number, DetailId). The constructor reads user and sort
 * settings, restores last used values and fills the fiscal year and fund combos. MainForm_Load
 * then attaches the combo handlers, sizes the form and sets up resizing. The button and context
 * menu handlers close orders, pay balances, delete payments, print reports and open child windows
 * for the current document. Handlers that change data call GetPurchaseOrder afterwards to reload
 * both grids, and most of them catch exceptions and write them only to the console.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Text;
using System.Collections.Generic;
using Microsoft.Win32;

using CYBELIO.Trends.Data.Models.LookupModels;

using C1.Win.C1FlexGrid;
using C1.Win.Calendar;
using C1.Win.C1Themes;

using CYBELIO;
using CYBELIO.Winforms;
using CYBELIO.Winforms.Controls;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Trends.Winforms;
using CYBELIO.Trends.Winforms.Classes;
using CYBELIO.Trends.Winforms.Forms;
using C1.Win.C1SuperTooltip;
using Serilog;

namespace TrendsPaymentsAP.Forms
{
    public partial class MainForm : Form
    {
        private int CharacterCount = 0;
        /// <summary>
        /// Set in MainForm_Load to the form's location with the fixed 1100 x 760 size, and used as
        /// the baseline that the resizing routines scale from.
        /// </summary>
        private Rectangle originalFormSize;
        // this list for storing original size/location information about controls on this form
        private bool DoKeyBoardProcess = false;
        private bool DoSuppressKeyUp = false;
        private bool DoSuppressInvoiceFocus = false;
        /// <summary>
        /// Filled once in MainForm_Load by GetOriginalSizeControls before any resize runs, so every
        /// later scaling step measures from the first layout and not from an already scaled one.
        /// </summary>
        private List<ControlItem> l_ControlList = new List<ControlItem>();
        /// <summary>
        /// Used as the caption of the form's message boxes and, in the constructor's catch block,
        /// as the logged message text.
        /// </summary>
        private readonly String MsgBoxTitle = "Trends Payments";

        private float _colDescr = 0.280f;
        private float _colQty = 0.039f;
        private float _colPrice = 0.092f;
        private float _colAmount = 0.105f;
        private float _colInvoice = 0.103f;
        private float _colPayment = 0.103f;
        private float _colClassification = 0.280f;
        private int _splitterDistance = 175;

        private IContainer components;
        private C1ThemeController c1ThemeController1;
        private ToolTip toolTip1;
        private StatusStrip Strip2;
        private ToolStripStatusLabel Strip2Encumber;
        private ToolStripStatusLabel Strip2Payments;
        private Button button1;
        private C1FlexGrid GridEncumbrance;
        private ComboBox cboFisyr;
        private ComboBox cboFund;
        private TextBox txtNumber;
        private Button BtnRefresh;
        private ToolStripStatusLabel Strip2Pending;
        private StatusStrip Strip1;
        private ToolStripStatusLabel Strip1Encumber;
        private ToolStripStatusLabel Strip1Payments;
        private ToolStripStatusLabel Strip1Pending;
        private CheckBox chkMultiVendor;
        private CheckBox chkShowMessage;
        private Button BtnAction;
        private Button BtnExit;
        private ToolStripStatusLabel Strip1Balance;
        private C1DateEdit dtpIssuedNew;
        private C1FlexGrid GridPayment;
        private Button BtnPrint;
        private ToolStripStatusLabel Strip2Balance;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private TextBox txtDescription;
        private Label label7;
        private ToolStripStatusLabel Strip1Description;
        private ToolStripStatusLabel Strip2Description;
        private ContextMenuStrip CtxOptions;
        private ToolStripMenuItem CtxOptViewPurchaseDetail;
        private ToolStripMenuItem CtxOptViewLineItemActivity;
        private ToolStripSeparator CtxOptSeparator2;
        private ToolStripMenuItem CtxOptDisplayPOs;
        private ToolStripSeparator CtxOptSeparator1;
        private ToolStripMenuItem CtxOptClosePurchaseOrder;
        private ToolStripMenuItem CtxOptClosePurchaseOrderItem;
        private ToolStripMenuItem CtxOptPayBalance;
        private ContextMenuStrip CtxPrint;
        private ToolStripMenuItem CtxPrintPurchaseOrder;
        private ToolStripSeparator CtxPrintSeparator1;
        private ToolStripSeparator CtxPrintSeparator2;
        private ToolStripMenuItem CtxPrintWarrantDetail;
        private ToolStripMenuItem CtxPrintInvoiceStatement;
        private ToolStripMenuItem CtxPrintPaymentList;
        private ToolStripMenuItem CtxOptAddLineItem;
        private ToolStripMenuItem CtxPrintPOBalances;
        private ToolStripMenuItem CtxOptDeletePayment;
        private GroupBox gbOptions;
        private CheckBox chkSortByPayment;
        private TextBox txtVendor;
        private TextBox txtPOType;
        private Panel panelCard;
        private Label lblCard0;
        private Label lblCard5;
        private Label lblCard4;
        private Label lblCard3;
        private Label lblCard2;
        private Label lblCard1;
        private Label lblCard10;
        private Label lblCardId;
        private CheckBox chkNonKickBack;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mnuAddDocs;
        private ToolStripMenuItem mnuSupportingDocs;
        private SplitContainer splitContainer1;
        private PictureBox pictureBox1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem resetGridColumnWidthsToolStripMenuItem;
        private C1SuperTooltip c1SuperTooltip1;

        /// <summary>
        /// Builds the form around the supplied business logic object. The data access and logger
        /// come from it, and the logger is given a MainForm context. It then loads user settings
        /// and fills the lookup combos before the form is shown, and any failure while filling is
        /// logged, shown and rethrown to the caller.
        /// </summary>
        public MainForm(IBusinessLogic businessLogic)
        {
            // Must run first, because every later line reads or changes designer-created controls
            // such as chkSortByPayment and the combos.
            InitializeComponent();

            // Initialize BusinessLogic
            BusinessLogic = businessLogic;

            // Cache interfaces
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;

            // setup logging
            Logger = businessLogic.Logger.ForContext<MainForm>(); 

            // Every setting read here falls back to "False" or "0" when it is not stored, which gives false
            // for the fund flag and 0 for the ids, the fiscal year and the access level. Convert
            // throws when a stored value is not numeric, and that exception escapes the
            // constructor.
            AccessAllFunds = Convert.ToBoolean(modSettings.GetSettingDB("Trends", "Settings", "g_bol_HasAllFunds", "False"));
            GroupId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserGrpID", "0"));
            GroupAccountId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserAcctGrpID", "0"));
            PassId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserID", "0"));
            FiscalYearSystem = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_SysFiscalYear", "0"));
            AccessLevel = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "AccessLvl", "0"));
            // Read from the AuthPay section rather than Settings, and only a stored value of
            // exactly 1 turns payment sorting on, so 0, 2 or a missing value all leave it off.
            int _tmpInt = Convert.ToInt32(modSettings.GetSettingDB("Trends", "AuthPay", "SortByPayment", "0"));
            SortByPayments = (_tmpInt == 1) ? true : false;

            // The handler is detached while Checked is set from the stored value and attached
            // again afterwards. Otherwise setting it would call GetPurchaseOrder before the combos
            // are filled, and would also write the same value back to the settings store.
            chkSortByPayment.CheckedChanged -= new EventHandler(chkSortByPayment_CheckedChanged);
            chkSortByPayment.Checked = SortByPayments;
            chkSortByPayment.CheckedChanged += new EventHandler(chkSortByPayment_CheckedChanged);

            // Move panelCard and Set Visible = false
            this.panelCard.Visible = false;
            // The card panel starts hidden and is moved to a fixed spot 12 pixels from the left
            // and 120 from the top, whatever its position in the designer.
            panelCard.Location = new System.Drawing.Point(12, 120);

            NotificationSound = modSettings.IsOnCloud;
            // Subscribing here means later theme changes elsewhere in the program also re-style
            // this form; the direct call applies the current theme once at startup.
            GlobalVars.ThemeChanged += SetTheme;
            SetTheme();

            // Both combo handlers stay detached while FillYearCombo and FillFundCombo fill the
            // lists, so filling does not call Initialize once per selection change. MainForm_Load
            // attaches them again.
            cboFisyr.SelectedIndexChanged -= new System.EventHandler(this.cboFisyr_SelectedIndexChanged);
            cboFund.SelectedIndexChanged -= new System.EventHandler(this.cboFund_SelectedIndexChanged);

            // ReadRegistry restores the last used values before the combos and user data are
            // filled. Initialize runs last, once the year, fund and user are known.
            try
            {
                // Load Last Used values
                ReadRegistry();

                FillSystemSettings();
                FillYearCombo();
                FillFundCombo();

                FillUser();

                // populate surrounding things
                Initialize();
            }
            catch (Exception ex)
            {
                // Logs and shows the error, then rethrows it, so the form is never returned
                // half-initialized.
                Logger.Here().Error(ex, MsgBoxTitle);
                MessageBox.Show("The following exception occurred in " + MsgBoxTitle + ":\r\n" + ex.Message,
                    MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw ex;
            }
        }
        /// <summary>
        /// refresh theme
        /// </summary>
        private void SetTheme()
        {
            // Swallows every error to the console, so a missing context menu or a failed theme
            // assignment never breaks construction or a later ThemeChanged event.
            try
            {
                c1ThemeController1.Theme = GlobalVars.ThemeName;
                // FindToolStrip looks the two context menus up by name and returns null when none
                // matches. Assigning a renderer to null then throws, and the catch below absorbs
                // it.
                ToolStrip ctx = ToolStripManager.FindToolStrip("CtxOptions");
                ToolStrip prt = ToolStripManager.FindToolStrip("CtxPrint");

                // The dark theme passes white as the first renderer colour and any other theme
                // passes black. Both cases use the form's current back colour, which the theme
                // controller has just set.
                if (GlobalVars.ThemeDarkLight == "Dark")
                {
                    ctx.Renderer = new ToolStripRendererCustom(Color.White, this.BackColor);
                    prt.Renderer = new ToolStripRendererCustom(Color.White, this.BackColor);
                }
                else
                {
                    ctx.Renderer = new ToolStripRendererCustom(Color.Black, this.BackColor);
                    prt.Renderer = new ToolStripRendererCustom(Color.Black, this.BackColor);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Persists the current last used values through SaveRegistry, the counterpart of the
        /// ReadRegistry call in the constructor, so the next launch can restore them.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveRegistry();
        }

        #region Load and Resizing

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Attached again only now that the combos are filled, so from here on a user change to
            // year or fund reloads the screen through Initialize.
            this.cboFisyr.SelectedIndexChanged += new System.EventHandler(this.cboFisyr_SelectedIndexChanged);
            this.cboFund.SelectedIndexChanged += new System.EventHandler(this.cboFund_SelectedIndexChanged);

            // The form always starts at 1100 x 760. The resizing helpers treat this size as the
            // design size that controls are scaled against.
            int iHeight = 760;
            int iWidth = 1100;

            // Set Initial Form Size
            this.Size = new Size(iWidth, iHeight);
            this.originalFormSize = new Rectangle(this.Location.X, this.Location.Y, iWidth, iHeight);

            // The control sizes are captured first, so ResizeFormToSmallerMonitorAsync and the
            // optimized resize both scale from these values.
            CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
            CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, this.originalFormSize, l_ControlList);

            /* --  set up optimized resizing routine -- optimized_resizing_routines */
            CommonFormRoutines.EnableOptimizedResize(
                this,
                this.originalFormSize,
                this.l_ControlList,
                (form) => this.ResizeCustom()
                );

            this.CenterToScreen();
            this.TopMost = false;
            // txtNumber is handed to the TextInput helper with the ten digit characters as its
            // allowed set. The instance is not kept in a field.
            TextInput ti = new TextInput(txtNumber, "0123456789");

            // Runs after the resize set-up, at the end of loading.
            FillDimensions();
        }
        #endregion

        #region Control Triggers

        private void BtnAction_Click(object sender, EventArgs e)
        {
            // Drops the actions menu just below the button, 15 pixels in from its left edge and 2
            // pixels under its bottom.
            CtxOptions.Show(this, new Point(BtnAction.Left + 15, BtnAction.Top + BtnAction.Height + 2));
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            // Ignored while IsLoading is set, so a click during a load does not start a second
            // reload.
            if (!IsLoading) { GetPurchaseOrder(); }
        }

        private void BtnPrint_Click(object sender, EventArgs e)
        {
            CtxPrint.Show(this, new Point(BtnPrint.Left + 15, BtnPrint.Top + BtnPrint.Height + 2));
        }

        /// <summary>
        /// Writes the checkbox state straight to the loaded purchase order's row as 1 or 0. For
        /// example, checking it with document Id 42 runs the update with 1 for key 42. Nothing
        /// happens when no document is loaded, which means Id is below 1.
        /// </summary>
        private void chkNonKickback_Click(object sender, EventArgs e)
        {
            if (MainForm.DocumentState.Id < 1) { return; }

            try
            {
                int i = (chkNonKickBack.Checked) ? 1 : 0;
                string sql = string.Format("Update Purc_Info Set appo_nonkickrecieved = {0} Where appo_autoinc_key = {1}", i, MainForm.DocumentState.Id);

                DataAccess.ExecuteCommand(sql, null, 600);

                // Focus returns to the number box after a successful write; on failure the error
                // is logged and shown instead.
                txtNumber.Focus();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex, "Purchase Orders NonKickback");
                MessageBox.Show("The following exception occurred in Purchase Orders:\r\n" + ex.Message, 
                    this.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The field is updated before GetPurchaseOrder, so the reload already uses the new sort
        /// order. The choice is then saved as 1 or 0, the form the constructor reads back.
        /// </summary>
        private void chkSortByPayment_CheckedChanged(object sender, EventArgs e)
        {
            SortByPayments = chkSortByPayment.Checked;
            GetPurchaseOrder();
            modSettings.SaveSettingDB("Trends", "AuthPay", "SortByPayment", (SortByPayments) ? "1" : "0");
        }

        private void cboFisyr_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected value is converted to an int and stored before Initialize runs, so
            // Initialize and later reloads use the new year.
            this.FiscalYear = Convert.ToInt32(cboFisyr.SelectedValue);
            Initialize();
            txtNumber.Focus();
        }

        private void cboFund_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The fund is kept as a string. mnuSupportingDocs_Click later parses it with
            // int.Parse, so a non-numeric fund value fails there.
            this.Fund = Convert.ToString(cboFund.SelectedValue);
            Initialize();
            txtNumber.Focus();
        }

        private void CtxOptions_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            txtNumber.Focus();
        }

        /// <summary>
        /// Opens the edit window for the loaded purchase order. Its DocumentChanged event goes to
        /// OnFrmDisplay_DocumentSelected, the same handler the order list uses, so edits made there
        /// flow back into this screen.
        /// </summary>
        private void CtxOptAddLineItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainForm.DocumentState.Id < 1) { return; }

                Cursor.Current = Cursors.WaitCursor;

                FrmEditPurchaseOrder frm = new FrmEditPurchaseOrder(BusinessLogic, MainForm.DocumentState.Id);
                frm.DocumentChanged += OnFrmDisplay_DocumentSelected;
                frm.Show();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The closing messages are built before ClosePurchaseOrder runs, so they describe the
        /// order as it was before the close. The screen reloads only when the close succeeds.
        /// </summary>
        private void CtxOptClosePurchaseOrder_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                cboFisyr.Focus();

                StringBuilder msgBuilder = WriteCloseMessages();

                if (ClosePurchaseOrder())
                {
                    GetPurchaseOrder();

                    // With chkShowMessage checked, the prepared messages open in a separate
                    // window. Otherwise a Yes/No/Cancel prompt defaulting to No offers printing,
                    // and only Yes prints.
                    if (chkShowMessage.Checked)
                    {
                        FrmMessages msg = new FrmMessages(BusinessLogic, msgBuilder);
                        msg.Show();
                    }
                    else
                    {
                        if (MessageBox.Show("Purchase order " + MainForm.DocumentState.Number +
                            " closed successfully." +
                            "\r\n\r\nWould you like to print this purchase order ?", this.MsgBoxTitle,
                            MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            PrintPurchaseOrder(MainForm.DocumentState.Id);
                        }
                    }
                }
                else
                {
                    txtNumber.Focus();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Works like closing the whole order but closes one line item, with no message window.
        /// When ClosePurchaseOrderItem returns false, focus goes back to the number box and nothing
        /// reloads.
        /// </summary>
        private void CtxOptClosePurchaseOrderItem_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                cboFisyr.Focus();

                if (ClosePurchaseOrderItem())
                {
                    GetPurchaseOrder();

                    if (MessageBox.Show("Purchase order " + MainForm.DocumentState.Number +
                                " closed successfully." +
                                "\r\n\r\nWould you like to print this purchase order ?", this.MsgBoxTitle,
                                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        PrintPurchaseOrder(MainForm.DocumentState.Id);
                    }
                }
                else
                {
                    txtNumber.Focus();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void CtxOptDeletePayment_Click(object sender, EventArgs e)
        {
            // Row 0 is the grid's header row, so a Row value below 1 means no payment row is
            // selected.
            if (GridPayment.Row < 1) { return; }

            try
            {
                int i = GridPayment.Row;
                int res;
                // The payment key, status, amount and check number are read by fixed column index.
                // The key columns are unboxed with a direct int cast, so a cell that does not hold
                // an int throws, and the catch below writes that error to the console.
                int pmtKey = (int)GridPayment[i, 11];
                int supDoc = (int)GridPayment[i, 12];
                int iChks = (int)GridPayment[i, 13];
                decimal pmtAmt = Convert.ToDecimal(GridPayment[i, 2]);
                string stat = Convert.ToString(GridPayment[i, 3]);
                string iCheck = Convert.ToString(GridPayment[i, 5]);

                // Only status O can be deleted, and only after a Yes to the confirmation prompt. C
                // and V show the check number that locks the payment, S points to the Checks
                // module, and any other status is refused with that status shown.
                switch (stat)
                {
                    case "C":
                        {
                            MessageBox.Show("This payment locked due to issued check [" + iCheck + "]" +
                                            "\r\nand cannot be deleted.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            PlayNotification();
                            return;
                        }
                    case "S":
                        {
                            MessageBox.Show("This payment is selected in the Checks module" +
                                            "\r\nand cannot be deleted." +
                                            "\r\n\r\nPlease remove this selection to continue.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            PlayNotification();
                            return;
                        }
                    case "V":
                        {
                            MessageBox.Show("This payment locked due to voided check [" + iCheck + "]" +
                                            "\r\nand cannot be deleted.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            PlayNotification();
                            return;
                        }
                    case "O":
                        {
                            PlayNotification();
                            if (MessageBox.Show(string.Format("Delete payment of {0} for this purchase order item?", pmtAmt), MsgBoxTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) != DialogResult.Yes) { return; }
                            break;
                        }
                    default:
                        {
                            MessageBox.Show("This payment locked due to invalid status [" + stat + "]" +
                                            "\r\nand cannot be deleted." +
                                            "\r\n\r\nPlease contact CYBELIO for further instructions.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            PlayNotification();
                            return;
                        }
                }

                using (InvoicesBLL bll = new InvoicesBLL(Logger, DataAccess))
                {
                    res = bll.DeletePayment(pmtKey);
                }

                // The grids reload only when DeletePayment reports at least one affected row;
                // otherwise the grid and the selected row are left as they were.
                if (res > 0)
                {
                    GetPurchaseOrder();
                }

                // The reload can leave fewer rows than before. For example, if row 4 was selected
                // with Rows.Count 5 and the delete drops it to 4, the selection moves to row 3,
                // the new last row.
                if (i >= GridPayment.Rows.Count) 
                {
                    i = GridPayment.Rows.Count - 1;
                }

                GridPayment.Row = i;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Opens the order list for the current fiscal year and fund. Picking an order there raises
        /// DocumentSelected, which loads it through OnFrmDisplay_DocumentSelected.
        /// </summary>
        private void CtxOptDisplayPOs_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                cboFisyr.Focus();

                FrmDisplayAllPOAP frm = new FrmDisplayAllPOAP(BusinessLogic, FiscalYear, this.Fund);
                frm.DocumentSelected += OnFrmDisplay_DocumentSelected;
                frm.Show();
            }
            catch (Exception pe)
            {
                MessageBox.Show(pe.Message, "Display All Purchase Orders");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void CtxOptPayBalance_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The messages are built before PayBalance changes the balances. A false result
                // returns without a reload or prompt, though the finally block still restores the
                // cursor.
                StringBuilder msgBuilder = WritePayBalanceMessages();

                if (PayBalance() == false) { return; }
                GetPurchaseOrder();

                if (chkShowMessage.Checked)
                {
                    FrmMessages msg = new FrmMessages(BusinessLogic, msgBuilder);
                    msg.Show();
                }
                else
                {
                    if (MessageBox.Show("Purchase order " + MainForm.DocumentState.Number +
                        " balances paid." +
                        "\r\n\r\nWould you like to print this purchase order ?", this.MsgBoxTitle,
                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        PrintPurchaseOrder(MainForm.DocumentState.Id);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Passes DetailId as well as the order Id, so the activity window opens for one line item.
        /// The purchase detail handler below passes only the order Id.
        /// </summary>
        private void CtxOptViewLineItemActivity_Click(object sender, EventArgs e)
        {
            if (MainForm.DocumentState.Id < 1) { return; }

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                cboFisyr.Focus();

                FrmPOActivityAP frm = new FrmPOActivityAP(this.Logger, DataAccess, MainForm.DocumentState.Id, MainForm.DocumentState.DetailId);
                frm.Show();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void CtxOptViewPurchaseDetail_Click(object sender, EventArgs e)
        {
            if (MainForm.DocumentState.Id < 1) { return; }

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                cboFisyr.Focus();

                FrmPOActivityAP frm = new FrmPOActivityAP(this.Logger, DataAccess, MainForm.DocumentState.Id);
                frm.Show();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void CtxPrint_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            txtNumber.Focus();
        }

        /// <summary>
        /// The invoice statement, payment list and balance reports each return early with no order
        /// loaded. Each builds a fresh PaymentsDocs from the business logic and SystemInfoProp and
        /// passes the order Id with true.
        /// </summary>
        private void CtxPrintInvoiceStatement_Click(object sender, EventArgs e)
        {
            if (MainForm.DocumentState.Id < 1) { return; }

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                cboFisyr.Focus();

                PaymentsDocs pd = new PaymentsDocs(BusinessLogic, SystemInfoProp);
                pd.PrintInvoiceStatement(MainForm.DocumentState.Id, true);
            }
            catch (Exception pe)
            {
                Console.WriteLine(pe);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void CtxPrintPaymentList_Click(object sender, EventArgs e)
        {
            if (MainForm.DocumentState.Id < 1) { return; }

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                cboFisyr.Focus();

                PaymentsDocs pd = new PaymentsDocs(BusinessLogic, SystemInfoProp);
                pd.PrintInvoiceListing(MainForm.DocumentState.Id, true);

            }
            catch (Exception pe)
            {
                Console.WriteLine(pe);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void CtxPrintPOBalances_Click(object sender, EventArgs e)
        {
            if (MainForm.DocumentState.Id < 1) { return; }

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                cboFisyr.Focus();

                PaymentsDocs pd = new PaymentsDocs(BusinessLogic, SystemInfoProp);
                pd.PrintPurchaseOrderBalances(MainForm.DocumentState.Id, true);
            }
            catch (Exception pe)
            {
                Console.WriteLine(pe);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Unlike the report handlers, this one does not check Id and hands the current Id, even a
        /// value below 1, to FrmSelectPrint.
        /// </summary>
        private void CtxPrintPurchaseOrder_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                cboFisyr.Focus();

                FrmSelectPrint frm = new FrmSelectPrint(this.BusinessLogic, MainForm.DocumentState.Id);
                frm.Show();
            }
            catch (Exception pe)
            {
                MessageBox.Show(pe.Message, this.MsgBoxTitle);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The warrant summary and detail reports are chosen by fiscal year and fund, not by the
        /// loaded order, so they work without a selected document.
        /// </summary>
        private void CtxPrintWarrantSummary_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                cboFisyr.Focus();

                // opens preview window
                FrmSelectPrint frm = new FrmSelectPrint(this.BusinessLogic, FrmSelectPrint.ReportingType.WarrantSummary, this.FiscalYear, this.Fund);
                frm.Show();
            }
            catch (Exception pe)
            {
                MessageBox.Show(pe.Message, this.MsgBoxTitle);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void CtxPrintWarrantDetail_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                cboFisyr.Focus();

                // opens preview window
                FrmSelectPrint frm = new FrmSelectPrint(this.BusinessLogic, FrmSelectPrint.ReportingType.WarrantDetail, this.FiscalYear, this.Fund);
                frm.Show();
            }
            catch (Exception pe)
            {
                MessageBox.Show(pe.Message, this.MsgBoxTitle);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void mnuAddDocs_Click(object sender, EventArgs e)
        {

            try
            {
                // Make sure we are not going to exceed our space storage
                bool exceedSpace;
                // The space check runs before the file browser opens. If DocsExceedLimit(1)
                // reports the limit would be exceeded, the user is told to clean up and nothing is
                // added.
                using (DatabaseDocsBLL _bll = new DatabaseDocsBLL(BusinessLogic.Logger, BusinessLogic.DataAccess))
                    { exceedSpace = _bll.DocsExceedLimit(1); }

                if (exceedSpace == true)
                {
                    MessageBox.Show("You have exceeded your limit of space available, please cleanup some older documentation using the tools in the menu before adding any more.",
                        "Add Supporting Documentation");
                    return;
                }

                using (DocHelper dh = new DocHelper(BusinessLogic))
                {
                    // The order number is parsed with int.Parse and the fiscal year is passed as
                    // the combo's display text. A non-numeric number throws FormatException, which
                    // the catch shows in a message box.
                    dh.BrowseForPOSupportingDoc(DocumentState.Id, int.Parse(MainForm.DocumentState.Number), cboFisyr.Text);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void mnuSupportingDocs_Click(object sender, EventArgs e)
        {
            try
            {
                cboFisyr.Focus();
                // The fund string is parsed to an int here. The accounts payable and payroll
                // purchase order access flags come from GlobalVars, and any failure is shown in a
                // message box.
                FrmAddDocsPO frm = new FrmAddDocsPO(BusinessLogic, DocumentState.Id, int.Parse(this.Fund), FiscalYear, GlobalVars.APPurchaseOrdersAccess, GlobalVars.PRPurchaseOrdersAccess);
                frm.Show();
            }
            catch (Exception pe)
            {
                MessageBox.Show(pe.Message, "Display All Purchase Orders");
            }
        }
        #endregion
    }
}
