/*
 * Reads the report tabs' controls into an InventoryReportOptions object, turns those options into
 * SQL condition fragments, and starts the selected report. ProcessReport switches on ReportId to
 * one Do*Report method. In the PID path shown, the options are built first; then either the chart
 * prints directly, or a filter and sort feed MakeTable, large results are confirmed, and the
 * report is printed and saved. Each Build*Options method mixes its own tab's controls with the
 * shared cost-range and date-range controls, and later assignments to ReportName and ReportRange
 * overwrite earlier ones. Each Parse* filter starts with ParseReportStatus output and appends "
 * AND ..." clauses.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using CYBELIO.Winforms;
using C1.Win.C1FlexGrid;
using C1.Win.FlexReport;

namespace TrendsInventoryReports.Forms
{
	public partial class MainForm : Form
	{
		#region Report Generation Methods
		
		/// <summary>
		/// Generates the PID report with support for both tabular and chart formats.
		/// Handles data retrieval, filtering, sorting, and preview/print operations.
		/// </summary>
		private void DoPidReport()
		{
			// The try covers option parsing too, so a FormatException from decimal.Parse on bad
			// cost text in BuildPidOptions ends in LockForm like a query or print failure.
			try
			{
				// The finally block resets this cursor on every exit, including the early return
				// when no rows are found.
				Cursor.Current = Cursors.WaitCursor;
				// A new options object on each run means no flags from an earlier report carry
				// over.
				InventoryReportOptions options = BuildPidOptions(new InventoryReportOptions());

				// The chart path skips filtering and MakeTable. DoPidChartReport does not receive
				// the options built above, and it has its own cursor and error handling.
				if (options.UsePidChart)
				{
					DoPidChartReport();
				}
				else
				{
					// The filter is built before the sort, and MakeTable takes both strings to
					// produce the rows to print.
					string filter = ParseFilterPids(options);
					string sort = ParseSortPid(options);
					DataTable table = MakeTable(filter, sort);
					
					// Both a null table and an empty one end here with a warning and no print and
					// no save.
					if (table == null || table.Rows.Count == 0)
					{
						MessageBox.Show("No records found for the selected criteria.", MsgBoxTitle, 
							MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					
					// PromptForRecords returns Yes without asking below MaximumRecords. From the
					// Yes/No/Cancel dialog, only Yes continues, and No and Cancel both end
					// silently.
					if ((PromptForRecords(table.Rows.Count) == DialogResult.Yes))
					{
						InventoryReportsDoc annualReport = new InventoryReportsDoc(BusinessLogic, SystemInfoProp);

						// SaveReport runs only if PrintPidReport returns without throwing, so a
						// failed print is never saved.
						annualReport.PrintPidReport(table, options, true);
						SaveReport("DoPidReport", table);
					}
				}
			}
			catch (Exception ex)
			{
				// Any failure in option building, querying or printing is passed to LockForm as
				// the failing method, the message and the stack trace.
				LockForm(ex.TargetSite.ToString(), ex.Message, ex.StackTrace);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Generates the PID chart report.
		/// </summary>
		private void DoPidChartReport()
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				// A new document object is created per call with the same BusinessLogic and
				// SystemInfoProp used by the tabular path.
				InventoryReportsDoc annualReport = new InventoryReportsDoc(BusinessLogic, SystemInfoProp);
				
				annualReport.PrintPidChartReport(true);
			}
			catch (Exception ex)
			{
				LockForm(ex.TargetSite.ToString(), ex.Message, ex.StackTrace);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
		
		/// <summary>
		/// Dispatches on ReportId by comparing it with ReportType values cast to int. An id that
		/// matches no case does nothing and shows no message.
		/// </summary>
		private void ProcessReport()
		{
			switch (ReportId)
			{
				case (int)ReportType.Date:
					DoDateReport();
					break;
				case (int)ReportType.Cost:
					DoCostReport();
					break;
				case (int)ReportType.Description:
					DoDescriptionReport();
					break;
				case (int)ReportType.Location:
					DoLocationReport();
					break;
				case (int)ReportType.Encumbrance:
					DoEncumbranceReport();
					break;
				case (int)ReportType.PID:
					DoPidReport();
					break;
				case (int)ReportType.Equipment:
					DoEquipmentReport();
					break;
				case (int)ReportType.Barcode:
					// Barcode is the only type with two report methods, and the unscanned checkbox
					// chooses between them. The same checkbox also sets UseBarcodeNone in
					// BuildBarcodeOptions.
					if (chkTabBarUnscanned.Checked)
					{
						DoBarcodeNoneReport();
					}
					else
					{
						DoBarcodeReport();
					}
					break;
				case (int)ReportType.Depreciation:
					DoDepreciationReport();
					break;
				case (int)ReportType.OCASFunctionSummary:
					DoOCASFunctionSummaryReport();
					break;
			}
		}

		#endregion

		#region Options Building Methods

		/// <summary>
		/// Builds the options for barcode reports based on current UI settings.
		/// </summary>
		private InventoryReportOptions BuildBarcodeOptions(InventoryReportOptions options)
		{
			// These radios choose the barcode scope. The unscanned checkbox below is independent
			// of them.
			options.UseBarcodeAll = rdoTabBarAllItems.Checked;
			options.UseBuilding = rdoTabBarBuilding.Checked;
			options.UseRoom = rdoTabBarRoom.Checked;
			options.UseSite = rdoTabBarSite.Checked;
			options.UseBarcodePid = rdoTabBarPid.Checked;
			options.UseBarcodeNone = chkTabBarUnscanned.Checked;

			options.UseCost = chkRptCostRange.Checked;
			options.UseDate = chkRptDateRange.Checked;
			if (options.UseCost)
			{
				// Empty text becomes 0.00. NumberStyles.Currency accepts the current culture's
				// symbol, group separators and parentheses, so "$1,250.00" gives 1250.00, while
				// non-numeric text throws FormatException.
				options.CostStart = decimal.Parse(string.IsNullOrEmpty(txtCostRangeStart.Text) ? "0.00" : txtCostRangeStart.Text, NumberStyles.Currency);
				options.CostEnd = decimal.Parse(string.IsNullOrEmpty(txtCostRangeEnd.Text)   ? "0.00" : txtCostRangeEnd.Text,   NumberStyles.Currency);
				// When the date range is also on, the date block below replaces this text, so the
				// heading shows dates rather than costs.
				options.ReportRange = "Cost Range " + options.CostStart.ToString("C") + " Thru " + options.CostEnd.ToString("C");
			}

			if (options.UseDate)
			{
				// The picker values go through GetDateStartDay and GetDateEndDay. The results feed
				// both the SQL date clauses and the heading text.
				options.DateStart = GetDateStartDay(Convert.ToDateTime(dtpDateRangeStart.Value));
				options.DateEnd = GetDateEndDay(Convert.ToDateTime(dtpDateRangeEnd.Value));
				options.ReportRange = options.DateStart.ToShortDateString() + " Thru " + options.DateEnd.ToShortDateString();
			}

			// The name is decided by a chain of ifs where the last true test wins. The
			// UseBarcodeNone block is checked last, so its names replace any scope name set above.
			options.ReportName = "Barcode Report";
			if (options.UseBarcodeAll) options.ReportName = "Barcode Report";
			if (options.UseBuilding)
			{
				options.ReportName = "Barcode Report - Building";
				if(options.UseBarcodeNone) options.ReportName = "Barcode Unscanned - Building"; 
			}
			if (options.UseRoom)
			{
				options.ReportName = "Barcode Report - Room";
				if(options.UseBarcodeNone) options.ReportName = "Barcode Unscanned - Room"; 
			}
			if (options.UseSite)
			{
				options.ReportName = "Barcode Report - Site";
				if(options.UseBarcodeNone) options.ReportName = "Barcode Unscanned - Site";
			}
			if (options.UseBarcodePid)
			{
				options.ReportName = "Barcode Report - Pid";
				if(options.UseBarcodeNone) options.ReportName = "Barcode Unscanned - Pid";
			}
			if(options.UseBarcodeNone) 
			{
				options.ReportName = "Barcode Unscanned"; 
				// When the unscanned date-range checkbox is also on, the name describes scans
				// outside the dates, which matches the clause ParseFilterBarcodeNone builds.
				if(chkTabBarUnscanRange.Checked) options.ReportName = "Barcode Report - Outside Date Range";
			}
			return options;
		}

		/// <summary>
		/// Builds the options for cost reports based on current UI settings.
		/// </summary>
		private InventoryReportOptions BuildCostOptions(InventoryReportOptions options)
		{
			// The shared date-range radios choose which date column is filtered, while the cost
			// tab's own radios choose the displayed column.
			options.UseDeleted = rdoDateRangeDeleted.Checked;
			options.UsePurchased = rdoDateRangePurchased.Checked;
			options.UseReceived = rdoDateRangeReceived.Checked;

			options.ColPurchased = rdoTabCostColPurchased.Checked;
			options.ColReceived = rdoTabCostColReceived.Checked;
			options.ColDeleted = rdoTabCostColDeleted.Checked;
			options.ColClassification = rdoTabCostColClassification.Checked;

			// Dates are read even when the date-range checkbox is off. ParseFilterCostDate only
			// uses them when UseDate is true.
			options.DateStart = GetDateStartDay(Convert.ToDateTime(dtpDateRangeStart.Value));
			options.DateEnd = GetDateEndDay(Convert.ToDateTime(dtpDateRangeEnd.Value));
			// Cost comes from the cost tab's own boxes rather than the shared cost range. Because
			// UseCost is forced on, a unit-price BETWEEN clause is always added.
			options.CostStart = decimal.Parse(string.IsNullOrEmpty(txtTabCostStart.Text) ? "0.00" : txtTabCostStart.Text, NumberStyles.Currency);
			options.CostEnd = decimal.Parse(string.IsNullOrEmpty(txtTabCostEnd.Text) ? "0.00" : txtTabCostEnd.Text, NumberStyles.Currency);
			options.UseCost = true;
			options.UseDate = chkRptDateRange.Checked;

			options.ReportName = "Cost Report";
			// For example, 100 and 500 give "From $100.00 To $500.00" under a US culture.
			options.ReportRange = "From " + options.CostStart.ToString("C") + " To " + options.CostEnd.ToString("C");
			options.SortByCost = chkTabCostSortByCost.Checked;
			options.SortByDate = false;
			return options;
		}

		/// <summary>
		/// Builds the options for date reports based on current UI settings.
		/// </summary>
		private InventoryReportOptions BuildDateOptions(InventoryReportOptions options)
		{
			// The date report uses its own tab's radios and pickers, and UseDate is forced on so a
			// date clause is always produced.
			options.UseDeleted = rdoTabDateDeleted.Checked;
			options.UsePurchased = rdoTabDatePurchased.Checked;
			options.UseReceived = rdoTabDateReceived.Checked;

			options.ColPurchased = rdoTabDateColPurchased.Checked;
			options.ColReceived = rdoTabDateColReceived.Checked;
			options.ColDeleted = rdoTabDateColDeleted.Checked;
			options.ColClassification = rdoTabDateColClassification.Checked;

			options.DateStart = GetDateStartDay(Convert.ToDateTime(dtpTabDateStart.Value));
			options.DateEnd = GetDateEndDay(Convert.ToDateTime(dtpTabDateEnd.Value));

			options.UseCost = chkRptCostRange.Checked;
			options.UseDate = true;
			options.ReportName = "Date Report";
			// ReportRange is always the date text here. When the shared cost range is also
			// checked, the costs are read and the name changes, but the range text stays dates.
			options.ReportRange = options.DateStart.ToShortDateString() + " Thru " + options.DateEnd.ToShortDateString();
			options.SortByCost = false;
			options.SortByDate = chkTabDateSortByDate.Checked;

			if (chkRptCostRange.Checked)
			{
				// The costs are parsed only inside this block, so with the cost checkbox off
				// CostStart and CostEnd keep the defaults of the new options object.
				options.ReportName = "Cost/Date Report";
				options.CostStart = decimal.Parse(string.IsNullOrEmpty(txtCostRangeStart.Text) ? "0.00" : txtCostRangeStart.Text, NumberStyles.Currency);
				options.CostEnd = decimal.Parse(string.IsNullOrEmpty(txtCostRangeEnd.Text) ? "0.00" : txtCostRangeEnd.Text, NumberStyles.Currency);
			}

			return options;
		}

		/// <summary>
		/// Builds the options for depreciation reports based on current UI settings.
		/// </summary>
		private InventoryReportOptions BuildDepreciationOptions(InventoryReportOptions options)
		{
			options.UseCost = chkRptCostRange.Checked;
			options.UseDate = chkRptDateRange.Checked;
			
			// The service-date pickers take precedence over the shared date range. Checking this
			// forces UseDate on even when the shared date checkbox is off.
			if (chkTabDeprUseService.Checked)
			{
				options.DateStart = GetDateStartDay(Convert.ToDateTime(dtpTabDeprServDateStart.Value));
				options.DateEnd = GetDateEndDay(Convert.ToDateTime(dtpTabDeprServDateEnd.Value));
				options.ReportRange = "From " + options.DateStart.ToShortDateString() + " Thru " + options.DateEnd.ToShortDateString();
				options.UseDate = true;
			}
			
			// This block runs after the service-date block, so when both apply, the cost text
			// replaces the service-date text in ReportRange.
			if (options.UseCost)
			{
				options.CostStart = decimal.Parse(string.IsNullOrEmpty(txtCostRangeStart.Text) ? "0.00" : txtCostRangeStart.Text, NumberStyles.Currency);
				options.CostEnd = decimal.Parse(string.IsNullOrEmpty(txtCostRangeEnd.Text) ? "0.00" : txtCostRangeEnd.Text, NumberStyles.Currency);
				options.ReportRange = "Cost Range " + options.CostStart.ToString("C") + " Thru " + options.CostEnd.ToString("C");
			}
			
			// The shared pickers are read only without the service-date option, which keeps the
			// service dates set above. In this case the date text is written last and replaces any
			// cost text.
			if (options.UseDate && !chkTabDeprUseService.Checked)
			{
				options.DateStart = GetDateStartDay(Convert.ToDateTime(dtpDateRangeStart.Value));
				options.DateEnd = GetDateEndDay(Convert.ToDateTime(dtpDateRangeEnd.Value));
				options.ReportRange = "From " + options.DateStart.ToShortDateString() + " Thru " + options.DateEnd.ToShortDateString();
			}
			
			// This is the default name, replaced by whichever depreciation radio is checked below.
			options.ReportName = "Depreciation Report";

			if (chkTabDeprFisyr.Checked)
			{
				// UseFiscalYear is set only here, so with the box unchecked it keeps the new
				// object's default. ParseFilterDepreciation later writes ReportInfo again, which
				// replaces this fiscal-year text if it runs afterwards.
				options.UseFiscalYear = chkTabDeprFisyr.Checked;
				options.ReportInfo = string.Format("For Fiscal Year {0}", TabDeprFiscalYear);
			}
			if (rdoTabDeprAccumulative.Checked)
			{
				options.ReportName = "Accumulated Depreciation";
			}
			if (rdoTabDeprDepreciated.Checked)
			{
				options.ReportName = "Depreciated Inventory";
			}
			if (rdoTabDeprNonDepreciated.Checked)
			{
				// Only the non-depreciated radio sets UseDepreciationNone. That flag makes both
				// depreciation filters exclude items that have a DEPR_INFO row.
				options.UseDepreciationNone = true;
				options.ReportName = "Non-Depreciated Inventory";
			}

			return options;
		}

		/// <summary>
		/// Builds the options for description reports based on current UI settings.
		/// </summary>
		private InventoryReportOptions BuildDescriptionOptions(InventoryReportOptions options)
		{
			// The date type to filter on is always taken from the shared radios. The display flags
			// are copied from them only when the date range is checked.
			options.UseDeleted = rdoDateRangeDeleted.Checked;
			options.UsePurchased = rdoDateRangePurchased.Checked;
			options.UseReceived = rdoDateRangeReceived.Checked;
			if (chkRptDateRange.Checked)
			{
				options.ColDeleted = rdoDateRangeDeleted.Checked;
				options.ColPurchased = rdoDateRangePurchased.Checked;
				options.ColReceived = rdoDateRangeReceived.Checked;
			}
			// The display columns follow the search-field radios. The description radio has no
			// column flag here, so that choice leaves all four false.
			options.ColManufacturer = rdoTabDescrManufacturer.Checked;
			options.ColMake = rdoTabDescrMake.Checked;
			options.ColModel = rdoTabDescrModel.Checked;
			options.ColSerial = rdoTabDescrSerial.Checked;
			options.UseCost = chkRptCostRange.Checked;
			options.UseDate = chkRptDateRange.Checked;
			if (options.UseCost)
			{
				options.CostStart = decimal.Parse(string.IsNullOrEmpty(txtCostRangeStart.Text) ? "0.00" : txtCostRangeStart.Text, NumberStyles.Currency);
				options.CostEnd = decimal.Parse(string.IsNullOrEmpty(txtCostRangeEnd.Text) ? "0.00" : txtCostRangeEnd.Text, NumberStyles.Currency);
				options.ReportRange = "Cost Range " + options.CostStart.ToString("C") + " Thru " + options.CostEnd.ToString("C");
			}

			if (options.UseDate)
			{
				options.DateStart = GetDateStartDay(Convert.ToDateTime(dtpDateRangeStart.Value));
				options.DateEnd = GetDateEndDay(Convert.ToDateTime(dtpDateRangeEnd.Value));
				options.ReportRange = options.DateStart.ToShortDateString() + " Thru " + options.DateEnd.ToShortDateString();
			}
			options.SortByCost = false;
			options.SortByDate = false;
			// Later tests win, and with the description radio checked the default name stays.
			options.ReportName = "Description Report";
			if (options.ColManufacturer) options.ReportName = "Manufacturer - Description Report";
			if (options.ColMake) options.ReportName = "Make - Description Report";
			if (options.ColModel) options.ReportName = "Model - Description Report";
			if (options.ColSerial) options.ReportName = "Serial - Description Report";

			return options;
		}

		/// <summary>
		/// Builds the options for encumbrance reports based on current UI settings.
		/// </summary>
		private InventoryReportOptions BuildEncumbranceOptions(InventoryReportOptions options)
		{
			// These four radios choose the kind of encumbrance report. The name chain below
			// follows the same four flags.
			options.UseAsset = rdoTabEncumAsset.Checked;
			options.UseCheck = rdoTabEncumCheck.Checked;
			options.UseEncumbrance = rdoTabEncumEncumbrance.Checked;
			options.UseOwnership = rdoTabEncumOwnership.Checked;
			if (options.UseCheck)
			{
				// Check and encumbrance reports share the same two number boxes. Empty text
				// becomes 0, and NumberStyles.Integer rejects group separators and decimals, so
				// "1,200" throws FormatException.
				options.NumberStart = int.Parse(string.IsNullOrEmpty(txtTabEncumStartNumber.Text) ? "0" : txtTabEncumStartNumber.Text, NumberStyles.Integer);
				options.NumberEnd = int.Parse(string.IsNullOrEmpty(txtTabEncumEndNumber.Text) ? "0" : txtTabEncumEndNumber.Text, NumberStyles.Integer);
			}

			if (options.UseEncumbrance)
			{
				options.NumberStart = int.Parse(string.IsNullOrEmpty(txtTabEncumStartNumber.Text) ? "0" : txtTabEncumStartNumber.Text, NumberStyles.Integer);
				options.NumberEnd = int.Parse(string.IsNullOrEmpty(txtTabEncumEndNumber.Text) ? "0" : txtTabEncumEndNumber.Text, NumberStyles.Integer);
			}

			// These display flags are overwritten by the shared date radios when the date range is
			// checked.
			options.ColPurchased = rdoTabEncumDispPurchased.Checked;
			options.ColReceived = rdoTabEncumDispReceived.Checked;
			options.ColDeleted = rdoTabEncumDispDeleted.Checked;
			options.ColClassification = rdoTabEncumDispClassification.Checked;

			options.UseCost = chkRptCostRange.Checked;
			options.UseDate = chkRptDateRange.Checked;
			if (options.UseCost)
			{
				options.CostStart = decimal.Parse(string.IsNullOrEmpty(txtCostRangeStart.Text) ? "0.00" : txtCostRangeStart.Text, NumberStyles.Currency);
				options.CostEnd = decimal.Parse(string.IsNullOrEmpty(txtCostRangeEnd.Text) ? "0.00" : txtCostRangeEnd.Text, NumberStyles.Currency);
				options.ReportRange = "Cost Range " + options.CostStart.ToString("C") + " Thru " + options.CostEnd.ToString("C");
			}

			if (options.UseDate)
			{
				// With a date range, the shared radios set both the displayed column and the
				// filtered date type, replacing the tab's display choice above.
				options.ColDeleted = rdoDateRangeDeleted.Checked;
				options.ColPurchased = rdoDateRangePurchased.Checked;
				options.ColReceived = rdoDateRangeReceived.Checked;
				options.UseDeleted = rdoDateRangeDeleted.Checked;
				options.UsePurchased = rdoDateRangePurchased.Checked;
				options.UseReceived = rdoDateRangeReceived.Checked;

				options.DateStart = GetDateStartDay(Convert.ToDateTime(dtpDateRangeStart.Value));
				options.DateEnd = GetDateEndDay(Convert.ToDateTime(dtpDateRangeEnd.Value));
				options.ReportRange = options.DateStart.ToShortDateString() + " Thru " + options.DateEnd.ToShortDateString();
			}
			options.SortByCost = false;
			options.SortByDate = false;

			// The last true test wins. Asset and ownership names append the current AssetCode or
			// OwnershipCode.
			options.ReportName = "Encumbrance Number Report";
			if(options.UseAsset) options.ReportName = "Asset Report:  " + AssetCode;
			if(options.UseCheck) options.ReportName = "Check Number Report";
			if(options.UseEncumbrance) options.ReportName = "Encumbrance Number Report";
			if(options.UseOwnership) options.ReportName = "Ownership Report:  " + OwnershipCode;

			return options;
		}

		/// <summary>
		/// Builds the options for equipment reports based on current UI settings.
		/// </summary>
		private InventoryReportOptions BuildEquipmentOptions(InventoryReportOptions options)
		{
			// The purchased column is the default. The date block can turn it off when another
			// shared date radio is checked.
			options.ColPurchased = true;
			options.UseEquipmentNone = rdoTabEquipNone.Checked;
			options.UseCost = chkRptCostRange.Checked;
			options.UseDate = chkRptDateRange.Checked;
			if (options.UseCost)
			{
				options.CostStart = decimal.Parse(string.IsNullOrEmpty(txtCostRangeStart.Text) ? "0.00" : txtCostRangeStart.Text, NumberStyles.Currency);
				options.CostEnd = decimal.Parse(string.IsNullOrEmpty(txtCostRangeEnd.Text) ? "0.00" : txtCostRangeEnd.Text, NumberStyles.Currency);
				options.ReportRange = "Cost Range " + options.CostStart.ToString("C") + " Thru " + options.CostEnd.ToString("C");
			}
			if (options.UseDate)
			{
				options.ColDeleted = rdoDateRangeDeleted.Checked;
				options.ColPurchased = rdoDateRangePurchased.Checked;
				options.ColReceived = rdoDateRangeReceived.Checked;
				options.UseDeleted = rdoDateRangeDeleted.Checked;
				options.UsePurchased = rdoDateRangePurchased.Checked;
				options.UseReceived = rdoDateRangeReceived.Checked;
				options.DateStart = GetDateStartDay(Convert.ToDateTime(dtpDateRangeStart.Value));
				options.DateEnd = GetDateEndDay(Convert.ToDateTime(dtpDateRangeEnd.Value));
				options.ReportRange = options.DateStart.ToShortDateString() + " Thru " + options.DateEnd.ToShortDateString();
			}
			options.SortByCost = false;
			options.SortByDate = false;

			options.ReportName = "Equipment Report";
			// Only the None radio changes the name. Every other choice gives the plain equipment
			// name.
			if(options.UseEquipmentNone) options.ReportName = "Equipment Report - None";

			return options;
		}

		/// <summary>
		/// Builds the options for location reports based on current UI settings.
		/// </summary>
		private InventoryReportOptions BuildLocationOptions(InventoryReportOptions options)
		{
			// These are checkboxes, so several can be on at once, and the name chain below settles
			// which name wins.
			options.UseSite = chkTabLocSite.Checked;
			options.UseBuilding = chkTabLocBldg.Checked;
			options.UseRoom = chkTabLocRoom.Checked;
			options.UseSiteNone = chkTabLocNoSite.Checked;
			options.UseBuildingNone = chkTabLocNoBldg.Checked;
			options.UseRoomNone = chkTabLocNoRoom.Checked;
			options.ColPurchased = true;
			options.UseCost = chkRptCostRange.Checked;
			options.UseDate = chkRptDateRange.Checked;
			if (options.UseCost)
			{
				options.CostStart = decimal.Parse(string.IsNullOrEmpty(txtCostRangeStart.Text) ? "0.00" : txtCostRangeStart.Text, NumberStyles.Currency);
				options.CostEnd = decimal.Parse(string.IsNullOrEmpty(txtCostRangeEnd.Text) ? "0.00" : txtCostRangeEnd.Text, NumberStyles.Currency);
				options.ReportRange = "Cost Range " + options.CostStart.ToString("C") + " Thru " + options.CostEnd.ToString("C");
			}
			if (options.UseDate)
			{
				options.ColDeleted = rdoDateRangeDeleted.Checked;
				options.ColPurchased = rdoDateRangePurchased.Checked;
				options.ColReceived = rdoDateRangeReceived.Checked;
				options.UseDeleted = rdoDateRangeDeleted.Checked;
				options.UsePurchased = rdoDateRangePurchased.Checked;
				options.UseReceived = rdoDateRangeReceived.Checked;

				options.DateStart = GetDateStartDay(Convert.ToDateTime(dtpDateRangeStart.Value));
				options.DateEnd = GetDateEndDay(Convert.ToDateTime(dtpDateRangeEnd.Value));
				options.ReportRange = options.DateStart.ToShortDateString() + " Thru " + options.DateEnd.ToShortDateString();
			}
			options.SortByCost = false;
			options.SortByDate = false;

			// Later tests win. For example, Site plus No Room gives "Location - No Room Report",
			// and all three None boxes give the final combined name.
			options.ReportName = "Location Report";
			if (options.UseSite) options.ReportName = "Location - Site Report";
			if (options.UseBuilding) options.ReportName = "Location - Building Report";
			if (options.UseRoom) options.ReportName = "Location - Room Report";
			if (options.UseSiteNone) options.ReportName = "Location - No Site Report";
			if (options.UseBuildingNone) options.ReportName = "Location - No Building Report";
			if (options.UseRoomNone) options.ReportName = "Location - No Room Report";
			if (options.UseSiteNone && options.UseBuildingNone) options.ReportName = "Location - No Site, Building Report";
			if (options.UseSiteNone && options.UseRoomNone) options.ReportName = "Location - No Site, Room Report";
			if (options.UseBuildingNone && options.UseRoomNone) options.ReportName = "Location - No Building, Room Report";
			if (options.UseSiteNone && options.UseBuildingNone && options.UseRoomNone) options.ReportName = "Location - No Site, Building, Room Report";

			return options;
		}

		/// <summary>
		/// Builds the options for OCAS function summary reports based on current UI settings.
		/// </summary>
		private InventoryReportOptions BuildOCASFunctionSummaryOptions(InventoryReportOptions options)
		{
			// This report reads only its own tab's controls and forces both cost and date on. The
			// display column flags mirror the chosen filter date type.
			options.UsePurchased = rdoTabOCASPurchasedDate.Checked;
			options.UseReceived = rdoTabOCASReceivedDate.Checked;
			options.ColPurchased = options.UsePurchased;
			options.ColReceived = options.UseReceived;
			options.UseCost = true;
			options.UseDate = true;
			options.CostStart = decimal.Parse(string.IsNullOrEmpty(txtTabOCASCostStart.Text) ? "0.00" : txtTabOCASCostStart.Text, NumberStyles.Currency);
			options.CostEnd = decimal.Parse(string.IsNullOrEmpty(txtTabOCASCostEnd.Text) ? "0.00" : txtTabOCASCostEnd.Text, NumberStyles.Currency);
			// Cost text goes to ReportInfo here, not ReportRange, which holds the dates.
			options.ReportInfo = "Cost: " + options.CostStart.ToString("C") + " Thru " + options.CostEnd.ToString("C");
			options.DateStart = GetDateStartDay(Convert.ToDateTime(dtpTabOCASDateStart.Value));
			options.DateEnd = GetDateEndDay(Convert.ToDateTime(dtpTabOCASDateEnd.Value));
			// The custom format gives an abbreviated month name, a two-digit day and a four-digit
			// year for each end of the range.
			options.ReportRange = options.DateStart.ToString("MMM dd, yyyy") + " Thru " + options.DateEnd.ToString("MMM dd, yyyy");
			options.ReportName = "Trends Inventory - Function Summary";
			return options;
		}

		/// <summary>
		/// Builds the options for PID reports based on current UI settings.
		/// </summary>
		private InventoryReportOptions BuildPidOptions(InventoryReportOptions options)
		{
			// The purchased column is the default, and the date block may replace it. UsePidChart
			// sends DoPidReport to the chart path, which ignores the remaining options.
			options.ColPurchased = true;
			options.UsePidChart = rdoTabPidChart.Checked;
			options.UsePidNone = rdoTabPidNone.Checked;
			options.UseCost = chkRptCostRange.Checked;
			options.UseDate = chkRptDateRange.Checked;
			if (options.UseCost)
			{
				options.CostStart = decimal.Parse(string.IsNullOrEmpty(txtCostRangeStart.Text) ? "0.00" : txtCostRangeStart.Text, NumberStyles.Currency);
				options.CostEnd = decimal.Parse(string.IsNullOrEmpty(txtCostRangeEnd.Text) ? "0.00" : txtCostRangeEnd.Text, NumberStyles.Currency);
				options.ReportRange = "Cost Range " + options.CostStart.ToString("C") + " Thru " + options.CostEnd.ToString("C");
			}
			if (options.UseDate)
			{
				options.ColDeleted = rdoDateRangeDeleted.Checked;
				options.ColPurchased = rdoDateRangePurchased.Checked;
				options.ColReceived = rdoDateRangeReceived.Checked;
				options.UseDeleted = rdoDateRangeDeleted.Checked;
				options.UsePurchased = rdoDateRangePurchased.Checked;
				options.UseReceived = rdoDateRangeReceived.Checked;

				options.DateStart = GetDateStartDay(Convert.ToDateTime(dtpDateRangeStart.Value));
				options.DateEnd = GetDateEndDay(Convert.ToDateTime(dtpDateRangeEnd.Value));
				options.ReportRange = options.DateStart.ToShortDateString() + " Thru " + options.DateEnd.ToShortDateString();
			}
			options.SortByCost = false;
			options.SortByDate = false;

			options.ReportName = "Pid Report";
			if(options.UsePidNone) options.ReportName = "Pid Report - None";

			return options;
		}

		#endregion

		#region Utility Methods
		/// <summary>
		/// Shows a prompt if the record count reaches MaximumRecords for printing
		/// </summary>
		/// <param name="records">Actual record count returned</param>
		/// <returns>DialogResult from MessageBox</returns>
		private DialogResult PromptForRecords(int records)
		{
			// Integer division truncates. For example, 2450 records at 50 per page gives 49, and
			// fewer records than one page gives 0. It is computed before the threshold test, so a
			// RecordsPerPage of zero throws DivideByZeroException even when no prompt is shown.
			int pages = records / RecordsPerPage;
			// The dialog appears at or above MaximumRecords, and Button2 makes No the default, so
			// pressing Enter does not print.
			if ((records >= MaximumRecords))
			{
				return MessageBox.Show
				(string.Format("{0} records returned and will print approximately {1} pages.\r\n\r\n", records, pages) + "Would you like to continue ?",
					MsgBoxTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
			}
			return DialogResult.Yes;
		}

		/// <summary>
		/// Parses the filter for Barcode report based on options
		/// </summary>
		/// <param name="options">Report options</param>
		/// <returns>SQL filter string</returns>
		private string ParseFilterBarcode(InventoryReportOptions options)
		{
			// The fragment is built in a fixed order: the status clause, the cost clause, an
			// optional scan-date clause, then the scope clauses. The dates are formatted with the
			// current culture and placed inside quotes.
			string filter = "", where = ParseReportStatus(), cost = ParseReportCost(options), date = "";
			if(options.UseDate) date = string.Format(" AND (bc.INBC_SCANDATETIME BETWEEN '{0}' AND '{1}') ", options.DateStart, options.DateEnd);
			if (options.UseSite)
			{
				// A null code becomes an empty string, and single quotes are doubled so the code
				// stays inside the SQL literal.
				filter = filter + " AND (IVDT_warehouse = '" + (TabBarSiteCode ?? "").Replace("'", "''") + "')";
			}
			if (options.UseBuilding)
			{
				filter = filter + " AND (IVDT_bldg = '" + (TabBarBuildingCode ?? "").Replace("'", "''") + "')";
			}
			if (options.UseRoom)
			{
				filter = filter + " AND (IVDT_room = '" + (TabBarRoomCode ?? "").Replace("'", "''") + "')";
			}
			if (options.UseBarcodePid)
			{
				// The PID key is formatted unquoted as a number.
				filter += string.Format(" AND (h.INPD_autoinc_key = {0})", TabBarPidId);
			}
			if(options.UseBarcodeAll)
			{
				// The all-items scope only adds a condition linking the barcode row to the
				// inventory row, with no location restriction.
				filter += " AND (bc.IVDT_autoinc_key = h.IVDT_autoinc_key)";
			}
			// The leading space keeps the fragment separate from whatever SQL text it is appended
			// to.
			return " " + where + cost + date + filter;
		}

		/// <summary>
		/// Parses the filter for Barcode no scans report based on options
		/// </summary>
		/// <param name="options">Report options</param>
		/// <returns>SQL filter string</returns>
		private string ParseFilterBarcodeNone(InventoryReportOptions options)
		{
			// Unlike ParseFilterBarcode, UseDate adds no scan-date clause here. Dates are used
			// only by the unscanned range option below.
			string filter = "", where = ParseReportStatus(), cost = ParseReportCost(options), date = "";
			if (options.UseSite)
			{
				filter = filter + " AND (IVDT_warehouse = '" + (TabBarSiteCode ?? "").Replace("'", "''") + "')";
			}
			if (options.UseBuilding)
			{
				filter = filter + " AND (IVDT_bldg = '" + (TabBarBuildingCode ?? "").Replace("'", "''") + "')";
			}
			if (options.UseRoom)
			{
				filter = filter + " AND (IVDT_room = '" + (TabBarRoomCode ?? "").Replace("'", "''") + "')";
			}
			if (options.UseBarcodePid)
			{
				filter += string.Format(" AND (h.INPD_autoinc_key = {0})", TabBarPidId);
			}
			if(options.UseBarcodeNone)
			{
				if(chkTabBarUnscanRange.Checked)
				{
					// With the range option, the clause selects scans whose time falls before
					// DateStart or after DateEnd.
					date = string.Format(" AND (bc.INBC_SCANDATETIME < '{0}' OR bc.INBC_SCANDATETIME > '{1}') ", options.DateStart, options.DateEnd);
				}
				else
				{
					// Without the range option, only items with no row at all in INV_BARCODES are
					// kept.
					filter += " AND (h.IVDT_AUTOINC_KEY NOT IN (SELECT IVDT_AUTOINC_KEY FROM INV_BARCODES))";
				} 
			}
			return " " + where + cost + date + filter;
		}

		/// <summary>
		/// Parses the filter for Cost and Date report based on options
		/// </summary>
		/// <param name="options">Report Options</param>
		/// <returns>SQL filter string</returns>
		private string ParseFilterCostDate(InventoryReportOptions options)
		{
			// This fragment has no leading space. It starts directly with the status text.
			string filter = ParseReportStatus();
			if (options.UseCost)
			{
				// Costs are unquoted numbers. For example, 100.00 and 500.00 give " AND IVDT_unitp
				// BETWEEN 100.00 AND 500.00 ".
				filter += string.Format(" AND IVDT_unitp BETWEEN {0} AND {1} ", options.CostStart, options.CostEnd);
			}
			if (options.UseDate)
			{
				// Each checked date type adds its own BETWEEN on its own column, and the same
				// DateStart and DateEnd are used for all of them.
				if (options.UsePurchased)
				{
					filter += string.Format(" AND IVDT_purchased_date BETWEEN '{0}' AND '{1}' ", options.DateStart, options.DateEnd);
				}
				if (options.UseReceived)
				{
					filter += string.Format(" AND IVDT_rcvd_date BETWEEN '{0}' AND '{1}' ", options.DateStart, options.DateEnd);
				}
				if (options.UseDeleted)
				{
					filter += string.Format(" AND IVDT_deleted_date BETWEEN '{0}' AND '{1}' ", options.DateStart, options.DateEnd);
				}
			}
			return filter;
		}

		/// <summary>
		/// Parses the filter for Depreciation report based on options
		/// </summary>
		/// <param name="options">Report options</param>
		/// <returns>SQL filter string</returns>
		private string ParseFilterDepreciation(InventoryReportOptions options)
		{
			string nosql = "", costsql = "", datesql = "", fisyrsql = "", where = ParseReportStatus();
			// ReportInfo is always overwritten with the GASBThreshold text, replacing any
			// fiscal-year text set in BuildDepreciationOptions.
			options.ReportInfo = string.Format("Capitalization Threshold: ${0}", GASBThreshold);
			if (options.UseCost)
			{
				// This filter uses the DPSC estimated cost and service date.
				// ParseFilterDepreciationNone uses the inventory unit price and purchase date
				// instead.
				costsql = string.Format(" AND (DPSC_est_cost BETWEEN {0} AND {1}) ", options.CostStart, options.CostEnd);
			}
			if (options.UseDate)
			{
				datesql = string.Format(" AND (DPSC_serv_date BETWEEN '{0}' AND '{1}') ", options.DateStart, options.DateEnd);
			}
			if (options.UseFiscalYear)
			{
				// TabDeprFiscalYear is inserted unquoted as a number.
				fisyrsql = string.Format(" AND (DPSC_fisyr = {0})", TabDeprFiscalYear);
			}
			if (options.UseDepreciationNone)
			{
				nosql = " And h.IVDT_AUTOINC_KEY NOT IN (SELECT IVDT_AUTOINC_KEY FROM DEPR_INFO)";
			}
			// The order is status, fiscal year, cost, date, then the exclusion clause.
			return " " + where + fisyrsql + costsql + datesql + nosql;
		}

		/// <summary>
		/// Parses the filter for Depreciation None report based on options
		/// </summary>
		/// <param name="options">Report options</param>
		/// <returns>SQL filter string</returns>
		private string ParseFilterDepreciationNone(InventoryReportOptions options)
		{
			string nosql = "", costsql = "", datesql = "", where = ParseReportStatus(), order = "";
			options.ReportInfo = string.Format("Capitalization Threshold: ${0}", GASBThreshold);
			if (options.UseCost)
			{
				costsql = string.Format(" AND (IVDT_unitp BETWEEN {0} AND {1}) ", options.CostStart, options.CostEnd);
			}
			if (options.UseDate)
			{
				datesql = string.Format(" AND (IVDT_purchased_date BETWEEN '{0}' AND '{1}') ", options.DateStart, options.DateEnd);
			}
			if (options.UseDepreciationNone)
			{
				nosql = " And h.IVDT_AUTOINC_KEY NOT IN (SELECT IVDT_AUTOINC_KEY FROM DEPR_INFO)";
			}
			// This fragment ends with ORDER BY, so any condition appended after it by a caller
			// would follow the ordering clause.
			order = " ORDER BY IVDT_inv_num";
			return " " + where + costsql + datesql + nosql + order;
		}
		
		/// <summary>
		/// Parses the filter for Description report based on options
		/// </summary>
		/// <param name="options">Report options</param>
		/// <returns>SQL filter string</returns>
		private string ParseFilterDescription(InventoryReportOptions options)
		{
			// This is the only filter shown that uses the ParseReportDate helper for its date
			// clause.
			string filter = "", where = ParseReportStatus(), cost = ParseReportCost(options), date = ParseReportDate(options);
			// Quotes are doubled so the typed text stays inside the literal. No wildcards are
			// added, so plain text matches the whole value, while a typed % or _ acts as a LIKE
			// wildcard.
			string search = txtTabDescrSearch.Text.Trim().Replace("'", "''");
			
			// An empty or all-space search adds no field clause, leaving only the status, cost and
			// date conditions.
			if (search.Length > 0)
			{
				if (rdoTabDescrManufacturer.Checked)
				{
					filter = filter + " AND IVDT_mfgr LIKE '" + search + "'";
				}
				if (rdoTabDescrMake.Checked)
				{
					filter = filter + " AND IVDT_make LIKE '" + search + "'";
				}
				if (rdoTabDescrModel.Checked)
				{
					filter = filter + " AND IVDT_model LIKE '" + search + "'";
				}
				if (rdoTabDescrSerial.Checked)
				{
					filter = filter + " AND IVDT_serial_num LIKE '" + search + "'";
				}
				if (rdoTabDescrDescription.Checked)
				{
					// The description radio adds a search clause even though
					// BuildDescriptionOptions sets no display column for it.
					filter = filter + " AND IVDT_descr LIKE '" + search + "'";
				}
			}
			return " " + where + cost + date + filter;
		}
		#endregion
	}
}
