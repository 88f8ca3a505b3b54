/*
 * Fetches the disk-out configuration through a DiskOutConfigDAL that is created and disposed
 * inside each call, so no data-access object outlives GetDiskOutConfig.
 */
using CYBELIO.Legacy.Trends.Data.DAL;
using CYBELIO.Legacy.Trends.Data.Models;
using System;

namespace CYBELIO.Legacy.Trends.Data.BLL
{
    public class DiskoutConfigBLL : IDisposable
    {
        public DiskOut_Config GetDiskOutConfig()
        {
            using (DiskOutConfigDAL dDAL = new DiskOutConfigDAL())
            {
                return dDAL.GetDiskOutConfig();
            }
        }

        #region Dispose

        /// <summary>
        /// Only guards Dispose(bool) against repeated runs; the class holds no resources to
        /// release.
        /// </summary>
        private bool disposedValue = false;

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
        }
        #endregion
    }
}
