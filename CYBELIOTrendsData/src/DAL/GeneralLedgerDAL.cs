/*
 * Reads and writes general ledger rows in the GENL_TRANS table with Dapper over SqlClient. One
 * insert overload opens its own connection and transaction for a single row. The other runs on a
 * connection and transaction the caller supplies, so several rows can be committed or rolled back
 * together. The read methods join each row to ACCT_TRANS through GLTR_acct_key, and they log any
 * error and return null instead of throwing. Each method that opens a connection builds a new one
 * from IDataAccess.ConnectionString and disposes it before returning, so no connection lives
 * between calls.
 */
using CYBELIO.Trends.Data.Models;
using Dapper;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace CYBELIO.Trends.Data.DAL
{
	/// <summary>
	/// Holds no connection or other disposable resource; IDisposable here only tracks a flag, so
	/// disposing an instance does not affect connections or transactions passed into it.
	/// </summary>
	public class GeneralLedgerDAL : IDisposable
	{
		#region Declarations

		/// <summary>
		/// Set once by Dispose(bool) so that a second Dispose call does nothing.
		/// </summary>
		private bool disposedValue;

		#endregion

		#region Properties

		/// <summary>
		/// Its ConnectionString is read each time a method opens its own connection; the insert
		/// overload that takes a connection never uses it.
		/// </summary>
		private IDataAccess DataAccess { get; }

		/// <summary>
		/// Used only by the read methods; the insert methods let exceptions reach the caller
		/// without logging them.
		/// </summary>
		private ILogger Logger { get; }

		#endregion

		#region Constructor

		/// <summary>
		/// Both dependencies are stored unchecked, so a null dataAccess shows up only when a method
		/// first reads ConnectionString.
		/// </summary>
		public GeneralLedgerDAL(ILogger logger, IDataAccess dataAccess)
		{
			DataAccess = dataAccess;
			Logger = logger;
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Inserts one row in its own transaction and returns the key that the OUTPUT clause
		/// reports for it. Dapper takes the parameter names from the anonymous object's property
		/// names, so renaming a model property or an @ parameter in the SQL breaks the binding
		/// unless both are changed.
		/// </summary>
		public int InsertGeneralLedgerEntry(GeneralLedgerModel GLentry)
		{
			int newId;

			// Columns and VALUES are paired by position, so a new column needs an entry in both
			// lists and a matching property in the parameter object. OUTPUT
			// Inserted.GLTR_Autoinc_key returns the new identity as a one-row result, and
			// ExecuteScalar reads its first column.
			const string sql = @"INSERT INTO [GENL_TRANS] (
                   SYSI_ID_num, 
                   GLTR_type, 
                   GLTR_code,
                   GLTR_date, 
                   GLTR_warnum, 
                   GLTR_encnum, 
                   GLTR_rcpt_num,
                   GLTR_net_amount, 
                   GLTR_gen_code, 
                   VEND_ID_num, 
                   GLTR_posted_sw, 
                   GLTR_fedrep_num, 
                   GLTR_tchknum, 
                   GLTR_void_YN, 
                   GLTR_dirdep_YN, 
                   GLTR_descr, 
                   GLTR_visible_YN, 
                   GLTR_remark1, 
                   GLTR_remark2,
                   GLTR_timedate, 
                   GLTR_acct_key, 
                   GLTR_fin_period, 
                   GLTR_exp_autoinc_key, 
                   GLTR_fisyr, 
                   GLTR_fund,
                   GLTR_Last_User, 
                   GLTR_bankacct_autoinc_key, 
                   PODT_Autoinc_Key,
                   CKDT_Autoinc_Key, 
                   prat_autoinc_key,
                   paye_autoinc_key
	            )
	            OUTPUT 
	                Inserted.GLTR_Autoinc_key
	            VALUES (
                   @SYSI_ID_num, 
                   @GLTR_type, 
                   @GLTR_code,
                   @GLTR_date, 
                   @GLTR_warnum, 
                   @GLTR_encnum, 
                   @GLTR_rcpt_num,
                   @GLTR_net_amount, 
                   @GLTR_gen_code, 
                   @VEND_ID_num, 
                   @GLTR_posted_sw, 
                   @GLTR_fedrep_num, 
                   @GLTR_tchknum, 
                   @GLTR_void_YN, 
                   @GLTR_dirdep_YN, 
                   @GLTR_descr, 
                   @GLTR_visible_YN, 
                   @GLTR_remark1, 
                   @GLTR_remark2,
                   @GLTR_timedate, 
                   @GLTR_acct_key, 
                   @GLTR_fin_period, 
                   @GLTR_exp_autoinc_key, 
                   @GLTR_fisyr, 
                   @GLTR_fund,
                   @GLTR_Last_User, 
                   @GLTR_bankacct_autoinc_key, 
                   @PODT_Autoinc_Key,
                   @CKDT_Autoinc_Key, 
                   @prat_autoinc_key,
                   @paye_autoinc_key
	            )";



			// The connection is opened explicitly because BeginTransaction needs an open
			// connection, unlike the read methods, which leave opening to Dapper.
			using (var cn = new SqlConnection(DataAccess.ConnectionString))
			{
				cn.Open();
				// The transaction is passed to ExecuteScalar because SqlClient refuses a command
				// on a connection with a pending local transaction unless the command carries that
				// transaction.
				using (var trans = cn.BeginTransaction())
				{
					// The catch rethrows the exception unchanged, so on failure Commit is skipped
					// and disposing the uncommitted transaction rolls the insert back before the
					// error reaches the caller.
					try
					{
						newId = cn.ExecuteScalar<int>(sql, new
						{
							GLentry.SYSI_ID_num,
							GLentry.GLTR_TYPE,
							GLentry.GLTR_code,
							GLentry.GLTR_date,
							GLentry.GLTR_warnum,
							GLentry.GLTR_Encnum,
							GLentry.GLTR_rcpt_num,
							GLentry.GLTR_net_amount,
							GLentry.GLTR_gen_code,
							GLentry.Vend_ID_num,
							GLentry.GLTR_posted_sw,
							GLentry.GLTR_fedrep_num,
							GLentry.GLTR_tchknum,
							GLentry.GLTR_void_YN,
							GLentry.GLTR_dirdep_YN,
							GLentry.GLTR_descr,
							GLentry.GLTR_visible_YN,
							GLentry.GLTR_remark1,
							GLentry.GLTR_remark2,
							GLentry.GLTR_TimeDate,
							GLentry.GLTR_acct_key,
							GLentry.GLTR_fin_period,
							GLentry.GLTR_exp_autoinc_key,
							GLentry.GLTR_fisyr,
							GLentry.GLTR_fund,
							GLentry.GLTR_Last_User,
							GLentry.GLTR_bankacct_autoinc_key,
							GLentry.PODT_Autoinc_Key,
							GLentry.CKDT_Autoinc_Key,
							GLentry.prat_autoinc_key,
							GLentry.paye_autoinc_key
						}, trans);

					}
					catch
					{
						throw;
					}
					// Reached only after a successful insert, because the catch always rethrows;
					// newId is therefore always assigned when the row is committed.
					trans.Commit();
				}
			}
			// The key is returned only after the commit, so other connections can already see the
			// row.
			return newId;
		}

		/// <summary>
		/// This call is used when multiple G/L records need to be created
		/// in the same SQL Transaction.  Used for Checks and Deposits.
		/// </summary>
		/// <param name="GLentry"></param>
		/// <param name="cn"></param>
		/// <param name="trans"></param>
		/// <returns></returns>
		public int InsertGeneralLedgerEntry(GeneralLedgerModel GLentry, SqlConnection cn, SqlTransaction trans)
		{
			// The caller owns cn and trans: cn must already be open and trans begun on it. Nothing
			// here commits, rolls back or disposes them. An exception goes straight to the caller,
			// who decides whether to roll back every row written in that transaction.
			int newId;

			// Same statement as the single-row overload; any change to the columns must be made in
			// both places, along with both parameter objects.
			const string sql = @"INSERT INTO [GENL_TRANS] (
                   SYSI_ID_num, 
                   GLTR_type, 
                   GLTR_code,
                   GLTR_date, 
                   GLTR_warnum, 
                   GLTR_encnum, 
                   GLTR_rcpt_num,
                   GLTR_net_amount, 
                   GLTR_gen_code, 
                   VEND_ID_num, 
                   GLTR_posted_sw, 
                   GLTR_fedrep_num, 
                   GLTR_tchknum, 
                   GLTR_void_YN, 
                   GLTR_dirdep_YN, 
                   GLTR_descr, 
                   GLTR_visible_YN, 
                   GLTR_remark1, 
                   GLTR_remark2,
                   GLTR_timedate, 
                   GLTR_acct_key, 
                   GLTR_fin_period, 
                   GLTR_exp_autoinc_key, 
                   GLTR_fisyr, 
                   GLTR_fund,
                   GLTR_Last_User, 
                   GLTR_bankacct_autoinc_key, 
                   PODT_Autoinc_Key,
                   CKDT_Autoinc_Key, 
                   prat_autoinc_key,
                   paye_autoinc_key
	            )
	            OUTPUT 
	                Inserted.GLTR_Autoinc_key
	            VALUES (
                   @SYSI_ID_num, 
                   @GLTR_type, 
                   @GLTR_code,
                   @GLTR_date, 
                   @GLTR_warnum, 
                   @GLTR_encnum, 
                   @GLTR_rcpt_num,
                   @GLTR_net_amount, 
                   @GLTR_gen_code, 
                   @VEND_ID_num, 
                   @GLTR_posted_sw, 
                   @GLTR_fedrep_num, 
                   @GLTR_tchknum, 
                   @GLTR_void_YN, 
                   @GLTR_dirdep_YN, 
                   @GLTR_descr, 
                   @GLTR_visible_YN, 
                   @GLTR_remark1, 
                   @GLTR_remark2,
                   @GLTR_timedate, 
                   @GLTR_acct_key, 
                   @GLTR_fin_period, 
                   @GLTR_exp_autoinc_key, 
                   @GLTR_fisyr, 
                   @GLTR_fund,
                   @GLTR_Last_User, 
                   @GLTR_bankacct_autoinc_key, 
                   @PODT_Autoinc_Key,
                   @CKDT_Autoinc_Key, 
                   @prat_autoinc_key,
                   @paye_autoinc_key
	            )";
			// Passing trans puts the insert inside the caller's transaction. Later commands in
			// that transaction can see the row, and it is undone if the caller rolls back.
			newId = cn.ExecuteScalar<int>(sql, new
			{
				GLentry.SYSI_ID_num,
				GLentry.GLTR_TYPE,
				GLentry.GLTR_code,
				GLentry.GLTR_date,
				GLentry.GLTR_warnum,
				GLentry.GLTR_Encnum,
				GLentry.GLTR_rcpt_num,
				GLentry.GLTR_net_amount,
				GLentry.GLTR_gen_code,
				GLentry.Vend_ID_num,
				GLentry.GLTR_posted_sw,
				GLentry.GLTR_fedrep_num,
				GLentry.GLTR_tchknum,
				GLentry.GLTR_void_YN,
				GLentry.GLTR_dirdep_YN,
				GLentry.GLTR_descr,
				GLentry.GLTR_visible_YN,
				GLentry.GLTR_remark1,
				GLentry.GLTR_remark2,
				GLentry.GLTR_TimeDate,
				GLentry.GLTR_acct_key,
				GLentry.GLTR_fin_period,
				GLentry.GLTR_exp_autoinc_key,
				GLentry.GLTR_fisyr,
				GLentry.GLTR_fund,
				GLentry.GLTR_Last_User,
				GLentry.GLTR_bankacct_autoinc_key,
				GLentry.PODT_Autoinc_Key,
				GLentry.CKDT_Autoinc_Key,
				GLentry.prat_autoinc_key,
				GLentry.paye_autoinc_key
			}, trans);
			// The key is the identity already assigned, even though the row stays uncommitted
			// until the caller commits trans.
			return newId;
		}

		/// <summary>
		/// Loads one row by GLTR_autoinc_key. QuerySingle throws when zero or several rows come
		/// back. A missing key, or one whose GLTR_acct_key has no ACCT_TRANS row because of the
		/// inner join, is therefore caught and returns null. Callers cannot tell a missing row from
		/// a database error by the return value.
		/// </summary>
		public GeneralLedgerModel FillGLSingle(int Key)
		{
			// Dapper maps the result columns onto GeneralLedgerModel by name. ACTR_id_num comes
			// from ACCT_TRANS, and every other column comes from GENL_TRANS.
			const string sql = @"SELECT 
                   g.SYSI_id_num
                  ,GLTR_autoinc_key
                  ,GLTR_type
                  ,GLTR_code
                  ,GLTR_date
                  ,GLTR_warnum
                  ,GLTR_encnum
                  ,GLTR_rcpt_num
                  ,GLTR_net_amount
                  ,GLTR_gen_code
                  ,VEND_ID_num
                  ,GLTR_posted_sw
                  ,GLTR_fedrep_num
                  ,GLTR_tchknum
                  ,GLTR_tchkdate
                  ,GLTR_void_YN
                  ,GLTR_dirdep_YN
                  ,GLTR_descr
                  ,GLTR_visible_YN
                  ,GLTR_remark1
                  ,GLTR_remark2
                  ,GLTR_timedate
                  ,GLTR_acct_key
                  ,GLTR_fin_period
                  ,GLTR_exp_autoinc_key
                  ,GLTR_fisyr
                  ,GLTR_fund
                  ,GLTR_last_user
                  ,GLTR_bankacct_autoinc_key
                  ,PODT_Autoinc_Key
                  ,CKDT_Autoinc_Key
                  ,prat_autoinc_key
                  ,paye_autoinc_key
                  ,ACTR_id_num
            FROM 
                  [dbo].[GENL_TRANS] g 
            INNER JOIN 
                  [dbo].[ACCT_TRANS] a ON a.ACTR_autoinc_key = g.GLTR_acct_key
            WHERE 
                  gltr_autoinc_key = @Key
            ORDER BY 
                  GLTR_type DESC, GLTR_autoinc_key";


			try
			{
				// The connection is never opened here; Dapper opens a closed connection for the
				// query and closes it afterwards.
				using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
				{
					return cn.QuerySingle<GeneralLedgerModel>(sql, new { Key });
				}
			}
			catch (Exception ex)
			{
				// Key is logged as a structured property so that the failing entry can be found in
				// the logs.
				Logger.Error(ex, "Error loading general ledger entry {Key}", Key);
				return null;
			}
		}

		/// <summary>
		/// Returns every row for one fiscal year, fund and encumbrance number. An empty sequence
		/// means no rows matched, and null means the query failed. As in FillGLSingle, rows without
		/// a matching ACCT_TRANS row are dropped by the inner join.
		/// </summary>
		public IEnumerable<GeneralLedgerModel> FillGLEntries(int year, string fund, string number)
		{
			// For rows of type 'E', gltr_date is replaced by the CHKS_date of a check whose
			// number, fiscal year and fund match GLTR_warnum, GLTR_fisyr and GLTR_fund; ISNULL
			// keeps the stored date when no check matches. For example, an 'E' row with warnum
			// 1050 gets the date of check 1050 for the same year and fund, if one exists. Rows
			// sort by type in descending order, so 'R' comes before 'E', and by key within each
			// type.
			string sql = @"SELECT g.SYSI_id_num,
                           GLTR_autoinc_key,
                           GLTR_type,
                           GLTR_code,
                           case
                               when gltr_type = 'E' then
                                   isnull(
                                   (
                                       select top 1
                                            CHKS_date
                                       from checks c
                                       where c.CHKS_number = GLTR_warnum
                                             and c.CHKS_fisyr = GLTR_fisyr
                                             and c.chks_fund = gltr_fund
                                   ),
                                   gltr_date
                                         )
                               else
                                   GLTR_date
                           end as gltr_date,
                           GLTR_warnum,
                           GLTR_encnum,
                           GLTR_rcpt_num,
                           GLTR_net_amount,
                           GLTR_gen_code,
                           VEND_ID_num,
                           GLTR_posted_sw,
                           GLTR_fedrep_num,
                           GLTR_tchknum,
                           GLTR_tchkdate,
                           GLTR_void_YN,
                           GLTR_dirdep_YN,
                           GLTR_descr,
                           GLTR_visible_YN,
                           GLTR_remark1,
                           GLTR_remark2,
                           GLTR_timedate,
                           GLTR_acct_key,
                           GLTR_fin_period,
                           GLTR_exp_autoinc_key,
                           GLTR_fisyr,
                           GLTR_fund,
                           GLTR_last_user,
                           GLTR_bankacct_autoinc_key,
                           PODT_Autoinc_Key,
                           CKDT_Autoinc_Key,
                           prat_autoinc_key,
                           paye_autoinc_key,
                           ACTR_id_num
                    FROM [dbo].[GENL_TRANS] g
                        INNER JOIN [dbo].[ACCT_TRANS] a
                            ON a.ACTR_autoinc_key = g.GLTR_acct_key
                    WHERE GLTR_fisyr = @GLTR_fisyr
                          AND GLTR_fund = @GLTR_fund
                          AND GLTR_encnum = @GLTR_encnum
                    ORDER BY GLTR_type DESC,
                             GLTR_autoinc_key";

			try
			{
				using (var cn = new SqlConnection(DataAccess.ConnectionString))
				{
					// The parameter object renames year, fund and number to match the @GLTR_ names
					// in the SQL. Dapper's Query buffers all rows by default, so the results are
					// fully read before the using block disposes the connection.
					return cn.Query<GeneralLedgerModel>(sql, new
					{
						GLTR_fisyr = year,
						GLTR_fund = fund,
						GLTR_encnum = number,

					});
				}
			}
			catch (Exception ex)
			{
				// year, fund and number are logged as structured properties so that the failing
				// filter can be traced.
				Logger.Error(ex, "Error loading general ledger entries for year {Year}, fund {Fund}, number {Number}", year, fund, number);
				return null;
			}
		}

		/// <summary>
		/// Asynchronous form of FillGLEntries with the same SQL, filter, ordering and null-on-error
		/// behaviour; changes to the query must be made in both methods.
		/// </summary>
		public async Task<IEnumerable<GeneralLedgerModel>> FillGLEntriesAsync(int year, string fund, string number)
		{
			string sql = @"SELECT g.SYSI_id_num,
                           GLTR_autoinc_key,
                           GLTR_type,
                           GLTR_code,
                           CASE
                               WHEN gltr_type = 'E' THEN
                                   ISNULL(
                                   (
                                       SELECT TOP 1
                                            CHKS_date
                                       FROM checks c
                                       WHERE c.CHKS_number = GLTR_warnum
                                             AND c.CHKS_fisyr = GLTR_fisyr
                                             AND c.chks_fund = gltr_fund
                                   ),
                                   gltr_date
                                   )
                               ELSE
                                   GLTR_date
                           END AS gltr_date,
                           GLTR_warnum,
                           GLTR_encnum,
                           GLTR_rcpt_num,
                           GLTR_net_amount,
                           GLTR_gen_code,
                           VEND_ID_num,
                           GLTR_posted_sw,
                           GLTR_fedrep_num,
                           GLTR_tchknum,
                           GLTR_tchkdate,
                           GLTR_void_YN,
                           GLTR_dirdep_YN,
                           GLTR_descr,
                           GLTR_visible_YN,
                           GLTR_remark1,
                           GLTR_remark2,
                           GLTR_timedate,
                           GLTR_acct_key,
                           GLTR_fin_period,
                           GLTR_exp_autoinc_key,
                           GLTR_fisyr,
                           GLTR_fund,
                           GLTR_last_user,
                           GLTR_bankacct_autoinc_key,
                           PODT_Autoinc_Key,
                           CKDT_Autoinc_Key,
                           prat_autoinc_key,
                           paye_autoinc_key,
                           ACTR_id_num
                    FROM [dbo].[GENL_TRANS] g
                        INNER JOIN [dbo].[ACCT_TRANS] a
                            ON a.ACTR_autoinc_key = g.GLTR_acct_key
                    WHERE GLTR_fisyr = @GLTR_fisyr
                          AND GLTR_fund = @GLTR_fund
                          AND GLTR_encnum = @GLTR_encnum
                    ORDER BY GLTR_type DESC,
                             GLTR_autoinc_key";

			try
			{
				using (var cn = new SqlConnection(DataAccess.ConnectionString))
				{
					// The await sits inside the using block, so the connection stays open until
					// QueryAsync has read every row.
					return await cn.QueryAsync<GeneralLedgerModel>(sql, new
					{
						GLTR_fisyr = year,
						GLTR_fund = fund,
						GLTR_encnum = number,

					});
				}
			}
			catch (Exception ex)
			{
				// The error is logged here and not rethrown, so the returned task always completes
				// successfully, with null on failure.
				Logger.Error(ex, "Error loading general ledger entries for year {Year}, fund {Fund}, number {Number}", year, fund, number);
				return null;
			}
		}

		#endregion

		#region Dispose Method

		/// <summary>
		/// The disposing branch is empty because the class owns nothing disposable; only the flag
		/// changes.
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
		/// No finalizer is declared, so Dispose(false) is never called and disposing is always true
		/// here.
		/// </summary>
		public void Dispose()
		{
			// Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
			Dispose(true);
		}

		#endregion

	}
}
