// STAND-IN for the web host of UpdFlsDeCmp's update zip (appSetting CopyFrom, a URL on the maker's download
// server): GET /UpdFlsDeCmp/<path> answers the bytes of <data folder>/UpdFlsDeCmp/<path>, 404 when no such file.
using System;
using System.IO;
using System.Net;

namespace StubServer
{
    public sealed class UpdateZipService : IService
    {
        private const string Prefix = "/UpdFlsDeCmp/";

        public bool Handle(HttpListenerContext context, string dataDir)
        {
            var path = Uri.UnescapeDataString(context.Request.Url.AbsolutePath);
            if (context.Request.HttpMethod != "GET" || !path.StartsWith(Prefix, StringComparison.OrdinalIgnoreCase))
                return false;
            var root = Path.GetFullPath(Path.Combine(dataDir, "UpdFlsDeCmp"));
            var file = Path.GetFullPath(Path.Combine(root, path.Substring(Prefix.Length)));
            if (!file.StartsWith(root + Path.DirectorySeparatorChar) || !File.Exists(file))
                Server.Reply(context, 404, "text/plain", "no such file: " + path);
            else
                Server.Reply(context, 200, "application/octet-stream", File.ReadAllBytes(file));
            return true;
        }
    }
}
