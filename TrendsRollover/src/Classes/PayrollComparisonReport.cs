/*
 * Builds a fiscal-year payroll rollover comparison report and shows it in a print window. The
 * constructor hooks the window's cursor, status, message and source events to handlers that pass
 * each call straight back to the same window. RenderReport also calls those handlers directly to
 * report progress. It sets the report heading, binds the supplied DataTable and an OLE DB
 * connection string to the window's report, then gives the bound report to the window as its
 * document source. An error is shown in the window and logged, and the status text and cursor are
 * reset either way.
 */
#region

using System;
using System.Data;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Winforms.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.FlexReport;
using Serilog;

#endregion

namespace TrendsRollover.Classes
{
    public class PayrollComparisonReport
    {
        public PayrollComparisonReport(IBusinessLogic businessLogic, SystemInfoModel systemSettings, DataTable records, int Year)
        {
            l_BusinessLogic = businessLogic;
            l_Logger = businessLogic.Logger;
            l_DataAccess = businessLogic.DataAccess;
            l_SystemSettings = systemSettings;
            l_PrintForm = new PrintForm(businessLogic);
            FiscalYear = Year;
            Records = records;
            // Each handler forwards its argument to the matching update method on this same
            // window, so events it raises loop back to it.
            l_PrintForm.UpdateCursor += printFormCursor_StateChanged;
            l_PrintForm.UpdateStatusPane += printFormStatusPane_TextChanged;
            l_PrintForm.DisplayMessage += printFormDisplayMessage_Message;
            l_PrintForm.UpdateSource += printFormDocumentSource_SourceChanged;
        }


        private IBusinessLogic l_BusinessLogic { get; }
        private IDataAccess l_DataAccess { get; }
        private ILogger l_Logger { get; }
        private PrintForm l_PrintForm { get; set; }
        private SystemInfoModel l_SystemSettings { get; }
        private int FiscalYear { get; }
        private DataTable Records { get; set; }

        #region PrintForm Events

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

        /// <summary>
        ///     Render the payroll rollover comparison report
        /// </summary>
        public void RenderReport()
        {
            l_PrintForm.Show();
            printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");
            printFormCursor_StateChanged(true);

            try
            {
                C1FlexReport report = l_PrintForm.flxPayrollRolloverComparison;
                // Set the Labels

                ((TextField)report.Fields["fldAddress1System1"]).Text = $"FY {FiscalYear} Payroll Rollover Comparison Report";

                // Assign the data and the connection to the report:
                report.DataSource.Recordset = Records;
                // The prefix names the SQL Server OLE DB provider, and the rest of the string
                // comes from the data access layer.
                report.DataSource.ConnectionString = "Provider=SQLOLEDB;" + l_DataAccess.ConnectionString;
                // Runs only after the recordset and connection are set, so the window receives a
                // fully bound report.
                printFormDocumentSource_SourceChanged(report);
            }
            catch (Exception ex)
            {
                printFormDisplayMessage_Message("Error loading or rendering the report:\n" + ex.Message);
                l_Logger.Here().Error(ex.Message);
            }
            finally
            {
                // Runs after success or failure, so the busy cursor and progress text are always
                // cleared.
                printFormStatusPane_TextChanged("Ready");
                printFormCursor_StateChanged(false);
            }
        }
    }
}
