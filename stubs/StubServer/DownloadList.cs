// STAND-IN for the remote download list service Download.asmx (SOAP 1.1, namespace http://tempuri.org/) that
// Selveno.Talraro.WWW.DownloadService.Download calls. GetProductFile(keyword) lists the files in
// <data>/download/<keyword>/ (keywords DATASTATION_VER0/1/2), one row a file, oldest first:
//   ID (the file's path under <data>/download, as Download.aspx takes it), NAME, SIZE (bytes), ENTRY_DATETIME
//   (last write time, yyyy/MM/dd HH:mm:ss). A keyword without a folder gives an empty list.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace StubServer
{
    public sealed class DownloadList : IService
    {
        static readonly XNamespace Ns = "http://tempuri.org/";

        public bool Handle(HttpListenerContext context, string dataDir)
        {
            var request = context.Request;
            if (!request.Url.AbsolutePath.EndsWith("/Download.asmx", StringComparison.OrdinalIgnoreCase)) return false;
            XElement call = request.HttpMethod == "POST" ? Server.SoapCall(request) : null;
            if (call?.Name != Ns + "GetProductFile")
            {
                Server.SoapFault(context, "unknown operation " + call?.Name);
                return true;
            }
            var keyword = (string)call.Element(Ns + "keyword") ?? "";
            var root = Path.Combine(dataDir, "download");
            var dir = new DirectoryInfo(Path.Combine(root, keyword));
            var files = keyword.IndexOfAny(Path.GetInvalidFileNameChars()) < 0 && keyword != "" && keyword != ".." && dir.Exists
                ? dir.GetFiles().OrderBy(f => f.LastWriteTime).ToArray() : new FileInfo[0];
            var rows = files.Select(f => new XElement(Ns + "ArrayOfString",
                new[] { keyword + "/" + f.Name, f.Name, f.Length.ToString(), f.LastWriteTime.ToString("yyyy/MM/dd HH:mm:ss") }
                    .Select(v => new XElement(Ns + "string", v))));
            Server.SoapReply(context, 200, new XElement(Ns + "GetProductFileResponse", new XElement(Ns + "GetProductFileResult", rows)));
            return true;
        }
    }
}
