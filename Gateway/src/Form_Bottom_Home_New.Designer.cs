namespace Gateway
{
    partial class Form_Bottom_Home_New
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Bottom_Home_New));
            this.Panel_Device_Manager = new RENRITRO_Gateway_Button(this.components);
            this.label_Button_Device_Manager = new System.Windows.Forms.Label();
            this.Picturebox_Sensor_Update = new System.Windows.Forms.PictureBox();
            this.pictureBox_Logo = new System.Windows.Forms.PictureBox();
            this.label_step = new System.Windows.Forms.Label();
            this.Line = new System.Windows.Forms.Label();
            this.pictureBox_devices_show = new System.Windows.Forms.PictureBox();
            this.pictureBox_logo_loco = new System.Windows.Forms.PictureBox();
            this.pictureBox_logo_loco_s = new System.Windows.Forms.PictureBox();
            this.pictureBox_logo_walk_c = new System.Windows.Forms.PictureBox();
            this.pictureBox_logo_walk_c2 = new System.Windows.Forms.PictureBox();
            this.pictureBox_devices_hide = new System.Windows.Forms.PictureBox();
            this.panel_Left = new System.Windows.Forms.Panel();
            this.label_Status = new System.Windows.Forms.Label();
            this.picReceiverStatus = new System.Windows.Forms.PictureBox();
            this.picReceiverStatus1 = new System.Windows.Forms.PictureBox();
            this.picReceiverStatus2 = new System.Windows.Forms.PictureBox();
            this.pic_YouTube = new System.Windows.Forms.PictureBox();
            this.pic_Facebook = new System.Windows.Forms.PictureBox();
            this.pic_Discord = new System.Windows.Forms.PictureBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox_logo_walk_c2e = new System.Windows.Forms.PictureBox();
            this.pictureBox_logo_walk_c2_core = new System.Windows.Forms.PictureBox();
            this.panel_Bottom_1 = new System.Windows.Forms.Panel();
            this.panel_Bottom_2 = new System.Windows.Forms.Panel();
            this.panel_Statistics = new System.Windows.Forms.Panel();
            this.label_Statistics = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label_Statistics_Steps = new System.Windows.Forms.Label();
            this.label_Statistics_km = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.Button_Receiver_Hint = new RENRITRO_Gateway_Button(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.Panel_Device_Manager.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Picturebox_Sensor_Update)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_devices_show)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo_loco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo_loco_s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo_walk_c)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo_walk_c2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_devices_hide)).BeginInit();
            this.panel_Left.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picReceiverStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReceiverStatus1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReceiverStatus2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_YouTube)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Facebook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Discord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo_walk_c2e)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo_walk_c2_core)).BeginInit();
            this.panel_Bottom_2.SuspendLayout();
            this.panel_Statistics.SuspendLayout();
            this.Button_Receiver_Hint.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Device_Manager
            // 
            this.Panel_Device_Manager.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Panel_Device_Manager.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Panel_Device_Manager.BorderSize = 2;
            this.Panel_Device_Manager.Controls.Add(this.label_Button_Device_Manager);
            resources.ApplyResources(this.Panel_Device_Manager, "Panel_Device_Manager");
            this.Panel_Device_Manager.Name = "Panel_Device_Manager";
            this.Panel_Device_Manager.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Panel_Reconnect_MouseDown);
            this.Panel_Device_Manager.MouseEnter += new System.EventHandler(this.Panel_Reconnect_MouseEnter);
            this.Panel_Device_Manager.MouseLeave += new System.EventHandler(this.Panel_Reconnect_MouseLeave);
            this.Panel_Device_Manager.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Panel_Reconnect_MouseUp);
            // 
            // label_Button_Device_Manager
            // 
            this.label_Button_Device_Manager.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Button_Device_Manager, "label_Button_Device_Manager");
            this.label_Button_Device_Manager.ForeColor = System.Drawing.Color.White;
            this.label_Button_Device_Manager.Name = "label_Button_Device_Manager";
            this.label_Button_Device_Manager.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Button_Reconnect_MouseDown);
            this.label_Button_Device_Manager.MouseEnter += new System.EventHandler(this.label_Button_Reconnect_MouseEnter);
            this.label_Button_Device_Manager.MouseLeave += new System.EventHandler(this.Panel_Reconnect_MouseLeave);
            this.label_Button_Device_Manager.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_Button_Reconnect_MouseUp);
            // 
            // Picturebox_Sensor_Update
            // 
            this.Picturebox_Sensor_Update.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.Picturebox_Sensor_Update, "Picturebox_Sensor_Update");
            this.Picturebox_Sensor_Update.Name = "Picturebox_Sensor_Update";
            this.Picturebox_Sensor_Update.TabStop = false;
            // 
            // pictureBox_Logo
            // 
            this.pictureBox_Logo.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Logo.BackgroundImage = global::Gateway.Properties.Resources.pic_walkc2;
            resources.ApplyResources(this.pictureBox_Logo, "pictureBox_Logo");
            this.pictureBox_Logo.Name = "pictureBox_Logo";
            this.pictureBox_Logo.TabStop = false;
            // 
            // label_step
            // 
            this.label_step.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_step, "label_step");
            this.label_step.ForeColor = System.Drawing.Color.White;
            this.label_step.Name = "label_step";
            // 
            // Line
            // 
            this.Line.BackColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.Line, "Line");
            this.Line.Name = "Line";
            // 
            // pictureBox_devices_show
            // 
            this.pictureBox_devices_show.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_devices_show.BackgroundImage = global::Gateway.Properties.Resources.pic_devices_show;
            resources.ApplyResources(this.pictureBox_devices_show, "pictureBox_devices_show");
            this.pictureBox_devices_show.Name = "pictureBox_devices_show";
            this.pictureBox_devices_show.TabStop = false;
            this.pictureBox_devices_show.Click += new System.EventHandler(this.pictureBox_devices_show_Click);
            this.pictureBox_devices_show.MouseEnter += new System.EventHandler(this.Panel_Reconnect_MouseEnter);
            this.pictureBox_devices_show.MouseLeave += new System.EventHandler(this.Panel_Reconnect_MouseLeave);
            // 
            // pictureBox_logo_loco
            // 
            this.pictureBox_logo_loco.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_logo_loco.BackgroundImage = global::Gateway.Properties.Resources.pic_loco;
            resources.ApplyResources(this.pictureBox_logo_loco, "pictureBox_logo_loco");
            this.pictureBox_logo_loco.Name = "pictureBox_logo_loco";
            this.pictureBox_logo_loco.TabStop = false;
            this.pictureBox_logo_loco.Click += new System.EventHandler(this.pictureBox_logo_loco_Click);
            this.pictureBox_logo_loco.MouseEnter += new System.EventHandler(this.Panel_Reconnect_MouseEnter);
            this.pictureBox_logo_loco.MouseLeave += new System.EventHandler(this.Panel_Reconnect_MouseLeave);
            // 
            // pictureBox_logo_loco_s
            // 
            this.pictureBox_logo_loco_s.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_logo_loco_s.BackgroundImage = global::Gateway.Properties.Resources.pic_locos;
            resources.ApplyResources(this.pictureBox_logo_loco_s, "pictureBox_logo_loco_s");
            this.pictureBox_logo_loco_s.Name = "pictureBox_logo_loco_s";
            this.pictureBox_logo_loco_s.TabStop = false;
            this.pictureBox_logo_loco_s.Click += new System.EventHandler(this.pictureBox_logo_loco_s_Click);
            this.pictureBox_logo_loco_s.MouseEnter += new System.EventHandler(this.Panel_Reconnect_MouseEnter);
            this.pictureBox_logo_loco_s.MouseLeave += new System.EventHandler(this.Panel_Reconnect_MouseLeave);
            // 
            // pictureBox_logo_walk_c
            // 
            this.pictureBox_logo_walk_c.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_logo_walk_c.BackgroundImage = global::Gateway.Properties.Resources.pic_walkc;
            resources.ApplyResources(this.pictureBox_logo_walk_c, "pictureBox_logo_walk_c");
            this.pictureBox_logo_walk_c.Name = "pictureBox_logo_walk_c";
            this.pictureBox_logo_walk_c.TabStop = false;
            this.pictureBox_logo_walk_c.Click += new System.EventHandler(this.pictureBox_logo_walk_c_Click);
            this.pictureBox_logo_walk_c.MouseEnter += new System.EventHandler(this.Panel_Reconnect_MouseEnter);
            this.pictureBox_logo_walk_c.MouseLeave += new System.EventHandler(this.Panel_Reconnect_MouseLeave);
            // 
            // pictureBox_logo_walk_c2
            // 
            this.pictureBox_logo_walk_c2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_logo_walk_c2.BackgroundImage = global::Gateway.Properties.Resources.pic_walkc2;
            resources.ApplyResources(this.pictureBox_logo_walk_c2, "pictureBox_logo_walk_c2");
            this.pictureBox_logo_walk_c2.Name = "pictureBox_logo_walk_c2";
            this.pictureBox_logo_walk_c2.TabStop = false;
            this.pictureBox_logo_walk_c2.Click += new System.EventHandler(this.pictureBox_logo_walk_c2_Click);
            this.pictureBox_logo_walk_c2.MouseEnter += new System.EventHandler(this.Panel_Reconnect_MouseEnter);
            this.pictureBox_logo_walk_c2.MouseLeave += new System.EventHandler(this.Panel_Reconnect_MouseLeave);
            // 
            // pictureBox_devices_hide
            // 
            this.pictureBox_devices_hide.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_devices_hide.BackgroundImage = global::Gateway.Properties.Resources.pic_devices_hide;
            resources.ApplyResources(this.pictureBox_devices_hide, "pictureBox_devices_hide");
            this.pictureBox_devices_hide.Name = "pictureBox_devices_hide";
            this.pictureBox_devices_hide.TabStop = false;
            this.pictureBox_devices_hide.Click += new System.EventHandler(this.pictureBox_devices_hide_Click);
            this.pictureBox_devices_hide.MouseEnter += new System.EventHandler(this.Panel_Reconnect_MouseEnter);
            this.pictureBox_devices_hide.MouseLeave += new System.EventHandler(this.Panel_Reconnect_MouseLeave);
            // 
            // panel_Left
            // 
            this.panel_Left.BackColor = System.Drawing.Color.Transparent;
            this.panel_Left.Controls.Add(this.label_Status);
            this.panel_Left.Controls.Add(this.pictureBox_devices_show);
            this.panel_Left.Controls.Add(this.Panel_Device_Manager);
            this.panel_Left.Controls.Add(this.Picturebox_Sensor_Update);
            this.panel_Left.Controls.Add(this.picReceiverStatus);
            this.panel_Left.Controls.Add(this.pictureBox_Logo);
            this.panel_Left.Controls.Add(this.picReceiverStatus1);
            this.panel_Left.Controls.Add(this.picReceiverStatus2);
            this.panel_Left.Controls.Add(this.label_step);
            resources.ApplyResources(this.panel_Left, "panel_Left");
            this.panel_Left.Name = "panel_Left";
            // 
            // label_Status
            // 
            resources.ApplyResources(this.label_Status, "label_Status");
            this.label_Status.BackColor = System.Drawing.Color.Transparent;
            this.label_Status.ForeColor = System.Drawing.Color.White;
            this.label_Status.Name = "label_Status";
            // 
            // picReceiverStatus
            // 
            this.picReceiverStatus.BackgroundImage = global::Gateway.Properties.Resources.c2_Sensors_Connected;
            resources.ApplyResources(this.picReceiverStatus, "picReceiverStatus");
            this.picReceiverStatus.Name = "picReceiverStatus";
            this.picReceiverStatus.TabStop = false;
            // 
            // picReceiverStatus1
            // 
            this.picReceiverStatus1.BackgroundImage = global::Gateway.Properties.Resources.c2_Sensors_Disconnected;
            resources.ApplyResources(this.picReceiverStatus1, "picReceiverStatus1");
            this.picReceiverStatus1.Name = "picReceiverStatus1";
            this.picReceiverStatus1.TabStop = false;
            // 
            // picReceiverStatus2
            // 
            this.picReceiverStatus2.BackgroundImage = global::Gateway.Properties.Resources.c2_Sensors_Unpaired;
            resources.ApplyResources(this.picReceiverStatus2, "picReceiverStatus2");
            this.picReceiverStatus2.Name = "picReceiverStatus2";
            this.picReceiverStatus2.TabStop = false;
            // 
            // pic_YouTube
            // 
            this.pic_YouTube.BackColor = System.Drawing.Color.Transparent;
            this.pic_YouTube.BackgroundImage = global::Gateway.Properties.Resources.logo_YouTube;
            resources.ApplyResources(this.pic_YouTube, "pic_YouTube");
            this.pic_YouTube.Name = "pic_YouTube";
            this.pic_YouTube.TabStop = false;
            this.pic_YouTube.Click += new System.EventHandler(this.pic_YouTube_Click);
            this.pic_YouTube.MouseEnter += new System.EventHandler(this.Panel_Reconnect_MouseEnter);
            this.pic_YouTube.MouseLeave += new System.EventHandler(this.Panel_Reconnect_MouseLeave);
            // 
            // pic_Facebook
            // 
            this.pic_Facebook.BackColor = System.Drawing.Color.Transparent;
            this.pic_Facebook.BackgroundImage = global::Gateway.Properties.Resources.logo_Facebook;
            resources.ApplyResources(this.pic_Facebook, "pic_Facebook");
            this.pic_Facebook.Name = "pic_Facebook";
            this.pic_Facebook.TabStop = false;
            this.pic_Facebook.Click += new System.EventHandler(this.pic_Facebook_Click);
            this.pic_Facebook.MouseEnter += new System.EventHandler(this.Panel_Reconnect_MouseEnter);
            this.pic_Facebook.MouseLeave += new System.EventHandler(this.Panel_Reconnect_MouseLeave);
            // 
            // pic_Discord
            // 
            this.pic_Discord.BackColor = System.Drawing.Color.Transparent;
            this.pic_Discord.BackgroundImage = global::Gateway.Properties.Resources.logo_Discord;
            resources.ApplyResources(this.pic_Discord, "pic_Discord");
            this.pic_Discord.Name = "pic_Discord";
            this.pic_Discord.TabStop = false;
            this.pic_Discord.Click += new System.EventHandler(this.pic_Discord_Click);
            this.pic_Discord.MouseEnter += new System.EventHandler(this.Panel_Reconnect_MouseEnter);
            this.pic_Discord.MouseLeave += new System.EventHandler(this.Panel_Reconnect_MouseLeave);
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 30000;
            this.toolTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(154)))), ((int)(((byte)(175)))));
            this.toolTip.ForeColor = System.Drawing.Color.White;
            this.toolTip.InitialDelay = 100;
            this.toolTip.ReshowDelay = 100;
            this.toolTip.ShowAlways = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // pictureBox_logo_walk_c2e
            // 
            this.pictureBox_logo_walk_c2e.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_logo_walk_c2e.BackgroundImage = global::Gateway.Properties.Resources.mini_s;
            resources.ApplyResources(this.pictureBox_logo_walk_c2e, "pictureBox_logo_walk_c2e");
            this.pictureBox_logo_walk_c2e.Name = "pictureBox_logo_walk_c2e";
            this.pictureBox_logo_walk_c2e.TabStop = false;
            this.pictureBox_logo_walk_c2e.Click += new System.EventHandler(this.pictureBox_walk_c2e_Click);
            this.pictureBox_logo_walk_c2e.MouseEnter += new System.EventHandler(this.Panel_Reconnect_MouseEnter);
            this.pictureBox_logo_walk_c2e.MouseLeave += new System.EventHandler(this.Panel_Reconnect_MouseLeave);
            // 
            // pictureBox_logo_walk_c2_core
            // 
            this.pictureBox_logo_walk_c2_core.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_logo_walk_c2_core.BackgroundImage = global::Gateway.Properties.Resources.pic_walkc2_core;
            resources.ApplyResources(this.pictureBox_logo_walk_c2_core, "pictureBox_logo_walk_c2_core");
            this.pictureBox_logo_walk_c2_core.Name = "pictureBox_logo_walk_c2_core";
            this.pictureBox_logo_walk_c2_core.TabStop = false;
            this.pictureBox_logo_walk_c2_core.Click += new System.EventHandler(this.pictureBox_logo_walk_c2_core_Click);
            // 
            // panel_Bottom_1
            // 
            this.panel_Bottom_1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.panel_Bottom_1, "panel_Bottom_1");
            this.panel_Bottom_1.Name = "panel_Bottom_1";
            // 
            // panel_Bottom_2
            // 
            this.panel_Bottom_2.BackColor = System.Drawing.Color.Transparent;
            this.panel_Bottom_2.Controls.Add(this.panel_Statistics);
            this.panel_Bottom_2.Controls.Add(this.label_Statistics_Steps);
            this.panel_Bottom_2.Controls.Add(this.label_Statistics_km);
            resources.ApplyResources(this.panel_Bottom_2, "panel_Bottom_2");
            this.panel_Bottom_2.Name = "panel_Bottom_2";
            // 
            // panel_Statistics
            // 
            this.panel_Statistics.BackgroundImage = global::Gateway.Properties.Resources.bg_button_filleted;
            resources.ApplyResources(this.panel_Statistics, "panel_Statistics");
            this.panel_Statistics.Controls.Add(this.label_Statistics);
            this.panel_Statistics.Controls.Add(this.label17);
            this.panel_Statistics.Controls.Add(this.label16);
            this.panel_Statistics.Name = "panel_Statistics";
            // 
            // label_Statistics
            // 
            this.label_Statistics.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Statistics, "label_Statistics");
            this.label_Statistics.ForeColor = System.Drawing.Color.White;
            this.label_Statistics.Name = "label_Statistics";
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label17, "label17");
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Name = "label17";
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label16, "label16");
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Name = "label16";
            // 
            // label_Statistics_Steps
            // 
            this.label_Statistics_Steps.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Statistics_Steps, "label_Statistics_Steps");
            this.label_Statistics_Steps.ForeColor = System.Drawing.Color.White;
            this.label_Statistics_Steps.Name = "label_Statistics_Steps";
            // 
            // label_Statistics_km
            // 
            this.label_Statistics_km.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Statistics_km, "label_Statistics_km");
            this.label_Statistics_km.ForeColor = System.Drawing.Color.White;
            this.label_Statistics_km.Name = "label_Statistics_km";
            // 
            // timer1
            // 
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Button_Receiver_Hint
            // 
            this.Button_Receiver_Hint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(154)))), ((int)(((byte)(175)))));
            this.Button_Receiver_Hint.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(113)))), ((int)(((byte)(118)))));
            this.Button_Receiver_Hint.BorderSize = 1;
            this.Button_Receiver_Hint.Controls.Add(this.label8);
            resources.ApplyResources(this.Button_Receiver_Hint, "Button_Receiver_Hint");
            this.Button_Receiver_Hint.Name = "Button_Receiver_Hint";
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label8, "label8");
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Name = "label8";
            // 
            // Form_Bottom_Home_New
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(70)))), ((int)(((byte)(92)))));
            this.BackgroundImage = global::Gateway.Properties.Resources.bg_Bottom;
            this.Controls.Add(this.Button_Receiver_Hint);
            this.Controls.Add(this.pictureBox_devices_hide);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pic_Discord);
            this.Controls.Add(this.pic_Facebook);
            this.Controls.Add(this.pic_YouTube);
            this.Controls.Add(this.Line);
            this.Controls.Add(this.pictureBox_logo_walk_c2_core);
            this.Controls.Add(this.pictureBox_logo_walk_c2);
            this.Controls.Add(this.pictureBox_logo_walk_c);
            this.Controls.Add(this.pictureBox_logo_loco_s);
            this.Controls.Add(this.pictureBox_logo_loco);
            this.Controls.Add(this.pictureBox_logo_walk_c2e);
            this.Controls.Add(this.panel_Left);
            this.Controls.Add(this.panel_Bottom_2);
            this.Controls.Add(this.panel_Bottom_1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form_Bottom_Home_New";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_Bottom_Home_New_FormClosed);
            this.Panel_Device_Manager.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Picturebox_Sensor_Update)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_devices_show)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo_loco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo_loco_s)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo_walk_c)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo_walk_c2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_devices_hide)).EndInit();
            this.panel_Left.ResumeLayout(false);
            this.panel_Left.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picReceiverStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReceiverStatus1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReceiverStatus2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_YouTube)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Facebook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Discord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo_walk_c2e)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo_walk_c2_core)).EndInit();
            this.panel_Bottom_2.ResumeLayout(false);
            this.panel_Statistics.ResumeLayout(false);
            this.Button_Receiver_Hint.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox_Logo;
        private System.Windows.Forms.PictureBox Picturebox_Sensor_Update;
        private RENRITRO_Gateway_Button Panel_Device_Manager;
        private System.Windows.Forms.Label label_Button_Device_Manager;
        private System.Windows.Forms.Label label_step;
        private System.Windows.Forms.Label Line;
        private System.Windows.Forms.PictureBox pictureBox_devices_show;
        private System.Windows.Forms.PictureBox pictureBox_logo_loco;
        private System.Windows.Forms.PictureBox pictureBox_logo_loco_s;
        private System.Windows.Forms.PictureBox pictureBox_logo_walk_c;
        private System.Windows.Forms.PictureBox pictureBox_logo_walk_c2;
        private System.Windows.Forms.PictureBox pictureBox_devices_hide;
        private System.Windows.Forms.Panel panel_Left;
        private System.Windows.Forms.PictureBox pic_YouTube;
        private System.Windows.Forms.PictureBox pic_Facebook;
        private System.Windows.Forms.PictureBox pic_Discord;
        private System.Windows.Forms.PictureBox picReceiverStatus;
        private System.Windows.Forms.Label label_Status;
        private System.Windows.Forms.PictureBox picReceiverStatus1;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.PictureBox picReceiverStatus2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox_logo_walk_c2e;
        private System.Windows.Forms.PictureBox pictureBox_logo_walk_c2_core;
        private System.Windows.Forms.Panel panel_Bottom_1;
        private System.Windows.Forms.Panel panel_Bottom_2;
        private System.Windows.Forms.Panel panel_Statistics;
        private System.Windows.Forms.Label label_Statistics;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label_Statistics_Steps;
        private System.Windows.Forms.Label label_Statistics_km;
        private System.Windows.Forms.Timer timer1;
        private RENRITRO_Gateway_Button Button_Receiver_Hint;
        private System.Windows.Forms.Label label8;
    }
}
