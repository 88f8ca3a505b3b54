using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Data;
using System.Drawing.Printing;
using System.Threading.Tasks;
using System.Windows.Forms;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.TrendsGlobals;
using Serilog;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Winforms;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1SuperTooltip;
using Drawing2D = System.Drawing.Drawing2D;

namespace TrendsPayrollAuthorization.Forms
{
  public partial class DisplayPOActivityForm : Form
  {
    #region Private Fields

    private Rectangle originalFormSize;
    private int Retries;
    private List<ControlItem> l_ControlList = new List<ControlItem>();

    #endregion Private Fields

    #region Constructor(s), Destructor     

    /// <summary>
    /// Display the PO Activity in easy to drill-down fashion.
    /// Display for the selected fiscal year and fund for
    /// selected purchase order as both the whole purchase order
    /// expenses are displayed as well as if selected broken down by 
    /// employee in both charge to and who the charge was to.
    /// </summary>
    /// <param name="businessLogic">Business logic could be from TRENDS, Warrant or Payroll</param>
    /// <param name="settings">System settings</param>
    /// <param name="fiscalYear">The fiscal year of these expenses and the PO</param>
    /// <param name="fund">The fund of the expenses and PO</param>
    /// <param name="ponumber">PO Number of this purchase order</param>
    /// <param name="employee">Optionally supply the employee model if you want to view an employee's portion of the salary for this PO.</param>
    /// <param name="blanket">Optionally supply whether to view the blanket PO version of expenses for the selected employee and this PO</param>
    public DisplayPOActivityForm(IBusinessLogic businessLogic, SystemInfoModel settings,
      int fiscalYear, int ponumber, int fund, PayrollEmployeeModel employee, bool blanket)
    {
      BusinessLogic = businessLogic;
      Logger = businessLogic.Logger;
      DataAccess = businessLogic.DataAccess;
      SystemSettings = settings;
      PONumber = ponumber;
      FiscalYear = fiscalYear;
      Fund = fund;
      Employee = employee;
      Blanket = blanket;
      InitializeComponent();
      TopMost = false;
      GlobalVars.ThemeChanged += setTheme;
      setTheme();
    }

    #endregion Constructor(s), Destructor


    #region Private Properties

    /// <summary>
    /// Business logic supplied by the calling application
    /// </summary>
    IBusinessLogic BusinessLogic { get; }

    /// <summary>
    /// Data access object
    /// </summary>
    IDataAccess DataAccess { get; }

    /// <summary>
    /// The logger instance trends has been previously set up to use.
    /// </summary>
    Serilog.ILogger Logger { get; }

    /// <summary>
    /// System level options and settings from the database
    /// </summary>
    SystemInfoModel SystemSettings { get; set; }

    /// <summary>
    /// PO essentially the primary key of the PO
    /// </summary>
    private int PONumber { get; set; }

    /// <summary>
    /// Fiscal year essentially the primary key for the PO
    /// </summary>
    private int FiscalYear { get; set; }

    /// <summary>
    /// Fund essentially the primary key for the PO
    /// </summary>
    private int Fund { get; set; }

    /// <summary>
    /// If provided the PO activity for just the provided employee.
    /// </summary>
    private PayrollEmployeeModel Employee { get; set; }

    /// <summary>
    /// If provided whether the employee was a blanket purchase order user
    /// or not for the PO.
    /// </summary>
    private bool Blanket { get; set; }

    /// <summary>
    /// Set this Winforms them according to the current settings
    /// </summary>
    private void setTheme()
    {
      try
      {
        c1ThemeController1.Theme = GlobalVars.ThemeName;
        if (GlobalVars.ThemeDarkLight == "Dark")
        {
          lblBalance.ForeColor = Color.Cyan;
        }
        else
        {
          lblBalance.ForeColor = Color.Blue;
        }
      }
      catch (Exception ex)
      {
        Console.WriteLine(ex.Message);
      }
    }
    #endregion Private Properties

    #region Form Events

    /// <summary>
    /// On load one local subroutine and one winforms controls 
    /// helper library routines handle the bulk of setting up 
    /// the form.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void DisplayPOActivityForm_Load(object sender, EventArgs e)
    {
      try
      {
        // Setup form headers
        lblInfo.Text = Blanket ? string.Format("Fiscal Year:  {0}  Fund:  {1}      Blanket Purchase Order Number:  {2}", FiscalYear, Fund, PONumber) :
              string.Format("Fiscal Year:  {0}  Fund:  {1}      Purchase Order Number:  {2}", FiscalYear, Fund, PONumber);
        lblEmployeeName.Text = Employee == null ? "" : Employee.ToString();

        // Setup the form for autoresize very similar to how
        // flexforms created with Redux templates will resize.
        originalFormSize = new Rectangle(Location.X, Location.Y,
          1183, 590);
        CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
        CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);
        CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, form => ResizeCustom(), null);

        // Fill / display the activity grid
        FillGrid();
        FillDimensions();
      }
      catch (Exception ex)
      {
        Logger.Here().Error(ex.Message);
        MessageBox.Show("An issue occurred loading view PO activity screen, please try again. Error Message: " + ex.Message);
      }
    }

    #endregion Form Events

    #region Data Handling Methods
    /// <summary>
    /// Fill the PO Activity flex grid in either the blanket po or the regular PO version.
    /// If blanket then further whether the view is all employees summarized for the PO or
    /// just the selected employee summarized by the PO.
    /// </summary>
    private void FillGrid()
    {
      try
      {
        using (PayrollBLL bll = new PayrollBLL(Logger, DataAccess))
        {
          // Load data
          DataTable dt = new DataTable();
          // Blanket with no Employee falls back to the whole-PO query, so the Blanket flag only
          // changes the data source when an employee is supplied.
          dt = Blanket && Employee != null ? bll.GetAllPOActivityPayrollBlanketPOEmployeeSpecific(PONumber, Fund, FiscalYear, Employee.EmployeeKey, chkCondensed.Checked) :
            bll.GetAllPOActivityPayroll(PONumber, Fund, FiscalYear, chkCondensed.Checked);
          // An empty result is retried once with the opposite condensed setting. Retries is never
          // reset, so across the life of the form at most two such swaps happen, and later empty
          // loads just show an empty grid.
          if (dt.Rows.Count == 0 && Retries < 2)
          {
            Retries++;
            dt = Blanket && Employee != null ? bll.GetAllPOActivityPayrollBlanketPOEmployeeSpecific(PONumber, Fund, FiscalYear, Employee.EmployeeKey, !chkCondensed.Checked) :
              bll.GetAllPOActivityPayroll(PONumber, Fund, FiscalYear, !chkCondensed.Checked);
            // Flipping the checkbox raises CheckedChanged, which calls FillGrid again. The nested
            // call refills the grid with the flipped setting before this call binds the same data,
            // so the grid and checkbox end up agreeing. The Retries limit is what stops this from
            // recursing forever when both views are empty.
            chkCondensed.Checked = !chkCondensed.Checked;
          }
          // Fill grid
          flxPOActivity.DataSource = dt.DefaultView;

          // The indexes used below assume the query returns columns in a fixed order, with column
          // 3 holding Encumbered and column 4 holding Expended. SetColors sums and parses those
          // same indexes, so reordering the query columns breaks the totals and balances.
          flxPOActivity.Cols[2].StarWidth = "2*";
          flxPOActivity.Cols[3].TextAlign = TextAlignEnum.RightCenter;
          flxPOActivity.Cols[4].TextAlign = TextAlignEnum.LeftCenter;
          flxPOActivity.Cols[5].TextAlign = TextAlignEnum.CenterCenter;
          flxPOActivity.AutoSizeCols(1, 1, 20);
          flxPOActivity.AutoSizeCols(3, 6, 20);
          // Typing columns 3 and 4 as nullable decimals lets Subtotal sum them and lets the "N"
          // format apply. Empty cells stay null instead of being read as text.
          flxPOActivity.Cols[3].DataType = typeof(decimal?);
          flxPOActivity.Cols[4].DataType = typeof(decimal?);
          flxPOActivity.GroupHeaderFormat = "Sub Totals {name} {value}";

          // FixedOnly is the default here. Free merging is only switched on from the Merge menu
          // item, and the per-column AllowMerging flags below only take effect while merging is
          // free.
          flxPOActivity.AllowMerging = AllowMergingEnum.FixedOnly;

          flxPOActivity.Tree.LineColor = this.ForeColor;
          flxPOActivity.Tree.Style = TreeStyleFlags.Simple;
          flxPOActivity.Tree.LineStyle = Drawing2D.DashStyle.Solid;
          // The tree outline is drawn in column 1, which is the first visible column because
          // column 0 is hidden.
          flxPOActivity.Tree.Column = 1;

          flxPOActivity.Cols[1].AllowMerging = true;
          flxPOActivity.Cols[2].AllowMerging = true;
          flxPOActivity.Cols[3].AllowMerging = true;
          flxPOActivity.Cols[4].AllowMerging = true;
          flxPOActivity.Cols[5].AllowMerging = true;
          flxPOActivity.Cols[6].AllowMerging = true;

          SetColors();
        }
      }
      catch (Exception ex)
      {
        Logger.Here().Error(ex.Message);
        MessageBox.Show("An issue occurred loading view PO activity screen, please try again. Error Message: " + ex.Message);
      }
    }
    #endregion Data Methods

    #region Private Methods

    /// <summary>
    /// Setup our grid colors and various settings and also add the balance to the end
    /// of each grid node.
    /// Also make the headers bold, hide columns not needed at this time.
    /// </summary>
    private void SetColors()
    {
      try
      {
        // Perform subtotals for expended and encumbered columns
        flxPOActivity.Subtotal(AggregateEnum.Clear);

          // Create a CellStyle for the total row(s), formatting subtotals
        CellStyle csTotal = flxPOActivity.Styles[CellStyleEnum.Subtotal1];
        // Subtotal1 is built up first and the other levels copy it. MergeWith copies the settings
        // as they stand at that moment, so Subtotal1 must be fully set before the merges below.
        csTotal.MergeWith(flxPOActivity.Styles.Normal);
        csTotal.BackColor = flxPOActivity.Styles.Fixed.BackColor;
        csTotal.ForeColor = this.ForeColor;
        csTotal.Border.Style = BorderStyleEnum.Raised;
        csTotal.Border.Width = 2;
        csTotal.Border.Color = this.ForeColor;
        csTotal.Border.Direction = BorderDirEnum.Horizontal;
        csTotal.TextAlign = TextAlignEnum.RightCenter;
        csTotal.DataType = typeof(decimal?);
        csTotal.Format = "N";

        csTotal.Font = new Font(csTotal.Font, FontStyle.Bold);
        csTotal.Margins = new System.Drawing.Printing.Margins(0, 0, 1, 1);

          // CellStyle for the other subtotal levels
          flxPOActivity.Styles[CellStyleEnum.Subtotal2].MergeWith(flxPOActivity.Styles[CellStyleEnum.Subtotal1]);
          flxPOActivity.Styles[CellStyleEnum.Subtotal3].MergeWith(flxPOActivity.Styles[CellStyleEnum.Subtotal1]);
        flxPOActivity.Styles[CellStyleEnum.Subtotal0].MergeWith(flxPOActivity.Styles[CellStyleEnum.Subtotal1]);

          // Grand totals
        flxPOActivity.Subtotal(AggregateEnum.Sum, 0, 6, 6, 3, "Totals {value}",
          AggregateFlags.RefreshSum);
        flxPOActivity.Subtotal(AggregateEnum.Sum, 0, 6, 6, 4, "Totals {value}",
          AggregateFlags.RefreshSum);
        // A group column of -1 gives a single grand total over all rows. With SubtotalPosition set
        // to BelowData, that total is the last row of the grid, and the label update further down
        // depends on this.
        flxPOActivity.Subtotal(AggregateEnum.Sum, -1, -1, -1, 3, "Grand Totals",
          AggregateFlags.RefreshSum);
        flxPOActivity.Subtotal(AggregateEnum.Sum, -1, -1, -1, 4, "Grand Totals",
          AggregateFlags.RefreshSum);

        // Pending messages are processed here so the grid lays out its new node rows before they
        // are walked below. This can also run other queued UI events in the middle of this method.
        Application.DoEvents();

        // Column display changes
        foreach (Column col in flxPOActivity.Cols)
        {
          // Only columns 1 to 6 are shown. Column 0 and anything past column 6, including column 8
          // which BeforeSort sorts on, stay hidden.
          if (col.Index > 6 || col.Index == 0) { flxPOActivity.Cols[col.Index].Visible = false; }
          flxPOActivity.Cols[col.Index].AllowEditing = false;
        }

        foreach (Row row in flxPOActivity.Rows)
        {
          if (row.Index != 0 && row.IsNode)
          {
            // Every subtotal row shows its encumbered minus expended in column 6. For example,
            // 1,000.00 encumbered and 250.00 expended shows "Balance: 750.00". decimal.Parse
            // throws if either sum cell is empty or null, and the catch below then skips all the
            // remaining rows.
            flxPOActivity[row.Index, 6] = "Balance: " +  (decimal.Parse(flxPOActivity[row.Index, 3].ToString()) - decimal.Parse(flxPOActivity[row.Index, 4].ToString())).ToString("N");
            // The last row is the grand total, because subtotals sit below the data. Its sums feed
            // the three summary labels, which btnPrint_Click also copies into the page footer.
            if (row.Index == flxPOActivity.Rows.Count - 1)
            {
              lblEncumbered.Text = "Encumbered: " + String.Format("{0:N}", decimal.Parse(flxPOActivity[row.Index, 3].ToString()));
              lblExpended.Text = "Expended: " + String.Format("{0:N}", decimal.Parse(flxPOActivity[row.Index, 4].ToString()));
              lblBalance.Text = "Balance: " + String.Format("{0:N}", (decimal.Parse(flxPOActivity[row.Index, 3].ToString()) - decimal.Parse(flxPOActivity[row.Index, 4].ToString())));
            }
          }
        }

        foreach (Row row in flxPOActivity.Rows)
        {
            if (row.Index != 0 && !row.IsNode)
            {
              // The empty-string check comes first so blank Encumbered cells skip the parse. Rows
              // with a negative encumbrance are shown in red, and all other rows are reset to the
              // normal color so that no red is left over from an earlier pass.
              if (row["Encumbered"].ToString() != "" && decimal.Parse(row["Encumbered"].ToString()) < 0)
              {
                row.StyleNew.ForeColor = Color.Red;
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
    /// Expand or close all the parent nodes in the grid.
    /// </summary>
    /// <param name="Expand">True to expand all, false to collapse all.</param>
    private void ChangeNodesState(bool Expand)
    {
      flxPOActivity.BeginUpdate();
      foreach (Row row in flxPOActivity.Rows)
      {
        if (row.IsNode)
        {
          // Only top-level group nodes are toggled. Nested nodes keep their own state, but they
          // become hidden along with their parent when it collapses.
          if (row.Node.Level == 0)
          {
            row.Node.Expanded = Expand;
          }
        }
      }
      flxPOActivity.EndUpdate();
    }


    /// <summary>
    /// Resize form function for flex forms. This is a little bit different for
    /// this form and so we are using our own custom resize function
    /// </summary>
    void ResizeCustom()
    {
      // A resize reloads the whole grid from the database so the column widths and star sizing are
      // recalculated for the new form size.
      FillGrid();
    }

    /// <summary>
    /// Sorting on column 6 sorts by column 8 instead,
    /// and the colors are applied again afterwards.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void flxPOActivity_BeforeSort(object sender, SortColEventArgs e)
    {
      // Column 6 holds text that gets overwritten with "Balance: ..." on subtotal rows. A sort on
      // column 6 is therefore redirected to hidden column 8, and the grid's own sort is cancelled.
      if (e.Col == 6)
      {
        e.Cancel = true;
        flxPOActivity.Sort(e.Order, 8);
      }
      // SetColors rebuilds the subtotals, so it runs both before and after a sort (see AfterSort).
      SetColors();
    }

    #endregion Private Methods

    #region Event Handlers

    private void btnExit_Click(object sender, EventArgs e)
    {
      Close();
    }

    /// <summary>
    /// Handles the print button click event to generate either a standard print or PDF output.
    /// </summary>
    /// <remarks>
    /// This method determines the output format based on the `modSettings.IsOnCloud` flag.
    /// For cloud environments, it generates a PDF document and saves it to a predefined directory.
    /// For non-cloud environments, it sends the output to the default printer.
    /// </remarks>
    private void btnPrint_Click(object sender, EventArgs e)
    {
      try
      {
        // Validate essential form data before proceeding
        if (PONumber <= 0 || FiscalYear <= 0 || Fund <= 0)
        {
          Logger.Here().Error("Missing or invalid essential information for printing.");
          MessageBox.Show("Required information for printing is missing or invalid. Please check the Purchase Order details.",
                          "Print Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
          return;
        }

        // Define the print document name, header, and footer
        string fileName = $"PO_{PONumber}_{FiscalYear}_{Fund}_Activity";
        string documentName = $"{fileName}.pdf";
        string header = $"Purchase Order Activity {FiscalYear} - {Fund} - {PONumber}    For Employee: {Employee}";
        string footer = $"Printed on {DateTime.Now.ToShortDateString()}\t{lblEncumbered.Text} | {lblExpended.Text} | {lblBalance.Text}\tPage {{0}} of {{1}}";

        // Configure print settings
        PrintDocument pd = flxPOActivity.PrintParameters?.PrintDocument;
        if (pd == null)
        {
          Logger.Here().Error("Failed to retrieve the PrintDocument object.");
          MessageBox.Show("Failed to initialize the printing process. Please try again.",
                          "Print Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
          return;
        }

        pd.DocumentName = documentName;
        pd.DefaultPageSettings.Landscape = true;
        pd.DefaultPageSettings.Margins.Left = 50;
        pd.DefaultPageSettings.Margins.Right = 50;

        // Customize headers and footers
        flxPOActivity.PrintParameters.HeaderFont = new Font("Arial", 12, FontStyle.Bold);
        flxPOActivity.PrintParameters.FooterFont = new Font("Arial", 10, FontStyle.Regular);

        // Handle cloud vs. non-cloud printing
        if (modSettings.IsOnCloud)
        {
          // Access DocPath
          string filePath = Path.Combine(modSettings.GetDocsFolder(modSettings.ExportFileType.Pdf,
            modSettings.ValidationOptions.CreateIfMissing, modSettings.InvalidPathOptions.None, "").DocPath, documentName);

          // Configure PDF printing
          pd.PrinterSettings.PrinterName = "Microsoft Print to PDF"; // Ensure this printer exists on the system
          pd.PrinterSettings.PrintToFile = true;
          pd.PrinterSettings.PrintFileName = filePath;

          try
          {
            flxPOActivity.PrintGrid(fileName, PrintGridFlags.FitToPage, header, footer);
          }
          catch (Exception ex)
          {
            Logger.Here().Error(ex.ToString());
            MessageBox.Show("An error occurred while attempting to generate the PDF. Please try again.",
                            "Print Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
        }
        else
        {
          try
          {
            flxPOActivity.PrintGrid(fileName, PrintGridFlags.FitToPage | PrintGridFlags.ShowPageSetupDialog, header, footer);
          }
          catch (Exception ex)
          {
            Logger.Here().Error(ex.ToString());
            MessageBox.Show("An error occurred while attempting to print. Please try again.",
                            "Print Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
        }

        // The print and page setup dialogs can leave this form behind other windows, so it is
        // raised again afterwards.
        BringToFront();
      }
      catch (Exception ex)
      {
        Logger.Here().Error(ex.ToString());
        MessageBox.Show("An unexpected error occurred. Please try again.",
                        "Print Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    private void flxPOActivity_AfterSort(object sender, SortColEventArgs e)
    {
      SetColors();
    }

    private void flxPOActivity_SearchApplied(object sender, SearchAppliedEventArgs e)
    {
      SetColors();
    }

    private void flxPOActivity_AfterFilter(object sender, EventArgs e)
    {
      SetColors();
    }

    private void chkCondensed_CheckedChanged(object sender, EventArgs e)
    {
      FillGrid();
    }

    private void ddCollapse_Click(object sender, EventArgs e)
    {
      ChangeNodesState(false);
    }

    private void ddExpand_Click(object sender, EventArgs e)
    {
      ChangeNodesState(true);
    }

    private void ddMerge_Click(object sender, EventArgs e)
    {
      flxPOActivity.AllowMerging = AllowMergingEnum.Free;
    }

    private void ddNoMerge_Click(object sender, EventArgs e)
    {
      flxPOActivity.AllowMerging = AllowMergingEnum.FixedOnly;
    }

    private void ddNoSubs_Click(object sender, EventArgs e)
    {
      // Clearing removes only the total rows. The summary labels and the balance text keep their
      // last values until SetColors runs again.
      flxPOActivity.Subtotal(AggregateEnum.Clear);
    }

    private void ddRefresh_Click(object sender, EventArgs e)
    {
      FillGrid();
    }

    private void ddSubs_Click(object sender, EventArgs e)
    {
      SetColors();
    }

    private void flxPOActivity_MouseEnterCell(object sender, RowColEventArgs e)
    {
      // Show a tooltip describing each segment of the account code
      // found in column 6.
      c1SuperTooltip1.RemoveAll();
      if (e.Col == 6)
      {
        if (e.Row >= flxPOActivity.Rows.Fixed)
        {
          string tooltiptext;
          int r = e.Row;
          int c = e.Col;
          string value = (string)flxPOActivity.GetData(r, c);
          if (value == null) { return; }
          // Values shorter than 34 characters get no tooltip. The "Balance: ..." text written on
          // subtotal rows is usually shorter than that.
          if (value.Length < 34) { return; }
          if (string.IsNullOrEmpty(value)) { return; }
          tooltiptext = AddToolTip(value);
          c1SuperTooltip1.SetToolTip(flxPOActivity, tooltiptext);
        }
      }
    }

    #endregion Event Handlers

    #region Tooltip Support Methods

    List<DimensionModel> LstDimension2 { get; set; }
    List<DimensionModel> LstDimension3 { get; set; }
    List<DimensionModel> LstDimension4 { get; set; }
    List<DimensionModel> LstDimension5 { get; set; }
    List<DimensionModel> LstDimension6 { get; set; }
    List<DimensionModel> LstDimension7 { get; set; }
    List<DimensionModel> LstDimension8 { get; set; }
    List<DimensionModel> LstDimension9 { get; set; }

    /// <summary>
    /// Load dimensions 2 through 9 for use to get the associated account information
    /// for the specified fiscal year.
    /// </summary>
    void FillDimensions()
    {
      // These are fire-and-forget async void calls. The lists stay null until each load finishes,
      // and a tooltip asked for before then lands in the catch in AddToolTip.
      FillDimension2Async();
      FillDimension3Async();
      FillDimension4Async();
      FillDimension5Async();
      FillDimension6Async();
      FillDimension7Async();
      FillDimension8Async();
      FillDimension9Async();
    }

    async void FillDimension2Async()
    {
      // The `using` disposes bll only after the awaited load finishes, because disposal runs when
      // execution leaves the block after the await.
      using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, FiscalYear))
      {
        try
        {
          LstDimension2 = await Task.Run(() => { return bll.Fill(2, "").ToList(); });
        }
        catch (Exception ex)
        {
          Logger.Here().Error(ex.Message);
        }
      }
    }

    async void FillDimension3Async()
    {
      using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, FiscalYear))
      {
        try
        {
          LstDimension3 = await Task.Run(() => { return bll.Fill(3, "").ToList(); });
        }
        catch (Exception ex)
        {
          Logger.Here().Error(ex.Message);
        }
      }
    }

    async void FillDimension4Async()
    {
      using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, FiscalYear))
      {
        try
        {
          LstDimension4 = await Task.Run(() => { return bll.Fill(4, "").ToList(); });
        }
        catch (Exception ex)
        {
          Logger.Here().Error(ex.Message);
        }
      }
    }

    async void FillDimension5Async()
    {
      using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, FiscalYear))
      {
        try
        {
          LstDimension5 = await Task.Run(() => { return bll.Fill(5, "").ToList(); });
        }
        catch (Exception ex)
        {
          Logger.Here().Error(ex.Message);
        }
      }
    }

    async void FillDimension6Async()
    {
      using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, FiscalYear))
      {
        try
        {
          LstDimension6 = await Task.Run(() => { return bll.Fill(6, "").ToList(); });
        }
        catch (Exception ex)
        {
          Logger.Here().Error(ex.Message);
        }
      }
    }

    async void FillDimension7Async()
    {
      using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, FiscalYear))
      {
        try
        {
          LstDimension7 = await Task.Run(() => { return bll.Fill(7, "").ToList(); });
        }
        catch (Exception ex)
        {
          Logger.Here().Error(ex.Message);
        }
      }
    }

    async void FillDimension8Async()
    {
      using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, FiscalYear))
      {
        try
        {
          LstDimension8 = await Task.Run(() => { return bll.Fill(8, "").ToList(); });
        }
        catch (Exception ex)
        {
          Logger.Here().Error(ex.Message);
        }
      }
    }

    async void FillDimension9Async()
    {
      using (DimensionBLL bll = new DimensionBLL(Logger, DataAccess, FiscalYear))
      {
        try
        {
          LstDimension9 = await Task.Run(() => { return bll.Fill(9, "").ToList(); });
        }
        catch (Exception ex)
        {
          Logger.Here().Error(ex.Message);
        }
      }
    }

    /// <summary>
    /// Inspects each segment of the account code and describes it
    /// using the matching dimension.
    /// </summary>
    /// <param name="code">A dash separated account code</param>
    /// <returns>The tooltip HTML</returns>
    string AddToolTip(string code)
    {
      List<DimensionModel> dimensions = new List<DimensionModel>();
      var tooltip = "<div style='font-family:Arial, sans-serif; font-size:12px;'>";

      int seq = 1;
      try
      {
        // Segments are matched by position. The first segment is shown as the form's FiscalYear
        // instead of its own text, segments 2 to 9 are looked up in the dimension list of the same
        // number, and any segments past nine are ignored.
        var words = code.Split(new[] { '-' });
        foreach (var s in words)
        {
          switch (seq)
          {
            case 1:
              tooltip += $"<p><strong>Fiscal Year:</strong> {FiscalYear}</p>";
              break;
            case 2:
              // Filter all the dimension 2 rows containing the given number.
              dimensions = LstDimension2.Where(s2 => s2.Number.Contains(s)).ToList();
              tooltip += GenerateDimensionHtml(dimensions);
              break;
            case 3:
              // Filter all the dimension 3 rows containing the given number.
              dimensions = LstDimension3.Where(s2 => s2.Number.Contains(s)).ToList();
              tooltip += GenerateDimensionHtml(dimensions);
              break;
            case 4:
              // Filter all the dimension 4 rows containing the given number.
              dimensions = LstDimension4.Where(s2 => s2.Number.Contains(s)).ToList();
              tooltip += GenerateDimensionHtml(dimensions);
              break;
            case 5:
              // Filter all the dimension 5 rows containing the given number.
              dimensions = LstDimension5.Where(s2 => s2.Number.Contains(s)).ToList();
              tooltip += GenerateDimensionHtml(dimensions);
              break;
            case 6:
              // Filter all the dimension 6 rows containing the given number.
              dimensions = LstDimension6.Where(s2 => s2.Number.Contains(s)).ToList();
              tooltip += GenerateDimensionHtml(dimensions);
              break;
            case 7:
              // Filter all the dimension 7 rows containing the given number.
              dimensions = LstDimension7.Where(s2 => s2.Number.Contains(s)).ToList();
              tooltip += GenerateDimensionHtml(dimensions);
              break;
            case 8:
              // Filter all the dimension 8 rows containing the given number.
              dimensions = LstDimension8.Where(s2 => s2.Number.Contains(s)).ToList();
              tooltip += GenerateDimensionHtml(dimensions);
              break;
            case 9:
              // Filter all the dimension 9 rows containing the given number.
              dimensions = LstDimension9.Where(s2 => s2.Number.Contains(s)).ToList();
              tooltip += GenerateDimensionHtml(dimensions);
              break;
              default: break;
          }
          seq++;
        }
      }
      catch (Exception)
      {
        // A null list or any lookup failure replaces everything built so far with a single error
        // line.
        tooltip = "<p style='color:red;'>Error generating tooltip description.</p>";
      }
      tooltip += "</div>"; // Close HTML container
      return tooltip;
    }

    /// <summary>
    /// Generates HTML content for a formatted tooltip description based on a list of DimensionModel objects.
    /// </summary>
    /// <param name="didacts">The list of DimensionModel objects to generate the HTML from.</param>
    /// <returns>The HTML content as a string.</returns>
    string GenerateDimensionHtml(List<DimensionModel> didacts)
    {
      if (didacts == null || didacts.Count == 0)
      {
        return "<p style='color:gray;'>No data available</p>";
      }
      // An empty list is already caught above, so this second check only guards against a null
      // entry in the list.
      DimensionModel firstDidact = didacts.FirstOrDefault();
      if (firstDidact == null)
      {
        return "<p style='color:gray;'>No data available</p>";
      }
      return $"<p><strong>[{firstDidact.FriendlyDimmensionName}-{firstDidact.Type}]</strong> {firstDidact.Description}</p>";
    }

    #endregion Tooltip Support Methods

    private void c1SplitButton_Click(object sender, EventArgs e)
    {
    }
  }
}
