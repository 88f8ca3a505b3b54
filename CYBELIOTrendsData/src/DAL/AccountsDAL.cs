/*
 * Reads and writes account rows in the ACCT_TRANS table and the lookup tables around it in SQL
 * Server. It uses Dapper for parameterized queries and the injected IDataAccess for its connection
 * string and its GetDataTable and ExecuteCommand helpers. Most methods open their own
 * SqlConnection and dispose it before returning. Overloads that take a SqlConnection and
 * SqlTransaction run on the caller's connection instead, so several steps can share one
 * transaction. The list methods build SQL from a SELECT head, optional exclusion fragments from
 * the Omit fields, and an ORDER BY tail. Delete checks and deletes are separate methods, and no
 * method here calls them in sequence, so the caller sets their order.
 */
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using CYBELIO.Trends.Data.Models;
using Dapper;

namespace CYBELIO.Trends.Data.DAL
{
    /// <summary>
    /// Holds no connection between calls, so an instance can be reused for any number of calls;
    /// Dispose only marks the instance as disposed.
    /// </summary>
    public class AccountsDAL : IDisposable
    {
        /// <summary>
        /// Set by Dispose(bool) so that a second Dispose call does nothing.
        /// </summary>
        private bool disposedValue;
        /// <summary>
        /// Supplies the connection string for the Dapper calls and runs the string-built queries
        /// through GetDataTable and ExecuteCommand.
        /// </summary>
        private IDataAccess DataAccess { get; }

        private ILogger Logger { get; }

        /// <summary>
        /// Each Omit fragment begins with " AND" so it can be appended straight after a WHERE
        /// clause. This one drops rows whose DMV5_number, cast to Int, lies in 100–199: '150' is
        /// excluded and '099' kept. The CAST needs every compared DMV5_number to convert to an
        /// integer, otherwise SQL Server raises a conversion error and the whole query fails.
        /// </summary>
        private string Omit100Objects = " AND (CAST(DMV5_number AS Int) NOT BETWEEN 100 AND 199)";
        /// <summary>
        /// Excludes three ranges and leaves gaps between them: 272 and 282 survive, while 250, 275
        /// and 290 are dropped. Values outside 200–299 are unaffected.
        /// </summary>
        private string Omit200Objects = " AND (CAST(DMV5_number AS Int) NOT BETWEEN 200 AND 270) AND (CAST(DMV5_number AS Int) NOT BETWEEN 274 AND 280) AND (CAST(DMV5_number AS Int) NOT BETWEEN 284 AND 299)";
        /// <summary>
        /// Excludes 0–99, 300–929 and 931–999. Within 0–999 only 100–299 and exactly 930 remain:
        /// 930 is kept, 929 and 931 are dropped. Values of 1000 and above, and negative values,
        /// also pass.
        /// </summary>
        private string OmitAccountPayables = " AND (CAST(DMV5_number AS Int) NOT BETWEEN 0 AND 99) AND (CAST(DMV5_number AS Int) NOT BETWEEN 300 AND 929) AND (CAST(DMV5_number AS Int) NOT BETWEEN 931 AND 999)";
        /// <summary>
        /// In T-SQL LIKE, '*' is not a wildcard, so this drops names that start with two literal
        /// asterisks, such as '**Reserve'. A NULL ACTR_acct_name makes NOT LIKE unknown, so such
        /// rows are dropped as well.
        /// </summary>
        private string OmitAppropriated = " AND (ACTR_acct_name NOT LIKE '**%')";
        /// <summary>
        /// Keeps only rows whose archived flag equals 0. Rows with a NULL ACTR_Archived also fail
        /// the comparison and are dropped.
        /// </summary>
        private string OmitArchived = " AND ACTR_Archived = 0";
        /// <summary>
        /// With no wildcard in the pattern, NOT LIKE works as an inequality against the exact text
        /// 'Clearing Account', with case matched per the column collation. Rows with a NULL name
        /// are dropped, as with the other LIKE filter.
        /// </summary>
        private string OmitClearing = " AND (ACTR_acct_name NOT LIKE 'Clearing Account')";
        /// <summary>
        /// Stores both dependencies without checking them. A null dataAccess only shows up when a
        /// method first reads ConnectionString or calls a helper.
        /// </summary>
        public AccountsDAL(ILogger logger, IDataAccess dataAccess)
        {
            DataAccess = dataAccess;
            Logger = logger;
        }

        /// <summary>
        /// Fills in blank or NULL account names for one year, using dim5_vals.dmv5_descr matched on
        /// the same year and dmv5_number with rev_exp 'E'. If no dim5 row matches, the subquery
        /// yields NULL, so the name stays NULL but the row is still counted. If two dim5 rows
        /// match, SQL Server rejects the subquery's multiple values and the whole update fails.
        /// </summary>
        public int UpdateNonDescriptions(int year)
        {
            var sql = @"update a
                            set actr_acct_name =
                                (
                                    select dmv5_descr
                                    from dim5_vals
                                    where dmv5_year = a.actr_year
                                          and dmv5_number = a.dmv5_number
                                          and dim5_vals.DMV5_rev_exp = 'E'
                                )
                            from acct_trans a
                            where (
                                      actr_acct_name = ''
                                      or actr_acct_name is null
                                  )
                                  and actr_year = @Year";

            using (var cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // Returns the number of rows the UPDATE touched. Dapper opens the closed
                // connection for the call and closes it afterwards.
                return cn.Execute(sql, new { Year = year });
            }
        }


        /// <summary>
        /// Inserts one ACCT_TRANS row and returns its new ACTR_autoinc_key, which the OUTPUT clause
        /// sends back and ExecuteScalar&lt;int&gt; reads. Dmv10–Dmv12 are always written as empty
        /// strings, ACTR_last_user as ".Net", and ACTR_datetime as the server process's local time.
        /// A call with only a record binds to this overload, because C# prefers the candidate that
        /// needs no default arguments.
        /// </summary>
        public int InsertAccount(AccountsModel record)
        {
            var result = 0;
            string insert = @"INSERT INTO [ACCT_TRANS] 
                    (   
                        SYSI_id_num,
                        BUDG_autoinc_key,
                        ACTR_year,
                        ACTR_type,
                        ACTR_Archived,
                        ACTR_id_num,
                        Dmv1_Number,
                        Dmv2_Number,
                        Dmv3_Number,
                        Dmv4_Number,
                        Dmv5_Number,
                        Dmv6_Number,
                        Dmv7_Number,
                        Dmv8_Number,
                        Dmv9_Number,
                        Dmv10_Number,
                        Dmv11_Number,
                        Dmv12_Number,
                        ACTR_acct_name,
                        ACTR_est_rev_amt,
                        ACTR_last_user,
                        ACTR_datetime
                    )
                    OUTPUT 
                        Inserted.ACTR_autoinc_key
                    VALUES 
                    (
                        @SYSI_id_num,
                        @BUDG_autoinc_key,
                        @ACTR_year,
                        @ACTR_type,
                        @ACTR_Archived,
                        @ACTR_id_num,
                        @Dmv1_Number,
                        @Dmv2_Number,
                        @Dmv3_Number,
                        @Dmv4_Number,
                        @Dmv5_Number,
                        @Dmv6_Number,
                        @Dmv7_Number,
                        @Dmv8_Number,
                        @Dmv9_Number,
                        @Dmv10_Number,
                        @Dmv11_Number,
                        @Dmv12_Number,
                        @ACTR_acct_name,
                        @ACTR_est_rev_amt,
                        @ACTR_last_user,
                        @ACTR_datetime
                    )";

            using (var cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // Some model properties carry different names from their columns: BudgetId fills
                // BUDG_autoinc_key, FiscalYear fills ACTR_year, Account fills ACTR_id_num and
                // Description fills ACTR_acct_name.
                result = cn.ExecuteScalar<int>(insert,
                    new
                    {
                        SYSI_id_num = record.SYSI_id_num,
                        BUDG_autoinc_key = record.BudgetId,
                        ACTR_year = record.FiscalYear,
                        ACTR_type = record.ACTR_type,
                        ACTR_Archived = record.Archived,
                        ACTR_id_num = record.Account,
                        Dmv1_Number = record.Dmv1_Number,
                        Dmv2_Number = record.Dmv2_Number,
                        Dmv3_Number = record.Dmv3_Number,
                        Dmv4_Number = record.Dmv4_Number,
                        Dmv5_Number = record.Dmv5_Number,
                        Dmv6_Number = record.Dmv6_Number,
                        Dmv7_Number = record.Dmv7_Number,
                        Dmv8_Number = record.Dmv8_Number,
                        Dmv9_Number = record.Dmv9_Number,
                        Dmv10_Number = string.Empty,
                        Dmv11_Number = string.Empty,
                        Dmv12_Number = string.Empty,
                        ACTR_acct_name = record.Description,
                        ACTR_est_rev_amt = record.ACTR_est_rev_amt,
                        ACTR_last_user = ".Net",
                        ACTR_datetime = DateTime.Now
                    });
            }

            return result;
        }

        /// <summary>
        /// Runs the same insert with the same values as the overload above, but on the caller's
        /// connection and transaction, so the new key is visible inside that transaction before
        /// commit. cn is used directly, so it must be supplied even though it defaults to null.
        /// trans must belong to cn.
        /// </summary>
        public int InsertAccount(AccountsModel record, SqlConnection cn = null, SqlTransaction trans = null)
        {
            var result = 0;
            string insert = @"INSERT INTO [ACCT_TRANS] 
                    (   
                        SYSI_id_num,
                        BUDG_autoinc_key,
                        ACTR_year,
                        ACTR_type,
                        ACTR_Archived,
                        ACTR_id_num,
                        Dmv1_Number,
                        Dmv2_Number,
                        Dmv3_Number,
                        Dmv4_Number,
                        Dmv5_Number,
                        Dmv6_Number,
                        Dmv7_Number,
                        Dmv8_Number,
                        Dmv9_Number,
                        Dmv10_Number,
                        Dmv11_Number,
                        Dmv12_Number,
                        ACTR_acct_name,
                        ACTR_est_rev_amt,
                        ACTR_last_user,
                        ACTR_datetime
                    )
                    OUTPUT 
                        Inserted.ACTR_autoinc_key
                    VALUES 
                    (
                        @SYSI_id_num,
                        @BUDG_autoinc_key,
                        @ACTR_year,
                        @ACTR_type,
                        @ACTR_Archived,
                        @ACTR_id_num,
                        @Dmv1_Number,
                        @Dmv2_Number,
                        @Dmv3_Number,
                        @Dmv4_Number,
                        @Dmv5_Number,
                        @Dmv6_Number,
                        @Dmv7_Number,
                        @Dmv8_Number,
                        @Dmv9_Number,
                        @Dmv10_Number,
                        @Dmv11_Number,
                        @Dmv12_Number,
                        @ACTR_acct_name,
                        @ACTR_est_rev_amt,
                        @ACTR_last_user,
                        @ACTR_datetime
                    )";

            // Passing a null commandTimeout leaves SqlCommand at its provider default of 30
            // seconds.
            result = cn.ExecuteScalar<int>(insert, new
            {
                SYSI_id_num = record.SYSI_id_num,
                BUDG_autoinc_key = record.BudgetId,
                ACTR_year = record.FiscalYear,
                ACTR_type = record.ACTR_type,
                ACTR_Archived = record.Archived,
                ACTR_id_num = record.Account,
                Dmv1_Number = record.Dmv1_Number,
                Dmv2_Number = record.Dmv2_Number,
                Dmv3_Number = record.Dmv3_Number,
                Dmv4_Number = record.Dmv4_Number,
                Dmv5_Number = record.Dmv5_Number,
                Dmv6_Number = record.Dmv6_Number,
                Dmv7_Number = record.Dmv7_Number,
                Dmv8_Number = record.Dmv8_Number,
                Dmv9_Number = record.Dmv9_Number,
                Dmv10_Number = string.Empty,
                Dmv11_Number = string.Empty,
                Dmv12_Number = string.Empty,
                ACTR_acct_name = record.Description,
                ACTR_est_rev_amt = record.ACTR_est_rev_amt,
                ACTR_last_user = ".Net",
                ACTR_datetime = DateTime.Now
            }, commandTimeout: null, transaction: trans);


            return result;
        }

        /// <summary>
        /// Builds a report table of the fiscal year's ACCT_TRANS rows. FullCode joins all nine Dmv
        /// numbers with '-'. FullCodeRolled keeps Dmv1 and Dmv2, then for each of Dmv3–Dmv9 whose
        /// type is not 'B' substitutes the nearest lower 'B' value of the same year and 'E' kind,
        /// or the account's own value if there is none. Status is 'Active' when genl_trans has rows
        /// for the key in that year. OCASError and RolledCodeSort are returned as empty strings.
        /// </summary>
        public DataTable APOCASReport(int FiscalYear)
        {
            // The CTE lists each account key once per year, so the Status subquery returns at most
            // one row. Without DISTINCT, an account with several transactions would make that
            // scalar subquery fail.
            var sqlString = @"
                        with glAccounts as(select distinct gltr_acct_key from genl_trans where gltr_fisyr =  @FiscalYear) 

                        SELECT
                               a.DMV1_number + '-' +
                               a.DMV2_number + '-' +
                               a.DMV3_number + '-' +
                               a.DMV4_number + '-' +
                               a.DMV5_number + '-' +
                               a.DMV6_number + '-' +
                               a.DMV7_number + '-' +
                               a.DMV8_number + '-' +
                               a.DMV9_number
                               as FullCode,
                               a.DMV1_number + '-' +
                               a.DMV2_number + '-' +
                               case when DMV3_type = 'B' then a.dmv3_number 
                               else
                                COALESCE((SELECT top 1 dmv3_number FROM dim3_vals WHERE dim3_vals.dmv3_year = a.ACTR_year AND dim3_vals.dmv3_number < a.DMV3_number AND dim3_vals.dmv3_type = 'B' AND dim3_vals.DMV3_rev_exp = 'E' ORDER BY dmv3_number DESC), a.DMV3_number) end
                                + '-' +
                                       case when DMV4_type = 'B' then a.dmv4_number 
                               else
                                COALESCE((SELECT top 1 dmv4_number FROM dim4_vals WHERE dim4_vals.dmv4_year = a.ACTR_year AND dim4_vals.dmv4_number < a.DMV4_number AND dim4_vals.dmv4_type = 'B' AND dim4_vals.DMV4_rev_exp = 'E' ORDER BY dmv4_number DESC), a.DMV4_number) end
                                + '-' +
                                       case when DMV5_type = 'B' then a.dmv5_number 
                               else
                                 COALESCE((SELECT top 1 dmv5_number FROM dim5_vals WHERE dim5_vals.dmv5_year = a.ACTR_year  AND dim5_vals.dmv5_number < a.dmv5_number AND dim5_vals.dmv5_type = 'B' AND dim5_vals.DMV5_rev_exp = 'E' ORDER BY dmv5_number DESC), a.dmv5_number) end
                                + '-' +
                                       case when DMV6_type = 'B' then a.dmv6_number 
                               else
                                COALESCE((SELECT top 1 dmv6_number FROM dim6_vals WHERE dim6_vals.dmv6_year = a.ACTR_year AND dim6_vals.dmv6_number < a.DMV6_number AND dim6_vals.dmv6_type = 'B' AND dim6_vals.DMV6_rev_exp = 'E' ORDER BY dmv6_number DESC), a.DMV6_number) end
                                + '-' +
                                       case when DMV7_type = 'B' then a.dmv7_number 
                               else
                                COALESCE((SELECT top 1 dmv7_number FROM dim7_vals WHERE dim7_vals.dmv7_year = a.ACTR_year AND dim7_vals.dmv7_number < a.DMV7_number AND dim7_vals.dmv7_type = 'B' AND dim7_vals.DMV7_rev_exp = 'E' ORDER BY dmv7_number DESC), a.DMV7_number) end
                                + '-' +
                                       case when DMV8_type = 'B' then a.dmv8_number 
                               else
                                COALESCE((SELECT top 1 dmv8_number FROM dim8_vals WHERE dim8_vals.dmv8_year = a.ACTR_year AND dim8_vals.dmv8_number < a.DMV8_number AND dim8_vals.dmv8_type = 'B' AND dim8_vals.DMV8_rev_exp = 'E' ORDER BY dmv8_number DESC), a.DMV8_number) end
                                + '-' +
                                       case when DMV9_type = 'B' then a.dmv9_number 
                               else
                               COALESCE((SELECT top 1 dmv9_number FROM dim9_vals WHERE dim9_vals.dmv9_year = a.ACTR_year AND dim9_vals.dmv9_number < a.DMV9_number AND dim9_vals.dmv9_type = 'B' AND dim9_vals.DMV9_rev_exp = 'E' ORDER BY dmv9_number DESC), a.DMV9_number) end
                               as FullCodeRolled,


                               '' as OCASError,
                            case
                                when (select gltr_acct_key from glAccounts where gltr_acct_key = ACTR_autoinc_key) = ACTR_autoinc_key then 'Active' else 'Inactive'
                            end as [Status],
                            'Fiscal Year ' + convert(varchar, a.actr_year) as YearFriendly, '' as RolledCodeSort
                          FROM Acct_Trans a 
                                                LEFT OUTER JOIN dim3_vals d3 on a.DMV3_number = d3.dmv3_number
                                                LEFT OUTER JOIN dim4_vals d4 on a.DMV4_number = d4.dmv4_number
                                                LEFT OUTER JOIN dim5_vals d5 on a.DMV5_number = d5.dmv5_number
                                                LEFT OUTER JOIN dim6_vals d6 on a.DMV6_number = d6.dmv6_number
                                                LEFT OUTER JOIN dim7_vals d7 on a.dmv7_number = d7.DMV7_number
                                                LEFT OUTER JOIN dim8_vals d8 on a.dmv8_number = d8.DMV8_number
                                                LEFT OUTER JOIN dim9_vals d9 on a.dmv9_number = d9.DMV9_number
                          WHERE d3.DMV3_year = a.ACTR_year AND d4.dmv4_year = a.ACTR_year AND d5.dmv5_year = a.ACTR_year AND d6.dmv6_year = a.ACTR_year AND d7.DMV7_year = a.ACTR_year AND d8.DMV8_year = a.ACTR_year AND d9.DMV9_year = a.ACTR_year  AND d3.DMV3_rev_exp = 'E' AND d4.DMV4_rev_exp = 'E' AND d5.DMV5_rev_exp = 'E' AND d6.DMV6_rev_exp = 'E' AND d7.DMV7_rev_exp = 'E' AND d8.DMV8_rev_exp = 'E' AND d9.DMV9_rev_exp = 'E' and a.actr_year = @FiscalYear
                        ORDER BY actr_id_num";

            // GetDataTable takes parameter names and values as alternating strings, so the year is
            // passed as text. 600 is handed through as its third argument.
            return DataAccess.GetDataTable(sqlString, new[] { "@FiscalYear", FiscalYear.ToString() }, 600);
        }

        /// <summary>
        /// QuerySingle throws when no row or more than one row matches. A key that exists under a
        /// different ACTR_year therefore throws instead of returning null. A call with just year
        /// and key binds to this overload rather than the one with defaults.
        /// </summary>
        public AccountsModel GetAccountSingleModel(int year, int accountId)
        {
            string query =
                @"SELECT 
                 ACTR_autoinc_key
                ,BUDG_autoinc_key
                ,SYSI_ID_num
                ,Actr_Year
                ,Actr_Id_Num
                ,Actr_archived
                ,Dmv1_Number
                ,Dmv2_Number
                ,Dmv3_Number
                ,Dmv4_Number
                ,Dmv5_Number
                ,Dmv6_Number
                ,Dmv7_Number
                ,Dmv8_Number
                ,Dmv9_Number
                ,Actr_Acct_Name
                ,ACTR_est_rev_amt
                ,ACTR_last_user
                ,Actr_datetime                
            FROM 
                ACCT_TRANS
            WHERE
                Actr_Year = @Year	            
            AND 
                ACTR_autoinc_key = @AccountId
            ORDER BY 
                Dmv1_Number, 
                Dmv2_Number, 
                Dmv3_Number, 
                Dmv4_Number,
                Dmv5_Number, 
                Dmv6_Number, 
                Dmv7_Number, 
                Dmv8_Number, 
                Dmv9_Number";


            using (var cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.QuerySingle<AccountsModel>(query, new { Year = year, AccountId = accountId });
            }
        }


        /// <summary>
        /// Same lookup as the overload above, but on the caller's connection and transaction, so it
        /// sees rows that transaction has inserted but not yet committed. cn must be supplied
        /// despite its null default.
        /// </summary>
        public AccountsModel GetAccountSingleModel(int year, int accountId, SqlConnection cn = null, SqlTransaction trans = null)
        {
            string query =
                @"SELECT 
                 ACTR_autoinc_key
                ,BUDG_autoinc_key
                ,SYSI_ID_num
                ,Actr_Year
                ,Actr_Id_Num
                ,Actr_archived
                ,Dmv1_Number
                ,Dmv2_Number
                ,Dmv3_Number
                ,Dmv4_Number
                ,Dmv5_Number
                ,Dmv6_Number
                ,Dmv7_Number
                ,Dmv8_Number
                ,Dmv9_Number
                ,Actr_Acct_Name
                ,ACTR_est_rev_amt
                ,ACTR_last_user
                ,Actr_datetime                
            FROM 
                ACCT_TRANS
            WHERE
                Actr_Year = @Year	            
            AND 
                ACTR_autoinc_key = @AccountId
            ORDER BY 
                Dmv1_Number, 
                Dmv2_Number, 
                Dmv3_Number, 
                Dmv4_Number,
                Dmv5_Number, 
                Dmv6_Number, 
                Dmv7_Number, 
                Dmv8_Number, 
                Dmv9_Number";


           var result = cn.QuerySingle<AccountsModel>(query, new { Year = year, AccountId = accountId }, transaction: trans);


            return result;
        }

        /// <summary>
        /// Same query as GetAccountSingleModel but through Query. A missing key gives an empty
        /// sequence instead of an exception. Dapper buffers the rows by default, so the sequence is
        /// complete before the using block disposes the connection.
        /// </summary>
        public IEnumerable<AccountsModel> GetAccount(int year, int accountId)
        {
            string query =
                @"SELECT 
                 ACTR_autoinc_key
                ,BUDG_autoinc_key
                ,SYSI_ID_num
                ,Actr_Year
                ,Actr_Id_Num
                ,Actr_archived
                ,Dmv1_Number
                ,Dmv2_Number
                ,Dmv3_Number
                ,Dmv4_Number
                ,Dmv5_Number
                ,Dmv6_Number
                ,Dmv7_Number
                ,Dmv8_Number
                ,Dmv9_Number
                ,Actr_Acct_Name
                ,ACTR_est_rev_amt
                ,ACTR_last_user
                ,Actr_datetime                
            FROM 
                ACCT_TRANS
            WHERE
                Actr_Year = @Year	            
            AND 
                ACTR_autoinc_key = @AccountId
            ORDER BY 
                Dmv1_Number, 
                Dmv2_Number, 
                Dmv3_Number, 
                Dmv4_Number,
                Dmv5_Number, 
                Dmv6_Number, 
                Dmv7_Number, 
                Dmv8_Number, 
                Dmv9_Number";


            using (var cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.Query<AccountsModel>(query, new { Year = year, AccountId = accountId });
            }
        }


        /// <summary>
        /// Looks up one dim5 description with rev_exp 'E'. QuerySingle&lt;string&gt; throws if
        /// there is no such row or if there are several. Because ObjCode is sent as int, SQL Server
        /// converts a text dmv5_number to int to compare them, so stored '015' and '15' both match
        /// 15.
        /// </summary>
        public string GetObjectDescription(int year, int ObjCode)
        {
            string query = @"select dmv5_descr from DIM5_VALS where dmv5_year = @Year and dmv5_number = @Obj and DMV5_rev_exp = 'E'";

            using (var cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.QuerySingle<string>(query, new { Year = year, Obj = ObjCode });
            }
        }

        /// <summary>
        /// Transaction-bound version of the lookup above, for use alongside InsertAccount and
        /// GetAccountDims on the same connection. cn must be non-null.
        /// </summary>
        public string GetObjectDescription(int year, int ObjCode, SqlConnection cn = null, SqlTransaction trans = null)
        {
            string query = @"select dmv5_descr from DIM5_VALS where dmv5_year = @Year and dmv5_number = @Obj and DMV5_rev_exp = 'E'";

            return cn.QuerySingle<string>(query, new { Year = year, Obj = ObjCode }, transaction: trans);

        }


        /// <summary>
        /// Returns an empty string when nothing references the account key. Otherwise it adds one
        /// CRLF-terminated sentence for each table that still uses the key, checking general
        /// transactions, payroll authorization, user setup keys and requisition details in that
        /// order. Callers can show the text as-is, with one reason per line.
        /// </summary>
        public string CheckIfWeCanDeleteAccount(int Year, int AccountKey)
        {
            string Result = "";

            // Only whether any row exists matters here. DISTINCT keeps the result to at most one
            // row however many transactions the account has.
            var dt = DataAccess.GetDataTable($"SELECT DISTINCT GLTR_Acct_Key FROM Genl_Trans WHERE GLTR_Acct_key = {AccountKey}");

            if (dt.Rows.Count > 0)
            {
                Result += "There are records in the general transaction table for this account.\r\n";
            }

            var dt1 = DataAccess.GetDataTable($"SELECT ACTR_Autoinc_Key FROM Pyrl_Auth WHERE ACTR_Autoinc_Key =  {AccountKey}");

            if (dt1.Rows.Count > 0)
            {
                Result += "There are records in payroll authorization for this account.\r\n";
            }

            var dt2 = DataAccess.GetDataTable($"SELECT ACTR_Autoinc_Key FROM ATSC_Keys WHERE ACTR_Autoinc_Key = {AccountKey}");

            if (dt2.Rows.Count > 0)
            {
                Result += "There are users with this account assigned to them in user setup.\r\n";
            }

            var dt3 = DataAccess.GetDataTable($"SELECT RQDT_acct_key FROM Req_Detl WHERE RQDT_acct_key = {AccountKey}");

            if (dt3.Rows.Count > 0)
            {
                Result += "There are requisitions using this account code.\r\n";
            }

            return Result;
        }

        /// <summary>
        /// Finds how many ACCT_TRANS rows share the budget key. Exactly one row means this account
        /// is the last one in its budget group. BudgetAmount is set only in that case; otherwise it
        /// keeps the caller's value and "" is returned. A NULL budg_amount becomes "" through
        /// ToString, and decimal.Parse throws a FormatException on it.
        /// </summary>
        public string CheckforLastAccountInBudgetGroup(int Year, int budgKey, ref decimal BudgetAmount)
        {
            var dt = DataAccess.GetDataTable($"SELECT BUDG_amount, budg_year, budg_info.dmv2_number FROM Acct_Trans, Budg_Info WHERE Acct_Trans.Budg_Autoinc_Key = Budg_Info.Budg_Autoinc_Key AND Acct_Trans.Budg_Autoinc_Key = {budgKey}");


            if (dt.Rows.Count == 1)
            {

                BudgetAmount = decimal.Parse(dt.Rows[0]["budg_amount"].ToString());

                if (BudgetAmount != 0)
                {
                    // The custom format adds group separators and at most two decimals, with no
                    // leading zero: 1234567.5 renders as "1,234,567.5" and 0.25 as ".25". A zero
                    // amount never reaches this line because of the check above.
                    return $"The Associated Budget Code Has {BudgetAmount:###,###,###.##} Budgeted to it and is the last code in the budget group. Deleting the code will delete the budget code as well.";
                }
            }

            return "";
        }

        /// <summary>
        /// additonalFilters is placed verbatim between the fund condition and ORDER BY. It must
        /// therefore start with AND, like the Omit fields, or be empty. Rows come back sorted by
        /// the nine Dmv numbers in order.
        /// </summary>
        public IEnumerable<AccountsModel> GetAccounts(int year, int fund, string additonalFilters = "")
        {
            string query =
                @"SELECT 
                 Actr_Acct_Name
                ,Dmv1_Number
                ,Dmv2_Number
                ,Dmv3_Number
                ,Dmv4_Number
                ,Dmv5_Number
                ,Dmv6_Number
                ,Dmv7_Number
                ,Dmv8_Number
                ,Dmv9_Number
                ,ACTR_autoinc_key
                ,BUDG_autoinc_key
                ,SYSI_ID_num
                ,Actr_Year
                ,Actr_Id_Num
                ,Actr_archived
                ,ACTR_est_rev_amt
                ,ACTR_last_user
                ,Actr_datetime                
            FROM 
                ACCT_TRANS
            WHERE 
                ACTR_Year = @Year
            AND 
                Dmv2_Number = @Fund
            " + additonalFilters + @"
            ORDER BY 
                Dmv1_Number, 
                Dmv2_Number, 
                Dmv3_Number, 
                Dmv4_Number,
                Dmv5_Number, 
                Dmv6_Number, 
                Dmv7_Number, 
                Dmv8_Number, 
                Dmv9_Number";

            using (var cn = new SqlConnection(DataAccess.ConnectionString))
            {
                
                return cn.Query<AccountsModel>(query, new { Year = year, Fund = fund });
            }
        }

        /// <summary>
        /// Lists accounts for one year, with an optional fund filter and exclusions. Each true Omit
        /// flag appends its fragment in a fixed order. For example, OmitSalary and OmitArchived
        /// together add " AND (CAST(DMV5_number AS Int) NOT BETWEEN 100 AND 199) AND ACTR_Archived
        /// = 0" after the WHERE.
        /// </summary>
        public IEnumerable<AccountsModel> GetAccountsAllAccess(AccountSelectModel record)
        {
            string omitParameters = "";
            string fullSqlForView = "";

            if (record.OmitSalary)
            {
                omitParameters += Omit100Objects;
            }

            if (record.OmitBenefit)
            {
                omitParameters += Omit200Objects;
            }

            if (record.OmitClearing)
            {
                omitParameters += OmitClearing;
            }

            if (record.OmitAppropriated)
            {
                omitParameters += OmitAppropriated;
            }

            if (record.OmitAccountsPayable)
            {
                omitParameters += OmitAccountPayables;
            }

            if (record.OmitArchived)
            {
                omitParameters += OmitArchived;
            }

            
            
            // A Fund of 0 means all funds: that head leaves out the Dmv2_Number condition. As a
            // result, a fund numbered 0 cannot be selected on its own.
            var queryBegin =
                record.Fund == 0 ? 
                @"SELECT 
                 ACTR_autoinc_key
                ,BUDG_autoinc_key
                ,SYSI_ID_num
                ,Actr_Year
                ,Actr_Id_Num
                ,Actr_archived
                ,Dmv1_Number
                ,Dmv2_Number
                ,Dmv3_Number
                ,Dmv4_Number
                ,Dmv5_Number
                ,Dmv6_Number
                ,Dmv7_Number
                ,Dmv8_Number
                ,Dmv9_Number
                ,Actr_Acct_Name
                ,ACTR_est_rev_amt
                ,ACTR_last_user
                ,Actr_datetime                
            FROM 
                [dbo].[ACCT_TRANS]
            WHERE 
                ACTR_Year = @Year" : @"SELECT 
                 ACTR_autoinc_key
                ,BUDG_autoinc_key
                ,SYSI_ID_num
                ,Actr_Year
                ,Actr_Id_Num
                ,Actr_archived
                ,Dmv1_Number
                ,Dmv2_Number
                ,Dmv3_Number
                ,Dmv4_Number
                ,Dmv5_Number
                ,Dmv6_Number
                ,Dmv7_Number
                ,Dmv8_Number
                ,Dmv9_Number
                ,Actr_Acct_Name
                ,ACTR_est_rev_amt
                ,ACTR_last_user
                ,Actr_datetime                
            FROM 
                [dbo].[ACCT_TRANS]
            WHERE 
                ACTR_Year = @Year
            AND
                Dmv2_Number = @Fund";

            var queryEnd = @" ORDER BY
                Dmv1_Number, 
                Dmv2_Number, 
                Dmv3_Number, 
                Dmv4_Number,
                Dmv5_Number, 
                Dmv6_Number, 
                Dmv7_Number, 
                Dmv8_Number, 
                Dmv9_Number";

            // Head, fragments and tail must stay in this order. The fragments are bare ANDs that
            // belong to the WHERE clause, and ORDER BY must come last.
            fullSqlForView = $"{queryBegin}{omitParameters}{queryEnd}";

            using (var cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.Query<AccountsModel>(fullSqlForView, new { Year = record.FiscalYear, Fund = record.Fund });
            }


        }

        /// <summary>
        /// Same filtering as GetAccountsAllAccess, but the inner join to ATSC_Keys keeps only
        /// accounts linked to GroupId. An account linked to that group by several ATSC_Keys rows is
        /// returned once per link.
        /// </summary>
        public IEnumerable<AccountsModel> GetAccountsViaGroup(AccountSelectModel record)
        {
            string omitParameters = "";
            string fullSqlForView = "";
            if (record.OmitSalary)
            {
                omitParameters += Omit100Objects;
            }

            if (record.OmitBenefit)
            {
                omitParameters += Omit200Objects;
            }

            if (record.OmitClearing)
            {
                omitParameters += OmitClearing;
            }

            if (record.OmitAppropriated)
            {
                omitParameters += OmitAppropriated;
            }

            if (record.OmitAccountsPayable)
            {
                omitParameters += OmitAccountPayables;
            }

            if (record.OmitArchived)
            {
                omitParameters += OmitArchived;
            }

            var queryBegin = record.Fund == 0
                ? @"SELECT 
                 a.ACTR_autoinc_key
                ,BUDG_autoinc_key
                ,SYSI_ID_num
                ,Actr_Year
                ,Actr_Id_Num
                ,Actr_archived
                ,Dmv1_Number
                ,Dmv2_Number
                ,Dmv3_Number
                ,Dmv4_Number
                ,Dmv5_Number
                ,Dmv6_Number
                ,Dmv7_Number
                ,Dmv8_Number
                ,Dmv9_Number
                ,Actr_Acct_Name
                ,ACTR_est_rev_amt
                ,ACTR_last_user
                ,Actr_datetime                
            FROM 
                [dbo].[ACCT_TRANS] a
            INNER JOIN 
                [dbo].[ATSC_Keys] k ON k.ACTR_autoinc_key = a.ACTR_autoinc_key
            WHERE 
                ACTR_Year = @Year
            AND
                Grp_autoinc_key = @GroupId"
                : @"SELECT 
                 a.ACTR_autoinc_key
                ,BUDG_autoinc_key
                ,SYSI_ID_num
                ,Actr_Year
                ,Actr_Id_Num
                ,Actr_archived
                ,Dmv1_Number
                ,Dmv2_Number
                ,Dmv3_Number
                ,Dmv4_Number
                ,Dmv5_Number
                ,Dmv6_Number
                ,Dmv7_Number
                ,Dmv8_Number
                ,Dmv9_Number
                ,Actr_Acct_Name
                ,ACTR_est_rev_amt
                ,ACTR_last_user
                ,Actr_datetime                
            FROM 
                [dbo].[ACCT_TRANS] a
            INNER JOIN 
                [dbo].[ATSC_Keys] k ON k.ACTR_autoinc_key = a.ACTR_autoinc_key
            WHERE 
                ACTR_Year = @Year
            AND
                Dmv2_Number = @Fund
            AND
                Grp_autoinc_key = @GroupId";
            var queryEnd = @" ORDER BY
                Dmv1_Number, 
                Dmv2_Number, 
                Dmv3_Number, 
                Dmv4_Number,
                Dmv5_Number, 
                Dmv6_Number, 
                Dmv7_Number, 
                Dmv8_Number, 
                Dmv9_Number";


            fullSqlForView = $"{queryBegin}{omitParameters}{queryEnd}";

            using (var cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.Query<AccountsModel>(fullSqlForView, new { Year = record.FiscalYear, Fund = record.Fund, GroupId = record.GroupId });
            }

        }

        /// <summary>
        /// Like GetAccountsViaGroup but matches ATSC_Keys on PassId instead of GroupId. Duplicate
        /// links again repeat an account.
        /// </summary>
        public IEnumerable<AccountsModel> GetAccountsViaUser(AccountSelectModel record)
        {
            string omitParameters = "";
            var fullSqlForView = "";

            if (record.OmitSalary)
            {
                omitParameters += Omit100Objects;
            }

            if (record.OmitBenefit)
            {
                omitParameters += Omit200Objects;
            }

            if (record.OmitClearing)
            {
                omitParameters += OmitClearing;
            }

            if (record.OmitAppropriated)
            {
                omitParameters += OmitAppropriated;
            }

            if (record.OmitAccountsPayable)
            {
                omitParameters += OmitAccountPayables;
            }

            if (record.OmitArchived)
            {
                omitParameters += OmitArchived;
            }

            var queryBegin = record.Fund == 0

                ? @"SELECT 
                 a.ACTR_autoinc_key
                ,BUDG_autoinc_key
                ,SYSI_ID_num
                ,Actr_Year
                ,Actr_Id_Num
                ,Actr_archived
                ,Dmv1_Number
                ,Dmv2_Number
                ,Dmv3_Number
                ,Dmv4_Number
                ,Dmv5_Number
                ,Dmv6_Number
                ,Dmv7_Number
                ,Dmv8_Number
                ,Dmv9_Number
                ,Actr_Acct_Name
                ,ACTR_est_rev_amt
                ,ACTR_last_user
                ,Actr_datetime                
            FROM 
                [dbo].[ACCT_TRANS] a
            INNER JOIN 
                [dbo].[ATSC_Keys] k ON k.ACTR_autoinc_key = a.ACTR_autoinc_key
            WHERE 
                ACTR_Year = @Year
            AND
                Pass_autoinc_key = @PassId"
                : @"SELECT 
                 a.ACTR_autoinc_key
                ,BUDG_autoinc_key
                ,SYSI_ID_num
                ,Actr_Year
                ,Actr_Id_Num
                ,Actr_archived
                ,Dmv1_Number
                ,Dmv2_Number
                ,Dmv3_Number
                ,Dmv4_Number
                ,Dmv5_Number
                ,Dmv6_Number
                ,Dmv7_Number
                ,Dmv8_Number
                ,Dmv9_Number
                ,Actr_Acct_Name
                ,ACTR_est_rev_amt
                ,ACTR_last_user
                ,Actr_datetime                
            FROM 
                [dbo].[ACCT_TRANS] a
            INNER JOIN 
                [dbo].[ATSC_Keys] k ON k.ACTR_autoinc_key = a.ACTR_autoinc_key
            WHERE 
                ACTR_Year = @Year
            AND
                Dmv2_Number = @Fund
            AND
                Pass_autoinc_key = @PassId";
            // Unlike the other list methods, this one sorts only by account name, so rows with
            // equal names come back in no guaranteed order.
            var queryEnd = @" ORDER BY
                Actr_Acct_Name";

            fullSqlForView = $"{queryBegin}{omitParameters}{queryEnd}";



            using (var cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.Query<AccountsModel>(fullSqlForView, new { Year = record.FiscalYear, Fund = record.Fund, PassId = record.PassId });
            }
        }



        /// <summary>
        /// Reads the 'E' dimension definitions for a year, ordered by column number. The constant 0
        /// AS BackColor fills that model property. Any exception, including connection failure, is
        /// swallowed and yields null, so callers must handle null as well as an empty sequence.
        /// Dapper buffers by default, so read errors surface inside the try.
        /// </summary>
        public IEnumerable<AcctDimsModel> GetAccountDims(int year)
        {
            try
            {
                string query = @"SELECT 
                ADIM_autoinc_key      
                ,SYSI_ID_num
                ,ADIM_Year
                ,ADIM_col_number
                ,ADIM_varname
                ,ADIM_name
                ,ADIM_abrev
                ,ADIM_size
                ,ADIM_sort_order
                ,ADIM_used_YN
                ,ADIM_bused_YN
                ,ADIM_acct_type
                ,0 AS BackColor
            FROM
                [ACCT_DIMS]
            WHERE 
                Adim_Year = @Year
            AND 
                Adim_Acct_Type = 'E'
            ORDER BY Adim_Col_Number";


                using (var cn = new SqlConnection(DataAccess.ConnectionString))
                {

                    return cn.Query<AcctDimsModel>(query, new { Year = year });
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Same query with no try/catch, so errors propagate to the caller that owns the
        /// transaction instead of becoming null. cn must be supplied.
        /// </summary>
        public IEnumerable<AcctDimsModel> GetAccountDims(int year, SqlConnection cn = null, SqlTransaction trans = null)
        {
            string query = @"SELECT 
                ADIM_autoinc_key      
                ,SYSI_ID_num
                ,ADIM_Year
                ,ADIM_col_number
                ,ADIM_varname
                ,ADIM_name
                ,ADIM_abrev
                ,ADIM_size
                ,ADIM_sort_order
                ,ADIM_used_YN
                ,ADIM_bused_YN
                ,ADIM_acct_type
                ,0 AS BackColor
            FROM
                [ACCT_DIMS]
            WHERE 
                Adim_Year = @Year
            AND 
                Adim_Acct_Type = 'E'
            ORDER BY Adim_Col_Number";


            return cn.Query<AcctDimsModel>(query, new { Year = year }, transaction: trans);
        }


        /// <summary>
        /// Maps a year and an account code to ACTR_autoinc_key. The result is the key when found, 0
        /// when no row matches, and -1 after writing the exception message to the console.
        /// </summary>
        public int GetAccountId(int year, string accountCode)
        {
            try
            {
                // The RIGHT JOIN to a one-row derived table keeps the dummy row even when no
                // account matches, so QuerySingle always receives one row and COALESCE turns the
                // missing key into 0. The year and code conditions must stay in ON: in a WHERE
                // they would remove the dummy row, and QuerySingle would throw. If several
                // accounts share the code in one year, TOP 1 without ORDER BY picks one of them
                // unpredictably.
                var query = @"SELECT top 1
                COALESCE(p.ACTR_autoinc_key, 0) AS Id
                FROM 
                    [ACCT_TRANS] AS p
                RIGHT JOIN (
                    SELECT 1 AS Constant ) AS Dummy
                ON 
                   p.ACTR_year = @Year
                AND 
                p.ACTR_id_num = @Code";

                using (var cn = new SqlConnection(DataAccess.ConnectionString))
                {
                    return cn.QuerySingle<int>(query, new { Year = year, Code = accountCode });
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return -1;

            }
        }

        /// <summary>
        /// Same contract as the overload above (key, 0 or -1), run inside the caller's transaction.
        /// Note the argument order: trans comes before cn here, the reverse of the other overloads,
        /// and both are required.
        /// </summary>
        public int GetAccountId(int year, string accountCode, SqlTransaction trans, SqlConnection cn)
        {
            try
            {
                var query = @"SELECT top 1
                COALESCE(p.ACTR_autoinc_key, 0) AS Id
                FROM 
                    [ACCT_TRANS] AS p
                RIGHT JOIN (
                    SELECT 1 AS Constant ) AS Dummy
                ON 
                   p.ACTR_year = @Year
                AND 
                p.ACTR_id_num = @Code";



                return cn.QuerySingle<int>(query, new { Year = year, Code = accountCode }, transaction: trans);

            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return -1;

            }
        }

        /// <summary>
        /// Uses the same one-row RIGHT JOIN, so a missing account or a NULL BUDG_autoinc_key both
        /// give 0. There is no TOP 1 and no catch: QuerySingle throws if more than one row matches,
        /// and connection errors reach the caller.
        /// </summary>
        public int GetBudgetId(int accountId)
        {
            var query = @"SELECT 
                COALESCE(p.BUDG_autoinc_key, 0) AS Id
            FROM 
                [ACCT_TRANS] AS p
            RIGHT JOIN (
                SELECT 1 AS Constant ) AS Dummy
            ON p.ACTR_autoinc_key = @Id";

            using (var cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.QuerySingle<int>(query, new { Id = accountId });
            }
        }

        /// <summary>
        /// Removes the account row by key through ExecuteCommand. It makes none of the checks that
        /// CheckIfWeCanDeleteAccount or CheckforLastAccountInBudgetGroup report, so any decision to
        /// refuse has to happen before this call.
        /// </summary>
        public void DeleteAccount(int Year, int AccountKey)
        {

            string sql = $"delete from acct_trans where actr_autoinc_key = {AccountKey}";

            DataAccess.ExecuteCommand(sql);
        }

        /// <summary>
        /// Removes Budg_Info rows that no longer have any ACCT_TRANS row pointing at them, such as
        /// the budget code left behind when DeleteAccount removes the last account of a group. If
        /// any Acct_Trans.Budg_Autoinc_Key is NULL, NOT IN evaluates to unknown for every row and
        /// nothing is deleted.
        /// </summary>
        public void DeleteBudgetAccountsNotAssociatedToAccountsTable()
        {


            string sql = "DELETE FROM Budg_Info WHERE Budg_Autoinc_Key NOT IN(SELECT Budg_Autoinc_Key FROM Acct_Trans)";

            DataAccess.ExecuteCommand(sql);

        }

        public void UpdateAccountDescription(int AccountKey, string Description)
        {

            var sql = @"update acct_trans set actr_acct_name = @name where actr_autoinc_key = @key";

            // The update is parameterized through alternating name/value strings, so the key
            // travels as text and the description is never spliced into the SQL.
            DataAccess.ExecuteCommand(sql, new string[] { "@key", AccountKey.ToString(), "@name", Description });
        }
        /// <summary>
        /// Standard dispose pattern. Connections are created and disposed inside each method, so
        /// there are no managed or unmanaged resources to release here; the flag alone makes
        /// repeated calls harmless.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                }

                disposedValue = true;
            }
        }

        /// <summary>
        /// Calls Dispose(true), then GC.SuppressFinalize, as the standard pattern requires.
        /// </summary>
        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }
}
