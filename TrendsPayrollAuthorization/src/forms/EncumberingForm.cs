/*
 * Lists the employees who have purchase-order lines in the payroll group, lets the user tick some
 * of them, and encumbers the ticked ones on a background worker. The type combo and the Show
 * Encumbered menu item decide which purchase-order list is loaded into ListOfPurchaseOrders, and
 * that list feeds the employee grid, the per-employee lines grid and the worker. A run has two
 * parallel phases: DoTasksPriorToEncumberMultiThreaded recalculates payees and fills EmployeeKeys
 * and EmployeePratKeyPair, then DoCalcs reads those to build EncumberTables. The tables are merged
 * into EncumberRS and rendered as a proof list. If nothing failed and nothing was cancelled,
 * EncumberedCallBackEvent is raised.
 */
using CYBELIO.BoldCode;
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Trends.Winforms;
using CYBELIO.Winforms;
using C1.Win.C1FlexGrid;
using C1.Win.C1SuperTooltip;
using C1.Win.C1Themes;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using TrendsPayrollAuthorization.Classes;
using CYBELIO.Utils;

namespace TrendsPayrollAuthorization.Forms;

public partial class EncumberingForm : Form
{
    /// <summary>
    /// Raised by RaiseEncumbered only after a run finishes with no error, no cancel and no
    /// ErrorOccurred; the form closes only when something is subscribed.
    /// </summary>
    public event EventHandler<EncumberedCallBack> EncumberedCallBackEvent;
    private IBusinessLogic BusinessLogic { get; }
    private IDataAccess DataAccess { get; }
    private ILogger Logger { get; }
    private PayrollYearListModel Year { get; }
    private SystemInfoModel Settings { get; }
    private PayrollGroupModel Group { get; }
    private PayrollEmployeeModel Employee { get; }

    /// <summary>
    /// Replaced as a whole by the three LoadPurchaseOrders methods. If a load throws, the previous
    /// value stays. LoadGrid, LoadEmployees and DoTasksEncumber each filter it again by employee
    /// and type.
    /// </summary>
    private IEnumerable<PayrollEncumberModel> ListOfPurchaseOrders { get; set; }

    /// <summary>
    /// Merged proof-list data for one run, rebuilt from scratch on every Encumber click, so a
    /// second run never appends to the first run's rows.
    /// </summary>
    private DataTable EncumberRS = new DataTable();

    /// <summary>
    /// Original control sizes, captured once on load and used by the shared resize routines to
    /// scale controls against originalFormSize.
    /// </summary>
    private List<ControlItem> l_ControlList = new List<ControlItem>();
    /// <summary>
    /// Number of typed characters the incremental search has matched so far. SearchSelectGrid
    /// advances it by ref, clicks reset it to 0, and FocusGrid uses it to select the untyped tail
    /// of the name.
    /// </summary>
    private int CharacterCount;
    /// <summary>
    /// Reference rectangle for the resize routines: the current position together with a fixed 1014
    /// by 616 size.
    /// </summary>
    private Rectangle originalFormSize;

    /// <summary>
    /// Can be read from worker threads, because Invoke runs the read on the UI thread and blocks
    /// until it has finished. From the UI thread itself Invoke simply runs the lambda
    /// synchronously.
    /// </summary>
    private int SelectedType
    {
        get
        {
            var index = 0;
            cboTypes.Invoke(new Action(() =>
            {
                index = cboTypes.SelectedIndex;
            }));
            return index;
        }
    }

    /// <summary>
    /// Keys of employees the recalculation phase finished, added under _syncLock. DoCalcs queries
    /// proof data only for these, and the report is told there are several employees when more than
    /// one key is present.
    /// </summary>
    private List<int> EmployeeKeys = new List<int>();
    /// <summary>
    /// LstDimension2 to LstDimension9 start as null and are filled by FillDimensions without
    /// waiting. AddToolTip matches account segment n against LstDimensionn, so tooltips requested
    /// before a list has loaded fall into AddToolTip's error text.
    /// </summary>
    private List<DimensionModel> LstDimension2 { get; set; } = null;
    private List<DimensionModel> LstDimension3 { get; set; } = null;
    private List<DimensionModel> LstDimension4 { get; set; } = null;
    private List<DimensionModel> LstDimension5 { get; set; } = null;
    private List<DimensionModel> LstDimension6 { get; set; } = null;
    private List<DimensionModel> LstDimension7 { get; set; } = null;
    private List<DimensionModel> LstDimension8 { get; set; } = null;
    private List<DimensionModel> LstDimension9 { get; set; } = null;
    private List<int> _payrollAuthKeys = new List<int>();
    /// <summary>
    /// Set by any failing task. Every task checks it before each unit of work so that the remaining
    /// chunks stop early; DoWork and RunWorkerCompleted also check it.
    /// </summary>
    private bool ErrorOccurred = false;
    /// <summary>
    /// Set only by the Yes answer in FormClosing. It tells RunWorkerCompleted to close the form
    /// once the worker has actually stopped.
    /// </summary>
    private bool CloseAfterCancel;
    /// <summary>
    /// bgTimer keeps looping for as long as this is running. It is replaced on each Encumber click
    /// and stopped in RunWorkerCompleted or in FormClosing.
    /// </summary>
    private Stopwatch sw = new Stopwatch();
    /// <summary>
    /// Guards writes to EncumberTables, EmployeePratKeyPair and EmployeeKeys, which parallel tasks
    /// share.
    /// </summary>
    private readonly object _syncLock = new object();

    /// <summary>
    /// One proof table per chunk of employees, added in whatever order the tasks finish. A null
    /// entry is skipped when the tables are merged.
    /// </summary>
    private List<System.Data.DataTable> EncumberTables = new List<System.Data.DataTable>();
    /// <summary>
    /// Maps a PRAT key to the employee it was found under. If the same PRAT key turns up for a
    /// second employee, the first one is kept.
    /// </summary>
    private Dictionary<int, int> EmployeePratKeyPair = new Dictionary<int, int>();

    /// <summary>
    /// InitializeComponent must run before setTheme, because setTheme uses c1ThemeController1 and
    /// the context menu that InitializeComponent creates. The ThemeChanged subscription re-applies
    /// the theme on later changes, and the direct call applies the current theme once.
    /// </summary>
    public EncumberingForm(IBusinessLogic businessLogic, PayrollYearListModel year, PayrollGroupModel group,
        SystemInfoModel settings, PayrollEmployeeModel employee)
    {
        BusinessLogic = businessLogic;
        Logger = businessLogic.Logger;
        DataAccess = businessLogic.DataAccess;
        Settings = settings;
        Employee = employee;
        Year = year;
        Group = group;
        InitializeComponent();
        TopMost = false;
        GlobalVars.ThemeChanged += setTheme;
        setTheme();
    }

    /// <summary>
    /// Order matters. The purchase orders are loaded before the employees because LoadEmployees
    /// builds its key list from ListOfPurchaseOrders. At that point the combo still has index -1,
    /// so LoadEmployees takes every key, since no case of its switch matches.
    /// </summary>
    private void EncumberingForm_Load(object sender, EventArgs e)
    {
        try
        {
            originalFormSize = new Rectangle(this.Location.X, this.Location.Y, 1014, 616);
            CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
            CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);
            CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, form => ResizeCustom());
            FormatflxEmployee();
            FormatGrid();
            LoadPurchaseOrdersUnEncumbered();
            LoadEmployees();
            FillDimensions();
            // The handler is detached while index 0 is set, so the handler's full reload does not
            // run a second time straight after load.
            cboTypes.SelectedIndexChanged -= cboTypes_SelectedIndexChanged;
            cboTypes.SelectedIndex = 0;
            cboTypes.SelectedIndexChanged += cboTypes_SelectedIndexChanged;
            // Only after the grids are filled can a row matching the Employee passed in be found
            // and pre-checked.
            CheckAndSetInitialFocusEmployeeGrid();
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
            MessageBox.Show(
                "An issue occurred loading encumbering screen, please try again. Error Message: " + ex.Message);
        }
    }

    /// <summary>
    /// Selects and checks the row whose employee (the model is stored in column 2) has the same key
    /// as the Employee passed to the constructor. If no row matches, it falls back to the first
    /// row, then refreshes the status bar counts.
    /// </summary>
    private void CheckAndSetInitialFocusEmployeeGrid()
    {
        var found = false;
        try
        {
            foreach (Row r in flxEmployee.Rows)
            {
                if (((PayrollEmployeeModel)flxEmployee.Rows[r.Index][2]).EmployeeKey == Employee.EmployeeKey)
                {
                    var cr = flxEmployee.GetCellRange(r.Index, 0); // row and column numbers are zero-based
                    flxEmployee.Select(cr);
                    r[1] = 1;
                    found = true;
                    break;
                }
            }

            // The loop breaks on its first pass, so this fallback always picks row 0 when any rows
            // exist.
            if (!found)
            {
                if (flxEmployee.Rows.Count > 0)
                {
                    foreach (Row r in flxEmployee.Rows)
                    {
                        var p = (PayrollEmployeeModel)flxEmployee.Rows[r.Index][2];
                        var cr = flxEmployee.GetCellRange(r.Index, 0); // row and column numbers are zero-based
                        flxEmployee.Select(cr);
                        r[1] = 1;
                        found = true;
                        break;
                    }
                }
            }

            SetSSFields();
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
        }
    }

    /// <summary>
    /// Resets the employee grid to zero rows. Column 0 is hidden, column 1 becomes an editable bool
    /// check box, and column 2 holds the read-only employee model and takes the remaining width.
    /// </summary>
    private void FormatflxEmployee()
    {
        try
        {
            flxEmployee.Clear();
            flxEmployee.Rows.Count = 0;
            flxEmployee.Cols[0].Visible = false;
            flxEmployee.Cols[1].DataType = typeof(bool);
            flxEmployee.Cols[1].AllowEditing = true;
            flxEmployee.Cols[1].TextAlign = TextAlignEnum.LeftCenter;
            flxEmployee.Cols[2].AllowEditing = false;
            flxEmployee.Cols[2].StarWidth = "1*";
            flxEmployee.AutoSizeCol(1);
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
        }
    }

    /// <summary>
    /// Runs again after every DataSource change in LoadGrid and on filter changes, so the captions,
    /// alignments and widths are re-applied to whatever columns the binding produced. Every column
    /// after 4 is hidden, which leaves PO, Job, Type and Account on show. The Account column takes
    /// the leftover width at 2*.
    /// </summary>
    private void FormatGrid()
    {
        try
        {
            flxLines.Cols[1].Caption = "PO";
            flxLines.Cols[2].Caption = "Job";
            flxLines.Cols[3].Caption = "Type";
            flxLines.Cols[4].Caption = "Account";
            flxLines.Cols[1].TextAlign = TextAlignEnum.RightCenter;
            flxLines.Cols[2].TextAlign = TextAlignEnum.RightCenter;
            flxLines.Cols[3].TextAlign = TextAlignEnum.RightCenter;
            flxLines.Cols[4].TextAlign = TextAlignEnum.CenterCenter;
            flxLines.Styles.SelectedColumnHeader.ForeColor = flxLines.Styles.Fixed.ForeColor;
            flxLines.Styles.SelectedColumnHeader.BackColor = flxLines.Styles.Fixed.BackColor;
            flxLines.Cols[4].StarWidth = "2*";
            flxLines.AutoSizeCol(1);
            flxLines.AutoSizeCol(2);
            flxLines.AutoSizeCol(3);
            foreach (Column col in flxLines.Cols)
                if (col.Index > 4)
                    col.Visible = false;
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
        }
    }

    /// <summary>
    /// Shows the lines of one employee under the current type filter. Index 0 shows all lines, 1
    /// shows Type "Contract", 2 shows Type "Hourly", and 3 shows "Hourly" lines with an Empy_Amount
    /// of 0. An index of -1 matches no case and leaves the current DataSource in place.
    /// DoTasksEncumber uses the same filter table, so the two must change together.
    /// </summary>
    private void LoadGrid(int employeeKey)
    {
        try
        {
            switch (cboTypes.SelectedIndex)
            {
                case 0:
                    flxLines.DataSource = ListOfPurchaseOrders.ToList().Where(m => m.Empl_Autoinc_Key == employeeKey)
                        .ToDataTable();
                    break;
                case 1:
                    flxLines.DataSource = ListOfPurchaseOrders.ToList().Where(m =>
                        m.Empl_Autoinc_Key == employeeKey && m.Type == "Contract").ToDataTable();
                    break;
                case 2:
                    flxLines.DataSource = ListOfPurchaseOrders.ToList().Where(m =>
                        m.Empl_Autoinc_Key == employeeKey && m.Type == "Hourly").ToDataTable();
                    break;
                case 3:
                    flxLines.DataSource = ListOfPurchaseOrders.ToList().Where(m =>
                        m.Empl_Autoinc_Key == employeeKey && m.Type == "Hourly" && m.Empy_Amount == 0).ToDataTable();
                    break;
            }

            FormatGrid();
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
            MessageBox.Show("An issue occurred loading the grid, please try again. Error Message: " + ex.Message);
        }
    }

    /// <summary>
    /// With no purchase-order lines it returns at once and leaves the grid as it was. Otherwise it
    /// collects one employee key per line, so a key can repeat, and narrows the keys by Type for
    /// indexes 1 to 3. Index 3 narrows by "Hourly" only; the zero-amount test is applied in
    /// LoadGrid and DoTasksEncumber.
    /// </summary>
    private void LoadEmployees()
    {
        try
        {
            if (ListOfPurchaseOrders.Count() == 0) return;
            var selectedEmployeeKeys = ListOfPurchaseOrders.ToDataTable().AsEnumerable().Select(r => r.Field<int>("empl_autoinc_key")).ToArray();
            var selectedType = cboTypes.SelectedIndex;
            switch (selectedType)
            {
                case 1:
                    selectedEmployeeKeys = ListOfPurchaseOrders.ToList().Where(m => m.Type == "Contract").ToDataTable().AsEnumerable().Select(r => r.Field<int>("empl_autoinc_key"))
                        .ToArray();
                    break;
                case 2:
                    selectedEmployeeKeys = ListOfPurchaseOrders.ToList().Where(m => m.Type == "Hourly").ToDataTable().AsEnumerable().Select(r => r.Field<int>("empl_autoinc_key"))
                        .ToArray();
                    break;
                case 3:
                    selectedEmployeeKeys = ListOfPurchaseOrders.ToList().Where(m => m.Type == "Hourly").ToDataTable().AsEnumerable().Select(r => r.Field<int>("empl_autoinc_key"))
                        .ToArray();
                    break;
            }

            using (var business = new PayrollBLL(Logger, DataAccess))
            {
                try
                {
                    // Each returned employee gets one row with an unchecked box and the model in
                    // column 2. If the query fails, the grid is emptied rather than left
                    // half-filled.
                    var lem = business.GetPayrolllEmployeeListByYearNoZero(Year.PayrollYear, selectedEmployeeKeys);
                    FormatflxEmployee();
                    foreach (var employee in lem)
                    {
                        // The index is read before Add. Since the grid has no fixed rows, it
                        // equals the new row's index; for example, with three rows already present
                        // the new row is index 3.
                        var thisRow = flxEmployee.Rows.Count;
                        flxEmployee.Rows.Add();
                        flxEmployee[thisRow, 1] = 0;
                        flxEmployee[thisRow, 2] = employee;
                    }

                    flxEmployee.AutoSizeCol(1);
                }
                catch (Exception)
                {
                    FormatflxEmployee();
                }

                // Every new list starts with nothing checked, which also refreshes the status bar
                // counts.
                ChangeCheckedStatusCLB(false);
            }
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
            MessageBox.Show("An issue occurred loading employees, please try again. Error Message: " + ex.Message);
        }
    }

    /// <summary>
    /// Loads the group's unencumbered items. On failure the raw message is shown, then a fuller
    /// one, and ListOfPurchaseOrders keeps its previous value; the finally block always restores
    /// the cursor.
    /// </summary>
    private void LoadPurchaseOrdersUnEncumbered()
    {
        try
        {
            Cursor.Current = Cursors.WaitCursor;
            using (var business = new PayrollBLL(Logger, DataAccess))
            {
                ListOfPurchaseOrders = business.GetUnencumberedItems(Group.PayrollKey);
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message);
            Logger.Here().Error(ex.Message);
            MessageBox.Show(
                "An issue occurred loading unencumbered purchase orders, please try again. Error Message: " +
                ex.Message);
        }
        finally
        {
            Cursor.Current = Cursors.Default;
        }
    }

    /// <summary>
    /// Same pattern as the unencumbered load, but takes the group's already-encumbered items.
    /// LoadEncumbrances picks it when Show Encumbered is checked.
    /// </summary>
    private void LoadPurchaseOrdersEncumbered()
    {
        try
        {
            Cursor.Current = Cursors.WaitCursor;
            using (var business = new PayrollBLL(Logger, DataAccess))
            {
                ListOfPurchaseOrders = business.GetEncumberedItems(Group.PayrollKey);
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message);
            Logger.Here().Error(ex.Message);
            MessageBox.Show("An issue occurred loading encumbered purchase orders, please try again. Error Message: " +
                            ex.Message);
        }
        finally
        {
            Cursor.Current = Cursors.Default;
        }
    }

    /// <summary>
    /// Same pattern again for encumbered hourly items with no income. LoadEncumbrances uses it
    /// whenever the type combo is at index 3, whatever the menu check says.
    /// </summary>
    private void LoadPurchaseOrdersEncumberedHourlyNoIncome()
    {
        try
        {
            Cursor.Current = Cursors.WaitCursor;
            using (var business = new PayrollBLL(Logger, DataAccess))
            {
                ListOfPurchaseOrders = business.GetEncumberedItemsHourlyNoIncome(Group.PayrollKey);
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message);
            Logger.Here().Error(ex.Message);
            MessageBox.Show(
                "An issue occurred loading encumbered purchase orders hourly no income, please try again. Error Message: " +
                ex.Message);
        }
        finally
        {
            Cursor.Current = Cursors.Default;
        }
    }

    /// <summary>
    /// Sets a label's text from any thread. Off the UI thread it re-invokes itself, so the second
    /// call takes the else branch on the UI thread. Both calls end with DoEvents, so from a worker
    /// DoEvents runs once on the UI thread and once on the calling thread.
    /// </summary>
    private void AppendLabel(Label LB, string txt)
    {
// See if the call was from another thread
        if (LB.InvokeRequired)
            LB.Invoke(new AppendLabelDelegate(AppendLabel), new object[] { LB, txt });
        else
            // Call was in same thread, just update as usual
            LB.Text = txt;

// Process all posted messages
        Application.DoEvents();
    }

    private delegate void AppendLabelDelegate(Label LB, string txt);

    /// <summary>
    /// Writes 1 or 0 into every check box. Column 1 is typed bool by FormatflxEmployee, which
    /// GetFlexEmployeesSelectedCount relies on when it reads these back and compares them with
    /// "True".
    /// </summary>
    private void ChangeCheckedStatusCLB(bool Checked)
    {
        try
        {
            foreach (Row r in flxEmployee.Rows)
                r[1] = Checked ? 1 : 0;

            SetSSFields();
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
        }
    }

    /// <summary>
    /// Flips every row: any value whose text is not "True" becomes checked, and checked rows become
    /// unchecked.
    /// </summary>
    private void ReverseCheckedStatusCLB()
    {
        try
        {
            foreach (Row r in flxEmployee.Rows)
                r[1] = r[1].ToString() != "True" ? 1 : 0;

            SetSSFields();
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
        }
    }

    /// <summary>
    /// Applies the global theme through the controller. The context menu gets a custom renderer
    /// with white text for a dark theme and black text otherwise, on the form's BackColor. Any
    /// failure is only logged.
    /// </summary>
    private void setTheme()
    {
        try
        {
            c1ThemeController1.Theme = GlobalVars.ThemeName;
            var toolStrip = ToolStripManager.FindToolStrip("ctxEncumberingPayrollAuth");

            if (GlobalVars.ThemeDarkLight == "Dark")
            {
                toolStrip.Renderer = new ToolStripRendererCustom(Color.White,BackColor);
            }
            else
            {
                toolStrip.Renderer = new ToolStripRendererCustom(Color.Black, BackColor);
            }
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
        }
    }

    /// <summary>
    /// Resize callback: only the first three line columns are re-fitted, because column 4's star
    /// width absorbs whatever space is left.
    /// </summary>
    private void ResizeCustom()
    {
        flxLines.AutoSizeCol(1);
        flxLines.AutoSizeCol(2);
        flxLines.AutoSizeCol(3);
    }

    /// <summary>
    /// Toggles the check box of the top selected row by parsing its stored text as a bool. A row
    /// index of -1 means nothing is selected.
    /// </summary>
    private void flxEmployee_DoubleClick(object sender, EventArgs e)
    {
        try
        {
            var rInd = flxEmployee.Selection.TopRow;
            if (rInd > -1) flxEmployee[rInd, 1] = !bool.Parse(flxEmployee.GetData(rInd, 1).ToString());
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
        }
    }

    /// <summary>
    /// A click in the grid starts the next type-ahead search from the first character.
    /// </summary>
    private void flxEmployee_Click(object sender, EventArgs e)
    {
        CharacterCount = 0;
    }

    /// <summary>
    /// Selects the whole text so that the next key replaces it, and restarts the match count.
    /// </summary>
    private void txtSearch_Click(object sender, EventArgs e)
    {
        txtSearch.SelectionStart = 0;
        txtSearch.SelectionLength = txtSearch.TextLength;
        CharacterCount = 0;
    }

    /// <summary>
    /// Hands each typed character to the shared type-ahead search together with the grid, the box
    /// and CharacterCount. Setting Handled stops the TextBox inserting the character itself, so the
    /// search routine alone controls the box text.
    /// </summary>
    private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
    {
        try
        {
            CommonFormRoutines.SearchSelectGrid(ref flxEmployee, ref txtSearch, 2, 0, ref CharacterCount, e.KeyChar);
            e.Handled = true;
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
        }
    }

    /// <summary>
    /// Up and Down move the grid selection one row while focus stays in the search box. An
    /// exception while selecting past either end is swallowed, so the selection stays where it was.
    /// </summary>
    private void txtSearch_KeyDown(object sender, KeyEventArgs e)
    {
        try
        {
            var r = flxEmployee.Selection.TopRow;
            if (e.KeyCode == Keys.Down)
                try
                {
                    var cr = flxEmployee.GetCellRange(r + 1, 0);
                    flxEmployee.Select(cr);
                }
                catch
                {
                }
            else if (e.KeyCode == Keys.Up)
                try
                {
                    var cr = flxEmployee.GetCellRange(r - 1, 0);
                    flxEmployee.Select(cr);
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
    /// Clears the lines grid to its header row, reloads the purchase orders for the new filter,
    /// rebuilds the employee list unchecked, and selects row 0. Selecting row 0 fires RowColChange,
    /// which loads that employee's lines. The purchase orders must load before the employees, which
    /// are derived from them.
    /// </summary>
    private void cboTypes_SelectedIndexChanged(object sender, EventArgs e)
    {
        flxLines.DataSource = null;
        flxLines.Rows.Count = 1;
        txtSearch.Text = "";
        FormatGrid();
        LoadEncumbrances();
        LoadEmployees();
        SetSSFields();
        SelectTopRow();
    }

    /// <summary>
    /// Any exception while selecting the first row, for instance on an empty list, is ignored.
    /// </summary>
    private void SelectTopRow()
    {
        try
        {
            var cr = flxEmployee.GetCellRange(0, 0);
            flxEmployee.Select(cr);
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Repeats the type-change reload, so a change to Show Encumbered swaps the purchase-order
    /// source through LoadEncumbrances.
    /// </summary>
    private void showEncumberedToolStripMenuItem1_Click(object sender, EventArgs e)
    {
        flxLines.DataSource = null;
        flxLines.Rows.Count = 1;
        txtSearch.Text = "";
        FormatGrid();
        LoadEncumbrances();
        LoadEmployees();
        SetSSFields();
        SelectTopRow();
    }

    /// <summary>
    /// Precedence: type index 3 always loads encumbered hourly no-income items. Otherwise the menu
    /// check chooses encumbered or unencumbered items.
    /// </summary>
    private void LoadEncumbrances()
    {
        if (cboTypes.SelectedIndex == 3)
            LoadPurchaseOrdersEncumberedHourlyNoIncome();
        else if (showEncumberedToolStripMenuItem1.Checked)
            LoadPurchaseOrdersEncumbered();
        else
            LoadPurchaseOrdersUnEncumbered();
    }

    /// <summary>
    /// Encumber is enabled only with at least one employee checked and at least one data row beyond
    /// the lines grid's single header row. With 7 employees and 2 checked, the labels read "Not
    /// Selected 5" and "Selected to be Encumbered 2". The lines grid shows only the focused
    /// employee, so that employee's lines also decide the button.
    /// </summary>
    private void SetSSFields()
    {
        var selectedCount = GetFlexEmployeesSelectedCount();
        var notSelected = flxEmployee.Rows.Count - selectedCount;
        btnEncumber.Enabled = selectedCount > 0 && flxLines.Rows.Count > 1;
        ssLabelNotSel.Text = $"Not Selected {notSelected}";
        ssLabelSel.Text = $"Selected to be Encumbered {selectedCount}";
    }

    /// <summary>
    /// Keeps the counts and the Encumber button in step after the user ticks a box.
    /// </summary>
    private void flxEmployee_AfterEdit(object sender, RowColEventArgs e)
    {
        SetSSFields();
    }

    /// <summary>
    /// Opens the options menu at the button's bottom-left corner: the point (0, button height)
    /// converted to screen coordinates.
    /// </summary>
    private void btnOptions_Click(object sender, EventArgs e)
    {
        var btn = (Button)sender;
        var pos = new Point(0, btn.Height);
        pos = btn.PointToScreen(pos);
        ctxEncumberingPayrollAuth.Show(pos);
    }

    private void btnSelectAll_Click(object sender, EventArgs e)
    {
        ChangeCheckedStatusCLB(true);
    }

    private void btnReverseSelection_Click(object sender, EventArgs e)
    {
        ReverseCheckedStatusCLB();
    }

    private void flxEmployee_RowColChange(object sender, EventArgs e)
    {
        FocusGrid();
    }

    /// <summary>
    /// Puts the focused employee's text into the search box and selects everything after the
    /// characters already typed. For an 11-character name with 3 typed, characters 3 to 10 are
    /// selected, so further typing overwrites the tail. It then loads that employee's lines.
    /// </summary>
    private void FocusGrid()
    {
        var r = flxEmployee.Selection.TopRow;
        if (r > -1)
        {
            var employee = (PayrollEmployeeModel)flxEmployee.Rows[r][2];
            if (employee == null)
            {
                txtSearch.Text = "";
            }
            else
            {
                txtSearch.Text = employee.ToString();
                txtSearch.Select(CharacterCount, txtSearch.Text.Length - CharacterCount);
                if (employee != null) LoadGrid(employee.EmployeeKey);
            }
        }
    }

    /// <summary>
    /// Counts rows whose column 1 text is "True". This works because column 1 is typed bool.
    /// </summary>
    private int GetFlexEmployeesSelectedCount()
    {
        var result = 0;
        foreach (Row r in flxEmployee.Rows)
            if (r[1].ToString() == "True")
                result += 1;
        return result;
    }

    /// <summary>
    /// Locks every input the worker reads, including the employee grid, the type combo and the
    /// options, so that they cannot change during a run. The stopwatch must be running before
    /// bgTimer starts, because bgTimer's loop ends as soon as the stopwatch is stopped. The catch
    /// covers only starting the worker; errors inside DoWork reach RunWorkerCompleted as e.Error.
    /// </summary>
    private void btnEncumber_Click(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        EncumberRS = new DataTable();
        sw = new Stopwatch();
        lblTimer.Visible = true;
        lblAction.Visible = true;
        btnCancel.Visible = true;
        btnEncumber.Enabled = false;
        btnExit.Enabled = false;
        flxEmployee.Enabled = false;
        btnReverseSelection.Enabled = false;
        btnSelectAll.Enabled = false;
        btnOptions.Enabled = false;
        cboTypes.Enabled = false;
        sw.Start();
        bgTimer.RunWorkerAsync();
        Application.DoEvents();
        try
        {
            bgEncumber.RunWorkerAsync();
        }
        catch (Exception ex)
        {
            Cursor.Current = Cursors.Default;
            Logger.Here().Error(ex.Message);
            MessageBox.Show("An issue occurred encumbering selected employee(s), the changes have been rolled back. Error Message: " + ex.Message);
        }
    }

    /// <summary>
    /// Copies the event to a local so the null test and the call see the same delegate list. The
    /// empty EncumberedCallBack carries no data.
    /// </summary>
    private void RaiseEncumbered()
    {
        try
        {
            var handler = EncumberedCallBackEvent;
            if (handler == null) return;
            var rh = new EncumberedCallBack();
            handler(this, rh);
            Close();
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
        }
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// CancelAsync only sets CancellationPending. The work in progress keeps running until the
    /// workers next check the flag.
    /// </summary>
    private void btnCancel_Click(object sender, EventArgs e)
    {
        // Close goes through FormClosing, which asks for confirmation while the worker is busy.
        bgEncumber.CancelAsync();
        Close();
    }

    /// <summary>
    /// Runs on the worker thread. It resets the shared collections, reads the combo through Invoke,
    /// and then runs recalculation, proof-data retrieval, merge and report in that order, checking
    /// for a cancel between phases. A combo index of -1 leaves Value at 0, the all-types filter.
    /// </summary>
    private void bgEncumber_DoWork(object sender, DoWorkEventArgs e)
    {
        using (var businessPayroll = new PayrollBLL(Logger, DataAccess))
        {
            var numberOfSelected = GetFlexEmployeesSelectedCount();
            var Value = 0;
            EmployeePratKeyPair = new Dictionary<int, int>();
            EncumberTables = new List<System.Data.DataTable>();
            EmployeeKeys = new List<int>();
            ErrorOccurred = false;
            cboTypes.Invoke(new MethodInvoker(() =>
            {
                if (cboTypes.SelectedIndex != -1) Value = cboTypes.SelectedIndex;
            }));
            AppendLabel(lblAction, "Starting Recalc");
            // Must finish before DoCalcs, because it fills EmployeeKeys and EmployeePratKeyPair,
            // which DoCalcs reads.
            DoTasksPriorToEncumberMultiThreaded(flxEmployee.Rows, Value);
            if (bgEncumber.CancellationPending)
            {
                e.Cancel = true;
                return;
            }
            AppendLabel(lblAction, "Retrieving Records");
            DoCalcs(EmployeeKeys, EmployeePratKeyPair, Year.PayrollYear);
            // A task error that was caught inside a task ends the run here without setting
            // e.Cancel. RunWorkerCompleted then sees ErrorOccurred and re-enables the controls.
            if (ErrorOccurred)
            {
                MessageBox.Show(
                    "An error ocurred while encumbering, we suggest you close out of trends and try again. If that doesn't work then give CYBELIO a call at (555)010-0199. changes have been rolled back.",
                    "Encumbering Cancelled");
                return;
            }

            // The schema of the first non-null table is cloned once and every table is merged into
            // it. Chunk tables of 4, 5 and 2 rows give 11 rows.
            foreach (var dt in EncumberTables)
            {
                if (dt != null)
                {
                    if (EncumberRS.Columns.Count == 0)
                    {
                        EncumberRS = dt.Clone();
                    }

                    EncumberRS.Merge(dt);
                }
            }
            if (bgEncumber.CancellationPending)
            {
                e.Cancel = true;
                return;
            }
            // A late cancel skips only the report. Recalculation and closing that already ran are not
            // undone here.
            if (!bgEncumber.CancellationPending)
            {
                // The report gets a sorted copy, taken through DefaultView and ToTable. Its second
                // flag uses the same condition under which DoTasksEncumber closes purchase orders.
                AppendLabel(lblAction, "Generating prooflist");
                EncumberRS.DefaultView.Sort = "Employee, totalAmount DESC, prat_encnum, pycp_sort_order";
                new PayrollPOEncumberProofList(BusinessLogic, Settings, EncumberRS.DefaultView.ToTable(), EmployeeKeys.Count > 1,
                    (showEncumberedToolStripMenuItem1.CheckState == CheckState.Checked && SelectedType != 3),
                    Year.PayrollYear, ref lblAction).RenderReport();
            }
        }
    }

    #region "Do Calcs"

    /// <summary>
    /// Splits the keys into chunks of 5, with one task per chunk, and runs the tasks in waves of at
    /// most 8, waiting for each wave before starting the next. For 47 keys that is 10 chunks, 9 of
    /// 5 and 1 of 2, run as waves of 8 and 2. The catch sets ErrorOccurred and rethrows, so the
    /// worker ends with e.Error.
    /// </summary>
    private void DoCalcs(List<int> employeeKeys, Dictionary<int, int> EmployeePratKeyPair, int Value)
    {
        try
        {
            // Split employee keys into chunks of 5
            var employeeChunks = SplitIntoChunks(employeeKeys, 5);
            // Create a list of tasks for processing each chunk of employee keys
            var tasks = new List<Action>();
            for (int i = 0, beg = employeeChunks.Count - 1; i <= beg; i++)
            {
                var temp = employeeChunks[i];
                // temp is declared inside the loop, so each lambda captures its own chunk rather
                // than the shared loop counter.
                Action a = () => DoCalcsTask(temp, EmployeePratKeyPair, Value);
                tasks.Add(a);
            }

            // Split the task list into chunks of 8
            var taskChunks = SplitIntoChunks(tasks, 8);
            // Iterate through each chunk and execute the tasks in parallel
            for (int i = 0, beg = taskChunks.Count - 1; i <= beg; i++)
            {
                // Create a new list to hold tasks for the current chunk
                var tempTasksChunk = taskChunks[i];
                var taskList = new List<Task>();
                foreach (var currentTask in tempTasksChunk)
                {
                    // Start the task and add it to the task list
                    var t = Task.Factory.StartNew(currentTask);
                    taskList.Add(t);
                }

                // Wait for all tasks in the current chunk to complete
                Task.WaitAll(taskList.ToArray());
                // Tasks are disposed only after WaitAll has returned, once they have all finished.
                foreach (var t in taskList)
                    t.Dispose();
            }
        }
        catch (Exception ex)
        {
            ErrorOccurred = true;
            Logger.Error(ex.Message);
            Console.WriteLine(ex.Message);
            throw;
        }
    }

    /// <summary>
    /// Skips all work if another task has failed or a cancel is pending. It picks out the PRAT keys
    /// whose employee is in this chunk, so with pairs 101→7, 102→7 and 103→9 and chunk [7, 8] it
    /// uses keys 101 and 102. The dictionary is only read here, after the recalculation phase has
    /// finished writing it. The result table is added under the lock.
    /// </summary>
    private void DoCalcsTask(List<int> employeeKeys, Dictionary<int, int> EmployeePratKeyPair, int Value)
    {
        using (var business = new PayrollBLL(Logger, DataAccess))
        {
            try
            {
                if (ErrorOccurred || bgEncumber.CancellationPending) return;
                var employeeKeySet = new HashSet<int>(employeeKeys);
                List<int> pratkeys = EmployeePratKeyPair
                    .Where(kvp => employeeKeySet.Contains(kvp.Value))
                    .Select(kvp => kvp.Key)
                    .ToList();
                var proofTable = business.PayrollPurchaseOrderEncumberProofList(employeeKeys, pratkeys, Value);
                lock (_syncLock)
                    EncumberTables.Add(proofTable);
            }
            catch (Exception ex)
            {
                ErrorOccurred = true;
                Logger.Error(ex.Message);
            }
        }
    }

    #endregion

    #region "Do Tasks Prior to Encumber"

    /// <summary>
    /// Collects the indexes of checked rows, splits them into chunks of 5, and runs them in waves
    /// of 4 tasks. Each task handles its chunk one employee at a time, so at most 4 employees are
    /// processed together. 23 checked rows give 5 chunks, run as waves of 4 and 1. With none
    /// checked, nothing runs.
    /// </summary>
    private void DoTasksPriorToEncumberMultiThreaded(RowCollection rows, int Value)
    {
        try
        {
            // Get the selected rows and their indices
            var selectedRows = new List<int>();
            for (int i = 0; i <= rows.Count - 1; i++)
                if (flxEmployee.Rows[i][1].ToString() == "True")
                    selectedRows.Add(i);

            // Split the selected row indices into chunks of 5
            var rowIndexChunks = SplitIntoChunks(selectedRows, 5);
            // Create a list of actions for processing each chunk of row indices
            var tasks = new List<Action>();
            for (int i = 0, end = rowIndexChunks.Count - 1; i <= end; i++)
            {
                var temp = rowIndexChunks[i];
                Action task = () => DoTasksEncumber(temp, Value);
                tasks.Add(task);
            }

            // Split the action list into chunks of 4
            var taskChunks = SplitIntoChunks(tasks, 4);
            // Iterate through each chunk and execute the tasks in parallel
            for (int i = 0, end = taskChunks.Count - 1; i <= end; i++)
            {
                // Create a new list to hold tasks for the current chunk
                var tempTaskChunks = taskChunks[i];
                var taskList = new List<Task>();
                foreach (var currentTask in tempTaskChunks)
                {
                    // Start the task and add it to the task list
                    var t = Task.Factory.StartNew(currentTask);
                    taskList.Add(t);
                }

                // Wait for all tasks in the current chunk to complete
                Task.WaitAll(taskList.ToArray());
                foreach (var t in taskList)
                    t.Dispose();
            }
        }
        catch (Exception ex)
        {
            ErrorOccurred = true;
            Logger.Error(ex.Message);
            Console.WriteLine(ex.Message);
            throw;
        }
    }

    /// <summary>
    /// For each employee: update the label, recalculate payees, filter that employee's lines
    /// exactly as LoadGrid does, and record each line's PRAT key. When Show Encumbered is checked
    /// and the type is not index 3, each line's purchase order is also closed. The employee key is
    /// added only after all of its lines are handled, so an employee that fails partway is left out
    /// of DoCalcs.
    /// </summary>
    private void DoTasksEncumber(List<int> rowIndexes, int Value)
    {
        using (var business = new PayrollBLL(Logger, DataAccess))
        {
            try
            {
                foreach (var row in rowIndexes)
                {
                    // Stops this chunk as soon as any task, in this wave or an earlier one, has
                    // failed, or the run is cancelled.
                    if (ErrorOccurred || bgEncumber.CancellationPending) return;
                    var thisRow = flxEmployee.Rows[row];
                    var employee = (PayrollEmployeeModel)thisRow[2];
                    AppendLabel(lblAction, $"Processing: {employee}");
                    business.RecalcPayrollPayees(employee.EmployeeKey, Group.PayrollKey, Year.PayrollYear, 0);
                    var listOfEncumbers = new DataTable();
                    switch (Value)
                    {
                        case 0:
                            listOfEncumbers = ListOfPurchaseOrders.ToList()
                                .Where(m => m.Empl_Autoinc_Key == employee.EmployeeKey).ToDataTable();
                            break;
                        case 1:
                            listOfEncumbers = ListOfPurchaseOrders.ToList().Where(m =>
                                m.Empl_Autoinc_Key == employee.EmployeeKey && m.Type == "Contract").ToDataTable();
                            break;
                        case 2:
                            listOfEncumbers = ListOfPurchaseOrders.ToList().Where(m =>
                                m.Empl_Autoinc_Key == employee.EmployeeKey && m.Type == "Hourly").ToDataTable();
                            break;
                        case 3:
                            listOfEncumbers = ListOfPurchaseOrders.ToList().Where(m =>
                                m.Empl_Autoinc_Key == employee.EmployeeKey && m.Type == "Hourly" &&
                                m.Empy_Amount == 0).ToDataTable();
                            break;
                    }

                    foreach (DataRow row1 in listOfEncumbers.Rows)
                    {
                        lock (_syncLock)
                        {
                            // The parse and the check-then-add run under one lock, so two tasks
                            // cannot both add the same PRAT key.
                            if (!EmployeePratKeyPair.ContainsKey(int.Parse(row1["PRAT_autoinc_key"].ToString())))
                                EmployeePratKeyPair.Add(int.Parse(row1["PRAT_autoinc_key"].ToString()), employee.EmployeeKey);
                        }
                        // SelectedType marshals to the UI thread, which is free during the run
                        // because the click handler has already returned.
                        if (showEncumberedToolStripMenuItem1.CheckState == CheckState.Checked && SelectedType != 3)
                            business.ClosePayrollPONoProofList(int.Parse(row1["PO"].ToString()), employee.EmployeeKey,
                                int.Parse(row1["dmv2_number"].ToString()), Year.PayrollYear, row1["Type"].ToString());
                    }

                    lock (_syncLock)
                        EmployeeKeys.Add(employee.EmployeeKey);
                }
            }
            catch (Exception ex)
            {
                ErrorOccurred = true;
                Logger.Error(ex.Message);
            }
        }
    }

    #endregion

    #region "Helper method to split item into chunks"

    /// <summary>
    /// Groups items by index divided by chunkSize and keeps their order, so 12 items at size 5
    /// become [0–4], [5–9] and [10, 11]. Empty input gives an empty list. Both overloads are
    /// identical apart from the item type.
    /// </summary>
    private List<List<Action>> SplitIntoChunks(List<Action> items, int chunkSize)
    {
        return items
            .Select((x, i) => new { Index = i, Value = x })
            .GroupBy(x => x.Index / chunkSize)
            .Select(x => x.Select(v => v.Value).ToList())
            .ToList();
    }

    private List<List<int>> SplitIntoChunks(List<int> items, int chunkSize)
    {
        return items
            .Select((x, i) => new { Index = i, Value = x })
            .GroupBy(x => x.Index / chunkSize)
            .Select(x => x.Select(v => v.Value).ToList())
            .ToList();
    }

    #endregion

    #region "timer drops out after Run complete"

    /// <summary>
    /// Loops without pause while the stopwatch runs, and every pass marshals a label update to the
    /// UI thread. Integer division truncates, so 2999 ms shows as 2 seconds.
    /// </summary>
    private void bgTimer_DoWork(object sender, DoWorkEventArgs e)
    {
        while (sw.IsRunning)
            AppendLabel(lblTimer, $"Time Elapsed: {sw.ElapsedMilliseconds / 1000} seconds");
    }

    /// <summary>
    /// Raised on the UI thread. Stopping the stopwatch ends bgTimer's loop. The worker no longer
    /// reports busy here, so the Close after a confirmed cancel passes FormClosing without another
    /// prompt.
    /// </summary>
    private void bgEncumber_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        Cursor.Current = Cursors.Default;
        sw.Stop();
        if (e.Error != null)
        {
            Logger.Here().Error(e.Error.Message);
            MessageBox.Show("An issue occurred encumbering selected employee(s). Error Message: " + e.Error.Message);
        }

        if (CloseAfterCancel)
        {
            Close();
            return;
        }

        // Any failed or cancelled run returns the form to an editable state. SetSSFields decides
        // whether Encumber is enabled again. A clean run raises the callback instead.
        if (e.Error != null || e.Cancelled || ErrorOccurred)
        {
            btnCancel.Visible = false;
            btnExit.Enabled = true;
            flxEmployee.Enabled = true;
            btnReverseSelection.Enabled = true;
            btnSelectAll.Enabled = true;
            btnOptions.Enabled = true;
            cboTypes.Enabled = true;
            SetSSFields();
            return;
        }

        RaiseEncumbered();
    }

    #endregion

    /// <summary>
    /// The Yes branch also cancels this close. The real close happens in RunWorkerCompleted once
    /// the worker has stopped, and stopping the stopwatch ends the timer loop at once.
    /// </summary>
    private void EncumberingForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Closing while a run is active asks the user first. Answering "No" keeps the form open;
        // answering "Yes" closes it once the workers have stopped.
        if (bgEncumber.IsBusy)
        {
            if (MessageBox.Show(
                    "This screen is currently encumbering multiple employees, are you sure you would like to stop this process?",
                    "Encumber", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                bgEncumber.CancelAsync();
                CloseAfterCancel = true;
                e.Cancel = true;
                Cursor.Current = Cursors.Default;
                sw.Stop();
            }
            else
            {
                e.Cancel = true;
            }
        }
    }

    #region flxLines TextSearch

    /// <summary>
    /// Clears any old tooltip on each cell entry. Only Account cells in data rows holding at least
    /// 34 characters get a new one.
    /// </summary>
    private void flxLines_MouseEnterCell(object sender, RowColEventArgs e)
    {
        c1SuperTooltip1.RemoveAll();
        if (e.Col != 4)
            return;
        if (e.Row >= flxLines.Rows.Fixed)
        {
            var row = e.Row;
            var flxCol = e.Col;
            var code = (string)flxLines.GetData(row, flxCol);
            if (code == null || code.Length < 34) return;
            if (string.IsNullOrEmpty(code))
                return;
            var tempStr = AddToolTip(code);
            c1SuperTooltip1.SetToolTip(flxLines, tempStr);
        }
    }

    /// <summary>
    /// Splits the account code on '-'. Segment 1 always shows the payroll year. Segments 2 to 9 are
    /// each looked up in their own dimension list, and later segments are ignored. The match uses
    /// Contains, not equality, so the first entry whose Number includes the segment is used. Any
    /// exception, such as a list that has not loaded yet, replaces the text built so far with an
    /// error paragraph.
    /// </summary>
    private string AddToolTip(string code)
    {
        var didacts = new List<DimensionModel>();
        var sb = "<div style='font-family:Arial, sans-serif; font-size:12px;'>";
        var i = 1;
        try
        {
            var tmpStr = code.Split('-');
            foreach (var s in tmpStr)
            {
                switch (i)
                {
                    case 1:
                        sb += $"<p><strong>Fiscal Year:</strong> {Year.PayrollYear}</p>";
                        break;
                    case 2:
                        didacts = LstDimension2.Where(f => f.Number.Contains(s)).ToList();
                        sb += GenerateDimensionHtml(didacts);
                        break;
                    case 3:
                        didacts = LstDimension3.Where(f => f.Number.Contains(s)).ToList();
                        sb += GenerateDimensionHtml(didacts);
                        break;
                    case 4:
                        didacts = LstDimension4.Where(f => f.Number.Contains(s)).ToList();
                        sb += GenerateDimensionHtml(didacts);
                        break;
                    case 5:
                        didacts = LstDimension5.Where(f => f.Number.Contains(s)).ToList();
                        sb += GenerateDimensionHtml(didacts);
                        break;
                    case 6:
                        didacts = LstDimension6.Where(f => f.Number.Contains(s)).ToList();
                        sb += GenerateDimensionHtml(didacts);
                        break;
                    case 7:
                        didacts = LstDimension7.Where(f => f.Number.Contains(s)).ToList();
                        sb += GenerateDimensionHtml(didacts);
                        break;
                    case 8:
                        didacts = LstDimension8.Where(f => f.Number.Contains(s)).ToList();
                        sb += GenerateDimensionHtml(didacts);
                        break;
                    case 9:
                        didacts = LstDimension9.Where(f => f.Number.Contains(s)).ToList();
                        sb += GenerateDimensionHtml(didacts);
                        break;
                }

                i += 1;
            }
        }
        catch (Exception)
        {
            sb = "<p style='color:red;'>Error generating tooltip description.</p>";
        }

        sb += "</div>";
        return sb;
    }

    /// <summary>
    /// Returns a gray "No data available" paragraph for a null or empty list, or for a null first
    /// element. Otherwise it shows the first entry's name, type and description.
    /// </summary>
    private string GenerateDimensionHtml(List<DimensionModel> didacts)
    {
        if (didacts == null || didacts.Count == 0)
            return "<p style='color:gray;'>No data available</p>";
        var firstDidact = didacts.FirstOrDefault();
        if (firstDidact == null)
            return "<p style='color:gray;'>No data available</p>";
        return $"<p><strong>[{firstDidact.FriendlyDimmensionName}-{firstDidact.Type}]</strong> {firstDidact.Description}</p>";
    }

    /// <summary>
    /// Starts all eight loads and returns at once. Each list becomes usable when its own query
    /// finishes, in no fixed order.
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
    /// async void: the caller cannot catch an exception here, so a failed load is logged here. The
    /// assignment runs back on the UI thread once the query finishes.
    /// </summary>
    private async void FillDimension2Async()
    {
        using (var bll = new DimensionBLL(Logger, DataAccess, Year.PayrollYear))
        {
            try
            {
                LstDimension2 = await Task.Run(() =>
                {
                    // Perform the database query asynchronously
                    return bll.Fill(2).ToList();
                });
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }
    }

    /// <summary>
    /// Same as the dimension 2 load, for dimension 3.
    /// </summary>
    private async void FillDimension3Async()
    {
        using (var bll = new DimensionBLL(Logger, DataAccess, Year.PayrollYear))
        {
            try
            {
                LstDimension3 = await Task.Run(() =>
                {
                    // Perform the database query asynchronously
                    return bll.Fill(3).ToList();
                });
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }
    }

    /// <summary>
    /// Same as the dimension 2 load, for dimension 4.
    /// </summary>
    private async void FillDimension4Async()
    {
        using (var bll = new DimensionBLL(Logger, DataAccess, Year.PayrollYear))
        {
            try
            {
                LstDimension4 = await Task.Run(() =>
                {
                    // Perform the database query asynchronously
                    return bll.Fill(4).ToList();
                });
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }
    }

    /// <summary>
    /// Same as the dimension 2 load, for dimension 5; dimensions 6 to 9 below follow the same
    /// pattern.
    /// </summary>
    private async void FillDimension5Async()
    {
        using (var bll = new DimensionBLL(Logger, DataAccess, Year.PayrollYear))
        {
            try
            {
                LstDimension5 = await Task.Run(() =>
                {
                    // Perform the database query asynchronously
                    return bll.Fill(5).ToList();
                });
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }
    }

    private async void FillDimension6Async()
    {
        using (var bll = new DimensionBLL(Logger, DataAccess, Year.PayrollYear))
        {
            try
            {
                LstDimension6 = await Task.Run(() =>
                {
                    // Perform the database query asynchronously
                    return bll.Fill(6).ToList();
                });
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }
    }

    private async void FillDimension7Async()
    {
        using (var bll = new DimensionBLL(Logger, DataAccess, Year.PayrollYear))
        {
            try
            {
                LstDimension7 = await Task.Run(() =>
                {
                    // Perform the database query asynchronously
                    return bll.Fill(7).ToList();
                });
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }
    }

    private async void FillDimension8Async()
    {
        using (var bll = new DimensionBLL(Logger, DataAccess, Year.PayrollYear))
        {
            try
            {
                LstDimension8 = await Task.Run(() =>
                {
                    // Perform the database query asynchronously
                    return bll.Fill(8).ToList();
                });
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }
    }

    private async void FillDimension9Async()
    {
        using (var bll = new DimensionBLL(Logger, DataAccess, Year.PayrollYear))
        {
            try
            {
                LstDimension9 = await Task.Run(() =>
                {
                    // Perform the database query asynchronously
                    return bll.Fill(9).ToList();
                });
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }
    }

    #endregion

    /// <summary>
    /// Carries no data; subscribers learn only that a run finished cleanly.
    /// </summary>
    public class EncumberedCallBack : EventArgs
    {
    }
}
