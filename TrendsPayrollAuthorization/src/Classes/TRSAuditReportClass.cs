/*
 * Sets up the TRS audit report for one year and shows it in its own PrintForm window. The
 * constructor creates the form and wires its cursor, status pane, message and document source
 * events to private handlers. Each handler forwards straight back into the same form. RenderReport
 * sets the report's year parameter and connection string inside a try. On success it hands the
 * report to the form. On failure it shows and logs the error, and it restores the idle status and
 * cursor in every case.
 */
using System;

using Serilog;

using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Winforms.Forms;

using C1FlexReport = C1.Win.FlexReport.C1FlexReport;
using C1FlexViewer = C1.Win.FlexViewer.C1FlexViewer;

namespace TrendsPayrollAuthorization.Classes
{
    public class TRSAuditReportClass
    {
        /// <summary>
        /// Fixed at construction and written to the "reportYear" parameter each time RenderReport
        /// runs.
        /// </summary>
        private int Year;

        /// <summary>
        /// Reading Logger and DataAccess from businessLogic means a null argument throws here,
        /// before any form is created.
        /// </summary>
        public TRSAuditReportClass(IBusinessLogic businessLogic, SystemInfoModel systemSettings, int year)
        {
            l_BusinessLogic = businessLogic;
            l_Logger = businessLogic.Logger;
            l_DataAccess = businessLogic.DataAccess;

            l_SystemSettings = systemSettings;

            l_PrintForm = new PrintForm(businessLogic);
            Year = year;

            // The subscriptions loop each form event back into the form's own update method
            // through these handlers.
            l_PrintForm.UpdateCursor += new PrintForm.CursorStateDelegate(printFormCursor_StateChanged);
            l_PrintForm.UpdateStatusPane += new PrintForm.StatusPaneTextDelegate(printFormStatusPane_TextChanged);
            l_PrintForm.DisplayMessage += new PrintForm.PrintFormMessageDelegate(printFormDisplayMessage_Message);

            l_PrintForm.UpdateSource += new PrintForm.FlexDocumentSourceDelegate(printFormDocumentSource_SourceChanged);
        }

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
        private IBusinessLogic l_BusinessLogic { get; }
        private IDataAccess l_DataAccess { get; }
        private ILogger l_Logger { get; }
        private PrintForm l_PrintForm { get; set; }
        private SystemInfoModel l_SystemSettings { get; }
        public void RenderReport()
        {
            // Showing the form first lets the busy cursor and status text apply to a visible
            // window for the whole setup.
            l_PrintForm.Show();
            printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");
            printFormCursor_StateChanged(true);

            try
            {
                C1FlexReport report = l_PrintForm.flxTRSAuditReport;

                // The parameter name has to match the report definition. Any exception from the
                // lookup or assignment falls to the catch below.
                report.Parameters["reportYear"].Value = Year;

                // The OLE DB provider prefix is prepended to the data access connection string,
                // e.g. "Server=S" becomes "Provider=SQLOLEDB;Server=S".
                report.DataSource.ConnectionString = "Provider=SQLOLEDB;" + l_DataAccess.ConnectionString;
                printFormDocumentSource_SourceChanged(report);
            }
            catch (Exception ex)
            {

                // Errors are surfaced through the form's message path and the logger, and are then
                // swallowed, so the caller gets no exception.
                printFormDisplayMessage_Message("Error loading or rendering the report:\n" + ex.Message);
                l_Logger.Here().Error(ex.Message);
            }
            finally
            {
                // The finally block resets the status and cursor whether or not the report loaded.
                printFormStatusPane_TextChanged($"Ready");
                printFormCursor_StateChanged(false);
            }
        }
    }
}
