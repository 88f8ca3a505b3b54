/*
 * Forwards general ledger inserts and reads to GeneralLedgerDAL, building a new DAL from the
 * shared logger and data access on every call and disposing it before returning. Inserts return
 * the key the DAL reports. An insert runs either on the DAL's own connection or inside a caller's
 * connection and transaction. Reads fetch entries by year, fund and number, or a single entry by
 * key.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CYBELIO.Trends.Data.DAL;
using CYBELIO.Trends.Data.Models;
using Serilog;

namespace CYBELIO.Trends.Data.BLL
{
    /// <summary>
    /// Holds no resources of its own; the logger and data access given to the constructor are
    /// handed to each DAL it creates.
    /// </summary>
    public class GeneralLedgerBLL : IDisposable
    {
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }
        private bool disposedValue;

        public GeneralLedgerBLL(ILogger logger, IDataAccess dataAccess)
        {
            DataAccess = dataAccess;
            Logger = logger;
        }


        /// <summary>
        /// Runs the insert with no caller transaction and returns whatever key the DAL's insert
        /// yields.
        /// </summary>
        public int AddGeneralLedgerEntry(GeneralLedgerModel entry)
        {
            int key;
            using (GeneralLedgerDAL gdal = new GeneralLedgerDAL(Logger, DataAccess))
            {
                key = gdal.InsertGeneralLedgerEntry(entry);
            }
            return key;
        }


        /// <summary>
        /// This overload runs the insert on the given connection and transaction, so it is
        /// committed or rolled back with the caller's other work.
        /// </summary>
        public int AddGeneralLedgerEntry(GeneralLedgerModel entry, System.Data.SqlClient.SqlConnection cn, System.Data.SqlClient.SqlTransaction trans)
        {
            int key;
            using (GeneralLedgerDAL gdal = new GeneralLedgerDAL(Logger, DataAccess))
            {
                key = gdal.InsertGeneralLedgerEntry(entry, cn, trans);
            }
            return key;
        }



        /// <summary>
        /// The DAL is disposed as the method returns, so every call pays for a fresh DAL.
        /// </summary>
        public IEnumerable<GeneralLedgerModel> FillGLEntries(int year, string fund, string number)
        {
            using (GeneralLedgerDAL gldal = new GeneralLedgerDAL(Logger, DataAccess))
            {
                return gldal.FillGLEntries(year, fund, number);
            }
        }

        /// <summary>
        /// The using declaration keeps the DAL alive until the awaited query completes, and only
        /// then disposes it.
        /// </summary>
        public async Task<IEnumerable<GeneralLedgerModel>> FillGLEntriesAsync(int year, string fund, string number)
        {
            using var dal = new GeneralLedgerDAL(Logger, DataAccess);
            return await dal.FillGLEntriesAsync(year, fund, number);
        }

      
        public GeneralLedgerModel? FillGLSingle(int Key)
        {
            using (GeneralLedgerDAL gldal = new GeneralLedgerDAL(Logger, DataAccess))
            {
                return gldal.FillGLSingle(Key);
            }
        }






        /// <summary>
        /// Only sets the flag, so repeat calls do nothing; there is nothing managed or unmanaged to
        /// release.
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
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }
}
