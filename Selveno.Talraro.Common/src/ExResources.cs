/*
 * Shift_JIS encoding for text files, obtained once at type initialization.
 */
using System.Text;

namespace Selveno.Talraro.Common
{
    public static class ExResources
    {
        /// <summary>テキストファイルの文字コード（Shift_JIS）</summary>
        public static readonly Encoding UseEncoding = Encoding.GetEncoding("shift_jis");
    }
}
