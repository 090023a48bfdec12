/*
 * A horizontal slider whose thumb is a label dragged with the left mouse button between the
 * control's edges. Each drag step maps the thumb's x position linearly onto Min to Max and stores
 * the result in Value. It also writes Value / 10 with two decimals into a hidden label, whose
 * TextChanged raises ScrollValueChanged. Releasing the mouse raises ScrollBarMouseup. SetValue
 * places the thumb from code, and SetDisable blocks both dragging and SetValue until SetEnable.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Gateway
{
    public class RENRITRO_HScroll_Not_Value : UserControl
    {
        /// <summary>
        /// Screen x of the pointer at the last drag step; screen coordinates stay fixed while the
        /// thumb moves under the pointer.
        /// </summary>
        private int MouseXToScreen;
        private bool isMouseDown = false;
        private System.ComponentModel.IContainer components;
        private Label Slide;

        private Label Slide_Value;

        public event ScrollValueChangedHandle ScrollValueChanged;
        public event ScrollBarMouseupHandle ScrollBarMouseup;

        float Max = 15, Min = 5;
        public float Value = 10;
        bool Enable = true;

        Image Line_Enable = Properties.Resources.line;
        Image Line_Disable = Properties.Resources.line_false;

        public RENRITRO_HScroll_Not_Value()
        {
            InitializeComponent();
        }

        private void Slide_Value_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && Enable == true)
            {
                MouseXToScreen = Control.MousePosition.X;
                isMouseDown = true;
            }
        }

        private void Slide_Value_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown == true && Enable == true)
            {
                int MoveXResult = Control.MousePosition.X - MouseXToScreen;

                if (Slide.Location.X + MoveXResult < 0)
                {
                    Slide.Location = new Point(0, 3);
                }
                else if (Slide.Location.X + MoveXResult + Slide.Size.Width > this.Size.Width)
                {
                    Slide.Location = new Point((this.Size.Width - Slide.Size.Width), 3);
                }
                else
                {
                    Slide.Location = new Point((Slide.Location.X + MoveXResult), 3);
                }

                // Re-reading the position makes each step move by the change since the previous
                // step, not since the button went down.
                MouseXToScreen = Control.MousePosition.X;

                // With the default 300-wide control and 35-wide thumb the track is 265, so x = 106
                // gives 5 + 106 * 10 / 265 = 9, shown as "0.90".
                Value = (Min + Convert.ToSingle(Slide.Location.X) * (Max - Min) / Convert.ToSingle(this.Size.Width - Slide.Width));

                // ScrollValueChanged fires only when this text changes, so moves that keep the
                // same two decimals raise no event.
                Slide_Value.Text= (Value / 10.0f).ToString("0.00");
                

            }
        }

        private void Slide_Value_MouseEnter(object sender, EventArgs e)
        {
            if (Enable == true)
            {
                this.Cursor = Cursors.Hand;
            }
        }

        private void Slide_Value_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void Slide_Value_MouseUp(object sender, MouseEventArgs e)
        {
            isMouseDown = false;

            // Raised on every release over the thumb, whether or not a drag took place.
            if (ScrollBarMouseup != null)
            {
                ScrollBarMouseup(this, e);
            }

        }

        public void SlideSize(Size size)
        {
            Slide.Size = size;

        }

        public bool SetValue(float value)
        {
            if (Enable == false || value > Max || value < Min)
            {
                return false;
            }
            // This is the inverse of the drag mapping: 10 in the default range gives (10 - 5) *
            // 265 / 10 = 132.5, truncated to 132.
            Slide.Location = new Point((int)((value - Min) * (this.Size.Width - Slide.Width) / (Max - Min)), 3);
            Value = value;
            Slide_Value.Text = (Value / 10.0f).ToString("0.00");
            return true;
        }

        public void SetEnable()
        {
            if (Enable == false)
            {


                Slide_Value.ForeColor = Color.White;
                Slide.BackColor = Color.Black;
                this.BackgroundImage = Line_Enable;
                Enable = true;
            }
        }

        private void Slide_Value_TextChanged(object sender, EventArgs e)
        {
            if (ScrollValueChanged != null)
            {
                ScrollValueChanged(this, new ScrollValueChangedEventArgs(Slide_Value.Text));
            }

        }

        public void SetDisable()
        {
            if (Enable == true)
            {
                Slide_Value.ForeColor = Color.FromArgb(82, 94, 104);
                Slide.BackColor = Color.FromArgb(24, 36, 46);
                this.BackgroundImage = Line_Disable;

                Enable = false;
            }
        }

        public bool SetMaxAndMin(float Max, float Min)
        {
            if (Max > Min)
            {
                this.Max = Max;
                this.Min = Min;
                // Only Value moves to the midpoint; the thumb and the hidden text stay until the
                // next drag or SetValue. Requiring Max > Min keeps every division by Max - Min
                // nonzero.
                this.Value = ((Max + Min) / 2);
                return true;
            }

            return false;
            

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 컴포넌트 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.Slide = new System.Windows.Forms.Label();
            this.Slide_Value = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Slide
            // 
            this.Slide.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Slide.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Slide.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Slide.Image = global::Gateway.Properties.Resources.not_value;
            this.Slide.Location = new System.Drawing.Point(125, 3);
            this.Slide.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Slide.Name = "Slide";
            this.Slide.Size = new System.Drawing.Size(35, 16);
            this.Slide.TabIndex = 0;
            this.Slide.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Slide_Value_MouseDown);
            this.Slide.MouseEnter += new System.EventHandler(this.Slide_Value_MouseEnter);
            this.Slide.MouseLeave += new System.EventHandler(this.Slide_Value_MouseLeave);
            this.Slide.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Slide_Value_MouseMove);
            this.Slide.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Slide_Value_MouseUp);
            // 
            // Slide_Value
            // 
            this.Slide_Value.AutoSize = true;
            this.Slide_Value.Location = new System.Drawing.Point(3, 10);
            this.Slide_Value.Name = "Slide_Value";
            this.Slide_Value.Size = new System.Drawing.Size(38, 15);
            this.Slide_Value.TabIndex = 1;
            this.Slide_Value.Text = "label1";
            this.Slide_Value.Visible = false;
            this.Slide_Value.TextChanged += new System.EventHandler(this.Slide_Value_TextChanged);
            // 
            // RENRITRO_HScroll_Not_Value
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::Gateway.Properties.Resources.line;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Controls.Add(this.Slide_Value);
            this.Controls.Add(this.Slide);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "RENRITRO_HScroll_Not_Value";
            this.Size = new System.Drawing.Size(300, 23);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
