using System;
using System.Linq;

namespace Selveno.Talraro.Common.ExPath
{
    public partial class ExDirectory
    {
        /// <summary>
        /// The path without its first <paramref name="start"/> and last <paramref name="end"/>
        /// folders, e.g. SubstringPath(@"プラン\A\B", 1, 0) gives @"A\B"; empty when none is left.
        /// </summary>
        public static string SubstringPath(string path, int start, int end)
        {
            string[] names = path.Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);
            return string.Join("\\", names.Skip(start).Take(Math.Max(0, names.Length - start - end)));
        }
    }
}
