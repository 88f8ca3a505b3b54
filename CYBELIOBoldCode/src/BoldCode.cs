/*
 * Brings the expense rows of the dim1 to dim9 value tables for one fiscal year in line with a
 * fixed-width dimension file, and offers related checks on account codes. DimensionUpdate loads
 * the nine tables once and splits the file lines into chunks of 300. It hands each chunk to a
 * parallel DoDimUpdate task, which adds its own list of INSERT/UPDATE statements to the shared
 * queries list under a lock. The statements then run one at a time, bracketed by writes to the
 * BoldCodeGM_Updates switch that DoWeNeedDimUpdate reads to decide whether an update is due. Other
 * members insert placeholder rows for codes used in acct_trans but absent from the tables, run
 * payroll edit checks, and cut dimension segments out of 26-character codes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Serilog;
using CYBELIO.Trends.Data;
using CYBELIO.Utils;

namespace CYBELIO.BoldCode
{
    public partial class BoldCode
    {
        /// <summary>
        /// Both come from the injected businessLogic, so every SQL statement here runs through the
        /// data access it owns.
        /// </summary>
        private readonly IDataAccess dal;
        private readonly IBusinessLogic businessLogic;

        /// <summary>
        /// Tagged with this type as context, so log entries can be filtered to the dimension
        /// update.
        /// </summary>
        private ILogger logger;

        /// <summary>
        /// queries must exist before DimensionUpdate locks and clears it, so it is created here
        /// rather than lazily.
        /// </summary>
        public BoldCode(IBusinessLogic businessLogic)
        {
            queries = new List<List<string>>();
            this.businessLogic = businessLogic;
            logger = businessLogic.Logger.ForContext(typeof(BoldCode));
            dal = businessLogic.DataAccess;
        }


        public bool BCodeGM_Passed2321Test;
        private int pendingCount;
        /// <summary>
        /// Set by DoWeNeedDimUpdate when the stored switch is nonzero, for example the 9 that
        /// DimensionUpdate leaves behind while statements run or after a failure.
        /// </summary>
        public bool BCodeGM_UpdateInProcess;
        public string BCodeGM_RollMessage;
        public string BCodeGM_EditMessage;
        public string BCodeGM_DistType;
        public bool BetaTest;
        public bool FuncCodeExist3100;
        public bool FuncCodeExist2312;
        public bool FuncCodeExist2313;
        public bool FuncCodeExist2318;
        public bool FuncCodeExist2321;
        public bool FundCodeExist21;
        public bool JobCodeExist115;
        public bool JobCodeExist301;

        /// <summary>
        /// These paths are recomputed from settings on every access rather than cached.
        /// </summary>
        private string filePath => modSettings.GetDocsFolder(modSettings.ExportFileType.OtherFileType, modSettings.ValidationOptions.OfflineWrite, modSettings.InvalidPathOptions.RaiseErrorOnEmptyPath, "").DocPath;
        private string cloudOutBound => modSettings.GetDocsFolder(modSettings.ExportFileType.CloudOutBound, modSettings.ValidationOptions.OfflineWrite, modSettings.InvalidPathOptions.RaiseErrorOnEmptyPath, "").DocPath;
        /// <summary>
        /// The system id is padded to at least three digits, so SysIdNum 7 gives Expend007.dat and
        /// 1234 gives Expend1234.dat.
        /// </summary>
        private string fileName => string.Format("Expend{0}.dat", Trends.Data.TrendsGlobals.GlobalVars.SysIdNum.ToString().PadLeft(3, '0'));
        private string fileNameCSV => string.Format("ExpendLinesRolledToBold_{0}.csv", Trends.Data.TrendsGlobals.GlobalVars.SysIdNum.ToString().PadLeft(3, '0'));

        /// <summary>
        /// Holds one inner list per chunk processed by DoDimUpdate; the inner lists are appended in
        /// task completion order, not chunk order, which is why every access is locked.
        /// </summary>
        List<List<string>> queries;
        /// <summary>
        /// Backing delegate for the progressDimUpdate event; it is copied to a local before each
        /// invoke so a handler removed concurrently cannot cause a null call.
        /// </summary>
        private progressDimUpdateEventHandler progressDimUpdateEvent;

        /// <summary>
        /// Calls DimensionUpdate directly with no await, so the work runs on the calling thread and
        /// the returned task is already complete with true; failures are reported inside
        /// DimensionUpdate, not through the result.
        /// </summary>
        public async Task<bool> DimensionUpdateASYNC(string arg_File_Input, int arg_Fisyr, string arg_FAttributes, bool arg_UpdateDescr = false, bool arg_CompletedMessage = true)
        {
            DimensionUpdate(arg_File_Input, arg_Fisyr, arg_FAttributes, arg_UpdateDescr);
            return true;

        }
        /// <summary>
        /// Errors inside the try are logged and shown in a message box, not rethrown, so callers
        /// cannot tell success from failure by an exception.
        /// </summary>
        public void DimensionUpdate(string arg_File_Input, int arg_Fisyr, string arg_FAttributes, bool arg_UpdateDescr = false)
        {
            var sStatement = "";
            // Runs before the try block, so a missing file or a malformed length digit propagates
            // to the caller instead of being shown in a message box.
            List<DimUpdateFileLine> IList = dimVerifyTXT_to_Class(arg_File_Input);
            List<DataTable> databaseListDims = new List<DataTable>();
            List<string> arrList = new List<string>();
            var intChkCount = 0;
            var intUpdateCount = 0;
            var intFailCount = 0;
            // Clearing prevents statements left from an earlier run on this instance from being
            // executed again.
            lock (queries)
                queries.Clear();
            try
            {
                // Table validation.
                var slen = 1;
                // Loads tables 1 to 9 into list positions 0 to 8; DoDimUpdate relies on this order
                // by indexing with the line's table digit minus one. Each load raises progress
                // from 1 up to 9.
                do
                {
                    // The key column is aliased to dim_autoinc_key so DoDimUpdate can read it
                    // under one name whatever table it came from; only expense rows for the
                    // requested year are loaded.
                    sStatement = "SELECT dmv" + slen + "_type," +
                                            " dmv" + slen + "_invalid_yn," +
                                            " dmv" + slen + "_autoinc_key AS dim_autoinc_key," +
                                            " dmv" + slen + "_descr," +
                                            " dmv" + slen + "_year," +
                                            " dmv" + slen + "_number," +
                                            " dmv" + slen + "_rev_exp" +
                                            " FROM dim" + slen + "_vals where dmv" + slen + "_year = " + arg_Fisyr + " and dmv" + slen + "_rev_exp = 'E'";
                    databaseListDims.Add(dal.GetDataTable(sStatement, Timeout: 600));
                    intChkCount++;
                    var progressDimUpdateEvent_ = progressDimUpdateEvent;
                    if (progressDimUpdateEvent_ != null)
                        progressDimUpdateEvent_(intChkCount);
                    slen++;
                } while (!(slen > 9));

                try
                {
                    // Example: 650 file lines give chunks of 300, 300 and 50, so three tasks run;
                    // an empty file gives no tasks and WaitAll returns at once.
                    var chunkedList = SplitIntoChunks(IList, 300);
                    var chunkedTasks = new List<Task>();
                    for (int i = 0, loopTo = chunkedList.Count - 1; i <= loopTo; i++)
                    {
                        // A copy of the loop index is captured so each lambda reads its own chunk
                        // rather than the final value of i.
                        int j = i;
                        var currentTask = Task.Factory.StartNew(() => DoDimUpdate(databaseListDims, chunkedList[j], arg_UpdateDescr));
                        chunkedTasks.Add(currentTask);
                        // Progress grows by 3 per task started, not completed, so for 650 lines
                        // handlers see 9, 12, 15, 18 and later 100.
                        intChkCount += 3;
                        var progressDimUpdateEvent_ = progressDimUpdateEvent;
                        if (progressDimUpdateEvent_ != null)
                            progressDimUpdateEvent_(intChkCount);
                    }

                    // A faulted task makes WaitAll throw; the catch below reports it, and
                    // execution continues with whatever statement lists the tasks did add.
                    Task.WaitAll(chunkedTasks.ToArray());
                }
                catch (Exception ex)
                {
                    logger.Error(ex.Message);
                    Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly);
                }

                // Switch 9 marks the update as in process while statements run; it is only reset
                // to 0 further down after every statement succeeds.
                sStatement = "UPDATE BoldcodeGM_Updates SET BCGM_UPDT_Update_sw = 9, BCGM_UPDT_DimNum = 128 WHERE bcgm_updt_fisyr = " + Conversions.ToString(arg_Fisyr);
                dal.ExecuteCommand(sStatement, timeout: 600);

                // Marks the non-V expense dim9 rows numbered 000 to 009 invalid with type N before
                // the queued statements run, so statements from the file can set those rows back
                // afterwards.
                sStatement = "UPDATE Dim9_Vals SET dmv9_invalid_yn = -1, dmv9_type = 'N' WHERE dmv9_rev_exp = 'E' AND dmv9_type <> 'V' AND dmv9_year = " + Conversions.ToString(arg_Fisyr) + " AND dmv9_number between '000' and '009'";
                dal.ExecuteCommand(sStatement, timeout: 600);

                intUpdateCount = 0;
                // Statements run one by one with a short timeout; a failure is logged with its
                // text and counted, and the remaining statements still run.
                foreach(var sublist in queries)
                    foreach(var querystring in sublist)
                        try
                        {
                            dal.ExecuteCommandFunctionReturnError(querystring, timeout: 30);
                            intUpdateCount++;
                        }
                        catch(Exception ex)
                        {
                            logger.Error(ex, "Dimension statement failed: " + querystring);
                            intFailCount++;
                        }


                // Applied after the queued inserts, so newly added dim3 rows in the 500 to 799
                // range are flagged federal too.
                sStatement = string.Format("UPDATE dim3_vals SET dmv3_federal_yn = -1 WHERE dmv3_year ={0} ", arg_Fisyr);
                sStatement = sStatement + " AND CAST (DMV3_number AS INT) BETWEEN 500 AND 799";
                dal.ExecuteCommand(sStatement, timeout: 600);
                // Throwing here skips the reset below, leaving the switch at 9 so
                // DoWeNeedDimUpdate keeps reporting an update in process; the outer catch shows
                // the count.
                if (intFailCount > 0)
                    throw new Exception(string.Format("{0} dimension statements failed; the {1} dimension update was not completed.", intFailCount, arg_Fisyr));
                // Resets the switch and stamps the last update as yyyy-MM-dd HH:mm text, the value
                // DoWeNeedDimUpdate compares against its date argument.
                sStatement = string.Format("UPDATE BoldCodeGM_Updates SET BCGM_UPDT_Update_sw = 0, BCGM_UPDT_DimNum = 0, BCGM_UPDT_LastUpdate = FORMAT (getdate(), 'yyyy-MM-dd HH:mm') where bcgm_updt_fisyr = {0}", arg_Fisyr);
                dal.ExecuteCommand(sStatement, timeout: 600);

                var progressHandler = this.progressDimUpdateEvent;
                if (progressHandler != null)
                    progressHandler(100);
                Interaction.MsgBox($"{arg_Fisyr} Dimension Tables Have Been Updated !", MsgBoxStyle.Exclamation, "Trends Dimension Update");

            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly);
            }
        }

        /// <summary>
        /// Builds statements only and runs no changes itself; a file line matching exactly one
        /// loaded row may yield updates, while zero or several matches queue an insert. The only
        /// database read is the acct_ids lookup for table 2.
        /// </summary>
        private void DoDimUpdate(List<DataTable> databaseListDims, List<DimUpdateFileLine> listDims, bool updateDimDescr)
        {
            List<string> queryList = new List<string>();
                     var preline = "1";
            foreach (var line in listDims)
                try
                {
                    if (Operators.CompareString(line.DimensionTable, preline, false) != 0)
                        preline = line.DimensionTable;


                    // Table 9 lines carrying a school number other than this system's are skipped;
                    // a blank school gives Val 0 and is kept, and "012" is kept when SysIdNum is
                    // 12.
                    if (Operators.CompareString(line.DimensionTable, "9", false) == 0 && Conversion.Val(line.DimensionSchool) != 0d & Conversion.Val(line.DimensionSchool) != Trends.Data.TrendsGlobals.GlobalVars.SysIdNum)
                        continue;


                    // A non-numeric year throws here; the catch below logs it and the line is
                    // skipped without a statement.
                    var dimFisyr = Conversions.ToInteger(line.DimensionFisyr);

                    // The table digit picks the preloaded table, so "3" reads databaseListDims[2]
                    // (dim3_vals) and column names such as dmv3_number. Rows must match number,
                    // type, year and expense flag.
                    var dimVals = databaseListDims[(int)Math.Round(Conversions.ToDouble(line.DimensionTable) - 1d)].AsEnumerable().Select(d => new
                    {
                        DMVKey = d.Field<string>("dim_autoinc_key"),
                        DMVInvalid = d.Field<decimal>("dmv" + line.DimensionTable + "_invalid_yn"),
                        DMVYear = d.Field<int>("dmv" + line.DimensionTable + "_year"),
                        DMVDescr = d.Field<string>("dmv" + line.DimensionTable + "_descr"),
                        DMVType = d.Field<string>("dmv" + line.DimensionTable + "_type"),
                        DMVNumber = d.Field<string>("dmv" + line.DimensionTable + "_number"),
                        DMVRevExp = d.Field<string>("dmv" + line.DimensionTable + "_rev_exp")
                    }).Where(dim =>
                        dim.DMVNumber == line.DimensionNumber &&
                        dim.DMVType == line.DimensionType &&
                        dim.DMVYear == Conversions.ToInteger(line.DimensionFisyr) &&
                        dim.DMVRevExp == "E");

                    var foundVals = new DataTable();
                    foundVals = dimVals.ToDataTable();

                    DataRow row;
                    // Only a single match counts as found; duplicates fall through to the insert
                    // branch just like no match.
                    if (foundVals.Rows.Count == 1)
                        row = foundVals.Rows[0];
                    else
                        row = null;

                    if (row == null)
                    {
                        // No rows found, so we add one to the proper table.    

                        string sStatement = "INSERT INTO dim" + line.DimensionTable + "_vals(dmv" + line.DimensionTable + "_rev_exp, " +
                                            "dmv" + line.DimensionTable + "_year, dmv" + line.DimensionTable + "_number, dmv" + line.DimensionTable + "_descr, " +
                                            "dmv" + line.DimensionTable + "_type, dmv" + line.DimensionTable + "_invalid_yn, dmv" + line.DimensionTable + "_last_user) " +
                                            "VALUES('E', " + Conversions.ToString(dimFisyr) + ", '" + SqlText(line.DimensionNumber) + "', '" + SqlText(line.DimensionDescription) + "', " +
                                            "'" + SqlText(line.DimensionType) + "', " + Conversions.ToString(line.DimensionInvalid) + ", 'Dim Update " + SqlText(line.DimensionFisyr) + "')";
                        // Invalid is written as -1 or 0 and last_user records the file's fiscal
                        // year.
                        queryList.Add(sStatement);

                        // For table 2 the acct_ids lookup runs now against the database, while the
                        // insert it may lead to is only queued for later execution.
                        if (Operators.CompareString(line.DimensionTable, "2", false) == 0)
                        {
                            sStatement = "Select acid_id_number from acct_ids where acid_id_number = '" + SqlText(line.DimensionNumber) + "'";
                            if (!dal.GetDataTable(sStatement, Timeout: 600).CreateDataReader().Read())
                            {
                                sStatement = "insert into acct_ids (acid_id_number, acid_descr) " +
                                     "values('" + SqlText(line.DimensionNumber) + "', '" + SqlText(line.DimensionDescription) + "')";
                                queryList.Add(sStatement);
                            }

                        }
                    }
                    else
                    {
                        // Current record found, so we update

                        var sDimInvalid = Conversions.ToString(row["DMVInvalid"]);
                        var sDimDescr = Conversions.ToString(row["DMVDescr"]);
                        var sDimType = Conversions.ToString(row["DMVType"]);
                        var sDimKey = Conversions.ToString(row["DMVKey"]);
                        // Updates are keyed by the row's autoincrement key, so nothing is queued
                        // when that key is empty.
                        if (Operators.CompareString(sDimKey, "", false) != 0)
                        {
                            // The stored invalid value is compared numerically with the file's -1
                            // or 0, so a difference in either invalid flag or type queues one
                            // combined UPDATE.
                            if (Conversions.ToDouble(sDimInvalid) != line.DimensionInvalid | Operators.CompareString(sDimType, line.DimensionType, false) != 0)
                            {
                                string sStatement = "UPDATE dim" + line.DimensionTable + "_vals SET dmv" + line.DimensionTable + "_invalid_yn = " + Conversions.ToString(line.DimensionInvalid) + ", " +
                                                    "dmv" + line.DimensionTable + "_type = '" + SqlText(line.DimensionType) + "' WHERE dmv" + line.DimensionTable + "_autoinc_key = " + sDimKey;
                                queryList.Add(sStatement);
                            }

                            // Descriptions from the file overwrite stored ones only when the
                            // caller asked for it and the text differs.
                            if (updateDimDescr & Operators.CompareString(sDimDescr, line.DimensionDescription, false) != 0)
                            {
                                string sStatement = "UPDATE dim" + line.DimensionTable + "_vals SET dmv" + line.DimensionTable + "_descr = '" + SqlText(line.DimensionDescription) + "' WHERE dmv" + line.DimensionTable + "_autoinc_key = " + sDimKey;
                                queryList.Add(sStatement);
                            }

                            // This text is the placeholder written by
                            // CheckAndInsertDimsUsedThatDontExist, so placeholder rows get the
                            // file's description; with updateDimDescr set, the same UPDATE may be
                            // queued twice.
                            if (Operators.CompareString(sDimDescr, "No description available please update z", false) == 0)
                            {
                                // they are always updated
                                string sStatement = "UPDATE dim" + line.DimensionTable + "_vals SET dmv" + line.DimensionTable + "_descr = '" + SqlText(line.DimensionDescription) + "' WHERE dmv" + line.DimensionTable + "_autoinc_key = " + sDimKey;
                                queryList.Add(sStatement);
                            }

                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failure affects only this line; the rest of the chunk is still processed.
                    logger.Error(ex.Message);
                    Debug.Print(ex.Message);
                }

            // Tasks finish concurrently, so adding the finished list must be locked.
            lock (queries)
                queries.Add(queryList);
        }

        /// <summary>
        /// Doubles single quotes so text can sit inside a quoted SQL literal, for example O'Brien
        /// becomes O''Brien; null stays null and concatenates as an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Parses fixed-width lines with 1-based Mid positions: year 1-4, table digit 5, number
        /// length 6, number from 7, type 11, invalid flag 12, description 13-32, school 34-36.
        /// </summary>
        private List<DimUpdateFileLine> dimVerifyTXT_to_Class(string filename)
        {
            List < DimUpdateFileLine > retValue = new List<DimUpdateFileLine>();
            // The first four characters of the file name act as the fiscal year filter; lines for
            // any other year are dropped.
            string txtConFY = Strings.Left(Path.GetFileName(filename),4);
            // Read the file line by line.    
            foreach (string line in File.ReadLines(filename))
            {
                DimUpdateFileLine currLine = new DimUpdateFileLine();
                // Padding with spaces guarantees a 36-character FullLine even for short input
                // lines.
                currLine.FullLine = Strings.Left(line + Strings.Space(36), 36);
                currLine.DimensionFisyr = Strings.Left(line, 4);
                currLine.DimensionTable= Strings.Mid(line, 5, 1);
                // A non-digit in column 6 throws here, and the number at column 7 is read with
                // this length, so a 3 yields a three-character code.
                currLine.DimensionLength = Conversions.ToShort(Strings.Mid(line, 6, 1));
                currLine.DimensionNumber = Strings.Mid(line, 7, currLine.DimensionLength);
                currLine.DimensionType = Strings.Mid(line, 11, 1);
                currLine.DimensionDescription = Strings.Mid(line, 13, 20).Trim();
                currLine.DimensionSchool = Strings.Mid(line, 34, 3).Trim();
                // Only a 1 in column 12 marks the value invalid (-1); any other character gives 0.
                if (Operators.CompareString(Strings.Mid(line, 12, 1), "1", false) == 0)
                    currLine.DimensionInvalid = -1;
                else
                    currLine.DimensionInvalid = 0;


                if (Operators.CompareString(currLine.DimensionFisyr, txtConFY, false) == 0)
                        retValue.Add(currLine);
                
            }
            return retValue;
        }


        /// <summary>
        /// Returns true when an update should run, when one appears to be in process, or when
        /// checking fails; false only when the switch is 0 and the last update is not earlier than
        /// FDateAttribs.
        /// </summary>
        public bool DoWeNeedDimUpdate(int Fisyear, string FDateAttribs = "")
        {
            try
            {
                // See if we need an update.    
                var sStatement = "select * from BoldCodeGM_updates where BCGM_UPDT_Fisyr = " + Conversions.ToString(Fisyear);
                DataTableReader sqlRsTemp = dal.GetDataTable(sStatement, Timeout: 600).CreateDataReader();
                // When no row exists for the year, one is inserted with switch 0 and a fixed
                // timestamp, then read back so the checks below always have a current row.
                if (!sqlRsTemp.Read())
                {
                    // They do not have this record created for this fiscal year, so force the update to ensure all dims are up to date, then we don't have to check anymore.    
                    sStatement = "Insert BoldCodeGM_updates(BCGM_UPDT_Fisyr,BCGM_UPDT_Update_Sw, BCGM_updt_lastupdate, BCGM_UPDT_dimnum) values(" + Conversions.ToString(Fisyear) + ",0,'" + Strings.Format("04/30/2010 10:30", "yyyy-mm-dd hh:mm") + "',0)";
                    dal.ExecuteCommand(sStatement, timeout: 600);
                    sStatement = "select * from BoldCodeGM_updates where BCGM_UPDT_Fisyr = " + Conversions.ToString(Fisyear);
                    sqlRsTemp = dal.GetDataTable(sStatement, Timeout: 600).CreateDataReader();
                }

                // The last-update value and FDateAttribs are compared under Visual Basic object
                // comparison rules, so their formats must agree for the result to be meaningful.
                if (Operators.ConditionalCompareObjectEqual(sqlRsTemp["BCGM_UPDT_Update_sw"], 0, false))
                {
                    if (Operators.ConditionalCompareObjectLess(sqlRsTemp["BCGM_UPDT_LastUpdate"], FDateAttribs, false))
                    {
                        // We need an update.    
                        return true;
                    }
                    else
                    {
                        // We do not need an update.    
                        return false;
                    }
                }
                else
                {
                    // An update is in process.    
                    BCodeGM_UpdateInProcess = true;
                    // A nonzero switch, such as the 9 left by a failed or running DimensionUpdate,
                    // also sets the public in-process flag.
                    return true;
                }


            }
            catch (Exception ex)
            {
                // Errors are shown and treated as needing an update, so callers proceed with one
                // rather than skip it.
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly);
                return true;
            }
        }

        /// <summary>
        /// Groups items by index divided by chunkSize, keeping their order; 650 items with size 300
        /// give groups 0, 1 and 2 of 300, 300 and 50 items. chunkSize must be positive.
        /// </summary>
        private List<List<DimUpdateFileLine>> SplitIntoChunks(List<DimUpdateFileLine> keys, int chunkSize)
        {
            return keys.Select((x, i) => new
            {
                Index = i,
                Value = x
            }).GroupBy(x => x.Index / chunkSize).Select(x => x.Select(v => v.Value).ToList()).ToList();
        }

        /// <summary>
        /// Handlers receive a running count rather than a percentage: 1 to 9 during table loads,
        /// plus 3 per chunk task started, then 100 on success.
        /// </summary>
        public event progressDimUpdateEventHandler progressDimUpdate
        {
            add { progressDimUpdateEvent += value; }
            remove { progressDimUpdateEvent -= value; }
        }

        /// <summary>
        /// For dims 3 to 9 finds numbers used by acct_trans rows of the year that have no expense
        /// row that year, and inserts a placeholder row for each so later lookups find them.
        /// </summary>
        public void CheckAndInsertDimsUsedThatDontExist(string year)
        {
            for (int dim = 3, loopTo = 9; dim <= loopTo; dim++)
            {
                string defaultCode;
                // Dims 4 and 7 use a four-character default code and the others a three-character
                // one; rows using the default code are not treated as missing.
                switch (dim)
                {
                    case 2:
                        {
                            defaultCode = "77";
                            break;
                        }

                    case 4:
                    case 7:
                        {
                            defaultCode = "7777";
                            break;
                        }

                    default:
                        {
                            defaultCode = "777";
                            break;
                        }
                }

                // DISTINCT returns each missing number once, plus at most one empty string
                // standing for all rows whose number exists or equals the default.
                string query = string.Format(@"select 
                distinct case 
                when a.dmv{0}_number NOT IN (SELECT dmv{1}_number FROM dim{2}_vals WHERE dim{3}_vals.DMV{4}_rev_exp = 'E' 
                and dim{5}_vals.dmv{6}_year = a.ACTR_year and dim{7}_vals.dmv{8}_number = a.DMV{9}_number) 
                and a.dmv{10}_number <> '{11}' then a.dmv{12}_number
                else ''
                end as dmv{13}_number
                from acct_trans a where actr_year = {14}", dim, dim, dim, dim, dim, dim, dim, dim, dim, dim, dim, defaultCode, dim, dim, year);
                foreach (DataRow dr in dal.GetDataTable(query, Timeout: 600).Rows)
                {
                    // The empty string produced by the CASE is skipped, so only real missing
                    // numbers are inserted.
                    if (Operators.CompareString(Conversions.ToString(dr[string.Format("dmv{0}_number", dim)]), "", false) != 0)
                    {
                        // The placeholder description is the text DoDimUpdate later replaces from
                        // the file; rows are inserted invalid (-1) with type B.
                        query = string.Format(@"INSERT INTO dim{0}_vals(dmv{1}_rev_exp,
                        dmv{2}_year, dmv{3}_number, dmv{4}_descr,
                        dmv{5}_type, dmv{6}_invalid_yn, dmv{7}_last_user)
                        VALUES('E', '{8}', '{9}', 'No description available please update z',
                        'B', '-1', 'Code Missing')", dim, dim, dim, dim, dim, dim, dim, dim, SqlText(year), SqlText(Conversions.ToString(dr[string.Format("dmv{0}_number", dim)])));
                        try
                        {
                            dal.ExecuteCommand(query, timeout: 600);
                        }
                        catch (Exception ex)
                        {
                            // A failed insert is logged with the code and dim, and the loop moves
                            // on to the next code.
                            logger.Here().Error(ex, string.Format("Error adding missing code. Code:{0} Dim:{1}", RuntimeHelpers.GetObjectValue(dr[string.Format("dmv{0}_number", dim)]), dim));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns false to stop a save and true to let it continue. The four named errors always
        /// stop it; for non-CareerTech callers an object error stops it and other errors ask the
        /// user, where Yes means stop to correct.
        /// </summary>
        public bool EditCheckLinesPayroll(List<CYBELIO.Trends.Data.Models.PayrollCodeModel> Codes, bool CareerTech)
        {
            string ErrMsg = "";
            // Each code is checked through a fresh instance built from the same business logic,
            // with dashes removed from the code first.
            BoldCode objFunc = new BoldCode(businessLogic);
            foreach (var code in Codes)
            {
                ErrMsg += objFunc.EditCheckLine(code.FullCode.Replace("-", ""), code.FiscalYear, true, code.PRAT_TYPE);
            }

            // Messages from all codes are concatenated, so a check for one phrase matches if any
            // single code produced it.
            if (Operators.CompareString(ErrMsg, "", false) != 0)
            {
                if (ErrMsg.Contains("Payroll Codes Must have Job Classes"))
                {
                    MessageBox.Show(@"One of the codes being saved is missing a job class, this is required by TRS. We will stop the save process.");
                    return false;
                }
                else if (ErrMsg.Contains("Temp dims present"))
                {
                    MessageBox.Show("One or more of the codes being saved have an invalid function or subject code (7777), please correct before saving. We will stop the save process.");
                    return false;
                }
                else if (ErrMsg.Contains("7600 Subject Invalid"))
                {
                    MessageBox.Show("7600 Subject Series Invalid for Fiscal Year 2008 and Greater, please correct before saving. We will stop the save process.");
                    return false;
                }
                else if (ErrMsg.Contains("Invalid Payroll Object"))
                {
                    MessageBox.Show("This Is An Invalid Payroll Object Code. You need to select a new account code. We will stop the save process.");
                    return false;
                }

                // For CareerTech callers, errors other than the four above let the save proceed
                // without asking.
                if (!CareerTech)
                {
                    if (ErrMsg.Contains("This pay line cannot be saved with object"))
                    {
                        MessageBox.Show("One or more account codes being saved did not pass edit checks. " + "\r\n" + "\r\n" + " Errors: " + ErrMsg, "Account Code");
                        return false;
                    }
                    else if (MessageBox.Show("One or more account codes being saved did not pass edit checks, would you like to correct the code(s) before saving? " + "\r\n" + "\r\n" + " Errors: " + ErrMsg, "Account Code", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Dashes are removed first, and the code must then be exactly 26 characters or an empty
        /// string is returned; a null code throws at Replace.
        /// </summary>
        public static string GetDim2FromCode(string OCASCode)
        {
            OCASCode = OCASCode.Replace("-", "");
            string GetDim2FromCodeRet = default;
            if (Strings.Len(OCASCode) != 26)
            {
                GetDim2FromCodeRet = "";
            }
            else
            {
                // Zero-based slicing: for 12345678901234567890123456 this returns 23, the second
                // and third characters.
                GetDim2FromCodeRet = OCASCode.Substring(1, 2);
            }

            return GetDim2FromCodeRet;
        }

        /// <summary>
        /// Same rules as GetDim2FromCode; characters 4 to 6 are taken, so
        /// 12345678901234567890123456 gives 456.
        /// </summary>
        public static string GetDim3FromCode(string OCASCode)
        {
            OCASCode = OCASCode.Replace("-", "");
            string GetDim3FromCodeRet = default;
            if (Strings.Len(OCASCode) != 26)
            {
                GetDim3FromCodeRet = "";
            }
            else
            {
                GetDim3FromCodeRet = OCASCode.Substring(3, 3);
            }

            return GetDim3FromCodeRet;
        }

        /// <summary>
        /// Same rules; characters 7 to 10 are taken, so 12345678901234567890123456 gives 7890.
        /// </summary>
        public static string GetDim4FromCode(string OCASCode)
        {
            OCASCode = OCASCode.Replace("-", "");
            string GetDim4FromCodeRet = default;
            if (Strings.Len(OCASCode) != 26)
            {
                GetDim4FromCodeRet = "";
            }
            else
            {
                GetDim4FromCodeRet = OCASCode.Substring(6, 4);
            }

            return GetDim4FromCodeRet;
        }

        /// <summary>
        /// Same rules; characters 11 to 13 are taken, so 12345678901234567890123456 gives 123.
        /// </summary>
        public static string GetDim5FromCode(string OCASCode)
        {
            OCASCode = OCASCode.Replace("-", "");
            string GetDim5FromCodeRet = default;
            if (Strings.Len(OCASCode) != 26)
            {
                GetDim5FromCodeRet = "";
            }
            else
            {
                GetDim5FromCodeRet = OCASCode.Substring(10, 3);
            }

            return GetDim5FromCodeRet;
        }
    }
}
