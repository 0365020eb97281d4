// Does the COM host's part for ZalleLia's DataProtectionClient: Init with the church-book database, register the
// installation and upload the baptism data, then prints what the receiving service got and what the database holds.
// Usage: mono ZalleLiaExample.exe [database file, made with two church books when missing] [sql: use the SQL Server form]
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using Mono.Data.Sqlite;
using ZalleLia;

static class Program
{
    static void Main(string[] args)
    {
        string file = args.Length > 0 ? args[0] : "kirkebok.db";
        if (!File.Exists(file))
            CreateDatabase(file);
        var client = new DataProtectionClient();
        client.Init(args.Length > 1 && args[1] == "sql"
            ? "Server=(local);Initial Catalog=" + file + ";Integrated Security=True"
            : "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + file);
        client.RegisterCustomerData();
        client.UploadBaptismData("kirketjener", Guid.NewGuid().ToString(), false);
        // UploadBaptismData returns before the service answers; each answer is then written to its book.
        for (int i = 0; i < 50 && Query(file, "SELECT Id FROM tbLaMChurchBooks WHERE BaptismTransferId IS NULL").Rows.Count > 0; i++)
            Thread.Sleep(100);

        var web = new WebClient();
        Console.WriteLine("The receiving service got, as customer information:");
        Console.WriteLine(web.DownloadString(Settings.DataReceiverAddress + "/api/UpdateTracking/PostCustomerInfo"));
        Console.WriteLine("and as baptism data:");
        Console.WriteLine(web.DownloadString(Settings.BaptismDataReceiverAddress + "/api/BatchUpload/PostBaptismData"));
        Console.WriteLine("tbSystemSettings:");
        Print(Query(file, "SELECT UID, Name, Value FROM tbSystemSettings"));
        Console.WriteLine("tbLaMChurchBooks:");
        Print(Query(file, "SELECT Id, KirkebokNavn, BaptismTransferedDate, BaptismTransferId FROM tbLaMChurchBooks"));
    }

    static void CreateDatabase(string file)
    {
        using (var con = new SqliteConnection("Data Source=" + file))
        {
            con.Open();
            Execute(con, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "telsalia.sql")));
            Execute(con, "INSERT INTO tbSlsVersion (Major, Minor, Revision, Date) VALUES (@p0, @p1, @p2, @p3)", 4, 2, 7, new DateTime(2019, 5, 1));
            Execute(con, "INSERT INTO tbLamSokn (ID, OrganizationNumber, Name) VALUES (@p0, @p1, @p2)", 1, "976543210", "Nordre");
            Execute(con, "INSERT INTO tbLamSokn (ID, OrganizationNumber, Name) VALUES (@p0, @p1, @p2)", 2, "987654321", "Søndre");
            Execute(con, "INSERT INTO tbLaMChurchBooks (Id, KirkebokNavn, SoknId) VALUES (@p0, @p1, @p2)", 1, "Kirkebok Nordre", 1);
            Execute(con, "INSERT INTO tbLaMChurchBooks (Id, KirkebokNavn, SoknId) VALUES (@p0, @p1, @p2)", 2, "Kirkebok Søndre", 2);
            string baptism = "INSERT INTO tbLamBaptized (Id, KID, BaptDate, SocialNo, Forename, Surname, MForename, MSurname) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)";
            Execute(con, baptism, 1, 1, new DateTime(2017, 5, 7), "07051700000", "Per", "Hansen", "Liv", "Hansen");
            Execute(con, baptism, 2, 1, new DateTime(2019, 3, 10), "10031900000", "Ola", "Nordmann", "Kari", "Nordmann");
            Execute(con, baptism, 3, 2, new DateTime(2020, 6, 14), "14062000000", "Ingrid", "Berg", "Anne", "Berg");
        }
    }

    static void Execute(SqliteConnection con, string sql, params object[] values)
    {
        using (var cmd = new SqliteCommand(sql, con))
        {
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i]);
            cmd.ExecuteNonQuery();
        }
    }

    static DataTable Query(string file, string sql)
    {
        var table = new DataTable();
        using (var con = new SqliteConnection("Data Source=" + file))
        using (var adapter = new SqliteDataAdapter(sql, con))
            adapter.Fill(table);
        return table;
    }

    static void Print(DataTable table)
    {
        foreach (DataRow row in table.Rows)
            Console.WriteLine("  " + string.Join(" | ", row.ItemArray));
    }
}
