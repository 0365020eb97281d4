// Helpers for the stand-in SOAP services: the request's operation element and a SOAP 1.1 answer or fault.
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace Stubs
{
    public static class Soap
    {
        public static readonly XNamespace Envelope = "http://schemas.xmlsoap.org/soap/envelope/";

        /// <summary>The request's envelope.</summary>
        public static XElement Read(HttpListenerContext context)
        {
            return XElement.Parse(StandInHost.ReadBody(context));
        }

        /// <summary>The operation's element: the first child of the envelope's Body.</summary>
        public static XElement Operation(XElement envelope)
        {
            return envelope.Elements().First(e => e.Name.LocalName == "Body").Elements().First();
        }

        /// <summary>A header of the envelope by its local name, or null.</summary>
        public static XElement Header(XElement envelope, string name)
        {
            XElement header = envelope.Elements().FirstOrDefault(e => e.Name.LocalName == "Header");
            return header == null ? null : header.Elements().FirstOrDefault(e => e.Name.LocalName == name);
        }

        /// <summary>The text of a child element by its local name, or null.</summary>
        public static string Value(XElement parent, string name)
        {
            XElement child = parent.Elements().FirstOrDefault(e => e.Name.LocalName == name);
            return child == null ? null : child.Value;
        }

        public static void Reply(HttpListenerContext context, XElement response)
        {
            Write(context, 200, response);
        }

        public static void Fault(HttpListenerContext context, string message)
        {
            Write(context, 500, new XElement(Envelope + "Fault",
                new XElement("faultcode", "soap:Server"), new XElement("faultstring", message)));
        }

        static void Write(HttpListenerContext context, int status, XElement content)
        {
            var envelope = new XElement(Envelope + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Envelope),
                new XElement(Envelope + "Body", content));
            byte[] bytes = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }
    }
}
