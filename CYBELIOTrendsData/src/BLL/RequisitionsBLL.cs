using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using CYBELIO.Trends.Data.DAL;
using CYBELIO.Trends.Data.Models;
using Serilog;

namespace CYBELIO.Trends.Data.BLL
{
    public class RequisitionsBLL : IDisposable
    {
        #region Properties

        private IDataAccess DataAccess { get; }

        private ILogger Logger { get; }

        #endregion

        #region Members

        private bool disposedValue = false;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RequisitionsBLL"/> class.
        /// </summary>
        /// <param name="logger">The logger.</param>
        /// <param name="dataAccess">The data access.</param>
        public RequisitionsBLL(ILogger logger, IDataAccess dataAccess)
        {
            // Setup
            this.DataAccess = dataAccess;
            this.Logger = logger;
        }
        #endregion

        #region Public_Methods
        /// <summary>
        /// Add a requisition, purchase order, contract number approver to the database
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="approverId">approver id</param>
        /// <param name="approval">approval status, 0 - pending, 1 - approve, 2 - reject</param>
        /// <returns> an integer value</returns>
        public int AddApprover(int requisitionId, int approverId, int approval)
        {
            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(this.Logger, this.DataAccess))
            {
                return requisitionsDAL.AddApprover(requisitionId, approverId, approval);
            }
        }

        /// <summary>
        /// Add a requisition, purchase order, contract number to the database
        /// </summary>
        /// <param name="model">requisition</param>
        /// <param name="approvers">approvers</param>
        /// <returns>an integer requisition id</returns>
        public int AddRequisition(RequisitionModel model, List<ApproverQueueModel> approvers)
        {
            if (model == null)
            {
                throw new ArgumentNullException(nameof(model));
            }

            if (approvers == null)
            {
                throw new ArgumentNullException(nameof(approvers));
            }
            int id;
            int retCode;
            int acctId = model.RQDT_acct_key;
            decimal amount = model.RQDT_totalp;

            // Validate we have a vendor
            if (model.VEND_id_num < 1)
            {
                throw new ArgumentException("Requisition requires a vendor.");
            }

            // Validate we have an expenditure account
            if (model.RQDT_acct_key <= 1)
            {
                throw new ArgumentException("Requisition requires an expenditure account.");
            }

            using (RequisitionsBLL reqBLL = new RequisitionsBLL(Logger, this.DataAccess))
            {
                IEnumerable<RequisitionModel> reqs = reqBLL.GetRequisition(model.APRQ_fisyr, model.APRQ_fund, model.APRQ_reqnum);

                // Both a null result and any existing row reject the number, so the number must be
                // unique within the fiscal year and fund before anything is written. A caller that
                // gets this exception has changed neither the requisition tables nor the budget.
                if (reqs == null || reqs.Count() > 0)
                {
                    throw new ArgumentException("Requisition number already used for fiscal year and fund.");
                }
            }

            // Check date in year
            if (!Trends.Common.CommonFunctions.CheckDateInFiscalYear(model.APRQ_fisyr, model.APRQ_date))
            {
            }

            // Uppercase the fields
            model.APRQ_gendesc = model.APRQ_gendesc?.ToUpper() ?? string.Empty;

            // Add the requisition
            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                // The requisition is inserted before the budget is adjusted. If the budget call
                // throws, the requisition stays in place without its amount recorded. The return
                // code of the budget call is not checked.
                id = requisitionsDAL.InsertRequisition(model, approvers);
            }

            // Add the amounts to the budget
            using (BudgetBLL budgetBLL = new BudgetBLL(Logger, this.DataAccess, model.APRQ_fisyr))
            {
                // The amount and account were read from the model before it was uppercased or
                // saved, so the budget receives the values the caller passed in. The amount is
                // taken as a positive sum. A zero amount still makes the call.
                retCode = budgetBLL.AddRequisitionAmount(acctId, amount, true);
            }

            return id;
        }

        /// <summary>
        /// Add a requisition item to an existing requisition.
        /// </summary>
        /// <param name="document">the requisition item to be inserted</param>
        /// <param name="approvers">the approvers</param>
        /// <returns></returns>
        public int AddRequisitionItem(RequisitionModel document, List<ApproverQueueModel> approvers)
        {
            if(document == null)
            {
                throw new ArgumentNullException(nameof(document));
            }

            if(approvers == null)
            {
                throw new ArgumentNullException(nameof(approvers));
            }

            int id;
            int retCode;
            int acctId = document.RQDT_acct_key;
            decimal amount = document.RQDT_totalp;

            // An item whose account key is 0 or 1 is skipped without an exception. It returns 0,
            // and neither the item nor the budget is written. Callers must treat 0 as "nothing
            // added", not as an id.
            if(acctId <= 1)
            {
                return 0;
            }

            document.RQDT_descr = document.RQDT_descr?.ToUpper() ?? string.Empty;

            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                id = requisitionsDAL.AddRequisitionItem(document, approvers);
            }

            using (BudgetBLL budgetBLL = new BudgetBLL(Logger, this.DataAccess, document.APRQ_fisyr))
            {
                retCode = budgetBLL.AddRequisitionAmount(acctId, amount, true);
            }

            return id;
        }

        /// <summary>
        /// Add a requisition item to an existing requisition.
        /// </summary>
        /// <param name="document">the requisition item to be inserted</param>
        /// <returns></returns>
        public int AddRequisitionItem(RequisitionModel document)
        {
            int id;
            int retCode;

            int acctId = document.RQDT_acct_key;
            decimal amount = document.RQDT_totalp;

            if (acctId <= 1)
            {
                return 0;
            }

            // This overload has no null checks on the document or on its description, unlike the
            // overload that takes approvers. A null description throws here, before anything is
            // written.
            document.RQDT_descr = document.RQDT_descr.ToUpper();

            using (RequisitionsDAL jobDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                id = jobDAL.AddRequisitionItem(document);
            }
            using (BudgetBLL budgetBLL = new BudgetBLL(Logger, this.DataAccess, document.APRQ_fisyr))
            {
                retCode = budgetBLL.AddRequisitionAmount(acctId, amount, true);
            }

            return id;
        }

        /// <summary>
        /// Delete a requisition, purchase order, contract number approver to the database
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="approverId">approver id</param>
        /// <returns> an integer value</returns>
        public int DeleteApprover(int requisitionId, int approverId)
        {
            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                return requisitionsDAL.DeleteApprover(requisitionId, approverId);
            }
        }

        /// <summary>
        /// Delete a requisition, purchase order, contract number to the database
        /// </summary>
        /// <param name="requisition">requisition to delete</param>
        /// <returns>an integer success value</returns>
        public int DeleteRequisition(int requisitionId)
        {
            int retCode;
            int acctId = 0;
            decimal amount;
            int id;

            List<RequisitionModel> requisition;
            using (RequisitionsBLL requisitionsBLL = new RequisitionsBLL(Logger, this.DataAccess))
            {
                // The rows are read before the purchase order check and before the delete, because
                // the budget reversal further down needs each row's account and amount after the
                // rows are gone.
                requisition = requisitionsBLL.GetRequisition(requisitionId).ToList();
            }

            // Ensure we are not a Purchase order
            id = GetPurchaseOrderId(requisitionId);
            // Any purchase order linked to the requisition blocks the delete, and the method
            // returns 0 with the budget untouched.
            if(id > 0)
            {
                return 0;
            }

            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                retCode = requisitionsDAL.DeleteRequisition(requisition);
            }

            foreach (var rq in requisition)
            {
                acctId = rq.RQDT_acct_key;
                amount = rq.RQDT_totalp;

                // Budget reversals here use the requisition's APRQ_fisyr, which decides which
                // fiscal year's budget receives the negative amounts.
                using (BudgetBLL budgetBLL = new BudgetBLL(Logger, this.DataAccess, rq.APRQ_fisyr))
                {
                    // Each row's total is subtracted from its own account, so a requisition whose
                    // rows use several accounts reverses each one. For example, rows of 100.00 on
                    // account 40 and 25.00 on account 41 post -100.00 to account 40 and -25.00 to
                    // account 41.
                    retCode = budgetBLL.AddRequisitionAmount(acctId, -amount, true);
                }
            }

            // The result is that of the last budget call, not of the delete, unless there were no
            // rows. An empty requisition returns the delete's code.
            return retCode;
        }

        /// <summary>
        /// Delete a requisition, purchase order, contract number to the database
        /// </summary>
        /// <param name="requisition">requisition to delete</param>
        /// <returns>an integer success value</returns>
        public int DeleteRequisition(List<RequisitionModel> requisition)
        {
            int retCode;
            int acctId = 0;
            int id = 0;
            decimal amount;

            int reqId = 0;
            // The list must hold at least one row. An empty list throws
            // ArgumentOutOfRangeException here, and a null list throws NullReferenceException. The
            // first row's Id is taken as the id for the whole list.
            reqId = requisition[0].Id;

            // Ensure we are not a Purchase order
            id = GetPurchaseOrderId(reqId);
            if (id > 0)
            {
                return 0;
            }

            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                retCode = requisitionsDAL.DeleteRequisition(requisition);
            }

            foreach (var rq in requisition)
            {
                acctId = rq.RQDT_acct_key;
                amount = rq.RQDT_totalp;

                using (BudgetBLL budgetBLL = new BudgetBLL(Logger, this.DataAccess, rq.APRQ_fisyr))
                {
                    retCode = budgetBLL.AddRequisitionAmount(acctId, -amount, true);
                }
            }

            return retCode;
        }

        /// <summary>
        /// Delete a requisition item to an existing requisition.
        /// </summary>
        /// <param name="requisitionId">requisition id</param>
        /// <param name="detailId">detail id to delete</param>
        /// <returns></returns>
        public int DeleteRequisitionItem(int requisitionId, int detailId)
        {
            int retCode = 0;
            int acctId = 0;
            int count = 0;
            int detId = 0;
            int id = 0;
            decimal amount;
            IEnumerable<RequisitionModel> reqs = GetRequisition(requisitionId);

            // Contains("O") matches any status string that holds the letter O, while the item
            // check below needs an exact "O". A null status throws here.
            IEnumerable<RequisitionModel> activeReqs = reqs.Where(r => r.RQDT_status.Contains("O"));
            // The last open item cannot be removed, so a requisition always keeps at least one
            // open row through this path. Deleting the whole requisition is done by
            // DeleteRequisition instead.
            if (activeReqs.Count() <= 1)
            {
                return 0;
            }

            IEnumerable<RequisitionModel> activeItem = reqs.Where(r => r.RQDT_autoinc_key == detailId && r.RQDT_status == "O");
            Console.WriteLine(string.Format("Count2 = {0}", activeItem.Count()));

            // The detail must match exactly one open row. Zero matches (unknown, closed, or
            // belonging to another requisition) or duplicates return 0 without deleting anything.
            if (activeItem.Count() != 1)
            {
                return 0;
            }
            // Ensure we are not a Purchase order
            id = GetPurchaseOrderId(requisitionId);
            if (id > 0)
            {
                return 0;
            }
            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                retCode = requisitionsDAL.DeleteRequisitionItem(requisitionId, detailId);
            }

            foreach (var rq in reqs)
            {
                acctId = rq.RQDT_acct_key;
                amount = rq.RQDT_totalp;
                detId = rq.RQDT_autoinc_key;

                // Only the deleted detail's amount is reversed. A zero amount skips the budget
                // call, and then the result is the delete's code.
                if (detailId == detId && amount != 0.0m)
                {
                    using (BudgetBLL budgetBLL = new BudgetBLL(Logger, this.DataAccess, rq.APRQ_fisyr))
                    {
                        retCode = budgetBLL.AddRequisitionAmount(acctId, -amount, true);
                    }
                }
            }

            return retCode;
        }

        /// <summary>
        /// Gets a count records for active requisitions by pass id
        /// </summary>
        /// <param name="passId">pass id</param>
        /// <returns>IEnumerable Requisition documents</returns>
        public int GetActiveRequisitions(int passId)
        {
            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                return requisitionsDAL.GetActiveRequisitions(passId);
            }
        }

        /// <summary>
        /// Gets a table of requisition/purchase orders
        /// </summary>
        /// <param name="requisitionId">An integer representing the requisition id
        /// order data.</param>
        /// <returns>a IEnumerable of approver model used to validate orders</returns>
        public IEnumerable<ApproverQueueModel> GetApproverQueue(int requisitionId)
        {
            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                IEnumerable<ApproverQueueModel> retVal = requisitionsDAL.GetApproverQueue(requisitionId);
                // Handle MANDO
                foreach (ApproverQueueModel rev in retVal)
                {
                    // Mandatory reviewers in the queue are forced selected and locked whatever
                    // their Mando type. The reviewer lists below also require APRV_Mando_Type ==
                    // 0.
                    if (rev.APRV_MANDO_Rev == 1)
                    {
                        rev.Selection = true;
                        rev.Locked = true;
                    }
                }
                // These flags are set on the objects that were enumerated. If the data access
                // layer returns a lazily built sequence, a second enumeration could yield fresh
                // objects without them.
                return retVal;
            }

        }

        /// <summary>
        /// Gets a table of billing
        /// </summary>
        /// <returns>a IEnumerable of billing</returns>
        public IEnumerable<BillingModel> GetBilling()
        {
            using (PurchaseOrdersDAL poDAL = new PurchaseOrdersDAL(Logger, this.DataAccess))
            {
                return poDAL.GetBilling();
            }
        }

        /// <summary>
        /// Gets the maximum requisition by fiscal year by fund
        /// </summary>
        /// <param name="year">An integer representing the fiscal year</param>
        /// <param name="fund">a string identifying the fund</param>
        /// <returns>an integer</returns>
        public string GetMaxRequisitionNumber(int year, string fund)
        {
            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                return requisitionsDAL.GetMaxRequisitionNumber(year, fund);
            }
        }

        /// <summary>
        /// Gets a table of purchase orders
        /// </summary>
        /// <param name="requisitionId">An integer representing the requisition id
        /// order data.</param>
        /// <returns>a IEnumerable of requisition model</returns>
        public IEnumerable<PurchaseOrderModel> GetPurchaseOrder(int requisitionId, bool requisition = true)
        {
            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                return requisitionsDAL.GetPurchaseOrder(requisitionId, requisition);
            }
        }

        /// <summary>
        /// Gets a table of purchase orders ids
        /// </summary>
        /// <param name="requisitionId">An integer representing the requisition id
        /// order data.</param>
        /// <returns>A list of id integers</returns>
        public int GetPurchaseOrderId(int requisitionId)
        {
            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                return requisitionsDAL.GetPurchaseOrderId(requisitionId);
            }
        }

        /// <summary>
        /// Gets a table of requisition/purchase orders
        /// </summary>
        /// <param name="id">An integer representing the requisition id
        /// order data.</param>
        /// <returns>a IEnumerable of requisition model</returns>
        public IEnumerable<RequisitionModel> GetRequisition(int id)
        {
            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                return requisitionsDAL.GetRequisition(id);
            }
        }

        /// <summary>
        /// Gets a requisition number
        /// </summary>
        /// <param name="year">an integer value represting the year</param>
        /// <param name="fund">a string value identifying the fund</param>
        /// <param name="number">a string value identifying the requisition number</param>
        /// <returns>IEnumerable</returns>
        public IEnumerable<RequisitionModel> GetRequisition(int year, string fund, string number)
        {
            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                return requisitionsDAL.GetRequisition(year, fund, number);
            }
        }

        /// <summary>
        /// Gets a table of requisitions by fiscal year and fund
        /// </summary>
        /// <param name="year">An integer representing  the fiscal year</param>
        /// <param name="fund">A string representing the fund for the 
        /// order data.</param>
        /// <returns>a IEnumerable of requisition model</returns>
        public IEnumerable<RequisitionModel> GetRequisitions(int year, string fund)
        {
            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                return requisitionsDAL.GetRequisitions(year, fund);
            }
        }

        /// <summary>
        /// Gets a table of requisitions by pass id
        /// </summary>
        /// <param name="passId">An integer representing employee pass id for the 
        /// order data.</param>
        /// <returns>IEnumerable</returns>
        public IEnumerable<RequisitionModel> GetRequisitions(int passId)
        {
            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                return requisitionsDAL.GetRequisitions(passId);
            }
        }

        /// <summary>
        /// Gets a table of requisitions by pass id
        /// </summary>
        /// <param name="year">An integer representing employee pass id for the 
        /// order data.</param>
        /// <param name="passId">An integer representing employee pass id for the 
        /// order data.</param>
        /// <returns>IEnumerable</returns>
        public IEnumerable<RequisitionModel> GetRequisitions(int year, int passId)
        {
            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                return requisitionsDAL.GetRequisitions(year, passId);
            }
        }

        /// <summary>
        /// Gets a table of requisitions by pass id
        /// </summary>
        /// <param name="year">An integer representing employee pass id for the 
        /// order data.</param>
        /// <param name="fund">an string value identifying the fund</param>
        /// <param name="passId">An integer representing employee pass id for the 
        /// order data.</param>
        /// <returns>IEnumerable</returns>
        public IEnumerable<RequisitionModel> GetRequisitions(int year, string fund, int passId)
        {
            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                return requisitionsDAL.GetRequisitions(year, fund, passId);
            }
        }

        /// <summary>
        /// Gets a table of pending requisitions by reviewer id
        /// </summary>
        /// <param name="reviewerId">An integer representing the approver id</param>
        /// <returns>IEnumerable of requisition model</returns>
        public IEnumerable<RequisitionModel> GetRequisitionsByReviewer(int reviewerId)
        {
            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                return requisitionsDAL.GetRequisitionsByReviewer(reviewerId);
            }
        }

        /// <summary>
        /// Gets a table of pending requisitions by reviewer id
        /// </summary>
        /// <param name="year">An integer representing the fiscal year</param>
        /// <param name="reviewerId">An integer representing the approver id</param>
        /// <returns>IEnumerable of requisition model</returns>
        public IEnumerable<RequisitionModel> GetRequisitionsByReviewer(int year, int reviewerId)
        {
            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                return requisitionsDAL.GetRequisitionsByReviewer(year, reviewerId);
            }
        }

        /// <summary>
        /// Gets a table of reviewers
        /// </summary>
        /// <returns>a IEnumerable of reviewers</returns>
        public IEnumerable<ReviewerModel> GetReviewers()
        {
            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                IEnumerable<ReviewerModel> reviewers = requisitionsDAL.GetReviewers();

                // Handle MANDO
                foreach (ReviewerModel rev in reviewers)
                {
                    // Only mandatory reviewers with Mando type 0 are preselected and locked. Other
                    // mandatory types stay free for the user to select.
                    if (rev.APRV_MANDO_Rev == 1 && rev.APRV_Mando_Type == 0)
                    {
                        rev.Selection = true;
                        rev.Locked = true;
                    }
                }

                return reviewers;
            }
        }

        /// <summary>
        /// Gets a table of reviewers
        /// </summary>
        /// <returns>a IEnumerable of reviewers</returns>
        public IEnumerable<ReviewerModel> GetReviewers(bool approver)
        {
            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                IEnumerable<ReviewerModel> reviewers = requisitionsDAL.GetReviewers(approver);

                // Handle MANDO
                foreach (ReviewerModel rev in reviewers) {
                    if (rev.APRV_MANDO_Rev == 1 && rev.APRV_Mando_Type == 0) {
                        rev.Selection = true;
                        rev.Locked = true;
                    }
                }
                return reviewers;
            }
        }

        /// <summary>
        /// Gets the reviewer model given the pass id
        /// </summary>
        /// <param name="passId">A integer value repesenting the pass id</param>
        /// <returns>a reviewer model</returns>
        public ReviewerModel GetReviewerSingle(int passId)
        {
            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                return requisitionsDAL.GetReviewerSingle(passId);
            }
        }

        /// <summary>
        /// Gets the reviewer model given the reviewer key
        /// </summary>
        /// <param name="aprvKey">A integer value repesenting the reviewer key</param>
        /// <returns>a reviewer model</returns>
        public ReviewerModel GetReviewerSingleViaKey(int aprvKey)
        {
            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                return requisitionsDAL.GetReviewerSingleViaKey(aprvKey);
            }
        }

        /// <summary>
        /// Gets a table of shipping
        /// </summary>
        /// <returns>a IEnumerable of shipping</returns>
        public IEnumerable<ShippingModel> GetShipping()
        {
            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                return requisitionsDAL.GetShipping();
            }
        }

        /// <summary>
        /// Gets a count records for active requisitions by pass id
        /// </summary>
        /// <param name="passId">pass id</param>
        /// <returns>IEnumerable Requisition documents</returns>
        public async System.Threading.Tasks.Task<int> GetActiveRequisitionsAsync(int passId)
        {
            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                return await requisitionsDAL.GetActiveRequisitionsAsync(passId).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Gets a table of requisition/purchase orders
        /// </summary>
        /// <param name="requisitionId">An integer representing the requisition id</param>
        /// <returns>a IEnumerable of approver model used to validate orders</returns>
        public async System.Threading.Tasks.Task<IEnumerable<ApproverQueueModel>> GetApproverQueueAsync(int requisitionId)
        {
            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                IEnumerable<ApproverQueueModel> reviewers = await requisitionsDAL.GetApproverQueueAsync(requisitionId).ConfigureAwait(false);

                // Handle MANDO
                foreach (var std in reviewers)
                {
                    if (std.APRV_MANDO_Rev == 1)
                    {
                        std.Selection = true;
                        std.Locked = true;
                    }
                }

                return reviewers;
            }
        }

        /// <summary>
        /// Gets a table of billing
        /// </summary>
        /// <returns>a IEnumerable of billing</returns>
        public async System.Threading.Tasks.Task<IEnumerable<BillingModel>> GetBillingAsync()
        {
            using (PurchaseOrdersDAL poDAL = new PurchaseOrdersDAL(Logger, this.DataAccess))
            {
                return await poDAL.GetBillingAsync().ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Gets the maximum requisition by fiscal year by fund
        /// </summary>
        /// <param name="year">An integer representing the fiscal year</param>
        /// <param name="fund">a string identifying the fund</param>
        /// <returns>an integer</returns>
        public async System.Threading.Tasks.Task<string> GetMaxRequisitionNumberAsync(int year, string fund)
        {
            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                return await requisitionsDAL.GetMaxRequisitionNumberAsync(year, fund).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Gets a table of purchase orders
        /// </summary>
        /// <param name="requisitionId">An integer representing the requisition id</param>
        /// <returns>a IEnumerable of requisition model</returns>
        public async System.Threading.Tasks.Task<IEnumerable<PurchaseOrderModel>> GetPurchaseOrderAsync(int requisitionId, bool requisition = true)
        {
            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                return await requisitionsDAL.GetPurchaseOrderAsync(requisitionId,requisition).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Gets a table of purchase orders ids
        /// </summary>
        /// <param name="requisitionId">An integer representing the requisition id</param>
        /// <returns>A list of id integers</returns>
        public async System.Threading.Tasks.Task<int> GetPurchaseOrderIdAsync(int requisitionId)
        {
            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                return await requisitionsDAL.GetPurchaseOrderIdAsync(requisitionId).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Gets a table of requisition/purchase orders
        /// </summary>
        /// <param name="id">An integer representing the requisition id</param>
        /// <returns>a IEnumerable of requisition model</returns>
        public async System.Threading.Tasks.Task<IEnumerable<RequisitionModel>> GetRequisitionAsync(int id)
        {
            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                return await requisitionsDAL.GetRequisitionAsync(id).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Gets a requisition number
        /// </summary>
        /// <param name="year">an integer value represting the year</param>
        /// <param name="fund">a string value identifying the fund</param>
        /// <param name="number">a string value identifying the requisition number</param>
        /// <returns>IEnumerable</returns>
        public async System.Threading.Tasks.Task<IEnumerable<RequisitionModel>> GetRequisitionAsync(int year, string fund, string number)
        {
            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                return await requisitionsDAL.GetRequisitionAsync(year, fund, number).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Gets a table of requisitions by fiscal year and fund
        /// </summary>
        /// <param name="year">An integer representing  the fiscal year</param>
        /// <param name="fund">A string representing the fund for the 
        /// order data.</param>
        /// <returns>a IEnumerable of requisition model</returns>
        public async System.Threading.Tasks.Task<IEnumerable<RequisitionModel>> GetRequisitionsAsync(int year, string fund)
        {
            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                return await requisitionsDAL.GetRequisitionsAsync(year, fund).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Gets a table of requisitions by pass id
        /// </summary>
        /// <param name="passId">An integer representing employee pass id for the 
        /// order data.</param>
        /// <returns>IEnumerable</returns>
        public async System.Threading.Tasks.Task<IEnumerable<RequisitionModel>> GetRequisitionsAsync(int passId)
        {
            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                return await requisitionsDAL.GetRequisitionsAsync(passId).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Gets a table of requisitions by pass id
        /// </summary>
        /// <param name="year">An integer representing year for the 
        /// order data.</param>
        /// <param name="passId">An integer representing employee pass id for the 
        /// order data.</param>
        /// <returns>IEnumerable</returns>
        public async System.Threading.Tasks.Task<IEnumerable<RequisitionModel>> GetRequisitionsAsync(int year, int passId)
        {
            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                return await requisitionsDAL.GetRequisitionsAsync(year, passId).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Gets a table of requisitions by pass id
        /// </summary>
        /// <param name="year">An integer representing year for the 
        /// order data.</param>
        /// <param name="fund">an integer representing the fund</param>
        /// <param name="passId">An integer representing employee pass id for the 
        /// order data.</param>
        /// <returns>IEnumerable</returns>
        public async System.Threading.Tasks.Task<IEnumerable<RequisitionModel>> GetRequisitionsAsync(int year, string fund, int passId)
        {
            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                return await requisitionsDAL.GetRequisitionsAsync(year, fund, passId).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Gets a table of pending requisitions by reviewer id
        /// </summary>
        /// <param name="reviewerId">An integer representing the approver id</param>
        /// <returns>IEnumerable of requisition model</returns>
        public async System.Threading.Tasks.Task<IEnumerable<RequisitionModel>> GetRequisitionsByReviewerAsync(int reviewerId)
        {
            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                return await requisitionsDAL.GetRequisitionsByReviewerAsync(reviewerId).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Gets a table of pending requisitions by reviewer id
        /// </summary>
        /// <param name="year">An integer representing the fiscal year</param>
        /// <param name="reviewerId">An integer representing the approver id</param>
        /// <returns>IEnumerable of requisition model</returns>
        public async System.Threading.Tasks.Task<IEnumerable<RequisitionModel>> GetRequisitionsByReviewerAsync(int year, int reviewerId)
        {
            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                return await requisitionsDAL.GetRequisitionsByReviewerAsync(year, reviewerId).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Gets a table of reviewers
        /// </summary>
        /// <returns>a IEnumerable of reviewers</returns>
        public async System.Threading.Tasks.Task<IEnumerable<ReviewerModel>> GetReviewersAsync()
        {
            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                IEnumerable<ReviewerModel> reviewers = await requisitionsDAL.GetReviewersAsync().ConfigureAwait(false);

                // Handle MANDO
                foreach (var r in reviewers) {
                    if (r.APRV_MANDO_Rev == 1 && r.APRV_Mando_Type == 0) {
                        r.Selection = true;
                        r.Locked = true;
                    }
                }
                return reviewers;
            }
        }

        /// <summary>
        /// Gets a table of reviewers
        /// </summary>
        /// <param name="approver">boo value</param>
        /// <returns>a IEnumerable of reviewers</returns>
        public async System.Threading.Tasks.Task<IEnumerable<ReviewerModel>> GetReviewersAsync(bool approver)
        {
            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                IEnumerable<ReviewerModel> reviewers = await requisitionsDAL.GetReviewersAsync(approver).ConfigureAwait(false);

                // Handle MANDO
                foreach (var r in reviewers) {
                    if (r.APRV_MANDO_Rev == 1 && r.APRV_Mando_Type == 0) {
                        r.Selection = true;
                        r.Locked = true;
                    }
                }

                return reviewers;
            }
        }

        /// <summary>
        /// Gets the reviewer model given the pass id
        /// </summary>
        /// <param name="passId">A integer value repesenting the pass id</param>
        /// <returns>a reviewer model</returns>
        public async System.Threading.Tasks.Task<ReviewerModel> GetReviewerSingleAsync(int passId)
        {
            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                return await requisitionsDAL.GetReviewerSingleAsync(passId).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Gets the reviewer model given the reviewer key
        /// </summary>
        /// <param name="aprvKey">A integer value repesenting the reviewer key</param>
        /// <returns>a reviewer model</returns>
        public async System.Threading.Tasks.Task<ReviewerModel> GetReviewerSingleViaKeyAsync(int aprvKey)
        {
            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                return await requisitionsDAL.GetReviewerSingleViaKeyAsync(aprvKey).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Gets a table of shipping
        /// </summary>
        /// <returns>a IEnumerable of shipping</returns>
        public async System.Threading.Tasks.Task<IEnumerable<ShippingModel>> GetShippingAsync()
        {
            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                return await requisitionsDAL.GetShippingAsync().ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Close a single requisition item.
        /// </summary>
        /// <param name="model">the requisition item to be closed</param>
        /// <returns>an integer success value</returns>
        public bool CloseRequisitionSingle(RequisitionModel model)
        {
            IEnumerable<RequisitionModel> requisitions;
            int retCode = 0;
            if (model == null)
            {
                throw new ArgumentException("Requisition is invalid or missing.");
            }

            using (RequisitionsBLL requisitionsBLL = new RequisitionsBLL(Logger, this.DataAccess))
            {
                requisitions = requisitionsBLL.GetRequisition(model.Id);
            }

            // No rows for the id is treated the same as a null model. Nothing is written.
            if (requisitions.Count() < 1)
            {
                throw new ArgumentException("Requisition is invalid or missing.");
            }

            foreach(RequisitionModel rec in requisitions)
            {
                // If any row has the header status "C", the whole close is refused before any row
                // changes. This keeps a requisition with a purchase order from being closed line
                // by line.
                if(rec.APRQ_status == "C")
                {
                    throw new ArgumentException("Requisition is closed, purchase order exists.");
                }
            }

            try
            {
                foreach (RequisitionModel req in requisitions)
                {
                    // For each row, a copy with status "D" and the current time is added first, as
                    // a record of the closed line with its original quantity and amounts. The id
                    // of that insert is overwritten by the next call.
                    RequisitionModel reqModel = new RequisitionModel();
                    reqModel.Id = req.Id;
                    // RQDT_sequence of the new row takes the original row's autoinc key. This
                    // links the "D" record back to the line it closed.
                    reqModel.RQDT_sequence = req.RQDT_autoinc_key;
                    reqModel.RQDT_status = "D";
                    reqModel.RQDT_qty = req.RQDT_qty;
                    reqModel.RQDT_unitp = req.RQDT_unitp;
                    reqModel.RQDT_totalp = req.RQDT_totalp;
                    reqModel.RQDT_descr = req.RQDT_descr;
                    reqModel.RQDT_acct_key = req.RQDT_acct_key;
                    reqModel.RQDT_exp_amount = req.RQDT_exp_amount;
                    reqModel.RQDT_inv_type = req.RQDT_inv_type;
                    reqModel.RQDT_datetime = DateTime.Now;

                    using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
                    {
                        retCode = requisitionsDAL.AddRequisitionItem(reqModel);
                    }

                    reqModel = new RequisitionModel();
                    reqModel.Id = req.Id;
                    reqModel.RQDT_autoinc_key = req.RQDT_autoinc_key;
                    reqModel.RQDT_sequence = req.RQDT_sequence;
                    reqModel.RQDT_status = req.RQDT_status;
                    // The original row is then zeroed in quantity, unit price and total but keeps
                    // its status, account and description. This way the line stays visible with no
                    // committed amount.
                    reqModel.RQDT_qty = 0;
                    reqModel.RQDT_unitp = 0.0m;
                    reqModel.RQDT_totalp = 0.0m;
                    reqModel.RQDT_descr = req.RQDT_descr;
                    reqModel.RQDT_acct_key = req.RQDT_acct_key;
                    reqModel.RQDT_exp_amount = req.RQDT_exp_amount;
                    reqModel.RQDT_inv_type = req.RQDT_inv_type;
                    reqModel.RQDT_datetime = req.RQDT_datetime;

                    using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
                    {
                        retCode = requisitionsDAL.UpdateRequisitionItemViaClose(reqModel, true);
                    }

                    using (BudgetBLL budgetBLL = new BudgetBLL(Logger, this.DataAccess, req.APRQ_fisyr))
                    {
                        // The original total is subtracted from that fiscal year's budget. For
                        // example, a line of 3 × 40.00 = 120.00 adds a "D" copy at 120.00, leaves
                        // the line at 0, and posts -120.00.
                        budgetBLL.AddRequisitionAmount(req.RQDT_acct_key, -req.RQDT_totalp, true);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }

            return true;
        }

        /// <summary>
        /// Transfer control of reviewer
        /// </summary>
        /// <param name="record">A Archive Requisition model</param>
        /// <returns>a bool value</returns>
        public bool TransferReviewer(ArchiveRequisitionModel record)
        {
            // There is no null check on the record, so a null argument throws
            // NullReferenceException here.
            if (record.RequisitionId < 1)
            {
                throw new ArgumentException("Requisition id missing or invalid.");
            }
            if (record.CurrentPassId == record.NewPassId)
            {
                throw new ArgumentException("New reviewer id is the same as old reviewer id.");
            }
            // Only the levels "A" and "R" are accepted for a reviewer transfer. TransferSubmitter
            // writes "O" instead.
            if (record.Level != "A" && record.Level != "R")
            {
                throw new ArgumentException("Reviewer level missing or invalid.");
            }

            if (string.IsNullOrEmpty(record.RequisitionStatus))
            {
                // An empty status defaults to "S" before the archive record is written.
                record.RequisitionStatus = "S";
            }

            // Get employee id and names.
            UsersModel prev;
            using (UsersBLL usersBLL = new UsersBLL(Logger, this.DataAccess))
            {
                prev = usersBLL.FillUser(record.CurrentPassId);
            }

            UsersModel newRV;
            using (UsersBLL usersBLL = new UsersBLL(Logger, this.DataAccess))
            {
                newRV = usersBLL.FillUser(record.NewPassId);
            }

            // If FillUser returns null for either pass id, this throws after the validation but
            // before anything is archived.
            record.CurrentEmployeeId = prev.EMPL_autoinc_key;
            record.CurrentEmployeeName = prev.Name;
            record.NewEmployeeId = newRV.EMPL_autoinc_key;
            record.NewEmployeeName = newRV.Name;

            // Save to archive
            using (RequisitionsDAL transferDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                // The archive entry is written before the queue changes. If a later step fails,
                // the archive shows a transfer that did not fully happen.
                transferDAL.AddArchiveItem(record);
            }

            // see if new approver already in queue
            int flag = 0;
            using (RequisitionsBLL requisitionsBLL = new RequisitionsBLL(Logger, this.DataAccess))
            {

                IEnumerable<ApproverQueueModel> approvers = requisitionsBLL.GetApproverQueue(record.RequisitionId);
                foreach (ApproverQueueModel app in approvers)
                {
                    // The queue is matched on NewApproverId, not on the pass id. The caller must
                    // supply approver keys that agree with the pass ids used for the names.
                    if(app.APRV_autoinc_key == record.NewApproverId)
                    {
                        flag = 1;
                        break;
                    }
                }

            }

            // Remove old approver from the queue 
            using (RequisitionsBLL requisitionsBLL = new RequisitionsBLL(Logger, this.DataAccess))
            {
                // The old approver is removed even when the new one was already queued. In that
                // case the queue ends up one entry shorter and no duplicate is added.
                requisitionsBLL.DeleteApprover(record.RequisitionId, record.CurrentApproverId);

                // add approver if missing
                if (flag == 0)
                {
                    // A newly added approver starts with approval 0, which is pending, so an
                    // earlier decision by the old approver is not carried over.
                    requisitionsBLL.AddApprover(record.RequisitionId, record.NewApproverId, 0);
                }
            }
            return true;
        }

        /// <summary>
        /// Transfer control of Submitter
        /// </summary>
        /// <param name="record">A Archive Requisition model</param>
        /// <returns>a bool value</returns>
        public bool TransferSubmitter(ArchiveRequisitionModel record)
        {
            if (record.RequisitionId < 1)
            {
                throw new ArgumentException("Requisition id missing or invalid.");
            }
            if (record.CurrentPassId == record.NewPassId)
            {
                throw new ArgumentException("New submitter id is the same as old submitter id.");
            }

            if (string.IsNullOrEmpty(record.RequisitionStatus))
            {
                record.RequisitionStatus = "S";
            }

            // Get employee id and names.
            UsersModel prev;
            using (UsersBLL usersBLL = new UsersBLL(Logger, this.DataAccess))
            {
                prev = usersBLL.FillUser(record.CurrentPassId);
            }

            UsersModel newRV;
            using (UsersBLL usersBLL = new UsersBLL(Logger, this.DataAccess))
            {
                newRV = usersBLL.FillUser(record.NewPassId);
            }

            record.CurrentEmployeeId = prev.EMPL_autoinc_key;
            record.CurrentEmployeeName = prev.Name;
            record.NewEmployeeId = newRV.EMPL_autoinc_key;
            record.NewEmployeeName = newRV.Name;
            // Submitter transfers are archived with level "O", overriding any level the caller
            // set.
            record.Level = "O";

            // Save to archive
            using (RequisitionsDAL transferDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                transferDAL.AddArchiveItem(record);
            }

            // transfer submitter
            using (RequisitionsDAL servicesDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                // The archive is written before the submitter changes, with the same
                // partial-failure exposure as in TransferReviewer.
                servicesDAL.TransferSubmitter(record);
            }

            return true;
        }

        /// <summary>
        /// Updates a requisition, purchase order, contract number to the database
        /// </summary>
        /// <param name="requisition">requisition to insert/update</param>
        /// <param name="approvers">approvers</param>
        /// <param name="origAccountId">the original account number linked to the requisition</param>
        /// <param name="origAmount">the original amochunt of the requisition</param>
        /// <returns>an integer success value</returns>
        public int UpdateRequisition(RequisitionModel requisition, List<ApproverQueueModel> approvers, int origAccountId, decimal origAmount, bool clearReviewer = true)
        {
            int acctId = 0;
            int id = 0;
            int retCode = 0;
            int reqId = 0;
            int acctCompare = 0;
            int fiscalYr = 0;
            decimal amount = 0.0m;
            decimal amountCompare = 0.0m;

            fiscalYr = requisition.APRQ_fisyr;

            reqId = requisition.Id;
            id = requisition.RQDT_autoinc_key;
            acctId = requisition.RQDT_acct_key;
            amount = requisition.RQDT_totalp;

            // Uppercase the fields
            requisition.APRQ_gendesc = requisition.APRQ_gendesc.ToUpper();
            requisition.RQDT_descr = requisition.RQDT_descr.ToUpper();

            // Ensure we are not a Purchase order
            int poId;
            using (RequisitionsBLL requisitionsBLL = new RequisitionsBLL(Logger, this.DataAccess))
            {
                poId = requisitionsBLL.GetPurchaseOrderId(reqId);
            }
            // A requisition with a purchase order is not updated. It returns 0 and the budget is
            // untouched.
            if (poId > 0)
            {
                return 0;
            }

            if(requisition.APRQ_status == "C")
            {
                // Header status "C" is reopened to "O" on save. This is reached only when no
                // purchase order id was found.
                requisition.APRQ_status = "O";
            }

            // Adjust budget amounts
            if (acctId != origAccountId || amount != origAmount)
            {
                // The old amount is taken off the old account when either the account or the
                // amount changed. For example, moving 50.00 from account 40 to 41 posts -50.00 to
                // account 40.
                using (BudgetBLL budgetBLL = new BudgetBLL(Logger, this.DataAccess, fiscalYr))
                {
                    retCode = budgetBLL.AddRequisitionAmount(origAccountId, -origAmount, true);
                }
            }

            using (RequisitionsDAL requisitionsDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                retCode = requisitionsDAL.UpdateRequisition(requisition, approvers, clearReviewer);
            }
            // The new amount is posted to the new account whenever the account or the amount
            // changed. If only the account changes (same 50.00), the old account gets -50.00 and
            // the new account gets 50.00.
            if (acctId != origAccountId || amount != origAmount)
            {
                using (BudgetBLL budgetBLL = new BudgetBLL(Logger, this.DataAccess, fiscalYr))
                {
                    retCode = budgetBLL.AddRequisitionAmount(acctId, amount, true);
                }
            }

            return retCode;
        }

        /// <summary>
        /// Performs the approval actions for the reviewer.
        /// </summary>
        /// <param name="id">An integer repsresenting the requisition id</param>
        /// <param name="approverId">requisition comments</param>
        /// <returns></returns>
        public int ReviewerApproveRequisition(int id, int approverId)
        {
            using (RequisitionsDAL employeeDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                return employeeDAL.ReviewerApproveRequisition(id, approverId);
            }
        }

        /// <summary>
        /// Performs the rejection actions for the reviewer.
        /// </summary>
        /// <param name="id">An integer repsresenting the requisition id</param>
        /// <param name="approverId">An integer repsresenting the approver id</param>
        /// <param name="reason">requisition comments</param>
        /// <returns></returns>
        public int ReviewerRejectRequisition(int id, int approverId, string reason)
        {
            // A newline is appended to the reason before it is saved. A null reason becomes just
            // "\n".
            reason += "\n";
            using (RequisitionsDAL employeeDAL = new RequisitionsDAL(Logger, this.DataAccess))
            {
                return employeeDAL.ReviewerRejectRequisition(id, approverId, reason);
            }
        }
        #endregion

        #region Private_Methods

        /// <summary>
        /// Validates the requisition model
        /// </summary>
        /// <param name="requisition">the client document to be validated</param>
        /// <returns>validated client document</returns>
        private RequisitionModel ValidateRequisition(RequisitionModel requisition)
        {
            // When quantity × unit price does not equal the total, the total wins and quantity and
            // unit price are cleared to zero. For example, 2 × 10.00 with a total of 25.00 becomes
            // 0 × 0.00 with a total of 25.00.
            if ((requisition.RQDT_qty * requisition.RQDT_unitp) != requisition.RQDT_totalp)
            {
                requisition.RQDT_qty = 0;
                requisition.RQDT_unitp = 0.00m;
            }

            return requisition;
        }
        #endregion

        #region IDisposable Support
        /// <summary>
        /// Disposes the specified disposing.
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> [disposing].</param>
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
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in the Dispose(bool disposing) above.
            Dispose(true);
        }
        #endregion
    }
}
