/*
 * Builds and shows one of four budget report layouts in a PrintForm window. The constructor
 * creates the form and wires its four events to private handlers that forward straight back to it,
 * and RenderReport calls those handlers for progress and the busy cursor. RenderReport chooses a
 * layout from the summary and detail flags, sets the headers and parameters, then loads rows
 * through BuildDTMain. BuildDTMain narrows those rows to budgets tied to a user's accounts when an
 * owner filter is set. A failure while filtering is reported but leaves the rows unfiltered; other
 * errors are shown and logged, and the finally block resets the status to Ready.
 */
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using static CYBELIO.Trends.Data.BLL.FinancialReportsBLL;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Winforms.Forms;
using C1.Win.FlexReport;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TrendsFinancialReports.Classes
{

    public class  BudgetReport
    {
        #region"Businesslayers"
                private IBusinessLogic l_BusinessLogic { get; }
                private IDataAccess l_DataAccess { get; }
        #endregion
        #region"Constructor"
        private Serilog.ILogger l_Logger { get; }
        private PrintForm l_PrintForm { get; set; }
        private SystemInfoModel l_SystemSettings { get; }
        private BudgetReportFilters l_ReportFilters { get; set; }

        /// <summary>
        /// businessLogic is dereferenced at once for its Logger and DataAccess. Each instance owns
        /// its own PrintForm.
        /// </summary>
        public BudgetReport(IBusinessLogic businessLogic, SystemInfoModel systemSettings, BudgetReportFilters filters)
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
        /// Each handler passes its argument straight back to the matching PrintForm method.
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
        /// Runs the filters' ReportSQL with null and 600 as the other arguments, echoing the SQL to
        /// the console. A non-empty OwnerFilter sends the result through
        /// RemoveRecordsWithAccountsNotTiedToUser, while an empty string returns it as it is.
        /// </summary>
        private DataTable BuildDTMain()
        {
            string lsSQLStatement = l_ReportFilters.ReportSQL;

            Console.WriteLine(lsSQLStatement);

            if(l_ReportFilters.OwnerFilter != "")
            {
                return RemoveRecordsWithAccountsNotTiedToUser(l_DataAccess.GetDataTable(lsSQLStatement, null, 600));
            }

            return l_DataAccess.GetDataTable(lsSQLStatement, null, 600);

        }

        /// <summary>
        /// Keeps only the rows whose budg_autoinc_key matches a BudgetId of an account returned for
        /// OwnerKey and ReportYear, and ReportYear must parse as an int. For example, accounts with
        /// BudgetIds 5, 5 and 9 give the set {5, 9}, so only rows keyed 5 or 9 are copied into a
        /// clone of the table.
        /// </summary>
        private DataTable RemoveRecordsWithAccountsNotTiedToUser(DataTable table)
        {
            try
            {
                DataTable dataTable = table;
                IEnumerable<CYBELIO.Trends.Data.Models.AccountsModel> list = new List<CYBELIO.Trends.Data.Models.AccountsModel>();

                using (AccountsBLL accountsBLL = new AccountsBLL(l_Logger, l_DataAccess))
                    list = accountsBLL.FillAccountsViaUserID(l_ReportFilters.OwnerKey, int.Parse(l_ReportFilters.ReportYear));

                if (list.Count() == 0)
                {
                    // With no accounts the result is an empty table with the same columns, so the
                    // report shows no rows.
                    return dataTable.Clone();
                }

                List<int> myList = list.Select(x => x.BudgetId).Distinct().ToList();

                // Field<int> throws on a DBNull key, which sends control to the catch block.
                List<DataRow> rows = dataTable.AsEnumerable()
                                        .Where(row => myList.Contains(row.Field<int>("budg_autoinc_key")))
                                        .ToList();

                DataTable myTable = dataTable.Clone();

                foreach (DataRow row in rows)
                {
                    myTable.ImportRow(row);
                }
                return myTable;
            }
            catch (Exception exception)
            {
                printFormDisplayMessage_Message("Error loading or rendering the report:\n" + exception.Message);
                l_Logger.Here().Error(exception.Message);
                // On any failure the user sees the error, but the unfiltered table is returned so
                // the report still renders.
                return table;
            }
        }
        #endregion

        public void RenderReport()
        {     
            // The form is shown before the query so that the progress text and busy cursor are
            // visible.
            l_PrintForm.Show();
            printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");
            printFormCursor_StateChanged(true);

            try
            {
                C1FlexReport loFlxReport;

                // The flags are checked in order: primary summary, secondary summary, detail, and
                // otherwise the account-summary layout. The first true flag wins.
                if (l_ReportFilters.PrintPrimaryLevelSummary == true)
                 // Show Primary Level Summary Report only
                {
                    loFlxReport = l_PrintForm.flxPrimLvlBudgSum;
                }
                else if (l_ReportFilters.PrintSecondaryLevelSummary == true)
                 {
                    // Show Secondary Level Summary Report only
                    loFlxReport = l_PrintForm.flxSecLvlBudgSum;
                }
                else if (l_ReportFilters.GenerateDetailReport == true)
                {
                    // Show Detail report at Account level
                    loFlxReport = l_PrintForm.flxBudgetDetail;
                    // OmitClassification hides fldActrId only on the two detail layouts, not on
                    // the summaries.
                    if (l_ReportFilters.OmitClassification == true)
                    {
                        TextField loActrGroup = (TextField)loFlxReport.Fields["fldActrId"];
                        loActrGroup.Visible = false;
                    }
                }
                else
                {
                    // Show Detail at Account summary
                    loFlxReport = l_PrintForm.flxBudgetReport;
                    if (l_ReportFilters.OmitClassification == true)
                    {
                        TextField loActrGroup = (TextField)loFlxReport.Fields["fldActrId"];
                        loActrGroup.Visible = false;
                    }
                }

                // The forced page break after each secondary footer applies only when neither
                // summary layout was chosen.
                if (l_ReportFilters.PageBreakOnSecondary == true && l_ReportFilters.PrintPrimaryLevelSummary == false && l_ReportFilters.PrintSecondaryLevelSummary == false)
                {
                    Section loSecFooter = loFlxReport.Sections["Secondary_Footer"];
                    loSecFooter.ForcePageBreak = ForcePageBreakEnum.After;
                }


                ImageField loFld = (ImageField)loFlxReport.Fields?["fieldImage"];
                TextField loFldSYS = (TextField)loFlxReport.Fields["fldSysName"];

                loFldSYS.Width = 4000;

                // A logo that is null or has at most one byte (upper bound below 1) counts as
                // absent, so the system name moves left to 100.
                if ((byte[])l_SystemSettings.SYSI_Logo == null || ((byte[])l_SystemSettings.SYSI_Logo).GetUpperBound(0) < 1)
                {
                    loFldSYS.Left = 100;
                }
                else
                {
                    loFld.Picture = l_SystemSettings.SYSI_Logo;
                }

                loFldSYS.Text = l_SystemSettings.SYSI_name;


                ReportParameter loTopFund = loFlxReport.Parameters["topFund"];
                


                if (l_ReportFilters.OwnerFilter != "")
                {
                    // optionalUserKey is set only when the owner filter applies; otherwise the
                    // layout keeps its own value.
                    loFlxReport.Parameters["optionalUserKey"].Value = l_ReportFilters.OwnerKey;
                }

                DataTable dtSource = BuildDTMain();
                // topFund is the largest dmv2_number in the loaded rows, or 0 when no rows remain,
                // for example after owner filtering removed them all.
                if (dtSource.Rows.Count > 0)
                {
                            loTopFund.Value = Convert.ToInt32(dtSource.Compute("max([dmv2_number])", string.Empty));
                }
                else
                {
                    loTopFund.Value = 0;
                }
                    

                loFlxReport.DataSource.Recordset = dtSource;

                loFlxReport.DataSource.ConnectionString = ("Provider=SQLOLEDB;" + l_DataAccess.ConnectionString);

                // The detail layout's fldBudgDetail subreport needs its own connection string.
                // topFund is then set to ReportYear, replacing the maximum computed above.
                if (l_ReportFilters.GenerateDetailReport == true)
                {
                    SubreportField loFld1 = (SubreportField)loFlxReport.Fields["fldBudgDetail"];
                    loFld1.Subreport.DataSource.ConnectionString = ("Provider=SQLOLEDB;" + l_DataAccess.ConnectionString);
                    loFlxReport.Parameters["topFund"].Value = l_ReportFilters.ReportYear;
                }

                    // The layout is handed to the form only after every field, parameter and data
                    // source is set.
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
