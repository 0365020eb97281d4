// Stand-in (stubs/Data): the core shared by the stand-ins for the OLE DB provider (OleDb.cs) and for SQL Server
// (SqlClient.cs), which Mono lacks or can't reach here. It hands the church-book database's SQL, as the parts write
// it, on to a SQLite file through Mono.Data.Sqlite, binds parameters as the named provider does (OLE DB by position,
// SQL Server by name) and gives whole numbers as Int32, as Jet and SQL Server do.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace Stubs.Data
{
    public abstract class StandInConnection : DbConnection
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();
        readonly string[] fileKeys;
        string connectionString;

        /// <param name="fileKeys">The keys of the connection string that name the database file, in order.</param>
        protected StandInConnection(string connectionString, params string[] fileKeys)
        {
            this.fileKeys = fileKeys;
            ConnectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value;
                var given = new DbConnectionStringBuilder { ConnectionString = value };
                object file = null;
                foreach (var key in fileKeys)
                    if (file == null) given.TryGetValue(key, out file);
                var sqlite = new DbConnectionStringBuilder();
                sqlite["Data Source"] = file;
                sqlite["FailIfMissing"] = "True";
                Inner.ConnectionString = sqlite.ConnectionString;
            }
        }

        public override string Database => Inner.Database;
        public override string DataSource => Inner.DataSource;
        public override string ServerVersion => Inner.ServerVersion;
        public override ConnectionState State => Inner.State;
        public override void ChangeDatabase(string databaseName) => Inner.ChangeDatabase(databaseName);
        public override void Open() => Inner.Open();
        public override void Close() => Inner.Close();

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public abstract class StandInTransaction : DbTransaction
    {
        internal readonly SqliteTransaction Inner;
        readonly DbConnection connection;
        readonly IsolationLevel isolationLevel;

        protected StandInTransaction(StandInConnection connection, IsolationLevel isolationLevel)
        {
            this.connection = connection;
            this.isolationLevel = isolationLevel;
            // The isolation level is only stored and reported back. The SQLite transaction always
            // begins without it, whereas SqlConnection and OleDbConnection apply the level asked
            // for.
            Inner = connection.Inner.BeginTransaction();
        }

        protected override DbConnection DbConnection => connection;
        public override IsolationLevel IsolationLevel => isolationLevel;
        public override void Commit() => Inner.Commit();
        public override void Rollback() => Inner.Rollback();

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public abstract class StandInCommand : DbCommand
    {
        // String literals, quoted and [bracketed] names are passed over; ? and @name are placeholders.
        static readonly Regex Token = new Regex(@"'(?:[^']|'')*'|""[^""]*""|\[[^\]]*\]|\?|@\w+");
        readonly DbParameterCollection parameters;
        readonly bool byName;

        /// <param name="byName">True to bind @name placeholders by name (SQL Server), false to bind ? and @name by position (OLE DB).</param>
        protected StandInCommand(string commandText, DbConnection connection, DbTransaction transaction, DbParameterCollection parameters, bool byName)
        {
            CommandText = commandText;
            DbConnection = connection;
            DbTransaction = transaction;
            this.parameters = parameters;
            this.byName = byName;
        }

        public override string CommandText { get; set; }
        /// <summary>
        /// The timeout is kept but never handed to the SQLite command, so no command here times out
        /// after it, unlike in the real providers.
        /// </summary>
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.Both;
        public override bool DesignTimeVisible { get; set; } = true;
        protected override DbConnection DbConnection { get; set; }
        protected override DbTransaction DbTransaction { get; set; }
        protected override DbParameterCollection DbParameterCollection => parameters;
        /// <summary>
        /// Cancel does nothing here, while the real providers' Cancel tries to stop a running
        /// command.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }

        public override int ExecuteNonQuery()
        {
            using (var command = ToSqlite())
                return command.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            using (var command = ToSqlite())
                return StandInReader.AsInt32(command.ExecuteScalar());
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            var command = ToSqlite();
            return new StandInReader(command.ExecuteReader(behavior), command);
        }

        /// <summary>The SQLite command: each placeholder becomes @p and the index of the parameter it binds.</summary>
        SqliteCommand ToSqlite()
        {
            var command = new SqliteCommand(((StandInConnection)Connection).Inner);
            command.Transaction = (Transaction as StandInTransaction)?.Inner;
            int position = 0;
            command.CommandText = Token.Replace(CommandText, match =>
            {
                if (match.Value != "?" && match.Value[0] != '@' || match.Value == "?" && byName)
                    return match.Value;
                int index = byName ? parameters.IndexOf(match.Value) : position++;
                if (index < 0 || index >= parameters.Count)
                    throw new InvalidOperationException(byName ? "Must declare the scalar variable \"" + match.Value + "\"."
                                                               : "No value given for one or more required parameters.");
                var name = "@p" + index;
                if (!command.Parameters.Contains(name))
                    command.Parameters.Add(new SqliteParameter(name, parameters[index].Value
                        ?? throw new InvalidOperationException("Parameter " + match.Value + " has no default value.")));
                return name;
            });
            return command;
        }
    }

    public abstract class StandInParameter : DbParameter
    {
        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; } = "";
        public override int Size { get; set; }
        public override string SourceColumn { get; set; } = "";
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }
        /// <summary>
        /// ResetDbType does nothing, and DbType is a plain stored value that is never inferred from
        /// Value, unlike the real parameters.
        /// </summary>
        public override void ResetDbType() { }
    }

    public abstract class StandInParameterCollection : DbParameterCollection
    {
        readonly List<DbParameter> items = new List<DbParameter>();

        public override int Count => items.Count;
        public override object SyncRoot => items;
        /// <summary>
        /// A null or an already added parameter is stored without complaint, where the real
        /// collections throw.
        /// </summary>
        public override int Add(object value)
        {
            items.Add((DbParameter)value);
            return items.Count - 1;
        }
        public override void AddRange(Array values)
        {
            foreach (var value in values) Add(value);
        }
        public override void Clear() => items.Clear();
        public override bool Contains(object value) => items.Contains((DbParameter)value);
        public override bool Contains(string value) => IndexOf(value) >= 0;
        public override void CopyTo(Array array, int index) => ((ICollection)items).CopyTo(array, index);
        public override IEnumerator GetEnumerator() => items.GetEnumerator();
        protected override DbParameter GetParameter(int index) => items[index];
        /// <summary>
        /// An unknown name makes IndexOf give -1, so the list throws ArgumentOutOfRangeException,
        /// where the real collections throw IndexOutOfRangeException.
        /// </summary>
        protected override DbParameter GetParameter(string parameterName) => items[IndexOf(parameterName)];
        public override int IndexOf(object value) => items.IndexOf((DbParameter)value);
        /// <summary>Names match case-insensitively, with or without @, as SQL Server matches them.</summary>
        public override int IndexOf(string parameterName) =>
            items.FindIndex(p => string.Equals(p.ParameterName.TrimStart('@'), parameterName.TrimStart('@'), StringComparison.OrdinalIgnoreCase));
        public override void Insert(int index, object value) => items.Insert(index, (DbParameter)value);
        public override void Remove(object value) => items.Remove((DbParameter)value);
        public override void RemoveAt(int index) => items.RemoveAt(index);
        public override void RemoveAt(string parameterName) => items.RemoveAt(IndexOf(parameterName));
        protected override void SetParameter(int index, DbParameter value) => items[index] = value;
        protected override void SetParameter(string parameterName, DbParameter value) => items[IndexOf(parameterName)] = value;
    }

    /// <summary>SQLite's reader, with its whole numbers (Int64) given as Int32.</summary>
    public sealed class StandInReader : DbDataReader
    {
        readonly SqliteDataReader reader;
        readonly SqliteCommand command;

        internal StandInReader(SqliteDataReader reader, SqliteCommand command)
        {
            this.reader = reader;
            this.command = command;
        }

        /// <summary>
        /// Every Int64 becomes Int32, not only values from Int32 columns. The checked cast throws
        /// OverflowException outside the Int32 range, where SQL Server gives a bigint back as
        /// Int64.
        /// </summary>
        internal static object AsInt32(object value) => value is long ? (object)checked((int)(long)value) : value;

        public override object this[int ordinal] => GetValue(ordinal);
        public override object this[string name] => GetValue(GetOrdinal(name));
        public override int Depth => reader.Depth;
        public override int FieldCount => reader.FieldCount;
        public override bool HasRows => reader.HasRows;
        public override bool IsClosed => reader.IsClosed;
        public override int RecordsAffected => reader.RecordsAffected;
        public override bool GetBoolean(int ordinal) => reader.GetBoolean(ordinal);
        public override byte GetByte(int ordinal) => reader.GetByte(ordinal);
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => reader.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        public override char GetChar(int ordinal) => reader.GetChar(ordinal);
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => reader.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        public override string GetDataTypeName(int ordinal) => reader.GetDataTypeName(ordinal);
        public override DateTime GetDateTime(int ordinal) => reader.GetDateTime(ordinal);
        public override decimal GetDecimal(int ordinal) => reader.GetDecimal(ordinal);
        public override double GetDouble(int ordinal) => reader.GetDouble(ordinal);
        public override IEnumerator GetEnumerator() => new DbEnumerator(this);
        public override Type GetFieldType(int ordinal) => reader.GetFieldType(ordinal) == typeof(long) ? typeof(int) : reader.GetFieldType(ordinal);
        public override float GetFloat(int ordinal) => reader.GetFloat(ordinal);
        public override Guid GetGuid(int ordinal) => reader.GetGuid(ordinal);
        public override short GetInt16(int ordinal) => reader.GetInt16(ordinal);
        public override int GetInt32(int ordinal) => (int)GetValue(ordinal);
        public override long GetInt64(int ordinal) => reader.GetInt64(ordinal);
        public override string GetName(int ordinal) => reader.GetName(ordinal);
        public override int GetOrdinal(string name) => reader.GetOrdinal(name);
        /// <summary>
        /// The schema table comes from SQLite unchanged, so its column types are not mapped to
        /// Int32 as GetFieldType maps them.
        /// </summary>
        public override DataTable GetSchemaTable() => reader.GetSchemaTable();
        public override string GetString(int ordinal) => reader.GetString(ordinal);
        public override object GetValue(int ordinal) => AsInt32(reader.GetValue(ordinal));
        public override int GetValues(object[] values)
        {
            int count = reader.GetValues(values);
            for (int i = 0; i < count; i++) values[i] = AsInt32(values[i]);
            return count;
        }
        public override bool IsDBNull(int ordinal) => reader.IsDBNull(ordinal);
        public override bool NextResult() => reader.NextResult();
        public override bool Read() => reader.Read();
        public override void Close()
        {
            reader.Close();
            command.Dispose();
        }
    }
}
