/*
 * Checks that a folder exists and can reconnect a UNC share when it does not.
 */
using System.IO;

namespace Selveno.Talraro.Common
{
    /// <summary>
    /// DirectoryInfo の拡張
    /// </summary>
    public static class DirectoryInfoExtension
    {
        /// <summary>
        /// ネットワーク上にもあり得るフォルダの有無。見つからない UNC パスは共有に接続し直してから確かめる。
        /// </summary>
        public static bool ExistsNet(this DirectoryInfo directory)
        {
            // DirectoryInfo caches Exists, so it is refreshed before each check.
            directory.Refresh();
            if (directory.Exists) return true;
            // GetDriveType gives Unknown for UNC paths, so only those go on to a connection
            // attempt; a missing local folder is simply false.
            if (ExPath.ExDirectory.GetDriveType(directory.ToString()) != DriveType.Unknown) return false;
            // Null user and password leave the credentials to the system defaults. Any nonzero
            // Win32 code counts as not found.
            if (ExPath.NetWork.NetUser.ConnectDisk(directory.ToString(), null, null) != 0) return false;
            directory.Refresh();
            return directory.Exists;
        }
    }
}
