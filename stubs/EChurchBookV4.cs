// Stand-in for the e-church-book REST API (EChurchBookV4) that ChurchBookActiveX's ActiveX_ChurchBook calls; not the real service.
// Basic authentication against the options user/password; GET list, GET one and POST for each record kind under api/;
// each POST records a transaction that api/transaction answers by its fields. Kept in memory while the program runs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace Stubs
{
    public class EChurchBookV4 : IStandIn
    {
        public string Path { get { return "EChurchBookV4/"; } }

        // Record kind (as in its path) and the member naming the person the record concerns.
        static readonly Dictionary<string, string> Subjects = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "baptism", "BaptizedPerson" }, { "burial", "BuriedPerson" }, { "confirmation", "ConfirmedPerson" },
            { "matrimony", "MarriedPerson" }, { "membershipApplication", "ApplicantPerson" }, { "deregistration", "DeregisteredPerson" },
        };
        static readonly Dictionary<string, List<JObject>> records = new Dictionary<string, List<JObject>>(StringComparer.OrdinalIgnoreCase);
        static readonly List<JObject> transactions = new List<JObject>();

        public void Handle(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            if (!Authorized(request.Headers["Authorization"]))
            {
                context.Response.StatusCode = 401;
                return;
            }
            string resource = request.Url.AbsolutePath.TrimStart('/').Substring(Path.Length).TrimEnd('/');
            string kind = resource.StartsWith("api/", StringComparison.OrdinalIgnoreCase) ? resource.Substring(4) : "";
            lock (transactions)
            {
                if (kind.Equals("transaction", StringComparison.OrdinalIgnoreCase) && request.HttpMethod == "GET")
                    Json.Reply(context, transactions.Where(t => request.QueryString.AllKeys.All(key => Matches(t, key, request.QueryString.GetValues(key)))).ToList());
                else if (!Subjects.ContainsKey(kind))
                    context.Response.StatusCode = 404;
                else if (request.HttpMethod == "POST")
                    Post(context, Subjects.Keys.First(k => k.Equals(kind, StringComparison.OrdinalIgnoreCase)), (JObject)Json.Read(context));
                else if (request.HttpMethod != "GET")
                    context.Response.StatusCode = 405;
                else if (request.QueryString.Count == 0)
                    Json.Reply(context, Records(kind));
                else
                {
                    JObject found = Records(kind).FirstOrDefault(r =>
                        Text(Field(r, Subjects[kind]), "PersonNumber") == request.QueryString["personNumber"]
                        && Text(r, "registeredpersonNumber") == request.QueryString["registeredpersonNumber"]
                        && Text(r, "registrationparishOrganizationNumber") == request.QueryString["registrationparishOrgNum"]);
                    if (found == null)
                        context.Response.StatusCode = 404;
                    else
                        Json.Reply(context, found);
                }
            }
        }

        static void Post(HttpListenerContext context, string kind, JObject record)
        {
            if (string.IsNullOrEmpty(Text(record, "transactionID")))
                record["transactionID"] = Guid.NewGuid().ToString();
            Records(kind).Add(record);
            transactions.Add(new JObject
            {
                { "transactionID", Text(record, "transactionID") },
                { "eventType", kind },
                { "statusCode", ((int)HttpStatusCode.Created).ToString() },
                { "initorgNum", Text(record, "registrationparishOrganizationNumber") },
                { "initpersonNum", Text(record, "registeredpersonNumber") },
                { "subjectperNum", Text(Field(record, Subjects[kind]), "PersonNumber") },
            });
            Json.Reply(context, record, (int)HttpStatusCode.Created);
        }

        // A transaction matches a query parameter when its field of that name holds the value; transactionIDs lists several ids.
        static bool Matches(JObject transaction, string key, string[] values)
        {
            string field = key.Equals("transactionIDs", StringComparison.OrdinalIgnoreCase) ? "transactionID" : key;
            return values.Contains(Text(transaction, field));
        }

        static bool Authorized(string header)
        {
            if (header == null || !header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
                return false;
            string credentials;
            try { credentials = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6).Trim())); }
            catch (FormatException) { return false; }
            return credentials == StandInHost.Option("user") + ":" + StandInHost.Option("password");
        }

        static List<JObject> Records(string kind)
        {
            List<JObject> list;
            if (!records.TryGetValue(kind, out list))
                records[kind] = list = new List<JObject>();
            return list;
        }

        static JObject Field(JObject record, string name)
        {
            return record.GetValue(name, StringComparison.OrdinalIgnoreCase) as JObject;
        }

        static string Text(JObject record, string name)
        {
            JToken value = record == null ? null : record.GetValue(name, StringComparison.OrdinalIgnoreCase);
            return value == null || value.Type == JTokenType.Null ? null : value.ToString();
        }
    }
}
