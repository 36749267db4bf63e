using System;
using Ionic.Zip;
using Selveno.Talraro.Common;

namespace GALTENIX.Zip
{
    /// <summary>
    /// Extracts zip archives (.zip/.spz) into a folder, keeping the paths of their entries; entry
    /// names are read in ExResources.UseEncoding, as the export writes them.
    /// </summary>
    public class DecompressFromZip : IDisposable
    {
        /// <summary>Extracts every entry of zipfile under folder, overwriting files already there.</summary>
        public void Decompress(string zipfile, string folder)
        {
            using (ZipFile zip = ZipFile.Read(zipfile, new ReadOptions { Encoding = ExResources.UseEncoding }))
            {
                zip.ExtractAll(folder, ExtractExistingFileAction.OverwriteSilently);
            }
        }

        public void Dispose()
        {
        }
    }
}
