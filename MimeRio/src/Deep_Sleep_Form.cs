/*
 * Puts one USB-connected ankle or direction sensor into deep sleep. Each button refreshes the
 * device lists, requires exactly one sensor in the matching Walk C2 list, passes that sensor's
 * serial number to DeepSleep, and writes the result to the label beside the button.
 */
using IxviLio;
using System;
using System.Windows.Forms;

namespace MimeRio
{
    /// <summary>
    /// Check tool: puts the one ankle or direction sensor plugged in by USB into deep sleep
    /// (DeepSleep type 1; foot pairing wakes a sensor with type 0).
    /// </summary>
    public class Deep_Sleep_Form : Form
    {
        private Button button_Ankle_Sleep;
        private Button button_Waist_Sleep;
        private Label label_Ankle_Result;
        private Label label_Waist_Result;

        public Deep_Sleep_Form()
        {
            InitializeComponent();
        }

        private void button_Ankle_Sleep_Click(object sender, EventArgs e)
        {
            // The refresh must come first, or the count below would reflect devices as they were
            // before this click.
            KATSDKInterfaceHelper.GetDeviceConnectionStatus();
            // Zero sensors, or two or more, show the connect message. Only the Walk C2 list is
            // checked, whatever model is selected.
            label_Ankle_Result.Text = KATSDKInterfaceHelper.walkC2FootList.Count != 1 ? "Please Connect One Ankle Sensor USB."
                : KATSDKInterfaceHelper.DeepSleep(KATSDKInterfaceHelper.walkC2FootList[0].serialNumber, 1) ? "Success!" : "Fail!";
        }

        private void button_Waist_Sleep_Click(object sender, EventArgs e)
        {
            KATSDKInterfaceHelper.GetDeviceConnectionStatus();
            label_Waist_Result.Text = KATSDKInterfaceHelper.walkC2WaistList.Count != 1 ? "Please Connect One Direction Sensor USB."
                : KATSDKInterfaceHelper.DeepSleep(KATSDKInterfaceHelper.walkC2WaistList[0].serialNumber, 1) ? "Success!" : "Fail!";
        }

        private void InitializeComponent()
        {
            this.button_Ankle_Sleep = new System.Windows.Forms.Button();
            this.button_Waist_Sleep = new System.Windows.Forms.Button();
            this.label_Ankle_Result = new System.Windows.Forms.Label();
            this.label_Waist_Result = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // button_Ankle_Sleep
            // 
            this.button_Ankle_Sleep.Location = new System.Drawing.Point(15, 12);
            this.button_Ankle_Sleep.Name = "button_Ankle_Sleep";
            this.button_Ankle_Sleep.Size = new System.Drawing.Size(150, 30);
            this.button_Ankle_Sleep.Text = "Ankle Sensor Sleep";
            this.button_Ankle_Sleep.UseVisualStyleBackColor = true;
            this.button_Ankle_Sleep.Click += new System.EventHandler(this.button_Ankle_Sleep_Click);
            // 
            // button_Waist_Sleep
            // 
            this.button_Waist_Sleep.Location = new System.Drawing.Point(15, 52);
            this.button_Waist_Sleep.Name = "button_Waist_Sleep";
            this.button_Waist_Sleep.Size = new System.Drawing.Size(150, 30);
            this.button_Waist_Sleep.Text = "Direction Sensor Sleep";
            this.button_Waist_Sleep.UseVisualStyleBackColor = true;
            this.button_Waist_Sleep.Click += new System.EventHandler(this.button_Waist_Sleep_Click);
            // 
            // label_Ankle_Result
            // 
            this.label_Ankle_Result.AutoSize = true;
            this.label_Ankle_Result.Location = new System.Drawing.Point(175, 20);
            this.label_Ankle_Result.Name = "label_Ankle_Result";
            // 
            // label_Waist_Result
            // 
            this.label_Waist_Result.AutoSize = true;
            this.label_Waist_Result.Location = new System.Drawing.Point(175, 60);
            this.label_Waist_Result.Name = "label_Waist_Result";
            // 
            // Deep_Sleep_Form
            // 
            this.BackColor = System.Drawing.Color.FromArgb(28, 28, 28);
            this.ForeColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(420, 95);
            this.Controls.Add(this.button_Ankle_Sleep);
            this.Controls.Add(this.button_Waist_Sleep);
            this.Controls.Add(this.label_Ankle_Result);
            this.Controls.Add(this.label_Waist_Result);
            this.Name = "Deep_Sleep_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Deep Sleep";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
