/*
 * Fetches file lists through the download SOAP service and streams single files over HTTP, with
 * optional resume from a byte offset. List failures are logged and reported as null; file failures
 * are reported as false.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Selveno.Talraro.Common;
using Selveno.Talraro.Common.GALTENIX;

namespace Selveno.Talraro.WWW.Files
{
    /// <summary>
    /// Webのダウンロードサービス（Download.asmxの一覧、Download.aspxのファイル）
    /// </summary>
    public class Download : ExDebug
    {
        public Download(TextBox debugInfo)
        {
            DebugInfo = debugInfo;
        }

        /// <summary>
        /// キーワードのファイル一覧を取得する（1行＝1ファイル）。取得できない場合はnull。
        /// </summary>
        public string[][] GetDownList(string keyword)
        {
            try
            {
                // A new client is made for each call, with its address and timeout read from the
                // shared settings at call time.
                using (var service = new DownloadService.Download() { Url = WebSet.DownloadUrl, Timeout = WebSet.Timeout })
                {
                    return service.GetProductFile(keyword);
                }
            }
            catch (Exception ex)
            {
                // Any failure, a timeout included, ends here. So null means the list could not be
                // fetched, while an empty array means the service returned no rows.
                SetDebug("Web:一覧取得エラー：" + ex.Message, OutMode.File);
                return null;
            }
        }

        /// <summary>
        /// ファイルをIDで取得し、offsetの位置から保存する。保存したサイズがsizeと一致すればtrue。
        /// </summary>
        /// <param name="id">ファイルID</param>
        /// <param name="size">ファイルサイズ</param>
        /// <param name="offset">取得開始位置（0で先頭から）</param>
        /// <param name="kind">ファイル種別（"PF"：プロダクトファイル）</param>
        /// <param name="savePath">保存先</param>
        /// <param name="user">利用者（空で指定なし）</param>
        public static bool StreamDownloadEx(string id, long size, long offset, string kind, string savePath, string user)
        {
            try
            {
                string url = WebSet.StreamDownloadUrl + "?id=" + Uri.EscapeDataString(id) + "&kind=" + Uri.EscapeDataString(kind)
                    + (string.IsNullOrEmpty(user) ? string.Empty : "&user=" + Uri.EscapeDataString(user));
                var request = (HttpWebRequest)WebRequest.Create(url);
                request.Timeout = WebSet.Timeout;
                if (offset > 0)
                {
                    // AddRange(offset) asks the server for the bytes from offset to the end.
                    request.AddRange(offset);
                }
                using (var response = request.GetResponse())
                using (var stream = response.GetResponseStream())
                using (var file = new FileStream(savePath, offset > 0 ? FileMode.OpenOrCreate : FileMode.Create, FileAccess.Write))
                {
                    // Resuming opens the existing file without truncating and writes from offset;
                    // SetLength then cuts off any old bytes past the new end. Example: with size
                    // 1000 and offset 400, receiving 600 bytes gives length 1000 and true. A
                    // server that ignores the range and sends all 1000 bytes gives 1400 and false.
                    file.Position = offset;
                    stream.CopyTo(file);
                    file.SetLength(file.Position);
                    return file.Length == size;
                }
            }
            catch (WebException)
            {
                return false;
            }
        }
    }
}
