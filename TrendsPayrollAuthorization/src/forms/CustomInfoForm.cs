/*
 * A payroll dialog's startup code: the constructor takes the logger and data access from the one
 * business-logic object it is given, then hooks the global theme-change event. On load the form is
 * given a fixed starting size and centred, and that size is recorded for the shared resize
 * routines. Fiscal years are then loaded, then report configurations, and the date range is
 * derived from the chosen fiscal year. Any load failure is logged and shown to the user.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using CYBELIO.BoldCode;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using static CYBELIO.Trends.Data.Models.EmployeeInformationModels;
using CYBELIO.Winforms;
using AsyncDialog;
using C1.Win.C1FlexGrid;
using TrendsGlobals = CYBELIO.Trends.Data.TrendsGlobals;

namespace TrendsPayrollAuthorization.Forms
{
	public partial class CustomInfoForm : AsyncBaseDialog
	{
		private IBusinessLogic BusinessLogic { get; }
		private Serilog.ILogger Logger { get; }

		private IDataAccess DataAccess { get; }

		/// <summary>
		/// Holds the form's centred starting bounds, 1739 by 800. The resize helpers use it as
		/// their base.
		/// </summary>
		private Rectangle originalFormSize;

		/// <summary>
		/// Filled and read by the CommonFormRoutines calls in the load handler, alongside
		/// originalFormSize.
		/// </summary>
		private List<ControlItem> l_ControlList = new List<ControlItem>();

		private CustomGridReports CustomReport;

		private IContainer components;
		private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
		private C1FlexGrid flxCustom;
		private Label lblFY;
		private ComboBox cboFY;
		private Label lblReports;
		private ComboBox cboReports;
		private ComboBox cboFileTypes;
		private Label lblFileTypes;
		private Button btnPrintGrid;
		private Button btnCreateExport;
		private Button btnExit;
		private NumericUpDown udGridText;
		private Label lblFont;
		private C1.Win.C1Input.C1FontPicker c1Font;
		private C1FlexGridSearchPanel flxSearch;
		private Label lblTip;
		private Label lblTipInfo;
		private Label lblSelStats;
		private C1.Win.C1Command.C1RadialMenu c1Radial;
		private C1.Win.C1Command.RadialMenuItem rmRefresh;
		private C1.Win.C1Command.RadialMenuItem rmRemoveGroupings;
		private C1.Win.C1Command.RadialMenuItem rmExcel;
		private Label label1;
		private Label label2;
		private C1.Win.C1Command.RadialMenuItem rmCollapse;
		private C1.Win.C1Command.RadialMenuItem rmExpand;
		private C1.Win.C1Input.C1ColorPicker c1MergedHeaderColor;
		private C1.Win.C1Input.C1Label c1Label1;
		private C1.Win.C1Input.C1ColorPicker c1TotalRowsColor;
		private C1.Win.C1Input.C1Label c1Label2;
		private C1.Win.C1Input.C1Label c1Label3;
		private C1.Win.C1Input.C1ColorPicker c1GridBorderColor;
		private C1.Win.C1Input.C1Label c1Label4;
		private C1.Win.C1Input.C1ColorPicker c1GridTotalsTextColor;
		private C1.Win.C1Input.C1Label c1Label5;
		private C1.Win.C1Input.C1ColorPicker c1MergedHeaderTextColor;
		private C1.Win.C1Input.C1Label c1Label6;
		private C1.Win.C1Input.C1ColorPicker c1NodeLineColor;
		private C1.Win.C1Input.C1ColorPicker c1FixedTextColor;
		private C1.Win.C1Input.C1Label c1Label7;
		private C1.Win.C1Input.C1Label c1Label8;
		private C1.Win.C1Input.C1ColorPicker c1FixedColor;
		private C1.Win.Calendar.C1DateEdit dtpToTab0;
		private C1.Win.Calendar.C1DateEdit dtpFromTab0;
		private CheckBox cbDateSelection;
		private Label lblDataSelectToInfoTab0;
		private Label lblDataSelectFromInfoTab0;
		private C1.Win.C1Input.C1ColorPicker c1DetailTextColor;
		private C1.Win.C1Input.C1Label c1Label9;
		private C1.Win.C1Input.C1ColorPicker c1DetailColor;
		private C1.Win.C1Input.C1Label c1Label10;
		private C1.Win.C1Input.C1ColorPicker c1AltDetailTextColor;
		private C1.Win.C1Input.C1Label c1Label11;
		private C1.Win.C1Input.C1ColorPicker c1AltDetailColor;
		private C1.Win.C1Input.C1Label c1Label12;
		private C1.Win.C1Command.RadialMenuItem rmNoMerge;
		private C1.Win.C1Command.RadialMenuItem rmMerge;
		private C1.Win.C1Input.C1Button btnC1Apply;
		private C1.Win.C1SuperTooltip.C1SuperTooltip c1SuperTooltip1;
		private C1.Win.C1Input.C1Button btnHelp;

		public CustomInfoForm(IBusinessLogic businessLogic)
		{
			this.BusinessLogic = businessLogic;
			this.Logger = businessLogic.Logger;
			this.DataAccess = businessLogic.DataAccess;
			InitializeComponent();
			this.TopMost = false;
			// setTheme is also called once right away, so the form doesn't wait for the first
			// ThemeChanged event.
			TrendsGlobals.GlobalVars.ThemeChanged += setTheme;
			setTheme();
		}

		private async void CustomInfoForm_Load(object sender, EventArgs e)
		{
			try
			{
				this.Size = new Size(1739, 800);
				this.CenterToScreen();
				// The location is read after CenterToScreen, so the recorded rectangle is the
				// centred position.
				originalFormSize = new Rectangle(this.Location.X, this.Location.Y, 1739, 800);
				CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);

				CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, this.originalFormSize, l_ControlList);

				CommonFormRoutines.EnableOptimizedResize(this, this.originalFormSize, l_ControlList,
					   form => this.ResizeCustom(),
					   null
				);

				// These awaits run in order. The date lines below need cboFY to be filled first,
				// because they parse its text.
				await LoadFiscalYearsAsync();
				await LoadReportConfigurationsAsync();
				// The fiscal year runs from July to June. If cboFY shows year N, the range is July
				// 1 of N-1 to June 30 of N. Non-numeric or empty text makes int.Parse throw, which
				// the catch below reports.
				this.dtpFromTab0.Value = new DateTime(int.Parse(this.cboFY.Text)-1, 7, 1);
				this.dtpToTab0.Value = new DateTime(int.Parse(this.cboFY.Text), 6, 30);
				this.cboFileTypes.SelectedIndex = 0;
				// Marking the wheel event as handled stops scrolling over the combo from changing
				// its selection.
				this.cboFY.MouseWheel += (o, d) =>
				{
					((HandledMouseEventArgs)d).Handled = true;
				};

				this.cboReports.MouseWheel += (o, d) =>
				{
					((HandledMouseEventArgs)d).Handled = true;
				};
			}

			catch (Exception ex)
			{
				Logger.Here().Error(ex.Message);
				MessageBox.Show("An issue occurred loading information screen, please try again. Error Message: " + ex.Message);
			}
		}

		private async Task LoadFiscalYearsAsync()
		{
			try
			{
				// The selection handler is detached so that binding and setting the index don't
				// trigger it. The finally block reattaches it, even on failure.
				this.cboFY.SelectedIndexChanged -= this.cboFY_SelectedIndexChanged;
				using (var bll = new PayrollBLL(Logger, DataAccess))
				{
					// Task.Run keeps the query off the UI thread. The await resumes on the UI
					// thread before the combo is bound, and the BLL is disposed once the data is
					// back.
					this.cboFY.DataSource = await Task.Run(() => bll.GetAllPayrollFisyrModel());
					this.cboFY.DisplayMember = "pyfy_fisyr";
					this.cboFY.ValueMember = "pyfy_autoinc_key";
				}
				// An empty result makes this throw. That is only logged, which leaves cboFY.Text
				// empty for the caller.
				this.cboFY.SelectedIndex = 0;
			}
			catch (Exception ex)
			{
				Logger.Here().Error(ex.Message);
			}
			finally
			{
				this.cboFY.SelectedIndexChanged += this.cboFY_SelectedIndexChanged;
			}
		}
	}
}
