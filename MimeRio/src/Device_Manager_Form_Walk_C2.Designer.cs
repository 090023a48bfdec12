namespace MimeRio
{
    partial class Device_Manager_Form_Walk_C2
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Device_Manager_Form_Walk_C2));
            this.Line = new System.Windows.Forms.Panel();
            this.pictureBox_Logo = new System.Windows.Forms.PictureBox();
            this.panel_Waist_Status = new System.Windows.Forms.Panel();
            this.panel_Right_Foot_Status = new System.Windows.Forms.Panel();
            this.panel_Left_Foot_Status = new System.Windows.Forms.Panel();
            this.label_Device_Manager = new System.Windows.Forms.Label();
            this.Button_Back = new System.Windows.Forms.Panel();
            this.label_Left_Foot_Title = new System.Windows.Forms.Label();
            this.label_Left_Ankle_SN_Title = new System.Windows.Forms.Label();
            this.label_Left_Ankle_SN_Value = new System.Windows.Forms.Label();
            this.label_Right_Ankle_SN_Value = new System.Windows.Forms.Label();
            this.label_Right_Ankle_SN_Title = new System.Windows.Forms.Label();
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
            this.panel_Left_Sensor = new System.Windows.Forms.Panel();
            this.panel_Right_Sensor = new System.Windows.Forms.Panel();
            this.label_bottom_right_foot_sensor = new System.Windows.Forms.Label();
            this.label_bottom_left_foot_sensor = new System.Windows.Forms.Label();
            this.label_bottom_c_sensor = new System.Windows.Forms.Label();
            this.Picturebox_A_Sensor_Update = new System.Windows.Forms.PictureBox();
            this.panel_Waist_Sensor = new System.Windows.Forms.Panel();
            this.panel_Waist_battery = new System.Windows.Forms.Panel();
            this.panel_Waist_Battery_Border = new System.Windows.Forms.Panel();
            this.Waist_Battery_Value = new System.Windows.Forms.Label();
            this.label_Waist_Value = new System.Windows.Forms.Label();
            this.label_Waist_SN_Value = new System.Windows.Forms.Label();
            this.label_Waist_Title = new System.Windows.Forms.Label();
            this.label_Waist_SN_Title = new System.Windows.Forms.Label();
            this.pic_Treadmill = new System.Windows.Forms.PictureBox();
            this.pic_Left = new System.Windows.Forms.PictureBox();
            this.pic_Right = new System.Windows.Forms.PictureBox();
            this.pic_Direction = new System.Windows.Forms.PictureBox();
            this.panelC2Receiver = new System.Windows.Forms.Panel();
            this.Button_Troubleshoot_the_sensors = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_Troubleshoot_the_sensors = new System.Windows.Forms.Label();
            this.Button_Update_Firmware = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_Update_Firmware = new System.Windows.Forms.Label();
            this.label_C2_Sensors_States = new System.Windows.Forms.Label();
            this.renriTro_Gateway_Button1 = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label_C2_Sensors_Kit = new System.Windows.Forms.Label();
            this.picReceiverStatus2 = new System.Windows.Forms.PictureBox();
            this.picReceiverStatus1 = new System.Windows.Forms.PictureBox();
            this.picReceiverStatus = new System.Windows.Forms.PictureBox();
            this.panelC2Sensor = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label_Receiver_Title_1 = new System.Windows.Forms.Label();
            this.label_Receiver_SN_Value = new System.Windows.Forms.Label();
            this.label_Receiver_SN_Title = new System.Windows.Forms.Label();
            this.pic_Receiver = new System.Windows.Forms.PictureBox();
            this.ButtonC2Sensors = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.picC2Sensors = new System.Windows.Forms.PictureBox();
            this.labC2Sensors = new System.Windows.Forms.Label();
            this.ButtonC2VehicleHub = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.picC2VehicleHub = new System.Windows.Forms.PictureBox();
            this.labC2VehicleHub = new System.Windows.Forms.Label();
            this.panelVehicleHub = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label_Vehicle_States = new System.Windows.Forms.Label();
            this.ButtonVehicleHUbPair = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.labVehicleHUbPair = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel_Vehicle_Battery_Border = new System.Windows.Forms.Panel();
            this.Vehicle_Battery_Value = new System.Windows.Forms.Label();
            this.label_Vehicle_Value = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label13 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label_Vehicle_Kit = new System.Windows.Forms.Label();
            this.panel_Drog = new System.Windows.Forms.Panel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.pic_core_Treadmill = new System.Windows.Forms.PictureBox();
            this.pictureBox_C2PE = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Logo)).BeginInit();
            this.Button_Pair_Sensors.SuspendLayout();
            this.panel_Left_Ankle_Battery_Border.SuspendLayout();
            this.panel_Left_ankle_battery.SuspendLayout();
            this.panel_Right_ankle_battery.SuspendLayout();
            this.panel_Right_Ankle_Battery_Border.SuspendLayout();
            this.panel_Sensors.SuspendLayout();
            this.panel_Left_Sensor.SuspendLayout();
            this.panel_Right_Sensor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Picturebox_A_Sensor_Update)).BeginInit();
            this.panel_Waist_Sensor.SuspendLayout();
            this.panel_Waist_battery.SuspendLayout();
            this.panel_Waist_Battery_Border.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Treadmill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Direction)).BeginInit();
            this.panelC2Receiver.SuspendLayout();
            this.Button_Troubleshoot_the_sensors.SuspendLayout();
            this.Button_Update_Firmware.SuspendLayout();
            this.renriTro_Gateway_Button1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picReceiverStatus2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReceiverStatus1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReceiverStatus)).BeginInit();
            this.panelC2Sensor.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Receiver)).BeginInit();
            this.ButtonC2Sensors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picC2Sensors)).BeginInit();
            this.ButtonC2VehicleHub.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picC2VehicleHub)).BeginInit();
            this.panelVehicleHub.SuspendLayout();
            this.ButtonVehicleHUbPair.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel_Vehicle_Battery_Border.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_core_Treadmill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_C2PE)).BeginInit();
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
            this.pictureBox_Logo.BackgroundImage = global::MimeRio.Properties.Resources.pic_walkc2;
            resources.ApplyResources(this.pictureBox_Logo, "pictureBox_Logo");
            this.pictureBox_Logo.Name = "pictureBox_Logo";
            this.pictureBox_Logo.TabStop = false;
            // 
            // panel_Waist_Status
            // 
            this.panel_Waist_Status.BackColor = System.Drawing.Color.Transparent;
            this.panel_Waist_Status.BackgroundImage = global::MimeRio.Properties.Resources.walk_c_hall;
            resources.ApplyResources(this.panel_Waist_Status, "panel_Waist_Status");
            this.panel_Waist_Status.Name = "panel_Waist_Status";
            // 
            // panel_Right_Foot_Status
            // 
            this.panel_Right_Foot_Status.BackColor = System.Drawing.Color.Transparent;
            this.panel_Right_Foot_Status.BackgroundImage = global::MimeRio.Properties.Resources.walk_c_r_connect;
            resources.ApplyResources(this.panel_Right_Foot_Status, "panel_Right_Foot_Status");
            this.panel_Right_Foot_Status.Name = "panel_Right_Foot_Status";
            // 
            // panel_Left_Foot_Status
            // 
            this.panel_Left_Foot_Status.BackColor = System.Drawing.Color.Transparent;
            this.panel_Left_Foot_Status.BackgroundImage = global::MimeRio.Properties.Resources.walk_c_l_connect;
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
            this.Button_Back.BackgroundImage = global::MimeRio.Properties.Resources.button_back;
            resources.ApplyResources(this.Button_Back, "Button_Back");
            this.Button_Back.Name = "Button_Back";
            this.Button_Back.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Back_MouseDown);
            this.Button_Back.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_Back.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // label_Left_Foot_Title
            // 
            resources.ApplyResources(this.label_Left_Foot_Title, "label_Left_Foot_Title");
            this.label_Left_Foot_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Left_Foot_Title.ForeColor = System.Drawing.Color.White;
            this.label_Left_Foot_Title.Name = "label_Left_Foot_Title";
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
            this.panel_Left_Ankle_Battery_Border.BackgroundImage = global::MimeRio.Properties.Resources.battery;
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
            this.panel_Right_Ankle_Battery_Border.BackgroundImage = global::MimeRio.Properties.Resources.battery;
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
            // panel_Left_Sensor
            // 
            this.panel_Left_Sensor.BackColor = System.Drawing.Color.Transparent;
            this.panel_Left_Sensor.Controls.Add(this.panel_Left_ankle_battery);
            this.panel_Left_Sensor.Controls.Add(this.label_Left_Foot_Title);
            this.panel_Left_Sensor.Controls.Add(this.label_Left_Ankle_SN_Value);
            this.panel_Left_Sensor.Controls.Add(this.label_Left_Ankle_SN_Title);
            resources.ApplyResources(this.panel_Left_Sensor, "panel_Left_Sensor");
            this.panel_Left_Sensor.Name = "panel_Left_Sensor";
            // 
            // panel_Right_Sensor
            // 
            this.panel_Right_Sensor.BackColor = System.Drawing.Color.Transparent;
            this.panel_Right_Sensor.Controls.Add(this.panel_Right_ankle_battery);
            this.panel_Right_Sensor.Controls.Add(this.label_Right_Ankle_SN_Value);
            this.panel_Right_Sensor.Controls.Add(this.label_Right_Foot_Title);
            this.panel_Right_Sensor.Controls.Add(this.label_Right_Ankle_SN_Title);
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
            // Picturebox_A_Sensor_Update
            // 
            this.Picturebox_A_Sensor_Update.BackColor = System.Drawing.Color.Transparent;
            this.Picturebox_A_Sensor_Update.BackgroundImage = global::MimeRio.Properties.Resources.light_2;
            resources.ApplyResources(this.Picturebox_A_Sensor_Update, "Picturebox_A_Sensor_Update");
            this.Picturebox_A_Sensor_Update.Name = "Picturebox_A_Sensor_Update";
            this.Picturebox_A_Sensor_Update.TabStop = false;
            // 
            // panel_Waist_Sensor
            // 
            this.panel_Waist_Sensor.BackColor = System.Drawing.Color.Transparent;
            this.panel_Waist_Sensor.Controls.Add(this.panel_Waist_battery);
            this.panel_Waist_Sensor.Controls.Add(this.label_Waist_SN_Value);
            this.panel_Waist_Sensor.Controls.Add(this.label_Waist_Title);
            this.panel_Waist_Sensor.Controls.Add(this.label_Waist_SN_Title);
            resources.ApplyResources(this.panel_Waist_Sensor, "panel_Waist_Sensor");
            this.panel_Waist_Sensor.Name = "panel_Waist_Sensor";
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
            this.panel_Waist_Battery_Border.BackgroundImage = global::MimeRio.Properties.Resources.battery;
            resources.ApplyResources(this.panel_Waist_Battery_Border, "panel_Waist_Battery_Border");
            this.panel_Waist_Battery_Border.Controls.Add(this.Waist_Battery_Value);
            this.panel_Waist_Battery_Border.Name = "panel_Waist_Battery_Border";
            // 
            // Waist_Battery_Value
            // 
            this.Waist_Battery_Value.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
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
            // label_Waist_SN_Value
            // 
            resources.ApplyResources(this.label_Waist_SN_Value, "label_Waist_SN_Value");
            this.label_Waist_SN_Value.BackColor = System.Drawing.Color.Transparent;
            this.label_Waist_SN_Value.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.label_Waist_SN_Value.Name = "label_Waist_SN_Value";
            // 
            // label_Waist_Title
            // 
            resources.ApplyResources(this.label_Waist_Title, "label_Waist_Title");
            this.label_Waist_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Waist_Title.ForeColor = System.Drawing.Color.White;
            this.label_Waist_Title.Name = "label_Waist_Title";
            // 
            // label_Waist_SN_Title
            // 
            resources.ApplyResources(this.label_Waist_SN_Title, "label_Waist_SN_Title");
            this.label_Waist_SN_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Waist_SN_Title.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.label_Waist_SN_Title.Name = "label_Waist_SN_Title";
            // 
            // pic_Treadmill
            // 
            this.pic_Treadmill.BackColor = System.Drawing.Color.Transparent;
            this.pic_Treadmill.Image = global::MimeRio.Properties.Resources.WalkC2_Treadmill2;
            resources.ApplyResources(this.pic_Treadmill, "pic_Treadmill");
            this.pic_Treadmill.Name = "pic_Treadmill";
            this.pic_Treadmill.TabStop = false;
            // 
            // pic_Left
            // 
            this.pic_Left.BackColor = System.Drawing.Color.Transparent;
            this.pic_Left.Image = global::MimeRio.Properties.Resources.WalkC2_Left_1;
            resources.ApplyResources(this.pic_Left, "pic_Left");
            this.pic_Left.Name = "pic_Left";
            this.pic_Left.TabStop = false;
            // 
            // pic_Right
            // 
            this.pic_Right.BackColor = System.Drawing.Color.Transparent;
            this.pic_Right.Image = global::MimeRio.Properties.Resources.WalkC2_Right_1;
            resources.ApplyResources(this.pic_Right, "pic_Right");
            this.pic_Right.Name = "pic_Right";
            this.pic_Right.TabStop = false;
            // 
            // pic_Direction
            // 
            this.pic_Direction.BackColor = System.Drawing.Color.Transparent;
            this.pic_Direction.Image = global::MimeRio.Properties.Resources.WalkC2_direction_1;
            resources.ApplyResources(this.pic_Direction, "pic_Direction");
            this.pic_Direction.Name = "pic_Direction";
            this.pic_Direction.TabStop = false;
            // 
            // panelC2Receiver
            // 
            this.panelC2Receiver.BackColor = System.Drawing.Color.Transparent;
            this.panelC2Receiver.Controls.Add(this.Button_Troubleshoot_the_sensors);
            this.panelC2Receiver.Controls.Add(this.Button_Update_Firmware);
            this.panelC2Receiver.Controls.Add(this.label_C2_Sensors_States);
            this.panelC2Receiver.Controls.Add(this.label_Receiver_Title);
            this.panelC2Receiver.Controls.Add(this.renriTro_Gateway_Button1);
            this.panelC2Receiver.Controls.Add(this.Button_Pair_Sensors);
            this.panelC2Receiver.Controls.Add(this.Picturebox_A_Sensor_Update);
            this.panelC2Receiver.Controls.Add(this.label_C2_Sensors_Kit);
            this.panelC2Receiver.Controls.Add(this.picReceiverStatus2);
            this.panelC2Receiver.Controls.Add(this.picReceiverStatus1);
            this.panelC2Receiver.Controls.Add(this.picReceiverStatus);
            resources.ApplyResources(this.panelC2Receiver, "panelC2Receiver");
            this.panelC2Receiver.Name = "panelC2Receiver";
            // 
            // Button_Troubleshoot_the_sensors
            // 
            this.Button_Troubleshoot_the_sensors.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_Troubleshoot_the_sensors.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_Troubleshoot_the_sensors.BorderSize = 2;
            this.Button_Troubleshoot_the_sensors.Controls.Add(this.label_Troubleshoot_the_sensors);
            resources.ApplyResources(this.Button_Troubleshoot_the_sensors, "Button_Troubleshoot_the_sensors");
            this.Button_Troubleshoot_the_sensors.Name = "Button_Troubleshoot_the_sensors";
            // 
            // label_Troubleshoot_the_sensors
            // 
            this.label_Troubleshoot_the_sensors.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Troubleshoot_the_sensors, "label_Troubleshoot_the_sensors");
            this.label_Troubleshoot_the_sensors.ForeColor = System.Drawing.Color.White;
            this.label_Troubleshoot_the_sensors.Name = "label_Troubleshoot_the_sensors";
            this.label_Troubleshoot_the_sensors.Click += new System.EventHandler(this.label_Troubleshoot_the_sensors_Click);
            // 
            // Button_Update_Firmware
            // 
            this.Button_Update_Firmware.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_Update_Firmware.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_Update_Firmware.BorderSize = 2;
            this.Button_Update_Firmware.Controls.Add(this.label_Update_Firmware);
            resources.ApplyResources(this.Button_Update_Firmware, "Button_Update_Firmware");
            this.Button_Update_Firmware.Name = "Button_Update_Firmware";
            this.Button_Update_Firmware.Click += new System.EventHandler(this.label_A_Sensor_Update_Click);
            // 
            // label_Update_Firmware
            // 
            this.label_Update_Firmware.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Update_Firmware, "label_Update_Firmware");
            this.label_Update_Firmware.ForeColor = System.Drawing.Color.White;
            this.label_Update_Firmware.Name = "label_Update_Firmware";
            this.label_Update_Firmware.Click += new System.EventHandler(this.label_A_Sensor_Update_Click);
            // 
            // label_C2_Sensors_States
            // 
            resources.ApplyResources(this.label_C2_Sensors_States, "label_C2_Sensors_States");
            this.label_C2_Sensors_States.BackColor = System.Drawing.Color.Transparent;
            this.label_C2_Sensors_States.ForeColor = System.Drawing.Color.White;
            this.label_C2_Sensors_States.Name = "label_C2_Sensors_States";
            // 
            // renriTro_Gateway_Button1
            // 
            this.renriTro_Gateway_Button1.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.renriTro_Gateway_Button1.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.renriTro_Gateway_Button1.BorderSize = 2;
            this.renriTro_Gateway_Button1.Controls.Add(this.label2);
            resources.ApplyResources(this.renriTro_Gateway_Button1, "renriTro_Gateway_Button1");
            this.renriTro_Gateway_Button1.Name = "renriTro_Gateway_Button1";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Name = "label2";
            this.label2.Click += new System.EventHandler(this.label2_Click_1);
            // 
            // label_C2_Sensors_Kit
            // 
            resources.ApplyResources(this.label_C2_Sensors_Kit, "label_C2_Sensors_Kit");
            this.label_C2_Sensors_Kit.BackColor = System.Drawing.Color.Transparent;
            this.label_C2_Sensors_Kit.ForeColor = System.Drawing.Color.White;
            this.label_C2_Sensors_Kit.Name = "label_C2_Sensors_Kit";
            // 
            // picReceiverStatus2
            // 
            this.picReceiverStatus2.BackgroundImage = global::MimeRio.Properties.Resources.c2_Sensors_Unpaired;
            resources.ApplyResources(this.picReceiverStatus2, "picReceiverStatus2");
            this.picReceiverStatus2.Name = "picReceiverStatus2";
            this.picReceiverStatus2.TabStop = false;
            // 
            // picReceiverStatus1
            // 
            resources.ApplyResources(this.picReceiverStatus1, "picReceiverStatus1");
            this.picReceiverStatus1.Name = "picReceiverStatus1";
            this.picReceiverStatus1.TabStop = false;
            // 
            // picReceiverStatus
            // 
            resources.ApplyResources(this.picReceiverStatus, "picReceiverStatus");
            this.picReceiverStatus.Name = "picReceiverStatus";
            this.picReceiverStatus.TabStop = false;
            // 
            // panelC2Sensor
            // 
            this.panelC2Sensor.BackColor = System.Drawing.Color.Transparent;
            this.panelC2Sensor.Controls.Add(this.panel1);
            this.panelC2Sensor.Controls.Add(this.pic_Receiver);
            this.panelC2Sensor.Controls.Add(this.pic_Direction);
            this.panelC2Sensor.Controls.Add(this.panel_Right_Sensor);
            this.panelC2Sensor.Controls.Add(this.panel_Left_Sensor);
            this.panelC2Sensor.Controls.Add(this.panel_Waist_Sensor);
            this.panelC2Sensor.Controls.Add(this.pic_Left);
            this.panelC2Sensor.Controls.Add(this.pic_Right);
            this.panelC2Sensor.Controls.Add(this.panelC2Receiver);
            resources.ApplyResources(this.panelC2Sensor, "panelC2Sensor");
            this.panelC2Sensor.Name = "panelC2Sensor";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.label_Receiver_Title_1);
            this.panel1.Controls.Add(this.label_Receiver_SN_Value);
            this.panel1.Controls.Add(this.label_Receiver_SN_Title);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // label_Receiver_Title_1
            // 
            resources.ApplyResources(this.label_Receiver_Title_1, "label_Receiver_Title_1");
            this.label_Receiver_Title_1.BackColor = System.Drawing.Color.Transparent;
            this.label_Receiver_Title_1.ForeColor = System.Drawing.Color.White;
            this.label_Receiver_Title_1.Name = "label_Receiver_Title_1";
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
            // pic_Receiver
            // 
            this.pic_Receiver.BackColor = System.Drawing.Color.Transparent;
            this.pic_Receiver.BackgroundImage = global::MimeRio.Properties.Resources.WalkC2_Receiver_1;
            resources.ApplyResources(this.pic_Receiver, "pic_Receiver");
            this.pic_Receiver.Name = "pic_Receiver";
            this.pic_Receiver.TabStop = false;
            // 
            // ButtonC2Sensors
            // 
            this.ButtonC2Sensors.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.ButtonC2Sensors.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.ButtonC2Sensors.BorderSize = 2;
            this.ButtonC2Sensors.Controls.Add(this.picC2Sensors);
            this.ButtonC2Sensors.Controls.Add(this.labC2Sensors);
            resources.ApplyResources(this.ButtonC2Sensors, "ButtonC2Sensors");
            this.ButtonC2Sensors.Name = "ButtonC2Sensors";
            this.ButtonC2Sensors.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ButtonC2Sensors_MouseDown);
            this.ButtonC2Sensors.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.ButtonC2Sensors.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            this.ButtonC2Sensors.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ButtonC2Sensors_MouseUp);
            // 
            // picC2Sensors
            // 
            this.picC2Sensors.BackColor = System.Drawing.Color.Transparent;
            this.picC2Sensors.BackgroundImage = global::MimeRio.Properties.Resources.minus;
            resources.ApplyResources(this.picC2Sensors, "picC2Sensors");
            this.picC2Sensors.Name = "picC2Sensors";
            this.picC2Sensors.TabStop = false;
            this.picC2Sensors.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ButtonC2Sensors_MouseDown);
            this.picC2Sensors.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.picC2Sensors.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            this.picC2Sensors.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ButtonC2Sensors_MouseUp);
            // 
            // labC2Sensors
            // 
            this.labC2Sensors.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.labC2Sensors, "labC2Sensors");
            this.labC2Sensors.ForeColor = System.Drawing.Color.White;
            this.labC2Sensors.Name = "labC2Sensors";
            this.labC2Sensors.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ButtonC2Sensors_MouseDown);
            this.labC2Sensors.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.labC2Sensors.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            this.labC2Sensors.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ButtonC2Sensors_MouseUp);
            // 
            // ButtonC2VehicleHub
            // 
            this.ButtonC2VehicleHub.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.ButtonC2VehicleHub.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.ButtonC2VehicleHub.BorderSize = 2;
            this.ButtonC2VehicleHub.Controls.Add(this.picC2VehicleHub);
            this.ButtonC2VehicleHub.Controls.Add(this.labC2VehicleHub);
            resources.ApplyResources(this.ButtonC2VehicleHub, "ButtonC2VehicleHub");
            this.ButtonC2VehicleHub.Name = "ButtonC2VehicleHub";
            this.ButtonC2VehicleHub.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ButtonC2VehicleHub_MouseDown);
            this.ButtonC2VehicleHub.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.ButtonC2VehicleHub.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            this.ButtonC2VehicleHub.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ButtonC2VehicleHub_MouseUp);
            // 
            // picC2VehicleHub
            // 
            this.picC2VehicleHub.BackColor = System.Drawing.Color.Transparent;
            this.picC2VehicleHub.BackgroundImage = global::MimeRio.Properties.Resources.Add;
            resources.ApplyResources(this.picC2VehicleHub, "picC2VehicleHub");
            this.picC2VehicleHub.Name = "picC2VehicleHub";
            this.picC2VehicleHub.TabStop = false;
            this.picC2VehicleHub.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ButtonC2VehicleHub_MouseDown);
            this.picC2VehicleHub.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.picC2VehicleHub.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            this.picC2VehicleHub.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ButtonC2VehicleHub_MouseUp);
            // 
            // labC2VehicleHub
            // 
            this.labC2VehicleHub.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.labC2VehicleHub, "labC2VehicleHub");
            this.labC2VehicleHub.ForeColor = System.Drawing.Color.White;
            this.labC2VehicleHub.Name = "labC2VehicleHub";
            this.labC2VehicleHub.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ButtonC2VehicleHub_MouseDown);
            this.labC2VehicleHub.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.labC2VehicleHub.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            this.labC2VehicleHub.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ButtonC2VehicleHub_MouseUp);
            // 
            // panelVehicleHub
            // 
            this.panelVehicleHub.BackColor = System.Drawing.Color.Transparent;
            this.panelVehicleHub.Controls.Add(this.label1);
            this.panelVehicleHub.Controls.Add(this.label_Vehicle_States);
            this.panelVehicleHub.Controls.Add(this.ButtonVehicleHUbPair);
            this.panelVehicleHub.Controls.Add(this.panel2);
            this.panelVehicleHub.Controls.Add(this.pictureBox1);
            this.panelVehicleHub.Controls.Add(this.label13);
            this.panelVehicleHub.Controls.Add(this.pictureBox2);
            this.panelVehicleHub.Controls.Add(this.label_Vehicle_Kit);
            resources.ApplyResources(this.panelVehicleHub, "panelVehicleHub");
            this.panelVehicleHub.Name = "panelVehicleHub";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Name = "label1";
            // 
            // label_Vehicle_States
            // 
            resources.ApplyResources(this.label_Vehicle_States, "label_Vehicle_States");
            this.label_Vehicle_States.BackColor = System.Drawing.Color.Transparent;
            this.label_Vehicle_States.ForeColor = System.Drawing.Color.White;
            this.label_Vehicle_States.Name = "label_Vehicle_States";
            // 
            // ButtonVehicleHUbPair
            // 
            this.ButtonVehicleHUbPair.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.ButtonVehicleHUbPair.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.ButtonVehicleHUbPair.BorderSize = 2;
            this.ButtonVehicleHUbPair.Controls.Add(this.labVehicleHUbPair);
            resources.ApplyResources(this.ButtonVehicleHUbPair, "ButtonVehicleHUbPair");
            this.ButtonVehicleHUbPair.Name = "ButtonVehicleHUbPair";
            this.ButtonVehicleHUbPair.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ButtonVehicleHUbPair_MouseDown);
            this.ButtonVehicleHUbPair.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.ButtonVehicleHUbPair.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            this.ButtonVehicleHUbPair.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ButtonVehicleHUbPair_MouseUp);
            // 
            // labVehicleHUbPair
            // 
            this.labVehicleHUbPair.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.labVehicleHUbPair, "labVehicleHUbPair");
            this.labVehicleHUbPair.ForeColor = System.Drawing.Color.White;
            this.labVehicleHUbPair.Name = "labVehicleHUbPair";
            this.labVehicleHUbPair.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ButtonVehicleHUbPair_MouseDown);
            this.labVehicleHUbPair.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.labVehicleHUbPair.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            this.labVehicleHUbPair.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ButtonVehicleHUbPair_MouseUp);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.panel_Vehicle_Battery_Border);
            this.panel2.Controls.Add(this.label_Vehicle_Value);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // panel_Vehicle_Battery_Border
            // 
            this.panel_Vehicle_Battery_Border.BackColor = System.Drawing.Color.Transparent;
            this.panel_Vehicle_Battery_Border.BackgroundImage = global::MimeRio.Properties.Resources.battery;
            resources.ApplyResources(this.panel_Vehicle_Battery_Border, "panel_Vehicle_Battery_Border");
            this.panel_Vehicle_Battery_Border.Controls.Add(this.Vehicle_Battery_Value);
            this.panel_Vehicle_Battery_Border.Name = "panel_Vehicle_Battery_Border";
            // 
            // Vehicle_Battery_Value
            // 
            this.Vehicle_Battery_Value.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Vehicle_Battery_Value.ForeColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.Vehicle_Battery_Value, "Vehicle_Battery_Value");
            this.Vehicle_Battery_Value.Name = "Vehicle_Battery_Value";
            // 
            // label_Vehicle_Value
            // 
            this.label_Vehicle_Value.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Vehicle_Value, "label_Vehicle_Value");
            this.label_Vehicle_Value.ForeColor = System.Drawing.Color.White;
            this.label_Vehicle_Value.Name = "label_Vehicle_Value";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::MimeRio.Properties.Resources.c2_Sensors_Connected;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Name = "label13";
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Image = global::MimeRio.Properties.Resources.CG2_2;
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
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
            // pic_core_Treadmill
            // 
            this.pic_core_Treadmill.BackColor = System.Drawing.Color.Transparent;
            this.pic_core_Treadmill.Image = global::MimeRio.Properties.Resources.WalkC2_Core_Treadmill;
            resources.ApplyResources(this.pic_core_Treadmill, "pic_core_Treadmill");
            this.pic_core_Treadmill.Name = "pic_core_Treadmill";
            this.pic_core_Treadmill.TabStop = false;
            // 
            // pictureBox_C2PE
            // 
            this.pictureBox_C2PE.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_C2PE.Image = global::MimeRio.Properties.Resources.DevicePic_C2PE_1;
            resources.ApplyResources(this.pictureBox_C2PE, "pictureBox_C2PE");
            this.pictureBox_C2PE.Name = "pictureBox_C2PE";
            this.pictureBox_C2PE.TabStop = false;
            // 
            // Device_Manager_Form_Walk_C2
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(26, 37, 47);
            this.BackgroundImage = global::MimeRio.Properties.Resources.bg_walk_c2_device_manager3;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ButtonC2VehicleHub);
            this.Controls.Add(this.ButtonC2Sensors);
            this.Controls.Add(this.label_bottom_right_foot_sensor);
            this.Controls.Add(this.label_bottom_left_foot_sensor);
            this.Controls.Add(this.label_bottom_c_sensor);
            this.Controls.Add(this.label_Device_Manager);
            this.Controls.Add(this.Button_Back);
            this.Controls.Add(this.panel_Drog);
            this.Controls.Add(this.Line);
            this.Controls.Add(this.pictureBox_Logo);
            this.Controls.Add(this.panel_Sensors);
            this.Controls.Add(this.panelVehicleHub);
            this.Controls.Add(this.panelC2Sensor);
            this.Controls.Add(this.pictureBox_C2PE);
            this.Controls.Add(this.pic_Treadmill);
            this.Controls.Add(this.pic_core_Treadmill);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Device_Manager_Form_Walk_C2";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Device_Manager_Form_Walk_C2_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Logo)).EndInit();
            this.Button_Pair_Sensors.ResumeLayout(false);
            this.panel_Left_Ankle_Battery_Border.ResumeLayout(false);
            this.panel_Left_ankle_battery.ResumeLayout(false);
            this.panel_Right_ankle_battery.ResumeLayout(false);
            this.panel_Right_Ankle_Battery_Border.ResumeLayout(false);
            this.panel_Sensors.ResumeLayout(false);
            this.panel_Left_Sensor.ResumeLayout(false);
            this.panel_Left_Sensor.PerformLayout();
            this.panel_Right_Sensor.ResumeLayout(false);
            this.panel_Right_Sensor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Picturebox_A_Sensor_Update)).EndInit();
            this.panel_Waist_Sensor.ResumeLayout(false);
            this.panel_Waist_Sensor.PerformLayout();
            this.panel_Waist_battery.ResumeLayout(false);
            this.panel_Waist_Battery_Border.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Treadmill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Left)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Direction)).EndInit();
            this.panelC2Receiver.ResumeLayout(false);
            this.panelC2Receiver.PerformLayout();
            this.Button_Troubleshoot_the_sensors.ResumeLayout(false);
            this.Button_Update_Firmware.ResumeLayout(false);
            this.renriTro_Gateway_Button1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picReceiverStatus2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReceiverStatus1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReceiverStatus)).EndInit();
            this.panelC2Sensor.ResumeLayout(false);
            this.panelC2Sensor.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Receiver)).EndInit();
            this.ButtonC2Sensors.ResumeLayout(false);
            this.ButtonC2Sensors.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picC2Sensors)).EndInit();
            this.ButtonC2VehicleHub.ResumeLayout(false);
            this.ButtonC2VehicleHub.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picC2VehicleHub)).EndInit();
            this.panelVehicleHub.ResumeLayout(false);
            this.panelVehicleHub.PerformLayout();
            this.ButtonVehicleHUbPair.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel_Vehicle_Battery_Border.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_core_Treadmill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_C2PE)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel Line;
        private System.Windows.Forms.PictureBox pictureBox_Logo;
        private System.Windows.Forms.Panel panel_Waist_Status;
        private System.Windows.Forms.Panel panel_Right_Foot_Status;
        private System.Windows.Forms.Panel panel_Left_Foot_Status;
        private System.Windows.Forms.Label label_Device_Manager;
        private System.Windows.Forms.Panel Button_Back;
        private System.Windows.Forms.Label label_Left_Foot_Title;
        private System.Windows.Forms.Label label_Left_Ankle_SN_Title;
        private System.Windows.Forms.Label label_Left_Ankle_SN_Value;
        private System.Windows.Forms.Label label_Right_Ankle_SN_Value;
        private System.Windows.Forms.Label label_Right_Ankle_SN_Title;
        private System.Windows.Forms.Label label_Receiver_Title;
        private Gateway.RENRITRO_Gateway_Button Button_Pair_Sensors;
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
        private System.Windows.Forms.Panel panel_Left_Sensor;
        private System.Windows.Forms.Panel panel_Right_Sensor;
        private System.Windows.Forms.Label label_bottom_right_foot_sensor;
        private System.Windows.Forms.Label label_bottom_left_foot_sensor;
        private System.Windows.Forms.Label label_bottom_c_sensor;
        private System.Windows.Forms.PictureBox Picturebox_A_Sensor_Update;
        private System.Windows.Forms.Panel panel_Waist_Sensor;
        private System.Windows.Forms.Label label_Waist_SN_Value;
        private System.Windows.Forms.Label label_Waist_Title;
        private System.Windows.Forms.Label label_Waist_SN_Title;
        private System.Windows.Forms.Panel panel_Waist_battery;
        private System.Windows.Forms.Panel panel_Waist_Battery_Border;
        private System.Windows.Forms.Label Waist_Battery_Value;
        private System.Windows.Forms.Label label_Waist_Value;
        private System.Windows.Forms.PictureBox pic_Treadmill;
        private System.Windows.Forms.PictureBox pic_Left;
        private System.Windows.Forms.PictureBox pic_Right;
        private System.Windows.Forms.PictureBox pic_Direction;
        private System.Windows.Forms.Panel panelC2Receiver;
        private System.Windows.Forms.Panel panelC2Sensor;
        private Gateway.RENRITRO_Gateway_Button ButtonC2Sensors;
        private System.Windows.Forms.Label labC2Sensors;
        private Gateway.RENRITRO_Gateway_Button ButtonC2VehicleHub;
        private System.Windows.Forms.Label labC2VehicleHub;
        private System.Windows.Forms.PictureBox picC2Sensors;
        private System.Windows.Forms.PictureBox picC2VehicleHub;
        private System.Windows.Forms.Panel panelVehicleHub;
        private System.Windows.Forms.Label label1;
        private Gateway.RENRITRO_Gateway_Button ButtonVehicleHUbPair;
        private System.Windows.Forms.Label labVehicleHUbPair;
        private System.Windows.Forms.PictureBox picReceiverStatus;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel_Vehicle_Battery_Border;
        private System.Windows.Forms.Label Vehicle_Battery_Value;
        private System.Windows.Forms.Label label_Vehicle_Value;
        private System.Windows.Forms.PictureBox pictureBox2;
        private Gateway.RENRITRO_Gateway_Button renriTro_Gateway_Button1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel_Drog;
        private System.Windows.Forms.Label label_Pair_Sensors;
        private System.Windows.Forms.Label label_C2_Sensors_States;
        private System.Windows.Forms.Label label_C2_Sensors_Kit;
        private Gateway.RENRITRO_Gateway_Button Button_Update_Firmware;
        private System.Windows.Forms.Label label_Update_Firmware;
        private System.Windows.Forms.Label label_Vehicle_Kit;
        private System.Windows.Forms.Label label_Vehicle_States;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.PictureBox picReceiverStatus1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox picReceiverStatus2;
        private Gateway.RENRITRO_Gateway_Button Button_Troubleshoot_the_sensors;
        private System.Windows.Forms.Label label_Troubleshoot_the_sensors;
        private System.Windows.Forms.PictureBox pic_Receiver;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label_Receiver_SN_Value;
        private System.Windows.Forms.Label label_Receiver_Title_1;
        private System.Windows.Forms.Label label_Receiver_SN_Title;
        private System.Windows.Forms.PictureBox pic_core_Treadmill;
        private System.Windows.Forms.PictureBox pictureBox_C2PE;
    }
}
