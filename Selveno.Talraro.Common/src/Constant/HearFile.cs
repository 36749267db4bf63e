/*
 * Groups the names and read settings for seven CSV files, one nested class per file. Each class
 * holds a base name, the ".csv" extension, a Name property that joins the two, a BufferSize count
 * and a HasHeader flag. HasHeader is true in all seven.
 */
using System.Xml.Serialization;
using static Selveno.Talraro.Common.GALTENIX.SystemStruct;

namespace Selveno.Talraro.Common.Constant
{
    public class HearFile
    {
        #region CSVファイル名・拡張子

        /// <summary>
        /// 間取り情報(部屋情報)
        /// </summary>
        public class Bui
        {
            public const string FileName = "Bui";
            public const string Extention = ".csv";
            /// <summary>
            /// Name is rebuilt on each read and needs no instance, so HearFile.Bui.Name gives
            /// "Bui.csv".
            /// </summary>
            public static string Name => FileName + Extention;

            /// <summary>
            /// BufferSize differs per file, from 3 for SpcPoint to 55 for AnserMap. Each class
            /// therefore carries its own value, and changing one affects only the file that class
            /// describes.
            /// </summary>
            public const int BufferSize = 5;
            public const bool HasHeader = true;
        }

        /// <summary>
        /// ヒアリングツリーデータ
        /// </summary>
        public class HearingTree
        {
            public const string FileName = "HearingTree";
            public const string Extention = ".csv";
            public static string Name => FileName + Extention;

            public const int BufferSize = 4;
            public const bool HasHeader = true;
        }

        /// <summary>
        /// 平面図ヘッダ情報
        /// </summary>
        public class PlanMap
        {
            public const string FileName = "PlanMap";
            public const string Extention = ".csv";
            public static string Name => FileName + Extention;

            public const int BufferSize = 18;
            public const bool HasHeader = true;
        }

        /// <summary>
        /// 特異点情報
        /// </summary>
        public class SpcPoint
        {
            public const string FileName = "SpcPoint";
            public const string Extention = ".csv";
            public static string Name => FileName + Extention;

            public const int BufferSize = 3;
            public const bool HasHeader = true;
        }

        /// <summary>
        /// 平面図選択点情報
        /// </summary>
        public class PlanPoint
        {
            public const string FileName = "PlanPoint";
            public const string Extention = ".csv";
            public static string Name => FileName + Extention;

            public const int BufferSize = 5;
            public const bool HasHeader = true;
        }

        /// <summary>
        /// 入力情報
        /// </summary>
        public class AnserMap
        {
            public const string FileName = "AnserMap";
            public const string Extention = ".csv";
            public static string Name => FileName + Extention;

            /// <summary>
            /// This is the largest BufferSize of the seven files, more than three times the 18 used
            /// by PlanMap and AnserMapPlan.
            /// </summary>
            public const int BufferSize = 55;
            public const bool HasHeader = true;
        }

        /// <summary>
        /// 平面図選択情報
        /// </summary>
        public class AnserMapPlan
        {
            public const string FileName = "AnserMapPlan";
            public const string Extention = ".csv";
            public static string Name => FileName + Extention;

            public const int BufferSize = 18;
            public const bool HasHeader = true;
        }
        #endregion
    }
}
