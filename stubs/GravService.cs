// Stand-in for the GravService SOAP service (namespace Gravsync) that JalriRen.GravSync sends burial records
// to and fetches them from; not the real service. It keeps the uploaded records in memory, in a queue per sokn.
// The Authentication header must carry the options user and password; the sokn the user may see are the option
// sokn, as id:name pairs separated by commas (sokn=1234:Name,5678:Other).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Xml;
using System.Xml.Linq;

namespace Stubs
{
    public class GravService : IStandIn
    {
        static readonly XNamespace Ns = "Gravsync";

        class Queued
        {
            public Guid Id;
            public string Sokn;
            public DateTime UploadDate;
            public Dictionary<string, string> Fields;
        }

        static readonly List<Queued> queue = new List<Queued>();

        // The record's elements as GetRecordExtended answers them; an upload sends them without æøå, and these two renamed.
        static readonly string[] recordNames = ("Dødsdato BegravelsesDato Jordfesting DødsSted Kirkegård Begravet_Prestegjeld "
            + "Begravet_Sokn DødSokn BegravelsesKirke Dødsårsak DoktorTilkalt Dødsfall_Rapportert Kommentar Fødselsdato Personnr "
            + "Fødselssted Etternavn Mellomnavn Fornavn Adresse Postnr Poststed Kommune Stilling Sivilstatus "
            + string.Join(" ", new[] { 1, 2 }.SelectMany(n => "Fødselsdato Personnr Etternavn Mellomnavn Fornavn Adresse Postnr Poststed Relasjon Telefon"
                .Split(' ').Select(f => "Pårørende" + n + "_" + f)))
            + " UploadDate Signatur ZToZero FuneralTime").Split(' ');
        static readonly Dictionary<string, string> uploadNames = new Dictionary<string, string> { { "ZToZero", "Nullfoert" }, { "FuneralTime", "Begravelsestid" } };

        public string Path { get { return "GravService/"; } }

        public void Handle(HttpListenerContext context)
        {
            XElement envelope = Soap.Read(context);
            XElement operation = Soap.Operation(envelope);
            string name = operation.Name.LocalName;
            if (name == "CheckQue")
            {
                string[] ids;
                lock (queue)
                    ids = queue.Where(q => q.Sokn == Soap.Value(operation, "SoknId")).Select(q => q.Id.ToString()).ToArray();
                Answer(context, name, new XElement(Ns + "CheckQueResult", ids.Length > 0), new XElement(Ns + "QueIds", string.Join(",", ids)));
                return;
            }
            XElement authentication = Soap.Header(envelope, "Authentication");
            if (authentication == null || !StandInHost.SignsIn(Soap.Value(authentication, "UserName"), Soap.Value(authentication, "Password")))
            {
                Soap.Fault(context, "Feil brukernavn eller passord");
                return;
            }
            lock (queue)
            {
                if (name == "GetAuthorizedSokn")
                    Answer(context, name, new XElement(Ns + "GetAuthorizedSoknResult", StandInHost.Option("sokn")));
                else if (name == "UploadRecordExtended")
                {
                    var record = new Queued
                    {
                        Id = Guid.NewGuid(),
                        Sokn = Soap.Value(operation, "sFromSoknId"),
                        UploadDate = DateTime.Now,
                        Fields = operation.Elements().ToDictionary(e => e.Name.LocalName, e => e.Value),
                    };
                    queue.Add(record);
                    Answer(context, name, new XElement(Ns + "UploadRecordExtendedResult", true), new XElement(Ns + "QueId", record.Id));
                }
                else if (name == "GetRecordExtended")
                {
                    Queued record = Find(operation, "QueId");
                    var answer = new List<XElement> { new XElement(Ns + "GetRecordExtendedResult", record != null) };
                    if (record != null)
                        foreach (string field in recordNames)
                        {
                            string uploadName, value;
                            if (!uploadNames.TryGetValue(field, out uploadName))
                                uploadName = field.Replace("å", "aa").Replace("ø", "o");
                            if (field == "UploadDate")
                                answer.Add(new XElement(Ns + field, XmlConvert.ToString(record.UploadDate, XmlDateTimeSerializationMode.Local)));
                            else if (record.Fields.TryGetValue(uploadName, out value))
                                answer.Add(new XElement(Ns + field, value));
                        }
                    Answer(context, name, answer.ToArray());
                }
                else if (name == "RemoveFromQue")
                {
                    Queued record = Find(operation, "sQueId");
                    Answer(context, name, new XElement(Ns + "RemoveFromQueResult", record != null && queue.Remove(record)));
                }
                else
                    Soap.Fault(context, "Unknown operation " + name);
            }
        }

        static Queued Find(XElement operation, string idName)
        {
            Guid id;
            Guid.TryParse(Soap.Value(operation, idName), out id);
            return queue.FirstOrDefault(q => q.Id == id && q.Sokn == Soap.Value(operation, "SoknId"));
        }

        static void Answer(HttpListenerContext context, string operation, params XElement[] values)
        {
            Soap.Reply(context, new XElement(Ns + (operation + "Response"), values));
        }
    }
}
