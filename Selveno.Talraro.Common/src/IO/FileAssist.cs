using System.IO;

namespace Selveno.Talraro.Common.IO
{
    /// <summary>
    /// Folder copy and delete.
    /// </summary>
    public static class FileAssist
    {
        /// <summary>
        /// Copies (or, with move, moves) the files of sourceDirName into destDirName, creating it,
        /// and the sub-folders likewise unless topOnly. A file already at the destination is
        /// replaced when overwrite, else kept.
        /// </summary>
        public static void CopyDirectory(string sourceDirName, string destDirName, bool move, bool topOnly, bool overwrite)
        {
            Directory.CreateDirectory(destDirName);
            foreach (string file in Directory.GetFiles(sourceDirName))
            {
                string dest = Path.Combine(destDirName, Path.GetFileName(file));
                if (File.Exists(dest))
                {
                    if (!overwrite)
                    {
                        continue;
                    }
                    File.SetAttributes(dest, FileAttributes.Normal);
                    File.Delete(dest);
                }
                if (move)
                    File.Move(file, dest);
                else
                    File.Copy(file, dest);
            }
            if (!topOnly)
            {
                foreach (string dir in Directory.GetDirectories(sourceDirName))
                {
                    CopyDirectory(dir, Path.Combine(destDirName, Path.GetFileName(dir)), move, topOnly, overwrite);
                }
            }
        }

        /// <summary>Deletes the folder and everything in it, read-only files too; nothing when it is missing.</summary>
        public static void DeleteDirectory(string path)
        {
            if (!Directory.Exists(path))
            {
                return;
            }
            foreach (string file in Directory.GetFiles(path, "*", SearchOption.AllDirectories))
            {
                File.SetAttributes(file, FileAttributes.Normal);
            }
            Directory.Delete(path, true);
        }
    }
}
