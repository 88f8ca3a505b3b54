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
    internal class CondensedFinancialReport
    {

        /// <summary>
        /// Logger and data access come from the business logic object, so it must not be null. The
        /// single print form is created here and reused by every render.
        /// </summary>
        public CondensedFinancialReport(IBusinessLogic businessLogic, SystemInfoModel systemSettings,FinancialAnalysisReportFilters filters)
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
        private FinancialAnalysisReportFilters l_ReportFilters { get; set; }

        
        /// <summary>
        /// Returns the rows for the filter's CondensedMainSQL and writes the SQL to console output.
        /// The third argument is passed to GetDataTable unchanged.
        /// </summary>
        private DataTable BuildDTMain()
        {
            string mainSQL = l_ReportFilters.CondensedMainSQL;
            Console.WriteLine(mainSQL);
            return l_DataAccess.GetDataTable(mainSQL, null, 600);
        }

        public void RenderReport()
        {
            // Status and busy cursor are set before the try block, so the finally block restores
            // them whether rendering succeeds or fails.
            l_PrintForm.Show();
            printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");
            printFormCursor_StateChanged(true);
            try
            {
                C1FlexReport flxCondensedFinancialAnalysis = l_PrintForm.flxCondensedFinancialAnalysis;
                ImageField fieldImage = (ImageField)flxCondensedFinancialAnalysis.Fields["fieldImage"];
                TextField fldSysName = (TextField)flxCondensedFinancialAnalysis.Fields["fldSysName"];
                fldSysName.Width = 4000;
                TextField fldDateRange = (TextField)flxCondensedFinancialAnalysis.Fields["fldDateRange"];
                fldDateRange.Text = l_ReportFilters.DateFriendlyString;
                TextField fldCodeFriendly = (TextField)flxCondensedFinancialAnalysis.Fields["fldCodeFriendly"];
                byte[] imgData = (byte[])l_SystemSettings.SYSI_Logo;
                // A null logo casts to null and the null test short-circuits. An array of zero or
                // one byte is also treated as no logo. In that case the name and code filter
                // fields both move to left position 100.
                if (l_SystemSettings.SYSI_Logo == null || imgData.GetUpperBound(0) < 1)
                {
                    fldSysName.Left = 100;
                    fldCodeFriendly.Left = 100;
                }
                else
                {
                    fieldImage.Picture = l_SystemSettings.SYSI_Logo;
                }
                fldSysName.Text = l_SystemSettings.SYSI_name;
                fldCodeFriendly.Text = l_ReportFilters.CodeFriendlyFilter;
                // Each subtotal name must match both a section named with a "_Footer" suffix and a
                // group of the same name. For example, "Job Class" needs "Job Class_Footer" and
                // "Job Class". The footer is shown even when the name matches no case below, and
                // then the group's GroupBy stays as the layout defines it.
                foreach (string dimVal in l_ReportFilters.dimensionSubTotals)
                {
                    Section secFooter = flxCondensedFinancialAnalysis.Sections[dimVal + "_Footer"];
                    Group grp = flxCondensedFinancialAnalysis.Groups[dimVal];
                    secFooter.Visible = true;
                    // The lookups above use the name as given, but this match is on its lower-case
                    // form. For example, "Job Class" becomes "job class" and groups on
                    // dmv8_number.
                    switch(dimVal.ToLower())
                    {
                        case "project reporting": 
                            grp.GroupBy = "dmv3_number";
                            break;
                        case "function": 
                            grp.GroupBy = "dmv4_number";
                            break;
                        case "object": 
                            grp.GroupBy = "dmv5_number";
                            break;
                        case "program": 
                            grp.GroupBy = "dmv6_number";
                            break;
                        case "subject": 
                            grp.GroupBy = "dmv7_number";
                            break;
                        case "job class":
                            grp.GroupBy = "dmv8_number";
                            break;
                        case "site":
                            grp.GroupBy = "dmv9_number";
                            break;
                    }//end case statement
                } //end for
                // The budget key footer is looked up on every run but changed only when
                // appropriated amounts are excluded.
                Section secBudgKeyFooter = flxCondensedFinancialAnalysis.Sections["BudgKey_Footer"];
                // Excluding appropriations hides the three appropriation text fields and collapses
                // the budget key footer to zero height.
                if (l_ReportFilters.NoAppropriatedAmounts)
                {
                    TextField fieldBudgAppropriations1 = (TextField)flxCondensedFinancialAnalysis.Fields["fieldBudgApprop"];
                    TextField fieldBudgAppropriations2 = (TextField)flxCondensedFinancialAnalysis.Fields["fieldBudgApprop1"];
                    TextField fieldBudgAppropriations3 = (TextField)flxCondensedFinancialAnalysis.Fields["fieldBudgApprop2"];
                    fieldBudgAppropriations1.Visible = false;
                    fieldBudgAppropriations2.Visible = false;
                    fieldBudgAppropriations3.Visible = false;
                    secBudgKeyFooter.Height = 0;
                }
                // The query runs only after the layout is configured, so a failed lookup above
                // stops before any data is fetched.
                flxCondensedFinancialAnalysis.DataSource.Recordset = BuildDTMain();

                // The connection string is the data access string with the SQLOLEDB provider put
                // in front.
                flxCondensedFinancialAnalysis.DataSource.ConnectionString = "Provider=SQLOLEDB;" + l_DataAccess.ConnectionString;
                printFormDocumentSource_SourceChanged(flxCondensedFinancialAnalysis);
                return;
            }
            catch (Exception ex)
            {
                // The error message is shown to the user and logged, and is not rethrown.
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
