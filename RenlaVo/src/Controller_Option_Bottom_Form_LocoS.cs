/*
 * Keeps a borderless strip of status controls in step with the left foot, right foot and waist
 * sensors and a receiver by polling every 30 ms. A WinForms timer started in the constructor calls
 * Battery_Status_Update on the UI thread. That method reads static status and battery fields from
 * KATSDKInterfaceHelper and SystemInfo and sets the visibility, fill width and images of the
 * controls that InitializeComponent builds. Per-sensor charge counters persist between ticks so a
 * bar keeps filling while a device charges. Each picture box's Tag records the image it shows, so
 * an image is only replaced when the state changes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using RENRITRO_Helper;
using System.Threading;
using IxviLio;

namespace RenlaVo
{
    /// <summary>
    /// 主頁面底部資訊
    /// </summary>
    public partial class Controller_Option_Bottom_Form_LocoS : Form
    {
        /// <summary>
        /// Message and command values that WndProc compares to recognise a close request from the
        /// system menu.
        /// </summary>
        private const int WM_SYSCOMMAND = 0x112;
        private const int SC_CLOSE = 0xF060;
        /// <summary>
        /// Created directly rather than through the designer's components container, so the
        /// designer's Dispose does not release it; the FormClosed handler stops and disposes it
        /// instead.
        /// </summary>
        private System.Windows.Forms.Timer Flash_Timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// 電池長寬
        /// </summary>
        private int Battery_Max_Length = 21;
        /// <summary>
        /// 建構式
        /// </summary>
        public Controller_Option_Bottom_Form_LocoS(bool isHome = false)
        {
            // Must run before Battery_Status_Update, which reads and writes the controls created
            // here.
            InitializeComponent();
            // One immediate update, so the strip shows real status before the first tick arrives
            // 30 ms later.
            Battery_Status_Update();
            Flash_Timer.Interval = 30;
            Flash_Timer.Tick += new EventHandler(Flash_Timer_Tick);
            Flash_Timer.Enabled = true;
            if (isHome)
            {
                // Only the home variant gets a background image; otherwise the dark BackColor set
                // in the designer shows.
                this.BackgroundImage = Properties.Resources.bg_Controller_Bottom;
            }
            
        }

        private void Flash_Timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // The timer is stopped while the update runs and restarted afterwards, so the 30
                // ms wait counts from the end of each update and ticks cannot overlap.
                Flash_Timer.Enabled = false;
                Battery_Status_Update();
                Flash_Timer.Enabled = true;
            }
            catch (Exception)
            {
                // Any exception from the update is swallowed and the timer is restarted, so one
                // failing read does not end all later updates.
                Flash_Timer.Enabled = true;
            }
        }
        protected override CreateParams CreateParams
        {
            get
            {
                // Takes the base parameters and ORs in one extended window style bit, which
                // applies when the window handle is created.
                CreateParams para = base.CreateParams;
                para.ExStyle |= 0x02000000;
                return para;
            }
        }
        /// <summary>
        /// Charging-animation progress for each sensor, from 0 to 100 in steps of 0.5. A counter is
        /// kept between ticks while its device reports charging and is reset to 0 when it stops.
        /// </summary>
        float L_Charge_Value, R_Charge_Value, Waist_Charge_Value;
        /// <summary>
        /// WndProc
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // On a system close command the WParam is replaced with zero before the base handler
            // runs, so the default handling never receives SC_CLOSE. Every other message passes
            // through unchanged.
            if (m.Msg == WM_SYSCOMMAND && (int)m.WParam == SC_CLOSE)
            {
                m.WParam = IntPtr.Zero;
            }

            base.WndProc(ref m);
        }
        
        private void Form_Bottom_Home_New_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops ticks first so no update runs against controls that are being torn down, then
            // releases the timer, which the designer's Dispose does not cover.
            Flash_Timer.Enabled = false;
            Flash_Timer.Dispose();
        }
        /// <summary>
        /// 更新電池圖示
        /// </summary>
        private void Battery_Status_Update()
        {
            #region 電池數
            // With the receiver status at 0, all three battery panels are hidden. The percent
            // labels are children of those panels, so they disappear with them even though their
            // own Visible flags are left alone. The sensor images further down are still updated.
            if (KATSDKInterfaceHelper.Receiver_status == 0)
            {
                panel_Left_ankle_battery.Visible = false;
                panel_Right_ankle_battery.Visible = false;
                panel_Waist_battery.Visible = false;

            }
            else
            {
                // An L_status of 0 hides the left battery panel and its label; any other value
                // shows them and sizes the fill.
                if (KATSDKInterfaceHelper.L_status == 0)
                {
                    panel_Left_ankle_battery.Visible = false;
                    label_Left_Ankle_Value.Visible = false;

                }
                else
                {
                    panel_Left_ankle_battery.Visible = true;
                    // The fill width is Battery_Max_Length * percent / 100 in integer arithmetic.
                    // For example, 45% gives 21*45/100 = 945/100 = 9 pixels and 19% gives 3. Below
                    // 20 the ForeColor becomes red; otherwise it goes back to the designer's cyan.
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

                    // While charging, the counter rises 0.5 per tick and wraps to 0 once it
                    // reaches 100, which is about 200 ticks, or roughly six seconds at the nominal
                    // 30 ms interval. The width set here overrides the level-based width above.
                    // For example, 37.5 truncates to 37, and 21*37/100 = 7 pixels.
                    if (KATSDKInterfaceHelper.Left_Battery_Charge)
                    {
                        if (L_Charge_Value < 100)
                        {
                            L_Charge_Value = L_Charge_Value + (float)0.5;
                        }
                        else { L_Charge_Value = 0; }


                        Left_Ankle_Battery_Value.Size = new Size(Battery_Max_Length * (int)L_Charge_Value / 100, Left_Ankle_Battery_Value.Size.Height);
                        label_Left_Ankle_Value.Text = "⚡";
                        label_Left_Ankle_Value.Visible = true;

                    }
                    else
                    {
                        // Resetting here makes the next charging period start from an empty bar.
                        // The percent text is kept current but the label stays hidden; only the ⚡
                        // sign is ever shown.
                        L_Charge_Value = 0;
                        label_Left_Ankle_Value.Text = (KATSDKInterfaceHelper.Left_Battery).ToString() + "%";
                        label_Left_Ankle_Value.Visible = false;
                    }
                }

                // The right ankle follows the same steps as the left, using R_status,
                // Right_Battery, Right_Battery_Charge and R_Charge_Value.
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
                            R_Charge_Value = R_Charge_Value + (float)0.5;
                        }
                        else { R_Charge_Value = 0; }


                        Right_Ankle_Battery_Value.Size = new Size(Battery_Max_Length * (int)R_Charge_Value / 100, Right_Ankle_Battery_Value.Size.Height);
                        label_Right_Ankle_Value.Text = "⚡";
                        label_Right_Ankle_Value.Visible = true;

                    }
                    else
                    {
                        R_Charge_Value = 0;
                        label_Right_Ankle_Value.Text = (KATSDKInterfaceHelper.Right_Battery).ToString() + "%";
                        label_Right_Ankle_Value.Visible = false;
                    }
                }

                // The waist sensor follows the same steps, but its connection comes from
                // Compass_status and its level from Waist_Battery and Waist_Battery_Charge.
                if (KATSDKInterfaceHelper.Compass_status == 0)
                {
                    panel_Waist_battery.Visible = false;
                    label_Waist_Value.Visible = false;
                }
                else
                {
                    panel_Waist_battery.Visible = true;
                    if (KATSDKInterfaceHelper.Waist_Battery < 20)
                    {
                        Waist_Battery_Value.ForeColor = Color.Red;
                        Waist_Battery_Value.Size = new Size(Battery_Max_Length * KATSDKInterfaceHelper.Waist_Battery / 100, Waist_Battery_Value.Size.Height);
                    }
                    else
                    {
                        Waist_Battery_Value.ForeColor = Color.FromArgb(5, 195, 222);
                        Waist_Battery_Value.Size = new Size(Battery_Max_Length * KATSDKInterfaceHelper.Waist_Battery / 100, Waist_Battery_Value.Size.Height);
                    }

                    if (KATSDKInterfaceHelper.Waist_Battery_Charge)
                    {
                        if (Waist_Charge_Value < 100)
                        {
                            Waist_Charge_Value = Waist_Charge_Value + (float)0.5;
                        }
                        else { Waist_Charge_Value = 0; }


                        Waist_Battery_Value.Size = new Size(Battery_Max_Length * (int)Waist_Charge_Value / 100, Waist_Battery_Value.Size.Height);
                        label_Waist_Value.Text = "⚡";
                        label_Waist_Value.Visible = true;

                    }
                    else
                    {
                        Waist_Charge_Value = 0;
                        label_Waist_Value.Text = (KATSDKInterfaceHelper.Waist_Battery).ToString() + "%";
                        label_Waist_Value.Visible = false;
                    }
                }
            }
            #endregion

            #region 腰帶裝置連線狀態
            // Sets the receiver image from SystemInfo.c2SensorsStatus. A value outside the three
            // handled cases leaves the current image as it is.
            switch (SystemInfo.c2SensorsStatus)
            {
                case SystemInfo.C2SensorsStatus.Connected:
                    // The Tag holds the name of the image last assigned. The image is only
                    // replaced when the Tag is null, as on the first call, or names a different
                    // image, so unchanged states cost no image assignment each tick.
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
            }
            #endregion
            #region 左右腳、腰帶裝置連線狀態
            // An unpaired receiver overrides every sensor, so all three show the unpaired image
            // whatever their own status values are.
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
                if (pictureBoxDirection_Status.Tag == null || (pictureBoxDirection_Status.Tag != null && pictureBoxDirection_Status.Tag.ToString() != "c2_Sensors_Unpaired"))
                {
                    pictureBoxDirection_Status.BackgroundImage = Properties.Resources.c2_Sensors_Unpaired;
                    pictureBoxDirection_Status.Tag = "c2_Sensors_Unpaired";
                }
                
            }
            else
            {
                // Otherwise each sensor's own status decides: 0 shows the disconnected image and
                // any other value the connected one. The same Tag check avoids reassigning an
                // image that is already shown.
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

                // The waist picture box is named pictureBoxDirection_Status and follows
                // Compass_status, the same field that controls the waist battery panel above.
                if (KATSDKInterfaceHelper.Compass_status == 0)
                {
                    if (pictureBoxDirection_Status.Tag == null || (pictureBoxDirection_Status.Tag != null && pictureBoxDirection_Status.Tag.ToString() != "c2_Sensors_Disconnected"))
                    {
                        pictureBoxDirection_Status.BackgroundImage = Properties.Resources.c2_Sensors_Disconnected;
                        pictureBoxDirection_Status.Tag = "c2_Sensors_Disconnected";
                    }
                }
                else
                {
                    if (pictureBoxDirection_Status.Tag == null || (pictureBoxDirection_Status.Tag != null && pictureBoxDirection_Status.Tag.ToString() != "c2_Sensors_Connected"))
                    {
                        pictureBoxDirection_Status.BackgroundImage = Properties.Resources.c2_Sensors_Connected;
                        pictureBoxDirection_Status.Tag = "c2_Sensors_Connected";
                    }
                }
            }
            #endregion
        }

    }
}
