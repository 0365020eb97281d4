/*
 * What every class here shares: the church-book database that Init names, whether it is SQL Server
 * or Access (an OLE DB connection string carries a Provider= key, a SQL Server one none), and the
 * receiving service's addresses, read from the host's configuration (appSettings).
 */
using System.Configuration;
using System.Data.Common;

namespace ZalleLia
{
    public static class Settings
    {
        public static string ConnectionString { get; set; }

        public static bool IsSql
        {
            get { return !new DbConnectionStringBuilder { ConnectionString = ConnectionString }.ContainsKey("Provider"); }
        }

        /// <summary>Where customer information and historical data are posted.</summary>
        public static string DataReceiverAddress
        {
            get { return ConfigurationManager.AppSettings["ZalleLia.DataReceiverAddress"] ?? "https://upload.example/menighetdatareceiver"; }
        }

        /// <summary>Where baptism data are posted.</summary>
        public static string BaptismDataReceiverAddress
        {
            get { return ConfigurationManager.AppSettings["ZalleLia.BaptismDataReceiverAddress"] ?? "https://wsu.datareceiver.example/menighetdatareceiver"; }
        }
    }
}
