// Stand-in for the WSConfirmation SOAP service (WSConfirmation.asmx) that ConfDownloader fetches confirmation
// candidates from. Not the real service: it keeps each sokn's transfer queue in memory. RegisterConfirmationCandidate
// (user and password as the options "user" and "password") puts a candidate into the queue; GetConfirmationCandidatesV2
// gives the sokn's items not yet transferred; UpdateQueStatusV2 sets an item's status. The V2 calls must carry the
// token that the client makes: Base64(SHA-256(ClientId + Timestamp + operation + the client's secret, option "secret")).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace Stubs
{
    public class WSConfirmation : IStandIn
    {
        static readonly XNamespace Ns = "http://ws.confservice.example/";
        const string Transferred = "qsTransferred";

        class QueItem
        {
            public Guid Id;
            public string SoknId, SokneNavn, Status = "qsWaiting";
            public XElement Candidate;
            public DateTime TransferDate, LastUpdated;
            public Guid UpdatedBySSOId;
        }

        static readonly List<QueItem> queue = new List<QueItem>();

        public string Path { get { return "WSConfirmation.asmx"; } }

        public void Handle(HttpListenerContext context)
        {
            XElement operation = Soap.Operation(Soap.Read(context));
            string name = operation.Name.LocalName;
            if (name == "RegisterConfirmationCandidate")
            {
                if (!StandInHost.SignsIn(Soap.Value(operation, "username"), Soap.Value(operation, "password")))
                {
                    Soap.Fault(context, "Invalid user name or password");
                    return;
                }
                Guid id;
                if (!Guid.TryParse(Soap.Value(operation, "QueId"), out id))
                    id = Guid.NewGuid();
                XElement candidate = operation.Element(Ns + "confirmand");
                lock (queue)
                {
                    queue.RemoveAll(q => q.Id == id);
                    queue.Add(new QueItem
                    {
                        Id = id, SoknId = Soap.Value(operation, "soknId"), SokneNavn = Soap.Value(candidate, "Soknenavn"),
                        Candidate = candidate, TransferDate = DateTime.Now, LastUpdated = DateTime.Now,
                    });
                }
                Reply(context, name, id.ToString());
                return;
            }
            if (name != "GetConfirmationCandidatesV2" && name != "UpdateQueStatusV2")
            {
                Soap.Fault(context, "Unknown operation " + name);
                return;
            }
            string expected = Convert.ToBase64String(SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(
                Soap.Value(operation, "ClientId") + Soap.Value(operation, "Timestamp") + name + StandInHost.Option("secret", "YOUR_CLIENT_SECRET"))));
            if (Soap.Value(operation, "Token") != expected)
            {
                Soap.Fault(context, "Invalid token");
                return;
            }
            string soknId = Soap.Value(operation, "soknId");
            lock (queue)
            {
                if (name == "GetConfirmationCandidatesV2")
                {
                    Reply(context, name, queue.Where(q => q.SoknId == soknId && q.Status != Transferred).Select(q => new XElement(Ns + "CandidateQue",
                        new XElement(Ns + "ConfirmationCandidate", q.Candidate.Elements()),
                        new XElement(Ns + "Id", q.Id),
                        new XElement(Ns + "InfoState", "isValid"),
                        new XElement(Ns + "LastUpdated", Date(q.LastUpdated)),
                        new XElement(Ns + "SokneNavn", q.SokneNavn),
                        new XElement(Ns + "SoknId", q.SoknId),
                        new XElement(Ns + "Status", q.Status),
                        new XElement(Ns + "TransferDate", Date(q.TransferDate)),
                        new XElement(Ns + "UpdatedBySSOId", q.UpdatedBySSOId),
                        new XElement(Ns + "UploadSSOId", Guid.Empty),
                        new XElement(Ns + "ValidationMessage", ""))));
                    return;
                }
                QueItem item = queue.FirstOrDefault(q => q.SoknId == soknId && q.Id.ToString() == Soap.Value(operation, "queId"));
                if (item != null)
                {
                    item.Status = Soap.Value(operation, "status");
                    item.LastUpdated = DateTime.Now;
                    item.UpdatedBySSOId = new Guid(Soap.Value(operation, "ssoId"));
                }
                Reply(context, name, item != null ? "true" : "false");
            }
        }

        static string Date(DateTime value)
        {
            return XmlConvert.ToString(value, XmlDateTimeSerializationMode.RoundtripKind);
        }

        static void Reply(HttpListenerContext context, string operation, object result)
        {
            Soap.Reply(context, new XElement(Ns + (operation + "Response"), new XElement(Ns + (operation + "Result"), result)));
        }
    }
}
