/*
 * Reads and writes purchase orders: header rows in PURC_INFO, line rows in PURC_DETL, plus the
 * general-ledger rows in GENL_TRANS, requisition status in REQ_INFO and REQ_DETL, and the budget
 * amounts tied to each line. The write paths open one SqlConnection and transaction, insert or
 * update the header and lines through private helpers that take the SqlTransaction, post
 * GENL_TRANS entries (code 2 rows carry line totals and code 7 rows record reversals), push
 * encumbrance and requisition amounts through BudgetBLL, optionally create inventory through
 * InventoryBLL, and then commit. Each instance caches two settings. The leading-zero flag is read
 * once in the constructor and pads encumbrance numbers to five digits. InventoryEnabled is
 * reloaded by GetInventorySettings at the start of the add and update flows that can create
 * inventory. The read paths return Dapper-mapped models or DataTables for listings, next-number
 * selection and year-end close queries.
 */
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using Dapper;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;

namespace CYBELIO.Trends.Data.DAL
{
    /// <summary>
    /// Each instance holds the two cached settings, so one instance used across several calls keeps
    /// its leading-zero flag from construction time, while the inventory flag follows the most
    /// recent GetInventorySettings call.
    /// </summary>
    public class PurchaseOrdersDAL : IDisposable
    {
        #region Private Fields

        /// <summary>
        /// Guards Dispose so that the flag is set only once; the class owns no connections between
        /// calls, so disposing releases nothing else.
        /// </summary>
        private bool disposedValue;

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// The order matters here: GetLeadingZero builds a GeneralLookupsBLL from Logger and
        /// DataAccess, so both must be assigned before it runs. Constructing an instance therefore
        /// already performs one database lookup.
        /// </summary>
        public PurchaseOrdersDAL(ILogger logger, IDataAccess dataAccess)
        {
            DataAccess = dataAccess;
            Logger = logger;
            // Cached for the life of the instance and read by FormatEncumbranceNumber; a change to
            // the stored setting is not seen until a new instance is created.
            LeadingZero = GetLeadingZero();
        }

        #endregion Public Constructors

        #region Private Properties

        /// <summary>
        /// Supplies the connection string for every connection opened here and is also handed to
        /// the BLL helpers built inside the methods.
        /// </summary>
        private IDataAccess DataAccess { get; }

        private ILogger Logger { get; }

        /// <summary>
        /// Starts false and changes only when GetInventorySettings loads a non-null settings
        /// object, so a failed load leaves the previous value in place.
        /// </summary>
        private bool InventoryEnabled { get; set; }
        /// <summary>
        /// Holds the stored flag as read: 1 turns on five-digit padding, while 0 or any other value
        /// leaves numbers unchanged.
        /// </summary>
        private int LeadingZero { get; set; }

        #endregion Private Properties

        #region Private Methods

        /// <summary>
        /// Inventory is created through a separate InventoryBLL built from DataAccess. No
        /// connection or transaction from the caller is passed to it, and the caller receives the
        /// new inventory key back.
        /// </summary>
        private int AddInventory(PurchaseOrderModel encumbrance)
        {
            // The BLL instance is disposed as soon as the single AddInventory call returns.
            using (InventoryBLL inventory = new InventoryBLL(Logger, DataAccess))
                return inventory.AddInventory(encumbrance);
        }

        /// <summary>
        /// Converts requisition lines into one purchase order. The header is taken from the first
        /// requisition row, and then every row becomes a detail line with its GL entry, budget
        /// moves, optional inventory and requisition closure, all inside one transaction. It
        /// returns the new header key, and an exception is rethrown after a rollback.
        /// </summary>
        public int AddPurchaseOrderFromRequest(IEnumerable<RequisitionModel> requisition, PurchaseConvertVars convert)
        {
            // A single model serves as both header and working detail; each loop pass overwrites
            // the detail fields on this same object.
            PurchaseOrderModel encumbrance = new PurchaseOrderModel();
            int purchaseOrderId = 0;
            int purchaseOrderItemId = 0;
            int salesTax = 0;

            // Refreshes InventoryEnabled, which gates the inventory step inside the item loop.
            GetInventorySettings();

            //assign modified header values
            foreach (RequisitionModel model in requisition)
            {
                salesTax = model.Id;
                // int.Parse throws on a non-numeric SYSI_id_num; this happens before any
                // connection is opened, so nothing is written.
                encumbrance.SYSI_id_num = int.Parse(model.SYSI_id_num);
                encumbrance.APPO_fisyr = model.APRQ_fisyr;
                encumbrance.APPO_fund = model.APRQ_fund;
                // The number from the convert variables is stored as given; unlike
                // AddPurchaseOrder, this path does not pass it through FormatEncumbranceNumber.
                encumbrance.APPO_encnum = convert.PONumber;
                // New headers start in status O; DeletePurchaseOrder later sets D.
                encumbrance.APPO_status = "O";
                encumbrance.POTY_id_num = model.POTY_id_num;
                encumbrance.VEND_id_num = model.VEND_id_num;
                encumbrance.SHTO_id_num = model.SHTO_id_num;
                encumbrance.APPO_date = convert.Issued;
                encumbrance.APPO_gendesc = model.APRQ_gendesc;
                encumbrance.APPO_remarks = model.APRQ_remarks;
                encumbrance.APPO_attn = model.APRQ_attn;
                encumbrance.APPO_ven_attn = model.APRQ_ven_attn;
                encumbrance.APPO_last_user = convert.LastUser;
                encumbrance.ORIG_code = "AP";
                // The requisition key comes from the first row only, and the detail loop never
                // resets it, so CloseRequisition receives this key for every line.
                encumbrance.APRQ_autoinc_key = model.Id;
                encumbrance.APPO_PR_TYPE = 0;
                encumbrance.APPO_PR_ACTR_AUTOINC_KEY = 0;
                encumbrance.APPO_PR_AMT = 0;
                encumbrance.APPO_PR_C_OR_H = "";
                encumbrance.BTO_id_num = model.BTO_id_num;
                // PassId later becomes GLTR_Last_User in the GL entries built by AddGL2Entry.
                encumbrance.PassId = convert.PassId;

                //get first result
                break;
            }

            //copy detail and create transaction
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // The connection is opened explicitly because BeginTransaction needs an open
                // connection.
                cn.Open();
                // Every header, detail, GL and requisition statement below runs on this
                // transaction. The budget and inventory helpers are given no transaction.
                using (var trx = cn.BeginTransaction())
                {
                    try
                    {
                        //insert purchase header and get id
                        purchaseOrderId = InsertPurchaseOrderTrx(encumbrance, cn, trx);

                        // InsertPurchaseOrderTrx returns the OUTPUT identity; a value below 1 is
                        // turned into an exception so that the catch block rolls the work back.
                        if (purchaseOrderId < 1)
                            throw new ArgumentException("Purchase order record failed to create.");

                        //insert each item
                        foreach (RequisitionModel model in requisition)
                        {
                            //assign modified detail values
                            encumbrance.APPO_autoinc_key = purchaseOrderId;
                            // The detail fields are copied from the current row. For example, a
                            // row with qty 5 and unit price 50 supplies its own stored RQDT_totalp
                            // of 250; the total is copied, not recomputed.
                            encumbrance.PODT_status = "O";
                            encumbrance.PODT_qty = model.RQDT_qty;
                            encumbrance.PODT_unitp = model.RQDT_unitp;
                            encumbrance.PODT_totalp = model.RQDT_totalp;
                            encumbrance.ACTR_id_num = model.ACTR_id_num;
                            encumbrance.PODT_acct_key = model.RQDT_acct_key;
                            encumbrance.PODT_descr = model.RQDT_descr;
                            encumbrance.PODT_sequence = model.RQDT_sequence;
                            encumbrance.PODT_exp_amount = model.RQDT_exp_amount;
                            encumbrance.PODT_inv_type = model.RQDT_inv_type;
                            encumbrance.PODT_requisit_num = model.APRQ_reqnum;
                            encumbrance.RQDT_autoinc_key = model.RQDT_autoinc_key;
                            // Chart, sub-chart, inventory and payroll keys start at zero for
                            // converted lines; an inventory key is not written back to the row on
                            // this path.
                            encumbrance.PODT_Chart_Acct_id = 0;
                            encumbrance.PODT_SubChart_Acct_id = 0;
                            encumbrance.Inv_Autoinc_Key = 0;
                            encumbrance.EMPL_AUTOINC_KEY = 0;
                            encumbrance.PRAT_AUTOINC_KEY = 0;
                            encumbrance.PAYE_AUTOINC_KEY = 0;
                            encumbrance.PRDT_AUTOINC_KEY = 0;

                            //insert item and get id
                            purchaseOrderItemId = AddPOItemTRX(encumbrance, trx);

                            // A failed line insert aborts the whole order, including lines that
                            // were inserted earlier in the same transaction.
                            if (purchaseOrderItemId < 1)
                                throw new ArgumentException("Purchase order item record failed to create.");

                            // The new line key must be set before AddGL2Entry, which stores it in
                            // PODT_Autoinc_Key to link the ledger row to this line.
                            encumbrance.PODT_autoinc_key = purchaseOrderItemId;

                            //add general ledger entry
                            AddGL2Entry(encumbrance, trx);

                            //add to encumbrance
                            UpdateEncumbranceBudget(encumbrance.APPO_fisyr, encumbrance.PODT_acct_key, encumbrance.PODT_totalp);

                            //deduct from requisition
                            UpdateRequisitionBudget(encumbrance.APPO_fisyr, encumbrance.PODT_acct_key, -encumbrance.PODT_totalp);

                            // Inventory is created only when the setting is on and the line is
                            // typed Y.
                            if (InventoryEnabled && encumbrance.PODT_inv_type == "Y")
                                AddInventory(encumbrance);

                            //close requisition
                            CloseRequisition(encumbrance, trx);
                        }
                    }
                    catch (Exception ex)
                    {
                        // The message goes to the console, then the rollback undoes every
                        // statement that ran on trx, and the original exception is rethrown to the
                        // caller.
                        Console.WriteLine(ex.Message);
                        // The rollback does not reach the budget updates, which were not run on
                        // this transaction.
                        trx.Rollback();
                        throw;
                    }

                    // The commit happens only after every row has been processed, so a caller
                    // never sees a header with only some of its lines.
                    trx.Commit();
                }
            }

            // The header key is 0 only if no exception occurred and no header was created; the
            // check above rules that out.
            return purchaseOrderId;
        }

        /// <summary>
        /// Builds one purchase order from models that the caller has already filled in. The first
        /// model creates the header, and every model, including the first, becomes a detail line
        /// under that header with the same GL, budget, inventory and requisition steps as
        /// AddPurchaseOrderFromRequest.
        /// </summary>
        public int AddPurchaseOrderCombinedVendorFromRequest(List<PurchaseOrderModel> listEncumbrances, PurchaseConvertVars convert)
        {
            // This object is replaced by each list element in turn, so the steps below mutate the
            // caller's own models.
            PurchaseOrderModel encumbrance = new PurchaseOrderModel();
            int purchaseOrderId = 0;
            int purchaseOrderItemId = 0;
            // Despite its name, this counts processed models; only while it is 0 is a header
            // inserted, so later models reuse the first header key.
            int salesTax = 0;

            // Refreshes InventoryEnabled before the loop.
            GetInventorySettings();

            //copy detail and create transaction
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                cn.Open();
                using (var trx = cn.BeginTransaction())
                {
                    try
                    {
                        // An empty list inserts nothing, commits an empty transaction and returns
                        // 0.
                        foreach (PurchaseOrderModel model in listEncumbrances)
                        {
                            // This is the caller's object, not a copy, so the APPO_autoinc_key and
                            // PODT_autoinc_key assignments below remain visible on the list after
                            // the call.
                            encumbrance = model;

                            // We are doing only one purchase order header for each
                            // entry that succeded
                            if (salesTax == 0)
                                purchaseOrderId = InsertPurchaseOrderTrx(encumbrance, cn, trx);

                            //insert purchase header and get id

                            if (purchaseOrderId < 1)
                                throw new ArgumentException("Purchase order record failed to create.");

                            // Stamps the shared header key onto each line; for example, with three
                            // models, all three lines get the key returned by the first insert.
                            encumbrance.APPO_autoinc_key = purchaseOrderId;

                            //insert item and get id
                            purchaseOrderItemId = AddPOItemTRX(encumbrance, trx);

                            // Any failed line insert throws, and the catch block rolls back the
                            // header and all earlier lines.
                            if (purchaseOrderItemId < 1)
                                throw new ArgumentException("Purchase order item record failed to create.");

                            // This must be set before AddGL2Entry so that the ledger row links to
                            // the new line.
                            encumbrance.PODT_autoinc_key = purchaseOrderItemId;



                            //add general ledger entry
                            AddGL2Entry(encumbrance, trx);

                            //add to encumbrance
                            UpdateEncumbranceBudget(encumbrance.APPO_fisyr, encumbrance.PODT_acct_key, encumbrance.PODT_totalp);

                            //deduct from requisition
                            UpdateRequisitionBudget(encumbrance.APPO_fisyr, encumbrance.PODT_acct_key, -encumbrance.PODT_totalp);

                            // Same gate as the single-requisition path: the setting must be on and
                            // the line typed Y.
                            if (InventoryEnabled && encumbrance.PODT_inv_type == "Y")
                                AddInventory(encumbrance);

                            //close requisition
                            CloseRequisition(encumbrance, trx);

                            // Incrementing after the first pass stops any further header inserts.
                            salesTax++;
                        }

                        // Unlike AddPurchaseOrderFromRequest, the commit sits inside the try
                        // block, so a failing commit also reaches the rollback and rethrow.
                        trx.Commit();
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                        trx.Rollback();
                        throw;
                    }
                }
            }

            // Returns the header key shared by every line, or 0 for an empty list.
            return purchaseOrderId;
        }


        /// <summary>
        /// Marks a requisition as converted: it copies the purchase order's encumbrance number onto
        /// the REQ_INFO header with status C and sets the matching REQ_DETL line to C. It always
        /// returns true, and failures surface only as exceptions.
        /// </summary>
        private bool CloseRequisition(PurchaseOrderModel encumbrance, SqlTransaction trx)
        {
            try
            {
                int id = 0;

                // This read runs on the caller's transaction, so it sees the header that was
                // inserted earlier but not yet committed.
                string sql = @"SELECT APPO_encnum
                    FROM 
                        [PURC_INFO]
                    WHERE 
                        APPO_autoinc_key = @APPO_autoinc_key";

                // The value comes back null if no header has that key, and null is then written to
                // APRQ_encnum.
                var encumbranceNumber = trx.Connection.ExecuteScalar<string>(sql,
                    new
                    {
                        encumbrance.APPO_autoinc_key
                    },
                    transaction: trx);

                // The whole requisition header closes as soon as any one of its lines is
                // converted.
                sql = @"UPDATE [REQ_INFO] 
                    SET                
                        APRQ_status = @APRQ_status,
                        APRQ_encnum = @APRQ_encnum
                    WHERE 
                        APRQ_autoinc_key = @APRQ_autoinc_key";

                // ExecuteScalar is used on an UPDATE that returns no result set, so the value
                // assigned to id is not a row count and is not used.
                id = trx.Connection.ExecuteScalar<int>(sql,
                    new
                    {
                        APRQ_status = "C",
                        APRQ_encnum = encumbranceNumber,
                        encumbrance.APRQ_autoinc_key
                    },
                    transaction: trx);

                // Only the single requisition line named by RQDT_autoinc_key is closed here.
                sql = @"UPDATE [REQ_DETL] 
                    SET                
                        RQDT_status = @RQDT_status
                    WHERE 
                        RQDT_autoinc_key = @RQDT_autoinc_key";

                id = trx.Connection.ExecuteScalar<int>(sql,
                    new
                    {
                        RQDT_status = "C",
                        encumbrance.RQDT_autoinc_key
                    },
                    transaction: trx);

            }
            catch (Exception)
            {
                throw;
            }

            // Reached only when all three statements ran without throwing.
            return true;
        }



        /// <summary>
        /// Inserts one PURC_INFO row on the caller's connection and transaction and returns the new
        /// APPO_Autoinc_Key from the OUTPUT clause. APPO_datetime is not part of the column list,
        /// so that column gets whatever the table supplies by default.
        /// </summary>
        private int InsertPurchaseOrderTrx(PurchaseOrderModel PurchaseOrder, SqlConnection conn, SqlTransaction trx)
        {
            int id;
            // PRAT_AUTOINC_KEY is taken from the model as is; the conversion paths above never set
            // it, so it keeps the model's default.
            string sql = @"INSERT INTO [PURC_INFO] (
                SYSI_id_num,
                APPO_fisyr,
                APPO_fund,
                APPO_Encnum,
                APPO_status,
                POTY_id_num,
                VEND_id_num,
                SHTO_id_num,
                APPO_Date,
                APPO_gendesc,
                APPO_remarks,
                APPO_attn,
                APPO_ven_attn,
                APPO_last_user,
                ORIG_CODE,
                PRAT_AUTOINC_KEY,
                APRQ_AUTOINC_KEY,
                APPO_PR_TYPE,
                APPO_PR_ACTR_AUTOINC_KEY,
                APPO_PR_AMT,
                APPO_PR_C_OR_H,
                BTO_ID_num
            )
            OUTPUT 
                Inserted.APPO_Autoinc_Key
            VALUES (
                @SYSI_id_num,
                @APPO_fisyr,
                @APPO_fund,
                @APPO_Encnum,
                @APPO_status,
                @POTY_id_num,
                @VEND_id_num,
                @SHTO_id_num,
                @APPO_Date,
                @APPO_gendesc,
                @APPO_remarks,
                @APPO_attn,
                @APPO_ven_attn,
                @APPO_last_user,
                @ORIG_CODE,
                @PRAT_AUTOINC_KEY,
                @APRQ_AUTOINC_KEY,
                @APPO_PR_TYPE,
                @APPO_PR_ACTR_AUTOINC_KEY,
                @APPO_PR_AMT,
                @APPO_PR_C_OR_H,
                @BTO_ID_num
            )";

            //conn, trx
            id = conn.ExecuteScalar<int>(sql,
                new
                {
                    PurchaseOrder.SYSI_id_num,
                    PurchaseOrder.APPO_fisyr,
                    PurchaseOrder.APPO_fund,
                    PurchaseOrder.APPO_encnum,
                    PurchaseOrder.APPO_status,
                    PurchaseOrder.POTY_id_num,
                    PurchaseOrder.VEND_id_num,
                    PurchaseOrder.SHTO_id_num,
                    PurchaseOrder.APPO_date,
                    PurchaseOrder.APPO_gendesc,
                    PurchaseOrder.APPO_remarks,
                    PurchaseOrder.APPO_attn,
                    PurchaseOrder.APPO_ven_attn,
                    PurchaseOrder.APPO_last_user,
                    PurchaseOrder.ORIG_code,
                    PurchaseOrder.PRAT_AUTOINC_KEY,
                    PurchaseOrder.APRQ_autoinc_key,
                    PurchaseOrder.APPO_PR_TYPE,
                    PurchaseOrder.APPO_PR_ACTR_AUTOINC_KEY,
                    PurchaseOrder.APPO_PR_AMT,
                    PurchaseOrder.APPO_PR_C_OR_H,
                    PurchaseOrder.BTO_id_num
                },
                transaction: trx);

            // The caller treats a value below 1 as a failure.
            return id;
        }

        /// <summary>
        /// Inserts one PURC_DETL row in its own short transaction and commits it immediately,
        /// returning the new PODT key. Unlike AddPOItemTRX, it writes PODT_datetime and the
        /// caller's PODT_sequence.
        /// </summary>
        public int AddPOItem(PurchaseOrderModel PODetail)
        {
            int PODT_autoinc_key = 0;
            string sql = @"INSERT INTO [PURC_DETL] (
                APPO_autoinc_key,
                PODT_sequence,
                PODT_status,
                PODT_qty,
                PODT_unitp,
                PODT_descr,
                PODT_totalp,
                PODT_acct_key,
                PODT_exp_amount,
                PODT_requisit_num,
                PODT_inv_type,
                PODT_datetime,
                RQDT_Autoinc_Key,
                PODT_Chart_Acct_id,
                PODT_SubChart_Acct_id,
                Inv_Autoinc_Key,
                EMPL_AUTOINC_KEY,
                PRAT_AUTOINC_KEY,
                PAYE_AUTOINC_KEY,
                PRDT_AUTOINC_KEY
            )
            OUTPUT 
                Inserted.PODT_AUTOINC_KEY
            VALUES (
                @APPO_autoinc_key,
                @PODT_sequence,
                @PODT_status,
                @PODT_qty,
                @PODT_unitp,
                @PODT_descr,
                @PODT_totalp,
                @PODT_acct_key,
                @PODT_exp_amount,
                @PODT_requisit_num,
                @PODT_inv_type,
                @PODT_datetime,
                @RQDT_Autoinc_Key,
                @PODT_Chart_Acct_id,
                @PODT_SubChart_Acct_id,
                @Inv_Autoinc_Key,
                @EMPL_AUTOINC_KEY,
                @PRAT_AUTOINC_KEY,
                @PAYE_AUTOINC_KEY,
                @PRDT_AUTOINC_KEY
            )";

            // Each call opens and closes its own connection, so the insert cannot be combined with
            // other work in a caller's transaction; the overload below exists for that case.
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                cn.Open();
                using (var trx = cn.BeginTransaction())
                {
                    try
                    {
                        // OUTPUT Inserted.PODT_AUTOINC_KEY makes ExecuteScalar return the new
                        // identity.
                        PODT_autoinc_key = cn.ExecuteScalar<int>(sql,
                            new
                            {
                                PODetail.APPO_autoinc_key,
                                PODetail.PODT_sequence,
                                PODetail.PODT_status,
                                PODetail.PODT_qty,
                                PODetail.PODT_unitp,
                                PODetail.PODT_descr,
                                PODetail.PODT_totalp,
                                PODetail.PODT_acct_key,
                                PODetail.PODT_exp_amount,
                                PODetail.PODT_requisit_num,
                                PODetail.PODT_inv_type,
                                PODetail.PODT_datetime,
                                PODetail.RQDT_autoinc_key,
                                PODetail.PODT_Chart_Acct_id,
                                PODetail.PODT_SubChart_Acct_id,
                                PODetail.Inv_Autoinc_Key,
                                PODetail.EMPL_AUTOINC_KEY,
                                PODetail.PRAT_AUTOINC_KEY,
                                PODetail.PAYE_AUTOINC_KEY,
                                PODetail.PRDT_AUTOINC_KEY
                            },
                            transaction: trx);
                    }
                    catch
                    {
                        // An explicit rollback before rethrowing leaves no uncommitted row behind.
                        trx.Rollback();
                        throw;
                    }

                    // The commit runs only after a successful insert.
                    trx.Commit();
                }
            }

            return PODT_autoinc_key;
        }

        /// <summary>
        /// Same insert as the overload above, but on the caller's connection and transaction;
        /// committing or rolling back is left to the caller.
        /// </summary>
        public int AddPOItem(PurchaseOrderModel PODetail, SqlConnection cn, SqlTransaction trans)
        {
            int PODT_autoinc_key = 0;
            string sql = @"INSERT INTO [PURC_DETL] (
                APPO_autoinc_key,
                PODT_sequence,
                PODT_status,
                PODT_qty,
                PODT_unitp,
                PODT_descr,
                PODT_totalp,
                PODT_acct_key,
                PODT_exp_amount,
                PODT_requisit_num,
                PODT_inv_type,
                PODT_datetime,
                RQDT_Autoinc_Key,
                PODT_Chart_Acct_id,
                PODT_SubChart_Acct_id,
                Inv_Autoinc_Key,
                EMPL_AUTOINC_KEY,
                PRAT_AUTOINC_KEY,
                PAYE_AUTOINC_KEY,
                PRDT_AUTOINC_KEY
            )
            OUTPUT 
                Inserted.PODT_AUTOINC_KEY
            VALUES (
                @APPO_autoinc_key,
                @PODT_sequence,
                @PODT_status,
                @PODT_qty,
                @PODT_unitp,
                @PODT_descr,
                @PODT_totalp,
                @PODT_acct_key,
                @PODT_exp_amount,
                @PODT_requisit_num,
                @PODT_inv_type,
                @PODT_datetime,
                @RQDT_Autoinc_Key,
                @PODT_Chart_Acct_id,
                @PODT_SubChart_Acct_id,
                @Inv_Autoinc_Key,
                @EMPL_AUTOINC_KEY,
                @PRAT_AUTOINC_KEY,
                @PAYE_AUTOINC_KEY,
                @PRDT_AUTOINC_KEY
            )";

            // The query runs on cn with trans attached, so both must belong together and cn must
            // already be open.
            PODT_autoinc_key = cn.ExecuteScalar<int>(sql,
                new
                {
                    PODetail.APPO_autoinc_key,
                    PODetail.PODT_sequence,
                    PODetail.PODT_status,
                    PODetail.PODT_qty,
                    PODetail.PODT_unitp,
                    PODetail.PODT_descr,
                    PODetail.PODT_totalp,
                    PODetail.PODT_acct_key,
                    PODetail.PODT_exp_amount,
                    PODetail.PODT_requisit_num,
                    PODetail.PODT_inv_type,
                    PODetail.PODT_datetime,
                    PODetail.RQDT_autoinc_key,
                    PODetail.PODT_Chart_Acct_id,
                    PODetail.PODT_SubChart_Acct_id,
                    PODetail.Inv_Autoinc_Key,
                    PODetail.EMPL_AUTOINC_KEY,
                    PODetail.PRAT_AUTOINC_KEY,
                    PODetail.PAYE_AUTOINC_KEY,
                    PODetail.PRDT_AUTOINC_KEY
                },
                transaction: trans);

            return PODT_autoinc_key;
        }

        /// <summary>
        /// Overwrites one line total with no GL or budget adjustment; any matching ledger or budget
        /// change is the caller's job.
        /// </summary>
        public void UpdatePODetailAmount(int ID, decimal Amount)
        {
            string sql = @"update purc_detl set podt_totalp = @amount where podt_autoinc_key = @id";

            // Parameters travel as a flat name/value string array, name first then value, so each
            // value is converted with ToString.
            DataAccess.ExecuteCommand(sql, new string[] { "@id", ID.ToString(), "@amount", Amount.ToString() });
        }

        /// <summary>
        /// Same update, run through DataAccess on the caller's connection and transaction.
        /// </summary>
        public void UpdatePODetailAmount(int ID, decimal Amount, SqlConnection cn, SqlTransaction trans)
        {
            string sql = @"update purc_detl set podt_totalp = @amount where podt_autoinc_key = @id";

            // Same name/value pair layout as the overload above.
            DataAccess.ExecuteCommand(sql, cn, trans, new string[] { "@id", ID.ToString(), "@amount", Amount.ToString() });
        }

        /// <summary>
        /// Inserts a PURC_DETL row on the transaction's own connection and returns the new key.
        /// This is the insert used by every transactional add path here, and by
        /// UpdatePurchaseItemByAccount to write the reversed copy of a line.
        /// </summary>
        private int AddPOItemTRX(PurchaseOrderModel PODetail, SqlTransaction trx)
        {
            int PODT_autoinc_key = 0;
            // PODT_datetime is left out of the column list, so that column gets the table's
            // default value.
            string sql = @"INSERT INTO [PURC_DETL] (
                APPO_autoinc_key,
                PODT_sequence,
                PODT_status,
                PODT_qty,
                PODT_unitp,
                PODT_descr,
                PODT_totalp,
                PODT_acct_key,
                PODT_exp_amount,
                PODT_requisit_num,
                PODT_inv_type,
                RQDT_Autoinc_Key,
                PODT_Chart_Acct_id,
                PODT_SubChart_Acct_id,
                Inv_Autoinc_Key,
                EMPL_AUTOINC_KEY,
                PRAT_AUTOINC_KEY,
                PAYE_AUTOINC_KEY,
                PRDT_AUTOINC_KEY
            )
            OUTPUT 
                Inserted.PODT_AUTOINC_KEY
            VALUES (
                @APPO_autoinc_key,
                @PODT_sequence,
                @PODT_status,
                @PODT_qty,
                @PODT_unitp,
                @PODT_descr,
                @PODT_totalp,
                @PODT_acct_key,
                @PODT_exp_amount,
                @PODT_requisit_num,
                @PODT_inv_type,
                @RQDT_Autoinc_Key,
                @PODT_Chart_Acct_id,
                @PODT_SubChart_Acct_id,
                @Inv_Autoinc_Key,
                @EMPL_AUTOINC_KEY,
                @PRAT_AUTOINC_KEY,
                @PAYE_AUTOINC_KEY,
                @PRDT_AUTOINC_KEY
            )";

            // PODT_sequence is always sent as 0 whatever the model holds, so lines written through
            // this helper carry no order number.
            PODT_autoinc_key = trx.Connection.ExecuteScalar<int>(sql,
                new
                {
                    PODetail.APPO_autoinc_key,
                    PODT_sequence = 0,
                    PODetail.PODT_status,
                    PODetail.PODT_qty,
                    PODetail.PODT_unitp,
                    PODetail.PODT_descr,
                    PODetail.PODT_totalp,
                    PODetail.PODT_acct_key,
                    PODetail.PODT_exp_amount,
                    PODetail.PODT_requisit_num,
                    PODetail.PODT_inv_type,
                    PODetail.RQDT_autoinc_key,
                    PODetail.PODT_Chart_Acct_id,
                    PODetail.PODT_SubChart_Acct_id,
                    PODetail.Inv_Autoinc_Key,
                    PODetail.EMPL_AUTOINC_KEY,
                    PODetail.PRAT_AUTOINC_KEY,
                    PODetail.PAYE_AUTOINC_KEY,
                    PODetail.PRDT_AUTOINC_KEY
                },
                transaction: trx);

            return PODT_autoinc_key;
        }

        /// <summary>
        /// Creates a header and its single detail line from one model. It formats the encumbrance
        /// number, posts a code 2 GL entry, adds the line total to the encumbrance budget and
        /// attaches inventory for Y lines, all in one transaction. It returns the header key.
        /// </summary>
        public int AddPurchaseOrder(PurchaseOrderModel encumbrance)
        {
            int purchaseOrderId = 0;
            int purchaseOrderItemId = 0;

            // The settings are loaded here, but the inventory branch below does not read
            // InventoryEnabled.
            GetInventorySettings();

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                cn.Open();
                using (var trx = cn.BeginTransaction())
                {
                    try
                    {
                        // Formatting writes back into the model, so both the header and the later
                        // GL entry see the padded number; for example, "42" becomes "00042" when
                        // LeadingZero is 1.
                        encumbrance.APPO_encnum = FormatEncumbranceNumber(encumbrance.APPO_encnum);

                        purchaseOrderId = InsertPurchaseOrderTrx(encumbrance, cn, trx);

                        // A missing identity becomes an exception so that the catch block rolls
                        // the work back.
                        if (purchaseOrderId < 1)
                            throw new ArgumentException("Purchase order record failed to create.");

                        // The header key must be on the model before AddPOItemTRX, which inserts
                        // it as the line's parent.
                        encumbrance.APPO_autoinc_key = purchaseOrderId;
                        // New lines are always opened in status O regardless of what the caller
                        // set.
                        encumbrance.PODT_status = "O";
                        purchaseOrderItemId = AddPOItemTRX(encumbrance, trx);

                        if (purchaseOrderItemId < 1)
                            throw new ArgumentException("Purchase order item record failed to create.");

                        // AddGL2Entry and UpdatePurchaseDetailInventory both locate the line
                        // through this key.
                        encumbrance.PODT_autoinc_key = purchaseOrderItemId;

                        AddGL2Entry(encumbrance, trx);

                        // Unlike the requisition conversion paths, no requisition budget is
                        // reduced here.
                        UpdateEncumbranceBudget(encumbrance.APPO_fisyr, encumbrance.PODT_acct_key, encumbrance.PODT_totalp);


                        //if inventory
                        if (encumbrance.PODT_inv_type == "Y")
                        {
                            // Here the inventory step depends only on PODT_inv_type being Y; the
                            // loaded InventoryEnabled value is not consulted.
                            var inventoryId = AddInventory(encumbrance);
                            encumbrance.Inv_Autoinc_Key = inventoryId;
                            // Writes the new inventory key back onto the line inside the
                            // transaction; the returned row count is not used.
                            var updateItemResult = UpdatePurchaseDetailInventory(encumbrance, trx);
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                        trx.Rollback();
                        throw;
                    }

                    // Reached only when no step threw.
                    trx.Commit();
                }
            }

            return purchaseOrderId;
        }

        /// <summary>
        /// Adds one line to an existing purchase order: line insert, code 2 GL entry, encumbrance
        /// budget increase and optional inventory, all in one transaction. It returns the new line
        /// key.
        /// </summary>
        public int AddPurchaseOrderItem(PurchaseOrderModel encumbrance)
        {
            int purchaseOrderItemId = 0;

            GetInventorySettings();

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                cn.Open();
                using (var trx = cn.BeginTransaction())
                {
                    try
                    {
                        // The parent header must already exist; this check throws before anything
                        // is written.
                        if (encumbrance.APPO_autoinc_key < 1)
                            throw new ArgumentException("Purchase order id missing or invalid.");

                        encumbrance.PODT_status = "O";
                        purchaseOrderItemId = AddPOItemTRX(encumbrance, trx);

                        if (purchaseOrderItemId < 1)
                            throw new ArgumentException("Purchase order item record failed to create.");

                        // This must be set before the GL entry and the inventory update, which
                        // both key on it.
                        encumbrance.PODT_autoinc_key = purchaseOrderItemId;

                        AddGL2Entry(encumbrance, trx);

                        // A zero total skips the budget call entirely; see
                        // UpdateEncumbranceBudget.
                        UpdateEncumbranceBudget(encumbrance.APPO_fisyr, encumbrance.PODT_acct_key, encumbrance.PODT_totalp);

                        //if inventory
                        if (encumbrance.PODT_inv_type == "Y")
                        {
                            // As in AddPurchaseOrder, only the line's inventory type decides this
                            // step.
                            var inventoryId = AddInventory(encumbrance);
                            encumbrance.Inv_Autoinc_Key = inventoryId;
                            var updateItemResult = UpdatePurchaseDetailInventory(encumbrance, trx);
                        }

                    }
                    catch (Exception ex)
                    {
                        // This path logs through Serilog, where the other add paths write to the
                        // console.
                        Logger.Here().Error(ex.Message);
                        trx.Rollback();
                        throw;
                    }

                    trx.Commit();
                }
            }

            return purchaseOrderItemId;
        }

        /// <summary>
        /// Inserts a header together with one detail line in one transaction and returns the header
        /// key. A failure leaves the using block without a commit, and disposing the uncommitted
        /// SqlTransaction rolls it back.
        /// </summary>
        public int InsertPurchaseOrder(PurchaseOrderModel encumbrance)
        {
            int id;
            // Unlike InsertPurchaseOrderTrx, this column list includes APPO_datetime, taken from
            // the model.
            string sql = @"INSERT INTO [PURC_INFO] (
                SYSI_id_num,
                APPO_fisyr,
                APPO_fund,
                APPO_Encnum,
                APPO_status,
                POTY_id_num,
                VEND_id_num,
                SHTO_id_num,
                APPO_Date,
                APPO_gendesc,
                APPO_remarks,
                APPO_attn,
                APPO_ven_attn,
                APPO_datetime,
                APPO_last_user,
                ORIG_CODE,
                PRAT_AUTOINC_KEY,
                APRQ_AUTOINC_KEY,
                APPO_PR_TYPE,
                APPO_PR_ACTR_AUTOINC_KEY,
                APPO_PR_AMT,
                APPO_PR_C_OR_H,
                BTO_ID_num
            )
            OUTPUT 
                Inserted.APPO_Autoinc_Key
            VALUES (
                @SYSI_id_num,
                @APPO_fisyr,
                @APPO_fund,
                @APPO_Encnum,
                @APPO_status,
                @POTY_id_num,
                @VEND_id_num,
                @SHTO_id_num,
                @APPO_Date,
                @APPO_gendesc,
                @APPO_remarks,
                @APPO_attn,
                @APPO_ven_attn,
                @APPO_datetime,
                @APPO_last_user,
                @ORIG_CODE,
                @PRAT_AUTOINC_KEY,
                @APRQ_AUTOINC_KEY,
                @APPO_PR_TYPE,
                @APPO_PR_ACTR_AUTOINC_KEY,
                @APPO_PR_AMT,
                @APPO_PR_C_OR_H,
                @BTO_ID_num
            )";
            int POItemid;

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                cn.Open();
                using (var trx = cn.BeginTransaction())
                {
                    try
                    {

                        // The encumbrance number is formatted only in the parameter; the model's
                        // APPO_encnum keeps the caller's unformatted value.
                        id = cn.ExecuteScalar<int>(sql,
                            new
                            {
                                encumbrance.SYSI_id_num,
                                encumbrance.APPO_fisyr,
                                encumbrance.APPO_fund,
                                APPO_encnum = FormatEncumbranceNumber(encumbrance.APPO_encnum),
                                encumbrance.APPO_status,
                                encumbrance.POTY_id_num,
                                encumbrance.VEND_id_num,
                                encumbrance.SHTO_id_num,
                                encumbrance.APPO_date,
                                encumbrance.APPO_gendesc,
                                encumbrance.APPO_remarks,
                                encumbrance.APPO_attn,
                                encumbrance.APPO_ven_attn,
                                encumbrance.APPO_datetime,
                                encumbrance.APPO_last_user,
                                encumbrance.ORIG_code,
                                encumbrance.PRAT_AUTOINC_KEY,
                                encumbrance.APRQ_autoinc_key,
                                encumbrance.APPO_PR_TYPE,
                                encumbrance.APPO_PR_ACTR_AUTOINC_KEY,
                                encumbrance.APPO_PR_AMT,
                                encumbrance.APPO_PR_C_OR_H,
                                encumbrance.BTO_id_num
                            },
                            transaction: trx);

                        // A line is added only when the header insert produced a key; otherwise
                        // the header key 0 is returned and nothing else is written.
                        if (id > 0)
                        {
                            encumbrance.APPO_autoinc_key = id;
                            POItemid = AddPOItemTRX(encumbrance, trx);
                        }
                    }
                    catch
                    {
                        // Rethrowing without an explicit rollback relies on the transaction's
                        // disposal to discard the uncommitted work.
                        throw;
                    }

                    // Commits the header and, when one was inserted, its line.
                    trx.Commit();
                }
            }
            return id;
        }

        /// <summary>
        /// Same header insert as InsertPurchaseOrder without the detail line, which leaves the
        /// caller free to add lines later through AddPurchaseOrderItem.
        /// </summary>
        public int InsertPurchaseOrderNoDetail(PurchaseOrderModel encumbrance)
        {
            int id;
            string sql = @"INSERT INTO [PURC_INFO] (
                SYSI_id_num,
                APPO_fisyr,
                APPO_fund,
                APPO_Encnum,
                APPO_status,
                POTY_id_num,
                VEND_id_num,
                SHTO_id_num,
                APPO_Date,
                APPO_gendesc,
                APPO_remarks,
                APPO_attn,
                APPO_ven_attn,
                APPO_datetime,
                APPO_last_user,
                ORIG_CODE,
                PRAT_AUTOINC_KEY,
                APRQ_AUTOINC_KEY,
                APPO_PR_TYPE,
                APPO_PR_ACTR_AUTOINC_KEY,
                APPO_PR_AMT,
                APPO_PR_C_OR_H,
                BTO_ID_num
            )
            OUTPUT 
                Inserted.APPO_Autoinc_Key
            VALUES (
                @SYSI_id_num,
                @APPO_fisyr,
                @APPO_fund,
                @APPO_Encnum,
                @APPO_status,
                @POTY_id_num,
                @VEND_id_num,
                @SHTO_id_num,
                @APPO_Date,
                @APPO_gendesc,
                @APPO_remarks,
                @APPO_attn,
                @APPO_ven_attn,
                @APPO_datetime,
                @APPO_last_user,
                @ORIG_CODE,
                @PRAT_AUTOINC_KEY,
                @APRQ_AUTOINC_KEY,
                @APPO_PR_TYPE,
                @APPO_PR_ACTR_AUTOINC_KEY,
                @APPO_PR_AMT,
                @APPO_PR_C_OR_H,
                @BTO_ID_num
            )";

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                cn.Open();
                using (var trx = cn.BeginTransaction())
                {
                    try
                    {

                        // The encumbrance number is formatted in the parameter only; the model is
                        // not updated.
                        id = cn.ExecuteScalar<int>(sql,
                            new
                            {
                                encumbrance.SYSI_id_num,
                                encumbrance.APPO_fisyr,
                                encumbrance.APPO_fund,
                                APPO_encnum = FormatEncumbranceNumber(encumbrance.APPO_encnum),
                                encumbrance.APPO_status,
                                encumbrance.POTY_id_num,
                                encumbrance.VEND_id_num,
                                encumbrance.SHTO_id_num,
                                encumbrance.APPO_date,
                                encumbrance.APPO_gendesc,
                                encumbrance.APPO_remarks,
                                encumbrance.APPO_attn,
                                encumbrance.APPO_ven_attn,
                                encumbrance.APPO_datetime,
                                encumbrance.APPO_last_user,
                                encumbrance.ORIG_code,
                                encumbrance.PRAT_AUTOINC_KEY,
                                encumbrance.APRQ_autoinc_key,
                                encumbrance.APPO_PR_TYPE,
                                encumbrance.APPO_PR_ACTR_AUTOINC_KEY,
                                encumbrance.APPO_PR_AMT,
                                encumbrance.APPO_PR_C_OR_H,
                                encumbrance.BTO_id_num
                            },
                            transaction: trx);
                    }
                    catch
                    {
                        // Any failure skips the commit, and the transaction's disposal discards
                        // the insert.
                        throw;
                    }

                    trx.Commit();
                }
            }

            return id;
        }

        /// <summary>
        /// Records one PURC_IMPORT row that links a prior purchase order, a current requisition, a
        /// new purchase order and a pass, and returns the new key from OUTPUT.
        /// </summary>
        public int InsertPurchaseImport(PurchaseImportModel import)
        {
            int id;
            string sql = @"INSERT INTO [PURC_IMPORT] (
                POIM_FisYr,
                POIM_appo_autoinc_key,
                POIM_req_autoinc_key,
                POIM_newappo_autoinc_key,
                POIM_pass_autoinc_key
            )
            OUTPUT 
                Inserted.POIM_autoinc_key
            VALUES (
                @POIM_FisYr,
                @POIM_appo_autoinc_key,
                @POIM_req_autoinc_key,
                @POIM_newappo_autoinc_key,
                @POIM_pass_autoinc_key
            )";

            // The connection is not opened explicitly; Dapper opens a closed connection for the
            // call and closes it afterwards.
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // The model properties are renamed to the POIM column parameters; for example,
                // PriorPurchaseId feeds POIM_appo_autoinc_key.
                id = cn.ExecuteScalar<int>(sql,
                    new
                    {
                        POIM_FisYr = import.FiscalYear,
                        POIM_appo_autoinc_key = import.PriorPurchaseId,
                        POIM_req_autoinc_key = import.CurrentRequisitionId,
                        POIM_newappo_autoinc_key = import.CurrentPurchaseId,
                        POIM_pass_autoinc_key = import.PassId
                    });
            }

            return id;
        }

        /// <summary>
        /// Soft-deletes a purchase order in one transaction. For each supplied line it moves the
        /// line's code 2 GL rows to code 7, posts a negative code 2 entry and reduces the
        /// encumbrance budget; it then marks the header and all its lines D and reopens the
        /// requisition when one is linked. It returns the row count of the detail update.
        /// </summary>
        public int DeletePurchaseOrder(IEnumerable<PurchaseOrderModel> encumbrance)
        {
            int purchaseOrderId = 0;
            int result = 0;
            int reqId = 0;

            // Status D marks a deletion in place; no rows are removed.
            string sqlPO = @"UPDATE [PURC_INFO]
            SET
                APPO_status = 'D'
            WHERE 
                APPO_autoinc_key = @APPO_autoinc_key";

            string sqlPODetail = @"UPDATE [PURC_DETL]
            SET
                PODT_status = 'D'
            WHERE 
                APPO_autoinc_key = @APPO_autoinc_key";

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                cn.Open();
                using (var trx = cn.BeginTransaction())
                {
                    try
                    {

                        // The header and requisition keys are overwritten on every pass, so the
                        // statements after the loop use the values from the last element.
                        foreach (PurchaseOrderModel po in encumbrance)
                        {
                            purchaseOrderId = po.APPO_autoinc_key;
                            reqId = po.APRQ_autoinc_key;

                            // Must run before AddGL2Entry: the flip to code 7 matches only
                            // existing code 2 rows, and the negative entry inserted next is itself
                            // code 2.
                            UpdateGL7Entry(po, trx);

                            // Negates the total on the caller's model, which stays negated after
                            // the call; for example, 250 becomes -250.
                            po.PODT_totalp = po.PODT_totalp * -1;
                            // Posts the reversal as a code 2 row carrying the negated amount, for
                            // example -250.
                            AddGL2Entry(po, trx);

                            // Passes the already negated total, so the encumbrance budget drops by
                            // the line amount, for example by 250.
                            UpdateEncumbranceBudget(po.APPO_fisyr, po.PODT_acct_key, po.PODT_totalp);
                        }

                        // Runs once after the loop, using the header key of the final element.
                        result = cn.Execute(sqlPO,
                            new
                            {
                                APPO_autoinc_key = purchaseOrderId
                            },
                            transaction: trx);

                        // This marks every line under that header as D, including lines that were
                        // not in the supplied sequence.
                        result = cn.Execute(sqlPODetail,
                            new
                            {
                                APPO_autoinc_key = purchaseOrderId
                            },
                            transaction: trx);

                        // A requisition key of 0 means the order came from no requisition, so
                        // there is nothing to reopen.
                        if (reqId > 0)
                        {
                            OpenRequisition(encumbrance, trx);
                        }
                    }
                    catch
                    {
                        throw;
                    }

                    trx.Commit();
                }
            }
            // An empty sequence reaches the updates with key 0 and returns that update's row
            // count.
            return result;
        }

        /// <summary>
        /// Soft-deletes a single line. It posts a negative code 7 offset in the GL, reduces the
        /// encumbrance budget by the line total and marks the line D, returning the number of lines
        /// updated.
        /// </summary>
        public int DeletePurchaseOrderItem(PurchaseOrderModel encumbrance)
        {
            int result = 0;

            // Matching on both keys means that a line key under a different header updates
            // nothing.
            string sqlPODetail = @"UPDATE [PURC_DETL]
            SET
                PODT_status = 'D'
            WHERE 
                PODT_autoinc_key = @PODT_autoinc_key
            AND                 
                APPO_autoinc_key = @APPO_autoinc_key";

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                cn.Open();
                using (var trx = cn.BeginTransaction())
                {
                    try
                    {
                        // The offset row gets the negated total, for example -250 for a 250 line,
                        // and keeps the line's key.
                        AddGL7OffsetEntry(encumbrance, trx);

                        // The GL and budget steps run even when the status update below matches no
                        // row.
                        UpdateEncumbranceBudget(encumbrance.APPO_fisyr, encumbrance.PODT_acct_key, -encumbrance.PODT_totalp);

                        // This returns 1 when the key pair exists and 0 otherwise.
                        result = cn.Execute(sqlPODetail,
                            new
                            {
                                encumbrance.PODT_autoinc_key,
                                encumbrance.APPO_autoinc_key
                            },
                            transaction: trx);

                    }
                    catch
                    {
                        throw;
                    }

                    trx.Commit();
                }
            }
            // A failure leaves the using block before the commit, and the transaction's disposal
            // discards the GL insert.
            return result;
        }

        /// <summary>
        /// Returns the BILLTO addresses sorted by their BTO_default column.
        /// </summary>
        public IEnumerable<BillingModel> GetBilling()
        {
            string sql = @"SELECT 
                 [BTO_id_num]
                ,[BTO_default]
                ,[BTO_addr1]
                ,[BTO_addr2]
                ,[BTO_addr3]
                ,[BTO_addr4]
            FROM 
                [dbo].[BILLTO]            
            ORDER BY BTO_default ASC";

            // buffered: true loads every row into memory before the connection is disposed, so the
            // results can be enumerated after the method returns.
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
                return cn.Query<BillingModel>(sql, buffered: true);
        }

        /// <summary>
        /// Async version of GetBilling over the same query.
        /// </summary>
        public async Task<IEnumerable<BillingModel>> GetBillingAsync()
        {
            string sql = @"
        SELECT 
            [BTO_id_num],
            [BTO_default],
            [BTO_addr1],
            [BTO_addr2],
            [BTO_addr3],
            [BTO_addr4]
        FROM 
            [dbo].[BILLTO]            
        ORDER BY 
            BTO_default ASC";

            // The await sits inside the using block, so the connection stays alive until the query
            // has completed.
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return await cn.QueryAsync<BillingModel>(sql);
            }
        }

        /// <summary>
        /// Loads the inventory settings through InventoryBLL and caches the enabled flag. It
        /// returns the resulting flag, or false if loading threw.
        /// </summary>
        private bool GetInventorySettings()
        {
            try
            {
                InventorySettingsModel settings = null;
                using (InventoryBLL bll = new InventoryBLL(Logger, DataAccess))
                    settings = bll.FillInventorySettings();

                // A null settings object leaves the previous flag unchanged.
                if (settings != null)
                    InventoryEnabled = settings.InventoryEnabled;
            }
            catch (Exception)
            {
                // Errors are swallowed; InventoryEnabled keeps whatever value it had before the
                // call.
                return false;
            }

            // This returns the cached flag, which can carry over from an earlier call when no
            // settings were found.
            return InventoryEnabled;
        }

        /// <summary>
        /// Returns the highest AP encumbrance number for the year and fund, read as an integer, or
        /// 0 when none exists or the query fails.
        /// </summary>
        public int GetMaxPurchaseOrderNumberAP(int year, string fund)
        {
            try
            {
                // ISNULL turns an empty result into 0; the Convert fails on a non-numeric
                // encumbrance number, and the catch block then returns 0.
                string sql = @"SELECT ISNULL (Max (Convert(integer, appo_encnum)), 0) As MinimumEncnum
                    FROM 
                        [PURC_INFO]
                    WHERE 
                        ORIG_code = 'AP'
                    AND
                        APPO_fisyr = @Year
                    AND 
                        APPO_fund = @Fund";

                using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
                    return cn.QuerySingle<int>(sql, new { year, fund });
            }
            catch (Exception)
            {
                // Any exception, including a conversion error, produces 0 rather than propagating.
                return 0;
            }
        }

        /// <summary>
        /// Finds the first free AP encumbrance number at or above the account's next-number
        /// starting point, caps it, and formats it according to the stored zeros flag. For example,
        /// with a minimum of 100 and existing numbers 100, 101 and 103, it returns 102, or "00102"
        /// when padding is on. Any failure returns "0".
        /// </summary>
        public string GetNextPurchaseOrderNumberAP(int year, string fund)
        {
            int zeros = 0;
            // Falls back to 1 when no account information is found for the year and fund.
            int minEncBudget = 1;
            int purchaseOrderNumber = 0;
            // -1 marks that no row has been read yet.
            int leadingZero = -1;
            string number = null;

            try
            {

                // ACCT_next_jenum sets the lowest number the search will consider.
                using (var budget = new GeneralLookupsBLL(Logger, DataAccess))
                {
                    var account = budget.FillAcctInfo(year, fund);
                    if (account != null)
                        minEncBudget = account.ACCT_next_jenum;
                }

                // Only numbers at or above the minimum come back, in ascending numeric order,
                // which the gap search below depends on.
                string sql = @"SELECT CAST(APPO_encnum AS INT) As Number
                    FROM 
                        [PURC_INFO]
                    WHERE 
                        ORIG_code = 'AP'
                    AND
                        APPO_fisyr = @Year
                    AND 
                        APPO_fund = @Fund
                    AND 
                        CAST(APPO_encnum AS INT) >= @MinNumber
                    ORDER BY
                        CAST(APPO_encnum AS INT)";

                // Parameters are passed as name/value string pairs, in the same layout as the
                // other DataAccess calls here.
                DataTable result = DataAccess.GetDataTable(sql, new[] { "@Year", year.ToString(), "@Fund", fund, "@MinNumber", minEncBudget.ToString() });
                foreach (DataRow row in result.Rows)
                {
                    purchaseOrderNumber = Convert.ToInt32(row[0]);

                    // The first row seeds the candidate, so the search starts from the lowest
                    // existing number, not from the minimum. For example, with rows 105 and 106
                    // and a minimum of 100, the result is 107.
                    if (leadingZero == -1)
                        leadingZero = purchaseOrderNumber;

                    // A row above the candidate means the candidate is unused; for example,
                    // candidate 102 against row 103 stops the loop with 102.
                    if ((purchaseOrderNumber - leadingZero) > 0)
                        break;

                    // The candidate is taken, so the next integer is tried; after the last row
                    // this leaves one past the highest number.
                    leadingZero = purchaseOrderNumber + 1;
                }

                //no transaction then use budget
                if (leadingZero == -1)
                    leadingZero = minEncBudget;

                // A minimum of 0 with no rows would give 0, which is bumped to 1.
                if (leadingZero == 0)
                    leadingZero = leadingZero + 1;

                // The result is held below 70000, so 70000 or more becomes 69999.
                if (leadingZero >= 70000)
                    leadingZero = 69999;

                // The zeros flag is read fresh here rather than taken from the cached LeadingZero.
                using (var budget = new GeneralLookupsBLL(Logger, DataAccess))
                {
                    zeros = budget.FillAPInfo().APIN_zeros_YN;
                }

                // A flag of 0 returns the plain number, for example "102".
                if (zeros == 0)
                    number = leadingZero.ToString();

                // A flag of 1 pads to five digits, for example "00102"; any other value leaves
                // number null.
                if (zeros == 1)
                    number = string.Format("{0:D5}", leadingZero);

                // This can be null when the flag is neither 0 nor 1.
                return number;
            }
            catch (Exception)
            {
                // The string "0" signals failure to the caller.
                return "0";
            }
        }

        /// <summary>
        /// Returns one row per detail line of a purchase order. Each row carries the header fields,
        /// the vendor name, the account's ACTR_id_num, at most one non-void invoice key and three
        /// totals that repeat on every row.
        /// </summary>
        public IEnumerable<PurchaseOrderModel> GetPurchaseOrder(int id)
        {
            // The inner joins drop any line whose vendor or account row is missing. The GL sums
            // total the type N and type E rows for the header's number, fund and year, and the
            // last sum totals only open (O) lines. For example, open lines of 100 and 150 give 250
            // on every row.
            string sql = @"SELECT 
                   r.APPO_autoinc_key
                  ,r.SYSI_id_num
                  ,APPO_fisyr
                  ,APPO_fund
                  ,APPO_encnum
                  ,APPO_status
                  ,POTY_id_num
                  ,r.VEND_id_num
                  ,SHTO_id_num
                  ,r.ORIG_code
                  ,APPO_gendesc
                  ,APPO_remarks
                  ,APPO_attn
                  ,APPO_ven_attn
                  ,APPO_date
                  ,APPO_datetime
                  ,APPO_last_user
                  ,APRQ_Autoinc_key
                  ,BTO_id_num
                  ,PODT_autoinc_key
                  ,PODT_sequence
                  ,PODT_status
                  ,PODT_qty
                  ,PODT_unitp
                  ,PODT_totalp
                  ,PODT_descr
                  ,PODT_exp_amount
                  ,PODT_acct_key
                  ,Inv_Autoinc_Key
                  ,RQDT_Autoinc_Key
                  ,PODT_requisit_num
                  ,PODT_inv_type
                  ,PODT_Chart_Acct_id
                  ,PODT_SubChart_Acct_id
                  ,PODT_datetime
                  ,Vend_Name
                  ,ACTR_id_num
                  ,APPO_NonKickRecieved
                  ,INVC_autoinc_key
                  , isnull((select sum(gltr_net_amount) from genl_trans where GLTR_encnum = r.appo_encnum and gltr_fund = r.appo_fund and gltr_fisyr = r.appo_fisyr and gltr_type = 'N'), 0) as GeneralLedgerEncumbranceTotal
                  , isnull((select sum(gltr_net_amount) from genl_trans where GLTR_encnum = r.appo_encnum and gltr_fund = r.appo_fund and gltr_fisyr = r.appo_fisyr and gltr_type = 'E'), 0) as GeneralLedgerExpendTotal
                  , isnull((select sum(podt_totalp) from purc_detl where purc_detl.appo_autoinc_key = r.appo_autoinc_key and PODT_status = 'O'), 0) as PurchaseOrderEncumbranceTotal
            FROM 
                  [dbo].[PURC_INFO] r
            INNER JOIN 
                  [dbo].[PURC_DETL] d ON d.APPO_autoinc_key = r.APPO_autoinc_key
            INNER JOIN 
                  [dbo].[VEND_INFO] v ON v.VEND_id_num = r.VEND_id_num
            INNER JOIN 
                  [dbo].[ACCT_TRANS] a ON a.ACTR_autoinc_key = d.PODT_acct_key
            OUTER APPLY	(
                  Select Top 1 invc_autoinc_key 
                  From INVOICE
                  Where INVC_podt_autoinc_key = d.PODT_autoinc_key
                  And INVC_status <> 'V'
                ) invoice            
            WHERE 
                  r.APPO_autoinc_key = @Id
            ORDER BY 
                  PODT_autoinc_key";

            // The results are buffered before the connection closes. A key with no lines, such as
            // 0, yields an empty sequence.
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
                return cn.Query<PurchaseOrderModel>(sql, new { id }, buffered: true);
        }

        /// <summary>
        /// Async version of GetPurchaseOrder(int) over the same columns, joins and totals.
        /// </summary>
        public async Task<IEnumerable<PurchaseOrderModel>> GetPurchaseOrderAsync(int id)
        {
            string sql = @"
                        SELECT 
                            r.APPO_autoinc_key,
                            r.SYSI_id_num,
                            APPO_fisyr,
                            APPO_fund,
                            APPO_encnum,
                            APPO_status,
                            POTY_id_num,
                            r.VEND_id_num,
                            SHTO_id_num,
                            r.ORIG_code,
                            APPO_gendesc,
                            APPO_remarks,
                            APPO_attn,
                            APPO_ven_attn,
                            APPO_date,
                            APPO_datetime,
                            APPO_last_user,
                            APRQ_Autoinc_key,
                            BTO_id_num,
                            PODT_autoinc_key,
                            PODT_sequence,
                            PODT_status,
                            PODT_qty,
                            PODT_unitp,
                            PODT_totalp,
                            PODT_descr,
                            PODT_exp_amount,
                            PODT_acct_key,
                            Inv_Autoinc_Key,
                            RQDT_Autoinc_Key,
                            PODT_requisit_num,
                            PODT_inv_type,
                            PODT_Chart_Acct_id,
                            PODT_SubChart_Acct_id,
                            PODT_datetime,
                            Vend_Name,
                            ACTR_id_num,
                            APPO_NonKickRecieved,
                            INVC_autoinc_key,
                            ISNULL((
                                SELECT SUM(gltr_net_amount) 
                                FROM genl_trans 
                                WHERE GLTR_encnum = r.appo_encnum 
                                  AND gltr_fund = r.appo_fund 
                                  AND gltr_fisyr = r.appo_fisyr 
                                  AND gltr_type = 'N'
                            ), 0) AS GeneralLedgerEncumbranceTotal,
                            ISNULL((
                                SELECT SUM(gltr_net_amount) 
                                FROM genl_trans 
                                WHERE GLTR_encnum = r.appo_encnum 
                                  AND gltr_fund = r.appo_fund 
                                  AND gltr_fisyr = r.appo_fisyr 
                                  AND gltr_type = 'E'
                            ), 0) AS GeneralLedgerExpendTotal,
                            ISNULL((
                                SELECT SUM(podt_totalp) 
                                FROM purc_detl 
                                WHERE purc_detl.appo_autoinc_key = r.appo_autoinc_key 
                                  AND PODT_status = 'O'
                            ), 0) AS PurchaseOrderEncumbranceTotal
                        FROM 
                            [dbo].[PURC_INFO] r
                        INNER JOIN 
                            [dbo].[PURC_DETL] d ON d.APPO_autoinc_key = r.APPO_autoinc_key
                        INNER JOIN 
                            [dbo].[VEND_INFO] v ON v.VEND_id_num = r.VEND_id_num
                        INNER JOIN 
                            [dbo].[ACCT_TRANS] a ON a.ACTR_autoinc_key = d.PODT_acct_key
                        OUTER APPLY (
                            SELECT TOP 1 invc_autoinc_key 
                            FROM INVOICE
                            WHERE INVC_podt_autoinc_key = d.PODT_autoinc_key
                              AND INVC_status <> 'V'
                        ) invoice            
                        WHERE 
                            r.APPO_autoinc_key = @Id
                        ORDER BY 
                            PODT_autoinc_key";
            // The query is awaited before the connection is disposed.
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return await cn.QueryAsync<PurchaseOrderModel>(sql, new { id });
            }
        }



        /// <summary>
        /// Looks up the header key by year, fund and number, then returns the same line rows as
        /// GetPurchaseOrder(int).
        /// </summary>
        public IEnumerable<PurchaseOrderModel> GetPurchaseOrder(int year, string fund, string number)
        {
            int id = 0;
            // The RIGHT JOIN against a one-row constant guarantees a result row, so COALESCE
            // yields 0 when nothing matches. More than one matching header would make QuerySingle
            // throw.
            string sql = @"SELECT 
                COALESCE(APPO_autoinc_key, 0) AS Id
            FROM 
                [dbo].[PURC_INFO]
            RIGHT JOIN (
                SELECT 1 AS Constant ) AS Dummy
            ON 
                APPO_fisyr = @Year
            AND 
                APPO_fund = @Fund 
            AND 
                APPO_encnum = @Number";

            // QuerySingle needs exactly one row, which the join guarantees as long as at most one
            // header matches.
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
                id = cn.QuerySingle<int>(sql, new { year, fund, number });

            // A key of 0 produces an empty sequence rather than null.
            return GetPurchaseOrder(id);
        }

        /// <summary>
        /// Returns every AP line row for a year and fund with header, vendor and account columns,
        /// but without the invoice key and totals of GetPurchaseOrder.
        /// </summary>
        public IEnumerable<PurchaseOrderModel> GetPurchaseOrders(int year, string fund)
        {
            // Ordering by CAST(APPO_encnum AS INT) sorts numerically, so "00099" comes before
            // "00100"; a non-numeric number in the result makes the query fail.
            string sql = @"SELECT 
                     r.APPO_autoinc_key
                    ,r.SYSI_id_num
                    ,APPO_fisyr
                    ,APPO_fund
                    ,APPO_encnum
                    ,APPO_status
                    ,POTY_id_num
                    ,r.VEND_id_num
                    ,SHTO_id_num
                    ,r.ORIG_code
                    ,APPO_gendesc
                    ,APPO_remarks
                    ,APPO_attn
                    ,APPO_ven_attn
                    ,APPO_date
                    ,APPO_datetime
                    ,APPO_last_user
                    ,APRQ_Autoinc_key
                    ,BTO_id_num
                    ,PODT_autoinc_key
                    ,PODT_sequence
                    ,PODT_status
                    ,PODT_qty
                    ,PODT_unitp
                    ,PODT_totalp
                    ,PODT_descr
                    ,PODT_exp_amount
                    ,PODT_acct_key
                    ,Inv_Autoinc_Key
                    ,RQDT_Autoinc_Key
                    ,PODT_requisit_num
                    ,PODT_inv_type
                    ,PODT_Chart_Acct_id
                    ,PODT_SubChart_Acct_id
                    ,PODT_datetime
                    ,Vend_Name
                    ,ACTR_id_num
                    ,APPO_NonKickRecieved
                FROM 
                    [dbo].[PURC_INFO] r
                INNER JOIN 
                    [dbo].[PURC_DETL] d ON d.APPO_autoinc_key = r.APPO_autoinc_key
                INNER JOIN 
                    [dbo].[VEND_INFO] v ON v.VEND_id_num = r.VEND_id_num
                INNER JOIN 
                    [dbo].[ACCT_TRANS] a ON a.ACTR_autoinc_key = d.PODT_acct_key
                WHERE 
                    APPO_fisyr = @Year
                AND
                    APPO_fund = @Fund
                AND 
                    r.ORIG_code = 'AP'
                ORDER BY 
                    APPO_fisyr, APPO_fund, CAST(APPO_encnum AS INT), d.PODT_autoinc_key";

            // The rows are buffered so that they survive the connection's disposal.
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
                return cn.Query<PurchaseOrderModel>(sql, new { year, fund }, buffered: true);
        }


        /// <summary>
        /// Lists headers for a year and fund, covering every ORIG_code, returned as a DataTable for
        /// listing screens.
        /// </summary>
        public DataTable GetListPOByYearPurcTablesAPAndPayroll(int FiscalYear, int Fund)
        {
            // Deleted headers (D) and number 0 are excluded. DocsExist is '1' when at least one
            // documents row of type 1 is tied to the header key, and '0' otherwise.
            string sql = @"SELECT APPO_encnum,
                                   Vend_Name,
                                   APPO_autoinc_key,
                                   purc_info.vend_id_num,
                                   case when (select count(*) from documents where associatedTableKey = purc_info.appo_autoinc_key and documents.documenttype = 1) > 0 then '1' else '0' end as DocsExist,
                                   Purc_Info.orig_code as Type,
                                   poty_Id_num
                            FROM Purc_Info,
                                 Vend_Info
                            WHERE Purc_Info.Vend_id_num = Vend_Info.Vend_id_num
                                  AND APPO_fisyr = @Year
                                  AND APPO_Fund = @Fund
                                  AND APPO_Status <> 'D' and appo_encnum <> 0
                            ORDER BY Convert(Integer, APPO_encnum)";

            // The integer fund is converted to a string for the name/value parameter array.
            return DataAccess.GetDataTable(sql, new[] { "@Year", FiscalYear.ToString(), "@Fund", Fund.ToString() });
        }

        /// <summary>
        /// Same list as GetListPOByYearPurcTablesAPAndPayroll, narrowed to headers that have at
        /// least one line charged to an account whose dmv3_number equals Project, and without the
        /// poty_Id_num column.
        /// </summary>
        public DataTable GetListPOByYearPurcTablesAPAndPayrollByFedProject(int FiscalYear, int Fund, int Project)
        {
            // The nested IN filters go from project to account keys to lines to header keys, so
            // one matching line is enough to include the whole header.
            string sql = @"SELECT APPO_encnum,
                                   Vend_Name,
                                   APPO_autoinc_key,
                                   purc_info.vend_id_num,
                                   case when (select count(*) from documents where associatedTableKey = purc_info.appo_autoinc_key and documents.documenttype = 1) > 0 then '1' else '0' end as DocsExist,
                                   Purc_Info.orig_code as Type
                            FROM Purc_Info,
                                 Vend_Info
                            WHERE Purc_Info.Vend_id_num = Vend_Info.Vend_id_num
                                  AND APPO_fisyr = @Year
                                  AND APPO_Fund = @Fund
                                  AND APPO_Status <> 'D' and appo_encnum <> 0
								  and appo_autoinc_key in (select APPO_autoinc_key from purc_detl where PODT_acct_key in (select actr_autoinc_key from acct_trans where dmv3_number = @Proj))	 
                            ORDER BY Convert(Integer, APPO_encnum)";

            return DataAccess.GetDataTable(sql, new[] { "@Year", FiscalYear.ToString(), "@Fund", Fund.ToString(), "@Proj", Project.ToString() });
        }

        /// <summary>
        /// Returns every line row for one vendor across all years and funds, without joining vendor
        /// or account data.
        /// </summary>
        public IEnumerable<PurchaseOrderModel> GetPurchaseOrdersByVendor(int vendorId)
        {
            // The ordering uses APPO_encnum as stored, not cast, so numbers of different widths
            // sort as text.
            string sql = @"SELECT 
                   r.APPO_autoinc_key
                  ,SYSI_id_num
                  ,APPO_fisyr
                  ,APPO_fund
                  ,APPO_encnum
                  ,APPO_status
                  ,POTY_id_num
                  ,VEND_id_num
                  ,SHTO_id_num
                  ,ORIG_code
                  ,APPO_gendesc
                  ,APPO_remarks
                  ,APPO_attn
                  ,APPO_ven_attn
                  ,APPO_date
                  ,APPO_datetime
                  ,APPO_last_user
                  ,APRQ_Autoinc_key
                  ,BTO_id_num
                  ,PODT_autoinc_key
                  ,PODT_sequence
                  ,PODT_status
                  ,PODT_qty
                  ,PODT_unitp
                  ,PODT_totalp
                  ,PODT_descr
                  ,PODT_exp_amount
                  ,PODT_acct_key
                  ,Inv_Autoinc_Key
                  ,RQDT_Autoinc_Key
                  ,PODT_requisit_num
                  ,PODT_inv_type
                  ,PODT_Chart_Acct_id
                  ,PODT_SubChart_Acct_id
                  ,PODT_datetime
                  ,APPO_NonKickRecieved
            FROM 
                  [dbo].[PURC_INFO] r
            INNER JOIN 
                  [PURC_DETL] d ON d.APPO_autoinc_key = r.APPO_autoinc_key
            WHERE 
                VEND_id_num = @Id
            ORDER BY 
                APPO_fisyr, APPO_fund, APPO_encnum, d.PODT_autoinc_key";

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
                return cn.Query<PurchaseOrderModel>(sql, new { Id = vendorId }, buffered: true);
        }

        /// <summary>
        /// Returns the same fixed three purchase order types as GetPurchaseOrderTypes; no database
        /// call is made.
        /// </summary>
        public async Task<IEnumerable<PurchaseOrderTypes>> GetPurchaseOrderTypesAsync()
        {
            // The constant list is built on a thread-pool thread purely to present an awaitable
            // result.
            return await Task.Run(() =>
            {
                IList<PurchaseOrderTypes> types = new List<PurchaseOrderTypes>
                {
                    new PurchaseOrderTypes{Id = 1, Code = "R", Name = "Regular"},
                    new PurchaseOrderTypes{Id = 2, Code = "B", Name = "Blanket"},
                    new PurchaseOrderTypes{Id = 3, Code = "C", Name = "Contract"},
                };

                return types;
            });
        }

        /// <summary>
        /// Builds a new list on each call with ids 1 to 3 and codes R, B and C.
        /// </summary>
        public IEnumerable<PurchaseOrderTypes> GetPurchaseOrderTypes()
        {
            IList<PurchaseOrderTypes> types = new List<PurchaseOrderTypes>
                {
                    new PurchaseOrderTypes{Id = 1, Code = "R", Name = "Regular"},
                    new PurchaseOrderTypes{Id = 2, Code = "B", Name = "Blanket"},
                    new PurchaseOrderTypes{Id = 3, Code = "C", Name = "Contract"},
                };
            return types;
        }

        /// <summary>
        /// Updates one line inside the caller's transaction. When the account or any amount
        /// changed, it first reverses the old line in the GL and the budget and posts the new
        /// amount; it then overwrites the line row in place and returns the update's row count.
        /// </summary>
        private int UpdatePurchaseItemByAccount(PurchaseOrderModel encumbrance, PurchaseOrderModel original, SqlTransaction trx)
        {
            bool changed = false;

            // An account change alone is enough to trigger the reversal path.
            if (encumbrance.PODT_acct_key != original.PODT_acct_key)
                changed = true;

            // For example, the same account with qty 2 to 3 at an unchanged price also takes the
            // reversal path, because qty differs.
            if (encumbrance.PODT_qty != original.PODT_qty ||
                encumbrance.PODT_unitp != original.PODT_unitp ||
                encumbrance.PODT_totalp != original.PODT_totalp)
                changed = true;

            var result = 0;

            string sql = @"UPDATE [PURC_DETL] SET 
                PODT_sequence = @PODT_sequence,
                PODT_status = @PODT_status,
                PODT_qty = @PODT_qty,
                PODT_unitp = @PODT_unitp,
                PODT_totalp = @PODT_totalp,
                PODT_descr = @PODT_descr,
                PODT_acct_key = @PODT_acct_key,
                PODT_exp_amount = @PODT_exp_amount,
                PODT_requisit_num = @PODT_requisit_num,
                PODT_inv_type = @PODT_inv_type,
                RQDT_Autoinc_key = @RQDT_Autoinc_key,
                PODT_Chart_Acct_id = @PODT_Chart_Acct_id,
                PODT_SubChart_Acct_id = @PODT_SubChart_Acct_id,
                Inv_Autoinc_Key = @Inv_Autoinc_Key
            WHERE 
                PODT_autoinc_key = @PODT_autoinc_key";

            try
            {
                //we can not update account link nicely so create new
                if (changed)
                {
                    //delete line from original and create new one
                    original.PODT_status = "D";
                    // Writes a copy of the original line as a new row with status D, keeping the
                    // superseded values on record; this mutates the original model's status.
                    AddPOItemTRX(original, trx);
                    // Flips the line's current code 2 GL rows to code 7. The original and new
                    // models share PODT_autoinc_key, because UpdatePurchaseOrder found the
                    // original by that key.
                    UpdateGL7Entry(encumbrance, trx);
                    // Posts the negated original total as code 7; for example, an original of 100
                    // gives -100.
                    AddGL7OffsetEntry(original, trx);
                    // Removes the original amount from the original account's budget; for example,
                    // -100 on account A.
                    UpdateEncumbranceBudget(original.APPO_fisyr, original.PODT_acct_key, -original.PODT_totalp);

                    //add new line
                    AddGL2Entry(encumbrance, trx);
                    // Adds the new amount to the new account; for example, moving 100 on account A
                    // to 150 on account B gives A -100 and B +150.
                    UpdateEncumbranceBudget(encumbrance.APPO_fisyr, encumbrance.PODT_acct_key, encumbrance.PODT_totalp);
                }

                // The row is always rewritten, even when nothing changed, and the status is forced
                // to O.
                result = trx.Connection.Execute(sql,
                    new
                    {
                        encumbrance.PODT_sequence,
                        PODT_status = 'O',
                        encumbrance.PODT_qty,
                        encumbrance.PODT_unitp,
                        encumbrance.PODT_totalp,
                        encumbrance.PODT_descr,
                        encumbrance.PODT_acct_key,
                        encumbrance.PODT_exp_amount,
                        encumbrance.PODT_requisit_num,
                        encumbrance.PODT_inv_type,
                        encumbrance.RQDT_autoinc_key,
                        encumbrance.PODT_Chart_Acct_id,
                        encumbrance.PODT_SubChart_Acct_id,
                        encumbrance.Inv_Autoinc_Key,
                        encumbrance.PODT_autoinc_key
                    },
                    transaction: trx);

                return result;
            }
            catch
            {
                throw;

            }
        }

        /// <summary>
        /// Updates the header fields and the vendor on its code 2 GL rows using its own connection
        /// and no transaction, so each statement commits on its own. It returns the header update's
        /// row count.
        /// </summary>
        public int UpdatePurchaseHeader(PurchaseOrderModel encumbrance)
        {
            int result = 0;
            string sql = @"UPDATE [PURC_INFO] SET 
                POTY_id_num = @POTY_id_num,
                VEND_id_num = @VEND_id_num,
                SHTO_id_num = @SHTO_id_num,
                APPO_date = @APPO_date,
                APPO_gendesc = @APPO_gendesc,
                APPO_remarks = @APPO_remarks,
                APPO_attn = @APPO_attn,
                APPO_ven_attn = @APPO_ven_attn,
                APPO_last_user = @APPO_last_user,
                BTO_id_num = @BTO_id_num
            WHERE 
                APPO_autoinc_key = @APPO_autoinc_key";


            // Code 2 GL rows are matched by year, fund and encumbrance number, so the model's
            // APPO_encnum must match the stored ledger value exactly.
            string sqlTrans = @"UPDATE [GENL_TRANS] SET 
                VEND_id_num = @VEND_id_num
            WHERE 
                GLTR_fisyr = @GLTR_fisyr 
            AND 
                GLTR_fund = @GLTR_fund
            AND 
                GLTR_encnum = @GLTR_encnum
            AND 
                GLTR_Code = 2";


            try
            {
                // The connection is not opened explicitly; Dapper opens and closes it around each
                // Execute.
                using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
                {
                    // Runs first and always, even when the vendor is unchanged; its count is
                    // overwritten by the header update.
                    result = cn.Execute(sqlTrans,
                    new
                    {
                        encumbrance.VEND_id_num,
                        GLTR_fisyr = encumbrance.APPO_fisyr,
                        GLTR_fund = encumbrance.APPO_fund,
                        GLTR_encnum = encumbrance.APPO_encnum
                    });

                    // The fiscal year, fund and number are not part of the update, so these header
                    // fields stay as they were.
                    result = cn.Execute(sql,
                    new
                    {
                        encumbrance.APPO_autoinc_key,
                        encumbrance.POTY_id_num,
                        encumbrance.VEND_id_num,
                        encumbrance.SHTO_id_num,
                        encumbrance.APPO_date,
                        encumbrance.APPO_gendesc,
                        encumbrance.APPO_remarks,
                        encumbrance.APPO_attn,
                        encumbrance.APPO_ven_attn,
                        encumbrance.APPO_last_user,
                        encumbrance.BTO_id_num
                    });
                }
                // Only the header row count is reported.
                return result;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Transactional version of UpdatePurchaseHeader that rewrites the GL vendor only when the
        /// vendor actually changed.
        /// </summary>
        private int UpdatePurchaseHeader(PurchaseOrderModel encumbrance, PurchaseOrderModel original, SqlTransaction trx)
        {
            int result = 0;
            bool vendorSwitch = false;

            // The comparison is against the original loaded before the transaction began.
            vendorSwitch = encumbrance.VEND_id_num == original.VEND_id_num ? false : true;

            string sql = @"UPDATE [PURC_INFO] SET 
                POTY_id_num = @POTY_id_num,
                VEND_id_num = @VEND_id_num,
                SHTO_id_num = @SHTO_id_num,
                APPO_date = @APPO_date,
                APPO_gendesc = @APPO_gendesc,
                APPO_remarks = @APPO_remarks,
                APPO_attn = @APPO_attn,
                APPO_ven_attn = @APPO_ven_attn,
                APPO_last_user = @APPO_last_user,
                BTO_id_num = @BTO_id_num
            WHERE 
                APPO_autoinc_key = @APPO_autoinc_key";


            string sqlTrans = @"UPDATE [GENL_TRANS] SET 
                VEND_id_num = @VEND_id_num
            WHERE 
                GLTR_fisyr = @GLTR_fisyr 
            AND 
                GLTR_fund = @GLTR_fund
            AND 
                GLTR_encnum = @GLTR_encnum
            AND 
                GLTR_Code = 2";


            try
            {
                // When the vendor is unchanged, the code 2 GL rows are left alone.
                if (vendorSwitch)
                    trx.Connection.Execute(sqlTrans,
                     new
                     {
                         encumbrance.VEND_id_num,
                         GLTR_fisyr = encumbrance.APPO_fisyr,
                         GLTR_fund = encumbrance.APPO_fund,
                         GLTR_encnum = encumbrance.APPO_encnum
                     },
                     transaction: trx);

                // Returns the header update's row count, which UpdatePurchaseOrder then overwrites
                // with the line result.
                return result = trx.Connection.Execute(sql,
                    new
                    {
                        encumbrance.APPO_autoinc_key,
                        encumbrance.POTY_id_num,
                        encumbrance.VEND_id_num,
                        encumbrance.SHTO_id_num,
                        encumbrance.APPO_date,
                        encumbrance.APPO_gendesc,
                        encumbrance.APPO_remarks,
                        encumbrance.APPO_attn,
                        encumbrance.APPO_ven_attn,
                        encumbrance.APPO_last_user,
                        encumbrance.BTO_id_num
                    },
                    transaction: trx);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Applies an edited line and its header: it loads the stored line first, updates the
        /// header and line in one transaction and attaches inventory when it is enabled. It returns
        /// the line update's row count.
        /// </summary>
        public int UpdatePurchaseOrder(PurchaseOrderModel encumbrance)
        {
            PurchaseOrderModel original = null;
            int result = 0;

            GetInventorySettings();

            //retrieve original record
            using (PurchaseOrdersBLL bll = new PurchaseOrdersBLL(Logger, DataAccess))
            {
                // The stored order is read through PurchaseOrdersBLL before the transaction opens,
                // so it reflects committed data only.
                var po = bll.GetPurchaseOrder(encumbrance.APPO_autoinc_key);

                foreach (PurchaseOrderModel m in po)
                {
                    // The original is the stored line whose key matches the edited one; only the
                    // first match is used.
                    if (m.PODT_autoinc_key == encumbrance.PODT_autoinc_key)
                    {
                        original = m;
                        break;
                    }
                }
            }

            // A missing line throws before any connection is opened, so nothing is changed.
            if (original == null)
                throw new ArgumentException("Purchase order detail record failed to retrieve.");

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                cn.Open();
                using (var trx = cn.BeginTransaction())
                {
                    try
                    {
                        // The header goes first; its result is replaced by the line result on the
                        // next step.
                        result = UpdatePurchaseHeader(encumbrance, original, trx);

                        // May post GL reversals and budget moves when the account or amounts
                        // changed.
                        result = UpdatePurchaseItemByAccount(encumbrance, original, trx);

                        // Here, unlike the add paths, both the setting and the line type must
                        // allow inventory.
                        if (InventoryEnabled && encumbrance.PODT_inv_type == "Y")
                        {
                            var inventoryId = AddInventory(encumbrance);
                            encumbrance.Inv_Autoinc_Key = inventoryId;
                            var updateItemResult = UpdatePurchaseDetailInventory(encumbrance, trx);
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                        trx.Rollback();
                        throw;
                    }

                    trx.Commit();
                }
            }
            // Reports the row count of the line update.
            return result;
        }

        /// <summary>
        /// Stores the model's Inv_Autoinc_Key on its line within the caller's transaction and
        /// returns the row count.
        /// </summary>
        private int UpdatePurchaseDetailInventory(PurchaseOrderModel encumbrance, SqlTransaction trx)
        {
            int result = 0;
            try
            {
                string sql = @"UPDATE [PURC_DETL]    
                    SET
                        Inv_autoinc_key = @Inv_autoinc_key
                    WHERE 
                        PODT_autoinc_key = @PODT_autoinc_key";

                return result = trx.Connection.Execute(sql,
                    new
                    {
                        encumbrance.Inv_Autoinc_Key,
                        encumbrance.PODT_autoinc_key
                    },
                    transaction: trx);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Rewrites the main line fields matched by both header and line key on a standalone
        /// connection, returning the row count; no GL, budget or inventory work follows.
        /// </summary>
        public int UpdatePurchaseOrderItem_WITHOUT_Transaction(PurchaseOrderModel encumbrance)
        {
            int result = 0;

            string sql = @"Update [PURC_DETL] Set
                PODT_sequence = @PODT_sequence,
                PODT_status = @PODT_status,
                PODT_descr = @PODT_descr,
                PODT_qty = @PODT_qty,
                PODT_unitp = @PODT_unitp,
                PODT_totalp = @PODT_totalp,
                PODT_acct_key = @PODT_acct_key,
                PODT_inv_type = @PODT_inv_type,
                RQDT_autoinc_key = @RQDT_autoinc_key
            Where
                APPO_autoinc_key = @APPO_autoinc_key
            And 
                PODT_autoinc_key = @PODT_autoinc_key";

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                result = cn.Execute(sql,
                    new
                    {
                        encumbrance.PODT_sequence,
                        encumbrance.PODT_status,
                        encumbrance.PODT_descr,
                        encumbrance.PODT_qty,
                        encumbrance.PODT_unitp,
                        encumbrance.PODT_totalp,
                        encumbrance.PODT_acct_key,
                        encumbrance.PODT_inv_type,
                        encumbrance.RQDT_autoinc_key,
                        encumbrance.APPO_autoinc_key,
                        encumbrance.PODT_autoinc_key
                    });
            }
            return result;
        }

        /// <summary>
        /// Same line update run in a transaction, followed by inventory creation when it is
        /// enabled; GL entries and budgets are not adjusted.
        /// </summary>
        public int UpdatePurchaseOrderItem(PurchaseOrderModel encumbrance)
        {
            int result = 0;

            string sql = @"Update [PURC_DETL] Set
                PODT_sequence = @PODT_sequence,
                PODT_status = @PODT_status,
                PODT_descr = @PODT_descr,
                PODT_qty = @PODT_qty,
                PODT_unitp = @PODT_unitp,
                PODT_totalp = @PODT_totalp,
                PODT_acct_key = @PODT_acct_key,
                PODT_inv_type = @PODT_inv_type,
                RQDT_autoinc_key = @RQDT_autoinc_key
            Where
                APPO_autoinc_key = @APPO_autoinc_key
            And 
                PODT_autoinc_key = @PODT_autoinc_key";

            // Loads the flag used by the inventory branch below.
            GetInventorySettings();

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                cn.Open();
                using (var trx = cn.BeginTransaction())
                {
                    try
                    {
                        result = cn.Execute(sql,
                            new
                            {
                                encumbrance.PODT_sequence,
                                encumbrance.PODT_status,
                                encumbrance.PODT_descr,
                                encumbrance.PODT_qty,
                                encumbrance.PODT_unitp,
                                encumbrance.PODT_totalp,
                                encumbrance.PODT_acct_key,
                                encumbrance.PODT_inv_type,
                                encumbrance.RQDT_autoinc_key,
                                encumbrance.APPO_autoinc_key,
                                encumbrance.PODT_autoinc_key
                            },
                            transaction: trx);

                        // A line typed Y gets a new inventory record on every call that reaches
                        // this point.
                        if (InventoryEnabled && encumbrance.PODT_inv_type == "Y")
                        {
                            var inventoryId = AddInventory(encumbrance);
                            encumbrance.Inv_Autoinc_Key = inventoryId;
                            var updateItemResult = UpdatePurchaseDetailInventory(encumbrance, trx);
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                        trx.Rollback();
                        throw;
                    }

                    trx.Commit();
                }
            }
            return result;
        }

        /// <summary>
        /// Adds a signed amount to an account's encumbrance through BudgetBLL for the given year;
        /// negative amounts reduce it. It returns false instead of throwing, and none of the
        /// callers in this class check the result, so a budget failure does not abort the
        /// surrounding transaction.
        /// </summary>
        private bool UpdateEncumbranceBudget(int year, int accountId, decimal amount)
        {
            // A zero amount returns true without creating a BudgetBLL.
            if (amount == 0)
                return true;

            try
            {
                // Each call builds and disposes its own BudgetBLL with the year passed in; no
                // connection or transaction is handed over.
                using (BudgetBLL budget = new BudgetBLL(Logger, DataAccess, year))
                    budget.AddEncumbranceAmount(accountId, amount, account: true);
            }
            catch (Exception)
            {
                // The exception is swallowed and not logged here.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same pattern as UpdateEncumbranceBudget, applied to requisition amounts; the conversion
        /// paths pass the negated line total, for example -250.
        /// </summary>
        private bool UpdateRequisitionBudget(int year, int accountId, decimal amount)
        {
            if (amount == 0)
                return true;

            try
            {
                // The year selects the budget year used by BudgetBLL; a zero amount never gets
                // here.
                using (BudgetBLL budget = new BudgetBLL(Logger, DataAccess, year))
                    budget.AddRequisitionAmount(accountId, amount, account: true);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Inserts one code 2, type N GENL_TRANS row for a line within the caller's transaction and
        /// returns the new ledger key. The amount is the line total as given, which can be
        /// negative, as in DeletePurchaseOrder.
        /// </summary>
        private int AddGL2Entry(PurchaseOrderModel encumbrance, SqlTransaction trx)
        {
            int result;
            GeneralLedgerModel glModel = new GeneralLedgerModel();

            glModel.SYSI_ID_num = encumbrance.SYSI_id_num;
            // The type is N for these rows, and both GetPurchaseOrder and the close queries sum
            // rows of type N.
            glModel.GLTR_TYPE = 'N';
            glModel.GLTR_code = 2;
            // The date comes from the local clock as a short date string in the current culture.
            glModel.GLTR_date = DateTime.Now.ToShortDateString();
            glModel.GLTR_warnum = 0;
            // Convert.ToDecimal throws on a non-numeric encumbrance number, before any SQL runs.
            glModel.GLTR_Encnum = Convert.ToDecimal(encumbrance.APPO_encnum);
            glModel.GLTR_net_amount = encumbrance.PODT_totalp;
            glModel.GLTR_gen_code = "AP";
            glModel.Vend_ID_num = encumbrance.VEND_id_num;
            glModel.GLTR_posted_sw = 0;
            glModel.GLTR_fedrep_num = 0;
            glModel.GLTR_void_YN = 0;
            glModel.GLTR_dirdep_YN = 0;
            glModel.GLTR_descr = encumbrance.PODT_descr;
            // Uses the same -1 value as AddGL7OffsetEntry.
            glModel.GLTR_visible_YN = -1;
            glModel.GLTR_acct_key = encumbrance.PODT_acct_key;
            glModel.GLTR_fin_period = 1;
            glModel.GLTR_fisyr = encumbrance.APPO_fisyr;
            glModel.GLTR_fund = encumbrance.APPO_fund;
            // PassId, not APPO_last_user, is recorded as the ledger's last user.
            glModel.GLTR_Last_User = encumbrance.PassId.ToString();
            // Links the ledger row to the line; UpdateGL7Entry later finds these rows through this
            // key.
            glModel.PODT_Autoinc_Key = encumbrance.PODT_autoinc_key;

            // Columns that the method never sets, such as GLTR_rcpt_num, GLTR_tchknum and
            // CKDT_Autoinc_Key, are sent with the GeneralLedgerModel defaults.
            string sql = @"INSERT INTO [GENL_TRANS] (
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

            try
            {
                // The number goes string to decimal to string and is then formatted; for example,
                // "42" becomes 42, then "42", then "00042" when LeadingZero is 1.
                return result = trx.Connection.ExecuteScalar<int>(sql,
                    new
                    {
                        glModel.SYSI_ID_num,
                        glModel.GLTR_TYPE,
                        glModel.GLTR_code,
                        glModel.GLTR_date,
                        glModel.GLTR_warnum,
                        GLTR_Encnum = FormatEncumbranceNumber(Convert.ToString(glModel.GLTR_Encnum)),
                        glModel.GLTR_rcpt_num,
                        glModel.GLTR_net_amount,
                        glModel.GLTR_gen_code,
                        glModel.Vend_ID_num,
                        glModel.GLTR_posted_sw,
                        glModel.GLTR_fedrep_num,
                        glModel.GLTR_tchknum,
                        glModel.GLTR_void_YN,
                        glModel.GLTR_dirdep_YN,
                        glModel.GLTR_descr,
                        glModel.GLTR_visible_YN,
                        glModel.GLTR_remark1,
                        glModel.GLTR_remark2,
                        glModel.GLTR_acct_key,
                        glModel.GLTR_fin_period,
                        glModel.GLTR_exp_autoinc_key,
                        glModel.GLTR_fisyr,
                        glModel.GLTR_fund,
                        glModel.GLTR_Last_User,
                        glModel.GLTR_bankacct_autoinc_key,
                        glModel.PODT_Autoinc_Key,
                        glModel.CKDT_Autoinc_Key,
                        glModel.prat_autoinc_key,
                        glModel.paye_autoinc_key
                    },
                    transaction: trx);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts a code 7, type N GENL_TRANS row holding the negated line total within the
        /// caller's transaction, and returns the new ledger key.
        /// </summary>
        private int AddGL7OffsetEntry(PurchaseOrderModel encumbrance, SqlTransaction trx)
        {
            int result;

            GeneralLedgerModel glModel = new GeneralLedgerModel();

            glModel.SYSI_ID_num = encumbrance.SYSI_id_num;
            glModel.GLTR_TYPE = 'N';
            // Code 7 separates this reversal from the code 2 rows that UpdateGL7Entry and
            // UpdatePurchaseHeader search for.
            glModel.GLTR_code = 7;
            glModel.GLTR_date = DateTime.Now.ToShortDateString();
            glModel.GLTR_warnum = 0;
            glModel.GLTR_Encnum = Convert.ToDecimal(encumbrance.APPO_encnum);
            // The sign flips here, so callers pass the positive line amount; for example, 250 is
            // stored as -250.
            glModel.GLTR_net_amount = -encumbrance.PODT_totalp;
            glModel.GLTR_gen_code = "AP";
            glModel.Vend_ID_num = encumbrance.VEND_id_num;
            glModel.GLTR_posted_sw = 0;
            glModel.GLTR_fedrep_num = 0;
            glModel.GLTR_void_YN = 0;
            glModel.GLTR_dirdep_YN = 0;
            glModel.GLTR_descr = encumbrance.PODT_descr;
            glModel.GLTR_visible_YN = -1;
            glModel.GLTR_acct_key = encumbrance.PODT_acct_key;
            glModel.GLTR_fin_period = 1;
            glModel.GLTR_fisyr = encumbrance.APPO_fisyr;
            glModel.GLTR_fund = encumbrance.APPO_fund;
            glModel.GLTR_Last_User = encumbrance.PassId.ToString();
            glModel.PODT_Autoinc_Key = encumbrance.PODT_autoinc_key;

            string sql = @"INSERT INTO [GENL_TRANS] (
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

            try
            {
                return result = trx.Connection.ExecuteScalar<int>(sql,
                    new
                    {
                        glModel.SYSI_ID_num,
                        glModel.GLTR_TYPE,
                        glModel.GLTR_code,
                        glModel.GLTR_date,
                        glModel.GLTR_warnum,
                        GLTR_Encnum = FormatEncumbranceNumber(Convert.ToString(glModel.GLTR_Encnum)),
                        glModel.GLTR_rcpt_num,
                        glModel.GLTR_net_amount,
                        glModel.GLTR_gen_code,
                        glModel.Vend_ID_num,
                        glModel.GLTR_posted_sw,
                        glModel.GLTR_fedrep_num,
                        glModel.GLTR_tchknum,
                        glModel.GLTR_void_YN,
                        glModel.GLTR_dirdep_YN,
                        glModel.GLTR_descr,
                        glModel.GLTR_visible_YN,
                        glModel.GLTR_remark1,
                        glModel.GLTR_remark2,
                        glModel.GLTR_acct_key,
                        glModel.GLTR_fin_period,
                        glModel.GLTR_exp_autoinc_key,
                        glModel.GLTR_fisyr,
                        glModel.GLTR_fund,
                        glModel.GLTR_Last_User,
                        glModel.GLTR_bankacct_autoinc_key,
                        glModel.PODT_Autoinc_Key,
                        glModel.CKDT_Autoinc_Key,
                        glModel.prat_autoinc_key,
                        glModel.paye_autoinc_key
                    },
                    transaction: trx);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Changes every code 2 GL row of one line to code 7 and stamps PassId as the last user,
        /// returning the number of rows changed. Rows that are already code 7 are not touched.
        /// </summary>
        private int UpdateGL7Entry(PurchaseOrderModel encumbrance, SqlTransaction trx)
        {
            // The match is by line key, so every code 2 row linked to the line is converted,
            // including negative entries posted earlier.
            string sql = @"UPDATE [GENL_TRANS] SET 
                GLTR_code = 7,
                GLTR_last_user = @GLTR_last_user
            WHERE 
                PODT_autoinc_key = @PODT_autoinc_key 
            AND 
                GLTR_code = 2";

            try
            {
                return trx.Connection.Execute(sql,
                    new
                    {
                        encumbrance.PODT_autoinc_key,
                        GLTR_last_user = encumbrance.PassId
                    },
                    transaction: trx);
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Reopens a requisition after its purchase order is deleted: every supplied line's
        /// requisition detail goes back to O, then one REQ_INFO header is set to O with its
        /// encumbrance number cleared. It returns the header row count.
        /// </summary>
        private int OpenRequisition(IEnumerable<PurchaseOrderModel> encumbrance, SqlTransaction trx)
        {
            int reqId = 0;
            int reqDetailId = 0;
            string userId = "";

            // Clearing APRQ_encnum undoes the link written by CloseRequisition.
            string sql = @"UPDATE [REQ_INFO] SET 
                APRQ_status = 'O',
                APRQ_encnum = '', 
                APRQ_last_user = @APRQ_last_user
            WHERE 
                APRQ_autoinc_key = @APRQ_autoinc_key";

            try
            {
                // The header key and the user are overwritten on each pass, so the header update
                // uses the last element's values.
                foreach (PurchaseOrderModel req in encumbrance)
                {
                    reqId = req.APRQ_autoinc_key;
                    reqDetailId = req.RQDT_autoinc_key;
                    userId = req.APPO_last_user;

                    OpenRequisitionItem(reqDetailId, trx);
                }

                // An empty sequence leaves the key at 0, and the update matches only key 0.
                return trx.Connection.Execute(sql,
                    new
                    {
                        APRQ_last_user = userId,
                        APRQ_autoinc_key = reqId
                    },
                    transaction: trx);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sets one REQ_DETL line back to O within the caller's transaction and returns the row
        /// count.
        /// </summary>
        private int OpenRequisitionItem(int detailId, SqlTransaction trx)
        {
            string sql = @"UPDATE [REQ_DETL] SET 
                RQDT_status = 'O'
            WHERE 
                RQDT_autoinc_key = @RQDT_autoinc_key";

            try
            {
                return trx.Connection.Execute(sql,
                    new
                    {
                        RQDT_autoinc_Key = detailId
                    },
                    transaction: trx);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Year-end close data: returns each type N or E GL line for the year whose encumbrance
        /// number is nonzero and below 70000 and whose encumbrance still exceeds its expenses by
        /// more than minAmount.
        /// </summary>
        public DataTable GetAllLinesGeneralLedgerClosePO(int year, decimal minAmount)
        {
            // The CTE sums type N as encumbrance and type E as expense per fund and number. The
            // HAVING clause then groups by number alone across funds. For example, number 42 with
            // N 500 and E 300 leaves 200, which passes when minAmount is 100.
            string sql = @"with apExport as(
                            SELECT GLTR_Fund as fund, gltr_encnum, sum(gltr_net_amount) EncumAmount, 0 as expenseAmount
                            FROM Genl_Trans, Acct_Trans, Vend_Info  
                            WHERE GLTR_Acct_key = ACTR_autoinc_key  
                            AND Vend_Info.Vend_id_num = Genl_Trans.Vend_id_num  
                            AND  GLTR_Type = 'N' 
                            AND GLTR_Fisyr = @Year
                            AND Convert(Integer,GLTR_EncNum) <> 0  
                            group by gltr_fund, gltr_encnum
                            union
                            SELECT GLTR_Fund as fund, gltr_encnum, 0 EncumAmount, sum(gltr_net_amount) expenseAmount 
                            FROM Genl_Trans, Acct_Trans, Vend_Info  
                            WHERE GLTR_Acct_key = ACTR_autoinc_key  
                            AND Vend_Info.Vend_id_num = Genl_Trans.Vend_id_num  
                            AND  GLTR_Type = 'E' 
                            AND GLTR_Fisyr = @Year
                            AND Convert(Integer,GLTR_EncNum) <> 0  
                            group by gltr_fund, gltr_encnum)


                            SELECT 
                            Vend_Info.Vend_id_num, Vend_Name, 
                            ACTR_id_num, GLTR_net_amount, GLTR_Date, 
                            GLTR_EncNum, ACTR_autoinc_key, BUDG_autoinc_key, 
                            GLTR_Type, GLTR_Fisyr, GLTR_Fund, GLTR_GEN_Code 
                            FROM 
                            Genl_Trans, Acct_Trans, Vend_Info
                            WHERE 
                            GLTR_Acct_key = ACTR_autoinc_key 
                            AND cast(gltr_encnum as integer) < 70000
                            AND Vend_Info.Vend_id_num = Genl_Trans.Vend_id_num 
                            AND(GLTR_Type = 'E' OR GLTR_Type = 'N')
                            AND GLTR_Fisyr = @Year
                            AND Convert(Integer, GLTR_EncNum) <> 0
                            AND GLTR_encnum in (select distinct gltr_encnum from apExport  group by gltr_encnum having sum(encumAmount) - sum(expenseAmount) > @MinAmt) ";

            // minAmount is sent as a string through the name/value parameter array.
            return DataAccess.GetDataTable(sql, new[] { "@Year", year.ToString(), "@MinAmt", minAmount.ToString() });
        }

        /// <summary>
        /// Lists the AP headers of a year with their numbers cast to integers for close processing.
        /// </summary>
        public DataTable GetAllPurcInfoEntriesClosePO(int year)
        {
            // The cast fails on a non-numeric number in any AP header of the year.
            string sql = @"SELECT 
                                appo_fisyr, appo_fund, 
                                cast(appo_encnum as integer) as PO_Num, 
                                appo_date, orig_code, poty_id_num 
                           FROM 
                                purc_info
                           WHERE 
                                appo_fisyr = @Year
                                AND ORIG_CODE = 'AP'";

            return DataAccess.GetDataTable(sql, new[] { "@Year", year.ToString() });
        }

        /// <summary>
        /// Finds header keys by year, fund and numeric number, so stored "00123" and "123" both
        /// match a PONum of "123".
        /// </summary>
        public DataTable GetPurchaseOrderInfoByNumberClosePO(int year, string PONum, string Fund)
        {
            // The string PONum is compared with the integer cast of the stored number.
            string sql = @"Select 
                                appo_autoinc_key 
                           FROM 
                                purc_info       
                           WHERE 
                                appo_fisyr = @Year
                                AND appo_fund = @Fund 
                                AND cast(appo_encnum as integer) = @PO";

            return DataAccess.GetDataTable(sql, new[] { "@Year", year.ToString(), "@PO", PONum, "@Fund", Fund });
        }

        /// <summary>
        /// Sums the open line totals of one purchase order for a single account key, grouped by
        /// header key.
        /// </summary>
        public DataTable SummarizePurchaseOrderDetailClosePO(int year, string PONum, string Fund, int POKey)
        {
            // The POKey argument is matched against podt_acct_key, and only status O lines are
            // counted; for example, open lines of 100 and 50 on that account give TotalP 150.
            string sql = @"SELECT 
                                sum(podt_totalp) as TotalP, purc_info.appo_autoinc_key 
                           FROM 
                                purc_detl, purc_info    
                           WHERE
                                purc_info.appo_autoinc_key = purc_detl.appo_autoinc_key
                                And appo_fisyr = @Year
                                AND appo_fund = @Fund 
                                AND cast(appo_encnum as integer) = @PONum
                                AND podt_status = 'O' 
                                AND podt_acct_key = @POKey
                           GROUP BY 
                                purc_info.appo_autoinc_key";

            return DataAccess.GetDataTable(sql, new[] { "@Year", year.ToString(), "@PONum", PONum, "@Fund", Fund, "@POKey", POKey.ToString() });
        }

        /// <summary>
        /// Take encumbrance number 123 and convert to 00123 if encumbrance leading zeroes 
        /// flag is set to on.  Leading zeroes are on if value equals 1.
        /// </summary>
        private string FormatEncumbranceNumber(string number)
        {
            // D5 leaves numbers of five or more digits unchanged, so "123456" stays "123456".
            // int.Parse throws on null or non-numeric input, but only when padding is on.
            if (LeadingZero == 0)
                return number;
            else if (LeadingZero == 1)
                return String.Format("{0:D5}", int.Parse(number));
            else
                return number;
        }

        /// <summary>
        /// Reads APIN_zeros_YN from the AP information; the constructor caches this value in
        /// LeadingZero.
        /// </summary>
        public int GetLeadingZero()
        {
            using (GeneralLookupsBLL lookup = new GeneralLookupsBLL(Logger, DataAccess))
            {
                return lookup.FillAPInfo().APIN_zeros_YN;
            }
        }
        #endregion Private Methods

        #region IDisposable Support

        /// <summary>
        /// No resources are held, so this only records that disposal happened.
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
        /// Lets callers use the class in a using block, as the BLL helpers here are used.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        #endregion IDisposable Support
    }
}
