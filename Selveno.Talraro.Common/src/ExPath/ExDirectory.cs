/*
 * Classifies a path's drive type and takes the server and share root from UNC paths, treating both
 * slash styles as UNC prefixes.
 */
using System;
using System.IO;

namespace Selveno.Talraro.Common.ExPath
{
    /// <summary>
    /// フォルダ パスの補助
    /// </summary>
    public partial class ExDirectory
    {
        /// <summary>
        /// パスのドライブ種別を取得する。UNC パス (\\server\share\...) は Unknown、ルートの無いパスは
        /// NoRootDirectory。
        /// </summary>
        public static DriveType GetDriveType(string path)
        {
            if (string.IsNullOrEmpty(path)) return DriveType.NoRootDirectory;
            // UNC paths are reported as Unknown before any DriveInfo call.
            // DirectoryInfoExtension.ExistsNet relies on this to choose the reconnect path.
            if (path.StartsWith(@"\\") || path.StartsWith("//")) return DriveType.Unknown;
            string root = Path.GetPathRoot(path);
            if (string.IsNullOrEmpty(root)) return DriveType.NoRootDirectory;
            try
            {
                return new DriveInfo(root).DriveType;
            }
            catch (ArgumentException)
            {
                // DriveInfo rejects roots it cannot use as drives, and those are treated like
                // paths without a root.
                return DriveType.NoRootDirectory;
            }
        }

        /// <summary>
        /// UNC パスの共有名部分 (\\server\share)。UNC でなければ null。
        /// </summary>
        internal static string GetShareRoot(string path)
        {
            if (path == null || !(path.StartsWith(@"\\") || path.StartsWith("//"))) return null;
            // Splits on both slash kinds and drops empty parts, so "//srv//share/dir" gives
            // ["srv", "share", "dir"].
            string[] parts = path.Substring(2).Split(new[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0) return null;
            // Always rebuilds the root with backslashes. For example, "\\srv\share\dir" gives
            // "\\srv\share", "//srv" gives "\\srv", and a bare "\\" gives null.
            return parts.Length == 1 ? @"\\" + parts[0] : @"\\" + parts[0] + @"\" + parts[1];
        }
    }
}
