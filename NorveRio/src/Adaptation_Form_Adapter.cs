/*
 * A timer started in the constructor polls MotionDriver for the receiver. The first tick that
 * finds it and reads its serial number stores the number in System_Info, stops the timer and
 * enables Next. Releasing the mouse on Next closes this page and opens the waist page modally.
 * Closing the form stops the timer and disposes it.
 */
using IxviLio;
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace NorveRio
{
    /// <summary>
    /// First page of the Loco pairing: waits for the wireless adapter (the receiver), keeps its
    /// serial number, and goes on to the waist sensor.
    /// </summary>
    public class Adaptation_Form_Adapter : Form
    {
        /// <summary>
        /// This timer is not added to components, so FormClosed disposes it rather than Dispose.
        /// </summary>
        private Timer Adapt_Timer = new Timer();

        public Adaptation_Form_Adapter()
        {
            InitializeComponent();
            Adapt_Timer.Interval = ComUtility.Sensor_Pair_Sleep_Time;
            Adapt_Timer.Tick += Adapt_Timer_Tick;
            Adapt_Timer.Enabled = true;
        }

        /// <summary>
        /// Polls the receiver until it answers with its serial number, then enables Next.
        /// </summary>
        private void Adapt_Timer_Tick(object sender, EventArgs e)
        {
            StringBuilder SerialNumber_Builder = new StringBuilder(64);
            // The serial is read only after HID_CHECK_RECEIVER reports the receiver, and a return
            // of 0 counts as success. Any other result leaves Next disabled, and the next tick
            // tries again.
            if (MotionDriver.HID_CHECK_RECEIVER() && MotionDriver.Receiver_Serial_Number_Get(SerialNumber_Builder) == 0)
            {
                // Trailing whitespace is trimmed, and the stored serial and the real-time serial
                // get the same value.
                System_Info.Serial_Number_Receiver = SerialNumber_Builder.ToString().TrimEnd();
                System_Info.Serial_Number_Receiver_RealTime = System_Info.Serial_Number_Receiver;
                // Stopping the timer here keeps later ticks from reading and storing the serial
                // again.
                Adapt_Timer.Enabled = false;
                panel_Status.BackgroundImage = Properties.Resources.reconnect_status_connected;
                Button_Next.Enabled = true;
                // This replaces the faded colours that InitializeComponent gives the disabled
                // button.
                Button_Next.BackColor = Color.FromArgb(51, 5, 195, 222);
                Button_Next.BorderColor = Color.FromArgb(5, 195, 222);
            }
        }

        private void Button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void label_Next_MouseUp(object sender, MouseEventArgs e)
        {
            Close();
            new Adaptation_Form_Waist().ShowDialog();
        }

        private void Adaptation_Form_Adapter_FormClosed(object sender, FormClosedEventArgs e)
        {
            Adapt_Timer.Enabled = false;
            Adapt_Timer.Dispose();
        }

        private System.ComponentModel.IContainer components = new System.ComponentModel.Container();
        private Label label_Reconnect_Guid_title;
        private Label label_Reconnect_Guid_content;
        private Panel panel_Status;
        private Gateway.RENRITRO_Gateway_Button Button_Next;
        private Label label_Next;
        private Panel Button_Close;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Next starts disabled and faded until a tick finds the receiver.
        /// </summary>
        private void InitializeComponent()
        {
            label_Reconnect_Guid_title = new Label { AutoSize = true, BackColor = Color.Transparent, ForeColor = Color.White, Font = new Font("Segoe UI", 20.25F, FontStyle.Bold), Location = new Point(113, 239), Text = "Pair your wireless adapter" };
            label_Reconnect_Guid_content = new Label { BackColor = Color.Transparent, ForeColor = Color.White, Font = new Font("Segoe UI", 12F), Location = new Point(116, 281), Size = new Size(410, 80), Text = "Plug the wireless adapter into the PC. Click next to pair the sensors once it is detected." };
            panel_Status = new Panel { BackColor = Color.Transparent, BackgroundImage = Properties.Resources.loading0, BackgroundImageLayout = ImageLayout.Center, Location = new Point(116, 383), Size = new Size(25, 25) };
            label_Next = new Label { BackColor = Color.Transparent, Dock = DockStyle.Fill, ForeColor = Color.White, Font = new Font("Segoe UI", 12F), Text = "NEXT", TextAlign = ContentAlignment.MiddleCenter };
            label_Next.MouseUp += label_Next_MouseUp;
            Button_Next = new Gateway.RENRITRO_Gateway_Button(components) { BackColor = Color.FromArgb(25, 5, 195, 222), BorderColor = Color.FromArgb(127, 5, 195, 222), BorderSize = 2, Enabled = false, Location = new Point(375, 545), Size = new Size(250, 30) };
            Button_Next.Controls.Add(label_Next);
            Button_Close = new Panel { BackColor = Color.Transparent, BackgroundImage = Properties.Resources.button_close, BackgroundImageLayout = ImageLayout.Stretch, Location = new Point(949, 22), Size = new Size(21, 21) };
            Button_Close.Click += Button_Close_Click;
            BackColor = Color.Black;
            BackgroundImage = Properties.Resources.reconnect_background_wireless_adpater1;
            ClientSize = new Size(1000, 650);
            Controls.AddRange(new Control[] { label_Reconnect_Guid_title, label_Reconnect_Guid_content, panel_Status, Button_Next, Button_Close });
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.None;
            Name = "Adaptation_Form_Adapter";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            FormClosed += Adaptation_Form_Adapter_FormClosed;
        }
    }
}
