using System;
using System.Linq;

using System.Data;
using System.Data.OleDb;

namespace ZalleLia
{
    public class OleDBUtils
    {
        /// <summary>
        /// Get's a new connection to the specified connection string.
        /// </summary>
        /// <param name="conString"></param>
        /// <returns></returns>
        public static OleDbConnection GetConnection(
            string conString)
        {
            return new OleDbConnection(conString);
        }
        /// <summary>
        /// Retrieves the data from the SQL.
        /// </summary>
        /// <param name="connectionString">The connection string to use for retrieving the data.</param>
        /// <param name="sql">The SQL to run against the connection to retrieve the data.</param>
        /// <param name="isStoredProc">A value indicating if 'sql' is the SQL to run as a query or it is the name of a stored proc.</param>
        /// <param name="parameters">The parameters to include with the SQL.</param>
        /// <returns>A DataTable that contains the results.</returns>
        public static DataTable GetDataTableFromSql(string connectionString,
            string sql,
            bool isStoredProc,
            params OleDbParameter[] parameters)
        {
            DataTable result = null;
            using (OleDbConnection cn = OleDBUtils.GetConnection(connectionString))
            {
                cn.Open();

                using (OleDbCommand cmd = new OleDbCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandText = sql;
                    if (isStoredProc)
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                    }
                    foreach (OleDbParameter parameter in parameters)
                    {
                        cmd.Parameters.Add(parameter);
                    }

                    using (OleDbDataAdapter adapter = new OleDbDataAdapter(cmd))
                    {
                        result = new DataTable();
                        adapter.Fill(result);
                    }
                }
                cn.Close();
            }

            return result;
        }
        /// <summary>
        /// Gets the a scalar from an Sql statement, if there is no results, the result
        /// will the be default value of T
        /// </summary>
        /// <typeparam name="T">The type of object to convert the result to.</typeparam>
        /// <param name="connectionString"></param>
        /// <param name="sql"></param>
        /// <param name="isStoredProc"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public static T GetScalarFromSql<T>(string connectionString,
            string sql,
            bool isStoredProc,
            params OleDbParameter[] parameters)
        {
            T result = default(T);

            using (OleDbConnection cn = OleDBUtils.GetConnection(connectionString))
            {
                cn.Open();
                using (OleDbCommand cmd = new OleDbCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandText = sql;
                    if (isStoredProc)
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    }
                    foreach (OleDbParameter parameter in parameters)
                    {
                        cmd.Parameters.Add(parameter);
                    }

                    object value = cmd.ExecuteScalar();
                    if (value != null && value != System.DBNull.Value)
                    {
                        result = (T)value;
                    }
                }
                cn.Close();
            }
            return result;
        }

        /// <summary>
        /// Executes against the specified connection and returns the number of rows affected.
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="sql"></param>
        /// <param name="isStoredProc"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public static int Execute(string connectionString,
            string sql,
            bool isStoredProc,
            params OleDbParameter[] parameters)
        {
            int result = 0;
            using (OleDbConnection cn = OleDBUtils.GetConnection(connectionString))
            {
                cn.Open();

                using (OleDbCommand cmd = new OleDbCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandText = sql;
                    if (isStoredProc)
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                    }
                    foreach (OleDbParameter parameter in parameters)
                    {
                        cmd.Parameters.Add(parameter);
                    }

                    result = cmd.ExecuteNonQuery();

                }
                cn.Close();
            }
            return result;
        }
    }
}
