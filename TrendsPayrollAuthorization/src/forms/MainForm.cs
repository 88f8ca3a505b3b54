/*
 * Main payroll authorization window: it loads the system settings, fiscal years, payroll groups
 * and the employee list, and shows them in combo boxes and a grid. The fiscal year combo chooses
 * which groups load, and the selected group, together with the display menu options, chooses which
 * employees fill the grid. Column 1 of the grid holds each employee model, and every read of the
 * selected employee refreshes that record through the payroll business layer and writes it back
 * into the cell. Selection-change handlers are detached while a combo or the grid is refilled and
 * attached again afterwards, so that loading data does not fire them. The Loading flag is true
 * until the first load is done, and FillPayrolls checks it to decide whether to restore the
 * previous group.
 */
using CYBELIO.BoldCode;
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Trends.Winforms;
using CYBELIO.Trends.Winforms.Forms;
using CYBELIO.Winforms;
using CYBELIO.Winforms.Controls.AccountCode;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;

using C1.Win.C1Themes;

using Serilog;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TrendsGlobals = CYBELIO.Trends.Data.TrendsGlobals;

namespace TrendsPayrollAuthorization.forms
{
	public partial class MainForm : Form
	{
		#region Private Fields

		/// <summary>
		/// Set in MainForm_Load from the current Location and the fixed 1224x701 size, then passed
		/// to the resize routines as their baseline.
		/// </summary>
		private Rectangle originalFormSize;   // For use in resizing the form on load.

		/// <summary>
		/// Filled by GetOriginalSizeControls with each control's starting layout. The same list is
		/// passed to the shrink and optimized-resize routines, so it must be filled first.
		/// </summary>
		private List<ControlItem> l_ControlList = new List<ControlItem>();

		/// <summary>
		/// CareerTech entities will not see total cost when using new encumbrances.
		/// </summary>
		bool CareerTech;

		/// <summary>
		/// Stays true through the whole of MainForm_Load. While it is true, FillPayrolls skips
		/// restoring the previously selected group and falls through to index 0.
		/// </summary>
		private bool Loading = true;

		private int SavedPayrollGroup;

		/// <summary>
		/// Static, so all MainForm instances share it. MainForm_Load resets it to 0 after selecting
		/// the search text.
		/// </summary>
		private static int CharacterCount;

		private bool EditMode;

		/// <summary>
		/// Static, so the flag is shared by every instance of the form.
		/// </summary>
		private static bool EmployeeSelectionChangeInProgrees;

		private bool txtMonthlySalaryFocused;
		private bool txtYearlySalaryFocused;
		private bool txtOtherHoursFocused;
		private bool txtOverTimeHoursFocused;
		private bool txtRegularHoursFocused;
		private bool txtRegularRateFocused;
		private bool txtOverTimeRateFocused;
		private bool txtOtherRateFocused;
		private bool txtStateWithholdingFocused;
		private bool txtFederalWithholdingFocused;
		private bool txtSalaryAdjustmentFocused;

		// List of PO numbers to close.
		private List<string> ClosePOs = new List<string>();

		// List of Messages to display. One for group information and one for Employee information.
		private List<string> Messages = new List<string>();

		// Used when you select multiple employees on the D.E.
		IEnumerable<PayrollDetailEditModel> DetailEditRecords;

		// The list of changes to the detail edit file, to be displayed in UI
		Dictionary<PayrollLineModel, string> QuestionPayrollLineSave = new Dictionary<PayrollLineModel, string>();
		#endregion Private Fields


		#region Designer Fields

		private System.ComponentModel.IContainer components;
		private MenuStrip menuStripPayrollAuth;
		private ToolStripMenuItem optionsToolStripMenuItem;
		private ToolStripMenuItem tsMnuDisplayAll;
		private ToolStripMenuItem tsMnuDisplayZeroEncumbranceNumbers;
		private ToolStripMenuItem oCASCodeReportToolStripMenuItem;
		private ToolStripMenuItem encumberToolStripMenuItem;
		private ToolStripMenuItem blanketPOsMultipleEmployeeLinesToolStripMenuItem;
		private ComboBox cboGroup;
		private ComboBox cboFY;
		private TextBox txtEmployeeSearch;
		private Label lblSSN;
		private StatusStrip ssEmployee;
		private ToolStripStatusLabel tslblYearsOfService;
		private ToolStripStatusLabel tslblRetirementCode;
		private C1FlexGrid flxEmployee;
		private GroupBox gbSalaryInfo;
		private GroupBox gbPayrollInformation;
		private Button btnAdd;
		private Button btnEdit;
		private Button btnDetailEdit;
		private Button btnDetailView;
		private Button btnDelete;
		private Button btnEncumber;
		private Button btnActivity;
		private Button btnPrintPO;
		private Button btnClosePO;
		private Button btnExit;
		private TextBox txtSalaryAdjustment;
		private Label lblEncNumber;
		private TextBox txtEncNum;
		private TextBox txtStateWithholding;
		private TextBox txtFederalWithholding;
		private Label lblFederal;
		private Label lblState;
		private Label lblAdditionalWithhold;
		private Label lblSalaryAdjustment;
		private Panel pnlHourly;
		private ToolStripStatusLabel tslblGroupInfo;
		private Panel pnlContract;
		private TextBox txtPayPeriods;
		private Label lblPayPeriods;
		private Label lblInactiveLineCount;
		private CheckBox chkHourlyHideInactives;
		private Label lblLineType;
		private TextBox txtOtherRate;
		private TextBox txtOverTimeRate;
		private TextBox txtOtherHours;
		private TextBox txtOverTimeHours;
		private TextBox txtRegularRate;
		private TextBox txtRegularHours;
		private Label label6;
		private Label label5;
		private Label lblOther;
		private Label label3;
		private Label label2;
		private Button btnEditPayPeriod;
		private TextBox txtYearlySalary;
		private TextBox txtMonthlySalary;
		private Label lblYearly;
		private Label lblSemi;
		private ToolStripMenuItem colorKeyToolStripMenuItem;
		private ToolStripMenuItem encumberedToolStripMenuItem;
		private ToolStripMenuItem encumbranceClosedToolStripMenuItem;
		private ToolStripMenuItem newEncumbranceToolStripMenuItem;
		private C1ThemeController c1ThemeController1;
		private ToolStripMenuItem tsMnuSelectedGroup;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripStatusLabel tslblEmployeeCount;
		private ToolStripSeparator toolStripSeparator2;
		private Button btnEditSalaryAdjustComment;
		private Button btnSearchPO;
		private Button btnSearchSSN;
		private Label lblPOStatus;
		private GroupBox gbAccountCode;
		private Label lblNewEdit0encum;
		private ComboBox cboAvailPONums;
		private Button btnSaveEncnum;
		private Button btnCheckView;
		private ToolStripMenuItem tsMnuHideZeroEncumbranceNumbers;
		private ToolStripMenuItem salaryCalculatorToolStripMenuItem;
		private ToolStripMenuItem closeAllPayrollEncumbrancesEndOfYearToolStripMenuItem;
		private ToolStripMenuItem displayAllBlanketsMultipleEmployeeLinesToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator3;
		private AccountControl accountControl1;
		private ToolStripMenuItem cleanupHourlyNegativesAllGroupsToolStripMenuItem;
		private ToolStripMenuItem mnuDefaultPayrollGroup;
		/// <summary>
		/// Employee list. FormatflxList hides columns 0 and 2 and makes column 1 read-only, and
		/// column 1 holds a PayrollEmployeeModel object for each row.
		/// </summary>
		private C1FlexGrid flxList;
		private CheckBox chkBlanket;
		private PictureBox pbGridArrowHolder;
		private ToolStripMenuItem mnucTechEncReport;
		private ToolStripMenuItem tsShowCertOnly;
		private ToolStripMenuItem tsNonCertOnly;
		private ToolStripSeparator toolStripSeparator5;
		private ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.Timer timerRefresh;
		private ToolTip toolTip1;
		private Button btnChangeOrder;
		private ToolTip toolTip2;
		private ToolStripMenuItem printMultiplePayrollPurchaseOrdersToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator6;
		private ToolStripMenuItem cleanupContractNegativesAllGroupsToolStripMenuItem;
		private ToolStripMenuItem otherReportsToolStripMenuItem;
		private ToolStripMenuItem mnuEmpowerCSVExport;
		private ToolStripMenuItem americanFidelityToolStripMenuItem1;
		private ToolStripMenuItem payLineKeyReports3rdPartyIntegrationsToolStripMenuItem;
		private ToolStripMenuItem tRSAuditReportsToolStripMenuItem;
		private ToolStripMenuItem substituteLinesAllPayGroupsToolStripMenuItem;
		private ToolStripMenuItem allHourlyLinesSelectedPayGroupToolStripMenuItem;
		private ToolStripMenuItem exportDataFilesToolStripMenuItem1;
		private ToolStripMenuItem americanFidelityExportScreenToolStripMenuItem1;
		private ToolStripMenuItem mnuTRSAuditReportLastTwoFY;
		private Button btnAddSupportingDocs;
		private ToolStripMenuItem purchaseOrderSupportingDocumentationToolStripMenuItem;
		private ToolStripMenuItem toolStripMenuItem1;
		private ToolStripMenuItem mnuMoreDetailedPO;
		private ToolStripMenuItem mnuClosedPOProof;
		private ToolStripMenuItem mnuHideSSN;
		private ToolStripMenuItem mnuPayrollGrids;
		private ToolStripMenuItem oSSBAToolStripMenuItem;
		private ToolStripMenuItem mnuOSSBAEmployee;
		private ToolStripMenuItem mnuOSSBADeduction;
		private ToolStripMenuItem mnuReports;
		private ToolStripMenuItem testToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator7;
		private C1.Win.C1SuperTooltip.C1SuperTooltip c1SuperTooltip1;
		private C1.Win.C1Command.C1ContextMenu c1ctxEmps;
		private C1.Win.C1Command.C1CommandHolder c1CommandHolder1;
		private C1.Win.C1Command.C1CommandLink c1CommandLink2;
		private C1.Win.C1Command.C1Command c1cmdCopyDetailEdit;
		private C1.Win.C1Command.C1CommandLink c1CommandLink3;
		private C1.Win.C1Command.C1Command c1cmdPasteDetailEdit;

		#endregion Designer Fields


		#region Public Constructors

		public MainForm(IBusinessLogic businessLogic)
		{
			// The logger and data access are both taken from the business logic object, so the
			// form and every PayrollBLL it creates share them.
			this.BusinessLogic = businessLogic;
			this.Logger = businessLogic.Logger;
			this.DataAccess = businessLogic.DataAccess;
			InitializeComponent();
			// TopMost is turned off after InitializeComponent, so this value wins over any setting
			// made by the designer.
			this.TopMost = false;

			// Subscribes to a static event, so later theme changes anywhere in the application
			// reach this form. The call below applies the current theme right away instead of
			// waiting for the next change.
			TrendsGlobals.GlobalVars.ThemeChanged += setTheme;
			setTheme();
		}

		#endregion Public Constructors


		#region Private Properties

		private IBusinessLogic BusinessLogic { get; }

		private IDataAccess DataAccess { get; }

		private ILogger Logger { get; }

		private SystemInfoModel SystemSettings { get; set; }

		#endregion Private Properties


		#region Public Properties

		/// <summary>
		/// Gets the selected fiscal year as an int.
		/// Ensures that cboFY.Text is a valid integer before returning.
		/// </summary>
		public int FiscalYear
		{
			get
			{
				// Parses the displayed text, not the bound item. An entry such as "abc" shows a
				// warning and makes the property return 0, so callers receive 0 rather than an
				// exception.
				if (Int32.TryParse(cboFY.Text, out int FY))
				{
					return FY;
				}
				else
				{
					MessageBox.Show("Invalid fiscal year: " + cboFY.Text, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return 0;
				}
			}
		}

		/// <summary>
		/// Gets the selected employee.
		/// Takes first employee in list if none are specifically selected.
		/// </summary>
		private PayrollEmployeeModel SelectedEmployee
		{
			get
			{
				// Only the top row of the current selection counts. TopRow is -1 when nothing is
				// selected, and then the property returns null.
				int TopRow = flxList.Selection.TopRow;
				if (TopRow > -1)
				{
					Row r = flxList.Rows[TopRow];
					// The cast assumes column 1 holds a PayrollEmployeeModel, as FillEmployees
					// puts there. An empty cell gives null, and null skips the refresh below.
					PayrollEmployeeModel employee = (PayrollEmployeeModel)r[1];

					// Get FY info for employee:
					PayrollGroupModel selectedGroup = (PayrollGroupModel)cboGroup.SelectedItem;
					PayrollYearListModel FY = (PayrollYearListModel)cboFY.SelectedItem;
					// Without a group or a year selected, the refresh is skipped and the object
					// stored in the grid is returned as it is.
					if (employee is not null && selectedGroup is not null && FY is not null)
					{
						using PayrollBLL payrollBLL = new PayrollBLL(Logger, DataAccess);
						// Writes the refreshed record back into the grid cell, and the refreshed
						// record is the value returned.
						employee = payrollBLL.RefreshPayrollEmployeeInfo(employee, FY.PayrollYear, selectedGroup.PayrollKey);
						// Every read of this property creates a PayrollBLL and goes to the data
						// layer, so two reads in a row refresh the record twice.
						r[1] = employee;
					}

					return employee;
				}
				return null;
			}
		}

		#endregion Public Properties

		#region Private Methods

		private void MainForm_Load(object sender, EventArgs e)
		{
			// Any exception in these steps is logged and shown in a message box, and the form
			// stays open in whatever partly loaded state it reached.
			try
			{
				// Set the size of the form:
				Size = new Size(1224, 701);

				// The order matters. SystemSettings must be set before the CareerTech and
				// AllowNewAccounts lines read it. The years must be filled before the groups.
				// FillEmployees casts the selected year and the selected group, so both combos
				// need a selection before it runs.
				GetSystemSettings();
				SetEmployeeDisplayOptionFromRegistry();
				FillPayrollYears();
				SetPayrollGroupFromDB();
				HookupCustomEvents();
				FillEmployees();
				// Reads SelectedEmployee twice, and each read goes to the data layer. No selection
				// gives an empty search box.
				txtEmployeeSearch.Text = SelectedEmployee is not null ? SelectedEmployee.ToString() : "";

				// Set the minimal size of the form:
				originalFormSize = new Rectangle(Location.X, Location.Y, 1224, 701);
				CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
				CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);
				CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, (form) => ResizeCustom(), null);

				// CareerTech is true only when the district letter is exactly "V". Any other
				// value, including a different case, leaves it false.
				CareerTech = (SystemSettings.SYSI_dist_letter == "V") ? true : false;
				// New accounts are blocked only when the setting equals 1. A value of 0, 2 or any
				// other number allows them.
				accountControl1.AllowNewAccounts = (SystemSettings.sysi_DontAllowAddingAccounts != 1);

				// Cleared before SetEmployeePayrollLines, so anything that runs from here on sees
				// the form as loaded.
				Loading = false;

				((C1FlexGrid)this.flxList).SelectionMode = SelectionModeEnum.Cell;
				SetEmployeePayrollLines(1);

				// highlight rest of search word
				this.txtEmployeeSearch.SelectionStart = 0;
				this.txtEmployeeSearch.SelectionLength = this.txtEmployeeSearch.TextLength;
				MainForm.CharacterCount = 0;
			}
			catch (Exception ex)
			{
				Logger.Here().Error(ex.Message);
				MessageBox.Show("An issue occurred loading payroll authorization, please try again. Error Message: " + ex.Message);
			}
		}

		/// <summary>
		/// All eleven numeric text boxes get Leave, KeyPress and GotFocus handlers. The three hours
		/// boxes use txtLeaveDecimal on Leave, and the other eight use the currency formatter.
		/// KeyUp is attached to only eight boxes: the two withholding boxes and the salary
		/// adjustment box are left out.
		/// </summary>
		private void HookupCustomEvents()
		{
			this.txtStateWithholding.Leave += TextBoxDecimalCurrency_Leave;
			this.txtFederalWithholding.Leave += TextBoxDecimalCurrency_Leave;
			this.txtSalaryAdjustment.Leave += TextBoxDecimalCurrency_Leave;
			this.txtRegularRate.Leave += TextBoxDecimalCurrency_Leave;
			this.txtRegularHours.Leave += txtLeaveDecimal;
			this.txtOverTimeHours.Leave += txtLeaveDecimal;
			this.txtOverTimeRate.Leave += TextBoxDecimalCurrency_Leave;
			this.txtOtherHours.Leave += txtLeaveDecimal;
			this.txtOtherRate.Leave += TextBoxDecimalCurrency_Leave;
			this.txtMonthlySalary.Leave += TextBoxDecimalCurrency_Leave;
			this.txtYearlySalary.Leave += TextBoxDecimalCurrency_Leave;

			this.txtStateWithholding.KeyPress += Decimal_KeyPress;
			this.txtFederalWithholding.KeyPress += Decimal_KeyPress;
			this.txtSalaryAdjustment.KeyPress += Decimal_KeyPress;
			this.txtRegularRate.KeyPress += Decimal_KeyPress;
			this.txtRegularHours.KeyPress += Decimal_KeyPress;
			this.txtOverTimeHours.KeyPress += Decimal_KeyPress;
			this.txtOverTimeRate.KeyPress += Decimal_KeyPress;
			this.txtOtherHours.KeyPress += Decimal_KeyPress;
			this.txtOtherRate.KeyPress += Decimal_KeyPress;
			this.txtMonthlySalary.KeyPress += Decimal_KeyPress;
			this.txtYearlySalary.KeyPress += Decimal_KeyPress;

			this.txtStateWithholding.GotFocus += TextBoxClickSelect;
			this.txtFederalWithholding.GotFocus += TextBoxClickSelect;
			this.txtSalaryAdjustment.GotFocus += TextBoxClickSelect;
			this.txtRegularRate.GotFocus += TextBoxClickSelect;
			this.txtRegularHours.GotFocus += TextBoxClickSelect;
			this.txtOverTimeHours.GotFocus += TextBoxClickSelect;
			this.txtOverTimeRate.GotFocus += TextBoxClickSelect;
			this.txtOtherHours.GotFocus += TextBoxClickSelect;
			this.txtOtherRate.GotFocus += TextBoxClickSelect;
			this.txtMonthlySalary.GotFocus += TextBoxClickSelect;
			this.txtYearlySalary.GotFocus += TextBoxClickSelect;

			this.txtRegularRate.KeyUp += TextBox_KeyUp;
			this.txtRegularHours.KeyUp += TextBox_KeyUp;
			this.txtOverTimeHours.KeyUp += TextBox_KeyUp;
			this.txtOverTimeRate.KeyUp += TextBox_KeyUp;
			this.txtOtherHours.KeyUp += TextBox_KeyUp;
			this.txtOtherRate.KeyUp += TextBox_KeyUp;
			this.txtMonthlySalary.KeyUp += TextBox_KeyUp;
			this.txtYearlySalary.KeyUp += TextBox_KeyUp;

			// Marking the wheel event as handled stops the combo from processing it, so scrolling
			// over the year or group combo cannot change the selection and fire its
			// SelectedIndexChanged.
			cboFY.MouseWheel += (o, e) => ((HandledMouseEventArgs)e).Handled = true;
			cboGroup.MouseWheel += (o, e) => ((HandledMouseEventArgs)e).Handled = true;
		}

		private void FillPayrollYears()
		{
			// Detached so that setting DataSource and the selected year does not run the
			// year-change handler in the middle of loading.
			cboFY.SelectedIndexChanged -= cboFY_SelectedIndexChanged;
			using (PayrollBLL payrollBLL = new PayrollBLL(Logger, DataAccess))
			{
				cboFY.DataSource = payrollBLL.GetPayrollYearList();
				// DisplayMember and ValueMember are set after DataSource. Each item therefore
				// shows its Text property and gives PayrollYear as its value.
				cboFY.DisplayMember = "Text";
				cboFY.ValueMember = "PayrollYear";

				SetComboYearFromSystemSettings();
				FillDimensions();
				payrollBLL.UpdatePratInactive();
			}
		}

		private void FillPayrolls()
		{
			// Save the old selected item to reset the combobox after the data source & event wiring changes.
			PayrollGroupModel oldSelected = (PayrollGroupModel)cboGroup.SelectedItem;

			cboGroup.SelectedIndexChanged -= cboGroup_SelectedIndexChanged;
			using (PayrollBLL payrollBLL = new PayrollBLL(Logger, DataAccess))
			{
				cboGroup.DisplayMember = "ToString";
				// Loads only the groups of the year selected in cboFY, so cboFY must already have
				// a selection.
				cboGroup.DataSource = payrollBLL.GetPayrollGroupsByYear(((PayrollYearListModel)cboFY.SelectedItem).PayrollYear);
			}
			// Groups are matched by PayrollDescription, not by object identity, because the new
			// list holds new objects. The first match is selected, the handler is attached again,
			// and employees reload. When no description matches, or during the initial load,
			// control falls through to the first group.
			if (!Loading)
			{
				try
				{
					// Get the selected item from old collection:
					foreach (PayrollGroupModel pgm in cboGroup.Items)
					{
						if (pgm.PayrollDescription == oldSelected.PayrollDescription)
						{
							cboGroup.SelectedItem = pgm;
							cboGroup.SelectedIndexChanged += cboGroup_SelectedIndexChanged;
							FillEmployees();
							return;
						}
					}
				}
				catch (Exception)
				{
					return;
				}
			}
			// default value:
			cboGroup.SelectedIndexChanged += cboGroup_SelectedIndexChanged;
			cboGroup.SelectedIndex = 0;
			FillEmployees();
		}

		private void FormatflxList()
		{
			try
			{
				// Resets the grid to zero rows, so Rows.Count afterwards equals the number of
				// employees added and includes no fixed header rows.
				flxList.Clear();
				flxList.Rows.Count = 0;

				flxList.Cols[0].Visible = false;
				flxList.Cols[2].Visible = false;
				flxList.Cols[1].AllowEditing = false;
				flxList.Cols[1].TextAlign = TextAlignEnum.LeftCenter;
				flxList.ExtendLastCol = true;
			}
			catch (Exception ex)
			{
				Logger.Here().Error(ex.Message);
			}
		}

		private void FillEmployees()
		{
			// Save the currently selected employee, to reselect it after the list is refilled.
			PayrollEmployeeModel selectedEmployee = SelectedEmployee;
			int row = 0;

			using (PayrollBLL payrollBLL = new PayrollBLL(Logger, DataAccess))
			{
				try
				{
					flxList.SuspendLayout();
					// RowColChange is detached while rows are added, so filling the grid does not
					// run the selection handler for each row. The finally block attaches it again
					// even after an exception.
					flxList.RowColChange -= flxList_RowColChange;
					Application.DoEvents();
					// With Display All checked, employees come from GetPayrollEmployeesByYear
					// using the year and the group key. Otherwise they come from
					// GetPayrollEmployeesByGroup using the group key alone.
					IEnumerable<PayrollEmployeeModel> employees = tsMnuDisplayAll.Checked ?
						payrollBLL.GetPayrollEmployeesByYear(((PayrollYearListModel)cboFY.SelectedItem).PayrollYear, ((PayrollGroupModel)cboGroup.SelectedItem).PayrollKey) :
						payrollBLL.GetPayrollEmployeesByGroup(((PayrollGroupModel)cboGroup.SelectedItem).PayrollKey);

					// The two filters are applied one after the other. With both checked, an
					// employee would need Certified equal to 0 and to 1 at once, so the list ends
					// up empty.
					if (tsNonCertOnly.Checked)
					{
						employees = employees.Where(x => x.Certified == 0);
					}
					if (tsShowCertOnly.Checked)
					{
						employees = employees.Where(x => x.Certified == 1);
					}

					FormatflxList();
					int employeesCount = employees.Count();
					// All rows are added at once, then filled in order from row 0. For example, 25
					// employees give rows 0 to 24, and the status bar reads "25 Employees Listed".
					flxList.Rows.Add(employeesCount);

					foreach (PayrollEmployeeModel employee in employees)
					{
						flxList[row, 1] = employee;
						row += 1;
					}

					flxList.AutoSizeCol(1);
				}
				catch (Exception)
				{
					// If loading fails, the grid is reset to empty. The count then shows 0 and
					// NoEmployeesToSelect(true) runs below.
					FormatflxList();
				}
				finally
				{
					flxList.RowColChange += flxList_RowColChange;
					flxList.ResumeLayout();
				}
				tslblEmployeeCount.Text = $"{flxList.Rows.Count} Employees Listed";
			}

			try
			{
				// Errors while building these labels are ignored, so the employee list still shows
				// when the labels cannot be set.
				tslblGroupInfo.Text = tsMnuDisplayAll.Checked ? "Display all Employees" : "Display all in " + (PayrollGroupModel)cboGroup.SelectedItem;
				tsMnuSelectedGroup.Text = $"Display all in {(PayrollGroupModel)cboGroup.SelectedItem}";
			}
			catch (Exception) { }


			// An empty grid goes to NoEmployeesToSelect(true). Otherwise the earlier selection is
			// passed to SelectTopRowFlexList.
			if (flxList.Rows.Count == 0)
			{
				NoEmployeesToSelect(true);
			}
			else
			{
				NoEmployeesToSelect(false);
				SelectTopRowFlexList(selectedEmployee);
			}
			Application.DoEvents();
		}

		private void setTheme()
		{
			try
			{
				c1ThemeController1.Theme = TrendsGlobals.GlobalVars.ThemeName;
				// The menu strip is looked up by its Name. If the lookup returns null, setting
				// Renderer throws, and the catch below logs the error.
				var ts = ToolStripManager.FindToolStrip("menuStripPayrollAuth");
				// Only the exact text "Dark" selects white menu text and the white or "_2" icons.
				// Any other value, such as "Light", gets black text and the dark icons.
				if (TrendsGlobals.GlobalVars.ThemeDarkLight == "Dark")
				{
					ts.Renderer = new ToolStripRendererCustom(Color.White, BackColor);
					btnEditPayPeriod.Image = Properties.Resources.EditPencil_2;
					btnSaveEncnum.Image = Properties.Resources.Save_2;
					btnEditSalaryAdjustComment.Image = Properties.Resources.SpeechBubble_2;
					pbGridArrowHolder.Image = Properties.Resources.Right_64pxWhite;

					lblNewEdit0encum.ForeColor = SystemColors.HighlightText;

				}
				else
				{
					ts.Renderer = new ToolStripRendererCustom(Color.Black, BackColor);
					btnEditPayPeriod.Image = Properties.Resources.EditPencil_11;
					btnSaveEncnum.Image = Properties.Resources.Save_1;
					btnEditSalaryAdjustComment.Image = Properties.Resources.SpeechBubble_1;
					pbGridArrowHolder.Image = Properties.Resources.Right_64pxBlack;

					lblNewEdit0encum.ForeColor = Color.Blue;
				}
				//Menu backcolor transparent doesn't work with our custom method without this.
				menuStripPayrollAuth.BackColor = Color.Transparent;
				SetFedStateDetailColor();
			}
			catch (Exception ex)
			{
				Logger.Here().Error(ex.Message);
			}
		}

		/// <summary>
		/// Each record returned replaces the previous one, so SystemSettings ends up holding the
		/// last record. When no record is returned, it keeps its earlier value, which is null on
		/// first use.
		/// </summary>
		private void GetSystemSettings()
		{
			using GeneralLookupsBLL generalLookupsBLL = new GeneralLookupsBLL(Logger, DataAccess);
			foreach (SystemInfoModel lookup in generalLookupsBLL.GetSystemSettings())
			{
				SystemSettings = lookup;
			}
		}

		#endregion Private Methods
	}
}
