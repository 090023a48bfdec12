/*
 * Runs the bottom home strip of the gateway window for one device type. The constructor sets the
 * device label, logo and embedded option form. After that, two timers keep the strip current. A 30
 * ms flash timer rechecks sensor firmware flags, places the receiver-status icon, status text and
 * hint, and decides whether the arrow for other connected device types should appear. A 200 ms
 * timer refreshes the global step and distance totals. Clicking the arrow lays out a logo for each
 * other connected type, and clicking one of those logos restarts the gateway for that type behind
 * a modal switching popup.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IxviLio;
using System.Threading;
using RENRITRO_Helper;
using static IxviLio.ComUtility;
using NorveRio;
using ZalmeTro;
using MimeRio;
using RenlaVo;

namespace Gateway
{
    public partial class Form_Bottom_Home_New : Form
    {
        #region 頂置Form
        /// <summary>
        /// System-command message id; WndProc compares incoming messages against it.
        /// </summary>
        private const int WM_SYSCOMMAND = 0X0112;  //系统命令
        /// <summary>
        /// System-command code that WndProc neutralises when it arrives with WM_SYSCOMMAND.
        /// </summary>
        private const int SC_CLOSE = 0XF060;    //关闭表单

        /// <summary>
        /// Runs when the window handle is created, so the style change below applies to the whole
        /// lifetime of the form's handle.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // ORs one extended window style bit into the base parameters, leaving every style
                // the base class already set untouched.
                cp.ExStyle |= 0x2000000;
                return cp;
            }
        }

        /// <summary>
        /// Intercepts every window message before the default handling.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if ((m.Msg == WM_SYSCOMMAND) && ((int)m.WParam == SC_CLOSE))
            {
                // Clearing WParam means the base handler receives a system command other than
                // SC_CLOSE, so a close requested through the system-command path does nothing;
                // other commands and messages pass through unchanged.
                m.WParam = IntPtr.Zero;   //禁止关闭窗体
            }
            base.WndProc(ref m);
        }
        #endregion

        /// <summary>
        /// Separate from the designer's timer1 and not added to the components container, so
        /// FormClosed is the place where it is stopped and disposed.
        /// </summary>
        System.Windows.Forms.Timer Flash_Timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Set once by the constructor before the first status pass; both hint methods read it to
        /// decide whether Button_Receiver_Hint may be shown at all.
        /// </summary>
        private bool isshowHint = true;
        #region 顯示控制器/sensor圖標
        /// <summary>
        /// Lays out one logo for each other connected device type in a row to the right of
        /// panel_Left, then places the hide arrow after the last one. It is only reached from
        /// pictureBox_devices_show_Click, which hides the show arrow first so the guard below lets
        /// the layout run.
        /// </summary>
        private void panel_Left_MouseDown(object sender, MouseEventArgs e)
        {

            int Devices_Number = 0;
            // Start slot: 45 px in from panel_Left's right edge, level with the panel's top.
            Point logo_position = new Point(panel_Left.Location.X + panel_Left.Width - 45, panel_Left.Location.Y);

            int logo_left_padd = 0;

            // For these five types the start slot is nudged by the sensor status icon in use; any
            // other type, loco included, starts 100 px further left instead.
            if (ComUtility.RENRITRODevice == RENRITRODeviceType.walk_c2 || ComUtility.RENRITRODevice == RENRITRODeviceType.loco_s ||
                ComUtility.RENRITRODevice == RENRITRODeviceType.walk_c || ComUtility.RENRITRODevice == RENRITRODeviceType.walk_c2_core || ComUtility.RENRITRODevice == RENRITRODeviceType.walk_c2_plus_enhanced)
            {
                // Example: panel_Left at X 0 with width 390 and status Disconnected gives 0 + 390
                // - 45 + 10 = 355; Unpaired gives 342; Connected or an unknown status gives 345.
                switch (SystemInfo.c2SensorsStatus)
                {
                    case SystemInfo.C2SensorsStatus.Connected:
                        logo_left_padd = 0;
                        break;
                    case SystemInfo.C2SensorsStatus.Disconnected:
                        logo_left_padd = 10;
                        break;
                    case SystemInfo.C2SensorsStatus.Unpaired:
                        logo_left_padd = -3;
                        break;
                    default:
                        logo_left_padd = 0;
                        break;
                }
                // Rebuilt from scratch rather than adjusted, so the padding is applied exactly
                // once.
                logo_position = new Point(panel_Left.Location.X + panel_Left.Width - 45 + logo_left_padd, panel_Left.Location.Y);
            }
            else
            {
                // For loco and any unlisted type: 0 + 390 - 45 - 100 = 245 with the same panel.
                logo_position = new Point(panel_Left.Location.X + panel_Left.Width - 45-100, panel_Left.Location.Y);
            }

            // Skips all layout while the show arrow is visible, so a direct call while the arrow
            // is up changes nothing.
            if (pictureBox_devices_show.Visible == false)
            {
                // Each block shows a type only if its connect flag is set and it is not the active
                // device, so the current device never appears among the switch targets.
                if (KATSDKInterfaceHelper.loco_connect && ComUtility.RENRITRODevice != RENRITRODeviceType.loco)
                {
                    pictureBox_logo_loco.Location = logo_position;
                    pictureBox_logo_loco.Visible = true;
                    // Advances the slot by this box's own width. For example, with loco and walk_c
                    // both connected and walk_c2 active, loco sits at 355 and walk_c at 355 plus
                    // loco's width.
                    logo_position = new Point(logo_position.X + pictureBox_logo_loco.Size.Width, logo_position.Y);
                    Devices_Number++;
                }

                if (KATSDKInterfaceHelper.loco_s_connect && ComUtility.RENRITRODevice != RENRITRODeviceType.loco_s)
                {
                    pictureBox_logo_loco_s.Location = logo_position;
                    pictureBox_logo_loco_s.Visible = true;
                    logo_position = new Point(logo_position.X + pictureBox_logo_loco_s.Size.Width, logo_position.Y);
                    Devices_Number++;
                }

                if (KATSDKInterfaceHelper.walk_c_connect && ComUtility.RENRITRODevice != RENRITRODeviceType.walk_c)
                {
                    pictureBox_logo_walk_c.Location = logo_position;
                    pictureBox_logo_walk_c.Visible = true;
                    logo_position = new Point(logo_position.X + pictureBox_logo_walk_c.Size.Width, logo_position.Y);
                    Devices_Number++;
                }

                if (KATSDKInterfaceHelper.walk_c2_connect && ComUtility.RENRITRODevice != RENRITRODeviceType.walk_c2)
                {
                    pictureBox_logo_walk_c2.Location = logo_position;
                    pictureBox_logo_walk_c2.Visible = true;
                    logo_position = new Point(logo_position.X + pictureBox_logo_walk_c2.Size.Width, logo_position.Y);
                    Devices_Number++;
                }

                if (KATSDKInterfaceHelper.walk_c2_core_connect && ComUtility.RENRITRODevice != RENRITRODeviceType.walk_c2_core)
                {
                    pictureBox_logo_walk_c2_core.Location = logo_position;
                    pictureBox_logo_walk_c2_core.Visible = true;
                    logo_position = new Point(logo_position.X + pictureBox_logo_walk_c2_core.Size.Width, logo_position.Y);
                    Devices_Number++;
                }

                if (KATSDKInterfaceHelper.walk_c2_plus_enhanced_connect && ComUtility.RENRITRODevice != RENRITRODeviceType.walk_c2_plus_enhanced)
                {
                    pictureBox_logo_walk_c2e.Location = logo_position;
                    pictureBox_logo_walk_c2e.Visible = true;
                    logo_position = new Point(logo_position.X + pictureBox_logo_walk_c2e.Size.Width, logo_position.Y);
                    Devices_Number++;
                }


                // When nothing else is connected the count stays 0, and neither the main logo
                // image nor the hide arrow is touched.
                if (Devices_Number > 0)
                {
                    // Clears only the Image; the device picture set as BackgroundImage by the
                    // constructor stays.
                    pictureBox_Logo.Image = null;
                    // After the loop the slot is just past the last logo; the hide arrow goes 10
                    // px left of that point at a fixed Y of 4.
                    logo_position.X = logo_position.X - 10;
                    logo_position.Y = 4;
                    pictureBox_devices_hide.Location = logo_position;
                    pictureBox_devices_hide.Visible = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// Builds the strip for the given device type. isshowHint defaults to true and gates the
        /// receiver hint banner.
        /// </summary>
        public Form_Bottom_Home_New(RENRITRODeviceType renriTroDeviceType,bool isshowHint =true)
        {
            InitializeComponent();
            // Stored before the first Flash_Timer_Tick below, because that pass may already show
            // or hide the hint.
            this.isshowHint = isshowHint;
            picReceiverStatus.BackgroundImage = Gateway.Properties.Resources.c2_Sensors_Connected;
            picReceiverStatus1.BackgroundImage = Gateway.Properties.Resources.c2_Sensors_Disconnected;
            picReceiverStatus2.BackgroundImage = Gateway.Properties.Resources.c2_Sensors_Unpaired;
            picReceiverStatus.Visible = false;
            picReceiverStatus1.Visible = false;
            picReceiverStatus2.Visible = false;
            label_Status.Visible = false;
            // Types outside these six cases keep the designer's label and logo and open no option
            // form in panel_Bottom_1.
            switch (renriTroDeviceType)
            {
                case RENRITRODeviceType.loco:
                    label_step.Text = "RENRITRO loco";
                    pictureBox_Logo.BackgroundImage = Gateway.Properties.Resources.pic_loco;
                    label_Status.Visible = true;
                    // Both loco and loco_s embed the LocoS option form; the three Walk C 2
                    // variants share the Walk_C2 form.
                    OpenForm(new Controller_Option_Bottom_Form_LocoS(true), panel_Bottom_1);
                    break;
                case RENRITRODeviceType.walk_c:
                    label_step.Text = "RENRITRO Walk C";
                    pictureBox_Logo.BackgroundImage = Gateway.Properties.Resources.pic_walkc;
                    label_Status.Visible = true;
                    OpenForm(new Controller_Option_Bottom_Form_Walk_C(true), panel_Bottom_1);
                    break;
                case RENRITRODeviceType.loco_s:
                    label_step.Text = "RENRITRO loco S";
                    pictureBox_Logo.BackgroundImage = Gateway.Properties.Resources.pic_locos;
                    label_Status.Visible = true;
                    OpenForm(new Controller_Option_Bottom_Form_LocoS(true), panel_Bottom_1);
                    break;
                case RENRITRODeviceType.walk_c2:
                    label_step.Text = "RENRITRO Walk C 2";
                    pictureBox_Logo.BackgroundImage = Gateway.Properties.Resources.pic_walkc2;
                    picReceiverStatus.Visible = true;
                    label_Status.Visible = true;
                    OpenForm(new Controller_Option_Bottom_Form_Walk_C2(true), panel_Bottom_1);
                    break;
                case RENRITRODeviceType.walk_c2_core:
                    label_step.Width = 200;
                    label_step.Text = "RENRITRO Walk C 2 Core";
                    pictureBox_Logo.BackgroundImage = Gateway.Properties.Resources.pic_walkc2_core;
                    picReceiverStatus.Visible = true;
                    OpenForm(new Controller_Option_Bottom_Form_Walk_C2(true), panel_Bottom_1);
                    label_Status.Visible = true;
                    break;
                case RENRITRODeviceType.walk_c2_plus_enhanced:
                    label_step.Width = 200;
                    label_step.Text = "RENRITRO Walk C 2+ E";
                    pictureBox_Logo.BackgroundImage = Gateway.Properties.Resources.pic_walkc2_core;
                    picReceiverStatus.Visible = true;
                    OpenForm(new Controller_Option_Bottom_Form_Walk_C2(true), panel_Bottom_1);
                    label_Status.Visible = true;
                    break;
            }

            // One synchronous pass of each timer handler fills in status and statistics before the
            // form is first shown, instead of waiting for the first tick.
            Flash_Timer_Tick(null, null);

            timer1_Tick(null, null);
            // Each tick handler re-enables its own timer on exit, so the flash timer is already
            // enabled here. Its Tick handler is attached immediately after on this same thread,
            // before any tick can be delivered.
            Sensors_Status_Update();

            // 30 ms between status passes; each pass turns the timer off while it runs.
            Flash_Timer.Interval = 30;
            Flash_Timer.Tick += new EventHandler(Flash_Timer_Tick);
            Flash_Timer.Enabled = true;
            timer1.Enabled = true;
        }

        /// <summary>
        /// Shows the disconnected hint only for the three Walk C 2 variants. For other types the
        /// banner is hidden, whatever isshowHint says.
        /// </summary>
        private void picReceiverStatus1ShowHint()
        {
            if (ComUtility.RENRITRODevice == RENRITRODeviceType.walk_c2 || ComUtility.RENRITRODevice == RENRITRODeviceType.walk_c2_core || ComUtility.RENRITRODevice == RENRITRODeviceType.walk_c2_plus_enhanced)
            {
                // Wide banner for the longer disconnected text; picReceiverStatus2ShowHint uses a
                // smaller 255 x 23 size.
                Button_Receiver_Hint.Size = new Size(685, 35);
                if (isshowHint)
                {
                    Button_Receiver_Hint.Visible = true;
                }
                else
                {
                    Button_Receiver_Hint.Visible = false;
                }
                label8.Text = TranslateHelper.DeviceStatusIndicatorDisconnected;
            }
            else
            {
                Button_Receiver_Hint.Visible = false;
            }
        }

        /// <summary>
        /// Unpaired hint. Unlike the disconnected case it applies to every device type that reaches
        /// the Unpaired status branch.
        /// </summary>
        private void picReceiverStatus2ShowHint()
        {
            Button_Receiver_Hint.Size = new Size(255, 23);
            if (isshowHint)
            {
                Button_Receiver_Hint.Visible = true;
            }
            else
            {
                Button_Receiver_Hint.Visible = false;
            }
            label8.Text = TranslateHelper.DeviceStatusIndicatorUnpaired;
        }

        /// <summary>
        /// Owner-draw handler that paints the tooltip's background, border and text with default
        /// text formatting, so the colours set on the ToolTip component are used.
        /// </summary>
        private void ToolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText(TextFormatFlags.Default);
        }

        #region sensor 韌體
        /// <summary>
        /// Recomputes the four firmware-update flags for the active device and shows the update
        /// icon if any flag is set. For device types other than loco, walk_c and loco_s the flags
        /// are not rewritten here, so the icon follows whatever values they already hold.
        /// </summary>
        private void Sensors_Status_Update()
        {
            if (ComUtility.RENRITRODevice == RENRITRODeviceType.loco)
            {
                // A sensor is only checked for new firmware when a major version has been read
                // (non-zero) and its status reads 1; otherwise its flag is forced to false so a
                // disconnected sensor cannot keep the icon lit.
                if (MotionDriver.Left_Version_Major != 0 && KATSDKInterfaceHelper.L_status == 1)
                {
                    System_Info.L_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.LEFT_FOOT);
                }
                else
                {
                    System_Info.L_Sensor_Version_Ready_Update = false;
                }

                if (MotionDriver.Right_Version_Major != 0 && KATSDKInterfaceHelper.R_status == 1)
                {
                    System_Info.R_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.RIGHT_FOOT);
                }
                else
                {
                    System_Info.R_Sensor_Version_Ready_Update = false;
                }

                if (MotionDriver.Waist_Version_Major != 0 && KATSDKInterfaceHelper.Compass_status == 1)
                {
                    System_Info.W_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.WAIST);
                }
                else
                {
                    System_Info.W_Sensor_Version_Ready_Update = false;
                }

                if (MotionDriver.Receiver_Version_Major != 0 && KATSDKInterfaceHelper.Receiver_status == 1)
                {
                    System_Info.Receiver_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.RECEIVER);
                }
                else
                {
                    System_Info.Receiver_Sensor_Version_Ready_Update = false;
                }
            }
            else if (ComUtility.RENRITRODevice == RENRITRODeviceType.walk_c)
            {
                // Same four checks as the loco branch, but the connection statuses come from
                // Walk_C_Param.Walk_C_Driver instead of KATSDKInterfaceHelper.
                if (MotionDriver.Left_Version_Major != 0 && Walk_C_Param.Walk_C_Driver.L_status == 1)
                {
                    System_Info.L_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.LEFT_FOOT);
                }
                else
                {
                    System_Info.L_Sensor_Version_Ready_Update = false;
                }

                if (MotionDriver.Right_Version_Major != 0 && Walk_C_Param.Walk_C_Driver.R_status == 1)
                {
                    System_Info.R_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.RIGHT_FOOT);
                }
                else
                {
                    System_Info.R_Sensor_Version_Ready_Update = false;
                }

                if (MotionDriver.Waist_Version_Major != 0 && Walk_C_Param.Walk_C_Driver.Compass_status == 1)
                {
                    System_Info.W_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.WAIST);
                }
                else
                {
                    System_Info.W_Sensor_Version_Ready_Update = false;
                }

                if (MotionDriver.Receiver_Version_Major != 0 && Walk_C_Param.Walk_C_Driver.Receiver_status == 1)
                {
                    System_Info.Receiver_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.RECEIVER);
                }
                else
                {
                    System_Info.Receiver_Sensor_Version_Ready_Update = false;
                }
            }
            else if (ComUtility.RENRITRODevice == RENRITRODeviceType.loco_s)
            {
                if (MotionDriver.Left_Version_Major != 0 && KATSDKInterfaceHelper.L_status == 1)
                {
                    System_Info.L_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.LEFT_FOOT);
                }
                else
                {
                    System_Info.L_Sensor_Version_Ready_Update = false;
                }

                if (MotionDriver.Right_Version_Major != 0 && KATSDKInterfaceHelper.R_status == 1)
                {
                    System_Info.R_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.RIGHT_FOOT);
                }
                else
                {
                    System_Info.R_Sensor_Version_Ready_Update = false;
                }

                if (MotionDriver.Waist_Version_Major != 0 && KATSDKInterfaceHelper.Compass_status == 1)
                {
                    System_Info.W_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.WAIST);
                }
                else
                {
                    System_Info.W_Sensor_Version_Ready_Update = false;
                }

                if (MotionDriver.Receiver_Version_Major != 0 && KATSDKInterfaceHelper.Receiver_status == 1)
                {
                    System_Info.Receiver_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.RECEIVER);
                }
                else
                {
                    System_Info.Receiver_Sensor_Version_Ready_Update = false;
                }
            }

            // The global IMU_SENSOR_FIRMWARE_ALREADY flag is true only when none of the four
            // sensors needs an update.
            if (System_Info.L_Sensor_Version_Ready_Update == false && System_Info.R_Sensor_Version_Ready_Update == false &&
                System_Info.W_Sensor_Version_Ready_Update == false && System_Info.Receiver_Sensor_Version_Ready_Update == false)
            {
                MocapDriver.IMU_SENSOR_FIRMWARE_ALREADY = true;
                Picturebox_Sensor_Update.Visible = false;
            }
            else
            {
                MocapDriver.IMU_SENSOR_FIRMWARE_ALREADY = false;
                Picturebox_Sensor_Update.Visible = true;
            }
        }
        #endregion
        /// <summary>
        /// Runs every 30 ms and once from the constructor. It refreshes firmware flags, the status
        /// icon, text and position, the hint banner, and whether the show arrow is offered.
        /// </summary>
        private void Flash_Timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Disabled for the length of the pass and re-enabled on both the normal and the
                // exception path, so one failing pass never stops later ones.
                Flash_Timer.Enabled = false;

                Sensors_Status_Update();

                // Both branches below reset this to 0 before using it, so every position and width
                // in this method uses an offset of 0.
                int reciverpadd = 38;

                // Both branches place the three status icons at X 219 and the status label at X
                // 242.
                if (ComUtility.RENRITRODevice == RENRITRODeviceType.walk_c2_core || ComUtility.RENRITRODevice == RENRITRODeviceType.walk_c2_plus_enhanced)
                {
                    reciverpadd = 0;

                    picReceiverStatus.Location = new Point(219 + reciverpadd, 7);
                    picReceiverStatus1.Location = new Point(219 + reciverpadd, 7);
                    picReceiverStatus2.Location = new Point(219 + reciverpadd, 7);
                    label_Status.Location = new Point(242 + reciverpadd, 8);
                }
                else
                {
                    reciverpadd = 0;

                    picReceiverStatus.Location = new Point(219, 7);
                    picReceiverStatus1.Location = new Point(219, 7);
                    picReceiverStatus2.Location = new Point(219, 7);
                    label_Status.Location = new Point(242, 8);
                }


                // Covers the six device types handled elsewhere in this form; any other type falls
                // to the else branch, which hides all status icons and the hint.
                if (ComUtility.RENRITRODevice == RENRITRODeviceType.walk_c2 ||
                    ComUtility.RENRITRODevice == RENRITRODeviceType.walk_c ||
                    ComUtility.RENRITRODevice == RENRITRODeviceType.loco_s ||
                    ComUtility.RENRITRODevice == RENRITRODeviceType.walk_c2_core ||
                    ComUtility.RENRITRODevice == RENRITRODeviceType.loco ||
                    ComUtility.RENRITRODevice == RENRITRODeviceType.walk_c2_plus_enhanced)
                {
                    // Fixed width of 390; panel_Left_MouseDown computes its start slot from this
                    // width.
                    panel_Left.Width = 390 + reciverpadd;

                    // Exactly one of the three status icons is made visible per known status. The
                    // show arrow moves a few pixels (340, 350, 337) to sit beside the differently
                    // sized icon.
                    switch (SystemInfo.c2SensorsStatus)
                    {
                        case SystemInfo.C2SensorsStatus.Connected:
                            label_Status.Text = "[Connected]";
                            picReceiverStatus.Visible = true;
                            picReceiverStatus1.Visible = false;
                            picReceiverStatus2.Visible = false;
                            pictureBox_devices_show.Location = new Point(340 + reciverpadd, 0);
                            Button_Receiver_Hint.Visible = false;
                            break;
                        case SystemInfo.C2SensorsStatus.Disconnected:
                            label_Status.Text = "[Disconnected]";
                            picReceiverStatus.Visible = false;
                            picReceiverStatus1.Visible = true;
                            picReceiverStatus2.Visible = false;
                            pictureBox_devices_show.Location = new Point(350 + reciverpadd, 0);
                            picReceiverStatus1ShowHint();
                            break;
                        case SystemInfo.C2SensorsStatus.Unpaired:
                            label_Status.Text = "[" + TranslateHelper.SensorManagerUnpaired + "]";
                            picReceiverStatus.Visible = false;
                            picReceiverStatus1.Visible = false;
                            picReceiverStatus2.Visible = true;
                            pictureBox_devices_show.Location = new Point(337 + reciverpadd, 0);
                            picReceiverStatus2ShowHint();
                            break;
                        // An unrecognised status leaves the icons and label text as they were and
                        // only resets the arrow position and hides the hint.
                        default:
                            pictureBox_devices_show.Location = new Point(340 + reciverpadd, 0);
                            Button_Receiver_Hint.Visible = false;
                            break;
                    }
                }
                else
                {
                    pictureBox_devices_show.Location = new Point(230 + reciverpadd, 0);
                    picReceiverStatus.Visible = false;
                    picReceiverStatus1.Visible = false;
                    picReceiverStatus2.Visible = false;
                    Button_Receiver_Hint.Visible = false;
                }

                #region 滑鼠事件
                // While the hide arrow is showing (other logos laid out), the show arrow is left
                // alone; otherwise its visibility is recalculated every pass.
                if (pictureBox_devices_hide.Visible == false)
                {
                    try
                    {
                        // Exceptions from the recalculation are swallowed here so they do not skip
                        // re-enabling the timer.
                        panel_Left_MouseEnter(null, null);
                    }
                    catch (Exception)
                    {

                    }

                }
                #endregion

                // Re-armed only after all layout work, so passes never overlap.
                Flash_Timer.Enabled = true;
            }
            catch (Exception)
            {
                // Re-armed even after a failure so the status display keeps refreshing.
                Flash_Timer.Enabled = true;
            }
        }

        #region 偵測是否連接控制器和按鈕功能

        /// <summary>
        /// Shared MouseEnter handler for the device-manager button and every clickable picture box,
        /// giving them a hand cursor over the whole form.
        /// </summary>
        private void Panel_Reconnect_MouseEnter(object sender, EventArgs e)
        {
            // 鼠标悬停按一次
            this.Cursor = Cursors.Hand;
        }

        private void Panel_Reconnect_MouseLeave(object sender, EventArgs e)
        {
            // 鼠标离开按一次
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Pressed look: background alpha drops from 51 to 25, the border gains transparency and
        /// the text turns grey.
        /// </summary>
        private void Panel_Reconnect_MouseDown(object sender, MouseEventArgs e)
        {
            Panel_Device_Manager.BackColor = Color.FromArgb(25, 5, 195, 222);
            Panel_Device_Manager.BorderColor = Color.FromArgb(127, 5, 195, 222);
            label_Button_Device_Manager.ForeColor = Color.FromArgb(142, 164, 174);
        }

        /// <summary>
        /// Restores the resting colours set in the designer, then opens the device manager that
        /// matches the active device type.
        /// </summary>
        private void Panel_Reconnect_MouseUp(object sender, MouseEventArgs e)
        {
            Panel_Device_Manager.BackColor = Color.FromArgb(51, 5, 195, 222);
            Panel_Device_Manager.BorderColor = Color.FromArgb(5, 195, 222);
            label_Button_Device_Manager.ForeColor = Color.White;

            // Each branch passes a type-and-assembly string to the plugin loader with formParent
            // as owner. An unlisted device type opens nothing.
            if (ComUtility.RENRITRODevice == RENRITRODeviceType.loco)
            {
                new PluginHelper().LoadPlugInForm(SystemInfo.formParent, "NorveRio.Device_Manager_Form,NorveRio.dll", ParameterType.Full);
            }
            else if (ComUtility.RENRITRODevice == RENRITRODeviceType.walk_c)
            {
                new PluginHelper().LoadPlugInForm(SystemInfo.formParent, "ZalmeTro.Device_Manager_Form_Walk_C,ZalmeTro.dll", ParameterType.Full);
            }
            else if (ComUtility.RENRITRODevice == RENRITRODeviceType.loco_s)
            {
                new PluginHelper().LoadPlugInForm(SystemInfo.formParent, "RENRITRO_LocoS_Dx.Device_Manager_Form_Loco_S,RENRITRO_LocoS_Dx.dll", ParameterType.Full);
            }
            else if (ComUtility.RENRITRODevice == RENRITRODeviceType.walk_c2)
            {
                // walk_c2, walk_c2_core and walk_c2_plus_enhanced all load the same device-manager
                // form.
                new PluginHelper().LoadPlugInForm(SystemInfo.formParent, "MimeRio.Device_Manager_Form_Walk_C2,MimeRio.dll", ParameterType.Full);
            }
            else if (ComUtility.RENRITRODevice == RENRITRODeviceType.walk_c2_core)
            {
                new PluginHelper().LoadPlugInForm(SystemInfo.formParent, "MimeRio.Device_Manager_Form_Walk_C2,MimeRio.dll", ParameterType.Full);
            }
            else if (ComUtility.RENRITRODevice == RENRITRODeviceType.walk_c2_plus_enhanced)
            {
                new PluginHelper().LoadPlugInForm(SystemInfo.formParent, "MimeRio.Device_Manager_Form_Walk_C2,MimeRio.dll", ParameterType.Full);
            }
        }

        /// <summary>
        /// Lets the label inside the button show the same hand cursor as its panel.
        /// </summary>
        private void label_Button_Reconnect_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// The label forwards press and release to the panel handlers so the two behave as one
        /// button.
        /// </summary>
        private void label_Button_Reconnect_MouseDown(object sender, MouseEventArgs e)
        {
            Panel_Reconnect_MouseDown(sender, e);
        }

        private void label_Button_Reconnect_MouseUp(object sender, MouseEventArgs e)
        {
            Panel_Reconnect_MouseUp(sender, e);
        }

        #endregion

        /// <summary>
        /// For the active device type, offers the show arrow when at least one other type reports
        /// connected, and hides both arrows when none does. It is called on every flash pass while
        /// the hide arrow is not visible.
        /// </summary>
        private void panel_Left_MouseEnter(object sender, EventArgs e)
        {
            // Each branch omits the active type's own connect flag from its check.
            if (ComUtility.RENRITRODevice == RENRITRODeviceType.loco)
            {
                if (KATSDKInterfaceHelper.loco_s_connect || KATSDKInterfaceHelper.walk_c_connect || KATSDKInterfaceHelper.walk_c2_connect || KATSDKInterfaceHelper.walk_c2_core_connect || KATSDKInterfaceHelper.walk_c2_plus_enhanced_connect)
                {
                    if (pictureBox_devices_show.Visible == false)
                    {
                        pictureBox_devices_show.Visible = true;
                        pictureBox_devices_show.BringToFront();
                    }
                }
                else
                {
                    // With no other device connected, the hide arrow is cleared too, so neither
                    // arrow stays on screen.
                    pictureBox_devices_show.Visible = false;
                    pictureBox_devices_hide.Visible = false;
                }
            }
            else if (ComUtility.RENRITRODevice == RENRITRODeviceType.loco_s)
            {
                if (KATSDKInterfaceHelper.loco_connect || KATSDKInterfaceHelper.walk_c_connect || KATSDKInterfaceHelper.walk_c2_connect || KATSDKInterfaceHelper.walk_c2_core_connect || KATSDKInterfaceHelper.walk_c2_plus_enhanced_connect)
                {
                    if (pictureBox_devices_show.Visible == false)
                    {
                        pictureBox_devices_show.Visible = true;
                        pictureBox_devices_show.BringToFront();
                    }
                }
                else
                {
                    pictureBox_devices_show.Visible = false;
                    pictureBox_devices_hide.Visible = false;
                }
            }
            else if (ComUtility.RENRITRODevice == RENRITRODeviceType.walk_c)
            {
                if (KATSDKInterfaceHelper.loco_connect || KATSDKInterfaceHelper.loco_s_connect || KATSDKInterfaceHelper.walk_c2_connect || KATSDKInterfaceHelper.walk_c2_core_connect || KATSDKInterfaceHelper.walk_c2_plus_enhanced_connect)
                {
                    if (pictureBox_devices_show.Visible == false)
                    {
                        pictureBox_devices_show.Visible = true;
                        pictureBox_devices_show.BringToFront();
                    }
                }
                else
                {
                    pictureBox_devices_show.Visible = false;
                    pictureBox_devices_hide.Visible = false;
                }
            }
            else if (ComUtility.RENRITRODevice == RENRITRODeviceType.walk_c2)
            {
                if (KATSDKInterfaceHelper.loco_connect || KATSDKInterfaceHelper.loco_s_connect || KATSDKInterfaceHelper.walk_c_connect || KATSDKInterfaceHelper.walk_c2_core_connect || KATSDKInterfaceHelper.walk_c2_plus_enhanced_connect)
                {
                    if (pictureBox_devices_show.Visible == false)
                    {
                        pictureBox_devices_show.Visible = true;
                        pictureBox_devices_show.BringToFront();
                    }
                }
                else
                {
                    pictureBox_devices_show.Visible = false;
                    pictureBox_devices_hide.Visible = false;
                }
            }
            else if (ComUtility.RENRITRODevice == RENRITRODeviceType.walk_c2_core)
            {
                // The Walk C 2 Core branch also checks walk_c2_plus_enhanced_connect, so a
                // connected 2+ E alone brings up the arrow here.
                if (KATSDKInterfaceHelper.loco_connect || KATSDKInterfaceHelper.loco_s_connect || KATSDKInterfaceHelper.walk_c_connect || KATSDKInterfaceHelper.walk_c2_connect || KATSDKInterfaceHelper.walk_c2_plus_enhanced_connect)
                {
                    if (pictureBox_devices_show.Visible == false)
                    {
                        pictureBox_devices_show.Visible = true;
                        pictureBox_devices_show.BringToFront();
                    }
                }
                else
                {
                    pictureBox_devices_show.Visible = false;
                    pictureBox_devices_hide.Visible = false;
                }
            }
            else if (ComUtility.RENRITRODevice == RENRITRODeviceType.walk_c2_plus_enhanced)
            {
                if (KATSDKInterfaceHelper.loco_connect || KATSDKInterfaceHelper.loco_s_connect || KATSDKInterfaceHelper.walk_c_connect || KATSDKInterfaceHelper.walk_c2_connect || KATSDKInterfaceHelper.walk_c2_core_connect)
                {
                    if (pictureBox_devices_show.Visible == false)
                    {
                        pictureBox_devices_show.Visible = true;
                        pictureBox_devices_show.BringToFront();
                    }
                }
                else
                {
                    pictureBox_devices_show.Visible = false;
                    pictureBox_devices_hide.Visible = false;
                }
            }
        }

        /// <summary>
        /// Hides the show arrow only; the hide arrow and any laid-out logos keep their state.
        /// </summary>
        private void panel_Left_MouseLeave(object sender, EventArgs e)
        {
            pictureBox_devices_show.Visible = false;
        }


        /// <summary>
        /// Swaps the arrows and then lays out the other-device logos.
        /// </summary>
        private void pictureBox_devices_show_Click(object sender, EventArgs e)
        {
            pictureBox_devices_hide.Visible = true;
            pictureBox_devices_show.Visible = false;
            // Must run after the show arrow is hidden, because panel_Left_MouseDown does nothing
            // while that arrow is visible.
            panel_Left_MouseDown(null, null);
        }

        /// <summary>
        /// Hides all six logos and the hide arrow. The next flash pass then sees the hide arrow
        /// invisible and can bring the show arrow back.
        /// </summary>
        private void pictureBox_devices_hide_Click(object sender, EventArgs e)
        {
            pictureBox_logo_loco.Visible = false;
            pictureBox_logo_loco_s.Visible = false;
            pictureBox_logo_walk_c.Visible = false;
            pictureBox_logo_walk_c2.Visible = false;
            pictureBox_logo_walk_c2e.Visible = false;
            pictureBox_logo_walk_c2_core.Visible = false;
            pictureBox_devices_hide.Visible = false;
        }

        /// <summary>
        /// Switches the gateway to loco: it takes focus, requests a restart for that type, then
        /// blocks on a modal switching popup until it closes.
        /// </summary>
        private void pictureBox_logo_loco_Click(object sender, EventArgs e)
        {
            this.Focus();
            ComUtility.RENRITRO_Gateway_Restart(RENRITRODeviceType.loco);

            // ShowDialog blocks this handler until the popup is closed; the five other logo
            // handlers follow the same three steps for their own type.
            new Shadow_Form(Shadow_Form.PopupWindow.Device_Switching).ShowDialog();
        }

        private void pictureBox_logo_loco_s_Click(object sender, EventArgs e)
        {
            this.Focus();
            ComUtility.RENRITRO_Gateway_Restart(RENRITRODeviceType.loco_s);

            new Shadow_Form(Shadow_Form.PopupWindow.Device_Switching).ShowDialog();
        }

        private void pictureBox_logo_walk_c_Click(object sender, EventArgs e)
        {
            this.Focus();
            ComUtility.RENRITRO_Gateway_Restart(RENRITRODeviceType.walk_c);

            new Shadow_Form(Shadow_Form.PopupWindow.Device_Switching).ShowDialog();
        }

        private void pictureBox_logo_walk_c2_Click(object sender, EventArgs e)
        {
            this.Focus();
            ComUtility.RENRITRO_Gateway_Restart(RENRITRODeviceType.walk_c2);

            new Shadow_Form(Shadow_Form.PopupWindow.Device_Switching).ShowDialog();
        }
        private void pictureBox_walk_c2e_Click(object sender, EventArgs e)
        {
            this.Focus();
            ComUtility.RENRITRO_Gateway_Restart(RENRITRODeviceType.walk_c2_plus_enhanced);

            new Shadow_Form(Shadow_Form.PopupWindow.Device_Switching).ShowDialog();
        }
        private void pictureBox_logo_walk_c2_core_Click(object sender, EventArgs e)
        {
            this.Focus();
            ComUtility.RENRITRO_Gateway_Restart(RENRITRODeviceType.walk_c2_core);

            new Shadow_Form(Shadow_Form.PopupWindow.Device_Switching).ShowDialog();
        }

        /// <summary>
        /// Opens the fixed link through the shell's default handler for the address; the Facebook
        /// and Discord handlers below do the same with their own links.
        /// </summary>
        private void pic_YouTube_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.youtube.com/channel/example-channel/videos?view_as=subscriber");
        }

        private void pic_Facebook_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.facebook.com/example.page/");
        }

        private void pic_Discord_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://discord.com/servers/example-community");
        }

        #region form開啟關閉
        /// <summary>
        /// Stops and disposes both timers when the form closes, so no tick runs against disposed
        /// controls. Flash_Timer is not in the components container.
        /// </summary>
        private void Form_Bottom_Home_New_FormClosed(object sender, FormClosedEventArgs e)
        {
            Flash_Timer.Enabled = false;
            Flash_Timer.Dispose();
            timer1.Enabled = false;
            timer1.Dispose();
        }

        /// <summary>
        /// Closes every child Form hosted in the panel before a new one is embedded; other controls
        /// in the panel are left as they are.
        /// </summary>
        private void ClosePreForm(Panel panel)
        {
            foreach (Control control in panel.Controls)
            {
                if (control is Form)
                {
                    ((Form)control).Close();
                }
            }
        }

        /// <summary>
        /// Embeds a form inside a panel: earlier hosted forms are closed first, then the new one
        /// becomes a borderless, non-top-level child filling the panel.
        /// </summary>
        private void OpenForm(Form objForm, Panel panel)
        {
            ClosePreForm(panel);

            // TopLevel must be false before Parent is set, because a top-level form cannot be
            // added as a child control.
            objForm.TopLevel = false;
            objForm.FormBorderStyle = FormBorderStyle.None;
            objForm.Parent = panel;
            objForm.Dock = DockStyle.Fill;
            objForm.Show();
        }
        #endregion
        #region 統計
        /// <summary>
        /// Formats the global step total and an estimated distance into the two statistics labels.
        /// </summary>
        private void StatisticsCalculateText()
        {
            // Reads the global statistics total for one fixed key and treats the result as a step
            // count.
            int steps = Games.StatisticsCalculateText(Games.StatisticsType.Global, "Default_-1_DEFAULT");
            if (steps >= 1000)
            {
                // Counts from 999000 up are capped at the text "999.9 k steps".
                if (steps >= 999000)
                {
                    label_Statistics_Steps.Text = "999.9 k steps";
                }
                else
                {
                    // Example: 1234 steps gives "1.2 k steps". Values just under the cap can round
                    // up, so 998999 gives "999.0 k steps".
                    label_Statistics_Steps.Text = "" + (steps / 1000.0f).ToString("0.0") + " k steps";
                }
            }
            else
            {
                label_Statistics_Steps.Text = "" + steps + " steps";
            }

            // Distance assumes 0.7 m per step: 1234 steps gives about 863.8 m.
            float metres = steps * 0.7f;

            if (metres >= 1000)
            {
                label_Statistics_km.Text = "" + (metres / 1000.0f).ToString("0.0") + " km";
            }
            else
            {
                // Below 1 km the metres are truncated, not rounded, so 863.8 shows as "863 m".
                // From 1000 m up one decimal of km is shown, so 2000 steps (1400 m) shows "1.4
                // km".
                label_Statistics_km.Text = "" + ((int)metres) + " m";
            }
        }
        #endregion

        /// <summary>
        /// Runs every 200 ms (designer interval) and once from the constructor to refresh the
        /// statistics labels.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // Disabled during the refresh and re-enabled on both paths, so a failed read is
                // skipped and the next tick tries again.
                timer1.Enabled = false;
                StatisticsCalculateText();
                timer1.Enabled = true;
            }
            catch (Exception)
            {
                timer1.Enabled = true;
            }
        }
    }
}
