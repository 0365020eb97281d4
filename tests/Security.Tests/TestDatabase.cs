using System;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace Security.Tests
{
    /// <summary>
    /// A fresh church-book database for the parts' tests: a SQLite file made from db/telsalia.sql, which the
    /// database stand-in (stubs/Data) opens. Values are bound to @p0, @p1, ... in the order given.
    /// </summary>
    public static class TestDatabase
    {
        /// <summary>Makes a new database file from db/telsalia.sql and returns its path.</summary>
        public static string Create()
        {
            var folder = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(folder.FullName, "db", "telsalia.sql")))
                folder = folder.Parent;
            var path = Path.GetTempFileName();
            Execute(path, File.ReadAllText(Path.Combine(folder.FullName, "db", "telsalia.sql")));
            return path;
        }

        /// <summary>Runs a statement and returns the number of rows it changed.</summary>
        public static int Execute(string path, string sql, params object[] values)
        {
            using (var connection = Open(path))
            using (var command = Command(connection, sql, values))
                return command.ExecuteNonQuery();
        }

        /// <summary>Runs a query and returns its rows.</summary>
        public static DataTable Query(string path, string sql, params object[] values)
        {
            using (var connection = Open(path))
            using (var adapter = new SqliteDataAdapter(Command(connection, sql, values)))
            {
                var table = new DataTable();
                adapter.Fill(table);
                return table;
            }
        }

        static SqliteConnection Open(string path)
        {
            var connection = new SqliteConnection("Data Source=" + path);
            connection.Open();
            return connection;
        }

        static SqliteCommand Command(SqliteConnection connection, string sql, object[] values)
        {
            var command = new SqliteCommand(sql, connection);
            for (int i = 0; i < values.Length; i++)
                command.Parameters.Add(new SqliteParameter("@p" + i, values[i] ?? DBNull.Value));
            return command;
        }
    }
}
