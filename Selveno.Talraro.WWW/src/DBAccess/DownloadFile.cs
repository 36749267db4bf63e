/*
 * Pairs a download entry with the local path it is saved to.
 */
using System.IO;
using static Selveno.Talraro.WWW.KenzaiVerService.MainClass;

namespace Selveno.Talraro.WWW.DBAccess
{
    /// <summary>
    /// ダウンロードファイルの情報を持つクラス
    /// </summary>
    public class DownloadFile
    {
        /// <summary>
        /// エントリファイル
        /// </summary>
        public EntryFile DownloadEntry;
        /// <summary>
        /// 保存先
        /// </summary>
        public string Path;

        public DownloadFile()
        {
            // Path starts empty rather than null, while DownloadEntry is left unassigned.
            Path = string.Empty;
        }
    }
}
