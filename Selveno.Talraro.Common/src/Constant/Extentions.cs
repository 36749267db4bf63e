/*
 * Groups file extensions by the kind of file they mark; a few entries come from the GaltenixFile
 * descriptors and the rest are literals. Members declared with => build a new array on each read,
 * while those declared with = are static fields whose one array is shared by every caller.
 */
using static Selveno.Talraro.Common.CommonFile;

namespace Selveno.Talraro.Common.Constant
{
    public static class Extentions
    {
        public static string[] Parts => [GaltenixFile.GDP.Extention];

        public static string[] Tategu => [".ini"];

        public static string[] Texture => [".ini"];

        /// <summary>
        /// Includes the same GDP extension that Parts returns, plus GBP.
        /// </summary>
        public static string[] GBaseParts => [GaltenixFile.GBP.Extention, GaltenixFile.GDP.Extention];

        public static string[] SpeedParts => [".spd"];

        public static string[] SipParts => [".sip"];

        public static string[] P3DSParts => [".3ds"];

        public static string[] Images => [".bmp", ".jpg", ".png", ".gif", ".tif"];

        /// <summary>
        /// Repeats the Images and Video entries literally, so an extension added to either must
        /// also be added here.
        /// </summary>
        public static string[] Preview => [".bmp", ".jpg", ".png", ".gif", ".tif", ".avi", ".mpg"];

        public static string[] Video => [".avi", ".mpg"];

        public static string[] KvPlan => [".npd"];

        public static string[] KvBanFiles => [".pln"];

        public static string[] GaltenixUrl => [".galtenix"];

        /// <summary>
        /// Takes one extension from GaltenixFile and one from CommonFile, so changing either entry
        /// changes what this list accepts.
        /// </summary>
        public static string[] Zip = [GaltenixFile.Zip.Extention, CommonFile.Zip.Extention];

        public static string[] Plan = [GaltenixFile.CDB.Extention];

        public static string[] BanFiles = [GaltenixFile.CDB.Extention, ".xml", ".db", ".pln", ".kmf"];

        public static string[] MiFiles = [".mis", ".mit", ".mim", ".txc", ".misk", ".mish", ".misg", ".sit", ".mif"];

        /// <summary>
        /// Same as MiFiles without .mif, which MiForms holds alone.
        /// </summary>
        public static string[] MiVFiles = [".mis", ".mit", ".mim", ".txc", ".misk", ".mish", ".misg", ".sit"];

        public static string[] MiForms = [".mif"];

        public const string FILE_LayoutSystem = "syslayout.xml";

    }
}
