/*
 * Builds and shows the change order report. The constructor creates one print form and routes its
 * four events back into that form's own update methods. RenderReport sends status, cursor,
 * messages and the finished document through the same handlers. It fills the form's flxChangeOrder
 * layout with header text, logo and parameters, runs the filter's SQL, and hands the configured
 * report to the form as its document source.
 */
using CYBELIO.BoldCode;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using static CYBELIO.Trends.Data.BLL.FinancialReportsBLL;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Winforms.Forms;
using C1.Win.FlexReport;
using Serilog;
using Serilog.Core;
using System;
using System.Data;
using System.Windows.Forms;

namespace TrendsFinancialReports.Classes
{
    internal class ChangeOrderReport
    {
        /// <summary>
        /// Logger and data access are read from the business logic object, so it must not be null.
        /// The print form is created only here, and every later RenderReport call reuses it.
        /// </summary>
        public ChangeOrderReport(IBusinessLogic businessLogic, SystemInfoModel systemSettings, EncumbranceForBoardApprovalFilters filters)
        {
            l_BusinessLogic = businessLogic;
            l_Logger = businessLogic.Logger;
            l_DataAccess = businessLogic.DataAccess;
            l_SystemSettings = systemSettings;
            l_ReportFilters = filters;
            l_PrintForm = new PrintForm(businessLogic);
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
        private EncumbranceForBoardApprovalFilters l_ReportFilters { get; set; }
        /// <summary>
        /// Runs the change order SQL held in the filters, writes that SQL to console output and
        /// returns the rows. The third argument is passed to GetDataTable unchanged.
        /// </summary>
        private DataTable BuildDTMain()
        {
            string mainSQL = l_ReportFilters.ChangeOrderReportSQL;
            Console.WriteLine(mainSQL);
            return l_DataAccess.GetDataTable(mainSQL, null, 600);
        }

        public void RenderReport()
        {
            // The form is shown, and the status and busy cursor are set, before the try block. The
            // finally block therefore restores "Ready" and the normal cursor whether rendering
            // succeeds or throws.
            l_PrintForm.Show();
            printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");
            printFormCursor_StateChanged(true);
            try 
            {
                C1FlexReport flxChangeOrder = l_PrintForm.flxChangeOrder;
                ImageField fieldImage = (ImageField)flxChangeOrder.Fields["fieldImage"];
                TextField fldSysName = (TextField)flxChangeOrder.Fields["fldSysName"];
                fldSysName.Width = 4000;
                TextField fldDate   = (TextField)flxChangeOrder.Fields["fldDate"];
                fldDate.Visible  = l_ReportFilters.PrintDateOnReport;
                TextField fldHeaderDate = (TextField)flxChangeOrder.Fields["fldHeaderDate"];
                fldHeaderDate.Visible = l_ReportFilters.PrintDateOnReport;
                TextField fldDateRange = (TextField)flxChangeOrder.Fields["fldDateRange"];
                // Both filter dates are strings parsed with the current culture, and a string that
                // fails to parse throws into the catch. Each date is printed as a two-digit day,
                // an abbreviated month and a four-digit year.
                fldDateRange.Text = "From " + DateTime.Parse(l_ReportFilters.DateFromChangeOrder).ToString("dd MMM yyyy") + " to " + DateTime.Parse(l_ReportFilters.DateToChangeOrder).ToString("dd MMM yyyy");
                ReportParameter paramMaxFund = flxChangeOrder.Parameters["MaxFund"];
                ReportParameter paramDoSub = flxChangeOrder.Parameters["DoPONumSub"];
                Section secFundFooter = flxChangeOrder.Sections["Fund_Footer"];
                Section secDetail = flxChangeOrder.Sections["Detail"];
                Section secPONumberFooter = flxChangeOrder.Sections["PONumber_Footer"];
                 
                    // These three settings are applied on every run, whatever the filters hold:
                    // the detail height, the PO number footer shown and DoPONumSub turned on.
                    secDetail.Height = 270;
                    secPONumberFooter.Visible = true;
                    paramDoSub.Value = true;
                    byte[] imgData = (byte[])l_SystemSettings.SYSI_Logo;
                    // A null logo casts to a null array, and the null test short-circuits, so
                    // GetUpperBound is never reached on null. An array of zero or one byte has an
                    // upper bound below 1 and also counts as no logo. In that case the name and
                    // date range fields move to left position 100.
                    if (l_SystemSettings.SYSI_Logo == null || imgData.GetUpperBound(0) < 1)
                    {
                        fldSysName.Left = 100;
                        fldDateRange.Left = 100;
                    }
                    else
                    {
                        fieldImage.Picture = l_SystemSettings.SYSI_Logo;
                    }
                    fldSysName.Text = l_SystemSettings.SYSI_name;
                    DataTable DTSheet = BuildDTMain();
                    // Compute over zero rows returns DBNull, which Convert.ToInt32 rejects, so an
                    // empty table sets MaxFund to 0 directly. Otherwise funds 10, 20 and 30 give
                    // MaxFund 30.
                    if (DTSheet.Rows.Count == 0)
                    { paramMaxFund.Value = 0; }
                    else
                    {
                        paramMaxFund.Value = Convert.ToInt32(DTSheet.Compute("max([gltr_fund])", string.Empty));
                    }
                    flxChangeOrder.DataSource.Recordset = DTSheet;
                    // The report's connection string is the data access string with the SQLOLEDB
                    // provider put in front.
                    flxChangeOrder.DataSource.ConnectionString = "Provider=SQLOLEDB;" + l_DataAccess.ConnectionString;
                    printFormDocumentSource_SourceChanged(flxChangeOrder);
                return;
            }
            catch (Exception ex)
            {
                // The error is shown to the user and logged, and is not rethrown, so the caller
                // sees a normal return.
                printFormDisplayMessage_Message("Error loading or rendering the report:\n" + ex.Message);
                l_Logger.Here().Error(ex.Message);
            }
            finally
            {
                printFormStatusPane_TextChanged("Ready");
                printFormCursor_StateChanged(false);
            }
        }
    }
}
