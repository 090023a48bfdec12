/*
 * Polls the shared sensor state in KATSDKInterfaceHelper and SystemInfo every 30 ms and mirrors it
 * onto a borderless panel of three sensor slots (left foot, right foot, waist) plus a receiver
 * icon. The constructor runs one update at once and then starts Flash_Timer, whose Tick handler
 * calls Battery_Status_Update over and over. That method shows or hides each battery panel, sizes
 * its fill bar in proportion to the charge, and animates the bar while a sensor charges, using the
 * three float fields as per-sensor progress carried between ticks. The FormClosed handler stops
 * and disposes the timer, so the polling ends with the form.
 */
using System;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using System.Drawing;
using System.Windows.Forms;
using IxviLio;
using RenlaVo;
using Newtonsoft.Json;

namespace RenlaVo
{
    public partial class Controller_Option_Bottom_Form_Walk_C2 : Form
    {
        /// <summary>
        /// Win32 values for the system-command window message and its close command.
        /// </summary>
        private const int WM_SYSCOMMAND = 274;

        private const int SC_CLOSE = 61536;

        /// <summary>
        /// Resolves to the Windows Forms timer, since System.Threading and System.Timers are not
        /// imported, so Tick is raised on the UI thread and the handler can set control properties
        /// directly.
        /// </summary>
        private Timer Flash_Timer = new Timer();
        /// <summary>
        /// Animated fill level, in percent, for each sensor while it charges; zero means no
        /// animation is running and the next charging tick starts it from the reported battery
        /// level.
        /// </summary>
        private float L_Charge_Value;
        private float R_Charge_Value;
        private float Waist_Charge_Value;

        /// <summary>
        /// Width in pixels of a full battery fill bar; every fill width is this scaled by a
        /// percentage with integer division.
        /// </summary>
        private int Battery_Max_Length = 21;
        /// <summary>
        /// isHome only selects the background image; every other setup step is the same for both
        /// callers.
        /// </summary>
        public Controller_Option_Bottom_Form_Walk_C2(bool isHome = false)
        {
            InitializeComponent();
            // Runs one update before the timer starts, so panels and icons already match the
            // current sensor state when the form first paints instead of showing the designer
            // defaults for up to one interval.
            Battery_Status_Update();
            // At 30 ms per tick the charging animation, which adds half a percent per tick, climbs
            // about 17 percent per second.
            Flash_Timer.Interval = 30;
            Flash_Timer.Tick += new EventHandler(Flash_Timer_Tick);
            Flash_Timer.Enabled = true;
            if (isHome == true)
            {
                this.BackgroundImage = global::RenlaVo.Properties.Resources.bg_Controller_Bottom;
            }
        }

        /// <summary>
        /// Each tick runs one full refresh; the timer stays off while Battery_Status_Update runs,
        /// so the next tick is not queued until the work is done.
        /// </summary>
        private void Flash_Timer_Tick(object sender, EventArgs e)
        {
            try
            {
                #region 锁死Timer 防止回圈Timer
                // Stopping the timer here makes the interval count from the end of the update
                // rather than its start.
                Flash_Timer.Enabled = false;
                #endregion

                Battery_Status_Update();

                #region 解开Timer 继续执行
                Flash_Timer.Enabled = true;
                #endregion
            }
            catch (Exception)
            {
                // Any exception from the update is swallowed and the timer restarted, so one
                // failed read of the shared state does not stop all later refreshes.
                Flash_Timer.Enabled = true;
                return;
            }
        }

        /// <summary>
        /// Adds an extended window style when the window handle is created; the base parameters are
        /// kept and only this bit is ORed in.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // WS_EX_COMPOSITED, which has Windows paint the form and all its child controls
                // together double-buffered, cutting flicker when the bars resize every tick.
                createParams.ExStyle |= 0x02000000;
                return createParams;
            }
        }
        /// <summary>
        /// Disabling before disposing keeps a tick that is already queued from touching controls
        /// that are being torn down.
        /// </summary>
        private void Form_Bottom_Home_New_FormClosed(object sender, FormClosedEventArgs e)
        {
            #region 窗口close前 应当客制动作

            // 1. 锁死Timer
            Flash_Timer.Enabled = false;

            // 2. 杀掉Timer
            Flash_Timer.Dispose();
            #endregion
        }

        /// <summary>
        /// Rebuilds the whole display from the shared state on every call, so it keeps no state of
        /// its own apart from the charge animation fields and the icon Tags.
        /// </summary>
        private void Battery_Status_Update()
        {
            // With no receiver or the sensors not connected, all three battery panels are hidden
            // at once; the status icons below are still set in this case.
            if (KATSDKInterfaceHelper.Receiver_status == 0 || SystemInfo.c2SensorsStatus != SystemInfo.C2SensorsStatus.Connected)
            {
                panel_Left_ankle_battery.Visible = false;
                panel_Right_ankle_battery.Visible = false;
                panel_Waist_battery.Visible = false;
            }
            else
            {
                #region 左脚感测器 电量状态
                // Any non-zero status shows the battery panel, while the status icon further down
                // counts only a status of exactly 1 as connected, so other non-zero values give a
                // visible battery next to a disconnected icon.
                if (KATSDKInterfaceHelper.L_status != 0 && SystemInfo.c2SensorsStatus == SystemInfo.C2SensorsStatus.Connected)
                {
                    panel_Left_ankle_battery.Visible = true;

                    // Below 20 percent the fill turns red; from 20 upward it uses the same cyan as
                    // the designer default.
                    if (KATSDKInterfaceHelper.Left_Battery < 20)
                    {
                        Left_Ankle_Battery_Value.ForeColor = Color.Red;
                        Left_Ankle_Battery_Value.BackColor = Color.Red;
                        // Integer arithmetic truncates the width: 57 percent gives 21 * 57 / 100 =
                        // 1197 / 100 = 11 pixels, and anything under 5 percent gives a zero-width
                        // bar.
                        Left_Ankle_Battery_Value.Size = new Size(Battery_Max_Length * KATSDKInterfaceHelper.Left_Battery / 100, Left_Ankle_Battery_Value.Size.Height);
                    }
                    else
                    {
                        Left_Ankle_Battery_Value.ForeColor = Color.FromArgb(5, 195, 222);
                        Left_Ankle_Battery_Value.BackColor = Color.FromArgb(5, 195, 222);
                        Left_Ankle_Battery_Value.Size = new Size(Battery_Max_Length * KATSDKInterfaceHelper.Left_Battery / 100, Left_Ankle_Battery_Value.Size.Height);

                    }

                    // The sensor counts as charging if the SDK flag is set or if walkC2FootList
                    // holds an entry whose serialNumber equals the stored left serial number.
                    if (KATSDKInterfaceHelper.Left_Battery_Charge || (KATSDKInterfaceHelper.walkC2FootList.Count > 0 && KATSDKInterfaceHelper.walkC2FootList.FindAll(_ => _.serialNumber.Equals(System_Info.Serial_Number_Left)).Count > 0))
                    {
                        // The animation starts at the real level, so the bar sweeps from the
                        // current charge rather than from empty.
                        if (L_Charge_Value == 0)
                            L_Charge_Value = KATSDKInterfaceHelper.Left_Battery;

                        // Climbs half a percent per tick and, on reaching 100, drops back to the
                        // real level, so the bar loops: from 40 it takes 120 ticks, about 3.6 s,
                        // to fill and then restarts at 40.
                        if (L_Charge_Value < 100)
                            L_Charge_Value = L_Charge_Value + 0.5f;
                        else
                            L_Charge_Value = KATSDKInterfaceHelper.Left_Battery;

                        // A battery already at 100 keeps the static full-width bar set above and
                        // loses the lightning prefix, even though charging is still reported.
                        if (KATSDKInterfaceHelper.Left_Battery < 100)
                        {
                            // Replaces the width set above, so while charging the animated value
                            // wins; the float is truncated before scaling, so 57.5 becomes 57 and
                            // then 21 * 57 / 100 = 11 pixels.
                            Left_Ankle_Battery_Value.Size = new Size(Battery_Max_Length * (Int32)L_Charge_Value / 100, Left_Ankle_Battery_Value.Size.Height);
                            label_Left_Ankle_Value.Text = "⚡" + KATSDKInterfaceHelper.Left_Battery.ToString() + "%";
                        }
                        else
                            label_Left_Ankle_Value.Text = KATSDKInterfaceHelper.Left_Battery.ToString() + "%";

                    }
                    else
                    {
                        // Clearing the value means the next charging period restarts the sweep
                        // from whatever level the battery has then.
                        L_Charge_Value = 0;
                        label_Left_Ankle_Value.Text = KATSDKInterfaceHelper.Left_Battery.ToString() + "%";
                    }

                }
                else
                {
                    panel_Left_ankle_battery.Visible = false;
                }
                #endregion

                #region 右脚感测器 电量状态
                // Same steps as the left foot, driven by R_status, Right_Battery,
                // Right_Battery_Charge and R_Charge_Value, with walkC2FootList matched against the
                // right serial number.
                if (KATSDKInterfaceHelper.R_status != 0 && SystemInfo.c2SensorsStatus == SystemInfo.C2SensorsStatus.Connected)
                {
                    panel_Right_ankle_battery.Visible = true;

                    if (KATSDKInterfaceHelper.Right_Battery < 20)
                    {
                        Right_Ankle_Battery_Value.ForeColor = Color.Red;
                        Right_Ankle_Battery_Value.BackColor = Color.Red;
                        Right_Ankle_Battery_Value.Size = new Size(Battery_Max_Length * KATSDKInterfaceHelper.Right_Battery / 100, Right_Ankle_Battery_Value.Size.Height);
                    }
                    else
                    {
                        Right_Ankle_Battery_Value.ForeColor = Color.FromArgb(5, 195, 222);
                        Right_Ankle_Battery_Value.BackColor = Color.FromArgb(5, 195, 222);
                        Right_Ankle_Battery_Value.Size = new Size(Battery_Max_Length * KATSDKInterfaceHelper.Right_Battery / 100, Right_Ankle_Battery_Value.Size.Height);

                    }

                    if (KATSDKInterfaceHelper.Right_Battery_Charge || (KATSDKInterfaceHelper.walkC2FootList.Count > 0 && KATSDKInterfaceHelper.walkC2FootList.FindAll(_ => _.serialNumber.Equals(System_Info.Serial_Number_Right)).Count > 0))
                    {
                        if (R_Charge_Value == 0)
                            R_Charge_Value = KATSDKInterfaceHelper.Right_Battery;

                        if (R_Charge_Value < 100)
                            R_Charge_Value = R_Charge_Value + 0.5f;
                        else
                            R_Charge_Value = KATSDKInterfaceHelper.Right_Battery;

                        if (KATSDKInterfaceHelper.Right_Battery < 100)
                        {
                            Right_Ankle_Battery_Value.Size = new Size(Battery_Max_Length * (Int32)R_Charge_Value / 100, Right_Ankle_Battery_Value.Size.Height);
                            label_Right_Ankle_Value.Text = "⚡" + KATSDKInterfaceHelper.Right_Battery.ToString() + "%";
                        }
                        else
                            label_Right_Ankle_Value.Text = KATSDKInterfaceHelper.Right_Battery.ToString() + "%";


                    }
                    else
                    {
                        R_Charge_Value = 0;
                        label_Right_Ankle_Value.Text = KATSDKInterfaceHelper.Right_Battery.ToString() + "%";
                    }
                }
                else
                {
                    panel_Right_ankle_battery.Visible = false;

                }
                #endregion

                #region 罗盘 电量状态
                // Same steps again for the waist sensor, gated on Compass_status and checked
                // against walkC2WaistList with the waist serial number.
                if (KATSDKInterfaceHelper.Compass_status != 0 && SystemInfo.c2SensorsStatus == SystemInfo.C2SensorsStatus.Connected)
                {
                    panel_Waist_battery.Visible = true;

                    if (KATSDKInterfaceHelper.Waist_Battery < 20)
                    {
                        Waist_Battery_Value.ForeColor = Color.Red;
                        Waist_Battery_Value.BackColor = Color.Red;
                        Waist_Battery_Value.Size = new Size(Battery_Max_Length * KATSDKInterfaceHelper.Waist_Battery / 100, Waist_Battery_Value.Size.Height);
                    }
                    else
                    {
                        Waist_Battery_Value.ForeColor = Color.FromArgb(5, 195, 222);
                        Waist_Battery_Value.BackColor = Color.FromArgb(5, 195, 222);
                        Waist_Battery_Value.Size = new Size(Battery_Max_Length * KATSDKInterfaceHelper.Waist_Battery / 100, Waist_Battery_Value.Size.Height);

                    }


                    if (KATSDKInterfaceHelper.Waist_Battery_Charge || (KATSDKInterfaceHelper.walkC2WaistList.Count > 0 && KATSDKInterfaceHelper.walkC2WaistList.FindAll(_ => _.serialNumber.Equals(System_Info.Serial_Number_Waist)).Count > 0))
                    {
                        if (Waist_Charge_Value == 0)
                            Waist_Charge_Value = KATSDKInterfaceHelper.Waist_Battery;

                        if (Waist_Charge_Value < 100)
                            Waist_Charge_Value = Waist_Charge_Value + 0.5f;
                        else
                            Waist_Charge_Value = KATSDKInterfaceHelper.Waist_Battery;

                        if (KATSDKInterfaceHelper.Waist_Battery < 100)
                        {
                            Waist_Battery_Value.Size = new Size(Battery_Max_Length * (Int32)Waist_Charge_Value / 100, Waist_Battery_Value.Size.Height);
                            label_Waist_Value.Text = "⚡" + KATSDKInterfaceHelper.Waist_Battery.ToString() + "%";
                        }
                        else
                            label_Waist_Value.Text = KATSDKInterfaceHelper.Waist_Battery.ToString() + "%";

                    }
                    else
                    {
                        Waist_Charge_Value = 0;
                        label_Waist_Value.Text = KATSDKInterfaceHelper.Waist_Battery.ToString() + "%";
                    }
                }
                else
                {
                    panel_Waist_battery.Visible = false;
                }
                #endregion
            }
            // The receiver icon follows the overall sensor status only; statuses not listed leave
            // whatever image it already shows.
            switch (SystemInfo.c2SensorsStatus)
            {
                case SystemInfo.C2SensorsStatus.Connected:
                    {
                        // Tag records which image is currently shown, so BackgroundImage is
                        // assigned only when the state changes rather than on every 30 ms tick; a
                        // null Tag, as after the designer setup, always triggers the first
                        // assignment.
                        if (pictureBox_Receiver_Status.Tag == null || (pictureBox_Receiver_Status.Tag != null && pictureBox_Receiver_Status.Tag.ToString() != "c2_Sensors_Connected"))
                        {
                            pictureBox_Receiver_Status.BackgroundImage = global::RenlaVo.Properties.Resources.c2_Sensors_Connected;
                            pictureBox_Receiver_Status.Tag = "c2_Sensors_Connected";
                        }
                        break;
                    }
                case SystemInfo.C2SensorsStatus.Disconnected:
                    {
                        if (pictureBox_Receiver_Status.Tag == null || (pictureBox_Receiver_Status.Tag != null && pictureBox_Receiver_Status.Tag.ToString() != "c2_Sensors_Disconnected"))
                        {
                            pictureBox_Receiver_Status.BackgroundImage = global::RenlaVo.Properties.Resources.c2_Sensors_Disconnected;
                            pictureBox_Receiver_Status.Tag = "c2_Sensors_Disconnected";
                        }
                        break;
                    }
                case SystemInfo.C2SensorsStatus.Unpaired:
                    {
                        if (pictureBox_Receiver_Status.Tag == null || (pictureBox_Receiver_Status.Tag != null && pictureBox_Receiver_Status.Tag.ToString() != "c2_Sensors_Unpaired"))
                        {
                            pictureBox_Receiver_Status.BackgroundImage = global::RenlaVo.Properties.Resources.c2_Sensors_Unpaired;
                            pictureBox_Receiver_Status.Tag = "c2_Sensors_Unpaired";
                        }
                        break;
                    }
                default:
                    break;
            }

            // Unpaired overrides every per-sensor status, so all three sensor icons show unpaired
            // whatever the SDK reports for each one.
            if (SystemInfo.C2SensorsStatus.Unpaired == SystemInfo.c2SensorsStatus)
            {
                if (pictureBox_Left_Foot_Status.Tag == null || (pictureBox_Left_Foot_Status.Tag != null && pictureBox_Left_Foot_Status.Tag.ToString() != "c2_Sensors_Unpaired"))
                {
                    pictureBox_Left_Foot_Status.BackgroundImage = global::RenlaVo.Properties.Resources.c2_Sensors_Unpaired;
                    pictureBox_Left_Foot_Status.Tag = "c2_Sensors_Unpaired";
                }

                if (pictureBox_Right_Foot_Status.Tag == null || (pictureBox_Right_Foot_Status.Tag != null && pictureBox_Right_Foot_Status.Tag.ToString() != "c2_Sensors_Unpaired"))
                {
                    pictureBox_Right_Foot_Status.BackgroundImage = global::RenlaVo.Properties.Resources.c2_Sensors_Unpaired;
                    pictureBox_Right_Foot_Status.Tag = "c2_Sensors_Unpaired";
                }
                if (pictureBoxDirection_Status.Tag == null || (pictureBoxDirection_Status.Tag != null && pictureBoxDirection_Status.Tag.ToString() != "c2_Sensors_Unpaired"))
                {
                    pictureBoxDirection_Status.BackgroundImage = global::RenlaVo.Properties.Resources.c2_Sensors_Unpaired;
                    pictureBoxDirection_Status.Tag = "c2_Sensors_Unpaired";
                }
            }
            else
            {
                // A sensor shows connected only when its status is exactly 1 and the overall
                // status is Connected; any other combination, including a Disconnected overall
                // status, shows the disconnected image.
                if (KATSDKInterfaceHelper.L_status == 1 && SystemInfo.c2SensorsStatus == SystemInfo.C2SensorsStatus.Connected)
                {
                    if (pictureBox_Left_Foot_Status.Tag == null || (pictureBox_Left_Foot_Status.Tag != null && pictureBox_Left_Foot_Status.Tag.ToString() != "c2_Sensors_Connected"))
                    {
                        pictureBox_Left_Foot_Status.BackgroundImage = global::RenlaVo.Properties.Resources.c2_Sensors_Connected;
                        pictureBox_Left_Foot_Status.Tag = "c2_Sensors_Connected";
                    }
                }
                else
                {
                    if (pictureBox_Left_Foot_Status.Tag == null || (pictureBox_Left_Foot_Status.Tag != null && pictureBox_Left_Foot_Status.Tag.ToString() != "c2_Sensors_Disconnected"))
                    {
                        pictureBox_Left_Foot_Status.BackgroundImage = global::RenlaVo.Properties.Resources.c2_Sensors_Disconnected;
                        pictureBox_Left_Foot_Status.Tag = "c2_Sensors_Disconnected";
                    }
                }

                if (KATSDKInterfaceHelper.R_status == 1 && SystemInfo.c2SensorsStatus == SystemInfo.C2SensorsStatus.Connected)
                {
                    if (pictureBox_Right_Foot_Status.Tag == null || (pictureBox_Right_Foot_Status.Tag != null && pictureBox_Right_Foot_Status.Tag.ToString() != "c2_Sensors_Connected"))
                    {
                        pictureBox_Right_Foot_Status.BackgroundImage = global::RenlaVo.Properties.Resources.c2_Sensors_Connected;
                        pictureBox_Right_Foot_Status.Tag = "c2_Sensors_Connected";
                    }
                }
                else
                {
                    if (pictureBox_Right_Foot_Status.Tag == null || (pictureBox_Right_Foot_Status.Tag != null && pictureBox_Right_Foot_Status.Tag.ToString() != "c2_Sensors_Disconnected"))
                    {
                        pictureBox_Right_Foot_Status.BackgroundImage = global::RenlaVo.Properties.Resources.c2_Sensors_Disconnected;
                        pictureBox_Right_Foot_Status.Tag = "c2_Sensors_Disconnected";
                    }
                }

                // The waist slot uses the compass status, keeping the same Tag check so its image
                // is replaced only when the state flips.
                if (KATSDKInterfaceHelper.Compass_status == 1 && SystemInfo.c2SensorsStatus == SystemInfo.C2SensorsStatus.Connected)
                {
                    if (pictureBoxDirection_Status.Tag == null || (pictureBoxDirection_Status.Tag != null && pictureBoxDirection_Status.Tag.ToString() != "c2_Sensors_Connected"))
                    {
                        pictureBoxDirection_Status.BackgroundImage = global::RenlaVo.Properties.Resources.c2_Sensors_Connected;
                        pictureBoxDirection_Status.Tag = "c2_Sensors_Connected";
                    }
                }
                else
                {
                    if (pictureBoxDirection_Status.Tag == null || (pictureBoxDirection_Status.Tag != null && pictureBoxDirection_Status.Tag.ToString() != "c2_Sensors_Disconnected"))
                    {
                        pictureBoxDirection_Status.BackgroundImage = global::RenlaVo.Properties.Resources.c2_Sensors_Disconnected;
                        pictureBoxDirection_Status.Tag = "c2_Sensors_Disconnected";
                    }
                }
            }

        }
    }
}
