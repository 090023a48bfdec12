/*
 * Builds the bottom home strip for the active tracking device: the constructor picks the title,
 * logo and embedded bottom form from the device type it is given, and two timers then keep the
 * strip current. Flash_Timer, every 30 ms, re-checks the sensor firmware flags, moves and toggles
 * the receiver status icons, label and hint, and refreshes the button that reveals other connected
 * devices. timer1, every 200 ms as set in the designer, rewrites the step, distance and calorie
 * totals. Clicking the reveal button lays out one logo for each other connected device, and
 * clicking a logo restarts the gateway on that device. Most decisions read shared static state
 * (ComUtility.RENRITRODevice, SystemInfo.c2SensorsStatus and the KATSDKInterfaceHelper connect
 * flags) rather than fields of this form.
 */
using IxviLio;
using IxviLio.Armband;
using RenlaVo;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gateway
{
    public partial class Form_Bottom_Home_New_2 : Form
    {
        /// <summary>
        /// With SC_CLOSE, this is the Win32 system-command message and its close code. WndProc
        /// matches this pair to block closing from the system menu or Alt+F4.
        /// </summary>
        private const int WM_SYSCOMMAND = 0x0112;
        private const int SC_CLOSE = 0xF060;

        /// <summary>
        /// Polls sensor and receiver status. It is created without the components container, so
        /// Form_Bottom_Home_New_FormClosed is the only place it is stopped and disposed. Its 30 ms
        /// interval and Tick handler are set at the end of the constructor.
        /// </summary>
        Timer Flash_Timer = new Timer();

        /// <summary>
        /// When false, panel_Left_MouseEnter hides pictureBox_devices_show and returns, so no other
        /// device is offered for switching.
        /// </summary>
        bool isTabSwitch = true;
        /// <summary>
        /// Gates Button_Receiver_Hint. With false, both hint methods still set its text and size
        /// but keep it hidden.
        /// </summary>
        bool isshowHint = true;
        bool fist = true;

        /// <summary>
        /// The device type argument only chooses the title, logo and bottom form here. Every later
        /// method reads ComUtility.RENRITRODevice instead, so the two agree only when the caller
        /// passes the device that global already holds. Any exception is logged and swallowed; if
        /// it happens before the timers are enabled, the form shows but is never refreshed.
        /// </summary>
        public Form_Bottom_Home_New_2(IxviLio.ComUtility.RENRITRODeviceType renriTroDeviceType, bool isTabSwitch = true, bool isshowHint = true)
        {
            try
            {
                InitializeComponent();
                this.isshowHint = isshowHint;
                this.isTabSwitch = isTabSwitch;

                // Re-applies the same three images the designer set, then hides all status icons
                // and the label. Only the matching case below and the Flash_Timer_Tick logic make
                // them visible again.
                picReceiverStatus.BackgroundImage = Properties.Resources.c2_Sensors_Connected;
                picReceiverStatus1.BackgroundImage = Properties.Resources.c2_Sensors_Disconnected;
                picReceiverStatus2.BackgroundImage = Properties.Resources.c2_Sensors_Unpaired;
                picReceiverStatus.Visible = false;
                picReceiverStatus1.Visible = false;
                picReceiverStatus2.Visible = false;

                label_Status.Visible = false;

                // Values outside the six listed types fall to default, which leaves the title,
                // logo and panel_Bottom_1 as InitializeComponent left them.
                switch (renriTroDeviceType)
                {
                    case ComUtility.RENRITRODeviceType.loco:

                        label_step.Text = "RENRITRO loco";
                        pictureBox_Logo.BackgroundImage = Properties.Resources.pic_loco;

                        label_Status.Visible = true;

                        // loco and loco_s both embed LocoS_Bottom_Form, and the three Walk C 2
                        // variants below all embed Walk_C2_Bottom_Form. OpenForm first closes
                        // whatever form panel_Bottom_1 held.
                        OpenForm(new LocoS_Bottom_Form(true), panel_Bottom_1);

                        break;
                    case ComUtility.RENRITRODeviceType.walk_c:

                        label_step.Text = "RENRITRO Walk C";
                        pictureBox_Logo.BackgroundImage = Properties.Resources.pic_walkc;

                        label_Status.Visible = true;

                        OpenForm(new Walk_C_Bottom_Form(true), panel_Bottom_1);

                        break;
                    case ComUtility.RENRITRODeviceType.loco_s:

                        label_step.Text = "RENRITRO loco S";
                        pictureBox_Logo.BackgroundImage = Properties.Resources.pic_locos;

                        label_Status.Visible = true;

                        OpenForm(new LocoS_Bottom_Form(true), panel_Bottom_1);

                        break;
                    case ComUtility.RENRITRODeviceType.walk_c2:

                        label_step.Text = "RENRITRO Walk C 2";
                        pictureBox_Logo.BackgroundImage = Properties.Resources.pic_walkc2;
                        // Shown here for the Walk C 2 variants only. The direct Flash_Timer_Tick
                        // call below still resets all three status icons from
                        // SystemInfo.c2SensorsStatus for every listed type.
                        picReceiverStatus.Visible = true;

                        label_Status.Visible = true;

                        OpenForm(new Walk_C2_Bottom_Form(true), panel_Bottom_1);

                        break;
                    case ComUtility.RENRITRODeviceType.walk_c2_core:

                        // Widened to 200 only for the two longest titles.
                        label_step.Width = 200;
                        label_step.Text = "RENRITRO Walk C 2 Core";
                        pictureBox_Logo.BackgroundImage = Properties.Resources.pic_walkc2_core;
                        picReceiverStatus.Visible = true;

                        OpenForm(new Walk_C2_Bottom_Form(true), panel_Bottom_1);

                        label_Status.Visible = true;

                        break;
                    
                    case ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced:
                        label_step.Width = 200;
                        label_step.Text = "RENRITRO Walk C 2+E";
                        pictureBox_Logo.BackgroundImage = Properties.Resources.pic_walkc2PE;
                        picReceiverStatus.Visible = true;

                        OpenForm(new Walk_C2_Bottom_Form(true), panel_Bottom_1);

                        label_Status.Visible = true;

                        break;

                    default:
                        break;
                }
                // These direct calls paint status and totals once before the first tick.
                // Flash_Timer_Tick ends by enabling Flash_Timer, but WinForms timers tick through
                // the message loop, so no tick can run before the handler is attached below.
                Flash_Timer_Tick(null, null);

                timer1_Tick(null, null);

                Sensors_Status_Update();

                // The interval is counted from the end of each tick, because every tick disables
                // the timer while it works and re-enables it afterwards.
                Flash_Timer.Interval = 30;
                Flash_Timer.Tick += Flash_Timer_Tick;
                Flash_Timer.Enabled = true;

                // timer1's 200 ms interval and Tick handler come from InitializeComponent.
                timer1.Enabled = true;
            }
            catch (Exception ex)
            {
                // The null-conditional call skips logging when no gateway log exists.
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Gateway_Main_Error, "Form_Bottom_Home_New_2 Error: " + ex.ToString());
            }
        }

        /// <summary>
        /// Used for a Disconnected status. For the three Walk C 2 variants it sizes the hint to 685
        /// by 35 and sets the disconnected text. For every other device it only hides the hint and
        /// leaves its text unchanged.
        /// </summary>
        private void picReceiverStatus1ShowHint()
        {
            if(ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
            {
                Button_Receiver_Hint.Size = new System.Drawing.Size(685, 35);
                if (isshowHint)
                {
                    Button_Receiver_Hint.Visible = true;
                }
                else
                {
                    Button_Receiver_Hint.Visible = false;
                }
                label8.Text = IxviLio.TranslateHelper.DeviceStatusIndicatorDisconnected;
                return;
            }
            else
            {
                Button_Receiver_Hint.Visible = false;
                return;
            }
        }

        /// <summary>
        /// Used for an Unpaired status. Unlike the disconnected hint it has no device check, so any
        /// device type reporting Unpaired gets the smaller 255 by 23 hint.
        /// </summary>
        private void picReceiverStatus2ShowHint()
        {
            Button_Receiver_Hint.Size = new System.Drawing.Size(255, 23);
            if (isshowHint)
            {
                Button_Receiver_Hint.Visible = true;
            }
            else
            {
                Button_Receiver_Hint.Visible = false;
            }
            label8.Text = IxviLio.TranslateHelper.DeviceStatusIndicatorUnpaired;
        }

        /// <summary>
        /// Paints a tooltip from the stock parts in the order background, border, text, so the text
        /// lands on top.
        /// </summary>
        private void ToolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText(TextFormatFlags.Default);
        }

        /// <summary>
        /// Recomputes the four firmware-update flags in System_Info. When any flag is set, it shows
        /// Picturebox_Sensor_Update and clears MocapDriver.IMU_SENSOR_FIRMWARE_ALREADY. A sensor is
        /// checked only when its major version is non-zero and its status reads 1; otherwise its
        /// flag is forced false. loco and loco_s read the KATSDKInterfaceHelper statuses and walk_c
        /// reads Walk_C_Driver. For the Walk C 2 variants no branch runs, so the flags keep their
        /// last values and only the summary below is refreshed.
        /// </summary>
        private void Sensors_Status_Update()
        {
            if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco)
            {
                //Left
                if (MotionDriver.Left_Version_Major != 0 && KATSDKInterfaceHelper.L_status == 1)
                {
                    // Example: a left foot with major version 2 and L_status 1 gets the result of
                    // the firmware check. With L_status 0, or with major version 0, the flag is
                    // set false and the check is not called.
                    System_Info.L_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.LEFT_FOOT);
                }
                else
                {
                    System_Info.L_Sensor_Version_Ready_Update = false;
                }
                //Right
                if (MotionDriver.Right_Version_Major != 0 && KATSDKInterfaceHelper.R_status == 1)
                {
                    System_Info.R_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.RIGHT_FOOT);
                }
                else
                {
                    System_Info.R_Sensor_Version_Ready_Update = false;
                }
                //Waist
                if (MotionDriver.Waist_Version_Major != 0 && KATSDKInterfaceHelper.Compass_status == 1)
                {
                    System_Info.W_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.WAIST);
                }
                else
                {
                    System_Info.W_Sensor_Version_Ready_Update = false;
                }
                //Receiver
                if (MotionDriver.Receiver_Version_Major != 0 && KATSDKInterfaceHelper.Receiver_status == 1)
                {
                    System_Info.Receiver_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.RECEIVER);
                }
                else
                {
                    System_Info.Receiver_Sensor_Version_Ready_Update = false;
                }
            }
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c)
            {
                //Left
                if (MotionDriver.Left_Version_Major != 0 && Walk_C_Param.Walk_C_Driver.L_status == 1)
                {
                    System_Info.L_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.LEFT_FOOT);
                }
                else
                {
                    System_Info.L_Sensor_Version_Ready_Update = false;
                }
                //Right
                if (MotionDriver.Right_Version_Major != 0 && Walk_C_Param.Walk_C_Driver.R_status == 1)
                {
                    System_Info.R_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.RIGHT_FOOT);
                }
                else
                {
                    System_Info.R_Sensor_Version_Ready_Update = false;
                }
                //Waist
                if (MotionDriver.Waist_Version_Major != 0 && Walk_C_Param.Walk_C_Driver.Compass_status == 1)
                {
                    System_Info.W_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.WAIST);
                }
                else
                {
                    System_Info.W_Sensor_Version_Ready_Update = false;
                }
                //Receiver
                if (MotionDriver.Receiver_Version_Major != 0 && Walk_C_Param.Walk_C_Driver.Receiver_status == 1)
                {
                    System_Info.Receiver_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.RECEIVER);
                }
                else
                {
                    System_Info.Receiver_Sensor_Version_Ready_Update = false;
                }
            }
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco_s)
            {
                //Left
                if (MotionDriver.Left_Version_Major != 0 && KATSDKInterfaceHelper.L_status == 1)
                {
                    System_Info.L_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.LEFT_FOOT);
                }
                else
                {
                    System_Info.L_Sensor_Version_Ready_Update = false;
                }
                //Right
                if (MotionDriver.Right_Version_Major != 0 && KATSDKInterfaceHelper.R_status == 1)
                {
                    System_Info.R_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.RIGHT_FOOT);
                }
                else
                {
                    System_Info.R_Sensor_Version_Ready_Update = false;
                }
                //Waist
                if (MotionDriver.Waist_Version_Major != 0 && KATSDKInterfaceHelper.Compass_status == 1)
                {
                    System_Info.W_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.WAIST);
                }
                else
                {
                    System_Info.W_Sensor_Version_Ready_Update = false;
                }
                //Receiver
                if (MotionDriver.Receiver_Version_Major != 0 && KATSDKInterfaceHelper.Receiver_status == 1)
                {
                    System_Info.Receiver_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.RECEIVER);
                }
                else
                {
                    System_Info.Receiver_Sensor_Version_Ready_Update = false;
                }
            }

            // All four flags false means every sensor is current, so the icon hides and the shared
            // ready flag is set. A single true flag is enough to show the icon.
            if (!System_Info.L_Sensor_Version_Ready_Update && !System_Info.R_Sensor_Version_Ready_Update && !System_Info.W_Sensor_Version_Ready_Update && !System_Info.Receiver_Sensor_Version_Ready_Update)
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

        /// <summary>
        /// Each tick refreshes the firmware flags, repositions the receiver status row, and swaps
        /// the status icons and hint according to SystemInfo.c2SensorsStatus. It then re-evaluates
        /// the device-switch button.
        /// </summary>
        private void Flash_Timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Disabled while working so the next 30 ms starts after this tick. Both the normal
                // end and the catch re-enable it, so an exception never stops the polling.
                Flash_Timer.Enabled = false;
                
                Sensors_Status_Update();

                // offset is set to 0 on every path below, so all the positions that follow are the
                // literal numbers.
                int offset = 38;

                // Both branches produce the same positions: the icons at (219, 7) and the label at
                // (242, 8).
                if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                {
                    offset = 0;
                    picReceiverStatus.Location = new Point(219 + offset, 7);
                    picReceiverStatus1.Location = new Point(219 + offset, 7);
                    picReceiverStatus2.Location = new Point(219 + offset, 7);
                    label_Status.Location = new Point(242 + offset, 8);
                }
                else
                {
                    offset = 0;
                    picReceiverStatus.Location = new Point(219, 7);
                    picReceiverStatus1.Location = new Point(219, 7);
                    picReceiverStatus2.Location = new Point(219, 7);
                    label_Status.Location = new Point(242, 8);
                }

                // This list holds all six types the constructor handles, so the else branch is
                // reached only by some other device value.
                if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || 
                    ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c || 
                    ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco_s || 
                    ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || 
                    ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco ||
                    ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                {
                    // With offset 0 the panel is 390 wide. The reveal button's x positions below
                    // differ by status (340, 350, 337), matching the offsets panel_Left_MouseDown
                    // adds (0, +10, -3).
                    panel_Left.Width = 390 + offset;
                    // An unlisted status value keeps the current icons and label text; it only
                    // resets the button position and hides the hint.
                    switch ((SystemInfo.C2SensorsStatus)SystemInfo.c2SensorsStatus)
                    {
                        case SystemInfo.C2SensorsStatus.Connected:
                            // Connected always hides the hint, whatever isshowHint holds.
                            label_Status.Text = "[Connected]";
                            picReceiverStatus.Visible = true;
                            picReceiverStatus1.Visible = false;
                            picReceiverStatus2.Visible = false;
                            pictureBox_devices_show.Location = new Point(340 + offset, 0);
                            Button_Receiver_Hint.Visible = false;
                            break;

                        case SystemInfo.C2SensorsStatus.Disconnected:
                            label_Status.Text = "[Disconnected]";
                            picReceiverStatus.Visible = false;
                            picReceiverStatus1.Visible = true;
                            picReceiverStatus2.Visible = false;
                            pictureBox_devices_show.Location = new Point(350 + offset, 0);
                            // The hint's size, text and visibility depend on the device type and
                            // on isshowHint.
                            picReceiverStatus1ShowHint();
                            break;

                        case SystemInfo.C2SensorsStatus.Unpaired:
                            // The Unpaired text is translated, while Connected and Disconnected
                            // use fixed English strings.
                            label_Status.Text = "[" + TranslateHelper.SensorManagerUnpaired + "]";
                            picReceiverStatus.Visible = false;
                            picReceiverStatus1.Visible = false;
                            picReceiverStatus2.Visible = true;
                            pictureBox_devices_show.Location = new Point(337 + offset, 0);
                            picReceiverStatus2ShowHint();
                            break;

                        default:
                            pictureBox_devices_show.Location = new Point(340 + offset, 0);
                            Button_Receiver_Hint.Visible = false;
                            break;
                    }
                }
                else
                {
                    // Any other device type gets no status icons and no hint, and the reveal
                    // button sits at x 230.
                    pictureBox_devices_show.Location = new Point(230 + offset, 0);
                    picReceiverStatus.Visible = false;
                    picReceiverStatus1.Visible = false;
                    picReceiverStatus2.Visible = false;
                    Button_Receiver_Hint.Visible = false;
                }

                // While the logo row is closed (hide button not visible), each tick re-runs the
                // hover logic, so the reveal button appears or vanishes as other devices connect
                // or drop. Any exception there is ignored so it cannot skip the re-enable below.
                if (!pictureBox_devices_hide.Visible)
                {
                    try
                    {
                        panel_Left_MouseEnter(null, null);
                    }
                    catch
                    {
                    }
                }

                Flash_Timer.Enabled = true;
            }
            catch (Exception)
            {
                Flash_Timer.Enabled = true;
            }
        }

        /// <summary>
        /// Shared by the button and every device logo: hovering shows a hand cursor, and leaving
        /// restores the default.
        /// </summary>
        private void Panel_Reconnect_MouseEnter(object sender, EventArgs e)
        {
            base.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        private void Panel_Reconnect_MouseLeave(object sender, EventArgs e)
        {
            base.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Pressed look: a lower-alpha fill and border and a grey label. MouseUp restores the
        /// designer colors.
        /// </summary>
        private void Panel_Reconnect_MouseDown(object sender, MouseEventArgs e)
        {
            Panel_Device_Manager.BackColor = System.Drawing.Color.FromArgb(25, 5, 195, 222);
            Panel_Device_Manager.BorderColor = System.Drawing.Color.FromArgb(127, 5, 195, 222);
            label_Button_Device_Manager.ForeColor = System.Drawing.Color.FromArgb(142, 164, 174);
        }

        /// <summary>
        /// The device manager opens on release, not on press, after the colors are restored. Each
        /// device type maps to a plugin form named by a 'Namespace.Type,Assembly' string. The three
        /// Walk C 2 variants share one, and any other type opens nothing.
        /// </summary>
        private void Panel_Reconnect_MouseUp(object sender, MouseEventArgs e)
        {
            Panel_Device_Manager.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            Panel_Device_Manager.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            label_Button_Device_Manager.ForeColor = System.Drawing.Color.White;
            if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco)
            {
                new RENRITRO_Helper.PluginHelper().LoadPlugInForm(IxviLio.SystemInfo.formParent, "NorveRio.Device_Manager_Form,NorveRio.dll", RENRITRO_Helper.ParameterType.None, null, true);
            }
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c)
            {
                new RENRITRO_Helper.PluginHelper().LoadPlugInForm(IxviLio.SystemInfo.formParent, "ZalmeTro.Device_Manager_Form_Walk_C,ZalmeTro.dll", RENRITRO_Helper.ParameterType.None, null, true);
            }
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco_s)
            {
                new RENRITRO_Helper.PluginHelper().LoadPlugInForm(IxviLio.SystemInfo.formParent, "RENRITRO_LocoS_Dx.Device_Manager_Form_Loco_S,RENRITRO_LocoS_Dx.dll", RENRITRO_Helper.ParameterType.None, null, true);
            }
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2)
            {
                new RENRITRO_Helper.PluginHelper().LoadPlugInForm(IxviLio.SystemInfo.formParent, "MimeRio.Device_Manager_Form_Walk_C2,MimeRio.dll", RENRITRO_Helper.ParameterType.None, null, true);
            }
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core)
            {
                new RENRITRO_Helper.PluginHelper().LoadPlugInForm(IxviLio.SystemInfo.formParent, "MimeRio.Device_Manager_Form_Walk_C2,MimeRio.dll", RENRITRO_Helper.ParameterType.None, null, true);
            }
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
            {
                new RENRITRO_Helper.PluginHelper().LoadPlugInForm(IxviLio.SystemInfo.formParent, "MimeRio.Device_Manager_Form_Walk_C2,MimeRio.dll", RENRITRO_Helper.ParameterType.None, null, true);
            }
        }

        private void label_Button_Reconnect_MouseEnter(object sender, EventArgs e)
        {
            base.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        /// <summary>
        /// The label sits on the button, so its press and release are forwarded to give the same
        /// look and action.
        /// </summary>
        private void label_Button_Reconnect_MouseDown(object sender, MouseEventArgs e)
        {
            Panel_Reconnect_MouseDown(sender, e);
        }

        private void label_Button_Reconnect_MouseUp(object sender, MouseEventArgs e)
        {
            Panel_Reconnect_MouseUp(sender, e);
        }

        /// <summary>
        /// This extended style makes Windows paint the form and all its child controls bottom to
        /// top through one off-screen buffer, so the 30 ms moves and visibility swaps are drawn in
        /// a single pass.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000; // WS_EX_COMPOSITED
                return cp;
            }
        }
        /// <summary>
        /// The system-close command still reaches base.WndProc, but with WParam zeroed it no longer
        /// reads as SC_CLOSE. Every other message passes through unchanged.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_SYSCOMMAND && (int)m.WParam == SC_CLOSE)
            {
                m.WParam = IntPtr.Zero;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Lays out a logo for each other connected device in a row starting near the right edge of
        /// panel_Left, then places the hide button after the last one. It does nothing while
        /// pictureBox_devices_show is visible. Its arguments are unused, and it is called with
        /// nulls.
        /// </summary>
        private void panel_Left_MouseDown(object sender, MouseEventArgs e)
        {
            int i = 0;
            // The base start is the panel's right edge minus 45. For example, a panel at X 0 that
            // is 390 wide gives 345.
            Point hide_p = new Point((panel_Left.Location.X + panel_Left.Width - 45), panel_Left.Location.Y);

            int offset = 0;

            if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco_s || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c  || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
            {
                // The offsets track where Flash_Timer_Tick put the reveal button for each status,
                // so the row starts beside it. In the example above, Disconnected gives 355 and
                // Unpaired gives 342.
                switch ((SystemInfo.C2SensorsStatus)SystemInfo.c2SensorsStatus)
                {
                    case SystemInfo.C2SensorsStatus.Connected:
                        offset = 0;
                        break;

                    case SystemInfo.C2SensorsStatus.Disconnected:
                        offset = 10;
                        break;

                    case SystemInfo.C2SensorsStatus.Unpaired:
                        offset = -3;
                        break;

                    default:
                        offset = 0;
                        break;
                }
                hide_p = new Point((panel_Left.Location.X + panel_Left.Width - 45)+ offset , panel_Left.Location.Y);
            }
            else
            {
                // loco is not in the list above, so its row starts 100 px further left: 245 in the
                // example.
                hide_p = new Point((panel_Left.Location.X + panel_Left.Width - 45)- 100, panel_Left.Location.Y);
            }
                
            // The order of the checks fixes the left-to-right order: loco, loco S, Walk C, Walk C
            // 2, Walk C 2 Core, Walk C 2+E. The current device is always skipped.
            if (!pictureBox_devices_show.Visible)
            {
                if (KATSDKInterfaceHelper.loco_connect && ComUtility.RENRITRODevice != ComUtility.RENRITRODeviceType.loco)
                {
                    pictureBox_logo_loco.Location = hide_p;
                    pictureBox_logo_loco.Visible = true;
                    // Each placed logo moves the start right by its own width. For example, two 40
                    // px logos starting from 345 end at 425.
                    hide_p = new Point(hide_p.X + pictureBox_logo_loco.Size.Width, hide_p.Y);
                    i++;
                }

                if (KATSDKInterfaceHelper.loco_s_connect && ComUtility.RENRITRODevice != ComUtility.RENRITRODeviceType.loco_s)
                {
                    pictureBox_logo_loco_s.Location = hide_p;
                    pictureBox_logo_loco_s.Visible = true;
                    hide_p = new Point(hide_p.X + pictureBox_logo_loco_s.Size.Width, hide_p.Y);
                    i++;
                }

                if (KATSDKInterfaceHelper.walk_c_connect && ComUtility.RENRITRODevice != ComUtility.RENRITRODeviceType.walk_c)
                {
                    pictureBox_logo_walk_c.Location = hide_p;
                    pictureBox_logo_walk_c.Visible = true;
                    hide_p = new Point(hide_p.X + pictureBox_logo_walk_c.Size.Width, hide_p.Y);
                    i++;
                }

                if (KATSDKInterfaceHelper.walk_c2_connect && ComUtility.RENRITRODevice != ComUtility.RENRITRODeviceType.walk_c2)
                {
                    pictureBox_logo_walk_c2.Location = hide_p;
                    pictureBox_logo_walk_c2.Visible = true;
                    hide_p = new Point(hide_p.X + pictureBox_logo_walk_c2.Size.Width, hide_p.Y);
                    i++;
                }

                if (KATSDKInterfaceHelper.walk_c2_core_connect && ComUtility.RENRITRODevice != ComUtility.RENRITRODeviceType.walk_c2_core)
                {
                    pictureBox_logo_walk_c2_core.Location = hide_p;
                    pictureBox_logo_walk_c2_core.Visible = true;
                    hide_p = new Point(hide_p.X + pictureBox_logo_walk_c2_core.Size.Width, hide_p.Y);
                    i++;
                }

                if (KATSDKInterfaceHelper.walk_c2_plus_enhanced_connect && ComUtility.RENRITRODevice != ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                {
                    pictureBox_logo_walk_c2e.Location = hide_p;
                    pictureBox_logo_walk_c2e.Visible = true;
                    hide_p = new Point(hide_p.X + pictureBox_logo_walk_c2e.Size.Width, hide_p.Y);
                    i++;
                }

                //有找到設備才顯示
                if (i > 0)
                {
                    // Only the foreground Image is cleared; the logo's BackgroundImage stays.
                    pictureBox_Logo.Image = null;

                    // The hide button sits 10 px back from the end of the row, at y 4. If no logo
                    // was placed, this step is skipped.
                    hide_p.X = hide_p.X - 10;
                    hide_p.Y = 4;
                    pictureBox_devices_hide.Location = hide_p;
                    pictureBox_devices_hide.Visible = true;
                }
            }
        }

        /// <summary>
        /// Shows the reveal button when any device type other than ComUtility.RENRITRODevice
        /// reports connected. With none connected, it hides both the reveal and hide buttons. It is
        /// called on each Flash_Timer tick while the hide button is hidden, and a device value
        /// outside the six listed types changes nothing.
        /// </summary>
        private void panel_Left_MouseEnter(object sender, EventArgs e)
        {
            if (!isTabSwitch)
            {
                pictureBox_devices_show.Visible = false;
                return;
            }

            if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco)
            {
                if (KATSDKInterfaceHelper.loco_s_connect || KATSDKInterfaceHelper.walk_c_connect || KATSDKInterfaceHelper.walk_c2_connect || KATSDKInterfaceHelper.walk_c2_core_connect || KATSDKInterfaceHelper.walk_c2_plus_enhanced_connect)
                {
                    // Checked first so BringToFront runs only on the change from hidden to
                    // visible, not on every 30 ms tick.
                    if (!pictureBox_devices_show.Visible)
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
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco_s)
            {
                if (KATSDKInterfaceHelper.loco_connect || KATSDKInterfaceHelper.walk_c_connect || KATSDKInterfaceHelper.walk_c2_connect || KATSDKInterfaceHelper.walk_c2_core_connect || KATSDKInterfaceHelper.walk_c2_plus_enhanced_connect)
                {
                    if (!pictureBox_devices_show.Visible)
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
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c)
            {
                if (KATSDKInterfaceHelper.loco_connect || KATSDKInterfaceHelper.loco_s_connect || KATSDKInterfaceHelper.walk_c2_connect || KATSDKInterfaceHelper.walk_c2_core_connect || KATSDKInterfaceHelper.walk_c2_plus_enhanced_connect)
                {
                    if (!pictureBox_devices_show.Visible)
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
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2)
            {
                if (KATSDKInterfaceHelper.loco_connect || KATSDKInterfaceHelper.loco_s_connect || KATSDKInterfaceHelper.walk_c_connect || KATSDKInterfaceHelper.walk_c2_core_connect || KATSDKInterfaceHelper.walk_c2_plus_enhanced_connect)
                {
                    if (!pictureBox_devices_show.Visible)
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
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core)
            {
                if (KATSDKInterfaceHelper.loco_connect || KATSDKInterfaceHelper.loco_s_connect || KATSDKInterfaceHelper.walk_c_connect || KATSDKInterfaceHelper.walk_c2_connect || KATSDKInterfaceHelper.walk_c2_plus_enhanced_connect)
                {
                    if (!pictureBox_devices_show.Visible)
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
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
            {
                if (KATSDKInterfaceHelper.loco_connect || KATSDKInterfaceHelper.loco_s_connect || KATSDKInterfaceHelper.walk_c_connect || KATSDKInterfaceHelper.walk_c2_connect || KATSDKInterfaceHelper.walk_c2_core_connect)
                {
                    if (!pictureBox_devices_show.Visible)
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
        /// Hides only the reveal button; an open logo row stays visible.
        /// </summary>
        private void panel_Left_MouseLeave(object sender, EventArgs e)
        {
            pictureBox_devices_show.Visible = false;
        }

        /// <summary>
        /// The reveal button must be hidden before panel_Left_MouseDown runs, because that method
        /// lays out nothing while it is visible. Making the hide button visible first also stops
        /// Flash_Timer_Tick from calling panel_Left_MouseEnter and showing the reveal button again.
        /// </summary>
        private void pictureBox_devices_show_Click(object sender, EventArgs e)
        {
            pictureBox_devices_hide.Visible = true;
            pictureBox_devices_show.Visible = false;

            panel_Left_MouseDown(null, null);
        }

        /// <summary>
        /// Closes the logo row. On the next Flash_Timer tick the hide button is found hidden, so
        /// panel_Left_MouseEnter may show the reveal button again.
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
        /// The restart is requested before the modal Device_Switching popup opens. ShowDialog then
        /// blocks this handler until that popup closes.
        /// </summary>
        private void pictureBox_logo_loco_Click(object sender, EventArgs e)
        {
            // device switching
            this.Focus();
           
            ComUtility.RENRITRO_Gateway_Restart(ComUtility.RENRITRODeviceType.loco);

            new Shadow_Form(Shadow_Form.PopupWindow.Device_Switching).ShowDialog();
        }

        private void pictureBox_logo_loco_s_Click(object sender, EventArgs e)
        {
            // device switching
            this.Focus();
            // Same sequence as the loco logo: restart on loco S, then the modal switching popup.
            ComUtility.RENRITRO_Gateway_Restart(ComUtility.RENRITRODeviceType.loco_s);
            new Shadow_Form(Shadow_Form.PopupWindow.Device_Switching).ShowDialog();
        }

        private void pictureBox_logo_walk_c_Click(object sender, EventArgs e)
        {
            // device switching
            this.Focus();
            
            ComUtility.RENRITRO_Gateway_Restart(ComUtility.RENRITRODeviceType.walk_c);

            new Shadow_Form(Shadow_Form.PopupWindow.Device_Switching).ShowDialog();
        }

        private void pictureBox_logo_walk_c2_Click(object sender, EventArgs e)
        {
            // device switching
            this.Focus();
           
            ComUtility.RENRITRO_Gateway_Restart(ComUtility.RENRITRODeviceType.walk_c2);

            new Shadow_Form(Shadow_Form.PopupWindow.Device_Switching).ShowDialog();
        }

        private void pictureBox_walk_c2e_Click(object sender, EventArgs e)
        {
            // device switching
            this.Focus();
            // Wired to pictureBox_logo_walk_c2e and restarts on walk_c2_plus_enhanced.
            ComUtility.RENRITRO_Gateway_Restart(ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced);
            new Shadow_Form(Shadow_Form.PopupWindow.Device_Switching).ShowDialog();
        }

        private void pictureBox_logo_walk_c2_core_Click(object sender, EventArgs e)
        {
            // device switching
            this.Focus();
            
            ComUtility.RENRITRO_Gateway_Restart(ComUtility.RENRITRODeviceType.walk_c2_core);

            new Shadow_Form(Shadow_Form.PopupWindow.Device_Switching).ShowDialog();
        }

        /// <summary>
        /// Stops both timers once the form is closed. Flash_Timer is outside components, so
        /// Dispose(bool) would not release it.
        /// </summary>
        private void Form_Bottom_Home_New_FormClosed(object sender, FormClosedEventArgs e)
        {
            Flash_Timer.Enabled = false;
            Flash_Timer.Dispose();
            timer1.Enabled = false;
            timer1.Dispose();
        }

        /// <summary>
        /// 关闭panel控件中的所有窗体
        /// </summary>
        /// <param name="panel"></param>
        private void ClosePreForm(Panel panel)
        {
            // Only direct children that are forms are closed; other controls in the panel stay.
            foreach (Control control in panel.Controls)
            {
                if (control is Form)
                {
                    ((Form)control).Close();
                }
            }
        }

        /// <summary>
        /// 加载窗体并在容器内呈现
        /// </summary>
        /// <param name="objForm">窗体</param>
        /// <param name="panel">容器</param>
        private void OpenForm(Form objForm, Panel panel)
        {
            // TopLevel must be false before Parent is set, because WinForms refuses to add a
            // top-level form to a control.
            ClosePreForm(panel);
            objForm.TopLevel = false;
            objForm.FormBorderStyle = FormBorderStyle.None;
            objForm.Parent = panel;
            // Filling the panel makes the embedded form resize along with panel_Bottom_1.
            objForm.Dock = DockStyle.Fill;
            objForm.Show();
        }

        /// <summary>
        /// Turns the global step count into three labels: steps, distance at 0.7 m per step, and
        /// calories. Each value switches to a larger unit at 1,000 and again only when it is
        /// strictly above 1,000,000.
        /// </summary>
        private void StatisticsCalculateText()
        {
            // Every label value is prefixed with these five spaces.
            string extraExplain = "     ";

            // Reads the global total for the 'Default_-1_DEFAULT' key as an int step count.
            int step = Games.StatisticsCalculateText(Games.StatisticsType.Global, "Default_-1_DEFAULT");

            if (step >= 1000)
            {
                // Example: 2,500 steps gives 2.5 k and 1,500,000 gives 1.5 M. Exactly 1,000,000 is
                // not above 1 here, so it shows 1000.0 k.
                if (((float)step / 1000 / 1000) > 1)
                {
                    label_Statistics_Steps.Text = extraExplain + ((float)step / 1000 / 1000).ToString("0.0") + " M";
                }
                else
                {
                    label_Statistics_Steps.Text = extraExplain + ((float)step / 1000).ToString("0.0") + " k";
                }
            }
            else
            {
                label_Statistics_Steps.Text = extraExplain + step.ToString();
            }

            // Distance in metres. For example, 3,000 steps gives 2,100 m, shown as 2.1 km, and
            // 1,000 steps gives 700 m, shown as 700 m after truncation to int.
            float m = step * 0.7f;

            if (m >= 1000)
            {
                if ((m / 1000 / 1000) > 1)
                {
                    // Above a million metres the unit becomes 'k km', so 1,500,000 m shows as 1.5
                    // k km.
                    label_Statistics_km.Text = extraExplain + (m / 1000 / 1000).ToString("0.0") + " k km";
                }
                else
                {
                    label_Statistics_km.Text = extraExplain + (m / 1000).ToString("0.0") + " km";
                }
            }
            else
            {
                label_Statistics_km.Text = extraExplain + ((int)m).ToString() + " m";
            }

            // Calories are steps times 60 times Games.kcal_Factor over 1000, plus the all-time and
            // today corrections from OverlayHelper. With a factor of 1 and zero corrections,
            // 20,000 steps give 1,200, shown as 1.2 k Kcal.
            float kcal = (step * 60) * Games.kcal_Factor / 1000;
            kcal += OverlayHelper.kcal_Correct_All_Value + OverlayHelper.kcal_Correct_Today_Value;
            if(kcal >= 1000)
            {
                if (kcal/1000/1000 > 1)
                {
                    // N1 groups thousands with the culture's separator. Where that separator is a
                    // comma it becomes a space, so 1,234.5 prints as 1 234.5.
                    label_Statistics_Kcal.Text = extraExplain + String.Format("{0:N1}", kcal / 1000 / 1000).Replace(",", " ") + " M Kcal";
                }
                else
                {
                    label_Statistics_Kcal.Text = extraExplain + String.Format("{0:N1}", kcal / 1000).Replace(",", " ") + " k Kcal";
                }
            }
            else
            {
                // Below 1,000 the calorie value is rounded to a whole number with N0.
                label_Statistics_Kcal.Text = extraExplain + String.Format("{0:N0}", kcal).Replace(",", " ") + " Kcal";
            }
            
        }

        /// <summary>
        /// Disabled during the recalculation so the 200 ms interval restarts afterwards. The catch
        /// re-enables it, so a failed calculation is retried on the next tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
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
