/*
 * Sets up and drives the main report-selection form: it applies the colour theme, loads system
 * settings and the fiscal-year list, seeds the date pickers and fills the report list that
 * switches the tabless control. MainForm_Load fixes the call order: settings first, then the year
 * combo, whose selection handler sets UsesRequisitions, recalculates the year's budget, runs the
 * bold code check off the UI thread and shifts every date picker to the chosen year. The report
 * list and the list-to-tab mapping both depend on UsesRequisitions and on the district letter "V".
 * The remaining handlers filter and normalize numeric text boxes and move focus on Enter.
 */
using CYBELIO.BoldCode;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Winforms;
using CYBELIO.Winforms.Controls;
using C1.Win.Calendar;
using C1.Win.C1FlexGrid;
using C1.Win.C1Themes;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using TrendsGlobals = CYBELIO.Trends.Data.TrendsGlobals;

namespace TrendsFinancialReports.Forms
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Applies the global theme to the C1 controls, then picks black or white text from
		/// ThemeDarkLight; any value other than "Dark" gets the light scheme. Any exception,
		/// including one from the tool strip lookup, is written to the console and ends the method
		/// without failing the form.
		/// </summary>
		private void setTheme()
		{
			try
			{
				c1ThemeController1.Theme = TrendsGlobals.GlobalVars.ThemeName;
				flxDims.BackColor = this.BackColor;
				flxFiscalYearsTab11.BackColor = this.BackColor;
				lbReports.BackColor = this.BackColor;
				if (TrendsGlobals.GlobalVars.ThemeDarkLight == "Dark")
				{
					flxDims.ForeColor = Color.White;
					lbReports.ForeColor = Color.White;
					flxFiscalYearsTab11.ForeColor = Color.White;

					lblReportName.BackColor = SystemColors.ControlDark;
					lblReportName.ForeColor = Color.White;
					lblAppropTab0.ForeColor = Color.White;
				}
				else
				{
					flxDims.ForeColor = Color.Black;
					flxFiscalYearsTab11.ForeColor = Color.Black;
					lbReports.ForeColor = Color.Black;
					lblReportName.BackColor = SystemColors.ControlLight;
					lblReportName.ForeColor = Color.Black;
					lblAppropTab0.ForeColor = Color.Black;
				}

				// The options menu shown under the PO package button gets a custom renderer so its
				// text colour matches the theme and its background matches the form.
				ToolStrip c = ToolStripManager.FindToolStrip("mnuOptionsDocs");
				if (TrendsGlobals.GlobalVars.ThemeDarkLight == "Dark")
				{
					c.Renderer = new CYBELIO.Trends.Winforms.ToolStripRendererCustom(Color.White, this.BackColor);
				}
				else 
				{
					c.Renderer = new CYBELIO.Trends.Winforms.ToolStripRendererCustom(Color.Black, this.BackColor);
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
			}
		}

		/// <summary>
		/// GetUserATSCKeyCount must run first, because the requisition controls below and the list
		/// built by AddReportsToListBox read the UsesRequisitions flag it sets.
		/// </summary>
		private void updateTabControls()
		{
			GetUserATSCKeyCount();

			updateFinancialAnalysisControls();
			updateFunctionSummaryControls();
			updateAPReportControls();
			updateFederalReportControls();
			updateBoldCodeControls();
			updateBudgetReportControls();
			updateEncumbranceForBoardApprovalControls();
			updateAPSigRegControls();
			updateMonthlySummaryControls();
			updateCostPerProgramControls();
			updateExpendComparisonControls();
			if (UsesRequisitions) {updateRequisitionReportControls();} // Change 01/03/2023 Audit Changes

			// Change 01/03/2023 Audit Changes (Start)
			if (UsesRequisitions) 
			{
				cboOwnerTab5.Visible = true;
				cbByOwnerTab5.Visible = true;
			}
			// Change 01/03/2023 Audit Changes (End)
		}

		/// <summary>
		/// Seeds each tab's range with roughly the last month ending now. cboFY must already hold a
		/// numeric year: Tab11 spans July 1 of the year before to June 30 of that year, so FY 2024
		/// gives 7/1/2023 to 6/30/2024.
		/// </summary>
		private void SetInitialTimeDates()
		{
			dtpFromTab2.Value = DateTime.Now.AddMonths(-1);
			dtpToTab2.Value = System.DateTime.Now;
			dtpFromTab3.Value = DateTime.Now.AddMonths(-1);
			dtpToTab3.Value = System.DateTime.Now;
			dpReportDateTab3.Value = System.DateTime.Now;
			dtpFromTab6.Value = DateTime.Now.AddMonths(-1);
			dtpToTab6.Value = System.DateTime.Now;
			dtpFromChngOrderTab6.Value = DateTime.Today.AddMonths(-1);
			dtpToChngOrderTab6.Value = System.DateTime.Now;
			dpFromTab11.Value = new DateTime(int.Parse(cboFY.Text)-1, 7, 1);
			dpToTab11.Value = new DateTime(int.Parse(cboFY.Text), 6, 30);

			// These pickers start one millisecond after midnight a month back and end at
			// 23:59:59.499 today, so the range covers whole days.
			dtpTab7From.Value = DateTime.Today.AddMonths(-1).AddMilliseconds(1);
			dtpTab7To.Value = DateTime.Today.Add(new TimeSpan(0, 23, 59, 59, 499));

			dtpFromTab1.Value = DateTime.Today.AddMonths(-1).AddMilliseconds(1);
			dtpToTab1.Value = DateTime.Today.Add(new TimeSpan(0, 23, 59, 59, 499));
			dtpFromTab0.Value = DateTime.Today.AddMonths(-1).AddMilliseconds(1);
			dtpToTab0.Value = DateTime.Today.Add(new TimeSpan(0, 23, 59, 59, 499));
			dtpFromTab9.Value = DateTime.Today.AddMonths(-1).AddMilliseconds(1);
			dtpToTab9.Value = DateTime.Today.Add(new TimeSpan(0, 23, 59, 59, 499));
			dpFromReqRep.Value = DateTime.Now.AddMonths(-1);
			dpToReqRep.Value = System.DateTime.Now;
		}

		/// <summary>
		/// Moves every date picker by whole years so that the year in dtpToTab2 becomes the
		/// calendar year that today's month falls in within the chosen fiscal year.
		/// </summary>
		private void UpdateTimeDatesYearChange(int Year)
		{
			int changeYear;
			int currentYear = DateTime.Parse(dtpToTab2.Value.ToString()).Year;

			if (Year.ToString() == SystemSettings.SYSI_fisyr)
			{
				int calendarYear = GeneralLookupsBLL.GetFiscalYearCalendarYearGivenMonthAndFY(System.DateTime.Now.Month, Year);
				// The shift is the target year minus the current one. For example, if dtpToTab2 is
				// in 2024 and the lookup gives 2022, changeYear is -2 and every picker moves back
				// two years.
				changeYear = (currentYear - calendarYear) * -1;
			}
			else
			{
				// For other years today's month is also mapped to its calendar year within the
				// chosen fiscal year, so the shift is that year minus the year currently in dtpToTab2.
				int calendarYear = GeneralLookupsBLL.GetFiscalYearCalendarYearGivenMonthAndFY(System.DateTime.Now.Month, Year);
				changeYear = (currentYear - calendarYear) * -1;
			}

			// Each From/To pair moves by the same amount, so range lengths are kept; AddYears
			// turns Feb 29 into Feb 28 when the target year is not a leap year.
			dtpFromTab2.Value = DateTime.Parse(dtpFromTab2.Value.ToString()).AddYears(changeYear);
			dtpToTab2.Value = DateTime.Parse(dtpToTab2.Value.ToString()).AddYears(changeYear);
			dtpFromTab3.Value = DateTime.Parse(dtpFromTab3.Value.ToString()).AddYears(changeYear);
			dtpToTab3.Value = DateTime.Parse(dtpToTab3.Value.ToString()).AddYears(changeYear);
			dpReportDateTab3.Value = DateTime.Parse(dpReportDateTab3.Value.ToString()).AddYears(changeYear);
			dtpFromTab6.Value = DateTime.Parse(dtpFromTab6.Value.ToString()).AddYears(changeYear);
			dtpToTab6.Value = DateTime.Parse(dtpToTab6.Value.ToString()).AddYears(changeYear);
			dtpFromChngOrderTab6.Value = DateTime.Parse(dtpFromChngOrderTab6.Value.ToString()).AddYears(changeYear);
			dtpToChngOrderTab6.Value = DateTime.Parse(dtpToChngOrderTab6.Value.ToString()).AddYears(changeYear);
			dpFromTab11.Value = DateTime.Parse(dpFromTab11.Value.ToString()).AddYears(changeYear);
			dpToTab11.Value = DateTime.Parse(dpToTab11.Value.ToString()).AddYears(changeYear);
			dtpTab7From.Value = DateTime.Parse(dtpTab7From.Value.ToString()).AddYears(changeYear);
			dtpTab7To.Value = DateTime.Parse(dtpTab7To.Value.ToString()).AddYears(changeYear);
			dtpFromTab1.Value = DateTime.Parse(dtpFromTab1.Value.ToString()).AddYears(changeYear);
			dtpToTab1.Value = DateTime.Parse(dtpToTab1.Value.ToString()).AddYears(changeYear);
			dtpFromTab0.Value = DateTime.Parse(dtpFromTab0.Value.ToString()).AddYears(changeYear);
			dtpToTab0.Value = DateTime.Parse(dtpToTab0.Value.ToString()).AddYears(changeYear);
			dtpFromTab9.Value = DateTime.Parse(dtpFromTab9.Value.ToString()).AddYears(changeYear);
			dtpToTab9.Value = DateTime.Parse(dtpToTab9.Value.ToString()).AddYears(changeYear);
			dpFromReqRep.Value = DateTime.Parse(dpFromReqRep.Value.ToString()).AddYears(changeYear);
			dpToReqRep.Value = DateTime.Parse(dpToReqRep.Value.ToString()).AddYears(changeYear);
		}
		/// <summary>
		/// The selection handler is detached before binding so that setting DataSource does not run
		/// the costly year-change work. SetComboYearFromSystemSettings attaches it again.
		/// </summary>
		private void FillYearCombo()
		{
			cboFY.SelectedIndexChanged -= cboFY_SelectedIndexChanged;

			using (var bll = new GeneralLookupsBLL(Logger, DataAccess))
			{
				cboFY.DataSource = bll.GetYearList();
				cboFY.DisplayMember = "Text";
				cboFY.ValueMember = "ACTR_year";
				SetComboYearFromSystemSettings();
			}
		}

        /// <summary>
        /// Sets CareerTech and hides the site option on Tab3 and the dimension maintenance tools on
        /// Tab4. MainForm_Load calls it for district letter "V", the same letter that adds "Cost
        /// Per Program" to the report list.
        /// </summary>
        private void careerTechSpecific()
        {
            CareerTech = true;
            chkBySiteTab3.Visible = false;
            btnDimUpdateTab4.Visible = false;
            chkProduceErrorPrintoutTab4.Visible = false;
            chkDimDescriptionsTab4.Visible = false;
            chkErrorsOnlyTab4.Visible = false;
            chkCreateSDFileTab4.Visible = false;
            chkAdminCostReportTab4.Visible = false;
            btnMergeWizardTab4.Visible = false;
            btnUnrollTab4.Visible = false;
        }

		//Change 01-27-2025, not a school specific
        private void NotASchoolSpecific()
        {
			//Change 10-17-2025, same changes as CareerTech
            CareerTech = true;
            chkBySiteTab3.Visible = false;
            btnDimUpdateTab4.Visible = false;
            chkProduceErrorPrintoutTab4.Visible = false;
            chkDimDescriptionsTab4.Visible = false;
            chkErrorsOnlyTab4.Visible = false;
            chkCreateSDFileTab4.Visible = false;
            chkAdminCostReportTab4.Visible = false;
            btnMergeWizardTab4.Visible = false;
            btnUnrollTab4.Visible = false;
        }
		//Change 01-27-2025, not a school specific

		private void SetComboYearFromSystemSettings()
		{
			// Once the handler is attached again, selecting the system fiscal year runs
			// cboFY_SelectedIndexChanged. If SYSI_fisyr is empty or no item matches, nothing is
			// selected and the handler does not run here.
			cboFY.SelectedIndexChanged += cboFY_SelectedIndexChanged;

			if (SystemSettings.SYSI_fisyr != String.Empty)
			{
				for (int i = 0; i <= cboFY.Items.Count - 1; i++)
				{
					if (SystemSettings.SYSI_fisyr == ((YearListModel)cboFY.Items[i]).ACTR_year.ToString())
					{
						// Resetting to -1 first makes the following assignment raise
						// SelectedIndexChanged even when index i was already selected by binding.
						cboFY.SelectedIndex = -1;
						cboFY.SelectedIndex = i;
						return;
					}
				}
			}
		}

		// Start Change 01-27-2025, not a school specific
		// this method is used to get the system settings for the current year
		private void GetSystemSettings()
		{
			using (var BLL = new GeneralLookupsBLL(Logger, DataAccess))
			{
				var x = BLL.GetSystemSettings();
				// If the lookup returns several rows, SystemSettings ends up holding the last one;
				// if it returns none, the field keeps its previous value.
				foreach (var yearlyinfo in x)
				{
					SystemSettings = yearlyinfo;
				}
			}
		}
		//End Change 01-27-2025, not a school specific

		// Change 01/03/2023 Audit Changes (Start)
		private void GetUserATSCKeyCount()
		 {
			using (var BLL = new GeneralLookupsBLL(Logger, DataAccess))
			{
				// The count is taken for the system fiscal year, not the year chosen in cboFY.
				UsesRequisitions = BLL.GetATSCKeysCountSpecificYear(SystemSettings.SYSI_fisyr) > 0;
			}
		}
		// Change 01/03/2023 Audit Changes (End)

		private void MainForm_Load(object sender, EventArgs e)
		{
            // The size is set before centring so CenterToScreen places the 1132x660 form. The same
            // size is later recorded as the layout baseline.
            Size = new Size(1132, 660);
            CenterToScreen();

			// Must precede FillYearCombo, SetInitialTimeDates and AddReportsToListBox, which all
			// read SystemSettings.
			GetSystemSettings(); // Change 01-27-2025, not a school specific

			// Selecting the year here runs the async year handler. Its synchronous part, including
			// updateTabControls and so UsesRequisitions, finishes before SetInitialTimeDates and
			// AddReportsToListBox run. The rest continues after its first pending await.
			FillYearCombo();
			SetInitialTimeDates();
			AddReportsToListBox();
			// Selecting the first entry raises lbReports_SelectedIndexChanged, which shows the
			// Financial Analysis tab.
			lbReports.SetSelected(0, true);

			lblReportName.Text = "Financial Analysis Report";

			// Change 6/23/2023 (Start)
			this.originalFormSize = new Rectangle(this.Location.X, this.Location.Y, 1132, 660);
			// Control sizes are captured at the baseline before any resize, so the later scaling
			// works from the designed layout.
			CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
			CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);

			// ResizeCustom runs as the callback after each optimized resize, so the dimensions
			// grid's column 1 is refitted to the new width.
			CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, (form) =>
			{
				ResizeCustom();
			});
			// Change 6/23/2023 (End)

			// Change 01/03/2023 Audit Changes - Moved below Load event

			if (SystemSettings.SYSI_dist_letter == "V")
			{
				// Run after the layout is captured, so hiding these controls does not change the
				// recorded sizes.
				careerTechSpecific();
			}


			//Change 01-27-2025, not a school...
			if (TrendsGlobals.GlobalVars.NotASchool)
			{
				NotASchoolSpecific();
			}
			//Change 01-27-2025, not a school...


			// Add the key up event handler to the DateTimePicker controls on the form to advance to the next field on enter
			dtpFromTab0.KeyUp += new KeyEventHandler(dtp_KeyUp);
			dtpFromTab1.KeyUp += new KeyEventHandler(dtp_KeyUp);
			dtpFromTab2.KeyUp += new KeyEventHandler(dtp_KeyUp);
			dtpFromTab3.KeyUp += new KeyEventHandler(dtp_KeyUp);
			dtpFromTab6.KeyUp += new KeyEventHandler(dtp_KeyUp);
			dtpFromTab9.KeyUp += new KeyEventHandler(dtp_KeyUp);
			dpFromTab11.KeyUp += new KeyEventHandler(dtp_KeyUp);
			dtpTab7From.KeyUp += new KeyEventHandler(dtp_KeyUp);
			dpFromReqRep.KeyUp += new KeyEventHandler(dtp_KeyUp);

			dtpToTab0.KeyUp += new KeyEventHandler(dtp_KeyUp);
			dtpToTab1.KeyUp += new KeyEventHandler(dtp_KeyUp);
			dtpToTab2.KeyUp += new KeyEventHandler(dtp_KeyUp);
			dtpToTab3.KeyUp += new KeyEventHandler(dtp_KeyUp);
			dtpToTab6.KeyUp += new KeyEventHandler(dtp_KeyUp);
			dtpToTab9.KeyUp += new KeyEventHandler(dtp_KeyUp);
			dpToTab11.KeyUp += new KeyEventHandler(dtp_KeyUp);
			dtpTab7To.KeyUp += new KeyEventHandler(dtp_KeyUp);
			dpToReqRep.KeyUp += new KeyEventHandler(dtp_KeyUp);

			dtpFromChngOrderTab6.KeyUp += new KeyEventHandler(dtp_KeyUp);
			dtpToChngOrderTab6.KeyUp += new KeyEventHandler(dtp_KeyUp);

			HookupEventsFinancialAnalysis();
			HookupDimControlsAPReport();
			HookupDimControlsExpendComparison();
			HookupDimControlsReqRep();
		}
		/// <summary>
		/// Opens the options menu at the button's bottom-left corner, converted to screen
		/// coordinates.
		/// </summary>
		private void btnCreatePOPackage_Click(object sender, EventArgs e)
		{
			Button btn = (Button)sender;
			Point locatePoint = new Point(0, btn.Height);
			locatePoint = btn.PointToScreen(locatePoint);
			mnuOptionsDocs.Show(locatePoint);
		}

		/// <summary>
		/// The federal timer runs only while the federal tab is shown and stops as soon as another
		/// tab is selected.
		/// </summary>
		private void tablessControlSelection_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (tablessControlSelection.SelectedTab == tabFedRep)
			{
				timerFed.Enabled = true;
			}
			else
			{
				timerFed.Enabled = false;
			}
		}

		private void AddReportsToListBox()
		{
			lbReports.Items.Clear();
			lbReports.Items.Add("Financial Analysis Report");
			lbReports.Items.Add("Function Summary Report");
			lbReports.Items.Add("Accounts Payable Report");

			// The requisition entry is inserted at position 3, which shifts every later entry down
			// by one. lbReports_SelectedIndexChanged relies on this order.
			if (UsesRequisitions)
			{
				lbReports.Items.Add("Requisition Report");
				updateRequisitionReportControls();
			}
			lbReports.Items.Add("Federal Report");
			lbReports.Items.Add("Bold Code Report");
			lbReports.Items.Add("Budget Report");
			lbReports.Items.Add("Encumbrance For Board App.");
			lbReports.Items.Add("Code  Based Summary");
			lbReports.Items.Add("AP Signature Register");
			lbReports.Items.Add("Monthly Summary");
			lbReports.Items.Add("Expend Comparison By Year");
			if (SystemSettings.SYSI_dist_letter == "V")
			{
				lbReports.Items.Add("Cost Per Program");
			}

		}

		/// <summary>
		/// Maps the chosen entry to a tab by its list position. FindString matches the first entry
		/// that starts with the text.
		/// </summary>
		private void lbReports_SelectedIndexChanged(object sender, EventArgs e)
		{
			string option = "";
			if (lbReports.SelectedItem != null)
			{
				option = lbReports.SelectedItem.ToString();
			}

			int index = lbReports.FindString(option);
			if (index != -1)
			{
				// Change 01/03/2023 Audit Changes (Start)
				if (!UsesRequisitions)
				{
					// Tab page 3 holds the requisition report. Without requisitions, list
					// positions above 2 are one short of their tab index. For example, "Federal
					// Report" at position 3 opens tab 4.
					if (index > 2)
					{
						index += 1;
					}
				}
				// Change 01/03/2023 Audit Changes (End)
				tablessControlSelection.SelectedIndex = index;

				// Two entries use shortened list text, so the header shows their full names; every
				// other entry shows its list text as is.
				if (lbReports.SelectedItem.ToString() == "Encumbrance For Board App.")
				{
					lblReportName.Text = "Encumbrance for Board Approval";
				}
				else if (lbReports.SelectedItem.ToString() == "Expend Comparison By Year")
				{
					lblReportName.Text = "Expenditure Comparison By Year";
				}
				else
				{
					lblReportName.Text = lbReports.SelectedItem.ToString();
				}
			}
			// Processes pending window messages before the handler returns.
			Application.DoEvents();
		}

		private void ResizeCustom()
		{
			this.Refresh();
			flxDims.AutoSizeCol(1);
		}

		/// <summary>
		/// KeyValue 13 is Enter; sending Tab moves focus to the next control in tab order.
		/// </summary>
		private void dtp_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyValue == 13)
			{
				SendKeys.Send("{TAB}");
			}
		}

		/// <summary>
		/// Allows control keys, digits, '.' and ','. A second '.' is refused when the box text
		/// already contains one.
		/// </summary>
		private void Decimal_KeyPress(object sender, KeyPressEventArgs e)
		{
			bool nonNumberEntered = !(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == ',');

			if (nonNumberEntered) { e.Handled = true; }

			// Do not allow multiple decimals
			if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1
				) { e.Handled = true; }
		}
		private void Integer_KeyPress(object sender, KeyPressEventArgs e)
		{
			bool nonNumberEntered = !(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar));
			if (nonNumberEntered) { e.Handled = true; }
		}
		private void SelectAllClick(object sender, EventArgs e)
		{
			(sender as TextBox).SelectAll();
		}
		/// <summary>
		/// Empty text becomes "0.00"; otherwise the text is parsed and written back as decimal's
		/// string form, so "12.50" stays "12.50". Text that does not parse is replaced by "0.00".
		/// </summary>
		private void txtLeaveDecimal(object sender, EventArgs e)
		{
			try
			{
				(sender as TextBox).Text = (sender as TextBox).Text == "" ? "0.00" : (sender as TextBox).Text;
				(sender as TextBox).Text = $"{decimal.Parse((sender as TextBox).Text)}";
			}
			catch (Exception) { (sender as TextBox).Text = "0.00"; }
		}
		/// <summary>
		/// Clamps the value to the 0 to 100 range, so "150" becomes "100" and "-5" becomes "0".
		/// Text that does not parse, including empty text, becomes "0".
		/// </summary>
		private void txtLeavePercentage(object sender, EventArgs e)
		{
			try
			{
				if (decimal.Parse((sender as TextBox).Text) > (decimal)100)
				{
					(sender as TextBox).Text = "100";
				}

				if (decimal.Parse((sender as TextBox).Text) < 0)
				{
					(sender as TextBox).Text = "0";
				}
			}
			catch (Exception) { (sender as TextBox).Text = "0"; }
		}
		/// <summary>
		/// Only negatives are replaced by "0". Parsing as decimal means a value such as "1.5" is
		/// left as typed.
		/// </summary>
		private void txtLeaveInt(object sender, EventArgs e)
		{
			try
			{
				if (decimal.Parse((sender as TextBox).Text) < 0)
				{
					(sender as TextBox).Text = "0";
				}
			}
			catch (Exception) { (sender as TextBox).Text = "0"; }
		}
		private void Percentage_TextChanged(object sender, EventArgs e)
		{
		}

		private void dimControls_Click(object sender, EventArgs e)
		{
			((TextBox)sender).SelectAll();
		}

		/// <summary>
		/// Runs on each year selection once the handler is attached, including the one made during
		/// load. An empty year text returns before any work.
		/// </summary>
		private async void cboFY_SelectedIndexChanged(object sender, EventArgs e)
		{
			using (var bll = new GeneralLookupsBLL(Logger, DataAccess))
			{
				string year = cboFY.Text;
				if (year == "") { return; }

				var boldCode = new BoldCode(BusinessLogic);
				// Refreshes UsesRequisitions and each tab's controls before the recalculation, and
				// runs synchronously before the handler yields.
				updateTabControls(); 
				// The recalculation finishes before the bold code check below starts, which is
				// moved off the UI thread.
				await bll.RecalculateBudgetSingleYear(year);

				// Run the bold code cleanup asynchronously
				await Task.Run(() =>
				{
					boldCode.CheckAndInsertDimsUsedThatDontExist(year);
				});
				
				// The date shift happens only after both awaited steps finish, and it still runs
				// on the UI thread.
				UpdateTimeDatesYearChange(int.Parse(year));
			}
		}
	}
}
