/*
 * Lists requisitions for one approver, fiscal year, fund and status in a grid, shows the selected
 * requisition's submitter, vendor, remarks and reviewers beside it, and prints either that
 * requisition or the whole grid. The constructor loads system settings and the current user first,
 * then fills the combos from those values, then queries the grid, because each step reads
 * properties set by the one before. Each combo fill detaches its SelectedIndexChanged handler
 * while it binds, so only later user choices re-run FillRequisitions. A grid row change calls
 * SetRequisition, which fills the side panel and stores the key and number that btnPrint_Click
 * needs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Enums;
using CYBELIO.Trends.Data.Models;
using Serilog;
using CYBELIO.Trends.Data.Models.LookupModels;
using TrendsGlobals = CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Winforms;
using TrendsReqConvert;

namespace TrendsReqConvert.Forms
{
    public partial class FrmRequisitionStatus : Form
    {
        /// <summary>
        /// Bounds captured in the Load handler from the centered location and the fixed 1200 x 700
        /// size, and handed to the resize routine as the reference size.
        /// </summary>
        private Rectangle originalFormSize;

        #region Constructors

        public FrmRequisitionStatus(IBusinessLogic businessLogic)
        {
            InitializeComponent();

            this.BusinessLogic = businessLogic;
            this.Logger = businessLogic.Logger;
            this.DataAccess = businessLogic.DataAccess;

            // The user id comes from a stored setting with "0" as the fallback text; FillUser and
            // FillRequisitions both read PassId.
            this.PassId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserID", "0"));

            // The handler is attached here and detached when the form is disposed, so a theme
            // change raised through GlobalVars reaches this form only while it exists.
            // SetTheme runs once right away so the form starts in the current theme.
            TrendsGlobals.GlobalVars.ThemeChanged += new CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeChangedEventHandler(this.SetTheme);
            this.Disposed += (sender, e) => TrendsGlobals.GlobalVars.ThemeChanged -= new CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeChangedEventHandler(this.SetTheme);
            this.SetTheme();

            try
            {
                // Order matters: settings supply SystemId and FiscalYearSystem, FillUser supplies
                // ApproverId, the combos supply Fund, FiscalYear and the status selection, and
                // FillRequisitions needs all of them.
                this.FillSystemSettings();
                this.FillUser();
                this.FillFundCombo();
                this.FillYearCombo();
                this.FillApprovers();
                this.FillStatus();
                this.FillRequisitions();
            }
            catch(Exception ex)
            {
                // The message is written and the exception rethrown, so a failed load makes the
                // constructor itself throw.
                System.Console.WriteLine(ex.Message);
                throw;
            }
        }
        #endregion

        #region properties
        public IBusinessLogic BusinessLogic { get; }

        private IDataAccess DataAccess { get; }
        private Serilog.ILogger Logger { get; }
        private SystemInfoModel SystemInfoProp { get; set; }
        private int ApproverId { get; set; }
        private int ApproverIdCurrent { get; set; }
        private string ApproverName { get; set; }
        private int FiscalYearSystem { get; set; }
        private int FiscalYear { get; set; }
        private string Fund { get; set; }
        private int PassId { get; set; }
        private int RequisitionId { get; set; }
        private string RequisitionNumber { get; set; }
        /// <summary>
        /// Reads the combo's current item, so it is only usable after FillStatus has bound the list
        /// and selected an entry; with no selection the cast gives null and the Code access throws.
        /// </summary>
        private string Status
        {
            get
            {
                return (cboStatus.SelectedItem as RequisitionStatus).Code;
            }
        }
        private string SystemId { get; set; }

        /// <summary>
        /// Item type bound to cboStatus; Description is shown and Code is what Status returns and
        /// FillRequisitions puts in its status filter.
        /// </summary>
        internal class RequisitionStatus
        {
            public int Id { get; set; }
            public string Code { get; set; } = "";
            public string Description { get; set; } = "";
        }
        #endregion

        #region Form Event Handlers

        private void FrmRequisitionStatus_Load(object sender, EventArgs e)
        {
            int windowHeight = 700;
            int windowWidth = 1200;

            this.Size = new Size(windowWidth, windowHeight);
            this.CenterToScreen();
            this.TopMost = false;

            // The recorded original size must be taken after the resize to 1200 x 700 and the
            // centering, so it matches what the control sizes captured next are based on.
            this.originalFormSize = new Rectangle(this.Location.X, this.Location.Y, windowWidth, windowHeight);
            CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
            // ResizeCustom is passed as the callback so the grid columns are re-proportioned on
            // each resize.
            CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, form => ResizeCustom());
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            GridRequisitions.Focus();

            // RequisitionId is only set by SetRequisition, so nothing prints until a data row has
            // been selected.
            if (RequisitionId < 1)
            {
                return;
            }

            try
            {

                Cursor.Current = Cursors.WaitCursor;
                using (ConverterDocs clsDocs = new ConverterDocs(BusinessLogic, SystemInfoProp))
                {
                    // Prints using the fiscal year and fund from the combos and the requisition
                    // number stored by SetRequisition.
                    clsDocs.PrintRequisition(FiscalYear, Fund, RequisitionNumber, false);

                }
            }
            catch (Exception ex)
            {
                // Print errors are only written to the console; the finally block still restores
                // the cursor.
                System.Console.WriteLine(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private void btnPrintGrid_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Date text used only in the printed footer, in month-day-year form.
                String timeStamp = string.Format("{0:MM-dd-yyyy}", DateTime.Now);

                System.Drawing.Printing.PrintDocument printDoc = this.GridRequisitions.PrintParameters.PrintDocument;
                printDoc.DefaultPageSettings.Landscape = true;
                // PrintDocument margins are in hundredths of an inch, so 50 gives half an inch on
                // the left and right.
                printDoc.DefaultPageSettings.Margins.Left = 50;
                printDoc.DefaultPageSettings.Margins.Right = 50;


                this.GridRequisitions.PrintParameters.HeaderFont = new Font("Arial", 14, System.Drawing.FontStyle.Bold);
                this.GridRequisitions.PrintParameters.FooterFont = new Font("Arial", 10, System.Drawing.FontStyle.Regular);

                // On cloud the grid prints straight away; otherwise the ShowPageSetupDialog flag
                // is added so the user gets the page setup dialog first.
                if (modSettings.IsOnCloud == true)
                {
                    // The header reads "{SystemId} - View Requisitions By Status:
                    // {FiscalYear}-{Fund}" and the footer joins ApproverName with the date.
                    this.GridRequisitions.PrintGrid(String.Format("{0} - View Requisitions By Status: {1}-{2}", SystemId, FiscalYear, Fund), C1.Win.C1FlexGrid.PrintGridFlags.FitToPageWidth, "Approver Requisitions", ApproverName + " - Printed on " + timeStamp);
                }
                else
                {
                    this.GridRequisitions.PrintGrid(String.Format("{0} - View Requisitions By Status: {1}-{2}", SystemId, FiscalYear, Fund), C1.Win.C1FlexGrid.PrintGridFlags.FitToPageWidth | C1.Win.C1FlexGrid.PrintGridFlags.ShowPageSetupDialog, "Approver Requisitions", ApproverName + " - Printed on " + timeStamp);
                }


            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            finally
            {
                // Focus goes back to the year combo whether printing succeeded or failed.
                cboFisyr.Focus();
                Cursor.Current = Cursors.Default;
            }
        }
        private void cboApprovers_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Only runs after FillApprovers has reattached the handler; it stores the chosen
            // approver's key and re-queries with it.
            ReviewerModel record = (ReviewerModel)cboApprovers.SelectedItem;
            ApproverId = record.APRV_autoinc_key;
            FillRequisitions();
        }
        private void cboFund_SelectedIndexChanged(object sender, EventArgs e)
        {
            FundListModel record = (FundListModel)this.cboFund.SelectedItem;
            // The fund id is stored as text and later placed unquoted in the SQL, where it is
            // compared against the fund column cast to Int.
            Fund = record.ACID_id_number;
            FillRequisitions();
        }
        private void cboFisyr_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ACTR_year is cast to int before being stored in FiscalYear.
            YearListModel record = (YearListModel)cboFisyr.SelectedItem;
            FiscalYear = (int)record.ACTR_year;
            FillRequisitions();
        }
        private void cboStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Status reads the combo directly, so no field needs updating before the re-query.
            FillRequisitions();
        }

        protected override void OnResizeBegin(EventArgs e)
        {
            // Layout is suspended for the whole drag of a resize and resumed in OnResizeEnd, so
            // child layout runs once at the end.
            this.SuspendLayout();
            base.OnResizeBegin(e);
        }

        protected override void OnResizeEnd(EventArgs e)
        {
            this.ResumeLayout();
            base.OnResizeEnd(e);
        }

        /// <summary>
        /// Column widths are fixed fractions of the grid width, truncated by the cast; for a
        /// 790-pixel grid: date 120, number 88, total 112, status 66, PO 74, description 553. The
        /// named columns exist only after FillRequisitions has bound its table.
        /// </summary>
        private void ResizeCustom()
        {
            GridRequisitions.Cols["APRQ_date"].Width = (int)(GridRequisitions.Width * 0.152);
            GridRequisitions.Cols["APRQ_reqnum"].Width = (int)(GridRequisitions.Width * 0.112);
            GridRequisitions.Cols["SumTotal"].Width = (int)(GridRequisitions.Width * 0.142);
            GridRequisitions.Cols["APRQ_status"].Width = (int)(GridRequisitions.Width * 0.084);
            GridRequisitions.Cols["APRQ_encnum"].Width = (int)(GridRequisitions.Width * 0.094);
            GridRequisitions.Cols["APRQ_gendesc"].Width = (int)(GridRequisitions.Width * 0.7);
        }

        private void GridRequisitions_RowColChange(object sender, EventArgs e)
        {
            // Row 0 is the header row and -1 means no selection, so both are skipped.
            if (GridRequisitions.Row < 1)
            {
                return;
            }

            int row = GridRequisitions.Row;

            // is reqID populated
            if ((int)GridRequisitions[row, "APRQ_autoinc_key"] > 0)
            {
                SetRequisition();
            }
        }

        #endregion

        #region Custom Methods

        /// <summary>
        /// Runs once from the constructor and then on every GlobalVars.ThemeChanged event while the
        /// form exists; a failure is only written to the console.
        /// </summary>
        private void SetTheme()
        {
            try
            {
                c1ThemeController1.Theme = TrendsGlobals.GlobalVars.ThemeName;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Empties the side panel before a new query or a new row is shown; SetReviewers(0) reloads
        /// the reviewer list for id 0 so the previous requisition's reviewers are replaced.
        /// </summary>
        private void ClearControlText()
        {
            this.txtAttention.Clear();
            this.txtRemarks.Clear();
            this.txtSubmitter.Clear();
            this.txtVendor.Clear();

            this.SetReviewers(0);
        }

        private void FillApprovers()
        {
            int index = 0;

            // Detached so binding and preselection do not call FillRequisitions before the other
            // filters are set.
            this.cboApprovers.SelectedIndexChanged -= new EventHandler(this.cboApprovers_SelectedIndexChanged);
            using (RequisitionsBLL clsLib = new RequisitionsBLL(Logger, this.DataAccess))
            {
                var source = clsLib.GetReviewers(true);
                this.cboApprovers.DataSource = source;
                this.cboApprovers.DisplayMember = "Name";
                this.cboApprovers.ValueMember = "APRV_autoinc_key";
            }


            // Selects the entry whose key equals ApproverId from FillUser; if none matches, the
            // loop leaves the selection and ApproverId as they were.
            foreach (ReviewerModel option in cboApprovers.Items)
            {
                if (option.APRV_autoinc_key == ApproverId)
                {
                    cboApprovers.SelectedIndex = index;
                    break;
                }
                index += 1;
            }
            this.cboApprovers.SelectedIndexChanged += new EventHandler(this.cboApprovers_SelectedIndexChanged);
        }

        private void FillFundCombo()
        {
            try
            {
                int pos = 0;

                // Detached while binding so the fund selection below does not trigger a grid
                // query.
                this.cboFund.SelectedIndexChanged -= new EventHandler(this.cboFund_SelectedIndexChanged);

                using (GeneralLookupsBLL clsInfo = new GeneralLookupsBLL(Logger, this.DataAccess))
                {
                    this.cboFund.DataSource = clsInfo.GetFundList(DimensionType.Fund, FiscalYearSystem);
                    this.cboFund.DisplayMember = "ToString";
                    this.cboFund.ValueMember = "Acid_Id_Number";
                }

                // Cleared so the check after the loop can tell whether the search found a match.
                this.cboFund.SelectedIndex = -1;

                // The fund with id "11" is preferred; if it is absent the first fund is used, e.g.
                // a list of "10", "20" selects "10".
                foreach (FundListModel record in cboFund.Items)
                {
                    if (record.ACID_id_number == "11")
                    {
                        Fund = record.ACID_id_number;
                        cboFund.SelectedIndex = pos;
                        break;
                    }

                    pos = pos + 1;
                }
                if (cboFund.SelectedIndex < 0)
                {
                    cboFund.SelectedIndex = 0;
                    Fund = ((FundListModel)cboFund.SelectedItem).ACID_id_number;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                this.cboFund.SelectedIndexChanged += new EventHandler(this.cboFund_SelectedIndexChanged);

            }


        }

        private void FillRequisitions()
        {
            bool updating = false;
            try
            {
                DataTable dt = new DataTable();

                string sql;
                string sStatus;

                // For code "O" the filter is "AND APRQ_status = 'O'"; for "ALL" it becomes "AND
                // APRQ_status <> 'ALL'", which keeps rows of every other status.
                sStatus = "AND APRQ_status = '" + Status + "'";
                if (Status == "ALL")
                {
                    sStatus = "AND APRQ_status <> '" + Status + "'";
                }

                // The side panel is emptied first so it never shows a requisition from the
                // previous result.
                ClearControlText();

                // Lists requisitions linked to ApproverId through REQ_APRV, for this system, year
                // and fund; SumTotal adds RQDT_totalp over detail lines whose status is not 'D',
                // and rows are ordered by requisition number read as an integer.
                sql = string.Format(@"SELECT 
                        APRQ_autoinc_key, 
                        APRQ_date, 
                        APRQ_fisyr, 
                        APRQ_fund, 
                        APRQ_reqnum, 
	                    (select sum(RQDT_totalp) from REQ_DETL 
		                    where APRQ_autoinc_key = r.APRQ_autoinc_key
		                    and RQDT_status <> 'D') As SumTotal,
                        APRQ_status, 
                        APRQ_encnum,
                        APRQ_gendesc,
                        APRQ_remarks,
                        APRQ_attn,
                        POTY_id_num,
                        VEND_id_num, 
                        APRQ_orig_user
                    FROM REQ_INFO r
                    WHERE APRQ_autoinc_key IN 
                    (
                        SELECT APRQ_autoinc_key
                        FROM REQ_APRV a, APRV_NAMES n
                        WHERE a.APRV_autoinc_key = n.APRV_autoinc_key
                        AND a.APRV_autoinc_key = {0}
                    )
                    AND SYSI_id_num = {1}
                    AND APRQ_Fisyr = {2}
                    AND Cast(APRQ_fund AS Int) = {3}
                    {4}
                    ORDER BY Convert(Integer, APRQ_Reqnum)", ApproverId, SystemId, FiscalYear, Fund, sStatus);

                // When PassId is 32 the approver condition is dropped, so every requisition with
                // at least one approver link for the system, year, fund and status is listed.
                if (PassId == 32)

                {
                    sql = string.Format(@"SELECT 
                        APRQ_autoinc_key, 
                        APRQ_date, 
                        APRQ_fisyr, 
                        APRQ_fund, 
                        APRQ_reqnum, 
	                    (select sum(RQDT_totalp) from REQ_DETL 
		                    where APRQ_autoinc_key = r.APRQ_autoinc_key
		                    and RQDT_status <> 'D') As SumTotal,
                        APRQ_status, 
                        APRQ_encnum,
                        APRQ_gendesc,
                        APRQ_remarks,
                        APRQ_attn,
                        POTY_id_num,
                        VEND_id_num, 
                        APRQ_orig_user
                    FROM REQ_INFO r
                    WHERE APRQ_autoinc_key IN 
                    (
                        SELECT APRQ_autoinc_key
                        FROM REQ_APRV a, APRV_NAMES n
                        WHERE a.APRV_autoinc_key = n.APRV_autoinc_key
                    )
                    AND SYSI_id_num = {0}
                    AND APRQ_Fisyr = {1}
                    AND Cast(APRQ_fund AS Int) = {2}
                    {3}
                    ORDER BY Convert(Integer, APRQ_Reqnum)", SystemId, FiscalYear, Fund, sStatus);

                }
               
                this.GridRequisitions.BeginUpdate();
                // Set right after BeginUpdate so the catch block knows whether EndUpdate is still
                // owed.
                updating = true;
                // Detached while the data source changes, so row moves during binding do not call
                // SetRequisition on a half-built grid.
                this.GridRequisitions.RowColChange -= new EventHandler(this.GridRequisitions_RowColChange);

                dt = DataAccess.GetDataTable(sql, null, 600);
                this.GridRequisitions.DataSource = dt;



                // Style applied below to the header cells of the number, date, status and PO
                // columns to center their captions.
                C1.Win.C1FlexGrid.CellStyle cstyle = GridRequisitions.Styles.Add("Basic");
                cstyle.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

                // hide all fields

                for (int j = 0; j < GridRequisitions.Cols.Count; j++)
                {
                    // Every bound column is hidden first, then only the six display columns are
                    // made visible; the key, remarks, attention, vendor and submitter columns stay
                    // hidden but remain readable by SetRequisition.
                    GridRequisitions.Cols[j].Visible = false;
                }

                GridRequisitions.Cols["APRQ_date"].Width = (int)(this.GridRequisitions.Width * 0.152);
                GridRequisitions.Cols["APRQ_reqnum"].Width = (int)(this.GridRequisitions.Width * 0.112);
                GridRequisitions.Cols["SumTotal"].Width = (int)(this.GridRequisitions.Width * 0.142);
                GridRequisitions.Cols["APRQ_status"].Width = (int)(this.GridRequisitions.Width * 0.084);
                GridRequisitions.Cols["APRQ_encnum"].Width = (int)(this.GridRequisitions.Width * 0.094);
                GridRequisitions.Cols["APRQ_gendesc"].Width = (int)(this.GridRequisitions.Width * 0.7);

                GridRequisitions.Cols["APRQ_date"].Visible = true;
                GridRequisitions.Cols["APRQ_reqnum"].Visible = true;
                GridRequisitions.Cols["SumTotal"].Visible = true;
                GridRequisitions.Cols["APRQ_status"].Visible = true;
                GridRequisitions.Cols["APRQ_encnum"].Visible = true;
                GridRequisitions.Cols["APRQ_gendesc"].Visible = true;

                GridRequisitions.SetCellStyle(0, "APRQ_reqnum", cstyle);
                GridRequisitions.SetCellStyle(0, "APRQ_date", cstyle);
                GridRequisitions.SetCellStyle(0, "APRQ_status", cstyle);
                GridRequisitions.SetCellStyle(0, "APRQ_encnum", cstyle);

                // Row 0 captions replace the column names; SumTotal keeps its column name as
                // caption.
                GridRequisitions.SetData(0, "APRQ_reqnum", "Number", false);
                GridRequisitions.SetData(0, "APRQ_date", "Issued", false);
                GridRequisitions.SetData(0, "APRQ_encnum", "PO", false);
                GridRequisitions.SetData(0, "APRQ_status", "Status", false);
                GridRequisitions.SetData(0, "APRQ_gendesc", "Description", false);

                GridRequisitions.Cols["APRQ_date"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
                GridRequisitions.Cols["APRQ_reqnum"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
                GridRequisitions.Cols["APRQ_encnum"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
                GridRequisitions.Cols["APRQ_status"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
                GridRequisitions.Cols["APRQ_date"].Format = "MMM dd yyyy";

                this.GridRequisitions.EndUpdate();
                updating = false;
                // Selection is cleared before the handler is reattached, so this move does not
                // load a row.
                GridRequisitions.Row = -1;

                this.GridRequisitions.RowColChange += new EventHandler(this.GridRequisitions_RowColChange);
                // Rows.Count includes the header row, so 6 rows shows "5".
                this.lblTotalReqCount.Text = ((this.GridRequisitions.Rows.Count) - 1).ToString();

                if (this.GridRequisitions.Rows.Count <= 1)
                {
                    this.btnPrint.Enabled = false;
                    this.btnPrintGrid.Enabled = false;
                }

                // With at least one data row the print buttons are enabled, and moving to row 1
                // after the handler is back loads the first requisition into the side panel.
                if (this.GridRequisitions.Rows.Count > 1)
                {
                    this.btnPrint.Enabled = true;
                    this.btnPrintGrid.Enabled = true;
                    this.GridRequisitions.Row = 1;
                }
                GridRequisitions.Focus();
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
                if (updating)
                {
                    this.GridRequisitions.EndUpdate();
                }
                // Removing before adding leaves exactly one subscription whether or not the
                // failure happened while the handler was detached.
                this.GridRequisitions.RowColChange -= new EventHandler(this.GridRequisitions_RowColChange);
                this.GridRequisitions.RowColChange += new EventHandler(this.GridRequisitions_RowColChange);
                MessageBox.Show(ex.Message);
            }


        }

        private void FillStatus()
        {
            try
            {
                this.cboStatus.SelectedIndexChanged -= new EventHandler(this.cboStatus_SelectedIndexChanged);

                // Index 0 is "ALL", which is selected below so the first query covers every
                // status.
                var items = new List<RequisitionStatus>
                {
                    new RequisitionStatus
                    {
                        Id = 0, Code = "ALL", Description ="ALL"
                    },
                    new RequisitionStatus
                    {
                        Id = 1, Code = "C", Description = "CONVERTED"
                    },
                    new RequisitionStatus
                    {
                        Id = 2, Code = "O", Description = "OPEN"
                    },
                    new RequisitionStatus
                    {
                        Id = 3, Code = "H", Description = "HOLD"
                    },
                };

                this.cboStatus.DataSource = items;
                this.cboStatus.DisplayMember = "Description";
                this.cboStatus.ValueMember = "Code";
                this.cboStatus.SelectedIndex = 0;
            }
            catch (Exception)
            {
            }
            finally
            {
                this.cboStatus.SelectedIndexChanged += new EventHandler(this.cboStatus_SelectedIndexChanged);

            }


        }

        private void FillSystemSettings()
        {

            using (GeneralLookupsBLL clsBl = new GeneralLookupsBLL(Logger, this.DataAccess))
            {

                var records = clsBl.GetSystemSettings();

                // Every record is visited and each overwrites the previous, so the last record's
                // values are kept; int.Parse throws if SYSI_fisyr is not numeric.
                foreach (SystemInfoModel record in records)
                {
                    SystemId = record.SYSI_ID_num;
                    FiscalYearSystem = int.Parse(record.SYSI_fisyr);
                    SystemInfoProp = record;
                }


            }
        }

        private void FillUser()
        {
            using (UsersBLL clsUser = new UsersBLL(Logger, this.DataAccess))
            {
                UsersModel user = clsUser.FillUser(PassId);
            }
            using (RequisitionsBLL rblt = new RequisitionsBLL(Logger, this.DataAccess))
            {
                // A user with no reviewer record gets -99 and the name "Administrator", and
                // ApproverId keeps its default of 0; otherwise ApproverId starts as the user's own
                // reviewer key.
                ReviewerModel rModel = rblt.GetReviewerSingle(PassId);

                if (rModel is null)
                {
                    ApproverIdCurrent = -99;
                    ApproverName = "Administrator";

                }
                else
                {
                    ApproverIdCurrent = rModel.APRV_autoinc_key;
                    ApproverId = ApproverIdCurrent;
                    // ApproverName appears in the grid printout footer.
                    ApproverName = rModel.Name;

                }
            }
        }
        private void FillYearCombo()
        {
            try
            {
                int pos = 0;

                // Detached while binding so the year preselection does not trigger a grid query.
                this.cboFisyr.SelectedIndexChanged -= new EventHandler(this.cboFisyr_SelectedIndexChanged);

                using (GeneralLookupsBLL clsInfo = new GeneralLookupsBLL(Logger, this.DataAccess))
                {
                    this.cboFisyr.DataSource = clsInfo.GetYearList();
                    this.cboFisyr.DisplayMember = "Text";
                    this.cboFisyr.ValueMember = "ACTR_year";
                }

                this.cboFisyr.SelectedIndex = -1;

                // The loop has no break, so if a year appears more than once the last matching
                // entry is the one selected.
                foreach (YearListModel record in cboFisyr.Items)
                {
                    if (record.ACTR_year == FiscalYearSystem)
                    {
                        FiscalYear = FiscalYearSystem;
                        this.cboFisyr.SelectedIndex = pos;
                    }

                    pos = pos + 1;
                }
                // If no year matches the system fiscal year, the first entry is selected, and
                // FiscalYear takes that entry's year.
                if (cboFisyr.SelectedIndex < 0)
                {
                    cboFisyr.SelectedIndex = 0;
                    FiscalYear = (int)((YearListModel)cboFisyr.SelectedItem).ACTR_year;
                }




            }
            catch (Exception)
            {
                // Unlike the fund combo, a failure here is rethrown to the constructor; the
                // finally block still reattaches the handler.
                throw;
            }
            finally
            {
                this.cboFisyr.SelectedIndexChanged += new EventHandler(this.cboFisyr_SelectedIndexChanged);

            }
        }

        private void SetRequisition()
        {
            if (GridRequisitions.Row < 1)
            {
                return;
            }

            try
            {
                ClearControlText();
                // Layout is suspended while the four side-panel fields and the reviewer list
                // change, and resumed in the finally block even when a cast fails.
                this.SuspendLayout();


                int intRow = GridRequisitions.Row;

                // The key and number are direct casts; a DBNull there throws
                // InvalidCastException, which is rethrown after the layout is resumed.
                int intReqID = (int)GridRequisitions[intRow, "APRQ_autoinc_key"];
                // Pattern matches turn DBNull or a non-int into 0, so SetVendor and SetSubmitter
                // are still called with an id.
                int intOrigUser = GridRequisitions[intRow, "APRQ_orig_user"] is int origUser ? origUser : 0;
                int intVendID = GridRequisitions[intRow, "VEND_id_num"] is int vendId ? vendId : 0;
                string sReqNum = (string)GridRequisitions[intRow, "APRQ_reqnum"];
                // The as casts give null for DBNull, which leaves the text box empty.
                string sRemarks = this.GridRequisitions[intRow, "APRQ_remarks"] as string;
                string sAttn = this.GridRequisitions[intRow, "APRQ_attn"] as string;

                txtRemarks.Text = sRemarks;
                txtAttention.Text = sAttn;

                SetVendor(intVendID);
                SetSubmitter(intOrigUser);
                SetReviewers(intReqID);

                // for print
                RequisitionId = intReqID;
                // Stored only after every lookup succeeds, so btnPrint_Click uses the last row
                // that loaded fully.
                RequisitionNumber = sReqNum;

            }
            catch (Exception)
            {

                throw;
            }
            finally
            {
                this.ResumeLayout();
            }


        }

        private void SetReviewers(int id)
        {
            try
            {


                var source = new List<ApproverQueueModel>();
                using (RequisitionsBLL clsRequisitions = new RequisitionsBLL(Logger, this.DataAccess))
                {
                    // Only queue entries at level "R" are kept, sorted by name for display.
                    source = clsRequisitions.GetApproverQueue(id).Where(o => o.APRV_level == "R").OrderBy(o => o.Name).ToList();
                }
                lstReviewers.DataSource = source;
                lstReviewers.DisplayMember = "Name";
                lstReviewers.ValueMember = "APRV_autoinc_key";
            }
            catch (Exception ex)
            {
                // On failure the list keeps whatever it was bound to before.
                System.Console.WriteLine(ex.Message);
            }
        }

        private void SetSubmitter(int id)
        {

            UsersModel user;
            using (UsersBLL clsUser = new UsersBLL(Logger, this.DataAccess))
            {
                user = clsUser.FillUser(id);
            }

            if (user is null)
            {
                // Shown when the lookup returns null, for example when SetRequisition passed 0 for
                // a missing submitter.
                txtSubmitter.Text = "Not found";
                return;
            }
            txtSubmitter.Text = user.FullName;
        }
        private void SetVendor(int id)
        {

            IEnumerable<VendorModel> record;
            using (VendorsBLL clsVendor = new VendorsBLL(Logger, this.DataAccess))
            {
                record = clsVendor.FillVendorSingle(id);
            }

            // The tooltip is cleared first; if the lookup returns no vendor, the text box stays
            // empty from ClearControlText and has no tooltip.
            toolTip1.SetToolTip(txtVendor, null);
            foreach (VendorModel item in record)
            {

                txtVendor.Text = item.Name;
                toolTip1.SetToolTip(txtVendor, item.Name);
                // Only the first vendor returned is shown.
                break;
            }
        }

        #endregion
    }
}
