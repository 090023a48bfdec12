/*
 * Prompt shown after the device was taken over. Yes closes it with DialogResult.OK, while No or
 * the close button closes it and calls SystemInfo.CloseGateway(false). A timer closes it once
 * KATSDKInterfaceHelper.objPrisaVik.deviceSource reads 0, and unlike Device_Is_In_Use_Hint it sets
 * no shared flag.
 */
using IxviLio;
using System;
using System.Windows.Forms;

namespace RenlaVo.UI.Tips
{
    public partial class Device_is_Taken_Over_Hint : Form
    {
        public Device_is_Taken_Over_Hint()
        {
            InitializeComponent();

            timer_refresh.Enabled = true;
        }

        private void Button_Close_MouseDown(object sender, MouseEventArgs e)
        {
            this.Close();
            SystemInfo.CloseGateway(false);
        }

        private void label_NO_Click(object sender, EventArgs e)
        {
            this.Close();
            SystemInfo.CloseGateway(false);
        }

        private void label_Yes_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void timer_refresh_Tick(object sender, EventArgs e)
        {
            if (KATSDKInterfaceHelper.objPrisaVik.deviceSource == 0)
            {
                this.Close();
            }
        }

        private void Device_is_Taken_Over_Hint_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops and disposes the timer so that no tick runs after the form has closed.
            this.timer_refresh.Enabled = false;
            this.timer_refresh.Dispose();
        }
    }
}
