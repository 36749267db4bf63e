/*
 * Supplies application-wide values. It gets the default database file names for the catalog, parts
 * and favorites kinds from the NodeSet singleton, passing each PartsRelatDBClass.KIND value cast
 * to int. It also converts between list indices and kind numbers. Indices 0 to 2 map to kinds 0 to
 * 2, higher indices skip two kinds, and kinds 2, 3 and 4 all fold into index 2. Enums nests the
 * ItemType enumeration, which numbers tree, list, file and zip item kinds.
 */
using System.Windows.Forms;

namespace GALTENIX
{
    /// <summary>
    /// アプリケーションリソースを定義するクラスです。
    /// </summary>
    public class GaltenixResources2
    {

        #region ファイル名

        /// <summary>
        /// 「カタログ.dat」のファイル名を取得します。
        /// </summary>
        public static string FILE_CatalogDB
        {
            get
            {
                // Each file name is read from the shared NodeSet instance on every access.
                return global::GALTENIX.Config.NodeSet.Instance.GetNodeElement((int)PartsRelatDBClass.KIND.CATALOG).DefaultDBFileName;
            }
        }
        /// <summary>
        /// 「コンテンツ.dat」のファイル名を取得します。
        /// </summary>
        public static string FILE_ContentsDB
        {
            get
            {
                // Uses the same lookup as the catalog name, but with the PARTS kind rather than a
                // kind named for contents.
                return global::GALTENIX.Config.NodeSet.Instance.GetNodeElement((int)PartsRelatDBClass.KIND.PARTS).DefaultDBFileName;
            }
        }
        /// <summary>
        /// 「お気に入り.dat」のファイル名を取得します。
        /// </summary>
        public static string FILE_FavoritesDB
        {
            get
            {
                // The favorites name comes from the FAVO kind node, so a change to that node's
                // DefaultDBFileName shows on the next read.
                return global::GALTENIX.Config.NodeSet.Instance.GetNodeElement((int)PartsRelatDBClass.KIND.FAVO).DefaultDBFileName;
            }
        }

        #endregion

        #region リスト・種別のインデックス

        /// <summary>
        /// 種別のインデックス数を取得します。
        /// </summary>
        public static int IndexKindMax
        {
            get
            {
                // With KindMax fixed at 14, this yields 15.
                return KindMax + 1;
            }
        }
        /// <summary>
        /// 種別にインデックスを変換します。
        /// </summary>
        /// <param name="index">変換元のインデックス</param>
        /// <returns>変換先の種別</returns>
        public static int IndexToKind(int index)
        {
            // Indices 0 to 2 pass through unchanged, and every higher index moves up by two. Index
            // 3 gives kind 5, and index 12 gives kind 14, the KindMax value.
            switch (index)
            {
                case 0:
                case 1:
                case 2:
                    return index;
                default:
                    return index + 2;
            }
        }
        /// <summary>
        /// 種別の最大順番を取得します。
        /// </summary>
        public static int KindMax
        {
            get
            {
                // Fixed upper bound of the kind range; IndexKindMax is derived from it, so
                // changing this also changes that count.
                return 14;
            }
        }
        /// <summary>
        /// 種別をインデックスに変換します。
        /// </summary>
        /// <param name="kind">変換元の種別</param>
        /// <returns>変換先のインデックス</returns>
        public static int KindToIndex(int kind)
        {
            switch (kind)
            {
                case 2:
                case 3:
                case 4:
                    // Kinds 2, 3 and 4 share index 2, so converting kind 3 or 4 to an index and
                    // back through IndexToKind returns 2, not the starting kind.
                    return 2;
                // Kinds 0 and 1 keep their position, matching IndexToKind.
                case 0:
                case 1:
                    return kind;
                default:
                    // Kinds above 4 move down by two, which undoes IndexToKind: kind 5 gives index
                    // 3 and kind 14 gives index 12. Negative kinds also land here, so -1 yields
                    // -3.
                    return kind - 2;
            }
        }

        #endregion
    }
    /// <summary>
    /// 列挙值を定義するクラスです。
    /// </summary>
    public class Enums
    {
        /// <summary>
        /// アイテムの種類を定義します。
        /// </summary>
        public enum ItemType
        {
            /// <summary>未定義を表します。</summary>
            None = 0,
            /// <summary>通常の仮想タグを表します。</summary>
            TreeVirtual = 1,
            /// <summary>スマート仮想タグを表します。</summary>
            TreeBukken = 2,
            /// <summary>スマート仮想タグ(検索式)を表します。</summary>
            TreeBukkenR = 3,
            /// <summary>フォルダを表します。</summary>
            TreeDir = 4,
            /// <summary>トップレベルのノードを表します。</summary>
            TreeTop = 5,
            /// <summary>Dust表示を表します。</summary>
            TreeDust = 6,
            /// <summary>共有データベースを表します。</summary>
            TreeShare = 7,
            /// <summary>仮想タグを表します。</summary>
            ListVirtual = 8,
            /// <summary>スマート仮想タグを表します。</summary>
            ListBukken = 9,
            /// <summary>スマート仮想タグ(検索式)を表します。</summary>
            ListBukkenR = 10,
            /// <summary>ファイルを表します。</summary>
            ListFile = 11,
            /// <summary>仮想タグ-ファイルを表します。</summary>
            ListBukkenFile = 12,
            /// <summary>履歴-ファイルを表します。</summary>
            ListHistoryFile = 13,
            /// <summary>履歴-スマート仮想タグを表します。</summary>
            ListHistoryBukken = 14,
            /// <summary>フォルダを表します。</summary>
            ListDir = 15,
            /// <summary>Dustを表します。</summary>
            ListDust = 16,
            /// <summary>ファイルリストを表します。</summary>
            ListFiles = 17,
            /// <summary>Filesを表します。</summary>
            Files = 18,
            /// <summary>Fileを表します。</summary>
            File = 19,
            /// <summary>Directoryを表します。</summary>
            Directory = 20,
            /// <summary>DownloadのZip内にある仮想タグを表します。</summary>
            ZipBukken = 21,
            /// <summary>DownloadのZip内にあるファイルを表します。</summary>
            ZipNormal = 22
        }
    }
}
