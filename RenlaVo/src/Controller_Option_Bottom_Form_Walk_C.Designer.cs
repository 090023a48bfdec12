namespace RenlaVo
{
    partial class Controller_Option_Bottom_Form_Walk_C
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
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器
        /// 修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Controller_Option_Bottom_Form_Walk_C));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox_Receiver_Status = new System.Windows.Forms.PictureBox();
            this.label_Receiver_Title_1 = new System.Windows.Forms.Label();
            this.panel_Right_Sensor = new System.Windows.Forms.Panel();
            this.panel_Right_ankle_battery = new System.Windows.Forms.Panel();
            this.panel_Right_Ankle_Battery_Border = new System.Windows.Forms.Panel();
            this.Right_Ankle_Battery_Value = new System.Windows.Forms.Label();
            this.label_Right_Ankle_Value = new System.Windows.Forms.Label();
            this.pictureBox_Right_Foot_Status = new System.Windows.Forms.PictureBox();
            this.label_Right_Foot_Title = new System.Windows.Forms.Label();
            this.panel_Left_Sensor = new System.Windows.Forms.Panel();
            this.panel_Left_ankle_battery = new System.Windows.Forms.Panel();
            this.panel_Left_Ankle_Battery_Border = new System.Windows.Forms.Panel();
            this.Left_Ankle_Battery_Value = new System.Windows.Forms.Panel();
            this.label_Left_Ankle_Value = new System.Windows.Forms.Label();
            this.pictureBox_Left_Foot_Status = new System.Windows.Forms.PictureBox();
            this.label_Left_Foot_Title = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Receiver_Status)).BeginInit();
            this.panel_Right_Sensor.SuspendLayout();
            this.panel_Right_ankle_battery.SuspendLayout();
            this.panel_Right_Ankle_Battery_Border.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Right_Foot_Status)).BeginInit();
            this.panel_Left_Sensor.SuspendLayout();
            this.panel_Left_ankle_battery.SuspendLayout();
            this.panel_Left_Ankle_Battery_Border.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Left_Foot_Status)).BeginInit();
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
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.pictureBox_Receiver_Status);
            this.panel1.Controls.Add(this.label_Receiver_Title_1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // pictureBox_Receiver_Status
            // 
            this.pictureBox_Receiver_Status.BackgroundImage = global::RenlaVo.Properties.Resources.c2_Sensors_Unpaired;
            resources.ApplyResources(this.pictureBox_Receiver_Status, "pictureBox_Receiver_Status");
            this.pictureBox_Receiver_Status.Name = "pictureBox_Receiver_Status";
            this.pictureBox_Receiver_Status.TabStop = false;
            // 
            // label_Receiver_Title_1
            // 
            resources.ApplyResources(this.label_Receiver_Title_1, "label_Receiver_Title_1");
            this.label_Receiver_Title_1.BackColor = System.Drawing.Color.Transparent;
            this.label_Receiver_Title_1.ForeColor = System.Drawing.Color.White;
            this.label_Receiver_Title_1.Name = "label_Receiver_Title_1";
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
            this.panel_Right_ankle_battery.Controls.Add(this.panel_Right_Ankle_Battery_Border);
            this.panel_Right_ankle_battery.Controls.Add(this.label_Right_Ankle_Value);
            resources.ApplyResources(this.panel_Right_ankle_battery, "panel_Right_ankle_battery");
            this.panel_Right_ankle_battery.Name = "panel_Right_ankle_battery";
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
            // label_Right_Ankle_Value
            // 
            this.label_Right_Ankle_Value.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Right_Ankle_Value, "label_Right_Ankle_Value");
            this.label_Right_Ankle_Value.ForeColor = System.Drawing.Color.White;
            this.label_Right_Ankle_Value.Name = "label_Right_Ankle_Value";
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
            this.panel_Left_ankle_battery.Controls.Add(this.panel_Left_Ankle_Battery_Border);
            this.panel_Left_ankle_battery.Controls.Add(this.label_Left_Ankle_Value);
            resources.ApplyResources(this.panel_Left_ankle_battery, "panel_Left_ankle_battery");
            this.panel_Left_ankle_battery.Name = "panel_Left_ankle_battery";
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
            // label_Left_Ankle_Value
            // 
            this.label_Left_Ankle_Value.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Left_Ankle_Value, "label_Left_Ankle_Value");
            this.label_Left_Ankle_Value.ForeColor = System.Drawing.Color.White;
            this.label_Left_Ankle_Value.Name = "label_Left_Ankle_Value";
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
            this.label_Left_Foot_Title.Name = "label_Left_Foot_Title";
            // 
            // Controller_Option_Bottom_Form_Walk_C
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(40)))), ((int)(((byte)(53)))));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel_Right_Sensor);
            this.Controls.Add(this.panel_Left_Sensor);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Controller_Option_Bottom_Form_Walk_C";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_Bottom_Home_New_FormClosed);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Receiver_Status)).EndInit();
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
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox_Receiver_Status;
        private System.Windows.Forms.Label label_Receiver_Title_1;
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
        private System.Windows.Forms.Timer Flash_Timer = new System.Windows.Forms.Timer();
    }
}
