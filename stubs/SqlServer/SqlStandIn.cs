// Stand-in for SQL Server over SQLite, for this machine where SQL Server cannot run.
// An ADO.NET provider that LINQ to SQL accepts as a SQL Server 2008 connection: it takes the
// T-SQL that LINQ to SQL emits, rewrites it to SQLite SQL (see SqlRewriter.cs) and runs it
// through Mono.Data.Sqlite. Register it in config under the invariant name "SqlServerStandIn".
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public sealed class SqlStandInFactory : DbProviderFactory
    {
        public static readonly SqlStandInFactory Instance = new SqlStandInFactory();
        public override DbConnection CreateConnection() { return new SqlStandInConnection(); }
        public override DbCommand CreateCommand() { return new SqlStandInCommand(); }
        public override DbParameter CreateParameter() { return new SqliteParameter(); }
        /// <summary>
        /// A plain builder, not SqlConnectionStringBuilder, so no SQL Server keys are validated or
        /// typed.
        /// </summary>
        public override DbConnectionStringBuilder CreateConnectionStringBuilder() { return new DbConnectionStringBuilder(); }
    }

    public sealed class SqlStandInConnection : DbConnection
    {
        // The format Mono.Data.Sqlite writes DateTime values in; parameters are bound the same way.
        internal const string DateFormat = "yyyy-MM-dd HH:mm:ss.FFFFFFF";
        internal readonly SqliteConnection Inner = new SqliteConnection();
        string connectionString = "";

        public SqlStandInConnection() { }
        public SqlStandInConnection(string connectionString) { ConnectionString = connectionString; }

        // Advertises MultipleActiveResultSets=True so that LINQ to SQL keeps several readers open.
        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value ?? "";
                if (!new DbConnectionStringBuilder { ConnectionString = connectionString }.ContainsKey("MultipleActiveResultSets"))
                    connectionString = (connectionString.TrimEnd(';', ' ') + ";MultipleActiveResultSets=True").TrimStart(';');
            }
        }

        // "Data Source=|DataDirectory|Crmvc.db" -> "Data Source=<App_Data or current dir>/Crmvc.db;Version=3"
        internal string SqlitePath
        {
            get
            {
                var b = new DbConnectionStringBuilder { ConnectionString = connectionString };
                object ds;
                string path = b.TryGetValue("Data Source", out ds) ? Convert.ToString(ds) : "";
                if (path.IndexOf("|DataDirectory|", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string;
                    if (string.IsNullOrEmpty(dir)) dir = Directory.GetCurrentDirectory();
                    path = Path.Combine(dir, Regex.Replace(path, @"\|DataDirectory\|[\\/]?", "", RegexOptions.IgnoreCase));
                }
                return path;
            }
        }

        /// <summary>
        /// Always main, whatever Initial Catalog says, while SqlConnection reports the current
        /// database.
        /// </summary>
        public override string Database { get { return "main"; } }
        public override string DataSource { get { return SqlitePath; } }
        public override string ServerVersion { get { return "10.50.1600"; } } // SQL Server 2008 mode
        public override ConnectionState State { get { return Inner.State; } }

        public override void Open()
        {
            if (Inner.State == ConnectionState.Open) return;
            // Only Data Source carries over, so keys such as Initial Catalog, Integrated Security
            // or pooling settings have no effect here.
            Inner.ConnectionString = "Data Source=" + SqlitePath + ";Version=3";
            Inner.Open();
            OnStateChange(new StateChangeEventArgs(ConnectionState.Closed, ConnectionState.Open));
        }

        public override void Close()
        {
            if (Inner.State == ConnectionState.Closed) return;
            Inner.Close();
            OnStateChange(new StateChangeEventArgs(ConnectionState.Open, ConnectionState.Closed));
        }

        /// <summary>
        /// Does nothing, while SqlConnection switches to the named database.
        /// </summary>
        public override void ChangeDatabase(string databaseName) { }

        // SQLite only knows serializable/read-committed; every level maps to ReadCommitted.
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new SqlStandInTransaction(this, Inner.BeginTransaction(IsolationLevel.ReadCommitted));
        }

        protected override DbCommand CreateDbCommand() { return new SqlStandInCommand { Connection = this }; }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { Close(); Inner.Dispose(); }
            base.Dispose(disposing);
        }
    }

    public sealed class SqlStandInTransaction : DbTransaction
    {
        readonly SqlStandInConnection connection;
        internal readonly SqliteTransaction Inner;

        internal SqlStandInTransaction(SqlStandInConnection connection, SqliteTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return IsolationLevel.ReadCommitted; } }
        public override void Commit() { Inner.Commit(); }
        public override void Rollback() { Inner.Rollback(); }
        protected override void Dispose(bool disposing) { if (disposing) Inner.Dispose(); base.Dispose(disposing); }
    }

    public sealed class SqlStandInCommand : DbCommand
    {
        readonly SqliteCommand inner = new SqliteCommand();
        SqlStandInConnection connection;
        SqlStandInTransaction transaction;

        public override string CommandText { get; set; }
        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
        public override CommandType CommandType { get { return inner.CommandType; } set { inner.CommandType = value; } }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get { return inner.UpdatedRowSource; } set { inner.UpdatedRowSource = value; } }
        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (SqlStandInConnection)value; inner.Connection = connection == null ? null : connection.Inner; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set { transaction = (SqlStandInTransaction)value; inner.Transaction = transaction == null ? null : transaction.Inner; }
        }

        protected override DbParameter CreateDbParameter() { return inner.CreateParameter(); }
        public override void Cancel() { inner.Cancel(); }
        /// <summary>
        /// Does nothing, while SqlCommand.Prepare creates a prepared statement on the server.
        /// </summary>
        public override void Prepare() { }

        // Rewrites the T-SQL and binds DateTime values in the text format the database stores.
        void PrepareInner()
        {
            inner.CommandText = SqlRewriter.Rewrite(CommandText ?? "");
            foreach (SqliteParameter p in inner.Parameters)
            {
                if (p.Value is DateTime)
                {
                    string text = ((DateTime)p.Value).ToString(SqlStandInConnection.DateFormat, CultureInfo.InvariantCulture);
                    // The caller's parameter is changed in place, so after execution its Value is
                    // a string and its DbType is String, unlike SqlCommand, which leaves
                    // parameters as set.
                    p.DbType = DbType.String;
                    p.Value = text;
                }
            }
        }

        public override int ExecuteNonQuery() { PrepareInner(); return inner.ExecuteNonQuery(); }
        /// <summary>
        /// A bigint result that fits in Int32 comes back as int here, whereas SqlCommand returns
        /// long.
        /// </summary>
        public override object ExecuteScalar() { PrepareInner(); return SqlStandInReader.ToInt32IfFits(inner.ExecuteScalar()); }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            PrepareInner();
            return new SqlStandInReader(inner.ExecuteReader(behavior));
        }

        protected override void Dispose(bool disposing) { if (disposing) inner.Dispose(); base.Dispose(disposing); }
    }

    // SQLite hands back every integer as Int64; LINQ to SQL's materializer wants Int32 for Int columns.
    public sealed class SqlStandInReader : DbDataReader
    {
        readonly SqliteDataReader inner;
        internal SqlStandInReader(SqliteDataReader inner) { this.inner = inner; }

        internal static object ToInt32IfFits(object value)
        {
            if (value is long && (long)value >= int.MinValue && (long)value <= int.MaxValue) return (int)(long)value;
            return value;
        }

        object Raw(int i) { return inner.GetValue(i); }

        public override int Depth { get { return inner.Depth; } }
        public override int FieldCount { get { return inner.FieldCount; } }
        public override bool HasRows { get { return inner.HasRows; } }
        public override bool IsClosed { get { return inner.IsClosed; } }
        public override int RecordsAffected { get { return inner.RecordsAffected; } }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        public override bool Read() { return inner.Read(); }
        public override bool NextResult() { return inner.NextResult(); }
        public override void Close() { inner.Close(); }
        public override DataTable GetSchemaTable() { return inner.GetSchemaTable(); }
        public override string GetName(int ordinal) { return inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return inner.GetOrdinal(name); }
        public override string GetDataTypeName(int ordinal) { return inner.GetDataTypeName(ordinal); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }

        public override Type GetFieldType(int ordinal)
        {
            Type t = inner.GetFieldType(ordinal);
            // Every 64-bit column reports int, including columns holding values beyond Int32,
            // which GetValue still returns as long.
            return t == typeof(long) ? typeof(int) : t;
        }

        public override object GetValue(int ordinal) { return ToInt32IfFits(Raw(ordinal)); }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++) values[i] = GetValue(i);
            return n;
        }

        public override bool IsDBNull(int ordinal) { return inner.IsDBNull(ordinal); }
        /// <summary>
        /// Typed getters convert whatever is stored, so GetString on an integer column gives its
        /// text, while SqlDataReader throws InvalidCastException on such mismatches.
        /// </summary>
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(Raw(ordinal), CultureInfo.InvariantCulture); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(Raw(ordinal), CultureInfo.InvariantCulture); }
        public override char GetChar(int ordinal) { return Convert.ToChar(Raw(ordinal), CultureInfo.InvariantCulture); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(Raw(ordinal), CultureInfo.InvariantCulture); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(Raw(ordinal), CultureInfo.InvariantCulture); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(Raw(ordinal), CultureInfo.InvariantCulture); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(Raw(ordinal), CultureInfo.InvariantCulture); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(Raw(ordinal), CultureInfo.InvariantCulture); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(Raw(ordinal), CultureInfo.InvariantCulture); }
        public override string GetString(int ordinal) { return Convert.ToString(Raw(ordinal), CultureInfo.InvariantCulture); }
        public override Guid GetGuid(int ordinal) { return inner.GetGuid(ordinal); }

        public override DateTime GetDateTime(int ordinal)
        {
            object v = Raw(ordinal);
            // Text is parsed as a date with the invariant culture, while SqlDataReader reads
            // datetime columns natively and throws on text.
            return v is DateTime ? (DateTime)v : DateTime.Parse(Convert.ToString(v, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
        }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        { return inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        { return inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }

        protected override void Dispose(bool disposing) { if (disposing) inner.Dispose(); base.Dispose(disposing); }
    }
}
