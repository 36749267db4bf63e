using System.Windows.Forms;

namespace Selveno.Talraro.Common.CustomControl
{
    /// <summary>
    /// 共通フォーム（デバッグ出力先を持つ）
    /// </summary>
    public class ExForm : Form
    {
        /// <summary>デバッグ情報の出力先</summary>
        public TextBox DebugInfo { get; set; }
    }
}
