using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Collections.Generic;
using Serilog;
using Microsoft.VisualBasic;
using CYBELIO.Trends.Utils;
using System.Windows.Forms;
using System.Text;
using CYBELIO.Trends.Data.TrendsGlobals;
using System.Threading.Tasks;
using System.Threading;
using Microsoft.VisualBasic.CompilerServices;
using System.Linq;

namespace CYBELIO.Trends.Data
{
    /// <summary>
    /// Opens a new connection for each call unless the caller passes one in, so instances hold no
    /// open connections between calls. The SQL Server connection string is built on first use and
    /// then cached.
    /// </summary>
    public class DataAccess : IDisposable, IDataAccess
    {

        private ILogger Logger;

        /// <summary>
        /// A null logger leaves both the instance logger and the global logger as they were. A
        /// non-null logger also replaces the process-wide GlobalVars.Logger, so the last instance
        /// built decides what other code logs to.
        /// </summary>
        public DataAccess(ILogger logger)
        {
            // Using this method avoids the need to change all data access methods removing the logger parameter from each one.
            if (logger != null)
            {
                GlobalVars.Logger = logger;
                Logger = logger;
            }
        }

        private bool disposedValue;

        private string _ConnectionString = null;

        public string ConnectionString
        {
            get
            {
                // Reading this property the first time also sets GlobalVars.DBName as a side
                // effect. It must be read before anything uses DBName, such as
                // FillSystemVariablesADO.
                if (_ConnectionString is null)
                    _ConnectionString = GetConnectionString();
                return _ConnectionString;
            }
        }

        private string _MenuConnectionString;

        public string MenuConnectionString
        {
            get
            {
                // The menu path comes from GlobalVars.WrkDir when this is first read. Changing
                // WrkDir after that has no effect on this instance.
                if (_MenuConnectionString is null)
                    _MenuConnectionString = GetMenuConnectionString();
                return _MenuConnectionString;
            }
        }

        /// <summary>
        /// Replaces every apostrophe with the character whose code is 146, then every semicolon
        /// with a colon. Both passes cover the whole string and match exactly. For example,
        /// "O'Neil; Jr" becomes "O" + Chr(146) + "Neil: Jr".
        /// </summary>
        public string ApostTest(string TestString)
        {
            string returnValue;
            returnValue = null;

            TestString = Strings.Replace(TestString, "\'", Conversions.ToString(Strings.Chr(146)), 1, -1,
                Microsoft.VisualBasic.CompareMethod.Binary);

            returnValue = Strings.Replace(TestString, ";", ":", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);

            return returnValue;
        }

        /// <summary>
        /// Any exception, including a failed connect, returns null. A query that finds no row also
        /// returns null, and so does one whose first column holds DBNull.
        /// </summary>
        public object DBLookupValue(string preparedSql, List<SqlParameter> sqlParameterList = null, int Timeout = 120)
        {
            try
            {
                // ExecuteScalar returns only the first column of the first row. Any other rows or
                // columns are ignored.
                using (var connection = new SqlConnection(ConnectionString))
                {
                    // Open the database connection
                    connection.Open();

                    // Create the database command
                    using (var command = new SqlCommand())
                    {
                        command.Connection = connection;
                        command.CommandType = CommandType.Text;
                        command.CommandTimeout = Timeout;
                        command.CommandText = preparedSql;

                        if (sqlParameterList is not null)
                        {
                            // Add the Parameter List
                            foreach (SqlParameter sqlParam in sqlParameterList)
                                command.Parameters.Add(sqlParam);
                        }

                        // Execute the SQL command
                        return command.ExecuteScalar();
                    }
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public object DBLookupValue(string preparedSql, string[] sqlParameters = null, int Timeout = 120)
        {
            // A bad count only shows a message box, and the query still runs. With an odd count
            // the last name is dropped. With an empty array the query runs with no parameters.
            if (sqlParameters is not null && (sqlParameters.Count() == 0 || (sqlParameters.Count() % 2 > 0)))
            {
                Interaction.MsgBox("Unable to process request", MsgBoxStyle.OkOnly);
            }

            // Handle When No Parameters
            if (sqlParameters == null)
                sqlParameters = new string[] { };

            var parameterList = new List<SqlParameter>();
            SqlParameter parm = null;

            // Build the SQL Parameter List
            for (int i = 0, loopTo = sqlParameters.Count() - 1; i <= loopTo; i++)
            {
                // Even positions start a new parameter and odd positions complete it. For example,
                // {"@A","1","@B","2"} gives two parameters.
                if (i % 2 == 0) // ParameterName
                {
                    parm = new SqlParameter();
                    parm.ParameterName = sqlParameters[i];
                }
                else // Value
                {
                    parm.Value = sqlParameters[i];
                    parm.Direction = ParameterDirection.Input;
                    parameterList.Add(parm);
                }
            }

            return DBLookupValue(preparedSql, parameterList, Timeout);
        }

        /// <summary>
        /// Executes the given SQL Statement as an SQL Command on the database.
        /// </summary>
        /// <param name="sql">The SQL statement to be executed.</param>
        public void ExecuteCommand(string sql, SqlConnection cn, SqlTransaction trans, string[] sqlParameters = null, int timeout = 120)
        {
            if (sqlParameters != null && (sqlParameters.Length == 0 || sqlParameters.Length % 2 != 0))
            {
                Interaction.MsgBox("Invalid number of parameters provided. Ensure you have matching parameter name and value pairs.", MsgBoxStyle.OkOnly);
                return;
            }

            if (sqlParameters == null)
                sqlParameters = Array.Empty<string>();

            // Retry logic for transient errors
            int retryCount = 5;
            // The delay doubles after each failure. The five attempts sleep 100, 200, 400, 800 and
            // then 1600 ms, so about 3.1 s in total, before the last exception is rethrown.
            int initialDelay = 100; // Starting delay in milliseconds

            // The post-decrement means the body runs five times, with retryCount going 4, 3, 2, 1,
            // 0. The final throw happens when the counter reaches 0.
            while (retryCount-- > 0)
            {
                try
                {
                    // A new command is built on each attempt, so parameters are created fresh for
                    // each one.
                    using var command = new SqlCommand(sql, cn, trans);

                    command.CommandType = CommandType.Text;
                    command.CommandTimeout = timeout;

                    // Add parameters
                    for (int i = 0; i < sqlParameters.Length; i += 2)
                    {
                        // This indexes i + 1 without a guard. The even-length check above is what
                        // keeps it inside the array.
                        var param = new SqlParameter(sqlParameters[i], sqlParameters[i + 1])
                        {
                            Direction = ParameterDirection.Input
                        };
                        command.Parameters.Add(param);
                    }

                    // Execute the command
                    command.ExecuteNonQuery();
                    return; // Success, exit the retry loop
                }
                catch (SqlException ex) when (ex.Number == -2 || (ex.Number == 1205 && trans == null)) // Timeout, or deadlock outside a transaction
                {
                    Console.WriteLine($"Retry {5 - retryCount}: {ex.Message}. Retrying after {initialDelay} milliseconds.");

                    // Wait before retrying
                    Thread.Sleep(initialDelay);

                    // Exponential backoff
                    initialDelay *= 2;

                    if (retryCount == 0)
                    {
                        throw; // Rethrow the exception if retries are exhausted
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    throw; // Rethrow the exception for non-transient errors
                }
            }
        }


        /// <summary>
        /// Opens and closes its own connection without a transaction, so each call commits on its
        /// own.
        /// </summary>
        public void ExecuteCommand(string sql, string[] sqlParameters = null, int timeout = 120)
        {
            if (sqlParameters is not null && (sqlParameters.Count() == 0 || (sqlParameters.Count() % 2 > 0)))
            {
                // The message box does not stop execution. The command still runs with whatever
                // complete pairs exist.
                Interaction.MsgBox("Unable to process request", MsgBoxStyle.OkOnly);
            }

            // Handle When No Parameters
            if (sqlParameters == null)
                sqlParameters = new string[] { };

            SqlParameter parm = null;

            try
            {
                using (var cn = new SqlConnection(ConnectionString))
                {
                    // Open the databse connection
                    cn.Open();

                    using (var cmd = new SqlCommand())
                    {

                        // Create the database command
                        cmd.Connection = cn;
                        cmd.CommandText = sql;
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandTimeout = timeout;

                        // Build the SQL parameters
                        for (int i = 0, loopTo = sqlParameters.Count() - 1; i <= loopTo; i++)
                        {
                            if (i % 2 == 0) // ParameterName
                            {
                                parm = new SqlParameter();
                                parm.ParameterName = sqlParameters[i];
                            }
                            else // Value
                            {
                                parm.Value = sqlParameters[i];
                                parm.Direction = ParameterDirection.Input;
                                cmd.Parameters.Add(parm);
                            }
                        }

                        // Execute the command
                        cmd.ExecuteNonQuery();
                        sql = "";
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                // Rethrows with "throw ex", so the stack trace starts here instead of where the
                // error arose.
                throw ex; // throw the problem that occurred.
            }
        }

        /// <summary>
        /// Unlike the synchronous overloads, an odd count throws here, while an empty array is
        /// accepted and runs with no parameters.
        /// </summary>
        public async Task ExecuteCommandAsync(string sql, string[] sqlParameters = null, int timeout = 120)
        {
            // Validate the parameter array
            if (sqlParameters is not null && sqlParameters.Length % 2 != 0)
            {
                throw new ArgumentException("The number of SQL parameters must be even.");
            }

            try
            {
                using (var connection = new SqlConnection(ConnectionString))
                {
                    // Open the database connection asynchronously
                    await connection.OpenAsync();

                    using (var command = new SqlCommand(sql, connection))
                    {
                        command.CommandType = CommandType.Text;
                        command.CommandTimeout = timeout;

                        // Add parameters if provided
                        if (sqlParameters is not null)
                        {
                            for (int i = 0; i < sqlParameters.Length; i += 2)
                            {
                                var parameterName = sqlParameters[i];
                                var parameterValue = sqlParameters[i + 1];
                                // AddWithValue infers the SQL type from the .NET value. Every
                                // value here is a string, so each is sent as nvarchar.
                                command.Parameters.AddWithValue(parameterName, parameterValue);
                            }
                        }

                        // Execute the command asynchronously
                        await command.ExecuteNonQueryAsync();
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw; // Re-throw the exception after logging it
            }
        }

        /// <summary>
        /// Same as the overload above, but uses the connection string the caller passes in CN
        /// instead of the cached one.
        /// </summary>
        public void ExecuteCommand(string sql, string CN, string[] sqlParameters = null, int timeout = 120)
        {
            if (sqlParameters is not null && (sqlParameters.Count() == 0 || (sqlParameters.Count() % 2 > 0)))
            {
                Interaction.MsgBox("Unable to process request", MsgBoxStyle.OkOnly);
            }

            // Handle When No Parameters
            if (sqlParameters == null)
                sqlParameters = new string[] { };

            SqlParameter parm = null;

            try
            {
                using (var cn = new SqlConnection(CN))
                {
                    // Open the databse connection
                    cn.Open();

                    using (var cmd = new SqlCommand())
                    {

                        // Create the database command
                        cmd.Connection = cn;
                        cmd.CommandText = sql;
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandTimeout = timeout;

                        // Build the SQL parameters
                        for (int i = 0, loopTo = sqlParameters.Count() - 1; i <= loopTo; i++)
                        {
                            if (i % 2 == 0) // ParameterName
                            {
                                parm = new SqlParameter();
                                parm.ParameterName = sqlParameters[i];
                            }
                            else // Value
                            {
                                parm.Value = sqlParameters[i];
                                parm.Direction = ParameterDirection.Input;
                                cmd.Parameters.Add(parm);
                            }
                        }

                        // Execute the command
                        cmd.ExecuteNonQuery();
                        sql = "";
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw ex; // throw the problem that occurred.
            }
        }

        /// <summary>
        /// Execute a command with a parameter List
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="sqlParameters"></param>
        public void ExecuteCommandParamList(string sql, SqlTransaction trans, SqlConnection cn, List<SqlParameter> sqlParameters = null, int timeout = 120)
        {
            // Retry logic parameters
            int maxRetryCount = 5; // Maximum number of retries
            int retryCount = 0;    // Current retry attempt
            // Five attempts in all, with sleeps of 500, 1000, 2000 and 4000 ms between them, about
            // 7.5 s. After the fifth failure it rethrows without sleeping.
            int delayMilliseconds = 500; // Initial delay between retries (in milliseconds)

            while (true) // Infinite loop with controlled exit
            {
                try
                {
                    // Create the database command
                    using (var command = new SqlCommand(sql, cn, trans))
                    {
                        command.CommandType = CommandType.Text;
                        command.CommandTimeout = timeout;

                        // Add parameters, if any
                        if (sqlParameters is not null)
                        {
                            foreach (var param in sqlParameters)
                                command.Parameters.Add(param);
                        }

                        // Execute the command
                        command.ExecuteNonQuery();

                        return; // Exit loop and method upon success
                    }
                }
                catch (SqlException ex) when (ex.Number == -2 || (ex.Number == 1205 && trans == null) || ex.Number == 4060) // Handle transient SQL errors
                {
                    // Log the retry attempt
                    Console.WriteLine($"SQL Error {ex.Number}: {ex.Message}. Retrying {retryCount + 1}/{maxRetryCount}.");

                    // Increment retry counter and check if exceeded max retries
                    retryCount++;
                    if (retryCount >= maxRetryCount)
                    {
                        Console.WriteLine("Maximum retry attempts reached. Rethrowing exception.");
                        throw; // Rethrow the exception after max retries
                    }

                    // Wait before retrying, with exponential backoff
                    Thread.Sleep(delayMilliseconds);
                    delayMilliseconds *= 2; // Exponential backoff
                }
                catch (Exception ex) // Catch other exceptions not related to transient SQL
                {
                    Console.WriteLine($"Non-retryable exception: {ex.Message}");
                    throw; // Rethrow non-retryable exceptions
                }
            }
        }

        /// <summary>
        /// Execute a command with a parameter List
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="sqlParameters"></param>
        public void ExecuteCommandParamListNoTransactionTest(string sql, List<SqlParameter> sqlParameters = null, int timeout = 120)
        {
            try
            {
                using (var cn = new SqlConnection(ConnectionString))
                {
                    // Open the database connection
                    cn.Open();

                    using (var cmd = new SqlCommand())
                    {
                        try
                        {
                            // Create the database command
                            cmd.Connection = cn;
                            cmd.CommandText = sql;
                            cmd.CommandType = CommandType.Text;
                            cmd.CommandTimeout = timeout;

                            // Add the Parameter List
                            foreach (SqlParameter sqlParam in sqlParameters ?? new List<SqlParameter>())
                                cmd.Parameters.Add(sqlParam);

                            // Execute the command
                            cmd.ExecuteNonQuery();

                            sql = "";
                        }
                        catch (Exception ex)
                        {
                            throw ex; // throw the problem that occurred.
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw ex; // throw the problem that occurred.
            }
        }


        /// <summary>
        /// Never throws for a database failure. It returns "" on success and the full exception
        /// text on failure, so callers check for an empty string.
        /// </summary>
        public string ExecuteCommandFunctionReturnError(string sql, string[] sqlParameters = null, int timeout = 120)
        {
            if (sqlParameters is not null && (sqlParameters.Count() == 0 || (sqlParameters.Count() % 2 > 0)))
            {
                Interaction.MsgBox("Unable to process request", MsgBoxStyle.OkOnly);
            }

            // Handle When No Parameters
            if (sqlParameters == null)
                sqlParameters = new string[] { };

            SqlParameter parm = null;
            try
            {
                using (var cn = new SqlConnection(ConnectionString))
                {
                    // Open the databse connection
                    cn.Open();

                    using (var cmd = new SqlCommand())
                    {

                        // Create the database command
                        cmd.Connection = cn;
                        cmd.CommandText = sql;
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandTimeout = timeout;

                        // Build the SQL parameters
                        for (int i = 0, loopTo = sqlParameters.Count() - 1; i <= loopTo; i++)
                        {
                            if (i % 2 == 0) // ParameterName
                            {
                                parm = new SqlParameter();
                                parm.ParameterName = sqlParameters[i];
                            }
                            else // Value
                            {
                                parm.Value = sqlParameters[i];
                                parm.Direction = ParameterDirection.Input;
                                cmd.Parameters.Add(parm);
                            }
                        }

                        // Execute the command
                        cmd.ExecuteNonQuery();
                        sql = "";
                        return ""; // no error blank message

                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return ex.ToString(); // throw the problem that occurred.
            }
        }

        /// <summary>
        /// Any failure is written to the console and swallowed. The globals set before the failure
        /// keep their new values, and the rest keep their old ones.
        /// </summary>
        public async Task FillSystemVariablesADO()
        {
            try
            {
                // Retrieve settings from database
                GlobalVars.SysIdName = await modSettings.GetSettingDBAsync("Trends", "Settings", "g_str_SysIdName", "");
                // A missing setting falls back to "0". A non-numeric stored value makes Convert
                // throw, which jumps to the catch and leaves SysIdCaption unset.
                GlobalVars.SysIdNum = Convert.ToInt32(await modSettings.GetSettingDBAsync("Trends", "Settings", "g_lng_SysIdNum", "0"));
                // Convert.ToInt16 throws for values outside -32768..32767.
                GlobalVars.SysFiscalYear = Convert.ToInt16(await modSettings.GetSettingDBAsync("Trends", "Settings", "g_int_SysFiscalYear", "0"));
                GlobalVars.SysIdCaption = "";

                // Logic for identifying DB type and setting caption
                string dbNameUpper = GlobalVars.DBName.ToUpper();

                // The live database, named TrendsSQL, gets an empty caption unless a friendly name
                // is set.
                if (dbNameUpper != "TRENDSSQL")
                {
                    // Database names starting with TRNDS are treated as archives, for example
                    // "TRNDS0052024" with SysIdNum 5 gives "Archive 2024".
                    if (dbNameUpper.StartsWith("TRNDS"))
                    {
                        GlobalVars.SysIdCaption = FormatArchiveCaption(GlobalVars.DBName, GlobalVars.SysIdNum);
                    }
                    else if (dbNameUpper.StartsWith("STIMULUS"))
                    {
                        GlobalVars.SysIdCaption = "STIMULUS";
                    }
                    else
                    {
                        GlobalVars.SysIdCaption = FormatSchoolName(GlobalVars.SysIdName);
                    }
                }

                // If friendly name is provided and it's not a SQL or archived database, use it for the caption
                if (!string.IsNullOrEmpty(GlobalVars.SysFriendlyName) && !dbNameUpper.StartsWith("TRNDS"))
                {
                    GlobalVars.SysIdCaption = CapitalizeFirstLetter(GlobalVars.SysFriendlyName);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Error in FillSystemVariablesADO: {ex.Message}");
            }
        }

        /// <summary>
        /// Removes every occurrence of the zero-padded system number, not just a prefix. For
        /// example, "TRNDS0052024" with sysIdNum 5 drops "005" and then "TRNDS", giving "Archive
        /// 2024". Numbers of 1000 or more are not padded.
        /// </summary>
        private string FormatArchiveCaption(string dbName, int sysIdNum)
        {
            // Only the all-upper and all-lower spellings of TRNDS are removed. A mixed-case
            // "Trnds" stays in the caption.
            var caption = dbName.Replace(sysIdNum.ToString().PadLeft(3, '0'), "").Replace("TRNDS", "").Replace("trnds", "");
            return $"Archive {caption}";
        }

        /// <summary>
        /// Keeps the first word only, for example "NORTH VALLEY SCHOOL" becomes "North". A name
        /// without a space is returned unchanged and is not recased. A null name throws.
        /// </summary>
        private string FormatSchoolName(string schoolName)
        {
            // Keep only the first word of the school name
            int fieldPosition = schoolName.IndexOf(' ');
            if (fieldPosition > -1)
            {
                string truncated = schoolName.Substring(0, fieldPosition);
                return CapitalizeFirstLetter(truncated.ToLower());
            }
            return schoolName;
        }

        /// <summary>
        /// Upper-cases only the first character and leaves the rest as given. Null and empty input
        /// are returned as they are.
        /// </summary>
        private string CapitalizeFirstLetter(string input)
        {
            if (string.IsNullOrEmpty(input))
                return input;
            return char.ToUpper(input[0]) + input.Substring(1);
        }

        /// <summary>
        /// Retrieves the database connection string and sets the system's global variables accordingly.
        /// </summary>
        /// <returns>The database connection string.</returns>
        private string GetConnectionString()
        {
            if (!string.IsNullOrEmpty(_ConnectionString))
            {
                return _ConnectionString;
            }
            else
            {
                // Retrieve the server name from settings (assuming XML setting storage)
                string server = modSettings.GetSettingXml("Trends", "Settings", "ServerName", "None");
                server = modSettings.GetSettingXml("Trends", "Settings", "ServerName", "");

                // Retrieve the database name (schema)
                GlobalVars.DBName = modSettings.GetSettingXml("Trends", "Settings", "WorkingDB", "TrendsSQL");

                // Construct the connection string
                // Set timeout to reasonable level for most remote connections
                return string.Format("Server={0}; Database={1}; User ID=sa; Password=YOUR_DB_PASSWORD; Application Name=Trends; Connect Timeout=30", server, GlobalVars.DBName);
            }
        }


        /// <summary>
        /// Provides a Connection String for the Menus System File from working Drive
        /// </summary>
        private string GetMenuConnectionString()
        {
            return "Provider=Microsoft.Jet.OLEDB.4.0;Persist Security Info=False;Data Source=" + GlobalVars.WrkDir + "Menus.mdb; Jet OLEDB:Database Password=YOUR_MENU_DB_PASSWORD";
        }

        /// <summary>
        /// Receives the SQL required and will retrieve the dataset from the database. (Overload version with param lists)
        /// </summary>
        /// <param name="preparedSQL">The SQL statement ready to execute</param>
        /// <param name="sqlParameters">Params in the SQL statement.  Provide as name, value pairs</param>
        public DataSet GetDataSet(string preparedSQL, string[] sqlParameters = null)
        {
            // As elsewhere, a bad pair count only shows a message and the query still runs.
            if (sqlParameters is not null && (sqlParameters.Count() == 0 || (sqlParameters.Count() % 2 > 0)))
            {
                Interaction.MsgBox("Unable to process request", MsgBoxStyle.OkOnly);
            }

            // Handle When No Parameters
            if (sqlParameters == null)
                sqlParameters = new string[] { };

            var parameterList = new List<SqlParameter>();
            SqlParameter parm = null;

            // Build the SQL Parameter List
            for (int i = 0, loopTo = sqlParameters.Count() - 1; i <= loopTo; i++)
            {
                if (i % 2 == 0) // ParameterName
                {
                    parm = new SqlParameter();
                    parm.ParameterName = sqlParameters[i];
                }
                else // Value
                {
                    parm.Value = sqlParameters[i];
                    parm.Direction = ParameterDirection.Input;
                    parameterList.Add(parm);
                }
            }

            return GetDataSet(preparedSQL, parameterList);
        }

        /// <summary>
        /// Receives the SQL required and will retrieve the dataset from the database.
        /// Use this version if sending a list of parameters
        /// </summary>
        /// <param name="preparedSQL">The SQL statement ready to execute</param>
        /// <param name="sqlParameterList">a list of SQL Params</param>
        public DataSet GetDataSet(string preparedSQL, List<SqlParameter> sqlParameterList = null)
        {
            var objDS = new DataSet();
            // Any failure returns null instead of throwing; a null list runs the query with no
            // parameters. The command timeout is fixed at 30 s regardless of callers.
            try
            {
                using (SqlConnection connection = new SqlConnection(ConnectionString))
                {
                    // Open the database connection
                    connection.Open();

                    // Create the database command
                    using (var command = new SqlCommand())
                    {
                        command.Connection = connection;
                        command.CommandType = CommandType.Text;
                        command.CommandTimeout = 30;
                        command.CommandText = preparedSQL;
                        // Add the Parameter List
                        foreach (SqlParameter sqlParam in sqlParameterList ?? new List<SqlParameter>())
                            command.Parameters.Add(sqlParam);

                        // Execute the SELECT SQL statement
                        using (var adapter = new SqlDataAdapter(command))
                        {
                            adapter.Fill(objDS);
                        }

                        // Give back the data
                        return objDS;
                    }
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Receives the SQL required and will retrieve the datatable from the database. (Overload version with param lists)
        /// </summary>
        /// <param name="preparedSQL">The SQL statement ready to execute</param>
        /// <param name="sqlParameters">a list of SQL Params</param>
        public DataTable GetDataTableParamList(string preparedSQL, List<SqlParameter> sqlParameters = null, int TimeOutPeriod = 120)
        {
            // no Transaction here.
            return GetDataTable(preparedSQL, sqlParameters ?? new List<SqlParameter>(), TimeOutPeriod);
        }

        /// <summary>
        /// Receives the SQL required and will retrieve the datatable from the database. (Overload version with SQLParameter class)
        /// </summary>
        /// <param name="preparedSQL">The SQL statement ready to execute</param>
        /// <param name="sqlParameters">a list of SQL Params</param>
        public DataTable GetDataTable(string preparedSQL, string[] sqlParameters = null, int TimeOutPeriod = 120)
        {
            if (sqlParameters is not null && (sqlParameters.Count() == 0 || (sqlParameters.Count() % 2 > 0)))
            {
                Interaction.MsgBox("Unable to process request", MsgBoxStyle.OkOnly);
            }

            // Handle When No Parameters
            if (sqlParameters == null)
                sqlParameters = new string[] { };

            var parameterList = new List<SqlParameter>();
            SqlParameter parm = null;

            // Build the SQL Parameter List
            for (int i = 0, loopTo = sqlParameters.Count() - 1; i <= loopTo; i++)
            {
                if (i % 2 == 0) // ParameterName
                {
                    parm = new SqlParameter();
                    parm.ParameterName = sqlParameters[i];
                }
                else // Value
                {
                    parm.Value = sqlParameters[i];
                    parm.Direction = ParameterDirection.Input;
                    parameterList.Add(parm);
                }
            }

            return GetDataTable(preparedSQL, parameterList, TimeOutPeriod);
        }

        /// <summary>
        /// Receives the SQL required and will retrieve the datatable from the database. (Overload version with SQLParameter class)
        /// </summary>
        /// <param name="preparedSQL">The SQL statement ready to execute</param>
        /// <param name="sqlParameters">a list of SQL Params</param>
        public DataTable GetDataTable(string preparedSQL, string CN, string[] sqlParameters = null, int TimeOutPeriod = 120)
        {
            if (sqlParameters is not null && (sqlParameters.Count() == 0 || (sqlParameters.Count() % 2 > 0)))
            {
                Interaction.MsgBox("Unable to process request", MsgBoxStyle.OkOnly);
            }

            // Handle When No Parameters
            if (sqlParameters == null)
                sqlParameters = new string[] { };

            var parameterList = new List<SqlParameter>();
            SqlParameter parm = null;

            // Build the SQL Parameter List
            for (int i = 0, loopTo = sqlParameters.Count() - 1; i <= loopTo; i++)
            {
                if (i % 2 == 0) // ParameterName
                {
                    parm = new SqlParameter();
                    parm.ParameterName = sqlParameters[i];
                }
                else // Value
                {
                    parm.Value = sqlParameters[i];
                    parm.Direction = ParameterDirection.Input;
                    parameterList.Add(parm);
                }
            }

            return GetDataTable(preparedSQL, CN, parameterList, TimeOutPeriod);
        }

        /// <summary>
        /// Runs the synchronous query on a thread-pool thread, so the UI thread is not blocked. A
        /// null array becomes empty and the query runs with no parameters.
        /// </summary>
        public async Task<DataTable> GetDataTableAsync(string preparedSQL, SqlParameter[] sqlParameters = null, int TimeOutPeriod = 120)
        {
            // Handle When No Parameters
            if (sqlParameters == null)
                sqlParameters = new SqlParameter[] { }; // Initialize to an empty array

            return await Task.Run(() =>
            {
                using (SqlConnection connection = new SqlConnection(ConnectionString))
                {
                    using (SqlCommand command = new SqlCommand(preparedSQL, connection))
                    {
                        command.CommandTimeout = TimeOutPeriod;

                        if (sqlParameters is not null && sqlParameters.Length > 0)
                        {
                            // These SqlParameter objects are attached to this command. The same
                            // instances cannot be added to another command's collection while this
                            // one holds them.
                            command.Parameters.AddRange(sqlParameters);
                        }

                        DataTable returnData = new DataTable();

                        connection.Open();
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            returnData.Load(reader);
                        }

                        return returnData;
                    }
                }
            });
        }

        /// <summary>
        /// Unlike the synchronous overloads, a bad pair count throws here, and an empty array
        /// counts as bad. Pass null to mean no parameters.
        /// </summary>
        async Task<DataTable> IDataAccess.GetDataTableAsync(string preparedSQL, string[] sqlParameters, int TimeOutPeriod)
        {
            if (sqlParameters is not null && (sqlParameters.Length == 0 || sqlParameters.Length % 2 > 0))
            {
                throw new ArgumentException("Unable to process request. Not an even number of parameter/value pairs.");
            }

            // Handle When No Parameters
            if (sqlParameters == null)
                sqlParameters = new string[] { }; // Initialize to an empty array

            var parameterList = new List<SqlParameter>();

            // Build the SQL Parameter List
            for (int i = 0; i < sqlParameters.Length; i += 2)
            {
                SqlParameter parm = new SqlParameter
                {
                    ParameterName = sqlParameters[i],
                    Value = sqlParameters[i + 1],
                    Direction = ParameterDirection.Input
                };

                parameterList.Add(parm);
            }

            return await GetDataTableAsyncPrivate(preparedSQL, parameterList, TimeOutPeriod);
        }

        /// <summary>
        /// For queries with no parameters.
        /// </summary>
        async Task<DataTable> IDataAccess.GetDataTableAsync(string preparedSQL, int TimeOutPeriod)
        {
            // Handle When No Parameters
            var parameterList = new List<SqlParameter>();

            return await GetDataTableAsyncPrivate(preparedSQL, parameterList, TimeOutPeriod);
        }

        private async Task<DataTable> GetDataTableAsyncPrivate(string preparedSQL, List<SqlParameter> parameters, int timeoutPeriod)
        {
            DataTable dataTable = new DataTable();

            using (SqlConnection connection = new SqlConnection(ConnectionString))
            {
                await connection.OpenAsync();

                using (SqlCommand command = new SqlCommand(preparedSQL, connection))
                {
                    command.CommandTimeout = timeoutPeriod;
                    // Parameters are added in list order. SQL Server matches them by name, so
                    // order does not matter here.
                    command.Parameters.AddRange(parameters.ToArray());

                    using (SqlDataReader reader = await command.ExecuteReaderAsync())
                    {
                        dataTable.Load(reader);
                    }
                }
            }

            return dataTable;
        }

        /// <summary>
        /// Runs inside the caller's transaction on the caller's connection and leaves both open
        /// afterwards.
        /// </summary>
        public DataTable GetDataTableConnectPassed(string preparedSQL, SqlConnection cn, SqlTransaction trans, string[] sqlParameters = null, int TimeOutPeriod = 120)
        {
            if (sqlParameters is not null && (sqlParameters.Count() == 0 || (sqlParameters.Count() % 2 > 0)))
            {
                Interaction.MsgBox("Unable to process request", MsgBoxStyle.OkOnly);
            }

            // Handle When No Parameters
            if (sqlParameters == null)
                sqlParameters = new string[] { };

            var parameterList = new List<SqlParameter>();
            SqlParameter parm = null;

            // Build the SQL Parameter List
            for (int i = 0, loopTo = sqlParameters.Count() - 1; i <= loopTo; i++)
            {
                if (i % 2 == 0) // ParameterName
                {
                    parm = new SqlParameter();
                    parm.ParameterName = sqlParameters[i];
                }
                else // Value
                {
                    parm.Value = sqlParameters[i];
                    parm.Direction = ParameterDirection.Input;
                    parameterList.Add(parm);
                }
            }

            return GetDataTableConnectPassed(preparedSQL, parameterList, TimeOutPeriod, cn, trans);
        }

        /// <summary>
        /// Retrieves a datatable with up to date values from the database by executing the prepared SQL Provided.
        /// </summary>
        /// <param name="preparedSQL">SQL Statement with sql placeholders to be inserted</param>
        /// <param name="sqlParameters">SQL Placeholder, value pairs.</param>
        /// <returns>Datatable of queried information</returns>
        private DataTable GetDataTable(string preparedSQL, List<SqlParameter> sqlParameterList, int TimeOutPeriod)
        {
            var objDS = new DataSet();
            try
            {
                using (SqlConnection connection = new SqlConnection(ConnectionString))
                {
                    // Open the database connection
                    connection.Open();

                    // Create the database command
                    using (var command = new SqlCommand())
                    {
                        command.Connection = connection;
                        command.CommandType = CommandType.Text;
                        command.CommandTimeout = TimeOutPeriod;
                        command.CommandText = preparedSQL;
                        // Add the Parameter List
                        foreach (SqlParameter sqlParam in sqlParameterList)
                            command.Parameters.Add(sqlParam);

                        // Execute the SELECT SQL statement
                        using (var adapter = new SqlDataAdapter(command))
                        {
                            adapter.Fill(objDS);
                        }

                        if (objDS is null || objDS.Tables.Count == 0)
                        {
                            return null;
                        }

                        // Give back the data
                        return objDS.Tables[0];
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private DataTable GetDataTable(string preparedSQL, string Connection, List<SqlParameter> sqlParameterList, int TimeOutPeriod)
        {
            var objDS = new DataSet();
            try
            {
                using (SqlConnection connection = new SqlConnection(Connection))
                {
                    // Open the database connection
                    connection.Open();

                    // Create the database command
                    using (var command = new SqlCommand())
                    {
                        command.Connection = connection;
                        command.CommandType = CommandType.Text;
                        command.CommandTimeout = TimeOutPeriod;
                        command.CommandText = preparedSQL;
                        // Add the Parameter List
                        foreach (SqlParameter sqlParam in sqlParameterList)
                            command.Parameters.Add(sqlParam);

                        // Execute the SELECT SQL statement
                        using (var adapter = new SqlDataAdapter(command))
                        {
                            adapter.Fill(objDS);
                        }

                        if (objDS is null || objDS.Tables.Count == 0)
                        {
                            return null;
                        }

                        // Give back the data
                        return objDS.Tables[0];
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        // connection passed in
        private DataTable GetDataTableConnectPassed(string preparedSQL, List<SqlParameter> sqlParameterList, int TimeOutPeriod, SqlConnection cn, SqlTransaction trans)
        {
            var objDS = new DataSet();
            try
            {
                using (SqlCommand cmdSelect = new SqlCommand())
                {
                    cmdSelect.Connection = cn;
                    cmdSelect.Transaction = trans;
                    cmdSelect.CommandType = CommandType.Text;
                    cmdSelect.CommandTimeout = TimeOutPeriod;
                    cmdSelect.CommandText = preparedSQL;
                    // Add the Parameter List
                    foreach (SqlParameter sqlParam in sqlParameterList)
                        cmdSelect.Parameters.Add(sqlParam);

                    // Execute the SELECT SQL statement
                    using (var adapter = new SqlDataAdapter(cmdSelect))
                    {
                        adapter.Fill(objDS);
                    }

                    if (objDS is null || objDS.Tables.Count == 0)
                    {
                        return null;
                    }

                    // Give back the data
                    return objDS.Tables[0];
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Queries the Access menu database. The names are carried along but only their order
        /// matters there.
        /// </summary>
        public DataTable GetMenuDataTable(string preparedSQL, string[] sqlParameters = null, int TimeOutPeriod = 120)
        {
            if (sqlParameters is not null && (sqlParameters.Count() == 0 || (sqlParameters.Count() % 2 > 0)))
            {
                Interaction.MsgBox("Unable to process request", MsgBoxStyle.OkOnly);
            }

            // Handle When No Parameters
            if (sqlParameters == null)
                sqlParameters = new string[] { };

            var parameterList = new List<SqlParameter>();
            SqlParameter parm = null;

            // Build the SQL Parameter List
            for (int i = 0, loopTo = sqlParameters.Count() - 1; i <= loopTo; i++)
            {
                if (i % 2 == 0) // ParameterName
                {
                    parm = new SqlParameter();
                    parm.ParameterName = sqlParameters[i];
                }
                else // Value
                {
                    parm.Value = sqlParameters[i];
                    parm.Direction = ParameterDirection.Input;
                    parameterList.Add(parm);
                }
            }

            return GetMenuDataTable(preparedSQL, parameterList, TimeOutPeriod);
        }

        /// <summary>
        /// Retrieves a datatable with up to date values from the database by executing the prepared SQL Provided.
        /// </summary>
        /// <param name="preparedSQL">SQL Statement with sql placeholders to be inserted</param>
        /// <param name="sqlParameters">SQL Placeholder, value pairs.</param>
        /// <returns>Datatable of queried information</returns>
        private DataTable GetMenuDataTable(string preparedSQL, List<SqlParameter> sqlParameterList, int TimeOutPeriod)
        {
            var objDS = new DataSet();
            try
            {
                using (var connection = new OleDbConnection(MenuConnectionString))
                {
                    // Open the database connection
                    connection.Open();

                    // Create the database command
                    using (var command = new OleDbCommand())
                    {
                        command.Connection = connection;
                        command.CommandType = CommandType.Text;
                        command.CommandTimeout = TimeOutPeriod;
                        command.CommandText = preparedSQL;

                        // Add the Parameter List
                        foreach (SqlParameter sqlParam in sqlParameterList)
                            command.Parameters.Add(new OleDbParameter(sqlParam.ParameterName, sqlParam.Value));

                        // Execute the SELECT SQL statement
                        using (var adapter = new OleDbDataAdapter(command))
                        {
                            adapter.Fill(objDS);
                        }

                        if (objDS is null || objDS.Tables.Count == 0)
                        {
                            return null;
                        }

                        // Give back the data
                        return objDS.Tables[0];
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex, "Error obtaining data from Menus DB.");
                throw;
            }
        }

        /// <summary>
        /// Uses a 30 s default timeout. As with the menu reads, parameters bind by position, so the
        /// pairs must follow placeholder order.
        /// </summary>
        public void MenuExecuteCommand(string sql, string[] sqlParameters = null, int timeout = 30)
        {
            try
            {
                if (sqlParameters is not null && (sqlParameters.Count() == 0 || (sqlParameters.Count() % 2 > 0)))
                {
                    Interaction.MsgBox("Unable to process request", MsgBoxStyle.OkOnly);
                }

                // Handle When No Parameters
                if (sqlParameters == null)
                    sqlParameters = new string[] { };

                SqlParameter parm = null;

                using (var cn = new OleDbConnection(MenuConnectionString))
                {
                    // Open the databse connection
                    cn.Open();

                    using (var cmd = new OleDbCommand())
                    {

                        // Create the database command
                        cmd.Connection = cn;
                        cmd.CommandText = sql;
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandTimeout = timeout;

                        // Build the SQL parameters
                        for (int i = 0, loopTo = sqlParameters.Count() - 1; i <= loopTo; i++)
                        {
                            if (i % 2 == 0) // ParameterName
                            {
                                parm = new SqlParameter();
                                parm.ParameterName = sqlParameters[i];
                            }
                            else // Value
                            {
                                parm.Value = sqlParameters[i];
                                parm.Direction = ParameterDirection.Input;
                                // Each value is bound as a string in the order the pairs appear.
                                cmd.Parameters.Add(new OleDbParameter(parm.ParameterName, parm.Value));
                            }
                        }

                        // Execute the command
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
        }

        
        /// <summary>
        /// Fills GlobalVars.AvailFunds and TotFunds. On any error the error is written to the
        /// console and both keep their previous values.
        /// </summary>
        public async Task FillAvailableFundsBasedOnSecurityADOAsync()
        {
            // Build the SQL String
            var sbSql = new StringBuilder();
            string query = string.Empty;

            // Users with all funds see every fund that has ACTR_Type 'E' transactions. Other users
            // see only the funds linked to them through ATSC_Keys.
            if (GlobalVars.HasAllFunds)
            {
                query = @"
            SELECT DISTINCT Acct_IDS.Acid_ID_Number, Acct_IDS.ACID_Descr
            FROM ACCT_TRANS
            INNER JOIN ACCT_IDS ON ACCT_IDS.ACID_ID_Number = ACCT_TRANS.DMV2_Number
            WHERE ACTR_Type = 'E'
            ORDER BY ACID_id_number";
            }
            else
            {
                // A positive group key takes precedence over the user's own key. The column name
                // comes from a fixed pair of literals, and the value is still passed as a
                // parameter.
                string keyField = GlobalVars.GrpAcctKey > 0 ? "Grp_autoinc_key" : "PASS_autoinc_key";
                int keyValue = GlobalVars.GrpAcctKey > 0 ? GlobalVars.GrpAcctKey : GlobalVars.UserID;

                query = $@"
            SELECT DISTINCT Acct_IDS.Acid_ID_Number, Acct_IDS.ACID_Descr
            FROM ACCT_TRANS
            INNER JOIN ACCT_IDS ON ACCT_IDS.ACID_ID_Number = ACCT_TRANS.DMV2_Number
            INNER JOIN ATSC_Keys ON ACCT_TRANS.ACTR_Autoinc_key = ATSC_Keys.ACTR_Autoinc_key
            WHERE ATSC_Keys.{keyField} = @KeyValue AND ACTR_Type = 'E'
            ORDER BY ACID_id_number";
            }

            try
            {
                using (var conn = new SqlConnection(ConnectionString))
                {
                    await conn.OpenAsync();
                    using (var cmd = new SqlCommand(query, conn))
                    {
                        if (!GlobalVars.HasAllFunds)
                        {
                            cmd.Parameters.AddWithValue("@KeyValue", GlobalVars.GrpAcctKey > 0 ? GlobalVars.GrpAcctKey : GlobalVars.UserID);
                        }

                        using (var dr = await cmd.ExecuteReaderAsync())
                        {
                            var funds = new List<string[]>();

                            // Read each record
                            while (await dr.ReadAsync())
                            {
                                // Each fund yields three entries: the trimmed id, the untrimmed id
                                // followed by the description, and the trimmed id again.
                                funds.Add(new[]
                                {
                            dr["ACID_id_number"].ToString().Trim(),
                            dr["ACID_id_number"].ToString() + " " + dr["ACID_Descr"].ToString(),
                            dr["ACID_id_number"].ToString().Trim()
                        });
                            }

                            // The array is laid out as [field, fund], not [fund, field]. For
                            // example, two funds give a 3×2 array, and AvailFunds[1, 0] is the
                            // first fund's display text. No rows give a 3×0 array.
                            GlobalVars.AvailFunds = new string[3, funds.Count];
                            for (int i = 0; i < funds.Count; i++)
                            {
                                GlobalVars.AvailFunds[0, i] = funds[i][0];
                                GlobalVars.AvailFunds[1, i] = funds[i][1];
                                GlobalVars.AvailFunds[2, i] = funds[i][2];
                            }

                            // The cast to short wraps past 32767 funds.
                            GlobalVars.TotFunds = (short)funds.Count;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("An error occurred: " + ex.Message);
            }
        }


        #region  IDisposable Support 

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The class holds no unmanaged or long-lived resources, since connections are disposed
        /// inside each call, so this only records that disposal ran.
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

        #endregion

    }
}
