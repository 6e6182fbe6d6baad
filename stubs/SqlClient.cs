// Stand-in for SQL Server's System.Data.SqlClient: only the classes and members that the
// database parts call, handing the work on to a local MariaDB through MySqlConnector.
// The catalog of the connection string is the MariaDB database, integrated security is the
// operating-system user (unix_socket login), and the server comes from the environment
// variable OBRITRA_DB_SERVER (a host or a Unix socket; the local socket when it is unset).
using System.Data.Common;
using MySqlConnector;

namespace System.Data.SqlClient
{
    /// <summary>
    /// Each class wraps its MySqlConnector counterpart in an Inner field and forwards calls to it,
    /// so commands, transactions, parameters and adapters built here all run on the MySqlConnection
    /// that SqlConnection creates. Only calls routed through SqlException.Run turn MySqlException
    /// into SqlException. Close, Commit, Rollback and the reader's typed getters let MySqlException
    /// pass unchanged, unlike SqlClient, which reports server errors as SqlException.
    /// </summary>
    public sealed class SqlException : DbException
    {
        internal SqlException(MySqlException inner) : base(inner.Message, inner) { }

        internal static T Run<T>(Func<T> action)
        {
            try { return action(); }
            catch (MySqlException e) { throw new SqlException(e); }
        }
    }

    public sealed class SqlConnection : DbConnection
    {
        internal readonly MySqlConnection Inner;

        public SqlConnection(string connectionString)
        {
            var source = new DbConnectionStringBuilder { ConnectionString = connectionString };
            Inner = new MySqlConnection(ToMariaDb((string)source["initial catalog"]));
        }

        internal static string ToMariaDb(string database)
        {
            return new MySqlConnectionStringBuilder
            {
                Server = Environment.GetEnvironmentVariable("OBRITRA_DB_SERVER") ?? "/run/mysqld/mysqld.sock",
                UserID = Environment.UserName,
                Database = database,
            }.ConnectionString;
        }

        public override string ConnectionString { get => Inner.ConnectionString; set => Inner.ConnectionString = value; }
        public override string Database => Inner.Database;
        public override string DataSource => Inner.DataSource;
        public override string ServerVersion => Inner.ServerVersion;
        public override ConnectionState State => Inner.State;
        public override void ChangeDatabase(string databaseName) => Inner.ChangeDatabase(databaseName);
        public override void Close() => Inner.Close();
        public override void Open() => SqlException.Run(() => { Inner.Open(); return 0; });
        public new SqlTransaction BeginTransaction() => BeginTransaction(IsolationLevel.Unspecified);
        public new SqlTransaction BeginTransaction(IsolationLevel level) => new SqlTransaction(SqlException.Run(() => Inner.BeginTransaction(level)));
        /// <summary>
        /// Calls made through the base DbConnection get a MySqlTransaction here, not the
        /// SqlTransaction that SqlClient returns.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel level) => BeginTransaction(level).Inner;
        public new SqlCommand CreateCommand() => new SqlCommand(null, this);
        protected override DbCommand CreateDbCommand() => CreateCommand();
    }

    public sealed class SqlTransaction
    {
        internal readonly MySqlTransaction Inner;
        internal SqlTransaction(MySqlTransaction inner) { Inner = inner; }

        public void Commit() => Inner.Commit();
        public void Rollback() => Inner.Rollback();
        public void Rollback(string savePointName) => Inner.Rollback(savePointName);
        public void Save(string savePointName) => Inner.Save(savePointName);
    }

    public sealed class SqlCommand : DbCommand
    {
        internal readonly MySqlCommand Inner;
        SqlConnection connection;
        SqlTransaction transaction;

        public SqlCommand(string commandText) : this(commandText, null) { }

        public SqlCommand(string commandText, SqlConnection connection) : this(new MySqlCommand(commandText))
        {
            Connection = connection;
        }

        internal SqlCommand(MySqlCommand inner)
        {
            Inner = inner;
            Parameters = new SqlParameterCollection(inner.Parameters);
        }

        public new SqlConnection Connection { get => connection; set { connection = value; Inner.Connection = value?.Inner; } }
        public new SqlTransaction Transaction { get => transaction; set { transaction = value; Inner.Transaction = value?.Inner; } }
        public new SqlParameterCollection Parameters { get; }
        public override string CommandText { get => Inner.CommandText; set => Inner.CommandText = value; }
        public override int CommandTimeout { get => Inner.CommandTimeout; set => Inner.CommandTimeout = value; }
        public override CommandType CommandType { get => Inner.CommandType; set => Inner.CommandType = value; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get => Inner.UpdatedRowSource; set => Inner.UpdatedRowSource = value; }
        protected override DbConnection DbConnection { get => Connection; set => Connection = (SqlConnection)value; }
        /// <summary>
        /// The base-class parameter collection and CreateDbParameter return MySqlConnector types,
        /// whereas SqlClient returns SqlParameterCollection and SqlParameter.
        /// </summary>
        protected override DbParameterCollection DbParameterCollection => Inner.Parameters;
        protected override DbTransaction DbTransaction { get => Inner.Transaction; set => Inner.Transaction = (MySqlTransaction)value; }
        public override void Cancel() => Inner.Cancel();
        public override void Prepare() => Inner.Prepare();
        protected override DbParameter CreateDbParameter() => Inner.CreateParameter();
        public override int ExecuteNonQuery() => SqlException.Run(Inner.ExecuteNonQuery);
        public override object ExecuteScalar() => SqlException.Run(Inner.ExecuteScalar);
        public new SqlDataReader ExecuteReader() => ExecuteReader(CommandBehavior.Default);
        public new SqlDataReader ExecuteReader(CommandBehavior behavior) => new SqlDataReader(SqlException.Run(() => Inner.ExecuteReader(behavior)));
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => ExecuteReader(behavior);
    }

    public sealed class SqlParameter
    {
        internal readonly MySqlParameter Inner;
        SqlDbType sqlDbType;

        public SqlParameter(string parameterName, object value)
        {
            Inner = new MySqlParameter(parameterName, value);
        }

        public SqlParameter(string parameterName, SqlDbType dbType)
        {
            Inner = new MySqlParameter { ParameterName = parameterName };
            SqlDbType = dbType;
        }

        public object Value { get => Inner.Value; set => Inner.Value = value; }

        public SqlDbType SqlDbType
        {
            get => sqlDbType;
            set
            {
                sqlDbType = value;
                // Only Int and DateTime keep their own type; every other SqlDbType is sent as a
                // string, unlike SqlClient, which maps each SqlDbType to its matching DbType.
                Inner.DbType = value == SqlDbType.Int ? DbType.Int32 : value == SqlDbType.DateTime ? DbType.DateTime : DbType.String;
            }
        }
    }

    public sealed class SqlParameterCollection
    {
        readonly MySqlParameterCollection inner;
        internal SqlParameterCollection(MySqlParameterCollection inner) { this.inner = inner; }

        public SqlParameter Add(SqlParameter parameter)
        {
            inner.Add(parameter.Inner);
            return parameter;
        }

        public SqlParameter Add(string parameterName, SqlDbType dbType) => Add(new SqlParameter(parameterName, dbType));

        public SqlParameter Add(string parameterName, SqlDbType dbType, int size, string sourceColumn)
        {
            SqlParameter parameter = new SqlParameter(parameterName, dbType);
            parameter.Inner.Size = size;
            parameter.Inner.SourceColumn = sourceColumn;
            return Add(parameter);
        }
    }

    public sealed class SqlDataReader : DbDataReader
    {
        readonly MySqlDataReader inner;
        internal SqlDataReader(MySqlDataReader inner) { this.inner = inner; }

        public override int Depth => inner.Depth;
        public override int FieldCount => inner.FieldCount;
        public override bool HasRows => inner.HasRows;
        public override bool IsClosed => inner.IsClosed;
        public override int RecordsAffected => inner.RecordsAffected;
        public override object this[int ordinal] => inner[ordinal];
        public override object this[string name] => inner[name];
        public override bool Read() => SqlException.Run(inner.Read);
        public override bool NextResult() => SqlException.Run(inner.NextResult);
        public override void Close() => inner.Close();
        public override DataTable GetSchemaTable() => inner.GetSchemaTable();
        public override bool GetBoolean(int ordinal) => inner.GetBoolean(ordinal);
        public override byte GetByte(int ordinal) => inner.GetByte(ordinal);
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        public override char GetChar(int ordinal) => inner.GetChar(ordinal);
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        public override string GetDataTypeName(int ordinal) => inner.GetDataTypeName(ordinal);
        public override DateTime GetDateTime(int ordinal) => inner.GetDateTime(ordinal);
        public override decimal GetDecimal(int ordinal) => inner.GetDecimal(ordinal);
        public override double GetDouble(int ordinal) => inner.GetDouble(ordinal);
        public override Collections.IEnumerator GetEnumerator() => inner.GetEnumerator();
        public override Type GetFieldType(int ordinal) => inner.GetFieldType(ordinal);
        public override float GetFloat(int ordinal) => inner.GetFloat(ordinal);
        public override Guid GetGuid(int ordinal) => inner.GetGuid(ordinal);
        public override short GetInt16(int ordinal) => inner.GetInt16(ordinal);
        public override int GetInt32(int ordinal) => inner.GetInt32(ordinal);
        public override long GetInt64(int ordinal) => inner.GetInt64(ordinal);
        public override string GetName(int ordinal) => inner.GetName(ordinal);
        public override int GetOrdinal(string name) => inner.GetOrdinal(name);
        public override string GetString(int ordinal) => inner.GetString(ordinal);
        public override object GetValue(int ordinal) => inner.GetValue(ordinal);
        public override int GetValues(object[] values) => inner.GetValues(values);
        public override bool IsDBNull(int ordinal) => inner.IsDBNull(ordinal);
    }

    public sealed class SqlDataAdapter
    {
        internal readonly MySqlDataAdapter Inner = new MySqlDataAdapter();
        SqlCommand selectCommand, insertCommand, deleteCommand;

        public SqlDataAdapter() { }

        public SqlDataAdapter(string selectCommandText, SqlConnection connection)
        {
            SelectCommand = new SqlCommand(selectCommandText, connection);
        }

        /// <summary>
        /// A null command throws NullReferenceException here, while SqlClient's adapter accepts
        /// null for these properties.
        /// </summary>
        public SqlCommand SelectCommand { get => selectCommand; set { selectCommand = value; Inner.SelectCommand = value.Inner; } }
        public SqlCommand InsertCommand { get => insertCommand; set { insertCommand = value; Inner.InsertCommand = value.Inner; } }
        public SqlCommand DeleteCommand { get => deleteCommand; set { deleteCommand = value; Inner.DeleteCommand = value.Inner; } }
        public int Fill(DataSet dataSet, string srcTable) => SqlException.Run(() => Inner.Fill(dataSet, srcTable));
        public int Update(DataSet dataSet, string srcTable) => SqlException.Run(() => Inner.Update(dataSet, srcTable));
    }

    public sealed class SqlCommandBuilder
    {
        readonly MySqlCommandBuilder inner;
        public SqlCommandBuilder(SqlDataAdapter adapter) { inner = new MySqlCommandBuilder(adapter.Inner); }

        public SqlCommand GetInsertCommand() => new SqlCommand(SqlException.Run(inner.GetInsertCommand));
        public SqlCommand GetUpdateCommand() => new SqlCommand(SqlException.Run(inner.GetUpdateCommand));
        public SqlCommand GetDeleteCommand() => new SqlCommand(SqlException.Run(inner.GetDeleteCommand));
    }
}
