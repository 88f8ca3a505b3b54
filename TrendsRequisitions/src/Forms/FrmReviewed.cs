/*
 * Lists the requisitions for a reviewer pass in a chosen fiscal year and fund, filtered by status
 * checkboxes, with a detail pane for the selected requisition and a print action. The constructor
 * loads settings, the fund and year combos and the reviewer label with the combo handlers
 * detached, so the first query only runs when the Load handler calls FillRequisitions.
 * FillRequisitions rebinds GridRequest from SQL, labels and colors each status, then hands off to
 * SetFilter, which writes the status counts to the strip and reselects row 1. Selecting a row sets
 * RequisitionId through GridRequest_RowColChange and rebuilds GridInfo in SetRequisition, and
 * Print reads that same RequisitionId. A user change to any checkbox or combo reruns
 * FillRequisitions.
 */
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Enums;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Winforms;
using C1.Win.C1FlexGrid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TrendsRequisitions.Reports;

namespace TrendsRequisitions.Forms
{
    public partial class FrmReviewed : Form
    {
        #region Properties
        /// <summary>
        /// BusinessLogic is kept for RequisitionDoc in btnPrint_Click; Logger and DataAccess are
        /// taken from it in the constructor and handed to each short-lived BLL object created in
        /// the methods below.
        /// </summary>
        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private Serilog.ILogger Logger { get; }

        /// <summary>
        /// Holds the last row returned by GetSystemSettings; it stays null if that list is empty
        /// and is passed as is to RequisitionDoc when printing.
        /// </summary>
        private SystemInfoModel SystemInfoProp { get; set; }

        /// <summary>
        /// FiscalYear and Fund start as the constructor arguments and then follow the combo
        /// selections; both go straight into the WHERE clause built in FillRequisitions, where Fund
        /// is converted to an int.
        /// </summary>
        private int FiscalYear { get; set; }
        private string Fund { get; set; }
        /// <summary>
        /// PassId chooses the query: 32 lists requisitions for every pass and shows Administrator,
        /// while a value above 32 restricts rows to that pass through a.pass_autoinc_key.
        /// </summary>
        private int PassId { get; set; }
        /// <summary>
        /// Key of the selected GridRequest row, or 0 when no data row is selected; btnPrint_Click
        /// does nothing while it is below 1.
        /// </summary>
        private int RequisitionId { get; set; }
        /// <summary>
        /// Set from the reviewer record in FillUser when one exists for PassId; otherwise it keeps
        /// 0.
        /// </summary>
        private int ReviewerId { get; set; }
        #endregion
        #region Fields

        /// <summary>
        /// Set in the Load handler to the designed 1055 by 715 size at the form's location and
        /// passed to the resize routines as their baseline.
        /// </summary>
        private Rectangle originalFormSize;
        private Point OriginalPosition;

        private readonly string MsgBoxTitle = "Requisition By Reviewer";

        // Control list to hold the original size of controls on the form
        private List<ControlItem> l_ControlList = new();
        #endregion
        #region Constructor
        /// <summary>
        /// FiscalYear must be stored before FillFunds runs, because the fund list is requested for
        /// that year; the combos are filled here with their handlers detached so no query runs
        /// before Load.
        /// </summary>
        public FrmReviewed(IBusinessLogic businessLogic, int passId, int year, string fund)
        {
            InitializeComponent();

            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;

            PassId = passId;
            FiscalYear = year;
            Fund = fund;

            // The first five status labels lose their designer text; FillUser and SetFilter write
            // them later.
            this.Strip1.Items[0].Text = " ";
            this.Strip1.Items[1].Text = " ";
            this.Strip1.Items[2].Text = " ";
            this.Strip1.Items[3].Text = " ";
            this.Strip1.Items[4].Text = " ";

            ClearDetail();
            FillSystemSettings();
            FillFunds();
            FillYears();
            FillUser();

            // Theme changes raised through GlobalVars after construction are applied to this form,
            // and SetTheme is called once now for the current theme.
            GlobalVars.ThemeChanged += SetTheme;
            SetTheme();
        }
        #endregion
        #region Event

        public delegate void DocumentSelectedEventHandler(object sender, TrendsRequisitions.FormEventArgs e);

        public event DocumentSelectedEventHandler DocumentSelected;
        /// <summary>
        /// Raises DocumentSelected with the current RequisitionId and Successful set to true; the
        /// null check turns raising with no subscribers into a no-op.
        /// </summary>
        protected virtual void OnDocumentSelected()
        {

            TrendsRequisitions.FormEventArgs EventArg = new TrendsRequisitions.FormEventArgs();
            EventArg.Id = this.RequisitionId;
            EventArg.Successful = true;

            if (DocumentSelected != null)
            {
                DocumentSelected(this, EventArg);

            }
        }
        #endregion
        #region ResizeCode
        protected override void OnResizeBegin(EventArgs e)
        {
            // Layout stays suspended for the whole drag and is resumed with a layout pass in
            // OnResizeEnd, so these two overrides must stay paired.
            this.SuspendLayout(); // Suspend layout during resize
            base.OnResizeBegin(e);
        }

        protected override void OnResizeEnd(EventArgs e)
        {
            this.ResumeLayout(true); // Resume layout after resize
            base.OnResizeEnd(e);
        }

        /// <summary>
        /// Empty hook handed as the callback to EnableOptimizedResize in the Load handler;
        /// form-specific resize work would go here.
        /// </summary>
        private void ResizeCustom()
        {
        }

        #endregion
        #region Routines
        private void SetTheme()
        {
            // A theme that cannot be applied is only written to the console, so a bad theme name
            // does not stop the form from opening.
            try
            {
                c1ThemeController1.Theme = GlobalVars.ThemeName;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Attached only after FillRequisitions has finished binding, so it reacts to user
        /// selection and to the reselection done in SetFilter.
        /// </summary>
        private void GridRequest_RowColChange(object? sender, EventArgs e)
        {
            // Reset first, so moving to the header or to row -1 leaves no requisition selected and
            // Print becomes a no-op.
            RequisitionId = 0;

            if (GridRequest.Row < 1)
            {
                return;
            }

            var line = GridRequest.Row;
            // The (int) unboxing needs the cell to hold a boxed int, so a null or another numeric
            // type throws here; a key of 0 or less leaves RequisitionId at 0, and SetRequisition
            // still runs with that value.
            var key = (int)GridRequest[line, "aprq_autoinc_key"];

            if (key > 0)
            {
                RequisitionId = key;
            }

            SetRequisition(RequisitionId);
        }

        /// <summary>
        /// Shrinks the detail grid to one column and no rows; used at construction and when
        /// SetFilter finds no data rows.
        /// </summary>
        private void ClearDetail()
        {
            GridInfo.Cols.Count = 1;
            GridInfo.Cols.Fixed = 0;

            GridInfo.Rows.Count = 0;
            GridInfo.Rows.Fixed = 0;
        }
        private void FillFunds()
        {
            var i = 0;
            // Detached so that binding the list and setting SelectedIndex do not call
            // FillRequisitions before the form has loaded.
            cboFund.SelectedIndexChanged -= cboFund_SelectedIndexChanged;

            using (GeneralLookupsBLL p = new GeneralLookupsBLL(Logger, DataAccess))
            {
                // Funds are fetched for FiscalYear, which is why the constructor stores the year
                // before calling this method.
                cboFund.DataSource = p.GetFundList(DimensionType.Department, FiscalYear);
                cboFund.DisplayMember = "ToString"; // Columna a mostrar
                cboFund.ValueMember = "Acid_Id_Number"; // Valor para Data Context
            }

            // Selects the fund whose ACID_id_number equals the passed Fund by its position; if
            // none matches, Fund keeps the passed value and the combo keeps whatever selection
            // binding gave it.
            foreach (FundListModel account in cboFund.Items)
            {
                if (account.ACID_id_number == Fund)
                {
                    Fund = account.ACID_id_number;
                    cboFund.SelectedIndex = i;
                    break;
                }

                i++;
            }


            cboFund.SelectedIndexChanged += cboFund_SelectedIndexChanged;
        }
        private void FillYears()
        {
            var i = 0;
            cboFisyr.SelectedIndexChanged -= cboFisyr_SelectedIndexChanged;

            using (GeneralLookupsBLL p = new GeneralLookupsBLL(Logger, DataAccess))
            {
                cboFisyr.DataSource = p.GetYearList();
                cboFisyr.DisplayMember = "Text"; // Columna a mostrar
                cboFisyr.ValueMember = "ACTR_year"; // Valor para Data Context
            }

            // Same positional match for the year; with no match FiscalYear stays as passed.
            foreach (YearListModel account in cboFisyr.Items)
            {
                if (account.ACTR_year == FiscalYear)
                {
                    FiscalYear = (int)account.ACTR_year;
                    cboFisyr.SelectedIndex = i;

                    break;
                }

                i++;
            }

            cboFisyr.SelectedIndexChanged += cboFisyr_SelectedIndexChanged;
        }
        /// <summary>
        /// Rebuilds GridRequest from a query filtered by year, fund, pass and the checked statuses,
        /// then styles the rows and lets SetFilter update the counts and the selection.
        /// </summary>
        private void FillRequisitions()
        {
            var suspended = false;
            try
            {
                string strSql = "";
                string strStat = "";
                string strStatus = "";

                btnPrint.Enabled = false;

                // Builds a comma-separated IN list from the checked boxes in the fixed order C, H,
                // O; for example, Converted and Pending checked gives " AND APRQ_status IN
                // ('C','O')".
                if (chkStatConvert.Checked)
                {
                    strStat = "'C'";
                }

                if (chkStatHold.Checked)
                {
                    if (strStat.Length > 0)
                    {
                        strStat += ",";
                    }

                    strStat += "'H'";
                }

                if (chkStatPending.Checked)
                {
                    if (strStat.Length > 0)
                    {
                        strStat += ",";
                    }

                    strStat += "'O'";
                }

                if (strStat.Length > 0)
                {
                    strStat = " AND APRQ_status IN (" + strStat + ")";
                }

                // With no box checked the clause becomes an equality on 'X', a code none of the
                // checkboxes selects, so the query still carries a status condition.
                if (strStat.Length == 0)
                {
                    strStat = " AND APRQ_status = 'X'";
                }

                // For PassId above 32 the join through aprv_names is narrowed to this pass. The
                // select list order and its aliases Number and StatusDescr are relied on below,
                // both by column index and by name.
                if (PassId > 32)
                {
                    strSql =
                        "SELECT DISTINCT(CAST(aprq_reqnum AS INT)) AS Number, APRQ_status, '' As StatusDescr,";
                    strSql +=
                        " vend_name, APRQ_date, APRQ_encnum, APRQ_gendesc, aprq_attn, r.aprq_autoinc_key";
                    strSql += " FROM aprv_names a, req_aprv p, req_info r, vend_info v";
                    strSql += " WHERE r.aprq_autoinc_key = p.aprq_autoinc_key";
                    strSql += " AND p.aprv_autoinc_key = a.aprv_autoinc_key";
                    strSql += " AND r.VEND_id_num = v.VEND_id_num";
                    strSql += string.Format(" AND aprq_fisyr = {0}", FiscalYear);
                    // Convert.ToInt32 throws for a non-numeric Fund; the exception reaches the
                    // catch below, which logs it and shows a message.
                    strSql += string.Format(" AND aprq_fund = {0}", Convert.ToInt32(Fund));
                    strSql += string.Format(" AND a.pass_autoinc_key = {0}", PassId);
                    strSql += strStat;
                    strSql += " ORDER BY CAST(aprq_reqnum AS Integer) DESC";
                }

                // PassId 32 runs the same query without the pass_autoinc_key condition, so
                // requisitions of every pass are listed.
                if (PassId == 32)
                {
                    strSql =
                        "SELECT DISTINCT(CAST(aprq_reqnum AS INT)) AS Number, APRQ_status, '' As StatusDescr,";
                    strSql +=
                        " vend_name, APRQ_date, APRQ_encnum, APRQ_gendesc, aprq_attn, r.aprq_autoinc_key";
                    strSql +=
                        " FROM aprv_names a, req_aprv p, req_info r, vend_info v";
                    strSql += " WHERE r.aprq_autoinc_key = p.aprq_autoinc_key";
                    strSql += " AND p.aprv_autoinc_key = a.aprv_autoinc_key";
                    strSql += " AND r.VEND_id_num = v.VEND_id_num";
                    strSql += string.Format(" AND aprq_fisyr = {0}", FiscalYear);
                    strSql += string.Format(" AND aprq_fund = {0}", Convert.ToInt32(Fund));
                    strSql += strStat;
                    strSql += " ORDER BY CAST(aprq_reqnum AS Integer) DESC";
                }

                // suspended records whether BeginUpdate has run, so the catch calls EndUpdate only
                // when needed; the row-change handler is detached so rebinding does not load
                // details row by row.
                GridRequest.BeginUpdate();
                suspended = true;
                GridRequest.RowColChange -= GridRequest_RowColChange;

                GridRequest.DataSource = DataAccess.GetDataTable(strSql, null, 600);

                // Styles used below: Hold is yellow, Pending aqua and Unknown red for status
                // cells, and Centered is for header cells.
                CellStyle r1 = GridRequest.Styles.Add("Centered");
                r1.ForeColor = SystemColors.InfoText;
                r1.TextAlign = TextAlignEnum.CenterCenter;

                CellStyle r2 = GridRequest.Styles.Add("Hold");
                r2.BackColor = Color.Yellow;
                r2.ForeColor = SystemColors.InfoText;

                CellStyle r3 = GridRequest.Styles.Add("Pending");
                r3.BackColor = Color.Aqua;
                r3.ForeColor = SystemColors.InfoText;

                CellStyle r4 = GridRequest.Styles.Add("Unknown");
                r4.BackColor = Color.Red;
                r4.ForeColor = SystemColors.InfoText;

                // With no fixed columns, column 0 holds Number as data. The columns follow the
                // SELECT: 0 Number, 1 APRQ_status, 2 StatusDescr, 3 vendor, 4 date, 5 encumbrance
                // number, 6 description, 7 attention, 8 key, and only 0 and 2 to 5 are shown.
                GridRequest.Cols.Fixed = 0;

                for (int i = 0; i < GridRequest.Cols.Count; i++)
                {
                    GridRequest.Cols[i].Visible = false;
                }

                GridRequest.Cols[0].Visible = true;
                GridRequest.Cols[2].Visible = true;
                GridRequest.Cols[3].Visible = true;
                GridRequest.Cols[4].Visible = true;
                GridRequest.Cols[5].Visible = true;

                GridRequest.Cols[0].TextAlign = TextAlignEnum.CenterCenter;
                GridRequest.Cols[2].TextAlign = TextAlignEnum.CenterCenter;
                GridRequest.Cols[3].TextAlign = TextAlignEnum.LeftCenter;
                GridRequest.Cols[4].TextAlign = TextAlignEnum.CenterCenter;
                GridRequest.Cols[5].TextAlign = TextAlignEnum.CenterCenter;

                // These set only the captions in header row 0; the lookups by name further down
                // resolve against the query's field names, so renaming an alias in the SQL breaks
                // them.
                GridRequest.SetData(0, 0, "Number");
                GridRequest.SetData(0, 1, "StatusId");
                GridRequest.SetData(0, 2, "Status");
                GridRequest.SetData(0, 3, "Vendor");
                GridRequest.SetData(0, 4, "Issued");
                GridRequest.SetData(0, 5, "PO.#");
                GridRequest.SetData(0, 6, "Description");
                GridRequest.SetData(0, 7, "Attention");
                GridRequest.SetData(0, 8, "Id");

                GridRequest.SetCellStyle(0, 0, GridRequest.Styles["Centered"]);
                GridRequest.SetCellStyle(0, 2, GridRequest.Styles["Centered"]);
                GridRequest.SetCellStyle(0, 4, GridRequest.Styles["Centered"]);
                GridRequest.SetCellStyle(0, 5, GridRequest.Styles["Centered"]);

                GridRequest.Cols[0].Width = 75;
                GridRequest.Cols[2].Width = 75;
                GridRequest.Cols[3].Width = 325;
                GridRequest.Cols[4].Width = 125;
                GridRequest.Cols[5].Width = 100;

                GridRequest.Cols[4].Format = "MM-dd-yyyy";

                // Row 0 is the header, so data rows start at 1. Each status code gets a display
                // text; H, O and any other code also color the Number and Status cells, while C
                // keeps the default style. The (string) cast throws on a null status.
                for (int i = 1; i < GridRequest.Rows.Count; i++)
                {
                    strStatus = (string)GridRequest[i, "APRQ_status"];

                    switch (strStatus)
                    {
                        case "C":
                            {
                                GridRequest[i, "StatusDescr"] = "Convert.";
                                break;
                            }

                        case "H":
                            {
                                GridRequest[i, "StatusDescr"] = "Inactive";
                                GridRequest.SetCellStyle(i, "Number", GridRequest.Styles["Hold"]);
                                GridRequest.SetCellStyle(i, "StatusDescr", GridRequest.Styles["Hold"]);

                                break;
                            }

                        case "O":
                            {
                                GridRequest[i, "StatusDescr"] = "Pending";
                                GridRequest.SetCellStyle(i, "Number", GridRequest.Styles["Pending"]);
                                GridRequest.SetCellStyle(i, "StatusDescr", GridRequest.Styles["Pending"]);

                                break;
                            }

                        default:
                            {
                                GridRequest[i, "StatusDescr"] = "Unknown";
                                GridRequest.SetCellStyle(i, "Number", GridRequest.Styles["Unknown"]);
                                GridRequest.SetCellStyle(i, "StatusDescr", GridRequest.Styles["Unknown"]);
                                break;
                            }
                    }
                }

                // Row -1 clears the selection while the handler is detached. After the handler is
                // reattached, setting Row to 1 fires RowColChange and loads that requisition, and
                // Print is enabled only when at least one data row exists.
                GridRequest.Row = -1;
                GridRequest.EndUpdate();
                suspended = false;
                GridRequest.RowColChange += GridRequest_RowColChange;

                if (GridRequest.Rows.Count > 1)
                {
                    GridRequest.Row = 1;
                    btnPrint.Enabled = true;
                }

                // SetFilter refreshes the strip counts and selects row 1 again.
                SetFilter();
            }
            catch (Exception ex)
            {
                // Detaching before attaching leaves exactly one subscription whether the failure
                // came before or after the handler was reattached, because removing a handler that
                // is not attached does nothing.
                if (suspended)
                {
                    GridRequest.EndUpdate();
                }

                GridRequest.RowColChange -= GridRequest_RowColChange;
                GridRequest.RowColChange += GridRequest_RowColChange;
                Logger.Here().Error(ex, "FillRequisitions(): Error loading requisition information.");
                MessageBox.Show($"FillRequisitions(): Error loading requisition information: {ex.Message}");
            }
        }
        /// <summary>
        /// Walks every settings row and keeps only the last one.
        /// </summary>
        private void FillSystemSettings()
        {
            using (GeneralLookupsBLL p = new GeneralLookupsBLL(Logger, DataAccess))
            {
                foreach (SystemInfoModel row in p.GetSystemSettings())
                {
                    SystemInfoProp = row;
                }
            }
        }
        /// <summary>
        /// Strip label 1 is written here for PassId 32 and is written again by SetFilter with the
        /// Converted count.
        /// </summary>
        private void FillUser()
        {
            if (PassId == 32)
            {
                Strip1.Items[1].Text = "Administrator";
            }
            else
            {
                using (UsersBLL p = new UsersBLL(Logger, DataAccess))
                {
                    p.FillUser(PassId);
                }

                using (RequisitionsBLL p = new RequisitionsBLL(Logger, DataAccess))
                {
                    // When a reviewer exists for PassId, its key is stored and its name goes into
                    // the stretching right-hand label; otherwise both stay unset.
                    var reviewer = p.GetReviewerSingle(PassId);

                    if (reviewer is not null)
                    {
                        ReviewerId = reviewer.APRV_autoinc_key;
                        Strip1.Items[4].Text = "Reviewer: " + reviewer.FullName;
                    }
                }
            }
        }
        /// <summary>
        /// Only a 26-character account is dashed, split 1-2-3-4-3-3-4-3-3. For example,
        /// "12345678901234567890123456" becomes "1-23-456-7890-123-456-7890-123-456"; any other
        /// length gives an empty string, and a null account throws on Length.
        /// </summary>
        private string FormatAccount(string account)
        {
            if (account.Length != 26)
            {
                return "";
            }

            return account.Substring(0, 1) + "-" + account.Substring(1, 2) + "-" + account.Substring(3, 3) +
                "-" +
                account.Substring(6, 4) + "-" + account.Substring(10, 3) + "-" + account.Substring(13, 3) + "-" +
                account.Substring(16, 4) + "-" + account.Substring(20, 3) + "-" +
                account.Substring(23, 3);
        }
        /// <summary>
        /// Counts the rows per status for the status strip and reselects the first row after each
        /// reload.
        /// </summary>
        private void SetFilter()
        {
            var converted = 0;
            var hold = 0;
            var total = 0;
            var pending = 0;
            var visible = 0;

            try
            {
                GridRequest.BeginUpdate();

                // Clearing the row first means the later move to row 1 always fires RowColChange,
                // even if row 1 was already current, so the details and RequisitionId follow the
                // newly loaded data.
                GridRequest.Row = -1;
                RequisitionId = 0;

                // Every data row is made visible and counted per status; rows with any other code
                // are counted in none of the three totals.
                for (int i = 1; i < GridRequest.Rows.Count; i++)
                {
                    GridRequest.Rows[i].Visible = true;

                    var status = Convert.ToString(GridRequest.GetData(i, "APRQ_status"));

                    if (status == "C")
                    {
                        converted += 1;
                    }

                    if (status == "H")
                    {
                        hold += 1;
                    }

                    if (status == "O")
                    {
                        pending += 1;
                    }
                }

                // Because the loop above shows every row, visible ends up equal to Rows.Count
                // minus the header row.
                for (int i = 1; i < GridRequest.Rows.Count; i++)
                {
                    if (GridRequest.Rows[i].Visible)
                    {
                        visible += 1;
                    }
                }

                if (visible > 0)
                {
                    GridRequest.Row = -1;
                    GridRequest.Row = 1;
                }
                else
                {
                    GridRequest.Row = -1;
                    ClearDetail();
                }

                // Example: five rows with two C and three O give "5 records returned ", "
                // Converted: 2", " Pending: 3" and " On Hold: 0".
                this.Strip1.Items[0].Text = string.Format("{0} records returned ", visible);
                this.Strip1.Items[1].Text = string.Format(" Converted: {0}", converted);
                this.Strip1.Items[2].Text = string.Format(" Pending: {0}", pending);
                this.Strip1.Items[3].Text = string.Format(" On Hold: {0}", hold);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                GridRequest.EndUpdate();
            }
        }
        /// <summary>
        /// Rebuilds GridInfo from scratch on every call: a header block from the first requisition
        /// row and its approver queue, then one block per line item.
        /// </summary>
        private void SetRequisition(int id)
        {
            IEnumerable<RequisitionModel> requisition;
            var rowIndex = 0;
            var user = "";

            // No borders, 22-pixel rows and four columns of 150, 350, 350 and 10; the grid is
            // emptied before it is filled.
            GridInfo.Styles.Normal.Border.Width = 0;
            GridInfo.Rows.DefaultSize = 22;

            GridInfo.Styles.Normal.TextAlign = TextAlignEnum.LeftCenter;
            CellStyle r2 = GridInfo.Styles.Add("Bold");
            r2.ForeColor = ForeColor;
            r2.Font = new Font(GridInfo.Font, FontStyle.Bold);
            r2.WordWrap = true;

            CellStyle r3 = GridInfo.Styles.Add("Centered");
            r3.TextAlign = TextAlignEnum.CenterCenter;

            // Column 0 holds labels and columns 1 and 2 hold values; the designer sets
            // AllowMerging to Spill, so long text in column 1 can spill into an empty column 2.
            GridInfo.Cols.Count = 4;

            GridInfo.Cols.Fixed = 0;

            GridInfo.Rows.Count = 0;
            GridInfo.Rows.Fixed = 0;

            GridInfo.Cols[0].Width = 150;
            GridInfo.Cols[1].Width = 350;
            GridInfo.Cols[2].Width = 350;
            GridInfo.Cols[3].Width = 10;

            using (RequisitionsBLL p = new RequisitionsBLL(Logger, DataAccess))
            {
                // Each returned row carries the requisition header fields plus one line item; an
                // empty result leaves the grid with no rows.
                requisition = p.GetRequisition(id);
            }

            // Only the first row feeds the header block, which is why the loop ends with a break.
            foreach (RequisitionModel row in requisition)
            {
                using (UsersBLL p = new UsersBLL(Logger, DataAccess))
                {
                    user = p.FillUser(row.APRQ_orig_user).FullName;
                }

                GridInfo.Rows.Add();
                rowIndex = GridInfo.Rows.Count - 1;
                GridInfo.SetCellStyle(rowIndex, 0, GridInfo.Styles["Bold"]);
                GridInfo[rowIndex, 0] = "Attention To:";
                GridInfo[rowIndex, 1] = row.APRQ_attn;

                GridInfo.Rows.Add();
                rowIndex = GridInfo.Rows.Count - 1;
                GridInfo.SetCellStyle(rowIndex, 0, GridInfo.Styles["Bold"]);
                GridInfo[rowIndex, 0] = "Description:";
                GridInfo[rowIndex, 1] = row.APRQ_gendesc;

                GridInfo.Rows.Add();
                rowIndex = GridInfo.Rows.Count - 1;
                GridInfo.SetCellStyle(rowIndex, 0, GridInfo.Styles["Bold"]);
                GridInfo[rowIndex, 0] = "Submitter:";
                GridInfo[rowIndex, 1] = user;

                using (RequisitionsBLL p = new RequisitionsBLL(Logger, DataAccess))
                {
                    // username counts review activity: the sum of every Approval value, plus one
                    // for each level A entry listed for a converted requisition. For example, two
                    // entries with Approval 0 on a pending requisition total 0 and add "Not
                    // Reviewed", while one entry with Approval 1 makes the total 1 and suppresses
                    // it.
                    var username = 0;

                    foreach (ApproverQueueModel row2 in p.GetApproverQueue(id))
                    {
                        username += row2.Approval;

                        // For a converted requisition, each level A entry is listed as approved
                        // whatever its Approval value.
                        if (row.APRQ_status == "C" && row2.APRV_level == "A")
                        {
                            GridInfo.Rows.Add();
                            rowIndex = GridInfo.Rows.Count - 1;
                            GridInfo.SetCellStyle(rowIndex, 0, GridInfo.Styles["Bold"]);
                            GridInfo[rowIndex, 0] = "Approved By:";
                            GridInfo[rowIndex, 1] = "Approver:  " + row2.FullName;
                            username += 1;
                        }

                        if (row2.Approval == 1 && row2.APRV_level == "R")
                        {
                            GridInfo.Rows.Add();
                            rowIndex = GridInfo.Rows.Count - 1;
                            GridInfo.SetCellStyle(rowIndex, 0, GridInfo.Styles["Bold"]);
                            GridInfo[rowIndex, 0] = "Approved By:";
                            GridInfo[rowIndex, 1] = "Reviewer:  " + row2.FullName;
                        }

                        // Each entry with Approval 2 adds a Rejected row showing the requisition
                        // remarks, with surrounding whitespace and every CRLF pair removed.
                        if (row2.Approval == 2)
                        {
                            GridInfo.Rows.Add();
                            rowIndex = GridInfo.Rows.Count - 1;
                            GridInfo.SetCellStyle(rowIndex, 0, GridInfo.Styles["Bold"]);
                            GridInfo[rowIndex, 0] = "Rejected:";
                            GridInfo[rowIndex, 1] = row.APRQ_remarks.Trim().Replace("\r\n", string.Empty);
                        }
                    }

                    if (username == 0)
                    {
                        GridInfo.Rows.Add();
                        rowIndex = GridInfo.Rows.Count - 1;
                        GridInfo.SetCellStyle(rowIndex, 0, GridInfo.Styles["Bold"]);
                        GridInfo[rowIndex, 0] = "Review Status:";
                        GridInfo[rowIndex, 1] = "Not Reviewed";
                    }
                }

                // Blank spacer row between the header block and the line items.
                GridInfo.Rows.Add();
                break;
            }

            // Three rows and a spacer per line item. For example, under an en-US culture qty 3,
            // unit price 12.5 and total 37.5 give "Qty:  3", "Cost:  $12.50" and "Total:  $37.50";
            // the total is shown as stored, not recomputed, and the D1 format needs an integral
            // qty.
            foreach (RequisitionModel row in requisition)
            {
                GridInfo.Rows.Add();
                rowIndex = GridInfo.Rows.Count - 1;
                GridInfo[rowIndex, 0] = "Qty:  " + string.Format("{0:D1}", row.RQDT_qty);
                GridInfo[rowIndex, 1] = "Cost:  " + string.Format("{0:c}", row.RQDT_unitp);
                GridInfo[rowIndex, 2] = "Total:  " + string.Format("{0:c}", row.RQDT_totalp);

                GridInfo.Rows.Add();
                rowIndex = GridInfo.Rows.Count - 1;
                GridInfo[rowIndex, 0] = "Account:";
                GridInfo[rowIndex, 1] = FormatAccount(row.ACTR_id_num);
                GridInfo[rowIndex, 2] = "Inventoried: " + row.RQDT_inv_type;

                GridInfo.Rows.Add();
                rowIndex = GridInfo.Rows.Count - 1;
                GridInfo[rowIndex, 0] = "Remarks:";
                GridInfo[rowIndex, 1] = row.RQDT_descr;

                GridInfo.Rows.Add();
            }
        }
        #endregion
        #region Events


        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Nothing is printed until a data row is selected, because RequisitionId stays 0
            // otherwise.
            if (RequisitionId < 1)
            {
                return;
            }

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int year = 0;
                string fund = "";
                string number = "";

                GridRequest.Focus();

                using (RequisitionsBLL p = new RequisitionsBLL(Logger, DataAccess))
                {
                    // Only the first row's year, fund and number are used; with no rows they stay
                    // 0 and empty strings and are still passed to PrintRequisitionDoc.
                    foreach (RequisitionModel row in p.GetRequisition(RequisitionId))
                    {
                        year = row.APRQ_fisyr;
                        fund = row.APRQ_fund;
                        number = row.APRQ_reqnum;
                        break;
                    }
                }

                using (RequisitionDoc doc = new RequisitionDoc(BusinessLogic, SystemInfoProp))
                {
                    doc.PrintRequisitionDoc(year, fund, number);
                }
            }
            catch (Exception ex)
            {
                // Failures are only written to the console, and the finally restores the cursor in
                // either case.
                Console.WriteLine(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Keeps All consistent with the three status boxes, then reloads the grid once.
        /// </summary>
        private void chkHandle_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                var btn = (CheckBox)sender;

                // All four handlers are detached so the Checked assignments below do not re-enter
                // this method and rerun the query; the finally reattaches them.
                chkStatAll.CheckedChanged -= chkHandle_CheckedChanged;
                chkStatConvert.CheckedChanged -= chkHandle_CheckedChanged;
                chkStatHold.CheckedChanged -= chkHandle_CheckedChanged;
                chkStatPending.CheckedChanged -= chkHandle_CheckedChanged;

                // Checking All checks the other three boxes. Unchecking All while the three stay
                // checked is undone by the third test below, so All always mirrors the other three
                // after this method.
                if (btn.Name == "chkStatAll" && chkStatAll.Checked)
                {
                    chkStatConvert.Checked = true;
                    chkStatHold.Checked = true;
                    chkStatPending.Checked = true;
                }

                // Example: unchecking Hold turns All off, and checking Hold again while Converted
                // and Pending are checked turns All back on.
                if (!chkStatPending.Checked || !chkStatConvert.Checked || !chkStatHold.Checked)
                {
                    chkStatAll.Checked = false;
                }

                if (chkStatPending.Checked && chkStatConvert.Checked && chkStatHold.Checked)
                {
                    chkStatAll.Checked = true;
                }

                // A single query runs per user click, after the boxes have been made consistent.
                FillRequisitions();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                chkStatAll.CheckedChanged += chkHandle_CheckedChanged;
                chkStatConvert.CheckedChanged += chkHandle_CheckedChanged;
                chkStatHold.CheckedChanged += chkHandle_CheckedChanged;
                chkStatPending.CheckedChanged += chkHandle_CheckedChanged;
            }
        }
        private void cboFisyr_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is the bound ACTR_year; the fund combo is not reloaded here, so it
            // keeps the funds fetched for the constructor's year.
            FiscalYear = Convert.ToInt32(this.cboFisyr.SelectedValue);
            FillRequisitions();
        }
        private void cboFund_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is the fund number, stored as text; FillRequisitions converts it to an
            // int when building the query.
            Fund = Convert.ToString(this.cboFund.SelectedValue);
            FillRequisitions();
        }

        private void FrmStatus_Load(object sender, EventArgs e)
        {
            this.TopMost = false;
            this.Size = new Size(1055, 715);
            // The form is forced to its designed size first, so originalFormSize records 1055 by
            // 715 at the current location.
            originalFormSize = new Rectangle(Location.X, Location.Y, 1055, 715);
            // l_ControlList is filled before any resize call, since the calls below take it as
            // their baseline.
            CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);

            CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);
            CenterToScreen();
            OriginalPosition = this.Location;

            CommonFormRoutines.EnableOptimizedResize(this,
                                                            originalFormSize,
                                                            l_ControlList,
                                                            form =>
                                                            {                                                            
                                                                ResizeCustom();                                                            
                                                            },
                                                            null);
            // The first query runs here, after the constructor has set the combos with their
            // handlers detached.
            FillRequisitions();
        }
        #endregion
    }
}
