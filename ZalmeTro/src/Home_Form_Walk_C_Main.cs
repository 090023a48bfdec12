/*
 * Runs the main window for a walking-sensor setup. Background threads poll the receiver, read foot
 * and waist data, and add walk time and steps to WalkManager. Another loop turns those counters
 * into per-game session records, and a third uploads saved record files. On the UI thread, one
 * timer refreshes the status labels and foot dots every 30 ms, and another trades calibration,
 * haptic test requests and a status struct with a VR overlay through shared memory every 100 ms.
 * State is shared through static fields here and on helper classes, and session records are
 * guarded by the WalkManager.walkManagerUpdate lock. The constructor loads configs and game lists
 * before it starts the threads, Status_Form_Shown later turns on the UI refresh, and closing the
 * form aborts the threads and gives any open record one last settings snapshot.
 */
using IxviLio;
using RenlaVo;
using PrisaVik;
using RENRITRO_Helper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Text;
using System.IO;
using System.Globalization;
using System.Net.NetworkInformation;
using static IxviLio.SystemInfo;
using Gateway;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using IxviLio.User;

namespace ZalmeTro
{
    /// <summary>
    /// The worker loops below are static methods, so they can only reach static fields. Instance
    /// fields such as L_Foot and the controls are only touched from timer ticks and event handlers,
    /// which run on the UI thread.
    /// </summary>
    public class Home_Form_Walk_C_Main : Form
    {
        /// <summary>
        /// Last raw step count taken from the device. It acts as a change detector, not a total: a
        /// step is counted each time the device value differs from this one. Because it starts at 0
        /// and a device value of 0 is never counted, the first counted step needs a positive
        /// reading.
        /// </summary>
        private static long stepCount;
        /// <summary>
        /// Designer container that owns toolTip and Button_VR_Holo_Armview, which are both built
        /// with it in InitializeComponent. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel_Right_Foot;
        private System.Windows.Forms.Panel panel_Left_Foot;
        private System.Windows.Forms.Label label_HMD;
        private System.Windows.Forms.Label label_Waist;
        private System.Windows.Forms.Label label_L_Pitch;
        private System.Windows.Forms.Label label_L_Roll;
        private System.Windows.Forms.Label label_R_Pitch;
        private System.Windows.Forms.Label label_R_Roll;
        private System.Windows.Forms.Label label_HMD_Title;
        private System.Windows.Forms.Label label_Waist_Title;
        private System.Windows.Forms.Label label_Left_Foot_Title;
        private System.Windows.Forms.Label label_Left_Pitch_Title;
        private System.Windows.Forms.Label label_Left_Roll_Title;
        private System.Windows.Forms.Label label_Right_Roll_Title;
        private System.Windows.Forms.Label label_Right_Pitch_Title;
        private System.Windows.Forms.Label label_Right_Foot_Title;
        private System.Windows.Forms.Label label_Left_Low;
        private System.Windows.Forms.Label label_Left_Disconnected;
        private System.Windows.Forms.Label label_Right_Low;
        private System.Windows.Forms.Label label_Right_Disconnected;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel button_haptic;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox_Calibration;
        private System.Windows.Forms.Panel panel_bg;
        private System.Windows.Forms.PictureBox pictureBox_Armband_Icon;
        private System.Windows.Forms.PictureBox pictureBox2;
        private Gateway.RENRITRO_Gateway_Button_New Button_VR_Holo_Armview;
        private System.Windows.Forms.Label label_VR_Holo_Armview;
        private System.Windows.Forms.Label label_Heart_Rate_Value;
        private System.Windows.Forms.PictureBox pictureBox_Heart_Rate;
        private System.Windows.Forms.Panel panel_Vehicle_Battery_Border;
        private System.Windows.Forms.Label Heart_Rate_Value;

        /// <summary>
        /// Pixel position of the left foot dot inside panel_Left_Foot. (40, 40) is the point the
        /// angle mapping in Flash_Timer_Tick is centred on, so a foot at zero pitch and roll draws
        /// there. The overlay receives this point divided by the panel size.
        /// </summary>
        private Point L_Foot = new Point(40, 40);
        /// <summary>
        /// Pixel position of the right foot dot inside panel_Right_Foot. It starts at the same
        /// centre point (40, 40) and is updated and sent the same way as L_Foot.
        /// </summary>
        private Point R_Foot = new Point(40, 40);
        /// <summary>
        /// Angle bound used when mapping pitch and roll to dot offsets. An angle at or beyond plus
        /// or minus this value leaves the dot where it was, and 40 * angle / Max_Limit gives
        /// offsets of at most 39 pixels from the centre.
        /// </summary>
        int Max_Limit = 60;
        private static PrisaVik.UpdateDeviceModel objUpdateDeviceModel = new PrisaVik.UpdateDeviceModel();
        /// <summary>
        /// Time of the last data fetch. Receiver_Update_thread_event resets it each time it fetches
        /// walk data, and Flash_Timer_Tick reads it to decide whether to repaint the foot panels.
        /// The constructor resets it just before the threads start.
        /// </summary>
        private static DateTime UIUpdateTime = DateTime.Now;
        /// <summary>
        /// Last time a game id was seen running or a record was cut. DeviceWalkManager compares it
        /// against five hours to decide when to close a record that has had no running game for
        /// that long.
        /// </summary>
        private static DateTime DeviceWalkManagerTime = DateTime.Now;
        /// <summary>
        /// Controller settings of the current game. UpdateDeviceWalkManager replaces it with the
        /// matched game's or default settings and then copies its values into the record. Until the
        /// first replacement it holds a freshly constructed model.
        /// </summary>
        static PrisaVik.ControllerOptionsModel ObjControllerOptionsModel = new PrisaVik.ControllerOptionsModel();
        /// <summary>
        /// Global mapping settings of the current game. Like the other settings snapshots, it is
        /// reassigned by UpdateDeviceWalkManager and read right after to fill linearMapping,
        /// mappingController, directionSource, locomotionControl and runSource.
        /// </summary>
        static IxviLio.InSteamDriver.Global_Data Global_Config = new IxviLio.InSteamDriver.Global_Data();
        /// <summary>
        /// Haptic settings of the current game. UpdateDeviceWalkManager reassigns it and reads the
        /// vibration switch, strength and step-trigger level from it.
        /// </summary>
        static PrisaVik.HapticC2Model ObjHapticC2Model = new PrisaVik.HapticC2Model();
        /// <summary>
        /// Sitting and vehicle settings of the current game. UpdateDeviceWalkManager reassigns it
        /// and copies vehicleHub, isVehicle, speedMapping and roadRoughnessSimulation from it.
        /// </summary>
        static PrisaVik.SittingModel sittingModel = new PrisaVik.SittingModel();
        static bool Device_Is_Disable = false;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread, so Flash_Timer_Tick can write
        /// to controls directly without Invoke.
        /// </summary>
        private System.Windows.Forms.Timer Flash_Timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Created at field initialisation but only started in the constructor. new Thread makes a
        /// foreground thread, so it keeps the process alive until its loop sees
        /// SystemInfo.AllThread false or the thread is aborted in FormClosed.
        /// </summary>
        private Thread Receiver_HID_thread = new Thread(Receiver_HID_thread_event);
        /// <summary>
        /// Foreground thread for Receiver_Update_thread_event. It is started in the constructor's
        /// try block, so a failure to start it ends the process.
        /// </summary>
        private Thread Receiver_Update_thread = new Thread(Receiver_Update_thread_event);
        /// <summary>
        /// Foreground thread for Records_Upload_thread_event. It is started before the try block
        /// that guards the other thread starts, so a start failure here is not handled by that
        /// block's exit path.
        /// </summary>
        private Thread Game_Records_Upload_thread = new Thread(Records_Upload_thread_event);
        private System.Windows.Forms.Timer update_controller_data = new System.Windows.Forms.Timer();
        private System.Windows.Forms.Timer Turbo_Game_Check_timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Its Interval and Tick handler are set in the constructor, where it is enabled right
        /// away. The overlay sync therefore starts before the form is shown.
        /// </summary>
        private System.Windows.Forms.Timer PC_VR_Dashboard_Synchronise_timer = new System.Windows.Forms.Timer();
        private System.Windows.Forms.Timer Rotation_Calibration_Timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Foreground thread for DeviceWalkManager. It is started last of the three sensor threads,
        /// after the receiver threads that feed the statuses it reads.
        /// </summary>
        private Thread DeviceWalkManager_thread = new Thread(DeviceWalkManager);
        /// <summary>
        /// Pixel width of the armband battery bar at 100 percent. Flash_Timer_Tick scales it by the
        /// battery percentage.
        /// </summary>
        private int Battery_Max_Length = 16;
        /// <summary>
        /// Latest raw walk data from the device. The update thread overwrites it on each fetch, and
        /// StartListen and StopListen replace it with an empty instance. Its deviceDatas entries
        /// supply the battery levels, charge flags and button state.
        /// </summary>
        public static KATSDKInterfaceHelper.TreadMillData objTreadMillData = new KATSDKInterfaceHelper.TreadMillData();
        /// <summary>
        /// Derived data built from objTreadMillData on each fetch. It is the source of the foot
        /// angles, the step count, the sensor statuses and the raw waist yaw used by the UI, the
        /// overlay and the walk counters.
        /// </summary>
        public static KATSDKInterfaceHelper.extraInfoLoco objextraInfoWalkC = new KATSDKInterfaceHelper.extraInfoLoco();
        /// <summary>
        /// Set one day in the past so the first pass of Receiver_HID_thread_event is already past
        /// the 2-second interval and refreshes connection status at once.
        /// </summary>
        private static DateTime getDeviceConnectionStatusTime = DateTime.Now.AddDays(-1);
        /// <summary>
        /// Written about once a second by Receiver_HID_thread_event and read by
        /// Receiver_Update_thread_event. It starts false, so the update thread takes the
        /// disconnected branch until the first check reports a connection.
        /// </summary>
        private static bool isDeviceConnected = false;
        /// <summary>
        /// Set 3000 ms in the past so the first one-second connectivity check in the HID thread
        /// runs on its first pass.
        /// </summary>
        private static DateTime getDeviceConnectedTime = DateTime.Now.AddMilliseconds(-3000);
        /// <summary>
        /// End of the last walk time slice. It is set when the type is initialised, so the first
        /// slice is usually longer than a second and is counted as a nominal 15 ms.
        /// </summary>
        private static DateTime lastWalkTime = DateTime.Now;
        /// <summary>
        /// Lower speed bound, kept as 0. Speeds must be strictly above it to count, so a standing
        /// reading with zero speed adds no time and no steps.
        /// </summary>
        private static float speedMin = 0;

        /// <summary>
        /// Background loop, one pass every 50 ms while SystemInfo.AllThread holds, that opens,
        /// refreshes and closes the current WalkManager.GameRecord. All reads and writes happen
        /// under WalkManager.walkManagerUpdate, so other code that touches the record or the step
        /// counters has to take the same lock.
        /// </summary>
        private static void DeviceWalkManager()
        {
            // SystemInfo.AllThread is tested once per pass, so after it is cleared the loop ends
            // within one 50 ms sleep plus any wait for the lock.
            while (SystemInfo.AllThread)
            {
                // The sleep comes before the lock, so the lock is held only while the record is
                // updated, not during the wait.
                Thread.Sleep(50);
                // There is no try/catch in this loop. An exception thrown inside the lock, for
                // example from Convert.ToDateTime, leaves the while loop and ends this thread. The
                // lock statement still releases the monitor on the way out.
                lock (WalkManager.walkManagerUpdate)
                {
                    // A session record exists only while the receiver and both foot sensors report
                    // status 1. If any one of them drops, the else-if branch below closes the
                    // record.
                    if (KATSDKInterfaceHelper.Receiver_status == 1 && KATSDKInterfaceHelper.L_status == 1 && KATSDKInterfaceHelper.R_status == 1)
                    {
                        // Opening a record: it is filled with device, game and version data. It is
                        // added to GameRecordList right away, so later ticks update the same
                        // object that sits in the list.
                        if (WalkManager.GameRecord == null)
                        {
                            WalkManager.GameRecord = new PrisaVik.GameRecordModel();
                            // The "zzz" format writes the local UTC offset with sign, hours and
                            // minutes, such as "+02:00".
                            WalkManager.GameRecord.timeZone = DateTime.Now.ToString("zzz");
                            WalkManager.GameRecord.deviceType = (int)ComUtility.RENRITRODevice;
                            WalkManager.GameRecord.deviceName = ComUtility.GetDeviceName(ComUtility.RENRITRODevice);
                            // The game id captured here is compared with
                            // KATSDKInterfaceHelper.RunGameId on later ticks. A change in the
                            // running game closes this record.
                            WalkManager.GameRecord.gameId = KATSDKInterfaceHelper.RunGameId;
                            WalkManager.GameRecord.gameName = KATSDKInterfaceHelper.RunGameName;
                            // InitDeviceWalkManager resets the counters and gameStartTime before
                            // UpdateDeviceWalkManager copies them, so the new record starts from
                            // zero.
                            InitDeviceWalkManager();
                            UpdateDeviceWalkManager();
                            // Both version fields are filled only at open. UpdateDeviceWalkManager
                            // later refreshes inSteamVersion again but never gatewayVersion.
                            WalkManager.GameRecord.gatewayVersion = Web_Service_Api.GetSoftVersion();
                            WalkManager.GameRecord.inSteamVersion = KATSDKVersion.Injector_Renritro_Insteam_Steam_Version;
                            if (WalkManager.GameRecordList == null)
                                WalkManager.GameRecordList = new List<GameRecordModel>();
                            WalkManager.GameRecordList.Add(WalkManager.GameRecord);
                        }
                        else
                        {
                            // Ongoing record: the end time and totals are refreshed on every 50 ms
                            // tick. This way the record always holds the latest figures if it is
                            // closed suddenly.
                            WalkManager.GameRecord.gameEndTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            WalkManager.GameRecord.walkingSteps = Convert.ToInt32(WalkManager.WalkingSteps);
                            WalkManager.GameRecord.stepCount = Convert.ToInt32(WalkManager.WalkingSteps + WalkManager.RunningSteps);
                            // Distance uses a fixed 0.7 per step. For example, 1000 steps give a
                            // distance of 700.
                            WalkManager.GameRecord.distance = Convert.ToDecimal(WalkManager.GameRecord.stepCount * 0.7f);
                            // TotalMilliseconds, walkingTime and runningTime are the sums the
                            // update thread adds to for each accepted time slice. They are copied
                            // as they are.
                            WalkManager.GameRecord.totalMilliseconds = WalkManager.TotalMilliseconds;
                            WalkManager.GameRecord.walkingTime = WalkManager.walkingTime;
                            WalkManager.GameRecord.runningTime = WalkManager.runningTime;
                            WalkManager.GameRecord.totalCruiseTime = WalkManager.totalCruiseTime;
                            WalkManager.GameRecord.microOperationTime = WalkManager.microOperationTime;
                            WalkManager.GameRecord.runningSteps = Convert.ToInt32(WalkManager.RunningSteps);
                            // Both timestamps come from "yyyy-MM-dd HH:mm:ss" strings built with
                            // DateTime.Now. Convert.ToDateTime parses them with the current
                            // culture.
                            DateTime startDate = Convert.ToDateTime(WalkManager.GameRecord.gameStartTime);
                            // Convert.ToDateTime on a null string returns DateTime.MinValue.
                            // gameEndTime is set just above, so only gameStartTime could be
                            // missing here.
                            DateTime endDate = Convert.ToDateTime(WalkManager.GameRecord.gameEndTime);
                            // minutes is only set when the end is after the start. Otherwise it
                            // keeps its previous value, which is 0 on a fresh record.
                            // Convert.ToInt32 rounds, so 90 seconds gives 2.
                            if (endDate > startDate)
                            {
                                TimeSpan timeSpan = endDate - startDate;
                                WalkManager.GameRecord.minutes = Convert.ToInt32(timeSpan.TotalMinutes);
                            }
                            // time keeps only the start date, so the day check below compares
                            // calendar dates, not times. For example, a record started at 23:59
                            // and refreshed at 00:00 gives two different strings and is cut. For
                            // the user rule: if userInfo is null, the right side is null. A record
                            // holding an id is then cut, while a record whose userId is null is
                            // not.
                            string time = startDate.ToString("yyyy-MM-dd");
                            // The record is cut and a new one starts on the next tick if any of
                            // these holds: the running game changed, the calendar day changed,
                            // DeviceWalkManagerTime has not been refreshed for 5 hours, the record
                            // is longer than 300 minutes, or the logged-in user changed. The
                            // record stays in GameRecordList after being set to null.
                            if (KATSDKInterfaceHelper.RunGameId != WalkManager.GameRecord.gameId ||
                                time != endDate.ToString("yyyy-MM-dd") ||
                                DateTime.Now.Subtract(DeviceWalkManagerTime).Duration().TotalMilliseconds >= ComUtility.Hour * 5 ||
                                WalkManager.GameRecord.minutes > 300 ||
                                WalkManager.GameRecord.userId != UserManager.userInfo?.userId)
                            {

                                // Resetting the timer here keeps the 5-hour rule from firing again
                                // on the very next record.
                                DeviceWalkManagerTime = DateTime.Now;
                                // A final settings snapshot is taken before the record is
                                // released, because nothing writes to it afterwards.
                                UpdateDeviceWalkManager();
                                // Steps that the update thread adds between this cut and the next
                                // open are cleared by InitDeviceWalkManager when the next record
                                // opens, so they belong to no record. The next record opens on the
                                // first tick where all three statuses are 1 again.
                                WalkManager.GameRecord = null;
                            }
                        }
                    }
                    else if (WalkManager.GameRecord != null)
                    {
                        // Sensors were lost, so the record is finalised with the same field
                        // updates as above.
                        WalkManager.GameRecord.gameEndTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        WalkManager.GameRecord.walkingSteps = Convert.ToInt32(WalkManager.WalkingSteps);
                        WalkManager.GameRecord.stepCount = Convert.ToInt32(WalkManager.WalkingSteps + WalkManager.RunningSteps);
                        WalkManager.GameRecord.distance = Convert.ToDecimal(WalkManager.GameRecord.stepCount * 0.7f);
                        WalkManager.GameRecord.totalMilliseconds = WalkManager.TotalMilliseconds;
                        WalkManager.GameRecord.walkingTime = WalkManager.walkingTime;
                        WalkManager.GameRecord.runningTime = WalkManager.runningTime;
                        WalkManager.GameRecord.runningSteps = Convert.ToInt32(WalkManager.RunningSteps);
                        WalkManager.GameRecord.totalCruiseTime = WalkManager.totalCruiseTime;
                        WalkManager.GameRecord.microOperationTime = WalkManager.microOperationTime;
                        // gameStartTime and gameEndTime are parsed back from strings. A record's
                        // minutes therefore has whole-second precision, and it depends on the
                        // current culture reading the "yyyy-MM-dd HH:mm:ss" text.
                        DateTime startDate = Convert.ToDateTime(WalkManager.GameRecord.gameStartTime);
                        DateTime endDate = Convert.ToDateTime(WalkManager.GameRecord.gameEndTime);
                        TimeSpan timeSpan = endDate - startDate;
                        // The settings are only re-read when the duration is positive. A
                        // zero-length record is still released, but it is not refreshed here.
                        if (endDate > startDate)
                        {
                            WalkManager.GameRecord.minutes = Convert.ToInt32(timeSpan.TotalMinutes);
                            UpdateDeviceWalkManager();
                        }
                        // The closed record stays in GameRecordList. A new record opens only once
                        // the receiver and both feet report status 1 again.
                        WalkManager.GameRecord = null;
                    }
                    // This check runs after both branches above, so it only touches a record that
                    // is still open at the end of this tick.
                    if (WalkManager.GameRecord != null)
                    {
                        // With ?. a null serial number makes the comparison false, so only
                        // non-null serial numbers shorter than 5 characters are replaced with the
                        // current values.
                        if (WalkManager.GameRecord.leftSensorSn?.Length < 5)
                            WalkManager.GameRecord.leftSensorSn = System_Info.Serial_Number_Left;

                        if (WalkManager.GameRecord.rightSensorSn?.Length < 5)
                            WalkManager.GameRecord.rightSensorSn = System_Info.Serial_Number_Right;

                        if (WalkManager.GameRecord.waistSensorSn?.Length < 5)
                            WalkManager.GameRecord.waistSensorSn = System_Info.Serial_Number_Waist;
                    }

                    // While any game id is running, DeviceWalkManagerTime keeps moving forward.
                    // This means the 5-hour cut above only fires once no game id has been set for
                    // that long.
                    if (KATSDKInterfaceHelper.RunGameId?.Length > 0)
                    {
                        DeviceWalkManagerTime = DateTime.Now;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the sensor serial numbers, user, device id, HMD, vehicle usage times and the
        /// controller, haptic and sitting settings of the current game into GameRecord. It does
        /// nothing when there is no record. It also replaces the static settings objects
        /// (ObjControllerOptionsModel and the others) as a side effect.
        /// </summary>
        private static void UpdateDeviceWalkManager()
        {
            // The DeviceWalkManager callers hold walkManagerUpdate.
            // Home_Form_Walk_C_Main_FormClosed calls this after aborting the walk manager thread
            // and without taking the lock.
            if (WalkManager.GameRecord != null)
            {
                // The serial numbers are overwritten on every call, even with empty or short
                // values. DeviceWalkManager then replaces any that are shorter than five
                // characters on each tick while the record is open.
                WalkManager.GameRecord.leftSensorSn = System_Info.Serial_Number_Left;
                WalkManager.GameRecord.rightSensorSn = System_Info.Serial_Number_Right;
                WalkManager.GameRecord.waistSensorSn = System_Info.Serial_Number_Waist;
                // The receiver serial number can change at runtime, because
                // Receiver_HID_thread_event refreshes System_Info.Serial_Number_Receiver every 2 s
                // when a read succeeds.
                WalkManager.GameRecord.receiverSn = System_Info.Serial_Number_Receiver;
                // userId is only overwritten for a logged-in user with a non-empty id. After
                // logout the old id stays on the record, and the user check in DeviceWalkManager
                // then ends the session.
                if(UserManager.userInfo != null && UserManager.userInfo.userId?.Length > 0 && UserManager.userInfo.IsLogin)
                {
                    WalkManager.GameRecord.userId = UserManager.userInfo.userId;
                }
                // An MD5 hash of the machine id is stored, not the raw id.
                WalkManager.GameRecord.deviceId = ComUtility.MD5Encrypt(SystemInfo.GetDeviceId());
                // gamePlatform is refreshed on every call, and the HMD branch below reads the new
                // value.
                WalkManager.GameRecord.gamePlatform = System_Info.platformType;
                // Both platform branches do the same thing: the HMD name is only set when it is
                // not empty, so an earlier value is kept otherwise.
                if (WalkManager.GameRecord.gamePlatform == 2)
                {   
                    if(KATSDKInterfaceHelper.hmdName?.Length > 0) {
                        WalkManager.GameRecord.HMD = KATSDKInterfaceHelper.hmdName;
                    }
                }
                else
                {
                    if(KATSDKInterfaceHelper.hmdName?.Length > 0) {
                        WalkManager.GameRecord.HMD = KATSDKInterfaceHelper.hmdName;
                    }                                           
                }
                // inSteamVersion is written at open and again on every snapshot, so the record
                // holds the value current at its last update.
                WalkManager.GameRecord.inSteamVersion = KATSDKVersion.Injector_Renritro_Insteam_Steam_Version;
                // isPureChair only ever goes from 0 to 1 here and is never cleared. Once set
                // during a record, it stays set.
                if (WalkManager.GameRecord.isPureChair == 0)
                {
                    // Three conditions must hold together: the sitting model's VRCharSwitch from
                    // SystemInfo is off, the vehicle link reports comStaus, and isDown is set.
                    // Note that this reads SystemInfo.sittingModel, not the local sittingModel
                    // field chosen further down.
                    if (SystemInfo.sittingModel.VRCharSwitch == false && VehicleUSBHelper.comStaus && VehicleUSBHelper.isDown)
                    {
                        WalkManager.GameRecord.isPureChair = 1;
                    }
                }
                // sittingTime and pureChairTime are copied as totals. InitDeviceWalkManager reset
                // them when this record opened.
                WalkManager.GameRecord.sittingTime = WalkManager.sittingTime;
                WalkManager.GameRecord.pureChairTime = WalkManager.pureChairTime;
                // Each vehicle flag (pure chair, compact car, heavy vehicle, aircraft, mount)
                // becomes 1 as soon as its time is positive, and is never reset to 0 within the
                // record.
                if (WalkManager.GameRecord.pureChairTime > 0)
                {
                    WalkManager.GameRecord.isPureChair = 1;
                }
                WalkManager.GameRecord.compactCarUseTime = WalkManager.compactCarUseTime;
                if (WalkManager.GameRecord.compactCarUseTime > 0)
                {
                    WalkManager.GameRecord.isCompactCar = 1;
                }
                WalkManager.GameRecord.heavyVehicleUseTime = WalkManager.heavyVehicleUseTime;
                if (WalkManager.GameRecord.heavyVehicleUseTime > 0)
                {
                    WalkManager.GameRecord.isHeavyVehicle = 1;
                }

                WalkManager.GameRecord.aircraftTime = WalkManager.aircraftTime;
                if (WalkManager.GameRecord.aircraftTime > 0)
                {
                    WalkManager.GameRecord.isAircraft = 1;
                }
                WalkManager.GameRecord.mountTime = WalkManager.mountTime;
                if (WalkManager.GameRecord.mountTime > 0)
                {
                    WalkManager.GameRecord.isMount = 1;
                }
                // Settings are looked up in this order: a Steam game whose numeric ID as a string
                // equals gameId, then a custom game whose lowercased exe name without ".exe"
                // equals gameName, then GameList.Default.
                if (System_Info.GameList != null && System_Info.GameList.SteamGame != null)
                {
                    // steamGame is declared null and then set by Find. Find returns null when no
                    // entry matches, which leads to the custom-game lookup.
                    SteamGameModel steamGame = null;
                    // 如果steamGame控制器设置存在，采用steamGame控制器设置
                    steamGame = System_Info.GameList.SteamGame.Find(a => a.ID.ToString() == WalkManager.GameRecord.gameId);
                    if (steamGame != null)
                    {
                        ObjControllerOptionsModel = steamGame.ControllerOptions;
                        Global_Config = steamGame.GlobalConfig;
                        ObjHapticC2Model = steamGame.HapticC2;
                        sittingModel = steamGame.Sitting;
                    }
                    else if (System_Info.GameList.CustomGame != null)
                    {
                        // The exe name is lowercased but gameName is not, so a gameName with
                        // capital letters never matches and the defaults are used.
                        CustomGameModel customGame = System_Info.GameList.CustomGame.Find(a => Path.GetFileName(a.Path).Replace(".exe", "").ToLower() == WalkManager.GameRecord.gameName);
                        if (customGame != null)
                        {
                            ObjControllerOptionsModel = customGame.ControllerOptions;
                            Global_Config = customGame.GlobalConfig;
                            ObjHapticC2Model = customGame.HapticC2;
                            sittingModel = customGame.Sitting;
                        }
                        else
                        {
                            // Every fallback reads GameList.Default, so a GameList that loads
                            // without a Default entry throws a NullReferenceException here.
                            ObjControllerOptionsModel = System_Info.GameList.Default.ControllerOptions;
                            Global_Config = System_Info.GameList.Default.GlobalConfig;
                            ObjHapticC2Model = System_Info.GameList.Default.HapticC2;
                            sittingModel = System_Info.GameList.Default.Sitting;
                        }
                    }
                    else
                    {
                        ObjControllerOptionsModel = System_Info.GameList.Default.ControllerOptions;
                        Global_Config = System_Info.GameList.Default.GlobalConfig;
                        ObjHapticC2Model = System_Info.GameList.Default.HapticC2;
                        sittingModel = System_Info.GameList.Default.Sitting;
                    }
                }
                else if (System_Info.GameList != null)
                {
                    // This fallback runs when SteamGame is null but GameList exists, and reads
                    // GameList.Default.
                    ObjControllerOptionsModel = System_Info.GameList.Default.ControllerOptions;
                    // When GameList itself is null, none of the four settings fields is touched.
                    // The record then gets whatever settings the previous call or the field
                    // initialisers left.
                    Global_Config = System_Info.GameList.Default.GlobalConfig;
                    ObjHapticC2Model = System_Info.GameList.Default.HapticC2;
                    sittingModel = System_Info.GameList.Default.Sitting;
                }
                // Numeric settings are stored as strings. Speeds and sensitivities with "0.00"
                // keep two decimals, for example 1.5 becomes "1.50".
                WalkManager.GameRecord.walkingSpeed = ObjControllerOptionsModel.Motion_Mapping_Speed.ToString("0.00");
                // Plain ToString() keeps the value's own formatting, unlike the "0.00" fields.
                // Both forms use the current culture's decimal separator.
                WalkManager.GameRecord.walkingSensitivity = ObjControllerOptionsModel.Forward_Sensitivity.ToString();
                // forward is taken from Back_Fun, the same source as back on the line below.
                WalkManager.GameRecord.forward = Convert.ToInt32(ObjControllerOptionsModel.Back_Fun);
                WalkManager.GameRecord.sideshift = Convert.ToInt32(ObjControllerOptionsModel.Lateral_Fun);
                WalkManager.GameRecord.cruise = Convert.ToInt32(ObjControllerOptionsModel.CCS_Fun);
                WalkManager.GameRecord.back = Convert.ToInt32(ObjControllerOptionsModel.Back_Fun);
                // Lateral sensitivity uses the two-decimal format, while the back sensitivity on
                // the next line does not.
                WalkManager.GameRecord.sideshiftSensitivity = ObjControllerOptionsModel.Lateral_Sensitivity.ToString("0.00");
                WalkManager.GameRecord.backSensitivity = ObjControllerOptionsModel.Back_Sensitivity.ToString();
                // The VRCharSwitch of the selected game's settings is stored as 1 or 0. This
                // differs from the SystemInfo.sittingModel used for isPureChair above.
                WalkManager.GameRecord.vehicleHub = sittingModel.VRCharSwitch ? 1 : 0;
                // VRCharSitting is stored as its underlying integer value.
                WalkManager.GameRecord.isVehicle = (int)sittingModel.VRCharSitting;
                WalkManager.GameRecord.speedMapping = sittingModel.VehicleSpeed.ToString("0.00");
                WalkManager.GameRecord.roadRoughnessSimulation = sittingModel.RRSimulation.ToString("0.00");
                // The boolean is stored as the text "1" or "0", while vibrationSwitch below stores
                // the same kind of flag as an int.
                WalkManager.GameRecord.linearMapping = Global_Config.Linear_Mapping ? "1" : "0";
                // Enum settings are stored as their integer value in string form.
                WalkManager.GameRecord.mappingController = ((int)Global_Config.Mapping_Controller).ToString();
                WalkManager.GameRecord.directionSource = ((int)Global_Config.Direction_Datum).ToString();
                WalkManager.GameRecord.locomotionControl = ((int)Global_Config.Control_MethodTwo).ToString();
                // runSource is the only enum setting stored as an int rather than a string.
                WalkManager.GameRecord.runSource = (int)Global_Config.Sprint_Source;
                // Only the controller-driven haptic level goes into vibrationStrength. The
                // lateral, backward and cruise levels used by the haptic test are not recorded.
                WalkManager.GameRecord.vibrationSwitch = ObjHapticC2Model.Haptic_Moudle_Enable ? 1 : 0;
                WalkManager.GameRecord.vibrationStrength = ObjHapticC2Model.Haptic_Module_by_VR_Controller_Level.ToString();
                // triggerBySteps is copied as it is from Haptic_Module_by_Walk_Level, without a
                // string conversion.
                WalkManager.GameRecord.triggerBySteps = ObjHapticC2Model.Haptic_Module_by_Walk_Level;
                // totalForwardTime is the only counter copied here rather than in the per-tick
                // refresh. The record sees its value only when a snapshot is taken: at open, when
                // the record is cut or closed, and on form close.
                WalkManager.GameRecord.totalForwardTime = WalkManager.totalForwardTime;
            }
        }

        /// <summary>
        /// Marks the start of a new record and sets all WalkManager counters to zero. It requires
        /// GameRecord to be non-null, and it is called under the walk manager lock.
        /// </summary>
        private static void InitDeviceWalkManager()
        {
            // Only gameStartTime is written here. gameEndTime stays null until the next tick of
            // DeviceWalkManager refreshes the record.
            WalkManager.GameRecord.gameStartTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            WalkManager.RunningSteps = 0;
            WalkManager.WalkingSteps = 0;
            WalkManager.Distance = 0M;
            WalkManager.TotalMilliseconds = 0;
            WalkManager.walkingTime = 0;
            WalkManager.runningTime = 0;
            WalkManager.sittingTime = 0;
            // This resets the WalkManager counter flag. GameRecord.isPureChair is a separate field
            // that starts at its default on the new record.
            WalkManager.isPureChair = 0;
            WalkManager.pureChairTime = 0;
            WalkManager.compactCarUseTime = 0;
            WalkManager.heavyVehicleUseTime = 0;
            WalkManager.aircraftTime = 0;
            WalkManager.mountTime = 0;
            // totalForwardTime, totalCruiseTime and microOperationTime are reset here too, so
            // every counter copied into the record starts from zero.
            WalkManager.totalForwardTime = 0;
            WalkManager.totalCruiseTime = 0;
            WalkManager.microOperationTime = 0;
        }

        /// <summary>
        /// Startup order matters here. The device type is set first, configs are loaded or
        /// restored, game lists are synchronised, firmware files are copied, timers are started,
        /// and then the worker threads are started. The threads read the config and serial numbers
        /// loaded above.
        /// </summary>
        public Home_Form_Walk_C_Main()
        {
            // While this flag is true, the update thread skips its 3-second wait before it
            // re-checks the listen state and calls StartListen.
            KATSDKInterfaceHelper.firstStartStartListen = true;
            // This must come first. Config_Load only reads haptic settings for walk_c, and
            // DeviceWalkManager stores this device type and name in each record.
            ComUtility.RENRITRODevice = ComUtility.RENRITRODeviceType.walk_c;

            // This runs before AllThread is set and before the form is built, so the listen and
            // busy flags are already known when the threads start.
            KATSDKInterfaceHelper.GetDevices_Listen_Busy();
            // Every background loop and background task tests this flag. It has to be true before
            // any of them starts, or they would exit on their first check.
            SystemInfo.AllThread = true;
            // The controls must exist before Config_Load can call ApplyResource, and before
            // Page_Init and the tooltip setup touch them.
            InitializeComponent();
            // yawCorrection is added to the raw waist yaw in the update thread, so it starts at
            // zero before any data arrives.
            KATSDKInterfaceHelper.yawCorrection = 0.0f;
            // A missing config is created with defaults and then loaded below like an existing
            // one.
            if (!File.Exists(ComUtility.Device_Config_File_Walk_C_Path))
            {
                ComUtility.Gateway_Log.WriteLog(LogFile.Trace, "Decive Config Walk C Not Found");
                Config.DeviceConfig_Walk_C_Create(ComUtility.Device_Config_File_Walk_C_Path);
                ComUtility.Gateway_Log.WriteLog(LogFile.Trace, "Device Create Config Walk C Sucess");
            }
            if (!File.Exists(ComUtility.Language_Config_File_Path))
            {
                ComUtility.Gateway_Log.WriteLog(LogFile.Trace, "Language Config Not Found");
                Config.LanguageConfigCreate(ComUtility.Language_Config_File_Path);
                ComUtility.Gateway_Log.WriteLog(LogFile.Trace, "Language Create Config Sucess");
            }
            // Each config is loaded and then backed up. If loading fails, the backup is restored
            // and loaded again. If even that throws, the outer catch rebuilds both configs from
            // defaults.
            try
            {
                try
                {
                    // The load goes into the shared ComUtility.DeviceConfig_File document that
                    // Config_Load and the calibration sync read and write later.
                    ComUtility.DeviceConfig_File.Load(ComUtility.Device_Config_File_Walk_C_Path);
                    // The backup is only written after a successful load, so a broken file never
                    // replaces a good backup.
                    Config.Config_Backup(ComUtility.Device_Config_File_Walk_C_Path, ComUtility.Backup_Config_Device_Config_File_Walk_C_Path);
                }
                catch (Exception ex)
                {
                    ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Device_Config_File_Walk_C_Path load Error:\r\n" + ex.ToString());
                    ComUtility.Gateway_Log.WriteLog(LogFile.Trace, "Device_Config_File_Walk_C_Path Restore");
                    // If the restored backup also fails to load, the exception leaves this inner
                    // catch and reaches the outer catch, which rebuilds both configs.
                    Config.Config_Restore(ComUtility.Backup_Config_Device_Config_File_Walk_C_Path, ComUtility.Device_Config_File_Walk_C_Path);
                    ComUtility.DeviceConfig_File.Load(ComUtility.Device_Config_File_Walk_C_Path);
                }
                try
                {
                    ComUtility.Language_File.Load(ComUtility.Language_Config_File_Path);
                    // The language file follows the same pattern: back up only after a good load,
                    // and restore and reload on failure.
                    Config.Config_Backup(ComUtility.Language_Config_File_Path, ComUtility.Backup_Language_Config_File_Path);
                }
                catch (Exception ex)
                {
                    ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Language_Config_File_Path load Error:\r\n" + ex.ToString());
                    ComUtility.Gateway_Log.WriteLog(LogFile.Trace, "Language_Config_File_Path Restore");
                    Config.Config_Restore(ComUtility.Backup_Language_Config_File_Path, ComUtility.Language_Config_File_Path);
                    ComUtility.Language_File.Load(ComUtility.Language_Config_File_Path);
                }
                // Config_Load needs both documents loaded, so it runs only after both inner blocks
                // have succeeded or recovered.
                Config_Load();
                ComUtility.Gateway_Log.WriteLog(LogFile.Trace, "Config load sucess");
            }
            catch (Exception ex)
            {
                ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Config load Erro,will reset all configs :\r\n" + ex.ToString());
                Config.DeviceConfig_Walk_C_Create(ComUtility.Device_Config_File_Walk_C_Path);
                Config.LanguageConfigCreate(ComUtility.Language_Config_File_Path);
                ComUtility.DeviceConfig_File.Load(ComUtility.Device_Config_File_Walk_C_Path);
                ComUtility.Language_File.Load(ComUtility.Language_Config_File_Path);
                // The recovery path has no handler of its own. If the default files cannot be
                // created or loaded, the exception leaves the constructor.
                Config_Load();
            }
            // The game info files are seeded from local copies only when they are missing.
            // Existing files are never overwritten here.
            if (!File.Exists(ComUtility.RENRITRO_Game_File_Path))
            {
                if (File.Exists(ComUtility.Local_RENRITRO_Info_File_Path))
                {
                    // The copy uses overwrite true, but it only runs when the target is absent.
                    File.Copy(ComUtility.Local_RENRITRO_Info_File_Path, ComUtility.RENRITRO_Game_File_Path, true);
                }
                else
                {
                    ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Local_KAT_Info_File_Path Not Found!!");
                }
            }
            // The Xinput game list is seeded the same way, from its local copy, only when missing.
            if (!File.Exists(ComUtility.RENRITRO_Xinput_Game_File_Path))
            {
                if (File.Exists(ComUtility.Local_RENRITRO_Xinput_Game_File_Path))
                {
                    File.Copy(ComUtility.Local_RENRITRO_Xinput_Game_File_Path, ComUtility.RENRITRO_Xinput_Game_File_Path, true);
                }
                else
                {
                    ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Local_KAT_Xinput_Game_File_Path Not Found!!");
                }
            }
            try
            {
                try
                {
                    // If the Steam app list cannot be obtained, the process exits at once with
                    // code 0.
                    if (!SteamApi.Get_Game_And_Id_Json(SteamApi.Steam_Api_GetAppList, ComUtility.Steam_Info_File_Path, false))
                    {
                        ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Local_Steam_Info_File_Path Not Found!!");
                        Environment.Exit(0);
                    }
                    // The Steam info file is backed up only after a successful fetch, so the
                    // restore in the catch uses the last good copy.
                    Games.Game_Info_Backup(ComUtility.Steam_Info_File_Path, ComUtility.Backup_Steam_Info_File_Path);
                }
                catch (Exception ex)
                {
                    ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Steam_Info_File_Path load Error:\r\n" + ex.ToString());
                    ComUtility.Gateway_Log.WriteLog(LogFile.Trace, "Steam_Info_File_Path Restore");
                    Games.Game_Info_Restore(ComUtility.Backup_Steam_Info_File_Path, ComUtility.Steam_Info_File_Path);
                    // On the restore path the result of the second fetch is ignored. A failure
                    // then surfaces through the later steps or through the outer catch.
                    SteamApi.Get_Game_And_Id_Json(SteamApi.Steam_Api_GetAppList, ComUtility.Steam_Info_File_Path, false);
                }
                // The local game list uses the same load, back up, and
                // restore-and-reload-on-failure pattern. It must load before the synchronisation
                // step below reads it.
                try
                {
                    Games.Load_Game_From_Json();
                    Games.Game_Info_Backup(ComUtility.Local_Game_File_Path, ComUtility.Backup_Local_Game_File_Path);
                }
                catch (Exception ex)
                {
                    ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Local_Game_File_Path load Error:\r\n" + ex.ToString());
                    ComUtility.Gateway_Log.WriteLog(LogFile.Trace, "Local_Game_File_Path Restore");
                    Games.Game_Info_Restore(ComUtility.Backup_Local_Game_File_Path, ComUtility.Local_Game_File_Path);
                    Games.Load_Game_From_Json();
                }
                try
                {
                    // Synchronisation runs after both the Steam info and the local game list are
                    // in place, and its result file is backed up only on success.
                    Games.Synchronise_RENRITRO_And_Local();
                    Games.Game_Info_Backup(ComUtility.RENRITRO_Game_File_Path, ComUtility.Backup_RENRITRO_Game_File_Path);
                }
                catch (Exception ex)
                {
                    ComUtility.Gateway_Log.WriteLog(LogFile.Error, "KAT_Game_File_Path load Error:\r\n" + ex.ToString());
                    ComUtility.Gateway_Log.WriteLog(LogFile.Trace, "KAT_Game_File_Path Restore");
                    Games.Game_Info_Restore(ComUtility.Backup_RENRITRO_Game_File_Path, ComUtility.RENRITRO_Game_File_Path);
                    Games.Synchronise_RENRITRO_And_Local();
                }
            }
            catch (Exception ex)
            {
                ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Game info restor Erro,will reset all Game info :\r\n" + ex.ToString());
                // The full reset clears all game info and rebuilds it in the same order as above:
                // fetch the app list, load the local list, then synchronise.
                Games.Clear_All_Game_Info();
                if (!SteamApi.Get_Game_And_Id_Json(SteamApi.Steam_Api_GetAppList, ComUtility.Steam_Info_File_Path, false))
                {
                    ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Local_Steam_Info_File_Path Not Found!!");
                    Environment.Exit(0);
                }
                Games.Load_Game_From_Json();
                // No backups are written on this path, so the next start with a broken file
                // restores the backups taken before the reset.
                Games.Synchronise_RENRITRO_And_Local();
            }
            // The packaged firmware files always overwrite the working copies at startup. A
            // missing source file throws here, outside any try.
            File.Copy(ComUtility.Local_Firmware_file_foot_Walk_C, ComUtility.Firmware_file_foot_Walk_C, true);
            File.Copy(ComUtility.Local_Firmware_file_hall_Walk_C, ComUtility.Firmware_file_hall_Walk_C, true);
            File.Copy(ComUtility.Local_Firmware_file_receiver_Walk_C, ComUtility.Firmware_file_receiver_Walk_C, true);
            File.Copy(ComUtility.Local_Firmware_file_foot_Walk_C_V2, ComUtility.Firmware_file_foot_Walk_C_V2, true);
            File.Copy(ComUtility.Local_Firmware_file_hall_Walk_C_V2, ComUtility.Firmware_file_hall_Walk_C_V2, true);
            File.Copy(ComUtility.Local_Firmware_file_receiver_Walk_C_V2, ComUtility.Firmware_file_receiver_Walk_C_V2, true);
            // Flash_Timer drives the UI refresh every 30 ms. It is only enabled in
            // Status_Form_Shown, once the form is visible.
            Flash_Timer.Interval = 30;
            Flash_Timer.Tick += new System.EventHandler(Flash_Timer_Tick);
            ComUtility.Gateway_Log.WriteLog(LogFile.Trace, "5.Vexo Synchronise Thread Start");
            // The 100 ms interval sets how often the overlay receives LocoStatus and how quickly
            // calibration and haptic test requests from it are picked up.
            PC_VR_Dashboard_Synchronise_timer.Interval = 100;
            PC_VR_Dashboard_Synchronise_timer.Tick += new System.EventHandler(PC_VR_Dashboard_Synchronise_timer_Tick);
            PC_VR_Dashboard_Synchronise_timer.Enabled = true;
            ComUtility.Gateway_Log.WriteLog(LogFile.Trace, "7.PC VR_Dashboard Synchronise Thread Start");
            ComUtility.Gateway_Log.WriteLog(LogFile.Trace, "8.inSteam Update Check Thread Start");
            Rotation_Calibration_Timer.Interval = 100;
            Rotation_Calibration_Timer.Tick += new System.EventHandler(Rotation_Calibration_Timer_Tick);
            Rotation_Calibration_Timer.Enabled = true;
            // Passing true shows both feet as disconnected and the receiver as normal until
            // Flash_Timer_Tick, started later in Status_Form_Shown, reports live status.
            Page_Init(true);
            // The upload thread starts here, before the sensor threads and outside their try
            // block.
            Game_Records_Upload_thread.Start();
            toolTip.SetToolTip(this.button_haptic, "  Haptic Module");
            // OwnerDraw with ToolTip_Draw is set up twice and the Draw handler is added twice, so
            // each tooltip draw runs the handler twice.
            toolTip.OwnerDraw = true;
            toolTip.Draw += new DrawToolTipEventHandler(ToolTip_Draw);
            toolTip.SetToolTip(this.pictureBox_Armband_Icon, "  VR Armband");
            toolTip.OwnerDraw = true;
            toolTip.Draw += new DrawToolTipEventHandler(ToolTip_Draw);
            // If any worker thread fails to start, the error is logged and the process exits.
            try
            {
                // The HID thread starts first, so connection status and isDeviceConnected begin
                // refreshing before the update thread reads them.
                Receiver_HID_thread.Start(); ComUtility.Gateway_Log.WriteLog(LogFile.Trace, "Walk C Receiver Hid Thread Start");
                Receiver_Update_thread.Start(); ComUtility.Gateway_Log.WriteLog(LogFile.Trace, "Walk C Receiver Thread Start");
                // The walk manager thread starts after both receiver threads, so the statuses it
                // reads are already being updated.
                DeviceWalkManager_thread.Start();
                // Resetting this here means the update thread waits one full UIUpdaeDelayTime
                // before its first fetch.
                UIUpdateTime = DateTime.Now;
            }
            catch (Exception ex)
            {
                ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Walk C Sensor Thread Start Error:\r\n" + ex.ToString());
                Environment.Exit(0);
            }
            // The isNotMinimize and minimized_Time members are referenced here.
            isNotMinimize = true;
            minimized_Time = DateTime.Now;
            // This runs after the worker threads have started, so their first passes can run
            // before the shared memory setup completes.
            KATSDKInterfaceHelper.InitRENRITROSharedMemory();
        }

        /// <summary>
        /// Paints the tooltip in order: background, then border, then text with default flags. This
        /// lets the owner-drawn tooltip show with the colours set on the ToolTip in the designer.
        /// </summary>
        private void ToolTip_Draw(System.Object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText(TextFormatFlags.Default);
        }

        private void Rotation_Calibration_Timer_Tick(object sender, EventArgs e)
        {
            bool Calibration = Walk_C_Param.Calibration;
        }

        /// <summary>
        /// Runs every 100 ms on the UI thread. It takes in calibration written by the overlay,
        /// handles haptic test requests, and publishes the foot and heading status to the overlay
        /// through shared memory.
        /// </summary>
        private void PC_VR_Dashboard_Synchronise_timer_Tick(object sender, EventArgs e)
        {
            // The empty catch means a failure while reading or saving calibration doesn't stop the
            // rest of the tick. The haptic and status exchange below still run.
            try
            {
                if (KATSDKInterfaceHelper.objPrisaVik.serialNumber?.Length > 0)
                {
                    // These initial values are replaced by the out parameter, which
                    // GetCalibrationConfig must assign before it returns.
                    KATCalibrationConfigHelper.CalibrationConfig calibrationConfig = default(KATCalibrationConfigHelper.CalibrationConfig);
                    calibrationConfig.T_L_Pitch_Calibration = 0;
                    calibrationConfig.T_R_Pitch_Calibration = 0;
                    calibrationConfig.T_L_Roll_Calibration = 0;
                    calibrationConfig.T_R_Roll_Calibration = 0;
                    calibrationConfig.Compass_Angle_Calibration = 0;
                    calibrationConfig.Calibration_Flag = false;
                    // A raised Calibration_Flag means new offsets arrived for this serial number.
                    // They are saved to the device config, and then the flag is cleared so they
                    // are applied only once.
                    KATCalibrationConfigHelper.GetCalibrationConfig(KATSDKInterfaceHelper.objPrisaVik.serialNumber, out calibrationConfig);
                    if (calibrationConfig.Calibration_Flag)
                    {
                        // Only the config file is written here. MotionDriver's offset fields,
                        // which Config_Load filled at startup, are not changed by this method.
                        Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/L_Pitch_Dif", calibrationConfig.T_L_Pitch_Calibration);
                        Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/R_Pitch_Dif", calibrationConfig.T_R_Pitch_Calibration);
                        Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/L_Roll_Dif", calibrationConfig.T_L_Roll_Calibration);
                        Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/R_Roll_Dif", calibrationConfig.T_R_Roll_Calibration);
                        Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/Angle_Dif", calibrationConfig.Compass_Angle_Calibration);
                        ComUtility.DeviceConfig_File.Save(ComUtility.Device_Config_File_Walk_C_Path);
                        // The flag is cleared only after Save returns. If saving throws, the flag
                        // stays set and the same offsets are imported again on the next tick.
                        KATCalibrationConfigHelper.ClearCalibrationFlag(KATSDKInterfaceHelper.objPrisaVik.serialNumber);
                    }
                }
            }
            catch (Exception)
            {
            }
            // The PC calibration slot is reset to 0 on every tick.
            VR_Dashboard.RENRITRO_MemoryMap_Calibration_PC.Map_Write(BitConverter.GetBytes(0));
            Int32 HapticTest_Result = 0;
            // The first four bytes of the test map are read as one Int32, which matches the four
            // bytes written by BitConverter.GetBytes(0) when the slot is cleared.
            HapticTest_Result = BitConverter.ToInt32(VR_Dashboard.RENRITRO_MemoryMap_HapticTest_VR.Map_Read(), 0);
            // Haptic test codes from the overlay are 1 to 4 and pick the level that is tested. The
            // slot is reset to 0 after reading so each request fires once. Any other non-zero code
            // just clears the slot.
            if (HapticTest_Result != 0)
            {
                if (HapticTest_Result == 1)
                {
                    // Steam VR 测震 控制器
                    HapticDriver.Vibrate_Test_Value = HapticDriver.ObjHapticModel.Haptic_Module_by_VR_Controller_Level;
                    // Environment.TickCount gives milliseconds since system start. The same
                    // timestamp is used for each of the four test levels.
                    HapticDriver.Vibrate_Start_Time = Environment.TickCount;
                }
                else if (HapticTest_Result == 2)
                {
                    // Steam VR 测震 横向
                    HapticDriver.Vibrate_Test_Value = HapticDriver.ObjHapticModel.Haptic_Module_by_Lateral_Level;
                    HapticDriver.Vibrate_Start_Time = Environment.TickCount;
                }
                else if (HapticTest_Result == 3)
                {
                    // Steam VR 测震 后退
                    HapticDriver.Vibrate_Test_Value = HapticDriver.ObjHapticModel.Haptic_Module_by_Backward_Level;
                    HapticDriver.Vibrate_Start_Time = Environment.TickCount;
                }
                else if (HapticTest_Result == 4)
                {
                    // Steam VR 测震 巡航
                    HapticDriver.Vibrate_Test_Value = HapticDriver.ObjHapticModel.Haptic_Module_by_Cruise_Level;
                    HapticDriver.Vibrate_Start_Time = Environment.TickCount;
                }
                // The slot is cleared after any non-zero code, including codes above 4 that pick
                // no level.
                VR_Dashboard.RENRITRO_MemoryMap_HapticTest_VR.Map_Write(BitConverter.GetBytes(0));
            }
            // 写入 附加信息 给VR
            int Waist_Roll = Convert.ToInt32(objextraInfoWalkC.L_Roll);// 左腿 踝关节 Roll
            // The variables named Waist_* actually hold the left ankle values, as the comments on
            // them say.
            int R_Ankle_Roll = Convert.ToInt32(objextraInfoWalkC.R_Roll);// 右腿 踝关节 Roll
            int Waist_Pitch = Convert.ToInt32(objextraInfoWalkC.L_Pitch);// 左腿 踝关节 Pitch
            int R_Ankle_Pitch = Convert.ToInt32(objextraInfoWalkC.R_Pitch);// 右腿 踝关节 Pitch
            VR_Dashboard.LocoStatus objLocoStatus = new VR_Dashboard.LocoStatus();
            // For a fractional angle, Convert.ToInt32 rounds to the nearest whole number and sends
            // halves to the even neighbour, for example 2.5 to 2 and 3.5 to 4. The same applies to
            // the waist and ankle values.
            objLocoStatus.HmdDirection = Convert.ToInt32(InSteamDriver.HMD);
            objLocoStatus.WaistDirection = Convert.ToInt32(MotionDriver.Waist_Sensor_Yaw_Angle);
            objLocoStatus.LeftAnklePitch = Waist_Pitch;
            objLocoStatus.LeftAnkleRoll = Waist_Roll;
            objLocoStatus.RightAnklePitch = R_Ankle_Pitch;
            objLocoStatus.RightAnkleRoll = R_Ankle_Roll;
            // Foot positions are sent as fractions of the panel size. For example, X = 40 on an
            // 80-pixel-wide panel sends 0.5.
            objLocoStatus.LeftAnkleX = (float)L_Foot.X / (float)panel_Left_Foot.Size.Width;
            objLocoStatus.LeftAnkleY = (float)L_Foot.Y / (float)panel_Left_Foot.Size.Height;
            objLocoStatus.RightAnkleX = (float)R_Foot.X / (float)panel_Right_Foot.Size.Width;
            objLocoStatus.RightAnkleY = (float)R_Foot.Y / (float)panel_Right_Foot.Size.Height;
            // Status codes sent to the overlay are 0 for normal, 1 for battery below 20 and 2 for
            // not connected. With the receiver down, all three parts report 2.
            if (Walk_C_Param.Walk_C_Driver.Receiver_status == 0)
            {
                objLocoStatus.LeftAnkleStatus = 2;
                objLocoStatus.RightAnkleStatus = 2;
                objLocoStatus.WaistStatus = 2;
            }
            else
            {
                // The waist is reported as normal whenever the receiver is up. Compass_status and
                // the waist battery are not checked for the overlay.
                objLocoStatus.WaistStatus = 0;
                if (Walk_C_Param.Walk_C_Driver.L_status == 0)
                {
                    objLocoStatus.LeftAnkleStatus = 2;
                }
                else
                {
                    // The threshold is strictly below 20, so a battery reading of exactly 20
                    // reports normal. This matches the low-battery rule in Flash_Timer_Tick.
                    if (Walk_C_Param.Walk_C_Driver.Left_Battery < 20)
                    {
                        objLocoStatus.LeftAnkleStatus = 1;
                    }
                    else
                    {
                        objLocoStatus.LeftAnkleStatus = 0;
                    }
                }
                if (Walk_C_Param.Walk_C_Driver.R_status == 0)
                {
                    objLocoStatus.RightAnkleStatus = 2;
                }
                else
                {
                    if (Walk_C_Param.Walk_C_Driver.Right_Battery < 20)
                    {
                        objLocoStatus.RightAnkleStatus = 1;
                    }
                    else
                    {
                        objLocoStatus.RightAnkleStatus = 0;
                    }
                }

            }

            // The struct is written as raw bytes. Whatever reads this map must use the same
            // LocoStatus layout, so changing its fields changes what the overlay sees.
            VR_Dashboard.RENRITRO_MemoryMap_LocoStatus_PC.Map_Write(RENRITRO_MemoryMap.StructToBytes(objLocoStatus));
        }

        /// <summary>
        /// Sets the starting label state, with both feet shown as disconnected until
        /// Flash_Timer_Tick reports real status.
        /// </summary>
        private void Page_Init(bool show)
        {
            Battery_Status_Edit(MotionDriver.Sensor.Receiver, MotionDriver.Sensor_Status.Normal, show);
            Battery_Status_Edit(MotionDriver.Sensor.Left, MotionDriver.Sensor_Status.Disconnect, show);
            Battery_Status_Edit(MotionDriver.Sensor.Right, MotionDriver.Sensor_Status.Disconnect, show);
        }

        /// <summary>
        /// UI refresh every 30 ms. It updates sensor status, the angle labels, the foot dots,
        /// restore requests from the shared control map, firmware checks and the armband widgets.
        /// Any exception is logged, and the next tick tries again.
        /// </summary>
        private void Flash_Timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // When the session isn't interactive, the tick returns before any status or
                // control is updated.
                if (!IxviLio.SystemInfo.UserInteractive)
                    return;
                // 如果开启并配对，则不检查
                if ((KATSDKInterfaceHelper.Receiver_status == 1 && (KATSDKInterfaceHelper.L_status == 1 || KATSDKInterfaceHelper.R_status == 1)))
                {
                    // Connected needs the receiver and at least one foot. This is looser than the
                    // session record rule, which needs both feet.
                    SystemInfo.c2SensorsStatus = SystemInfo.C2SensorsStatus.Connected;

                }
                else
                {
                    // 未连接的情况
                    if (System_Info.Serial_Number_Left?.Length > 0)
                    {
                        // Whether a lost device is shown as disconnected or unpaired depends only
                        // on whether the left serial number is set.
                        SystemInfo.c2SensorsStatus = SystemInfo.C2SensorsStatus.Disconnected;
                    }
                    else
                    {
                         SystemInfo.c2SensorsStatus = SystemInfo.C2SensorsStatus.Unpaired;
                    }
                }
                
                // With the receiver down, both feet show disconnected whatever their own status
                // values hold.
                if (KATSDKInterfaceHelper.Receiver_status == 0)
                {
                    Battery_Status_Edit(MotionDriver.Sensor.Left, MotionDriver.Sensor_Status.Disconnect);
                    Battery_Status_Edit(MotionDriver.Sensor.Right, MotionDriver.Sensor_Status.Disconnect);
                }
                else
                {
                    if (KATSDKInterfaceHelper.L_status == 0)
                    {
                        Battery_Status_Edit(MotionDriver.Sensor.Left, MotionDriver.Sensor_Status.Disconnect);
                    }
                    else
                    {
                        // The labels use the same below-20 threshold as the overlay status.
                        if (KATSDKInterfaceHelper.Left_Battery < 20)
                        {
                            Battery_Status_Edit(MotionDriver.Sensor.Left, MotionDriver.Sensor_Status.Low_Battery);
                        }
                        else
                        {
                            Battery_Status_Edit(MotionDriver.Sensor.Left, MotionDriver.Sensor_Status.Normal);
                        }
                    }
                    if (KATSDKInterfaceHelper.R_status == 0)
                    {
                        Battery_Status_Edit(MotionDriver.Sensor.Right, MotionDriver.Sensor_Status.Disconnect);
                    }
                    else
                    {
                        if (KATSDKInterfaceHelper.Right_Battery < 20)
                        {
                            Battery_Status_Edit(MotionDriver.Sensor.Right, MotionDriver.Sensor_Status.Low_Battery);
                        }
                        else
                        {
                            Battery_Status_Edit(MotionDriver.Sensor.Right, MotionDriver.Sensor_Status.Normal);
                        }
                    }
                }
                // HMD and waist headings are rounded to whole degrees for display. The waist value
                // already includes yawCorrection from the update thread.
                label_HMD.Text = Convert.ToInt32(InSteamDriver.HMD).ToString() + "°";
                label_Waist.Text = Convert.ToInt32(MotionDriver.Waist_Sensor_Yaw_Angle).ToString() + "°";
                int Left_Roll = Convert.ToInt32(objextraInfoWalkC.L_Roll);
                int Right_Roll = Convert.ToInt32(objextraInfoWalkC.R_Roll);
                int Left_Pitch = Convert.ToInt32(objextraInfoWalkC.L_Pitch);
                int Right_Pitch = Convert.ToInt32(objextraInfoWalkC.R_Pitch);
                label_L_Pitch.Text = Left_Pitch.ToString() + "°";
                label_L_Roll.Text = Left_Roll.ToString() + "°";
                label_R_Pitch.Text = Right_Pitch.ToString() + "°";
                label_R_Roll.Text = Right_Roll.ToString() + "°";


                // The labels above still show the raw angles. Only the dot position is forced to
                // the centre for a disconnected foot.
                if (KATSDKInterfaceHelper.L_status == 0)
                {
                    Left_Pitch = 0;
                    Left_Roll = 0;
                }
                if (KATSDKInterfaceHelper.R_status == 0)
                {
                    Right_Pitch = 0;
                    Right_Roll = 0;
                }
                
                // Angles strictly inside ±Max_Limit (60) move the dot. Outside that range, the dot
                // stays at its last position and is not clamped. Integer maths: a pitch of 30
                // gives 40 + 40*30/60 = 60, and -59 gives 40 + (-2360/60) = 40 - 39 = 1.
                if ((Left_Pitch >= 0 && Left_Pitch < Max_Limit) || (Left_Pitch < 0 && Left_Pitch > -Max_Limit))
                {
                    L_Foot.Y = 40 + (40 * Left_Pitch / Max_Limit);
                }
                if ((Left_Roll >= 0 && Left_Roll < Max_Limit) || (Left_Roll < 0 && Left_Roll > -Max_Limit))
                {
                    L_Foot.X = 40 + (40 * Left_Roll / Max_Limit);
                }


                if ((Right_Pitch >= 0 && Right_Pitch < Max_Limit) || (Right_Pitch < 0 && Right_Pitch > -Max_Limit))
                {
                    R_Foot.Y = 40 + (40 * Right_Pitch / Max_Limit);
                }
                if ((Right_Roll >= 0 && Right_Roll < Max_Limit) || (Right_Roll < 0 && Right_Roll > -Max_Limit))
                {
                    R_Foot.X = 40 + (40 * Right_Roll / Max_Limit);
                }
                DateTime dt = DateTime.Now;
                TimeSpan TimeSp = dt.Subtract(UIUpdateTime).Duration();
                // This reads the time of the last data fetch by the update thread, so the dots are
                // only repainted once that interval has passed.
                if (TimeSp.TotalMilliseconds >= SystemInfo.UIUpdaeDelayTime)
                {
                    panel_Left_Foot.Invalidate();
                    panel_Right_Foot.Invalidate();
                }
                // Another instance writes "1" into the control map to ask this window to come
                // forward. It is reset to "0" afterwards so the request is handled once.
                string Already = Encoding.UTF8.GetString(ComUtility.RENRITRO_MemoryMap_Control.Map_Read()).TrimEnd('\0');
                if (Already.Equals("1"))
                {
                    if (WindowState == FormWindowState.Minimized)
                    {
                        // Switching TopMost on and then off brings the window to the front without
                        // leaving it always on top.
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
                    ComUtility.RENRITRO_MemoryMap_Control.Map_Write("0");
                }
                // Version_Not collects the result over all four parts. A single part below its
                // lowest allowed firmware is enough to raise the force-update dialog.
                bool Version_Not = false;
                // A firmware update check only runs for a part that reports a major version other
                // than 0 and is connected. Otherwise its update flag is cleared.
                if (MotionDriver.Left_Version_Major != 0 && KATSDKInterfaceHelper.L_status == 1)
                {

                    // Both checks run on every 30 ms tick for each connected part with a known
                    // major version. The ready-update flag is therefore recalculated continuously,
                    // not cached.
                    System_Info.L_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.LEFT_FOOT);
                    if (!System_Info.KAT_Device_Firmware_Lowst_Version_Check(System_Info.RENRITRO_SENSOR_TYPE.LEFT_FOOT))
                    {
                        Version_Not = true;
                    }
                }
                else
                {
                    System_Info.L_Sensor_Version_Ready_Update = false;
                }
                if (MotionDriver.Right_Version_Major != 0 && KATSDKInterfaceHelper.R_status == 1)
                {
                    System_Info.R_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.RIGHT_FOOT);
                    if (!System_Info.KAT_Device_Firmware_Lowst_Version_Check(System_Info.RENRITRO_SENSOR_TYPE.RIGHT_FOOT))
                    {
                        Version_Not = true;
                    }
                }
                else
                {
                    System_Info.R_Sensor_Version_Ready_Update = false;
                }
                // The waist part is gated on Compass_status, the status the update thread takes
                // from the extra info as the compass status.
                if (MotionDriver.Waist_Version_Major != 0 && KATSDKInterfaceHelper.Compass_status == 1)
                {
                    System_Info.W_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.WAIST);
                    if (!System_Info.KAT_Device_Firmware_Lowst_Version_Check(System_Info.RENRITRO_SENSOR_TYPE.WAIST))
                    {
                        Version_Not = true;
                    }
                }
                else
                {
                    System_Info.W_Sensor_Version_Ready_Update = false;
                }
                if (MotionDriver.Receiver_Version_Major != 0 && KATSDKInterfaceHelper.Receiver_status == 1)
                {
                    System_Info.Receiver_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.RECEIVER);
                    if (!System_Info.KAT_Device_Firmware_Lowst_Version_Check(System_Info.RENRITRO_SENSOR_TYPE.RECEIVER))
                    {
                        Version_Not = true;
                    }
                }
                else
                {
                    System_Info.Receiver_Sensor_Version_Ready_Update = false;
                }
                // IMU_SENSOR_FIRMWARE_ALREADY is true only when no part has an update pending.
                if (!System_Info.L_Sensor_Version_Ready_Update && !System_Info.R_Sensor_Version_Ready_Update && !System_Info.W_Sensor_Version_Ready_Update && !System_Info.Receiver_Sensor_Version_Ready_Update)
                {
                    MocapDriver.IMU_SENSOR_FIRMWARE_ALREADY = true;
                }
                else
                {
                    MocapDriver.IMU_SENSOR_FIRMWARE_ALREADY = false;
                }
                // A part below its lowest allowed firmware opens the force-update dialog, but only
                // while the form has focus. The timer is stopped during the dialog so it doesn't
                // open again on each tick.
                if (Version_Not && this.Focused)
                {
                    Flash_Timer.Enabled = false;
                    this.Focus();
                    this.Activate();
                    // ShowDialog blocks this handler until the dialog closes. The timer is enabled
                    // again afterwards, so the version checks resume and can open the dialog again
                    // if the part is still below its lowest version.
                    new Firmware_Force_Update_Form().ShowDialog(SystemInfo.formParent);
                    Flash_Timer.Enabled = true;
                }
                // The haptic button is hidden on every tick, whatever visibility the designer gave
                // it.
                button_haptic.Visible = false;
                // The window title is reset to a fixed string on every tick, replacing any title
                // the localised resources applied.
                this.Text = "Vexo Gateway";
                // The icon is shown whenever the armband is connected, even if comStausTwo is
                // false. In that case it appears with the not-connected image chosen below.
                pictureBox_Armband_Icon.Visible = ArmbandUSBHelper.walk_c2_e_armband_connect;
                // 已经连接并且驱动连接
                if (ArmbandUSBHelper.walk_c2_e_armband_connect && ArmbandUSBHelper.comStausTwo)
                {
                    // The Tag records which image is shown, so the background image is only
                    // swapped when the state changes and not on every 30 ms tick.
                    if (pictureBox_Armband_Icon.Tag == null || pictureBox_Armband_Icon.Tag.ToString() != "armband_icon")
                    {
                        pictureBox_Armband_Icon.BackgroundImage = Properties.Resources.armband_icon;
                        pictureBox_Armband_Icon.Tag = "armband_icon";
                    }
                }
                else
                {
                    if (pictureBox_Armband_Icon.Tag == null || pictureBox_Armband_Icon.Tag.ToString() != "armband_No_Connect_icon")
                    {
                        pictureBox_Armband_Icon.BackgroundImage = Properties.Resources.armband_No_Connect_icon;
                        pictureBox_Armband_Icon.Tag = "armband_No_Connect_icon";
                    }
                }
                // The heart-rate picture, value, armview button, connector image and battery
                // border all follow one condition: armband connected and comStausTwo set.
                pictureBox_Heart_Rate.Visible = ArmbandUSBHelper.walk_c2_e_armband_connect && ArmbandUSBHelper.comStausTwo;
                label_Heart_Rate_Value.Visible = ArmbandUSBHelper.walk_c2_e_armband_connect && ArmbandUSBHelper.comStausTwo;
                Button_VR_Holo_Armview.Visible = ArmbandUSBHelper.walk_c2_e_armband_connect && ArmbandUSBHelper.comStausTwo;
                // The heart-rate text is refreshed on every tick even while the label is hidden,
                // so it is current when it appears.
                label_Heart_Rate_Value.Text = ArmbandUSBHelper.heartRate.ToString();
                pictureBox2.Visible = ArmbandUSBHelper.walk_c2_e_armband_connect && ArmbandUSBHelper.comStausTwo;
                panel_Vehicle_Battery_Border.Visible = ArmbandUSBHelper.walk_c2_e_armband_connect && ArmbandUSBHelper.comStausTwo;
                // The Heart_Rate_Value label is used as the armband battery bar. Its width is
                // Battery_Max_Length * Battery / 100 in integer maths, so 50% gives 8 pixels and
                // anything below 7% gives 0. It turns red below 20.
                if (ArmbandUSBHelper.Battery < 20)
                {
                    Heart_Rate_Value.ForeColor = Color.Red;
                    Heart_Rate_Value.BackColor = Color.Red;
                    Heart_Rate_Value.Size = new Size(Battery_Max_Length * ArmbandUSBHelper.Battery / 100, Heart_Rate_Value.Size.Height);
                }
                else
                {
                    Heart_Rate_Value.ForeColor = Color.FromArgb(0x05, 0xc3, 0xde);
                    Heart_Rate_Value.BackColor = Color.FromArgb(0x05, 0xc3, 0xde);
                    Heart_Rate_Value.Size = new Size(Battery_Max_Length * ArmbandUSBHelper.Battery / 100, Heart_Rate_Value.Size.Height);
                }
            }
            catch (Exception ex)
            {
                // The error is logged and the tick ends. Controls updated earlier in this tick
                // keep their new values.
                ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Home_Form_Walk_C  Flash_Timer_Tick Error:\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Shows or hides the low and disconnected labels and the angle labels for one foot, and
        /// moves the foot title for English or Japanese. Sensor.All and isInit have no effect here,
        /// and other languages keep the title where it is.
        /// </summary>
        private void Battery_Status_Edit(MotionDriver.Sensor Sensor, MotionDriver.Sensor_Status Status, bool isInit = false)
        {
            // Only Left and Right are handled. The Receiver value, passed by Page_Init, matches no
            // case and changes nothing.
            switch (Sensor)
            {
                case MotionDriver.Sensor.Left:
                    switch (Status)
                    {
                        case MotionDriver.Sensor_Status.Normal:
                            // Normal and Disconnect put the left title at the same spot.
                            // Low_Battery moves it further left, and the low label becomes visible
                            // in that case.
                            if (System_Info.language == System_Info.Language.English)
                            {
                                label_Left_Foot_Title.Location = new Point(80, 253);
                            }
                            else if (System_Info.language == System_Info.Language.Japanese)
                            {
                                label_Left_Foot_Title.Location = new Point(103, 258);
                            }
                            label_Left_Low.Visible = false;
                            label_Left_Disconnected.Visible = false;
                            label_Left_Pitch_Title.Visible = true;
                            label_Left_Roll_Title.Visible = true;
                            label_L_Pitch.Visible = true;
                            label_L_Roll.Visible = true;
                            break;
                        case MotionDriver.Sensor_Status.Low_Battery:
                            if (System_Info.language == System_Info.Language.English)
                            {
                                label_Left_Foot_Title.Location = new Point(13, 253);
                            }
                            else if (System_Info.language == System_Info.Language.Japanese)
                            {
                                label_Left_Foot_Title.Location = new Point(29, 258);
                            }
                            label_Left_Low.Visible = true;
                            label_Left_Disconnected.Visible = false;
                            label_Left_Pitch_Title.Visible = true;
                            label_Left_Roll_Title.Visible = true;
                            label_L_Pitch.Visible = true;
                            label_L_Roll.Visible = true;
                            break;
                        // Disconnect hides the pitch and roll titles and values and shows only the
                        // disconnected label, so no stale angle is on screen.
                        case MotionDriver.Sensor_Status.Disconnect:
                            if (System_Info.language == System_Info.Language.English)
                            {
                                label_Left_Foot_Title.Location = new Point(80, 253);
                            }
                            else if (System_Info.language == System_Info.Language.Japanese)
                            {
                                label_Left_Foot_Title.Location = new Point(103, 258);
                            }
                            label_Left_Low.Visible = false;
                            label_Left_Disconnected.Visible = true;
                            label_Left_Pitch_Title.Visible = false;
                            label_Left_Roll_Title.Visible = false;
                            label_L_Pitch.Visible = false;
                            label_L_Roll.Visible = false;
                            break;
                    }
                    break;
                // The right foot mirrors the left: Normal and Disconnect share one title position,
                // Low_Battery uses another, and disconnected hides the angle labels.
                case MotionDriver.Sensor.Right:
                    switch (Status)
                    {
                        case MotionDriver.Sensor_Status.Normal:
                            if (System_Info.language == System_Info.Language.English)
                            {
                                label_Right_Foot_Title.Location = new Point(67, 358);
                            }
                            else if (System_Info.language == System_Info.Language.Japanese)
                            {
                                label_Right_Foot_Title.Location = new Point(103, 365);
                            }
                            label_Right_Low.Visible = false;
                            label_Right_Disconnected.Visible = false;
                            label_Right_Pitch_Title.Visible = true;
                            label_Right_Roll_Title.Visible = true;
                            label_R_Pitch.Visible = true;
                            label_R_Roll.Visible = true;
                            break;
                        case MotionDriver.Sensor_Status.Low_Battery:
                            if (System_Info.language == System_Info.Language.English)
                            {
                                label_Right_Foot_Title.Location = new Point(0, 358);
                            }
                            else if (System_Info.language == System_Info.Language.Japanese)
                            {
                                label_Right_Foot_Title.Location = new Point(29, 365);
                            }
                            label_Right_Low.Visible = true;
                            label_Right_Disconnected.Visible = false;
                            label_Right_Pitch_Title.Visible = true;
                            label_Right_Roll_Title.Visible = true;
                            label_R_Pitch.Visible = true;
                            label_R_Roll.Visible = true;
                            break;
                        case MotionDriver.Sensor_Status.Disconnect:
                            if (System_Info.language == System_Info.Language.English)
                            {
                                label_Right_Foot_Title.Location = new Point(67, 358);
                            }
                            else if (System_Info.language == System_Info.Language.Japanese)
                            {
                                label_Right_Foot_Title.Location = new Point(103, 365);
                            }
                            label_Right_Low.Visible = false;
                            label_Right_Disconnected.Visible = true;
                            label_Right_Pitch_Title.Visible = false;
                            label_Right_Roll_Title.Visible = false;
                            label_R_Pitch.Visible = false;
                            label_R_Roll.Visible = false;
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Reads the haptic settings, language, calibration offsets, serial numbers and VR device
        /// from the loaded configs. It requires both config documents to be loaded already.
        /// </summary>
        private void Config_Load()
        {
            // Turbo_Data_Init runs before anything else here, including the haptic read and the
            // language switch.
            InSteamDriver.Turbo_Data_Init();
            {
                if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c)
                {
                    try
                    {
                        // Any failure reading haptic settings is swallowed, and the rest of the
                        // configuration still loads.
                        Config.HapticRead(ComUtility.RENRITRODevice);
                    }
                    catch (Exception) { }
                }
            }
            int Language_int = 0;
            // ReadValue reports whether the key was read. If it wasn't, System_Info.language keeps
            // its current value and no resources are applied.
            if (Config.ReadValue(ComUtility.Language_File, "LanguageConfig/Language", ref Language_int))
            {
                if (Language_int == 0)
                {
                    System_Info.language = System_Info.Language.English;
                }
                else if (Language_int == 1)
                {
                    System_Info.language = System_Info.Language.Japanese;
                    // Language value 1 switches the UI culture of this thread to LCID 17 and
                    // applies the matching form resources. Any other value leaves the form as it
                    // was designed.
                    System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo(17);
                    // ApplyResource runs after the culture switch, so the resource manager
                    // resolves the localised values. It also needs InitializeComponent to have
                    // built the controls.
                    ApplyResource();
                }
            }
            // The five calibration offsets are read straight into MotionDriver's fields by
            // reference.
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/L_Pitch_Dif", ref MotionDriver.T_L_Pitch_Calibration);
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/R_Pitch_Dif", ref MotionDriver.T_R_Pitch_Calibration);
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/L_Roll_Dif", ref MotionDriver.T_L_Roll_Calibration);
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/R_Roll_Dif", ref MotionDriver.T_R_Roll_Calibration);
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/Angle_Dif", ref MotionDriver.Compass_Angle_Calibration);
            KATCalibrationConfigHelper.CalibrationConfig calibrationConfig = default(KATCalibrationConfigHelper.CalibrationConfig);
            calibrationConfig.T_L_Pitch_Calibration = MotionDriver.T_L_Pitch_Calibration;
            calibrationConfig.T_R_Pitch_Calibration = MotionDriver.T_R_Pitch_Calibration;
            calibrationConfig.T_L_Roll_Calibration = MotionDriver.T_L_Roll_Calibration;
            calibrationConfig.T_R_Roll_Calibration = MotionDriver.T_R_Roll_Calibration;
            calibrationConfig.Compass_Angle_Calibration = MotionDriver.Compass_Angle_Calibration;
            calibrationConfig.Calibration_Flag = false;
            // The calibration read from the file is only shared when a device serial number is
            // known, and its flag is false so it is not re-imported as new calibration.
            if (KATSDKInterfaceHelper.objPrisaVik.serialNumber?.Length > 0)
            {
                KATCalibrationConfigHelper.SetCalibrationConfig(KATSDKInterfaceHelper.objPrisaVik.serialNumber, calibrationConfig);
            }
            // Serial_Number_Receiver_RealTime starts as the stored value. The HID thread later
            // updates only Serial_Number_Receiver.
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/Receiver_SN", ref System_Info.Serial_Number_Receiver);
            System_Info.Serial_Number_Receiver_RealTime = System_Info.Serial_Number_Receiver;
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/Waist_SN", ref System_Info.Serial_Number_Waist);
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/L_SN", ref System_Info.Serial_Number_Left);
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/R_SN", ref System_Info.Serial_Number_Right);
            // The current VR device name is used as the default, so a missing key leaves the
            // string unchanged and the parse below keeps the same device.
            string VR_Device_Now_Str = Openvr_Driver.VR_Device_Now.ToString();
            Config.ReadValue(ComUtility.DeviceConfig_File, "DeviceConfig/VR_Deveice", ref VR_Device_Now_Str);
            // VR_Device_Last is only updated when the stored name parses. Otherwise both keep
            // their current values.
            if (Openvr_Driver.Str_To_Openvr_Driver(VR_Device_Now_Str, ref Openvr_Driver.VR_Device_Now))
            {
                Openvr_Driver.VR_Device_Last = Openvr_Driver.VR_Device_Now;
            }


        }

        /// <summary>
        /// Background polling loop, about once a second. It refreshes connection status every 2 s
        /// and reads the receiver serial number, skipping these while pairing. It checks whether
        /// the device is connected every 1 s and runs the haptic module check. Errors are logged to
        /// the console and the loop goes on.
        /// </summary>
        private static void Receiver_HID_thread_event()
        {
            // Each pass ends with a one-second sleep in finally, so the connection check and the
            // haptic module check run about once per second.
            while (SystemInfo.AllThread)
            {
                try
                {
                    // While pairing, the status refresh and receiver serial read are skipped, but
                    // the connectivity check and the haptic check below still run.
                    if (!KATSDKInterfaceHelper.IsPairing)
                    {
                        System.DateTime nowTimeAl = DateTime.Now;
                        TimeSpan ts_al = nowTimeAl.Subtract(getDeviceConnectionStatusTime).Duration();
                        // The refresh runs when at least two ComUtility.Second units have passed
                        // since the last one. Because of the one-second sleep, that is roughly
                        // every other pass.
                        if (ts_al.TotalMilliseconds >= ComUtility.Second * 2)
                        {
                            KATSDKInterfaceHelper.GetDeviceConnectionStatus();
                            System.Text.StringBuilder sn=new System.Text.StringBuilder();
                            // The serial number is requested only after the HID check confirms a
                            // receiver sensor.
                            if(MotionDriver.Interface_Hid_Check_Receive_Sensor()){
                                // A return value of 0 means the serial number was read, so only a
                                // successful read replaces Serial_Number_Receiver.
                                if(MotionDriver.Interface_Get_Receiver_Sensor_Serial_Number(sn)== 0) {
                                    // TrimEnd strips the trailing whitespace left in the
                                    // StringBuilder by the native read.
                                    System_Info.Serial_Number_Receiver = sn.ToString().TrimEnd();
                                }
                            }
                            // The timestamp is taken after the work is done, so the 2-second
                            // interval is measured from the end of the last refresh.
                            getDeviceConnectionStatusTime = System.DateTime.Now;
                        }
                    }

                    DateTime nowTime = DateTime.Now;
                    TimeSpan ts = nowTime.Subtract(getDeviceConnectedTime).Duration();
                    // With a one-second sleep between passes, this 1000 ms check lets the
                    // connectivity test run on nearly every pass.
                    if (ts.TotalMilliseconds >= 1000)
                    {
                        getDeviceConnectedTime = DateTime.Now;
                        // This is the only place isDeviceConnected is written. The update thread
                        // uses it to choose between reading data and trying to listen again.
                        isDeviceConnected = KATSDKInterfaceHelper.IsDeviceConnected(KATSDKInterfaceHelper.objPrisaVik.serialNumber);
                    }

                    // Haptic_Module_Check runs on every pass, whether or not the device is paired
                    // or connected.
                    HapticDriver.Haptic_Module_Check();

                }
                catch (Exception ex)
                {
                    KATSDKInterfaceHelper.TestConsoleLine("Receiver_HID_thread_event err" + ex.Message);
                }
                finally
                {
                    // The sleep sits in finally, so a pass that throws still waits a second before
                    // retrying instead of spinning.
                    Thread.Sleep(ComUtility.Second);
                }
            }
        }

        /// <summary>
        /// Main data loop, with a 5 ms pause between passes. While connected and listening, it
        /// fetches walk data at most once per UIUpdaeDelayTime. It updates status, battery and
        /// heading, and adds walk time and steps to WalkManager. Otherwise it tries to start
        /// listening again.
        /// </summary>
        private static void Receiver_Update_thread_event()
        {
            while (SystemInfo.AllThread)
            {
                try
                {
                    // The receiver HID result is mirrored from walk_c_connect on every pass, even
                    // while pairing or without a serial number.
                    MotionDriver.Receiver_Hid_Result = KATSDKInterfaceHelper.walk_c_connect;


                    // While pairing, or with no serial number, a pass does nothing but the 5 ms
                    // sleep, so the loop polls this condition about every 5 ms.
                    if (!KATSDKInterfaceHelper.IsPairing && KATSDKInterfaceHelper.objPrisaVik.serialNumber != null)
                    {
                        // The listen and busy flags are refreshed on every pass before they are
                        // checked below.
                        KATSDKInterfaceHelper.GetDevices_Listen_Busy(true);


                        if (isDeviceConnected)
                        {
                            // Receiver_status is driven only by isDeviceConnected. The 1 set here
                            // is what DeviceWalkManager and the UI read as the receiver being up.
                            KATSDKInterfaceHelper.Receiver_status = 1;
                            // Data is read when the device is ours or busy for source 1, or when
                            // it is listening for source 0.
                            if ((KATSDKInterfaceHelper.objPrisaVik.deviceSource == 1 && (KATSDKInterfaceHelper.isDeviceListen || KATSDKInterfaceHelper.isDeviceBusy))
                                || (KATSDKInterfaceHelper.objPrisaVik.deviceSource == 0 && KATSDKInterfaceHelper.isDeviceListen))
                            {
                                // dt is compared with UIUpdateTime, which only this branch resets.
                                // Fetches therefore happen at most once per UIUpdaeDelayTime even
                                // though the loop runs every 5 ms.
                                DateTime dt = DateTime.Now;
                                TimeSpan TimeSp = dt.Subtract(UIUpdateTime).Duration();
                                if (TimeSp.TotalMilliseconds >= SystemInfo.UIUpdaeDelayTime)
                                {
                                    UIUpdateTime = DateTime.Now;
                                    // Tracked device data, walk status and the derived extra info
                                    // are fetched in that order. The extra info is built from the
                                    // walk status just read.
                                    KATSDKInterfaceHelper.objTrackedDeviceData = KATSDKInterfaceHelper.Get_PRILELIOStatus();
                                    KATSDKInterfaceHelper.GetWalkStatus(out objTreadMillData, KATSDKInterfaceHelper.objPrisaVik.serialNumber);
                                    // The foot and compass statuses written next come from this
                                    // extra info. A foot going silent shows up here before
                                    // DeviceWalkManager closes the record.
                                    objextraInfoWalkC = KATSDKInterfaceHelper.GetExtraInfoLoco(objTreadMillData);
                                    KATSDKInterfaceHelper.Compass_status = objextraInfoWalkC.Compass_Status;
                                    KATSDKInterfaceHelper.L_status = objextraInfoWalkC.L_Status;
                                    KATSDKInterfaceHelper.R_status = objextraInfoWalkC.R_Status;
                                    // deviceDatas is read at index 0 for the waist, 1 for left and
                                    // 2 for right, and batteryLevel runs from 0 to 1. For example,
                                    // 0.45 becomes 45. The null and count check below comes after
                                    // these reads, so an empty array throws into the catch first.
                                    KATSDKInterfaceHelper.Waist_Battery = Convert.ToInt32(objTreadMillData.deviceDatas[0].batteryLevel * 100);
                                    KATSDKInterfaceHelper.Waist_Battery_Charge = objTreadMillData.deviceDatas[0].isBatteryCharging;
                                    KATSDKInterfaceHelper.Left_Battery = Convert.ToInt32(objTreadMillData.deviceDatas[1].batteryLevel * 100);
                                    KATSDKInterfaceHelper.Left_Battery_Charge = objTreadMillData.deviceDatas[1].isBatteryCharging;
                                    KATSDKInterfaceHelper.Right_Battery = Convert.ToInt32(objTreadMillData.deviceDatas[2].batteryLevel * 100);
                                    KATSDKInterfaceHelper.Right_Battery_Charge = objTreadMillData.deviceDatas[2].isBatteryCharging;
                                    // CheckCalibration gets the raw waist yaw from the extra info,
                                    // before yawCorrection is added on the line that stores
                                    // Waist_Sensor_Yaw_Angle.
                                    KATSDKInterfaceHelper.CheckCalibration(Convert.ToSingle(InSteamDriver.HMD), Convert.ToSingle(objextraInfoWalkC.Waist_Sensor_Yaw_Angle));
                                    if (objTreadMillData.deviceDatas != null && objTreadMillData.deviceDatas.Count() > 0 && objTreadMillData.deviceDatas[0].btnPressed == true)
                                    {
                                        // Pressing the button on device 0 starts a calibration.
                                        KATSDKInterfaceHelper.Calibration();
                                    }
                                    // yawCorrection is added to the raw yaw, and AngleConfine is
                                    // applied to the sum before the value is published for the UI
                                    // and the overlay.
                                    MotionDriver.Waist_Sensor_Yaw_Angle = MotionDriver.AngleConfine(KATSDKInterfaceHelper.yawCorrection + objextraInfoWalkC.Waist_Sensor_Yaw_Angle);
                                    #region 更新行走数据
                                    // Walk stats are only added while the receiver and both feet
                                    // are connected and neither foot is charging.
                                    if (KATSDKInterfaceHelper.Receiver_status == 1
                                            && KATSDKInterfaceHelper.L_status == 1
                                            && KATSDKInterfaceHelper.R_status == 1
                                            && !KATSDKInterfaceHelper.Left_Battery_Charge
                                            && !KATSDKInterfaceHelper.Right_Battery_Charge)
                                    {

                                        // Speed is measured on the horizontal plane only, from x
                                        // and z. For example, x=3 and z=4 give 5.
                                        double speed = Math.Sqrt(
                                        Math.Pow(objTreadMillData.moveSpeed.x, 2)
                                        + Math.Pow(objTreadMillData.moveSpeed.z, 2));
                                        TimeSpan timeSpan = DateTime.Now - lastWalkTime;
                                        double totalMilliseconds = timeSpan.TotalMilliseconds;
                                        // A gap over 1 s or a negative gap, such as after a pause
                                        // or a clock jump, counts as a nominal 15 ms so the totals
                                        // don't jump.
                                        if (totalMilliseconds > 1000 || totalMilliseconds < 0)
                                        {
                                            totalMilliseconds = 15;
                                        }
                                        // lastWalkTime moves forward even when the speed filter
                                        // below rejects the slice. A rejected slice is dropped,
                                        // not carried into the next accepted one.
                                        lastWalkTime = DateTime.Now;
                                        // speed < 12 是过滤头部信息，速度太高的数据
                                        if (speed <= 12 && speed > speedMin)
                                        {
                                            //在连接状态下进行计时
                                            WalkManager.TotalMilliseconds += Convert.ToInt64(totalMilliseconds);
                                            // Speeds above 3 count as running time, and 3 or less
                                            // as walking time. For example, 3.0 is walking and 3.1
                                            // is running. A speed of exactly 12 passes the time
                                            // filter as running but fails the step filter's speed
                                            // below 12, so it adds time and no step.
                                            if (speed > 3)
                                            {
                                                WalkManager.runningTime += Convert.ToInt64(totalMilliseconds);
                                            }
                                            else
                                            {
                                                WalkManager.walkingTime += Convert.ToInt64(totalMilliseconds);
                                            }
                                            //如果步数差值不为0 
                                            if (objextraInfoWalkC.stepCount != stepCount && objextraInfoWalkC.stepCount > 0 && speed < 12 && //走路速度低于12,过滤头部信息，速度太高的数据
                                                !KATSDKInterfaceHelper.Right_Battery_Charge && !KATSDKInterfaceHelper.Left_Battery_Charge)
                                            {
                                                // Each change in the device count adds exactly one
                                                // step, however far the count moved. For example, a
                                                // device count going from 10 to 13 between two
                                                // fetches adds one step, and stepCount becomes 13.
                                                stepCount = objextraInfoWalkC.stepCount;
                                                if (speed > 3)
                                                {
                                                    WalkManager.RunningSteps++;
                                                }
                                                else
                                                {
                                                    WalkManager.WalkingSteps++;
                                                }
                                            }
                                        }
                                        else if (speed > 12)
                                        {
                                            // Only speeds above 12 are logged. A speed of 0 fails
                                            // the speedMin test and is dropped without a log
                                            // entry.
                                            ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "speed err speed=" + speed);
                                        }

                                    }
                                    #endregion
                                }
                            }
                            else if ((!KATSDKInterfaceHelper.isDeviceListen && !KATSDKInterfaceHelper.isDeviceBusy) || (KATSDKInterfaceHelper.objPrisaVik.deviceSource == 0))
                            {
                                // This branch is reached when the device is neither listening nor
                                // busy, or for source 0 when it isn't listening. The 3-second wait
                                // gives the listen state time to settle, and it is skipped while
                                // firstStartStartListen is true.
                                if (!KATSDKInterfaceHelper.firstStartStartListen)
                                    System.Threading.Thread.Sleep(ComUtility.Second * 3);
                                // The flags are read again after the wait, and StartListen is
                                // called only if the device still needs it.
                                KATSDKInterfaceHelper.GetDevices_Listen_Busy();
                                if ((!KATSDKInterfaceHelper.isDeviceListen && !KATSDKInterfaceHelper.isDeviceBusy) || (KATSDKInterfaceHelper.objPrisaVik.deviceSource == 0))
                                {
                                    StartListen();
                                    System.Threading.Thread.Sleep(ComUtility.Second);
                                }
                            }
                        }
                        else
                        {
                            // Receiver_status is set to 0 right away, which makes
                            // DeviceWalkManager close any open record on its next tick.
                            KATSDKInterfaceHelper.Receiver_status = 0;
                            // While disconnected, it only tries to listen again when the master
                            // process count in shared memory is above 0.
                            if (KATSDKInterfaceHelper.RENRITRO_DRIVER_MASTER_PROCESS.Unmanaged_Read<KATSDKInterfaceHelper.MasterProcesses>().processes1 > 0)
                            {
                                if ((!KATSDKInterfaceHelper.isDeviceListen && !KATSDKInterfaceHelper.isDeviceBusy) || (KATSDKInterfaceHelper.objPrisaVik.deviceSource == 0))
                                {
                                    if (!KATSDKInterfaceHelper.firstStartStartListen)
                                        System.Threading.Thread.Sleep(ComUtility.Second * 3);
                                    KATSDKInterfaceHelper.GetDevices_Listen_Busy();
                                    if ((!KATSDKInterfaceHelper.isDeviceListen && !KATSDKInterfaceHelper.isDeviceBusy) || (KATSDKInterfaceHelper.objPrisaVik.deviceSource == 0))
                                    {
                                        KATSDKInterfaceHelper.TestConsoleLine("设备拔出断开监听");
                                        StartListen();
                                        System.Threading.Thread.Sleep(ComUtility.Second);
                                    }
                                }
                            }
                            // Each disconnected pass waits at least one second, plus the 5 ms in
                            // finally, before the next connectivity decision.
                            System.Threading.Thread.Sleep(ComUtility.Second);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors, including an out-of-range deviceDatas index, are written to the
                    // console only and the loop continues.
                    KATSDKInterfaceHelper.TestConsoleLine("Receiver_Update_thread_event err:" + ex.Message);
                }
                finally
                {
                    // The 5 ms sleep in finally runs after every pass, including the ones that
                    // threw.
                    Thread.Sleep(5);
                }
            }
        }

        /// <summary>
        /// Clears the cached walk data before stopping, so old values are not read after the device
        /// stops.
        /// </summary>
        public static void StopListen()
        {
            objTreadMillData = new KATSDKInterfaceHelper.TreadMillData();
            // The cached data is replaced before the device is told to stop, so any reader sees an
            // empty object rather than the last live values.
            KATSDKInterfaceHelper.StopListenDevice();

        }

        private static void StartListen()
        {
            // Like StopListen, this clears the cached walk data first, so data from before the
            // restart is not read as new.
            objTreadMillData = new KATSDKInterfaceHelper.TreadMillData();
            KATSDKInterfaceHelper.StartListenDevice(false);
        }

        /// <summary>
        /// Calls HapticDriver.Haptic_Module_Vibrate every 20 ms while SystemInfo.AllThread holds.
        /// </summary>
        private static void Haptic_Control_thread_event()
        {
            while (SystemInfo.AllThread)
            {
                Thread.Sleep(20);
                HapticDriver.Haptic_Module_Vibrate();
            }

        }
        /// <summary>
        /// Uploads saved session files (*.temp) every minute, skipping the pass while any record
        /// type is being saved. A file is deleted after a successful upload. A file that fails to
        /// read or parse is deleted too, while a rejected upload is kept for the next pass.
        /// </summary>
        private static void Records_Upload_thread_event()
        {
            // The first pass runs as soon as the thread starts, and the one-minute sleep comes at
            // the end of each pass.
            while (SystemInfo.AllThread)
            {
                string filePath = ComUtility.Record_Path;
                // If the record folder doesn't exist, the pass does nothing and waits for the next
                // minute.
                if (Directory.Exists(filePath))
                {
                    if (!Games.Mocap_Record_Saving && !Games.Global_Record_Saving && !Games.Turbo_Record_Saving && !Games.KeyBoard_Record_Saving && !Games.Xinput_Record_Saving)
                    {
                        DirectoryInfo TheFolder = new DirectoryInfo(filePath);
                        // GetFiles takes a snapshot at the start of the pass. Files written during
                        // the pass are picked up on the next one.
                        foreach (FileInfo NextFile in TheFolder.GetFiles("*.temp"))
                        {
                            bool Upload_Result = false;
                            string errMsg = string.Empty;
                            try
                            {
                                // The using blocks close the reader before the catch runs, so the
                                // file is no longer open when the catch deletes it.
                                using (StreamReader file = File.OpenText(NextFile.FullName))
                                {
                                    using (JsonTextReader reader = new JsonTextReader(file))
                                    {
                                        JObject FileObj = JObject.Load(reader);
                                        // errMsg is filled by reference from the upload call and
                                        // logged only if the upload returns false.
                                        Upload_Result = Web_Service_Api.Interface_Record_write(FileObj, ref errMsg);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // After this delete, Upload_Result is still false, so the code
                                // below also writes a second failure entry with an empty errMsg
                                // for the same file.
                                NextFile.Delete();
                                ComUtility.Gateway_Log.WriteLog(LogFile.Error, NextFile.Name + " Upload Fail:\r\n" + ex.ToString());
                            }
                            if (Upload_Result)
                            {
                                NextFile.Delete();
                                ComUtility.Gateway_Log.WriteLog(LogFile.Trace, NextFile.Name + " Upload Sucess");
                            }
                            else
                            {
                                ComUtility.Gateway_Log.WriteLog(LogFile.Error, NextFile.Name + " Upload Fail:\r\n" + errMsg);
                            }
                        }
                    }
                }
                // ComUtility.Minitue sets the pause between passes, so a rejected file is retried
                // about a minute later.
                Thread.Sleep(ComUtility.Minitue);
            }
        }

        /// <summary>
        /// Applies the localised resources to the form, its top-level controls and their direct
        /// children. Controls nested deeper are not reached.
        /// </summary>
        private void ApplyResource()
        {
            // The resource manager is built from this form's type, so it reads the same resource
            // set InitializeComponent used, now under the switched UI culture.
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Home_Form_Walk_C_Main));
            foreach (Control c in this.Controls)
            {
                // Resources are looked up by each control's Name. A control whose name has no
                // entry for the culture keeps its current values.
                resources.ApplyResources(c, c.Name);
                if (c.HasChildren)
                {
                    foreach (Control child in c.Controls)
                    {
                        resources.ApplyResources(child, child.Name);
                    }
                }
            }
            // "$this" is the resource key for the form itself. The form's own properties are
            // applied after its controls.
            resources.ApplyResources(this, "$this");
        }

        /// <summary>
        /// Draws the left foot dot as a 12-pixel circle centred on L_Foot.
        /// </summary>
        private void panel_Left_Foot_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            Brush whiteBrush = new SolidBrush(Color.White);
            // The bounding box starts 6 pixels up and to the left of the point. For example,
            // L_Foot at (40, 40) fills the rectangle from (34, 34) with size 12 by 12.
            g.FillEllipse(whiteBrush, L_Foot.X - 6, L_Foot.Y - 6, 12, 12);
        }

        /// <summary>
        /// Draws the right foot dot the same way, as a 12-pixel white circle centred on R_Foot.
        /// </summary>
        private void panel_Right_Foot_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            Brush whiteBrush = new SolidBrush(Color.White);
            g.FillEllipse(whiteBrush, R_Foot.X - 6, R_Foot.Y - 6, 12, 12);
        }

        /// <summary>
        /// Runs when the form is first shown. It records the window position and, if another
        /// process holds the device (source 1), offers to take it over. It then starts background
        /// tasks for feedback, the gray-release report and permissions, and enables the UI timers.
        /// </summary>
        private void Status_Form_Shown(object sender, EventArgs e)
        {
            // The location is stored once, when the form is first shown. Later moves of the window
            // are not recorded here.
            ComUtility.MainWindowsLocation = this.Location;
            // GetDeviceStatus_Listen_Busy refreshes isDeviceListen and isDeviceBusy before the
            // takeover check below reads them.
            KATSDKInterfaceHelper.GetDeviceStatus_Listen_Busy();
            Console.WriteLine(string.Format("KATSDKInterfaceHelper.isDeviceListen={0},KATSDKInterfaceHelper.isDeviceBusy={1} KATSDKInterfaceHelper.objPrisaVik.serialNumber={2} deviceSource={3}", KATSDKInterfaceHelper.isDeviceListen, KATSDKInterfaceHelper.isDeviceBusy, KATSDKInterfaceHelper.objPrisaVik.serialNumber, KATSDKInterfaceHelper.objPrisaVik.deviceSource));
            // 设备被占用
            if (!KATSDKInterfaceHelper.isDeviceListen && KATSDKInterfaceHelper.isDeviceBusy && KATSDKInterfaceHelper.objPrisaVik.deviceSource == 1)
            {
                // Only an OK result starts listening. Any other result leaves the device with its
                // current holder.
                if (new RenlaVo.UI.Tips.Device_Is_In_Use_Hint().ShowDialog(SystemInfo.formParent) == DialogResult.OK)
                {
                    StartListen();
                }

            }
            // Fire-and-forget task. Any exception from reading the feedback is swallowed and the
            // task ends.
            System.Threading.Tasks.Task.Run(() =>
            {
                try
                {
                    ExperienceFeedbackManager.Read();
                }
                catch (Exception)
                {
                }
            });
            // The version report is retried every minute until it succeeds, and then the task
            // ends.
            System.Threading.Tasks.Task.Run(() =>
            {
                while (SystemInfo.AllThread)
                {
                    try
                    {
                        // The version is read again on each attempt, and the receiver serial
                        // number is read at call time, so a later serial read is used on retries.
                        string Version = Web_Service_Api.GetSoftVersion();
                        if (Web_Service_Api.Interface_Gateway_Grayscale_Feedback__Post(System_Info.Serial_Number_Receiver, Version))
                        {
                            break;
                        }
                        Thread.Sleep(ComUtility.Minitue);
                    }
                    catch (Exception)
                    {
                        Thread.Sleep(ComUtility.Minitue);
                    }
                }
            });
            // Permissions are fetched every 30 minutes for as long as the app runs.
            System.Threading.Tasks.Task.Run(() =>
            {
                while (SystemInfo.AllThread)
                {
                    try
                    {

                        // The server response replaces ServerParam on every successful call. A
                        // call that throws leaves the previous value in place.
                        AutoUpdateHelper.ServerParam = Web_Service_Api.Interface_Gateway_Grayscale_Permissions_Get(System_Info.Serial_Number_Receiver);

                        Thread.Sleep(ComUtility.Minitue * 30);
                    }
                    catch (Exception)
                    {
                        Thread.Sleep(ComUtility.Minitue * 30);
                    }
                }
            });
            // This dialog is modal and blocks the rest of this handler, so the UI timers below
            // start only after it closes.
            if (!System_Info.User_Experience_Exist())
            {
                new Tips_User_Experience_Plan(User_Experience_Type.Main_Tips).ShowDialog(SystemInfo.formParent);
            }
            // Flash_Timer is enabled last, so the status refresh and its firmware checks begin
            // only after the takeover hint and the experience dialog are closed.
            Flash_Timer.Enabled = true;
            update_controller_data.Enabled = true;
        }

        /// <summary>
        /// Opens the haptic and controller options dialog for this form with true, modal to
        /// SystemInfo.formParent.
        /// </summary>
        private void button_haptic_Click(object sender, EventArgs e)
        {
            new Controller_And_Haptic_Option_Form_Walk_C(this, true).ShowDialog(SystemInfo.formParent);
        }

        /// <summary>
        /// Shutdown: stops listening, threads and timers. It resets the master process count so
        /// other processes see no owner, then takes a final settings snapshot of any open record.
        /// </summary>
        private void Home_Form_Walk_C_Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Listening is stopped first, before the threads that use the device are aborted.
            KATSDKInterfaceHelper.StopLastListenDevice();
            // Thread.Abort can stop a thread in the middle of a WalkManager update or an upload.
            Game_Records_Upload_thread?.Abort();
            // The UI timers are disabled so no tick handler runs while the form and its threads
            // are being shut down.
            update_controller_data.Enabled = false;
            PC_VR_Dashboard_Synchronise_timer.Enabled = false;
            Rotation_Calibration_Timer.Enabled = false;
            Flash_Timer.Enabled = false;
            DeviceWalkManager_thread?.Abort();
            Receiver_HID_thread?.Abort();
            Receiver_Update_thread?.Abort();
            // The master process count is cleared only when a device serial number is known.
            // default gives a zeroed struct, and processes1 is set to 0 explicitly before it is
            // written.
            if (KATSDKInterfaceHelper.objPrisaVik.serialNumber?.Length > 0)
            {
                KATSDKInterfaceHelper.MasterProcesses mp = default(KATSDKInterfaceHelper.MasterProcesses);
                mp.processes1 = 0;
                KATSDKInterfaceHelper.RENRITRO_DRIVER_MASTER_PROCESS.Unmanaged_Write<KATSDKInterfaceHelper.MasterProcesses>(mp);
            }
            // Any error while finalising the record is swallowed, so closing always completes.
            try
            {
                if (WalkManager.GameRecord != null)
                {
                    DateTime startDate = Convert.ToDateTime(WalkManager.GameRecord.gameStartTime);
                    // If the record was opened but never refreshed, gameEndTime is still null.
                    // Convert.ToDateTime then returns DateTime.MinValue, the check below fails,
                    // and minutes keeps its earlier value.
                    DateTime endDate = Convert.ToDateTime(WalkManager.GameRecord.gameEndTime);
                    // gameEndTime was written by the walk manager, so the duration is measured up
                    // to the last tick and not up to the moment of closing.
                    if (endDate > startDate)
                    {
                        TimeSpan timeSpan = endDate - startDate;
                        WalkManager.GameRecord.minutes = Convert.ToInt32(timeSpan.TotalMinutes);
                    }
                    // The snapshot runs without the walk manager lock, after that thread was
                    // aborted above.
                    UpdateDeviceWalkManager();
                    WalkManager.GameRecord = null;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Without a known serial number, the click does nothing and no dialog opens.
        /// </summary>
        private void pictureBox_Calibration_Click(object sender, EventArgs e)
        {
            if (KATSDKInterfaceHelper.objPrisaVik.serialNumber?.Length > 0)
            {
                // A calibration is sent before the dialog opens, and only when a device serial
                // number is known.
                KATSDKInterfaceHelper.Calibration();
                new Tips_Form_Environment_Fix(Sensor_Type.Walk_C, false).ShowDialog(SystemInfo.formParent);
            }

        }



        /// <summary>
        /// This handler and its MouseLeave partner are shared by pictureBox_Calibration,
        /// label_VR_Holo_Armview and pictureBox_Armband_Icon. They set the form's cursor, not the
        /// control's.
        /// </summary>
        private void label_Default_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_Default_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }


        /// <summary>
        /// Opens an Overlay_Form_Two dialog modal to SystemInfo.formParent and blocks until it
        /// closes.
        /// </summary>
        private void label_VR_Holo_Armview_Click(object sender, EventArgs e)
        {

            new RenlaVo.Overlay.Overlay_Form_Two(1, null).ShowDialog(SystemInfo.formParent);
        }

        /// <summary>
        /// Reuses the label's handler with null sender and args, which that handler never reads.
        /// </summary>
        private void pictureBox_Armband_Icon_Click(object sender, EventArgs e)
        {
            label_VR_Holo_Armview_Click(null, null);
        }

        /// <summary>
        /// Disposing components releases the toolTip and Button_VR_Holo_Armview, which were created
        /// with this container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and applies their localised resources. Controls added to a
        /// collection earlier are drawn above later ones, so panel_bg, added last, lies beneath the
        /// labels and foot panels. The foot panels' Paint handlers and the form's FormClosed and
        /// Shown handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Home_Form_Walk_C_Main));
            this.panel_Right_Foot = new System.Windows.Forms.Panel();
            this.panel_Left_Foot = new System.Windows.Forms.Panel();
            this.label_HMD = new System.Windows.Forms.Label();
            this.label_Waist = new System.Windows.Forms.Label();
            this.label_L_Pitch = new System.Windows.Forms.Label();
            this.label_L_Roll = new System.Windows.Forms.Label();
            this.label_R_Pitch = new System.Windows.Forms.Label();
            this.label_R_Roll = new System.Windows.Forms.Label();
            this.label_HMD_Title = new System.Windows.Forms.Label();
            this.label_Waist_Title = new System.Windows.Forms.Label();
            this.label_Left_Foot_Title = new System.Windows.Forms.Label();
            this.label_Left_Pitch_Title = new System.Windows.Forms.Label();
            this.label_Left_Roll_Title = new System.Windows.Forms.Label();
            this.label_Right_Roll_Title = new System.Windows.Forms.Label();
            this.label_Right_Pitch_Title = new System.Windows.Forms.Label();
            this.label_Right_Foot_Title = new System.Windows.Forms.Label();
            this.label_Left_Low = new System.Windows.Forms.Label();
            this.label_Left_Disconnected = new System.Windows.Forms.Label();
            this.label_Right_Low = new System.Windows.Forms.Label();
            this.label_Right_Disconnected = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.button_haptic = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox_Calibration = new System.Windows.Forms.PictureBox();
            this.panel_bg = new System.Windows.Forms.Panel();
            this.panel_Vehicle_Battery_Border = new System.Windows.Forms.Panel();
            this.Heart_Rate_Value = new System.Windows.Forms.Label();
            this.Button_VR_Holo_Armview = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.label_VR_Holo_Armview = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox_Heart_Rate = new System.Windows.Forms.PictureBox();
            this.label_Heart_Rate_Value = new System.Windows.Forms.Label();
            this.pictureBox_Armband_Icon = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Calibration)).BeginInit();
            this.panel_bg.SuspendLayout();
            this.panel_Vehicle_Battery_Border.SuspendLayout();
            this.Button_VR_Holo_Armview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Heart_Rate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Armband_Icon)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Right_Foot
            // 
            this.panel_Right_Foot.BackColor = System.Drawing.Color.Transparent;
            this.panel_Right_Foot.BackgroundImage = global::ZalmeTro.Properties.Resources.Asset_2;
            resources.ApplyResources(this.panel_Right_Foot, "panel_Right_Foot");
            this.panel_Right_Foot.Name = "panel_Right_Foot";
            this.panel_Right_Foot.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Right_Foot_Paint);
            // 
            // panel_Left_Foot
            // 
            this.panel_Left_Foot.BackColor = System.Drawing.Color.Transparent;
            this.panel_Left_Foot.BackgroundImage = global::ZalmeTro.Properties.Resources.Asset_2;
            resources.ApplyResources(this.panel_Left_Foot, "panel_Left_Foot");
            this.panel_Left_Foot.Name = "panel_Left_Foot";
            this.panel_Left_Foot.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Left_Foot_Paint);
            // 
            // label_HMD
            // 
            this.label_HMD.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_HMD, "label_HMD");
            this.label_HMD.ForeColor = System.Drawing.Color.White;
            this.label_HMD.Name = "label_HMD";
            // 
            // label_Waist
            // 
            this.label_Waist.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Waist, "label_Waist");
            this.label_Waist.ForeColor = System.Drawing.Color.White;
            this.label_Waist.Name = "label_Waist";
            // 
            // label_L_Pitch
            // 
            this.label_L_Pitch.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_L_Pitch, "label_L_Pitch");
            this.label_L_Pitch.ForeColor = System.Drawing.Color.White;
            this.label_L_Pitch.Name = "label_L_Pitch";
            // 
            // label_L_Roll
            // 
            this.label_L_Roll.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_L_Roll, "label_L_Roll");
            this.label_L_Roll.ForeColor = System.Drawing.Color.White;
            this.label_L_Roll.Name = "label_L_Roll";
            // 
            // label_R_Pitch
            // 
            this.label_R_Pitch.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_R_Pitch, "label_R_Pitch");
            this.label_R_Pitch.ForeColor = System.Drawing.Color.White;
            this.label_R_Pitch.Name = "label_R_Pitch";
            // 
            // label_R_Roll
            // 
            this.label_R_Roll.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_R_Roll, "label_R_Roll");
            this.label_R_Roll.ForeColor = System.Drawing.Color.White;
            this.label_R_Roll.Name = "label_R_Roll";
            // 
            // label_HMD_Title
            // 
            resources.ApplyResources(this.label_HMD_Title, "label_HMD_Title");
            this.label_HMD_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_HMD_Title.ForeColor = System.Drawing.Color.White;
            this.label_HMD_Title.Name = "label_HMD_Title";
            // 
            // label_Waist_Title
            // 
            resources.ApplyResources(this.label_Waist_Title, "label_Waist_Title");
            this.label_Waist_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Waist_Title.ForeColor = System.Drawing.Color.White;
            this.label_Waist_Title.Name = "label_Waist_Title";
            // 
            // label_Left_Foot_Title
            // 
            resources.ApplyResources(this.label_Left_Foot_Title, "label_Left_Foot_Title");
            this.label_Left_Foot_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Left_Foot_Title.ForeColor = System.Drawing.Color.White;
            this.label_Left_Foot_Title.Name = "label_Left_Foot_Title";
            // 
            // label_Left_Pitch_Title
            // 
            resources.ApplyResources(this.label_Left_Pitch_Title, "label_Left_Pitch_Title");
            this.label_Left_Pitch_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Left_Pitch_Title.ForeColor = System.Drawing.Color.White;
            this.label_Left_Pitch_Title.Name = "label_Left_Pitch_Title";
            // 
            // label_Left_Roll_Title
            // 
            resources.ApplyResources(this.label_Left_Roll_Title, "label_Left_Roll_Title");
            this.label_Left_Roll_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Left_Roll_Title.ForeColor = System.Drawing.Color.White;
            this.label_Left_Roll_Title.Name = "label_Left_Roll_Title";
            // 
            // label_Right_Roll_Title
            // 
            resources.ApplyResources(this.label_Right_Roll_Title, "label_Right_Roll_Title");
            this.label_Right_Roll_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Right_Roll_Title.ForeColor = System.Drawing.Color.White;
            this.label_Right_Roll_Title.Name = "label_Right_Roll_Title";
            // 
            // label_Right_Pitch_Title
            // 
            resources.ApplyResources(this.label_Right_Pitch_Title, "label_Right_Pitch_Title");
            this.label_Right_Pitch_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Right_Pitch_Title.ForeColor = System.Drawing.Color.White;
            this.label_Right_Pitch_Title.Name = "label_Right_Pitch_Title";
            // 
            // label_Right_Foot_Title
            // 
            resources.ApplyResources(this.label_Right_Foot_Title, "label_Right_Foot_Title");
            this.label_Right_Foot_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Right_Foot_Title.ForeColor = System.Drawing.Color.White;
            this.label_Right_Foot_Title.Name = "label_Right_Foot_Title";
            // 
            // label_Left_Low
            // 
            resources.ApplyResources(this.label_Left_Low, "label_Left_Low");
            this.label_Left_Low.BackColor = System.Drawing.Color.Transparent;
            this.label_Left_Low.ForeColor = System.Drawing.Color.Red;
            this.label_Left_Low.Name = "label_Left_Low";
            // 
            // label_Left_Disconnected
            // 
            resources.ApplyResources(this.label_Left_Disconnected, "label_Left_Disconnected");
            this.label_Left_Disconnected.BackColor = System.Drawing.Color.Transparent;
            this.label_Left_Disconnected.ForeColor = System.Drawing.Color.Goldenrod;
            this.label_Left_Disconnected.Name = "label_Left_Disconnected";
            // 
            // label_Right_Low
            // 
            resources.ApplyResources(this.label_Right_Low, "label_Right_Low");
            this.label_Right_Low.BackColor = System.Drawing.Color.Transparent;
            this.label_Right_Low.ForeColor = System.Drawing.Color.Red;
            this.label_Right_Low.Name = "label_Right_Low";
            // 
            // label_Right_Disconnected
            // 
            resources.ApplyResources(this.label_Right_Disconnected, "label_Right_Disconnected");
            this.label_Right_Disconnected.BackColor = System.Drawing.Color.Transparent;
            this.label_Right_Disconnected.ForeColor = System.Drawing.Color.Goldenrod;
            this.label_Right_Disconnected.Name = "label_Right_Disconnected";
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 30000;
            this.toolTip.BackColor = System.Drawing.Color.FromArgb(66, 154, 175);
            this.toolTip.ForeColor = System.Drawing.Color.White;
            this.toolTip.InitialDelay = 100;
            this.toolTip.ReshowDelay = 100;
            this.toolTip.ShowAlways = true;
            // 
            // button_haptic
            // 
            this.button_haptic.BackColor = System.Drawing.Color.Transparent;
            this.button_haptic.BackgroundImage = global::ZalmeTro.Properties.Resources.haptic;
            resources.ApplyResources(this.button_haptic, "button_haptic");
            this.button_haptic.Name = "button_haptic";
            this.button_haptic.Click += new System.EventHandler(this.button_haptic_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Name = "label1";
            // 
            // pictureBox_Calibration
            // 
            this.pictureBox_Calibration.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Calibration.BackgroundImage = global::ZalmeTro.Properties.Resources.bg_walk_c2_main_center_calibration;
            resources.ApplyResources(this.pictureBox_Calibration, "pictureBox_Calibration");
            this.pictureBox_Calibration.Name = "pictureBox_Calibration";
            this.pictureBox_Calibration.TabStop = false;
            this.pictureBox_Calibration.Click += new System.EventHandler(this.pictureBox_Calibration_Click);
            this.pictureBox_Calibration.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.pictureBox_Calibration.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            // 
            // panel_bg
            // 
            this.panel_bg.BackColor = System.Drawing.Color.Transparent;
            this.panel_bg.BackgroundImage = global::ZalmeTro.Properties.Resources.bg_walkc_main_center_1;
            resources.ApplyResources(this.panel_bg, "panel_bg");
            this.panel_bg.Controls.Add(this.panel_Vehicle_Battery_Border);
            this.panel_bg.Controls.Add(this.Button_VR_Holo_Armview);
            this.panel_bg.Controls.Add(this.pictureBox2);
            this.panel_bg.Controls.Add(this.pictureBox_Heart_Rate);
            this.panel_bg.Controls.Add(this.pictureBox_Calibration);
            this.panel_bg.Controls.Add(this.label_Heart_Rate_Value);
            this.panel_bg.Name = "panel_bg";
            // 
            // panel_Vehicle_Battery_Border
            // 
            this.panel_Vehicle_Battery_Border.BackColor = System.Drawing.Color.Transparent;
            this.panel_Vehicle_Battery_Border.BackgroundImage = global::ZalmeTro.Properties.Resources.armView_battery_img_29;
            resources.ApplyResources(this.panel_Vehicle_Battery_Border, "panel_Vehicle_Battery_Border");
            this.panel_Vehicle_Battery_Border.Controls.Add(this.Heart_Rate_Value);
            this.panel_Vehicle_Battery_Border.Name = "panel_Vehicle_Battery_Border";
            // 
            // Heart_Rate_Value
            // 
            this.Heart_Rate_Value.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Heart_Rate_Value.ForeColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.Heart_Rate_Value, "Heart_Rate_Value");
            this.Heart_Rate_Value.Name = "Heart_Rate_Value";
            // 
            // Button_VR_Holo_Armview
            // 
            this.Button_VR_Holo_Armview.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_VR_Holo_Armview.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_VR_Holo_Armview.BorderSize = 2;
            this.Button_VR_Holo_Armview.Controls.Add(this.label_VR_Holo_Armview);
            resources.ApplyResources(this.Button_VR_Holo_Armview, "Button_VR_Holo_Armview");
            this.Button_VR_Holo_Armview.Name = "Button_VR_Holo_Armview";
            // 
            // label_VR_Holo_Armview
            // 
            this.label_VR_Holo_Armview.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_VR_Holo_Armview, "label_VR_Holo_Armview");
            this.label_VR_Holo_Armview.ForeColor = System.Drawing.Color.White;
            this.label_VR_Holo_Armview.Name = "label_VR_Holo_Armview";
            this.label_VR_Holo_Armview.Click += new System.EventHandler(this.label_VR_Holo_Armview_Click);
            this.label_VR_Holo_Armview.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.label_VR_Holo_Armview.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.BackgroundImage = global::ZalmeTro.Properties.Resources.armband_connector_2;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox_Heart_Rate
            // 
            this.pictureBox_Heart_Rate.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Heart_Rate.BackgroundImage = global::ZalmeTro.Properties.Resources.red_heart;
            resources.ApplyResources(this.pictureBox_Heart_Rate, "pictureBox_Heart_Rate");
            this.pictureBox_Heart_Rate.Name = "pictureBox_Heart_Rate";
            this.pictureBox_Heart_Rate.TabStop = false;
            // 
            // label_Heart_Rate_Value
            // 
            resources.ApplyResources(this.label_Heart_Rate_Value, "label_Heart_Rate_Value");
            this.label_Heart_Rate_Value.BackColor = System.Drawing.Color.Transparent;
            this.label_Heart_Rate_Value.ForeColor = System.Drawing.Color.White;
            this.label_Heart_Rate_Value.Name = "label_Heart_Rate_Value";
            // 
            // pictureBox_Armband_Icon
            // 
            this.pictureBox_Armband_Icon.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Armband_Icon.BackgroundImage = global::ZalmeTro.Properties.Resources.armband_icon;
            resources.ApplyResources(this.pictureBox_Armband_Icon, "pictureBox_Armband_Icon");
            this.pictureBox_Armband_Icon.Name = "pictureBox_Armband_Icon";
            this.pictureBox_Armband_Icon.TabStop = false;
            this.pictureBox_Armband_Icon.Click += new System.EventHandler(this.pictureBox_Armband_Icon_Click);
            this.pictureBox_Armband_Icon.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.pictureBox_Armband_Icon.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            // 
            // Home_Form_Walk_C_Main
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = global::ZalmeTro.Properties.Resources.bg_Walker_Community;
            this.Controls.Add(this.pictureBox_Armband_Icon);
            this.Controls.Add(this.button_haptic);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label_Waist_Title);
            this.Controls.Add(this.label_Right_Foot_Title);
            this.Controls.Add(this.label_Left_Foot_Title);
            this.Controls.Add(this.label_Right_Low);
            this.Controls.Add(this.label_Left_Low);
            this.Controls.Add(this.label_HMD_Title);
            this.Controls.Add(this.label_R_Pitch);
            this.Controls.Add(this.label_R_Roll);
            this.Controls.Add(this.label_L_Pitch);
            this.Controls.Add(this.label_L_Roll);
            this.Controls.Add(this.label_Waist);
            this.Controls.Add(this.label_HMD);
            this.Controls.Add(this.panel_Right_Foot);
            this.Controls.Add(this.panel_Left_Foot);
            this.Controls.Add(this.label_Right_Roll_Title);
            this.Controls.Add(this.label_Right_Pitch_Title);
            this.Controls.Add(this.label_Left_Roll_Title);
            this.Controls.Add(this.label_Left_Pitch_Title);
            this.Controls.Add(this.label_Right_Disconnected);
            this.Controls.Add(this.label_Left_Disconnected);
            this.Controls.Add(this.panel_bg);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Home_Form_Walk_C_Main";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Home_Form_Walk_C_Main_FormClosed);
            this.Shown += new System.EventHandler(this.Status_Form_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Calibration)).EndInit();
            this.panel_bg.ResumeLayout(false);
            this.panel_bg.PerformLayout();
            this.panel_Vehicle_Battery_Border.ResumeLayout(false);
            this.Button_VR_Holo_Armview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Heart_Rate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Armband_Icon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
