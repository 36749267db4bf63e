/*
 * Starts programs through the shell, finds running processes by executable path, folder or id,
 * kills them, and waits for them to end, optionally hiding an owning form while a child runs. Path
 * lookups work in two ways. The SearchProcess, KillProcess and GetSearchProcess scans read every
 * process's main module. SearchProcess2, SearchProcessID and WaitForExit query WMI's Win32_Process
 * through ManagementSearch for an exact ExecutablePath. StartToWaitForExit combines them:
 * StartProcess launches the child and waits, then a WMI poll by process id keeps the form hidden
 * until that id disappears, and the form is shown again afterwards or when the start throws.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Threading;
using System.Windows.Forms;

namespace Selveno.Talraro.Common.Process
{
    public class ProcessState
    {

        /// <summary>
        /// Returns the started process id, or 0 when the id cannot be read, for example after the
        /// first start fails with an error other than Win32Exception. The working directory is the
        /// executable's folder.
        /// </summary>
        public static int StartProcess(IWin32Window owner, string exepath, bool ownerHide = false, string commandInput = null, bool waitforExit = false)
        {

            int porcessid = 0;

            ProcessStartInfo psInfo = new ProcessStartInfo();
            psInfo.FileName = exepath;
            psInfo.WorkingDirectory = Path.GetDirectoryName(exepath);
            psInfo.Arguments = commandInput;
            psInfo.CreateNoWindow = false;
            psInfo.UseShellExecute = true;
            psInfo.ErrorDialog = false;
            if (owner != null) { psInfo.ErrorDialogParentHandle = owner.Handle; }

            psInfo.Verb = "";
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo = psInfo;
            var form = castOwner(owner);
            if (form != null)
            {
                // Binds the process's event callbacks to the form's thread. The form is hidden
                // before the start, and this method never shows it again, so callers must.
                p.SynchronizingObject = form;
                if (ownerHide) { form.Hide(); }
            }
            try
            {
                p.Start();
                // WaitForInputIdle throws InvalidOperationException for a process without a
                // message loop. The general catch below swallows it, so a started console program
                // still returns its id.
                p.WaitForInputIdle();
            }
            catch (Win32Exception)
            {
                //権限なしエラーは通常実行へ切り替える
                p.StartInfo.UseShellExecute = false;
                // The retry runs without the shell. Any exception it throws is not caught here and
                // leaves the method, with the owner form still hidden if ownerHide was set.
                p.Start();
                p.WaitForInputIdle();
            }
            catch (Exception)
            {
            }
            if (waitforExit)
            {
                try
                {
                    // InvalidOperationException here means no process is associated, as after a
                    // swallowed start failure, and the wait is skipped.
                    p.WaitForExit();
                }
                catch (InvalidOperationException) { }
            }
            try
            {
                // Id throws InvalidOperationException when the process never started, which leaves
                // the result at 0.
                porcessid = p.Id;
            }
            catch (InvalidOperationException) { }
            return porcessid;
        }
        /// <summary>
        /// 指定しているパスと一致しているプロセスがあるかを探して存在するかどうかを返す
        /// </summary>
        /// <param name="path">パス名称</param>
        /// <param name="directory">プロセスが動いているディレクトリで探す</param>
        /// <returns>見つかったらtrue</returns>
        public static bool SearchProcess(string path, bool directory = false)
        {
            bool bln = false;
            System.Diagnostics.Process[] ps = System.Diagnostics.Process.GetProcesses();
            foreach (System.Diagnostics.Process p in ps)
            {
                //64bitのEXE
                //程度情報取得するとサイズがゼロならエラーが起きるので、スルーする
                try
                {
                    if (directory)
                    {
                        // In directory mode, path must be the folder exactly as GetDirectoryName
                        // returns it, compared ignoring case. For example, C:\App matches
                        // C:\App\run.exe, but C:\App\ with a trailing separator or the parent C:\
                        // does not.
                        if (Path.GetDirectoryName(p.MainModule.FileName).Equals(path, StringComparison.OrdinalIgnoreCase))
                        {
                            bln = true;
                            break;
                        }
                    }
                    else
                    {
                        // Path mode compares the full main module file name, so a relative path or
                        // a short 8.3 name never matches.
                        if (p.MainModule.FileName.Equals(path, StringComparison.OrdinalIgnoreCase))
                        {
                            bln = true;
                            break;
                        }
                    }

                }
                catch (Win32Exception) { }
                catch (InvalidOperationException) { }

            }
            // MainModule throws Win32Exception for processes whose modules cannot be read and
            // InvalidOperationException for processes that exited during the scan. Both are caught
            // per process, so one such process does not stop the search.
            return bln;
        }
        /// <summary>
        /// 指定しているパスと一致しているプロセスがあるかを探して存在するかどうかを返す
        /// </summary>
        /// <param name="path">パス名称</param>
        /// <returns>見つかったらtrue</returns>
        public static bool SearchProcess2(string path)
        {
            bool bln = false;

            // Unlike SearchProcess, the match is made by WMI on the full ExecutablePath only.
            if (ManagementSearch(path) != null)
            {
                bln = true;
            }

            return bln;
        }
        public static int SearchProcessID(string path)
        {
            int pid = 0;
            System.Management.ManagementObject manage = ManagementSearch(path);
            if (manage != null)
            {
                // ProcessId is read as text and parsed. The result is 0 when nothing matches,
                // which callers treat as not found.
                pid = int.Parse(manage["ProcessId"].ToString());
            }

            return pid;
        }
        /// <summary>
        /// 指定しているパスと一致しているプロセスの検索結果を返す
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private static ManagementObject ManagementSearch(string path)
        {
            // Backslashes are doubled and single quotes escaped because the path sits inside a
            // quoted WQL string literal; for example, C:\App\run.exe becomes C:\\App\\run.exe.
            // When several instances run, only the first result is returned.
            string query = "SELECT ProcessId, ExecutablePath FROM Win32_Process WHERE ExecutablePath = '" + path.Replace(@"\", @"\\").Replace("'", @"\'") + "'";

            System.Management.ManagementObject manage = null;
            using (System.Management.ManagementObjectSearcher searcher = new System.Management.ManagementObjectSearcher(query))
            {
                using (System.Management.ManagementObjectCollection collection = searcher.Get())
                {
                    manage = collection.Cast<ManagementObject>().FirstOrDefault();
                }
            }
            return manage;
        }
        /// <summary>
        /// 指定しているプロセスIDと一致しているプロセスがあるかを探して存在するかどうかを返す
        /// </summary>
        /// <param name="proid">プロセスID</param>
        /// <returns>見つかったらtrue</returns>
        public static bool SearchProcess(int proid)
        {

            bool bln = false;

            try
            {
                // GetProcessById throws ArgumentException when no process has the id, and that
                // case is reported as false. The returned Process is not kept.
                System.Diagnostics.Process.GetProcessById(proid);
                bln = true;
            }
            catch (ArgumentException) { }

            return bln;
        }
        /// <summary>
        /// 指定しているプロセスIDと一致しているプロセスがあるかを探して存在するかどうかを返す
        /// </summary>
        /// <param name="proid">プロセスID</param>
        /// <returns>見つかったらtrue</returns>
        public static bool SearchProcess2(int proid)
        {

            bool bln = false;

            // Gives the same existence test as SearchProcess(int), but through WMI.
            // StartToWaitForExit polls this method between sleeps.
            string query = "SELECT ProcessId, ExecutablePath FROM Win32_Process WHERE ProcessId = " + proid.ToString();
            using (System.Management.ManagementObjectSearcher searcher = new System.Management.ManagementObjectSearcher(query))
            {
                using (System.Management.ManagementObjectCollection collection = searcher.Get())
                {
                    ManagementObject manage = collection.Cast<ManagementObject>().FirstOrDefault();
                    if (manage != null)
                    {
                        bln = true;
                    }
                }
            }
            return bln;
        }

        /// <summary>
        /// 指定しているプロセスIDに該当するプロセスを返す。見つからない場合は例外。
        /// </summary>
        /// <param name="proid">プロセスid</param>
        /// <returns></returns>
        public static System.Diagnostics.Process GetProcess(int proid)
        {
            return System.Diagnostics.Process.GetProcessById(proid);
        }

        /// <summary>
        /// 指定されたパスのプロセスがあればkillする
        /// </summary>
        /// <param name="path"></param>
        public static bool KillProcess(string path, bool directory = false)
        {
            bool bln = false;
            System.Diagnostics.Process[] ps = System.Diagnostics.Process.GetProcesses();
            foreach (System.Diagnostics.Process p in ps)
            {
                //64bitのEXE
                //程度情報取得するとサイズがゼロならエラーが起きるので、スルーする
                try
                {
                    // In directory mode every process under the folder is killed and the scan
                    // continues. In path mode the loop stops after the first kill, so other
                    // instances of the same executable keep running.
                    if (directory)
                    {
                        if (Path.GetDirectoryName(p.MainModule.FileName).Equals(path, StringComparison.OrdinalIgnoreCase))
                        {
                            // A Win32Exception from Kill, such as access denied, is caught below.
                            // That process is then skipped without setting the result.
                            p.Kill();
                            bln = true;
                        }
                    }
                    else
                    {
                        if (p.MainModule.FileName.Equals(path, StringComparison.OrdinalIgnoreCase))
                        {
                            p.Kill();
                            bln = true;
                            break;

                        }
                    }
                }
                catch (Win32Exception) { }
                catch (InvalidOperationException) { }
            }
            return bln;
        }
        /// <summary>
        /// Because StartProcess is called with waitforExit true, it already blocks until the child
        /// ends. The loop after it runs only while WMI still reports the id, sleeping sleeptime
        /// milliseconds and pumping messages each round.
        /// </summary>
        public static void StartToWaitForExit(IWin32Window owner, string exepath, bool ownerHide = false, string commandInput = null, int sleeptime = 500)
        {
            int procesid = 0;
            try
            {
                procesid = StartProcess(owner, exepath, ownerHide, commandInput, true);
            }
            catch
            {
                // Any start failure shows the owner form that StartProcess may have hidden, then
                // rethrows to the caller.
                System.Windows.Forms.Form hidden = castOwner(owner);
                if (hidden != null) { hidden.Show(); }
                throw;
            }


            //ループして動き終わってから終了する
            System.Windows.Forms.Form form2 = castOwner(owner);
            // A zero id means the start could not be tracked, so the wait is skipped and the form
            // is shown at once.
            if (procesid != 0)
            {
                while (SearchProcess2(procesid))
                {
                    // Hides the form on every round in which it is visible, even when ownerHide
                    // was false.
                    if (form2 != null && form2.Visible) { form2.Hide(); }
                    //少し眠る
                    Thread.Sleep(sleeptime);
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            if (form2 != null) { form2.Show(); }
        }
        /// <summary>
        /// 指定されたパスのプロセスが無くなるまで待機する
        /// </summary>
        /// <param name="path"></param>
        /// <param name="directory"></param>
        /// <param name="sleeptime">ループ間隔ミリ秒</param>
        /// <param name="endtime">処理終了時間ミリ秒</param>
        public static void WaitForExit(string path, bool directory = false, int sleeptime = 500, int endtime = 8000)
        {
            Stopwatch swatch = new Stopwatch();
            swatch.Start();
            // The timeout is checked only after each sleep. With the defaults of 500 and 8000, the
            // loop gives up after 16 or 17 sleeps, just over 8 seconds, and can pass endtime by up
            // to one sleeptime.
            while (SearchProcess2(path))
            {
                //少し眠る
                Thread.Sleep(sleeptime);
                //終了時間を超えたら抜ける
                if (swatch.ElapsedMilliseconds > endtime) { break; }
                System.Windows.Forms.Application.DoEvents();
            }
            swatch.Stop();

        }
        internal static System.Windows.Forms.Form castOwner(IWin32Window owner)
        {
            System.Windows.Forms.Form form = null;
            // Returns the owner only when it is a Form, because hiding, showing and
            // SynchronizingObject here all need a Form. Any other IWin32Window gives null.
            if (owner != null && owner is System.Windows.Forms.Form)
            {
                form = owner as System.Windows.Forms.Form;
            }
            return form;
        }
        /// <summary>
        /// Returns the id of the first process whose main module path, or folder in directory mode,
        /// matches ignoring case. Returns 0 when nothing matches or no module could be read.
        /// </summary>
        public static int GetSearchProcess(string path, bool directory = false)
        {
            int procid = 0;
            System.Diagnostics.Process[] ps = System.Diagnostics.Process.GetProcesses();
            foreach (System.Diagnostics.Process p in ps)
            {
                //64bitのEXE
                //程度情報取得するとサイズがゼロならエラーが起きるので、スルーする
                try
                {
                    if (directory)
                    {
                        if (Path.GetDirectoryName(p.MainModule.FileName).Equals(path, StringComparison.OrdinalIgnoreCase))
                        {

                            procid = p.Id;
                            break;

                        }
                    }
                    else
                    {
                        if (p.MainModule.FileName.Equals(path, StringComparison.OrdinalIgnoreCase))
                        {
                            procid = p.Id;
                            break;

                        }
                    }

                }
                catch (Win32Exception) { }
                catch (InvalidOperationException) { }
            }
            return procid;
        }
    }
}
