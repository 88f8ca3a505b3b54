/*
 * Builds a monthly summary report and shows it in a PrintForm viewer, with ReportSelectType
 * choosing both the layout and how the object-class grouping appears. RenderReport uses the
 * object-series layout for Func-By-Obj and the standard monthly layout otherwise, then fills the
 * header fields from system settings and filters. It applies the title and grouping changes for
 * each type, binds the result of BuildDTMain and hands the report to the viewer. getMaxFund
 * supplies the topFund parameter, and the event handlers forward the form's events back to the
 * form's own update methods. Errors are shown and logged, and a finally block resets the status
 * pane and cursor.
 */
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Winforms.Forms;
using C1.Win.FlexReport;
using Serilog;
using System;
using System.Data;

namespace TrendsFinancialReports.Classes
{
    public class MonthlySummaryReport
    {
        private IBusinessLogic l_BusinessLogic { get; }
        private IDataAccess l_DataAccess { get; }
        private ILogger l_Logger { get; }
        private PrintForm l_PrintForm { get; set; }
        private SystemInfoModel l_SystemSettings { get; }
        private CYBELIO.Trends.Data.BLL.FinancialReportsBLL.MonthlySummaryFilters l_ReportFilters { get; set; }

        public MonthlySummaryReport(IBusinessLogic businessLogic, SystemInfoModel systemSettings, CYBELIO.Trends.Data.BLL.FinancialReportsBLL.MonthlySummaryFilters filters)
        {
            l_BusinessLogic = businessLogic;
            l_Logger = businessLogic.Logger;
            l_DataAccess = businessLogic.DataAccess;
            l_SystemSettings = systemSettings;
            l_ReportFilters = filters;
            l_PrintForm = new PrintForm(businessLogic);
            // The form's events are routed to handlers that call straight back into the same form.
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
        private void printFormDocumentSource_SourceChanged(C1.Win.FlexReport.C1FlexReport report)
        {
            l_PrintForm.updateDocumentSource(report);
        }
        private void printFormDisplayMessage_Message(string message)
        {
            l_PrintForm.displayMessage(message);
        }

        /// <summary>
        /// Runs the filters' ReportSQL and echoes it to the console, passing null for the parameter
        /// collection.
        /// </summary>
        private DataTable BuildDTMain()
        {
            string sql = l_ReportFilters.ReportSQL;
            Console.WriteLine(sql);
            return l_DataAccess.GetDataTable(sql, null, 600);
        }
        /// <summary>
        /// Asks GeneralLookupsBLL for the top fund of the report year and disposes the BLL
        /// afterwards; the result becomes the topFund report parameter.
        /// </summary>
        private string getMaxFund()
        {
            //get the top used fund for contributions.
            string returner = "";
            using(GeneralLookupsBLL bll = new GeneralLookupsBLL(l_Logger, l_DataAccess))
            {
                returner = bll.GetTopFund(l_ReportFilters.ReportYear);
            }
            return returner;
        }

        public void RenderReport()
        {
            l_PrintForm.Show();
            printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");
            printFormCursor_StateChanged(true);

            try
            {
                C1FlexReport flxMonthlySummary;
                // Only Func-By-Obj uses the object-series layout; every other type, including
                // unknown ones, uses the standard monthly layout.
                if (l_ReportFilters.ReportSelectType == "Func-By-Obj")
                {
                    flxMonthlySummary = l_PrintForm.flxMonthlyObjectSeries;
                }
                else
                {
                    flxMonthlySummary = l_PrintForm.flxMonthlySummary;
                }

                var fieldImage = (ImageField)flxMonthlySummary.Fields["fieldImage"];
                var fieldSysName = (TextField)flxMonthlySummary.Fields["fldSysName"];
                var fieldReportInfo = (TextField)flxMonthlySummary.Fields["fldReportInfo"];
                var fieldReportName = (TextField)flxMonthlySummary.Fields["fieldReportName"];
                var fieldDateFilter = (TextField)flxMonthlySummary.Fields["fldDateString"];
                var fieldDimDescrName = (TextField)flxMonthlySummary.Fields["fldDimNames"];
                fieldSysName.Width = 4000;
                // The group and its footer are fetched by name from whichever layout was chosen,
                // and the type checks below change them.
                var fldObjGroup = flxMonthlySummary.Groups["Object Class"];
                var fldObjFooter = flxMonthlySummary.Sections["Object Class_Footer"];
                byte[] sysLogo = (byte[])l_SystemSettings.SYSI_Logo;
                // A null logo, or one with fewer than two bytes, counts as no logo: the system
                // name and report info both move to the left edge. With a logo only the picture is
                // set, and the positions stay as designed.
                if (l_SystemSettings.SYSI_Logo == null || sysLogo.GetUpperBound(0) < 1)
                {
                    fieldSysName.Left = 100;
                    fieldReportInfo.Left = 100;
                }
                else
                {
                    fieldImage.Picture = l_SystemSettings.SYSI_Logo;
                }
                fieldSysName.Text = l_SystemSettings.SYSI_name;
                ((C1.Win.C1Document.Parameter)flxMonthlySummary.Parameters["topFund"]).Value= getMaxFund();
                // fldDimNames shows the raw ReportSelectType string, for example Func-Obj.
                fieldDimDescrName.Value = l_ReportFilters.ReportSelectType;
                fieldDateFilter.Value = l_ReportFilters.FormatedDateFilter;

                // Obj and Func-By-Obj keep the Object Class grouping and footer. Func-Obj and
                // Proj-Func-Obj keep the grouping but hide the footer and collapse it to zero
                // height. Any other value leaves the designed title and grouping.
                if (l_ReportFilters.ReportSelectType == "Obj")
                {
                    fieldReportName.Value = "Monthly Object Summary";
                }
                else if(l_ReportFilters.ReportSelectType == "Func")
                {
                    fieldReportName.Value = "Monthly Function Summary";
                    // Func alone also clears GroupBy, so rows are no longer grouped by object
                    // class.
                    fldObjGroup.GroupBy = "";
                    fldObjFooter.Visible = false;
                    fldObjFooter.Height = 0;
                }
                else if (l_ReportFilters.ReportSelectType == "Func-Obj")
                {
                    fieldReportName.Value = "Monthly Function-Object Summary";
                    fldObjFooter.Visible = false;
                    fldObjFooter.Height = 0;
                }
                else if(l_ReportFilters.ReportSelectType == "Func-By-Obj")
                {
                    fieldReportName.Value = "Monthly Function Summary By Object Series";
                }
                else if(l_ReportFilters.ReportSelectType == "Proj-Func-Obj")
                {
                    fieldReportName.Value = "Monthly Project-Function-Object Summary";
                    fldObjFooter.Visible = false;
                    fldObjFooter.Height = 0;
                }

                // Data is bound after every field change, and the connection string gets the same
                // OLE DB provider prefix as the other reports.
                flxMonthlySummary.DataSource.Recordset = BuildDTMain();
                flxMonthlySummary.DataSource.ConnectionString = "Provider=SQLOLEDB;" + l_DataAccess.ConnectionString;

                printFormDocumentSource_SourceChanged(flxMonthlySummary);;
            }
            catch (Exception ex)
            {
                printFormDisplayMessage_Message($"Error loading or rendering the report:\n{ex.Message}");
                l_Logger.Here().Error(ex.Message);
            }
            finally
            {
                // Runs after success or failure.
                printFormStatusPane_TextChanged("Ready");
                printFormCursor_StateChanged(false);
            }
        }
    }
}
