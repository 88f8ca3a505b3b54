/*
 * Reads and writes a financial database's ledger, cross-reference, workers-comp, federal-balance
 * and budget-lookup tables, mostly through parameterized SQL text. Each method builds one
 * statement and hands it to DataAccess. Queries return a DataTable, and commands go through
 * ExecuteCommand with a flat array of parameter name followed by value. A few methods use Dapper
 * on a SqlConnection opened from DataAccess.ConnectionString to read typed values. The
 * workers-comp methods work on the shared WComp_Bold table: its rows are deleted, inserted, then
 * updated by key with amounts and percents. Several methods take filter strings that are spliced
 * straight into the SQL text.
 */
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.Enums;
using Dapper;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace CYBELIO.Trends.Data.DAL
{
    public class FinancialReportsDal : IDisposable
    {
        /// <summary>
        /// Set by Dispose(bool) so that a second disposal call does nothing more.
        /// </summary>
        private bool _disposedValue;

        /// <summary>
        /// Supplies the connection string and the GetDataTable / ExecuteCommand helpers that nearly
        /// every method here goes through.
        /// </summary>
        IDataAccess DataAccess { get; }

        ILogger Logger { get; }

        /// <summary>
        /// Both dependencies are stored exactly as given; the class keeps no other state apart from
        /// the disposal flag.
        /// </summary>
        public FinancialReportsDal(ILogger logger, IDataAccess dataAccess)
        {
            Logger = logger;
            DataAccess = dataAccess;
        }

        /// <summary>
        /// To find orphaned BOLD objects that need to be cross-referenced
        /// </summary>
        public DataTable ValidateXRef(string year, string objectNum, string objectDescr)
        {
            // Totals net amounts per fiscal year, fund and encumbrance number for ledger rows of
            // the year whose description and object (dmv5) match. Rows are joined to their account
            // through gltr_acct_key = actr_autoinc_key, so a transaction with no matching account
            // row drops out.
            const string query = @"Select gltr_Fisyr, gltr_fund, gltr_encnum, sum(gltr_net_amount) as gamount from genl_trans, acct_trans
                           where gltr_fisyr = @Year and gltr_descr = @Descr
                           and gltr_acct_key = actr_autoinc_key and dmv5_number = @Object
                           group by gltr_fisyr, gltr_fund, gltr_encnum";

            return DataAccess.GetDataTable(query, new[] { "@Year", year, "@Descr", objectDescr, "@Object", objectNum });
        }

        public DataTable GetBoldXReferences(string year)
        {
            // Returns every stored cross-reference row for the fiscal year;
            // Insert_Or_UpdateXRefRecords is what writes these rows.
            const string query = "SELECT * FROM Bold_Xref WHERE BXRef_fisyr = @Year";
            return DataAccess.GetDataTable(query, new[] { "@Year", year });
        }

        public DataTable GetTarget219Objects(string year)
        {
            // Lists expenditure ('E') dimension-5 values for the year between the two quoted
            // bounds, sorted by number. GetTarget229Objects below runs the same query over a
            // different range.
            const string query = @"SELECT dmv5_number, dmv5_descr
                           FROM dim5_vals
                           WHERE dmv5_year = @Year AND dmv5_rev_exp = 'E'
                           AND dmv5_number BETWEEN '212' AND '218'
                           ORDER BY dmv5_number";
            return DataAccess.GetDataTable(query, new[] { "@Year", year });
        }

        public DataTable GetTarget229Objects(string year)
        {
            const string query = @"SELECT dmv5_number, dmv5_descr
                           FROM dim5_vals
                           WHERE dmv5_year = @Year AND dmv5_rev_exp = 'E'
                           AND dmv5_number BETWEEN '222' AND '228'
                           ORDER BY dmv5_number";
            return DataAccess.GetDataTable(query, new[] { "@Year", year });
        }

        public DataTable GetXRefPayrollRecords(string year)
        {
            // DISTINCT yields one row per object and description pair rather than one per
            // transaction. Rows must have gen code 'PR', a type other than 'J' and a nonzero
            // encumbrance number. The OR list narrows the BETWEEN range to the four object values
            // it names.
            const string query = @"SELECT DISTINCT dmv5_number, gltr_descr
                          FROM acct_trans AS a, genl_trans AS g
                          WHERE a.actr_autoinc_key = g.gltr_acct_key
                          AND dmv5_number BETWEEN '210' AND '229'
                          AND gltr_type <> 'J' AND (gltr_encnum <> '0')
                          AND gltr_gen_code = 'PR'
                          AND gltr_fisyr = @Year
                          AND (dmv5_number = '219' or dmv5_number = '229'or dmv5_number = '210' or dmv5_number = '220')
                          ORDER BY dmv5_number, gltr_descr";
            return DataAccess.GetDataTable(query, new[] { "@Year", year });
        }

        public void Insert_Or_UpdateXRefRecords(string year, string dmv5_in, string dmv5_out, string src_descr, string tar_descr)
        {
            // Upsert keyed on (dmv5_in, src_descr, year). If no row exists with that key, all five
            // values are inserted; otherwise the matching rows are overwritten and
            // BXRef_LastUpdate is stamped with the server time. For example, calling twice with
            // the same year, in-object and source description but a new target leaves one row
            // holding the new target.
            using (var cn = new SqlConnection(DataAccess.ConnectionString))
            {
                var updateQuery = @"SELECT TOP 1 * from Bold_XRef 
                               where BXRef_dmv5_in = @BXRef_dmv5_in and BXRef_src_descr = @BXRef_src_descr and BXRef_Fisyr = @Year";

                // The lookup is passed the same full parameter array as the write, although only
                // three of those parameters appear in this SELECT.
                var data = DataAccess.GetDataTable(updateQuery, new[] { "@Year", year, "@BXRef_dmv5_in", dmv5_in, "@BXRef_dmv5_out", dmv5_out, "@BXRef_src_descr", src_descr, "@BXRef_tar_descr", tar_descr });

                // Zero rows means the key is new, so the statement switches to an INSERT; any hit
                // means an UPDATE.
                if (data.Rows.Count == 0)
                {
                    updateQuery = @"insert into bold_xref(BXRef_fisyr, BXRef_dmv5_in, BXRef_dmv5_out, BXRef_src_descr, BXRef_tar_descr)
                        values(@Year, @BXRef_dmv5_in, @BXRef_dmv5_out, @BXRef_src_descr, @BXRef_tar_descr)";
                }
                else
                {
                    updateQuery = @"update bold_xref set 
                        BXRef_fisyr = @Year, 
                        BXRef_dmv5_in = @BXRef_dmv5_in,
                        BXRef_dmv5_out = @BXRef_dmv5_out,
                        BXRef_LastUpdate = GetDate(),
                        BXRef_src_descr = @BXRef_src_descr,
                        BXRef_tar_descr = @BXRef_tar_descr
                        where BXRef_dmv5_in = @BXRef_dmv5_in and BXRef_src_descr = @BXRef_src_descr and BXRef_Fisyr = @Year";
                }

                DataAccess.ExecuteCommand(updateQuery, new[] { "@Year", year, "@BXRef_dmv5_in", dmv5_in, "@BXRef_dmv5_out", dmv5_out, "@BXRef_src_descr", src_descr, "@BXRef_tar_descr", tar_descr });
            }
        }

        public DataTable WorkersCompMainRecordsetExpend(string year, string projectFilter)
        {
            var query = "";

            // Sums net amounts per fund for the year, excluding type 'N'. Only the three listed
            // object values count, and dmv4 must be 5300. projectFilter is pasted raw between
            // conditions, so it must be empty or begin with AND. The HAVING clause drops funds
            // whose total nets to zero.
            query = @"SELECT SUM(gltr_net_amount) AS gamount, gltr_fund
                           FROM Genl_Trans, Acct_Trans WHERE gltr_fisyr = @Year 
                           AND gltr_type <> 'N' AND gltr_acct_key = actr_autoinc_key " + projectFilter + @"
                           AND (dmv5_number = '273' or dmv5_number = '283' OR dmv5_number = '290')  and dmv4_number = 5300
                           GROUP BY gltr_fund HAVING SUM(gltr_net_amount) <> 0";

            // Writes the final SQL, including the spliced filter, to the console before it runs.
            Console.WriteLine(query);

            var expendResult = DataAccess.GetDataTable(query, new[] { "@Year", year });

            return expendResult;

        }

        public DataTable WorkersCompMainRecordsetEncumb(string year, string projectFilter)
        {
            var query = "";

            // Same shape as WorkersCompMainRecordsetExpend; the only difference is that rows of
            // type 'E' are excluded instead of 'N'.
            query = @"SELECT SUM(gltr_net_amount) AS gamount, gltr_fund
                           FROM Genl_Trans, Acct_Trans WHERE gltr_fisyr = @Year 
                           AND gltr_type <> 'E' AND gltr_acct_key = actr_autoinc_key " + projectFilter + @"
                           AND (dmv5_number = '273' or dmv5_number = '283' OR dmv5_number = '290')  and dmv4_number = 5300
                           GROUP BY gltr_fund HAVING SUM(gltr_net_amount) <> 0";

            Console.WriteLine(query);

            var encumberResult = DataAccess.GetDataTable(query, new[] { "@Year", year });

            return encumberResult;

        }

        public void DeleteWorkersCompRecords()
        {
            // Removes every WComp_Bold row regardless of year, so callers rebuild the whole table
            // afterward through InsertIntoWorkersCompTable.
            const string query = @"Delete from WComp_Bold";

            // No parameters are needed, so a null array is passed in place of name/value pairs.
            DataAccess.ExecuteCommand(query, (string[])null);
        }

        public DataTable WorkersCompSubRecordsetOne(string year, string fund, string project, string JobFilter)
        {
            // Groups salary totals by every dimension except the project, which is replaced in the
            // output by @Project, and the object, which is output as the literal '273'. Objects
            // qualify when their first two characters are 11, 13, 16, 17 or 19, excluding 193. The
            // four listed projects and dmv7 '0000' are excluded. The leading constant columns give
            // each row the same column layout as a WComp_Bold record.
            var query = @"SELECT 0, SUM(gltr_net_amount) AS WCBLD_Sal_amount, 'G', gltr_fisyr, 0.00, 0.00000 AS gpercent,
                            dmv1_number, dmv2_number, @Project AS dmv3_number, dmv4_number, '273' AS dmv5_number, 
                            dmv6_number, dmv7_number, dmv8_number, dmv9_number FROM Genl_Trans, Acct_Trans
                            WHERE gltr_acct_key = actr_autoinc_key AND gltr_fisyr = @Year 
                            AND gltr_type <> 'N' AND (SUBSTRING(dmv5_number, 1, 2) = '11' OR 
                            SUBSTRING(dmv5_number, 1, 2) = '13' OR SUBSTRING(dmv5_number, 1, 2) = '16' OR 
                            SUBSTRING(dmv5_number, 1, 2) = '17' OR SUBSTRING(dmv5_number, 1, 2) = '19') 
                            AND dmv5_number <> '193' AND SUBSTRING(dmv5_number, 1, 1) = '1' AND 
                            (dmv3_number <> '334' and dmv3_number <> '335' and dmv3_number <> '331'  and dmv7_number <> '0000'
                            and dmv3_number <> '332') AND gltr_fund = @Fund " + JobFilter + @" GROUP BY gltr_fisyr, 
                            dmv1_number, dmv2_number, dmv3_number, dmv4_number, dmv6_number, dmv7_number, 
                            dmv8_number, dmv9_number";

            Console.WriteLine(query);

            // @Project is bound even though it is only echoed into the output column and never
            // used to filter rows.
            return DataAccess.GetDataTable(query, new[] { "@Year", year, "@Fund", fund, "@Project", project });

        }

        public DataTable WorkersCompSubRecordsetTwo(string year, string fund, string project, string projectFilter)
        {
            // Counterpart of WorkersCompSubRecordsetOne for the other object group: first two
            // characters 10, 12, 14, 15 or 18, or exactly 193. These rows are output under the
            // literal object '283'. Here projectFilter, not a job filter, is spliced in, and the
            // same four projects are excluded.
            var query = @"SELECT 0, SUM(gltr_net_amount) AS WCBLD_Sal_amount, 'G', gltr_fisyr, 0.00, 0.00000, 
                            dmv1_number, dmv2_number, @Project AS dmv3_number, dmv4_number, '283', dmv6_number, 
                            dmv7_number, dmv8_number, dmv9_number FROM Genl_Trans, Acct_Trans WHERE
                            gltr_acct_key = actr_autoinc_key AND gltr_fisyr = @Year AND gltr_type <> 'N'
                            AND (SUBSTRING(dmv5_number,1,2) = '12' OR SUBSTRING(dmv5_number,1,2) = '14'
                            OR SUBSTRING(dmv5_number,1,2) = '15' OR SUBSTRING(dmv5_number,1,2) = '18' OR 
                            SUBSTRING(dmv5_number,1,2) = '10' OR dmv5_number = '193') " + projectFilter + @"
                            AND SUBSTRING(dmv5_number,1,1) = '1' AND (dmv3_number <> '334' AND dmv3_number <> '335' AND 
                            dmv3_number <> '331' AND dmv3_number <> '332') AND gltr_fund = @Fund and dmv7_number <> '0000'
                            GROUP BY gltr_fisyr, dmv1_number, dmv2_number, dmv3_number, dmv4_number,
                            dmv6_number, dmv7_number, dmv8_number, dmv9_number";

            return DataAccess.GetDataTable(query, new[] { "@Year", year, "@Fund", fund, "@Project", project });

        }

        public DataTable WorkersCompSubRecordsetThree(string year, string fund, string project, string projectFilter, string JobFilter)
        {
            // Same object group and '273' labelling as WorkersCompSubRecordsetOne, but it has no
            // fixed project exclusions. Both projectFilter and JobFilter are spliced in raw, so
            // each must be empty or start with AND.
            var query = @"SELECT 0, SUM(gltr_net_amount) AS WCBLD_Sal_amount, 'G', gltr_fisyr, 0.00, 0.00000 AS
                            gpercent, dmv1_number, dmv2_number, @Project AS dmv3_number, dmv4_number, 
                            '273' AS dmv5_number, dmv6_number, dmv7_number, dmv8_number, dmv9_number 
                            FROM Genl_Trans, Acct_Trans WHERE gltr_acct_key = actr_autoinc_key 
                            AND gltr_fisyr = @Year AND gltr_type <> 'N' AND (SUBSTRING(dmv5_number, 1, 2) = '11'
                            OR SUBSTRING(dmv5_number, 1, 2) = '13' OR SUBSTRING(dmv5_number, 1, 2) = '16' 
                            OR SUBSTRING(dmv5_number, 1, 2) = '17' OR SUBSTRING(dmv5_number, 1, 2) = '19') 
                            AND dmv5_number <> '193' " + projectFilter + @" AND SUBSTRING(dmv5_number, 1, 1) = '1' and dmv7_number <> '0000'
                            AND gltr_fund = @Fund " + JobFilter + @" GROUP BY gltr_fisyr, dmv1_number, dmv2_number, dmv3_number, 
                            dmv4_number, dmv6_number, dmv7_number, dmv8_number, dmv9_number";

            return DataAccess.GetDataTable(query, new[] { "@Year", year, "@Fund", fund, "@Project", project });

        }

        public DataTable WorkersCompSpread(string year, string fund, string project, string projectFilter, string spreadType)
        {
            // Sums WCBLD_Salamount across WComp_Bold rows for one fund, type and year. The fund is
            // matched against dmv2_number, the column InsertIntoWorkersCompTable fills from its
            // fund argument. The projectFilter is pasted into the WHERE clause.
            var query = @"SELECT SUM(WCBLD_Salamount) AS salamount FROM WComp_Bold 
                            WHERE dmv2_number = @Fund " + projectFilter + @" AND WCBLD_Type = @Type 
                            AND WCBLD_Fisyr = @Year";

            return DataAccess.GetDataTable(query, new[] { "@Year", year, "@Fund", fund, "@Type", spreadType });

        }

        public DataTable WorkersCompSubSpread(string year, string fund, string project, string projectFilter, string type)
        {
            // Returns the matching WComp_Bold rows themselves, ordered by salary amount ascending,
            // so a caller walking them meets the smallest amounts first.
            var query = @"SELECT * FROM WComp_Bold WHERE WCBLD_fisyr = @Year 
                            AND dmv2_number = @Fund " + projectFilter + @" AND WCBLD_Type = @Type
                            ORDER BY WCBLD_SalAmount";

            return DataAccess.GetDataTable(query, new[] { "@Year", year, "@Fund", fund, "@Type", type });
        }

        public void InsertIntoWorkersCompTable(string fisyear, string wcompKey, string year, string fund, string project, string function, string objectCode,
            string program, string subject, string job, string site, string type, string salAmount)
        {
            // The general amount starts at '0' and the percent at '0.00000';
            // UpdateWorkersCompAmountandPercent or UpdateWorkersCompAmount fill these in later by
            // key. The year argument goes into dmv1_number, while fisyear goes into WCBLD_Fisyr.
            var query = @"INSERT INTO WComp_Bold (WCBLD_KEY, WCBLD_Fisyr, WCBLD_Type, 
                           WCBLD_SalAmount, WCBLD_Genl_Amount, WCBLD_Percent, dmv1_number, 
                           dmv2_number, dmv3_number, dmv4_number, Dmv5_number, dmv6_number, dmv7_number, 
                           dmv8_number, dmv9_number)
                           VALUES
                           (@Key, @Fisyr, @Type, @SalAmt, '0', '0.00000', @Year, @Fund, @Project, 
                            @Function, @Object, @Program, @Subject, @Job, @Site)";

            DataAccess.ExecuteCommand(query, new[] { "@Key", wcompKey, "@Fisyr", fisyear, "@Type", type, "@SalAmt", salAmount, "@Year", year, "@Fund", fund, "@Project", project,
                "@Function", function, "@Object", objectCode, "@Program", program, "@Subject", subject, "@Job", job, "@Site", site });

        }

        public void UpdateWorkersCompAmountandPercent(string percent, string amount, string key)
        {
            // Sets both the percent and the general amount on the row or rows whose WCBLD_Key
            // equals key; nothing changes when no key matches.
            var query = @"UPDATE WComp_Bold SET WCBLD_Percent =  @Percent, 
                           WCBLD_Genl_Amount = @Amount WHERE WCBLD_Key  = @Key";

            DataAccess.ExecuteCommand(query, new[] { "@Percent", percent, "@Amount", amount, "@Key", key });
        }

        public void UpdateWorkersCompAmount(string amount, string key)
        {
            // Same as UpdateWorkersCompAmountandPercent but leaves WCBLD_Percent as it was.
            var query = @"UPDATE WComp_Bold SET 
                           WCBLD_Genl_Amount = @Amount WHERE WCBLD_Key  = @Key";

            DataAccess.ExecuteCommand(query, new[] { "@Amount", amount, "@Key", key });
        }

        public void UpdateWorkersCompProgramCode(string year)
        {
            // Rows of the year that match any one of the listed dmv4, dmv7 or dmv8 values get dmv6
            // set to '239'. The parentheses keep the year test applied to every alternative in the
            // OR list.
            var query = @"UPDATE WComp_Bold SET dmv6_number = '239'
                           WHERE WCBLD_Fisyr = @Year
                           AND(dmv4_number = '2135' OR dmv4_number = '2140'
                           OR dmv4_number = '2152' or dmv7_number = '6000' OR dmv4_number = '2153'
                           OR dmv7_number = '1060' OR dmv8_number = '213')";

            DataAccess.ExecuteCommand(query, new[] { "@Year", year });
        }

        public string GetBudgetedIndirectCost(string project, string year)
        {
            // The project is compared after casting DMV3_Number to an integer, so stored numbers
            // with leading zeros still match the numeric project value.
            const string command = @"SELECT DMV3_bdg_indcst_amt FROM DIM3_Vals WHERE DMV3_Year = @Year
                           AND Cast(DMV3_Number as Integer) = @Project";

            using (var cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // Dapper's QuerySingle throws unless exactly one row comes back, so a missing or
                // duplicated project/year raises an exception here.
                return cn.QuerySingle<string>(command, new { Year = year, project });
            }
        }

        public void UpdateBudgetedIndirectCost(string project, string year, string value)
        {
            // Writes the value read by GetBudgetedIndirectCost, using the same year and
            // integer-cast project match, so it can update several rows if several numbers cast to
            // the same integer.
            const string command = @"Update dim3_vals set DMV3_bdg_indcst_amt = @Value WHERE DMV3_Year = @Year
                           AND Cast(DMV3_Number as Integer) = @Project";

            using (var cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // The write goes through DataAccess.ExecuteCommand, not through the SqlConnection
                // created above.
                DataAccess.ExecuteCommand(command, new[] { "@Year", year, "@Project", project, "@Value", value });
            }
        }

        public void InsertEntryFEDR_vendNamesLookup(string year, string fund, string encumbrance, string vendname, string project, string CheckNumber)
        {
            // Adds one vendor-name lookup row; the ID and modifiedDate columns read back by
            // GetTableFEDR_VendNamesLookup are not set by this statement.
            var query = @"insert into fedr_vendnameslookup(year, fund, encumbrance, vendname, dmv3_number, OptionalCheck)
                         values(@Year, @Fund, @Encumbrance, @VendName, @Project, @Check)";

            using (var cn = new SqlConnection(DataAccess.ConnectionString))
            {
                DataAccess.ExecuteCommand(query, new[] { "@Year", year, "@Fund", fund, "@Encumbrance", encumbrance, "@VendName", vendname,
                    "@Project", project, "@Check",  CheckNumber });
            }
        }

        public void DeleteEntryFEDR_vendNamesLookup(string id)
        {
            // Deletes by the id column that GetTableFEDR_VendNamesLookup returns, so callers take
            // the id from that table.
            var query = @"delete from fedr_vendnameslookup where 
                           ID = @ID";

            using (var cn = new SqlConnection(DataAccess.ConnectionString))
            {
                DataAccess.ExecuteCommand(query, new[] { "@ID", id });
            }
        }

        public DataTable GetTableFEDR_VendNamesLookup(string year)
        {
            // Renames columns for display. An OptionalCheck of 0 is shown as 'None', and any other
            // value is converted to text; for example 0 becomes 'None' and 1234 becomes '1234'.
            var query = @"select id, Year, fund as Fund, encumbrance as PO, case when OptionalCheck = 0 then 'None' else convert(varchar,optionalcheck) end as [Check],
                           vendName as Vendor, dmv3_number as Project, modifiedDate as Added 
                           from fedr_vendnameslookup where 
                           year = @Year";

            return DataAccess.GetDataTable(query, new[] { "@Year", year });
        }

        public DataTable GetTableFEDR_Bals(string year, string fund, string project)
        {
            // All federal balance periods for one year/fund/project (dim1/dim2/dim3), earliest
            // beginning date first.
            var query = @"select * from Fedr_Bals where 
                           Fedb_dim1 = @Year and
                           Fedb_dim2 = @Fund and
                           Fedb_dim3 = @Project
                           Order by FEDB_beg_date";

            return DataAccess.GetDataTable(query, new[] { "@Year", year, "@Fund", fund, "@Project", project });
        }

        public DataTable GetTableFEDR_BalsByYear(string year)
        {
            // Display form of every federal balance row for the year, sorted by fund, project and
            // start date. Dates are formatted MM/dd/yyyy, and amounts use SQL Server's 'c'
            // currency format. The project description comes from the matching expenditure dim3
            // value for the year, or is an empty string when there is none.
            var query = @"select fedb_autoinc_key,fedb_dim2 as Fund,
                    fedb_dim3 as Project,
                    FORMAT(fedb_beg_date,'MM/dd/yyyy')as [From],
                    FORMAT(FEDB_end_date,'MM/dd/yyyy')as [To],
                    cast(format(FEDB_beg_bal, 'c')as varchar) as Beginning,
                    cast(format(FEDB_end_bal, 'c')as varchar) as Ending,
                    cast(format(FEDB_orig_app, 'c')as varchar) as Original,
                    cast(format(FEDB_IndCost_Amount, 'c')as varchar) as Indirect,
                    isnull((select dmv3_descr from dim3_vals where dmv3_number = fedb_dim3 and dmv3_year = @Year and dmv3_rev_exp = 'E'), '') as FedProjectDescription
                    from Fedr_Bals where 
                    Fedb_dim1 = @year 
                    Order by fedb_dim2, fedb_dim3, FEDB_beg_date";

            return DataAccess.GetDataTable(query, new[] { "@Year", year });
        }

        public DataTable GetTableFEDR_Bals(string year, string fund, string project, string begDate, string endDate)
        {
            // A row is returned when its end date is on or after @BegDate. For example, a period
            // running from day 10 to day 40 is returned for @BegDate day 20, while a period ending
            // on day 15 is not.
            var query = @"select * from Fedr_Bals where 
                           Fedb_dim1 = @Year and
                           Fedb_dim2 = @Fund and
                           Fedb_dim3 = @Project and
                           (Fedb_beg_date >= @BegDate or @BegDate >= Fedb_beg_date) and
                           @BegDate <= Fedb_end_date
                           Order by FEDB_beg_date";

            return DataAccess.GetDataTable(query, new[] { "@Year", year, "@Fund", fund, "@Project", project, "@BegDate", begDate, "@EndDate", endDate });
        }

        public DataTable GetTableFEDR_Bals(string year, string fund, string project, string begDate)
        {
            // Unlike the five-argument overload, this one matches only periods that start on or
            // after begDate, so a period already running at begDate is left out.
            var query = @"select * from Fedr_Bals where 
                           Fedb_dim1 = @Year and
                           Fedb_dim2 = @Fund and
                           Fedb_dim3 = @Project and
                           Fedb_beg_date >= @BegDate
                           Order by FEDB_beg_date";

            return DataAccess.GetDataTable(query, new[] { "@Year", year, "@Fund", fund, "@Project", project, "@BegDate", begDate });
        }

        public void InsertEntryFEDR_Bals(string year, string fund, string project, string beginDate, string endDate, string begBal, string endBal,
            string budgBal, string reportIndirectCost)
        {
            try
            {
            // sysi_id_num is copied from the first sys_info row. FEDB_Gltr_Timedate is set to the
            // latest timestamp of an 'E' or 'J' ledger row for the same year, fund and project
            // that falls before @EndDate. When no such row exists, a fixed fallback timestamp is
            // stored instead.
            var query = @"insert into FEDR_BALS
                            (
                            sysi_id_num, fedb_dim1, fedb_dim2, 
                            fedb_dim3, FEDB_beg_date, FEDB_end_date,
                            FEDB_beg_bal, FEDB_end_bal, FEDB_orig_app,
                            FEDB_IndCost_Amount, FEDB_Gltr_Timedate
                            )
                            values
                            (
                            (select top 1 SYSI_ID_num from sys_info), @Year, @Fund, 
                            @Project, @BeginDate, @EndDate, 
                            @BegBalance, @EndBalance, @OriginalApprop,
                            @IndirectCost, isnull((select top 1 gltr_timedate from genl_trans g
                            inner join acct_trans a on a.actr_autoinc_key = g.GLTR_acct_key
                            where gltr_fisyr = @Year and gltr_fund = @Fund and a.dmv3_number = @Project
                            and gltr_timedate < @EndDate AND (g.GLTR_Type = 'E' OR g.GLTR_Type = 'J') order by gltr_timedate desc), '1999-01-01 23:59:59')
                            )";

            using (var cn = new SqlConnection(DataAccess.ConnectionString))
            {
                DataAccess.ExecuteCommand(query, new[] { "@Year", year, "@Fund", fund, "@Project", project, "@BeginDate", beginDate, "@EndDate", endDate,
                "@BegBalance", begBal, "@EndBalance", endBal, "@OriginalApprop", budgBal, "@IndirectCost", reportIndirectCost });
                }
            }
            catch (Exception e)
            {
                // The message is written to the console, then throw; rethrows the original
                // exception with its stack trace intact, so the caller still sees the failure.
                Console.WriteLine(e.Message);
                throw;
            }
        }

        public void DeleteEntryByDateFEDR_Bals(string date, string year)
        {
            // Clears every federal balance row of the year whose period begins strictly before the
            // given date; rows starting on that date are kept.
            var query = @"delete from fedr_bals where 
                           fedb_beg_date < @Date and
                           fedb_dim1 = @Year";

            using (var cn = new SqlConnection(DataAccess.ConnectionString))
            {
                DataAccess.ExecuteCommand(query, new[] { "@Date", date, "@Year", year });
            }
        }

        public void DeleteEntryByKeyFEDR_Bals(string key)
        {
            // Deletes one row by its autoincrement key, the fedb_autoinc_key column returned by
            // GetTableFEDR_BalsByYear.
            var query = @"delete from fedr_bals where 
                           fedb_autoinc_key = @Key";

            using (var cn = new SqlConnection(DataAccess.ConnectionString))
            {
                DataAccess.ExecuteCommand(query, new[] { "@Key", key });
            }
        }

        public void DeleteEntryFEDR_Bals(string year, string fund, string project, string begDate, string endDate)
        {
            // Deletes the year/fund/project periods that start on or after @BegDate and end no
            // earlier than it.
            var query = @"delete from fedr_bals where 
                           Fedb_dim1 = @Year and
                           Fedb_dim2 = @Fund and
                           Fedb_dim3 = @Project and
                           (Fedb_beg_date >= @BegDate or @BegDate >= Fedb_beg_date) and
                           @BegDate <= Fedb_end_date and Fedb_Beg_Date >= @BegDate";

            using (var cn = new SqlConnection(DataAccess.ConnectionString))
            {
                DataAccess.ExecuteCommand(query, new[] { "@Year", year, "@Fund", fund, "@Project", project, "@BegDate", begDate, "@EndDate", endDate });
            }
        }

        public decimal GetAppropriatedByProject(string year, string fund, string project, string Program = "")
        {
            string appQuery;

            // An empty Program adds no program filter; any other value appends a condition on
            // a.dmv6_number. For example, Program "" totals every budget line of the project,
            // while Program "X" totals only the lines whose dmv6 is "X".
            if (Program == "")
                appQuery = @"";
            else
                appQuery = @" and a.dmv6_number = @Program";

            // The result is the sum of the budget amounts linked to the project's accounts, plus
            // the project's budgeted indirect cost from dim3_vals for the year.
            var query = @"select sum(b.budg_amount) + 
                           (select DMV3_bdg_indcst_amt from dim3_vals 
                           where dmv3_year = @Year and dmv3_number = @Project) 
                           from budg_info b where b.BUDG_autoinc_key in 
                           (select BUDG_autoinc_key from acct_trans a where a.actr_year = @Year 
                           and a.dmv2_number = @Fund and a.dmv3_number = @Project " + appQuery + ")";

            using (var cn = new SqlConnection(DataAccess.ConnectionString))
            {
                try
                {
                    // Program is always passed as a parameter, even when appQuery is empty and the
                    // SQL never references it.
                    return cn.QuerySingle<decimal>(query, new { year, fund, project, Program });
                }
                catch
                {
                    // Any failure of the query or of reading its result is turned into 0, so a
                    // caller cannot tell an error apart from a zero appropriation.
                    return decimal.Zero;
                }
            }
        }

        public decimal GetExpendedTotalByProject(string year, string fund, string project, string begDate, string endDate)
        {
            try
            {
                // Totals 'E' and 'J' ledger amounts for the year, fund and project whose GLTR_Date
                // lies between begDate and endDate, both ends included.
                const string query = @"select sum(gltr_net_amount) from genl_trans g
                           inner join acct_trans a on a.actr_autoinc_key = g.GLTR_acct_key
                           where (g.GLTR_Type = 'E' OR g.GLTR_Type = 'J')  
                           and g.GLTR_Date between @BegDate and @EndDate
                           and g.gltr_fisyr = @Year and g.GLTR_fund = @Fund and a.DMV3_number = @Project";

                using (var cn = new SqlConnection(DataAccess.ConnectionString))
                {
                    return cn.QuerySingle<decimal>(query, new { year, fund, project, begDate, endDate });
                }
            }
            catch
            {
                // The catch covers connection, query and conversion errors alike, and each of them
                // yields 0.
                return decimal.Zero;
            }
        }

        public DataTable GetUnpaidEncumbrances(string year)
        {
            // The CTE sums encumbrances (type 'N') and expenses (type 'E') per fund in two
            // separate halves. Only rows with a nonzero encumbrance number and a matching
            // Vend_Info row are counted. The outer query subtracts expense from encumbrance per
            // fund; for example, 1000 encumbered and 400 expensed gives UnpaidExp 600.
            // PendingPayments adds the open invoice totals for the year whose budget key belongs
            // to that fund, or 0 when there are none.
            const string query = @"with apExport as(
                                SELECT GLTR_Fund as fund, sum(gltr_net_amount) EncumAmount, 0 as expenseAmount
                                FROM Genl_Trans, Acct_Trans, Vend_Info  
                                WHERE GLTR_Acct_key = ACTR_autoinc_key  
                                AND Vend_Info.Vend_id_num = Genl_Trans.Vend_id_num  
                                AND  GLTR_Type = 'N' 
                                AND GLTR_Fisyr = @Year
                                AND Convert(Integer,GLTR_EncNum) <> 0  
                                group by gltr_fund
                                union
                                SELECT GLTR_Fund as fund, 0 EncumAmount, sum(gltr_net_amount) expenseAmount 
                                FROM Genl_Trans, Acct_Trans, Vend_Info  
                                WHERE GLTR_Acct_key = ACTR_autoinc_key  
                                AND Vend_Info.Vend_id_num = Genl_Trans.Vend_id_num  
                                AND  GLTR_Type = 'E' 
                                AND GLTR_Fisyr = @Year
                                AND Convert(Integer,GLTR_EncNum) <> 0  
                                group by gltr_fund)
                            select fund, sum(encumAmount) - sum(expenseAmount) as UnpaidExp, (select isnull(sum(invoiceTotal),0)
                            from fn_BudgetSyncData() b where b.fy = @Year and (select dmv2_number from budg_info where BUDG_autoinc_key = b.BudgetKey) = fund) as PendingPayments from apExport group by fund";

            return DataAccess.GetDataTable(query, new[] { "@Year", year });
        }

        public DataTable GetPrimaryBudgetLevels(string year, bool filterNotUsed)
        {
            var query = "";

            if (filterNotUsed)
            {
                // The first row is a synthetic 'all levels' entry with an empty code. Because ''
                // sorts before any real code, it lands first after the ORDER BY. The entry is
                // taken with TOP 1 from prim_levl, so it disappears when that table has no rows.
                // In this branch, real levels are limited to codes used in budg_info for the year.
                query = @"Select top 1 '' as PMLV_CODE, '<All Primary Levels>' as PMLV_DESCR, '<All Primary Levels>' as display from prim_levl
                           union
                           SELECT PMLV_CODE, PMLV_DESCR, (PMLV_CODE + ' - ' + PMLV_DESCR) as display from Prim_Levl where 
                           PMLV_CODE in(select PMLV_CODE from budg_info where budg_year = @Year)
                           order by PMLV_Code, PMLV_Descr";
            }
            else
            {
                query = @"Select top 1 '' as PMLV_CODE, '<All Primary Levels>' as PMLV_DESCR, '<All Primary Levels>' as display from prim_levl
                           union
                           SELECT PMLV_CODE, PMLV_DESCR, (PMLV_CODE + ' - ' + PMLV_DESCR) as display from Prim_Levl order by PMLV_Code, PMLV_Descr";
            }

            // @Year is always bound; only the filtered form of the query references it.
            return DataAccess.GetDataTable(query, new[] { "@Year", year });
        }

        public DataTable GetSecondaryBudgetLevels(string year, bool filterNotUsed)
        {
            var query = "";

            if (filterNotUsed)
            {
                // Same construction as GetPrimaryBudgetLevels applied to the secondary levels: a
                // leading empty-code 'all' row, plus either the levels used by the year's budget
                // lines or every level in SECD_Levl.
                query = @"Select top 1 '' as SCLV_Code, '<All Secondary Levels>' as SCLV_Descr, '<All Secondary Levels>' as display from SECD_Levl
                           union
                           SELECT SCLV_Code, SCLV_Descr, (SCLV_Code + ' - ' + SCLV_Descr) as display from SECD_Levl where 
                           sclv_code in(select sclv_code from budg_info where budg_year = @Year) 
                           order by SCLV_Code, SCLV_Descr";
            }
            else
            {
                query = @"Select top 1 '' as SCLV_Code, '<All Secondary Levels>' as SCLV_Descr, '<All Secondary Levels>' as display from SECD_Levl
                           union
                           SELECT SCLV_Code, SCLV_Descr, (SCLV_Code + ' - ' + SCLV_Descr) as display from SECD_Levl order by SCLV_Code, SCLV_Descr";
            }

            return DataAccess.GetDataTable(query, new[] { "@Year", year });
        }

        public IEnumerable<FundListModel> GetFundsListandAllOption(DimensionType dimensionType)
        {
            // Prepends an '00'/'All funds' row, which appears only when acct_trans has at least
            // one row. It is followed by each distinct fund of the chosen account type, excluding
            // the fund whose number casts to 60, ordered by fund number.
            const string query = @"select top 1 '00' as ACID_id_number, 'All funds' as ACID_descr from acct_trans
                           union
                           SELECT DISTINCT aids.ACID_id_number, aids.ACID_descr 
                            FROM 
                                ACCT_TRANS atran
                                INNER JOIN ACCT_IDS aids on aids.ACID_id_number = atran.DMV2_number
                            WHERE 
                                ACTR_Type = @dimType
                                AND Cast(atran.DMV2_number as Integer) <> 60 
                            ORDER BY ACID_id_number";

            // Expenditure maps to "E", and every other DimensionType value maps to "R".
            var dimTypeVal = dimensionType == DimensionType.Expenditure
                    ? "E"
                    : "R";

            using (var cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.Query<FundListModel>(query, new { dimType = dimTypeVal });
            }
        }


        public DataTable GetBoldCodeDetail(string year, string dim1, string dim2, string dim3, string dim4, string dim5, string dim6, string dim7, string dim8, string dim9)
        {
            // The CTE lists expended rows (type 'E', with their check number) and encumbered rows
            // (type 'N', with an empty check) for accounts whose dimensions fall in the requested
            // ranges. For dims 3 to 8, each range runs from the given value up to the year's next
            // higher 'B'-type expenditure value in that dimension. Summarize then totals each PO,
            // check and vendor group, dropping groups where both totals are zero. For example, PO
            // 100 with 500 encumbered and 200 paid on check 77 produces two rows: one with
            // Encumbered 500.00, and one with check 77 and Expended 200.00.
            var query = @"						
						
						with OCASUnroll as(
						select gltr_encnum as PO, 
                        convert(varchar,gltr_warnum) as [Check], 
                        CONVERT(varchar(50), gltr_date ,106) as [Date],
                        vend_info.VEND_name as Vendor,
                         0.00 as EncAmt, sum(GLTR_net_amount) as ExpendAmount
                        from genl_trans 
                        left outer join vend_info on genl_trans.VEND_ID_num = vend_info.VEND_id_num
                        where gltr_fisyr = @Year and GLTR_acct_key in 
                        (select actr_autoinc_key from acct_trans
                        where 
                        dmv1_number = @dim1 
                        and dmv2_number = @dim2 and
                        dmv3_number >= @dim3 and dmv3_number <
                        coalesce((SELECT top 1 dmv3_number FROM dim3_vals WHERE dim3_vals.dmv3_year = @Year AND dim3_vals.dmv3_number > @dim3		AND dim3_vals.dmv3_type = 'B' AND dim3_vals.DMV3_rev_exp = 'E' ORDER BY dmv3_number asc), @dim3)
                        and dmv4_number >= @dim4 and dmv4_number <
                        coalesce((SELECT top 1 dmv4_number FROM dim4_vals WHERE dim4_vals.dmv4_year = @Year AND dim4_vals.dmv4_number > @dim4		AND dim4_vals.dmv4_type = 'B' AND dim4_vals.DMV4_rev_exp = 'E' ORDER BY dmv4_number asc), @dim4)
                        and dmv5_number >= @dim5 and dmv5_number <
                        coalesce((SELECT top 1 dmv5_number FROM dim5_vals WHERE dim5_vals.dmv5_year = @Year AND dim5_vals.dmv5_number > @dim5		AND dim5_vals.dmv5_type = 'B' AND dim5_vals.DMV5_rev_exp = 'E' ORDER BY dmv5_number asc), @dim5)
                        and dmv6_number >= @dim6 and DMV6_number <
                        coalesce((SELECT top 1 dmv6_number FROM dim6_vals WHERE dim6_vals.dmv6_year = @Year AND dim6_vals.dmv6_number > @dim6		AND dim6_vals.dmv6_type = 'B' AND dim6_vals.DMV6_rev_exp = 'E' ORDER BY dmv6_number asc), @dim6)
                        and dmv7_number >= @dim7 and dmv7_number <
                        coalesce((SELECT top 1 dmv7_number FROM dim7_vals WHERE dim7_vals.dmv7_year = @Year AND dim7_vals.dmv7_number > @dim7		AND dim7_vals.dmv7_type = 'B' AND dim7_vals.DMV7_rev_exp = 'E' ORDER BY dmv7_number asc), @dim7)
                        and dmv8_number >= @dim8 and dmv8_number <
                        coalesce((SELECT top 1 dmv8_number FROM dim8_vals WHERE dim8_vals.dmv8_year = @Year AND dim8_vals.dmv8_number > @dim8		AND dim8_vals.dmv8_type = 'B' AND dim8_vals.DMV8_rev_exp = 'E' ORDER BY dmv8_number asc), @dim8)
                        and (dmv9_number <
                       coalesce((SELECT top 1 dmv9_number FROM dim9_vals WHERE dim9_vals.dmv9_year = @Year AND dim9_vals.dmv9_number > @dim9 AND dim9_vals.dmv9_type = 'B' AND dim9_vals.DMV9_rev_exp = 'E' ORDER BY dmv9_number asc), @dim9)
					   or dmv9_number >= (case when @dim9 = 50 then 50 else @dim9 end)
					   and dmv9_number <
                       coalesce((SELECT top 1 dmv9_number FROM dim9_vals WHERE dim9_vals.dmv9_year = @Year AND dim9_vals.dmv9_number > @dim9 AND dim9_vals.dmv9_type = 'B' AND dim9_vals.DMV9_rev_exp = 'E' ORDER BY dmv9_number asc), '999'))
                        and actr_year = @Year) and gltr_type = 'E'
                        group by gltr_encnum, gltr_warnum, gltr_date, VEND_name
						union all
						select gltr_encnum as PO, 
                        '' as [Check], 
                        CONVERT(varchar(50), gltr_date ,106) as [Date],
                        vend_info.VEND_name as Vendor,
                        sum(GLTR_net_amount)as EncAmt,  0.00 as ExpendAmount
                        from genl_trans 
                        left outer join vend_info on genl_trans.VEND_ID_num = vend_info.VEND_id_num
                        where gltr_fisyr = @Year and GLTR_acct_key in 
                        (select actr_autoinc_key from acct_trans
                        where 
                        dmv1_number = @dim1 
                        and dmv2_number = @dim2 and
                        dmv3_number >= @dim3 and dmv3_number <
                        coalesce((SELECT top 1 dmv3_number FROM dim3_vals WHERE dim3_vals.dmv3_year = @Year AND dim3_vals.dmv3_number > @dim3		AND dim3_vals.dmv3_type = 'B' AND dim3_vals.DMV3_rev_exp = 'E' ORDER BY dmv3_number asc), @dim3)
                        and dmv4_number >= @dim4 and dmv4_number <
                        coalesce((SELECT top 1 dmv4_number FROM dim4_vals WHERE dim4_vals.dmv4_year = @Year AND dim4_vals.dmv4_number > @dim4		AND dim4_vals.dmv4_type = 'B' AND dim4_vals.DMV4_rev_exp = 'E' ORDER BY dmv4_number asc), @dim4)
                        and dmv5_number >= @dim5 and dmv5_number <
                        coalesce((SELECT top 1 dmv5_number FROM dim5_vals WHERE dim5_vals.dmv5_year = @Year AND dim5_vals.dmv5_number > @dim5		AND dim5_vals.dmv5_type = 'B' AND dim5_vals.DMV5_rev_exp = 'E' ORDER BY dmv5_number asc), @dim5)
                        and dmv6_number >= @dim6 and DMV6_number <
                        coalesce((SELECT top 1 dmv6_number FROM dim6_vals WHERE dim6_vals.dmv6_year = @Year AND dim6_vals.dmv6_number > @dim6		AND dim6_vals.dmv6_type = 'B' AND dim6_vals.DMV6_rev_exp = 'E' ORDER BY dmv6_number asc), @dim6)
                        and dmv7_number >= @dim7 and dmv7_number <
                        coalesce((SELECT top 1 dmv7_number FROM dim7_vals WHERE dim7_vals.dmv7_year = @Year AND dim7_vals.dmv7_number > @dim7		AND dim7_vals.dmv7_type = 'B' AND dim7_vals.DMV7_rev_exp = 'E' ORDER BY dmv7_number asc), @dim7)
                        and dmv8_number >= @dim8 and dmv8_number <
                        coalesce((SELECT top 1 dmv8_number FROM dim8_vals WHERE dim8_vals.dmv8_year = @Year AND dim8_vals.dmv8_number > @dim8		AND dim8_vals.dmv8_type = 'B' AND dim8_vals.DMV8_rev_exp = 'E' ORDER BY dmv8_number asc), @dim8)
                        and (dmv9_number <
                       coalesce((SELECT top 1 dmv9_number FROM dim9_vals WHERE dim9_vals.dmv9_year = @Year AND dim9_vals.dmv9_number > @dim9 AND dim9_vals.dmv9_type = 'B' AND dim9_vals.DMV9_rev_exp = 'E' ORDER BY dmv9_number asc), @dim9)
					   or dmv9_number >= (case when @dim9 = 50 then 50 else @dim9 end)
					   and dmv9_number <
                       coalesce((SELECT top 1 dmv9_number FROM dim9_vals WHERE dim9_vals.dmv9_year = @Year AND dim9_vals.dmv9_number > @dim9 AND dim9_vals.dmv9_type = 'B' AND dim9_vals.DMV9_rev_exp = 'E' ORDER BY dmv9_number asc), '999'))
                        and actr_year = @Year) and gltr_type = 'N'
                        group by gltr_encnum, gltr_warnum, gltr_date, VEND_name),
						
						Summarize as (
						select po, [check],  vendor, sum(encamt) as Encumb, sum(expendamount) as Expend from OCASUnroll
						group by po, [check], vendor
						having (sum(expendamount) <> 0 or sum(encamt) <> 0))
						
						select PO, [Check],  Vendor, 
						(select top 1 [date] from ocasunroll o where o.Vendor = summarize.vendor and o.PO = summarize.PO) as [Date],
						case when sum(Encumb) = 0 then '' else FORMAT(sum(Encumb), 'N2') end as Encumbered, 
						case when sum(Expend) = 0 then '' else FORMAT(sum(Expend), 'N2') end as Expended from summarize
						group by po, [check], vendor order by PO";

            // Writes the full query text to the console before running it.
            Console.WriteLine(query);

            var result = DataAccess.GetDataTable(query, new[] { "@Year", year, "@dim1", dim1, "@dim2", dim2, "@dim3", dim3, "@dim4", dim4, "@dim5", dim5, "@dim6", dim6, "@dim7", dim7,
                "@dim8", dim8, "@dim9", dim9 });
            return result;
        }

        public IEnumerable<string> GetSiteListWithAllOptions(string year)
        {
            // The 'All Sites' row carries sort '1' and every real site carries '2', so ordering by
            // Sort puts it first. It comes from TOP 1 of the year's acct_trans rows, so it is
            // missing when the year has no accounts. Sites are the distinct dmv9 values on the
            // year's ledger rows.
            const string query = @"select top 1 'All Sites' as Sites, '1' as sort 
                            from acct_trans where acct_trans.actr_year = @Year 
                            union all
                            Select Distinct dmv9_number as Sites, '2' as sort 
                            from genl_trans
                            INNER JOIN
                            ACCT_TRANS ON
                            GENL_TRANS.GLTR_acct_key = ACCT_TRANS.ACTR_autoinc_key
                            And GENL_TRANS.GLTR_fisyr = ACCT_TRANS.ACTR_year
                            And GENL_TRANS.GLTR_fisyr = @Year
                            order by Sort, Sites";
            using (var cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // Query<string> keeps only the first column, Sites; the sort column exists only
                // for the ORDER BY.
                return cn.Query<string>(query, new { year });
            }
        }

        public string GetOpenInvoiceTotal(string year)
        {
            // Sums the open invoices for the fiscal year from fn_BudgetSyncData and returns the
            // total as text in SQL Server's 'c' currency format.
            const string query = @"	select cast(format(sum(invoiceTotal), 'c')as varchar) 
                            from fn_BudgetSyncData() where fy = @Year";

            using (var cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.QuerySingle<string>(query, new { year });
            }
        }

        #region IDisposable Support
        /// <summary>
        /// The class owns nothing to release. DataAccess is not disposed here, so whoever supplied
        /// it remains responsible for it. Only the flag changes.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposedValue)
            {
                if (disposing)
                {
                }
                _disposedValue = true;
            }
        }

        /// <summary>
        /// Standard dispose pattern; SuppressFinalize is called after the managed cleanup pass.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
