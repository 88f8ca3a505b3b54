/*
 * Builds the function summary report for one report year and shows it in a PrintForm viewer.
 * RenderReport picks one of three designed layouts from the filter flags and sets the title, logo,
 * system name and date range fields. In the landscape layouts it also configures the site-totals
 * subreport. It then binds the main query result and the top-fund parameter before handing the
 * report to the viewer. BuildDTMain and getMaxFund supply the data, and the event handlers forward
 * the form's events back to the form's own update methods. Errors are shown and logged, and a
 * finally block resets the status pane and cursor.
 */
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Winforms.Forms;
using C1.Win.FlexReport;
using Serilog;
using System;
using System.Data;

namespace TrendsFinancialReports.Classes
{


    internal class FunctionSummaryReport
    {
        private IBusinessLogic l_BusinessLogic { get; }
        private IDataAccess l_DataAccess { get; }
        private ILogger l_Logger { get; }
        private PrintForm l_PrintForm { get; set; }
        private SystemInfoModel l_SystemSettings { get; }
        private CYBELIO.Trends.Data.BLL.FinancialReportsBLL.FunctionSummaryReportFilters l_ReportFilters { get; set; }

        public FunctionSummaryReport(IBusinessLogic businessLogic, SystemInfoModel systemSettings, CYBELIO.Trends.Data.BLL.FinancialReportsBLL.FunctionSummaryReportFilters filters)
        {
            l_BusinessLogic = businessLogic;
            l_Logger = businessLogic.Logger;
            l_DataAccess = businessLogic.DataAccess;
            l_SystemSettings = systemSettings;
            l_ReportFilters = filters;
            l_PrintForm = new PrintForm(businessLogic);
            // The form's events are routed to handlers that call straight back into the same form.
            l_PrintForm.UpdateCursor += printFormCursor_StateChanged;
            l_PrintForm.UpdateStatusPane += printFormStatusPane_TextChanged;
            l_PrintForm.DisplayMessage += printFormDisplayMessage_Message;
            l_PrintForm.UpdateSource += printFormDocumentSource_SourceChanged;
        }
        private void printFormCursor_StateChanged(bool isBusy)
        {
            l_PrintForm.updateCursorStatus(isBusy);
        }
        private void printFormStatusPane_TextChanged(string newText)
        {
            l_PrintForm.updatePaneStatus(newText);
        }
        private void printFormDocumentSource_SourceChanged(C1.Win.FlexReport.C1FlexReport report)
        {
            l_PrintForm.updateDocumentSource(report);
        }
        private void printFormDisplayMessage_Message(string message)
        {
            l_PrintForm.displayMessage(message);
        }

        /// <summary>
        /// Runs the filters' ReportSQL and echoes it to the console, passing null for the parameter
        /// collection, unlike the federal report's queries.
        /// </summary>
        private DataTable BuildDTMain()
        {
            string sql = l_ReportFilters.ReportSQL;
            Console.WriteLine(sql);
            return l_DataAccess.GetDataTable(sql, null, 600);
        }
        /// <summary>
        /// Asks GeneralLookupsBLL for the top fund of the report year and disposes the BLL
        /// afterwards; RenderReport passes the result as the topFund report parameter.
        /// </summary>
        private string getMaxFund()
        {
            //get the top used fund for contributions.
            string returner = "";
            using(GeneralLookupsBLL bll = new GeneralLookupsBLL(l_Logger, l_DataAccess))
            {
                returner = bll.GetTopFund(l_ReportFilters.ReportYear);
            }
            return returner;
        }

        public void RenderReport()
        {
            l_PrintForm.Show();
            printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");
            printFormCursor_StateChanged(true);

            try
            {
                // The new C1FlexReport is only a starting value; every path below replaces it with
                // one of the form's designed layouts.
                C1FlexReport flxFuncSummary = new C1FlexReport();
                // Example: ShowPercentages true with PortraitMode false keeps the percentages
                // layout; both false give the plain layout.
                if(l_ReportFilters.ShowPercentages == true)
                {
                    flxFuncSummary = l_PrintForm.flxFunctionSummaryWithPercentages;
                }
                else
                {
                    flxFuncSummary = l_PrintForm.flxFunctionSummary;
                }
                // Portrait mode overrides the layout chosen above; otherwise the percentages layout
                // chosen above is kept.
                if(l_ReportFilters.PortraitMode == true)
                {
                    flxFuncSummary = l_PrintForm.flxFunctionSummaryPortrait;
                }
                else if(l_ReportFilters.ShowPercentages != true)
                {
                    flxFuncSummary = l_PrintForm.flxFunctionSummary;
                }
                ((TextField)(flxFuncSummary.Fields["fieldReportName"])).Text = "Function Summary Report " + l_ReportFilters.ReportYear;
                var fieldImage = (ImageField)flxFuncSummary.Fields["fieldImage"];
                // The logo and system-name fields get fixed sizes before the logo check below
                // moves the name.
                fieldImage.Height = 1150;
                var fieldSysName = (TextField)flxFuncSummary.Fields["fldSysName"];
                fieldSysName.Width = 4000;
                var fieldDateRange = (TextField)flxFuncSummary.Fields["fldDateRange"];
                if(l_ReportFilters.UseDateFilter == true)
                {
                    fieldDateRange.Text = l_ReportFilters.DateFriendlyString;
                }
                byte[] sysLogo = (byte[])l_SystemSettings.SYSI_Logo;
                // A null logo, or one with fewer than two bytes (upper bound below 1), counts as
                // no logo, and the name moves to the left edge. The null test comes first, so
                // GetUpperBound is not called on null.
                if(l_SystemSettings.SYSI_Logo == null || sysLogo.GetUpperBound(0) < 1)
                {
                    fieldSysName.Left = 100;
                }
                else
                {
                    fieldImage.Picture = l_SystemSettings.SYSI_Logo;
                    fieldSysName.Left = fieldSysName.Left + 50; //padding for image
                }
                fieldSysName.Text = l_SystemSettings.SYSI_name;

                SubreportField fieldSummary = null;
                // Only the landscape layouts use the fieldSiteDetail subreport. In portrait mode
                // fieldSummary stays null, which is why its connection string is set only under
                // the same test below.
                if (l_ReportFilters.PortraitMode == false)
                {
                    fieldSummary = (SubreportField)flxFuncSummary.Fields["fieldSiteDetail"];
                    //get visibility
                    Section detailSummarySite = flxFuncSummary.Sections["siteDetail_Footer"];
                    // With site totals the subreport runs its own SQL through RecordSource and the
                    // site footer is shown. Otherwise the subreport gets an empty source and is
                    // cancelled.
                    if (l_ReportFilters.ShowSiteCodeTotals == true)
                    {
                        fieldSummary.Subreport.DataSource.RecordSource = l_ReportFilters.ReportSiteTotalsSQL;
                        detailSummarySite.Visible = true;
                    }
                    else
                    {
                        fieldSummary.Subreport.DataSource.RecordSource = "";
                        fieldSummary.Subreport.Cancel = true;
                    }
                }
                // The main table, the topFund parameter and the provider-prefixed connection
                // string are set before the report reaches the viewer.
                flxFuncSummary.DataSource.Recordset = BuildDTMain();
                ((C1.Win.C1Document.Parameter)flxFuncSummary.Parameters["topFund"]).Value = getMaxFund();
                flxFuncSummary.DataSource.ConnectionString = "Provider=SQLOLEDB;" + l_DataAccess.ConnectionString;
                if(l_ReportFilters.PortraitMode == false)
                {
                    fieldSummary.Subreport.DataSource.ConnectionString = flxFuncSummary.DataSource.ConnectionString;
                }
                printFormDocumentSource_SourceChanged(flxFuncSummary);
            }
            catch (Exception ex)
            {
                printFormDisplayMessage_Message($"Error loading or rendering the report:\n{ex.Message}");
                l_Logger.Here().Error(ex.Message);
            }
            finally
            {
                // Runs after success or failure.
                printFormStatusPane_TextChanged("Ready");
                printFormCursor_StateChanged(false);
            }
        }
    }
}
