/*
 * A form for browsing requisitions by fiscal year and fund, listed either by requisition number or
 * grouped by vendor, with an optional filter on the submitting user. The constructor loads system
 * settings and fills the year, fund and submitter combos in a fixed order, with IsLoading set so
 * combo events only store their values. Selecting a row in the vendor grid refills the requisition
 * grid, and selecting a requisition loads its header text boxes, purchase order details and
 * line-item grid through SetRequisition. PurchaseId and RequisitionProp hold the current selection
 * and are read by the two print buttons.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using System.Windows.Forms;
using System.Linq;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;

using Serilog;

using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.DAL;
using CYBELIO.Trends.Data.Enums;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Trends.Utils;
using CYBELIO.Winforms;
using CYBELIO.Trends.Winforms.Forms;

namespace TrendsPurchaseOrdersAP.Forms
{
    public partial class FrmDisplayReqs : Form
    {
        /// <summary>
        /// Filled in FrmDisplay_Load with each control's starting bounds so CommonFormRoutines can
        /// scale the controls relative to them when the form is resized.
        /// </summary>
        private List<ControlItem> l_ControlList = new List<ControlItem>();
        /// <summary>
        /// The 1140 x 800 starting size recorded in FrmDisplay_Load, used as the reference size for
        /// the resize routines.
        /// </summary>
        private Rectangle originalFormSize;

        public FrmDisplayReqs(IBusinessLogic businessLogic)
        {
            InitializeComponent();

            // Both left-hand grids start at the same point; GridRequisitions gets the full column
            // height for by-number mode, and FillRequisitions moves and resizes it again when
            // vendor mode is chosen.
            GridRequisitions.Size = new Size(262, 680);
            GridReqByVendor.Size = new Size(262, 334);
            GridReqByVendor.Location = new Point(12, 72);
            GridRequisitions.Location = new Point(12, 72);

            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;

            // Both ids come from stored settings with a default of "0", so a missing setting gives
            // 0 rather than an exception.
            GroupAccountId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserAcctGrpID", "0"));
            PassId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserID", "0"));

            // The handler stays subscribed to the global event so a later theme change restyles
            // this open form as well.
            GlobalVars.ThemeChanged += this.SetTheme;
            SetTheme();

            chkSubmitter.Checked = false;
            cboSubmitters.Enabled = false;
            txtNoneAvailable.Visible = false;

            // Load in the Transaction Year combo box.
            try
            {
                // Clears the header boxes and grids before any data is loaded, so nothing from the
                // designer's placeholder text is shown.
                Initialize();
                // While true, the year, fund and submitter handlers record their new values but
                // skip the reload, so filling the combos does not query requisitions repeatedly.
                IsLoading = true;

                // The order matters: the system fiscal year must be known before the year combo
                // picks its default, and FiscalYear must be set before the fund list is requested
                // for that year.
                FillSystemSettings();
                FillYearCombo();
                FillFundCombo();
                FillSubmitters();
                FillUser();

                // Checking this radio button raises its CheckedChanged event, which does not look
                // at IsLoading, so this is the call that fills the requisition list for the first
                // time.
                rdoByNumber.Checked = true;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex, "Purchase Orders Display Reqs");
                MessageBox.Show("The following exception occurred in Purchase Orders Display Requisitions:\r\n" + ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // After logging and showing the message, the exception is passed on, so the caller
                // never receives a half-built form.
                throw ex;
            }

            // Cleared only on the normal path; from here on combo changes reload the list.
            IsLoading = false;
        }
        /// <summary>
        /// Runs at construction and on every global theme change; any failure is written to the
        /// console and the form keeps its old look.
        /// </summary>
        private void SetTheme()
        {
            try
            {
                c1ThemeController1.Theme = GlobalVars.ThemeName;
                // The borderless "none available" box is given the form's back color so it reads
                // as a plain label under every theme.
                txtNoneAvailable.BackColor = BackColor;
            }
            catch (Exception ex) { Console.WriteLine(ex.Message); }
        }
        public IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private Serilog.ILogger Logger { get; }
        /// <summary>
        /// The rows returned by GetRequisition for the selected requisition, one per detail line
        /// with the header fields repeated; SetRequisition fills it and the print-grid button reads
        /// its first row.
        /// </summary>
        private IEnumerable<RequisitionModel> RequisitionProp { get; set; }
        private SystemInfoModel SystemInfoProp { get; set; }
        private int FiscalYearSystem { get; set; }
        private int FiscalYear { get; set; }
        private string Fund { get; set; }
        private int GroupAccountId { get; set; }
        /// <summary>
        /// True only during the constructor's fill sequence.
        /// </summary>
        private bool IsLoading { get; set; }
        private int PassId { get; set; }
        /// <summary>
        /// Key of the purchase order found for the current requisition, or 0 when none; Initialize
        /// and SetEncumbrance reset it, and both print buttons refuse to run while it is below 1.
        /// </summary>
        private int PurchaseId { get; set; }
        private int RequisitionId { get; set; }
        private int SubmitterId { get; set; }
        /// <summary>
        /// Kept as text from the system settings and turned into a number with SqlInteger when it
        /// is placed into a query.
        /// </summary>
        private string SystemId { get; set; }
        private readonly string MsgBoxTitle = "Display Requisitions";

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btnPrintGrid_Click(object sender, EventArgs e)
        {
            // Print out the detail of one requisition.
            GridRequisitions.Focus();
            // The check is on PurchaseId, which is set only when the selected requisition has a
            // purchase order, so a requisition without one cannot be printed here.
            if (PurchaseId < 1)
            {
                MessageBox.Show("Please select a requisition to continue.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                int siId = 0;
                int frYr = 0;
                string fund = "";
                string reqNo = "";
                string vendor = "";

                // Only the first row is read, since every row of RequisitionProp carries the same
                // header values; if the collection is empty the defaults of 0 and empty text
                // appear in the titles.
                foreach (RequisitionModel requisition in RequisitionProp)
                {
                    siId = Convert.ToInt32(requisition.SYSI_id_num);
                    frYr = requisition.APRQ_fisyr;
                    fund = requisition.APRQ_fund;
                    reqNo = requisition.APRQ_reqnum;
                    vendor = txtVendor.Text;
                    break;
                }

                // For example, a run on the 5th of the month prints a footer such as "Printed on
                // 03-05-..." in month-day-year order.
                string printedOn = string.Format("{0:MM-dd-yyyy}", DateTime.Now);
                var document = GridDetail.PrintParameters.PrintDocument;

                document.DefaultPageSettings.Landscape = true;
                document.DefaultPageSettings.Margins.Left = 50;
                document.DefaultPageSettings.Margins.Right = 50;
                GridDetail.PrintParameters.HeaderFont = new Font("Arial", 14, FontStyle.Bold);
                GridDetail.PrintParameters.FooterFont = new Font("Arial", 10, FontStyle.Regular);

                // In cloud mode the page setup dialog is left out and the grid prints straight
                // away; otherwise the user can change the page setup first.
                if (modSettings.IsOnCloud)
                {
                    GridDetail.PrintGrid(string.Format("{0} - Requisition: {1}-{2}-{3}", siId, frYr, fund, reqNo), PrintGridFlags.FitToPageWidth,
                                        string.Format("Requisition: {0}-{1}-{2}    For Vendor: {3}", frYr, fund, reqNo, vendor), "Printed on " + printedOn);
                }
                else
                {
                    GridDetail.PrintGrid(string.Format("{0} - Requisition: {1}-{2}-{3}", siId, frYr, fund, reqNo), PrintGridFlags.FitToPageWidth | PrintGridFlags.ShowPageSetupDialog,
                                        string.Format("Requisition: {0}-{1}-{2}    For Vendor: {3}", frYr, fund, reqNo, vendor), "Printed on " + printedOn);
                }

                return;
            }
            catch (Exception ex)
            {
                // A failed print is written to the console only; the finally block still restores
                // focus and the cursor.
                Console.WriteLine(ex.Message);
                return;
            }
            finally
            {
                GridDetail.Focus();
                Cursor.Current = Cursors.Default;
            }
        }
        private void btnPrintPO_Click(object sender, EventArgs e)
        {
            // Re-print out a PO number.  This will be unofficial.
            GridRequisitions.Focus();
            if (PurchaseId < 1)
            {
                MessageBox.Show("Please select a purchase order to continue.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The shared purchase order helper is created for this one print and disposed
                // straight after.
                using (var poShared = new APPurchaseOrdersShared(BusinessLogic, SystemInfoProp))
                {
                    // Prints the purchase order found by SetEncumbrance for the selected
                    // requisition.
                    poShared.PrintPurchaseOrder(PurchaseId, 0, false);
                }
                return;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Turning the filter on or off enables the submitter combo to match and reloads the list
        /// in the current list mode.
        /// </summary>
        private void chkSubmitter_CheckedChanged(object sender, EventArgs e)
        {
            cboSubmitters.Enabled = chkSubmitter.Checked;
            FillRequisitions();
        }
        private void cboFisyr_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The year is stored even while loading, so the value is current when the
            // constructor's later steps use it.
            FiscalYear = Convert.ToInt32(cboFisyr.SelectedValue);
            if(IsLoading == true) { return; }
            // Reloads through FillRequisitionsByNumber directly, whichever list mode or submitter
            // filter is currently selected.
            FillRequisitionsByNumber();
        }
        private void cboFund_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fund holds the selected ACID id as text; queries convert it with SqlInteger.
            Fund = Convert.ToString(cboFund.SelectedValue);
            if (IsLoading == true) { return; }
            FillRequisitionsByNumber();
        }
        private void cboSubmitters_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Process if the submitted by check box is checked only.
            try
            {
                // When the combo has no selection, SelectedItem is null and the property read
                // throws; the catch writes this to the console and SubmitterId keeps its previous
                // value.
                var submitter = (UsersModel)cboSubmitters.SelectedItem;
                SubmitterId = submitter.Id;

                if (IsLoading == true) { return; }
                // SubmitterId is still updated when the filter is off, so checking the box later
                // uses the latest choice.
                if (chkSubmitter.Checked == false) { return; }
                FillRequisitions();
                return;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Layout is held off for the whole drag and resumed once in OnResizeEnd, so controls are
        /// not laid out on every intermediate size.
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
        /// Passed to EnableOptimizedResize in FrmDisplay_Load and called after the general scaling
        /// has resized the form.
        /// </summary>
        private void ResizeCustom()
        {
            // The inventory column is kept at 4.15% of the grid width, for example 834 pixels wide
            // gives a 34-pixel column; columns 1 to 3 and 5 are then fitted to their contents.
            GridDetail.Cols[6].Width = (int)(GridDetail.Width * .0415);
            GridDetail.AutoSizeCols(1, 3, 2);
            GridDetail.AutoSizeCol(5);

            if(rdoByNumber.Checked == true)
            {
                // In by-number mode the list fills most of the form height: with a height of 800
                // it is 680 pixels tall and starts at 72, the same values the constructor uses.
                GridRequisitions.Size = new Size(GridRequisitions.Width, (int)((Height) * .85));
                GridRequisitions.Location = new Point(GridRequisitions.Location.X, (int)((Height) * .09));
            }
            else
            {
                // In vendor mode the list lines up with the detail grid beside it, leaving the top
                // of the column for the vendor grid.
                GridRequisitions.Size = new Size(GridRequisitions.Width, GridDetail.Height);
                GridRequisitions.Location = new Point(GridRequisitions.Location.X, GridDetail.Location.Y);
            }

            Application.DoEvents();
        }
        /// <summary>
        /// Only column 0 may be edited; in this grid it holds the hidden key, so every visible
        /// column refuses edits.
        /// </summary>
        private void GridRequisitions_BeforeEdit(object sender, RowColEventArgs e)
        {
            if(e.Col != 0)
            {
                e.Cancel = true;
            }

            // Moving the current row to the clicked row raises RowColChange, which loads that
            // requisition's details.
            GridRequisitions.Row = e.Row;
        }
        private void GridRequisitions_RowColChange(object sender, EventArgs e)
        {
            // Row is -1 after a rebind and 0 for the header row; neither holds a requisition.
            if (GridRequisitions.Row < 1) { return; }

            int i = GridRequisitions.Row;
            int lId = (int)GridRequisitions[i, "APRQ_autoinc_key"];

            // A key of 0 or less leaves the previous RequisitionId in place, and SetRequisition
            // ignores an id of 0.
            if (lId > 0)
            {
                RequisitionId = lId;
            }

            SetRequisition(RequisitionId);
        }
        private void GridReqByVendor_RowColChange(object sender, EventArgs e)
        {
            if (GridReqByVendor.Row < 1) { return; }
            int i = GridReqByVendor.Row;
            // The hidden Id column is the vendor number from FillVendorRequisitions or
            // FillVendorRequisitionsBySubmitter; the requisition grid is refilled with that
            // vendor's requisitions.
            int lId = (int)GridReqByVendor[i, "Id"];
            FillRequisitionList(lId);
        }

        /// <summary>
        /// Called after every rebind of GridRequisitions, because assigning a new DataSource
        /// rebuilds the columns from the query.
        /// </summary>
        private void FormatGrid()
        {
            CellStyle centered = GridRequisitions.Styles.Add("Basic");
            centered.TextAlign = TextAlignEnum.CenterCenter;

            // All columns are hidden first so that the key and, in submitter mode, the vendor name
            // stay out of view; only the number and date are then shown.
            for (int i = 0; i < GridRequisitions.Cols.Count; i++)
            {
                GridRequisitions.Cols[i].Visible = false;
            }

            // The number column gets a third of the grid width, for example 87 of 262 pixels, and
            // the date column takes the rest through its star width.
            GridRequisitions.Cols["APRQ_reqnum"].Width = (int)(GridRequisitions.Width * .333);
            GridRequisitions.Cols["APRQ_date"].StarWidth = "1*";

            GridRequisitions.Cols["APRQ_reqnum"].Visible = true;
            GridRequisitions.Cols["APRQ_date"].Visible = true;

            GridRequisitions.SetCellStyle(0, "APRQ_reqnum", centered);
            GridRequisitions.SetCellStyle(0, "APRQ_date", centered);

            GridRequisitions.SetData(0, "APRQ_reqnum", "Number", false);
            GridRequisitions.SetData(0, "APRQ_date", "Issued", false);

            GridRequisitions.Cols["APRQ_reqnum"].TextAlign = TextAlignEnum.CenterCenter;
            GridRequisitions.Cols["APRQ_date"].TextAlign = TextAlignEnum.CenterCenter;

            GridRequisitions.Cols["APRQ_date"].Format = "MM-dd-yyyy";
        }
        private void FillFundCombo()
        {
            int selectedIndex = 0;
            // The handler is detached so that binding the data source and clearing the selection
            // do not fire it with a partial value.
            cboFund.SelectedIndexChanged -= cboFund_SelectedIndexChanged;

            using (var funds = new GeneralLookupsBLL(Logger, DataAccess))
            {
                cboFund.DataSource = funds.GetFundList(DimensionType.TransSiId, FiscalYear);
                cboFund.DisplayMember = "ToString";
                cboFund.ValueMember = "Acid_Id_Number";
            }

            // Starting from no selection lets the check at the end tell whether the search below
            // found a match.
            cboFund.SelectedIndex = -1;
            cboFund.SelectedIndexChanged += cboFund_SelectedIndexChanged;

            // Select the correct default, which in this case is Fund 11.
            foreach (FundListModel fund in cboFund.Items)
            {
                if (fund.ACID_id_number == "11")
                {
                    Fund = fund.ACID_id_number;
                    // This raises the now reattached handler, which sets Fund again from
                    // SelectedValue; during construction IsLoading stops it from reloading.
                    cboFund.SelectedIndex = selectedIndex;
                    return;
                }

                selectedIndex += 1;
            }

            // When no fund has the default id, the first fund in the list is selected and the
            // handler takes Fund from it.
            if (cboFund.SelectedIndex < 0) { cboFund.SelectedIndex = 0; }
        }
        /// <summary>
        /// Chooses the loader from the two radio buttons and the submitter check box; when neither
        /// radio button is checked nothing is loaded.
        /// </summary>
        private void FillRequisitions()
        {
            try
            {
                // Layout is held off while the grid is moved and refilled, and the finally block
                // resumes it on both the normal and the failing path.
                SuspendLayout();
                
                if(rdoByNumber.Checked == true)
                {
                    GridRequisitions.Size = new Size(GridRequisitions.Width, (int)((Height) * .85));
                    GridRequisitions.Location = new Point(GridRequisitions.Location.X, (int)((Height) * .09));

                    if (chkSubmitter.Checked == true) { FillRequisitionsBySubmitter(); }
                    if (chkSubmitter.Checked == false) { FillRequisitionsByNumber(); }
                    // The vendor grid is shown only in vendor mode; in number mode the requisition
                    // list takes its place.
                    GridReqByVendor.Visible = false;
                }

                if(rdoByVendor.Checked == true)
                {
                    GridRequisitions.Size = new Size(GridRequisitions.Width, GridDetail.Height);
                    GridRequisitions.Location = new Point(GridRequisitions.Location.X, GridDetail.Location.Y);

                    if (chkSubmitter.Checked == true) { FillVendorRequisitionsBySubmitter(); }
                    if (chkSubmitter.Checked == false) { FillVendorRequisitions(); }
                    GridReqByVendor.Visible = true;
                }

                return;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return;
            }
            finally
            {
                ResumeLayout();
            }
        }
        /// <summary>
        /// Lists the requisitions for the current system, fiscal year and fund, ordered by
        /// requisition number taken as an integer so that 2 sorts before 10.
        /// </summary>
        private void FillRequisitionsByNumber()
        {
            try
            {
                string sql = string.Format(
                    @"SELECT APRQ_autoinc_key, APRQ_reqnum, APRQ_date
                    FROM REQ_INFO
                    WHERE SYSI_id_num = {0}
                    AND APRQ_Fisyr = {1}
                    AND Cast(APRQ_fund AS Int) = {2}
                    ORDER BY Convert(Integer, APRQ_Reqnum)"
                    , SqlInteger(SystemId), FiscalYear, SqlInteger(Fund));

                GridRequisitions.BeginUpdate();
                // RowColChange is detached while the grid is rebound and Row is set to -1, so
                // neither step loads a requisition; it is reattached before Row is set to 1.
                GridRequisitions.RowColChange -= GridRequisitions_RowColChange;
                GridRequisitions.DataSource = DataAccess.GetDataTable(sql, null, 600);

                FormatGrid();

                GridRequisitions.EndUpdate();
                GridRequisitions.Row = -1;
                GridRequisitions.RowColChange += GridRequisitions_RowColChange;

                // A count of one means only the header row came back: the header boxes and grids
                // are cleared and the message is shown, which also disables both print buttons.
                if (GridRequisitions.Rows.Count == 1) 
                { 
                    Initialize(); 
                    txtNoneAvailable.Visible = true;
                }

                if (GridRequisitions.Rows.Count > 1)
                {
                    txtNoneAvailable.Visible = false;
                    // Selecting the first data row raises RowColChange with the handler attached,
                    // so the first requisition's details are loaded at once.
                    GridRequisitions.Row = 1;
                }

                GridRequisitions.Focus();
            }
            catch(Exception ex) { Console.WriteLine(ex.Message); }
        }
        private void FillRequisitionsBySubmitter()
        {
            // Search in the submitted by while filtering for the dates. Show the vendor name as well.
            try
            {
                // Filters on the submitting user instead of the system id and joins the vendor
                // table to add the vendor name, which FormatGrid keeps hidden.
                string sql = string.Format(
                    @"SELECT APRQ_autoinc_key, APRQ_reqnum, APRQ_date, VEND_name
                    FROM REQ_INFO r, VEND_INFO v
                    WHERE r.VEND_id_num = v.VEND_id_num
                    AND APRQ_Fisyr = {0}
                    AND Cast(APRQ_fund AS Int) = {1}
                    AND APRQ_orig_user = {2}
                    ORDER BY Convert(Integer, APRQ_Reqnum)"
                    , FiscalYear, SqlInteger(Fund), SubmitterId);

                GridRequisitions.BeginUpdate();
                GridRequisitions.RowColChange -= GridRequisitions_RowColChange;
                GridRequisitions.DataSource = DataAccess.GetDataTable(sql, null, 600);

                FormatGrid();

                GridRequisitions.EndUpdate();
                GridRequisitions.Row = -1;
                GridRequisitions.RowColChange += GridRequisitions_RowColChange;

                if (GridRequisitions.Rows.Count == 1) 
                { 
                    Initialize(); 
                    txtNoneAvailable.Visible = true;
                }

                if (GridRequisitions.Rows.Count > 1)
                {
                    txtNoneAvailable.Visible = false;
                    GridRequisitions.Row = 1;
                }

                GridRequisitions.Focus();
            }
            catch(Exception ex) { Console.WriteLine(ex.Message); }
        }
        /// <summary>
        /// Lists one vendor's requisitions for the current system, year and fund, narrowed to the
        /// chosen submitter when the check box is on; rebinding and row selection work as in
        /// FillRequisitionsByNumber.
        /// </summary>
        private void FillRequisitionList(int vendorId)
        {
            try
            {
                string sql = "";

                // The two branches differ only in the submitter condition; since Checked is either
                // true or false, exactly one of them builds the query.
                if (chkSubmitter.Checked == true)
                {
                    sql = string.Format(
                    @"SELECT APRQ_autoinc_key, APRQ_reqnum, APRQ_date
                        FROM REQ_INFO
                        WHERE SYSI_id_num = {0}
                        AND APRQ_Fisyr = {1}
                        AND APRQ_fund = {2}
                        AND VEND_id_num = {3}
                        AND APRQ_orig_user = {4}
                        ORDER BY Convert(Integer, APRQ_Reqnum)"
                        , SqlInteger(SystemId), FiscalYear, SqlInteger(Fund), vendorId, SubmitterId);
                }

                if (chkSubmitter.Checked == false)
                {
                    sql = string.Format(
                    @"SELECT APRQ_autoinc_key, APRQ_reqnum, APRQ_date
                        FROM REQ_INFO
                        WHERE SYSI_id_num = {0}
                        AND APRQ_Fisyr = {1}
                        AND APRQ_fund = {2}
                        AND VEND_id_num = {3}
                        ORDER BY Convert(Integer, APRQ_Reqnum)"
                    , SqlInteger(SystemId), FiscalYear, SqlInteger(Fund), vendorId);
                }

                GridRequisitions.BeginUpdate();
                GridRequisitions.RowColChange -= GridRequisitions_RowColChange;
                GridRequisitions.DataSource = DataAccess.GetDataTable(sql, null, 600);

                FormatGrid();

                GridRequisitions.EndUpdate();
                GridRequisitions.Row = -1;
                GridRequisitions.RowColChange += GridRequisitions_RowColChange;

                if (GridRequisitions.Rows.Count == 1) 
                { 
                    Initialize(); 
                    txtNoneAvailable.Visible = true;
                }

                if (GridRequisitions.Rows.Count > 1)
                {
                    txtNoneAvailable.Visible = false;
                    GridRequisitions.Row = 1;
                }

                GridRequisitions.Focus();
            }
            catch (Exception ex) { Console.WriteLine(ex.Message); }
        }
        private void FillVendorRequisitions()
        {
            try
            {
                // Returns each vendor that has at least one requisition in the selected year and
                // fund once, ordered by name, with its number in the Id column.
                string sql = string.Format(
                    @"SELECT VEND_id_num AS Id, VEND_name AS Vendor
                    FROM VEND_INFO
                    WHERE VEND_id_num IN
                    (
                        SELECT VEND_id_num
                        FROM REQ_Info
                        WHERE APRQ_Fisyr = {0}
                        AND Cast(APRQ_fund AS Int) = {1}
                    )
                    GROUP BY VEND_id_num, VEND_name
                    ORDER BY VEND_name"
                    , FiscalYear, SqlInteger(Fund));

                GridReqByVendor.BeginUpdate();
                GridReqByVendor.RowColChange -= GridReqByVendor_RowColChange;
                GridReqByVendor.DataSource = DataAccess.GetDataTable(sql, null, 600);
                // The Id column is hidden but still read by GridReqByVendor_RowColChange to pick
                // the vendor.
                GridReqByVendor.Cols["Id"].Visible = false;

                GridReqByVendor.EndUpdate();
                GridReqByVendor.Row = -1;
                GridReqByVendor.RowColChange += GridReqByVendor_RowColChange;

                // As with the requisition list, one row means only the header came back, so the
                // details are cleared and the message shown.
                if (GridReqByVendor.Rows.Count == 1)
                {
                    Initialize();
                    txtNoneAvailable.Visible = true;
                }

                if (GridReqByVendor.Rows.Count > 1)
                {
                    txtNoneAvailable.Visible = false;
                    // Selecting the first vendor raises GridReqByVendor_RowColChange, which fills
                    // the requisition grid for that vendor and in turn loads its first
                    // requisition.
                    GridReqByVendor.Row = 1;
                }

                GridReqByVendor.Focus();
            }
            catch (Exception ex) { Console.WriteLine(ex.Message); }
        }
        private void FillVendorRequisitionsBySubmitter()
        {
            try
            {
                // Same vendor list as FillVendorRequisitions, limited to requisitions entered by
                // SubmitterId.
                string sql = string.Format(
                @"SELECT VEND_id_num AS Id, VEND_name AS Vendor
                    FROM VEND_INFO
                    WHERE VEND_id_num IN
                    (
                        SELECT VEND_id_num
                        FROM REQ_Info
                        WHERE APRQ_Fisyr = {0}
                        AND Cast(APRQ_fund AS Int) = {1}
                        And APRQ_orig_user = {2}
                    )
                    GROUP BY VEND_id_num, VEND_name
                    ORDER BY VEND_name"
                , FiscalYear, SqlInteger(Fund), SubmitterId);

                GridReqByVendor.BeginUpdate();
                GridReqByVendor.RowColChange -= GridReqByVendor_RowColChange;
                GridReqByVendor.DataSource = DataAccess.GetDataTable(sql, null, 600);
                GridReqByVendor.Cols["Id"].Visible = false;

                GridReqByVendor.EndUpdate();
                GridReqByVendor.Row = -1;
                GridReqByVendor.RowColChange += GridReqByVendor_RowColChange;

                if (GridReqByVendor.Rows.Count == 1)
                {
                    Initialize();
                    txtNoneAvailable.Visible = true;
                }

                if (GridReqByVendor.Rows.Count > 1)
                {
                    txtNoneAvailable.Visible = false;
                    GridReqByVendor.Row = 1;
                }

                GridReqByVendor.Focus();
            }
            catch (Exception ex) { Console.WriteLine(ex.Message); }
        }
        /// <summary>
        /// Turns a text id into a number for a query: "011" gives 11, while null, empty,
        /// non-numeric or out-of-range text gives 0 because TryParse leaves the result at 0 when it
        /// fails.
        /// </summary>
        private static long SqlInteger(string value)
        {
            long number;
            long.TryParse(value, out number);
            return number;
        }
        private void FillSubmitters()
        {
            try
            {
                // Detached during binding so that the intermediate selections do not run the
                // handler.
                cboSubmitters.SelectedIndexChanged -= cboSubmitters_SelectedIndexChanged;

                using (var users = new UsersBLL(Logger, DataAccess))
                {
                    cboSubmitters.DataSource = users.FillUsers();
                    cboSubmitters.DisplayMember = "Name";
                    cboSubmitters.ValueMember = "Id";
                }

                cboSubmitters.SelectedIndex = -1;
                cboSubmitters.SelectedIndexChanged += cboSubmitters_SelectedIndexChanged;
                // Selecting the first user, if any, runs the reattached handler, which sets
                // SubmitterId; during construction IsLoading stops the reload.
                if (cboSubmitters.Items.Count > 0) { cboSubmitters.SelectedIndex = 0; }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                // The exception is passed on so the constructor's handler logs it and reports it
                // to the user.
                throw;
            }
        }
        private void FillSystemSettings()
        {
            // If several settings records are returned, the values of the last one are kept; a
            // fiscal year that is not a whole number makes int.Parse throw, which the constructor
            // reports.
            using (var sysi = new GeneralLookupsBLL(Logger, DataAccess))
            {
                foreach (SystemInfoModel generalSetting in sysi.GetSystemSettings())
                {
                    SystemId = generalSetting.SYSI_ID_num;
                    FiscalYearSystem = int.Parse(generalSetting.SYSI_fisyr);
                    SystemInfoProp = generalSetting;
                }
            }
        }
        /// <summary>
        /// Looks up the user whose id was read from the stored settings in the constructor.
        /// </summary>
        private void FillUser()
        {
            using (var usinf = new UsersBLL(Logger, DataAccess))
            {
                usinf.FillUser(PassId);
            }
        }
        private void FillYearCombo()
        {
            int selectedIndex = 0;

            // The handler is detached while binding and reattached before the default is chosen,
            // so only the default selection reaches it.
            cboFisyr.SelectedIndexChanged -= cboFisyr_SelectedIndexChanged;
            using (var transactions = new GeneralLookupsBLL(Logger, DataAccess))
            {
                cboFisyr.DataSource = transactions.GetYearList();
                cboFisyr.DisplayMember = "Text";
                cboFisyr.ValueMember = "ACTR_year";
            }

            cboFisyr.SelectedIndex = -1;
            cboFisyr.SelectedIndexChanged += cboFisyr_SelectedIndexChanged;

            // Select the correct default system fiscal year.
            foreach (var year in cboFisyr.Items)
            {
                // The loop does not stop on a match, so if the system year appears more than once
                // the last matching entry is selected.
                if (((YearListModel)year).ACTR_year == FiscalYearSystem)
                {
                    FiscalYear = FiscalYearSystem;
                    cboFisyr.SelectedIndex = selectedIndex;
                }

                selectedIndex++;
            }

            // If the system fiscal year is not in the list, the first year is selected and the
            // handler takes FiscalYear from it.
            if (cboFisyr.SelectedIndex < 0) { cboFisyr.SelectedIndex = 0; }
        }
        /// <summary>
        /// Clears the header boxes and the purchase order fields and resets PurchaseId to 0, so the
        /// print buttons' checks fail until another requisition is loaded.
        /// </summary>
        private void Initialize()
        {
            txtDescription.Clear();
            txtAttention.Clear();

            txtRemarks.Clear();
            txtShipping.Clear();
            txtStatus.Clear();
            txtVendor.Clear();
            txtVendAttention.Clear();

            PurchaseId = 0;
            txtPOIssued.Clear();
            txtPONumber.Clear();
            txtPOType.Clear();
            txtRequisitionTotal.Clear();
            txtSubmitter.Clear();

            GridWork.DataSource = null;
            GridWork.Rows.Count = 0;

            GridDetail.DataSource = null;
            // The detail grid keeps a single row so its header row remains.
            GridDetail.Rows.Count = 1;
        }
        /// <summary>
        /// Switching between the two radio buttons raises CheckedChanged on both, so
        /// FillRequisitions runs once for the button being cleared and once for the one being set.
        /// </summary>
        private void rdoByNumber_CheckedChanged(object sender, EventArgs e)
        {
            FillRequisitions();
        }
        private void rdoByVendor_CheckedChanged(object sender, EventArgs e)
        {
            FillRequisitions();
        }
        /// <summary>
        /// Looks up the purchase order for a requisition and fills the PO number, issue date and
        /// type boxes; if none exists, the fields stay empty and Print PO is disabled.
        /// </summary>
        private void SetEncumbrance(int requisitionId)
        {
            IEnumerable<PurchaseOrderModel> purchaseOrders;

            // Get encumberance from requisition id. Check to see if the purchase order has been issued.
            int poType = 0;
            // The PO fields are cleared first so that a requisition without a purchase order does
            // not show the previous one's values.
            PurchaseId = 0;
            txtPOIssued.Clear();
            txtPONumber.Clear();
            txtPOType.Clear();

            using (var requisitions = new RequisitionsBLL(Logger, DataAccess))
            {
                purchaseOrders = requisitions.GetPurchaseOrder(requisitionId, true);
            }

            if (purchaseOrders.Count() == 0)
            {
                btnPrintPO.Enabled = false;
                return;
            }

            // Only the first purchase order returned is used; its key becomes PurchaseId for the
            // print buttons.
            foreach (PurchaseOrderModel poOrder in purchaseOrders)
            {
                PurchaseId = poOrder.APPO_autoinc_key;
                txtPONumber.Text = poOrder.APPO_encnum;
                txtPOIssued.Text = string.Format("{0:dd MMM yyyy}", poOrder.APPO_date);

                poType = poOrder.POTY_id_num;
                break;
            }

            // Type 1 shows Regular, 2 Blanket, 3 Contract, and any other value Other.
            switch (poType)
            {
                case 1:
                    {
                        txtPOType.Text = "Regular";
                        break;
                    }
                case 2:
                    {
                        txtPOType.Text = "Blanket";
                        break;
                    }
                case 3:
                    {
                        txtPOType.Text = "Contract";
                        break;
                    }
                default:
                    {
                        txtPOType.Text = "Other";
                        break;
                    }
            }

            if (PurchaseId > 0)
            {
                btnPrintPO.Enabled = true;
            }
        }
        /// <summary>
        /// Loads a requisition by id, fills the header boxes, the submitter, the total and the
        /// purchase order fields, then rebuilds the detail grid with one row per line item.
        /// </summary>
        private void SetRequisition(int id)
        {
            if (id == 0) { return; }

            int user = 0;

            using (var requisitions = new RequisitionsBLL(Logger, DataAccess))
            {
                RequisitionProp = requisitions.GetRequisition(id);
            }

            // Get the header.
            foreach (RequisitionModel header in RequisitionProp)
            {
                // The first row whose Id matches supplies the header fields; if none matches, the
                // header boxes keep their previous text and the submitter is looked up with id 0.
                if (header.Id == id)
                {
                    txtDescription.Text = header.APRQ_gendesc.Trim();
                    txtAttention.Text = header.APRQ_attn.Trim();
                    txtVendAttention.Text = header.APRQ_ven_attn.Trim();
                    txtRemarks.Text = header.APRQ_remarks.Trim();

                    // Status code C shows Approved, H On Hold, O Open, and any other code Unknown.
                    switch (header.APRQ_status)
                    {
                        case "C":
                            {
                                txtStatus.Text = "Approved";
                                break;
                            }
                        case "H":
                            {
                                txtStatus.Text = "On Hold";
                                break;
                            }
                        case "O":
                            {
                                txtStatus.Text = "Open";
                                break;
                            }
                        default:
                            {
                                txtStatus.Text = "Unknown";
                                break;
                            }
                    }

                    user = header.APRQ_orig_user;
                    SetVendor(header.VEND_id_num);
                    SetShipping(header.SHTO_id_num);
                    break;
                }
            }

            using (var users = new UsersBLL(Logger, DataAccess))
            {
                // When no user is found for the id, the box shows "Not found" instead of a name.
                UsersModel model = users.FillUser(user);
                if (model == null)
                {
                    txtSubmitter.Text = "Not found";
                }
                else
                {
                    txtSubmitter.Text = model.FullName;
                }
            }

            // Now get the detail records and fill the grids. Compute the total of the requisition.
            decimal item = RequisitionProp.Sum(s => s.RQDT_totalp);
            // The total is the sum of every line's total price, for example lines of 10.00 and
            // 2.50 give 12.50, shown with two decimals in the current culture's currency format.
            txtRequisitionTotal.Text = string.Format("{0:C2}", item);

            // Set the encumberance
            SetEncumbrance(id);

            GridDetail.BeginUpdate();

            // The column count is fixed at ten and the rows reset to the header, so the grid is
            // rebuilt from scratch for each requisition.
            GridDetail.Cols.Count = 10;
            GridDetail.Rows.Count = 1;

            CellStyle centered = GridDetail.Styles.Add("Centered");
            centered.TextAlign = TextAlignEnum.CenterCenter;

            CellStyle left = GridDetail.Styles.Add("Left");
            left.TextAlign = TextAlignEnum.LeftCenter;
            left.WordWrap = true;

            CellStyle right = GridDetail.Styles.Add("Right");
            right.TextAlign = TextAlignEnum.RightCenter;

            GridDetail.SetData(0, 1, "Qty", false);
            GridDetail.SetData(0, 2, "Cost", false);
            GridDetail.SetData(0, 3, "Amount", false);
            GridDetail.SetData(0, 4, "Remarks", false);
            GridDetail.SetData(0, 5, "Classification", false);
            GridDetail.SetData(0, 6, "Inv", false);
            GridDetail.SetData(0, 7, "Filler", false);
            GridDetail.SetData(0, 8, "Filler", false);
            GridDetail.SetData(0, 9, "Id", false);

            // Every column is hidden first and only columns 1 to 6 are shown, leaving column 0 and
            // the filler and id columns out of view.
            for (int i = 0; i < GridDetail.Cols.Count; i++)
            {
                GridDetail.Cols[i].Visible = false;
            }

            GridDetail.Cols[1].Visible = true;
            GridDetail.Cols[2].Visible = true;
            GridDetail.Cols[3].Visible = true;
            GridDetail.Cols[4].Visible = true;
            GridDetail.Cols[5].Visible = true;
            GridDetail.Cols[6].Visible = true;

            GridDetail.Cols[4].StarWidth = "2*";
            // Uses the same 4.15% width as ResizeCustom, so the inventory column has the same size
            // after a resize as after a reload.
            GridDetail.Cols[6].Width = (int)(GridDetail.Width * .0415);

            GridDetail.SetCellStyle(0, 1, centered);
            GridDetail.SetCellStyle(0, 2, centered);
            GridDetail.SetCellStyle(0, 3, centered);
            GridDetail.SetCellStyle(0, 4, left);
            GridDetail.SetCellStyle(0, 5, centered);
            GridDetail.SetCellStyle(0, 6, centered);

            GridDetail.Cols[1].TextAlign = TextAlignEnum.CenterCenter;
            GridDetail.Cols[2].TextAlign = TextAlignEnum.RightCenter;
            GridDetail.Cols[3].TextAlign = TextAlignEnum.RightCenter;
            GridDetail.Cols[4].TextAlign = TextAlignEnum.LeftCenter;
            GridDetail.Cols[5].TextAlign = TextAlignEnum.CenterCenter;
            GridDetail.Cols[6].TextAlign = TextAlignEnum.CenterCenter;

            GridDetail.Cols[1].Format = "n";
            GridDetail.Cols[2].Format = "0.00";
            GridDetail.Cols[3].Format = "n";

            foreach (RequisitionModel detail in RequisitionProp)
            {
                GridDetail.Rows.Add();
                int r = GridDetail.Rows.Count - 1;

                // A quantity of zero leaves the cell blank instead of showing 0.
                if (detail.RQDT_qty != 0)
                {
                    GridDetail.SetData(r, 1, string.Format("{0:D}", detail.RQDT_qty, false));
                }

                GridDetail.SetData(r, 2, string.Format("{0:N}", detail.RQDT_unitp), false);
                GridDetail.SetData(r, 3, string.Format("{0:N}", detail.RQDT_totalp), false);
                GridDetail.SetData(r, 4, detail.RQDT_descr, false);
                GridDetail.SetData(r, 5, detail.AccountFormat, false);
                GridDetail.SetData(r, 6, detail.RQDT_inv_type, false);

                GridDetail.SetCellStyle(r, 1, centered);
                GridDetail.SetCellStyle(r, 2, right);
                GridDetail.SetCellStyle(r, 3, right);
                GridDetail.SetCellStyle(r, 4, left);
                GridDetail.SetCellStyle(r, 5, centered);
                GridDetail.SetCellStyle(r, 6, centered);
            }

            // Rows are sized to their content after filling, so word-wrapped remarks in column 4
            // are shown in full.
            GridDetail.AutoSizeRows(0, 0, GridDetail.Rows.Count - 1, GridDetail.Cols.Count - 1, 0, AutoSizeFlags.None);
            GridDetail.AutoSizeCols(1, 3, 2);
            GridDetail.AutoSizeCol(5);

            GridDetail.EndUpdate();
        }
        private void SetShipping(int id)
        {
            // A shipping id of 0 shows "[None]"; for any other id with no matching destination,
            // the box keeps the text it already had.
            if (id == 0) { txtShipping.Text = "[None]"; return; }

            using (var requisition = new RequisitionsBLL(Logger, DataAccess))
            {
                foreach (ShippingModel dest in requisition.GetShipping())
                {
                    if (dest.Id == id)
                    {
                        txtShipping.Text = dest.SHTO_addr1;
                        return;
                    }
                }
            }
        }
        private void SetVendor(int id)
        {
            // The tooltip is cleared before the lookup so that a vendor with no record does not
            // show the previous vendor's name.
            toolTip1.SetToolTip(txtVendor, null);
            using (var vendors = new VendorsBLL(Logger, DataAccess))
            {
                // If the lookup returns several rows, the last one's name is the one shown.
                foreach (VendorModel model in vendors.FillVendorSingle(id))
                {
                    txtVendor.Text = model.VEND_name;
                    toolTip1.SetToolTip(txtVendor, model.VEND_name);
                }
            }
        }
        /// <summary>
        /// Both print buttons follow the message box: disabled while "no requisitions" is shown and
        /// enabled once it is hidden; Print PO is then set again by SetEncumbrance.
        /// </summary>
        private void txtNoneAvailable_VisibleChanged(object sender, EventArgs e)
        {
            btnPrintGrid.Enabled = !txtNoneAvailable.Visible;
            btnPrintPO.Enabled = !txtNoneAvailable.Visible;
        }

        /// <summary>
        /// Sets the starting size and records it, captures the controls' original bounds, then
        /// enables the resize handling that ends by calling ResizeCustom.
        /// </summary>
        private void FrmDisplay_Load(object sender, EventArgs e)
        {
            // Set the form's size from the default
            this.Size = new Size(1140, 800);
            this.CenterToScreen();
            this.TopMost = false;
            // Records the starting position with the fixed 1140 x 800 size as the reference the
            // resize routines scale from.
            originalFormSize = new Rectangle(Location.X, Location.Y, Convert.ToInt32(1140), Convert.ToInt32(800));

            // Get the original location and size of the controls for optimized resizing.
            CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);

            // Go ahead and resize forms larger than 22" and on larger screens
            _ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);

            // Optimized resize with the custom resize routine.
            CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, form => ResizeCustom(), null);
        }
        private void button1_Click(object sender, EventArgs e)
        {
        }
    }
}
