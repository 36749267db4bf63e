/*
 * Downloads one URL to a file asynchronously with WebClient, setting PBar to each reported
 * percentage and calling actClose when the download ends; both must be assigned before get is
 * called.
 */
using System;
using System.Net;
using System.Windows.Forms;

namespace UpdFlsDeCmp
{
	public class DownloadFile : IDisposable
	{
		public ProgressBar PBar { get; set; }		//プログレスバー

		public Action actClose { get; set; }		//進捗ダイアログクローズ用アクション

		private WebClient m_Wc = null;

		public DownloadFile()
		{

			m_Wc = new WebClient();

			// ダウンロードの進捗状況とファイル完成のイベントをセット
			m_Wc.DownloadProgressChanged += new System.Net.DownloadProgressChangedEventHandler(downloadClient_DownloadProgressChanged);
			m_Wc.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(downloadClient_DownloadFileCompleted);
		}

		/// <summary>
		/// Returns at once; progress and completion arrive through the event handlers.
		/// </summary>
		public void get(string FromUrl, string ToPath)
		{
			//ダウンロード
			m_Wc.DownloadFileAsync(new Uri(FromUrl), ToPath);
		}

		private void downloadClient_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
		{
			// Runs on completion, cancellation and failure alike, before the outcome is examined.
			actClose.Invoke();
			if (e.Cancelled)
			{
				//キャンセル時の処理
			}
			else if (e.Error != null)
			{
				//エラー時の処理
			}
		}

		private void downloadClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
		{
			PBar.Value = e.ProgressPercentage;
		}

		//Asyncキャンセル
		public void Cancel()
		{
			if (m_Wc.IsBusy)
			{
				// A cancelled download still raises the completion event, so actClose still runs.
				m_Wc.CancelAsync();
			}
		}
		//ダウンロード処理中フラグ
		public bool IsBusy
		{
			get { return m_Wc.IsBusy; }
		}
		/// <summary>
		/// ダウンロード処理を含む、処理終了と同時にDispose
		/// </summary>
		public void Dispose()
		{
			m_Wc.Dispose();
		}

	}
}
