/*
 * Deletes a folder tree even when it holds read-only files.
 */
using System.IO;

namespace UpdFlsDeCmp
{
	/// <summary>
	/// File helpers.
	/// </summary>
	internal static class Sub
	{
		/// <summary>
		/// フォルダをファイルとサブフォルダごと削除する(読み取り専用のファイルも削除)
		/// </summary>
		/// <param name="dirPath">削除するフォルダのパス</param>
		public static void DeleteDirectory(string dirPath)
		{
			DirectoryInfo di = new DirectoryInfo(dirPath);
			foreach (FileInfo fi in di.GetFiles("*", SearchOption.AllDirectories))
			{
				// Clears read-only attributes first, since recursive deletion fails on read-only
				// files.
				fi.Attributes = FileAttributes.Normal;
			}
			di.Delete(true);
		}
	}
}
