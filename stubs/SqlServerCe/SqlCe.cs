// Stand-in for the ADO.NET provider of SQL Server Compact (System.Data.SqlServerCe), which can't be had here.
// It is not that product: LINQ to SQL takes it from DbProviderFactories under "System.Data.SqlServerCe.3.5"
// when the database name of a connection string ends in .sdf, and this provider hands every statement on
// to PostgreSQL through Npgsql, after rewriting the T-SQL that LINQ to SQL writes (see SqlRewriter). SQL Server's
// bit is the schema's smallint 0/1: bool parameters are sent as smallint and smallint values are read as bool;
// bigint values (COUNT) are read as int.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using Npgsql;
using NpgsqlTypes;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeProviderFactory : DbProviderFactory
    {
        public static readonly SqlCeProviderFactory Instance = new SqlCeProviderFactory();

        public override DbConnection CreateConnection() { return new SqlCeConnection(); }
        public override DbCommand CreateCommand() { return new SqlCeCommand(); }
        public override DbParameter CreateParameter() { return new SqlCeParameter(); }
        public override DbConnectionStringBuilder CreateConnectionStringBuilder() { return new DbConnectionStringBuilder(); }
    }

    /// <summary>The database name's ".sdf" (which only chose this provider) is dropped for PostgreSQL.</summary>
    public sealed class SqlCeConnection : DbConnection
    {
        private string connectionString = "";
        internal readonly NpgsqlConnection Inner = new NpgsqlConnection();

        public SqlCeConnection() { }
        public SqlCeConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value ?? "";
                var builder = new NpgsqlConnectionStringBuilder(connectionString);
                if (builder.Database != null && builder.Database.EndsWith(".sdf", StringComparison.OrdinalIgnoreCase))
                    builder.Database = builder.Database.Substring(0, builder.Database.Length - 4);
                Inner.ConnectionString = builder.ConnectionString;
            }
        }

        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        /// <summary>
        /// A fixed version string: the real SqlCeConnection reports the SQL Server Compact engine's
        /// version, but the server behind Inner here is PostgreSQL.
        /// </summary>
        public override string ServerVersion { get { return "3.5.8080.0"; } }
        public override ConnectionState State { get { return Inner.State; } }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        public override void Open() { Inner.Open(); }
        public override void Close() { Inner.Close(); }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new SqlCeTransaction(this, Inner.BeginTransaction(isolationLevel == IsolationLevel.Unspecified ? IsolationLevel.ReadCommitted : isolationLevel));
        }

        protected override DbCommand CreateDbCommand() { return new SqlCeCommand { Connection = this }; }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class SqlCeTransaction : DbTransaction
    {
        private readonly SqlCeConnection connection;
        internal readonly NpgsqlTransaction Inner;

        internal SqlCeTransaction(SqlCeConnection connection, NpgsqlTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }
        protected override DbConnection DbConnection { get { return connection; } }
        public override void Commit() { Inner.Commit(); }
        public override void Rollback() { Inner.Rollback(); }
    }

    /// <summary>LINQ to SQL sets SqlDbType by reflection; it decides the PostgreSQL type of the value.</summary>
    public sealed class SqlCeParameter : DbParameter
    {
        private object value;

        public SqlDbType SqlDbType { get; set; } = SqlDbType.NVarChar;
        public override DbType DbType { get; set; } = DbType.String;
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; } = true;
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override object Value { get { return value; } set { this.value = value; } }
        public byte Precision { get; set; }
        public byte Scale { get; set; }
        public override void ResetDbType() { DbType = DbType.String; }

        internal NpgsqlParameter ToNpgsql()
        {
            object v = value ?? DBNull.Value;
            if (v is bool) v = (short)((bool)v ? 1 : 0);
            // The leading @ on the name is trimmed. Bool values become smallint 0/1 first. A
            // SqlDbType missing from TypeMap, such as VarBinary, sets no NpgsqlDbType, so Npgsql
            // infers the type from the value.
            var p = new NpgsqlParameter(ParameterName.TrimStart('@'), v);
            NpgsqlDbType type;
            if (TypeMap.TryGetValue(SqlDbType, out type)) p.NpgsqlDbType = type;
            return p;
        }

        private static readonly Dictionary<SqlDbType, NpgsqlDbType> TypeMap = new Dictionary<SqlDbType, NpgsqlDbType>
        {
            { SqlDbType.Xml, NpgsqlDbType.Xml },
            { SqlDbType.Int, NpgsqlDbType.Integer },
            { SqlDbType.BigInt, NpgsqlDbType.Bigint },
            { SqlDbType.SmallInt, NpgsqlDbType.Smallint },
            { SqlDbType.TinyInt, NpgsqlDbType.Smallint },
            { SqlDbType.Bit, NpgsqlDbType.Smallint },
            { SqlDbType.Decimal, NpgsqlDbType.Numeric },
            { SqlDbType.Money, NpgsqlDbType.Numeric },
            { SqlDbType.Float, NpgsqlDbType.Double },
            { SqlDbType.Real, NpgsqlDbType.Real },
            { SqlDbType.Date, NpgsqlDbType.Date },
            { SqlDbType.DateTime, NpgsqlDbType.Timestamp },
            { SqlDbType.DateTime2, NpgsqlDbType.Timestamp },
            { SqlDbType.SmallDateTime, NpgsqlDbType.Timestamp },
            { SqlDbType.NVarChar, NpgsqlDbType.Varchar },
            { SqlDbType.VarChar, NpgsqlDbType.Varchar },
            { SqlDbType.NChar, NpgsqlDbType.Varchar },
            { SqlDbType.Char, NpgsqlDbType.Varchar },
            { SqlDbType.NText, NpgsqlDbType.Text },
            { SqlDbType.Text, NpgsqlDbType.Text },
            { SqlDbType.UniqueIdentifier, NpgsqlDbType.Uuid },
        };
    }

    public sealed class SqlCeParameterCollection : DbParameterCollection
    {
        private readonly List<SqlCeParameter> items = new List<SqlCeParameter>();
        internal IEnumerable<SqlCeParameter> Items { get { return items; } }

        public override int Count { get { return items.Count; } }
        public override object SyncRoot { get { return items; } }
        public override int Add(object value) { items.Add((SqlCeParameter)value); return items.Count - 1; }
        public override void AddRange(Array values) { foreach (var v in values) Add(v); }
        public override void Clear() { items.Clear(); }
        public override bool Contains(object value) { return items.Contains(value); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
        public override IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        public override int IndexOf(object value) { return items.IndexOf((SqlCeParameter)value); }
        public override int IndexOf(string parameterName) { return items.FindIndex(p => p.ParameterName == parameterName); }
        public override void Insert(int index, object value) { items.Insert(index, (SqlCeParameter)value); }
        public override void Remove(object value) { items.Remove((SqlCeParameter)value); }
        public override void RemoveAt(int index) { items.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { items.RemoveAt(IndexOf(parameterName)); }
        protected override DbParameter GetParameter(int index) { return items[index]; }
        protected override DbParameter GetParameter(string parameterName) { return items[IndexOf(parameterName)]; }
        protected override void SetParameter(int index, DbParameter value) { items[index] = (SqlCeParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { items[IndexOf(parameterName)] = (SqlCeParameter)value; }
    }

    public sealed class SqlCeCommand : DbCommand
    {
        private readonly SqlCeParameterCollection parameters = new SqlCeParameterCollection();

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get; set; }
        protected override DbTransaction DbTransaction { get; set; }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
        /// <summary>
        /// Cancel and Prepare do nothing here. The real SqlCeCommand.Prepare compiles the command
        /// before it runs.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new SqlCeParameter(); }

        /// <summary>A procedure call fills the @RETURN_VALUE output parameter with the function's int result.</summary>
        public override int ExecuteNonQuery()
        {
            // SQL Server Compact has no stored procedures, so the real provider cannot run an
            // EXEC. Here an EXEC becomes a SELECT of a PostgreSQL function, and the method returns
            // -1, not a count of affected rows.
            var call = SqlRewriter.ParseExec(CommandText);
            if (call == null)
                using (var cmd = Build(SqlRewriter.Rewrite(CommandText)))
                    return cmd.ExecuteNonQuery();
            using (var cmd = Build(call.ScalarSql))
            {
                object result = cmd.ExecuteScalar();
                var ret = parameters.Items.FirstOrDefault(p => p.ParameterName == call.ReturnParameter);
                // A null or DBNull result from the function is stored as 0. Any other result goes
                // through Convert.ToInt32.
                if (ret != null) ret.Value = result == null || result is DBNull ? (object)0 : Convert.ToInt32(result);
                return -1;
            }
        }

        public override object ExecuteScalar()
        {
            // This goes through ExecuteDbDataReader, so a scalar gets the same smallint-to-bool
            // and bigint-to-int reading as reader values. A result with no rows gives null.
            using (var reader = ExecuteDbDataReader(CommandBehavior.Default))
                return reader.Read() ? reader.GetValue(0) : null;
        }

        /// <summary>A procedure call reads the rows of the function; its @RETURN_VALUE is 0.</summary>
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            var call = SqlRewriter.ParseExec(CommandText);
            var cmd = Build(call == null ? SqlRewriter.Rewrite(CommandText) : call.RowsSql);
            if (call != null)
                foreach (var p in parameters.Items.Where(p => p.ParameterName == call.ReturnParameter)) p.Value = 0;
            return new SqlCeDataReader(cmd, cmd.ExecuteReader(behavior));
        }

        private NpgsqlCommand Build(string sql)
        {
            var connection = (SqlCeConnection)Connection;
            var cmd = new NpgsqlCommand(sql, connection.Inner);
            if (Transaction != null) cmd.Transaction = ((SqlCeTransaction)Transaction).Inner;
            cmd.CommandTimeout = CommandTimeout;
            // Output and ReturnValue parameters are never sent to PostgreSQL. Only the procedure
            // path of ExecuteNonQuery writes a value back to one.
            foreach (var p in parameters.Items.Where(p => p.Direction == ParameterDirection.Input || p.Direction == ParameterDirection.InputOutput))
                cmd.Parameters.Add(p.ToNpgsql());
            return cmd;
        }
    }

    /// <summary>
    /// Reads PostgreSQL's values as the types LINQ to SQL asks for: bigint counts as int, smallint bits as bool.
    /// </summary>
    public sealed class SqlCeDataReader : DbDataReader
    {
        private readonly NpgsqlCommand command;
        private readonly NpgsqlDataReader inner;

        internal SqlCeDataReader(NpgsqlCommand command, NpgsqlDataReader inner)
        {
            this.command = command;
            this.inner = inner;
        }

        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override int Depth { get { return 0; } }
        public override int FieldCount { get { return inner.FieldCount; } }
        public override bool HasRows { get { return inner.HasRows; } }
        public override bool IsClosed { get { return inner.IsClosed; } }
        public override int RecordsAffected { get { return inner.RecordsAffected; } }
        public override bool NextResult() { return inner.NextResult(); }
        public override bool Read() { return inner.Read(); }
        public override string GetName(int ordinal) { return inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return inner.GetOrdinal(name); }
        public override string GetDataTypeName(int ordinal) { return inner.GetDataTypeName(ordinal); }
        public override Type GetFieldType(int ordinal) { return Bit(inner.GetFieldType(ordinal)); }
        public override bool IsDBNull(int ordinal) { return inner.IsDBNull(ordinal); }
        public override object GetValue(int ordinal) { return Bit(inner.GetValue(ordinal)); }

        public override int GetValues(object[] values)
        {
            int n = inner.GetValues(values);
            for (int i = 0; i < n; i++) values[i] = Bit(values[i]);
            return n;
        }

        /// <summary>
        /// Smallint is the schema's bit (0/1), read as bool, and bigint (what COUNT gives) is read as SQL Server's int,
        /// also when LINQ to SQL buffers the rows in a DataTable, whose reader casts without converting.
        /// </summary>
        private static object Bit(object value)
        {
            if (value is short) return (short)value != 0;
            if (value is long) return (int)(long)value;
            return value;
        }

        private static Type Bit(Type type) { return type == typeof(short) ? typeof(bool) : type == typeof(long) ? typeof(int) : type; }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
        public override DataTable GetSchemaTable()
        {
            var schema = inner.GetSchemaTable();
            foreach (DataRow row in schema.Rows) row["DataType"] = Bit((Type)row["DataType"]);
            return schema;
        }

        /// <summary>
        /// Each typed getter converts the raw PostgreSQL value with Convert. So GetBoolean on a
        /// smallint 0 or 1 gives false or true, and GetInt32 narrows a bigint. The real reader
        /// throws InvalidCastException when the column does not hold the type asked for.
        /// </summary>
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(inner.GetValue(ordinal)); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(inner.GetValue(ordinal)); }
        public override char GetChar(int ordinal) { return Convert.ToChar(inner.GetValue(ordinal)); }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(inner.GetValue(ordinal)); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(inner.GetValue(ordinal)); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(inner.GetValue(ordinal)); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(inner.GetValue(ordinal)); }
        public override Guid GetGuid(int ordinal) { return inner.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(inner.GetValue(ordinal)); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(inner.GetValue(ordinal)); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(inner.GetValue(ordinal)); }
        public override string GetString(int ordinal) { return Convert.ToString(inner.GetValue(ordinal)); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }

        public override void Close()
        {
            inner.Close();
            // Close also disposes the NpgsqlCommand that ExecuteDbDataReader built for this
            // reader. Each execution builds a new command, and nothing else disposes it.
            command.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }
}
