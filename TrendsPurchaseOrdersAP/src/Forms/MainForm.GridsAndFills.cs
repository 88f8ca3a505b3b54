/*
 * Drives the purchase order form's layout and its two grids, and fills its drop-downs and settings
 * fields from the lookup and business layers. SetFormSize switches between expanded and condensed
 * sizes with the resize handlers detached, then rescales the controls against a design-size
 * rectangle. Selecting a detail grid row copies that line into DocumentState and the editors, and
 * locks them when the line is invoiced or the document is deleted. Selecting a temp grid row shows
 * the account's balance less the pending temp amounts for the same budget key. The Fill methods
 * store flags and values in form fields that other methods read later, so FillYearCombo can only
 * match the system year after FillSystemSettings has set FiscalYearSystem.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Utils;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Utils;
using System.Windows.Forms;
using System.Drawing;
using C1.Win.C1FlexGrid.Util;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.DAL;
using CYBELIO.Winforms;
using CYBELIO.Trends.Data.Enums;
using System.ComponentModel;
using CYBELIO.Trends.Winforms;
using System.Drawing.Printing;
using FrmPayment = TrendsPaymentsAP.Forms.MainForm;

namespace TrendsPurchaseOrdersAP.Forms
{
    public partial class MainForm : Form
    {
        #region User Interface

        private void SetFormSize(bool Expanded)
        {
            // -------------------------------------------------------------------------------------------------------
            // Resizing can be used to change the default view of the screen. 
            // Expanded and Non-Expanded sizes are normally based on the initial design's width and height.
            // Therefore, we can change the look of the form with one click. 
            // -------------------------------------------------------------------------------------------------------
            var splitterPanelsHeight = 14;
            // These paddings are added below the panels, 81 when condensed and 86 when expanded.
            // Together with the splitter allowance of 14, they turn panel sizes into a form size.
            var nonExpandBottomPadding = 81;
            var expandBottomPadding = 86;
            // The three resize handlers are detached while this method sets Size and Location, so
            // the form's own resizing does not run them. They are attached again only after
            // ResizeControlList.
            SizeChanged -= MainForm_SizeChangedTracking;
            ResizeEnd -= MainForm_ResizeEnd;
            SizeChanged -= MainForm_SizeChanged;
            Size newSize;

            if (Expanded == true)
            {
                // A size within 10 pixels of the design width and expanded height counts as
                // untouched, so the form snaps to exactly that size. Otherwise the size comes from
                // the panels: PnlControl 1000 x 400, PnlDetail 200 and PnlBudget 100 give 1014 x
                // 786.
                newSize = (System.Math.Abs(Size.Width - WidthDefault) < 10 && 
                    System.Math.Abs(Size.Height - HeightExpanded) < 10) ? 
                    new Size(WidthDefault, HeightExpanded) :  // perfect fit
                    newSize = new Size(PnlControl.Size.Width + splitterPanelsHeight, 
                        (PnlControl.Size.Height + PnlDetail.Height + PnlBudget.Height) + expandBottomPadding); // user changed 

                // currentFormSize always holds the design size, not newSize, and ResizeControlList
                // below scales the controls against it.
                currentFormSize = new Rectangle(Location.X, Location.Y, WidthDefault, HeightExpanded);
                this.SuspendLayout();
                // A maximized form gets the design expanded size instead of the panel-derived one.
                Size = WindowState == FormWindowState.Maximized ? Size = new(WidthDefault, HeightExpanded) : Size = newSize;
                var screen = Screen.FromControl(this).WorkingArea;
                // Moves the form up by the amount its bottom would pass the working area. With a
                // working height of 1040, a Y of 400 and a height of 786, 640 is less than 786, so
                // Y becomes 400 - 146 = 254.
                if (WindowState != FormWindowState.Maximized && (screen.Height - Location.Y) < Height) {
                    Location = new Point(Location.X, Location.Y + (screen.Height - Location.Y - Height));
                }
                // Recenters only when the form still sits within 10 pixels of its original left
                // position, so a window the user dragged elsewhere stays put.
                if (System.Math.Abs(Location.X - OriginalPosition.X) < 10)
                {
                    CenterToScreen();
                }
                // DoEvents on both sides of ResumeLayout lets pending layout and paint messages
                // run before the controls are rescaled.
                Application.DoEvents();
                this.ResumeLayout();
                Application.DoEvents();
            }
            else
            {
                this.SuspendLayout();
                // The condensed height is reset to 500 on every call, before the snap test reads
                // it.
                HeightCondensed = 500;
                // Resize based on the splitter panel then the right-bottom position of the Control Panel.
                newSize = ((System.Math.Abs(Size.Width - WidthDefault) < 10) && (System.Math.Abs(Size.Height - HeightCondensed) < 10)) 
                        ? new Size(WidthDefault, HeightCondensed)  // perfect fit for condensed
                        : new Size(PnlControl.Size.Width + splitterPanelsHeight, PnlControl.Size.Height + nonExpandBottomPadding); // user changed 
                // As in the expanded case, the design size is stored rather than newSize. For
                // example, a user-sized PnlControl of 1000 x 420 gives a form of 1014 x 501.
                currentFormSize = new Rectangle(Location.X, Location.Y, WidthDefault, HeightCondensed);
                Size = newSize;
                if (System.Math.Abs(Location.X - OriginalPosition.X) < 10) {
                    CenterToScreen();
                }
                // A form within 20 pixels of the screen top is also recentered.
                if (System.Math.Abs(Location.Y) < 20) { 
                    CenterToScreen();
                } 
                Application.DoEvents();
                this.ResumeLayout();
                Application.DoEvents();
            }
            
            // Controls are rescaled from the design rectangle, and only then are the handlers
            // reattached.
            CommonFormRoutines.ResizeControlList(this, currentFormSize, l_ControlList);
            SizeChanged += MainForm_SizeChangedTracking;
            ResizeEnd += MainForm_ResizeEnd;
            SizeChanged += MainForm_SizeChanged;
            Application.DoEvents();

            try
            {
                // Detail columns 22 to 25 and 34 are fitted to their content only when the grid is
                // visible. Column 25 then gets a star width of 2*, which takes twice a single star
                // share of the leftover width.
                if (GridDetail.Visible)
                {
                    GridDetail.AutoSizeCol(22);
                    GridDetail.AutoSizeCol(23);
                    GridDetail.AutoSizeCol(24);
                    GridDetail.AutoSizeCol(25);
                    GridDetail.AutoSizeCol(34);
                    GridDetail.Cols[25].StarWidth = "2*";
                }
            }
            catch (System.Exception ex)
            {
                // A failure while sizing columns ends the method quietly and skips the final
                // DoEvents.
                return;
            }
            Application.DoEvents();
        }
        #endregion

        #region GridDetail

        private void GridDetail_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            // Relabels column 23 of the last row as a total with thousands separators, so 1234.5
            // becomes Total: 1,234.50. A grid with exactly two rows is left as drawn.
            if (e.Col == 23 &&
                e.Row == GridDetail.Rows.Count - 1
                && GridDetail.Rows.Count != 2)
            {

                try
                {
                    var t = Convert.ToDouble(e.Text);
                    e.Text = "Total: " + string.Format("{0:#,##0.00}", t);
                }
                catch (Exception ex)
                {
                    // Text that does not convert to a number is shown as a zero total instead of
                    // failing the paint.
                    e.Text = "Total: 0.00";
                }
            }
        }

        private void GridDetail_RowColChange(object sender, System.EventArgs e)
        {
            // Detail state is cleared and every editor unlocked before any check, so an early
            // return leaves an empty, editable detail.
            DocumentState.ClearDetail();
            DocumentState.InvoiceId = 0;
            LockDetail(false, false, false, false, false, false);

            // Row 0 is the header, so selecting it loads nothing.
            if (GridDetail.Row < 1) { return; }

            var row = GridDetail.Row;
            CurrentIndex = row;

            try
            {
                // A row without a detail key loads nothing further.
                if (GridDetail[GridDetail.Row, "PODT_autoinc_key"] == null)
                {
                    return;
                }
                // Each cell is cast straight to its field type. A cell of another type, or an
                // empty numeric cell, throws; the catch prints the message, and the fields already
                // copied keep their new values.
                DocumentState.DetailId = (int)GridDetail[GridDetail.Row, "PODT_autoinc_key"];
                DocumentState.AccountId = (int)GridDetail[GridDetail.Row, "PODT_acct_key"];
                accountControl1.SetAccount(DocumentState.AccountId);
                // BudgetBalance is read after SetAccount, so it is the balance of the selected
                // line's account.
                TxtWrkBudgetBalance.Text = string.Format("{0:N}", accountControl1.BudgetBalance);

                DocumentState.Quantity = (int)GridDetail[GridDetail.Row, "PODT_qty"];
                txtQuantity.Text = string.Format("{0:0}", DocumentState.Quantity);
                DocumentState.UnitPrice = (decimal)GridDetail[GridDetail.Row, "PODT_unitp"];
                txtUnitP.Value = DocumentState.UnitPrice;
                DocumentState.TotalPrice = (decimal)GridDetail[GridDetail.Row, "PODT_totalp"];
                txtAmount.Value = DocumentState.TotalPrice;
                DocumentState.Remarks = (string)GridDetail[GridDetail.Row, "PODT_descr"];
                txtRemarks.Text = DocumentState.Remarks;
                txtRemarks.Height = txtDescription.Height;
                DocumentState.MonthlyTotal = (decimal)GridDetail[GridDetail.Row, "PODT_exp_amount"];
                txtMonthly.Value = DocumentState.MonthlyTotal;
                // The invoice key decides the locking below: any positive value marks the line as
                // invoiced.
                DocumentState.InvoiceId = (int)GridDetail[GridDetail.Row, "INVC_autoinc_key"];
                var selectedInventory = (string)GridDetail[GridDetail.Row, "PODT_inv_type"];
                SetDetailInventory(selectedInventory);

                SetAuthDeleteButton();
                // The lock image is cleared first, so a previously selected invoiced line does not
                // leave it showing.
                StripEncumbrance.Items[0].Image = null;

                // Invoiced lines are locked in every field and show the lock image.
                if (DocumentState.InvoiceId > 0)
                {
                    LockDetail(true, true, true, true, true, true);
                    StripEncumbrance.Items[0].Image = picLocked.Image;
                }

                // On a deleted document every line is locked too, but without the image.
                if (DocumentState.Crud == State.Deleted)
                {
                    LockDetail(true, true, true, true, true, true);
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return;
            }

            return;
        }

        #endregion

        #region GridTemp

        private void GridTemp_MouseClick(object sender, MouseEventArgs e)
        {
            var htTemp = GridTemp.HitTest(e.X, e.Y);
            // A hit row of zero or less is the header or outside any row. Left clicks return next,
            // so only other buttons go on.
            int temprow = htTemp.Row;

            // Mouse was not clicked in a row
            if (temprow <= 0) { return; }

            // Making sure that the down button works in case the user highlighted it, so we can exit.
            if (e.Button == MouseButtons.Left) { return; }

            // If the user right-clicks a lower row first, we need to change the focus in the grid.
            if (htTemp.Row == 0)
            {
                GridTemp.Row = 1;
            }
            else
            {
                // Moves the grid's current row to the clicked row, so the context menu acts on the
                // row under the pointer.
                if (GridTemp.Row != htTemp.Row)
                {
                    GridTemp.Row = htTemp.Row;
                }
            }

            // Mouse was clicked on the header row or total row
            if ((GridTemp.Row < 1) || (GridTemp.Row == GridTemp.Rows.Count - 1))  { return; }

            var cbKey = (int)GridTemp[temprow, 11];

            // The context menu opens 8 pixels to the right of the pointer.
            if (e.Button == MouseButtons.Right)
            {
                CtxTempMemory.Show(GridTemp, new Point(e.X + 8, e.Y));
            }
        }

        private void GridTemp_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            // Column 2 of the last row holds the temp total and is relabeled like the detail
            // total; unparseable text shows as 0.00.
            if (e.Col == 2 && (e.Row == GridTemp.Rows.Count - 1))
            {
                try
                {
                    var t = decimal.Parse(e.Text);
                    e.Text = "Total: " + string.Format("{0:#,##0.00}", t);
                }
                catch (Exception ex)
                {
                    e.Text = "Total: 0.00";
                }
            }
        }

        private void GridTemp_RowColChange(object sender, EventArgs e)
        {
            // The header row and the total row do not change the account shown.
            if ((GridTemp.Row < 1) || (GridTemp.Row == GridTemp.Rows.Count - 1)) { return; }

            // As used here, a temp row holds the account key in column 9, the budget key in column
            // 10 and the inventory flag in column 8.
            var tempRow = GridTemp.Row;
            var accountKey = (int)GridTemp[tempRow, 9];
            accountControl1.SetAccount(accountKey);

            // Shows the account balance less all pending temp amounts on the same budget key. A
            // balance of 10,000 with temp rows of 1,500 and 2,000 on that key shows 6,500.00, and
            // a negative result keeps its minus sign.
            TxtWrkBudgetBalance.Text = string.Format("{0:#,##0.00;-#,##0.00}", accountControl1.BudgetBalance - GetTempBudgetAmounts((int)GridTemp[tempRow, 10]));
            var selectedInventory = (string)GridTemp[tempRow, 8];
            SetDetailInventory(selectedInventory);
        }

        /// <summary>
        /// Sums column 2 over temp rows whose column 10 equals CurrentBudgetKey. It skips header
        /// row 0 and the last row, which holds the total.
        /// </summary>
        private decimal GetTempBudgetAmounts(int CurrentBudgetKey)
        {
            decimal TotalAmount;
            TotalAmount = 0;

            try
            {
                foreach (Row row in GridTemp.Rows)
                {
                    if ((row.Index >= 1) && (row.Index != GridTemp.Rows.Count - 1))
                    {
                        // Any cell that does not parse stops the loop, and the catch returns the
                        // sum gathered so far rather than zero.
                        var budgetKey = int.Parse(row[10].ToString());
                        if (budgetKey == CurrentBudgetKey)
                        {
                            TotalAmount += decimal.Parse(row[2].ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return TotalAmount;
            }

            return TotalAmount;
        }
        #endregion

        #region Jobs

        /// <summary>
        /// Opens the payment form for the current document without waiting for it. When that form
        /// raises DocumentSelected, OnFrmPayment_DocumentInvoiced runs.
        /// </summary>
        private void AutoInvoice()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                cboFisyr.Focus();
                FrmPayment payment = new(BusinessLogic, DocumentState.Id);
                payment.DocumentSelected += OnFrmPayment_DocumentInvoiced;
                payment.Show();
                return;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return;
            }
            finally
            {
                // Show returns at once, so the wait cursor is reset as soon as the form opens.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Decides whether a detail line goes to inventory and sets the inventory drop-down through
        /// SetDetailInventory, asking the user unless automatic generation applies. It returns
        /// early when inventory is off or the line is already set to Y.
        /// </summary>
        private void CheckInventory(decimal amount, string dimension5)
        {

            if (!InventoryEnabled) { return; }
            if (InventoryYN == "Y") { return; }

            // dimension5 must be a whole number. Nothing here catches a parse failure, so a
            // non-numeric value throws out of this method.
            var intDimension5 = int.Parse(dimension5);

            // 0: ignore, 1: minimum, 2: object, 3: both, -1: object and Minimum with AutoGen = Y
            var InventoryMessageSw = 0;  
            var Message = "";

            // Minimum-only rule: with an InventoryMinimum of 5,000, any amount of 5,000 or more
            // sets switch 1.
            if (InventoryUseMinimum && !InventoryUseObjectRange && amount >= InventoryMinimum)
            {
                Message = "The line item meets minimum encumbrance defined in the inventory system.\r\n\r\nWould you like to add this line to inventory?";
                InventoryMessageSw = 1;
            }

            // Object-range-only rule, with both bounds inclusive, so a range of 600 to 799 accepts
            // both 600 and 799.
            if (InventoryUseObjectRange && !InventoryUseMinimum && intDimension5 >= InventoryObjectMin && intDimension5 <= InventoryObjectMax)
            {
                Message = "The line item meets the object code range defined in the inventory system.\r\n\r\nWould you like to add this line to inventory?";
                InventoryMessageSw = 2;
            }

            // With both rules on, both must hold. Meeting only one leaves the switch at 0 and
            // shows no prompt, because each rule above requires the other rule to be off.
            if (InventoryUseObjectRange && InventoryUseMinimum && amount >= InventoryMinimum &&
                intDimension5 >= InventoryObjectMin && intDimension5 <= InventoryObjectMax)
            {
                if (InventoryAutoGen)
                {
                    // Automatic generation marks the line without asking.
                    InventoryMessageSw = -1;
                }
                else
                {
                    Message = "The line item meets both the minimum encumbrance and object code range defined in the inventory system.\r\n\r\nWould you like to add this line to inventory?";
                    InventoryMessageSw = 3;
                }
            }

            if (InventoryMessageSw == 0) { return; }
            if (InventoryMessageSw == -1)
            {
                SetDetailInventory("Y");
                return;
            }

            // Yes sets the line to Y and No sets it to N.
            if (MessageBox.Show(Message, MsgBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SetDetailInventory("Y");
            }
            else
            {
                SetDetailInventory("N");
            }
        }

        #endregion

        #region DropDowns
        // -------------------------------------------------------------------------------------------------------
        // Populate drop boxes.
        // -------------------------------------------------------------------------------------------------------

        private void FillBilling()
        {
            // The [None] entry with id 0 always comes first, and every billing record follows in
            // the order returned.
            var billing = new List<BillingModel>();
            billing.Add(new BillingModel { BTO_id_num = 0, BTO_default = 0, BTO_addr1 = "[None]" });

            using (PurchaseOrdersBLL bll = new PurchaseOrdersBLL(Logger, DataAccess))
            {
                foreach (var b in bll.GetBilling())
                {
                    billing.Add(b);
                }

                cboBillTo.DataSource = billing;
                cboBillTo.DisplayMember = "BTO_addr1";
                cboBillTo.ValueMember = "BTO_id_num";
            }
        }

        /// <summary>
        /// Clears the comments box first, so empty text leaves it blank. Null text throws inside
        /// the try and is swallowed, which also leaves the box blank.
        /// </summary>
        private void FillComments(string text)
        {
            try
            {
                txtComments.Clear();
                if (text.Length == 0) { return; }

                txtComments.Text = text.Trim();
            }
            catch (Exception ex)
            {
                return;
            }
        }

        private void FillFundCombo()
        {
            var j = 0;
            // The bound source depends on access: all funds for the fiscal year, the user's funds
            // when there is no group and PassId is positive, or the group's funds when a group is
            // set.
            if (AccessAllFunds)
            {
                using (GeneralLookupsBLL lookupBLL = new GeneralLookupsBLL(Logger, DataAccess))
                {
                    cboFund.DataSource = lookupBLL.GetFundList(DimensionType.Fund, FiscalYear);
                    cboFund.DisplayMember = "ToString";
                    cboFund.ValueMember = "Acid_Id_Number";
                }
            }

            if (!AccessAllFunds && GroupAccountId == 0 && PassId > 0)
            {
                using (GeneralLookupsDAL generalDAL = new GeneralLookupsDAL(Logger, DataAccess))
                {
                    cboFund.DataSource = generalDAL.GetFundByUser(PassId);
                    cboFund.DisplayMember = "ToString";
                    cboFund.ValueMember = "Acid_Id_Number";
                }
            }

            if (!AccessAllFunds && GroupAccountId > 0)
            {
                using (GeneralLookupsDAL generalDAL = new GeneralLookupsDAL(Logger, DataAccess))
                {
                    cboFund.DataSource = generalDAL.GetFundByGroup(GroupAccountId);
                    cboFund.DisplayMember = "ToString";
                    cboFund.ValueMember = "Acid_Id_Number";
                }
            }

            // Clears the selection, then selects the first item whose id is "11" and stores it in
            // Fund. With no such item nothing is selected and Fund is unchanged.
            cboFund.SelectedIndex = -1;

            foreach (FundListModel item in cboFund.Items)
            {
                if (item.ACID_id_number == "11")
                {
                    Fund = item.ACID_id_number;
                    cboFund.SelectedIndex = j;
                    return;
                }
                j = j + 1;
            }
        }

        private void FillInventory()
        {
            try
            {
                var dict = new Dictionary<string, string>();
                dict.Add("Y", "Yes");
                dict.Add("N", "No");
                // The combo starts on its first entry, and the combo, its label and
                // InventoryEnabled all start off, so a failure loading settings leaves inventory
                // disabled.
                cboInventory.DataSource = new BindingSource(dict, null);
                cboInventory.DisplayMember = "Value";
                cboInventory.ValueMember = "Key";
                cboInventory.SelectedIndex = 0;
                cboInventory.Enabled = false;
                LblInventory.Enabled = false;
                InventoryEnabled = false;

                InventorySettingsModel inventorySettings;
                using (CYBELIO.Trends.Data.BLL.InventoryBLL bll = new CYBELIO.Trends.Data.BLL.InventoryBLL(Logger, DataAccess))
                {
                    inventorySettings = bll.FillInventorySettings();
                }

                // Settings are copied only when inventory is enabled; otherwise the other
                // inventory fields keep whatever they held.
                if (inventorySettings.InventoryEnabled == true)
                {
                    InventoryEnabled = inventorySettings.InventoryEnabled;
                    // A switch value of 1 turns each rule on, and any other value leaves it off.
                    InventoryAutoGen = (inventorySettings.ISYS_AUTOMATIC_SW == 1);
                    InventoryUseMinimum = (inventorySettings.ISYS_MINIMUM_SW == 1);
                    InventoryUseObjectRange = (inventorySettings.ISYS_OBJECT_SW == 1);
                    InventoryObjectMin = inventorySettings.ISYS_OBJECT_1A;
                    InventoryObjectMax = inventorySettings.ISYS_OBJECT_1B;
                    InventoryMinimum = inventorySettings.ISYS_MINIMUM;
                    cboInventory.Enabled = InventoryEnabled;
                    LblInventory.Enabled = InventoryEnabled;
                }

            }
            catch (Exception ex)
            {
                // Errors are printed and not rethrown.
                Console.WriteLine(ex.Message);
                return;
            }
        }

        private void FillPurchaseTypes()
        {
            using (PurchaseOrdersBLL bll = new PurchaseOrdersBLL(Logger, DataAccess))
            {
                cboPOTypes.DataSource = bll.GetPurchaseOrderTypes();
                cboPOTypes.DisplayMember = "Name";
                cboPOTypes.ValueMember = "Id";
            }
        }

        /// <summary>
        /// Builds the shipping list with a [None] entry of id 0 first and records the default
        /// shipping address.
        /// </summary>
        private void FillShipping()
        {
            var shipping = new List<ShippingModel>();
            using (RequisitionsBLL reqBll = new RequisitionsBLL(Logger, DataAccess))
            {
                var reqShipping = reqBll.GetShipping();
                shipping.Add(new ShippingModel { Id = 0, SHTO_default = 0, SHTO_addr1 = "[None]" });
                foreach (var s in reqShipping)
                {
                    // If the first returned record itself has id 0, the placeholder is dropped, so
                    // only one entry carries that id. The check only holds while the placeholder
                    // is the sole item.
                    if (s.Id == 0 && shipping.Count() == 1) { shipping.RemoveAt(0); }
                    // When several records are flagged as default, the last one wins.
                    // DefaultShippingId is not reset here, so with none flagged it keeps any
                    // earlier value.
                    if (s.SHTO_default == 1) { DefaultShippingId = s.Id; }
                    shipping.Add(s);
                }

                cboShipping.DataSource = shipping;
                cboShipping.DisplayMember = "SHTO_addr1";
                cboShipping.ValueMember = "Id";
            }

            // A default id above 0 is applied to the header through SetHdrShipping.
            if (DefaultShippingId > 0)
            {
                SetHdrShipping(DefaultShippingId);
            }
        }

        /// <summary>
        /// Lists only the status matching code: O or empty gives Open, D gives Deleted, and any
        /// other code adds nothing.
        /// </summary>
        private void FillStatus(string code)
        {
            var dict = new Dictionary<string, string>();
            dict.Clear();

            if (code == "O" || code.Length == 0)
            {
                dict.Add("O", "Open");
            }
            if (code == "D")
            {
                dict.Add("D", "Deleted");
            }

            cboStatus.DataSource = new BindingSource(dict, null);
            cboStatus.DisplayMember = "Value";
            cboStatus.ValueMember = "Key";
            cboStatus.SelectedIndex = 0;

            // Selects the item whose key equals code. FillStatus("") lists Open but leaves it
            // unselected, since no key is empty.
            var j = 0;
            cboStatus.SelectedIndex = -1;
            foreach (KeyValuePair<string, string> item in cboStatus.Items)
            {
                if (item.Key == code)
                {
                    cboStatus.SelectedIndex = j;
                    return;
                }
                j = j + 1;
            }
        }

        /// <summary>
        /// Copies system settings into form fields. With several records, each overwrites the one
        /// before, so the final record's values remain.
        /// </summary>
        private void FillSystemSettings()
        {
            using (GeneralLookupsBLL dal = new GeneralLookupsBLL(Logger, DataAccess))
            {
                var sysInfo = dal.GetSystemSettings();
                foreach (SystemInfoModel s in sysInfo)
                {
                    SystemId = s.SYSI_ID_num;
                    // AllowExceedBudget is only ever set to true here, never back to false.
                    if (s.SYSI_budover_YN != "0") { AllowExceedBudget = true; }
                    // FiscalYearSystem and KickBackLimit are parsed from text, so non-numeric
                    // values throw out of this method.
                    FiscalYearSystem = int.Parse(s.SYSI_fisyr);
                    if (s.SYSI_dist_letter == "V") { CareerTech = true; }
                    AllowNegativeBudget = s.SYSI_budover_negative == 1;
                    AllowNegativeBudgetPrompt = s.SYSI_budover_negative_prompt == 1;
                    KickBackLimit = decimal.Parse(s.Sysi_nokickback_amt);
                    SystemInfoProp = s;
                }
            }

            using (GeneralLookupsBLL dal = new GeneralLookupsBLL(Logger, DataAccess))
            {
                // AP settings come from a single record read through a second lookup object.
                APInfoModel apModel = dal.FillAPInfo();

                LeadingZeros = apModel.APIN_zeros_YN;
                CurrentAPPeriod = apModel.APIN_cur_period;
                FiscalRestricted = apModel.apin_po_restrict_fisyr;
                QuotePromptSw = apModel.APIN_prompt_quotes_sw;
                QuoteThreshold = apModel.APIN_prompt_threshold;
            }
        }

        private void FillUser()
        {
            // A PassId of 32 skips the user lookup and gets fixed names and access level 6.
            if (PassId == 32)
            {
                SubmitterName = "CYBELIO Administrator";
                LastUserName = "SYSADMIN1";
                AccessLevel = 6;
                return;
            }
            using (CYBELIO.Trends.Data.BLL.UsersBLL bll = new CYBELIO.Trends.Data.BLL.UsersBLL(Logger, DataAccess))
            {
                UsersModel user = bll.FillUser(PassId);
                SubmitterName = user.FirstName.Trim() + " " + user.LastName.Trim();
                // LastUserName is the lower-cased first initial followed by the lower-cased last
                // name, so Ab and Cd give acd. The initial is taken before trimming, so a leading
                // space gives no initial.
                LastUserName = user.FirstName[0].ToString().Trim().ToLower() + user.LastName.Trim().ToLower();
            }

            // Group menu rights set the access level when GroupScreenId is above 0, and the user's
            // own menu rights set it when GroupScreenId is 0. The first entry matching menu keys
            // 4, 1 and 4 wins, and with no match AccessLevel is unchanged.
            if (GroupScreenId > 0)
            {
                using (CYBELIO.Trends.Data.BLL.UsersBLL bll = new CYBELIO.Trends.Data.BLL.UsersBLL(Logger, DataAccess))
                {
                    foreach (GroupMenuModel item in bll.FillGroupMenuAccess(GroupScreenId))
                    {
                        if (item.GPMN_tmnu_autoinckey == 4 && item.GPMN_mmnu_autoinckey == 1 && item.GPMN_bmnu_autoinckey == 4)
                        {
                            AccessLevel = item.GPMN_access;
                            break;
                        }
                    }
                }
            }
            
            if (GroupScreenId == 0)
            {
                using (CYBELIO.Trends.Data.BLL.UsersBLL bll = new CYBELIO.Trends.Data.BLL.UsersBLL(Logger, DataAccess))
                {
                    foreach (MenuAccessModel item in bll.FillUserMenuAccess(PassId))
                    {
                        if (item.MNAC_tmnu_autoinckey == 4 && item.MNAC_mmnu_autoinckey == 1 && item.MNAC_bmnu_autoinckey == 4)
                        {
                            AccessLevel = item.MNAC_access;
                            break;
                        }
                    }
                }
            }

            // Here, access level 3 only relabels the title as read only.
            if (AccessLevel == 3) {
                this.Text = "Trends Purchase Orders - Read Only Mode";
            }
        }

        /// <summary>
        /// Binds the year list, selects the system fiscal year if it is listed, and sets
        /// FiscalYearMax.
        /// </summary>
        private void FillYearCombo()
        {
            var j = 0;
            using (GeneralLookupsBLL dal = new GeneralLookupsBLL(Logger, DataAccess))
            {
                cboFisyr.DataSource = dal.GetYearList();
                cboFisyr.DisplayMember = "Text";
                cboFisyr.ValueMember = "ACTR_year";
            }

            // FiscalYearMax ends as the year of the last listed item, whatever the list's order.
            foreach (YearListModel item in cboFisyr.Items)
            {
                FiscalYearMax = Convert.ToInt32(item.ACTR_year);
            }

            // A year equal to FiscalYearSystem becomes FiscalYear and is selected.
            foreach (var item in cboFisyr.Items)
            {
                if (((CYBELIO.Trends.Data.Models.LookupModels.YearListModel)item).ACTR_year == FiscalYearSystem)
                {
                    FiscalYear = FiscalYearSystem;
                    cboFisyr.SelectedIndex = j;
                }
                j = j + 1;
            }

            // When the system year is not listed, the first year is selected and FiscalYear is
            // left as it was.
            if (cboFisyr.SelectedIndex < 0) { cboFisyr.SelectedIndex = 0; }

            // A FiscalYearMax below 2000 falls back to the system year.
            if (FiscalYearMax < 2000) { FiscalYearMax = FiscalYearSystem; }

        }

        private void FixRequisitionForeignKey()
        {
            // Does nothing until FiscalYear holds a real year: 0 or any value below 2000 returns
            // at once.
            if (FiscalYear < 2000) { return; }
            // --------------------------------------------------------------------------------//
            // Updating requisition autoinc key based on requisition number                    //
            //--------------------------------------------------------------------------------//
            try
            {

                // Fills in the requisition key for the year's purchase orders whose key is still
                // 0, taking it from the requisition with the same fiscal year, fund and
                // encumbrance number. Rows already linked are left alone.
                var query = $@"
                    Update PURC_INFO 
                    Set APRQ_Autoinc_key = r.APRQ_Autoinc_key From REQ_INFO r
                    Where APPO_fisyr = APRQ_fisyr
                    And APPO_fund = APRQ_fund
                    And APPO_encnum = APRQ_encnum
                    And APPO_fisyr = {FiscalYear}
                    And PURC_INFO.APRQ_autoinc_key = 0";
                DataAccess.ExecuteCommand(query, null, 600);
            }
            catch (Exception ex)
            {
                // Failures are logged and printed but not rethrown, so loading goes on.
                Logger.Here().Error(ex, "Purchase Orders");
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Shows a deleted purchase order read-only. It copies the header fields into
        /// DocumentState, marks the document locked and deleted, loads its invoices, binds the
        /// detail grid and tells the user.
        /// </summary>
        private void GetDeletedPurchaseOrder()
        {
            try
            {
                this.SuspendLayout();

                DocumentState.Clear();
                // Each row of PurchaseOrderProp carries the header fields and overwrites the
                // previous row's values, so the last row's values remain.
                foreach (PurchaseOrderModel p in PurchaseOrderProp)
                {
                    DocumentState.Id = p.APPO_autoinc_key;
                    DocumentState.AttentionTo = p.APPO_attn;
                    DocumentState.BillingId = p.BTO_id_num;
                    DocumentState.Comments = p.APPO_remarks;
                    DocumentState.Description = p.APPO_gendesc;
                    DocumentState.FiscalYear = p.APPO_fisyr;
                    DocumentState.Fund = p.APPO_fund;
                    DocumentState.Issued = p.APPO_date;
                    DocumentState.Number = p.APPO_encnum;
                    DocumentState.PurchaseType = p.POTY_id_num;
                    DocumentState.RequestId = p.APRQ_autoinc_key;
                    DocumentState.ShippingId = p.SHTO_id_num;
                    DocumentState.Status = p.APPO_status;
                    DocumentState.VendorAttentionTo = p.APPO_ven_attn;
                    DocumentState.VendorId = p.VEND_id_num;
                }

                DocumentState.Locked = true;
                DocumentState.Crud = State.Deleted;

                using (InvoicesBLL dal = new InvoicesBLL(Logger, DataAccess))
                {
                    // Invoices are loaded for the document id before the grid is bound.
                    InvoiceProp = dal.FillInvoices(DocumentState.Id);
                }


                // Binding happens only with a positive id. RowColChange is detached first, so
                // binding the rows does not load a detail line.
                if (DocumentState.Id > 0)
                {
                    GridDetail.BeginUpdate();
                    GridDetail.RowColChange -= GridDetail_RowColChange;
                    GridDetail.DataSource = PurchaseOrderProp.ToDataTable();
                    SetPurchaseOrder();
                    GridDetail.EndUpdate();
                }
                this.ResumeLayout();

                MessageBox.Show($"Purchase order {DocumentState.Number} has been deleted and is no longer available for editing.",
                    MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                SetFocusText();
                txtNumber.Focus();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                // The exception is printed and rethrown to the caller, and the finally block still
                // resumes layout.
                throw;
            }
            finally
            {
                this.ResumeLayout();
            }
        }
        #endregion
    }
}
