/*
 * Checks a site code against its fund, writes expenditure rows to a CSV or a fixed-line text file,
 * and refreshes the nine dimension tables for a year from a dimension file. Both file writers
 * follow the same path: build a path from the `filePath` field, replace any earlier file, write
 * one line per row, then either copy it to `cloudOutBound` or offer to open the save folder.
 * `DimensionUpdate` shares the `queries` collection and the `progressDimUpdateEvent` callback with
 * the rest of the class. It clears `queries` first and runs whatever it holds only after the
 * parallel batch work has finished.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO;
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Data;
using Serilog;

#endregion

namespace CYBELIO.BoldCode;

public partial class BoldCode
{
    private string EditCheck_Site(string dim1, string dim2, string dim3, string dim4, string dim5, string dim6,
        string dim7, string dim8, string dim9, int FYear)
    {
        string edtCheckSiteRet;

        // 2330 - Site
        // FY 2019 - dim4 was 27, fiscal year does not matter - Applies to SBDMs
        if (string.CompareOrdinal(dim4, "2330") == 0 | string.CompareOrdinal(Microsoft.VisualBasic.Strings.Left(dim4, 2), "27") == 0)
        {
            edtCheckSiteRet = "";
        }
        else if (string.CompareOrdinal(dim9, "998") == 0 && (Microsoft.VisualBasic.Conversion.Val(dim2) != 12 && Microsoft.VisualBasic.Conversion.Val(dim2) != 21))
        {
            edtCheckSiteRet = "Site with Fund";
        }
        else
        {
            edtCheckSiteRet = "";
        }

        return edtCheckSiteRet;
    }

    public void CreateExpendFileTrendsCSV(DataTable input)
    {
        // The local `filePath` shadows the field. `this.filePath` is the save folder and also the
        // folder opened later.
        string filePath = Path.Combine(this.filePath, fileNameCSV);

        if (File.Exists(filePath)) File.Delete(filePath);

        // Open the file for writing
        using (var writer = File.CreateText(filePath))
        {
            // Each row becomes 13 comma-joined fields: fiscal year, nine dimension numbers, then
            // three amounts.
            foreach (DataRow dr in input.Rows)
            {
                var FiscalYear = dr["FiscalYear"].ToString();
                var dmv1_number = dr["Dmv1_number"].ToString();
                var dmv2_number = dr["Dmv2_number"].ToString();
                var dmv3_number = dr["Dmv3_number"].ToString();
                var dmv4_number = dr["Dmv4_number"].ToString();
                var dmv5_number = dr["Dmv5_number"].ToString();
                var dmv6_number = dr["Dmv6_number"].ToString();
                var dmv7_number = dr["Dmv7_number"].ToString();
                var dmv8_number = dr["Dmv8_number"].ToString();
                var dmv9_number = dr["Dmv9_number"].ToString();
                // The amounts get a "$" prefix, so 1500.00 is written as "$1500.00". A DBNull cell
                // gives an empty string and is written as a bare "$".
                var appropriated = "$" + dr["appropriated"].ToString();
                var encumbered = "$" + dr["encumbered"].ToString();
                var expended = "$" + dr["expended"].ToString();
                //Build Entire Line
                var allParamsCSV = new[]
                    {
                        FiscalYear,
                        dmv1_number,
                        dmv2_number,
                        dmv3_number,
                        dmv4_number,
                        dmv5_number,
                        dmv6_number,
                        dmv7_number,
                        dmv8_number,
                        dmv9_number,
                        appropriated,
                        encumbered,
                        expended
                    }
                    ;

                writer.WriteLine(string.Join(",", allParamsCSV));
            }
        }

        if (modSettings.IsOnCloud)
        {
            // The `true` argument overwrites a file of the same name already in the outbound
            // folder.
            System.IO.File.Copy(filePath, Path.Combine(cloudOutBound, fileNameCSV), true);
            _ = Microsoft.VisualBasic.Interaction.MsgBox("Your file has been saved to your browser.",
                Microsoft.VisualBasic.MsgBoxStyle.Information, "Bold Code File");
        }
        else
        {
            if (Microsoft.VisualBasic.Interaction.MsgBox(
                    $"Your file has been saved to your default trends save path with the name: {fileNameCSV}, would you like to browse to the file?",
                    Microsoft.VisualBasic.MsgBoxStyle.Information | Microsoft.VisualBasic.MsgBoxStyle.YesNo,
                    "CSV Bold Code File") == Microsoft.VisualBasic.MsgBoxResult.Yes)
                System.Diagnostics.Process.Start(this.filePath);
        }
    }

    public void CreateExpendFileTrends(DataTable input, bool ErrorsExist)
    {
        string filePath = Path.Combine(this.filePath, fileName);


        // Short-circuit: without errors no dialog appears. With errors, the file is written unless
        // the user answers No.
        if (ErrorsExist == false ||
            Microsoft.VisualBasic.Interaction.MsgBox(
                "Errors exist, are you sure you would still like to produce a file with errors?",
                Microsoft.VisualBasic.MsgBoxStyle.YesNo | Microsoft.VisualBasic.MsgBoxStyle.Information,
                "Bold Code File") != Microsoft.VisualBasic.MsgBoxResult.No)
        {
            if (File.Exists(filePath)) File.Delete(filePath);

            // Open the file for writing
            using (var writer = File.CreateText(filePath))
            {
                foreach (DataRow dr in input.Rows)
                {
                    // Each row must already carry its complete output line in
                    // `FormattedOCASFileLine`. Nothing is reformatted here.
                    writer.WriteLine(dr["FormattedOCASFileLine"].ToString());
                }
            }

            if (modSettings.IsOnCloud)
            {
                System.IO.File.Copy(filePath, Path.Combine(cloudOutBound, fileName), true);
                _ = Microsoft.VisualBasic.Interaction.MsgBox("Your file has been saved to your browser.",
                    Microsoft.VisualBasic.MsgBoxStyle.Information, "Bold Code File");
            }
            else
            {
                if (Microsoft.VisualBasic.Interaction.MsgBox(
                        $"Your file has been saved to your default trends save path with the name: {fileName}, would you like to browse to the file?",
                        Microsoft.VisualBasic.MsgBoxStyle.Information | Microsoft.VisualBasic.MsgBoxStyle.YesNo,
                        "Bold Code File") == Microsoft.VisualBasic.MsgBoxResult.Yes)
                    System.Diagnostics.Process.Start(this.filePath);
            }
        }
    }

    /// <summary>
    /// Plain holder of one dimension record: the raw text in `FullLine` plus separate field values.
    /// It has no behavior of its own.
    /// </summary>
    private class DimUpdateFileLine
    {
        public string FullLine { get; set; }
        public string DimensionFisyr { get; set; }
        public string DimensionTable { get; set; }
        public short DimensionLength { get; set; }
        public string DimensionNumber { get; set; }
        public string DimensionType { get; set; }
        public string DimensionDescription { get; set; }
        public string DimensionSchool { get; set; }
        public short DimensionInvalid { get; set; }
    }

    /// <summary>
    /// The work runs on a background task so the form stays responsive. The method returns false
    /// when that work fails and logs the error.
    /// </summary>
    public async Task<bool> DimensionUpdate(string pDimensionFilepath, int pBoldCodeYear, string message,
        bool pOpenMIEAFile, bool displayTabbedMessage)
    {
        // Progress is cumulative. It rises by 1 for each of the nine table loads, then by 3 for
        // each batch, then jumps to 100. If the split yields four batches, it reaches 9 + 12 = 21
        // before the final 100.
        var dim_count = 0;
        var succeeded = true;
        // Clearing under the lock keeps leftovers from an earlier run from being executed by this
        // one.
        lock (queries)
            queries.Clear();

        //validate everything
        var dimensionLines = dimVerifyTXT_to_Class(pDimensionFilepath);
        var listDataDimTables = new List<DataTable>();

        // `succeeded` is captured by the closure. Only the outer catch sets it to false, and it is
        // read after the await.
        await Task.Run((() =>
        {
            try
            {
                int i;
                string strSQLCmd;

                const int batchDivider = 300;

                //build dim tables dataset
                for (i = 1; i <= 9; i += 1)
                {
                    // Aliasing each table's key column to `dim_autoinc_key` gives all nine tables
                    // a common column name. Table i lands at list index i-1.
                    strSQLCmd = $"SELECT dmv{i}_type," +
                                $" dmv{i}_invalid_yn," +
                                $" dmv{i}_autoinc_key AS dim_autoinc_key," +
                                $" dmv{i}_descr," +
                                $" dmv{i}_year," +
                                $" dmv{i}_number," +
                                $" dmv{i}_rev_exp" +
                                $" FROM dim{i}_vals" +
                                $" where dmv{i}_year = {pBoldCodeYear} and dmv{i}_rev_exp = 'E'";
                    listDataDimTables.Add(dal.GetDataTable(strSQLCmd, null, 600));

                    dim_count += 1;
                    progressDimUpdateEvent?.Invoke(dim_count);
                }

                // A failure inside the batch work is only logged here, so the update still goes on
                // to the statements that follow.
                try
                {
                    var batches = SplitIntoChunks(dimensionLines, batchDivider); // You can adjust the chunk size as needed
                    var tasks = new List<Task>();

                    // Process each chunk in parallel
                    for (int i1 = 0; i1 <= batches.Count - 1; i1++)
                    {
                        // Copying the chunk into a local gives each task its own batch. Capturing
                        // the shared loop variable `i1` would let tasks see a later index.
                        var batch = batches[i1];
                        Task task = Task.Factory.StartNew(() => DoDimUpdate(listDataDimTables, batch, pOpenMIEAFile));
                        tasks.Add(task);

                        dim_count += 3;
                        progressDimUpdateEvent?.Invoke(dim_count);
                    }

                    // Wait for all tasks to complete
                    Task.WaitAll(tasks.ToArray());
                }
                catch (Exception ex)
                {
                    logger.Error(ex.Message);
                }

                //Go through and update the dimension version number in the trends_update table
                strSQLCmd = $"UPDATE BoldcodeGM_Updates SET BCGM_UPDT_Update_sw = 9, BCGM_UPDT_DimNum = 128 WHERE bcgm_updt_fisyr = {pBoldCodeYear}";
                dal.ExecuteCommand(strSQLCmd, null, 600);

                // The text range '000' to '009' is invalidated and set to type 'N', except rows
                // already of type 'V'.
                strSQLCmd = $"UPDATE Dim9_Vals SET dmv9_invalid_yn = -1, dmv9_type = 'N' WHERE dmv9_rev_exp = 'E' AND dmv9_type <> 'V' AND dmv9_year = {pBoldCodeYear} AND dmv9_number between '000' and '009'";
                dal.ExecuteCommand(strSQLCmd, null, 600);

                // `queries` holds groups of statements, run strictly in order, group by group.
                foreach (var query in queries)
                foreach (var q in query)
                try
                {
                    // Each query has a 30-second timeout. A failing query is logged and stops the
                    // update.
                    dal.ExecuteCommandFunctionReturnError(q, null, 30);
                    i += 1;
                }
                catch (Exception ex)
                {
                    logger.Error(ex.Message);
                    // Rethrowing hands the failure to the outer catch. That skips the remaining
                    // queries, the dim3 flag, the reset and the completion message, and makes the
                    // method return false.
                    throw;
                }

                //dim3 check and add indicator
                strSQLCmd = $"UPDATE dim3_vals SET dmv3_federal_yn = -1 WHERE dmv3_year ={pBoldCodeYear} " +
                            " AND CAST (DMV3_number AS INT) BETWEEN 500 AND 799";
                dal.ExecuteCommand(strSQLCmd, null, 600);

                //Clear Trends Update Table
                strSQLCmd = $"UPDATE BoldCodeGM_Updates SET BCGM_UPDT_Update_sw = 0, BCGM_UPDT_DimNum = 0, BCGM_UPDT_LastUpdate = FORMAT (getdate(), 'yyyy-MM-dd HH:mm') where bcgm_updt_fisyr = {pBoldCodeYear}";
                dal.ExecuteCommand(strSQLCmd, null, 600);

                // 100 signals completion regardless of the running count.
                progressDimUpdateEvent?.Invoke(100);

                //let's make sure the user know computations are done
                if (displayTabbedMessage)
                    Microsoft.VisualBasic.Interaction.MsgBox(
                        $"{pBoldCodeYear} Dimension Tables Have Been Updated !", Microsoft.VisualBasic.MsgBoxStyle.Exclamation,
                        "Trends Dimension Update");
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
                succeeded = false;
            }
        }));
        return succeeded;
    }

    /// <summary>
    /// Receives the cumulative progress values raised by `DimensionUpdate`, ending at 100.
    /// </summary>
    public delegate void progressDimUpdateEventHandler(int progress);
}
