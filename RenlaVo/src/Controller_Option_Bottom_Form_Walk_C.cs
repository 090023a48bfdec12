/*
 * Shows the state of a receiver and of left and right foot sensors as status images and ankle
 * battery bars, by polling static values from KATSDKInterfaceHelper and SystemInfo. The
 * constructor runs one refresh and then starts a 30 ms Windows Forms timer that calls
 * Battery_Status_Update on each tick until the form closes, which stops and disposes the timer.
 * Each refresh resizes the bar controls, sets label text and visibility, and swaps images, using
 * each picture box's Tag to remember which image it shows. L_Charge_Value and R_Charge_Value
 * persist between ticks to animate charging.
 */
using IxviLio;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenlaVo
{
    public partial class Controller_Option_Bottom_Form_Walk_C : Form
    {
        public Controller_Option_Bottom_Form_Walk_C(bool isHome = false)
        {
            InitializeComponent();
            // Refreshes once before the timer starts, so the bars and images are already set when
            // the form first appears rather than after the first 30 ms tick.
            Battery_Status_Update();
            Flash_Timer.Interval = 30;
            Flash_Timer.Tick += Flash_Timer_Tick;
            Flash_Timer.Enabled = true;
            if (isHome == true)
            {
                this.BackgroundImage = Properties.Resources.bg_Controller_Bottom;
            }
        }
        private void Flash_Timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stops the timer while the update runs, so a slow refresh does not queue further
                // ticks, and restarts it afterwards.
                Flash_Timer.Enabled = false;
                Battery_Status_Update();
                Flash_Timer.Enabled = true;
            }
            catch (Exception)
            {
                // Restarts the timer even when the update throws, so a single failed refresh does
                // not stop all later updates.
                Flash_Timer.Enabled = true;
            }
        }
        private const int WM_SYSCOMMAND = 0x112;
        private const int SC_CLOSE = 0xF060;
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds an extended window style bit to the parameters the base form creates for
                // its window handle.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
        protected override void WndProc(ref Message m)
        {
            // For a system close command, WParam is replaced with zero before the base handler
            // runs, so the base never receives SC_CLOSE in that message.
            if (m.Msg == WM_SYSCOMMAND && (int)m.WParam == SC_CLOSE)
            {
                m.WParam = IntPtr.Zero;
            }
            base.WndProc(ref m);
        }
        private void Form_Bottom_Home_New_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Flash_Timer is created outside the components container, so the Dispose override
            // does not release it; it is stopped and disposed here instead.
            Flash_Timer.Enabled = false;
            Flash_Timer.Dispose();
        }
        /// <summary>
        /// Bar width in pixels at 100 %. Widths use integer division: a level of 50 gives 21 * 50 /
        /// 100 = 1050 / 100 = 10 pixels, and any level below 5 gives 0.
        /// </summary>
        private int Battery_Max_Length = 21;
        /// <summary>
        /// Charging animation progress from 0 to 100 for each foot, kept across ticks and reset to
        /// 0 whenever that foot is not charging.
        /// </summary>
        private float L_Charge_Value = 0;
        private float R_Charge_Value = 0;
        private void Battery_Status_Update()
        {
            // With a receiver status of 0, both battery panels are hidden and the per-foot battery
            // branches are skipped, leaving the labels and the charging counters as they were.
            if (KATSDKInterfaceHelper.Receiver_status == 0)
            {
                panel_Left_ankle_battery.Visible = false;
                panel_Right_ankle_battery.Visible = false;
            }
            else
            {
                if (KATSDKInterfaceHelper.L_status == 0)
                {
                    panel_Left_ankle_battery.Visible = false;
                    label_Left_Ankle_Value.Visible = false;
                }
                else
                {
                    panel_Left_ankle_battery.Visible = true;
                    // Levels below 20 set the fill to red; otherwise the fill returns to the same
                    // cyan as its designer BackColor.
                    if (KATSDKInterfaceHelper.Left_Battery < 20)
                    {
                        Left_Ankle_Battery_Value.ForeColor = Color.Red;
                        Left_Ankle_Battery_Value.Size = new Size(Battery_Max_Length * KATSDKInterfaceHelper.Left_Battery / 100, Left_Ankle_Battery_Value.Size.Height);
                    }
                    else
                    {
                        Left_Ankle_Battery_Value.ForeColor = Color.FromArgb(5, 195, 222);
                        Left_Ankle_Battery_Value.Size = new Size(Battery_Max_Length * KATSDKInterfaceHelper.Left_Battery / 100, Left_Ankle_Battery_Value.Size.Height);
                    }
                    // While charging, the width set above is replaced with an animated one and the
                    // label shows a lightning sign instead of the level.
                    if (KATSDKInterfaceHelper.Left_Battery_Charge)
                    {
                        // Adds 0.5 on each tick and wraps to 0 after reaching 100, so one fill
                        // cycle takes 200 ticks, at least 6 seconds at a 30 ms interval.
                        if (L_Charge_Value < 100)
                        {
                            L_Charge_Value = L_Charge_Value + 0.5f;
                        }
                        else
                        {
                            L_Charge_Value = 0;
                        }
                        // The cast drops the fraction before scaling: 50.5 becomes 50, so the
                        // width is 21 * 50 / 100 = 10.
                        Left_Ankle_Battery_Value.Size = new Size(Battery_Max_Length * (int)L_Charge_Value / 100, Left_Ankle_Battery_Value.Size.Height);
                        label_Left_Ankle_Value.Text = "⚡";
                        label_Left_Ankle_Value.Visible = true;
                    }
                    else
                    {
                        // Resetting here makes the next charging period start its animation from
                        // an empty bar.
                        L_Charge_Value = 0;
                        label_Left_Ankle_Value.Text = KATSDKInterfaceHelper.Left_Battery.ToString() + "%";
                        // The percentage text is still written, but the label stays hidden when
                        // the foot is not charging.
                        label_Left_Ankle_Value.Visible = false;
                    }
                }
                if (KATSDKInterfaceHelper.R_status == 0)
                {
                    panel_Right_ankle_battery.Visible = false;
                    label_Right_Ankle_Value.Visible = false;
                }
                else
                {
                    panel_Right_ankle_battery.Visible = true;

                    if (KATSDKInterfaceHelper.Right_Battery < 20)
                    {
                        Right_Ankle_Battery_Value.ForeColor = Color.Red;
                        Right_Ankle_Battery_Value.Size = new Size(Battery_Max_Length * KATSDKInterfaceHelper.Right_Battery / 100, Right_Ankle_Battery_Value.Size.Height);
                    }
                    else
                    {
                        Right_Ankle_Battery_Value.ForeColor = Color.FromArgb(5, 195, 222);
                        Right_Ankle_Battery_Value.Size = new Size(Battery_Max_Length * KATSDKInterfaceHelper.Right_Battery / 100, Right_Ankle_Battery_Value.Size.Height);
                    }
                    if (KATSDKInterfaceHelper.Right_Battery_Charge)
                    {
                        if (R_Charge_Value < 100)
                        {
                            R_Charge_Value = R_Charge_Value + 0.5f;
                        }
                        else
                        {
                            R_Charge_Value = 0;
                        }
                        Right_Ankle_Battery_Value.Size = new Size(Battery_Max_Length * (int)R_Charge_Value / 100, Right_Ankle_Battery_Value.Size.Height);
                        label_Right_Ankle_Value.Text = "⚡";
                        label_Right_Ankle_Value.Visible = true;
                    }
                    else
                    {
                        R_Charge_Value = 0;
                        label_Right_Ankle_Value.Text = KATSDKInterfaceHelper.Right_Battery.ToString() + "%";
                        label_Right_Ankle_Value.Visible = false;
                    }
                }
            }

            // The Tag holds the name of the image last assigned, so BackgroundImage is only
            // replaced when the status changes rather than on every 30 ms tick. The designer sets
            // an image but no Tag, so the first refresh always assigns one.
            switch (SystemInfo.c2SensorsStatus)
            {
                case SystemInfo.C2SensorsStatus.Connected:
                    if (pictureBox_Receiver_Status.Tag == null || (pictureBox_Receiver_Status.Tag != null && pictureBox_Receiver_Status.Tag.ToString() != "c2_Sensors_Connected"))
                    {
                        pictureBox_Receiver_Status.BackgroundImage = Properties.Resources.c2_Sensors_Connected;
                        pictureBox_Receiver_Status.Tag = "c2_Sensors_Connected";
                    }
                    break;
                case SystemInfo.C2SensorsStatus.Disconnected:
                    if (pictureBox_Receiver_Status.Tag == null || (pictureBox_Receiver_Status.Tag != null && pictureBox_Receiver_Status.Tag.ToString() != "c2_Sensors_Disconnected"))
                    {
                        pictureBox_Receiver_Status.BackgroundImage = Properties.Resources.c2_Sensors_Disconnected;
                        pictureBox_Receiver_Status.Tag = "c2_Sensors_Disconnected";
                    }
                    break;
                case SystemInfo.C2SensorsStatus.Unpaired:
                    if (pictureBox_Receiver_Status.Tag == null || (pictureBox_Receiver_Status.Tag != null && pictureBox_Receiver_Status.Tag.ToString() != "c2_Sensors_Unpaired"))
                    {
                        pictureBox_Receiver_Status.BackgroundImage = Properties.Resources.c2_Sensors_Unpaired;
                        pictureBox_Receiver_Status.Tag = "c2_Sensors_Unpaired";
                    }
                    break;
                default:
                    // Any other status leaves the receiver image as it is.
                    break;
            }

            // When unpaired, both foot images show unpaired regardless of L_status or R_status;
            // otherwise each foot shows disconnected for a status of 0 and connected for any other
            // value.
            if (SystemInfo.C2SensorsStatus.Unpaired == SystemInfo.c2SensorsStatus)
            {
                if (pictureBox_Left_Foot_Status.Tag == null || (pictureBox_Left_Foot_Status.Tag != null && pictureBox_Left_Foot_Status.Tag.ToString() != "c2_Sensors_Unpaired"))
                {
                    pictureBox_Left_Foot_Status.BackgroundImage = Properties.Resources.c2_Sensors_Unpaired;
                    pictureBox_Left_Foot_Status.Tag = "c2_Sensors_Unpaired";
                }
                if (pictureBox_Right_Foot_Status.Tag == null || (pictureBox_Right_Foot_Status.Tag != null && pictureBox_Right_Foot_Status.Tag.ToString() != "c2_Sensors_Unpaired"))
                {
                    pictureBox_Right_Foot_Status.BackgroundImage = Properties.Resources.c2_Sensors_Unpaired;
                    pictureBox_Right_Foot_Status.Tag = "c2_Sensors_Unpaired";
                }
            }
            else
            {
                if (KATSDKInterfaceHelper.L_status == 0)
                {
                    if (pictureBox_Left_Foot_Status.Tag == null || (pictureBox_Left_Foot_Status.Tag != null && pictureBox_Left_Foot_Status.Tag.ToString() != "c2_Sensors_Disconnected"))
                    {
                        pictureBox_Left_Foot_Status.BackgroundImage = Properties.Resources.c2_Sensors_Disconnected;
                        pictureBox_Left_Foot_Status.Tag = "c2_Sensors_Disconnected";
                    }
                }
                else
                {
                    if (pictureBox_Left_Foot_Status.Tag == null || (pictureBox_Left_Foot_Status.Tag != null && pictureBox_Left_Foot_Status.Tag.ToString() != "c2_Sensors_Connected"))
                    {
                        pictureBox_Left_Foot_Status.BackgroundImage = Properties.Resources.c2_Sensors_Connected;
                        pictureBox_Left_Foot_Status.Tag = "c2_Sensors_Connected";
                    }
                }
                if (KATSDKInterfaceHelper.R_status == 0)
                {
                    if (pictureBox_Right_Foot_Status.Tag == null || (pictureBox_Right_Foot_Status.Tag != null && pictureBox_Right_Foot_Status.Tag.ToString() != "c2_Sensors_Disconnected"))
                    {
                        pictureBox_Right_Foot_Status.BackgroundImage = Properties.Resources.c2_Sensors_Disconnected;
                        pictureBox_Right_Foot_Status.Tag = "c2_Sensors_Disconnected";
                    }
                }
                else
                {
                    if (pictureBox_Right_Foot_Status.Tag == null || (pictureBox_Right_Foot_Status.Tag != null && pictureBox_Right_Foot_Status.Tag.ToString() != "c2_Sensors_Connected"))
                    {
                        pictureBox_Right_Foot_Status.BackgroundImage = Properties.Resources.c2_Sensors_Connected;
                        pictureBox_Right_Foot_Status.Tag = "c2_Sensors_Connected";
                    }
                }
            }
        }
    }
}
