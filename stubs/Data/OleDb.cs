// Stand-in (stubs/Data) for the OLE DB provider (System.Data.OleDb; Mono's throws "OleDb is not implemented"), with
// the members that the parts call, over a SQLite file (StandIn.cs). The connection string's Data Source names the
// file; its other keys (Provider, passwords) are ignored. Parameters bind by position, to each ? or @name in turn.
using System.Data.Common;
using Stubs.Data;

namespace System.Data.OleDb
{
    /// <summary>
    /// Only six of the provider's OleDbType members are defined here, with the provider's own
    /// numeric values.
    /// </summary>
    public enum OleDbType
    {
        Integer = 3,
        Date = 7,
        Boolean = 11,
        Guid = 72,
        VarChar = 200,
        LongVarWChar = 203
    }

    public sealed class OleDbConnection : StandInConnection
    {
        public OleDbConnection(string connectionString) : base(connectionString, "Data Source") { }

        public new OleDbTransaction BeginTransaction() => (OleDbTransaction)base.BeginTransaction();
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => new OleDbTransaction(this, isolationLevel);
        protected override DbCommand CreateDbCommand() => new OleDbCommand(null, this);
    }

    public sealed class OleDbTransaction : StandInTransaction
    {
        internal OleDbTransaction(OleDbConnection connection, IsolationLevel isolationLevel) : base(connection, isolationLevel) { }
    }

    public sealed class OleDbCommand : StandInCommand
    {
        public OleDbCommand() : this(null, null) { }
        public OleDbCommand(string cmdText, OleDbConnection connection) : this(cmdText, connection, null) { }
        public OleDbCommand(string cmdText, OleDbConnection connection, OleDbTransaction transaction)
            : base(cmdText, connection, transaction, new OleDbParameterCollection(), false) { }

        public new OleDbParameterCollection Parameters => (OleDbParameterCollection)base.Parameters;
        protected override DbParameter CreateDbParameter() => new OleDbParameter();
    }

    public sealed class OleDbParameter : StandInParameter
    {
        public OleDbParameter() { }

        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public OleDbParameter(string name, OleDbType dataType) : this(name, dataType, 0, "") { }

        public OleDbParameter(string name, OleDbType dataType, int size, string srcColumn)
        {
            ParameterName = name;
            OleDbType = dataType;
            Size = size;
            SourceColumn = srcColumn;
        }

        /// <summary>
        /// OleDbType is only stored: setting it does not change DbType, as it does in
        /// OleDbParameter, and binding in StandInCommand ignores it and passes Value to SQLite as
        /// it is.
        /// </summary>
        public OleDbType OleDbType { get; set; }
    }

    public sealed class OleDbParameterCollection : StandInParameterCollection
    {
        public OleDbParameter Add(OleDbParameter value)
        {
            base.Add(value);
            return value;
        }

        public OleDbParameter Add(string parameterName, OleDbType oleDbType, int size, string sourceColumn) =>
            Add(new OleDbParameter(parameterName, oleDbType, size, sourceColumn));

        public OleDbParameter AddWithValue(string parameterName, object value) => Add(new OleDbParameter(parameterName, value));
    }

    public sealed class OleDbDataAdapter : DbDataAdapter
    {
        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
            : this(new OleDbCommand(selectCommandText, selectConnection)) { }
    }
}
