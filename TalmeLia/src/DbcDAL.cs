/*
 * Each call opens its own short-lived SqlConnection, logging in as sa with a password built
 * through Cybelio3Des, to list databases, read a catalog's sys_info and sys.databases details, and
 * write the shared path back. GetColumn does the reading for the list queries and returns the
 * first column of every row as text. The connection check and the update report failures in a
 * message box and return normally; the fiscal-year and shared-path reads swallow failures instead.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using CYBELIO.Utils;
using Microsoft.VisualBasic;

namespace TalmeLia
{
    /// <summary>
    /// Reads and writes what frmMain and frmServerAddEdit need on a chosen SQL Server. Lists and
    /// catalog info throw on failure (their callers catch); the other reads give an empty result.
    /// </summary>
    public class DbcDAL : IDisposable
    {
        private const string QUERY_SHARED_PATH = "SELECT TOP 1 SharedPathProduction FROM sys_info";
        private const string QUERY_UPDATE_SHARED_PATH = "UPDATE sys_info SET SharedPathProduction = @SharedPath";
        private const string QUERY_FISCAL_YEARS = "SELECT DISTINCT SYSI_fisyr FROM sys_info ORDER BY SYSI_fisyr";
        /// <summary>
        /// The row with the highest SYSI_fisyr supplies the institution, so the newest fiscal
        /// year's number and name win when years differ.
        /// </summary>
        private const string QUERY_INSTITUTION = "SELECT TOP 1 SYSI_id_num, SYSI_name FROM sys_info ORDER BY SYSI_fisyr DESC";
        // A restored copy gets a new create_date, so this is the date its data was brought here.
        private const string QUERY_CATALOG_DATE = "SELECT create_date FROM sys.databases WHERE name = @Catalog";

        /// <summary>
        /// timeout goes into Connect Timeout in seconds. catalog and serverName are placed into the
        /// string exactly as given.
        /// </summary>
        private string GetConnectionString(string serverName, string catalog, int timeout = 15)
        {
            var des = new Cybelio3Des();
            return "User ID=sa; Password=" + des.DecryptData(des.GetDbPass()) + "; Application Name=TalmeLia; Initial Catalog=" + catalog + "; Data Source=" + serverName + "; Connect Timeout=" + timeout;
        }

        /// <summary>
        /// Reads only column 0 of each row, and Convert.ToString turns DBNull into an empty string.
        /// No rows gives an empty list. Exceptions from opening or reading pass to the caller.
        /// </summary>
        private List<string> GetColumn(string serverName, string catalog, string query)
        {
            var values = new List<string>();
            using (var cn = new SqlConnection(GetConnectionString(serverName, catalog)))
            using (var cmd = new SqlCommand(query, cn))
            {
                cn.Open();
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        values.Add(Convert.ToString(reader[0]));
                    }
                }
            }
            return values;
        }

        /// <summary>
        /// timeout arrives as text and is parsed inside the try, so a non-numeric value also ends
        /// in the message box and false. Connecting to master tests the server and the login only,
        /// not any one catalog.
        /// </summary>
        public bool CanConnectServer(string serverName, string timeout)
        {
            try
            {
                using (var cn = new SqlConnection(GetConnectionString(serverName, "master", Convert.ToInt32(timeout))))
                {
                    cn.Open();
                    return true;
                }
            }
            catch (Exception ex)
            {
                Interaction.MsgBox($"Unable to connect to {serverName}.{Environment.NewLine}{Environment.NewLine}{ex.Message}", MsgBoxStyle.Critical);
                return false;
            }
        }

        public List<string> GetCatalogList(DBServer server, string query)
        {
            return GetColumn(server.ServerName, "master", query);
        }

        public CatalogInfo GetCatalogInfo(string serverName, string catalog)
        {
            var info = new CatalogInfo();
            using (var cn = new SqlConnection(GetConnectionString(serverName, catalog)))
            {
                cn.Open();
                using (var cmd = new SqlCommand(QUERY_INSTITUTION, cn))
                using (var reader = cmd.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        info.InstitutionNumber = Convert.ToString(reader["SYSI_id_num"]);
                        info.InstitutionName = Convert.ToString(reader["SYSI_name"]);
                    }
                }
                using (var cmd = new SqlCommand(QUERY_CATALOG_DATE, cn))
                {
                    cmd.Parameters.Add("@Catalog", SqlDbType.NVarChar, 128).Value = catalog;
                    // Age counts from the catalog's create_date; a database created 10.5 days ago
                    // gives Age.Days 10. If no row matches, ExecuteScalar returns null,
                    // Convert.ToDateTime gives DateTime.MinValue, and Age becomes very large.
                    info.Age = DateTime.Now - Convert.ToDateTime(cmd.ExecuteScalar());
                }
            }
            return info;
        }

        public List<string> GetFiscalYearsFromCatalog(string serverName, string catalog)
        {
            try
            {
                return GetColumn(serverName, catalog, QUERY_FISCAL_YEARS);
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }

        public string GetSharedPathSysInfo(string serverName, string catalog)
        {
            try
            {
                var paths = GetColumn(serverName, catalog, QUERY_SHARED_PATH);
                // Only the first row counts. No row and any failure both give an empty string.
                return paths.Count > 0 ? paths[0] : "";
            }
            catch (Exception)
            {
                return "";
            }
        }

        public void UpdateSharedPathSysInfo(DBServer server, string catalog, string sharedPath)
        {
            try
            {
                using (var cn = new SqlConnection(GetConnectionString(server.ServerName, catalog)))
                using (var cmd = new SqlCommand(QUERY_UPDATE_SHARED_PATH, cn))
                {
                    // The path is sent as varchar(255). The UPDATE has no WHERE, so every sys_info
                    // row gets the same path.
                    cmd.Parameters.Add("@SharedPath", SqlDbType.VarChar, 255).Value = sharedPath;
                    cn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                Interaction.MsgBox($"Unable to update the Shared Path in {catalog}.{Environment.NewLine}{Environment.NewLine}{ex.Message}", MsgBoxStyle.Critical);
            }
        }

        public void Dispose()
        {
        }
    }
}
