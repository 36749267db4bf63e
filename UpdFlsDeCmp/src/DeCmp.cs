/*
 * Extracts a zip archive whose entry names are decoded as Shift_JIS, taking either only the
 * entries under the configured setup path or only the rest. Files are flattened on extract, and
 * the directory part of each entry name rebuilds the folder structure under the target. That
 * directory part is first stripped of a leading "root/" and checked to stay inside the target.
 * Each entry name is reported through bgw, which must be set before DeCompression runs because the
 * progress handler uses it unchecked; a pending cancellation there cancels the extraction.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using Ionic.Zip;

namespace UpdFlsDeCmp
{
	internal class DeCmp
	{
		//コンストラクタ(シングルトン)
		private DeCmp()
		{
		}

		//Singletonのインスタンスにアクセスするためのプロパティ
		public static DeCmp Instance
		{
			get { return m_decmp; }
		}

		private static DeCmp m_decmp = new DeCmp();			//Singletonインスタンス

		public BackgroundWorker bgw { get; set; }			//処理状況報告

		/// <summary>
		/// 指定してZipFileファイルの展開
		/// </summary>
		/// <param name="zipPath">解凍するZipFile</param>
		/// <param name="folderPath">解凍先のフォルダのパス</param>
		public void DeCompression(string zipPath, string folderPath, bool bOnlySetup)
		{
			//解凍
			using (var zip = ZipFile.Read(zipPath, new ReadOptions() { Encoding = Encoding.GetEncoding("shift_jis") }))
			{
				//Zipの解凍中のイベントハンドラを登録する。
				zip.ExtractProgress += new EventHandler<ExtractProgressEventArgs>(zip_ExtractProgress);
				//上書き
				zip.ExtractExistingFile = ExtractExistingFileAction.OverwriteSilently;
				//フォルダ構造を持った圧縮ファイルの展開
				zip.FlattenFoldersOnExtract = true;

				//ZipFileから個々のzipFileを取得し、展開
				foreach (ZipEntry zipFile in zip)
				{
					// With SetupFilePath "setup", "setup/a.exe" (index 0) is taken only when
					// bOnlySetup is set, and "bin/b.dll" (-1) only when it is not.
					// "bin/setup/c.dll" (index 4) is taken in neither mode.
					if (bOnlySetup && zipFile.FileName.IndexOf(Cnf.Instance.SetupFilePath) == 0 ||
						!bOnlySetup && zipFile.FileName.IndexOf(Cnf.Instance.SetupFilePath) < 0)
					{
						//`解凍先テンポラリフォルダのパス取得
						var internalFolder = new DirectoryInfo(folderPath);

						//圧縮ファイルのパスのデータが不正な場合があるので
						//作成したフォルダ名と最初の圧縮ファイルのパスが一致した場合は
						//1レベル展開先を変更して取り込み側で補正する
						if (internalFolder.Name != Cnf.Instance.SetupFilePath &&
							internalFolder.Name == zipFile.FileName.Split('/')[0])
						{
							// Example: folder C:\tmp\pkg and entry "pkg/a.dll" move the base to
							// C:\tmp, so the file lands in C:\tmp\pkg rather than C:\tmp\pkg\pkg.
							internalFolder = internalFolder.Parent;
						}

						//zipFileのファイル名が解凍先のパスになる。
						string filePath = zipFile.FileName;	

						//rootフォルダパスを除外する
						string root = "root/";
						if (zipFile.FileName.IndexOf(root) == 0)
						{
							filePath = filePath.Substring(root.Length);
						}

						//最後のスラッシュの位置取得
						var lastSlashPos = filePath.LastIndexOf("/");

						//最後のスラッシュまでのパスのみ取得
						filePath = lastSlashPos >= 0 ? filePath.Substring(0, lastSlashPos) : "";

						//解凍先のパスが解凍先フォルダ内にあることを確認する
						string extractDir = Path.GetFullPath(Path.Combine(internalFolder.FullName, filePath));
						if (!IsInsideFolder(internalFolder.FullName, extractDir))
						{
							// One bad entry aborts the whole call, and entries already extracted
							// stay on disk.
							throw new IOException("Invalid entry path in archive: " + zipFile.FileName);
						}

						//解凍処理
						zipFile.Extract(extractDir, ExtractExistingFileAction.OverwriteSilently);
					}
				}
			}
		}

		/// <summary>
		/// 指定パスがフォルダ内にあるか判定
		/// </summary>
		/// <param name="baseDir">フォルダのパス</param>
		/// <param name="path">判定するパス</param>
		/// <returns></returns>
		private static bool IsInsideFolder(string baseDir, string path)
		{
			// Trailing separators are trimmed so "C:\x\" equals "C:\x". The separator is added
			// back before StartsWith so "C:\xy" is not taken as inside "C:\x".
			string root = Path.GetFullPath(baseDir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
			string full = Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
			return string.Equals(full, root, StringComparison.OrdinalIgnoreCase) ||
				full.StartsWith(root + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Zipの解凍イベント制御
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e">ExtractProgressEventArgs</param>
		private void zip_ExtractProgress(object sender, ExtractProgressEventArgs e)
		{
			//キャンセル時の処理
			if (bgw.CancellationPending)
			{
				// キャンセル
				e.Cancel = true;
			}
			//進捗状態の報告
			if (e.EventType == ZipProgressEventType.Extracting_BeforeExtractEntry)
			{
				//進捗通知
				bgw.ReportProgress(int.MinValue, e.CurrentEntry.FileName);
			}
			//書き込み中
			else if (e.EventType == ZipProgressEventType.Extracting_EntryBytesWritten)
			{
				return;
			}
			//エントリ終了
			else if (e.EventType == ZipProgressEventType.Extracting_AfterExtractEntry)
			{
			}
		}
	}
}
