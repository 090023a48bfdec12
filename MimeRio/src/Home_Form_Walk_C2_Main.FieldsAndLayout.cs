/*
 * Holds the walk C2 home form's shared state and builds its control tree. Every field here is
 * static, so all instances of the form and every reopening see the same counters, timestamps,
 * models and lock objects, set once when the type is first used. InitializeComponent creates each
 * control, suspends layout on the containers, applies localized resources and images, nests
 * children into panel1, panel2 and the form, and wires paint, click and hover handlers before
 * resuming layout. Its paint timer runs at 30 ms from construction.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using IxviLio;
using System.Windows.Forms;
using Color = System.Drawing.Color;
using Point = System.Drawing.Point;
using PrisaVik;
using System.ComponentModel;

namespace MimeRio
{
    public partial class Home_Form_Walk_C2_Main : Form
    {
        /// <summary>
        /// Static, so every instance of this form shares one timer and its handlers.
        /// </summary>
        public static Timer Flash_Timer = new Timer();
        /// <summary>
        /// Static initializers run once, when the class is first used, so these DateTime.Now values
        /// mark that moment and not each time a form opens.
        /// </summary>
        private static DateTime DeviceWalkManagerTime = DateTime.Now;
        static ControllerOptionsModel ObjControllerOptionsModel = new ControllerOptionsModel();
        static IxviLio.InSteamDriver.Global_Data Global_Config = new InSteamDriver.Global_Data();
        static HapticC2Model ObjHapticC2Model = new HapticC2Model();
        static SittingModel sittingModel = new SittingModel();

        /// <summary>
        /// Shared lock object; any code that sends to the device should hold it so sends do not
        /// interleave.
        /// </summary>
        public static object Sending = new object();
        public static KATSDKInterfaceHelper.TreadMillData objTreadMillData = new KATSDKInterfaceHelper.TreadMillData();
        /// <summary>
        /// Starts null and stays null until something assigns it, so readers must allow for null.
        /// </summary>
        public static VehicleUSBHelper usb = null;

        public static bool isMOUNTS = false;
        static int MOUNTSNum = 0;
        static bool vehicleVibratorState = false;

        public static bool isAIRCRAFTStart = false;

        /// <summary>
        /// The list, the random source and the times below are static, so they keep their values
        /// when the form is closed and opened again.
        /// </summary>
        static System.Collections.Generic.List<int> list = new System.Collections.Generic.List<int>();
        static Random rds = new Random();
        static DateTime updateVehicleTime = DateTime.Now;

        public static bool device_adapt_BalloonTipShown = false;
        public static bool is_prilelio_firmware_time = false;
        /// <summary>
        /// receiverErrNum and otherErrNum are public and static, so other classes can read or reset
        /// them without a form instance.
        /// </summary>
        public static int receiverErrNum = 0;
        public static int otherErrNum = 0;
        static int PowerDisplay = 0;
        static int badPacketCount = 0;
        /// <summary>
        /// Starts one day in the past so the first elapsed-time comparison against it is already
        /// due, without waiting a full period.
        /// </summary>
        static DateTime getDeviceConnectionStatusTime = DateTime.Now.AddDays(-1);
        static int timeOut = 0;
        /// <summary>
        /// timeOut starts at 0 against a ceiling of 30; both are static, so a count carries over
        /// between form instances.
        /// </summary>
        static int timeOutMax = 30;

        static int headReading = 0;
        static int leftReading = 0;
        static int rightReading = 0;

        static KATSDKInterfaceHelper.extraInfo objextraInfo = new KATSDKInterfaceHelper.extraInfo();
        static System.Collections.Generic.List<KATSDKInterfaceHelper.TreadMillData> objextraInfoList = new System.Collections.Generic.List<KATSDKInterfaceHelper.TreadMillData>();
        static DateTime time1 = DateTime.Now;
        static DateTime timeVehicle = DateTime.Now;

        static bool isDeviceConnected = false;
        /// <summary>
        /// Set 3000 ms back for the same reason: the first connection check is already due when the
        /// form opens.
        /// </summary>
        static DateTime getDeviceConnectedTime = DateTime.Now.AddMilliseconds(-3000);

        static DateTime lastWalkTime = DateTime.Now;
        static int disconnectionCount = 0;
        static float speedMin = 0;
        /// <summary>
        /// Starts at -600 rather than zero, once per process; it is not reset when a form is opened
        /// again.
        /// </summary>
        static int getGetReceiverPairingInfoNum = -600;
        static double speed = 0;
        public static SystemInfo.C2SensorsStatus c2LastSensorsStatus = SystemInfo.C2SensorsStatus.Connected;
        /// <summary>
        /// A separate threshold from speedMin, which starts at 0; this one is fixed at 0.015.
        /// </summary>
        static float minSpeed = 0.015f;

        public static bool isConstant = true;
        public static int lastBrightness = 1;
        /// <summary>
        /// Private lock objects distinct from Sending, so holding one of these does not block a
        /// device send, and holding Sending does not block these.
        /// </summary>
        static object objectLEDConst = new object();
        static object listobject = new object();

        /// <summary>
        /// Both foot positions start at the same point, 40 by 40.
        /// </summary>
        private static PointF LF_Foot = new PointF(40f, 40f);
        private static PointF RF_Foot = new PointF(40f, 40f);

        private static DateTime timeInit = DateTime.Now;
        private static DateTime timeInit_2 = DateTime.Now;

        /// <summary>
        /// Children are added while layout is suspended and only laid out once at the end.
        /// timerGDIWalkPaint is enabled here at a 30 ms interval, about 33 ticks per second, so it
        /// starts ticking as soon as the form exists, before Shown.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Home_Form_Walk_C2_Main));
            label_HMD = new System.Windows.Forms.Label();
            label_HMD_Title = new System.Windows.Forms.Label();
            label_Waist_Title = new System.Windows.Forms.Label();
            label_Left_Foot_Title = new System.Windows.Forms.Label();
            label_Right_Foot_Title = new System.Windows.Forms.Label();
            toolTip = new System.Windows.Forms.ToolTip(components);
            panel2 = new System.Windows.Forms.Panel();
            picAUTO_1 = new System.Windows.Forms.PictureBox();
            panel_AUTO = new System.Windows.Forms.Panel();
            panel_AIRCRAFT = new System.Windows.Forms.Panel();
            panel_MOUNTS = new System.Windows.Forms.Panel();
            panel_HEAVYVEHICLES = new System.Windows.Forms.Panel();
            timerGDIWalkPaint = new System.Windows.Forms.Timer(components);
            panel_Vehicle = new System.Windows.Forms.Panel();
            panel_Left_LowBarttery = new System.Windows.Forms.Panel();
            panel_Right_LowBarttery = new System.Windows.Forms.Panel();
            panel_Direction_LowBarttery = new System.Windows.Forms.Panel();
            panel_Left_Foot = new System.Windows.Forms.Panel();
            button_haptic = new System.Windows.Forms.Panel();
            panel_Right_Foot = new System.Windows.Forms.Panel();
            panel1 = new System.Windows.Forms.Panel();
            pictureBox_Heart_Rate = new System.Windows.Forms.PictureBox();
            panel_Vehicle_Battery_Border = new System.Windows.Forms.Panel();
            Heart_Rate_Value = new System.Windows.Forms.Label();
            Button_VR_Holo_Armview = new Gateway.RENRITRO_Gateway_Button_New(components);
            label_VR_Holo_Armview = new System.Windows.Forms.Label();
            pictureBox2 = new System.Windows.Forms.PictureBox();
            label1 = new System.Windows.Forms.Label();
            pictureBox_Calibration = new System.Windows.Forms.PictureBox();
            label_Waist = new System.Windows.Forms.Label();
            panel_Tracker = new System.Windows.Forms.Panel();
            label_Heart_Rate_Value = new System.Windows.Forms.Label();
            pictureBox_Armband_Icon = new System.Windows.Forms.PictureBox();
            panel_Right_Foot1 = new System.Windows.Forms.Panel();
            panel_Left_Foot1 = new System.Windows.Forms.Panel();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(picAUTO_1)).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox_Heart_Rate)).BeginInit();
            panel_Vehicle_Battery_Border.SuspendLayout();
            Button_VR_Holo_Armview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox_Calibration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox_Armband_Icon)).BeginInit();
            SuspendLayout();
            // 
            // label_HMD
            // 
            label_HMD.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(label_HMD, "label_HMD");
            label_HMD.ForeColor = System.Drawing.Color.White;
            label_HMD.Name = "label_HMD";
            // 
            // label_HMD_Title
            // 
            resources.ApplyResources(label_HMD_Title, "label_HMD_Title");
            label_HMD_Title.BackColor = System.Drawing.Color.Transparent;
            label_HMD_Title.ForeColor = System.Drawing.Color.White;
            label_HMD_Title.Name = "label_HMD_Title";
            // 
            // label_Waist_Title
            // 
            resources.ApplyResources(label_Waist_Title, "label_Waist_Title");
            label_Waist_Title.BackColor = System.Drawing.Color.Transparent;
            label_Waist_Title.ForeColor = System.Drawing.Color.White;
            label_Waist_Title.Name = "label_Waist_Title";
            // 
            // label_Left_Foot_Title
            // 
            resources.ApplyResources(label_Left_Foot_Title, "label_Left_Foot_Title");
            label_Left_Foot_Title.BackColor = System.Drawing.Color.Transparent;
            label_Left_Foot_Title.ForeColor = System.Drawing.Color.White;
            label_Left_Foot_Title.Name = "label_Left_Foot_Title";
            // 
            // label_Right_Foot_Title
            // 
            resources.ApplyResources(label_Right_Foot_Title, "label_Right_Foot_Title");
            label_Right_Foot_Title.BackColor = System.Drawing.Color.Transparent;
            label_Right_Foot_Title.ForeColor = System.Drawing.Color.White;
            label_Right_Foot_Title.Name = "label_Right_Foot_Title";
            // 
            // toolTip
            // 
            toolTip.AutoPopDelay = 30000;
            toolTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(154)))), ((int)(((byte)(175)))));
            toolTip.ForeColor = System.Drawing.Color.White;
            toolTip.InitialDelay = 100;
            toolTip.ReshowDelay = 100;
            toolTip.ShowAlways = true;
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.Transparent;
            panel2.Controls.Add(picAUTO_1);
            panel2.Controls.Add(panel_AUTO);
            panel2.Controls.Add(panel_AIRCRAFT);
            panel2.Controls.Add(panel_MOUNTS);
            panel2.Controls.Add(panel_HEAVYVEHICLES);
            resources.ApplyResources(panel2, "panel2");
            panel2.Name = "panel2";
            // 
            // picAUTO_1
            // 
            picAUTO_1.BackgroundImage = global::MimeRio.Properties.Resources.tigaline;
            resources.ApplyResources(picAUTO_1, "picAUTO_1");
            picAUTO_1.Name = "picAUTO_1";
            picAUTO_1.TabStop = false;
            // 
            // panel_AUTO
            // 
            panel_AUTO.BackColor = System.Drawing.Color.Transparent;
            panel_AUTO.BackgroundImage = global::MimeRio.Properties.Resources.autoOff;
            resources.ApplyResources(panel_AUTO, "panel_AUTO");
            panel_AUTO.Name = "panel_AUTO";
            // 
            // panel_AIRCRAFT
            // 
            panel_AIRCRAFT.BackColor = System.Drawing.Color.Transparent;
            panel_AIRCRAFT.BackgroundImage = global::MimeRio.Properties.Resources.aircraftOff;
            resources.ApplyResources(panel_AIRCRAFT, "panel_AIRCRAFT");
            panel_AIRCRAFT.Name = "panel_AIRCRAFT";
            // 
            // panel_MOUNTS
            // 
            panel_MOUNTS.BackColor = System.Drawing.Color.Transparent;
            panel_MOUNTS.BackgroundImage = global::MimeRio.Properties.Resources.mountOff;
            resources.ApplyResources(panel_MOUNTS, "panel_MOUNTS");
            panel_MOUNTS.Name = "panel_MOUNTS";
            // 
            // panel_HEAVYVEHICLES
            // 
            panel_HEAVYVEHICLES.BackColor = System.Drawing.Color.Transparent;
            panel_HEAVYVEHICLES.BackgroundImage = global::MimeRio.Properties.Resources.heavyvehicleOff;
            resources.ApplyResources(panel_HEAVYVEHICLES, "panel_HEAVYVEHICLES");
            panel_HEAVYVEHICLES.Name = "panel_HEAVYVEHICLES";
            // 
            // timerGDIWalkPaint
            // 
            timerGDIWalkPaint.Enabled = true;
            timerGDIWalkPaint.Interval = 30;
            timerGDIWalkPaint.Tick += new System.EventHandler(timerGDIWalkPaint_Tick);
            // 
            // panel_Vehicle
            // 
            panel_Vehicle.BackColor = System.Drawing.Color.Transparent;
            panel_Vehicle.BackgroundImage = global::MimeRio.Properties.Resources.VehicleNotDown;
            resources.ApplyResources(panel_Vehicle, "panel_Vehicle");
            panel_Vehicle.Name = "panel_Vehicle";
            panel_Vehicle.MouseDown += new System.Windows.Forms.MouseEventHandler(panel_Vehicle_MouseDown);
            panel_Vehicle.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            panel_Vehicle.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // panel_Left_LowBarttery
            // 
            panel_Left_LowBarttery.BackColor = System.Drawing.Color.Transparent;
            panel_Left_LowBarttery.BackgroundImage = global::MimeRio.Properties.Resources.notDetected;
            resources.ApplyResources(panel_Left_LowBarttery, "panel_Left_LowBarttery");
            panel_Left_LowBarttery.Name = "panel_Left_LowBarttery";
            // 
            // panel_Right_LowBarttery
            // 
            panel_Right_LowBarttery.BackColor = System.Drawing.Color.Transparent;
            panel_Right_LowBarttery.BackgroundImage = global::MimeRio.Properties.Resources.lowBarttery;
            resources.ApplyResources(panel_Right_LowBarttery, "panel_Right_LowBarttery");
            panel_Right_LowBarttery.Name = "panel_Right_LowBarttery";
            // 
            // panel_Direction_LowBarttery
            // 
            panel_Direction_LowBarttery.BackColor = System.Drawing.Color.Transparent;
            panel_Direction_LowBarttery.BackgroundImage = global::MimeRio.Properties.Resources.lowBarttery;
            resources.ApplyResources(panel_Direction_LowBarttery, "panel_Direction_LowBarttery");
            panel_Direction_LowBarttery.Name = "panel_Direction_LowBarttery";
            // 
            // panel_Left_Foot
            // 
            panel_Left_Foot.BackColor = System.Drawing.Color.Transparent;
            panel_Left_Foot.BackgroundImage = global::MimeRio.Properties.Resources.Asset_2;
            resources.ApplyResources(panel_Left_Foot, "panel_Left_Foot");
            panel_Left_Foot.Name = "panel_Left_Foot";
            panel_Left_Foot.Paint += new System.Windows.Forms.PaintEventHandler(panel_Left_Foot_Paint);
            // 
            // button_haptic
            // 
            button_haptic.BackColor = System.Drawing.Color.Transparent;
            button_haptic.BackgroundImage = global::MimeRio.Properties.Resources.haptic;
            resources.ApplyResources(button_haptic, "button_haptic");
            button_haptic.Name = "button_haptic";
            button_haptic.Click += new System.EventHandler(button_haptic_Click);
            button_haptic.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            button_haptic.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // panel_Right_Foot
            // 
            panel_Right_Foot.BackColor = System.Drawing.Color.Transparent;
            panel_Right_Foot.BackgroundImage = global::MimeRio.Properties.Resources.Asset_2;
            resources.ApplyResources(panel_Right_Foot, "panel_Right_Foot");
            panel_Right_Foot.Name = "panel_Right_Foot";
            panel_Right_Foot.Paint += new System.Windows.Forms.PaintEventHandler(panel_Right_Foot_Paint);
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.Transparent;
            panel1.BackgroundImage = global::MimeRio.Properties.Resources.bg_walk_c2_main_center_robot;
            resources.ApplyResources(panel1, "panel1");
            panel1.Controls.Add(pictureBox_Heart_Rate);
            panel1.Controls.Add(panel_Vehicle_Battery_Border);
            panel1.Controls.Add(Button_VR_Holo_Armview);
            panel1.Controls.Add(pictureBox2);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(pictureBox_Calibration);
            panel1.Controls.Add(label_Waist);
            panel1.Controls.Add(panel_Tracker);
            panel1.Controls.Add(label_Heart_Rate_Value);
            panel1.Name = "panel1";
            panel1.Tag = "";
            // 
            // pictureBox_Heart_Rate
            // 
            pictureBox_Heart_Rate.BackColor = System.Drawing.Color.Transparent;
            pictureBox_Heart_Rate.BackgroundImage = global::MimeRio.Properties.Resources.red_heart;
            resources.ApplyResources(pictureBox_Heart_Rate, "pictureBox_Heart_Rate");
            pictureBox_Heart_Rate.Name = "pictureBox_Heart_Rate";
            pictureBox_Heart_Rate.TabStop = false;
            // 
            // panel_Vehicle_Battery_Border
            // 
            panel_Vehicle_Battery_Border.BackColor = System.Drawing.Color.Transparent;
            panel_Vehicle_Battery_Border.BackgroundImage = global::MimeRio.Properties.Resources.armView_battery_img_29;
            resources.ApplyResources(panel_Vehicle_Battery_Border, "panel_Vehicle_Battery_Border");
            panel_Vehicle_Battery_Border.Controls.Add(Heart_Rate_Value);
            panel_Vehicle_Battery_Border.Name = "panel_Vehicle_Battery_Border";
            // 
            // Heart_Rate_Value
            // 
            Heart_Rate_Value.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            Heart_Rate_Value.ForeColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(Heart_Rate_Value, "Heart_Rate_Value");
            Heart_Rate_Value.Name = "Heart_Rate_Value";
            // 
            // Button_VR_Holo_Armview
            // 
            Button_VR_Holo_Armview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            Button_VR_Holo_Armview.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            Button_VR_Holo_Armview.BorderSize = 2;
            Button_VR_Holo_Armview.Controls.Add(label_VR_Holo_Armview);
            resources.ApplyResources(Button_VR_Holo_Armview, "Button_VR_Holo_Armview");
            Button_VR_Holo_Armview.Name = "Button_VR_Holo_Armview";
            // 
            // label_VR_Holo_Armview
            // 
            label_VR_Holo_Armview.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(label_VR_Holo_Armview, "label_VR_Holo_Armview");
            label_VR_Holo_Armview.ForeColor = System.Drawing.Color.White;
            label_VR_Holo_Armview.Name = "label_VR_Holo_Armview";
            label_VR_Holo_Armview.Click += new System.EventHandler(this.label_VR_Holo_Armview_Click);
            label_VR_Holo_Armview.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            label_VR_Holo_Armview.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // pictureBox2
            // 
            pictureBox2.BackColor = System.Drawing.Color.Transparent;
            pictureBox2.BackgroundImage = global::MimeRio.Properties.Resources.armband_connector_2;
            resources.ApplyResources(pictureBox2, "pictureBox2");
            pictureBox2.Name = "pictureBox2";
            pictureBox2.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.ForeColor = System.Drawing.Color.White;
            label1.Name = "label1";
            // 
            // pictureBox_Calibration
            // 
            pictureBox_Calibration.BackgroundImage = global::MimeRio.Properties.Resources.bg_walk_c2_main_center_calibration;
            resources.ApplyResources(pictureBox_Calibration, "pictureBox_Calibration");
            pictureBox_Calibration.Name = "pictureBox_Calibration";
            pictureBox_Calibration.TabStop = false;
            pictureBox_Calibration.Click += new System.EventHandler(this.pictureBox_Calibration_Click);
            pictureBox_Calibration.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            pictureBox_Calibration.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // label_Waist
            // 
            label_Waist.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(label_Waist, "label_Waist");
            label_Waist.ForeColor = System.Drawing.Color.White;
            label_Waist.Name = "label_Waist";
            // 
            // panel_Tracker
            // 
            panel_Tracker.BackColor = System.Drawing.Color.Transparent;
            panel_Tracker.BackgroundImage = global::MimeRio.Properties.Resources.renritro_Tracker;
            resources.ApplyResources(panel_Tracker, "panel_Tracker");
            panel_Tracker.Name = "panel_Tracker";
            panel_Tracker.Click += new System.EventHandler(this.panel_Tracker_Click);
            panel_Tracker.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            panel_Tracker.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // label_Heart_Rate_Value
            // 
            resources.ApplyResources(label_Heart_Rate_Value, "label_Heart_Rate_Value");
            label_Heart_Rate_Value.BackColor = System.Drawing.Color.Transparent;
            label_Heart_Rate_Value.ForeColor = System.Drawing.Color.White;
            label_Heart_Rate_Value.Name = "label_Heart_Rate_Value";
            // 
            // pictureBox_Armband_Icon
            // 
            pictureBox_Armband_Icon.BackgroundImage = global::MimeRio.Properties.Resources.armband_icon;
            resources.ApplyResources(pictureBox_Armband_Icon, "pictureBox_Armband_Icon");
            pictureBox_Armband_Icon.Name = "pictureBox_Armband_Icon";
            pictureBox_Armband_Icon.TabStop = false;
            pictureBox_Armband_Icon.Click += new System.EventHandler(this.label_VR_Armband_Click);
            pictureBox_Armband_Icon.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            pictureBox_Armband_Icon.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // panel_Right_Foot1
            // 
            panel_Right_Foot1.BackColor = System.Drawing.Color.Transparent;
            panel_Right_Foot1.BackgroundImage = global::MimeRio.Properties.Resources.Asset_2;
            resources.ApplyResources(panel_Right_Foot1, "panel_Right_Foot1");
            panel_Right_Foot1.Name = "panel_Right_Foot1";
            // 
            // panel_Left_Foot1
            // 
            panel_Left_Foot1.BackColor = System.Drawing.Color.Transparent;
            panel_Left_Foot1.BackgroundImage = global::MimeRio.Properties.Resources.Asset_2;
            resources.ApplyResources(panel_Left_Foot1, "panel_Left_Foot1");
            panel_Left_Foot1.Name = "panel_Left_Foot1";
            // 
            // Home_Form_Walk_C2_Main
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(31)))), ((int)(((byte)(33)))));
            BackgroundImage = global::MimeRio.Properties.Resources.bg_Home_Form_Walk_C2_Main_1;
            Controls.Add(panel_Left_Foot1);
            Controls.Add(panel_Right_Foot1);
            Controls.Add(panel2);
            Controls.Add(pictureBox_Armband_Icon);
            Controls.Add(panel_Vehicle);
            Controls.Add(panel_Left_LowBarttery);
            Controls.Add(panel_Right_LowBarttery);
            Controls.Add(panel_Direction_LowBarttery);
            Controls.Add(panel_Left_Foot);
            Controls.Add(button_haptic);
            Controls.Add(label_Waist_Title);
            Controls.Add(label_Right_Foot_Title);
            Controls.Add(label_Left_Foot_Title);
            Controls.Add(label_HMD_Title);
            Controls.Add(label_HMD);
            Controls.Add(panel_Right_Foot);
            Controls.Add(panel1);
            DoubleBuffered = true;
            ForeColor = System.Drawing.Color.Transparent;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "Home_Form_Walk_C2_Main";
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(Home_Form_Walk_C2_Main_FormClosed);
            Shown += new System.EventHandler(Status_Form_Shown);
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(picAUTO_1)).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox_Heart_Rate)).EndInit();
            panel_Vehicle_Battery_Border.ResumeLayout(false);
            Button_VR_Holo_Armview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox_Calibration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox_Armband_Icon)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
