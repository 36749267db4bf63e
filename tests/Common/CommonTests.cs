/*
 * Exercises the shared library's helpers: the folder layout built from an install root, ini and
 * registry settings, the SPX editor dialog, string encryption round trips, the daily explorer log
 * with pruning of old files, expression-built filters over plain objects, and starting, finding
 * and killing processes. Each test that touches disk works in its own fresh folder from NewDir, so
 * no test reads another's files. The class joins the LogManager collection, so its log test does
 * not overlap other code that logs through the same LogManager.Current.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Selveno.Talraro.Common;
using Selveno.Talraro.Common.Constant;
using Selveno.Talraro.Common.Forms;
using Selveno.Talraro.Common.GALTENIX;
using Selveno.Talraro.Common.IO;
using Selveno.Talraro.Common.Process;
using Selveno.Talraro.Common.Utility;
using Selveno.Talraro.Common.Win32;
using Selveno.Talraro.Common.WinAPI;
using Xunit;

namespace Tests.Common
{
    /// <summary>Runs alone: the log test owns LogManager.Current, which other parts' code logs through.</summary>
    [CollectionDefinition("LogManager", DisableParallelization = true)]
    public class LogManagerCollection { }

    [Collection("LogManager")]
    public class CommonTests
    {
        /// <summary>
        /// Each call makes a new folder under the temp path's "common" folder, named by a GUID in
        /// "N" form (32 hex digits, no hyphens), so repeated runs and tests never share one.
        /// </summary>
        private static string NewDir()
        {
            var dir = Path.Combine(Path.GetTempPath(), "common", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        [Fact]
        public void FolderLayoutFollowsTheInstallRootAndThePropertyTree()
        {
            var root = NewDir();
            // The constructor taking a root sets the base that GetFullPath resolves against; the
            // parameterless one made next must leave that root as it was, which the following
            // assertion checks.
            new SystemStruct(root);
            Assert.Equal(Path.Combine(root, "master", "icon", "OverLay", "IconOverLay.clk"), SystemStruct.GetFullPath(SystemStruct.EN.fIconOverLay));
            new SystemStruct();
            Assert.Equal(root, SystemStruct.Root);

            var guid = Guid.NewGuid();
            // With _sys_galtenix and _sys_galtenix_01 both present, SystemOverlap is expected to
            // move on to _sys_galtenix_02, the next numbered name not taken.
            Directory.CreateDirectory(Path.Combine(root, guid.ToString(), "_sys_galtenix"));
            Directory.CreateDirectory(Path.Combine(root, guid.ToString(), "_sys_galtenix_01"));
            var mydoc = new MyDocStruct(Path.Combine(root, guid.ToString(), "_sys_galtenix"));
            Assert.Equal(Path.Combine(root, guid.ToString(), "_sys_galtenix", "mydoc", "estimate", "ALPLAN.spx"), mydoc.GetGALTENIX_PlanSPXFullName);
            mydoc.SystemOverlap();
            Assert.Equal("_sys_galtenix_02", mydoc.SystemFullName);
            // Nothing in the test creates Temp.dfiles, so the layout code above is expected to
            // have made it.
            Assert.True(Directory.Exists(Temp.dfiles));
        }

        [Fact]
        public void IniSettingsAreReadAndWrittenThroughTheProfileFunctions()
        {
            var ini = Path.Combine(NewDir(), "ccad.ini");
            // The file is written in ExResources.UseEncoding so that the non-ASCII company value
            // reads back unchanged through the profile functions.
            File.WriteAllText(ini, "[regkey]\r\ncompany=テスト工務店\r\n[mode]\r\nconcier=3\r\n", ExResources.UseEncoding);
            Assert.Equal("テスト工務店", IniFile.GetString("regkey", "company", "x", ini));
            Assert.Equal(3, IniFile.GetInt("mode", "concier", ini));
            // The overload with a default returns that default, 7 here, for a key the section does
            // not hold.
            Assert.Equal(7, IniFile.GetInt("mode", "missing", 7, ini));
            // WriteIniFile rewrites the file in place; the checks after it expect auth/web to be
            // set to HaspType while the regkey company written earlier survives.
            CCadIni.WriteIniFile(ini);
            Assert.Equal(CCadIni.HaspType, IniFile.GetInt("auth", "web", -1, ini));
            Assert.Equal("テスト工務店", IniFile.GetString("regkey", "company", ini));
            Assert.Equal("設定が完了しました。再起動を行ってください。", DocKIni.Vive_Restart);
        }

        [Fact]
        public void RegistrySettingsGiveTheServerUrls()
        {
            ExRegistry.LocalMachineSetValue(RegSet.LM_Key, "url_update_primary", "http://127.0.0.1:8765/", Microsoft.Win32.RegistryView.Registry32);
            // The work key's __targv01 holds a plan path whose GUID folder sits two levels above
            // the file; RegSet.OpenGUID is expected to take that GUID out of the path.
            using (var work = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(RegSet.Work))
                work.SetValue("__targv01", Path.Combine(NewDir(), "AAAAAAAA-0000-0000-0000-000000000001", "_sys_galtenix", "plan.spx"));
            Assert.Equal("AAAAAAAA-0000-0000-0000-000000000001", RegSet.OpenGUID);
            Assert.Equal("http://127.0.0.1:8765/", WebSet.PrimaryServer);
            // The test writes no timeout value, and 5000 is what ServerTimeout is expected to
            // give.
            Assert.Equal(5000, WebSet.ServerTimeout);
            // SetFlag writes the flag that Flag then reads back as "on".
            Selveno.Talraro.Common.Anoto.RegSet.SetFlag();
            Assert.Equal("on", Selveno.Talraro.Common.Anoto.RegSet.Flag);
        }

        [Fact]
        public void SpxIsEditedInItsDialogAndSaved()
        {
            var file = Path.Combine(NewDir(), "ALPLAN.spx");
            var spx = new SPX { SPXFile = file };
            spx.NewSPX();
            spx.AddData(SPX._PlanName, "山田邸");
            spx.SaveSpx();

            // A second SPX instance reads the saved file, so the dialog edits what came from disk
            // and not the object that wrote it.
            var read = new SPX { SPXFile = file };
            read.ReadSpx();
            using (var dialog = new EditIni { Spx = read })
            {
                // Show rather than ShowDialog keeps the call from blocking, so the test can reach
                // the dialog's private controls and press save itself.
                dialog.Show();
                // exListView1 and btnSave are private fields, reached by reflection with NonPublic
                // and Instance; renaming either field breaks this test.
                var list = (ListView)typeof(EditIni).GetField("exListView1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                Assert.Equal("山田邸", list.Items[0].SubItems[1].Text); // Version is hidden
                list.Items[0].SubItems[1].Text = "佐藤邸";
                ((Button)typeof(EditIni).GetField("btnSave", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).PerformClick();
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
            // This read uses the ReadSpx(file) overload instead of setting SPXFile, so both ways
            // of loading are covered.
            var saved = new SPX();
            saved.ReadSpx(file);
            Assert.Equal("佐藤邸", saved.GetData(SPX._PlanName));
            // The test never sets the version itself, so "1" comes from NewSPX, the save or the
            // dialog.
            Assert.Equal("1", saved.GetData(SPX._Version));
        }

        [Fact]
        public void EncryptionRoundTrips()
        {
            // The secret mixes Japanese text with ASCII to check that multi-byte characters
            // survive each round trip.
            var secret = "見積 2026";
            var encrypted = StringEncryptDecode.EncryptString(secret);
            Assert.NotEqual(secret, encrypted);
            Assert.Equal(secret, StringEncryptDecode.DecodeString(encrypted));
            // The second argument is false on the encrypting call and true on the decoding one;
            // the third must match on both calls, and both of its values are tried.
            Assert.Equal(secret, Encrypt.E3DES(Encrypt.E3DES(secret, false, true), true, true));
            Assert.Equal(secret, Encrypt.E3DES(Encrypt.E3DES(secret, false, false), true, false));
        }

        [Fact]
        public void LogIsAppendedToTheFileOfTheDayAndOldFilesArePruned()
        {
            var dir = NewDir();
            var explorer = Directory.CreateDirectory(Path.Combine(dir, "explorer"));
            // Fifteen empty log files with older dated names give the pruning something to delete
            // once today's file is added.
            for (int i = 1; i <= 15; i++)
                File.WriteAllText(Path.Combine(explorer.FullName, $"2020-01-{i:D2}explorer_log.txt"), "");
            // Pointing the log at the new folder sends its files to the explorer subfolder made
            // above.
            LogManager.Current.SetRootDir(dir);
            LogManager.Current.Log.Clear(); // what other parts' code logged before and did not save
            LogManager.Current.Log.Append(LogManager.FormatLine("取込", "A"));
            // Saving twice must append to the same day's file, which is why exactly two lines are
            // expected rather than one.
            LogManager.Current.Save();
            LogManager.Current.Log.Append(LogManager.FormatLine("取込", "B"));
            LogManager.Current.Save();
            // The day's file name is the current date in yyyy-MM-dd followed directly by
            // explorer_log.txt.
            var today = Path.Combine(explorer.FullName, DateTime.Today.ToString("yyyy-MM-dd") + "explorer_log.txt");
            var lines = File.ReadAllLines(today, ExResources.UseEncoding);
            Assert.Equal(2, lines.Length);
            Assert.Contains("取込", lines[0]);
            Assert.Equal(15, explorer.GetFiles().Length); // 14 old kept, the oldest deleted, today's added
            Assert.False(File.Exists(Path.Combine(explorer.FullName, "2020-01-01explorer_log.txt")));
        }

        /// <summary>
        /// Target type for the built predicates; its properties cover a string, a long, a nullable
        /// int, a DateTime and a nested Row for dotted paths.
        /// </summary>
        public class Row
        {
            public string Name { get; set; }
            public long Size { get; set; }
            public int? Count { get; set; }
            public DateTime Time { get; set; }
            public Row Parent { get; set; }
        }

        [Fact]
        public void FiltersAreBuiltFromFieldOperatorKeywordLists()
        {
            var rows = new List<Row>
            {
                new() { Name = "Door-A", Size = 10 },
                new() { Name = "door-b", Size = 5_000_000_000 },
                new() { Name = "Window", Size = 10 },
            };
            // Under AND, the case-insensitive contains matches Door-A and door-b, and the size
            // test then leaves only door-b.
            var query = new LamdaUtility { AndOr = LamdaUtility.AndOrType.AND };
            query.AddQuery(LamdaUtility.QueryType.StringContainsIgnoreCase, "Name", "DOOR");
            query.AddQuery(LamdaUtility.QueryType.Equal, "Size", 5_000_000_000L);
            Assert.Equal(["door-b"], rows.Where(LamdaUtility<Row>.GetPredicate(query).Compile()).Select(r => r.Name));

            // Under OR, "Win" as a prefix matches Window and "-A" as a suffix matches Door-A; the
            // result keeps the list's order.
            var or = new LamdaUtility { AndOr = LamdaUtility.AndOrType.OR };
            or.AddQuery(LamdaUtility.QueryType.StringForward, "Name", "Win");
            or.AddQuery(LamdaUtility.QueryType.StringBackward, "Name", "-A");
            Assert.Equal(["Door-A", "Window"], rows.Where(LamdaUtility<Row>.GetPredicate(or).Compile()).Select(r => r.Name));

            // An int keyword on a nullable int, a time with milliseconds, and a dotted name into a sub-object.
            var time = new DateTime(2026, 1, 2, 3, 4, 5, 678);
            rows[1].Count = 3;
            rows[1].Time = time;
            // Each row gets a Parent whose Name is its own name upper-cased, so "Parent.Name"
            // equal to DOOR-B picks door-b's row.
            rows.ForEach(r => r.Parent = new Row { Name = r.Name.ToUpper() });
            var typed = new LamdaUtility { AndOr = LamdaUtility.AndOrType.AND };
            typed.AddQuery(LamdaUtility.QueryType.Equal, "Count", 3);
            typed.AddQuery(LamdaUtility.QueryType.Equal, "Time", time);
            typed.AddQuery(LamdaUtility.QueryType.Equal, "Parent.Name", "DOOR-B");
            Assert.Equal(["door-b"], rows.Where(LamdaUtility<Row>.GetPredicate(typed).Compile()).Select(r => r.Name));
        }

        [Fact]
        public void ProcessesAreStartedFoundAndKilled()
        {
            var exe = Path.Combine(NewDir(), "sleeper");
            // A copy of /bin/sleep under a new name lets the name-based search and kill find only
            // this test's process.
            File.Copy("/bin/sleep", exe);
            // The command input "30" is passed as sleep's argument, so the process lives long
            // enough to be searched for and killed.
            int pid = ProcessState.StartProcess(null, exe, commandInput: "30");
            Assert.NotEqual(0, pid);
            Assert.True(ProcessState.SearchProcess(pid));
            Assert.True(ProcessState.SearchProcess(exe));
            Assert.True(ProcessState.KillProcess(exe));
            // Waiting up to five seconds for exit keeps the next search from still seeing the
            // process while it ends.
            ProcessState.GetProcess(pid)?.WaitForExit(5000);
            Assert.False(ProcessState.SearchProcess(exe));
            // This run sleeps two seconds and is left to end by itself; WaitForExit with a 20000
            // limit waits for that before SearchProcess2 is checked again.
            pid = ProcessState.StartProcess(null, exe, commandInput: "2");
            Assert.Equal(pid, ProcessState.SearchProcessID(exe));
            Assert.True(ProcessState.SearchProcess2(pid));
            ProcessState.WaitForExit(exe, endtime: 20000);
            Assert.False(ProcessState.SearchProcess2(pid));
            Assert.False(OSInfomation.IsOS(29)); // OS_ANYSERVER
            Assert.Equal("この操作を正しく終了しました。", Selveno.Talraro.Common.WinAPI.NormalError.ErrorMessage(Selveno.Talraro.Common.WinAPI.NormalError.ErrorCode.ERROR_SUCCESS));
        }
    }
}
