/*
 * Keeps a device-manager window in step with the state of a receiver, left and right foot sensors
 * and a waist unit, read from static fields of MotionDriver, the SDK interface helper and
 * System_Info. The constructor runs SN_Load, Battery_Status_Update and Firmware_Status_Update
 * once, then a 30 ms UI timer repeats the same three calls until FormClosed stops it.
 * Battery_Status_Update sets status images, status text through Battery_Status_Edit, battery bars
 * and serial labels. Firmware_Status_Update writes the shared *_Ready_Update flags and shows or
 * hides the update links, whose clicks open modal update forms. Load, the update links and the
 * back button add usage events to BuriedPointManager.deviceUpdateBuriedPointModel, which the back
 * button sends and then replaces before closing.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Windows.Forms;
using IxviLio;
using Gateway;
using RenlaVo;
using PrisaVik;

namespace ZalmeTro
{
    public partial class Device_Manager_Form_Walk_C : Form
    {
        #region
        /// <summary>
        /// The form that opened this one; dragging the title area moves it to the same screen point
        /// as this window, so the two stay stacked.
        /// </summary>
        private Form parent;
        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread and the handlers write controls
        /// directly; it keeps ticking while a modal dialog opened from here runs its own message
        /// loop, so the status stays live behind that dialog.
        /// </summary>
        private Timer Update_Timer = new Timer();
        /// <summary>
        /// Position of the left charging animation, 0 to 100 in steps of 0.5; it is set back to 0
        /// whenever the sensor is not charging, so the next charge starts from an empty bar.
        /// </summary>
        private float L_Charge_Value = 0.0F;
        private float R_Charge_Value = 0.0F;
        /// <summary>
        /// Form name written into every usage event this form records.
        /// </summary>
        private string formName = "Device_Manager_Form_Walk_C";
        /// <summary>
        /// Bar width in pixels at 100 percent; widths are Battery_Max_Length * percent / 100 in
        /// integer arithmetic, so 57 percent gives 21*57/100 = 1197/100 = 11 pixels.
        /// </summary>
        private int Battery_Max_Length = 21;
        private Point Battery_Init_Location = new Point(3,2);

        /// <summary>
        /// Screen-coordinate bounds of the three status icons, recomputed every tick because the
        /// window can be dragged to a new position.
        /// </summary>
        Rectangle Rectangle_Bottom_Icon_L_Foot;
        Rectangle Rectangle_Bottom_Icon_R_Foot;
        Rectangle Rectangle_Bottom_Icon_KAT_Walk_C;
        #endregion

        #region
        /// <summary>
        /// lastForm is set before the controls are built, and FormClosed resets it to None. Running
        /// the three updates once before the timer is enabled makes the first paint show the
        /// current device state rather than the designer defaults.
        /// </summary>
        public Device_Manager_Form_Walk_C(Form parent)
        {
            this.parent = parent;
            SystemInfo.lastForm = SystemInfo.LastForm.Device_Manager_Form;
            InitializeComponent();
            SN_Load();
            Battery_Status_Update();
            Firmware_Status_Update();
            Update_Timer.Interval = 30;
            Update_Timer.Tick += new EventHandler(Update_Timer_Tick);
            Update_Timer.Enabled = true;
        }

        /// <summary>
        /// Polls the shared device state rather than reacting to device events. The order matters:
        /// SN_Load only fills blank labels, so the serials and placeholders written later in
        /// Battery_Status_Update win within the same tick.
        /// </summary>
        private void Update_Timer_Tick(object sender, EventArgs e)
        {
            SN_Load();
            Battery_Status_Update();
            Firmware_Status_Update();
        }

        /// <summary>
        /// Puts a placeholder into any blank serial label: "Null" for English, the Japanese
        /// equivalent for Japanese. TrimEnd makes whitespace-only text count as blank; with any
        /// other language a blank label stays blank.
        /// </summary>
        private void SN_Load()
        {
            if (label_Left_Ankle_SN_Value.Text.TrimEnd().Length == 0)
            {
                if (System_Info.language == System_Info.Language.English)
                {
                    label_Left_Ankle_SN_Value.Text = "Null";
                }
                else if (System_Info.language == System_Info.Language.Japanese)
                {
                    label_Left_Ankle_SN_Value.Text = "空白";
                }
            }

            if (label_Right_Ankle_SN_Value.Text.TrimEnd().Length == 0)
            {
                if (System_Info.language == System_Info.Language.English)
                {
                    label_Right_Ankle_SN_Value.Text = "Null";
                }
                else if (System_Info.language == System_Info.Language.Japanese)
                {
                    label_Right_Ankle_SN_Value.Text = "空白";
                }
            }

            if (label_Receiver_SN_Value.Text.TrimEnd().Length == 0)
            {
                if (System_Info.language == System_Info.Language.English)
                {
                    label_Receiver_SN_Value.Text = "Null";
                }
                else if (System_Info.language == System_Info.Language.Japanese)
                {
                    label_Receiver_SN_Value.Text = "空白";
                }
            }
        }

        private void Battery_Status_Update()
        {
            // The hover captions are polled, not wired to MouseEnter and MouseLeave: a caption
            // shows only while Control.MousePosition, which is in screen coordinates, lies inside
            // the icon's client area converted to screen coordinates.
            Rectangle_Bottom_Icon_L_Foot = panel_Left_Foot_Status.RectangleToScreen(panel_Left_Foot_Status.ClientRectangle);
            if (Rectangle_Bottom_Icon_L_Foot.Contains(MousePosition))
            {
                label_bottom_left_foot_sensor.Visible = true;
            }
            else
            {
                label_bottom_left_foot_sensor.Visible = false;
            }

            Rectangle_Bottom_Icon_R_Foot = panel_Right_Foot_Status.RectangleToScreen(panel_Right_Foot_Status.ClientRectangle);
            if (Rectangle_Bottom_Icon_R_Foot.Contains(MousePosition))
            {
                label_bottom_right_foot_sensor.Visible = true;
            }
            else
            {
                label_bottom_right_foot_sensor.Visible = false;
            }

            Rectangle_Bottom_Icon_KAT_Walk_C = panel_Waist_Status.RectangleToScreen(panel_Waist_Status.ClientRectangle);
            if (Rectangle_Bottom_Icon_KAT_Walk_C.Contains(MousePosition))
            {
                label_bottom_c_sensor.Visible = true;
            }
            else
            {
                label_bottom_c_sensor.Visible = false;
            }



            // Skipped while MotionDriver.Updating is set, so during an update the receiver status
            // and serial labels keep their last values instead of switching to disconnected.
            if (!MotionDriver.Updating)
            {
                // The receiver counts as connected when either the HID check or walk_c_connect is
                // true; only when both are false are all three serial labels reset to
                // placeholders.
                if (MotionDriver.Interface_Hid_Check_Receive_Sensor() || KATSDKInterfaceHelper.walk_c_connect)
                {
                    Battery_Status_Edit(MotionDriver.Sensor.Receiver, MotionDriver.Sensor_Status.Normal);
                    label_Receiver_SN_Value.Text = System_Info.Serial_Number_Receiver;
                }
                else
                {
                    Battery_Status_Edit(MotionDriver.Sensor.Receiver, MotionDriver.Sensor_Status.Disconnect);
                    if (System_Info.language == System_Info.Language.English)
                    {
                        label_Left_Ankle_SN_Value.Text = "Null";
                        label_Right_Ankle_SN_Value.Text = "Null";
                        label_Receiver_SN_Value.Text = "Null";
                    }
                    else if (System_Info.language == System_Info.Language.Japanese)
                    {
                        label_Left_Ankle_SN_Value.Text = "空白";
                        label_Right_Ankle_SN_Value.Text = "空白";
                        label_Receiver_SN_Value.Text = "空白";
                    }
                }
            }

            #region Status check
            // Receiver_status 0 overrides the per-sensor states: both foot icons and the waist
            // icon take their disconnected images, both battery groups hide and both foot serials
            // reset, whatever L_status and R_status say. Because it runs after the block above,
            // its text wins within one tick.
            if (KATSDKInterfaceHelper.Receiver_status == 0)
            {
                panel_Left_Foot_Status.BackgroundImage = ComUtility.L_Imu_Disconnect_Walk_C;
                Battery_Status_Edit(MotionDriver.Sensor.Left, MotionDriver.Sensor_Status.Disconnect);
                panel_Left_ankle_battery.Visible = false;
                panel_Right_Foot_Status.BackgroundImage = ComUtility.R_Imu_Disconnect_Walk_C;
                Battery_Status_Edit(MotionDriver.Sensor.Right, MotionDriver.Sensor_Status.Disconnect);
                panel_Right_ankle_battery.Visible = false;
                panel_Waist_Status.BackgroundImage = ComUtility.Hall_Disconnect;
                // Battery_Status_Edit has branches only for Left, Right and Receiver, so for this
                // sensor value it changes no label; the waist state shows only through the icon
                // image set just above.
                Battery_Status_Edit(MotionDriver.Sensor.Wasit, MotionDriver.Sensor_Status.Disconnect);
                if (System_Info.language == System_Info.Language.English)
                {
                    label_Left_Ankle_SN_Value.Text = "Null";
                    label_Right_Ankle_SN_Value.Text = "Null";
                }
                else if (System_Info.language == System_Info.Language.Japanese)
                {
                    label_Left_Ankle_SN_Value.Text = "空白";
                    label_Right_Ankle_SN_Value.Text = "空白";
                }
            }
            else
            {

                // With a null serial, null?.Length is null and null > 0 is false, so the label
                // keeps whatever text it had; the same pattern guards the left and right serials
                // below.
                if (System_Info.Serial_Number_Receiver?.Length > 0)
                {
                    label_Receiver_SN_Value.Text = System_Info.Serial_Number_Receiver;
                }

                // In this branch the waist icon is set to the normal image on every tick; no
                // separate waist status is read here.
                panel_Waist_Status.BackgroundImage = ComUtility.Hall_Normal;

                #region Left_kat sensor
                // L_status 0 means the left sensor is disconnected and any other value is treated
                // as connected. A known serial is still shown when disconnected, so the label
                // keeps identifying the paired sensor.
                if (KATSDKInterfaceHelper.L_status == 0)
                {
                    panel_Left_Foot_Status.BackgroundImage = ComUtility.L_Imu_Disconnect_Walk_C;
                    Battery_Status_Edit(MotionDriver.Sensor.Left, MotionDriver.Sensor_Status.Disconnect);
                    panel_Left_ankle_battery.Visible = false;

                    if (System_Info.Serial_Number_Left?.Length > 0)
                    {
                        label_Left_Ankle_SN_Value.Text = System_Info.Serial_Number_Left;
                    }
                    label_Left_Ankle_Value.Visible = false;
                }
                else
                {
                    panel_Left_ankle_battery.Visible = true;

                    if (System_Info.Serial_Number_Left?.Length > 0)
                    {
                        label_Left_Ankle_SN_Value.Text = System_Info.Serial_Number_Left;
                    }

                    // Below 20 percent the low-battery icon and red status apply; 20 and above
                    // count as normal. Either way the bar width follows the level, for example 15
                    // percent gives 21*15/100 = 3 pixels.
                    if (KATSDKInterfaceHelper.Left_Battery < 20)
                    {
                        panel_Left_Foot_Status.BackgroundImage = ComUtility.L_Imu_Battery_Low_Walk_C;
                        Battery_Status_Edit(MotionDriver.Sensor.Left, MotionDriver.Sensor_Status.Low_Battery);
                        Left_Ankle_Battery_Value.ForeColor = Color.Red;
                        Left_Ankle_Battery_Value.Size = new Size((Battery_Max_Length * KATSDKInterfaceHelper.Left_Battery / 100) , Left_Ankle_Battery_Value.Size.Height);
                    }
                    else
                    {
                        panel_Left_Foot_Status.BackgroundImage = ComUtility.L_Imu_Normal_Walk_C;
                        Battery_Status_Edit(MotionDriver.Sensor.Left, MotionDriver.Sensor_Status.Normal);
                        Left_Ankle_Battery_Value.ForeColor = Color.FromArgb(5, 195, 222);
                        Left_Ankle_Battery_Value.Size = new Size((Battery_Max_Length * KATSDKInterfaceHelper.Left_Battery / 100), Left_Ankle_Battery_Value.Size.Height);
                    }

                    // While charging, the bar ignores the level and sweeps: the value rises 0.5
                    // per tick and drops to 0 once it reaches 100, so one sweep takes 200 ticks,
                    // about 6 s at the nominal 30 ms. The float is cast to int before the
                    // multiply, so 50.5 gives 50 and 21*50/100 = 10 pixels; this overwrites the
                    // width set from the level above.
                    if (KATSDKInterfaceHelper.Left_Battery_Charge == true)
                    {
                        if (L_Charge_Value < 100)
                        {
                            L_Charge_Value += 0.5f;
                        }
                        else
                        {
                            L_Charge_Value = 0;
                        }
                        Left_Ankle_Battery_Value.Size = new Size((Battery_Max_Length * (int)L_Charge_Value / 100), Left_Ankle_Battery_Value.Size.Height);
                        // The bolt glyph is shown only while charging; otherwise the label holds
                        // the percent text but stays hidden.
                        label_Left_Ankle_Value.Text = "⚡";
                        label_Left_Ankle_Value.Visible = true;
                    }
                    else
                    {
                        L_Charge_Value = 0;
                        // Keeps the percent text current even though the label is hidden, so
                        // showing the label needs no other change.
                        label_Left_Ankle_Value.Text = KATSDKInterfaceHelper.Left_Battery.ToString() + "%";
                        label_Left_Ankle_Value.Visible = false;
                    }
                }
                #endregion

                #region Right_kat sensor
                // Same logic as the left sensor, driven by R_status, Right_Battery and
                // Right_Battery_Charge and writing the right-side controls.
                if (KATSDKInterfaceHelper.R_status == 0)
                {
                    panel_Right_Foot_Status.BackgroundImage = ComUtility.R_Imu_Disconnect_Walk_C;
                    Battery_Status_Edit(MotionDriver.Sensor.Right, MotionDriver.Sensor_Status.Disconnect);
                    panel_Right_ankle_battery.Visible = false;
                    if (System_Info.Serial_Number_Right?.Length > 0)
                    {
                        label_Right_Ankle_SN_Value.Text = System_Info.Serial_Number_Right;
                    }

                    label_Right_Ankle_Value.Visible = false;
                }
                else
                {
                    panel_Right_ankle_battery.Visible = true;

                    if (System_Info.Serial_Number_Right?.Length > 0)
                    {
                        label_Right_Ankle_SN_Value.Text = System_Info.Serial_Number_Right;
                    }

                    if (KATSDKInterfaceHelper.Right_Battery < 20)
                    {
                        panel_Right_Foot_Status.BackgroundImage = ComUtility.R_Imu_Battery_Low_Walk_C;
                        Battery_Status_Edit(MotionDriver.Sensor.Right, MotionDriver.Sensor_Status.Low_Battery);
                        Right_Ankle_Battery_Value.ForeColor = Color.Red;
                        Right_Ankle_Battery_Value.Size = new Size((Battery_Max_Length * KATSDKInterfaceHelper.Right_Battery / 100), Right_Ankle_Battery_Value.Size.Height);
                    }
                    else
                    {
                        panel_Right_Foot_Status.BackgroundImage = ComUtility.R_Imu_Normal_Walk_C;
                        Battery_Status_Edit(MotionDriver.Sensor.Right, MotionDriver.Sensor_Status.Normal);
                        Right_Ankle_Battery_Value.ForeColor = Color.FromArgb(5, 195, 222);
                        Right_Ankle_Battery_Value.Size = new Size((Battery_Max_Length * KATSDKInterfaceHelper.Right_Battery / 100), Right_Ankle_Battery_Value.Size.Height);
                    }

                    // The right sweep uses its own counter, R_Charge_Value, so both sides can
                    // animate independently at the same rate.
                    if (KATSDKInterfaceHelper.Right_Battery_Charge == true)
                    {
                        if (R_Charge_Value < 100)
                        {
                            R_Charge_Value += 0.5f;
                        }
                        else
                        {
                            R_Charge_Value = 0;
                        }
                        Right_Ankle_Battery_Value.Size = new Size((Battery_Max_Length * (int)R_Charge_Value / 100), Right_Ankle_Battery_Value.Size.Height);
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
            #endregion
            #endregion
        }

        /// <summary>
        /// Each ready flag is recomputed on every tick. The firmware update check in System_Info is
        /// asked only when a nonzero major version is known and the matching status is 1; otherwise
        /// the flag is forced false, so a device without a reported version or not connected never
        /// offers an update. The flags are System_Info statics and other forms can read them.
        /// </summary>
        private void Firmware_Status_Update()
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

            // Waist readiness is keyed on Compass_status, not on a waist-named status field.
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

            #region
            // Showing the left update link moves the left sensor panel up 10 pixels, from y 168 to
            // 158, to make room for it; the right panel likewise moves from 345 to 335. These
            // fixed coordinates must match the designer layout if that layout changes.
            if (System_Info.L_Sensor_Version_Ready_Update)
            {
                panel_Left_Sensor.Location = new Point(701, 158);
                Picturebox_L_Sensor_Update.Visible = true;
                label_L_Sensor_Update.Visible = true;
            }
            else
            {
                panel_Left_Sensor.Location = new Point(701, 168);
                Picturebox_L_Sensor_Update.Visible = false;
                label_L_Sensor_Update.Visible = false;
            }


            if (System_Info.R_Sensor_Version_Ready_Update)
            {
                panel_Right_Sensor.Location = new Point(701, 335);
                Picturebox_R_Sensor_Update.Visible = true;
                label_R_Sensor_Update.Visible = true;
            }
            else
            {
                panel_Right_Sensor.Location = new Point(701, 345);
                Picturebox_R_Sensor_Update.Visible = false;
                label_R_Sensor_Update.Visible = false;
            }

            // The two link slots carry their target in Tag: "H" opens the waist update and "R" the
            // receiver update. Both ready puts the waist in A and the receiver in B; with only one
            // ready, A takes it and B hides. Every branch that shows a label also assigns its Tag,
            // so a visible link always has one when clicked.
            if (System_Info.W_Sensor_Version_Ready_Update && System_Info.Receiver_Sensor_Version_Ready_Update)
            {
                label_A_Sensor_Update.Text = "Update Firmware A";
                label_A_Sensor_Update.Tag = "H";
                Picturebox_A_Sensor_Update.Visible = true;
                label_A_Sensor_Update.Visible = true;
                label_B_Sensor_Update.Tag = "R";
                label_B_Sensor_Update.Text = "Update Firmware B";
                Picturebox_B_Sensor_Update.Visible = true;
                label_B_Sensor_Update.Visible = true;
            }
            else if (System_Info.Receiver_Sensor_Version_Ready_Update)
            {
                label_A_Sensor_Update.Tag = "R";
                label_A_Sensor_Update.Text = "Update Firmware";
                Picturebox_B_Sensor_Update.Visible = false;
                label_B_Sensor_Update.Visible = false;
                Picturebox_A_Sensor_Update.Visible = true;
                label_A_Sensor_Update.Visible = true;

            }
            else if (System_Info.W_Sensor_Version_Ready_Update)
            {
                label_A_Sensor_Update.Tag = "H";
                label_A_Sensor_Update.Text = "Update Firmware";
                Picturebox_B_Sensor_Update.Visible = false;
                label_B_Sensor_Update.Visible = false;
                Picturebox_A_Sensor_Update.Visible = true;
                label_A_Sensor_Update.Visible = true;
            }
            else
            {
                Picturebox_B_Sensor_Update.Visible = false;
                label_B_Sensor_Update.Visible = false;
                Picturebox_A_Sensor_Update.Visible = false;
                label_A_Sensor_Update.Visible = false;
            }
            #endregion
        }

        /// <summary>
        /// Sets the color and text of one status label: Normal gives teal "Connected", Low_Battery
        /// red, Disconnect goldenrod "Not detected", with Japanese text when Japanese is selected.
        /// The color is set before the language check, so other languages change only the color.
        /// Sensor values other than Left, Right and Receiver match no branch and leave every label
        /// unchanged.
        /// </summary>
        private void Battery_Status_Edit(MotionDriver.Sensor Sensor, MotionDriver.Sensor_Status Status)
        {
            if (Sensor == MotionDriver.Sensor.Left)
            {
                if (Status == MotionDriver.Sensor_Status.Normal)
                {
                    label_Left_Ankle_Status.ForeColor = Color.FromArgb(5, 195, 222);

                    if (System_Info.language == System_Info.Language.English)
                    {
                        label_Left_Ankle_Status.Text = "Connected";
                    }
                    else if (System_Info.language == System_Info.Language.Japanese)
                    {
                        label_Left_Ankle_Status.Text = "接続済み";
                    }
                }
                else if (Status == MotionDriver.Sensor_Status.Low_Battery)
                {
                    label_Left_Ankle_Status.ForeColor = Color.Red;

                    if (System_Info.language == System_Info.Language.English)
                    {
                        label_Left_Ankle_Status.Text = "Low battery";
                    }
                    else if (System_Info.language == System_Info.Language.Japanese)
                    {
                        label_Left_Ankle_Status.Text = "低バッテリー";
                    }
                }
                else if (Status == MotionDriver.Sensor_Status.Disconnect)
                {
                    label_Left_Ankle_Status.ForeColor = Color.Goldenrod;

                    if (System_Info.language == System_Info.Language.English)
                    {
                        label_Left_Ankle_Status.Text = "Not detected";
                    }
                    else if (System_Info.language == System_Info.Language.Japanese)
                    {
                        label_Left_Ankle_Status.Text = "接続されていません";
                    }
                }

            }
            else if (Sensor == MotionDriver.Sensor.Right)
            {
                if (Status == MotionDriver.Sensor_Status.Normal)
                {
                    label_Right_Ankle_Status.ForeColor = Color.FromArgb(5, 195, 222);

                    if (System_Info.language == System_Info.Language.English)
                    {
                        label_Right_Ankle_Status.Text = "Connected";
                    }
                    else if (System_Info.language == System_Info.Language.Japanese)
                    {
                        label_Right_Ankle_Status.Text = "接続済み";
                    }
                }
                else if (Status == MotionDriver.Sensor_Status.Low_Battery)
                {
                    label_Right_Ankle_Status.ForeColor = Color.Red;

                    if (System_Info.language == System_Info.Language.English)
                    {
                        label_Right_Ankle_Status.Text = "Low battery";
                    }
                    else if (System_Info.language == System_Info.Language.Japanese)
                    {
                        label_Right_Ankle_Status.Text = "低バッテリー";
                    }
                }
                else if (Status == MotionDriver.Sensor_Status.Disconnect)
                {
                    label_Right_Ankle_Status.ForeColor = Color.Goldenrod;

                    if (System_Info.language == System_Info.Language.English)
                    {
                        label_Right_Ankle_Status.Text = "Not detected";
                    }
                    else if (System_Info.language == System_Info.Language.Japanese)
                    {
                        label_Right_Ankle_Status.Text = "接続されていません";
                    }
                }

            }
            else if (Sensor == MotionDriver.Sensor.Receiver)
            {
                if (Status == MotionDriver.Sensor_Status.Normal)
                {
                    label_Receiver_Status.ForeColor = Color.FromArgb(5, 195, 222);

                    if (System_Info.language == System_Info.Language.English)
                    {
                        label_Receiver_Status.Text = "Connected";
                    }
                    else if (System_Info.language == System_Info.Language.Japanese)
                    {
                        label_Receiver_Status.Text = "接続済み";
                    }
                }
                else if (Status == MotionDriver.Sensor_Status.Low_Battery)
                {
                    label_Receiver_Status.ForeColor = Color.Red;

                    if (System_Info.language == System_Info.Language.English)
                    {
                        label_Receiver_Status.Text = "Low battery";
                    }
                    else if (System_Info.language == System_Info.Language.Japanese)
                    {
                        label_Receiver_Status.Text = "接続されていません";
                    }
                }
                else if (Status == MotionDriver.Sensor_Status.Disconnect)
                {
                    label_Receiver_Status.ForeColor = Color.Goldenrod;

                    if (System_Info.language == System_Info.Language.English)
                    {
                        label_Receiver_Status.Text = "Not detected";
                    }
                    else if (System_Info.language == System_Info.Language.Japanese)
                    {
                        label_Receiver_Status.Text = "接続されていません";
                    }
                }
            }
        }
        #endregion

        #region
        /// <summary>
        /// Win32 call used by FlushMemory; passing -1 for both the minimum and maximum size asks
        /// Windows to trim as much of the process working set as it can.
        /// </summary>
        [DllImport("kernel32.dll")]
        static extern bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);
        /// <summary>
        /// Read by Windows Forms when the window handle is created. 0x02000000 is WS_EX_COMPOSITED,
        /// which paints the window and all its child controls bottom to top in one double-buffered
        /// pass, cutting flicker from the overlapping transparent panels and labels rewritten every
        /// 30 ms.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;

                // 啟用雙緩衝
                cp.ExStyle |= 0x02000000;

                return cp;
            }
        }

        /// <summary>
        /// A full collection first, then WaitForPendingFinalizers so objects held by finalizers are
        /// released before the working set is trimmed. The trim runs only on the Win32NT platform,
        /// where the imported function exists.
        /// </summary>
        private static void FlushMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
            }
        }

        #region
        /// <summary>
        /// Set on a left-button press over the drag panel and cleared on any button release;
        /// MouseMove moves windows only while it is set.
        /// </summary>
        private bool isMouseDown = false; // 記錄鼠標是否按下
        private Point mouseOffset; // 記錄鼠標按下時的位置和窗口的位置之間的偏移量

        /// <summary>
        /// The offset is the negative of the press point inside the panel, less the frame border,
        /// so adding it to the cursor's screen position keeps the grabbed point under the cursor.
        /// Example: a press at (40,10) with a 4x4 border gives (-44,-14); with the cursor at
        /// (500,300) the window moves to (456,286). Only the left button starts a drag.
        /// </summary>
        private void panel_Drog_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // 記錄鼠標按下時的位置和窗口的位置之間的偏移量
                int xOffset = -e.X - SystemInformation.FrameBorderSize.Width;
                int yOffset = -e.Y - SystemInformation.FrameBorderSize.Height;
                mouseOffset = new Point(xOffset, yOffset);
                isMouseDown = true;
            }
        }

        private void panel_Drog_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                // 計算鼠標移動後的新位置，加上鼠標按下時記錄的偏移量
                TopMost = true;
                // The same point is given to this form, the form that opened it and
                // SystemInfo.formParent when that is set, so all of them move as one; TopMost
                // keeps this window above the others while it is dragged.
                Point mousePos = Control.MousePosition;
                mousePos.Offset(mouseOffset.X, mouseOffset.Y);
                Location = mousePos;
                parent.Location = mousePos;
                if (SystemInfo.formParent != null)
                {
                    SystemInfo.formParent.Location = mousePos;
                }
            }
        }

        /// <summary>
        /// Ends the drag on release of any mouse button and drops TopMost so the window stacks
        /// normally again.
        /// </summary>
        private void panel_Drog_MouseUp(object sender, MouseEventArgs e)
        {
            TopMost = false;
            isMouseDown = false; // 鼠標按鈕已釋放
        }
        #endregion

        /// <summary>
        /// Records the close event, then appends firmware versions to all logged events, sends the
        /// whole model and replaces it with a new one. The replacement starts the next session with
        /// an empty list, so no event gets a second version suffix. Close runs before FlushMemory
        /// so the closed form's objects can be collected.
        /// </summary>
        private void Button_Back_MouseDown(object sender, MouseEventArgs e)
        {
            #region 埋点
            BuriedEventModel moduleBuriedEvent = new BuriedEventModel();
            moduleBuriedEvent.moduleId = "08";
            moduleBuriedEvent.lastModuleId = "00";
            moduleBuriedEvent.moduleName = "Device Manager";
            moduleBuriedEvent.eventName = "Button_Back_MouseDown";
            moduleBuriedEvent.formName = this.formName;
            moduleBuriedEvent.triggeringTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            moduleBuriedEvent.meg = "关闭Device Manager(walk c)";
            BuriedPointManager.deviceUpdateBuriedPointModel.buriedEvent.Add(moduleBuriedEvent);


            //子控件层级拼接各层级描述
            foreach (BuriedEventModel item in BuriedPointManager.deviceUpdateBuriedPointModel.buriedEvent)
            {
                // Runs over every event logged this session; events whose moduleId matches none of
                // the four ids in GetDeviceDescribe have an empty string added and keep their
                // message.
                item.meg += GetDeviceDescribe(item.moduleId);
            };

            BuriedPointManager.AddBuriedPointEvent(BuriedPointManager.deviceUpdateBuriedPointModel);
            BuriedPointManager.deviceUpdateBuriedPointModel = new BuriedPointModel();
            #endregion


            this.Cursor = Cursors.Default;
            Close();
            FlushMemory();
        }

        //埋点增加固件版本拼接
        private string GetDeviceDescribe(string moduleId)
        {
            // Maps four fixed module ids to the receiver, left, waist and right versions,
            // formatted as Major.Minor.Revision after a leading space and label, so major 1, minor
            // 2 and revision 3 end in ":1.2.3". Any other id returns an empty string.
            string describe = string.Empty;
            switch (moduleId)
            {
                case "08020304":
                    describe += " 固件版本号:" + MotionDriver.Receiver_Version_Major.ToString() + "." + MotionDriver.Receiver_Version_Minor.ToString() + "." + MotionDriver.Receiver_Version_Revision.ToString();
                    break;
                case "08030304":
                    describe += " 固件版本号:" + MotionDriver.Left_Version_Major.ToString() + "." + MotionDriver.Left_Version_Minor.ToString() + "." + MotionDriver.Left_Version_Revision.ToString();
                    break;
                case "08040304":
                    describe += " 固件版本号:" + MotionDriver.Waist_Version_Major.ToString() + "." + MotionDriver.Waist_Version_Minor.ToString() + "." + MotionDriver.Waist_Version_Revision.ToString();
                    break;
                case "08050304":
                    describe += " 固件版本号:" + MotionDriver.Right_Version_Major.ToString() + "." + MotionDriver.Right_Version_Minor.ToString() + "." + MotionDriver.Right_Version_Revision.ToString();
                    break;
                default:
                    break;
            }

            return describe;
        }

        private void Button_Back_MouseEnter(object sender, EventArgs e)
        {
            // The hover handlers below follow one pattern: a hand cursor while over a clickable
            // control and the default cursor on leaving it.
            this.Cursor = Cursors.Hand;
        }

        private void Button_Back_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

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
            // Press feedback: lower alpha on the fill (25 instead of 51) and on the border, and a
            // grey caption; MouseUp restores the designer colors.
            Button_Pair_Sensors.BackColor = Color.FromArgb(25, 5, 195, 222);
            Button_Pair_Sensors.BorderColor = Color.FromArgb(127, 5, 195, 222);
            label_Pair_Sensors.ForeColor = Color.FromArgb(142, 164, 174);
        }

        private void Button_Pair_Sensors_MouseUp(object sender, MouseEventArgs e)
        {
            // The colors are restored before the modal pairing form opens, so the button does not
            // stay pressed behind it. ShowDialog blocks until that form closes, and only then is
            // the cursor reset.
            Focus();
            Button_Pair_Sensors.BackColor = Color.FromArgb(51, 5, 195, 222);
            Button_Pair_Sensors.BorderColor = Color.FromArgb(5, 195, 222);
            label_Pair_Sensors.ForeColor = Color.White;
            new Adaptation_Form_Walk_C().ShowDialog();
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
            // The caption label sits on top of the button and takes its mouse events, so they are
            // forwarded to give the same feedback and action when the caption is pressed.
            Button_Pair_Sensors_MouseDown(sender, e);
        }

        private void label_Pair_Sensors_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Pair_Sensors_MouseUp(sender, e);
        }

        private void label_L_Sensor_Update_Click(object sender, EventArgs e)
        {
            // Logs the click as a child of the left sensor node "0803", then opens the left
            // firmware update form modally while the status timer keeps refreshing this window.
            Focus();
            BuriedEventModel moduleBuriedEvent = new BuriedEventModel();
            moduleBuriedEvent.moduleId = "080303";
            moduleBuriedEvent.lastModuleId = "0803";
            moduleBuriedEvent.moduleName = "Update Firmware";
            moduleBuriedEvent.eventName = "label_L_Sensor_Update_Click";
            moduleBuriedEvent.formName = this.formName;
            moduleBuriedEvent.triggeringTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            moduleBuriedEvent.meg = "Left Sensor Update Firmware";
            BuriedPointManager.deviceUpdateBuriedPointModel.buriedEvent.Add(moduleBuriedEvent);

            new Firmware_Update_Form(Firmware_Update_Form.Device_Type.Left,false).ShowDialog();
        }

        private void label_R_Sensor_Update_Click(object sender, EventArgs e)
        {
            // Same as the left link, logged under the right sensor node "0805" and opening the
            // right firmware update form.
            Focus();

            //埋点
            BuriedEventModel moduleBuriedEvent = new BuriedEventModel();
            moduleBuriedEvent.moduleId = "080503";
            moduleBuriedEvent.lastModuleId = "0805";
            moduleBuriedEvent.moduleName = "Update Firmware";
            moduleBuriedEvent.eventName = "label_R_Sensor_Update_Click";
            moduleBuriedEvent.formName = this.formName;
            moduleBuriedEvent.triggeringTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            moduleBuriedEvent.meg = "Right Sensor Update Firmware";
            BuriedPointManager.deviceUpdateBuriedPointModel.buriedEvent.Add(moduleBuriedEvent);

            new Firmware_Update_Form(Firmware_Update_Form.Device_Type.Right,false).ShowDialog();
        }

        private void label_sensor_recovery_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_sensor_recovery_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void label_sensor_recovery_Click(object sender, EventArgs e)
        {
            // Opens the recovery form modally; unlike the update links, this click records no
            // usage event.
            Focus();
            this.Cursor = Cursors.Default;
            new Firmware_Recory_Form().ShowDialog();
        }

        private void label_A_Sensor_Update_Click(object sender, EventArgs e)
        {

            #region 埋点
            BuriedEventModel moduleBuriedEvent = new BuriedEventModel();
            moduleBuriedEvent.moduleId = "080203";
            moduleBuriedEvent.lastModuleId = "0802";
            moduleBuriedEvent.moduleName = "Update Firmware";
            moduleBuriedEvent.eventName = "label_A_Sensor_Update_Click";
            moduleBuriedEvent.formName = this.formName;
            moduleBuriedEvent.triggeringTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            moduleBuriedEvent.meg = "Receiver Update Firmware";
            BuriedPointManager.deviceUpdateBuriedPointModel.buriedEvent.Add(moduleBuriedEvent);
            #endregion

            // The Tag chosen by Firmware_Status_Update decides the target; a Tag other than "H" or
            // "R" opens nothing, although the event is still logged.
            string check = ((Label)sender).Tag.ToString();

            if (check.Equals("H"))
            {
                Focus();
                new Firmware_Update_Form(Firmware_Update_Form.Device_Type.Waist,false).ShowDialog();
            }
            else if (check.Equals("R"))
            {
                Focus();
                new Firmware_Update_Form(Firmware_Update_Form.Device_Type.Receiver,false).ShowDialog();
            }
        }

        private void label_B_Sensor_Update_Click(object sender, EventArgs e)
        {
            #region 埋点
            BuriedEventModel moduleBuriedEvent = new BuriedEventModel();
            moduleBuriedEvent.moduleId = "080203";
            moduleBuriedEvent.lastModuleId = "0802";
            moduleBuriedEvent.moduleName = "Update Firmware";
            moduleBuriedEvent.eventName = "label_B_Sensor_Update_Click";
            moduleBuriedEvent.formName = this.formName;
            moduleBuriedEvent.triggeringTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            moduleBuriedEvent.meg = "Receiver Update Firmware";
            BuriedPointManager.deviceUpdateBuriedPointModel.buriedEvent.Add(moduleBuriedEvent);
            #endregion
            // Same dispatch as slot A; when both updates are ready this slot holds "R" and opens
            // the receiver update.
            string check = ((Label)sender).Tag.ToString();

            if (check.Equals("H"))
            {
                Focus();
                new Firmware_Update_Form(Firmware_Update_Form.Device_Type.Waist,false).ShowDialog();
            }
            else if (check.Equals("R"))
            {
                Focus();
                new Firmware_Update_Form(Firmware_Update_Form.Device_Type.Receiver,false).ShowDialog();
            }
        }
        #endregion

        private void Device_Manager_Form_Walk_C_Load(object sender, EventArgs e)
        {
            // Logs a tree of events in which lastModuleId points to the parent: "08" is the root,
            // "0802" the receiver with children "080201" (serial) and "080202" (version), "0803"
            // the left sensor with its serial and version, "0804" the waist with no children, and
            // "0805" the right sensor with its serial and version. All values are read once, at
            // load.
            BuriedEventModel moduleBuriedEvent = new BuriedEventModel();
            moduleBuriedEvent.moduleId = "08";
            moduleBuriedEvent.lastModuleId = "00";
            moduleBuriedEvent.moduleName = "Device Manager";
            moduleBuriedEvent.eventName = "Device_Manager_Form_Walk_C_Load";
            moduleBuriedEvent.formName = this.formName;
            moduleBuriedEvent.triggeringTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            moduleBuriedEvent.meg = "打开Device Manager(walk c)";
            BuriedPointManager.deviceUpdateBuriedPointModel.buriedEvent.Add(moduleBuriedEvent);

            BuriedEventModel Receiver = new BuriedEventModel();
            Receiver.moduleId = "0802";
            Receiver.lastModuleId = "08";
            Receiver.moduleName = "Receiver";
            Receiver.eventName = "Device_Manager_Form_Walk_C_Load";
            Receiver.formName = this.formName;
            Receiver.triggeringTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            Receiver.meg = "Receiver";
            BuriedPointManager.deviceUpdateBuriedPointModel.buriedEvent.Add(Receiver);

            BuriedEventModel Receiver_SN = new BuriedEventModel();
            Receiver_SN.moduleId = "080201";
            Receiver_SN.lastModuleId = "0802";
            Receiver_SN.moduleName = "SN";
            Receiver_SN.eventName = "label_A_Sensor_Update_Click";
            Receiver_SN.formName = this.formName;
            Receiver_SN.triggeringTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // Concatenating a null serial with a string yields just the prefix, so a serial not
            // yet known at load is logged as empty.
            Receiver_SN.meg = "Receiver SN:" + System_Info.Serial_Number_Receiver;
            BuriedPointManager.deviceUpdateBuriedPointModel.buriedEvent.Add(Receiver_SN);

            BuriedEventModel Receiver_Firmware_Version = new BuriedEventModel();
            Receiver_Firmware_Version.moduleId = "080202";
            Receiver_Firmware_Version.lastModuleId = "0802";
            Receiver_Firmware_Version.moduleName = "固件版本号";
            Receiver_Firmware_Version.eventName = "label_A_Sensor_Update_Click";
            Receiver_Firmware_Version.formName = this.formName;
            Receiver_Firmware_Version.triggeringTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            Receiver_Firmware_Version.meg = "Receiver 固件版本号:" + MotionDriver.Receiver_Version_Major.ToString() + "." + MotionDriver.Receiver_Version_Minor.ToString() + "." + MotionDriver.Receiver_Version_Revision.ToString();
            BuriedPointManager.deviceUpdateBuriedPointModel.buriedEvent.Add(Receiver_Firmware_Version);

            BuriedEventModel Left_Sensor = new BuriedEventModel();
            Left_Sensor.moduleId = "0803";
            Left_Sensor.lastModuleId = "08";
            Left_Sensor.moduleName = "Left Sensor";
            Left_Sensor.eventName = "Device_Manager_Form_Walk_C_Load";
            Left_Sensor.formName = this.formName;
            Left_Sensor.triggeringTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            Left_Sensor.meg = "Left Sensor";
            BuriedPointManager.deviceUpdateBuriedPointModel.buriedEvent.Add(Left_Sensor);

            BuriedEventModel Left_SN = new BuriedEventModel();
            Left_SN.moduleId = "080301";
            Left_SN.lastModuleId = "0803";
            Left_SN.moduleName = "SN";
            Left_SN.eventName = "label_L_Sensor_Update_Click";
            Left_SN.formName = this.formName;
            Left_SN.triggeringTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            Left_SN.meg = "Left Sensor SN:" + System_Info.Serial_Number_Left;
            BuriedPointManager.deviceUpdateBuriedPointModel.buriedEvent.Add(Left_SN);

            BuriedEventModel Left_Firmware_Version = new BuriedEventModel();
            Left_Firmware_Version.moduleId = "080302";
            Left_Firmware_Version.lastModuleId = "0803";
            Left_Firmware_Version.moduleName = "固件版本号";
            Left_Firmware_Version.eventName = "label_L_Sensor_Update_Click";
            Left_Firmware_Version.formName = this.formName;
            Left_Firmware_Version.triggeringTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            Left_Firmware_Version.meg = "Left Sensor 固件版本号:" + MotionDriver.Left_Version_Major.ToString() + "." + MotionDriver.Left_Version_Minor.ToString() + "." + MotionDriver.Left_Version_Revision.ToString();
            BuriedPointManager.deviceUpdateBuriedPointModel.buriedEvent.Add(Left_Firmware_Version);


            BuriedEventModel Waist_Sensor = new BuriedEventModel();
            Waist_Sensor.moduleId = "0804";
            Waist_Sensor.lastModuleId = "08";
            Waist_Sensor.moduleName = "Waist Sensor";
            Waist_Sensor.eventName = "Device_Manager_Form_Walk_C_Load";
            Waist_Sensor.formName = this.formName;
            Waist_Sensor.triggeringTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            Waist_Sensor.meg = "Waist Sensor";
            BuriedPointManager.deviceUpdateBuriedPointModel.buriedEvent.Add(Waist_Sensor);

            BuriedEventModel Right_Sensor = new BuriedEventModel();
            Right_Sensor.moduleId = "0805";
            Right_Sensor.lastModuleId = "08";
            Right_Sensor.moduleName = "Right Sensor";
            Right_Sensor.eventName = "Device_Manager_Form_Walk_C_Load";
            Right_Sensor.formName = this.formName;
            Right_Sensor.triggeringTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            Right_Sensor.meg = "Right Sensor";
            BuriedPointManager.deviceUpdateBuriedPointModel.buriedEvent.Add(Right_Sensor);

            BuriedEventModel Right_SN = new BuriedEventModel();
            Right_SN.moduleId = "080501";
            Right_SN.lastModuleId = "0805";
            Right_SN.moduleName = "SN";
            Right_SN.eventName = "label_R_Sensor_Update_Click";
            Right_SN.formName = this.formName;
            Right_SN.triggeringTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            Right_SN.meg = "Right SN:" + System_Info.Serial_Number_Right;
            BuriedPointManager.deviceUpdateBuriedPointModel.buriedEvent.Add(Right_SN);

            BuriedEventModel Right_Firmware_Version = new BuriedEventModel();
            Right_Firmware_Version.moduleId = "080502";
            Right_Firmware_Version.lastModuleId = "0805";
            Right_Firmware_Version.moduleName = "固件版本号";
            Right_Firmware_Version.eventName = "label_R_Sensor_Update_Click";
            Right_Firmware_Version.formName = this.formName;
            Right_Firmware_Version.triggeringTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            Right_Firmware_Version.meg = "Right 固件版本号:" + MotionDriver.Right_Version_Major.ToString() + "." + MotionDriver.Right_Version_Minor.ToString() + "." + MotionDriver.Right_Version_Revision.ToString();
            BuriedPointManager.deviceUpdateBuriedPointModel.buriedEvent.Add(Right_Firmware_Version);

        }

        #region 通用
        /// <summary>
        /// typeName is split on ',' or ';'. The first part is the full type name and the second is
        /// a DLL file name relative to the startup folder, loaded when the running program doesn't
        /// hold the type. With fewer than two parts, or a load failure, the exception message is
        /// shown and nothing opens.
        /// </summary>
        private void LoadPlugInForm(string typeName, RENRITRO_Helper.ParameterType parameterType, bool parameter = false, bool isShowDialog = true)
        {
            try
            {
                string[] info = typeName.Split(',', ';');
                string type = info[0].Trim();
                string dllFile = info[1].Trim();
                // Type.GetType with a name that is not assembly-qualified searches only the
                // calling assembly and mscorlib, so a type anywhere else comes from LoadFrom on
                // the DLL under the startup folder. If the loaded assembly lacks the type, t is
                // null and Activator throws, which the catch below reports.
                Assembly assembly = Type.GetType(type)?.Assembly ?? Assembly.LoadFrom(Path.Combine(Application.StartupPath, dllFile));
                if (assembly != null)
                {
                    Type t = assembly.GetType(type);

                    LoadMdiForm(this, t, parameterType, isShowDialog, parameter);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// With isShowDialog false it reuses an open MDI child of exactly formType rather than
        /// creating a second one; mainDialog must then be an MDI container, or setting MdiParent
        /// throws. The constructor argument is this form, not mainDialog.
        /// </summary>
        public Form LoadMdiForm(Form mainDialog, Type formType, RENRITRO_Helper.ParameterType parameterType, bool isShowDialog, bool parameter)
        {
            Form joinform = null;
            bool Opened = false;
            if (!isShowDialog)
            {
                foreach (Form childForm in mainDialog.MdiChildren)
                {
                    if (childForm.GetType() == formType)
                    {
                        Opened = true;
                        joinform = childForm;
                        break;
                    }
                }
            }
            if (!Opened || isShowDialog)
            {
                // The form type needs a matching constructor: none for None, (Form) for
                // MdiParentForm and (Form, bool) for Argument, or Activator throws
                // MissingMethodException. Any other parameterType leaves joinform null unless a
                // child was reused, and the next use of it throws.
                switch (parameterType)
                {
                    case RENRITRO_Helper.ParameterType.None:
                        joinform = (Form)Activator.CreateInstance(formType);
                        break;
                    case RENRITRO_Helper.ParameterType.MdiParentForm:
                        joinform = (Form)Activator.CreateInstance(formType, this);
                        break;
                    case RENRITRO_Helper.ParameterType.Argument:
                        joinform = (Form)Activator.CreateInstance(formType, this, parameter);
                        break;
                    default:
                        break;
                }
            }
            if (isShowDialog)
            {
                // ShowDialog returns only after the dialog closes, so the BringToFront and
                // Activate calls below act on the closed form in that case.
                joinform.ShowDialog();
            }
            else
            {
                joinform.MdiParent = mainDialog;
                joinform.Show();
            }
            joinform.BringToFront();
            joinform.Activate();
            return joinform;
        }
        #endregion

        private void Device_Manager_Form_Walk_C_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Resets lastForm, makes formParent visible again if its opacity was 0, then stops and
            // disposes the timer so no tick touches disposed controls. Unlike the drag code, this
            // dereferences SystemInfo.formParent without a null check, so it must be set whenever
            // this form closes.
            SystemInfo.lastForm = SystemInfo.LastForm.None;
            if (SystemInfo.formParent.Opacity == 0)
            {
                SystemInfo.formParent.Opacity = 1;
            }
            Update_Timer.Enabled = false;
            Update_Timer.Dispose();
        }

    }
}
