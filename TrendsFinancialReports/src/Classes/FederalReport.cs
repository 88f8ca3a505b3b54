/*
 * Builds the federal financial report and shows it in a PrintForm viewer. A FederalReportFilters
 * object supplies the SQL strings, their parameters and the layout flags. RenderReport is the
 * public entry point: it shows the form, sets fields on the main report and its summary subreport,
 * and runs the detail query through BuildDTDetail. It then binds either the populated or the empty
 * detail and summary queries, and hands the report to the viewer. BuildDTDetail passes its rows
 * through CombineLikeCodingRecords, which nets credit rows against matching positive payments
 * before display and before the optional CSV export. Errors are shown in the form and logged, and
 * a finally block resets the status pane and cursor.
 */
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Winforms.Forms;
using C1.Win.FlexReport;
using Serilog;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TrendsFinancialReports.Classes
{
    internal class FederalReport
    {
        private IBusinessLogic l_BusinessLogic { get; }
        private IDataAccess l_DataAccess { get; }
        private ILogger l_Logger { get; }
        private PrintForm l_PrintForm { get; set; }
        private SystemInfoModel l_SystemSettings { get; }
        /// <summary>
        /// Holds the SQL text, query parameters and option flags that every query builder and
        /// RenderReport read.
        /// </summary>
        private CYBELIO.Trends.Data.BLL.FinancialReportsBLL.FederalReportFilters l_ReportFilters { get; set; }

        public FederalReport(IBusinessLogic businessLogic, SystemInfoModel systemSettings, CYBELIO.Trends.Data.BLL.FinancialReportsBLL.FederalReportFilters filters)
        {
            l_BusinessLogic = businessLogic;
            l_Logger = businessLogic.Logger;
            l_DataAccess = businessLogic.DataAccess;
            l_SystemSettings = systemSettings;
            l_ReportFilters = filters;
            // Each report instance creates its own PrintForm, and the form's four events are
            // routed to the handlers below.
            l_PrintForm = new PrintForm(businessLogic);
            // Each handler calls straight back into the same form's update method, so events
            // raised by the form and calls made by this class end in the same UI updates.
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
        /// Runs the filters' detail SQL with the filter parameters and echoes the SQL to the
        /// console. It returns the table after CombineLikeCodingRecords has netted its credits, and
        /// RenderReport both binds this table and may export it to CSV.
        /// </summary>
        private DataTable BuildDTDetail()
        {
            string sql = l_ReportFilters.ReportDetailSQL;
            Console.WriteLine(sql);
            return CombineLikeCodingRecords(l_DataAccess.GetDataTable(sql, l_ReportFilters.ReportParameters, 240));
        }
        /// <summary>
        /// Nets each row with a negative amountpaid (a credit) into one positive row with the same
        /// ponum, funcObj and VendName whose amount covers the credit. It then drops the credit row
        /// and any row left at exactly zero. Example: a -50 credit with payments of 80 and 30 on
        /// the same coding: 80 qualifies and 30 does not, so the 80 row becomes 30 and the -50 row
        /// is removed. The input table is changed in place and also returned.
        /// </summary>
        private DataTable CombineLikeCodingRecords(DataTable table)
        {
            try
            {
                var printData = table.AsEnumerable();
                // An empty table is returned unchanged.
                if(printData.Count() < 1)
                {
                    return table;
                }
                table.DefaultView.Sort = "PaidDate asc";
                // Find credit records. Must be less than 0.
                //handle null values
                var isCreditRecords = printData.Where(row2 => row2["amountpaid"] != System.DBNull.Value && (decimal)row2["amountpaid"] < 0);
                // With no negative amounts there is nothing to merge. Rows whose amountpaid is
                // DBNull are skipped here and in the match below, so they are kept but never
                // merged.
                if (isCreditRecords.Any() == false)
                {
                    return table;
                }
                // Credits are copied into a separate table so the loop can walk them while rows
                // are removed from the original. The copies are matched back to the original rows
                // through CommonFunctions.AreRowsEqual.
                DataTable filteredTable = isCreditRecords.CopyToDataTable();
                //Process each credit record.
                int i = 0;
                while (i <= filteredTable.Rows.Count - 1)
                {
                    Decimal Amount = decimal.Parse(filteredTable.Rows[i]["amountpaid"].ToString());
                    // ponum must parse as an int in every credit row and in every candidate it is
                    // compared with; a non-numeric value throws and ends in the catch below.
                    int Encumbrance = int.Parse(filteredTable.Rows[i]["ponum"].ToString());
                    var checkForExisting = printData.Where(row2 =>
                    {
                        //avoid errors with incompatible data types/null values
                        if (row2["amountpaid"] != System.DBNull.Value && (decimal)row2["amountpaid"] > 0)
                        {
                                // Amount is negative, so the two tests together mean the negated
                                // payment is at most Amount, that is, the payment covers the whole
                                // credit. A 40 payment matches a -40 credit (-40 == -40) but not a
                                // -60 one (-40 > -60).
                                if ((decimal)row2["amountpaid"] * -1 == Amount || (decimal)row2["amountpaid"] * -1 < Amount)
                                {
                                    if (int.Parse(row2["ponum"].ToString()) == Encumbrance && row2["funcObj"].ToString() == filteredTable.Rows[i]["funcObj"].ToString() && row2["VendName"].ToString() == filteredTable.Rows[i]["VendName"].ToString())
                                    {
                                        return true;
                                    }
                                }
                        }
                            return false;
                    }).OrderBy(row2 => row2["PaidDate"]);
                    if (checkForExisting.Any() == true)
                    {
                        // The candidates are ordered by PaidDate, so the first copied row is the
                        // earliest matching payment. Only that row is used, because the outer
                        // foreach breaks after its first pass; DefaultView.Sort does not reorder
                        // Rows.
                        var existingInvoiceTableRow = checkForExisting.CopyToDataTable();
                        existingInvoiceTableRow.DefaultView.Sort = "PaidDate asc";
                        //alter the amounts in the original table to reflect the sum with no edits or filters
                        foreach (DataRow existingInvoiceTableRows in existingInvoiceTableRow.AsEnumerable().AsDataView().Table.Rows)
                        {
                            foreach (DataRow tableRow in table.AsEnumerable().AsDataView().Table.Rows)
                            {
                                // Finds the original row equal to the chosen payment and adds the
                                // negative Amount to it. It then removes the first original row
                                // equal to the credit and stops, so each credit adjusts at most
                                // one payment.
                                if (CommonFunctions.AreRowsEqual(tableRow, existingInvoiceTableRows))
                                {
                                    tableRow["amountpaid"] = decimal.Parse(existingInvoiceTableRows["amountpaid"].ToString()) + Amount;
                                    for (int idx = 0; idx < table.Rows.Count; idx++)
                                    {
                                        //Remove credit record from the data set. 
                                        if (CommonFunctions.AreRowsEqual(filteredTable.Rows[i], table.Rows[idx])) { table.Rows.RemoveAt(idx); break; }
                                    }
                                    break;
                                }
                            }
                            break;
                        }
                    }
                        // i advances whether or not a match was found, so a credit with no
                        // covering payment stays in the table as it is.
                        i += 1;
                }
                //Remove rows that have a net of zero
                for (int idx = 0; idx < table.Rows.Count; idx++)
                {
                    // A credit equal to its payment leaves that payment at zero (80 + -80), and
                    // such rows are removed here. idx-- keeps the row that shifts into the freed
                    // slot from being skipped.
                    if(table.Rows[idx]["amountpaid"] != System.DBNull.Value && decimal.Parse(table.Rows[idx]["amountpaid"].ToString()) == Decimal.Zero)
                    {
                        table.Rows.RemoveAt(idx);
                        idx--;
                    }
                }
                return table;
            }
            catch (Exception ex)
            {
                // On failure the message is shown and logged, and the table is returned as it
                // stands, which may already be partly merged.
                printFormDisplayMessage_Message($"Error loading or rendering the report:\n{ex.Message}");
                l_Logger.Here().Error(ex.Message);
                return table;
            }
        }
        /// <summary>
        /// Runs the filters' empty-report detail SQL. RenderReport uses it when the detail query
        /// yields too few rows, and for the CSV export when the merged detail table is empty.
        /// </summary>
        private DataTable BuildDTDetailEmpty()
        {
            string sql = l_ReportFilters.ReportDetailSQLEmpty;
            Console.Write(sql);
            return l_DataAccess.GetDataTable(sql, l_ReportFilters.ReportParameters, 240);
        }
        /// <summary>
        /// Summary query bound to the subreport when the detail table is populated;
        /// BuildDTSummaryEmpty below is its counterpart for the empty case.
        /// </summary>
        private DataTable BuildDTSummary()
        {
            string sql = l_ReportFilters.ReportSummarySQL;
            Console.Write(sql);
            return l_DataAccess.GetDataTable(sql, l_ReportFilters.ReportParameters, 240);
        }
        private DataTable BuildDTSummaryEmpty()
        {
            string sql = l_ReportFilters.ReportEmptySummarySQL;
            Console.Write(sql);
            return l_DataAccess.GetDataTable(sql, l_ReportFilters.ReportParameters, 240);
        }
        public void RenderReport()
        {
            l_PrintForm.Show();
            printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");
            printFormCursor_StateChanged(true);

            try
            {
                C1FlexReport flxFederalReport = l_PrintForm.flxFederalReport;
                // fieldSummary holds the summary subreport, and most settings below are applied to
                // both the main report and this subreport so the two parts match.
                var summaryField = (SubreportField)flxFederalReport.Fields["fieldSummary"];
                ReportParameter rptParameter = flxFederalReport.Parameters["ReportDate"];
                ReportParameter subrptParameter = summaryField.Subreport.Parameters["ReportDate"];
                var textObj = (TextField)flxFederalReport.Fields["AdditionalInfo"];
                var textObjSub = (TextField)summaryField.Subreport.Fields["AdditionalInfo"];
                // The filter note is written only when SelectedProgram is exactly three
                // characters; otherwise AdditionalInfo keeps its designed value.
                if (l_ReportFilters.SelectedProgram.Length == 3)
                {
                    textObj.Value = "Filtered to program " + l_ReportFilters.SelectedProgram;
                    textObjSub.Value = "Filtered to program " + l_ReportFilters.SelectedProgram;
                }
                ((C1.Win.C1Document.Parameter)rptParameter).Value = l_ReportFilters.DatePrintedSigline;
                ((C1.Win.C1Document.Parameter)subrptParameter).Value = l_ReportFilters.DatePrintedSigline;
                DataTable tblDetail;

                // Site mode relabels the grouping caption, shows both site columns on the
                // subreport and binds fldSite through the expression =dmv9_number.
                if (l_ReportFilters.ReportBySite == true)
                {
                    var fieldFuncObjGroup = (TextField)flxFederalReport.Fields["fldDimDescr"];
                    var fieldFuncObj = (TextField)flxFederalReport.Fields["fldDetailFuncObj"];
                    var fieldSite = (TextField)summaryField.Subreport.Fields["fldSite"];
                    var fieldSiteDescr = (TextField)summaryField.Subreport.Fields["fldSiteDescr"];

                    fieldFuncObjGroup.Text = "Function-Object-Site";
                    fieldSiteDescr.Visible = true;
                    fieldSite.Visible = true;
                    fieldSite.Text = "=dmv9_number";
                }

                // The audit version shows the audit paragraph on both parts and prints 0.00 in
                // both fldBudg fields. It hides the signature image on both parts and sets the
                // filters' BeginningBalance to zero before any query runs.
                if (l_ReportFilters.AuditVersion == true)
                {
                    var fieldFSA = (ParagraphField)flxFederalReport.Fields["fldAudit"];
                    var fieldFSASub = (ParagraphField)summaryField.Subreport.Fields["fldAudit"];
                    var fieldEnding = (TextField)flxFederalReport.Fields["fldBudg"];
                    var fieldBeginning = (TextField)summaryField.Subreport.Fields["fldBudg"];
                    var flxSig1 = (ImageField)flxFederalReport.Fields["fldfedrSig1"];
                    var flxSig1Sub = (ImageField)summaryField.Subreport.Fields["fldfedrSig1"];
                    fieldFSA.Visible = true;
                    fieldFSASub.Visible = true;
                    fieldEnding.Text = "0.00";
                    fieldBeginning.Text = "0.00";
                    flxSig1.Visible = false;
                    flxSig1Sub.Visible = false;
                    l_ReportFilters.BeginningBalance = Decimal.Zero;
                }
                // The merged detail table is built once here and reused below for binding and for
                // the CSV export.
                tblDetail = BuildDTDetail();

                // With no indirect cost, one detail row is enough for the populated layout; with
                // an indirect cost value, at least two rows are needed. Example: a single row with
                // ReportIndirectCost set falls through to the empty queries.
                if ((tblDetail.Rows.Count > 0 && l_ReportFilters.ReportIndirectCost == "") || (tblDetail.Rows.Count > 1 && l_ReportFilters.ReportIndirectCost != ""))
                {
                    flxFederalReport.DataSource.Recordset = tblDetail;
                    summaryField.Subreport.DataSource.Recordset = BuildDTSummary();
                }
                else
                {
                    // With no rows and a ReportIndirectCost containing '*', the user is told a
                    // percentage cannot be computed and the form is closed. The finally block
                    // still runs after this return.
                    if (tblDetail.Rows.Count == 0 && l_ReportFilters.ReportIndirectCost.Contains("*") == true)
                    {
                        MessageBox.Show("There are no records for the requested information, so calculating a percentage is impossible. Please either add an indirect cost amount to generate an empty report or select a new range.");
                        this.l_PrintForm.Close();
                        return;
                    }
                    flxFederalReport.DataSource.Recordset = BuildDTDetailEmpty();
                    summaryField.Subreport.DataSource.Recordset = BuildDTSummaryEmpty();
                }

                // The OLE DB provider name is prefixed to the data-access connection string, and
                // the subreport receives the same string.
                flxFederalReport.DataSource.ConnectionString = "Provider=SQLOLEDB;" + l_DataAccess.ConnectionString;
                summaryField.Subreport.DataSource.ConnectionString = flxFederalReport.DataSource.ConnectionString;
                // The viewer gets the report only after both recordsets and connection strings are
                // set.
                printFormDocumentSource_SourceChanged(flxFederalReport);

                // The CSV uses the merged detail table, or the empty-detail query result when that
                // table has no rows; the using block disposes the BLL instance afterwards.
                if(l_ReportFilters.CreateFedReportCSV == true)
                {
                    using (var bll = new FinancialReportsBLL(l_Logger, l_DataAccess))
                    {
                        if (tblDetail.Rows.Count > 0)
                        {
                            bll.CreateFederalReportCSV(tblDetail, l_ReportFilters.ReportBySite);
                        }
                        else //this creates an empty table in the event the report is empty
                        {
                            bll.CreateFederalReportCSV(BuildDTDetailEmpty(), l_ReportFilters.ReportBySite);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                printFormDisplayMessage_Message($"Error loading or rendering the report:\n{ex.Message}");
                l_Logger.Here().Error(ex.Message);
            }
            finally
            {
                // Runs after success, failure or the early return above.
                printFormStatusPane_TextChanged("Ready");
                printFormCursor_StateChanged(false);
            }
        }
    }
}
