/*
 * Runs the main window for a receiver paired with a waist sensor and two ankle sensors, tying
 * start-up, background polling and two UI timers together. The constructor repairs and loads three
 * config files, prepares game lists and firmware copies, then starts worker threads;
 * Status_Form_Shown later enables the 30 ms Flash_Timer, while the 100 ms dashboard timer is
 * enabled during construction. Receiver_HID_thread_event refreshes the static isDeviceConnected
 * flag, Receiver_Update_thread_event turns it into static status, battery, angle and yaw fields,
 * and both timers only read those fields to draw labels and foot dots or to publish them through
 * shared memory maps. The dashboard timer also consumes requests written to shared memory, setting
 * their isRead field to 1 once applied. The device and upload loops run while SystemInfo.AllThread
 * is true, and closing the form aborts them and stops device listening.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using RENRITRO_Helper;
using System.Linq;
using IxviLio;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Drawing.Drawing2D;
using RenlaVo.UI.Tips;
using static IxviLio.MotionDriver;

namespace NorveRio
{
    public partial class Home_Form_Loco_Main : Form
    {
        #region CEF_Test

        /// <summary>
        /// When this flag is true, Flash_Timer_Tick stops both timers, restores and raises the
        /// window, shows the device-disabled dialog modally and then asks ComUtility to kill the
        /// current process; while it stays false the tick handler passes over it.
        /// </summary>
        private static bool Device_Is_Disable = false;

        #endregion

        #region 私有实例变量
        InSteamDriver.inSteamMappingConditionType inSteamMappingConditionType_Last;
        Games.Turbo_Game_Record turbo_Game_Record;
        Games.Global_Game_Record Global_Game_Record;
        private Games.Mocap_Game_Record Mocap_Game_Record;
        MocapDriver.Mocap_Config mocap_Config_Last;
        Games.KeyBoard_Game_Record KeyBoard_Game_Record;
        Games.Xinput_Game_Record Xinput_Game_Record;
        bool step_Game_Data_Records_Wait_Upload_Editing;
        int step_Game_Data_Records_Wait_Upload_Index;
        int Step_Count_Last;
        bool Page_In_Message;
        /// <summary>
        /// Dot centres in foot-panel pixels; 40,40 is the rest position for an angle of 0.
        /// Flash_Timer_Tick maps angles strictly inside -Max_Limit..Max_Limit onto coordinates from
        /// 1 to 79, the Paint handlers draw a 12-pixel circle around these points, and the
        /// dashboard tick divides them by the panel size. Example: a left pitch of 30 gives Y = 40
        /// + 40 * 30 / 60 = 60.
        /// </summary>
        Point L_Foot = new Point(40, 40), R_Foot = new Point(40, 40);
        /// <summary>
        /// Bound for the ankle angles, in the same units as those angles. An angle whose magnitude
        /// reaches this value is not mapped at all, so the dot keeps its last in-range coordinate
        /// on that axis.
        /// </summary>
        int Max_Limit = 60;
        /// <summary>
        /// A UI-thread timer, so its handler may touch controls directly. The constructor sets the
        /// 30 ms interval and the handler, but only Status_Form_Shown enables it; the
        /// forced-firmware and device-disabled paths switch it off again.
        /// </summary>
        System.Windows.Forms.Timer Flash_Timer = new System.Windows.Forms.Timer();
        private static double lastUpdateTimePoint = 0;
        /// <summary>
        /// The worker threads are built from static methods at field initialisation and started in
        /// the constructor. They keep the default IsBackground value of false, so they keep the
        /// process alive until their loops end or Home_Form_Loco_Main_FormClosed aborts them.
        /// </summary>
        Thread Receiver_HID_thread = new Thread(Receiver_HID_thread_event);
        Thread Receiver_Update_thread = new Thread(Receiver_Update_thread_event);
        Thread Game_Records_Upload_thread = new Thread(Records_Upload_thread_event);
        /// <summary>
        /// Latest walk packet and the loco values derived from it. Receiver_Update_thread_event
        /// writes both on its worker thread, StartListen and StopListen swap in a fresh packet, and
        /// both UI timers read objextraInfoLoco on the UI thread.
        /// </summary>
        static KATSDKInterfaceHelper.TreadMillData objTreadMillData = new KATSDKInterfaceHelper.TreadMillData();
        static KATSDKInterfaceHelper.extraInfoLoco objextraInfoLoco = new KATSDKInterfaceHelper.extraInfoLoco();
        /// <summary>
        /// Reference time for the foot-panel repaint check in Flash_Timer_Tick. This class sets it
        /// only at construction and right after the worker threads start, so once
        /// SystemInfo.UIUpdaeDelayTime milliseconds have passed since start-up every tick
        /// invalidates both panels.
        /// </summary>
        System.DateTime UIUpdateTime = System.DateTime.Now;
        /// <summary>
        /// Its loop condition is System_Info.Serial_Number_White_List_Open, not
        /// SystemInfo.AllThread, so if that flag is false when the thread starts the thread ends at
        /// once, and while it is true the check repeats once an hour.
        /// </summary>
        Thread Serial_Number_White_List_Thread = new Thread(White_List_Check_thread_event);
        /// <summary>
        /// Snapshot of MocapDriver.IMU_SENSOR_FIRMWARE_ALREADY, refreshed at the end of every
        /// dashboard tick after Flash_Timer_Tick may have recomputed the driver value.
        /// </summary>
        bool IMU_SENSOR_FIRMWARE_ALREADY_Last = MocapDriver.IMU_SENSOR_FIRMWARE_ALREADY;
        /// <summary>
        /// Message and command codes that WndProc matches to neutralise close commands sent to the
        /// window.
        /// </summary>
        private const int WM_SYSCOMMAND = 0x0112;
        private const int SC_CLOSE = 0xF060;
        /// <summary>
        /// A 100 ms UI-thread timer that drives PC_VR_Dashboard_Synchronise_timer_Tick; unlike
        /// Flash_Timer it is enabled in the constructor rather than in Status_Form_Shown.
        /// </summary>
        System.Windows.Forms.Timer PC_VR_Dashboard_Synchronise_timer = new System.Windows.Forms.Timer();
        string Game_Index_Last = string.Empty;
        IxviLio.InSteamDriver.Global_Data Global_Data_Last = new IxviLio.InSteamDriver.Global_Data();
        List<PrisaVik.Step_Game_Data_Record> step_Game_Data_Records_Wait_Upload = new List<PrisaVik.Step_Game_Data_Record>();
        int Upload_Minutes = 5;
        #endregion

        #region 构造函数
        /// <summary>
        /// Order matters here: worker flags are set before the threads start, controls exist before
        /// Config_Load can re-apply resources, and configs are loaded before the threads, game
        /// lists and timers that read them. Load failures fall back first to backups and then to
        /// defaults; a failure starting the device threads, or a false result from
        /// SteamApi.Get_Game_And_Id_Json, ends the process with exit code 0.
        /// </summary>
        public Home_Form_Loco_Main()
        {
            // With this flag true, Receiver_Update_thread_event skips its 3-second wait before
            // trying to start listening; this class never sets it back to false.
            KATSDKInterfaceHelper.firstStartStartListen = true;
            ComUtility.RENRITRODevice = ComUtility.RENRITRODeviceType.loco;
            // Refreshes KATSDKInterfaceHelper.isDeviceListen and isDeviceBusy, the flags the
            // update thread and Status_Form_Shown test before reading data or starting a listen.
            KATSDKInterfaceHelper.GetDevices_Listen_Busy(false);
            // Must be true before any worker thread starts, because every loop that tests it exits
            // as soon as it reads false.
            SystemInfo.AllThread = true;
            // Controls must exist before Config_Load, because choosing Japanese there calls
            // ApplyResource over Controls, and before Page_Init edits the status labels.
            InitializeComponent();
            // Receiver_Update_thread_event adds this correction to the raw waist yaw, so starting
            // at 0 makes the corrected yaw equal the sensor value until something changes it.
            KATSDKInterfaceHelper.yawCorrection = 0;
            #region Config File Init
            // Each missing config file is created with defaults first, so the load step below
            // always has a file to read.
            if (!File.Exists(ComUtility.Device_Config_File_Path))
            {
                ComUtility.Gateway_Log.WriteLog(LogFile.Trace, "Decive Config Not Found");
                Config.DeviceConfigCreate(ComUtility.Device_Config_File_Path);
                ComUtility.Gateway_Log.WriteLog(LogFile.Trace, "Device Create Config Sucess");
            }
            if (!File.Exists(ComUtility.Mocap_Config_File_Path))
            {
                ComUtility.Gateway_Log.WriteLog(LogFile.Trace, "Mocap Config Not Found");
                Config.MocapConfigCreate(ComUtility.Mocap_Config_File_Path);
                ComUtility.Gateway_Log.WriteLog(LogFile.Trace, "Mocap Create Config Sucess");
            }
            if (!File.Exists(ComUtility.Language_Config_File_Path))
            {
                ComUtility.Gateway_Log.WriteLog(LogFile.Trace, "Language Config Not Found");
                Config.LanguageConfigCreate(ComUtility.Language_Config_File_Path);
                ComUtility.Gateway_Log.WriteLog(LogFile.Trace, "Language Create Config Sucess");
            }
            // Each file is loaded and copied to its backup only after that load succeeds, so a
            // backup written here is always of a file that just loaded. If a load throws, the
            // backup is restored and loaded again; if that also throws, control jumps to the outer
            // catch.
            try
            {
                try
                {
                    ComUtility.DeviceConfig_File.Load(ComUtility.Device_Config_File_Path);
                    Config.Config_Backup(ComUtility.Device_Config_File_Path, ComUtility.Backup_Config_Device_Config_File_Path);
                }
                catch (Exception E)
                {
                    ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Device_Config_File_Path load Error:\r\n" + E.ToString());
                    ComUtility.Gateway_Log.WriteLog(LogFile.Trace, "Device_Config_File_Path Restore");
                    Config.Config_Restore(ComUtility.Backup_Config_Device_Config_File_Path, ComUtility.Device_Config_File_Path);
                    ComUtility.DeviceConfig_File.Load(ComUtility.Device_Config_File_Path);
                }
                try
                {
                    ComUtility.MocapConfig_File.Load(ComUtility.Mocap_Config_File_Path);
                    Config.Config_Backup(ComUtility.Mocap_Config_File_Path, ComUtility.Backup_Config_Mocap_Config_File_Path);
                }
                catch (Exception E)
                {
                    ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Mocap_Config_File_Path load Error:\r\n" + E.ToString());
                    ComUtility.Gateway_Log.WriteLog(LogFile.Trace, "Mocap_Config_File_Path Restore");
                    Config.Config_Restore(ComUtility.Backup_Config_Mocap_Config_File_Path, ComUtility.Mocap_Config_File_Path);
                    ComUtility.MocapConfig_File.Load(ComUtility.Mocap_Config_File_Path);
                }
                try
                {
                    ComUtility.Language_File.Load(ComUtility.Language_Config_File_Path);
                    Config.Config_Backup(ComUtility.Language_Config_File_Path, ComUtility.Backup_Language_Config_File_Path);
                }
                catch (Exception E)
                {
                    ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Language_Config_File_Path load Error:\r\n" + E.ToString());
                    ComUtility.Gateway_Log.WriteLog(LogFile.Trace, "Language_Config_File_Path Restore");
                    Config.Config_Restore(ComUtility.Backup_Language_Config_File_Path, ComUtility.Language_Config_File_Path);
                    ComUtility.Language_File.Load(ComUtility.Language_Config_File_Path);
                }
                // Config_Load reads from all three loaded documents, so it runs only after every
                // file has been loaded or restored.
                Config_Load();
                ComUtility.Gateway_Log.WriteLog(LogFile.Trace, "Config load sucess");
            }
            catch (Exception E)
            {
                // This catch also receives exceptions thrown by Config_Load itself, so such an
                // exception resets all three files to defaults, not only the one that failed.
                ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Config load Erro,will reset all configs :\r\n" + E.ToString());
                Config.DeviceConfigCreate(ComUtility.Device_Config_File_Path);
                Config.MocapConfigCreate(ComUtility.Mocap_Config_File_Path);
                Config.LanguageConfigCreate(ComUtility.Language_Config_File_Path);
                ComUtility.DeviceConfig_File.Load(ComUtility.Device_Config_File_Path);
                ComUtility.MocapConfig_File.Load(ComUtility.Mocap_Config_File_Path);
                ComUtility.Language_File.Load(ComUtility.Language_Config_File_Path);
                Config_Load();
            }
            #endregion

            #region Device Receiver Thread
            // The two device threads start before the game data and firmware work, so device
            // polling is already running while the rest of the constructor is still busy; a
            // failure to start either ends the process.
            try
            {
                Receiver_HID_thread.Start();
                ComUtility.Gateway_Log.WriteLog(LogFile.Trace, "Loco Receiver Hid Thread Start");
                Receiver_Update_thread.Start();
                ComUtility.Gateway_Log.WriteLog(LogFile.Trace, "Loco Receiver Thread Start");
                UIUpdateTime = System.DateTime.Now;
            }
            catch (Exception E)
            {
                ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Loco Sensor Thread Start Error:\r\n" + E.ToString());
                Environment.Exit(0);
            }
            #endregion
            #region Game Data Init

            // Game lists are seeded from the bundled copies only when the working file is missing;
            // an existing working file is not overwritten here, and a missing bundled copy is only
            // logged.
            if (!File.Exists(ComUtility.RENRITRO_Game_File_Path))
            {
                if (File.Exists(ComUtility.Local_RENRITRO_Info_File_Path))
                {
                    File.Copy(ComUtility.Local_RENRITRO_Info_File_Path, ComUtility.RENRITRO_Game_File_Path, true);
                }
                else
                {
                    ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Local_RENRITRO_Info_File_Path Not Found!!");
                }
            }
            if (!File.Exists(ComUtility.RENRITRO_Xinput_Game_File_Path))
            {
                if (File.Exists(ComUtility.Local_RENRITRO_Xinput_Game_File_Path))
                {
                    File.Copy(ComUtility.Local_RENRITRO_Xinput_Game_File_Path, ComUtility.RENRITRO_Xinput_Game_File_Path, true);
                }
                else
                {
                    ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Local_RENRITRO_Xinput_Game_File_Path Not Found!!");
                }
            }

            try
            {
                try
                {
                    // A false result is logged as the Steam info file not being found and ends the
                    // process; a true result is backed up before the local game list is loaded.
                    if(!SteamApi.Get_Game_And_Id_Json(SteamApi.Steam_Api_GetAppList, ComUtility.Steam_Info_File_Path, false))
                    {
                        ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Local_Steam_Info_File_Path Not Found!!");
                        Environment.Exit(0);
                    }
                    Games.Game_Info_Backup(ComUtility.Steam_Info_File_Path, ComUtility.Backup_Steam_Info_File_Path);
                }
                catch (Exception E)
                {
                    // If fetching throws, the backup is restored and the fetch is repeated with
                    // its result ignored; a second exception goes to the outer catch.
                    ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Steam_Info_File_Path load Error:\r\n" + E.ToString());
                    ComUtility.Gateway_Log.WriteLog(LogFile.Trace, "Steam_Info_File_Path Restore");
                    Games.Game_Info_Restore(ComUtility.Backup_Steam_Info_File_Path, ComUtility.Steam_Info_File_Path);
                    SteamApi.Get_Game_And_Id_Json(SteamApi.Steam_Api_GetAppList, ComUtility.Steam_Info_File_Path, false);
                }
                // Local games are loaded before the sync, because Synchronise_RENRITRO_And_Local uses
                // them.
                try
                {
                    Games.Load_Game_From_Json();
                    Games.Game_Info_Backup(ComUtility.Local_Game_File_Path, ComUtility.Backup_Local_Game_File_Path);
                }
                catch (Exception E)
                {
                    ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Local_Game_File_Path load Error:\r\n" + E.ToString());
                    ComUtility.Gateway_Log.WriteLog(LogFile.Trace, "Local_Game_File_Path Restore");
                    Games.Game_Info_Restore(ComUtility.Backup_Local_Game_File_Path, ComUtility.Local_Game_File_Path);
                    Games.Load_Game_From_Json();
                }
                try
                {
                    // The merged list is backed up only after a successful sync, and a failed sync
                    // restores that backup and syncs once more.
                    Games.Synchronise_RENRITRO_And_Local();
                    Games.Game_Info_Backup(ComUtility.RENRITRO_Game_File_Path, ComUtility.Backup_RENRITRO_Game_File_Path);
                }
                catch (Exception E)
                {
                    ComUtility.Gateway_Log.WriteLog(LogFile.Error, "KAT_Game_File_Path load Error:\r\n" + E.ToString());
                    ComUtility.Gateway_Log.WriteLog(LogFile.Trace, "KAT_Game_File_Path Restore");
                    Games.Game_Info_Restore(ComUtility.Backup_RENRITRO_Game_File_Path, ComUtility.RENRITRO_Game_File_Path);
                    Games.Synchronise_RENRITRO_And_Local();
                }
            }
            catch (Exception E)
            {
                // Last resort: all game info is cleared and rebuilt in the same order as above,
                // Steam list, then local games, then the sync, with no backup or restore step.
                ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Game info restor Erro,will reset all Game info :\r\n" + E.ToString());
                Games.Clear_All_Game_Info();
                if (!SteamApi.Get_Game_And_Id_Json(SteamApi.Steam_Api_GetAppList, ComUtility.Steam_Info_File_Path, false))
                {
                    ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Local_Steam_Info_File_Path Not Found!!");
                    Environment.Exit(0);
                }
                Games.Load_Game_From_Json();
                Games.Synchronise_RENRITRO_And_Local();
            }
            #endregion

            #region Firmware System

            // The bundled firmware images are copied over the working copies on every start. These
            // copies sit outside any try block, so an exception here leaves the constructor.
            File.Copy(ComUtility.Local_Firmware_file_ankle_Loco, ComUtility.Firmware_file_ankle_Loco, true);
            File.Copy(ComUtility.Local_Firmware_file_waist_Loco, ComUtility.Firmware_file_waist_Loco, true);
            File.Copy(ComUtility.Local_Firmware_file_receiver_Loco, ComUtility.Firmware_file_receiver_Loco, true);
            #endregion
            #region Flash_Timer

            // 30 ms gives roughly 33 ticks a second. The log lines below only mark start-up steps;
            // the timer itself is enabled later in Status_Form_Shown.
            Flash_Timer.Interval = 30;
            Flash_Timer.Tick += new EventHandler(Flash_Timer_Tick);
            ComUtility.Gateway_Log.WriteLog(LogFile.Trace, "1.Status Form UI Flash Timer Start");
            ComUtility.Gateway_Log.WriteLog(LogFile.Trace, "2.VR Device Data Update Timer Start");
            #endregion

            #region Turbo_Init

            // Config_Load has already run this once; this second call comes after the game lists
            // have been loaded and synchronised.
            InSteamDriver.Turbo_Data_Init();
            mocap_Config_Last = MocapDriver.mocap_Config;
            ComUtility.Gateway_Log.WriteLog(LogFile.Trace, "5.Turbo Thread Start");
            #endregion
            #region VR Dashboard
            VR_Dashboard.Init_info();
            #endregion
            #region White List Check

            Serial_Number_White_List_Thread.Start();
            ComUtility.Gateway_Log.WriteLog(LogFile.Trace, "7.White List Thread Start");
            #endregion

            #region PC VR Dashboard Synchronise
            // Enabled here rather than in Status_Form_Shown, so dashboard sync does not depend on
            // the form having been shown.
            PC_VR_Dashboard_Synchronise_timer.Interval = 100;
            PC_VR_Dashboard_Synchronise_timer.Tick += new EventHandler(PC_VR_Dashboard_Synchronise_timer_Tick);
            PC_VR_Dashboard_Synchronise_timer.Enabled = true;
            ComUtility.Gateway_Log.WriteLog(LogFile.Trace, "8.PC VR_Dashboard Synchronise Thread Start");
            #endregion

            #region inSteam Update Check

            ComUtility.Gateway_Log.WriteLog(LogFile.Trace, "9.inSteam Update Check Thread Start");
            #endregion
            // Marks all three sensors disconnected so the labels start in that state until
            // Flash_Timer_Tick reads real status.
            Page_Init();
            // The upload thread starts only after the game data has been loaded, and waits a
            // minute between passes.
            Game_Records_Upload_thread.Start();

            #region 初始化共享内存
            SystemInfo.isNotMinimize = true; // 初始化最小化状态
            SystemInfo.minimized_Time = DateTime.Now;
            KATSDKInterfaceHelper.InitRENRITROSharedMemory();
            #endregion
        }
        #region VR数据同步
        /// <summary>
        /// Runs every 100 ms on the UI thread in a fixed order: pull finished calibration values
        /// into the device config, clear the PC calibration map, publish sensor status, apply any
        /// pending game-setting request, apply any pending mocap request, and refresh
        /// IMU_SENSOR_FIRMWARE_ALREADY_Last. Requests use a handshake: a struct read with isRead 0
        /// is applied and then written back with isRead 1, so each request is applied once even
        /// though the map is read on every tick.
        /// </summary>
        private void PC_VR_Dashboard_Synchronise_timer_Tick(object sender, EventArgs e)
        {
            #region 精准校准更新       
            // Errors in this block are swallowed, so a failing calibration lookup does not stop
            // the status publishing that follows in the same tick.
            try
            {
                if (KATSDKInterfaceHelper.objPrisaVik.serialNumber?.Length > 0)
                {
                    KATCalibrationConfigHelper.CalibrationConfig calibrationConfig = new KATCalibrationConfigHelper.CalibrationConfig();
                    KATCalibrationConfigHelper.GetCalibrationConfig(KATSDKInterfaceHelper.objPrisaVik.serialNumber, out calibrationConfig);
                    // Calibration_Flag marks values not yet stored. They are written to the device
                    // config file and saved, then the flag is cleared through the helper so the
                    // next tick does not write them again. MotionDriver's calibration fields are
                    // not touched here; Config_Load is where this class reads these keys into
                    // them.
                    if (calibrationConfig.Calibration_Flag)
                    {
                        Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/L_Pitch_Dif", calibrationConfig.T_L_Pitch_Calibration);
                        Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/R_Pitch_Dif", calibrationConfig.T_R_Pitch_Calibration);
                        Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/L_Roll_Dif", calibrationConfig.T_L_Roll_Calibration);
                        Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/R_Roll_Dif", calibrationConfig.T_R_Roll_Calibration);
                        Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/Angle_Dif", calibrationConfig.Compass_Angle_Calibration);
                        ComUtility.DeviceConfig_File.Save(ComUtility.Device_Config_File_Path);
                        KATCalibrationConfigHelper.ClearCalibrationFlag(KATSDKInterfaceHelper.objPrisaVik.serialNumber);
                    }
                }
            }
            catch (Exception)
            {

            }
            #endregion

            // Overwritten with the four bytes of integer 0 on every tick, whatever was written
            // there before.
            VR_Dashboard.RENRITRO_MemoryMap_Calibration_PC.Map_Write(BitConverter.GetBytes(0));

            #region 设备状态数据

            // The cast truncates toward zero for a fractional angle, so 12.7 becomes 12, whereas
            // the labels in Flash_Timer_Tick use Convert.ToInt32, which rounds the same value to
            // 13.
            int L_Roll = (int)objextraInfoLoco.L_Roll;
            int R_Roll = (int)objextraInfoLoco.R_Roll;
            int L_Pitch = (int)objextraInfoLoco.L_Pitch;
            int R_Pitch = (int)objextraInfoLoco.R_Pitch;
            VR_Dashboard.LocoStatus objLocoStatus = new VR_Dashboard.LocoStatus();
            objLocoStatus.HmdDirection = Convert.ToInt32(InSteamDriver.HMD);
            objLocoStatus.WaistDirection = Convert.ToInt32(Waist_Sensor_Yaw_Angle);
            objLocoStatus.LeftAnklePitch = L_Pitch;
            objLocoStatus.LeftAnkleRoll = L_Roll;
            objLocoStatus.RightAnklePitch = R_Pitch;
            objLocoStatus.RightAnkleRoll = R_Roll;
            // Dot positions are sent as fractions of the panel size; with the dot at 40 in a panel
            // 80 pixels wide, the fraction is 0.5.
            objLocoStatus.LeftAnkleX = (float)L_Foot.X / panel_Left_Foot.Size.Width;
            objLocoStatus.LeftAnkleY = (float)L_Foot.Y / panel_Left_Foot.Size.Height;
            objLocoStatus.RightAnkleX = (float)R_Foot.X / panel_Right_Foot.Size.Width;
            objLocoStatus.RightAnkleY = (float)R_Foot.Y / panel_Right_Foot.Size.Height;
            // Status codes: 2 for disconnected, 1 for battery below 20, 0 otherwise, tested in
            // that order. A receiver status of 0 marks all three as 2 whatever the sensors report.
            // Example: left status 1 with Left_Battery 19 gives 1, and with 20 gives 0.
            // Flash_Timer_Tick applies the same precedence to the labels.
            if (KATSDKInterfaceHelper.Receiver_status == 0)
            {
                objLocoStatus.LeftAnkleStatus = 2;
                objLocoStatus.RightAnkleStatus = 2;
                objLocoStatus.WaistStatus = 2;
            }
            else
            {
                if (KATSDKInterfaceHelper.L_status == 0)
                {
                    objLocoStatus.LeftAnkleStatus = 2;
                }
                else if (KATSDKInterfaceHelper.Left_Battery < 20)
                {
                    objLocoStatus.LeftAnkleStatus = 1;
                }
                else
                {
                    objLocoStatus.LeftAnkleStatus = 0;
                }
                if (KATSDKInterfaceHelper.R_status == 0)
                {
                    objLocoStatus.RightAnkleStatus = 2;
                }
                else if (KATSDKInterfaceHelper.Right_Battery < 20)
                {
                    objLocoStatus.RightAnkleStatus = 1;
                }
                else
                {
                    objLocoStatus.RightAnkleStatus = 0;
                }
                if (KATSDKInterfaceHelper.Compass_status == 0)
                {
                    objLocoStatus.WaistStatus = 2;
                }
                else if (KATSDKInterfaceHelper.Waist_Battery < 20)
                {
                    objLocoStatus.WaistStatus = 1;
                }
                else
                {
                    objLocoStatus.WaistStatus = 0;
                }
            }
            VR_Dashboard.RENRITRO_MemoryMap_LocoStatus_PC.Map_Write(RENRITRO_MemoryMap.StructToBytes(objLocoStatus, 0));
            #endregion

            #region VR_Setting Synchronise
            VR_Dashboard.GameSetting objGameSetting = (VR_Dashboard.GameSetting)VR_Dashboard.RENRITRO_MemoryMap_GameSetting_VR.Map_Read(typeof(VR_Dashboard.GameSetting));
            if (objGameSetting.isRead == 0)
            {
                if (objGameSetting.CurrentGameMode == 0)//Turbo
                {
                    // The mapping condition is forced to Turbo here. Because of that, the Turbo
                    // checks at the start of both step loops below always pass while this tick
                    // runs.
                    InSteamDriver.inSteamMappingCondition = InSteamDriver.inSteamMappingConditionType.Turbo;
                    // step is how many configs to move: requested index minus current index. A
                    // positive step walks forward one config per loop pass and a negative one
                    // walks backward. Example: a request of 3 with Config_Index 1 gives two
                    // forward moves.
                    var step = objGameSetting.TurboConfigurationIndex - InSteamDriver.Turbo_Config.Config_Index;
                    if (step > 0)
                    {
                        // An empty Game_Index means no game is selected, and the config index is
                        // left unchanged.
                        if (InSteamDriver.Turbo_Config.Game_Index != string.Empty)
                        {
                            if (InSteamDriver.inSteamMappingCondition == InSteamDriver.inSteamMappingConditionType.Turbo)
                            {
                                for (; step > 0; step--)
                                {
                                    // Game_Index has the form root_number: the part before the
                                    // underscore selects a top-level key of Game_List_Jobject and
                                    // the part after is parsed as the array position. Example:
                                    // "Steam_12" gives root "Steam" and id 12.
                                    int game_id = int.Parse(InSteamDriver.Turbo_Config.Game_Index.Split('_')[1].ToString());
                                    string game_root = InSteamDriver.Turbo_Config.Game_Index.Split('_')[0];
                                    // count is the number of custom configs for the game, read
                                    // again on each pass.
                                    int count = Games.Game_List_Jobject[game_root][game_id]["Custom_Config"].Count();
                                    // Games whose "KAT" field is "1" cycle through an extra
                                    // position 0, the preset from KAT_Config_ plus the current VR
                                    // device, before the custom configs 1..count, which map to
                                    // Custom_Config[index - 1]. Forward order with count 2: 0, 1,
                                    // 2, then back to 0. These branches read the config fields
                                    // under the "Steam" root at game_id.
                                    if (Games.Game_List_Jobject[game_root][game_id]["KAT"].ToString() == "1")
                                    {
                                        if (InSteamDriver.Turbo_Config.Config_Index < count)
                                        {
                                            // Moving onto any custom config clears the preset
                                            // flag; only the wrap to position 0 sets it.
                                            InSteamDriver.Turbo_Config.KAT = false;
                                            ++InSteamDriver.Turbo_Config.Config_Index;
                                            // The new index is also stored in the game's JSON
                                            // entry, here under the "Steam" root.
                                            Games.Game_List_Jobject["Steam"][game_id]["Config_Index"] = InSteamDriver.Turbo_Config.Config_Index;
                                            InSteamDriver.Turbo_Config.Config_Name = Games.Game_List_Jobject["Steam"][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["Name"].ToString();
                                            InSteamDriver.Turbo_Config.Linear_Mapping = bool.Parse(Games.Game_List_Jobject["Steam"][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["Linear_Mapping"].ToString());
                                            InSteamDriver.Turbo_Config.Mapping_Controller = (global::IxviLio.InSteamDriver.InSteamController)int.Parse(Games.Game_List_Jobject["Steam"][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["InSteamController"].ToString());
                                            InSteamDriver.Turbo_Config.Direction_Datum = (global::IxviLio.InSteamDriver.DirectionDatum)int.Parse(Games.Game_List_Jobject["Steam"][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["DirectionDatum"].ToString());
                                            InSteamDriver.Turbo_Config.Control_Method = (global::IxviLio.InSteamDriver.ControlMethod_Standard)int.Parse(Games.Game_List_Jobject["Steam"][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["ControlMethod"].ToString());
                                            InSteamDriver.Turbo_Config.Mapping_Speed = float.Parse(Games.Game_List_Jobject["Steam"][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["Mapping_Speed"].ToString());
                                            InSteamDriver.Turbo_Config.Notes = Games.Game_List_Jobject["Steam"][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["Notes"].ToString();

                                        }
                                        else if (InSteamDriver.Turbo_Config.Config_Index == count)
                                        {
                                            // Past the last custom config the walk returns to the
                                            // preset. Notes then becomes a tips page path built
                                            // from the game's ID, for example
                                            // Game_Tips_Path\620\620.html for ID 620, instead of a
                                            // config's note text.
                                            InSteamDriver.Turbo_Config.KAT = true;
                                            InSteamDriver.Turbo_Config.Config_Index = 0;
                                            Games.Game_List_Jobject[game_root][game_id]["Config_Index"] = InSteamDriver.Turbo_Config.Config_Index;
                                            InSteamDriver.Turbo_Config.Config_Name = "Pre-set";
                                            InSteamDriver.Turbo_Config.Linear_Mapping = bool.Parse(Games.Game_List_Jobject["Steam"][game_id]["KAT_Config_" + Openvr_Driver.VR_Device_Now]["Linear_Mapping"].ToString());
                                            InSteamDriver.Turbo_Config.Mapping_Controller = (global::IxviLio.InSteamDriver.InSteamController)int.Parse(Games.Game_List_Jobject["Steam"][game_id]["KAT_Config_" + Openvr_Driver.VR_Device_Now]["InSteamController"].ToString());
                                            InSteamDriver.Turbo_Config.Direction_Datum = (global::IxviLio.InSteamDriver.DirectionDatum)int.Parse(Games.Game_List_Jobject["Steam"][game_id]["KAT_Config_" + Openvr_Driver.VR_Device_Now]["DirectionDatum"].ToString());
                                            InSteamDriver.Turbo_Config.Control_Method = (global::IxviLio.InSteamDriver.ControlMethod_Standard)int.Parse(Games.Game_List_Jobject["Steam"][game_id]["KAT_Config_" + Openvr_Driver.VR_Device_Now]["ControlMethod"].ToString());
                                            InSteamDriver.Turbo_Config.Mapping_Speed = float.Parse(Games.Game_List_Jobject["Steam"][game_id]["KAT_Config_" + Openvr_Driver.VR_Device_Now]["Mapping_Speed"].ToString());
                                            InSteamDriver.Turbo_Config.Notes = ComUtility.Game_Tips_Path + @"\" + int.Parse(Games.Game_List_Jobject["Steam"][game_id]["ID"].ToString()) + @"\" + int.Parse(Games.Game_List_Jobject["Steam"][game_id]["ID"].ToString()) + ".html";
                                        }
                                    }
                                    else
                                    {
                                        // Games without the preset cycle through 1..count only:
                                        // the index advances until it equals count and then wraps
                                        // to 1. Example with count 3: 1, 2, 3, 1.
                                        if (InSteamDriver.Turbo_Config.Config_Index < count)
                                        {
                                            InSteamDriver.Turbo_Config.Config_Index++;
                                            Games.Game_List_Jobject[game_root][game_id]["Config_Index"] = InSteamDriver.Turbo_Config.Config_Index;
                                        }
                                        else if (InSteamDriver.Turbo_Config.Config_Index == count)
                                        {
                                            InSteamDriver.Turbo_Config.Config_Index = 1;
                                            Games.Game_List_Jobject[game_root][game_id]["Config_Index"] = InSteamDriver.Turbo_Config.Config_Index;
                                        }
                                        // Both branches fall through to here, so every field is
                                        // reloaded from the custom config at the index just
                                        // stored.
                                        InSteamDriver.Turbo_Config.Config_Name = Games.Game_List_Jobject[game_root][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["Name"].ToString();
                                        InSteamDriver.Turbo_Config.Linear_Mapping = bool.Parse(Games.Game_List_Jobject[game_root][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["Linear_Mapping"].ToString());
                                        InSteamDriver.Turbo_Config.Mapping_Controller = (global::IxviLio.InSteamDriver.InSteamController)int.Parse(Games.Game_List_Jobject[game_root][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["InSteamController"].ToString());
                                        InSteamDriver.Turbo_Config.Direction_Datum = (global::IxviLio.InSteamDriver.DirectionDatum)int.Parse(Games.Game_List_Jobject[game_root][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["DirectionDatum"].ToString());
                                        InSteamDriver.Turbo_Config.Control_Method = (global::IxviLio.InSteamDriver.ControlMethod_Standard)int.Parse(Games.Game_List_Jobject[game_root][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["ControlMethod"].ToString());
                                        InSteamDriver.Turbo_Config.Mapping_Speed = float.Parse(Games.Game_List_Jobject[game_root][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["Mapping_Speed"].ToString());
                                        InSteamDriver.Turbo_Config.Notes = Games.Game_List_Jobject[game_root][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["Notes"].ToString();
                                    }
                                }
                            }
                            else
                            {
                                // Mirror of the loop above with directions swapped, so a positive
                                // step moves the index down; it runs only when the mapping
                                // condition is not Turbo.
                                for (; step > 0; step--)
                                {
                                    int game_id = int.Parse(InSteamDriver.Turbo_Config.Game_Index.Split('_')[1].ToString());
                                    string game_root = InSteamDriver.Turbo_Config.Game_Index.Split('_')[0];
                                    int count = Games.Game_List_Jobject[game_root][game_id]["Custom_Config"].Count();
                                    if (Games.Game_List_Jobject[game_root][game_id]["KAT"].ToString() == "1")
                                    {
                                        if (InSteamDriver.Turbo_Config.Config_Index > 1)
                                        {
                                            InSteamDriver.Turbo_Config.KAT = false;
                                            --InSteamDriver.Turbo_Config.Config_Index;
                                            Games.Game_List_Jobject["Steam"][game_id]["Config_Index"] = InSteamDriver.Turbo_Config.Config_Index;
                                            InSteamDriver.Turbo_Config.Config_Name = Games.Game_List_Jobject["Steam"][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["Name"].ToString();
                                            InSteamDriver.Turbo_Config.Linear_Mapping = bool.Parse(Games.Game_List_Jobject["Steam"][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["Linear_Mapping"].ToString());
                                            InSteamDriver.Turbo_Config.Mapping_Controller = (global::IxviLio.InSteamDriver.InSteamController)int.Parse(Games.Game_List_Jobject["Steam"][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["InSteamController"].ToString());
                                            InSteamDriver.Turbo_Config.Direction_Datum = (global::IxviLio.InSteamDriver.DirectionDatum)int.Parse(Games.Game_List_Jobject["Steam"][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["DirectionDatum"].ToString());
                                            InSteamDriver.Turbo_Config.Control_Method = (global::IxviLio.InSteamDriver.ControlMethod_Standard)int.Parse(Games.Game_List_Jobject["Steam"][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["ControlMethod"].ToString());
                                            InSteamDriver.Turbo_Config.Mapping_Speed = float.Parse(Games.Game_List_Jobject["Steam"][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["Mapping_Speed"].ToString());
                                            InSteamDriver.Turbo_Config.Notes = Games.Game_List_Jobject["Steam"][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["Notes"].ToString();


                                        }
                                        else if (InSteamDriver.Turbo_Config.Config_Index == 1)
                                        {
                                            InSteamDriver.Turbo_Config.KAT = true;
                                            InSteamDriver.Turbo_Config.Config_Index = 0;
                                            Games.Game_List_Jobject[game_root][game_id]["Config_Index"] = InSteamDriver.Turbo_Config.Config_Index;
                                            InSteamDriver.Turbo_Config.Config_Name = "Pre-set";
                                            InSteamDriver.Turbo_Config.Linear_Mapping = bool.Parse(Games.Game_List_Jobject["Steam"][game_id]["KAT_Config_" + Openvr_Driver.VR_Device_Now]["Linear_Mapping"].ToString());
                                            InSteamDriver.Turbo_Config.Mapping_Controller = (global::IxviLio.InSteamDriver.InSteamController)int.Parse(Games.Game_List_Jobject["Steam"][game_id]["KAT_Config_" + Openvr_Driver.VR_Device_Now]["InSteamController"].ToString());
                                            InSteamDriver.Turbo_Config.Direction_Datum = (global::IxviLio.InSteamDriver.DirectionDatum)int.Parse(Games.Game_List_Jobject["Steam"][game_id]["KAT_Config_" + Openvr_Driver.VR_Device_Now]["DirectionDatum"].ToString());
                                            InSteamDriver.Turbo_Config.Control_Method = (global::IxviLio.InSteamDriver.ControlMethod_Standard)int.Parse(Games.Game_List_Jobject["Steam"][game_id]["KAT_Config_" + Openvr_Driver.VR_Device_Now]["ControlMethod"].ToString());
                                            InSteamDriver.Turbo_Config.Mapping_Speed = float.Parse(Games.Game_List_Jobject["Steam"][game_id]["KAT_Config_" + Openvr_Driver.VR_Device_Now]["Mapping_Speed"].ToString());
                                            InSteamDriver.Turbo_Config.Notes = ComUtility.Game_Tips_Path + @"\" + int.Parse(Games.Game_List_Jobject["Steam"][game_id]["ID"].ToString()) + @"\" + int.Parse(Games.Game_List_Jobject["Steam"][game_id]["ID"].ToString()) + ".html";
                                        }
                                        else if (InSteamDriver.Turbo_Config.Config_Index == 0 && count > 0)
                                        {
                                            InSteamDriver.Turbo_Config.KAT = false;
                                            InSteamDriver.Turbo_Config.Config_Index = count;
                                            Games.Game_List_Jobject["Steam"][game_id]["Config_Index"] = InSteamDriver.Turbo_Config.Config_Index;
                                            InSteamDriver.Turbo_Config.Config_Name = Games.Game_List_Jobject["Steam"][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["Name"].ToString();
                                            InSteamDriver.Turbo_Config.Linear_Mapping = bool.Parse(Games.Game_List_Jobject["Steam"][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["Linear_Mapping"].ToString());
                                            InSteamDriver.Turbo_Config.Mapping_Controller = (global::IxviLio.InSteamDriver.InSteamController)int.Parse(Games.Game_List_Jobject["Steam"][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["InSteamController"].ToString());
                                            InSteamDriver.Turbo_Config.Direction_Datum = (global::IxviLio.InSteamDriver.DirectionDatum)int.Parse(Games.Game_List_Jobject["Steam"][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["DirectionDatum"].ToString());
                                            InSteamDriver.Turbo_Config.Control_Method = (global::IxviLio.InSteamDriver.ControlMethod_Standard)int.Parse(Games.Game_List_Jobject["Steam"][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["ControlMethod"].ToString());
                                            InSteamDriver.Turbo_Config.Mapping_Speed = float.Parse(Games.Game_List_Jobject["Steam"][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["Mapping_Speed"].ToString());
                                            InSteamDriver.Turbo_Config.Notes = Games.Game_List_Jobject["Steam"][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["Notes"].ToString();

                                        }
                                    }
                                    else
                                    {
                                        if (InSteamDriver.Turbo_Config.Config_Index > 1)
                                        {
                                            --InSteamDriver.Turbo_Config.Config_Index;
                                            Games.Game_List_Jobject[game_root][game_id]["Config_Index"] = InSteamDriver.Turbo_Config.Config_Index;
                                        }
                                        else if (InSteamDriver.Turbo_Config.Config_Index == count)
                                        {
                                            InSteamDriver.Turbo_Config.Config_Index = 1;
                                            Games.Game_List_Jobject[game_root][game_id]["Config_Index"] = InSteamDriver.Turbo_Config.Config_Index;
                                        }
                                        InSteamDriver.Turbo_Config.Config_Name = Games.Game_List_Jobject[game_root][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["Name"].ToString();
                                        InSteamDriver.Turbo_Config.Linear_Mapping = bool.Parse(Games.Game_List_Jobject[game_root][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["Linear_Mapping"].ToString());
                                        InSteamDriver.Turbo_Config.Mapping_Controller = (global::IxviLio.InSteamDriver.InSteamController)int.Parse(Games.Game_List_Jobject[game_root][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["InSteamController"].ToString());
                                        InSteamDriver.Turbo_Config.Direction_Datum = (global::IxviLio.InSteamDriver.DirectionDatum)int.Parse(Games.Game_List_Jobject[game_root][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["DirectionDatum"].ToString());
                                        InSteamDriver.Turbo_Config.Control_Method = (global::IxviLio.InSteamDriver.ControlMethod_Standard)int.Parse(Games.Game_List_Jobject[game_root][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["ControlMethod"].ToString());
                                        InSteamDriver.Turbo_Config.Mapping_Speed = float.Parse(Games.Game_List_Jobject[game_root][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["Mapping_Speed"].ToString());
                                        InSteamDriver.Turbo_Config.Notes = Games.Game_List_Jobject[game_root][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["Notes"].ToString();
                                    }
                                }
                            }
                        }
                    }
                    else if (step < 0)
                    {
                        if (InSteamDriver.Turbo_Config.Game_Index != string.Empty)
                        {
                            if (InSteamDriver.inSteamMappingCondition == InSteamDriver.inSteamMappingConditionType.Turbo)
                            {
                                for (; step < 0; step++)
                                {
                                    int game_id = int.Parse(InSteamDriver.Turbo_Config.Game_Index.Split('_')[1].ToString());
                                    string game_root = InSteamDriver.Turbo_Config.Game_Index.Split('_')[0];
                                    int count = Games.Game_List_Jobject[game_root][game_id]["Custom_Config"].Count();
                                    if (Games.Game_List_Jobject[game_root][game_id]["KAT"].ToString() == "1")
                                    {
                                        // Backward order for games with the preset: count, ..., 2,
                                        // 1, then 0 for the preset, then back to count. Example
                                        // with count 2 starting at 2: 1, then 0, then 2.
                                        if (InSteamDriver.Turbo_Config.Config_Index > 1)
                                        {
                                            InSteamDriver.Turbo_Config.KAT = false;
                                            --InSteamDriver.Turbo_Config.Config_Index;
                                            Games.Game_List_Jobject["Steam"][game_id]["Config_Index"] = InSteamDriver.Turbo_Config.Config_Index;
                                            InSteamDriver.Turbo_Config.Config_Name = Games.Game_List_Jobject["Steam"][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["Name"].ToString();
                                            InSteamDriver.Turbo_Config.Linear_Mapping = bool.Parse(Games.Game_List_Jobject["Steam"][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["Linear_Mapping"].ToString());
                                            InSteamDriver.Turbo_Config.Mapping_Controller = (global::IxviLio.InSteamDriver.InSteamController)int.Parse(Games.Game_List_Jobject["Steam"][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["InSteamController"].ToString());
                                            InSteamDriver.Turbo_Config.Direction_Datum = (global::IxviLio.InSteamDriver.DirectionDatum)int.Parse(Games.Game_List_Jobject["Steam"][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["DirectionDatum"].ToString());
                                            InSteamDriver.Turbo_Config.Control_Method = (global::IxviLio.InSteamDriver.ControlMethod_Standard)int.Parse(Games.Game_List_Jobject["Steam"][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["ControlMethod"].ToString());
                                            InSteamDriver.Turbo_Config.Mapping_Speed = float.Parse(Games.Game_List_Jobject["Steam"][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["Mapping_Speed"].ToString());
                                            InSteamDriver.Turbo_Config.Notes = Games.Game_List_Jobject["Steam"][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["Notes"].ToString();
                                        }
                                        else if (InSteamDriver.Turbo_Config.Config_Index == 1)
                                        {
                                            InSteamDriver.Turbo_Config.KAT = true;
                                            InSteamDriver.Turbo_Config.Config_Index = 0;
                                            Games.Game_List_Jobject[game_root][game_id]["Config_Index"] = InSteamDriver.Turbo_Config.Config_Index;
                                            InSteamDriver.Turbo_Config.Config_Name = "Pre-set";
                                            InSteamDriver.Turbo_Config.Linear_Mapping = bool.Parse(Games.Game_List_Jobject["Steam"][game_id]["KAT_Config_" + Openvr_Driver.VR_Device_Now]["Linear_Mapping"].ToString());
                                            InSteamDriver.Turbo_Config.Mapping_Controller = (global::IxviLio.InSteamDriver.InSteamController)int.Parse(Games.Game_List_Jobject["Steam"][game_id]["KAT_Config_" + Openvr_Driver.VR_Device_Now]["InSteamController"].ToString());
                                            InSteamDriver.Turbo_Config.Direction_Datum = (global::IxviLio.InSteamDriver.DirectionDatum)int.Parse(Games.Game_List_Jobject["Steam"][game_id]["KAT_Config_" + Openvr_Driver.VR_Device_Now]["DirectionDatum"].ToString());
                                            InSteamDriver.Turbo_Config.Control_Method = (global::IxviLio.InSteamDriver.ControlMethod_Standard)int.Parse(Games.Game_List_Jobject["Steam"][game_id]["KAT_Config_" + Openvr_Driver.VR_Device_Now]["ControlMethod"].ToString());
                                            InSteamDriver.Turbo_Config.Mapping_Speed = float.Parse(Games.Game_List_Jobject["Steam"][game_id]["KAT_Config_" + Openvr_Driver.VR_Device_Now]["Mapping_Speed"].ToString());
                                            InSteamDriver.Turbo_Config.Notes = ComUtility.Game_Tips_Path + @"\" + int.Parse(Games.Game_List_Jobject["Steam"][game_id]["ID"].ToString()) + @"\" + int.Parse(Games.Game_List_Jobject["Steam"][game_id]["ID"].ToString()) + ".html";
                                        }
                                        else if (InSteamDriver.Turbo_Config.Config_Index == 0 && count > 0)
                                        {
                                            // From the preset a backward step jumps to the last
                                            // custom config; the count > 0 test keeps a game with
                                            // no custom configs on the preset.
                                            InSteamDriver.Turbo_Config.KAT = false;
                                            InSteamDriver.Turbo_Config.Config_Index = count;
                                            Games.Game_List_Jobject["Steam"][game_id]["Config_Index"] = InSteamDriver.Turbo_Config.Config_Index;
                                            InSteamDriver.Turbo_Config.Config_Name = Games.Game_List_Jobject["Steam"][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["Name"].ToString();
                                            InSteamDriver.Turbo_Config.Linear_Mapping = bool.Parse(Games.Game_List_Jobject["Steam"][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["Linear_Mapping"].ToString());
                                            InSteamDriver.Turbo_Config.Mapping_Controller = (global::IxviLio.InSteamDriver.InSteamController)int.Parse(Games.Game_List_Jobject["Steam"][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["InSteamController"].ToString());
                                            InSteamDriver.Turbo_Config.Direction_Datum = (global::IxviLio.InSteamDriver.DirectionDatum)int.Parse(Games.Game_List_Jobject["Steam"][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["DirectionDatum"].ToString());
                                            InSteamDriver.Turbo_Config.Control_Method = (global::IxviLio.InSteamDriver.ControlMethod_Standard)int.Parse(Games.Game_List_Jobject["Steam"][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["ControlMethod"].ToString());
                                            InSteamDriver.Turbo_Config.Mapping_Speed = float.Parse(Games.Game_List_Jobject["Steam"][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["Mapping_Speed"].ToString());
                                            InSteamDriver.Turbo_Config.Notes = Games.Game_List_Jobject["Steam"][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["Notes"].ToString();
                                        }
                                    }
                                    else
                                    {
                                        // Without the preset the index only decreases while it is
                                        // above 1. At 1 it is reassigned only when count is also
                                        // 1, so with count 3 a backward step from 1 stays at 1 and
                                        // reloads config 1.
                                        if (InSteamDriver.Turbo_Config.Config_Index > 1)
                                        {
                                            --InSteamDriver.Turbo_Config.Config_Index;
                                            Games.Game_List_Jobject[game_root][game_id]["Config_Index"] = InSteamDriver.Turbo_Config.Config_Index;
                                        }
                                        else if (InSteamDriver.Turbo_Config.Config_Index == count)
                                        {
                                            InSteamDriver.Turbo_Config.Config_Index = 1;
                                            Games.Game_List_Jobject[game_root][game_id]["Config_Index"] = InSteamDriver.Turbo_Config.Config_Index;
                                        }
                                        InSteamDriver.Turbo_Config.Config_Name = Games.Game_List_Jobject[game_root][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["Name"].ToString();
                                        InSteamDriver.Turbo_Config.Linear_Mapping = bool.Parse(Games.Game_List_Jobject[game_root][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["Linear_Mapping"].ToString());
                                        InSteamDriver.Turbo_Config.Mapping_Controller = (global::IxviLio.InSteamDriver.InSteamController)int.Parse(Games.Game_List_Jobject[game_root][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["InSteamController"].ToString());
                                        InSteamDriver.Turbo_Config.Direction_Datum = (global::IxviLio.InSteamDriver.DirectionDatum)int.Parse(Games.Game_List_Jobject[game_root][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["DirectionDatum"].ToString());
                                        InSteamDriver.Turbo_Config.Control_Method = (global::IxviLio.InSteamDriver.ControlMethod_Standard)int.Parse(Games.Game_List_Jobject[game_root][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["ControlMethod"].ToString());
                                        InSteamDriver.Turbo_Config.Mapping_Speed = float.Parse(Games.Game_List_Jobject[game_root][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["Mapping_Speed"].ToString());
                                        InSteamDriver.Turbo_Config.Notes = Games.Game_List_Jobject[game_root][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["Notes"].ToString();
                                    }
                                }
                            }
                            else
                            {
                                // Reverse of the Turbo loop above: a negative step moves the index
                                // up here; it runs only when the mapping condition is not Turbo.
                                for (; step < 0; step++)
                                {
                                    int game_id = int.Parse(InSteamDriver.Turbo_Config.Game_Index.Split('_')[1].ToString());
                                    string game_root = InSteamDriver.Turbo_Config.Game_Index.Split('_')[0];
                                    int count = Games.Game_List_Jobject[game_root][game_id]["Custom_Config"].Count();
                                    if (Games.Game_List_Jobject[game_root][game_id]["KAT"].ToString() == "1")
                                    {
                                        if (InSteamDriver.Turbo_Config.Config_Index < count)
                                        {
                                            InSteamDriver.Turbo_Config.KAT = false;
                                            InSteamDriver.Turbo_Config.Config_Index++;
                                            Games.Game_List_Jobject["Steam"][game_id]["Config_Index"] = InSteamDriver.Turbo_Config.Config_Index;
                                            InSteamDriver.Turbo_Config.Config_Name = Games.Game_List_Jobject["Steam"][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["Name"].ToString();
                                            InSteamDriver.Turbo_Config.Linear_Mapping = bool.Parse(Games.Game_List_Jobject["Steam"][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["Linear_Mapping"].ToString());
                                            InSteamDriver.Turbo_Config.Mapping_Controller = (global::IxviLio.InSteamDriver.InSteamController)int.Parse(Games.Game_List_Jobject["Steam"][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["InSteamController"].ToString());
                                            InSteamDriver.Turbo_Config.Direction_Datum = (global::IxviLio.InSteamDriver.DirectionDatum)int.Parse(Games.Game_List_Jobject["Steam"][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["DirectionDatum"].ToString());
                                            InSteamDriver.Turbo_Config.Control_Method = (global::IxviLio.InSteamDriver.ControlMethod_Standard)int.Parse(Games.Game_List_Jobject["Steam"][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["ControlMethod"].ToString());
                                            InSteamDriver.Turbo_Config.Mapping_Speed = float.Parse(Games.Game_List_Jobject["Steam"][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["Mapping_Speed"].ToString());
                                            InSteamDriver.Turbo_Config.Notes = Games.Game_List_Jobject["Steam"][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["Notes"].ToString();
                                        }
                                        else if (InSteamDriver.Turbo_Config.Config_Index == count)
                                        {
                                            InSteamDriver.Turbo_Config.KAT = true;
                                            InSteamDriver.Turbo_Config.Config_Index = 0;
                                            Games.Game_List_Jobject[game_root][game_id]["Config_Index"] = InSteamDriver.Turbo_Config.Config_Index;
                                            InSteamDriver.Turbo_Config.Config_Name = "Pre-set";
                                            InSteamDriver.Turbo_Config.Linear_Mapping = bool.Parse(Games.Game_List_Jobject["Steam"][game_id]["KAT_Config_" + Openvr_Driver.VR_Device_Now]["Linear_Mapping"].ToString());
                                            InSteamDriver.Turbo_Config.Mapping_Controller = (global::IxviLio.InSteamDriver.InSteamController)int.Parse(Games.Game_List_Jobject["Steam"][game_id]["KAT_Config_" + Openvr_Driver.VR_Device_Now]["InSteamController"].ToString());
                                            InSteamDriver.Turbo_Config.Direction_Datum = (global::IxviLio.InSteamDriver.DirectionDatum)int.Parse(Games.Game_List_Jobject["Steam"][game_id]["KAT_Config_" + Openvr_Driver.VR_Device_Now]["DirectionDatum"].ToString());
                                            InSteamDriver.Turbo_Config.Control_Method = (global::IxviLio.InSteamDriver.ControlMethod_Standard)int.Parse(Games.Game_List_Jobject["Steam"][game_id]["KAT_Config_" + Openvr_Driver.VR_Device_Now]["ControlMethod"].ToString());
                                            InSteamDriver.Turbo_Config.Mapping_Speed = float.Parse(Games.Game_List_Jobject["Steam"][game_id]["KAT_Config_" + Openvr_Driver.VR_Device_Now]["Mapping_Speed"].ToString());
                                            InSteamDriver.Turbo_Config.Notes = ComUtility.Game_Tips_Path + @"\" + int.Parse(Games.Game_List_Jobject["Steam"][game_id]["ID"].ToString()) + @"\" + int.Parse(Games.Game_List_Jobject["Steam"][game_id]["ID"].ToString()) + ".html";
                                        }
                                    }
                                    else
                                    {
                                        if (InSteamDriver.Turbo_Config.Config_Index < count)
                                        {
                                            InSteamDriver.Turbo_Config.Config_Index++;
                                            Games.Game_List_Jobject[game_root][game_id]["Config_Index"] = InSteamDriver.Turbo_Config.Config_Index;
                                        }
                                        else if (InSteamDriver.Turbo_Config.Config_Index == count)
                                        {
                                            InSteamDriver.Turbo_Config.Config_Index = 1;
                                            Games.Game_List_Jobject[game_root][game_id]["Config_Index"] = InSteamDriver.Turbo_Config.Config_Index;
                                        }
                                        InSteamDriver.Turbo_Config.Config_Name = Games.Game_List_Jobject[game_root][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["Name"].ToString();
                                        InSteamDriver.Turbo_Config.Linear_Mapping = bool.Parse(Games.Game_List_Jobject[game_root][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["Linear_Mapping"].ToString());
                                        InSteamDriver.Turbo_Config.Mapping_Controller = (global::IxviLio.InSteamDriver.InSteamController)int.Parse(Games.Game_List_Jobject[game_root][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["InSteamController"].ToString());
                                        InSteamDriver.Turbo_Config.Direction_Datum = (global::IxviLio.InSteamDriver.DirectionDatum)int.Parse(Games.Game_List_Jobject[game_root][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["DirectionDatum"].ToString());
                                        InSteamDriver.Turbo_Config.Control_Method = (global::IxviLio.InSteamDriver.ControlMethod_Standard)int.Parse(Games.Game_List_Jobject[game_root][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["ControlMethod"].ToString());
                                        InSteamDriver.Turbo_Config.Mapping_Speed = float.Parse(Games.Game_List_Jobject[game_root][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["Mapping_Speed"].ToString());
                                        InSteamDriver.Turbo_Config.Notes = Games.Game_List_Jobject[game_root][game_id]["Custom_Config"][InSteamDriver.Turbo_Config.Config_Index - 1]["Notes"].ToString();

                                    }
                                }
                            }
                        }
                    }
                    // The request index is zeroed in the local struct, which is written back with
                    // isRead 1 at the end of the outer block.
                    objGameSetting.TurboConfigurationIndex = 0;
                    // Every mode except 2 stores Launch 0 in the mocap config, saves the file and
                    // calls Mocap_Launch(false); only mode 2 stores 1 and calls
                    // Mocap_Launch(true).
                    Config.WriteValue(ComUtility.MocapConfig_File, "MocapConfig/Launch", 0);
                    ComUtility.MocapConfig_File.Save(ComUtility.Mocap_Config_File_Path);
                    MocapDriver.Mocap_Launch(false);
                }
                else if (objGameSetting.CurrentGameMode == 1) //Global
                {
                    // Both branches leave the same Global values; they differ only in whether the
                    // mapping condition switches to Global after the fields are written, when
                    // coming from Turbo, or before them.
                    if (InSteamDriver.inSteamMappingCondition == InSteamDriver.inSteamMappingConditionType.Turbo)
                    {
                        // GlobalInSteamMode packs four 4-bit fields: bits 0-3 Control_Method, 4-7
                        // Mapping_Controller, 8-11 Direction_Datum, and bits 12-15, where 1 means
                        // Linear_Mapping. Example: 0x1203 gives linear true, datum 2, controller
                        // 0, method 3. The speed maps as (value + 5) / 10, so 5 gives 1.0 and 15
                        // gives 2.0.
                        InSteamDriver.Global_Config.Linear_Mapping = (objGameSetting.GlobalInSteamMode >> 12) % 16 == 1;
                        InSteamDriver.Global_Config.Mapping_Controller = (InSteamDriver.InSteamController)((objGameSetting.GlobalInSteamMode >> 4) % 16);
                        InSteamDriver.Global_Config.Direction_Datum = (InSteamDriver.DirectionDatum)((objGameSetting.GlobalInSteamMode >> 8) % 16);
                        InSteamDriver.Global_Config.Control_Method = (InSteamDriver.ControlMethod_Standard)(objGameSetting.GlobalInSteamMode % 16);
                        InSteamDriver.Global_Config.Mapping_Speed = ((float)objGameSetting.GlobalInSteamMappingSpeed + 5) / 10;
                        InSteamDriver.inSteamMappingCondition = InSteamDriver.inSteamMappingConditionType.Global;
                    }
                    else
                    {
                        InSteamDriver.inSteamMappingCondition = InSteamDriver.inSteamMappingConditionType.Global;
                        InSteamDriver.Global_Config.Linear_Mapping = (objGameSetting.GlobalInSteamMode >> 12) % 16 == 1;
                        InSteamDriver.Global_Config.Mapping_Controller = (InSteamDriver.InSteamController)((objGameSetting.GlobalInSteamMode >> 4) % 16);
                        InSteamDriver.Global_Config.Direction_Datum = (InSteamDriver.DirectionDatum)((objGameSetting.GlobalInSteamMode >> 8) % 16);
                        InSteamDriver.Global_Config.Control_Method = (InSteamDriver.ControlMethod_Standard)(objGameSetting.GlobalInSteamMode % 16);
                        InSteamDriver.Global_Config.Mapping_Speed = ((float)objGameSetting.GlobalInSteamMappingSpeed + 5) / 10;
                    }
                    Config.WriteValue(ComUtility.MocapConfig_File, "MocapConfig/Launch", 0);
                    ComUtility.MocapConfig_File.Save(ComUtility.Mocap_Config_File_Path);
                    MocapDriver.Mocap_Launch(false);
                }
                else if (objGameSetting.CurrentGameMode == 2)
                {
                    // Mode 2 is the only one that stores Launch 1 and starts mocap.
                    Config.WriteValue(ComUtility.MocapConfig_File, "MocapConfig/Launch", 1);
                    ComUtility.MocapConfig_File.Save(ComUtility.Mocap_Config_File_Path);
                    MocapDriver.Mocap_Launch(true);
                }
                else if (objGameSetting.CurrentGameMode == 3)//Off
                {
                    Config.WriteValue(ComUtility.MocapConfig_File, "MocapConfig/Launch", 0);
                    ComUtility.MocapConfig_File.Save(ComUtility.Mocap_Config_File_Path);
                    MocapDriver.Mocap_Launch(false);
                }
                else if (objGameSetting.CurrentGameMode == 4)
                {
                    Config.WriteValue(ComUtility.MocapConfig_File, "MocapConfig/Launch", 0);
                    ComUtility.MocapConfig_File.Save(ComUtility.Mocap_Config_File_Path);
                    MocapDriver.Mocap_Launch(false);
                }
                // isRead is set to 1 for every mode, including values with no branch, so an
                // unknown mode is consumed without any action.
                objGameSetting.isRead = 1;
                VR_Dashboard.RENRITRO_MemoryMap_GameSetting_VR.Map_Write(RENRITRO_MemoryMap.StructToBytes(objGameSetting, 0));
            }

            #endregion

            #region Mocap Argument
            VR_Dashboard.Mocap_Argument objMocap_Argument = new VR_Dashboard.Mocap_Argument();
            objMocap_Argument = (VR_Dashboard.Mocap_Argument)VR_Dashboard.RENRITRO_MemoryMap_Mocap_Argument_VR.Map_Read(typeof(VR_Dashboard.Mocap_Argument));
            // Same handshake as the settings request. The four values go into
            // MocapDriver.mocap_Config in memory only; Config_Load is where this class reads the
            // same fields from the mocap config file.
            if (objMocap_Argument.isRead == 0)
            {
                MocapDriver.mocap_Config.A = objMocap_Argument.Mocap_A;
                MocapDriver.mocap_Config.B = objMocap_Argument.Mocap_B;
                MocapDriver.mocap_Config.C = objMocap_Argument.Mocap_C;
                MocapDriver.mocap_Config.D = objMocap_Argument.Mocap_D;
                objMocap_Argument.isRead = 1;
                VR_Dashboard.RENRITRO_MemoryMap_Mocap_Argument_VR.Map_Write(RENRITRO_MemoryMap.StructToBytes(objMocap_Argument, 0));
            }
            #endregion

            // Taken at the end of every tick, so it reflects the latest value Flash_Timer_Tick has
            // set.
            IMU_SENSOR_FIRMWARE_ALREADY_Last = MocapDriver.IMU_SENSOR_FIRMWARE_ALREADY;
        }
        #endregion
        private void Page_Init()
        {
            Battery_Status_Edit(MotionDriver.Sensor.Wasit, Sensor_Status.Disconnect);
            Battery_Status_Edit(MotionDriver.Sensor.Left, Sensor_Status.Disconnect);
            Battery_Status_Edit(MotionDriver.Sensor.Right, Sensor_Status.Disconnect);
        }

        /// <summary>
        /// Form Flash Timer Tick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Flash_Timer_Tick(object sender, EventArgs e)
        {
            // Runs every 30 ms on the UI thread once Status_Form_Shown enables it, and returns at
            // once when SystemInfo.UserInteractive is false, skipping every step below. Otherwise
            // it derives the overall sensor status, handles a disabled device, updates status and
            // angle labels, moves the foot dots, repaints on a delay, answers a raise request from
            // shared memory and refreshes the firmware-update flags.
            if (!IxviLio.SystemInfo.UserInteractive) return;

            // 设置设备状态
            if (KATSDKInterfaceHelper.Receiver_status == 1 && (KATSDKInterfaceHelper.Compass_status == 1 || KATSDKInterfaceHelper.L_status == 1 || KATSDKInterfaceHelper.R_status == 1))
            {
                // Connected needs the receiver plus at least one of the three sensors; with no
                // sensor reporting, a stored left serial number gives Disconnected and a null or
                // empty one gives Unpaired.
                SystemInfo.c2SensorsStatus = SystemInfo.C2SensorsStatus.Connected;
            }
            else if (System_Info.Serial_Number_Left?.Length > 0)
            {
                SystemInfo.c2SensorsStatus = SystemInfo.C2SensorsStatus.Disconnected;
            }
            else
            {
                SystemInfo.c2SensorsStatus = SystemInfo.C2SensorsStatus.Unpaired;
            }
            if (Device_Is_Disable)
            {
                // Both timers stop first, so this path runs only once even while the modal dialog
                // below keeps the message loop pumping.
                Flash_Timer.Enabled = false;
                PC_VR_Dashboard_Synchronise_timer.Enabled = false;
                if (WindowState == FormWindowState.Minimized)
                {
                    // Setting TopMost true and then false raises the restored window without
                    // leaving it permanently on top.
                    TopMost = true;//窗体置于最前
                    SuspendLayout();
                    WindowState = FormWindowState.Normal;
                    Activate();
                    ShowInTaskbar = true;
                    ResumeLayout();
                    TopMost = false;
                }
                // TopMost is set twice around a 100 ms sleep on the UI thread before the dialog
                // opens; the kill request is made only after the dialog closes.
                TopMost = true;
                Thread.Sleep(100);
                TopMost = true;
                new RenlaVo.Tips_Form_Device_Disable().ShowDialog();
                ComUtility.Kill_Process(System.Diagnostics.Process.GetCurrentProcess().Id);
            }
            #region Battery_Status
            // Same precedence as the dashboard status: receiver off first, then a sensor status of
            // 0, then battery below 20. Battery_Status_Edit runs for all three sensors on every
            // tick, whether or not the state changed.
            if (KATSDKInterfaceHelper.Receiver_status == 0)
            {
                Battery_Status_Edit(MotionDriver.Sensor.Left, Sensor_Status.Disconnect);
                Battery_Status_Edit(MotionDriver.Sensor.Right, Sensor_Status.Disconnect);
                Battery_Status_Edit(MotionDriver.Sensor.Wasit, Sensor_Status.Disconnect);
            }
            else
            {
                if (KATSDKInterfaceHelper.L_status == 0)
                {
                    Battery_Status_Edit(MotionDriver.Sensor.Left, Sensor_Status.Disconnect);
                }
                else if (KATSDKInterfaceHelper.Left_Battery < 20)
                {
                    Battery_Status_Edit(MotionDriver.Sensor.Left, Sensor_Status.Low_Battery);
                }
                else
                {
                    Battery_Status_Edit(MotionDriver.Sensor.Left, Sensor_Status.Normal);
                }
                if (KATSDKInterfaceHelper.R_status == 0)
                {
                    Battery_Status_Edit(MotionDriver.Sensor.Right, Sensor_Status.Disconnect);
                }
                else if (KATSDKInterfaceHelper.Right_Battery < 20)
                {
                    Battery_Status_Edit(MotionDriver.Sensor.Right, Sensor_Status.Low_Battery);
                }
                else
                {
                    Battery_Status_Edit(MotionDriver.Sensor.Right, Sensor_Status.Normal);
                }
                if (KATSDKInterfaceHelper.Compass_status == 0)
                {
                    Battery_Status_Edit(MotionDriver.Sensor.Wasit, Sensor_Status.Disconnect);
                }
                else if (KATSDKInterfaceHelper.Waist_Battery < 20)
                {
                    Battery_Status_Edit(MotionDriver.Sensor.Wasit, Sensor_Status.Low_Battery);
                }
                else
                {
                    Battery_Status_Edit(MotionDriver.Sensor.Wasit, Sensor_Status.Normal);
                }
            }
            #endregion
            #region Direction

            // Convert.ToInt32 rounds a fractional angle to the nearest integer, with halves going
            // to the even neighbour, so 2.5 gives 2. Waist_Sensor_Yaw_Angle is the corrected yaw
            // that the update thread wraps into 0..360.
            label_HMD.Text = Convert.ToInt32(InSteamDriver.HMD).ToString() + "°";
            label_Waist.Text = Convert.ToInt32(Waist_Sensor_Yaw_Angle).ToString() + "°";

            #endregion

            #region Ankle
            int L_Roll = Convert.ToInt32(objextraInfoLoco.L_Roll);
            int R_Roll = Convert.ToInt32(objextraInfoLoco.R_Roll);
            int L_Pitch = Convert.ToInt32(objextraInfoLoco.L_Pitch);
            int R_Pitch = Convert.ToInt32(objextraInfoLoco.R_Pitch);
            // The labels take the angles before the disconnect reset below; for a disconnected
            // sensor Battery_Status_Edit has already hidden them, so the reset only returns that
            // foot's dot to the centre.
            label_L_Pitch.Text = L_Pitch.ToString() + "°";
            label_L_Roll.Text = L_Roll.ToString() + "°";
            label_R_Pitch.Text = R_Pitch.ToString() + "°";
            label_R_Roll.Text = R_Roll.ToString() + "°";
            if (KATSDKInterfaceHelper.L_status == 0)
            {
                L_Pitch = 0;
                L_Roll = 0;
            }
            if (KATSDKInterfaceHelper.R_status == 0)
            {
                R_Pitch = 0;
                R_Roll = 0;

            }

            // The test amounts to -Max_Limit < angle < Max_Limit. Integer division truncates
            // toward zero: a pitch of 7 gives 40 + 280 / 60 = 44, and -7 gives 36. An angle at or
            // beyond 60 in either direction leaves the previous coordinate in place.
            if ((L_Pitch >= 0 && L_Pitch < Max_Limit) || (L_Pitch < 0 && L_Pitch > -Max_Limit))
            {
                L_Foot.Y = 40 + (40 * L_Pitch / Max_Limit);
            }
            if ((L_Roll >= 0 && L_Roll < Max_Limit) || (L_Roll < 0 && L_Roll > -Max_Limit))
            {
                L_Foot.X = 40 + (40 * L_Roll / Max_Limit);
            }
            if ((R_Pitch >= 0 && R_Pitch < Max_Limit) || (R_Pitch < 0 && R_Pitch > -Max_Limit))
            {
                R_Foot.Y = 40 + (40 * R_Pitch / Max_Limit);
            }
            if ((R_Roll >= 0 && R_Roll < Max_Limit) || (R_Roll < 0 && R_Roll > -Max_Limit))
            {
                R_Foot.X = 40 + (40 * R_Roll / Max_Limit);
            }

            #endregion

            #region UI 更新频率
            // Duration makes the gap positive, so a clock set backwards still counts toward the
            // delay.
            DateTime oldTime = UIUpdateTime;
            DateTime newTime = System.DateTime.Now;
            TimeSpan ts1 = newTime.Subtract(oldTime);
            ts1 = ts1.Duration();
            if (ts1.TotalMilliseconds >= SystemInfo.UIUpdaeDelayTime)
            {
                panel_Left_Foot.Invalidate();
                panel_Right_Foot.Invalidate();
            }
            #endregion

            #region Form Control
            // The control map carries a raise request: after trailing NUL characters are trimmed,
            // the text "1" restores a minimized window or flashes TopMost on a visible one, and
            // writing "0" acknowledges it so the request is handled once.
            if (Encoding.UTF8.GetString(ComUtility.RENRITRO_MemoryMap_Control.Map_Read()).TrimEnd('\0').Equals("1"))
            {
                if (this.WindowState == FormWindowState.Minimized)
                {
                    TopMost = true;//窗体置于最前
                    this.SuspendLayout();
                    this.WindowState = FormWindowState.Normal;
                    this.Activate();
                    this.ShowInTaskbar = true;
                    this.ResumeLayout();
                    TopMost = false;
                }
                else
                {
                    TopMost = true;
                    TopMost = false;
                }
                ComUtility.RENRITRO_MemoryMap_Control.Map_Write("0");
            }
            #endregion
            #region Firmware Update Ready Check
            // For each device with a nonzero major version and a connected status, the ready flag
            // comes from the update check, and a failed lowest-version check requests a forced
            // update; a disconnected or unversioned device has its flag cleared.
            // IMU_SENSOR_FIRMWARE_ALREADY ends true only when none of the four flags is set.
            bool isForceUpdate = false;
            #region Left Sensor
            if (MotionDriver.Left_Version_Major != 0 && KATSDKInterfaceHelper.L_status == 1)
            {
                // The ready flags are recomputed on every 30 ms tick while each device stays
                // connected, so they follow version changes without any other trigger.
                System_Info.L_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.LEFT_FOOT);
                if (!System_Info.KAT_Device_Firmware_Lowst_Version_Check(System_Info.RENRITRO_SENSOR_TYPE.LEFT_FOOT))
                {
                    isForceUpdate = true;
                }
            }
            else
            {
                System_Info.L_Sensor_Version_Ready_Update = false;
            }
            #endregion
            #region Right Sensor
            if (MotionDriver.Right_Version_Major != 0 && KATSDKInterfaceHelper.R_status == 1)
            {
                System_Info.R_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.RIGHT_FOOT);
                if (!System_Info.KAT_Device_Firmware_Lowst_Version_Check(System_Info.RENRITRO_SENSOR_TYPE.RIGHT_FOOT))
                {
                    isForceUpdate = true;
                }
            }
            else
            {
                System_Info.R_Sensor_Version_Ready_Update = false;
            }
            #endregion
            #region Waist Sensor
            if (MotionDriver.Waist_Version_Major != 0 && KATSDKInterfaceHelper.Compass_status == 1)
            {
                System_Info.W_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.WAIST);
                if (!System_Info.KAT_Device_Firmware_Lowst_Version_Check(System_Info.RENRITRO_SENSOR_TYPE.WAIST))
                {
                    isForceUpdate = true;
                }
            }
            else
            {
                System_Info.W_Sensor_Version_Ready_Update = false;
            }
            #endregion
            #region Receiver Sensor
            if (MotionDriver.Receiver_Version_Major != 0 && KATSDKInterfaceHelper.Receiver_status == 1)
            {
                System_Info.Receiver_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.RECEIVER);
                if (!System_Info.KAT_Device_Firmware_Lowst_Version_Check(System_Info.RENRITRO_SENSOR_TYPE.RECEIVER))
                {
                    isForceUpdate = true;
                }
            }
            else
            {
                System_Info.Receiver_Sensor_Version_Ready_Update = false;
            }
            #endregion

            if (System_Info.L_Sensor_Version_Ready_Update ||
                System_Info.R_Sensor_Version_Ready_Update ||
                System_Info.W_Sensor_Version_Ready_Update ||
                System_Info.Receiver_Sensor_Version_Ready_Update)
            {
                MocapDriver.IMU_SENSOR_FIRMWARE_ALREADY = false;
            }
            else
            {
                MocapDriver.IMU_SENSOR_FIRMWARE_ALREADY = true;
            }
            // The forced-update dialog opens only while the form has focus. Flash_Timer is
            // disabled around it because ShowDialog keeps pumping messages, so further ticks would
            // otherwise run, and could open another dialog, while it is shown.
            if (isForceUpdate && this.Focused)//判断窗体是否获得焦点
            {
                Flash_Timer.Enabled = false;
                this.Activate();
                new RenlaVo.Firmware_Force_Update_Form().ShowDialog();
                Flash_Timer.Enabled = true;
            }
            #endregion
            // The title is set again on every tick, so a change made elsewhere lasts only until
            // the next tick.
            this.Text = "KAT Gateway";
        }
        /// <summary>
        /// 待机状态
        /// </summary>
        /// <param name="status"></param>
        private void Battery_Status_Edit(MotionDriver.Sensor Sensor, MotionDriver.Sensor_Status Status)
        {
            // Each sensor has three states. Normal shows the reading and hides both warning
            // labels, Low_Battery shows the reading plus the red low label, and Disconnect shows
            // only the disconnected label, also hiding the pitch and roll titles for an ankle. The
            // title moves left for Low_Battery only, for example English waist x from 101 to 34;
            // Normal and Disconnect share a position. Languages other than English and Japanese
            // keep the designer position, and an unmatched sensor or status changes nothing.
            if (Sensor == MotionDriver.Sensor.Wasit)
            {
                if (Status == Sensor_Status.Normal)
                {
                    if (System_Info.language == System_Info.Language.English)
                    {
                        label_Waist_Title.Location = new Point(101, 171);
                    }
                    else if (System_Info.language == System_Info.Language.Japanese)
                    {
                        label_Waist_Title.Location = new Point(120, 171);
                    }
                    label_Waist.Visible = true;
                    label_Waist_Low.Visible = false;
                    label_Waist_Disconnected.Visible = false;
                }
                else if (Status == Sensor_Status.Low_Battery)
                {
                    if (System_Info.language == System_Info.Language.English)
                    {
                        label_Waist_Title.Location = new Point(34, 171);
                    }
                    else if (System_Info.language == System_Info.Language.Japanese)
                    {
                        label_Waist_Title.Location = new Point(39, 171);
                    }
                    label_Waist.Visible = true;
                    label_Waist_Low.Visible = true;
                    label_Waist_Disconnected.Visible = false;
                }
                else if (Status == Sensor_Status.Disconnect)
                {
                    if (System_Info.language == System_Info.Language.English)
                    {
                        label_Waist_Title.Location = new Point(101, 171);
                    }
                    else if (System_Info.language == System_Info.Language.Japanese)
                    {
                        label_Waist_Title.Location = new Point(120, 171);
                    }
                    label_Waist.Visible = false;
                    label_Waist_Low.Visible = false;
                    label_Waist_Disconnected.Visible = true;
                }

            }
            else if (Sensor == MotionDriver.Sensor.Left)
            {
                if (Status == Sensor_Status.Normal)
                {
                    if (System_Info.language == System_Info.Language.English)
                    {
                        label_Left_Foot_Title.Location = new Point(77, 253);
                    }
                    else if (System_Info.language == System_Info.Language.Japanese)
                    {
                        label_Left_Foot_Title.Location = new Point(105, 253);
                    }
                    label_Left_Low.Visible = false;
                    label_Left_Disconnected.Visible = false;
                    label_Left_Pitch_Title.Visible = true;
                    label_Left_Roll_Title.Visible = true;
                    label_L_Pitch.Visible = true;
                    label_L_Roll.Visible = true;
                }
                else if (Status == Sensor_Status.Low_Battery)
                {
                    if (System_Info.language == System_Info.Language.English)
                    {
                        label_Left_Foot_Title.Location = new Point(10, 253);
                    }
                    else if (System_Info.language == System_Info.Language.Japanese)
                    {
                        label_Left_Foot_Title.Location = new Point(24, 253);
                    }
                    label_Left_Low.Visible = true;
                    label_Left_Disconnected.Visible = false;
                    label_Left_Pitch_Title.Visible = true;
                    label_Left_Roll_Title.Visible = true;
                    label_L_Pitch.Visible = true;
                    label_L_Roll.Visible = true;
                }
                else if (Status == Sensor_Status.Disconnect)
                {
                    if (System_Info.language == System_Info.Language.English)
                    {
                        label_Left_Foot_Title.Location = new Point(77, 253);
                    }
                    else if (System_Info.language == System_Info.Language.Japanese)
                    {
                        label_Left_Foot_Title.Location = new Point(105, 253);
                    }
                    label_Left_Low.Visible = false;
                    label_Left_Disconnected.Visible = true;
                    label_Left_Pitch_Title.Visible = false;
                    label_Left_Roll_Title.Visible = false;
                    label_L_Pitch.Visible = false;
                    label_L_Roll.Visible = false;
                }

            }
            else if (Sensor == MotionDriver.Sensor.Right)
            {
                if (Status == Sensor_Status.Normal)
                {
                    if (System_Info.language == System_Info.Language.English)
                    {
                        label_Right_Foot_Title.Location = new Point(62, 357);
                    }
                    else if (System_Info.language == System_Info.Language.Japanese)
                    {
                        label_Right_Foot_Title.Location = new Point(103, 357);
                    }
                    label_Right_Low.Visible = false;
                    label_Right_Disconnected.Visible = false;
                    label_Right_Pitch_Title.Visible = true;
                    label_Right_Roll_Title.Visible = true;
                    label_R_Pitch.Visible = true;
                    label_R_Roll.Visible = true;
                }
                else if (Status == Sensor_Status.Low_Battery)
                {
                    if (System_Info.language == System_Info.Language.English)
                    {
                        label_Right_Foot_Title.Location = new Point(-4, 357);
                    }
                    else if (System_Info.language == System_Info.Language.Japanese)
                    {
                        label_Right_Foot_Title.Location = new Point(20, 357);
                    }
                    label_Right_Low.Visible = true;
                    label_Right_Disconnected.Visible = false;
                    label_Right_Pitch_Title.Visible = true;
                    label_Right_Roll_Title.Visible = true;
                    label_R_Pitch.Visible = true;
                    label_R_Roll.Visible = true;
                }
                else if (Status == Sensor_Status.Disconnect)
                {
                    if (System_Info.language == System_Info.Language.English)
                    {
                        label_Right_Foot_Title.Location = new Point(62, 357);
                    }
                    else if (System_Info.language == System_Info.Language.Japanese)
                    {
                        label_Right_Foot_Title.Location = new Point(103, 357);
                    }
                    label_Right_Low.Visible = false;
                    label_Right_Disconnected.Visible = true;
                    label_Right_Pitch_Title.Visible = false;
                    label_Right_Roll_Title.Visible = false;
                    label_R_Pitch.Visible = false;
                    label_R_Roll.Visible = false;
                }
            }
        }

        /// <summary>
        /// Every 10 seconds, while vrserver runs and VR_Runtime_Interface allows the check, it
        /// copies the four sample collections into sets; if each holds exactly one distinct value,
        /// meaning every sample repeated unchanged, it logs a crash. An empty collection gives a
        /// count of 0 and no log. When vrserver is not running, every process named VR_Runtime is
        /// killed. Errors are logged and the loop goes on.
        /// </summary>
        private static void VR_Runtime_Sync_Thread()
        {
            while (SystemInfo.AllThread)
            {
                try
                {
                    if (System.Diagnostics.Process.GetProcessesByName("vrserver").Length > 0)
                    {
                        if (VR_Runtime_Interface.VR_Crash_Can_Check)
                        {
                            var set_Yaw_Left = new HashSet<double>(VR_Runtime_Interface.Yaw_Left);
                            var set_Yaw_Right = new HashSet<double>(VR_Runtime_Interface.Yaw_Right);
                            var set_HMD = new HashSet<double>(VR_Runtime_Interface.HMD);
                            var set_HMD_Height = new HashSet<double>(VR_Runtime_Interface.HMD_Height);
                            if (set_Yaw_Left.Count == 1)
                            {
                                if (set_Yaw_Right.Count == 1)
                                {
                                    if (set_HMD.Count == 1)
                                    {
                                        if (set_HMD_Height.Count == 1)
                                        {
                                            ComUtility.Gateway_Log.WriteLog(LogFile.Error, "VR Crash");
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // GetProcessesByName matches the process name without its .exe extension.
                        System.Diagnostics.Process[] procs_VR_Runtime = System.Diagnostics.Process.GetProcessesByName("VR_Runtime");
                        if (procs_VR_Runtime.Length > 0)
                        {
                            foreach (var p in procs_VR_Runtime)
                                p.Kill();
                        }
                    }
                }
                catch (Exception E)
                {
                    ComUtility.Gateway_Log.WriteLog(LogFile.Error, "VR_Runtime_Sync_Thread Error: " + E.ToString());
                }
                Thread.Sleep(ComUtility.Second * 10);
            }
        }

        /// <summary>
        /// Reads settings into static driver state: language first, then calibration, Mag_ offsets
        /// and correction matrix, serial numbers, VR device and the mocap values. Choosing Japanese
        /// switches the UI culture and re-applies resources, so controls must already exist. The
        /// calibration values are then pushed to KATCalibrationConfigHelper when a serial number is
        /// known.
        /// </summary>
        private void Config_Load()
        {
            InSteamDriver.Turbo_Data_Init();
            int language_i = 0;
            if (Config.ReadValue(ComUtility.Language_File, "LanguageConfig/Language", ref language_i))
            {
                if (language_i == 0)
                {
                    // Only 0 and 1 are handled; any other stored value, or a failed read, leaves
                    // System_Info.language as it was.
                    System_Info.language = System_Info.Language.English;
                }
                else if (language_i == 1)
                {
                    System_Info.language = System_Info.Language.Japanese;
                    // The culture is set on the current thread before ApplyResource, so the
                    // resource manager picks the localized values for that culture.
                    Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo(17);
                    ApplyResource();
                }
            }
            // These keys are read straight into the MotionDriver fields by reference, and
            // ReadValue's result is ignored for each of them.
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/L_Pitch_Dif", ref MotionDriver.T_L_Pitch_Calibration);
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/R_Pitch_Dif", ref MotionDriver.T_R_Pitch_Calibration);
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/L_Roll_Dif", ref MotionDriver.T_L_Roll_Calibration);
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/R_Roll_Dif", ref MotionDriver.T_R_Roll_Calibration);
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/Angle_Dif", ref MotionDriver.Compass_Angle_Calibration);
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/Mag_X_Offset", ref MotionDriver.MagOffset_X);
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/Mag_Y_Offset", ref MotionDriver.MagOffset_Y);
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/Mag_Z_Offset", ref MotionDriver.MagOffset_Z);
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/Mag_correct_m00", ref MotionDriver.correct_matrix[0, 0]);
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/Mag_correct_m01", ref MotionDriver.correct_matrix[0, 1]);
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/Mag_correct_m02", ref MotionDriver.correct_matrix[0, 2]);
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/Mag_correct_m10", ref MotionDriver.correct_matrix[1, 0]);
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/Mag_correct_m11", ref MotionDriver.correct_matrix[1, 1]);
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/Mag_correct_m12", ref MotionDriver.correct_matrix[1, 2]);
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/Mag_correct_m20", ref MotionDriver.correct_matrix[2, 0]);
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/Mag_correct_m21", ref MotionDriver.correct_matrix[2, 1]);
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/Mag_correct_m22", ref MotionDriver.correct_matrix[2, 2]);
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/Mag_correct_center_x", ref MotionDriver.correct_center[0]);
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/Mag_correct_center_y", ref MotionDriver.correct_center[1]);
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/Mag_correct_center_z", ref MotionDriver.correct_center[2]);
            // The stored receiver serial also seeds Serial_Number_Receiver_RealTime.
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/Receiver_SN", ref System_Info.Serial_Number_Receiver);
            System_Info.Serial_Number_Receiver_RealTime = System_Info.Serial_Number_Receiver;
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/Waist_SN", ref System_Info.Serial_Number_Waist);
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/L_SN", ref System_Info.Serial_Number_Left);
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/R_SN", ref System_Info.Serial_Number_Right);
            // Center is reused for both axes, so the Y read starts from the value just read for X.
            int Center = 0;
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/Mag_Angle_Center_X", ref Center);
            MotionDriver.Point_Center.X = Center;
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/Mag_Angle_Center_Y", ref Center);
            MotionDriver.Point_Center.Y = Center;

            // The Mag correction values reach the helper only when a serial number is known, keyed
            // by that serial.
            if (KATSDKInterfaceHelper.objPrisaVik.serialNumber?.Length > 0)
            {
                KATCalibrationConfigHelper.Mag_Calibration_Arguments_Set(KATSDKInterfaceHelper.objPrisaVik.serialNumber,
                    MotionDriver.correct_matrix[0, 0],
                    MotionDriver.correct_matrix[0, 1],
                    MotionDriver.correct_matrix[0, 2],
                    MotionDriver.correct_matrix[1, 0],
                    MotionDriver.correct_matrix[1, 1],
                    MotionDriver.correct_matrix[1, 2],
                    MotionDriver.correct_matrix[2, 0],
                    MotionDriver.correct_matrix[2, 1],
                    MotionDriver.correct_matrix[2, 2],

                    MotionDriver.correct_center[0],
                    MotionDriver.correct_center[1],
                    MotionDriver.correct_center[2],
                    MotionDriver.Point_Center.X,
                    MotionDriver.Point_Center.Y
                    );
            }

            // The stored calibration is pushed with Calibration_Flag false, so the dashboard tick
            // finds nothing pending until the flag is set again.
            KATCalibrationConfigHelper.CalibrationConfig calibrationConfig = new KATCalibrationConfigHelper.CalibrationConfig();
            calibrationConfig.T_L_Pitch_Calibration = MotionDriver.T_L_Pitch_Calibration;
            calibrationConfig.T_R_Pitch_Calibration = MotionDriver.T_R_Pitch_Calibration;
            calibrationConfig.T_L_Roll_Calibration = MotionDriver.T_L_Roll_Calibration;
            calibrationConfig.T_R_Roll_Calibration = MotionDriver.T_R_Roll_Calibration;
            calibrationConfig.Compass_Angle_Calibration = MotionDriver.Compass_Angle_Calibration;
            calibrationConfig.Calibration_Flag = false;
            if (KATSDKInterfaceHelper.objPrisaVik.serialNumber?.Length > 0)
            {
                KATCalibrationConfigHelper.SetCalibrationConfig(KATSDKInterfaceHelper.objPrisaVik.serialNumber, calibrationConfig);
            }
            // The device name starts as the current value, may be replaced from the config key,
            // which is spelled "VR_Deveice" and must stay so to match existing files, and is
            // applied only if Str_To_Openvr_Driver accepts it, which then also sets
            // VR_Device_Last.
            string VR_Device = Openvr_Driver.VR_Device_Now.ToString();
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/VR_Deveice", ref VR_Device);
            if (Openvr_Driver.Str_To_Openvr_Driver(VR_Device, ref Openvr_Driver.VR_Device_Now))
                Openvr_Driver.VR_Device_Last = Openvr_Driver.VR_Device_Now;
            // These are the same fields the dashboard tick overwrites from a mocap shared-memory
            // request.
            Config.ReadValue(ComUtility.MocapConfig_File, "MocapConfig/A", ref MocapDriver.mocap_Config.A);
            Config.ReadValue(ComUtility.MocapConfig_File, "MocapConfig/B", ref MocapDriver.mocap_Config.B);
            Config.ReadValue(ComUtility.MocapConfig_File, "MocapConfig/C", ref MocapDriver.mocap_Config.C);
            Config.ReadValue(ComUtility.MocapConfig_File, "MocapConfig/D", ref MocapDriver.mocap_Config.D);
        }



        /// <summary>
        /// Written about once a second by Receiver_HID_thread_event and read by
        /// Receiver_Update_thread_event to choose between reading data and stopping the listen.
        /// </summary>
        static bool isDeviceConnected = false;

        /// <summary>
        /// Starts a day in the past so the first status refresh runs on the first pass.
        /// </summary>
        static DateTime getDeviceConnectionStatusTime = DateTime.Now.AddDays(-1);

        /// <summary>
        /// Starts 3 seconds in the past, beyond the 1000 ms gap, so the first connection check also
        /// runs on the first pass.
        /// </summary>
        static DateTime getDeviceConnectedTime = DateTime.Now.AddMilliseconds(-3000);

        /// <summary>
        /// Each pass ends with a one-second sleep in finally, so errors cannot make it spin. The
        /// connection status refresh is skipped while pairing and otherwise runs once at least 2
        /// seconds have passed, which with the sleep means about every second pass; the connected
        /// check runs once at least 1 second has passed, including during pairing. Exceptions are
        /// printed and the loop goes on.
        /// </summary>
        private static void Receiver_HID_thread_event()
        {
            while (SystemInfo.AllThread)
            {
                try
                {
                    if (!KATSDKInterfaceHelper.IsPairing)
                    {

                        DateTime oldTime = getDeviceConnectionStatusTime;
                        DateTime newTime = System.DateTime.Now;
                        TimeSpan ts1 = newTime.Subtract(oldTime);
                        ts1 = ts1.Duration();
                        if (ts1.TotalMilliseconds >= ComUtility.Second * 2)
                        {
                            KATSDKInterfaceHelper.GetDeviceConnectionStatus();
                            getDeviceConnectionStatusTime = DateTime.Now;
                        }

                    }

                    DateTime oldTime1 = getDeviceConnectedTime;
                    DateTime newTime1 = System.DateTime.Now;
                    TimeSpan ts2 = newTime1.Subtract(oldTime1);
                    ts2 = ts2.Duration();
                    if (ts2.TotalMilliseconds >= 1000)
                    {
                        getDeviceConnectedTime = DateTime.Now;
                        //判断设备是否已连接
                        isDeviceConnected = KATSDKInterfaceHelper.IsDeviceConnected(KATSDKInterfaceHelper.objPrisaVik.serialNumber);
                    }

                }
                catch (Exception e)
                {
                    KATSDKInterfaceHelper.TestConsoleLine("Receiver_HID_thread_event err" + e.Message);
                }
                finally
                {
                    Thread.Sleep(ComUtility.Second);
                }
            }
        }

        /// <summary>
        /// Receiver Update Thread
        /// </summary>
        private static void Receiver_Update_thread_event()
        {
            // Runs every 5 ms under ComUtility.obj_firmware_lock, so code holding that lock pauses
            // data reading. Outside pairing it reads walk data when the device is connected and
            // listened to, starts a listen when nobody is listening, or stops one after a
            // disconnect; then it refreshes tracked-device data, the calibration check and the
            // corrected waist yaw. During pairing it only stops an active listen.
            while (SystemInfo.AllThread)
            {
                try
                {
                    lock (ComUtility.obj_firmware_lock)
                    {
                        #region Receiver到Pc通讯

                        // Copies the helper's connection result into MotionDriver on every pass,
                        // before the pairing test.
                        MotionDriver.Receiver_Hid_Result = KATSDKInterfaceHelper.loco_connect;

                        #endregion

                        if (KATSDKInterfaceHelper.IsPairing == false)
                        {
                            if (KATSDKInterfaceHelper.objPrisaVik.serialNumber != null)
                            {
                                // Refreshes the listen and busy flags on every pass before they
                                // are tested below.
                                KATSDKInterfaceHelper.GetDevices_Listen_Busy(true);

                                if (isDeviceConnected)
                                {
                                    KATSDKInterfaceHelper.Receiver_status = 1;

                                    if (KATSDKInterfaceHelper.isDeviceListen || KATSDKInterfaceHelper.isDeviceBusy)
                                    {
                                        // The per-sensor statuses come from the derived loco info,
                                        // while batteries and quaternions come straight from the
                                        // packet. Device slots are 0 for the waist, 1 for the left
                                        // foot and 2 for the right foot. Battery levels are scaled
                                        // by 100, so 0.57 becomes 57, the value the threshold of
                                        // 20 in both timers is compared against.
                                        KATSDKInterfaceHelper.GetWalkStatus(out objTreadMillData, KATSDKInterfaceHelper.objPrisaVik.serialNumber);

                                        objextraInfoLoco = KATSDKInterfaceHelper.GetExtraInfoLoco(objTreadMillData);
                                        KATSDKInterfaceHelper.Compass_status = objextraInfoLoco.Compass_Status;
                                        KATSDKInterfaceHelper.L_status = objextraInfoLoco.L_Status;
                                        KATSDKInterfaceHelper.R_status = objextraInfoLoco.R_Status;

                                        KATSDKInterfaceHelper.Waist_Battery = Convert.ToInt32(objTreadMillData.deviceDatas[0].batteryLevel * 100);
                                        KATSDKInterfaceHelper.Waist_Battery_Charge = objTreadMillData.deviceDatas[0].isBatteryCharging;

                                        KATSDKInterfaceHelper.Left_Battery = Convert.ToInt32(objTreadMillData.deviceDatas[1].batteryLevel * 100);
                                        KATSDKInterfaceHelper.Left_Battery_Charge = objTreadMillData.deviceDatas[1].isBatteryCharging;

                                        KATSDKInterfaceHelper.Right_Battery = Convert.ToInt32(objTreadMillData.deviceDatas[2].batteryLevel * 100);
                                        KATSDKInterfaceHelper.Right_Battery_Charge = objTreadMillData.deviceDatas[2].isBatteryCharging;

                                        KATSDKInterfaceHelper.Waist_Quaternion_W = (short)objTreadMillData.deviceDatas[0].dataChannelArray[16];
                                        KATSDKInterfaceHelper.Waist_Quaternion_X = (short)objTreadMillData.deviceDatas[0].dataChannelArray[17];
                                        KATSDKInterfaceHelper.Waist_Quaternion_Y = (short)objTreadMillData.deviceDatas[0].dataChannelArray[18];
                                        KATSDKInterfaceHelper.Waist_Quaternion_Z = (short)objTreadMillData.deviceDatas[0].dataChannelArray[19];
                                        KATSDKInterfaceHelper.Left_Quaternion_W = (short)objTreadMillData.deviceDatas[1].dataChannelArray[16];
                                        KATSDKInterfaceHelper.Left_Quaternion_X = (short)objTreadMillData.deviceDatas[1].dataChannelArray[17];
                                        KATSDKInterfaceHelper.Left_Quaternion_Y = (short)objTreadMillData.deviceDatas[1].dataChannelArray[18];
                                        KATSDKInterfaceHelper.Left_Quaternion_Z = (short)objTreadMillData.deviceDatas[1].dataChannelArray[19];
                                        KATSDKInterfaceHelper.Right_Quaternion_W = (short)objTreadMillData.deviceDatas[2].dataChannelArray[16];
                                        KATSDKInterfaceHelper.Right_Quaternion_X = (short)objTreadMillData.deviceDatas[2].dataChannelArray[17];
                                        KATSDKInterfaceHelper.Right_Quaternion_Y = (short)objTreadMillData.deviceDatas[2].dataChannelArray[18];
                                        KATSDKInterfaceHelper.Right_Quaternion_Z = (short)objTreadMillData.deviceDatas[2].dataChannelArray[19];
                                    }
                                    else if (!KATSDKInterfaceHelper.isDeviceListen && !KATSDKInterfaceHelper.isDeviceBusy)
                                    {
                                        if (!KATSDKInterfaceHelper.firstStartStartListen)
                                        {
                                            //休眠3秒，让其他程序先行启动监听，避免产生监听死锁
                                            Thread.Sleep(ComUtility.Second * 3);
                                        }

                                        //没有监听过

                                        //判断最新的监听和忙碌状态，防止状态在3秒内变化
                                        KATSDKInterfaceHelper.GetDevices_Listen_Busy(false);
                                        // The flags are re-read after the optional wait, and
                                        // listening starts only if the device is still neither
                                        // listened to nor busy; the thread then pauses a further
                                        // second.
                                        if (!KATSDKInterfaceHelper.isDeviceListen && !KATSDKInterfaceHelper.isDeviceBusy)
                                        {
                                            StartListen();
                                            Thread.Sleep(ComUtility.Second);
                                        }


                                    }


                                }
                                else
                                {
                                    // A disconnected device clears the receiver status, and an
                                    // active listen recorded in the master process map is stopped,
                                    // so after reconnection data reading begins again through
                                    // StartListen.
                                    KATSDKInterfaceHelper.Receiver_status = 0;


                                    //监测主程序是否监听 ， 然后停止监听
                                    if (KATSDKInterfaceHelper.RENRITRO_DRIVER_MASTER_PROCESS.Unmanaged_Read<KATSDKInterfaceHelper.MasterProcesses>().processes1 > 0)
                                    {
                                        KATSDKInterfaceHelper.TestConsoleLine("设备拔出断开监听");
                                        StopListen();
                                    }
                                    // After a disconnect the pass sleeps an extra second on top of
                                    // the final 5 ms, while still holding the firmware lock.
                                    System.Threading.Thread.Sleep(ComUtility.Second);
                                }

                            }

                            // Runs on every non-pairing pass, including when no serial number is
                            // known.
                            KATSDKInterfaceHelper.objTrackedDeviceData = KATSDKInterfaceHelper.Get_PRILELIOStatus();
                            //检测是否需要精准校准
                            KATSDKInterfaceHelper.CheckCalibration(System.Convert.ToSingle(InSteamDriver.HMD),
                                      System.Convert.ToSingle(objextraInfoLoco.Waist_Sensor_Yaw_Angle));
                            if (objTreadMillData.deviceDatas != null)
                            {
                                if (objTreadMillData.deviceDatas.Count() > 0)
                                {
                                    // A button press reported on the waist slot triggers the same
                                    // Calibration call as the calibration picture box.
                                    if (objTreadMillData.deviceDatas[0].btnPressed)
                                    {
                                        KATSDKInterfaceHelper.Calibration();
                                    }
                                }
                            }

                            // Yaw is wrapped once into 0 up to 360: a correction of 30 with a raw
                            // 350 gives 380, stored as 20; -20 with a raw 10 gives -10, stored as
                            // 350. Only one wrap is applied.
                            float correctedYaw = KATSDKInterfaceHelper.yawCorrection + objextraInfoLoco.Waist_Sensor_Yaw_Angle;
                            if (correctedYaw >= 360)
                            {
                                Waist_Sensor_Yaw_Angle = correctedYaw - 360;
                            }
                            else if (correctedYaw < 0)
                            {
                                Waist_Sensor_Yaw_Angle = correctedYaw + 360;
                            }
                            else
                            {
                                Waist_Sensor_Yaw_Angle = correctedYaw;
                            }
                        }
                        else
                        {
                            //配对进程执行，主程序监听要断开
                            //获取主程序状态，判断主程序是否还在监听，在监听的话，将其停止
                            if (KATSDKInterfaceHelper.RENRITRO_DRIVER_MASTER_PROCESS.Unmanaged_Read<KATSDKInterfaceHelper.MasterProcesses>().processes1 > 0)
                            {
                                KATSDKInterfaceHelper.TestConsoleLine("配对断开");
                                StopListen();
                            }
                            // During pairing each pass sleeps a second while holding the firmware
                            // lock.
                            System.Threading.Thread.Sleep(ComUtility.Second);
                        }
                    }
                }
                catch (Exception e)
                {
                    KATSDKInterfaceHelper.TestConsoleLine("Receiver_Update_thread_event err:" + e.Message);

                }
                finally
                {
                    // Every pass ends with a 5 ms sleep, also after an exception, so a failing
                    // read cannot spin the CPU.
                    System.Threading.Thread.Sleep(5);
                }
            }
        }
        /// <summary>
        /// 停止监听
        /// </summary>
        private static void StopListen()
        {
            //重置数据包变量状态
            objTreadMillData = new KATSDKInterfaceHelper.TreadMillData();
            //触发CreateMasterProcess 的 processes1 为 0
            KATSDKInterfaceHelper.StopListenDevice();
        }

        /// <summary>
        /// 监听设备传感器数据流
        /// </summary>
        private static void StartListen()
        {
            // A fresh packet replaces the old one before listening starts, so values from the
            // previous listen are not read again.
            objTreadMillData = new KATSDKInterfaceHelper.TreadMillData();
            //触发CreateMasterProcess 的 processes1 为 1
            KATSDKInterfaceHelper.StartListenDevice(false);
        }

        /// <summary>
        /// 上传游戏数记录
        /// </summary>
        private static void Records_Upload_thread_event()
        {
            // Each minute, when no record type is being saved, every .temp file in the record
            // folder is parsed as JSON and uploaded. A successful upload deletes the file and a
            // false result keeps it for the next pass. An exception while reading or uploading
            // deletes the file, so one that cannot be parsed is not retried, and it is logged
            // twice because Upload_Sucess stays false.
            while (SystemInfo.AllThread)
            {
                if (Directory.Exists(ComUtility.Record_Path))
                {
                    if (!(Games.Mocap_Record_Saving || Games.Global_Record_Saving || Games.Turbo_Record_Saving || Games.KeyBoard_Record_Saving || Games.Xinput_Record_Saving))
                    {
                        foreach (FileInfo fileInfo in new DirectoryInfo(ComUtility.Record_Path).GetFiles("*.temp"))
                        {
                            bool Upload_Sucess = false;
                            string Result_Message = string.Empty;
                            try
                            {
                                using (StreamReader sr = File.OpenText(fileInfo.FullName))
                                {
                                    using (JsonTextReader json_reader = new JsonTextReader(sr))
                                    {
                                        Upload_Sucess = Web_Service_Api.Interface_Record_write(JObject.Load(json_reader), ref Result_Message);
                                    }
                                }
                            }
                            catch (Exception E)
                            {
                                fileInfo.Delete();
                                ComUtility.Gateway_Log.WriteLog(LogFile.Error, fileInfo.Name + " Upload Fail:\r\n" + E.ToString());
                            }
                            if (Upload_Sucess)
                            {
                                fileInfo.Delete();
                                ComUtility.Gateway_Log.WriteLog(LogFile.Trace, fileInfo.Name + " Upload Sucess");
                            }
                            else
                            {
                                ComUtility.Gateway_Log.WriteLog(LogFile.Error, fileInfo.Name + " Upload Fail:\r\n" + Result_Message);
                            }
                        }
                    }
                }
                // The minute wait also applies when the folder is missing or a record is being
                // saved.
                Thread.Sleep(ComUtility.Minitue);
            }
        }

        private static void White_List_Check_thread_event()
        {
            // Checked hourly, with the receiver serial read afresh on each pass; the result only
            // sets Serial_Number_Receiver_IS_White_List.
            while (System_Info.Serial_Number_White_List_Open)
            {
                if (Web_Service_Api.Interface_White_List_Check(System_Info.Serial_Number_Receiver))
                {
                    System_Info.Serial_Number_Receiver_IS_White_List = true;
                }
                else
                {
                    System_Info.Serial_Number_Receiver_IS_White_List = false;
                }
                Thread.Sleep(ComUtility.Hour);
            }
        }
        /// <summary>
        ///  设置脚部位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_Left_Foot_Paint(object sender, PaintEventArgs e)
        {
            // The dot is a 12-pixel circle centred on L_Foot; at 40,40 its bounding box starts at
            // 34,34.
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            System.Drawing.Brush drawBrush = new SolidBrush(Color.White);
            g.FillEllipse(drawBrush, L_Foot.X - 6, L_Foot.Y - 6, 12, 12);
        }

        private void panel_Right_Foot_Paint(object sender, PaintEventArgs e)
        {
            // Same drawing as the left panel, centred on R_Foot.
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            System.Drawing.Brush drawBrush = new SolidBrush(Color.White);
            g.FillEllipse(drawBrush, R_Foot.X - 6, R_Foot.Y - 6, 12, 12);
        }


        #endregion

        #region 窗体重绘机制 防止花屏
        protected override CreateParams CreateParams
        {
            get
            {
                // The flag is OR'd into the base extended style, so every other style the base
                // class sets is kept.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000; //设置双缓冲
                return cp;
            }
        }
        protected override void WndProc(ref Message m)
        {
            // Zeroing WParam means the default handling no longer sees SC_CLOSE for close commands
            // from the title bar, system menu or Alt+F4, while the message itself still reaches
            // base.WndProc; closing from code is unaffected.
            if (m.Msg == WM_SYSCOMMAND && (int)m.WParam == SC_CLOSE) //截获OnClosing的WM_SYSCOMMAND消息并去除关闭按钮功能
            {
                m.WParam = IntPtr.Zero;
            }
            base.WndProc(ref m);
        }
        #endregion
        #region 其他窗体事件
        /// <summary>
        /// 窗口打开时，执行类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Status_Form_Shown(object sender, EventArgs e)
        {
            // Stores the location, then, if the device is busy while not listened to here and
            // deviceSource is 1, asks the user before starting a listen. It then launches three
            // background tasks, may show the first-run dialog, and enables Flash_Timer last, so no
            // UI tick runs while these dialogs are open.
            ComUtility.MainWindowsLocation = Location;
            //判断设备是否在被其他程序使用,如果是提示该设备正在使用
            KATSDKInterfaceHelper.GetDevices_Listen_Busy(false);
            if (!KATSDKInterfaceHelper.isDeviceListen && KATSDKInterfaceHelper.isDeviceBusy
                && KATSDKInterfaceHelper.objPrisaVik.deviceSource == 1)
            {

                // If the user confirms, listening starts here although the device reported busy.
                if (new global::RenlaVo.UI.Tips.Device_Is_In_Use_Hint().ShowDialog(SystemInfo.formParent) == DialogResult.OK)
                {
                    StartListen();
                }

            }


            //读取文件，显示使用体验计划详情
            Task.Run(() =>
            {
                try
                {
                    // Errors from reading the feedback file are ignored so they do not surface on
                    // the worker task.
                    ExperienceFeedbackManager.Read();
                }
                catch (Exception)
                {
                }
            });

            //上报版本，推送
            Task.Run(() =>
            {
                // Reports the version until the post returns true, retrying every minute after a
                // false result or an exception; the loop also ends once AllThread turns false.
                while (SystemInfo.AllThread)
                {
                    try
                    {
                        string fileVersion = Web_Service_Api.GetSoftVersion();
                        if (Web_Service_Api.Interface_Gateway_Grayscale_Feedback__Post(System_Info.Serial_Number_Receiver, fileVersion))
                            break;
                        else
                            Thread.Sleep(ComUtility.Minitue);
                    }
                    catch (Exception)
                    {
                        Thread.Sleep(ComUtility.Minitue);
                    }
                }
            });

            //获取灰度参数
            System.Object lock_ = new object();
            // Refreshes AutoUpdateHelper.ServerParam every 30 minutes for as long as AllThread is
            // true, waiting the same time after a failure.
            Task.Run(() =>
            {
                while (SystemInfo.AllThread)
                {
                    try
                    {
                        lock (lock_)
                        {
                            AutoUpdateHelper.ServerParam = Web_Service_Api.Interface_Gateway_Grayscale_Permissions_Get(System_Info.Serial_Number_Receiver);
                            Thread.Sleep(ComUtility.Minitue * 30);
                        }
                    }
                    catch (Exception)
                    {
                        Thread.Sleep(ComUtility.Minitue * 30);
                    }
                }
            });


            //首次开启，首先弹开配置视图窗口
            if (!System_Info.User_Experience_Exist())
            {
                // Shown only when no user-experience choice exists yet, and before Flash_Timer
                // starts.
                new global::RenlaVo.Tips_User_Experience_Plan(global::RenlaVo.User_Experience_Type.UI_First_Open).ShowDialog();
            }

            Flash_Timer.Enabled = true;
        }
        private void pictureBox_HMD_Offset_Click(object sender, EventArgs e)
        {
            new global::RenlaVo.HMD_Offset_Form().ShowDialog();
        }
        /// <summary>
        /// 语言转换
        /// </summary>
        private void ApplyResource()
        {
            // Re-applies resources for the current UI culture to each top-level control, to one
            // level of their children, for example pictureBox1 inside panel_bg, and then to the
            // form via "$this"; controls nested deeper are not reached. ApplyResources sets every
            // property stored for a name, so layout values such as location also come back from
            // the resources.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Home_Form_Loco_Main));
            foreach (Control ctl in Controls)
            {
                resources.ApplyResources(ctl, ctl.Name);
                if (ctl.HasChildren)
                {
                    foreach (Control ctlchild in ctl.Controls)
                    {
                        resources.ApplyResources(ctlchild, ctlchild.Name);
                    }
                }
            }
            resources.ApplyResources(this, "$this");
        }
        /// <summary>
        ///  窗体加载加载方法
        /// </summary>
        /// <param name="typeName"></param>
        /// <param name="parameterType"></param>
        /// <param name="parameter"></param>
        /// <param name="isShowDialog"></param>
        private void LoadPlugInForm(string typeName, ParameterType parameterType, bool parameter = false, bool isShowDialog = true)
        {
            // typeName holds a type name and an assembly file separated by a comma or semicolon,
            // such as "Some.Form, Plugin.dll". Type.GetType is tried first; if it finds nothing,
            // the file is loaded from the startup folder. Any failure, including a string without
            // a separator, ends in a message box.
            try
            {
                //将字符串按,或者;进行分割
                string[] s = typeName.Split(new char[2] { ',', ';' });
                //窗口名为字符串的第一个放入成员变量中
                string formName = s[0].Trim();
                //窗口所在程序集为字符串的第二个
                string assemblyName = s[1].Trim();
                //将该两个条目进行反射加载
                Assembly asm = Type.GetType(formName)?.Assembly ?? Assembly.LoadFrom(Path.Combine(Application.StartupPath, assemblyName));
                if (asm != null)
                {
                    Type type = asm.GetType(formName);
                    // The type is resolved again inside the chosen assembly; a null result fails
                    // inside LoadMdiForm and also ends in the message box.
                    LoadMdiForm(this, type, parameterType, isShowDialog, parameter);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 以模态 和非模态加载方法 业务窗体全部通过该方法显示
        /// </summary>
        /// <param name="mainDialog">父类窗体</param>
        /// <param name="formType">需要加载的窗体类型</param>
        /// <param name="parameterType">窗体传递参数类型</param>
        /// <param name="isShowDialog">是否模态显示</param>
        /// <param name="parameter">参数名</param>
        /// <returns></returns>
        public Form LoadMdiForm(Form mainDialog, Type formType, ParameterType parameterType, bool isShowDialog, bool parameter)
        {
            // For a modeless form an existing MDI child of the same type is reused and brought
            // forward, while a modal request always creates a new instance. ParameterType picks
            // the constructor: no arguments, this form, or this form plus the flag. The
            // constructor arguments use this form, not mainDialog.
            Form form = null;
            bool isHave = false;
            if (!isShowDialog)
            {
                //窗体已经打开状态，激活该窗口
                foreach (Form subForm in mainDialog.MdiChildren)
                {
                    if (subForm.GetType() == formType)
                    {
                        isHave = true;
                        form = subForm;
                        break;
                    }
                }
            }
            if (isHave == false || isShowDialog == true)//没打开或者模态打开
            {
                #region 根据窗体传递参数类型 加载窗体
                switch (parameterType)
                {
                    case ParameterType.CreateNull:
                        form = (Form)Activator.CreateInstance(formType);
                        break;
                    case ParameterType.CreateNative:
                        form = (Form)Activator.CreateInstance(formType, new object[] { this });
                        break;
                    case ParameterType.CreateNativeAndPara:
                        form = (Form)Activator.CreateInstance(formType, new object[] { this, parameter });
                        break;
                }
                #endregion
            }
            #region 显示窗体
            if (isShowDialog)
            {
                form.ShowDialog();
            }
            else
            {
                form.MdiParent = mainDialog;
                form.Show();
            }
            form.BringToFront();
            form.Activate();
            #endregion
            return form;
        }
        /// <summary>
        /// Tells the helper to stop the last listen, aborts the four worker threads, stops
        /// Flash_Timer and, when a serial number is known, writes processes1 = 0 into the master
        /// process map.
        /// </summary>
        private void Home_Form_Loco_Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            #region 触发CreateMasterProcess 的 processes1 为 0
            //触发CreateMasterProcess 的 processes1 为 0
            KATSDKInterfaceHelper.StopLastListenDevice();
            #endregion
            if (Receiver_HID_thread != null)
                Receiver_HID_thread.Abort();
            if (Receiver_Update_thread != null)
                Receiver_Update_thread.Abort();
            if (Game_Records_Upload_thread != null)
                Game_Records_Upload_thread.Abort();

            if (Serial_Number_White_List_Thread != null)
                Serial_Number_White_List_Thread.Abort();
            Flash_Timer.Enabled = false;
            if (KATSDKInterfaceHelper.objPrisaVik.serialNumber?.Length > 0)
            {
                // Writing 0 makes later tests of processes1 > 0 see no active listen.
                KATSDKInterfaceHelper.RENRITRO_DRIVER_MASTER_PROCESS.Unmanaged_Write<KATSDKInterfaceHelper.MasterProcesses>(new KATSDKInterfaceHelper.MasterProcesses()
                {
                    processes1 = 0,
                });
            }
        }
        #endregion

        #region 校准机制
        private void pictureBox_Calibration_Click(object sender, EventArgs e)
        {
            // Calibration runs only when a serial number is known, and the environment dialog
            // opens right after it.
            if (KATSDKInterfaceHelper.objPrisaVik.serialNumber?.Length > 0)
            {
                KATSDKInterfaceHelper.Calibration();
                new global::RenlaVo.Tips_Form_Environment_Fix(Sensor_Type.Loco, false).ShowDialog();
            }
        }
        #endregion
        #region Mouse_Hover
        /// <summary>
        /// Mouse进入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label_Default_MouseEnter(object sender, EventArgs e)
        {
            // Cursor is an ambient property, so setting it on the form also changes it over the
            // calibration picture box, whose own cursor is not set.
            this.Cursor = Cursors.Hand;
        }
        /// <summary>
        /// Mouse离开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label_Default_MouseLeave(object sender, EventArgs e)
        {
            // Restores the default cursor for the whole form when the pointer leaves the picture
            // box.
            this.Cursor = Cursors.Default;
        }
        #endregion
    }
}
