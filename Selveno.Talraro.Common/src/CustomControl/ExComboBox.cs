/*
 * A combo box that can refuse typed characters, chosen through CheckBanWord; with Non it types
 * like a plain ComboBox.
 */
using System.Windows.Forms;

namespace Selveno.Talraro.Common.CustomControl
{
    /// <summary>
    /// 入力制限付きコンボボックス
    /// </summary>
    public class ExComboBox : ComboBox
    {
        public enum CheckInput
        {
            Non,
            /// <summary>数字のみ</summary>
            Numeric,
        }

        /// <summary>入力できる文字の制限</summary>
        public CheckInput CheckBanWord { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Control characters such as Backspace still pass, and char.IsDigit also accepts other
            // Unicode decimal digits such as full-width ones.
            if (CheckBanWord == CheckInput.Numeric && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                // Handled stops the base control from inserting the character.
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }
    }
}
