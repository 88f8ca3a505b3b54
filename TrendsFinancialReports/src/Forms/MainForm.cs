/*
 * Holds the state of a Windows Forms window that collects options for a set of financial reports.
 * Tab pages named after the reports sit inside tablessControlSelection, and most controls carry a
 * TabN or report-based suffix that ties them to one page. The constructor takes an IBusinessLogic
 * and copies its Logger and DataAccess into get-only properties. It then builds the controls
 * through InitializeComponent, turns off TopMost, and applies the theme now and again each time
 * the global ThemeChanged event fires. The flag fields and SystemSettings keep their default
 * values (false and null) until other members of the class assign them.
 */
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.Enums;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Utils;
using CYBELIO.Winforms.Controls.VendorSelect;
using C1.Win.C1FlexGrid;
using C1.Win.C1Themes;
using C1.Win.Calendar;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TrendsRollover.Forms;

namespace TrendsFinancialReports.Forms
{
    public partial class MainForm : Form
    {
        #region Variables 
        
        /// <summary>
        /// Rectangle is a struct, so before it is assigned this holds a zero location and zero size
        /// rather than null; code that restores or compares against it must not treat that zero
        /// value as a real saved size.
        /// </summary>
        Rectangle originalFormSize;
        /// <summary>
        /// CareerTech, UsesRequisitions and FederalAuditReport are never set by the constructor, so
        /// they read as false until other code in the class assigns them.
        /// </summary>
        private bool CareerTech;
        private bool UsesRequisitions;
        /// <summary>
        /// Kept as an int rather than a Color because a C# const cannot have a struct type such as
        /// Color; being const, the value is copied into every place that uses it.
        /// </summary>
        private const int BudgetUsedColorCode = -16711936;
        private bool FederalAuditReport;

        #endregion

        #region Controls

        /// <summary>
        /// An IContainer disposes every component added to it when the container itself is
        /// disposed, so non-visual components registered there are released with it.
        /// </summary>
        private IContainer components;
        private ComboBox cboFY;
        private Label lblFYInfo;
        private CYBELIO.Winforms.Controls.TablessControl tablessControlSelection;
        private TabPage tabFinancialAnalysis;
        private Label lblReportName;
        private Panel pnlDateSelectionTab0;
        private Label lblDataSelectInfoTab0;
        private Label lblDataSelectFromInfoTab0;
        /// <summary>
        /// RadioButtons that share a parent container are mutually exclusive in WinForms, so
        /// checking the condensed option clears the detail option and the reverse, with no code
        /// needed.
        /// </summary>
        private RadioButton rbCondFinancialTab0;
        private RadioButton rbDetailFinancialTab0;
        private CheckBox cbDateSelectionTab0;
        private Label lblDataSelectToInfoTab0;
        private Label lblDimFieldsValuesInfoTab0;
        private Panel pnlDimRangeTab0;
        /// <summary>
        /// Range-end labels and text boxes are declared only for dimensions 2 through 9, while
        /// DimensionControl fields go from 1 to 9; dimension 1 has no matching "To" box. The same
        /// layout repeats for Tab2, Tab3 and Tab11.
        /// </summary>
        private Label lblTo9Tab0;
        private Label lblTo8Tab0;
        private Label lblTo7Tab0;
        private Label lblTo6Tab0;
        private Label lblTo5Tab0;
        private Label lblTo4Tab0;
        private Label lblTo3Tab0;
        private Label lblTo2Tab0;
        private TextBox txtDim9ToTab0;
        private TextBox txtDim8ToTab0;
        private TextBox txtDim7ToTab0;
        private TextBox txtDim6ToTab0;
        private TextBox txtDim5ToTab0;
        private TextBox txtDim4ToTab0;
        private TextBox txtDim3ToTab0;
        private TextBox txtDim2ToTab0;
        private Label lblReportSelectionInfo;
        private CheckBox cbSuppress0AmountTab0;
        private Label lblAppropTab0;
        private ComboBox cboDescrCondensedTab0;
        private TabPage tabFunctionSummary;
        private TabPage tabAccountsPayable;
        private ComboBox cboOrderByTab2;
        private CheckBox cbOrderByTab2;
        private CheckBox cbBlanketsOnlyTab2;
        private RadioButton rbSelectedTypesTab2;
        private RadioButton rbAllPOTypesTab2;
        private TabPage tabFedRep;
        private TabPage tabBoldCode;
        private TabPage tabEncumbranceBoardApproval;
        private TabPage tabCodeSummary;
        private TabPage tabAPSigReg;
        private TabPage tabMonthSummary;
        private TabPage tabCostPerProgram;
        private GroupBox gbAPReportItemsTab2;
        /// <summary>
        /// Nine DimensionControl fields per tab, numbered 1 to 9 by name and declared out of order
        /// (1, then 9 down to 2); the declaration order does not reflect on-screen order.
        /// </summary>
        private CYBELIO.Winforms.Controls.DimensionControl dim1Tab0;
        private CYBELIO.Winforms.Controls.DimensionControl dim9Tab0;
        private CYBELIO.Winforms.Controls.DimensionControl dim8Tab0;
        private CYBELIO.Winforms.Controls.DimensionControl dim7Tab0;
        private CYBELIO.Winforms.Controls.DimensionControl dim6Tab0;
        private CYBELIO.Winforms.Controls.DimensionControl dim5Tab0;
        private CYBELIO.Winforms.Controls.DimensionControl dim4Tab0;
        private CYBELIO.Winforms.Controls.DimensionControl dim3Tab0;
        private CYBELIO.Winforms.Controls.DimensionControl dim2Tab0;
        private Panel pnlFinancialAnalysis;
        private Panel pnlFunctionSummary;
        private Panel pnlAPReport;
        private Panel pnlFedRpt;
        private GroupBox gbBudgetIndirectCostTab3;
        private Label lblBudgetIndirectCostAmountInfoTab3;
        private TextBox txtBudgetedIndirectCostAmountTab3;
        private Label lblProjectBudgetedIndirectCostTab3;
        private Label lblBudgetedIndirectCostSelProjectTab3;
        private CheckBox cbEditBudgetedIndirectCostTab3;
        private ListBox lbBudgetedIndirectCostTab3ProjectCodes;
        private GroupBox gbIndirectCostTab3;
        private TextBox txtIndirectCostAmountTab3;
        private RadioButton rbIndirectCostPercentTab3;
        private RadioButton rbIndirectCostAmountTab3;
        private RadioButton rbIndirectCostNoneTab3;
        private ComboBox cboFundTab3;
        private Label lblFundTab3;
        private Label lblProjectTab3;
        private TextBox txtProjectTab3;
        private Panel pnlBoldCode;
        private Label lblBoldCodeSiteInfoTab4;
        private Label lblBoldCodeSiteTab4;
        private Button btnMergeWizardTab4;
        private Button btnDimUpdateTab4;
        private CheckBox chkDimDescriptionsTab4;
        private CheckBox chkErrorsOnlyTab4;
        private CheckBox chkProduceErrorPrintoutTab4;
        private CheckBox chkCreateSDFileTab4;
        private TabPage tabBudgetReport;
        private Button btnPrint;
        private GroupBox gbDimsTab0;
        private Button btnDimDown;
        private Button btnDimUp;
        private Panel pnlCondensedOptsTab0;
        private Label lblDateSelectionInfoTab0;
        private Button btnReset;
        private CheckBox cbShowSiteTotalEncumbranceTab1;
        private CheckBox cbShowEncumbranceAsTotalTab1;
        private ComboBox cboSelectedTypesTab2;
        private Panel pnlDateSelectionTab2;
        private CheckBox cbDateSelectionTab2;
        private Label lblDateSelectToInfoTab2;
        private Label lblDateSelectFromInfoTab2;
        private Label lblDateSelectInfoTab2;
        private CheckBox cbExpenseColumnTab2;
        private Label lblFuncSummarySiteInfoTab1;
        private Label lblFuncSummaryTotalEncumInfoTab1;
        private Button btnTreasuryUnpaidExportTab2;
        /// <summary>
        /// C1DateEdit is the ComponentOne date editor from C1.Win.Calendar. Most date-based tabs
        /// declare a From/To pair, and the Tab0, Tab1 and Tab2 sets go with a checkbox that turns
        /// date selection on for that tab.
        /// </summary>
        private C1DateEdit dtpFromTab2;
        private C1DateEdit dtpToTab2;
        private Panel pnlDateSelectionTab1;
        private C1DateEdit dtpFromTab1;
        private C1DateEdit dtpToTab1;
        private CheckBox cbDateSelectionTab1;
        private Label lblDateSelectToInfoTab1;
        private Label lblDateSelectFromInfoTab1;
        private Label lblDateSelectInfoTab1;
        private C1DateEdit dtpFromTab0;
        private CheckBox chkBySiteTab3;
        private C1DateEdit dtpToTab3;
        private C1DateEdit dtpFromTab3;
        private Label lblDateSelectToInfoTab3;
        private Label lblDateSelectFromInfoTab3;
        private Button btnSaveBICTab3;
        private Label lblBICInfoTab3;
        private CYBELIO.Winforms.Controls.PrirodorSimpleProgressBar pbDimUpdateTab4;
        private Label lblDimUpdateTab4;
        private Panel pnlBudgetReport;
        private ComboBox cboSecondaryTab5;
        private ComboBox cboPrimaryTab5;
        private ComboBox cboLevelsTab5;
        private CheckBox chkDetailTab5;
        private GroupBox gbLevelOptionsTab5;
        private CheckBox chkOmitClassificationTab5;
        private CheckBox chkPrintSecondarySummaryTab5;
        private CheckBox chkPrintPrimarySummaryTab5;
        private GroupBox gbObject100200OptionsTab5;
        private CheckBox chkSeries200Tab5;
        private CheckBox chkSeries100Tab5;
        private RadioButton rbOmitObjectTab5;
        private RadioButton rb100200OnlyTab5;
        private RadioButton rbOmitNothingTab5;
        private CheckBox chkUsedCodesTab5;
        private Panel pnlEncumBoardApp;
        private GroupBox gbChangeOrderTab6;
        private ComboBox cboChngOrderTab6;
        private ComboBox cboReportDims2Tab6;
        private ComboBox cboReportDims1Tab6;
        private Label lblGenReportsInfoTab6;
        private Panel pnlPONumSelectionTab6;
        private TextBox txtEndPONumTab6;
        private TextBox txtBeginPONumTab6;
        private Label lblEndingPONumTab6;
        private Label lblBeginningPONumTab6;
        private Panel pnlDateSelectionTab6;
        private C1DateEdit dtpToTab6;
        private C1DateEdit dtpFromTab6;
        /// <summary>
        /// label3 and the other numbered labels keep designer default names, so their role shows
        /// only through their text and placement on the form.
        /// </summary>
        private Label label3;
        private Label lblBeginDateTab6;
        private GroupBox gbOtherOptionsTab6;
        private CheckBox chkGenChngOrderTab6;
        private GroupBox gbMaxMinTaxTab6;
        private CheckBox chkExcludePayrollTab6;
        private ComboBox cboFundTab6;
        private Label label8;
        private CheckBox chksIncludeZeroTab6;
        private CheckBox chkPrintDateTab6;
        private CheckBox chkGenByPOCreationDateTab6;
        private CheckBox chkGenByPONumTab6;
        private CheckBox chkGenByPODateTab6;
        private Label lblMinChngInfoTab6;
        private TextBox txtMinChngOrderTab6;
        private CheckBox chkUseMinChngOrderTab6;
        private Panel pnlChngOrderdatesTab6;
        private C1DateEdit dtpToChngOrderTab6;
        private C1DateEdit dtpFromChngOrderTab6;
        private Label lblReportEndChngOrderTab6;
        private Label lblReportBeginChngOrderTab6;
        private Panel pnlCodeSummary;
        private GroupBox gbReportOptionsTab7;
        private CheckBox chkPrintEncumTotalsTab7;
        private CheckBox chkPrintPayrollObjTab7;
        private CheckBox chkAddSiteTab7;
        private CheckBox chkPrintProjTotalsTab7;
        private RadioButton rbFuncBasedTab7;
        private RadioButton rbFuncObjBasedTab7;
        private RadioButton rbProjFuncObjBasedTab7;
        private RadioButton rbProjFuncBasedTab7;
        private RadioButton rbObjBasedTab7;
        private RadioButton rbProjBasedTab7;
        private Panel pnlAPSigReg;
        private Panel pnlMonthlySummary;
        private Panel pnlCostPerProgram;
        private Label lblPONumInfoTab8;
        private Panel pnlPORangeTab8;
        private TextBox txtEndPONumTab8;
        private TextBox txtBeginPONumTab8;
        private Label lblEndPONumTab8;
        private Label lblBeginPONumTab8;
        private ComboBox cboFundTab8;
        private Label lblFundInfoTab8;
        private RadioButton rbMonthlyFuncObjSumTab9;
        private RadioButton rbMonthlyProjFuncObjSumTab9;
        private RadioButton rbMonthlyObjSumTab9;
        private RadioButton rbMonthlyFuncSumTab9;
        private C1DateEdit dtpFromTab9;
        private C1DateEdit dtpToTab9;
        private Label lblDateToTab9;
        private Label lblDateFromTab9;
        private CheckBox chkCreateCSVTab4;
        private CheckBox chkCSVTab3;
        /// <summary>
        /// Declared as a RadioButton despite the chk prefix, so it and chkPrintDescrTab6 act as one
        /// exclusive choice when they share a container, not as independent checkboxes.
        /// </summary>
        private RadioButton chkPrintCodesTab6;
        private RadioButton chkPrintDescrTab6;
        private Label lblDateSelectMessageTab1;
        private Button btnFedBalsCYBELIOTab3;
        private Button btnCYBELIOVendTab3;
        private Label lblInvoicesInfoTab1;
        private CheckBox chkAdminCostReportTab4;
        /// <summary>
        /// The ComponentOne theme controller applies a C1 theme to the controls it is linked with.
        /// </summary>
        private C1ThemeController c1ThemeController1;
        private CheckBox chkExceptionsOnlyTab10;
        private CheckBox chkRollToBoldTab10;
        private ComboBox cboSiteTab10;
        private Label lblSiteInfoTab10;
        private Panel pnlProgressTab10;
        private CYBELIO.Winforms.Controls.PrirodorSimpleProgressBar pbarTab10;
        private Label lblProgressTab10;
        private Label lblCostPerProgramInfoTab10;
        private Label lblChangeOrderInfoTab6;
        private CheckBox cbOnlyNegativesTab2;
        private GroupBox groupBox1;
        private C1DateEdit dpReportDateTab3;
        private CheckBox chkPrintDateOnReportTab3;
        private CheckBox cbNonBlanketsOnlyTab2;
        private CheckBox chksPrintPortraitTab6;
        /// <summary>
        /// lbReports and flxDims are not tied to a tab by suffix, so they belong to the form as a
        /// whole rather than to one report page.
        /// </summary>
        private ListBox lbReports;
        private C1FlexGrid flxDims;
        private Label lblDataSelectInfo2Tab0;
        private CheckBox chkExpensesOnlyTab0;
        private C1DateEdit dtpToTab0;
        private ComboBox cboObjToTab9;
        private Label lblToTab9;
        private ComboBox cboObjFromTab9;
        private CheckBox chkObjRangeTab9;
        private Label lblBoldCodeSiteInfo2Tab4;
        private Button btnUnrollTab4;
        private GroupBox gbBoldLimitingDateTab4;
        private C1DateEdit dtpBoldLimitDateTab4;
        private CheckBox chkUseLimitingDateTab4;
        private CheckBox cbPrintAllTab2;
        private TabPage tabReqReport;
        private Panel pnlReqRep;
        private GroupBox gpReqRep;
        private ComboBox cboReqUsers;
        private RadioButton rbSelectedUserReq;
        private RadioButton rbAllUsersReq;
        private CheckBox chkNonBlanketsOnlyReq;
        private Panel pnlDateReqRep;
        private C1DateEdit dpFromReqRep;
        private C1DateEdit dpToReqRep;
        private CheckBox chkUseDateReqRep;
        private Label lblReqRepInfo2;
        private Label lblReqRepInfo;
        private Label lblReqRepInfo3;
        private ComboBox cboOrderResultsReqRep;
        private CheckBox chkOrderResultsReqRep;
        private CheckBox chkBlanketsOnlyReq;
        private CheckBox chkDetailedReqRep;
        private ComboBox cboReqApproversReqRep;
        private RadioButton rbSelectedApproverReq;
        private ComboBox cboReqReviewersReqRep;
        private RadioButton rbSelectedReviewer;
        private ComboBox cboStatusFilterReqRep;
        private CheckBox chkStatusFilterReqRep;
        private C1DateEdit dtpMinPODateChngOrderTab6;
        private Label lblMinPODateChangeOrderTab6;
        private GroupBox gbOtherOptionsTab2;
        private RadioButton rbAccountCodesTab2;
        private RadioButton rbDescriptionTab2;
        private ComboBox cboToPercTab2;
        private Label lblUsePercentTab2;
        private ComboBox cboFromPercTab2;
        private CheckBox chkUsePercentTab2;
        /// <summary>
        /// These "cb" fields are RadioButtons, not CheckBoxes. Together with cbRepByObjectTab2 they
        /// form an exclusive choice when they sit in the same container.
        /// </summary>
        private RadioButton cbByProgramTab2;
        private RadioButton cbRepByProjectTab2;
        private CheckBox cbShipToAttentionTab2;
        private Panel pnlDimRangeTab2;
        private CYBELIO.Winforms.Controls.DimensionControl dim9Tab2;
        private CYBELIO.Winforms.Controls.DimensionControl dim8Tab2;
        private CYBELIO.Winforms.Controls.DimensionControl dim7Tab2;
        private CYBELIO.Winforms.Controls.DimensionControl dim6Tab2;
        private CYBELIO.Winforms.Controls.DimensionControl dim5Tab2;
        private CYBELIO.Winforms.Controls.DimensionControl dim4Tab2;
        private CYBELIO.Winforms.Controls.DimensionControl dim3Tab2;
        private CYBELIO.Winforms.Controls.DimensionControl dim2Tab2;
        private TextBox txtDim9ToTab2;
        private TextBox txtDim8ToTab2;
        private TextBox txtDim7ToTab2;
        private TextBox txtDim6ToTab2;
        private TextBox txtDim5ToTab2;
        private TextBox txtDim4ToTab2;
        private TextBox txtDim3ToTab2;
        private TextBox txtDim2ToTab2;
        private Label lblTo9Tab2;
        private Label lblTo8Tab2;
        private Label lblTo7Tab2;
        private Label lblTo6Tab2;
        private Label lblTo5Tab2;
        private Label lblTo4Tab2;
        private Label lblTo3Tab2;
        private Label lblTo2Tab2;
        private CYBELIO.Winforms.Controls.DimensionControl dim1Tab2;
        private CheckBox chkPageBreakTab5;
        private GroupBox gbLimitingDateTab1;
        private C1DateEdit dtpLimitDateTab1;
        private CheckBox chkUseLimitingDateTab1;
        private Label lblSiteInfo;
        private TextBox txtSiteTab3;
        private Label lblProgramInfo;
        private TextBox txtProgramTab3;
        /// <summary>
        /// Another RadioButton with a "cb" prefix; treat it as part of the same exclusive group as
        /// cbByProgramTab2 and cbRepByProjectTab2 when they share a parent.
        /// </summary>
        private RadioButton cbRepByObjectTab2;
        private TabPage tabExpenditureComparisons;
        private GroupBox gbExpendComparison;
        private Panel pnlDimRangeTab11;
        private CYBELIO.Winforms.Controls.DimensionControl dim1Tab11;
        private CYBELIO.Winforms.Controls.DimensionControl dim9Tab11;
        private CYBELIO.Winforms.Controls.DimensionControl dim8Tab11;
        private CYBELIO.Winforms.Controls.DimensionControl dim7Tab11;
        private CYBELIO.Winforms.Controls.DimensionControl dim6Tab11;
        private CYBELIO.Winforms.Controls.DimensionControl dim5Tab11;
        private CYBELIO.Winforms.Controls.DimensionControl dim4Tab11;
        private CYBELIO.Winforms.Controls.DimensionControl dim3Tab11;
        private CYBELIO.Winforms.Controls.DimensionControl dim2Tab11;
        private TextBox txtDim9ToTab11;
        private TextBox txtDim8ToTab11;
        private TextBox txtDim7ToTab11;
        private TextBox txtDim6ToTab11;
        private TextBox txtDim5ToTab11;
        private TextBox txtDim4ToTab11;
        private TextBox txtDim3ToTab11;
        private TextBox txtDim2ToTab11;
        private Label lblTo9Tab11;
        private Label lblTo8Tab11;
        private Label lblTo7Tab11;
        private Label lblTo6Tab11;
        private Label lblTo5Tab11;
        private Label lblTo4Tab11;
        private Label lblTo3Tab11;
        private Label lblTo2Tab11;
        private Panel pnlDateTab11;
        private C1DateEdit dpFromTab11;
        private C1DateEdit dpToTab11;
        private Label lblDateToTab11;
        private Label lblDateFromTab11;
        private Button btnResetTab11;
        private GroupBox gbFiscalYearsTab11;
        private C1FlexGrid flxFiscalYearsTab11;
        private RadioButton rbFuncBasedTab11;
        private RadioButton rbFuncObjBasedTab11;
        private RadioButton rbProjFuncObjBasedTab11;
        private RadioButton rbProjFuncBasedTab11;
        private RadioButton rbObjBasedTab11;
        private RadioButton rbProjBasedTab11;
        private Label label1;
        private Label label2;
        private CheckBox chkUseVendorFilter;
        /// <summary>
        /// Comes from the CYBELIO.Winforms.Controls.VendorSelect namespace imported at the top; it
        /// sits beside chkUseVendorFilter in the accounts payable options.
        /// </summary>
        private VendorControl vendorControlAPReport;
        private RadioButton rbFullCodeTab11;
        private Panel pnlTab7DateRange;
        private C1DateEdit dtpTab7From;
        private C1DateEdit dtpTab7To;
        private CheckBox chkTab7Date;
        private Label lblTab7To;
        private Label lblTab7From;
        private Label lblTab7Date;
        private CheckBox cbPercentagesTab1;
        private Button btnAPPOClose;
        private Panel pnlDimRangeTab3;
        private CYBELIO.Winforms.Controls.DimensionControl dim1Tab3;
        private CYBELIO.Winforms.Controls.DimensionControl dim9Tab3;
        private CYBELIO.Winforms.Controls.DimensionControl dim8Tab3;
        private CYBELIO.Winforms.Controls.DimensionControl dim7Tab3;
        private CYBELIO.Winforms.Controls.DimensionControl dim6Tab3;
        private CYBELIO.Winforms.Controls.DimensionControl dim5Tab3;
        private CYBELIO.Winforms.Controls.DimensionControl dim4Tab3;
        private CYBELIO.Winforms.Controls.DimensionControl dim3Tab3;
        private CYBELIO.Winforms.Controls.DimensionControl dim2Tab3;
        private TextBox txtDim9ToTab3;
        private TextBox txtDim8ToTab3;
        private TextBox txtDim7ToTab3;
        private TextBox txtDim6ToTab3;
        private TextBox txtDim5ToTab3;
        private TextBox txtDim4ToTab3;
        private TextBox txtDim3ToTab3;
        private TextBox txtDim2ToTab3;
        private Label lblTo9Tab3;
        private Label lblTo8Tab3;
        private Label lblTo7Tab3;
        private Label lblTo6Tab3;
        private Label lblTo5Tab3;
        private Label lblTo4Tab3;
        private Label lblTo3Tab3;
        private Label lblTo2Tab3;
        private CheckBox cbPortraitTab1;
        private ComboBox cboPrimary;
        private CheckBox chkRunByPrimaryAP;
        private CheckBox cbByOwnerTab5;
        private ComboBox cboOwnerTab5;
        private Button btnCreatePOPackage;
        /// <summary>
        /// Written with its full name to pick the WinForms Timer, whose Tick event runs on the UI
        /// thread, so its handler can touch controls directly without Invoke.
        /// </summary>
        private System.Windows.Forms.Timer timerFed;
        private ContextMenuStrip mnuOptionsDocs;
        private ToolStripMenuItem mnuAuditPackageSubMenu;
        private ToolStripMenuItem mnuAuditPackageALLPO;
        private ToolStripMenuItem mnuAuditPackageOnlyOnesWithDocumentation;
        private ToolStripMenuItem mnuSupportingDocsScreen;
        private Label lblTipTab0;
        private Label lblMessageTab0;
        private Label label4;
        private Label label5;
        private Label lblTipInfoTabEFBA;
        private Label lblTipTabEFBA;
        private CheckBox chkExcludeAPTab6;
        private Label lblMaxInfoTab6;
        private Label lblMinInfoTab6;
        private TextBox txtMaxTab6;
        private TextBox txtMinTab6;
        private RadioButton rbVendorBasedTab11;
        private RadioButton rbMonthlyFuncByObjSumTab9;
        private ComboBox cboSelectedTypesTab0;
        private CheckBox chkAllTypesTab0;
        private CheckBox chkSelTypesTab0;

        #endregion

        #region Constructor
        /// <summary>
        /// Order matters here: the services are stored first, the controls are created next, and
        /// only then is the theme applied, so nothing themed is touched before InitializeComponent
        /// has run.
        /// </summary>
        public MainForm(IBusinessLogic businessLogic)
        {
            BusinessLogic = businessLogic;
            // If businessLogic is null, the line above stores null without error and this line
            // throws NullReferenceException, so the form is never built.
            Logger = businessLogic.Logger;
            // Logger and DataAccess are read from businessLogic once here. If businessLogic later
            // exposes different instances, this form keeps the ones it read at construction.
            DataAccess = businessLogic.DataAccess;
            InitializeComponent();
            // Set after InitializeComponent so that this value wins over anything the designer
            // code assigns; placed earlier, the designer setup could switch it back.
            TopMost = false;
            // The event keeps a delegate that points at this form, so GlobalVars holds a reference
            // to the form for as long as the handler stays attached.
            CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeChanged += setTheme;
            // Subscribing does not invoke the handler, so the current theme is applied once here;
            // after that, setTheme runs only when ThemeChanged is raised.
            setTheme();
        }
        #endregion

        #region Helper Methods

        /// <summary>
        /// Get-only auto-properties can be assigned only in the constructor, so these three
        /// references stay fixed for the form's lifetime.
        /// </summary>
        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private Serilog.ILogger Logger { get; }
        /// <summary>
        /// Has no initializer and is not set in the constructor, so it is null until other code in
        /// the class assigns it; readers must run after that assignment.
        /// </summary>
        private SystemInfoModel SystemSettings { get; set; }
        /// <summary>
        /// The field initializer runs before the constructor body, so this list already exists,
        /// empty, when InitializeComponent and setTheme run; it is never null unless reassigned.
        /// </summary>
        List<CYBELIO.Winforms.ControlItem> l_ControlList = new List<CYBELIO.Winforms.ControlItem>();

        #endregion
    }
}
