/*
 * Checks that the UpdFlsDeCmp updater applies an update. The test builds an install tree, a
 * Shift_JIS delete list and a zip with Shift_JIS entry names under a unique temp root. It serves
 * the data folder from a free loopback port through StubServer.Server. It runs
 * Program.Update(true) in a separate AppDomain whose config file supplies the URL and paths.
 * UpdateSilently runs inside that domain and stores either the result or the exception text as
 * domain data. The test reads that data, unloads the domain and then checks which files were
 * written, removed or kept.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Ionic.Zip;
using Xunit;

namespace Tests.Updater
{
    public class UpdFlsDeCmpTest
    {
        // The updater downloads the update zip (Shift_JIS names) from the stand-in host, unpacks it into the
        // install folder, the setup entry into its setup folder, and deletes what the delete list names.
        [Fact]
        public void AppliesUpdateZipAndDeleteList()
        {
            // "N" formats the Guid as 32 hex digits without dashes, so each run gets its own root.
            var root = Path.Combine(Path.GetTempPath(), "updater.test" + Guid.NewGuid().ToString("N")); // a dot in the install path
            var install = Path.Combine(root, "GALTENIX");
            var sjis = Encoding.GetEncoding("shift_jis");
            Directory.CreateDirectory(Path.Combine(install, "olddir"));
            Directory.CreateDirectory(Path.Combine(root, "data", "UpdFlsDeCmp"));
            File.WriteAllText(Path.Combine(install, "old.dll"), "old");
            File.WriteAllText(Path.Combine(install, "olddir", "x.txt"), "x");
            File.WriteAllText(Path.Combine(install, "keep.txt"), "keep");
            File.WriteAllText(Path.Combine(root, "outside.txt"), "out");
            // The list has a ";" line of Japanese text, two entries relative to the install folder
            // and one absolute path outside it; the asserts expect the first two removed and
            // outside.txt kept.
            File.WriteAllText(Path.Combine(root, "DeleteFiles.txt"), "; 削除リスト\r\nold.dll\r\nolddir\r\n" + Path.Combine(root, "outside.txt") + "\r\n", sjis);
            // With ZipOption.Always, DotNetZip writes every entry name in Shift_JIS, so "部品.dll"
            // only round-trips if the updater decodes names the same way.
            using (var zip = new ZipFile { AlternateEncoding = sjis, AlternateEncodingUsage = ZipOption.Always })
            {
                zip.AddEntry("readme.txt", "new");
                zip.AddEntry("bin/部品.dll", "part");
                // The asserts expect this entry under install/setup, with no setup.ini at the
                // install root.
                zip.AddEntry("setup/setup.ini", "setup");
                zip.Save(Path.Combine(root, "data", "UpdFlsDeCmp", "update.zip"));
            }
            // Port 0 lets the OS choose a free port. The listener is stopped at once so
            // StubServer.Server can bind the same number.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            var port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();

            // The updater reads its App.config: run it in a domain whose config file points at the data above.
            var config = Path.Combine(root, "UpdFlsDeCmp.config");
            File.WriteAllText(config, $@"<configuration><appSettings>
  <add key=""CopyFrom"" value=""http://127.0.0.1:{port}/UpdFlsDeCmp/update.zip"" />
  <add key=""DeleteFilesList"" value=""{Path.Combine(root, "DeleteFiles.txt")}"" />
  <add key=""CopyToDirectory"" value=""{install}"" />
  <add key=""SetupFilePath"" value=""setup"" />
</appSettings></configuration>");
            // An AppDomain created with this ConfigurationFile makes the updater's
            // ConfigurationManager read the settings above; the shared ApplicationBase lets it
            // load the same assemblies.
            var domain = AppDomain.CreateDomain("UpdFlsDeCmp", null,
                new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            // DoCallBack returns only after the callback ends, so the server is disposed only
            // after the update has finished.
            using (new StubServer.Server(port, Path.Combine(root, "data")))
                domain.DoCallBack(UpdateSilently);
            // The domain data is read before AppDomain.Unload, because an unloaded domain can no
            // longer be queried.
            Assert.Null(domain.GetData("error"));
            Assert.Equal(true, domain.GetData("ok"));
            AppDomain.Unload(domain);
            Assert.Equal("new", File.ReadAllText(Path.Combine(install, "readme.txt")));
            Assert.Equal("part", File.ReadAllText(Path.Combine(install, "bin", "部品.dll")));
            Assert.Equal("setup", File.ReadAllText(Path.Combine(install, "setup", "setup.ini")));
            Assert.False(File.Exists(Path.Combine(install, "setup.ini")));
            Assert.False(File.Exists(Path.Combine(install, "old.dll")));
            Assert.False(Directory.Exists(Path.Combine(install, "olddir")));
            Assert.True(File.Exists(Path.Combine(install, "keep.txt")));
            Assert.True(File.Exists(Path.Combine(root, "outside.txt")));
            Directory.Delete(root, true);
        }

        /// <summary>
        /// Static, so DoCallBack can run it in the other domain. Inside it, AppDomain.CurrentDomain
        /// is the new domain.
        /// </summary>
        private static void UpdateSilently()
        {
            var thread = new Thread(() =>
            {
                // The exception is stored as a string, so a plain string is what crosses back to
                // the test's domain.
                try { AppDomain.CurrentDomain.SetData("ok", UpdFlsDeCmp.Program.Update(true)); }
                catch (Exception ex) { AppDomain.CurrentDomain.SetData("error", ex.ToString()); }
            });
            // The apartment state must be set before Start. Join keeps DoCallBack blocked until
            // Update has returned.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
        }
    }
}
