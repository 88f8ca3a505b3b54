using Dapper;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace CYBELIO.Trends.Data.DAL
{
    /// <summary>
    /// The Dapper calls the payroll, employee and user DALs share. Each call opens and closes its
    /// own SqlConnection on the data access's connection string, unless a connection (and its
    /// transaction) is passed in. Values go in as parameters.
    /// </summary>
    internal static class DapperQueries
    {
        internal static int Execute(this IDataAccess dataAccess, string sql, object parameters = null, string connectionString = null)
        {
            using var cn = new SqlConnection(connectionString ?? dataAccess.ConnectionString);
            return cn.Execute(sql, parameters, null, 600);
        }

        internal static int Execute(this IDataAccess dataAccess, string sql, object parameters, SqlConnection cn, SqlTransaction trans)
        {
            return cn == null ? dataAccess.Execute(sql, parameters) : cn.Execute(sql, parameters, trans, 600);
        }

        /// <summary>
        /// Runs the insert and returns the identity it created.
        /// </summary>
        internal static int Insert(this IDataAccess dataAccess, string sql, object parameters, string connectionString = null)
        {
            using var cn = new SqlConnection(connectionString ?? dataAccess.ConnectionString);
            return cn.ExecuteScalar<int>(sql + "; SELECT CAST(SCOPE_IDENTITY() AS int);", parameters);
        }

        internal static T Scalar<T>(this IDataAccess dataAccess, string sql, object parameters = null)
        {
            using var cn = new SqlConnection(dataAccess.ConnectionString);
            return cn.ExecuteScalar<T>(sql, parameters);
        }

        internal static IEnumerable<T> Query<T>(this IDataAccess dataAccess, string sql, object parameters = null)
        {
            using var cn = new SqlConnection(dataAccess.ConnectionString);
            return cn.Query<T>(sql, parameters).ToList();
        }

        internal static DataTable Table(this IDataAccess dataAccess, string sql, object parameters = null)
        {
            using var cn = new SqlConnection(dataAccess.ConnectionString);
            var table = new DataTable();
            using (var reader = cn.ExecuteReader(sql, parameters, null, 600))
            {
                table.Load(reader);
            }
            return table;
        }
    }
}
