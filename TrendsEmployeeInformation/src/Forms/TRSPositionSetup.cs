/*
 * Drives a Windows Forms screen for editing TRS position types, employee TRS job settings and
 * school fiscal-year settings within the fiscal year that ends on June 30 of HighestYear. On load
 * it sizes the form, reads the highest year, fills the fiscal-year combo, reads that year's
 * settings, syncs employee jobs and binds the combos and grids, then attaches the input handlers.
 * Each method here that reads or writes data opens its own TeacherRetirementBLL from the shared
 * logger and data access and disposes it when done. HighestYear is the shared state: it fixes the
 * fiscal-year bounds the validators check dates against and the year several loads request, while
 * the settings read and the job class combo use the year shown in cboFY. The validators return an
 * empty string on success, or else the first failure message after moving focus to the control to
 * fix.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using static CYBELIO.Trends.Data.Models.TeacherRetirementModel;
using CYBELIO.Trends.Common;using CYBELIO.Winforms;
using CYBELIO.Trends.Data.TrendsGlobals;
using C1.Win.C1Input;
using Serilog;
using System.Threading.Tasks;

namespace TrendsEmployeeInformation.Forms
{
    public partial class TRSPositionSetup : Form
    {
        //used for origonal setup to shrink or expand form to size of monitor
        private Rectangle originalFormSize;
        /// <summary>
        /// Filled with each control's original size and position by GetOriginalSizeControls during
        /// load, then passed with originalFormSize to the resize routines so they scale from the
        /// recorded layout rather than the current one.
        /// </summary>
        private List<ControlItem> l_ControlList = new List<ControlItem>();
        //used for managing edit funtions
        bool PosSetupEditMode = false;
        static int CharacterCountPositions;
        static int CharacterCountEmployees;
        //top year of fiscal school year settings
        private int HighestYear = 2022;

        /// <summary>
        /// Designer container for components such as the theme controller; it and the control
        /// fields below are created and laid out by InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private C1.Win.C1Command.C1DockingManager c1DockingManager1;
        private C1.Win.C1Command.C1DockingTab c1TabTRS;
        private C1.Win.C1Command.C1DockingTabPage tabPos;
        private Button btnAddPos;
        private Button btnDeletePos;
        private Button btnEditPos;
        private Label lblSearchEmployee;
        private C1.Win.C1FlexGrid.C1FlexGrid flxPositions;
        private TextBox txtPositionsSearch;
        private Button btnExitPos;
        private C1.Win.C1Command.C1DockingTabPage tabEmployee;
        private C1.Win.C1Command.C1DockingTabPage tabSchool;
        private Panel pnlEditPos;
        private Button btnPrintPosGrid;
        private ComboBox cboFY;
        private Label lblFY;
        private Label lblJobClassPos;
        private TextBox txtPosId;
        private TextBox txtDescrPos;
        private Label lblDescriptionPos;
        private Label lblPosID;
        private CheckBox chkMandPos;
        private Label lblHoursPerDayPos;
        private TextBox txtHoursPerDayPos;
        private TextBox txtFTEDaysPos;
        private ComboBox cboClassifiedPos;
        private Label lblClassifiedPos;
        private ComboBox cboFlexEligPos;
        private Label lblFlexEligiblePos;
        private ComboBox cboObjSeriesPos;
        private Label lblObjectSeriesPos;
        private Label lblFTEDaysPos;
        private ComboBox cboJobClassPos;
        private C1.Win.C1Input.C1DateEdit dpFirstDayPos;
        private C1.Win.C1Input.C1DateEdit dpLastDayPos;
        private Label lblFirstDayPos;
        private Label lblLastDayPos;
        private GroupBox gbPosQuickUpdate;
        private Button btnUpdatePositionsQuick;
        private TextBox txtQuickEntryPosTo;
        private Label lblQuickEntryPos2;
        private TextBox txtQuickEntryPosFrom;
        private Label lblQuickEntryPos1;
        private CheckBox chkQuickPOSUpdateShow;
        private Label lblTrsSettings3;
        private Button btnEditSettings;
        private Button btnExitSettings;
        private GroupBox gbInstructParams;
        private RadioButton rb4Day;
        private RadioButton rb5Day;
        private TextBox txtInstructDaysSchoolSettings;
        private Label lblInstructionalDaysInfo;
        private Label lblTrsSettings;
        private Label lblTrsSettings2;
        private Label lblTrsSettings4;
        private Button btnQuickEntryEmployee;
        private Button btnPrintGridEmployee;
        private Button btnExitEmployee;
        private Button btnEditEmployeeJob;
        private GroupBox gbPositionEmployee;
        private C1.Win.C1Input.C1DateEdit dpPosFirstDayEmployee;
        private C1.Win.C1Input.C1DateEdit dpPosLastDayEmployee;
        private Label lblFirstDayPosEmployee;
        private Label lblLastDayPosEmployee;
        private Label lblHoursDayPosEmployee;
        private TextBox txtPosHoursPerDayEmployee;
        private TextBox txtPosDaysRequiredEmployee;
        private Label lblDaysReqPosEmployee;
        private GroupBox gbOtherTRSInfo;
        private CheckBox chkTRSOptedInEmployee;
        private CheckBox chkTRSEligibleEmployee;
        private Label lblSickInfo;
        private TextBox txtSickEmployee;
        private Label lblSickEmployee;
        private Panel pnlEmployeeJobInfo;
        private ComboBox cboFlexEmployee;
        private TextBox txtDaysWorkedEmployee;
        private Label lblDaysWorkedEmployee;
        private TextBox txtDaysDockedEmployee;
        private Label lblDaysDockedEmployee;
        private ComboBox cboPositionsEmployee;
        private Label lblPositionEmployee;
        private CheckBox chkMandEmployee;
        private C1.Win.C1Input.C1DateEdit dpFirstDayEmployee;
        private C1.Win.C1Input.C1DateEdit dpLastDayEmployee;
        private Label lblHoursPerDayEmployee;
        private Label lblFirstDayEmployee;
        private Label lblLastDayEmployee;
        private TextBox txtHoursPerDayEmployee;
        private TextBox txtDaysRequiredEmployee;
        private ComboBox cboClassifiedEmployee;
        private Label lblClassifiedEmployee;
        private Label lblFlexEmployee;
        private Label lblDaysRequiredEmployee;
        private TextBox txtPosDescriptionEmployee;
        private Label lblPosDescriptionEmployee;
        private C1.Win.C1FlexGrid.C1FlexGrid flxEmployees;
        private TextBox txtEmployeeSearch;
        private Label lblEmployeeSearch;
        private Label lblMandInfoEmployee;
        private Label lblTRSPayrollRecordWarning;
        private Label lblDaysRequiredWarning;
        private Label lblEmployeeJobTip;
        private TextBox txtRetCodeEmployee;
        private Label lblRetCodeEmployee;
        private Label lblDateWarnings;
        private Button btnOptions;
        private ContextMenuStrip ctxTRSEmployeeSetup;
        private ToolStripMenuItem ctxAllEmp;
        private ToolStripMenuItem ctxEligibleEmp;
        private ToolStripMenuItem ctxOptedInEmp;
        private ToolStripMenuItem ctxOptedOutEmp;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem ctxWithPositionEmployees;
        private ToolStripMenuItem ctxWithoutPositionEmployees;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem ctxUnEligibleEmp;
        private ContextMenuStrip ctxOptionsTRSEmployeeSetup;
        private ToolStripMenuItem quickEntryPositionAssignmentToolStripMenuItem;
        private ToolStripMenuItem updateAllFromPositionToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem updateAllEmployeesSickBalanceToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem resetAllEmployeeSettingsToLastYearsSettingsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem refreshGridToolStripMenuItem;

        /// <summary>
        /// businessLogic must be non-null, since its Logger and DataAccess are read first. The
        /// properties are already set when InitializeComponent runs. The static ThemeChanged event
        /// keeps a reference to this form for as long as setTheme stays attached, and setTheme also
        /// runs once here so the current theme applies without waiting for a change.
        /// </summary>
        public TRSPositionSetup(IBusinessLogic businessLogic, SystemInfoModel settings)
        {
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            Settings = settings;
            DataAccess = businessLogic.DataAccess;
            InitializeComponent();
            this.TopMost = false;
            GlobalVars.ThemeChanged += new GlobalVars.ThemeChangedEventHandler(setTheme);
            setTheme();
        }
        /// <summary>
        /// Initialize the main form.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TRSPositionSetup_Load(object sender, EventArgs e)
        {
            try
            {


                // The design size 885 by 713 is set and centered first, and the same width and
                // height go into originalFormSize, so every later resize scales from that one
                // baseline.
                this.Size = new Size(885, 713);
                CenterToScreen();

                originalFormSize = new Rectangle(this.Location.X, this.Location.Y, 885, 713);
                // Must run before the two resize calls below, because both scale controls from the
                // sizes it stores in l_ControlList.
                CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
                CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList); // mini monitor check
                CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, form => ResizeCustom(), null); // resizecustom function good for fitting resize in between controls

                // Read before any load, because the fiscal-year bounds, the fiscal-year combo and
                // the employee sync all use it; the field's initial value only applies until this
                // line runs.
                HighestYear = GetHighestYear();

                //main load up sequence
                LoadFiscalYears();
                // Relies on cboFY being filled by the step above, since it parses cboFY.Text as
                // the year.
                LoadFiscalYearSettingsControls();
                // Ends in a blocking employee sync, so the load does not finish until the sync
                // returns.
                LoadEmployeeControls();

                // Called once per load; += does not check for an existing subscription, so a
                // second call would run each handler twice per event.
                HookupEvents();

            }
            catch (Exception ex)
            {
                ((ILogger)Logger).Here(nameof(TRSPositionSetup_Load)).Error(ex.Message);
                // Any exception stops the rest of the sequence, so later steps such as
                // HookupEvents are skipped and the form stays open with whatever loaded before the
                // failure.
                MessageBox.Show($"An issue occurred loading employee information, please try again. Error Message: {ex.Message}");
            }


        }
        /// <summary>
        /// Whole-number boxes get IntKeyPress and boxes that take fractions get Decimal_KeyPress;
        /// the day-count boxes share DaysOfYear_Leave and the hour and sick boxes share
        /// NormalDecimal_Leave, which run when focus moves away.
        /// </summary>
        private void HookupEvents()
        {
            //only allow numbers in certain boxes
            txtQuickEntryPosFrom.KeyPress += IntKeyPress;
            txtQuickEntryPosTo.KeyPress += IntKeyPress;
            txtFTEDaysPos.KeyPress += IntKeyPress;
            txtInstructDaysSchoolSettings.KeyPress += IntKeyPress;
            txtDaysDockedEmployee.KeyPress += Decimal_KeyPress;
            txtDaysRequiredEmployee.KeyPress += IntKeyPress;
            txtHoursPerDayPos.KeyPress += Decimal_KeyPress;
            txtSickEmployee.KeyPress += Decimal_KeyPress;
            txtHoursPerDayEmployee.KeyPress += Decimal_KeyPress;

            //actions when user leaves box
            txtFTEDaysPos.Leave += DaysOfYear_Leave;
            txtInstructDaysSchoolSettings.Leave += DaysOfYear_Leave;
            txtDaysRequiredEmployee.Leave += DaysOfYear_Leave;
            txtHoursPerDayPos.Leave += NormalDecimal_Leave;
            txtSickEmployee.Leave += NormalDecimal_Leave;
            txtHoursPerDayEmployee.Leave += NormalDecimal_Leave;


        }

        /// <summary>
        /// Order matters: DoLoadUpdates runs before the combos and grid, and LoadPositionCombo
        /// parses cboFY.Text, so the fiscal-year combo must already be filled. The grid reads
        /// positions for HighestYear, while the job class combo reads them for the year shown in
        /// cboFY.
        /// </summary>
        private void LoadPositionControls()
        {

            DoLoadUpdates();
            LoadClassificationCbo();
            LoadFlexYNCbo();
            LoadObjectSeriesCbo();
            LoadPositionCombo();
            LoadPositionGrid();

        }
        private void LoadEmployeeControls()
        {

            LoadEmployeePositionsCombo();
            LoadEmployeeTab();


        }
        /// <summary>
        /// Loads the stored settings first, then builds the headings from the system name and the
        /// year shown in cboFY; with 2022 selected the second heading reads "TRS Settings for
        /// Fiscal Year 2022".
        /// </summary>
        private void LoadFiscalYearSettingsControls()
        {
            LoadFiscalYearSettings();
            lblTrsSettings.Text = Settings.SYSI_name;
            lblTrsSettings2.Text = "TRS Settings for Fiscal Year " + cboFY.Text;
        }
        private void LoadFiscalYearSettings()
        {
            try
            {
                using (var bllu = new TeacherRetirementBLL(Logger, DataAccess))
                {
                    // int.Parse throws on an empty or non-numeric cboFY.Text, which lands in the
                    // catch and puts the form into edit view.
                    var dataresults = bllu.GetYearSettingsTRS(int.Parse(cboFY.Text));
                    if (dataresults != null)
                    {
                        // Decimal.ToInt32 truncates toward zero, so a stored 175.9 instructional
                        // days shows as 175; the summary label is then built from the box text
                        // just set.
                        txtInstructDaysSchoolSettings.Text = Decimal.ToInt32(dataresults.TREY_Inst_Days).ToString();
                        lblTrsSettings4.Text = "Instructional Days(6 hour per day minimum): " + txtInstructDaysSchoolSettings.Text;

                        // Only the values 5 and 4 check a radio button; any other value leaves
                        // both radio buttons as they were.
                        if (dataresults.TREY_WEEKLY == 5)
                        {
                            rb5Day.Checked = true;
                        }
                        if (dataresults.TREY_WEEKLY == 4)
                        {

                            rb4Day.Checked = true;
                        }

                    }
                    // A zero for either value is handled the same way as a failed read: the form
                    // switches to edit view through SetSchoolInfoTabAndDisableAll.
                    if (dataresults.TREY_Inst_Days == 0 || dataresults.TREY_WEEKLY == 0)
                    {
                        SetSchoolInfoTabAndDisableAll();
                    }
                }
                // Lets pending UI messages, such as repaints from the changed labels and radio
                // buttons, run before the next load step.
                Application.DoEvents();
            }
            catch (Exception) { SetSchoolInfoTabAndDisableAll(); }
        }
        #region propeties
        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }
        private SystemInfoModel Settings { get; }
        /// <summary>
        /// The fiscal year runs from July 1 of the previous year through June 30 of HighestYear;
        /// with HighestYear 2022 the range is 2021-07-01 to 2022-06-30, and both validators reject
        /// dates outside it.
        /// </summary>
        private DateTime BeginningFiscalYear => new DateTime(HighestYear - 1, 7, 1);
        /// <summary>
        /// Both bounds are built from year, month and day, so the current culture plays no
        /// part.
        /// </summary>
        private DateTime EndingFiscalYear => new DateTime(HighestYear, 6, 30);
        /// <summary>
        /// Only one fragment is ever returned: the checks run in this order and the first checked
        /// menu item wins, so with Opted Out and Eligible both checked only the opted-out condition
        /// applies. All has no branch of its own, so when none of the listed items is checked the
        /// result is an empty string and no condition is added. Each fragment starts with " and ",
        /// so it has to follow an existing condition in the query it is appended to.
        /// </summary>
        private string EmployeeGridFilters
        {
            get
            {
                if (ctxOptedOutEmp.CheckState == CheckState.Checked)
                {
                    return " and trjob_trs_optedin <> 1 ";
                }
                else if (ctxOptedInEmp.CheckState == CheckState.Checked)
                {
                    return " and trjob_trs_optedin = 1 ";
                }
                else if (ctxEligibleEmp.CheckState == CheckState.Checked)
                {
                    return " and trjob_trs_eligible = 1 ";
                }
                else if (ctxUnEligibleEmp.CheckState == CheckState.Checked)
                {
                    return " and trjob_trs_eligible <> 1 ";
                }
                else if (ctxWithPositionEmployees.CheckState == CheckState.Checked)
                {
                    // Both position comparisons match the literal value ' None' including its
                    // leading space.
                    return " and Trjob_poscode <> ' None' ";
                }
                else if (ctxWithoutPositionEmployees.CheckState == CheckState.Checked)
                {
                    return " and Trjob_poscode = ' None' ";
                }
                else
                {
                    return "";
                }

            }
        }
        #endregion
        #region validations
        /// <summary>
        /// Returns the first failing message, or an empty string when all checks pass, after moving
        /// focus to the control to fix. Checks run only when the position is not " NONE", compared
        /// case-sensitively with the leading space; any other position needs dates inside the
        /// fiscal year with the first day before the last, more than zero days required, mandatory
        /// set for retirement code Z, and eligibility set whenever opted in.
        /// </summary>
        private string ValidateEmployeeSettings(EmployeeTRSJobModel model)
        {
            string result = "";
            MapSchoolSettingsToModel();

            if (model.Position != " NONE")
            {
                // With HighestYear 2022, a first day of 2021-06-30 fails here even when the last
                // day is valid, because the range check runs before the order check.
                if (model.Trjob_firstday < BeginningFiscalYear || model.Trjob_firstday > EndingFiscalYear)
                {
                    dpFirstDayEmployee.Focus();
                    return "First day cannot be outside of current fiscal year range, please fix before saving.";
                }
                if (model.Trjob_firstday >= model.Trjob_lastday)
                {
                    dpFirstDayEmployee.Focus();
                    return "First day cannot be after or equal to the last day, please fix before saving.";
                }

                if (model.Trjob_lastday < BeginningFiscalYear || model.Trjob_lastday > EndingFiscalYear)
                {
                    dpLastDayEmployee.Focus();
                    return "Last day cannot be outside of current fiscal year range, please fix before saving.";
                }

                if (model.Trjob_lastday <= model.Trjob_firstday)
                {
                    dpLastDayEmployee.Focus();
                    return "Last day must be after first day, please fix before saving.";
                }

                if (model.empDaysRequired <= 0)
                {
                    txtDaysRequiredEmployee.Focus();
                    return "Days must be greater than 0, please fix before saving.";
                }

                if (model.Emby_rtmt_code == "Z" && model.TRJOB_ftime != 1)
                {
                    chkMandEmployee.Focus();
                    return "Mandatory Membership Required For Z Retirement Employees, please check mandatory to continue saving.";
                }

                // Only the pairing of opted in 1 with eligible 0 fails; opted in with any other
                // eligible value passes.
                if (model.trjob_trs_optedin == 1 && model.Trjob_Trs_eligible == 0)
                {
                    chkTRSEligibleEmployee.Focus();
                    return "The TRS Eligible option must be selected if marking employee as opted in, please fix to continue saving.";
                }

            }

            return result;
        }
        /// <summary>
        /// Returns the first failing message, an empty string when all checks pass, or "Abort" when
        /// the user answers Yes to the FTE days prompt, in which case focus is already on the FTE
        /// days box.
        /// </summary>
        private string ValidatePosition(PositionTypesModel model)
        {
            string result = "";
            // The instructional days compared below come from the model this call returns.
            TRMT_YEARMODEL TeacherRetirementModel = MapSchoolSettingsToModel();
            // This check only warns: with 170 FTE days against 175 instructional days the prompt
            // appears, and answering No moves on to the remaining checks, so the lower value can
            // still be saved.
            if (model.TRPOS_FT_Days_Req < TeacherRetirementModel.TREY_Inst_Days)
            {
                if (MessageBox.Show("Warning: FTE Days Required is less than instructional days, would you like to change this?", "Instructional Days", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    txtFTEDaysPos.Focus();
                    return "Abort";
                }
            }
            if (model.trpos_firstday < BeginningFiscalYear || model.trpos_firstday > EndingFiscalYear)
            {
                dpFirstDayPos.Focus();
                return "First day cannot be outside of current fiscal year range, please fix before saving.";
            }

            if (model.trpos_firstday < BeginningFiscalYear || model.trpos_firstday > EndingFiscalYear)
            {
                dpFirstDayPos.Focus();
                return "First day cannot be outside of current fiscal year range, please fix before saving.";
            }
            // Equal first and last days fail here as well as reversed ones.
            if (model.trpos_firstday >= model.trpos_lastday)
            {
                dpFirstDayPos.Focus();
                return "First day cannot be after or equal to the last day, please fix before saving.";
            }
            // The limit is inclusive, so 18 hours passes and 18.5 fails.
            if (model.trpos_hrs_pw > 18)
            {
                txtHoursPerDayPos.Focus();
                return "Hours per day cannot be more than 18, please fix before saving.";
            }
            // Object series 110 needs the mandatory flag set; unlike the other checks, no control
            // receives focus.
            if (model.trpos_object == "110" && model.trpos_mandatory_sw != 1)
            {
                return "Object 110 should be mandatory, please fix before saving.";
            }
            if (model.trpos_lastday < BeginningFiscalYear || model.trpos_lastday > EndingFiscalYear)
            {
                dpLastDayPos.Focus();
                return "Last day cannot be outside of current fiscal year range, please fix before saving.";
            }

            if (model.trpos_lastday <= model.trpos_firstday)
            {
                dpLastDayPos.Focus();
                return "Last day must be after first day, please fix before saving.";
            }

            // Zero or negative FTE days fail here even when the user answered No to the earlier
            // prompt.
            if (model.TRPOS_FT_Days_Req <= 0)
            {
                txtFTEDaysPos.Focus();
                return "Days must be greater than 0, please fix before saving.";
            }
            // Blank or all-whitespace descriptions fail because the text is trimmed before the
            // comparison.
            if (model.trpos_descr.Trim() == "")
            {
                txtDescrPos.Focus();
                return "Position must have a valid description, please fix before saving.";
            }

            return result;
        }
        #endregion
        #region control checks and sets for employees
        /// <summary>
        /// Keeps the employee filter menu from ending up with nothing checked by falling back to
        /// All, which makes EmployeeGridFilters return an empty string.
        /// </summary>
        private void CheckAllUnchecked()
        {
            if (ctxOptedOutEmp.Checked == false && ctxOptedInEmp.Checked == false && ctxEligibleEmp.Checked == false && ctxAllEmp.Checked == false && ctxUnEligibleEmp.Checked == false && ctxWithPositionEmployees.Checked == false && ctxWithoutPositionEmployees.Checked == false)
            {
                ctxAllEmp.Checked = true;
            }
        }
        #endregion
        #region actions
        /// <summary>
        /// Moves the selection to cell (0,0) and then back to the original top row, so the grid
        /// registers a selection change even when the row itself stays the same. Any exception,
        /// such as one from an index the grid does not have, is swallowed so the caller continues.
        /// </summary>
        private void ForceSelectionChangePositions()
        {
            try
            {
                //need to update these or will give error when user already on the first row
                var top = flxPositions.Selection.TopRow;
                var range = flxPositions.GetCellRange(0, 0);
                flxPositions.Select(range);
                range = flxPositions.GetCellRange(top, 0);
                flxPositions.Select(range);
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Same two-step reselect as ForceSelectionChangePositions, applied to the employee grid.
        /// </summary>
        private void ForceSelectionChangeEmployees()
        {
            try
            {
                //need to update these or will give error when user already on the first row
                var top = flxEmployees.Selection.TopRow;
                var range = flxEmployees.GetCellRange(0, 0);
                flxEmployees.Select(range);
                range = flxEmployees.GetCellRange(top, 0);
                flxEmployees.Select(range);
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Runs SetNewYearTRS for HighestYear on a worker thread; because the method is async void,
        /// the caller gets no task to await and continues as soon as the work is queued.
        /// </summary>
        private async void LoadFiscalYear()
        {
            await Task.Run(() =>
            {
                using (var bllu = new TeacherRetirementBLL(Logger, DataAccess))
                {
                    bllu.SetNewYearTRS(HighestYear);

                }
            });
        }

        /// <summary>
        /// Runs the sync on a worker thread and waits for it, so LoadEmployeeTab loads the grid only
        /// after the sync finishes and exceptions reach the caller.
        /// </summary>
        private void EmployeeSync()
        {
            // GetAwaiter().GetResult() blocks the UI thread until the sync ends and rethrows the
            // original exception rather than an AggregateException. The work reads only
            // HighestYear and the two fiscal bounds and touches no controls.
            Task.Run(() =>
            {
                using (var bllu = new TeacherRetirementBLL(Logger, DataAccess))
                {
                    bllu.SyncEmployeeJobs(HighestYear, BeginningFiscalYear, EndingFiscalYear);
                }
            }).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Edit view is the fallback used when the fiscal-year settings cannot be read or hold zero
        /// values.
        /// </summary>
        private void SetSchoolInfoTabAndDisableAll()
        {
            SetViewSettings("Edit");
        }

        #endregion
        #region loads

        /// <summary>
        /// Both classification combos get the same two choices, with YES preselected.
        /// </summary>
        private void LoadClassificationCbo()
        {
            try
            {
                cboClassifiedPos.Items.Clear();
                cboClassifiedPos.Items.Add("YES");
                cboClassifiedPos.Items.Add("NO");
                cboClassifiedPos.SelectedIndex = 0;

                cboClassifiedEmployee.Items.Clear();
                cboClassifiedEmployee.Items.Add("YES");
                cboClassifiedEmployee.Items.Add("NO");
                cboClassifiedEmployee.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                ((ILogger)Logger).Here(nameof(LoadClassificationCbo)).Error(ex.Message);
                MessageBox.Show($"An issue occurred loading classification codes, please try again. Error Message: {ex.Message}");
            }
        }
        /// <summary>
        /// The old DataSource is cleared before rebinding so the combo drops its previous binding
        /// first. The list is for the year shown in cboFY; an empty list makes SelectedIndex = 0
        /// throw, and that exception is logged and reported.
        /// </summary>
        private void LoadPositionCombo()
        {
            try
            {
                using (var bllu = new TeacherRetirementBLL(Logger, DataAccess))
                {

                    cboJobClassPos.DataSource = null;
                    cboJobClassPos.DataSource = bllu.GetPositions(int.Parse(cboFY.Text));
                }
                cboJobClassPos.SelectedIndex = 0;
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                ((ILogger)Logger).Here(nameof(LoadPositionCombo)).Error(ex.Message);
                MessageBox.Show($"An issue occurred loading position codes, please try again. Error Message: {ex.Message}");
            }
        }
        /// <summary>
        /// Items are bound for HighestYear; the combo shows Trpos_Code while SelectedValue gives
        /// Trpos_autoinc_key. DisplayMember and ValueMember are set after the DataSource, so the
        /// displayed text switches to the code column once they are assigned.
        /// </summary>
        private void LoadEmployeePositionsCombo()
        {
            try
            {
                using (var bllu = new TeacherRetirementBLL(Logger, DataAccess))
                {

                    cboPositionsEmployee.DataSource = bllu.GetPositionTypesWithNone(HighestYear);
                    cboPositionsEmployee.DisplayMember = "Trpos_Code";
                    cboPositionsEmployee.ValueMember = "Trpos_autoinc_key";
                }
                cboPositionsEmployee.SelectedIndex = 0;
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                ((ILogger)Logger).Here(nameof(LoadEmployeePositionsCombo)).Error(ex.Message);
                MessageBox.Show($"An issue occurred loading position codes, please try again. Error Message: {ex.Message}");
            }
        }
        /// <summary>
        /// Unlike the classification combos, no item is preselected here, so both flex combos stay
        /// without a selection until a value is set.
        /// </summary>
        private void LoadFlexYNCbo()
        {
            try
            {
                cboFlexEligPos.Items.Clear();
                cboFlexEligPos.Items.Add("YES");
                cboFlexEligPos.Items.Add("NO");

                cboFlexEmployee.Items.Clear();
                cboFlexEmployee.Items.Add("YES");
                cboFlexEmployee.Items.Add("NO");

            }
            catch (Exception ex)
            {
                ((ILogger)Logger).Here(nameof(LoadFlexYNCbo)).Error(ex.Message);
                MessageBox.Show($"An issue occurred loading flex YN combo, please try again. Error Message: {ex.Message}");
            }
        }
        /// <summary>
        /// Fixed object series codes with 110 preselected; ValidatePosition requires 110 to be
        /// mandatory, so saving with the default choice needs the mandatory box checked.
        /// </summary>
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
                ((ILogger)Logger).Here(nameof(LoadObjectSeriesCbo)).Error(ex.Message);
                MessageBox.Show($"An issue occurred loading object series codes, please try again. Error Message: {ex.Message}");
            }
        }
        /// <summary>
        /// The change handler is detached while the list is rebound, so neither the binding nor the
        /// reset to index 0 raises it. The finally block resets the index and reattaches the
        /// handler even after a failed read; setting the index on an empty list throws from the
        /// finally to the caller.
        /// </summary>
        private void LoadFiscalYears()
        {
            try
            {
                cboFY.SelectedIndexChanged -= cboFY_SelectedIndexChanged;
                using (var bllu = new TeacherRetirementBLL(Logger, DataAccess))
                {
                    cboFY.DataSource = bllu.GetEmployeeYears(HighestYear);
                }
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                ((ILogger)Logger).Here(nameof(LoadFiscalYears)).Error(ex.Message);
                MessageBox.Show($"An issue occurred loading fiscal years codes, please try again. Error Message: {ex.Message}");
            }
            finally
            {
                cboFY.SelectedIndex = 0;
                cboFY.SelectedIndexChanged += cboFY_SelectedIndexChanged;
                // Runs after the handler is reattached, so selecting HighestYear when it differs
                // from the first item raises cboFY_SelectedIndexChanged.
                cboFY.SelectedItem = HighestYear;
            }
        }
        /// <summary>
        /// Clearing the DataSource first drops the previous binding; FormatGridPositions runs after
        /// the new binding because the binding creates the columns it formats.
        /// </summary>
        private void LoadPositionGrid(int Index = 1)
        {
            try
            {
                //the databinding will take care of the grid creation, no need for code here
                flxPositions.DataSource = null;
                using (var bllu = new TeacherRetirementBLL(Logger, DataAccess))
                {
                    flxPositions.DataSource = bllu.GetPositionTypes(HighestYear);
                    FormatGridPositions();
                }
            }
            catch (Exception ex)
            {
                ((ILogger)Logger).Here(nameof(LoadPositionGrid)).Error(ex.Message);
                MessageBox.Show($"An issue occurred loading positions grid, please try again. Error Message: {ex.Message}");

            }
        }
        /// <summary>
        /// Layout is suspended while the blocking sync and the two reloads run, then resumed; the
        /// combo and grid load after the sync, so they show the data as it stands once the sync
        /// returns.
        /// </summary>
        private void LoadEmployeeTab()
        {
            this.SuspendLayout();
            Application.DoEvents();

            EmployeeSync();

            LoadEmployeePositionsCombo();//load position from gpostyp
            LoadEmployeesGrid();

            this.ResumeLayout();
            Application.DoEvents();
        }
        #endregion
    }
}
