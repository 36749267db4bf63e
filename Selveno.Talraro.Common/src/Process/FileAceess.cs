/*
 * Finds the shell command registered in the registry's classes root for a file's extension and
 * verb, and opens files or folders through the shell. FileOpen uses that lookup only as a check
 * before starting the file by its own path. FileOpenWait hands the path to ProcessState to start a
 * program and block until it ends, and OpenExplorer starts Explorer on a path. Errors while
 * starting are shown in a message box, not thrown.
 */
using Microsoft.Win32;
using System;
using System.IO;
using System.Windows.Forms;

namespace Selveno.Talraro.Common.Process
{
    public class FileAceess
    {

        public static string FindAssociatedExecutableFile(string fileName, string extra)
        {
            // 拡張子
            var extension = Path.GetExtension(fileName);

            // レジストリから関連付けを取得
            var classesRootKey = Registry.ClassesRoot.OpenSubKey(extension);
            // Returns null when the extension has no key. An extension key whose program id has no
            // matching shell, verb and command key returns an empty string instead, and FileOpen
            // treats both the same through IsNullOrEmpty.
            if (classesRootKey == null) return null;

            var progId = (string)classesRootKey.GetValue("");
            classesRootKey.Close();

            // The lookup has two steps: the extension key's default value gives a program id, and
            // the command line is then read from progId\shell\extra\command.
            var shellCommandKey = Registry.ClassesRoot.OpenSubKey(string.Format("{0}\\shell\\{1}\\command", progId, extra));
            if (shellCommandKey == null) return String.Empty;

            // 実行ファイルのパス
            var executablePath = (string)shellCommandKey.GetValue("");

            shellCommandKey.Close();
            return executablePath;
        }

        /// <summary>
        /// 開くメニューで開く
        /// </summary>
        /// <param name="path"></param>
        public static bool FileOpen(string path)
        {
            bool bln = false;
            // The registry command is only checked to exist. The file itself is started, so the
            // shell picks the handler.
            if (!string.IsNullOrEmpty(FindAssociatedExecutableFile(path, "open")))
            {
                try { System.Diagnostics.Process.Start(path); bln = true; }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
            }
            return bln;
        }
        public static bool FileOpenWait(IWin32Window owner, string path, bool ownerHide = false, int sleeptime = 500)
        {
            bool bln = false;

            if (!string.IsNullOrEmpty(path))
            {

                try
                {
                    // A failed start thrown from StartToWaitForExit is caught below, its message
                    // is shown and false is returned. On success the call returns only after the
                    // started program has ended.
                    ProcessState.StartToWaitForExit(owner, path, ownerHide, null, sleeptime);
                    bln = true;
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
            }
            return bln;
        }
        /// <summary>
        /// エクスプローラーを開く
        /// </summary>
        /// <param name="path">パス。フォルダまたはファイルのパスを指定する</param>
        public static void OpenExplorer(string path)
        {
            if (path == null) { return; }


            ProcessState.StartProcess(null, "EXPLORER.EXE", false, "/e, " + path);
        }
    }
}
