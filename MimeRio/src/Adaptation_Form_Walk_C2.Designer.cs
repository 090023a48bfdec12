using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Gateway;

namespace MimeRio
{
    partial class Adaptation_Form_Walk_C2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Adaptation_Form_Walk_C2));
            this.panel_loading_animation = new System.Windows.Forms.Panel();
            this.Button_Next = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_Next = new System.Windows.Forms.Label();
            this.label_Device_Type = new System.Windows.Forms.Label();
            this.label_Reconnect_Guid_content = new System.Windows.Forms.Label();
            this.label_Reconnect_Guid_title = new System.Windows.Forms.Label();
            this.Button_Close = new System.Windows.Forms.Panel();
            this.pic_core_Treadmill = new System.Windows.Forms.PictureBox();
            this.pic_c2PE_Treadmill = new System.Windows.Forms.PictureBox();
            this.Button_Next.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_core_Treadmill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_c2PE_Treadmill)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_loading_animation
            // 
            this.panel_loading_animation.BackColor = System.Drawing.Color.Transparent;
            this.panel_loading_animation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel_loading_animation.Location = new System.Drawing.Point(273, 383);
            this.panel_loading_animation.Name = "panel_loading_animation";
            this.panel_loading_animation.Size = new System.Drawing.Size(25, 25);
            this.panel_loading_animation.TabIndex = 63;
            // 
            // Button_Next
            // 
            this.Button_Next.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Next.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Next.BorderSize = 2;
            this.Button_Next.Controls.Add(this.label_Next);
            this.Button_Next.Enabled = false;
            this.Button_Next.Location = new System.Drawing.Point(375, 545);
            this.Button_Next.Name = "Button_Next";
            this.Button_Next.Size = new System.Drawing.Size(250, 30);
            this.Button_Next.TabIndex = 62;
            // 
            // label_Next
            // 
            this.label_Next.BackColor = System.Drawing.Color.Transparent;
            this.label_Next.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Next.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label_Next.ForeColor = System.Drawing.Color.White;
            this.label_Next.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Next.Location = new System.Drawing.Point(0, 0);
            this.label_Next.Name = "label_Next";
            this.label_Next.Size = new System.Drawing.Size(250, 30);
            this.label_Next.TabIndex = 0;
            this.label_Next.Text = "NEXT";
            this.label_Next.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Next.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Next_MouseDown);
            this.label_Next.MouseEnter += new System.EventHandler(this.label_Next_MouseEnter);
            this.label_Next.MouseLeave += new System.EventHandler(this.label_Next_MouseLeave);
            this.label_Next.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_Next_MouseUp);
            // 
            // label_Device_Type
            // 
            this.label_Device_Type.AutoSize = true;
            this.label_Device_Type.BackColor = System.Drawing.Color.Transparent;
            this.label_Device_Type.Font = new System.Drawing.Font("Segoe UI", 13.5F);
            this.label_Device_Type.ForeColor = System.Drawing.Color.White;
            this.label_Device_Type.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Device_Type.Location = new System.Drawing.Point(115, 383);
            this.label_Device_Type.Name = "label_Device_Type";
            this.label_Device_Type.Size = new System.Drawing.Size(116, 25);
            this.label_Device_Type.TabIndex = 61;
            this.label_Device_Type.Text = "RENRITRO Walk C 2";
            // 
            // label_Reconnect_Guid_content
            // 
            this.label_Reconnect_Guid_content.BackColor = System.Drawing.Color.Transparent;
            this.label_Reconnect_Guid_content.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label_Reconnect_Guid_content.ForeColor = System.Drawing.Color.White;
            this.label_Reconnect_Guid_content.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Reconnect_Guid_content.Location = new System.Drawing.Point(116, 281);
            this.label_Reconnect_Guid_content.Name = "label_Reconnect_Guid_content";
            this.label_Reconnect_Guid_content.Size = new System.Drawing.Size(410, 80);
            this.label_Reconnect_Guid_content.TabIndex = 60;
            this.label_Reconnect_Guid_content.Text = "RENRITRO Walk C 2 detected. Click next to pair the sensors.";
            // 
            // label_Reconnect_Guid_title
            // 
            this.label_Reconnect_Guid_title.AutoSize = true;
            this.label_Reconnect_Guid_title.BackColor = System.Drawing.Color.Transparent;
            this.label_Reconnect_Guid_title.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.label_Reconnect_Guid_title.ForeColor = System.Drawing.Color.White;
            this.label_Reconnect_Guid_title.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Reconnect_Guid_title.Location = new System.Drawing.Point(113, 239);
            this.label_Reconnect_Guid_title.Name = "label_Reconnect_Guid_title";
            this.label_Reconnect_Guid_title.Size = new System.Drawing.Size(309, 37);
            this.label_Reconnect_Guid_title.TabIndex = 59;
            this.label_Reconnect_Guid_title.Text = "Pair your RENRITRO Walk C 2";
            // 
            // Button_Close
            // 
            this.Button_Close.BackColor = System.Drawing.Color.Transparent;
            this.Button_Close.BackgroundImage = global::MimeRio.Properties.Resources.button_close;
            this.Button_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Button_Close.Location = new System.Drawing.Point(949, 22);
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Size = new System.Drawing.Size(21, 21);
            this.Button_Close.TabIndex = 57;
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            this.Button_Close.MouseEnter += new System.EventHandler(this.Button_Close_MouseEnter);
            this.Button_Close.MouseLeave += new System.EventHandler(this.Button_Close_MouseLeave);
            // 
            // pic_core_Treadmill
            // 
            this.pic_core_Treadmill.BackColor = System.Drawing.Color.Transparent;
            this.pic_core_Treadmill.Image = global::MimeRio.Properties.Resources.WalkC2_Core_Treadmill;
            this.pic_core_Treadmill.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pic_core_Treadmill.Location = new System.Drawing.Point(593, 62);
            this.pic_core_Treadmill.Name = "pic_core_Treadmill";
            this.pic_core_Treadmill.Size = new System.Drawing.Size(400, 451);
            this.pic_core_Treadmill.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_core_Treadmill.TabIndex = 125;
            this.pic_core_Treadmill.TabStop = false;
            this.pic_core_Treadmill.Visible = false;
            // 
            // pic_c2PE_Treadmill
            // 
            this.pic_c2PE_Treadmill.BackColor = System.Drawing.Color.Transparent;
            this.pic_c2PE_Treadmill.Image = global::MimeRio.Properties.Resources.DevicePic_C2PE_1;
            this.pic_c2PE_Treadmill.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pic_c2PE_Treadmill.Location = new System.Drawing.Point(630, 50);
            this.pic_c2PE_Treadmill.Name = "pic_c2PE_Treadmill";
            this.pic_c2PE_Treadmill.Size = new System.Drawing.Size(350, 467);
            this.pic_c2PE_Treadmill.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_c2PE_Treadmill.TabIndex = 126;
            this.pic_c2PE_Treadmill.TabStop = false;
            this.pic_c2PE_Treadmill.Visible = false;
            // 
            // Adaptation_Form_Walk_C2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = ((System.Drawing.Color)(resources.GetObject("$this.BackColor")));
            this.BackgroundImage = global::MimeRio.Properties.Resources.C2_Pair_Receiver;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.label_Reconnect_Guid_title);
            this.Controls.Add(this.panel_loading_animation);
            this.Controls.Add(this.Button_Next);
            this.Controls.Add(this.label_Device_Type);
            this.Controls.Add(this.label_Reconnect_Guid_content);
            this.Controls.Add(this.Button_Close);
            this.Controls.Add(this.pic_c2PE_Treadmill);
            this.Controls.Add(this.pic_core_Treadmill);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Adaptation_Form_Walk_C2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GuideForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Adaptation_Form_Walk_C2_FormClosed);
            this.Button_Next.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_core_Treadmill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_c2PE_Treadmill)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private bool isCheckTools = false;
        private int image_index = 0;
        private Panel Button_Close;
        private Panel panel_loading_animation;
        private RENRITRO_Gateway_Button Button_Next;
        private Label label_Next;
        private Label label_Device_Type;
        private Label label_Reconnect_Guid_content;
        private Label label_Reconnect_Guid_title;
        private Thread Adapt_thread = new Thread(Adapt_thread_event);
        private PictureBox pic_core_Treadmill;
        private PictureBox pic_c2PE_Treadmill;
    }
}
