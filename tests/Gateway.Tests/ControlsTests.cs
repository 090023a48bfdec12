using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Gateway.Tests
{
    public class ControlsTests
    {
        // A sensitivity slider holds the model value plus 10 and reports the model value; a range
        // set with SetMaxAndMin (the haptic levels) is reported as it is. Values outside the range,
        // or any value while disabled, are refused.
        [Fact]
        public void HScrollReportsModelUnits()
        {
            var scroll = new RENRITRO_HScroll();
            string message = null;
            scroll.ScrollValueChanged += (s, e) => message = e.Message;
            Assert.True(scroll.SetValue(7));
            Assert.Equal("-3", message);
            scroll.SetMaxAndMin(6, 0);
            Assert.True(scroll.SetValue(4));
            Assert.Equal("4", message);
            Assert.False(scroll.SetValue(7));
            scroll.SetDisable();
            Assert.False(scroll.SetValue(2));
            Assert.Equal(4, scroll.Value);
        }

        // Speeds are kept in tenths on the slider and reported as the speed itself.
        [Fact]
        public void SpeedScrollsReportTenths()
        {
            var speed = new RENRITRO_HScroll_Speed();
            var sprint = new RENRITRO_HScroll_Speed_New();
            string a = null, b = null;
            speed.ScrollValueChanged += (s, e) => a = e.Message;
            sprint.ScrollValueChanged += (s, e) => b = e.Message;
            speed.SetValue(12);
            sprint.SetMaxAndMin(300, 0);
            sprint.SetValue(125);
            Assert.Equal(1.2f, float.Parse(a));
            Assert.Equal(12.5f, float.Parse(b));
        }

        // The two halves of the vertical scroll bar act on one thumb: Value places it and reports
        // the value, and a lock puts it back at the next paint.
        [Fact]
        public void VScrollValueAndLockMoveOneThumb()
        {
            var scroll = new RENRITRO_VScroll();
            string message = null;
            scroll.ScrollValueChanged += (s, e) => message = e.Message;
            scroll.ScrollBar_Length_Percent = 30;
            scroll.Value = 50;
            Assert.Equal("50", message);
            var thumb = scroll.Controls[0];
            Assert.Equal(50 * (300 - 90) / 100, thumb.Location.Y);
            scroll.LockingScroll(20);
            using (var bmp = new Bitmap(6, 300))
            {
                scroll.DrawToBitmap(bmp, new Rectangle(0, 0, 6, 300));
            }
            Assert.Equal(20, thumb.Location.Y);
        }

        // A thumb as long as the track (a list that fits) can still be dragged: both vertical
        // scroll bars report the minimum.
        [Fact]
        public void FullLengthVScrollThumbDrags()
        {
            foreach (UserControl scroll in new UserControl[] { new RENRITRO_VScroll { ScrollBar_Length_Percent = 100 }, new RENRITRO_VScroll_New { ScrollBar_Length_Percent = 100 } })
            {
                string message = null;
                scroll.GetType().GetEvent("ScrollValueChanged").AddEventHandler(scroll, new ScrollValueChangedHandle((s, e) => message = e.Message));
                var thumb = (Control)scroll.GetType().GetField("ScrollBar", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(scroll);
                foreach (var (on, e) in new[] { ("OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)), ("OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 0, 5, 0)) })
                {
                    typeof(Control).GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(thumb, new object[] { e });
                }
                Assert.Equal("0", message);
            }
        }

        // The switch shows its state: the knob sits at the right end on a TrueColor track when
        // checked, and at the left end on a FalseColor track when not.
        [Fact]
        public void ToggleDrawsItsState()
        {
            var toggle = new RENRITRO_Toggle { Size = new Size(40, 20), Checked = true };
            using (var bmp = new Bitmap(40, 20))
            {
                toggle.DrawToBitmap(bmp, new Rectangle(0, 0, 40, 20));
                Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(30, 10).ToArgb());
                Assert.Equal(toggle.TrueColor.ToArgb(), bmp.GetPixel(10, 10).ToArgb());
                toggle.Checked = false;
                toggle.DrawToBitmap(bmp, new Rectangle(0, 0, 40, 20));
                Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(10, 10).ToArgb());
                Assert.Equal(toggle.FalseColor.ToArgb(), bmp.GetPixel(30, 10).ToArgb());
            }
        }

        // A vertical strip of frames shows its whole first frame while idle, however tall the
        // control is: the frame height comes from the strip.
        [Fact]
        public void VerticalAnimatorShowsTheWholeFirstFrame()
        {
            using (var strip = new Bitmap(20, 80))
            using (var g = Graphics.FromImage(strip))
            using (var bmp = new Bitmap(20, 20))
            {
                g.Clear(Color.Red);
                g.FillRectangle(Brushes.Blue, 0, 10, 20, 10);
                var animator = new CCWin.SkinControl.SkinAnimatorImg { Size = new Size(20, 20), YAxis = true, Image = strip };
                animator.DrawToBitmap(bmp, new Rectangle(0, 0, 20, 20));
                Assert.Equal(Color.Blue.ToArgb(), bmp.GetPixel(10, 17).ToArgb());
            }
        }

        // Rounded panels and labels are cut at the corners.
        [Fact]
        public void RoundPanelCutsItsCorners()
        {
            var panel = new RENRITRO_Round_Panel { Size = new Size(100, 50), BorderRadius = 10 };
            Assert.False(panel.Region.IsVisible(1, 1));
            Assert.True(panel.Region.IsVisible(50, 25));
        }
    }
}
