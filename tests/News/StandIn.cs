using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using GALTENIX;
using Selveno.Talraro.Common.GALTENIX;
using Xunit;

namespace Tests.News
{
    /// <summary>
    /// The stand-in server on a free port with a copy of stubs/data, and a program folder (Bin) holding the
    /// settings (rss_timer.xml, rss_config(_d).xml) pointed at it. Run takes a test body into a fresh AppDomain
    /// whose GALTENIXPath.BuilvisorGALTENIX sits in that folder (the test host's own folder is not the program's).
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        readonly StubServer.Server server;
        readonly string root = Path.Combine(Path.GetTempPath(), "news", Guid.NewGuid().ToString("N"));

        public StandIn()
        {
            var source = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/data"));
            foreach (var file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
            {
                var to = Path.Combine(root, "data", file.Substring(source.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(to));
                File.Copy(file, to);
            }
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            var port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            server = new StubServer.Server(port, Path.Combine(root, "data"));
            Directory.CreateDirectory(Path.Combine(root, "Bin"));
            foreach (var name in new[] { "rss_timer.xml", "rss_config.xml", "rss_config_d.xml" })
                File.WriteAllText(Path.Combine(root, "Bin", name),
                    File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name)).Replace("http://127.0.0.1:8765/", server.Url));
        }

        /// <summary>Runs body in its own AppDomain; ccadIni is the [mode] override file's text (ccad.ini__#SELVENO#), if any.</summary>
        public void Run(CrossAppDomainDelegate body, string ccadIni = null)
        {
            var ext = Path.Combine(root, "Bin", "ccad.ini__#SELVENO#");
            if (ccadIni == null) File.Delete(ext);
            else File.WriteAllText(ext, ccadIni);
            var domain = AppDomain.CreateDomain("News", null, AppDomain.CurrentDomain.SetupInformation);
            domain.SetData("root", root);
            domain.SetData("url", server.Url);
            try
            {
                domain.DoCallBack(Enter);
                domain.DoCallBack(body);
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        static void Enter()
        {
            new SystemStruct(Root);
            typeof(GALTENIXPath).GetField("_BuilvisorGALTENIX", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, new FileInfo(Path.Combine(Root, "Bin", "CCad.exe")));
        }

        public static string Root => (string)AppDomain.CurrentDomain.GetData("root");
        public static string Url => (string)AppDomain.CurrentDomain.GetData("url");

        public void Dispose() => server.Dispose();
    }

    [CollectionDefinition("News")]
    public class NewsCollection : ICollectionFixture<StandIn> { }
}
