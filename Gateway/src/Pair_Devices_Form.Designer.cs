using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Gateway
{
    partial class Pair_Devices_Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private Label panel_Drog;
        private RENRITRO_Round_Panel renriTro_Round_Panel_Receiver;
        private Label label_Receiver;
        private Panel Button_Close;
        private Label label_Title;
        private PictureBox pictureBox_Receiver;
        private RENRITRO_Round_Panel renriTro_Round_Panel_Vehicle;
        private PictureBox pictureBox_Vehicle;
        private Label label_Vehicle;
        private RENRITRO_Round_Panel renriTro_Round_Panel_Armband;
        private PictureBox pictureBox_Armband;
        private Label label_Armband;
        private System.Windows.Forms.Timer Flash_Timer;
        private Label label_End_Connection;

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
            this.panel_Drog = new System.Windows.Forms.Label();
            this.renriTro_Round_Panel_Receiver = new RENRITRO_Round_Panel();
            this.pictureBox_Receiver = new System.Windows.Forms.PictureBox();
            this.label_Receiver = new System.Windows.Forms.Label();
            this.Button_Close = new System.Windows.Forms.Panel();
            this.label_Title = new System.Windows.Forms.Label();
            this.renriTro_Round_Panel_Vehicle = new RENRITRO_Round_Panel();
            this.pictureBox_Vehicle = new System.Windows.Forms.PictureBox();
            this.label_Vehicle = new System.Windows.Forms.Label();
            this.renriTro_Round_Panel_Armband = new RENRITRO_Round_Panel();
            this.pictureBox_Armband = new System.Windows.Forms.PictureBox();
            this.label_Armband = new System.Windows.Forms.Label();
            this.Flash_Timer = new System.Windows.Forms.Timer(this.components);
            this.label_End_Connection = new System.Windows.Forms.Label();
            this.renriTro_Round_Panel_Receiver.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Receiver)).BeginInit();
            this.renriTro_Round_Panel_Vehicle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Vehicle)).BeginInit();
            this.renriTro_Round_Panel_Armband.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Armband)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Drog
            // 
            this.panel_Drog.BackColor = System.Drawing.Color.Transparent;
            this.panel_Drog.Location = new System.Drawing.Point(0, 0);
            this.panel_Drog.Name = "panel_Drog";
            this.panel_Drog.Size = new System.Drawing.Size(1000, 68);
            this.panel_Drog.TabIndex = 46;
            this.panel_Drog.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Drog_MouseDown);
            this.panel_Drog.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Drog_MouseMove);
            this.panel_Drog.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Drog_MouseUp);
            // 
            // renriTro_Round_Panel_Receiver
            // 
            this.renriTro_Round_Panel_Receiver.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(60)))), ((int)(((byte)(68)))));
            this.renriTro_Round_Panel_Receiver.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(60)))), ((int)(((byte)(68)))));
            this.renriTro_Round_Panel_Receiver.BorderColor = System.Drawing.Color.PaleVioletRed;
            this.renriTro_Round_Panel_Receiver.BorderRadius = 10;
            this.renriTro_Round_Panel_Receiver.BorderSize = 0;
            this.renriTro_Round_Panel_Receiver.Controls.Add(this.pictureBox_Receiver);
            this.renriTro_Round_Panel_Receiver.Controls.Add(this.label_Receiver);
            this.renriTro_Round_Panel_Receiver.ForeColor = System.Drawing.Color.White;
            this.renriTro_Round_Panel_Receiver.Location = new System.Drawing.Point(105, 182);
            this.renriTro_Round_Panel_Receiver.Name = "renriTro_Round_Panel_Receiver";
            this.renriTro_Round_Panel_Receiver.Size = new System.Drawing.Size(240, 390);
            this.renriTro_Round_Panel_Receiver.TabIndex = 58;
            this.renriTro_Round_Panel_Receiver.TextColor = System.Drawing.Color.White;
            this.renriTro_Round_Panel_Receiver.Visible = false;
            this.renriTro_Round_Panel_Receiver.Click += new System.EventHandler(this.pictureBox_Receiver_Click);
            this.renriTro_Round_Panel_Receiver.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.renriTro_Round_Panel_Receiver.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            // 
            // pictureBox_Receiver
            // 
            this.pictureBox_Receiver.BackgroundImage = global::Gateway.Properties.Resources.DevicePic_locoS;
            this.pictureBox_Receiver.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_Receiver.Location = new System.Drawing.Point(28, 34);
            this.pictureBox_Receiver.Name = "pictureBox_Receiver";
            this.pictureBox_Receiver.Size = new System.Drawing.Size(184, 258);
            this.pictureBox_Receiver.TabIndex = 1;
            this.pictureBox_Receiver.TabStop = false;
            this.pictureBox_Receiver.Click += new System.EventHandler(this.pictureBox_Receiver_Click);
            this.pictureBox_Receiver.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.pictureBox_Receiver.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            // 
            // label_Receiver
            // 
            this.label_Receiver.BackColor = System.Drawing.Color.Transparent;
            this.label_Receiver.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Receiver.ForeColor = System.Drawing.Color.White;
            this.label_Receiver.Location = new System.Drawing.Point(33, 303);
            this.label_Receiver.Name = "label_Receiver";
            this.label_Receiver.Size = new System.Drawing.Size(173, 50);
            this.label_Receiver.TabIndex = 0;
            this.label_Receiver.Text = "RENRITRO Walk Crood 2\r\nPlus Enhanced";
            this.label_Receiver.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Receiver.Click += new System.EventHandler(this.pictureBox_Receiver_Click);
            this.label_Receiver.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.label_Receiver.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            // 
            // Button_Close
            // 
            this.Button_Close.BackColor = System.Drawing.Color.Transparent;
            this.Button_Close.BackgroundImage = global::Gateway.Properties.Resources.button_close;
            this.Button_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Button_Close.Location = new System.Drawing.Point(948, 19);
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Size = new System.Drawing.Size(24, 24);
            this.Button_Close.TabIndex = 60;
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            this.Button_Close.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.Button_Close.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            // 
            // label_Title
            // 
            this.label_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Title.Font = new System.Drawing.Font("Segoe UI", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Title.ForeColor = System.Drawing.Color.White;
            this.label_Title.Location = new System.Drawing.Point(188, 110);
            this.label_Title.Name = "label_Title";
            this.label_Title.Size = new System.Drawing.Size(616, 40);
            this.label_Title.TabIndex = 0;
            this.label_Title.Text = "Select the device you'd like to pair.";
            this.label_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // renriTro_Round_Panel_Vehicle
            // 
            this.renriTro_Round_Panel_Vehicle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(60)))), ((int)(((byte)(68)))));
            this.renriTro_Round_Panel_Vehicle.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(60)))), ((int)(((byte)(68)))));
            this.renriTro_Round_Panel_Vehicle.BorderColor = System.Drawing.Color.PaleVioletRed;
            this.renriTro_Round_Panel_Vehicle.BorderRadius = 10;
            this.renriTro_Round_Panel_Vehicle.BorderSize = 0;
            this.renriTro_Round_Panel_Vehicle.Controls.Add(this.pictureBox_Vehicle);
            this.renriTro_Round_Panel_Vehicle.Controls.Add(this.label_Vehicle);
            this.renriTro_Round_Panel_Vehicle.ForeColor = System.Drawing.Color.White;
            this.renriTro_Round_Panel_Vehicle.Location = new System.Drawing.Point(377, 182);
            this.renriTro_Round_Panel_Vehicle.Name = "renriTro_Round_Panel_Vehicle";
            this.renriTro_Round_Panel_Vehicle.Size = new System.Drawing.Size(240, 390);
            this.renriTro_Round_Panel_Vehicle.TabIndex = 58;
            this.renriTro_Round_Panel_Vehicle.TextColor = System.Drawing.Color.White;
            this.renriTro_Round_Panel_Vehicle.Visible = false;
            this.renriTro_Round_Panel_Vehicle.Click += new System.EventHandler(this.pictureBox_Vehicle_Click);
            this.renriTro_Round_Panel_Vehicle.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.renriTro_Round_Panel_Vehicle.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            // 
            // pictureBox_Vehicle
            // 
            this.pictureBox_Vehicle.BackgroundImage = global::Gateway.Properties.Resources.vehicle_hub_img;
            this.pictureBox_Vehicle.Location = new System.Drawing.Point(20, 15);
            this.pictureBox_Vehicle.Name = "pictureBox_Vehicle";
            this.pictureBox_Vehicle.Size = new System.Drawing.Size(200, 300);
            this.pictureBox_Vehicle.TabIndex = 1;
            this.pictureBox_Vehicle.TabStop = false;
            this.pictureBox_Vehicle.Click += new System.EventHandler(this.pictureBox_Vehicle_Click);
            this.pictureBox_Vehicle.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.pictureBox_Vehicle.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            // 
            // label_Vehicle
            // 
            this.label_Vehicle.BackColor = System.Drawing.Color.Transparent;
            this.label_Vehicle.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Vehicle.ForeColor = System.Drawing.Color.White;
            this.label_Vehicle.Location = new System.Drawing.Point(23, 303);
            this.label_Vehicle.Name = "label_Vehicle";
            this.label_Vehicle.Size = new System.Drawing.Size(189, 50);
            this.label_Vehicle.TabIndex = 0;
            this.label_Vehicle.Text = "RENRITRO Vehicle Hub";
            this.label_Vehicle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Vehicle.Click += new System.EventHandler(this.pictureBox_Vehicle_Click);
            this.label_Vehicle.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.label_Vehicle.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            // 
            // renriTro_Round_Panel_Armband
            // 
            this.renriTro_Round_Panel_Armband.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(60)))), ((int)(((byte)(68)))));
            this.renriTro_Round_Panel_Armband.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(60)))), ((int)(((byte)(68)))));
            this.renriTro_Round_Panel_Armband.BorderColor = System.Drawing.Color.PaleVioletRed;
            this.renriTro_Round_Panel_Armband.BorderRadius = 10;
            this.renriTro_Round_Panel_Armband.BorderSize = 0;
            this.renriTro_Round_Panel_Armband.Controls.Add(this.pictureBox_Armband);
            this.renriTro_Round_Panel_Armband.Controls.Add(this.label_Armband);
            this.renriTro_Round_Panel_Armband.ForeColor = System.Drawing.Color.White;
            this.renriTro_Round_Panel_Armband.Location = new System.Drawing.Point(649, 182);
            this.renriTro_Round_Panel_Armband.Name = "renriTro_Round_Panel_Armband";
            this.renriTro_Round_Panel_Armband.Size = new System.Drawing.Size(240, 390);
            this.renriTro_Round_Panel_Armband.TabIndex = 61;
            this.renriTro_Round_Panel_Armband.TextColor = System.Drawing.Color.White;
            this.renriTro_Round_Panel_Armband.Visible = false;
            this.renriTro_Round_Panel_Armband.Click += new System.EventHandler(this.pictureBox_Armband_Click);
            this.renriTro_Round_Panel_Armband.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.renriTro_Round_Panel_Armband.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            // 
            // pictureBox_Armband
            // 
            this.pictureBox_Armband.BackgroundImage = global::Gateway.Properties.Resources.smart_armband_img;
            this.pictureBox_Armband.Location = new System.Drawing.Point(18, 69);
            this.pictureBox_Armband.Name = "pictureBox_Armband";
            this.pictureBox_Armband.Size = new System.Drawing.Size(200, 203);
            this.pictureBox_Armband.TabIndex = 1;
            this.pictureBox_Armband.TabStop = false;
            this.pictureBox_Armband.Click += new System.EventHandler(this.pictureBox_Armband_Click);
            this.pictureBox_Armband.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.pictureBox_Armband.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            // 
            // label_Armband
            // 
            this.label_Armband.BackColor = System.Drawing.Color.Transparent;
            this.label_Armband.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Armband.ForeColor = System.Drawing.Color.White;
            this.label_Armband.Location = new System.Drawing.Point(23, 303);
            this.label_Armband.Name = "label_Armband";
            this.label_Armband.Size = new System.Drawing.Size(189, 50);
            this.label_Armband.TabIndex = 0;
            this.label_Armband.Text = "VR Smart Armband";
            this.label_Armband.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Armband.Click += new System.EventHandler(this.pictureBox_Armband_Click);
            // 
            // Flash_Timer
            // 
            this.Flash_Timer.Tick += new System.EventHandler(this.Flash_Timer_Tick);
            // 
            // label_End_Connection
            // 
            this.label_End_Connection.AutoSize = true;
            this.label_End_Connection.BackColor = System.Drawing.Color.Transparent;
            this.label_End_Connection.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_End_Connection.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_End_Connection.Location = new System.Drawing.Point(453, 606);
            this.label_End_Connection.Name = "label_End_Connection";
            this.label_End_Connection.Size = new System.Drawing.Size(103, 19);
            this.label_End_Connection.TabIndex = 62;
            this.label_End_Connection.Text = "End connection";
            this.label_End_Connection.Click += new System.EventHandler(this.label_End_Connection_Click);
            this.label_End_Connection.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.label_End_Connection.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            // 
            // Pair_Devices_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(50)))), ((int)(((byte)(59)))));
            this.BackgroundImage = global::Gateway.Properties.Resources.reconnect_background_all_done;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.label_End_Connection);
            this.Controls.Add(this.renriTro_Round_Panel_Armband);
            this.Controls.Add(this.label_Title);
            this.Controls.Add(this.Button_Close);
            this.Controls.Add(this.renriTro_Round_Panel_Vehicle);
            this.Controls.Add(this.renriTro_Round_Panel_Receiver);
            this.Controls.Add(this.panel_Drog);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Pair_Devices_Form";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Pair_Devices_Form_FormClosed);
            this.Shown += new System.EventHandler(this.Pair_Devices_Form_Shown);
            this.renriTro_Round_Panel_Receiver.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Receiver)).EndInit();
            this.renriTro_Round_Panel_Vehicle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Vehicle)).EndInit();
            this.renriTro_Round_Panel_Armband.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Armband)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
