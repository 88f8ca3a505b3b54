/*
 * Runs a two-step payroll maintenance window. In the first view the user checks a single payroll
 * payee in a checkbox grid, and Next reveals a panel with an employee grid, quarter and year
 * pickers, and an adjustment box. Changing the employee, quarter, calendar year or fiscal year
 * calls GetTotals and FillComboWithUsedEINNumbers, which send the checked payee and the date
 * choices to PayrollBLL and show the quarter and year-to-date totals and the EINs in use. Saving
 * sends the typed amount and the chosen EIN to PayrollBLL and then reloads the totals. The context
 * menu's three groups of check items feed the filter properties that every employee reload reads.
 */
using CYBELIO.Trends.Common.Enumerations;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Trends.Winforms;
using CYBELIO.Winforms;
using C1.Win.C1FlexGrid;
using Serilog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TrendsPayrollMaintenance.Forms
{
    public class MainForm : Form
    {
        /// <summary>
        /// Keeps the logger and data access taken from the business logic object. Each BLL object
        /// below is built from these two and disposed after a single call. setTheme is subscribed
        /// to the global theme event and also called once here, so the first paint already uses the
        /// current theme.
        /// </summary>
        public MainForm(IBusinessLogic businessLogic)
        {
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;

            InitializeComponent();
            TopMost = false;

            GlobalVars.ThemeChanged += setTheme;
            setTheme();
        }

        #region Globally accesable variables

        private IBusinessLogic BusinessLogic { get; }

        private IDataAccess DataAccess { get; }

        /// <summary>
        /// Filled by GetSystemSettings. MainForm_Load reads the district letter from it, and
        /// GetTotals and FillComboWithUsedEINNumbers parse SYSI_EIN as an int, so it must be set
        /// before either runs.
        /// </summary>
        private SystemInfoModel SystemSettings { get; set; }

        private ILogger Logger { get; }

        /// <summary>
        /// Used to stop queries running when the form is loaded and values are
        /// being setup
        /// </summary>
        private bool Loading { get; set; }

        /// <summary>
        /// Determines whether or not this database is a career tech database
        /// </summary>
        private bool CareerTech { get; set; }

        /// <summary>
        /// The autoinc key representing the EIC payee for this database
        /// </summary>
        private int EICKey { get; set; }

        /// <summary>
        /// Tells positioning of the character in text box
        /// </summary>
        private static int CharacterCount;

        //Used for look and feel and resize
        private readonly List<ControlItem> l_ControlList = new List<ControlItem>();

        /// <summary>
        /// The rectangle the form is set to when the window is regular
        /// </summary>
        private Rectangle originalFormSize;

        /// <summary>
        /// Tells whether the filter should be set to lookup Certified, not certified, or all
        /// </summary>
        private int CertifiedFilter
        {
            // Checks the three certification items in a fixed order and returns 1, 0 or 2. The
            // first checked item wins, so if certified-only and all-types were both checked the
            // result is 1. With nothing checked it falls back to 2, the same value as all types.
            get
            {
                if (showCertifiedOnlyMenuItem.CheckState == CheckState.Checked)
                {
                    return 1;
                }
                else if (ShowAllNonCertMenuItem.CheckState == CheckState.Checked)
                {
                    return 0;
                }
                else if (showAllCertTypesmenuItem.CheckState == CheckState.Checked)
                {
                    return 2;
                }
                else
                {
                    return 2;
                }
            }
        }

        /// <summary>
        /// Tells whether the filter should be set to active, inactive, or all employees
        /// </summary>
        private int ArchivedFilter
        {
            // Returns 0 for unarchived, 1 for archived only and 2 for all. With nothing checked it
            // falls back to 0, which matches the default that CheckAllUncheckedArchive restores.
            get
            {
                if (showAllUnarchivedEmployeesToolStripMenuItem.CheckState == CheckState.Checked)
                {
                    return 0;
                }
                else if (showArchivedEmployeesOnlyToolStripMenuItem.CheckState == CheckState.Checked)
                {
                    return 1;
                }
                else if (showAllEmployeesToolStripMenuItem.CheckState == CheckState.Checked)
                {
                    return 2;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Tells whether the employees should be sorted by creation or last name
        /// </summary>
        private bool SortFilter
        {
            // True means creation order. Every other state, including both items unchecked, gives
            // false, which is last-name order. If both items were checked, creation order wins.
            get
            {
                if (mnuSortByCreation.CheckState == CheckState.Checked)
                {
                    return true;
                }
                else if (mnuSortByLast.CheckState == CheckState.Checked)
                {
                    return false;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Tells the current quarter selection based on the radio buttons
        /// </summary>
        private int SelectedQuarter
        {
            // Returns 1 to 4 for the four radio buttons from top to bottom, and 0 only when none
            // is checked. The designer checks rbJanToMar, so the value is 1 at start.
            get
            {
                if (rbJanToMar.Checked)
                {
                    return 1;
                }
                else if (rbAprToJun.Checked)
                {
                    return 2;
                }
                else if (rbJulToSep.Checked)
                {
                    return 3;
                }
                else if (rbOctToDec.Checked)
                {
                    return 4;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Tells the currently selected employee's toprow in the employee list
        /// </summary>
        private EmployeeInformationModels.EmployeeRecsAndPrivateModel SelectedEmployee
        {
            get
            {
                // Uses the top row of the current selection. Column 1 of that row holds the
                // employee model that LoadEmployees stored, so the cast returns the model object
                // itself, not display text. A negative TopRow is treated as no selection and gives
                // null.
                var TopRow = flxList.Selection.TopRow;

                if (TopRow > -1)
                {
                    return (EmployeeInformationModels.EmployeeRecsAndPrivateModel)flxList.Rows[TopRow][1];
                }

                return null;
            }
        }

        /// <summary>
        /// Set by btnBack_Click and read by LoadEmployees after every reload, which reselects the
        /// row with the same EMPL_autoinc_key. Nothing here clears it, so later reloads keep trying
        /// to reselect that employee.
        /// </summary>
        private EmployeeInformationModels.EmployeeRecsAndPrivateModel PreviousSelectedEmployee { get; set; }

        /// <summary>
        /// Tells the currently selected payrollpayee toprow
        /// </summary>
        private PayrollPayeeModel SelectedPayee
        {
            // The payee comes from the checked box, not from the highlighted row. The TopRow test
            // only requires that some selection exists, and the loop then returns the column 2
            // model of the first row whose column 1 text is "True". With no checked row the result
            // is null.
            get
            {
                var TopRow = flxPayrollFields.Selection.TopRow;

                if (TopRow > -1)
                {
                    _ = flxPayrollFields.Rows[TopRow];
                    foreach (Row Row in flxPayrollFields.Rows)
                    {
                        // Column 1 is typed bool, and bool.ToString gives "True" or "False", so
                        // this string test picks the checked row.
                        if (flxPayrollFields[Row.Index, 1].ToString() == "True")
                        {
                            return (PayrollPayeeModel)Row[2];
                        }
                    }
                }

                return null;
            }
        }

        #endregion Globally accesable variables related to the data showing on the screen

        /// <summary>
        /// The order matters. Settings must load before LoadControls, because binding the year
        /// combos there fires their change handlers, which call GetTotals and parse
        /// SystemSettings.SYSI_EIN. The grids must also be filled before CommonFormRoutines records
        /// the original control sizes. An exception in any step is logged and shown, and the
        /// remaining steps are skipped.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Starts at the compact size and moves the action panel from x 516 over the payee
                // grid. Because SetView(0) hides the panel, only the payee step shows.
                Size = new Size(535, 541);
                CenterToScreen();
                pnlAction.Location = new Point(10, 0);

                GetSystemSettings();

                LoadControls();

                #region Look and feel setup

                // The resize baseline is this compact rectangle, not the designer's wider client
                // size, so scaling is measured against the first view.
                this.originalFormSize = new Rectangle(this.Location.X, this.Location.Y, 533, 541);

                CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);

                // The returned value is discarded, so the load goes on without waiting for this
                // resize to finish.
                _ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);
                // After each resize the callback rebuilds both grids through ResizeCustom.
                CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, (form) =>
                {
                    ResizeCustom();
                });

                #endregion Look and feel setup

                //If we are career tech the EIN would be 99 and so employees are
                //asked what their location is instead of what their EIN is since
                //they all have an EIN of 99 and so they have a location that needs
                //to be set in System Setting instead that designates what that EIN
                //number entered into money equals
                CareerTech = SystemSettings.SYSI_dist_letter == "V" ? true : false;

                Loading = false;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred loading payroll maintenance, please try again. Error Message: " + ex.Message);
            }
        }

        /// <summary>
        /// Loads the options for the search.
        /// </summary>
        private void LoadControls()
        {
            // Payees load first, so EICKey and the checked payee exist before any totals are
            // requested. SetView(0) then hides the action panel, and the year combos are bound
            // last. Their binding raises the change handlers, and by then an employee is already
            // selected.
            LoadPayrollFields();
            LoadEmployees(ArchivedFilter, CertifiedFilter, SortFilter);
            SetView(0);
            LoadFiscalYears();
            LoadCalendarYears();
        }

        /// <summary>
        /// Gets the system settings and puts them into a globally accessable model
        /// </summary>
        private void GetSystemSettings()
        {
            // Each returned settings row overwrites the previous one, so the last one is kept. If
            // none comes back, SystemSettings stays null and the district-letter read in
            // MainForm_Load throws into its catch.
            using var generalLookupsBLL = new GeneralLookupsBLL(Logger, DataAccess);
            foreach (var systemSettings in generalLookupsBLL.GetSystemSettings())
            {
                SystemSettings = systemSettings;
            }
        }

        /// <summary>
        /// Sets the theme for the form
        /// </summary>
        private void setTheme()
        {
            try
            {
                // The context menu is found by its Name through ToolStripManager. Its renderer
                // gets white text for the dark theme and black text otherwise, with the form's
                // current BackColor. Any failure, such as no strip by that name, is only logged.
                c1ThemeController1.Theme = GlobalVars.ThemeName;

                var ToolStrip = ToolStripManager.FindToolStrip("ctxGridOptions");
                if (GlobalVars.ThemeDarkLight == "Dark")
                {
                    ToolStrip.Renderer = new ToolStripRendererCustom(Color.White, BackColor);
                }
                else
                {
                    ToolStrip.Renderer = new ToolStripRendererCustom(Color.Black, BackColor);
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        private void SetView(int View)
        {
            try
            {
                // View 0 is the payee step with Next enabled and Back disabled. View 1 reloads the
                // employees, shows the action panel and puts the checked payee's text in the
                // title. Any other value changes nothing, but messages are still pumped.
                switch (View)
                {
                    case 0:
                        pnlAction.Visible = false;
                        btnNext.Text = "Next";
                        btnBack.Enabled = false;
                        btnNext.Enabled = true;
                        Text = "Payroll Maintenance";

                        break;

                    case 1:
                        // Resets the search position, so the highlight that flxList_RowColChange
                        // sets after the reload starts at character 0.
                        CharacterCount = 0;
                        LoadEmployees(ArchivedFilter, CertifiedFilter, SortFilter);
                        pnlAction.Visible = true;
                        btnBack.Enabled = true;
                        btnNext.Enabled = false;
                        // string.Format writes a null argument as an empty string, so with no
                        // checked payee the title would end after "for ". btnNext_Click makes sure
                        // a payee is checked before it comes here.
                        Text = string.Format("Payroll Maintenance for {0}", SelectedPayee);
                        break;
                }
                Application.DoEvents();
            }
            catch (Exception ex)
            {

                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred setting the new view, please try again. Error Message: " + ex.Message);
            }
        }

        /// <summary>
        /// Loads the fiscal years and sets the current fiscal year to the
        /// combo box automatically
        /// </summary>
        private void LoadFiscalYears()
        {
            try
            {
                // Binds the whole fiscal-year list and selects its first entry, whatever year that
                // is. The binding can raise cboFY_SelectedIndexChanged. If the list is empty,
                // SelectedIndex 0 throws and the error is only logged.
                using var payrollBLL = new PayrollBLL(Logger, DataAccess);
                cboFY.DataSource = payrollBLL.GetAllPayrollFisyrModel();
                cboFY.DisplayMember = "pyfy_fisyr";
                cboFY.ValueMember = "pyfy_autoinc_key";

                cboFY.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// Loads the calendar years and selects the current year automatically
        /// </summary>
        private void LoadCalendarYears()
        {
            try
            {
                // Binds the same fiscal-year list that cboFY uses. The loop then selects the entry
                // whose PYFY_Fisyr equals the current calendar year. It does not break, so with
                // duplicates the last match wins, and with no match the binding's default first
                // item stays selected.
                using var payrollBLL = new PayrollBLL(Logger, DataAccess);
                cboCalendarYear.DataSource = payrollBLL.GetAllPayrollFisyrModel();
                cboCalendarYear.DisplayMember = "pyfy_fisyr";
                cboCalendarYear.ValueMember = "pyfy_autoinc_key";

                //Selects the current year
                foreach (Pyrl_Fisyr_Model year in cboCalendarYear.Items)
                {
                    if (year.PYFY_Fisyr == DateTime.Now.Year)
                    {
                        cboCalendarYear.SelectedItem = year;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// Loads the employee list into the first grid
        /// </summary>
        /// <param name="EmployeeInactiveSwitch">Determines whether for bring back active, inactive or all</param>
        /// <param name="Certified">Determines whether all, only certified, or only non certified i.e. 100% substitutes should populate</param>
        /// <param name="SortByCreation">Determines whether employee list should be sorted by the date they were created or by last name</param>
        private void LoadEmployees(int EmployeeInactiveSwitch, int Certified, bool SortByCreation)
        {
            // Rows are filled from index 0 because the designer sets Rows.Fixed to 0. The grid has
            // no header row, so the first employee goes into row 0.
            int row = 0;
            try
            {
                using var employeeInformationBLL = new EmployeeInformationBLL(Logger, DataAccess);
                try
                {
                    // The RowColChange handler is detached while the grid is cleared and refilled,
                    // so the rebuild does not start a totals lookup for each row. The finally
                    // block attaches it again.
                    flxList.SuspendLayout();
                    flxList.RowColChange -= new EventHandler(flxList_RowColChange);
                    Application.DoEvents();

                    var employees = employeeInformationBLL.GetEmployeeList(EmployeeInactiveSwitch, Certified, SortByCreation);

                    FormatflxList();

                    // All rows are added in one call from the count. Each column 1 cell then gets
                    // the employee model itself, which the grid shows as text and SelectedEmployee
                    // casts back.
                    var RowCount = employees.Count();
                    flxList.Rows.Add(RowCount);

                    foreach (var employee in employees)
                    {
                        flxList[row, 1] = employee;
                        row++;
                        // Pumps messages after each row so the window keeps painting while a long
                        // list fills.
                        Application.DoEvents();
                    }
                    flxList.AutoSizeCol(1);
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                    // On failure the grid is cleared again, so it never shows part of a list.
                    FormatflxList();
                }

                // The row count equals the employee count because the grid has no fixed rows.
                // After a failure it shows 0.
                lblEmployeeGridCount.Text = string.Format("{0} Employee(s) Displayed", flxList.Rows.Count);
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred loading employees, please try again. Error Message: " + ex.Message);
            }
            finally
            {
                // Runs even after an error. The handler is attached again before the reselection
                // below, so the new selection runs flxList_RowColChange and loads totals for that
                // employee.
                flxList.RowColChange += new EventHandler(flxList_RowColChange);
                flxList.ResumeLayout();
                if (flxList.Rows.Count > 0)
                {
                    try
                    {
                        // With a remembered employee, the row with the same key is selected. If
                        // that employee is not in the new list, this code selects nothing. Without
                        // a remembered employee, the first row is selected.
                        if(PreviousSelectedEmployee != null)
                        {
                            foreach (Row Row in flxList.Rows)
                            {
                                //We don't want to compare a header to an employee because the 
                                //header can be null and will throw an error so we make sure it 
                                //can't be a header right here before comparing to an employee
                                if (Row.Index > 0)
                                {
                                    if (((EmployeeInformationModels.EmployeeRecsAndPrivateModel)flxList.Rows[Row.Index][1]).EMPL_autoinc_key == PreviousSelectedEmployee.EMPL_autoinc_key)
                                    {
                                        var cellRange = flxList.GetCellRange(Row.Index, 0);
                                        flxList.Select(cellRange);
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            var cellRange = flxList.GetCellRange(0, 0);
                            flxList.Select(cellRange);
                        }
                    }
                    catch (Exception)
                    {

                    }
                }

                Application.DoEvents();
            }
        }

        /// <summary>
        /// (flxList) Formats the flxList to a standard
        /// </summary>
        private void FormatflxList()
        {
            // Clears the grid and drops all rows, then applies the column setup again each time.
            // Columns 0 and 2 are hidden and column 1 is read-only, so the employee text is the
            // only visible column and ExtendLastCol stretches it.
            try
            {
                flxList.Clear();
                flxList.Rows.Count = 0;
                flxList.Cols[0].Visible = false;
                flxList.Cols[2].Visible = false;
                flxList.Cols[1].AllowEditing = false;
                flxList.Cols[1].TextAlign = TextAlignEnum.LeftCenter;
                flxList.ExtendLastCol = true;

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// (flxPayrollFields) Loads the payroll payees into the first grid
        /// </summary>
        private void LoadPayrollFields()
        {
            try
            {
                // Each payee gets a new row, and column 2 holds the payee model. Column 1 starts
                // as 0 and CheckOneBox replaces it with booleans. The row whose PAYE_descr is
                // "EIC" sets EICKey, which GetTotals passes on. If several rows match, the last
                // key is kept. If none match, EICKey keeps its previous value, 0 at first.
                using var payrollBLL = new PayrollBLL(Logger, DataAccess);
                try
                {
                    var payrollPayees = payrollBLL.GetListPayrollPayeeModelPayrollMaintenance();
                    FormatflxPayrollFields();

                    foreach (var payrollPayee in payrollPayees)
                    {
                        // The count is read before Add, so it is the index of the new row. With 2
                        // existing rows, row is 2, and Add creates row 2.
                        var row = flxPayrollFields.Rows.Count;
                        flxPayrollFields.Rows.Add();
                        flxPayrollFields[row, 1] = 0;
                        flxPayrollFields[row, 2] = payrollPayee;

                        if (payrollPayee.PAYE_descr == "EIC")
                        {
                            EICKey = payrollPayee.PAYE_autoinc_key;
                        }
                    }

                    flxPayrollFields.AutoSizeCol(1);
                }
                catch (Exception)
                {
                    // If reading or filling fails, the grid is emptied without logging.
                    FormatflxPayrollFields();
                }

                if (flxPayrollFields.Rows.Count > -1)
                {
                    // Checks the first payee by default. On an empty grid, writing to row 0
                    // throws, CheckOneBox logs it, and no box is checked.
                    CheckOneBox(0);
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred loading payroll payees, please try again. Error Message: " + ex.Message);
            }
        }

        /// <summary>
        /// (flxPayrollFields) Formats the flxPayrollFields grid to a standard
        /// </summary>
        private void FormatflxPayrollFields()
        {
            try
            {
                // Column 1 is typed bool so that it shows checkboxes and can be edited. Column 2
                // shows the payee and takes the remaining width through StarWidth "1*".
                flxPayrollFields.Clear();
                flxPayrollFields.Rows.Count = 0;
                flxPayrollFields.Cols[0].Visible = false;
                flxPayrollFields.Cols[1].DataType = typeof(bool);
                flxPayrollFields.Cols[1].AllowEditing = true;
                flxPayrollFields.Cols[1].TextAlign = TextAlignEnum.LeftCenter;
                flxPayrollFields.Cols[2].AllowEditing = false;
                flxPayrollFields.Cols[2].StarWidth = "1*";
                flxPayrollFields.AutoSizeCol(1);
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// (flxPayrollFields) Checks and unchecks the boxes so that only one is checked at a time
        /// </summary>
        /// <param name="CheckedIndex"></param>
        private void CheckOneBox(int CheckedIndex)
        {
            // Clears every box and then sets the given row, so exactly one box is checked when the
            // index is valid. For example, with 5 rows and index 2, rows 0, 1, 3 and 4 become
            // false and row 2 becomes true. An index out of range throws after the clear, and the
            // error is logged with every box left unchecked.
            try
            {
                foreach (Row Row in flxPayrollFields.Rows)
                {
                    flxPayrollFields[Row.Index, 1] = false;
                }
                flxPayrollFields[CheckedIndex, 1] = true;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        #region Menu Routines

        /// <summary>
        /// (btnCertLevel) Sets the certificate level for the employees that show up in the first list
        /// </summary>
        private void CheckAllUncheckedCertLevel()
        {
            // CheckOnClick lets a click uncheck the only checked item. When that leaves the group
            // empty, the list is reloaded with all certification types and that item is checked
            // again, so the group behaves like radio items.
            if (!showAllCertTypesmenuItem.Checked && !showCertifiedOnlyMenuItem.Checked && !ShowAllNonCertMenuItem.Checked)
            {
                LoadEmployees(ArchivedFilter, (int)CertifiedMemberStatus.All, SortFilter);
                showAllCertTypesmenuItem.Checked = true;
            }
        }

        /// <summary>
        /// (btnSort) Checks and unchecks the boxes for the sorting of the employees
        /// </summary>
        private void CheckAllUncheckedSort()
        {
            // The last-name item is checked again before the reload, so SortFilter reads false
            // during it.
            if (!mnuSortByCreation.Checked && !mnuSortByLast.Checked)
            {
                mnuSortByLast.Checked = true;
                LoadEmployees(ArchivedFilter, CertifiedFilter, SortFilter);
            }
        }

        /// <summary>
        /// (btnArchive) Checks and unchecks the boxes for the inactive tab whether no one 
        /// is selected it selects all not archived
        /// </summary>
        private void CheckAllUncheckedArchive()
        {
            // Restores the unarchived default when a click has left all three archive items
            // unchecked.
            if (!showAllUnarchivedEmployeesToolStripMenuItem.Checked && !showArchivedEmployeesOnlyToolStripMenuItem.Checked && !showAllEmployeesToolStripMenuItem.Checked)
            {
                showAllUnarchivedEmployeesToolStripMenuItem.Checked = true;
                LoadEmployees((int)Archived.NotArchived, CertifiedFilter, SortFilter);
            }
        }

        /// <summary>
        /// Sets the character count back to zero so that if they are searching fast the logic
        /// knows where it remembers on the grid when selecting new employees in the
        /// flxList_RowColChange event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void flxList_Click(object sender, EventArgs e)
        {
            CharacterCount = 0;
        }

        /// <summary>
        /// Gets the total amount of the selected employee for the selected quarter and year
        /// </summary>
        private void GetTotals()
        {
            // Needs an employee and both year items. If any is missing it returns early and the
            // last totals stay on screen. The request carries the employee key, the quarter 1 to
            // 4, and the PYFY_Fisyr of both combos. The BLL also gets the checked payee, EICKey
            // and the system EIN as an int.
            try
            {
                var SelectedEmployeeLocal = SelectedEmployee;

                var CalendarYearCombo = (Pyrl_Fisyr_Model)cboCalendarYear.SelectedItem;
                var FiscalYearCombo = (Pyrl_Fisyr_Model)cboFY.SelectedItem;
                if (SelectedEmployeeLocal == null || CalendarYearCombo == null || FiscalYearCombo == null || SelectedEmployee == null) { return; }

                var PayrollMaintTotals = new PayrollMaintTotals
                {
                    EmployeeKey = SelectedEmployeeLocal.EMPL_autoinc_key,
                    Quarter = SelectedQuarter,
                    CalendarYear = CalendarYearCombo.PYFY_Fisyr,
                    FiscalYear = FiscalYearCombo.PYFY_Fisyr,
                };

                using var payrollBLL = new PayrollBLL(Logger, DataAccess);
                PayrollMaintTotals = payrollBLL.GetEmployeeTotals(PayrollMaintTotals, SelectedPayee, EICKey, int.Parse(SystemSettings.SYSI_EIN));

                // {0:N} formats with group separators and two decimals in the current culture. For
                // example, 1234.5 shows as 1,234.50 in en-US.
                txtQTR.Text = string.Format("{0:N}", PayrollMaintTotals.QuarterTotal);
                txtYTD.Text = string.Format("{0:N}", PayrollMaintTotals.YearTotal);
            }
            catch (Exception ex)
            {
                // Any failure shows zero totals, such as a non-numeric SYSI_EIN making int.Parse
                // throw, or a BLL error.
                Logger.Here().Error(ex.Message);
                txtQTR.Text = "0.00";
                txtYTD.Text = "0.00";
            }
        }

        /// <summary>
        /// Fills the combobox with used eins inside of the quarter entered in the grid
        /// for the specific employee
        /// </summary>
        private void FillComboWithUsedEINNumbers()
        {
            try
            {
                // Unlike GetTotals, this request sets no employee key, so the EIN list depends
                // only on the quarter, both years and the checked payee.
                var CalendarYearCombo = (Pyrl_Fisyr_Model)cboCalendarYear.SelectedItem;
                var FiscalYearCombo = (Pyrl_Fisyr_Model)cboFY.SelectedItem;
                if (CalendarYearCombo == null || FiscalYearCombo == null) { return; }

                var PayrollMaintTotals = new PayrollMaintTotals
                {
                    Quarter = SelectedQuarter,
                    CalendarYear = CalendarYearCombo.PYFY_Fisyr,
                    FiscalYear = FiscalYearCombo.PYFY_Fisyr,
                };

                using var payrollBLL = new PayrollBLL(Logger, DataAccess);
                cboEIN.DataSource = payrollBLL.GetUsedEINs(PayrollMaintTotals, SelectedPayee);

                // The combo and its label are shown only when more than one EIN comes back. With a
                // single EIN the combo stays hidden, but its Text still holds that entry, which
                // btnSaveAdjustment_Click sends.
                cboEIN.Visible = cboEIN.Items.Count > 1;
                lblEIN.Visible = cboEIN.Items.Count > 1;

                // Preselects the system EIN when it is in the list. The items are cast to int, so
                // a list of another type throws, and the catch then hides the combo.
                foreach (int EIN in cboEIN.Items)
                {
                    if (EIN == int.Parse(SystemSettings.SYSI_EIN.ToString()))
                    {
                        cboEIN.SelectedItem = EIN;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                cboEIN.Visible = false;
                lblEIN.Visible = false;
            }
        }

        #endregion Menu Routines

        /// <summary>
        /// Detaches itself first, so the focus and selection work here cannot run it again. The
        /// finally block attaches it again, including after the early return for no employee. The
        /// totals and EINs are reloaded, the adjustment resets to 0.00, and the search box gets the
        /// employee's text.
        /// </summary>
        private void flxList_RowColChange(object sender, EventArgs e)
        {
            try
            {
                flxList.RowColChange -= new EventHandler(flxList_RowColChange);

                var SelectedEmployeeLocal = SelectedEmployee;

                if (SelectedEmployeeLocal == null) { return; }

                GetTotals();
                FillComboWithUsedEINNumbers();

                txtTransferAmount.Text = "0.00";

                txtEmployeeSearch.Text = SelectedEmployeeLocal.ToString();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
            finally
            {
                flxList.RowColChange += new EventHandler(flxList_RowColChange);
                txtEmployeeSearch.Focus();
                // Selects from position CharacterCount to the end of the text. For example, with
                // CharacterCount 2 and a 10-character name, characters 2 to 9 are highlighted and
                // the first two stay unselected.
                txtEmployeeSearch.Select(CharacterCount, txtEmployeeSearch.Text.Length - CharacterCount);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Recomputes the same request that GetTotals builds, so the adjustment goes to the
        /// employee, quarter and years that are on screen.
        /// </summary>
        private void btnSaveAdjustment_Click(object sender, EventArgs e)
        {
            try
            {
                var SelectedEmployeeLocal = SelectedEmployee;

                var CalendarYearCombo = (Pyrl_Fisyr_Model)cboCalendarYear.SelectedItem;
                var FiscalYearCombo = (Pyrl_Fisyr_Model)cboFY.SelectedItem;
                if (SelectedEmployeeLocal == null || CalendarYearCombo == null || FiscalYearCombo == null || SelectedEmployee == null) { return; }

                //Lets the user know they cannot have a negative value, but allows it to lower the value of the reported
                //amount for the selected employee as long as it doesn't go below 0
                if (decimal.Parse(txtQTR.Text) + decimal.Parse(txtTransferAmount.Text) < 0)
                {
                    MessageBox.Show("You cannot put the selected quarter into the negative with an adjustment, please correct your transfer amount and try again. Saving has been cancelled.", "Payroll Maintenance");
                    txtTransferAmount.Text = "0.00";
                    return;
                }

                var PayrollMaintTotals = new PayrollMaintTotals
                {
                    EmployeeKey = SelectedEmployeeLocal.EMPL_autoinc_key,
                    Quarter = SelectedQuarter,
                    CalendarYear = CalendarYearCombo.PYFY_Fisyr,
                    FiscalYear = FiscalYearCombo.PYFY_Fisyr,
                };

                using var payrollBLL = new PayrollBLL(Logger, DataAccess);
                // cboEIN.Text is sent as the EIN even when the combo is hidden. The totals are
                // then reloaded from the BLL, so the boxes show the stored result and not a local
                // sum.
                payrollBLL.ExecutePayrollMaintenanceAdjustment(PayrollMaintTotals, SelectedPayee, decimal.Parse(txtTransferAmount.Text), cboEIN.Text);

                GetTotals();

                MessageBox.Show("Adjustment saved!", "Payroll Maintenance");
                txtTransferAmount.Text = "0.00";
                txtEmployeeSearch.Focus();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred saving the adjustment, please try again. Error Message: " + ex.Message);
            }
        }

        private void btnHistory_Click(object sender, EventArgs e)
        {
            // Each click opens a new, modeless history window.
            var Form = new FrmMaintenanceHistory(BusinessLogic);
            Form.Show();
        }

        #region Menu click events

        private void btnNext_Click(object sender, EventArgs e)
        {
            bool HasPayee = false;
            // Scans every row without stopping early. Next moves on only when at least one column
            // 1 cell reads "True".
            foreach (Row Row in flxPayrollFields.Rows)
            {
                if (flxPayrollFields[Row.Index, 1].ToString() == "True")
                {
                    HasPayee = true;
                }
            }
            
            if (HasPayee)
            {
                SetView(1);
            }
            else
            {
                MessageBox.Show("Please select a payroll payee to add maintenance entries to before hitting next.", "Payroll Maintenance");
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            //Keeps track of previous employee so that it can be reselected and the back button
            //doesn't act like we switched employees
            PreviousSelectedEmployee = SelectedEmployee;

            // The list is not reloaded here. It reloads when Next calls SetView(1) again, and
            // LoadEmployees then reselects PreviousSelectedEmployee.
            SetView(0);
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            var Sender = (Button)sender;
            // Converts the button's bottom-left corner to screen coordinates, so the menu opens
            // just below the button.
            var StartingPoint = new Point(0, Sender.Height);
            StartingPoint = Sender.PointToScreen(StartingPoint);
            ctxGridOptions.Show(StartingPoint);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void showAllUnarchivedEmployeesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already toggled the item before Click runs, so a checked state here
            // means the user just turned it on. The list reloads for that choice and the sibling
            // items are cleared. If the click turned the item off, CheckAllUncheckedArchive
            // restores the default.
            if (showAllUnarchivedEmployeesToolStripMenuItem.CheckState == CheckState.Checked)
            {
                // The enum value is passed directly because the siblings are unchecked only after
                // the reload. ArchivedFilter would still see the previously checked sibling, and
                // with its precedence it could return the old choice.
                LoadEmployees((int)Archived.NotArchived, CertifiedFilter, SortFilter);
                showArchivedEmployeesOnlyToolStripMenuItem.CheckState = CheckState.Unchecked;
                showAllEmployeesToolStripMenuItem.CheckState = CheckState.Unchecked;
            }
            CheckAllUncheckedArchive();
        }

        private void showAllEmployeesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showAllEmployeesToolStripMenuItem.CheckState == CheckState.Checked)
            {
                // Follows the same pattern as the unarchived handler, for all employees.
                LoadEmployees((int)Archived.All, CertifiedFilter, SortFilter);
                showArchivedEmployeesOnlyToolStripMenuItem.CheckState = CheckState.Unchecked;
                showAllUnarchivedEmployeesToolStripMenuItem.CheckState = CheckState.Unchecked;
            }
            CheckAllUncheckedArchive();
        }

        private void showArchivedEmployeesOnlyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showArchivedEmployeesOnlyToolStripMenuItem.CheckState == CheckState.Checked)
            {
                // Follows the same pattern, for archived employees only.
                LoadEmployees((int)Archived.Archived, CertifiedFilter, SortFilter);
                showAllUnarchivedEmployeesToolStripMenuItem.CheckState = CheckState.Unchecked;
                showAllEmployeesToolStripMenuItem.CheckState = CheckState.Unchecked;
            }
            CheckAllUncheckedArchive();
        }

        private void showAllCertTypesmenuItem_Click(object sender, EventArgs e)
        {
            if (showAllCertTypesmenuItem.CheckState == CheckState.Checked)
            {
                // Passed directly, because the certification siblings are cleared only after the
                // reload. If certified-only was checked, CertifiedFilter would still return 1
                // here.
                LoadEmployees(ArchivedFilter, (int)CertifiedMemberStatus.All, SortFilter);
                showCertifiedOnlyMenuItem.CheckState = CheckState.Unchecked;
                ShowAllNonCertMenuItem.CheckState = CheckState.Unchecked;
            }
            CheckAllUncheckedCertLevel();
        }

        private void showCertifiedOnlyMenuItem_Click(object sender, EventArgs e)
        {
            if (showCertifiedOnlyMenuItem.CheckState == CheckState.Checked)
            {
                // The same toggle pattern, for certified employees only.
                LoadEmployees(ArchivedFilter, (int)CertifiedMemberStatus.OnlyCertified, SortFilter);
                showAllCertTypesmenuItem.CheckState = CheckState.Unchecked;
                ShowAllNonCertMenuItem.CheckState = CheckState.Unchecked;
            }
            CheckAllUncheckedCertLevel();
        }

        private void ShowAllNonCertMenuItem_Click(object sender, EventArgs e)
        {
            if (ShowAllNonCertMenuItem.CheckState == CheckState.Checked)
            {
                // The same toggle pattern, for non-certified employees only.
                LoadEmployees(ArchivedFilter, (int)CertifiedMemberStatus.OnlyNonCertified, SortFilter);
                showCertifiedOnlyMenuItem.CheckState = CheckState.Unchecked;
                showAllCertTypesmenuItem.CheckState = CheckState.Unchecked;
            }
            CheckAllUncheckedCertLevel();
        }

        private void mnuSortByLast_Click(object sender, EventArgs e)
        {
            if (mnuSortByLast.CheckState == CheckState.Checked)
            {
                // False is passed directly. While both sort items are still checked, SortFilter
                // returns true, which would sort by creation.
                LoadEmployees(ArchivedFilter, CertifiedFilter, false);
                mnuSortByCreation.CheckState = CheckState.Unchecked;
            }
            CheckAllUncheckedSort();
        }

        private void mnuSortByCreation_Click(object sender, EventArgs e)
        {
            if (mnuSortByCreation.CheckState == CheckState.Checked)
            {
                // True is passed directly, to match the item that was just checked, before the
                // last-name item is cleared.
                LoadEmployees(ArchivedFilter, CertifiedFilter, true);
                mnuSortByLast.CheckState = CheckState.Unchecked;
            }
            CheckAllUncheckedSort();
        }

        #endregion Menu click events

        #region Check text changed install

        /// <summary>
        /// Updates the totals when choosing the first quarter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbJanToMar_CheckedChanged(object sender, EventArgs e)
        {
            // A radio switch raises CheckedChanged for the button being cleared as well as the one
            // being set, so a single change can run both lookups twice.
            GetTotals();
            FillComboWithUsedEINNumbers();
        }

        /// <summary>
        /// Updates the totals when choosing the second quarter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbAprToJun_CheckedChanged(object sender, EventArgs e)
        {
            GetTotals();
            FillComboWithUsedEINNumbers();
        }

        /// <summary>
        /// Updates the totals when choosing the third quarter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbJulToSep_CheckedChanged(object sender, EventArgs e)
        {
            GetTotals();
            FillComboWithUsedEINNumbers();
        }

        /// <summary>
        /// Updates the totals when choosing the fourth quarter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbOctToDec_CheckedChanged(object sender, EventArgs e)
        {
            GetTotals();
            FillComboWithUsedEINNumbers();
        }

        /// <summary>
        /// Updates the totals when choosing a different calendar year
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboCalendarYear_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Also fires while LoadCalendarYears binds the list and selects the current year.
            // GetTotals returns early until an employee and both years are set.
            GetTotals();
            FillComboWithUsedEINNumbers();
        }

        /// <summary>
        /// Updates the totals when changing the fiscal year
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboFY_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            GetTotals();
            FillComboWithUsedEINNumbers();
        }

        /// <summary>
        /// Allows the enter key to move focus to the save button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtTransferAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Moving focus to the button also raises Leave on this box, so the amount is
                // reformatted before the save reads it.
                btnSaveAdjustment.Focus();
            }
        }

        /// <summary>
        /// Ensures that the text typed in is actually a parseable decimal and reformats
        /// to have 2 places after the decimal and have commas in the correct places
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtTransferAmount_Leave(object sender, EventArgs e)
        {
            // Empty text becomes 0. Text that decimal.Parse rejects, such as "5-", becomes 0.00.
            // Valid input such as "1234.5" becomes "1,234.50" in a culture that groups with
            // commas.
            try
            {
                (sender as TextBox).Text = (sender as TextBox).Text == "" ? "0" : (sender as TextBox).Text;

                (sender as TextBox).Text = string.Format("{0:N}", decimal.Parse((sender as TextBox).Text));
            }
            catch (Exception)
            {
                (sender as TextBox).Text = string.Format("{0:N}", Convert.ToDecimal("0"));
            }
        }

        /// <summary>
        /// Ensures that the entry the user is making is an actual number
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtTransferAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, control keys such as Backspace, '.', ',' and '-' pass through, and all other
            // keys are swallowed through Handled. The checks below allow at most one '.' and one
            // '-' in the current text, but they do not check where the '-' goes.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)
                && e.KeyChar != '.' && e.KeyChar != ',' && e.KeyChar != '-')
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }

            if (e.KeyChar == '-' && (sender as TextBox).Text.IndexOf('-') > -1)
            {
                e.Handled = true;
            }
        }

        private void txtTransferAmount_Enter(object sender, EventArgs e)
        {
            // Selects the whole amount on entry, so typing replaces the shown 0.00.
            txtTransferAmount.SelectAll();
        }

        /// <summary>
        /// Handle click on the payroll fields grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void flxPayrollFields_Click(object sender, EventArgs e)
        {
            // With SelectionMode Row, a click anywhere on a row, not only on its box, makes that
            // row the single checked payee.
            var TopRow = flxPayrollFields.Selection.TopRow;
            CheckOneBox(TopRow);
        }

        private void txtEmployeeSearch_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Up and Down move the grid selection by one row, which runs flxList_RowColChange
                // to refill the box. An out-of-range row at either end throws, and the empty catch
                // leaves the selection as it was. CharacterCount is reset after the move, so later
                // highlights start from the beginning of the text.
                var TopRow = flxList.Selection.TopRow;
                if (e.KeyCode == Keys.Down)
                {
                    try
                    {
                        var cellRange = flxList.GetCellRange(TopRow + 1, 0);
                        flxList.Select(cellRange);
                    }
                    catch
                    {
                    }
                    CharacterCount = 0;
                }
                else if (e.KeyCode == Keys.Up)
                {
                    try
                    {
                        var cellRange = flxList.GetCellRange(TopRow - 1, 0);
                        flxList.Select(cellRange);
                    }
                    catch
                    {
                    }
                    CharacterCount = 0;
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        private void txtEmployeeSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Passes the grid, the box, two column arguments of 1, CharacterCount by ref and
                // the key to CommonFormRoutines.SearchSelectGrid. When that call returns normally
                // the key is marked handled, so the box does not edit its own text. If it throws,
                // the error is logged and the key goes through.
                CommonFormRoutines.SearchSelectGrid(ref flxList, ref txtEmployeeSearch, 1, 1, ref CharacterCount, e.KeyChar);

                e.Handled = true;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        private void txtEmployeeSearch_Click(object sender, EventArgs e)
        {
            // Resets the search position and selects all the text, so the next typed search starts
            // fresh.
            CharacterCount = 0;
            txtEmployeeSearch.SelectAll();
        }

        #endregion Check text changed install

        private void ResizeCustom()
        {
            // Rebuilds both grids after a resize. LoadPayrollFields checks the first payee again,
            // so an earlier payee choice does not survive a resize. LoadEmployees reselects
            // PreviousSelectedEmployee if one is remembered.
            LoadPayrollFields();
            LoadEmployees(ArchivedFilter, CertifiedFilter, SortFilter);
        }

        #region Look and feel

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control and wires the handlers. The code above relies on several designer
        /// defaults: rbJanToMar checked; the unarchived, all-certified and last-name menu items
        /// checked with CheckOnClick; Rows.Fixed 0 on both grids; and pnlAction at x 516 until
        /// MainForm_Load moves it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            btnNext = new Button();
            btnBack = new Button();
            btnExit = new Button();
            flxPayrollFields = new C1FlexGrid();
            lblPayrollFields = new Label();
            pnlAction = new Panel();
            txtEmployeeSearch = new TextBox();
            txtTransferAmount = new TextBox();
            btnSaveAdjustment = new Button();
            lblTransferInfo = new Label();
            gbTotals = new GroupBox();
            txtYTD = new TextBox();
            txtQTR = new TextBox();
            lblYTD = new Label();
            lblQTR = new Label();
            groupBox1 = new GroupBox();
            cboEIN = new ComboBox();
            cboFY = new ComboBox();
            cboCalendarYear = new ComboBox();
            lblEIN = new Label();
            lblFiscalYear = new Label();
            lblCalendarYear = new Label();
            rbOctToDec = new RadioButton();
            rbJulToSep = new RadioButton();
            rbAprToJun = new RadioButton();
            rbJanToMar = new RadioButton();
            lblEmployeeSearch = new Label();
            btnOptions = new Button();
            lblEmployeeGridCount = new Label();
            flxList = new C1FlexGrid();
            ctxGridOptions = new ContextMenuStrip();
            showAllUnarchivedEmployeesToolStripMenuItem = new ToolStripMenuItem();
            showAllEmployeesToolStripMenuItem = new ToolStripMenuItem();
            showArchivedEmployeesOnlyToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            showAllCertTypesmenuItem = new ToolStripMenuItem();
            showCertifiedOnlyMenuItem = new ToolStripMenuItem();
            ShowAllNonCertMenuItem = new ToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            mnuSortByLast = new ToolStripMenuItem();
            mnuSortByCreation = new ToolStripMenuItem();
            btnHistory = new Button();
            ((System.ComponentModel.ISupportInitialize)flxPayrollFields).BeginInit();
            pnlAction.SuspendLayout();
            gbTotals.SuspendLayout();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)flxList).BeginInit();
            ctxGridOptions.SuspendLayout();
            SuspendLayout();
            // 
            // btnNext
            // 
            btnNext.Location = new Point(158, 453);
            btnNext.Name = "btnNext";
            btnNext.Size = new Size(142, 37);
            btnNext.TabIndex = 0;
            btnNext.Text = "Next";
            c1ThemeController1.SetTheme(btnNext, "(default)");
            btnNext.UseVisualStyleBackColor = true;
            btnNext.Click += btnNext_Click;
            // 
            // btnBack
            // 
            btnBack.Enabled = false;
            btnBack.Location = new Point(10, 453);
            btnBack.Name = "btnBack";
            btnBack.Size = new Size(142, 37);
            btnBack.TabIndex = 1;
            btnBack.Text = "Back";
            c1ThemeController1.SetTheme(btnBack, "(default)");
            btnBack.UseVisualStyleBackColor = true;
            btnBack.Click += btnBack_Click;
            // 
            // btnExit
            // 
            btnExit.Location = new Point(368, 453);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(142, 37);
            btnExit.TabIndex = 2;
            btnExit.Text = "Exit";
            c1ThemeController1.SetTheme(btnExit, "(default)");
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExit_Click;
            // 
            // flxPayrollFields
            // 
            flxPayrollFields.AllowDragging = AllowDraggingEnum.None;
            flxPayrollFields.AllowResizing = AllowResizingEnum.None;
            flxPayrollFields.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Flat;
            flxPayrollFields.ColumnInfo = "3,1,0,0,0,-1,Columns:0{Visible:False;}\t1{Style:\"TextAlign:GeneralCenter;ImageAlign:CenterCenter;\";}\t";
            flxPayrollFields.FocusRect = FocusRectEnum.None;
            flxPayrollFields.Font = new Font("Segoe UI", 12F);
            flxPayrollFields.Location = new Point(10, 33);
            flxPayrollFields.Name = "flxPayrollFields";
            flxPayrollFields.Rows.Count = 9;
            flxPayrollFields.Rows.Fixed = 0;
            flxPayrollFields.ScrollBars = ScrollBars.Vertical;
            flxPayrollFields.SelectionMode = SelectionModeEnum.Row;
            flxPayrollFields.ShowThemedHeaders = ShowThemedHeadersEnum.Columns;
            flxPayrollFields.Size = new Size(500, 414);
            flxPayrollFields.TabIndex = 28;
            c1ThemeController1.SetTheme(flxPayrollFields, "(default)");
            flxPayrollFields.Click += flxPayrollFields_Click;
            // 
            // lblPayrollFields
            // 
            lblPayrollFields.AutoSize = true;
            lblPayrollFields.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblPayrollFields.Location = new Point(8, 7);
            lblPayrollFields.Name = "lblPayrollFields";
            lblPayrollFields.Size = new Size(228, 21);
            lblPayrollFields.TabIndex = 29;
            lblPayrollFields.Text = "Select a Payroll Field To Edit:";
            c1ThemeController1.SetTheme(lblPayrollFields, "(default)");
            // 
            // pnlAction
            // 
            pnlAction.Controls.Add(txtEmployeeSearch);
            pnlAction.Controls.Add(txtTransferAmount);
            pnlAction.Controls.Add(btnSaveAdjustment);
            pnlAction.Controls.Add(lblTransferInfo);
            pnlAction.Controls.Add(gbTotals);
            pnlAction.Controls.Add(groupBox1);
            pnlAction.Controls.Add(lblEmployeeSearch);
            pnlAction.Controls.Add(btnOptions);
            pnlAction.Controls.Add(lblEmployeeGridCount);
            pnlAction.Controls.Add(flxList);
            pnlAction.Location = new Point(516, 0);
            pnlAction.Name = "pnlAction";
            pnlAction.Size = new Size(501, 447);
            pnlAction.TabIndex = 30;
            c1ThemeController1.SetTheme(pnlAction, "(default)");
            // 
            // txtEmployeeSearch
            // 
            txtEmployeeSearch.Location = new Point(0, 33);
            txtEmployeeSearch.Name = "txtEmployeeSearch";
            txtEmployeeSearch.Size = new Size(238, 29);
            txtEmployeeSearch.TabIndex = 32;
            c1ThemeController1.SetTheme(txtEmployeeSearch, "(default)");
            txtEmployeeSearch.Click += txtEmployeeSearch_Click;
            txtEmployeeSearch.KeyDown += txtEmployeeSearch_KeyDown;
            txtEmployeeSearch.KeyPress += txtEmployeeSearch_KeyPress;
            // 
            // txtTransferAmount
            // 
            txtTransferAmount.AcceptsReturn = true;
            txtTransferAmount.Cursor = Cursors.IBeam;
            txtTransferAmount.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtTransferAmount.Location = new Point(292, 360);
            txtTransferAmount.Margin = new Padding(4);
            txtTransferAmount.MaxLength = 13;
            txtTransferAmount.Name = "txtTransferAmount";
            txtTransferAmount.RightToLeft = RightToLeft.No;
            txtTransferAmount.Size = new Size(158, 29);
            txtTransferAmount.TabIndex = 40;
            txtTransferAmount.Text = "0.00";
            txtTransferAmount.TextAlign = HorizontalAlignment.Right;
            c1ThemeController1.SetTheme(txtTransferAmount, "(default)");
            txtTransferAmount.Enter += txtTransferAmount_Enter;
            txtTransferAmount.KeyDown += txtTransferAmount_KeyDown;
            txtTransferAmount.KeyPress += txtTransferAmount_KeyPress;
            txtTransferAmount.Leave += txtTransferAmount_Leave;
            // 
            // btnSaveAdjustment
            // 
            btnSaveAdjustment.Location = new Point(292, 396);
            btnSaveAdjustment.Name = "btnSaveAdjustment";
            btnSaveAdjustment.Size = new Size(158, 30);
            btnSaveAdjustment.TabIndex = 41;
            btnSaveAdjustment.Text = "Save Adjustment";
            c1ThemeController1.SetTheme(btnSaveAdjustment, "(default)");
            btnSaveAdjustment.UseVisualStyleBackColor = true;
            btnSaveAdjustment.Click += btnSaveAdjustment_Click;
            // 
            // lblTransferInfo
            // 
            lblTransferInfo.AutoSize = true;
            lblTransferInfo.Cursor = Cursors.Default;
            lblTransferInfo.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTransferInfo.Location = new Point(288, 335);
            lblTransferInfo.Margin = new Padding(4, 0, 4, 0);
            lblTransferInfo.Name = "lblTransferInfo";
            lblTransferInfo.RightToLeft = RightToLeft.No;
            lblTransferInfo.Size = new Size(162, 21);
            lblTransferInfo.TabIndex = 39;
            lblTransferInfo.Text = "Adjustment Amount:";
            c1ThemeController1.SetTheme(lblTransferInfo, "(default)");
            // 
            // gbTotals
            // 
            gbTotals.Controls.Add(txtYTD);
            gbTotals.Controls.Add(txtQTR);
            gbTotals.Controls.Add(lblYTD);
            gbTotals.Controls.Add(lblQTR);
            gbTotals.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            gbTotals.Location = new Point(244, 223);
            gbTotals.Name = "gbTotals";
            gbTotals.Size = new Size(254, 95);
            gbTotals.TabIndex = 38;
            gbTotals.TabStop = false;
            gbTotals.Text = "Selected Date Totals";
            c1ThemeController1.SetTheme(gbTotals, "(default)");
            // 
            // txtYTD
            // 
            txtYTD.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtYTD.Location = new Point(132, 53);
            txtYTD.Name = "txtYTD";
            txtYTD.ReadOnly = true;
            txtYTD.Size = new Size(116, 29);
            txtYTD.TabIndex = 3;
            txtYTD.Text = "0.00";
            txtYTD.TextAlign = HorizontalAlignment.Right;
            c1ThemeController1.SetTheme(txtYTD, "(default)");
            // 
            // txtQTR
            // 
            txtQTR.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtQTR.Location = new Point(15, 53);
            txtQTR.Name = "txtQTR";
            txtQTR.ReadOnly = true;
            txtQTR.Size = new Size(109, 29);
            txtQTR.TabIndex = 1;
            txtQTR.Text = "0.00";
            txtQTR.TextAlign = HorizontalAlignment.Right;
            c1ThemeController1.SetTheme(txtQTR, "(default)");
            // 
            // lblYTD
            // 
            lblYTD.AutoSize = true;
            lblYTD.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblYTD.Location = new Point(128, 29);
            lblYTD.Name = "lblYTD";
            lblYTD.Size = new Size(106, 21);
            lblYTD.TabIndex = 2;
            lblYTD.Text = "YTD Amount:";
            c1ThemeController1.SetTheme(lblYTD, "(default)");
            // 
            // lblQTR
            // 
            lblQTR.AutoSize = true;
            lblQTR.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblQTR.Location = new Point(11, 29);
            lblQTR.Name = "lblQTR";
            lblQTR.Size = new Size(107, 21);
            lblQTR.TabIndex = 0;
            lblQTR.Text = "QTR Amount:";
            c1ThemeController1.SetTheme(lblQTR, "(default)");
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(cboEIN);
            groupBox1.Controls.Add(cboFY);
            groupBox1.Controls.Add(cboCalendarYear);
            groupBox1.Controls.Add(lblEIN);
            groupBox1.Controls.Add(lblFiscalYear);
            groupBox1.Controls.Add(lblCalendarYear);
            groupBox1.Controls.Add(rbOctToDec);
            groupBox1.Controls.Add(rbJulToSep);
            groupBox1.Controls.Add(rbAprToJun);
            groupBox1.Controls.Add(rbJanToMar);
            groupBox1.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupBox1.Location = new Point(244, 21);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(254, 196);
            groupBox1.TabIndex = 37;
            groupBox1.TabStop = false;
            groupBox1.Text = "Select Date Criteria";
            c1ThemeController1.SetTheme(groupBox1, "(default)");
            // 
            // cboEIN
            // 
            cboEIN.DropDownStyle = ComboBoxStyle.DropDownList;
            cboEIN.FlatStyle = FlatStyle.Flat;
            cboEIN.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboEIN.FormattingEnabled = true;
            cboEIN.Location = new Point(59, 161);
            cboEIN.Name = "cboEIN";
            cboEIN.Size = new Size(189, 29);
            cboEIN.TabIndex = 40;
            c1ThemeController1.SetTheme(cboEIN, "(default)");
            // 
            // cboFY
            // 
            cboFY.DropDownStyle = ComboBoxStyle.DropDownList;
            cboFY.FlatStyle = FlatStyle.Flat;
            cboFY.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboFY.FormattingEnabled = true;
            cboFY.Location = new Point(127, 115);
            cboFY.Name = "cboFY";
            cboFY.Size = new Size(121, 29);
            cboFY.TabIndex = 38;
            c1ThemeController1.SetTheme(cboFY, "(default)");
            cboFY.SelectedIndexChanged += cboFY_SelectedIndexChanged;
            // 
            // cboCalendarYear
            // 
            cboCalendarYear.DropDownStyle = ComboBoxStyle.DropDownList;
            cboCalendarYear.FlatStyle = FlatStyle.Flat;
            cboCalendarYear.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboCalendarYear.FormattingEnabled = true;
            cboCalendarYear.Location = new Point(127, 54);
            cboCalendarYear.Name = "cboCalendarYear";
            cboCalendarYear.Size = new Size(121, 29);
            cboCalendarYear.TabIndex = 36;
            c1ThemeController1.SetTheme(cboCalendarYear, "(default)");
            cboCalendarYear.SelectedIndexChanged += cboCalendarYear_SelectedIndexChanged;
            // 
            // lblEIN
            // 
            lblEIN.AutoSize = true;
            lblEIN.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblEIN.Location = new Point(12, 164);
            lblEIN.Name = "lblEIN";
            lblEIN.Size = new Size(39, 21);
            lblEIN.TabIndex = 41;
            lblEIN.Text = "EIN:";
            c1ThemeController1.SetTheme(lblEIN, "(default)");
            // 
            // lblFiscalYear
            // 
            lblFiscalYear.AutoSize = true;
            lblFiscalYear.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblFiscalYear.Location = new Point(123, 91);
            lblFiscalYear.Name = "lblFiscalYear";
            lblFiscalYear.Size = new Size(89, 21);
            lblFiscalYear.TabIndex = 39;
            lblFiscalYear.Text = "Fiscal Year:";
            c1ThemeController1.SetTheme(lblFiscalYear, "(default)");
            // 
            // lblCalendarYear
            // 
            lblCalendarYear.AutoSize = true;
            lblCalendarYear.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblCalendarYear.Location = new Point(123, 30);
            lblCalendarYear.Name = "lblCalendarYear";
            lblCalendarYear.Size = new Size(114, 21);
            lblCalendarYear.TabIndex = 37;
            lblCalendarYear.Text = "Calendar Year:";
            c1ThemeController1.SetTheme(lblCalendarYear, "(default)");
            // 
            // rbOctToDec
            // 
            rbOctToDec.AutoSize = true;
            rbOctToDec.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            rbOctToDec.Location = new Point(15, 119);
            rbOctToDec.Name = "rbOctToDec";
            rbOctToDec.Size = new Size(92, 25);
            rbOctToDec.TabIndex = 3;
            rbOctToDec.Text = "Oct - Dec";
            c1ThemeController1.SetTheme(rbOctToDec, "(default)");
            rbOctToDec.UseVisualStyleBackColor = true;
            rbOctToDec.CheckedChanged += rbOctToDec_CheckedChanged;
            // 
            // rbJulToSep
            // 
            rbJulToSep.AutoSize = true;
            rbJulToSep.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            rbJulToSep.Location = new Point(15, 88);
            rbJulToSep.Name = "rbJulToSep";
            rbJulToSep.Size = new Size(87, 25);
            rbJulToSep.TabIndex = 2;
            rbJulToSep.Text = "Jul - Sep";
            c1ThemeController1.SetTheme(rbJulToSep, "(default)");
            rbJulToSep.UseVisualStyleBackColor = true;
            rbJulToSep.CheckedChanged += rbJulToSep_CheckedChanged;
            // 
            // rbAprToJun
            // 
            rbAprToJun.AutoSize = true;
            rbAprToJun.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            rbAprToJun.Location = new Point(15, 58);
            rbAprToJun.Name = "rbAprToJun";
            rbAprToJun.Size = new Size(91, 25);
            rbAprToJun.TabIndex = 1;
            rbAprToJun.Text = "Apr - Jun";
            c1ThemeController1.SetTheme(rbAprToJun, "(default)");
            rbAprToJun.UseVisualStyleBackColor = true;
            rbAprToJun.CheckedChanged += rbAprToJun_CheckedChanged;
            // 
            // rbJanToMar
            // 
            rbJanToMar.AutoSize = true;
            rbJanToMar.Checked = true;
            rbJanToMar.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            rbJanToMar.Location = new Point(15, 27);
            rbJanToMar.Name = "rbJanToMar";
            rbJanToMar.Size = new Size(93, 25);
            rbJanToMar.TabIndex = 0;
            rbJanToMar.TabStop = true;
            rbJanToMar.Text = "Jan - Mar";
            c1ThemeController1.SetTheme(rbJanToMar, "(default)");
            rbJanToMar.UseVisualStyleBackColor = true;
            rbJanToMar.CheckedChanged += rbJanToMar_CheckedChanged;
            // 
            // lblEmployeeSearch
            // 
            lblEmployeeSearch.AutoSize = true;
            lblEmployeeSearch.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblEmployeeSearch.Location = new Point(-2, 7);
            lblEmployeeSearch.Name = "lblEmployeeSearch";
            lblEmployeeSearch.Size = new Size(65, 21);
            lblEmployeeSearch.TabIndex = 36;
            lblEmployeeSearch.Text = "Search:";
            c1ThemeController1.SetTheme(lblEmployeeSearch, "(default)");
            // 
            // btnOptions
            // 
            btnOptions.Location = new Point(101, 3);
            btnOptions.Name = "btnOptions";
            btnOptions.Size = new Size(133, 28);
            btnOptions.TabIndex = 35;
            btnOptions.Text = "Grid Options";
            c1ThemeController1.SetTheme(btnOptions, "(default)");
            btnOptions.UseVisualStyleBackColor = true;
            btnOptions.Click += btnOptions_Click;
            // 
            // lblEmployeeGridCount
            // 
            lblEmployeeGridCount.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblEmployeeGridCount.Location = new Point(-4, 427);
            lblEmployeeGridCount.Name = "lblEmployeeGridCount";
            lblEmployeeGridCount.Size = new Size(284, 20);
            lblEmployeeGridCount.TabIndex = 31;
            lblEmployeeGridCount.Text = "Employees Displayed";
            c1ThemeController1.SetTheme(lblEmployeeGridCount, "(default)");
            // 
            // flxList
            // 
            flxList.AllowDragging = AllowDraggingEnum.None;
            flxList.AllowResizing = AllowResizingEnum.None;
            flxList.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Flat;
            flxList.ColumnInfo = "3,1,0,0,0,-1,Columns:0{Visible:False;}\t1{Style:\"TextAlign:GeneralCenter;ImageAlign:CenterCenter;\";}\t2{Visible:False;}\t";
            flxList.FocusRect = FocusRectEnum.None;
            flxList.Location = new Point(0, 62);
            flxList.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            flxList.Name = "flxList";
            flxList.Rows.Count = 9;
            flxList.Rows.Fixed = 0;
            flxList.ScrollBars = ScrollBars.Vertical;
            flxList.SelectionMode = SelectionModeEnum.Row;
            flxList.ShowThemedHeaders = ShowThemedHeadersEnum.Columns;
            flxList.Size = new Size(238, 362);
            flxList.TabIndex = 33;
            c1ThemeController1.SetTheme(flxList, "(default)");
            flxList.RowColChange += flxList_RowColChange;
            flxList.Click += flxList_Click;
            // 
            // ctxGridOptions
            // 
            ctxGridOptions.Items.AddRange(new ToolStripItem[] { showAllUnarchivedEmployeesToolStripMenuItem, showAllEmployeesToolStripMenuItem, showArchivedEmployeesOnlyToolStripMenuItem, toolStripSeparator1, showAllCertTypesmenuItem, showCertifiedOnlyMenuItem, ShowAllNonCertMenuItem, toolStripSeparator2, mnuSortByLast, mnuSortByCreation });
            ctxGridOptions.Name = "ctxGridOptions";
            ctxGridOptions.Size = new Size(268, 192);
            c1ThemeController1.SetTheme(ctxGridOptions, "(default)");
            // 
            // showAllUnarchivedEmployeesToolStripMenuItem
            // 
            showAllUnarchivedEmployeesToolStripMenuItem.Checked = true;
            showAllUnarchivedEmployeesToolStripMenuItem.CheckOnClick = true;
            showAllUnarchivedEmployeesToolStripMenuItem.CheckState = CheckState.Checked;
            showAllUnarchivedEmployeesToolStripMenuItem.Name = "showAllUnarchivedEmployeesToolStripMenuItem";
            showAllUnarchivedEmployeesToolStripMenuItem.Size = new Size(267, 22);
            showAllUnarchivedEmployeesToolStripMenuItem.Text = "Show all Unarchived Employees";
            showAllUnarchivedEmployeesToolStripMenuItem.Click += showAllUnarchivedEmployeesToolStripMenuItem_Click;
            // 
            // showAllEmployeesToolStripMenuItem
            // 
            showAllEmployeesToolStripMenuItem.CheckOnClick = true;
            showAllEmployeesToolStripMenuItem.Name = "showAllEmployeesToolStripMenuItem";
            showAllEmployeesToolStripMenuItem.Size = new Size(267, 22);
            showAllEmployeesToolStripMenuItem.Text = "Show all Employees";
            showAllEmployeesToolStripMenuItem.Click += showAllEmployeesToolStripMenuItem_Click;
            // 
            // showArchivedEmployeesOnlyToolStripMenuItem
            // 
            showArchivedEmployeesOnlyToolStripMenuItem.CheckOnClick = true;
            showArchivedEmployeesOnlyToolStripMenuItem.Name = "showArchivedEmployeesOnlyToolStripMenuItem";
            showArchivedEmployeesOnlyToolStripMenuItem.Size = new Size(267, 22);
            showArchivedEmployeesOnlyToolStripMenuItem.Text = "Show Archived Employees Only";
            showArchivedEmployeesOnlyToolStripMenuItem.Click += showArchivedEmployeesOnlyToolStripMenuItem_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(264, 6);
            // 
            // showAllCertTypesmenuItem
            // 
            showAllCertTypesmenuItem.Checked = true;
            showAllCertTypesmenuItem.CheckOnClick = true;
            showAllCertTypesmenuItem.CheckState = CheckState.Checked;
            showAllCertTypesmenuItem.Name = "showAllCertTypesmenuItem";
            showAllCertTypesmenuItem.Size = new Size(267, 22);
            showAllCertTypesmenuItem.Text = "Show all Certified Types";
            showAllCertTypesmenuItem.Click += showAllCertTypesmenuItem_Click;
            // 
            // showCertifiedOnlyMenuItem
            // 
            showCertifiedOnlyMenuItem.CheckOnClick = true;
            showCertifiedOnlyMenuItem.Name = "showCertifiedOnlyMenuItem";
            showCertifiedOnlyMenuItem.Size = new Size(267, 22);
            showCertifiedOnlyMenuItem.Text = "Show Certified Employees Only";
            showCertifiedOnlyMenuItem.Click += showCertifiedOnlyMenuItem_Click;
            // 
            // ShowAllNonCertMenuItem
            // 
            ShowAllNonCertMenuItem.CheckOnClick = true;
            ShowAllNonCertMenuItem.Name = "ShowAllNonCertMenuItem";
            ShowAllNonCertMenuItem.Size = new Size(267, 22);
            ShowAllNonCertMenuItem.Text = "Show Non-Certified Employees Only";
            ShowAllNonCertMenuItem.Click += ShowAllNonCertMenuItem_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(264, 6);
            // 
            // mnuSortByLast
            // 
            mnuSortByLast.Checked = true;
            mnuSortByLast.CheckOnClick = true;
            mnuSortByLast.CheckState = CheckState.Checked;
            mnuSortByLast.Name = "mnuSortByLast";
            mnuSortByLast.Size = new Size(267, 22);
            mnuSortByLast.Text = "Sort By Employee Last name";
            mnuSortByLast.Click += mnuSortByLast_Click;
            // 
            // mnuSortByCreation
            // 
            mnuSortByCreation.CheckOnClick = true;
            mnuSortByCreation.Name = "mnuSortByCreation";
            mnuSortByCreation.Size = new Size(267, 22);
            mnuSortByCreation.Text = "Sort By Employee Creation Date";
            mnuSortByCreation.Click += mnuSortByCreation_Click;
            // 
            // btnHistory
            // 
            btnHistory.Location = new Point(246, 3);
            btnHistory.Name = "btnHistory";
            btnHistory.Size = new Size(264, 28);
            btnHistory.TabIndex = 31;
            btnHistory.Text = "View Payroll Maintenance History";
            c1ThemeController1.SetTheme(btnHistory, "(default)");
            btnHistory.UseVisualStyleBackColor = true;
            btnHistory.Click += btnHistory_Click;
            // 
            // MainForm
            // 
            AutoScaleDimensions = new SizeF(9F, 21F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1029, 499);
            Controls.Add(pnlAction);
            Controls.Add(flxPayrollFields);
            Controls.Add(lblPayrollFields);
            Controls.Add(btnExit);
            Controls.Add(btnBack);
            Controls.Add(btnNext);
            Controls.Add(btnHistory);
            Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(4, 5, 4, 5);
            Name = "MainForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Payroll Maintenance";
            c1ThemeController1.SetTheme(this, "(default)");
            Load += MainForm_Load;
            ((System.ComponentModel.ISupportInitialize)flxPayrollFields).EndInit();
            pnlAction.ResumeLayout(false);
            pnlAction.PerformLayout();
            gbTotals.ResumeLayout(false);
            gbTotals.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)flxList).EndInit();
            ctxGridOptions.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnExit;
        /// <summary>
        /// Column 1 holds the bool checkbox and column 2 the PayrollPayeeModel. SelectedPayee and
        /// btnNext_Click read column 1 as text.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid flxPayrollFields;
        private System.Windows.Forms.Label lblPayrollFields;
        /// <summary>
        /// Hidden in view 0 and shown in view 1, and it holds every control of the adjustment step.
        /// </summary>
        private System.Windows.Forms.Panel pnlAction;
        private System.Windows.Forms.TextBox txtEmployeeSearch;
        /// <summary>
        /// Column 1 holds the EmployeeRecsAndPrivateModel for each row, and columns 0 and 2 are
        /// hidden. RowColChange on this grid drives the totals refresh.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid flxList;
        private System.Windows.Forms.Label lblEmployeeGridCount;
        private System.Windows.Forms.Button btnOptions;
        private System.Windows.Forms.Label lblEmployeeSearch;
        /// <summary>
        /// setTheme finds this menu by its Name, so the Name must stay "ctxGridOptions".
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip ctxGridOptions;
        private System.Windows.Forms.ToolStripMenuItem showAllUnarchivedEmployeesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showAllEmployeesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showArchivedEmployeesOnlyToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem showAllCertTypesmenuItem;
        private System.Windows.Forms.ToolStripMenuItem showCertifiedOnlyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ShowAllNonCertMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuSortByLast;
        private System.Windows.Forms.ToolStripMenuItem mnuSortByCreation;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbOctToDec;
        private System.Windows.Forms.RadioButton rbJulToSep;
        private System.Windows.Forms.RadioButton rbAprToJun;
        private System.Windows.Forms.RadioButton rbJanToMar;
        private System.Windows.Forms.ComboBox cboFY;
        private System.Windows.Forms.Label lblFiscalYear;
        private System.Windows.Forms.ComboBox cboCalendarYear;
        private System.Windows.Forms.Label lblCalendarYear;
        private System.Windows.Forms.GroupBox gbTotals;
        /// <summary>
        /// Read-only, and it shows the year total in N format.
        /// </summary>
        private System.Windows.Forms.TextBox txtYTD;
        private System.Windows.Forms.Label lblYTD;
        /// <summary>
        /// Read-only. btnSaveAdjustment_Click parses its N-formatted quarter total back to check
        /// for a negative result.
        /// </summary>
        private System.Windows.Forms.TextBox txtQTR;
        private System.Windows.Forms.Label lblQTR;
        /// <summary>
        /// Bound to the list of EINs in use. Its Text is the EIN sent with each adjustment, even
        /// while hidden.
        /// </summary>
        private System.Windows.Forms.ComboBox cboEIN;
        private System.Windows.Forms.Label lblEIN;
        /// <summary>
        /// Public, unlike most controls here, so code outside the form can reach the adjustment box
        /// and its label.
        /// </summary>
        public System.Windows.Forms.TextBox txtTransferAmount;
        public System.Windows.Forms.Label lblTransferInfo;
        private System.Windows.Forms.Button btnSaveAdjustment;
        private System.Windows.Forms.Button btnHistory;

        #endregion Windows Form Designer generated code

        #endregion Look and feel
    }
}
