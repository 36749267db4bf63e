using System;
using System.ComponentModel;
using System.IO;
using System.Text;

namespace UpdFlsDeCmp
{
	/// <summary>
	/// Deletes the files and folders named in a list file, one relative path per line, under the
	/// install folder.
	/// </summary>
	internal class DelFile
	{
		//コンストラクタ(シングルトン)
		private DelFile()
		{
			//初期化
			bgw = null;
			// The install folder is read once, when the singleton is created, so a later change in
			// settings or registry is not seen.
			GaltenixInstallPath = Cnf.Instance.GaltenixInstallPath;
		}

		//Singletonのインスタンスにアクセスするためのプロパティ
		public static DelFile Instance
		{
			get { return m_df; }
		}

		//Singletonインスタンス
		private static DelFile m_df = new DelFile();

		public BackgroundWorker bgw { get; set; }			//処理状況報告

		public string GaltenixInstallPath { get; set; }

		public void Delete(string filePath)
		{
			// 削除対象ファイルのリストが無ければ終了
			if (!File.Exists(filePath)) { return; }

			// 削除対象ファイルのリストを読み込み用テキストファイルのストリームとして開く
			using (StreamReader sr = new StreamReader(filePath, Encoding.GetEncoding("Shift_JIS")))
			{
				// 削除処理

				string line;
				while ((line = sr.ReadLine()) != null)
				{
					// bgw must be set before Delete runs; a cancel stops at the next line, and
					// anything already deleted stays deleted.
					if (bgw.CancellationPending)
					{
						break;
					}
					try
					{
						//処理対象外の条件判定
						if (bSkipLine(line)) { continue; }

						//進捗報告↓
						bgw.ReportProgress(int.MinValue, "削除中/" + line);

						//削除ファイルパスを作成
						string strPath = Path.Combine(GaltenixInstallPath, line);

						//ファイル判定する
						//＞最後のドットが最後の円マーク・スラッシュより後ろならファイルとして扱う
						if (strPath.LastIndexOf(".") > strPath.LastIndexOfAny(new[] { '\\', '/' }))
						{
							//ファイルが存在すれば削除
							if (File.Exists(strPath))
							{
								// A missing file is skipped quietly, so the same list can be run
								// again.
								File.Delete(strPath);
							}
						}
						else
						{
							//フォルダが存在すれば削除
							if (Directory.Exists(strPath))
							{
								//ファイルとサブフォルダを削除する
								Sub.DeleteDirectory(strPath);
							}
						}
					}
					//エラー処理
					catch (Exception)
					{
						throw;
					}
				}
			}
		}

		/// <summary>
		/// ファイル削除対象外の条件
		/// </summary>
		/// <param name="s">列挙子</param>
		/// <returns></returns>
		private bool bSkipLine(string s)
		{
			// Skips blank lines, comments starting with ";", paths starting with "\" or "/", and
			// paths with ".\", "..", or ":".
			// This keeps deletion inside the install folder: "..\x", "\x" or "C:\x" are never joined
			// onto it. A line that is only spaces is caught by the blank check before Substring
			// runs.
			if ((s.Trim() != "") &&
				(s.IndexOf(".\\") <= -1) &&
				(s.Substring(0, 1) != ";") &&
				(s.Substring(0, 1) != "\\") &&
				(s.Substring(0, 1) != "/") &&
				(s.IndexOf("..") < 0) &&
				(s.IndexOf(":") <= -1))
			{
			}
			else
			{
				return true;
			}
			return false;
		}
	}
}
