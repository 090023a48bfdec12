namespace NorveRio
{
    partial class Device_Manager_Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Device_Manager_Form));
            this.Line = new System.Windows.Forms.Panel();
            this.pictureBox_Logo = new System.Windows.Forms.PictureBox();
            this.panel_Waist_Status = new System.Windows.Forms.Panel();
            this.panel_Right_Foot_Status = new System.Windows.Forms.Panel();
            this.panel_Left_Foot_Status = new System.Windows.Forms.Panel();
            this.label_Device_Manager = new System.Windows.Forms.Label();
            this.Button_Back = new System.Windows.Forms.Panel();
            this.panel_Drog = new System.Windows.Forms.Panel();
            this.panel_line = new System.Windows.Forms.Panel();
            this.pictureBox_Receiver = new System.Windows.Forms.PictureBox();
            this.pictureBox_Left_Ankle = new System.Windows.Forms.PictureBox();
            this.pictureBox_Waist = new System.Windows.Forms.PictureBox();
            this.pictureBox_Right_Ankle = new System.Windows.Forms.PictureBox();
            this.label_Waist_Title = new System.Windows.Forms.Label();
            this.label_Left_Foot_Title = new System.Windows.Forms.Label();
            this.label_Left_Ankle_Status = new System.Windows.Forms.Label();
            this.label_Right_Ankle_Status = new System.Windows.Forms.Label();
            this.label_Waist_Status = new System.Windows.Forms.Label();
            this.label_Left_Ankle_SN_Title = new System.Windows.Forms.Label();
            this.label_Left_Ankle_SN_Value = new System.Windows.Forms.Label();
            this.label_Waist_SN_Value = new System.Windows.Forms.Label();
            this.label_Waist_SN_Title = new System.Windows.Forms.Label();
            this.label_Right_Ankle_SN_Value = new System.Windows.Forms.Label();
            this.label_Right_Ankle_SN_Title = new System.Windows.Forms.Label();
            this.label_Receiver_SN_Value = new System.Windows.Forms.Label();
            this.label_Receiver_SN_Title = new System.Windows.Forms.Label();
            this.label_Receiver_Status = new System.Windows.Forms.Label();
            this.label_Receiver_Title = new System.Windows.Forms.Label();
            this.Button_Pair_Sensors = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_Pair_Sensors = new System.Windows.Forms.Label();
            this.panel_Left_Ankle_Battery_Border = new System.Windows.Forms.Panel();
            this.Left_Ankle_Battery_Value = new System.Windows.Forms.Panel();
            this.label_Left_Ankle_Value = new System.Windows.Forms.Label();
            this.panel_Left_ankle_battery = new System.Windows.Forms.Panel();
            this.panel_Waist_battery = new System.Windows.Forms.Panel();
            this.panel_Waist_Battery_Border = new System.Windows.Forms.Panel();
            this.Waist_Battery_Value = new System.Windows.Forms.Label();
            this.label_Waist_Value = new System.Windows.Forms.Label();
            this.panel_Right_ankle_battery = new System.Windows.Forms.Panel();
            this.panel_Right_Ankle_Battery_Border = new System.Windows.Forms.Panel();
            this.Right_Ankle_Battery_Value = new System.Windows.Forms.Label();
            this.label_Right_Ankle_Value = new System.Windows.Forms.Label();
            this.label_Right_Foot_Title = new System.Windows.Forms.Label();
            this.panel_Sensors = new System.Windows.Forms.Panel();
            this.label_L_Sensor_Update = new System.Windows.Forms.Label();
            this.Picturebox_L_Sensor_Update = new System.Windows.Forms.PictureBox();
            this.Picturebox_W_Sensor_Update = new System.Windows.Forms.PictureBox();
            this.label_W_Sensor_Update = new System.Windows.Forms.Label();
            this.Picturebox_R_Sensor_Update = new System.Windows.Forms.PictureBox();
            this.label_R_Sensor_Update = new System.Windows.Forms.Label();
            this.panel_Left_Sensor = new System.Windows.Forms.Panel();
            this.panel_Waist_Sensor = new System.Windows.Forms.Panel();
            this.panel_Right_Sensor = new System.Windows.Forms.Panel();
            this.label_bottom_right_ankle_sensor = new System.Windows.Forms.Label();
            this.label_bottom_left_ankle_sensor = new System.Windows.Forms.Label();
            this.label_bottom_waist_sensor = new System.Windows.Forms.Label();
            this.Panel_Calibration = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_Button_Calibration = new System.Windows.Forms.Label();
            this.label_sensor_recovery = new System.Windows.Forms.Label();
            this.icon_sensor_recovery = new System.Windows.Forms.Panel();
            this.Picturebox_Receiver_Sensor_Update = new System.Windows.Forms.PictureBox();
            this.label_Receiver_Sensor_Update = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Receiver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Left_Ankle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Waist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Right_Ankle)).BeginInit();
            this.Button_Pair_Sensors.SuspendLayout();
            this.panel_Left_Ankle_Battery_Border.SuspendLayout();
            this.panel_Left_ankle_battery.SuspendLayout();
            this.panel_Waist_battery.SuspendLayout();
            this.panel_Waist_Battery_Border.SuspendLayout();
            this.panel_Right_ankle_battery.SuspendLayout();
            this.panel_Right_Ankle_Battery_Border.SuspendLayout();
            this.panel_Sensors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Picturebox_L_Sensor_Update)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Picturebox_W_Sensor_Update)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Picturebox_R_Sensor_Update)).BeginInit();
            this.panel_Left_Sensor.SuspendLayout();
            this.panel_Waist_Sensor.SuspendLayout();
            this.panel_Right_Sensor.SuspendLayout();
            this.Panel_Calibration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Picturebox_Receiver_Sensor_Update)).BeginInit();
            this.SuspendLayout();
            // 
            // Line
            // 
            this.Line.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            resources.ApplyResources(this.Line, "Line");
            this.Line.Name = "Line";
            // 
            // pictureBox_Logo
            // 
            this.pictureBox_Logo.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Logo.BackgroundImage = global::NorveRio.Properties.Resources.pic_loco;
            resources.ApplyResources(this.pictureBox_Logo, "pictureBox_Logo");
            this.pictureBox_Logo.Name = "pictureBox_Logo";
            this.pictureBox_Logo.TabStop = false;
            // 
            // panel_Waist_Status
            // 
            this.panel_Waist_Status.BackColor = System.Drawing.Color.Transparent;
            this.panel_Waist_Status.BackgroundImage = global::NorveRio.Properties.Resources.senser_waist_connected;
            resources.ApplyResources(this.panel_Waist_Status, "panel_Waist_Status");
            this.panel_Waist_Status.Name = "panel_Waist_Status";
            // 
            // panel_Right_Foot_Status
            // 
            this.panel_Right_Foot_Status.BackColor = System.Drawing.Color.Transparent;
            this.panel_Right_Foot_Status.BackgroundImage = global::NorveRio.Properties.Resources.senser_right_connected;
            resources.ApplyResources(this.panel_Right_Foot_Status, "panel_Right_Foot_Status");
            this.panel_Right_Foot_Status.Name = "panel_Right_Foot_Status";
            // 
            // panel_Left_Foot_Status
            // 
            this.panel_Left_Foot_Status.BackColor = System.Drawing.Color.Transparent;
            this.panel_Left_Foot_Status.BackgroundImage = global::NorveRio.Properties.Resources.senser_left_connected;
            resources.ApplyResources(this.panel_Left_Foot_Status, "panel_Left_Foot_Status");
            this.panel_Left_Foot_Status.Name = "panel_Left_Foot_Status";
            // 
            // label_Device_Manager
            // 
            resources.ApplyResources(this.label_Device_Manager, "label_Device_Manager");
            this.label_Device_Manager.BackColor = System.Drawing.Color.Transparent;
            this.label_Device_Manager.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_Device_Manager.Name = "label_Device_Manager";
            // 
            // Button_Back
            // 
            this.Button_Back.BackColor = System.Drawing.Color.Transparent;
            this.Button_Back.BackgroundImage = global::NorveRio.Properties.Resources.button_back;
            resources.ApplyResources(this.Button_Back, "Button_Back");
            this.Button_Back.Name = "Button_Back";
            this.Button_Back.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Back_MouseDown);
            this.Button_Back.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_Back.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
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
            // panel_line
            // 
            this.panel_line.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            resources.ApplyResources(this.panel_line, "panel_line");
            this.panel_line.Name = "panel_line";
            // 
            // pictureBox_Receiver
            // 
            this.pictureBox_Receiver.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Receiver.BackgroundImage = global::NorveRio.Properties.Resources.wireless_adpater;
            resources.ApplyResources(this.pictureBox_Receiver, "pictureBox_Receiver");
            this.pictureBox_Receiver.Name = "pictureBox_Receiver";
            this.pictureBox_Receiver.TabStop = false;
            // 
            // pictureBox_Left_Ankle
            // 
            this.pictureBox_Left_Ankle.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Left_Ankle.BackgroundImage = global::NorveRio.Properties.Resources.left_ankle_sensor;
            resources.ApplyResources(this.pictureBox_Left_Ankle, "pictureBox_Left_Ankle");
            this.pictureBox_Left_Ankle.Name = "pictureBox_Left_Ankle";
            this.pictureBox_Left_Ankle.TabStop = false;
            // 
            // pictureBox_Waist
            // 
            this.pictureBox_Waist.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Waist.BackgroundImage = global::NorveRio.Properties.Resources.waist_sensor;
            resources.ApplyResources(this.pictureBox_Waist, "pictureBox_Waist");
            this.pictureBox_Waist.Name = "pictureBox_Waist";
            this.pictureBox_Waist.TabStop = false;
            // 
            // pictureBox_Right_Ankle
            // 
            this.pictureBox_Right_Ankle.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Right_Ankle.BackgroundImage = global::NorveRio.Properties.Resources.right_ankle_sensor;
            resources.ApplyResources(this.pictureBox_Right_Ankle, "pictureBox_Right_Ankle");
            this.pictureBox_Right_Ankle.Name = "pictureBox_Right_Ankle";
            this.pictureBox_Right_Ankle.TabStop = false;
            // 
            // label_Waist_Title
            // 
            resources.ApplyResources(this.label_Waist_Title, "label_Waist_Title");
            this.label_Waist_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Waist_Title.ForeColor = System.Drawing.Color.White;
            this.label_Waist_Title.Name = "label_Waist_Title";
            // 
            // label_Left_Foot_Title
            // 
            resources.ApplyResources(this.label_Left_Foot_Title, "label_Left_Foot_Title");
            this.label_Left_Foot_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Left_Foot_Title.ForeColor = System.Drawing.Color.White;
            this.label_Left_Foot_Title.Name = "label_Left_Foot_Title";
            // 
            // label_Left_Ankle_Status
            // 
            resources.ApplyResources(this.label_Left_Ankle_Status, "label_Left_Ankle_Status");
            this.label_Left_Ankle_Status.BackColor = System.Drawing.Color.Transparent;
            this.label_Left_Ankle_Status.ForeColor = System.Drawing.Color.Goldenrod;
            this.label_Left_Ankle_Status.Name = "label_Left_Ankle_Status";
            // 
            // label_Right_Ankle_Status
            // 
            resources.ApplyResources(this.label_Right_Ankle_Status, "label_Right_Ankle_Status");
            this.label_Right_Ankle_Status.BackColor = System.Drawing.Color.Transparent;
            this.label_Right_Ankle_Status.ForeColor = System.Drawing.Color.Goldenrod;
            this.label_Right_Ankle_Status.Name = "label_Right_Ankle_Status";
            // 
            // label_Waist_Status
            // 
            resources.ApplyResources(this.label_Waist_Status, "label_Waist_Status");
            this.label_Waist_Status.BackColor = System.Drawing.Color.Transparent;
            this.label_Waist_Status.ForeColor = System.Drawing.Color.Goldenrod;
            this.label_Waist_Status.Name = "label_Waist_Status";
            // 
            // label_Left_Ankle_SN_Title
            // 
            resources.ApplyResources(this.label_Left_Ankle_SN_Title, "label_Left_Ankle_SN_Title");
            this.label_Left_Ankle_SN_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Left_Ankle_SN_Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.label_Left_Ankle_SN_Title.Name = "label_Left_Ankle_SN_Title";
            // 
            // label_Left_Ankle_SN_Value
            // 
            resources.ApplyResources(this.label_Left_Ankle_SN_Value, "label_Left_Ankle_SN_Value");
            this.label_Left_Ankle_SN_Value.BackColor = System.Drawing.Color.Transparent;
            this.label_Left_Ankle_SN_Value.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.label_Left_Ankle_SN_Value.Name = "label_Left_Ankle_SN_Value";
            // 
            // label_Waist_SN_Value
            // 
            resources.ApplyResources(this.label_Waist_SN_Value, "label_Waist_SN_Value");
            this.label_Waist_SN_Value.BackColor = System.Drawing.Color.Transparent;
            this.label_Waist_SN_Value.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.label_Waist_SN_Value.Name = "label_Waist_SN_Value";
            // 
            // label_Waist_SN_Title
            // 
            resources.ApplyResources(this.label_Waist_SN_Title, "label_Waist_SN_Title");
            this.label_Waist_SN_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Waist_SN_Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.label_Waist_SN_Title.Name = "label_Waist_SN_Title";
            // 
            // label_Right_Ankle_SN_Value
            // 
            resources.ApplyResources(this.label_Right_Ankle_SN_Value, "label_Right_Ankle_SN_Value");
            this.label_Right_Ankle_SN_Value.BackColor = System.Drawing.Color.Transparent;
            this.label_Right_Ankle_SN_Value.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.label_Right_Ankle_SN_Value.Name = "label_Right_Ankle_SN_Value";
            // 
            // label_Right_Ankle_SN_Title
            // 
            resources.ApplyResources(this.label_Right_Ankle_SN_Title, "label_Right_Ankle_SN_Title");
            this.label_Right_Ankle_SN_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Right_Ankle_SN_Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.label_Right_Ankle_SN_Title.Name = "label_Right_Ankle_SN_Title";
            // 
            // label_Receiver_SN_Value
            // 
            resources.ApplyResources(this.label_Receiver_SN_Value, "label_Receiver_SN_Value");
            this.label_Receiver_SN_Value.BackColor = System.Drawing.Color.Transparent;
            this.label_Receiver_SN_Value.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.label_Receiver_SN_Value.Name = "label_Receiver_SN_Value";
            // 
            // label_Receiver_SN_Title
            // 
            resources.ApplyResources(this.label_Receiver_SN_Title, "label_Receiver_SN_Title");
            this.label_Receiver_SN_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Receiver_SN_Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.label_Receiver_SN_Title.Name = "label_Receiver_SN_Title";
            // 
            // label_Receiver_Status
            // 
            this.label_Receiver_Status.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Receiver_Status, "label_Receiver_Status");
            this.label_Receiver_Status.ForeColor = System.Drawing.Color.Goldenrod;
            this.label_Receiver_Status.Name = "label_Receiver_Status";
            // 
            // label_Receiver_Title
            // 
            resources.ApplyResources(this.label_Receiver_Title, "label_Receiver_Title");
            this.label_Receiver_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Receiver_Title.ForeColor = System.Drawing.Color.White;
            this.label_Receiver_Title.Name = "label_Receiver_Title";
            // 
            // Button_Pair_Sensors
            // 
            this.Button_Pair_Sensors.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Pair_Sensors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Pair_Sensors.BorderSize = 2;
            this.Button_Pair_Sensors.Controls.Add(this.label_Pair_Sensors);
            resources.ApplyResources(this.Button_Pair_Sensors, "Button_Pair_Sensors");
            this.Button_Pair_Sensors.Name = "Button_Pair_Sensors";
            this.Button_Pair_Sensors.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Pair_Sensors_MouseDown);
            this.Button_Pair_Sensors.MouseEnter += new System.EventHandler(this.Button_Pair_Sensors_MouseEnter);
            this.Button_Pair_Sensors.MouseLeave += new System.EventHandler(this.Button_Pair_Sensors_MouseLeave);
            this.Button_Pair_Sensors.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_Pair_Sensors_MouseUp);
            // 
            // label_Pair_Sensors
            // 
            this.label_Pair_Sensors.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Pair_Sensors, "label_Pair_Sensors");
            this.label_Pair_Sensors.ForeColor = System.Drawing.Color.White;
            this.label_Pair_Sensors.Name = "label_Pair_Sensors";
            this.label_Pair_Sensors.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Pair_Sensors_MouseDown);
            this.label_Pair_Sensors.MouseEnter += new System.EventHandler(this.label_Pair_Sensors_MouseEnter);
            this.label_Pair_Sensors.MouseLeave += new System.EventHandler(this.label_Pair_Sensors_MouseLeave);
            this.label_Pair_Sensors.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_Pair_Sensors_MouseUp);
            // 
            // panel_Left_Ankle_Battery_Border
            // 
            this.panel_Left_Ankle_Battery_Border.BackColor = System.Drawing.Color.Transparent;
            this.panel_Left_Ankle_Battery_Border.BackgroundImage = global::NorveRio.Properties.Resources.battery;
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
            // panel_Left_ankle_battery
            // 
            this.panel_Left_ankle_battery.BackColor = System.Drawing.Color.Transparent;
            this.panel_Left_ankle_battery.Controls.Add(this.panel_Left_Ankle_Battery_Border);
            this.panel_Left_ankle_battery.Controls.Add(this.label_Left_Ankle_Value);
            resources.ApplyResources(this.panel_Left_ankle_battery, "panel_Left_ankle_battery");
            this.panel_Left_ankle_battery.Name = "panel_Left_ankle_battery";
            // 
            // panel_Waist_battery
            // 
            this.panel_Waist_battery.BackColor = System.Drawing.Color.Transparent;
            this.panel_Waist_battery.Controls.Add(this.panel_Waist_Battery_Border);
            this.panel_Waist_battery.Controls.Add(this.label_Waist_Value);
            resources.ApplyResources(this.panel_Waist_battery, "panel_Waist_battery");
            this.panel_Waist_battery.Name = "panel_Waist_battery";
            // 
            // panel_Waist_Battery_Border
            // 
            this.panel_Waist_Battery_Border.BackColor = System.Drawing.Color.Transparent;
            this.panel_Waist_Battery_Border.BackgroundImage = global::NorveRio.Properties.Resources.battery;
            resources.ApplyResources(this.panel_Waist_Battery_Border, "panel_Waist_Battery_Border");
            this.panel_Waist_Battery_Border.Controls.Add(this.Waist_Battery_Value);
            this.panel_Waist_Battery_Border.Name = "panel_Waist_Battery_Border";
            // 
            // Waist_Battery_Value
            // 
            this.Waist_Battery_Value.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Waist_Battery_Value.ForeColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.Waist_Battery_Value, "Waist_Battery_Value");
            this.Waist_Battery_Value.Name = "Waist_Battery_Value";
            // 
            // label_Waist_Value
            // 
            this.label_Waist_Value.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Waist_Value, "label_Waist_Value");
            this.label_Waist_Value.ForeColor = System.Drawing.Color.White;
            this.label_Waist_Value.Name = "label_Waist_Value";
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
            this.panel_Right_Ankle_Battery_Border.BackgroundImage = global::NorveRio.Properties.Resources.battery;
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
            // label_Right_Foot_Title
            // 
            resources.ApplyResources(this.label_Right_Foot_Title, "label_Right_Foot_Title");
            this.label_Right_Foot_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Right_Foot_Title.ForeColor = System.Drawing.Color.White;
            this.label_Right_Foot_Title.Name = "label_Right_Foot_Title";
            // 
            // panel_Sensors
            // 
            this.panel_Sensors.BackColor = System.Drawing.Color.Transparent;
            this.panel_Sensors.Controls.Add(this.panel_Left_Foot_Status);
            this.panel_Sensors.Controls.Add(this.panel_Right_Foot_Status);
            this.panel_Sensors.Controls.Add(this.panel_Waist_Status);
            resources.ApplyResources(this.panel_Sensors, "panel_Sensors");
            this.panel_Sensors.Name = "panel_Sensors";
            // 
            // label_L_Sensor_Update
            // 
            resources.ApplyResources(this.label_L_Sensor_Update, "label_L_Sensor_Update");
            this.label_L_Sensor_Update.BackColor = System.Drawing.Color.Transparent;
            this.label_L_Sensor_Update.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_L_Sensor_Update.Name = "label_L_Sensor_Update";
            this.label_L_Sensor_Update.Click += new System.EventHandler(this.label_L_Sensor_Update_Click);
            // 
            // Picturebox_L_Sensor_Update
            // 
            this.Picturebox_L_Sensor_Update.BackColor = System.Drawing.Color.Transparent;
            this.Picturebox_L_Sensor_Update.BackgroundImage = global::NorveRio.Properties.Resources.light_2;
            resources.ApplyResources(this.Picturebox_L_Sensor_Update, "Picturebox_L_Sensor_Update");
            this.Picturebox_L_Sensor_Update.Name = "Picturebox_L_Sensor_Update";
            this.Picturebox_L_Sensor_Update.TabStop = false;
            // 
            // Picturebox_W_Sensor_Update
            // 
            this.Picturebox_W_Sensor_Update.BackColor = System.Drawing.Color.Transparent;
            this.Picturebox_W_Sensor_Update.BackgroundImage = global::NorveRio.Properties.Resources.light_2;
            resources.ApplyResources(this.Picturebox_W_Sensor_Update, "Picturebox_W_Sensor_Update");
            this.Picturebox_W_Sensor_Update.Name = "Picturebox_W_Sensor_Update";
            this.Picturebox_W_Sensor_Update.TabStop = false;
            // 
            // label_W_Sensor_Update
            // 
            resources.ApplyResources(this.label_W_Sensor_Update, "label_W_Sensor_Update");
            this.label_W_Sensor_Update.BackColor = System.Drawing.Color.Transparent;
            this.label_W_Sensor_Update.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_W_Sensor_Update.Name = "label_W_Sensor_Update";
            this.label_W_Sensor_Update.Click += new System.EventHandler(this.label_W_Sensor_Update_Click);
            // 
            // Picturebox_R_Sensor_Update
            // 
            this.Picturebox_R_Sensor_Update.BackColor = System.Drawing.Color.Transparent;
            this.Picturebox_R_Sensor_Update.BackgroundImage = global::NorveRio.Properties.Resources.light_2;
            resources.ApplyResources(this.Picturebox_R_Sensor_Update, "Picturebox_R_Sensor_Update");
            this.Picturebox_R_Sensor_Update.Name = "Picturebox_R_Sensor_Update";
            this.Picturebox_R_Sensor_Update.TabStop = false;
            // 
            // label_R_Sensor_Update
            // 
            resources.ApplyResources(this.label_R_Sensor_Update, "label_R_Sensor_Update");
            this.label_R_Sensor_Update.BackColor = System.Drawing.Color.Transparent;
            this.label_R_Sensor_Update.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_R_Sensor_Update.Name = "label_R_Sensor_Update";
            this.label_R_Sensor_Update.Click += new System.EventHandler(this.label_R_Sensor_Update_Click);
            // 
            // panel_Left_Sensor
            // 
            this.panel_Left_Sensor.BackColor = System.Drawing.Color.Transparent;
            this.panel_Left_Sensor.Controls.Add(this.label_Left_Foot_Title);
            this.panel_Left_Sensor.Controls.Add(this.label_Left_Ankle_Status);
            this.panel_Left_Sensor.Controls.Add(this.label_Left_Ankle_SN_Value);
            this.panel_Left_Sensor.Controls.Add(this.panel_Left_ankle_battery);
            this.panel_Left_Sensor.Controls.Add(this.label_Left_Ankle_SN_Title);
            resources.ApplyResources(this.panel_Left_Sensor, "panel_Left_Sensor");
            this.panel_Left_Sensor.Name = "panel_Left_Sensor";
            // 
            // panel_Waist_Sensor
            // 
            this.panel_Waist_Sensor.BackColor = System.Drawing.Color.Transparent;
            this.panel_Waist_Sensor.Controls.Add(this.label_Waist_SN_Value);
            this.panel_Waist_Sensor.Controls.Add(this.label_Waist_Title);
            this.panel_Waist_Sensor.Controls.Add(this.label_Waist_Status);
            this.panel_Waist_Sensor.Controls.Add(this.label_Waist_SN_Title);
            this.panel_Waist_Sensor.Controls.Add(this.panel_Waist_battery);
            resources.ApplyResources(this.panel_Waist_Sensor, "panel_Waist_Sensor");
            this.panel_Waist_Sensor.Name = "panel_Waist_Sensor";
            // 
            // panel_Right_Sensor
            // 
            this.panel_Right_Sensor.BackColor = System.Drawing.Color.Transparent;
            this.panel_Right_Sensor.Controls.Add(this.label_Right_Ankle_SN_Value);
            this.panel_Right_Sensor.Controls.Add(this.label_Right_Foot_Title);
            this.panel_Right_Sensor.Controls.Add(this.label_Right_Ankle_Status);
            this.panel_Right_Sensor.Controls.Add(this.label_Right_Ankle_SN_Title);
            this.panel_Right_Sensor.Controls.Add(this.panel_Right_ankle_battery);
            resources.ApplyResources(this.panel_Right_Sensor, "panel_Right_Sensor");
            this.panel_Right_Sensor.Name = "panel_Right_Sensor";
            // 
            // label_bottom_right_ankle_sensor
            // 
            resources.ApplyResources(this.label_bottom_right_ankle_sensor, "label_bottom_right_ankle_sensor");
            this.label_bottom_right_ankle_sensor.BackColor = System.Drawing.Color.Transparent;
            this.label_bottom_right_ankle_sensor.ForeColor = System.Drawing.Color.White;
            this.label_bottom_right_ankle_sensor.Name = "label_bottom_right_ankle_sensor";
            // 
            // label_bottom_left_ankle_sensor
            // 
            resources.ApplyResources(this.label_bottom_left_ankle_sensor, "label_bottom_left_ankle_sensor");
            this.label_bottom_left_ankle_sensor.BackColor = System.Drawing.Color.Transparent;
            this.label_bottom_left_ankle_sensor.ForeColor = System.Drawing.Color.White;
            this.label_bottom_left_ankle_sensor.Name = "label_bottom_left_ankle_sensor";
            // 
            // label_bottom_waist_sensor
            // 
            resources.ApplyResources(this.label_bottom_waist_sensor, "label_bottom_waist_sensor");
            this.label_bottom_waist_sensor.BackColor = System.Drawing.Color.Transparent;
            this.label_bottom_waist_sensor.ForeColor = System.Drawing.Color.White;
            this.label_bottom_waist_sensor.Name = "label_bottom_waist_sensor";
            // 
            // Panel_Calibration
            // 
            this.Panel_Calibration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Panel_Calibration.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Panel_Calibration.BorderSize = 2;
            this.Panel_Calibration.Controls.Add(this.label_Button_Calibration);
            resources.ApplyResources(this.Panel_Calibration, "Panel_Calibration");
            this.Panel_Calibration.Name = "Panel_Calibration";
            // 
            // label_Button_Calibration
            // 
            this.label_Button_Calibration.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Button_Calibration, "label_Button_Calibration");
            this.label_Button_Calibration.ForeColor = System.Drawing.Color.White;
            this.label_Button_Calibration.Name = "label_Button_Calibration";
            this.label_Button_Calibration.Click += new System.EventHandler(this.label_Button_Calibration_Click);
            this.label_Button_Calibration.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Button_Calibration_MouseDown);
            this.label_Button_Calibration.MouseEnter += new System.EventHandler(this.label_Button_Calibration_MouseEnter);
            this.label_Button_Calibration.MouseLeave += new System.EventHandler(this.label_Button_Calibration_MouseLeave);
            this.label_Button_Calibration.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_Button_Calibration_MouseUp);
            // 
            // label_sensor_recovery
            // 
            resources.ApplyResources(this.label_sensor_recovery, "label_sensor_recovery");
            this.label_sensor_recovery.BackColor = System.Drawing.Color.Transparent;
            this.label_sensor_recovery.ForeColor = System.Drawing.Color.White;
            this.label_sensor_recovery.Name = "label_sensor_recovery";
            this.label_sensor_recovery.Click += new System.EventHandler(this.label_sensor_recovery_Click);
            this.label_sensor_recovery.MouseEnter += new System.EventHandler(this.label_sensor_recovery_MouseEnter);
            this.label_sensor_recovery.MouseLeave += new System.EventHandler(this.label_sensor_recovery_MouseLeave);
            // 
            // icon_sensor_recovery
            // 
            this.icon_sensor_recovery.BackColor = System.Drawing.Color.Transparent;
            this.icon_sensor_recovery.BackgroundImage = global::NorveRio.Properties.Resources.firmware_recovery;
            resources.ApplyResources(this.icon_sensor_recovery, "icon_sensor_recovery");
            this.icon_sensor_recovery.Name = "icon_sensor_recovery";
            // 
            // Picturebox_Receiver_Sensor_Update
            // 
            this.Picturebox_Receiver_Sensor_Update.BackColor = System.Drawing.Color.Transparent;
            this.Picturebox_Receiver_Sensor_Update.BackgroundImage = global::NorveRio.Properties.Resources.light_2;
            resources.ApplyResources(this.Picturebox_Receiver_Sensor_Update, "Picturebox_Receiver_Sensor_Update");
            this.Picturebox_Receiver_Sensor_Update.Name = "Picturebox_Receiver_Sensor_Update";
            this.Picturebox_Receiver_Sensor_Update.TabStop = false;
            // 
            // label_Receiver_Sensor_Update
            // 
            resources.ApplyResources(this.label_Receiver_Sensor_Update, "label_Receiver_Sensor_Update");
            this.label_Receiver_Sensor_Update.BackColor = System.Drawing.Color.Transparent;
            this.label_Receiver_Sensor_Update.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_Receiver_Sensor_Update.Name = "label_Receiver_Sensor_Update";
            this.label_Receiver_Sensor_Update.Click += new System.EventHandler(this.label_Receiver_Sensor_Update_Click);
            // 
            // Device_Manager_Form
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::NorveRio.Properties.Resources.device_manager_background_06;
            this.Controls.Add(this.Picturebox_Receiver_Sensor_Update);
            this.Controls.Add(this.label_Receiver_Sensor_Update);
            this.Controls.Add(this.icon_sensor_recovery);
            this.Controls.Add(this.label_sensor_recovery);
            this.Controls.Add(this.Panel_Calibration);
            this.Controls.Add(this.Line);
            this.Controls.Add(this.label_bottom_right_ankle_sensor);
            this.Controls.Add(this.label_bottom_left_ankle_sensor);
            this.Controls.Add(this.label_bottom_waist_sensor);
            this.Controls.Add(this.panel_Right_Sensor);
            this.Controls.Add(this.panel_Waist_Sensor);
            this.Controls.Add(this.panel_Left_Sensor);
            this.Controls.Add(this.Picturebox_R_Sensor_Update);
            this.Controls.Add(this.label_R_Sensor_Update);
            this.Controls.Add(this.Picturebox_W_Sensor_Update);
            this.Controls.Add(this.label_W_Sensor_Update);
            this.Controls.Add(this.Picturebox_L_Sensor_Update);
            this.Controls.Add(this.label_L_Sensor_Update);
            this.Controls.Add(this.Button_Pair_Sensors);
            this.Controls.Add(this.label_Receiver_SN_Value);
            this.Controls.Add(this.label_Receiver_SN_Title);
            this.Controls.Add(this.label_Receiver_Status);
            this.Controls.Add(this.label_Receiver_Title);
            this.Controls.Add(this.pictureBox_Right_Ankle);
            this.Controls.Add(this.pictureBox_Waist);
            this.Controls.Add(this.pictureBox_Left_Ankle);
            this.Controls.Add(this.pictureBox_Receiver);
            this.Controls.Add(this.panel_line);
            this.Controls.Add(this.label_Device_Manager);
            this.Controls.Add(this.Button_Back);
            this.Controls.Add(this.panel_Drog);
            this.Controls.Add(this.pictureBox_Logo);
            this.Controls.Add(this.panel_Sensors);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Device_Manager_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Device_Manager_Form_FormClosed);
            this.Load += new System.EventHandler(this.Device_Manager_Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Receiver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Left_Ankle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Waist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Right_Ankle)).EndInit();
            this.Button_Pair_Sensors.ResumeLayout(false);
            this.panel_Left_Ankle_Battery_Border.ResumeLayout(false);
            this.panel_Left_ankle_battery.ResumeLayout(false);
            this.panel_Waist_battery.ResumeLayout(false);
            this.panel_Waist_Battery_Border.ResumeLayout(false);
            this.panel_Right_ankle_battery.ResumeLayout(false);
            this.panel_Right_Ankle_Battery_Border.ResumeLayout(false);
            this.panel_Sensors.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Picturebox_L_Sensor_Update)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Picturebox_W_Sensor_Update)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Picturebox_R_Sensor_Update)).EndInit();
            this.panel_Left_Sensor.ResumeLayout(false);
            this.panel_Left_Sensor.PerformLayout();
            this.panel_Waist_Sensor.ResumeLayout(false);
            this.panel_Waist_Sensor.PerformLayout();
            this.panel_Right_Sensor.ResumeLayout(false);
            this.panel_Right_Sensor.PerformLayout();
            this.Panel_Calibration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Picturebox_Receiver_Sensor_Update)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel Line;
        private System.Windows.Forms.PictureBox pictureBox_Logo;
        private System.Windows.Forms.Panel panel_Waist_Status;
        private System.Windows.Forms.Panel panel_Right_Foot_Status;
        private System.Windows.Forms.Panel panel_Left_Foot_Status;
        private System.Windows.Forms.Label label_Device_Manager;
        private System.Windows.Forms.Panel Button_Back;
        private System.Windows.Forms.Panel panel_Drog;
        private System.Windows.Forms.Panel panel_line;
        private System.Windows.Forms.PictureBox pictureBox_Receiver;
        private System.Windows.Forms.PictureBox pictureBox_Left_Ankle;
        private System.Windows.Forms.PictureBox pictureBox_Waist;
        private System.Windows.Forms.PictureBox pictureBox_Right_Ankle;
        private System.Windows.Forms.Label label_Waist_Title;
        private System.Windows.Forms.Label label_Left_Foot_Title;
        private System.Windows.Forms.Label label_Left_Ankle_Status;
        private System.Windows.Forms.Label label_Right_Ankle_Status;
        private System.Windows.Forms.Label label_Waist_Status;
        private System.Windows.Forms.Label label_Left_Ankle_SN_Title;
        private System.Windows.Forms.Label label_Left_Ankle_SN_Value;
        private System.Windows.Forms.Label label_Waist_SN_Value;
        private System.Windows.Forms.Label label_Waist_SN_Title;
        private System.Windows.Forms.Label label_Right_Ankle_SN_Value;
        private System.Windows.Forms.Label label_Right_Ankle_SN_Title;
        private System.Windows.Forms.Label label_Receiver_SN_Value;
        private System.Windows.Forms.Label label_Receiver_SN_Title;
        private System.Windows.Forms.Label label_Receiver_Status;
        private System.Windows.Forms.Label label_Receiver_Title;
        private Gateway.RENRITRO_Gateway_Button Button_Pair_Sensors;
        private System.Windows.Forms.Label label_Pair_Sensors;
        private System.Windows.Forms.Panel panel_Left_Ankle_Battery_Border;
        private System.Windows.Forms.Label label_Left_Ankle_Value;
        private System.Windows.Forms.Panel panel_Left_ankle_battery;
        private System.Windows.Forms.Panel panel_Waist_battery;
        private System.Windows.Forms.Panel panel_Waist_Battery_Border;
        private System.Windows.Forms.Label Waist_Battery_Value;
        private System.Windows.Forms.Label label_Waist_Value;
        private System.Windows.Forms.Panel panel_Right_ankle_battery;
        private System.Windows.Forms.Panel panel_Right_Ankle_Battery_Border;
        private System.Windows.Forms.Label Right_Ankle_Battery_Value;
        private System.Windows.Forms.Label label_Right_Ankle_Value;
        private System.Windows.Forms.Label label_Right_Foot_Title;
        private System.Windows.Forms.Panel panel_Sensors;
        private System.Windows.Forms.Panel Left_Ankle_Battery_Value;
        private System.Windows.Forms.Label label_L_Sensor_Update;
        private System.Windows.Forms.PictureBox Picturebox_L_Sensor_Update;
        private System.Windows.Forms.PictureBox Picturebox_W_Sensor_Update;
        private System.Windows.Forms.Label label_W_Sensor_Update;
        private System.Windows.Forms.PictureBox Picturebox_R_Sensor_Update;
        private System.Windows.Forms.Label label_R_Sensor_Update;
        private System.Windows.Forms.Panel panel_Left_Sensor;
        private System.Windows.Forms.Panel panel_Waist_Sensor;
        private System.Windows.Forms.Panel panel_Right_Sensor;
        private System.Windows.Forms.Label label_bottom_right_ankle_sensor;
        private System.Windows.Forms.Label label_bottom_left_ankle_sensor;
        private System.Windows.Forms.Label label_bottom_waist_sensor;
        private Gateway.RENRITRO_Gateway_Button Panel_Calibration;
        private System.Windows.Forms.Label label_Button_Calibration;
        private System.Windows.Forms.Label label_sensor_recovery;
        private System.Windows.Forms.Panel icon_sensor_recovery;
        private System.Windows.Forms.PictureBox Picturebox_Receiver_Sensor_Update;
        private System.Windows.Forms.Label label_Receiver_Sensor_Update;
    }
}
