/*
 * The form polls every 500 ms through Flash_timer and shows Pair only while a receiver is
 * connected and reports a serial number. The title and the three state texts come from the
 * constructor. ReceiverSN, ReceiverConnected and Pair are virtual, so a subclass can swap the
 * device. A Pair click stops the poll, and only a failure restarts it.
 */
using Gateway;
using IxviLio;
using MimeRio.Properties;
using System;
using System.Windows.Forms;

namespace MimeRio
{
    /// <summary>
    /// Pairs the VR armband. Once its receiver is detected, Pair sends it the connect command,
    /// then records and saves it as the paired receiver. The pairing time makes the main window
    /// wait before it asks the armband for its link again. VehicleAdapt_Form pairs the vehicle hub
    /// the same way, with its own receiver, command and texts.
    /// </summary>
    public class ArmbandAdapt_Form : Form
    {
        private Label label_Title;
        private Label label_Content;
        private RENRITRO_Gateway_Button Button_Pair;
        private Label label_Pair;
        private Panel Button_Close;
        private Timer Flash_timer;
        private readonly string found, missing, paired;

        /// <summary>
        /// The found text takes the receiver serial number in place of {0}.
        /// </summary>
        public ArmbandAdapt_Form() : this("Pair VR Armband", "Armband receiver {0} found. Turn the armband on and click Pair.", "Plug the armband receiver into a USB port.", "Armband paired.")
        {
        }

        protected ArmbandAdapt_Form(string title, string found, string missing, string paired)
        {
            this.found = found;
            this.missing = missing;
            this.paired = paired;
            InitializeComponent();
            label_Title.Text = title;
            // The name comes from the runtime type, so a subclass form gets its own name.
            Name = GetType().Name;
            // One tick now fills the text and sets Pair's visibility before the first timer tick.
            // Because this constructor calls virtual members, an override runs before the subclass
            // constructor body.
            Flash_timer_Tick(null, null);
        }

        protected virtual string ReceiverSN => ArmbandUSBHelper.objArmbandRENRITROModel.serialNumber;

        protected virtual bool ReceiverConnected => ArmbandUSBHelper.walk_c2_e_armband_connect;

        /// <summary>Sends the connect command; on success records and saves the paired receiver.</summary>
        protected virtual bool Pair()
        {
            if (!ArmbandUSBHelper.Connect())
            {
                return false;
            }
            ArmbandUSBHelper.timeVehiclePair = DateTime.Now;
            ArmbandUSBHelper.armbandDevices.ReceiverSN = ArmbandUSBHelper.objArmbandRENRITROModel.serialNumber;
            new ArmbandUSBHelper().ArmbandSnInfoWrite();
            return true;
        }

        private void Flash_timer_Tick(object sender, EventArgs e)
        {
            string sn = ReceiverSN;
            // A null serial makes sn?.Length null, and null > 0 is false, so null and empty
            // serials both hide Pair.
            Button_Pair.Visible = ReceiverConnected && sn?.Length > 0;
            label_Content.Text = Button_Pair.Visible ? string.Format(found, sn) : missing;
        }

        private void label_Pair_Click(object sender, EventArgs e)
        {
            // The timer stays off after a success, so no later tick overwrites the paired text or
            // shows Pair again.
            Flash_timer.Enabled = false;
            if (Pair())
            {
                Button_Pair.Visible = false;
                label_Content.Text = paired;
            }
            else
            {
                label_Content.Text = "Pairing failed, please retry.";
                Flash_timer.Enabled = true;
            }
        }

        private void Button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ArmbandAdapt_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The timer has no components container, so it is disposed here when the form closes.
            Flash_timer.Enabled = false;
            Flash_timer.Dispose();
        }

        private void InitializeComponent()
        {
            this.label_Title = new System.Windows.Forms.Label();
            this.label_Content = new System.Windows.Forms.Label();
            this.Button_Pair = new Gateway.RENRITRO_Gateway_Button();
            this.label_Pair = new System.Windows.Forms.Label();
            this.Button_Close = new System.Windows.Forms.Panel();
            this.Flash_timer = new System.Windows.Forms.Timer();
            this.Button_Pair.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Title
            // 
            this.label_Title.Name = "label_Title";
            this.label_Title.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_Title.ForeColor = System.Drawing.Color.White;
            this.label_Title.Location = new System.Drawing.Point(20, 12);
            this.label_Title.Size = new System.Drawing.Size(400, 25);
            // 
            // label_Content
            // 
            this.label_Content.Name = "label_Content";
            this.label_Content.Font = new System.Drawing.Font("Arial", 10F);
            this.label_Content.ForeColor = System.Drawing.Color.White;
            this.label_Content.Location = new System.Drawing.Point(20, 60);
            this.label_Content.Size = new System.Drawing.Size(440, 80);
            // 
            // Button_Pair
            // 
            this.Button_Pair.Name = "Button_Pair";
            this.Button_Pair.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_Pair.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_Pair.BorderSize = 2;
            this.Button_Pair.Controls.Add(this.label_Pair);
            this.Button_Pair.Location = new System.Drawing.Point(160, 160);
            this.Button_Pair.Size = new System.Drawing.Size(160, 40);
            // 
            // label_Pair
            // 
            this.label_Pair.Name = "label_Pair";
            this.label_Pair.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Pair.ForeColor = System.Drawing.Color.White;
            this.label_Pair.Text = "Pair";
            this.label_Pair.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Pair.Click += new System.EventHandler(this.label_Pair_Click);
            // 
            // Button_Close
            // 
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.BackgroundImage = Resources.button_close;
            this.Button_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Close.Location = new System.Drawing.Point(445, 10);
            this.Button_Close.Size = new System.Drawing.Size(25, 25);
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            // 
            // Flash_timer
            // 
            this.Flash_timer.Enabled = true;
            this.Flash_timer.Interval = 500;
            this.Flash_timer.Tick += new System.EventHandler(this.Flash_timer_Tick);
            // 
            // ArmbandAdapt_Form
            // 
            this.BackColor = System.Drawing.Color.FromArgb(29, 31, 33);
            this.ClientSize = new System.Drawing.Size(480, 220);
            this.Controls.Add(this.Button_Close);
            this.Controls.Add(this.Button_Pair);
            this.Controls.Add(this.label_Content);
            this.Controls.Add(this.label_Title);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ArmbandAdapt_Form_FormClosed);
            this.Button_Pair.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
