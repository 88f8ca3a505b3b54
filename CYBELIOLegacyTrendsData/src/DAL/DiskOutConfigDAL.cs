using CYBELIO.Legacy.Trends.Data.Helpers;
using CYBELIO.Legacy.Trends.Data.Models;
using System;

namespace CYBELIO.Legacy.Trends.Data.DAL
{
    public class DiskOutConfigDAL : IDisposable
    {
        private readonly LegacyTrendsDB db;

        /// <summary>
        /// Always uses the shared connection from ConnectionHelper.
        /// </summary>
        public DiskOutConfigDAL()
        {
            db = new LegacyTrendsDB(ConnectionHelper.DatabaseConnection);
        }

        /// <summary>
        /// DiskOut_Config holds one row of export paths; null when the table is empty.
        /// </summary>
        public DiskOut_Config GetDiskOutConfig()
        {
            return db.FirstOrDefault<DiskOut_Config>("SELECT TOP 1 * FROM dbo.DiskOut_Config");
        }

        #region Dispose

        private bool disposedValue = false;

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    db.Dispose();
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
