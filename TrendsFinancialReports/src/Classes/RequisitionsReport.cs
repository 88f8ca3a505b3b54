/*
 * Builds and shows the requisitions report. The constructor creates a PrintForm and subscribes to
 * its cursor, status, message and source events, routing each one back into the matching PrintForm
 * update method. RenderReport shows the form and marks it busy. It then fills the header from
 * system settings and filters, binds the rows from BuildDTMain, and hands the report to the form,
 * always ending in a ready, idle state.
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
    class RequisitionsReport
    {

        /// <summary>
        /// The four subscriptions let PrintForm drive its own cursor, status pane, message display
        /// and document source through this object's handlers, each of which only forwards its
        /// argument back to the form.
        /// </summary>
        public RequisitionsReport(IBusinessLogic businessLogic, SystemInfoModel systemSettings, RequisitionReportFilters filters)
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
        RequisitionReportFilters l_ReportFilters { get; set; }

        /// <summary>
        /// Runs the SQL text prebuilt by the filters with no parameters and a timeout argument of
        /// 240, echoing the SQL to the console first; the returned table becomes the report's
        /// recordset.
        /// </summary>
        DataTable BuildDTMain()
        {
            string SQL;

            SQL = l_ReportFilters.ReportSQL;
            Console.WriteLine(SQL);

         
            return l_DataAccess.GetDataTable(SQL, null, 240);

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
                frpReport = l_PrintForm.flxRequisitionReport;
                field = (ImageField)frpReport.Fields["fieldImage"];
                fldSysname = (TextField)frpReport.Fields["fldSysName"];
                fldSysname.Width = 4000;

                fldExtra = (TextField)frpReport.Fields["fldExtra"];

                bLogo = (byte[])l_SystemSettings.SYSI_Logo;

                // The null test comes first so GetUpperBound is never reached on a null array. A
                // one-byte array (upper bound 0) or an empty one (-1) also counts as no logo, and
                // the name and filter text shift left to 100 to take the logo's space.
                if (l_SystemSettings.SYSI_Logo == null || bLogo.GetUpperBound(0) < 1)
                {
                    fldSysname.Left = 100;
                    fldExtra.Left = 100;
                }
                else
                    field.Picture = l_SystemSettings.SYSI_Logo;

                fldSysname.Text = l_SystemSettings.SYSI_name;

                TextField fldDateInfo = (TextField)frpReport.Fields["fldDateRange"];
                fldDateInfo.Text = l_ReportFilters.DateFriendlyString;
                fldExtra.Text = l_ReportFilters.CodeFriendlyFilter;

                // The DataTable supplies the rows, while the connection string gets an OLE DB
                // provider prefix placed before the data layer's own string.
                frpReport.DataSource.Recordset = BuildDTMain();
                frpReport.DataSource.ConnectionString = "Provider=SQLOLEDB;" + l_DataAccess.ConnectionString;
                printFormDocumentSource_SourceChanged(frpReport);

            }
            catch (Exception ex)
            {
                // Any failure in the field casts, the query or the binding lands here, so the form
                // shows the message, the logger records it, and no document source is passed on.
                printFormDisplayMessage_Message("Error loading or rendering the report:\n" + ex.Message);
                l_Logger.Here().Error(ex.Message);
            }
            finally
            {
                // Runs on success and failure alike, so the busy cursor set before the try is
                // always cleared.
                printFormStatusPane_TextChanged("Ready");
                printFormCursor_StateChanged(false);
            }


        }


    }
}
