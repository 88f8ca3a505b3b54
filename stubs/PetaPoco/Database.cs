// Stands in for PetaPoco's Database, written from its callers in 004 (LegacyTrendsDB, its Record<T>
// and the DAL classes): SQL runs on SQL Server through System.Data.SqlClient with the arguments
// bound as @0, @1, .., and rows are mapped to the model's properties by reflection.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace PetaPoco
{
    public class Database : IDisposable
    {
        private readonly string _connectionString;
        private SqlConnection _sharedConnection;
        private SqlTransaction _transaction;
        private int _transactionDepth;
        private bool _transactionCancelled;

        /// <summary>
        /// Takes the connection string of that name from the application configuration; a name the
        /// configuration does not hold is taken as the connection string itself.
        /// </summary>
        public Database(string connectionStringName)
        {
            var setting = ConfigurationManager.ConnectionStrings[connectionStringName];
            // PetaPoco throws an InvalidOperationException for a name missing from the
            // configuration; this stub goes on with the name as the connection string.
            _connectionString = setting != null ? setting.ConnectionString : connectionStringName;
        }

        public virtual void OnBeginTransaction()
        {
        }

        public virtual void OnEndTransaction()
        {
        }

        #region Transactions

        /// <summary>Nested calls join the outer transaction; it commits when every level completed.</summary>
        public void BeginTransaction()
        {
            _transactionDepth++;
            if (_transactionDepth == 1)
            {
                _sharedConnection = new SqlConnection(_connectionString);
                _sharedConnection.Open();
                _transaction = _sharedConnection.BeginTransaction();
                _transactionCancelled = false;
                OnBeginTransaction();
            }
        }

        public void CompleteTransaction()
        {
            EndTransaction(false);
        }

        public void AbortTransaction()
        {
            EndTransaction(true);
        }

        private void EndTransaction(bool abort)
        {
            if (_transactionDepth == 0)
                return;
            if (abort)
                _transactionCancelled = true;
            _transactionDepth--;
            if (_transactionDepth > 0)
                return;
            try
            {
                if (_transactionCancelled)
                    _transaction.Rollback();
                else
                    _transaction.Commit();
            }
            finally
            {
                _transaction.Dispose();
                _transaction = null;
                _sharedConnection.Dispose();
                _sharedConnection = null;
                OnEndTransaction();
            }
        }

        #endregion

        #region Commands

        private SqlCommand CreateCommand(SqlConnection connection, string sql, object[] args)
        {
            var command = connection.CreateCommand();
            command.CommandText = sql;
            command.Transaction = _transaction;
            args = args ?? new object[0];
            // Each argument becomes one parameter, in order. PetaPoco expands a list argument into
            // @0, @1, .. for IN clauses and resolves @name from the properties of an argument
            // object; this stub does neither, so a list is passed as one value and @name is left
            // unbound.
            for (int i = 0; i < args.Length; i++)
                command.Parameters.AddWithValue("@" + i.ToString(CultureInfo.InvariantCulture), args[i] ?? DBNull.Value);
            return command;
        }

        private T WithConnection<T>(Func<SqlConnection, T> work)
        {
            if (_sharedConnection != null)
                return work(_sharedConnection);
            using (var connection = new SqlConnection(_connectionString))
            {
                connection.Open();
                return work(connection);
            }
        }

        public int Execute(string sql, params object[] args)
        {
            return WithConnection(connection =>
            {
                using (var command = CreateCommand(connection, sql, args))
                    return command.ExecuteNonQuery();
            });
        }

        public int Execute(Sql sql)
        {
            return Execute(sql.SQL, sql.Arguments);
        }

        private object ExecuteScalarObject(string sql, params object[] args)
        {
            return WithConnection(connection =>
            {
                using (var command = CreateCommand(connection, sql, args))
                    return command.ExecuteScalar();
            });
        }

        #endregion

        #region Mapping

        private sealed class PocoColumn
        {
            public string Name;
            public PropertyInfo Property;
        }

        private sealed class PocoInfo
        {
            public string TableName;
            public string PrimaryKey;
            public bool AutoIncrement;
            public List<PocoColumn> Columns;

            public PocoColumn KeyColumn
            {
                get
                {
                    var key = Columns.FirstOrDefault(c => string.Equals(c.Name, PrimaryKey, StringComparison.OrdinalIgnoreCase));
                    if (key == null)
                        throw new InvalidOperationException($"Table {TableName} has no key column named {PrimaryKey}.");
                    return key;
                }
            }
        }

        private static PocoInfo GetPocoInfo(Type type)
        {
            var tableName = type.GetCustomAttribute<TableNameAttribute>(true);
            var primaryKey = type.GetCustomAttribute<PrimaryKeyAttribute>(true);
            bool explicitColumns = type.GetCustomAttribute<ExplicitColumnsAttribute>(true) != null;
            var columns = new List<PocoColumn>();
            foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!property.CanWrite || property.GetIndexParameters().Length > 0)
                    continue;
                var column = property.GetCustomAttribute<ColumnAttribute>(true);
                if (explicitColumns && column == null)
                    continue;
                columns.Add(new PocoColumn { Name = column?.Name ?? property.Name, Property = property });
            }
            return new PocoInfo
            {
                TableName = tableName?.Value ?? type.Name,
                PrimaryKey = primaryKey?.Value ?? "ID",
                AutoIncrement = primaryKey?.AutoIncrement ?? true,
                Columns = columns
            };
        }

        private static object ConvertValue(object value, Type targetType)
        {
            var type = Nullable.GetUnderlyingType(targetType) ?? targetType;
            if (type.IsInstanceOfType(value))
                return value;
            if (type.IsEnum)
                return Enum.ToObject(type, value);
            if (type == typeof(Guid))
                return value is string text ? Guid.Parse(text) : value;
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        private List<T> FetchRows<T>(string sql, object[] args)
        {
            var info = GetPocoInfo(typeof(T));
            return WithConnection(connection =>
            {
                var rows = new List<T>();
                using (var command = CreateCommand(connection, sql, args))
                using (var reader = command.ExecuteReader())
                {
                    var map = new PocoColumn[reader.FieldCount];
                    for (int i = 0; i < reader.FieldCount; i++)
                        map[i] = info.Columns.FirstOrDefault(c => string.Equals(c.Name, reader.GetName(i), StringComparison.OrdinalIgnoreCase));
                    while (reader.Read())
                    {
                        var poco = Activator.CreateInstance<T>();
                        for (int i = 0; i < map.Length; i++)
                        {
                            if (map[i] == null || reader.IsDBNull(i))
                                continue;
                            map[i].Property.SetValue(poco, ConvertValue(reader.GetValue(i), map[i].Property.PropertyType));
                        }
                        rows.Add(poco);
                    }
                }
                return rows;
            });
        }

        /// <summary>A query that does not start with SELECT is the part after FROM table: the select is added.</summary>
        private static string AddSelectClause<T>(string sql)
        {
            // PetaPoco adds only the column list to SQL that starts with FROM; this stub also puts
            // FROM and the table in front, so such SQL ends up with two FROM clauses.
            if (Regex.IsMatch(sql, @"^\s*(SELECT|;|EXEC|WITH)\b", RegexOptions.IgnoreCase))
                return sql;
            var info = GetPocoInfo(typeof(T));
            string columns = string.Join(", ", info.Columns.Select(c => "[" + c.Name + "]"));
            return $"SELECT {columns} FROM {info.TableName} {sql}";
        }

        #endregion

        #region Queries

        public IEnumerable<T> Query<T>(string sql, params object[] args)
        {
            // PetaPoco's Query yields rows one by one from an open reader; this stub reads every
            // row into a list before it returns.
            return FetchRows<T>(AddSelectClause<T>(sql), args);
        }

        public IEnumerable<T> Query<T>(Sql sql)
        {
            return Query<T>(sql.SQL, sql.Arguments);
        }

        public List<T> Fetch<T>(string sql, params object[] args)
        {
            return FetchRows<T>(AddSelectClause<T>(sql), args);
        }

        public List<T> Fetch<T>(Sql sql)
        {
            return Fetch<T>(sql.SQL, sql.Arguments);
        }

        /// <summary>Pages are numbered from 1.</summary>
        public List<T> Fetch<T>(long page, long itemsPerPage, string sql, params object[] args)
        {
            return SkipTake<T>((page - 1) * itemsPerPage, itemsPerPage, sql, args);
        }

        public List<T> Fetch<T>(long page, long itemsPerPage, Sql sql)
        {
            return Fetch<T>(page, itemsPerPage, sql.SQL, sql.Arguments);
        }

        /// <summary>Uses OFFSET/FETCH; a query without ORDER BY is ordered by nothing in particular.</summary>
        public List<T> SkipTake<T>(long skip, long take, string sql, params object[] args)
        {
            sql = AddSelectClause<T>(sql);
            if (!Regex.IsMatch(sql, @"\bORDER\s+BY\b", RegexOptions.IgnoreCase))
                sql += " ORDER BY (SELECT NULL)";
            sql += $" OFFSET {skip} ROWS FETCH NEXT {take} ROWS ONLY";
            return FetchRows<T>(sql, args);
        }

        public List<T> SkipTake<T>(long skip, long take, Sql sql)
        {
            return SkipTake<T>(skip, take, sql.SQL, sql.Arguments);
        }

        public Page<T> Page<T>(long page, long itemsPerPage, string sql, params object[] args)
        {
            sql = AddSelectClause<T>(sql);
            string countSql = "SELECT COUNT(*) FROM (" + Regex.Replace(sql, @"\bORDER\s+BY\b(?!.*\bORDER\s+BY\b).*$", "", RegexOptions.IgnoreCase | RegexOptions.Singleline) + ") AS page_count";
            long totalItems = Convert.ToInt64(ExecuteScalarObject(countSql, args));
            return new Page<T>
            {
                CurrentPage = page,
                ItemsPerPage = itemsPerPage,
                TotalItems = totalItems,
                TotalPages = itemsPerPage == 0 ? 0 : (totalItems + itemsPerPage - 1) / itemsPerPage,
                Items = SkipTake<T>((page - 1) * itemsPerPage, itemsPerPage, sql, args)
            };
        }

        public Page<T> Page<T>(long page, long itemsPerPage, Sql sql)
        {
            return Page<T>(page, itemsPerPage, sql.SQL, sql.Arguments);
        }

        public T FirstOrDefault<T>(string sql, params object[] args)
        {
            return Fetch<T>(sql, args).FirstOrDefault();
        }

        public T FirstOrDefault<T>(Sql sql)
        {
            return FirstOrDefault<T>(sql.SQL, sql.Arguments);
        }

        public T First<T>(string sql, params object[] args)
        {
            return Fetch<T>(sql, args).First();
        }

        public T First<T>(Sql sql)
        {
            return First<T>(sql.SQL, sql.Arguments);
        }

        public T SingleOrDefault<T>(string sql, params object[] args)
        {
            return Fetch<T>(sql, args).SingleOrDefault();
        }

        public T SingleOrDefault<T>(Sql sql)
        {
            return SingleOrDefault<T>(sql.SQL, sql.Arguments);
        }

        public T SingleOrDefault<T>(object primaryKey)
        {
            return SingleOrDefault<T>(WhereKey<T>(), primaryKey);
        }

        public T Single<T>(string sql, params object[] args)
        {
            return Fetch<T>(sql, args).Single();
        }

        public T Single<T>(Sql sql)
        {
            return Single<T>(sql.SQL, sql.Arguments);
        }

        public T Single<T>(object primaryKey)
        {
            return Single<T>(WhereKey<T>(), primaryKey);
        }

        private static string WhereKey<T>()
        {
            return "WHERE [" + GetPocoInfo(typeof(T)).PrimaryKey + "] = @0";
        }

        /// <summary>The SQL is the condition after WHERE.</summary>
        public bool Exists<T>(string sql, params object[] args)
        {
            var info = GetPocoInfo(typeof(T));
            return Convert.ToInt32(ExecuteScalarObject($"IF EXISTS (SELECT 1 FROM {info.TableName} WHERE {sql}) SELECT 1 ELSE SELECT 0", args)) != 0;
        }

        public bool Exists<T>(object primaryKey)
        {
            return Exists<T>("[" + GetPocoInfo(typeof(T)).PrimaryKey + "] = @0", primaryKey);
        }

        #endregion

        #region Writes

        /// <summary>A record is new while its key holds its type's default value.</summary>
        public bool IsNew(object poco)
        {
            var key = GetPocoInfo(poco.GetType()).KeyColumn;
            object value = key.Property.GetValue(poco);
            if (value == null)
                return true;
            var type = value.GetType();
            return type.IsValueType && value.Equals(Activator.CreateInstance(type));
        }

        /// <summary>Returns the key; a key the database generates is read back into the record.</summary>
        public object Insert(object poco)
        {
            var info = GetPocoInfo(poco.GetType());
            var columns = info.Columns.Where(c => !(info.AutoIncrement && string.Equals(c.Name, info.PrimaryKey, StringComparison.OrdinalIgnoreCase))).ToList();
            var args = columns.Select(c => c.Property.GetValue(poco)).ToArray();
            string sql = $"INSERT INTO {info.TableName} ({string.Join(", ", columns.Select(c => "[" + c.Name + "]"))}) VALUES ({string.Join(", ", columns.Select((c, i) => "@" + i))})";
            if (!info.AutoIncrement)
            {
                Execute(sql, args);
                return info.KeyColumn.Property.GetValue(poco);
            }
            object id = ExecuteScalarObject(sql + "; SELECT SCOPE_IDENTITY()", args);
            var key = info.Columns.FirstOrDefault(c => string.Equals(c.Name, info.PrimaryKey, StringComparison.OrdinalIgnoreCase));
            if (key != null && id != null && !(id is DBNull))
                key.Property.SetValue(poco, ConvertValue(id, key.Property.PropertyType));
            return id;
        }

        public int Update(object poco)
        {
            return Update(poco, null);
        }

        /// <summary>Writes the named columns only, or every column but the key when none are named.</summary>
        public int Update(object poco, IEnumerable<string> columns)
        {
            var info = GetPocoInfo(poco.GetType());
            var key = info.KeyColumn;
            var set = info.Columns.Where(c => c != key && (columns == null || columns.Any(n => string.Equals(n, c.Name, StringComparison.OrdinalIgnoreCase)))).ToList();
            var args = set.Select(c => c.Property.GetValue(poco)).Concat(new[] { key.Property.GetValue(poco) }).ToArray();
            string sql = $"UPDATE {info.TableName} SET {string.Join(", ", set.Select((c, i) => "[" + c.Name + "] = @" + i))} WHERE [{key.Name}] = @{set.Count}";
            return Execute(sql, args);
        }

        /// <summary>The SQL is the part after UPDATE table, starting with SET.</summary>
        public int Update<T>(string sql, params object[] args)
        {
            return Execute($"UPDATE {GetPocoInfo(typeof(T)).TableName} {sql}", args);
        }

        public int Update<T>(Sql sql)
        {
            return Update<T>(sql.SQL, sql.Arguments);
        }

        public void Save(object poco)
        {
            if (IsNew(poco))
                Insert(poco);
            else
                Update(poco);
        }

        public int Delete(object poco)
        {
            var info = GetPocoInfo(poco.GetType());
            var key = info.KeyColumn;
            return Execute($"DELETE FROM {info.TableName} WHERE [{key.Name}] = @0", key.Property.GetValue(poco));
        }

        /// <summary>The SQL is the part after DELETE FROM table, starting with WHERE.</summary>
        public int Delete<T>(string sql, params object[] args)
        {
            return Execute($"DELETE FROM {GetPocoInfo(typeof(T)).TableName} {sql}", args);
        }

        public int Delete<T>(Sql sql)
        {
            return Delete<T>(sql.SQL, sql.Arguments);
        }

        public int Delete<T>(object primaryKey)
        {
            return Delete<T>(WhereKey<T>(), primaryKey);
        }

        #endregion

        public void Dispose()
        {
            if (_transaction != null)
            {
                _transactionDepth = 1;
                AbortTransaction();
            }
        }
    }
}
