/*
 * Shows a borderless prompt after a firmware update that asks for the sensors to be paired again.
 * The title comes from the constructor. The Pair label closes this form and opens
 * Adaptation_Form_Walk_C2 modally. The close panel and the Pair label share the hand-cursor
 * handlers.
 */
using Gateway;
using MimeRio.Properties;
using System;
using System.Windows.Forms;

namespace MimeRio
{
    /// <summary>
    /// Shown when a firmware update leaves receiver, waist and both feet updated: the sensors are
    /// paired with the receiver again. Next closes it and opens sensor pairing.
    /// </summary>
    public class Update_Firmware_Pairing_Form : Form
    {
        private Label label_Title_Name;
        private Label label_confirm_content;
        private RENRITRO_Gateway_Button Button_Next;
        private Label label_Next;
        private Panel Button_Close;

        /// <summary>
        /// The title label gets its text only here, after InitializeComponent.
        /// </summary>
        public Update_Firmware_Pairing_Form(string title = "Firmware Update")
        {
            InitializeComponent();
            label_Title_Name.Text = title;
        }

        private void label_Next_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void label_Next_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void label_Next_Click(object sender, EventArgs e)
        {
            // Close is called first. ShowDialog then holds this handler until the pairing dialog
            // is dismissed.
            Close();
            new Adaptation_Form_Walk_C2(false).ShowDialog();
        }

        private void Button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.label_Title_Name = new System.Windows.Forms.Label();
            this.label_confirm_content = new System.Windows.Forms.Label();
            this.Button_Next = new Gateway.RENRITRO_Gateway_Button();
            this.label_Next = new System.Windows.Forms.Label();
            this.Button_Close = new System.Windows.Forms.Panel();
            this.Button_Next.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Title_Name
            // 
            this.label_Title_Name.Name = "label_Title_Name";
            this.label_Title_Name.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_Title_Name.ForeColor = System.Drawing.Color.White;
            this.label_Title_Name.Location = new System.Drawing.Point(20, 12);
            this.label_Title_Name.Size = new System.Drawing.Size(400, 25);
            // 
            // label_confirm_content
            // 
            this.label_confirm_content.Name = "label_confirm_content";
            this.label_confirm_content.Font = new System.Drawing.Font("Arial", 10F);
            this.label_confirm_content.ForeColor = System.Drawing.Color.White;
            this.label_confirm_content.Location = new System.Drawing.Point(20, 60);
            this.label_confirm_content.Size = new System.Drawing.Size(440, 80);
            this.label_confirm_content.Text = "The firmware is updated. Pair the sensors with the receiver again.";
            // 
            // Button_Next
            // 
            this.Button_Next.Name = "Button_Next";
            this.Button_Next.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_Next.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_Next.BorderSize = 2;
            this.Button_Next.Controls.Add(this.label_Next);
            this.Button_Next.Location = new System.Drawing.Point(160, 160);
            this.Button_Next.Size = new System.Drawing.Size(160, 40);
            // 
            // label_Next
            // 
            this.label_Next.Name = "label_Next";
            this.label_Next.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Next.ForeColor = System.Drawing.Color.White;
            this.label_Next.Text = "Pair";
            this.label_Next.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Next.Click += new System.EventHandler(this.label_Next_Click);
            this.label_Next.MouseEnter += new System.EventHandler(this.label_Next_MouseEnter);
            this.label_Next.MouseLeave += new System.EventHandler(this.label_Next_MouseLeave);
            // 
            // Button_Close
            // 
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.BackgroundImage = Resources.button_close;
            this.Button_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Close.Location = new System.Drawing.Point(445, 10);
            this.Button_Close.Size = new System.Drawing.Size(25, 25);
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            this.Button_Close.MouseEnter += new System.EventHandler(this.label_Next_MouseEnter);
            this.Button_Close.MouseLeave += new System.EventHandler(this.label_Next_MouseLeave);
            // 
            // Update_Firmware_Pairing_Form
            // 
            this.BackColor = System.Drawing.Color.FromArgb(29, 31, 33);
            this.ClientSize = new System.Drawing.Size(480, 220);
            this.Controls.Add(this.Button_Close);
            this.Controls.Add(this.Button_Next);
            this.Controls.Add(this.label_confirm_content);
            this.Controls.Add(this.label_Title_Name);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Update_Firmware_Pairing_Form";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Button_Next.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
