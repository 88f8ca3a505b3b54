/*
 * Shows the activity of one payroll blanket purchase order for a given fiscal year and fund in a
 * grid, with subtotal and grand-total rows and encumbered, expended and balance figures below it.
 * On load the form records control sizes, fills the grid through FillGrid, then starts background
 * loads of dimension lists 2 to 9. FillGrid binds the data table, lays out columns 1 to 7, hides
 * the rest and calls SetColors, which rebuilds the totals, writes a balance into column 7 of each
 * total row, updates the three labels from the last row and colours negative detail rows red.
 * Sort, filter, search and the Subtotals menu item rerun SetColors, because they change which rows
 * exist; resize and Refresh Grid rerun FillGrid. Hovering a long column-7 value builds an HTML
 * tooltip by splitting it on hyphens and matching each segment against the dimension lists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Winforms;
using C1.Win.C1FlexGrid;
using Serilog;
using CYBELIO.Trends.Data;

namespace TrendsPayrollAuthorization.Forms
{
    public partial class DisplayBlanketPOActivityForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Source of Logger and DataAccess, which the constructor copies out and which are then
        /// handed to every PayrollBLL and DimensionBLL this form creates.
        /// </summary>
        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }
        /// <summary>
        /// PO number, fiscal year and fund are fixed by the constructor; together they select the
        /// grid rows and feed the labels and print names, and the fiscal year also scopes the
        /// dimension lists.
        /// </summary>
        private int PONumber { get; set; }
        private int FiscalYear { get; set; }
        private int Fund { get; set; }
        private SystemInfoModel SystemSettings { get; set; }

        /// <summary>
        /// Filled by GetOriginalSizeControls in the Load handler and then shared with both resize
        /// routines, so it must be filled before they run.
        /// </summary>
        private List<ControlItem> l_ControlList = new();
        /// <summary>
        /// Set in the Load handler from the current position and a fixed 1245 x 531 size, then
        /// passed to the resize routines.
        /// </summary>
        private Rectangle originalFormSize;

        /// <summary>
        /// Dimension lists for segments 2 to 9 of a column-7 code, read by AddToolTip. Each stays
        /// null until its FillDimensionNAsync finishes, so hovering before then makes AddToolTip
        /// throw and show its error line instead.
        /// </summary>
        private List<DimensionModel> LstDimension2 { get; set; }
        private List<DimensionModel> LstDimension3 { get; set; }
        private List<DimensionModel> LstDimension4 { get; set; }
        private List<DimensionModel> LstDimension5 { get; set; }
        private List<DimensionModel> LstDimension6 { get; set; }
        private List<DimensionModel> LstDimension7 { get; set; }
        private List<DimensionModel> LstDimension8 { get; set; }
        private List<DimensionModel> LstDimension9 { get; set; }

        /// <summary>
        /// Stores the services and the PO key before InitializeComponent, so they are already set
        /// when the Load handler runs.
        /// </summary>
        public DisplayBlanketPOActivityForm(IBusinessLogic businessLogic, SystemInfoModel settings, int fiscalYear, int ponumber, int fund)
        {
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            SystemSettings = settings;
            PONumber = ponumber;
            FiscalYear = fiscalYear;
            Fund = fund;

            InitializeComponent();

            // The form starts not topmost; btnPrint_Click sets TopMost to true after each print.
            this.TopMost = false;

            // Subscribing to the global ThemeChanged event makes the form follow later theme
            // changes; the direct call applies the current theme once.
            CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeChanged += setTheme;
            setTheme();
        }

        /// <summary>
        /// Applies the global theme name to the theme controller and picks the balance label colour
        /// by hand, the highlight text colour for the dark theme and blue otherwise, because the
        /// designer sets no theme on lblBalance. Errors are written to the console only.
        /// </summary>
        private void setTheme()
        {
            try
            {
                c1ThemeController1.Theme = CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeName;
                if (CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeDarkLight == "Dark")
                {
                    lblBalance.ForeColor = System.Drawing.SystemColors.HighlightText;
                }
                else
                {
                    lblBalance.ForeColor = System.Drawing.Color.Blue;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        private void DisplayPOActivityForm_Load(object sender, EventArgs e)
        {
            // Only the current position is kept; width and height are the fixed 1245 x 531, not
            // the form's current Size.
            originalFormSize = new Rectangle(this.Location.X, this.Location.Y, 1245, 531);

            // Must run before the two resize calls below, since both read the list it fills.
            CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
            CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);

            // Subscribe to the resize event with the delay mechanism
            CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, customResizeAction: (form) =>
            {
                // After each resize the grid is reloaded through FillGrid, which reapplies column
                // widths, tree settings and totals.
                ResizeCustom();
            });

            // These replace the designer's placeholder label texts.
            lblInfo.Text = $"Fiscal Year: {FiscalYear} Fund: {Fund}";
            lblPO.Text = $"Blanket Purchase Order Number: {PONumber}";
            // The grid is filled before the dimension loads start, so the tooltip lists can still
            // be null when the grid first shows.
            FillGrid();

            // Starts the eight dimension loads without waiting for them.
            FillDimensions();
        }

        /// <summary>
        /// Reloads the activity table from PayrollBLL, then reapplies column layout, tree settings
        /// and totals. Any failure is logged and shown in a message box, and the grid keeps
        /// whatever state it had reached.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                using (PayrollBLL bll = new(Logger, DataAccess))
                {
                    // The layout below treats columns 1 to 7 as the visible data; column 0 and any
                    // column past 7 are hidden further down.
                    System.Data.DataTable dt = bll.GetAllPOActivityPayrollBlanket(PONumber, Fund, FiscalYear);
                    flxPOActivity.DataSource = dt;
                }

                // Column 0 is the fixed header column, so data columns start at index 1.
                flxPOActivity.Cols[1].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
                // A star width of 2* gives column 2 a double share of the spare width, so it
                // stretches while the others fit their content.
                flxPOActivity.Cols[2].StarWidth = "2*";
                flxPOActivity.Cols[3].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
                flxPOActivity.Cols[4].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
                flxPOActivity.Cols[5].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
                flxPOActivity.Cols[6].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
                flxPOActivity.Cols[7].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
                // AutoSizeCols sizes columns 1 and 3 to 7 to their content plus 20 pixels of extra
                // space; column 2 is left to its star width.
                flxPOActivity.AutoSizeCols(1, 1, 20);
                flxPOActivity.AutoSizeCols(3, 7, 20);
                // Columns 3 and 4 are typed as nullable decimal so Subtotal can sum them; they are
                // the two amounts SetColors totals and subtracts.
                flxPOActivity.Cols[3].DataType = typeof(decimal?);
                flxPOActivity.Cols[4].DataType = typeof(decimal?);
                // Caption pattern for group rows, where {name} and {value} are filled from the
                // group column and its value.
                flxPOActivity.GroupHeaderFormat = "Sub Totals {name} {value}";
                // Optionally, turn on the outline tree indicators
                flxPOActivity.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Nodes;
                // Tree lines take the form's fore colour, which follows the current theme.
                flxPOActivity.Tree.LineColor = this.ForeColor;
                flxPOActivity.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Symbols | C1.Win.C1FlexGrid.TreeStyleFlags.Lines;
                flxPOActivity.Tree.LineStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                // The outline symbols and lines are drawn in column 1.
                flxPOActivity.Tree.Column = 1;

                // With the grid's merging mode set to Nodes, these flags let cells in columns 1 to
                // 7 merge on node rows.
                flxPOActivity.Cols[1].AllowMerging = true;
                flxPOActivity.Cols[2].AllowMerging = true;
                flxPOActivity.Cols[3].AllowMerging = true;
                flxPOActivity.Cols[4].AllowMerging = true;
                flxPOActivity.Cols[5].AllowMerging = true;
                flxPOActivity.Cols[6].AllowMerging = true;
                flxPOActivity.Cols[7].AllowMerging = true;

                System.Windows.Forms.Application.DoEvents();
                // Hides column 0 and every column past 7 and makes each column read-only;
                // SetColors repeats this after it rebuilds the totals.
                foreach (Column col in flxPOActivity.Cols)
                {
                    if (col.Index > 7 || col.Index == 0)
                    {
                        flxPOActivity.Cols[col.Index].Visible = false;
                    }
                    flxPOActivity.Cols[col.Index].AllowEditing = false;
                }
                // Runs last so the totals are built on the freshly bound and typed columns.
                SetColors();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                System.Windows.Forms.MessageBox.Show($"An issue occurred loading blanket PO activity screen, please try again. Error Message: {ex.Message}");
            }
        }

        /// <summary>
        /// Only level-0 nodes change, which are the per-group total rows SetColors adds with level
        /// 0; nodes at other levels keep their state. BeginUpdate and EndUpdate hold repainting so
        /// the grid redraws once.
        /// </summary>
        private void ChangeNodesState(bool Expand)
        {
            flxPOActivity.BeginUpdate();
            // Expand or collapse all the outline nodes
            foreach (C1.Win.C1FlexGrid.Row row in flxPOActivity.Rows)
            {
                if (row.IsNode)
                    if (row.Node.Level == 0)
                        row.Node.Expanded = Expand;
            }
            flxPOActivity.EndUpdate();
        }


        /// <summary>
        /// Rebuilds the total rows, styles them, writes a balance into each, updates the three
        /// labels and colours detail rows. It runs after every load, sort, filter and search
        /// because those change the rows; errors are only logged.
        /// </summary>
        private void SetColors()
        {
            try
            {
                // Set subtotals using the Outline Tree
                flxPOActivity.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Clear);

                // create style for subtotal rows
                C1.Win.C1FlexGrid.CellStyle ss = flxPOActivity.Styles[C1.Win.C1FlexGrid.CellStyleEnum.Subtotal0];
                // Subtotal0 starts from the normal style, then takes the fixed-row background and
                // the form fore colour so total rows stand out and follow the theme.
                ss.MergeWith(flxPOActivity.Styles.Normal);
                ss.BackColor = flxPOActivity.Styles.Fixed.BackColor;
                ss.ForeColor = this.ForeColor;
                ss.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Raised;
                ss.Border.Width = 2;
                ss.Border.Color = this.ForeColor;
                ss.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Horizontal;
                ss.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
                ss.DataType = typeof(decimal?);
                // Format N shows sums with thousands separators and the culture's default decimal
                // places, such as 1,250.00.
                ss.Format = "N";
                ss.Font = new System.Drawing.Font(ss.Font, System.Drawing.FontStyle.Bold);
                ss.Margins = new System.Drawing.Printing.Margins(0, 0, 1, 1); // less margins for colored cell

                // inherit grand total style from subtotal styles
                flxPOActivity.Styles[C1.Win.C1FlexGrid.CellStyleEnum.Subtotal1].MergeWith(flxPOActivity.Styles[C1.Win.C1FlexGrid.CellStyleEnum.Subtotal0]);
                // Subtotal1, Subtotal2 and GrandTotal copy Subtotal0 so every kind of total row
                // looks the same.
                flxPOActivity.Styles[C1.Win.C1FlexGrid.CellStyleEnum.Subtotal2].MergeWith(flxPOActivity.Styles[C1.Win.C1FlexGrid.CellStyleEnum.Subtotal0]);
                flxPOActivity.Styles[C1.Win.C1FlexGrid.CellStyleEnum.GrandTotal].MergeWith(flxPOActivity.Styles[C1.Win.C1FlexGrid.CellStyleEnum.Subtotal0]);

                // for the grand totals you can display values formatted differently...
                flxPOActivity.Subtotal(
                    C1.Win.C1FlexGrid.AggregateEnum.Sum,
                    0,
                    7,
                    7,
                    3,
                    "Totals {value}",
                    (C1.Win.C1FlexGrid.AggregateFlags)32);

                // Level 0 with group range 7 to 7 starts a new group wherever column 7 changes
                // value. The call above sums column 3 and this one sums column 4 for the same
                // groups, so the balance loop below can read both amounts from one total row.
                flxPOActivity.Subtotal(
                   C1.Win.C1FlexGrid.AggregateEnum.Sum,
                   0,
                   7,
                   7,
                   4,
                   "Totals {value}",
                   (C1.Win.C1FlexGrid.AggregateFlags)32);

                // Level -1 with group range -1 totals the whole grid in one row captioned Grand
                // Totals; this call sums column 3 and the next sums column 4.
                flxPOActivity.Subtotal(
                    C1.Win.C1FlexGrid.AggregateEnum.Sum,
                    -1,
                    -1,
                    -1,
                    3,
                    "Grand Totals",
                    (C1.Win.C1FlexGrid.AggregateFlags)32);

                flxPOActivity.Subtotal(
                   C1.Win.C1FlexGrid.AggregateEnum.Sum,
                   -1,
                   -1,
                   -1,
                   4,
                   "Grand Totals",
                   (C1.Win.C1FlexGrid.AggregateFlags)32);
                System.Windows.Forms.Application.DoEvents();
                // Repeats FillGrid's column hiding and read-only setting after the totals are
                // rebuilt.
                foreach (Column col in flxPOActivity.Cols)
                {
                    if (col.Index > 7 || col.Index == 0)
                    {
                        flxPOActivity.Cols[col.Index].Visible = false;
                    }
                    flxPOActivity.Cols[col.Index].AllowEditing = false;
                }
                // Every node row past header row 0 is a total row. Its column 7 gets "Balance: "
                // plus column 3 minus column 4, so 5,000.00 and 1,250.00 give "Balance: 3,750.00".
                foreach (Row row in flxPOActivity.Rows)
                {
                    if (row.Index != 0 && row.IsNode == true)
                    {
                        flxPOActivity[row.Index, 7] = "Balance: " + (decimal.Parse(flxPOActivity[row.Index, 3].ToString()) - decimal.Parse(flxPOActivity[row.Index, 4].ToString())).ToString("N");
                        // With SubtotalPosition set to BelowData in the designer, the grand-total
                        // row sits last, so its sums feed the labels shown under the grid and in
                        // the printed footer.
                        if (row.Index == flxPOActivity.Rows.Count - 1)
                        {
                            lblEncumbered.Text = "Encumbered: " + String.Format("{0:N}", decimal.Parse(flxPOActivity[row.Index, 3].ToString()));
                            lblExpended.Text = "Expended: " + String.Format("{0:N}", decimal.Parse(flxPOActivity[row.Index, 4].ToString()));
                            lblBalance.Text = "Balance: " + String.Format("{0:N}", (decimal.Parse(flxPOActivity[row.Index, 3].ToString()) - decimal.Parse(flxPOActivity[row.Index, 4].ToString())));
                        }
                    }
                }
                // Detail rows below the header show red text when column 3 is negative, such as
                // -250.00; empty amounts are skipped by the string check. Other rows get the
                // normal colour back, so a red style set on an earlier pass does not stay on the
                // row.
                foreach (Row row in flxPOActivity.Rows)
                {
                    if (row.Index != 0 && row.IsNode == false)
                    {
                        if (row[3].ToString() != "" && decimal.Parse(row[3].ToString()) < 0)
                        {
                            row.StyleNew.ForeColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            row.StyleNew.ForeColor = flxPOActivity.Styles.Normal.ForeColor;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds totals, balances and colours for the new row order.
        /// </summary>
        private void flxPOActivity_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            SetColors();
        }

        /// <summary>
        /// Called by the resize hook set in the Load handler; it reloads the whole grid rather than
        /// just resizing it.
        /// </summary>
        private void ResizeCustom()
        {
            FillGrid();
        }

        /// <summary>
        /// A click on column 7 is cancelled and the grid is sorted by column 9, a hidden column, in
        /// the requested order instead. SetColors runs here before any sort, and AfterSort runs it
        /// again.
        /// </summary>
        private void flxPOActivity_BeforeSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            if (e.Col == 7)
            {
                e.Cancel = true;
                flxPOActivity.Sort(e.Order, 9);
            }
            SetColors();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// When IsOnCloud is true, the grid prints straight to a PDF file in the payroll documents
        /// folder, named from PO, year and fund, with no preview; otherwise the preview dialog
        /// opens. The footer carries the three label texts, so it shows the totals from the last
        /// SetColors run. Errors are only logged.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (modSettings.IsOnCloud == true)
                {
                    string DocName = $"PO {PONumber} {FiscalYear} {Fund} Activity.pdf";
                    var doc = flxPOActivity.PrintParameters.PrintDocument;
                    doc.PrinterSettings.PrinterName = "Microsoft Print to PDF";
                    // DocPath of the payroll export folder from GetDocsFolder, joined with the PO,
                    // year and fund file name.
                    var printloc = System.IO.Path.Combine(modSettings.GetDocsFolder(modSettings.ExportFileType.PAYROLL, modSettings.ValidationOptions.CREATEIFINVALID).DocPath, DocName);
                    doc.PrinterSettings.PrintToFile = true;
                    doc.PrinterSettings.PrintFileName = printloc;
                    doc.DefaultPageSettings.Landscape = false;
                    doc.DefaultPageSettings.Margins.Left = 50;
                    flxPOActivity.PrintParameters.HeaderFont = new System.Drawing.Font("Arial Black", 12, System.Drawing.FontStyle.Bold);
                    flxPOActivity.PrintParameters.FooterFont = new System.Drawing.Font("Arial Narrow", 9, System.Drawing.FontStyle.Italic);
                    var preview = flxPOActivity.PrintParameters.PrintPreviewDialog;
                    preview.Text = "Detail View";
                    preview.StartPosition = FormStartPosition.CenterParent;
                    preview.WindowState = FormWindowState.Maximized;
                    // The header repeats the PO number with today's short date, and the footer
                    // joins the three label texts inside parentheses.
                    flxPOActivity.PrintGrid($"PO {PONumber} {FiscalYear} {Fund} Activity", C1.Win.C1FlexGrid.PrintGridFlags.ExtendLastCol, $" Activity for PO # {PONumber} {DateTime.Now.ToShortDateString()}", "(" + lblEncumbered.Text + "|" + lblExpended.Text + "|" + lblBalance.Text + ")");
                }
                else
                {
                    flxPOActivity.PrintGrid($"PO {PONumber} {FiscalYear} {Fund} Activity", C1.Win.C1FlexGrid.PrintGridFlags.ShowPreviewDialog | C1.Win.C1FlexGrid.PrintGridFlags.ExtendLastCol, $" Activity for PO # {PONumber} {DateTime.Now.ToShortDateString()}", "(" + lblEncumbered.Text + "|" + lblExpended.Text + "|" + lblBalance.Text + ")");
                }
                this.TopMost = true;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// A search changes which rows show, so totals and colours are rebuilt.
        /// </summary>
        private void flxPOActivity_SearchApplied(object sender, C1.Win.C1FlexGrid.SearchAppliedEventArgs e)
        {
            SetColors();
        }

        /// <summary>
        /// A filter changes which rows show, so totals and colours are rebuilt.
        /// </summary>
        private void flxPOActivity_AfterFilter(object sender, EventArgs e)
        {
            SetColors();
        }
        /// <summary>
        /// Collapses only the level-0 group rows, leaving the detail rows under them hidden.
        /// </summary>
        private void ddCollapse_Click(object sender, EventArgs e)
        {
            ChangeNodesState(false);
        }

        private void ddExpand_Click(object sender, EventArgs e)
        {
            ChangeNodesState(true);
        }

        /// <summary>
        /// Free merges equal adjacent cells on any row; Nodes, used by FillGrid and Don't Merge,
        /// limits merging to node rows.
        /// </summary>
        private void ddMerge_Click(object sender, EventArgs e)
        {
            flxPOActivity.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Free;
        }

        private void ddNoMerge_Click(object sender, EventArgs e)
        {
            flxPOActivity.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Nodes;
        }

        /// <summary>
        /// Removes the total rows without touching the data; the labels keep their last values
        /// until SetColors runs again through Subtotals, a sort, a filter or a search.
        /// </summary>
        private void ddNoSubs_Click(object sender, EventArgs e)
        {
            flxPOActivity.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Clear);
        }

        /// <summary>
        /// Rebinds from the database and rebuilds everything, like a resize does.
        /// </summary>
        private void ddRefresh_Click(object sender, EventArgs e)
        {
            FillGrid();
        }

        /// <summary>
        /// Rebuilds total rows, balances, labels and colours from the rows currently in the grid.
        /// </summary>
        private void ddSubs_Click(object sender, EventArgs e)
        {
            SetColors();
        }

        /// <summary>
        /// Clears any previous tooltip first so text from another cell does not remain. Only data
        /// rows in column 7 holding a string of at least 34 characters get a tooltip; shorter or
        /// non-string values get none.
        /// </summary>
        private void flxPOActivity_MouseEnterCell(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            c1SuperTooltip1.RemoveAll();
            if (e.Col != 7)
            {
                return;
            }
            if (e.Row >= flxPOActivity.Rows.Fixed)
            {
                int r = e.Row;
                int c = e.Col;
                string code = flxPOActivity.GetData(r, c) as string;
                if (code == null || code.Length < 34)
                    return;
                if (!string.IsNullOrEmpty(code))
                {
                    string detailedDescription = AddToolTip(code);
                    c1SuperTooltip1.SetToolTip(flxPOActivity, detailedDescription);
                }
            }
        }

        /// <summary>
        /// Starts eight independent loads without waiting; each async void method sets its own list
        /// whenever its query ends, in any order.
        /// </summary>
        private void FillDimensions()
        {
            FillDimension2Async();
            FillDimension3Async();
            FillDimension4Async();
            FillDimension5Async();
            FillDimension6Async();
            FillDimension7Async();
            FillDimension8Async();
            FillDimension9Async();
        }

        /// <summary>
        /// Runs the dimension-2 query on a thread-pool thread, then sets LstDimension2 once the
        /// await resumes. The using block spans the await, so bll is disposed only after the query
        /// ends. A failure is logged and leaves the list null. Dimensions 3 to 9 follow the same
        /// pattern.
        /// </summary>
        private async void FillDimension2Async()
        {
            using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, FiscalYear))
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
            using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, FiscalYear))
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
            using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, FiscalYear))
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
            using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, FiscalYear))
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
            using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, FiscalYear))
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
            using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, FiscalYear))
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
            using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, FiscalYear))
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

        /// <summary>
        /// Last of the eight loads; its list serves segment 9 of a tooltip code.
        /// </summary>
        private async void FillDimension9Async()
        {
            using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, FiscalYear))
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
        /// Splits the code on '-' and maps the n-th segment to dimension n: segment 1 shows the
        /// fiscal year, segments 2 to 9 search their list, and later segments are ignored. For
        /// "A-B-C" the tooltip holds the fiscal year, then the first dimension-2 entry whose Number
        /// contains "B", then the first dimension-3 entry containing "C".
        /// </summary>
        private string AddToolTip(string code)
        {
            var dimensions = new List<DimensionModel>();
            StringBuilder tooltip = new StringBuilder("<div style='font-family:Arial, sans-serif; font-size:12px;'>");
            int dimension = 1;

            try
            {
                var codes = code.Split('-');

                foreach (string item in codes)
                {
                    switch (dimension)
                    {
                        case 1:
                            tooltip.Append($"<p><strong>Fiscal Year:</strong> {FiscalYear}</p>");
                            break;
                        case 2:
                            dimensions = LstDimension2.Where(s => s.Number.Contains(item)).ToList();
                            tooltip.Append(GenerateDimensionHtml(dimensions));
                            break;
                        case 3:
                            dimensions = LstDimension3.Where(s => s.Number.Contains(item)).ToList();
                            tooltip.Append(GenerateDimensionHtml(dimensions));
                            break;
                        case 4:
                            dimensions = LstDimension4.Where(s => s.Number.Contains(item)).ToList();
                            tooltip.Append(GenerateDimensionHtml(dimensions));
                            break;
                        case 5:
                            dimensions = LstDimension5.Where(s => s.Number.Contains(item)).ToList();
                            tooltip.Append(GenerateDimensionHtml(dimensions));
                            break;
                        case 6:
                            dimensions = LstDimension6.Where(s => s.Number.Contains(item)).ToList();
                            tooltip.Append(GenerateDimensionHtml(dimensions));
                            break;
                        case 7:
                            dimensions = LstDimension7.Where(s => s.Number.Contains(item)).ToList();
                            tooltip.Append(GenerateDimensionHtml(dimensions));
                            break;
                        case 8:
                            dimensions = LstDimension8.Where(s => s.Number.Contains(item)).ToList();
                            tooltip.Append(GenerateDimensionHtml(dimensions));
                            break;
                        case 9:
                            dimensions = LstDimension9.Where(s => s.Number.Contains(item)).ToList();
                            tooltip.Append(GenerateDimensionHtml(dimensions));
                            break;
                    }
                    dimension++;
                }
            }
            catch (Exception)
            {
                // Drops any partial output, so the user sees only the error line inside the
                // closing div.
                tooltip = new StringBuilder("<p style='color:red;'>Error generating tooltip description.</p>");
            }

            tooltip.Append("</div>");
            return tooltip.ToString();
        }

        /// <summary>
        /// Formats the first entry as a bold "[friendly name-type]" followed by its description; a
        /// null or empty list, or a null first entry, gives a grey "No data available" line.
        /// </summary>
        private string GenerateDimensionHtml(List<DimensionModel> didacts)
        {
            if (didacts == null || didacts.Count == 0)
                return "<p style='color:gray;'>No data available</p>";

            var didact = didacts.FirstOrDefault();
            if (didact == null)
                return "<p style='color:gray;'>No data available</p>";

            return $"<p><strong>[{didact.FriendlyDimmensionName}-{didact.Type}]</strong> {didact.Description}</p>";
        }
    }
}
