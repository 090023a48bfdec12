/*
 * A borderless status window for a walk_mini device that, while it is being built, loads and
 * repairs its configuration and game lists and starts the background loops that do the device
 * work. Receiver_HID_thread_event finds the device serial, polls pairing and opens the shared
 * memory named after the serial. Receiver_Update_thread_event checks the connection, starts or
 * stops listening, and turns each walk sample into angles, battery levels and the time, distance
 * and step totals held in WalkManager. DeviceWalkManager turns the receiver status into
 * GameRecordModel sessions, copying those totals and the active game's settings through
 * UpdateDeviceWalkManager. A 30 ms UI timer, enabled only once the form is shown, displays the
 * static values the threads write. Closing the form aborts the threads, releases the
 * master-process slot and finishes any open record.
 */
using IxviLio;
using RenlaVo;
using RENRITRO_Helper;
using PrisaVik;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using static IxviLio.KATSDKInterfaceHelper;
using static IxviLio.MotionDriver;

namespace ObraRo
{
    /// <summary>
    /// Almost all state is static because the worker loops are static methods run as threads. The
    /// instance holds only the controls, the UI timer and the Thread objects, which are created as
    /// field initialisers and started in the constructor.
    /// </summary>
    public class Home_Form_Mini_Main : Form
    {
        #region 枚举
        enum VRType
        {
            OpenVR,
            OpenXR,
            OculusVR,
            Raw
        }
        #endregion

        #region 控件
        /// <summary>
        /// Holds the tooltip created in InitializeComponent. Dispose disposes this container, and
        /// that is how the tooltip is released.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Owner-drawn: the constructor sets OwnerDraw and routes painting to toolTip_Draw, so the
        /// colours set in InitializeComponent are used.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip;
        /// <summary>
        /// A Panel used as a clickable button that opens the controller options dialog.
        /// Flash_Timer_Tick sets it invisible on every tick, so it stays hidden while the timer
        /// runs.
        /// </summary>
        private System.Windows.Forms.Panel button_haptic;
        private System.Windows.Forms.Label label_Waist_Title;
        private System.Windows.Forms.Label label_HMD_Title;
        /// <summary>
        /// Shows System_Info.HMD, the headset yaw in whole degrees that the update thread writes.
        /// </summary>
        private System.Windows.Forms.Label label_HMD;
        /// <summary>
        /// Shows System_Info.Angle, which is the waist yaw after the calibration correction has
        /// been added and wrapped.
        /// </summary>
        private System.Windows.Forms.Label label_Waist;
        /// <summary>
        /// Hosts label1, label_Foot and pictureBox_Calibration, so ApplyResource reaches those
        /// controls as second-level children.
        /// </summary>
        private System.Windows.Forms.Panel panel_bg;
        /// <summary>
        /// Clicking it runs a manual calibration through pictureBox_Calibration_Click.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox_Calibration;
        /// <summary>
        /// Flash_Timer_Tick switches its text between a stopped message and a moving message,
        /// depending on whether speed is exactly zero.
        /// </summary>
        private System.Windows.Forms.Label label_Foot;
        private System.Windows.Forms.Label label1;
        #endregion

        #region 字段

        /// <summary>
        /// 步数计数
        /// </summary>
        private static long stepCount;

        /// <summary>
        /// VR Data
        /// </summary>
        public static KATVRHMDDevice objPRILELIOStatus = new KATVRHMDDevice();

       
        static bool IsBtn = false;
        public static Object Sending = new object();

        /// <summary>
        /// 步态数据
        /// </summary>
        static TreadMillData objTreadMillData = new TreadMillData();

        /// <summary>
        /// VRType
        /// </summary>
        static VRType vRType = VRType.Raw;

        /// <summary>
        /// 控制器配置
        /// </summary>
        static ControllerOptionsModel ObjControllerOptionsModel = new ControllerOptionsModel();

        /// <summary>
        /// 全局配置
        /// </summary>
        static InSteamDriver.Global_Data Global_Config = new InSteamDriver.Global_Data();

        /// <summary>
        /// 触感配置
        /// </summary>
        static HapticC2Model ObjHapticC2Model = new HapticC2Model();

        /// <summary>
        /// 座椅配置
        /// </summary>
        static SittingModel sittingModel = new SittingModel();

        public static bool device_adapt_BalloonTipShown = false;

        /// <summary>
        /// 获取设备配对状态时间
        /// </summary>
        static DateTime getDeviceConnectionStatusTime = DateTime.Now.AddDays(-1);

        /// <summary>
        /// Latest extra info derived from the current walk sample. StartListen and StopListen
        /// replace it with an empty instance, so values from an earlier listening session do not
        /// carry over.
        /// </summary>
        static extraInfoMini objextraInfo = new extraInfoMini();

        /// <summary>
        /// Replaced with a new empty list each time StartListen runs.
        /// </summary>
        static List<extraInfo> objextraInfoList = new List<extraInfo>();

        /// <summary>
        /// 设备是否连接
        /// </summary>
        static bool isDeviceConnected = false;

        /// <summary>
        /// 检查设备连接时间
        /// </summary>
        static DateTime getDeviceConnectedTime = DateTime.Now.AddMilliseconds(-3000);

        /// <summary>
        /// 移动速度
        /// </summary>
        public static double speed = 0;

        /// <summary>
        /// Timestamp of the previous sample handled while the receiver status is 1. The gap to it
        /// is the time credited to the totals. It is refreshed even for samples that are rejected
        /// as too fast or counted as standing.
        /// </summary>
        static DateTime lastWalkTime = DateTime.Now;

        static float speedMin = 0;

        /// <summary>
        /// Accumulated ground distance, used only to derive the step count. Only the update thread
        /// adds to it. InitDeviceWalkManager zeroes WalkManager.Distance, not this field, so the
        /// derived count keeps rising across sessions for the life of the process.
        /// </summary>
        static double distance = 0;

        /// <summary>
        /// Time of the last counted step, used to keep counted steps at least 50 ms apart.
        /// </summary>
        static DateTime LastStepsTime = DateTime.Now;

        public static bool isConstant = true;

        public static int lastBrightness = 1;

        static List<Vector3> lFootSpeed = new List<Vector3>();

        static List<Vector3> rFootSpeed = new List<Vector3>();

        /// <summary>
        /// 刷新计时器
        /// </summary>
        private System.Windows.Forms.Timer Flash_Timer = new System.Windows.Forms.Timer();

        /// <summary>
        /// 设备检测线程
        /// </summary>
        System.Threading.Thread Receiver_HID_thread = new System.Threading.Thread(Receiver_HID_thread_event);

        /// <summary>
        /// 设备更新线程
        /// </summary>
        System.Threading.Thread Receiver_Update_thread = new System.Threading.Thread(Receiver_Update_thread_event);

        /// <summary>
        /// 步数上传线程
        /// </summary>
        System.Threading.Thread Step_Data_Download_thread = new System.Threading.Thread(Step_Data_Download_thread_event);

        /// <summary>
        /// 设备步态记录线程
        /// </summary>
        System.Threading.Thread DeviceWalkManager_thread = new System.Threading.Thread(DeviceWalkManager);

        /// <summary>
        /// 设备记录时间
        /// </summary>
        static DateTime DeviceWalkManagerTime = DateTime.Now;

        /// <summary>
        /// 设备记录方法
        /// </summary>
        static void DeviceWalkManager()
        {
            // Session recorder that runs every 50 ms under the walk manager lock. It opens a
            // GameRecord when the receiver comes online, refreshes the totals while the receiver
            // stays online, and closes the record when the receiver goes offline. The lock keeps
            // the totals and the record consistent with other users of WalkManager.
            while (SystemInfo.AllThread)
            {
                // Sleeping outside the lock leaves it free for other users of WalkManager between
                // passes.
                Thread.Sleep(50);
                // Every read of the totals and every change to the record within one pass happens
                // inside this lock.
                lock (WalkManager.walkManagerUpdate)
                {
                    // Receiver_Update_thread_event writes this status: 1 while the device reports
                    // connected, and 0 while it is offline or while no serial has been read.
                    if (KATSDKInterfaceHelper.Receiver_status == 1)
                    {
                        // No open session exists, so a new record is started. Device fields are
                        // filled first, then the counters are reset through InitDeviceWalkManager,
                        // which also stamps the start time.
                        if (WalkManager.GameRecord == null)
                        {

                            // The new record becomes the open session. Its start time is set by
                            // InitDeviceWalkManager a few lines below.
                            WalkManager.GameRecord = new GameRecordModel();
                            // Stores the local UTC offset, for example "+08:00", alongside the
                            // local start and end time strings of the record.
                            WalkManager.GameRecord.timeZone = DateTime.Now.ToString("zzz");
                            //已连接小程控
                            if (KATSDKInterfaceHelper.miniShakeConnect)
                            {
                                // Device type is the base device code, plus one when the small
                                // controller is connected, so both setups share a numbering.
                                WalkManager.GameRecord.deviceType = (int)IxviLio.ComUtility.RENRITRODevice + 1;
                            }
                            else
                            {
                                // Without the small controller, the plain device code is used,
                                // which is walk_mini as set in the constructor.
                                WalkManager.GameRecord.deviceType = (int)IxviLio.ComUtility.RENRITRODevice;
                            }

                            // The name comes from the base device value, so it is the same with or
                            // without the small controller.
                            WalkManager.GameRecord.deviceName = ComUtility.GetDeviceName(IxviLio.ComUtility.RENRITRODevice);

                            // These two values identify the session. A later pass compares
                            // RunGameId with the stored gameId to decide when to split the record.
                            WalkManager.GameRecord.gameId = KATSDKInterfaceHelper.RunGameId;
                            WalkManager.GameRecord.gameName = KATSDKInterfaceHelper.RunGameName;

                            // InitDeviceWalkManager zeroes the session timers before
                            // UpdateDeviceWalkManager copies them with the sensor serials and the
                            // game settings, so the new record starts from zero.
                            InitDeviceWalkManager();
                            UpdateDeviceWalkManager();

                            // The version text is built as major.minor.revision, for example
                            // 1.4.2, and compared against the gray-release list. The returned
                            // value is what the record reports as its gateway version.
                            WalkManager.GameRecord.gatewayVersion = AutoUpdateHelper.CompareVersions(IxviLio.System_Info.Version_Major.ToString() + "." + IxviLio.System_Info.Version_Minor.ToString() + "." + IxviLio.System_Info.Version_Revision.ToString(), AutoUpdateHelper.GrayVersions);

                            // UpdateDeviceWalkManager writes this value as well, so later
                            // refreshes keep it current for the open record.
                            WalkManager.GameRecord.inSteamVersion = KATSDKVersion.Injector_Renritro_Insteam_Steam_Version;

                            // The list is created on first use. Setting GameRecord to null later
                            // does not remove the entry from this list.
                            if (WalkManager.GameRecordList == null)
                            {
                                WalkManager.GameRecordList = new List<GameRecordModel>();
                            }
                            // The same record object is kept in the list, so the later in-place
                            // updates also show up in the listed entry.
                            WalkManager.GameRecordList.Add(WalkManager.GameRecord);
                        }
                        else
                        {
                            // The end time is written as text in the same format as the start
                            // time, so both can be parsed back below. It moves forward on every
                            // pass while the receiver stays online.
                            WalkManager.GameRecord.gameEndTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            WalkManager.GameRecord.walkingSteps = Convert.ToInt32(WalkManager.WalkingSteps);
                            // Total steps are the sum of walking and running steps. For example,
                            // 120 walking plus 30 running gives 150.
                            WalkManager.GameRecord.stepCount = Convert.ToInt32(WalkManager.WalkingSteps + WalkManager.RunningSteps);
                            // Distance is estimated at 0.7 per step, for example 1000 steps give
                            // 700. It is independent of the speed-integrated distance field.
                            WalkManager.GameRecord.distance = Convert.ToDecimal(WalkManager.GameRecord.stepCount * 0.7f);
                            // Time totals are copied as they stand. The update thread is what
                            // grows them between passes.
                            WalkManager.GameRecord.totalMilliseconds = WalkManager.TotalMilliseconds;
                            WalkManager.GameRecord.walkingTime = WalkManager.walkingTime;
                            WalkManager.GameRecord.runningTime = WalkManager.runningTime;

                            WalkManager.GameRecord.totalCruiseTime = WalkManager.totalCruiseTime;
                            WalkManager.GameRecord.microOperationTime = WalkManager.microOperationTime;

                            WalkManager.GameRecord.runningSteps = Convert.ToInt32(WalkManager.RunningSteps);

                            // Both strings have second precision. A record started and refreshed
                            // within the same second therefore gives equal times, and minutes is
                            // left as it was.
                            DateTime startTime = Convert.ToDateTime(WalkManager.GameRecord.gameStartTime);
                            DateTime endTime = Convert.ToDateTime(WalkManager.GameRecord.gameEndTime);

                            string dayNow;
                            // Minutes are only set when the end time is after the start time,
                            // which guards against clock changes. Convert.ToInt32 rounds, so 90
                            // seconds becomes 2.
                            if (endTime > startTime)
                            {
                                TimeSpan timeDifference = endTime - startTime;
                                WalkManager.GameRecord.minutes = Convert.ToInt32(timeDifference.TotalMinutes);
                            }

                            // dayNow is taken from the same clock as the comparison below, so the
                            // day-change test can only trip if midnight falls between the two
                            // calls.
                            dayNow = DateTime.Now.ToString("yyyy-MM-dd");


                            TimeSpan span;
                            // The record is flushed and a new one is started on the next pass when
                            // the game changes, after an hour with no running game
                            // (DeviceWalkManagerTime is refreshed every pass while a game id is
                            // set), or when the session passes 300 minutes.
                            if (KATSDKInterfaceHelper.RunGameId != WalkManager.GameRecord.gameId ||
                            dayNow != DateTime.Now.ToString("yyyy-MM-dd") ||
                            ((span = DateTime.Now.Subtract(DeviceWalkManagerTime).Duration()) != null && span.TotalMilliseconds >= ComUtility.Hour) ||
                             WalkManager.GameRecord.minutes > 300
                            )
                            {
                                // Resetting the idle timer here stops the next record from being
                                // split by the hour test straight away.
                                DeviceWalkManagerTime = DateTime.Now;
                                // A last refresh of identity and settings is written before the
                                // record is released. The totals were already updated earlier in
                                // this same pass.
                                UpdateDeviceWalkManager();
                                // With GameRecord cleared, the next pass under status 1 opens a
                                // new record and InitDeviceWalkManager zeroes the counters, so
                                // each record holds only its own totals.
                                WalkManager.GameRecord = null;
                            }
                        }

                    }
                    else
                    {
                        // Receiver went offline. A final update is written only if the session has
                        // a positive length, and the record is then always dropped.
                        if (WalkManager.GameRecord != null)
                        {
                            // A final snapshot of the totals is taken the same way as in the
                            // online branch, before the record is released.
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

                            DateTime startTime = Convert.ToDateTime(WalkManager.GameRecord.gameStartTime);
                            DateTime endTime = Convert.ToDateTime(WalkManager.GameRecord.gameEndTime);

                            TimeSpan timeDifference = endTime - startTime;

                            if (endTime > startTime)
                            {
                                WalkManager.GameRecord.minutes = Convert.ToInt32(timeDifference.TotalMinutes);
                                UpdateDeviceWalkManager();
                            }

                            // Dropping the record here means that a later reconnect under status 1
                            // opens a fresh session with zeroed counters.
                            WalkManager.GameRecord = null;
                        }
                    }
                    // The serial check runs for any open record, new or old, after the branches
                    // above have finished.
                    if (WalkManager.GameRecord != null)
                    {
                        // Serials shorter than 5 characters are treated as not yet read and are
                        // filled in again. A null serial is skipped because a null-conditional
                        // comparison with null is false.
                        if (WalkManager.GameRecord.leftSensorSn?.Length < 5)
                        {
                            WalkManager.GameRecord.leftSensorSn = IxviLio.System_Info.Serial_Number_Left;
                        }
                        if (WalkManager.GameRecord.rightSensorSn?.Length < 5)
                        {
                            WalkManager.GameRecord.rightSensorSn = IxviLio.System_Info.Serial_Number_Right;
                        }
                        if (WalkManager.GameRecord.waistSensorSn?.Length < 5)
                        {
                            WalkManager.GameRecord.waistSensorSn = IxviLio.System_Info.Serial_Number_Waist;
                        }
                    }
                    // While any game is running, the idle timer is kept fresh, so the hourly split
                    // only fires after a game has stopped.
                    if (KATSDKInterfaceHelper.RunGameId?.Length > 0)
                    {
                        DeviceWalkManagerTime = DateTime.Now;
                    }
                }

            }
        }

        /// <summary>
        /// 更新设配游戏记录
        /// </summary>
        static void UpdateDeviceWalkManager()
        {
            // Copies device identity, user, platform, vehicle-usage timers and the active game's
            // control settings into the open record. It does nothing when no record exists.
            if (WalkManager.GameRecord != null)
            {
                // All four serials are overwritten on every call, so the record follows the
                // sensors currently reported even if they change during a session.
                WalkManager.GameRecord.leftSensorSn = IxviLio.System_Info.Serial_Number_Left;
                WalkManager.GameRecord.rightSensorSn = IxviLio.System_Info.Serial_Number_Right;
                WalkManager.GameRecord.waistSensorSn = IxviLio.System_Info.Serial_Number_Waist;
                WalkManager.GameRecord.receiverSn = IxviLio.System_Info.Serial_Number_Receiver;
                // The user id is only attached for a logged-in user with a non-empty id. Otherwise
                // any earlier value is left unchanged.
                if (IxviLio.User.UserManager.userInfo != null && IxviLio.User.UserManager.userInfo.userId?.Length > 0 && IxviLio.User.UserManager.userInfo.IsLogin)
                {

                    WalkManager.GameRecord.userId = IxviLio.User.UserManager.userInfo.userId;

                }
                // The record carries the MD5 hash of the device id, not the id itself.
                WalkManager.GameRecord.deviceId = ComUtility.MD5Encrypt(IxviLio.SystemInfo.GetDeviceId());
                WalkManager.GameRecord.gamePlatform = System_Info.platformType;

                // The HMD name is copied only when it is non-empty, whatever the platform value
                // is, so an earlier name survives a blank read.
                if (WalkManager.GameRecord.gamePlatform == 2)
                {
                    if (KATSDKInterfaceHelper.hmdName?.Length > 0)
                    {
                        WalkManager.GameRecord.HMD = KATSDKInterfaceHelper.hmdName;
                    }
                }
                else
                {

                    if (KATSDKInterfaceHelper.hmdName?.Length > 0)
                    {
                        WalkManager.GameRecord.HMD = KATSDKInterfaceHelper.hmdName;
                    }
                }
                WalkManager.GameRecord.inSteamVersion = KATSDKVersion.Injector_Renritro_Insteam_Steam_Version;

                //判断是否是纯座椅游戏
                if (WalkManager.GameRecord.isPureChair == 0)
                {
                    // Pure-chair is flagged when the vehicle hub switch is off while the vehicle
                    // USB link reports both comStaus and isDown. Once this flag is 1, this method
                    // does not clear it for the record.
                    if (!IxviLio.SystemInfo.sittingModel.VRCharSwitch)
                    {
                        if (VehicleUSBHelper.comStaus && VehicleUSBHelper.isDown)
                        {
                            WalkManager.GameRecord.isPureChair = 1;
                        }
                    }
                }

                // Each usage time is copied, and its flag is set when the time is above zero. For
                // example, an aircraftTime of 1200 sets isAircraft to 1. This method only raises
                // these flags, so they stay set for the rest of the session.
                WalkManager.GameRecord.sittingTime = WalkManager.sittingTime;
                WalkManager.GameRecord.pureChairTime = WalkManager.pureChairTime;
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

                // Settings are looked up in this order: the Steam game whose ID matches the
                // record's game id, then a custom game whose exe name, lowercased and with .exe
                // removed, equals the record's game name, then the defaults. When GameList is null
                // the current settings are kept.
                if (IxviLio.System_Info.GameList != null && IxviLio.System_Info.GameList.SteamGame != null)
                {
                    // The numeric ID is compared as text, so a game with ID 620 matches a gameId
                    // of "620". The chosen settings go into this form's static fields and stay
                    // there for later calls.
                    SteamGameModel objSteamGame = IxviLio.System_Info.GameList.SteamGame.Find(a => a.ID.ToString() == WalkManager.GameRecord.gameId);
                    if (objSteamGame != null)
                    {
                        ObjControllerOptionsModel = objSteamGame.ControllerOptions;
                        Global_Config = objSteamGame.GlobalConfig;
                        ObjHapticC2Model = objSteamGame.HapticC2;
                        sittingModel = objSteamGame.Sitting;
                    }
                    else if (IxviLio.System_Info.GameList.CustomGame != null)
                    {
                        // The name is compared exactly with gameName. A path ending in MyGame.exe
                        // therefore matches only the game name "mygame".
                        CustomGameModel customGameModel = IxviLio.System_Info.GameList.CustomGame.Find(a => Path.GetFileName(a.Path).Replace(".exe", "").ToLower() == WalkManager.GameRecord.gameName);

                        if (customGameModel != null)
                        {
                            ObjControllerOptionsModel = customGameModel.ControllerOptions;
                            Global_Config = customGameModel.GlobalConfig;
                            ObjHapticC2Model = customGameModel.HapticC2;
                            sittingModel = customGameModel.Sitting;
                        }
                        else
                        {
                            // Neither a Steam game nor a custom game matched, so the default
                            // settings apply.
                            ObjControllerOptionsModel = IxviLio.System_Info.GameList.Default.ControllerOptions;
                            Global_Config = IxviLio.System_Info.GameList.Default.GlobalConfig;
                            ObjHapticC2Model = IxviLio.System_Info.GameList.Default.HapticC2;
                            sittingModel = IxviLio.System_Info.GameList.Default.Sitting;
                        }
                    }
                    else
                    {
                        // CustomGame is null and no Steam game matched, so the defaults apply.
                        ObjControllerOptionsModel = IxviLio.System_Info.GameList.Default.ControllerOptions;
                        Global_Config = IxviLio.System_Info.GameList.Default.GlobalConfig;
                        ObjHapticC2Model = IxviLio.System_Info.GameList.Default.HapticC2;
                        sittingModel = IxviLio.System_Info.GameList.Default.Sitting;
                    }
                }
                else if (IxviLio.System_Info.GameList != null)
                {
                    // SteamGame is null but GameList exists, so the defaults are used without any
                    // lookup.
                    ObjControllerOptionsModel = IxviLio.System_Info.GameList.Default.ControllerOptions;
                    Global_Config = IxviLio.System_Info.GameList.Default.GlobalConfig;
                    ObjHapticC2Model = IxviLio.System_Info.GameList.Default.HapticC2;
                    sittingModel = IxviLio.System_Info.GameList.Default.Sitting;
                }
                // Formatted with two decimals. For example, 1.5 is stored as "1.50".
                WalkManager.GameRecord.walkingSpeed = ObjControllerOptionsModel.Motion_Mapping_Speed.ToString("0.00");

                // Sensitivity values use their default ToString form, unlike the speed fields,
                // which use two decimals.
                WalkManager.GameRecord.walkingSensitivity = ObjControllerOptionsModel.Forward_Sensitivity.ToString();

                // forward and back are both taken from Back_Fun.
                WalkManager.GameRecord.forward = Convert.ToInt32(ObjControllerOptionsModel.Back_Fun);

                WalkManager.GameRecord.sideshift = Convert.ToInt32(ObjControllerOptionsModel.Lateral_Fun);

                WalkManager.GameRecord.cruise = Convert.ToInt32(ObjControllerOptionsModel.CCS_Fun);

                WalkManager.GameRecord.back = Convert.ToInt32(ObjControllerOptionsModel.Back_Fun);



                WalkManager.GameRecord.sideshiftSensitivity = ObjControllerOptionsModel.Lateral_Sensitivity.ToString("0.00");


                WalkManager.GameRecord.backSensitivity = ObjControllerOptionsModel.Back_Sensitivity.ToString();

                // Booleans are flattened to numbers or digit strings. For example, a true
                // VRCharSwitch gives 1 and a false Linear_Mapping gives "0". Some record fields
                // take ints and others take strings.
                WalkManager.GameRecord.vehicleHub = sittingModel.VRCharSwitch == true ? 1 : 0;

                WalkManager.GameRecord.isVehicle = (int)sittingModel.VRCharSitting;

                WalkManager.GameRecord.speedMapping = sittingModel.VehicleSpeed.ToString("0.00");

                WalkManager.GameRecord.roadRoughnessSimulation = sittingModel.RRSimulation.ToString("0.00");

                WalkManager.GameRecord.linearMapping = Global_Config.Linear_Mapping == true ? "1" : "0";

                // Enum settings are cast to their underlying integer and stored as text. For
                // example, an enum value whose underlying number is 2 becomes "2".
                WalkManager.GameRecord.mappingController = ((int)Global_Config.Mapping_Controller).ToString();

                WalkManager.GameRecord.directionSource = ((int)Global_Config.Direction_Datum).ToString();

                WalkManager.GameRecord.locomotionControl = ((int)Global_Config.Control_MethodTwo).ToString();

                // Sprint_Source is stored as the integer itself, not as text.
                WalkManager.GameRecord.runSource = (int)Global_Config.Sprint_Source;

                // Haptic settings come from the same selected game entry as the controller
                // settings above.
                WalkManager.GameRecord.vibrationSwitch = ObjHapticC2Model.Haptic_Moudle_Enable == true ? 1 : 0;

                WalkManager.GameRecord.vibrationStrength = ObjHapticC2Model.Haptic_Module_by_VR_Controller_Level.ToString();

                WalkManager.GameRecord.triggerBySteps = ObjHapticC2Model.Haptic_Module_by_Walk_Level;

                // Forward time is copied from the running total, which InitDeviceWalkManager
                // resets together with the others.
                WalkManager.GameRecord.totalForwardTime = WalkManager.totalForwardTime;

            }
        }

        /// <summary>
        /// 初始化设备数据统计
        /// </summary>
        static void InitDeviceWalkManager()
        {
            //设备数据
            WalkManager.GameRecord.gameStartTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            //步数统计
            WalkManager.RunningSteps = 0;
            // Called only from DeviceWalkManager, right after a new GameRecord is created and
            // inside its lock, so GameRecord is non-null here. Steps restart from zero for each
            // record. The form's stepCount and distance fields are not reset, so later step
            // increments continue from their old derived count.
            WalkManager.WalkingSteps = 0;

            // The record's distance does not come from this field. It is computed from steps times
            // 0.7.
            WalkManager.Distance = 0;
            // TotalMilliseconds restarts from zero and then grows by the time gap of each moving
            // sample.
            WalkManager.TotalMilliseconds = 0;
            //步态时间
            WalkManager.walkingTime = 0;
            WalkManager.runningTime = 0;
            // Seated and vehicle times are reset, so the flags that UpdateDeviceWalkManager
            // derives from them are not raised for the new session until time accrues again.
            WalkManager.sittingTime = 0;
            //是否是是座椅游戏
            WalkManager.isPureChair = 0;
            WalkManager.pureChairTime = 0;
            WalkManager.compactCarUseTime = 0;
            WalkManager.heavyVehicleUseTime = 0;
            WalkManager.aircraftTime = 0;
            WalkManager.mountTime = 0;
            WalkManager.totalForwardTime = 0;
            WalkManager.totalCruiseTime = 0;
            WalkManager.microOperationTime = 0;
        }

        #endregion


        #region 构造方法
        /// <summary>
        /// Sets the device type and starts the worker loops before reading configs, because the
        /// configs and haptic settings are keyed by KATDevice. The form sets
        /// CheckForIllegalCrossThreadCalls to false, so worker threads can touch controls.
        /// </summary>
        public Home_Form_Mini_Main()
        {
            // walk_mini is read later by DeviceWalkManager to fill the record's device type and
            // name.
            IxviLio.ComUtility.RENRITRODevice = IxviLio.ComUtility.RENRITRODeviceType.walk_mini;

            // AllThread must be true before the worker threads start below, because their loops
            // end as soon as it is false.
            IxviLio.SystemInfo.AllThread = true;

            InitializeComponent();
            // With no correction, the waist angle shown equals the raw waist yaw until a
            // calibration sets a correction.
            KATSDKInterfaceHelper.yawCorrection = 0;

            //加载触感类型配置
            Configs.HapicRead(ComUtility.RENRITRODevice);

            Control.CheckForIllegalCrossThreadCalls = false;

            // Attaching the text and switching to owner draw is what makes toolTip_Draw paint this
            // tooltip.
            toolTip.SetToolTip(this.button_haptic, "  Haptic Module");
            toolTip.OwnerDraw = true;
            toolTip.Draw += new DrawToolTipEventHandler(toolTip_Draw);
            try
            {
                // A failure to read the haptic settings is ignored, so startup continues with
                // whatever values were there before.
                IxviLio.Config.HapticRead(IxviLio.ComUtility.RENRITRODevice);
            }
            catch (Exception)
            {
            }
            try
            {
                // Missing config files are created first so the loads below have a file to read.
                // Any error here is swallowed and left to the load and restore logic.
                if (!File.Exists(IxviLio.ComUtility.Language_Config_File_Path))
                {
                    IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.WalkGame, "Language Config Not Found");
                    IxviLio.Config.LanguageConfigCreate(IxviLio.ComUtility.Language_Config_File_Path);
                    IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.WalkGame, "Language Create Config Sucess");
                }
                if (!File.Exists(IxviLio.ComUtility.KeyBoard_Config_File_Path))
                {
                    IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.WalkGame, "KeyBoard Config Not Found");
                    IxviLio.Config.KeyBoardConfigCreate(IxviLio.ComUtility.KeyBoard_Config_File_Path);
                    IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.WalkGame, "KeyBoard Create Config Sucess");
                }
                if (!File.Exists(IxviLio.ComUtility.Xinput_Config_File_Path))
                {
                    IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.WalkGame, "Xinput Config Not Found");
                    IxviLio.Config.XinputConfigCreate(IxviLio.ComUtility.Xinput_Config_File_Path);
                    IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.WalkGame, "Xinput Create Config Sucess");
                }

            }
            catch (Exception)
            {

            }
            // Each config is loaded and then backed up. If loading fails, it is restored from the
            // last good backup and loaded again. If the restore also fails, the outer catch
            // recreates all three configs from scratch and reloads them.
            try
            {
                try
                {
                    // A backup is written only after a successful load, so the backup holds a file
                    // that has loaded at least once.
                    IxviLio.ComUtility.Language_File.Load(IxviLio.ComUtility.Language_Config_File_Path);

                    IxviLio.Config.Config_Backup(IxviLio.ComUtility.Language_Config_File_Path, IxviLio.ComUtility.Backup_Language_Config_File_Path);
                }
                catch (Exception e)
                {

                    IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Language_Config_File_Path load Error:\r\n" + e.ToString());

                    IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.WalkGame, "Language_Config_File_Path Restore");
                    // If the reload after the restore also throws, control leaves this inner catch
                    // and reaches the outer catch, which resets all three configs.
                    IxviLio.Config.Config_Restore(IxviLio.ComUtility.Backup_Language_Config_File_Path, IxviLio.ComUtility.Language_Config_File_Path);
                    IxviLio.ComUtility.Language_File.Load(IxviLio.ComUtility.Language_Config_File_Path);

                }
                try
                {
                    IxviLio.ComUtility.KeyBoardConfig_File.Load(IxviLio.ComUtility.KeyBoard_Config_File_Path);

                    IxviLio.Config.Config_Backup(IxviLio.ComUtility.KeyBoard_Config_File_Path, IxviLio.ComUtility.Backup_Config_KeyBoard_Config_File_Path);
                }
                catch (Exception e)
                {

                    IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.Error, "KeyBoard_Config_File_Path load Error:\r\n" + e.ToString());

                    IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.WalkGame, "KeyBoard_Config_File_Path Restore");
                    IxviLio.Config.Config_Restore(IxviLio.ComUtility.Backup_Config_KeyBoard_Config_File_Path, IxviLio.ComUtility.KeyBoard_Config_File_Path);
                    IxviLio.ComUtility.KeyBoardConfig_File.Load(IxviLio.ComUtility.KeyBoard_Config_File_Path);

                }
                try
                {
                    IxviLio.ComUtility.XinputConfig_File.Load(IxviLio.ComUtility.Xinput_Config_File_Path);

                    IxviLio.Config.Config_Backup(IxviLio.ComUtility.Xinput_Config_File_Path, IxviLio.ComUtility.Backup_Config_Xinput_Config_File_Path);
                }
                catch (Exception e)
                {

                    IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Xinput_Config_File_Path load Error:\r\n" + e.ToString());

                    IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.WalkGame, "Xinput_Config_File_Path Restore");
                    IxviLio.Config.Config_Restore(IxviLio.ComUtility.Backup_Config_Xinput_Config_File_Path, IxviLio.ComUtility.Xinput_Config_File_Path);
                    IxviLio.ComUtility.XinputConfig_File.Load(IxviLio.ComUtility.Xinput_Config_File_Path);

                }

                // Config_Load reads values from the loaded language and keyboard files, so it must
                // run after all three loads.
                Config_Load();

                IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.WalkGame, "Config load sucess");
            }
            catch (Exception e)
            {
                // This recovery path has no try of its own, so an error while recreating or
                // reloading propagates out of the constructor.
                IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Config load Erro,will reset all configs :\r\n" + e.ToString());

                IxviLio.Config.LanguageConfigCreate(IxviLio.ComUtility.Language_Config_File_Path);
                IxviLio.Config.KeyBoardConfigCreate(IxviLio.ComUtility.KeyBoard_Config_File_Path);

                IxviLio.Config.XinputConfigCreate(IxviLio.ComUtility.Xinput_Config_File_Path);
                IxviLio.ComUtility.Language_File.Load(IxviLio.ComUtility.Language_Config_File_Path);
                IxviLio.ComUtility.KeyBoardConfig_File.Load(IxviLio.ComUtility.KeyBoard_Config_File_Path);
                IxviLio.ComUtility.XinputConfig_File.Load(IxviLio.ComUtility.Xinput_Config_File_Path);
                Config_Load();

            }

            try
            {
                // The HID thread starts first so the serial lookup is under way. The update thread
                // only sets status 0 until a serial exists.
                this.Receiver_HID_thread.Start();
                IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.WalkGame, "Walk Mini Receiver Hid Thread Start");
                this.Receiver_Update_thread.Start();
                IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.WalkGame, "Walk Mini Receiver Thread Start");


                // The session recorder starts together with the device loops and opens a record
                // only once Receiver_status becomes 1.
                DeviceWalkManager_thread.Start();
            }
            catch (Exception e)
            {

                IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Walk Mini Sensor Thread Start Error:\r\n" + e.ToString());
                // The app cannot run without its worker threads, so it exits if any fails to
                // start.
                Environment.Exit(0);
            }

            // Seeds the game files from the bundled copies only when they are missing, so user
            // edits are never overwritten.
            if (!File.Exists(IxviLio.ComUtility.RENRITRO_Game_File_Path))
            {
                // The overwrite flag has no effect here, because this branch runs only when the
                // target file is missing.
                if (File.Exists(IxviLio.ComUtility.Local_RENRITRO_Info_File_Path))
                {
                    File.Copy(IxviLio.ComUtility.Local_RENRITRO_Info_File_Path, IxviLio.ComUtility.RENRITRO_Game_File_Path, true);
                }
                else
                {
                    // When the bundled copy is missing as well, startup continues after logging
                    // and leaves the game loading to the steps below.
                    IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Local_KAT_Info_File_Path Not Found!!");

                }
            }
            if (!File.Exists(IxviLio.ComUtility.RENRITRO_Xinput_Game_File_Path))
            {
                if (File.Exists(IxviLio.ComUtility.Local_RENRITRO_Xinput_Game_File_Path))
                {
                    File.Copy(IxviLio.ComUtility.Local_RENRITRO_Xinput_Game_File_Path, IxviLio.ComUtility.RENRITRO_Xinput_Game_File_Path, true);
                }
                else
                {
                    IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Local_KAT_Xinput_Game_File_Path Not Found!!");

                }
            }
            // Same load, backup and restore pattern for the game lists. Order matters: the local
            // games load before synchronising with the KAT list.
            try
            {
                try
                {
                    // The Steam app list is required. If it can't be produced the process exits,
                    // both on first try and after a full reset.
                    if (!SteamApi.Get_Game_And_Id_Json(SteamApi.Steam_Api_GetAppList, IxviLio.ComUtility.Steam_Info_File_Path, false))
                    {
                        IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Local_Steam_Info_File_Path Not Found!!");
                        Environment.Exit(0);
                    }
                    // The Steam list is backed up only after it has been produced successfully.
                    IxviLio.Games.Game_Info_Backup(IxviLio.ComUtility.Steam_Info_File_Path, IxviLio.ComUtility.Backup_Steam_Info_File_Path);

                }
                catch (Exception e)
                {

                    IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Steam_Info_File_Path load Error:\r\n" + e.ToString());

                    IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.WalkGame, "Steam_Info_File_Path Restore");
                    // On an error, the backup is restored and the list is requested again. The
                    // result of this second call is not checked.
                    IxviLio.Games.Game_Info_Restore(IxviLio.ComUtility.Backup_Steam_Info_File_Path, IxviLio.ComUtility.Steam_Info_File_Path);
                    SteamApi.Get_Game_And_Id_Json(SteamApi.Steam_Api_GetAppList, IxviLio.ComUtility.Steam_Info_File_Path, false);
                }
                try
                {
                    IxviLio.Games.Load_Game_From_Json();

                    // As with the configs, the backup follows only a clean load.
                    IxviLio.Games.Game_Info_Backup(IxviLio.ComUtility.Local_Game_File_Path, IxviLio.ComUtility.Backup_Local_Game_File_Path);
                }
                catch (Exception e)
                {

                    IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Local_Game_File_Path load Error:\r\n" + e.ToString());

                    IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.WalkGame, "Local_Game_File_Path Restore");
                    IxviLio.Games.Game_Info_Restore(IxviLio.ComUtility.Backup_Local_Game_File_Path, IxviLio.ComUtility.Local_Game_File_Path);
                    IxviLio.Games.Load_Game_From_Json();

                }
                try
                {
                    // Synchronising needs the local games that the step above has already loaded.
                    IxviLio.Games.Synchronise_RENRITRO_And_Local();


                    IxviLio.Games.Game_Info_Backup(IxviLio.ComUtility.RENRITRO_Game_File_Path, IxviLio.ComUtility.Backup_RENRITRO_Game_File_Path);

                }
                catch (Exception e)
                {

                    IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.Error, "KAT_Game_File_Path load Error:\r\n" + e.ToString());

                    IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.WalkGame, "KAT_Game_File_Path Restore");
                    IxviLio.Games.Game_Info_Restore(IxviLio.ComUtility.Backup_RENRITRO_Game_File_Path, IxviLio.ComUtility.RENRITRO_Game_File_Path);
                    IxviLio.Games.Synchronise_RENRITRO_And_Local();
                }
                try
                {
                    // The Xinput game list loads last and follows the same sequence of load,
                    // backup and restore.
                    IxviLio.Games.Load_KAT_Xinput_Games_From_Json();

                    IxviLio.Games.Game_Info_Backup(IxviLio.ComUtility.RENRITRO_Xinput_Game_File_Path, IxviLio.ComUtility.Backup_RENRITRO_Xinput_Game_File_Path);

                }
                catch (Exception e)
                {

                    IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.Error, "KAT_Xinput_Game_File_Path load Error:\r\n" + e.ToString());

                    IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.WalkGame, "KAT_Xinput_Game_File_Path Restore");
                    IxviLio.Games.Game_Info_Restore(IxviLio.ComUtility.Backup_RENRITRO_Xinput_Game_File_Path, IxviLio.ComUtility.RENRITRO_Xinput_Game_File_Path);
                    IxviLio.Games.Load_KAT_Xinput_Games_From_Json();
                }
            }
            catch (Exception e)
            {
                IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Game info restor Erro,will reset all Game info :\r\n" + e.ToString());
                // Everything is cleared and rebuilt from the Steam list, then the local games are
                // loaded and synchronised.
                IxviLio.Games.Clear_All_Game_Info();
                if (!SteamApi.Get_Game_And_Id_Json(SteamApi.Steam_Api_GetAppList, IxviLio.ComUtility.Steam_Info_File_Path, false))
                {
                    IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Local_Steam_Info_File_Path Not Found!!");
                    Environment.Exit(0);

                }
                IxviLio.Games.Load_Game_From_Json();
                IxviLio.Games.Synchronise_RENRITRO_And_Local();
            }


            // The timer is only configured here. Status_Form_Shown enables it, so the labels are
            // not refreshed before the window is shown.
            Flash_Timer.Interval = 30;
            Flash_Timer.Tick += new System.EventHandler(this.Flash_Timer_Tick);
            IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.WalkGame, "1.Status Form UI Flash Timer Start");

           
            IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.WalkGame, "2.VR Device Data Update Timer Start"); 
            IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.WalkGame, "3.VR Runtime Sync Thread Start");
            // Config_Load also calls Turbo_Data_Init, so this runs at least twice during
            // construction.
            InSteamDriver.Turbo_Data_Init();
            IxviLio.VR_Dashboard.Init_info();
            IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.WalkGame, "5.KAT Synchronise Thread Start");
            // The step data thread starts last, after the configs and game lists are in place.
            this.Step_Data_Download_thread.Start();
            // These flags record that the window starts in its normal, not minimized, state, and
            // when that state began.
            IxviLio.SystemInfo.isNotMinimize = true;
            IxviLio.SystemInfo.minimized_Time = DateTime.Now;
            // The sitting mode is reset to the enum's default value at every start.
            IxviLio.SystemInfo.sittingModel.VRCharSitting = default(Sitting);
        }

        /// <summary>
        /// toolTip
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            // Background, border and text are drawn in this order, so the text sits on top of the
            // filled background.
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText(TextFormatFlags.Default);
        }

        /// <summary>
        /// 固件升级线程
        /// </summary>
        static void Insteam_Version_Update_thread_event()
        {
            while (true)
            {
                if (IxviLio.HapticDriver.Haptic_Module_Exist)
                {
                    if (IxviLio.System_Info.Version_Compare(IxviLio.HapticDriver.Need_inSteam_Version_Major, IxviLio.HapticDriver.Need_inSteam_Version_Minor, IxviLio.HapticDriver.Need_inSteam_Version_Revision,
                        IxviLio.System_Info.inSteam_Version_Major, IxviLio.System_Info.inSteam_Version_Minor, IxviLio.System_Info.inSteam_Version_Revision))
                    {
                        if (IxviLio.HapticDriver.Haptic_Insteam_Need_Update == false)
                        {
                            IxviLio.HapticDriver.Haptic_Insteam_Need_Update = true;
                        }
                    }
                    else
                    {
                        if (IxviLio.HapticDriver.Haptic_Insteam_Need_Update)
                        {
                            IxviLio.HapticDriver.Haptic_Insteam_Need_Update = false;
                        }
                    }
                }
                System.Threading.Thread.Sleep(IxviLio.ComUtility.Second * 3);

            }

        }

        #endregion
        #region 刷新方法
        /// <summary>
        /// 刷新状态显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Flash_Timer_Tick(object sender, EventArgs e)
        {

            // Runs on the UI thread every 30 ms and only reads the static values the worker
            // threads write. An exception is logged, and the next tick tries again.
            try
            {

                // The value is converted to an integer and a degree sign is appended, for example
                // "270°".
                label_HMD.Text = Convert.ToInt32(IxviLio.System_Info.HMD).ToString() + "°";
                label_Waist.Text = Convert.ToInt32(IxviLio.System_Info.Angle).ToString() + "°";

                button_haptic.Visible = false;

                if (speed == 0)
                {
                    label_Foot.Text = "Foot Sensors Stop";
                }
                else
                {
                    label_Foot.Text = "Foot Sensors Moving";
                }


                // The sensor status follows only whether a serial has been read. It does not
                // follow the once-a-second connection check that the update thread uses.
                if (KATSDKInterfaceHelper.serialNumber?.Length > 0)
                {
                    IxviLio.SystemInfo.c2SensorsStatus = SystemInfo.C2SensorsStatus.Connected;
                }
                else
                {
                    IxviLio.SystemInfo.c2SensorsStatus = SystemInfo.C2SensorsStatus.Disconnected;
                }




            }
            catch (Exception err)
            {
                IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Mini Flash_Timer_Tick Error:\r\n" + err.ToString());

            }


        }

        /// <summary>
        /// 读取KAT和VR的本地配置
        /// </summary>
        void Config_Load()
        {

            IxviLio.InSteamDriver.Turbo_Data_Init();

            // One scratch variable is reused for several reads and is reset to 0 before each group
            // of reads.
            int ini_Value_Write_And_Read = 0;


            //检查启动的是否是VRChat 
            ini_Value_Write_And_Read = 0;
            // ReadValue returns whether the read succeeded. Only a successful read of 1 switches
            // to the vRChat mode; any other outcome leaves GameMode as it was.
            if (IxviLio.Config.ReadValue(IxviLio.ComUtility.KeyBoardConfig_File, "KeyBoardConfig/Launch", ref ini_Value_Write_And_Read))
            {
                if (ini_Value_Write_And_Read == 1)
                {
                    IxviLio.ComUtility.GameMode = IxviLio.ComUtility.GameModes.vRChat;
                }
            }

            //读取KAT语言配置
            ini_Value_Write_And_Read = 0;
            int language_Value_Write_And_Read = 0;
            if (IxviLio.Config.ReadValue(IxviLio.ComUtility.Language_File, "LanguageConfig/Language", ref language_Value_Write_And_Read))
            {
                // A value of 0 selects English and 1 selects Japanese. Any other value, or a
                // failed read, leaves the language unchanged.
                if (language_Value_Write_And_Read == 0)
                {

                    IxviLio.System_Info.language = (IxviLio.System_Info.Language)IxviLio.System_Info.Language.English;
                }
                else if (language_Value_Write_And_Read == 1)
                {
                    IxviLio.System_Info.language = (IxviLio.System_Info.Language)IxviLio.System_Info.Language.Japanese;
                    // Only the current thread, which is the one running the constructor, gets the
                    // new UI culture before ApplyResource reloads the control texts from the
                    // localized resources.
                    System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo(17);
                    ApplyResource();
                }
            }

            //检查是否开启VR运行时模式
            if (IxviLio.Openvr_Driver.Str_To_Openvr_Driver(IxviLio.Openvr_Driver.VR_Device_Now.ToString(), ref IxviLio.Openvr_Driver.VR_Device_Now))
            {
                // When the current VR device value parses back through Str_To_Openvr_Driver, the
                // last-known device is set to match it.
                IxviLio.Openvr_Driver.VR_Device_Last = IxviLio.Openvr_Driver.VR_Device_Now;
            }


            ini_Value_Write_And_Read = 0;
            // The success result is ignored for these four reads. Whatever the variable holds
            // after each call is cast to Keys, and the variable is not reset between the reads.
            IxviLio.Config.ReadValue(IxviLio.ComUtility.KeyBoardConfig_File, "KeyBoardConfig/UP", ref ini_Value_Write_And_Read);
            IxviLio.KeyboardDriver.virtual_keys.keys_Up = (Keys)ini_Value_Write_And_Read;
            IxviLio.Config.ReadValue(IxviLio.ComUtility.KeyBoardConfig_File, "KeyBoardConfig/DOWN", ref ini_Value_Write_And_Read);
            IxviLio.KeyboardDriver.virtual_keys.keys_Down = (Keys)ini_Value_Write_And_Read;
            IxviLio.Config.ReadValue(IxviLio.ComUtility.KeyBoardConfig_File, "KeyBoardConfig/LEFT", ref ini_Value_Write_And_Read);
            IxviLio.KeyboardDriver.virtual_keys.keys_Left = (Keys)ini_Value_Write_And_Read;
            IxviLio.Config.ReadValue(IxviLio.ComUtility.KeyBoardConfig_File, "KeyBoardConfig/RIGHT", ref ini_Value_Write_And_Read);
            IxviLio.KeyboardDriver.virtual_keys.keys_Right = (Keys)ini_Value_Write_And_Read;



        }

        #endregion

        #region 线程方法
        /// <summary>
        /// 设备识别线程
        /// </summary>
        static void Receiver_HID_thread_event()
        {
            // Polls once a second. It reads the device serial until one is found, checks pairing
            // status every 2 s while not pairing, and opens the shared-memory blocks named after
            // the serial once.
            while (SystemInfo.AllThread)
            {
                // Any exception in a pass is printed, and the loop carries on after the usual
                // one-second wait.
                try
                {

                    // The serial is requested only while it is empty. Once read, this loop keeps
                    // it for the rest of the process.
                    if (KATSDKInterfaceHelper.serialNumber == null || KATSDKInterfaceHelper.serialNumber.Length == 0)
                    {
                        // The buffer has room for 13 characters for the serial. An empty result
                        // leaves the serial empty, so it is retried on the next pass.
                        StringBuilder serialNumberBuilder = new StringBuilder(13);
                        KATSDKInterfaceHelper.GetWalkMiniSN(serialNumberBuilder);
                        KATSDKInterfaceHelper.serialNumber = serialNumberBuilder.ToString();
                        System.Console.WriteLine("获取sn=" + serialNumberBuilder.ToString());
                    }

                    //检查MIni是否正在配对
                    if (!KATSDKInterfaceHelper.IsPairing)
                    {
                        //获取相应设备配对状态
                        DateTime time = DateTime.Now;
                        // getDeviceConnectionStatusTime starts a day in the past, so the first
                        // pass checks at once. Duration makes the gap positive, so a clock moved
                        // backwards also lets the check run.
                        TimeSpan ts = time.Subtract(getDeviceConnectionStatusTime).Duration();//判断传出的时间是否大于定义的时间差  
                        if (ts.TotalMilliseconds >= ComUtility.Second * 2)
                        {
                            KATSDKInterfaceHelper.GetDeviceConnectionStatus();
                            getDeviceConnectionStatusTime = DateTime.Now;
                        }
                    }

                    //检查是否已获取设备SN
                    if (KATSDKInterfaceHelper.serialNumber != null && KATSDKInterfaceHelper.serialNumber.Length > 0)
                    {
                        // This runs on every pass, about once a second, while a serial is known.
                        KATSDKInterfaceHelper.SetAsPrimeTreadMill(KATSDKInterfaceHelper.serialNumber);  //需要步态 监控必须写入 这个SN，不然会导致其他设备 影响调用

                        //读取设备配置信息
                        if (KATSDKInterfaceHelper.RENRITRO_DRIVER_CONFIG_SN == null)
                        {
                            if (KATSDKInterfaceHelper.serialNumber?.Length > 0)
                            {
                                // Each block name joins a fixed prefix with a serial. For example,
                                // a serial ABC123 gives KAT_CALIBRATIONDATA_ABC123. The last two
                                // names use KATSDKInterfaceHelper.objPrisaVik.serialNumber.
                                KATSDKInterfaceHelper.inputCalibration = new RENRITROSharedMemory<KATInputCalibration>($"KAT_CALIBRATIONDATA_{KATSDKInterfaceHelper.serialNumber}");
                                KATSDKInterfaceHelper.RENRITRO_DRIVER_CONFIG_SN = new RENRITROSharedMemory<RENRITRO_DRIVER_CONFIG_Model>($"KAT_DRIVER_CONFIG_{KATSDKInterfaceHelper.serialNumber}");
                                KATSDKInterfaceHelper.RENRITROGameConfig_State = new RENRITROSharedMemory<RENRITROGameConfigExpansion>($"KAT_Game_Config_Expansion_{KATSDKInterfaceHelper.objPrisaVik.serialNumber}");
                                KATSDKInterfaceHelper.RENRITROGameGlobalConfig_State = new RENRITROSharedMemory<RENRITROGameGlobalConfig>($"KAT_Game_Global_Config_{KATSDKInterfaceHelper.objPrisaVik.serialNumber}");


                                // The driver and game configs are pushed only after all four
                                // blocks have been created.
                                KATSDKInterfaceHelper.DRIVER_CONFIG_To_VR();
                                //读取并配置DRIVER/Game 配置信息
                                KATSDKInterfaceHelper.RENRITROGameConfig_ToVR();
                                KATSDKInterfaceHelper.RENRITROGameGlobalConfig_ToVR();
                            }
                        }
                    }



                }
                catch (Exception err)
                {
                    KATSDKInterfaceHelper.TestConsoleLine("Receiver_HID_thread_event err" + err.Message);

                }
                finally
                {
                    // The sleep sits in finally, so a pass that throws still waits one second.
                    System.Threading.Thread.Sleep(IxviLio.ComUtility.Second);
                }
            }
        }

        /// <summary>
        /// 设备数据刷新线程
        /// </summary>
        static void Receiver_Update_thread_event()
        {
            // Main data loop with about a 5 ms pause. It refreshes the connection check at most
            // once a second, reads pose and walk status while listening, and starts or stops
            // listening as the device comes and goes.
            while (SystemInfo.AllThread)
            {
                // An error in a pass sets the SteamVR status to false and is printed, and the loop
                // continues after the 5 ms pause.
                try
                {
                    {
                        if (!KATSDKInterfaceHelper.IsPairing)
                        {
                            // Only null is excluded here. An empty serial still reaches the
                            // connection check.
                            if (KATSDKInterfaceHelper.serialNumber != null)
                            {
                                {
                                    DateTime time = DateTime.Now;
                                    TimeSpan ts = time.Subtract(getDeviceConnectedTime).Duration();//判断传出的时间是否大于定义的时间差  
                                    // getDeviceConnectedTime starts 3 s in the past, so the first
                                    // pass checks at once. Between checks, the cached
                                    // isDeviceConnected is reused.
                                    if (ts.TotalMilliseconds >= 1000)
                                    {
                                        getDeviceConnectedTime = DateTime.Now;
                                        isDeviceConnected = KATSDKInterfaceHelper.IsDeviceConnected(KATSDKInterfaceHelper.serialNumber);
                                    }
                                }
                                if (isDeviceConnected)
                                {


                                    //测试通信
                                    bool isListen = KATSDKInterfaceHelper.IsDeviceListen(KATSDKInterfaceHelper.serialNumber);

                                    // Receiver status 1 is set when the device is connected, even
                                    // before listening starts. The session recorder keys off this
                                    // value.
                                    KATSDKInterfaceHelper.Receiver_status = 1;



                                    // Until the device is listening, the else branch below
                                    // registers this process and starts listening.
                                    if (isListen)
                                    {

                                        //获取 VR 姿态
                                        objPRILELIOStatus = KATSDKInterfaceHelper.Get_PRILELIOStatus();

                                        // Yaw of the headset rotation converted from radians to
                                        // degrees; values below zero are shifted into 0..360, so
                                        // -90 becomes 270.
                                        var degree = EulerAngles(objPRILELIOStatus.hmdDevice.transforn.rotation).y / Math.PI * 180;

                                        if (degree < 0)
                                        {
                                            degree += 360;
                                        }
                                        System_Info.HMD = System.Convert.ToInt32(degree);




                                        {

                                            // The walk sample is written into the static
                                            // objTreadMillData, which StartListen and StopListen
                                            // reset.
                                            KATSDKInterfaceHelper.GetWalkStatus(out objTreadMillData, KATSDKInterfaceHelper.serialNumber);
                                            // Extra info is derived from the sample just read, so
                                            // it matches the current sample.
                                            objextraInfo = KATSDKInterfaceHelper.GetExtraInfoMini(objTreadMillData);

                                            // deviceDatas is indexed as waist 0, left 1, right 2,
                                            // and battery levels from 0..1 are scaled to percent.
                                            // The null and count check further down comes after
                                            // these accesses.
                                            KATSDKInterfaceHelper.Waist_Battery = System.Convert.ToInt32(objTreadMillData.deviceDatas[0].batteryLevel * 100);
                                            // The charge flags are copied as they stand, next to
                                            // their battery levels.
                                            KATSDKInterfaceHelper.Waist_Battery_Charge = objTreadMillData.deviceDatas[0].isBatteryCharging;
                                            KATSDKInterfaceHelper.Left_Battery = System.Convert.ToInt32(objTreadMillData.deviceDatas[1].batteryLevel * 100);
                                            KATSDKInterfaceHelper.Left_Battery_Charge = objTreadMillData.deviceDatas[1].isBatteryCharging;
                                            KATSDKInterfaceHelper.Right_Battery = System.Convert.ToInt32(objTreadMillData.deviceDatas[2].batteryLevel * 100);
                                            KATSDKInterfaceHelper.Right_Battery_Charge = objTreadMillData.deviceDatas[2].isBatteryCharging;

                                            // Waist yaw taken from the raw body rotation,
                                            // converted from radians to degrees the same way as
                                            // the headset yaw.
                                            var angleUnity = EulerAngles(new Quat { w = objTreadMillData.bodyRotationRaw.w, x = objTreadMillData.bodyRotationRaw.x, y = objTreadMillData.bodyRotationRaw.y, z = objTreadMillData.bodyRotationRaw.z }).y / Math.PI * 180;



                                            
                                            // Wraps the waist yaw into the 0..360 range from
                                            // either side before it is stored as the original
                                            // angle and used for calibration.
                                            if (angleUnity < 0)
                                            {
                                                angleUnity += 360;
                                            }
                                            else if (angleUnity >= 360)
                                            {
                                                angleUnity -= 360;
                                            }

                                            // The wrapped waist yaw is rounded to whole degrees
                                            // for OriginalAngle. The unrounded value goes to the
                                            // calibration check and into the displayed angle.
                                            System_Info.OriginalAngle = System.Convert.ToInt32(angleUnity);

                                            if (objTreadMillData.deviceDatas != null && objTreadMillData.deviceDatas.Count() > 0)
                                            {
                                                // A press on the waist sensor button triggers a
                                                // calibration on every sample while it is held.
                                                if (objTreadMillData.deviceDatas[0].btnPressed) 
                                                {
                                                    Console.WriteLine($"Calibration1");
                                                    KATSDKInterfaceHelper.Calibration();
                                                }
                                            }

                                            // CheckCalibration gets the rounded headset yaw and
                                            // the unrounded waist yaw, both in the range 0..360.
                                            KATSDKInterfaceHelper.CheckCalibration(System.Convert.ToSingle(System_Info.HMD), System.Convert.ToSingle(angleUnity));




                                            // Waist angle shown to the user is the raw yaw plus
                                            // the calibration correction, wrapped once into
                                            // 0..360. For example a correction of 100 and a raw
                                            // yaw of 300 gives 400, shown as 40. A sum of 720 or
                                            // more, or below -360, would leave the range after
                                            // this single wrap.
                                            double diffHmd = KATSDKInterfaceHelper.yawCorrection + angleUnity;
                                            if (diffHmd >= 360)
                                            {
                                                System_Info.Angle = System.Convert.ToInt32(diffHmd - 360);
                                            }
                                            else if (diffHmd < 0)
                                            {
                                                System_Info.Angle = System.Convert.ToInt32(diffHmd + 360);
                                            }
                                            else
                                            {
                                                System_Info.Angle = System.Convert.ToInt32(diffHmd);
                                            }

                                            // Ground speed uses only the x and z components, so
                                            // vertical foot motion does not count. The UI timer
                                            // reads this value and shows "Stop" only when it is
                                            // exactly zero.
                                            speed = Math.Sqrt(Math.Pow(objTreadMillData.moveSpeed.x, 2) + Math.Pow(objTreadMillData.moveSpeed.z, 2));

                                            // Receiver_status was set to 1 earlier on this path,
                                            // so the totals are updated for each listened sample
                                            // unless another thread has changed the status since.
                                            if (KATSDKInterfaceHelper.Receiver_status == 1)
                                            {


                                                speed = Math.Sqrt((Math.Pow(objTreadMillData.moveSpeed.x, 2) + Math.Pow(objTreadMillData.moveSpeed.z, 2)));
                                                // Time since the previous sample drives all time and
                                                // distance totals. A gap over one second or a
                                                // negative gap (clock change, pause, reconnect) is
                                                // replaced by 15 ms, so a stall never adds a large
                                                // jump.
                                                var timeSpan = DateTime.Now - lastWalkTime;
                                                double timeSpanDouble = timeSpan.TotalMilliseconds;
                                                // The 15 ms fallback is close to the loop period,
                                                // which is the 5 ms finally sleep plus the SDK
                                                // calls.
                                                if (timeSpanDouble > 1000 || timeSpanDouble < 0)
                                                {
                                                    timeSpanDouble = 15;
                                                }
                                                // The timestamp moves forward on every sample, so
                                                // the time of a rejected or standing sample is not
                                                // credited to the next counted one.
                                                lastWalkTime = DateTime.Now;

                                                // Samples above 12 are treated as sensor errors and
                                                // logged instead of counted. A speed at or below
                                                // speedMin, which stays zero here, counts as
                                                // standing.
                                                if (speed <= 12 && speed > speedMin)
                                                {
                                                    //统计运行时长
                                                    WalkManager.TotalMilliseconds += timeSpanDouble;
                                                    // The same threshold of 3 splits both time and steps
                                                    // into running and walking, so running time and
                                                    // running steps stay consistent.
                                                    if (speed > 3)
                                                    {
                                                        // Convert.ToInt64 rounds each sample. A 15.4 ms gap
                                                        // adds 15 here while TotalMilliseconds gains 15.4,
                                                        // so the two totals can drift apart slightly.
                                                        WalkManager.runningTime += Convert.ToInt64(timeSpanDouble);
                                                    }
                                                    else
                                                    {
                                                        //walking
                                                        WalkManager.walkingTime += Convert.ToInt64(timeSpanDouble);
                                                    }

                                                    // Distance accumulates speed times seconds. For
                                                    // example speed 2 over a 15 ms sample adds 0.03.
                                                    distance += speed * timeSpanDouble / 1000;

                                                    // Step count derived from distance divided by the
                                                    // motion mapping speed. With distance 7 and mapping
                                                    // speed 0.7 this gives 10. A mapping speed of zero
                                                    // makes the division infinite and Convert.ToInt32
                                                    // throws, which the outer catch swallows for that
                                                    // sample.
                                                    int intStepCount = Convert.ToInt32(distance / (1f * MotionDriver.ObjControllerOptionsModel.Motion_Mapping_Speed));
                                                    // At most one step is added per change of the
                                                    // derived count, and at most one per 50 ms. A large
                                                    // jump in the derived count still adds a single
                                                    // step, while stepCount jumps straight to the new
                                                    // value.
                                                    if (intStepCount != stepCount && intStepCount > 0)
                                                    {
                                                        DateTime timeStep = DateTime.Now;
                                                        TimeSpan tsStep = timeStep.Subtract(LastStepsTime).Duration();
                                                        if (tsStep.TotalMilliseconds >= 50)
                                                        {
                                                            LastStepsTime = DateTime.Now;
                                                            if (speed > 3)
                                                            {


                                                                // stepCount jumps to the derived value, so the next
                                                                // step is counted only when the derived count
                                                                // changes again.
                                                                stepCount = intStepCount;

                                                                // Running and walking steps go into separate
                                                                // WalkManager totals, which DeviceWalkManager adds
                                                                // together for the record's stepCount.
                                                                WalkManager.RunningSteps++;


                                                            }
                                                            else
                                                            {
                                                                stepCount = intStepCount;
                                                                WalkManager.WalkingSteps++;

                                                            }
                                                        }
                                                    }


                                                }
                                                else if (speed > 12)
                                                {
                                                    // Gateway_Log is used null-conditionally, so when it
                                                    // is unset the message is dropped without an
                                                    // exception.
                                                    IxviLio.ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "speed err speed=" + speed.ToString());
                                                }

                                            }

                                        }
                                    }
                                    else
                                    {
                                        //开始监听
                                        StartListen();
                                        // StartListen already sleeps for a second, so about two
                                        // seconds pass before the next listening check.
                                        System.Threading.Thread.Sleep(ComUtility.Second);
                                    }
                                }
                                else
                                {
                                    //离线  
                                    KATSDKInterfaceHelper.Receiver_status = 0;


                                    // processes1 holds the process id that owns listening. A
                                    // nonzero value means a listener is registered, so it is
                                    // cleared on unplug or while pairing.
                                    if (KATSDKInterfaceHelper.RENRITRO_DRIVER_MASTER_PROCESS.Unmanaged_Read<KATSDKInterfaceHelper.MasterProcesses>().processes1 > 0 )
                                    {
                                        KATSDKInterfaceHelper.TestConsoleLine("设备拔出断开监听");
                                        //断开监听
                                        StopListen();

                                    }
                                    // Offline passes wait a second on top of the 5 ms pause in
                                    // finally.
                                    System.Threading.Thread.Sleep(ComUtility.Second);
                                }

                            }
                            else
                            {
                                // With no serial, the receiver counts as offline, which lets
                                // DeviceWalkManager close any open record.
                                KATSDKInterfaceHelper.Receiver_status = 0;
                            }
                        }
                        else
                        {
                            // While pairing, the receiver status is left as it was, and listening
                            // is stopped if a listener is registered.
                            System_Info.IsSteamVRStatus = false;
                            if (KATSDKInterfaceHelper.RENRITRO_DRIVER_MASTER_PROCESS.Unmanaged_Read<KATSDKInterfaceHelper.MasterProcesses>().processes1 > 0)
                            {
                                KATSDKInterfaceHelper.TestConsoleLine("配对断开");
                                //断开监听
                                StopListen();
                            }
                            System.Threading.Thread.Sleep(ComUtility.Second);
                        }
                    }

                }
                catch (Exception err)
                {
                    System_Info.IsSteamVRStatus = false;
                    KATSDKInterfaceHelper.TestConsoleLine("Receiver_Update_thread_event err:" + err.Message + err.Data?.ToString() + err.Source + err.StackTrace + err.InnerException?.ToString());

                }
                finally
                {
                    // The short pause keeps the loop from spinning, so samples are taken every few
                    // milliseconds plus the time the SDK calls take.
                    System.Threading.Thread.Sleep(5);
                }

            }
        }

        /// <summary>
        /// Clears cached samples, waits a second, and then releases the master-process slot before
        /// stopping the SDK listener.
        /// </summary>
        static void StopListen()
        {
            // The cached samples are cleared first, so no stale sample carries into the next
            // listening session.
            objextraInfo = new extraInfoMini();
            objTreadMillData = new TreadMillData();
            // The one-second wait comes before the slot is released and the listener is stopped.
            System.Threading.Thread.Sleep(ComUtility.Second);

            if (KATSDKInterfaceHelper.serialNumber?.Length>0)
            {
                KATSDKInterfaceHelper.TestConsoleLine(KATSDKInterfaceHelper.serialNumber + " StartListen");
                KATSDKInterfaceHelper.MasterProcesses mpkg = new KATSDKInterfaceHelper.MasterProcesses();
                // Writing 0 frees the master-process slot. The update thread reads this slot to
                // decide whether a listener is registered.
                mpkg.processes1 = 0;
                KATSDKInterfaceHelper.RENRITRO_DRIVER_MASTER_PROCESS.Unmanaged_Write(mpkg);

                KATSDKInterfaceHelper.TestConsoleLine(KATSDKInterfaceHelper.serialNumber + " StopListen");
                // The SDK listener is stopped only after the slot has been released.
                KATSDKInterfaceHelper.StopListen(KATSDKInterfaceHelper.serialNumber);
            }
        }

        /// <summary>
        /// Pushes configs and haptics to the driver and claims the master-process slot with this
        /// process id before starting the listener.
        /// </summary>
        static void StartListen()
        {
            objextraInfo = new extraInfoMini();
            objTreadMillData = new TreadMillData();
            // The extra-info list is also reset here, which StopListen does not do.
            objextraInfoList = new List<extraInfo>();
            // The wait comes before any driver call is made.
            System.Threading.Thread.Sleep(ComUtility.Second);
            if (KATSDKInterfaceHelper.serialNumber?.Length > 0)
            {


                // Input and file configuration reach the driver before the vibration map is opened
                // and the haptics are pushed.
                KATSDKInterfaceHelper.INPUT_CONFIG_To_VR();
                KATSDKInterfaceHelper.RENRITROConfigurationFileInfo_ToVR();
                // The vibration map is named after the serial and sized 1024 bytes. It is created
                // before Minis_Haptic_To_VR runs.
                KATSDKInterfaceHelper.KAT_VIBATE_SDK = new RENRITRO_Helper.RENRITRO_MemoryMap($"KAT_VIBATE_SDK_CONFIG_{KATSDKInterfaceHelper.serialNumber}", 1024);
                KATSDKInterfaceHelper.Minis_Haptic_To_VR();

                KATSDKInterfaceHelper.SetAsPrimeTreadMill(KATSDKInterfaceHelper.serialNumber);  //需要步态 监控必须写入 这个SN，不然会导致其他设备 影响调用
                KATSDKInterfaceHelper.TestConsoleLine(KATSDKInterfaceHelper.serialNumber + " StartListen");
                KATSDKInterfaceHelper.MasterProcesses mpkg = new KATSDKInterfaceHelper.MasterProcesses();
                // The process id is stored as an unsigned value. A nonzero id is what the update
                // thread treats as a registered listener.
                mpkg.processes1 = (uint)System.Diagnostics.Process.GetCurrentProcess().Id;
                // The slot is claimed before StartListen, so an unplug right afterwards still
                // finds a registered listener to stop.
                KATSDKInterfaceHelper.RENRITRO_DRIVER_MASTER_PROCESS.Unmanaged_Write(mpkg);

                //开始监听
                KATSDKInterfaceHelper.StartListen(KATSDKInterfaceHelper.serialNumber);
            }

        }

        /// <summary>
        /// 统计时间
        /// </summary>
        static void Step_Data_Download_thread_event()
        {
            // The loop checks only the three init flags and does not check AllThread, so it runs
            // until FormClosed aborts it.
            while (true)
            {

                // Sleeps five minutes once all step data has loaded, and otherwise one minute. It
                // has no exit condition.
                if (User_Info.User_Day_Step_Data_Init && User_Info.User_Month_Step_Data_Init && User_Info.User_Week_Step_Data_Init)
                {
                    System.Threading.Thread.Sleep(ComUtility.Minitue * 5);
                }
                else
                {
                    System.Threading.Thread.Sleep(ComUtility.Minitue);
                }
            }
        }
        #endregion

        #region 窗口显示事件

        /// <summary>
        /// 资源语言设置
        /// </summary>
        private void ApplyResource()
        {
            // The resource manager is bound to this form's type, so it reads the form's localized
            // resources for the current UI culture.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Home_Form_Mini_Main));

            // Applies localized resources two levels deep only. Controls nested deeper keep their
            // old text.
            foreach (Control c in this.Controls)
            {
                // Each control's Name is its resource key prefix.
                resources.ApplyResources(c, c.Name);
                if (c.HasChildren)
                {
                    foreach (Control child in c.Controls)
                    {
                        resources.ApplyResources(child, child.Name);
                    }
                }
            }
            // "$this" is the key for the form's own properties, which are applied after those of
            // its controls.
            resources.ApplyResources(this, "$this");

        }

        /// <summary>
        /// 显示事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Status_Form_Shown(object sender, EventArgs e)
        {
            // The window location is recorded once the form is shown.
            IxviLio.ComUtility.MainWindowsLocation = this.Location;



            // The feedback settings are read in the background, and any error there is ignored.
            System.Threading.Tasks.Task.Run(() =>
            {
                try
                {
                    //体验提升计划
                    IxviLio.ExperienceFeedbackManager.Read();


                }
                catch (Exception)
                {
                }
            });










            // This loop runs on a pool thread and ends only after a successful post.
            System.Threading.Tasks.Task.Run(() =>
            {
                while (true)
                {
                    try
                    {
                        //灰度反馈
                        var grayVersion = IxviLio.AutoUpdateHelper.CompareVersions(IxviLio.System_Info.Version_Major.ToString() + "." + IxviLio.System_Info.Version_Minor.ToString() + "." + IxviLio.System_Info.Version_Revision.ToString(),
                                    AutoUpdateHelper.GrayVersions);

                        // Retries every minute until the grayscale feedback post succeeds.
                        if (Web_Service_Api.Interface_Gateway_Grayscale_Feedback__Post(KATSDKInterfaceHelper.objPrisaVik.serialNumber, grayVersion))
                        {
                            break;
                        }
                        System.Threading.Thread.Sleep(ComUtility.Minitue);
                    }
                    catch (Exception)
                    {
                        // A failed attempt waits the same minute as an unsuccessful post before
                        // trying again.
                        System.Threading.Thread.Sleep(ComUtility.Minitue);
                    }
                }
            });

            //灰度权限
            var objLock = new object();
            // The lambda loops forever and never returns, which is why it compiles as a Func
            // returning Task.
            System.Threading.Tasks.Task.Run(new Func<System.Threading.Tasks.Task>(() =>
            {
                while (true)
                {
                    try
                    {
                        // objLock is local to this handler, so it only serialises this loop. The
                        // loop refreshes server params every 30 minutes.
                        lock (objLock)
                        {
                            AutoUpdateHelper.ServerParam = Web_Service_Api.Interface_Gateway_Grayscale_Permissions_Get(KATSDKInterfaceHelper.objPrisaVik.serialNumber);
                            // The sleep sits inside the lock, so the lock is held for the full 30
                            // minutes between refreshes.
                            System.Threading.Thread.Sleep(ComUtility.Minitue * 30);
                        }
                    }
                    catch (Exception)
                    {
                        System.Threading.Thread.Sleep(ComUtility.Minitue * 30);
                    }

                }

            }));

            //判断是否展示体验提高计划
            if (!IxviLio.System_Info.User_Experience_Exist())
            {
                // The dialog is modal, so on a first run the status timer is enabled only after
                // the user closes it.
                new Tips_User_Experience_Plan(User_Experience_Type.First).ShowDialog();
            }

            Flash_Timer.Enabled = true;
        }

        private void btn_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        #endregion


        #region 父类重回

        protected override CreateParams CreateParams
        {
            get
            {
                //when first run
                if (KATSDKInterfaceHelper.intOriginalExStyle == -1)
                {
                    // A value of -1 marks the original style as not yet captured. The style is
                    // stored once, so turning anti-flicker off later can restore it.
                    KATSDKInterfaceHelper.intOriginalExStyle = base.CreateParams.ExStyle;
                }

                CreateParams parameters = base.CreateParams;
                //set zero to start anti-flicker; else, restore the original value
                if (KATSDKInterfaceHelper.bEnableAntiFlicker)
                {
                    // WS_EX_COMPOSITED double-buffers all child painting to reduce flicker.
                    parameters.ExStyle |= 0x02000000;//Composited
                }
                else
                {
                    // With anti-flicker off, the whole extended style is replaced by the captured
                    // original.
                    parameters.ExStyle = KATSDKInterfaceHelper.intOriginalExStyle;
                }
                return parameters;
            }
        }



        #endregion


        #region  触感调参
        /// <summary>
        /// 调参Fore
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_haptic_Click(object sender, EventArgs e)
        {
            // The options dialog is shown modally, with this form and the value 2 passed to its
            // constructor.
            new RenlaVo.Controller_Option_Form_All(this, 2).ShowDialog();
        }
        /// <summary>
        /// 关闭子窗体
        /// </summary>
        /// <param name="panel"></param>
        private void ClosePreForm(Panel panel)
        {
            foreach (Control c in panel.Controls)
            {
                if (c is Form)
                {
                    (c as Form).Close();
                }

            }
        }

        /// <summary>
        /// 加载子窗体
        /// </summary>
        /// <param name="objForm"></param>
        /// <param name="panel"></param>
        public void OpenForm(Form objForm, Panel panel)
        {
            // Closes any form already hosted in the panel before embedding the new one as a
            // borderless filled child.
            ClosePreForm(panel);
            // TopLevel must be turned off before the form is given a parent, because WinForms
            // rejects a top-level form as a child control.
            objForm.TopLevel = false;
            objForm.FormBorderStyle = FormBorderStyle.None;
            objForm.Parent = panel;
            // Docking to fill makes the child form resize with the panel.
            objForm.Dock = DockStyle.Fill;
            objForm.Show();

        }
        #endregion

        #region 校准
        /// <summary>
        /// 方向校准
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox_Calibration_Click(object sender, EventArgs e)
        {
            // Calibration is offered only once a serial has been read. The environment fix dialog
            // then opens modally.
            if (KATSDKInterfaceHelper.serialNumber?.Length > 0)
            {
                KATSDKInterfaceHelper.Calibration();
                new RenlaVo.Tips_Form_Environment_Fix(default(Sensor_Type), false).ShowDialog();
            }
        }
        #endregion

        #region 窗口关闭事件
        /// <summary>
        /// 状态窗口关闭资源释放
        /// </summary>
        private void Home_Form_Mini_Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Worker threads are aborted, then the master-process slot is released so the driver
            // sees no owner. A still-open session gets a final update using its last recorded end
            // time.
            Step_Data_Download_thread?.Abort();
            // The timer is stopped, so no tick reads values while the threads are being torn down.
            Flash_Timer.Enabled = false;


            DeviceWalkManager_thread?.Abort();

            Receiver_HID_thread?.Abort();

            Receiver_Update_thread?.Abort();

            // The slot is released only when a serial is known, matching StartListen, which claims
            // the slot only in that case.
            if (KATSDKInterfaceHelper.serialNumber?.Length > 0)
            {
                KATSDKInterfaceHelper.MasterProcesses mpkg = new KATSDKInterfaceHelper.MasterProcesses();
                mpkg.processes1 = 0;
                KATSDKInterfaceHelper.RENRITRO_DRIVER_MASTER_PROCESS.Unmanaged_Write(mpkg);
            }

            try
            {
                if (WalkManager.GameRecord != null)
                {

                    DateTime startTime = Convert.ToDateTime(WalkManager.GameRecord.gameStartTime);
                    DateTime endTime = Convert.ToDateTime(WalkManager.GameRecord.gameEndTime);


                    if (endTime > startTime)
                    {
                        TimeSpan timeDifference = endTime - startTime;
                        WalkManager.GameRecord.minutes = Convert.ToInt32(timeDifference.TotalMinutes);

                    }

                    // This final refresh runs without DeviceWalkManager's lock, after that thread
                    // has been aborted.
                    UpdateDeviceWalkManager();
                    WalkManager.GameRecord = null;
                }
            }
            catch (Exception)
            {
            }

        }
        #endregion

        #region 窗体设计
        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Home_Form_Mini_Main));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.button_haptic = new System.Windows.Forms.Panel();
            this.label_Waist_Title = new System.Windows.Forms.Label();
            this.label_HMD_Title = new System.Windows.Forms.Label();
            this.label_HMD = new System.Windows.Forms.Label();
            this.label_Waist = new System.Windows.Forms.Label();
            this.panel_bg = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label_Foot = new System.Windows.Forms.Label();
            this.pictureBox_Calibration = new System.Windows.Forms.PictureBox();
            this.panel_bg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Calibration)).BeginInit();
            this.SuspendLayout();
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
            this.button_haptic.BackgroundImage = global::ObraRo.Properties.Resources.haptic;
            resources.ApplyResources(this.button_haptic, "button_haptic");
            this.button_haptic.Name = "button_haptic";
            this.button_haptic.Click += new System.EventHandler(this.button_haptic_Click);
            // 
            // label_Waist_Title
            // 
            resources.ApplyResources(this.label_Waist_Title, "label_Waist_Title");
            this.label_Waist_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Waist_Title.ForeColor = System.Drawing.Color.White;
            this.label_Waist_Title.Name = "label_Waist_Title";
            // 
            // label_HMD_Title
            // 
            resources.ApplyResources(this.label_HMD_Title, "label_HMD_Title");
            this.label_HMD_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_HMD_Title.ForeColor = System.Drawing.Color.White;
            this.label_HMD_Title.Name = "label_HMD_Title";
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
            // panel_bg
            // 
            this.panel_bg.BackColor = System.Drawing.Color.Transparent;
            this.panel_bg.BackgroundImage = global::ObraRo.Properties.Resources.bg_mini_main_center;
            resources.ApplyResources(this.panel_bg, "panel_bg");
            this.panel_bg.Controls.Add(this.label1);
            this.panel_bg.Controls.Add(this.label_Foot);
            this.panel_bg.Controls.Add(this.pictureBox_Calibration);
            this.panel_bg.Name = "panel_bg";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Name = "label1";
            // 
            // label_Foot
            // 
            this.label_Foot.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Foot, "label_Foot");
            this.label_Foot.ForeColor = System.Drawing.Color.White;
            this.label_Foot.Name = "label_Foot";
            // 
            // pictureBox_Calibration
            // 
            this.pictureBox_Calibration.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Calibration.BackgroundImage = global::ObraRo.Properties.Resources.bg_walk_c2_main_center_calibration;
            resources.ApplyResources(this.pictureBox_Calibration, "pictureBox_Calibration");
            this.pictureBox_Calibration.Name = "pictureBox_Calibration";
            this.pictureBox_Calibration.TabStop = false;
            this.pictureBox_Calibration.Click += new System.EventHandler(this.pictureBox_Calibration_Click);
            // 
            // Home_Form_Mini_Main
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = global::ObraRo.Properties.Resources.bg_Walker_Community;
            this.Controls.Add(this.button_haptic);
            this.Controls.Add(this.label_Waist_Title);
            this.Controls.Add(this.label_HMD_Title);
            this.Controls.Add(this.label_HMD);
            this.Controls.Add(this.label_Waist);
            this.Controls.Add(this.panel_bg);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.Transparent;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Home_Form_Mini_Main";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Home_Form_Mini_Main_FormClosed);
            this.Shown += new System.EventHandler(this.Status_Form_Shown);
            this.panel_bg.ResumeLayout(false);
            this.panel_bg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Calibration)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }


}
