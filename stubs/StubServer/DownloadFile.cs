// STAND-IN for the remote file download page Download.aspx that Selveno.Talraro.WWW.Files.Download
// .StreamDownloadEx calls: GET Download.aspx?id=<ID>&kind=<kind> returns the bytes of the file <data>/download/<ID>
// (IDs as Download.asmx lists them), from the start of a "Range: bytes=N-" header when one is sent.
using System;
using System.IO;
using System.Net;

namespace StubServer
{
    public sealed class DownloadFile : IService
    {
        public bool Handle(HttpListenerContext context, string dataDir)
        {
            var request = context.Request;
            if (!request.Url.AbsolutePath.EndsWith("/Download.aspx", StringComparison.OrdinalIgnoreCase)) return false;
            var root = Path.GetFullPath(Path.Combine(dataDir, "download")) + Path.DirectorySeparatorChar;
            var path = Path.GetFullPath(Path.Combine(root, request.QueryString["id"] ?? ""));
            if (!path.StartsWith(root) || !File.Exists(path))
            {
                Server.Reply(context, 404, "text/plain", "no file with id " + request.QueryString["id"]);
                return true;
            }
            var bytes = File.ReadAllBytes(path);
            var range = request.Headers["Range"];
            long from = 0;
            if (range != null && range.StartsWith("bytes=") && long.TryParse(range.Substring(6).TrimEnd('-'), out from) && from < bytes.Length)
            {
                context.Response.AddHeader("Content-Range", $"bytes {from}-{bytes.Length - 1}/{bytes.Length}");
                var part = new byte[bytes.Length - from];
                Array.Copy(bytes, from, part, 0, part.Length);
                Server.Reply(context, 206, "application/octet-stream", part);
                return true;
            }
            Server.Reply(context, 200, "application/octet-stream", bytes);
            return true;
        }
    }
}
