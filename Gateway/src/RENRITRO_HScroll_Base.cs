using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gateway
{
    /// <summary>
    /// Horizontal slider whose knob shows the value: the knob position maps linearly onto
    /// Min..Max. Each slider keeps its own Value and says how the knob writes it.
    /// </summary>
    public abstract class RENRITRO_HScroll_Base : UserControl
    {
        private int MouseXToScreen;
        private bool isMouseDown = false;
        private System.ComponentModel.IContainer components;

        public Label Slide_Value;

        public event ScrollValueChangedHandle ScrollValueChanged;
        public event ScrollBarMouseupHandle ScrollBarMouseup;

        protected float Max, Min;
        protected bool Enable = true;

        protected RENRITRO_HScroll_Base(float Max, float Min)
        {
            InitializeComponent();
            this.Max = Max;
            this.Min = Min;
        }

        // The slider's Value.
        protected abstract float Position { get; set; }

        // The text the knob shows and ScrollValueChanged reports.
        protected abstract string ValueText();

        private void Slide_Value_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && Enable == true)
            {
                // Screen coordinates are used because the knob moves under the cursor.
                MouseXToScreen = Control.MousePosition.X;
                isMouseDown = true;
            }
        }

        private void Slide_Value_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown == true && Enable == true)
            {
                int MoveXResult = Control.MousePosition.X - MouseXToScreen;

                if (Slide_Value.Location.X + MoveXResult < 0)
                {
                    Slide_Value.Location = new Point(0, 0);
                }
                else if (Slide_Value.Location.X + MoveXResult + Slide_Value.Size.Width > this.Size.Width)
                {
                    Slide_Value.Location = new Point((this.Size.Width - Slide_Value.Size.Width), 0);
                }
                else
                {
                    Slide_Value.Location = new Point((Slide_Value.Location.X + MoveXResult), 0);
                }

                MouseXToScreen = Control.MousePosition.X;

                // For example, with width 300 and knob 30 the track is 270, so X 135 on 0..20
                // gives 10.
                Position = Min + Convert.ToSingle(Slide_Value.Location.X) * (Max - Min) / Convert.ToSingle(this.Size.Width - Slide_Value.Width);

                // Setting the text raises ScrollValueChanged, only when the text changes.
                Slide_Value.Text = ValueText();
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

            if (ScrollBarMouseup != null)
            {
                ScrollBarMouseup(this, e);
            }
        }

        private void Slide_Value_TextChanged(object sender, EventArgs e)
        {
            if (ScrollValueChanged != null)
            {
                ScrollValueChanged(this, new ScrollValueChangedEventArgs(Slide_Value.Text));
            }
        }

        protected bool Place(float value)
        {
            // Values outside the range, or any value while disabled, are rejected.
            if (Enable == false || value > Max || value < Min)
            {
                return false;
            }
            Slide_Value.Location = new Point((int)((value - Min) * (this.Size.Width - Slide_Value.Width) / (Max - Min)), 0);
            Position = value;
            Slide_Value.Text = ValueText();
            return true;
        }

        public virtual bool SetMaxAndMin(float Max, float Min)
        {
            if (Max > Min)
            {
                this.Max = Max;
                this.Min = Min;
                // The value is reset to the midpoint; the knob moves at the next SetValue.
                Position = (Max + Min) / 2;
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
        #region component designer

        private void InitializeComponent()
        {
            this.Slide_Value = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Slide_Value
            // 
            this.Slide_Value.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Slide_Value.ForeColor = System.Drawing.Color.White;
            this.Slide_Value.Location = new System.Drawing.Point(0, 0);
            this.Slide_Value.Name = "Slide_Value";
            this.Slide_Value.Size = new System.Drawing.Size(30, 23);
            this.Slide_Value.TabIndex = 0;
            this.Slide_Value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Slide_Value.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Slide_Value_MouseDown);
            this.Slide_Value.MouseEnter += new System.EventHandler(this.Slide_Value_MouseEnter);
            this.Slide_Value.MouseLeave += new System.EventHandler(this.Slide_Value_MouseLeave);
            this.Slide_Value.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Slide_Value_MouseMove);
            this.Slide_Value.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Slide_Value_MouseUp);
            this.Slide_Value.TextChanged += new System.EventHandler(this.Slide_Value_TextChanged);
            // 
            // RENRITRO_HScroll_Base
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Controls.Add(this.Slide_Value);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "RENRITRO_HScroll_Base";
            this.Size = new System.Drawing.Size(300, 23);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
