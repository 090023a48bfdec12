/*
 * Shows two live yaw readings, refreshed every 30 ms by a Windows Forms timer that the constructor
 * starts, next to a slider whose value is echoed in a label. The close button stops and disposes
 * the timer before closing the borderless form.
 */
using System;
using System.Windows.Forms;

namespace RenlaVo
{
    public partial class HMD_Offset_Form : Form
    {
        Timer Page_Update_timer = new Timer();
        public HMD_Offset_Form()
        {
            InitializeComponent();

            Page_Update_timer.Interval = 30;
            Page_Update_timer.Tick += Page_Update_timer_Tick;
            Page_Update_timer.Enabled = true;
        }
        private void Page_Update_timer_Tick(object sender, EventArgs e)
        {
            // Both readings are cast to int, which truncates toward zero, so 12.7 shows as 12° and
            // -3.9 as -3°.
            label_HMD_real.Text = ((int)(IxviLio.InSteamDriver.HMD)).ToString() + "°";
            label_HMD.Text = ((int)(IxviLio.MotionDriver.Waist_Sensor_Yaw_Angle)).ToString() + "°";
        }

        private void Button_Close_MouseEnter(object sender, EventArgs e)
        {

            this.Cursor = Cursors.Hand;
        }
        private void Button_Close_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        private void Button_Close_Click(object sender, EventArgs e)
        {
            Page_Update_timer.Enabled = false;
            Page_Update_timer.Dispose();
            this.Close();
            this.Cursor = Cursors.Default;
        }
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams param = base.CreateParams;
                // Adds an extended style bit to the parameters Windows reads when the window
                // handle is created.
                param.ExStyle |= 0x02000000;
                return param;
            }
        }

        private void scroll_hmd_offset_Scroll(object sender, ScrollEventArgs e)
        {
            // The designer sets Minimum to -91 and leaves the default Maximum of 100 and
            // LargeChange of 10, so dragging reaches only -91 to 91 (100 - 10 + 1).
            label_offset.Text = scroll_hmd_offset.Value.ToString();
        }
    }
}
