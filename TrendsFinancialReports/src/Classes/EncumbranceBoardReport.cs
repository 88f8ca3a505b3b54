/*
 * Renders the encumbrance report for board approval, choosing one of four layouts on the form by
 * orientation and by whether account codes print. RenderReport sets up the header, date
 * visibility, the optional grouping by up to two extra dimensions and the PO-number detail. It
 * runs both the main and the change-order query, sets the maximum fund and dimension parameters
 * from the results, and either fills the change-order subreport or cancels it. The report is then
 * handed to the form. As in the other report, the private handlers forward cursor, status, message
 * and source updates to the print form, and the finally block restores the cursor and the "Ready"
 * status.
 */
using CYBELIO.Trends.Common;
using static CYBELIO.Trends.Data.BLL.FinancialReportsBLL;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Winforms.Forms;
using C1.Win.FlexReport;
using Serilog;
using System;
using System.Windows.Forms;

namespace TrendsFinancialReports.Classes
{
    internal class EncumbranceBoardReport
    {
        public EncumbranceBoardReport(IBusinessLogic businessLogic, SystemInfoModel systemSettings, EncumbranceForBoardApprovalFilters filters)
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
        private IBusinessLogic l_BusinessLogic { get;  }
        private IDataAccess l_DataAccess { get; }
        private readonly ILogger l_Logger;
        private PrintForm l_PrintForm { get; set; }
        private SystemInfoModel l_SystemSettings { get;  }
        private EncumbranceForBoardApprovalFilters l_ReportFilters { get; set; }
        /// <summary>
        /// Runs the main report query with a 600 timeout. The rows are bound without further
        /// processing.
        /// </summary>
        private System.Data.DataTable BuildDTMain()
        {
            string sqlString = l_ReportFilters.ReportSQL;
            Console.WriteLine(sqlString);
            return l_DataAccess.GetDataTable(sqlString, null, 600);
        }
        /// <summary>
        /// Runs the change-order query. RenderReport calls it even when change orders are not
        /// requested.
        /// </summary>
        private System.Data.DataTable BuildDTChangeOrder()
        {
            string sqlString = l_ReportFilters.ChangeOrderReportSQL;
            Console.WriteLine(sqlString);
            return l_DataAccess.GetDataTable(sqlString, null, 600);
        }
        public void RenderReport()
        {
            l_PrintForm.Show();
            printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");
            printFormCursor_StateChanged(true);
            try
            {
                // The new instance is replaced in both branches below by one of the form's four
                // designs, so the field, section and parameter names that follow must exist in
                // each of them.
                C1FlexReport report = new C1FlexReport();
                if (l_ReportFilters.Portrait)
                {
                    report = l_ReportFilters.PrintAccountCodes ? l_PrintForm.flxEncBoardPortAcct! : l_PrintForm.flxEncumbranceBoardPort!;
                }
                else
                {
                    report = l_ReportFilters.PrintAccountCodes ? l_PrintForm.flxEncBoardLandAcct! : l_PrintForm.flxEncumbranceBoardLandscape!;
                }

                ImageField fieldImage = (ImageField)report.Fields["fieldImage"];
                TextField sysName = (TextField)report.Fields["fldSysName"];
                sysName.Width = 4000;

                TextField fldDate = ((TextField)report.Fields["fldDate"]);
                fldDate.Visible = l_ReportFilters.PrintDateOnReport;
                TextField fldHeaderDate = ((TextField)report.Fields["fldHeaderDate"]);
                fldHeaderDate.Visible = l_ReportFilters.PrintDateOnReport;

                ReportParameter fldChangeOrderReportDateString = report.Parameters["ChangeOrderReportDateString"];

                ReportParameter MaxFund = report.Parameters["MaxFund"];
                ReportParameter MaxDim1 = report.Parameters["MaxDim1"];
                ReportParameter MaxDim2 = report.Parameters["MaxDim2"];

                Group dim_Group = report.Groups["Dim_Group"];
                Section dim_Group_Footer = report.Sections["Dim_Group_Footer"];
                Section fund_Footer = report.Sections["Fund_Footer"];

                TextField fldExtraDimInfo1 = (TextField)report.Fields["fldExtraDimInfo1"];
                TextField fldExtraDimInfo2 = (TextField)report.Fields["fldExtraDimInfo2"];
                TextField fldExtraDim1 = (TextField)report.Fields["fldExtraDim1"];
                TextField fldExtraDim2 = (TextField)report.Fields["fldExtraDim2"];

                TextField fldDateRange = ((TextField)report.Fields["fldDateRange"]);
                // The subreport has its own logo, name, date and range fields, set separately from
                // those of the outer report.
                SubreportField? subChangeOrder = (SubreportField)report.Fields["subChangeOrder"];
                ImageField fieldImageSub = (ImageField)subChangeOrder.Subreport!.Fields["fieldImage"];
                TextField sysNameSub = (TextField)subChangeOrder.Subreport!.Fields["fldSysName"];
                sysNameSub.Width = 4000;

                TextField fldDateSub = ((TextField)subChangeOrder.Subreport!.Fields["fldDate"]);
                fldDateSub.Visible = l_ReportFilters.PrintDateOnReport;
                TextField fldHeaderDateSub = ((TextField)subChangeOrder.Subreport!.Fields["fldHeaderDate"]);

                TextField fldDateRangeSub = ((TextField)subChangeOrder.Subreport!.Fields["fldDateRange"]);

                Section outerFooter = report.Sections["Footer"];

                ReportParameter NoPONumSub = subChangeOrder.Subreport.Parameters["NoPONumSub"];
                ReportParameter MaxFundSub = subChangeOrder.Subreport.Parameters["MaxFund"];
                // NoPONumSub is "0" when account codes print and "1" otherwise. DoPONumSub is only
                // set to true in the account-code case.
                NoPONumSub.Value = l_ReportFilters.PrintAccountCodes ? "0" : "1";

                // With account codes, the detail band is set to 270 high and the PONumber footer
                // is shown.
                if (l_ReportFilters.PrintAccountCodes)
                {
                    ReportParameter DoPONumSub = report.Parameters["DoPONumSub"];
                    var detail = report.Sections["Detail"];
                    var innerFooter = report.Sections["PONumber_Footer"];
                    detail.Height = 270;
                    innerFooter.Visible = true;
                    DoPONumSub.Value = true;
                }
                // "<None>" marks an extra dimension that was not chosen. Its label is then
                // blanked; otherwise the dimension's name goes into the info field.
                if (l_ReportFilters.optionalByDim1 != "<None>")
                {
                    fldExtraDimInfo1.Text = l_ReportFilters.optionalByDim1;
                }
                else
                {
                    fldExtraDim1.Text = "";
                }
                if (l_ReportFilters.optionalByDim2 != "<None>")
                {
                    fldExtraDimInfo2.Text = l_ReportFilters.optionalByDim2;
                }
                else
                {
                    fldExtraDim2.Text = "";
                }
                // With either extra dimension chosen, the dimension footer takes the place of the
                // fund footer, and that footer's forced page break is cleared. With neither
                // chosen, emptying GroupBy removes the dimension grouping.
                if (l_ReportFilters.optionalByDim1 != "<None>" || l_ReportFilters.optionalByDim2 != "<None>")
                {
                    dim_Group_Footer.Visible = true;
                    fund_Footer.Visible = false;
                    fund_Footer.ForcePageBreak = ForcePageBreakEnum.None;
                }
                else
                {
                    dim_Group.GroupBy = "";
                }

                if (l_ReportFilters.GenerateByPONum)
                {
                    fldDateRange.Text = "From PO: " + l_ReportFilters.POFrom + " to PO: " + l_ReportFilters.POTo;
                }
                else
                {
                    // The start date shows hours and minutes only when generating by PO creation,
                    // while the end date shows the day only. An unparsable date string throws into
                    // the catch.
                    fldDateRange.Text = "From " + DateTime.Parse(l_ReportFilters.DateFrom).ToString(l_ReportFilters.GenerateByPOCreation ? "dd MMM yyyy HH:mm" : "dd MMM yyyy") + " to " + DateTime.Parse(l_ReportFilters.DateTo).ToString("dd MMM yyyy");
                }

                // Same logo rule as elsewhere: null or fewer than two bytes counts as no logo, and
                // the header text moves left to 100.
                byte[]? image =  l_SystemSettings.SYSI_Logo is not null ? (byte[])l_SystemSettings.SYSI_Logo : null;
                if (image == null || image.GetUpperBound(0) < 1)
                {
                    sysName.Left = 100;
                    fldDateRange.Left = 100;
                }
                else
                {
                    fieldImage.Picture = l_SystemSettings.SYSI_Logo;
                }
                sysName.Text = l_SystemSettings.SYSI_name;

                System.Data.DataTable table = BuildDTMain();
                System.Data.DataTable tableChangeOrder = BuildDTChangeOrder();
                // MaxFund is the largest gltr_fund in the main rows, or 0 when there are none.
                if (table.Rows.Count > 0)
                    MaxFund.Value = Convert.ToInt32(table.Compute("max([gltr_fund])", String.Empty));
                else MaxFund.Value = 0;

                if (l_ReportFilters.optionalByDim1 != "<None>" || l_ReportFilters.optionalByDim2 != "<None>")
                {
                    // These take the largest dim1 and dim2 within that top fund only. For example,
                    // MaxFund 30 gives the filter "gltr_fund = 30".
                    MaxDim1.Value = Convert.ToString(table.Compute("max([dim1])", $"gltr_fund = {MaxFund.Value}"));
                    MaxDim2.Value = Convert.ToString(table.Compute("max([dim2])", $"gltr_fund = {MaxFund.Value}"));
                }

                // The subreport is filled only when change orders are requested and the query
                // returned rows. That also guarantees a value for the max fund computed here.
                if (l_ReportFilters.GenerateChangeOrder && tableChangeOrder.Rows.Count > 0)
                {   //Add Sub Report
                    if (image == null || image.GetUpperBound(0) < 1)
                    {
                        sysNameSub.Left = 100;
                        fldDateRangeSub.Left = 100;
                    }
                    else
                    {
                        fieldImageSub.Picture = l_SystemSettings.SYSI_Logo;
                    }
                    sysNameSub.Text = l_SystemSettings.SYSI_name;
                    outerFooter.Visible = true;
                    fldChangeOrderReportDateString.Value = "From " + DateTime.Parse(l_ReportFilters.DateFromChangeOrder).ToString("dd MMM yyyy") + " to " + DateTime.Parse(l_ReportFilters.DateToChangeOrder).ToString("dd MMM yyyy");
                    MaxFundSub.Value = Convert.ToInt32(tableChangeOrder.Compute("max([gltr_fund])", String.Empty));
                    subChangeOrder.Subreport.DataSource!.Recordset = tableChangeOrder;
                }
                else
                {
                    // Warns only when change orders were asked for but none came back. In every
                    // case that reaches this branch, the subreport is cancelled and the outer
                    // footer hidden.
                    if (tableChangeOrder.Rows.Count == 0 && l_ReportFilters.GenerateChangeOrder)
                    {
                        System.Windows.Forms.MessageBox.Show("No change orders in range provied.");
                    }
                    outerFooter.Visible = false;
                    subChangeOrder.Subreport.Cancel = true;
                }
                report.DataSource.Recordset = table;
                report.DataSource.ConnectionString = "Provider=SQLOLEDB;" + l_DataAccess.ConnectionString;
                // The subreport reuses the outer report's connection string.
                subChangeOrder.Subreport.DataSource!.ConnectionString = report.DataSource.ConnectionString;
                printFormDocumentSource_SourceChanged(report);

            }
            catch (Exception ex)
            {
                printFormDisplayMessage_Message($"Error loading or rendering the report:\n{ex.Message}");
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
