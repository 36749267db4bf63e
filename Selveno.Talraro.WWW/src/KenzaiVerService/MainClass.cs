/*
 * Models the data station list: one web list row parsed into an entry, and the saved lists plus
 * the time the web was last checked. Entries compare by their web fields only, so a set difference
 * between a saved list and a fresh web list picks out rows that are new or changed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Selveno.Talraro.WWW.DBAccess;

namespace Selveno.Talraro.WWW.KenzaiVerService
{
    /// <summary>
    /// Datastationの一覧情報（Web一覧の1行と、保存する一覧）
    /// </summary>
    public class MainClass
    {
        /// <summary>
        /// Web一覧の1ファイル。行は「ID, NAME, SIZE, ENTRY_DATETIME」の順。
        /// 等価比較はWebの項目（NAME/ID/SIZE/ENTRY_DATETIME）だけで行う（差集合に使う）。
        /// </summary>
        public class EntryFile
        {
            public string ID { get; set; } = string.Empty;
            public string NAME { get; set; } = string.Empty;
            public long SIZE { get; set; }
            public DateTime ENTRY_DATETIME { get; set; }
            /// <summary>
            /// キーワードDATASTATION_VERの番号（0～2）
            /// </summary>
            public int DataVersion { get; set; }
            public FileAcquisition Acquisition { get; set; } = FileAcquisition.None;
            public int No { get; set; }
            public string Description { get; set; } = string.Empty;

            public EntryFile()
            {
            }
            /// <summary>
            /// Row items are taken by position. Fewer than four items throws
            /// IndexOutOfRangeException, and unparsable size or date text throws FormatException.
            /// Invariant culture keeps parsing independent of the machine's regional settings.
            /// </summary>
            public EntryFile(int version, string[] row)
            {
                DataVersion = version;
                ID = row[0];
                NAME = row[1];
                SIZE = long.Parse(row[2], CultureInfo.InvariantCulture);
                ENTRY_DATETIME = DateTime.Parse(row[3], CultureInfo.InvariantCulture);
            }

            public override bool Equals(object obj)
            {
                // DataVersion, Acquisition, No and Description are ignored, so a saved entry
                // carrying a download state still equals the same row freshly read from the web.
                return obj is EntryFile other
                    && string.Equals(NAME, other.NAME, StringComparison.OrdinalIgnoreCase)
                    && ID == other.ID && SIZE == other.SIZE && ENTRY_DATETIME == other.ENTRY_DATETIME;
            }
            public override int GetHashCode()
            {
                // The name is upper-cased before hashing so names differing only in case hash
                // alike, in line with the case-insensitive Equals; null fields hash as empty.
                return (NAME ?? string.Empty).ToUpperInvariant().GetHashCode() ^ (ID ?? string.Empty).GetHashCode()
                    ^ SIZE.GetHashCode() ^ ENTRY_DATETIME.GetHashCode();
            }
        }

        /// <summary>
        /// DataStation2.configに保存する一覧
        /// </summary>
        public class Settings
        {
            /// <summary>
            /// 更新ファイル（VER1～VER2）と取得状態
            /// </summary>
            public List<EntryFile> EntryFiles { get; set; } = new List<EntryFile>();
            /// <summary>
            /// 取得済みのリストファイル（VER0）
            /// </summary>
            public List<EntryFile> ListFiles { get; set; } = new List<EntryFile>();
            /// <summary>
            /// Webを確認した日時
            /// </summary>
            public DateTime CheckDate { get; set; }

            /// <summary>
            /// Webの確認が必要か（当日まだ確認していない）
            /// </summary>
            public bool IsUpdate()
            {
                // Only the date parts are compared: a check earlier today gives false, one made
                // yesterday gives true, and the unset default date always gives true.
                return CheckDate.Date < DateTime.Today;
            }
        }
    }
}
