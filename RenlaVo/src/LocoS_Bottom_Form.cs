/*
 * Polls sensor and SteamVR state every 30 ms and shows it in a borderless status strip: a battery
 * bar, a charge label and a status picture for each of the left foot, right foot and waist
 * sensors, plus a SteamVR status picture. The constructor builds the designer controls, runs one
 * update straight away, then starts the timer. Each tick calls Battery_Status_Update, which reads
 * static state from KATSDKInterfaceHelper, SystemInfo and SteamApi and writes only to this form's
 * controls. Closing the form stops and disposes the timer.
 */
using IxviLio;
using RenlaVo.Properties;
using Newtonsoft.Json.Linq;
using System;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;

namespace RenlaVo
{
    public partial class LocoS_Bottom_Form : Form
    {
        /// <summary>
        /// Win32 message and command codes that WndProc compares against to catch the system-menu
        /// close command.
        /// </summary>
        private const int WM_SYSCOMMAND = 0x0112;
        private const int SC_CLOSE = 0xF060;
        /// <summary>
        /// A WinForms timer raises Tick on the UI thread, so the handler can change controls
        /// directly without marshalling.
        /// </summary>
        private System.Windows.Forms.Timer Flash_Timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Charging-animation positions from 0 to 100, advanced by 0.5 per tick while a sensor
        /// charges and reset to 0 otherwise. A full sweep takes 200 ticks, about 6 seconds at 30 ms
        /// each, not counting time spent in the update.
        /// </summary>
        private float L_Charge_Value = 0;
        private float R_Charge_Value = 0;
        private float Waist_Charge_Value = 0;
        /// <summary>
        /// Pixel width of a full battery bar. A bar is Battery_Max_Length * percent / 100 wide in
        /// integer math, so 50% gives 1050 / 100 = 10 px and 4% gives 84 / 100 = 0 px.
        /// </summary>
        private int Battery_Max_Length = 21;

        public LocoS_Bottom_Form(bool isHome = false)
        {
            // Must run before Battery_Status_Update, which reads and writes the controls created
            // here.
            InitializeComponent();

            // One update before the timer starts, so the first paint already shows current state
            // instead of the designer defaults.
            Battery_Status_Update();
            Flash_Timer.Interval = 30;
            Flash_Timer.Tick += new EventHandler(Flash_Timer_Tick);
            Flash_Timer.Enabled = true;

            this.BackgroundImage = global::RenlaVo.Properties.Resources.bg_Bottom_390;
        }

        /// <summary>
        /// Stopping the timer during the update makes the next 30 ms interval count from the end of
        /// this update.
        /// </summary>
        private void Flash_Timer_Tick(object sender, EventArgs e)
        {

            try
            {
                Flash_Timer.Enabled = false;
                Battery_Status_Update();
                Flash_Timer.Enabled = true;
            }
            catch (Exception)
            {
                // A failed update is swallowed and polling resumes, so one bad read does not stop
                // later refreshes.
                Flash_Timer.Enabled = true;
            }
        }

        /// <summary>
        /// WS_EX_COMPOSITED makes Windows paint the form and its children bottom-to-top with double
        /// buffering, which limits flicker while the bars are resized every tick.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000; // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        /// <summary>
        /// When a WM_SYSCOMMAND carries SC_CLOSE, the base handler receives zero in its place. All
        /// other messages and commands pass through unchanged.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_SYSCOMMAND)
            {
                if ((int)m.WParam == SC_CLOSE)
                {
                    m.WParam = IntPtr.Zero;
                }
            }
            base.WndProc(ref m);
        }

        #region Form closed
        /// <summary>
        /// Stopping and disposing the timer here means no further tick runs Battery_Status_Update
        /// against a closed form.
        /// </summary>
        private void Form_Bottom_Home_New_FormClosed(object sender, FormClosedEventArgs e)
        {
            Flash_Timer.Enabled = false;
            Flash_Timer.Dispose();
        }
        #endregion

        #region Battery_Status_Update
        /// <summary>
        /// Works in three passes: battery panels from the receiver and per-sensor status, then
        /// sensor pictures from the pairing state or per-sensor status, then the SteamVR picture.
        /// Each pass is independent, so a hidden battery panel can sit beside a picture that still
        /// shows connected.
        /// </summary>
        private void Battery_Status_Update()
        {
            // A receiver status of 0 hides all three battery panels. The value labels are left as
            // they are, and the status pictures are still set below.
            if (IxviLio.KATSDKInterfaceHelper.Receiver_status == 0)
            {
                panel_Left_ankle_battery.Visible = false;
                panel_Right_ankle_battery.Visible = false;
                panel_Waist_battery.Visible = false;
            }
            else
            {
                // Each sensor's battery panel and label are hidden while its own status is 0, even
                // when the receiver is up.
                if (IxviLio.KATSDKInterfaceHelper.L_status == 0)
                {
                    panel_Left_ankle_battery.Visible = false;
                    label_Left_Ankle_Value.Visible = false;
                }
                else
                {
                    panel_Left_ankle_battery.Visible = true;

                    // Below 20% the bar's ForeColor turns red, otherwise it is the cyan that
                    // matches its designer BackColor. Both branches compute the same width, for
                    // example 15% gives 21 * 15 / 100 = 3 px.
                    if (IxviLio.KATSDKInterfaceHelper.Left_Battery < 20)
                    {
                        this.Left_Ankle_Battery_Value.ForeColor = System.Drawing.Color.Red;
                        this.Left_Ankle_Battery_Value.Size = new System.Drawing.Size(Battery_Max_Length * IxviLio.KATSDKInterfaceHelper.Left_Battery / 100, this.Left_Ankle_Battery_Value.Size.Height);
                    }
                    else
                    {
                        this.Left_Ankle_Battery_Value.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
                        this.Left_Ankle_Battery_Value.Size = new System.Drawing.Size(Battery_Max_Length * IxviLio.KATSDKInterfaceHelper.Left_Battery / 100, this.Left_Ankle_Battery_Value.Size.Height);
                    }

                    // While charging, the measured width is overwritten by the sweep position. For
                    // example, 50.5 truncates to 50 and gives 21 * 50 / 100 = 10 px. At 100 the
                    // sweep wraps back to an empty bar.
                    if (IxviLio.KATSDKInterfaceHelper.Left_Battery_Charge)
                    {
                        if (L_Charge_Value < 100.0f)
                        {
                            L_Charge_Value = L_Charge_Value + 0.5f;
                        }
                        else
                        {
                            L_Charge_Value = 0;
                        }
                        this.Left_Ankle_Battery_Value.Size = new System.Drawing.Size(Battery_Max_Length * (int)L_Charge_Value / 100, this.Left_Ankle_Battery_Value.Size.Height);
                        label_Left_Ankle_Value.Text = "⚡";
                        label_Left_Ankle_Value.Visible = true;
                    }
                    else
                    {
                        // The reset means the next charge animation starts from empty. The
                        // percentage text is filled in but the label stays hidden, so the label
                        // shows only the charge symbol.
                        L_Charge_Value = 0;

                        label_Left_Ankle_Value.Text = IxviLio.KATSDKInterfaceHelper.Left_Battery.ToString() + "%";
                        label_Left_Ankle_Value.Visible = false;
                    }
                }


                // Same rules as the left sensor, driven by R_status, Right_Battery and
                // Right_Battery_Charge.
                if (IxviLio.KATSDKInterfaceHelper.R_status == 0)
                {
                    panel_Right_ankle_battery.Visible = false;
                    label_Right_Ankle_Value.Visible = false;
                }
                else
                {
                    panel_Right_ankle_battery.Visible = true;

                    if (IxviLio.KATSDKInterfaceHelper.Right_Battery < 20)
                    {
                        this.Right_Ankle_Battery_Value.ForeColor = System.Drawing.Color.Red;
                        this.Right_Ankle_Battery_Value.Size = new System.Drawing.Size(Battery_Max_Length * IxviLio.KATSDKInterfaceHelper.Right_Battery / 100, this.Right_Ankle_Battery_Value.Size.Height);
                    }
                    else
                    {
                        this.Right_Ankle_Battery_Value.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
                        this.Right_Ankle_Battery_Value.Size = new System.Drawing.Size(Battery_Max_Length * IxviLio.KATSDKInterfaceHelper.Right_Battery / 100, this.Right_Ankle_Battery_Value.Size.Height);
                    }

                    if (IxviLio.KATSDKInterfaceHelper.Right_Battery_Charge)
                    {
                        if (R_Charge_Value < 100.0f)
                        {
                            R_Charge_Value = R_Charge_Value + 0.5f;
                        }
                        else
                        {
                            R_Charge_Value = 0;
                        }
                        this.Right_Ankle_Battery_Value.Size = new System.Drawing.Size(Battery_Max_Length * (int)R_Charge_Value / 100, this.Right_Ankle_Battery_Value.Size.Height);
                        label_Right_Ankle_Value.Text = "⚡";
                        label_Right_Ankle_Value.Visible = true;
                    }
                    else
                    {
                        R_Charge_Value = 0;

                        label_Right_Ankle_Value.Text = IxviLio.KATSDKInterfaceHelper.Right_Battery.ToString() + "%";
                        label_Right_Ankle_Value.Visible = false;
                    }
                }


                // Same rules again for the waist bar, driven by Compass_status, Waist_Battery and
                // Waist_Battery_Charge.
                if (IxviLio.KATSDKInterfaceHelper.Compass_status == 0)
                {
                    panel_Waist_battery.Visible = false;
                    label_Waist_Value.Visible = false;
                }
                else
                {
                    panel_Waist_battery.Visible = true;

                    if (IxviLio.KATSDKInterfaceHelper.Waist_Battery < 20)
                    {
                        this.Waist_Battery_Value.ForeColor = System.Drawing.Color.Red;
                        this.Waist_Battery_Value.Size = new System.Drawing.Size(Battery_Max_Length * IxviLio.KATSDKInterfaceHelper.Waist_Battery / 100, this.Waist_Battery_Value.Size.Height);
                    }
                    else
                    {
                        this.Waist_Battery_Value.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
                        this.Waist_Battery_Value.Size = new System.Drawing.Size(Battery_Max_Length * IxviLio.KATSDKInterfaceHelper.Waist_Battery / 100, this.Waist_Battery_Value.Size.Height);
                    }

                    if (IxviLio.KATSDKInterfaceHelper.Waist_Battery_Charge)
                    {
                        if (Waist_Charge_Value < 100.0f)
                        {
                            Waist_Charge_Value = Waist_Charge_Value + 0.5f;
                        }
                        else
                        {
                            Waist_Charge_Value = 0;
                        }
                        this.Waist_Battery_Value.Size = new System.Drawing.Size(Battery_Max_Length * (int)Waist_Charge_Value / 100, this.Waist_Battery_Value.Size.Height);
                        label_Waist_Value.Text = "⚡";
                        label_Waist_Value.Visible = true;
                    }
                    else
                    {
                        Waist_Charge_Value = 0;

                        label_Waist_Value.Text = IxviLio.KATSDKInterfaceHelper.Waist_Battery.ToString() + "%";
                        label_Waist_Value.Visible = false;
                    }

                }

            }

            // The unpaired state takes precedence: all three sensor pictures show the unpaired
            // image whatever each sensor's own status is.
            if (SystemInfo.C2SensorsStatus.Unpaired == SystemInfo.c2SensorsStatus)
            {
                // Tag records which image is shown, so BackgroundImage is reassigned only when the
                // state changes and not on every 30 ms tick. The designer sets no Tag, so the
                // first update always assigns an image.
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
                // When not unpaired, each picture follows its own status: 0 shows the disconnected
                // image, any other value the connected one.
                if (IxviLio.KATSDKInterfaceHelper.L_status == 0)
                {
                    if (pictureBox_Left_Foot_Status.Tag == null || (pictureBox_Left_Foot_Status.Tag != null && pictureBox_Left_Foot_Status.Tag.ToString() != "c2_Sensors_Disconnected"))
                    {
                        pictureBox_Left_Foot_Status.BackgroundImage = global::RenlaVo.Properties.Resources.c2_Sensors_Disconnected;
                        pictureBox_Left_Foot_Status.Tag = "c2_Sensors_Disconnected";
                    }
                }
                else
                {
                    if (pictureBox_Left_Foot_Status.Tag == null || (pictureBox_Left_Foot_Status.Tag != null && pictureBox_Left_Foot_Status.Tag.ToString() != "c2_Sensors_Connected"))
                    {
                        pictureBox_Left_Foot_Status.BackgroundImage = global::RenlaVo.Properties.Resources.c2_Sensors_Connected;
                        pictureBox_Left_Foot_Status.Tag = "c2_Sensors_Connected";
                    }
                }

                if (IxviLio.KATSDKInterfaceHelper.R_status == 0)
                {
                    if (pictureBox_Right_Foot_Status.Tag == null || (pictureBox_Right_Foot_Status.Tag != null && pictureBox_Right_Foot_Status.Tag.ToString() != "c2_Sensors_Disconnected"))
                    {
                        pictureBox_Right_Foot_Status.BackgroundImage = global::RenlaVo.Properties.Resources.c2_Sensors_Disconnected;
                        pictureBox_Right_Foot_Status.Tag = "c2_Sensors_Disconnected";
                    }
                }
                else
                {
                    if (pictureBox_Right_Foot_Status.Tag == null || (pictureBox_Right_Foot_Status.Tag != null && pictureBox_Right_Foot_Status.Tag.ToString() != "c2_Sensors_Connected"))
                    {
                        pictureBox_Right_Foot_Status.BackgroundImage = global::RenlaVo.Properties.Resources.c2_Sensors_Connected;
                        pictureBox_Right_Foot_Status.Tag = "c2_Sensors_Connected";
                    }
                }

                if (IxviLio.KATSDKInterfaceHelper.Compass_status == 0)
                {
                    if (pictureBoxDirection_Status.Tag == null || (pictureBoxDirection_Status.Tag != null && pictureBoxDirection_Status.Tag.ToString() != "c2_Sensors_Disconnected"))
                    {
                        pictureBoxDirection_Status.BackgroundImage = global::RenlaVo.Properties.Resources.c2_Sensors_Disconnected;
                        pictureBoxDirection_Status.Tag = "c2_Sensors_Disconnected";
                    }
                }
                else
                {
                    if (pictureBoxDirection_Status.Tag == null || (pictureBoxDirection_Status.Tag != null && pictureBoxDirection_Status.Tag.ToString() != "c2_Sensors_Connected"))
                    {
                        pictureBoxDirection_Status.BackgroundImage = global::RenlaVo.Properties.Resources.c2_Sensors_Connected;
                        pictureBoxDirection_Status.Tag = "c2_Sensors_Connected";
                    }
                }
            }


            #region SteamVR_Status_Update
            // The SteamVR picture depends only on SteamApi.IsSteamVROpenStatus and uses the same
            // Tag check to avoid reassigning an unchanged image.
            if (!SteamApi.IsSteamVROpenStatus)
            {
                if (pictureBox_SteamVR_State.Tag == null || (pictureBox_SteamVR_State.Tag != null && pictureBox_SteamVR_State.Tag.ToString() != "c2_Sensors_Disconnected"))
                {
                    pictureBox_SteamVR_State.BackgroundImage = global::RenlaVo.Properties.Resources.c2_Sensors_Disconnected;
                    pictureBox_SteamVR_State.Tag = "c2_Sensors_Disconnected";
                }
            }
            else
            {
                if (pictureBox_SteamVR_State.Tag == null || (pictureBox_SteamVR_State.Tag != null && pictureBox_SteamVR_State.Tag.ToString() != "c2_Sensors_Connected"))
                {
                   
                    pictureBox_SteamVR_State.BackgroundImage = global::RenlaVo.Properties.Resources.c2_Sensors_Connected;
                    pictureBox_SteamVR_State.Tag = "c2_Sensors_Connected";
                }
            }
            #endregion


        }
        #endregion

    }
}
