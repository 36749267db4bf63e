/*
 * Runs the contents download code against a local HTTP server that serves files from a temp data
 * folder, with the registry's contents URL set to that server's port. Packages are zips, each
 * holding a .db entry and a GUID part folder, laid out in numbered DATASTATION_VER folders beside
 * a CSV list. Tests run the program's private Contents entry, ProductFile.WebDataUpdateAsync or
 * the parts ProgressDialog, then check the unpacked part folders and the settings saved at
 * Temp.DATASTATION2. Code that shows windows runs through OnUiThread, on its own STA thread whose
 * context posts back to a control made on that same thread.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Ionic.Zip;
using Selveno.Talraro.Common;
using Selveno.Talraro.Common.GALTENIX;
using Selveno.Talraro.Common.Win32;
using Selveno.Talraro.Common.XML;
using Selveno.Talraro.WWW.DBAccess;
using Selveno.Talraro.WWW.Files;
using Xunit;
using static Selveno.Talraro.WWW.KenzaiVerService.MainClass;

namespace Tests.Contents
{
    /// <summary>Run alone: these tests share the process's log, registry and folder layout with the other parts' tests.</summary>
    [CollectionDefinition("Contents", DisableParallelization = true)]
    public class ContentsCollection
    {
    }

    [Collection("Contents")]
    public class WWWTests
    {
        private static string NewDir()
        {
            var dir = Path.Combine(Path.GetTempPath(), "contents", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>The stand-in server on a free port; the registry's contents URL points at it.</summary>
        private static StubServer.Server StartServer(string data)
        {
            // Listening on port 0 makes the system pick a free port; the listener is stopped once
            // the port is read so that the server can bind it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // The server is returned to the caller, whose using block disposes it when the test is
            // done with it.
            var server = new StubServer.Server(port, data);
            ExRegistry.LocalMachineSetValue(RegSet.LM_Key, "url_contents_primary", $"http://galtenix@127.0.0.1:{port}/");
            return server;
        }

        /// <summary>
        /// Windows of a test on a thread of their own. Mono posts the awaits of every thread's WindowsForms context
        /// to the thread that first made one (another test's, not pumping any more): here they go to this thread.
        /// </summary>
        private static T OnUiThread<T>(Func<T> show)
        {
            T result = default;
            var thread = new Thread(() =>
            {
                // Turning AutoInstall off keeps WinForms from replacing the context set below when
                // controls are made; the finally turns it back on.
                WindowsFormsSynchronizationContext.AutoInstall = false;
                using var pump = new Control();
                // CreateControl gives the pump a handle, which BeginInvoke and Invoke need in
                // order to run callbacks on this thread.
                pump.CreateControl();
                SynchronizationContext.SetSynchronizationContext(new PumpContext(pump));
                try { result = show(); }
                finally { WindowsFormsSynchronizationContext.AutoInstall = true; }
            });
            // WinForms dialogs need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Join blocks the test until show returns, and result is only read after that.
            thread.Join();
            return result;
        }

        private sealed class PumpContext : SynchronizationContext
        {
            private readonly Control pump;
            public PumpContext(Control pump) => this.pump = pump;
            /// <summary>
            /// Post queues the callback on the pump's thread without waiting; Send runs it there
            /// and blocks until it is done.
            /// </summary>
            public override void Post(SendOrPostCallback d, object state) => pump.BeginInvoke(d, state);
            public override void Send(SendOrPostCallback d, object state) => pump.Invoke(d, state);
        }

        /// <summary>
        /// Builds a package zip holding a three-byte &lt;name&gt;.db entry and a
        /// &lt;guid&gt;/&lt;guid&gt;.gdp part file, whose unpacked copy the tests look for.
        /// </summary>
        private static void MakeSpz(string path, string guid)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using var zip = new ZipFile();
            zip.AddEntry(Path.GetFileNameWithoutExtension(path) + ".db", new byte[] { 1, 2, 3 });
            zip.AddEntry(guid + "/" + guid + ".gdp", "part " + guid);
            zip.Save(path);
        }

        [Fact]
        public void ContentsDownloadsTheListedPackagesAndUnpacksTheirPartFolders()
        {
            var data = NewDir();
            var list = Path.Combine(data, "download", "DATASTATION_VER0", "datastation_List.csv");
            Directory.CreateDirectory(Path.GetDirectoryName(list));
            // The list file in VER0 names two packages; their zips sit in VER1 and VER2.
            File.WriteAllText(list, "No,NAME,Description\r\n1,pack_a.spz,外構\r\n2,pack_b.spz,建具\r\n", ExResources.UseEncoding);
            var guids = new[] { Guid.NewGuid().ToString().ToUpper(), Guid.NewGuid().ToString().ToUpper() };
            MakeSpz(Path.Combine(data, "download", "DATASTATION_VER1", "pack_a.spz"), guids[0]);
            MakeSpz(Path.Combine(data, "download", "DATASTATION_VER2", "pack_b.spz"), guids[1]);
            // Removing the saved list makes every listed package new to this run.
            if (File.Exists(Temp.DATASTATION2)) File.Delete(Temp.DATASTATION2);

            using (StartServer(data))
            {
                // A fresh root gives the unpacked part folders an empty place to land.
                SystemStruct.Root = NewDir();
                // Contents is a private static method of GALTENIX.Start.Program, reached by
                // reflection and called with no arguments; 0 is its expected result.
                var contents = Assembly.Load("GALTENIX").GetType("GALTENIX.Start.Program").GetMethod("Contents", BindingFlags.Static | BindingFlags.NonPublic);
                Assert.Equal(0, OnUiThread(() => contents.Invoke(null, new object[] { new string[0] })));
                // The package from VER1 is expected under the GUID folder and the one from VER2
                // under GuidV2, each as <guid>/<guid>.gdp.
                Assert.All(new[] { (SystemStruct.EN.GUID, guids[0]), (SystemStruct.EN.GuidV2, guids[1]) },
                    a => Assert.True(File.Exists(Path.Combine(SystemStruct.GetFullPath(a.Item1), a.Item2, a.Item2 + ".gdp"))));
            }
            var saved = XML<Settings>.XMLReaderSt(Temp.DATASTATION2);
            Assert.Equal(new[] { "pack_a.spz", "pack_b.spz" }, saved.EntryFiles.Select(a => a.NAME));
            // Once downloaded, every saved entry is expected to be marked Latest.
            Assert.All(saved.EntryFiles, a => Assert.Equal(FileAcquisition.Latest, a.Acquisition));
        }

        [Fact] // A package changed on the web goes back to Update; one no longer listed is dropped
        public void ChangedPackagesAreMarkedForDownloadAgain()
        {
            var data = NewDir();
            // Only pack_a is on the server; pack_gone exists only in the saved list written below.
            MakeSpz(Path.Combine(data, "download", "DATASTATION_VER1", "pack_a.spz"), Guid.NewGuid().ToString().ToUpper());
            Directory.CreateDirectory(Temp.Roaming);
            // Both saved entries carry an old ID, size and entry time, so the server's copy of
            // pack_a differs from what was saved.
            XML<Settings>.XMLWriteSt(Temp.DATASTATION2, new Settings
            {
                CheckDate = DateTime.Today.AddDays(-1),
                EntryFiles = new[] { "pack_a.spz", "pack_gone.spz" }.Select(n => new EntryFile
                    { NAME = n, ID = "old", SIZE = 1, ENTRY_DATETIME = new DateTime(2020, 1, 1), Acquisition = FileAcquisition.Latest }).ToList(),
            });

            var pf = new ProductFile();
            using (StartServer(data))
            {
                SystemStruct.Root = NewDir();
                Assert.True(pf.WebDataUpdateAsync(false).Result);
            }
            var entry = Assert.Single(XML<Settings>.XMLReaderSt(Temp.DATASTATION2).EntryFiles);
            // The entry's ID becomes the package's path on the server.
            Assert.Equal(("pack_a.spz", "DATASTATION_VER1/pack_a.spz", FileAcquisition.Update), (entry.NAME, entry.ID, entry.Acquisition));
        }

        [Fact] // When the web lists cannot be had, the saved list is kept
        public void SavedPackagesAreKeptWhenTheWebListIsEmpty()
        {
            Directory.CreateDirectory(Temp.Roaming);
            XML<Settings>.XMLWriteSt(Temp.DATASTATION2, new Settings { CheckDate = DateTime.Today.AddDays(-1),
                EntryFiles = { new EntryFile { NAME = "pack_a.spz", ID = "old", Acquisition = FileAcquisition.Latest } } });
            // The server serves an empty folder, so no list can be had from it; Wait is used
            // because only the saved file is checked.
            using (StartServer(NewDir()))
                new ProductFile().WebDataUpdateAsync(false).Wait();
            Assert.Equal("pack_a.spz", Assert.Single(XML<Settings>.XMLReaderSt(Temp.DATASTATION2).EntryFiles).NAME);
        }

        [Fact] // From the parts of the drawing on (GmKF.dll can't be had here: README)
        public void PartsDialogFetchesTheMissingAndMarkedPartsBesideTheContentsDb()
        {
            var data = NewDir();
            var guids = new[] { Guid.NewGuid().ToString().ToUpper(), Guid.NewGuid().ToString().ToUpper() };
            foreach (var guid in guids)
            {
                // The server keeps each part under kenzai/<guid>/<guid>.gdp.
                Directory.CreateDirectory(Path.Combine(data, "kenzai", guid));
                File.WriteAllText(Path.Combine(data, "kenzai", guid, guid + ".gdp"), "part");
            }
            // The contents DB gets a folder of its own, and the fetched parts are expected to be
            // written beside it.
            var db = Path.Combine(NewDir(), "DStation.db");
            using (StartServer(data))
            {
                // A part the service does not have is skipped; the later ones are still fetched.
                Assert.Equal(DialogResult.Abort, OnUiThread(() => new ProgressDialog(db, new[] { Guid.NewGuid().ToString().ToUpper(), guids[0] }, new[] { guids[1] }).ShowDialog()));
            }
            // The dialog ends with Abort because of the unknown part, yet both real parts, one
            // from each list, are expected beside the DB.
            Assert.All(guids, g => Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(db), g, g + ".gdp"))));
        }
    }
}
