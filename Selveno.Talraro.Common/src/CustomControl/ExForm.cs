/*
 * A base form that holds a debug text box and can turn Enter into focus movement and Escape into
 * closing the form.
 */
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

        /// <summary>Enter キーで次のコントロールへフォーカスを移す (ボタン上の Enter はそのまま)</summary>
        public bool EnterKeyNextFoucus { get; set; }

        /// <summary>Esc キーでフォームを閉じる</summary>
        public bool EscKeyFormClose { get; set; }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Matches only a bare Enter, because keyData includes modifiers. A focused button is
            // left alone so that Enter still presses it.
            if (EnterKeyNextFoucus && keyData == Keys.Enter && !(ActiveControl is IButtonControl))
            {
                // The arguments mean forward, tab stops only, nested controls included, and wrap
                // from the last control to the first.
                SelectNextControl(ActiveControl, true, true, true, true);
                // Returning true marks the key as handled, so the base dialog processing never
                // sees it.
                return true;
            }
            if (EscKeyFormClose && keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
    }
}
