/*
 * Works with the server behind a UNC path. NetStatus pings the host part of the share root and
 * maps the outcome to three codes. NetUser calls the Windows mpr.dll functions to connect to or
 * disconnect from the share root. Both take any path inside a share and reduce it through
 * ExDirectory.GetShareRoot first, so deeper folders act on their \\server\share root. Paths that
 * are not UNC get ErrorCode.Not from PingStatus, or error 53 from NetUser, without any network
 * call.
 */
using System;
using System.IO;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;

namespace Selveno.Talraro.Common.ExPath
{
    /// <summary>
    /// ネットワーク上のフォルダ
    /// </summary>
    public class NetWork
    {
        /// <summary>
        /// ネットワーク応答の確認
        /// </summary>
        public class NetStatus
        {
            public enum ErrorCode
            {
                /// <summary>異常なし (応答あり、またはネットワーク パスでない)</summary>
                Not = 0,
                /// <summary>時間内に応答なし</summary>
                TimeOut,
                /// <summary>送れない・到達しない</summary>
                Failed,
            }

            /// <summary>
            /// UNC パスのサーバーに ping を送り、timeout ミリ秒以内の応答を確かめる。
            /// </summary>
            public static ErrorCode PingStatus(string path, int timeout)
            {
                string share = ExDirectory.GetShareRoot(path);
                // A local or relative path has no server to ask, so it counts as no error.
                if (share == null) return ErrorCode.Not;
                // GetShareRoot always returns backslashes, so the first part after the leading
                // pair is the host; for example, "\\srv\share" gives "srv".
                string host = share.Substring(2).Split('\\')[0];
                try
                {
                    using (Ping ping = new Ping())
                    {
                        // The timeout is in milliseconds; a timeout of 0 leaves the wait to the
                        // Ping class.
                        PingReply reply = ping.Send(host, timeout);
                        if (reply.Status == IPStatus.Success) return ErrorCode.Not;
                        if (reply.Status == IPStatus.TimedOut) return ErrorCode.TimeOut;
                        // Any other status, such as an unreachable destination, is reported as
                        // Failed.
                        return ErrorCode.Failed;
                    }
                }
                catch (PingException)
                {
                    // A host name that cannot be resolved or sent to ends here, not as a reply
                    // status.
                    return ErrorCode.Failed;
                }
                catch (System.Net.Sockets.SocketException)
                {
                    // Mono reports an unknown host this way rather than as a PingException.
                    return ErrorCode.Failed;
                }
            }
        }

        /// <summary>
        /// ネットワーク共有への接続 (mpr.dll)
        /// </summary>
        public class NetUser
        {
            /// <summary>
            /// The Win32 value that marks a disk share in NETRESOURCE.dwType.
            /// </summary>
            private const int RESOURCETYPE_DISK = 1;
            /// <summary>
            /// The Win32 "network path not found" code, which is returned here for paths that are
            /// not UNC.
            /// </summary>
            private const int ERROR_BAD_NETPATH = 53;

            /// <summary>
            /// Its fields must stay in the Win32 NETRESOURCE order. As a class, it is passed to the
            /// native call as a pointer.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private class NETRESOURCE
            {
                public int dwScope;
                public int dwType;
                public int dwDisplayType;
                public int dwUsage;
                public string lpLocalName;
                public string lpRemoteName;
                public string lpComment;
                public string lpProvider;
            }

            [DllImport("mpr.dll", CharSet = CharSet.Unicode)]
            private static extern int WNetAddConnection2(NETRESOURCE lpNetResource, string lpPassword, string lpUsername, int dwFlags);

            [DllImport("mpr.dll", CharSet = CharSet.Unicode)]
            private static extern int WNetCancelConnection2(string lpName, int dwFlags, bool fForce);

            /// <summary>
            /// パスの共有 (\\server\share) に接続する。0 で成功、それ以外は Win32 エラー コード。
            /// </summary>
            public static int ConnectDisk(string path, string user, string password)
            {
                string share = ExDirectory.GetShareRoot(path);
                if (share == null) return ERROR_BAD_NETPATH;
                // lpLocalName stays null, so the share is connected without mapping a drive
                // letter.
                var resource = new NETRESOURCE() { dwType = RESOURCETYPE_DISK, lpRemoteName = share };
                // A dwFlags value of 0 makes the connection not persistent across logons. The
                // returned 0 or Win32 code is passed straight back to the caller.
                return WNetAddConnection2(resource, password, user, 0);
            }

            /// <summary>
            /// パスの共有への接続を切る。0 で成功、それ以外は Win32 エラー コード。
            /// </summary>
            public static int DisConnectDisk(string path)
            {
                string share = ExDirectory.GetShareRoot(path);
                if (share == null) return ERROR_BAD_NETPATH;
                // Force true drops the connection even while files on it are open. Flags 0 leave
                // the stored profile unchanged.
                return WNetCancelConnection2(share, 0, true);
            }
        }
    }
}
