/*
 * Extends OutError by also appending the text, stamped through LogManager.FormatTime with the
 * class name, to the current log when the mode is File, and then handing it to the base output.
 */
using System.Windows.Forms;
using Selveno.Talraro.Common.IO;

namespace Selveno.Talraro.Common
{
    /// <summary>
    /// デバッグ出力（OutErrorの後継）：DebugInfoのテキストボックスへ。OutMode.Fileはログにも残す。
    /// </summary>
    public class ExDebug : OutError
    {
        /// <summary>
        /// Because this hides the base method with new, the log step runs only when the call is
        /// made through an ExDebug reference, not through an OutError one.
        /// </summary>
        public new void SetDebug(string text = "--------------------------------------------------", OutMode mode = OutMode.Non)
        {
            if (mode == OutMode.File)
            {
                LogManager.Current.Log.AppendLine(LogManager.FormatTime(GetType().Name, text));
            }
            base.SetDebug(text, mode);
        }

        /// <summary>
        /// 指定のテキストボックスへ出力する
        /// </summary>
        public static void SetDebugST(TextBox debugInfo, string text, OutMode mode)
        {
            // Builds a throwaway instance aimed at the given text box, so callers without their
            // own ExDebug can write output.
            new ExDebug() { DebugInfo = debugInfo }.SetDebug(text, mode);
        }
    }
}
