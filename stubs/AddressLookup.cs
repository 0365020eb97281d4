// Stand-in for the address-lookup SOAP service (Service.asmx, GetServerAddress) that ChurchBookActiveX's ActiveX_ChurchBook asks for
// the e-church-book API's address; not the real service. It knows the services this stand-in program serves.
using System;
using System.Collections.Generic;
using System.Net;
using System.Xml.Linq;

namespace Stubs
{
    public class AddressLookup : IStandIn
    {
        static readonly XNamespace Ns = "http://tempuri.org/";

        public string Path { get { return "wsu/Service.asmx"; } }

        public void Handle(HttpListenerContext context)
        {
            XElement operation = Soap.Operation(Soap.Read(context));
            if (operation.Name != Ns + "GetServerAddress")
            {
                Soap.Fault(context, "Unknown operation " + operation.Name.LocalName);
                return;
            }
            var addresses = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                { "EChurchBookServiceV4", StandInHost.BaseAddress + new EChurchBookV4().Path },
            };
            string serviceName = Soap.Value(operation, "serviceName") ?? "";
            string address;
            bool known = addresses.TryGetValue(serviceName, out address);
            Soap.Reply(context, new XElement(Ns + "GetServerAddressResponse",
                new XElement(Ns + "GetServerAddressResult", known ? address : ""),
                new XElement(Ns + "errorMessage", known ? "" : "Unknown service: " + serviceName)));
        }
    }
}
