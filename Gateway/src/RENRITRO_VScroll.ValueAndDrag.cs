/*
 * A thin vertical scroll control whose only child is a Panel thumb (ScrollBar) that the left mouse
 * button drags. Value, clamped to 0..100, and the thumb's Y position are kept in step in both
 * directions: the Value setter moves the thumb, and a drag moves the thumb and then recomputes
 * _Value from where it sits. Both paths raise ScrollValueChanged with the value as a string. Drag
 * state is shared by the three mouse handlers, and moves have an effect only after a left-button
 * MouseDown.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace Gateway
{

    
    public partial class RENRITRO_VScroll : UserControl
    {
        /// <summary>
        /// Max and Min set the range used in the position formulas, while the setter clamps with
        /// the literals 100 and 0, so the two must agree.
        /// </summary>
        Int32 Max = 100;
        Int32 Min = 0;
        #region property
        private Int32 _Value = 0;
        [Browsable(true)]
        [Description("Value"), Category("RENRITRO_Custom")]
        public Int32 Value
        {
            get
            {
                return _Value;
            }
            set
            {
                _Value = value;
                if (_Value>100)
                {
                    _Value = 100;
                }
                if (_Value < 0)
                {
                    _Value = 0;
                }
                // Example: height 300, thumb 90, Value 50 gives Y = 50*210/100 = 105; integer
                // division truncates.
                ScrollBar.Location = new Point(0, (_Value) * (this.Size.Height - ScrollBar.Height) / (Max - Min));
                
                // Raised on every assignment, including from code and when the value does not
                // change.
                if (ScrollValueChanged != null)
                    ScrollValueChanged(this, new ScrollValueChangedEventArgs(_Value.ToString()));
                this.Invalidate();
            }
        }

        private Int32 _ScrollBar_Length_Percent = 30;
        [Browsable(true)]
        [Description("ScrollBar_Length_Percent"), Category("RENRITRO_Custom")]
        public Int32 ScrollBar_Length_Percent
        {
            get
            {
                return _ScrollBar_Length_Percent;
            }
            set
            {
                _ScrollBar_Length_Percent = value;
                if (_ScrollBar_Length_Percent > 100)
                {
                    _ScrollBar_Length_Percent = 100;
                }
                if (_ScrollBar_Length_Percent < 1)
                {
                    _ScrollBar_Length_Percent = 1;
                }
                // Example: height 300 and 30 percent give a 90 px thumb. The thumb's Y is not
                // adjusted here, and setting Value afterwards repositions it for the new length.
                ScrollBar.Size = new Size(ScrollBar.Size.Width, this.Size.Height * _ScrollBar_Length_Percent / (Max - Min));
                this.Invalidate();
            }
        }
        #endregion




        #region 云母特效
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams param = base.CreateParams;
                // WS_EX_COMPOSITED paints the control and its children bottom to top with double
                // buffering, which reduces flicker while the thumb moves over the transparent
                // background.
                param.ExStyle |= 0x02000000; // WS_EX_COMPOSITED
                return param;
            }
        }
        #endregion
        public RENRITRO_VScroll()
        {
            this.Paint += new PaintEventHandler(this.RENRITRO_VScroll_Paint);

            InitializeComponent();
        }
        public event ScrollValueChangedHandle ScrollValueChanged;

        #region control event
        bool isMouseDown = false;
        /// <summary>
        /// The pointer's screen Y at the last processed event. Screen coordinates are used because
        /// the thumb moves under the pointer, which would shift client coordinates taken from e.
        /// </summary>
        int MouseYToScreen;
        private void ScrollBar_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                MouseYToScreen = MousePosition.Y;
                isMouseDown = true;
            }
        }

        private void ScrollBar_MouseUp(object sender, MouseEventArgs e)
        {
            // WinForms captures the mouse on button down, so the thumb still receives this even
            // when the button is released outside it.
            isMouseDown = false;
        }
        #endregion

        private void ScrollBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                Int32 MouseOffset = MousePosition.Y - MouseYToScreen;
                // Keeps the thumb within 0..Height-thumb; for example, a thumb at 200 with a 210
                // limit and an offset of +30 snaps to 210.
                if ((ScrollBar.Location.Y+MouseOffset) < 0)
                {
                    ScrollBar.Location = new Point(0, 0);
                }
                else if ((ScrollBar.Location.Y + MouseOffset + ScrollBar.Size.Height) > this.Size.Height)
                {
                    ScrollBar.Location = new Point(0, this.Size.Height - ScrollBar.Size.Height);
                }
                else
                {
                    ScrollBar.Location = new Point(0, (ScrollBar.Location.Y + MouseOffset));
                }
                // Resets the baseline so the next move measures only new movement; movement past a
                // limit is discarded.
                MouseYToScreen = MousePosition.Y;
                // Example: height 300, thumb 90, Y 105 gives 0 + 105*100/210 = 50. A thumb as tall
                // as the control would divide by zero, so Min is used instead.
                _Value = (this.Size.Height - ScrollBar.Height) == 0 ? Min : Min + (ScrollBar.Location.Y) * (Max - Min) / (this.Size.Height - ScrollBar.Height);
                // This writes _Value directly and bypasses the setter, so there is no clamping or
                // Invalidate, and the event fires on every move while the button is held.
                if (ScrollValueChanged != null)
                    ScrollValueChanged(this, new ScrollValueChangedEventArgs(_Value.ToString()));
            }
        }

        #region component designer
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel ScrollBar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ScrollBar = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // ScrollBar
            // 
            this.ScrollBar.BackColor = System.Drawing.Color.FromArgb(90, 5, 195, 222);
            this.ScrollBar.Location = new System.Drawing.Point(0, 0);
            this.ScrollBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ScrollBar.Name = "ScrollBar";
            this.ScrollBar.Size = new System.Drawing.Size(5, 100);
            this.ScrollBar.TabIndex = 0;
            this.ScrollBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ScrollBar_MouseDown);
            this.ScrollBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ScrollBar_MouseMove);
            this.ScrollBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ScrollBar_MouseUp);
            // 
            // RENRITRO_VScroll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ScrollBar);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "RENRITRO_VScroll";
            this.Size = new System.Drawing.Size(6, 300);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
