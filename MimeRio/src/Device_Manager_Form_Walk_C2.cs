/*
 * Displays, and keeps refreshing, the state of a sensor kit (left foot, right foot, waist and
 * receiver) and of a vehicle hub, and opens modal dialogs for pairing, firmware update and
 * troubleshooting. The constructor adjusts the layout to the active device type and refreshes
 * everything once. It then starts a 30 ms UI timer whose tick reads shared static state from
 * SystemInfo, System_Info, KATSDKInterfaceHelper, VehicleUSBHelper and MotionDriver and redraws
 * images, texts and battery bars through SN_Load, Battery_Status_Update and
 * Firmware_Status_Update. Pairing and firmware handlers raise a static flag before showing their
 * modal dialog and clear it afterwards. Closing the form stops the timer and resets those flags,
 * and a drag panel moves this borderless window together with its parent windows.
 */
using IxviLio;
using RENRITRO_Helper;
using PrisaVik;
using MimeRio.Properties;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using static IxviLio.ComUtility;
using System.Diagnostics;
using Gateway;

namespace MimeRio
{
    public partial class Device_Manager_Form_Walk_C2 : Form
    {
        /// <summary>
        /// Window passed in by the caller; while the drag panel is dragged it is moved to the same
        /// point as this form.
        /// </summary>
        private Form parent;
        private String formName = "Device_Manager_Form_Walk_C2";

        [DllImport("User32.dll")]
        private static extern bool MoveWindow(IntPtr h, int x, int y, int width, int height, bool redraw);
        [DllImport("kernel32.dll")]
        private static extern bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        /// <summary>
        /// UI-thread timer that drives the periodic refresh. It ticks on the message loop, so it
        /// keeps firing while a modal dialog opened from this form is shown.
        /// </summary>
        System.Windows.Forms.Timer Update_Timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Width in pixels of a full battery bar; every bar width is this times a percentage,
        /// divided by 100 in integer math.
        /// </summary>
        private const int Battery_Max_Length = 21;
        /// <summary>
        /// Charge animation state, one field per sensor. Zero means not animating; while a sensor
        /// charges, the value climbs 0.5 per refresh and the bar is drawn from it.
        /// </summary>
        private float L_Charge_Value = 0f;
        private float R_Charge_Value = 0f;
        private float Waist_Charge_Value = 0f;

        /// <summary>
        /// Builds the controls, records this form as the last one shown, applies device-specific
        /// layout, then draws the current state before the timer starts.
        /// </summary>
        public Device_Manager_Form_Walk_C2(Form parent)
        {
            this.parent = parent;
            InitializeComponent();
            SystemInfo.lastForm = SystemInfo.LastForm.Device_Manager_Form;
            // Both walk_c2_core and walk_c2_plus_enhanced make the same layout changes. Both
            // header buttons are widened to 226 and moved 10 px left, their icons are moved 20 px
            // right, and the receiver status images and kit label are moved 40 px right to fit the
            // longer titles.
            if (ComUtility.RENRITRODevice == RENRITRODeviceType.walk_c2_core)
            {
                labC2Sensors.Location = new Point(0, 3);
                ButtonC2Sensors.Width = 226;
                ButtonC2Sensors.Location = new Point(ButtonC2Sensors.Location.X - 10, ButtonC2Sensors.Location.Y);
                picC2Sensors.Location = new Point(picC2Sensors.Location.X + 20, picC2Sensors.Location.Y);
                ButtonC2VehicleHub.Width = 226;
                ButtonC2VehicleHub.Location = new Point(ButtonC2VehicleHub.Location.X - 10, ButtonC2VehicleHub.Location.Y);
                picC2VehicleHub.Location = new Point(picC2VehicleHub.Location.X + 20, picC2VehicleHub.Location.Y);
                labC2VehicleHub.Location = new Point(labC2VehicleHub.Location.X + 10, labC2VehicleHub.Location.Y);

                labC2Sensors.Width = 210;
                labC2Sensors.Text = "RENRITRO Walk C 2 Core Sensors";
                label_Receiver_Title.Text = "RENRITRO Walk C 2 Core Sensors Kit";
                picReceiverStatus.Location = new Point(picReceiverStatus.Location.X + 40, picReceiverStatus.Location.Y);
                picReceiverStatus1.Location = new Point(picReceiverStatus1.Location.X + 40, picReceiverStatus1.Location.Y);
                picReceiverStatus2.Location = new Point(picReceiverStatus2.Location.X + 40, picReceiverStatus2.Location.Y);
                label_C2_Sensors_Kit.Location = new Point(label_C2_Sensors_Kit.Location.X + 40, label_C2_Sensors_Kit.Location.Y);
                pic_Treadmill.Visible = false;
                pic_core_Treadmill.Visible = true;
                pictureBox_C2PE.Visible = false;
                pictureBox_Logo.BackgroundImage = Resources.pic_walkc2_core;
            }
            else if (RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
            {
                // Same geometry as the core branch; only the texts, the visible device picture and
                // the logo differ.
                labC2Sensors.Location = new Point(0, 3);
                ButtonC2Sensors.Width = 226;
                ButtonC2Sensors.Location = new Point(ButtonC2Sensors.Location.X - 10, ButtonC2Sensors.Location.Y);
                picC2Sensors.Location = new Point(picC2Sensors.Location.X + 20, picC2Sensors.Location.Y);
                ButtonC2VehicleHub.Width = 226;
                ButtonC2VehicleHub.Location = new Point(ButtonC2VehicleHub.Location.X - 10, ButtonC2VehicleHub.Location.Y);
                picC2VehicleHub.Location = new Point(picC2VehicleHub.Location.X + 20, picC2VehicleHub.Location.Y);
                labC2VehicleHub.Location = new Point(labC2VehicleHub.Location.X + 10, labC2VehicleHub.Location.Y);
                labC2Sensors.Width = 210;
                labC2Sensors.Text = "RENRITRO Walk C 2+ E Sensors";
                label_Receiver_Title.Text = "RENRITRO Walk C 2+ E Sensors Kit";
                picReceiverStatus.Location = new Point(picReceiverStatus.Location.X + 40, picReceiverStatus.Location.Y);
                picReceiverStatus1.Location = new Point(picReceiverStatus1.Location.X + 40, picReceiverStatus1.Location.Y);
                picReceiverStatus2.Location = new Point(picReceiverStatus2.Location.X + 40, picReceiverStatus2.Location.Y);
                label_C2_Sensors_Kit.Location = new Point(label_C2_Sensors_Kit.Location.X + 40, label_C2_Sensors_Kit.Location.Y);
                pic_Treadmill.Visible = false;
                pic_core_Treadmill.Visible = false;
                pictureBox_C2PE.Visible = true;
                pictureBox_Logo.BackgroundImage = Resources.pic_walkc2PE;
            }
            else
            {
                // Any other device type keeps the designer layout and shows the standard treadmill
                // picture.
                pic_Treadmill.Visible = true;
                pic_core_Treadmill.Visible = false;
                pictureBox_C2PE.Visible = false;
            }
            // The receiver SN label is first given its placeholder here, then possibly overwritten
            // by Battery_Status_Update, so this order matters.
            SN_Load();
            Battery_Status_Update();  
            Firmware_Status_Update();
            // Runs one tick by hand so the status images and texts are correct on the first paint
            // instead of after the first timer interval.
            Update_Timer_Tick(null, null);
            Update_Timer.Interval = 30;
            Update_Timer.Tick += Update_Timer_Tick;
            Update_Timer.Enabled = true;
            // Only English uses this inline multi-line text for the disconnected indicator; every
            // other language takes the translated text.
            if (System_Info.language == System_Info.Language.English)
            {
                toolTip.SetToolTip(picReceiverStatus1, " Sensors may enter the sleep mode." + Environment.NewLine + " Click the main button on the direction sensor" + Environment.NewLine + " and shake the shoe sensors to wake them up." + Environment.NewLine + " Ensure the sensors are charged.");
            }
            else
            {
                toolTip.SetToolTip(picReceiverStatus1, TranslateHelper.DeviceStatusIndicatorDisconnected);
            }
            // With OwnerDraw on, nothing is painted unless the Draw handler draws it, so the
            // handler must be attached.
            toolTip.OwnerDraw = true;
            toolTip.Draw += ToolTip_Draw;
            // The unpaired indicator gets its own translated tooltip, whatever the language.
            toolTip.SetToolTip(picReceiverStatus2, TranslateHelper.DeviceStatusIndicatorUnpaired);
            toolTip.OwnerDraw = true;
            toolTip.Draw += ToolTip_Draw;
        }

        /// <summary>
        /// Uses the default drawing steps. DrawBackground fills with the tooltip's BackColor set in
        /// the designer, so that color appears on screen.
        /// </summary>
        private void ToolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText();
        }

        /// <summary>
        /// Runs every 30 ms and also once from the constructor with null arguments. It updates the
        /// kit and vehicle indicators, enables or disables the re-pair button, and then refreshes
        /// serial numbers, batteries and firmware flags.
        /// </summary>
        private void Update_Timer_Tick(object sender, EventArgs e)
        {
            // Each known status shows exactly one of the three receiver status images and hides
            // the other two. For any other value the images and texts from the previous tick are
            // left unchanged.
            switch (SystemInfo.c2SensorsStatus)
            {
                case SystemInfo.C2SensorsStatus.Connected:
                    picReceiverStatus.BackgroundImage = Resources.c2_Sensors_Connected;
                    label_C2_Sensors_Kit.Text = "[Connected]";
                    label_C2_Sensors_States.Text = TranslateHelper.SensorsPairingStatus + TranslateHelper.SensorManagerPaired;
                    picReceiverStatus.Visible = true;
                    picReceiverStatus1.Visible = false;
                    picReceiverStatus2.Visible = false;
                    break;
                // Disconnected still reports the paired text in the states label; only the kit
                // label and image change.
                case SystemInfo.C2SensorsStatus.Disconnected:
                    picReceiverStatus1.BackgroundImage = Resources.c2_Sensors_Disconnected;
                    label_C2_Sensors_Kit.Text = "[Disconnected]" ;
                    label_C2_Sensors_States.Text = TranslateHelper.SensorsPairingStatus + TranslateHelper.SensorManagerPaired;
                    picReceiverStatus.Visible = false;
                    picReceiverStatus1.Visible = true;
                    picReceiverStatus2.Visible = false;
                    break;
                case SystemInfo.C2SensorsStatus.Unpaired:
                    picReceiverStatus2.BackgroundImage = Resources.c2_Sensors_Unpaired;
                    label_C2_Sensors_Kit.Text = "[" + TranslateHelper.SensorManagerUnpaired + "]";
                    label_C2_Sensors_States.Text = TranslateHelper.SensorsPairingStatus + TranslateHelper.SensorManagerUnpaired;
                    picReceiverStatus.Visible = false;
                    picReceiverStatus1.Visible = false;
                    picReceiverStatus2.Visible = true;
                    break;
                // An unrecognized status changes nothing, so the previous display persists.
                default:
                    break;
            }

            // When comStaus is false, the vehicle area shows the unpaired image and text. When it
            // is true, comStausTwo picks connected or disconnected, and the battery panel is
            // visible only when connected.
            if (VehicleUSBHelper.comStaus)
            {
                if (VehicleUSBHelper.comStausTwo)
                {
                    pictureBox1.BackgroundImage = Resources.c2_Sensors_Connected;
                    label_Vehicle_Kit.Text = "[Connected]";
                    label_Vehicle_States.Text = TranslateHelper.SensorsPairingStatus + TranslateHelper.SensorManagerPaired;
                    panel2.Visible = true;
                }
                else
                {
                    pictureBox1.BackgroundImage = Resources.c2_Sensors_Disconnected;
                    label_Vehicle_Kit.Text = "[Disconnected]";
                    label_Vehicle_States.Text = TranslateHelper.SensorsPairingStatus + TranslateHelper.SensorManagerPaired;
                    panel2.Visible = false;
                }
            }
            else
            {
                pictureBox1.BackgroundImage = Resources.c2_Sensors_Unpaired;
                label_Vehicle_Kit.Text = "[" + TranslateHelper.SensorManagerUnpaired + "]";
                label_Vehicle_States.Text = TranslateHelper.SensorsPairingStatus + TranslateHelper.SensorManagerUnpaired;
                panel2.Visible = false;
            }

            // The button is always shown; only its Enabled state varies below.
            renriTro_Gateway_Button1.Visible = true;
            
            // No saved pairing bytes means the re-pair button stays disabled.
            if (KATSDKInterfaceHelper.receiverPairingInfoSave.ReceiverPairingByte != null)
            {
                // Enabled only when the saved bytes have at least 19 entries, byte 0 is 0x03, the
                // three 6-byte slices at offsets 1, 7 and 13 each pass MacVerify, and the kit is
                // not already Connected. 1 + 3 × 6 = 19 explains the minimum length.
                if (KATSDKInterfaceHelper.receiverPairingInfoSave.ReceiverPairingByte?.Length >= 19
                     && KATSDKInterfaceHelper.receiverPairingInfoSave.ReceiverPairingByte[0] == 0x03
                     && KATSDKInterfaceHelper.MacVerify(KATSDKInterfaceHelper.receiverPairingInfoSave.ReceiverPairingByte.Skip(1).Take(6).ToArray())
                     && KATSDKInterfaceHelper.MacVerify(KATSDKInterfaceHelper.receiverPairingInfoSave.ReceiverPairingByte.Skip(7).Take(6).ToArray())
                     && KATSDKInterfaceHelper.MacVerify(KATSDKInterfaceHelper.receiverPairingInfoSave.ReceiverPairingByte.Skip(13).Take(6).ToArray())
                     && SystemInfo.c2SensorsStatus != SystemInfo.C2SensorsStatus.Connected)
                {
                    renriTro_Gateway_Button1.Enabled = true;
                }
                else
                {
                    renriTro_Gateway_Button1.Enabled = false;
                }
            }
            else
            {
                renriTro_Gateway_Button1.Enabled = false;
            }
            
            // The tick repeats the same three refreshes as the constructor, so serial numbers,
            // batteries and firmware flags follow the shared state every interval.
            SN_Load();
            Battery_Status_Update();
            Firmware_Status_Update();
        }

        /// <summary>
        /// For each of the three sensors, shows its serial number when one is stored and the kit is
        /// not Unpaired. Otherwise it shows a placeholder for English or Japanese. For any other
        /// language the label keeps its previous text.
        /// </summary>
        private void SN_Load()
        {
            // The ?. guard makes a null serial number fail the test the same way as an empty one,
            // so it falls through to the placeholder.
            if (System_Info.Serial_Number_Left?.Length > 0 && SystemInfo.c2SensorsStatus != SystemInfo.C2SensorsStatus.Unpaired)
            {
                label_Left_Ankle_SN_Value.Text = System_Info.Serial_Number_Left;
            }
            else if (System_Info.language == System_Info.Language.English)
            {
                label_Left_Ankle_SN_Value.Text = "Null";
            }
            else if (System_Info.language == System_Info.Language.Japanese)
            {
                label_Left_Ankle_SN_Value.Text = "空白";
            }

            if (System_Info.Serial_Number_Waist?.Length > 0 && SystemInfo.c2SensorsStatus != SystemInfo.C2SensorsStatus.Unpaired)
            {
                label_Waist_SN_Value.Text = System_Info.Serial_Number_Waist;
            }
            else if (System_Info.language == System_Info.Language.English)
            {
                label_Waist_SN_Value.Text = "Null";
            }
            else if (System_Info.language == System_Info.Language.Japanese)
            {
                label_Waist_SN_Value.Text = "空白";
            }

            if (System_Info.Serial_Number_Right?.Length > 0 && SystemInfo.c2SensorsStatus != SystemInfo.C2SensorsStatus.Unpaired)
            {
                label_Right_Ankle_SN_Value.Text = System_Info.Serial_Number_Right;
            }
            else if (System_Info.language == System_Info.Language.English)
            {
                label_Right_Ankle_SN_Value.Text = "Null";
            }
            else if (System_Info.language == System_Info.Language.Japanese)
            {
                label_Right_Ankle_SN_Value.Text = "空白";
            }

            // Only a blank receiver label gets a placeholder. The real receiver serial is written
            // by Battery_Status_Update, and once a placeholder is set this branch no longer runs.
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


        /// <summary>
        /// Draws the vehicle battery, the receiver serial number, and the icon and battery bar of
        /// each sensor. Charging sensors get an animated bar driven by the per-sensor charge
        /// fields.
        /// </summary>
        private void Battery_Status_Update()
        {
            // The vehicle bar is updated only when both vehicle flags are set and a vehicle serial
            // number exists; otherwise it keeps its last drawing.
            if (VehicleUSBHelper.comStaus && VehicleUSBHelper.walk_c2_Vehicle_connect)
            {
                if (VehicleUSBHelper.objVehicleRENRITROModel.serialNumber?.Length > 0)
                {
                    int batteryPercent = 0;
                    // At or below 1.8 the percentage is forced to 1; at or above 3 it is 100.
                    if (VehicleUSBHelper.Vehicle_Battery > 1.8f)
                    {
                        if (VehicleUSBHelper.Vehicle_Battery >= 3f)
                        {
                            batteryPercent = 100;
                        }
                        else
                        {
                            // Linear mapping between the two thresholds. Example: 2.4 gives (2.4 −
                            // 1.8) / 1.5 × 100 = 40 %, and the bar width is 21 × 40 / 100 = 8 px.
                            batteryPercent = Convert.ToInt32((VehicleUSBHelper.Vehicle_Battery - 1.8f) / 1.5f * 100f);
                        }
                    }
                    else
                    {
                        batteryPercent = 1;
                    }

                    // Below 20 % the bar turns red; the width and label follow the same formula in
                    // both branches. At 1 %, 21 × 1 / 100 truncates to a 0 px bar.
                    if (batteryPercent < 20)
                    {
                        Vehicle_Battery_Value.ForeColor = Color.Red;
                        Vehicle_Battery_Value.BackColor = Color.Red;
                        Vehicle_Battery_Value.Size = new Size(Battery_Max_Length * batteryPercent / 100, Vehicle_Battery_Value.Size.Height);
                        label_Vehicle_Value.Text = batteryPercent.ToString() + "%";
                    }
                    else
                    {
                        Vehicle_Battery_Value.ForeColor = Color.FromArgb(5, 195, 222);
                        Vehicle_Battery_Value.BackColor = Color.FromArgb(5, 195, 222);
                        Vehicle_Battery_Value.Size = new Size(Battery_Max_Length * batteryPercent / 100, Vehicle_Battery_Value.Size.Height);
                        label_Vehicle_Value.Text = batteryPercent.ToString() + "%";
                    }
                }
            }

            // The receiver serial is copied only when the receiver status is 1 and no update is in
            // progress.
            if (!MotionDriver.Updating && KATSDKInterfaceHelper.Receiver_status == 1)
            {
                label_Receiver_SN_Value.Text = System_Info.Serial_Number_Receiver;
            }

            // A receiver status of 0, or a kit that is not Connected, shows all three sensors as
            // disconnected and hides their battery panels in one step.
            if (KATSDKInterfaceHelper.Receiver_status == 0 || SystemInfo.c2SensorsStatus != SystemInfo.C2SensorsStatus.Connected)
            {
                panel_Left_Foot_Status.BackgroundImage = ComUtility.L_Imu_Disconnect_Walk_C2;
                panel_Left_ankle_battery.Visible = false;
                panel_Right_Foot_Status.BackgroundImage = ComUtility.R_Imu_Disconnect_Walk_C2;
                panel_Right_ankle_battery.Visible = false;
                panel_Waist_Status.BackgroundImage = ComUtility.Hall_Disconnect;
                panel_Waist_battery.Visible = false;
            }
            else
            {
                // Per-sensor check: an L_status of 0 shows only the left foot as disconnected. The
                // right and waist blocks below follow the same pattern with their own status
                // fields.
                if (KATSDKInterfaceHelper.L_status == 0 || SystemInfo.c2SensorsStatus != SystemInfo.C2SensorsStatus.Connected)
                {
                    panel_Left_Foot_Status.BackgroundImage = ComUtility.L_Imu_Disconnect_Walk_C2;
                    panel_Left_ankle_battery.Visible = false;
                }
                else
                {
                    panel_Left_ankle_battery.Visible = true;
                    // Example: a left battery of 15 shows the low-battery icon and a red bar 21 ×
                    // 15 / 100 = 3 px wide.
                    if (KATSDKInterfaceHelper.Left_Battery < 20)
                    {
                        panel_Left_Foot_Status.BackgroundImage = ComUtility.L_Imu_Battery_Low_Walk_C2;
                        Left_Ankle_Battery_Value.ForeColor = Color.Red;
                        Left_Ankle_Battery_Value.BackColor = Color.Red;
                        Left_Ankle_Battery_Value.Size = new Size(Battery_Max_Length * KATSDKInterfaceHelper.Left_Battery / 100, Left_Ankle_Battery_Value.Size.Height);
                    }
                    else
                    {
                        panel_Left_Foot_Status.BackgroundImage = ComUtility.L_Imu_Normal_Walk_C2;
                        Left_Ankle_Battery_Value.ForeColor = Color.FromArgb(5, 195, 222);
                        Left_Ankle_Battery_Value.BackColor = Color.FromArgb(5, 195, 222);
                        Left_Ankle_Battery_Value.Size = new Size(Battery_Max_Length * KATSDKInterfaceHelper.Left_Battery / 100, Left_Ankle_Battery_Value.Size.Height);
                    }
                    // Charging is recognized either by the charge flag or by the left serial
                    // number being present in walkC2FootList.
                    if (KATSDKInterfaceHelper.Left_Battery_Charge || (KATSDKInterfaceHelper.walkC2FootList.Count > 0 && KATSDKInterfaceHelper.walkC2FootList.FindAll(a => a.serialNumber.Equals(System_Info.Serial_Number_Left)).Count > 0))
                    {
                        // The animation starts from the real level. Because the increment below
                        // runs in the same call, the first drawn value is level + 0.5.
                        if (L_Charge_Value == 0f)
                        {
                            L_Charge_Value = KATSDKInterfaceHelper.Left_Battery;
                        }
                        // The value sweeps up in 0.5 steps and wraps back to the real level at
                        // 100. Example: from 60 it takes 80 refreshes to reach 100, about 2.4 s at
                        // the nominal 30 ms interval, and the bar grows from 21 × 60 / 100 = 12 px
                        // to 21 px.
                        if (L_Charge_Value < 100f)
                        {
                            L_Charge_Value += 0.5f;
                        }
                        else
                        {
                            L_Charge_Value = KATSDKInterfaceHelper.Left_Battery;
                        }

                        // At 100 % the bar is not animated and keeps the full width set above, and
                        // the label drops the charging symbol.
                        if (KATSDKInterfaceHelper.Left_Battery < 100)
                        {
                            Left_Ankle_Battery_Value.Size = new Size(Battery_Max_Length * (int)L_Charge_Value / 100, Left_Ankle_Battery_Value.Size.Height);
                            label_Left_Ankle_Value.Text = "⚡" + KATSDKInterfaceHelper.Left_Battery.ToString() + "%";
                        }
                        else
                        {
                            label_Left_Ankle_Value.Text = KATSDKInterfaceHelper.Left_Battery.ToString() + "%";
                        }
                    }
                    else
                    {
                        // Clearing the value makes the next charging period start again from the
                        // real level.
                        L_Charge_Value = 0f;
                        label_Left_Ankle_Value.Text = KATSDKInterfaceHelper.Left_Battery.ToString() + "%";

                    }
                }
                // The right foot uses the same rules as the left foot, with its own status,
                // battery, charge flag and animation value.
                if (KATSDKInterfaceHelper.R_status == 0 || SystemInfo.c2SensorsStatus != SystemInfo.C2SensorsStatus.Connected)
                {
                    panel_Right_Foot_Status.BackgroundImage = ComUtility.R_Imu_Disconnect_Walk_C2;
                    panel_Right_ankle_battery.Visible = false;
                }
                else
                {
                    panel_Right_ankle_battery.Visible = true;
                    if (KATSDKInterfaceHelper.Right_Battery < 20)
                    {
                        panel_Right_Foot_Status.BackgroundImage = ComUtility.R_Imu_Battery_Low_Walk_C2;
                        Right_Ankle_Battery_Value.ForeColor = Color.Red;
                        Right_Ankle_Battery_Value.BackColor = Color.Red;
                        Right_Ankle_Battery_Value.Size = new Size(Battery_Max_Length * KATSDKInterfaceHelper.Right_Battery / 100, Right_Ankle_Battery_Value.Size.Height);
                    }
                    else
                    {
                        panel_Right_Foot_Status.BackgroundImage = ComUtility.R_Imu_Normal_Walk_C2;
                        Right_Ankle_Battery_Value.ForeColor = Color.FromArgb(5, 195, 222);
                        Right_Ankle_Battery_Value.BackColor = Color.FromArgb(5, 195, 222);
                        Right_Ankle_Battery_Value.Size = new Size(Battery_Max_Length * KATSDKInterfaceHelper.Right_Battery / 100, Right_Ankle_Battery_Value.Size.Height);
                    }
                    // Charging is recognized by the right charge flag or by the right serial
                    // number appearing in walkC2FootList.
                    if (KATSDKInterfaceHelper.Right_Battery_Charge || (KATSDKInterfaceHelper.walkC2FootList.Count > 0 && KATSDKInterfaceHelper.walkC2FootList.FindAll(a => a.serialNumber.Equals(System_Info.Serial_Number_Right)).Count > 0))
                    {
                        if (R_Charge_Value == 0f)
                        {
                            R_Charge_Value = KATSDKInterfaceHelper.Right_Battery;
                        }
                        if (R_Charge_Value < 100f)
                        {
                            R_Charge_Value += 0.5f;
                        }
                        else
                        {
                            R_Charge_Value = KATSDKInterfaceHelper.Right_Battery;
                        }

                        if (KATSDKInterfaceHelper.Right_Battery < 100)
                        {
                            Right_Ankle_Battery_Value.Size = new Size(Battery_Max_Length * (int)R_Charge_Value / 100, Right_Ankle_Battery_Value.Size.Height);
                            label_Right_Ankle_Value.Text = "⚡" + KATSDKInterfaceHelper.Right_Battery.ToString() + "%";
                        }
                        else
                        {
                            label_Right_Ankle_Value.Text = KATSDKInterfaceHelper.Right_Battery.ToString() + "%";
                        }
                    }
                    else
                    {
                        R_Charge_Value = 0f;
                        label_Right_Ankle_Value.Text = KATSDKInterfaceHelper.Right_Battery.ToString() + "%";

                    }
                }
                // The waist sensor is gated by Compass_status. Its charge detection uses
                // walkC2WaistList instead of the foot list.
                if (KATSDKInterfaceHelper.Compass_status == 0 || SystemInfo.c2SensorsStatus != SystemInfo.C2SensorsStatus.Connected)
                {
                    panel_Waist_Status.BackgroundImage = ComUtility.Hall_Disconnect;
                    panel_Waist_battery.Visible = false;
                }
                else
                {
                    panel_Waist_battery.Visible = true;
                    if (KATSDKInterfaceHelper.Waist_Battery < 20)
                    {
                        // The waist has its own low-battery image, while its normal state uses
                        // Hall_Normal.
                        panel_Waist_Status.BackgroundImage = ComUtility.Waist_Imu_Battery_Low_C2;
                        Waist_Battery_Value.ForeColor = Color.Red;
                        Waist_Battery_Value.BackColor = Color.Red;
                        Waist_Battery_Value.Size = new Size(Battery_Max_Length * KATSDKInterfaceHelper.Waist_Battery / 100, Waist_Battery_Value.Size.Height);
                    }
                    else
                    {
                        panel_Waist_Status.BackgroundImage = ComUtility.Hall_Normal;
                        Waist_Battery_Value.ForeColor = Color.FromArgb(5, 195, 222);
                        Waist_Battery_Value.BackColor = Color.FromArgb(5, 195, 222);
                        Waist_Battery_Value.Size = new Size(Battery_Max_Length * KATSDKInterfaceHelper.Waist_Battery / 100, Waist_Battery_Value.Size.Height);
                    }
                    // Same charge animation as the feet, stored in Waist_Charge_Value.
                    if (KATSDKInterfaceHelper.Waist_Battery_Charge || (KATSDKInterfaceHelper.walkC2WaistList.Count > 0 && KATSDKInterfaceHelper.walkC2WaistList.FindAll(a => a.serialNumber.Equals(System_Info.Serial_Number_Waist)).Count > 0))
                    {
                        if (Waist_Charge_Value == 0f)
                        {
                            Waist_Charge_Value = KATSDKInterfaceHelper.Waist_Battery;
                        }
                        if (Waist_Charge_Value < 100f)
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
                            label_Waist_Value.Text = "⚡" + KATSDKInterfaceHelper.Waist_Battery.ToString() + "%";

                        }
                        else
                        {
                            label_Waist_Value.Text = KATSDKInterfaceHelper.Waist_Battery.ToString() + "%";
                        }
                    }
                    else
                    {
                        Waist_Charge_Value = 0f;
                        label_Waist_Value.Text = KATSDKInterfaceHelper.Waist_Battery.ToString() + "%";

                    }
                }
            }
        }

        /// <summary>
        /// Recomputes the four shared update-ready flags on every call. A flag is true only when
        /// that sensor reports a non-zero major version, its status is 1, and the update check
        /// returns true; otherwise it is reset to false.
        /// </summary>
        private void Firmware_Status_Update()
        {
            if(MotionDriver.Left_Version_Major != 0 && KATSDKInterfaceHelper.L_status == 1)
                System_Info.L_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.LEFT_FOOT);
            else
                System_Info.L_Sensor_Version_Ready_Update = false;

            if (MotionDriver.Right_Version_Major != 0 && KATSDKInterfaceHelper.R_status == 1)
                System_Info.R_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.RIGHT_FOOT);
            else
                System_Info.R_Sensor_Version_Ready_Update = false;

            if (MotionDriver.Waist_Version_Major != 0 && KATSDKInterfaceHelper.Compass_status == 1)
                System_Info.W_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.WAIST);
            else
                System_Info.W_Sensor_Version_Ready_Update = false;

            if (MotionDriver.Receiver_Version_Major != 0 && KATSDKInterfaceHelper.Receiver_status == 1)
                System_Info.Receiver_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.RECEIVER);
            else
                System_Info.Receiver_Sensor_Version_Ready_Update = false;

        }
        /// <summary>
        /// Composited drawing double-buffers the window together with its child controls, which
        /// reduces flicker from the 30 ms repaints.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        /// <summary>
        /// Forces a full garbage collection and runs pending finalizers, then on NT platforms asks
        /// Windows to trim the process working set.
        /// </summary>
        private static void FlushMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                // Passing −1 for both sizes asks Windows to remove as many pages as possible from
                // the working set.
                SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
            }
        }

        /// <summary>
        /// Drag state: the negative offset from the cursor to the window origin, and whether the
        /// left button is held on the drag panel.
        /// </summary>
        private Point mouseOffset;
        private bool isMouseDown = false;
        /// <summary>
        /// Stores the offset only for the left button. Example: a press at (50, 10) with a 4 × 4
        /// frame border gives an offset of (−54, −14).
        /// </summary>
        private void panel_Drog_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                int xOffset = -e.X - SystemInformation.FrameBorderSize.Width;
                int yOffset = -e.Y - SystemInformation.FrameBorderSize.Height;
                mouseOffset = new Point(xOffset, yOffset);
                isMouseDown = true;
            }
        }

        /// <summary>
        /// Moves the window so the grabbed point stays under the cursor. With the offset above and
        /// the cursor at (500, 300), the form moves to (446, 286).
        /// </summary>
        private void panel_Drog_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (isMouseDown)
            {
                // Keeps the window on top while it is being dragged; MouseUp switches this off.
                TopMost = true;

                Point mousePos = Control.MousePosition;
                mousePos.Offset(mouseOffset.X, mouseOffset.Y);
                Location = mousePos;

                // The parent window and SystemInfo.formParent are moved to the same point so the
                // stacked windows stay aligned; each is skipped when null.
                if (parent != null)
                {
                    parent.Location = mousePos;
                }
                if (SystemInfo.formParent != null)
                {
                    SystemInfo.formParent.Location = mousePos;
                }
            }
        }

        /// <summary>
        /// Ends the drag for any button and drops the topmost state.
        /// </summary>
        private void panel_Drog_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            TopMost = false;
            isMouseDown = false;
        }

        /// <summary>
        /// Acts on mouse press rather than click. Close raises FormClosed, which stops the timer,
        /// and memory is trimmed afterwards.
        /// </summary>
        private void Button_Back_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.Cursor = Cursors.Default;
            this.Close();
            FlushMemory();
        }

        /// <summary>
        /// Also used as the hover handler for the section buttons, the vehicle pair button and
        /// their child labels and icons, as wired in the designer.
        /// </summary>
        private void Button_Back_MouseEnter(object sender, EventArgs e)
        {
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


        /// <summary>
        /// Shows the pressed look: a more transparent fill, a half-opacity border and a dimmed
        /// label.
        /// </summary>
        private void Button_Pair_Sensors_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Pair_Sensors.BackColor = Color.FromArgb(25, 5, 195, 222);
            Button_Pair_Sensors.BorderColor = Color.FromArgb(127, 5, 195, 222);
            label_Pair_Sensors.ForeColor = Color.FromArgb(142, 164, 174);
        }

        /// <summary>
        /// Restores the normal look, then runs the pairing dialog modally.
        /// </summary>
        private void Button_Pair_Sensors_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Pair_Sensors.BackColor = Color.FromArgb(51, 5, 195, 222);
            Button_Pair_Sensors.BorderColor = Color.FromArgb(5, 195, 222);
            label_Pair_Sensors.ForeColor = Color.White;

                // The flag stays set for the whole modal dialog. If the form closes while it is
                // still set, FormClosed resets ReceiverVersion.
                KATSDKInterfaceHelper.IsPairing = true;
            new Adaptation_Form_Walk_C2(false).ShowDialog();
                KATSDKInterfaceHelper.IsPairing = false;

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

        /// <summary>
        /// The label covers the button, so its events are forwarded so that pressing the text
        /// behaves like pressing the button.
        /// </summary>
        private void label_Pair_Sensors_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Pair_Sensors_MouseDown(sender, e);
        }

        private void label_Pair_Sensors_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Pair_Sensors_MouseUp(sender, e);
        }

        /// <summary>
        /// typeName holds a type name and an assembly file name separated by ',' or ';', for
        /// example "Ns.PluginForm, Plugin.dll"; the file is loaded from the application folder. Any
        /// exception, including a missing second part or a type that is not found, is shown in a
        /// message box.
        /// </summary>
        private void LoadPlugInForm(String typeName, ParameterType parameterType, bool parameter = false, bool isShowDialog = true)
        {
            try
            {
                string[] assemblyResources = typeName.Split(',', ';');
                string typeResource = assemblyResources[0].Trim();
                string assemblyResource = assemblyResources[1].Trim();

                //load
                Assembly assembly = Assembly.LoadFrom(Path.Combine(Application.StartupPath, assemblyResource));
                if (assembly != null)
                {
                    Type formType = assembly.GetType(typeResource);
                    // This form is passed as the host dialog.
                    LoadMdiForm(this, formType, parameterType, isShowDialog, parameter);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// For a non-modal request it reuses an existing MDI child of the same type. Otherwise it
        /// creates a new instance whose constructor arguments are chosen by parameterType, then
        /// shows it modally or as an MDI child and returns it.
        /// </summary>
        public Form LoadMdiForm(Form mainDialog, Type formType, ParameterType parameterType, bool isShowDialog, bool parameter)
        {
            Form frm = null;
            if (!isShowDialog)
            {
                // The search runs only for the non-modal case; a modal request always creates a
                // new form.
                foreach (Form form in mainDialog.MdiChildren)
                {
                    if (form.GetType() == formType)
                    {
                        frm = form;
                        break;
                    }
                }
            }

            //不存在
            if (frm == null || isShowDialog)
            {
                // None calls the parameterless constructor, Form passes this form, and Form_Bool
                // passes this form and the bool.
                switch (parameterType)
                {
                    case ParameterType.None:
                        frm = (Form)Activator.CreateInstance(formType);
                        break;
                    case ParameterType.Form:
                        frm = (Form)Activator.CreateInstance(formType, new object[] { this });
                        break;
                    case ParameterType.Form_Bool:
                        frm = (Form)Activator.CreateInstance(formType, new object[] { this, parameter });
                        break;
                }
            }

            // ShowDialog blocks until the dialog is closed, so the calls after it run only once it
            // has been dismissed.
            if (isShowDialog)
                frm.ShowDialog();
            else
            {
                frm.MdiParent = mainDialog;
                frm.Show();
            }
            frm.BringToFront();
            frm.Activate();
            return frm;
        }

        /// <summary>
        /// Stops and disposes the timer and detaches its handler so no tick runs against disposed
        /// controls. Then it resets the shared last-form marker and the pairing flag.
        /// </summary>
        private void Device_Manager_Form_Walk_C2_FormClosed(object sender, FormClosedEventArgs e)
        {
            Update_Timer.Stop();
            Update_Timer.Tick -= Update_Timer_Tick;
            Update_Timer.Dispose();
            SystemInfo.lastForm = SystemInfo.LastForm.None;
            // Makes the main window visible again if it had been fully hidden.
            if (SystemInfo.formParent.Opacity == 0d)
            {
                SystemInfo.formParent.Opacity = 1d;
            }
            // If the form closes while pairing is flagged, ReceiverVersion is set to −1 before the
            // flag is cleared.
            if (KATSDKInterfaceHelper.IsPairing)
            {
                KATSDKInterfaceHelper.ReceiverVersion = -1;
            }
            KATSDKInterfaceHelper.IsPairing = false;
        }

        /// <summary>
        /// The two panels work as an accordion: this one shows the sensor panel, hides the vehicle
        /// panel and swaps the minus/add icons; picC2VehicleHub_Click does the reverse.
        /// </summary>
        private void picC2Sensors_Click(object sender, EventArgs e)
        {
            picC2Sensors.BackgroundImage = Resources.minus;
            picC2VehicleHub.BackgroundImage = Resources.Add;
            panelC2Sensor.Visible = true;
            panelVehicleHub.Visible = false;
        }

        /// <summary>
        /// The section switches on mouse press, at the same moment as the pressed look.
        /// </summary>
        private void ButtonC2Sensors_MouseDown(object sender, MouseEventArgs e)
        {
            ButtonC2Sensors.BackColor = Color.FromArgb(25, 5, 195, 222);
            ButtonC2Sensors.BorderColor = Color.FromArgb(127, 5, 195, 222);
            labC2Sensors.ForeColor = Color.FromArgb(142, 164, 174);
            // Called directly with null arguments; the icon's own Click event is not wired in the
            // designer.
            picC2Sensors_Click(null, null);

        }

        private void ButtonC2Sensors_MouseUp(object sender, MouseEventArgs e)
        {
            ButtonC2Sensors.BackColor = Color.FromArgb(51, 5, 195, 222);
            ButtonC2Sensors.BorderColor = Color.FromArgb(5, 195, 222);
            labC2Sensors.ForeColor = Color.White;
        }

        /// <summary>
        /// Shows the vehicle panel and hides the sensor panel, the mirror image of
        /// picC2Sensors_Click.
        /// </summary>
        private void picC2VehicleHub_Click(object sender, EventArgs e)
        {
            picC2Sensors.BackgroundImage = Resources.Add;
            picC2VehicleHub.BackgroundImage = Resources.minus;
            panelC2Sensor.Visible = false;
            panelVehicleHub.Visible = true;
        }

        private void ButtonC2VehicleHub_MouseDown(object sender, MouseEventArgs e)
        {
            ButtonC2VehicleHub.BackColor = Color.FromArgb(25, 5, 195, 222);
            ButtonC2VehicleHub.BorderColor = Color.FromArgb(127, 5, 195, 222);
            labC2VehicleHub.ForeColor = Color.FromArgb(142, 164, 174);
            picC2VehicleHub_Click(null, null);

        }

        private void ButtonC2VehicleHub_MouseUp(object sender, MouseEventArgs e)
        {
            ButtonC2VehicleHub.BackColor = Color.FromArgb(51, 5, 195, 222);
            ButtonC2VehicleHub.BorderColor = Color.FromArgb(5, 195, 222);
            labC2VehicleHub.ForeColor = Color.White;
        }

        /// <summary>
        /// Gives only visual feedback; pairing starts on MouseUp.
        /// </summary>
        private void ButtonVehicleHUbPair_MouseDown(object sender, MouseEventArgs e)
        {
            ButtonVehicleHUbPair.BackColor = Color.FromArgb(25, 5, 195, 222);
            ButtonVehicleHUbPair.BorderColor = Color.FromArgb(127, 5, 195, 222);
            labVehicleHUbPair.ForeColor = Color.FromArgb(142, 164, 174);
        }

        /// <summary>
        /// Restores the normal look and runs the vehicle pairing dialog modally.
        /// VehicleUSBHelper.isPairing is set only while that dialog is open.
        /// </summary>
        private void ButtonVehicleHUbPair_MouseUp(object sender, MouseEventArgs e)
        {
            ButtonVehicleHUbPair.BackColor = Color.FromArgb(51, 5, 195, 222);
            ButtonVehicleHUbPair.BorderColor = Color.FromArgb(5, 195, 222);
            labVehicleHUbPair.ForeColor = Color.White;
            VehicleUSBHelper.isPairing = true;
            new VehicleAdapt_Form().ShowDialog();
            VehicleUSBHelper.isPairing = false;
        }

        /// <summary>
        /// Reached through label2, a child of renriTro_Gateway_Button1. The tick disables that
        /// button unless valid saved pairing bytes exist and the kit is not Connected, and a
        /// disabled parent also disables the label.
        /// </summary>
        private void label2_Click_1(object sender, EventArgs e)
        {
            KATSDKInterfaceHelper.IsPairing = true;
            // Listening on the receiver is stopped before the saved pairing is written.
            KATSDKInterfaceHelper.StopListen(KATSDKInterfaceHelper.objPrisaVik.serialNumber);
            // Sends 0x03 with every saved byte after the first; a 19-byte record therefore sends
            // 18 bytes.
            if (KATSDKInterfaceHelper.WriteSensorPair(KATSDKInterfaceHelper.objPrisaVik.serialNumber, 0x03, KATSDKInterfaceHelper.receiverPairingInfoSave.ReceiverPairingByte.Skip(1).Take(KATSDKInterfaceHelper.receiverPairingInfoSave.ReceiverPairingByte.Length - 1).ToArray()))
            {
                // Only on success is the saved receiver serial and byte record copied into the
                // current pairing info.
                KATSDKInterfaceHelper.receiverPairingInfo.ReceiverSN = KATSDKInterfaceHelper.receiverPairingInfoSave.ReceiverSN;
                KATSDKInterfaceHelper.receiverPairingInfo.ReceiverPairingByte = KATSDKInterfaceHelper.receiverPairingInfoSave.ReceiverPairingByte;
                new RenlaVo.Tips_Form_SingleButton(TranslateHelper.Hint, "Success!", "OK", FormStartPosition.CenterParent).ShowDialog();
            }
            else
            {
                new RenlaVo.Tips_Form_SingleButton(TranslateHelper.Hint, "Fail!", "OK", FormStartPosition.CenterParent).ShowDialog();
            }
            KATSDKInterfaceHelper.IsPairing = false;
            // Persists the four serial numbers. Any failure while writing or saving is swallowed
            // without a message.
            try
            {
                System_Info.Serial_Number_Receiver = KATSDKInterfaceHelper.objPrisaVik.serialNumber;
                Config.WriteValue(DeviceConfig_File, "DeviceConfig/Receiver_SN", System_Info.Serial_Number_Receiver);
                Config.WriteValue(DeviceConfig_File, "DeviceConfig/Waist_SN", System_Info.Serial_Number_Waist);
                Config.WriteValue(DeviceConfig_File, "DeviceConfig/L_SN", System_Info.Serial_Number_Left);
                Config.WriteValue(DeviceConfig_File, "DeviceConfig/R_SN", System_Info.Serial_Number_Right);
                // The save path depends on the device type; for any type not listed, the values
                // are written to the in-memory document but no file is saved.
                if (RENRITRODevice == ComUtility.RENRITRODeviceType.loco)
                {
                    DeviceConfig_File.Save(Device_Config_File_Path);
                }
                else if (RENRITRODevice == ComUtility.RENRITRODeviceType.loco_s)
                {
                    DeviceConfig_File.Save(Device_Config_File_Loco_S_Path);
                }
                else if (RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c)
                {
                    DeviceConfig_File.Save(Device_Config_File_Walk_C_Path);
                }
                else if (RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced || RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                {
                    DeviceConfig_File.Save(Device_Config_File_Walk_C2_Path);
                }
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Wired to both the firmware button and its label. The flag is set only while the modal
        /// update dialog is open.
        /// </summary>
        private void label_A_Sensor_Update_Click(object sender, EventArgs e)
        {
            C2FirmwareUpdaeManager.iskatvr_firmware = true;
            new Update_Firmware_Form().ShowDialog();
            C2FirmwareUpdaeManager.iskatvr_firmware = false;
        }

        /// <summary>
        /// Opens the troubleshooting dialog modally; no shared state is changed here.
        /// </summary>
        private void label_Troubleshoot_the_sensors_Click(object sender, EventArgs e)
        {
            new Troubleshoot_The_Sensors_Form().ShowDialog();
        }
    }
}
