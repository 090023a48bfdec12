/*
 * Polls shared sensor state every 30 ms and draws it as a strip of battery bars, percentage labels
 * and status icons for three sensors plus a VR runtime indicator. The constructor builds the
 * control tree, paints one update, then starts Flash_Timer. Each tick runs Battery_Status_Update
 * with the timer paused, and FormClosed stops and disposes the timer. Readings come from static
 * members of KATSDKInterfaceHelper, SystemInfo, System_Info and SteamApi, which this form reads
 * but never writes. Two kinds of state live across ticks: the three charge sweep values that
 * animate charging fills, and each status PictureBox's Tag, which holds the name of the image last
 * assigned.
 */
using IxviLio;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenlaVo
{
    /// <summary>
    /// Borderless strip showing battery, charge and connection state for the left foot, right foot
    /// and waist sensors, plus the VR runtime state, refreshed by Flash_Timer.
    /// </summary>
    public class Walk_C2_Bottom_Form : Form
    {
        private const int WM_SYSCOMMAND = 274;
        private const int SC_CLOSE = 61536;
        /// <summary>
        /// Animated fill level in percent while charging. Zero means idle.
        /// </summary>
        private float L_Charge_Value;
        /// <summary>
        /// Right-foot sweep value with the same meaning as L_Charge_Value. It persists between
        /// ticks and is cleared only when the right sensor stops charging.
        /// </summary>
        private float R_Charge_Value;
        /// <summary>
        /// Waist sweep value, driven by Waist_Battery and the waist charge test instead of the foot
        /// ones.
        /// </summary>
        private float Waist_Charge_Value;
        /// <summary>
        /// Owns the ToolTip created in InitializeComponent and is released in Dispose. Flash_Timer
        /// is not added to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ToolTip toolTip;
        private PictureBox pictureBox_Left_Foot_Status;
        /// <summary>
        /// Outer group for the left foot, holding the title label, status icon and battery group.
        /// It stays visible while only its battery group is toggled.
        /// </summary>
        private Panel panel_Left_Sensor;
        private PictureBox pictureBox_Right_Foot_Status;
        private Panel panel_Right_Sensor;
        private Label label_Waist_Title;
        /// <summary>
        /// Waist status icon. Its image follows Compass_status rather than a waist-named flag.
        /// </summary>
        private PictureBox pictureBoxDirection_Status;
        private Panel panel_Waist_Sensor;
        /// <summary>
        /// Battery group (border plus percentage label) whose Visible flag Battery_Status_Update
        /// sets on every tick.
        /// </summary>
        private Panel panel_Left_ankle_battery;
        private Panel panel_Left_Ankle_Battery_Border;
        /// <summary>
        /// Left fill bar. Its width is rewritten every tick from the battery level or the sweep
        /// value, while its height is kept from the designer.
        /// </summary>
        private Panel Left_Ankle_Battery_Value;
        private Label label_Left_Ankle_Value;
        private Panel panel_Right_ankle_battery;
        private Panel panel_Right_Ankle_Battery_Border;
        /// <summary>
        /// The right and waist fills are Labels rather than Panels, but they are sized and coloured
        /// the same way as the left Panel fill.
        /// </summary>
        private Label Right_Ankle_Battery_Value;
        private Label label_Right_Ankle_Value;
        private Panel panel_Waist_battery;
        private Panel panel_Waist_Battery_Border;
        private Label Waist_Battery_Value;
        private Label label_Waist_Value;
        private Panel panel_SteamVR;
        /// <summary>
        /// VR runtime icon, switched between the connected and disconnected sensor images by
        /// SteamApi.IsSteamVROpenStatus.
        /// </summary>
        private PictureBox pictureBox_SteamVR_State;
        private Label label_SteamVR;
        private Label label_Left_Foot_Title;
        private Label label_Right_Foot_Title;

        /// <summary>
        /// Timer resolves to the Windows Forms timer here, so Tick runs on the UI thread through
        /// the message loop and Battery_Status_Update may write control properties directly.
        /// </summary>
        private Timer Flash_Timer = new Timer();

        /// <summary>
        /// Full width of the fill bar in pixels. Every fill width is this times the percentage,
        /// divided by 100 in integer math.
        /// </summary>
        private int Battery_Max_Length = 21;

        /// <summary>
        /// Builds the controls, paints the current state once and starts polling. No tick can run
        /// before the constructor returns, because a Windows Forms timer fires through the message
        /// loop of this same thread.
        /// </summary>
        public Walk_C2_Bottom_Form(bool isHome = false)
        {
            // Must run first: Battery_Status_Update dereferences the panels, labels and picture
            // boxes created here and would throw on null fields otherwise.
            InitializeComponent();
            // Runs one update before the timer starts, so the first paint already shows the
            // current state.
            Battery_Status_Update();

            // A 30 ms interval gives about 33 updates a second. The 0.5-per-tick charge sweep
            // depends on this interval.
            Flash_Timer.Interval = 30;
            // Subscribed once here. The tick handler only toggles Enabled, so no further handlers
            // are ever attached.
            Flash_Timer.Tick += new System.EventHandler(Flash_Timer_Tick);
            Flash_Timer.Enabled = true;

            // Set after InitializeComponent, so this image replaces any form background applied
            // from resources there.
            BackgroundImage = Properties.Resources.bg_Bottom_390;
        }

        /// <summary>
        /// Disabling and re-enabling restarts the interval, so the next tick comes 30 ms after the
        /// previous refresh finishes rather than 30 ms after it began.
        /// </summary>
        private void Flash_Timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // The timer is stopped while the update runs, so a slow update cannot overlap the
                // next tick.
                Flash_Timer.Enabled = false;
                Battery_Status_Update();
                Flash_Timer.Enabled = true;

            }
            catch (Exception)
            {
                // The timer is re-enabled even after a failure, so one bad read does not freeze
                // the strip.
                Flash_Timer.Enabled = true;
            }

        }

        /// <summary>
        /// Windows Forms reads this when the window handle is created, so the extended style holds
        /// for the life of that handle.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                //添加双缓冲解决界面闪烁
                CreateParams cp = base.CreateParams;
                // Composited painting draws the form and its children off-screen together, which
                // stops the fast-refreshing bars from flickering.
                cp.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED                
                return cp;
            }
        }

        /// <summary>
        /// Wired to FormClosed in InitializeComponent. This is where Flash_Timer is released, since
        /// Dispose only releases the components container.
        /// </summary>
        private void Form_Bottom_Home_New_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The timer is stopped and released on close, so no tick touches controls after the
            // form is gone.
            Flash_Timer.Enabled = false;
            Flash_Timer.Dispose();
        }

        /// <summary>
        /// Refreshes the battery bars, percentage labels and status icons from
        /// KATSDKInterfaceHelper, SystemInfo and SteamApi. It must run on the UI thread because it
        /// writes control properties.
        /// </summary>
        private void Battery_Status_Update()
        {
            // Battery panels are shown only while the receiver status is nonzero and
            // c2SensorsStatus is Connected. Any other sensor status hides all three, whatever the
            // per-sensor state.
            if (KATSDKInterfaceHelper.Receiver_status == 0 || SystemInfo.c2SensorsStatus != SystemInfo.C2SensorsStatus.Connected)
            {
                // The charge sweep values are left untouched here. If a sensor was charging when
                // the groups were hidden, its sweep resumes from that value when they reappear.
                panel_Left_ankle_battery.Visible = false;
                panel_Right_ankle_battery.Visible = false;
                panel_Waist_battery.Visible = false;
            }
            else
            {
                #region 左脚传感器
                // A zero L_status hides only the left battery group. The right and waist sections
                // below are still evaluated on the same tick.
                if (KATSDKInterfaceHelper.L_status == 0 || SystemInfo.c2SensorsStatus != SystemInfo.C2SensorsStatus.Connected)
                {
                    panel_Left_ankle_battery.Visible = false;
                }
                else
                {
                    panel_Left_ankle_battery.Visible = true;
                    //左脚传感器电量
                    if (KATSDKInterfaceHelper.Left_Battery < 20)
                    {
                        // Threshold example: 19% is drawn red with 21 * 19 / 100 = 3 px of fill,
                        // while 20% takes the normal colour with 4 px.
                        Left_Ankle_Battery_Value.ForeColor = Color.Red;
                        Left_Ankle_Battery_Value.BackColor = Color.Red;
                        // Integer math on a 21 px track: 50% gives 21 * 50 / 100 = 10 px, and 4%
                        // gives 0 px, so very low levels show no fill.
                        Left_Ankle_Battery_Value.Size = new Size(Battery_Max_Length * KATSDKInterfaceHelper.Left_Battery / 100, Left_Ankle_Battery_Value.Size.Height);
                    }
                    else
                    {
                        // The normal fill colour matches the designer default, so recovering from
                        // below 20% restores the original look.
                        Left_Ankle_Battery_Value.ForeColor = Color.FromArgb(5, 195, 222);
                        Left_Ankle_Battery_Value.BackColor = Color.FromArgb(5, 195, 222);
                        // The static width is set on every tick first. The charging block below
                        // may overwrite it on the same tick, and the last assignment is what gets
                        // painted.
                        Left_Ankle_Battery_Value.Size = new Size(Battery_Max_Length * KATSDKInterfaceHelper.Left_Battery / 100, Left_Ankle_Battery_Value.Size.Height);

                    }

                    // && binds tighter than ||, so the sensor counts as charging when
                    // Left_Battery_Charge is set, or when walkC2FootList holds an entry whose
                    // serial number matches the left sensor.
                    if (KATSDKInterfaceHelper.Left_Battery_Charge || KATSDKInterfaceHelper.walkC2FootList.Count > 0 && KATSDKInterfaceHelper.walkC2FootList.FindAll(a => a.serialNumber.Equals(System_Info.Serial_Number_Left)).Count > 0)
                    {
                        // Zero marks "animation not started", so the fill starts from the real
                        // battery level rather than from empty. If the battery itself reads 0, the
                        // value stays 0 here and the increment below still starts the sweep.
                        if (L_Charge_Value == 0)
                        {
                            L_Charge_Value = KATSDKInterfaceHelper.Left_Battery;
                        }
                        // This is the charging sweep. It adds 0.5 per 30 ms tick up to 100, then
                        // jumps back to the real level. From 40%, 120 ticks (about 3.6 s) reach
                        // 100.
                        if (L_Charge_Value < 100)
                        {
                            L_Charge_Value += 0.5f;
                        }
                        else
                        {
                            // The reset tick draws the real level without adding 0.5. A sweep from
                            // 40% shows 99.5, then 100, then 40, then 40.5.
                            L_Charge_Value = KATSDKInterfaceHelper.Left_Battery;
                        }

                        if (KATSDKInterfaceHelper.Left_Battery < 100)
                        {
                            // The float is truncated before the integer multiply. With 60.5, 21 *
                            // 60 / 100 = 12 px. At 100% the branch above is skipped, so the bar
                            // keeps the static width set earlier and the sweep is not drawn.
                            Left_Ankle_Battery_Value.Size = new Size(Battery_Max_Length * (int)L_Charge_Value / 100, Left_Ankle_Battery_Value.Size.Height);
                            // The ⚡ prefix appears only while charging and below 100%. At 100% the
                            // plain percentage is shown.
                            label_Left_Ankle_Value.Text = "⚡" + KATSDKInterfaceHelper.Left_Battery + "%";
                        }
                        else
                        {
                            // At 100% the label drops the ⚡ even while the charge test holds, and
                            // the sweep value keeps advancing without being drawn.
                            label_Left_Ankle_Value.Text = KATSDKInterfaceHelper.Left_Battery + "%";
                        }

                    }
                    else
                    {
                        // Clearing the value means the next charging period restarts the sweep
                        // from the current battery level.
                        L_Charge_Value = 0;
                        // The width was already set from the real level above, so when charging
                        // stops the bar snaps back from the sweep to the battery level on this
                        // same tick.
                        label_Left_Ankle_Value.Text = KATSDKInterfaceHelper.Left_Battery + "%";
                    }
                }
                #endregion

                #region 右脚传感器
                // The right-foot section mirrors the left one, reading R_status, Right_Battery,
                // Right_Battery_Charge and Serial_Number_Right.
                if (KATSDKInterfaceHelper.R_status == 0 || SystemInfo.c2SensorsStatus != SystemInfo.C2SensorsStatus.Connected)
                {
                    panel_Right_ankle_battery.Visible = false;
                }
                else
                {
                    panel_Right_ankle_battery.Visible = true;
                    //右脚传感器电量
                    if (KATSDKInterfaceHelper.Right_Battery < 20)
                    {
                        Right_Ankle_Battery_Value.ForeColor = Color.Red;
                        Right_Ankle_Battery_Value.BackColor = Color.Red;
                        // Same integer width rule as the left bar: 15% gives 21 * 15 / 100 = 3 px
                        // in red.
                        Right_Ankle_Battery_Value.Size = new Size(Battery_Max_Length * KATSDKInterfaceHelper.Right_Battery / 100, Right_Ankle_Battery_Value.Size.Height);
                    }
                    else
                    {
                        Right_Ankle_Battery_Value.ForeColor = Color.FromArgb(5, 195, 222);
                        Right_Ankle_Battery_Value.BackColor = Color.FromArgb(5, 195, 222);
                        Right_Ankle_Battery_Value.Size = new Size(Battery_Max_Length * KATSDKInterfaceHelper.Right_Battery / 100, Right_Ankle_Battery_Value.Size.Height);

                    }

                    // Same precedence as the left foot: the charge flag, or a matching right
                    // serial number in walkC2FootList.
                    if (KATSDKInterfaceHelper.Right_Battery_Charge || KATSDKInterfaceHelper.walkC2FootList.Count > 0 && KATSDKInterfaceHelper.walkC2FootList.FindAll(a => a.serialNumber.Equals(System_Info.Serial_Number_Right)).Count > 0)
                    {

                        // Zero means the sweep has not started. It seeds the value from the real
                        // right battery level.
                        if (R_Charge_Value == 0)
                        {
                            R_Charge_Value = KATSDKInterfaceHelper.Right_Battery;
                        }
                        // The right sweep advances by the same 0.5 per tick and falls back to
                        // Right_Battery after reaching 100.
                        if (R_Charge_Value < 100)
                        {
                            R_Charge_Value += 0.5f;
                        }
                        else
                        {
                            R_Charge_Value = KATSDKInterfaceHelper.Right_Battery;
                        }

                        if (KATSDKInterfaceHelper.Right_Battery < 100)
                        {
                            // The cast truncates before the multiply: 87.5 draws as 21 * 87 / 100
                            // = 18 px.
                            Right_Ankle_Battery_Value.Size = new Size(Battery_Max_Length * (int)R_Charge_Value / 100, Right_Ankle_Battery_Value.Size.Height);
                            label_Right_Ankle_Value.Text = "⚡" + KATSDKInterfaceHelper.Right_Battery + "%";
                        }
                        else
                        {
                            label_Right_Ankle_Value.Text = KATSDKInterfaceHelper.Right_Battery + "%";
                        }

                    }
                    else
                    {
                        // Resets the sweep so the next charge starts from the current level.
                        R_Charge_Value = 0;
                        label_Right_Ankle_Value.Text = KATSDKInterfaceHelper.Right_Battery + "%";
                    }
                }
                #endregion

                #region 腰部传感器
                // The waist section uses Compass_status as its presence flag and walkC2WaistList
                // for charging. Otherwise it follows the same thresholds and sweep as the feet.
                if (KATSDKInterfaceHelper.Compass_status == 0 || SystemInfo.c2SensorsStatus != SystemInfo.C2SensorsStatus.Connected)
                {
                    panel_Waist_battery.Visible = false;
                }
                else
                {
                    panel_Waist_battery.Visible = true;
                    //腰部传感器电量
                    if (KATSDKInterfaceHelper.Waist_Battery < 20)
                    {
                        Waist_Battery_Value.ForeColor = Color.Red;
                        Waist_Battery_Value.BackColor = Color.Red;
                        // Width range: 100% fills the full 21 px, and 0% leaves the fill at zero
                        // width.
                        Waist_Battery_Value.Size = new Size(Battery_Max_Length * KATSDKInterfaceHelper.Waist_Battery / 100, Waist_Battery_Value.Size.Height);
                    }
                    else
                    {
                        Waist_Battery_Value.ForeColor = Color.FromArgb(5, 195, 222);
                        Waist_Battery_Value.BackColor = Color.FromArgb(5, 195, 222);
                        Waist_Battery_Value.Size = new Size(Battery_Max_Length * KATSDKInterfaceHelper.Waist_Battery / 100, Waist_Battery_Value.Size.Height);

                    }

                    // The waist sensor is checked against walkC2WaistList rather than the foot
                    // list, matched on the waist serial number.
                    if (KATSDKInterfaceHelper.Waist_Battery_Charge || KATSDKInterfaceHelper.walkC2WaistList.Count > 0 && KATSDKInterfaceHelper.walkC2WaistList.FindAll(a => a.serialNumber.Equals(System_Info.Serial_Number_Waist)).Count > 0)
                    {
                        // Zero means the sweep has not started. It seeds the value from the real
                        // waist battery level.
                        if (Waist_Charge_Value == 0)
                        {
                            Waist_Charge_Value = KATSDKInterfaceHelper.Waist_Battery;
                        }
                        if (Waist_Charge_Value < 100)
                        {
                            Waist_Charge_Value += 0.5f;
                        }
                        else
                        {
                            Waist_Charge_Value = KATSDKInterfaceHelper.Waist_Battery;
                        }

                        if (KATSDKInterfaceHelper.Waist_Battery < 100)
                        {
                            Waist_Battery_Value.Size = new Size(Battery_Max_Length * (int)Waist_Charge_Value / 100, Waist_Battery_Value.Size.Height);
                            label_Waist_Value.Text = "⚡" + KATSDKInterfaceHelper.Waist_Battery + "%";
                        }
                        else
                        {
                            label_Waist_Value.Text = KATSDKInterfaceHelper.Waist_Battery + "%";
                        }

                    }
                    else
                    {
                        // Resets the sweep so the next charge starts from the current level.
                        Waist_Charge_Value = 0;
                        label_Waist_Value.Text = KATSDKInterfaceHelper.Waist_Battery + "%";
                    }
                }
                #endregion
            }

            #region 传感器状态
            // Unpaired status overrides every per-sensor state and shows all three sensors as
            // unpaired.
            if (SystemInfo.C2SensorsStatus.Unpaired == SystemInfo.c2SensorsStatus)
            {
                // Tag holds the name of the image currently shown. Reassigning BackgroundImage
                // only when the name differs avoids repainting every 30 ms.
                if (pictureBox_Left_Foot_Status.Tag == null || (pictureBox_Left_Foot_Status.Tag != null && pictureBox_Left_Foot_Status.Tag.ToString() != "c2_Sensors_Unpaired"))
                {
                    // Under Unpaired the battery groups were already hidden above, since Unpaired
                    // is not Connected, so only these icons show the state.
                    pictureBox_Left_Foot_Status.BackgroundImage = Properties.Resources.c2_Sensors_Unpaired;
                    pictureBox_Left_Foot_Status.Tag = "c2_Sensors_Unpaired";
                }

                if (pictureBox_Right_Foot_Status.Tag == null || (pictureBox_Right_Foot_Status.Tag != null && pictureBox_Right_Foot_Status.Tag.ToString() != "c2_Sensors_Unpaired"))
                {
                    pictureBox_Right_Foot_Status.BackgroundImage = Properties.Resources.c2_Sensors_Unpaired;
                    pictureBox_Right_Foot_Status.Tag = "c2_Sensors_Unpaired";
                }

                if (pictureBoxDirection_Status.Tag == null || (pictureBoxDirection_Status.Tag != null && pictureBoxDirection_Status.Tag.ToString() != "c2_Sensors_Unpaired"))
                {
                    pictureBoxDirection_Status.BackgroundImage = Properties.Resources.c2_Sensors_Unpaired;
                    pictureBoxDirection_Status.Tag = "c2_Sensors_Unpaired";
                }
            }
            else
            {
                // Connected is shown only when L_status is exactly 1 and the overall status is
                // Connected. Any other value shows disconnected.
                if (KATSDKInterfaceHelper.L_status == 1 && SystemInfo.c2SensorsStatus == SystemInfo.C2SensorsStatus.Connected)
                {
                    // The icon and the battery group use different tests. A status of 2, for
                    // example, keeps the left battery group visible (nonzero) yet shows the
                    // disconnected icon (not exactly 1).
                    if (pictureBox_Left_Foot_Status.Tag == null || (pictureBox_Left_Foot_Status.Tag != null && pictureBox_Left_Foot_Status.Tag.ToString() != "c2_Sensors_Connected"))
                    {
                        pictureBox_Left_Foot_Status.BackgroundImage = Properties.Resources.c2_Sensors_Connected;
                        pictureBox_Left_Foot_Status.Tag = "c2_Sensors_Connected";
                    }
                }
                else
                {
                    if (pictureBox_Left_Foot_Status.Tag == null || (pictureBox_Left_Foot_Status.Tag != null && pictureBox_Left_Foot_Status.Tag.ToString() != "c2_Sensors_Disconnected"))
                    {
                        // On the first tick the Tag is null, so the image is assigned even though
                        // the designer already set the same disconnected image.
                        pictureBox_Left_Foot_Status.BackgroundImage = Properties.Resources.c2_Sensors_Disconnected;
                        pictureBox_Left_Foot_Status.Tag = "c2_Sensors_Disconnected";
                    }
                }

                // Same rule as the left foot, using R_status.
                if (KATSDKInterfaceHelper.R_status == 1 && SystemInfo.c2SensorsStatus == SystemInfo.C2SensorsStatus.Connected)
                {
                    if (pictureBox_Right_Foot_Status.Tag == null || (pictureBox_Right_Foot_Status.Tag != null && pictureBox_Right_Foot_Status.Tag.ToString() != "c2_Sensors_Connected"))
                    {
                        pictureBox_Right_Foot_Status.BackgroundImage = Properties.Resources.c2_Sensors_Connected;
                        pictureBox_Right_Foot_Status.Tag = "c2_Sensors_Connected";
                    }
                }
                else
                {
                    if (pictureBox_Right_Foot_Status.Tag == null || (pictureBox_Right_Foot_Status.Tag != null && pictureBox_Right_Foot_Status.Tag.ToString() != "c2_Sensors_Disconnected"))
                    {
                        pictureBox_Right_Foot_Status.BackgroundImage = Properties.Resources.c2_Sensors_Disconnected;
                        pictureBox_Right_Foot_Status.Tag = "c2_Sensors_Disconnected";
                    }
                }

                // The waist sensor's state comes from Compass_status, using the same rule as the
                // feet.
                if (KATSDKInterfaceHelper.Compass_status == 1 && SystemInfo.c2SensorsStatus == SystemInfo.C2SensorsStatus.Connected)
                {
                    // The waist icon follows Compass_status with the same exactly-1 rule as the
                    // feet.
                    if (pictureBoxDirection_Status.Tag == null || (pictureBoxDirection_Status.Tag != null && pictureBoxDirection_Status.Tag.ToString() != "c2_Sensors_Connected"))
                    {
                        pictureBoxDirection_Status.BackgroundImage = Properties.Resources.c2_Sensors_Connected;
                        pictureBoxDirection_Status.Tag = "c2_Sensors_Connected";
                    }
                }
                else
                {
                    if (pictureBoxDirection_Status.Tag == null || (pictureBoxDirection_Status.Tag != null && pictureBoxDirection_Status.Tag.ToString() != "c2_Sensors_Disconnected"))
                    {
                        pictureBoxDirection_Status.BackgroundImage = Properties.Resources.c2_Sensors_Disconnected;
                        pictureBoxDirection_Status.Tag = "c2_Sensors_Disconnected";
                    }
                }
            }


            //SteamVR状态
            if (!SteamApi.IsSteamVROpenStatus)
            {
                // The VR runtime indicator reuses the sensor connected and disconnected images and
                // their Tag names.
                if (pictureBox_SteamVR_State.Tag == null || (pictureBox_SteamVR_State.Tag != null && pictureBox_SteamVR_State.Tag.ToString() != "c2_Sensors_Disconnected"))
                {
                    pictureBox_SteamVR_State.BackgroundImage = Properties.Resources.c2_Sensors_Disconnected;
                    pictureBox_SteamVR_State.Tag = "c2_Sensors_Disconnected";
                }
            }
            else
            {
                if (pictureBox_SteamVR_State.Tag == null || (pictureBox_SteamVR_State.Tag != null && pictureBox_SteamVR_State.Tag.ToString() != "c2_Sensors_Connected"))
                {
                    pictureBox_SteamVR_State.BackgroundImage = Properties.Resources.c2_Sensors_Connected;
                    pictureBox_SteamVR_State.Tag = "c2_Sensors_Connected";
                }
            }
            #endregion
        }

        /// <summary>
        /// Releases the components container only on an explicit Dispose, not from the finalizer.
        /// Flash_Timer, created outside that container, is released by the FormClosed handler.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree: each sensor group nests a battery group, which holds a border
        /// panel carrying the battery image, which holds the fill. Bounds and text come from
        /// ApplyResources and the form's resource file, and layout stays suspended until every
        /// child is added. Battery_Status_Update later changes only fill widths and colours, label
        /// text, icons and visibility.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Walk_C2_Bottom_Form));
            toolTip = new ToolTip(components);
            panel_Left_Sensor = new Panel();
            panel_Left_ankle_battery = new Panel();
            panel_Left_Ankle_Battery_Border = new Panel();
            Left_Ankle_Battery_Value = new Panel();
            label_Left_Ankle_Value = new Label();
            pictureBox_Left_Foot_Status = new PictureBox();
            label_Left_Foot_Title = new Label();
            panel_Right_Sensor = new Panel();
            panel_Right_ankle_battery = new Panel();
            panel_Right_Ankle_Battery_Border = new Panel();
            Right_Ankle_Battery_Value = new Label();
            label_Right_Ankle_Value = new Label();
            pictureBox_Right_Foot_Status = new PictureBox();
            label_Right_Foot_Title = new Label();
            label_Waist_Title = new Label();
            panel_Waist_Sensor = new Panel();
            panel_Waist_battery = new Panel();
            panel_Waist_Battery_Border = new Panel();
            Waist_Battery_Value = new Label();
            label_Waist_Value = new Label();
            pictureBoxDirection_Status = new PictureBox();
            panel_SteamVR = new Panel();
            pictureBox_SteamVR_State = new PictureBox();
            label_SteamVR = new Label();
            panel_Left_Sensor.SuspendLayout();
            panel_Left_ankle_battery.SuspendLayout();
            panel_Left_Ankle_Battery_Border.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox_Left_Foot_Status).BeginInit();
            panel_Right_Sensor.SuspendLayout();
            panel_Right_ankle_battery.SuspendLayout();
            panel_Right_Ankle_Battery_Border.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox_Right_Foot_Status).BeginInit();
            panel_Waist_Sensor.SuspendLayout();
            panel_Waist_battery.SuspendLayout();
            panel_Waist_Battery_Border.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDirection_Status).BeginInit();
            panel_SteamVR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox_SteamVR_State).BeginInit();
            SuspendLayout();
            // 
            // toolTip
            // 
            toolTip.AutoPopDelay = 30000;
            toolTip.BackColor = Color.FromArgb(66, 154, 175);
            toolTip.ForeColor = Color.White;
            toolTip.InitialDelay = 100;
            toolTip.ReshowDelay = 100;
            toolTip.ShowAlways = true;
            // 
            // panel_Left_Sensor
            // 
            panel_Left_Sensor.BackColor = Color.Transparent;
            panel_Left_Sensor.Controls.Add(panel_Left_ankle_battery);
            panel_Left_Sensor.Controls.Add(pictureBox_Left_Foot_Status);
            panel_Left_Sensor.Controls.Add(label_Left_Foot_Title);
            resources.ApplyResources(panel_Left_Sensor, "panel_Left_Sensor");
            panel_Left_Sensor.Name = "panel_Left_Sensor";
            // 
            // panel_Left_ankle_battery
            // 
            panel_Left_ankle_battery.BackColor = Color.Transparent;
            panel_Left_ankle_battery.Controls.Add(panel_Left_Ankle_Battery_Border);
            panel_Left_ankle_battery.Controls.Add(label_Left_Ankle_Value);
            resources.ApplyResources(panel_Left_ankle_battery, "panel_Left_ankle_battery");
            panel_Left_ankle_battery.Name = "panel_Left_ankle_battery";
            // 
            // panel_Left_Ankle_Battery_Border
            // 
            panel_Left_Ankle_Battery_Border.BackColor = Color.Transparent;
            panel_Left_Ankle_Battery_Border.BackgroundImage = Properties.Resources.battery;
            resources.ApplyResources(panel_Left_Ankle_Battery_Border, "panel_Left_Ankle_Battery_Border");
            panel_Left_Ankle_Battery_Border.Controls.Add(Left_Ankle_Battery_Value);
            panel_Left_Ankle_Battery_Border.Name = "panel_Left_Ankle_Battery_Border";
            // 
            // Left_Ankle_Battery_Value
            // 
            Left_Ankle_Battery_Value.BackColor = Color.FromArgb(5, 195, 222);
            resources.ApplyResources(Left_Ankle_Battery_Value, "Left_Ankle_Battery_Value");
            Left_Ankle_Battery_Value.Name = "Left_Ankle_Battery_Value";
            // 
            // label_Left_Ankle_Value
            // 
            label_Left_Ankle_Value.BackColor = Color.Transparent;
            resources.ApplyResources(label_Left_Ankle_Value, "label_Left_Ankle_Value");
            label_Left_Ankle_Value.ForeColor = Color.White;
            label_Left_Ankle_Value.Name = "label_Left_Ankle_Value";
            // 
            // pictureBox_Left_Foot_Status
            // 
            pictureBox_Left_Foot_Status.BackgroundImage = Properties.Resources.c2_Sensors_Disconnected;
            resources.ApplyResources(pictureBox_Left_Foot_Status, "pictureBox_Left_Foot_Status");
            pictureBox_Left_Foot_Status.Name = "pictureBox_Left_Foot_Status";
            pictureBox_Left_Foot_Status.TabStop = false;
            // 
            // label_Left_Foot_Title
            // 
            resources.ApplyResources(label_Left_Foot_Title, "label_Left_Foot_Title");
            label_Left_Foot_Title.BackColor = Color.Transparent;
            label_Left_Foot_Title.ForeColor = Color.White;
            label_Left_Foot_Title.Image = Properties.Resources.left_foot_home_icon;
            label_Left_Foot_Title.Name = "label_Left_Foot_Title";
            // 
            // panel_Right_Sensor
            // 
            panel_Right_Sensor.BackColor = Color.Transparent;
            panel_Right_Sensor.Controls.Add(panel_Right_ankle_battery);
            panel_Right_Sensor.Controls.Add(pictureBox_Right_Foot_Status);
            panel_Right_Sensor.Controls.Add(label_Right_Foot_Title);
            resources.ApplyResources(panel_Right_Sensor, "panel_Right_Sensor");
            panel_Right_Sensor.Name = "panel_Right_Sensor";
            // 
            // panel_Right_ankle_battery
            // 
            panel_Right_ankle_battery.BackColor = Color.Transparent;
            panel_Right_ankle_battery.Controls.Add(panel_Right_Ankle_Battery_Border);
            panel_Right_ankle_battery.Controls.Add(label_Right_Ankle_Value);
            resources.ApplyResources(panel_Right_ankle_battery, "panel_Right_ankle_battery");
            panel_Right_ankle_battery.Name = "panel_Right_ankle_battery";
            // 
            // panel_Right_Ankle_Battery_Border
            // 
            panel_Right_Ankle_Battery_Border.BackColor = Color.Transparent;
            panel_Right_Ankle_Battery_Border.BackgroundImage = Properties.Resources.battery;
            resources.ApplyResources(panel_Right_Ankle_Battery_Border, "panel_Right_Ankle_Battery_Border");
            panel_Right_Ankle_Battery_Border.Controls.Add(Right_Ankle_Battery_Value);
            panel_Right_Ankle_Battery_Border.Name = "panel_Right_Ankle_Battery_Border";
            // 
            // Right_Ankle_Battery_Value
            // 
            Right_Ankle_Battery_Value.BackColor = Color.FromArgb(5, 195, 222);
            Right_Ankle_Battery_Value.ForeColor = Color.Transparent;
            resources.ApplyResources(Right_Ankle_Battery_Value, "Right_Ankle_Battery_Value");
            Right_Ankle_Battery_Value.Name = "Right_Ankle_Battery_Value";
            // 
            // label_Right_Ankle_Value
            // 
            label_Right_Ankle_Value.BackColor = Color.Transparent;
            resources.ApplyResources(label_Right_Ankle_Value, "label_Right_Ankle_Value");
            label_Right_Ankle_Value.ForeColor = Color.White;
            label_Right_Ankle_Value.Name = "label_Right_Ankle_Value";
            // 
            // pictureBox_Right_Foot_Status
            // 
            pictureBox_Right_Foot_Status.BackgroundImage = Properties.Resources.c2_Sensors_Disconnected;
            resources.ApplyResources(pictureBox_Right_Foot_Status, "pictureBox_Right_Foot_Status");
            pictureBox_Right_Foot_Status.Name = "pictureBox_Right_Foot_Status";
            pictureBox_Right_Foot_Status.TabStop = false;
            // 
            // label_Right_Foot_Title
            // 
            resources.ApplyResources(label_Right_Foot_Title, "label_Right_Foot_Title");
            label_Right_Foot_Title.BackColor = Color.Transparent;
            label_Right_Foot_Title.ForeColor = Color.White;
            label_Right_Foot_Title.Image = Properties.Resources.right_foot_home_icon;
            label_Right_Foot_Title.Name = "label_Right_Foot_Title";
            // 
            // label_Waist_Title
            // 
            label_Waist_Title.BackColor = Color.Transparent;
            resources.ApplyResources(label_Waist_Title, "label_Waist_Title");
            label_Waist_Title.ForeColor = Color.White;
            label_Waist_Title.Image = Properties.Resources.Direction_home;
            label_Waist_Title.Name = "label_Waist_Title";
            // 
            // panel_Waist_Sensor
            // 
            panel_Waist_Sensor.BackColor = Color.Transparent;
            panel_Waist_Sensor.Controls.Add(panel_Waist_battery);
            panel_Waist_Sensor.Controls.Add(pictureBoxDirection_Status);
            panel_Waist_Sensor.Controls.Add(label_Waist_Title);
            resources.ApplyResources(panel_Waist_Sensor, "panel_Waist_Sensor");
            panel_Waist_Sensor.Name = "panel_Waist_Sensor";
            // 
            // panel_Waist_battery
            // 
            panel_Waist_battery.BackColor = Color.Transparent;
            panel_Waist_battery.Controls.Add(panel_Waist_Battery_Border);
            panel_Waist_battery.Controls.Add(label_Waist_Value);
            resources.ApplyResources(panel_Waist_battery, "panel_Waist_battery");
            panel_Waist_battery.Name = "panel_Waist_battery";
            // 
            // panel_Waist_Battery_Border
            // 
            panel_Waist_Battery_Border.BackColor = Color.Transparent;
            panel_Waist_Battery_Border.BackgroundImage = Properties.Resources.battery;
            resources.ApplyResources(panel_Waist_Battery_Border, "panel_Waist_Battery_Border");
            panel_Waist_Battery_Border.Controls.Add(Waist_Battery_Value);
            panel_Waist_Battery_Border.Name = "panel_Waist_Battery_Border";
            // 
            // Waist_Battery_Value
            // 
            Waist_Battery_Value.BackColor = Color.FromArgb(5, 195, 222);
            Waist_Battery_Value.ForeColor = Color.Transparent;
            resources.ApplyResources(Waist_Battery_Value, "Waist_Battery_Value");
            Waist_Battery_Value.Name = "Waist_Battery_Value";
            // 
            // label_Waist_Value
            // 
            label_Waist_Value.BackColor = Color.Transparent;
            resources.ApplyResources(label_Waist_Value, "label_Waist_Value");
            label_Waist_Value.ForeColor = Color.White;
            label_Waist_Value.Name = "label_Waist_Value";
            // 
            // pictureBoxDirection_Status
            // 
            pictureBoxDirection_Status.BackgroundImage = Properties.Resources.c2_Sensors_Disconnected;
            resources.ApplyResources(pictureBoxDirection_Status, "pictureBoxDirection_Status");
            pictureBoxDirection_Status.Name = "pictureBoxDirection_Status";
            pictureBoxDirection_Status.TabStop = false;
            // 
            // panel_SteamVR
            // 
            panel_SteamVR.BackColor = Color.Transparent;
            panel_SteamVR.Controls.Add(pictureBox_SteamVR_State);
            panel_SteamVR.Controls.Add(label_SteamVR);
            resources.ApplyResources(panel_SteamVR, "panel_SteamVR");
            panel_SteamVR.Name = "panel_SteamVR";
            // 
            // pictureBox_SteamVR_State
            // 
            pictureBox_SteamVR_State.BackgroundImage = Properties.Resources.c2_Sensors_Disconnected;
            resources.ApplyResources(pictureBox_SteamVR_State, "pictureBox_SteamVR_State");
            pictureBox_SteamVR_State.Name = "pictureBox_SteamVR_State";
            pictureBox_SteamVR_State.TabStop = false;
            // 
            // label_SteamVR
            // 
            label_SteamVR.BackColor = Color.Transparent;
            resources.ApplyResources(label_SteamVR, "label_SteamVR");
            label_SteamVR.ForeColor = Color.White;
            label_SteamVR.Image = Properties.Resources.stramvr_home_icon;
            label_SteamVR.Name = "label_SteamVR";
            // 
            // Walk_C2_Bottom_Form
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(24, 40, 53);
            Controls.Add(panel_SteamVR);
            Controls.Add(panel_Waist_Sensor);
            Controls.Add(panel_Right_Sensor);
            Controls.Add(panel_Left_Sensor);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.None;
            Name = "Walk_C2_Bottom_Form";
            ShowIcon = false;
            ShowInTaskbar = false;
            FormClosed += new FormClosedEventHandler(Form_Bottom_Home_New_FormClosed);
            panel_Left_Sensor.ResumeLayout(false);
            panel_Left_Sensor.PerformLayout();
            panel_Left_ankle_battery.ResumeLayout(false);
            panel_Left_Ankle_Battery_Border.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox_Left_Foot_Status).EndInit();
            panel_Right_Sensor.ResumeLayout(false);
            panel_Right_Sensor.PerformLayout();
            panel_Right_ankle_battery.ResumeLayout(false);
            panel_Right_Ankle_Battery_Border.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox_Right_Foot_Status).EndInit();
            panel_Waist_Sensor.ResumeLayout(false);
            panel_Waist_battery.ResumeLayout(false);
            panel_Waist_Battery_Border.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBoxDirection_Status).EndInit();
            panel_SteamVR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox_SteamVR_State).EndInit();
            ResumeLayout(false);

        }
    }
}
