/*
 * Exposes invoice and check (warrant) lookups by handing each call straight to WarrantsDAL. Every
 * method builds a new WarrantsDAL from the injected logger and IDataAccess and returns its result
 * unchanged. Each method then disposes that object when it exits, so no DAL instance is shared
 * between calls or kept on this object. The class does no filtering, validation or logging itself,
 * and its own Dispose releases nothing.
 */
using CYBELIO.Trends.Data.DAL;
using CYBELIO.Trends.Data.Models;
using Serilog;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYBELIO.Trends.Data.BLL
{
    public class WarrantBLL : IDisposable
    {
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }

        public WarrantBLL(ILogger logger, IDataAccess dataAccess)
        {
            DataAccess = dataAccess;
            Logger = logger;
        }
        public IEnumerable<InvoiceCheckModel> FillInvoiceDetailByPurchaseOrder(int id)
        {
            using WarrantsDAL dal = new WarrantsDAL(Logger, DataAccess);
            return (dal.GetInvoiceDetailByPurchaseOrder(id));
        }
        public IEnumerable<InvoiceCheckModel> FillInvoiceDetailByVendor(int year, string fund)
        {
            using WarrantsDAL dal = new WarrantsDAL(Logger, DataAccess);
            return (dal.GetInvoiceDetailByVendor(year, fund));
        }
        public IEnumerable<InvoiceCheckModel> FillInvoiceSummaryByPurchaseOrder(int year, string fund)
        {
            using WarrantsDAL dal = new WarrantsDAL(Logger, DataAccess);
            return (dal.GetInvoiceSummaryByPurchaseOrder(year, fund));
        }
        public IEnumerable<InvoiceCheckModel> FillInvoiceSummaryByVendor(int year, string fund)
        {
            using WarrantsDAL dal = new WarrantsDAL(Logger, DataAccess);
            return (dal.GetInvoiceSummaryByVendor(year, fund));
        }
        public IEnumerable<WarrantModel> GetCheck(int purchaseId)
        {
            using WarrantsDAL dal = new WarrantsDAL(Logger, DataAccess);
            return (dal.GetChecks(purchaseId));
        }
        /// <summary>
        /// The using declaration spans the await, so the WarrantsDAL is disposed only after
        /// GetChecksAsync has completed and its result is in hand.
        /// </summary>
        public async Task<IEnumerable<WarrantModel>> GetCheckAsync(int purchaseId)
        {
            using WarrantsDAL dal = new WarrantsDAL(Logger, DataAccess);
            return await dal.GetChecksAsync(purchaseId);
        }
        /// <summary>
        /// A call with one int, such as GetCheck(42), binds to GetCheck(int purchaseId), because C#
        /// prefers the overload needing no default argument. This overload is therefore reached
        /// only when byRequisition is passed explicitly, as in GetCheck(42, true).
        /// </summary>
        public IEnumerable<WarrantModel> GetCheck(int requisitionId, bool byRequisition = true)
        {
            using WarrantsDAL dal = new WarrantsDAL(Logger, DataAccess);
            return (dal.GetChecks(requisitionId, byRequisition));
        }
        /// <summary>
        /// The same overload rule applies as for GetCheck: GetCheckAsync(42) resolves to the
        /// purchase-id version, not to this one.
        /// </summary>
        public async Task<IEnumerable<WarrantModel>> GetCheckAsync(int requisitionId, bool byRequisition = true)
        {
            using WarrantsDAL dal = new WarrantsDAL(Logger, DataAccess);
            return await dal.GetChecksAsync(requisitionId, byRequisition);
        }
        public IEnumerable<WarrantModel> GetCheckSingle(int checkId)
        {
            using WarrantsDAL dal = new WarrantsDAL(Logger, DataAccess);
            return dal.GetCheckSingle(checkId);
        }
        /// <summary>
        /// Identifies a check by year, fund and number instead of its numeric id. It still returns
        /// a sequence rather than a single model.
        /// </summary>
        public IEnumerable<WarrantModel> GetCheckSingle(int year, string fund, string number)
        {
            using WarrantsDAL dal = new WarrantsDAL(Logger, DataAccess);
            return dal.GetCheckSingle(year, fund, number);
        }
        #region " IDisposable "
        private bool disposedValue = false; // To detect redundant calls
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                }
            }
            // Set outside the if, so disposedValue is true after the first call and stays true.
            // Dispose does not call GC.SuppressFinalize.
            disposedValue = true;
        }

        public void Dispose()
        {
            Dispose(true);
        }
        #endregion
    }


}
