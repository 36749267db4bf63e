/*
 * Entry point: downloads the update Zip into a temp file, applies it, and returns exit code 0 only
 * if both steps succeed.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace UpdFlsDeCmp
{
	internal static class Program
	{
		/// <summary>
		/// 更新プログラム: 更新Zipをダウンロードし、インストールフォルダへ展開し、削除リストのファイルを削除する。
		/// サイレントスイッチがあれば画面を表示しない。
		/// </summary>
		/// <returns>0:成功 1:失敗・キャンセル</returns>
		[STAThread]
		private static int Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			return Update(ClArgs.Instance.bSilent) ? 0 : 1;
		}

		/// <summary>
		/// 更新処理
		/// </summary>
		/// <param name="bSilent">画面を表示しない</param>
		/// <returns>成功:true</returns>
		internal static bool Update(bool bSilent)
		{
			//ダウンロード先テンポラリファイル
			string zipPath = Path.GetTempFileName();
			try
			{
				//ダウンロード
				if (!FrmProgress.Download(bSilent, Cnf.Instance.CopyFromPath, zipPath))
				{
					return false;
				}
				//展開と削除
				return FrmProgress.Apply(bSilent, zipPath);
			}
			finally
			{
				// Runs on every path, including failure or cancellation, so the temp Zip is never
				// left behind.
				File.Delete(zipPath);
			}
		}
	}
}
