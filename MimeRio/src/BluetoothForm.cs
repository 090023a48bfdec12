/*
 * One click refreshes the device status and requires exactly one receiver. It then shows that
 * receiver's serial number, writes an empty sensor pairing to it and reports the result in
 * label_Result.
 */
using IxviLio;
using System;
using System.Windows.Forms;

namespace MimeRio
{
    /// <summary>
    /// Check tool: clears the sensor pairing (the Bluetooth MAC list) that the one connected
    /// receiver holds, so the sensors can be paired again.
    /// </summary>
    public class BluetoothForm : Form
    {
        private Label Label_Receiver_title;
        private Label label_Receiver_SN;
        private Button button_Clear;
        private Label label_Result;

        public BluetoothForm()
        {
            InitializeComponent();
        }

        private void button_Clear_Click(object sender, EventArgs e)
        {
            KATSDKInterfaceHelper.GetDeviceConnectionStatus();
            // Zero receivers or several receivers stop here, before any write, since the pairing
            // is written to a single serial number.
            if (KATSDKInterfaceHelper.walk_c2_Count != 1)
            {
                label_Result.Text = "Please connect one receiver.";
                return;
            }
            string sn = KATSDKInterfaceHelper.objPrisaVik.serialNumber;
            label_Receiver_SN.Text = sn;
            // As in the device manager's pairing write: listening stops while the receiver is
            // written, and no MAC is written, which leaves it paired with no sensor.
            KATSDKInterfaceHelper.IsPairing = true;
            KATSDKInterfaceHelper.StopListen(sn);
            label_Result.Text = KATSDKInterfaceHelper.WriteSensorPair(sn, 0, new byte[0]) ? "Success!" : "Fail!";
            // The flag is cleared right after the write, success or fail, so it covers only the
            // write.
            KATSDKInterfaceHelper.IsPairing = false;
        }

        private void InitializeComponent()
        {
            this.Label_Receiver_title = new System.Windows.Forms.Label();
            this.label_Receiver_SN = new System.Windows.Forms.Label();
            this.button_Clear = new System.Windows.Forms.Button();
            this.label_Result = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Label_Receiver_title
            // 
            this.Label_Receiver_title.AutoSize = true;
            this.Label_Receiver_title.Location = new System.Drawing.Point(12, 17);
            this.Label_Receiver_title.Name = "Label_Receiver_title";
            this.Label_Receiver_title.Text = "Receiver:";
            // 
            // label_Receiver_SN
            // 
            this.label_Receiver_SN.AutoSize = true;
            this.label_Receiver_SN.Location = new System.Drawing.Point(80, 17);
            this.label_Receiver_SN.Name = "label_Receiver_SN";
            // 
            // button_Clear
            // 
            this.button_Clear.Location = new System.Drawing.Point(15, 45);
            this.button_Clear.Name = "button_Clear";
            this.button_Clear.Size = new System.Drawing.Size(106, 30);
            this.button_Clear.Text = "Bluetooth Clear";
            this.button_Clear.UseVisualStyleBackColor = true;
            this.button_Clear.Click += new System.EventHandler(this.button_Clear_Click);
            // 
            // label_Result
            // 
            this.label_Result.AutoSize = true;
            this.label_Result.Location = new System.Drawing.Point(130, 53);
            this.label_Result.Name = "label_Result";
            // 
            // BluetoothForm
            // 
            this.BackColor = System.Drawing.Color.FromArgb(28, 28, 28);
            this.ForeColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(320, 95);
            this.Controls.Add(this.Label_Receiver_title);
            this.Controls.Add(this.label_Receiver_SN);
            this.Controls.Add(this.button_Clear);
            this.Controls.Add(this.label_Result);
            this.Name = "BluetoothForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bluetooth Clear";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
