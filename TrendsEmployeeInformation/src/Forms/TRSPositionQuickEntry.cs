/*
 * Lets the user tick employees in a grid and assign them all, in one step, to a teacher-retirement
 * position chosen from a combo box, whose stored details are shown in a disabled panel. On load
 * the form sizes itself, fills the fixed YES/NO and object-series lists, binds both position lists
 * and fills the grid from the business layer, filtered by whichever context-menu item is checked.
 * Column 0 of the grid holds the tick, column 1 the employee model and column 2 its position code,
 * and row 0 is the header, which every row loop either skips or survives through a catch. Each
 * business-layer call opens and disposes its own TeacherRetirementBLL and passes HighestYear.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using static CYBELIO.Trends.Data.Models.TeacherRetirementModel;
using CYBELIO.Trends.Winforms;
using CYBELIO.Winforms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using CYBELIO.Trends.Data.TrendsGlobals;
using static CYBELIO.Winforms.CommonFormRoutines;
namespace TrendsEmployeeInformation.Forms;

public partial class TRSPositionQuickEntry : Form
{
    /// <summary>
    /// Number of characters typed so far in the incremental search; passed by reference to
    /// SearchSelectGrid and reset to 0 by clicks on the grid or the search box. Being static, it is
    /// shared by every open instance of this form.
    /// </summary>
    private static int CharacterCountEmployees;
    /// <summary>
    /// Original bounds of the form's controls, captured on load and used by the shared resize
    /// routines as the reference to scale from.
    /// </summary>
    private readonly List<ControlItem> l_ControlList = new();
    /// <summary>
    /// Year that every business-layer query here is run for; it also fixes the fiscal-year bounds
    /// used as default dates.
    /// </summary>
    private int HighestYear;
    /// <summary>
    /// Designed bounds of the form at its centered position, the reference the resize routines
    /// compare against.
    /// </summary>
    private Rectangle originalFormSize;

    public TRSPositionQuickEntry(IBusinessLogic businessLogic, SystemInfoModel settings, int year)
    {
        // Logger and DataAccess are taken from the business logic object, so all three refer to
        // the same data source.
        BusinessLogic = businessLogic;
        Logger = businessLogic.Logger;
        Settings = settings;
        DataAccess = businessLogic.DataAccess;
        HighestYear = year;
        InitializeComponent();
        TopMost = false;

        // The handler is hooked for later theme changes and also run once here, so the current
        // theme applies from the start.
        GlobalVars.ThemeChanged += setTheme;
        setTheme();
    }

    private void TRSPositionQuickEntry_Load(object sender, EventArgs e)
    {
        try
        {
            // Forces the designed 901 by 634 size before centering, so the rectangle stored below
            // matches what the resize routines measure.
            Size = new Size(901, 634);

            // This will set correctly for the current position and screen size.
            CenterToScreen();

            // The designed size at the centered location is recorded; control sizes are then
            // captured, the form is shrunk for a smaller monitor without awaiting that task, and
            // resize handling is enabled with ResizeCustom as its callback.
            originalFormSize = new Rectangle(Location.X, Location.Y, 901, 634);

            // Build the list of the controls
            CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);

            // Now compare to the smaller form size
            _ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);

            // Finally Enable the Optimized Resizing
            // Ok, call the resizeCustom sub routine when the form resizes
            CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, _ => ResizeCustom(), null);

            // Order matters: the fixed lists and the job-class list are filled before the employee
            // position combo is bound, because binding and selecting it can raise
            // SelectedIndexChanged, which selects items in those lists. The grid is loaded last.
            LoadClassificationCbo();
            LoadFlexYNCbo();
            LoadObjectSeriesCbo();
            LoadPositionCombo();
            LoadEmployeePositionsCombo();
            LoadEmployeesGrid();
        }
        catch (Exception ex)
        {
            // A failure in the resize steps ends the load here; each loader below catches and
            // reports its own errors.
            Logger.Here().Error(ex.Message);
            MessageBox.Show(@"An issue occurred loading TRS Quick entry, please try again. Error Message: " + ex.Message);
        }
    }

    private void LoadEmployeePositionsCombo()
    {
        try
        {
            // The list includes a none entry, displayed by Trpos_Code and keyed by
            // Trpos_autoinc_key; the change handler treats an item whose code is " NONE" as
            // clearing the panel.
            using (TeacherRetirementBLL trsblDimension = new(Logger, DataAccess))
            {
                cboPositionsEmployee.DataSource = trsblDimension.GetPositionTypesWithNone(HighestYear);
                cboPositionsEmployee.DisplayMember = "Trpos_Code";
                cboPositionsEmployee.ValueMember = "Trpos_autoinc_key";
            }

            // Makes the first entry current so the panel reflects it; DoEvents lets the window
            // repaint.
            cboPositionsEmployee.SelectedIndex = 0;
            Application.DoEvents();
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
            MessageBox.Show(@"An issue occurred loading position codes, please try again. Error Message: " + ex.Message);
        }
    }

    private void LoadClassificationCbo()
    {
        try
        {
            // Clearing first keeps repeated calls from duplicating entries;
            // MapPositionModelToControls selects these items by their exact text.
            cboClassifiedPos.Items.Clear();
            cboClassifiedPos.Items.Add("YES");
            cboClassifiedPos.Items.Add("NO");
            cboClassifiedPos.SelectedIndex = 0;
            Application.DoEvents();
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
            MessageBox.Show(@"An issue occurred loading classification codes, please try again. Error Message: " + ex.Message);
        }
    }

    private void LoadFlexYNCbo()
    {
        try
        {
            cboFlexEligPos.Items.Clear();
            cboFlexEligPos.Items.Add("YES");
            cboFlexEligPos.Items.Add("NO");
            cboFlexEligPos.SelectedIndex = 0;
            Application.DoEvents();
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
            MessageBox.Show(@"An issue occurred loading flex YN combo, please try again. Error Message: " + ex.Message);
        }
    }

    private void LoadObjectSeriesCbo()
    {
        try
        {
            cboObjSeriesPos.Items.Clear();
            cboObjSeriesPos.Items.Add("110");
            cboObjSeriesPos.Items.Add("120");
            cboObjSeriesPos.Items.Add("130");
            cboObjSeriesPos.Items.Add("140");
            cboObjSeriesPos.Items.Add("170");
            cboObjSeriesPos.Items.Add("192");
            cboObjSeriesPos.Items.Add("193");
            cboObjSeriesPos.SelectedIndex = 0;
            Application.DoEvents();
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
            MessageBox.Show(@"An issue occurred loading object series codes, please try again. Error Message: " + ex.Message);
        }
    }

    private void LoadPositionCombo()
    {
        try
        {
            using (TeacherRetirementBLL trsblPosition = new(Logger, DataAccess))
            {
                // Clearing the data source first makes the combo rebind when this runs again.
                cboJobClassPos.DataSource = null;
                // Items are DimensionModel objects; MapPositionModelToControls matches their
                // Number against a position's job class.
                cboJobClassPos.DataSource = trsblPosition.GetPositions(HighestYear);
            }

            cboJobClassPos.SelectedIndex = 0;
            Application.DoEvents();
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
            MessageBox.Show(@"An issue occurred loading position codes, please try again. Error Message: " + ex.Message);
        }
    }

    /// <summary>
    /// Fiscal year runs from July 1 of the prior year to June 30 of HighestYear; for 2025 that is
    /// July 1 2024 to June 30 2025.
    /// </summary>
    private DateTime BeginningFiscalYear
    {
        get { return new DateTime(HighestYear - 1, 7, 1); }
    }

    private DateTime EndingFiscalYear
    {
        get { return new DateTime(HighestYear, 6, 30); }
    }

    private IBusinessLogic BusinessLogic { get; }

    private IDataAccess DataAccess { get; }
    private Serilog.ILogger Logger { get; }
    private SystemInfoModel Settings { get; }

    /// <summary>
    /// Returns a SQL condition fragment, starting with " and ", that is appended to the grid query.
    /// GridSortMenu_Click keeps one item checked, but if several were, the first match in this
    /// order wins. All Employees matches no branch and yields an empty string, so no filter
    /// applies.
    /// </summary>
    private string EmployeeGridFilters
    {
        get
        {
            if (ctxOptedOutEmp.CheckState == CheckState.Checked)
                return " and trjob_trs_optedin <> 1 ";

            if (ctxOptedInEmp.CheckState == CheckState.Checked) return " and trjob_trs_optedin = 1 ";

            if (ctxEligibleEmp.CheckState == CheckState.Checked) return " and trjob_trs_eligible = 1 ";

            if (ctxUnEligibleEmp.CheckState == CheckState.Checked) return " and trjob_trs_eligible <> 1 ";

            if (ctxWithPositionEmployees.CheckState == CheckState.Checked) return " and Trjob_poscode <> ' None' ";
            if (ctxWithoutPositionEmployees.CheckState == CheckState.Checked) return " and Trjob_poscode = ' None' ";

            return "";
        }
    }

    /// <summary>
    /// Reads the model in column 1 of the top selected row, then replaces that cell with a freshly
    /// loaded copy for HighestYear; the object returned is the one read before that reload. Each
    /// read makes a business-layer call. Returns null when nothing is selected; on the header row
    /// the cast of the header text fails and the exception reaches the caller.
    /// </summary>
    private EmployeeTRSJobModel SelectedEmployee
    {
        get
        {
            var rowId = flxEmployees.Selection.TopRow;
            if (rowId > -1)
            {
                Row selectedRow = flxEmployees.Rows[rowId];
                EmployeeTRSJobModel employeeTrs = (EmployeeTRSJobModel)selectedRow[1];
                if (employeeTrs != null)
                {
                    using (TeacherRetirementBLL trsbl = new(Logger, DataAccess))
                    {
                        selectedRow[1] = trsbl.GetEmployeeJobModelSingleYear(HighestYear, employeeTrs.Empl_Autoinc_Key);
                    }
                }

                return employeeTrs;
            }

            return null;
        }
    }

    /// <summary>
    /// Gives the menu radio-button behaviour: CheckOnClick has already toggled the clicked item, so
    /// if it is now checked every checkable item is cleared and it alone is checked again.
    /// Unchecking the current item leaves none checked, which CheckAllUnchecked resolves by
    /// checking All Employees before the grid reloads with the new filter.
    /// </summary>
    private void GridSortMenu_Click(object sender, EventArgs e)
    {
        ToolStripMenuItem item = sender as ToolStripMenuItem;
        try
        {
            if (item.Checked)
            {
                foreach (var abstractChild in ctxTRSEmployeeSetupQE.Items.OfType<ToolStripMenuItem>())
                    if (abstractChild.CheckOnClick)
                        abstractChild.Checked = false;
                if (item.CheckOnClick)
                    item.Checked = true;
            }
        }
        catch (Exception exc)
        {
            Console.WriteLine(exc.ToString());
        }

        CheckAllUnchecked();
        LoadEmployeesGrid();
    }
    /// <summary>
    /// Callback given to EnableOptimizedResize; it does nothing, so resizing relies on the shared
    /// routine alone.
    /// </summary>
    private void ResizeCustom()
    {
    }

    /// <summary>
    /// After confirmation, writes the chosen position's code, dates, mandatory switch, required
    /// days, flex flag, classification, hours and description into each ticked employee's job
    /// record, and sets days worked equal to the required days. Each record is a new model carrying
    /// the employee key plus these fields. The grid is then reloaded with the previous top row
    /// selected, which resets every tick to 0.
    /// </summary>
    private void btnAssignJob_Click(object sender, EventArgs e)
    {
        List<string> selectedKeys = SelectedEmployeeKeys(flxEmployees);
        if (selectedKeys.Count > 0)
        {
            PositionTypesModel selectedPosition = (PositionTypesModel)cboPositionsEmployee.SelectedItem;
            if (MessageBox.Show($"Are you sure you would like to update {selectedKeys.Count} employees to position {selectedPosition.trpos_code}?", @"Update all from Position", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                DialogResult.Yes)
            {
                using (TeacherRetirementBLL trsbl = new(Logger, DataAccess))
                {
                    foreach (string empkey in selectedKeys)
                    {
                        EmployeeTRSJobModel model = new();
                        model.Empl_Autoinc_Key = int.Parse(empkey);
                        _ = GetRefreshedJob(model);

                        model.Position = selectedPosition.trpos_code;

                        model.Trjob_firstday = selectedPosition.trpos_firstday;
                        model.Trjob_lastday = selectedPosition.trpos_lastday;
                        model.TRJOB_ftime = selectedPosition.trpos_mandatory_sw;
                        model.empDaysRequired = selectedPosition.TRPOS_FT_Days_Req;
                        model.empDaysWorked = selectedPosition.TRPOS_FT_Days_Req;
                        model.empFlexYN = selectedPosition.trpos_flex_yn;
                        model.Classified = selectedPosition.trpos_class;
                        model.Trjob_hrs_pw = selectedPosition.trpos_hrs_pw;
                        model.Position = selectedPosition.trpos_code;
                        model.TRJob_Descr = selectedPosition.trpos_descr;
                        trsbl.UpdateTRSEmployeeJobInfo(HighestYear, model);
                    }
                }

                LoadEmployeesGrid(flxEmployees.Selection.TopRow);
                Application.DoEvents();
            }
        }
        else
        {
            MessageBox.Show(@"Please select one or more employees to make the position change to.");
        }
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void btnReverseSelection_Click(object sender, EventArgs e)
    {
        try
        {
            // Row 0 is the header and is skipped; a cell whose text is "True" becomes 0 and any
            // other value becomes 1.
            foreach (Row row in flxEmployees.Rows)
                if (row.Index != 0)
                    row[0] = row[0].ToString() != "True" ? 1 : 0;
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
        }
    }

    private void btnSelectAll_Click(object sender, EventArgs e)
    {
        try
        {
            foreach (Row row in flxEmployees.Rows)
                if (row.Index != 0)
                    row[0] = 1;
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
        }
    }

    private void btnSelectAllInSelPosition_Click(object sender, EventArgs e)
    {
        try
        {
            // Ticks every row whose position equals the selected employee's and unticks the rest,
            // so earlier ticks are replaced rather than added to. The header row fails the cast
            // and is passed over by the inner catch.
            EmployeeTRSJobModel selected = SelectedEmployee;
            if (selected != null)
                foreach (Row row in flxEmployees.Rows)
                    try
                    {
                        EmployeeTRSJobModel emp = (EmployeeTRSJobModel)row[1];
                        if (selected.Position == emp.Position)
                            row[0] = 1;
                        else
                            row[0] = 0;
                    }
                    catch (Exception)
                    {
                        // Not an employee row, just move on
                    }
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
        }
    }

    /// <summary>
    /// Opens the filter menu just below the button's lower-left corner, converted to screen
    /// coordinates.
    /// </summary>
    private void btnOptions_Click(object sender, EventArgs e)
    {
        Button selectedBtn = (Button)sender;
        Point pointWhereToShow = new(0, selectedBtn.Height);
        pointWhereToShow = selectedBtn.PointToScreen(pointWhereToShow);
        ctxTRSEmployeeSetupQE.Show(pointWhereToShow);
    }

    /// <summary>
    /// Rebuilds the grid from scratch: FormatGridEmployees leaves only the header row, one row per
    /// model is added, and rows are filled from index 1. Index picks the row to select afterwards,
    /// default 1; a failed selection, such as on an empty list, is ignored. Header captions are
    /// written after the fill because formatting clears the grid.
    /// </summary>
    private void LoadEmployeesGrid(int Index = 1)
    {
        try
        {
            int rowIndex = 1;
            using (TeacherRetirementBLL trsbl = new(Logger, DataAccess))
            {
                IEnumerable<EmployeeTRSJobModel> employeesJobModels = trsbl.GetEmployeeJobModelListYearQuickEntry(HighestYear, EmployeeGridFilters);
                FormatGridEmployees();
                // All rows are added in one call so each index written below already exists.
                flxEmployees.Rows.Add(employeesJobModels.Count());
                foreach (EmployeeTRSJobModel model in employeesJobModels)
                {
                    flxEmployees[rowIndex, 0] = 0;
                    flxEmployees[rowIndex, 1] = model;
                    flxEmployees[rowIndex, 2] = model.Position;
                    rowIndex++;
                    // Letting the window process messages per row keeps it responsive while a long
                    // list fills.
                    Application.DoEvents();
                }

                flxEmployees[0, 1] = "Employee Name";
                flxEmployees[0, 2] = "TRS Position";
            }

            try
            {
                CellRange cr = flxEmployees.GetCellRange(Index, 0);
                flxEmployees.Select(cr);
            }
            catch (Exception)
            {
            }

            // Highlights rows whose position is the none entry once the grid is filled.
            MarkNonePositions();

            Application.DoEvents();
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
            MessageBox.Show(@"An issue occurred loading employees grid, please try again. Error Message: " + ex.Message);
        }
    }

    /// <summary>
    /// Leaves a one-row grid with three visible columns: an editable bool tick column, the employee
    /// column weighted 3*, and the position column; all others are hidden and read-only. The loop
    /// resets every column, so column 0's editing and visibility are set again after it.
    /// </summary>
    private void FormatGridEmployees()
    {
        C1FlexGrid flex = flxEmployees;
        flex.Clear();
        flex.Rows.Count = 1;
        flex.Cols[0].Visible = true;
        flex.ExtendLastCol = true;
        flex.Cols[0].DataType = typeof(bool);
        flex.Cols[0].AllowEditing = true;
        flex.Cols[0].TextAlign = TextAlignEnum.LeftCenter;
        foreach (Column column in flex.Cols)
        {
            column.TextAlign = TextAlignEnum.CenterCenter;
            flex.AutoSizeCol(column.Index);
            column.Visible = false;
            column.AllowEditing = false;
        }

        flex.Cols[0].AllowEditing = true;
        flex.Cols[0].Visible = true;
        flex.Cols[1].Visible = true;
        flex.Cols[2].Visible = true;
        flex.Cols[1].StarWidth = "3*";
        flex.Cols[1].TextAlign = TextAlignEnum.LeftTop;
        flex.ScrollBars = ScrollBars.Vertical;
    }

    /// <summary>
    /// Loads the employee's job record for HighestYear by its key.
    /// </summary>
    private EmployeeTRSJobModel GetRefreshedJob(EmployeeTRSJobModel model)
    {
        using (TeacherRetirementBLL trsbl = new(Logger, DataAccess))
        {
            return trsbl.GetEmployeeJobModelSingleYear(HighestYear, model.Empl_Autoinc_Key);
        }
    }

    /// <summary>
    /// Shows a position in the panel, translating codes for display: an empty flex flag shows as
    /// NO, class "C" as YES and any other class as NO, and a mandatory switch of 1 ticks the box.
    /// The job class is found by comparing each item's Number with the position's job class as
    /// text. Any exception stops mapping and is ignored, leaving later controls with their previous
    /// values. The model's trpos_func is also set to "R".
    /// </summary>
    private void MapPositionModelToControls(PositionTypesModel selected)
    {
        try
        {
            txtFTEDaysPos.Text = selected.TRPOS_FT_Days_Req.ToString();
            txtPosId.Text = selected.trpos_code.ToString();
            cboObjSeriesPos.SelectedItem = selected.trpos_object;
            foreach (DimensionModel item in cboJobClassPos.Items)
                if (item.Number == selected.trpos_jobclass.ToString())
                    cboJobClassPos.SelectedItem = item;
            txtDescrPos.Text = selected.trpos_descr.ToString();
            txtHoursPerDayPos.Text = selected.trpos_hrs_pw.ToString();
            cboFlexEligPos.SelectedItem = selected.trpos_flex_yn == "" ? "NO" : selected.trpos_flex_yn;
            dpFirstDayPos.Value = selected.trpos_firstday;
            dpLastDayPos.Value = selected.trpos_lastday;
            chkMandPos.Checked = selected.trpos_mandatory_sw == 1;
            cboClassifiedPos.SelectedItem = selected.trpos_class == "C" ? "YES" : "NO";
            selected.trpos_func = "R";
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Resets the panel for the none entry: zero days and hours, job class at index 1, and dates
    /// spanning the fiscal year from BeginningFiscalYear to EndingFiscalYear. An exception here is
    /// logged by the change handler that calls it.
    /// </summary>
    private void ClearPositionControls()
    {
        txtFTEDaysPos.Text = "0";
        txtPosId.Text = " NONE";
        cboJobClassPos.SelectedIndex = 1;
        txtHoursPerDayPos.Text = "0.0";
        cboFlexEligPos.SelectedIndex = 0;
        dpFirstDayPos.Value = BeginningFiscalYear;
        dpLastDayPos.Value = EndingFiscalYear;
        chkMandPos.Checked = false;
        cboClassifiedPos.SelectedIndex = 0;
        cboObjSeriesPos.SelectedIndex = 0;
        txtDescrPos.Text = "";
    }

    /// <summary>
    /// Reloads the position by its key so the panel shows stored values rather than those bound at
    /// load.
    /// </summary>
    private PositionTypesModel GetRefreshedPosition(PositionTypesModel model)
    {
        using (TeacherRetirementBLL trsbl = new(Logger, DataAccess))
        {
            return trsbl.GetPositionTypesSingle(HighestYear, model.trpos_autoinc_key);
        }
    }

    /// <summary>
    /// Collects, as strings, the employee keys of non-header rows whose tick text is "True". Any
    /// exception, such as a non-model value in column 1, discards the partial list and returns
    /// null.
    /// </summary>
    private List<string> SelectedEmployeeKeys(C1FlexGrid grid)
    {
        List<string> selectedKeys = new();
        try
        {
            foreach (Row row in grid.Rows)
                if (row.Index != 0 && row[0].ToString() == "True")
                    selectedKeys.Add(((EmployeeTRSJobModel)row[1]).Empl_Autoinc_Key.ToString());

            return selectedKeys;
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// Toggles the tick on the current row, as Return does in the grid and the search box; on the
    /// header row the cast fails and the exception is ignored.
    /// </summary>
    private void CheckSelectedRow()
    {
        try
        {
            var rowId = flxEmployees.Selection.TopRow;
            if (rowId > -1)
            {
                Row selectedRow = flxEmployees.Rows[rowId];
                if ((EmployeeTRSJobModel)selectedRow[1] != null) selectedRow[0] = selectedRow[0].ToString() != "True" ? 1 : 0;
            }
        }
        catch (Exception)
        {
            // Empty Catch
        }
    }

    /// <summary>
    /// Selects row 0 and then returns to the current row, so a selection change is raised even when
    /// the row itself stays the same.
    /// </summary>
    private void ForceSelectionChangeEmployees()
    {
        try
        {
            var rowId = flxEmployees.Selection.TopRow;
            CellRange crr = flxEmployees.GetCellRange(0, 0);
            flxEmployees.Select(crr);

            crr = flxEmployees.GetCellRange(rowId, 0);
            flxEmployees.Select(crr);
        }
        catch (Exception)
        {
            // Catchall for forcing a change in selection on load.  Not necessary
        }
    }

    /// <summary>
    /// Paints the position cell pink with black text for each row whose position text is " NONE",
    /// leading space included. It runs after each load and each sort.
    /// </summary>
    private void MarkNonePositions()
    {
        foreach (Row row in flxEmployees.Rows)
            if (row.Index != 0)
                if (row[2] != null)
                    if (row[2].ToString() == " NONE")
                    {
                        flxEmployees.GetCellRange(row.Index, 2, row.Index, 2).StyleNew.BackColor = Color.FromArgb(255, 200, 200);
                        flxEmployees.GetCellRange(row.Index, 2, row.Index, 2).StyleNew.ForeColor = Color.Black;
                    }
    }

    /// <summary>
    /// Falls back to All Employees when the last checked item was unchecked, so one filter choice
    /// is always checked; All Employees yields an empty filter.
    /// </summary>
    private void CheckAllUnchecked()
    {
        if (!ctxOptedOutEmp.Checked && !ctxOptedInEmp.Checked && !ctxEligibleEmp.Checked && !ctxAllEmp.Checked && !ctxUnEligibleEmp.Checked && !ctxWithPositionEmployees.Checked &&
            !ctxWithoutPositionEmployees.Checked) ctxAllEmp.Checked = true;
    }

    /// <summary>
    /// Applies the global theme name, then gives the filter menu a renderer with white text on dark
    /// themes and black otherwise, on the form's back colour. The menu is looked up by name; any
    /// failure, including its not being found, is ignored.
    /// </summary>
    private void setTheme()
    {
        try
        {
            c1ThemeController1.Theme = GlobalVars.ThemeName;
            ToolStrip menuStrp = ToolStripManager.FindToolStrip("ctxTRSEmployeeSetupQE");
            if (GlobalVars.ThemeDarkLight == "Dark")
                menuStrp.Renderer = new ToolStripRendererCustom(Color.White, BackColor);
            else
                menuStrp.Renderer = new ToolStripRendererCustom(Color.Black, BackColor);
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// The none entry clears the panel to defaults; any other position is reloaded by key and
    /// mapped only if found with a code. A null selection throws and is logged.
    /// </summary>
    private void cboPositionsEmployee_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            PositionTypesModel selected = (PositionTypesModel)cboPositionsEmployee.SelectedItem;
            if (selected.trpos_code == " NONE")
            {
                ClearPositionControls();
                return;
            }

            selected = GetRefreshedPosition(selected);
            if (selected != null && selected.trpos_code != null) MapPositionModelToControls(selected);
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
        }
    }

    /// <summary>
    /// Flips the tick by parsing the cell text as a bool; text other than "True" or "False" throws
    /// and is logged.
    /// </summary>
    private void flxEmployees_DoubleClick(object sender, EventArgs e)
    {
        try
        {
            C1FlexGrid grid = (C1FlexGrid)sender;
            int index = grid.Selection.TopRow;
            if (index > -1) grid[index, 0] = !bool.Parse(grid.GetData(index, 0).ToString());
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
        }
    }

    /// <summary>
    /// Sorting reorders rows, so the none highlighting is applied again.
    /// </summary>
    private void flxEmployees_AfterSort(object sender, SortColEventArgs e)
    {
        MarkNonePositions();
    }

    /// <summary>
    /// Return toggles the tick; Down and Up move the selection by one row from the row read first,
    /// ignoring any failure at either end of the grid.
    /// </summary>
    private void flxEmployees_KeyDown(object sender, KeyEventArgs e)
    {
        var rowId = flxEmployees.Selection.TopRow;
        if (e.KeyCode == Keys.Return)
        {
            CheckSelectedRow();
            return;
        }

        if (e.KeyCode == Keys.Down)
            try
            {
                CellRange crr = flxEmployees.GetCellRange(rowId + 1, 0);
                flxEmployees.Select(crr);
            }
            catch
            {
            }
        else if (e.KeyCode == Keys.Up)
            try
            {
                CellRange crr = flxEmployees.GetCellRange(rowId - 1, 0);
                flxEmployees.Select(crr);
            }
            catch
            {
            }
    }

    /// <summary>
    /// Mirrors the grid's key handling so the user can move and tick rows while typing in the
    /// search box.
    /// </summary>
    private void txtEmployeeSearch_KeyDown(object sender, KeyEventArgs e)
    {
        try
        {
            C1FlexGrid grid = flxEmployees;
            var rowId = grid.Selection.TopRow;
            if (e.KeyCode == Keys.Return)
            {
                CheckSelectedRow();
                return;
            }

            if (e.KeyCode == Keys.Down)
                try
                {
                    CellRange crr = grid.GetCellRange(rowId + 1, 0);
                    grid.Select(crr);
                }
                catch
                {
                }
            else if (e.KeyCode == Keys.Up)
                try
                {
                    CellRange crr = grid.GetCellRange(rowId - 1, 0);
                    grid.Select(crr);
                }
                catch
                {
                }
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
        }
    }

    /// <summary>
    /// Resets the search character count so the next keystroke starts a new search.
    /// </summary>
    private void flxEmployees_Click(object sender, EventArgs e)
    {
        CharacterCountEmployees = 0;
    }

    /// <summary>
    /// Each SelectedEmployee read reloads the row's model from the business layer, and this handler
    /// reads it twice. The name is copied into the search box and selected so typing replaces it;
    /// errors, such as the header row being current, are ignored.
    /// </summary>
    private void flxEmployees_RowColChange(object sender, EventArgs e)
    {
        try
        {
            if (SelectedEmployee != null)
            {
                txtEmployeeSearch.Text = SelectedEmployee.EmployeeName;
                txtEmployeeSearch.Focus();
                txtEmployeeSearch.SelectAll();
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Every keystroke goes to SearchSelectGrid, which receives the grid, the box and the shared
    /// count by reference and searches column 1; marking the key handled stops the box inserting
    /// the character itself.
    /// </summary>
    private void txtEmployeeSearch_KeyPress(object sender, KeyPressEventArgs e)
    {
        SearchSelectGrid(ref flxEmployees, ref txtEmployeeSearch, 1, 1, ref CharacterCountEmployees, e.KeyChar);
        e.Handled = true;
    }

    /// <summary>
    /// Selecting all the text and zeroing the count makes the next key start a fresh search.
    /// </summary>
    private void txtEmployeeSearch_Click(object sender, EventArgs e)
    {
        txtEmployeeSearch.SelectionStart = 0;
        txtEmployeeSearch.SelectionLength = txtEmployeeSearch.TextLength;
        CharacterCountEmployees = 0;
    }
}
