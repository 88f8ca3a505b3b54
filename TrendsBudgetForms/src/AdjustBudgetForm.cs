/*
 * Lets a user move budget amounts between account codes of one fiscal year and one fund, and shows
 * them in two FlexGrids. On load the fund and project combos are filled, then LoadGrids calls
 * FillScreen. FillScreen builds the top grid (gridFrom) from rows with a positive balance and the
 * bottom grid (gridTo) from every row of the fund. Both grids are filtered by project, by the
 * optional dimension ranges and, for the bottom grid only, by the radio options. Selecting a row
 * puts an arrow image in column 0. The transfer buttons read those marked rows, save new budget
 * amounts through BudgetBLL.EditBudgetAmount and add an audit entry. The dimension filter controls
 * are matched to their data by position, which is the dimension column number minus 3.
 */
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Utils;
using CYBELIO.Winforms;
using CYBELIO.Winforms.Controls;
using C1.Win.C1FlexGrid;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using TrendsGlobals = CYBELIO.Trends.Data.TrendsGlobals;

namespace TrendsBudget.forms
{
    internal partial class AdjustBudgetForm : Form
    {
        /// <summary>
        /// Supplies the Logger and DataAccess that are passed to every BLL this form creates.
        /// </summary>
        IBusinessLogic BusinessLogic { get; }
        IDataAccess DataAccess { get; }
        Serilog.ILogger Logger { get; }
        /// <summary>
        /// Fiscal year fixed at construction. It is passed to every BudgetBLL, DimensionBLL and
        /// dimension lookup, so the whole form works on a single year.
        /// </summary>
        int TransferYear { get; }
        /// <summary>
        /// Preset fund and project chosen by the caller. A value of 0 means no preset, and the
        /// first combo item is selected instead.
        /// </summary>
        int TransferFund { get; set; }
        int TransferProject { get; set; }

        /// <summary>
        /// Baseline bounds for the resize helpers. Load sets it to a fixed 1306x680 at the form's
        /// current location.
        /// </summary>
        private Rectangle originalFormSize;
        /// <summary>
        /// Passed to Color.FromArgb to paint the outline of dimension controls whose dimension is
        /// flagged as budgeted.
        /// </summary>
        private const int BudgetUsedColorCode = -16711936;

        /// <summary>
        /// Original control sizes, recorded by GetOriginalSizeControls and reused by the resize
        /// routines to scale every control.
        /// </summary>
        List<ControlItem> l_ControlList = new List<ControlItem>();

        /// <summary>
        /// The project and fund arguments default to 0, meaning nothing is preselected.
        /// </summary>
        public AdjustBudgetForm(IBusinessLogic businessLogic, int year, int project = 0, int fund = 0)
        {
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            TransferProject = project;
            TransferYear = year;
            TransferFund = fund;
            // Must run before setTheme, because c1ThemeController1 is created inside
            // InitializeComponent.
            InitializeComponent();
            this.TopMost = false;
            // Reapplies the theme whenever the global theme changes while the form is open.
            TrendsGlobals.GlobalVars.ThemeChanged += setTheme;
            setTheme();
        }

        /// <summary>
        /// Order matters here. fillProjectCombo reads cboFund.SelectedValue, so the fund combo must
        /// be filled first. The grids load before updateDimControls assigns Tags to the dimension
        /// controls, so no dimension filter can apply on the first load. The radio and amount
        /// handlers are attached only after the first load.
        /// </summary>
        private void AdjustBudgetForm_Load(object sender, EventArgs e)
        {
            // Setting the selection after the handler is re-attached runs
            // cboFund_SelectedIndexChanged whenever the index actually changes, which refills
            // projects and reloads the grids.
            fillFundCombo();
            fillProjectCombo();
            LoadGrids();
            LoadOtherControls();
            HookupEvents();

            originalFormSize = new Rectangle(Location.X, Location.Y, 1306, 680);
            CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
            // The returned task is discarded, so Load carries on without waiting for the shrink to
            // a smaller monitor to finish.
            _ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);
            // ResizeCustom is passed as the callback so that the dimension columns are autosized
            // again after each resize.
            CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, form => ResizeCustom());
        }

        /// <summary>
        /// Switching options raises CheckedChanged on both the button being cleared and the one
        /// being checked, so LoadGrids can run once for each.
        /// </summary>
        private void HookupEvents()
        {
            optHideFullZero.CheckedChanged += LoadGridEvent;
            optShowAll.CheckedChanged += LoadGridEvent;
            optShowNeg.CheckedChanged += LoadGridEvent;
            // Leave reformats the typed amount to N format, and KeyPress limits which characters
            // can be typed.
            txtTransferAmount.Leave += TextBoxDecimal_Leave;
            txtTransferAmount.KeyPress += Currency_KeyPress;
        }

        /// <summary>
        /// Starts eight dimension-list loads that run on without being awaited, then configures the
        /// filter controls. The lists are read only by AddToolTip. Until a list arrives it is null,
        /// the lookup throws inside AddToolTip, and an empty tooltip results.
        /// </summary>
        private void LoadOtherControls()
        {
            FillDimension2Async();
            FillDimension3Async();
            FillDimension4Async();
            FillDimension5Async();
            FillDimension6Async();
            FillDimension7Async();
            FillDimension8Async();
            FillDimension9Async();
            updateDimControls();
        }

        /// <summary>
        /// Rebuilds both grids and all totals labels. With negative set, the bottom grid keeps only
        /// rows whose balance is below zero. With showAllLines set, rows whose four amounts are all
        /// zero are kept. LoadGrids passes (false,true), (false,false) or (true,false), depending
        /// on the radio button.
        /// </summary>
        private void FillScreen(bool negative = false, bool showAllLines = false)
        {
            // A single BudgetBLL serves both Fill calls and is disposed when the method ends.
            using (BudgetBLL getBudgets = new BudgetBLL(Logger, DataAccess, TransferYear))
            {
                try
                {
                    // The fund value is parsed from the combo. A missing or non-numeric value
                    // throws, and the catch below logs it and shows a message.
                    int fund = int.Parse(cboFund.SelectedValue.ToString());
                    // The "Non-Federal Projects" entry expands to a fixed set of project ranges
                    // and values. Any other entry matches Proj exactly against the combo text.
                    // DataView filters compare these columns as strings.
                    string projectQuery = cboProjects.Text == "Non-Federal Projects"
                        ? @"(Proj < '420' or Proj > '799'or proj = '431' or proj = '432' or proj = '433' or proj = '434' or proj = '435' or proj = '436'  or proj = '437' or proj = '438' or proj = '441' or proj = '444' or proj = '448' or proj = '461'  or proj = '462' or proj = '464' or proj = '466' or proj = '467' or proj = '469' or proj = '475' or proj = '478' or proj = '479' or proj = '481' or proj = '483' or proj = '484' or proj = '485' or proj = '487' or proj = '488' or proj = '491' or proj = '492')"
                        : "Proj = '" + cboProjects.Text + "'";
                    // Begins with "and", so it can only be appended after another clause.
                    string queryFileSubZero = "and unformattedBalance < '0'";
                    // Keeps a row when any of the four formatted amounts differs from "0.00".
                    // Balance is not part of this test.
                    string queryFileZeros = "(Budgeted <> '0.00' or Requisitioned <> '0.00' or Expended <> '0.00' or Encumbered <> '0.00')";


                    // Either empty or a chain of " and (...)" ranges from generateCodeFilter, so
                    // it is always appended after the project clause.
                    string filter = "";
                    if (DoAnyDimFiltersExistsToApply())
                    {
                        filter = generateCodeFilter();
                    }

                    // Any earlier selection no longer matches the rebuilt rows, so the code
                    // labels, balance and amount are cleared.
                    lblFromCode.Text = "";
                    lblToCode.Text = "";
                    lblBudgetBalance.Text = "";
                    txtTransferAmount.Text = "0.00";
                    // The selection handlers are detached while the data sources are replaced, so
                    // that rebinding does not run them on half-loaded grids. They are attached
                    // again near the end of the try block.
                    gridFrom.SelChange -= gridFrom_SelChange;
                    gridFrom.Click -= gridFrom_SelChange;
                    gridTo.SelChange -= gridTo_SelChange;
                    gridTo.Click -= gridTo_SelChange;

                    // Column order in this projection fixes the grid indices used throughout the
                    // form. After fixed column 0, Year through Site are columns 1–9, Budgeted
                    // through Balance are 10–14, BudgKey is 15, unformattedBalance is 16, the
                    // other raw amounts are 17–20 and fullCode is 21.
                    DataTable fromData = getBudgets.Fill().Where(o => o.BudgetBalance > decimal.Zero && o.DMV2_number == fund.ToString())
                                  .Select(o => new
                                  {
                                      Year = o.DMV1_number,
                                      Fund = o.DMV2_number,
                                      Proj = o.DMV3_number,
                                      Func = o.DMV4_number,
                                      Obj = o.DMV5_number,
                                      Prog = o.DMV6_number,
                                      Subj = o.DMV7_number,
                                      Job = o.DMV8_number,
                                      Site = o.DMV9_number,
                                      Budgeted = string.Format("{0:N}", Convert.ToDecimal(o.BUDG_amount)),
                                      Encumbered = string.Format("{0:N}", Convert.ToDecimal(o.BUDG_encamt)),
                                      Expended = string.Format("{0:N}", Convert.ToDecimal(o.BUDG_waramt)),
                                      Requisitioned = string.Format("{0:N}", Convert.ToDecimal(o.BUDG_reqamt)),
                                      Balance = string.Format("{0:N}", Convert.ToDecimal(o.BudgetBalance)),
                                      BudgKey = o.Id,
                                      unformattedBalance = o.BudgetBalance,
                                      unformattedBudgetAmount = o.BUDG_amount,
                                      unformattedReqAmount = o.BUDG_reqamt,
                                      unformattedEncumbered = o.BUDG_encamt,
                                      unformattedExpended = o.BUDG_waramt,
                                      fullCode = o.BudgetCode
                                  }).ToDataTable();

                    // The top grid gets only the project clause plus the dimension ranges, and the
                    // ranges only when chkTopGrid is checked. The zero and negative options never
                    // apply to it.
                    string fromDataFilter = projectQuery + " " + (chkTopGrid.Checked ? filter : "");
                    fromData.DefaultView.RowFilter = fromDataFilter;
                    // Binding the DefaultView makes the RowFilter decide which rows the top grid
                    // shows.
                    gridFrom.DataSource = fromData.DefaultView;


                    // With chkBottomGrid cleared, the bottom grid ignores the dimension ranges.
                    if (!chkBottomGrid.Checked)
                        filter = "";
                    // Unlike the top table, this one keeps every row of the fund whatever its
                    // balance, so the negative and zero options can select among them.
                    DataTable data = getBudgets.Fill().Where(o => o.DMV2_number == fund.ToString())
                                  .Select(o => new
                                  {
                                      Year = o.DMV1_number,
                                      Fund = o.DMV2_number,
                                      Proj = o.DMV3_number,
                                      Func = o.DMV4_number,
                                      Obj = o.DMV5_number,
                                      Prog = o.DMV6_number,
                                      Subj = o.DMV7_number,
                                      Job = o.DMV8_number,
                                      Site = o.DMV9_number,
                                      Budgeted = string.Format("{0:N}", Convert.ToDecimal(o.BUDG_amount)),
                                      Encumbered = string.Format("{0:N}", Convert.ToDecimal(o.BUDG_encamt)),
                                      Expended = string.Format("{0:N}", Convert.ToDecimal(o.BUDG_waramt)),
                                      Requisitioned = string.Format("{0:N}", Convert.ToDecimal(o.BUDG_reqamt)),
                                      Balance = string.Format("{0:N}", Convert.ToDecimal(o.BudgetBalance)),
                                      BudgKey = o.Id,
                                      unformattedBalance = o.BudgetBalance,
                                      unformattedBudgetAmount = o.BUDG_amount,
                                      unformattedReqAmount = o.BUDG_reqamt,
                                      unformattedEncumbered = o.BUDG_encamt,
                                      unformattedExpended = o.BUDG_waramt,
                                      fullCode = o.BudgetCode
                                  }).ToDataTable();



                    // Builds the bottom RowFilter from the two flags. For example, (false,false)
                    // with project 431 and an Obj range gives "(Budgeted <> '0.00' or ...) and
                    // Proj = '431'  and (Obj >= '100' and  Obj <= '199') ".
                    if (!showAllLines & negative)
                    {
                        data.DefaultView.RowFilter = queryFileZeros + " " + queryFileSubZero + " and " + projectQuery + " " + filter;
                    }
                    else
                    {
                        if (negative && showAllLines)
                        {
                            data.DefaultView.RowFilter = projectQuery + " " + queryFileSubZero + "  " + filter;
                        }
                        else if (!showAllLines && !negative)
                        {
                            data.DefaultView.RowFilter = queryFileZeros + " and " + projectQuery + " " + filter;
                        }
                        else
                        {
                            data.DefaultView.RowFilter = projectQuery + " " + filter;
                        }

                    }

                    // Fund totals use Compute with an empty filter, so they sum every row of the
                    // fund table regardless of the view. A sum over no rows returns DBNull, whose
                    // text is empty, and the "0" fallback covers that case.
                    lblFundEncumberedTotal.Text = string.Format("{0:N}", Convert.ToDecimal(string.IsNullOrEmpty(data.Compute("sum([unformattedEncumbered])", string.Empty).ToString()) ? "0" : (object)Convert.ToDecimal(data.Compute("sum([unformattedEncumbered])", string.Empty).ToString())));
                    lblFundExpenseTotal.Text = string.Format("{0:N}", Convert.ToDecimal(string.IsNullOrEmpty(data.Compute("sum([unformattedExpended])", string.Empty).ToString()) ? "0" : (object)Convert.ToDecimal(data.Compute("sum([unformattedExpended])", string.Empty).ToString())));
                    lblFundBudgetTotal.Text = string.Format("{0:N}", Convert.ToDecimal(string.IsNullOrEmpty(data.Compute("sum([unformattedBudgetAmount])", string.Empty).ToString()) ? "0" : (object)Convert.ToDecimal(data.Compute("sum([unformattedBudgetAmount])", string.Empty).ToString())));
                    lblFundBudgetBalance.Text = string.Format("{0:N}", Convert.ToDecimal(string.IsNullOrEmpty(data.Compute("sum([unformattedBalance])", string.Empty).ToString()) ? "0" : (object)Convert.ToDecimal(data.Compute("sum([unformattedBalance])", string.Empty).ToString())));
                    lblFundRequisitionedTotal.Text = string.Format("{0:N}", Convert.ToDecimal(string.IsNullOrEmpty(data.Compute("sum([unformattedReqAmount])", string.Empty).ToString()) ? "0" : (object)Convert.ToDecimal(data.Compute("sum([unformattedReqAmount])", string.Empty).ToString())));
                    // Project totals reuse the view's RowFilter, so they add up exactly the rows
                    // shown in the bottom grid.
                    lblProjectEncumberedTotal.Text = string.Format("{0:N}", Convert.ToDecimal(string.IsNullOrEmpty(data.Compute("sum([unformattedEncumbered])", data.DefaultView.RowFilter).ToString()) ? "0" : (object)Convert.ToDecimal(data.Compute("sum([unformattedEncumbered])", data.DefaultView.RowFilter).ToString())));
                    lblProjectExpenseTotal.Text = string.Format("{0:N}", Convert.ToDecimal(string.IsNullOrEmpty(data.Compute("sum([unformattedExpended])", data.DefaultView.RowFilter).ToString()) ? "0" : (object)Convert.ToDecimal(data.Compute("sum([unformattedExpended])", data.DefaultView.RowFilter).ToString())));
                    lblProjectBudgetTotal.Text = string.Format("{0:N}", Convert.ToDecimal(string.IsNullOrEmpty(data.Compute("sum([unformattedBudgetAmount])", data.DefaultView.RowFilter).ToString()) ? "0" : (object)Convert.ToDecimal(data.Compute("sum([unformattedBudgetAmount])", data.DefaultView.RowFilter).ToString())));
                    lblProjectBudgetBalance.Text = string.Format("{0:N}", Convert.ToDecimal(string.IsNullOrEmpty(data.Compute("sum([unformattedBalance])", data.DefaultView.RowFilter).ToString()) ? "0" : (object)Convert.ToDecimal(data.Compute("sum([unformattedBalance])", data.DefaultView.RowFilter).ToString())));
                    lblProjectRequisitionedTotal.Text = string.Format("{0:N}", Convert.ToDecimal(string.IsNullOrEmpty(data.Compute("sum([unformattedReqAmount])", data.DefaultView.RowFilter).ToString()) ? "0" : (object)Convert.ToDecimal(data.Compute("sum([unformattedReqAmount])", data.DefaultView.RowFilter).ToString())));
                    // Binding a DataTable goes through its DefaultView, so the RowFilter set above
                    // decides which rows are visible.
                    gridTo.DataSource = data;

                    /* Hide annoying columns */
                    foreach (Column one in gridTo.Cols)
                    {
                        // Columns 2–9 (the dimensions after Year) and 15–21 (the key, raw amounts
                        // and full code) are hidden. The amount columns 10–14 are right-aligned.
                        // Both tables share the same columns, so the indices of gridTo are applied
                        // to gridFrom as well.
                        if ((one.Index > 1 && one.Index < 10) || (one.Index > 14 && one.Index < 22))
                        {
                            gridFrom.Cols[one.Index].Visible = false;
                            gridTo.Cols[one.Index].Visible = false;
                        }
                        else if (one.Index > 9 && one.Index < 15)
                        {
                            gridFrom.Cols[one.Index].TextAlign = TextAlignEnum.RightCenter;
                            gridTo.Cols[one.Index].TextAlign = TextAlignEnum.RightCenter;
                        }


                    }

                    // Must come after the hiding loop, because DimBudgeted turns budgeted
                    // dimension columns back on.
                    MakeBudgetedDimsColumnsVisible(gridTo);
                    MakeBudgetedDimsColumnsVisible(gridFrom);

                    // Dimension columns 1–9 are sized to their content, and the five amount
                    // columns then share the remaining width equally through star sizing.
                    gridTo.AutoSizeCols(1, 9, 0);
                    gridFrom.AutoSizeCols(1, 9, 0);

                    gridTo.Cols[10].StarWidth = "1*";
                    gridTo.Cols[11].StarWidth = "1*";
                    gridTo.Cols[12].StarWidth = "1*";
                    gridTo.Cols[13].StarWidth = "1*";
                    gridTo.Cols[14].StarWidth = "1*";

                    gridFrom.Cols[10].StarWidth = "1*";
                    gridFrom.Cols[11].StarWidth = "1*";
                    gridFrom.Cols[12].StarWidth = "1*";
                    gridFrom.Cols[13].StarWidth = "1*";
                    gridFrom.Cols[14].StarWidth = "1*";

                    // Focus and highlight colors are set to the normal colors so that selection
                    // shows no color. Picked rows are shown by the arrow image in column 0
                    // instead.
                    gridTo.Styles.Focus.ForeColor = gridTo.Styles.Normal.ForeColor;
                    gridTo.Styles.Focus.BackColor = gridTo.Styles.Normal.BackColor;
                    gridTo.Styles.Highlight.ForeColor = gridTo.Styles.Normal.ForeColor;
                    gridTo.Styles.Highlight.BackColor = gridTo.Styles.Normal.BackColor;

                    gridFrom.Styles.Focus.ForeColor = gridFrom.Styles.Normal.ForeColor;
                    gridFrom.Styles.Focus.BackColor = gridFrom.Styles.Normal.BackColor;
                    gridFrom.Styles.Highlight.ForeColor = gridFrom.Styles.Normal.ForeColor;
                    gridFrom.Styles.Highlight.BackColor = gridFrom.Styles.Normal.BackColor;


                    gridFrom.SelChange += gridFrom_SelChange;
                    gridFrom.Click += gridFrom_SelChange;
                    gridTo.SelChange += gridTo_SelChange;
                    gridTo.Click += gridTo_SelChange;

                    // Lets pending paint and other messages run after the rebinding, before
                    // control returns.
                    Application.DoEvents();
                }
                catch (Exception er)
                {
                    // On any failure the error is logged and shown, and the grids keep whatever
                    // was loaded up to that point.
                    Logger.Here().Error(er, "Error loading budget information.");
                    MessageBox.Show("Error loading budget information: " + er.Message);
                }
            }
        }

        /// <summary>
        /// Reloads only when at least one complete range exists, so emptying all the ranges takes
        /// effect through Reset rather than Apply.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            if (DoAnyDimFiltersExistsToApply())
                LoadGrids();
        }

        /// <summary>
        /// Clears every from and to box, then reloads. Clearing a from box also raises
        /// dimControlTriggerTo, which disables its to box.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Assigning TextBox.Text on each dimension control raises its TextChanged, so
            // dimControlTriggerTo runs once per control here.
            foreach (DimensionControl item in DimensionControls)
            {
                item.TextBox.Text = "";
            }

            foreach (TextBox box in TextBoxToControls)
            {
                box.Text = "";
            }
            LoadGrids();
        }

        /// <summary>
        /// Each of these lists is rebuilt on every access by filtering the group box children by
        /// type and sorting them by Name. Names dim3Tab2..dim9Tab2, txtDim3ToTab2..txtDim9ToTab2
        /// and lblTo3Tab2..lblTo9Tab2 therefore line up at positions 0–6. Position = dimension
        /// column number − 3.
        /// </summary>
        List<DimensionControl> DimensionControls { get { return gbDimFilters.Controls.OfType<DimensionControl>().OrderBy(x => x.Name).ToList(); } }
        List<TextBox> TextBoxToControls { get { return gbDimFilters.Controls.OfType<TextBox>().OrderBy(x => x.Name).ToList(); } }
        List<Label> TextBoxToLabels { get { return gbDimFilters.Controls.OfType<Label>().OrderBy(x => x.Name).ToList(); } }

        #region DIMENSION_DATA
        /// <summary>
        /// Dimension lists keyed by dimension number. Each one stays null until its Fill task
        /// finishes, and AddToolTip is the only reader.
        /// </summary>
        List<DimensionModel> LstDimension2 { get; set; }
        List<DimensionModel> LstDimension3 { get; set; }
        List<DimensionModel> LstDimension4 { get; set; }
        List<DimensionModel> LstDimension5 { get; set; }
        List<DimensionModel> LstDimension6 { get; set; }
        List<DimensionModel> LstDimension7 { get; set; }
        List<DimensionModel> LstDimension8 { get; set; }
        List<DimensionModel> LstDimension9 { get; set; }
        #endregion

        void btnExit_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            this.Close();
        }

        /// <summary>
        /// The button is disabled during the transfer and enabled again afterwards on every path,
        /// because TransferBudgetAmount catches its own exceptions.
        /// </summary>
        void btnTransfer_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            this.btnTransfer.Enabled = false;
            TransferBudgetAmount();
            this.btnTransfer.Enabled = true;
        }

        /// <summary>
        /// The button stays disabled here. The finally block in TransferBudgetAmountsToAllNegatives
        /// enables it again on every path, including the early return and a No answer.
        /// </summary>
        private void btnClearNegatives_Click(object sender, EventArgs e)
        {
            btnClearNegatives.Enabled = false;
            TransferBudgetAmountsToAllNegatives();
        }

        /// <summary>
        /// Builds " and (Col &gt;= 'from' and  Col &lt;= 'to') " for each control whose from and to
        /// boxes are both filled to MaxLength. Tag holds the dimension column number, so Tag − 3
        /// picks the matching to box and the column name. For example, Tag 5 gives position 2, so
        /// the column is "Obj". Both bounds are full length, so the string comparison matches
        /// numeric order.
        /// </summary>
        private string generateCodeFilter()
        {
            string retVal = "";
            foreach (DimensionControl item in DimensionControls)
            {
                var indexOfTextBoxDim = (int)item.Tag - 3;
                if (item.TextBox.Text != "" && item.TextBox.Text.Length == item.TextBox.MaxLength && TextBoxToControls[indexOfTextBoxDim].Text.Length == TextBoxToControls[indexOfTextBoxDim].MaxLength)
                {
                    retVal += " and (" + DimName(indexOfTextBoxDim) + " >= '" + item.TextBox.Text + "' and  " + DimName(indexOfTextBoxDim) + " <= '" + TextBoxToControls[indexOfTextBoxDim].Text + "') ";
                }
            }
            return retVal;
        }


        /// <summary>
        /// Stops and returns false at the first control without a Tag, which is the state before
        /// updateDimControls runs. Otherwise returns true if any control has a complete from/to
        /// pair, using the same test as generateCodeFilter.
        /// </summary>
        private bool DoAnyDimFiltersExistsToApply()
        {
            string retVal = "";
            foreach (DimensionControl item in DimensionControls)
            {
                if (item.Tag == null)
                    return false;

                var indexOfTextBoxDim = (int)item.Tag - 3;
                if (item.TextBox.Text != "" && item.TextBox.Text.Length == item.TextBox.MaxLength && TextBoxToControls[indexOfTextBoxDim].Text.Length == TextBoxToControls[indexOfTextBoxDim].MaxLength)
                {
                    retVal = "exists";
                }
            }
            return retVal.Length > 0;
        }
        /// <summary>
        /// Maps a filter position (column number − 3) to the DataTable column name. Positions
        /// outside 0–6 return an empty string.
        /// </summary>
        private string DimName(int Index)
        {
            switch (Index)
            {
                case 0:
                    return "Proj";
                case 1:
                    return "Func";
                case 2:
                    return "Obj";
                case 3:
                    return "Prog";
                case 4:
                    return "Subj";
                case 5:
                    return "Job";
                case 6:
                    return "Site";
            }
            return "";
        }




        /// <summary>
        /// Configures the seven filter controls from the dimension records of the year, skipping
        /// columns 1 and 2. For example, column 7 goes to position 4, which is dim7Tab2,
        /// txtDim7ToTab2 and lblTo7Tab2. Records with ADIM_bused_YN equal to -1 get the colored
        /// outline. All other records hide the control together with its to box and "To:" label.
        /// </summary>
        private void updateDimControls()
        {
            using (GeneralLookupsBLL lkbll = new GeneralLookupsBLL(Logger, DataAccess))
            {
                foreach (ACCTDims theDims in from x in lkbll.GetACCTDims(TransferYear.ToString(), false, false)
                                             where x.ADIM_col_number > 2
                                             select x)
                {
                    int dimPosition = theDims.ADIM_col_number - 3;
                    if (theDims.ADIM_bused_YN == -1)
                    {
                        DimensionControls[dimPosition].TextOutlinePanel.BackColor = Color.FromArgb(BudgetUsedColorCode);
                    }
                    else
                    {
                        DimensionControls[dimPosition].Visible = false;
                        TextBoxToControls[dimPosition].Visible = false;
                        TextBoxToLabels[dimPosition].Visible = false;
                    }
                    // The abbreviation set here is also what dimControlTriggerTo compares against
                    // "YR" and "FND".
                    DimensionControls[dimPosition].Label.Text = theDims.ADIM_abrev;
                    DimensionControls[dimPosition].MaxLength = theDims.ADIM_size;
                    // Tag holds the column number, which every later handler uses to find this
                    // control's position.
                    DimensionControls[dimPosition].Tag = theDims.ADIM_col_number;
                    DimensionControls[dimPosition].TextBox.Tag = theDims.ADIM_bused_YN;
                    DimensionControls[dimPosition].TextBox.TextAlign = HorizontalAlignment.Center;
                }
            }
            // Runs after every Tag is set, because the attached handlers cast Tag.
            HookupDimControls();
        }

        /// <summary>
        /// Attaches the filter handlers. Each call adds them again, so calling this method twice
        /// would make every handler run twice. From boxes for column numbers other than 1 and 2 get
        /// mirroring, auto-advance, digit-only input, select-on-click and Enter-to-apply. Every to
        /// box gets only select-on-click and Enter-to-apply.
        /// </summary>
        private void HookupDimControls()
        {
            using (GeneralLookupsBLL lkbll = new GeneralLookupsBLL(Logger, DataAccess))
            {
                foreach (ACCTDims theDims in from x in lkbll.GetACCTDims(TransferYear.ToString(), false, false)
                                             select x)
                {
                    int dimPosition = theDims.ADIM_col_number - 3;
                    if (theDims.ADIM_col_number != 1 && theDims.ADIM_col_number != 2)
                    {
                        DimensionControls[dimPosition].TextBox.TextChanged += dimControlTriggerTo;
                        DimensionControls[dimPosition].TextBoxFilled += DimControl_TextBoxFilled;
                        DimensionControls[dimPosition].TextBox.KeyPress += Integer_KeyPress;
                        DimensionControls[dimPosition].TextBox.Click += dimControls_Click;
                        DimensionControls[dimPosition].TextBox.KeyDown += TxtKeyDown;
                    }

                }
                foreach (TextBox item in TextBoxToControls)
                {
                    item.Click += dimControls_Click;
                    item.KeyDown += TxtKeyDown;
                }
            }
        }

        /// <summary>
        /// Uses the balance of the marked top row to raise every negative-balance row shown in the
        /// bottom grid. For example, with a from balance of 500 and rows at −200 and −400, the
        /// first row gets 200 and the second gets the remaining 300, leaving it at −100. A further
        /// negative row would then drive the running balance below zero, so the loop stops with a
        /// message before saving that row.
        /// </summary>
        private void TransferBudgetAmountsToAllNegatives()
        {
            // Row 0 is the fixed header, so a TopRow below 1 means no row is selected. The image
            // check requires the arrow that gridFrom_SelChange places in column 0.
            int FromRow = gridFrom.Selection.TopRow;
            try
            {
                if (FromRow < 1 || gridFrom.GetCellImage(FromRow, 0) == null)
                {
                    MessageBox.Show("Please select a from code to continue.");
                    return;
                }
                Row FromGridRow = gridFrom.Rows[FromRow];
                // Columns are looked up by name, and the uppercase "UnformattedBalance" is used
                // for the unformattedBalance column. DataTable column lookup falls back to a
                // case-insensitive match.
                int FromID = int.Parse(FromGridRow["BudgKey"].ToString());
                decimal fromBalance = decimal.Parse(FromGridRow["UnformattedBalance"].ToString());
                decimal FromBudgetAmount = decimal.Parse(FromGridRow["UnformattedBudgetAmount"].ToString());
                decimal newToAmount;
                decimal transferAmount;

                // Nothing is written unless the user answers Yes, but the finally block still
                // reloads the grids.
                if (MessageBox.Show("Are you sure you would like to use the selected from code to clear all negatives in the grid? ", "Budget Transfers", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    using (BudgetBLL budgets = new BudgetBLL(Logger, DataAccess, TransferYear))
                    {

                        // Iterates the rows the bottom grid currently shows, that is, rows that
                        // passed the RowFilter.
                        foreach (Row rowToGrid in gridTo.Rows)
                        {

                            int ToIndex = rowToGrid.Index;
                            if (ToIndex >= 1)
                            {
                                try
                                {
                                    Row ToGridRow = gridTo.Rows[ToIndex];
                                    int ToID = int.Parse(ToGridRow["BudgKey"].ToString());
                                    decimal ToUnformattedBalanceAmount = decimal.Parse(ToGridRow["UnformattedBalance"].ToString());
                                    // Rows with a positive balance need no clearing and are
                                    // skipped.
                                    if (ToUnformattedBalanceAmount > decimal.Zero)
                                        continue;
                                    transferAmount = Math.Abs(decimal.Parse(ToGridRow["UnformattedBalance"].ToString()));
                                    // The transfer is capped at what is left of the from balance,
                                    // for as long as that remainder is nonzero and not below −1.
                                    if (transferAmount > fromBalance && fromBalance != decimal.Zero && fromBalance > -1)
                                    {
                                        transferAmount = fromBalance;
                                    }
                                    // fromBalance and FromBudgetAmount are running totals. Each
                                    // row's save therefore writes the from account's cumulative
                                    // new amount, not the original minus one row's share.
                                    fromBalance -= transferAmount;
                                    decimal ToBudgetAmount = decimal.Parse(ToGridRow["UnformattedBudgetAmount"].ToString());
                                    newToAmount = (ToBudgetAmount + transferAmount);
                                    FromBudgetAmount -= transferAmount;
                                    
                                    if (fromBalance < decimal.Zero)
                                    {
                                        MessageBox.Show("Selected Budget account does not have enough to cover all negatives in grid, we stopped the automatic transfers.");
                                        return;
                                    }
                                    
                                    // Each row saves the "from" amount, then the "to" amount, then
                                    // its own audit entry. An exception in one row is written to
                                    // the console and stops the loop, and the user is told. If the
                                    // "to" save fails, this row's "from" amount is written back.
                                    budgets.EditBudgetAmount(FromID, FromBudgetAmount);
                                    try
                                    {
                                        budgets.EditBudgetAmount(ToID, newToAmount);
                                    }
                                    catch
                                    {
                                        budgets.EditBudgetAmount(FromID, FromBudgetAmount + transferAmount);
                                        throw;
                                    }
                                    
                                    double dateMoved = DateTime.Now.ToOADate();
                                    budgets.AddBudgetAuditEntry(new BudgetAuditModel { budg_audit_fisyr = TransferYear, Moved_Date = dateMoved, Moved_In = 5, Frm_Actr_Autoinc_Key = FromID, To_Actr_Autoinc_Key = ToID, Pass_Autoinc_key = TrendsGlobals.GlobalVars.UserID, Amount_Moved = transferAmount });
                                }
                                catch (Exception er)
                                {
                                    Console.WriteLine(er.Message);
                                    throw;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception er)
            {
                Logger.Here().Error(er.Message);
                MessageBox.Show("Error clearing all negatives, please try again. Error Message: " + er.Message);
            }
            finally
            {
                // Reloads from the database, so the grids show what was actually saved even after
                // a partial run or an error.
                LoadGrids();
                btnClearNegatives.Enabled = true;
            }
        }

        /// <summary>
        /// Finds the first bottom-grid row with the given key by comparing the key as text. It then
        /// rewrites the formatted and raw budget and balance in that row. Nothing changes if no row
        /// matches.
        /// </summary>
        private void UpdateToBudgetGrid(int BudgKey, decimal BudgetAmount, decimal BudgetBalance)
        {
            foreach (Row rowToGrid in gridTo.Rows)
            {
                if (rowToGrid["BudgKey"].ToString() == BudgKey.ToString())
                {
                    rowToGrid["Budgeted"] = string.Format("{0:N}", Convert.ToDecimal(BudgetAmount));
                    rowToGrid["unformattedBudgetAmount"] = BudgetAmount;
                    rowToGrid["Balance"] = string.Format("{0:N}", Convert.ToDecimal(BudgetBalance));
                    rowToGrid["unformattedBalance"] = BudgetBalance;
                    return;
                }
            }
        }
        /// <summary>
        /// Same as UpdateToBudgetGrid, but searches the top grid.
        /// </summary>
        private void UpdateFromBudgetGrid(int BudgKey, decimal BudgetAmount, decimal BudgetBalance)
        {
            foreach (Row rowFromGrid in gridFrom.Rows)
            {
                if (rowFromGrid["BudgKey"].ToString() == BudgKey.ToString())
                {
                    rowFromGrid["Budgeted"] = string.Format("{0:N}", Convert.ToDecimal(BudgetAmount));
                    rowFromGrid["unformattedBudgetAmount"] = BudgetAmount;
                    rowFromGrid["Balance"] = string.Format("{0:N}", Convert.ToDecimal(BudgetBalance));
                    rowFromGrid["unformattedBalance"] = BudgetBalance;
                    return;
                }
            }
        }

        /// <summary>
        /// Moves the typed amount from the marked top row to the marked bottom row. The amount is
        /// checked against the from row's raw balance. For example, a from budget of 1,000 with
        /// balance 300, a to budget of 50 with balance −20, and an amount of 100 give budgets of
        /// 900 and 150 and balances of 200 and 80. The grids are then patched in place rather than
        /// reloaded.
        /// </summary>
        private void TransferBudgetAmount()
        {
            int FromRow = gridFrom.Selection.TopRow;
            int ToRow = gridTo.Selection.TopRow;
            try
            {
                // Both selections must be past the header and carry their arrow images, which the
                // SelChange handlers set.
                if (ToRow < 1 || FromRow < 1 || gridTo.GetCellImage(ToRow, 0) == null || gridFrom.GetCellImage(FromRow, 0) == null)
                {
                    MessageBox.Show("Please select a from code and a to code to make this transfer.");
                    return;
                }
                Row FromGridRow = gridFrom.Rows[FromRow];
                Row ToGridRow = gridTo.Rows[ToRow];
                int FromID = int.Parse(FromGridRow["BudgKey"].ToString());
                int ToID = int.Parse(ToGridRow["BudgKey"].ToString());
                // The two grids share rows of the same fund, so the same account can be picked in
                // both. Matching keys are rejected.
                if (FromID == ToID)
                {
                    MessageBox.Show("You can't transfer money one account to the same account. Please try again.");
                    return;
                }
                // An empty box counts as 0. The Currency style accepts the "$", grouping and
                // decimal characters that Currency_KeyPress lets through.
                decimal transferAmount = decimal.Parse(string.IsNullOrEmpty(txtTransferAmount.Text) || txtTransferAmount.Text == "" ? "0" : txtTransferAmount.Text, System.Globalization.NumberStyles.Currency);
                decimal fromBalance = decimal.Parse(FromGridRow["UnformattedBalance"].ToString());
                decimal toBalance = decimal.Parse(ToGridRow["UnformattedBalance"].ToString());
                decimal FromBudgetAmount = decimal.Parse(FromGridRow["unformattedBudgetAmount"].ToString());
                decimal ToBudgetAmount = decimal.Parse(ToGridRow["unformattedBudgetAmount"].ToString());

                decimal newFromAmount = FromBudgetAmount - transferAmount;
                decimal newToAmount = ToBudgetAmount + transferAmount;
                // The limit is the raw balance of the from row. The message quotes
                // lblBudgetBalance, which gridFrom_SelChange filled from that same row.
                if (transferAmount > fromBalance)
                {
                    MessageBox.Show("The maximum amount you can transfer for the selected account is " + lblBudgetBalance.Text + ". Please try again.");
                    return;
                }

                // The from account is saved first. If saving the to account fails, the from
                // account is rewritten to its original amount, and the error is rethrown to the
                // outer catch, which shows it.
                using (BudgetBLL budgets = new BudgetBLL(Logger, DataAccess, TransferYear))
                {
                    budgets.EditBudgetAmount(FromID, newFromAmount);
                    try
                    {
                        budgets.EditBudgetAmount(ToID, newToAmount);
                    }
                    catch
                    {
                        budgets.EditBudgetAmount(FromID, FromBudgetAmount);
                        throw;
                    }
                    // Patches the bound rows directly so the selection and sort order survive
                    // without a reload.
                    FromGridRow["Balance"] = string.Format("{0:N}", Convert.ToDecimal(FromGridRow["UnformattedBalance"])-transferAmount);
                    FromGridRow["UnformattedBalance"] = Convert.ToDecimal(FromGridRow["UnformattedBalance"])-transferAmount;
                    FromGridRow["Budgeted"] = string.Format("{0:N}", Convert.ToDecimal(newFromAmount));
                    FromGridRow["unformattedBudgetAmount"] = newFromAmount;
                    ToGridRow["Balance"] = string.Format("{0:N}", Convert.ToDecimal(ToGridRow["UnformattedBalance"]) +transferAmount);
                    ToGridRow["Budgeted"] = string.Format("{0:N}", Convert.ToDecimal(newToAmount));
                    ToGridRow["unformattedBudgetAmount"] = newToAmount;
                    ToGridRow["UnformattedBalance"] = Convert.ToDecimal(ToGridRow["UnformattedBalance"]) + transferAmount;

                    // Copies the from account's new values into its top-grid row. The to account's
                    // new values go into its row in the top grid, if it is listed there, unless
                    // show-negative-only is on and its new balance is exactly zero. A to account
                    // that was not in the top grid is not added until the next reload.
                    UpdateFromBudgetGrid(int.Parse(gridFrom.Rows[FromRow]["BudgKey"].ToString()), newFromAmount, Convert.ToDecimal(FromGridRow["UnformattedBalance"]));
                    if ((toBalance + transferAmount != decimal.Zero) || optShowNeg.Checked == false)
                        UpdateFromBudgetGrid(int.Parse(gridTo.Rows[ToRow]["BudgKey"].ToString()), newToAmount, Convert.ToDecimal(ToGridRow["UnformattedBalance"]));
                    // The from account also appears in the bottom grid, since that grid lists
                    // every balance, so its row there gets the same new values.
                    UpdateToBudgetGrid(int.Parse(gridFrom.Rows[FromRow]["BudgKey"].ToString()), newFromAmount, Convert.ToDecimal(FromGridRow["UnformattedBalance"]));

                    // Shows the remaining from balance, which the next over-limit message will
                    // quote.
                    lblBudgetBalance.Text = string.Format("{0:N}", Convert.ToDecimal(FromGridRow["UnformattedBalance"]));

                    double dateMoved = DateTime.Now.ToOADate();
                    budgets.AddBudgetAuditEntry(new BudgetAuditModel { budg_audit_fisyr = TransferYear, Moved_Date = dateMoved, Moved_In = 5, Frm_Actr_Autoinc_Key = FromID, To_Actr_Autoinc_Key = ToID, Pass_Autoinc_key = TrendsGlobals.GlobalVars.UserID, Amount_Moved = Math.Abs(transferAmount) });

                    
                }

                // Balances have changed, so the negative coloring is applied again.
                SetNegativeRed();
            }
            catch (Exception er)
            {
                Logger.Here().Error(er.Message);
                MessageBox.Show("Error Saving transfer, please try again. Error Message: " + er.Message);
            }
        }

        /// <summary>
        /// For every data row of the bottom grid, reads the raw balance from column 16 and colors
        /// the formatted Balance cell in column 14 red when it is below zero, otherwise white.
        /// Empty text counts as 0, and a row that fails to parse is left as it is.
        /// </summary>
        private void SetNegativeRed()
        {
            foreach (Row rw in gridTo.Rows)
            {
                if (rw.Index >= 1)
                {
                    try
                    {
                        var balance = decimal.Parse(gridTo.GetDataDisplay(rw.Index, 16) == "" ? "0" : gridTo.GetDataDisplay(rw.Index, 16));
                        if (balance < decimal.Zero)
                        {
                            gridTo.GetCellRange(rw.Index, 14).StyleNew.BackColor = Color.Red;
                        }
                        else
                        {
                            gridTo.GetCellRange(rw.Index, 14).StyleNew.BackColor = Color.White;
                        }
                    }
                    catch (Exception) { }
                }
            }
        }
        /// <summary>
        /// Applies the global theme name to every control registered with the theme controller.
        /// Failures are printed to the console only.
        /// </summary>
        private void setTheme()
        {
            try
            {
                c1ThemeController1.Theme = TrendsGlobals.GlobalVars.ThemeName;
            }
            catch (Exception er)
            {
                Console.WriteLine(er.Message);
            }
        }

        /// <summary>
        /// DimBudgeted maps a grid column index to whether that dimension is budgeted. Each listed
        /// column is made visible or hidden to match.
        /// </summary>
        private void MakeBudgetedDimsColumnsVisible(C1FlexGrid grid)
        {
            using (BudgetBLL bll = new BudgetBLL(Logger, DataAccess, TransferYear))
            {
                foreach (KeyValuePair<int, bool> item in bll.DimBudgeted)
                {
                    grid.Cols[item.Key].Visible = item.Value ? true : false;
                }
            }

        }

        /// <summary>
        /// Raised when the form closes, so the opener can refresh its own view after transfers.
        /// </summary>
        public event EventHandler RefreshNeeded;

        #region SERVICES
        /// <summary>
        /// Maps the checked radio button to the FillScreen flags. Show All gives (false,true), with
        /// only the project and range filters. Hide Full Zero gives (false,false) and drops rows
        /// whose four amounts are all zero. Show Negative gives (true,false) and keeps nonzero rows
        /// with a negative balance. The name starts as optHideFullZero, so that mode is used when
        /// no button is checked.
        /// </summary>
        private void LoadGrids()
        {
            string checkedButtonName = optHideFullZero.Name;
            if (optHideFullZero.Checked) { checkedButtonName = optHideFullZero.Name; }
            else if (optShowAll.Checked) { checkedButtonName = optShowAll.Name; }
            else if (optShowNeg.Checked) { checkedButtonName = optShowNeg.Name; }


            switch (checkedButtonName)
            {
                case "optShowAll":
                    FillScreen(false, true);
                    break;
                case "optHideFullZero":
                    FillScreen(false);
                    break;
                case "optShowNeg":
                    FillScreen(true);
                    break;
            }
            // Coloring is per cell, so it has to be reapplied after each rebind.
            SetNegativeRed();
        }

        /// <summary>
        /// The index handler is detached while DataSource is assigned, so that binding does not
        /// reload the grids before the project combo matches the new fund. It is attached again
        /// before the preset or first fund is selected, so that selection does trigger a reload.
        /// </summary>
        private void fillFundCombo()
        {
            cboFund.SelectedIndexChanged -= cboFund_SelectedIndexChanged;
            using (GeneralLookupsBLL bll = new GeneralLookupsBLL(Logger, DataAccess))
            {
                cboFund.DataSource = bll.GetFundListBudget(TransferYear);
                cboFund.DisplayMember = "ToString";
                cboFund.ValueMember = "ACID_id_number";

            }

            cboFund.SelectedIndexChanged += cboFund_SelectedIndexChanged;

            if (TransferFund != 0)
            {
                cboFund.SelectedValue = TransferFund.ToString();
            }
            else
                cboFund.SelectedIndex = 0;
        }
        /// <summary>
        /// The project list depends on the selected fund. The handler is detached during the fill
        /// because the callers reload the grids themselves afterwards. If the preset project cannot
        /// be selected, the combo falls back to the first item.
        /// </summary>
        private void fillProjectCombo()
        {
            cboProjects.SelectedIndexChanged -= LoadGridEvent;
            using (BudgetBLL bll = new BudgetBLL(Logger, DataAccess, TransferYear))
            {
                cboProjects.DataSource = bll.GetUsedBudgetProjectList(int.Parse(cboFund.SelectedValue.ToString()));
            }
            if (TransferProject != 0)
            {
                try
                {
                    cboProjects.SelectedValue = TransferProject.ToString();
                }
                catch (Exception)
                {
                    cboProjects.SelectedIndex = 0;
                }
            }
            else
                cboProjects.SelectedIndex = 0;

            cboProjects.SelectedIndexChanged += LoadGridEvent;
        }
        /// <summary>
        /// Shows a description of the dimension code under the mouse. Grid columns 1–9 equal
        /// dimension numbers 1–9, so the column index is passed straight to AddToolTip. The
        /// previous tooltip is removed first, and header rows and empty cells get none.
        /// </summary>
        private void gridTo_MouseEnterCell(object sender, RowColEventArgs e)
        {
            ToolTip1.RemoveAll();
            if (e.Col < 1 || e.Col > 9)
            {
                return;
            }

            if (e.Row >= gridTo.Rows.Fixed)
            {
                int Row = e.Row;
                int Col = e.Col;
                int columnKey = Col;
                string codeToMatch = (string)gridTo.GetData(Row, Col);
                if (string.IsNullOrEmpty(codeToMatch))
                {
                    return;
                }
                string HelpToolTip = AddToolTip(columnKey, codeToMatch);
                ToolTip1.SetToolTip(gridTo, HelpToolTip);
            }

        }
        /// <summary>
        /// Top-grid version of gridTo_MouseEnterCell, with the same column-to-dimension mapping.
        /// </summary>
        private void gridFrom_MouseEnterCell(object sender, RowColEventArgs e)
        {
            ToolTip1.RemoveAll();
            if (e.Col < 1 || e.Col > 9)
            {
                return;
            }
            if (e.Row >= gridFrom.Rows.Fixed)
            {
                int Row = e.Row;
                int Col = e.Col;
                int columnKey = Col;
                string codeToMatch = (string)gridFrom.GetData(Row, Col);
                if (string.IsNullOrEmpty(codeToMatch))
                {
                    return;
                }
                string HelpToolTip = AddToolTip(columnKey, codeToMatch);
                ToolTip1.SetToolTip(gridFrom, HelpToolTip);
            }
        }
        /// <summary>
        /// The Balance column (14) holds formatted text, which sorts wrongly: as text, "200.00"
        /// sorts after "1,000.00". Sorting on it is therefore cancelled and replaced by a
        /// descending sort on the raw balance in column 16.
        /// </summary>
        private void gridTo_BeforeSort(object sender, SortColEventArgs e)
        {
            if (e.Col == 14)
            {
                e.Cancel = true;
                gridTo.Sort(SortFlags.Descending, 16);
            }
            SetNegativeRed();
        }

        /// <summary>
        /// Called after each resize to fit dimension columns 1–9 to their content again.
        /// </summary>
        private void ResizeCustom()
        {
            gridTo.AutoSizeCols(1, 9, 0);
            gridFrom.AutoSizeCols(1, 9, 0);
            this.Refresh();
        }
        private void LoadGridEvent(object sender, EventArgs e)
        {
            LoadGrids();
        }
        /// <summary>
        /// fillProjectCombo detaches its own reload handler, so this runs a single reload after the
        /// project list is refilled.
        /// </summary>
        private void cboFund_SelectedIndexChanged(object sender, EventArgs e)
        {
            fillProjectCombo();
            LoadGrids();
        }
        /// <summary>
        /// Enter moves focus to the Transfer button without clicking it. Leaving the box also runs
        /// TextBoxDecimal_Leave, which formats the amount.
        /// </summary>
        private void txtTransferAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnTransfer.Focus();
            }
        }
        /// <summary>
        /// Runs on both SelChange and Click. It clears the arrows in both grids, so any earlier To
        /// pick is dropped, and marks the new From row. It then shows that row's balance and builds
        /// its dashed code for lblFromCode.
        /// </summary>
        private void gridFrom_SelChange(object sender, EventArgs e)
        {
            int FromRow = gridFrom.Selection.TopRow;
            try
            {
                if (FromRow > 0)
                {
                    Row FromGridRow = gridFrom.Rows[FromRow];
                    foreach (Row row in gridFrom.Rows)
                    {
                        gridFrom.SetCellImage(row.Index, 0, null);
                    }
                    foreach (Row row in gridTo.Rows)
                    {
                        gridTo.SetCellImage(row.Index, 0, null);
                    }
                    lblToCode.Text = "";
                    CellStyle MyStyle = gridFrom.Styles.Add("From");
                    MyStyle.Display = DisplayEnum.Stack;
                    MyStyle.ImageAlign = ImageAlignEnum.Scale;
                    gridFrom.SetCellStyle(FromRow, 0, MyStyle);
                    gridFrom.SetCellImage(FromRow, 0, picFrom.Image);
                    // Balance holds N-formatted text, so it is parsed with the Currency style.
                    // Empty text counts as 0.
                    decimal budget = decimal.Parse(string.IsNullOrEmpty(FromGridRow["Balance"].ToString()) || FromGridRow["Balance"].ToString() == "" ? "0" : FromGridRow["Balance"].ToString(), System.Globalization.NumberStyles.Currency);
                    string formattedBudget = string.Format("{0:N}", budget);
                    lblBudgetBalance.Tag = budget.ToString();
                    lblBudgetBalance.Text = formattedBudget;

                    string queryItem = "";
                    // Joins Year and the dimensions with "-". A dash is added after a value only
                    // when the next column is non-empty. For example, Year "Y", Fund "100", Proj
                    // "431" and everything else empty give "Y-100-431".
                    for (int i = 1; i <= 9; i++)
                    {
                        switch (i)
                        {
                            case 1:
                                queryItem = FromGridRow["Year"].ToString() + "-";
                                continue;
                            case 2:
                                queryItem += FromGridRow["Proj"].ToString() == "" ? FromGridRow["Fund"].ToString() : FromGridRow["Fund"].ToString() + "-";
                                continue;
                            case 3:
                                queryItem += FromGridRow["Func"].ToString() == "" ? FromGridRow["Proj"].ToString() : FromGridRow["Proj"].ToString() + "-";
                                continue;
                            case 4:
                                queryItem += FromGridRow["Obj"].ToString() == "" ? FromGridRow["Func"].ToString() : FromGridRow["Func"].ToString() + "-";
                                continue;
                            case 5:
                                queryItem += FromGridRow["Prog"].ToString() == "" ? FromGridRow["Obj"].ToString() : FromGridRow["Obj"].ToString() + "-";
                                continue;
                            case 6:
                                queryItem += FromGridRow["Subj"].ToString() == "" ? FromGridRow["Prog"].ToString() : FromGridRow["Prog"].ToString() + "-";
                                continue;
                            case 7:
                                queryItem += FromGridRow["Job"].ToString() == "" ? FromGridRow["Subj"].ToString() : FromGridRow["Subj"].ToString() + "-";
                                continue;
                            case 8:
                                queryItem += FromGridRow["Site"].ToString() == "" ? FromGridRow["Job"].ToString() : FromGridRow["Job"].ToString() + "-";
                                continue;
                            case 9:
                                queryItem += FromGridRow["Site"].ToString();
                                continue;
                        }

                    }
                    lblFromCode.Text = string.IsNullOrEmpty(FromGridRow["fullCode"].ToString()) ? "" : queryItem;

                    // Clearing negatives is enabled only when the picked balance exceeds the
                    // magnitude of the project balance total.
                    if (budget > Math.Abs(decimal.Parse(lblProjectBudgetBalance.Text, System.Globalization.NumberStyles.Currency)))
                    {
                        btnClearNegatives.Enabled = true;
                    }
                }
            }
            catch (Exception er)
            {
                Logger.Here().Error(er.Message);
            }
        }
        /// <summary>
        /// Marks the picked bottom row and shows its code. If the row's fullCode equals the From
        /// label, no arrow is set, so TransferBudgetAmount will reject the pair. The amount box is
        /// focused only when the code differs from the one already shown.
        /// </summary>
        private void gridTo_SelChange(object sender, EventArgs e)
        {
            int ToRow = gridTo.Selection.TopRow;
            try
            {
                if (ToRow > 0)
                {
                    Row ToGridRow = gridTo.Rows[ToRow];
                    foreach (Row row in gridTo.Rows)
                    {
                        gridTo.SetCellImage(row.Index, 0, null);
                    }
                    if (ToGridRow["fullCode"].ToString() == lblFromCode.Text)
                    {
                        lblToCode.Text = "";
                        return;
                    }

                    CellStyle MyStyle = gridTo.Styles.Add("To");
                    MyStyle.Display = DisplayEnum.Stack;
                    MyStyle.ImageAlign = ImageAlignEnum.Scale;
                    gridTo.SetCellStyle(ToRow, 0, MyStyle);
                    gridTo.SetCellImage(ToRow, 0, picTo.Image);

                    string queryItem = "";
                    for (int i = 1; i <= 9; i++)
                    {
                        switch (i)
                        {
                            case 1:
                                queryItem = ToGridRow["Year"].ToString() + "-";
                                continue;
                            case 2:
                                queryItem += ToGridRow["Proj"].ToString() == "" ? ToGridRow["Fund"].ToString() : ToGridRow["Fund"].ToString() + "-";
                                continue;
                            case 3:
                                queryItem += ToGridRow["Func"].ToString() == "" ? ToGridRow["Proj"].ToString() : ToGridRow["Proj"].ToString() + "-";
                                continue;
                            case 4:
                                queryItem += ToGridRow["Obj"].ToString() == "" ? ToGridRow["Func"].ToString() : ToGridRow["Func"].ToString() + "-";
                                continue;
                            case 5:
                                queryItem += ToGridRow["Prog"].ToString() == "" ? ToGridRow["Obj"].ToString() : ToGridRow["Obj"].ToString() + "-";
                                continue;
                            case 6:
                                queryItem += ToGridRow["Subj"].ToString() == "" ? ToGridRow["Prog"].ToString() : ToGridRow["Prog"].ToString() + "-";
                                continue;
                            case 7:
                                queryItem += ToGridRow["Job"].ToString() == "" ? ToGridRow["Subj"].ToString() : ToGridRow["Subj"].ToString() + "-";
                                continue;
                            case 8:
                                queryItem += ToGridRow["Site"].ToString() == "" ? ToGridRow["Job"].ToString() : ToGridRow["Job"].ToString() + "-";
                                continue;
                            case 9:
                                queryItem += ToGridRow["Site"].ToString();
                                continue;
                        }
                    }
                    // Re-picking the code already shown does not move focus or reselect the amount
                    // text.
                    if (lblToCode.Text != queryItem)
                    {
                        txtTransferAmount.Focus();
                        txtTransferAmount.SelectAll();
                    }
                    lblToCode.Text = string.IsNullOrEmpty(ToGridRow["fullCode"].ToString()) ? "" : queryItem;
                }
            }
            catch (Exception er)
            {
                Logger.Here().Error(er.Message);
            }
        }
        /// <summary>
        /// Normalizes the amount box on leave. Empty text becomes 0, and the value is rewritten in
        /// N format; for example, "$1234.5" becomes "1,234.50". Text that cannot be parsed becomes
        /// "0.00".
        /// </summary>
        private void TextBoxDecimal_Leave(object sender, EventArgs e)
        {
            try
            {
                (sender as System.Windows.Forms.TextBox).Text = (sender as System.Windows.Forms.TextBox).Text == "" ? "0" : (sender as System.Windows.Forms.TextBox).Text;
                (sender as System.Windows.Forms.TextBox).Text = string.Format("{0:N}", decimal.Parse((sender as System.Windows.Forms.TextBox).Text, System.Globalization.NumberStyles.Currency));
            }
            catch (Exception)
            {
                (sender as System.Windows.Forms.TextBox).Text = string.Format("{0:N}", Convert.ToDecimal("0"));
            }
        }
        /// <summary>
        /// Allows control keys, digits, ",", one "." and one "$". A minus sign cannot be typed.
        /// </summary>
        private void Currency_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == ',' || e.KeyChar == '$'))
            {
                e.Handled = true;
            }
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
            if (e.KeyChar == '$' && (sender as TextBox).Text.IndexOf('$') > -1)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Sorting reorders the rows, so the negative coloring is applied again.
        /// </summary>
        private void gridTo_AfterSort(object sender, SortColEventArgs e)
        {
            SetNegativeRed();
        }
        /// <summary>
        /// Lets subscribers refresh when the form closes, whether or not any transfer was made.
        /// </summary>
        private void AdjustBudgetForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            RefreshNeeded?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// Loads dimension 2 on a thread-pool thread and assigns the list back on the UI context.
        /// The using block waits for the await, so the BLL is disposed only after Fill finishes. A
        /// failure is logged and leaves the list null. The methods for dimensions 3–9 below follow
        /// the same pattern.
        /// </summary>
        private async void FillDimension2Async()
        {
            using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, TransferYear))
            {
                try
                {
                    LstDimension2 = await Task.Run(() => bll.Fill(2).ToList());
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }
            }
        }
        private async void FillDimension3Async()
        {
            using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, TransferYear))
            {
                try
                {
                    LstDimension3 = await Task.Run(() => bll.Fill(3).ToList());
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }
            }
        }
        private async void FillDimension4Async()
        {
            using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, TransferYear))
            {
                try
                {
                    LstDimension4 = await Task.Run(() => bll.Fill(4).ToList());
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }
            }
        }
        private async void FillDimension5Async()
        {
            using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, TransferYear))
            {
                try
                {
                    LstDimension5 = await Task.Run(() => bll.Fill(5).ToList());
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }
            }
        }
        private async void FillDimension6Async()
        {
            using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, TransferYear))
            {
                try
                {
                    LstDimension6 = await Task.Run(() => bll.Fill(6).ToList());
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }
            }
        }
        private async void FillDimension7Async()
        {
            using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, TransferYear))
            {
                try
                {
                    LstDimension7 = await Task.Run(() => bll.Fill(7).ToList());
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }
            }
        }
        private async void FillDimension8Async()
        {
            using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, TransferYear))
            {
                try
                {
                    LstDimension8 = await Task.Run(() => bll.Fill(8).ToList());
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }
            }
        }
        private async void FillDimension9Async()
        {
            using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, TransferYear))
            {
                try
                {
                    LstDimension9 = await Task.Run(() => bll.Fill(9).ToList());
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }
            }
        }
        /// <summary>
        /// Returns "FY-" plus the year for dimension 1. For the other dimensions it takes the first
        /// list entry whose Number contains the cell text as a substring and formats it as "[type]
        /// description", with a blank type shown as "N". It returns "Not Found" when nothing
        /// matches, "Not Available" when the description is blank, and an empty string when the
        /// lookup throws, for example while the list is still null.
        /// </summary>
        private string AddToolTip(int dimension, string number)
        {
            var tmp = new List<DimensionModel>();
            var retVal = "";
            var type = "";

            try
            {
                switch (dimension)
                {
                    case 1:
                        return $"FY-{TransferYear}";
                    case 2:
                        tmp = LstDimension2.Where(s => s.Number.Contains(number)).ToList();
                        break;
                    case 3:
                        tmp = LstDimension3.Where(s => s.Number.Contains(number)).ToList();
                        break;
                    case 4:
                        tmp = LstDimension4.Where(s => s.Number.Contains(number)).ToList();
                        break;
                    case 5:
                        tmp = LstDimension5.Where(s => s.Number.Contains(number)).ToList();
                        break;
                    case 6:
                        tmp = LstDimension6.Where(s => s.Number.Contains(number)).ToList();
                        break;
                    case 7:
                        tmp = LstDimension7.Where(s => s.Number.Contains(number)).ToList();
                        break;
                    case 8:
                        tmp = LstDimension8.Where(s => s.Number.Contains(number)).ToList();
                        break;
                    case 9:
                        tmp = LstDimension9.Where(s => s.Number.Contains(number)).ToList();
                        break;
                }

                var found = tmp.FirstOrDefault();
                if (found == null)
                    return "Not Found";

                retVal = found.Description.Trim();
                type = found.Type.Trim();
                if (string.IsNullOrEmpty(retVal))
                    retVal = "Not Available";
                else
                {
                    if (string.IsNullOrEmpty(type))
                        type = "N";
                    retVal = "[" + type + "] " + retVal;
                }
            }
            catch (Exception)
            {
                return "";
            }

            return retVal;
        }
        /// <summary>
        /// Selecting all text on click lets a new code replace the old one in a single entry.
        /// </summary>
        private void dimControls_Click(object sender, EventArgs e)
        {
            (sender as TextBox).SelectAll();
        }
        /// <summary>
        /// Dimension boxes accept only digits and control keys.
        /// </summary>
        private void Integer_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Enter moves focus onward with a simulated Tab, then reloads if at least one complete
        /// range exists.
        /// </summary>
        private void TxtKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.SendWait("{TAB}");
                if (DoAnyDimFiltersExistsToApply())
                    LoadGrids();
            }
        }

        /// <summary>
        /// Runs on every TextChanged of a from box and goes through all seven controls. A filled
        /// from box enables its to box with the same MaxLength. The box that changed also copies
        /// its text into its to box, so a single typed code becomes a one-value range. For example,
        /// typing "431" sets the to box to "431", which can then be raised to "439". An empty from
        /// box clears and disables its to box.
        /// </summary>
        private void dimControlTriggerTo(object sender, EventArgs e)
        {
            foreach (DimensionControl d in DimensionControls)
            {
                if (d.Label.Text != "YR" && d.Label.Text != "FND")
                {
                    var indexOfTextBoxDim = (int)d.Tag - 3;
                    if (d.TextBox.Text != "")
                    {
                        TextBoxToControls[indexOfTextBoxDim].MaxLength = d.MaxLength;
                        TextBoxToControls[indexOfTextBoxDim].Enabled = true;
                        if (d.TextBox == sender as TextBox)
                        {
                            TextBoxToControls[indexOfTextBoxDim].Text = d.TextBox.Text;
                            TextBoxToControls[indexOfTextBoxDim].SelectAll();
                        }
                    }
                    else
                    {
                        TextBoxToControls[indexOfTextBoxDim].Text = "";
                        TextBoxToControls[indexOfTextBoxDim].Enabled = false;
                    }
                }
            }
        }
        /// <summary>
        /// When a from box is filled to its MaxLength, focus jumps to the to box at the same
        /// position. For the last control in the list, position 6, focus is not moved.
        /// </summary>
        private void DimControl_TextBoxFilled(DimensionControl sender, EventArgs eventArgs)
        {
            try
            {
                var indexOf = DimensionControls.IndexOf(sender);

                if (indexOf < DimensionControls.Count - 1)
                    TextBoxToControls[indexOf].Focus();
            }
            catch (Exception er)
            {
                Console.WriteLine(er.Message);
            }
        }
        #endregion
    }
}
