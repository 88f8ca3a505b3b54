/*
 * Builds and shows the accounts payable signature register report, following the same flow as the
 * requisitions report. The constructor wires PrintForm's events to handlers that forward straight
 * back into the form. RenderReport fills only the system name and logo in the header. It binds the
 * rows from a parameterized query built by the filters and passes the report to the form, showing
 * and logging any error and always restoring the idle state.
 */
using CYBELIO.Trends.Winforms.Forms;
using C1.Win.FlexReport;
using Serilog.Context;
using System;
using System.Data;
using CYBELIO.Trends.Data.Models.LookupModels;
using static CYBELIO.Trends.Data.BLL.FinancialReportsBLL;

namespace TrendsFinancialReports.Classes
{
    public class SignatureRegisterReport
    {

        /// <summary>
        /// Each PrintForm event is routed to a handler here that calls the form's own update method
        /// with the same argument.
        /// </summary>
        public SignatureRegisterReport(IBusinessLogic businessLogic, SystemInfoModel systemSettings, APSignatureRegisterFilters filters)
        {

            l_BusinessLogic = businessLogic;
            l_Logger = businessLogic.Logger;
            l_DataAccess = businessLogic.DataAccess;
            l_SystemSettings = systemSettings;
            l_ReportFilters = filters;
            l_PrintForm = new PrintForm(businessLogic);
            l_PrintForm.UpdateCursor += new PrintForm.CursorStateDelegate(this.printFormCursor_StateChanged);
            l_PrintForm.UpdateStatusPane += new PrintForm.StatusPaneTextDelegate(this.printFormStatusPane_TextChanged);
            l_PrintForm.DisplayMessage += new PrintForm.PrintFormMessageDelegate(this.printFormDisplayMessage_Message);
            l_PrintForm.UpdateSource += new PrintForm.FlexDocumentSourceDelegate(this.printFormDocumentSource_SourceChanged);
                        
        }

        void printFormCursor_StateChanged(bool isBusy)
        {
            l_PrintForm.updateCursorStatus(isBusy);
        }

        void printFormStatusPane_TextChanged(string newText)
        {
            l_PrintForm.updatePaneStatus(newText);
        }

        void printFormDocumentSource_SourceChanged(C1FlexReport report)
        {
            l_PrintForm.updateDocumentSource(report);
        }

        void printFormDisplayMessage_Message(string message)
        {
            l_PrintForm.displayMessage(message);
        }

        IBusinessLogic l_BusinessLogic { get; }
        IDataAccess l_DataAccess { get; }
        Serilog.ILogger l_Logger { get; }
        PrintForm l_PrintForm { get; set; }
        SystemInfoModel l_SystemSettings { get; }
        APSignatureRegisterFilters l_ReportFilters { get; set; }

        /// <summary>
        /// Unlike the requisitions report, the filters supply both the SQL text and its parameters,
        /// and the timeout argument is 600.
        /// </summary>
        DataTable BuildDTMain()
        {
            string SQL;

            SQL = l_ReportFilters.ReportSQL;
            return l_DataAccess.GetDataTable(SQL, l_ReportFilters.ReportParameters, 600);
        }


        public void RenderReport()
        {
            ImageField field;
            TextField fldSysname;
            TextField fldExtra;
            byte[] bLogo = null;
            C1FlexReport frpReport = null;

            l_PrintForm.Show();

            printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");
            printFormCursor_StateChanged(true);

        
            try
            {
                frpReport = l_PrintForm.flxAPSigReg;
                field = (ImageField)frpReport.Fields["fieldImage"];
                fldSysname = (TextField)frpReport.Fields["fldSysName"];
                fldSysname.Width = 4000;

                // fldReportInfo plays the role fldExtra has in the requisitions layout and moves
                // with the system name when there is no logo.
                fldExtra = (TextField)frpReport.Fields["fldReportInfo"];

                bLogo = (byte[])l_SystemSettings.SYSI_Logo;

                // Null is tested first so GetUpperBound never runs on a null array. Arrays with
                // fewer than two bytes count as no logo, so both header fields shift left to 100.
                if (l_SystemSettings.SYSI_Logo == null || bLogo.GetUpperBound(0) < 1)
                {
                    fldSysname.Left = 100;
                    fldExtra.Left = 100;
                }
                else
                    field.Picture = l_SystemSettings.SYSI_Logo;

                // Only the system name is set here. No date range or filter text is written into
                // the header.
                fldSysname.Text = l_SystemSettings.SYSI_name;

                frpReport.DataSource.Recordset = BuildDTMain();
                frpReport.DataSource.ConnectionString = "Provider=SQLOLEDB;" + l_DataAccess.ConnectionString;
                printFormDocumentSource_SourceChanged(frpReport);

            }
            catch (Exception ex)
            {
                // Failures from the casts, the query or the binding are shown in the form and
                // logged, and the report is not handed to the form.
                printFormDisplayMessage_Message("Error loading or rendering the report:\n" + ex.Message);
                l_Logger.Here().Error(ex.Message);
            }
            finally
            {
                // Runs on every path, so the status pane and cursor always return to their idle
                // state.
                printFormStatusPane_TextChanged("Ready");
                printFormCursor_StateChanged(false);
            }


        }


    }
}
