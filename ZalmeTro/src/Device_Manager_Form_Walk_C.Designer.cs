namespace ZalmeTro
{
    partial class Device_Manager_Form_Walk_C
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Device_Manager_Form_Walk_C));
            this.Line = new System.Windows.Forms.Panel();
            this.pictureBox_Logo = new System.Windows.Forms.PictureBox();
            this.panel_Waist_Status = new System.Windows.Forms.Panel();
            this.panel_Right_Foot_Status = new System.Windows.Forms.Panel();
            this.panel_Left_Foot_Status = new System.Windows.Forms.Panel();
            this.label_Device_Manager = new System.Windows.Forms.Label();
            this.Button_Back = new System.Windows.Forms.Panel();
            this.panel_Drog = new System.Windows.Forms.Panel();
            this.label_Left_Foot_Title = new System.Windows.Forms.Label();
            this.label_Left_Ankle_Status = new System.Windows.Forms.Label();
            this.label_Right_Ankle_Status = new System.Windows.Forms.Label();
            this.label_Left_Ankle_SN_Title = new System.Windows.Forms.Label();
            this.label_Left_Ankle_SN_Value = new System.Windows.Forms.Label();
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
            this.panel_Right_ankle_battery = new System.Windows.Forms.Panel();
            this.panel_Right_Ankle_Battery_Border = new System.Windows.Forms.Panel();
            this.Right_Ankle_Battery_Value = new System.Windows.Forms.Label();
            this.label_Right_Ankle_Value = new System.Windows.Forms.Label();
            this.label_Right_Foot_Title = new System.Windows.Forms.Label();
            this.panel_Sensors = new System.Windows.Forms.Panel();
            this.label_L_Sensor_Update = new System.Windows.Forms.Label();
            this.Picturebox_L_Sensor_Update = new System.Windows.Forms.PictureBox();
            this.Picturebox_R_Sensor_Update = new System.Windows.Forms.PictureBox();
            this.label_R_Sensor_Update = new System.Windows.Forms.Label();
            this.panel_Left_Sensor = new System.Windows.Forms.Panel();
            this.panel_Right_Sensor = new System.Windows.Forms.Panel();
            this.label_bottom_right_foot_sensor = new System.Windows.Forms.Label();
            this.label_bottom_left_foot_sensor = new System.Windows.Forms.Label();
            this.label_bottom_c_sensor = new System.Windows.Forms.Label();
            this.icon_sensor_recovery = new System.Windows.Forms.Panel();
            this.label_sensor_recovery = new System.Windows.Forms.Label();
            this.Picturebox_A_Sensor_Update = new System.Windows.Forms.PictureBox();
            this.label_A_Sensor_Update = new System.Windows.Forms.Label();
            this.Picturebox_B_Sensor_Update = new System.Windows.Forms.PictureBox();
            this.label_B_Sensor_Update = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Logo)).BeginInit();
            this.Button_Pair_Sensors.SuspendLayout();
            this.panel_Left_Ankle_Battery_Border.SuspendLayout();
            this.panel_Left_ankle_battery.SuspendLayout();
            this.panel_Right_ankle_battery.SuspendLayout();
            this.panel_Right_Ankle_Battery_Border.SuspendLayout();
            this.panel_Sensors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Picturebox_L_Sensor_Update)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Picturebox_R_Sensor_Update)).BeginInit();
            this.panel_Left_Sensor.SuspendLayout();
            this.panel_Right_Sensor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Picturebox_A_Sensor_Update)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Picturebox_B_Sensor_Update)).BeginInit();
            this.SuspendLayout();
            // 
            // Line
            // 
            this.Line.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            resources.ApplyResources(this.Line, "Line");
            this.Line.Name = "Line";
            // 
            // pictureBox_Logo
            // 
            this.pictureBox_Logo.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Logo.BackgroundImage = global::ZalmeTro.Properties.Resources.pic_walkc;
            resources.ApplyResources(this.pictureBox_Logo, "pictureBox_Logo");
            this.pictureBox_Logo.Name = "pictureBox_Logo";
            this.pictureBox_Logo.TabStop = false;
            // 
            // panel_Waist_Status
            // 
            this.panel_Waist_Status.BackColor = System.Drawing.Color.Transparent;
            this.panel_Waist_Status.BackgroundImage = global::ZalmeTro.Properties.Resources.walk_c_hall;
            resources.ApplyResources(this.panel_Waist_Status, "panel_Waist_Status");
            this.panel_Waist_Status.Name = "panel_Waist_Status";
            // 
            // panel_Right_Foot_Status
            // 
            this.panel_Right_Foot_Status.BackColor = System.Drawing.Color.Transparent;
            this.panel_Right_Foot_Status.BackgroundImage = global::ZalmeTro.Properties.Resources.walk_c_r_connect;
            resources.ApplyResources(this.panel_Right_Foot_Status, "panel_Right_Foot_Status");
            this.panel_Right_Foot_Status.Name = "panel_Right_Foot_Status";
            // 
            // panel_Left_Foot_Status
            // 
            this.panel_Left_Foot_Status.BackColor = System.Drawing.Color.Transparent;
            this.panel_Left_Foot_Status.BackgroundImage = global::ZalmeTro.Properties.Resources.walk_c_l_connect;
            resources.ApplyResources(this.panel_Left_Foot_Status, "panel_Left_Foot_Status");
            this.panel_Left_Foot_Status.Name = "panel_Left_Foot_Status";
            // 
            // label_Device_Manager
            // 
            resources.ApplyResources(this.label_Device_Manager, "label_Device_Manager");
            this.label_Device_Manager.BackColor = System.Drawing.Color.Transparent;
            this.label_Device_Manager.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Device_Manager.Name = "label_Device_Manager";
            // 
            // Button_Back
            // 
            this.Button_Back.BackColor = System.Drawing.Color.Transparent;
            this.Button_Back.BackgroundImage = global::ZalmeTro.Properties.Resources.button_back;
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
            // label_Left_Ankle_SN_Title
            // 
            resources.ApplyResources(this.label_Left_Ankle_SN_Title, "label_Left_Ankle_SN_Title");
            this.label_Left_Ankle_SN_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Left_Ankle_SN_Title.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.label_Left_Ankle_SN_Title.Name = "label_Left_Ankle_SN_Title";
            // 
            // label_Left_Ankle_SN_Value
            // 
            resources.ApplyResources(this.label_Left_Ankle_SN_Value, "label_Left_Ankle_SN_Value");
            this.label_Left_Ankle_SN_Value.BackColor = System.Drawing.Color.Transparent;
            this.label_Left_Ankle_SN_Value.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.label_Left_Ankle_SN_Value.Name = "label_Left_Ankle_SN_Value";
            // 
            // label_Right_Ankle_SN_Value
            // 
            resources.ApplyResources(this.label_Right_Ankle_SN_Value, "label_Right_Ankle_SN_Value");
            this.label_Right_Ankle_SN_Value.BackColor = System.Drawing.Color.Transparent;
            this.label_Right_Ankle_SN_Value.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.label_Right_Ankle_SN_Value.Name = "label_Right_Ankle_SN_Value";
            // 
            // label_Right_Ankle_SN_Title
            // 
            resources.ApplyResources(this.label_Right_Ankle_SN_Title, "label_Right_Ankle_SN_Title");
            this.label_Right_Ankle_SN_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Right_Ankle_SN_Title.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.label_Right_Ankle_SN_Title.Name = "label_Right_Ankle_SN_Title";
            // 
            // label_Receiver_SN_Value
            // 
            resources.ApplyResources(this.label_Receiver_SN_Value, "label_Receiver_SN_Value");
            this.label_Receiver_SN_Value.BackColor = System.Drawing.Color.Transparent;
            this.label_Receiver_SN_Value.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.label_Receiver_SN_Value.Name = "label_Receiver_SN_Value";
            // 
            // label_Receiver_SN_Title
            // 
            resources.ApplyResources(this.label_Receiver_SN_Title, "label_Receiver_SN_Title");
            this.label_Receiver_SN_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Receiver_SN_Title.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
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
            this.Button_Pair_Sensors.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_Pair_Sensors.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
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
            this.panel_Left_Ankle_Battery_Border.BackgroundImage = global::ZalmeTro.Properties.Resources.battery;
            resources.ApplyResources(this.panel_Left_Ankle_Battery_Border, "panel_Left_Ankle_Battery_Border");
            this.panel_Left_Ankle_Battery_Border.Controls.Add(this.Left_Ankle_Battery_Value);
            this.panel_Left_Ankle_Battery_Border.Name = "panel_Left_Ankle_Battery_Border";
            // 
            // Left_Ankle_Battery_Value
            // 
            this.Left_Ankle_Battery_Value.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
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
            this.panel_Right_Ankle_Battery_Border.BackgroundImage = global::ZalmeTro.Properties.Resources.battery;
            resources.ApplyResources(this.panel_Right_Ankle_Battery_Border, "panel_Right_Ankle_Battery_Border");
            this.panel_Right_Ankle_Battery_Border.Controls.Add(this.Right_Ankle_Battery_Value);
            this.panel_Right_Ankle_Battery_Border.Name = "panel_Right_Ankle_Battery_Border";
            // 
            // Right_Ankle_Battery_Value
            // 
            this.Right_Ankle_Battery_Value.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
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
            this.label_L_Sensor_Update.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_L_Sensor_Update.Name = "label_L_Sensor_Update";
            this.label_L_Sensor_Update.Click += new System.EventHandler(this.label_L_Sensor_Update_Click);
            // 
            // Picturebox_L_Sensor_Update
            // 
            this.Picturebox_L_Sensor_Update.BackColor = System.Drawing.Color.Transparent;
            this.Picturebox_L_Sensor_Update.BackgroundImage = global::ZalmeTro.Properties.Resources.light_2;
            resources.ApplyResources(this.Picturebox_L_Sensor_Update, "Picturebox_L_Sensor_Update");
            this.Picturebox_L_Sensor_Update.Name = "Picturebox_L_Sensor_Update";
            this.Picturebox_L_Sensor_Update.TabStop = false;
            // 
            // Picturebox_R_Sensor_Update
            // 
            this.Picturebox_R_Sensor_Update.BackColor = System.Drawing.Color.Transparent;
            this.Picturebox_R_Sensor_Update.BackgroundImage = global::ZalmeTro.Properties.Resources.light_2;
            resources.ApplyResources(this.Picturebox_R_Sensor_Update, "Picturebox_R_Sensor_Update");
            this.Picturebox_R_Sensor_Update.Name = "Picturebox_R_Sensor_Update";
            this.Picturebox_R_Sensor_Update.TabStop = false;
            // 
            // label_R_Sensor_Update
            // 
            resources.ApplyResources(this.label_R_Sensor_Update, "label_R_Sensor_Update");
            this.label_R_Sensor_Update.BackColor = System.Drawing.Color.Transparent;
            this.label_R_Sensor_Update.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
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
            // label_bottom_right_foot_sensor
            // 
            resources.ApplyResources(this.label_bottom_right_foot_sensor, "label_bottom_right_foot_sensor");
            this.label_bottom_right_foot_sensor.BackColor = System.Drawing.Color.Transparent;
            this.label_bottom_right_foot_sensor.ForeColor = System.Drawing.Color.White;
            this.label_bottom_right_foot_sensor.Name = "label_bottom_right_foot_sensor";
            // 
            // label_bottom_left_foot_sensor
            // 
            resources.ApplyResources(this.label_bottom_left_foot_sensor, "label_bottom_left_foot_sensor");
            this.label_bottom_left_foot_sensor.BackColor = System.Drawing.Color.Transparent;
            this.label_bottom_left_foot_sensor.ForeColor = System.Drawing.Color.White;
            this.label_bottom_left_foot_sensor.Name = "label_bottom_left_foot_sensor";
            // 
            // label_bottom_c_sensor
            // 
            resources.ApplyResources(this.label_bottom_c_sensor, "label_bottom_c_sensor");
            this.label_bottom_c_sensor.BackColor = System.Drawing.Color.Transparent;
            this.label_bottom_c_sensor.ForeColor = System.Drawing.Color.White;
            this.label_bottom_c_sensor.Name = "label_bottom_c_sensor";
            // 
            // icon_sensor_recovery
            // 
            this.icon_sensor_recovery.BackColor = System.Drawing.Color.Transparent;
            this.icon_sensor_recovery.BackgroundImage = global::ZalmeTro.Properties.Resources.firmware_recovery;
            resources.ApplyResources(this.icon_sensor_recovery, "icon_sensor_recovery");
            this.icon_sensor_recovery.Name = "icon_sensor_recovery";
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
            // Picturebox_A_Sensor_Update
            // 
            this.Picturebox_A_Sensor_Update.BackColor = System.Drawing.Color.Transparent;
            this.Picturebox_A_Sensor_Update.BackgroundImage = global::ZalmeTro.Properties.Resources.light_2;
            resources.ApplyResources(this.Picturebox_A_Sensor_Update, "Picturebox_A_Sensor_Update");
            this.Picturebox_A_Sensor_Update.Name = "Picturebox_A_Sensor_Update";
            this.Picturebox_A_Sensor_Update.TabStop = false;
            // 
            // label_A_Sensor_Update
            // 
            resources.ApplyResources(this.label_A_Sensor_Update, "label_A_Sensor_Update");
            this.label_A_Sensor_Update.BackColor = System.Drawing.Color.Transparent;
            this.label_A_Sensor_Update.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_A_Sensor_Update.Name = "label_A_Sensor_Update";
            this.label_A_Sensor_Update.Click += new System.EventHandler(this.label_A_Sensor_Update_Click);
            // 
            // Picturebox_B_Sensor_Update
            // 
            this.Picturebox_B_Sensor_Update.BackColor = System.Drawing.Color.Transparent;
            this.Picturebox_B_Sensor_Update.BackgroundImage = global::ZalmeTro.Properties.Resources.light_2;
            resources.ApplyResources(this.Picturebox_B_Sensor_Update, "Picturebox_B_Sensor_Update");
            this.Picturebox_B_Sensor_Update.Name = "Picturebox_B_Sensor_Update";
            this.Picturebox_B_Sensor_Update.TabStop = false;
            // 
            // label_B_Sensor_Update
            // 
            resources.ApplyResources(this.label_B_Sensor_Update, "label_B_Sensor_Update");
            this.label_B_Sensor_Update.BackColor = System.Drawing.Color.Transparent;
            this.label_B_Sensor_Update.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_B_Sensor_Update.Name = "label_B_Sensor_Update";
            this.label_B_Sensor_Update.Click += new System.EventHandler(this.label_B_Sensor_Update_Click);
            // 
            // Device_Manager_Form_Walk_C
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::ZalmeTro.Properties.Resources.bg_walk_c_device_manager;
            this.Controls.Add(this.Picturebox_B_Sensor_Update);
            this.Controls.Add(this.label_B_Sensor_Update);
            this.Controls.Add(this.Picturebox_A_Sensor_Update);
            this.Controls.Add(this.label_A_Sensor_Update);
            this.Controls.Add(this.icon_sensor_recovery);
            this.Controls.Add(this.label_sensor_recovery);
            this.Controls.Add(this.label_bottom_right_foot_sensor);
            this.Controls.Add(this.label_bottom_left_foot_sensor);
            this.Controls.Add(this.label_bottom_c_sensor);
            this.Controls.Add(this.panel_Right_Sensor);
            this.Controls.Add(this.panel_Left_Sensor);
            this.Controls.Add(this.Picturebox_R_Sensor_Update);
            this.Controls.Add(this.label_R_Sensor_Update);
            this.Controls.Add(this.Picturebox_L_Sensor_Update);
            this.Controls.Add(this.label_L_Sensor_Update);
            this.Controls.Add(this.Button_Pair_Sensors);
            this.Controls.Add(this.label_Receiver_SN_Value);
            this.Controls.Add(this.label_Receiver_SN_Title);
            this.Controls.Add(this.label_Receiver_Status);
            this.Controls.Add(this.label_Receiver_Title);
            this.Controls.Add(this.label_Device_Manager);
            this.Controls.Add(this.Button_Back);
            this.Controls.Add(this.panel_Drog);
            this.Controls.Add(this.Line);
            this.Controls.Add(this.pictureBox_Logo);
            this.Controls.Add(this.panel_Sensors);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Device_Manager_Form_Walk_C";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Device_Manager_Form_Walk_C_FormClosed);
            this.Load += new System.EventHandler(this.Device_Manager_Form_Walk_C_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Logo)).EndInit();
            this.Button_Pair_Sensors.ResumeLayout(false);
            this.panel_Left_Ankle_Battery_Border.ResumeLayout(false);
            this.panel_Left_ankle_battery.ResumeLayout(false);
            this.panel_Right_ankle_battery.ResumeLayout(false);
            this.panel_Right_Ankle_Battery_Border.ResumeLayout(false);
            this.panel_Sensors.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Picturebox_L_Sensor_Update)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Picturebox_R_Sensor_Update)).EndInit();
            this.panel_Left_Sensor.ResumeLayout(false);
            this.panel_Left_Sensor.PerformLayout();
            this.panel_Right_Sensor.ResumeLayout(false);
            this.panel_Right_Sensor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Picturebox_A_Sensor_Update)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Picturebox_B_Sensor_Update)).EndInit();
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
        private System.Windows.Forms.Label label_Left_Foot_Title;
        private System.Windows.Forms.Label label_Left_Ankle_Status;
        private System.Windows.Forms.Label label_Right_Ankle_Status;
        private System.Windows.Forms.Label label_Left_Ankle_SN_Title;
        private System.Windows.Forms.Label label_Left_Ankle_SN_Value;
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
        private System.Windows.Forms.Panel panel_Right_ankle_battery;
        private System.Windows.Forms.Panel panel_Right_Ankle_Battery_Border;
        private System.Windows.Forms.Label Right_Ankle_Battery_Value;
        private System.Windows.Forms.Label label_Right_Ankle_Value;
        private System.Windows.Forms.Label label_Right_Foot_Title;
        private System.Windows.Forms.Panel panel_Sensors;
        private System.Windows.Forms.Panel Left_Ankle_Battery_Value;
        private System.Windows.Forms.Label label_L_Sensor_Update;
        private System.Windows.Forms.PictureBox Picturebox_L_Sensor_Update;
        private System.Windows.Forms.PictureBox Picturebox_R_Sensor_Update;
        private System.Windows.Forms.Label label_R_Sensor_Update;
        private System.Windows.Forms.Panel panel_Left_Sensor;
        private System.Windows.Forms.Panel panel_Right_Sensor;
        private System.Windows.Forms.Label label_bottom_right_foot_sensor;
        private System.Windows.Forms.Label label_bottom_left_foot_sensor;
        private System.Windows.Forms.Label label_bottom_c_sensor;
        private System.Windows.Forms.Panel icon_sensor_recovery;
        private System.Windows.Forms.Label label_sensor_recovery;
        private System.Windows.Forms.PictureBox Picturebox_A_Sensor_Update;
        private System.Windows.Forms.Label label_A_Sensor_Update;
        private System.Windows.Forms.PictureBox Picturebox_B_Sensor_Update;
        private System.Windows.Forms.Label label_B_Sensor_Update;
    }
}
