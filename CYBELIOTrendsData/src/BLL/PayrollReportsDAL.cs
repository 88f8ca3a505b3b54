/*
 * Holds a Serilog logger and an IDataAccess passed in by the caller but defines no queries of its
 * own. Its dispose pattern only records that disposal ran once. GC.SuppressFinalize is called even
 * though the class declares no finalizer.
 */
using CYBELIO.Trends.Data.Models;
using Dapper;
using Serilog;
using System;
using System.Data.SqlClient;

namespace CYBELIO.Trends.Data.BLL
{
    public class PayrollReportsDAL : IDisposable
    {
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }

        public PayrollReportsDAL(ILogger logger, IDataAccess dataAccess)
        {
            DataAccess = dataAccess;
            Logger = logger;
        }
        #region " IDisposable Support "
        private bool disposedValue = false; // To detect redundant calls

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
            GC.SuppressFinalize(this);
        }

        #endregion

    }
}
