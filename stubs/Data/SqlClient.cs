// Stand-in (stubs/Data) for SQL Server's provider (System.Data.SqlClient; no SQL Server is here), with the members
// that the parts call, over a SQLite file (StandIn.cs). The connection string's Database (or Initial Catalog) names
// the file; its other keys (Server, Integrated Security, ...) are ignored. Parameters bind by name, as SQL Server
// binds them: case-insensitively, with or without @.
using System.Data.Common;
using Stubs.Data;

namespace System.Data.SqlClient
{
    public sealed class SqlConnection : StandInConnection
    {
        public SqlConnection(string connectionString) : base(connectionString, "Database", "Initial Catalog") { }

        public new SqlTransaction BeginTransaction(IsolationLevel iso) => (SqlTransaction)base.BeginTransaction(iso);
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => new SqlTransaction(this, isolationLevel);
        protected override DbCommand CreateDbCommand() => new SqlCommand(null, this);
    }

    public sealed class SqlTransaction : StandInTransaction
    {
        internal SqlTransaction(SqlConnection connection, IsolationLevel isolationLevel) : base(connection, isolationLevel) { }
    }

    public sealed class SqlCommand : StandInCommand
    {
        public SqlCommand() : this(null, null) { }
        public SqlCommand(string cmdText, SqlConnection connection)
            : base(cmdText, connection, null, new SqlParameterCollection(), true) { }

        public new SqlParameterCollection Parameters => (SqlParameterCollection)base.Parameters;
        protected override DbParameter CreateDbParameter() => new SqlParameter();
    }

    public sealed class SqlParameter : StandInParameter
    {
        public SqlParameter() { }

        public SqlParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        public SqlParameter(string parameterName, SqlDbType dbType)
        {
            ParameterName = parameterName;
            SqlDbType = dbType;
        }

        public SqlDbType SqlDbType { get; set; }
    }

    public sealed class SqlParameterCollection : StandInParameterCollection
    {
        public SqlParameter Add(SqlParameter value)
        {
            base.Add(value);
            return value;
        }

        public SqlParameter Add(string parameterName, SqlDbType sqlDbType) => Add(new SqlParameter(parameterName, sqlDbType));
    }

    public sealed class SqlDataAdapter : DbDataAdapter
    {
        public SqlDataAdapter(SqlCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }
    }
}
