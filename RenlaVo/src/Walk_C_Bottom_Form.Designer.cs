using System.Windows.Forms;
using System.Drawing;

namespace RenlaVo
{
    partial class Walk_C_Bottom_Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private int Battery_Max_Length = 21;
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Walk_C_Bottom_Form));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel_Right_Sensor = new System.Windows.Forms.Panel();
            this.panel_Right_ankle_battery = new System.Windows.Forms.Panel();
            this.label_Right_Ankle_Value = new System.Windows.Forms.Label();
            this.panel_Right_Ankle_Battery_Border = new System.Windows.Forms.Panel();
            this.Right_Ankle_Battery_Value = new System.Windows.Forms.Label();
            this.pictureBox_Right_Foot_Status = new System.Windows.Forms.PictureBox();
            this.label_Right_Foot_Title = new System.Windows.Forms.Label();
            this.panel_Left_Sensor = new System.Windows.Forms.Panel();
            this.panel_Left_ankle_battery = new System.Windows.Forms.Panel();
            this.label_Left_Ankle_Value = new System.Windows.Forms.Label();
            this.panel_Left_Ankle_Battery_Border = new System.Windows.Forms.Panel();
            this.Left_Ankle_Battery_Value = new System.Windows.Forms.Panel();
            this.pictureBox_Left_Foot_Status = new System.Windows.Forms.PictureBox();
            this.label_Left_Foot_Title = new System.Windows.Forms.Label();
            this.panel_SteamVR = new System.Windows.Forms.Panel();
            this.pictureBox_SteamVR_State = new System.Windows.Forms.PictureBox();
            this.label_SteamVR = new System.Windows.Forms.Label();
            this.panel_Right_Sensor.SuspendLayout();
            this.panel_Right_ankle_battery.SuspendLayout();
            this.panel_Right_Ankle_Battery_Border.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Right_Foot_Status)).BeginInit();
            this.panel_Left_Sensor.SuspendLayout();
            this.panel_Left_ankle_battery.SuspendLayout();
            this.panel_Left_Ankle_Battery_Border.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Left_Foot_Status)).BeginInit();
            this.panel_SteamVR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SteamVR_State)).BeginInit();
            this.SuspendLayout();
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
            // panel_Right_Sensor
            // 
            this.panel_Right_Sensor.BackColor = System.Drawing.Color.Transparent;
            this.panel_Right_Sensor.Controls.Add(this.panel_Right_ankle_battery);
            this.panel_Right_Sensor.Controls.Add(this.pictureBox_Right_Foot_Status);
            this.panel_Right_Sensor.Controls.Add(this.label_Right_Foot_Title);
            resources.ApplyResources(this.panel_Right_Sensor, "panel_Right_Sensor");
            this.panel_Right_Sensor.Name = "panel_Right_Sensor";
            // 
            // panel_Right_ankle_battery
            // 
            this.panel_Right_ankle_battery.BackColor = System.Drawing.Color.Transparent;
            this.panel_Right_ankle_battery.Controls.Add(this.label_Right_Ankle_Value);
            this.panel_Right_ankle_battery.Controls.Add(this.panel_Right_Ankle_Battery_Border);
            resources.ApplyResources(this.panel_Right_ankle_battery, "panel_Right_ankle_battery");
            this.panel_Right_ankle_battery.Name = "panel_Right_ankle_battery";
            // 
            // label_Right_Ankle_Value
            // 
            this.label_Right_Ankle_Value.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Right_Ankle_Value, "label_Right_Ankle_Value");
            this.label_Right_Ankle_Value.ForeColor = System.Drawing.Color.White;
            this.label_Right_Ankle_Value.Name = "label_Right_Ankle_Value";
            // 
            // panel_Right_Ankle_Battery_Border
            // 
            this.panel_Right_Ankle_Battery_Border.BackColor = System.Drawing.Color.Transparent;
            this.panel_Right_Ankle_Battery_Border.BackgroundImage = global::RenlaVo.Properties.Resources.battery;
            resources.ApplyResources(this.panel_Right_Ankle_Battery_Border, "panel_Right_Ankle_Battery_Border");
            this.panel_Right_Ankle_Battery_Border.Controls.Add(this.Right_Ankle_Battery_Value);
            this.panel_Right_Ankle_Battery_Border.Name = "panel_Right_Ankle_Battery_Border";
            // 
            // Right_Ankle_Battery_Value
            // 
            this.Right_Ankle_Battery_Value.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Right_Ankle_Battery_Value.ForeColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.Right_Ankle_Battery_Value, "Right_Ankle_Battery_Value");
            this.Right_Ankle_Battery_Value.Name = "Right_Ankle_Battery_Value";
            // 
            // pictureBox_Right_Foot_Status
            // 
            this.pictureBox_Right_Foot_Status.BackgroundImage = global::RenlaVo.Properties.Resources.c2_Sensors_Disconnected;
            resources.ApplyResources(this.pictureBox_Right_Foot_Status, "pictureBox_Right_Foot_Status");
            this.pictureBox_Right_Foot_Status.Name = "pictureBox_Right_Foot_Status";
            this.pictureBox_Right_Foot_Status.TabStop = false;
            // 
            // label_Right_Foot_Title
            // 
            resources.ApplyResources(this.label_Right_Foot_Title, "label_Right_Foot_Title");
            this.label_Right_Foot_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Right_Foot_Title.ForeColor = System.Drawing.Color.White;
            this.label_Right_Foot_Title.Image = global::RenlaVo.Properties.Resources.right_foot_home_icon;
            this.label_Right_Foot_Title.Name = "label_Right_Foot_Title";
            // 
            // panel_Left_Sensor
            // 
            this.panel_Left_Sensor.BackColor = System.Drawing.Color.Transparent;
            this.panel_Left_Sensor.Controls.Add(this.panel_Left_ankle_battery);
            this.panel_Left_Sensor.Controls.Add(this.pictureBox_Left_Foot_Status);
            this.panel_Left_Sensor.Controls.Add(this.label_Left_Foot_Title);
            resources.ApplyResources(this.panel_Left_Sensor, "panel_Left_Sensor");
            this.panel_Left_Sensor.Name = "panel_Left_Sensor";
            // 
            // panel_Left_ankle_battery
            // 
            this.panel_Left_ankle_battery.BackColor = System.Drawing.Color.Transparent;
            this.panel_Left_ankle_battery.Controls.Add(this.label_Left_Ankle_Value);
            this.panel_Left_ankle_battery.Controls.Add(this.panel_Left_Ankle_Battery_Border);
            resources.ApplyResources(this.panel_Left_ankle_battery, "panel_Left_ankle_battery");
            this.panel_Left_ankle_battery.Name = "panel_Left_ankle_battery";
            // 
            // label_Left_Ankle_Value
            // 
            this.label_Left_Ankle_Value.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Left_Ankle_Value, "label_Left_Ankle_Value");
            this.label_Left_Ankle_Value.ForeColor = System.Drawing.Color.White;
            this.label_Left_Ankle_Value.Name = "label_Left_Ankle_Value";
            // 
            // panel_Left_Ankle_Battery_Border
            // 
            this.panel_Left_Ankle_Battery_Border.BackColor = System.Drawing.Color.Transparent;
            this.panel_Left_Ankle_Battery_Border.BackgroundImage = global::RenlaVo.Properties.Resources.battery;
            resources.ApplyResources(this.panel_Left_Ankle_Battery_Border, "panel_Left_Ankle_Battery_Border");
            this.panel_Left_Ankle_Battery_Border.Controls.Add(this.Left_Ankle_Battery_Value);
            this.panel_Left_Ankle_Battery_Border.Name = "panel_Left_Ankle_Battery_Border";
            // 
            // Left_Ankle_Battery_Value
            // 
            this.Left_Ankle_Battery_Value.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            resources.ApplyResources(this.Left_Ankle_Battery_Value, "Left_Ankle_Battery_Value");
            this.Left_Ankle_Battery_Value.Name = "Left_Ankle_Battery_Value";
            // 
            // pictureBox_Left_Foot_Status
            // 
            this.pictureBox_Left_Foot_Status.BackgroundImage = global::RenlaVo.Properties.Resources.c2_Sensors_Disconnected;
            resources.ApplyResources(this.pictureBox_Left_Foot_Status, "pictureBox_Left_Foot_Status");
            this.pictureBox_Left_Foot_Status.Name = "pictureBox_Left_Foot_Status";
            this.pictureBox_Left_Foot_Status.TabStop = false;
            // 
            // label_Left_Foot_Title
            // 
            resources.ApplyResources(this.label_Left_Foot_Title, "label_Left_Foot_Title");
            this.label_Left_Foot_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Left_Foot_Title.ForeColor = System.Drawing.Color.White;
            this.label_Left_Foot_Title.Image = global::RenlaVo.Properties.Resources.left_foot_home_icon;
            this.label_Left_Foot_Title.Name = "label_Left_Foot_Title";
            // 
            // panel_SteamVR
            // 
            this.panel_SteamVR.BackColor = System.Drawing.Color.Transparent;
            this.panel_SteamVR.Controls.Add(this.pictureBox_SteamVR_State);
            this.panel_SteamVR.Controls.Add(this.label_SteamVR);
            resources.ApplyResources(this.panel_SteamVR, "panel_SteamVR");
            this.panel_SteamVR.Name = "panel_SteamVR";
            // 
            // pictureBox_SteamVR_State
            // 
            this.pictureBox_SteamVR_State.BackgroundImage = global::RenlaVo.Properties.Resources.c2_Sensors_Disconnected;
            resources.ApplyResources(this.pictureBox_SteamVR_State, "pictureBox_SteamVR_State");
            this.pictureBox_SteamVR_State.Name = "pictureBox_SteamVR_State";
            this.pictureBox_SteamVR_State.TabStop = false;
            // 
            // label_SteamVR
            // 
            this.label_SteamVR.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_SteamVR, "label_SteamVR");
            this.label_SteamVR.ForeColor = System.Drawing.Color.White;
            this.label_SteamVR.Image = global::RenlaVo.Properties.Resources.stramvr_home_icon;
            this.label_SteamVR.Name = "label_SteamVR";
            // 
            // Walk_C_Bottom_Form
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(40)))), ((int)(((byte)(53)))));
            this.Controls.Add(this.panel_SteamVR);
            this.Controls.Add(this.panel_Right_Sensor);
            this.Controls.Add(this.panel_Left_Sensor);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(34)))), ((int)(((byte)(45)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Walk_C_Bottom_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_Bottom_Home_New_FormClosed);
            this.panel_Right_Sensor.ResumeLayout(false);
            this.panel_Right_Sensor.PerformLayout();
            this.panel_Right_ankle_battery.ResumeLayout(false);
            this.panel_Right_Ankle_Battery_Border.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Right_Foot_Status)).EndInit();
            this.panel_Left_Sensor.ResumeLayout(false);
            this.panel_Left_Sensor.PerformLayout();
            this.panel_Left_ankle_battery.ResumeLayout(false);
            this.panel_Left_Ankle_Battery_Border.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Left_Foot_Status)).EndInit();
            this.panel_SteamVR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SteamVR_State)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panel_Right_Sensor;
        private System.Windows.Forms.Panel panel_Right_ankle_battery;
        private System.Windows.Forms.Panel panel_Right_Ankle_Battery_Border;
        private System.Windows.Forms.Label Right_Ankle_Battery_Value;
        private System.Windows.Forms.Label label_Right_Ankle_Value;
        private System.Windows.Forms.PictureBox pictureBox_Right_Foot_Status;
        private System.Windows.Forms.Label label_Right_Foot_Title;
        private System.Windows.Forms.Panel panel_Left_Sensor;
        private System.Windows.Forms.Panel panel_Left_ankle_battery;
        private System.Windows.Forms.Panel panel_Left_Ankle_Battery_Border;
        private System.Windows.Forms.Panel Left_Ankle_Battery_Value;
        private System.Windows.Forms.Label label_Left_Ankle_Value;
        private System.Windows.Forms.PictureBox pictureBox_Left_Foot_Status;
        private System.Windows.Forms.Label label_Left_Foot_Title;
        private System.Windows.Forms.Panel panel_SteamVR;
        private System.Windows.Forms.PictureBox pictureBox_SteamVR_State;
        private System.Windows.Forms.Label label_SteamVR;
    }
}
