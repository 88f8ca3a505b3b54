/*
 * Lets the user move budget amount from one budget line to another within a fund for one fiscal
 * year. The constructor reads user settings and fills the fund combo, the project combo and both
 * grids. Which Fill method runs depends on whether the user has all-fund access, a group account
 * or a PassId. Picking a row in GridSource and then one in GridTarget builds the dash-joined codes
 * and enables Transfer. TransferBudget writes both new amounts through BudgetBLL, updates the
 * bound rows in place and adds an audit entry. Each Fill method detaches the combo and grid
 * selection handlers while it rebinds, so reloads never trigger a cascade of reloads.
 */
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Winforms;
using CYBELIO.Trends.Utils;
using CYBELIO.Utils;
using C1.Win.C1Themes;
using Serilog;
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using CYBELIO.Trends.Data.TrendsGlobals;
using TrendsGlobals = CYBELIO.Trends.Data.TrendsGlobals;
using C1.Win.C1FlexGrid;
using C1.Win.C1SuperTooltip;
using CYBELIO.Trends.Data.Enums;

namespace TrendsRequisitions.Forms
{
    internal partial class AdjustBudgetForm : Form
    {
        /// <summary>
        /// Order matters: InitializeComponent must run before any control is touched, and the
        /// settings must be loaded before the Fill calls below, because they decide which queries
        /// run.
        /// </summary>
        public AdjustBudgetForm(IBusinessLogic businessLogic, int passId, int year, string fund, bool shared, bool move)
        {
            InitializeComponent();
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            FiscalYear = year;
            Fund = fund;
            PassId = passId;
            AllowSharedBudget = shared;
            AllowSharedMoveBudget = move;
            // Both settings come from the database settings store with string defaults. With no
            // stored value the user has no all-fund access and no group, so only the PassId
            // branches below can apply.
            AccessAllFunds = Convert.ToBoolean(modSettings.GetSettingDB("Trends", "Settings", "g_bol_HasAllFunds", "False"));
            GroupAccountId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserAcctGrpID", "0"));

            // These labels carry designer preview text, so they are blanked until the user picks
            // rows.
            lblSourceCode.Text = "";
            lblTargetCode.Text = "";
            // The fund combo is filled with its change handler detached, so Fund keeps the value
            // passed to the constructor for the first load.
            FillFundCombo();
            // The four branches are not exclusive. A user with all-fund access and a group id, or
            // with PassId 32, runs more than one pair of fills, and the grids end up bound to
            // whichever branch runs last.
            if (AccessAllFunds)
            {
                FillProjectAllAccess();
                FillUserAllFundsGrid();
            }
            // A positive group id loads projects and budget lines limited to that account group
            // through the ATSC_KEYS link.
            if (GroupAccountId > 0)
            {
                FillProjectByGroup();
                FillUserByGroup();
            }
            // The per-user fill applies only when neither all-fund access nor a group is set and
            // PassId is above 32.
            if (PassId > 32 && !AccessAllFunds && GroupAccountId == 0)
            {
                FillProjectByUser();
                FillUserGrid();
            }
            // PassId 32 always gets the unrestricted project list and grid, even when an earlier
            // branch has already loaded something narrower.
            if (PassId == 32)
            {
                FillProjectAllAccess();
                FillUserAllFundsGrid();
            }

            // The handler is attached to a global event so an application-wide theme switch
            // restyles this open form. SetTheme is then called once to apply the current theme
            // right away.
            TrendsGlobals.GlobalVars.ThemeChanged += SetTheme;

            SetTheme();
        }
        /// <summary>
        /// A bad or unknown theme name must not stop the form, so any exception from the theme
        /// controller is only written to the console and the previous theme stays.
        /// </summary>
        private void SetTheme()
        {
            try
            {
                c1ThemeController1.Theme = TrendsGlobals.GlobalVars.ThemeName;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        #region Private Member Variables

        /// <summary>
        /// Set in AdjustBudgetForm_Load to the design size at the centred location. It is the
        /// baseline the shared resize routines scale from.
        /// </summary>
        private Rectangle originalFormSize;
        /// <summary>
        /// Filled by CommonFormRoutines.GetOriginalSizeControls with each control's original
        /// geometry. The same list is then handed to the resize routines, so they must share this
        /// instance.
        /// </summary>
        private List<ControlItem> l_ControlList = new();

        /// <summary>
        /// Caption used for the warning, error and success message boxes raised during a transfer.
        /// </summary>
        private readonly string MsgBoxTitle = "Adjust Budget";
        /// <summary>
        /// Packed ARGB integer turned into a colour by Color.FromArgb in SetBudgetedColumns.
        /// </summary>
        private int BudgetColor = -16711936;

        /// <summary>
        /// Top row of the GridSource selection, saved in GridSource_BeforeSort and restored in
        /// GridSource_AfterSort. It holds a row position, not a budget key.
        /// </summary>
        private int SourceIndex;
        /// <summary>
        /// These two flags come from the caller and combine into the sharedValue each Fill method
        /// uses to exclude rows by BUDG_Shared.
        /// </summary>
        private bool AllowSharedBudget;
        private bool AllowSharedMoveBudget;

        #endregion Private Member Variables

        #region Properties

        /// <summary>
        /// Only used here to supply the Logger and DataAccess that every BLL object and query in
        /// this form is built from.
        /// </summary>
        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }
        /// <summary>
        /// Read once from settings in the constructor. It picks the all-funds branches in the
        /// constructor and in both combo handlers.
        /// </summary>
        private bool AccessAllFunds { get; set; }
        private int FiscalYear { get; set; }
        private string Fund { get; set; }
        private int GroupAccountId { get; set; }
        /// <summary>
        /// Used as the PASS_autoinc_key in the per-user project query and FillByUser, and compared
        /// with 32 to choose a branch.
        /// </summary>
        private int PassId { get; set; }

        #endregion Properties

        #region Events

        private void btnClearNegatives_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Closing raises FormClosing, which fires RefreshNeeded for subscribers.
        /// </summary>
        void btnExit_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            Close();
        }

        /// <summary>
        /// The button is disabled for the whole synchronous transfer so a second click cannot start
        /// an overlapping one. It is enabled again afterwards, whether TransferBudget succeeded or
        /// reported an error.
        /// </summary>
        void btnTransfer_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            btnTransfer.Enabled = false;
            TransferBudget();
            btnTransfer.Enabled = true;
        }

        /// <summary>
        /// Passes the new checked state straight to ShowDimensions, which swaps the description
        /// column for the nine dimension columns.
        /// </summary>
        void chkShowDimensions_Click(object sender, EventArgs e)
        {
            ShowDimensions(chkShowDimensions.Checked);
        }

        /// <summary>
        /// A project change only refilters and reloads the grids. The project list is left alone,
        /// and the same branch rules as the constructor pick which loader runs.
        /// </summary>
        private void cboProject_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (AccessAllFunds)
            {
                FillUserAllFundsGrid();
            }
            if (GroupAccountId > 0)
            {
                FillUserByGroup();
            }
            if (PassId > 32 && !AccessAllFunds && GroupAccountId == 0)
            {
                FillUserGrid();
            }
            if (PassId == 32)
            {
                FillUserAllFundsGrid();
            }
        }

        /// <summary>
        /// A fund change has to rebuild both the project list, because projects are looked up per
        /// fund, and the grids.
        /// </summary>
        private void cboFund_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is the ACID_id_number member set in FillFundCombo. It becomes the Fund
            // used by every later query, QuoteSql call and DMV2_number comparison.
            Fund = cboFund.SelectedValue.ToString();
            if (AccessAllFunds)
            {
                FillProjectAllAccess();
                FillUserAllFundsGrid();
            }
            if (GroupAccountId > 0)
            {
                FillProjectByGroup();
                FillUserByGroup();
            }
            if (PassId > 32 && !AccessAllFunds && GroupAccountId == 0)
            {
                FillProjectByUser();
                FillUserGrid();
            }
            if (PassId == 32)
            {
                FillProjectAllAccess();
                FillUserAllFundsGrid();
            }
        }

        /// <summary>
        /// Raised from AdjustBudgetForm_FormClosing so whoever opened the form can reload budget
        /// figures after transfers.
        /// </summary>
        public event EventHandler RefreshNeeded;

        #endregion Events

        #region Resize Methods

        /// <summary>
        /// Layout is suspended for the length of a user drag-resize and resumed once in
        /// OnResizeEnd, so controls are not relaid out on every intermediate size.
        /// </summary>
        protected override void OnResizeBegin(EventArgs e)
        {
            SuspendLayout();
            base.OnResizeBegin(e);
        }

        /// <summary>
        /// Matches the SuspendLayout in OnResizeBegin. ResumeLayout with no argument also performs
        /// the pending layout.
        /// </summary>
        protected override void OnResizeEnd(EventArgs e)
        {
            ResumeLayout();
            base.OnResizeEnd(e);
        }

        /// <summary>
        /// Passed as the per-resize callback to CommonFormRoutines.EnableOptimizedResize in
        /// AdjustBudgetForm_Load.
        /// </summary>
        private void ResizeCustom()
        {

        }

        /// <summary>
        /// Restores the selection by position after a sort, using the index saved in
        /// GridSource_BeforeSort. After resorting, that position may hold a different budget line.
        /// </summary>
        private void GridSource_AfterSort(object sender, SortColEventArgs e)
        {
            // If nothing was selected before the sort (index 0 or -1) and there is at least one
            // data row, the first data row is chosen instead.
            if (SourceIndex < 1 && GridSource.Rows.Count > 1)
            {
                SourceIndex = 1;
            }

            // Selecting row -1 first clears the selection, so the next Select is a real change.
            // SelChange then fires and rebuilds the source labels and marker image for the row now
            // at that position.
            GridSource.Select(-1, 1);
            GridSource.Select(SourceIndex, 1);
        }

        /// <summary>
        /// Captures the selected row before the grid reorders, for GridSource_AfterSort to
        /// reselect.
        /// </summary>
        private void GridSource_BeforeSort(object sender, SortColEventArgs e)
        {
            SourceIndex = GridSource.Selection.TopRow;
        }

        /// <summary>
        /// Handles a pick in the source grid. It marks the row with picSource's image, shows its
        /// balance and a dash-joined budget code, resets the amount box, and enables Transfer.
        /// </summary>
        private void GridSource_SelChange(object sender, EventArgs e)
        {
            int aRow = GridSource.Selection.TopRow;
            try
            {
                // Row 0 is the grid's header row, so only data rows (index 1 and up) are handled.
                // A selection cleared to -1 does nothing.
                if (aRow > 0)
                {
                    decimal decBudgetBalance;
                    string strWork;
                    string strBudgetString;

                    Row aRowSource = GridSource.Rows[aRow];

                    // Both grids' marker images are cleared because a new source invalidates any
                    // earlier target choice. The target label is blanked for the same reason.
                    foreach (C1.Win.C1FlexGrid.Row aRowWork in GridSource.Rows)
                    {
                        GridSource.SetCellImage(aRowWork.Index, 0, null);
                    }

                    foreach (C1.Win.C1FlexGrid.Row aRowWork in GridTarget.Rows)
                    {
                        GridTarget.SetCellImage(aRowWork.Index, 0, null);
                    }

                    // Because the target label is blanked here, the BudgetCode comparison further
                    // down matches only when the selected source row's BudgetCode is itself empty.
                    lblTargetCode.Text = "";

                    //set source info
                    C1.Win.C1FlexGrid.CellStyle current = GridSource.Styles.Add("From");

                    current.Display = C1.Win.C1FlexGrid.DisplayEnum.Stack;
                    current.ImageAlign = C1.Win.C1FlexGrid.ImageAlignEnum.Scale;
                    GridSource.SetCellStyle(aRow, 0, current);
                    GridSource.SetCellImage(aRow, 0, picSource.Image);

                    // The formatted Balance cell is parsed back with NumberStyles.Currency, so a
                    // text such as "$1,250.00" gives 1250.00. An empty cell is treated as 0.
                    decBudgetBalance = decimal.Parse((String.IsNullOrEmpty(aRowSource["Balance"].ToString()) || aRowSource["Balance"].ToString() == "") ? "0" : aRowSource["Balance"].ToString(), NumberStyles.Currency);
                    strWork = string.Format("{0:C}", decBudgetBalance);
                    // The raw decimal is stored in Tag. The label text keeps the currency form
                    // that TransferBudget later quotes in its over-limit warning.
                    lblBudgetBalance.Tag = decBudgetBalance.ToString();
                    lblBudgetBalance.Text = strWork;

                    // Provisional value. It is replaced at the end of the else branch by the
                    // dash-joined code, or left empty when BudgetCode is empty.
                    lblSourceCode.Text = string.IsNullOrEmpty(aRowSource["BudgetCode"].ToString()) ? "" : aRowSource["BudgetCode"].ToString();
                    // The transfer amount is reset for each new source so an amount typed for an
                    // earlier line is not reused.
                    txtTransferAmount.Text = "0.00";

                    // An empty BudgetCode (the only case that matches the just-cleared target
                    // label) leaves Transfer disabled and exits before the amount box gets focus.
                    if (aRowSource["BudgetCode"].ToString() == lblTargetCode.Text)
                    {
                        btnTransfer.Enabled = false;
                        return;
                    }
                    else
                    {
                        // Builds Year-Fund-Prj-…-Site. Each part is followed by a dash only when
                        // the next part is non-empty. For example, Year 1, Fund 10, Prj 200 with
                        // the remaining parts empty gives "1-", then "1-10-", then "1-10-200", and
                        // the empty parts after that add nothing.
                        strBudgetString = "";
                        for (int i = 1; i <= 9; i++)
                        {
                            switch (i)
                            {
                                case 1:
                                    strBudgetString = aRowSource["Year"] + "-";
                                    break;

                                case 2:
                                    strBudgetString += (aRowSource["Prj"].ToString() == "") ? aRowSource["Fund"].ToString() : aRowSource["Fund"] + "-";
                                    break;

                                case 3:
                                    strBudgetString += (aRowSource["Func"].ToString() == "") ? aRowSource["Prj"].ToString() : aRowSource["Prj"] + "-";
                                    break;

                                case 4:
                                    strBudgetString += (aRowSource["Obj"].ToString() == "") ? aRowSource["Func"].ToString() : aRowSource["Func"] + "-";
                                    break;

                                case 5:
                                    strBudgetString += (aRowSource["Pgm"].ToString() == "") ? aRowSource["Obj"].ToString() : aRowSource["Obj"] + "-";
                                    break;

                                case 6:
                                    strBudgetString += (aRowSource["Subj"].ToString() == "") ? aRowSource["Pgm"].ToString() : aRowSource["Pgm"] + "-";
                                    break;

                                case 7:
                                    strBudgetString += (aRowSource["Job"].ToString() == "") ? aRowSource["Subj"].ToString() : aRowSource["Subj"] + "-";
                                    break;

                                case 8:
                                    strBudgetString += (aRowSource["Site"].ToString() == "") ? aRowSource["Job"].ToString() : aRowSource["Job"] + "-";
                                    break;

                                case 9:
                                    strBudgetString += aRowSource["Site"];
                                    break;

                                default:
                                    break;
                            }
                        }

                        // The dash-joined string replaces the raw BudgetCode in the label.
                        // GridTarget_SelChange later compares target BudgetCode values against
                        // this label text.
                        lblSourceCode.Text = string.IsNullOrEmpty(aRowSource["BudgetCode"].ToString()) ? "" : strBudgetString;
                    }
                    // Focus moves to the amount box with its text selected, so the user can type
                    // an amount right after picking a line.
                    btnTransfer.Enabled = true;
                    txtTransferAmount.Focus();
                    txtTransferAmount.SelectAll();
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        private void GridTarget_AfterSort(object sender, SortColEventArgs e)
        {
            SetNegative();
        }

        /// <summary>
        /// Handles a pick in the target grid. It needs a source row already selected (top row 1 or
        /// more), then marks the target row, builds its dash-joined code in lblTargetCode and
        /// enables Transfer.
        /// </summary>
        private void GridTarget_SelChange(object sender, EventArgs e)
        {
            try
            {
                int aRow = GridTarget.Selection.TopRow;
                int bRow = GridSource.Selection.TopRow;
                //if no source row is selected; then return
                if (bRow < 1)
                    return;
                if (aRow > 0)
                {
                    C1.Win.C1FlexGrid.Row aRowTarget = GridTarget.Rows[aRow];
                    C1.Win.C1FlexGrid.Row aRowSource;

                    // Only the target grid's markers are cleared here, so the source marker stays
                    // in place.
                    foreach (C1.Win.C1FlexGrid.Row aRowWork in GridTarget.Rows)
                    {
                        GridTarget.SetCellImage(aRowWork.Index, 0, null);
                    }

                    aRowSource = GridSource.Rows[bRow];
                    // Picking the same budget line in both grids blanks the target label and
                    // returns without marking the row. Transfer keeps whatever state it had, and
                    // TransferBudget blocks equal keys separately.
                    if (aRowTarget["BudgetCode"].ToString() == aRowSource["BudgetCode"].ToString())
                    {
                        lblTargetCode.Text = "";
                        return;
                    }

                    // Compared against the source label's text, which holds the dash-joined code
                    // built by GridSource_SelChange (or an empty string).
                    if (aRowTarget["BudgetCode"].ToString() == lblSourceCode.Text)
                    {
                        btnTransfer.Enabled = false;
                        return;
                    }

                    // Same stacked, scaled image style as the source grid's marker, stored under
                    // the style name "To".
                    C1.Win.C1FlexGrid.CellStyle current = GridTarget.Styles.Add("To");

                    current.Display = C1.Win.C1FlexGrid.DisplayEnum.Stack;
                    current.ImageAlign = C1.Win.C1FlexGrid.ImageAlignEnum.Scale;
                    GridTarget.SetCellStyle(aRow, 0, current);
                    GridTarget.SetCellImage(aRow, 0, picTarget.Image);

                    // Same dash-joining rule as in GridSource_SelChange: a part gets a trailing
                    // dash only when the next part is non-empty.
                    string strBudgetString = "";
                    for (var intLoop = 1; intLoop <= 9; intLoop++)
                    {
                        switch (intLoop)
                        {
                            case 1:
                                strBudgetString = aRowTarget["Year"] + "-";
                                break;

                            case 2:
                                strBudgetString += (aRowTarget["Prj"].ToString() == "") ? aRowTarget["Fund"].ToString() : aRowTarget["Fund"] + "-";
                                break;

                            case 3:
                                strBudgetString += (aRowTarget["Func"].ToString() == "") ? aRowTarget["Prj"].ToString() : aRowTarget["Prj"] + "-";
                                break;

                            case 4:
                                strBudgetString += (aRowTarget["Obj"].ToString() == "") ? aRowTarget["Func"].ToString() : aRowTarget["Func"] + "-";
                                break;

                            case 5:
                                strBudgetString += (aRowTarget["Pgm"].ToString() == "") ? aRowTarget["Obj"].ToString() : aRowTarget["Obj"] + "-";
                                break;

                            case 6:
                                strBudgetString += (aRowTarget["Subj"].ToString() == "") ? aRowTarget["Pgm"].ToString() : aRowTarget["Pgm"] + "-";
                                break;

                            case 7:
                                strBudgetString += (aRowTarget["Job"].ToString() == "") ? aRowTarget["Subj"].ToString() : aRowTarget["Subj"] + "-";
                                break;

                            case 8:
                                strBudgetString += (aRowTarget["Site"].ToString() == "") ? aRowTarget["Job"].ToString() : aRowTarget["Job"] + "-";
                                break;

                            case 9:
                                strBudgetString += aRowTarget["Site"];
                                break;

                            default:
                                break;
                        }
                    }

                    lblTargetCode.Text = string.IsNullOrEmpty(aRowTarget["BudgetCode"].ToString()) ? "" : strBudgetString;

                    // Both a source and a target are now chosen, so the transfer can be attempted.
                    // TransferBudget still checks the keys and the amount.
                    btnTransfer.Enabled = true;
                    txtTransferAmount.Focus();
                    txtTransferAmount.SelectAll();
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        #endregion Resize Methods

        #region Fill Methods

        /// <summary>
        /// Lays out both grids after rebinding. Columns are addressed by position, matching the
        /// projection used in the Fill methods: 1 Description, 2–10 the nine dimensions, 11–15 the
        /// formatted amounts, and 16 on the key and raw values.
        /// </summary>
        private void FormatGrid()
        {
            // Every data column is hidden first, so only the ones switched back on below are
            // shown. Any columns added to the projection stay hidden by default.
            for (int i = 1; i < GridSource.Cols.Count; i++)
            {
                GridSource.Cols[i].Visible = false;
            }


            // Star widths share the width: Description gets twice the share of each amount column.
            // With Description plus the five amount columns, Description takes 2/7 and each amount
            // column 1/7, among the star-sized visible columns.
            GridTarget.Cols[1].StarWidth = "2*";
            GridTarget.Cols[10].StarWidth = "1*";
            GridTarget.Cols[11].StarWidth = "1*";
            GridTarget.Cols[12].StarWidth = "1*";
            GridTarget.Cols[13].StarWidth = "1*";
            GridTarget.Cols[14].StarWidth = "1*";

            GridSource.Cols[1].StarWidth = "2*";
            GridSource.Cols[10].StarWidth = "1*";
            GridSource.Cols[11].StarWidth = "1*";
            GridSource.Cols[12].StarWidth = "1*";
            GridSource.Cols[13].StarWidth = "1*";
            GridSource.Cols[14].StarWidth = "1*";

            // Everything after Description is right-aligned, so the currency strings line up on
            // their decimal points.
            for (int i = 2; i < GridSource.Cols.Count; i++)
            {
                GridSource.Cols[i].TextAlign = TextAlignEnum.RightCenter;
            }
            GridSource.Cols[1].Visible = true;
            GridSource.Cols[11].Visible = true;
            GridSource.Cols[12].Visible = true;
            GridSource.Cols[13].Visible = true;
            GridSource.Cols[14].Visible = true;
            GridSource.Cols[15].Visible = true;


            for (int i = 1; i < GridTarget.Cols.Count; i++)
            {
                GridTarget.Cols[i].Visible = false;

            }


            for (int i = 2; i < GridTarget.Cols.Count; i++)
            {
                GridTarget.Cols[i].TextAlign = TextAlignEnum.RightCenter;
            }

            GridTarget.Cols[1].Visible = true;
            GridTarget.Cols[11].Visible = true;
            GridTarget.Cols[12].Visible = true;
            GridTarget.Cols[13].Visible = true;
            GridTarget.Cols[14].Visible = true;
            GridTarget.Cols[15].Visible = true;
            // Negative-balance colouring on the target grid is refreshed after every rebind.
            SetNegative();
        }

        /// <summary>
        /// Paints the Balance cell (column 15) of each target data row red when the raw balance
        /// (column 17, unformattedBalance) is below zero, and white otherwise.
        /// </summary>
        private void SetNegative()
        {
            foreach (C1.Win.C1FlexGrid.Row aRow in GridTarget.Rows)
            {
                if (aRow.Index >= 1)
                {
                    try
                    {
                        // An empty display value counts as 0, which is not negative. A value that
                        // fails to parse is swallowed by the catch and leaves that row's colour as
                        // it was.
                        if (decimal.Parse((GridTarget.GetDataDisplay(aRow.Index, 17) == "") ? "0" : GridTarget.GetDataDisplay(aRow.Index, 17)) < 0)
                        {
                            GridTarget.GetCellRange(aRow.Index, 15).StyleNew.BackColor = Color.Red;
                        }
                        else
                        {
                            GridTarget.GetCellRange(aRow.Index, 15).StyleNew.BackColor = Color.White;
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// The handler is detached while DataSource and the members are set, because binding can
        /// change the selection. Otherwise it would read SelectedValue early and start a full
        /// reload.
        /// </summary>
        private void FillFundCombo()
        {
            cboFund.SelectedIndexChanged -= cboFund_SelectedIndexChanged;
            using (GeneralLookupsBLL aTmp = new(Logger, DataAccess))
            {
                // DisplayMember "ToString" makes each item show its own ToString text, while
                // SelectedValue returns its ACID_id_number.
                cboFund.DataSource = aTmp.GetFundList(DimensionType.Fund, FiscalYear);
                cboFund.DisplayMember = "ToString";
                cboFund.ValueMember = "ACID_id_number";               
            }
            cboFund.SelectedIndexChanged += cboFund_SelectedIndexChanged; ;
        }

        /// <summary>
        /// Wraps a value in single quotes and doubles any embedded quote for the SQL text, so
        /// O'Neil becomes 'O''Neil'. A null gives ''.
        /// </summary>
        private static string QuoteSql(string value)
        {
            return "'" + (value ?? string.Empty).Replace("'", "''") + "'";
        }

        /// <summary>
        /// Fills the project combo with every project that has account transactions in the current
        /// fund and year, headed by an "All Projects" entry.
        /// </summary>
        private void FillProjectAllAccess()
        {
            DataTable dt = new(); 
            // The literal row has OrderBy 0 and real projects have OrderBy 1, so "All Projects"
            // always sorts first. The year is inserted as an integer and the fund through
            // QuoteSql.
            string strSelectFundSql =
                string.Format(
                    @"SELECT 'All Projects' AS DMV3_number, 0 AS OrderBy
                UNION ALL
                SELECT DMV3_number, 1 AS OrderBy FROM DIM3_VALS
                WHERE DMV3_year = {0}
                AND DMV3_number IN
                    (
                    SELECT DISTINCT DMV3_number
                    FROM ACCT_TRANS
                    WHERE ACTR_year = {1}
                    AND DMV2_number = {2}
                    )
                ORDER BY OrderBy, DMV3_number", FiscalYear, FiscalYear, QuoteSql(Fund));

            // Detached so rebinding the list does not reload the grids. Callers run the matching
            // grid fill themselves right after this.
            cboProjects.SelectedIndexChanged -= cboProject_SelectedIndexChanged;
            cboProjects.DataSource = DataAccess.GetDataTable(strSelectFundSql, null, 600);
            cboProjects.DisplayMember = "DMV3_number";
            cboProjects.ValueMember = "DMV3_number";
            // Index 0 is always the "All Projects" row from the UNION, so each refill resets the
            // filter to the whole fund.
            cboProjects.SelectedIndex = 0;
            cboProjects.SelectedIndexChanged += cboProject_SelectedIndexChanged;
        }

        /// <summary>
        /// Same as FillProjectAllAccess, except transactions are joined to ATSC_KEYS and limited to
        /// GroupAccountId, so only the group's projects appear.
        /// </summary>
        private void FillProjectByGroup()
        {
            DataTable dt = new();
            // The group id is an int property and is inserted into the SQL text as a number.
            string strSelectFundSql =
                string.Format(
                    @"SELECT 'All Projects' AS DMV3_number, 0 AS OrderBy
                UNION ALL
                SELECT DMV3_number, 1 AS OrderBy FROM DIM3_VALS
                WHERE DMV3_year = {0}
                AND DMV3_number IN
                    (
                    SELECT DISTINCT DMV3_number
                    FROM ACCT_TRANS a, ATSC_KEYS k
                    WHERE a.ACTR_autoinc_key = k.ACTR_autoinc_key
                    AND ACTR_year = {1}
                    AND DMV2_number = {2}
                    AND k.Grp_autoinc_key = {3}
                    )
                ORDER BY OrderBy, DMV3_number", FiscalYear, FiscalYear, QuoteSql(Fund), GroupAccountId);

            cboProjects.SelectedIndexChanged -= cboProject_SelectedIndexChanged;
            cboProjects.DataSource = DataAccess.GetDataTable(strSelectFundSql, null, 600);
            cboProjects.DisplayMember = "DMV3_number";
            cboProjects.ValueMember = "DMV3_number";
            cboProjects.SelectedIndex = 0;
            cboProjects.SelectedIndexChanged += cboProject_SelectedIndexChanged;
        }

        /// <summary>
        /// Same project query limited to transactions linked in ATSC_KEYS to this PassId.
        /// </summary>
        private void FillProjectByUser()
        {
            DataTable dt = new();
            string strSelectFundSql =
                string.Format(
                    @"SELECT 'All Projects' AS DMV3_number, 0 AS OrderBy
                UNION ALL
                SELECT DMV3_number, 1 AS OrderBy FROM DIM3_VALS
                WHERE DMV3_year = {0}
                AND DMV3_number IN
                    (
                    SELECT DISTINCT DMV3_number
                    FROM ACCT_TRANS a, ATSC_KEYS k
                    WHERE a.ACTR_autoinc_key = k.ACTR_autoinc_key
                    AND ACTR_year = {1}
                    AND DMV2_number = {2}
                    AND k.PASS_autoinc_key = {3}
                    )
                ORDER BY OrderBy, DMV3_number", FiscalYear, FiscalYear, QuoteSql(Fund), PassId);

            cboProjects.SelectedIndexChanged -= cboProject_SelectedIndexChanged;
            cboProjects.DataSource = DataAccess.GetDataTable(strSelectFundSql, null, 600);
            cboProjects.DisplayMember = "DMV3_number";
            cboProjects.ValueMember = "DMV3_number";
            cboProjects.SelectedIndex = 0;
            cboProjects.SelectedIndexChanged += cboProject_SelectedIndexChanged;
        }
      
        /// <summary>
        /// Binds both grids for a user with access to all of the fund's budget lines. GridSource
        /// gets only lines with a positive balance, to move money from. GridTarget gets every line,
        /// filtered to the chosen project. The project and fund total labels are then computed from
        /// the target table.
        /// </summary>
        private void FillUserAllFundsGrid()
        {
            // "All Projects" maps to a string comparison Prj >= '000', which keeps rows whose Prj
            // sorts at or after '000'. Any other choice filters on an exact Prj match.
            string filter = cboProjects.Text == "All Projects" ? "(Prj >= '000')" : ("Prj = '" + cboProjects.Text + "'");

            // Both SelChange handlers stay detached until binding, formatting and the selection
            // reset below are finished. Otherwise rebinding would fire them against half-loaded
            // grids.
            GridSource.SelChange -= GridSource_SelChange;
            GridTarget.SelChange -= GridTarget_SelChange;

            try
            {
                // sharedValue starts at -1. It becomes 1 when shared budgets are allowed, then
                // returns to -1 when moves of shared budgets are also allowed. Rows whose
                // BUDG_Shared equals sharedValue are excluded. For example, shared=true and
                // move=false exclude BUDG_Shared 1, while any other flag combination excludes -1.
                int sharedValue = -1;
                if (AllowSharedBudget)
                    sharedValue = 1;
                    if (AllowSharedMoveBudget)
                        sharedValue = -1;

                // Separate BLL instances load the source and target data. The only difference
                // between the two queries is the positive-balance condition on the source.
                using (BudgetBLL bBll = new(Logger, DataAccess, FiscalYear))
                {
                    // The formatted strings feed the visible columns. The unformatted copies keep
                    // raw decimals for dt.Compute, SetNegative and TransferBudget, which must not
                    // parse currency text.
                    var queryCount = from o in bBll.Fill(FiscalYear, Fund)
                                     where
                                        o.BudgetBalance > 0
                                        &&
                                        o.DMV2_number == Fund
                                        && !(o.BUDG_Shared == sharedValue)
                                     orderby o.BUDG_descr
                                     select new
                                     {
                                         Description = o.BUDG_descr,
                                         Year = o.DMV1_number,
                                         Fund = o.DMV2_number,
                                         Prj = o.DMV3_number,
                                         Func = o.DMV4_number,
                                         Obj = o.DMV5_number,
                                         Pgm = o.DMV6_number,
                                         Subj = o.DMV7_number,
                                         Job = o.DMV8_number,
                                         Site = o.DMV9_number,
                                         Budgeted = String.Format("{0:C}", Convert.ToDecimal(o.BUDG_amount)),
                                         Encumbered = String.Format("{0:C}", Convert.ToDecimal(o.BUDG_encamt)),
                                         Expended = String.Format("{0:C}", Convert.ToDecimal(o.BUDG_waramt)),
                                         Requisitioned = String.Format("{0:C}", Convert.ToDecimal(o.BUDG_reqamt)),
                                         Balance = String.Format("{0:C}", Convert.ToDecimal(o.BudgetBalance)),
                                         BudgKey = o.Id,
                                         unformattedBalance = o.BudgetBalance,
                                         unformattedBudgetAmount = o.BUDG_amount,
                                         unformattedReqAmount = o.BUDG_reqamt,
                                         unformattedEncumbered = o.BUDG_encamt,
                                         unformattedExpended = o.BUDG_waramt,
                                         o.BudgetCode
                                     };

                    // BeginUpdate holds painting until the matching EndUpdate after FormatGrid, so
                    // the grid is not redrawn column by column.
                    DataTable dt = queryCount.ToDataTable();
                    GridSource.BeginUpdate();
                    GridSource.DataSource = dt;
                }

                using (BudgetBLL bBll = new(Logger, DataAccess, FiscalYear))
                {
                    // Rows with zero or negative balances are kept here, so lines that are
                    // overspent can be chosen as the destination and shown in red.
                    var queryCount = from o in bBll.Fill(FiscalYear, Fund)
                                     where o.DMV2_number == Fund
                                      && !(o.BUDG_Shared == sharedValue)
                                     orderby o.BUDG_descr
                                     select new
                                     {
                                         Description = o.BUDG_descr,
                                         Year = o.DMV1_number,
                                         Fund = o.DMV2_number,
                                         Prj = o.DMV3_number,
                                         Func = o.DMV4_number,
                                         Obj = o.DMV5_number,
                                         Pgm = o.DMV6_number,
                                         Subj = o.DMV7_number,
                                         Job = o.DMV8_number,
                                         Site = o.DMV9_number,
                                         Budgeted = String.Format("{0:C}", Convert.ToDecimal(o.BUDG_amount)),
                                         Encumbered = String.Format("{0:C}", Convert.ToDecimal(o.BUDG_encamt)),
                                         Expended = String.Format("{0:C}", Convert.ToDecimal(o.BUDG_waramt)),
                                         Requisitioned = String.Format("{0:C}", Convert.ToDecimal(o.BUDG_reqamt)),
                                         Balance = String.Format("{0:C}", Convert.ToDecimal(o.BudgetBalance)),
                                         BudgKey = o.Id,
                                         unformattedBalance = o.BudgetBalance,
                                         unformattedBudgetAmount = o.BUDG_amount,
                                         unformattedReqAmount = o.BUDG_reqamt,
                                         unformattedEncumbered = o.BUDG_encamt,
                                         unformattedExpended = o.BUDG_waramt,
                                         o.BudgetCode
                                     };

                    DataTable dt = queryCount.ToDataTable();
                    Console.WriteLine(dt.Rows.Count);

                    // The project filter goes on the table's DefaultView, so GridTarget shows only
                    // the matching project, while the full table stays available for the fund
                    // totals.
                    dt.DefaultView.RowFilter = filter;
                    GridTarget.BeginUpdate();
                    GridTarget.DataSource = dt;

                    // Add grand Totals from dt row variables
                    lblProjectBudgetTotal.Text = string.Format("{0:C}", dt.Compute("SUM([unformattedBudgetAmount])", dt.DefaultView.RowFilter));
                    lblProjectEncumberedTotal.Text = string.Format("{0:C}", dt.Compute("SUM([unformattedEncumbered])", dt.DefaultView.RowFilter));
                    lblProjectExpenseTotal.Text = string.Format("{0:C}", dt.Compute("SUM([unformattedExpended])", dt.DefaultView.RowFilter));
                    lblProjectRequisitionedTotal.Text = string.Format("{0:C}", dt.Compute("SUM([unformattedReqAmount])", dt.DefaultView.RowFilter));
                    lblProjectBudgetBalance.Text = string.Format("{0:C}", dt.Compute("SUM([unformattedBalance])", dt.DefaultView.RowFilter));

                    // An empty filter sums every row of the table, giving fund-wide totals for the
                    // current project list. SUM over zero rows returns DBNull, which formats as an
                    // empty label.
                    lblFundBudgetTotal.Text = string.Format("{0:C}", dt.Compute("SUM([unformattedBudgetAmount])", string.Empty));
                    lblFundEncumberedTotal.Text = string.Format("{0:C}", dt.Compute("SUM([unformattedEncumbered])", string.Empty));
                    lblFundExpenseTotal.Text = string.Format("{0:C}", dt.Compute("SUM([unformattedExpended])", string.Empty));
                    lblFundRequisitionedTotal.Text = string.Format("{0:C}", dt.Compute("SUM([unformattedReqAmount])", string.Empty));
                    lblFundBudgetBalance.Text = string.Format("{0:C}", dt.Compute("SUM([unformattedBalance])", string.Empty));
                }

                // FormatGrid runs while updates are still suspended, so column layout and negative
                // colouring appear in a single repaint.
                FormatGrid();
                GridSource.EndUpdate();
                GridTarget.EndUpdate();
                // Row -1 leaves both grids without a selected data row. This has to happen before
                // the handlers are reattached so the reset itself does not trigger them.
                GridSource.Row = -1;
                GridTarget.Row = -1;
                GridSource.SelChange += GridSource_SelChange;
                GridTarget.SelChange += GridTarget_SelChange;
            }
            catch (Exception ex)
            {
                // On this path painting is resumed, but both SelChange handlers stay detached
                // until a later fill succeeds.
                Logger.Here().Error(ex, "FillUserGrid(): Error loading budget information.");
                MessageBox.Show("FillUserGrid(): Error loading budget information: " + ex.Message);
                GridSource.EndUpdate();
                GridTarget.EndUpdate();
            }
        }

        /// <summary>
        /// Same loading steps as FillUserAllFundsGrid, but the data comes from
        /// BudgetBLL.FillByGroup for GroupAccountId.
        /// </summary>
        private void FillUserByGroup()
        {
            string filter = cboProjects.Text == "All Projects" ? "(Prj >= '000')" : ("Prj = '" + cboProjects.Text + "'");

            GridSource.SelChange -= GridSource_SelChange;
            GridTarget.SelChange -= GridTarget_SelChange;

            try
            {
                int sharedValue = -1;
                if (AllowSharedBudget)
                    sharedValue = 1;
                    if (AllowSharedMoveBudget)
                        sharedValue = -1;

                using (BudgetBLL bBll = new(Logger, DataAccess, FiscalYear))
                {
                    // The DMV2_number == Fund condition is applied again after FillByGroup, which
                    // already received Fund.
                    var queryCount = from o in bBll.FillByGroup(FiscalYear, Fund, GroupAccountId)
                                     where
                                        o.BudgetBalance > 0
                                        &&
                                        o.DMV2_number == Fund
                                        && !(o.BUDG_Shared == sharedValue)
                                     orderby o.BUDG_descr
                                     select new
                                     {
                                         Description = o.BUDG_descr,
                                         Year = o.DMV1_number,
                                         Fund = o.DMV2_number,
                                         Prj = o.DMV3_number,
                                         Func = o.DMV4_number,
                                         Obj = o.DMV5_number,
                                         Pgm = o.DMV6_number,
                                         Subj = o.DMV7_number,
                                         Job = o.DMV8_number,
                                         Site = o.DMV9_number,
                                         Budgeted = String.Format("{0:C}", Convert.ToDecimal(o.BUDG_amount)),
                                         Encumbered = String.Format("{0:C}", Convert.ToDecimal(o.BUDG_encamt)),
                                         Expended = String.Format("{0:C}", Convert.ToDecimal(o.BUDG_waramt)),
                                         Requisitioned = String.Format("{0:C}", Convert.ToDecimal(o.BUDG_reqamt)),
                                         Balance = String.Format("{0:C}", Convert.ToDecimal(o.BudgetBalance)),
                                         BudgKey = o.Id,
                                         unformattedBalance = o.BudgetBalance,
                                         unformattedBudgetAmount = o.BUDG_amount,
                                         unformattedReqAmount = o.BUDG_reqamt,
                                         unformattedEncumbered = o.BUDG_encamt,
                                         unformattedExpended = o.BUDG_waramt,
                                         o.BudgetCode
                                     };

                    DataTable dt = queryCount.ToDataTable();
                    GridSource.BeginUpdate();
                    GridSource.DataSource = dt;
                }

                using (BudgetBLL bBll = new(Logger, DataAccess, FiscalYear))
                {
                    // The target side keeps every balance for the group's lines, including zero
                    // and negative ones.
                    var queryCount = from o in bBll.FillByGroup(FiscalYear, Fund, GroupAccountId)
                                     where o.DMV2_number == Fund
                                        && !(o.BUDG_Shared == sharedValue)
                                     orderby o.BUDG_descr
                                     select new
                                     {
                                         Description = o.BUDG_descr,
                                         Year = o.DMV1_number,
                                         Fund = o.DMV2_number,
                                         Prj = o.DMV3_number,
                                         Func = o.DMV4_number,
                                         Obj = o.DMV5_number,
                                         Pgm = o.DMV6_number,
                                         Subj = o.DMV7_number,
                                         Job = o.DMV8_number,
                                         Site = o.DMV9_number,
                                         Budgeted = String.Format("{0:C}", Convert.ToDecimal(o.BUDG_amount)),
                                         Encumbered = String.Format("{0:C}", Convert.ToDecimal(o.BUDG_encamt)),
                                         Expended = String.Format("{0:C}", Convert.ToDecimal(o.BUDG_waramt)),
                                         Requisitioned = String.Format("{0:C}", Convert.ToDecimal(o.BUDG_reqamt)),
                                         Balance = String.Format("{0:C}", Convert.ToDecimal(o.BudgetBalance)),
                                         BudgKey = o.Id,
                                         unformattedBalance = o.BudgetBalance,
                                         unformattedBudgetAmount = o.BUDG_amount,
                                         unformattedReqAmount = o.BUDG_reqamt,
                                         unformattedEncumbered = o.BUDG_encamt,
                                         unformattedExpended = o.BUDG_waramt,
                                         o.BudgetCode
                                     };

                    DataTable dt = queryCount.ToDataTable();

                    dt.DefaultView.RowFilter = filter;
                    GridTarget.BeginUpdate();
                    GridTarget.DataSource = dt;

                    // Add grand Totals from dt row variables
                    lblProjectBudgetTotal.Text = string.Format("{0:C}", dt.Compute("SUM([unformattedBudgetAmount])", dt.DefaultView.RowFilter));
                    lblProjectEncumberedTotal.Text = string.Format("{0:C}", dt.Compute("SUM([unformattedEncumbered])", dt.DefaultView.RowFilter));
                    lblProjectExpenseTotal.Text = string.Format("{0:C}", dt.Compute("SUM([unformattedExpended])", dt.DefaultView.RowFilter));
                    lblProjectRequisitionedTotal.Text = string.Format("{0:C}", dt.Compute("SUM([unformattedReqAmount])", dt.DefaultView.RowFilter));
                    lblProjectBudgetBalance.Text = string.Format("{0:C}", dt.Compute("SUM([unformattedBalance])", dt.DefaultView.RowFilter));

                    lblFundBudgetTotal.Text = string.Format("{0:C}", dt.Compute("SUM([unformattedBudgetAmount])", string.Empty));
                    lblFundEncumberedTotal.Text = string.Format("{0:C}", dt.Compute("SUM([unformattedEncumbered])", string.Empty));
                    lblFundExpenseTotal.Text = string.Format("{0:C}", dt.Compute("SUM([unformattedExpended])", string.Empty));
                    lblFundRequisitionedTotal.Text = string.Format("{0:C}", dt.Compute("SUM([unformattedReqAmount])", string.Empty));
                    lblFundBudgetBalance.Text = string.Format("{0:C}", dt.Compute("SUM([unformattedBalance])", string.Empty));
                }

                FormatGrid();
                GridSource.EndUpdate();
                GridTarget.EndUpdate();
                GridSource.Row = -1;
                GridTarget.Row = -1;
                GridSource.SelChange += GridSource_SelChange;
                GridTarget.SelChange += GridTarget_SelChange;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex, "FillUserGrid(): Error loading budget information.");
                MessageBox.Show("FillUserGrid(): Error loading budget information: " + ex.Message);
                GridSource.EndUpdate();
                GridTarget.EndUpdate();
            }
        }

        /// <summary>
        /// Same loading steps as the other two fills, with data from BudgetBLL.FillByUser for
        /// PassId. Neither query has an orderby, so rows appear in the order FillByUser returns
        /// them.
        /// </summary>
        private void FillUserGrid()
        {
            string filter = cboProjects.Text == "All Projects" ? "(Prj >= '000')" : ("Prj = '" + cboProjects.Text + "'");

            GridSource.SelChange -= GridSource_SelChange;
            GridTarget.SelChange -= GridTarget_SelChange;

            try
            {
                int sharedValue = -1;
                if (AllowSharedBudget)
                    sharedValue = 1;
                    if (AllowSharedMoveBudget)
                        sharedValue = -1;

                using (BudgetBLL bBll = new(Logger, DataAccess, FiscalYear))
                {
                    // The source side still requires a positive balance and the current fund, and
                    // it drops the sharedValue rows.
                    var queryCount = from o in bBll.FillByUser(FiscalYear, Fund, PassId)
                                     where
                                        o.BudgetBalance > 0
                                        &&
                                        o.DMV2_number == Fund
                                        && !(o.BUDG_Shared == sharedValue)
                                     select new
                                     {
                                         Description = o.BUDG_descr,
                                         Year = o.DMV1_number,
                                         Fund = o.DMV2_number,
                                         Prj = o.DMV3_number,
                                         Func = o.DMV4_number,
                                         Obj = o.DMV5_number,
                                         Pgm = o.DMV6_number,
                                         Subj = o.DMV7_number,
                                         Job = o.DMV8_number,
                                         Site = o.DMV9_number,
                                         Budgeted = String.Format("{0:C}", Convert.ToDecimal(o.BUDG_amount)),
                                         Encumbered = String.Format("{0:C}", Convert.ToDecimal(o.BUDG_encamt)),
                                         Expended = String.Format("{0:C}", Convert.ToDecimal(o.BUDG_waramt)),
                                         Requisitioned = String.Format("{0:C}", Convert.ToDecimal(o.BUDG_reqamt)),
                                         Balance = String.Format("{0:C}", Convert.ToDecimal(o.BudgetBalance)),
                                         BudgKey = o.Id,
                                         unformattedBalance = o.BudgetBalance,
                                         unformattedBudgetAmount = o.BUDG_amount,
                                         unformattedReqAmount = o.BUDG_reqamt,
                                         unformattedEncumbered = o.BUDG_encamt,
                                         unformattedExpended = o.BUDG_waramt,
                                         o.BudgetCode
                                     };

                    DataTable dt = queryCount.ToDataTable();
                    GridSource.BeginUpdate();
                    GridSource.DataSource = dt;
                }

                using (BudgetBLL bBll = new(Logger, DataAccess, FiscalYear))
                {
                    // The target side keeps all of the user's lines in the fund, minus the
                    // sharedValue rows.
                    var queryCount = from o in bBll.FillByUser(FiscalYear, Fund, PassId)
                                     where o.DMV2_number == Fund
                                     && !(o.BUDG_Shared == sharedValue)
                                     select new
                                     {
                                         Description = o.BUDG_descr,
                                         Year = o.DMV1_number,
                                         Fund = o.DMV2_number,
                                         Prj = o.DMV3_number,
                                         Func = o.DMV4_number,
                                         Obj = o.DMV5_number,
                                         Pgm = o.DMV6_number,
                                         Subj = o.DMV7_number,
                                         Job = o.DMV8_number,
                                         Site = o.DMV9_number,
                                         Budgeted = String.Format("{0:C}", Convert.ToDecimal(o.BUDG_amount)),
                                         Encumbered = String.Format("{0:C}", Convert.ToDecimal(o.BUDG_encamt)),
                                         Expended = String.Format("{0:C}", Convert.ToDecimal(o.BUDG_waramt)),
                                         Requisitioned = String.Format("{0:C}", Convert.ToDecimal(o.BUDG_reqamt)),
                                         Balance = String.Format("{0:C}", Convert.ToDecimal(o.BudgetBalance)),
                                         BudgKey = o.Id,
                                         unformattedBalance = o.BudgetBalance,
                                         unformattedBudgetAmount = o.BUDG_amount,
                                         unformattedReqAmount = o.BUDG_reqamt,
                                         unformattedEncumbered = o.BUDG_encamt,
                                         unformattedExpended = o.BUDG_waramt,
                                         o.BudgetCode
                                     };

                    DataTable dt = queryCount.ToDataTable();

                    dt.DefaultView.RowFilter = filter;
                    GridTarget.BeginUpdate();
                    GridTarget.DataSource = dt;

                    // Add grand Totals from dt row variables
                    lblProjectBudgetTotal.Text = string.Format("{0:C}", dt.Compute("SUM([unformattedBudgetAmount])", dt.DefaultView.RowFilter));
                    lblProjectEncumberedTotal.Text = string.Format("{0:C}", dt.Compute("SUM([unformattedEncumbered])", dt.DefaultView.RowFilter));
                    lblProjectExpenseTotal.Text = string.Format("{0:C}", dt.Compute("SUM([unformattedExpended])", dt.DefaultView.RowFilter));
                    lblProjectRequisitionedTotal.Text = string.Format("{0:C}", dt.Compute("SUM([unformattedReqAmount])", dt.DefaultView.RowFilter));
                    lblProjectBudgetBalance.Text = string.Format("{0:C}", dt.Compute("SUM([unformattedBalance])", dt.DefaultView.RowFilter));

                    lblFundBudgetTotal.Text = string.Format("{0:C}", dt.Compute("SUM([unformattedBudgetAmount])", string.Empty));
                    lblFundEncumberedTotal.Text = string.Format("{0:C}", dt.Compute("SUM([unformattedEncumbered])", string.Empty));
                    lblFundExpenseTotal.Text = string.Format("{0:C}", dt.Compute("SUM([unformattedExpended])", string.Empty));
                    lblFundRequisitionedTotal.Text = string.Format("{0:C}", dt.Compute("SUM([unformattedReqAmount])", string.Empty));
                    lblFundBudgetBalance.Text = string.Format("{0:C}", dt.Compute("SUM([unformattedBalance])", string.Empty));
                }

                FormatGrid();
                GridSource.EndUpdate();
                GridTarget.EndUpdate();
                GridSource.Row = -1;
                GridTarget.Row = -1;
                GridSource.SelChange += GridSource_SelChange;
                GridTarget.SelChange += GridTarget_SelChange;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex, "FillUserGrid(): Error loading budget information.");
                MessageBox.Show("FillUserGrid(): Error loading budget information: " + ex.Message);
                GridSource.EndUpdate();
                GridTarget.EndUpdate();
            }
        }

        /// <summary>
        /// Applies the csBudgeted colour to the dimension columns of the given grid. The style
        /// object is always created in GridSource's style collection.
        /// </summary>
        private void SetBudgetedColumns(C1.Win.C1FlexGrid.C1FlexGrid grid)
        {
            // Styles.Add with a name already in use returns the style under that name, so repeated
            // calls share one style.
            var current = GridSource.Styles.Add("csBudgeted");
            // The BudgetColor int is converted once, and every styled column shares the result.
            current.BackColor = Color.FromArgb(BudgetColor);
            IEnumerable<AcctDimsModel> aT;
            using (AccountsBLL aTmp = new(Logger, DataAccess))
            {
                aT = aTmp.GetAccountDims(FiscalYear);
            }

            // Year, Fund, Prj, Func and Obj are styled on every pass of the loop. An empty
            // account-dimension list leaves all columns unstyled.
            foreach (AcctDimsModel O in aT)
            {
                grid.Cols["Year"].Style = current;
                grid.Cols["Fund"].Style = current;
                grid.Cols["Prj"].Style = current;
                grid.Cols["Func"].Style = current;
                grid.Cols["Obj"].Style = current;

                // Dimensions 6–9 are coloured only when an entry for that column number has
                // ADIM_Bused_YN equal to -1.
                if (O.ADIM_Col_Number == 6 && O.ADIM_Bused_YN == -1)
                {
                    grid.Cols["Pgm"].Style = current;
                }
                if (O.ADIM_Col_Number == 7 && O.ADIM_Bused_YN == -1)
                {
                    grid.Cols["Subj"].Style = current;
                }
                if (O.ADIM_Col_Number == 8 && O.ADIM_Bused_YN == -1)
                {
                    grid.Cols["Job"].Style = current;
                }
                if (O.ADIM_Col_Number == 9 && O.ADIM_Bused_YN == -1)
                {
                    grid.Cols["Site"].Style = current;
                }
            }
        }

        /// <summary>
        /// Checked shows the nine dimension columns (2–10) and hides Description. Unchecked does
        /// the reverse. The amount columns are not affected either way.
        /// </summary>
        private void ShowDimensions(bool value)
        {
            GridSource.Cols[1].Visible = !value;
            for (int i = 2; i <= 10; i++)
                GridSource.Cols[i].Visible = value;


            GridTarget.Cols[1].Visible = !value;
            for (int i = 2; i <= 10; i++)
                GridTarget.Cols[i].Visible = value;
        }
        
        /// <summary>
        /// Moves an amount from the selected source line to the selected target line. It checks the
        /// choice and the amount, writes both new budget amounts, patches the bound rows and
        /// labels, and records an audit entry.
        /// </summary>
        private void TransferBudget()
        {
            int intFromIndex = GridSource.Selection.TopRow;
            int intToIndex = GridTarget.Selection.TopRow;

            // -1 means no selection at all, and in that case the method returns silently. The
            // header row (0) is handled by the warning further down.
            if (intFromIndex < 0 || intToIndex < 0)
            {
                return;
            }

            Row rowSource, rowTarget;
            // The rows are read from the grids' current Row, while the index checks above used
            // Selection.TopRow.
            rowSource = GridSource.Rows[GridSource.Row];
            rowTarget = GridTarget.Rows[GridTarget.Row];

            try
            {
                //if target or source rows are not selected alert user and then return.
                if (intToIndex < 1 || intFromIndex < 1)
                {
                    MessageBox.Show("Please Select A Target Or Source Budget Code To Continue.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                //get relevant info from selected rows
                int intSourceBudgetKey = int.Parse(rowSource["BudgKey"].ToString());
                int intTargetBudgetKey = int.Parse(rowTarget["BudgKey"].ToString());

                //if bud keys are equal; return
                if (intSourceBudgetKey == intTargetBudgetKey)
                {
                    MessageBox.Show("You can't transfer money one account to the same account. Please try again.");
                    return;
                }

                // The amount box may hold "$1,234.50" from its Leave formatting, so it is parsed
                // as Currency. Empty text counts as 0.
                decimal decTransferAmount = decimal.Parse((String.IsNullOrEmpty(txtTransferAmount.Text) || txtTransferAmount.Text == "") ? "0" : txtTransferAmount.Text, NumberStyles.Currency);

                //Source info
                decimal decSourceBalance = decimal.Parse(rowSource["unformattedBalance"].ToString());
                // The raw columns are parsed here, not the formatted ones, so currency symbols and
                // separators never reach decimal.Parse.
                decimal decSourceBudgetAmount = decimal.Parse(rowSource["unformattedBudgetAmount"].ToString());

                //Target info
                decimal decTargetBalance = decimal.Parse(rowTarget["unformattedBalance"].ToString());
                decimal decTargetBudgetAmount = decimal.Parse(rowTarget["unformattedBudgetAmount"].ToString());

                //Calc new budget amounts
                decimal decSourceNewBudgetAmount = decSourceBudgetAmount - decTransferAmount;
                // Worked example: source budget 1,000 with balance 400 and a transfer of 150 gives
                // a new source budget of 850. A target budget of 500 becomes 650, and the target
                // balance rises by 150.
                decimal decTargetNewBudgetAmount = decTargetBudgetAmount + decTransferAmount;

                // The limit is the source's available balance, not its budgeted amount. In the
                // example above, 401 would be refused while 400 is accepted. Negative amounts are
                // refused too. Zero passes this check.
                if (decTransferAmount > decSourceBalance || decTransferAmount < 0)
                {
                    MessageBox.Show("The Maximum Amount You Can Transfer For The Selected Account Is " + lblBudgetBalance.Text + "." + Environment.NewLine + Environment.NewLine + "Please Enter A New Amount And Try Again.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtTransferAmount.Focus();
                    return;
                }

                // The two EditBudgetAmount calls are separate. If the target write throws, the
                // source is rewritten with its original amount and the exception is rethrown to
                // the outer catch.
                using (var B = new BudgetBLL(Logger, DataAccess, FiscalYear))
                {
                    // edit budget amount for selected source row
                    B.EditBudgetAmount(id: intSourceBudgetKey, amount: decSourceNewBudgetAmount);

                    // edit budget amount for selected target row; if that fails, the source amount is written back
                    try
                    {
                        B.EditBudgetAmount(id: intTargetBudgetKey, amount: decTargetNewBudgetAmount);
                    }
                    catch
                    {
                        // Restores the source's budget amount from before the transfer, then
                        // rethrow sends control to the outer catch, which logs and reports the
                        // error. No grid cells or audit entry have been touched at that point.
                        B.EditBudgetAmount(id: intSourceBudgetKey, amount: decSourceBudgetAmount);
                        throw;
                    }

                    // update grids cells for source row
                    rowSource["Balance"] = string.Format("{0:C}", Convert.ToDecimal(rowSource["UnformattedBalance"]) - decTransferAmount);
                    // In the example, source balance 400 becomes 250 and target balance rises by
                    // 150. Raw and formatted cells are updated together so later transfers and
                    // SetNegative read the new figures.
                    rowSource["UnformattedBalance"] = Convert.ToDecimal(rowSource["UnformattedBalance"]) - decTransferAmount;
                    rowSource["Budgeted"] = string.Format("{0:C}", Convert.ToDecimal(decSourceNewBudgetAmount));
                    rowSource["unformattedBudgetAmount"] = decSourceNewBudgetAmount;

                    // update grids cells for target row
                    rowTarget["Balance"] = string.Format("{0:C}", Convert.ToDecimal(rowTarget["UnformattedBalance"]) + decTransferAmount);
                    rowTarget["Budgeted"] = string.Format("{0:C}", Convert.ToDecimal(decTargetNewBudgetAmount));
                    rowTarget["unformattedBudgetAmount"] = decTargetNewBudgetAmount;
                    rowTarget["UnformattedBalance"] = Convert.ToDecimal(rowTarget["UnformattedBalance"]) + decTransferAmount;

                    // update grids cells for source row
                    UpdateFromBudgetGrid(int.Parse(rowSource["BudgKey"].ToString()), decimal.Parse(decSourceNewBudgetAmount.ToString()), Convert.ToDecimal(rowSource["UnformattedBalance"]));
                    // UpdateFromBudgetGrid looks up both keys in GridSource. The target key is
                    // found there only when that line also has a positive balance. Each matched
                    // row is rewritten with "{0:N}" number format, so its cells lose the currency
                    // symbol written just above.
                    UpdateFromBudgetGrid(int.Parse(rowTarget["BudgKey"].ToString()), decimal.Parse(decTargetNewBudgetAmount.ToString()), Convert.ToDecimal(rowTarget["UnformattedBalance"]));

                    // update target balance row
                    UpdateToBudgetGrid(int.Parse(rowSource["BudgKey"].ToString()), decimal.Parse(decSourceNewBudgetAmount.ToString()), Convert.ToDecimal(rowSource["UnformattedBalance"]));

                    // The balance label shows the source's remaining balance, which also sets the
                    // limit quoted if the next transfer is too large.
                    lblBudgetBalance.Text = string.Format("{0:C}", Convert.ToDecimal(rowSource["UnformattedBalance"]));

                    var E = DateTime.Now;
                    // The time is stored as an OLE Automation date, a double counting days, for
                    // the audit record.
                    var creationTime = E.ToOADate();

                    // add audit entry
                    BudgetAuditModel A = new();
                    // The audit entry records the fiscal year, the source and target budget keys,
                    // the logged-in user from GlobalVars.UserID and the transferred amount.
                    A.budg_audit_fisyr = FiscalYear;
                    A.Moved_Date = creationTime;
                    A.Moved_In = 1;
                    A.Frm_Actr_Autoinc_Key = intSourceBudgetKey;
                    A.To_Actr_Autoinc_Key = intTargetBudgetKey;
                    A.Pass_Autoinc_key = TrendsGlobals.GlobalVars.UserID;
                    // Math.Abs stores the amount as non-negative. Negative input was already
                    // refused above.
                    A.Amount_Moved = Math.Abs(decTransferAmount);

                    // The audit entry is written last, with the same BudgetBLL instance, after
                    // both amounts and the grid rows are updated.
                    B.AddBudgetAuditEntry(A);
                }

                // Shown only when no exception was thrown; the over-limit and same-key cases
                // return before reaching this point.
                MessageBox.Show("Budget Item Transferred Successfully.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Any failure in parsing, either write or the audit write ends here, so the
                // exception never escapes to the button handler.
                Logger.Here().Error(ex.Message);
                MessageBox.Show("Error Saving transfer, please try again. Error Message: " + ex.Message);
            }
        }

        /// <summary>
        /// Finds the first GridTarget row whose BudgKey equals the given key and rewrites its
        /// amount and balance cells. A key with no matching row changes nothing.
        /// </summary>
        private void UpdateToBudgetGrid(int BudgKey, decimal BudgetAmount, decimal BudgetBalance)
        {
            foreach (C1.Win.C1FlexGrid.Row aRow in GridTarget.Rows)
            {
                if (aRow["BudgKey"].ToString() == BudgKey.ToString())
                {
                    // Keys are compared as strings and the amounts are written in "{0:N}" number
                    // format, without a currency symbol.
                    aRow["Budgeted"] = string.Format("{0:N}", Convert.ToDecimal(BudgetAmount));
                    aRow["unformattedBudgetAmount"] =BudgetAmount;
                    aRow["Balance"] = string.Format("{0:N}", Convert.ToDecimal(BudgetBalance));
                    aRow["unformattedBalance"] = BudgetBalance;
                    return;
                }
            }
        }

        /// <summary>
        /// Same update as UpdateToBudgetGrid, applied to the first matching row in GridSource.
        /// </summary>
        private void UpdateFromBudgetGrid(int BudgKey, decimal BudgetAmount, decimal BudgetBalance)
        {
            foreach (C1.Win.C1FlexGrid.Row aRow in GridSource.Rows)
            {
                if (aRow["BudgKey"].ToString() == BudgKey.ToString())
                {
                    aRow["Budgeted"] = string.Format("{0:N}", Convert.ToDecimal(BudgetAmount));
                    aRow["unformattedBudgetAmount"] = BudgetAmount;
                    aRow["Balance"] = string.Format("{0:N}", Convert.ToDecimal(BudgetBalance));
                    aRow["unformattedBalance"] = BudgetBalance;
                    return;
                }
            }
        }

        #endregion Fill Methods

        #region Validate & LostFocus Methods

        /// <summary>
        /// Enter moves focus to Transfer without clicking it. Leaving the box runs
        /// txtTransferAmount_Leave, so the amount is formatted before the user confirms.
        /// </summary>
        private void txtTransferAmount_KeyDown(object sender, KeyEventArgs e)
        {
            // This applies only while the Transfer button's focus matters. The button itself is
            // disabled until rows are chosen.
            if (e.KeyCode == Keys.Return)
                btnTransfer.Focus();
        }

        /// <summary>
        /// Filters typed characters so the box accepts only an amount. Control keys, digits, '.',
        /// ',' and '$' get through; everything else is swallowed.
        /// </summary>
        private void txtTransferAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Commas are allowed anywhere and any number of times. The Currency parse later
            // decides whether the text is valid.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.') && (e.KeyChar != ',') && (e.KeyChar != '$'))
                e.Handled = true;

            // A second decimal point is blocked, as is a second '$' below. Text pasted into the
            // box is not filtered here.
            if ((e.KeyChar == '.') && ((sender as TextBox).Text.IndexOf('.') > -1))
                e.Handled = true;

            if ((e.KeyChar == '$') && ((sender as TextBox).Text.IndexOf('$') > -1))
                e.Handled = true;
        }

        /// <summary>
        /// Normalises the amount when focus leaves: empty text becomes 0, and valid input is
        /// reformatted as currency. For example, "1250.5" shows as "$1,250.50" under a US-dollar
        /// culture.
        /// </summary>
        private void txtTransferAmount_Leave(object sender, EventArgs e)
        {
            // If the text cannot be parsed as currency (for example "1,2,3,,"), the catch replaces
            // it with zero formatted as currency.
            try
            {
                (sender as TextBox).Text = (sender as TextBox).Text == "" ? "0" : (sender as TextBox).Text;
                (sender as TextBox).Text = String.Format("{0:C}", Decimal.Parse((sender as TextBox).Text, NumberStyles.Currency));
            }
            catch (Exception ex)
            {
                (sender as TextBox).Text = String.Format("{0:C}", Convert.ToDecimal("0"));
            }
        }

        #endregion Validate & LostFocus Methods

        /// <summary>
        /// Fixes the window at its design size of 1122×700 and centres it. The resize helpers then
        /// record each control's geometry and scale from there.
        /// </summary>
        private void AdjustBudgetForm_Load(object sender, EventArgs e)
        {
            Size = new System.Drawing.Size(1122, 700);
            CenterToScreen();
            TopMost = false;

            // The width and height here must match the Size set just above, because they are the
            // baseline every later resize is scaled from.
            originalFormSize = new Rectangle(Location.X, Location.Y, 1122, 700);

            CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
            // The async shrink is started but not awaited. Reading IsCompleted only discards the
            // task, so loading carries on while it runs.
            _ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList).IsCompleted;
            // The callback runs ResizeCustom after the shared routine has repositioned the
            // controls from l_ControlList.
            CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, form =>
            {
                ResizeCustom();
            });
        }

        /// <summary>
        /// RefreshNeeded is raised on every close, including after no transfer. Subscribers cannot
        /// tell from it whether budgets changed.
        /// </summary>
        private void AdjustBudgetForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            RefreshNeeded?.Invoke(this, EventArgs.Empty); // notify subscribers
        }
    }
}
