// Does the COM host's part for ZalleLia's DataProtectionClient: Init with the church-book database, register the
// installation and upload the baptism data, then prints what the receiving service got and what the database holds.
// Usage: mono ZalleLiaExample.exe <database file, made as the README says> [sql: use the SQL Server form]
using System;
using System.Data;
using System.Net;
using Mono.Data.Sqlite;
using ZalleLia;

static class Program
{
    static void Main(string[] args)
    {
        string file = args[0];
        var client = new DataProtectionClient();
        client.Init(args.Length > 1 && args[1] == "sql"
            ? "Server=(local);Initial Catalog=" + file + ";Integrated Security=True"
            : "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + file);
        client.RegisterCustomerData();
        client.UploadBaptismData("kirketjener", Guid.NewGuid().ToString(), false);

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
