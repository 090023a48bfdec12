/*
 * Prompt shown while the target device is in use. Yes closes it with DialogResult.OK, while No or
 * the close button closes it and calls SystemInfo.CloseGateway(false).
 * KATSDKInterfaceHelper.device_Is_In_Use_Hint stays true from construction until FormClosed, and a
 * timer closes the prompt once objPrisaVik.deviceSource reads 0.
 */
using IxviLio;
using System;
using System.Windows.Forms;

namespace RenlaVo.UI.Tips
{
    public partial class Device_Is_In_Use_Hint : Form
    {
        public Device_Is_In_Use_Hint()
        {
            InitializeComponent();

            KATSDKInterfaceHelper.device_Is_In_Use_Hint = true;

            timer_refresh.Enabled = true;
        }

        private void Button_Close_MouseDown(object sender, MouseEventArgs e)
        {
            this.Close();
            SystemInfo.CloseGateway(false);
        }

        private void label_Yes_MouseDown(object sender, MouseEventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void label_NO_MouseDown(object sender, MouseEventArgs e)
        {
            this.Close();
            SystemInfo.CloseGateway(false);
        }

        private void timer_refresh_Tick(object sender, EventArgs e)
        {
            // Checked on every tick at the default 100 ms interval, since the designer sets none.
            // Closing here leaves DialogResult unset, so a ShowDialog caller gets Cancel.
            if (KATSDKInterfaceHelper.objPrisaVik.deviceSource == 0)
            {
                this.Close();
            }
        }

        private void Device_Is_In_Use_Hint_FormClosed(object sender, FormClosedEventArgs e)
        {
            KATSDKInterfaceHelper.device_Is_In_Use_Hint = false;
            this.timer_refresh.Enabled = false;
            this.timer_refresh.Dispose();
        }
    }
}
