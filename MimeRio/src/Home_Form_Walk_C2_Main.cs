/*
 * Runs a background polling loop that turns the shared WalkManager counters into per-game play
 * records and closes each record when its session ends. Every 50 ms, under the walkManagerUpdate
 * lock, DeviceWalkManager does one of three things: it opens a record (InitDeviceWalkManager
 * zeroes the counters and UpdateDeviceWalkManager fills the device, user and game-setting fields),
 * refreshes an open record with steps, times and distance, or closes it by setting
 * WalkManager.GameRecord to null. A record joins WalkManager.GameRecordList when it opens, and the
 * list holds that same object, so every later refresh also changes the listed entry. All of this
 * is static state, and the lock guards it only against code that locks the same object.
 */
using IxviLio;
using IxviLio.User;
using MeldaFen;
using PrisaVik;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace MimeRio
{
    public partial class Home_Form_Walk_C2_Main : Form
    {
        private bool isLeftFootSlowPaint = false;
        private bool isRightFootSlowPaint = false;
        private static float levle = 0f;

        private IContainer components;
        private Panel panel_Left_Foot;
        private Label label_HMD;
        private Label label_HMD_Title;
        private Label label_Waist_Title;
        private Label label_Left_Foot_Title;
        private Label label_Right_Foot_Title;
        private ToolTip toolTip;
        private Panel button_haptic;
        private Panel panel_Tracker;
        private System.Windows.Forms.Timer timerGDIWalkPaint;
        private Panel panel1;
        private Panel panel_Direction_LowBarttery;
        private Panel panel_Right_LowBarttery;
        private Panel panel_Left_LowBarttery;
        private Panel panel_Right_Foot;
        private Panel panel_Vehicle;
        private Panel panel2;
        private Panel panel_AUTO;
        private Panel panel_AIRCRAFT;
        private Panel panel_MOUNTS;
        private Panel panel_HEAVYVEHICLES;
        private PictureBox pictureBox_Calibration;
        private Label label1;
        private PictureBox picAUTO_1;
        private Panel panel_Right_Foot1;
        private Panel panel_Left_Foot1;
        private Label label_Waist;
        private PictureBox pictureBox_Armband_Icon;
        private PictureBox pictureBox_Heart_Rate;
        private Label label_Heart_Rate_Value;
        private Panel panel_Vehicle_Battery_Border;
        private Label Heart_Rate_Value;
        private PictureBox pictureBox2;
        private Gateway.RENRITRO_Gateway_Button_New Button_VR_Holo_Armview;
        private Label label_VR_Holo_Armview;

        /// <summary>
        /// Runs until SystemInfo.AllThread turns false, so it needs a thread of its own. A record
        /// stays open only while the receiver, both foot sensors and the compass all report status
        /// 1. If any of them reports another value, the open record closes on that pass.
        /// </summary>
        private static void DeviceWalkManager()
        {
            while (SystemInfo.AllThread)
            {
                // The sleep comes before the lock is taken, so other users of walkManagerUpdate
                // can get the lock between passes. Each pass therefore runs at most about 20 times
                // a second.
                Thread.Sleep(50);
                lock (WalkManager.walkManagerUpdate)
                {
                    if (KATSDKInterfaceHelper.Receiver_status == 1 && KATSDKInterfaceHelper.L_status == 1 && KATSDKInterfaceHelper.R_status == 1 && KATSDKInterfaceHelper.Compass_status == 1)
                    {
                        // Opening path. It runs on the first pass where all four statuses are 1
                        // and no record is open, including the pass right after a close. So if the
                        // devices stay connected, a new session starts about 50 ms after the
                        // previous one ended.
                        if (WalkManager.GameRecord == null)
                        {
                            //创建新的
                            WalkManager.GameRecord = new GameRecordModel();
                            // Stores the local UTC offset, for example +08:00, because the start
                            // and end stamps below are local times written without an offset.
                            WalkManager.GameRecord.timeZone = System.DateTime.Now.ToString("zzz");
                            WalkManager.GameRecord.deviceType = (int)ComUtility.RENRITRODevice;
                            WalkManager.GameRecord.deviceName = ComUtility.GetDeviceName(ComUtility.RENRITRODevice);
                            WalkManager.GameRecord.gameId = KATSDKInterfaceHelper.RunGameId;
                            WalkManager.GameRecord.gameName = KATSDKInterfaceHelper.RunGameName;

                            // Init stamps gameStartTime and zeroes the WalkManager counters before
                            // Update copies them, so the new record and the next ticks count from
                            // zero. Update needs gameId from above to look up the game's settings.
                            InitDeviceWalkManager();

                            UpdateDeviceWalkManager();

                            WalkManager.GameRecord.gatewayVersion = Web_Service_Api.GetSoftVersion();
                            WalkManager.GameRecord.inSteamVersion = KATSDKVersion.Injector_Renritro_Insteam_Steam_Version;
                            // The list is created on first use and only grows here; this loop
                            // never removes entries.
                            if (WalkManager.GameRecordList == null)
                            {
                                WalkManager.GameRecordList = new List<GameRecordModel>();
                            }

                            // The record is added when it opens, not when it closes, so the listed
                            // entry keeps changing until the record is detached. Readers of the
                            // list can see a session that is still in progress.
                            WalkManager.GameRecordList.Add(WalkManager.GameRecord);

                        }
                        else
                        {
                            // Refresh path, run on every pass while the session is open. The end
                            // time is always the current pass, so a record closed by any branch
                            // carries the time of its last refresh.
                            WalkManager.GameRecord.gameEndTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            WalkManager.GameRecord.walkingSteps = Convert.ToInt32(WalkManager.WalkingSteps);
                            WalkManager.GameRecord.stepCount = Convert.ToInt32(WalkManager.WalkingSteps + WalkManager.RunningSteps);
                            // Distance is derived from the step count rather than from
                            // WalkManager.Distance. For example, 1,000 steps times 0.7 gives 700.
                            WalkManager.GameRecord.distance = Convert.ToDecimal(WalkManager.GameRecord.stepCount * 0.7f);
                            WalkManager.GameRecord.totalMilliseconds = WalkManager.TotalMilliseconds;
                            //在走
                            WalkManager.GameRecord.walkingTime = WalkManager.walkingTime;
                            //在跑
                            WalkManager.GameRecord.runningTime = WalkManager.runningTime;
                            WalkManager.GameRecord.totalCruiseTime = WalkManager.totalCruiseTime;
                            WalkManager.GameRecord.microOperationTime = WalkManager.microOperationTime;
                            WalkManager.GameRecord.runningSteps = Convert.ToInt32(WalkManager.RunningSteps);

                            //游戏开始时间
                            DateTime startTime = Convert.ToDateTime(WalkManager.GameRecord.gameStartTime);

                            //游戏结束时间
                            DateTime endTime = Convert.ToDateTime(WalkManager.GameRecord.gameEndTime);

                            if (endTime > startTime)
                            {
                                //这个时间段的总时间（2022.7.20添加:游戏进程时间间隔）

                                TimeSpan timeSpan = endTime - startTime;

                                // Convert.ToInt32 rounds to the nearest minute, with ties going to
                                // the even number: 90 s is 1.5 and becomes 2, and 150 s is 2.5 and
                                // also becomes 2.
                                WalkManager.GameRecord.minutes = Convert.ToInt32(timeSpan.TotalMinutes);
                            }

                            // The start date is compared with the end date below. A session that
                            // crosses local midnight is therefore closed, and a new one opens on
                            // the next pass.
                            var time_date = startTime.ToString("yyyy-MM-dd");

                            //如果切换了游戏、跨天、时间段超过5小时、进程时间间隔大于300分钟或者换了用户，把玩家退出游戏了。
                            TimeSpan timedif = DateTime.Now.Subtract(DeviceWalkManagerTime);
                            timedif = timedif.Duration();
                            // The record closes when any of these holds: the running game id
                            // differs from the record's (for example, RunGameId becoming null
                            // after a game exits), the date changed, the game-id gap reached five
                            // ComUtility.Hour, the session passed 300 minutes, or the record's
                            // userId differs from the current one. Two null user ids compare
                            // equal.
                            if (KATSDKInterfaceHelper.RunGameId != WalkManager.GameRecord.gameId || time_date != endTime.ToString("yyyy-MM-dd")
                                || timedif.TotalMilliseconds >= ComUtility.Hour * 5 || WalkManager.GameRecord.minutes > 300 || WalkManager.GameRecord.userId != UserManager.userInfo?.userId)
                            {
                                // Resets the gap measurement so the check starts fresh for the
                                // next record.
                                DeviceWalkManagerTime = DateTime.Now;

                                // Final refresh of the identity and settings fields; the counters
                                // were already copied earlier in this pass.
                                UpdateDeviceWalkManager();

                                Console.WriteLine("游戏结束：" + WalkManager.GameRecord.gameId + WalkManager.GameRecord.gameName); Console.WriteLine("游戏结束1111：" + WalkManager.GameRecordList.Count().ToString());
                                // Nulling only detaches the record. The object stays in
                                // GameRecordList with its final values, and the next pass opens a
                                // new record if all statuses are still 1.
                                WalkManager.GameRecord = null;
                            }
                        }
                    }
                    else if (WalkManager.GameRecord != null)
                    {
                        // Close path for a lost device. It finalizes the same counters as the
                        // refresh path and then always detaches the record, whether or not the
                        // settings refresh below runs.
                        WalkManager.GameRecord.gameEndTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        WalkManager.GameRecord.walkingSteps = Convert.ToInt32(WalkManager.WalkingSteps);
                        WalkManager.GameRecord.stepCount = Convert.ToInt32(WalkManager.WalkingSteps + WalkManager.RunningSteps);
                        WalkManager.GameRecord.distance = Convert.ToDecimal(WalkManager.GameRecord.stepCount * 0.7f);
                        WalkManager.GameRecord.totalMilliseconds = WalkManager.TotalMilliseconds;
                        //在走
                        WalkManager.GameRecord.walkingTime = WalkManager.walkingTime;
                        //在跑
                        WalkManager.GameRecord.runningTime = WalkManager.runningTime;

                        WalkManager.GameRecord.runningSteps = Convert.ToInt32(WalkManager.RunningSteps);
                        WalkManager.GameRecord.totalCruiseTime = WalkManager.totalCruiseTime;
                        WalkManager.GameRecord.microOperationTime = WalkManager.microOperationTime;
                        //游戏开始时间
                        var startTime = Convert.ToDateTime(WalkManager.GameRecord.gameStartTime);

                        //游戏结束时间
                        var endTime = Convert.ToDateTime(WalkManager.GameRecord.gameEndTime);

                        TimeSpan timeSpan = endTime - startTime;

                        // UpdateDeviceWalkManager runs here only when at least one second
                        // separates the two stamps. Otherwise the record closes with the settings
                        // it got when it opened.
                        if (endTime > startTime)
                        {
                            WalkManager.GameRecord.minutes = Convert.ToInt32(timeSpan.TotalMinutes);
                            //这2个通过时间戳方式去计算时间差，会有8个小时的时间差，因为不同时区（切记不要去用这种方法计算时间差)
                            UpdateDeviceWalkManager();
                        }

                        WalkManager.GameRecord = null;
                    }

                    // Runs after every path, so it only touches a record that is still open; a
                    // record closed above is already null here.
                    if (WalkManager.GameRecord != null)
                    {
                        // With ?., a null serial compares as false. So only a non-null serial
                        // shorter than five characters is replaced, and a null one stays null
                        // until the next UpdateDeviceWalkManager call.
                        if (WalkManager.GameRecord.leftSensorSn?.Length < 5)
                        {
                            WalkManager.GameRecord.leftSensorSn = System_Info.Serial_Number_Left;
                        }

                        if (WalkManager.GameRecord.rightSensorSn?.Length < 5)
                        {
                            WalkManager.GameRecord.rightSensorSn = System_Info.Serial_Number_Right;
                        }

                        if (WalkManager.GameRecord.waistSensorSn?.Length < 5)
                        {
                            WalkManager.GameRecord.waistSensorSn = System_Info.Serial_Number_Waist;
                        }
                    }

                    if (KATSDKInterfaceHelper.RunGameId?.Length > 0)
                    {
                        //循环游戏ID时候，重新计时，解决游戏间隔为0的情况
                        DeviceWalkManagerTime = DateTime.Now;
                    }
                }
            }
        }

        /// <summary>
        /// Fills the identity, vehicle-use and game-setting fields of the open record and does
        /// nothing when no record is open. It is called when a record opens and again before it
        /// closes, not on every refresh, so changes to settings in between show up only at close.
        /// </summary>
        private static void UpdateDeviceWalkManager()
        {
            if (WalkManager.GameRecord != null)
            {
                // The serials are overwritten unconditionally, even with null or empty values,
                // unlike the short-serial fill in the polling loop.
                WalkManager.GameRecord.leftSensorSn = System_Info.Serial_Number_Left;

                WalkManager.GameRecord.rightSensorSn = System_Info.Serial_Number_Right;

                WalkManager.GameRecord.waistSensorSn = System_Info.Serial_Number_Waist;

                WalkManager.GameRecord.receiverSn = System_Info.Serial_Number_Receiver;

                // The user id is written only for a logged-in user with a non-empty id, so logging
                // out leaves the previous id on the record.
                if (UserManager.userInfo != null)
                {
                    if (UserManager.userInfo.userId?.Length > 0 && UserManager.userInfo.IsLogin)
                    {
                        WalkManager.GameRecord.userId = UserManager.userInfo.userId;
                    }
                }

                // Stores the MD5Encrypt result of the device id instead of the raw id.
                WalkManager.GameRecord.deviceId = ComUtility.MD5Encrypt(SystemInfo.GetDeviceId());

                WalkManager.GameRecord.gamePlatform = System_Info.platformType;

                // For every platform value the headset name replaces the stored one only when it
                // is non-empty, so an empty name keeps the last known headset.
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

                // This reads SystemInfo.sittingModel, not the sittingModel assigned further down.
                // Nothing here sets isPureChair back to 0, so once it is 1 it stays 1 for the rest
                // of the record.
                if (WalkManager.GameRecord.isPureChair == 0
                        && !SystemInfo.sittingModel.VRCharSwitch && VehicleUSBHelper.comStaus && VehicleUSBHelper.isDown)
                {
                    WalkManager.GameRecord.isPureChair = 1;
                }

                WalkManager.GameRecord.sittingTime = WalkManager.sittingTime;

                WalkManager.GameRecord.pureChairTime = WalkManager.pureChairTime;

                // Each usage flag follows its time counter: any positive time sets it to 1, and a
                // zero time leaves it unchanged. For example, compactCarUseTime 12 gives
                // isCompactCar 1.
                if (WalkManager.GameRecord.pureChairTime > 0)
                {
                    WalkManager.GameRecord.isPureChair = 1;
                }

                //是否使用载具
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
                    WalkManager.GameRecord.isMount = 1;

                //先获取游戏列表中的信息
                if (System_Info.GameList != null && System_Info.GameList.SteamGame != null)
                {
                    // Settings are looked up in this order: a Steam game whose ID as text equals
                    // gameId, then a custom game matched by file name, then GameList.Default. When
                    // GameList is null, the four settings objects keep their values from the last
                    // lookup.
                    var steam = System_Info.GameList.SteamGame.Find(a =>
                    {
                        return a.ID.ToString() == WalkManager.GameRecord.gameId;
                    });
                    if (steam != null)
                    {
                        // These four static values are overwritten on every call and outlive the
                        // record, so the fields below always reflect the most recent lookup.
                        ObjControllerOptionsModel = steam.ControllerOptions;
                        Global_Config = steam.GlobalConfig;
                        ObjHapticC2Model = steam.HapticC2;
                        sittingModel = steam.Sitting;
                    }
                    else
                    {
                        if (System_Info.GameList.CustomGame != null)
                        {
                            var customGame = System_Info.GameList.CustomGame.Find(a =>
                            {
                                // Replace runs before ToLower and is case-sensitive, so only a
                                // lowercase .exe is removed. For example, game.exe becomes game,
                                // but Game.EXE becomes game.exe and does not match a gameName of
                                // game.
                                return Path.GetFileName(a.Path).Replace(".exe", "").ToLower() == WalkManager.GameRecord.gameName;
                            });

                            if (customGame != null)
                            {
                                ObjControllerOptionsModel = customGame.ControllerOptions;
                                Global_Config = customGame.GlobalConfig;
                                ObjHapticC2Model = customGame.HapticC2;
                                sittingModel = customGame.Sitting;
                            }
                            else
                            {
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
                }
                else if (System_Info.GameList != null)
                {
                    ObjControllerOptionsModel = System_Info.GameList.Default.ControllerOptions;
                    Global_Config = System_Info.GameList.Default.GlobalConfig;
                    ObjHapticC2Model = System_Info.GameList.Default.HapticC2;
                    sittingModel = System_Info.GameList.Default.Sitting;
                }

                //运动速度
                WalkManager.GameRecord.walkingSpeed = ObjControllerOptionsModel.Motion_Mapping_Speed.ToString("0.00");

                //前进灵敏度
                WalkManager.GameRecord.walkingSensitivity = ObjControllerOptionsModel.Forward_Sensitivity.ToString();

                //转向调整
                WalkManager.GameRecord.forward = Convert.ToInt32(ObjControllerOptionsModel.Back_Fun);

                //横向位移
                WalkManager.GameRecord.sideshift = Convert.ToInt32(ObjControllerOptionsModel.Lateral_Fun);

                //定速巡航
                WalkManager.GameRecord.cruise = Convert.ToInt32(ObjControllerOptionsModel.CCS_Fun);

                //后退模拟
                WalkManager.GameRecord.back = Convert.ToInt32(ObjControllerOptionsModel.Back_Fun);

                //横向位移灵敏度
                WalkManager.GameRecord.sideshiftSensitivity = ObjControllerOptionsModel.Lateral_Sensitivity.ToString("0.00");

                //后退灵敏度
                WalkManager.GameRecord.backSensitivity = ObjControllerOptionsModel.Back_Sensitivity.ToString();

                //载具整合包
                WalkManager.GameRecord.vehicleHub = sittingModel.VRCharSwitch ? 1 : 0;

                //载具整合包开关
                WalkManager.GameRecord.isVehicle = (int)sittingModel.VRCharSitting;

                //速度映射
                WalkManager.GameRecord.speedMapping = sittingModel.VehicleSpeed.ToString("0.00");

                //路面崎岖模拟
                WalkManager.GameRecord.roadRoughnessSimulation = sittingModel.RRSimulation.ToString("0.00");

                // Booleans are stored here as the strings "1" or "0", while vibrationSwitch below
                // uses an int. Keep each field's type when adding new settings.
                WalkManager.GameRecord.linearMapping = Global_Config.Linear_Mapping == true ? "1" : "0";

                WalkManager.GameRecord.mappingController = ((int)Global_Config.Mapping_Controller).ToString();

                WalkManager.GameRecord.directionSource = ((int)Global_Config.Direction_Datum).ToString();


                WalkManager.GameRecord.locomotionControl = ((int)Global_Config.Control_MethodTwo).ToString();

                WalkManager.GameRecord.runSource = (int)Global_Config.Sprint_Source;


                WalkManager.GameRecord.vibrationSwitch = ObjHapticC2Model.Haptic_Moudle_Enable == true ? 1 : 0;

                WalkManager.GameRecord.vibrationStrength = ObjHapticC2Model.Haptic_Module_by_VR_Controller_Level.ToString();

                WalkManager.GameRecord.triggerBySteps = ObjHapticC2Model.Haptic_Module_by_Walk_Level;


                WalkManager.GameRecord.totalForwardTime = WalkManager.totalForwardTime;
            }
        }



        /// <summary>
        /// Sets the start stamp and zeroes every WalkManager counter that the record copies, so a
        /// new session does not inherit the previous one's steps or times. It dereferences
        /// WalkManager.GameRecord, so it must run after a record is assigned, and its caller holds
        /// walkManagerUpdate while it runs.
        /// </summary>
        private static void InitDeviceWalkManager()
        {
            WalkManager.GameRecord.gameStartTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            WalkManager.RunningSteps = 0;
            WalkManager.WalkingSteps = 0;
            // WalkManager.Distance is reset, but the record's distance is always recomputed from
            // the step counters instead.
            WalkManager.Distance = 0;

            WalkManager.TotalMilliseconds = 0;
            WalkManager.walkingTime = 0;
            WalkManager.runningTime = 0;
            WalkManager.sittingTime = 0;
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
    }
}
