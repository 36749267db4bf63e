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

        /// <summary>Enter moves the focus to the next control (not on a button).</summary>
        public bool EnterKeyNextFoucus { get; set; }

        /// <summary>Esc closes the form (as Cancel).</summary>
        public bool EscKeyFormClose { get; set; }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (EnterKeyNextFoucus && keyData == Keys.Enter && !(ActiveControl is ButtonBase))
            {
                return SelectNextControl(ActiveControl, true, true, true, true);
            }
            if (EscKeyFormClose && keyData == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
    }
}
