using System;
using System.IO;
using System.Linq;

namespace Selveno.Talraro.Common.ExPath
{
    public partial class ExDirectory
    {
        /// <summary>
        /// The path without its first <paramref name="start"/> and last <paramref name="end"/>
        /// folders, e.g. SubstringPath(@"プラン\A\B", 1, 0) gives @"A\B"; empty when none is left. Both
        /// separators of the host divide the folders, which are joined with its own.
        /// </summary>
        public static string SubstringPath(string path, int start, int end)
        {
            string[] names = path.Split(new[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries);
            return string.Join(Path.DirectorySeparatorChar.ToString(), names.Skip(start).Take(Math.Max(0, names.Length - start - end)));
        }
    }
}
