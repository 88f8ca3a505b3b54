/*
 * Runs a two-step payroll quick-entry screen: a selection view where the user picks a fiscal year,
 * a payroll group and a payee row, then an edit view with an employee grid for the chosen
 * quick-entry type. The constructor takes logger and data access from the injected business logic
 * and applies the theme. The Load handler then reads system settings, fills the year combo,
 * selects the default group, wires menu and key handlers, and registers resize handling. SetView
 * switches between the two views. The Selected* properties re-read the combos or grids, and some
 * re-query the database, on every access. Combo fills detach their SelectedIndexChanged handlers
 * while rebinding so that only deliberate selections raise them.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1SuperTooltip;
using Serilog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Trends.Winforms;
using CYBELIO.Winforms;

namespace TrendsPayrollQuickEntry.Forms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The three services are stored before InitializeComponent, and setTheme runs only
        /// afterwards because it needs c1ThemeController1 to exist. Subscribing to
        /// GlobalVars.ThemeChanged reapplies the theme whenever it changes while the form is alive.
        /// </summary>
        public MainForm(IBusinessLogic businessLogic)
        {

            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            InitializeComponent();
            TopMost = false;
            //set color theme
            GlobalVars.ThemeChanged += setTheme;
            setTheme();
        }

        #region private vars
        /// <summary>
        /// Filled by CommonFormRoutines.GetOriginalSizeControls with each control's starting
        /// geometry. The same list is then passed to the resize routines so they can scale controls
        /// against it.
        /// </summary>
        private List<ControlItem> l_ControlList = new List<ControlItem>();
        /// <summary>
        /// Holds the form's location with the fixed design size of 1039 by 576, which the resize
        /// routines use as the reference size.
        /// </summary>
        private Rectangle originalFormSize;


        /// <summary>
        /// Stays true until MainForm_Load has run LoadControls. While it is true, FillPayrolls
        /// skips restoring the previously chosen group and falls back to index 0.
        /// </summary>
        private bool Loading = true;
        /// <summary>
        /// Set during Load to true only when SystemSettings.SYSI_dist_letter is exactly "V".
        /// </summary>
        private bool CareerTech;
        private int SavedPayrollGroup;
        /// <summary>
        /// Static, so it is shared by every instance of the form. SetView resets it to 0 each time
        /// the edit view opens.
        /// </summary>
        private static int CharacterCount;
        private bool EditMode;
        #endregion

        #region controls
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private Label lblFiscalYear;
        private ComboBox cboGroup;
        private Label lblGroupSelect;
        private ComboBox cboFY;
        private Button btnPayeeMenu;
        private ContextMenuStrip ctxPayees;
        private ToolStripMenuItem payrollAndDeductionsToolStripMenuItem;
        private ToolStripMenuItem ctx403B;
        private ToolStripMenuItem ctxPreTaxDeduction;
        private ToolStripMenuItem ctxAfterTaxDeduction;
        private ToolStripMenuItem ctxAdditionalFed;
        private ToolStripMenuItem ctxAdditionalState;
        private ToolStripMenuItem payrollIncomeToolStripMenuItem;
        private ToolStripMenuItem ctxMonthlySalary;
        private ToolStripMenuItem ctxHours;
        private ToolStripMenuItem ctxSalaryAdjustment;
        private ToolStripMenuItem ctxFlexibleCash;
        private ToolStripMenuItem payrollFringesToolStripMenuItem;
        private ToolStripMenuItem ctxTrueFringe;
        private ToolStripMenuItem ctxFlexibleFringe;
        private ToolStripMenuItem ctxTaxableBenefits;
        private C1.Win.C1FlexGrid.C1FlexGrid flxPayees;
        private Label lblVendorSelectInfo;
        private Label lblPayeeSelect;
        private Button btnExit;
        private Button btnNext;
        private Button btnBack;
        private CheckBox chkShowArchivedVendors;
        private Panel pnlAction;
        private C1.Win.C1FlexGrid.C1FlexGrid flxEmployees;
        private Button btnMassChange;
        private Button btnRemove;
        private Button btnViewPayrollDetail;
        private Button btnAdd;
        private Button btnPrint;
        private TextBox txtEmployeeSearch;
        private Label lblEmployeeSearch;
        private Button btnOptions;
        private Panel pnlLine;
        private ContextMenuStrip ctxPrint;
        private ToolStripMenuItem printGridToolStripMenuItem;
        private ToolStripMenuItem saveGridToolStripMenuItem;
        private Label lblEmployeeGridCount;
        private ContextMenuStrip ctxGridOptions;
        private ToolStripMenuItem showAllUnarchivedEmployeesToolStripMenuItem;
        private ToolStripMenuItem showAllEmployeesToolStripMenuItem;
        private ToolStripMenuItem showArchivedEmployeesOnlyToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem showAllCertTypesmenuItem;
        private ToolStripMenuItem showCertifiedOnlyMenuItem;
        private ToolStripMenuItem ShowAllNonCertMenuItem;
        private Button btnCheckView;
        private ToolTip toolTip1;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem mnuHide0Enc;
        private CheckBox chkBlanket;
        private Button btnSaveEncnum;
        private ComboBox cboAvailPONums;
        private Label lblEncNumber;
        private Button btnSave;
        private Button btnDetailEdit;
        private GroupBox gbMassChange;
        private Button btnMassChangeExecute;
        private Button btnHide;
        private CheckBox chkChangeJob;
        private ComboBox cboJobCode;
        private RadioButton rbChangeTo;
        private RadioButton rbValToVal;
        private TextBox txtAllChange;
        private TextBox txtTo;
        private TextBox txtFrom;
        private Label lblTo;
        private Label lblFrom;
        private ToolStripTextBox tsTextBox;
        private ToolStripComboBox cboPayrollSelGroups;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem tsSelectionGroupWizard;
        private ComboBox cboObjectCode;
        private CheckBox chkChangeObject;
        private Label label1;
        private ComboBox cboHourlyField;
        private ToolStripMenuItem ctxHourlyAllGroupsCSVImport;
        private ToolStripSeparator toolStripSeparator3;
        private Panel pnlHourlyCSV;
        private Button btnImport;
        private Label lblInfo;
        private OpenFileDialog Com1Open;
        private Button btnPrintImportReports;
        private ContextMenuStrip ctxPrintImport;
        private ToolStripMenuItem ctxPrintInvalid;
        private ToolStripMenuItem ctxPrintValid;
        private ToolStripMenuItem saveGridExcelToolStripMenuItem;
        private C1.Win.C1SuperTooltip.C1SuperLabel c1SlblTips;
        private C1.Win.C1SuperTooltip.C1SuperTooltip c1SuperTooltip1;
        #endregion

        #region Public Properties 
        private IBusinessLogic BusinessLogic { get; }

        private IDataAccess DataAccess { get; }

        private Serilog.ILogger Logger { get; }

        /// <summary>
        /// GetSystemSettings assigns it the last row returned by the lookup. If the lookup returns
        /// no rows, it stays null.
        /// </summary>
        private SystemInfoModel SystemSettings { get; set; }

        private string CurrentGridTotal { get; set; }
        /// <summary>
        /// Null until a quick-entry type is chosen. SelectedPayee and ResizeCustom check it before
        /// using any type-specific data.
        /// </summary>
        private PayrollQuickEntryType SelectedType { get; set; }
        /// <summary>
        /// On every read, opens a PayrollBLL and loads the payee whose PAYE_Autoinc_key is in the
        /// top selected row of flxPayees. It returns null when no type is chosen or no row is
        /// selected. Each access is a fresh database query, and int.Parse throws if the cell is not
        /// numeric.
        /// </summary>
        private PayrollPayeeModel SelectedPayee
        {
            get
            {
                if (SelectedType != null)
                {
                    using (PayrollBLL bll = new PayrollBLL(Logger, DataAccess))
                    {
                        int row = flxPayees.Selection.TopRow;
                        if (row > -1)
                        {
                            Row dr = flxPayees.Rows[row];
                            return bll.GetSinglePayrollPayeeModel(int.Parse(dr["PAYE_Autoinc_key"].ToString()));
                        }
                    }
                }
                return null;
            }
        }
        /// <summary>
        /// A null SelectedItem casts to null without throwing. Only a failed cast, such as an item
        /// that is not a PayrollGroupModel, reaches the catch, which also returns null.
        /// </summary>
        private PayrollGroupModel SelectedGroup
        {
            get
            {
                try
                {
                    return (PayrollGroupModel)cboGroup.SelectedItem;
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// Follows the same pattern as SelectedGroup: a null item or a failed cast to
        /// PayrollYearListModel yields null.
        /// </summary>
        private PayrollYearListModel SelectedYear
        {
            get
            {
                try
                {
                    return (PayrollYearListModel)cboFY.SelectedItem;
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// Row 0 is treated as not holding an employee, so only rows above 0 with a non-null
        /// empl_autoinc_key produce a model. The model starts with just EmployeeKey. When both a
        /// group and a year are selected, it is replaced by the refreshed record for that year and
        /// group. For example, a selected row 3 with key "57" returns employee 57's data for the
        /// chosen year and payroll. Without a group or year, the model carries only the key.
        /// </summary>
        private PayrollEmployeeModel SelectedEmployee
        {
            get
            {
                int row = flxEmployees.Selection.TopRow;
                if (row == -1)
                {    // no selection
                    return null;
                }
                Row dr = flxEmployees.Rows[row];
                //only valid for row number greater than 0, has to have at least an employee key string value
                if (row > 0 && dr != null && dr["empl_autoinc_key"] != null)
                {
                    PayrollEmployeeModel returnModel = new PayrollEmployeeModel();
                    returnModel.EmployeeKey = int.Parse(dr["empl_autoinc_key"].ToString());

                    if (returnModel != null)
                    {
                        if (SelectedGroup != null && SelectedYear != null)
                        {
                            using (PayrollBLL bll = new PayrollBLL(Logger, DataAccess))
                            {
                                returnModel = bll.RefreshPayrollEmployeeInfo(returnModel, SelectedYear.PayrollYear, SelectedGroup.PayrollKey);
                            }
                        }

                    }

                    return returnModel;
                }
                return null;
            }
        }

        /// <summary>
        /// Maps the certification menu checks to a filter code: 1 means certified only, 0 means
        /// non-certified only, and 2 means all types. The checks are tested in that order, so
        /// "certified only" wins if more than one is checked, and 2 is used when neither of the
        /// first two is checked.
        /// </summary>
        private int CertifiedFilter
        {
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
                else
                {
                    return 2; // showAllCertTypesmenuItem.CheckState == CheckState.Checked
                }
            }
        }
        /// <summary>
        /// Maps the archive menu checks to a filter code: 0 means unarchived only, 1 means archived
        /// only, and 2 means all. When none of the three is checked, the code falls back to 0, the
        /// same as unarchived only.
        /// </summary>
        private int ArchivedFilter
        {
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

        #region DimensionCodes
        /// <summary>
        /// The eight dimension lists, from 2 through 9, are populated by the per-dimension fill
        /// calls that FillDimensions makes at the end of Load.
        /// </summary>
        private List<DimensionModel> LstDimension2 { get; set; }
        private List<DimensionModel> LstDimension3 { get; set; }
        private List<DimensionModel> LstDimension4 { get; set; }
        private List<DimensionModel> LstDimension5 { get; set; }
        private List<DimensionModel> LstDimension6 { get; set; }
        private List<DimensionModel> LstDimension7 { get; set; }
        private List<DimensionModel> LstDimension8 { get; set; }
        private List<DimensionModel> LstDimension9 { get; set; }
        #endregion

        #endregion Public Properties


        /// <summary>
        /// The form is sized to 1039 by 576 before LoadControls so that the captured control
        /// geometry and originalFormSize match that design size. It is then shrunk for smaller
        /// monitors, set back to the design size and centred. Finally, optimized resize is
        /// registered with ResizeCustom as the callback, so both grids are re-laid out on each
        /// resize. Any exception is logged and shown to the user instead of closing the form.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                this.Size = new Size(1039, 576);
                pnlAction.Left = 0;

                LoadControls();
                originalFormSize = new Rectangle(Location.X, Location.Y, 1039, 576);

                CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
                CommonFormRoutines.ResizeFormToSmallerMonitorAsync(
                    this,                    // Form instance
                    originalFormSize,              // Original size
                    l_ControlList                  // Control list
                );

                this.TopMost = false;
                this.Size = new Size(1039, 576);
                this.CenterToScreen();


                CommonFormRoutines.EnableOptimizedResize(
                                   this,
                                   originalFormSize,
                                   l_ControlList,
                                   form => ResizeCustom(),
                                   null);

                // This must come after LoadControls, because SystemSettings is only loaded by
                // GetSystemSettings inside it.
                CareerTech = (SystemSettings.SYSI_dist_letter == "V") ? true : false;
                // Cleared only after the initial year and group selection, so that later calls to
                // FillPayrolls try to keep the user's group by description.
                Loading = false;
                FillDimensions();

                // The hourly CSV import menu item and its separator are shown only for these three
                // SysIdNum values; for every other system they keep their designer visibility.
                if (GlobalVars.SysIdNum == 134 || GlobalVars.SysIdNum == 31 || GlobalVars.SysIdNum == 637)
                {
                    ctxHourlyAllGroupsCSVImport.Visible = true;
                    toolStripSeparator3.Visible = true;
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred loading payroll quick entry, please try again. Error Message: " + ex.Message);
            }
        }
        /// <summary>
        /// The order matters here. Settings come first because SetComboYearFromSystemSettings reads
        /// SYSI_fisyr. The year combo must have a selection before SetPayrollGroupFromDB reads
        /// cboFY.SelectedItem. HookupEvents must run only once, or the menu and key handlers would
        /// be attached twice.
        /// </summary>
        private void LoadControls()
        {
            GetSystemSettings();
            FillPayrollYears();             // combo 1 of options

            SetPayrollGroupFromDB();        // combo 2 
            HookupEvents();
            FormatGridPayees();             // First grid (payee selection)
            FillSelectionGroups();
        }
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
        /// Applies GlobalVars.ThemeName, then finds each named context menu through
        /// ToolStripManager and gives it a custom renderer. That renderer uses white text for the
        /// "Dark" theme and black text otherwise, on the form's BackColor. Strips that cannot be
        /// found are skipped, and any error is only logged.
        /// </summary>
        private void setTheme()
        {
            try
            {
                c1ThemeController1.Theme = GlobalVars.ThemeName;
                string[] ctxStrips = { "ctxPayees", "ctxPrint", "ctxGridOptions", "ctxPrintImport" };
                Color textColor = (GlobalVars.ThemeDarkLight == "Dark") ? Color.White : Color.Black;

                foreach (string ToolStripName in ctxStrips)
                {
                    ToolStrip toolStrip = ToolStripManager.FindToolStrip(ToolStripName);
                    if (toolStrip != null)
                    {
                        toolStrip.Renderer = new ToolStripRendererCustom(textColor,this.BackColor);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }
        /// <summary>
        /// All 13 menu items share ctxMnu_Click, so that handler must tell them apart by sender.
        /// txtFrom, txtTo and txtAllChange share decimal_KeyPress. Each call adds another
        /// subscription, so this method is called just once, from LoadControls.
        /// </summary>
        private void HookupEvents()
        {
            ctx403B.Click += ctxMnu_Click;
            ctxPreTaxDeduction.Click += ctxMnu_Click;
            ctxAfterTaxDeduction.Click += ctxMnu_Click;
            ctxAdditionalFed.Click += ctxMnu_Click;
            ctxAdditionalState.Click += ctxMnu_Click;
            ctxMonthlySalary.Click += ctxMnu_Click;
            ctxHours.Click += ctxMnu_Click;  
            ctxSalaryAdjustment.Click += ctxMnu_Click;
            ctxFlexibleCash.Click += ctxMnu_Click;
            ctxTrueFringe.Click += ctxMnu_Click;
            ctxFlexibleFringe.Click += ctxMnu_Click;
            ctxTaxableBenefits.Click += ctxMnu_Click;
            ctxHourlyAllGroupsCSVImport.Click += ctxMnu_Click;
            txtFrom.KeyPress += decimal_KeyPress;
            txtTo.KeyPress += decimal_KeyPress;
            txtAllChange.KeyPress += decimal_KeyPress;

        }
        /// <summary>
        /// Used as the resize callback. The payee grid is always reformatted. The employee grid is
        /// reformatted only after a type is chosen, using the hourly layout when the type's
        /// friendly name contains "Hourly Entry".
        /// </summary>
        private void ResizeCustom()
        {
            FormatGridPayees();
            if (SelectedType != null)
            {
                if (SelectedType.QuickEntryFriendlyName.Contains("Hourly Entry"))
                {
                    FormatGridEmployeesHourly();
                }
                else
                {
                    FormatGridEmployees();
                }
            }
        }

        #region combo boxes saved data/settings
        /// <summary>
        /// Remembers the current index, then rebuilds the list from
        /// GetSelectionGroupListWithAllOptions. The new index is set while the handler is detached,
        /// so the refresh does not raise it. An earlier index above 0 is restored; -1 or 0 becomes
        /// 0. For example, a previous index of 3 reselects item 3 in the new list.
        /// </summary>
        private void FillSelectionGroups()
        {
            int Idx = cboPayrollSelGroups.SelectedIndex;
            cboPayrollSelGroups.Items.Clear();
            cboPayrollSelGroups.SelectedIndexChanged -= new EventHandler(cboPayrollSelGroups_SelectedIndexChanged);

            using (PayrollBLL bll = new PayrollBLL(Logger, DataAccess))
            {
                IEnumerable<string> pgList = bll.GetSelectionGroupListWithAllOptions();
                cboPayrollSelGroups.Items.AddRange(pgList.Cast<object>().ToArray());
                cboPayrollSelGroups.SelectedIndex = (Idx > 0) ? Idx : 0;
            }

            cboPayrollSelGroups.SelectedIndexChanged += new EventHandler(cboPayrollSelGroups_SelectedIndexChanged);
        }

        /// <summary>
        /// Detaches the year handler while the DataSource is bound, because binding can change the
        /// selection. SetComboYearFromSystemSettings reattaches it before choosing the year, so
        /// that choice does raise cboFY_SelectedIndexChanged. Items display their Text and use
        /// PayrollYear as their value.
        /// </summary>
        private void FillPayrollYears()
        {
            cboFY.SelectedIndexChanged -= new EventHandler(cboFY_SelectedIndexChanged);

            using (PayrollBLL bll = new PayrollBLL(Logger, DataAccess))
            {
                cboFY.DataSource = bll.GetPayrollYearList();
                cboFY.DisplayMember = "Text";
                cboFY.ValueMember = "PayrollYear";
                SetComboYearFromSystemSettings();
            }
        }
        /// <summary>
        /// Captures the current group before rebinding cboGroup to the groups of the selected year.
        /// It returns early when no year is selected.
        /// </summary>
        private void FillPayrolls()
        {
            PayrollGroupModel SGroup = (PayrollGroupModel)cboGroup.SelectedItem;
            cboGroup.SelectedIndexChanged -= new EventHandler(cboGroup_SelectedIndexChanged);

            if (cboFY.SelectedItem == null)
            {
                return;
            }

            using (PayrollBLL bll = new PayrollBLL(Logger, DataAccess))
            {
                cboGroup.DisplayMember = "ToString";
                cboGroup.DataSource = bll.GetPayrollGroupsByYear((cboFY.SelectedItem as PayrollYearListModel).PayrollYear);
            }

            // After startup, the group with the same PayrollDescription as before is reselected
            // while the handler is still detached, so keeping the same group raises no change
            // event. If SGroup is null, the comparison throws and the method returns from the
            // catch.
            if (!Loading)
            {
                try
                {
                    foreach (PayrollGroupModel group in cboGroup.Items)
                    {
                        if (group.PayrollDescription == SGroup.PayrollDescription)
                        {
                            cboGroup.SelectedItem = group;
                            cboGroup.SelectedIndexChanged += new EventHandler(cboGroup_SelectedIndexChanged);
                            return;
                        }
                    }
                }
                catch (Exception)
                {

                    return;
                }
                
            }
            // This is reached during startup, or when no group matches by description. The handler
            // is reattached first, so selecting index 0 raises cboGroup_SelectedIndexChanged if
            // the index actually changes.
            cboGroup.SelectedIndexChanged += new EventHandler(cboGroup_SelectedIndexChanged);
            cboGroup.SelectedIndex = 0;
        }
        #endregion
        #region get and set from db
        /// <summary>
        /// Walks every returned settings row and keeps the last one as SystemSettings.
        /// </summary>
        private void GetSystemSettings()
        {
            using (GeneralLookupsBLL bll = new GeneralLookupsBLL(Logger, DataAccess))
            {
                IEnumerable<SystemInfoModel> result = bll.GetSystemSettings();
                foreach (SystemInfoModel settings in result)
                {
                    SystemSettings = settings;
                }
            }
        }
        /// <summary>
        /// The handler is attached before any index is set, so the selection made here reaches
        /// cboFY_SelectedIndexChanged. SYSI_fisyr is compared as a string with each item's
        /// PayrollYear.ToString().
        /// </summary>
        private void SetComboYearFromSystemSettings()
        {
            cboFY.SelectedIndexChanged += new EventHandler(cboFY_SelectedIndexChanged);

            if (SystemSettings.SYSI_fisyr != "")
            {
                for (int i = 0; i <= cboFY.Items.Count - 1; i++)
                {

                    if (SystemSettings.SYSI_fisyr == (cboFY.Items[i] as PayrollYearListModel).PayrollYear.ToString())
                    {
                        // get selected item to fire event
                        cboFY.SelectedIndex = -1;
                        cboFY.SelectedIndex = i;
                        return;
                    }
                }
            }
            // Used when SYSI_fisyr is empty or matches no item. Assigning 0 raises the event only
            // if index 0 was not already selected.
            cboFY.SelectedIndex = 0;
        }
        /// <summary>
        /// Asks the database for the default group key of the selected year. Any failure is
        /// swallowed and leaves the key at 0, including a null year, whose access is inside the
        /// try. The matching combo item is selected; otherwise the first item is selected if the
        /// combo has any. The method expects cboGroup to already hold the groups for that year.
        /// </summary>
        private void SetPayrollGroupFromDB()
        {
            int groupkey = 0;
            PayrollYearListModel year = (PayrollYearListModel)cboFY.SelectedItem;
            using (PayrollBLL bll = new PayrollBLL(Logger, DataAccess))
            {
                // Get Default Payroll Group
                try
                {
                    groupkey = bll.GetDefaultPayrollGroupYearSpecific(year.PayrollYear);
                }
                catch (Exception)
                {
                }

            }
            foreach (PayrollGroupModel item in cboGroup.Items)
            {
                if (item.PayrollKey == groupkey)
                {
                    cboGroup.SelectedItem = item;
                    return;
                }
            }
            if (cboGroup.Items.Count >= 1)
            {
                cboGroup.SelectedIndex = 0;
            }
        }
        #endregion


        #region Main View controller
        /// <summary>
        /// Switches between view 0, the year, group and payee selection, and view 1, the employee
        /// edit grid for SelectedType. Any other value only pumps messages. Errors are logged and
        /// reported rather than rethrown.
        /// </summary>
        private void SetView(int view)
        {
            try
            {
                switch (view)
                {
                    case 0:     // 0 : Selection FlexGrid
                        this.btnSave.Visible = false;
                        this.pnlAction.Visible = false;
                        this.lblEmployeeGridCount.Visible = false;
                        this.flxPayees.Visible = true;
                        this.cboFY.Visible = true;
                        this.cboGroup.Visible = true;
                        this.btnPayeeMenu.Visible = true;
                        this.lblFiscalYear.Visible = true;
                        this.lblVendorSelectInfo.Visible = true;
                        this.lblPayeeSelect.Visible = true;
                        this.lblGroupSelect.Visible = true;
                        this.chkShowArchivedVendors.Visible = true;
                        this.btnBack.Enabled = false;
                        this.btnNext.Enabled = true;
                        this.btnNext.Text = "Next";
                        this.Text = ("Payroll Quick Entry");
                        // Raises btnHide's Click on entering the selection view, so its handler
                        // runs the same way as a user click.
                        btnHide.PerformClick();
                        break;
                    case 1:     // 1 : Hide selection Grid, show edit grid
                        // Resets leftover grid filters and the static CharacterCount before the
                        // edit grid is shown for a new type or payee.
                        ClearGridFilters();
                        CharacterCount = 0;
                        this.btnSave.Visible = true;
                        this.pnlAction.Visible = true;
                        this.lblEmployeeGridCount.Visible = true;
                        this.flxPayees.Visible = false;
                        this.cboFY.Visible = false;
                        this.cboGroup.Visible = false;
                        this.btnPayeeMenu.Visible = false;
                        this.lblFiscalYear.Visible = false;
                        this.lblVendorSelectInfo.Visible = false;
                        this.lblPayeeSelect.Visible = false;
                        this.lblGroupSelect.Visible = false;
                        this.chkShowArchivedVendors.Visible = false;
                        this.btnBack.Enabled = true;
                        this.btnNext.Enabled = false;
                        // When the type is not NoSelect, SelectedPayee is read twice here, and
                        // each read is a separate database lookup of the selected payee row.
                        this.Text = (SelectedType.NoSelect ? "Payroll Quick Entry " + SelectedType.QuickEntryFriendlyName :
                                    "Payroll Quick Entry " + SelectedPayee.VendorName + " " + SelectedPayee.PAYE_descr);
                        // Add and Remove are hidden only for the type whose menu name is
                        // ctxSalaryAdjustment.
                        btnAdd.Visible = SelectedType.QuickEntryMenuName == "ctxSalaryAdjustment" ? false : true;
                        btnRemove.Visible = SelectedType.QuickEntryMenuName == "ctxSalaryAdjustment" ? false : true;
                        cboHourlyField.Enabled = SelectedType.QuickEntryFriendlyName.Contains("Hourly Entry") ? true : false;
                        // Reset on every entry into the edit view, which requires cboHourlyField
                        // to contain at least one item.
                        cboHourlyField.SelectedIndex = 0;                        
                        btnDetailEdit.Visible = (SelectedType.QuickEntryFriendlyName.Contains("Hourly Entry") || SelectedType.QuickEntryFriendlyName == "Monthly Salary") ? true : false;
                        // The CSV import panel appears only for hourly types whose ValueType2 is
                        // "AllGroups".
                        pnlHourlyCSV.Visible = (SelectedType.QuickEntryFriendlyName.Contains("Hourly Entry") && SelectedType.ValueType2 == "AllGroups") ? true : false;
                        // Runs last, after the buttons and panels are configured for the selected
                        // type.
                        FillEmployees();
                        break;
                }
                // Processes pending messages so that the visibility changes are painted before
                // control returns.
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred setting the new view, please try again. Error Message: " + ex.Message);
            }
        }

        /// <summary>
        /// Empties any active filter definition on the employee grid. Exceptions are ignored, so a
        /// failed reset never stops a view change.
        /// </summary>
        private void ClearGridFilters()
        {
            try
            {
                if (flxEmployees.FilterDefinition != null)
                {
                    flxEmployees.FilterDefinition = string.Empty;
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
}
