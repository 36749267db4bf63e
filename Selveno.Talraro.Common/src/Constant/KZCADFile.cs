/*
 * Names the KZCAD intermediate files as constants, one nested class per file, each with a base
 * name, an extension and a Name property joining them. Four of the six classes share the base name
 * "fusezu", so for those only the extension tells the files apart. The grid file and the GDF file
 * have their own base names.
 */
namespace Selveno.Talraro.Common.Constant
{
    public class KZCADFile
    {
        #region 中間ファイル拡張子

        /// <summary>
        /// 見積情報
        /// </summary>
        public class F_SAV
        {
            public const string FileName = "fusezu";
            public const string Extention = ".sav";
            public static string Name => FileName + Extention;
        }

        /// <summary>
        /// 図渡構造情報・磁石情報
        /// </summary>
        public class F_NSD
        {
            public const string FileName = "fusezu";
            public const string Extention = ".nsd";
            public static string Name => FileName + Extention;
        }

        /// <summary>
        /// 壁倍率情報・面数情報
        /// </summary>
        public class F_STR
        {
            public const string FileName = "fusezu";
            public const string Extention = ".str";
            public static string Name => FileName + Extention;
        }

        /// <summary>
        /// KZCADデータ出力用のファイル 作成途中の見積情報等
        /// </summary>
        public class F_XML
        {
            public const string FileName = "fusezu";
            /// <summary>
            /// The extension is upper-case, so Name gives "fusezu.XML". Any case-sensitive
            /// comparison must use this exact spelling.
            /// </summary>
            public const string Extention = ".XML";
            public static string Name => FileName + Extention;
        }

        /// <summary>
        /// KZCAD 入力座標用のファイル
        /// </summary>
        public class F_Grid
        {
            public const string FileName = "NumberGrid";
            public const string Extention = ".XML";
            public static string Name => FileName + Extention;
        }

        /// <summary>
        /// KZCAD壁開口GDFデータ出力用ファイル
        /// </summary>
        public class F_KZGDF
        {
            public const string FileName = "KzStructure";
            public const string Extention = ".gdf";
            public static string Name => FileName + Extention;
        }
        #endregion
    }
}
