/*
 * Builds and shows the administrative cost report for one year in its own PrintForm window. The
 * constructor wires four PrintForm events to private handlers that forward straight back to the
 * form, and RenderReport calls the same handlers to show progress and the busy cursor.
 * RenderReport always uses the admin-cost layout, fills its header, binds the rows from the
 * AdminCostReportSQL query and passes the layout to the form. Failures are shown and logged, and
 * the finally block resets the status to Ready with a normal cursor.
 */
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Data;
using static CYBELIO.Trends.Data.BLL.FinancialReportsBLL;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Winforms.Forms;
using C1.Win.FlexReport;
using System;
using System.Data;
using System.Windows.Forms;


namespace TrendsFinancialReports.Classes
{
    public class AdministrativeCostReport
    {
        #region"Businesslayers"
                private IBusinessLogic l_BusinessLogic { get; }
                private IDataAccess l_DataAccess { get; }
        #endregion
        #region"Constructor"
        private Serilog.ILogger l_Logger { get; }
        private PrintForm l_PrintForm { get; set; }
        private SystemInfoModel l_SystemSettings { get; }
        private BoldCodeReportFilters l_ReportFilters { get; set; }

        /// <summary>
        /// businessLogic is dereferenced at once for its Logger and DataAccess. Each instance
        /// creates and drives its own PrintForm.
        /// </summary>
        public AdministrativeCostReport(IBusinessLogic businessLogic, SystemInfoModel systemSettings, BoldCodeReportFilters filters)
        {
            l_BusinessLogic = businessLogic;
            l_Logger = businessLogic.Logger;
            l_DataAccess = businessLogic.DataAccess;
            l_SystemSettings = systemSettings;
            l_ReportFilters = filters;


            l_PrintForm = new PrintForm(businessLogic);
            l_PrintForm.UpdateCursor += printFormCursor_StateChanged;
            l_PrintForm.UpdateStatusPane += printFormStatusPane_TextChanged;
            l_PrintForm.DisplayMessage += printFormDisplayMessage_Message;
            l_PrintForm.UpdateSource += printFormDocumentSource_SourceChanged;
        }



        /// <summary>
        /// These handlers only forward their argument to the PrintForm method of the same purpose.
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
        #endregion
        #region"UI Build"

        /// <summary>
        /// Uses the filters' AdminCostReportSQL rather than ReportSQL and echoes it to the console.
        /// GetDataTable receives null and 600 as its other arguments.
        /// </summary>
        private DataTable BuildDTMain()
        {
            string lsSQLStatement = l_ReportFilters.AdminCostReportSQL;

            Console.WriteLine(lsSQLStatement);

            return l_DataAccess.GetDataTable(lsSQLStatement, null, 600);

        }
        #endregion

        public void RenderReport()
        {     
            // The form is shown first so that the progress text and busy cursor are visible while
            // the query runs.
            l_PrintForm.Show();
            printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");
            printFormCursor_StateChanged(true);

            try
            {
                C1FlexReport loFlxReport;
                loFlxReport = l_PrintForm.flxAdminCostReport;
              


                ImageField loFld = (ImageField)loFlxReport.Fields["fieldImage"];
                TextField loFldSYS = (TextField)loFlxReport.Fields["fldSysName"];
                TextField loRptName = (TextField)loFlxReport.Fields["fieldReportName"];

                // Appends a space and the report year to whatever title text the layout already
                // holds.
                loRptName.Text += " " + l_ReportFilters.ReportYear;
                loFldSYS.Width = 4000;

                // A null logo, or one whose upper bound is below 1 (zero or one byte), counts as
                // absent. The system-name field then moves left to 100 instead of an image being
                // shown.
                if ((byte[])l_SystemSettings.SYSI_Logo == null || ((byte[])l_SystemSettings.SYSI_Logo).GetUpperBound(0) < 1)
                {
                    loFldSYS.Left = 100;
                }
                else
                {
                    loFld.Picture = l_SystemSettings.SYSI_Logo;
                }

                loFldSYS.Text = l_SystemSettings.SYSI_name;

                DataTable dtSource = BuildDTMain();

                loFlxReport.DataSource.Recordset = dtSource;

                // The connection string is the SQLOLEDB provider prefix followed by the
                // data-access connection string, and it is set after the rows are bound.
                loFlxReport.DataSource.ConnectionString = ("Provider=SQLOLEDB;" + l_DataAccess.ConnectionString);
                printFormDocumentSource_SourceChanged(loFlxReport);
            }
            catch (Exception exception)
            {
                printFormDisplayMessage_Message("Error loading or rendering the report:\n" + exception.Message);
                l_Logger.Here().Error(exception.Message);
            }
            finally
            {
                // These run on success and on failure alike, so the form never stays busy.
                printFormStatusPane_TextChanged("Ready");
                printFormCursor_StateChanged(false);
            }


        }
    }
}
