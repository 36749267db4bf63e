using System.IO;

namespace Selveno.Talraro.Common
{
    /// <summary>
    /// FileInfo の拡張
    /// </summary>
    public static class FileInfoExtension
    {
        /// <summary>拡張子を除いたファイル名 (plan.ini → plan)</summary>
        public static string NameWithoutExtension(this FileInfo file) => Path.GetFileNameWithoutExtension(file.Name);

        /// <summary>拡張子を除いたファイル名に extention を付けた名前 (plan.ini, "@.bmp" → plan@.bmp)</summary>
        public static string AddExtention(this FileInfo file, string extention) => file.NameWithoutExtension() + extention;
    }
}
