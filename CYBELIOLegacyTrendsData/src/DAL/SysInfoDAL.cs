using CYBELIO.Legacy.Trends.Data.Helpers;
using CYBELIO.Legacy.Trends.Data.Models;
using System;

namespace CYBELIO.Legacy.Trends.Data.DAL
{
    public class SysInfoDAL : IDisposable
    {
        private readonly LegacyTrendsDB db;

        /// <summary>
        /// Always uses the shared connection from ConnectionHelper.
        /// </summary>
        public SysInfoDAL()
        {
            db = new LegacyTrendsDB(ConnectionHelper.DatabaseConnection);
        }

        /// <summary>
        /// SYS_INFO holds the one settings row of the district; null when the table is empty.
        /// </summary>
        public SYS_INFO GetSysInfo()
        {
            return db.FirstOrDefault<SYS_INFO>("SELECT TOP 1 * FROM dbo.SYS_INFO");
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
