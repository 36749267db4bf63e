// STAND-IN: one local web server (HttpListener, 127.0.0.1 only) for the remote services that the program
// calls and that can't be had here. Each service is a class implementing IService (one file a service);
// every answer is computed from the request and from the files in the data folder the server is given.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace StubServer
{
    /// <summary>A stand-in service: answers the requests it knows and returns false for the others.</summary>
    public interface IService
    {
        bool Handle(HttpListenerContext context, string dataDir);
    }

    public sealed class Server : IDisposable
    {
        private readonly HttpListener listener = new();
        private readonly IService[] services;

        public string DataDir { get; }
        public int Port { get; }
        public string Url => $"http://127.0.0.1:{Port}/";

        public Server(int port, string dataDir)
        {
            Port = port;
            DataDir = dataDir;
            services = typeof(Server).Assembly.GetTypes()
                .Where(t => typeof(IService).IsAssignableFrom(t) && t.IsClass && !t.IsAbstract)
                .Select(t => (IService)Activator.CreateInstance(t)).ToArray();
            listener.Prefixes.Add(Url);
            listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        private void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                try
                {
                    if (!services.Any(s => s.Handle(context, DataDir)))
                        Reply(context, 404, "text/plain", "not found: " + context.Request.Url.AbsolutePath);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                    try { Reply(context, 500, "text/plain", ex.Message); } catch (Exception) { }
                }
            }
        }

        public static string ReadBody(HttpListenerRequest request)
        {
            using var reader = new StreamReader(request.InputStream, request.ContentEncoding ?? Encoding.UTF8);
            return reader.ReadToEnd();
        }

        public static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        /// <summary>The operation element in the body of a SOAP 1.1 request (null when the body has none).</summary>
        public static XElement SoapCall(HttpListenerRequest request) =>
            XDocument.Parse(ReadBody(request)).Root?.Element(Soap + "Body")?.Elements().FirstOrDefault();

        /// <summary>Answers with body inside a SOAP 1.1 envelope.</summary>
        public static void SoapReply(HttpListenerContext context, int status, XElement body) =>
            Reply(context, status, "text/xml; charset=utf-8", "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", body)));

        /// <summary>Answers with a SOAP 1.1 client fault.</summary>
        public static void SoapFault(HttpListenerContext context, string text) =>
            SoapReply(context, 500, new XElement(Soap + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", text)));

        public static void Reply(HttpListenerContext context, int status, string contentType, string body) =>
            Reply(context, status, contentType, Encoding.UTF8.GetBytes(body));

        public static void Reply(HttpListenerContext context, int status, string contentType, byte[] body)
        {
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        public void Dispose() => listener.Close();

        /// <summary>StubServer.exe [port] [dataDir]: serves until stopped.</summary>
        public static void Main(string[] args)
        {
            var port = args.Length > 0 ? int.Parse(args[0]) : 8765;
            var dataDir = Path.GetFullPath(args.Length > 1 ? args[1] : "stubdata");
            using var server = new Server(port, dataDir);
            Console.WriteLine($"stand-in server on {server.Url}, data in {dataDir}");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
