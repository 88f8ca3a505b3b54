/*
 * Builds and shows an accounts payable report in its own PrintForm window. The constructor stores
 * the business, data and settings objects, creates the PrintForm and subscribes four private
 * handlers to its events. Each handler forwards straight back to the matching PrintForm update
 * method, and RenderReport calls the same handlers to drive the status text and busy cursor.
 * RenderReport picks one layout from the filter flags, fills its header fields from the system
 * settings and filters, binds the rows from BuildDTMain and hands the layout to the form. Errors
 * are shown and logged, and the finally block returns the form to Ready with a normal cursor.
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

    internal class AccountsPayableReport
    {
        #region"Businesslayers"
                private IBusinessLogic l_BusinessLogic { get; }
                private IDataAccess l_DataAccess { get; }
        #endregion
        #region"Constructor"
        private Serilog.ILogger l_Logger { get; }
        private PrintForm l_PrintForm { get; set; }
        private SystemInfoModel l_SystemSettings { get; }
        private AccountsPayableReportFilters l_ReportFilters { get; set; }

        /// <summary>
        /// businessLogic is dereferenced at once for its Logger and DataAccess. A new PrintForm is
        /// created here, so each report instance drives its own window.
        /// </summary>
        public AccountsPayableReport(IBusinessLogic businessLogic, SystemInfoModel systemSettings, AccountsPayableReportFilters filters)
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
        /// Each of these handlers passes its argument straight back to the form, so raising the
        /// event and calling the handler directly have the same effect.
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
        /// Runs the SQL text prepared in the filters unchanged, echoing it to the console first.
        /// The last argument to GetDataTable is 240 here, while the other report classes pass 600
        /// or 1500.
        /// </summary>
        private DataTable BuildDTMain()
        {
            string lsSQLStatement = l_ReportFilters.ReportSQL;

            Console.WriteLine(lsSQLStatement);

            return l_DataAccess.GetDataTable(lsSQLStatement, null, 240);

        }
        #endregion

        public void RenderReport()
        {     
            // The form is shown before the query runs, so the status text and busy cursor are
            // visible during the wait.
            l_PrintForm.Show();
            printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");
            printFormCursor_StateChanged(true);

            try
            {
                C1FlexReport loFlxReport;

                // The flags are tested in a fixed order and the first true one wins: project,
                // object, program, attention-to, primary levels, and otherwise the plain layout.
                // For example, with both GenerateByObject and GenerateByProgram set, the by-object
                // layout is used.
                if (l_ReportFilters.GenerateByProject == true)
                    loFlxReport = l_PrintForm.flxAPRepByProj;
                else if (l_ReportFilters.GenerateByObject == true)
                    loFlxReport = l_PrintForm.flxapRepByObj;
                else if (l_ReportFilters.GenerateByProgram == true)
                    loFlxReport = l_PrintForm.flxAPRepByProgram;
                else if (l_ReportFilters.GenerateWithAttentionTo == true)
                    loFlxReport = l_PrintForm.flxAPReportAttention;
                else if (l_ReportFilters.RunByPrimary == true)
                    loFlxReport = l_PrintForm.flxAPReportByPrimaryLevels;
                else
                    loFlxReport = l_PrintForm.flxAccountsPayableReport;   


                    ImageField loFld = (ImageField)loFlxReport.Fields["fieldImage"];
                TextField loFldSYS = (TextField)loFlxReport.Fields["fldSysName"];
                TextField loFldExtra = (TextField)loFlxReport.Fields["fldExtra"];

                loFldSYS.Width = 4000;

                // A logo counts as missing when it is null or its upper bound is below 1, that is,
                // when it has at most one byte; an empty array has upper bound -1. In that case
                // the name and extra-info fields move left to 100. Otherwise the logo bytes go
                // into the image field.
                if ((byte[])l_SystemSettings.SYSI_Logo == null || ((byte[])l_SystemSettings.SYSI_Logo).GetUpperBound(0) < 1)
                {
                    loFldSYS.Left = 100;
                    loFldExtra.Left = 100;
                }
                else
                {
                    loFld.Picture = l_SystemSettings.SYSI_Logo;
                }



                // With PercentUnpaid set, the percent description starts the extra text and is
                // followed by a line break, and the code filter is appended after it. fldPerc is
                // made visible on every layout except the attention-to one.
                if (l_ReportFilters.PercentUnpaid)
                {
                    loFldExtra.Text = l_ReportFilters.PercentFriendlyFilter + "\r\n";
                    if (l_ReportFilters.GenerateWithAttentionTo == false)
                    {
                        TextField loFldPercent = (TextField)loFlxReport.Fields["fldPerc"];
                        loFldPercent.Visible = true;
                    }

                }


                loFldSYS.Text = l_SystemSettings.SYSI_name;
                // This appends rather than assigns, so any text already in fldExtra, such as the
                // percent line, is kept.
                loFldExtra.Text = loFldExtra.Text + l_ReportFilters.CodeFriendlyFilter;

                if (l_ReportFilters.UnpaidToExpense)
                {
                    TextField loFldUnpaid = (TextField)loFlxReport.Fields["fldUnpaid"];
                    loFldUnpaid.Text = "Expended";
                }
                TextField loFldDateRange = (TextField)loFlxReport.Fields["fldDateRange"];
                loFldDateRange.Text = l_ReportFilters.DateFriendlyString;


                // The rows are bound first, and the connection string is then built from the
                // SQLOLEDB provider prefix followed by the data-access connection string.
                loFlxReport.DataSource.Recordset = BuildDTMain();

                loFlxReport.DataSource.ConnectionString = ("Provider=SQLOLEDB;" + l_DataAccess.ConnectionString);
                // The layout is passed to the form only after every field and data source is set.
                printFormDocumentSource_SourceChanged(loFlxReport);
            }
            catch (Exception exception)
            {
                printFormDisplayMessage_Message("Error loading or rendering the report:\n" + exception.Message);
                l_Logger.Here().Error(exception.Message);
            }
            finally
            {
                printFormStatusPane_TextChanged("Ready");
                printFormCursor_StateChanged(false);
            }


        }
    }
}
