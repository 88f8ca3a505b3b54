/*
 * Reads and writes budget rows in the BUDG_INFO table of a SQL Server database through Dapper,
 * along with the PRIM_LEVL and SECD_Levl code lists, the BUDG_AUDIT log, and balance totals per
 * group or per user. Most methods build one parameterized SQL statement, open a new SqlConnection
 * from the injected IDataAccess connection string, run it and dispose the connection before
 * returning. Some overloads instead take the caller's SqlConnection and SqlTransaction, so an
 * insert and the lookups around it can share one transaction. The fiscal year given to the
 * constructor is the shared state: methods without a year argument filter on it, while Fill, the
 * ZeroBudget family and UpdateNonDescriptions take the year explicitly.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading.Tasks;
using Dapper;
using Serilog;
using CYBELIO.Trends.Data.Models;

namespace CYBELIO.Trends.Data.DAL
{
    /// <summary>
    /// Each instance is bound to one fiscal year for its whole lifetime, so working on another year
    /// needs another instance. No connection is held open between calls.
    /// </summary>
    public class BudgetDAL : IDisposable
    {
        /// <summary>
        /// Supplies the connection string. Every method that does not receive a connection builds a
        /// new SqlConnection from it.
        /// </summary>
        private IDataAccess DataAccess{ get; }
        /// <summary>
        /// Passed on to the helper instance that FillSingle(string) creates. No method of this
        /// class writes through it.
        /// </summary>
        private ILogger Logger { get; }
        /// <summary>
        /// Year filter for the methods that take no year argument: FillSingle, GetBudgetId, the
        /// balance queries, GetBudgetProjectList, BudgetAuditFillYear, PrimaryFillYear and
        /// SecondaryFillYear. It is set at construction and never reassigned.
        /// </summary>
        int FiscalYear;
        /// <summary>
        /// Set by the four-argument constructor and left null by the three-argument one. The
        /// fund-filtered queries take their fund as a method argument rather than reading this
        /// field.
        /// </summary>
        string Fund;

        /// <summary>
        /// Stores the dependencies and year without checking them. A null dataAccess only shows up
        /// when a method first reads its connection string.
        /// </summary>
        public BudgetDAL(ILogger logger, IDataAccess dataAccess, int year)
        {
            this.DataAccess = dataAccess;
            this.Logger = logger;
            FiscalYear = year;
            Fund = null;
        }

        /// <summary>
        /// Same as the three-argument constructor, but it also records a fund.
        /// </summary>
        public BudgetDAL(ILogger logger, IDataAccess dataAccess, int year, string fund)
        {
            this.DataAccess = dataAccess;
            this.Logger = logger;
            FiscalYear = year;
            Fund = fund;
        }

        /// <summary>
        /// Inserts one budget row on its own connection, outside any transaction, and returns the
        /// new BUDG_autoinc_key. The OUTPUT clause makes the INSERT return the inserted key as a
        /// one-row result, and ExecuteScalar&lt;int&gt; reads it as the first column of the first
        /// row. A call with only a record binds here rather than to the connection-taking overload,
        /// because C# prefers the candidate that needs no default arguments filled in.
        /// </summary>
        public int InsertBudget(BudgetModel record)
        {
            int result = 0;
            // The column list and the VALUES list must keep the same order and count. SQL Server
            // also rejects an OUTPUT clause without INTO when the target table has enabled
            // triggers, so adding a trigger to BUDG_INFO would make this statement fail.
            var sqlInsert = @"INSERT INTO [BUDG_INFO] 
                    (   
                        SYSI_id_num,
                        BUDG_year,
                        BUDG_id_num,
                        BUDG_amount,
                        BUDG_reqamt,
                        BUDG_encamt,
                        BUDG_waramt,                        
                        DMV1_number,
                        DMV2_number,
                        DMV3_number,
                        DMV4_number,
                        DMV5_number,
                        DMV6_number,
                        DMV7_number,
                        DMV8_number,
                        DMV9_number,
                        PMLV_code,
                        SCLV_code,
                        BUDG_Shared,
                        BUDG_descr,
                        BUDG_exc_amt,
                        BUDG_exc_perc,
                        BUDG_last_user,
                        BUDG_datetime
                    )
                    OUTPUT 
                        Inserted.BUDG_autoinc_key
                    VALUES 
                    (
                        @SYSI_id_num,
                        @BUDG_year,
                        @BUDG_id_num,
                        @BUDG_amount,
                        @BUDG_reqamt,
                        @BUDG_encamt,
                        @BUDG_waramt,
                        @DMV1_number,
                        @DMV2_number,
                        @DMV3_number,
                        @DMV4_number,
                        @DMV5_number,
                        @DMV6_number,
                        @DMV7_number,
                        @DMV8_number,
                        @DMV9_number,
                        @PMLV_code,
                        @SCLV_code,
                        @BUDG_Shared,
                        @BUDG_descr,
                        @BUDG_exc_amt,
                        @BUDG_exc_perc,
                        @BUDG_last_user,
                        @BUDG_datetime
                    )";

            // The using block closes the connection whether the insert returns or throws. Dapper
            // opens the connection itself because it is passed in closed.
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // Model properties are mapped to columns by hand: FiscalYear feeds BUDG_year and
                // BudgetCode feeds BUDG_id_num, so renaming either property needs a matching edit
                // here. BUDG_last_user is always the literal ".Net", and BUDG_datetime is the
                // application server's local clock, whatever the record holds.
                result = cn.ExecuteScalar<int>(sqlInsert, new {
                    SYSI_id_num = record.SYSI_ID_num, BUDG_year = record.FiscalYear, BUDG_id_num = record.BudgetCode,
                    BUDG_amount = record.BUDG_amount, BUDG_reqamt = record.BUDG_reqamt, BUDG_encamt = record.BUDG_encamt, BUDG_waramt = record.BUDG_waramt,
                    DMV1_number = record.DMV1_number, DMV2_number = record.DMV2_number, DMV3_number = record.DMV3_number, DMV4_number = record.DMV4_number, DMV5_number = record.DMV5_number, DMV6_number = record.DMV6_number, DMV7_number = record.DMV7_number, DMV8_number = record.DMV8_number, DMV9_number = record.DMV9_number,
                    PMLV_code = record.PMLV_code, SCLV_code = record.SCLV_code, 
                    BUDG_Shared = record.BUDG_Shared, BUDG_descr = record.BUDG_descr, BUDG_exc_amt = record.BUDG_exc_amt, BUDG_exc_perc = record.BUDG_exc_perc,
                    BUDG_last_user = ".Net", BUDG_datetime = DateTime.Now
                });
            }

            return result;
        }

        /// <summary>
        /// Runs the same INSERT on the caller's connection and, when trans is given, inside that
        /// transaction, so the new row is undone if the caller rolls back. The method neither opens
        /// nor disposes cn. The caller owns its lifetime, and trans must belong to cn.
        /// </summary>
        public int InsertBudget(BudgetModel record, SqlConnection cn = null, SqlTransaction trans = null)
        {
            int result = 0;
            var sqlInsert = @"INSERT INTO [BUDG_INFO] 
                    (   
                        SYSI_id_num,
                        BUDG_year,
                        BUDG_id_num,
                        BUDG_amount,
                        BUDG_reqamt,
                        BUDG_encamt,
                        BUDG_waramt,                        
                        DMV1_number,
                        DMV2_number,
                        DMV3_number,
                        DMV4_number,
                        DMV5_number,
                        DMV6_number,
                        DMV7_number,
                        DMV8_number,
                        DMV9_number,
                        PMLV_code,
                        SCLV_code,
                        BUDG_Shared,
                        BUDG_descr,
                        BUDG_exc_amt,
                        BUDG_exc_perc,
                        BUDG_last_user,
                        BUDG_datetime
                    )
                    OUTPUT 
                        Inserted.BUDG_autoinc_key
                    VALUES 
                    (
                        @SYSI_id_num,
                        @BUDG_year,
                        @BUDG_id_num,
                        @BUDG_amount,
                        @BUDG_reqamt,
                        @BUDG_encamt,
                        @BUDG_waramt,
                        @DMV1_number,
                        @DMV2_number,
                        @DMV3_number,
                        @DMV4_number,
                        @DMV5_number,
                        @DMV6_number,
                        @DMV7_number,
                        @DMV8_number,
                        @DMV9_number,
                        @PMLV_code,
                        @SCLV_code,
                        @BUDG_Shared,
                        @BUDG_descr,
                        @BUDG_exc_amt,
                        @BUDG_exc_perc,
                        @BUDG_last_user,
                        @BUDG_datetime
                    )";

            // Same mapping as the other InsertBudget overload, including the fixed ".Net" user and
            // the local timestamp. Both lists must change together when columns are added.
            result = cn.ExecuteScalar<int>(sqlInsert, new {
                SYSI_id_num = record.SYSI_ID_num, 
                BUDG_year = record.FiscalYear, 
                BUDG_id_num = record.BudgetCode,
                BUDG_amount = record.BUDG_amount, 
                BUDG_reqamt = record.BUDG_reqamt, 
                BUDG_encamt = record.BUDG_encamt, 
                BUDG_waramt = record.BUDG_waramt,
                DMV1_number = record.DMV1_number, 
                DMV2_number = record.DMV2_number, 
                DMV3_number = record.DMV3_number, 
                DMV4_number = record.DMV4_number, 
                DMV5_number = record.DMV5_number, 
                DMV6_number = record.DMV6_number, 
                DMV7_number = record.DMV7_number, 
                DMV8_number = record.DMV8_number, 
                DMV9_number = record.DMV9_number,
                PMLV_code = record.PMLV_code, 
                SCLV_code = record.SCLV_code, 
                BUDG_Shared = record.BUDG_Shared, 
                BUDG_descr = record.BUDG_descr, 
                BUDG_exc_amt = record.BUDG_exc_amt, 
                BUDG_exc_perc = record.BUDG_exc_perc,
                BUDG_last_user = ".Net", 
                BUDG_datetime = DateTime.Now
            }, transaction: trans);
            
            return result;
        }

        public int DeletePrimaryLevelCode(BudgetPrimaryLevelModel primaryCode)
        {
            var sqlDelete = @"DELETE FROM 
                               PRIM_LEVL 
                          WHERE 
                               PMLV_code NOT IN(SELECT 
                                                    PMLV_code 
                                                FROM 
                                                    BUDG_INFO 
                                                WHERE 
                                                    PMLV_CODE = @code)
                               AND PMLV_AUTOINC_KEY = @id";

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.Execute(sqlDelete, new { id = primaryCode.Id, code = primaryCode.Code });
            }
        }

        /// <summary>
        /// Secondary-code counterpart of DeletePrimaryLevelCode with the same rules. It returns 1
        /// when the SECD_Levl row is deleted, and 0 when its code is still used by a BUDG_INFO row
        /// of any year or the key is absent. Id and Code must belong to the same row.
        /// </summary>
        public int DeleteSecondaryLevelCode(BudgetSecondaryLevelModel secondaryCode)
        {
            var sqlDelete = @"DELETE FROM 
                               SECD_Levl 
                          WHERE 
                               SCLV_code NOT IN(SELECT 
                                                    SCLV_code 
                                                FROM 
                                                    BUDG_INFO 
                                                WHERE 
                                                    SCLV_CODE = @code)
                               AND SCLV_AUTOINC_KEY = @id";

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.Execute(sqlDelete, new { id = secondaryCode.Id, code = secondaryCode.Code });
            }
        }

        /// <summary>
        /// Returns every BUDG_AUDIT entry for FiscalYear with its from and to budget codes and a
        /// display name for the user who moved the amount. Left outer joins keep an entry even when
        /// its budget, password or employee rows are absent, and absent budget codes come back as 0
        /// through isnull. EmployeeName is a fixed label for one specific PASS_autoinc_key value;
        /// otherwise it is first name, comma, last name. Under SQL Server's default null handling,
        /// a missing employee row makes that concatenation NULL.
        /// </summary>
        public IEnumerable<BudgetAuditModel> BudgetAuditFillYear()
        {
            var sqlSelect = @"SELECT 
                                Budg_Audit_autoinc_key
                               ,Frm_Actr_Autoinc_key 
                               ,To_Actr_Autoinc_key
                               ,Amount_Moved 
                               ,b.Pass_Autoinc_key
                               ,Moved_Date
                               ,Moved_In
                               ,budg_audit_fisyr
                               ,isnull(biFrm.Budg_Id_num, 0) as FromBudgetCode
                               ,isnull(biTo.Budg_Id_num, 0) as ToBudgetCode
                               ,case
									when p.PASS_autoinc_key = 32 then 'CYBELIO Admin'
									else (er.EMPL_fname + ',' + er.EMPL_lname)
								end as EmployeeName
                          FROM 
                               Budg_Audit b
                               left outer join budg_info biTo on b.To_Actr_Autoinc_Key = biTo.BUDG_autoinc_key
                               left outer join budg_info biFrm on b.Frm_Actr_Autoinc_Key = biFrm.BUDG_autoinc_key
                               left outer join passwrds p on p.PASS_autoinc_key = b.Pass_Autoinc_Key
                               left outer join empl_recs er on p.EMPL_autoinc_key = er.EMPL_autoinc_key
                          WHERE 
                               Budg_Audit_fisyr = @Year";

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // buffered: true makes Dapper read every row into a list before the using block
                // disposes the connection. An unbuffered sequence would be enumerated after the
                // connection had closed.
                return cn.Query<BudgetAuditModel>(sqlSelect, new { Year = FiscalYear }, buffered: true);
            }
        }

        /// <summary>
        /// Returns all budget rows of the given year, ordered by BUDG_id_num. The year argument is
        /// used instead of FiscalYear, so any instance can read any year.
        /// </summary>
        public IEnumerable<BudgetModel> Fill(int year)
        {
            // Selection is a constant column that is 0 on every returned row.
            var select = @"SELECT 
                0 AS Selection
                ,BUDG_autoinc_key
                ,SYSI_id_num
                ,BUDG_year
                ,BUDG_id_num
                ,BUDG_Shared
                ,BUDG_amount
                ,BUDG_reqamt
                ,BUDG_encamt
                ,BUDG_waramt
                ,BUDG_descr
                ,DMV1_number
                ,DMV2_number
                ,DMV3_number
                ,DMV4_number
                ,DMV5_number
                ,DMV6_number
                ,DMV7_number
                ,DMV8_number
                ,DMV9_number
                ,PMLV_code
                ,SCLV_code
                ,BUDG_exc_amt
                ,BUDG_exc_perc
                ,BUDG_last_user
                ,BUDG_datetime
            FROM
                [dbo].[BUDG_INFO]        
            WHERE
                BUDG_year = @Year
            ORDER BY BUDG_id_num";

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.Query<BudgetModel>(select, new { Year = year }, buffered: true);
            }
        }

        /// <summary>
        /// Same as Fill(year), but only rows whose DMV2_number equals fund are returned. A null
        /// fund matches nothing, because = NULL is never true in SQL.
        /// </summary>
        public IEnumerable<BudgetModel> Fill(int year, string fund)
        {
            var select = @"SELECT 
                0 AS Selection
                ,BUDG_autoinc_key
                ,SYSI_id_num
                ,BUDG_year
                ,BUDG_id_num
                ,BUDG_Shared
                ,BUDG_amount
                ,BUDG_reqamt
                ,BUDG_encamt
                ,BUDG_waramt
                ,BUDG_descr
                ,DMV1_number
                ,DMV2_number
                ,DMV3_number
                ,DMV4_number
                ,DMV5_number
                ,DMV6_number
                ,DMV7_number
                ,DMV8_number
                ,DMV9_number
                ,PMLV_code
                ,SCLV_code
                ,BUDG_exc_amt
                ,BUDG_exc_perc
                ,BUDG_last_user
                ,BUDG_datetime
            FROM
                [dbo].[BUDG_INFO]        
            WHERE
                BUDG_year = @Year
            AND 
                DMV2_number = @Fund
            ORDER BY BUDG_id_num";

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.Query<BudgetModel>(select, new { Year = year, Fund = fund }, buffered: true);
            }
        }

        /// <summary>
        /// Returns the year's budget rows of one fund that are linked, through ACCT_TRANS and
        /// ATSC_Keys, to the given Grp_autoinc_key. The inner joins drop budgets with no such link.
        /// They also repeat a budget once for each matching ACCT_TRANS and ATSC_Keys pair, each
        /// copy carrying that pair's ACTR_autoinc_key. Example: a budget reached by two account
        /// rows of the group comes back twice, with two different ACTR_autoinc_key values. Rows are
        /// sorted by description, then code.
        /// </summary>
        public IEnumerable<BudgetModel> FillByGroup(int year, string fund, int groupId)
        {
            // Unqualified columns such as BUDG_year, BUDG_descr and PMLV_code must stay unique
            // across the three joined tables, or SQL Server rejects the query as ambiguous.
            var select = @"SELECT 
                0 AS Selection
                ,b.BUDG_autoinc_key
                ,a.ACTR_autoinc_key
                ,b.SYSI_id_num
                ,BUDG_year
                ,BUDG_id_num
                ,BUDG_Shared
                ,BUDG_amount
                ,BUDG_reqamt
                ,BUDG_encamt
                ,BUDG_waramt
                ,BUDG_descr
                ,b.DMV1_number
                ,b.DMV2_number
                ,b.DMV3_number
                ,b.DMV4_number
                ,b.DMV5_number
                ,b.DMV6_number
                ,b.DMV7_number
                ,b.DMV8_number
                ,b.DMV9_number
                ,PMLV_code
                ,SCLV_code
                ,BUDG_exc_amt
                ,BUDG_exc_perc
                ,BUDG_last_user
                ,BUDG_datetime
            FROM
                [dbo].[BUDG_INFO] b   
            INNER JOIN 
                [ACCT_TRANS] a ON a.BUDG_autoinc_key = b.BUDG_autoinc_key
            INNER JOIN 
                [ATSC_Keys] k ON k.ACTR_autoinc_key = a.ACTR_autoinc_key
            WHERE
                BUDG_year = @Year
            AND 
                b.DMV2_number = @Fund
            AND 
                k.Grp_autoinc_key = @GroupId
            ORDER BY 
                BUDG_descr, BUDG_id_num";

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.Query<BudgetModel>(select, new { Year = year, Fund = fund, GroupId = groupId }, buffered: true);
            }
        }

        /// <summary>
        /// Per-user twin of FillByGroup, with identical joins, repetition and ordering. The only
        /// difference is that ATSC_Keys rows are matched on Pass_autoinc_key instead of
        /// Grp_autoinc_key.
        /// </summary>
        public IEnumerable<BudgetModel> FillByUser(int year, string fund, int passId)
        {
            var select = @"SELECT 
                0 AS Selection
                ,b.BUDG_autoinc_key
                ,a.ACTR_autoinc_key
                ,b.SYSI_id_num
                ,BUDG_year
                ,BUDG_id_num
                ,BUDG_Shared
                ,BUDG_amount
                ,BUDG_reqamt
                ,BUDG_encamt
                ,BUDG_waramt
                ,BUDG_descr
                ,b.DMV1_number
                ,b.DMV2_number
                ,b.DMV3_number
                ,b.DMV4_number
                ,b.DMV5_number
                ,b.DMV6_number
                ,b.DMV7_number
                ,b.DMV8_number
                ,b.DMV9_number
                ,PMLV_code
                ,SCLV_code
                ,BUDG_exc_amt
                ,BUDG_exc_perc
                ,BUDG_last_user
                ,BUDG_datetime
            FROM
                [dbo].[BUDG_INFO] b   
            INNER JOIN 
                [ACCT_TRANS] a ON a.BUDG_autoinc_key = b.BUDG_autoinc_key
            INNER JOIN 
                [ATSC_Keys] k ON k.ACTR_autoinc_key = a.ACTR_autoinc_key
            WHERE
                BUDG_year = @Year
            AND 
                b.DMV2_number = @Fund
            AND 
                k.Pass_autoinc_key = @PassId
            ORDER BY 
                BUDG_descr, BUDG_id_num";

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.Query<BudgetModel>(select, new { Year = year, Fund = fund, PassId = passId }, buffered: true);
            }
        }

        /// <summary>
        /// Returns the distinct DMV3_number values of the given fund in FiscalYear, preceded by the
        /// fixed entry 'Non-Federal Projects'. The orderby column is 0 for the fixed entry and 1
        /// for table values, which keeps that entry first and sorts the rest among themselves. The
        /// list therefore always has at least one item, even when the fund has no rows. DISTINCT
        /// covers only the table branch, so a stored value equal to the fixed text would appear
        /// twice. Unlike Fill, fund is an int here.
        /// </summary>
        public IEnumerable<string> GetBudgetProjectList(int fund)
        {
            var select = @"with dmv3_number as(
                    select 'Non-Federal Projects' as dmv3_number, 0 as orderby
                    union all
                    SELECT DISTINCT 
                    dmv3_number, 1 as orderby
                    FROM budg_info 
                    WHERE budg_year = @Year and dmv2_number = @Fund)

                    select dmv3_number from dmv3_number order by orderby, dmv3_number";

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.Query<string>(select, new { Year = FiscalYear, Fund = fund }, buffered: true);
            }
        }

        /// <summary>
        /// Loads one budget row by key, limited to FiscalYear, and adds PMLV_autoinc_key and
        /// SCLV_autoinc_key from the code tables. Because of the inner joins, a row whose PMLV_code
        /// or SCLV_code has no match in PRIM_LEVL or SECD_LEVL is not found. That case, like a
        /// wrong key or a key from another year, yields null from QueryFirstOrDefault. If a level
        /// table held the same code twice, the row would be repeated and only the first copy kept.
        /// A call with one int binds here, not to the accountId overload.
        /// </summary>
        public BudgetModel FillSingle(int budgetId)
        {
            var select = @"SELECT 
                0 AS Selection
                ,BUDG_autoinc_key
                ,SYSI_id_num
                ,BUDG_year
                ,BUDG_id_num
                ,BUDG_Shared
                ,BUDG_amount
                ,BUDG_reqamt
                ,BUDG_encamt
                ,BUDG_waramt
                ,BUDG_descr
                ,DMV1_number
                ,DMV2_number
                ,DMV3_number
                ,DMV4_number
                ,DMV5_number
                ,DMV6_number
                ,DMV7_number
                ,DMV8_number
                ,DMV9_number
                ,PMLV_autoinc_key
                ,SCLV_autoinc_key
                ,b.PMLV_code
                ,b.SCLV_code
                ,BUDG_exc_amt
                ,BUDG_exc_perc
                ,BUDG_last_user
                ,BUDG_datetime
            FROM
                [dbo].[BUDG_INFO] b
            INNER JOIN 
                [dbo].[PRIM_LEVL] p ON p.PMLV_code = b.PMLV_code
            INNER JOIN 
                [dbo].[SECD_LEVL] s ON s.SCLV_code = b.SCLV_code
            WHERE
                BUDG_year = @Year
            AND 
                BUDG_autoinc_key = @BUDG_autoinc_key
            ORDER BY BUDG_id_num";

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.QueryFirstOrDefault<BudgetModel>(select, new { Year = FiscalYear, BUDG_autoinc_key = budgetId });
            }
        }

        /// <summary>
        /// Runs the same query as FillSingle(int) on the caller's connection and transaction. It
        /// can therefore see rows that the same transaction inserted but has not yet committed. cn
        /// is neither opened nor disposed here.
        /// </summary>
        public BudgetModel FillSingle(int budgetId, SqlConnection cn = null, SqlTransaction trans = null)
        {
            var select = @"SELECT 
                0 AS Selection
                ,BUDG_autoinc_key
                ,SYSI_id_num
                ,BUDG_year
                ,BUDG_id_num
                ,BUDG_Shared
                ,BUDG_amount
                ,BUDG_reqamt
                ,BUDG_encamt
                ,BUDG_waramt
                ,BUDG_descr
                ,DMV1_number
                ,DMV2_number
                ,DMV3_number
                ,DMV4_number
                ,DMV5_number
                ,DMV6_number
                ,DMV7_number
                ,DMV8_number
                ,DMV9_number
                ,PMLV_autoinc_key
                ,SCLV_autoinc_key
                ,b.PMLV_code
                ,b.SCLV_code
                ,BUDG_exc_amt
                ,BUDG_exc_perc
                ,BUDG_last_user
                ,BUDG_datetime
            FROM
                [dbo].[BUDG_INFO] b
            INNER JOIN 
                [dbo].[PRIM_LEVL] p ON p.PMLV_code = b.PMLV_code
            INNER JOIN 
                [dbo].[SECD_LEVL] s ON s.SCLV_code = b.SCLV_code
            WHERE
                BUDG_year = @Year
            AND 
                BUDG_autoinc_key = @BUDG_autoinc_key
            ORDER BY BUDG_id_num";

            return cn.QueryFirstOrDefault<BudgetModel>(select, new { Year = FiscalYear, BUDG_autoinc_key = budgetId }, transaction: trans);
        }

        /// <summary>
        /// Resolves a budget code to its key in FiscalYear, then loads that row. An unknown code
        /// yields key 0, which is passed on to FillSingle(int) unchanged.
        /// </summary>
        public BudgetModel FillSingle(string budgetCode)
        {
            int budgetId = 0;

            // The helper instance shares this instance's DataAccess and year, so it resolves the
            // code against the same database and year. It is disposed as soon as the key is known.
            using (var budgetDal = new BudgetDAL(this.Logger, this.DataAccess, this.FiscalYear))
            {
                budgetId = budgetDal.GetBudgetId(budgetCode);
            }

            return FillSingle(budgetId);
        }

        /// <summary>
        /// Both the code lookup and the row load run on the caller's connection and transaction. A
        /// budget inserted earlier in the same transaction can therefore be found by its code.
        /// </summary>
        public BudgetModel FillSingle(string budgetCode, SqlConnection cn = null, SqlTransaction trans = null)
        {
            int budgetId = 0;

            using (var budgetDal = new BudgetDAL(this.Logger, this.DataAccess, this.FiscalYear))
            {
                budgetId = budgetDal.GetBudgetId(budgetCode, cn, trans);
            }

            return FillSingle(budgetId, cn, trans);
        }

        /// <summary>
        /// Finds the budget linked to an ACCT_TRANS row and loads it. The account lookup has no
        /// year filter, but FillSingle(budgetId) then filters on FiscalYear, so an account tied to
        /// a budget of another year gives null. Callers must pass the bool explicitly to reach this
        /// overload, because FillSingle(id) alone binds to the budget-key version.
        /// </summary>
        public BudgetModel FillSingle(int accountId, bool byAccount = true)
        {
            int budgetId = 0;
            var sql = @"SELECT 
                BUDG_autoinc_key
            FROM
                [dbo].[ACCT_TRANS] a
            WHERE
                ACTR_autoinc_key = @ACTR_autoinc_key";

            try
            {
                using (SqlConnection cn = new SqlConnection(this.DataAccess.ConnectionString))
                {
                    // QueryFirstOrDefault<int> returns 0 when no ACCT_TRANS row matches. When
                    // several rows match, only the first row's key is used.
                    budgetId = cn.QueryFirstOrDefault<int>(sql, new { ACTR_autoinc_key = accountId });
                }
            }
            catch (Exception)
            {
                // Any failure of the lookup, including a connection error, becomes a null result
                // instead of an exception. Failures in the FillSingle call that follows are not
                // caught.
                return null;
            }

            // Keys below 1, including the 0 that means no account row was found, end the search
            // with null.
            if (budgetId < 1) { return null; }

            return FillSingle(budgetId);
        }

        /// <summary>
        /// Async form of the account lookup, with the same year rule, null results and overload
        /// choice. Only the ACCT_TRANS query is awaited; the final FillSingle(budgetId) runs
        /// synchronously after the await.
        /// </summary>
        public async Task<BudgetModel> FillSingleAsync(int accountId, bool byAccount = true)
        {
            int budgetId = 0;
            var sql = @"SELECT 
                   BUDG_autoinc_key
                   FROM
                   [dbo].[ACCT_TRANS] a
                   WHERE
                   ACTR_autoinc_key = @ACTR_autoinc_key";

            try
            {
                using (SqlConnection cn = new SqlConnection(this.DataAccess.ConnectionString))
                {
                    budgetId = await cn.QueryFirstOrDefaultAsync<int>(sql, new { ACTR_autoinc_key = accountId });
                }
            }
            catch (Exception)
            {
                return null;
            }

            if (budgetId < 1) { return null; }
            
            return FillSingle(budgetId);
        }

        /// <summary>
        /// Totals the four amount columns over every budget row of FiscalYear, across all funds. An
        /// aggregate without GROUP BY always yields exactly one row, and COALESCE turns the NULL
        /// that SUM gives over no rows into 0. Together these guarantee the single row that
        /// QuerySingle requires.
        /// </summary>
        public BudgetBalances GetBudgetBalanceAllFunds(bool includeShared)
        {
            // The query keeps rows with BUDG_Shared < sharedValue: 1 admits only values below 1,
            // such as 0, and 2 also admits 1. Example: rows with BUDG_Shared 0, 1 and 1 and
            // amounts 100, 50 and 25 total 100 when includeShared is false and 175 when it is
            // true.
            int sharedValue = 1;
            if(includeShared){ sharedValue = 2; }

            var sql = @"SELECT 
                     COALESCE(SUM(budg_amount), 0) AS BUDG_amount
                    ,COALESCE(SUM(budg_reqamt), 0) AS BUDG_reqamt
                    ,COALESCE(SUM(budg_encamt), 0) AS BUDG_encamt
                    ,COALESCE(SUM(budg_waramt), 0) AS BUDG_waramt
                FROM 
                    [BUDG_INFO] 
                WHERE 
	                BUDG_year =  @Year
                AND 
	                BUDG_Shared < @Shared";

            using (SqlConnection cn = new SqlConnection(this.DataAccess.ConnectionString))
            {
                return cn.QuerySingle<BudgetBalances>(sql, new { Year = FiscalYear, Shared = sharedValue });
            }
        }

        /// <summary>
        /// Async twin of GetBudgetBalanceAllFunds, with the same sharedValue rule and the same
        /// one-row result.
        /// </summary>
        public async Task<BudgetBalances> GetBudgetBalanceAllFundsAsync(bool includeShared)
        {
            int sharedValue = includeShared ? 2 : 1;

            var sql = @"SELECT 
                   COALESCE(SUM(budg_amount), 0) AS BUDG_amount,
                   COALESCE(SUM(budg_reqamt), 0) AS BUDG_reqamt,
                   COALESCE(SUM(budg_encamt), 0) AS BUDG_encamt,
                   COALESCE(SUM(budg_waramt), 0) AS BUDG_waramt
                   FROM 
                   [BUDG_INFO]
                   WHERE 
                   BUDG_year = @Year
                   AND 
                   BUDG_Shared < @Shared";

            using (SqlConnection cn = new SqlConnection(this.DataAccess.ConnectionString))
            {
                return await cn.QuerySingleAsync<BudgetBalances>(sql, new { Year = FiscalYear, Shared = sharedValue });
            }
        }

        /// <summary>
        /// Async twin of GetBudgetBalanceByGroup; the SQL and parameters match it.
        /// </summary>
        public async Task<BudgetBalances> GetBudgetBalanceByGroupAsync(int groupId, bool includeShared)
        {
            int sharedValue = includeShared ? 2 : 1;

            var sql = @"SELECT 
                   COALESCE(SUM(budg_amount), 0) AS BUDG_amount,
                   COALESCE(SUM(budg_reqamt), 0) AS BUDG_reqamt,
                   COALESCE(SUM(budg_encamt), 0) AS BUDG_encamt,
                   COALESCE(SUM(budg_waramt), 0) AS BUDG_waramt
                   FROM 
                   [BUDG_INFO]
                   WHERE 
                   BUDG_year = @Year
                   AND
                   BUDG_autoinc_key IN (
                   SELECT DISTINCT Budg_Autoinc_key 
                   FROM 
                   ACCT_TRANS a, ATSC_KEYS k
                   WHERE 
                   k.ACTR_autoinc_key = a.ACTR_autoinc_key				
                   AND 
                   ACTR_type = 'E'
                   AND 
                   (a.DMV5_number NOT BETWEEN 100 AND 299)
                   AND 
                   a.ACTR_year = @Year
                   AND 
                   k.Grp_autoinc_key = @GroupId)
                   AND 
                   BUDG_Shared < @Shared";

            using (SqlConnection cn = new SqlConnection(this.DataAccess.ConnectionString))
            {
                return await cn.QuerySingleAsync<BudgetBalances>(sql, new { Year = FiscalYear, GroupId= groupId, Shared = sharedValue });
            }
        }

        /// <summary>
        /// Totals the amount columns for FiscalYear budgets that are linked to the group through
        /// ACCT_TRANS rows of the same year with ACTR_type 'E' and a DMV5_number outside 100 to
        /// 299. BETWEEN is inclusive, so 100 and 299 themselves are excluded, and a NULL
        /// DMV5_number also fails the test. Because the link is tested with IN over a key list,
        /// each budget counts once however many account rows reach it, unlike the repeated rows in
        /// FillByGroup. The sharedValue rule and the one-row result are as in
        /// GetBudgetBalanceAllFunds.
        /// </summary>
        public BudgetBalances GetBudgetBalanceByGroup(int groupId, bool includeShared)
        {
            int sharedValue = 1;
            if (includeShared) { sharedValue = 2; }

            var sql = @"SELECT 
                     COALESCE(SUM(budg_amount), 0) AS BUDG_amount
                    ,COALESCE(SUM(budg_reqamt), 0) AS BUDG_reqamt
                    ,COALESCE(SUM(budg_encamt), 0) AS BUDG_encamt
                    ,COALESCE(SUM(budg_waramt), 0) AS BUDG_waramt
                FROM 
                    [BUDG_INFO] 
                WHERE 
	                BUDG_year =  @Year
                AND
                    BUDG_autoinc_key IN (
		                SELECT DISTINCT 
                            Budg_Autoinc_key 
		                FROM 
			                ACCT_TRANS a, ATSC_KEYS k
		                WHERE 
			                k.ACTR_autoinc_key = a.ACTR_autoinc_key				
		                AND 
			                ACTR_type = 'E'
		                AND 
			                (a.DMV5_number NOT BETWEEN 100 AND 299)
		                AND 
			                a.ACTR_year =  @Year
		                AND 
			                k.Grp_autoinc_key =  @GroupId 
	                )
                AND 
	                BUDG_Shared < @Shared";

            using (SqlConnection cn = new SqlConnection(this.DataAccess.ConnectionString))
            {
                return cn.QuerySingle<BudgetBalances>(sql, new { Year = FiscalYear, GroupId= groupId, Shared = sharedValue });
            }
        }

        /// <summary>
        /// Per-user twin of GetBudgetBalanceByGroup, with the same filters and count-once rule.
        /// ATSC_KEYS rows are matched on Pass_autoinc_key instead of Grp_autoinc_key.
        /// </summary>
        public BudgetBalances GetBudgetBalanceByUser(int passId, bool includeShared)
        {
            int sharedValue = 1;
            if (includeShared) { sharedValue = 2; }

            var sql = @"SELECT 
                     COALESCE(SUM(budg_amount), 0) AS BUDG_amount
                    ,COALESCE(SUM(budg_reqamt), 0) AS BUDG_reqamt
                    ,COALESCE(SUM(budg_encamt), 0) AS BUDG_encamt
                    ,COALESCE(SUM(budg_waramt), 0) AS BUDG_waramt
                FROM 
                    [BUDG_INFO] 
                WHERE 
	                BUDG_year =  @Year
                AND
                    BUDG_autoinc_key IN (
		                SELECT DISTINCT Budg_Autoinc_key 
		            FROM 
			            ACCT_TRANS a, ATSC_KEYS k
		            WHERE 
			            k.ACTR_autoinc_key = a.ACTR_autoinc_key				
		            AND 
			            ACTR_type = 'E'
		            AND 
			            (a.DMV5_number NOT BETWEEN 100 AND 299)
		            AND 
			            a.ACTR_year =  @Year
		            AND 
			            k.Pass_autoinc_key = @PassId 
	                )
                AND 
	                BUDG_Shared < @Shared";

            using (SqlConnection cn = new SqlConnection(this.DataAccess.ConnectionString))
            {
                return cn.QuerySingle<BudgetBalances>(sql, new { Year = FiscalYear, PassId = passId, Shared = sharedValue });
            }
        }

        /// <summary>
        /// Async twin of GetBudgetBalanceByUser, with the same SQL and parameters.
        /// </summary>
        public async Task<BudgetBalances> GetBudgetBalanceByUserAsync(int passId, bool includeShared)
        {
            int sharedValue = includeShared ? 2 : 1;

            var sql = @"SELECT 
                   COALESCE(SUM(budg_amount), 0) AS BUDG_amount,
                   COALESCE(SUM(budg_reqamt), 0) AS BUDG_reqamt,
                   COALESCE(SUM(budg_encamt), 0) AS BUDG_encamt,
                   COALESCE(SUM(budg_waramt), 0) AS BUDG_waramt
                   FROM 
                   [BUDG_INFO]
                   WHERE 
                   BUDG_year = @Year
                   AND
                   BUDG_autoinc_key IN (
                   SELECT DISTINCT Budg_Autoinc_key 
                   FROM 
                   ACCT_TRANS a, ATSC_KEYS k
                   WHERE 
                   k.ACTR_autoinc_key = a.ACTR_autoinc_key				
                   AND 
                   ACTR_type = 'E'
                   AND 
                   (a.DMV5_number NOT BETWEEN 100 AND 299)
                   AND 
                   a.ACTR_year = @Year
                   AND 
                   k.Pass_autoinc_key = @PassId)
                   AND 
                   BUDG_Shared < @Shared";

            using (SqlConnection cn = new SqlConnection(this.DataAccess.ConnectionString))
            {
                return await cn.QuerySingleAsync<BudgetBalances>(sql, new { Year = FiscalYear, PassId = passId, Shared = sharedValue });
            }

        }

        /// <summary>
        /// Transactional form of the code-to-key lookup. It runs on the caller's connection and
        /// transaction, so codes inserted earlier in that transaction resolve.
        /// </summary>
        public int GetBudgetId(string budgetCode, SqlConnection cn = null, SqlTransaction trans = null)
        {
            // The RIGHT JOIN to a one-row derived table guarantees a row even when no budget
            // matches. In that case the join yields NULL for p's columns, which COALESCE turns
            // into 0. QuerySingle therefore never sees zero rows, but it throws if two BUDG_INFO
            // rows share the year and code, because the join then returns two rows.
            var sql = @"SELECT 
                COALESCE(p.BUDG_autoinc_key, 0) AS Id
            FROM 
                [BUDG_INFO] AS p
            RIGHT JOIN (
                SELECT 1 AS Constant ) AS Dummy
            ON 
               p.BUDG_year = @Year
            AND 
                p.BUDG_id_num = @Code";
            var id = cn.QuerySingle<int>(sql, new { Year = this.FiscalYear, Code = budgetCode }, transaction: trans);

            return id;
        }

        /// <summary>
        /// Same lookup on its own connection; a one-argument call binds here. A code absent from
        /// FiscalYear gives 0, and so does a null code, since = NULL never matches.
        /// </summary>
        public int GetBudgetId(string budgetCode)
        {
            var sql = @"SELECT 
                COALESCE(p.BUDG_autoinc_key, 0) AS Id
            FROM 
                [BUDG_INFO] AS p
            RIGHT JOIN (
                SELECT 1 AS Constant ) AS Dummy
            ON 
               p.BUDG_year = @Year
            AND 
                p.BUDG_id_num = @Code";

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.QuerySingle<int>(sql, new { Year = this.FiscalYear, Code = budgetCode });
            }
        }

        /// <summary>
        /// Lists only the PRIM_LEVL codes that at least one FiscalYear budget row uses, ordered by
        /// code, then description.
        /// </summary>
        public IEnumerable<BudgetPrimaryLevelModel> PrimaryFillYear()
        {
            var sqlSelect = @"SELECT 
                                PMLV_CODE 
                               ,PMLV_DESCR
                               ,PMLV_AUTOINC_KEY 
                           FROM 
                               Prim_Levl 
                           WHERE 
                               PMLV_CODE in(select PMLV_CODE from budg_info where budg_year = @Year)
                           ORDER BY
                               PMLV_Code, PMLV_Descr";

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.Query<BudgetPrimaryLevelModel>(sqlSelect, new { Year = FiscalYear }, buffered: true);
            }
        }

        /// <summary>
        /// Lists every PRIM_LEVL code regardless of year, including codes that no budget uses.
        /// </summary>
        public IEnumerable<BudgetPrimaryLevelModel> PrimaryFill()
        {
            var sqlSelect = @"SELECT 
                                PMLV_CODE 
                               ,PMLV_DESCR
                               ,PMLV_AUTOINC_KEY 
                           FROM 
                               Prim_Levl 
                           ORDER BY
                               PMLV_Code, PMLV_Descr";

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.Query<BudgetPrimaryLevelModel>(sqlSelect, buffered: true);
            }
        }

        /// <summary>
        /// Secondary-level counterpart of PrimaryFillYear, limited to SECD_Levl codes used in
        /// FiscalYear.
        /// </summary>
        public IEnumerable<BudgetSecondaryLevelModel> SecondaryFillYear()
        {
            var sqlSelect = @"SELECT 
                                SCLV_CODE 
                               ,SCLV_DESCR
                               ,SCLV_AUTOINC_KEY 
                           FROM 
                               SECD_Levl 
                           WHERE 
                               SCLV_CODE in(select SCLV_CODE from budg_info where budg_year = @Year)
                           ORDER BY
                               SCLV_Code, SCLV_Descr";

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.Query<BudgetSecondaryLevelModel>(sqlSelect, new { Year = FiscalYear }, buffered: true);
            }
        }

        /// <summary>
        /// Lists every SECD_Levl code, used or not, ordered by code, then description.
        /// </summary>
        public IEnumerable<BudgetSecondaryLevelModel> SecondaryFill()
        {
            var sqlSelect = @"SELECT 
                                SCLV_CODE 
                               ,SCLV_DESCR
                               ,SCLV_AUTOINC_KEY 
                           FROM 
                               SECD_Levl 
                           ORDER BY
                               SCLV_Code, SCLV_Descr";

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.Query<BudgetSecondaryLevelModel>(sqlSelect, buffered: true);
            }
        }

        /// <summary>
        /// Writes one BUDG_AUDIT entry from the model and returns the affected row count, not a new
        /// key as InsertBudget does. The audit year comes from the model's budg_audit_fisyr rather
        /// than FiscalYear, so an entry can be logged for any year. BudgetAuditFillYear returns it
        /// only on an instance bound to that year.
        /// </summary>
        public int AddBudgetAuditEntry(BudgetAuditModel model)
        {
            var sqlInsert = @"INSERT INTO 
                                 BUDG_AUDIT (Frm_Actr_Autoinc_key, To_Actr_Autoinc_key, Amount_Moved, 
                                             Pass_Autoinc_key, Moved_Date, Moved_In, budg_audit_fisyr) 
                           Values(@FromCode, @ToCode, @Amount, @UserID, @Date, @MovedWhere, @Fisyr);";

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.Execute(sqlInsert, new { FromCode = model.Frm_Actr_Autoinc_Key, 
                                             ToCode = model.To_Actr_Autoinc_Key, 
                                             Amount = model.Amount_Moved,  
                                             UserID = model.Pass_Autoinc_key, 
                                             Date = model.Moved_Date,
                                             MovedWhere = model.Moved_In, Fisyr = model.budg_audit_fisyr });
            }
        }

        /// <summary>
        /// Adds amount to the row's encumbered total within a single UPDATE, so the read and the
        /// write happen together in the database. A negative amount subtracts, and an unknown key
        /// returns 0. A NULL BUDG_encamt stays NULL, because NULL plus any value is NULL.
        /// </summary>
        public int AddEncumbranceAmount(int id, decimal amount)
        {
           var sqlUpdate = @"UPDATE [Budg_Info] SET 
                BUDG_encamt = BUDG_encamt + @Amount
            WHERE 
                BUDG_autoinc_key = @BUDG_autoinc_key";

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.Execute(sqlUpdate, new { BUDG_autoinc_key = id, Amount = amount});
            }

        }

        /// <summary>
        /// Returns 1 when the code is added and 0 when it already exists. For an existing code, the
        /// stored description is left as it was.
        /// </summary>
        public int AddPrimaryLevelCode(BudgetPrimaryLevelModel primaryCode)
        {
            // Inserts nothing when the code already exists. The SELECT reads from a one-row
            // derived table, so the first code can be added to an empty PRIM_LEVL table.
            var sqlInsert = @"INSERT INTO 
                                 PRIM_LEVL (PMLV_CODE, PMLV_DESCR) 
                          SELECT top 1  
                                 @code, @description
                          FROM (SELECT 1 AS Constant) AS Dummy
                          WHERE NOT EXISTS (SELECT 1 
                                            FROM PRIM_LEVL 
                                            WHERE PMLV_CODE = @code);";

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.Execute(sqlInsert, new { code = primaryCode.Code, description = primaryCode.Description });
            }
        }

        /// <summary>
        /// Requisition counterpart of AddEncumbranceAmount. It adds amount to BUDG_reqamt of the
        /// keyed row, with the same sign, unknown-key and NULL rules.
        /// </summary>
        public int AddRequisitionAmount(int budgetId, decimal amount)
        {
           var sqlUpdate = @"UPDATE [Budg_Info] SET 
                BUDG_reqamt = BUDG_reqamt + @Amount
            WHERE 
                BUDG_autoinc_key = @BUDG_autoinc_key";

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.Execute(sqlUpdate, new { BUDG_autoinc_key = budgetId, Amount = amount});
            }

        }

        /// <summary>
        /// Returns 1 when the code is inserted and 0 when it already exists, leaving the existing
        /// description unchanged.
        /// </summary>
        public int AddSecondaryLevelCode(BudgetSecondaryLevelModel secondaryCode)
        {
            // Same guard as the primary codes: duplicates are skipped, and the one-row derived
            // table lets the first code be added to an empty SECD_Levl table.
            var sqlInsert = @"INSERT INTO 
                                 SECD_Levl (SCLV_CODE, SCLV_DESCR) 
                          SELECT top 1  
                                 @code, @description
                          FROM (SELECT 1 AS Constant) AS Dummy
                          WHERE NOT EXISTS (SELECT 1 
                                            FROM SECD_Levl 
                                            WHERE SCLV_CODE = @code);";

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.Execute(sqlInsert, new { code = secondaryCode.Code, description = secondaryCode.Description });
            }
        }

        /// <summary>
        /// Warrant counterpart of AddEncumbranceAmount. It adds amount to BUDG_waramt of the keyed
        /// row, with the same sign, unknown-key and NULL rules.
        /// </summary>
        public int AddWarrantAmount(int id, decimal amount)
        {
           var sqlUpdate = @"UPDATE [Budg_Info] SET 
                BUDG_waramt = BUDG_waramt + @Amount
            WHERE 
                BUDG_autoinc_key = @BUDG_autoinc_key";

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.Execute(sqlUpdate, new { BUDG_autoinc_key = id, Amount = amount});
            }

        }

        /// <summary>
        /// Replaces the keyed row's BUDG_amount rather than adding to it, and returns 1, or 0 when
        /// the key is absent. The requisition, encumbrance and warrant totals are not touched.
        /// </summary>
        public int EditBudgetAmount(int id, decimal amount)
        {
           var sqlUpdate = @"UPDATE [Budg_Info] SET 
                BUDG_amount = @Amount
            WHERE 
                BUDG_autoinc_key = @BUDG_autoinc_key";

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.Execute(sqlUpdate, new { BUDG_autoinc_key = id, Amount = amount});
            }
        }

        /// <summary>
        /// Overwrites the description. An empty or null value makes the row a target for
        /// UpdateNonDescriptions, which refills it from dim5_vals.
        /// </summary>
        public int EditBudgetDescription(int id, string description)
        {
            var sqlUpdate = @"UPDATE [Budg_Info] SET 
                BUDG_Descr = @Description
            WHERE 
                BUDG_autoinc_key = @BUDG_autoinc_key";

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.Execute(sqlUpdate, new { BUDG_autoinc_key = id, Description = description});
            }
        }

        /// <summary>
        /// Points the budget row at another primary code without checking PRIM_LEVL. If that code
        /// has no PRIM_LEVL row, FillSingle's inner join stops finding this budget and returns null
        /// for it.
        /// </summary>
        public int EditBudgetPrimaryLevel(int id, string primaryCode)
        {
            var sqlUpdate = @"UPDATE [Budg_Info] SET 
                PMLV_Code = @PrimaryCode
            WHERE 
                BUDG_autoinc_key = @BUDG_autoinc_key";

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.Execute(sqlUpdate, new { BUDG_autoinc_key = id, PrimaryCode = primaryCode});
            }
        }

        /// <summary>
        /// Points the budget row at another secondary code without checking SECD_Levl. A code with
        /// no matching row makes FillSingle return null for this budget.
        /// </summary>
        public int EditBudgetSecondaryLevel(int id, string secondaryCode)
        {
            var sqlUpdate = @"UPDATE [Budg_Info] SET 
                SCLV_Code = @SecondaryCode
            WHERE 
                BUDG_autoinc_key = @BUDG_autoinc_key";

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.Execute(sqlUpdate, new { BUDG_autoinc_key = id, SecondaryCode = secondaryCode});
            }
        }

        /// <summary>
        /// Stores enabled as BUDG_Shared unchanged. The balance queries count a row only when this
        /// value is below 1, or below 2 when shared rows are included. So 0 always counts, 1 counts
        /// only with includeShared, and 2 or more never counts.
        /// </summary>
        public int EditBudgetShared(int id, int enabled)
        {
            var sqlUpdate = @"UPDATE [Budg_Info] SET 
                Budg_Shared = @Shared
            WHERE 
                BUDG_autoinc_key = @BUDG_autoinc_key";

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.Execute(sqlUpdate, new { BUDG_autoinc_key = id, Shared = enabled });
            }
        }

        /// <summary>
        /// Changes only the description of the PRIM_LEVL row with this key. The code stays, so
        /// budget rows that refer to it are unaffected.
        /// </summary>
        public int EditPrimaryLevelCode(BudgetPrimaryLevelModel primaryCode)
        {
            var sqlUpdate = @"UPDATE 
                               PRIM_LEVL 
                          SET
                               PMLV_DESCR = @description
                          WHERE 
                               PMLV_AUTOINC_KEY = @id";

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.Execute(sqlUpdate, new { id = primaryCode.Id, description = primaryCode.Description });
            }
        }

        /// <summary>
        /// Changes only the SECD_Levl description for this key. Budget rows keep their SCLV_code
        /// link.
        /// </summary>
        public int EditSecondaryLevelCode(BudgetSecondaryLevelModel secondaryCode)
        {
            var sqlUpdate = @"UPDATE 
                               SECD_Levl 
                          SET
                               SCLV_DESCR = @description
                          WHERE 
                               SCLV_AUTOINC_KEY = @id";

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.Execute(sqlUpdate, new { id = secondaryCode.Id, description = secondaryCode.Description });
            }
        }

        /// <summary>
        /// Sets BUDG_amount to 0 on every budget row of the given year and returns how many rows
        /// changed. The other amount columns keep their values.
        /// </summary>
        public int ZeroBudget(int year)
        {
            var sqlUpdate = @"UPDATE [Budg_Info] SET 
                BUDG_amount = 0
            WHERE 
                Budg_year = @year";

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.Execute(sqlUpdate, new { year = year});
            }
        }
        /// <summary>
        /// Zeros BUDG_amount for the year's rows whose DMV3_number is not among the dim3_vals
        /// values with DMV3_rev_exp 'E' and DMV3_federal_YN -1 for that same year.
        /// ZeroBudgetFederal handles the rows that are in that set.
        /// </summary>
        public int ZeroBudgetNonFederal(int year)
        {
            // dmv3_year = budg_year ties the subquery to each outer row's year. With NOT IN, a
            // NULL DMV3_number in the subquery result makes the test unknown for every row, so
            // nothing is zeroed. A budget row whose own DMV3_number is NULL is never zeroed
            // either.
            var sqlUpdate = @"UPDATE [Budg_Info] SET 
                BUDG_amount = 0
            WHERE 
                Budg_year = @year
			and budg_info.DMV3_number not in (select DMV3_number from dim3_vals where dmv3_year=  budg_year and dim3_vals.DMV3_rev_exp = 'E' and DMV3_federal_YN = -1)";

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.Execute(sqlUpdate, new { year = year});
            }
        }
        /// <summary>
        /// Zeros BUDG_amount for the year's rows whose DMV3_number is in the flagged dim3_vals set
        /// for that year. A budget row with a NULL DMV3_number never matches.
        /// </summary>
        public int ZeroBudgetFederal(int year)
        {
            var sqlUpdate = @"UPDATE [Budg_Info] SET 
                BUDG_amount = 0
            WHERE 
                Budg_year = @year
			and budg_info.DMV3_number in (select DMV3_number from dim3_vals where dmv3_year=  budg_year and dim3_vals.DMV3_rev_exp = 'E' and DMV3_federal_YN = -1)";

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.Execute(sqlUpdate, new { year = year});
            }
        }
        /// <summary>
        /// Zeros BUDG_amount for each listed key, using one UPDATE and one connection per key, with
        /// no shared transaction. If one key throws, earlier keys stay zeroed and later ones are
        /// never reached. An empty list does nothing, and unknown keys change no row without any
        /// signal, because the affected counts are discarded.
        /// </summary>
        public void ZeroBudgetSelected(List<int> BudgetKeys)
        {
            foreach(var key in BudgetKeys)
            {
                var sqlUpdate = @"UPDATE [Budg_Info] SET 
                BUDG_amount = 0
                    WHERE 
                budg_autoinc_key = @key";
                using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
                {
                    cn.Execute(sqlUpdate, new { key = key});
                }
            }
        }
        /// <summary>
        /// Fills in empty or NULL descriptions for the year's budget rows. The text is the DMV5
        /// description with the same year and DMV5_number, taken from rows with DMV5_rev_exp 'E'.
        /// Returns the number of rows updated.
        /// </summary>
        public int UpdateNonDescriptions(int year)
        {
            // The scalar subquery must yield at most one row per budget. With no match it yields
            // NULL, so an empty '' description becomes NULL and is still counted. With two
            // matches, SQL Server raises an error and the whole UPDATE changes nothing.
            var sql = @"update b
                            set budg_descr =
                                (
                                    select dmv5_descr
                                    from dim5_vals
                                    where dmv5_year = b.budg_year
                                          and dmv5_number = b.dmv5_number
                                          and dim5_vals.DMV5_rev_exp = 'E'
                                )
                            from budg_info b
                            where (
                                      budg_descr = ''
                                      or budg_descr is null
                                  )
                                  and budg_year = @Year";
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.Execute(sql, new { Year = year });
            }

        }

        #region IDisposable Support
        /// <summary>
        /// Set once by Dispose(bool), so later calls skip the body.
        /// </summary>
        private bool disposedValue = false;

        /// <summary>
        /// Follows the standard dispose pattern. The disposing branch has nothing to release,
        /// because each method disposes its own connection before returning.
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
        /// Lets callers wrap an instance in a using block, as FillSingle(string) does. The data
        /// methods keep working after disposal, because none of them checks disposedValue.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }
        #endregion
    }
}
