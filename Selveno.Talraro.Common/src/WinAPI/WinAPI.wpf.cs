/*
 * Declares kernel32 interop: a flags enum of process access rights and P/Invoke signatures for
 * opening a process handle and allocating a console window. Callers combine the flags into the
 * access mask passed to OpenProcess.
 */
using System;
using System.Runtime.InteropServices;

namespace Selveno.Talraro.Common.WinAPI
{
    public class kernel
    {
        /// <summary>
        /// Flags allows members to be combined, e.g. VirtualMemoryRead | QueryInformation gives
        /// 0x410.
        /// </summary>
        [Flags]
        public enum ProcessAccessFlags : uint
        {
            /// <summary>
            /// 0x001F0FFF covers the bits 0x0FFF and 0x1F0000, so it includes Synchronize but not
            /// the 0x1000 bit of QueryLimitedInformation.
            /// </summary>
            All = 0x001F0FFF,   // 指定できるすべてのアクセスを意味します。
            Terminate = 0x00000001,     // 指定したプロセスを緊急終了(terminate)できるアクセスを意味します。
            CreateThread = 0x00000002,  // スレッドを作成できるアクセスを意味します。
            VirtualMemoryOperation = 0x00000008,    // プロセス内にある、仮想メモリの内容を操作できるアクセスを意味します。
            VirtualMemoryRead = 0x00000010,     // ReadProcessMemoryで、ページにアクセスできるアクセスを意味します。
            VirtualMemoryWrite = 0x00000020,    // WriteProcessMemoryで、ページにアクセスできるアクセスを意味します。
            DuplicateHandle = 0x00000040,   // DuplicateHandleでプロセス上でハンドルのコピーを作成できるアクセスを意味します。
            CreateProcess = 0x000000080,    // プロセスを作成できるアクセスを意味します。
            SetQuota = 0x00000100,  // 割当量を操作できるアクセスを意味します。
            SetInformation = 0x00000200,    // Priority Class情報を操作できるアクセスを意味します。
            QueryInformation = 0x00000400,  // プロセス上で情報を操作できるアクセスを意味します。
            QueryLimitedInformation = 0x00001000,   // 制限付きで情報(GetExitCodeProcess,GetPriorityClass,QueryFullProcessImageName)を取得できるアクセスを意味します。
            Synchronize = 0x00100000,   // 対象プロセスが非同期のときに待機できることを意味します。
        }

        /// <summary>
        /// OpenProcess returns IntPtr.Zero on failure; because SetLastError is true, the cause can
        /// be read with Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern IntPtr OpenProcess(
            ProcessAccessFlags processAccess,
            bool bInheritHandle,
            int processId);

        // DLLのインポート
        [DllImport("kernel32.dll")]
        public static extern bool AllocConsole();
    }
}
