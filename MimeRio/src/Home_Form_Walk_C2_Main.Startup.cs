/*
 * Builds the main window for the walk devices and runs the background work behind it. The
 * constructor does its steps in a fixed order: it sets flags, lays out controls, loads the device
 * and language configs, starts the receiver threads, prepares the game-info files and then starts
 * the LED, vehicle and walk-manager threads. Every config and game file is loaded, backed up on
 * success and restored from that backup on failure, with a full reset if recovery also fails.
 * Vehicle_Shake_thread_event runs until SystemInfo.AllThread goes false and picks a vibration
 * pattern from the sitting mode and whether the user is walking. It uses GetRoughTime for the gap
 * between random rough bursts and GetRoughLevel for their strength, and shares timers and flags
 * with static state on KATSDKInterfaceHelper, VehicleUSBHelper and SystemInfo.
 */
using IxviLio;
using IxviLio.Properties;
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Reflection;
using Newtonsoft.Json.Linq;
using MeldaFen;
using MimeRio;
using System.Media;
using PrisaVik;
using System.Net.Http;
using System.ServiceProcess;
using System.Net.NetworkInformation;
using RenlaVo;
using RENRITRO_Helper;
using static IxviLio.ComUtility;
using Newtonsoft.Json;
using static IxviLio.SteamApi;
using static IxviLio.Games;

namespace MimeRio
{
    public partial class Home_Form_Walk_C2_Main : Form
    {
        #region Local Var

        /// <summary>
        /// Field initializers cannot use instance members, so these three entry methods must be
        /// static; the threads are created here but started only in the constructor, after the
        /// configs have been loaded.
        /// </summary>
        readonly Thread Receiver_HID_thread = new Thread(Receiver_HID_thread_event);
        readonly Thread Receiver_Update_thread = new Thread(Receiver_Update_thread_event);
        readonly Thread DeviceWalkManager_thread = new Thread(DeviceWalkManager);
        readonly System.Windows.Forms.Timer RENRITRO_Synchronise_timer = new System.Windows.Forms.Timer();
        public DateTime timeGetTroubleshootSNList = DateTime.Now;
        int Battery_Max_Length = 16;

        #endregion

        #region User UI Init
        /// <summary>
        /// UI Init Function
        /// </summary>
        public Home_Form_Walk_C2_Main()
        {
            // SystemInfo.AllThread is the loop condition for worker loops such as
            // Vehicle_Shake_thread_event, so it must be true before any of the threads below
            // start; setting it false later lets those loops end.
            KATSDKInterfaceHelper.firstStartStartListen = true;
            SystemInfo.AllThread = true;
            InitializeComponent();

            KATSDKInterfaceHelper.GetDevices_Listen_Busy(false);

            // The three low-battery markers get their image now but stay hidden, so later code
            // only has to toggle Visible.
            panel_Direction_LowBarttery.BackgroundImage = Properties.Resources.lowBarttery;
            panel_Left_LowBarttery.BackgroundImage = Properties.Resources.lowBarttery;
            panel_Right_LowBarttery.BackgroundImage = Properties.Resources.lowBarttery;
            panel_Direction_LowBarttery.Visible = false;
            panel_Left_LowBarttery.Visible = false;
            panel_Right_LowBarttery.Visible = false;
            // Called after InitializeComponent because it moves and restyles controls that
            // InitializeComponent creates.
            InitializeCoreLocation();
            IxviLio.KATSDKInterfaceHelper.yawCorrection = 0f;
            // The empty catch swallows any failure to read the sitting battery or pairing info, so
            // startup goes on with whatever values those settings already held.
            try
            {
                
                Configs.SittingBatteryRead(ComUtility.RENRITRODevice);
                Configs.C2ReceiverPairingInfoRead();
            }
            catch
            {

            }

            // The haptic button is shown only when a haptic module is present and the device is
            // walk_c2 or walk_c2_plus_enhanced; every other combination hides it.
            if (KATSDKInterfaceHelper.IsHapticModule)
            {
                if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                {
                    button_haptic.Visible = true;
                }
                else
                {
                    button_haptic.Visible = false;
                }
            }
            else
            {
                button_haptic.Visible = false;
            }
            // Turns off the WinForms cross-thread check, so the threads started below can change
            // controls directly without an InvalidOperationException being raised.
            Control.CheckForIllegalCrossThreadCalls = false;
            //Config json init

            try
            {
                // A missing language file is created first, so the language load further down
                // finds a file; errors here are swallowed.
                if (!File.Exists(Language_Config_File_Path))
                {
                    Gateway_Log.WriteLog(LogFile.Gateway, "Language Config Not Found");
                    Config.LanguageConfigCreate(Language_Config_File_Path);
                    Gateway_Log.WriteLog(LogFile.Gateway, "Language Create Config Sucess");
                }

            }
            catch (Exception)
            {
            }
            // Two-level recovery: each file is loaded and backed up only on success, and if it
            // fails the backup is restored and loaded again. If the restore, that second load or
            // Config_Load throws, the outer catch rebuilds both files from defaults.
            try
            {
                //Read Config Device json
                try
                {
                    DeviceConfig_File.Load(Device_Config_File_Walk_C2_Path);
                    // The backup is taken after a successful load, so it always holds the last
                    // copy that parsed.
                    Config.Config_Backup(Device_Config_File_Walk_C2_Path, Backup_Config_Device_Config_File_Walk_C2_Path);
                }
                catch (Exception DEWEX)
                {
                    Gateway_Log.WriteLog(LogFile.Exception, "Device_Config_File_Walk_C2_Path load Error:\r\n" + DEWEX.ToString());
                    Gateway_Log.WriteLog(LogFile.Gateway, "Device_Config_File_Walk_C2_Path Restore");
                    Config.Config_Restore(Backup_Config_Device_Config_File_Walk_C2_Path, Device_Config_File_Walk_C2_Path);
                    // This reload has no guard of its own; if the restored backup is also
                    // unreadable, the exception goes to the outer catch, which resets both
                    // configs.
                    DeviceConfig_File.Load(Device_Config_File_Walk_C2_Path);
                }
                //Read Language json
                try
                {
                    Language_File.Load(Language_Config_File_Path);
                    Config.Config_Backup(Language_Config_File_Path, Backup_Language_Config_File_Path);
                }
                catch (Exception LANGEX)
                {
                    Gateway_Log.WriteLog(LogFile.Exception, "Language_Config_File_Path load Error:\r\n" + LANGEX.ToString());
                    Gateway_Log.WriteLog(LogFile.Gateway, "Language_Config_File_Path Restore");
                    Config.Config_Restore(Backup_Language_Config_File_Path, Language_Config_File_Path);
                    //Read Language json
                    Language_File.Load(Language_Config_File_Path);
                }
                //Read All Config Value

                Config_Load();
                Gateway_Log.WriteLog(LogFile.Gateway, "Config load sucess");
            }
            catch (Exception ex)
            {
                // Both the device and language files are recreated even when only one failed.
                // Nothing guards this reset path, so an exception here propagates out of the
                // constructor.
                Gateway_Log.WriteLog(LogFile.Exception, "Config load Erro,will reset all configs :\r\n" + ex.ToString());
                Config.DeviceConfig_Walk_C_Create(Device_Config_File_Walk_C2_Path);
                Config.LanguageConfigCreate(Language_Config_File_Path);
                DeviceConfig_File.Load(Device_Config_File_Walk_C2_Path);
                Language_File.Load(Language_Config_File_Path);
                Config_Load();

            }
            try
            {

                // The HID and update threads start only after the config values are in memory,
                // which is why this comes after Config_Load.
                Receiver_HID_thread.Start();
                Gateway_Log.WriteLog(LogFile.Gateway, "Walk C2 Receiver Hid Thread Start");
                Receiver_Update_thread.Start();
                Gateway_Log.WriteLog(LogFile.Gateway, "Walk C2 Receiver Thread Start");
            }
            catch (Exception erro)
            {
                Gateway_Log.WriteLog(LogFile.Exception, "Walk C2 Sensor Thread Start Error:\r\n" + erro.ToString());
                // If either thread cannot start, the process ends at once with exit code 0 after
                // the error has been logged.
                System.Environment.Exit(0);
            }

            //Game Info init
            if (!File.Exists(RENRITRO_Game_File_Path))
            {
                // The bundled game file is copied only when the target is missing, so an existing
                // file is never replaced; a missing source is only logged.
                if (File.Exists(Local_RENRITRO_Info_File_Path))
                {
                    File.Copy(Local_RENRITRO_Info_File_Path, RENRITRO_Game_File_Path, true);
                }
                else
                {
                    Gateway_Log.WriteLog(LogFile.Exception, "Local_RENRITRO_Info_File_Path Not Found!!");
                }
            }
            // Same rule for the Xinput game list: copy only when the target is absent, otherwise
            // just log.
            if (!File.Exists(RENRITRO_Xinput_Game_File_Path))
            {
                if (File.Exists(Local_RENRITRO_Xinput_Game_File_Path))
                {
                    File.Copy(Local_RENRITRO_Xinput_Game_File_Path, RENRITRO_Xinput_Game_File_Path, true);
                }
                else
                {
                    Gateway_Log.WriteLog(LogFile.Exception, "Local_RENRITRO_Xinput_Game_File_Path Not Found!!");
                }
            }
            // Game info uses the same load, backup and restore pattern as the configs, with a full
            // clear and refetch in the outer catch.
            try
            {
                //Read Local Steam info json
                try
                {
                    // A false return exits the process right away instead of falling through to
                    // the restore path; only an exception leads to the restore below.
                    if (!Get_Game_And_Id_Json(Steam_Api_GetAppList, Steam_Info_File_Path, false))
                    {
                        Gateway_Log.WriteLog(LogFile.Exception, "Local_Steam_Info_File_Path Not Found!!");
                        System.Environment.Exit(0);
                    }
                    // The Steam list is backed up only after it loaded successfully.
                    Game_Info_Backup(Steam_Info_File_Path, Backup_Steam_Info_File_Path);
                }
                catch (Exception cde)
                {
                    Gateway_Log.WriteLog(LogFile.Exception, "Steam_Info_File_Path load Error:\r\n" + cde.ToString());
                    Gateway_Log.WriteLog(LogFile.Gateway, "Steam_Info_File_Path Restore");
                    Game_Info_Restore(Backup_Steam_Info_File_Path, Steam_Info_File_Path);
                    // The return value of this retry is ignored; only an exception would reach the
                    // outer reset.
                    Get_Game_And_Id_Json(Steam_Api_GetAppList, Steam_Info_File_Path, false);
                }
                //Read Game Info json
                try
                {
                    // If loading the local game file throws, its backup is restored and loaded
                    // once more; a second failure goes to the outer catch.
                    Load_Game_From_Json();
                    Game_Info_Backup(Local_Game_File_Path, Backup_Local_Game_File_Path);
                }
                catch (Exception fese)
                {
                    Gateway_Log.WriteLog(LogFile.Exception, "Local_Game_File_Path load Error:\r\n" + fese.ToString());
                    Gateway_Log.WriteLog(LogFile.Gateway, "Local_Game_File_Path Restore");
                    Game_Info_Restore(Backup_Local_Game_File_Path, Local_Game_File_Path);
                    Load_Game_From_Json();

                }
            }
            catch (Exception ex)
            {

                // Full reset: all game info is cleared, the Steam list is fetched again (the
                // process exits if that fails), and the local list is reloaded and then
                // synchronised.
                Gateway_Log.WriteLog(LogFile.Exception, "Game info restor Erro,will reset all Game info :\r\n" + ex.ToString());
                Clear_All_Game_Info();
                if (!Get_Game_And_Id_Json(Steam_Api_GetAppList, Steam_Info_File_Path, false))
                {
                    Gateway_Log.WriteLog(LogFile.Exception, "Local_Steam_Info_File_Path Not Found!!");
                    System.Environment.Exit(0);
                }
                Load_Game_From_Json();
                Synchronise_RENRITRO_And_Local();

            }

            //Read C Device Status
            KATSDKInterfaceHelper.LEDRead(ComUtility.RENRITRODevice);

            //Init Timer
            Flash_Timer.Interval = 50;
            // The handler is attached here; the 50 ms interval set above gives 20 ticks per second
            // while the timer runs.
            Flash_Timer.Tick += new EventHandler(Flash_Timer_Tick);
            Gateway_Log.WriteLog(LogFile.Gateway, "1.Status Form UI Flash Timer Start");

            // Page_Init runs after the configs and game info are loaded, so it sees the final
            // values.
            Page_Init(true);
            // The LED thread is stored in a static field on KATSDKInterfaceHelper, so other code
            // can reach it through that field.
            KATSDKInterfaceHelper.LED_Thread = new System.Threading.Thread(LED_thread_event);
            KATSDKInterfaceHelper.LED_Thread.Start();


            // The tooltip texts start with spaces, and OwnerDraw makes ToolTip_Draw render them.
            toolTip.SetToolTip(this.button_haptic, "  Haptic Module");
            toolTip.OwnerDraw = true;
            toolTip.Draw += new DrawToolTipEventHandler(this.ToolTip_Draw);

            toolTip.SetToolTip(this.panel_Tracker, "  RENRITRO-Tracker");
            toolTip.OwnerDraw = true;
            toolTip.Draw += new DrawToolTipEventHandler(this.ToolTip_Draw);

            toolTip.SetToolTip(this.pictureBox_Armband_Icon, "  VR Armband");
            toolTip.OwnerDraw = true;
            toolTip.Draw += new DrawToolTipEventHandler(this.ToolTip_Draw);

            // Any exception in this block is only logged, so startup goes on without vehicle
            // support; a thread started before the failing step keeps running.
            try
            {
                //Check For Aircraft Usb Device
                usb = new VehicleUSBHelper(this);

                // These vendor and product IDs are the pair FindTheHid is asked to look for.
                usb.FindTheHid(0xC4F4, 0x8F37);
                VehicleUSBHelper.Vehicle_thread = new System.Threading.Thread(Vehicle_thread_event);
                VehicleUSBHelper.Vehicle_thread.Start();
                VehicleUSBHelper.Vehicle_Shake_thread = new System.Threading.Thread(Vehicle_Shake_thread_event);
                VehicleUSBHelper.Vehicle_Shake_thread.Start();
            }
            catch (Exception ex)
            {
                Gateway_Log.WriteLog(LogFile.Exception, "Vehicle Init Error:\r\n" + ex.ToString());
            }
            // The sitting mode starts as AUTO; the shake loop reads this value on every pass to
            // choose its pattern.
            SystemInfo.sittingModel.VRCharSitting = Sitting.AUTO;
            // The walk-manager thread starts last, after every config value, file and helper above
            // is in place.
            DeviceWalkManager_thread.Start();
            KATSDKInterfaceHelper.InitRENRITROSharedMemory();
            KATSDKInterfaceHelper.T0_VR();
        }

        /// <summary>
        /// For walk_c2_core and walk_c2_plus_enhanced, moves the HUD controls to fixed positions
        /// and switches to the core background image; every other device only gets the standard
        /// background. Tag holds the name of the current image, so the image is reassigned only
        /// when it has to change and the method can be called more than once.
        /// </summary>
        void InitializeCoreLocation()
        {
            if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
            {
                panel1.Location = new System.Drawing.Point(122, 80);
                // The image is assigned only if Tag is empty or names a different image; this
                // avoids reloading a resource that is already shown.
                if (panel1.Tag == null || (panel1.Tag != null && panel1.Tag.ToString() != "bg_walk_c2_core_main_center_robot"))
                {
                    panel1.BackgroundImage = Properties.Resources.bg_walk_c2_core_main_center_robot;
                    panel1.Tag = "bg_walk_c2_core_main_center_robot";

                }
                label_HMD_Title.Location = new System.Drawing.Point(134, 81);
                label_HMD.Location = new System.Drawing.Point(199, 110);

                label_Waist_Title.Location = new System.Drawing.Point(label_Waist_Title.Location.X, 158);
                label_Waist.Location = new System.Drawing.Point(-2, 104);

                panel_Direction_LowBarttery.Location = new System.Drawing.Point(panel_Direction_LowBarttery.Location.X, 157);

                panel_Left_LowBarttery.Location = new System.Drawing.Point(189, panel_Left_LowBarttery.Location.Y);
                panel_Left_Foot.Location = new System.Drawing.Point(223, panel_Left_Foot.Location.Y);
                panel_Left_Foot1.Location = new System.Drawing.Point(223, panel_Left_Foot1.Location.Y);

                panel_Right_LowBarttery.Location = new System.Drawing.Point(178, 401);
                panel_Right_Foot.Location = new System.Drawing.Point(212, 375);
                panel_Right_Foot1.Location = new System.Drawing.Point(212, 375);

                panel_Vehicle.Location = new System.Drawing.Point(169, panel_Vehicle.Location.Y);
                button_haptic.Location = new System.Drawing.Point(214, button_haptic.Location.Y);
                panel2.Location = new System.Drawing.Point(90, panel2.Location.Y);

                pictureBox2.Location = new System.Drawing.Point(313, 82);
                pictureBox_Heart_Rate.Location = new System.Drawing.Point(386, 60);
                label_Heart_Rate_Value.Location = new System.Drawing.Point(404, 52);
                panel_Vehicle_Battery_Border.Location = new System.Drawing.Point(445, 59);
                // Placed relative to button_haptic after that button was moved above, so this line
                // must stay after it. Example: button at x 214 puts the icon at x 263, one pixel
                // lower than the button.
                pictureBox_Armband_Icon.Location = new System.Drawing.Point(button_haptic.Location.X + 49, button_haptic.Location.Y + 1);
            }
            else
            {
                if (panel1.Tag == null || (panel1.Tag != null && panel1.Tag.ToString() != "bg_walk_c2_main_center_robot"))
                {
                    panel1.BackgroundImage = Properties.Resources.bg_walk_c2_main_center_robot;
                    panel1.Tag = "bg_walk_c2_main_center_robot";

                }
            }
        }

        /// <summary>
        /// Loops while SystemInfo.AllThread is true. Each pass checks that the device is not
        /// pairing, that the receiver, L, R and compass statuses are all 1 and that no vibration
        /// test is running, and then picks a vibration by sitting mode and walking state. The
        /// finally block always sleeps and checks the sensor status, even after an exception.
        /// </summary>
        private void Vehicle_Shake_thread_event()
        {
            while (SystemInfo.AllThread)
            {
                try
                {
                    if (!IxviLio.KATSDKInterfaceHelper.IsPairing && IxviLio.KATSDKInterfaceHelper.Receiver_status == 1 && IxviLio.KATSDKInterfaceHelper.L_status == 1
                        && IxviLio.KATSDKInterfaceHelper.R_status == 1
                        && IxviLio.KATSDKInterfaceHelper.Compass_status == 1
                        && !IxviLio.KATSDKInterfaceHelper.VibrationTest)
                    {
                        // Duration makes the gap non-negative, so a clock step backwards still
                        // counts as elapsed time. Example: tabTime 1.2 s ago gives 1200 ms, which
                        // is below 1500, so the pass does nothing.
                        DateTime time3 = System.DateTime.Now;
                        TimeSpan ts1 = new TimeSpan(time3.Ticks);
                        TimeSpan ts2 = new TimeSpan(VehicleUSBHelper.tabTime.Ticks);
                        TimeSpan ts3 = ts1.Subtract(ts2).Duration();
                        if (ts3.TotalMilliseconds >= 1500)
                        {
                            if (SystemInfo.sittingModel.VRCharSwitch && VehicleUSBHelper.comStaus && !VehicleUSBHelper.isPairing && VehicleUSBHelper.isDown)
                            {
                                // Records that vehicle vibration is active, so the idle branch
                                // below sends its small level only once after it stops.
                                vehicleVibratorState = true;
                                bool isWalking = IsWalk();
                                // A change between walking and standing resets sittingType to -1;
                                // the mode branch that runs next sets it again.
                                if (isWalking != VehicleUSBHelper.oldWalkState)
                                {
                                    VehicleUSBHelper.sittingType = -1;
                                }
                                VehicleUSBHelper.oldWalkState = isWalking;
                                if (isWalking)
                                {

                                    // On the first walking pass in MOUNTS mode, TabVibrate runs
                                    // once and isMOUNTS is set, so later passes go to the timed
                                    // pulse branch.
                                    if (SystemInfo.sittingModel.VRCharSitting == Sitting.MOUNTS && !isMOUNTS)
                                    {
                                        isMOUNTS = true;
                                        VehicleUSBHelper.TabVibrate();
                                    }
                                    else if (SystemInfo.sittingModel.VRCharSitting == Sitting.MOUNTS)
                                    {

                                        DateTime timeold = System.DateTime.Now;
                                        TimeSpan ts1Mount = new TimeSpan(timeold.Ticks);
                                        TimeSpan ts2Mount = new TimeSpan(timeVehicle.Ticks);
                                        TimeSpan tsMount = ts1Mount.Subtract(ts2Mount).Duration();
                                        // A pulse fires at most every 500 ms, and its level
                                        // alternates between standard3 and standard5. Example:
                                        // MOUNTSNum 0 uses standard3 and becomes 1, so the next
                                        // pulse uses standard5.
                                        if (tsMount.TotalMilliseconds >= 500)
                                        {
                                            if (MOUNTSNum % 2 == 0)
                                            {
                                                levle = VehicleUSBHelper.vibrateLevelStandard3;
                                            }
                                            else
                                            {
                                                levle = VehicleUSBHelper.vibrateLevelStandard5;
                                            }
                                            MOUNTSNum++;
                                            // The counter wraps to 0, which is even, so the
                                            // alternation continues without overflowing.
                                            if (MOUNTSNum >= 10000)
                                            {
                                                MOUNTSNum = 0;
                                            }
                                            // Each mount pulse lasts 0.15 s at the chosen level.
                                            KATSDKInterfaceHelper.VibrateInSeconds(levle, 0.15f);

                                            timeVehicle = System.DateTime.Now;
                                            VehicleUSBHelper.sittingType = (int)Sitting.MOUNTS;
                                        }
                                    }
                                    else if (SystemInfo.sittingModel.VRCharSitting == Sitting.AUTO)
                                    {
                                        // AUTO turns on a constant vibration at standard1; when
                                        // the time is non-zero it is held that many ms and then
                                        // set to 0, which makes a pulse, and when it is zero the
                                        // vibration stays on.
                                        isMOUNTS = false;
                                        levle = VehicleUSBHelper.vibrateLevelStandard1;
                                        KATSDKInterfaceHelper.VibrateConst(levle);
                                        if (VehicleUSBHelper.vibrateLevelStandard1_time != 0)
                                        {
                                            Thread.Sleep(VehicleUSBHelper.vibrateLevelStandard1_time);
                                            KATSDKInterfaceHelper.VibrateConst(0f);
                                        }
                                        timeVehicle = System.DateTime.Now;
                                        VehicleUSBHelper.sittingType = (int)Sitting.AUTO;
                                    }
                                    else if (SystemInfo.sittingModel.VRCharSitting == Sitting.HEAVYVEHICLES)
                                    {
                                        // HEAVYVEHICLES follows the same pattern with standard2
                                        // and vibratedelay as the pulse length in ms.
                                        isMOUNTS = false;
                                        levle = VehicleUSBHelper.vibrateLevelStandard2;
                                        KATSDKInterfaceHelper.VibrateConst(levle);
                                        if (VehicleUSBHelper.vibratedelay != 0)
                                        {
                                            Thread.Sleep(VehicleUSBHelper.vibratedelay);
                                            KATSDKInterfaceHelper.VibrateConst(0f);
                                        }
                                        timeVehicle = System.DateTime.Now;
                                        VehicleUSBHelper.sittingType = (int)Sitting.HEAVYVEHICLES;
                                    }
                                    else if (SystemInfo.sittingModel.VRCharSitting == Sitting.AIRCRAFT)
                                    {
                                        // For AIRCRAFT, the timed pattern is handed to
                                        // AIRCRAFTChangeStart instead of being set here.
                                        isMOUNTS = false;

                                        AIRCRAFTChangeStart();
                                    }

                                    // Rough bursts run on this same thread, after the base
                                    // vibration for the mode. Each repeat sleeps time3 + time4, so
                                    // a burst of repeats holds up the whole loop for
                                    // repeats*(time3+time4) ms.
                                    if (SystemInfo.sittingModel.VRCharSitting == Sitting.HEAVYVEHICLES)
                                    {
                                        // The rough interval in ms comes from GetRoughTime; a
                                        // burst fires only once that much time has passed since
                                        // timeInit and this mode's rugged switch is on.
                                        int rough = GetRoughTime();

                                        DateTime newtime = System.DateTime.Now;
                                        TimeSpan t11 = new TimeSpan(newtime.Ticks);
                                        TimeSpan t21 = new TimeSpan(timeInit.Ticks);
                                        TimeSpan ts = t11.Subtract(t21).Duration();
                                        if (ts.TotalMilliseconds >= rough && IxviLio.VehicleUSBHelper.ruggedSwitch)
                                        {
                                            // GetRoughLevel returns at most 1000 and is divided by
                                            // 1000 to give a level of at most 1; time3 is turned
                                            // into seconds the same way. Example: a level of 600
                                            // and time3 of 200 give 0.6 for 0.2 s.
                                            int repeats = randomNumber();
                                            Console.WriteLine("num=" + repeats);
                                            for (int i = 0; i < repeats; i++)
                                            {
                                                IxviLio.KATSDKInterfaceHelper.VibrateInSeconds(GetRoughLevel(Sitting.HEAVYVEHICLES) / 1000f, IxviLio.VehicleUSBHelper.time3 / 1000f);
                                                Thread.Sleep(IxviLio.VehicleUSBHelper.time3 + IxviLio.VehicleUSBHelper.time4);
                                                // timeInit is reset after every repeat, so the next
                                                // rough interval is measured from the end of the
                                                // burst.
                                                timeInit = System.DateTime.Now;
                                                Console.WriteLine("崎岖。。。。。。");
                                            }
                                        }

                                        //直升机频率振动
                                        DateTime newtime2 = System.DateTime.Now;
                                        TimeSpan t12 = new TimeSpan(newtime2.Ticks);
                                        TimeSpan t22 = new TimeSpan(timeInit_2.Ticks);
                                        TimeSpan ts_2 = t12.Subtract(t22).Duration();
                                        // A second periodic pulse has its own timer, timeInit_2,
                                        // so it runs independently of the rough bursts. It fires
                                        // every time5 ms when level2_2 is non-zero, lasts
                                        // vibratedelay_2 ms, and then blocks the loop for
                                        // vibratedelay_2 plus time6 ms.
                                        if (ts_2.TotalMilliseconds >= IxviLio.VehicleUSBHelper.time5 && IxviLio.VehicleUSBHelper.vibrateLevelStandard2_2 != 0f)
                                        {
                                            IxviLio.KATSDKInterfaceHelper.VibrateInSeconds(IxviLio.VehicleUSBHelper.vibrateLevelStandard2_2, IxviLio.VehicleUSBHelper.vibratedelay_2 / 1000f);
                                            timeInit_2 = System.DateTime.Now;
                                            Thread.Sleep(IxviLio.VehicleUSBHelper.vibratedelay_2);
                                            Thread.Sleep(IxviLio.VehicleUSBHelper.time6);
                                        }
                                    }

                                    // AUTO rough bursts use ruggedSwitch_1 and the AUTO minimum in
                                    // GetRoughLevel, but share timeInit with the other modes.
                                    if (SystemInfo.sittingModel.VRCharSitting == Sitting.AUTO)
                                    {

                                        int rough = GetRoughTime();


                                        DateTime newtime = System.DateTime.Now;
                                        TimeSpan t11 = new TimeSpan(newtime.Ticks);
                                        TimeSpan t21 = new TimeSpan(timeInit.Ticks);
                                        TimeSpan ts = t11.Subtract(t21).Duration();
                                        if (ts.TotalMilliseconds >= rough && IxviLio.VehicleUSBHelper.ruggedSwitch_1)
                                        {
                                            int repeats = randomNumber();
                                            Console.WriteLine("num=" + repeats);
                                            for (int i = 0; i < repeats; i++)
                                            {
                                                IxviLio.KATSDKInterfaceHelper.VibrateInSeconds(GetRoughLevel(Sitting.AUTO) / 1000f, IxviLio.VehicleUSBHelper.time3 / 1000f);
                                                Thread.Sleep(IxviLio.VehicleUSBHelper.time3 + IxviLio.VehicleUSBHelper.time4);
                                                timeInit = System.DateTime.Now;
                                                Console.WriteLine("小汽车崎岖。。。。。。");
                                            }
                                        }
                                    }

                                    // MOUNTS rough bursts are gated by ruggedSwitch_2 and run on
                                    // top of the alternating mount pulses above.
                                    if (SystemInfo.sittingModel.VRCharSitting == Sitting.MOUNTS)
                                    {

                                        int rough = GetRoughTime();


                                        DateTime newtime = System.DateTime.Now;
                                        TimeSpan t11 = new TimeSpan(newtime.Ticks);
                                        TimeSpan t21 = new TimeSpan(timeInit.Ticks);
                                        TimeSpan ts = t11.Subtract(t21).Duration();
                                        if (ts.TotalMilliseconds >= rough && IxviLio.VehicleUSBHelper.ruggedSwitch_2)
                                        {
                                            int repeats = randomNumber();
                                            Console.WriteLine("num=" + repeats);
                                            for (int i = 0; i < repeats; i++)
                                            {
                                                IxviLio.KATSDKInterfaceHelper.VibrateInSeconds(GetRoughLevel(Sitting.MOUNTS) / 1000f, IxviLio.VehicleUSBHelper.time3 / 1000f);
                                                Thread.Sleep(IxviLio.VehicleUSBHelper.time3 + IxviLio.VehicleUSBHelper.time4);
                                                timeInit = System.DateTime.Now;
                                                Console.WriteLine("坐骑崎岖。。。。。。");
                                            }
                                        }
                                    }

                                    //飞行器崎岖振动 变化
                                    if (SystemInfo.sittingModel.VRCharSitting == Sitting.AIRCRAFT)
                                    {

                                        // AIRCRAFT rough bursts are gated by ruggedSwitch_3 and
                                        // run after AIRCRAFTChangeStart on the same pass.
                                        int rough = GetRoughTime();


                                        DateTime newtime = System.DateTime.Now;
                                        TimeSpan t11 = new TimeSpan(newtime.Ticks);
                                        TimeSpan t21 = new TimeSpan(timeInit.Ticks);
                                        TimeSpan ts = t11.Subtract(t21).Duration();
                                        if (ts.TotalMilliseconds >= rough && IxviLio.VehicleUSBHelper.ruggedSwitch_3)
                                        {
                                            int repeats = randomNumber();
                                            Console.WriteLine("num=" + repeats);
                                            for (int i = 0; i < repeats; i++)
                                            {
                                                IxviLio.KATSDKInterfaceHelper.VibrateInSeconds(GetRoughLevel(Sitting.AIRCRAFT) / 1000f, IxviLio.VehicleUSBHelper.time3 / 1000f);
                                                Thread.Sleep(IxviLio.VehicleUSBHelper.time3 + IxviLio.VehicleUSBHelper.time4);
                                                timeInit = System.DateTime.Now;
                                                Console.WriteLine("飞行器崎岖。。。。。。");
                                            }
                                        }

                                    }
                                }
                                else
                                {
                                    // Resetting timeInit while standing means a rough burst cannot
                                    // fire on the first walking pass; the full rough interval has
                                    // to pass first.
                                    timeInit = System.DateTime.Now;
                                    // Leaving MOUNTS while the mount pattern was active sends one
                                    // TabVibrate and clears the flag, so the stop signal is not
                                    // repeated.
                                    if (SystemInfo.sittingModel.VRCharSitting == Sitting.MOUNTS && isMOUNTS)
                                    {
                                        isMOUNTS = false;
                                        VehicleUSBHelper.TabVibrate();
                                    }
                                    else if (SystemInfo.sittingModel.VRCharSitting != Sitting.MOUNTS)
                                    {
                                        // HEAVYVEHICLES has its own idle level,
                                        // vibrateLevelDfault_z, held for vibrateRugged_z ms and
                                        // then stopped when that value is non-zero.
                                        if (SystemInfo.sittingModel.VRCharSitting == Sitting.HEAVYVEHICLES)
                                        {
                                            KATSDKInterfaceHelper.VibrateConst(VehicleUSBHelper.vibrateLevelDfault_z);
                                            if (VehicleUSBHelper.vibrateRugged_z != 0)
                                            {
                                                Thread.Sleep(VehicleUSBHelper.vibrateRugged_z);
                                                KATSDKInterfaceHelper.VibrateConst(0f);
                                            }
                                        }
                                        else if (SystemInfo.sittingModel.VRCharSitting == Sitting.AIRCRAFT && isAIRCRAFTStart)
                                        {
                                            AIRCRAFTChangeClose();

                                        }
                                        else
                                        {

                                            // AUTO, and AIRCRAFT when not started, use the default
                                            // idle level, with an optional pulse length of
                                            // vibrateRugged ms.
                                            KATSDKInterfaceHelper.VibrateConst(VehicleUSBHelper.vibrateLevelDfault);
                                            if (VehicleUSBHelper.vibrateRugged != 0)
                                            {
                                                Thread.Sleep(VehicleUSBHelper.vibrateRugged);
                                                KATSDKInterfaceHelper.VibrateConst(0f);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // MOUNTS that is already inactive just sets the level to
                                        // 0.
                                        KATSDKInterfaceHelper.VibrateConst(0f);
                                    }
                                    isMOUNTS = false;
                                }
                            }
                            else
                            {
                                // Reached when the vehicle switch, connection, pairing or isDown
                                // check fails. After 2000 ms since time1, the mount flag is
                                // cleared and, only if vehicle vibration was active, one 0.001
                                // level is sent.
                                DateTime newtime = System.DateTime.Now;
                                TimeSpan t1 = new TimeSpan(newtime.Ticks);
                                TimeSpan t2 = new TimeSpan(time1.Ticks);
                                TimeSpan ts = t1.Subtract(t2).Duration();
                                if (ts.TotalMilliseconds >= 2000)
                                {
                                    isMOUNTS = false;
                                    if (vehicleVibratorState)
                                    {
                                        vehicleVibratorState = false;
                                        KATSDKInterfaceHelper.VibrateConst(0.001f);
                                    }

                                }
                            }

                        }
                    }
                    else
                    {
                        // If any device status gate fails, timeInit is restarted, so rough timing
                        // starts over once all statuses are good again.
                        timeInit = System.DateTime.Now;
                    }
                }
                catch (Exception)
                {
                    // continue inside a try with a finally still runs the finally block, so the
                    // sleep and status check below happen after an exception too.
                    continue;
                }
                finally
                {
                    // This sleep paces every pass of the loop, whichever branch ran.
                    Thread.Sleep(VehicleUSBHelper.vibratedelaySleep);
                    // Locking objConfigToVR serialises this status check and CloseVibration with
                    // any other code that locks the same object.
                    lock (KATSDKInterfaceHelper.objConfigToVR)
                    {
                        try
                        {

                            // The code acts only on a change of status, so any move away from
                            // Connected calls CloseVibration once rather than on every pass.
                            if (c2LastSensorsStatus != SystemInfo.c2SensorsStatus)
                            {
                                c2LastSensorsStatus = SystemInfo.c2SensorsStatus;
                                if (SystemInfo.c2SensorsStatus != SystemInfo.C2SensorsStatus.Connected)
                                {
                                    KATSDKInterfaceHelper.CloseVibration();
                                }
                            }
                        }
                        catch (Exception)
                        {


                        }
                    }
                }
            }
        }

        /// <summary>
        /// 
        /// 获取震动延时
        /// </summary>
        /// <returns></returns>
        public static int GetRoughTime()
        {
            Random r = new Random();
            // Returns 25000 minus RRSimulation times 10000, rounded. Example: 0.8 gives 8000, so
            // bursts are at least 17000 ms apart. Values above 2.5 give a negative result, which
            // any elapsed time exceeds.
            int RR = Convert.ToInt32(SystemInfo.sittingModel.RRSimulation * 10000);
            RR = 25000 - RR;
            return RR;
        }

        /// <summary>
        /// 崎岖强度
        /// </summary>
        /// <param name="sitting"></param>
        /// <returns></returns>
        public static int GetRoughLevel(Sitting sitting)
        {
            // The minimum is the mode's rugged factor times 500 times RRSimulation, and the
            // maximum is RRSimulation times 500. Both are capped at 1000, and the result is a
            // random value between them, with the higher bound excluded. Example: RRSimulation 1.0
            // and factor 0.4 give 200 and 500, so the result is 200 to 499.
            Random r = new Random();
            int raggedMax = 0, raggedMin = 0;
            switch (sitting)
            {
                case Sitting.AUTO:
                    raggedMin = Convert.ToInt32(IxviLio.VehicleUSBHelper.vibrateRuggedMin_1 * 500 * SystemInfo.sittingModel.RRSimulation);
                    break;
                case Sitting.MOUNTS:
                    raggedMin = Convert.ToInt32(IxviLio.VehicleUSBHelper.vibrateRuggedMin_2 * 500 * SystemInfo.sittingModel.RRSimulation);
                    break;
                case Sitting.AIRCRAFT:
                    raggedMin = Convert.ToInt32(IxviLio.VehicleUSBHelper.vibrateRuggedMin_3 * 500 * SystemInfo.sittingModel.RRSimulation);
                    break;
                case Sitting.HEAVYVEHICLES:
                    raggedMin = Convert.ToInt32(IxviLio.VehicleUSBHelper.vibrateRuggedMin * 500 *SystemInfo.sittingModel.RRSimulation);
                    break;
                // Any other mode leaves the minimum at 0, so the range runs from 0 up to the
                // maximum.
                default:
                    break;
            }

            raggedMax = Convert.ToInt32(SystemInfo.sittingModel.RRSimulation * 500);
            if (raggedMin > 1000)
            {
                raggedMin = 1000;
            }
            // The cap keeps the level at or below 1000, which callers divide by 1000 to get a
            // level of at most 1.
            if (raggedMax > 1000)
            {
                raggedMax = 1000;
            }
            int levle = 0;
            // The bounds are ordered before the call, because Random.Next throws when its lower
            // bound is greater than its upper; equal bounds return that value directly.
            if (raggedMin > raggedMax)
            {
                levle = r.Next(raggedMax, raggedMin);
            }
            else if (raggedMin < raggedMax)
            {
                levle = r.Next(raggedMin, raggedMax);
            }
            else
            {
                levle = raggedMax;
            }
            return levle;
        }

        #endregion

    }
}
