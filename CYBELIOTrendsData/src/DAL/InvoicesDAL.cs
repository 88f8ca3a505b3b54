/*
 * Stores and reads invoice rows in SQL Server through Dapper, and keeps an account's warrant
 * budget in step with the paid amounts of invoices it adds or deletes. Each method opens its own
 * connection from the shared connection string and closes it before returning, so no connection or
 * transaction spans two calls. Writes run their SQL first and then call UpdateBudget, which hands
 * the change to BudgetBLL for the invoice's fiscal year and account. A budget failure is logged
 * and does not undo the insert or delete. Reads join each invoice to its purchase, account
 * transaction and vendor rows.
 */
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using Dapper;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace CYBELIO.Trends.Data.DAL
{
    public class InvoicesDAL : IDisposable
    {
        /// <summary>
        /// Set by Dispose; nothing else in the class reads it, and no connection is kept between
        /// calls.
        /// </summary>
        private bool disposedValue;

        /// <summary>
        /// Supplies the connection string for every query, and is passed on to BudgetBLL so budget
        /// updates go to the same database.
        /// </summary>
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }

        public InvoicesDAL(ILogger logger, IDataAccess dataAccess)
        {
            DataAccess = dataAccess;
            Logger = logger;
        }

        /// <summary>
        /// Inserts the invoice and returns the key SQL Server generated for it, then adds the paid
        /// amount to the budget for the model's fiscal year and account.
        /// </summary>
        public int AddInvoice(InvoicesModel invoice)
        {
            int newKey = 0;

            // The OUTPUT clause returns the new identity value as a one-row result, which
            // ExecuteScalar reads. APPO_fisyr is not inserted and is used only for the budget
            // step.
            string sqlCmd = @"INSERT INTO [INVOICE] (
                APPO_autoinc_key,
                INVC_number,
                INVC_amount,
                INVC_amt_paid,
                INVC_last_user,
                INVC_status,
                INVC_acct_key,
                VEND_id_num,
                INVC_podt_autoinc_key
            )
            OUTPUT 
                Inserted.INVC_autoinc_key
            VALUES (
                @APPO_autoinc_key,
                @INVC_number,
                @INVC_amount,
                @INVC_amt_paid,
                @INVC_last_user,
                @INVC_status,
                @INVC_acct_key,
                @VEND_id_num,
                @INVC_podt_autoinc_key
            )";

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                {
                    newKey = cn.ExecuteScalar<int>(
                        sqlCmd,
                        new
                        {
                            invoice.APPO_autoinc_key,
                            invoice.INVC_number,
                            invoice.INVC_amount,
                            invoice.INVC_amt_paid,
                            invoice.INVC_last_user,
                            invoice.INVC_status,
                            invoice.INVC_acct_key,
                            invoice.VEND_id_num,
                            invoice.INVC_podt_autoinc_key
                        }
                    );
                }
            }

            // The boolean result is discarded, so a failed budget update leaves the inserted row
            // in place and the caller still gets the new key. For example, a paid amount of 150
            // adds 150 to the account, while a paid amount of zero changes nothing.
            _ = UpdateBudget(invoice.APPO_fisyr, invoice.INVC_acct_key, invoice.INVC_amt_paid);
            return newKey;
        }

        /// <summary>
        /// Returns the number of rows deleted, not a key.
        /// </summary>
        public int DeletePayment(InvoicesModel invoice)
        {
            int newKey = 0;

            // Both the invoice key and the purchase detail key must match, so an invoice key
            // paired with another detail's key deletes nothing.
            string sqlCmd = @"DELETE FROM [Invoice]
            WHERE 
                INVC_autoinc_key = @INVC_autoinc_key
            AND                 
                INVC_podt_autoinc_key = @INVC_podt_autoinc_key
            AND 
                INVC_status NOT IN ('C', 'V')";
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                {
                    // Execute returns the affected row count, and the model's Id is bound as the
                    // invoice key.
                    newKey = cn.Execute(
                        sqlCmd,
                        new
                        {
                            INVC_autoinc_key = invoice.Id,
                            invoice.INVC_podt_autoinc_key
                        }
                    );
                }
            }

            // The budget is reduced by the paid amount only when the delete removed a row (status
            // 'C' or 'V', or a key mismatch, removes none); the
            // adjustment uses the fiscal year and account carried on the model, not values re-read
            // from the database.
            if (newKey > 0)
            {
                _ = UpdateBudget(invoice.APPO_fisyr, invoice.INVC_acct_key, -invoice.INVC_amt_paid);
            }
            return newKey;
        }

        /// <summary>
        /// QuerySingle throws unless exactly one row comes back. An unknown id, or an invoice whose
        /// purchase, account transaction or vendor row is missing from the inner joins, raises an
        /// exception rather than returning null.
        /// </summary>
        public InvoicesModel GetInvoiceSingle(int invoiceId)
        {
            string sqlCmd = @"SELECT 
                 INVC_autoinc_key
                ,i.APPO_autoinc_key
                ,INVC_number
                ,INVC_amount
                ,INVC_due_date
                ,INVC_amt_paid
                ,INVC_date_paid
                ,INVC_datetime
                ,INVC_last_user
                ,INVC_status
                ,INVC_acct_key
                ,INVC_chk_num
                ,i.VEND_id_num
                ,INVC_podt_autoinc_key
                ,APPO_fisyr
                ,APPO_fund
                ,ACTR_id_num
                ,VEND_name
            FROM 
                [dbo].[INVOICE] i  
            INNER JOIN 
                [PURC_INFO] d ON d.APPO_autoinc_key = i.APPO_autoinc_key
            INNER JOIN 
                [ACCT_TRANS] a ON a.ACTR_autoinc_key = i.INVC_acct_key
            INNER JOIN 
                [VEND_INFO] v ON v.VEND_id_num = i.VEND_id_num
            WHERE 
                i.INVC_autoinc_key = @Id";
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.QuerySingle<InvoicesModel>(sqlCmd, new { Id = invoiceId });
            }
        }

        /// <summary>
        /// Returns the invoices of one purchase in key order. An invoice lacking a joined purchase,
        /// account or vendor row is left out, and no match gives an empty sequence.
        /// </summary>
        public IEnumerable<InvoicesModel> GetInvoices(int purchaseId)
        {
            string sqlCmd = @"SELECT 
                 INVC_autoinc_key
                ,i.APPO_autoinc_key
                ,INVC_number
                ,INVC_amount
                ,INVC_due_date
                ,INVC_amt_paid
                ,INVC_date_paid
                ,INVC_datetime
                ,INVC_last_user
                ,INVC_status
                ,INVC_acct_key
                ,INVC_chk_num
                ,i.VEND_id_num
                ,INVC_podt_autoinc_key
                ,APPO_fisyr
                ,APPO_fund
                ,ACTR_id_num
                ,VEND_name
                ,Vend_Remit_Name
            FROM 
                [dbo].[INVOICE] i  
            INNER JOIN 
                [PURC_INFO] d ON d.APPO_autoinc_key = i.APPO_autoinc_key
            INNER JOIN 
                [ACCT_TRANS] a ON a.ACTR_autoinc_key = i.INVC_acct_key
            INNER JOIN 
                [VEND_INFO] v ON v.VEND_id_num = i.VEND_id_num
            WHERE 
                i.APPO_autoinc_key = @Id
            ORDER BY 
                INVC_autoinc_key ASC";
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // Dapper buffers results by default, so the rows are read before the connection is
                // disposed.
                return cn.Query<InvoicesModel>(sqlCmd, new { Id = purchaseId });
            }
        }

        /// <summary>
        /// Runs the same query and ordering as GetInvoices without blocking the caller's thread.
        /// </summary>
        public async Task<IEnumerable<InvoicesModel>> GetInvoicesAsync(int purchaseId)
        {
            string sql = @"SELECT 
                 INVC_autoinc_key,
                 i.APPO_autoinc_key,
                 INVC_number,
                 INVC_amount,
                 INVC_due_date,
                 INVC_amt_paid,
                 INVC_date_paid,
                 INVC_datetime,
                 INVC_last_user,
                 INVC_status,
                 INVC_acct_key,
                 INVC_chk_num,
                 i.VEND_id_num,
                 INVC_podt_autoinc_key,
                 APPO_fisyr,
                 APPO_fund,
                 ACTR_id_num,
                 VEND_name,
                 Vend_Remit_Name
            FROM 
                [dbo].[INVOICE] i  
            INNER JOIN 
                [PURC_INFO] d ON d.APPO_autoinc_key = i.APPO_autoinc_key
            INNER JOIN 
                [ACCT_TRANS] a ON a.ACTR_autoinc_key = i.INVC_acct_key
            INNER JOIN 
                [VEND_INFO] v ON v.VEND_id_num = i.VEND_id_num
            WHERE 
                i.APPO_autoinc_key = @Id
            ORDER BY 
                INVC_autoinc_key ASC";
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // Awaiting inside the using keeps the connection open until the rows have been
                // read.
                return await cn.QueryAsync<InvoicesModel>(sql, new { Id = purchaseId });
            }
        }

        /// <summary>
        /// Maps a purchase detail key to its invoice key, returning 0 when none exists.
        /// </summary>
        public int GetInvoiceId(int purchaseDetailId)
        {
            // Keys below 1 skip the database and return 0 directly.
            if (purchaseDetailId < 1)
            {
                return 0;
            }

            // The right join against a one-row constant table yields a row even when no invoice
            // matches, and COALESCE turns the missing key into 0. If two invoices share the detail
            // key, two rows come back and QuerySingle throws.
            string sqlCmd = @"SELECT 
                COALESCE(p.INVC_autoinc_key, 0) AS Id
            FROM 
                [INVOICE] p
            RIGHT JOIN (
                SELECT 1 AS Constant ) AS Dummy
            ON p.INVC_podt_autoinc_key = @Id";
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.QuerySingle<int>(sqlCmd, new { Id = purchaseDetailId });
            }
        }

        /// <summary>
        /// Applies a signed change to the warrant amount of one account in one fiscal year and
        /// reports whether it succeeded. DeletePayment passes a negative amount to reverse a
        /// payment.
        /// </summary>
        private bool UpdateBudget(int year, int accountId, decimal amount)
        {
            // A zero amount returns true without constructing BudgetBLL, so invoices with nothing
            // paid cause no budget work.
            if (amount == decimal.Zero) 
            { 
                return true; 
            }

            try 
            {
                // A new BudgetBLL bound to the given year is created for each change and disposed
                // straight after.
                using (BudgetBLL bll = new BudgetBLL(Logger, DataAccess, year))
                {
                    bll.AddWarrantAmount(accountId, amount);
                }
            }
            catch (Exception ex) 
            { 
                // Any exception from BudgetBLL is logged with the account, year and amount and
                // turned into false, so it never reaches AddInvoice or DeletePayment.
                Logger.Error(ex, "Budget update failed for account {AccountId} in year {Year} with amount {Amount}", accountId, year, amount);
                return false; 
            }

            return true;
        }

        /// <summary>
        /// Only sets the flag on the first call; later calls do nothing, and the disposing argument
        /// is not used.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        /// <summary>
        /// Forwards to Dispose(true) and can be called repeatedly.
        /// </summary>
        public void Dispose()
        {
            Dispose(disposing: true);
        }
    }
}
