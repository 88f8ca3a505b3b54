/*
 * Builds the expenditure comparison report in a FlexReport hosted on a PrintForm and shows it. The
 * constructor stores the services, system settings and filters, creates the form and subscribes
 * four form events to handlers that call straight back into that same form. RenderReport shows the
 * form and fills the header, column titles and logo. It then loads the filter's SQL into a
 * DataTable and sets the topFund parameter. Next it reshapes groups, footers and dimension columns
 * by ReportSelectType, and finally passes the report to the form. Errors are shown and logged, and
 * a finally block resets the status pane and cursor.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Design;

using CYBELIO;
using CYBELIO.Utils;

using CYBELIO.Trends.Common;

using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models.LookupModels;

using CYBELIO.Trends.Winforms.Forms;

using CYBELIO.BoldCode;

using Serilog;
using Serilog.Events;

using C1.Win.C1Document;
using C1.Win.C1Input;
using C1.Win.C1FlexGrid;
using C1.Win.C1Themes;
using C1.Win.Calendar;
using C1.Win.FlexReport;
using C1.C1Excel;

using TrendsRollover;

namespace TrendsFinancialReports.Classes
{
	public class ExpenditureComparisonReport
	{
		public ExpenditureComparisonReport(IBusinessLogic businessLogic, SystemInfoModel systemSettings, FinancialReportsBLL.CodeBasedExpenditureComparisonFilters filters)
		{
			l_BusinessLogic = businessLogic;
			l_Logger = businessLogic.Logger;
			l_DataAccess = businessLogic.DataAccess;

			l_SystemSettings = systemSettings;

			l_ReportFilters = filters;

			// A new PrintForm is created for each report object, so every handler below works on
			// this instance's own form.
			l_PrintForm = new PrintForm(businessLogic);

			l_PrintForm.UpdateCursor += new PrintForm.CursorStateDelegate(printFormCursor_StateChanged);
			l_PrintForm.UpdateStatusPane += new PrintForm.StatusPaneTextDelegate(printFormStatusPane_TextChanged);
			l_PrintForm.DisplayMessage += new PrintForm.PrintFormMessageDelegate(printFormDisplayMessage_Message);
			l_PrintForm.UpdateSource += new PrintForm.FlexDocumentSourceDelegate(printFormDocumentSource_SourceChanged);

		}

		/// <summary>
		/// Each handler only forwards to the matching PrintForm method, and RenderReport calls
		/// these handlers directly to drive the form.
		/// </summary>
		private void printFormCursor_StateChanged(bool isBusy)
		{
			l_PrintForm.updateCursorStatus(isBusy);
		}

		private void printFormStatusPane_TextChanged(string newText)
		{
			l_PrintForm.updatePaneStatus(newText);
		}

		private void printFormDocumentSource_SourceChanged(C1FlexReport report)
		{
			l_PrintForm.updateDocumentSource(report);
		}

		private void printFormDisplayMessage_Message(string message)
		{
			l_PrintForm.displayMessage(message);
		}

		#region "Properties"
		private IBusinessLogic l_BusinessLogic { get; }
		private IDataAccess l_DataAccess { get; }
		private ILogger l_Logger { get; }
		private PrintForm l_PrintForm { get; set; }

		private SystemInfoModel l_SystemSettings { get; }
		private FinancialReportsBLL.CodeBasedExpenditureComparisonFilters l_ReportFilters { get; set; }

		#endregion

		#region "Methods"
		/// <summary>
		/// Runs the SQL text supplied by the filters object with no parameters and passes 2400 as
		/// the third argument, after echoing the SQL to the console.
		/// </summary>
		private DataTable BuildDTMain()
		{
			var sql = l_ReportFilters.ReportSQL;
			Console.Write(sql);
			return l_DataAccess.GetDataTable(sql, null, 2400);
		}

		public void RenderReport()
		{
			// The form is shown and set busy before the try block, so an exception from these
			// three calls is not caught or logged here.
			l_PrintForm.Show();
			printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");
			printFormCursor_StateChanged(true);

			try
			{
				C1FlexReport report = l_PrintForm.flxExpendComparison;

				//get reference to image
				var logoImage = ((C1.Win.FlexReport.ImageField)report.Fields["fieldImage"]);
				var sysName = ((C1.Win.FlexReport.TextField)report.Fields["fldSysName"]);
				var reportName = ((C1.Win.FlexReport.TextField)report.Fields["fieldReportName"]);
				// Widens the system name field to 4000 report units so a long name is not cut off.
				sysName.Width = 4000;

				var dateString = ((C1.Win.FlexReport.TextField)report.Fields["fldDate"]);
				var codeFilters = ((C1.Win.FlexReport.TextField)report.Fields["fldCodeFilters"]);

				var yearTotal1 = ((C1.Win.FlexReport.TextField)report.Fields["TotalColumn1"]);
				var yearTotal2 = ((C1.Win.FlexReport.TextField)report.Fields["TotalColumn2"]);
				var yearTotal3 = ((C1.Win.FlexReport.TextField)report.Fields["TotalColumn3"]);
				var yearTotal4 = ((C1.Win.FlexReport.TextField)report.Fields["TotalColumn4"]);
				var yearTotal5 = ((C1.Win.FlexReport.TextField)report.Fields["TotalColumn5"]);

				// The first total column always shows ReportYear, and the selected comparison
				// years fill the remaining columns.
				yearTotal1.Text = $"Expended {l_ReportFilters.ReportYear}";
				codeFilters.Text = l_ReportFilters.CodeFriendlyString;

				// Years are taken newest first, starting at column 2. With selected years A > B >
				// C, column 2 gets A, column 3 gets B and column 4 gets C. Any year past the
				// fourth raises y above 5, matches no case and is dropped.
				var y = 2;
				foreach (var year in from x in l_ReportFilters.SelectedYears orderby x descending select x)
				{
					switch (y)
					{
						case 2:
							yearTotal2.Text = $"Expended {year}";
							break;
						case 3:
							yearTotal3.Text = $"Expended {year}";
							break;
						case 4:
							yearTotal4.Text = $"Expended {year}";
							break;
						case 5:
							yearTotal5.Text = $"Expended {year}";
							break;
					}
					y++;
				}

				var fundDet = ((C1.Win.FlexReport.TextField)report.Fields["fldFundDetail"]);
				var fundLab = ((C1.Win.FlexReport.TextField)report.Fields["fldFundHeader"]);
				var venLab = ((C1.Win.FlexReport.TextField)report.Fields["Field7"]);
				var actr = ((C1.Win.FlexReport.TextField)report.Fields["fldActrId"]);
				var dim1 = ((C1.Win.FlexReport.TextField)report.Fields["fldDim1"]);
				var dim2 = ((C1.Win.FlexReport.TextField)report.Fields["fldDim2"]);
				var dim3 = ((C1.Win.FlexReport.TextField)report.Fields["fldDim3"]);
				var dim4 = ((C1.Win.FlexReport.TextField)report.Fields["fldDim4"]);
				var dim1Det = ((C1.Win.FlexReport.TextField)report.Fields["fldDimDetail1"]);
				var dim2Det = ((C1.Win.FlexReport.TextField)report.Fields["fldDimDetail2"]);
				var dim3Det = ((C1.Win.FlexReport.TextField)report.Fields["fldDimDetail3"]);
				var dim4Det = ((C1.Win.FlexReport.TextField)report.Fields["fldDimDetail4"]);
				var dimGroup = ((C1.Win.FlexReport.TextField)report.Fields["fldProjClassDim"]);

				dateString.Text = l_ReportFilters.DateFriendlyString;

				var grpOC = report.Groups["Object Class"];
				var grpFC = report.Groups["Function Class"];
				var grpPC = report.Groups["Project Class"];
				var grpF = report.Groups["Fund"];

				var footOC = report.Sections["Object Class_Footer"];
				var footFC = report.Sections["Function Class_Footer"];
				var footPC = report.Sections["Project Class_Footer"];
				var footF = report.Sections["Fund_Footer"];

				//image settings
				var flexImage = (byte[])l_SystemSettings.SYSI_Logo;

				// With no logo, or an array of one byte or fewer, the name and code filter fields
				// move left to 100 to fill the space the picture would take. The null test comes
				// first, so GetUpperBound is never called on a null array.
				if (l_SystemSettings.SYSI_Logo == null || flexImage.GetUpperBound(0) < 1)
				{

					sysName.Left = 100;
					codeFilters.Left = 100;
				}
				else
				{
					//image settings
					logoImage.Picture = l_SystemSettings.SYSI_Logo;
				}

				sysName.Text = l_SystemSettings.SYSI_name;
				reportName.Value = $"{l_ReportFilters.ReportSelectType} Comparison Report";

				var topFundParam = report.Parameters["topFund"];

				var dataTableMain = BuildDTMain();
				// topFund holds the largest dmv2_number in the results. It is 0 when there are no
				// rows or the report is a Vendor report.
				if (dataTableMain.Rows.Count > 0 && l_ReportFilters.ReportSelectType != "Vendor")
				{
					topFundParam.Value = Convert.ToInt32(dataTableMain.Compute("max([dmv2_number])", string.Empty));
				}
				else
				{
					topFundParam.Value = 0;
				}

				// The data is bound before the layout changes below, which only switch grouping,
				// visibility and field expressions on the bound report.
				report.DataSource.Recordset = dataTableMain;

				// Each branch disables the groups it does not use by clearing GroupBy and setting
				// the footer height to 0. The single-dimension types (Function, Project, Object)
				// group their own class by the funcGroup column and show its footer. Detail
				// expressions map Proj to dmv3_number, Func to dmv4_number and Obj to dmv5_number.
				if (l_ReportFilters.ReportSelectType == "Function")
				{
					grpOC.GroupBy = "";
					footOC.Height = 0;

					grpPC.GroupBy = "";
					footPC.Height = 0;

					dim1.Text = "Func";
					dim1Det.Text = "=dmv4_number";

					grpFC.GroupBy = "funcGroup";
					footFC.Visible = true;
				}
				else if (l_ReportFilters.ReportSelectType == "Vendor")
				{
					grpOC.GroupBy = "";
					footOC.Height = 0;

					grpPC.GroupBy = "";
					footPC.Height = 0;

					grpFC.GroupBy = "";
					footFC.Height = 0;


					dim1.Text = "";
					dim1Det.Text = "";

					fundDet.Text = "";
					fundLab.Text = "";
					venLab.Text = "Vendor Name";

					grpF.GroupBy = "";
					footF.Height = 0;
				}
				else if (l_ReportFilters.ReportSelectType == "Project")
				{
					grpOC.GroupBy = "";
					footOC.Height = 0;

					grpFC.GroupBy = "";
					footFC.Height = 0;

					dim1.Text = "Proj";
					dim1Det.Text = "=dmv3_number";

					grpPC.GroupBy = "funcGroup";
					footPC.Visible = true;
				}
				else if (l_ReportFilters.ReportSelectType == "Object")
				{
					grpFC.GroupBy = "";
					footFC.Height = 0;

					grpPC.GroupBy = "";
					footPC.Height = 0;

					dim1.Text = "Obj";
					dim1Det.Text = "=dmv5_number";


					grpOC.GroupBy = "funcGroup";
					footOC.Visible = true;
				}
				else if (l_ReportFilters.ReportSelectType == "Function-Object")
				{
					grpOC.GroupBy = "";
					footOC.Height = 0;

					grpPC.GroupBy = "";
					footPC.Height = 0;

					grpFC.GroupBy = "";
					footFC.Height = 0;

					dim1.Text = "Func";
					dim1Det.Text = "=dmv4_number";

					//only filtering obj and func
					dim2.Visible = true;
					dim2Det.Visible = true;
					dim2.Text = "Obj";
					dim2Det.Text = "=dmv5_number";
				}
				else if (l_ReportFilters.ReportSelectType == "Project-Function-Object")
				{
					grpOC.GroupBy = "";
					footOC.Height = 0;

					grpPC.GroupBy = "";
					footPC.Height = 0;

					grpFC.GroupBy = "";
					footFC.Height = 0;


					dim1.Text = "Proj";
					dim1Det.Text = "=dmv3_number";

					dim2.Visible = true;
					dim2Det.Visible = true;
					dim2.Text = "Func";
					dim2Det.Text = "=dmv4_number";

					dim3.Visible = true;
					dim3Det.Visible = true;
					dim3.Text = "Obj";
					dim3Det.Text = "=dmv5_number";
				}
				else if (l_ReportFilters.ReportSelectType == "Project-Function")
				{
					grpOC.GroupBy = "";
					footOC.Height = 0;

					grpPC.GroupBy = "";
					footPC.Height = 0;

					grpFC.GroupBy = "";
					footFC.Height = 0;

					//filtering on proj and func
					dim1.Text = "Proj";
					dim1Det.Text = "=dmv3_number";

					dim2.Visible = true;
					dim2Det.Visible = true;
					dim2.Text = "Func";
					dim2Det.Text = "=dmv4_number";
				}
				else if (l_ReportFilters.ReportSelectType == "Full Code")
				{
					grpOC.GroupBy = "";
					footOC.Height = 0;


					grpPC.GroupBy = "";
					footPC.Height = 0;

					grpFC.GroupBy = "";
					footFC.Height = 0;

					dim1.Text = "";
					dim1Det.Text = "";

					fundDet.Text = "=formattedACCT";
					fundLab.Text = "Account";
				}

				// Prefixes the data layer's connection string with the SQL Server OLE DB provider
				// that the report data source expects.
				report.DataSource.ConnectionString = "Provider=SQLOLEDB;" + l_DataAccess.ConnectionString;

				// The report reaches the form only after the full layout is set, so a failure
				// earlier leaves the form without this report.
				printFormDocumentSource_SourceChanged(report);
			}
			catch (Exception ex)
			{
				// The form shows the exception text and the log records it. The finally block then
				// puts the status pane back to Ready and clears the busy cursor.
				printFormDisplayMessage_Message($"Error loading or rendering the report:\n{ex.Message}");
				l_Logger.Here().Error(ex.Message);
			}
			finally
			{
				printFormStatusPane_TextChanged("Ready");
				printFormCursor_StateChanged(false);
			}
		}

		#endregion

	}
}
