/*
 * Declares the SQL Server access contract that the BLL and DAL classes receive through their
 * constructors. Most members take SQL text plus parameters, either as a string array or as
 * SqlParameter collections, and return a DataTable, a DataSet or a single scalar object. Some
 * overloads accept an open SqlConnection and SqlTransaction so that several commands can run in
 * the caller's transaction. Default timeouts differ by member: 600 for ExecuteCommand and
 * GetDataTable, 30 for menu, lookup and error-returning calls, and 120 for most others.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;

public interface IDataAccess
{
    string ConnectionString { get; }
    void Dispose();
    void ExecuteCommand(string sql, string[] sqlParameters = null, int timeout = 600);
    void MenuExecuteCommand(string sql, string[] sqlParameters = null, int timeout = 30);
    Task FillAvailableFundsBasedOnSecurityADOAsync();
    string ApostTest(string TestString);
    object DBLookupValue(string preparedSql, string[] sqlParameters = null, int Timeout = 30);
    DataSet GetDataSet(string preparedSQL, List<SqlParameter> sqlParameterList = null);
    DataSet GetDataSet(string preparedSQL, string[] sqlParameters = null);
    DataTable GetDataTable(string preparedSQL, string[] sqlParameters = null, int Timeout = 600);
    DataTable GetMenuDataTable(string preparedSQL, string[] sqlParameters = null, int Timeout = 30);
    DataTable GetDataTableParamList(string preparedSQL, List<SqlParameter> sqlParameters = null, int TimeOutPeriod = 120);
    string ExecuteCommandFunctionReturnError(string sql, string[] sqlParameters = null, int timeout = 30);
    /// <summary>
    /// The caller supplies both the connection and the transaction, so opening, committing and
    /// rolling back stay with the caller.
    /// </summary>
    void ExecuteCommand(string sql, SqlConnection cn, SqlTransaction trans, string[] sqlParameters = null, int timeout = 600);
    DataTable GetDataTableConnectPassed(string preparedSQL, SqlConnection cn, SqlTransaction trans, string[] sqlParameters = null, int TimeOutPeriod = 120);
    void ExecuteCommandParamListNoTransactionTest(string sql, List<SqlParameter> sqlParameters = null, int timeout = 120);
    /// <summary>
    /// Takes the transaction before the connection, which is the reverse of the ExecuteCommand
    /// overload above.
    /// </summary>
    void ExecuteCommandParamList(string sql, SqlTransaction trans, SqlConnection cn, List<SqlParameter> sqlParameters = null, int timeout = 120);
    Task FillSystemVariablesADO();
    /// <summary>
    /// Passes the connection as a string in CN instead of using ConnectionString.
    /// </summary>
    DataTable GetDataTable(string preparedSQL, string CN, string[] sqlParameters = null, int TimeOutPeriod = 120);
    void ExecuteCommand(string sql, string CN, string[] sqlParameters = null, int timeout = 120);
    Task<DataTable> GetDataTableAsync(string preparedSQL, int TimeOutPeriod = 120);
    Task<DataTable> GetDataTableAsync(string preparedSQL, string[] sqlParameters = null, int TimeOutPeriod = 120);
    Task<DataTable> GetDataTableAsync(string preparedSQL, SqlParameter[] sqlParameters = null, int TimeOutPeriod = 120);
    Task ExecuteCommandAsync(string sql, string[] sqlParameters = null, int timeout = 120);
}
