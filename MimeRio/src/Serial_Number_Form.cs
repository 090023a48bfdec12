/*
 * Reads the serial numbers of the receiver, ankle and waist devices from static
 * KATSDKInterfaceHelper state and shows them in labels. Each input box is trimmed and capped at 11
 * characters as it changes. Each read button shows a number only when exactly one matching device
 * is recorded; otherwise the label keeps its old text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PrisaVik;
using System.Timers;
using IxviLio;
namespace MimeRio
{
    public partial class Serial_Number_Form : Form
    {
        public Serial_Number_Form()
        {
            InitializeComponent();
        }

        private void textBox_SN_Receiver_TextChanged(object sender, EventArgs e)
        {
            // Assigning Text raises TextChanged again when the value changes, so trimming and
            // truncation repeat. Pasting 13 characters drops one per pass, from 13 to 12 to 11,
            // and stops at 11 because that is not over the cap.
            textBox_SN_Receiver.Text = textBox_SN_Receiver.Text.Trim();
            // Replacing Text resets the caret, so it is moved back to the end.
            textBox_SN_Receiver.Select(textBox_SN_Receiver.Text.Length, 0);
            if (textBox_SN_Receiver.Text.Length > 11)
            {
                textBox_SN_Receiver.Text = textBox_SN_Receiver.Text.Remove((textBox_SN_Receiver.Text.Length - 1), 1);
                textBox_SN_Receiver.Select(11, 0);
            }
        }

        private void textBox_SN_Left_TextChanged(object sender, EventArgs e)
        {
            textBox_SN_Ankle.Text = textBox_SN_Ankle.Text.Trim();
            textBox_SN_Ankle.Select(textBox_SN_Ankle.Text.Length, 0);
            if (textBox_SN_Ankle.Text.Length > 11)
            {
                textBox_SN_Ankle.Text = textBox_SN_Ankle.Text.Remove((textBox_SN_Ankle.Text.Length - 1), 1);
                textBox_SN_Ankle.Select(11, 0);
            }
        }

        private void textBox_SN_Waist_TextChanged(object sender, EventArgs e)
        {
            textBox_SN_Waist.Text = textBox_SN_Waist.Text.Trim();
            textBox_SN_Waist.Select(textBox_SN_Waist.Text.Length, 0);
            if (textBox_SN_Waist.Text.Length > 11)
            {
                textBox_SN_Waist.Text = textBox_SN_Waist.Text.Remove((textBox_SN_Waist.Text.Length - 1), 1);
                textBox_SN_Waist.Select(11, 0);
            }
        }

        private void button_Edit_Receiver_SN_Click(object sender, EventArgs e)
        {
        }

        private void button_Read_Receiver_SN_Click(object sender, EventArgs e)
        {
            // The count is checked before the status refresh below, so it reflects earlier calls;
            // the serial comes from the single objPrisaVik entry.
            if (KATSDKInterfaceHelper.walk_c2_Count == 1)
            {
                KATSDKInterfaceHelper.GetDeviceConnectionStatus();
                label_Receiver_SN.Text = KATSDKInterfaceHelper.objPrisaVik.serialNumber;

            }
        }

        private void button_Edit_Left_SN_Click(object sender, EventArgs e)
        {
        }

        private void button_Read_Left_SN_Click(object sender, EventArgs e)
        {

            // Status is refreshed before the list count is checked, so zero or several ankle
            // entries leave the label unchanged.
            KATSDKInterfaceHelper.GetDeviceConnectionStatus();
            if (KATSDKInterfaceHelper.walkC2FootList.Count == 1)
            {
                label_Ankle_SN.Text = KATSDKInterfaceHelper.walkC2FootList[0].serialNumber;

            }
        }

        private void button_Edit_Waist_SN_Click(object sender, EventArgs e)
        {
        }

        private void button_Read_Waist_SN_Click(object sender, EventArgs e)
        {

            KATSDKInterfaceHelper.GetDeviceConnectionStatus();
            // Same rule as the ankle read: exactly one waist entry is required.
            if (KATSDKInterfaceHelper.walkC2WaistList.Count == 1)
            {
                label_Waist_SN.Text = KATSDKInterfaceHelper.walkC2WaistList[0].serialNumber;

            }
        }

    }
}
