/*
 * Names the files kept in the WRK_PRJ work folder as constants, one nested class per file, each
 * with a base name, an extension and a Name property joining them. MyDocStruct builds full paths
 * for most of these by combining Name with the WRK_PRJ folder path. Name is rebuilt on each read
 * and needs no instance.
 */
using Selveno.Talraro.Common.ExAttribute;

namespace Selveno.Talraro.Common.Constant
{
    public class SS2File
    {
        #region XFit用WRK_PRJ\ファイル情報

        /// <summary>
        /// bukken.ini
        /// </summary>
        public class F_Bukken
        {
            public const string FileName = "bukken";
            public const string Extention = ".ini";
            /// <summary>
            /// Name gives "bukken.ini". The spelling is kept exactly: six of the eight files use
            /// ".TXT", and the others use ".ini" and ".IDX".
            /// </summary>
            public static string Name => FileName + Extention;
        }

        /// <summary>
        /// PRJINFO.TXT
        /// </summary>
        public class F_PRJINFO
        {
            public const string FileName = "PRJINFO";
            public const string Extention = ".TXT";
            public static string Name => FileName + Extention;
        }

        /// <summary>
        /// STARTDBM.TXT
        /// </summary>
        public class F_StartDBM
        {
            public const string FileName = "STARTDBM";
            public const string Extention = ".TXT";
            public static string Name => FileName + Extention;
        }

        /// <summary>
        /// 共残図面工程表 用 StopDBM.TXT
        /// </summary>
        public class F_StopDBM
        {
            /// <summary>
            /// This base name is mixed case, unlike the upper-case base names around it, so Name
            /// gives "StopDBM.TXT". The exact spelling matters wherever names are compared
            /// case-sensitively.
            /// </summary>
            public const string FileName = "StopDBM";
            public const string Extention = ".TXT";
            public static string Name => FileName + Extention;
        }

        /// <summary>
        /// Sysmdb.IDX
        /// </summary>
        public class F_SYSMDB
        {
            public const string FileName = "Sysmdb";
            public const string Extention = ".IDX";
            public static string Name => FileName + Extention;
        }

        /// <summary>
        /// 共残図面工程表 用 STOPMDB_Y.TXT
        /// </summary>
        public class F_StopMDBY
        {
            /// <summary>
            /// The underscore belongs to the base name, so Name gives "STOPMDB_Y.TXT". This file
            /// and the N variant below differ only in that last letter.
            /// </summary>
            public const string FileName = "STOPMDB_Y";
            public const string Extention = ".TXT";
            public static string Name => FileName + Extention;
        }

        /// <summary>
        /// 共残図面工程表 用 STOPMDB_N.TXT
        /// </summary>
        public class F_StopMDBN
        {
            public const string FileName = "STOPMDB_N";
            public const string Extention = ".TXT";
            public static string Name => FileName + Extention;
        }

        /// <summary>
        /// 共残図面工程表 用 SAVEMDB.TXT
        /// </summary>
        public class F_SaveMDB
        {
            public const string FileName = "SAVEMDB";
            public const string Extention = ".TXT";
            public static string Name => FileName + Extention;
        }

        #endregion
    }
}
