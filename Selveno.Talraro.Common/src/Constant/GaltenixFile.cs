/*
 * Defines fixed file descriptors as static readonly fields, each pairing a base file name with an
 * extension, so one shared instance stands for each file type. Several descriptors share a name
 * and differ only by extension, and Extentions reads the Extention of GDP, GBP, CDB and Zip to
 * build its lists.
 */
using static Selveno.Talraro.Common.CommonFile;

namespace Selveno.Talraro.Common.Constant
{
    public class GaltenixFile
    {
        public static readonly BaseFile SPA = new() { FileName = "ALPLAN", Extention = ".spa" };
        public static readonly BaseFile SPB = new() { FileName = "ALPLAN", Extention = ".spb" };
        public static readonly BaseFile SPH = new() { FileName = "ALPLAN", Extention = ".sph" };
        public static readonly BaseFile SPX = new() { FileName = "ALPLAN", Extention = ".spx" };

        public static readonly BaseFile CDB = new() { FileName = "GALTENIXPlan", Extention = ".cdb" };
        public static readonly BaseFile VXS = new() { FileName = "GALTENIXPlan", Extention = ".vxs" };

        public static readonly BaseFile AXF = new() { FileName = "GALTENIXPlan", Extention = ".axf" };
        public static readonly BaseFile APD = new() { FileName = "GALTENIXPlan", Extention = ".apd" };
        public static readonly BaseFile SKD = new() { FileName = "GALTENIXPlan", Extention = ".skd" };
        public static readonly BaseFile AID = new() { FileName = "GALTENIXPlan", Extention = ".aid" };

        public static readonly BaseFile HIST = new() { FileName = "SaveHist", Extention = ".txt" };

        /// <summary>
        /// GBP and GDP feed Extentions.GBaseParts, with GDP alone forming Extentions.Parts.
        /// </summary>
        public static readonly BaseFile GDF = new() { FileName = "", Extention = ".gdf" };
        public static readonly BaseFile GBP = new() { FileName = "", Extention = ".gbp" };
        public static readonly BaseFile GDP = new() { FileName = "", Extention = ".gdp" };

        /// <summary>
        /// This extension is longer than plain .ini, so it does not match the .ini entry that
        /// Extentions uses for Tategu and Texture.
        /// </summary>
        public static readonly BaseFile Ini = new() { FileName = "", Extention = ".ini__#SELVENO#" };

        public static readonly BaseFile Zip = new() { FileName = "", Extention = ".spz" };

        public static readonly BaseFile UpdateDat = new() { FileName = "update", Extention = ".dat" };
    }
}
