// STAND-IN for the remote part service KenzaiVer.asmx (SOAP 1.1, namespace http://tempuri.org/) that
// Selveno.Talraro.WWW.KenzaiVerService.KenzaiVer calls. GetData(guid) returns the part folder
// <data>/kenzai/<GUID>/ as a zip (entries "<GUID>/..."), or nil when there is no such part.
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace StubServer
{
    public sealed class KenzaiVer : IService
    {
        static readonly XNamespace Ns = "http://tempuri.org/";
        static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";

        public bool Handle(HttpListenerContext context, string dataDir)
        {
            var request = context.Request;
            if (!request.Url.AbsolutePath.EndsWith("/KenzaiVer.asmx", StringComparison.OrdinalIgnoreCase)) return false;
            XElement call = request.HttpMethod == "POST" ? Server.SoapCall(request) : null;
            if (call?.Name != Ns + "GetData")
            {
                Server.SoapFault(context, "unknown operation " + call?.Name);
                return true;
            }
            var guid = (string)call.Element(Ns + "guid") ?? "";
            var dir = new DirectoryInfo(Path.Combine(dataDir, "kenzai", guid));
            var result = new XElement(Ns + "GetDataResult");
            if (Guid.TryParse(guid, out _) && dir.Exists)
            {
                using var buffer = new MemoryStream();
                using (var zip = new ZipArchive(buffer, ZipArchiveMode.Create, true))
                {
                    foreach (var file in dir.GetFiles("*", SearchOption.AllDirectories))
                    {
                        var name = dir.Name + "/" + file.FullName.Substring(dir.FullName.Length + 1).Replace('\\', '/');
                        using var entry = zip.CreateEntry(name).Open();
                        using var source = file.OpenRead();
                        source.CopyTo(entry);
                    }
                }
                result.Value = Convert.ToBase64String(buffer.ToArray());
            }
            else
            {
                result.Add(new XAttribute(Xsi + "nil", "true"));
            }
            Server.SoapReply(context, 200, new XElement(Ns + "GetDataResponse", result));
            return true;
        }
    }
}
