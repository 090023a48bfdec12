using System.Windows.Forms;

namespace ObraRo
{
    partial class Device_Manager_Form_Mini
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Device Manager Form 设计器支持所需的方法 - 
        /// 不要修改使用代码编辑器修改此方法的内容
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Device_Manager_Form_Mini));
            this.Line = new System.Windows.Forms.Panel();
            this.label_Device_Manager = new System.Windows.Forms.Label();
            this.panelVehicleHub = new System.Windows.Forms.Panel();
            this.label_Sensor_Sn = new System.Windows.Forms.Label();
            this.picReceiverStatus = new System.Windows.Forms.PictureBox();
            this.label_Sensor_Name = new System.Windows.Forms.Label();
            this.label_Vehicle_Kit = new System.Windows.Forms.Label();
            this.panel_Drog = new System.Windows.Forms.Panel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.Button_Back = new System.Windows.Forms.Panel();
            this.pictureBox_Logo = new System.Windows.Forms.PictureBox();
            this.pic_Treadmill = new System.Windows.Forms.PictureBox();
            this.panelVehicleHub.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picReceiverStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Treadmill)).BeginInit();
            this.SuspendLayout();
            // 
            // Line
            // 
            this.Line.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            resources.ApplyResources(this.Line, "Line");
            this.Line.Name = "Line";
            // 
            // label_Device_Manager
            // 
            resources.ApplyResources(this.label_Device_Manager, "label_Device_Manager");
            this.label_Device_Manager.BackColor = System.Drawing.Color.Transparent;
            this.label_Device_Manager.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Device_Manager.Name = "label_Device_Manager";
            // 
            // panelVehicleHub
            // 
            this.panelVehicleHub.BackColor = System.Drawing.Color.Transparent;
            this.panelVehicleHub.Controls.Add(this.label_Sensor_Sn);
            this.panelVehicleHub.Controls.Add(this.picReceiverStatus);
            this.panelVehicleHub.Controls.Add(this.label_Sensor_Name);
            this.panelVehicleHub.Controls.Add(this.label_Vehicle_Kit);
            resources.ApplyResources(this.panelVehicleHub, "panelVehicleHub");
            this.panelVehicleHub.Name = "panelVehicleHub";
            // 
            // label_Sensor_Sn
            // 
            resources.ApplyResources(this.label_Sensor_Sn, "label_Sensor_Sn");
            this.label_Sensor_Sn.BackColor = System.Drawing.Color.Transparent;
            this.label_Sensor_Sn.ForeColor = System.Drawing.Color.White;
            this.label_Sensor_Sn.Name = "label_Sensor_Sn";
            // 
            // picReceiverStatus
            // 
            this.picReceiverStatus.BackgroundImage = global::ObraRo.Properties.Resources.c2_Sensors_Disconnected;
            resources.ApplyResources(this.picReceiverStatus, "picReceiverStatus");
            this.picReceiverStatus.Name = "picReceiverStatus";
            this.picReceiverStatus.TabStop = false;
            // 
            // label_Sensor_Name
            // 
            resources.ApplyResources(this.label_Sensor_Name, "label_Sensor_Name");
            this.label_Sensor_Name.BackColor = System.Drawing.Color.Transparent;
            this.label_Sensor_Name.ForeColor = System.Drawing.Color.White;
            this.label_Sensor_Name.Name = "label_Sensor_Name";
            // 
            // label_Vehicle_Kit
            // 
            resources.ApplyResources(this.label_Vehicle_Kit, "label_Vehicle_Kit");
            this.label_Vehicle_Kit.BackColor = System.Drawing.Color.Transparent;
            this.label_Vehicle_Kit.ForeColor = System.Drawing.Color.White;
            this.label_Vehicle_Kit.Name = "label_Vehicle_Kit";
            // 
            // panel_Drog
            // 
            this.panel_Drog.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.panel_Drog, "panel_Drog");
            this.panel_Drog.Name = "panel_Drog";
            this.panel_Drog.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Drog_MouseDown);
            this.panel_Drog.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Drog_MouseMove);
            this.panel_Drog.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Drog_MouseUp);
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 30000;
            this.toolTip.BackColor = System.Drawing.Color.FromArgb(66, 154, 175);
            this.toolTip.ForeColor = System.Drawing.Color.White;
            this.toolTip.InitialDelay = 100;
            this.toolTip.ReshowDelay = 100;
            this.toolTip.ShowAlways = true;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // Button_Back
            // 
            this.Button_Back.BackColor = System.Drawing.Color.Transparent;
            this.Button_Back.BackgroundImage = global::ObraRo.Properties.Resources.button_back;
            resources.ApplyResources(this.Button_Back, "Button_Back");
            this.Button_Back.Name = "Button_Back";
            this.Button_Back.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Back_MouseDown);
            this.Button_Back.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_Back.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // pictureBox_Logo
            // 
            this.pictureBox_Logo.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Logo.BackgroundImage = global::ObraRo.Properties.Resources.mini_s;
            resources.ApplyResources(this.pictureBox_Logo, "pictureBox_Logo");
            this.pictureBox_Logo.Name = "pictureBox_Logo";
            this.pictureBox_Logo.TabStop = false;
            // 
            // pic_Treadmill
            // 
            this.pic_Treadmill.BackColor = System.Drawing.Color.Transparent;
            this.pic_Treadmill.BackgroundImage = global::ObraRo.Properties.Resources.bg_mini_device;
            resources.ApplyResources(this.pic_Treadmill, "pic_Treadmill");
            this.pic_Treadmill.Name = "pic_Treadmill";
            this.pic_Treadmill.TabStop = false;
            // 
            // Device_Manager_Form_Mini
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(26, 37, 47);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label_Device_Manager);
            this.Controls.Add(this.Button_Back);
            this.Controls.Add(this.panel_Drog);
            this.Controls.Add(this.Line);
            this.Controls.Add(this.panelVehicleHub);
            this.Controls.Add(this.pictureBox_Logo);
            this.Controls.Add(this.pic_Treadmill);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Device_Manager_Form_Mini";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Device_Manager_Form_Walk_C2_FormClosed);
            this.panelVehicleHub.ResumeLayout(false);
            this.panelVehicleHub.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picReceiverStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Treadmill)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Panel Line;
        private Label label_Device_Manager;
        private Panel Button_Back;
        private PictureBox pic_Treadmill;
        private Panel panelVehicleHub;
        private Panel panel_Drog;
        private Label label_Vehicle_Kit;
        private Label label_Sensor_Sn;
        private Label label_Sensor_Name;
        private ToolTip toolTip;
        private PictureBox picReceiverStatus;
        private Label label3;
        private PictureBox pictureBox_Logo;
    }
}
