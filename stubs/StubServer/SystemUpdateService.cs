// STAND-IN for the remote SystemUpdate SOAP 1.1 web service (SystemUpdate.asmx, namespace http://ws.example/)
// that aeSUS.SystemUpdateService.SystemUpdate calls. Answers are computed from the request and from the
// files in <data>/systemupdate/ (tab-separated lines, '#' starts a comment):
//   users.txt      serials registered with the Concier service: serial, time of the last ConfirmRss
//   notices.txt    update notices: version, message (in any order)
//   downloads.txt  downloads: DownloadId, version, file path on this server
// and <data>/rss/accounts.txt (the RSS site's accounts: serial, password[, system id]) for getConcierPW.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace StubServer
{
    public sealed class SystemUpdateService : IService
    {
        static readonly XNamespace Ws = "http://ws.example/";
        static readonly object Lock = new();

        public bool Handle(HttpListenerContext context, string dataDir)
        {
            var request = context.Request;
            if (!request.Url.AbsolutePath.EndsWith("/SystemUpdate.asmx", StringComparison.OrdinalIgnoreCase)) return false;
            if (request.HttpMethod != "POST")
            {
                Server.Reply(context, 405, "text/plain", "SOAP 1.1 POST only");
                return true;
            }
            XElement call;
            try
            {
                call = Server.SoapCall(request) ?? throw new FormatException("no operation in the SOAP body");
            }
            catch (Exception ex)
            {
                Server.SoapFault(context, "bad request: " + ex.Message);
                return true;
            }
            var action = (request.Headers["SOAPAction"] ?? "").Trim('"');
            if (call.Name.Namespace != Ws || action != Ws.NamespaceName + call.Name.LocalName)
            {
                Server.SoapFault(context, "unknown operation " + call.Name + " / SOAPAction " + action);
                return true;
            }
            string Arg(XElement e, string name) => (string)e?.Element(Ws + name) ?? "";
            var dir = Path.Combine(dataDir, "systemupdate");
            var site = request.Url.GetLeftPart(UriPartial.Authority);
            object result;
            lock (Lock)
            {
                switch (call.Name.LocalName)
                {
                    case "ConfirmRss":
                        result = ConfirmRss(dir, call.Element(Ws + "hi"), call.Element(Ws + "ui"), site);
                        break;
                    case "getConcierUserRegistered":
                        result = Table(dir, "users.txt").Any(r => r[0] == Arg(call, "SerialNo"));
                        break;
                    case "SystemUpdateVersion":
                        result = Download(dir, Arg(call, "DownloadId"))?[1] ?? "";
                        break;
                    case "SystemUpdateUrlAndVersion":
                        result = UrlAndVersion(dir, Arg(call, "DownloadId"), site);
                        break;
                    case "SystemUpdateUrlAndVersion_HaspInfo":
                        // Only a dongle that may update the system gets the update.
                        result = Arg(call.Element(Ws + "hi"), "UpdateSystem") is "0" or ""
                            ? new string[0] : UrlAndVersion(dir, Arg(call, "DownloadId"), site);
                        break;
                    case "getConcierPW":
                        var serial = Arg(call, "serialno");
                        result = Table(Path.Combine(dataDir, "rss"), "accounts.txt").FirstOrDefault(r => serial != "" && r[0] == serial)?.ElementAtOrDefault(1) ?? "";
                        break;
                    default:
                        Server.SoapFault(context, "unknown operation " + call.Name.LocalName);
                        return true;
                }
            }
            object value = result switch
            {
                bool b => b ? "true" : "false",
                string[] a => a.Select(s => new XElement(Ws + "string", s)),
                _ => result,
            };
            var name = call.Name.LocalName;
            Server.SoapReply(context, 200, new XElement(Ws + name + "Response", new XElement(Ws + name + "Result", value)));
            return true;
        }

        /// <summary>
        /// [view, regist, message, entry page URL]: view when the serial is not registered yet (the entry page is
        /// shown); regist when a notice is newer than the client's version; bWriteDb records the serial.
        /// </summary>
        static string[] ConfirmRss(string dir, XElement hi, XElement ui, string site)
        {
            var serial = (string)hi?.Element(Ws + "SerialNo") ?? "";
            var users = Table(dir, "users.txt");
            var registered = serial != "" && users.Any(r => r[0] == serial);
            if ((string)hi?.Element(Ws + "bWriteDb") == "true" && serial != "")
            {
                users.RemoveAll(r => r[0] == serial);
                users.Add([serial, DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss")]);
                File.WriteAllLines(Path.Combine(dir, "users.txt"), users.Select(r => string.Join("\t", r)));
            }
            var client = ToVersion((string)ui?.Element(Ws + "GaltenixVersion"));
            var notice = Table(dir, "notices.txt").Where(r => r.Length > 1 && ToVersion(r[0]) > client)
                .OrderByDescending(r => ToVersion(r[0])).FirstOrDefault();
            return [(!registered).ToString(), (notice != null).ToString(), notice?[1] ?? "",
                site + "/modules/entry/?SerialNo=" + Uri.EscapeDataString(serial)];
        }

        static string[] UrlAndVersion(string dir, string id, string site)
        {
            var row = Download(dir, id);
            return row == null || row.Length < 3 ? new string[0] : [site + row[2], row[1]];
        }

        static string[] Download(string dir, string id) => Table(dir, "downloads.txt").FirstOrDefault(r => r.Length > 1 && r[0] == id);

        static Version ToVersion(string s) => Version.TryParse(s ?? "", out var v) ? v : new Version(0, 0);

        internal static List<string[]> Table(string dir, string file)
        {
            var path = Path.Combine(dir, file);
            if (!File.Exists(path)) return [];
            return File.ReadAllLines(path).Where(l => l.Trim() != "" && !l.StartsWith("#")).Select(l => l.Split('\t')).ToList();
        }
    }
}
