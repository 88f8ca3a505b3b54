/*
 * Validates and inserts postal-code records and looks them up by zip code or by city and state.
 * All database work goes through a ZipCodeDAL that is created per call and disposed before the
 * method returns. Only the insert path checks or changes its input.
 */
using CYBELIO.Trends.Data.DAL;
using CYBELIO.Trends.Data.Models;
using Serilog;
using System;
using System.Collections.Generic;

namespace CYBELIO.Trends.Data.BLL
{
    public class ZipCodeBLL : IDisposable
    {
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }

        public ZipCodeBLL(ILogger logger, IDataAccess dataAccess)
        {
            DataAccess = dataAccess;
            Logger = logger;
        }

        /// <summary>
        /// Returns 0 without touching the database when ZipCode, City or State is null or empty;
        /// otherwise it returns whatever InsertPostal returns. A null record throws on the first
        /// check.
        /// </summary>
        public int AddPostalCode(ZipCodeModel record)
        {
            int result = 0;
            if (string.IsNullOrEmpty(record.ZipCode)) return 0;
            if (string.IsNullOrEmpty(record.City)) return 0;
            if (string.IsNullOrEmpty(record.State)) return 0;
            // Replaces a LastUser of 0 with 32 on the caller's own record object, so the caller
            // sees the changed value after the call.
            if (record.LastUser == 0)
            {
                record.LastUser = 32;
            }
            using (ZipCodeDAL dal = new ZipCodeDAL(Logger, DataAccess))
            {
                result = dal.InsertPostal(record);
            }

            return result;
        }

        public IEnumerable<ZipCodeModel> GetPostalCode(string zipCode)
        {
            using (ZipCodeDAL dal = new ZipCodeDAL(Logger, DataAccess))
            {
                // Returning from inside the using block still disposes the DAL before control
                // reaches the caller.
                return dal.GetPostalCode(zipCode);
            }
        }
        public IEnumerable<ZipCodeModel> GetPostalCodes(string city, string state)
        {
            using (ZipCodeDAL dal = new ZipCodeDAL(Logger, DataAccess))
            {
                return dal.GetPostalCodes(city, state);
            }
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
            disposedValue = true;
        }

        public void Dispose()
        {
            Dispose(true);
        }
        #endregion
    }

}
