/*
 * Lets the user tick employees in a checkbox grid and enter four lists of object numbers, then
 * builds a SQL statement from them and passes it to CareerTechEncumbranceReportClass to render.
 * Load fills the grid with the payroll year's employees, all unchecked, limits the filter boxes to
 * digits and separators, and loads the default lists. The search box and the grid drive each other
 * through CommonFormRoutines.SearchSelectGrid, RowColChange and the shared static CharacterCount.
 * On preview, Query reads the ticked rows through SelectedEmployeeKeys, expands each filter with
 * StringToIntList, and splices the results into CASE branches and a NOT IN clause.
 */
using C1.Win.C1FlexGrid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Winforms;
using C1.Win.C1Input;
using C1.Win.C1Themes;
using Serilog;
using TrendsFinancialReports.Classes;

namespace TrendsPayrollAuthorization.Forms;

public partial class CareerTechEncumbranceReportForm : Form
{
    /// <summary>
    /// Bounds recorded at load and used as the baseline for the CommonFormRoutines resize calls.
    /// </summary>
    private Rectangle originalFormSize;
    /// <summary>
    /// Original control sizes captured by GetOriginalSizeControls; it must be filled before either
    /// resize routine runs.
    /// </summary>
    private List<ControlItem> l_ControlList = [];

    /// <summary>
    /// Dependencies are stored before InitializeComponent, and setTheme runs after it, because
    /// setTheme needs c1ThemeController1 to exist.
    /// </summary>
    public CareerTechEncumbranceReportForm(IBusinessLogic businessLogic, PayrollYearListModel year, SystemInfoModel systemSettings)
    {
        BusinessLogic = businessLogic;
        Logger = businessLogic.Logger;
        DataAccess = businessLogic.DataAccess;
        SystemSettings = systemSettings;
        Year = year;
        InitializeComponent();
        TopMost = false;
        GlobalVars.ThemeChanged += setTheme;
        setTheme();
    }

    private PayrollYearListModel Year { get; }

    private IBusinessLogic BusinessLogic { get; }

    private IDataAccess DataAccess { get; }

    private ILogger Logger { get; }
    private SystemInfoModel SystemSettings { get; }

    /// <summary>
    /// Order matters here: fix the size, center, record that baseline, capture control sizes, then
    /// resize, so every resize step measures against the same 752x572 starting point.
    /// </summary>
    private void CareerTechEncumbranceReportForm_Load(object sender, EventArgs e)
    {
        Size = new Size(752, 572);

        CenterToScreen();

        originalFormSize = new Rectangle(Location.X, Location.Y, 752, 572);

        CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);

        // The returned task is discarded, so Load carries on without waiting for the monitor-based
        // resize.
        _ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);

        CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, _ =>
        {
            ResizeCustom();
        }, null);

        // The grid is filled before SetDefaults, and RowColChange writes the first employee into
        // the search box during this call.
        FillFlxEmployee();
        
        txtHealth.KeyPress += Filter_KeyPress;
        txtSal.KeyPress += Filter_KeyPress;
        txtRetirement.KeyPress += Filter_KeyPress;
        txtIgnored.KeyPress += Filter_KeyPress;

        SetDefaults();
    }

    /// <summary>
    /// Clears the grid and sets up three columns: column 0 is hidden, column 1 is an editable bool
    /// checkbox, and column 2 is read-only and takes the remaining width. FillFlxEmployee calls it
    /// before adding rows, and again on failure so the grid is left empty but formatted.
    /// </summary>
    private void FormatflxEmployee()
    {
        try
        {
            var gridHelper = flxEmployeeTab0;

            gridHelper.Clear();
            gridHelper.Rows.Count = 0;
            gridHelper.Cols[0].Visible = false;
            gridHelper.Cols[1].DataType = typeof(bool);
            gridHelper.Cols[1].AllowEditing = true;
            gridHelper.Cols[1].TextAlign = TextAlignEnum.LeftCenter;
            gridHelper.Cols[2].AllowEditing = false;
            gridHelper.Cols[2].StarWidth = "1*";
            // Lets pending paint and input messages run while the grid is rebuilt.
            System.Windows.Forms.Application.DoEvents();
        }
        catch (Exception exception)
        {
            Logger.Here()
                .Error(exception.Message);
        }
    }

    /// <summary>
    /// Adds one grid row per employee for the payroll year. Column 2 holds the EmployeeListModel
    /// object itself, which later casts in RowColChange and SelectedEmployeeKeys depend on. Because
    /// the designer sets Rows.Fixed to 0, index i starting at 0 is the first data row.
    /// </summary>
    private void FillFlxEmployee()
    {
        int i = 0;
        var gridHelper = flxEmployeeTab0;

        try
        {
            gridHelper.SuspendLayout();
            using GeneralLookupsBLL GLBLL = new(
                Logger,
                DataAccess);
            var employees = GLBLL.GetAllEmployeesForPayrollYear(Year.PayrollYear);
            FormatflxEmployee();
            // All rows are added in one call up front, so the loop only fills cells in rows that
            // already exist.
            var count = employees.Count();
            gridHelper.Rows.Add(count);
            foreach (var employee in employees)
            {
                // 0 stands for unchecked; the column's bool DataType is what the "True" text
                // checks elsewhere rely on.
                gridHelper[i, 1] = 0;
                gridHelper[i, 2] = employee;
                i++;
                System.Windows.Forms.Application.DoEvents();
            }
            
            gridHelper.AutoSizeCol(1);
        }
        catch (Exception)
        {
            // Any failure while loading leaves an empty, formatted grid instead of a partly filled
            // one.
            FormatflxEmployee();
        }
        finally
        {
            gridHelper.ResumeLayout();
        }

        // Runs after the try block, so it runs even when loading failed; on an empty grid it does
        // nothing.
        foreach (Row row in gridHelper.Rows) row[1] = 0;

        // Selecting row 0 raises RowColChange, which puts the first employee's text in the search
        // box; if there are no rows, the exception is swallowed.
        SelectRowEmployeeSearch(0);
    }
    /// <summary>
    /// Limits the object filter boxes to the characters StringToIntList splits on, plus digits and
    /// control keys such as Backspace.
    /// </summary>
    private void Filter_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Allow control characters (like Backspace), digits, commas, spaces, and hyphens
        if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != ' ' && e.KeyChar != '-')
        {
            e.Handled = true; // Suppress the character
        }
    }

    /// <summary>
    /// Static, so the value is shared by every instance of this form. It counts characters typed
    /// into the current search: SearchSelectGrid updates it by reference, and RowColChange uses it
    /// to keep the typed prefix unselected. Clicking the box or the grid resets it to 0.
    /// </summary>
    private static int CharacterCount = 0;

    /// <summary>
    /// Up and Down in the search box move the grid selection one row. If GetCellRange or Select
    /// throws at either end of the grid, the exception is swallowed and the selection stays where
    /// it was.
    /// </summary>
    private void txtSearchTab0_KeyDown(object sender, KeyEventArgs e)
    {
        try
        {
            var gridHelper = flxEmployeeTab0;
            int iRow = gridHelper.Selection.TopRow;

            if (e.KeyCode == Keys.Down)
                try
                {
                    CellRange newSelection = gridHelper.GetCellRange(iRow + 1, 0);
                    gridHelper.Select(newSelection);
                }
                catch
                {
                    // ignored
                }

            if (e.KeyCode == Keys.Up)
                try
                {
                    CellRange newSelection = gridHelper.GetCellRange(iRow - 1, 0);
                    gridHelper.Select(newSelection);
                }
                catch
                {
                    // ignored
                }
        }
        catch (Exception exception)
        {
            Logger.Here()
                .Error(exception.Message);
        }
    }

    /// <summary>
    /// Copies the selected employee's text into the search box and highlights only the part the
    /// user has not typed. Example: CharacterCount 3 after typing "Smi", row text "Smith, Jane" (11
    /// chars) gives Select(3, 8), which highlights "th, Jane".
    /// </summary>
    private void flxEmployeeTab0_RowColChange(object sender, EventArgs e)
    {
        try
        {
            var controlHelper = txtSearchTab0;
            var gridHelper = flxEmployeeTab0;

            int iRow = gridHelper.Selection.TopRow;


            // TopRow is -1 when nothing is selected.
            if (iRow > -1)
            {
                var model = (EmployeeListModel)gridHelper.Rows[iRow][2];
                // An empty column-2 cell clears the box instead of throwing on ToString.
                if (model is null)
                {
                    controlHelper.Text = "";
                    return;
                }

                controlHelper.Text = model.ToString();
                controlHelper.Select(CharacterCount,
                    controlHelper.Text.Length - CharacterCount);
            }
        }
        catch (Exception exception)
        {
            Logger.Here()
                .Error(exception.Message);
        }
    }

    /// <summary>
    /// Selects the given row and highlights the whole search box; a bad index is swallowed
    /// silently.
    /// </summary>
    private void SelectRowEmployeeSearch(int Index)
    {
        try
        {
            var gridHelper = flxEmployeeTab0;
            CellRange newSelection = gridHelper.GetCellRange(Index, 0);
            gridHelper.Select(newSelection);
            txtSearchTab0.SelectAll();
        }
        catch (Exception)
        {
            // ignored
        }
    }

    /// <summary>
    /// Each key is handed to SearchSelectGrid, which updates the grid selection, the box and
    /// CharacterCount. Setting Handled stops the TextBox from inserting the character itself, so
    /// the box text comes only from that routine and RowColChange.
    /// </summary>
    private void txtSearchTab0_KeyPress(object sender, KeyPressEventArgs e)
    {
        try
        {
            var controlHelper = (TextBox)sender;
            var gridHelper = flxEmployeeTab0;

            CommonFormRoutines.SearchSelectGrid(ref gridHelper, ref controlHelper, 2, 0,
                ref CharacterCount, e.KeyChar);

            e.Handled = true;
        }
        catch (Exception exception)
        {
            Logger.Here()
                .Error(exception.ToString());
        }
    }

    /// <summary>
    /// Selects the whole box and resets the counter, so the next keystroke starts a new search.
    /// </summary>
    private void txtSearchTab0_Click(object sender, EventArgs e)
    {
        var txtBox = (TextBox)sender;
        txtBox.SelectionStart = 0;
        txtBox.SelectionLength = txtBox.TextLength;
        CharacterCount = 0;
    }

    /// <summary>
    /// Clicking the grid also starts a fresh search.
    /// </summary>
    private void flxEmployeeTab0_Click(object sender, EventArgs e)
    {
        CharacterCount = 0;
    }

    /// <summary>
    /// Toggles the checkbox of the selected row. bool.Parse accepts only "True"/"False" text, so
    /// this depends on column 1 returning bool values; any parse error is logged.
    /// </summary>
    private void flxEmployeeTab0_DoubleClick(object sender, EventArgs e)
    {
        try
        {
            var gridHelper = (C1FlexGrid)sender;

            int iRow = gridHelper.Selection.TopRow;
            if (iRow > -1)
                gridHelper[iRow, 1] = !
                    bool.Parse(gridHelper.GetData(iRow, 1)
                        .ToString());
        }
        catch (Exception exception)
        {
            Logger.Here()
                .Error(exception.Message);
        }
    }

    /// <summary>
    /// Called by the optimized resize hook after each resize; it only repaints.
    /// </summary>
    private void ResizeCustom()
    {
        Refresh();
    }

    /// <summary>
    /// Applies the global theme name. It runs at construction and again on every
    /// GlobalVars.ThemeChanged event; errors go to the console, not to Logger.
    /// </summary>
    private void setTheme()
    {
        try
        {
            c1ThemeController1.Theme = GlobalVars.ThemeName;

            if (GlobalVars.ThemeDarkLight == "Dark")
            {
            }
        }
        catch (Exception exception)
        {
            Console.WriteLine(exception.Message);
        }
    }

    /// <summary>
    /// Default object lists. SetDefaults copies them into the boxes on load and when Reset To
    /// Defaults is clicked.
    /// </summary>
    private static string HealthFilter = "223, 213";
    private static string SalaryFilter = "120, 110";
    private static string RetirementFilter = "261, 251";
    private static string IgnoreFilter = "241, 231, 253, 263";

    private void SetDefaults()
    {
        txtSal.Text = SalaryFilter;
        txtHealth.Text = HealthFilter;
        txtRetirement.Text = RetirementFilter;
        txtIgnored.Text = IgnoreFilter;
    }

    /// <summary>
    /// Expands comma-separated numbers and inclusive ranges into a flat comma list; for example
    /// "110, 120, 121-125" gives "110,120,121,122,123,124,125". int.Parse accepts the spaces around
    /// each part. An empty part, such as from a trailing comma, throws FormatException. A reversed
    /// range like "125-121" gives a negative count, which Enumerable.Range rejects. "5-5" yields
    /// just 5. Duplicates are kept.
    /// </summary>
    public static string StringToIntList(string input)
    {
        var numbers = new List<int>();

        foreach (var part in input.Split(','))
        {
            if (part.Contains('-')) // Check if the part contains a hyphen, indicating a range
            {
                var rangeParts = part.Split('-');
                int start = int.Parse(rangeParts[0]);
                int end = int.Parse(rangeParts[1]);
                numbers.AddRange(Enumerable.Range(start, end - start + 1));
            }
            else // It's a single number
            {
                numbers.Add(int.Parse(part));
            }
        }
        
        return string.Join(",", numbers.ToArray());
    }

    /// <summary>
    /// Builds the report SQL. The CASE branches run in the order Salary, Health, Retirement, so a
    /// number in more than one list is labeled by the first match. Empty boxes drop their branch or
    /// the NOT IN clause. Rows are summed per employee name and group, ordered by name and then by
    /// total, largest first.
    /// </summary>
    private string Query()
    {
        // If SelectedEmployeeKeys returns null, the Count check below throws; btnPreview_Click
        // catches and reports it.
        var emps = SelectedEmployeeKeys(flxEmployeeTab0);
        var salaryQuery = txtSal.Text.Trim().Length > 0 ? "when dim5_vals.dmv5_number in (" + StringToIntList(txtSal.Text) + ") then 'Salary'" : "";
        var healthQuery = txtHealth.Text.Trim().Length > 0 ? "when dim5_vals.dmv5_number in (" + StringToIntList(txtHealth.Text) + ") then 'Health'" : "";
        var retirementQuery = txtRetirement.Text.Trim().Length > 0 ? "when dim5_vals.dmv5_number in (" + StringToIntList(txtRetirement.Text) + ") then 'Retirement'" : "";
        var ignoreQuery = txtIgnored.Text.Trim().Length > 0
            ? "and Dim5_Vals.dmv5_number not in (" + StringToIntList(txtIgnored.Text) + ")"
            : "";
        
        // Ticked employees become a comma-separated key list in an IN clause; this statement is
        // identical to the one below apart from that line.
        if (emps.Count > 0)
        {
            return $@"with employeeGroups
                        as (SELECT empl_lname + ', ' + empl_fname + ' ' + empl_mi as EmpName,
                                   GLTR_net_amount,
                                   empl_autoinc_key,
                                   case
                                       {salaryQuery}
                                       {healthQuery}
                                       {retirementQuery}
                                       else
                                           'Other'
                                   end as GroupDescription
                            FROM Genl_Trans,
                                 Acct_Trans,
                                 Purc_Info,
                                 Empl_Recs,
                                 Vend_Info,
                                 Dim5_Vals
                            WHERE Purc_Info.appo_fisyr = {Year.PayrollYear}
                                  AND gltr_fisyr = appo_fisyr
                                  AND gltr_fund = appo_fund
                                  AND Purc_Info.appo_encnum = gltr_encnum
                                  AND Genl_Trans.vend_id_num = Vend_Info.vend_id_num
                                  AND Purc_Info.orig_code = 'PR'
                                  and gltr_gen_code = 'PR'
                                  AND gltr_acct_key = Acct_Trans.actr_autoinc_key
                                  AND actr_year = dmv5_year
                                  AND Acct_Trans.dmv5_number = Dim5_Vals.dmv5_number
                                  AND gltr_type = 'N'
                                  and dmv5_rev_exp = 'E'
                                  AND Empl_Recs.vend_id_num = Purc_Info.vend_id_num
                                  {ignoreQuery}
                                  and empl_recs.empl_autoinc_key in ({string.Join(",", emps)})
                                  
                           )
                        select EmpName,
                               sum(GLTR_net_amount) as Total,
                               GroupDescription
                        from employeeGroups
                        group by empname,
                                 GroupDescription
                        order by EmpName, sum(GLTR_net_amount) desc";
        }
        
        // With no employee ticked, the statement has no employee restriction, so every employee
        // matching the other conditions is included.
        return $@"with employeeGroups
                        as (SELECT empl_lname + ', ' + empl_fname + ' ' + empl_mi as EmpName,
                                   GLTR_net_amount,
                                   empl_autoinc_key,
                                   case
                                       {salaryQuery}
                                       {healthQuery}
                                       {retirementQuery}
                                       else
                                           'Other'
                                   end as GroupDescription
                            FROM Genl_Trans,
                                 Acct_Trans,
                                 Purc_Info,
                                 Empl_Recs,
                                 Vend_Info,
                                 Dim5_Vals
                            WHERE Purc_Info.appo_fisyr = {Year.PayrollYear}
                                  AND gltr_fisyr = appo_fisyr
                                  AND gltr_fund = appo_fund
                                  AND Purc_Info.appo_encnum = gltr_encnum
                                  AND Genl_Trans.vend_id_num = Vend_Info.vend_id_num
                                  AND Purc_Info.orig_code = 'PR'
                                  and gltr_gen_code = 'PR'
                                  AND gltr_acct_key = Acct_Trans.actr_autoinc_key
                                  AND actr_year = dmv5_year
                                  AND Acct_Trans.dmv5_number = Dim5_Vals.dmv5_number
                                  AND gltr_type = 'N'
                                  and dmv5_rev_exp = 'E'
                                  AND Empl_Recs.vend_id_num = Purc_Info.vend_id_num
                                  {ignoreQuery}
                                  
                           )
                        select EmpName,
                               sum(GLTR_net_amount) as Total,
                               GroupDescription
                        from employeeGroups
                        group by empname,
                                 GroupDescription
                        order by EmpName, sum(GLTR_net_amount) desc";
    }

    /// <summary>
    /// Returns the EMPL_autoinc_key text of each row whose column 1 reads "True", in grid order, or
    /// null if reading any row throws.
    /// </summary>
    private List<string>? SelectedEmployeeKeys(C1FlexGrid grid)
    {
        var keys = new List<string>();
        try
        {
            foreach (Row row in grid.Rows)
            {
                if (row[1].ToString() == "True")
                {
                    var model = (EmployeeListModel)row[2];
                    keys.Add(model.EMPL_autoinc_key.ToString());
                }
            }

            return keys;
        }
        catch
        {
        }

        return null;
    }

    /// <summary>
    /// Requires at least one of Salary, Health or Retirement to be filled, because with none every
    /// row would fall into 'Other'. Bad filter text surfaces here as an exception: it is logged and
    /// shown to the user.
    /// </summary>
    private void btnPreview_Click(object sender, EventArgs e)
    {
        var button = (Button)sender;
        try
        {
            if (txtHealth.Text.Trim().Length == 0 && txtSal.Text.Trim().Length == 0 && txtRetirement.Text.Trim().Length == 0)
            {
                MessageBox.Show(
                    "Please select a catagory to filter for, this report would be all other.",
                    "Encumbrance Report");
            }
            else
            {
                // Disabled while the query is built and the report rendered; finally re-enables it
                // on every path, including the message-box path.
                button.Enabled = false;
                var openReportForm =
                        new CareerTechEncumbranceReportClass(
                            BusinessLogic,
                            SystemSettings,
                            Year,
                            Query());
                openReportForm.RenderReport();
            }
        }
        catch (Exception exception)
        {
            Logger.Here()
                .Error(exception.Message);
            MessageBox.Show(
                "An issue occurred printing report, please try again. Error Message: " + exception.Message);
        }
        finally
        {
            button.Enabled = true;
        }
    }

    private void btnDefaults_Click(object sender, EventArgs e)
    {
        SetDefaults();
    }

    /// <summary>
    /// Rows reading "True" become 0 and all others become 1, which inverts the ticks.
    /// </summary>
    private void btnReverseSelectionTab0_Click(object sender, EventArgs e)
    {
        try
        {
            foreach (Row row in flxEmployeeTab0.Rows)
                row[1] = row[1].ToString() == "True" ? 0 : 1;
        }
        catch (Exception exception)
        {
            Logger.Here()
                .Error(exception.Message);
        }
    }

    /// <summary>
    /// Ticks every row by storing 1 in the checkbox column.
    /// </summary>
    private void btnSelectAllTab0_Click(object sender, EventArgs e)
    {
        try
        {
            foreach (Row row in flxEmployeeTab0.Rows) row[1] = 1;
        }
        catch (Exception exception)
        {
            Logger.Here()
                .Error(exception.Message);
        }
    }
}
