using System.ComponentModel;
using System.Drawing;

namespace Gateway
{
    /// <summary>
    /// Vertical scroll thumb that can be dragged or placed. When locked, every repaint snaps it
    /// back to a fixed Y position.
    /// </summary>
    public class RENRITRO_VScroll : System.Windows.Forms.UserControl
    {
        private int Position_MouseY;
        private int Move_MouseY;
        private bool Locking;
        private int Locking_Y;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label Slide;
        
        public RENRITRO_VScroll()
        {
            // The paint handler is attached before the designer code runs, so it also applies to
            // the first paint.
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.RENRITRO_VScroll_Paint);

            InitializeComponent();
        }
        //기본 크기 6X300
        private void RENRITRO_VScroll_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // The lock wins over dragging, because each drag step calls Refresh, which repaints
            // and moves the thumb back here.
            if(Locking == true)
            {
                Slide.Location = new System.Drawing.Point(0, Locking_Y);

            }
            else
            {


                // Clamps positions set through SlideLocationYSet that fall outside the track.
                if (Slide.Location.Y < 0)
                {
                    Slide.Location = new System.Drawing.Point(0, 0);
                }
                else if (Slide.Location.Y + Slide.Size.Height > this.Size.Height)
                {
                    Slide.Location = new System.Drawing.Point(0, (this.Size.Height - Slide.Size.Height));
                }

            }



        }

        private void Slide_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // Screen Y is used so the delta stays correct while the thumb moves under the
                // cursor.
                Position_MouseY = System.Windows.Forms.Control.MousePosition.Y;

            }
        }

        private void Slide_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                Move_MouseY = System.Windows.Forms.Control.MousePosition.Y - Position_MouseY;

                if (Slide.Location.Y + Move_MouseY < 0)
                {
                    Slide.Location = new System.Drawing.Point(0, 0);
                }
                else if(Slide.Location.Y + Move_MouseY + Slide.Size.Height > this.Size.Height)
                {
                    Slide.Location = new System.Drawing.Point(0, (this.Size.Height - Slide.Size.Height));
                }
                else
                {
                    Slide.Location = new System.Drawing.Point(0, (Slide.Location.Y + Move_MouseY));
                }

                // Refresh repaints at once, which re-applies the lock or the clamping before the
                // next mouse move.
                this.Refresh();

                Position_MouseY = System.Windows.Forms.Control.MousePosition.Y;
            }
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
            components = new System.ComponentModel.Container();
            this.Slide = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Slide
            // 
            this.Slide.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Slide.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.Slide.Location = new System.Drawing.Point(0, 0);
            this.Slide.Name = "Slide";
            this.Slide.Size = new System.Drawing.Size(8, 140);
            this.Slide.TabIndex = 0;
            this.Slide.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Slide_MouseDown);
            this.Slide.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Slide_MouseMove);
            // 
            // RENRITRO_VScroll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.Slide);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "RENRITRO_VScroll";
            this.Size = new System.Drawing.Size(6, 300);
            this.ResumeLayout(false);

        }
        #endregion 

        public void SlideResize(int Size)
        {
            // The width is always 8, independent of the control's width. Only the height is
            // configurable.
            this.Slide.Size = new System.Drawing.Size(8, Size);

        }

        public void SlideLocationYSet(int Y)
        {
            this.Slide.Location = new System.Drawing.Point(0, Y);
                        
            this.Refresh();

        }

        public void LockingScroll(int y)
        {
            Locking = true;
            // Takes effect at the next paint. Dragging or SlideLocationYSet triggers that paint.
            Locking_Y = y;
        }

        public void ReleaseScroll()
        {
            Locking = false;
        }
    }
}
