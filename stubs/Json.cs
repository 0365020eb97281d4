// Helpers for the stand-in REST services: JSON request bodies and answers.
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Stubs
{
    public static class Json
    {
        public static JToken Read(HttpListenerContext context)
        {
            string body = StandInHost.ReadBody(context);
            // A blank body gives null here, where JToken.Parse would throw.
            return string.IsNullOrWhiteSpace(body) ? null : JToken.Parse(body);
        }

        public static void Reply(HttpListenerContext context, object value, int status = 200)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value));
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }
    }
}
