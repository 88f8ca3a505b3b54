/*
 * Loads one purchase order by id into a form where the user adds a single new line to it and
 * records an invoice payment for that line. The constructor fills the lookup combos and resets the
 * form, and Load then calls GetPurchaseOrder, which copies the header into the static
 * DocumentState, binds every detail row to GridDetail and switches Crud to Add. Save then runs
 * OnSaveEncumbranceLine: it validates, adds the line, adds an invoice for the line total, adds a
 * requisition line when one is linked, and raises DocumentChanged. DocumentState is static, so
 * every open instance of this form shares one copy of it, and the copy outlives the form.
 */
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.DAL;
using CYBELIO.Trends.Data.Enums;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Utils;
using CYBELIO.Winforms;
using C1.Win.C1FlexGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using Winform = System.Windows.Forms;
using TrendsGlobals = CYBELIO.Trends.Data.TrendsGlobals;

namespace TrendsPaymentsAP.Forms
{
    public partial class FrmEditPurchaseOrder : Winform.Form
    {
        /// <summary>
        /// Builds the form in a set order: designer controls, then injected services, user
        /// settings, theme, then the lookup fills and a blank Initialize. The purchase order itself
        /// is not loaded here; MainForm_Load loads it from PurchaseId.
        /// </summary>
        public FrmEditPurchaseOrder(IBusinessLogic businessLogic, int purchaseId)
        {
            InitializeComponent();

            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            // This second assignment replaces the logger set above with one tagged with this
            // form's type, and that logger is the one handed to every BLL and DAL object.
            Logger = businessLogic.Logger.ForContext<FrmEditPurchaseOrder>();

            // Each setting falls back to "False" or "0" when absent, so it converts to false or 0 rather than
            // throwing.
            AccessAllFunds = Convert.ToBoolean(modSettings.GetSettingDB("Trends", "Settings", "g_bol_HasAllFunds", "False"));
            // A stored value that isn't an integer makes Convert.ToInt32 throw a FormatException
            // out of the constructor.
            GroupId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserGrpID", "0"));
            GroupAccountId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserAcctGrpID", "0"));
            PassId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserID", "0"));

            // Subscribing keeps the C1 theme in step with later global theme changes, and the
            // direct call applies the current theme straight away.
            TrendsGlobals.GlobalVars.ThemeChanged += new CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeChangedEventHandler(SetTheme);
            SetTheme();

            // Detaching the handler keeps it from running while FillPOTypes binds and selects
            // items below; MainForm_Load attaches it. Removing a handler that isn't attached does
            // nothing.
            cboPOTypes.SelectedIndexChanged -= cboPOTypes_SelectedIndexChanged;

            // Puts the details group just under panel1, which spans y 4 to 475. The billing and
            // comments groups are moved to the same spot, so at most one of them should be visible
            // at a time.
            GrpDetails.Location = new Point(8, 474);
            GrpBilling.Location = GrpDetails.Location;

            GrpComments.Visible = false;
            GrpComments.Location = GrpDetails.Location;

            GrpDetails.Visible = false;

            // The order matters. FillSystemSettings sets FiscalYearSystem for FillYearCombo, which
            // sets FiscalYear for FillFundCombo and GetSubmitterBalance. FillShipping sets
            // DefaultShippingId, FillUser sets SubmitterName, and FillInventory and FillStatus
            // supply the items, all of which Initialize reads.
            FillSystemSettings();
            FillYearCombo();
            FillFundCombo();
            FillPOTypes();
            FillStatus("O");
            FillInventory();
            FillBilling();
            FillShipping();
            FillUser();
            // Runs after AccessAllFunds, GroupAccountId and PassId have been read from the
            // settings, because those three values choose which balance is fetched.
            GetSubmitterBalance();
            Initialize();

            // This is set after Initialize so that the blank reset can't disturb it. MainForm_Load
            // reads it to load the document.
            PurchaseId = purchaseId;
        }

        /// <summary>
        /// Any exception from the theme engine is written to the console and swallowed, so a theme
        /// failure never stops the constructor or a global theme change.
        /// </summary>
        private void SetTheme()
        {
            try
            {
                c1ThemeController1.Theme = TrendsGlobals.GlobalVars.ThemeName;
                // The workflow panel takes the form's back colour after the theme is applied, so
                // it matches the themed form.
                PanelWrkFlow.BackColor = BackColor;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        private void accountControl1_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Once the account code validates, focus jumps to the inventory combo, which continues the
        /// keyboard path of the line-entry fields.
        /// </summary>
        private void accountControl1_ValidChanged(object sender, EventArgs e)
        {
            if (accountControl1.Validated)
            {
                cboInventory.Focus();
            }
        }

        private void BtnAddLine_Click(object sender, EventArgs e)
        {
        }

        private void BtnAddNew_Click(object sender, EventArgs e)
        {
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnFocus_Click(object sender, EventArgs e)
        {
        }

        private void BtnFocus_Enter(object sender, EventArgs e)
        {
        }

        private void BtnPrint_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saving does anything only in the Add state; None, View and Edit fall through and leave
        /// the button disabled.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            // The button is disabled first so that a second click can't start a second save.
            // OnSaveEncumbranceLine enables it again only when validation fails, so after a save
            // or an exception it stays disabled.
            BtnSave.Enabled = false;

            switch (DocumentState.Crud)
            {
                case State.None:
                case State.View:
                case State.Edit:
                    break;

                case State.Add:

                    // A positive return is the new detail key; zero means validation or the save
                    // failed, and in that case no DocumentChanged is raised.
                    if (OnSaveEncumbranceLine() > 0)
                    {
                        OnDocumentChanged();
                    }

                    break;
            }
        }

        private void BtnShipping_Click(object sender, EventArgs e)
        {
        }

        private void cboPOTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Turns Enter (key value 13) into a Tab keystroke, so Enter moves focus to the next
        /// control in tab order.
        /// </summary>
        private void ComboBox_KeyUp(object sender, Winform.KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                Winform.SendKeys.Send("{TAB}");
            }
        }

        private void CtxPrintPurchaseOrder_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handlers receive the event-args type of the list form, carrying the purchase order Id
        /// and a Successful flag.
        /// </summary>
        public delegate void DocumentChangedEventHandler(object sender, CYBELIO.Trends.Winforms.Forms.FrmDisplayAllPOAP.FormEventArgsSelectedPO e);

        public event DocumentChangedEventHandler DocumentChanged;

        /// <summary>
        /// Always reports success for PurchaseId, the header id that was loaded, not the key of the
        /// line just added. With no subscribers the null-conditional call does nothing.
        /// </summary>
        protected virtual void OnDocumentChanged()
        {
            CYBELIO.Trends.Winforms.Forms.FrmDisplayAllPOAP.FormEventArgsSelectedPO e = new CYBELIO.Trends.Winforms.Forms.FrmDisplayAllPOAP.FormEventArgsSelectedPO();
            e.Id = PurchaseId;
            e.Successful = true;

            DocumentChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Layout is suspended for the whole of a user drag-resize and resumed in OnResizeEnd, so
        /// child controls are laid out once at the end and not at every intermediate size.
        /// </summary>
        protected override void OnResizeBegin(EventArgs e)
        {
            SuspendLayout();
            base.OnResizeBegin(e);
        }

        protected override void OnResizeEnd(EventArgs e)
        {
            ResumeLayout();
            base.OnResizeEnd(e);
        }

        private void ResizeCustom()
        {

        }

        /// <summary>
        /// Loads the selected grid line into DocumentState and the line-entry boxes. Every change
        /// first clears the detail values and unlocks the inputs, so a header click or an empty
        /// selection leaves the boxes editable with no line loaded.
        /// </summary>
        private void GridDetail_RowColChange(object sender, EventArgs e)
        {
            DocumentState.ClearDetail();

            LockDetail(false, false, false, false, false, false);

            // Row 0 is the fixed header row, and Row is -1 while nothing is selected, so only data
            // rows are read.
            if (GridDetail.Row >= 1)
            {
                // The direct casts need each cell to hold exactly that type; a DBNull or a
                // differently typed cell throws InvalidCastException from the event handler.
                DocumentState.DetailId = (int)GridDetail[GridDetail.Row, "PODT_autoinc_key"];
                DocumentState.AccountId = (int)GridDetail[GridDetail.Row, "PODT_acct_key"];
                accountControl1.SetAccount(DocumentState.AccountId);

                // The two-section pattern gives 1234.5 as "1,234.50" and -1234.5 as "-1,234.50",
                // with no currency symbol.
                TxtWrkBudgetBalance.Text = string.Format("{0:#,##0.00;-#,##0.00}", accountControl1.BudgetBalance);

                DocumentState.Quantity = (int)GridDetail[GridDetail.Row, "PODT_qty"];
                txtQuantity.Text = string.Format("{0:0}", DocumentState.Quantity);

                DocumentState.UnitPrice = (decimal)GridDetail[GridDetail.Row, "PODT_unitp"];
                // A new CultureInfo built from the current culture's name formats with C2, so
                // under en-US 12.5 shows as "$12.50".
                txtUnitP.Text = string.Format(new CultureInfo(CultureInfo.CurrentCulture.ToString()), "{0:C2}", DocumentState.UnitPrice);

                DocumentState.TotalPrice = (decimal)GridDetail[GridDetail.Row, "PODT_totalp"];
                txtAmount.Text = string.Format(new CultureInfo(CultureInfo.CurrentCulture.ToString()), "{0:C2}", DocumentState.TotalPrice);

                DocumentState.Remarks = (string)GridDetail[GridDetail.Row, "PODT_descr"];
                txtRemarks.Text = DocumentState.Remarks;
                // The height is reset before it is tested so that a short remark after a long one
                // shrinks back. With txtDescription at its 27-pixel designer height, a remark over
                // 50 characters gets (int)(27 × 2.45) = 66 pixels.
                txtRemarks.Height = TextControlHeight;
                if (DocumentState.Remarks.Length > 50)
                {
                    txtRemarks.Height = (int)(txtDescription.Height * 2.45);
                }

                // The line's "Y" or "N" flag selects the matching inventory item. Any other value
                // leaves the combo as it was.
                string strInventory = (string)GridDetail[GridDetail.Row, "PODT_inv_type"];
                SetDetailInventory(strInventory);

                // Locked is set by GetPurchaseOrder when a loaded row already has an invoice. All
                // five detail inputs then turn read-only, so a paid line can be viewed but not
                // retyped.
                if (DocumentState.Locked)
                {
                    LockDetail(true, true, true, true, true, true);
                }

                // These labels show the ids for inspection. They sit at x 1123, beyond the
                // 730-pixel width MainForm_Load gives the form.
                label3.Text = string.Format("Detail Id: {0}", DocumentState.DetailId);
                label4.Text = string.Format("Vendor Id: {0}", VendorId);
            }
        }

        /// <summary>
        /// Sizes and centres the form, wires the handlers held back during construction, sets up
        /// resize handling and input filters, and only then loads the purchase order. Loading last
        /// means the order's own year and fund replace the defaults chosen by the combo fills.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            int intHeight = 520;
            int intWidth = 730;

            Size = new Size(intWidth, intHeight);
            CenterToScreen();

            // The PO type combo is filled and selected by now, so attaching here keeps the handler
            // out of the initial binding.
            cboPOTypes.SelectedIndexChanged += new System.EventHandler(cboPOTypes_SelectedIndexChanged);

            cboFisyr.KeyUp += new Winform.KeyEventHandler(ComboBox_KeyUp);
            cboFund.KeyUp += new Winform.KeyEventHandler(ComboBox_KeyUp);

            // At this point FiscalYear and Fund come from FillYearCombo and FillFundCombo.
            // GetPurchaseOrder sets the account control again from the loaded order.
            accountControl1.SetFiscalYear(FiscalYear);
            // Convert.ToInt32 of a null string returns 0, so if FillFundCombo found no matching
            // fund the account control gets fund 0; text that isn't numeric throws.
            accountControl1.SetFund(Convert.ToInt32(Fund));
            accountControl1.AllowNewAccounts = true;

            TopMost = false;

            // Records the intended 730 × 520 size at the current location, and
            // GetOriginalSizeControls records each control's starting geometry. The resize
            // routines below scale from these originals.
            originalFormSize = new Rectangle(this.Location.X, this.Location.Y, intWidth, intHeight);
            CYBELIO.Winforms.CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);

            // The returned task is discarded, so Load doesn't wait for it and any exception inside
            // it is not observed here.
            _ = CYBELIO.Winforms.CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, this.l_ControlList);

            // Start optimized resize handling
            CYBELIO.Winforms.CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, form => ResizeCustom());

            // The permitted character sets differ: quantity takes digits only, unit price and
            // amount also take '.' and '-', and monthly takes '.' but no minus sign.
            new CYBELIO.Winforms.Controls.TextInput(txtQuantity, "0123456789");
            new CYBELIO.Winforms.Controls.TextInput(txtUnitP, ".0123456789-");
            new CYBELIO.Winforms.Controls.TextInput(txtAmount, ".0123456789-");
            new CYBELIO.Winforms.Controls.TextInput(txtMonthly, ".0123456789");

            // Runs after everything above, so the controls and resize lists exist before the
            // document fills the form.
            GetPurchaseOrder(PurchaseId);
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The components container owns the tooltip and the print context menu, so disposing it
        /// releases both along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Holds the loaded header and the currently selected detail line. Being static, its values
        /// are shared by all instances of this form and persist after the form closes, until Clear
        /// or ClearDetail resets them.
        /// </summary>
        internal static class DocumentState
        {
            /// <summary>
            /// Resets the header values and then the detail values. Crud, Issued, PurchaseType and
            /// InvoiceId are not reset here and keep whatever they held.
            /// </summary>
            public static void Clear()
            {
                Locked = false;

                Id = 0;
                AttentionTo = null;
                BillingId = 0;
                Comments = null;
                Description = null;

                FiscalYear = 0;

                Fund = null;
                NonKickBack = 0;
                Number = null;
                RequestId = 0;
                ShippingId = 0;
                Status = null;
                VendorId = 0;
                VendorAttentionTo = null;

                ClearDetail();
            }

            /// <summary>
            /// Called on every grid row change before the new row is read, so no value from the
            /// previous line survives when the new row leaves a field unset.
            /// </summary>
            public static void ClearDetail()
            {
                AccountId = 0;
                DetailId = 0;
                InventoryId = null;
                Quantity = 0;
                Remarks = null;
                UnitPrice = 0.00M;
                TotalPrice = 0.00M;
            }

            public static string AttentionTo
            {
                get;
                set;
            } = null;

            public static int BillingId
            {
                get;
                set;
            } = 0;

            public static string Comments
            {
                get;
                set;
            } = null;

            /// <summary>
            /// Drives BtnSave_Click and SetView. It starts at View, becomes None when
            /// GetPurchaseOrder finds no rows, and becomes Add at the end of SetPurchaseOrder.
            /// </summary>
            public static State Crud = State.View;

            public static int FiscalYear
            {
                get;
                set;
            } = 0;

            public static string Fund
            {
                get;
                set;
            } = null;

            public static int Id
            {
                get;
                set;
            } = 0;

            public static DateTime Issued
            {
                get;
                set;
            }

            public static string Description
            {
                get;
                set;
            } = null;

            public static string Number
            {
                get;
                set;
            } = null;

            public static int NonKickBack
            {
                get;
                set;
            } = 0;

            /// <summary>
            /// True when any loaded row carries an invoice key; GridDetail_RowColChange then makes
            /// the line inputs read-only.
            /// </summary>
            public static bool Locked
            {
                get;
                set;
            }

            public static int PurchaseType
            {
                get;
                set;
            } = 0;

            public static int RequestId
            {
                get;
                set;
            } = 0;

            public static int ShippingId
            {
                get;
                set;
            } = 0;

            public static string Status
            {
                get;
                set;
            } = null;

            public static int VendorId
            {
                get;
                set;
            }

            public static string VendorAttentionTo
            {
                get;
                set;
            } = null;

            // Detail
            public static int AccountId
            {
                get;
                set;
            }

            public static int DetailId
            {
                get;
                set;
            }

            public static string InventoryId
            {
                get;
                set;
            } = null;

            public static int Quantity
            {
                get;
                set;
            }

            public static string Remarks
            {
                get;
                set;
            } = null;

            public static decimal TotalPrice
            {
                get;
                set;
            }

            public static decimal UnitPrice
            {
                get;
                set;
            }

            // Invoice
            public static int InvoiceId
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Document modes read by SetView, which has a branch for each of the four, and by
        /// BtnSave_Click, which saves only in Add.
        /// </summary>
        public enum State
        {
            None,
            View,
            Edit,
            Add
        }

        // Injected members
        private IBusinessLogic BusinessLogic { get; }

        private IDataAccess DataAccess { get; }

        private Serilog.ILogger Logger { get; }

        // Properties
        private IEnumerable<InvoicesModel> InvoiceProp { get; set; }

        private IEnumerable<PurchaseOrderModel> PurchaseOrderProp { get; set; }

        private SystemInfoModel SystemInfoProp
        {
            get;
            set;
        }

        // Properties
        private bool AllowMoveBudget
        {
            get;
            set;
        }

        private bool AccessAllFunds
        {
            get;
            set;
        }

        /// <summary>
        /// Read live from the account control each time, not from DocumentState, so it reflects
        /// whatever the user has entered.
        /// </summary>
        private int AccountId { get { return accountControl1.AccountId; } }

        /// <summary>
        /// Unboxes the selected BillingModel. The "[None]" entry that FillBilling puts first yields
        /// 0, and a null SelectedItem throws NullReferenceException.
        /// </summary>
        private int BillingId { get { return ((BillingModel)cboBillTo.SelectedItem).BTO_id_num; } }

        private int DefaultShippingId
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the key ("O", "H" or "C") of the selected status pair. Unboxing a null
        /// SelectedItem to the struct throws NullReferenceException.
        /// </summary>
        private string DocumentStatus
        {
            get
            {
                var item = (KeyValuePair<string, string>)cboStatus.SelectedItem;

                var strKey = item.Key;
                var strValue = item.Value;

                return strKey;
            }
        }

        private string EncNumber
        {
            get;
            set;
        }

        private int FiscalYearSystem
        {
            get;
            set;
        }

        private int FiscalYear
        {
            get;
            set;
        }

        private string Fund
        {
            get;
            set;
        }

        private int GroupId
        {
            get;
            set;
        }

        private int GroupAccountId
        {
            get;
            set;
        }

        /// <summary>
        /// Returns "Y" or "N" from the selected inventory pair; with nothing selected the unboxing
        /// throws NullReferenceException.
        /// </summary>
        private string InventoryYN
        {
            get
            {
                var item = (KeyValuePair<string, string>)cboInventory.SelectedItem;

                var strKey = item.Key;
                var strValue = item.Value;

                return strKey;
            }
        }

        private bool InventoryAutoGen
        {
            get;
            set;
        }

        private bool InventoryEnabled
        {
            get;
            set;
        }

        private decimal InventoryMinimum
        {
            get;
            set;
        }

        private int InventoryObjectMin
        {
            get;
            set;
        }

        private int InventoryObjectMax
        {
            get;
            set;
        }

        private bool InventoryUseMinimum
        {
            get;
            set;
        }

        private bool InventoryUseObjectRange
        {
            get;
            set;
        }

        private string LastUserName
        {
            get;
            set;
        }

        private int PassId
        {
            get;
            set;
        }

        /// <summary>
        /// Casts the selected combo item, so it needs a selection; SetPOType tries to select index
        /// 0 when the id isn't found at the first entry.
        /// </summary>
        private int PurchaseOrderType
        {
            get
            {
                return ((PurchaseOrderTypes)cboPOTypes.SelectedItem).Id;
            }
        }

        private int PurchaseId
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the Id of the selected shipping entry; the "[None]" entry gives 0.
        /// </summary>
        private int ShippingId { get { return ((ShippingModel)cboShipping.SelectedItem).Id; } }

        private string SubmitterName
        {
            get;
            set;
        }

        private string SystemId
        {
            get;
            set;
        }

        /// <summary>
        /// Read from the vendor control, so it is 0 until a vendor is chosen or SetVendor loads
        /// one.
        /// </summary>
        private int VendorId { get { return vendorControl1.VendorId; } }

        /// <summary>
        /// Selecting all on click lets the next keystroke replace the whole value and not insert
        /// into it.
        /// </summary>
        private void TextHandle_Click(object sender, EventArgs e)
        {
            ((Winform.TextBox)sender).SelectAll();
        }

        /// <summary>
        /// Key filter for the monthly box. Enter is swallowed so the multiline box gets no newline,
        /// control keys pass, and otherwise only digits, '.', ',' and '$' are accepted.
        /// </summary>
        private void TextHandleCurrency_KeyPress(object sender, Winform.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                return;
            }

            // Setting Handled stops the character from reaching the text box.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.' && e.KeyChar != ',' && e.KeyChar != '$'))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' && ((Winform.TextBox)sender).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }

            // The '.' and '$' checks look at the whole existing text, so a second one is refused
            // even when the first is selected and about to be replaced.
            if (e.KeyChar == '$' && ((Winform.TextBox)sender).Text.IndexOf('$') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter in the amount box sends focus on to the account code, the next field of the line.
        /// </summary>
        private void txtAmount_KeyUp(object sender, Winform.KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                accountControl1.Focus();
            }
        }

        /// <summary>
        /// Rewrites the amount with a '$' and two decimals, so "$1,234.5" becomes "$1,234.50". Text
        /// that StringToCurrency can't parse is caught and left as typed.
        /// </summary>
        private void txtAmount_Leave(object sender, EventArgs e)
        {
            try
            {
                Winform.TextBox txtBox = (Winform.TextBox)sender;
                txtBox.Text = string.Format("{0:$#,##0.00}", StringToCurrency(txtBox.Text));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// The box turns multiline and, when it has text, grows to 75 pixels so long descriptions
        /// are readable while editing. An empty box keeps txtNumber's height.
        /// </summary>
        private void txtDescription_Enter(object sender, EventArgs e)
        {
            txtDescription.Multiline = true;
            txtDescription.Height = txtDescription.Text.Length > 0 ? 75 : txtNumber.Height;
            txtDescription.SelectAll();
        }

        private void txtDescription_KeyUp(object sender, Winform.KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                txtQuantity.Focus();
            }
        }

        /// <summary>
        /// Leaving shrinks the box back to one row of height, but Multiline stays true from the
        /// Enter handler.
        /// </summary>
        private void txtDescription_Leave(object sender, EventArgs e)
        {
            txtDescription.Height = txtNumber.Height;
        }

        /// <summary>
        /// Enter in the monthly box moves focus on to the invoice-number box.
        /// </summary>
        private void txtMonthly_KeyUp(object sender, Winform.KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                txtInvoice.Focus();
            }
        }

        /// <summary>
        /// Strips '$' and parses with the current culture's default number style, which allows
        /// group separators, so "$1,200" becomes "$1,200.00". A parse failure is caught and the
        /// text is left as typed.
        /// </summary>
        private void txtMonthly_Leave(object sender, EventArgs e)
        {
            try
            {
                Winform.TextBox txtBox = (Winform.TextBox)sender;
                decimal decAmount = decimal.Parse(txtBox.Text.Replace("$", ""));
                txtBox.Text = string.Format(new CultureInfo(CultureInfo.CurrentCulture.ToString()), "{0:C2}", decAmount);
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
        /// Only digits and control keys reach the number box; any other character is discarded.
        /// </summary>
        private void txtNumber_KeyPress(object sender, Winform.KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter sets DoKeyBoardProcess and sends a Tab synchronously with SendWait, so focus has
        /// moved on before the handler returns.
        /// </summary>
        private void txtNumber_KeyUp(object sender, Winform.KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                DoKeyBoardProcess = true;
                Winform.SendKeys.SendWait(@"{TAB}");
                //Indicate we handled the key and we don't want the 
                //beep from the enter key being pressed
                e.Handled = true;
            }
        }

        private void txtNumber_Leave(object sender, EventArgs e)
        {
        }

        private void txtQuantity_Enter(object sender, EventArgs e)
        {
            txtQuantity.SelectAll();
        }

        /// <summary>
        /// The quantity box is multiline, so swallowing the Enter character keeps a newline out of
        /// the value while KeyUp handles navigation.
        /// </summary>
        private void txtQuantity_KeyPress(object sender, Winform.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Tab (key value 9) reaches this handler only because PreviewKeyDown marks it as an input
        /// key. Either Enter or Tab decides which price field is editable and then moves focus to
        /// Remarks.
        /// </summary>
        private void txtQuantity_KeyUp(object sender, Winform.KeyEventArgs e)
        {
            if (e.KeyValue == 13 || e.KeyValue == 9)
            {
                int intQuantity = 0;
                int.TryParse(txtQuantity.Text, out intQuantity);

                // With a quantity the amount is derived from unit price × quantity, so only the
                // unit price is editable. Zero or non-numeric text means a lump-sum line: both
                // prices reset and only the amount is editable.
                if (intQuantity > 0)
                {
                    txtAmount.ReadOnly = true;
                    txtUnitP.ReadOnly = false;
                }
                else
                {
                    txtAmount.ReadOnly = false;
                    txtAmount.Text = "0.00";
                    txtUnitP.Text = "0.00";
                    txtUnitP.ReadOnly = true;
                }

                txtRemarks.Focus();
            }
        }

        /// <summary>
        /// Any text that isn't a whole number, such as "" or "3.5", becomes "0", so later int.Parse
        /// calls on this box succeed.
        /// </summary>
        private void txtQuantity_Leave(object sender, EventArgs e)
        {
            if (!int.TryParse(txtQuantity.Text, out _))
            {
                txtQuantity.Text = "0";
            }
        }

        /// <summary>
        /// Marking Tab as an input key sends it to this box's key events instead of letting the
        /// form consume it for focus movement; the KeyUp handler then chooses the next field.
        /// </summary>
        private void txtQuantity_PreviewKeyDown(object sender, Winform.PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == Winform.Keys.Tab)
            {
                e.IsInputKey = true;
            }
        }

        private void txtRemarks_Enter(object sender, EventArgs e)
        {
            txtRemarks.SelectAll();
        }

        private void txtRemarks_KeyPress(object sender, Winform.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Sends focus to whichever price field txtQuantity_KeyUp left editable: unit price when
        /// quantity is above zero, otherwise amount.
        /// </summary>
        private void txtRemarks_KeyUp(object sender, Winform.KeyEventArgs e)
        {
            if (e.KeyValue == 13 || e.KeyValue == 9)
            {
                int intQuantity = 0;
                int.TryParse(txtQuantity.Text, out intQuantity);

                if (intQuantity > 0)
                {
                    txtUnitP.Focus();
                }
                else
                {
                    txtAmount.Focus();
                }
            }
        }

        /// <summary>
        /// Shrinks the remarks box to one row, undoing the taller height GridDetail_RowColChange
        /// gives long remarks.
        /// </summary>
        private void txtRemarks_Leave(object sender, EventArgs e)
        {
            txtRemarks.Height = txtNumber.Height;
        }

        private void txtRemarks_PreviewKeyDown(object sender, Winform.PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == Winform.Keys.Tab)
            {
                e.IsInputKey = true;
            }
        }

        private void txtUnitP_KeyUp(object sender, Winform.KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                txtAmount.Focus();
            }
        }

        /// <summary>
        /// Normalises the unit price and, when quantity × price is nonzero, locks the amount and
        /// recalculates it. Any parse failure, including a non-integer quantity at int.Parse, skips
        /// the rest and the text stays as it was.
        /// </summary>
        private void txtUnitP_Leave(object sender, EventArgs e)
        {
            try
            {
                // This parse serves only as a check: unparseable text throws here, before anything
                // is reformatted.
                decimal.Parse(txtUnitP.Text.Replace("$", ""));
                txtUnitP.Text = string.Format("{0:$#,##0.00}", StringToCurrency(txtUnitP.Text));

                int intQty = int.Parse(txtQuantity.Text);
                decimal decUnitPrice = decimal.Parse(txtUnitP.Text.Replace("$", ""));
                decimal decAmount = decimal.Parse(txtAmount.Text.Replace("$", ""));

                // Example: quantity 3 and unit price "$8" gives "$8.00" and a result of 24, so an
                // amount of "$20.00" is replaced with "$24.00".
                decimal decResult = intQty * decUnitPrice;

                if ((intQty * decUnitPrice) != 0)
                {
                    txtAmount.ReadOnly = true;

                    if (decAmount != decResult)
                    {
                        decAmount = intQty * decUnitPrice;
                        // CurrencyToString already returns a string, and a string takes no numeric
                        // format, so the "$#,##0.00" pattern is ignored and the en-US text is used
                        // as it stands.
                        txtAmount.Text = string.Format("{0:$#,##0.00}", CurrencyToString(decAmount));
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Set to true by txtNumber_KeyUp when Enter is pressed.
        /// </summary>
        private bool DoKeyBoardProcess;

        /// <summary>
        /// These budget flags start false and FillSystemSettings only ever turns them on.
        /// </summary>
        private bool AllowExceedBudget;

        private bool AllowSharedBudget;

        private bool AllowSharedExceedBudget;

        private bool AllowSharedMoveBudget;

        private bool AllowSharedViewBudget;

        private Rectangle originalFormSize;

        /// <summary>
        /// Matches the 27-pixel height the designer gives the single-line text boxes, and is used
        /// to shrink the remarks box back.
        /// </summary>
        private int TextControlHeight = 27;

        /// <summary>
        /// Stays -1 until FillSystemSettings copies SYSI_show_budget in.
        /// </summary>
        private int AllowShowBudgetValue = -1;

        private readonly string MsgBoxTitle = "Add Purchase Order Item";

        /// <summary>
        /// Filled in MainForm_Load with each control's original geometry and passed to the shared
        /// resize routines.
        /// </summary>
        private List<CYBELIO.Winforms.ControlItem> l_ControlList = new List<CYBELIO.Winforms.ControlItem>();

        /// <summary>
        /// Always formats with en-US, whatever the machine culture; negative pattern 1 puts the
        /// sign before the symbol, so -24 becomes "-$24.00" and 24 becomes "$24.00".
        /// </summary>
        private string CurrencyToString(decimal value)
        {
            var nfi = CultureInfo.CreateSpecificCulture("en-US").NumberFormat;
            nfi.CurrencyNegativePattern = 1;

            return string.Format(nfi, "{0:C}", value);
        }

        /// <summary>
        /// Parses with the current culture and accepts spaces, a leading or trailing sign, group
        /// separators and the culture's currency symbol. Under en-US "$1,234.50" gives 1234.50 and
        /// "12-" gives -12; parentheses are not accepted.
        /// </summary>
        private decimal StringToCurrency(string value)
        {
            return decimal.Parse(value, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite |
                  NumberStyles.AllowLeadingSign | NumberStyles.AllowTrailingSign |
                  NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands | NumberStyles.AllowCurrencySymbol);
        }

        /// <summary>
        /// Decides whether a new line should be flagged for inventory, based on the amount and the
        /// account's fifth dimension. Nothing happens when inventory is off or the flag is already
        /// "Y".
        /// </summary>
        private void CheckInventory(decimal amount, string dimension5)
        {
            if (InventoryEnabled == false)
            { return; }

            if (InventoryYN == "Y")
            { return; }

            // int.Parse throws a FormatException for an empty or non-numeric dimension.
            // OnSaveEncumbranceLine calls this before its try block, so the exception leaves the
            // Save click.
            int intChecking = int.Parse(dimension5);

            int intType = 0;
            string strMessage = "";

            //Minimum setting
            if (InventoryUseMinimum == true && InventoryUseObjectRange == false && amount >= InventoryMinimum)
            {
                strMessage = "The line item meets minimum encumbrance defined in the inventory system.\r\n\r\nWould you like to add this line to inventory?";
                intType = 1;
            }

            //Object range setting
            if (InventoryUseObjectRange == true && InventoryUseMinimum == false && (intChecking >= InventoryObjectMin && intChecking <= InventoryObjectMax))
            {
                strMessage = "The line item meets the object code range defined in the inventory system.\r\n\r\nWould you like to add this line to inventory?";
                intType = 2;
            }

            //Both
            if (InventoryUseObjectRange == true && InventoryUseMinimum == true && amount >= InventoryMinimum && (intChecking >= InventoryObjectMin && intChecking <= InventoryObjectMax))
            {
                // When both rules are on, only a line that meets both counts; meeting just one of
                // them leaves intType at 0. Example: minimum 5000 and range 700 to 799 with amount
                // 6200 and dimension "735" qualifies, while an amount of 4000 does not.
                if (InventoryAutoGen == true)
                {
                    intType = -1;
                }
                else
                {
                    strMessage = "The line item meets both the minimum encumbrance and object code range defined in the inventory system.\r\n\r\nWould you like to add this line to inventory?";
                    intType = 3;
                }
            }

            // No message, default to "N" value
            if (intType == 0)
            {
                // Returning here leaves cboInventory with its current value.
                return;
            }

            // No dialog, value at "Y"
            if (intType == -1)
            {
                SetDetailInventory("Y");
                return;
            }

            // The user's answer sets the flag either way, so after a prompt the line is explicitly
            // "Y" or "N".
            if (Winform.MessageBox.Show(strMessage, MsgBoxTitle, Winform.MessageBoxButtons.YesNo, Winform.MessageBoxIcon.Question) == Winform.DialogResult.Yes)
            {
                SetDetailInventory("Y");
            }
            else
            {
                SetDetailInventory("N");
            }
        }

        /// <summary>
        /// Puts a "[None]" entry with id 0 first, then every billing address. SetBilling(0)
        /// therefore selects "[None]", and the list is never empty.
        /// </summary>
        private void FillBilling()
        {
            List<BillingModel> list = new List<BillingModel>();
            list.Add(new BillingModel()
            {
                BTO_id_num = 0,
                BTO_default = 0,
                BTO_addr1 = "[None]"
            });

            // The loop enumerates GetBilling fully while the BLL object is still open, so the
            // combo binds a finished list.
            using (var data = new PurchaseOrdersBLL(Logger, DataAccess))
            {
                foreach (var item in data.GetBilling())
                {
                    list.Add(item);
                }

                cboBillTo.DataSource = list;
                cboBillTo.DisplayMember = "BTO_addr1";
                cboBillTo.ValueMember = "BTO_id_num";
            }
        }

        /// <summary>
        /// Binds the funds for the current FiscalYear, so FillYearCombo must run first. It then
        /// selects the entry whose ACID_id_number is "11"; if there is none, nothing is selected
        /// and Fund stays null.
        /// </summary>
        private void FillFundCombo()
        {
            int intCount = 0;

            using (var data = new GeneralLookupsBLL(Logger, DataAccess))
            {
                cboFund.DataSource = data.GetFundList(DimensionType.None, FiscalYear);
                cboFund.DisplayMember = "ToString";
                cboFund.ValueMember = "Acid_Id_Number";
            }

            // Clearing the selection first means a list without the "11" entry ends with no fund
            // selected instead of the first one bound.
            cboFund.SelectedIndex = -1;
            foreach (var item in cboFund.Items)
            {
                if (((FundListModel)item).ACID_id_number == "11")
                {
                    Fund = ((FundListModel)item).ACID_id_number;
                    cboFund.SelectedIndex = intCount;
                    break;
                }
                intCount++;
            }
        }

        /// <summary>
        /// Binds a Yes/No inventory choice and keeps it disabled unless the inventory settings say
        /// it is enabled. Any exception, including null settings, is caught and leaves inventory
        /// disabled.
        /// </summary>
        private void FillInventory()
        {
            try
            {
                Dictionary<string, string> cbo = new Dictionary<string, string>();
                cbo.Add("Y", "Yes"); //"Yes 0
                cbo.Add("N", "No"); //"No 1

                cboInventory.DataSource = new Winform.BindingSource(cbo, null);
                cboInventory.DisplayMember = "Value";
                cboInventory.ValueMember = "Key";

                // Index 0 is the "Y" entry, added first.
                cboInventory.SelectedIndex = 0;
                cboInventory.Enabled = false;
                LblInventory.Enabled = false;
                InventoryEnabled = false;

                InventorySettingsModel data;
                using (var bll = new InventoryBLL(Logger, DataAccess))
                {
                    data = bll.FillInventorySettings();
                }

                // InventoryEnabled is taken from the settings before the check, so when inventory
                // is off the rule fields below keep their defaults and CheckInventory returns at
                // its first test.
                InventoryEnabled = data.InventoryEnabled;
                if (data.InventoryEnabled == false)
                {
                    return;
                }

                // Each switch counts as on only when it is exactly 1.
                InventoryAutoGen = (data.ISYS_AUTOMATIC_SW == 1);
                InventoryUseMinimum = (data.ISYS_MINIMUM_SW == 1);
                InventoryUseObjectRange = (data.ISYS_OBJECT_SW == 1);

                InventoryObjectMin = data.ISYS_OBJECT_1A;
                InventoryObjectMax = data.ISYS_OBJECT_1B;
                InventoryMinimum = data.ISYS_MINIMUM;

                cboInventory.Enabled = InventoryEnabled;
                LblInventory.Enabled = InventoryEnabled;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        private void FillPOTypes()
        {
            using (var data = new PurchaseOrdersBLL(Logger, DataAccess))
            {
                cboPOTypes.DataSource = data.GetPurchaseOrderTypes();
                cboPOTypes.DisplayMember = "Name";
                cboPOTypes.ValueMember = "Id";
            }
        }

        /// <summary>
        /// Puts a "[None]" entry with id 0 first, then every shipping address, and records the
        /// default. If several entries are marked default the last one wins, and with none
        /// DefaultShippingId stays 0, which selects "[None]".
        /// </summary>
        private void FillShipping()
        {
            List<ShippingModel> list = new List<ShippingModel>();
            list.Add(new ShippingModel()
            {
                Id = 0,
                SHTO_default = 0,
                SHTO_addr1 = "[None]"
            });

            using (var data = new RequisitionsBLL(Logger, DataAccess))
            {
                foreach (var item in data.GetShipping())
                {
                    if (item.SHTO_default == 1)
                    {
                        DefaultShippingId = item.Id;
                    }

                    list.Add(item);
                }

                cboShipping.DataSource = list;
                cboShipping.DisplayMember = "SHTO_addr1";
                cboShipping.ValueMember = "Id";
            }
        }

        /// <summary>
        /// Builds the status choices for a given code and selects that code. "O", "H" or "" give
        /// Open and Hold, and "C" gives Closed only. A null code throws at code.Length, and any
        /// other code leaves the list empty, so setting SelectedIndex to 0 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void FillStatus(string code)
        {
            Dictionary<string, string> cbo = new Dictionary<string, string>();

            cbo.Clear();

            if (code == "O" || code == "H" || (code.Length == 0))
            {
                cbo.Add("O", "Open"); // 0
                cbo.Add("H", "Hold"); // 1
            }

            if (code == "C")
            {
                cbo.Add("C", "Closed"); // 2
            }
            cboStatus.DataSource = new Winform.BindingSource(cbo, null);
            cboStatus.DisplayMember = "Value";
            cboStatus.ValueMember = "Key";

            cboStatus.SelectedIndex = 0;

            int intCount = 0;
            // Clearing the selection before the search means a code that isn't in the list, such
            // as "" here, ends with nothing selected. For "H" the list is Open, Hold, so index 1
            // is chosen.
            cboStatus.SelectedIndex = -1;
            foreach (var item in cboStatus.Items)
            {
                if (((KeyValuePair<string, string>)item).Key == code)
                {
                    cboStatus.SelectedIndex = intCount;
                    break;
                }
                intCount++;
            }
        }

        /// <summary>
        /// Reads every system-settings row. Scalar values come from the last row, while each budget
        /// flag turns on if any row sets it.
        /// </summary>
        private void FillSystemSettings()
        {
            using (var data = new GeneralLookupsBLL(Logger, DataAccess))
            {
                foreach (var temp in data.GetSystemSettings())
                {
                    SystemId = temp.SYSI_ID_num;
                    // int.Parse throws for a non-numeric fiscal year, and that exception leaves
                    // the constructor.
                    FiscalYearSystem = int.Parse(temp.SYSI_fisyr);

                    // Any value other than the string "0", null included, allows exceeding the
                    // budget.
                    if (temp.SYSI_budover_YN != "0")
                    {
                        AllowExceedBudget = true;
                    }

                    AllowShowBudgetValue = temp.SYSI_show_budget;

                    if (temp.SYSI_Shared_Budg != 0)
                    {
                        AllowSharedBudget = true;
                    }

                    if (temp.SYSI_Shared_Move != 0)
                    {
                        AllowSharedMoveBudget = true;
                    }

                    if (temp.SYSI_Shared_View != 0)
                    {
                        AllowSharedViewBudget = true;
                    }

                    if (temp.SYSI_Shared_Exceed != 0)
                    {
                        AllowSharedExceedBudget = true;
                    }

                    SystemInfoProp = temp;
                }
            }
        }

        /// <summary>
        /// Loads the user named by PassId to set the move-budget permission, the short user name
        /// written to saved lines, and the name shown as Attention.
        /// </summary>
        private void FillUser()
        {
            using (var data = new UsersBLL(Logger, DataAccess))
            {
                var dataUser = data.FillUser(PassId);

                if (dataUser.PASS_MoveBudg_SW > 0)
                {
                    AllowMoveBudget = true;
                }

                // The short name is the first character of the first name followed by the trimmed
                // last name, all in lower case. An empty first name throws
                // IndexOutOfRangeException.
                LastUserName = dataUser.FirstName[0].ToString().Trim().ToLower() + dataUser.LastName.Trim().ToLower();
                SubmitterName = dataUser.FullName;

                // For PassId 32 these three values are replaced with fixed ones, whatever the user
                // record holds.
                if (PassId == 32)
                {
                    AllowMoveBudget = true;
                    LastUserName = "SYSADMIN01";
                    SubmitterName = "Administrator";
                }
            }
        }

        /// <summary>
        /// Binds the years and selects the one equal to the system fiscal year. If none matches,
        /// FiscalYear stays 0, and later fund and budget lookups use year 0.
        /// </summary>
        private void FillYearCombo()
        {
            int intCount = 0;

            using (var data = new GeneralLookupsBLL(Logger, DataAccess))
            {
                cboFisyr.DataSource = data.GetYearList();
                cboFisyr.DisplayMember = "Text";
                cboFisyr.ValueMember = "ACTR_year";
            }

            // The loop has no break, so it scans the whole list; when years repeat, the last match
            // is the one selected.
            foreach (var item in cboFisyr.Items)
            {
                if (((YearListModel)item).ACTR_year == FiscalYearSystem)
                {
                    FiscalYear = FiscalYearSystem;
                    cboFisyr.SelectedIndex = intCount;
                }
                intCount++;
            }
        }

        /// <summary>
        /// Makes the amount agree with quantity × unit price before saving. Example: 4 × 2.50 =
        /// 10.00, so an amount of "$9.00" becomes "$10.00".
        /// </summary>
        private void FixPricedAmount()
        {
            try
            {
                int intQuantity = 0;
                int.TryParse(txtQuantity.Text, out intQuantity);

                decimal decPrice = decimal.Parse(txtUnitP.Text.Replace("$", ""));
                decimal decAmount = decimal.Parse(txtAmount.Text.Replace("$", ""));

                // A zero quantity or a price that is zero or negative is treated as a lump-sum
                // line: quantity and unit price are zeroed and the typed amount is kept.
                if (intQuantity > 0 && decPrice > 0.00M)
                {
                    if ((intQuantity * decPrice) != decAmount)
                    {
                        txtAmount.Text = string.Format(new CultureInfo(CultureInfo.CurrentCulture.ToString()), "{0:C2}", (intQuantity * decPrice));
                    }
                }
                else
                {
                    // Because the argument is the string "0.00" and not a number, C2 has nothing
                    // to format and the box shows plain "0.00".
                    txtQuantity.Text = "0";
                    txtUnitP.Text = string.Format(new CultureInfo(CultureInfo.CurrentCulture.ToString()), "{0:C2}", "0.00");
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Loads a purchase order and its non-deleted lines, sets year and fund, stops with a
        /// message when the order is missing or deleted, and otherwise fills DocumentState and
        /// hands off to SetPurchaseOrder.
        /// </summary>
        private void GetPurchaseOrder(int appoId)
        {
            using (var data = new PurchaseOrdersBLL(Logger, DataAccess))
            {
                // The Where is deferred, so every later foreach, Count() and ToDataTable() runs
                // the filter again over the sequence GetPurchaseOrder returned.
                PurchaseOrderProp = data.GetPurchaseOrder(appoId).Where(o => o.PODT_status != "D");
            }

            // Each row repeats the header fields, so the first row supplies year, fund and number.
            foreach (var item in PurchaseOrderProp)
            {
                FiscalYear = item.APPO_fisyr;
                Fund = item.APPO_fund;
                EncNumber = item.APPO_encnum;
                txtNumber.Text = EncNumber;
                break;
            }

            // When no rows came back, FiscalYear and Fund keep their earlier values, so the combos
            // and account control still show the defaults.
            SetFiscalYear(FiscalYear);
            SetFund(Fund);

            accountControl1.SetFiscalYear(FiscalYear);
            accountControl1.SetFund(Convert.ToInt32(Fund));

            // With no rows Crud becomes None, but SetView is not called here, so buttons and locks
            // keep their current settings.
            if (PurchaseOrderProp.Count() < 1)
            {
                DocumentState.Crud = State.None;
                Winform.MessageBox.Show("Purchase Order Not Found For This Year And Fund !", MsgBoxTitle, Winform.MessageBoxButtons.OK, Winform.MessageBoxIcon.Exclamation);

                Initialize();
                SetFocusText();

                return;
            }

            // A header status of "D" on any remaining row rejects the whole order.
            foreach (var item in PurchaseOrderProp)
            {
                if (item.APPO_status == "D")
                {
                    Winform.MessageBox.Show("Purchase Order Is Deleted And Not Available For Payments !", MsgBoxTitle, Winform.MessageBoxButtons.OK, Winform.MessageBoxIcon.Exclamation);

                    Initialize();
                    SetFocusText();

                    return;
                }
            }

            try
            {
                SuspendLayout();

                // Clear runs before the copy so that fields absent from these rows don't carry
                // values from an earlier document. The loop overwrites the header on every row and
                // stops at the first row with an invoice, so those header values come from that
                // row or from the last one.
                DocumentState.Clear();

                foreach (var item in PurchaseOrderProp)
                {
                    DocumentState.Id = item.APPO_autoinc_key;
                    DocumentState.AttentionTo = item.APPO_attn;
                    DocumentState.BillingId = item.BTO_id_num;
                    DocumentState.Comments = item.APPO_remarks;
                    DocumentState.Description = item.APPO_gendesc;
                    DocumentState.FiscalYear = item.APPO_fisyr;
                    DocumentState.Fund = item.APPO_fund;
                    DocumentState.Issued = item.APPO_date;
                    DocumentState.Number = item.APPO_encnum;
                    DocumentState.NonKickBack = item.APPO_NonKickRecieved;
                    DocumentState.PurchaseType = item.POTY_id_num;
                    DocumentState.RequestId = item.APRQ_autoinc_key;
                    DocumentState.ShippingId = item.SHTO_id_num;
                    DocumentState.Status = item.APPO_status;
                    DocumentState.VendorAttentionTo = item.APPO_ven_attn;
                    DocumentState.VendorId = item.VEND_id_num;

                    // Locked only if there are any payments
                    if (item.INVC_autoinc_key > 0)
                    {
                        DocumentState.Locked = true;
                        break;
                    }
                }

                // Loads the invoices recorded against the header id into InvoiceProp.
                using (var data = new InvoicesBLL(Logger, DataAccess))
                {
                    InvoiceProp = data.FillInvoices(DocumentState.Id);
                }

                if (DocumentState.Id > 0)
                {
                    SetPurchaseOrder();
                }

                SetFocusText();
                txtNumber.Focus();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                // The bare throw keeps the original stack trace, and the finally block still
                // resumes layout.
                throw;
            }
            finally
            {
                ResumeLayout();
            }
        }

        /// <summary>
        /// Picks one budget balance for the submitter, in this order of precedence: all funds when
        /// AccessAllFunds is set, else the account group when there is one, else the user alone.
        /// With none of these, 0 is shown. The balance is for FiscalYear, so this needs
        /// FillYearCombo to have run.
        /// </summary>
        private void GetSubmitterBalance()
        {
            decimal decBalance = 0.00M;

            // Get all funds budget balances for show all users
            if (AccessAllFunds == true)
            {
                using (var data = new BudgetDAL(Logger, DataAccess, FiscalYear))
                {
                    decBalance = data.GetBudgetBalanceAllFunds(false).BudgetBalance;
                }
            }

            // Get budget balance for group
            if (GroupAccountId > 0 && AccessAllFunds == false)
            {
                using (var data = new BudgetDAL(Logger, DataAccess, FiscalYear))
                {
                    decBalance = data.GetBudgetBalanceByGroup(GroupAccountId, false).BudgetBalance;
                }
            }

            // Get budget balance for user's control only
            if (PassId > 0 && GroupAccountId == 0 && AccessAllFunds == false)
            {
                using (var data = new BudgetDAL(Logger, DataAccess, FiscalYear))
                {
                    decBalance = data.GetBudgetBalanceByUser(PassId, false).BudgetBalance;
                }
            }

            // Shows -1234.5 as "-1,234.50", with no currency symbol.
            TxtWrkSubmitterBalance.Text = string.Format("{0:#,##0.00;-#,##0.00}", decBalance);
        }

        /// <summary>
        /// Returns the form to a blank document: state cleared, grid emptied, today's date, no
        /// vendor, first PO type, default shipping, Open status, inventory "N" and zeroed line
        /// boxes. It runs in the constructor, when a load fails, and from SetView's None branch.
        /// </summary>
        private void Initialize()
        {
            DocumentState.Clear();

            GridDetail.DataSource = null;
            // One row keeps only the fixed header row once the data source is gone.
            GridDetail.Rows.Count = 1;

            DtpIssued.Value = DateTime.Now;

            SetVendor(0);
            SetPOType(0);
            // DefaultShippingId comes from FillShipping; 0 selects the "[None]" entry.
            SetShipping(DefaultShippingId);

            FillStatus("O");
            SetDetailInventory("N");

            SetBilling(0);

            // SubmitterName comes from FillUser, so new documents default Attention to the current
            // user.
            txtAttention.Text = SubmitterName;
            txtVendAttention.Clear();

            // A string argument takes no C2 formatting, so the box shows "0.00" with no currency
            // symbol.
            txtAmount.Text = string.Format(new CultureInfo(CultureInfo.CurrentCulture.ToString()), "{0:C2}", "0.00");
            txtDescription.Clear();
            txtMonthly.Text = string.Format(new CultureInfo(CultureInfo.CurrentCulture.ToString()), "{0:C2}", "0.00");
            txtQuantity.Text = "0";
            txtRemarks.Height = TextControlHeight;
            txtRemarks.Clear();
            txtUnitP.Text = string.Format(new CultureInfo(CultureInfo.CurrentCulture.ToString()), "{0:C2}", "0.00");
        }

        /// <summary>
        /// A true flag makes the matching input read-only and false makes it editable. Only the
        /// account and four text inputs are changed here; cboInventory's Enabled state is set in
        /// FillInventory.
        /// </summary>
        private void LockDetail(bool quantity, bool unitP, bool amountP,
            bool account, bool remarks, bool inventory)
        {
            if (account)
            {
                accountControl1.ReadOnly = true;
            }
            else
            {
                accountControl1.ReadOnly = false;
            }

            if (quantity)
            {
                txtQuantity.ReadOnly = true;
            }
            else
            {
                txtQuantity.ReadOnly = false;
            }

            if (unitP)
            {
                txtUnitP.ReadOnly = true;
            }
            else
            {
                txtUnitP.ReadOnly = false;
            }

            if (amountP)
            {
                txtAmount.ReadOnly = true;
            }
            else
            {
                txtAmount.ReadOnly = false;
            }

            if (remarks)
            {
                txtRemarks.ReadOnly = true;
            }
            else
            {
                txtRemarks.ReadOnly = false;
            }
        }

        /// <summary>
        /// A true flag disables or makes read-only the matching header control. Only the last six
        /// flags change anything, so cboFisyr, cboFund and txtNumber keep their designer settings
        /// of disabled, disabled and read-only.
        /// </summary>
        private void LockHeader(bool fiscal, bool fund, bool number, bool issued, bool poType, bool status, bool shipping, bool vendor, bool description)
        {
            if (issued)
            {
                DtpIssued.Enabled = false;
            }
            else
            {
                DtpIssued.Enabled = true;
            }

            if (poType)
            {
                cboPOTypes.Enabled = false;
            }
            else
            {
                cboPOTypes.Enabled = true;
            }

            if (status)
            {
                cboStatus.Enabled = false;
            }
            else
            {
                cboStatus.Enabled = true;
            }

            if (shipping)
            {
                cboShipping.Enabled = false;
            }
            else
            {
                cboShipping.Enabled = true;
            }

            if (vendor)
            {
                vendorControl1.ReadOnly = true;
            }
            else
            {
                vendorControl1.ReadOnly = false;
            }

            if (description)
            {
                txtDescription.ReadOnly = true;
            }
            else
            {
                txtDescription.ReadOnly = false;
            }
        }

        /// <summary>
        /// Selects the billing entry with the given id. When the id is missing, intCount ends at
        /// the item count, so the previous selection stays. Example: for items [None 0, 5, 7], id 7
        /// selects index 2 and id 9 changes nothing.
        /// </summary>
        private void SetBilling(int id)
        {
            int intCount = 0;

            // The Billing button's caption is reset, whatever toggle state its expanded form
            // implied.
            if (BtnShipping.Text == "<< Billing")
            {
                BtnShipping.Text = "Billing";
            }

            foreach (var item in cboBillTo.Items)
            {
                if (id == ((BillingModel)item).BTO_id_num)
                {
                    cboBillTo.SelectedIndex = intCount;
                    break;
                }
                intCount++;
            }

            // This is true only when the match is the first item, which then gets selected a
            // second time; "[None]" keeps the list from being empty.
            if (intCount == 0)
            {
                cboBillTo.SelectedIndex = intCount;
            }
        }

        /// <summary>
        /// Selects the "Y" or "N" entry; any other value leaves the selection as it was.
        /// </summary>
        private void SetDetailInventory(string value)
        {
            int intCount = 0;

            foreach (var item in cboInventory.Items)
            {
                if (((KeyValuePair<string, string>)item).Key == value)
                {
                    cboInventory.SelectedIndex = intCount;
                    break;
                }
                intCount++;
            }
        }

        private void SetFocusText()
        {
            txtNumber.Focus();
        }

        /// <summary>
        /// Selects the given year and sets FiscalYear only on a match, so an unknown year leaves
        /// both unchanged. The loop has no break, so the last duplicate wins.
        /// </summary>
        private void SetFiscalYear(int year)
        {
            int intCount = 0;

            foreach (var item in cboFisyr.Items)
            {
                if (((YearListModel)item).ACTR_year == year)
                {
                    FiscalYear = year;
                    cboFisyr.SelectedIndex = intCount;
                }

                intCount++;
            }
        }

        /// <summary>
        /// Stops at the first matching fund; with no match, Fund and the selection are left as they
        /// were.
        /// </summary>
        private void SetFund(string fund)
        {
            int intCount = 0;

            foreach (var item in cboFund.Items)
            {
                if (((FundListModel)item).ACID_id_number == fund)
                {
                    Fund = ((FundListModel)item).ACID_id_number;
                    cboFund.SelectedIndex = intCount;
                    break;
                }

                intCount++;
            }
        }

        /// <summary>
        /// Selects the PO type with the given id. As in SetBilling, a missing id keeps the current
        /// selection, and an empty type list makes SelectedIndex 0 throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void SetPOType(int id)
        {
            int intCount = 0;

            foreach (var item in cboPOTypes.Items)
            {
                if (id == ((PurchaseOrderTypes)item).Id)
                {
                    cboPOTypes.SelectedIndex = intCount;
                    break;
                }
                intCount++;
            }

            if (intCount == 0)
            {
                cboPOTypes.SelectedIndex = intCount;
            }
        }

        /// <summary>
        /// Selects the shipping entry with the given id; the leading "[None]" entry keeps the list
        /// non-empty, so a missing id simply leaves the selection.
        /// </summary>
        private void SetShipping(int id)
        {
            int intCount = 0;

            foreach (var item in cboShipping.Items)
            {
                if (id == ((ShippingModel)item).Id)
                {
                    cboShipping.SelectedIndex = intCount;
                    break;
                }
                intCount++;
            }

            if (intCount == 0)
            {
                cboShipping.SelectedIndex = intCount;
            }
        }

        /// <summary>
        /// Id 0 resets the vendor control to empty; any other id loads that vendor.
        /// </summary>
        private void SetVendor(int id)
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
        /// Pushes the loaded header into the controls, fills the requisition panel, binds all lines
        /// to the grid, selects the first line, then switches to Add so a new line can be typed.
        /// </summary>
        private void SetPurchaseOrder()
        {
            txtDescription.Text = DocumentState.Description;

            DtpIssued.Value = DocumentState.Issued;
            txtAttention.Text = DocumentState.AttentionTo;
            txtVendAttention.Text = DocumentState.VendorAttentionTo;

            SetVendor(DocumentState.VendorId);
            SetPOType(DocumentState.PurchaseType);
            SetShipping(DocumentState.ShippingId);
            FillStatus(DocumentState.Status);
            SetBilling(DocumentState.BillingId);

            // Uses DocumentState.RequestId, copied from the loaded rows, to show the linked
            // requisition.
            SetWorkFlow();

            // The handler is detached while the data source and columns are rebuilt, so it can't
            // read rows from a grid that is only half set up.
            GridDetail.RowColChange -= GridDetail_RowColChange;

            GridDetail.BeginUpdate();
            // ToDataTable re-runs the deferred filter, so deleted lines are left out of the grid
            // too.
            GridDetail.DataSource = PurchaseOrderProp.ToDataTable();

            CellStyle cs = GridDetail.Styles.Fixed;

            // The "Centered" style is applied below only to the Qty header cell.
            cs = GridDetail.Styles.Add("Centered");
            cs.TextAlign = TextAlignEnum.CenterCenter;

            // make all columns invisible
            for (int intCol = 0; intCol < GridDetail.Cols.Count; intCol++)
            {
                GridDetail.Cols[intCol].Visible = false;
            }

            // Only these five columns show; the keys and codes that GridDetail_RowColChange reads
            // stay hidden in the bound table.
            GridDetail.Cols["PODT_qty"].Visible = true;
            GridDetail.Cols["PODT_unitp"].Visible = true;
            GridDetail.Cols["PODT_totalp"].Visible = true;
            GridDetail.Cols["PODT_descr"].Visible = true;
            GridDetail.Cols["PODT_datetime"].Visible = true;

            // set the width of the columns you want to show
            GridDetail.Cols["PODT_qty"].Width = (int)(GridDetail.Width * 0.0747);
            // The widths are fractions of the grid width. At the designer width of 669 this gives
            // Qty 49, Price 73, Total 84 and Remarks 307 pixels.
            GridDetail.Cols["PODT_unitp"].Width = (int)(GridDetail.Width * 0.1094);
            GridDetail.Cols["PODT_totalp"].Width = (int)(GridDetail.Width * 0.1268);
            GridDetail.Cols["PODT_descr"].Width = (int)(GridDetail.Width * 0.4590);

            // Row 0 is the fixed header, so these calls set the column captions over the bound
            // field names.
            GridDetail.SetCellStyle(0, "PODT_qty", cs);
            GridDetail.SetData(0, "PODT_qty", "Qty");

            GridDetail.SetData(0, "PODT_unitp", "Price");
            GridDetail.SetData(0, "PODT_totalp", "Total");
            GridDetail.SetData(0, "PODT_descr", "Remarks");
            GridDetail.SetData(0, "PODT_datetime", "Entered Date");

            GridDetail.Cols["PODT_qty"].TextAlign = TextAlignEnum.CenterCenter;
            GridDetail.Cols["PODT_unitp"].TextAlign = TextAlignEnum.RightCenter;
            GridDetail.Cols["PODT_totalp"].TextAlign = TextAlignEnum.RightCenter;
            GridDetail.Cols["PODT_descr"].TextAlign = TextAlignEnum.LeftCenter;
            GridDetail.Cols["PODT_datetime"].TextAlign = TextAlignEnum.LeftCenter;

            // Shows the entry date as a two-digit day, an abbreviated month and a four-digit year.
            GridDetail.Cols["PODT_datetime"].Format = "dd-MMM-yyyy";

            // Clearing the row first means the assignment of row 1 below counts as a change once
            // the handler is attached again.
            GridDetail.Row = -1;
            GridDetail.EndUpdate();

            GridDetail.RowColChange += GridDetail_RowColChange;

            // Fires GridDetail_RowColChange once, loading the first line into DocumentState and
            // the boxes.
            GridDetail.Row = 1;

            // SetView's Add branch then blanks the quantity, price, amount, monthly and remarks
            // boxes, so the form opens ready for a new line while DocumentState still holds the
            // first row's values.
            DocumentState.Crud = State.Add;
            SetView();
        }

        /// <summary>
        /// Sets which buttons are enabled or visible and which header and detail inputs are locked,
        /// according to DocumentState.Crud.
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
                    BtnPrint.Enabled = false;
                    BtnSave.Enabled = true;
                    BtnShipping.Enabled = true;

                    // In Add the header is fixed to the loaded order, which is why
                    // OnSaveEncumbranceLine can take the header values from DocumentState and not
                    // from the controls.
                    LockHeader(true, true, true, true, true, true, true, true, true);
                    // The line inputs are all editable. The inventory argument goes to LockDetail,
                    // which changes only the text and account inputs.
                    LockDetail(false, false, false, false, false, InventoryEnabled);

                    txtQuantity.Text = "0";
                    txtUnitP.Text = string.Format(new CultureInfo(CultureInfo.CurrentCulture.ToString()), "{0:C2}", "0.00");
                    txtAmount.Text = string.Format(new CultureInfo(CultureInfo.CurrentCulture.ToString()), "{0:C2}", "0.00");
                    txtMonthly.Text = string.Format(new CultureInfo(CultureInfo.CurrentCulture.ToString()), "{0:C2}", "0.00");
                    txtRemarks.Clear();

                    // Disabling the grid keeps the user from selecting another row, which would
                    // reload the line boxes in the middle of entry.
                    GrpDetails.Enabled = false;

                    txtRemarks.Focus();

                    break;

                case State.Edit:
                    BtnAddLine.Enabled = true;
                    BtnAddNew.Enabled = true;
                    BtnExit.Visible = true;
                    BtnCancel.Visible = false;
                    BtnPrint.Enabled = true;
                    BtnSave.Enabled = true;
                    BtnShipping.Enabled = true;
                    LockHeader(false, false, false, false, false, false, false, false, false);
                    GrpDetails.Enabled = true;

                    break;

                // Shows the grid, unlocks the header and runs Initialize, which clears
                // DocumentState and the controls; Status is then set to null.
                case State.None:
                    BtnAddLine.Enabled = false;
                    BtnAddLine.Visible = true;
                    BtnAddNew.Enabled = true;
                    BtnExit.Visible = true;
                    BtnCancel.Visible = false;
                    BtnPrint.Enabled = true;
                    BtnSave.Enabled = false;
                    BtnShipping.Enabled = false;
                    GrpDetails.Visible = true;

                    accountControl1.SetFiscalYear(FiscalYear);
                    accountControl1.SetFund(Convert.ToInt32(Fund));
                    cboFisyr.EndUpdate();
                    cboFund.EndUpdate();

                    LockHeader(false, false, false, false, false, false, false, false, false);
                    Initialize();

                    DocumentState.Status = null;
                    break;

                // View leaves the date, type, status, shipping, vendor and description locked, and
                // the other header controls keep their designer state.
                case State.View:
                    BtnAddLine.Enabled = false;
                    BtnAddNew.Enabled = true;
                    BtnCancel.Enabled = true;
                    BtnPrint.Enabled = true;
                    BtnSave.Enabled = false;
                    BtnShipping.Enabled = true;

                    LockHeader(false, false, false, true, true, true, true, true, true);
                    break;
            }
        }

        /// <summary>
        /// Shows the linked requisition's number, date and attention name, or blanks all three when
        /// RequestId is below 1. Only the first matching requisition row is used.
        /// </summary>
        private void SetWorkFlow()
        {
            if (DocumentState.RequestId < 1)
            {
                TxtWrkReq.Clear();
                LblWrkReqIssued.Text = "";
                lblWrkSubmitter.Text = "";
                return;
            }

            using (var data = new RequisitionsBLL(Logger, DataAccess))
            {
                foreach (var item in data.GetRequisition(DocumentState.RequestId))
                {
                    TxtWrkReq.Text = item.APRQ_reqnum;
                    // The date shows as a two-digit day, an abbreviated month and a four-digit
                    // year.
                    LblWrkReqIssued.Text = string.Format("{0:dd MMM yyyy}", item.APRQ_date);
                    lblWrkSubmitter.Text = item.APRQ_attn;
                    break;
                }
            }
        }

        /// <summary>
        /// Saves one new line for the loaded order and returns its new key, or 0. Validation
        /// failures enable Save again; parse errors in the lines before the try block propagate to
        /// the caller.
        /// </summary>
        private int OnSaveEncumbranceLine()
        {
            if (OnValidate() == false)
            {
                BtnSave.Enabled = true;
                return 0;
            }

            // Runs before the values are parsed, so the saved amount is the recalculated quantity
            // × unit price.
            FixPricedAmount();

            int intReturn;
            // With AllowDecimalPoint, "3.00" parses to 3, but "3.5" throws an OverflowException
            // because int.Parse rejects a nonzero fraction.
            int intQuantity = int.Parse(txtQuantity.Text, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite |
                NumberStyles.AllowLeadingSign | NumberStyles.AllowTrailingSign |
                NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands | NumberStyles.AllowCurrencySymbol);

            decimal decUnitPrice = decimal.Parse(txtUnitP.Text, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite |
                  NumberStyles.AllowLeadingSign | NumberStyles.AllowTrailingSign |
                  NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands | NumberStyles.AllowCurrencySymbol);

            decimal decTotalPrice = decimal.Parse(txtAmount.Text, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite |
                  NumberStyles.AllowLeadingSign | NumberStyles.AllowTrailingSign |
                  NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands | NumberStyles.AllowCurrencySymbol);

            decimal decExpense = decimal.Parse(txtMonthly.Text, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite |
                  NumberStyles.AllowLeadingSign | NumberStyles.AllowTrailingSign |
                  NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands | NumberStyles.AllowCurrencySymbol);

            // Sets the inventory flag if it meets the criteria
            CheckInventory(decTotalPrice, accountControl1.Dimension5);

            // Builds the line record: header fields from DocumentState, PO type and billing from
            // their combos, and line values from the parsed text boxes.
            try
            {
                PurchaseOrderModel encumbrance = new PurchaseOrderModel();

                // SystemId is filled by FillSystemSettings; a null or non-numeric value throws
                // here and is caught below.
                encumbrance.SYSI_id_num = int.Parse(SystemId);

                encumbrance.APPO_autoinc_key = DocumentState.Id;
                encumbrance.APPO_fisyr = DocumentState.FiscalYear;
                encumbrance.APPO_fund = DocumentState.Fund;
                encumbrance.APPO_encnum = DocumentState.Number; //PO number
                encumbrance.APPO_status = DocumentState.Status;
                encumbrance.POTY_id_num = PurchaseOrderType;
                encumbrance.VEND_id_num = DocumentState.VendorId;
                encumbrance.SHTO_id_num = DocumentState.ShippingId;
                encumbrance.APPO_gendesc = DocumentState.Description;
                encumbrance.APPO_remarks = DocumentState.Comments;
                encumbrance.APPO_attn = DocumentState.AttentionTo;
                encumbrance.APPO_ven_attn = DocumentState.VendorAttentionTo;
                encumbrance.APPO_date = DocumentState.Issued;
                encumbrance.APPO_last_user = LastUserName;
                encumbrance.ORIG_code = "AP";
                encumbrance.PassId = PassId;

                encumbrance.APRQ_autoinc_key = DocumentState.RequestId;

                encumbrance.APPO_PR_TYPE = 0;
                encumbrance.APPO_PR_ACTR_AUTOINC_KEY = 0;
                encumbrance.APPO_PR_AMT = 0.0M;
                encumbrance.APPO_PR_C_OR_H = "";
                encumbrance.BTO_id_num = BillingId;

                encumbrance.APPO_NonKickRecieved = 0;

                encumbrance.PODT_sequence = 0;
                encumbrance.PODT_status = "O";

                encumbrance.PODT_qty = intQuantity;
                encumbrance.PODT_unitp = decUnitPrice;
                encumbrance.PODT_totalp = decTotalPrice;
                encumbrance.PODT_descr = txtRemarks.Text.Trim();
                encumbrance.PODT_acct_key = AccountId;

                encumbrance.PODT_exp_amount = decExpense;
                encumbrance.PODT_requisit_num = "0";

                encumbrance.PODT_inv_type = InventoryYN;

                encumbrance.RQDT_autoinc_key = 0;

                encumbrance.PODT_Chart_Acct_id = 0;
                encumbrance.PODT_SubChart_Acct_id = 0;

                encumbrance.Inv_Autoinc_Key = 0;

                encumbrance.EMPL_AUTOINC_KEY = 0;
                encumbrance.PRAT_AUTOINC_KEY = 0;
                encumbrance.PAYE_AUTOINC_KEY = 0;
                encumbrance.PRDT_AUTOINC_KEY = 0;

                // AddPurchaseOrderItem returns the new detail key, which the invoice then uses to
                // point at this line.
                using (var bll = new PurchaseOrdersBLL(Logger, DataAccess))
                {
                    intReturn = bll.AddPurchaseOrderItem(encumbrance);
                }

                encumbrance.PODT_autoinc_key = intReturn;

                encumbrance.APRQ_autoinc_key = DocumentState.RequestId;

                // Every saved line gets a matching invoice for its full total. If this or the
                // requisition call throws, the line already added stays, and the method returns 0.
                OnSavePayment(encumbrance);

                // Save Requisition row
                if (encumbrance.APRQ_autoinc_key > 0)
                {
                    OnSaveRequisitionLine(encumbrance);
                }

                return intReturn;
            }
            catch (Exception ex)
            {
                // The exception text is shown, and the 0 return keeps BtnSave_Click from raising
                // DocumentChanged.
                Winform.MessageBox.Show(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Records a payment for the line just saved: amount paid is the line total, paid now,
        /// status "O", with the invoice number typed in txtInvoice. It returns true once AddInvoice
        /// returns; an exception goes to the caller.
        /// </summary>
        private bool OnSavePayment(PurchaseOrderModel encumbrance)
        {
            string strInvoice = txtInvoice.Text.Trim();

            InvoicesModel payment = new InvoicesModel();

            payment.APPO_autoinc_key = encumbrance.APPO_autoinc_key;
            payment.APPO_fisyr = encumbrance.APPO_fisyr;
            payment.APPO_fund = encumbrance.APPO_fund;
            payment.INVC_podt_autoinc_key = encumbrance.PODT_autoinc_key;

            // The trimmed invoice number is used as typed, so an empty box stores an empty number.
            payment.INVC_number = strInvoice;

            payment.INVC_amt_paid = encumbrance.PODT_totalp;
            payment.INVC_date_paid = DateTime.Now;
            payment.INVC_last_user = encumbrance.APPO_last_user;
            payment.INVC_status = "O";

            payment.INVC_acct_key = encumbrance.PODT_acct_key;
            payment.VEND_id_num = encumbrance.VEND_id_num;

            // Add: Invoice
            using (var bll = new InvoicesBLL(Logger, DataAccess))
            {
                bll.AddInvoice(payment);
            }

            return true;
        }

        /// <summary>
        /// Copies the saved line onto its linked requisition as a closed ("C") item and returns the
        /// new requisition line key. A RequestId below 1 returns 0 without any database call.
        /// </summary>
        private int OnSaveRequisitionLine(PurchaseOrderModel encumbrance)
        {
            if (encumbrance.APRQ_autoinc_key < 1)
            {
                return 0;
            }

            int intNewEncumbrance = 0;
            string strRequisitionNumber = "";

            using (var data = new RequisitionsBLL(Logger, DataAccess))
            {
                // Only the requisition number is needed, so the first matching row is enough.
                foreach (var item in data.GetRequisition(DocumentState.RequestId))
                {
                    strRequisitionNumber = item.APRQ_reqnum;
                    break;
                }
            }

            RequisitionModel requisition = new RequisitionModel()
            {
                SYSI_id_num = SystemId,
                Id = encumbrance.APRQ_autoinc_key,
                APRQ_fisyr = encumbrance.APPO_fisyr,
                APRQ_fund = encumbrance.APPO_fund,
                APRQ_reqnum = strRequisitionNumber,
                VEND_id_num = encumbrance.VEND_id_num,
                RQDT_sequence = 0,
                RQDT_status = "C",
                RQDT_qty = encumbrance.PODT_qty,
                RQDT_unitp = encumbrance.PODT_unitp,
                RQDT_totalp = encumbrance.PODT_totalp,
                RQDT_acct_key = encumbrance.PODT_acct_key,
                RQDT_descr = encumbrance.PODT_descr,
                RQDT_exp_amount = encumbrance.PODT_exp_amount,
                RQDT_inv_type = encumbrance.PODT_inv_type
            };

            using (var data = new RequisitionsBLL(Logger, DataAccess))
            {
                intNewEncumbrance = data.AddRequisitionItem(requisition);
            }

            return intNewEncumbrance;
        }

        /// <summary>
        /// Parses the line, validates, logs any changed values to the console, builds a requisition
        /// record from the controls and raises DocumentChanged. The returned intReturn stays 0.
        /// </summary>
        private int OnSaveEdit()
        {
            int intReturn = 0;
            // These parses run before OnValidate, so an empty or non-numeric quantity throws here.
            int intQty = int.Parse(txtQuantity.Text);
            decimal decPrice = decimal.Parse(txtUnitP.Text.Replace("$", ""));
            decimal decAmount = decimal.Parse(txtAmount.Text.Replace("$", ""));
            string strInventoryYN = "";

            if (OnValidate() == false)
            {
                BtnSave.Enabled = true;
                return 0;
            }

            FixPricedAmount();

            if (DocumentState.AccountId != AccountId)
            {
                Console.WriteLine(string.Format("Old={0} - New={1}", DocumentState.AccountId, AccountId));
            }

            if (DocumentState.Quantity != intQty)
            {
                Console.WriteLine(string.Format("Old={0} - New={1}", DocumentState.Quantity, intQty));
            }

            if (DocumentState.UnitPrice != decPrice)
            {
                Console.WriteLine(string.Format("Old={0} - New={1}", DocumentState.UnitPrice, decPrice));
            }

            if (DocumentState.TotalPrice != decAmount)
            {
                Console.WriteLine(string.Format("Old={0} - New={1}", DocumentState.TotalPrice, decAmount));
            }

            // A status of "H" is stored as "O"; "O" and "C" pass through unchanged.
            strInventoryYN = DocumentStatus;
            if (DocumentStatus == "H")
            {
                strInventoryYN = "O";
            }

            // Sets the inventory flag if it meets the criteria
            CheckInventory(decimal.Parse(txtAmount.Text.Replace("$", "")), accountControl1.Dimension5);

            RequisitionModel encumbrance = new RequisitionModel();

            encumbrance.Id = DocumentState.Id;
            encumbrance.SYSI_id_num = SystemId;
            encumbrance.APRQ_fisyr = DocumentState.FiscalYear;
            encumbrance.APRQ_fund = DocumentState.Fund;
            encumbrance.APRQ_reqnum = DocumentState.Number; //PO number
            encumbrance.APRQ_status = strInventoryYN;
            encumbrance.POTY_id_num = PurchaseOrderType;
            encumbrance.VEND_id_num = VendorId;
            encumbrance.SHTO_id_num = ShippingId;
            encumbrance.BTO_id_num = BillingId;
            encumbrance.APRQ_gendesc = txtDescription.Text;
            encumbrance.APRQ_remarks = txtComments.Text;
            encumbrance.APRQ_attn = txtAttention.Text;
            encumbrance.APRQ_ven_attn = txtVendAttention.Text;
            encumbrance.APRQ_date = DtpIssued.Value;
            encumbrance.APRQ_encnum = "";
            encumbrance.APRQ_last_user = ".Net";

            encumbrance.RQDT_autoinc_key = DocumentState.DetailId;
            encumbrance.RQDT_sequence = 0;
            encumbrance.RQDT_status = "O";
            encumbrance.RQDT_qty = int.Parse(txtQuantity.Text);
            encumbrance.RQDT_unitp = decimal.Parse(txtUnitP.Text.Replace("$", ""));
            encumbrance.RQDT_totalp = decimal.Parse(txtAmount.Text.Replace("$", ""));
            encumbrance.RQDT_acct_key = AccountId;
            encumbrance.RQDT_descr = txtRemarks.Text;
            encumbrance.RQDT_exp_amount = decimal.Parse(txtMonthly.Text.Replace("$", ""));
            encumbrance.RQDT_inv_type = InventoryYN;

            // Notify doc changed
            OnDocumentChanged();

            return intReturn;
        }

        /// <summary>
        /// Checks the line and header before saving, shows one message and focuses the control at
        /// fault. Each failed check overwrites the one before it, so the last failure in code order
        /// wins. Example: with no vendor and a bad fund, the fund message shows and cboFund gets
        /// focus.
        /// </summary>
        private bool OnValidate()
        {
            int intControl = 0;
            string strError = "";

            // A missing account id passes if accountControl1.Validate() succeeds, since the check
            // clears only its own error and runs first.
            if (AccountId < 1)
            {
                strError = "Account id invalid or missing!";
                intControl = 11;
                if (accountControl1.Validate())
                {
                    strError = "";
                    intControl = 0;
                }
            }

            if (txtRemarks.Text.Length < 1)
            {
                strError = "Remarks invalid or missing!";
                intControl = 10;
            }

            if (txtNumber.Text.Length < 1)
            {
                strError = "Encumbrance number invalid or missing!";
                intControl = 3;
            }

            if (txtDescription.Text.Length < 1)
            {
                strError = "General description invalid or missing!";
                intControl = 5;
            }

            if (VendorId < 1)
            {
                strError = "Vendor invalid or missing!";
                intControl = 4;
            }

            if (FiscalYear < 2000)
            {
                strError = "Fiscal year invalid or missing!";
                intControl = 1;
            }

            // Fund must be exactly two characters; a null Fund throws a NullReferenceException
            // here, outside the try block.
            if (Fund.Length != 2)
            {
                strError = "Fund invalid or missing!";
                intControl = 2;
            }

            try
            {
                // NumberStyles.Currency accepts the current culture's symbol, separators and
                // parentheses, so "$1,234.50" parses under en-US.
                decimal decAmount = decimal.Parse(txtAmount.Text, NumberStyles.Currency);
                decimal decUnitP = decimal.Parse(txtUnitP.Text, NumberStyles.Currency);

                int intQuantity = int.Parse(txtQuantity.Text);

                // The limit counts characters of the plain decimal string, so 1234567890.12 (13
                // characters) passes and 12345678901.00 (14 characters) fails.
                int intAmount = decAmount.ToString().Length;
                int intUnitP = decUnitP.ToString().Length;

                if (intAmount > 13 || intUnitP > 13)
                {
                    strError = "This amount is too high, please change.";
                    intControl = 0;
                }

                // The two checks require quantity and unit price to be both zero or both nonzero;
                // zero with zero is the allowed lump-sum case.
                if (intQuantity == 0)
                {
                    if (decUnitP != 0.00M)
                    {
                        strError = "Quantity cannot be zero with a unit price.";
                        intControl = 8;
                    }
                }

                if (intQuantity != 0)
                {
                    if (decUnitP == 0.00M)
                    {
                        strError = "Unit price cannot be zero with a quantity.";
                        intControl = 9;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                // intControl 0 shows the message but moves focus nowhere, which is also the case
                // for the too-high amount check above.
                strError = "This amount is invalid, please change.";
                intControl = 0;
            }

            // This check runs last, so a date outside the fiscal year overrides every other
            // message.
            if (CommonFunctions.CheckDateInFiscalYear(FiscalYear, DtpIssued.Value) == false)
            {
                strError = "Issued Date Not Within Fiscal Year!";
                intControl = 6;
            }

            if (strError.Length > 0)
            {
                Winform.MessageBox.Show(strError, MsgBoxTitle, Winform.MessageBoxButtons.OK, Winform.MessageBoxIcon.Hand);

                // Each intControl value picks the control to focus; 7 is never set in this method.
                switch (intControl)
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
                        vendorControl1.Focus();
                        break;

                    case 5:
                        txtDescription.Focus();
                        break;

                    case 6:
                        DtpIssued.Focus();
                        break;

                    case 7:
                        txtNumber.Focus();
                        break;

                    case 8:
                        txtQuantity.Focus();
                        break;

                    case 9:
                        txtUnitP.Focus();
                        break;

                    case 10:
                        txtRemarks.Focus();
                        break;

                    case 11:
                        accountControl1.Focus();
                        break;
                }
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Runs the header and line checks without the amount tests. The check order differs from
        /// OnValidate, so here the date, then the description, then the vendor take precedence.
        /// </summary>
        private bool OnValidate2()
        {
            int intControl = 0;
            string strError = "";

            if (txtRemarks.Text.Length < 1)
            {
                strError = "Remarks Invalid Or Missing!";
                intControl = 10;
            }

            if (AccountId < 1)
            {
                strError = "Account Id Invalid Or Missing!";
                intControl = 11;
            }

            if (FiscalYear < 2000)
            {
                strError = "Fiscal Year Invalid Or Missing!";
                intControl = 1;
            }

            if (Fund.Length != 2)
            {
                strError = "Fund Invalid Or Missing!";
                intControl = 2;
            }

            if (txtNumber.Text.Length < 1)
            {
                strError = "Requisition Number Invalid Or Missing!";
                intControl = 3;
            }

            if (VendorId < 1)
            {
                strError = "Vendor Invalid Or Missing!";
                intControl = 4;
            }

            if (txtDescription.Text.Length < 1)
            {
                strError = "General Description Invalid Or Missing!";
                intControl = 5;
            }

            if (CommonFunctions.CheckDateInFiscalYear(FiscalYear, DtpIssued.Value) == false)
            {
                strError = "Issued Date Not Within Fiscal Year!";
                intControl = 6;
            }

            // As in OnValidate, one message is shown for the last failure and focus goes to its
            // control.
            if (strError.Length > 0)
            {
                Winform.MessageBox.Show(strError, MsgBoxTitle, Winform.MessageBoxButtons.OK, Winform.MessageBoxIcon.Hand);

                switch (intControl)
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
                        vendorControl1.Focus();
                        break;

                    case 5:
                        txtDescription.Focus();
                        break;

                    case 6:
                        DtpIssued.Focus();
                        break;

                    case 7:
                        txtNumber.Focus();
                        break;

                    case 10:
                        txtRemarks.Focus();
                        break;

                    case 11:
                        accountControl1.Focus();
                        break;
                    default:
                        break;
                }
                return false;
            }
            else
            {
                return true;
            }
        }
    }
}
