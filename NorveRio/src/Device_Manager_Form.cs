/*
 * Shows a live status screen for a receiver and three body sensors. A 30 ms timer reruns three
 * refresh methods, which read shared static state from MotionDriver, KATSDKInterfaceHelper and
 * System_Info and write it into labels, icons and battery bars. Battery_Status_Update picks each
 * device's icon, bar width, bar colour and serial text, and hands the status text and colour to
 * Battery_Status_Edit. Firmware_Status_Update sets the shared update-ready flags and moves panels
 * to show or hide update prompts. Clicks open modal dialogs for pairing, calibration, recovery and
 * firmware updates, and most actions add an event to BuriedPointManager's shared batch, which the
 * back button completes, sends and replaces before closing. Dragging the top panel moves this
 * form, its parent and SystemInfo.formParent together, and FormClosed stops the timer and restores
 * the parent's opacity.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using RenlaVo;
using PrisaVik;
using IxviLio;
using static IxviLio.System_Info;

namespace NorveRio
{
    /// <summary>
    /// 设备管理界面
    /// </summary>
    public partial class Device_Manager_Form : Form
    {
        /// <summary>
        /// The form passed to the constructor. The drag handler moves it to this form's location on
        /// every mouse move without a null check, so callers must pass a real form.
        /// </summary>
        private Form parent;

        /// <summary>
        /// Copied into the formName field of every event this form queues, so all of its events
        /// carry the same screen name.
        /// </summary>
        private string formName = "Device_Manager_Form";

        /// <summary>
        /// Win32 call that asks Windows to remove as many pages as possible from the process
        /// working set when both sizes are -1. FlushMemory calls it that way, and pages removed are
        /// read back in on their next use.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        /// <summary>
        /// Drives the periodic refresh. It is started in the constructor and stopped and disposed
        /// in FormClosed, and its Tick handler writes straight to this form's controls.
        /// </summary>
        private Timer Update_Timer = new Timer();
        /// <summary>
        /// Full width in pixels of each battery bar. Every bar width is a share of this value,
        /// computed as Battery_Max_Length * percent / 100 with integer division, so a full bar is
        /// 21 px.
        /// </summary>
        private int Battery_Max_Length = 21;

        /// <summary>
        /// Screen-space bounds of the three status panels. They are recomputed on every refresh
        /// right before the hover test, so a window moved by dragging is tracked within one tick.
        /// </summary>
        private Rectangle Rectangle_Bottom_Icon_L_Ankle;
        private Rectangle Rectangle_Bottom_Icon_R_Ankle ;
        private Rectangle Rectangle_Bottom_Icon_Waist ;
        private Point Battery_Init_Location = new Point(3, 2);

        /// <summary>
        /// Per-sensor charging animation counters, ranging from 0 to 100 in steps of 0.5. Each is
        /// reset only when its sensor is connected and not charging. A counter therefore keeps its
        /// value while its sensor or the receiver is disconnected, and the animation resumes from
        /// there.
        /// </summary>
        private float L_Charge_Value = 0;
        private float R_Charge_Value = 0;
        private float Waist_Charge_Value = 0;

        /// <summary>
        /// 记录
        /// </summary>
        private Point mouseOffset; 
        /// <summary>
        /// True from a left-button MouseDown on the drag panel until MouseUp. MouseMove moves the
        /// windows only while it is set, and mouseOffset holds a meaningful value only from that
        /// MouseDown on.
        /// </summary>
        private bool isMouseDown = false; 


        /// <summary>
        /// 构造函数
        /// </summary>
        public Device_Manager_Form(Form parent)
        {
            this.parent = parent;
            // This screen registers itself as the current one here. FormClosed resets the value to
            // 0.
            SystemInfo.lastForm = SystemInfo.LastForm.Device_Manager_Form;
            // InitializeComponent must run before the first refresh, because every refresh writes
            // to designer-created controls. The three direct calls fill the screen before the
            // first tick, so it never shows designer defaults.
            InitializeComponent();
            SN_Load();
            Battery_Status_Update();
            Firmware_Status_Update();

            // The timer fires every 30 ms and reruns all three refreshes, so their work must stay
            // cheap. The charging animation below also advances once per tick.
            Update_Timer.Interval = 30;
            Update_Timer.Tick += Update_Timer_Tick;
            // Enabling starts the ticks. They continue until FormClosed disables and disposes the
            // timer, so every refresh method must tolerate running many times per second with
            // unchanged input.
            Update_Timer.Enabled = true;
        }

        /// <summary>
        /// 实时刷新界面状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Update_Timer_Tick(object sender, EventArgs e)
        {
            // SN_Load runs first on every tick, so its placeholders fill only labels still blank
            // from earlier ticks. Battery_Status_Update then overwrites serial labels with serials
            // or placeholders according to connection state.
            SN_Load();
            Battery_Status_Update();
            Firmware_Status_Update();
        }

        /// <summary>
        /// sn入口
        /// </summary>
        private void SN_Load()
        {
            // A label counts as blank when it is empty or holds only whitespace, because TrimEnd
            // reduces such text to length 0. For a language other than English or Japanese, the
            // label is left blank.
            if (label_Left_Ankle_SN_Value.Text.TrimEnd().Length == 0)
            {
                if (System_Info.language == Language.English)
                {
                    label_Left_Ankle_SN_Value.Text = "Null";
                }
                else if (System_Info.language == Language.Japanese)
                {
                    label_Left_Ankle_SN_Value.Text = "空白";
                }
            }

            // The waist and right-ankle labels follow the same blank test and placeholder choice
            // as the left-ankle label.
            if (label_Waist_SN_Value.Text.TrimEnd().Length == 0)
            {
                if (System_Info.language == Language.English)
                {
                    label_Waist_SN_Value.Text = "Null";
                }
                else if (System_Info.language == Language.Japanese)
                {
                    label_Waist_SN_Value.Text = "空白";
                }
            }

            if (label_Right_Ankle_SN_Value.Text.TrimEnd().Length == 0)
            {
                if (System_Info.language == Language.English)
                {
                    label_Right_Ankle_SN_Value.Text = "Null";
                }
                else if (System_Info.language == Language.Japanese)
                {
                    label_Right_Ankle_SN_Value.Text = "空白";
                }
            }

            // The receiver label follows the same rule. Later in the same tick,
            // Battery_Status_Update may replace it with Serial_Number_Receiver when the receiver
            // counts as connected.
            if (label_Receiver_SN_Value.Text.TrimEnd().Length == 0)
            {
                if (System_Info.language == Language.English)
                {
                    label_Receiver_SN_Value.Text = "Null";
                }
                else if (System_Info.language == Language.Japanese)
                {
                    label_Receiver_SN_Value.Text = "空白";
                }
            }
        }

        /// <summary>
        /// 电池刷新
        /// </summary>
        private void Battery_Status_Update()
        {
            //名称提示显示
            Rectangle_Bottom_Icon_L_Ankle = panel_Left_Foot_Status.RectangleToScreen(panel_Left_Foot_Status.ClientRectangle);
            // Cursor.Position is in screen coordinates, so the panel's client area is converted to
            // screen space before the hit test.
            if (Rectangle_Bottom_Icon_L_Ankle.Contains(Cursor.Position))
            {
                // The hint is visible only while the cursor lies inside the panel. Because this
                // runs every tick, the hint follows the cursor by polling, with a lag of at most
                // one 30 ms interval.
                label_bottom_left_ankle_sensor.Visible = true;
            }
            else
            {
                label_bottom_left_ankle_sensor.Visible = false;
            }

            // The right-ankle and waist hints use the same screen-space hit test against their own
            // panels.
            Rectangle_Bottom_Icon_R_Ankle = panel_Right_Foot_Status.RectangleToScreen(panel_Right_Foot_Status.ClientRectangle);
            if (Rectangle_Bottom_Icon_R_Ankle.Contains(Cursor.Position))
            {
                label_bottom_right_ankle_sensor.Visible = true;
            }
            else
            {
                label_bottom_right_ankle_sensor.Visible = false;
            }

            Rectangle_Bottom_Icon_Waist = panel_Waist_Status.RectangleToScreen(panel_Waist_Status.ClientRectangle);
            if (Rectangle_Bottom_Icon_Waist.Contains(Cursor.Position))
            {
                label_bottom_waist_sensor.Visible = true;
            }
            else
            {
                label_bottom_waist_sensor.Visible = false;
            }

            //升级状态下不刷新状态
            if (!MotionDriver.Updating)
            {
                //离线状态下电池和角标都为无连接状态，且sn显示为空
                if (KATSDKInterfaceHelper.Receiver_status == 1 || KATSDKInterfaceHelper.loco_connect)
                {
                    // Reached only while MotionDriver.Updating is false, so during an update the
                    // receiver status and the serial labels written here keep their last values.
                    // The sensor checks further down still run. The receiver counts as connected
                    // when Receiver_status is 1 or when loco_connect is set, even if
                    // Receiver_status is 0.
                    Battery_Status_Edit(MotionDriver.Sensor.Receiver, MotionDriver.Sensor_Status.Normal);

                    label_Receiver_SN_Value.Text = System_Info.Serial_Number_Receiver;
                }
                else
                {
                    // When offline, all four serial labels are reset, not just the receiver's. If
                    // Receiver_status is nonzero but not 1, the sensor branches below still run
                    // and can write sensor serials back in the same tick. Other languages leave
                    // the labels unchanged.
                    Battery_Status_Edit(MotionDriver.Sensor.Receiver, MotionDriver.Sensor_Status.Disconnect);
                    if (System_Info.language == Language.English)
                    {
                        label_Left_Ankle_SN_Value.Text = "Null";
                        label_Waist_SN_Value.Text = "Null";
                        label_Right_Ankle_SN_Value.Text = "Null";
                        label_Receiver_SN_Value.Text = "Null";
                    }
                    else if (System_Info.language == Language.Japanese)
                    {
                        label_Left_Ankle_SN_Value.Text = "空白";
                        label_Waist_SN_Value.Text = "空白";
                        label_Right_Ankle_SN_Value.Text = "空白";
                        label_Receiver_SN_Value.Text = "空白";
                    }
                }
            }
            // A receiver status of 0 marks all three sensors as disconnected, whatever their own
            // status flags say.
            if (KATSDKInterfaceHelper.Receiver_status == 0)
            {
                //左足电量
                panel_Left_Foot_Status.BackgroundImage = ComUtility.L_Imu_Disconnect;
                // Only the icons, status texts and battery panels change here. The percentage
                // labels, bar widths and charge counters keep whatever the last connected refresh
                // set, and they stay hidden because the battery panels are hidden.
                Battery_Status_Edit(MotionDriver.Sensor.Left, MotionDriver.Sensor_Status.Disconnect);
                panel_Left_ankle_battery.Visible = false;

                panel_Right_Foot_Status.BackgroundImage = ComUtility.R_Imu_Disconnect;
                Battery_Status_Edit(MotionDriver.Sensor.Right, MotionDriver.Sensor_Status.Disconnect);
                panel_Right_ankle_battery.Visible = false;

                panel_Waist_Status.BackgroundImage = ComUtility.Waist_Imu_Disconnect;
                Battery_Status_Edit(MotionDriver.Sensor.Wasit, MotionDriver.Sensor_Status.Disconnect);
                panel_Waist_battery.Visible = false;

                //sn
                if (System_Info.language == Language.English)
                {
                    // Only the three sensor serials are reset here. The receiver's serial label is
                    // handled by the block above, which is skipped during an update.
                    label_Left_Ankle_SN_Value.Text = "Null";
                    label_Waist_SN_Value.Text = "Null";
                    label_Right_Ankle_SN_Value.Text = "Null";
                }
                else if (System_Info.language == Language.Japanese)
                {
                    label_Left_Ankle_SN_Value.Text = "空白";
                    label_Waist_SN_Value.Text = "空白";
                    label_Right_Ankle_SN_Value.Text = "空白";
                }
            }
            else
            {
                //左足电量
                if (KATSDKInterfaceHelper.L_status == 0)
                {
                    // An L_status of 0 means the left sensor is disconnected. Any other value
                    // takes the connected branch below.
                    panel_Left_Foot_Status.BackgroundImage = ComUtility.L_Imu_Disconnect;
                    Battery_Status_Edit(MotionDriver.Sensor.Left, MotionDriver.Sensor_Status.Disconnect);
                    panel_Left_ankle_battery.Visible = false;

                    if (System_Info.language == Language.English)
                    {
                        label_Left_Ankle_SN_Value.Text = "Null";
                    }
                    else if (System_Info.language == Language.Japanese)
                    {
                        label_Left_Ankle_SN_Value.Text = "空白";
                    }
                }
                else
                {
                    // The battery panel is shown again whenever the sensor is connected. This
                    // undoes the hide from either disconnected branch.
                    panel_Left_ankle_battery.Visible = true;
                    // The serial label is replaced only by a non-empty value. If the serial is
                    // null or empty, the label keeps its earlier text, which may be the
                    // placeholder.
                    if (System_Info.Serial_Number_Left?.Length > 0)
                    {
                        label_Left_Ankle_SN_Value.Text = System_Info.Serial_Number_Left;
                    }

                    // Below 20 percent, the sensor gets the low-battery icon, the low-battery
                    // status and a red bar. At 20 and above, it shows as connected.
                    if (KATSDKInterfaceHelper.Left_Battery < 20)
                    {
                        // The low-battery icon and status are chosen from the level alone, so a
                        // charging sensor below 20 percent still shows as low battery with a red
                        // bar.
                        panel_Left_Foot_Status.BackgroundImage = ComUtility.L_Imu_Battery_Low;
                        Battery_Status_Edit(MotionDriver.Sensor.Left, MotionDriver.Sensor_Status.Low_Battery);
                        
                        Left_Ankle_Battery_Value.ForeColor = Color.Red;
                        // The bar width is an integer fraction of Battery_Max_Length, using
                        // integer division. For example, 50% gives 21*50/100 = 10 px, 19% gives 3
                        // px and 100% gives 21 px.
                        Left_Ankle_Battery_Value.Size = new Size(Battery_Max_Length * KATSDKInterfaceHelper.Left_Battery / 100, Left_Ankle_Battery_Value.Size.Height);
                    }
                    else
                    {
                        panel_Left_Foot_Status.BackgroundImage = ComUtility.L_Imu_Normal;
                        Battery_Status_Edit(MotionDriver.Sensor.Left, MotionDriver.Sensor_Status.Normal);

                        // The cyan (5,195,222) matches the colour Battery_Status_Edit uses for the
                        // Connected status text.
                        Left_Ankle_Battery_Value.ForeColor = Color.FromArgb(5, 195, 222);
                        // Same width formula as the low branch. For example, 20% gives 21*20/100 =
                        // 4 px, and 60% gives 12 px.
                        Left_Ankle_Battery_Value.Size = new Size(Battery_Max_Length * KATSDKInterfaceHelper.Left_Battery / 100, Left_Ankle_Battery_Value.Size.Height);
                    }
                    // While charging, the bar animates instead of showing the level. The counter
                    // rises 0.5 per tick and wraps to 0 after reaching 100. That is 200 ticks, or
                    // about 6 s per sweep at 30 ms. The label shows a lightning symbol instead of
                    // the percentage.
                    if (KATSDKInterfaceHelper.Left_Battery_Charge)
                    {
                        // With the counter at 99.5, the test passes and it reaches 100, which
                        // draws a full 21 px bar. The next tick sees 100 and wraps it to 0, so the
                        // full bar shows for one tick before the sweep restarts.
                        if (L_Charge_Value < 100)
                        {
                            L_Charge_Value += 0.5f;
                        }
                        else
                        {
                            L_Charge_Value = 0;
                        }
                        // The (int) cast truncates the counter before scaling. For example, 37.5
                        // becomes 37, which gives 21*37/100 = 7 px.
                        Left_Ankle_Battery_Value.Size = new Size(Battery_Max_Length * (int)L_Charge_Value / 100, Left_Ankle_Battery_Value.Size.Height);
                        // The animated width replaces the level-based width set earlier in this
                        // call. The bar colour, icon and status text chosen from the level stay,
                        // and the percentage text returns only once charging stops.
                        label_Left_Ankle_Value.Text = "⚡";
                    }
                    else
                    {
                        // Leaving the charging state resets the animation, so the next charge
                        // starts from an empty bar.
                        L_Charge_Value = 0;
                        // The integer level is joined with a percent sign, so a level of 57 shows
                        // as "57%".
                        label_Left_Ankle_Value.Text = KATSDKInterfaceHelper.Left_Battery +"%";
                    }
                }

                //右足电量
                if (KATSDKInterfaceHelper.R_status == 0)
                {
                    // The right sensor mirrors the left one. It uses R_status, Right_Battery and
                    // Right_Battery_Charge, and 0 likewise means disconnected.
                    panel_Right_Foot_Status.BackgroundImage = ComUtility.R_Imu_Disconnect;
                    Battery_Status_Edit(MotionDriver.Sensor.Right, MotionDriver.Sensor_Status.Disconnect);
                    panel_Right_ankle_battery.Visible = false;

                    if (System_Info.language == Language.English)
                    {
                        label_Right_Ankle_SN_Value.Text = "Null";
                    }
                    else if (System_Info.language == Language.Japanese)
                    {
                        label_Right_Ankle_SN_Value.Text = "空白";
                    }
                }
                else
                {
                    // Same non-empty rule as the left serial: a null or empty serial keeps the
                    // label's previous text.
                    if (System_Info.Serial_Number_Right?.Length > 0)
                    {
                        label_Right_Ankle_SN_Value.Text = System_Info.Serial_Number_Right;
                    }

                    panel_Right_ankle_battery.Visible = true;
                    if (KATSDKInterfaceHelper.Right_Battery < 20)
                    {
                        panel_Right_Foot_Status.BackgroundImage = ComUtility.R_Imu_Battery_Low;
                        Battery_Status_Edit(MotionDriver.Sensor.Right, MotionDriver.Sensor_Status.Low_Battery);

                        Right_Ankle_Battery_Value.ForeColor = Color.Red;
                        // For example, 15% gives 21*15/100 = 3 px in red.
                        Right_Ankle_Battery_Value.Size = new Size(Battery_Max_Length * KATSDKInterfaceHelper.Right_Battery / 100, Right_Ankle_Battery_Value.Size.Height);
                    }
                    else
                    {
                        panel_Right_Foot_Status.BackgroundImage = ComUtility.R_Imu_Normal;
                        Battery_Status_Edit(MotionDriver.Sensor.Right, MotionDriver.Sensor_Status.Normal);

                        Right_Ankle_Battery_Value.ForeColor = Color.FromArgb(5, 195, 222);
                        Right_Ankle_Battery_Value.Size = new Size(Battery_Max_Length * KATSDKInterfaceHelper.Right_Battery / 100, Right_Ankle_Battery_Value.Size.Height);
                    }

                    // Same charging animation as the left sensor, using its own counter.
                    if (KATSDKInterfaceHelper.Right_Battery_Charge)
                    {
                        if (R_Charge_Value < 100)
                        {
                            R_Charge_Value += 0.5f;
                        }
                        else
                        {
                            R_Charge_Value = 0;
                        }
                        // For example, a counter of 50.5 is truncated to 50, which gives 21*50/100
                        // = 10 px.
                        Right_Ankle_Battery_Value.Size = new Size(Battery_Max_Length * (int)R_Charge_Value / 100, Right_Ankle_Battery_Value.Size.Height);
                        label_Right_Ankle_Value.Text = "⚡";
                    }
                    else
                    {
                        R_Charge_Value = 0;
                        label_Right_Ankle_Value.Text = KATSDKInterfaceHelper.Right_Battery + "%";
                    }
                }

                //腰部电量
                if (KATSDKInterfaceHelper.Compass_status == 0)
                {
                    // The waist uses Compass_status as its connection flag and
                    // MotionDriver.Sensor.Wasit as its sensor value. As with the ankles, 0 means
                    // disconnected.
                    panel_Waist_Status.BackgroundImage = ComUtility.Waist_Imu_Disconnect;
                    Battery_Status_Edit(MotionDriver.Sensor.Wasit, MotionDriver.Sensor_Status.Disconnect);
                    panel_Waist_battery.Visible = false;

                    if (System_Info.language == Language.English)
                    {
                        label_Waist_SN_Value.Text = "Null";
                    }
                    else if (System_Info.language == Language.Japanese)
                    {
                        label_Waist_SN_Value.Text = "空白";
                    }
                }
                else
                {
                    // Same non-empty rule as the ankle serials.
                    if (System_Info.Serial_Number_Waist?.Length > 0)
                    {
                        label_Waist_SN_Value.Text = System_Info.Serial_Number_Waist;
                    }

                    panel_Waist_battery.Visible = true;
                    if (KATSDKInterfaceHelper.Waist_Battery < 20)
                    {
                        panel_Waist_Status.BackgroundImage = ComUtility.Waist_Imu_Battery_Low;
                        Battery_Status_Edit(MotionDriver.Sensor.Wasit, MotionDriver.Sensor_Status.Low_Battery);

                        Waist_Battery_Value.ForeColor = Color.Red;
                        // Integer division makes narrow bars vanish. For example, 4% gives
                        // 21*4/100 = 0 px, so any level under 5% draws no visible bar even though
                        // the label shows the number.
                        Waist_Battery_Value.Size = new Size(Battery_Max_Length * KATSDKInterfaceHelper.Waist_Battery / 100, Waist_Battery_Value.Size.Height);
                    }
                    else
                    {
                        panel_Waist_Status.BackgroundImage = ComUtility.Waist_Imu_Normal;
                        Battery_Status_Edit(MotionDriver.Sensor.Wasit, MotionDriver.Sensor_Status.Normal);

                        Waist_Battery_Value.ForeColor = Color.FromArgb(5, 195, 222);
                        Waist_Battery_Value.Size = new Size(Battery_Max_Length * KATSDKInterfaceHelper.Waist_Battery / 100, Waist_Battery_Value.Size.Height);
                    }

                    // Same charging animation as the ankle sensors, using the waist counter.
                    if (KATSDKInterfaceHelper.Waist_Battery_Charge)
                    {
                        if (Waist_Charge_Value < 100)
                        {
                            Waist_Charge_Value += 0.5f;
                        }
                        else
                        {
                            Waist_Charge_Value = 0;
                        }
                        // Uses the waist counter's truncated value, so the waist sweep runs
                        // independently of both ankle sweeps.
                        Waist_Battery_Value.Size = new Size(Battery_Max_Length * (int)Waist_Charge_Value / 100, Waist_Battery_Value.Size.Height);
                        label_Waist_Value.Text = "⚡";
                    }
                    else
                    {
                        Waist_Charge_Value = 0;
                        label_Waist_Value.Text = KATSDKInterfaceHelper.Waist_Battery + "%";
                    }
                }
            }
        }

        /// <summary>
        /// 固件版本号更新
        /// </summary>
        private void Firmware_Status_Update()
        {
            //左足firmware检查
            if (MotionDriver.Left_Version_Major != 0 && KATSDKInterfaceHelper.L_status == 1)
            {
                 // The check runs only when the sensor reports a nonzero major version and
                 // L_status is exactly 1; otherwise the shared flag is cleared. The battery
                 // refresh treats any nonzero status as connected, but here a status of 2, for
                 // example, skips the check. Because this method runs every tick, the check is
                 // called about every 30 ms while both conditions hold, and its result overwrites
                 // the flag each time.
                 System_Info.L_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.LEFT_FOOT);
            }
            else { System_Info.L_Sensor_Version_Ready_Update = false; }

            //右足firmware检查
            if (MotionDriver.Right_Version_Major != 0 && KATSDKInterfaceHelper.R_status == 1)
            {
                // Same rule for the right sensor, gated on Right_Version_Major and R_status being
                // 1.
                System_Info.R_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.RIGHT_FOOT);
            }
            else { System_Info.R_Sensor_Version_Ready_Update = false; }

            //腰部firmware检查
            if (MotionDriver.Waist_Version_Major != 0 && KATSDKInterfaceHelper.Compass_status == 1)
            {
                // Same rule for the waist, gated on Waist_Version_Major and Compass_status being
                // 1.
                System_Info.W_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.WAIST);
            }
            else { System_Info.W_Sensor_Version_Ready_Update = false; }

            if (MotionDriver.Receiver_Version_Major != 0 && KATSDKInterfaceHelper.Receiver_status == 1)
            {
                // The receiver needs Receiver_status to be exactly 1. The loco_connect flag, which
                // makes the receiver show as connected in the battery refresh, does not count
                // here.
                System_Info.Receiver_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.RECEIVER);
            }
            else { System_Info.Receiver_Sensor_Version_Ready_Update = false; }

                // When an update is pending, the sensor's info panel moves up 14 px, from y 141 to
                // y 127, to make room for the update prompt. The right and waist panels below use
                // the same 14 px shift.
                if (System_Info.L_Sensor_Version_Ready_Update)
            {
                panel_Left_Sensor.Location = new Point(671, 127);
                Picturebox_L_Sensor_Update.Visible = true;
                label_L_Sensor_Update.Visible = true;
            }
            else
            {
                panel_Left_Sensor.Location = new Point(671, 141);
                Picturebox_L_Sensor_Update.Visible = false;
                label_L_Sensor_Update.Visible = false;
            }

            if (System_Info.R_Sensor_Version_Ready_Update)
            {
                // The right-sensor panel moves between y 393 and y 379.
                panel_Right_Sensor.Location = new Point(671, 379);
                Picturebox_R_Sensor_Update.Visible = true;
                label_R_Sensor_Update.Visible = true;
            }
            else
            {
                panel_Right_Sensor.Location = new Point(671, 393);
                Picturebox_R_Sensor_Update.Visible = false;
                label_R_Sensor_Update.Visible = false;
            }

            if (System_Info.W_Sensor_Version_Ready_Update)
            {
                // The waist panel moves between y 268 and y 254. All three panels keep x at 671,
                // so a layout change must update both y values of each pair.
                panel_Waist_Sensor.Location = new Point(671, 254);
                Picturebox_W_Sensor_Update.Visible = true;
                label_W_Sensor_Update.Visible = true;
            }
            else
            {
                panel_Waist_Sensor.Location = new Point(671, 268);
                Picturebox_W_Sensor_Update.Visible = false;
                label_W_Sensor_Update.Visible = false;
            }

            // The receiver has no info panel to shift; only its prompt is toggled.
            if (System_Info.Receiver_Sensor_Version_Ready_Update)
            {
                // Only the visibility of the receiver's update prompt changes here.
                Picturebox_Receiver_Sensor_Update.Visible = true;
                label_Receiver_Sensor_Update.Visible = true;
            }
            else
            {
                Picturebox_Receiver_Sensor_Update.Visible = false;
                label_Receiver_Sensor_Update.Visible = false;
            }
        }

		/// <summary>
		/// 编辑电池状态
		/// </summary>
		/// <param name="Sensor"></param>
		/// <param name="Status"></param>
		private void Battery_Status_Edit(MotionDriver.Sensor Sensor, MotionDriver.Sensor_Status Status)
        {
            // Each call sets the colour and text of one status label. Normal gives cyan
            // (5,195,222), Low_Battery gives red and Disconnect gives goldenrod. The colour is set
            // for every language, but the text only for English and Japanese, so other languages
            // keep the previous text in the new colour. A sensor or status value outside these
            // branches changes nothing.
            if (Sensor == MotionDriver.Sensor.Wasit)
            {
                if (Status == MotionDriver.Sensor_Status.Normal)
                {
                    label_Waist_Status.ForeColor = Color.FromArgb(5, 195, 222);
                    if (System_Info.language == Language.English)
                    {
                        label_Waist_Status.Text = "Connected";
                    }
                    else if (System_Info.language == Language.Japanese)
                    {
                        label_Waist_Status.Text = "接続済み";
                    }
                }
                else if (Status == MotionDriver.Sensor_Status.Low_Battery)
                {
                    label_Waist_Status.ForeColor = Color.Red;
                    if (System_Info.language == Language.English)
                    {
                        label_Waist_Status.Text = "Low battery";
                    }
                    else if (System_Info.language == Language.Japanese)
                    {
                        label_Waist_Status.Text = "低バッテリー";
                    }
                }
                else if (Status == MotionDriver.Sensor_Status.Disconnect)
                {
                    label_Waist_Status.ForeColor = Color.Goldenrod;
                    if (System_Info.language == Language.English)
                    {
                        label_Waist_Status.Text = "Not detected";
                    }
                    else if (System_Info.language == Language.Japanese)
                    {
                        label_Waist_Status.Text = "接続されていません";
                    }
                }
            }
            else if (Sensor == MotionDriver.Sensor.Left)
            {
                // The left-ankle branch uses the same colour and text mapping as the waist branch.
                if (Status == MotionDriver.Sensor_Status.Normal)
                {
                    label_Left_Ankle_Status.ForeColor = Color.FromArgb(5, 195, 222);

                    if (System_Info.language == Language.English)
                    {
                        label_Left_Ankle_Status.Text = "Connected";
                    }
                    else if (System_Info.language == Language.Japanese)
                    {
                        label_Left_Ankle_Status.Text = "接続済み";
                    }
                }
                else if (Status == MotionDriver.Sensor_Status.Low_Battery)
                {
                    label_Left_Ankle_Status.ForeColor = Color.Red;
                    if (System_Info.language == Language.English)
                    {
                        label_Left_Ankle_Status.Text = "Low battery";
                    }
                    else if (System_Info.language == Language.Japanese)
                    {
                        label_Left_Ankle_Status.Text = "低バッテリー";
                    }
                }
                else if (Status == MotionDriver.Sensor_Status.Disconnect)
                {
                    label_Left_Ankle_Status.ForeColor = Color.Goldenrod;
                    if (System_Info.language == Language.English)
                    {
                        label_Left_Ankle_Status.Text = "Not detected";
                    }
                    else if (System_Info.language == Language.Japanese)
                    {
                        label_Left_Ankle_Status.Text = "接続されていません";
                    }
                }
            }
            else if (Sensor == MotionDriver.Sensor.Right)
            {
                // The right-ankle branch uses the same mapping again, on label_Right_Ankle_Status.
                if (Status == MotionDriver.Sensor_Status.Normal)
                {
                    label_Right_Ankle_Status.ForeColor = Color.FromArgb(5, 195, 222);
                    if (System_Info.language == Language.English)
                    {
                        label_Right_Ankle_Status.Text = "Connected";
                    }
                    else if (System_Info.language == Language.Japanese)
                    {
                        label_Right_Ankle_Status.Text = "接続済み";
                    }
                }
                else if (Status == MotionDriver.Sensor_Status.Low_Battery)
                {
                    label_Right_Ankle_Status.ForeColor = Color.Red;
                    if (System_Info.language == Language.English)
                    {
                        label_Right_Ankle_Status.Text = "Low battery";
                    }
                    else if (System_Info.language == Language.Japanese)
                    {
                        label_Right_Ankle_Status.Text = "低バッテリー";
                    }
                }
                else if (Status == MotionDriver.Sensor_Status.Disconnect)
                {
                    label_Right_Ankle_Status.ForeColor = Color.Goldenrod;
                    if (System_Info.language == Language.English)
                    {
                        label_Right_Ankle_Status.Text = "Not detected";
                    }
                    else if (System_Info.language == Language.Japanese)
                    {
                        label_Right_Ankle_Status.Text = "接続されていません";
                    }
                }
            }
            else if (Sensor == MotionDriver.Sensor.Receiver)
            {
                // Battery_Status_Update calls this branch only with Normal or Disconnect.
                if (Status == MotionDriver.Sensor_Status.Normal)
                {
                    label_Receiver_Status.ForeColor = Color.FromArgb(5, 195, 222);
                    if (System_Info.language == Language.English)
                    {
                        label_Receiver_Status.Text = "Connected";
                    }
                    else if (System_Info.language == Language.Japanese)
                    {
                        label_Receiver_Status.Text = "接続済み";
                    }
                }
                else if (Status == MotionDriver.Sensor_Status.Low_Battery)
                {
                    label_Receiver_Status.ForeColor = Color.Red;
                    if (System_Info.language == Language.English)
                    {
                        label_Receiver_Status.Text = "Low battery";
                    }
                    else if (System_Info.language == Language.Japanese)
                    {
                        label_Receiver_Status.Text = "接続されていません";
                    }
                }
                else if (Status == MotionDriver.Sensor_Status.Disconnect)
                {
                    label_Receiver_Status.ForeColor = Color.Goldenrod;
                    if (System_Info.language == Language.English)
                    {
                        label_Receiver_Status.Text = "Not detected";
                    }
                    else if (System_Info.language == Language.Japanese)
                    {
                        label_Receiver_Status.Text = "接続されていません";
                    }
                }
            }
        }

        /// <summary>
        /// 防止闪烁
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // WinForms reads these parameters when it creates the window handle, so the flag
                // applies for the whole life of the window. WS_EX_COMPOSITED makes Windows paint
                // the window and its children bottom to top with double buffering, which keeps the
                // frequent text, size and image changes from flickering.
                CreateParams p = base.CreateParams;
                p.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED 

                return p;
            }
        }

        /// <summary>
        /// 清理内存
        /// </summary>
        private static void FlushMemory()
        {
            // Runs a full collection and blocks until pending finalizers finish, then trims the
            // working set. The trim changes only which pages are resident, not what the process
            // has allocated.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // The trim runs only on Windows NT platforms; elsewhere only the collection runs. The
            // call's return value is ignored, so a failed trim goes unnoticed.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
            }
        }

        /// <summary>
        /// panel拖拽
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_Drog_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The offset is the negated grab point in the panel, minus the frame border. For
                // example, a click at (40, 10) with a 4 px by 4 px border gives (-44, -14).
                int mouseOffsetX = -e.X - SystemInformation.FrameBorderSize.Width;
                int mouseOffsetY = -e.Y - SystemInformation.FrameBorderSize.Height;
                mouseOffset = new Point(mouseOffsetX, mouseOffsetY);
                // The flag is set after the offset is stored, so MouseMove never uses an offset
                // from an earlier drag.
                isMouseDown = true;
            }
        }

        private void panel_Drog_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                // The form stays topmost during a drag so it is not hidden behind the parent
                // windows that move with it.
                TopMost = true;

                // 计算位置偏移  
                Point mousePos = Control.MousePosition;
                // Adding the negative offset to the screen cursor position gives the new window
                // corner. For example, with the cursor at (500, 300) and offset (-44, -14), the
                // form moves to (456, 286), which keeps the same point under the cursor.
                mousePos.Offset(mouseOffset.X, mouseOffset.Y);

                // 用控件的新位置  
                this.Location = mousePos;
                // The parent and SystemInfo.formParent move to the same point, so the stacked
                // windows stay aligned.
                parent.Location = mousePos;
                // SystemInfo.formParent is null-checked here, but parent is used without a check,
                // so only formParent may be absent during a drag.
                if (SystemInfo.formParent != null)
                {
                    SystemInfo.formParent.Location = mousePos;
                }
            }
        }

        private void panel_Drog_MouseUp(object sender, MouseEventArgs e)
        {
            // MouseUp ends the drag and clears the topmost flag.
            this.TopMost = false;
            isMouseDown = false;
        }

        /// <summary>
        /// 页面返回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Back_MouseDown(object sender, MouseEventArgs e)
        {
            //按钮显示切换 埋点 页面关闭

            BuriedEventModel buriedEventModel = new BuriedEventModel()
            {
                moduleId = "08",
                lastModuleId = "00",
                moduleName = "Device Manager",
                eventName = "Button_Back_MouseDown",
                formName = formName,
                triggeringTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                meg = "关闭Device Manager(loco)"
            };

            // The close event joins the same shared batch that Load, the pair button and the
            // update links add to.
            BuriedPointManager.deviceUpdateBuriedPointModel.buriedEvent.Add(buriedEventModel);

            //补充固件版本  设备code
            foreach(BuriedEventModel bp in BuriedPointManager.deviceUpdateBuriedPointModel.buriedEvent)
            {
                // Every queued event gets its device text appended. GetDeviceDescribe returns an
                // empty string for any id it does not match, so only events carrying one of its
                // four ids change. Each event is appended to once, because the batch is replaced
                // right after sending.
                bp.meg += GetDeviceDescribe(bp.moduleId);
            }

            // The batch is sent and then replaced with a new model, so events from this visit are
            // never sent twice.
            BuriedPointManager.AddBuriedPointEvent(BuriedPointManager.deviceUpdateBuriedPointModel);
            BuriedPointManager.deviceUpdateBuriedPointModel = new BuriedPointModel();

            // The cursor is reset before closing, since the hand cursor from hovering the button
            // would otherwise still be set.
            this.Cursor = Cursors.Default;
            this.Close();
            // Memory is trimmed after Close, once this form's controls and timer have been
            // released.
            FlushMemory();
        }

        /// <summary>
        /// 获取设备描述
        /// </summary>
        /// <param name="moduleId"></param>
        /// <returns></returns>
        private string GetDeviceDescribe(string moduleId)
        {
            // The result starts empty and gains at most one text, chosen by an exact match on
            // moduleId; an unmatched id returns the empty string. The branches read the receiver,
            // left, waist and right versions in that order.
            string meg = string.Empty;
            //侧边
            if (moduleId == "08020304")
            {
                //固件版本号:2.0.86"    
                meg += " 固件版本号:" + MotionDriver.Receiver_Version_Major.ToString() + "." + MotionDriver.Receiver_Version_Minor.ToString() + "." + MotionDriver.Receiver_Version_Revision.ToString();
            }
            else if (moduleId == "08030304")
            {
                // Version parts are joined with dots. For example, major 1, minor 4 and revision
                // 12 give " 固件版本号:1.4.12", whose leading space separates it from the message it is
                // appended to.
                meg += " 固件版本号:" + MotionDriver.Left_Version_Major.ToString() + "." + MotionDriver.Left_Version_Minor.ToString() + "." + MotionDriver.Left_Version_Revision.ToString();
            }
            else if (moduleId == "08040304")
            {
                meg += " 固件版本号:" + MotionDriver.Waist_Version_Major.ToString() + "." + MotionDriver.Waist_Version_Minor.ToString() + "." + MotionDriver.Waist_Version_Revision.ToString();
            }
            else if (moduleId == "08050304")
            {
                meg += " 固件版本号:" + MotionDriver.Right_Version_Major.ToString() + "." + MotionDriver.Right_Version_Minor.ToString() + "." + MotionDriver.Right_Version_Revision.ToString();
            }
            return meg;
        }

        private void Button_Back_MouseEnter(object sender, EventArgs e)
        {
            // The hover handlers only switch the form's cursor. MouseLeave and the click handlers
            // set it back to Default.
            this.Cursor = Cursors.Hand;
        }

        private void Button_Back_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 进入配置页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Pair_Sensors_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Button_Pair_Sensors_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void Button_Pair_Sensors_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressed look: a fill with alpha 25 and a border with alpha 127 over the same cyan,
            // plus a grey label. MouseUp restores alpha 51, an opaque border and white text.
            Button_Pair_Sensors.BackColor = Color.FromArgb(25, 5, 195, 222);
            Button_Pair_Sensors.BorderColor = Color.FromArgb(127, 5, 195, 222);
            label_Pair_Sensors.ForeColor = Color.FromArgb(142, 164, 174);
        }

        private void Button_Pair_Sensors_MouseUp(object sender, MouseEventArgs e)
        {
            //进入配置界面
            

            BuriedEventModel buriedEventModel = new BuriedEventModel()
            {
                moduleId = "0801",
                lastModuleId = "08",
                moduleName = "Pair Sensors",
                eventName = "Button_Pair_Sensors_MouseUp",
                formName = formName,
                triggeringTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                meg = "打开Pair Sensors(loco)"
            };

            // The event is queued before the dialog opens, so it is in the batch whatever the
            // pairing dialog's outcome.
            BuriedPointManager.deviceUpdateBuriedPointModel.buriedEvent.Add(buriedEventModel);

            Button_Pair_Sensors.BackColor = Color.FromArgb(51, 5, 195, 222);
            Button_Pair_Sensors.BorderColor = Color.FromArgb(5, 195, 222);
            label_Pair_Sensors.ForeColor = Color.White;
            // ShowDialog blocks this form until pairing closes. The button colors are restored
            // first so it does not stay in its pressed look.
            new Adaptation_Form_Adapter().ShowDialog();

            // The dialog returns with the cursor possibly elsewhere, so the hand cursor from
            // hovering is cleared.
            this.Cursor = Cursors.Default;
        }

        private void label_Pair_Sensors_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_Pair_Sensors_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void label_Pair_Sensors_MouseDown(object sender, MouseEventArgs e)
        {
            // The label covers the button, so its mouse events are forwarded for the label to act
            // as part of the button.
            Button_Pair_Sensors_MouseDown(sender, e);
        }

        private void label_Pair_Sensors_MouseUp(object sender, MouseEventArgs e)
        {
            // The forwarded handlers never read sender or e, so passing the label as sender gives
            // the same result as pressing the button.
            Button_Pair_Sensors_MouseUp(sender, e);
        }

        /// <summary>
        /// 进入左linu足更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label_L_Sensor_Update_Click(object sender, EventArgs e)
        {
            //埋点
            BuriedEventModel buriedEventModel = new BuriedEventModel()
            {
                moduleId = "080303",
                lastModuleId = "0803",
                moduleName = "Update Firmware",
                eventName = "label_L_Sensor_Update_Click",
                formName = formName,
                triggeringTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                meg = "Left Sensor Update Firmware"
            };

            // Queued before the dialog opens, so the click is recorded even if the update is
            // cancelled.
            BuriedPointManager.deviceUpdateBuriedPointModel.buriedEvent.Add(buriedEventModel);

            // The dialog is modal, so the timer keeps refreshing this form only through the modal
            // message loop while it is open.
            new Firmware_Update_Form(Firmware_Update_Form.Device_Type.Left, false).ShowDialog();
            return;
        }

        /// <summary>
        /// 进入腰部imu更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label_W_Sensor_Update_Click(object sender, EventArgs e)
        {
            //埋点
            BuriedEventModel buriedEventModel = new BuriedEventModel()
            {
                moduleId = "080403",
                lastModuleId = "0804",
                moduleName = "Update Firmware",
                eventName = "label_W_Sensor_Update_Click",
                formName = formName,
                triggeringTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                meg = "Waist Sensor Update Firmware"
            };

            BuriedPointManager.deviceUpdateBuriedPointModel.buriedEvent.Add(buriedEventModel);

            // Same pattern as the left update link, with Device_Type.Waist and the waist event
            // ids.
            new Firmware_Update_Form(Firmware_Update_Form.Device_Type.Waist, false).ShowDialog();
            return;
        }

        /// <summary>
        /// 进入右imu足更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label_R_Sensor_Update_Click(object sender, EventArgs e)
        {
            //埋点
            BuriedEventModel buriedEventModel = new BuriedEventModel()
            {
                moduleId = "080503",
                lastModuleId = "0805",
                moduleName = "Update Firmware",
                eventName = "label_R_Sensor_Update_Click",
                formName = formName,
                triggeringTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                meg = "Right Sensor Update Firmware"
            };

            BuriedPointManager.deviceUpdateBuriedPointModel.buriedEvent.Add(buriedEventModel);

            // Same pattern, with Device_Type.Right and the right-sensor event ids.
            new Firmware_Update_Form(Firmware_Update_Form.Device_Type.Right, false).ShowDialog();
            return;
        }

        /// <summary>
        /// 磁手环校准界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label_Button_Calibration_Click(object sender, EventArgs e)
        {
            // The cursor is reset before the modal loop. Each pass of the while statement below
            // creates a new calibration form and shows it modally. A Retry result opens a fresh
            // one, and any other result ends the loop. The loop body is the empty statement after
            // the condition.
            this.Cursor = Cursors.Default; 
            while (new MagCalibration2_Form().ShowDialog() == DialogResult.Retry);
        }

        private void label_Button_Calibration_MouseDown(object sender, MouseEventArgs e)
        {
            // Same pressed colours as the pair button, applied to the calibration panel and its
            // label.
            Panel_Calibration.BackColor = Color.FromArgb(25, 5, 195, 222);
            Panel_Calibration.BorderColor = Color.FromArgb(127, 5, 195, 222);
            label_Button_Calibration.ForeColor = Color.FromArgb(142, 164, 174);
        }

        private void label_Button_Calibration_MouseUp(object sender, MouseEventArgs e)
        {
            // Restores the normal colours: alpha 51 fill, opaque cyan border and white text.
            Panel_Calibration.BackColor = Color.FromArgb(51, 5, 195, 222);
            Panel_Calibration.BorderColor = Color.FromArgb(5, 195, 222);
            label_Button_Calibration.ForeColor = Color.White;
        }

        private void label_Button_Calibration_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_Button_Calibration_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void label_sensor_recovery_MouseEnter(object sender, EventArgs e)
        {
            // Hover only changes the cursor; no pressed colours are applied to the recovery label.
            this.Cursor = Cursors.Hand;
        }

        private void label_sensor_recovery_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void label_sensor_recovery_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            // Unlike the update links, this opens the recovery dialog modally without queuing an
            // event.
            new Firmware_Recory_Form().ShowDialog();
        }

        /// <summary>
        /// 接收器更新逻辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label_Receiver_Sensor_Update_Click(object sender, EventArgs e)
        {
            //埋点
            BuriedEventModel buriedEventModel = new BuriedEventModel()
            {
                moduleId = "080203",
                lastModuleId = "0802",
                moduleName = "Update Firmware",
                eventName = "label_Receiver_Sensor_Update_Click",
                formName = formName,
                triggeringTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                meg = "Receiver Update Firmware"
            };

            BuriedPointManager.deviceUpdateBuriedPointModel.buriedEvent.Add(buriedEventModel);

            new Firmware_Update_Form(Firmware_Update_Form.Device_Type.Receiver, false).ShowDialog();
            return;
        }

        /// <summary>
        /// Queues the opening event, then one heading, serial and firmware-version event per
        /// device. The values are captured at load time, before any refresh.
        /// </summary>
        private void Device_Manager_Form_Load(object sender, EventArgs e)
        {
            // Each event formats its own DateTime.Now with a 24-hour clock, so timestamps within
            // this method can differ by a second if the clock ticks over midway.
            BuriedEventModel buriedEventModel = new BuriedEventModel()
            {
                moduleId = "08",
                lastModuleId = "00",
                moduleName = "Device Manager",
                eventName = "Device_Manager_Form_Load",
                formName = formName,
                triggeringTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                meg = "打开Device Manager"
            };
            BuriedPointManager.deviceUpdateBuriedPointModel.buriedEvent.Add(buriedEventModel);

            // Events are queued per device in the order receiver, left, waist, right. Each device
            // heading names "08" as lastModuleId, and its serial and version events name the
            // heading's moduleId.
            BuriedEventModel buriedEventModel1 = new BuriedEventModel()
            {
                moduleId = "0802",
                lastModuleId = "08",
                moduleName = "Receiver",
                eventName = "Device_Manager_Form_Load",
                formName = formName,
                triggeringTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                meg = "Receiver"
            };
            BuriedPointManager.deviceUpdateBuriedPointModel.buriedEvent.Add(buriedEventModel1);

            BuriedEventModel buriedEventModel2 = new BuriedEventModel()
            {
                moduleId = "080201",
                lastModuleId = "0802",
                moduleName = "SN",
                eventName = "label_Receiver_Sensor_Update_Click",
                formName = formName,
                triggeringTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                meg = "Receiver SN:"+ System_Info.Serial_Number_Receiver
            };
            // A null serial concatenates as empty text, so the message then ends right after the
            // colon.
            BuriedPointManager.deviceUpdateBuriedPointModel.buriedEvent.Add(buriedEventModel2);

            BuriedEventModel buriedEventModel3 = new BuriedEventModel()
            {
                moduleId = "080202",
                lastModuleId = "0802",
                moduleName = "固件版本号",
                eventName = "label_Receiver_Sensor_Update_Click",
                formName = formName,
                triggeringTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                meg = "Receiver 固件版本号:" + MotionDriver.Receiver_Version_Major.ToString() + "." + MotionDriver.Receiver_Version_Minor.ToString() + "." + MotionDriver.Receiver_Version_Revision.ToString()
            };
            // Versions are read from MotionDriver at load and not refreshed, so this event keeps
            // the load-time value even if an update runs before the batch is sent.
            BuriedPointManager.deviceUpdateBuriedPointModel.buriedEvent.Add(buriedEventModel3);

            BuriedEventModel buriedEventModel4 = new BuriedEventModel()
            {
                moduleId = "0803",
                lastModuleId = "08",
                moduleName = "Left Sensor",
                eventName = "Device_Manager_Form_Load",
                formName = formName,
                triggeringTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                meg = "Left Sensor"
            };
            BuriedPointManager.deviceUpdateBuriedPointModel.buriedEvent.Add(buriedEventModel4);

            BuriedEventModel buriedEventModel5 = new BuriedEventModel()
            {
                moduleId = "080301",
                lastModuleId = "0803",
                moduleName = "SN",
                eventName = "label_L_Sensor_Update_Click",
                formName = formName,
                triggeringTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                meg = "Left Sensor SN:"+ System_Info.Serial_Number_Left
            };
            BuriedPointManager.deviceUpdateBuriedPointModel.buriedEvent.Add(buriedEventModel5);

            BuriedEventModel buriedEventModel6 = new BuriedEventModel()
            {
                moduleId = "080302",
                lastModuleId = "0803",
                moduleName = "固件版本号",
                eventName = "label_L_Sensor_Update_Click",
                formName = formName,
                triggeringTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                meg = "Left Sensor 固件版本号:" + MotionDriver.Left_Version_Major.ToString() + "." + MotionDriver.Left_Version_Minor.ToString() + "." + MotionDriver.Left_Version_Revision.ToString()
            };
            BuriedPointManager.deviceUpdateBuriedPointModel.buriedEvent.Add(buriedEventModel6);

            BuriedEventModel buriedEventModel7 = new BuriedEventModel()
            {
                moduleId = "0804",
                lastModuleId = "08",
                moduleName = "Waist Sensor",
                eventName = "Device_Manager_Form_Load",
                formName = formName,
                triggeringTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                meg = "Waist Sensor"
            };
            BuriedPointManager.deviceUpdateBuriedPointModel.buriedEvent.Add(buriedEventModel7);

            BuriedEventModel buriedEventModel8 = new BuriedEventModel()
            {
                moduleId = "080401",
                lastModuleId = "0804",
                moduleName = "SN",
                eventName = "label_W_Sensor_Update_Click",
                formName = formName,
                triggeringTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                meg = "Waist Sensor SN:" + System_Info.Serial_Number_Waist
            };
            BuriedPointManager.deviceUpdateBuriedPointModel.buriedEvent.Add(buriedEventModel8);

            BuriedEventModel buriedEventModel9 = new BuriedEventModel()
            {
                moduleId = "080402",
                lastModuleId = "0804",
                moduleName = "固件版本号",
                eventName = "label_W_Sensor_Update_Click",
                formName = formName,
                triggeringTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                meg = "Waist Sensor 固件版本号:" + MotionDriver.Waist_Version_Major.ToString() + "." + MotionDriver.Waist_Version_Minor.ToString() + "." + MotionDriver.Waist_Version_Revision.ToString()
            };
            BuriedPointManager.deviceUpdateBuriedPointModel.buriedEvent.Add(buriedEventModel9);

            BuriedEventModel buriedEventModel10 = new BuriedEventModel()
            {
                moduleId = "0805",
                lastModuleId = "08",
                moduleName = "Right Sensor",
                eventName = "Device_Manager_Form_Load",
                formName = formName,
                triggeringTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                meg = "Right Sensor"
            };
            BuriedPointManager.deviceUpdateBuriedPointModel.buriedEvent.Add(buriedEventModel10);

            BuriedEventModel buriedEventModel11 = new BuriedEventModel()
            {
                moduleId = "080501",
                lastModuleId = "0805",
                moduleName = "SN",
                eventName = "label_R_Sensor_Update_Click",
                formName = formName,
                triggeringTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                meg = "Right SN:" + System_Info.Serial_Number_Right
            };
            BuriedPointManager.deviceUpdateBuriedPointModel.buriedEvent.Add(buriedEventModel11);

            BuriedEventModel buriedEventModel12 = new BuriedEventModel()
            {
                moduleId = "080502",
                lastModuleId = "0805",
                moduleName = "固件版本号",
                eventName = "label_R_Sensor_Update_Click",
                formName = formName,
                triggeringTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                meg = "Right 固件版本号:" + MotionDriver.Right_Version_Major.ToString() + "." + MotionDriver.Right_Version_Minor.ToString() + "." + MotionDriver.Right_Version_Revision.ToString()
            };
            // After this call, the batch holds 13 more events than before Load: the opening event
            // plus three per device.
            BuriedPointManager.deviceUpdateBuriedPointModel.buriedEvent.Add(buriedEventModel12);
        }

        private void Device_Manager_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            SystemInfo.lastForm = 0;

            // Restores the parent's opacity if it was hidden when this screen opened.
            if(SystemInfo.formParent.Opacity == 0)
            {
                // formParent is read without a null check, so it must be set whenever this form
                // can close. Only a fully transparent parent, with opacity 0, is restored.
                SystemInfo.formParent.Opacity = 1;
            }
            // The timer is stopped and disposed so no further ticks touch this form's disposed
            // controls.
            Update_Timer.Enabled = false;
            Update_Timer.Dispose();
        }
    }
}
