/*
 * Keeps the main window in step with the connected walking device and its sensors on every tick of
 * Flash_Timer, and loads the saved settings the form starts from. Each tick counts, at most once
 * per ten seconds, how long the receiver or sensors have been in a fault or outdated state, and
 * opens a modal troubleshooting or firmware dialog once a counter passes 60. It then redraws the
 * battery warnings through Battery_Status_Edit, the angle labels, the firmware-ready flags, the
 * armband widgets and the window title. Shared flags such as is_prilelio_firmware_time and
 * SystemInfo.IsChildForm keep dialogs from stacking, and the timer stays disabled while a tick
 * runs. Config_Load fills the language, calibration, serial-number and VR-driver fields from the
 * config files.
 */
using IxviLio;
using RenlaVo;
using RENRITRO_Helper;
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Text;
using System.Windows.Forms;
using static IxviLio.MotionDriver;
using static IxviLio.System_Info;
namespace MimeRio
{
    public partial class Home_Form_Walk_C2_Main : Form
    {
        #region Event
        /// <summary>
        /// Runs all status checks and UI refreshes for one tick. Any exception is written to the
        /// error log, and the finally block turns the timer back on, including after the early
        /// return for non-interactive sessions.
        /// </summary>
        private void Flash_Timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // The timer is off for the whole tick because ShowDialog below runs a message loop
                // in which a still-enabled WinForms timer would start nested ticks. The finally
                // block switches it back on.
                Flash_Timer.Enabled = false;
                
                if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                {
                    //KAT Walk Core
                    InitializeCoreLocation();
                }
                // In a non-interactive session only the core location step above runs. The dialogs
                // and UI updates are skipped.
                if (!IxviLio.SystemInfo.UserInteractive)
                {
                    return;
                }

                // The fault and firmware checks run only when deviceSource is 0 and the device is
                // not walk_c2_plus_enhanced.
                if (KATSDKInterfaceHelper.objPrisaVik.deviceSource == 0 && ComUtility.RENRITRODevice != ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                {
                    DateTime end = DateTime.Now;
                    TimeSpan interval = end.Subtract(timeGetTroubleshootSNList);  //差多少
                    // Duration makes the gap positive, so a clock moved backwards still lets a
                    // check run once the gap is 10 seconds or more.
                    interval = interval.Duration();
                    // The counters change at most once per 10-second window. A counter therefore
                    // reaches 61, the trip point used below, no sooner than about 600 seconds
                    // after its first increment.
                    if (interval.TotalMilliseconds >= 10000)
                    {
                        timeGetTroubleshootSNList = DateTime.Now;
                        if (!is_prilelio_firmware_time)
                        {
                            // This counts a fault when the connected device type reports no
                            // receiver version (-1). Any other state resets the counter.
                            if (((KATSDKInterfaceHelper.walk_c2_connect && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2) || (KATSDKInterfaceHelper.walk_c2_core_connect && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core)) && KATSDKInterfaceHelper.ReceiverVersion == -1)
                            {
                                if (!is_prilelio_firmware_time)
                                {
                                    receiverErrNum++;
                                    // Clamping keeps the counter from growing without bound in a
                                    // long-running session.
                                    if (receiverErrNum > 100000)
                                        receiverErrNum = 100000;
                                }
                            }
                            else
                            {
                                receiverErrNum = 0;
                            }

                            // Any serial number in the troubleshoot list counts as one fault
                            // window.
                            if (C2FirmwareUpdaeManager.GetTroubleshootSNList().Count() > 0)
                            {
                                if (!is_prilelio_firmware_time)
                                {
                                    otherErrNum++;
                                    if (otherErrNum > 100000)
                                        otherErrNum = 100000;
                                }
                            }
                            else
                            {
                                otherErrNum = 0;
                            }

                            // A version of -1 is kept out of the increment branch, so an unknown
                            // receiver version never counts as outdated.
                            if (KATSDKInterfaceHelper.ReceiverVersion != -1 && KATSDKInterfaceHelper.ReceiverVersion < C2FirmwareUpdaeManager.MinReceiverVersion)
                            {
                                getGetReceiverPairingInfoNum++;
                                if (getGetReceiverPairingInfoNum > 10000)
                                    getGetReceiverPairingInfoNum = 10000;
                            }
                            else if (KATSDKInterfaceHelper.ReceiverVersion >= C2FirmwareUpdaeManager.MinReceiverVersion)
                            {
                                getGetReceiverPairingInfoNum = 0;
                            }
                        }
                    }
                    if (!is_prilelio_firmware_time)
                    {
                        // Because && binds tighter than ||, this trips when the receiver version
                        // is -1 with more than 60 fault windows, or when otherErrNum alone is
                        // above 60, whatever the receiver version is.
                        if (KATSDKInterfaceHelper.ReceiverVersion == -1 && receiverErrNum > 60 || otherErrNum > 60)
                        {
                            if (KATSDKInterfaceHelper.walk_c2_connect || KATSDKInterfaceHelper.walk_c2_core_connect)
                            {
                                is_prilelio_firmware_time = true;
                                SystemInfo.IsChildForm = true;
                                // Pending messages are processed and the thread yields before the
                                // form takes focus and the modal dialog opens.
                                Application.DoEvents();
                                Thread.Sleep(0);
                                Focus();
                                // ShowDialog blocks until the troubleshooting form closes. While
                                // it is open, is_prilelio_firmware_time stops the counters and
                                // IsChildForm stops the other dialogs from opening.
                                new Troubleshoot_The_Sensors_Form().ShowDialog();
                                is_prilelio_firmware_time = false;
                                SystemInfo.IsChildForm = false;
                            }
                        }
                    }
                    // A receiver that has been below MinReceiverVersion for more than 60 windows
                    // leads to the update form, unless pairing is in progress or another firmware
                    // dialog is open.
                    if (getGetReceiverPairingInfoNum > 60 && !KATSDKInterfaceHelper.IsPairing && KATSDKInterfaceHelper.ReceiverVersion != -1 && !is_prilelio_firmware_time
                        && (KATSDKInterfaceHelper.walk_c2_connect || KATSDKInterfaceHelper.walk_c2_core_connect))
                    {
                        // The dialog opens only if a receiver forced update is already flagged.
                        // The flag is recomputed from the current version before the dialog opens,
                        // and the dialog opens whatever the new value is.
                        if (C2FirmwareUpdaeManager.IsReceiverForcedUpdating)
                        {
                            C2FirmwareUpdaeManager.IsReceiverForcedUpdating = C2FirmwareUpdaeManager.ReceiverForcedUpdating(KATSDKInterfaceHelper.ReceiverVersion);
                            is_prilelio_firmware_time = true;
                            SystemInfo.IsChildForm = true;
                            Application.DoEvents();
                            Thread.Sleep(0);
                            Focus();
                            new Update_Firmware_Form().ShowDialog();
                            is_prilelio_firmware_time = false;
                            SystemInfo.IsChildForm = false;
                        }
                    }
                    else if (SystemInfo.c2SensorsStatus == SystemInfo.C2SensorsStatus.Connected)
                    {
                        // Requiring more than two entries guarantees that indices 0, 1 and 2
                        // exist. Index 0 is compared with MinDirectionVersion, and indices 1 and 2
                        // with MinFootVersion. A firmwareVersion of 0 is never treated as
                        // outdated.
                        if (objTreadMillData.deviceDatas != null && objTreadMillData.deviceDatas.Count() > 2)
                        {
                            if (((objTreadMillData.deviceDatas[0].firmwareVersion != 0 && objTreadMillData.deviceDatas[0].firmwareVersion < C2FirmwareUpdaeManager.MinDirectionVersion)
                                || (objTreadMillData.deviceDatas[1].firmwareVersion != 0 && objTreadMillData.deviceDatas[1].firmwareVersion < C2FirmwareUpdaeManager.MinFootVersion)
                                || (objTreadMillData.deviceDatas[2].firmwareVersion != 0 && objTreadMillData.deviceDatas[2].firmwareVersion < C2FirmwareUpdaeManager.MinFootVersion))
                                    && !is_prilelio_firmware_time && (KATSDKInterfaceHelper.walk_c2_connect || KATSDKInterfaceHelper.walk_c2_core_connect))
                            {
                                if ((C2FirmwareUpdaeManager.IsDirectionForcedUpdating || C2FirmwareUpdaeManager.IsLeftFootForcedUpdating || C2FirmwareUpdaeManager.IsRightFootForcedUpdating) )
                                {
                                    C2FirmwareUpdaeManager.IsDirectionForcedUpdating = C2FirmwareUpdaeManager.DirectionForcedUpdating((Int32)objTreadMillData.deviceDatas[0].firmwareVersion);
                                    C2FirmwareUpdaeManager.IsLeftFootForcedUpdating = C2FirmwareUpdaeManager.FootForcedUpdating((Int32)objTreadMillData.deviceDatas[1].firmwareVersion);
                                    // The right foot flag is recomputed only when the left foot no
                                    // longer needs a forced update. Otherwise it keeps its earlier
                                    // value.
                                    if (!C2FirmwareUpdaeManager.IsLeftFootForcedUpdating)
                                        C2FirmwareUpdaeManager.IsRightFootForcedUpdating = C2FirmwareUpdaeManager.FootForcedUpdating((Int32)objTreadMillData.deviceDatas[2].firmwareVersion);

                                    is_prilelio_firmware_time = true;
                                    SystemInfo.IsChildForm = true;
                                    Application.DoEvents();
                                    Thread.Sleep(0);
                                    Focus();
                                    new Update_Firmware_Form().ShowDialog();
                                    is_prilelio_firmware_time = false;
                                    SystemInfo.IsChildForm = false;
                                }
                            }
                        }
                    }
                }

                #region Battery_Status_Edit
                // With no receiver, all three sensors are shown as disconnected. Otherwise each
                // sensor is disconnected when its status is 0, low when its battery is below 20,
                // and normal from 20 upward.
                if (KATSDKInterfaceHelper.Receiver_status == 0)
                {
                    Battery_Status_Edit(Sensor.Wasit, Sensor_Status.Disconnect);
                    Battery_Status_Edit(Sensor.Left, Sensor_Status.Disconnect);
                    Battery_Status_Edit(Sensor.Right, Sensor_Status.Disconnect);
                }
                else
                {
                    if (KATSDKInterfaceHelper.L_status == 0)
                    {
                        Battery_Status_Edit(Sensor.Left, Sensor_Status.Disconnect);
                    }
                    else if (KATSDKInterfaceHelper.Left_Battery < 20)
                    {
                        Battery_Status_Edit(Sensor.Left, Sensor_Status.Low_Battery);
                    }
                    else
                    {
                        Battery_Status_Edit(Sensor.Left, Sensor_Status.Normal);
                    }

                    if (KATSDKInterfaceHelper.R_status == 0)
                    {
                        Battery_Status_Edit(Sensor.Right, Sensor_Status.Disconnect);
                    }
                    else if (KATSDKInterfaceHelper.Right_Battery < 20)
                    {
                        Battery_Status_Edit(Sensor.Right, Sensor_Status.Low_Battery);
                    }
                    else
                    {
                        Battery_Status_Edit(Sensor.Right, Sensor_Status.Normal);
                    }

                    if (KATSDKInterfaceHelper.Compass_status == 0)
                    {
                        Battery_Status_Edit(Sensor.Wasit, Sensor_Status.Disconnect);
                    }
                    else if (KATSDKInterfaceHelper.Waist_Battery < 20)
                    {
                        Battery_Status_Edit(Sensor.Wasit, Sensor_Status.Low_Battery);
                    }
                    else
                    {
                        Battery_Status_Edit(Sensor.Wasit, Sensor_Status.Normal);
                    }
                }
                #endregion

                // The headset angle is converted to an integer and shown with a degree suffix.
                label_HMD.Text = Convert.ToInt32(InSteamDriver.HMD).ToString() + "°";

                // The waist label shows 0° whenever the receiver or the compass sensor is missing,
                // because the yaw value is not shown then.
                if (KATSDKInterfaceHelper.Receiver_status == 0 || KATSDKInterfaceHelper.Compass_status == 0)
                {
                    label_Waist.Text = "0°";
                }
                else
                {
                    label_Waist.Text = Convert.ToInt32(MotionDriver.Waist_Sensor_Yaw_Angle).ToString() + "°";
                }

                // The shared memory map holds a text flag. The bytes are decoded as UTF-8 and
                // trailing NUL padding is removed, and only the exact text "1" brings the window
                // forward. Writing "0" afterwards makes one request raise the window only once.
                if (Encoding.UTF8.GetString(ComUtility.RENRITRO_MemoryMap_Control.Map_Read()).TrimEnd('\0').Equals("1"))
                {
                    if (WindowState == FormWindowState.Minimized)
                    {
                        // Setting TopMost to true and then false raises the window above others
                        // without leaving it always on top.
                        TopMost = true;
                        this.SuspendLayout();
                        WindowState = FormWindowState.Normal;
                        Activate();
                        ShowInTaskbar = true;
                        this.ResumeLayout();
                        TopMost = false;
                    }
                    else
                    {
                        TopMost = true;
                        TopMost = false;
                    }

                    ///將旗標設為0，不要跳上來
                    ComUtility.RENRITRO_MemoryMap_Control.Map_Write("0");
                }


                // Set when any connected sensor or the receiver fails its lowest-version check. It
                // decides whether the forced update form opens further down.
                bool Sub_is_prilelio_firmware_time = false;
                #region Sensor_Ready_Update
                ///感測器已連接
                if (MotionDriver.Left_Version_Major != 0 && KATSDKInterfaceHelper.L_status == 1)
                {
                    ///是否可更新
                    L_Sensor_Version_Ready_Update = RENRITRO_Device_Firmware_Update_Check(RENRITRO_SENSOR_TYPE.LEFT_FOOT);

                    if (!KAT_Device_Firmware_Lowst_Version_Check(RENRITRO_SENSOR_TYPE.LEFT_FOOT))
                    {
                        Sub_is_prilelio_firmware_time = true;
                    }
                }
                ///感測器未連接
                else
                {
                    L_Sensor_Version_Ready_Update = false;
                }

                ///感測器已連接
                if (MotionDriver.Right_Version_Major != 0 && KATSDKInterfaceHelper.R_status == 1)
                {
                    ///是否可更新
                    R_Sensor_Version_Ready_Update = RENRITRO_Device_Firmware_Update_Check(RENRITRO_SENSOR_TYPE.RIGHT_FOOT);

                    if (!KAT_Device_Firmware_Lowst_Version_Check(RENRITRO_SENSOR_TYPE.RIGHT_FOOT))
                    {
                        Sub_is_prilelio_firmware_time = true;
                    }
                }
                ///感測器未連接
                else
                {
                    R_Sensor_Version_Ready_Update = false;
                }

                ///感測器已連接
                if (MotionDriver.Waist_Version_Major != 0 && KATSDKInterfaceHelper.Compass_status == 1)
                {
                    ///是否可更新
                    W_Sensor_Version_Ready_Update = RENRITRO_Device_Firmware_Update_Check(RENRITRO_SENSOR_TYPE.WAIST);

                    if (!KAT_Device_Firmware_Lowst_Version_Check(RENRITRO_SENSOR_TYPE.WAIST))
                    {
                        Sub_is_prilelio_firmware_time = true;
                    }
                }
                ///感測器未連接
                else
                {
                    W_Sensor_Version_Ready_Update = false;
                }

                ///感測器已連接
                if (MotionDriver.Receiver_Version_Major != 0 && KATSDKInterfaceHelper.Receiver_status == 1)
                {
                    ///是否可更新
                    Receiver_Sensor_Version_Ready_Update = RENRITRO_Device_Firmware_Update_Check(RENRITRO_SENSOR_TYPE.RECEIVER);
                    if (!KAT_Device_Firmware_Lowst_Version_Check(RENRITRO_SENSOR_TYPE.RECEIVER))
                    {
                        Sub_is_prilelio_firmware_time = true;
                    }
                }
                ///感測器未連接
                else
                {
                    Receiver_Sensor_Version_Ready_Update = false;
                }

                // The firmware-ready flag is true only when none of the four devices has an update
                // waiting.
                if (!L_Sensor_Version_Ready_Update && !R_Sensor_Version_Ready_Update && !W_Sensor_Version_Ready_Update && !Receiver_Sensor_Version_Ready_Update)
                {
                    MocapDriver.IMU_SENSOR_FIRMWARE_ALREADY = true;
                }
                else
                {
                    MocapDriver.IMU_SENSOR_FIRMWARE_ALREADY = false;
                }
                #endregion

                #region Sensor_Ready_Update_Form
                // The forced update form opens only when no other child form is open and this form
                // has focus. The timer is re-enabled as soon as the form closes.
                if (!SystemInfo.IsChildForm)
                {
                    //Sensor韌體強制更新
                    if (Sub_is_prilelio_firmware_time && this.Focused)
                    {
                        Flash_Timer.Enabled = false;
                        Activate();
                        SystemInfo.IsChildForm = true;
                        Focus();
                        new Firmware_Force_Update_Form().ShowDialog();
                        SystemInfo.IsChildForm = false;
                        Flash_Timer.Enabled = true;
                    }
                }
                #endregion

                // The haptic button is shown only for walk_c2 and walk_c2_plus_enhanced devices
                // that report a haptic module.
                if (KATSDKInterfaceHelper.IsHapticModule && (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced))
                {
                    button_haptic.Visible = true;
                }
                else
                {
                    button_haptic.Visible = false;
                }

                if (KATSDKInterfaceHelper.IsTracker)
                {
                    panel_Tracker.Visible = true;
                }
                else
                {
                    panel_Tracker.Visible = false;
                }

                VehicleUIRefresh();

                // The title is reset on every tick.
                this.Text = "KAT Gateway";

                ///檢驗是否路徑無法定位，進入方向設定。

                InSteamDriver.InstallPaths VR_Install_Paths = default(InSteamDriver.InstallPaths);
                InSteamDriver.GetVRPath(out VR_Install_Paths);

                // Holding direction for 5 seconds or more with both receiver and compass connected
                // opens the direction tips dialog. If another child form is open, the dialog is
                // skipped, but the timer is still re-enabled.
                if (KATSDKInterfaceHelper.Receiver_status == 1 && KATSDKInterfaceHelper.Compass_status == 1 && KATSDKInterfaceHelper.directionPressSecond >= 5)
                {
                    Flash_Timer.Enabled = false;
                    if (!SystemInfo.IsChildForm)
                    {
                        SystemInfo.IsChildForm = true;
                        Focus();
                        (new Tips_Form_WalkC2_Direction()).ShowDialog();
                        SystemInfo.IsChildForm = false;
                    }
                    Flash_Timer.Enabled = true;
                }


                #region Armband
                // The Tag records which image is loaded, so BackgroundImage is reassigned only
                // when the connection state changes, not on every tick.
                pictureBox_Armband_Icon.Visible = ArmbandUSBHelper.walk_c2_e_armband_connect;

                if (ArmbandUSBHelper.walk_c2_e_armband_connect && ArmbandUSBHelper.comStausTwo)
                {
                    if(pictureBox_Armband_Icon.Tag == null || pictureBox_Armband_Icon.Tag.ToString() != "armband_icon")
                    {
                        pictureBox_Armband_Icon.BackgroundImage = MimeRio.Properties.Resources.armband_icon;
                        pictureBox_Armband_Icon.Tag = "armband_icon";
                    }
                }
                else
                {
                    if (pictureBox_Armband_Icon.Tag == null || pictureBox_Armband_Icon.Tag.ToString() != "armband_No_Connect_icon")
                    {
                        pictureBox_Armband_Icon.BackgroundImage = MimeRio.Properties.Resources.armband_No_Connect_icon;
                        pictureBox_Armband_Icon.Tag = "armband_No_Connect_icon";
                    }
                }

                // The heart-rate widgets, the armview button and the battery bar are visible only
                // while the armband is connected and comStausTwo is set.
                pictureBox_Heart_Rate.Visible = ArmbandUSBHelper.walk_c2_e_armband_connect && ArmbandUSBHelper.comStausTwo;
                label_Heart_Rate_Value.Visible = ArmbandUSBHelper.walk_c2_e_armband_connect && ArmbandUSBHelper.comStausTwo;
                Button_VR_Holo_Armview.Visible = ArmbandUSBHelper.walk_c2_e_armband_connect && ArmbandUSBHelper.comStausTwo;
                // The heart-rate text is updated even while its label is hidden.
                label_Heart_Rate_Value.Text = ArmbandUSBHelper.heartRate.ToString();

                pictureBox2.Visible = ArmbandUSBHelper.walk_c2_e_armband_connect && ArmbandUSBHelper.comStausTwo;
                panel_Vehicle_Battery_Border.Visible = ArmbandUSBHelper.walk_c2_e_armband_connect && ArmbandUSBHelper.comStausTwo;

                if (ArmbandUSBHelper.walk_c2_e_armband_connect && ArmbandUSBHelper.comStausTwo)
                {
                    // The bar width scales with the armband battery using integer division. For
                    // example, a Battery_Max_Length of 200 and a battery of 45 give 200 * 45 / 100
                    // = 90 pixels. Below 20 the bar turns red.
                    if (ArmbandUSBHelper.Battery < 20)
                    {
                        Heart_Rate_Value.ForeColor = Color.Red;
                        Heart_Rate_Value.BackColor = Color.Red;
                        Heart_Rate_Value.Size = new Size((Battery_Max_Length * ArmbandUSBHelper.Battery) / 100, Heart_Rate_Value.Size.Height);
                    }
                    else
                    {
                        Heart_Rate_Value.ForeColor = Color.FromArgb(5, 195, 222);
                        Heart_Rate_Value.BackColor = Color.FromArgb(5, 195, 222);
                        Heart_Rate_Value.Size = new Size((Battery_Max_Length * ArmbandUSBHelper.Battery) / 100, Heart_Rate_Value.Size.Height);

                    }
                }
                #endregion  
            }
            catch (Exception ex)
            {
                ///輸出錯誤 LOG檔
                ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Home_Form_Walk_C2  Flash_Timer_Tick Error:\r\n" + ex.ToString());
            }
            finally
            {
                Flash_Timer.Enabled = true;
            }
        }
        #endregion

        #region Method
        /// <summary>
        /// Applies one sensor's state to its low-battery panel and, for the feet, moves the title
        /// label. The waist only shows or hides panel_Direction_LowBarttery. A low status with a
        /// battery reading of 0 hides the panel, the same as a normal status.
        /// </summary>
        private void Battery_Status_Edit(Sensor Sensor, Sensor_Status Status)
        {
            if (Sensor == Sensor.Wasit)
            {
                if (Status == Sensor_Status.Normal)
                {
                    panel_Direction_LowBarttery.Visible = false;
                }
                else if (Status == Sensor_Status.Low_Battery)
                {
                    if (KATSDKInterfaceHelper.Waist_Battery != 0)
                    {
                        panel_Direction_LowBarttery.Visible = true;
                    }
                    else
                    {
                        panel_Direction_LowBarttery.Visible = false;
                    }
                }
                else if (Status == Sensor_Status.Disconnect)
                {
                    panel_Direction_LowBarttery.Visible = false;
                }
            }
            else if (Sensor == Sensor.Left)
            {
                // Core and plus_enhanced devices shift the left label 79 pixels right. For
                // example, an English UI with a low, nonzero battery on a core device places the
                // label at (29 + 79, 281) = (108, 281).
                int adjust = 0;
                if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                {
                    adjust = 79;
                }
                // Normal and low states apply only while c2SensorsStatus is Connected. In any
                // other sensor state the last branch runs, whatever status was passed in.
                if (Status == Sensor_Status.Normal && SystemInfo.c2SensorsStatus == SystemInfo.C2SensorsStatus.Connected)
                {
                    // Label positions are set only for English and Japanese. With any other language
                    // the label keeps its current location.
                    if (language == Language.English)
                    {
                        label_Left_Foot_Title.Location = new System.Drawing.Point(49 + adjust, 281);
                    }
                    else if (language == Language.Japanese)
                    {
                        label_Left_Foot_Title.Location = new System.Drawing.Point(75 + adjust, 284);
                    }
                    panel_Left_LowBarttery.Visible = false;
                }
                else if (Status == Sensor_Status.Low_Battery && SystemInfo.c2SensorsStatus == SystemInfo.C2SensorsStatus.Connected)
                {
                    if (KATSDKInterfaceHelper.Left_Battery != 0)
                    {
                        if (language == Language.English)
                        {
                            // In English a low battery moves the label from x 49 to x 29, and the
                            // low-battery panel is shown.
                            label_Left_Foot_Title.Location = new System.Drawing.Point(29 + adjust, 281);
                        }
                        else if (language == Language.Japanese)
                        {
                            label_Left_Foot_Title.Location = new System.Drawing.Point(55 + adjust, 284);
                        }
                        panel_Left_LowBarttery.Visible = true;
                    }
                    else
                    {
                        if (language == Language.English)
                        {
                            label_Left_Foot_Title.Location = new System.Drawing.Point(49 + adjust, 281);
                        }
                        else if (language == Language.Japanese)
                        {
                            label_Left_Foot_Title.Location = new System.Drawing.Point(75 + adjust, 284);
                        }
                        panel_Left_LowBarttery.Visible = false;
                    }
                }
                else if (Status == Sensor_Status.Disconnect || SystemInfo.c2SensorsStatus != SystemInfo.C2SensorsStatus.Connected)
                {
                    if (language == Language.English)
                    {
                        label_Left_Foot_Title.Location = new System.Drawing.Point(29 + adjust, 281);
                    }
                    else if (language == Language.Japanese)
                    {
                        label_Left_Foot_Title.Location = new System.Drawing.Point(55 + adjust, 284);
                    }
                    panel_Left_LowBarttery.Visible = false;

                }
            }
            else if (Sensor == Sensor.Right)
            {
               
                // Core and plus_enhanced devices shift the right label by 45 pixels in x and 7 in
                // y. For example, a normal English UI on a core device places it at (59 + 45, 395
                // + 7) = (104, 402).
                int adjustx = 0;
                int adjusty = 0;
                if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                {
                    adjustx = 45;
                    adjusty = 7;
                }
                // The same state rules as the left foot apply, with the right-foot battery and
                // panel.
                if (Status == Sensor_Status.Normal && SystemInfo.c2SensorsStatus == SystemInfo.C2SensorsStatus.Connected)
                {
                    if (language == Language.English)
                    {
                        label_Right_Foot_Title.Location = new System.Drawing.Point(59 + adjustx, 395 + adjusty);
                    }
                    else if (language == Language.Japanese)
                    {
                        label_Right_Foot_Title.Location = new System.Drawing.Point(77 + adjustx, 399 + adjusty);
                    }
                    panel_Right_LowBarttery.Visible = false;
                }
                else if (Status == Sensor_Status.Low_Battery && SystemInfo.c2SensorsStatus == SystemInfo.C2SensorsStatus.Connected)
                {
                    if (KATSDKInterfaceHelper.Right_Battery != 0)
                    {
                        if (language == Language.English)
                        {
                            label_Right_Foot_Title.Location = new System.Drawing.Point(38 + adjustx, 395 + adjusty);
                        }
                        else if (language == Language.Japanese)
                        {
                            label_Right_Foot_Title.Location = new System.Drawing.Point(77 + adjustx, 399 + adjusty);
                        }
                        panel_Right_LowBarttery.Visible = true;
                    }
                    else
                    {
                        if (language == Language.English)
                        {
                            label_Right_Foot_Title.Location = new System.Drawing.Point(59 + adjustx, 395 + adjusty);
                        }
                        else if (language == Language.Japanese)
                        {
                            label_Right_Foot_Title.Location = new System.Drawing.Point(97 + adjustx, 399 + adjusty);
                        }
                        panel_Right_LowBarttery.Visible = false;
                    }
                }
                else if (Status == Sensor_Status.Disconnect || SystemInfo.c2SensorsStatus != SystemInfo.C2SensorsStatus.Connected)
                {
                    if (language == Language.English)
                    {
                        label_Right_Foot_Title.Location = new System.Drawing.Point(38 + adjustx, 395 + adjusty);
                    }
                    else if (language == Language.Japanese)
                    {
                        label_Right_Foot_Title.Location = new System.Drawing.Point(77 + adjustx, 399 + adjusty);
                    }
                    panel_Right_LowBarttery.Visible = false;
                }
            }
        }

        /// <summary>
        /// Loads the saved settings into static and form fields. Turbo data is initialised first,
        /// then the sitting-mode parameters for the current device. Each later value is set only
        /// through Config.ReadValue, so its effect on a missing key depends on that helper.
        /// </summary>
        private void Config_Load()
        {
            //讀取 Global defined Turbo Data
            InSteamDriver.Turbo_Data_Init();

            ///讀取SittingMode參數
            Configs.SittingRead(ComUtility.RENRITRODevice);

            ///讀取是否自動檢測更新
            Int32 iValue = 0;
            // Auto_Update changes only when the key is read. A value of 1 turns it on, and any
            // other value turns it off.
            if (Config.ReadValue(ComUtility.FunctionConfig_File, "FunctionConfig/AutoUpdate", ref iValue))
            {
                if (iValue == 1)
                {
                    Auto_Update = true;
                }
                else
                {
                    Auto_Update = false;
                }
            }

            ///讀取語言
            int iValueLang = 0;
            if (Config.ReadValue(ComUtility.Language_File, "LanguageConfig/Language", ref iValueLang))
            {
                // Only 0 and 1 are recognized. For other values the current language is kept, and
                // resources are reapplied only when switching to Japanese.
                if (iValueLang == 0)
                {
                    language = Language.English;
                }
                else if (iValueLang == 1)
                {
                    language = Language.Japanese;

                    // The UI culture is set from LCID 17 before ApplyResource reapplies the form
                    // resources.
                    Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(17);
                    ApplyResource();

                }
            }

            ///讀取感測器 REAL TIME 值
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/L_Pitch_Dif", ref IxviLio.MotionDriver.T_L_Pitch_Calibration);
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/R_Pitch_Dif", ref IxviLio.MotionDriver.T_R_Pitch_Calibration);
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/L_Roll_Dif", ref IxviLio.MotionDriver.T_L_Roll_Calibration);
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/R_Roll_Dif", ref IxviLio.MotionDriver.T_R_Roll_Calibration);
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/Angle_Dif", ref IxviLio.MotionDriver.Compass_Angle_Calibration);

            int iValueMapping = 0;
            // The stored integer is cast straight to the mapping enum. Linear_Mapping is then
            // forced on whether or not the key was read.
            if (Config.ReadValue(ComUtility.FunctionConfig_File, "FunctionConfig/inSteamMappingConditionType", ref iValueMapping))
            {
                IxviLio.InSteamDriver.inSteamMappingCondition = (InSteamDriver.inSteamMappingConditionType)iValueMapping;
            }
            InSteamDriver.Global_Config.Linear_Mapping = true;

            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/Receiver_SN", ref System_Info.Serial_Number_Receiver);
            // The real-time receiver serial number starts as a copy of the stored one.
            System_Info.Serial_Number_Receiver_RealTime = System_Info.Serial_Number_Receiver;
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/Waist_SN", ref System_Info.Serial_Number_Waist);
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/L_SN", ref System_Info.Serial_Number_Left);
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/R_SN", ref System_Info.Serial_Number_Right);

            ///讀取VR Driver 類型
            String strTMP = Openvr_Driver.VR_Device_Now.ToString();
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/VR_Deveice", ref strTMP);
            if (Openvr_Driver.Str_To_Openvr_Driver(strTMP, ref Openvr_Driver.VR_Device_Now))
            {
                Openvr_Driver.VR_Device_Last = Openvr_Driver.VR_Device_Now;
            }
        }

        #endregion
    }
}
