/*
 * Reads and writes the nine parallel dimension-value tables DIM1_VALS to DIM9_VALS through Dapper,
 * mapping rows to and from DimensionModel. Each table has an insert, a filtered list and a
 * single-row lookup by number. Inserts and lookups come in two forms: one opens its own connection
 * from DataAccess.ConnectionString, and the other runs on a caller's connection and transaction.
 * The update, delete and usage check build table and column names from DimensionModel.Dimension at
 * run time. Lists and lookups read only rows whose rev_exp is 'E', so a record inserted with any
 * other Source is not read back here.
 */
using CYBELIO.Trends.Data.Models;
using Dapper;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using CYBELIO.Trends.Data.TrendsGlobals;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;

namespace CYBELIO.Trends.Data.DAL
{
    /// <summary>
    /// Keeps no connection open between calls. Each method without a cn parameter creates, uses and
    /// disposes its own SqlConnection. The overloads that take cn and trans leave the connection's
    /// lifetime and the commit or rollback to the caller. The differences between dimensions live
    /// only in the SQL text: DIM3 adds the budget and report indirect-cost amounts, DIM5 stores a
    /// certified flag where the others store the federal-salary flag, and the DIM2 list joins
    /// acct_ids.
    /// </summary>
    public class DimensionDAL : IDisposable
    {        
        private int FiscalYear;
        /// <summary>
        /// Set by the first Dispose(bool) call and checked there, so later calls return without
        /// repeating the work.
        /// </summary>
        private bool disposedValue;

        /// <summary>
        /// Supplies the connection string. The inserts and lookups without a cn parameter, the
        /// usage check, the update and the delete each build a new SqlConnection from it per call,
        /// so no connection outlives a single method.
        /// </summary>
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }

        /// <summary>
        /// Stores the collaborators without checking them; a null dataAccess only surfaces as a
        /// NullReferenceException when a method first reads ConnectionString.
        /// </summary>
        public DimensionDAL(ILogger logger, IDataAccess dataAccess, int year)
        {
            DataAccess = dataAccess;
            Logger = logger;   
            FiscalYear = year;         
        }

        #region "Insert Dimension"
        /// <summary>
        /// Adds one DIM1_VALS row on a connection of its own and returns the key the table
        /// assigned. A three-parameter overload with the same name shares the SQL text. C# prefers
        /// the candidate with no omitted optional parameters, so a call that passes only the record
        /// binds here.
        /// </summary>
        private int InsertDimension1(DimensionModel record)
        {
            // ExecuteScalar overwrites this; a failed insert throws instead of leaving 0 to be
            // returned.
            int id = 0;
            // The OUTPUT Inserted.DMV1_autoinc_key clause makes the INSERT itself return the
            // generated key as a one-row result. No follow-up SELECT is needed, and the value
            // belongs to this statement's row even when other sessions insert at the same time.
            string sql = @$"INSERT INTO [DIM1_VALS] 
                    (   
                        DMV1_year,
                        DMV1_number,
                        DMV1_descr,
                        DMV1_type,
                        DMV1_federal_YN,
                        DMV1_invalid_YN,
                        DMV1_omit_YN,
                        DMV1_fed_salonly,
                        DMV1_non_standard_YN,
                        DMV1_rev_exp,
                        DMV1_Last_User
                    )
                    OUTPUT 
                        Inserted.DMV1_autoinc_key
                    VALUES 
                    (
                        @DMV1_year,
                        @DMV1_number,
                        @DMV1_descr,
                        @DMV1_type,
                        @DMV1_federal_YN,
                        @DMV1_invalid_YN,
                        @DMV1_omit_YN,
                        @DMV1_fed_salonly,
                        @DMV1_non_standard_YN,
                        @DMV1_rev_exp,
                        @DMV1_Last_User
                    )";


            // The using block disposes the connection, which returns it to the SqlClient pool,
            // whether the insert succeeds or throws.
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // Dapper opens the closed connection, runs the statement and reads the first
                // column of the first row, which is the OUTPUT key. Each anonymous property binds
                // to the @ parameter of the same name. Renaming only one side leaves that
                // parameter undeclared, and SQL Server rejects the insert.
                id = cn.ExecuteScalar<int>(sql, new
                {
                    DMV1_year = record.FiscalYear,
                    DMV1_number = record.Number,
                    DMV1_descr = record.Description,
                    DMV1_type = record.Type,
                    DMV1_federal_YN = record.Federal,
                    DMV1_invalid_YN = record.Invalid,
                    DMV1_omit_YN = record.Omit,
                    DMV1_fed_salonly = record.FedSalary,
                    DMV1_non_standard_YN = record.NonStandard,
                    DMV1_rev_exp = record.Source,
                    DMV1_Last_User = record.LastUser

                });
            }
            // The key comes from the OUTPUT row; record.Id is neither read nor set, so the caller
            // must keep this value if it needs the key.
            return id;
        }

        /// <summary>
        /// Adds one DIM2_VALS row on its own connection and returns its key. record.Dimension is
        /// not read, so the target table is fixed by which method is called, not by the model.
        /// </summary>
        public int InsertDimension2(DimensionModel record)
        {
            int id = 0;
            // Eleven columns, listed in the same order as the VALUES parameters. The values come
            // straight from the record with no defaults applied here; Dapper sends a null property
            // as NULL, so the table's column rules decide whether that is accepted.
            string sql = @$"INSERT INTO [DIM2_VALS] 
                    (   
                        DMV2_year,
                        DMV2_number,
                        DMV2_descr,
                        DMV2_type,
                        DMV2_federal_YN,
                        DMV2_invalid_YN,
                        DMV2_omit_YN,
                        DMV2_fed_salonly,
                        DMV2_non_standard_YN,
                        DMV2_rev_exp,
                        DMV2_Last_User
                    )
                    OUTPUT 
                        Inserted.DMV2_autoinc_key
                    VALUES 
                    (
                        @DMV2_year,
                        @DMV2_number,
                        @DMV2_descr,
                        @DMV2_type,
                        @DMV2_federal_YN,
                        @DMV2_invalid_YN,
                        @DMV2_omit_YN,
                        @DMV2_fed_salonly,
                        @DMV2_non_standard_YN,
                        @DMV2_rev_exp,
                        @DMV2_Last_User
                    )";

            // A new pooled connection per call; nothing here joins any transaction the caller may
            // hold on another connection.
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // record.Source is stored in DMV2_rev_exp. GetDimension2All and
                // GetDimension2Single return only rows where that value is 'E', so a record
                // inserted with another Source will not be found by them.
                id = cn.ExecuteScalar<int>(sql, new
                {
                    DMV2_year = record.FiscalYear,
                    DMV2_number = record.Number,
                    DMV2_descr = record.Description,
                    DMV2_type = record.Type,
                    DMV2_federal_YN = record.Federal,
                    DMV2_invalid_YN = record.Invalid,
                    DMV2_omit_YN = record.Omit,
                    DMV2_fed_salonly = record.FedSalary,
                    DMV2_non_standard_YN = record.NonStandard,
                    DMV2_rev_exp = record.Source,
                    DMV2_Last_User = record.LastUser

                }); ;
            }
            // The value returned is the database-assigned key, which the caller must copy into the
            // model if later updates or deletes need it.
            return id;
        }

        /// <summary>
        /// Adds one DIM3_VALS row. Unlike the other tables, it also stores IndirectCostBudget and
        /// IndirectCostReport, which the DIM3 list and lookups read back instead of returning 0.0.
        /// </summary>
        public int InsertDimension3(DimensionModel record)
        {
            int id = 0;
            // Thirteen columns: the common eleven plus DMV3_bdg_indcst_amt and
            // DMV3_rpt_indcst_amt. Both amounts sit before Last_User in the column list and in
            // VALUES, so positions stay aligned.
            string sql = @$"INSERT INTO [DIM3_VALS] 
                    (   
                        DMV3_year,
                        DMV3_number,
                        DMV3_descr,
                        DMV3_type,
                        DMV3_federal_YN,
                        DMV3_invalid_YN,
                        DMV3_omit_YN,
                        DMV3_fed_salonly,
                        DMV3_non_standard_YN,
                        DMV3_rev_exp,
                        DMV3_bdg_indcst_amt,
                        DMV3_rpt_indcst_amt,
                        DMV3_Last_User
                    )
                    OUTPUT 
                        Inserted.DMV3_autoinc_key
                    VALUES 
                    (
                        @DMV3_year,
                        @DMV3_number,
                        @DMV3_descr,
                        @DMV3_type,
                        @DMV3_federal_YN,
                        @DMV3_invalid_YN,
                        @DMV3_omit_YN,
                        @DMV3_fed_salonly,
                        @DMV3_non_standard_YN,
                        @DMV3_rev_exp,
                        @DMV3_bdg_indcst_amt,
                        @DMV3_rpt_indcst_amt,
                        @DMV3_Last_User
                    )";

            // Own connection, disposed when the block ends even if the insert throws.
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // The two extra properties map the record's indirect-cost amounts; every other
                // binding matches the common pattern used by the other dimensions.
                id = cn.ExecuteScalar<int>(sql, new
                {
                    DMV3_year = record.FiscalYear,
                    DMV3_number = record.Number,
                    DMV3_descr = record.Description,
                    DMV3_type = record.Type,
                    DMV3_federal_YN = record.Federal,
                    DMV3_invalid_YN = record.Invalid,
                    DMV3_omit_YN = record.Omit,
                    DMV3_fed_salonly = record.FedSalary,
                    DMV3_non_standard_YN = record.NonStandard,
                    DMV3_rev_exp = record.Source,
                    DMV3_bdg_indcst_amt = record.IndirectCostBudget,
                    DMV3_rpt_indcst_amt = record.IndirectCostReport,
                    DMV3_Last_User = record.LastUser

                });
            }
            // Returns the new DMV3_autoinc_key read from the OUTPUT row.
            return id;
        }

        /// <summary>
        /// Adds one DIM4_VALS row with the common eleven columns on its own connection and returns
        /// the generated key.
        /// </summary>
        public int InsertDimension4(DimensionModel record)
        {
            int id = 0;
            // The statement has the same shape as the DIM1, DIM2 and DIM6 to DIM9 inserts, with
            // only the table name and the DMV4_ prefix changed.
            string sql = @$"INSERT INTO [DIM4_VALS] 
                    (   
                        DMV4_year,
                        DMV4_number,
                        DMV4_descr,
                        DMV4_type,
                        DMV4_federal_YN,
                        DMV4_invalid_YN,
                        DMV4_omit_YN,
                        DMV4_fed_salonly,
                        DMV4_non_standard_YN,
                        DMV4_rev_exp,
                        DMV4_Last_User
                    )
                    OUTPUT 
                        Inserted.DMV4_autoinc_key
                    VALUES 
                    (
                        @DMV4_year,
                        @DMV4_number,
                        @DMV4_descr,
                        @DMV4_type,
                        @DMV4_federal_YN,
                        @DMV4_invalid_YN,
                        @DMV4_omit_YN,
                        @DMV4_fed_salonly,
                        @DMV4_non_standard_YN,
                        @DMV4_rev_exp,
                        @DMV4_Last_User
                    )";
            // Connection lifetime is this block only; the pooled connection is released before the
            // key is returned.
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // Dapper reads the single OUTPUT value as int. The insert either yields that row
                // or throws, so the assignment is skipped on failure.
                id = cn.ExecuteScalar<int>(sql, new
                {
                    DMV4_year = record.FiscalYear,
                    DMV4_number = record.Number,
                    DMV4_descr = record.Description,
                    DMV4_type = record.Type,
                    DMV4_federal_YN = record.Federal,
                    DMV4_invalid_YN = record.Invalid,
                    DMV4_omit_YN = record.Omit,
                    DMV4_fed_salonly = record.FedSalary,
                    DMV4_non_standard_YN = record.NonStandard,
                    DMV4_rev_exp = record.Source,
                    DMV4_Last_User = record.LastUser
                });
            }
            // The caller gets the identity of the new DIM4 row; the record is left untouched.
            return id;
        }

        /// <summary>
        /// Adds one DIM5_VALS row and returns its key. DIM5 has no federal-salary column: the
        /// eighth position holds DMV5_Cert_YN, filled from record.Certified, and record.FedSalary
        /// is not written for this dimension.
        /// </summary>
        public int InsertDimension5(DimensionModel record)
        {
            int id = 0;
            // DMV5_Cert_YN takes the slot that fed_salonly holds in the other tables. A shared
            // insert for every dimension would have to treat this column separately.
            string sql = @$"INSERT INTO [DIM5_VALS] 
                    (   
                        DMV5_year,
                        DMV5_number,
                        DMV5_descr,
                        DMV5_type,
                        DMV5_federal_YN,
                        DMV5_invalid_YN,
                        DMV5_omit_YN,
                        DMV5_Cert_YN,
                        DMV5_non_standard_YN,
                        DMV5_rev_exp,
                        DMV5_Last_User
                    )
                    OUTPUT 
                        Inserted.DMV5_autoinc_key
                    VALUES 
                    (
                        @DMV5_year,
                        @DMV5_number,
                        @DMV5_descr,
                        @DMV5_type,
                        @DMV5_federal_YN,
                        @DMV5_invalid_YN,
                        @DMV5_omit_YN,
                        @DMV5_Cert_YN,
                        @DMV5_non_standard_YN,
                        @DMV5_rev_exp,
                        @DMV5_Last_User
                    )";

            // Own connection, opened by Dapper and disposed at the end of the block.
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // Binds Certified rather than FedSalary. The DIM5 list and lookups mirror this by
                // returning Certified from DMV5_Cert_Yn and a constant 0 for FedSalary.
                id = cn.ExecuteScalar<int>(sql, new
                {
                    DMV5_year = record.FiscalYear,
                    DMV5_number = record.Number,
                    DMV5_descr = record.Description,
                    DMV5_type = record.Type,
                    DMV5_federal_YN = record.Federal,
                    DMV5_invalid_YN = record.Invalid,
                    DMV5_omit_YN = record.Omit,
                    DMV5_Cert_YN = record.Certified,
                    DMV5_non_standard_YN = record.NonStandard,
                    DMV5_rev_exp = record.Source,
                    DMV5_Last_User = record.LastUser
                });
            }
            // Returns the generated DMV5_autoinc_key.
            return id;
        }

        /// <summary>
        /// Adds one DIM6_VALS row with the common eleven columns and returns its generated key.
        /// </summary>
        public int InsertDimension6(DimensionModel record)
        {
            int id = 0;
            // Column list and VALUES parameters must stay in matching order; SQL Server pairs them
            // by position, not by name.
            string sql = @$"INSERT INTO [DIM6_VALS] 
                    (   
                        DMV6_year,
                        DMV6_number,
                        DMV6_descr,
                        DMV6_type,
                        DMV6_federal_YN,
                        DMV6_invalid_YN,
                        DMV6_omit_YN,
                        DMV6_fed_salonly,
                        DMV6_non_standard_YN,
                        DMV6_rev_exp,
                        DMV6_Last_User
                    )
                    OUTPUT 
                        Inserted.DMV6_autoinc_key
                    VALUES 
                    (
                        @DMV6_year,
                        @DMV6_number,
                        @DMV6_descr,
                        @DMV6_type,
                        @DMV6_federal_YN,
                        @DMV6_invalid_YN,
                        @DMV6_omit_YN,
                        @DMV6_fed_salonly,
                        @DMV6_non_standard_YN,
                        @DMV6_rev_exp,
                        @DMV6_Last_User
                    )";

            // A fresh pooled connection is used for this single statement.
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // Anonymous property names must match the @DMV6_ parameters; the record's
                // Dimension and Id are not consulted.
                id = cn.ExecuteScalar<int>(sql, new
                {
                    DMV6_year = record.FiscalYear,
                    DMV6_number = record.Number,
                    DMV6_descr = record.Description,
                    DMV6_type = record.Type,
                    DMV6_federal_YN = record.Federal,
                    DMV6_invalid_YN = record.Invalid,
                    DMV6_omit_YN = record.Omit,
                    DMV6_fed_salonly = record.FedSalary,
                    DMV6_non_standard_YN = record.NonStandard,
                    DMV6_rev_exp = record.Source,
                    DMV6_Last_User = record.LastUser
                });
            }
            // Hands back the OUTPUT key for the new DIM6 row.
            return id;
        }

        /// <summary>
        /// Adds one DIM7_VALS row using the common column set and returns its key.
        /// </summary>
        public int InsertDimension7(DimensionModel record)
        {
            int id = 0;
            // record.Source is written into DMV7_rev_exp. Only 'E' rows are visible to
            // GetDimension7All and the DIM7 lookups.
            string sql = @$"INSERT INTO [DIM7_VALS] 
                    (   
                        DMV7_year,
                        DMV7_number,
                        DMV7_descr,
                        DMV7_type,
                        DMV7_federal_YN,
                        DMV7_invalid_YN,
                        DMV7_omit_YN,
                        DMV7_fed_salonly,
                        DMV7_non_standard_YN,
                        DMV7_rev_exp,
                        DMV7_Last_User
                    )
                    OUTPUT 
                        Inserted.DMV7_autoinc_key
                    VALUES 
                    (
                        @DMV7_year,
                        @DMV7_number,
                        @DMV7_descr,
                        @DMV7_type,
                        @DMV7_federal_YN,
                        @DMV7_invalid_YN,
                        @DMV7_omit_YN,
                        @DMV7_fed_salonly,
                        @DMV7_non_standard_YN,
                        @DMV7_rev_exp,
                        @DMV7_Last_User
                    )";
            // Connection scoped to this insert; the using statement closes it on success or
            // exception.
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // ExecuteScalar<int> converts the OUTPUT column to int. A key outside the int
                // range would fail the conversion rather than be truncated.
                id = cn.ExecuteScalar<int>(sql, new
                {
                    DMV7_year = record.FiscalYear,
                    DMV7_number = record.Number,
                    DMV7_descr = record.Description,
                    DMV7_type = record.Type,
                    DMV7_federal_YN = record.Federal,
                    DMV7_invalid_YN = record.Invalid,
                    DMV7_omit_YN = record.Omit,
                    DMV7_fed_salonly = record.FedSalary,
                    DMV7_non_standard_YN = record.NonStandard,
                    DMV7_rev_exp = record.Source,
                    DMV7_Last_User = record.LastUser
                });
            }
            // Returns the key of the row just inserted into DIM7_VALS.
            return id;
        }

        /// <summary>
        /// Adds one DIM8_VALS row with the common eleven columns and returns its generated key.
        /// </summary>
        public int InsertDimension8(DimensionModel record)
        {
            int id = 0;
            // Same statement shape as the other common-column inserts, with the DIM8_VALS table
            // and DMV8_ prefix.
            string sql = @$"INSERT INTO [DIM8_VALS] 
                    (   
                        DMV8_year,
                        DMV8_number,
                        DMV8_descr,
                        DMV8_type,
                        DMV8_federal_YN,
                        DMV8_invalid_YN,
                        DMV8_omit_YN,
                        DMV8_fed_salonly,
                        DMV8_non_standard_YN,
                        DMV8_rev_exp,
                        DMV8_Last_User
                    )
                    OUTPUT 
                        Inserted.DMV8_autoinc_key
                    VALUES 
                    (
                        @DMV8_year,
                        @DMV8_number,
                        @DMV8_descr,
                        @DMV8_type,
                        @DMV8_federal_YN,
                        @DMV8_invalid_YN,
                        @DMV8_omit_YN,
                        @DMV8_fed_salonly,
                        @DMV8_non_standard_YN,
                        @DMV8_rev_exp,
                        @DMV8_Last_User
                    )";
            // Own connection, independent of any caller transaction.
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // Each @DMV8_ parameter is filled from the matching record property; nulls travel
                // as SQL NULL.
                id = cn.ExecuteScalar<int>(sql, new
                {
                    DMV8_year = record.FiscalYear,
                    DMV8_number = record.Number,
                    DMV8_descr = record.Description,
                    DMV8_type = record.Type,
                    DMV8_federal_YN = record.Federal,
                    DMV8_invalid_YN = record.Invalid,
                    DMV8_omit_YN = record.Omit,
                    DMV8_fed_salonly = record.FedSalary,
                    DMV8_non_standard_YN = record.NonStandard,
                    DMV8_rev_exp = record.Source,
                    DMV8_Last_User = record.LastUser
                });
            }
            // The returned key is the only way to find this new row again by id, since the record
            // is not updated.
            return id;
        }

        /// <summary>
        /// Adds one DIM9_VALS row with the common eleven columns and returns its generated key.
        /// </summary>
        public int InsertDimension9(DimensionModel record)
        {
            int id = 0;
            // OUTPUT returns the identity from the inserted row within the same statement.
            string sql = @$"INSERT INTO [DIM9_VALS] 
                    (   
                        DMV9_year,
                        DMV9_number,
                        DMV9_descr,
                        DMV9_type,
                        DMV9_federal_YN,
                        DMV9_invalid_YN,
                        DMV9_omit_YN,
                        DMV9_fed_salonly,
                        DMV9_non_standard_YN,
                        DMV9_rev_exp,
                        DMV9_Last_User
                    )
                    OUTPUT 
                        Inserted.DMV9_autoinc_key
                    VALUES 
                    (
                        @DMV9_year,
                        @DMV9_number,
                        @DMV9_descr,
                        @DMV9_type,
                        @DMV9_federal_YN,
                        @DMV9_invalid_YN,
                        @DMV9_omit_YN,
                        @DMV9_fed_salonly,
                        @DMV9_non_standard_YN,
                        @DMV9_rev_exp,
                        @DMV9_Last_User
                    )";
            // The using block guarantees disposal of this per-call connection.
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // Binds the record's fields to the @DMV9_ parameters; the result is the single
                // OUTPUT value.
                id = cn.ExecuteScalar<int>(sql, new
                {
                    DMV9_year = record.FiscalYear,
                    DMV9_number = record.Number,
                    DMV9_descr = record.Description,
                    DMV9_type = record.Type,
                    DMV9_federal_YN = record.Federal,
                    DMV9_invalid_YN = record.Invalid,
                    DMV9_omit_YN = record.Omit,
                    DMV9_fed_salonly = record.FedSalary,
                    DMV9_non_standard_YN = record.NonStandard,
                    DMV9_rev_exp = record.Source,
                    DMV9_Last_User = record.LastUser
                });
            }
            // Returns the new DMV9_autoinc_key.
            return id;
        }

        /// <summary>
        /// Transactional form of the DIM1 insert. It runs on the caller's connection and enlists in
        /// trans, so the row commits or rolls back with the caller's other statements. cn must be
        /// supplied despite its null default, because the method creates no connection. A call
        /// passing only the record binds to the connection-owning overload instead.
        /// </summary>
        private int InsertDimension1(DimensionModel record, SqlConnection cn = null, SqlTransaction trans = null)
        {
            int id = 0;
            // Same statement as the self-contained DIM1 insert. A column change must be made in
            // both copies, or the two paths will write different column sets.
            string sql = @$"INSERT INTO [DIM1_VALS] 
                    (   
                        DMV1_year,
                        DMV1_number,
                        DMV1_descr,
                        DMV1_type,
                        DMV1_federal_YN,
                        DMV1_invalid_YN,
                        DMV1_omit_YN,
                        DMV1_fed_salonly,
                        DMV1_non_standard_YN,
                        DMV1_rev_exp,
                        DMV1_Last_User
                    )
                    OUTPUT 
                        Inserted.DMV1_autoinc_key
                    VALUES 
                    (
                        @DMV1_year,
                        @DMV1_number,
                        @DMV1_descr,
                        @DMV1_type,
                        @DMV1_federal_YN,
                        @DMV1_invalid_YN,
                        @DMV1_omit_YN,
                        @DMV1_fed_salonly,
                        @DMV1_non_standard_YN,
                        @DMV1_rev_exp,
                        @DMV1_Last_User
                    )";
            // trans becomes the command's transaction. When cn has a pending local transaction,
            // SqlClient rejects a command that does not carry it, so a caller working inside a
            // transaction must pass the very transaction it began on cn.
            id = cn.ExecuteScalar<int>(sql, new
            {
                DMV1_year = record.FiscalYear,
                DMV1_number = record.Number,
                DMV1_descr = record.Description,
                DMV1_type = record.Type,
                DMV1_federal_YN = record.Federal,
                DMV1_invalid_YN = record.Invalid,
                DMV1_omit_YN = record.Omit,
                DMV1_fed_salonly = record.FedSalary,
                DMV1_non_standard_YN = record.NonStandard,
                DMV1_rev_exp = record.Source,
                DMV1_Last_User = record.LastUser
            }, trans);

            // The key is visible to the caller right away, but the row only persists if the caller
            // commits trans.
            return id;
        }

        /// <summary>
        /// DIM2 insert on a caller-supplied connection and optional transaction, returning the
        /// OUTPUT key. Passing cn with trans omitted runs the insert outside any transaction,
        /// provided cn has none pending.
        /// </summary>
        public int InsertDimension2(DimensionModel record, SqlConnection cn = null, SqlTransaction trans = null)
        {
            int id = 0;
            // Column list identical to the self-contained InsertDimension2; keep the two in step.
            string sql = @$"INSERT INTO [DIM2_VALS] 
                    (   
                        DMV2_year,
                        DMV2_number,
                        DMV2_descr,
                        DMV2_type,
                        DMV2_federal_YN,
                        DMV2_invalid_YN,
                        DMV2_omit_YN,
                        DMV2_fed_salonly,
                        DMV2_non_standard_YN,
                        DMV2_rev_exp,
                        DMV2_Last_User
                    )
                    OUTPUT 
                        Inserted.DMV2_autoinc_key
                    VALUES 
                    (
                        @DMV2_year,
                        @DMV2_number,
                        @DMV2_descr,
                        @DMV2_type,
                        @DMV2_federal_YN,
                        @DMV2_invalid_YN,
                        @DMV2_omit_YN,
                        @DMV2_fed_salonly,
                        @DMV2_non_standard_YN,
                        @DMV2_rev_exp,
                        @DMV2_Last_User
                    )";

            // Dapper opens cn if it is closed and closes it again afterwards. A connection
            // carrying a transaction is already open, so it stays open for the caller's next
            // statement.
            id = cn.ExecuteScalar<int>(sql, new
            {
                DMV2_year = record.FiscalYear,
                DMV2_number = record.Number,
                DMV2_descr = record.Description,
                DMV2_type = record.Type,
                DMV2_federal_YN = record.Federal,
                DMV2_invalid_YN = record.Invalid,
                DMV2_omit_YN = record.Omit,
                DMV2_fed_salonly = record.FedSalary,
                DMV2_non_standard_YN = record.NonStandard,
                DMV2_rev_exp = record.Source,
                DMV2_Last_User = record.LastUser
            }, trans);
            // Returns the new key while the transaction may still be uncommitted; a later rollback
            // discards the row and leaves this number pointing at nothing.
            return id;
        }

        /// <summary>
        /// DIM3 insert inside the caller's connection and transaction, including both indirect-cost
        /// amounts.
        /// </summary>
        public int InsertDimension3(DimensionModel record, SqlConnection cn = null, SqlTransaction trans = null)
        {
            int id = 0;
            // Thirteen columns, with the two indirect-cost amounts before Last_User, exactly as in
            // the self-contained DIM3 insert.
            string sql = @$"INSERT INTO [DIM3_VALS] 
                    (   
                        DMV3_year,
                        DMV3_number,
                        DMV3_descr,
                        DMV3_type,
                        DMV3_federal_YN,
                        DMV3_invalid_YN,
                        DMV3_omit_YN,
                        DMV3_fed_salonly,
                        DMV3_non_standard_YN,
                        DMV3_rev_exp,
                        DMV3_bdg_indcst_amt,
                        DMV3_rpt_indcst_amt,
                        DMV3_Last_User
                    )
                    OUTPUT 
                        Inserted.DMV3_autoinc_key
                    VALUES 
                    (
                        @DMV3_year,
                        @DMV3_number,
                        @DMV3_descr,
                        @DMV3_type,
                        @DMV3_federal_YN,
                        @DMV3_invalid_YN,
                        @DMV3_omit_YN,
                        @DMV3_fed_salonly,
                        @DMV3_non_standard_YN,
                        @DMV3_rev_exp,
                        @DMV3_bdg_indcst_amt,
                        @DMV3_rpt_indcst_amt,
                        @DMV3_Last_User
                    )";

            // IndirectCostBudget and IndirectCostReport are bound here as well; trans ties the
            // insert to the caller's unit of work.
            id = cn.ExecuteScalar<int>(sql, new
            {
                DMV3_year = record.FiscalYear,
                DMV3_number = record.Number,
                DMV3_descr = record.Description,
                DMV3_type = record.Type,
                DMV3_federal_YN = record.Federal,
                DMV3_invalid_YN = record.Invalid,
                DMV3_omit_YN = record.Omit,
                DMV3_fed_salonly = record.FedSalary,
                DMV3_non_standard_YN = record.NonStandard,
                DMV3_rev_exp = record.Source,
                DMV3_bdg_indcst_amt = record.IndirectCostBudget,
                DMV3_rpt_indcst_amt = record.IndirectCostReport,
                DMV3_Last_User = record.LastUser
            }, trans);
            // Returns the generated DMV3_autoinc_key.
            return id;
        }

        /// <summary>
        /// DIM4 insert that joins the caller's transaction; it creates no connection of its own, so
        /// cn must not be null.
        /// </summary>
        public int InsertDimension4(DimensionModel record, SqlConnection cn = null, SqlTransaction trans = null)
        {
            int id = 0;
            // Same column set as the self-contained InsertDimension4.
            string sql = @$"INSERT INTO [DIM4_VALS] 
                    (   
                        DMV4_year,
                        DMV4_number,
                        DMV4_descr,
                        DMV4_type,
                        DMV4_federal_YN,
                        DMV4_invalid_YN,
                        DMV4_omit_YN,
                        DMV4_fed_salonly,
                        DMV4_non_standard_YN,
                        DMV4_rev_exp,
                        DMV4_Last_User
                    )
                    OUTPUT 
                        Inserted.DMV4_autoinc_key
                    VALUES 
                    (
                        @DMV4_year,
                        @DMV4_number,
                        @DMV4_descr,
                        @DMV4_type,
                        @DMV4_federal_YN,
                        @DMV4_invalid_YN,
                        @DMV4_omit_YN,
                        @DMV4_fed_salonly,
                        @DMV4_non_standard_YN,
                        @DMV4_rev_exp,
                        @DMV4_Last_User
                    )";
            // Runs on cn with trans attached; statements the caller has already run in the same
            // transaction are visible to this insert.
            id = cn.ExecuteScalar<int>(sql, new
            {
                DMV4_year = record.FiscalYear,
                DMV4_number = record.Number,
                DMV4_descr = record.Description,
                DMV4_type = record.Type,
                DMV4_federal_YN = record.Federal,
                DMV4_invalid_YN = record.Invalid,
                DMV4_omit_YN = record.Omit,
                DMV4_fed_salonly = record.FedSalary,
                DMV4_non_standard_YN = record.NonStandard,
                DMV4_rev_exp = record.Source,
                DMV4_Last_User = record.LastUser
            }, trans);
            // Returns the key of the row inserted under the caller's transaction.
            return id;
        }

        /// <summary>
        /// DIM5 insert within the caller's connection and transaction; the certified flag goes into
        /// DMV5_Cert_YN and FedSalary is not written.
        /// </summary>
        public int InsertDimension5(DimensionModel record, SqlConnection cn = null, SqlTransaction trans = null)
        {
            int id = 0;
            // Cert_YN replaces fed_salonly in the eighth position, matching the self-contained
            // DIM5 insert.
            string sql = @$"INSERT INTO [DIM5_VALS] 
                    (   
                        DMV5_year,
                        DMV5_number,
                        DMV5_descr,
                        DMV5_type,
                        DMV5_federal_YN,
                        DMV5_invalid_YN,
                        DMV5_omit_YN,
                        DMV5_Cert_YN,
                        DMV5_non_standard_YN,
                        DMV5_rev_exp,
                        DMV5_Last_User
                    )
                    OUTPUT 
                        Inserted.DMV5_autoinc_key
                    VALUES 
                    (
                        @DMV5_year,
                        @DMV5_number,
                        @DMV5_descr,
                        @DMV5_type,
                        @DMV5_federal_YN,
                        @DMV5_invalid_YN,
                        @DMV5_omit_YN,
                        @DMV5_Cert_YN,
                        @DMV5_non_standard_YN,
                        @DMV5_rev_exp,
                        @DMV5_Last_User
                    )";
            // Binds record.Certified and passes trans so the row follows the caller's commit or
            // rollback.
            id = cn.ExecuteScalar<int>(sql, new
            {
                DMV5_year = record.FiscalYear,
                DMV5_number = record.Number,
                DMV5_descr = record.Description,
                DMV5_type = record.Type,
                DMV5_federal_YN = record.Federal,
                DMV5_invalid_YN = record.Invalid,
                DMV5_omit_YN = record.Omit,
                DMV5_Cert_YN = record.Certified,
                DMV5_non_standard_YN = record.NonStandard,
                DMV5_rev_exp = record.Source,
                DMV5_Last_User = record.LastUser
            }, trans);
            // Returns the new DMV5_autoinc_key.
            return id;
        }

        /// <summary>
        /// DIM6 insert on a caller-owned connection, optionally inside trans, returning the new
        /// key.
        /// </summary>
        public int InsertDimension6(DimensionModel record, SqlConnection cn = null, SqlTransaction trans = null)
        {
            int id = 0;
            // Same eleven-column statement as the self-contained DIM6 insert.
            string sql = @$"INSERT INTO [DIM6_VALS] 
                    (   
                        DMV6_year,
                        DMV6_number,
                        DMV6_descr,
                        DMV6_type,
                        DMV6_federal_YN,
                        DMV6_invalid_YN,
                        DMV6_omit_YN,
                        DMV6_fed_salonly,
                        DMV6_non_standard_YN,
                        DMV6_rev_exp,
                        DMV6_Last_User
                    )
                    OUTPUT 
                        Inserted.DMV6_autoinc_key
                    VALUES 
                    (
                        @DMV6_year,
                        @DMV6_number,
                        @DMV6_descr,
                        @DMV6_type,
                        @DMV6_federal_YN,
                        @DMV6_invalid_YN,
                        @DMV6_omit_YN,
                        @DMV6_fed_salonly,
                        @DMV6_non_standard_YN,
                        @DMV6_rev_exp,
                        @DMV6_Last_User
                    )";
            // With trans supplied, an error rolls nothing back here. The exception propagates, and
            // the caller decides whether to roll back.
            id = cn.ExecuteScalar<int>(sql, new
            {
                DMV6_year = record.FiscalYear,
                DMV6_number = record.Number,
                DMV6_descr = record.Description,
                DMV6_type = record.Type,
                DMV6_federal_YN = record.Federal,
                DMV6_invalid_YN = record.Invalid,
                DMV6_omit_YN = record.Omit,
                DMV6_fed_salonly = record.FedSalary,
                DMV6_non_standard_YN = record.NonStandard,
                DMV6_rev_exp = record.Source,
                DMV6_Last_User = record.LastUser
            }, trans);
            // Returns the DIM6 key produced by the OUTPUT clause.
            return id;
        }

        /// <summary>
        /// DIM7 insert on the caller's connection and transaction, returning the OUTPUT key.
        /// </summary>
        public int InsertDimension7(DimensionModel record, SqlConnection cn = null, SqlTransaction trans = null)
        {
            int id = 0;
            // Mirrors the self-contained DIM7 statement column for column.
            string sql = @$"INSERT INTO [DIM7_VALS] 
                    (   
                        DMV7_year,
                        DMV7_number,
                        DMV7_descr,
                        DMV7_type,
                        DMV7_federal_YN,
                        DMV7_invalid_YN,
                        DMV7_omit_YN,
                        DMV7_fed_salonly,
                        DMV7_non_standard_YN,
                        DMV7_rev_exp,
                        DMV7_Last_User
                    )
                    OUTPUT 
                        Inserted.DMV7_autoinc_key
                    VALUES 
                    (
                        @DMV7_year,
                        @DMV7_number,
                        @DMV7_descr,
                        @DMV7_type,
                        @DMV7_federal_YN,
                        @DMV7_invalid_YN,
                        @DMV7_omit_YN,
                        @DMV7_fed_salonly,
                        @DMV7_non_standard_YN,
                        @DMV7_rev_exp,
                        @DMV7_Last_User
                    )";
            // The record's Source lands in DMV7_rev_exp, which decides whether the DIM7 list and
            // lookups return the row.
            id = cn.ExecuteScalar<int>(sql, new
            {
                DMV7_year = record.FiscalYear,
                DMV7_number = record.Number,
                DMV7_descr = record.Description,
                DMV7_type = record.Type,
                DMV7_federal_YN = record.Federal,
                DMV7_invalid_YN = record.Invalid,
                DMV7_omit_YN = record.Omit,
                DMV7_fed_salonly = record.FedSalary,
                DMV7_non_standard_YN = record.NonStandard,
                DMV7_rev_exp = record.Source,
                DMV7_Last_User = record.LastUser
            }, trans);
            // Returns the new DMV7_autoinc_key.
            return id;
        }

        /// <summary>
        /// DIM8 insert that shares the caller's connection and transaction instead of opening its
        /// own.
        /// </summary>
        public int InsertDimension8(DimensionModel record, SqlConnection cn = null, SqlTransaction trans = null)
        {
            int id = 0;
            // Eleven common columns with the DMV8_ prefix, as in the self-contained form.
            string sql = @$"INSERT INTO [DIM8_VALS] 
                    (   
                        DMV8_year,
                        DMV8_number,
                        DMV8_descr,
                        DMV8_type,
                        DMV8_federal_YN,
                        DMV8_invalid_YN,
                        DMV8_omit_YN,
                        DMV8_fed_salonly,
                        DMV8_non_standard_YN,
                        DMV8_rev_exp,
                        DMV8_Last_User
                    )
                    OUTPUT 
                        Inserted.DMV8_autoinc_key
                    VALUES 
                    (
                        @DMV8_year,
                        @DMV8_number,
                        @DMV8_descr,
                        @DMV8_type,
                        @DMV8_federal_YN,
                        @DMV8_invalid_YN,
                        @DMV8_omit_YN,
                        @DMV8_fed_salonly,
                        @DMV8_non_standard_YN,
                        @DMV8_rev_exp,
                        @DMV8_Last_User
                    )";
            // Executes on cn inside trans and reads the single OUTPUT value as int.
            id = cn.ExecuteScalar<int>(sql, new
            {
                DMV8_year = record.FiscalYear,
                DMV8_number = record.Number,
                DMV8_descr = record.Description,
                DMV8_type = record.Type,
                DMV8_federal_YN = record.Federal,
                DMV8_invalid_YN = record.Invalid,
                DMV8_omit_YN = record.Omit,
                DMV8_fed_salonly = record.FedSalary,
                DMV8_non_standard_YN = record.NonStandard,
                DMV8_rev_exp = record.Source,
                DMV8_Last_User = record.LastUser
            }, trans);
            // Returns the key generated for the DIM8 row.
            return id;
        }

        /// <summary>
        /// DIM9 insert on a caller-supplied connection, optionally enlisted in trans.
        /// </summary>
        public int InsertDimension9(DimensionModel record, SqlConnection cn = null, SqlTransaction trans = null)
        {
            int id = 0;
            // Matches the self-contained DIM9 statement; both must change together.
            string sql = @$"INSERT INTO [DIM9_VALS] 
                    (   
                        DMV9_year,
                        DMV9_number,
                        DMV9_descr,
                        DMV9_type,
                        DMV9_federal_YN,
                        DMV9_invalid_YN,
                        DMV9_omit_YN,
                        DMV9_fed_salonly,
                        DMV9_non_standard_YN,
                        DMV9_rev_exp,
                        DMV9_Last_User
                    )
                    OUTPUT 
                        Inserted.DMV9_autoinc_key
                    VALUES 
                    (
                        @DMV9_year,
                        @DMV9_number,
                        @DMV9_descr,
                        @DMV9_type,
                        @DMV9_federal_YN,
                        @DMV9_invalid_YN,
                        @DMV9_omit_YN,
                        @DMV9_fed_salonly,
                        @DMV9_non_standard_YN,
                        @DMV9_rev_exp,
                        @DMV9_Last_User
                    )";
            // trans must belong to cn; SqlClient throws when a command's transaction comes from a
            // different connection.
            id = cn.ExecuteScalar<int>(sql, new
            {
                DMV9_year = record.FiscalYear,
                DMV9_number = record.Number,
                DMV9_descr = record.Description,
                DMV9_type = record.Type,
                DMV9_federal_YN = record.Federal,
                DMV9_invalid_YN = record.Invalid,
                DMV9_omit_YN = record.Omit,
                DMV9_fed_salonly = record.FedSalary,
                DMV9_non_standard_YN = record.NonStandard,
                DMV9_rev_exp = record.Source,
                DMV9_Last_User = record.LastUser
            }, trans);
            // Returns the new DMV9_autoinc_key.
            return id;
        }
        #endregion

        #region "Get Dimension"
        /// <summary>
        /// Will Determine if the code was used in a posted transation for the current fiscal year/dimension
        /// </summary>
        public bool CodeUsedInFiscalYear(DimensionModel model)
        {
            // model.Dimension is spliced into the column name, so Dimension 3 queries dmv3_number
            // in acct_trans; the year and code still go as parameters. A Dimension with no
            // matching dmvN_number column in acct_trans makes the server reject the statement.
            // model.FiscalYear, not the class's year, picks the year.
            string sql = $@"SELECT 
                count(*) as Count
            FROM
                [dbo].[acct_trans]        
            WHERE
                dmv{model.Dimension}_number = @code
                and actr_year = @Year";
            
            // Own connection, disposed after the count is read; it does not share a caller's
            // transaction.
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // COUNT(*) always yields exactly one row, so QuerySingle cannot hit its no-row or
                // many-row exception here; a code with no postings gives 0.
                var used = cn.QuerySingle<int>(sql, 
                    new { Year = model.FiscalYear, Code = model.Number });
                // Any positive count means the code is in use: three matching acct_trans rows for
                // the year return true, zero returns false.
                if (used > 0) { return true; }
                else { return false; }
            }
        }
        
        /// <summary>
        /// Lists the DIM1_VALS rows for year whose rev_exp is 'E', sorted by number; each is tagged
        /// Dimension 1 with Selection 0. Filter is pasted verbatim after the rev_exp test, so it
        /// must be empty or begin with a connective. For example, AND DMV1_number LIKE '1%' narrows
        /// the list, while text without a leading AND breaks the statement.
        /// </summary>
        public IEnumerable<DimensionModel> GetDimension1All(int year, string Filter)
        {
            // Literal columns keep the row shape the same across the nine lists. Dapper maps by
            // column name, falling back to a case-insensitive match, so the column order does not
            // matter; a column with no matching property is ignored, and the property is left at
            // its default.
            string sql = $@"SELECT 
                0 AS Selection
                ,DMV1_autoinc_key AS Id
                ,1 AS Dimension
                ,DMV1_year AS FiscalYear
                ,DMV1_number AS Number
                ,DMV1_descr AS Description
                ,DMV1_type AS Type
                ,0 AS CertYN
                ,DMV1_invalid_YN AS Invalid
                ,DMV1_federal_YN AS Federal
                ,DMV1_omit_YN AS Omit
                ,DMV1_fed_salonly AS FedSalary
                ,DMV1_non_standard_YN AS NonStandard
                ,DMV1_rev_exp AS Source
                ,0.0 AS IndirectCostBudget
                ,0.0 AS IndirectCostReport
                ,DMV1_Last_User
            FROM
                [dbo].[DIM1_VALS]        
            WHERE
                DMV1_year = @Year
            AND 
                DMV1_rev_exp = 'E'
                {Filter}
            ORDER BY 
                DMV1_number";
            // A new connection for this read, disposed when the block ends.
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // ToList reads every row before the using block closes the connection, so the
                // returned sequence stays valid after the method exits. No matching rows gives an
                // empty list, never null.
                return (cn.Query<DimensionModel>(sql, new { Year = year })).ToList();
            }
        }

        /// <summary>
        /// Same listing for DIM2_VALS, plus IsHiddenFund from a LEFT JOIN to acct_ids on the
        /// number. The LEFT JOIN keeps every DIM2 row, so a number with no acct_ids entry still
        /// appears. A number that matches two acct_ids rows appears once per match.
        /// </summary>
        public IEnumerable<DimensionModel> GetDimension2All(int year, string Filter)
        {
            // ISNULL(CAST(ACID.ACID_Hide AS INT), -1) yields the matched row's hide value as an
            // integer, or -1 when no acct_ids row matches or ACID_Hide is NULL. The two tables are
            // aliased DMV2 and ACID, so a Filter that names a column both tables share must
            // qualify it with one alias.
            string sql = $@"SELECT 
                                0 AS Selection,
                                DMV2.DMV2_autoinc_key AS Id,
                                2 AS Dimension,
                                DMV2.DMV2_year AS FiscalYear,
                                DMV2.DMV2_number AS Number,
                                DMV2.DMV2_descr AS Description,
                                DMV2.DMV2_type AS Type,
                                0 AS CertYN,
                                DMV2.DMV2_invalid_YN AS Invalid,
                                DMV2.DMV2_federal_YN AS Federal,
                                DMV2.DMV2_omit_YN AS Omit,
                                DMV2.DMV2_fed_salonly AS FedSalary,
                                DMV2.DMV2_non_standard_YN AS NonStandard,
                                DMV2.DMV2_rev_exp AS Source,
                                0.0 AS IndirectCostBudget,
                                0.0 AS IndirectCostReport,
                                DMV2.DMV2_Last_User,
                                ISNULL(CAST(ACID.ACID_Hide AS INT), -1) AS IsHiddenFund
                            FROM
                                [dbo].[DIM2_VALS] DMV2
                            LEFT JOIN
                                [dbo].[acct_ids] ACID
                            ON 
                                ACID.acid_id_number = DMV2.DMV2_number
                            WHERE
                                DMV2.DMV2_year = @Year
                            AND 
                                DMV2.DMV2_rev_exp = 'E'
	                            {Filter}
                            ORDER BY
                                DMV2.DMV2_number;";
            // Connection scoped to this query.
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // Materialised before the connection is disposed; the rows keep the ORDER BY
                // DMV2.DMV2_number order.
                return (cn.Query<DimensionModel>(sql, new { Year = year })).ToList();
            }
        }

        /// <summary>
        /// Lists the DIM3_VALS 'E' rows for year. It is the only list that returns the stored
        /// indirect-cost amounts rather than 0.0.
        /// </summary>
        public IEnumerable<DimensionModel> GetDimension3All(int year, string Filter)
        {
            // DMV3_bdg_indcst_amt and DMV3_rpt_indcst_amt fill IndirectCostBudget and
            // IndirectCostReport. Filter follows the rev_exp test, so it must start with AND or be
            // empty.
            string sql = $@"SELECT 
                0 AS Selection
                ,DMV3_autoinc_key AS Id
                ,3 AS Dimension
                ,DMV3_year AS FiscalYear
                ,DMV3_number AS Number
                ,DMV3_descr AS Description
                ,DMV3_type AS Type
                ,0 AS CertYN
                ,DMV3_invalid_YN AS Invalid
                ,DMV3_federal_YN AS Federal
                ,DMV3_omit_YN AS Omit
                ,DMV3_fed_salonly AS FedSalary
                ,DMV3_non_standard_YN AS NonStandard
                ,DMV3_rev_exp AS Source
                ,DMV3_bdg_indcst_amt AS IndirectCostBudget
                ,DMV3_rpt_indcst_amt AS IndirectCostReport
                ,DMV3_Last_User
            FROM
                [dbo].[DIM3_VALS]        
            WHERE
                DMV3_year = @Year
            AND 
                DMV3_rev_exp = 'E'
            {Filter}
            ORDER BY
                DMV3_number";
            // Per-call connection, released when the list has been read.
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // Returns a fully read list in number order; an empty table or year gives an empty
                // list.
                return (cn.Query<DimensionModel>(sql, new { Year = year })).ToList();
            }
        }


        /// <summary>
        /// Lists the DIM4_VALS 'E' rows for year in number order, with constant zeros for the
        /// certified and indirect-cost columns.
        /// </summary>
        public IEnumerable<DimensionModel> GetDimension4All(int year, string Filter)
        {
            // Filter is inserted as raw SQL text, so any column it names must exist in DIM4_VALS,
            // for example AND DMV4_invalid_YN = 0.
            string sql = $@"SELECT 
                0 AS Selection
                ,DMV4_autoinc_key AS Id
                ,4 AS Dimension
                ,DMV4_year AS FiscalYear
                ,DMV4_number AS Number
                ,DMV4_descr AS Description
                ,DMV4_type AS Type
                ,0 AS CertYN
                ,DMV4_invalid_YN AS Invalid
                ,DMV4_federal_YN AS Federal
                ,DMV4_omit_YN AS Omit
                ,DMV4_fed_salonly AS FedSalary
                ,DMV4_non_standard_YN AS NonStandard
                ,DMV4_rev_exp AS Source
                ,0.0 AS IndirectCostBudget
                ,0.0 AS IndirectCostReport
                ,DMV4_Last_User
            FROM
                [dbo].[DIM4_VALS]        
            WHERE
                DMV4_year = @Year
            AND 
                DMV4_rev_exp = 'E'
            {Filter}
            ORDER BY
                DMV4_number";
            // Own connection for the query.
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // ToList buffers the rows while the connection is still open.
                return (cn.Query<DimensionModel>(sql, new { Year = year })).ToList();
            }
        }

        /// <summary>
        /// Lists the DIM5_VALS 'E' rows for year. Certified comes from DMV5_Cert_Yn, and FedSalary
        /// is always 0, matching the insert, which stores the certified flag instead of a
        /// federal-salary one.
        /// </summary>
        public IEnumerable<DimensionModel> GetDimension5All(int year, string Filter)
        {
            // Unlike the other lists, this query has no CertYN literal. It uses the real certified
            // column and substitutes the constant for FedSalary.
            string sql = $@"SELECT 
                0 AS Selection
                ,DMV5_autoinc_key AS Id
                ,5 AS Dimension
                ,DMV5_year AS FiscalYear
                ,DMV5_number AS Number
                ,DMV5_descr AS Description
                ,DMV5_type AS Type
                ,DMV5_Cert_Yn AS Certified
                ,DMV5_federal_YN AS Federal
                ,DMV5_invalid_YN AS Invalid
                ,DMV5_omit_YN AS Omit
                ,0 AS FedSalary
                ,DMV5_non_standard_YN AS NonStandard
                ,DMV5_rev_exp AS Source
                ,0.0 AS IndirectCostBudget
                ,0.0 AS IndirectCostReport
                ,DMV5_Last_User
            FROM
                [dbo].[DIM5_VALS]        
            WHERE
                DMV5_year = @Year
            AND 
                DMV5_rev_exp = 'E'
            {Filter}
            ORDER BY
                DMV5_number";
            // New connection, disposed after reading.
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // Returns the buffered list ordered by DMV5_number.
                return (cn.Query<DimensionModel>(sql, new { Year = year })).ToList();
            }
        }

        /// <summary>
        /// Lists the DIM6_VALS 'E' rows for year in number order, with zeroed certified and
        /// indirect-cost columns.
        /// </summary>
        public IEnumerable<DimensionModel> GetDimension6All(int year, string Filter)
        {
            // Year is a parameter and Filter is raw text placed after the rev_exp test; an empty
            // Filter returns every 'E' row for the year.
            string sql = $@"SELECT 
                0 AS Selection
                ,DMV6_autoinc_key AS Id
                ,6 AS Dimension
                ,DMV6_year AS FiscalYear
                ,DMV6_number AS Number
                ,DMV6_descr AS Description
                ,DMV6_type AS Type
                ,0 AS CertYN
                ,DMV6_federal_YN AS Federal
                ,DMV6_invalid_YN AS Invalid
                ,DMV6_omit_YN AS Omit
                ,DMV6_fed_salonly AS FedSalary
                ,DMV6_non_standard_YN AS NonStandard
                ,DMV6_rev_exp AS Source
                ,0.0 AS IndirectCostBudget
                ,0.0 AS IndirectCostReport
                ,DMV6_Last_User
            FROM
                [dbo].[DIM6_VALS]        
            WHERE
                DMV6_year = @Year
            AND 
                DMV6_rev_exp = 'E'
            {Filter}
            ORDER BY
                DMV6_number";
            // Own connection for the read.
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // Rows are fully read into a list before the connection closes.
                return (cn.Query<DimensionModel>(sql, new { Year = year })).ToList();
            }
        }

        /// <summary>
        /// Lists the DIM7_VALS 'E' rows for year in number order.
        /// </summary>
        public IEnumerable<DimensionModel> GetDimension7All(int year, string Filter)
        {
            // Constant 0 and 0.0 columns stand in for the fields that DIM7 does not store, keeping
            // the model shape uniform.
            string sql = $@"SELECT 
                0 AS Selection
                ,DMV7_autoinc_key AS Id
                ,7 AS Dimension
                ,DMV7_year AS FiscalYear
                ,DMV7_number AS Number
                ,DMV7_descr AS Description
                ,DMV7_type AS Type
                ,0 AS CertYN
                ,DMV7_federal_YN AS Federal
                ,DMV7_invalid_YN AS Invalid
                ,DMV7_omit_YN AS Omit
                ,DMV7_fed_salonly AS FedSalary
                ,DMV7_non_standard_YN AS NonStandard
                ,DMV7_rev_exp AS Source
                ,0.0 AS IndirectCostBudget
                ,0.0 AS IndirectCostReport
                ,DMV7_Last_User
            FROM
                [dbo].[DIM7_VALS]        
            WHERE
                DMV7_year = @Year
            AND 
                DMV7_rev_exp = 'E'
            {Filter}
            ORDER BY
                DMV7_number";
            // Per-call connection.
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // Buffered list in DMV7_number order; empty when nothing matches.
                return (cn.Query<DimensionModel>(sql, new { Year = year })).ToList();
            }
        }

        /// <summary>
        /// Lists the DIM8_VALS 'E' rows for year in number order.
        /// </summary>
        public IEnumerable<DimensionModel> GetDimension8All(int year, string Filter)
        {
            // Filter must be valid SQL beginning with a connective, since it follows the AND
            // DMV8_rev_exp = 'E' condition directly.
            string sql = $@"SELECT 
                0 AS Selection
                ,DMV8_autoinc_key AS Id
                ,8 AS Dimension
                ,DMV8_year AS FiscalYear
                ,DMV8_number AS Number
                ,DMV8_descr AS Description
                ,DMV8_type AS Type
                ,0 AS CertYN
                ,DMV8_federal_YN AS Federal
                ,DMV8_invalid_YN AS Invalid
                ,DMV8_omit_YN AS Omit
                ,DMV8_fed_salonly AS FedSalary
                ,DMV8_non_standard_YN AS NonStandard
                ,DMV8_rev_exp AS Source
                ,0.0 AS IndirectCostBudget
                ,0.0 AS IndirectCostReport
                ,DMV8_Last_User
            FROM
                [dbo].[DIM8_VALS]        
            WHERE
                DMV8_year = @Year
            AND 
                DMV8_rev_exp = 'E'
            {Filter}
            ORDER BY
                DMV8_number";
            // Own connection, closed at the end of the block.
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // Materialised list returned to the caller.
                return (cn.Query<DimensionModel>(sql, new { Year = year })).ToList();
            }
        }

        /// <summary>
        /// Lists the DIM9_VALS 'E' rows for year in number order.
        /// </summary>
        public IEnumerable<DimensionModel> GetDimension9All(int year, string Filter)
        {
            // Same projection as the other common-column lists, with Dimension fixed to 9.
            string sql = $@"SELECT 
                0 AS Selection
                ,DMV9_autoinc_key AS Id
                ,9 AS Dimension
                ,DMV9_year AS FiscalYear
                ,DMV9_number AS Number
                ,DMV9_descr AS Description
                ,DMV9_type AS Type
                ,0 AS CertYN
                ,DMV9_federal_YN AS Federal
                ,DMV9_invalid_YN AS Invalid
                ,DMV9_omit_YN AS Omit
                ,DMV9_fed_salonly AS FedSalary
                ,DMV9_non_standard_YN AS NonStandard
                ,DMV9_rev_exp AS Source
                ,0.0 AS IndirectCostBudget
                ,0.0 AS IndirectCostReport
                ,DMV9_Last_User
            FROM
                [dbo].[DIM9_VALS]        
            WHERE
                DMV9_year = @Year
            AND 
                DMV9_rev_exp = 'E'
            {Filter}
            ORDER BY
                DMV9_number";
            // A new connection for this read.
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // Returns the rows read into a list before disposal.
                return (cn.Query<DimensionModel>(sql, new { Year = year })).ToList();
            }
        }

        /// <summary>
        /// Looks up one DIM1 value by year and number on its own connection; rows whose rev_exp is
        /// not 'E' are invisible here. QueryFirstOrDefault returns the type's default when nothing
        /// matches, so callers must check for null. If several rows share the year and number, the
        /// first one the server returns is used, and no ORDER BY fixes which.
        /// </summary>
        public DimensionModel GetDimension1Single(int year, string value)
        {
            // All values go as parameters, and no Filter is taken, so the statement text is fixed
            // for DIM1.
            string sql = $@"SELECT 
                0 AS Selection
                ,DMV1_autoinc_key AS Id
                ,1 AS Dimension
                ,DMV1_year AS FiscalYear
                ,DMV1_number AS Number
                ,DMV1_descr AS Description
                ,DMV1_type AS Type
                ,0 AS CertYN
                ,DMV1_invalid_YN AS Invalid
                ,DMV1_federal_YN AS Federal
                ,DMV1_omit_YN AS Omit
                ,DMV1_fed_salonly AS FedSalary
                ,DMV1_non_standard_YN AS NonStandard
                ,DMV1_rev_exp AS Source
                ,0.0 AS IndirectCostBudget
                ,0.0 AS IndirectCostReport
                ,DMV1_Last_User
            FROM
                [dbo].[DIM1_VALS]        
            WHERE
                DMV1_year = @Year
            AND 
                DMV1_number = @Number
            AND 
                DMV1_rev_exp = 'E'";
            // Own connection; it does not see uncommitted rows written through a caller's
            // transaction on another connection.
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // Year and Number bind to @Year and @Number; a number that exists only under a
                // different year is not found.
                return (cn.QueryFirstOrDefault<DimensionModel>(sql, 
                    new { Year = year, Number = value }));
            }
        }

        /// <summary>
        /// Looks up one DIM2 value by year and number on its own connection; it returns default
        /// when no 'E' row matches. Unlike GetDimension2All it does not join acct_ids, so no
        /// IsHiddenFund value is selected.
        /// </summary>
        public DimensionModel GetDimension2Single(int year, string value)
        {
            // Plain single-table query with unqualified DMV2_ columns, since no join is involved.
            string sql = $@"SELECT 
                0 AS Selection
                ,DMV2_autoinc_key AS Id
                ,2 AS Dimension
                ,DMV2_year AS FiscalYear
                ,DMV2_number AS Number
                ,DMV2_descr AS Description
                ,DMV2_type AS Type
                ,0 AS CertYN
                ,DMV2_invalid_YN AS Invalid
                ,DMV2_federal_YN AS Federal
                ,DMV2_omit_YN AS Omit
                ,DMV2_fed_salonly AS FedSalary
                ,DMV2_non_standard_YN AS NonStandard
                ,DMV2_rev_exp AS Source
                ,0.0 AS IndirectCostBudget
                ,0.0 AS IndirectCostReport
                ,DMV2_Last_User
            FROM
                [dbo].[DIM2_VALS]        
            WHERE
                DMV2_year = @Year
            AND 
                DMV2_number = @Number
            AND 
                DMV2_rev_exp = 'E'";
            // Per-call connection, disposed after the read.
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // At most one row is mapped; any extra matching rows are read past and discarded.
                return (cn.QueryFirstOrDefault<DimensionModel>(sql, 
                    new { Year = year, Number = value }));
            }
        }

        /// <summary>
        /// Looks up one DIM3 value by year and number, including both stored indirect-cost amounts.
        /// </summary>
        public DimensionModel GetDimension3Single(int year, string value)
        {
            // The two amounts come from the table, not from constants, so they round-trip what
            // InsertDimension3 wrote.
            string sql = $@"SELECT 
                0 AS Selection
                ,DMV3_autoinc_key AS Id
                ,3 AS Dimension
                ,DMV3_year AS FiscalYear
                ,DMV3_number AS Number
                ,DMV3_descr AS Description
                ,DMV3_type AS Type
                ,0 AS CertYN
                ,DMV3_invalid_YN AS Invalid
                ,DMV3_federal_YN AS Federal
                ,DMV3_omit_YN AS Omit
                ,DMV3_fed_salonly AS FedSalary
                ,DMV3_non_standard_YN AS NonStandard
                ,DMV3_rev_exp AS Source
                ,DMV3_bdg_indcst_amt AS IndirectCostBudget
                ,DMV3_rpt_indcst_amt AS IndirectCostReport
                ,DMV3_Last_User
            FROM
                [dbo].[DIM3_VALS]        
            WHERE
                DMV3_year = @Year
            AND 
                DMV3_number = @Number
            AND 
                DMV3_rev_exp = 'E'";
            // Own connection for the lookup.
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // Returns default when the number has no 'E' row for that year.
                return (cn.QueryFirstOrDefault<DimensionModel>(sql,
                    new { Year = year, Number = value }));
            }
        }

        /// <summary>
        /// Looks up one DIM4 value by year and number on its own connection.
        /// </summary>
        public DimensionModel GetDimension4Single(int year, string value)
        {
            // The same projection as GetDimension4All, filtered to a single number instead of a
            // caller Filter.
            string sql = $@"SELECT 
                0 AS Selection
                ,DMV4_autoinc_key AS Id
                ,4 AS Dimension
                ,DMV4_year AS FiscalYear
                ,DMV4_number AS Number
                ,DMV4_descr AS Description
                ,DMV4_type AS Type
                ,0 AS CertYN
                ,DMV4_invalid_YN AS Invalid
                ,DMV4_federal_YN AS Federal
                ,DMV4_omit_YN AS Omit
                ,DMV4_fed_salonly AS FedSalary
                ,DMV4_non_standard_YN AS NonStandard
                ,DMV4_rev_exp AS Source
                ,0.0 AS IndirectCostBudget
                ,0.0 AS IndirectCostReport
                ,DMV4_Last_User
            FROM
                [dbo].[DIM4_VALS]        
            WHERE
                DMV4_year = @Year
            AND 
                DMV4_number = @Number
            AND 
                DMV4_rev_exp = 'E'";
            // New connection, closed when the block ends.
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // Returns the first matching row, or default when none matches.
                return (cn.QueryFirstOrDefault<DimensionModel>(sql, 
                    new { 
                        Year = year, 
                        Number = value 
                    }));
            }
        }

        /// <summary>
        /// Looks up one DIM5 value by year and number. Certified comes from DMV5_Cert_Yn, and
        /// FedSalary is fixed at 0.
        /// </summary>
        public DimensionModel GetDimension5Single(int year, string value)
        {
            // The projection matches GetDimension5All, so a record from either path has the same
            // fields set.
            string sql = $@"SELECT 
                0 AS Selection
                ,DMV5_autoinc_key AS Id
                ,5 AS Dimension
                ,DMV5_year AS FiscalYear
                ,DMV5_number AS Number
                ,DMV5_descr AS Description
                ,DMV5_type AS Type
                ,DMV5_Cert_Yn AS Certified
                ,DMV5_federal_YN AS Federal
                ,DMV5_invalid_YN AS Invalid
                ,DMV5_omit_YN AS Omit
                ,0 AS FedSalary
                ,DMV5_non_standard_YN AS NonStandard
                ,DMV5_rev_exp AS Source
                ,0.0 AS IndirectCostBudget
                ,0.0 AS IndirectCostReport
                ,DMV5_Last_User
            FROM
                [dbo].[DIM5_VALS]        
            WHERE
                DMV5_year = @Year
            AND 
                DMV5_number = @Number
            AND 
                DMV5_rev_exp = 'E'";
            // Own connection for the lookup.
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // Maps at most one row; the result is default when no 'E' row has this number in
                // that year.
                return (cn.QueryFirstOrDefault<DimensionModel>(sql,
                    new { 
                        Year = year, 
                        Number = value 
                    }));
            }
        }

        /// <summary>
        /// Looks up one DIM6 value by year and number on its own connection.
        /// </summary>
        public DimensionModel GetDimension6Single(int year, string value)
        {
            // Fixed statement; only Year and Number vary, as parameters.
            string sql = $@"SELECT 
                0 AS Selection
                ,DMV6_autoinc_key AS Id
                ,6 AS Dimension
                ,DMV6_year AS FiscalYear
                ,DMV6_number AS Number
                ,DMV6_descr AS Description
                ,DMV6_type AS Type
                ,0 AS CertYN
                ,DMV6_federal_YN AS Federal
                ,DMV6_invalid_YN AS Invalid
                ,DMV6_omit_YN AS Omit
                ,DMV6_fed_salonly AS FedSalary
                ,DMV6_non_standard_YN AS NonStandard
                ,DMV6_rev_exp AS Source
                ,0.0 AS IndirectCostBudget
                ,0.0 AS IndirectCostReport
                ,DMV6_Last_User
            FROM
                [dbo].[DIM6_VALS]        
            WHERE
                DMV6_year = @Year
            AND 
                DMV6_number = @Number
            AND 
                DMV6_rev_exp = 'E'";
            // Per-call connection.
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // Returns the first match or default.
                return (cn.QueryFirstOrDefault<DimensionModel>(sql,
                    new { 
                        Year = year, 
                        Number = value 
                    }));
            }
        }

        /// <summary>
        /// Looks up one DIM7 value by year and number on its own connection.
        /// </summary>
        public DimensionModel GetDimension7Single(int year, string value)
        {
            // Only rows with DMV7_rev_exp = 'E' qualify, the same restriction the list applies.
            string sql = $@"SELECT 
                0 AS Selection
                ,DMV7_autoinc_key AS Id
                ,7 AS Dimension
                ,DMV7_year AS FiscalYear
                ,DMV7_number AS Number
                ,DMV7_descr AS Description
                ,DMV7_type AS Type
                ,0 AS CertYN
                ,DMV7_federal_YN AS Federal
                ,DMV7_invalid_YN AS Invalid
                ,DMV7_omit_YN AS Omit
                ,DMV7_fed_salonly AS FedSalary
                ,DMV7_non_standard_YN AS NonStandard
                ,DMV7_rev_exp AS Source
                ,0.0 AS IndirectCostBudget
                ,0.0 AS IndirectCostReport
                ,DMV7_Last_User
            FROM
                [dbo].[DIM7_VALS]        
            WHERE
                DMV7_year = @Year
            AND 
                DMV7_number = @Number
            AND 
                DMV7_rev_exp = 'E'";
            // Own connection, disposed after the read.
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // Returns the first matching row, or default.
                return (cn.QueryFirstOrDefault<DimensionModel>(sql, 
                    new { Year = year, Number = value }));
            }
        }

        /// <summary>
        /// Looks up one DIM8 value by year and number on its own connection.
        /// </summary>
        public DimensionModel GetDimension8Single(int year, string value)
        {
            // Dimension is returned as the constant 8, not read from the table.
            string sql = $@"SELECT 
                0 AS Selection
                ,DMV8_autoinc_key AS Id
                ,8 AS Dimension
                ,DMV8_year AS FiscalYear
                ,DMV8_number AS Number
                ,DMV8_descr AS Description
                ,DMV8_type AS Type
                ,0 AS CertYN
                ,DMV8_federal_YN AS Federal
                ,DMV8_invalid_YN AS Invalid
                ,DMV8_omit_YN AS Omit
                ,DMV8_fed_salonly AS FedSalary
                ,DMV8_non_standard_YN AS NonStandard
                ,DMV8_rev_exp AS Source
                ,0.0 AS IndirectCostBudget
                ,0.0 AS IndirectCostReport
                ,DMV8_Last_User
            FROM
                [dbo].[DIM8_VALS]        
            WHERE
                DMV8_year = @Year
            AND 
                DMV8_number = @Number
            AND 
                DMV8_rev_exp = 'E'";
            // New connection for this lookup.
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // Returns default when the number has no 'E' row in that year.
                return (cn.QueryFirstOrDefault<DimensionModel>(sql, 
                    new { Year = year, Number = value }));
            }
        }

        /// <summary>
        /// Looks up one DIM9 value by year and number on its own connection.
        /// </summary>
        public DimensionModel GetDimension9Single(int year, string value)
        {
            // Same projection as GetDimension9All, restricted to one number.
            string sql = $@"SELECT 
                0 AS Selection
                ,DMV9_autoinc_key AS Id
                ,9 AS Dimension
                ,DMV9_year AS FiscalYear
                ,DMV9_number AS Number
                ,DMV9_descr AS Description
                ,DMV9_type AS Type
                ,0 AS CertYN
                ,DMV9_federal_YN AS Federal
                ,DMV9_invalid_YN AS Invalid
                ,DMV9_omit_YN AS Omit
                ,DMV9_fed_salonly AS FedSalary
                ,DMV9_non_standard_YN AS NonStandard
                ,DMV9_rev_exp AS Source
                ,0.0 AS IndirectCostBudget
                ,0.0 AS IndirectCostReport
                ,DMV9_Last_User
            FROM
                [dbo].[DIM9_VALS]        
            WHERE
                DMV9_year = @Year
            AND 
                DMV9_number = @Number
            AND 
                DMV9_rev_exp = 'E'";
            // Per-call connection.
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // Returns the first matching row, or default.
                return (cn.QueryFirstOrDefault<DimensionModel>(sql, 
                    new { Year = year, Number = value }));
            }
        }

        /// <summary>
        /// Same DIM1 lookup, run on the caller's connection inside trans, so it sees rows that the
        /// same transaction inserted but has not yet committed. cn is required despite the null
        /// default. A call passing only year and value binds to the connection-owning overload.
        /// </summary>
        public DimensionModel GetDimension1Single(int year, string value, SqlConnection cn = null,
            SqlTransaction trans = null)
        {
            // Identical text to the self-contained DIM1 lookup; change both together.
            string sql = $@"SELECT 
                0 AS Selection
                ,DMV1_autoinc_key AS Id
                ,1 AS Dimension
                ,DMV1_year AS FiscalYear
                ,DMV1_number AS Number
                ,DMV1_descr AS Description
                ,DMV1_type AS Type
                ,0 AS CertYN
                ,DMV1_invalid_YN AS Invalid
                ,DMV1_federal_YN AS Federal
                ,DMV1_omit_YN AS Omit
                ,DMV1_fed_salonly AS FedSalary
                ,DMV1_non_standard_YN AS NonStandard
                ,DMV1_rev_exp AS Source
                ,0.0 AS IndirectCostBudget
                ,0.0 AS IndirectCostReport
                ,DMV1_Last_User
            FROM
                [dbo].[DIM1_VALS]        
            WHERE
                DMV1_year = @Year
            AND 
                DMV1_number = @Number
            AND 
                DMV1_rev_exp = 'E'";
            // trans must be passed whenever cn has a pending local transaction, because SqlClient
            // refuses a command on that connection without it.
            return (cn.QueryFirstOrDefault<DimensionModel>(sql, new { Year = year, Number = value }, trans));

        }

        /// <summary>
        /// DIM2 lookup on the caller's connection and transaction, returning default when no 'E'
        /// row matches.
        /// </summary>
        public DimensionModel GetDimension2Single(int year, string value, SqlConnection cn = null,
            SqlTransaction trans = null)
        {
            // No acct_ids join, matching the self-contained DIM2 lookup.
            string sql = $@"SELECT 
                0 AS Selection
                ,DMV2_autoinc_key AS Id
                ,2 AS Dimension
                ,DMV2_year AS FiscalYear
                ,DMV2_number AS Number
                ,DMV2_descr AS Description
                ,DMV2_type AS Type
                ,0 AS CertYN
                ,DMV2_invalid_YN AS Invalid
                ,DMV2_federal_YN AS Federal
                ,DMV2_omit_YN AS Omit
                ,DMV2_fed_salonly AS FedSalary
                ,DMV2_non_standard_YN AS NonStandard
                ,DMV2_rev_exp AS Source
                ,0.0 AS IndirectCostBudget
                ,0.0 AS IndirectCostReport
                ,DMV2_Last_User
            FROM
                [dbo].[DIM2_VALS]        
            WHERE
                DMV2_year = @Year
            AND 
                DMV2_number = @Number
            AND 
                DMV2_rev_exp = 'E'";
            // Runs inside trans, so it sees this transaction's own pending DIM2 inserts.
            return (cn.QueryFirstOrDefault<DimensionModel>(sql, new { Year = year, Number = value }, trans));
        }

        /// <summary>
        /// DIM3 lookup on the caller's connection and transaction, including the stored
        /// indirect-cost amounts.
        /// </summary>
        public DimensionModel GetDimension3Single(int year, string value, SqlConnection cn = null,
            SqlTransaction trans = null)
        {
            // Same projection as the self-contained DIM3 lookup.
            string sql = $@"SELECT 
                0 AS Selection
                ,DMV3_autoinc_key AS Id
                ,3 AS Dimension
                ,DMV3_year AS FiscalYear
                ,DMV3_number AS Number
                ,DMV3_descr AS Description
                ,DMV3_type AS Type
                ,0 AS CertYN
                ,DMV3_invalid_YN AS Invalid
                ,DMV3_federal_YN AS Federal
                ,DMV3_omit_YN AS Omit
                ,DMV3_fed_salonly AS FedSalary
                ,DMV3_non_standard_YN AS NonStandard
                ,DMV3_rev_exp AS Source
                ,DMV3_bdg_indcst_amt AS IndirectCostBudget
                ,DMV3_rpt_indcst_amt AS IndirectCostReport
                ,DMV3_Last_User
            FROM
                [dbo].[DIM3_VALS]        
            WHERE
                DMV3_year = @Year
            AND 
                DMV3_number = @Number
            AND 
                DMV3_rev_exp = 'E'";
            // Returns the first match within the transaction's view, or default.
            return (cn.QueryFirstOrDefault<DimensionModel>(sql, new { Year = year, Number = value }, trans));
        }

        /// <summary>
        /// DIM4 lookup on the caller's connection and optional transaction.
        /// </summary>
        public DimensionModel GetDimension4Single(int year, string value, SqlConnection cn = null,
            SqlTransaction trans = null)
        {
            // Only Year and Number are parameters; the table is fixed to DIM4_VALS.
            string sql = $@"SELECT 
                0 AS Selection
                ,DMV4_autoinc_key AS Id
                ,4 AS Dimension
                ,DMV4_year AS FiscalYear
                ,DMV4_number AS Number
                ,DMV4_descr AS Description
                ,DMV4_type AS Type
                ,0 AS CertYN
                ,DMV4_invalid_YN AS Invalid
                ,DMV4_federal_YN AS Federal
                ,DMV4_omit_YN AS Omit
                ,DMV4_fed_salonly AS FedSalary
                ,DMV4_non_standard_YN AS NonStandard
                ,DMV4_rev_exp AS Source
                ,0.0 AS IndirectCostBudget
                ,0.0 AS IndirectCostReport
                ,DMV4_Last_User
            FROM
                [dbo].[DIM4_VALS]        
            WHERE
                DMV4_year = @Year
            AND 
                DMV4_number = @Number
            AND 
                DMV4_rev_exp = 'E'";
            // Runs with trans attached so it works on a connection that has a transaction open.
            return (cn.QueryFirstOrDefault<DimensionModel>(sql, new { Year = year, Number = value }, trans));
        }

        /// <summary>
        /// DIM5 lookup on the caller's connection and transaction, returning Certified and a
        /// constant 0 FedSalary.
        /// </summary>
        public DimensionModel GetDimension5Single(int year, string value, SqlConnection cn = null,
            SqlTransaction trans = null)
        {
            // Same projection as the self-contained DIM5 lookup.
            string sql = $@"SELECT 
                0 AS Selection
                ,DMV5_autoinc_key AS Id
                ,5 AS Dimension
                ,DMV5_year AS FiscalYear
                ,DMV5_number AS Number
                ,DMV5_descr AS Description
                ,DMV5_type AS Type
                ,DMV5_Cert_Yn AS Certified
                ,DMV5_federal_YN AS Federal
                ,DMV5_invalid_YN AS Invalid
                ,DMV5_omit_YN AS Omit
                ,0 AS FedSalary
                ,DMV5_non_standard_YN AS NonStandard
                ,DMV5_rev_exp AS Source
                ,0.0 AS IndirectCostBudget
                ,0.0 AS IndirectCostReport
                ,DMV5_Last_User
            FROM
                [dbo].[DIM5_VALS]        
            WHERE
                DMV5_year = @Year
            AND 
                DMV5_number = @Number
            AND 
                DMV5_rev_exp = 'E'";
            // Returns the first match, or default.
            return (cn.QueryFirstOrDefault<DimensionModel>(sql, new { Year = year, Number = value }, trans));
        }

        /// <summary>
        /// DIM6 lookup on the caller's connection and optional transaction.
        /// </summary>
        public DimensionModel GetDimension6Single(int year, string value, SqlConnection cn = null,
            SqlTransaction trans = null)
        {
            // Same statement as the self-contained DIM6 lookup.
            string sql = $@"SELECT 
                0 AS Selection
                ,DMV6_autoinc_key AS Id
                ,6 AS Dimension
                ,DMV6_year AS FiscalYear
                ,DMV6_number AS Number
                ,DMV6_descr AS Description
                ,DMV6_type AS Type
                ,0 AS CertYN
                ,DMV6_federal_YN AS Federal
                ,DMV6_invalid_YN AS Invalid
                ,DMV6_omit_YN AS Omit
                ,DMV6_fed_salonly AS FedSalary
                ,DMV6_non_standard_YN AS NonStandard
                ,DMV6_rev_exp AS Source
                ,0.0 AS IndirectCostBudget
                ,0.0 AS IndirectCostReport
                ,DMV6_Last_User
            FROM
                [dbo].[DIM6_VALS]        
            WHERE
                DMV6_year = @Year
            AND 
                DMV6_number = @Number
            AND 
                DMV6_rev_exp = 'E'";
            // Returns the first match within the transaction, or default.
            return (cn.QueryFirstOrDefault<DimensionModel>(sql, new { Year = year, Number = value }, trans));
        }

        /// <summary>
        /// DIM7 lookup on the caller's connection and optional transaction.
        /// </summary>
        public DimensionModel GetDimension7Single(int year, string value, SqlConnection cn = null,
            SqlTransaction trans = null)
        {
            // Same statement as the self-contained DIM7 lookup.
            string sql = $@"SELECT 
                0 AS Selection
                ,DMV7_autoinc_key AS Id
                ,7 AS Dimension
                ,DMV7_year AS FiscalYear
                ,DMV7_number AS Number
                ,DMV7_descr AS Description
                ,DMV7_type AS Type
                ,0 AS CertYN
                ,DMV7_federal_YN AS Federal
                ,DMV7_invalid_YN AS Invalid
                ,DMV7_omit_YN AS Omit
                ,DMV7_fed_salonly AS FedSalary
                ,DMV7_non_standard_YN AS NonStandard
                ,DMV7_rev_exp AS Source
                ,0.0 AS IndirectCostBudget
                ,0.0 AS IndirectCostReport
                ,DMV7_Last_User
            FROM
                [dbo].[DIM7_VALS]        
            WHERE
                DMV7_year = @Year
            AND 
                DMV7_number = @Number
            AND 
                DMV7_rev_exp = 'E'";
            // trans lets the read see rows that this transaction wrote and has not yet committed.
            return (cn.QueryFirstOrDefault<DimensionModel>(sql, new { Year = year, Number = value }, trans));

        }

        /// <summary>
        /// DIM8 lookup on the caller's connection and optional transaction.
        /// </summary>
        public DimensionModel GetDimension8Single(int year, string value, SqlConnection cn = null,
            SqlTransaction trans = null)
        {
            // Same statement as the self-contained DIM8 lookup.
            string sql = $@"SELECT 
                0 AS Selection
                ,DMV8_autoinc_key AS Id
                ,8 AS Dimension
                ,DMV8_year AS FiscalYear
                ,DMV8_number AS Number
                ,DMV8_descr AS Description
                ,DMV8_type AS Type
                ,0 AS CertYN
                ,DMV8_federal_YN AS Federal
                ,DMV8_invalid_YN AS Invalid
                ,DMV8_omit_YN AS Omit
                ,DMV8_fed_salonly AS FedSalary
                ,DMV8_non_standard_YN AS NonStandard
                ,DMV8_rev_exp AS Source
                ,0.0 AS IndirectCostBudget
                ,0.0 AS IndirectCostReport
                ,DMV8_Last_User
            FROM
                [dbo].[DIM8_VALS]        
            WHERE
                DMV8_year = @Year
            AND 
                DMV8_number = @Number
            AND 
                DMV8_rev_exp = 'E'";
            // Returns the first match, or default.
            return (cn.QueryFirstOrDefault<DimensionModel>(sql, new { Year = year, Number = value }, trans));
        }

        /// <summary>
        /// DIM9 lookup on the caller's connection and optional transaction.
        /// </summary>
        public DimensionModel GetDimension9Single(int year, string value, SqlConnection cn = null,
            SqlTransaction trans = null)
        {
            // Same statement as the self-contained DIM9 lookup.
            string sql = $@"SELECT 
                0 AS Selection
                ,DMV9_autoinc_key AS Id
                ,9 AS Dimension
                ,DMV9_year AS FiscalYear
                ,DMV9_number AS Number
                ,DMV9_descr AS Description
                ,DMV9_type AS Type
                ,0 AS CertYN
                ,DMV9_federal_YN AS Federal
                ,DMV9_invalid_YN AS Invalid
                ,DMV9_omit_YN AS Omit
                ,DMV9_fed_salonly AS FedSalary
                ,DMV9_non_standard_YN AS NonStandard
                ,DMV9_rev_exp AS Source
                ,0.0 AS IndirectCostBudget
                ,0.0 AS IndirectCostReport
                ,DMV9_Last_User
            FROM
                [dbo].[DIM9_VALS]        
            WHERE
                DMV9_year = @Year
            AND 
                DMV9_number = @Number
            AND 
                DMV9_rev_exp = 'E'";
            // Returns the first matching row under the caller's transaction, or default.
            return (cn.QueryFirstOrDefault<DimensionModel>(sql, new { Year = year, Number = value }, trans));
        }
        #endregion

        #region "Update Dimensions"
        /// <summary>
        /// Rewrites the description, type and the federal, invalid and omit flags of one row, found
        /// by its autoinc key, in the table for record.Dimension. Number, year, source,
        /// federal-salary, non-standard, certified and indirect-cost values are left as stored. The
        /// last user comes from GlobalVars.UserID, not from record.LastUser.
        /// </summary>
        public void UpdateDimension(DimensionModel record)
        {
            // One connection serves both statements, and it is disposed when the block ends.
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {        
                // Dimension 4 with Id 17 yields update dim4_vals set DMV4_descr = @descr ... WHERE
                // dmv4_autoinc_key = @key. Only the table and column names are interpolated; the
                // values stay parameters. An Id that matches no row updates nothing and raises no
                // error.
                string sql = $@"update dim{record.Dimension}_vals set
                 DMV{record.Dimension}_descr = @descr
                ,DMV{record.Dimension}_type = @type
                ,DMV{record.Dimension}_federal_YN = @fed
                ,DMV{record.Dimension}_invalid_YN = @invalid
                ,DMV{record.Dimension}_omit_YN = @omit
                ,DMV{record.Dimension}_Last_User = @lastuser    
                WHERE
                dmv{record.Dimension}_autoinc_key = @key";

                // Dimension 2 numbers are matched to acct_ids.ACID_id_number, as in
                // GetDimension2All, so the description is copied there too.
                if (record.Dimension == 2)
                {
                    // Only the acct_ids description changes; the hide value read by
                    // GetDimension2All is not touched.
                    string sql1 = @$"update acct_ids set acid_descr = @desc where ACID_id_number = @fund";
                    // Runs first, as a separate statement, so it is already saved when the
                    // dimension update runs. Every acct_ids row with that number gets the new
                    // description; a number with no acct_ids row changes nothing there.
                    cn.Execute(sql1, new { desc = record.Description, fund = record.Number });
                }

                // The anonymous property names must match the @ names in the text: descr, type,
                // fed, invalid, omit, key and lastuser. record.Dimension and record.Id together
                // select the row.
                cn.Execute(sql ,new {
                    descr = record.Description,
                    type = record.Type,
                    fed = record.Federal,
                    invalid = record.Invalid,
                    omit = record.Omit,
                    key = record.Id,
                    lastuser = GlobalVars.UserID,
                });
                
            }
        }

        /// <summary>
        /// Removes one row by its autoinc key from the table chosen by record.Dimension. Only
        /// record.Dimension and record.Id are read.
        /// </summary>
        public void DeleteDimension(DimensionModel record)
        {
            // Dimension 7 with Id 5 produces delete from dim7_vals WHERE dmv7_autoinc_key = @key,
            // with 5 bound to @key; a key with no row deletes nothing, silently.
            string sql = $@"delete from dim{record.Dimension}_vals 
                            WHERE
                            dmv{record.Dimension}_autoinc_key = @key";

            // Own connection, outside any caller transaction, so the delete is committed as soon
            // as it runs.
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
               // Execute's affected-row count is discarded, so the caller cannot tell whether a
               // row was actually removed.
               cn.Execute(sql ,new { key = record.Id, });
            }
        }

        public void ActivateFund(DimensionModel record)
        {
          
        }

        #endregion

        #region "Dispose"
        /// <summary>
        /// The disposedValue guard makes any call after the first return immediately.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                }

                // Marked disposed on the first call, whether it came from Dispose() or from a
                // derived class's override.
                disposedValue = true;
            }
        }
        /// <summary>
        /// Calls Dispose(bool) with disposing set to true. The class declares no finalizer, so
        /// there is no finalization to suppress.
        /// </summary>
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: true);
        }
        #endregion
    }
}
