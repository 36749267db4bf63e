/*
 * Draws a group box with a settable frame color and style on top of the standard painting: once
 * each paint message is handled, a border and then the caption are drawn on the window. Either
 * setter invalidates the control, so the next paint redraws with the new value.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Selveno.Talraro.Common.CustomControl
{
    /// <summary>
    /// 拡張GroupBoxです
    /// </summary>
    public class ExGroupBox : GroupBox
    {
        //WndProcのMessageMに入ってるID
        private const int WM_PAINT = 0x000F;

        private Color _borderColor;
        /// <summary>
        /// Left at its default, ButtonBorderStyle.None, until the property is set.
        /// </summary>
        private ButtonBorderStyle _borderStyle;

        /// <summary>
        /// GroupBoxを初期化します
        /// </summary>
        public ExGroupBox()
        {
            //画面のちらつきを抑える
            SetStyle(
                ControlStyles.DoubleBuffer,
                true);

            //ユーザーコントロール独自の実装の有効
            SetStyle(
                ControlStyles.UserPaint,
                true);

            _borderColor = Color.Gray;
        }

        [Category("表示")]
        [DefaultValue(typeof(Color), "Gray")]
        [Description("(拡張版)コントロールの枠線の色を設定します。")]
        public Color BorderColor
        {
            get
            {
                return _borderColor;
            }
            set
            {
                _borderColor = value;
                Invalidate();
            }
        }

        [Category("表示")]
        [Description("(拡張版)ラベルに表示される境界線を加えるかどうかを設定します。")]
        public ButtonBorderStyle BorderStyle
        {
            get
            {
                return _borderStyle;
            }
            set
            {
                _borderStyle = value;
                Invalidate();
            }
        }

        protected override void WndProc(ref Message m)
        {
            //まず通常の処理を行って、
            base.WndProc(ref m);
            // Drawing only after the base call keeps this output on top of what the standard paint
            // produced.
            if (m.Msg == WM_PAINT)
            {
                //描き終わった画面にWindowsAPIで書くからちらつく。
                Graphics gra = Graphics.FromHwnd(this.Handle);

                Rectangle r = new Rectangle(0, 0, this.Width, this.Height);

                Size textSize = TextRenderer.MeasureText(Text, this.Font);

                // The frame starts half a caption height down so its top line passes through the
                // text; for a text height of 20, the top is 10 and the height shrinks by 10, so
                // the bottom stays at the control's edge.
                r.Y += textSize.Height / 2;
                r.Height -= textSize.Height / 2;
                ControlPaint.DrawBorder(gra, r, _borderColor, _borderStyle);

                Rectangle textBackground = new Rectangle(0, 0, this.Width, this.Height);
                textBackground.X += 6;
                textBackground.Width = textSize.Width + 2;
                textBackground.Height = textSize.Height;
                using (SolidBrush backBrush = new SolidBrush(this.BackColor))
                using (SolidBrush foreBrush = new SolidBrush(this.ForeColor))
                {
                    // This box is filled after the border and starts at x 6, so it covers the top
                    // line behind the caption and the text sits in a gap.
                    gra.FillRectangle(backBrush, textBackground);
                    gra.DrawString(this.Text, this.Font, foreBrush, textBackground);
                }
                gra.Dispose();
            }
        }
    }
}
