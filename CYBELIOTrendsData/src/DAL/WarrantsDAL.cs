/*
 * Reads invoice and check rows for purchase orders from SQL Server with Dapper, mapped onto
 * InvoiceCheckModel and WarrantModel. Each method opens its own SqlConnection from
 * DataAccess.ConnectionString and disposes it before returning, so no connection outlives a call
 * and Dispose has nothing to release. Invoice queries keep only invoices with status O or S. Check
 * queries walk from a purchase order through its detail lines to the check detail rows against
 * them. The requisition overloads and the year/fund/number lookup first resolve a key, then reuse
 * the key-based queries.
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
    public class WarrantsDAL : IDisposable
    {
        #region Declarations

        /// <summary>
        /// Set by the first Dispose call so that later calls do nothing.
        /// </summary>
        private bool disposedValue;

        #endregion

        #region Properties

        /// <summary>
        /// Data Access property.
        /// </summary>
        private IDataAccess DataAccess { get; }
        /// <summary>
        /// Logger property.
        /// </summary>
        private ILogger Logger { get; }

        #endregion

        #region Constructor

        /// <summary>
        /// Stores the dependencies as given, without null checks. DataAccess supplies the
        /// connection string for every query; in the shown code Logger is only passed on to the
        /// RequisitionsDAL instances built by the requisition overloads.
        /// </summary>
        public WarrantsDAL(ILogger logger, IDataAccess dataAccess)
        {
            DataAccess = dataAccess;
            Logger = logger;
        }
        #endregion
        /// <summary>
        /// Retrieves purchase invoice order summary data by purchase order.
        /// </summary>
        /// <returns>Returns [IEnumerable] of [InvoiceCheckModel]</returns>
        public IEnumerable<InvoiceCheckModel> GetInvoiceSummaryByPurchaseOrder(int year, string fund)
        {
            // Both strings are const, so the concatenation below folds into one constant SQL text,
            // and caller values reach the SQL only through Dapper parameters.
            const string Status = "('O', 'S')";

            // One row per invoice of status O or S on each purchase order of the given year and
            // fund. Selection is 1 for S and 0 for O, so S invoices come back preselected. Payee
            // falls back to Vend_Name when Vend_Remit_Name is null or empty: a remit name of ''
            // gives the vendor name. The cast in ORDER BY sorts encumbrance numbers numerically,
            // so 9 comes before 10, where a text sort would put '10' first.
            const string sqlCommand = @"SELECT 
                Case When INVC_status = 'S' Then 1 Else 0 End As Selection
                ,r.APPO_autoinc_key
                ,APPO_fisyr
                ,APPO_fund
                ,APPO_encnum
                ,APPO_gendesc
	            ,INVC_autoinc_key
	            ,INVC_status
	            ,INVC_number
	            ,INVC_amt_paid
                ,r.VEND_id_num
                ,Vend_Name
                ,Vend_Remit_Name
                ,Case When Isnull(Vend_Remit_Name, '') <> '' Then Vend_Remit_Name Else Vend_Name End As Payee        
            FROM
                [dbo].[PURC_INFO] r
            INNER JOIN 
                [dbo].[INVOICE] n ON n.APPO_autoinc_key = r.APPO_autoinc_key
            INNER JOIN 
                [dbo].[VEND_INFO] v ON v.VEND_id_num = r.VEND_id_num   
            WHERE
                APPO_fisyr = @APPO_fisyr
            AND 
                APPO_fund = @APPO_fund
            AND 
                INVC_status IN " + Status + @"
            ORDER BY 
                CAST(APPO_encnum As Integer)";

            using SqlConnection connection = new(DataAccess.ConnectionString);
            // Dapper buffers Query results by default, so all rows are read before the using
            // declaration disposes the connection at method exit. No match gives an empty
            // sequence, not null.
            return connection.Query<InvoiceCheckModel>(sqlCommand, new { APPO_fisyr = year, APPO_fund = fund });
        }

        /// <summary>
        /// Retrieves purchase invoice order summary data by vendor.
        /// </summary>
        /// <returns>Returns [IEnumerable] of [InvoiceCheckModel]</returns>
        public IEnumerable<InvoiceCheckModel> GetInvoiceSummaryByVendor(int year, string fund)
        {
            const string Status = "('O', 'S')";

            // Returns one row per vendor rather than per invoice. GROUP BY collapses all purchase
            // orders of the year and fund that share a vendor, and the IN subquery keeps only
            // purchase orders with at least one invoice in status O or S. Selection is a constant
            // 0, and ORDER BY can use the Payee alias directly.
            const string sqlCommand = @"SELECT 
                0 AS Selection
                ,APPO_fisyr
                ,APPO_fund
                ,r.VEND_id_num
                ,Case When Isnull(Vend_Remit_Name, '') <> '' Then Vend_Remit_Name Else Vend_Name End As Payee    
            FROM
                [dbo].[PURC_INFO] r
            INNER JOIN 
                [VEND_INFO] v ON v.VEND_id_num = r.VEND_id_num         
            WHERE
                APPO_fisyr = @APPO_fisyr
            AND 
                APPO_fund = @APPO_fund
            AND 
                APPO_autoinc_key IN (SELECT APPO_autoinc_key FROM INVOICE WHERE INVC_status IN " + Status + @")
            GROUP BY
	            APPO_fisyr, APPO_fund, r.Vend_id_Num, Vend_Name, Vend_Remit_Name
            ORDER BY 
                Payee";

            using SqlConnection connection = new(DataAccess.ConnectionString);
            // Only Selection, year, fund, vendor id and Payee are filled on the returned models.
            return connection.Query<InvoiceCheckModel>(sqlCommand, new { APPO_fisyr = year, APPO_fund = fund });
        }

        /// <summary>
        /// Retrieves purchase invoice order detail data by purchase order.
        /// </summary>
        /// <returns>Returns [IEnumerable] of [InvoiceCheckModel]</returns>
        public IEnumerable<InvoiceCheckModel> GetInvoiceDetailByPurchaseOrder(int id)
        {
            const string Status = "('O', 'S')";

            // Uses the same columns, Selection and Payee rules as the summary query, but is
            // limited to one purchase order key and ordered by ascending invoice key.
            const string sqlCommand = @"SELECT 
                Case When INVC_status = 'S' Then 1 Else 0 End As Selection
                ,r.APPO_autoinc_key
                ,APPO_fisyr
                ,APPO_fund
                ,APPO_encnum
                ,APPO_gendesc
	            ,INVC_autoinc_key
	            ,INVC_status
	            ,INVC_number
	            ,INVC_amt_paid
                ,r.VEND_id_num
                ,Vend_Name
                ,Vend_Remit_Name
                ,Case When Isnull(Vend_Remit_Name, '') <> '' Then Vend_Remit_Name Else Vend_Name End As Payee        
            FROM
                [dbo].[PURC_INFO] r
            INNER JOIN 
                [dbo].[INVOICE] i ON i.APPO_autoinc_key = r.APPO_autoinc_key
            INNER JOIN 
                [dbo].[VEND_INFO] v ON v.VEND_id_num = r.VEND_id_num         
            WHERE
	            r.APPO_autoinc_key = @APPO_autoinc_key
            AND 
	            INVC_status IN " + Status + @"
            ORDER BY 
                INVC_autoinc_key";

            using SqlConnection connection = new(DataAccess.ConnectionString);
            // An unknown purchase order key yields an empty sequence.
            return connection.Query<InvoiceCheckModel>(sqlCommand, new { APPO_autoinc_key = id });
        }

        /// <summary>
        /// Retrieves purchase invoice order detail data by vendor.
        /// </summary>
        /// <returns>Returns [IEnumerable] of [InvoiceCheckModel]</returns>
        public IEnumerable<InvoiceCheckModel> GetInvoiceDetailByVendor(int year, string fund)
        {
            const string Status = "('O', 'S')";

            // This SQL text and its parameters match those of GetInvoiceSummaryByVendor, so the
            // result is the same grouped one-row-per-vendor list.
            const string sqlCommand = @"SELECT 
                0 AS Selection
                ,APPO_fisyr
                ,APPO_fund
                ,r.VEND_id_num
                ,Case When Isnull(Vend_Remit_Name, '') <> '' Then Vend_Remit_Name Else Vend_Name End As Payee    
            FROM
                [dbo].[PURC_INFO] r
            INNER JOIN 
                [VEND_INFO] v ON v.VEND_id_num = r.VEND_id_num         
            WHERE
                APPO_fisyr = @APPO_fisyr
            AND 
                APPO_fund = @APPO_fund
            AND 
                APPO_autoinc_key IN (SELECT APPO_autoinc_key FROM INVOICE WHERE INVC_status IN " + Status + @")
            GROUP BY
	            APPO_fisyr, APPO_fund, r.Vend_id_Num, Vend_Name, Vend_Remit_Name
            ORDER BY 
                Payee";

            using SqlConnection connection = new(DataAccess.ConnectionString);
            return connection.Query<InvoiceCheckModel>(sqlCommand, new { APPO_fisyr = year, APPO_fund = fund });
        }

        /// <summary>
        /// Retrieves the available checks for a purchase order.
        /// </summary>
        /// <param name="purchaseOrderId"></param>
        /// <returns>Returns a list of checks for a purchase order</returns>
        public IEnumerable<WarrantModel> GetChecks(int purchaseOrderId)
        {
            // One row per check detail line charged against a detail line of the given purchase
            // order. CHECKS joins CHKS_DETL on the check key, CHKS_DETL joins PURC_DETL on the
            // purchase order detail key, and PURC_DETL joins PURC_INFO for the filter. Header
            // columns repeat on every detail row, so a check with three such lines appears three
            // times. The inner joins drop check lines that are not tied to a purchase order
            // detail.
            const string sqlCommand = @"SELECT 
                0 AS Selection
                ,r.CHKS_autoinc_key
                ,r.SYSI_id_num
                ,CHKS_fisyr
                ,CHKS_fund
                ,CHKS_number
                ,r.ORIG_code
                ,CHKS_Archived
                ,CHKS_series
                ,CHKS_fund_descr
                ,CHKS_po_num
                ,CHKS_amount
                ,CHKS_remarks
                ,CHKS_payee_name
                ,CHKS_addr_line1
                ,CHKS_addr_line2
                ,CHKS_addr_line3
                ,CHKS_printed_SW
                ,CHKS_cur_period
                ,CHKS_dirdep_SW
                ,CHKS_void_SW
                ,CHKS_printed_on_rpt
                ,CHKS_printed_on_void_rpt
                ,CHKS_paye_key
                ,CHKS_Seq_Number
                ,CKRG_autoinc_key
                ,CHKS_vend_id_num
                ,BNAC_Autoinc_Key
                ,CHKS_EPay
                ,CHKS_last_user
                ,CHKS_date
                ,CHKS_datetime
                ,CKDT_autoinc_key
                ,d.PODT_Autoinc_Key
                ,CKDT_heading_id_num
                ,CKDT_amount
                ,CKDT_acct_classification
                ,CKDT_descr
                ,CKDT_encnum
                ,d.VEND_id_num
                ,CKDT_assoc_chkkey
                ,CKDT_assoc_payekey
                ,INVC_Autoinc_Key
                ,CKDT_temp_comment
            FROM
                [dbo].[CHECKS] r
            INNER JOIN 
                [CHKS_DETL] d ON d.CHKS_autoinc_key = r.CHKS_autoinc_key
            INNER JOIN 
                [PURC_DETL] p ON d.PODT_autoinc_key = p.PODT_autoinc_key
            INNER JOIN
                [PURC_INFO] a ON p.APPO_autoinc_key = a.APPO_autoinc_key            
            WHERE
                a.APPO_autoinc_key = @Id
            ORDER BY PODT_autoinc_key";

            using SqlConnection connection = new(DataAccess.ConnectionString);
            // To list distinct checks, group the returned rows by CHKS_autoinc_key.
            return connection.Query<WarrantModel>(sqlCommand, new { Id = purchaseOrderId });
        }

        /// <summary>
        /// Retrieves the available checks for a requisition.
        /// </summary>
        /// <param name="requisitionId"></param>
        /// <param name="a"></param>
        /// <returns>Returns a list of checks for a requisition</returns>
        public IEnumerable<WarrantModel> GetChecks(int requisitionId, bool a)
        {
            // Maps the requisition to its purchase order key, then reuses the purchase-order
            // query, so both overloads return the same row shape.
            RequisitionsDAL requisitions = new(Logger, DataAccess);
            int purchaseOrderId = requisitions.GetPurchaseOrderId(requisitionId);
            return GetChecks(purchaseOrderId);
        }

        /// <summary>
        /// Retrieves the available checks for a purchase order (asynchronous)
        /// </summary>
        /// <param name="purchaseOrderId"></param>
        /// <returns>Returns a list of checks for a purchase order</returns>
        public async Task<IEnumerable<WarrantModel>> GetChecksAsync(int purchaseOrderId)
        {
            // Same SQL as the synchronous GetChecks(int); a change to one must be mirrored in the
            // other to keep both paths returning the same rows.
            const string sql = @"
                        SELECT 
                            0 AS Selection,
                            r.CHKS_autoinc_key,
                            r.SYSI_id_num,
                            CHKS_fisyr,
                            CHKS_fund,
                            CHKS_number,
                            r.ORIG_code,
                            CHKS_Archived,
                            CHKS_series,
                            CHKS_fund_descr,
                            CHKS_po_num,
                            CHKS_amount,
                            CHKS_remarks,
                            CHKS_payee_name,
                            CHKS_addr_line1,
                            CHKS_addr_line2,
                            CHKS_addr_line3,
                            CHKS_printed_SW,
                            CHKS_cur_period,
                            CHKS_dirdep_SW,
                            CHKS_void_SW,
                            CHKS_printed_on_rpt,
                            CHKS_printed_on_void_rpt,
                            CHKS_paye_key,
                            CHKS_Seq_Number,
                            CKRG_autoinc_key,
                            CHKS_vend_id_num,
                            BNAC_Autoinc_Key,
                            CHKS_EPay,
                            CHKS_last_user,
                            CHKS_date,
                            CHKS_datetime,
                            CKDT_autoinc_key,
                            d.PODT_Autoinc_Key,
                            CKDT_heading_id_num,
                            CKDT_amount,
                            CKDT_acct_classification,
                            CKDT_descr,
                            CKDT_encnum,
                            d.VEND_id_num,
                            CKDT_assoc_chkkey,
                            CKDT_assoc_payekey,
                            INVC_Autoinc_Key,
                            CKDT_temp_comment
                        FROM
                            [dbo].[CHECKS] r
                        INNER JOIN 
                            [CHKS_DETL] d ON d.CHKS_autoinc_key = r.CHKS_autoinc_key
                        INNER JOIN 
                            [PURC_DETL] p ON d.PODT_Autoinc_Key = p.PODT_Autoinc_Key
                        INNER JOIN
                            [PURC_INFO] a ON p.APPO_autoinc_key = a.APPO_autoinc_key            
                        WHERE
                            a.APPO_autoinc_key = @Id
                        ORDER BY PODT_Autoinc_Key";

            using SqlConnection cn = new(DataAccess.ConnectionString);
            // The await sits inside the using declaration's scope, so the connection is disposed
            // only after QueryAsync has finished. Returning the task unawaited would dispose it
            // while the query was still running.
            return await cn.QueryAsync<WarrantModel>(sql, new { Id = purchaseOrderId });
        }

        /// <summary>
        /// Retrieves the available checks for a requisition (asynchronous)
        /// </summary>
        /// <param name="requisitionId"></param>
        /// <param name="a"></param>
        /// <returns>Returns a list of checks for a requisition</returns>
        public async Task<IEnumerable<WarrantModel>> GetChecksAsync(int requisitionId, bool a)
        {
            // The purchase order key must be awaited first because the check query needs it, so
            // the two round trips run one after the other.
            RequisitionsDAL po = new RequisitionsDAL(Logger, DataAccess);
            int purchaseId = await po.GetPurchaseOrderIdAsync(requisitionId);
            return await GetChecksAsync(purchaseId);
        }


        /// <summary>
        /// Retrieves a single check instance. 
        /// </summary>
        /// <param name="checkId"></param>
        /// <returns>Check instance</returns>
        public IEnumerable<WarrantModel> GetCheckSingle(int checkId)
        {
            // Fetches every detail line of one check by its key, ordered by ascending detail key,
            // with the header columns repeated on each row. This query does not join the purchase
            // order tables, so it also returns lines that GetChecks drops.
            const string sqlCommand = @"SELECT 
                0 AS Selection
                ,r.CHKS_autoinc_key
                ,SYSI_id_num
                ,CHKS_fisyr
                ,CHKS_fund
                ,CHKS_number
                ,ORIG_code
                ,CHKS_Archived
                ,CHKS_series
                ,CHKS_fund_descr
                ,CHKS_po_num
                ,CHKS_amount
                ,CHKS_remarks
                ,CHKS_payee_name
                ,CHKS_addr_line1
                ,CHKS_addr_line2
                ,CHKS_addr_line3
                ,CHKS_printed_SW
                ,CHKS_cur_period
                ,CHKS_dirdep_SW
                ,CHKS_void_SW
                ,CHKS_printed_on_rpt
                ,CHKS_printed_on_void_rpt
                ,CHKS_paye_key
                ,CHKS_Seq_Number
                ,CKRG_autoinc_key
                ,CHKS_vend_id_num
                ,BNAC_Autoinc_Key
                ,CHKS_EPay
                ,CHKS_last_user
                ,CHKS_date
                ,CHKS_datetime
                ,CKDT_autoinc_key
                ,PODT_Autoinc_Key
                ,CKDT_heading_id_num
                ,CKDT_amount
                ,CKDT_acct_classification
                ,CKDT_descr
                ,CKDT_encnum
                ,d.VEND_id_num
                ,CKDT_assoc_chkkey
                ,CKDT_assoc_payekey
                ,INVC_Autoinc_Key
                ,CKDT_temp_comment
            FROM
                [dbo].[CHECKS] r
            INNER JOIN 
                [CHKS_DETL] d ON d.CHKS_autoinc_key = r.CHKS_autoinc_key          
            WHERE
                r.CHKS_autoinc_key = @Id
            ORDER BY 
                CKDT_autoinc_key";
            // Writes the message to the console, then rethrows with a bare throw so the original
            // stack trace is kept. A missing key is not an error and gives an empty sequence.
            try
            {
                using SqlConnection connection = new(DataAccess.ConnectionString);
                return connection.Query<WarrantModel>(sqlCommand, new { Id = checkId });
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Retrieves a single check.
        /// </summary>
        /// <param name="year"></param>
        /// <param name="fund"></param>
        /// <param name="number"></param>
        /// <returns></returns>
        public IEnumerable<WarrantModel> GetCheckSingle(int year, string fund, string number)
        {
            int id = 0;

            const string sqlCommandKey = @"SELECT 
                CHKS_autoinc_key
            FROM 
	            [dbo].[CHECKS]
            WHERE 
                CHKS_fisyr = @Year
            AND 
                CHKS_fund = @Fund 
            AND 
                CHKS_number = @Number";
            
            try
            {
                using SqlConnection connection = new(DataAccess.ConnectionString);
                // QueryFirstOrDefault<int> returns the first matching key, or 0 when no row
                // matches. If several checks share a year, fund and number, only the first
                // returned is used.
                id = connection.QueryFirstOrDefault<int>(sqlCommandKey, new { year, fund, number });
                // 0 serves as the not-found marker, so this overload returns null rather than an
                // empty sequence when nothing matches.
                if (id == 0)
                {
                    return null;
                }
            }
            catch (Exception)
            {
                // Any exception from the key lookup is caught and reported as null, the same
                // result as no match.
                return null;
            }

            // Runs on a new connection after the first is disposed. Errors here are written to the
            // console and rethrown rather than turned into null.
            return GetCheckSingle(id);
        }

        #region IDisposable Support

        /// <summary>
        /// Connections are created and disposed per call, so no disposable state is held and the
        /// flag only turns repeated calls into no-ops.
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
        public void Dispose()
        {
            Dispose(true);
        }

        #endregion
    }
}
