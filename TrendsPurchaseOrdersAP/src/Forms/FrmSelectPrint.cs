/*
 * Shows a dialog for printing a range of purchase orders for a chosen fiscal year and fund. The
 * constructor reads saved print options, loads system settings, the year and fund lists, the user
 * and a default purchase-order number into shared properties, in an order where each step uses
 * what the previous one set. The Preview button saves the options back, then sends the range to
 * one of three print paths based on the check boxes. Check-box handlers keep the options
 * consistent, so only one path runs per click, and a successful print closes the form.
 */
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Trends.Winforms.Forms;
using CYBELIO.Winforms;
using CYBELIO.Winforms.Controls;
using C1.Win;
using C1.Win.C1Themes;
using Serilog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TrendsPurchaseOrdersAP.Forms
{
    public partial class FrmSelectPrint : Form
    {
        /// <summary>
        /// Design-time bounds captured on Load, used by the shared resize routines as the reference
        /// size for scaling the controls.
        /// </summary>
        Rectangle originalFormSize;
        /// <summary>
        /// Filled with each control's original bounds on Load so the resize routines can scale them
        /// from the same baseline each time.
        /// </summary>
        List<ControlItem> l_ControlList = new List<ControlItem>();
        /// <summary>
        /// Holds the purchase-order rows loaded for an existing PurchaseId; only the first row is
        /// read.
        /// </summary>
        IEnumerable<PurchaseOrderModel> PurchaseOrderProp;

        /// <summary>
        /// Subscribers receive the PurchaseId and a success flag when OnDocumentSelected raises
        /// DocumentSelected.
        /// </summary>
        public delegate void DocumentSelectedEventHandler(object sender, FrmDisplayAllPOAP.FormEventArgsSelectedPO e);
        public event DocumentSelectedEventHandler DocumentSelected;

        private readonly string MsgBoxTitle = "Print Purchase Orders";

        /// <summary>
        /// A purchaseId above zero opens the dialog on that order's year, fund and number; zero or
        /// less uses the next free number minus one.
        /// </summary>
        public FrmSelectPrint(IBusinessLogic businessLogic, Int32 purchaseId) : base()
        {
            InitializeComponent();

            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            PurchaseId = purchaseId;

            // This replaces the logger set above with one tagged with the FrmSelectPrint context.
            Logger = businessLogic.Logger.ForContext<FrmSelectPrint>();

            // The setting is stored as text and converted here; a missing value falls back to "0",
            // and non-numeric text throws before any lookup runs.
            PassId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserID", "0"));

            // Saved options are written by SetRegistry as "True"/"False", so the lower-case
            // comparison accepts either casing.
            if (Convert.ToString(modSettings.GetSettingDB("Trends", "PrintPO", "BtmName", "False")).ToLower() == "true")
                chkSendToBottom.Checked = true;

            if (Convert.ToString(modSettings.GetSettingDB("Trends", "PrintPO", "POPrev", "False")).ToLower() == "true")
                chkNoPreview.Checked = true;

            // ReduceSize is stored as "1" or "0" rather than True/False, so it is compared as a
            // number.
            if (Convert.ToInt32(modSettings.GetSettingDB("Trends", "PrintPO", "ReduceSize", "0")) == 1)
                chkReducedSize.Checked = true;

            // Subscribing to the global event keeps the theme in step when it changes elsewhere;
            // the direct call applies the current theme now.
            GlobalVars.ThemeChanged += SetTheme;
            SetTheme();

            try
            {
                // Order matters: system settings supply FiscalYearSystem and LeadingZeros, the
                // year combo sets FiscalYear, the fund list is loaded for that year, and
                // FillPurchaseOrder needs year, fund and zero padding before Initialize copies its
                // result into the text boxes.
                FillSystemSettings();
                FillYearCombo();
                FillFundCombo();
                FillUser();
                FillPurchaseOrder();

                Initialize();
            }
            catch (Exception ex)
            {
                // Any load failure is logged and shown, then rethrown so the caller never receives
                // a half-filled dialog.
                Logger.Here().Error(ex, "Purchase Order Payment");
                MessageBox.Show("The following exception occurred in Purchase Orders:\r\n" + ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw ex;
            }

        }

        private void SetTheme()
        {
            try
            {
                // A theme name the controller rejects only writes a console message; the form
                // keeps its current look.
                c1ThemeController1.Theme = GlobalVars.ThemeName;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        #region Events

        private void FrmSelectPrint_Load(object sender, EventArgs e)
        {
            // Use defaults defined in the designer
            Int32 NewFormWidth = 529;
            Int32 NewformHeight = 333;

            Size = new Size(NewFormWidth, NewformHeight);

            // Only the width and height are fixed values; the position is whatever the form has at
            // Load time.
            originalFormSize = new Rectangle(Location.X, Location.Y, NewFormWidth, NewformHeight);

            CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
            CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);

            CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, form => ResizeCustom());

            // Both range boxes accept digits only; with the designer's MaxLength of 5, numbers top
            // out at 99999.
            new TextInput(txtBegin, "0123456789");
            new TextInput(txtEnd, "0123456789");
        }



        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnPreview_Click(object sender, EventArgs e)
        {
            try
            {
                Boolean Success = false;

                Cursor.Current = Cursors.WaitCursor;
                // Moving focus off the range boxes before their text is read.
                this.cboFisyr.Focus();

                BegNumber = txtBegin.Text.Trim();
                EndNumber = txtEnd.Text.Trim();

                // Options are saved before printing, so they persist even if the print fails or is
                // cancelled.
                SetRegistry();

                // Checking single-document printing unchecks and disables Non-Kickback Only, so at
                // most one of these three branches sets Success.
                if (chkNonKickbackOnly.Checked)
                    Success = PrintNonKickbackOnly();

                if (!chkNonKickbackOnly.Checked && !chkSingleDoc.Checked)
                    Success = PrintPurchaseOrders();

                if (chkSingleDoc.Checked)
                    Success = PrintPurchaseOrderSingleDocs();

                // Failed or declined prints leave the dialog open with its values so the user can
                // adjust and retry.
                if (Success)
                    Close();

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                // Reached by parse errors from ValidateNumbers, such as an empty range box,
                // because it runs outside the print helpers' own try blocks.
                MessageBox.Show(ex.Message ?? "", MsgBoxTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Click fires after the checked state has toggled, so this sees the new value; the two
        /// non-kickback options are kept mutually exclusive.
        /// </summary>
        private void chkNonKickback_Click(object sender, EventArgs e)
        {
            if (chkNonKickback.Checked == true)
                chkNonKickbackOnly.Checked = false;
        }

        private void chkNonKickbackOnly_Click(object sender, EventArgs e)
        {
            // Both boxes are re-enabled first so unchecking Non-Kickback Only restores them; they
            // are disabled again just below when it is checked.
            chkNonKickback.Enabled = true;
            chkSendToBottom.Enabled = true;

            if (chkNonKickbackOnly.Checked == true)
            {
                chkNonKickback.Checked = false;
                chkNonKickback.Enabled = false;
                chkSendToBottom.Enabled = false;

                MessageBox.Show("This feature will print a Non-Kickback Affidavit for the beginning number only.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtBegin.Focus();
            }
        }

        private void chkNoPreview_CheckedChanged(Object sender, EventArgs e)
        {
            if (chkNoPreview.Checked == true)
                BtnPreview.Text = "Print";
            else
                BtnPreview.Text = "Preview";
        }

        /// <summary>
        /// Single-document mode always prints directly, so preview, reduced size and
        /// non-kickback-only are cleared and locked while it is on.
        /// </summary>
        private void chkSingleDoc_CheckedChanged(Object sender, EventArgs e)
        {
            if (chkSingleDoc.Checked == false)
            {
                chkNonKickbackOnly.Enabled = true;
                chkNoPreview.Enabled = true;
                chkReducedSize.Enabled = true;
                return;
            }

            chkNonKickbackOnly.Checked = false;
            chkNonKickbackOnly.Enabled = false;

            chkNoPreview.Checked = false;
            chkNoPreview.Enabled = false;

            chkReducedSize.Checked = false;
            chkReducedSize.Enabled = false;

        }

        /// <summary>
        /// Fires when the list is bound or changed; index -1 is set during loading and is ignored
        /// so FiscalYear keeps its value.
        /// </summary>
        private void cboFisyr_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboFisyr.SelectedIndex < 0)
                return;

            FiscalYear = Convert.ToInt32(cboFisyr.SelectedValue);
        }

        /// <summary>
        /// The fund code is kept as a string, matching ACID_id_number in the fund list.
        /// </summary>
        private void cboFund_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboFund.SelectedIndex < 0)
                return;

            Fund = Convert.ToString(cboFund.SelectedValue);
        }
        #endregion

        #region Events handlers

        /// <summary>
        /// Sends the PurchaseId with Successful set to true to any DocumentSelected subscribers.
        /// </summary>
        protected virtual void OnDocumentSelected()
        {
            var e = new FrmDisplayAllPOAP.FormEventArgsSelectedPO()
            { Id = PurchaseId, Successful = true };

            DocumentSelected?.Invoke(this, e);

        }

        #endregion

        #region Overrides

        protected override void OnResizeBegin(EventArgs e)
        {
            // Layout is suspended for the whole drag and resumed once in OnResizeEnd, so controls
            // are laid out once instead of on every size step.
            SuspendLayout();
            base.OnResizeBegin(e);
        }

        protected override void OnResizeEnd(EventArgs e)
        {
            ResumeLayout();
            base.OnResizeEnd(e);
        }
        #endregion

        #region Method

        private void ResizeCustom()
        {
            Screen CurrentScreen = Screen.FromControl(this);
        }

        private void FillFundCombo()
        {
            Int32 index = 0;

            // The handler is detached while binding so setting DataSource does not set Fund from a
            // list that is still being configured.
            cboFund.SelectedIndexChanged -= cboFund_SelectedIndexChanged;
            using (var datalist = new GeneralLookupsBLL(Logger, DataAccess))
            {
                // The fund list is requested for the Invoice dimension and the selected fiscal year.
                cboFund.DataSource = datalist.GetFundList(CYBELIO.Trends.Data.Enums.DimensionType.Invoice, FiscalYear);
                cboFund.DisplayMember = "ToString";
                cboFund.ValueMember = "Acid_Id_Number";
            }
            // Clearing the selection after reattaching means the selection made below always
            // raises the handler and sets Fund.
            cboFund.SelectedIndex = -1;
            cboFund.SelectedIndexChanged += cboFund_SelectedIndexChanged;

            foreach (FundListModel item in cboFund.Items)
            {

                // Fund "11" is preferred; if no item matches, the first fund in the list is
                // selected instead.
                if (item.ACID_id_number == "11")
                {
                    Fund = item.ACID_id_number;
                    cboFund.SelectedIndex = index;
                    break;
                }
                else
                {
                    index += 1;
                }
            }
            if (cboFund.SelectedIndex < 0)
                cboFund.SelectedIndex = 0;
        }

        private void FillPurchaseOrder()
        {
            try
            {
                // An existing order sets the year and fund combos to its values; selecting the
                // year updates FiscalYear through the handler.
                if (PurchaseId > 0)
                {
                    using (PurchaseOrdersBLL purchaseOrdersBLL = new PurchaseOrdersBLL(this.Logger, this.DataAccess))
                        PurchaseOrderProp = purchaseOrdersBLL.GetPurchaseOrder(PurchaseId);

                    foreach (PurchaseOrderModel poEntity in PurchaseOrderProp)
                    {
                        SetFiscalYear(poEntity.APPO_fisyr);
                        SetFund(poEntity.APPO_fund);
                        PurchaseNumberMax = poEntity.APPO_encnum;
                        break;
                    }
                }
                if (PurchaseId < 1)
                {
                    using (PurchaseOrdersBLL purchaseOrdersBLL = new PurchaseOrdersBLL(this.Logger, this.DataAccess))
                    {
                        // The next free number minus one is the last used number, e.g. next "42"
                        // becomes 41, shown as "00041" when LeadingZeros is 1, otherwise "41".
                        int maxPONUM = int.Parse(purchaseOrdersBLL.GetNextPurchaseOrderNumberAP(FiscalYear, Fund));
                        maxPONUM--;
                        if (LeadingZeros == 1)
                            PurchaseNumberMax = string.Format("{0:D5}", maxPONUM);
                        else
                            PurchaseNumberMax = maxPONUM.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any lookup or parse failure falls back to "1" so both range boxes still get a
                // starting value.
                PurchaseNumberMax = "1";
                Console.WriteLine(ex.Message);
            }
        }

        private void FillSystemSettings()
        {
            using (GeneralLookupsBLL datalist = new GeneralLookupsBLL(Logger, DataAccess))
            {
                foreach (SystemInfoModel item in datalist.GetSystemSettings())
                {
                    SystemId = item.SYSI_ID_num;
                    // FiscalYearSystem starts at 0, so the first row's year is taken and later
                    // rows keep it; SystemId and SystemInfoProp end up holding the last row.
                    if (FiscalYearSystem < 2000)
                        FiscalYearSystem = int.Parse(item.SYSI_fisyr);
                    SystemInfoProp = item;
                }
            }

            using (GeneralLookupsBLL datalookup = new GeneralLookupsBLL(Logger, DataAccess))
            {
                APInfoModel apinfo = datalookup.FillAPInfo();
                LeadingZeros = apinfo.APIN_zeros_YN;
            }
        }

        private void FillUser()
        {
            // For user id 32 the name is fixed and the users table is not read.
            if (PassId == 32)                       // Special Case:  user id 32 has a fixed last user name
                LastUserName = "USER32A";
            else
            {
                using (UsersBLL usersBLL = new UsersBLL(Logger, DataAccess))
                {
                    UsersModel userModel;
                    userModel = usersBLL.FillUser(PassId);

                    // Initial of the first name plus the last name, lower-cased: "Ann" and "Lee "
                    // become "alee"; an empty first name throws here.
                    LastUserName = userModel.FirstName[0].ToString().Trim().ToLower() + userModel.LastName.Trim().ToLower();
                }
            }
        }

        private void FillYearCombo()
        {
            Int32 index = 0;

            // Detached during binding for the same reason as in FillFundCombo; the selection below
            // raises it again and sets FiscalYear.
            cboFisyr.SelectedIndexChanged -= cboFisyr_SelectedIndexChanged;

            using (GeneralLookupsBLL datalist = new GeneralLookupsBLL(Logger, DataAccess))
            {
                cboFisyr.DataSource = datalist.GetYearList();
                cboFisyr.DisplayMember = "Text";
                cboFisyr.ValueMember = "ACTR_year";
            }
            cboFisyr.SelectedIndex = -1;
            cboFisyr.SelectedIndexChanged += cboFisyr_SelectedIndexChanged;

            foreach (YearListModel item in cboFisyr.Items)
            {

                // The year from system settings is selected if present; otherwise the first year
                // in the list is used, and an empty list makes that selection throw.
                if (item.ACTR_year == FiscalYearSystem)
                {
                    this.FiscalYear = this.FiscalYearSystem;
                    this.cboFisyr.SelectedIndex = index;
                    break;
                }
                else
                {
                    index += 1;
                }
            }

            if (cboFisyr.SelectedIndex < 0)
                cboFisyr.SelectedIndex = 0;
        }

        private void Initialize()
        {
            // Both ends start at the same number, so a preview without edits prints a single
            // order.
            txtBegin.Text = PurchaseNumberMax;
            txtEnd.Text = PurchaseNumberMax;
        }

        /// <summary>
        /// Selecting the matching year raises the combo handler, which updates FiscalYear; a year
        /// not in the list leaves the selection unchanged.
        /// </summary>
        private void SetFiscalYear(Int32 year)
        {
            Int32 index = 0;
            foreach (YearListModel item in cboFisyr.Items)
            {
                if (item.ACTR_year == year)
                {
                    cboFisyr.SelectedIndex = index;
                    return;
                }
                else
                    index += 1;
            }
        }

        /// <summary>
        /// A fund not present in the list leaves the current fund selected and Fund unchanged.
        /// </summary>
        private void SetFund(string fund)
        {
            Int32 index = 0;
            foreach (FundListModel item in cboFund.Items)
            {
                if (item.ACID_id_number == fund)
                {
                    cboFund.SelectedIndex = index;
                    return;
                }
                else
                    index += 1;
            }
        }

        /// <summary>
        /// Persists the three print options read back by the constructor the next time the dialog
        /// opens.
        /// </summary>
        private void SetRegistry()
        {
            string strSendToBottom = "True";
            if (chkSendToBottom.Checked == false)
                strSendToBottom = "False";


            string strNoPreview = "True";
            if (chkNoPreview.Checked == false)
                strNoPreview = "False";

            modSettings.SaveSettingDB("Trends", "PrintPO", "BtmName", strSendToBottom);
            modSettings.SaveSettingDB("Trends", "PrintPO", "POPrev", strNoPreview);

            //Save Reduce Print Size
            string strReducedSize = "1";
            if (chkReducedSize.Checked == false)
                strReducedSize = "0";

            modSettings.SaveSettingDB("Trends", "PrintPO", "ReduceSize", strReducedSize);
        }

        /// <summary>
        /// Shared by both range print paths; non-numeric or empty text throws from int.Parse and is
        /// handled by the Preview button's catch.
        /// </summary>
        private Boolean ValidateNumbers()
        {
            Int32 intBegPONum = int.Parse(txtBegin.Text);
            Int32 intEndPONum = int.Parse(txtEnd.Text);

            if (intBegPONum > intEndPONum)
            {
                MessageBox.Show("The beginning number is greater than the ending number.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtBegin.Focus();
                return false;
            }

            // The count shown is end minus start: 100 to 130 gives 30, which exceeds 25 and asks
            // for confirmation.
            Int32 intRange = intEndPONum - intBegPONum;
            if (intRange > 25)
            {
                DialogResult result = MessageBox.Show(string.Format("Are you sure you would like to preview {0} purchase orders?", intRange), MsgBoxTitle,
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                // Only Yes continues; No and Cancel both stop the print and leave the dialog open.
                if (result != DialogResult.Yes)
                    return false;
            }

            return true;
        }

        #endregion

        #region Properties

        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }
        private SystemInfoModel SystemInfoProp { get; set; }

        private string BegNumber { get; set; }
        private string EndNumber { get; set; }

        private int FiscalYear { get; set; }
        private int FiscalYearSystem { get; set; }
        private string Fund { get; set; }

        private string LastUserName { get; set; }
        /// <summary>
        /// Set from the AP info row; a value of 1 pads the default number to five digits in
        /// FillPurchaseOrder.
        /// </summary>
        public Int32 LeadingZeros { get; private set; }

        private Int32 PassId { get; set; }
        private Int32 PurchaseId { get; set; }

        private string PurchaseNumberMax { get; set; }
        private string SystemId { get; set; }


        #endregion

        #region Helper Methods

        /// <summary>
        /// Uses only the beginning number, as the message shown when the option is checked tells
        /// the user; preview is requested when No Preview is unchecked.
        /// </summary>
        private Boolean PrintNonKickbackOnly()
        {
            try
            {
                using (APPurchaseOrdersShared aPPurchaseOrdersShared = new APPurchaseOrdersShared(BusinessLogic, SystemInfoProp))
                    aPPurchaseOrdersShared.PrintNonKickbackOnly(FiscalYear, Fund, BegNumber, chkNoPreview.Checked == false);
            }
            catch (Exception ex)
            {
                // Errors are only written to the console; returning false keeps the dialog open.
                Console.WriteLine(ex);
                return false;
            }

            return true;
        }

        private Boolean PrintPurchaseOrders()
        {
            if (!ValidateNumbers())
                return false;

            try
            {
                // The send-to-bottom option is passed as 1 or 0, and the non-kickback argument as
                // -1 or 0.
                Int32 BottomRcv = chkSendToBottom.Checked == true ? 1 : 0;

                using (APPurchaseOrdersShared aPPurchaseOrdersShared = new APPurchaseOrdersShared(BusinessLogic, SystemInfoProp))
                    aPPurchaseOrdersShared.PrintPurchaseOrderRange(FiscalYear, Fund, BegNumber, EndNumber, BottomRcv, chkNonKickback.Checked == true ? -1 : 0, chkNoPreview.Checked == false);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Prints each number in the range as its own job, with preview always off, skipping
        /// numbers that have no purchase order.
        /// </summary>
        private Boolean PrintPurchaseOrderSingleDocs()
        {
            if (!ValidateNumbers())
                return false;

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.cboFisyr.Focus();

                Int32 BottomRcv = chkSendToBottom.Checked == true ? 1 : 0;

                Int32 lngStart = int.Parse(BegNumber);
                Int32 lngEnd = int.Parse(EndNumber);

                // Already checked by ValidateNumbers, which shows the same message before this
                // point is reached.
                if (lngStart > lngEnd)
                {
                    MessageBox.Show("The beginning number is greater than the ending number.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBegin.Focus();
                    return false;
                }

                // Runs from the ending number down to the beginning: a range of 10 to 12 prints
                // 12, then 11, then 10.
                for (Int32 lngPO_Number = lngEnd; lngPO_Number >= lngStart; lngPO_Number--)
                {
                    IEnumerable<PurchaseOrderModel> PurchaseOrders;
                    using (PurchaseOrdersBLL purchaseOrdersBLL = new PurchaseOrdersBLL(this.Logger, this.DataAccess))
                        PurchaseOrders = purchaseOrdersBLL.GetPurchaseOrder(FiscalYear, Fund, lngPO_Number.ToString());

                    // Numbers with no matching order in the chosen year and fund are skipped
                    // rather than reported.
                    if (PurchaseOrders.Count() > 0)
                    {
                        using (APPurchaseOrdersShared aPPurchaseOrdersShared = new APPurchaseOrdersShared(BusinessLogic, SystemInfoProp))
                            aPPurchaseOrdersShared.PrintPurchaseOrderRange(FiscalYear, Fund, lngPO_Number.ToString(), lngPO_Number.ToString(), BottomRcv, chkNonKickback.Checked == true ? 0 : -1, false);
                    }
                }

            }
            catch (Exception ex)
            {
                // A failure stops the loop, so orders already printed in this run stay printed
                // while the rest are not.
                MessageBox.Show(ex.Message, MsgBoxTitle);
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

            return true;
        }
        #endregion

        private void txtBegin_Enter(object sender, EventArgs e)
        {
            // Selecting the whole text on entry lets a typed number replace the previous one.
            this.txtBegin.SelectAll();
        }

        /// <summary>
        /// Wired to both range boxes in the designer, so Enter in either moves focus to the next
        /// control.
        /// </summary>
        private void txtBegin_KeyUp(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter; it is turned into a Tab keystroke to advance focus.
            if (e.KeyValue == 13)
            {
                SendKeys.Send("{TAB}");
            }
        }
    }
}
