/*
 * Sets up the substitute report for one year and shows it in a PrintForm window. The constructor
 * takes the logger and data access from the business logic and creates the PrintForm. It then
 * subscribes four private handlers to the form's cursor, status pane, message and document source
 * events. Each handler calls back into the matching method on that same form. RenderReport shows
 * the form and fills in the report's year parameter, system name and connection string. It then
 * passes the report back to the form to display.
 */
using System;

using Serilog;

using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Winforms.Forms;

using C1FlexReport = C1.Win.FlexReport.C1FlexReport;
using C1FlexViewer = C1.Win.FlexViewer.C1FlexViewer;

namespace TrendsPayrollAuthorization.Classes
{
    public class SubstituteReportClass
    {
        /// <summary>
        /// Set once in the constructor and copied into the report's year parameter on each render.
        /// </summary>
        private int Year;

        /// <summary>
        /// businessLogic must not be null, because its Logger and DataAccess are read right away.
        /// </summary>
        public SubstituteReportClass(IBusinessLogic businessLogic, SystemInfoModel systemSettings, int year)
        {
            l_BusinessLogic = businessLogic;
            l_Logger = businessLogic.Logger;
            l_DataAccess = businessLogic.DataAccess;

            l_SystemSettings = systemSettings;

            l_PrintForm = new PrintForm(businessLogic);
            Year = year;

            // Each handler forwards to the same PrintForm, so anything the form raises on these
            // events is routed back into its own update methods.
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
            // The form is shown and the busy state is set before the try, so the wait message
            // appears even if the report setup fails.
            l_PrintForm.Show();
            printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");
            printFormCursor_StateChanged(true);

            try
            {
                C1FlexReport report = l_PrintForm.flxSubstituteReport;

                // The name must match a parameter defined in the report layout. The lookup runs
                // inside the try, so a failure is reported rather than thrown.
                report.Parameters["pYear"].Value = Year;

                ((C1.Win.FlexReport.TextField)report.Fields["fldSysName"]).Text = l_SystemSettings.SYSI_name;

                // For example, a data access string "Server=S;Database=D" becomes
                // "Provider=SQLOLEDB;Server=S;Database=D".
                report.DataSource.ConnectionString = "Provider=SQLOLEDB;" + l_DataAccess.ConnectionString;
                // Reached only when every earlier step succeeded, so the form is never handed a
                // half-configured report.
                printFormDocumentSource_SourceChanged(report);
            }
            catch (Exception ex)
            {

                // The exception is shown and logged but not rethrown, so RenderReport returns
                // normally either way.
                printFormDisplayMessage_Message("Error loading or rendering the report:\n" + ex.Message);
                l_Logger.Here().Error(ex.Message);
            }
            finally
            {
                // Runs on both success and failure, so the cursor and status pane never stay in
                // the busy state.
                printFormStatusPane_TextChanged($"Ready");
                printFormCursor_StateChanged(false);
            }
        }
    }
}
