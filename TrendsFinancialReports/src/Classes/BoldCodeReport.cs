/*
 * Builds the bold code report, optionally with a detailed error subreport, and can also write
 * expenditure files from the same data. The constructor creates a PrintForm and wires its four
 * events to private handlers that forward straight back to the form, and RenderReport uses those
 * handlers for progress and the busy cursor. RenderReport fills the headers of the main report and
 * its detail subreport and loads rows through BuildDTMain. Unless CareerTech is set, it runs the
 * BoldCode edit check and filters the rows on the ErrorPresent flag. The layout is handed to the
 * form before any OCAS or CSV file is written, and every failure goes to one catch block.
 */
using CYBELIO.BoldCode;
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
    public class BoldCodeReport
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

        public BoldCodeReport(IBusinessLogic businessLogic, SystemInfoModel systemSettings, BoldCodeReportFilters filters)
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
        /// Runs the filters' ReportSQL and echoes it to the console. GetDataTable receives null and
        /// 1500 as its other arguments.
        /// </summary>
        private DataTable BuildDTMain()
        {
            string lsSQLStatement = l_ReportFilters.ReportSQL;

            Console.WriteLine(lsSQLStatement);

            return l_DataAccess.GetDataTable(lsSQLStatement, null, 1500);

        }
        #endregion

        public void RenderReport()
        {     
            l_PrintForm.Show();
            printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");
            printFormCursor_StateChanged(true);

            try
            {
                C1FlexReport loFlxReport;
                loFlxReport = l_PrintForm.flxBoldCodeReport;
              

                ImageField loFld = (ImageField)loFlxReport.Fields["fieldImage"];
                TextField loFldSYS = (TextField)loFlxReport.Fields["fldSysName"];
                // loMainInfo here and loFldInfo below both look up the same fldInfo field.
                TextField loMainInfo = (TextField)loFlxReport.Fields["fldInfo"];
                
                loFldSYS.Width = 4000;

                TextField loReportExtra = (TextField)loFlxReport.Fields["fldFundName"];
                TextField loFldInfo = (TextField)loFlxReport.Fields["fldInfo"];
                SubreportField loSubBoldDetail = (SubreportField)loFlxReport.Fields["subReportBoldCodeDetailed"];
                Section loSectionDetail = loFlxReport.Sections["BoldCodeDetailedReport"];


                // The error-detail subreport nested inside the detailed subreport gets its own
                // connection string with the SQLOLEDB prefix.
                SubreportField loErrorDetail = (SubreportField)loSubBoldDetail.Subreport.Fields["subRepDetailedErrorDetail"];
                loErrorDetail.Subreport.DataSource.ConnectionString = (@"Provider=SQLOLEDB;" + l_DataAccess.ConnectionString);

                // The detailed subreport has its own header fields, so the logo and system name
                // are applied to it as well as to the main report.
                ImageField loFldErrors = (ImageField)loSubBoldDetail.Subreport.Fields["fieldImage"];
                TextField loFldSYSErrors = (TextField)loSubBoldDetail.Subreport.Fields["fldSysName"];
                TextField loFldInfoErrors = (TextField)loSubBoldDetail.Subreport.Fields["fldInfo"];

                // A logo that is null or has an upper bound below 1 (at most one byte) means no
                // logo, so the text fields in both headers move left to 100.
                if ((byte[])l_SystemSettings.SYSI_Logo == null || ((byte[])l_SystemSettings.SYSI_Logo).GetUpperBound(0) < 1)
                {
                    loFldSYS.Left = (100);
                    loMainInfo.Left = (100);
                    loFldSYSErrors.Left = (100);
                    loFldInfoErrors.Left = (100);
                }
                else
                {
                    loFld.Picture = l_SystemSettings.SYSI_Logo;
                    loFldErrors.Picture = l_SystemSettings.SYSI_Logo;
                }


                loFldSYS.Text = l_SystemSettings.SYSI_name;
                loFldSYSErrors.Text = l_SystemSettings.SYSI_name;

                ReportParameter loTopFund = loFlxReport.Parameters["topFund"];
                DataTable dtSource = BuildDTMain();
                BoldCode loBoldCode = new BoldCode(l_BusinessLogic);
                // This stays false unless EditCheckTable sets it. On the CareerTech path it is
                // never passed to EditCheckTable, so CreateExpendFileTrends receives false.
                bool validToCreateExpendOCASFile = false;

                if (l_ReportFilters.CareerTech == false)
                {
                    // EditCheckTable receives the table itself. The views below filter on its
                    // ErrorPresent column, compared as the string '1'.
                    loBoldCode.EditCheckTable(dtSource, ref validToCreateExpendOCASFile);
                    DataView dvErrorRecords = new DataView(dtSource);
                    DataView dvErrorRecordsShort = new DataView(dtSource);

                    dvErrorRecords.RowFilter = "ErrorPresent = '1'";
                    dvErrorRecordsShort.RowFilter = "ErrorPresent = '1' and FormattedOCAS not LIKE '*>*'";

                    // With ShowErrorsOnly set and no error rows, the fund-name field carries a
                    // notice instead.
                    if (l_ReportFilters.ShowErrorsOnly == true)
                    {
                        if (dvErrorRecords.Count == 0)
                            loReportExtra.Text = "No errors are present on report.";
                    }

                    // An error printout with no errors to show is switched off on the shared
                    // filters object, so the later printout check takes the cancel branch, and the
                    // user is told with a message box.
                    if (l_ReportFilters.CreateErrorPrintout == true && dvErrorRecords.Count == 0)
                    {
                        l_ReportFilters.CreateErrorPrintout = false;
                        MessageBox.Show("No Errors present for detailed error report.", "Bold Code");
                    }

                    if (l_ReportFilters.ShowErrorsOnly == true)
                    {
                        loFldInfo.Text += " errors only";
                        loFlxReport.DataSource.Recordset = dvErrorRecords;
                        // topFund gets the largest dmv2_number in dtSource; for rows numbered 3, 7
                        // and 12 it becomes 12. It falls back to 100 when the set being bound is
                        // empty.
                        loTopFund.Value = dvErrorRecords.Count > 0 ? Convert.ToInt32(dtSource.Compute("max([dmv2_number])", string.Empty)) : 100;
                    }
                    else
                    {
                        loFlxReport.DataSource.Recordset = dtSource;
                        loTopFund.Value = dtSource.Rows.Count > 0 ? Convert.ToInt32(dtSource.Compute("max([dmv2_number])", string.Empty)) : 100;
                    }

                    // With a printout, the detailed subreport is fed the error rows and its
                    // section is shown. Otherwise its record source is cleared and it is
                    // cancelled, so it renders nothing.
                    if (l_ReportFilters.CreateErrorPrintout == true)
                    {
                        loSubBoldDetail.Subreport.DataSource.Recordset = dvErrorRecords;
                        loSectionDetail.Visible = true;
                    }
                    else
                    {
                        loSubBoldDetail.Subreport.DataSource.RecordSource = "";
                        loSubBoldDetail.Subreport.Cancel = true;
                    }


                }
                else
                {
                    // CareerTech skips the edit check: all rows are bound, topFund is left as the
                    // layout has it, and the detailed subreport is cancelled.
                    loFlxReport.DataSource.Recordset = dtSource;
                    loSubBoldDetail.Subreport.DataSource.RecordSource = "";
                    loSubBoldDetail.Subreport.Cancel = true;
                }

                printFormDocumentSource_SourceChanged(loFlxReport);

                // Both files are written from the full dtSource, even when only the error rows
                // were bound to the report. They are created after the report has already been
                // handed to the form.
                if (l_ReportFilters.CreateOCASFile == true)
                {
                    loBoldCode.CreateExpendFileTrends(dtSource, validToCreateExpendOCASFile);
                }

                if (l_ReportFilters.CreateCSVFile == true)
                {
                    loBoldCode.CreateExpendFileTrendsCSV(dtSource);
                }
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
