/*
 * Builds the employee information window: it wires the business-logic services, applies the
 * current theme, loads system settings and the lookup lists, and fills the employee grid. The
 * constructor takes the logger and data access from the injected business logic and subscribes
 * setTheme to theme changes. MainForm_Load reads the system settings before LoadControls, because
 * both the default state and several lookups depend on them. It then records the control sizes for
 * the shared resize routines. The grid is filtered by the archived, certified and sort menu items,
 * and SelectedEmployee reads the employee model back out of the grid's selected row.
 */
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Common.Enumerations;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using static CYBELIO.Trends.Data.Models.EmployeeInformationModels;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Trends.Winforms;
using CYBELIO.Utils.Nacha;
using CYBELIO.Winforms;
using C1.Win.C1FlexGrid;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TrendsEmployeeInformation.Forms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The constructor receives a single IBusinessLogic instance and takes the logger and data
        /// access from it, so every lookup this form makes shares the same logger and data source.
        /// </summary>
        public MainForm(IBusinessLogic businessLogic)
        {
            // The services are assigned before InitializeComponent so they are already set by the
            // time any designer-wired handler runs.
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            InitializeComponent();

            // This forces the window to be non-topmost, whatever the designer set.
            TopMost = false;

            // This runs after InitializeComponent, so the panel's designer position is replaced by
            // this fixed point inside its parent.
            pnlDDInfo.Location = new System.Drawing.Point(7, 10);
            // The form stays subscribed to the global ThemeChanged event, so every later theme
            // switch restyles it. The explicit call below applies the theme that is current when
            // the form opens.
            GlobalVars.ThemeChanged += setTheme;
            setTheme();
        }

        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }
        private SystemInfoModel SystemSettings { get; set; }
        private string DefaultEmployementType { get; set; }
        /// <summary>
        /// This holds May 1 of the year in which the form was created. Together with the next field
        /// it defines a window that runs up to July 16 of that same year.
        /// </summary>
        private DateTime TerminationWarningFrom = new DateTime(DateTime.Now.Year, 5, 1);
        private DateTime TerminationWarningTo = new DateTime(DateTime.Now.Year, 7, 16);

        /// <summary>
        /// This returns the certified-status filter from the first checked menu item, in the order
        /// certified-only, non-certified-only, all types. If none of the three is checked, it falls
        /// back to All, so the grid is never left without a certified filter.
        /// </summary>
        private int CertifiedFilter
        {
            get
            {
                if (showCertifiedOnlyMenuItem.CheckState == CheckState.Checked)
                {
                    return (int)CertifiedMemberStatus.OnlyCertified;
                }
                else if (ShowAllNonCertMenuItem.CheckState == CheckState.Checked)
                {
                    return (int)CertifiedMemberStatus.OnlyNonCertified;
                }
                else if (showAllCertTypesmenuItem.CheckState == CheckState.Checked)
                {
                    return (int)CertifiedMemberStatus.All;
                }

                return (int)CertifiedMemberStatus.All;
            }
        }

        /// <summary>
        /// This returns the archived filter from the first checked menu item, in the order
        /// unarchived, archived-only, all. When none is checked it defaults to NotArchived, the
        /// same result as the first item.
        /// </summary>
        private int ArchivedFilter
        {
            get
            {
                if (showAllUnarchivedEmployeesToolStripMenuItem.CheckState == CheckState.Checked)
                {
                    return (int)Archived.NotArchived;
                }
                else if (showArchivedEmployeesOnlyToolStripMenuItem.CheckState == CheckState.Checked)
                {
                    return (int)Archived.Archived;
                }
                else if (showAllEmployeesToolStripMenuItem.CheckState == CheckState.Checked)
                {
                    return (int)Archived.All;
                }
                else
                {
                    return (int)Archived.NotArchived;
                }
            }
        }

        /// <summary>
        /// This is true only when sort-by-creation is checked, and that check wins even if
        /// sort-by-last-name is also checked. Every other state, including nothing checked, gives
        /// false.
        /// </summary>
        private bool SortFilter
        {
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
        /// This gets the current employee from the grid's top selected row. Column 1 of each row
        /// holds the EmployeeRecsAndPrivateModel object itself, not display text.
        /// </summary>
        private EmployeeRecsAndPrivateModel SelectedEmployee
        {
            get
            {
                int selectedRow = flxList.Selection.TopRow;
                // A TopRow of -1 means the grid has no selection, so callers get null and must
                // check for it before using the employee.
                return (selectedRow > -1) ? (EmployeeRecsAndPrivateModel)flxList.Rows[selectedRow][1] : null;
            }
        }

        // Desired size
        private Rectangle originalFormSize;
        /// <summary>
        /// GetOriginalSizeControls fills this list with each control's starting geometry. The same
        /// list is then passed to both resize routines in MainForm_Load, which scale from it.
        /// </summary>
        private List<ControlItem> l_ControlList = new List<ControlItem>();
        /// <summary>
        /// "OK" is only the value before load; MainForm_Load replaces it with the state code from
        /// the system settings.
        /// </summary>
        string DefaultState = "OK";
        /// <summary>
        /// GetSystemSettings sets this from the district letter in the system settings.
        /// </summary>
        bool CareerTech = false;
        bool AddNew = false;
        /// <summary>
        /// This is static, so one count is shared by every instance of the form; MainForm_Load
        /// resets it to zero each time a form loads.
        /// </summary>
        private static int CharacterCount;

        /// <summary>
        /// InitializeComponent creates the control fields below. The filter properties above read
        /// the check states of the menu items among them, and flxList supplies the selected
        /// employee.
        /// </summary>
        private IContainer components;
        private MenuStrip menuStripEmployeeInfo;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private C1.Win.C1Command.C1DockingTab c1tabEmployee;
        private C1.Win.C1Command.C1DockingTabPage tabGeneral;
        private C1.Win.C1Command.C1DockingTabPage tabPersonal;
        private C1.Win.C1Command.C1DockingTabPage tabBanking;
        private C1.Win.C1Command.C1DockingTabPage tabCertification;
        private TextBox txtEmployeeSearch;
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private TextBox txtSSN;
        private TextBox txtLastName;
        private TextBox txtMI;
        private TextBox txtFirstName;
        private Label lblSelectionGroups;
        private Label lblPayDistGroups;
        private ComboBox cboSelectionGroup;
        private ComboBox cboPayDist;
        private GroupBox gbFiscalYearInfo;
        private TextBox txtTimesPaid;
        private TextBox txtFracDay;
        private TextBox txtPayPeriods;
        private TextBox txtYearsService;
        private Label lblTimesPaid;
        private Label lblFractionDay;
        private Label lblPayPeriods;
        private Label lblYearsService;
        private Label lblTRSOffsetInfo;
        private Label lblComments;
        private TextBox txtComments;
        private CheckBox chkFullTime;
        private Label lblRetirementCode;
        private ComboBox cboRetCode;
        private Label lblEmploymentType;
        private ComboBox cboEmployementType;
        private ComboBox cboFiscalYear;
        private Label lblSSN;
        private Label lblLastName;
        private Label lblMI;
        private Label lblFirstName;
        private CheckBox chkFederalW4;
        private CheckBox chkOklahomaW4;
        private TextBox txtPhone2;
        private TextBox txtPhone;
        private TextBox txtZip;
        private TextBox txtCity;
        private TextBox txtAddress2;
        private TextBox txtAddress;
        private Label lblDDEmail;
        private TextBox txtDDEmail;
        private Label lblAddress;
        private Label lblAddress2;
        private Label lblCity;
        private Label lblState;
        private Label lblZip;
        private Label lblPhone2;
        private Label lblPhone;
        private Label lblHireDate;
        private Label lblTerminationDate;
        private Label lblBirthDate;
        private Button btnClearTermination;
        private Label lblDefaultRace;
        private ComboBox cboDefaultRace;
        private C1.Win.C1Input.C1DateEdit dpTerminationDate;
        private C1.Win.C1Input.C1DateEdit dpBirthDate;
        private C1.Win.C1Input.C1DateEdit dpHireDate;
        private ComboBox cboGender;
        private Label lblGender;
        private ComboBox cboLeaveReason;
        private Label lblLeaveReason;
        private CheckBox chkCertified;
        private CheckBox chkPacificIslander;
        private CheckBox chkWhite;
        private CheckBox chkBlack;
        private CheckBox chkAsian;
        private CheckBox chkAmericanIndian;
        private CheckBox chkHispanic;
        private Label lblRace;
        private GroupBox gbSecondaryBank;
        private Label lblAmountSecondary;
        private TextBox txtAmountSecondary;
        private Label lblAccountTypeSecondary;
        private ComboBox cboAccountTypeSecondary;
        private Label lblBankNameSecondary;
        private TextBox txtBankNameSecondary;
        private Label lblAccountSecondary;
        private TextBox txtAccountSecondary;
        private Label lblRoutingSecondary;
        private TextBox txtRoutingSecondary;
        private GroupBox gbPrimaryBank;
        private Label lblMinimumPrimary;
        private TextBox txtMinimumPrimary;
        private CheckBox chkAddSecondBank;
        private Label lblAccountTypePrimary;
        private ComboBox cboAccountTypePrimary;
        private Label lblBankNamePrimary;
        private TextBox txtBankNamePrimary;
        private Label lblAccountPrimary;
        private TextBox txtAccountPrimary;
        private Label lblRoutingPrimary;
        private TextBox txtRoutingPrimary;
        private Label lblCertExpires;
        private TextBox txtCertExpires;
        private Label lblTeacherNumber;
        private TextBox txtTeachNumber;
        private GroupBox gbCertFiscalYear;
        private Label lblRetCodeCert;
        private ComboBox cboRetCodeCert;
        private CheckBox chkMentorTeach;
        private CheckBox chkTeachInRes;
        private TextBox txtTotalExp;
        private Label lblYearsExpTotal;
        private TextBox txtMilExp;
        private TextBox txtOutStateExp;
        private TextBox txtOtherOKExp;
        private TextBox txtDistExp;
        private Label lblMilitaryExp;
        private Label lblOutOfStateExp;
        private Label lblOtherOKDistExp;
        private Label lblDistrictExp;
        private Label lblYearsHeld;
        private TextBox txtYearsHeld;
        private Label lblDegreeType;
        private ComboBox cboDegreeType;
        private ComboBox cboFiscalYearCert;
        private ToolStripMenuItem showAllUnarchivedEmployeesToolStripMenuItem;
        private ToolStripMenuItem showAllEmployeesToolStripMenuItem;
        private ToolStripMenuItem showArchivedEmployeesOnlyToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem payGroupEditorToolStripMenuItem;
        private ToolStripMenuItem selectionGroupEditorToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem teacherRetirementSetupToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem directDepositPreNoteToolStripMenuItem;
        private ToolStripMenuItem directDepositDateChangerToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem laborDataToolStripMenuItem;
        private ToolStripMenuItem newHireExportFileToolStripMenuItem;
        private CheckBox chkW42019;
        private ComboBox cboReasonNoReturn;
        private Label lblReasonNoReturnCert;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem showAllCertTypesmenuItem;
        private ToolStripMenuItem showCertifiedOnlyMenuItem;
        private ToolStripMenuItem ShowAllNonCertMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private Label lblCYBELIOEmployeeKey;
        private C1.Win.C1SpellChecker.C1SpellChecker c1SpellChecker1;
        private CheckBox chkHigherState;
        private CheckBox chkSubstitute;
        private CheckBox chkFederalExempt;
        private CheckBox chkStateExempt;
        private TextBox txtPersonalComment;
        private Label lblPersonalComment;
        private Label label2;
        private TextBox txtZipExt;
        private ComboBox cboStates;
        private Panel pnlOKW4;
        private ComboBox cboMaritalStatusOKW4;
        private Label lblMaritalStatusOKW4;
        private ComboBox cboExemptionsOKW4;
        private Label lblExemptionsOKW4;
        private CheckBox chkUseOklahomaW4;
        private Panel pnlOldW4;
        private Label lblW42019;
        private ComboBox cboMaritalStatusOldW4;
        private Label lblMaritalStatusOldW4;
        private ComboBox cboExemptionsOldW4;
        private Label lblExemptionsOldW4;
        private Panel pnlFedW4;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label lblFedW4InfoStep4c;
        private Label lblFedW4InfoStep4b;
        private TextBox txtFedW4SubtractStep4;
        private Label lblFedW4InfoStep4a;
        private TextBox txtFedW4AddStep4;
        private CheckBox chkFedW4Step4;
        private Label lblFedW4InfoStep3;
        private TextBox txtFedW4Step3Value;
        private CheckBox chkFedW4Step3;
        private CheckBox chkFedW4Step2;
        private Label lblFedW4InfoStep2;
        private CheckBox chkFedW4Step1;
        private Button btnExitTab1;
        private Button btnDelete;
        private Button btnEditGeneral;
        private Button btnAdd;
        private Button btnInfo;
        private Button btnEarnings;
        private Button btnExitPersonal;
        private Button btnEditPersonal;
        private Button btnClear;
        private Button btnExitBanking;
        private Label lblNoDirectDepositEmail;
        private Button btnEditBanking;
        private Button btnExitCert;
        private Button btnEditCert;
        private Label lblAstrisk3;
        private Label lblAstrisk2;
        private Label lblAstrisk1;
        private ToolStripMenuItem eEO5ExportToolStripMenuItem;
        private Button btnUnArchive;
        private Label lblEmployeeGridCount;
        private Label lblDDTabMoreInfo;
        private Panel pnlDDInfo;
        private Button btnHideDD;
        private TextBox txtDDinfo;
        private Label lblDDinfo1;
        private TextBox txtACHSplitInfo;
        private Label lblACHSplitInfo;
        private Label lblRoutingInfo;
        private Label lblNACHAInfo;
        private ToolStripMenuItem mnuSortByLast;
        private ToolStripMenuItem mnuSortByCreation;
        private ToolStripSeparator toolStripSeparator6;
        private C1.Win.C1FlexGrid.C1FlexGrid flxList;
        private ToolStripMenuItem cybeLioImportScreenToolStripMenuItem;
        private ComboBox cboMaritalStatus;
        private Label lblMaritalStatus;
        private Label lblACHSplitOff;
        private Label lblDDOff;
        private Label label3;
        private TextBox txtEContactRelationship;
        private TextBox txtEContactPhone;
        private Label label1;
        private TextBox txtEContactName;
        private Label lblEmergencyContactName;
        private CheckBox chkHOH;
        private ToolStripMenuItem createANegativeTRSFileToolStripMenuItem;
        private System.Windows.Forms.Timer timerRefresh;
        private ToolStripMenuItem bSOSSNVerificationFileToolStripMenuItem;

        /// <summary>
        /// The form is set to 1019x712 before anything else. The same size is recorded later as
        /// originalFormSize, so the resize routines scale from these dimensions rather than the
        /// designer size.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                this.Size = new System.Drawing.Size(1019, 712);

                //Move the W4 panels into place
                pnlOKW4.Location = new System.Drawing.Point(318, 83);
                // All three W4 panels share one location, so they occupy the same spot and overlap
                // one another.
                pnlFedW4.Location = new System.Drawing.Point(318, 83);
                pnlOldW4.Location = new System.Drawing.Point(318, 83);

                // The settings must be loaded first: the next line and LoadControls both
                // dereference SystemSettings, and would throw if it were still null.
                GetSystemSettings();
                DefaultState = SystemSettings.STAB_code;
                LoadControls();

                // The baseline is captured after LoadControls has filled the lookups and grid, and
                // before any resizing. It uses the current window position with the fixed 1019x712
                // size.
                originalFormSize = new Rectangle(this.Location.X, this.Location.Y, 1019, 712);
                CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
                CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);
                // On each resize the shared routine scales controls from the recorded baseline and
                // then calls ResizeCustom for layout it does not cover.
                CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, form => ResizeCustom());
                this.CenterToScreen();

                //CYBELIO-only menu items
                if (GlobalVars.UserID == 32)
                {
                    // These two menu items become visible only when the global user ID equals 32.
                    // For anyone else they keep their designer visibility.
                    cybeLioImportScreenToolStripMenuItem.Visible = true;
                    createANegativeTRSFileToolStripMenuItem.Visible = true;
                }

                // Select-all text so the user can start typing right away
                txtEmployeeSearch.SelectionStart = 0;
                // Selecting the whole search box lets the first keystroke replace any existing
                // text.
                txtEmployeeSearch.SelectionLength = txtEmployeeSearch.TextLength;
                CharacterCount = 0;
            }
            catch (Exception ex)
            {
                // Any exception during load is logged and reported in a message box, and the form
                // stays open in whatever state it reached.
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred loading employee information, please try again. Error Message: " + ex.Message);
            }
        }

        /// <summary>
        /// This loads the system settings through a disposable GeneralLookupsBLL. If several
        /// records come back, the last one enumerated wins.
        /// </summary>
        private void GetSystemSettings()
        {
            using (GeneralLookupsBLL common = new GeneralLookupsBLL(Logger, DataAccess))
            {
                foreach (var item in common.GetSystemSettings())
                {
                    // If the lookup returns no records, SystemSettings keeps its previous value,
                    // which is null on the first call. The CareerTech line below then throws, and
                    // MainForm_Load's catch reports the error.
                    SystemSettings = item;
                }
            }

            //set field as global bool
            CareerTech = SystemSettings.SYSI_dist_letter == "V" ? true : false;
        }

        #region Set Theme
        /// <summary>
        /// This restyles the tabs and menu strip for the global theme. Dark styling is used only
        /// when the theme is "Dark" and the menu strip is found by name. If the strip lookup
        /// returns null, even a dark theme takes the light branch. Any exception is swallowed, so a
        /// styling failure never interrupts the constructor or the ThemeChanged event.
        /// </summary>
        void setTheme()
        {
            try
            {
                c1ThemeController1.Theme = GlobalVars.ThemeName;
                ToolStrip tsEmployee = ToolStripManager.FindToolStrip("menuStripEmployeeInfo");
                if (GlobalVars.ThemeDarkLight == "Dark" && tsEmployee != null)
                {
                    // In a dark theme the tabs get white text on ControlDarkDark, and the strip
                    // renderer uses white text over the form's background color.
                    c1tabEmployee.VisualStyle = C1.Win.C1Command.VisualStyle.Office2007Silver;
                    tabGeneral.TabForeColor = Color.White;
                    tabGeneral.TabBackColor = SystemColors.ControlDarkDark;
                    tabPersonal.TabForeColor = Color.White;
                    tabPersonal.TabBackColor = SystemColors.ControlDarkDark;
                    tabBanking.TabForeColor = Color.White;
                    tabBanking.TabBackColor = SystemColors.ControlDarkDark;
                    tabCertification.TabForeColor = Color.White;
                    tabCertification.TabBackColor = SystemColors.ControlDarkDark;
                    tsEmployee.Renderer = new ToolStripRendererCustom(Color.White, this.BackColor);
                }
                else
                {
                    // In the light branch the tabs get black text on ControlLight. The renderer is
                    // set only when the strip exists, because this branch also handles the case
                    // where the lookup failed.
                    c1tabEmployee.VisualStyle = C1.Win.C1Command.VisualStyle.Office2007Black;
                    tabGeneral.TabForeColor = Color.Black;
                    tabGeneral.TabBackColor = SystemColors.ControlLight;
                    tabPersonal.TabForeColor = Color.Black;
                    tabPersonal.TabBackColor = SystemColors.ControlLight;
                    tabBanking.TabForeColor = Color.Black;
                    tabBanking.TabBackColor = SystemColors.ControlLight;
                    tabCertification.TabForeColor = Color.Black;
                    tabCertification.TabBackColor = SystemColors.ControlLight;

                    if (tsEmployee != null)
                    {
                        tsEmployee.Renderer = new ToolStripRendererCustom(Color.Black, this.BackColor);
                    }
                }
                //general settings, style depicted by theme
                c1tabEmployee.TabStyle = C1.Win.C1Command.TabStyleEnum.Themed;
                // The settings from here on apply to both branches. Each tab page and its
                // selected-tab colors follow the form's own back and fore colors, which the theme
                // controller has just set.
                c1tabEmployee.TabsSpacing = 1;
                c1tabEmployee.BorderStyle = BorderStyle.FixedSingle;
                tabGeneral.BackColor = this.BackColor;
                tabGeneral.TabBackColorSelected = this.BackColor;
                tabGeneral.TabForeColorSelected = this.ForeColor;
                tabPersonal.BackColor = this.BackColor;
                tabPersonal.TabBackColorSelected = this.BackColor;
                tabPersonal.TabForeColorSelected = this.ForeColor;
                tabBanking.BackColor = this.BackColor;
                tabBanking.TabBackColorSelected = this.BackColor;
                tabBanking.TabForeColorSelected = this.ForeColor;
                tabCertification.BackColor = this.BackColor;
                tabCertification.TabBackColorSelected = this.BackColor;
                tabCertification.TabForeColorSelected = this.ForeColor;
                menuStripEmployeeInfo.BackColor = Color.Transparent;
            }
            catch (Exception)
            {

            }
        }
        #endregion

        /// <summary>
        /// This runs each loader in list order, so every step can depend on the ones before it. The
        /// second-bank checkbox shows only when the system setting SYSI_UseACH is "1".
        /// </summary>
        private void LoadControls()
        {
            try
            {
                chkAddSecondBank.Visible = SystemSettings.SYSI_UseACH == "1" ? true : false;
                // The order matters in three places. Lookup lists and combo boxes are filled
                // before HookupControlEvents attaches the handlers. Employees are loaded only
                // after every lookup their fields may rely on is in place. SetAllReadOnly runs
                // last, so it locks controls that are already populated.
                List<Action> actions = new List<Action>
                {
                        LoadRetirementCodes,
                        LoadFiscalYears,
                        LoadEmploymentTypes,
                        () => LoadPayGroups(999), //Here 999 simply means no employee is selected, special for us.
                        LoadSelectionGroups,
                        LoadRaceCodes,
                        LoadDegreeList,
                        LoadRetiredReasonCert,
                        LoadAccountTypes,
                        LoadNoReturnReasonsCert,
                        LoadGenders,
                        LoadStates,
                        HookupControlEvents,
                        () => LoadExemptionsBoxes(99),
                        LoadMariedSingleBoxes,
                        () => LoadEmployees(ArchivedFilter, CertifiedFilter, SortFilter),
                        SetAllReadOnly
                };

                // An exception in any loader stops the rest of the list, including SetAllReadOnly
                // and the lblDDOff line. It is only logged, not shown to the user.
                foreach (var act in actions)
                {
                    act();
                }
                // The direct-deposit-off label is shown for any SYSI_dirdep_YN value other than
                // "-1", including null or empty.
                lblDDOff.Visible = SystemSettings.SYSI_dirdep_YN != "-1";
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }
    }
}
