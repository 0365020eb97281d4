// Stand-in program: serves every outside service that the parts call (see README), on 127.0.0.1 at the port
// given on the command line, each service under its own path. Not the real services: only the operations the project calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;

namespace Stubs
{
    /// <summary>One stand-in service, served under its own path.</summary>
    public interface IStandIn
    {
        string Path { get; }
        void Handle(HttpListenerContext context);
    }

    public static class StandInHost
    {
        /// <summary>The name=value arguments the program was started with (user, password, ...).</summary>
        public static Dictionary<string, string> Options = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public static int Port;

        public static string Option(string name, string fallback = "")
        {
            string value;
            return Options.TryGetValue(name, out value) ? value : fallback;
        }

        /// <summary>True when the user name and password are the options "user" and "password".</summary>
        public static bool SignsIn(string user, string password)
        {
            return user == Option("user") && password == Option("password");
        }

        /// <summary>The address of this stand-in program, ending in '/'.</summary>
        public static string BaseAddress { get { return "http://127.0.0.1:" + Port + "/"; } }

        public static HttpListener Start(int port, IEnumerable<string> options)
        {
            Port = port;
            foreach (string option in options)
            {
                int eq = option.IndexOf('=');
                if (eq > 0)
                    Options[option.Substring(0, eq)] = option.Substring(eq + 1);
            }
            List<IStandIn> services = typeof(IStandIn).Assembly.GetTypes()
                .Where(t => typeof(IStandIn).IsAssignableFrom(t) && !t.IsAbstract && !t.IsInterface)
                .Select(t => (IStandIn)Activator.CreateInstance(t))
                .OrderByDescending(s => s.Path.Length).ToList();
            var listener = new HttpListener();
            listener.Prefixes.Add(BaseAddress);
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (Exception) { return; }
                    ThreadPool.QueueUserWorkItem(_ => Serve(services, context));
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        static void Serve(List<IStandIn> services, HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath.TrimStart('/');
            IStandIn service = services.FirstOrDefault(s => path.StartsWith(s.Path, StringComparison.OrdinalIgnoreCase));
            try
            {
                if (service == null)
                    context.Response.StatusCode = 404;
                else
                    service.Handle(context);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(path + ": " + ex);
                context.Response.StatusCode = 500;
            }
            Console.WriteLine("{0} {1} -> {2}", context.Request.HttpMethod, context.Request.Url.PathAndQuery, context.Response.StatusCode);
            context.Response.Close();
        }

        public static string ReadBody(HttpListenerContext context)
        {
            using (var reader = new StreamReader(context.Request.InputStream, context.Request.ContentEncoding))
                return reader.ReadToEnd();
        }
    }

    static class Program
    {
        static void Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: mono Stubs.exe <port> [name=value ...]");
                Environment.Exit(2);
            }
            StandInHost.Start(int.Parse(args[0]), args.Skip(1));
            Console.WriteLine("Stand-ins on " + StandInHost.BaseAddress);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
