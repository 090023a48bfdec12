/*
 * Shows a borderless bottom strip with the left and right foot sensor states, their battery bars
 * and a SteamVR indicator, all read by polling static state in the IxviLio helpers. The
 * constructor builds the controls, runs one update at once, then starts a 30 ms WinForms timer
 * whose Tick calls Battery_Status_Update on the UI thread. Each update picks visibility, bar
 * widths and status images from receiver, per-side, battery and charging values. The charging
 * animation position persists between ticks in L_Charge_Value and R_Charge_Value. Closing the form
 * stops and disposes the timer.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace RenlaVo
{
    /// <summary>
    /// Colour table for a ToolStripProfessionalRenderer; it changes only the highlight colours of
    /// menu items and leaves every other colour to the base table.
    /// </summary>
    class myColorTable : ProfessionalColorTable
    {
        public override Color MenuItemSelected
        {
            get { return Color.White; } // 设置选中时的背景色为白色
        }

        public override Color MenuItemBorder
        {
            get { return Color.Black; } // 设置选中时的边框颜色为黑色
        }
    }

    public partial class Walk_C_Bottom_Form : System.Windows.Forms.Form
    {
        /// <summary>
        /// Win32 WM_SYSCOMMAND (0x0112); SC_CLOSE below is 0xF060, the system-menu close command
        /// that Alt+F4 also sends.
        /// </summary>
        private const int WM_SYSCOMMAND = 274;

        private const int SC_CLOSE = 61536;
        /// <summary>
        /// WinForms timer, so its Tick runs on the UI thread and can touch controls directly; it is
        /// created with the form and disposed in the FormClosed handler.
        /// </summary>
        Timer Flash_Timer = new Timer();

        /// <summary>
        /// Charging animation position from 0 to 100 per side, advanced by 0.5 per tick while
        /// charging and reset to 0 when charging stops.
        /// </summary>
        private float L_Charge_Value;
        private float R_Charge_Value;
        /// <summary>
        /// isHome is accepted but nothing in the constructor reads it.
        /// </summary>
        public Walk_C_Bottom_Form(bool isHome = false)
        {
            InitializeComponent();

            // Runs one update before the timer starts so the first frame already shows real state
            // rather than the designer defaults.
            Battery_Status_Update();
            Flash_Timer.Interval = 30;
            Flash_Timer.Tick += new EventHandler(Flash_Timer_Tick);
            Flash_Timer.Enabled = true;

            BackgroundImage = global::RenlaVo.Properties.Resources.bg_Bottom_390;

        }

        /// <summary>
        /// Turns the timer off during the update so a slow update cannot stack ticks, and turns it
        /// back on in both paths so one exception does not stop polling for good.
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
                Flash_Timer.Enabled = true;
            }
        }

        /// <summary>
        /// Adds WS_EX_COMPOSITED (0x02000000) to the window style so the window and its children
        /// paint together, which reduces flicker from redrawing every 30 ms.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // 设置双缓冲相关参数
                createParams.ExStyle |= 0x02000000;
                return createParams;
            }
        }

        /// <summary>
        /// A system close request has its command replaced with zero before the base handler sees
        /// it, so the title-bar close and Alt+F4 no longer close the form; other messages pass
        /// through unchanged.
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

        /// <summary>
        /// The timer is disposed here because it was not added to components, so Dispose would not
        /// release it.
        /// </summary>
        private void Form_Bottom_Home_New_FormClosed(object sender, FormClosedEventArgs e)
        {
            Flash_Timer.Enabled = false;
            Flash_Timer.Dispose();
        }

        /// <summary>
        /// Called every tick; it only writes properties, so repeated calls with unchanged input
        /// leave the display as it was.
        /// </summary>
        private void Battery_Status_Update()
        {
            // With no receiver both battery panels are hidden, but the value labels keep whatever
            // visibility the last update gave them.
            if (IxviLio.KATSDKInterfaceHelper.Receiver_status == 0)
            {
                panel_Left_ankle_battery.Visible = false;
                panel_Right_ankle_battery.Visible = false;
            }
            else
            {
                if (IxviLio.KATSDKInterfaceHelper.L_status == 0)
                {
                    panel_Left_ankle_battery.Visible = false;
                    label_Left_Ankle_Value.Visible = false;
                }
                else
                {
                    panel_Left_ankle_battery.Visible = true;
                    // Width is integer math on Battery_Max_Length (21): Left_Battery 57 gives 21 *
                    // 57 / 100 = 1197 / 100 = 11 px. Below 20 only the foreground colour changes,
                    // and the width formula is the same in both branches.
                    if (IxviLio.KATSDKInterfaceHelper.Left_Battery < 20)
                    {
                        this.Left_Ankle_Battery_Value.ForeColor = Color.Red;
                        Left_Ankle_Battery_Value.Size = new Size(Battery_Max_Length * IxviLio.KATSDKInterfaceHelper.Left_Battery / 100, Left_Ankle_Battery_Value.Size.Height);
                    }
                    else
                    {
                        this.Left_Ankle_Battery_Value.ForeColor = Color.FromArgb(5, 195, 222);
                        Left_Ankle_Battery_Value.Size = new Size(Battery_Max_Length * IxviLio.KATSDKInterfaceHelper.Left_Battery / 100, Left_Ankle_Battery_Value.Size.Height);
                    }
                    // While charging, the battery-based width set above is overwritten by the
                    // animation width in the same call, so the bar sweeps instead of showing the
                    // real level.
                    if (IxviLio.KATSDKInterfaceHelper.Left_Battery_Charge)
                    {
                        // Steps of 0.5 reach exactly 100, where the bar is full width; the next
                        // tick resets to 0, so one sweep takes 200 ticks, about 6 s at 30 ms.
                        if (L_Charge_Value < 100)
                        {
                            L_Charge_Value += 0.5f;
                        }
                        else
                        {
                            L_Charge_Value = 0;
                        }
                        // The cast applies only to L_Charge_Value: 50.5 becomes 50, and 21 * 50 /
                        // 100 = 10 px.
                        Left_Ankle_Battery_Value.Size = new Size(Battery_Max_Length * (int)L_Charge_Value / 100, Left_Ankle_Battery_Value.Size.Height);
                        label_Left_Ankle_Value.Text = "⚡";
                        label_Left_Ankle_Value.Visible = true;
                    }
                    else
                    {
                        // Resetting here makes the next charging period start its sweep from an
                        // empty bar; the percentage text is set although the label stays hidden.
                        L_Charge_Value = 0;
                        label_Left_Ankle_Value.Text = IxviLio.KATSDKInterfaceHelper.Left_Battery.ToString() + "%";
                        label_Left_Ankle_Value.Visible = false;
                    }
                }
                // Mirrors the left side using R_status, Right_Battery, Right_Battery_Charge and
                // R_Charge_Value.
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
                        this.Right_Ankle_Battery_Value.ForeColor = Color.Red;
                        Right_Ankle_Battery_Value.Size = new Size(Battery_Max_Length * IxviLio.KATSDKInterfaceHelper.Right_Battery / 100, Right_Ankle_Battery_Value.Size.Height);
                    }
                    else
                    {
                        this.Right_Ankle_Battery_Value.ForeColor = Color.FromArgb(5, 195, 222);
                        Right_Ankle_Battery_Value.Size = new Size(Battery_Max_Length * IxviLio.KATSDKInterfaceHelper.Right_Battery / 100, Right_Ankle_Battery_Value.Size.Height);
                    }

                    if (IxviLio.KATSDKInterfaceHelper.Right_Battery_Charge)
                    {
                        if (R_Charge_Value < 100)
                        {
                            R_Charge_Value += 0.5f;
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
                        label_Right_Ankle_Value.Text = IxviLio.KATSDKInterfaceHelper.Right_Battery.ToString() + "%";
                        label_Right_Ankle_Value.Visible = false;
                    }

                }
            }

            // The Tag holds the name of the image last assigned, so BackgroundImage is replaced
            // only when the state changes and not on every tick.
            if (IxviLio.SteamApi.IsSteamVROpenStatus == false)
            {
                // Tag starts null, so the first update assigns the image even though the designer
                // already set the same one.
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

            // An unpaired state takes priority and shows the unpaired image on both feet, whatever
            // L_status and R_status say.
            if (IxviLio.SystemInfo.C2SensorsStatus.Unpaired == IxviLio.SystemInfo.c2SensorsStatus)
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

            }
            else
            {
                // When paired, each foot image follows its own status value: 0 shows disconnected
                // and any other value shows connected.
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
            }
        }
    }
}
