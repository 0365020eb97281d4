// Stand-in for the central receiving service (menighetdatareceiver, REST with JSON bodies) that ZalleLia posts
// customer information, historical data and baptism data to. Not the real service: it keeps what each operation
// is sent and answers a ResponseData; a GET of an operation's path gives back what it has received, each body with
// the ResponseValue it was answered with.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Newtonsoft.Json.Linq;

namespace Stubs
{
    public class DataReceiver : IStandIn
    {
        static readonly Dictionary<string, List<JToken>> received = new Dictionary<string, List<JToken>>(StringComparer.OrdinalIgnoreCase);

        // What a body must carry, for each operation.
        static readonly Dictionary<string, Func<JToken, bool>> operations = new Dictionary<string, Func<JToken, bool>>(StringComparer.OrdinalIgnoreCase)
        {
            { "api/UpdateTracking/PostCustomerInfo", b => Has(b, "CustomerId") && b["ChurchBooks"] is JArray && b["ChurchBooks"].Any() },
            { "api/BatchUpload/PostHistoricalData", b => Has(b, "OrgNr") && b.Children<JProperty>().Any(p => p.Name.EndsWith("Data") && p.Value.Type == JTokenType.String) },
            { "api/BatchUpload/PostBaptismData", b => Has(b, "OrgNr") && Has(b, "BaptismData") },
        };

        public string Path { get { return "menighetdatareceiver/"; } }

        static bool Has(JToken body, string name)
        {
            JToken value = body[name];
            return value != null && value.Type != JTokenType.Null && (string)value != "" && (string)value != Guid.Empty.ToString();
        }

        public void Handle(HttpListenerContext context)
        {
            string operation = context.Request.Url.AbsolutePath.TrimStart('/').Substring(Path.Length).TrimEnd('/');
            Func<JToken, bool> isComplete;
            if (!operations.TryGetValue(operation, out isComplete))
            {
                context.Response.StatusCode = 404;
                return;
            }
            lock (received)
            {
                if (!received.ContainsKey(operation))
                    received[operation] = new List<JToken>();
                if (context.Request.HttpMethod == "GET")
                {
                    Json.Reply(context, received[operation]);
                    return;
                }
                JToken body = Json.Read(context) as JObject;
                if (body == null || !isComplete(body))
                {
                    Json.Reply(context, new { ResponseOk = false, ResponseMessage = "Data mangler i forsendelsen", ResponseValue = Guid.Empty });
                    return;
                }
                body["ResponseValue"] = Guid.NewGuid();
                received[operation].Add(body);
                Json.Reply(context, new { ResponseOk = true, ResponseMessage = "Data mottatt", ResponseValue = body["ResponseValue"] });
            }
        }
    }
}
