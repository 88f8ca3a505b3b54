/*
 * Renders the detailed financial analysis report through a print form. RenderReport shows the
 * form, fills the header from system settings and filters, and turns on a subtotal footer for each
 * chosen dimension with its grouping column. It can also hide the appropriation fields, then binds
 * the table from BuildDTMain and hands the report back to the form. BuildDTMain runs the filter's
 * SQL and passes the rows through CombineLikeCodingRecords, which folds negative "N" encumbrance
 * rows into matching positive rows. The four private handlers are wired to the form's events and
 * are also called directly, and the busy cursor and status text are reset in a finally block.
 */
using CYBELIO.Trends.Common;
using static CYBELIO.Trends.Data.BLL.FinancialReportsBLL;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Winforms.Forms;
using C1.Win.FlexReport;
using Serilog;
using System;
using System.Data;
using System.Linq;

namespace TrendsFinancialReports.Classes
{
    internal class DetailedFinancialReport
    {
        /// <summary>
        /// Subscribes the handlers to the form's own events, so when the form raises one it is
        /// routed back into the form's matching update method.
        /// </summary>
        public DetailedFinancialReport(IBusinessLogic businessLogic, SystemInfoModel systemSettings, FinancialAnalysisReportFilters filters)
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
        /// Each of these four handlers forwards one value to the print form and holds no state of
        /// its own.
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
        private IBusinessLogic l_BusinessLogic { get;  }
        private IDataAccess l_DataAccess { get; }
        private readonly ILogger l_Logger;
        private PrintForm l_PrintForm { get; set; }
        private SystemInfoModel l_SystemSettings { get; }
        private FinancialAnalysisReportFilters l_ReportFilters { get; set; }
        /// <summary>
        /// Queries with a 600 timeout and a null second argument, then merges negative encumbrance
        /// rows before the table is bound to the report.
        /// </summary>
        private System.Data.DataTable BuildDTMain()
        {
            string sqlString = l_ReportFilters.DetailedReportSQL;
            Console.WriteLine(sqlString);
            var table = l_DataAccess.GetDataTable(sqlString, null, 600);
            return CombineLikeCodingRecords(table);
        }
        /// <summary>
        /// Merges each negative "N" encumbrance row into a positive "N" row with the same
        /// encumbrance number and the same dmv1 to dmv9 values, then drops the negative row. For
        /// example, rows of -200 and 500 for encumbrance 15 with equal coding leave one row of 300.
        /// </summary>
        private System.Data.DataTable CombineLikeCodingRecords(System.Data.DataTable table)
        {
            try
            {
                // This is the same table object, not a copy, so merges and removals change the
                // caller's table in place.
                var originalTable = table;
                // The cast needs a decimal column. A null amount is skipped, so such rows are
                // never merged.
                var negativeEncumbrances = originalTable.AsEnumerable().Where(row => row["encumamt"] != DBNull.Value && (decimal)row["encumamt"] < 0 && row["gltr_type"].ToString() == "N");
                if (negativeEncumbrances.Count() < 1)
                {
                    return table;
                }
                // The negative rows are copied into a separate table, so the loop finds their
                // originals again with AreRowsEqual instead of by reference.
                var filteredTable = negativeEncumbrances.CopyToDataTable();
                for (int i = 0; i < filteredTable.Rows.Count; i++)
                {
                    var amount = decimal.Parse(filteredTable.Rows[i]["encumamt"].ToString());
                    var Encumbrance = int.Parse(filteredTable.Rows[i]["gltr_encnum"].ToString());
                    // This query is deferred, so it is rerun by Count and by CopyToDataTable
                    // against the table as earlier iterations left it. A non-numeric gltr_encnum
                    // makes int.Parse throw into the catch.
                    var positiveEncumbranceFiltered = originalTable.AsEnumerable().Where(row2 => row2["encumamt"] != DBNull.Value && (decimal)row2["encumamt"] > 0 && row2["gltr_type"].ToString() == "N" && int.Parse(row2["gltr_encnum"].ToString()) == Encumbrance
                           && row2["dmv1_number"].ToString() == filteredTable.Rows[i]["dmv1_number"].ToString()
                           && row2["dmv2_number"].ToString() == filteredTable.Rows[i]["dmv2_number"].ToString()
                           && row2["dmv3_number"].ToString() == filteredTable.Rows[i]["dmv3_number"].ToString()
                           && row2["dmv4_number"].ToString() == filteredTable.Rows[i]["dmv4_number"].ToString()
                           && row2["dmv5_number"].ToString() == filteredTable.Rows[i]["dmv5_number"].ToString()
                           && row2["dmv6_number"].ToString() == filteredTable.Rows[i]["dmv6_number"].ToString()
                           && row2["dmv7_number"].ToString() == filteredTable.Rows[i]["dmv7_number"].ToString()
                           && row2["dmv8_number"].ToString() == filteredTable.Rows[i]["dmv8_number"].ToString()
                           && row2["dmv9_number"].ToString() == filteredTable.Rows[i]["dmv9_number"].ToString());
                    if (positiveEncumbranceFiltered.Count() >= 1)
                    {
                        // Only the first matching positive row is used. The break at the end of
                        // this loop ends it after one pass.
                        foreach (System.Data.DataRow positiveEncumbranceRow in positiveEncumbranceFiltered.CopyToDataTable().Rows)
                        {
                            foreach (System.Data.DataRow row in originalTable.Rows)
                            {
                                if (CommonFunctions.AreRowsEqual(row, positiveEncumbranceRow))
                                { //Rows are the same other than encumbrance reversal amount. Remove the encumbrance reversal now.
                                    // The negative amount is added, which reduces the positive row
                                    // by the reversal.
                                    row["encumamt"] = decimal.Parse(positiveEncumbranceRow["encumamt"].ToString()) + amount;
                                    for (int j = 0; j < originalTable.Rows.Count; j++)
                                    {
                                        // Removes just the first row equal to the negative copy,
                                        // then stops, so duplicates of it stay in the table.
                                        if (CommonFunctions.AreRowsEqual(filteredTable.Rows[i], originalTable.Rows[j]))
                                        {
                                            originalTable.Rows.RemoveAt(j);
                                            break;
                                        }
                                    }
                                    // Leaves the enumeration of originalTable.Rows at once, which
                                    // matters because a row was just removed from that collection.
                                    break;
                                }
                            }
                            break;
                        }
                    }
                }
                return originalTable;
            }
            catch (Exception ex)
            {
                // Returns the same table object, so any rows merged or removed before the error
                // stay that way in the report.
                printFormDisplayMessage_Message($"Error loading or rendering the report:\n{ex.Message}");
                l_Logger.Here().Error(ex.Message);
                return table;
            }
        }
        public void RenderReport()
        {
            l_PrintForm.Show();
            printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");
            printFormCursor_StateChanged(true);
            try
            {
                // Uses the detailed analysis design already held by the form, so field and section
                // names below must exist in that design.
                C1FlexReport report = l_PrintForm.flxDetailedFinancialAnalysis!;

                ImageField fieldImage = (ImageField)report.Fields["fieldImage"];
                TextField sysName = (TextField)report.Fields["fldSysName"];
                sysName.Width = 4000;
                ((TextField)report.Fields["fldDateRange"]).Text = l_ReportFilters.DateFriendlyString;
                TextField codeFriendly = (TextField)report.Fields["fldCodeFriendly"];

                // A logo counts as missing when it is null or has fewer than two bytes, since
                // GetUpperBound(0) below 1 means a length of 0 or 1. Without a logo, the name and
                // filter text move left to 100 to fill the space.
                byte[]? image = l_SystemSettings.SYSI_Logo is not null ? (byte[])l_SystemSettings.SYSI_Logo : null;
                if (image == null || image.GetUpperBound(0) < 1)
                {
                    sysName.Left = 100;
                    codeFriendly.Left = 100;
                }
                else
                {
                    fieldImage.Picture = l_SystemSettings.SYSI_Logo;
                }
                sysName.Text = l_SystemSettings.SYSI_name;
                codeFriendly.Text = l_ReportFilters.CodeFriendlyFilter;

                Section footer = report.Sections["BudgKey_Footer"];
                // Each chosen dimension name is both the prefix of its footer section and the name
                // of its group. The switch maps the name to a coding column without regard to
                // case. A name not listed still shows its footer but keeps whatever GroupBy the
                // design set.
                foreach (var dimension in l_ReportFilters.dimensionSubTotals)
                {
                    var section = report.Sections[dimension + "_Footer"];
                    var group = report.Groups[dimension];
                    section.Visible = true;
                    switch (dimension.ToLower())
                    {
                        case "project reporting":
                            group.GroupBy = "dmv3_number";
                            break;
                        case "function":
                            group.GroupBy = "dmv4_number";
                            break;
                        case "object":
                            group.GroupBy = "dmv5_number";
                            break;
                        case "program":
                            group.GroupBy = "dmv6_number";
                            break;
                        case "subject":
                            group.GroupBy = "dmv7_number";
                            break;
                        case "job class":
                            group.GroupBy = "dmv8_number";
                            break;
                        case "site":
                            group.GroupBy = "dmv9_number";
                            break;
                    }
                }
                // Hides the three appropriation fields and collapses the BudgKey footer to zero
                // height. It also stops the description field from growing with its text.
                if (l_ReportFilters.NoAppropriatedAmounts)
                {
                    TextField fldBudgApprop = (TextField)report.Fields["fieldBudgApprop"];
                    TextField fldBudgApprop1 = (TextField)report.Fields["fieldBudgApprop1"];
                    TextField fldBudgApprop2 = (TextField)report.Fields["fieldBudgApprop2"];
                    TextField fldBudgDescr = (TextField)report.Fields["fldBudgDescr"];
                    fldBudgApprop.Visible = false;
                    fldBudgApprop1.Visible = false;
                    fldBudgApprop2.Visible = false;
                    footer.Height = 0;
                    fldBudgDescr.AutoHeight = AutoSizeBehavior.None;
                }

                // The data comes from the in-memory table. The connection string is the data
                // layer's string with an OLE DB provider prefix.
                report.DataSource.Recordset = BuildDTMain();
                report.DataSource.ConnectionString = "Provider=SQLOLEDB;" + l_DataAccess.ConnectionString;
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
