/*
 * Draws a label with a settable border: after the standard label painting finishes, a frame in the
 * chosen color and style is drawn around the whole control. Each setter invalidates the control so
 * the frame is redrawn.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Selveno.Talraro.Common.CustomControl
{
    /// <summary>
    /// 拡張ラベルです
    /// </summary>
    public class ExLabel : Label
    {
        //WndProcのMessageMに入ってるID
        private const int WM_PAINT = 0x000F;

        [Category("表示")]
        [Description("(拡張版)ラベルに表示される境界線の色を設定します。")]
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

        private Color _borderColor;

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
        /// <summary>
        /// Starts as ButtonBorderStyle.None until set, so no frame shows by default even though the
        /// color is Gray.
        /// </summary>
        private ButtonBorderStyle _borderStyle;

        public ExLabel()
        {
            _borderColor = Color.Gray;
        }

        protected override void WndProc(ref Message m)
        {
            //まず通常の処理を行って、
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT)
            {
                //描き終わった画面にWindowsAPIで書くからちらつく。
                using (Graphics gra = Graphics.FromHwnd(this.Handle))
                {
                    // The frame covers the control's full width and height, so it sits on the
                    // outermost pixels over the label's own painting.
                    Rectangle r = new Rectangle(0, 0, this.Width, this.Height);
                    ControlPaint.DrawBorder(gra, r, _borderColor, _borderStyle);
                }
            }
        }
    }
}
