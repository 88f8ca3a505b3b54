/*
 * Builds a requisition editing window. The window shows one requisition's line items in a detail
 * grid, and its reviewers and approvers in a second grid with a check column. A shared
 * DocumentState object holds the selected line's values and the current mode (Add, Edit, New,
 * Ready, View, None) and a Locked flag. Button and menu handlers switch that mode, call SetView to
 * refresh the screen, and call the save or delete routines; they reload the data after each
 * success. Other handlers tick mandatory reviewers when an account is chosen, ask whether a line
 * should go to inventory, resize the grid columns, and print the requisition.
 */
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Winforms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Themes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using static TrendsReqConvert.TrendsReqConvert;
using CYBELIO.Winforms.Controls.AccountCode;
using CYBELIO.Winforms.Controls.VendorSelect;

namespace TrendsReqConvert.Forms
{
    public partial class FrmEditRequest : Form
    {
        /// <summary>
        /// Caption passed to the delete confirmations, the deletion notice and the inventory
        /// prompts.
        /// </summary>
        readonly string MsgBoxTitle = "Trends Requisitions";

        private bool AllowExceedBudget;
        private bool AllowSharedBudget;
        private bool AllowSharedExceedBudget;
        private bool AllowSharedMoveBudget;
        private bool AllowSharedViewBudget;
        private bool AllowViewIndividualBudget;

        private int AllowShowBudgetValue = -1;

        /// <summary>
        /// Grid row of the current line. RowColChange sets it to the selected row, and a successful
        /// add sets it to the detail grid's row count taken before the reload.
        /// </summary>
        private int CurrentIndex;

        private bool DoKeyBoardProcess;

        private List<ControlItem> l_ControlList = new List<ControlItem>();

        private System.Drawing.Rectangle originalFormSize;

        /// <summary>
        /// Base height of the remarks box. Each row change resets the box to this height before
        /// deciding whether long remarks need a taller box.
        /// </summary>
        private int TextControlHeight = 27;

        private System.Windows.Forms.Button BtnSave;
        private System.Windows.Forms.Button BtnAddLine;
        private System.Windows.Forms.Button BtnAddNew;
        private System.Windows.Forms.Button BtnPrint;
        private System.Windows.Forms.Button BtnShipping;
        private System.Windows.Forms.Button BtnDelete;
        private System.Windows.Forms.Button BtnCancel;
        private System.Windows.Forms.ComboBox cboFisyr;
        private System.Windows.Forms.ComboBox cboFund;
        private System.Windows.Forms.ComboBox cboPOTypes;
        private System.Windows.Forms.ComboBox cboInventory;
        private System.Windows.Forms.ComboBox CboApprover;
        private System.Windows.Forms.TextBox txtNumber;
        private System.Windows.Forms.DateTimePicker DtpIssued;
        private System.Windows.Forms.ComboBox cboStatus;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label LblInventory;
        private System.Windows.Forms.Label LblPOType;
        private System.Windows.Forms.Label LblFund;
        private System.Windows.Forms.Label LblYear;
        private System.Windows.Forms.Label LblStatus;
        private System.Windows.Forms.Label LblIssued;
        private System.Windows.Forms.Label LblNumber;
        private System.Windows.Forms.Label LblDescription;
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cboBillTo;
        private System.Windows.Forms.Label LblBillTo;
        private C1.Win.C1FlexGrid.C1FlexGrid GridDetail;
        private C1.Win.C1FlexGrid.C1FlexGrid GridReviewer;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox GrpItem;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtRemarks;
        private System.Windows.Forms.GroupBox GrpDetails;
        private System.Windows.Forms.Panel PanelWrkFlow;
        private System.Windows.Forms.TextBox TxtWrkCheck;
        private System.Windows.Forms.TextBox TxtWrkPO;
        private System.Windows.Forms.Label LblWrk2;
        private System.Windows.Forms.Label LblWrkWarrant;
        private System.Windows.Forms.Label LblWrkPO;
        private System.Windows.Forms.GroupBox GrpBilling;
        private System.Windows.Forms.TextBox txtVendAttention;
        private System.Windows.Forms.TextBox txtAttention;
        private System.Windows.Forms.ComboBox cboShipping;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button BtnExit;
        private System.Windows.Forms.CheckBox ChkWrkPOApproved;
        private System.Windows.Forms.CheckBox ChkWrkCheckIssued;
        private System.Windows.Forms.ComboBox cboWrkChecks;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label LblWrkPOIssued;
        private System.Windows.Forms.Label LblWrkChkIssued;
        private System.Windows.Forms.Button BtnFocus;
        private System.Windows.Forms.ContextMenuStrip CtxDelete;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripMenuItem CtxDeleteRequisition;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem CtxDeleteRequisitionItem;
        private System.Windows.Forms.Label label4;
        private VendorControl vendorControl1;
        private AccountControl accountControl1;
        private System.Windows.Forms.TabPage tabPage3;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid1;
        private System.Windows.Forms.ContextMenuStrip CtxOptions;
        private System.Windows.Forms.ToolStripMenuItem CtxOptDisplayAll;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem CtxOptImportBlankets;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label LblAsterisk01;
        private System.Windows.Forms.Label LblAsterisk02;
        private System.Windows.Forms.Label LblAsterisk03;
        private System.Windows.Forms.Label LblVendor;
        private System.Windows.Forms.Label LblAsterisk04;
        private System.Windows.Forms.Label LblAsterisk05;
        private System.Windows.Forms.Label LblAsterisk11;
        private System.Windows.Forms.Label LblAsterisk10;
        private System.Windows.Forms.GroupBox GrpComments;
        private System.Windows.Forms.Button BtnComment;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TxtWrkBudgetBalance;
        private System.Windows.Forms.TextBox TxtWrkBalance;
        private System.Windows.Forms.Label LblWrkBalance;
        private System.Windows.Forms.ContextMenuStrip CtxPrint;
        private System.Windows.Forms.ToolStripMenuItem CtxPrintRequisition;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ToolStripMenuItem CtxOptComments;
        private System.Windows.Forms.ToolStripMenuItem CtxPrintRequisitionDetail;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem CtxPrintBudgetSummary;
        private System.Windows.Forms.ToolStripMenuItem CtxPrintBudgetDetail;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem CtxPrintPrimLevelBudget;
        private System.Windows.Forms.ToolStripMenuItem CtxPrintSecdLevelBudget;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox TxtWrkSubmitterBalance;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtComments;
        private System.Windows.Forms.ToolStripMenuItem CtxOptAdjustBudget;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ToolStripMenuItem CtxOptViewPurchaseDetail;
        private System.Windows.Forms.ToolStripMenuItem CtxPrintPurchaseOrder;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.TextBox txtUnitP;
        private System.Windows.Forms.TextBox txtQuantity;
        private System.Windows.Forms.TextBox txtMonthly;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblCodeBalance;
        private System.Windows.Forms.TextBox txtCodeBalance;

        /// <summary>
        /// The user settings read here are stored as strings, with "false" or "0" as the default.
        /// Convert throws a FormatException if a stored value is not a valid boolean or integer, so
        /// a bad setting stops the form from opening.
        /// </summary>
        public FrmEditRequest(IBusinessLogic businessLogic, int requisitionId)
        {
            InitializeComponent();

            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            Logger = businessLogic.Logger.ForContext<FrmEditRequest>();
        
            AccessAllFunds = Convert.ToBoolean(modSettings.GetSettingDB("Trends", "Settings", "g_bol_HasAllFunds", "false"));
            GroupId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserGrpID", "0"));
            GroupAccountId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserAcctGrpID", "0"));
            PassId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserID", "0"));

            // Keeps the form in step with later global theme changes. The direct call below
            // applies the current theme at once.
            GlobalVars.ThemeChanged += new GlobalVars.ThemeChangedEventHandler(SetTheme);
            SetTheme();

            // Detaches the PO type selection handler before the lists are filled, so loading the
            // PO type combo does not invoke it.
            cboPOTypes.SelectedIndexChanged -= new System.EventHandler(cboPOTypes_SelectedIndexChanged);

            // The details, billing and comments groups are placed at the same point and overlap.
            // Only their Visible flags decide which one the user sees, and the Billing button and
            // the comment toggles switch between them.
            GrpDetails.Location = new Point(11, 454);
            GrpBilling.Location = GrpDetails.Location;

            GrpComments.Visible = false;
            GrpComments.Location = GrpDetails.Location;

            GrpDetails.Visible = false;


            // Cancel sits exactly over Exit and starts hidden, so the two buttons share one spot
            // on the form.
            BtnCancel.Location = BtnExit.Location;
            BtnCancel.Visible = false;

            FillSystemSettings();  
        
            FillRequisition(requisitionId);
 
            FillPOTypes();
            FillStatus("O");
            FillInventory();

            FillBilling();
            FillShipping();

            FillReviewers();
            FillUser();
            SetMenuPermissions();

            GetSubmitterBalance();
            Initialize();

            // For now, remove Shipping/Billing Tab Control
            Console.WriteLine(tabControl1.TabPages.Count);
            tabControl1.TabPages.Remove(tabPage3);

            // Copy over the requisition Id
            RequisitionId = requisitionId;
        }



        public event DocumentChangedEventHandler DocumentChanged;

        public delegate void DocumentChangedEventHandler(object sender, FormEventArgs e);

        /// <summary>
        /// Raises DocumentChanged with the current RequisitionId and Changed set to true. The
        /// null-conditional call makes it a no-op when no handler is attached.
        /// </summary>
        protected virtual void OnDocumentChanged()
        {

            FormEventArgs e = new FormEventArgs() { Id = this.RequisitionId, Changed = true };

            DocumentChanged?.Invoke(this, e);
        }



        #region Themeing

        /// <summary>
        /// Any theme failure is written to the console and swallowed. Because of this, neither the
        /// constructor nor the global ThemeChanged event can fail on a bad theme name.
        /// </summary>
        private void SetTheme()
        {
            try
            {
                c1ThemeController1.Theme = GlobalVars.ThemeName;
                // The workflow panel copies the form's back colour after the theme is applied, so
                // it blends with the new theme.
                PanelWrkFlow.BackColor = BackColor;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

        }

        #endregion

        #region AccountControl Events


        /// <summary>
        /// Runs when focus leaves the account picker. It ticks mandatory reviewers whose
        /// mandatory-from value matches the chosen account's primary level. Example: if the primary
        /// level is 12, a reviewer row with APRV_MANDO_Rev 1, APRV_Mando_Type 1 and APRV_Mando_From
        /// 12 gets Selection set to true. Rows are only ever ticked here, never cleared, so an
        /// earlier tick stays when the account changes.
        /// </summary>
        private void accountControl1_Leave(object sender, EventArgs e)
        {
            // In Add, None and View modes the reviewer list is left untouched.
            if (DocumentState.Crud == State.Add || DocumentState.Crud == State.None || DocumentState.Crud == State.View) { return; }
         
            if (accountControl1.AccountId > 0)
            {
                int PrimeLevel = accountControl1.PrimaryLevelId;
                int SecondLevel = accountControl1.SecondaryLevelId;

                // Scanning starts after the fixed header rows. The direct int casts require these
                // columns to hold boxed integers; a null or other type throws
                // InvalidCastException.
                for (int r = GridReviewer.Rows.Fixed; r < GridReviewer.Rows.Count; r++)
                {
                    if ((int)GridReviewer[r, "APRV_MANDO_Rev"] == 1 && (int)GridReviewer[r, "APRV_Mando_Type"] == 1)
                    {
                        int RevMandatoryFrom = (int)GridReviewer[r, "APRV_Mando_From"];
                   
                        if (PrimeLevel == RevMandatoryFrom)
                        {
                            Console.WriteLine(string.Format("Mandatory Reviewer:{0}",GridReviewer[r, "FullName"]));
                            GridReviewer[r, "Selection"] = true;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Once the account picker reports a valid account, focus jumps to the inventory combo so
        /// data entry can go on.
        /// </summary>
        private void accountControl1_ValidChanged(object sender, EventArgs e)
        {
            if (accountControl1.Validated)
            {
                cboInventory.Focus();
            }
        }


        #endregion



        #region Buttons

        /// <summary>
        /// A locked requisition ignores the request. Otherwise the form switches to Add mode, and
        /// SetView rebuilds the screen for a new line.
        /// </summary>
        private void BtnAddLine_Click(object sender, EventArgs e)
        {
            if (DocumentState.Locked)
            {
                return;
            }

            DocumentState.Crud = State.Add;
            SetView();
        }

        private void BtnAddNew_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The two checks are separate ifs, not else-if. New becomes Ready, which does not match
        /// the Add test, so only one branch runs per click. Focus returns to the number box in
        /// every mode.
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

                // Refresh the detail section
                int SelectedIndex = GridDetail.Row;
                GridDetail.Row = -1;
                GridDetail.Row = SelectedIndex;

            }
            txtNumber.Focus();
        }

        /// <summary>
        /// The button's colour and flat style mirror the comments group's visibility, so the button
        /// looks pressed while comments are shown.
        /// </summary>
        private void BtnComment_Click(object sender, EventArgs e)
        {
            GrpComments.Visible = !GrpComments.Visible;

            BtnComment.BackColor = GrpComments.Visible ? SystemColors.ActiveCaption : SystemColors.ButtonFace;
            BtnComment.FlatStyle = GrpComments.Visible == true ? FlatStyle.Popup : FlatStyle.Standard;
        }



        private void BtnDelete_Click(object sender, EventArgs e)
        {
            // Opens the delete menu just below the Delete button, 15 pixels in from its left edge
            // and 2 pixels under its bottom edge.
            CtxDelete.Show(this, new Point(BtnDelete.Left + 15, BtnDelete.Top + BtnDelete.Height + 2));
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void BtnFocus_Click(object sender, EventArgs e)
        {
        }

        private void BtnFocus_Enter(object sender, EventArgs e)
        {
        }


        #endregion


        #region Ctx Delete Events

        private void CtxDelete_Opening(object sender, CancelEventArgs e)
        {
        }

        private void CtxDeleteRequisition_Click(object sender, EventArgs e)
        {
            // Delete stays disabled while the request is handled. It is re-enabled here when the
            // user answers No or Cancel, or when the delete does not succeed.
            BtnDelete.Enabled = false;

            // The number is captured before OnDelete and SetView run, so the success message uses
            // the number the user confirmed.
            string ReqNumber = DocumentState.Number;

            if (MessageBox.Show("Delete Requisition [" + DocumentState.Number + "] From The System ?", MsgBoxTitle, MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                // OnDelete returning 1 counts as success. Any other value leaves the form as it is
                // and re-enables Delete.
                if (OnDelete() == 1)
                {
                    DocumentState.Crud = State.Ready;
                    SetView();

                    MessageBox.Show("Requisition [" + ReqNumber + "] Deleted From The System !", MsgBoxTitle);
                }
                else
                {
                    BtnDelete.Enabled = true;
                }
            }
            else
            {
                BtnDelete.Enabled = true;
            }
        }

        private void CtxDeleteRequisitionItem_Click(object sender, EventArgs e)
        {
            BtnDelete.Enabled = false;

        // Only Yes goes on to delete the line. No or Cancel re-enable the Delete button straight
        // away.
        if (MessageBox.Show("Delete Selected Item From Requisition [" + DocumentState.Number + "] ?", MsgBoxTitle, MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                // A result of 1 means the line was removed. GetRequisition then reloads the
                // requisition so the grid no longer shows it.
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
        /// Toggles the same comments group as the Comment button and updates that button's colour
        /// to match.
        /// </summary>
        private void CtxOptComments_Click(object sender, EventArgs e)
        {
            GrpComments.Visible = !GrpComments.Visible;
            BtnComment.BackColor = GrpComments.Visible ? SystemColors.ActiveCaption : SystemColors.ButtonFace;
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


        #endregion



        #region Ctx Print

        /// <summary>
        /// Prints the requisition identified by the current fiscal year, fund and number. The print
        /// helper is disposed when printing ends.
        /// </summary>
        private void BtnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                GridDetail.Focus();

                using (ConverterDocs printForm = new ConverterDocs(BusinessLogic, SystemInfoProp))
                {
                    printForm.PrintRequisition(DocumentState.FiscalYear, DocumentState.Fund, DocumentState.Number, false);
                }
            }
            catch (Exception ex)
            {
                // Print errors are written to the console only, and the finally block restores the
                // normal cursor even after a failure.
                Console.WriteLine(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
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



        #endregion
                 


        #region Combobox Events



        private void cboPOTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// SelectedIndex is -1 when nothing is selected, so the early return avoids a null item.
        /// The selected item must be a WarrantModel, and its date is shown as a two-digit day, the
        /// abbreviated month name and a four-digit year. Any error is logged and then rethrown to
        /// the caller.
        /// </summary>
        private void cboWrkChecks_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboWrkChecks.SelectedIndex < 0) return;
            try
            {
                var SelectedItem = (WarrantModel) cboWrkChecks.SelectedItem;
                LblWrkChkIssued.Text = string.Format("{0:dd MMM yyyy}", SelectedItem.CHKS_date);
                
                
            }
            catch (Exception Ex)
            {
                Console.WriteLine(Ex.Message);
                throw;
            }
      
        }

        /// <summary>
        /// Pressing Enter in a combo sends a Tab, which moves focus to the next control in tab
        /// order. This lets users step through the fields with Enter.
        /// </summary>
        private void ComboBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                SendKeys.Send("{TAB}");
            }
        }


        #endregion


        #region GridDetail Events

        /// <summary>
        /// Clears the detail state and unlocks the fields before checking the row. Because of this,
        /// selecting the header or having no selection leaves empty, editable fields. Each grid
        /// cell is read with a direct cast, so quantity must be an int, the prices and monthly
        /// total must be decimals, and the description must be a non-null string; otherwise the
        /// cast or the Length check throws.
        /// </summary>
        private void GridDetail_RowColChange(object sender, EventArgs e)
        {
       
            DocumentState.ClearDetail();
            LockDetail(false, false, false, false, false, false);

            // Row 0 is the grid's header row, and -1 means no row is selected. Neither one holds
            // line data.
            if (GridDetail.Row < 1) { return; }

            int row = GridDetail.Row;

            CurrentIndex = row;

            DocumentState.DetailId = (int)GridDetail[GridDetail.Row, "RQDT_autoinc_key"];
            DocumentState.AccountId = (int)GridDetail[GridDetail.Row, "RQDT_acct_key"];

            accountControl1.SetAccount(DocumentState.AccountId);
            // Custom numeric format with two decimals and thousands separators. For example,
            // 1234.5 shows as 1,234.50 and -1234.5 shows as -1,234.50.
            TxtWrkBudgetBalance.Text = string.Format("{0:#,##0.00;-#,##0.00}", accountControl1.BudgetBalance);

            DocumentState.Quantity = (int)GridDetail[GridDetail.Row, "RQDT_qty"];
            txtQuantity.Text = DocumentState.Quantity.ToString("0");

            DocumentState.UnitPrice = (decimal)GridDetail[GridDetail.Row, "RQDT_unitp"];
            txtUnitP.Text = DocumentState.UnitPrice.ToString("0.00");

            DocumentState.TotalPrice = (decimal)GridDetail[GridDetail.Row, "RQDT_totalp"];
            txtAmount.Text = DocumentState.TotalPrice.ToString("0.00");

            DocumentState.Remarks = (string)GridDetail[GridDetail.Row, "RQDT_descr"];
            txtRemarks.Text = DocumentState.Remarks;
            txtRemarks.Height = TextControlHeight;

            DocumentState.MonthlyTotal = (decimal)GridDetail[GridDetail.Row, "RQDT_exp_amount"];

            // C2 formats the value as currency in the user's current culture with two decimals.
            txtMonthly.Text = DocumentState.MonthlyTotal.ToString("C2", System.Globalization.CultureInfo.CurrentCulture);

            // Remarks longer than 50 characters get a taller box, 2.45 times the description box's
            // height. The result is truncated: a height of 27 gives 66.15, shown as 66.
            if (DocumentState.Remarks.Length > 50)
            {
                txtRemarks.Height = (int)(txtDescription.Height * 2.45);
            }

            var inventoryType = (string)GridDetail[GridDetail.Row, "RQDT_inv_type"];

            SetDetailInventory(inventoryType);

            SetCodeBalance(DocumentState.AccountId);

            // Currently no editing of lines
            if (DocumentState.Locked)
            {
                // A locked requisition shows the line read-only: all six detail fields are locked
                // after loading.
                LockDetail(true, true, true, true, true, true);
            }

            // These labels show the line's detail id and the form's vendor id.
            label3.Text = string.Format("Detail Id: {0}", DocumentState.DetailId);
            label4.Text = string.Format("Vendor Id: {0}", VendorId);
        }


        #endregion


        #region GridReviewers

        /// <summary>
        /// Two separate checks apply here. A locked requisition cancels every edit, and in column
        /// 0, the tick column, a row whose Locked cell is true cannot be ticked or unticked. The
        /// Locked column must hold a bool, or the cast throws.
        /// </summary>
        private void GridReviewer_BeforeEdit(object sender, RowColEventArgs e)
        {
            if (DocumentState.Locked)
            {
                e.Cancel = true;
            }

            if (e.Col == 0)
            {
                var Locked = (bool)GridReviewer.GetData(e.Row, "Locked");
                // If Locked is true, we cancel edit it means we cannot ticked/uncheked the data
                if (Locked)
                {
                    e.Cancel = true;
                }
                    
            }
        }

        /// <summary>
        /// Double-clicking a reviewer row toggles its tick in column 0. It returns early for header
        /// rows, for a locked requisition, in View or None mode, for reviewers who have already
        /// approved (Approval above 0), and for rows flagged Locked.
        /// </summary>
        private void GridReviewer_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var HitTest = GridReviewer.HitTest();
            var r = 0;
            var col = HitTest.Column; // Get column number; not used in this code
            r = HitTest.Row;
            if (r < GridReviewer.Rows.Fixed) { return; }
            if (DocumentState.Locked) { return; }

            if (DocumentState.Crud == State.View || DocumentState.Crud == State.None)
            {
                return;
            }

            //Cannot tick/untick if it has been approved
            if ((int)GridReviewer[r, "Approval"] > 0) 
            {
                Console.WriteLine("HitTest Approval > 0");
                return;
            }
            
            // Cannot tick/untick only if locked is true (grayed means true)
            if ((bool)GridReviewer.GetData(r, "Locked"))
            {
                Console.WriteLine("HitTest Locked = true");
                return;
            }
            // Only a Checked cell becomes Unchecked. Any other check state, including grayed or
            // none, becomes Checked.
            var Selection = GridReviewer.GetCellCheck(r, 0); // 0 is the defined column

            // You are allowed to tick/uncheck, 
            if (Selection == CheckEnum.Checked)
            {
                Console.WriteLine("Checked but I got unchecked");
                GridReviewer.SetCellCheck(r, 0, CheckEnum.Unchecked);
            }
            else
            {
                Console.WriteLine("Unchecked but I got checked");
                GridReviewer.SetCellCheck(r, 0, CheckEnum.Checked);
            }
        }

        /// <summary>
        /// Builds the approval queue in a fixed order: first the approver chosen in the combo, then
        /// each selected converter, then each selected reviewer. CboApprover must have a selected
        /// item; otherwise SelectedApprover is null and building the first entry throws. Duplicates
        /// are not removed, so a person who is both the chosen approver and a ticked reviewer
        /// appears twice.
        /// </summary>
        private List<ApproverQueueModel> BuildListOfApprovers()
        {
            List<ApproverQueueModel> Approvers = new List<ApproverQueueModel>();

            ReviewerModel SelectedApprover = (ReviewerModel)CboApprover.SelectedItem;
            Approvers.Add(new ApproverQueueModel() { APRV_autoinc_key = SelectedApprover.APRV_autoinc_key, PASS_autoinc_key = SelectedApprover.PASS_autoinc_key, Approval = SelectedApprover.Approval });

            foreach (ReviewerModel Converter in AllConverters)
            {
                if (Converter.Selection)
                {
                    Approvers.Add(new ApproverQueueModel() { APRV_autoinc_key = Converter.APRV_autoinc_key, PASS_autoinc_key = Converter.PASS_autoinc_key, Approval = Converter.Approval });
                }
            }

            foreach (ReviewerModel Reviewer in AllReviewers)
            {
                if (Reviewer.Selection)
                {
                    Approvers.Add(new ApproverQueueModel() { APRV_autoinc_key = Reviewer.APRV_autoinc_key, PASS_autoinc_key = Reviewer.PASS_autoinc_key, Approval = Reviewer.Approval });
                }
            }

            return Approvers;
        }


        #endregion


        #region Inventory

        /// <summary>
        /// Decides whether a line should be marked for inventory. It returns at once when inventory
        /// is disabled or the line is already marked Y. dimension5 must parse as an integer; a
        /// non-numeric value throws FormatException.
        /// </summary>
        private void CheckInventory(decimal amount, string dimension5)
        {
            if (!InventoryEnabled) { return; }

            if (InventoryYN == "Y") { return; }

            int ObjectCode = int.Parse(dimension5);
            int Rule = 0;
            string Message = "";

            // The three rules below are mutually exclusive because each one needs a different
            // combination of the two flags. The object code range is inclusive at both ends.
            if (InventoryUseMinimum && !InventoryUseObjectRange && amount >= InventoryMinimum)
            {
                Message = "The line item meets minimum encumbrance defined in the inventory system.\r\n\r\nWould you like to add this line to inventory?";
                Rule = 1;
            }

            if (InventoryUseObjectRange && !InventoryUseMinimum && ObjectCode >= InventoryObjectMin && ObjectCode <= InventoryObjectMax)
            {
                Message = "The line item meets the object code range defined in the inventory system.\r\n\r\nWould you like to add this line to inventory?";
                Rule = 2;
            }

            // Example with both flags on, a minimum of 5000 and a range of 1000 to 1999. An amount
            // of 6000 with code 1500 gives rule 3, or -1 when auto-generation is on. An amount of
            // 6000 with code 2500 matches no rule and returns without asking.
            if (InventoryUseObjectRange && InventoryUseMinimum && amount >= InventoryMinimum && ObjectCode >= InventoryObjectMin && ObjectCode <= InventoryObjectMax)
            {
                if (InventoryAutoGen)
                {
                    Rule = -1;
                }
                else
                {
                    Message = "The line item meets both the minimum encumbrance and object code range defined in the inventory system.\r\n\r\nWould you like to add this line to inventory?";
                    Rule = 3;
                }
            }

            if (Rule == 0) { return; }

            // With auto-generation on, a line that meets both tests is marked for inventory
            // without asking the user.
            if (Rule == -1)
            {
                SetDetailInventory("Y");
                return;
            }

            // Yes marks the line for inventory with Y, and No marks it N, so a shown prompt always
            // records an explicit answer.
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


        #region Other Events

        /// <summary>
        /// Save is disabled at once so repeated clicks cannot start a second save. Only Add and
        /// Edit modes save anything, and each reloads the requisition only when its save routine
        /// returns a positive value.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            BtnSave.Enabled = false; // This may prevent too many click events
            switch (DocumentState.Crud)
            {
                case State.View:
                    break;
                case State.Ready:
                    break;
                case State.Add:
                    if (OnSaveAddLine() > 0)
                    {
                        // CurrentIndex takes the detail grid's row count from before the reload.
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
        /// The button's text holds the toggle state. "Billing" means details are showing, so the
        /// click switches to billing. Any other text is treated as billing showing and switches
        /// back to details.
        /// </summary>
        private void BtnShipping_Click(object sender, EventArgs e)
        {
            if (BtnShipping.Text == "Billing")
            {
                // Switch controls to Billing
                BtnShipping.Text = "<< Billing";
                GrpBilling.Visible = true;
                GrpDetails.Visible = false;

                cboBillTo.SelectAll();
                cboBillTo.Focus();
            }
            else
            {
                // Switch controls to Main Requisition
                BtnShipping.Text = "Billing";
                GrpBilling.Visible = false;
                GrpDetails.Visible = true;
            }

        }

        /// <summary>
        /// Layout is suspended while the user drags the border and resumed when the drag ends. The
        /// controls then lay out once instead of on every intermediate size.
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

        /// <summary>
        /// Sets the five main detail columns to fixed shares of the grid width: 8.3, 11.9, 12.9,
        /// 57.1 and 5.8 percent, 95.2 percent in all. Example: a grid 1000 pixels wide gives 83,
        /// 119, 129, 571 and 58. The int cast truncates fractions. BeginUpdate and EndUpdate group
        /// the changes into one repaint.
        /// </summary>
        private void ResizeCustom()
        {
            try
            {
                GridDetail.BeginUpdate();

                GridDetail.Cols[(int)GenericCols.Quantity].Width = (int)(GridDetail.Width * 0.083);
                GridDetail.Cols[(int)GenericCols.UnitPrice].Width = (int)(GridDetail.Width * 0.119);
                GridDetail.Cols[(int)GenericCols.TotalPrice].Width = (int)(GridDetail.Width * 0.129);
                GridDetail.Cols[(int)GenericCols.Description].Width = (int)(GridDetail.Width * 0.571);
                GridDetail.Cols[(int)GenericCols.Inventory].Width = (int)(GridDetail.Width * 0.058);

                GridDetail.EndUpdate();
            }
            catch (Exception)
            {
                // Ignored
            }
        }



        #endregion



    }
}
