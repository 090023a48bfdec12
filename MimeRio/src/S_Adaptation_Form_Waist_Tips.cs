/*
 * Shows a guidance screen after waist pairing and holds the MAC handed over by the waist form. The
 * constructor shows one of two sensor pictures depending on the selected device type. Next closes
 * this screen, frees memory and opens the foot-pairing screen with that MAC, while the close
 * button only closes it.
 */
using IxviLio;
using Gateway;
using MimeRio.Properties;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MimeRio
{
    public class S_Adaptation_Form_Waist_Tips : Form
    {
        [DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
        private static extern bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        /// <summary>
        /// Passed on unchanged to the foot-pairing screen.
        /// </summary>
        private byte[] Mac;

        private System.ComponentModel.IContainer components;
        private Label label_Reconnect_Guid_title;
        private Label label_Reconnect_Guid_content;
        private RENRITRO_Gateway_Button Button_Next;
        private Label label_Next;
        private Label label_Reconnect_Guid_content_2;
        private Label label_Reconnect_Guid_title_2;
        private Panel Button_Close;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;

        public S_Adaptation_Form_Waist_Tips(byte[] mac)
        {
            InitializeComponent();
            Mac = mac;

            // Only walk_c2 shows pictureBox1; every other device type shows pictureBox2.
            if(ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2)
            {
                pictureBox1.Visible = true;
                pictureBox2.Visible = false;
            }
            else
            {
                pictureBox1.Visible = false;
                pictureBox2.Visible = true;
            }
        }
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                createParams.ExStyle |= 0x2000000;//防止窗体闪
                return createParams;
            }
        }
        private static void FlushMemory() //释放内存
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
            }
        }
        private void label_Next_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void label_Next_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void label_Next_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Next.BackColor = Color.FromArgb(25, 5, 195, 222);
            Button_Next.BorderColor = Color.FromArgb(127, 5, 195, 222);
            label_Next.ForeColor = Color.FromArgb(142, 164, 174);
        }

        /// <summary>
        /// Unlike the waist form there is no success gate, so any release opens the foot-pairing
        /// screen, always with isCheckTools false.
        /// </summary>
        private void label_Next_MouseUp(object sender, MouseEventArgs e)
        {
            Focus();
            Button_Next.BackColor = Color.FromArgb(51, 5, 195, 222);
            Button_Next.BorderColor = Color.FromArgb(5, 195, 222);
            label_Next.ForeColor = Color.White;
            Close();

            FlushMemory(); //内存释放;
            // ShowDialog blocks here until the foot-pairing screen closes.
            new Adaptation_Form_Walk_C2_Foot(Mac, false).ShowDialog();
        }

        private void Button_Close_Click(object sender, EventArgs e)
        {
            Close();
            FlushMemory(); //内存释放;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Button_Next starts with its bright colors because nothing is awaited, and Button_Close
        /// reuses the label_Next cursor handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S_Adaptation_Form_Waist_Tips));
            this.label_Reconnect_Guid_title = new System.Windows.Forms.Label();
            this.label_Reconnect_Guid_content = new System.Windows.Forms.Label();
            this.Button_Next = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_Next = new System.Windows.Forms.Label();
            this.label_Reconnect_Guid_content_2 = new System.Windows.Forms.Label();
            this.label_Reconnect_Guid_title_2 = new System.Windows.Forms.Label();
            this.Button_Close = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.Button_Next.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Reconnect_Guid_title
            // 
            resources.ApplyResources(this.label_Reconnect_Guid_title, "label_Reconnect_Guid_title");
            this.label_Reconnect_Guid_title.BackColor = System.Drawing.Color.Transparent;
            this.label_Reconnect_Guid_title.ForeColor = System.Drawing.Color.White;
            this.label_Reconnect_Guid_title.Name = "label_Reconnect_Guid_title";
            // 
            // label_Reconnect_Guid_content
            // 
            this.label_Reconnect_Guid_content.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Reconnect_Guid_content, "label_Reconnect_Guid_content");
            this.label_Reconnect_Guid_content.ForeColor = System.Drawing.Color.White;
            this.label_Reconnect_Guid_content.Name = "label_Reconnect_Guid_content";
            // 
            // Button_Next
            // 
            this.Button_Next.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_Next.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_Next.BorderSize = 2;
            this.Button_Next.Controls.Add(this.label_Next);
            resources.ApplyResources(this.Button_Next, "Button_Next");
            this.Button_Next.Name = "Button_Next";
            // 
            // label_Next
            // 
            this.label_Next.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Next, "label_Next");
            this.label_Next.ForeColor = System.Drawing.Color.White;
            this.label_Next.Name = "label_Next";
            this.label_Next.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Next_MouseDown);
            this.label_Next.MouseEnter += new System.EventHandler(this.label_Next_MouseEnter);
            this.label_Next.MouseLeave += new System.EventHandler(this.label_Next_MouseLeave);
            this.label_Next.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_Next_MouseUp);
            // 
            // label_Reconnect_Guid_content_2
            // 
            this.label_Reconnect_Guid_content_2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Reconnect_Guid_content_2, "label_Reconnect_Guid_content_2");
            this.label_Reconnect_Guid_content_2.ForeColor = System.Drawing.Color.White;
            this.label_Reconnect_Guid_content_2.Name = "label_Reconnect_Guid_content_2";
            // 
            // label_Reconnect_Guid_title_2
            // 
            resources.ApplyResources(this.label_Reconnect_Guid_title_2, "label_Reconnect_Guid_title_2");
            this.label_Reconnect_Guid_title_2.BackColor = System.Drawing.Color.Transparent;
            this.label_Reconnect_Guid_title_2.ForeColor = System.Drawing.Color.White;
            this.label_Reconnect_Guid_title_2.Name = "label_Reconnect_Guid_title_2";
            // 
            // Button_Close
            // 
            this.Button_Close.BackColor = System.Drawing.Color.Transparent;
            this.Button_Close.BackgroundImage = Resources.button_close;
            resources.ApplyResources(this.Button_Close, "Button_Close");
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            this.Button_Close.MouseEnter += new System.EventHandler(this.label_Next_MouseEnter);
            this.Button_Close.MouseLeave += new System.EventHandler(this.label_Next_MouseLeave);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = Resources.c2_direction_sensor_1;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.BackgroundImage = Resources.c2_core_direction_sensor;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // S_Adaptation_Form_Waist_Tips
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = Resources.bg_c2_pair;
            this.Controls.Add(this.Button_Close);
            this.Controls.Add(this.label_Reconnect_Guid_title_2);
            this.Controls.Add(this.label_Reconnect_Guid_content_2);
            this.Controls.Add(this.Button_Next);
            this.Controls.Add(this.label_Reconnect_Guid_content);
            this.Controls.Add(this.label_Reconnect_Guid_title);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "S_Adaptation_Form_Waist_Tips";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Button_Next.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
