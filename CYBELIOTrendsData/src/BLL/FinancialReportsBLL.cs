/*
 * Builds business-level results for financial reports on top of FinancialReportsDal, opening a new
 * data-access object from the injected logger and IDataAccess inside each method and disposing it
 * when that method returns. One group of methods assembles a Source/Description/Target
 * cross-reference grid: it joins payroll rows to stored cross-references and to target object
 * lists, then drops rows whose validation amount is zero. GenerateWorkersCompEntries clears the
 * workers' comp table and writes expenditure ("E") and encumbrance ("N") rows for each fund and
 * project filter. It then spreads each fund's total over those rows by salary share. The remaining
 * methods read, compute and write federal report balance entries, where a beginning balance comes
 * from the latest stored balance row adjusted for any change in appropriation.
 */
using CYBELIO.Trends.Data.DAL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Utils;
using C1.Util.Licensing;
using Dapper;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace CYBELIO.Trends.Data.BLL
{
    public partial class FinancialReportsBLL : IDisposable
    {
        private bool _disposedValue;

        /// <summary>
        /// Only stores the two dependencies; every public method builds its own FinancialReportsDal
        /// from them, so no connection or data is held between calls.
        /// </summary>
        public FinancialReportsBLL(ILogger logger, IDataAccess dataAccess)
        {
            Logger = logger;
            DataAccess = dataAccess;
        }

        // Data Utilities
        private IDataAccess DataAccess { get; }

        private ILogger Logger { get; }

        /// <summary>
        /// Returns the validation rows for one source object and description in a year;
        /// GetBoldXRefGridComplete drops a grid row when any returned row has a gamount of zero.
        /// </summary>
        public DataTable ValidateXRef(string year, string objectNum, string objectDescr)
        {
            using var dal = new FinancialReportsDal(Logger, DataAccess);

            return dal.ValidateXRef(year, objectNum, objectDescr);
        }

        /// <summary>
        /// Passes the input and output object numbers and their descriptions straight to the DAL,
        /// which decides whether the year's cross-reference record is inserted or updated.
        /// </summary>
        public void Update_Or_AddBoldXRefEntry(string year, string dmv5_in, string dmv5_out, string src_descr, string tar_descr)
        {
            using var dal = new FinancialReportsDal(Logger, DataAccess);

            dal.Insert_Or_UpdateXRefRecords(year, dmv5_in, dmv5_out, src_descr, tar_descr);
        }


        /// <summary>
        /// Builds the cross-reference grid for fiscal year FY: each payroll row with a matching
        /// stored cross-reference becomes a Source/Description/Target row, and the Target text is
        /// looked up in the 219 or 229 object list chosen by the output number. ID adds an extra
        /// object to those lists. Any exception is written to the console and the rows built so far
        /// are returned, so callers may get a partial or empty table rather than an error.
        /// </summary>
        public DataTable GetBoldXRefGridComplete(String FY, int ID)
        {
            DataTable xrefViewTable = new DataTable();

            try
            {
                // All four inputs are loaded before anything is built; the two target lists
                // already include the ID-specific extra object.
                DataTable dmv5s = GetBoldxReferences(FY);
                DataTable payrollTable = GetBoldxRefPayrollRecords(FY);
                List<ObjectCodeInfoXRef> target219Objects = GetTarget219Objects(FY, ID);
                List<ObjectCodeInfoXRef> target229Objects = GetTarget229Objects(FY, ID);

                // build data table
                xrefViewTable.Columns.AddRange(new DataColumn[]
                {
                    new DataColumn("Source", typeof(string)),
                    new DataColumn("Description", typeof(string)),
                    new DataColumn("Target", typeof(string))
                });


                foreach (DataRow row in payrollTable.Rows)
                {
                    // A new view per payroll row filters the year's cross-references by both
                    // object number and trimmed description.
                    DataView view = new DataView(dmv5s);
                    // Single quotes in the values are doubled so that a quote inside a description
                    // stays part of the literal instead of ending it in the filter expression.
                    view.RowFilter = $"BXRef_dmv5_in = '{row["DMV5_number"].ToString().Replace("'", "''")}' and BXRef_src_descr = '{row["gltr_descr"].ToString().Trim().Replace("'", "''")}'";

                    // Payroll rows with no cross-reference produce no grid row.
                    if (view.Count == 0) continue;

                    // data found on xref - add row
                    string bDim5 = view[0]["bxref_dmv5_out"].ToString();

                    int bDim5Int = 0;
                    // Only a non-empty output number adds a row; when several cross-references
                    // match, the first one in view order is used. Target stays null when the
                    // number falls outside both ranges or is missing from the chosen list.
                    if (bDim5 != "")
                    {
                        var xrefRow = xrefViewTable.Rows.Add();
                        xrefRow.SetField<string>(0, row["DMV5_number"].ToString());
                        xrefRow.SetField<string>(1, row["gltr_descr"].ToString().Trim());


                        // search for description and dim 5 from 219
                        bDim5Int = int.Parse(bDim5);
                        // int.Parse above throws for a non-numeric output number, which ends the
                        // whole build through the outer catch. Example: output "215" falls in
                        // 211–219 and is looked up in the 219 list; "225" goes to the 229 list;
                        // "198" already matches this first test, so it is only looked up in the
                        // 219 list.
                        if ((bDim5Int >= 211 && bDim5Int <= 219) || (bDim5Int == 251) || (bDim5Int == 198))
                        {
                            // find in generated list
                            ObjectCodeInfoXRef data = target219Objects.Find(x =>
                                x.ObjectNumber == bDim5);

                            // Matching is by exact string equality, so the stored output number
                            // must be written exactly as the list's ObjectNumber.
                            if (data != null)
                            {
                                // write to datatable
                                xrefRow.SetField<string>(2, data.ObjectNumber + " " + data.ObjectDescription);
                            }
                        }

                        // search for description and dim 5 from 229
                        else if ((bDim5Int >= 221 && bDim5Int <= 229) || (bDim5Int == 261) || (bDim5Int == 198))
                        {
                            // find in generated list
                            ObjectCodeInfoXRef data = target229Objects.Find(x =>
                                x.ObjectNumber == bDim5);

                            if (data != null)
                            {
                                // write to datatable
                                xrefRow.SetField<string>(2, data.ObjectNumber + " " + data.ObjectDescription);
                            }
                        }
                    }
                }

                // Select() returns the rows as a separate array, so removing rows from the table
                // inside this loop does not disturb the iteration.
                foreach (DataRow row in xrefViewTable.Select())
                {
                    // Rows whose description begins with "Fringe Benefit" are kept without
                    // validation.
                    if (!row.Field<string>("Description").StartsWith("Fringe Benefit"))
                    {
                        DataTable dtCnt = ValidateXRef(FY, row.Field<string>("Source"), row.Field<string>("Description"));

                        // One zero-amount validation row is enough to remove the grid row; break
                        // stops checking a row that is already gone.
                        foreach (DataRow dr in dtCnt.Rows)
                        {
                            if (dr.Field<int>("gamount") == 0)
                            {
                                xrefViewTable.Rows.Remove(row);
                                break;
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors go only to the console, not to Logger, and the partly filled table is
                // still returned below.
                Console.WriteLine(ex.Message);
            }

            return xrefViewTable;
        }

        /// <summary>
        /// Returns the year's stored cross-references; GetBoldXRefGridComplete filters them by the
        /// BXRef_dmv5_in and BXRef_src_descr columns and reads bxref_dmv5_out.
        /// </summary>
        public DataTable GetBoldxReferences(string year)
        {
            using var dal = new FinancialReportsDal(Logger, DataAccess);
            
            return dal.GetBoldXReferences(year);
        }

        /// <summary>
        /// Returns the payroll rows that the grid walks; each must carry DMV5_number and
        /// gltr_descr.
        /// </summary>
        public DataTable GetBoldxRefPayrollRecords(string year)
        {
            using var dal = new FinancialReportsDal(Logger, DataAccess);

            return dal.GetXRefPayrollRecords(year);
        }

        /// <summary>
        /// Turns the DAL's 219 object rows into ObjectNumber/ObjectDescription pairs and, for nine
        /// listed IDs, appends one extra object. Example: ID 24 adds 251 [SPCHARTER], ID 409 adds
        /// 219 [Death Benefit], ID 64 adds 198 [403B Dist PD]; any other ID adds nothing.
        /// </summary>
        public List<ObjectCodeInfoXRef> GetTarget219Objects(string year, int ID)
        {
            List<ObjectCodeInfoXRef> result = new List<ObjectCodeInfoXRef>();

            using var dal = new FinancialReportsDal(Logger, DataAccess);
            
            DataTable dt = dal.GetTarget219Objects(year);

            foreach (DataRow row in dt.Rows)
            {
                ObjectCodeInfoXRef info = new ObjectCodeInfoXRef();
                info.ObjectNumber = row["DMV5_number"].ToString();
                info.ObjectDescription = row["dmv5_descr"].ToString();

                result.Add(info);
            }

            // The case labels share one body, so the if chain below picks the object; its middle
            // branch covers the seven listed IDs other than 24 and 409.
            switch (ID) 
            {
                case 24:
                case 64:
                case 346:
                case 409:
                case 475:
                case 575:
                case 670:
                case 807:
                case 890:
                    ObjectCodeInfoXRef bon219 = new ObjectCodeInfoXRef();

                    if (ID == 24)
                    {
                        bon219.ObjectNumber = "251";
                        bon219.ObjectDescription ="[SPCHARTER]";
                    }

                    else if (ID != 409)
                    {
                        bon219.ObjectNumber = "198";
                        bon219.ObjectDescription = "[403B Dist PD]";
                    }
                    

                    else
                    {
                        bon219.ObjectNumber = "219";
                        bon219.ObjectDescription = "[Death Benefit]";
                    }

                    result.Add(bon219);
                    break;
                default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// Mirrors GetTarget219Objects for the 229 list: ID 24 adds 261 [SPCHARTER], ID 409 adds
        /// 229 [Death Benefit], and the other seven listed IDs add 198 [403B Dist PD].
        /// </summary>
        public List<ObjectCodeInfoXRef> GetTarget229Objects(string year, int ID)
        {
            List<ObjectCodeInfoXRef> result = new List<ObjectCodeInfoXRef>();

            using var dal = new FinancialReportsDal(Logger, DataAccess);
            
            DataTable dt = dal.GetTarget229Objects(year);

            foreach (DataRow row in dt.Rows)
            {
                ObjectCodeInfoXRef info = new ObjectCodeInfoXRef();
                info.ObjectNumber = row["DMV5_number"].ToString();
                info.ObjectDescription = row["dmv5_descr"].ToString();

                result.Add(info);
            }

            switch (ID)
            {
                case 24:
                case 64:
                case 346:
                case 409:
                case 475:
                case 575:
                case 670:
                case 807:
                case 890:
                    ObjectCodeInfoXRef bon229 = new ObjectCodeInfoXRef();

                    if (ID == 24)
                    {
                        bon229.ObjectNumber = "261";
                        bon229.ObjectDescription = "[SPCHARTER]";
                    }

                    else if (ID != 409)
                    {
                        bon229.ObjectNumber = "198";
                        bon229.ObjectDescription = "[403B Dist PD]";
                    }

                    else
                    {
                        bon229.ObjectNumber = "229";
                        bon229.ObjectDescription = "[Death Benefit]";
                    }

                    result.Add(bon229);
                    break;
                default:
                    break;
            }
            
            return result;
        }

        /// <summary>
        /// Regenerates the workers' comp rows for a year. After clearing the table it processes
        /// three project filters in order. For each filter it picks the fund rows, writes detail
        /// rows from three sub-queries per fund, spreads each fund's gamount over the written rows
        /// by salary share, and finally updates program codes. A failure in any filter is rethrown,
        /// so the filters after it are not processed.
        /// </summary>
        public void GenerateWorkersCompEntries(string year)
        {
            List <WorkersCompFilters> filters = new List<WorkersCompFilters>();

            // Builds the allowed dimension-8 set: Range(100, 100) is 100–199, Range(201, 16) is
            // 201–216 and Range(301, 59) is 301–359, plus 409, 415 and 510, which makes 178 values
            // in all.
            List<int> dimension8List = new List<int>();
            bool dbEncumb = false;
            string dbType = "E";
            // Row key counter shared by all three filters and all sub-queries; it is not reset, so
            // keys keep rising across the whole run.
            long lngEnc = 0;

            dimension8List.AddRange(Enumerable.Range(100, 100));
            dimension8List.AddRange(Enumerable.Range(201, 16));
            dimension8List.AddRange(Enumerable.Range(301, 59));

            dimension8List.Add(409);
            dimension8List.Add(415);
            dimension8List.Add(510);

            //dimension_8 
            string dimension8 = " and dmv8_number in (" + string.Join(",", dimension8List.Select(n => n.ToString()).ToArray()) + " )";

            // The dimension-8 fragment above is appended as raw SQL text, for example " and
            // dmv8_number in (100,101,...,510 )". Each filter here is likewise a SQL fragment,
            // paired with the project code written into every row it produces: 000 covers all dmv3
            // numbers except 793 and 795, which get their own passes.
            filters.Add(new WorkersCompFilters() { WorkersCompFilter = " AND  dmv3_number <> '793' and dmv3_number <> '795' ", ProjectCode = "000" });
            filters.Add(new WorkersCompFilters() { WorkersCompFilter = " AND  dmv3_number =  '793' ", ProjectCode = "793" });
            filters.Add(new WorkersCompFilters() { WorkersCompFilter = " AND  dmv3_number =  '795' ", ProjectCode = "795" });

            using var dal = new FinancialReportsDal(Logger, DataAccess);

            // All existing workers' comp records are removed before any filter runs, so each call
            // rebuilds the table instead of appending to it.
            dal.DeleteWorkersCompRecords();

            foreach (var record in filters)
            {
                try
                {
                    // Expenditure fund rows are tried first for this filter's SQL fragment.
                    DataTable wcMainTable = dal.WorkersCompMainRecordsetExpend(year, record.WorkersCompFilter);
                    dbEncumb = false;
                    dbType = "E";

                    // When no expenditure rows exist, encumbrance rows are used instead. This
                    // switches to "N"-only output for this filter only; the flag is reset for each
                    // filter.
                    if (wcMainTable.Rows.Count == 0)
                    {
                        wcMainTable = dal.WorkersCompMainRecordsetEncumb(year, record.WorkersCompFilter);
                        if (wcMainTable.Rows.Count > 0)
                        {
                            dbEncumb = true;
                            dbType = "N";
                        }
                    }

                    // Each main row stands for one fund (gltr_fund); its three sub-queries run in
                    // a fixed order and all write through the same key counter.
                    foreach (DataRow mainRow in wcMainTable.Rows)
                    {
                        // The first sub-query is limited by the dimension-8 list; its rows are
                        // written with the fixed value "273".
                        DataTable wcSub1Table =  dal.WorkersCompSubRecordsetOne(year, mainRow["gltr_fund"].ToString(), record.ProjectCode, dimension8);
                        foreach (DataRow subOneRow in wcSub1Table.Rows)
                        {

                            string db4 = subOneRow["dmv4_number"].ToString();
                            string db6 = subOneRow["dmv6_number"].ToString();
                            decimal dlAmount = 0;

                            // Rows with dmv6 421 keep their own dmv6; all others are remapped from
                            // dmv4. Example: dmv4 2321 gives "000" and dmv4 3150 gives "700"; dmv4
                            // 1000, 2330 or 2410 keeps the row's dmv6; any other dmv4, such as
                            // 2000, gives "100".
                            if (subOneRow["dmv6_number"].ToString() != "421")
                            {
                                switch (Int32.Parse(subOneRow["dmv4_number"].ToString()))
                                {
                                    case 1000: //Office Services
                                        if (subOneRow["dmv8_number"].ToString() == "413" && subOneRow["dmv6_number"].ToString() == "239")
                                        {
                                            db6 = subOneRow["dmv6_number"].ToString();
                                        }
                                        
                                        break;
                                    case 2321: //Ed Professional Organizations ( limited to CYBELIO - 000 )
                                        db6 = "000";
                                        break;
                                    case 2330: // Special Event     
                                        dlAmount = 0;
                                        break;
                                    case 2410: //Maintenance
                                        db6 = subOneRow["dmv6_number"].ToString();
                                        break;
                                    case Int32 n when (n >= 3110 && n <= 3190): //Office-Personal Expense
                                        db6 = "700";
                                        break;
                                    default:
                                        db6 = "100";
                                        break;
                                }

                                // These overrides run after the dmv4 mapping and so win over it:
                                // dmv7 6000 and a vehicle row (dmv8 418 or 419 with dmv6 239)
                                // restore the row's own dmv6, and dmv6 495 forces "100".
                                if (subOneRow["dmv7_number"].ToString() == "6000") //projects years
                                {
                                    db6 = subOneRow["dmv6_number"].ToString();
                                }

                                if ((subOneRow["dmv8_number"].ToString() == "418" || subOneRow["dmv8_number"].ToString() == "419") && subOneRow["dmv6_number"].ToString() == "239") // vehicle
                                {
                                    db6 = subOneRow["dmv6_number"].ToString();
                                }

                                if (subOneRow["dmv6_number"].ToString() == "495") //Office Relocation
                                {
                                    db6 = "100";
                                }
                            }

                            // The amount starts from wcbld_sal_amount, except for bonuses (dmv8
                            // 963), which start at zero; the dmv8 switch below then decides the
                            // final amount.
                            if (subOneRow["dmv8_number"].ToString() == "963") //Bonuses
                            {
                                dlAmount = 0;
                            }
                            else
                            {
                                dlAmount = decimal.Parse(subOneRow["wcbld_sal_amount"].ToString());
                            }

                            // Listed dmv8 codes and ranges zero the amount, and 963 falls in
                            // 400–999 so it stays zero. Otherwise the salary amount is read again
                            // unless dmv4 is 2330. Example: dmv8 150 with dmv4 2000 and amount
                            // 1234.50 keeps 1234.50; dmv8 310 gives 0.
                            switch (Int32.Parse(subOneRow["dmv8_number"].ToString()))
                            {
                                case 109: //AC available switch to Board
                                case 201: //AC Reimbursement
                                case 202: //PD
                                case 203: //PD Reimbursement
                                case 204: //PD FS-Annual
                                case 214: //Food
                                case 348: //PD grade
                                case 350: //Other Meals/Food
                                case 352: //Meal & Entertainment
                                case Int32 n1 when (n1 >= 301 && n1 <= 322):
                                case Int32 n2 when (n2 >= 325 && n2 <= 332):
                                case Int32 n3 when (n3 >= 334 && n3 <= 346):
                                case Int32 n4 when (n4 >= 354 && n4 <= 360):
                                case Int32 n5 when (n5 >= 400 && n5 <= 999):
                                    dlAmount = 0;
                                    break;
                                default:
                                    if (subOneRow["dmv4_number"].ToString() == "2330") //Special Events
                                    {
                                        dlAmount = 0;
                                    }
                                    else
                                    {
                                        dlAmount = decimal.Parse(subOneRow["wcbld_sal_amount"].ToString());
                                    }
                                    break;
                            }

                            // Rows with dmv7 0000 keep their amount only when dmv8 is in this
                            // list, dmv6 is 421 or dmv6 starts with 5. Example: dmv7 0000, dmv8
                            // 150 and dmv6 100 give 0; the same row with dmv6 510 keeps its
                            // amount. Substring(0, 1) requires dmv6 to have at least one
                            // character.
                            List<string> validDimension8List = new List<string> { "108", "208", "213", "214", "346", "402", "409", "413", "414", "415", "418", "963" };

                            if (subOneRow["dmv7_number"].ToString() == "0000" && !validDimension8List.Contains(subOneRow["dmv8_number"].ToString()) && subOneRow["dmv6_number"].ToString() != "421" && subOneRow["dmv6_number"].ToString().Substring(0,1) != "5")
                            {
                                dlAmount = 0;
                            }
                            // Keys are handed out in pairs: the E row takes k and the N row k + 1.
                            // In encumbrance mode k is still consumed but no E row is written, so
                            // written keys step by two.
                            ++lngEnc;

                            if (!dbEncumb)
                            {
                                dal.InsertIntoWorkersCompTable(year, lngEnc.ToString(), subOneRow["dmv1_number"].ToString(), subOneRow["dmv2_number"].ToString(), record.ProjectCode, db4, "273", db6, subOneRow["dmv7_number"].ToString(), subOneRow["dmv8_number"].ToString(), subOneRow["dmv9_number"].ToString(), "E", dlAmount.ToString());
                            }

                            ++lngEnc;
                            // The N row is written for every detail row in both modes, with the
                            // same dimension values and amount as its E partner.
                            dal.InsertIntoWorkersCompTable(year, lngEnc.ToString(), subOneRow["dmv1_number"].ToString(), subOneRow["dmv2_number"].ToString(), record.ProjectCode, db4, "273", db6, subOneRow["dmv7_number"].ToString(), subOneRow["dmv8_number"].ToString(), subOneRow["dmv9_number"].ToString(), "N", dlAmount.ToString());
                        }

                        // The second sub-query takes the filter text instead of the dimension-8
                        // list, and its rows carry "283" instead of "273".
                        DataTable wcSub2Table =  dal.WorkersCompSubRecordsetTwo(year, mainRow["gltr_fund"].ToString(), record.ProjectCode, record.WorkersCompFilter);
                        foreach (DataRow subTwoRow in wcSub2Table.Rows)
                        {

                            string db4 = subTwoRow["dmv4_number"].ToString();
                            string db6 = subTwoRow["dmv6_number"].ToString();
                            decimal dlAmount = 0;


                            // Same dmv4 mapping as in the first loop, but here only the vehicle
                            // and 495 overrides sit inside the dmv6 421 test.
                            if (subTwoRow["dmv6_number"].ToString() != "421")
                            {
                                switch (Int32.Parse(subTwoRow["dmv4_number"].ToString()))
                                {
                                    case 1000: //Office Services
                                        if (subTwoRow["dmv8_number"].ToString() == "413" && subTwoRow["dmv6_number"].ToString() == "239")
                                        {
                                            db6 = subTwoRow["dmv6_number"].ToString();
                                        }
                                        break;
                                    case 2321: // Ed Professional Organizations ( limited to CYBELIO - 000 )
                                        db6 = "000";
                                        break;
                                    case 2330: // Special Event     
                                        dlAmount = 0;
                                        break;
                                    case 2410: //Maintenance
                                        db6 = subTwoRow["dmv6_number"].ToString();
                                        break;
                                    case Int32 n6 when (n6 >= 3110 && n6 <= 3190): //Office-Personal Expense
                                        db6 = "700";
                                        break;
                                    default:
                                        db6 = "100";
                                        break;
                                }

                                if ((subTwoRow["dmv8_number"].ToString() == "418" || subTwoRow["dmv8_number"].ToString() == "419") && subTwoRow["dmv6_number"].ToString() == "239") // vehicle
                                {
                                    db6 = subTwoRow["dmv6_number"].ToString();
                                }

                                if (subTwoRow["dmv6_number"].ToString() == "495") //Office Relocation
                                {
                                    db6 = "100";
                                }
                            }

                            // Unlike in the first loop, this dmv7 6000 check runs for every row,
                            // including rows with dmv6 421, whose db6 already holds their own
                            // dmv6.
                            if (subTwoRow["dmv7_number"].ToString() == "6000") //projects years
                            {
                                db6 = subTwoRow["dmv6_number"].ToString();
                            }

                            if (subTwoRow["dmv8_number"].ToString() == "963") //Bonuses
                            {
                                dlAmount = 0;
                            }
                            else
                            {
                                dlAmount = decimal.Parse(subTwoRow["wcbld_sal_amount"].ToString());
                            }

                            // This keeps the bonus-zeroing result just above. In this loop only
                            // bonuses (963), special events (2330) and the 0000 exclusion check
                            // below leave the amount at zero.
                            if (subTwoRow["dmv4_number"].ToString() == "2330") //Special Events
                            {
                                dlAmount = 0;
                            }
                            else if (subTwoRow["dmv8_number"].ToString() != "963")
                            {
                                dlAmount = decimal.Parse(subTwoRow["wcbld_sal_amount"].ToString());
                            }

                            // Same dmv7 0000 exclusion as in the first loop. This loop has no dmv8
                            // code switch, so a code such as 310 keeps its amount here unless this
                            // test zeroes it.
                            List<string> validDimension8List = new List<string> { "108", "208", "213", "214", "346", "402", "409", "413", "414", "415", "418", "963" };

                            if (subTwoRow["dmv7_number"].ToString() == "0000" && !validDimension8List.Contains(subTwoRow["dmv8_number"].ToString()) && subTwoRow["dmv6_number"].ToString() != "421" && subTwoRow["dmv6_number"].ToString().Substring(0, 1) != "5")
                            {
                                dlAmount = 0;
                            }
                            ++lngEnc;
                            if (!dbEncumb)
                            {
                                dal.InsertIntoWorkersCompTable(year, lngEnc.ToString(), subTwoRow["dmv1_number"].ToString(), subTwoRow["dmv2_number"].ToString(), record.ProjectCode, db4, "283", db6, subTwoRow["dmv7_number"].ToString(), subTwoRow["dmv8_number"].ToString(), subTwoRow["dmv9_number"].ToString(), "E", dlAmount.ToString());
                            }

                            ++lngEnc;
                            dal.InsertIntoWorkersCompTable(year, lngEnc.ToString(), subTwoRow["dmv1_number"].ToString(), subTwoRow["dmv2_number"].ToString(), record.ProjectCode, db4, "283", db6, subTwoRow["dmv7_number"].ToString(), subTwoRow["dmv8_number"].ToString(), subTwoRow["dmv9_number"].ToString(), "N", dlAmount.ToString());
                        }

                        // The third sub-query uses both the filter text and the dimension-8 list
                        // and writes "273", like the first.
                        DataTable wcSub3Table = dal.WorkersCompSubRecordsetThree(year, mainRow["gltr_fund"].ToString(), record.ProjectCode, record.WorkersCompFilter, dimension8);
                        foreach (DataRow subThreeRow in wcSub3Table.Rows)
                        {

                            string db4 = subThreeRow["dmv4_number"].ToString();
                            string db6 = subThreeRow["dmv6_number"].ToString();
                            decimal dlAmount = 0;

                            if (subThreeRow["dmv6_number"].ToString() != "421")
                            {
                                switch (Int32.Parse(subThreeRow["dmv4_number"].ToString()))
                                {
                                    case 1000: //Office Services
                                        if (subThreeRow["dmv8_number"].ToString() == "413" && subThreeRow["dmv6_number"].ToString() == "239")
                                        {
                                            db6 = subThreeRow["dmv6_number"].ToString();
                                        }
                                        break;
                                    case 2321: //Ed Professional Organizations ( limited to CYBELIO - 000 )
                                        db6 = "000";
                                        break;
                                    case 2330: //Special Event     
                                        dlAmount = 0;
                                        break;
                                            case 2410: //Maintenance
                                        db6 = subThreeRow["dmv6_number"].ToString();
                                        break;
                                    case Int32 n7 when (n7 >= 3110 && n7 <= 3190 ): //Office-Personal Expense
                                        db6 = "700";
                                        break;
                                    default:
                                        db6 = "100";
                                        break;
                                }

                                // This loop has no dmv7 6000 override, and its vehicle override
                                // checks only dmv8 418, not 419.
                                if (subThreeRow["dmv8_number"].ToString() == "418" && subThreeRow["dmv6_number"].ToString() == "239") // vehicle
                                {
                                    db6 = subThreeRow["dmv6_number"].ToString();
                                }

                                if (subThreeRow["dmv6_number"].ToString() == "495") //Office Relocation
                                {
                                    db6 = "100";
                                }
                            }

                            if (subThreeRow["dmv8_number"].ToString() == "963") //Bonuses
                            {
                                dlAmount = 0;
                            }
                            else
                            {
                                dlAmount = decimal.Parse(subThreeRow["wcbld_sal_amount"].ToString());
                            }

                            // Same dmv8 switch as in the first loop, so the same codes and ranges
                            // end at zero.
                            switch (Int32.Parse(subThreeRow["dmv8_number"].ToString()))
                            {
                                case 109: //AC available switch to Board
                                case 201: //AC Reimbursement
                                case 202: //PD
                                case 203: //PD Reimbursement
                                case 204: //PD FS-Annual
                                case 214: //Food
                                case 348: //PD grade
                                case 350: //Other Meals/Food
                                case 352: //Meal & Entertainment
                                case Int32 n8 when (n8 >= 301 && n8 <= 322):
                                case Int32 n9 when (n9 >= 325 && n9 <= 332):
                                case Int32 n10 when (n10 >= 334 && n10 <= 346):
                                case Int32 n11 when (n11 >= 354 && n11 <= 360):
                                case Int32 n12 when (n12 >= 400 && n12 <= 999):
                                    dlAmount = 0;
                                    break;
                                default:
                                    if (subThreeRow["dmv4_number"].ToString() == "2330") //Special Events
                                    {
                                        dlAmount = 0;
                                    }
                                    else
                                    {
                                        dlAmount = decimal.Parse(subThreeRow["wcbld_sal_amount"].ToString());
                                    }
                                    break;
                            }

                            List<string> validDimension8List = new List<string> { "108", "208", "213", "214", "346", "402", "409", "413", "414", "415", "418", "963" };

                            if (subThreeRow["dmv7_number"].ToString() == "0000" && !validDimension8List.Contains(subThreeRow["dmv8_number"].ToString()) && subThreeRow["dmv6_number"].ToString() != "421" && subThreeRow["dmv6_number"].ToString().Substring(0, 1) != "5")
                            {
                                dlAmount = 0;
                            }
                            // Same paired key numbering as in the first loop.
                            ++lngEnc;

                            if (!dbEncumb)
                            {
                                dal.InsertIntoWorkersCompTable(year, lngEnc.ToString(), subThreeRow["dmv1_number"].ToString(), subThreeRow["dmv2_number"].ToString(), record.ProjectCode, db4, "273", db6, subThreeRow["dmv7_number"].ToString(), subThreeRow["dmv8_number"].ToString(), subThreeRow["dmv9_number"].ToString(), "E", dlAmount.ToString());
                            }

                            ++lngEnc;
                            dal.InsertIntoWorkersCompTable(year, lngEnc.ToString(), subThreeRow["dmv1_number"].ToString(), subThreeRow["dmv2_number"].ToString(), record.ProjectCode, db4, "273", db6, subThreeRow["dmv7_number"].ToString(), subThreeRow["dmv8_number"].ToString(), subThreeRow["dmv9_number"].ToString(), "N", dlAmount.ToString());
                        }
                    }


                    // Second pass over the same fund rows, after all three sub-queries for every
                    // fund have been written: each fund's gamount is shared out over that fund's
                    // rows by salary.
                    foreach (DataRow mainRow in wcMainTable.Rows)
                    {
                        // Running remainder: each share written below is subtracted, and whatever
                        // is left at the end goes to the last row.
                        decimal dlAmount = decimal.Parse(mainRow["gamount"].ToString());
                        decimal dlSalary = 0;

                        DataTable wcSpreadSalTable = dal.WorkersCompSpread(year, mainRow["gltr_fund"].ToString(), record.ProjectCode, record.WorkersCompFilter, dbType);
                        // If several rows come back, the last salamount read wins; an empty result
                        // leaves dlSalary at 0, and the fund is then skipped below.
                        foreach (DataRow wcSpreadSalRow in wcSpreadSalTable.Rows)
                        {
                            if (!string.IsNullOrEmpty(wcSpreadSalRow["salamount"].ToString()))
                            {
                                dlSalary = decimal.Parse(wcSpreadSalRow["salamount"].ToString());
                            }
                            else
                            {
                                this.Logger.Error(string.Format("No salary record to spread WComp for fund {0}.", mainRow["gltr_fund"]));
                                dlSalary = 0;
                            }
                        }

                        // A zero or negative total salary cannot be divided by, so spreading stops
                        // here. continue skips to the next fund of this filter.
                        if (dlSalary <= 0)
                        {
                            continue; 
                        }

                        DataTable wcSpreadSubTable = dal.WorkersCompSubSpread(year, mainRow["gltr_fund"].ToString(), record.ProjectCode, record.WorkersCompFilter, dbType);
                        foreach (DataRow wcSpreadSubRow in wcSpreadSubTable.Rows)
                        {
                            // Rows with negative salary get no share and are not subtracted, so
                            // their part stays in the remainder.
                            if (decimal.Parse(wcSpreadSubRow["WCBLD_SalAmount"].ToString()) >= 0)
                            {
                                // Example: gamount 1000.00, a total salary of 3000 and three rows
                                // of 1000 each give a percent of 0.33333 and a share of 333.33 per
                                // row, which leaves 0.01 in dlAmount.
                                decimal dlSalPercent = Math.Round(decimal.Parse(wcSpreadSubRow["WCBLD_SalAmount"].ToString()) / dlSalary, 5);
                                decimal dlSubAmount = Math.Round(decimal.Parse(mainRow["gamount"].ToString()) * dlSalPercent, 2);
                                int  dbKeyTwo = int.Parse(wcSpreadSubRow["wcbld_key"].ToString());
                                
                                // The first update targets the row's own key; unless encumbrance
                                // mode is on, the row with the next key gets the same percent and
                                // share too.
                                dal.UpdateWorkersCompAmountandPercent(dlSalPercent.ToString(), dlSubAmount.ToString(), dbKeyTwo.ToString());     
                                
                                if (!dbEncumb)
                                {
                                    dal.UpdateWorkersCompAmountandPercent(dlSalPercent.ToString(), dlSubAmount.ToString(), (dbKeyTwo + 1).ToString());    
                                }
                                dlAmount -= dlSubAmount;
                            }
                        }

                        DataTable wcSubSpreadTable = dal.WorkersCompSubSpread(year, mainRow["gltr_fund"].ToString(), record.ProjectCode, record.WorkersCompFilter, dbType);
                        // The sub-spread query is run again to read the amounts just written.
                        // Rows[Count - 1] throws on an empty result, which the catch below
                        // passes on to the caller.
                        DataRow lastSpreadRow = wcSubSpreadTable.Rows[wcSubSpreadTable.Rows.Count - 1];
                        
                        // Rounding leftovers are added to the amount read from the last row's
                        // WCBLD_Genl_Amount so that the fund's shares add up to gamount. Example:
                        // if that column reads 333.33, the 0.01 above makes it 333.34.
                        if (dlAmount != 0)
                        {
                            decimal dlAmountEdited = decimal.Parse(lastSpreadRow["WCBLD_Genl_Amount"].ToString()) + dlAmount;
                            int dbKeyTwo = int.Parse(lastSpreadRow["wcbld_key"].ToString());
                            
                            dal.UpdateWorkersCompAmount(dlAmountEdited.ToString(), dbKeyTwo.ToString());
                            
                            if (!dbEncumb)
                            {
                                dal.UpdateWorkersCompAmount(dlAmountEdited.ToString(), (dbKeyTwo + 1).ToString());
                            }
                        }
                    }
                    // Program codes are updated once per filter, after all of that filter's funds
                    // are spread.
                    dal.UpdateWorkersCompProgramCode(year);
                }

                catch (Exception ex)
                {
                    // The error is rethrown after printing, so the remaining filters do not run;
                    // rows already written by earlier steps are not removed here.
                    Console.WriteLine(ex.Message);
                    throw;
                }
            }
        }

        /// <summary>
        /// Returns the year's federal report balance rows as stored, with no calculation.
        /// </summary>
        public DataTable GetTableFEDR_BalsByYear(string year)
        {
            using var dal = new FinancialReportsDal(Logger, DataAccess);

            return dal.GetTableFEDR_BalsByYear(year);
        }
        
        /// <summary>
        /// Budgeted indirect cost is read and saved as strings; no parsing happens in this layer.
        /// </summary>
        public string GetBudgetedIndirectCost(string projectCode, string year)
        {
            using var dal = new FinancialReportsDal(Logger, DataAccess);

            return dal.GetBudgetedIndirectCost(projectCode, year);
        }

        public void SaveBudgetedIndirectCost(string projectCode, string year, string amount)
        {
            using var dal = new FinancialReportsDal(Logger, DataAccess);
            
            dal.UpdateBudgetedIndirectCost(projectCode, year, amount);
        }

        /// <summary>
        /// Derives a beginning balance from the last stored balance row for year, fund and project.
        /// With no rows, the current appropriation is returned as is. Otherwise the last ending
        /// balance is moved by the change in appropriation; both branches equal endingBalance +
        /// (current - stored). Example: ending 500, stored 10000 and current 12000 give 2500; a
        /// current value of 8000 gives -1500.
        /// </summary>
        public decimal GetFederalReportBeginningBalance(string year, string fund, string project, string Program = "")
        {
            using var dal = new FinancialReportsDal(Logger, DataAccess);
            
            DataTable fedrBals = dal.GetTableFEDR_Bals(year, fund, project);
            decimal appropriatedRecord = dal.GetAppropriatedByProject(year, fund, project, Program);

            // The row order is the order the DAL returns; the last row is the one read below, and
            // the -1 index is not used when the table is empty.
            int rowCount = fedrBals.Rows.Count - 1;

            if (fedrBals.Rows.Count < 1)
            {
                return appropriatedRecord;
            }

            decimal appropriated = (decimal)fedrBals.Rows[rowCount]["fedb_orig_app"];
            decimal endingBalance = (decimal)fedrBals.Rows[rowCount]["FEDB_end_bal"];
                                
            if (appropriated != appropriatedRecord)
            {
                if (appropriated > appropriatedRecord)
                {
                    return endingBalance - (appropriated - appropriatedRecord);
                }
                return endingBalance + (appropriatedRecord - appropriated);
            }

            return endingBalance;
        }

        /// <summary>
        /// Writes one balance entry for a period: the end balance is the beginning balance minus
        /// expenditure between begDate and endDate, minus indirect cost.
        /// </summary>
        public void InsertFEDR_BalsEntry(string year, string fund, string project, string begDate, string endDate, string reportIndirectCost, string reportPercentIndirectCost)
        {
            using var dal = new FinancialReportsDal(Logger, DataAccess);

            decimal beginBalance = GetFederalReportBeginningBalance(year, fund, project);
            decimal report_amt = dal.GetExpendedTotalByProject(year, fund, project, begDate, endDate);
            decimal endBalance = beginBalance - report_amt;
            decimal orig_app_amt = dal.GetAppropriatedByProject(year, fund, project);
            // decimal.Parse throws on a non-numeric string, so reportIndirectCost must be a number
            // such as "0".
            decimal indrect_amt = decimal.Parse(reportIndirectCost);

            //if budget is 0, then the indirect cost percent form the bold report is used to calcaluate the indirect cost 
            if ((reportPercentIndirectCost != "0") && (indrect_amt == 0))
            {
                // Example: expended 20000 with percent "8.5" gives 20000 × 0.085 = 1700. Any
                // non-zero amount in reportIndirectCost is used as given, and the percent is
                // ignored.
                indrect_amt = report_amt * (decimal.Parse(reportPercentIndirectCost) / 100);
            }
            
            // Example: beginning 50000, expended 20000 and indirect 1700 give 50000 - 20000 - 1700
            // = 28300.
            endBalance -= indrect_amt;
            
            dal.InsertEntryFEDR_Bals(year, fund, project, begDate, endDate, beginBalance.ToString(), endBalance.ToString(), orig_app_amt.ToString(), indrect_amt.ToString());
        }

        /// <summary>
        /// Removes balance entries matched by year, fund, project and both period dates;
        /// DeleteFEDR_BalsEntryByKey removes one entry by its key instead.
        /// </summary>
        public void DeleteFEDR_BalsEntry(string year, string fund, string project, string begDate, string endDate)
        {
            using var dal = new FinancialReportsDal(Logger, DataAccess);
            
            dal.DeleteEntryFEDR_Bals(year, fund, project, begDate, endDate);
        }

        public void DeleteFEDR_BalsEntryByKey(string key)
        {
            using var dal = new FinancialReportsDal(Logger, DataAccess);
            
            dal.DeleteEntryByKeyFEDR_Bals(key);
        }

        /// <summary>
        /// Maps a project number to a site type: 2 for numbers below 500 or above 799, for 521, 522
        /// and 600–699, and for 815; 3 for the rest of 500–799. Example: 550 and 750 give 3, while
        /// 650 and 815 give 2. The else-if test matches every number the first test rejects, so 0
        /// is not returned.
        /// </summary>
        public int FederalReportProjectSiteByDefault(int project)
        {
            int SiteType = 0;
            if ( (project < 500 || project > 799) || (project == 521 || project == 522) || (project >= 600 && project <= 699)  || project == 815 )
            { 
                SiteType = 2; // CSQ_ADMIN_SITE
            }
            else if ((project >= 500 && project <= 799) && (project != 521 && project != 522) && (project <= 600 || project >= 699) && project != 815)
            {
                SiteType = 3; // CSQ_CHILD_SITE
            }
                        
            return SiteType;
        }

    }
}
