/*
 * Draws a see-through coloured overlay that can be laid over other controls. MaskLayer fills its
 * own bounds with the given colour at the given alpha and skips background erasing. It also sets
 * an extended window style that lets mouse input pass through. The Alpha setter clamps the value
 * and repaints at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IxviLio
{
    public class MaskLayer : Control
    {
        int alpha;
        Color color_background;
        /// <summary>
        /// Alpha is stored as given, and only the Alpha setter clamps it. A value outside 0–255
        /// fails later in Color.FromArgb when painting.
        /// </summary>
        public MaskLayer(Color color_background, int alpha = 127)
        {
            this.alpha = alpha;
            this.color_background = color_background;
            // With Opaque set, the control skips painting its own background, so the area under
            // the overlay stays visible.
            this.SetStyle(ControlStyles.Opaque, true);
            try
            {
                // Creates the window handle at construction. Any failure is ignored and the
                // control is left to create it later.
                this.CreateControl();
                
            }
            catch (Exception)
            {

            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // For example, alpha 127 with black gives a black fill at about half opacity.
            var color = Color.FromArgb(alpha, color_background);// 透明层。
            using (SolidBrush b = new SolidBrush(color))
            { //绘制新矩形
                e.Graphics.FillRectangle(b, 0, 0, Size.Width, Size.Height);
            }

            // At run time the border uses the same translucent colour. In the designer, a solid
            // black frame marks the control's edges instead.
            if (!this.DesignMode)
            {
                using (Pen p = new Pen(color))//绘制边框
                {
                    e.Graphics.DrawRectangle(p, 0, 0, Width, Height);
                }
            }
            else
            {
                e.Graphics.DrawRectangle(Pens.Black, 1, 1, Width - 2, Height - 2);
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams baseParams = base.CreateParams;
                // 0x20 is the Win32 WS_EX_TRANSPARENT extended style, which the existing comment
                // describes as letting interaction pass through.
                baseParams.ExStyle |= 0x20;//交互穿透
                return baseParams;
            }
        }

        protected override void WndProc(ref Message m)
        {
            // 0x14 is WM_ERASEBKGND. Returning without handling it stops the background being
            // erased, which would cover what lies behind the overlay.
            if (m.Msg == 0x14)
            {
                return;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Clamped to 0–255, for example 300 becomes 255 and -5 becomes 0. Each set calls
        /// Invalidate to repaint.
        /// </summary>
        public int Alpha
        {
            get
            {
                return alpha;
            }
            set
            {
                if ((value < 0))
                {
                    alpha = 0;
                }
                else if ((value > 255))
                {
                    alpha = 255;
                }
                else
                {
                    alpha = value;
                }

                this.Invalidate();
            }
        }
    }

}
