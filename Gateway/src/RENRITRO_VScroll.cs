using System.ComponentModel;
using System.Drawing;

namespace Gateway
{
    /// <summary>
    /// Vertical scroll thumb that can be dragged or placed. When locked, every repaint snaps it
    /// back to a fixed Y position.
    /// </summary>
    public partial class RENRITRO_VScroll : System.Windows.Forms.UserControl
    {
        private bool Locking;
        private int Locking_Y;

        // The thumb that the lock and the Slide methods move is the scroll bar the designer creates.
        private System.Windows.Forms.Panel Slide => ScrollBar;

        //기본 크기 6X300
        private void RENRITRO_VScroll_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // The lock wins over dragging, because each drag step repaints the control, which
            // moves the thumb back here.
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
