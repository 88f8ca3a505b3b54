/*
 * Inserts and reads postal code rows through Dapper, mapped to ZipCodeModel. Each method opens and
 * disposes its own SqlConnection from DataAccess.ConnectionString, so no connection is held
 * between calls and Dispose only sets a flag.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Dapper;
using Serilog;
using CYBELIO.Trends.Data.Models;
namespace CYBELIO.Trends.Data.DAL
{
    public class ZipCodeDAL : IDisposable
    {
        #region Declarations

        private bool disposedValue;

        #endregion

        #region Properties

        /// <summary>
        /// Data Access property.
        /// </summary>
        private IDataAccess DataAccess { get; }
        /// <summary>
        /// Logger property.
        /// </summary>
        private ILogger Logger { get; }

        #endregion

        #region Constructor

        public ZipCodeDAL(ILogger logger, IDataAccess dataAccess)
        {
            DataAccess = dataAccess;
            Logger = logger;
        }

        #endregion

        /// <summary>
        /// Inserts one row from the model's seven properties. It returns the affected-row count
        /// from Execute, 1 for a successful insert; a failing insert throws instead of returning 0.
        /// </summary>
        public int InsertPostal(ZipCodeModel @record)
        {
            int success = 0;

            const string sqlCommand = @"INSERT INTO [ZipCodes] 
                    (
                        ZipCode,
                        City,
                        State,
                        AreaCode,
                        County,
                        LastUser,
                        DateTime 
                    )
                    VALUES 
                    (
	                    @ZipCode,
	                    @City,
	                    @State,
	                    @AreaCode,
	                    @County,
	                    @LastUser,
	                    @DateTime
                    )";
            using SqlConnection connection = new(DataAccess.ConnectionString);
            success = connection.Execute(sqlCommand, new { @record.ZipCode, @record.City, @record.State, @record.AreaCode, @record.County, @record.LastUser, @record.DateTime });
            return success;
        }

        /// <summary>
        /// The column is cast to integer and compared with the string parameter, which SQL Server
        /// converts to int by type precedence. Leading zeros therefore do not matter: both 2134 and
        /// 02134 match a stored 02134. A non-numeric argument makes the conversion, and so the
        /// query, throw.
        /// </summary>
        public IEnumerable<ZipCodeModel> GetPostalCode(string zipCode)
        {
            const string sqlCommand = @"SELECT
                 [ZipCode]
                ,[City]
                ,[State]
                ,[AreaCode]
                ,[County]
                ,[LastUser]
                ,[DateTime]
            FROM
                [dbo].[ZIPCODES]
            WHERE
                CAST(ZipCode AS integer) = @ZipCode";

            using SqlConnection connection = new(DataAccess.ConnectionString);
            return connection.Query<ZipCodeModel>(sqlCommand, new { ZipCode = zipCode });
        }

        /// <summary>
        /// An empty string turns a filter off, so ('', '') returns every row. Otherwise the value
        /// is a LIKE pattern, so 'Spring%' matches Springfield. A null argument matches no rows,
        /// because both comparisons with NULL are unknown.
        /// </summary>
        public IEnumerable<ZipCodeModel> GetPostalCodes(string city, string state)
        {
            const string sqlCommand = @"SELECT
                 [ZipCode]
                ,[City]
                ,[State]
                ,[AreaCode]
                ,[County]
                ,[LastUser]
                ,[DateTime]
            FROM
                [dbo].[ZIPCODES]
            WHERE
                (@City = '' OR City LIKE @City)
            AND
                (@State = '' OR [State] LIKE @State)";

            using SqlConnection connection = new(DataAccess.ConnectionString);
            return connection.Query<ZipCodeModel>(sqlCommand, new { City = city, State = state });
        }

        #region IDisposable Support

        /// <summary>
        /// No resources are held, so this only sets the flag that makes later calls no-ops.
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
            Dispose(true);
        }

        #endregion
    }
}
