/*
 * Builds a SQL Server connection string on first use and caches it in a static field for the rest
 * of the process. When the SchoolId environment variable holds a non-empty value, the string comes
 * from the settings object. Otherwise it is assembled from per-user VB-style registry values and a
 * decrypted password.
 */
using CYBELIO.Utils;
using Microsoft.Win32;
using System;

namespace CYBELIO.Legacy.Trends.Data.Helpers
{
    public static class ConnectionHelper
    {
        static string s_databaseConnection = "";

        public static string DatabaseConnection
        {
            get
            {
                // An empty string means "not built yet", so a builder result that is itself empty
                // is rebuilt on every read.
                if (s_databaseConnection == "")
                    s_databaseConnection = GetConnectionString();
                return s_databaseConnection;
            }
        }

        private static string GetConnectionString()
        {
            var env_schoolId = System.Environment.GetEnvironmentVariable("SchoolId");
            bool env_set = env_schoolId != null && env_schoolId != "";
            if (env_set)
            {
                return new LegacyTrendsSettings().GetSettingsDBConnectionString();
            }
            else
            {
                String sqlBoxName = GetVbaSetting("Trends", "Settings", "ServerName", "").ToString();
                // WorkingDB falls back to TrendsSQL when that registry value is absent, while
                // ServerName falls back to an empty data source.
                String sqlWorkingDB = GetVbaSetting("Trends", "Settings", "WorkingDB", "TrendsSQL").ToString();
                Cybelio3Des des = new Cybelio3Des();
                return "User ID=sa; Password=" + des.DecryptData(des.GetDbPass()) + "; Application Name=Trends ACHExport; Initial Catalog=" + sqlWorkingDB + "; Data Source=" + sqlBoxName;
            }
        }

        static object GetVbaSetting(string appname, string section, string key, string defaultValue)
        {
            // Registry.GetValue returns the default only when the key exists but the value name
            // does not, and returns null when the key path itself is missing.
            return Registry.GetValue("HKEY_CURRENT_USER\\Software\\VB and VBA Program Settings\\" + appname + "\\" + section, key, defaultValue);
        }

    }
}
