/*
 * Wraps VendorsDAL for vendor insert, lookup, listing, duplicate and usage checks, and update,
 * using a new VendorsDAL inside a using block for each call. Add and update turn a null
 * VEND_REMARKS into an empty string before writing; the other methods pass their arguments through
 * unchanged.
 */
using CYBELIO.Trends.Data.DAL;
using CYBELIO.Trends.Data.Models;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CYBELIO.Trends.Data.BLL
{
    public class VendorsBLL : IDisposable
    {
        /// <summary>
        /// Set only by the two-argument constructor. The parameterless constructor leaves both
        /// null, and they are then passed as is to each VendorsDAL.
        /// </summary>
        IDataAccess DataAccess { get; }
        private ILogger Logger { get; }

        /// <summary>
        /// Use alternate constructor implementing dependency injection for IDataAccess.
        /// </summary>
        [Obsolete("Use alternate constructor implementing dependency injection for IDataAccess.", false)]
        public VendorsBLL() { }

        public VendorsBLL(ILogger logger, IDataAccess dataAccess)
        {
            DataAccess = dataAccess;
            Logger = logger;
        }

        public int AddVendor(VendorModel vendor)
        {
            int ret = 0;
            // The ??= operator assigns only when the value is null, so empty or whitespace remarks
            // are kept as they are. The caller's vendor object is changed in place.
            vendor.VEND_REMARKS ??= "";
            using (VendorsDAL dal = new VendorsDAL(Logger, DataAccess))
            {
                ret = dal.InsertVendor(vendor);
            }

            return ret;
        }

        public bool IsVendorUsed(int vendorId)
        {
            using (VendorsDAL dal = new VendorsDAL(Logger, DataAccess))
            {
                return dal.IsVendorUsed(vendorId);
            }
        }

        public IEnumerable<VendorModel> FillVendorSingle(int vendorId)
        {
             using (VendorsDAL dal = new VendorsDAL(Logger, DataAccess))
            {
                return dal.GetVendor(vendorId);
            }
        }

        /// <summary>
        /// Takes the first vendor GetVendor returns, or null when it returns none.
        /// </summary>
        public VendorModel FillVendorSingleRecord(int vendorId)
        {
            using (VendorsDAL dal = new VendorsDAL(Logger, DataAccess))
            {
                return (dal.GetVendor(vendorId)).FirstOrDefault();
            }
        }

        public IEnumerable<VendorModel> FillVendors(bool archived)
        {
            using (VendorsDAL dal = new VendorsDAL(Logger, DataAccess))
            {
                return dal.GetVendors(archived);
            }
        }

        public IEnumerable<VendorModel> GetVendorsPartialModelsForListing(bool archived, bool Payroll, bool AP, bool Vendor1099Only)
        {
            using (VendorsDAL dal = new VendorsDAL(Logger, DataAccess))
            {
                return dal.GetVendorsPartialModelsForListing(archived, Payroll, AP, Vendor1099Only);
            }
        }

        /// <summary>
        /// With id left at its default of 0, the id argument is still passed to the DAL as 0.
        /// </summary>
        public IEnumerable<VendorModel> GetVendorDuplicates(string name, int id = 0)
        {
            using (VendorsDAL dal = new VendorsDAL(Logger, DataAccess))
            {
                return dal.GetVendorDuplicates(name, id);
            }
        }

        public bool VendorInfoUpdates()
        {
            using (VendorsDAL dal = new VendorsDAL(Logger, DataAccess))
            {
                return dal.VendorInfoUpdates();
            }
        }

        public int UpdateVendor(VendorModel vendor)
        {
            int ret = 0;
            vendor.VEND_REMARKS ??= "";
            using (VendorsDAL dal = new VendorsDAL(Logger, DataAccess))
            {
                ret = dal.UpdateVendor(vendor);
            }

            return ret;
        }

        #region IDisposable Support
        private bool disposedValue;

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                }
            }
            // Sits outside the if, but the outcome is the same: the flag ends up true after the
            // first call.
            disposedValue = true;
        }

        public void Dispose()
        {
            Dispose(true);
        }
        #endregion IDisposable Support

    }
}
