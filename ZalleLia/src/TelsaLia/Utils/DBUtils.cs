/*
 * Wraps ADO.NET calls to SQL Server. Each helper builds a connection from the given string and
 * opens it, then creates a command as plain text or as a stored procedure. It attaches the
 * caller's parameters, runs the command and hands back the result. Every helper except the reader
 * closes its connection through using blocks before returning. No state is shared between calls,
 * so the helpers can be called in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace TelsaLia.Utils
{
    public static class DBUtils
    {
        /// <summary>
        /// Returns a new connection that is not yet open; each caller opens it.
        /// </summary>
        public static SqlConnection GetConnection(string conString)
        {
            return new SqlConnection(conString);
        }

        /// <summary>
        /// returnerer en reader basert på en sql eller stored procedure og parameter
        /// brukeren har ansvar for å lukke connection
        /// </summary>
        public static IDataReader GetReaderFromSql(string connectionString, string sql, bool isStoredProc, params SqlParameter[] parameters)
        {
            // The connection is opened here and is not wrapped in a using block, so the returned
            // reader is the only thing that can release it.
            SqlConnection con = GetConnection(connectionString);
            con.Open();
            SqlCommand cmd = new SqlCommand(sql, con);
            if (isStoredProc)
            {
                cmd.CommandType = CommandType.StoredProcedure;
            }
            // A parameter object can belong to only one SqlCommand at a time, so the same
            // SqlParameter instances cannot be passed to a second call.
            foreach (SqlParameter parameter in parameters)
            {
                cmd.Parameters.Add(parameter);
            }
            // CloseConnection makes closing or disposing the returned reader also close the
            // connection; the caller must do this once reading is finished. Should the command
            // fail, there is no reader, so the connection is closed here.
            try
            {
                return cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                con.Close();
                throw;
            }
        }

        /// <summary>
        /// Always runs the name as a stored procedure and reads its return value from a
        /// UniqueIdentifier return parameter, not from the first result column, so T is expected to
        /// be Guid; a DBNull return gives default(T), for example Guid.Empty.
        /// </summary>
        public static T GetScalarFromFunction<T>(string connectionString, string function, params SqlParameter[] parameters)
        {
            T returnId = default(T);
            using (SqlConnection conn = TelsaLia.Utils.DBUtils.GetConnection(connectionString))
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandText = function;
                    cmd.CommandType = CommandType.StoredProcedure;

                    foreach (SqlParameter p in parameters)
                    {
                        cmd.Parameters.Add(p);
                    }
                    // Add the parameter for the function
                    // return value.
                    cmd.Parameters.Add("retVal", SqlDbType.UniqueIdentifier);
                    cmd.Parameters["retVal"].Direction = ParameterDirection.ReturnValue;

                    // The scalar result is discarded; the return parameter is filled only once the
                    // command has executed.
                    cmd.ExecuteScalar();
                    Object val = cmd.Parameters["retVal"].Value;
                    if (val != DBNull.Value)
                    {
                        // This is an unboxing cast, so T must match the returned type exactly; T
                        // of object or Guid works, while string throws InvalidCastException.
                        returnId = (T)val;
                    }
                }
                conn.Close();
            }
            return returnId;

        }
        /// <summary>
        /// Returns the first column of the first row. A query with no rows gives null and a NULL
        /// value gives DBNull, and both map to default(T), so an empty result for an int query
        /// returns 0.
        /// </summary>
        public static T GetScalarFromSql<T>(string connectionString, string sql, bool isStoredProc, params SqlParameter[] parameters)
        {
            T returnId = default(T);
            using (SqlConnection conn = GetConnection(connectionString))
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandText = sql;
                    if (isStoredProc)
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                    }
                    foreach (SqlParameter p in parameters)
                    {
                        cmd.Parameters.Add(p);
                    }
                    Object val = cmd.ExecuteScalar();
                    if (val != null && val != DBNull.Value)
                    {
                        // An unboxing cast, so T must be the exact column type: COUNT(*) yields
                        // int, and asking for long throws InvalidCastException.
                        returnId = (T)val;
                    }
                }
                conn.Close();
            }
            return returnId;
        }
        /// <summary>
        /// Executes and returns a non-query
        /// </summary>
        public static int Execute(string connectionString, string sql, bool isStoredProc, params SqlParameter[] parameters)
        {
            int result = 0;
            using (SqlConnection conn = GetConnection(connectionString))
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandText = sql;
                    if (isStoredProc)
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                    }
                    foreach (SqlParameter p in parameters)
                    {
                        cmd.Parameters.Add(p);
                    }
                    // Returns the number of rows affected, or -1 when the statement reports no row
                    // count, for example with SET NOCOUNT ON.
                    result = cmd.ExecuteNonQuery();
                }
                conn.Close();
            }
            return result;
        }
        /// <summary>
        /// Loads only the first result set into a new DataTable. A query that matches nothing still
        /// returns a table with its columns and zero rows.
        /// </summary>
        public static DataTable GetDataTableFromSql(string connectionString, string sql, bool isStoredProc, params SqlParameter[] parameters)
        {
            DataTable dt = null;
            using (SqlConnection conn = GetConnection(connectionString))
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandText = sql;
                    if (isStoredProc)
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                    }
                    foreach (SqlParameter p in parameters)
                    {
                        cmd.Parameters.Add(p);
                    }
                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        dt = new DataTable();
                        da.Fill(dt);
                    }

                }
                conn.Close();
            }
            return dt;
        }

        /// <summary>
        /// Shortcut that runs the query below at ReadCommitted isolation.
        /// </summary>
        public static DataSet GetDataSetFromSql(string connectionString, string sql, bool isStoredProc, params SqlParameter[] parameters)
        {
            return GetDataSetFromSql(connectionString, sql, isStoredProc, IsolationLevel.ReadCommitted, parameters);
        }

        /// <summary>
        /// Runs the query inside a local transaction at the requested isolation level. Each result
        /// set becomes its own table in the DataSet (Table, Table1, and so on).
        /// </summary>
        public static DataSet GetDataSetFromSql(string connectionString, string sql, bool isStoredProc, IsolationLevel isolationLevel, params SqlParameter[] parameters)
        {
            DataSet ds = null;
            using (SqlConnection conn = GetConnection(connectionString))
            {
                conn.Open();
                using (SqlTransaction sqlt = conn.BeginTransaction(isolationLevel))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conn;
                        // SqlClient refuses to run a command on a connection with a pending local
                        // transaction unless the command is enlisted in it.
                        cmd.Transaction = sqlt;
                        cmd.CommandText = sql;
                        if (isStoredProc)
                        {
                            cmd.CommandType = CommandType.StoredProcedure;
                        }

                        foreach (SqlParameter p in parameters)
                            cmd.Parameters.Add(p);
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            ds = new DataSet();
                            da.Fill(ds);
                        }
                        // Commit is reached only after Fill succeeds; if Fill throws, disposing
                        // the transaction rolls it back.
                        sqlt.Commit();
                    } // using (SqlCommand cmd = new SqlCommand())
                } // using (SqlTransaction sqlt = conn.BeginTransaction(isolationLevel))
                conn.Close();
            }
            return ds;
        }
    }
}
