using System;

using System.Data;
using Newtonsoft.Json;

namespace ZalleLia
{
    public static class JsonUtilities
    {
        /// <summary>
        /// Convert a DataTable to a JSON string
        /// </summary>
        /// <param name="table">DataTable to convert</param>
        /// <returns>JSON representation of the DataTable</returns>
        public static string DataTableToJSON(DataTable table)
        {
            return JsonConvert.SerializeObject(table);
        }
    }
}
