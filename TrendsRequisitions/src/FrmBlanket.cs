/*
 * Carries blanket purchase orders from the prior fiscal year into the current one as new
 * requisitions, and shows those already carried over. The constructor loads the system years,
 * fund, account ids, reviewers and user, then checks rdoViewNew, which fills GridImport with
 * orders not yet imported; rdoViewPrior instead fills GridWork with imported orders and their new
 * requisition and purchase order. Both loaders store their query result in TableEncumbrances,
 * which the drag handler reorders. Import walks the checked GridImport rows, turns each order's
 * lines into one requisition through ProcPurchaseOrder, records the link with ProcAddImport, and
 * then reloads the list so imported orders drop out.
 */
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Enums;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Winforms;
using C1.Win.C1FlexGrid;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Convert = System.Convert;
namespace TrendsRequisitions
{
    public partial class FrmBlanket : Form
    {
        #region Constructor
        /// <summary>
        /// Takes the prior fiscal year; the current year is derived from it as FiscalYear + 1 in
        /// FillSystem.
        /// </summary>
        public FrmBlanket(
            Serilog.ILogger logger, IDataAccess dataAccess, int FiscalYear)
        {
            InitializeComponent();

            Logger = logger;
            DataAccess = dataAccess;
            this.FiscalYear = FiscalYear;

            // PassId must be set before FillUser runs; a missing setting falls back to "0".
            PassId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserID", "0"));
            // Keeps the theme controller in step with later global theme changes as well as the
            // one applied now.
            GlobalVars.ThemeChanged += SetTheme;
            SetTheme();
            try
            {
                // Order matters: FillSystem sets FiscalYearCurrent and FiscalYearPrior, which
                // FillFund, FillAppropriated (through Dimension1) and FiscalYearBegin all read. If
                // no system settings come back, FiscalYearCurrent stays 0 and the later steps run
                // against year 0.
                FillSystem();
                FillFund();
                FillAppropriated();
                FillReviewers();
                FillUser();
                // Worked example: FiscalYear 2020 gives FiscalYearCurrent 2021, so FiscalYearBegin
                // is 2020-07-01.
                FiscalYearBegin = DateTime.Parse(string.Format("{0}-07-01", FiscalYearCurrent - 1));





                // Both group boxes share one spot; the radio handlers show one and hide the other.
                grpPrior.Location = grpInfo.Location;
                grpInfo.Visible = false;
                grpPrior.Visible = false;
                // Setting this raises rdoViewNew_CheckedChanged, which performs the first data
                // load. Neither radio is checked before this, so the fund selection made in
                // FillFund did not load anything.
                rdoViewNew.Checked = true;

            }
            catch (Exception)
            {
                throw;
            }

        }


        #endregion End Constructor

        #region Members
        //Private Strings
        private readonly string MsgBoxTitle = "Import Blankets";

        //Table objects
        private DataTable TableEncumbrances;

        //Private Lists
        private List<ApproverQueueModel> ListApprovers = new List<ApproverQueueModel>();

        /// <summary>
        /// Control sizes captured at load and used by the resize routines in FrmBlanket_Load.
        /// </summary>
        private List<ControlItem> l_ControlList = new List<ControlItem>();
        /// <summary>
        /// Form bounds at load time, the baseline that the resize routines scale from.
        /// </summary>
        private Rectangle originalFormSize;
        #endregion Members

        #region Properties
        /// <summary>
        /// Current-year id of the account built from Dimension1 and the fixed "11000..." suffix;
        /// ProcPurchaseOrder puts lines charged here on hold.
        /// </summary>
        int AppropriatedId { get; set; }
        /// <summary>
        /// Current-year id of the account built from Dimension1 and the fixed "11777..." suffix;
        /// like AppropriatedId it marks lines on hold and serves as a fallback account.
        /// </summary>
        int ClearingId { get; set; }
        /// <summary>
        /// Fourth character of the current year, e.g. 2021 gives "1". It replaces the first
        /// character of account strings so prior-year accounts map to current-year ones. A year
        /// under four digits makes Substring throw.
        /// </summary>
        string Dimension1 => (FiscalYearCurrent.ToString()).Substring(3,1);
        int FiscalYear { get; set; }
        DateTime FiscalYearBegin { get; set; }
        int FiscalYearCurrent { get; set; }
        int FiscalYearPrint { get; set; }
        int FiscalYearPrior { get; set; }
        int Fund { get; set; }
        IDataAccess DataAccess { get; }
        Serilog.ILogger Logger { get; }
        string LoginId { get; set; }
        int PassId { get; set; }
        string SystemId { get; set; }
        #endregion Properties

        #region Formatting Grids
        /// <summary>
        /// Row 0, column 1 holds a header check box that acts as select-all. The loops start at row
        /// 0, so the header cell is set along with every data row.
        /// </summary>
        private void GridImport_AfterEdit(object sender, RowColEventArgs e)
        {
            if (e.Col != 1) { return; }
            if (e.Row != 0) { return; }
            if (GridImport.GetCellCheck(e.Row, e.Col) == CheckEnum.Checked)
            {
                for (int i = 0; i < GridImport.Rows.Count; i++)
                {
                    GridImport.SetCellCheck(i, 1, CheckEnum.Checked);
                }
            }
            if (GridImport.GetCellCheck(e.Row, e.Col) == CheckEnum.Unchecked)
            {
                for (int i = 0; i < GridImport.Rows.Count; i++)
                {
                    GridImport.SetCellCheck(i, 1, CheckEnum.Unchecked);
                }
            }
        }
        private void GridImport_AfterSort(object sender, SortColEventArgs e)
        {
        }
        /// <summary>
        /// Grid row r matches table row r - 1 because row 0 is the header. The DataRow is rebuilt
        /// from its values and inserted at the target index, the grid is rebound and restyled, and
        /// the grid's own move is cancelled, so TableEncumbrances stays the source of the order.
        /// Example: dragging grid row 3 to position 1 moves table row 2 to index 0.
        /// </summary>
        private void GridImport_BeforeDragRow(object sender, DragRowColEventArgs e)
        {

            int oldPos = e.Row - 1;
            int newPos = e.Position - 1;

            DataRow move = TableEncumbrances.Rows[oldPos];
            object[] values = move.ItemArray;
            TableEncumbrances.Rows.Remove(move);
            DataRow moved = TableEncumbrances.NewRow();
            moved.ItemArray = values;
            TableEncumbrances.Rows.InsertAt(moved, newPos);
            GridImport.DataSource = TableEncumbrances;
            DrawDragIcon();
            FormatImportGrid();
            e.Cancel = true;
        }
        /// <summary>
        /// Only the check box column can be edited; every other cell is read-only.
        /// </summary>
        private void GridImport_BeforeEdit(object sender, RowColEventArgs e)
        {
            if (e.Col != 1) { e.Cancel = true; }
        }
        /// <summary>
        /// Fills the prior-information panel for the selected GridWork row. Column 11 holds the
        /// prior purchase order key and column 12 the current requisition key. The labels are
        /// cleared first so that a key with no records leaves them blank. The number and date
        /// labels show the last record returned, while the amounts add up every line whose status
        /// is not "D".
        /// </summary>
        private void GridWork_RowColChange(object sender, EventArgs e)
        {
            int myRow = GridWork.Row;
            var PriorPoId = (int)GridWork[myRow, 11];
            var PriorReqId = (int)GridWork[myRow, 12];

            decimal PriorEncumbered;
            PriorEncumbered = 0m;
            decimal PriorRequested;
            PriorRequested = 0m;

            lblPriorFisyr.Text = "";
            lblPriorAmount.Text = "";
            lblPriorIssued.Text = "";
            lblPriorNumber.Text = "";

            lblPriorReqAmount.Text = "";
            lblPriorReqFisyr.Text = "";
            lblPriorReqIssued.Text = "";
            lblPriorReqNumber.Text = "";


            IEnumerable<PurchaseOrderModel> PurchaseOrder;
            using (PurchaseOrdersBLL blllist = new PurchaseOrdersBLL(Logger, DataAccess))
            {
                PurchaseOrder = blllist.GetPurchaseOrder(PriorPoId);
            }
            IEnumerable<RequisitionModel> Requisition;
            using (RequisitionsBLL blllist = new RequisitionsBLL(Logger, DataAccess))
            {
                Requisition = blllist.GetRequisition(PriorReqId);
            }

            foreach (var record in PurchaseOrder)
            {
                lblPriorFisyr.Text = string.Format("{0}-{1}", record.APPO_fisyr, record.APPO_fund);
                lblPriorNumber.Text = record.APPO_encnum;
                lblPriorIssued.Text = string.Format("{0:MM-dd-yyyy}", record.APPO_date);
                if (record.PODT_status != "D")
                {
                    PriorEncumbered += record.PODT_totalp;
                }
            }
            lblPriorAmount.Text = string.Format("{0:C2}", PriorEncumbered);

            foreach (var record in Requisition)
            {
                lblPriorReqFisyr.Text = string.Format("{0}-{1}", record.APRQ_fisyr, record.APRQ_fund);
                lblPriorReqNumber.Text = record.APRQ_reqnum ?? "";
                lblPriorReqIssued.Text = string.Format("{0:MM-dd-yyyy}", record.APRQ_date);
                if (record.RQDT_status != "D")
                {
                    PriorRequested += record.RQDT_totalp;
                }
            }
            lblPriorReqAmount.Text = string.Format("{0:C2}", PriorRequested);
        }
        /// <summary>
        /// Puts the pic2 image, scaled, in fixed column 0 of every row, header included, as the
        /// drag handle. pic2 is hidden on the form and only serves as the image source.
        /// </summary>
        private void DrawDragIcon()
        {
            CellStyle defaultstyle = GridImport.Styles[CellStyleEnum.Normal];
            CellStyle imagestyle = GridImport.Styles.Add("Icon");
            imagestyle.Display = DisplayEnum.ImageOnly;
            imagestyle.ImageAlign = ImageAlignEnum.Scale;
            for (int i = 0; i < GridImport.Rows.Count; i++)
            {
                GridImport.SetCellStyle(i, 0, GridImport.Styles["Icon"]);
                GridImport.SetCellImage(i, 0, pic2.Image);
            }

        }
        /// <summary>
        /// Runs after every rebind of GridImport. With one fixed column, data columns start at 1:
        /// the selection flag, vendor, fund, number, encumbered, spent, date, description, then the
        /// prior PO key (column 9) that Import reads.
        /// </summary>
        private void FormatImportGrid()
        {
            CellStyle defaultstyle = GridImport.Styles[CellStyleEnum.Normal];
            CellStyle imagestyle = GridImport.Styles.Add("Image");
            imagestyle.ImageAlign = ImageAlignEnum.CenterCenter;
            imagestyle.TextAlign = TextAlignEnum.CenterCenter;

            DrawDragIcon();

            // Hides every data column and then shows only the ones the user works with; the key
            // columns stay hidden but remain readable by Import.
            for (int i = 1; i < GridImport.Cols.Count; i++)
            {
                GridImport.Cols[i].Visible = false;
            }
            GridImport.Cols[1].Visible = true;
            GridImport.Cols[2].Visible = true;
            GridImport.Cols[4].Visible = true;
            GridImport.Cols[5].Visible = true;
            GridImport.Cols[6].Visible = true;
            GridImport.Cols[8].Visible = true;

            GridImport.Cols[1].DataType = typeof(bool);
            // Sets up the header check box that GridImport_AfterEdit uses as select-all, centred
            // by the "Image" style.
            GridImport.SetCellCheck(0, 1, CheckEnum.Unchecked);
            GridImport.SetCellStyle(0, 1, GridImport.Styles["Image"]);
            GridImport.AutoSizeCol(8);


            // Fixed widths as a share of the grid width, e.g. width 1061 gives column 0 58 px and
            // column 1 44 px; the star widths split what is left in the ratio 5:1:2:2:4.
            GridImport.Cols[0].Width = (int)(GridImport.Width * 0.055);
            GridImport.Cols[1].Width = (int)(GridImport.Width * 0.042);
            GridImport.Cols[2].StarWidth = "5*";
            GridImport.Cols[4].StarWidth = "1*";
            GridImport.Cols[5].StarWidth = "2*";
            GridImport.Cols[6].StarWidth = "2*";
            GridImport.Cols[8].StarWidth = "4*";
            GridImport.Cols[7].Format = "MM-dd-yyyy";

            GridImport.SetData(0, 1, " ", false);
            GridImport.SetData(0, 2, "Vendor", false);
            GridImport.SetData(0, 3, "Fund", false);
            GridImport.SetData(0, 4, "Number", false);
            GridImport.SetData(0, 5, "Encumbered", false);
            GridImport.SetData(0, 6, "Spent", false);
            GridImport.SetData(0, 7, "Issued", false);
            GridImport.SetData(0, 8, "Description", false);
            GridImport.SetData(0, 9, "PriorAppoKey", false);
            GridImport.SetData(0, 10, "CurReqKey", false);
            GridImport.SetData(0, 11, "CurAppoKey", false);

            GridImport.Cols[2].TextAlign = TextAlignEnum.LeftCenter;
            GridImport.Cols[4].TextAlign = TextAlignEnum.CenterCenter;
            GridImport.Cols[5].TextAlign = TextAlignEnum.RightCenter;
            GridImport.Cols[6].TextAlign = TextAlignEnum.RightCenter;
            GridImport.Cols[7].TextAlign = TextAlignEnum.CenterCenter;

            GridImport.Styles.SelectedColumnHeader.ForeColor = GridWork.Styles.Normal.ForeColor;
            GridImport.Styles.SelectedColumnHeader.BackColor = GridWork.Styles.Normal.BackColor;

            // Subtracts 1 for the header row.
            Strip1.Items[0].Text = string.Format("{0} rows returned.", GridImport.Rows.Count - 1);
            Strip1.Items[1].Text = " ";

            //force sorting as numeric
            GridImport.Cols[4].DataType = typeof(int?);
            GridImport.Cols[5].DataType = typeof(decimal?);
            GridImport.Cols[6].DataType = typeof(decimal?);

            GridImport.Cols[5].Format = "N";
            GridImport.Cols[6].Format = "N";

        }
        /// <summary>
        /// Runs after SetFields has filled the requested and new-order values. GridWork has no
        /// fixed column, so the query columns start at 0: column 7 holds the requested total, 8 the
        /// new order total and 9 the prior order total.
        /// </summary>
        private void FormatPriorYear()
        {
            CellStyle defaultstyle = GridWork.Styles[CellStyleEnum.Normal];

            CellStyle requested = GridWork.Styles.Add("Req");
            requested.BackColor = Color.White;
            requested.ForeColor = SystemColors.InfoText;
            requested.Font = new Font(GridWork.Font, FontStyle.Bold);

            CellStyle highlight = GridWork.Styles.Add("High");
            highlight.BackColor = Color.Yellow;
            highlight.ForeColor = SystemColors.InfoText;
            highlight.Font = new Font(GridWork.Font, FontStyle.Regular);

            CellStyle centered = GridWork.Styles.Add("Centered");
            centered.ForeColor = SystemColors.InfoText;
            centered.TextAlign = TextAlignEnum.CenterCenter;

            decimal EncumberTotal;
            decimal RequestTotal;
            decimal EncumberTotalLast;

            int a;
            for (a = 1; a < GridWork.Rows.Count; a++)
            {
                // The local names do not follow the headers: EncumberTotalLast reads column 7
                // (requested), EncumberTotal reads column 8 (new order) and RequestTotal reads
                // column 9 (prior order).
                EncumberTotalLast = Convert.ToDecimal(GridWork.GetData(a, 7));
                EncumberTotal = Convert.ToDecimal(GridWork.GetData(a, 8));
                RequestTotal = Convert.ToDecimal(GridWork.GetData(a, 9));
                // The visible Total column shows the new purchase order amount.
                GridWork.SetData(a, 4, EncumberTotal, true);
                // The row is flagged when any two of the three totals differ. Example: requested
                // 500, new order 500, prior 600 gives "** 1234" on a yellow cell. A row with no
                // new order ("0" and 0) but a requested amount is flagged too.
                if (RequestTotal != EncumberTotal || RequestTotal != EncumberTotalLast || EncumberTotal != EncumberTotalLast)
                {
                    Convert.ToInt32(GridWork.GetData(a, 2));
                    GridWork.SetCellStyle(a, 2, GridWork.Styles["High"]);
                    GridWork.SetData(a, 2, string.Format("** {0}", GridWork.GetData(a, 2)), true);
                }
            }

            //hide unwanted fields
            for (int i = 6; i < GridWork.Cols.Count; i++)
            {
                GridWork.Cols[i].Visible = false;
            }

            //show desired fields
            GridWork.Cols[0].Visible = true;
            GridWork.Cols[1].Visible = true;
            GridWork.Cols[2].Visible = true;
            GridWork.Cols[3].Visible = true;
            GridWork.Cols[4].Visible = true;
            GridWork.Cols[5].Visible = true;

            // Each of the first three columns gets 7.7% of the grid width, e.g. 1316 px gives 101
            // px each; columns 3 to 5 share the rest in the ratio 2:1:3.
            GridWork.Cols[0].Width = (int)(GridWork.Width * 0.077D);
            GridWork.Cols[1].Width = GridWork.Cols[0].Width;
            GridWork.Cols[2].Width = GridWork.Cols[0].Width;
            GridWork.Cols[3].StarWidth = "2*";
            GridWork.Cols[4].StarWidth = "1*";
            GridWork.Cols[5].StarWidth = "3*";

            //force sorting as numeric
            GridWork.Cols[0].DataType = typeof(int?);
            GridWork.Cols[1].DataType = typeof(int?);

            GridWork.Cols[4].Format = "#,##0.00";
            GridWork.Cols[6].Format = "MM-dd-yyyy";

            GridWork.SetCellStyle(0, 0, GridWork.Styles["Centered"]);
            GridWork.SetCellStyle(0, 1, GridWork.Styles["Centered"]);
            GridWork.SetCellStyle(0, 2, GridWork.Styles["Centered"]);

            GridWork.SetData(0, 0, "Enc #", false);
            GridWork.SetData(0, 1, "Req #", false);
            GridWork.SetData(0, 2, "New Enc #", false);
            GridWork.SetData(0, 3, "Vendor", false);
            GridWork.SetData(0, 4, "Total", false);
            GridWork.SetData(0, 5, "Description", false);
            GridWork.SetData(0, 6, "Issued", false);
            GridWork.SetData(0, 7, "Requested", false);
            GridWork.SetData(0, 8, "NewEncumber", false);
            GridWork.SetData(0, 9, "OldEncumber", false);
            GridWork.SetData(0, 10, "Fund", false);
            GridWork.SetData(0, 11, "OldAppoKey", false);
            GridWork.SetData(0, 12, "CurReqKey", false);
            GridWork.SetData(0, 13, "CurAppoKey", false);

            GridWork.Cols[0].TextAlign = TextAlignEnum.CenterCenter;
            GridWork.Cols[1].TextAlign = TextAlignEnum.CenterCenter;
            GridWork.Cols[2].TextAlign = TextAlignEnum.CenterCenter;
            GridWork.Cols[4].TextAlign = TextAlignEnum.RightCenter;

            GridWork.Styles.SelectedColumnHeader.ForeColor = GridWork.Styles.Normal.ForeColor;
            GridWork.Styles.SelectedColumnHeader.BackColor = GridWork.Styles.Normal.BackColor;

            Strip1.Items[0].Text = string.Format("{0} rows returned.", GridWork.Rows.Count - 1);
            Strip1.Items[1].Text = " ";
        }
        #endregion End Formatting Grids

        #region Helper Procedures
        /// <summary>
        /// Looks up two fixed accounts in the current year. Each string is Dimension1 followed by a
        /// fixed suffix, so the year digit picks the year's copy of the account.
        /// </summary>
        private void FillAppropriated()
        {

            string Acct_Expended = Dimension1 + "1100000000000000000000000";
            string Acct_Clearing = Dimension1 + "1177777777777777777777777";
            using (AccountsBLL blllist = new AccountsBLL(Logger, DataAccess))
            {
                ClearingId = blllist.GetAccountId(FiscalYearCurrent, Acct_Clearing);
                AppropriatedId = blllist.GetAccountId(FiscalYearCurrent, Acct_Expended);
            }
        }
        /// <summary>
        /// Binds the fund list, clears the selection, then selects the entry whose id is "11" and
        /// sets Fund to match. If no such entry exists, nothing is selected and Fund keeps its
        /// earlier value.
        /// </summary>
        private void FillFund()
        {
            int i = 0;
            using (GeneralLookupsBLL blllist = new GeneralLookupsBLL(Logger, DataAccess))
            {
                cboFund.DataSource = blllist.GetFundList(DimensionType.Account, FiscalYearCurrent);
                cboFund.DisplayMember = nameof(FundListModel.ToString);
                cboFund.ValueMember = "Acid_Id_Number";
            }
            cboFund.SelectedIndex = -1;
            foreach (FundListModel selFund in cboFund.Items)
            {
                if (selFund.ACID_id_number == "11")
                {
                    Fund = Convert.ToInt32(selFund.ACID_id_number);
                    cboFund.SelectedIndex = i;
                    break;
                }
                i++;
            }
        }
        /// <summary>
        /// Builds the approver list handed to every requisition this form creates. It takes every
        /// reviewer from GetReviewers(true), plus only those from GetReviewers(false) whose
        /// APRV_MANDO_Rev is 1. No duplicate check is made between the two sets.
        /// </summary>
        private void FillReviewers()
        {

            using (var blllist = new RequisitionsBLL(Logger, DataAccess))
            {
                foreach (var blll in blllist.GetReviewers(true))
                {
                    var apprq = new ApproverQueueModel();
                    apprq.APRV_autoinc_key = blll.APRV_autoinc_key;
                    apprq.PASS_autoinc_key = blll.PASS_autoinc_key;
                    apprq.APRV_MANDO_Rev = blll.APRV_MANDO_Rev;
                    ListApprovers.Add(apprq);
                }

                foreach (var blll in blllist.GetReviewers(false))
                {
                    if (blll.APRV_MANDO_Rev == 1)
                    {
                        var apprq = new ApproverQueueModel();
                        apprq.APRV_autoinc_key = blll.APRV_autoinc_key;
                        apprq.PASS_autoinc_key = blll.PASS_autoinc_key;
                        apprq.APRV_MANDO_Rev = blll.APRV_MANDO_Rev;
                        ListApprovers.Add(apprq);
                    }
                }
            }

        }
        /// <summary>
        /// The loop sets the two years on each record it reads, so they stay unset (0) only when no
        /// settings come back. SystemId takes the last record's value.
        /// </summary>
        private void FillSystem()
        {
            using (GeneralLookupsBLL blllist = new GeneralLookupsBLL(Logger, DataAccess))
            {
                foreach (SystemInfoModel record in blllist.GetSystemSettings())
                {
                    SystemId = record.SYSI_ID_num;
                    FiscalYearCurrent = FiscalYear + 1;
                    FiscalYearPrior = FiscalYear;
                }

            }
        }
        private void FillUser()
        {
            using (UsersBLL blllist = new UsersBLL(Logger, DataAccess))
            {
                UsersModel blll = blllist.FillUser(PassId);
                LoginId = blll.Login;
            }
        }
        /// <summary>
        /// Lists orders already imported for FiscalYearCurrent and the selected fund. It joins
        /// PURC_IMPORT to the prior order and totals the prior lines whose status is not "D". The
        /// two blank columns and the 0.0 placeholders are filled in later by SetFields.
        /// </summary>
        private void GetEncumbranceImported()
        {
            string selectSql = string.Format(@"
            SELECT CAST(appo_encnum AS Int) AS EncNum, '' AS ReqNum, '' AS NewEncNum, vend_name, 0.0 AS OldEncumbrance, 
                appo_gendesc, appo_date, 0.0 AS Request, 0.0 AS NewEncumbrance, SUM(Podt_Totalp) AS OldEncumbrance, APPO_fund,
                POIM_appo_autoinc_key, Poim_req_autoinc_key, POIM_newappo_autoinc_key
            FROM PURC_INFO p, PURC_DETL d, VEND_INFO v, PURC_IMPORT i
            WHERE p.appo_autoinc_key = d.appo_autoinc_key
            AND p.vend_id_num = v.vend_id_num
            AND p.appo_autoinc_key = i.POIM_appo_autoinc_key
            AND POIM_fisyr = {0}
            AND appo_fund = {1}
            AND (podt_status <> 'D')
            GROUP BY APPO_fund, appo_encnum, vend_name, appo_date, appo_gendesc, Poim_req_autoinc_key, POIM_appo_autoinc_key, POIM_newappo_autoinc_key
            ORDER BY APPO_fund, CAST(appo_encnum AS Integer)", FiscalYearCurrent, Fund);

            GridWork.BeginUpdate();
            // The handler is detached while the data source changes, so it does not run on
            // half-bound rows. Row is set to -1 and then to 1 after it is reattached, which makes
            // the handler fire for the first row and fill the prior panel.
            GridWork.RowColChange -= GridWork_RowColChange;
            TableEncumbrances = DataAccess.GetDataTable(selectSql, null, 600);
            GridWork.DataSource = TableEncumbrances;
            SetFields();
            FormatPriorYear();
            btnPrint.Enabled = (TableEncumbrances.Rows.Count) > 0;

            // With no rows the handler never fires, so the panel is cleared here instead of
            // showing the previous fund's values.
            if (TableEncumbrances.Rows.Count == 0)
            {
                lblPriorFisyr.Text = "";
                lblPriorAmount.Text = "";
                lblPriorIssued.Text = "";
                lblPriorNumber.Text = "";

                lblPriorReqAmount.Text = "";
                lblPriorReqFisyr.Text = "";
                lblPriorReqIssued.Text = "";
                lblPriorReqNumber.Text = "";
            }

            GridWork.Row = -1;
            GridWork.RowColChange += GridWork_RowColChange;
            if (GridWork.Rows.Count > 1)
            {
                GridWork.Row = 1;
            }

            GridWork.EndUpdate();
            GridImport.Visible = false;
            GridWork.Visible = true;
        }
        /// <summary>
        /// Lists prior-year orders for the selected fund that have no PURC_IMPORT row yet,
        /// excluding deleted orders and lines. Only orders whose orig_code is 'AP' and poty_id_num
        /// is 2 are included. SpentTotal comes from the Expended CTE of type 'E' postings, or 0
        /// when there are none.
        /// </summary>
        private void GetEncumbranceNotImported()
        {

            string andHaving = "";

            // When zero-expense orders are hidden, the HAVING clause keeps only order numbers that
            // have a positive SpentTotal in the CTE.
            if (!chkShow0Expended.Checked) {  andHaving = " having APPO_encnum in (select gltr_encnum from expended where spenttotal > 0)";  }

			string selectSql = string.Format(@"WITH Expended AS 
                (
                SELECT g.Gltr_fund, g.Gltr_encnum, SUM(gltr_net_amount) AS SpentTotal
                FROM GENL_TRANS g
                WHERE GLTR_fisyr = {0}
                AND GLTR_fund = {1}
                AND GLTR_type = 'E'
                GROUP BY  g.Gltr_fund, g.Gltr_encnum
                )

				SELECT 0, vend_name, APPO_fund, convert(integer, appo_encnum) as appo_encnum, SUM(podt_totalp) AS Encumbered, isnull((select sum(spenttotal) from expended where GLTR_encnum = APPO_encnum), 0) as SpentTotal, appo_date, appo_gendesc, p.appo_autoinc_key , 0 AS NewReq, 0 AS NewEnc
                FROM PURC_INFO p, PURC_DETL d, VEND_INFO v
                WHERE p.appo_autoinc_key = d.appo_autoinc_key
                AND p.vend_id_num = v.vend_id_num
                AND appo_fisyr = {2}
                AND appo_fund = {3}
                AND (appo_status <> 'D')
                AND (podt_status <> 'D')
                AND p.orig_code = 'AP'
                AND poty_id_num = 2
                AND p.appo_autoinc_key NOT IN (SELECT poim_appo_autoinc_key FROM PURC_IMPORT)
                GROUP BY APPO_Fisyr, APPO_fund, appo_encnum, vend_name, appo_date, appo_gendesc, p.appo_autoinc_key 
                {4}
				ORDER BY APPO_fund, CAST(appo_encnum AS Int)", FiscalYearPrior, Fund, FiscalYearPrior, Fund, andHaving);
            GridImport.Visible = true;
            GridWork.Visible = false;

            GridImport.BeginUpdate();
            GridImport.RowColChange -= GridWork_RowColChange;
            TableEncumbrances = DataAccess.GetDataTable(selectSql, null, 600);
            GridImport.DataSource = TableEncumbrances;
            FormatImportGrid();
            // The Import button is only turned on when rows exist; the radio handlers turn it off
            // before each load, so an empty list leaves it disabled.
            btnPrint.Enabled = (TableEncumbrances.Rows.Count) > 0;
            GridImport.Row = -1;
            if (GridImport.Rows.Count > 1)
            {
                GridImport.Row = 1;
                btnImport.Enabled = true;
            }
            GridImport.EndUpdate();
        }
        /// <summary>
        /// Locks the inputs so that the fund, view and selection cannot change while the rows are
        /// processed. Orders are processed one at a time, in grid order.
        /// </summary>
        private async Task Import()
        {
            int count = 0;
            btnCancel.Enabled = false;
            btnImport.Enabled = false;
            btnPrint.Enabled = false;
            cboFisyr.Enabled = false;
            cboFund.Enabled = false;
            GridImport.Enabled = false;
            rdoViewNew.Enabled = false;
            rdoViewPrior.Enabled = false;
            CellStyle esstyle = GridImport.Styles.Add("Processed");
            esstyle.BackColor = Color.LightGray;

            for (int i = 1; i < GridImport.Rows.Count; i++)
            {
                if (GridImport.GetCellCheck(i, 1) == CheckEnum.Checked)
                {
                    // Column 9 holds the prior order key; GetPurchaseOrder returns one record per
                    // line of that order.
                    var priorIdPurc = Convert.ToInt32(GridImport[i, 9]);
                    IEnumerable<PurchaseOrderModel> purchaseOrder;
                    using (PurchaseOrdersBLL blllist = new PurchaseOrdersBLL(Logger, DataAccess))
                    {
                        purchaseOrder = blllist.GetPurchaseOrder(priorIdPurc);
                    }
                    await ProcPurchaseOrder(purchaseOrder);
                    count++;
                }
            }

            btnCancel.Enabled = true;
            // Left disabled here; the reload below turns it back on if any rows remain.
            btnImport.Enabled = false;
            btnPrint.Enabled = true;
            cboFisyr.Enabled = true;
            cboFund.Enabled = true;
            GridImport.Enabled = true;
            rdoViewNew.Enabled = true;
            rdoViewPrior.Enabled = true;
            MessageBox.Show(string.Format("{0} Blanket Purchase Order(s) Imported Into New Fiscal Year !", count), MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            // Reloading drops the orders just imported, because they now appear in PURC_IMPORT.
            GetEncumbranceNotImported();
        }
        /// <summary>
        /// Turns one prior purchase order into one current-year requisition. The first line creates
        /// the requisition header with its first item through AddRequisition and keeps the new id.
        /// Each later line is added to that id through AddRequisitionItem. Each line's account is
        /// mapped to the current year. With chkRollSpent the line amount is the posted spend with a
        /// quantity of 0; otherwise quantity, unit price and total are copied. With no lines, the
        /// import row is still written, with both ids 0.
        /// </summary>
        private async Task ProcPurchaseOrder(IEnumerable<PurchaseOrderModel> purchaseOrder)
        {
            var requisition = new RequisitionModel();
            var priorIdRequ = 0;
            var priorIdPurc = 0;
            var i = 1;
            var status = "O";
            foreach (var record in purchaseOrder)
            {
                priorIdPurc = record.APPO_autoinc_key;
                status = "O";
                var account_new = record.PODT_acct_key;
                var account_current = ProcGetCurrentAccountId(FiscalYearPrior, account_new);
                // Status "H" is only applied to the header, so only the first line's account can
                // put the requisition on hold.
                if (account_current == AppropriatedId || account_current == ClearingId)
                {
                    status = "H";
                }
                if (i == 1)
                {
                    requisition.SYSI_id_num = Convert.ToString(record.SYSI_id_num);
                    requisition.APRQ_fisyr = FiscalYearCurrent;
                    requisition.APRQ_fund = record.APPO_fund;
                    requisition.APRQ_reqnum = ProcGetNextRequisitionNumber(FiscalYearCurrent, record.APPO_fund);
                    requisition.APRQ_status = status;
                    requisition.POTY_id_num = record.POTY_id_num;
                    requisition.VEND_id_num = record.VEND_id_num;
                    requisition.SHTO_id_num = record.SHTO_id_num;
                    if (chkUseFiscalBegin.Checked)
                    {
                        requisition.APRQ_date = FiscalYearBegin;
                    }
                    else
                    {
                        requisition.APRQ_date = DateTime.Now;
                    }

                    requisition.APRQ_gendesc = record.APPO_gendesc;
                    requisition.APRQ_remarks = record.APPO_remarks;
                    requisition.APRQ_attn = record.APPO_attn;
                    if (chkClearAttnTo.Checked)
                    {
                        requisition.APRQ_attn = "";
                    }
                    requisition.APRQ_ven_attn = record.APPO_ven_attn;
                    requisition.APRQ_last_user = LoginId;
                    requisition.APRQ_orig_user = PassId;
                    requisition.BTO_id_num = record.BTO_id_num;
                    // A deleted first line still creates the header, but its amounts are zeroed
                    // first. When chkRollSpent is checked, the amount comes from ProcGetSpent
                    // instead, and that query skips deleted lines, so the total is 0 either way.
                    if (record.PODT_status == "D")
                    {
                        record.PODT_qty = 0;
                        record.PODT_unitp = 0;
                        record.PODT_totalp = 0;
                    }
                    if (chkRollSpent.Checked)
                    {
                        decimal expenseAmount = ProcGetSpent(record.PODT_autoinc_key);
                        requisition.RQDT_qty = 0;
                        requisition.RQDT_unitp = 0.0m;
                        requisition.RQDT_totalp = expenseAmount;
                    }
                    else
                    {
                        requisition.RQDT_qty = record.PODT_qty;
                        requisition.RQDT_unitp = record.PODT_unitp;
                        requisition.RQDT_totalp = record.PODT_totalp;
                    }
                    requisition.RQDT_sequence = 0;
                    requisition.RQDT_status = "O";
                    requisition.RQDT_descr = record.PODT_descr;
                    requisition.RQDT_acct_key = account_current;
                    requisition.RQDT_inv_type = "N";
                    requisition.RQDT_exp_amount = 0.0m;
                    requisition.RQDT_datetime = DateTime.Now;
                    using (RequisitionsBLL blllist = new RequisitionsBLL(Logger, DataAccess))
                    {
                        priorIdRequ = blllist.AddRequisition(requisition, ListApprovers);
                    }
                }
                if (i > 1)
                {
                    requisition.Id = priorIdRequ;
                    // Later lines marked "D" are skipped entirely.
                    if (record.PODT_status != "D")
                    {
                        if (chkRollSpent.Checked)
                        {
                            decimal expenseAmount = ProcGetSpent(record.PODT_autoinc_key);
                            requisition.RQDT_qty = 0;
                            requisition.RQDT_unitp = 0.0m;
                            requisition.RQDT_totalp = expenseAmount;
                        }
                        else
                        {
                            requisition.RQDT_qty = record.PODT_qty;
                            requisition.RQDT_unitp = record.PODT_unitp;
                            requisition.RQDT_totalp = record.PODT_totalp;
                        }
                        requisition.RQDT_sequence = 0;
                        requisition.RQDT_status = "O";
                        requisition.RQDT_descr = record.PODT_descr;
                        requisition.RQDT_acct_key = account_current;
                        requisition.RQDT_inv_type = "N";
                        requisition.RQDT_exp_amount = 0.0m;
                        requisition.RQDT_datetime = DateTime.Now;
                        using (RequisitionsBLL blllist = new RequisitionsBLL(Logger, DataAccess))
                        {
                            blllist.AddRequisitionItem(requisition, ListApprovers);
                        }
                    }
                }
                i++;
            }
            // Records the link from the prior order to the new requisition; both listing queries
            // rely on this row.
            ProcAddImport(FiscalYearCurrent, priorIdPurc, priorIdRequ);
        }
        /// <summary>
        /// CurrentPurchaseId starts at 0 because no current-year order exists yet. GridWork shows
        /// "0" for it through SetEncumbered.
        /// </summary>
        private int ProcAddImport(int fisyr, int priorPo, int curReq)
        {
            int value = 0;
            var purchaseImport = new PurchaseImportModel();
            purchaseImport.FiscalYear = fisyr;
            purchaseImport.PriorPurchaseId = priorPo;
            purchaseImport.CurrentRequisitionId = curReq;
            purchaseImport.CurrentPurchaseId = 0;
            purchaseImport.PassId = PassId;
            using (PurchaseOrdersBLL blllist = new PurchaseOrdersBLL(Logger, DataAccess))
            {
                value = blllist.AddPurchaseImport(purchaseImport);
            }
            return value;
        }
        private string ProcGetNextRequisitionNumber(int year, string fund)
        {
            string maxNumber;
            using (RequisitionsBLL blllist = new RequisitionsBLL(Logger, DataAccess))
            {
                // Example: a maximum of "1045" gives "1046". A null maximum converts to 0 and
                // gives "1".
                maxNumber = Convert.ToString(Convert.ToInt32(blllist.GetMaxRequisitionNumber(year, fund)) + 1);
            }
            return maxNumber;
        }
        /// <summary>
        /// Adds up type 'E' ledger postings for one purchase detail line, excluding deleted lines.
        /// ISNULL returns 0.0 when there are none. The starting value is decimal zero with one
        /// decimal place.
        /// </summary>
        private decimal ProcGetSpent(int podtId)
        {
            decimal value = new decimal(0, 0, 0, false, 1);
            try
            {
                string mainSql = string.Format(@"
                SELECT ISNULL(SUM(GLTR_net_amount), 0.0) AS Spent
                FROM PURC_DETL d, GENL_TRANS g
                WHERE d.PODT_autoinc_key = g.PODT_Autoinc_Key
                AND g.PODT_autoinc_key = {0}
                AND PODT_status != 'D'
                AND GLTR_Type = 'E'", podtId);
                value = Convert.ToDecimal(DataAccess.GetDataTable(mainSql).Rows[0]["Spent"]);
            }
            catch (Exception)
            {
                value = new decimal(0, 0, 0, false, 1);
                throw;
            }
            return value;
        }
        /// <summary>
        /// Maps a prior-year account id to the current year. It reads the prior account string (the
        /// last record wins), replaces its first character with Dimension1 and looks that up in
        /// FiscalYearCurrent. Example: year digit "1" turns "0ABC..." into "1ABC...". If no account
        /// is found, the prior string stays empty and Substring throws.
        /// </summary>
        private int ProcGetCurrentAccountId(int year, int priorId)
        {
            var priorAcct = "";
            using (AccountsBLL blllist = new AccountsBLL(Logger, DataAccess))
            {
                foreach (var blll in blllist.FillAccountSingle(year, priorId))
                {
                    priorAcct = blll.Account;
                }
            }
            string account = Dimension1 + priorAcct.Substring(1, 25);
            int retVal;
            using (AccountsBLL blllist = new AccountsBLL(Logger, DataAccess))
            {
                retVal = blllist.GetAccountId(FiscalYearCurrent, account);
            }
            // When the mapped account does not exist, it falls back to a hold account; ClearingId
            // is checked second, so it wins when both are set. If neither is set, 0 is returned.
            if (retVal == 0)
            {
                if (AppropriatedId > 0) { retVal = AppropriatedId; }
                if (ClearingId > 0) { retVal = ClearingId; }
            }
            return retVal;
        }
        /// <summary>
        /// Column 12 holds the new requisition key and column 13 the new purchase order key,
        /// despite the local names. SetRequested fills columns 1 and 7 from the requisition, and
        /// SetEncumbered fills columns 2 and 8 from the order.
        /// </summary>
        private void SetFields()
        {
            var Id_ReqDetl = 0;
            var Id_PurcDetl = 0;
            for (int i = 1; i < GridWork.Rows.Count; i++)
            {
                Id_PurcDetl = Convert.ToInt32(GridWork.GetData(i, 12));
                Id_ReqDetl = Convert.ToInt32(GridWork.GetData(i, 13));
                SetRequested(Id_PurcDetl, i);
                SetEncumbered(Id_ReqDetl, i);
            }
        }
        /// <summary>
        /// An id below 1 means no current-year order is linked yet, so the number shows "0" and the
        /// amount 0. Otherwise it looks up the order's non-deleted line total and its number.
        /// </summary>
        private void SetEncumbered(int id, int row)
        {
            if (id < 1)
            {
                GridWork.SetData(row, 2, "0");
                GridWork.SetData(row, 8, 0m);
            }
            else
            {
                try
                {
                    decimal newPoAmt;
                    var sql = string.Format(@"SELECT SUM(PODT_Totalp) AS NewPO FROM PURC_DETL WHERE PODT_status <> 'D' AND APPO_autoinc_key = {0}", id);
                    var anyValue = Convert.ToDecimal(DataAccess.DBLookupValue(sql));
                    newPoAmt = anyValue;
                    var sql2 = string.Format(@"SELECT APPO_encnum FROM PURC_INFO WHERE APPO_autoinc_key = {0}", id);
                    var txtVal = Convert.ToString(DataAccess.DBLookupValue(sql2));

                    GridWork.SetData(row, 2, txtVal);
                    GridWork.SetData(row, 8, newPoAmt);

                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    throw;
                }
            }
        }
        /// <summary>
        /// Same pattern as SetEncumbered, for the linked requisition: an id below 1 gives "0" and
        /// 0; otherwise it reads the non-deleted line total and the requisition number.
        /// </summary>
        private void SetRequested(int id, int row)
        {
            if (id < 1)
            {
                GridWork.SetData(row, 1, "0");
                GridWork.SetData(row, 7, 0m);
            }
            else
            {
                try
                {
                    decimal newReqAmt;
                    var sql = string.Format(@"SELECT SUM(RQDT_Totalp) AS Requested FROM REQ_DETL WHERE RQDT_status <> 'D' AND APRQ_autoinc_key = {0}", id);
                    var anyValue = Convert.ToDecimal(DataAccess.DBLookupValue(sql));
                    newReqAmt = anyValue;
                    var sql2 = string.Format(@"SELECT APRQ_reqnum FROM REQ_INFO WHERE APRQ_autoinc_key = {0}", id);
                    var txtVal = Convert.ToString(DataAccess.DBLookupValue(sql2));
                    GridWork.SetData(row, 1, txtVal);
                    GridWork.SetData(row, 7, newReqAmt);

                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    throw;
                }
            }
        }
        /// <summary>
        /// The year combo holds only one entry, so it shows the year rather than offering a choice.
        /// </summary>
        private void SetYearCombo(int year)
        {
            cboFisyr.Items.Clear();
            cboFisyr.Items.Add(year);
            cboFisyr.SelectedIndex = 0;
        }
        /// <summary>
        /// Returns a new sorted copy built through a DataView; the input table keeps its order.
        /// Example: "EncNum" with ascending false sorts by "EncNum DESC".
        /// </summary>
        public DataTable SortDataTable(DataTable table, string columnName, bool ascending)
        {
            DataTable sortedTable = new DataView(table)
            {
                Sort = (ascending == true) ? columnName + " ASC" : columnName + " DESC"
            }.ToTable();
            return sortedTable;
        }
        #endregion Helper Procedures

        #region Click Events
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Counts the checked data rows, starting at row 1 to skip the header check box. The
        /// confirmation defaults to the second button, so Enter does not start an import; anything
        /// but Yes returns without importing.
        /// </summary>
        private async void btnImport_Click(object sender, EventArgs e)
        {
            var iCount = 0;
            for (int i = 1; i < GridImport.Rows.Count; i++)
            {
                if (GridImport.GetCellCheck(i, 1) == CheckEnum.Checked)
                {
                    iCount++;
                }
            }
            if (iCount == 0)
            {
                MessageBox.Show("Please Select One Or More Blanket Purchase Orders To Continue.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                GridImport.Focus();
                return;
            }
            if (chkRollSpent.Checked)
            {
                if (MessageBox.Show(string.Format("Import {0} Blanket Purchase Order(s) Using The Spent Amount?", iCount), MsgBoxTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    btnCancel.Enabled = true;
                    btnCancel.Focus();
                    return;
                }
            }

            if (!chkRollSpent.Checked)
            {
                if (MessageBox.Show(string.Format("Import {0} Blanket Purchase Order(s) Using The Encumbered Amount?", iCount), MsgBoxTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    btnCancel.Enabled = true;
                    btnCancel.Focus();
                    return;
                }
            }

            await Import();
        }
        /// <summary>
        /// Prints whichever grid the selected view shows. On cloud installs the preview dialog is
        /// left out and the grid prints directly. Both headings use FiscalYearPrior.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            string prntDate = string.Format("{0:MM-dd-yyyy}", DateTime.Now);
            if (rdoViewNew.Checked)
            {
                PrintDocument doc = GridImport.PrintParameters.PrintDocument;
                doc.DefaultPageSettings.Landscape = true;
                doc.DefaultPageSettings.Margins.Left = 50;
                doc.DefaultPageSettings.Margins.Right = 50;
                GridImport.PrintParameters.HeaderFont = new Font("Arial", 14, FontStyle.Bold);
                GridImport.PrintParameters.FooterFont = new Font("Arial", 10, FontStyle.Regular);
                if (modSettings.IsOnCloud)
                {
                    GridImport.PrintGrid("Import Blanket", PrintGridFlags.FitToPageWidth, string.Format("{0} Blanket Purchase Order Import", FiscalYearPrior), "Printed on " + prntDate);
                }
                else
                {
                    GridImport.PrintGrid("Import Blanket", PrintGridFlags.FitToPageWidth | PrintGridFlags.ShowPreviewDialog, string.Format("{0} Blanket Purchase Order Import", FiscalYearPrior), "Printed on " + prntDate);
                }
                GridImport.Focus();
                return;
            }
            if (rdoViewPrior.Checked)
            {
                PrintDocument doc = GridWork.PrintParameters.PrintDocument;
                doc.DefaultPageSettings.Landscape = true;
                doc.DefaultPageSettings.Margins.Left = 50;
                doc.DefaultPageSettings.Margins.Right = 50;
                GridWork.PrintParameters.HeaderFont = new Font("Arial", 14, FontStyle.Bold);
                GridWork.PrintParameters.FooterFont = new Font("Arial", 10, FontStyle.Regular);
                if (modSettings.IsOnCloud)
                {
                    GridWork.PrintGrid("Import Blanket", PrintGridFlags.FitToPageWidth, string.Format("{0} Blanket Purchase Order Import", FiscalYearPrior), "Printed on " + prntDate);
                }
                else
                {
                    GridWork.PrintGrid("Import Blanket", PrintGridFlags.FitToPageWidth | PrintGridFlags.ShowPreviewDialog, string.Format("{0} Previously Imported Blanket Purchase Orders", FiscalYearPrior), "Printed on " + prntDate);
                }
                GridWork.Focus();
                return;
            }
        }

        #endregion Click Events

        #region Radio Button Events
        /// <summary>
        /// CheckedChanged fires on both radios when the choice changes; the Checked test makes only
        /// the newly selected view reload.
        /// </summary>
        private void rdoViewNew_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (rdoViewNew.Checked)
                {
                    btnImport.Enabled = false;
                    chkRollSpent.Visible = true;
                    chkClearAttnTo.Visible = true;
                    grpInfo.Visible = true;
                    grpPrior.Visible = false;
                    chkShow0Expended.Visible = true;
                    chkUseFiscalBegin.Visible = true;
                    SetYearCombo(FiscalYearPrior);
                    FiscalYearPrint = FiscalYearPrior;
                    GetEncumbranceNotImported();
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Hides the import-only options and shows the prior-information panel after
        /// GetEncumbranceImported has filled it.
        /// </summary>
        private void rdoViewPrior_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (rdoViewPrior.Checked)
                {
                    btnImport.Enabled = false;
                    chkRollSpent.Visible = false;
                    chkClearAttnTo.Visible = false;
                    chkShow0Expended.Visible = false;
                    chkUseFiscalBegin.Visible = false;
                    SetYearCombo(FiscalYearPrior);
                    FiscalYearPrint = FiscalYearCurrent;
                    GetEncumbranceImported();
                    grpInfo.Visible = false;
                    grpPrior.Visible = true;
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        #endregion Radio Button Events

        #region Theme Events
        /// <summary>
        /// Any failure to apply the theme is written to the console and ignored, so the form still
        /// opens.
        /// </summary>
        void SetTheme()
        {
            try
            {
                c1ThemeController1.Theme = GlobalVars.ThemeName;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        #endregion End Theme Events

        #region Form Events
        /// <summary>
        /// Sets a fixed starting size and records it as the baseline for scaling. The shrink for
        /// smaller monitors runs without being awaited; later resizes call ResizeCustom.
        /// </summary>
        private void FrmBlanket_Load(object sender, EventArgs e)
        {
            Size = new Size(1100, 650);
            CenterToScreen();
            TopMost = false;

           originalFormSize = new Rectangle(Location.X, Location.Y, 1100, 650);
            CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
            _ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);

            CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, form => {
                ResizeCustom();
            });

            GridImport.AllowDragging = AllowDraggingEnum.Rows;
        }
        /// <summary>
        /// Layout is paused for the whole drag-resize and resumed in OnResizeEnd, so the two calls
        /// must stay paired.
        /// </summary>
        protected override void OnResizeBegin(EventArgs e)
        {
            this.SuspendLayout();
            base.OnResizeBegin(e);
        }
        protected override void OnResizeEnd(EventArgs e)
        {
            this.ResumeLayout();
            base.OnResizeEnd(e);
        }
        #endregion End Form Events

        #region Check Boxes
        /// <summary>
        /// The designer sets Checked before attaching this handler, so the message only appears
        /// when the user toggles the box.
        /// </summary>
        private void chkRollSpent_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRollSpent.Checked)
            {
                MessageBox.Show("This option will import the expensed amount of the purchase order, rather than the encumbered amount.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                MessageBox.Show("This option will import the encumbered amount of the purchase order, rather than the expensed amount.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Changing the filter reruns the not-imported query, because the HAVING clause depends on
        /// this box.
        /// </summary>
        private void chkShow0Expended_CheckedChanged(object sender, EventArgs e)
        {
            GetEncumbranceNotImported();
        }
        #endregion

        #region Combo Boxes
        /// <summary>
        /// When the combo text is the model's type name or empty, fund "11" is used, the same
        /// default as FillFund. Only the view that is currently selected reloads.
        /// </summary>
        private void cboFund_SelectedIndexChanged(object sender, EventArgs e)
        {
            Fund = int.Parse(cboFund.Text == "CYBELIO.Trends.Data.Models.LookupModels.FundListModel" || cboFund.Text == "" ? "11" : cboFund.Text);
            if (rdoViewNew.Checked) { GetEncumbranceNotImported(); }
            if (rdoViewPrior.Checked) { GetEncumbranceImported(); }
        }
        #endregion
        /// <summary>
        /// Width fractions of GridWork, e.g. 1316 px gives column 1 370 px and column 7 247 px. Any
        /// failure is ignored so resizing carries on.
        /// </summary>
        void ResizeCustom()
        {
            try
            {
                GridWork.AutoSizeCol(0);
                GridWork.AutoSizeCol(3);
                GridWork.AutoSizeCol(6);
                GridWork.Cols[1].Width = (int)(GridWork.Width * 0.28169D);
                GridWork.Cols[4].StarWidth = "1*";
                GridWork.Cols[5].StarWidth = "1*";
                GridWork.Cols[7].Width = (int)(GridWork.Width * 0.18779D);
            }
            catch (Exception) { }
        }
    }
}
