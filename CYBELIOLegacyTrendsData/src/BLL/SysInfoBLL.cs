/*
 * Loads the SYS_INFO record through a short-lived SysInfoDAL. When that fails, it rethrows a
 * wrapped exception whose message shows the configured connection string with any password value
 * masked, and it keeps the original exception as the inner one.
 */
using CYBELIO.Legacy.Trends.Data.DAL;
using CYBELIO.Legacy.Trends.Data.Helpers;
using CYBELIO.Legacy.Trends.Data.Models;
using System;
using System.Data.Common;

namespace CYBELIO.Legacy.Trends.Data.BLL
{
    public class SysInfoBLL : IDisposable
    {
        public SYS_INFO GetSysInfo()
        {
            try
            {
                using (SysInfoDAL siDAL = new SysInfoDAL())
                {
                    return siDAL.GetSysInfo();
                }
            }
            catch (Exception ex)
            {
                //we need the inner exception to pass its info to its parent and also print this like how it is written.
                string tempCon = MaskPassword(ConnectionHelper.DatabaseConnection);
                throw new Exception($"Error occurred in BLL.SysInfoBLL.GetSysInfo. Connection string: ({tempCon}).", ex);
            }
        }

        private static string MaskPassword(string connection)
        {
            try
            {
                // Parsing into a builder lets the password be replaced by key wherever it sits in
                // the string, and DbConnectionStringBuilder matches keys without regard to case.
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connection };
                foreach (string key in new[] { "password", "pwd" })
                {
                    if (builder.ContainsKey(key))
                        builder[key] = "*****";
                }
                return builder.ConnectionString;
            }
            catch (ArgumentException)
            {
                // A connection string that cannot be parsed is replaced whole, so no part of it,
                // password included, reaches the error message.
                return "*****";
            }
        }

        #region Dispose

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
