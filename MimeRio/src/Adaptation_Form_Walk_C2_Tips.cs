/*
 * Shows a borderless, centred page that holds only the wearing hint and two actions. Next is a
 * label docked to fill the custom button, so the label's handlers get the clicks. The close panel
 * reuses the label's enter and leave handlers to show the hand cursor.
 */
using Gateway;
using MimeRio.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MimeRio
{
    /// <summary>
    /// Last tip of sensor pairing, after the feet: how to wear the sensors. Next opens the
    /// AllDone page, which saves the paired serial numbers; the close button ends the wizard
    /// without it.
    /// </summary>
    public class Adaptation_Form_Walk_C2_Tips : Form
    {
        private Label label_Reconnect_Guid_title;
        private Label label_Reconnect_Guid_content;
        private RENRITRO_Gateway_Button Button_Next;
        private Label label_Next;
        private Panel Button_Close;

        public Adaptation_Form_Walk_C2_Tips()
        {
            InitializeComponent();
        }

        private void label_Next_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void label_Next_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Any mouse button triggers Next, because e.Button is not checked. ShowDialog keeps this
        /// handler waiting until AllDone is closed.
        /// </summary>
        private void label_Next_MouseUp(object sender, MouseEventArgs e)
        {
            Close();
            new Adaptation_Form_AllDone().ShowDialog();
        }

        private void Button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.label_Reconnect_Guid_title = new System.Windows.Forms.Label();
            this.label_Reconnect_Guid_content = new System.Windows.Forms.Label();
            this.Button_Next = new Gateway.RENRITRO_Gateway_Button();
            this.label_Next = new System.Windows.Forms.Label();
            this.Button_Close = new System.Windows.Forms.Panel();
            this.Button_Next.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Reconnect_Guid_title
            // 
            this.label_Reconnect_Guid_title.Name = "label_Reconnect_Guid_title";
            this.label_Reconnect_Guid_title.BackColor = System.Drawing.Color.Transparent;
            this.label_Reconnect_Guid_title.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_Reconnect_Guid_title.ForeColor = System.Drawing.Color.White;
            this.label_Reconnect_Guid_title.Location = new System.Drawing.Point(40, 40);
            this.label_Reconnect_Guid_title.Size = new System.Drawing.Size(520, 30);
            this.label_Reconnect_Guid_title.Text = "Wear the sensors";
            // 
            // label_Reconnect_Guid_content
            // 
            this.label_Reconnect_Guid_content.Name = "label_Reconnect_Guid_content";
            this.label_Reconnect_Guid_content.BackColor = System.Drawing.Color.Transparent;
            this.label_Reconnect_Guid_content.Font = new System.Drawing.Font("Arial", 10F);
            this.label_Reconnect_Guid_content.ForeColor = System.Drawing.Color.White;
            this.label_Reconnect_Guid_content.Location = new System.Drawing.Point(40, 90);
            this.label_Reconnect_Guid_content.Size = new System.Drawing.Size(520, 120);
            this.label_Reconnect_Guid_content.Text = "The sensors are paired. Fasten an ankle sensor on each shoe and the direction sensor at your waist, facing forward.";
            // 
            // Button_Next
            // 
            this.Button_Next.Name = "Button_Next";
            this.Button_Next.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_Next.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_Next.BorderSize = 2;
            this.Button_Next.Controls.Add(this.label_Next);
            this.Button_Next.Location = new System.Drawing.Point(220, 300);
            this.Button_Next.Size = new System.Drawing.Size(160, 40);
            // 
            // label_Next
            // 
            this.label_Next.Name = "label_Next";
            this.label_Next.BackColor = System.Drawing.Color.Transparent;
            this.label_Next.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Next.ForeColor = System.Drawing.Color.White;
            this.label_Next.Text = "Next";
            this.label_Next.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Next.MouseEnter += new System.EventHandler(this.label_Next_MouseEnter);
            this.label_Next.MouseLeave += new System.EventHandler(this.label_Next_MouseLeave);
            this.label_Next.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_Next_MouseUp);
            // 
            // Button_Close
            // 
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.BackColor = System.Drawing.Color.Transparent;
            this.Button_Close.BackgroundImage = Resources.button_close;
            this.Button_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Close.Location = new System.Drawing.Point(565, 10);
            this.Button_Close.Size = new System.Drawing.Size(25, 25);
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            this.Button_Close.MouseEnter += new System.EventHandler(this.label_Next_MouseEnter);
            this.Button_Close.MouseLeave += new System.EventHandler(this.label_Next_MouseLeave);
            // 
            // Adaptation_Form_Walk_C2_Tips
            // 
            this.BackColor = System.Drawing.Color.FromArgb(29, 31, 33);
            this.BackgroundImage = Resources.bg_c2_pair;
            this.ClientSize = new System.Drawing.Size(600, 370);
            this.Controls.Add(this.Button_Close);
            this.Controls.Add(this.Button_Next);
            this.Controls.Add(this.label_Reconnect_Guid_content);
            this.Controls.Add(this.label_Reconnect_Guid_title);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Adaptation_Form_Walk_C2_Tips";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Button_Next.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
