/*
 * Stores and reads purchase requisitions in a SQL Server database through Dapper. That covers the
 * Req_Info header, its Req_Detl lines, the Req_Aprv approver links, archive rows, and lookups for
 * approvers, billing, shipping and purchase orders. Each public method opens its own SqlConnection
 * from DataAccess.ConnectionString and disposes it before returning. The multi-step writes open
 * one transaction and pass it to private helpers ending in Trx, so header, detail, approver, lock
 * and import changes commit or roll back together. Most queries return one row per detail line
 * with the header columns repeated, and each Async method repeats a synchronous query with awaited
 * Dapper calls.
 */
using CYBELIO.Trends.Data.Models;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading.Tasks;
using static Dapper.SqlMapper;

namespace CYBELIO.Trends.Data.DAL;
/// <summary>
/// Holds no connection between calls, so an instance can serve many calls in sequence; every query
/// builds a fresh connection from DataAccess.
/// </summary>
public class RequisitionsDAL : IDisposable
{
    /// <summary>
    /// Set by Dispose(bool) so that repeated Dispose calls do nothing after the first.
    /// </summary>
    private bool disposedValue;

    /// <summary>
    /// Supplies the connection string read at the start of every database call, and is handed on to
    /// the PurchaseOrdersDAL and nested RequisitionsDAL instances this class creates.
    /// </summary>
    private IDataAccess DataAccess { get; }
    /// <summary>
    /// Passed through to the PurchaseOrdersDAL and nested RequisitionsDAL instances created inside
    /// this class.
    /// </summary>
    private ILogger Logger { get; }

    /// <summary>
    /// Stores both dependencies exactly as given; nothing is opened here, since connections are
    /// created per call.
    /// </summary>
    public RequisitionsDAL(ILogger logger, IDataAccess dataAccess)
    {
        DataAccess = dataAccess;
        Logger = logger;
    }

    /// <summary>
    /// Links one approver to one requisition in Req_Aprv, storing the given approved flag as
    /// passed. Elsewhere in this class the flag is 0 on insert or reset, 1 on approve and 2 on
    /// reject.
    /// </summary>
    public int AddApprover(
        int requisitionId,
        int approverId,
        int approved)
    {
        var sql = @"INSERT INTO [Req_Aprv] (
				APRQ_autoinc_key,
				APRV_autoinc_key,
				RQAP_approved
			)
			VALUES (
				@APRQ_autoinc_key,
				@APRV_autoinc_key,
				@RQAP_approved
			)";

        // Dapper opens a closed connection for the command and closes it afterwards, so no
        // explicit Open is needed here; the using disposes the connection when the method exits.
        using var conn = new SqlConnection(DataAccess.ConnectionString);
        try
        {
            return conn.ExecuteScalar<int>(sql, new
            {
                APRQ_autoinc_key = requisitionId,
                APRV_autoinc_key = approverId,
                RQAP_approved = approved
            });
        }
        catch
        {
            // A bare throw rethrows the original exception with its stack trace intact, so callers
            // see the SqlException exactly as raised.
            throw;
        }
    }

    /// <summary>
    /// Writes one archive row describing an approver or ownership change. It returns the new
    /// RQAR_autoinc_key taken from the OUTPUT clause.
    /// </summary>
    public int AddArchiveItem(ArchiveRequisitionModel record)
    {
        // OUTPUT Inserted.RQAR_autoinc_key makes the INSERT return a one-row, one-column result,
        // which ExecuteScalar reads as the new key.
        var sql = @"INSERT INTO [Req_Archive] (
				APRQ_autoinc_key,
				APRV_autoinc_key,
				APRQ_status,
				APRV_level,
				EMPL_autoinc_key,
				EMPL_name,
				RQAR_newaprv_empl_autoinc_key,
				RQAR_newaprv_empl_name,
				RQAR_userid_empl_autoinc_key
			)
			OUTPUT 
				Inserted.RQAR_autoinc_key
			VALUES (
				@APRQ_autoinc_key,
				@APRV_autoinc_key,
				@APRQ_status,
				@APRV_level,
				@EMPL_autoinc_key,
				@EMPL_name,
				@RQAR_newaprv_empl_autoinc_key,
				@RQAR_newaprv_empl_name,
				@RQAR_userid_empl_autoinc_key
			)";

        using var conn = new SqlConnection(DataAccess.ConnectionString);
        try
        {
            // The model's PassId fills RQAR_userid_empl_autoinc_key, and the current and new
            // employee id and name pairs fill the EMPL_ and RQAR_newaprv_ columns.
            return conn.ExecuteScalar<int>(sql, new
            {
                APRQ_autoinc_key = record.RequisitionId,
                APRV_autoinc_key = record.CurrentApproverId,
                APRQ_status = record.RequisitionStatus,
                APRV_level = record.Level,
                EMPL_autoinc_key = record.CurrentEmployeeId,
                EMPL_name = record.CurrentEmployeeName,
                RQAR_newaprv_empl_autoinc_key = record.NewEmployeeId,
                RQAR_newaprv_empl_name = record.NewEmployeeName,
                RQAR_userid_empl_autoinc_key = record.PassId
            });
        }
        catch
        {
            throw;
        }
    }

    /// <summary>
    /// Inserts a single detail line for the requisition whose key is document.Id and returns the
    /// generated RQDT_autoinc_key. It runs without a transaction and leaves approver links
    /// untouched.
    /// </summary>
    public int AddRequisitionItem(RequisitionModel document)
    {
        var sql = @"INSERT INTO [Req_Detl] (
				APRQ_autoinc_key,
				RQDT_sequence,
				RQDT_status,
				RQDT_qty,
				RQDT_unitp,
				RQDT_totalp,
				RQDT_acct_key,
				RQDT_descr,
				RQDT_exp_amount,
				RQDT_inv_type,
				RQDT_datetime
			)
			OUTPUT 
				Inserted.RQDT_autoinc_key
			VALUES (
				@APRQ_autoinc_key,
				@RQDT_sequence,
				@RQDT_status,
				@RQDT_qty,
				@RQDT_unitp,
				@RQDT_totalp,
				@RQDT_acct_key,
				@RQDT_descr,
				@RQDT_exp_amount,
				@RQDT_inv_type,
				@RQDT_datetime
			)";

        using var conn = new SqlConnection(DataAccess.ConnectionString);
        try
        {
            // RQDT_datetime is stamped with the application server's local clock at insert time;
            // any timestamp carried on the model is not used.
            return conn.ExecuteScalar<int>(sql, new
            {
                APRQ_autoinc_key = document.Id,
                RQDT_sequence = document.RQDT_sequence,
                RQDT_status = document.RQDT_status,
                RQDT_qty = document.RQDT_qty,
                RQDT_unitp = document.RQDT_unitp,
                RQDT_totalp = document.RQDT_totalp,
                RQDT_acct_key = document.RQDT_acct_key,
                RQDT_descr = document.RQDT_descr,
                RQDT_exp_amount = document.RQDT_exp_amount,
                RQDT_inv_type = document.RQDT_inv_type,
                RQDT_datetime = DateTime.Now
            });
        }
        catch
        {
            throw;
        }
    }

    /// <summary>
    /// Inserts a detail line and then replaces the requisition's whole approver list inside one
    /// transaction. Adding a line therefore resets every approver back to approved = 0 and restarts
    /// the approval round. It returns the new detail key, or the OUTPUT value if no key came back.
    /// </summary>
    public int AddRequisitionItem(RequisitionModel reqDetail, List<ApproverQueueModel> approvers)
    {
        var id = 0;
        var updCount = 0;

        var sql = @"INSERT INTO [Req_Detl] (
				APRQ_autoinc_key,
				RQDT_sequence,
				RQDT_status,
				RQDT_qty,
				RQDT_unitp,
				RQDT_totalp,
				RQDT_acct_key,
				RQDT_descr,
				RQDT_exp_amount,
				RQDT_inv_type,
				RQDT_datetime
			)
			OUTPUT 
				Inserted.RQDT_autoinc_key
			VALUES (
				@APRQ_autoinc_key,
				@RQDT_sequence,
				@RQDT_status,
				@RQDT_qty,
				@RQDT_unitp,
				@RQDT_totalp,
				@RQDT_acct_key,
				@RQDT_descr,
				@RQDT_exp_amount,
				@RQDT_inv_type,
				@RQDT_datetime
			)";

        using var conn = new SqlConnection(DataAccess.ConnectionString);
        // The connection must be open before BeginTransaction, and stays open so the insert and
        // both approver helpers share it.
        conn.Open();

        using var trx = conn.BeginTransaction();
        try
        {
            // The transaction must be passed to every command on this connection, because
            // SqlClient rejects commands on a connection with a pending local transaction unless
            // they enlist in it.
            id = conn.ExecuteScalar<int>(sql, new
            {
                APRQ_autoinc_key = reqDetail.Id,
                RQDT_sequence = reqDetail.RQDT_sequence,
                RQDT_status = reqDetail.RQDT_status,
                RQDT_qty = reqDetail.RQDT_qty,
                RQDT_unitp = reqDetail.RQDT_unitp,
                RQDT_totalp = reqDetail.RQDT_totalp,
                RQDT_acct_key = reqDetail.RQDT_acct_key,
                RQDT_descr = reqDetail.RQDT_descr,
                RQDT_exp_amount = reqDetail.RQDT_exp_amount,
                RQDT_inv_type = reqDetail.RQDT_inv_type,
                RQDT_datetime = DateTime.Now
            }, trx);

            // Approvers are rebuilt only when the insert produced a positive key; a zero key skips
            // that step, and the detail insert still commits.
            if (id > 0)
            {
                // The delete runs before the insert so that approvers kept in the new list don't
                // end up linked twice. Both return values are written to updCount and then
                // discarded.
                updCount = DeleteApproversTrx(reqDetail.Id, trx);
                updCount = InsertApproversTrx(approvers, reqDetail.Id, trx);
            }
        }
        catch
        {
            // Rolling back undoes the detail insert together with any approver deletes or inserts
            // already made, and the original exception then propagates.
            trx.Rollback();
            throw;
        }
        // Commit sits after the try so it runs only when every step succeeded; the catch always
        // rethrows.
        trx.Commit();

        return id;
    }

    /// <summary>
    /// Adds one Req_Aprv row per supplied approver, each with RQAP_approved = 0, on the caller's
    /// transaction. It returns how many inserts reported a positive approver key, so an empty list
    /// returns 0.
    /// </summary>
    private int InsertApproversTrx(
        List<ApproverQueueModel> approvers,
        int requisitionId,
        SqlTransaction trx)
    {
        int records = 0;
        int id = 0;

        var sql = @"INSERT INTO [Req_Aprv] (
				APRQ_autoinc_key,
				APRV_autoinc_key,
				RQAP_approved
			)
			OUTPUT 
				Inserted.APRV_autoinc_key
			VALUES (
				@APRQ_autoinc_key,
				@APRV_autoinc_key,
				@RQAP_approved
			)";

        // Each approver is inserted individually in list order; a duplicate key in the list is
        // inserted twice unless a database constraint stops it.
        foreach (var approver in approvers)
        {
            id = trx.Connection.ExecuteScalar<int>(sql, new
            {
                APRQ_autoinc_key = requisitionId,
                APRV_autoinc_key = approver.APRV_autoinc_key,
                RQAP_approved = 0
            }, trx);

            // OUTPUT returns the inserted APRV_autoinc_key, so an approver whose key is 0 is
            // inserted but not counted.
            if (id > 0)
            {
                records++;
            }
        }

        return records;
    }

    /// <summary>
    /// Inserts a single approver link with approved = 0 on the caller's transaction, returning 1
    /// when the OUTPUT key is positive and 0 otherwise.
    /// </summary>
    private int InsertApproverSingleTrx(
        ApproverQueueModel approver,
        int id,
        SqlTransaction trx)
    {
        int records = 0;

        var sql = @"INSERT INTO [Req_Aprv] (
				APRQ_autoinc_key,
				APRV_autoinc_key,
				RQAP_approved
			)
			OUTPUT 
				Inserted.APRV_autoinc_key
			VALUES (
				@APRQ_autoinc_key,
				@APRV_autoinc_key,
				@RQAP_approved
			)";

        // The parameter id first supplies the requisition key and is then overwritten with the
        // inserted approver key from OUTPUT. Any later use of id in this method refers to the
        // approver.
        id = trx.Connection.ExecuteScalar<int>(sql, new
        {
            APRQ_autoinc_key = id,
            APRV_autoinc_key = approver.APRV_autoinc_key,
            RQAP_approved = 0
        }, trx);

        if (id > 0)
        {
            records++;
        }

        return records;
    }

    /// <summary>
    /// Creates a requisition in one transaction: first the Req_Info header, then its first detail
    /// line, then its approver links. It returns the new APRQ_autoinc_key.
    /// </summary>
    public int InsertRequisition(RequisitionModel requisition, List<ApproverQueueModel> approvers)
    {
        int id;
        int itemId;
        int approverCount = 0;

        var sql = @"INSERT INTO [Req_Info] (
				SYSI_id_num,
				APRQ_fisyr,
				APRQ_fund,
				APRQ_reqnum,
				APRQ_status,
				POTY_id_num,
				VEND_id_num,
				SHTO_id_num,
				APRQ_gendesc,
				APRQ_remarks,
				APRQ_attn,
				APRQ_ven_attn,
				APRQ_date,
				APRQ_encnum,
				APRQ_orig_user,
				APRQ_last_user,
				BTO_id_num
			)
			OUTPUT 
				Inserted.APRQ_autoinc_key
			VALUES (
				@SYSI_id_num,
				@APRQ_fisyr,
				@APRQ_fund,
				@APRQ_reqnum,
				@APRQ_status,
				@POTY_id_num,
				@VEND_id_num,
				@SHTO_id_num,
				@APRQ_gendesc,
				@APRQ_remarks,
				@APRQ_attn,
				@APRQ_ven_attn,
				@APRQ_date,
				@APRQ_encnum,
				@APRQ_orig_user,
				@APRQ_last_user,
				@BTO_id_num
			)";

        using var conn = new SqlConnection(DataAccess.ConnectionString);
        conn.Open();

        using var trx = conn.BeginTransaction();
        try
        {
            // The header key comes from OUTPUT Inserted.APRQ_autoinc_key; requisition.Id is not
            // read here, so a new model need not carry a key.
            id = conn.ExecuteScalar<int>(sql, new
            {
                SYSI_id_num = requisition.SYSI_id_num,
                APRQ_fisyr = requisition.APRQ_fisyr,
                APRQ_fund = requisition.APRQ_fund,
                APRQ_reqnum = requisition.APRQ_reqnum,
                APRQ_status = requisition.APRQ_status,
                POTY_id_num = requisition.POTY_id_num,
                VEND_id_num = requisition.VEND_id_num,
                SHTO_id_num = requisition.SHTO_id_num,
                APRQ_gendesc = requisition.APRQ_gendesc,
                APRQ_remarks = requisition.APRQ_remarks,
                APRQ_attn = requisition.APRQ_attn,
                APRQ_ven_attn = requisition.APRQ_ven_attn,
                APRQ_date = requisition.APRQ_date,
                APRQ_encnum = requisition.APRQ_encnum,
                APRQ_orig_user = requisition.APRQ_orig_user,
                APRQ_last_user = requisition.APRQ_last_user,
                BTO_id_num = requisition.BTO_id_num
            }, trx);

            // Each later step depends on the previous one producing a positive key. With no header
            // key nothing else is written, and with no detail key the approvers are skipped.
            if (id > 0)
            {
                // The detail line is linked using the freshly generated header id rather than
                // requisition.Id.
                itemId = InsertRequisitionItemTrx(requisition, id, conn, trx);
                if (itemId > 0)
                {
                    // All approvers start with approved = 0 on the new requisition.
                    approverCount = InsertApproversTrx(approvers, id, trx);
                }
            }
        }
        catch
        {
            // No explicit Rollback here: the exception leaves trx uncommitted, and disposing the
            // SqlTransaction through its using rolls the work back.
            throw;
        }

        // Reached only when no step threw, so the header, detail and approvers commit together.
        trx.Commit();

        return id;
    }

    /// <summary>
    /// Inserts the detail line with the given parent key on the caller's transaction and returns
    /// the new RQDT_autoinc_key. Like the other detail inserts, it stamps RQDT_datetime with
    /// DateTime.Now.
    /// </summary>
    private int InsertRequisitionItemTrx(RequisitionModel rqdt, int requisitionId, SqlConnection conn, SqlTransaction trx)
    {
        int id = 0;

        var sql = @"INSERT INTO [Req_Detl] (
				APRQ_autoinc_key,
				RQDT_sequence,
				RQDT_status,
				RQDT_qty,
				RQDT_unitp,
				RQDT_totalp,
				RQDT_acct_key,
				RQDT_descr,
				RQDT_exp_amount,
				RQDT_inv_type,
				RQDT_datetime
			)
			OUTPUT 
				Inserted.RQDT_autoinc_key
			VALUES (
				@APRQ_autoinc_key,
				@RQDT_sequence,
				@RQDT_status,
				@RQDT_qty,
				@RQDT_unitp,
				@RQDT_totalp,
				@RQDT_acct_key,
				@RQDT_descr,
				@RQDT_exp_amount,
				@RQDT_inv_type,
				@RQDT_datetime
			)";

        // The conn parameter is the same connection that owns trx; passing trx enlists the command
        // in the open transaction.
        id = conn.ExecuteScalar<int>(sql, new
        {
            APRQ_autoinc_key = requisitionId,
            RQDT_sequence = rqdt.RQDT_sequence,
            RQDT_status = rqdt.RQDT_status,
            RQDT_qty = rqdt.RQDT_qty,
            RQDT_unitp = rqdt.RQDT_unitp,
            RQDT_totalp = rqdt.RQDT_totalp,
            RQDT_acct_key = rqdt.RQDT_acct_key,
            RQDT_descr = rqdt.RQDT_descr,
            RQDT_exp_amount = rqdt.RQDT_exp_amount,
            RQDT_inv_type = rqdt.RQDT_inv_type,
            RQDT_datetime = DateTime.Now
        }, trx);

        return id;
    }

    /// <summary>
    /// Removes one approver link, identified by requisition key and approver key together, outside
    /// any transaction. It returns the number of rows deleted, which is 0 when the pair does not
    /// exist.
    /// </summary>
    public int DeleteApprover(int requisitionId, int approverId)
    {
        var sql = @"DELETE FROM [Req_Aprv]
				Where 
					APRQ_autoinc_key = @APRQ_autoinc_key
				And
					APRV_autoinc_key = @APRV_autoinc_key";

        using var conn = new SqlConnection(DataAccess.ConnectionString);

        return conn.Execute(sql, new
        {
            APRQ_autoinc_key = requisitionId,
            APRV_autoinc_key = approverId
        });
    }

    /// <summary>
    /// Removes every approver link for the requisition on the caller's transaction and returns the
    /// count. It is used both before reinserting a fresh approver list and when deleting a whole
    /// requisition.
    /// </summary>
    private int DeleteApproversTrx(
        int requisitionId,
        SqlTransaction trx)
    {
        int records = 0;

        var sql = @"DELETE FROM [Req_Aprv]
				WHERE 
					APRQ_autoinc_key = @APRQ_autoinc_key";

        records = trx.Connection.Execute(sql, new
        {
            APRQ_autoinc_key = requisitionId
        }, trx);

        return records;
    }

    /// <summary>
    /// Removes one approver link on the caller's transaction. Note the argument order, approver key
    /// first and then requisition key, which differs from DeleteApprover.
    /// </summary>
    private int DeleteApproverSingleTrx(
        int approverId,
        int requisitionId,
        SqlTransaction trx)
    {
        int records = 0;

        var sql = @"DELETE FROM [Req_Aprv]
				WHERE 
					APRQ_autoinc_key = @APRQ_autoinc_key
				AND 
					APRV_autoinc_key = @APRV_autoinc_key";

        records = trx.Connection.Execute(sql, new
        {
            APRQ_autoinc_key = requisitionId,
            APRV_autoinc_key = approverId
        }, trx);

        return records;
    }

    /// <summary>
    /// Deletes the PURC_IMPORT rows whose POIM_req_autoinc_key equals the requisition key, on the
    /// caller's transaction.
    /// </summary>
    private int DeletePurcImportItemTrx(int id, SqlConnection conn, SqlTransaction trx)
    {
        int rows = 0;

        var sql = @"DELETE FROM [PURC_IMPORT]
				WHERE
					POIM_req_autoinc_key = @APRQ_autoinc_key";

        rows = conn.Execute(sql, new { APRQ_autoinc_key = id }, trx);

        return rows;
    }

    /// <summary>
    /// Deletes a requisition and everything keyed to it in one transaction. The list is expected to
    /// hold the detail rows of one requisition, as returned by GetRequisition. It returns the
    /// number of Req_Info rows removed, normally 1.
    /// </summary>
    public int DeleteRequisition(List<RequisitionModel> requisition)
    {
        int id = 0;
        int unlock = 0;
        int rows = 0;

        var reqSql = $@"DELETE [Req_Info] 
			WHERE 
				APRQ_autoinc_key = @APRQ_autoinc_key";

        using var conn = new SqlConnection(DataAccess.ConnectionString);
        conn.Open();

        using var trx = conn.BeginTransaction();
        try
        {
            // Each element removes its own detail line, matched by both the requisition key and
            // its RQDT_autoinc_key.
            foreach (var record in requisition)
            {
                id = record.Id;
                unlock = record.APRQ_orig_user;
                rows = DeleteRequisitionItemTrx(id, record.RQDT_autoinc_key, conn, trx);
            }

            // After the loop, id and unlock hold the last record's requisition key and original
            // user. The steps below act only on that requisition and that user, and an empty list
            // leaves both at 0. The lock reset sets Pass_Locked_ReqNum to 0 for that user.
            rows = UpdateRequisitionLockTrx(unlock, conn, trx);
            rows = DeletePurcImportItemTrx(id, conn, trx);
            rows = DeleteApproversTrx(id, trx);
            // The header row is deleted last, after its detail lines, import rows and approver
            // links are gone. No row keyed to the requisition remains when Req_Info loses it.
            rows = conn.Execute(reqSql,
                new
                {
                    APRQ_autoinc_key = id,
                },
                trx);
        }
        catch
        {
            throw;
        }

        trx.Commit();

        // Only the count from the final header delete is returned; the earlier counts are
        // overwritten.
        return rows;
    }

    /// <summary>
    /// Removes one detail line, first resetting every approver's flag on that requisition to 0, so
    /// a changed line has to be approved again. The two statements run on separate connections with
    /// no shared transaction, so each commits on its own. The method returns the delete count.
    /// </summary>
    public int DeleteRequisitionItem(int id, int detailId)
    {
        int records = 0;

        // This resets all approvers of the requisition, not just one.
        var sql = @"UPDATE [Req_Aprv] SET 
				RQAP_approved = @RQAP_approved
			WHERE 
				APRQ_autoinc_key = @APRQ_autoinc_key";

        using (var conn = new SqlConnection(DataAccess.ConnectionString))
        {
            records = conn.Execute(sql, new
            {
                RQAP_approved = 0,
                APRQ_autoinc_key = id
            });

        }

        // Both keys must match, so a detail key belonging to another requisition deletes nothing
        // and returns 0.
        sql = @"DELETE FROM [Req_Detl]
				WHERE
					RQDT_autoinc_key = @RQDT_autoinc_key
				AND 
					APRQ_autoinc_key = @APRQ_autoinc_key";

        using (var conn = new SqlConnection(DataAccess.ConnectionString))
        {
            records = conn.Execute(sql, new
            {
                RQDT_autoinc_key = detailId,
                APRQ_autoinc_key = id
            });
        }

        return records;
    }

    /// <summary>
    /// Deletes one detail line on the caller's transaction, matching both keys. It does not touch
    /// approval flags, unlike DeleteRequisitionItem.
    /// </summary>
    private int DeleteRequisitionItemTrx(int id, int detailId, SqlConnection conn, SqlTransaction trx)
    {
        int records = 0;

        var sql = @"DELETE FROM [Req_Detl]
				WHERE
					RQDT_autoinc_key = @RQDT_autoinc_key
				AND 
					APRQ_autoinc_key = @APRQ_autoinc_key";

        records = conn.Execute(sql, new
        {
            RQDT_autoinc_key = detailId,
            APRQ_autoinc_key = id
        }, trx);

        return records;
    }

    /// <summary>
    /// Lists the approvers linked to a requisition, with each approver's flag, level, revision
    /// settings, employee name and email. Only links whose approver has matching APRV_NAMES,
    /// PASSWRDS and EMPL_RECS rows are returned, because all joins are INNER.
    /// </summary>
    public IEnumerable<ApproverQueueModel> GetApproverQueue(int requisitionId)
    {
        // IN (@Id) with a single integer behaves as equality. Selection is a constant 0 column, so
        // every returned model starts unselected.
        var sql = @"SELECT 
				0 AS Selection
				,APRQ_autoinc_key
				,r.APRV_autoinc_key
				,RQAP_approved
				,p.PASS_autoinc_key
				,p.EMPL_autoinc_key          
				,APRV_MANDO_Rev
				,APRV_Mando_Type
				,APRV_level
				,EMPL_lname
				,EMPL_mi
				,EMPL_fname
				,Pass_Email_Address
			FROM 
				[dbo].[APRV_NAMES] a
			INNER JOIN 
				[PASSWRDS] p ON a.PASS_autoinc_key = p.PASS_autoinc_key
			INNER JOIN 
				[EMPL_RECS] e ON p.EMPL_autoinc_key = e.EMPL_autoinc_key
			INNER JOIN 
				[REQ_APRV] r ON a.APRV_autoinc_key = r.APRV_autoinc_key
			WHERE 
				r.APRQ_autoinc_key IN (@Id) 
			ORDER BY 
				APRV_autoinc_key";

        try
        {
            using var conn = new SqlConnection(DataAccess.ConnectionString);


            // buffered: true reads every row into a list before the using disposes the connection.
            // A lazily streamed result would be enumerated after the connection had closed.
            return conn.Query<ApproverQueueModel>(sql, new { Id = requisitionId }, buffered: true);
        }
        catch (Exception ex)
        {
            // The message is written to the console before the rethrow; the exception itself still
            // reaches the caller unchanged.
            Console.WriteLine(ex.Message);
            throw;
        }
    }

    /// <summary>
    /// Runs the same approver query inside an open transaction, so it sees links inserted or
    /// deleted earlier in that transaction. The buffered result can be enumerated more than once,
    /// which UpdateApproversTrx relies on.
    /// </summary>
    private IEnumerable<ApproverQueueModel> GetApproverQueueTrx(
        int requisitionId,
        SqlTransaction trx)
    {
        var sql = @"SELECT 
				0 AS Selection
				,APRQ_autoinc_key
				,r.APRV_autoinc_key
				,RQAP_approved
				,p.PASS_autoinc_key
				,p.EMPL_autoinc_key          
				,APRV_MANDO_Rev
				,APRV_Mando_Type
				,APRV_level
				,EMPL_lname
				,EMPL_mi
				,EMPL_fname
				,Pass_Email_Address
			FROM 
				[dbo].[APRV_NAMES] a
			INNER JOIN 
				[PASSWRDS] p ON a.PASS_autoinc_key = p.PASS_autoinc_key
			INNER JOIN 
				[EMPL_RECS] e ON p.EMPL_autoinc_key = e.EMPL_autoinc_key
			INNER JOIN 
				[REQ_APRV] r ON a.APRV_autoinc_key = r.APRV_autoinc_key
			WHERE 
				r.APRQ_autoinc_key IN (@Id) 
			ORDER BY 
				APRV_autoinc_key";

        try
        {
            return trx.Connection.Query<ApproverQueueModel>(sql, new { Id = requisitionId }, trx, buffered: true);
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
            throw;
        }
    }

    /// <summary>
    /// Returns every bill-to address ordered by BTO_default ascending. The query has no filter, so
    /// rows with empty address lines are included, unlike GetShipping.
    /// </summary>
    public IEnumerable<BillingModel> GetBilling()
    {
        var sql = @"SELECT 
				 [BTO_id_num]
				,[BTO_default]
				,[BTO_addr1]
				,[BTO_addr2]
				,[BTO_addr3]
				,[BTO_addr4]
			FROM 
				[dbo].[BILLTO]            
			ORDER BY BTO_default ASC";

        using var conn = new SqlConnection(DataAccess.ConnectionString);

        return conn.Query<BillingModel>(sql, buffered: true);
    }

    /// <summary>
    /// Resolves the purchase order key linked to the requisition through GetPurchaseOrderId, then
    /// loads that order through PurchaseOrdersDAL. When no order is linked, key 0 is passed on.
    /// </summary>
    public IEnumerable<PurchaseOrderModel> GetPurchaseOrder(int requisitionId, bool simulation)
    {
        var purchaseId = GetPurchaseOrderId(requisitionId);

        // The nested DAL receives this instance's logger and data access, so it connects to the
        // same database; the using disposes it after the result is returned.
        using var bll = new PurchaseOrdersDAL(Logger, DataAccess);
        return bll.GetPurchaseOrder(purchaseId);
    }

    /// <summary>
    /// Returns one model per detail line of the requisition, header fields repeated on each,
    /// ordered by detail key. A requisition with no detail lines, or whose lines have no matching
    /// ACCT_TRANS row, yields an empty result.
    /// </summary>
    public IEnumerable<RequisitionModel> GetRequisition(int id)
    {
        var sql = @"SELECT 
				 r.APRQ_autoinc_key
				,r.[SYSI_id_num]
				,[APRQ_fisyr]
				,[APRQ_fund]
				,[APRQ_reqnum]
				,[APRQ_status]
				,[POTY_id_num]
				,[VEND_id_num]
				,[SHTO_id_num]
				,[APRQ_date]
				,[APRQ_gendesc]
				,[APRQ_remarks]
				,[APRQ_attn]
				,[APRQ_ven_attn]
				,[APRQ_datetime]
				,[APRQ_last_user]
				,[APRQ_encnum]
				,[APRQ_orig_user]
				,[BTO_id_num]
				,[RQDT_autoinc_key]
				,[RQDT_sequence]
				,[RQDT_status]
				,[RQDT_qty]
				,[RQDT_unitp]
				,[RQDT_descr]
				,[RQDT_totalp]
				,[ACTR_id_num] 
				,[RQDT_exp_amount]
				,[RQDT_inv_type]
				,[RQDT_datetime]
				,[RQDT_acct_key]
			FROM 
				[dbo].[REQ_INFO] r
			INNER JOIN 
				[REQ_DETL] d ON d.APRQ_autoinc_key = r.APRQ_autoinc_key
			INNER JOIN 
				[ACCT_TRANS] a ON d.RQDT_acct_key = a.ACTR_autoinc_key
			WHERE 
				r.APRQ_autoinc_key = @Id
			ORDER BY 
				RQDT_autoinc_key";

        using var conn = new SqlConnection(DataAccess.ConnectionString);

        return conn.Query<RequisitionModel>(sql, new { Id = id }, buffered: true);
    }

    /// <summary>
    /// Finds a requisition by fiscal year, fund and requisition number, then loads it through
    /// GetRequisition(int). When no requisition matches, the lookup produces key 0 and the second
    /// query runs with that key.
    /// </summary>
    public IEnumerable<RequisitionModel> GetRequisition(int year, string fund, string number)
    {
        int id = 0;

        // The RIGHT JOIN to a one-row derived table guarantees at least one result row. If no
        // REQ_INFO row matches, APRQ_autoinc_key is NULL and COALESCE turns it into 0.
        var sql = @"SELECT 
				COALESCE(APRQ_autoinc_key, 0) AS Id
			FROM 
				[REQ_INFO] r
			RIGHT JOIN (
				SELECT 1 AS Constant ) AS Dummy
			ON                 
				APRQ_fisyr = @Year
			AND 
				APRQ_fund = @Fund 
			AND 
				APRQ_reqnum = @Number";

        using (var conn = new SqlConnection(DataAccess.ConnectionString))
        {
            // QuerySingle requires exactly one row. The dummy join supplies it when nothing
            // matches, but two requisitions with the same year, fund and number would make it
            // throw.
            id = conn.QuerySingle<int>(sql, new { Year = year, Fund = fund, Number = number });
        }

        // The lookup connection is already disposed here, so the detail load opens its own.
        return GetRequisition(id);
    }

    /// <summary>
    /// Returns the detail rows of every requisition for one fiscal year and fund. Rows are sorted
    /// by the requisition number converted to an integer, then by detail key, so '9' comes before
    /// '10'. A non-numeric APRQ_reqnum makes the conversion fail. This query does not join
    /// ACCT_TRANS, so ACTR_id_num is not filled and detail lines without an account row are still
    /// returned.
    /// </summary>
    public IEnumerable<RequisitionModel> GetRequisitions(int year, string fund)
    {
        var sql = @"SELECT 
				r.APRQ_autoinc_key
				,[SYSI_id_num]
				,[APRQ_fisyr]
				,[APRQ_fund]
				,[APRQ_reqnum]
				,[APRQ_status]
				,[POTY_id_num]
				,[VEND_id_num]
				,[SHTO_id_num]
				,[APRQ_date]
				,[APRQ_gendesc]
				,[APRQ_remarks]
				,[APRQ_attn]
				,[APRQ_ven_attn]
				,[APRQ_datetime]
				,[APRQ_last_user]
				,[APRQ_encnum]
				,[APRQ_orig_user]
				,[BTO_id_num]
				,[RQDT_autoinc_key]
				,[RQDT_sequence]
				,[RQDT_status]
				,[RQDT_qty]
				,[RQDT_unitp]
				,[RQDT_descr]
				,[RQDT_totalp]
				,[RQDT_acct_key]
				,[RQDT_exp_amount]
				,[RQDT_inv_type]
				,[RQDT_datetime]
			FROM 
				[dbo].[REQ_INFO] r
			INNER JOIN 
				[REQ_DETL] d ON d.APRQ_autoinc_key = r.APRQ_autoinc_key
			WHERE 
				APRQ_fisyr = @Year
			AND 
				APRQ_fund = @Fund
			ORDER BY 
				Convert(Integer, APRQ_Reqnum), RQDT_autoinc_key";

        using var conn = new SqlConnection(DataAccess.ConnectionString);

        return conn.Query<RequisitionModel>(
            sql,
            new
            {
                Year = year,
                Fund = fund
            }, buffered: true);
    }

    /// <summary>
    /// Returns the detail rows of every requisition whose APRQ_orig_user equals passId, across all
    /// years. Rows are sorted by year, numeric fund, numeric requisition number and detail key. The
    /// INNER JOIN to ACCT_TRANS drops lines without an account row and fills ACTR_id_num.
    /// </summary>
    public IEnumerable<RequisitionModel> GetRequisitions(int passId)
    {
        var sql = @"SELECT 
				 r.APRQ_autoinc_key
				,r.SYSI_id_num
				,[APRQ_fisyr]
				,[APRQ_fund]
				,[APRQ_reqnum]
				,[APRQ_status]
				,[POTY_id_num]
				,[VEND_id_num]
				,[SHTO_id_num]
				,[APRQ_date]
				,[APRQ_gendesc]
				,[APRQ_remarks]
				,[APRQ_attn]
				,[APRQ_ven_attn]
				,[APRQ_datetime]
				,[APRQ_last_user]
				,[APRQ_encnum]
				,[APRQ_orig_user]
				,[BTO_id_num]
				,[RQDT_autoinc_key]
				,[RQDT_sequence]
				,[RQDT_status]
				,[RQDT_qty]
				,[RQDT_unitp]
				,[RQDT_descr]
				,[RQDT_totalp]
				,[RQDT_acct_key]
				,[RQDT_exp_amount]
				,[RQDT_inv_type]
				,[RQDT_datetime]
				,[ACTR_id_num]
			FROM 
				[dbo].[REQ_INFO] r
			INNER JOIN 
				[REQ_DETL] d ON d.APRQ_autoinc_key = r.APRQ_autoinc_key
			INNER JOIN 
				[ACCT_TRANS] a ON a.ACTR_autoinc_key = d.RQDT_acct_key
			WHERE 
				APRQ_orig_user = @UserId
			ORDER BY 
				APRQ_fisyr,	Convert(Integer, APRQ_fund), Convert(Integer, APRQ_Reqnum), RQDT_autoinc_key";

        using var conn = new SqlConnection(DataAccess.ConnectionString);

        return conn.Query<RequisitionModel>(
            sql,
            new
            {
                UserId = passId
            }, buffered: true);
    }

    /// <summary>
    /// Narrows the by-submitter query to one fiscal year, so the ordering starts at the numeric
    /// fund.
    /// </summary>
    public IEnumerable<RequisitionModel> GetRequisitions(int year, int passId)
    {
        var sql = @"SELECT 
				 r.APRQ_autoinc_key
				,r.SYSI_id_num
				,[APRQ_fisyr]
				,[APRQ_fund]
				,[APRQ_reqnum]
				,[APRQ_status]
				,[POTY_id_num]
				,[VEND_id_num]
				,[SHTO_id_num]
				,[APRQ_date]
				,[APRQ_gendesc]
				,[APRQ_remarks]
				,[APRQ_attn]
				,[APRQ_ven_attn]
				,[APRQ_datetime]
				,[APRQ_last_user]
				,[APRQ_encnum]
				,[APRQ_orig_user]
				,[BTO_id_num]
				,[RQDT_autoinc_key]
				,[RQDT_sequence]
				,[RQDT_status]
				,[RQDT_qty]
				,[RQDT_unitp]
				,[RQDT_descr]
				,[RQDT_totalp]
				,[RQDT_acct_key]
				,[RQDT_exp_amount]
				,[RQDT_inv_type]
				,[RQDT_datetime]
				,[ACTR_id_num]
			FROM 
				[dbo].[REQ_INFO] r
			INNER JOIN 
				[REQ_DETL] d ON d.APRQ_autoinc_key = r.APRQ_autoinc_key
			INNER JOIN 
				[ACCT_TRANS] a ON a.ACTR_autoinc_key = d.RQDT_acct_key
			WHERE 
				APRQ_fisyr = @Year
			AND 
				APRQ_orig_user = @UserId
			ORDER BY 
				Convert(Integer, APRQ_fund), Convert(Integer, APRQ_Reqnum), RQDT_autoinc_key";

        using var conn = new SqlConnection(DataAccess.ConnectionString);

        return conn.Query<RequisitionModel>(sql, new { Year = year, UserId = passId }, buffered: true);
    }

    /// <summary>
    /// Narrows the by-submitter query to one year and one fund, so only the numeric requisition
    /// number and detail key order the rows.
    /// </summary>
    public IEnumerable<RequisitionModel> GetRequisitions(int year, string fund, int passId)
    {
        var sql = @"SELECT 
				 r.APRQ_autoinc_key
				,r.SYSI_id_num
				,[APRQ_fisyr]
				,[APRQ_fund]
				,[APRQ_reqnum]
				,[APRQ_status]
				,[POTY_id_num]
				,[VEND_id_num]
				,[SHTO_id_num]
				,[APRQ_date]
				,[APRQ_gendesc]
				,[APRQ_remarks]
				,[APRQ_attn]
				,[APRQ_ven_attn]
				,[APRQ_datetime]
				,[APRQ_last_user]
				,[APRQ_encnum]
				,[APRQ_orig_user]
				,[BTO_id_num]
				,[RQDT_autoinc_key]
				,[RQDT_sequence]
				,[RQDT_status]
				,[RQDT_qty]
				,[RQDT_unitp]
				,[RQDT_descr]
				,[RQDT_totalp]
				,[RQDT_acct_key]
				,[RQDT_exp_amount]
				,[RQDT_inv_type]
				,[RQDT_datetime]
				,[ACTR_id_num]
			FROM 
				[dbo].[REQ_INFO] r
			INNER JOIN 
				[REQ_DETL] d ON d.APRQ_autoinc_key = r.APRQ_autoinc_key
			INNER JOIN 
				[ACCT_TRANS] a ON a.ACTR_autoinc_key = d.RQDT_acct_key
			WHERE 
				APRQ_fisyr = @Year
			AND 
				APRQ_fund = @Fund
			AND 
				APRQ_orig_user = @UserId
			ORDER BY 
				Convert(Integer, APRQ_Reqnum), RQDT_autoinc_key";

        using var conn = new SqlConnection(DataAccess.ConnectionString);

        return conn.Query<RequisitionModel>(
            sql,
            new
            {
                Year = year,
                Fund = fund,
                UserId = passId
            }, buffered: true);
    }

    /// <summary>
    /// Returns detail rows of every requisition that has the given approver key among its Req_Aprv
    /// links. The IN subquery yields each requisition once, even if the approver is linked more
    /// than once. Requisitions without detail lines are not returned; the year-filtered overload
    /// below adds them.
    /// </summary>
    public IEnumerable<RequisitionModel> GetRequisitionsByReviewer(int reviewerId)
    {
        var sql = @"SELECT 
				 r.APRQ_autoinc_key
				,r.SYSI_id_num
				,[APRQ_fisyr]
				,[APRQ_fund]
				,[APRQ_reqnum]
				,[APRQ_status]
				,[POTY_id_num]
				,[VEND_id_num]
				,[SHTO_id_num]
				,[APRQ_date]
				,[APRQ_gendesc]
				,[APRQ_remarks]
				,[APRQ_attn]
				,[APRQ_ven_attn]
				,[APRQ_datetime]
				,[APRQ_last_user]
				,[APRQ_encnum]
				,[APRQ_orig_user]
				,[BTO_id_num]
				,[RQDT_autoinc_key]
				,[RQDT_sequence]
				,[RQDT_status]
				,[RQDT_qty]
				,[RQDT_unitp]
				,[RQDT_descr]
				,[RQDT_totalp]
				,[RQDT_acct_key]
				,[RQDT_exp_amount]
				,[RQDT_inv_type]
				,[RQDT_datetime]
				,[ACTR_id_num]
			FROM 
				[dbo].[REQ_INFO] r
			INNER JOIN 
				[REQ_DETL] d ON d.APRQ_autoinc_key = r.APRQ_autoinc_key
			INNER JOIN 
				[ACCT_TRANS] a ON a.ACTR_autoinc_key = d.RQDT_acct_key
			WHERE 
				r.APRQ_autoinc_key IN
			(
				SELECT 
					r.APRQ_autoinc_key 
				FROM 
					REQ_INFO r
				INNER JOIN
					REQ_APRV v ON v.APRQ_autoinc_key = r.APRQ_autoinc_key
				INNER JOIN
					APRV_NAMES a ON a.APRV_autoinc_key = v.APRV_autoinc_key
				WHERE
					v.APRV_autoinc_key = @ReviewerId
			)
			ORDER BY 
				APRQ_fisyr, Convert(Integer, APRQ_fund), Convert(Integer, APRQ_Reqnum), RQDT_autoinc_key";

        using var conn = new SqlConnection(DataAccess.ConnectionString);

        return conn.Query<RequisitionModel>(
            sql,
            new
            {
                ReviewerId = reviewerId
            }, buffered: true);
    }

    /// <summary>
    /// Same as GetRequisitionsByReviewer(int), limited to one fiscal year. It also returns
    /// requisitions that have no detail lines, as a single placeholder row each.
    /// </summary>
    public IEnumerable<RequisitionModel> GetRequisitionsByReviewer(int year, int reviewerId)
    {
        // The CTE unions two sets. The first holds the real detail rows. The second holds one row
        // per matching requisition that has no Req_Detl row at all, with the detail columns filled
        // with 0 or empty strings. A placeholder row is therefore recognisable by RQDT_autoinc_key
        // = 0.
        var sql = @"with ReqByUser
						as (SELECT r.APRQ_autoinc_key,
								   r.SYSI_id_num,
								   [APRQ_fisyr],
								   [APRQ_fund],
								   [APRQ_reqnum],
								   [APRQ_status],
								   [POTY_id_num],
								   [VEND_id_num],
								   [SHTO_id_num],
								   [APRQ_date],
								   [APRQ_gendesc],
								   [APRQ_remarks],
								   [APRQ_attn],
								   [APRQ_ven_attn],
								   [APRQ_datetime],
								   [APRQ_last_user],
								   [APRQ_encnum],
								   [APRQ_orig_user],
								   [BTO_id_num],
								   [RQDT_autoinc_key],
								   [RQDT_sequence],
								   [RQDT_status],
								   [RQDT_qty],
								   [RQDT_unitp],
								   [RQDT_descr],
								   [RQDT_totalp],
								   [RQDT_acct_key],
								   [RQDT_exp_amount],
								   [RQDT_inv_type],
								   [RQDT_datetime],
								   [ACTR_id_num]
							FROM [dbo].[REQ_INFO] r
								INNER JOIN [REQ_DETL] d
									ON d.APRQ_autoinc_key = r.APRQ_autoinc_key
								INNER JOIN [ACCT_TRANS] a
									ON a.ACTR_autoinc_key = d.RQDT_acct_key
							WHERE APRQ_fisyr = @Year	
								  AND r.APRQ_autoinc_key IN (
															SELECT r.APRQ_autoinc_key
															FROM REQ_INFO r
																INNER JOIN REQ_APRV v
																	ON v.APRQ_autoinc_key = r.APRQ_autoinc_key
																INNER JOIN APRV_NAMES a
																	ON a.APRV_autoinc_key = v.APRV_autoinc_key
															WHERE v.APRV_autoinc_key = @ReviewerId
														)
							-- KLM Account for requisitions with no detail, if we don't do this then reqs assigned to approvers that don't have detail
							-- can't have their ownership transfered causing issues with constraints when trying to remove approvers.
							union all
							SELECT r.APRQ_autoinc_key,
								   r.SYSI_id_num,
								   [APRQ_fisyr],
								   [APRQ_fund],
								   [APRQ_reqnum],
								   [APRQ_status],
								   [POTY_id_num],
								   [VEND_id_num],
								   [SHTO_id_num],
								   [APRQ_date],
								   [APRQ_gendesc],
								   [APRQ_remarks],
								   [APRQ_attn],
								   [APRQ_ven_attn],
								   [APRQ_datetime],
								   [APRQ_last_user],
								   [APRQ_encnum],
								   [APRQ_orig_user],
								   [BTO_id_num],
								   0 [RQDT_autoinc_key],
								   0 [RQDT_sequence],
								   '' [RQDT_status],
								   0 [RQDT_qty],
								   0 [RQDT_unitp],
								   '' [RQDT_descr],
								   0 [RQDT_totalp],
								   0 [RQDT_acct_key],
								   0 [RQDT_exp_amount],
								   '' [RQDT_inv_type],
								   '' [RQDT_datetime],
								   '' [ACTR_id_num]
							FROM [dbo].[REQ_INFO] r
							WHERE APRQ_fisyr = @Year	
								  AND r.APRQ_autoinc_key IN (
															SELECT r.APRQ_autoinc_key
															FROM REQ_INFO r
																INNER JOIN REQ_APRV v
																	ON v.APRQ_autoinc_key = r.APRQ_autoinc_key
																INNER JOIN APRV_NAMES a
																	ON a.APRV_autoinc_key = v.APRV_autoinc_key
															WHERE v.APRV_autoinc_key = @ReviewerId
														)
								  and r.APRQ_autoinc_key not IN (
																SELECT rd.APRQ_autoinc_key
																FROM req_detl rd
																WHERE rd.APRQ_autoinc_key = r.APRQ_autoinc_key
															)
						   )
						select *
						from ReqByUser
						ORDER BY Convert(Integer, APRQ_fund),
								 Convert(Integer, APRQ_Reqnum),
								 RQDT_autoinc_key";

        using var conn = new SqlConnection(DataAccess.ConnectionString);

        return conn.Query<RequisitionModel>(
            sql,
            new
            {
                Year = year,
                ReviewerId = reviewerId
            }, buffered: true);
    }

    /// <summary>
    /// Loads the approver record for one login key, or null when that login has no APRV_NAMES row.
    /// Selection and Locked come back as constant 0.
    /// </summary>
    public ReviewerModel GetReviewerSingle(int passId)
    {
        var sql = @"SELECT 
				0 AS Selection
				,APRV_autoinc_key
				,APRV_level
				,a.PASS_autoinc_key
				,APRV_MANDO_Rev
				,APRV_Mando_Type
				,APRV_Mando_From
				,APRV_Mando_To
				,APRV_Hide
				,EMPL_lname 
				,EMPL_fname 
				,EMPL_mi
				,0 AS Locked
			FROM 
				[dbo].[APRV_NAMES] a
			INNER JOIN 
				[PASSWRDS] p ON a.PASS_autoinc_key = p.PASS_autoinc_key
			INNER JOIN 
				[EMPL_RECS] e ON e.EMPL_autoinc_key = p.EMPL_autoinc_key
			WHERE 
				p.PASS_autoinc_key = @PassId
			ORDER BY 
				EMPL_lname, EMPL_fname, EMPL_mi";

        using var conn = new SqlConnection(DataAccess.ConnectionString);

        // QueryFirstOrDefault takes the first row in last, first and middle name order when a
        // login has several approver rows, and returns null when there are none.
        return conn.QueryFirstOrDefault<ReviewerModel>(sql, new { PassId = passId });
    }

    /// <summary>
    /// Loads one approver record by its APRV_autoinc_key, or null if no row matches through the
    /// employee joins.
    /// </summary>
    public ReviewerModel GetReviewerSingleViaKey(int aprvKey)
    {
        var sql = @"SELECT 
				0 AS Selection
				,APRV_autoinc_key
				,APRV_level
				,a.PASS_autoinc_key
				,APRV_MANDO_Rev
				,APRV_Mando_Type
				,APRV_Mando_From
				,APRV_Mando_To
				,APRV_Hide
				,EMPL_lname 
				,EMPL_fname 
				,EMPL_mi
				,0 AS Locked
			FROM 
				[dbo].[APRV_NAMES] a
			INNER JOIN 
				[PASSWRDS] p ON a.PASS_autoinc_key = p.PASS_autoinc_key
			INNER JOIN 
				[EMPL_RECS] e ON e.EMPL_autoinc_key = p.EMPL_autoinc_key
			WHERE 
				a.APRV_autoinc_key = @key
			ORDER BY 
				EMPL_lname, EMPL_fname, EMPL_mi";

        using var conn = new SqlConnection(DataAccess.ConnectionString);

        return conn.QueryFirstOrDefault<ReviewerModel>(sql, new { Key = aprvKey });
    }

    /// <summary>
    /// Lists every approver not flagged hidden (APRV_Hide = 0), sorted by level and then by last,
    /// first and middle name.
    /// </summary>
    public IEnumerable<ReviewerModel> GetReviewers()
    {
        var sql = @"SELECT 
				0 AS Selection
				,APRV_autoinc_key
				,APRV_level
				,a.PASS_autoinc_key
				,APRV_MANDO_Rev
				,APRV_Mando_Type
				,APRV_Mando_From
				,APRV_Mando_To
				,APRV_Hide
				,EMPL_lname 
				,EMPL_fname 
				,EMPL_mi
				,0 AS Locked
			FROM 
				[dbo].[APRV_NAMES] a
			INNER JOIN 
				[PASSWRDS] p ON a.PASS_autoinc_key = p.PASS_autoinc_key
			INNER JOIN 
				[EMPL_RECS] e ON e.EMPL_autoinc_key = p.EMPL_autoinc_key
			WHERE 				
				APRV_Hide = 0
			ORDER BY 
				APRV_level ASC, EMPL_lname, EMPL_fname, EMPL_mi";

        using var conn = new SqlConnection(DataAccess.ConnectionString);

        return conn.Query<ReviewerModel>(sql, buffered: true);
    }

    public IEnumerable<ReviewerModel> GetReviewers(bool approver)
    {
        // The default "R" covers the false case, so only two level codes can ever reach the query.
        var level = "R";
        if (approver)
        {
            level = "A";
        }

        var sql = @"SELECT 
				0 AS Selection
				,APRV_autoinc_key
				,APRV_level
				,a.PASS_autoinc_key
				,APRV_MANDO_Rev
				,APRV_Mando_Type
				,APRV_Mando_From
				,APRV_Mando_To
				,APRV_Hide
				,EMPL_lname 
				,EMPL_fname 
				,EMPL_mi
				,0 AS Locked
			FROM 
				[dbo].[APRV_NAMES] a
			INNER JOIN 
				[PASSWRDS] p ON a.PASS_autoinc_key = p.PASS_autoinc_key
			INNER JOIN 
				[EMPL_RECS] e ON e.EMPL_autoinc_key = p.EMPL_autoinc_key
			WHERE 
				APRV_level IN (@Level) 
			AND 
				APRV_Hide = 0
			ORDER BY 
				APRV_MANDO_Rev DESC, EMPL_lname, EMPL_fname, EMPL_mi";

        using var conn = new SqlConnection(DataAccess.ConnectionString);

        return conn.Query<ReviewerModel>(sql, new { Level = level }, buffered: true);
    }

    /// <summary>
    /// Lists ship-to addresses whose first address line is non-empty, default addresses first and
    /// then by that line. LEN ignores trailing spaces, so a line of only spaces is also excluded,
    /// and NULL fails the comparison.
    /// </summary>
    public IEnumerable<ShippingModel> GetShipping()
    {
        var sql = @"SELECT 
				 [SHTO_id_num]
				,[SHTO_default]
				,[SHTO_addr1]
				,[SHTO_addr2]
				,[SHTO_addr3]
				,[SHTO_addr4]
			FROM 
				[dbo].[SHIPTOES]            
			WHERE
				LEN(SHTO_addr1) > 0
			ORDER BY 
				SHTO_default DESC, SHTO_addr1";

        using var conn = new SqlConnection(DataAccess.ConnectionString);

        return conn.Query<ShippingModel>(sql, buffered: true);
    }

    public async Task<IEnumerable<ApproverQueueModel>> GetApproverQueueAsync(int requisitionId)
    {
        var sql = @"SELECT 
				0 AS Selection
				,APRQ_autoinc_key
				,r.APRV_autoinc_key
				,RQAP_approved
				,p.PASS_autoinc_key
				,p.EMPL_autoinc_key          
				,APRV_MANDO_Rev
				,APRV_Mando_Type
				,APRV_level
				,EMPL_lname
				,EMPL_mi
				,EMPL_fname
				,Pass_Email_Address
			FROM 
				[dbo].[APRV_NAMES] a
			INNER JOIN 
				[PASSWRDS] p ON a.PASS_autoinc_key = p.PASS_autoinc_key
			INNER JOIN 
				[EMPL_RECS] e ON p.EMPL_autoinc_key = e.EMPL_autoinc_key
			INNER JOIN 
				[REQ_APRV] r ON a.APRV_autoinc_key = r.APRV_autoinc_key
			WHERE 
				r.APRQ_autoinc_key = @Id 
			ORDER BY 
				APRV_autoinc_key";

        try
        {
            using var cn = new SqlConnection(DataAccess.ConnectionString);

            // The await sits inside the using scope, so the connection stays alive until Dapper
            // has read all rows; QueryAsync buffers by default.
            return await cn.QueryAsync<ApproverQueueModel>(sql, new { Id = requisitionId });
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
            throw;
        }
    }

    /// <summary>
    /// Asynchronous form of GetApproverQueueTrx, running on the transaction's own connection.
    /// </summary>
    private async Task<IEnumerable<ApproverQueueModel>> GetApproverQueueTrxAsync(
        int requisitionId,
        SqlTransaction trx)
    {
        var sql = @"SELECT 
				0 AS Selection
				,APRQ_autoinc_key
				,r.APRV_autoinc_key
				,RQAP_approved
				,p.PASS_autoinc_key
				,p.EMPL_autoinc_key          
				,APRV_MANDO_Rev
				,APRV_Mando_Type
				,APRV_level
				,EMPL_lname
				,EMPL_mi
				,EMPL_fname
				,Pass_Email_Address
			FROM 
				[dbo].[APRV_NAMES] a
			INNER JOIN 
				[PASSWRDS] p ON a.PASS_autoinc_key = p.PASS_autoinc_key
			INNER JOIN 
				[EMPL_RECS] e ON p.EMPL_autoinc_key = e.EMPL_autoinc_key
			INNER JOIN 
				[REQ_APRV] r ON a.APRV_autoinc_key = r.APRV_autoinc_key
			WHERE 
				r.APRQ_autoinc_key = @Id 
			ORDER BY 
				APRV_autoinc_key";

        try
        {
            return await trx.Connection.QueryAsync<ApproverQueueModel>(sql, new { Id = requisitionId }, trx);
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
            throw;
        }
    }

    /// <summary>
    /// Asynchronous form of GetBilling with the same filter-free query and ordering.
    /// </summary>
    public async Task<IEnumerable<BillingModel>> GetBillingAsync()
    {
        var sql = @"SELECT 
				 [BTO_id_num]
				,[BTO_default]
				,[BTO_addr1]
				,[BTO_addr2]
				,[BTO_addr3]
				,[BTO_addr4]
			FROM 
				[dbo].[BILLTO]            
			ORDER BY BTO_default ASC";

        using var cn = new SqlConnection(DataAccess.ConnectionString);
        return await cn.QueryAsync<BillingModel>(sql);
    }

    /// <summary>
    /// Asynchronous form of GetPurchaseOrder: it awaits the purchase order key lookup, then awaits
    /// the order load from a nested PurchaseOrdersDAL.
    /// </summary>
    public async Task<IEnumerable<PurchaseOrderModel>> GetPurchaseOrderAsync(int requisitionId, bool simulation)
    {
        var purchaseId = await GetPurchaseOrderIdAsync(requisitionId);

        using var bll = new PurchaseOrdersDAL(Logger, DataAccess);
        return await bll.GetPurchaseOrderAsync(purchaseId);
    }

    /// <summary>
    /// Finds the purchase order key for a requisition, returning 0 when none can be found.
    /// </summary>
    public async Task<int> GetPurchaseOrderIdAsync(int requisitionId)
    {
        // The dummy RIGHT JOIN always produces one row. COALESCE first takes a PURC_INFO row
        // linked directly by APRQ_autoinc_key. Failing that, it takes the purchase order matching
        // the requisition's fiscal year, fund and encumbrance number, and failing both it returns
        // 0. The fallback is a scalar subquery, so it raises an error if two orders match.
        var sql = @"SELECT COALESCE(p.Appo_autoinc_key, coalesce(
                                (
                                    select p.appo_autoinc_key
                                    from req_info r,
                                         purc_info p
                                    where p.APPO_fisyr = r.APRQ_fisyr
                                          and p.appo_fund = r.aprq_fund
                                          and p.APPO_encnum = r.APRQ_encnum
                                          and r.APRQ_autoinc_key = @Id
                                ), 0)) AS Id
            FROM [PURC_INFO] p
                RIGHT JOIN
                (SELECT 1 AS Constant) AS Dummy
                    ON p.APRQ_autoinc_key = @Id
";

        using var cn = new SqlConnection(DataAccess.ConnectionString);
        return await cn.QuerySingleAsync<int>(sql, new { Id = requisitionId });
    }

    /// <summary>
    /// Asynchronous form of GetRequisition(int), returning the detail rows joined to ACCT_TRANS in
    /// detail key order.
    /// </summary>
    public async Task<IEnumerable<RequisitionModel>> GetRequisitionAsync(int id)
    {
        var sql = @"SELECT 
				 r.APRQ_autoinc_key
				,r.[SYSI_id_num]
				,[APRQ_fisyr]
				,[APRQ_fund]
				,[APRQ_reqnum]
				,[APRQ_status]
				,[POTY_id_num]
				,[VEND_id_num]
				,[SHTO_id_num]
				,[APRQ_date]
				,[APRQ_gendesc]
				,[APRQ_remarks]
				,[APRQ_attn]
				,[APRQ_ven_attn]
				,[APRQ_datetime]
				,[APRQ_last_user]
				,[APRQ_encnum]
				,[APRQ_orig_user]
				,[BTO_id_num]
				,[RQDT_autoinc_key]
				,[RQDT_sequence]
				,[RQDT_status]
				,[RQDT_qty]
				,[RQDT_unitp]
				,[RQDT_descr]
				,[RQDT_totalp]
				,[ACTR_id_num] 
				,[RQDT_exp_amount]
				,[RQDT_inv_type]
				,[RQDT_datetime]
				,[RQDT_acct_key]
			FROM 
				[dbo].[REQ_INFO] r
			INNER JOIN 
				[REQ_DETL] d ON d.APRQ_autoinc_key = r.APRQ_autoinc_key
			INNER JOIN 
				[ACCT_TRANS] a ON d.RQDT_acct_key = a.ACTR_autoinc_key
			WHERE 
				r.APRQ_autoinc_key = @Id
			ORDER BY 
				RQDT_autoinc_key";

        using var cn = new SqlConnection(DataAccess.ConnectionString);
        return await cn.QueryAsync<RequisitionModel>(sql, new { Id = id });
    }

    /// <summary>
    /// Asynchronous form of the lookup by year, fund and number. It resolves the key, which is 0
    /// when nothing matches, and then loads detail rows through GetRequisitionAsync(int).
    /// </summary>
    public async Task<IEnumerable<RequisitionModel>> GetRequisitionAsync(int year, string fund, string number)
    {
        var id = 0;

        var sql = @"SELECT 
				COALESCE(APRQ_autoinc_key, 0) AS Id
			FROM 
				[REQ_INFO] r
			RIGHT JOIN (
				SELECT 1 AS Constant ) AS Dummy
			ON                 
				APRQ_fisyr = @Year
			AND 
				APRQ_fund = @Fund 
			AND 
				APRQ_reqnum = @Number";

        using (var cn = new SqlConnection(DataAccess.ConnectionString))
        {
            // QuerySingleAsync throws if more than one requisition shares the year, fund and
            // number.
            id = await cn.QuerySingleAsync<int>(sql, new { Year = year, Fund = fund, Number = number });
        }
        return await GetRequisitionAsync(id);
    }

    /// <summary>
    /// Asynchronous form of GetRequisitions(int, string). It has no ACCT_TRANS join and orders by
    /// numeric requisition number, then detail key.
    /// </summary>
    public async Task<IEnumerable<RequisitionModel>> GetRequisitionsAsync(int year, string fund)
    {
        var sql = @"SELECT 
				r.APRQ_autoinc_key
				,[SYSI_id_num]
				,[APRQ_fisyr]
				,[APRQ_fund]
				,[APRQ_reqnum]
				,[APRQ_status]
				,[POTY_id_num]
				,[VEND_id_num]
				,[SHTO_id_num]
				,[APRQ_date]
				,[APRQ_gendesc]
				,[APRQ_remarks]
				,[APRQ_attn]
				,[APRQ_ven_attn]
				,[APRQ_datetime]
				,[APRQ_last_user]
				,[APRQ_encnum]
				,[APRQ_orig_user]
				,[BTO_id_num]
				,[RQDT_autoinc_key]
				,[RQDT_sequence]
				,[RQDT_status]
				,[RQDT_qty]
				,[RQDT_unitp]
				,[RQDT_descr]
				,[RQDT_totalp]
				,[RQDT_acct_key]
				,[RQDT_exp_amount]
				,[RQDT_inv_type]
				,[RQDT_datetime]
			FROM 
				[dbo].[REQ_INFO] r
			INNER JOIN 
				[REQ_DETL] d ON d.APRQ_autoinc_key = r.APRQ_autoinc_key
			WHERE 
				APRQ_fisyr = @Year
			AND 
				APRQ_fund = @Fund
			ORDER BY 
				Convert(Integer, APRQ_Reqnum), RQDT_autoinc_key";

        using var cn = new SqlConnection(DataAccess.ConnectionString);

        return await cn.QueryAsync<RequisitionModel>(sql, new { Year = year, Fund = fund });
    }

    /// <summary>
    /// Asynchronous form of the by-submitter query across all years, with the same joins and
    /// ordering as GetRequisitions(int).
    /// </summary>
    public async Task<IEnumerable<RequisitionModel>> GetRequisitionsAsync(int passId)
    {
        var sql = @"SELECT 
				 r.APRQ_autoinc_key
				,r.SYSI_id_num
				,[APRQ_fisyr]
				,[APRQ_fund]
				,[APRQ_reqnum]
				,[APRQ_status]
				,[POTY_id_num]
				,[VEND_id_num]
				,[SHTO_id_num]
				,[APRQ_date]
				,[APRQ_gendesc]
				,[APRQ_remarks]
				,[APRQ_attn]
				,[APRQ_ven_attn]
				,[APRQ_datetime]
				,[APRQ_last_user]
				,[APRQ_encnum]
				,[APRQ_orig_user]
				,[BTO_id_num]
				,[RQDT_autoinc_key]
				,[RQDT_sequence]
				,[RQDT_status]
				,[RQDT_qty]
				,[RQDT_unitp]
				,[RQDT_descr]
				,[RQDT_totalp]
				,[RQDT_acct_key]
				,[RQDT_exp_amount]
				,[RQDT_inv_type]
				,[RQDT_datetime]
				,[ACTR_id_num]
			FROM 
				[dbo].[REQ_INFO] r
			INNER JOIN 
				[REQ_DETL] d ON d.APRQ_autoinc_key = r.APRQ_autoinc_key
			INNER JOIN 
				[ACCT_TRANS] a ON a.ACTR_autoinc_key = d.RQDT_acct_key
			WHERE 
				APRQ_orig_user = @UserId
			ORDER BY 
				APRQ_fisyr,	Convert(Integer, APRQ_fund), Convert(Integer, APRQ_Reqnum), RQDT_autoinc_key";

        using var cn = new SqlConnection(DataAccess.ConnectionString);

        return await cn.QueryAsync<RequisitionModel>(sql, new { UserId = passId });
    }

    /// <summary>
    /// Asynchronous form of the by-submitter query for one fiscal year.
    /// </summary>
    public async Task<IEnumerable<RequisitionModel>> GetRequisitionsAsync(int year, int passId)
    {
        var sql = @"SELECT 
				 r.APRQ_autoinc_key
				,r.SYSI_id_num
				,[APRQ_fisyr]
				,[APRQ_fund]
				,[APRQ_reqnum]
				,[APRQ_status]
				,[POTY_id_num]
				,[VEND_id_num]
				,[SHTO_id_num]
				,[APRQ_date]
				,[APRQ_gendesc]
				,[APRQ_remarks]
				,[APRQ_attn]
				,[APRQ_ven_attn]
				,[APRQ_datetime]
				,[APRQ_last_user]
				,[APRQ_encnum]
				,[APRQ_orig_user]
				,[BTO_id_num]
				,[RQDT_autoinc_key]
				,[RQDT_sequence]
				,[RQDT_status]
				,[RQDT_qty]
				,[RQDT_unitp]
				,[RQDT_descr]
				,[RQDT_totalp]
				,[RQDT_acct_key]
				,[RQDT_exp_amount]
				,[RQDT_inv_type]
				,[RQDT_datetime]
				,[ACTR_id_num]
			FROM 
				[dbo].[REQ_INFO] r
			INNER JOIN 
				[REQ_DETL] d ON d.APRQ_autoinc_key = r.APRQ_autoinc_key
			INNER JOIN 
				[ACCT_TRANS] a ON a.ACTR_autoinc_key = d.RQDT_acct_key
			WHERE 
				APRQ_fisyr = @Year
			AND 
				APRQ_orig_user = @UserId
			ORDER BY 
				Convert(Integer, APRQ_fund), Convert(Integer, APRQ_Reqnum), RQDT_autoinc_key";

        using var cn = new SqlConnection(DataAccess.ConnectionString);

        return await cn.QueryAsync<RequisitionModel>(sql, new { Year = year, UserId = passId });
    }

    /// <summary>
    /// Asynchronous form of the by-submitter query for one year and fund.
    /// </summary>
    public async Task<IEnumerable<RequisitionModel>> GetRequisitionsAsync(int year, string fund, int passId)
    {
        var sql = @"SELECT 
				 r.APRQ_autoinc_key
				,r.SYSI_id_num
				,[APRQ_fisyr]
				,[APRQ_fund]
				,[APRQ_reqnum]
				,[APRQ_status]
				,[POTY_id_num]
				,[VEND_id_num]
				,[SHTO_id_num]
				,[APRQ_date]
				,[APRQ_gendesc]
				,[APRQ_remarks]
				,[APRQ_attn]
				,[APRQ_ven_attn]
				,[APRQ_datetime]
				,[APRQ_last_user]
				,[APRQ_encnum]
				,[APRQ_orig_user]
				,[BTO_id_num]
				,[RQDT_autoinc_key]
				,[RQDT_sequence]
				,[RQDT_status]
				,[RQDT_qty]
				,[RQDT_unitp]
				,[RQDT_descr]
				,[RQDT_totalp]
				,[RQDT_acct_key]
				,[RQDT_exp_amount]
				,[RQDT_inv_type]
				,[RQDT_datetime]
				,[ACTR_id_num]
			FROM 
				[dbo].[REQ_INFO] r
			INNER JOIN 
				[REQ_DETL] d ON d.APRQ_autoinc_key = r.APRQ_autoinc_key
			INNER JOIN 
				[ACCT_TRANS] a ON a.ACTR_autoinc_key = d.RQDT_acct_key
			WHERE 
				APRQ_fisyr = @Year
			AND 
				APRQ_fund = @Fund
			AND 
				APRQ_orig_user = @UserId
			ORDER BY 
				Convert(Integer, APRQ_Reqnum), RQDT_autoinc_key";

        using var cn = new SqlConnection(DataAccess.ConnectionString);

        return await cn.QueryAsync<RequisitionModel>(sql, new { Year = year, Fund = fund, UserId = passId });
    }

    /// <summary>
    /// Asynchronous form of GetRequisitionsByReviewer(int). It returns only requisitions that have
    /// detail lines with a matching account row.
    /// </summary>
    public async Task<IEnumerable<RequisitionModel>> GetRequisitionsByReviewerAsync(int reviewerId)
    {
        var sql = @"SELECT 
				 r.APRQ_autoinc_key
				,r.SYSI_id_num
				,[APRQ_fisyr]
				,[APRQ_fund]
				,[APRQ_reqnum]
				,[APRQ_status]
				,[POTY_id_num]
				,[VEND_id_num]
				,[SHTO_id_num]
				,[APRQ_date]
				,[APRQ_gendesc]
				,[APRQ_remarks]
				,[APRQ_attn]
				,[APRQ_ven_attn]
				,[APRQ_datetime]
				,[APRQ_last_user]
				,[APRQ_encnum]
				,[APRQ_orig_user]
				,[BTO_id_num]
				,[RQDT_autoinc_key]
				,[RQDT_sequence]
				,[RQDT_status]
				,[RQDT_qty]
				,[RQDT_unitp]
				,[RQDT_descr]
				,[RQDT_totalp]
				,[RQDT_acct_key]
				,[RQDT_exp_amount]
				,[RQDT_inv_type]
				,[RQDT_datetime]
				,[ACTR_id_num]
			FROM 
				[dbo].[REQ_INFO] r
			INNER JOIN 
				[REQ_DETL] d ON d.APRQ_autoinc_key = r.APRQ_autoinc_key
			INNER JOIN 
				[ACCT_TRANS] a ON a.ACTR_autoinc_key = d.RQDT_acct_key
			WHERE 
				r.APRQ_autoinc_key IN
			(
				SELECT 
					r.APRQ_autoinc_key 
				FROM 
					REQ_INFO r
				INNER JOIN
					REQ_APRV v ON v.APRQ_autoinc_key = r.APRQ_autoinc_key
				INNER JOIN
					APRV_NAMES a ON a.APRV_autoinc_key = v.APRV_autoinc_key
				WHERE
					v.APRV_autoinc_key = @ReviewerId
			)
			ORDER BY 
				APRQ_fisyr, Convert(Integer, APRQ_fund), Convert(Integer, APRQ_Reqnum), RQDT_autoinc_key";

        using var cn = new SqlConnection(DataAccess.ConnectionString);

        return await cn.QueryAsync<RequisitionModel>(sql, new { ReviewerId = reviewerId });
    }

    /// <summary>
    /// Asynchronous form of the year-filtered reviewer query. It unions real detail rows with one
    /// placeholder row per requisition that has no detail line; in a placeholder row
    /// RQDT_autoinc_key is 0.
    /// </summary>
    public async Task<IEnumerable<RequisitionModel>> GetRequisitionsByReviewerAsync(int year, int reviewerId)
    {
        // Handles requistions with no detail so we don't have any reqs.
        // assigned to approvers that don't have detail, can't have their ownership transfered causing issues with constraints when trying to remove approvers.

        var sql = @"with ReqByUser
				as (SELECT r.APRQ_autoinc_key,
						   r.SYSI_id_num,
						   [APRQ_fisyr],
						   [APRQ_fund],
						   [APRQ_reqnum],
						   [APRQ_status],
						   [POTY_id_num],
						   [VEND_id_num],
						   [SHTO_id_num],
						   [APRQ_date],
						   [APRQ_gendesc],
						   [APRQ_remarks],
						   [APRQ_attn],
						   [APRQ_ven_attn],
						   [APRQ_datetime],
						   [APRQ_last_user],
						   [APRQ_encnum],
						   [APRQ_orig_user],
						   [BTO_id_num],
						   [RQDT_autoinc_key],
						   [RQDT_sequence],
						   [RQDT_status],
						   [RQDT_qty],
						   [RQDT_unitp],
						   [RQDT_descr],
						   [RQDT_totalp],
						   [RQDT_acct_key],
						   [RQDT_exp_amount],
						   [RQDT_inv_type],
						   [RQDT_datetime],
						   [ACTR_id_num]
					FROM [dbo].[REQ_INFO] r
						INNER JOIN [REQ_DETL] d
							ON d.APRQ_autoinc_key = r.APRQ_autoinc_key
						INNER JOIN [ACCT_TRANS] a
							ON a.ACTR_autoinc_key = d.RQDT_acct_key
					WHERE APRQ_fisyr = @Year	
						  AND r.APRQ_autoinc_key IN (
													SELECT r.APRQ_autoinc_key
													FROM REQ_INFO r
														INNER JOIN REQ_APRV v
															ON v.APRQ_autoinc_key = r.APRQ_autoinc_key
														INNER JOIN APRV_NAMES a
															ON a.APRV_autoinc_key = v.APRV_autoinc_key
													WHERE v.APRV_autoinc_key = @ReviewerId
												)
					union all
					SELECT r.APRQ_autoinc_key,
						   r.SYSI_id_num,
						   [APRQ_fisyr],
						   [APRQ_fund],
						   [APRQ_reqnum],
						   [APRQ_status],
						   [POTY_id_num],
						   [VEND_id_num],
						   [SHTO_id_num],
						   [APRQ_date],
						   [APRQ_gendesc],
						   [APRQ_remarks],
						   [APRQ_attn],
						   [APRQ_ven_attn],
						   [APRQ_datetime],
						   [APRQ_last_user],
						   [APRQ_encnum],
						   [APRQ_orig_user],
						   [BTO_id_num],
						   0 [RQDT_autoinc_key],
						   0 [RQDT_sequence],
						   '' [RQDT_status],
						   0 [RQDT_qty],
						   0 [RQDT_unitp],
						   '' [RQDT_descr],
						   0 [RQDT_totalp],
						   0 [RQDT_acct_key],
						   0 [RQDT_exp_amount],
						   '' [RQDT_inv_type],
						   '' [RQDT_datetime],
						   '' [ACTR_id_num]
					FROM [dbo].[REQ_INFO] r
					WHERE APRQ_fisyr = @Year	
						  AND r.APRQ_autoinc_key IN (
													SELECT r.APRQ_autoinc_key
													FROM REQ_INFO r
														INNER JOIN REQ_APRV v
															ON v.APRQ_autoinc_key = r.APRQ_autoinc_key
														INNER JOIN APRV_NAMES a
															ON a.APRV_autoinc_key = v.APRV_autoinc_key
													WHERE v.APRV_autoinc_key = @ReviewerId
												)
						  and r.APRQ_autoinc_key not IN (
														SELECT rd.APRQ_autoinc_key
														FROM req_detl rd
														WHERE rd.APRQ_autoinc_key = r.APRQ_autoinc_key
													)
				   )
				select *
				from ReqByUser
				ORDER BY Convert(Integer, APRQ_fund),
						 Convert(Integer, APRQ_Reqnum),
						 RQDT_autoinc_key";

        using var cn = new SqlConnection(DataAccess.ConnectionString);

        return await cn.QueryAsync<RequisitionModel>(sql, new { Year = year, ReviewerId = reviewerId });
    }

    /// <summary>
    /// Asynchronous form of GetReviewerSingle; it returns null when the login has no approver row.
    /// </summary>
    public async Task<ReviewerModel> GetReviewerSingleAsync(int passId)
    {
        var sql = @"SELECT 
				0 AS Selection
				,APRV_autoinc_key
				,APRV_level
				,a.PASS_autoinc_key
				,APRV_MANDO_Rev
				,APRV_Mando_Type
				,APRV_Mando_From
				,APRV_Mando_To
				,APRV_Hide
				,EMPL_lname 
				,EMPL_fname 
				,EMPL_mi
				,0 AS Locked
			FROM 
				[dbo].[APRV_NAMES] a
			INNER JOIN 
				[PASSWRDS] p ON a.PASS_autoinc_key = p.PASS_autoinc_key
			INNER JOIN 
				[EMPL_RECS] e ON e.EMPL_autoinc_key = p.EMPL_autoinc_key
			WHERE 
				p.PASS_autoinc_key = @PassId
			ORDER BY 
				EMPL_lname, EMPL_fname, EMPL_mi";

        using var cn = new SqlConnection(DataAccess.ConnectionString);

        return await cn.QueryFirstOrDefaultAsync<ReviewerModel>(sql, new { PassId = passId });
    }

    /// <summary>
    /// Asynchronous form of GetReviewerSingleViaKey, looking the approver up by APRV_autoinc_key.
    /// </summary>
    public async Task<ReviewerModel> GetReviewerSingleViaKeyAsync(int aprvKey)
    {
        var sql = @"SELECT 
				0 AS Selection
				,APRV_autoinc_key
				,APRV_level
				,a.PASS_autoinc_key
				,APRV_MANDO_Rev
				,APRV_Mando_Type
				,APRV_Mando_From
				,APRV_Mando_To
				,APRV_Hide
				,EMPL_lname 
				,EMPL_fname 
				,EMPL_mi
				,0 AS Locked
			FROM 
				[dbo].[APRV_NAMES] a
			INNER JOIN 
				[PASSWRDS] p ON a.PASS_autoinc_key = p.PASS_autoinc_key
			INNER JOIN 
				[EMPL_RECS] e ON e.EMPL_autoinc_key = p.EMPL_autoinc_key
			WHERE 
				a.APRV_autoinc_key = @Key
			ORDER BY 
				EMPL_lname, EMPL_fname, EMPL_mi";

        using var cn = new SqlConnection(DataAccess.ConnectionString);

        return await cn.QueryFirstOrDefaultAsync<ReviewerModel>(sql, new { Key = aprvKey });
    }

    /// <summary>
    /// Asynchronous form of GetReviewers(), listing visible approvers by level and name.
    /// </summary>
    public async Task<IEnumerable<ReviewerModel>> GetReviewersAsync()
    {
        var sql = @"SELECT 
				0 AS Selection
				,APRV_autoinc_key
				,APRV_level
				,a.PASS_autoinc_key
				,APRV_MANDO_Rev
				,APRV_Mando_Type
				,APRV_Mando_From
				,APRV_Mando_To
				,APRV_Hide
				,EMPL_lname 
				,EMPL_fname 
				,EMPL_mi
				,0 AS Locked
			FROM 
				[dbo].[APRV_NAMES] a
			INNER JOIN 
				[PASSWRDS] p ON a.PASS_autoinc_key = p.PASS_autoinc_key
			INNER JOIN 
				[EMPL_RECS] e ON e.EMPL_autoinc_key = p.EMPL_autoinc_key
			WHERE 				
				APRV_Hide = 0
			ORDER BY 
				APRV_level ASC, EMPL_lname, EMPL_fname, EMPL_mi";

        using var cn = new SqlConnection(DataAccess.ConnectionString);

        return await cn.QueryAsync<ReviewerModel>(sql);
    }

    /// <summary>
    /// Asynchronous form of GetReviewers(bool); the conditional picks "A" for approvers and "R" for
    /// everyone else.
    /// </summary>
    public async Task<IEnumerable<ReviewerModel>> GetReviewersAsync(bool approver)
    {
        var level = approver ? "A" : "R";

        var sql = @"SELECT 
				0 AS Selection
				,APRV_autoinc_key
				,APRV_level
				,a.PASS_autoinc_key
				,APRV_MANDO_Rev
				,APRV_Mando_Type
				,APRV_Mando_From
				,APRV_Mando_To
				,APRV_Hide
				,EMPL_lname 
				,EMPL_fname 
				,EMPL_mi
				,0 AS Locked
			FROM 
				[dbo].[APRV_NAMES] a
			INNER JOIN 
				[PASSWRDS] p ON a.PASS_autoinc_key = p.PASS_autoinc_key
			INNER JOIN 
				[EMPL_RECS] e ON e.EMPL_autoinc_key = p.EMPL_autoinc_key
			WHERE 
				APRV_level IN (@Level) 
			AND 
				APRV_Hide = 0
			ORDER BY 
				APRV_MANDO_Rev DESC, EMPL_lname, EMPL_fname, EMPL_mi";

        using var cn = new SqlConnection(DataAccess.ConnectionString);

        return await cn.QueryAsync<ReviewerModel>(sql, new { Level = level });
    }

    /// <summary>
    /// Asynchronous form of GetShipping, with the same non-empty first-line filter and
    /// default-first ordering.
    /// </summary>
    public async Task<IEnumerable<ShippingModel>> GetShippingAsync()
    {
        var sql = @"SELECT 
				 [SHTO_id_num]
				,[SHTO_default]
				,[SHTO_addr1]
				,[SHTO_addr2]
				,[SHTO_addr3]
				,[SHTO_addr4]
			FROM 
				[dbo].[SHIPTOES]            
			WHERE
				LEN(SHTO_addr1) > 0
			ORDER BY 
				SHTO_default DESC, SHTO_addr1";

        using var cn = new SqlConnection(DataAccess.ConnectionString);

        return await cn.QueryAsync<ShippingModel>(sql);
    }

    /// <summary>
    /// Counts open requisitions (status 'O') linked to approver rows of the given login. The count
    /// is of approver links, so a requisition linked to two approver rows of the same login counts
    /// twice.
    /// </summary>
    public int GetActiveRequisitions(int passId)
    {
        // COUNT(*) always yields exactly one row, so QuerySingle cannot fail for lack of rows.
        var sql = @"Select Count(*)
			From 
				[dbo].[REQ_INFO] r
			Inner Join 
				[dbo].[REQ_APRV] v On r.APRQ_autoinc_key = v.APRQ_autoinc_key
			Inner Join
				[dbo].[APRV_NAMES] a On a.APRV_autoinc_key = v.APRV_autoinc_key
			Where
				APRQ_status = 'O'
			And
				PASS_autoinc_key = @PASS_autoinc_key";

        using var conn = new SqlConnection(DataAccess.ConnectionString);
        return conn.QuerySingle<int>(sql, new { PASS_autoinc_key = passId });
    }

    /// <summary>
    /// Returns the highest requisition number used for a fiscal year and fund, read as a string.
    /// </summary>
    public string GetMaxRequisitionNumber(int year, string fund)
    {
        // The CAST makes the maximum numeric: with numbers '7' and '12' it returns 12, where a
        // text MAX would return '7'. ISNULL gives 0 when the year and fund have no requisitions,
        // and a non-numeric number makes the CAST fail.
        var sql = @"SELECT ISNULL(MAX(CAST(APRQ_reqnum AS INT)), 0) 
			FROM 
				REQ_INFO
			WHERE 
				APRQ_fisyr = @Year 
			AND 
				APRQ_fund = @Fund";

        using var cn = new SqlConnection(DataAccess.ConnectionString);
        // The aggregate always produces one row, so QuerySingle succeeds even for an unused year
        // and fund.
        return cn.QuerySingle<string>(sql, new { Year = year, Fund = fund });
    }

    /// <summary>
    /// Synchronous form of GetPurchaseOrderIdAsync. It tries the direct link first, then a match on
    /// fiscal year, fund and encumbrance number, and returns 0 if neither finds an order.
    /// </summary>
    public int GetPurchaseOrderId(int requisitionId)
    {
        // Tracing requisition 40 with no PURC_INFO row keyed to 40: the dummy row leaves p NULL,
        // so the subquery looks for an order with requisition 40's year, fund and encumbrance
        // number, and 0 is returned if none exists.
        var sql = @"SELECT COALESCE(p.Appo_autoinc_key, coalesce(
									(
										select p.appo_autoinc_key
										from req_info r,
											 purc_info p
										where p.APPO_fisyr = r.APRQ_fisyr
											  and p.appo_fund = r.aprq_fund
											  and p.APPO_encnum = r.APRQ_encnum
											  and r.APRQ_autoinc_key = @Id
									), 0)) AS Id
							FROM [PURC_INFO] p
								RIGHT JOIN
								(SELECT 1 AS Constant) AS Dummy
									ON p.APRQ_autoinc_key = @Id";

        using var cn = new SqlConnection(DataAccess.ConnectionString);
        return cn.QuerySingle<int>(sql, new { Id = requisitionId });
    }

    /// <summary>
    /// Asynchronous form of GetActiveRequisitions; it counts open requisition approver links for
    /// the login.
    /// </summary>
    public async Task<int> GetActiveRequisitionsAsync(int passId)
    {
        var sql = @"
        SELECT COUNT(*)
        FROM [dbo].[REQ_INFO] r
        INNER JOIN [dbo].[REQ_APRV] v ON r.APRQ_autoinc_key = v.APRQ_autoinc_key
        INNER JOIN [dbo].[APRV_NAMES] a ON a.APRV_autoinc_key = v.APRV_autoinc_key
        WHERE APRQ_status = 'O'
        AND PASS_autoinc_key = @PASS_autoinc_key";

        using var cn = new SqlConnection(DataAccess.ConnectionString);
        return await cn.QuerySingleAsync<int>(sql, new { PASS_autoinc_key = passId });
    }

    /// <summary>
    /// Asynchronous form of GetMaxRequisitionNumber; the result is 0 when the year and fund have no
    /// rows.
    /// </summary>
    public async Task<string> GetMaxRequisitionNumberAsync(int year, string fund)
    {
        var sql = @"
        SELECT ISNULL(MAX(CAST(APRQ_reqnum AS INT)), 0)
        FROM REQ_INFO
        WHERE APRQ_fisyr = @Year
        AND APRQ_fund = @Fund";

        using var cn = new SqlConnection(DataAccess.ConnectionString);
        return await cn.QuerySingleAsync<string>(sql, new { Year = year, Fund = fund });
    }

    /// <summary>
    /// Resets the approved flag of every approver on the requisition to 0 inside the caller's
    /// transaction.
    /// </summary>
    private int ClearApprovalFlags(int requisitionId, SqlTransaction trx)
    {
        var sql = @"UPDATE [Req_Aprv] SET 
				RQAP_approved = @RQAP_approved
			WHERE 
				APRQ_autoinc_key = @APRQ_autoinc_key";

        return trx.Connection.ExecuteScalar<int>(sql, new
        {
            RQAP_approved = 0,
            APRQ_autoinc_key = requisitionId
        }, trx);
    }

    /// <summary>
    /// Marks one approver's link on one requisition as approved (flag 1) and returns the number of
    /// links updated, 0 if that pair is not linked. Other approvers' flags and the requisition
    /// status are not changed.
    /// </summary>
    public int ReviewerApproveRequisition(int id, int approverId)
    {
        var approved = 1;

        // set the approved flag for the approver.
        var sql = @"UPDATE [REQ_APRV] 
			SET                
				RQAP_approved = @Value                
			WHERE 
				APRQ_autoinc_key = @APRQ_autoinc_key
			AND
				APRV_autoinc_key = @APRV_autoinc_key";

        using var cn = new SqlConnection(DataAccess.ConnectionString);
        return cn.Execute(sql, new
        {
            Value = approved,
            APRQ_autoinc_key = id,
            APRV_autoinc_key = approverId
        });
    }

    /// <summary>
    /// Records a rejection. It appends the reason to the header remarks and sets the approver's
    /// flag to 2. The two updates run on separate connections without a shared transaction, so each
    /// commits on its own. The returned count comes from the flag update only.
    /// </summary>
    public int ReviewerRejectRequisition(int id, int approverId, string reason)
    {
        var approved = 2;

        // append the rejection reason to the requisition remarks.
        var count = 0;

        // The reason is concatenated directly after the existing remarks with no separator added,
        // so any spacing or label has to be part of the reason string.
        var sql = @"UPDATE [REQ_INFO] 
			SET  
				APRQ_remarks = APRQ_remarks + @Reason
			WHERE 
				APRQ_autoinc_key = @APRQ_autoinc_key";

        // The row count from the remarks update is kept in count and not returned.
        using (var cn = new SqlConnection(DataAccess.ConnectionString))
        {
            count = cn.Execute(sql, new
            {
                Reason = reason,
                APRQ_autoinc_key = id
            });
        }

        // set the approved flag for the approver.
        sql = @"UPDATE [REQ_APRV] 
			SET                
				RQAP_approved = @Value                
			WHERE 
				APRQ_autoinc_key = @APRQ_autoinc_key
			AND
				APRV_autoinc_key = @APRV_autoinc_key";

        // Uses the same pair match as ReviewerApproveRequisition, but stores 2 instead of 1.
        using (var cn = new SqlConnection(DataAccess.ConnectionString))
        {
            return cn.Execute(sql, new
            {
                Value = approved,
                APRQ_autoinc_key = id,
                APRV_autoinc_key = approverId
            });
        }
    }

    /// <summary>
    /// Changes a requisition's submitter, APRQ_orig_user, to record.NewPassId. It does not touch
    /// the detail lines or the approver links.
    /// </summary>
    public int TransferSubmitter(ArchiveRequisitionModel record)
    {
        var sql = @"UPDATE [Req_Info] SET 
				APRQ_orig_user = @APRQ_orig_user
			WHERE 
				APRQ_autoinc_key = @APRQ_autoinc_key";

        using var conn = new SqlConnection(DataAccess.ConnectionString);
        try
        {
            return conn.ExecuteScalar<int>(sql, new
            {
                APRQ_autoinc_key = record.RequisitionId,
                APRQ_orig_user = record.NewPassId
            });
        }
        catch
        {
            throw;
        }
    }

    /// <summary>
    /// Makes the requisition's approver links match the list passed as current, inside the caller's
    /// transaction. It first inserts the approvers missing from the database, then reloads and
    /// deletes the links missing from the list. Links that stay keep their approved flag. For
    /// example, a passed list {3, 5} and database links {5, 7} insert 3, reload {3, 5, 7}, delete 7
    /// and return 2, the count of inserts plus deletes.
    /// </summary>
    private int UpdateApproversTrx(
        List<ApproverQueueModel> current,
        int id,
        SqlTransaction trx)
    {
        int added = 0;

        IEnumerable<ApproverQueueModel> approvers;
        // A separate instance is created only to call the private transactional query; the
        // transaction object carries the connection, so the read sees the pending changes.
        using (var bll = new RequisitionsDAL(Logger, DataAccess))
        {
            approvers = bll.GetApproverQueueTrx(id, trx);
        }
        //
        // loop thru passed approvers, if approver(s) doesn't exist
        // add them to database.
        foreach (var approver in current)
        {
            // found = 1 means not yet seen. With no database links the inner loop never runs and
            // every passed approver is inserted.
            int found = 1;
            foreach (var db in approvers)
            {
                found = 1;
                if (approver.APRV_autoinc_key == db.APRV_autoinc_key)
                {
                    found = 0;
                    break;
                }
            }

            // Only approvers not already linked are inserted, with approved = 0, so existing
            // approvals are preserved.
            if (found > 0)
            {
                InsertApproverSingleTrx(approver, id, trx);
                added++;
            }
        }

        // The list is reloaded so the delete pass sees the links just inserted; those are in
        // current and therefore survive.
        using (var bll = new RequisitionsDAL(Logger, DataAccess))
        {
            approvers = bll.GetApproverQueueTrx(id, trx);
        }
        //
        // loop thru database approvers, if approver(s) doesn't exist in
        // current passed list remove them from database's approver list.
        foreach (var db in approvers)
        {
            // In this loop the meaning flips: found = 1 means the database link is also in the
            // passed list.
            int found = 0;
            foreach (var approver in current)
            {
                found = 0;
                if (approver.APRV_autoinc_key == db.APRV_autoinc_key)
                {
                    found = 1;
                    break;
                }
            }

            // Each link absent from the passed list is removed; an empty list removes every link
            // of the requisition.
            if (found == 0)
            {
                DeleteApproverSingleTrx(db.APRV_autoinc_key, id, trx);
                added++;
            }
        }

        // The result mixes inserts and deletes into one count; it is 0 when the lists already
        // matched.
        return added;
    }

    /// <summary>
    /// Saves an edited requisition in one transaction: the header fields, then one detail line,
    /// then the approver list. With clearReviewers, all links are replaced and every approval
    /// resets to 0. Without it, links are merged and existing approvals are kept.
    /// </summary>
    public int UpdateRequisition(RequisitionModel requisition, List<ApproverQueueModel> approvers, bool clearReviewers)
    {
        int records = 0;
        int updates = 0;

        // A null requisition writes nothing and returns 0 without opening a connection.
        if (requisition == null)
        {
            return 0;
        }

        //
        // we need the id to insert the approver's logic.
        var id = requisition.Id;

        // Fiscal year, fund, requisition number and SYSI_id_num are not in the SET list, so an
        // update never renumbers the requisition.
        var sqlInfo = @"UPDATE [Req_Info] SET 
				POTY_id_num = @POTY_id_num,
				VEND_id_num = @VEND_id_num,
				SHTO_id_num = @SHTO_id_num,
				APRQ_status = @APRQ_status,
				APRQ_gendesc = @APRQ_gendesc,
				APRQ_remarks = @APRQ_remarks,
				APRQ_attn = @APRQ_attn,
				APRQ_ven_attn = @APRQ_ven_attn,
				APRQ_date = @APRQ_date,
				APRQ_encnum = @APRQ_encnum,
				APRQ_orig_user = @APRQ_orig_user,
				APRQ_last_user = @APRQ_last_user,
				BTO_id_num = @BTO_id_num
			WHERE 
				APRQ_autoinc_key = @APRQ_autoinc_key";

        using (var conn = new SqlConnection(DataAccess.ConnectionString))
        {
            conn.Open();

            using var trx = conn.BeginTransaction();
            try
            {
                // records receives the number of header rows updated, 0 when requisition.Id
                // matches no row.
                records = conn.Execute(sqlInfo,
                    new
                    {
                        POTY_id_num = requisition.POTY_id_num,
                        VEND_id_num = requisition.VEND_id_num,
                        SHTO_id_num = requisition.SHTO_id_num,
                        APRQ_status = requisition.APRQ_status,
                        APRQ_gendesc = requisition.APRQ_gendesc,
                        APRQ_remarks = requisition.APRQ_remarks,
                        APRQ_attn = requisition.APRQ_attn,
                        APRQ_ven_attn = requisition.APRQ_ven_attn,
                        APRQ_date = requisition.APRQ_date,
                        APRQ_encnum = requisition.APRQ_encnum,
                        APRQ_orig_user = requisition.APRQ_orig_user,
                        APRQ_last_user = requisition.APRQ_last_user,
                        BTO_id_num = requisition.BTO_id_num,
                        APRQ_autoinc_key = id
                    },
                    trx);

                // The detail update and the full approver replacement run only when the header row
                // exists.
                if (records > 0)
                {
                    // records now holds the detail row count, so the method's return value reports
                    // the detail update rather than the header update.
                    records = UpdateRequisitionItemTrx(requisition, conn, trx);
                    // Replacing means deleting every link and inserting the passed list, all with
                    // approved = 0.
                    if (clearReviewers)
                    {
                        updates = DeleteApproversTrx(id, trx);
                        updates = InsertApproversTrx(approvers, id, trx);
                    }
                }
                // This merge sits outside the records check, so it runs even when no header row
                // was updated.
                if (!clearReviewers)
                {
                    UpdateApproversTrx(approvers, id, trx);
                }
            }
            catch
            {
                throw;
            }
            // Reached only without an exception; on failure the disposed, uncommitted transaction
            // rolls everything back.
            trx.Commit();
        }

        // Returns the detail update count, or 0 when the header update matched nothing.
        return records;
    }

    /// <summary>
    /// Puts the requisition on status "H" and rewrites one detail line in a single transaction.
    /// With clearReviewers, all approval flags are also reset to 0. It returns the detail update
    /// count, and a null record returns 0.
    /// </summary>
    public int UpdateRequisitionItemViaClose(RequisitionModel record, bool clearReviewers)
    {
        if (record == null)
        {
            return 0;
        }

        int records;

        //
        // set event status to H(hold) / closed.
        var sqlInfo = @"UPDATE [Req_Info] SET                
				APRQ_status = @APRQ_status
			WHERE 
				APRQ_autoinc_key = @APRQ_autoinc_key";

        //
        // set the item to close.
        var sqlItem = @"UPDATE [Req_Detl] SET                
				RQDT_sequence = @RQDT_sequence,
				RQDT_status = @RQDT_status,
				RQDT_qty = @RQDT_qty,
				RQDT_unitp = @RQDT_unitp,
				RQDT_totalp = @RQDT_totalp,
				RQDT_descr = @RQDT_descr,
				RQDT_acct_key = @RQDT_acct_key,
				RQDT_exp_amount = @RQDT_exp_amount,
				RQDT_inv_type = @RQDT_inv_type,
				RQDT_datetime = @RQDT_datetime
			WHERE 
				APRQ_autoinc_key = @APRQ_autoinc_key
			AND
				RQDT_autoinc_key = @RQDT_autoinc_key";

        using (var conn = new SqlConnection(DataAccess.ConnectionString))
        {
            conn.Open();

            using var trx = conn.BeginTransaction();
            try
            {
                // The status is fixed to "H" here regardless of record.APRQ_status.
                records = conn.Execute(sqlInfo, new { APRQ_autoinc_key = record.Id, APRQ_status = "H" }, trx);
                // Unlike UpdateRequisitionItemTrx, this update also writes RQDT_datetime from the
                // record, so the caller's timestamp replaces the stored one.
                records = conn.Execute(sqlItem,
                    new
                    {
                        APRQ_autoinc_key = record.Id,
                        RQDT_autoinc_key = record.RQDT_autoinc_key,
                        RQDT_sequence = record.RQDT_sequence,
                        RQDT_status = record.RQDT_status,
                        RQDT_qty = record.RQDT_qty,
                        RQDT_unitp = record.RQDT_unitp,
                        RQDT_totalp = record.RQDT_totalp,
                        RQDT_acct_key = record.RQDT_acct_key,
                        RQDT_descr = record.RQDT_descr,
                        RQDT_exp_amount = record.RQDT_exp_amount,
                        RQDT_inv_type = record.RQDT_inv_type,
                        RQDT_datetime = record.RQDT_datetime
                    },
                    trx);
                // Clearing runs on the same transaction, so the status change, line update and
                // flag reset commit together.
                if (clearReviewers)
                {
                    ClearApprovalFlags(record.Id, trx);
                }
            }
            catch
            {
                throw;
            }

            trx.Commit();
        }

        return records;
    }

    /// <summary>
    /// Rewrites the detail line matching both requisition.Id and requisition.RQDT_autoinc_key on
    /// the caller's transaction and returns the rows updated. RQDT_datetime is left unchanged.
    /// </summary>
    private int UpdateRequisitionItemTrx(
        RequisitionModel requisition,
        SqlConnection conn,
        SqlTransaction trx)
    {
        int id;

        var sql = @"UPDATE [Req_Detl] SET                
				RQDT_sequence = @RQDT_sequence,
				RQDT_status = @RQDT_status,
				RQDT_qty = @RQDT_qty,
				RQDT_unitp = @RQDT_unitp,
				RQDT_totalp = @RQDT_totalp,
				RQDT_acct_key = @RQDT_acct_key,
				RQDT_descr = @RQDT_descr,
				RQDT_exp_amount = @RQDT_exp_amount,
				RQDT_inv_type = @RQDT_inv_type
			WHERE 
				APRQ_autoinc_key = @APRQ_autoinc_key
			AND
				RQDT_autoinc_key = @RQDT_autoinc_key";

        // Despite the variable name, the value is the affected row count, 0 when the two keys do
        // not identify a line of this requisition.
        id = conn.Execute(sql,
            new
            {
                APRQ_autoinc_key = requisition.Id,
                RQDT_autoinc_key = requisition.RQDT_autoinc_key,
                RQDT_sequence = requisition.RQDT_sequence,
                RQDT_status = requisition.RQDT_status,
                RQDT_qty = requisition.RQDT_qty,
                RQDT_unitp = requisition.RQDT_unitp,
                RQDT_totalp = requisition.RQDT_totalp,
                RQDT_acct_key = requisition.RQDT_acct_key,
                RQDT_descr = requisition.RQDT_descr,
                RQDT_exp_amount = requisition.RQDT_exp_amount,
                RQDT_inv_type = requisition.RQDT_inv_type
            },
            trx);

        return id;
    }

    /// <summary>
    /// Clears the login's Pass_Locked_ReqNum to 0 on the caller's transaction and returns the rows
    /// updated. DeleteRequisition calls it so the deleted requisition's submitter is no longer
    /// locked to a requisition number.
    /// </summary>
    private int UpdateRequisitionLockTrx(int passId, SqlConnection conn, SqlTransaction trx)
    {
        int id = 0;

        var sql = @"UPDATE [PASSWRDS] SET
				Pass_Locked_ReqNum = 0
			WHERE
				PASS_autoinc_key = @PASS_autoinc_key";

        id = conn.Execute(sql, new { PASS_autoinc_key = passId }, trx);

        return id;
    }

    /// <summary>
    /// Standard dispose pattern: the instance owns no connections, since each method disposes its
    /// own, so the managed-cleanup branch has nothing to release and only the flag is set.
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
    /// Public entry for using blocks such as the nested instances created in GetPurchaseOrder and
    /// UpdateApproversTrx.
    /// </summary>
    public void Dispose()
    {
        // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
        Dispose(disposing: true);
    }
}
