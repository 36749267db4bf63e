/*
 * Runs each update step behind this form and blocks until that step ends. Download and Apply each
 * build a form, hand RunStep three delegates (start, is-busy, cancel), and read m_bCancelled and
 * m_Error once RunStep returns. The step signals its own end by calling EndStep, through
 * DownloadFile's actClose or through RunWorkerCompleted.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace UpdFlsDeCmp
{
	/// <summary>
	/// Progress dialog of one step of the update (the download, then the decompression and deletion on a
	/// BackgroundWorker). With the silent switch it is never shown; a message loop runs until the step ends.
	/// </summary>
	internal partial class FrmProgress : Form
	{
		private bool m_bSilent;					//サイレント
		private Action m_Start;					//処理開始
		private Func<bool> m_IsBusy;			//処理中判定
		private Action m_Cancel;				//処理キャンセル
		/// <summary>
		/// Set by the cancel button or by closing the window, and also from the worker's Cancelled
		/// flag.
		/// </summary>
		private bool m_bCancelled = false;		//キャンセルされた
		private Exception m_Error = null;		//処理中のエラー

		private FrmProgress(bool bSilent)
		{
			InitializeComponent();
			m_bSilent = bSilent;
		}

		/// <summary>
		/// 更新Zipのダウンロード
		/// </summary>
		/// <returns>ダウンロードできた:true</returns>
		public static bool Download(bool bSilent, string fromUrl, string toPath)
		{
			using (FrmProgress frm = new FrmProgress(bSilent))
			using (DownloadFile dl = new DownloadFile())
			{
				frm.lblMsg.Text = "ダウンロード中/" + fromUrl;
				dl.PBar = frm.pBar;
				dl.actClose = frm.EndStep;
				frm.RunStep(() => dl.get(fromUrl, toPath), () => dl.IsBusy, dl.Cancel);

				//DownloadFileはエラーを通知しないので、ファイルで確認する
				FileInfo fi = new FileInfo(toPath);
				// Checked before the file, so a cancelled, half-written download returns false
				// without an error message.
				if (frm.m_bCancelled)
				{
					return false;
				}
				// When called from Program.Update, toPath already exists as an empty temp file, so
				// the zero length test is what catches a download that wrote nothing.
				if (!fi.Exists || fi.Length == 0)
				{
					frm.ShowError("ダウンロードできませんでした: " + fromUrl);
					return false;
				}
				return true;
			}
		}

		/// <summary>
		/// 更新Zipをインストールフォルダへ展開し、削除リストのファイルを削除する
		/// </summary>
		/// <returns>成功:true</returns>
		public static bool Apply(bool bSilent, string zipPath)
		{
			using (FrmProgress frm = new FrmProgress(bSilent))
			using (BackgroundWorker bgw = new BackgroundWorker())
			{
				bgw.WorkerReportsProgress = true;
				bgw.WorkerSupportsCancellation = true;
				bgw.DoWork += bgw_DoWork;
				bgw.ProgressChanged += frm.bgw_ProgressChanged;
				bgw.RunWorkerCompleted += frm.bgw_RunWorkerCompleted;
				frm.RunStep(() => bgw.RunWorkerAsync(zipPath), () => bgw.IsBusy, bgw.CancelAsync);

				// An error wins over cancellation: both may be set, and only the error is
				// reported.
				if (frm.m_Error != null)
				{
					frm.ShowError(frm.m_Error.Message);
					return false;
				}
				return !frm.m_bCancelled;
			}
		}

		/// <summary>
		/// 展開と削除(BackgroundWorker)
		/// </summary>
		private static void bgw_DoWork(object sender, DoWorkEventArgs e)
		{
			BackgroundWorker bgw = (BackgroundWorker)sender;
			string installPath = Cnf.Instance.GaltenixInstallPath;

			//インストールフォルダへ展開
			DeCmp.Instance.bgw = bgw;
			DeCmp.Instance.DeCompression((string)e.Argument, installPath, false);
			if (bgw.CancellationPending) { e.Cancel = true; return; }

			//セットアップファイルをセットアップフォルダへ展開(エントリが自身のsetupフォルダを持つ)
			DeCmp.Instance.DeCompression((string)e.Argument, installPath, true);
			if (bgw.CancellationPending) { e.Cancel = true; return; }

			//削除リストのファイルを削除
			DelFile.Instance.bgw = bgw;
			DelFile.Instance.Delete(Cnf.Instance.DeleteFileListPath);
			// Reports cancellation even though deletion has already run, so Apply returns false.
			e.Cancel = bgw.CancellationPending;
		}

		private void bgw_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			//int.MinValueは文字のみの通知
			if (e.ProgressPercentage == int.MinValue)
			{
				lblMsg.Text = (string)e.UserState;
			}
			else
			{
				// Values outside the bar's range (0 to 100 by default) throw, so the worker must
				// report percentages only.
				pBar.Value = e.ProgressPercentage;
			}
		}

		private void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			m_Error = e.Error;
			// OR keeps a cancellation already recorded by the button or the closing handler.
			m_bCancelled |= e.Cancelled;
			EndStep();
		}

		/// <summary>
		/// 処理を開始し、終わるまで待つ(サイレント時は画面を表示せずにメッセージループで待つ)
		/// </summary>
		private void RunStep(Action start, Func<bool> isBusy, Action cancel)
		{
			m_IsBusy = isBusy;
			m_Cancel = cancel;
			if (m_bSilent)
			{
				start();
				// Blocks on a message loop with no window until EndStep calls ExitThread, so
				// completion callbacks still run here.
				Application.Run();
			}
			else
			{
				m_Start = start;
				// Blocks until Close; the work starts in the Shown handler, so it begins only once
				// the dialog is visible.
				ShowDialog();
			}
		}

		/// <summary>
		/// 処理終了: 画面を閉じる(サイレント時はメッセージループを終える)
		/// </summary>
		private void EndStep()
		{
			if (m_bSilent)
			{
				Application.ExitThread();
			}
			else
			{
				Close();
			}
		}

		private void ShowError(string msg)
		{
			if (m_bSilent)
			{
				// No window exists in silent mode, so errors go to standard error.
				Console.Error.WriteLine(msg);
			}
			else
			{
				MessageBox.Show(msg, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void FrmProgress_Shown(object sender, EventArgs e)
		{
			m_Start();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			if (m_IsBusy())
			{
				m_bCancelled = true;
				m_Cancel();
			}
		}

		private void FrmProgress_FormClosing(object sender, FormClosingEventArgs e)
		{
			//処理中はキャンセルして終了を待つ
			if (m_IsBusy())
			{
				m_bCancelled = true;
				m_Cancel();
				// Keeps the window open while cancellation finishes; the step's completion then
				// calls EndStep, whose Close passes once isBusy is false.
				e.Cancel = true;
			}
		}
	}
}
