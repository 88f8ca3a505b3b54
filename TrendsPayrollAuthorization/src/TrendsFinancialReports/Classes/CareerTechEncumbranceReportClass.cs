/*
 * Builds the career tech encumbrance report from a SQL query supplied by the caller and shows it
 * in a PrintForm window. The constructor stores the settings, year and query, creates the form and
 * routes its four events back into the form through private handlers. RenderReport fills the
 * header with either the system logo or left-shifted text fields. It writes the system name and a
 * fiscal-year line, then loads the data. BuildDTMain runs the stored query into a DataTable, which
 * becomes the report's recordset before the report is handed to the form. Errors are shown and
 * logged, and the busy state is cleared afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Serilog;

using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Winforms.Forms;

using C1FlexReport = C1.Win.FlexReport.C1FlexReport;
using C1FlexViewer = C1.Win.FlexViewer.C1FlexViewer;


namespace TrendsFinancialReports.Classes
{
    internal class CareerTechEncumbranceReportClass
    {
        /// <summary>
        /// The query is kept and run only when RenderReport calls BuildDTMain, not at construction.
        /// The year's PayrollYear is used only in the detail header text.
        /// </summary>
        public CareerTechEncumbranceReportClass(IBusinessLogic businessLogic, SystemInfoModel systemSettings, PayrollYearListModel year, string query)
        {
            l_BusinessLogic = businessLogic;
            l_Logger = businessLogic.Logger;
            l_DataAccess = businessLogic.DataAccess;

            l_SystemSettings = systemSettings;

            Year = year;
            Query = query;

            l_PrintForm = new PrintForm(businessLogic);

            Console.WriteLine(query);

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
        private PayrollYearListModel Year { get; }
        private string Query { get; }

        /// <summary>
        /// Runs the stored query text through the data access layer and returns the resulting
        /// table. It is called only inside RenderReport's try, so query errors reach its catch.
        /// </summary>
        private DataTable BuildDTMain()
        {
            
            string sql = Query;
                 Console.WriteLine(sql);
            return l_DataAccess.GetDataTable(sql, null, 240);
        }
        
        public void RenderReport()
        {
            l_PrintForm.Show();
            printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");
            printFormCursor_StateChanged(true);

            try
            {
                C1FlexReport report = l_PrintForm.flxCareerTechEncReport;
               
                var imageField = (C1.Win.FlexReport.ImageField)report.Fields["fieldImage"];
                var fldSysNameField = (C1.Win.FlexReport.TextField)report.Fields["fldSysName"];
                var fldDetailField = (C1.Win.FlexReport.TextField)report.Fields["fldDetail"];
                // The system name field is widened before the logo decision, so it gets this width
                // in both layouts.
                fldSysNameField.Width = 4000;
                byte[] myimg = (byte[])l_SystemSettings.SYSI_Logo;
               
                // The logo is used only if it is non-null and has at least two bytes.
                // GetUpperBound(0) is length minus one, so an empty array gives -1 and a one-byte
                // array gives 0, and both fail. The null test comes first, so the bound is never
                // read on null.
                if (l_SystemSettings.SYSI_Logo != null && myimg.GetUpperBound(0) >= 1)
                {
                    imageField.Picture = l_SystemSettings.SYSI_Logo;

                }
                else
                {
                    // With no usable logo, both header text fields are moved to a left position of
                    // 100 instead of staying beside the empty image field.
                    fldSysNameField.Left = 100;
                    fldDetailField.Left = 100;

                }
                
                // The payroll year is interpolated into the header, giving "Summary of Multiple
                // Employees Fiscal Year " followed by the PayrollYear value.
                fldDetailField.Value = $"Summary of Multiple Employees Fiscal Year { Year.PayrollYear }";
                fldSysNameField.Text = l_SystemSettings.SYSI_name;
                // The query runs here, synchronously, while the busy cursor and wait message are
                // showing. Its table becomes the data the report reads.
                report.DataSource.Recordset = BuildDTMain(); ;
                report.DataSource.ConnectionString = "Provider=SQLOLEDB;" + l_DataAccess.ConnectionString;
                // Reached only after the header and data are both in place, so a failed query
                // never passes a report to the form.
                printFormDocumentSource_SourceChanged(report);
            }
            catch (Exception ex)
            {

                // The error is reported to the user and logged without being rethrown, so callers
                // can't tell from RenderReport whether it succeeded.
                printFormDisplayMessage_Message("Error loading or rendering the report:\n" + ex.Message);
                l_Logger.Here().Error(ex.Message);
            }
            finally
            {
                // The status and cursor are restored on both paths, including when the query or
                // field casts throw.
                printFormStatusPane_TextChanged($"Ready");
                printFormCursor_StateChanged(false);
            }
        }      
        
    }
}
