/*
 * Turns saved display settings and live device, game and calorie data into two packed structs and
 * writes them, on background loops about every 50 ms, to two RENRITROSharedMemory channels: one
 * for a positioned HUD and one for an arm-mounted panel. Settings come from JSON files in the
 * local app-data folder, each loaded by a Read method that falls back to defaults on a missing,
 * null or unreadable file. To_RENRITRO_Overlay_Config fills the HUD struct first and then calls
 * To_RENRITRO_Armview_Config, which copies the live values out of it, so that order must hold. A
 * second loop moves earlier days' armband records from a JSON list into ArmbandDataModelDAL
 * storage and keeps a daily calorie correction that the HUD adds to its step-based calorie figure.
 * All state is static, so the instance methods only serve as entry points.
 */
using IxviLio.User;
using RENRITRO_Helper;
using PrisaVik;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;


namespace IxviLio.Armband
{
    /// <summary>
    /// Holds no instance state: every field is static, and the instance methods (the JSON Read and
    /// Write pairs) touch only static fields, so any throwaway instance such as new OverlayHelper()
    /// can call them.
    /// </summary>
    public class OverlayHelper
    {
        /// <summary>
        /// Inclusive upper bound of heart-rate type 1 in To_RENRITRO_Overlay_Config; a reading of
        /// 108 is type 1 and 109 is type 2.
        /// </summary>
        public const int warmup_Value = 108;

        /// <summary>
        /// Inclusive upper bound of type 2; 126 is type 2 and 127 is type 3.
        /// </summary>
        public const int fatburning_Value = 126;

        /// <summary>
        /// Inclusive upper bound of type 3; 144 is type 3 and 145 is type 4.
        /// </summary>
        public const int aerobic_Value = 144;

        /// <summary>
        /// Inclusive upper bound of type 4; any reading above 162 becomes type 5. The four bounds
        /// must stay in rising order, or the else-if chain that uses them skips zones.
        /// </summary>
        public const int anaerobic_Value = 162;
        /// <summary>
        /// 叠加到游戏里面的数据类型。
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct RENRITRO_ArmView_Config
        {
            /// <summary>
            /// HUD距离
            /// </summary>
            [MarshalAs(UnmanagedType.I1)] public bool armViewDistanceVisible;

            /// <summary>
            /// 是否显示手臂
            /// </summary>
            [MarshalAs(UnmanagedType.I1)] public bool armViewDisplayArm;

            /// <summary>
            /// 大小
            /// </summary>
            public float armViewSize;

            /// <summary>
            /// 高度
            /// </summary>
            public float armviewHeight;

            /// <summary>
            /// 透明度
            /// </summary>
            public float armviewOpacity;

            /// <summary>
            /// Field order, Pack = 1 and the one-byte MarshalAs on the flags fix the byte layout of
            /// this whole struct, so adding, removing or reordering fields changes the bytes handed
            /// to obj_RENRITRO_ArmView_Config.Write. This field takes Display_Distance unchanged.
            /// </summary>
            public float armviewDisplayDistance;

            /// <summary>
            /// Normalized horizontal position computed in To_RENRITRO_Armview_Config from
            /// Armview_X, or from Armview_Y when x_y_tab is set; its sign flips when the arm is not
            /// displayed.
            /// </summary>
            public float armviewX;

            /// <summary>
            /// Normalized vertical position; always the negated result of the offset formula in
            /// To_RENRITRO_Armview_Config, fed by Armview_Y, or by Armview_X when x_y_tab is set.
            /// </summary>
            public float armviewY;

            /// <summary>
            /// 心率区域-心率数值
            /// </summary>
            [MarshalAs(UnmanagedType.I1)] public bool armviewHeartRateVisible;

            /// <summary>
            /// 心率区域-运动评级
            /// </summary>
            [MarshalAs(UnmanagedType.I1)] public bool armviewHeartRatingVisible;

            /// <summary>
            /// 心率区域-运动状态
            /// </summary>
            [MarshalAs(UnmanagedType.I1)] public bool armviewStateofSportsVisible;

            /// <summary>
            /// 体测数据区域
            /// </summary>
            [MarshalAs(UnmanagedType.I1)] public bool armviewFitnessDataVisible;

            /// <summary>
            /// 体测数据区域-步数
            /// </summary>
            [MarshalAs(UnmanagedType.I1)] public bool armviewWalkingVisible;

            /// <summary>
            /// 体测数据区域-里程
            /// </summary>
            [MarshalAs(UnmanagedType.I1)] public bool armviewMileageVisible;

            /// <summary>
            /// 体测数据区域-消耗
            /// </summary>
            [MarshalAs(UnmanagedType.I1)] public bool armviewConsumeVisible;

            /// <summary>
            /// 体测数据区域-运动时间
            /// </summary>
            [MarshalAs(UnmanagedType.I1)] public bool armviewActiveTimeVisible;

            /// <summary>
            /// 设备方位
            /// </summary>
            [MarshalAs(UnmanagedType.I1)] public bool armviewDeviceDirectionVisible;

            /// <summary>
            /// 设备状态区域
            /// </summary>
            [MarshalAs(UnmanagedType.I1)] public bool armviewDeviceStatusVisible;

            /// <summary>
            /// 设备状态区域-臂带
            /// </summary>
            [MarshalAs(UnmanagedType.I1)] public bool armviewArmbandVisible;

            /// <summary>
            /// 设备状态区域-方位
            /// </summary>
            [MarshalAs(UnmanagedType.I1)] public bool armviewDirectionVisible;

            /// <summary>
            /// 设备状态区域-左脚
            /// </summary>
            [MarshalAs(UnmanagedType.I1)] public bool armviewLeftFootVisible;

            /// <summary>
            /// 设备状态区域-右脚
            /// </summary>
            [MarshalAs(UnmanagedType.I1)] public bool armviewRightFootVisible;

            /// <summary>
            /// 今日排行
            /// </summary>
            [MarshalAs(UnmanagedType.I1)] public bool armviewTodaysRankVisible;

            /// <summary>
            /// 数据更新帧率
            /// </summary>
            [MarshalAs(UnmanagedType.I1)] public bool armviewUpdateFrequencyText;

            /// <summary>
            /// 时间/时间
            /// </summary>
            [MarshalAs(UnmanagedType.I1)] public bool armviewCurrentTimeVisible;

            /// <summary>
            /// 时间/日期
            /// </summary>
            public int armviewCurrentTimeDate;

            /// <summary>
            /// 时间/时间
            /// </summary>
            public int armviewCurrentTimeTime;

            /// <summary>
            /// 心率数值
            /// </summary>
            public int heartRate;

            /// <summary>
            /// 心率区域0=不可见，1=热身，2=脂肪，3=有氧，4=无氧，5=极限
            /// </summary>
            public int heartRateType;

            /// <summary>
            /// 体测数据区域
            /// 步数
            /// </summary>
            public int steps;

            /// <summary>
            /// 体测数据区域
            /// 时长(分钟)
            /// </summary>
            public float duration;

            /// <summary>
            /// 体测数据区域
            /// 卡路里(千卡)
            /// </summary>
            public float calories;

            /// <summary>
            /// 体测数据区域
            /// 计数
            /// </summary>
            public int times;

            /// <summary>
            /// 设备方位
            /// hmd角度
            /// </summary>
            public float hmdAngle;

            /// <summary>
            /// 设备方位
            /// 传感器角度
            /// </summary>
            public float sensorAngle;

            /// <summary>
            /// 设备状态区域
            /// 臂带
            /// </summary>
            public OverlayHelper.OVerlayDeviceData armbandData;

            /// <summary>
            /// 设备状态区域
            /// 方位
            /// </summary>
            public OverlayHelper.OVerlayDeviceData sensorData;

            /// <summary>
            /// 设备状态区域
            /// 左脚
            /// </summary>
            public OverlayHelper.OVerlayDeviceData leftFootData;

            /// <summary>
            /// 设备状态区域
            /// 右脚
            /// </summary>
            public OverlayHelper.OVerlayDeviceData rightFootData;

            /// <summary>
            /// 今日排行
            /// </summary>
            public int todaysRank;

            /// <summary>
            /// 整体不透明度
            /// 0.1f-1
            /// </summary>
            public float panelOpacity;

            /// <summary>
            /// Set to false on every pass of To_RENRITRO_Armview_Config; no setting drives it.
            /// </summary>
            public bool isDisplayDistance;


            /// <summary>
            /// The six Euler fields are copied each pass from the static xEuler_*, yEuler_* and
            /// zEuler_* fields of OverlayHelper, not from the saved arm-view settings, so changing
            /// those statics changes the next snapshot.
            /// </summary>
            public float xEuler_left;

            public float yEuler_left;

            public float zEuler_left;

            /// <summary>
            /// Right-hand set; starts at 174, 272 and -132 from the statics.
            /// </summary>
            public float xEuler_right;

            public float yEuler_right;

            public float zEuler_right;

            /// <summary>
            /// Equals Rotate from the arm-view settings when the arm is displayed and its negation
            /// otherwise, matching the mirrored armviewX.
            /// </summary>
            public float overlayRotAngle;
        }

        /// <summary>
        /// Current HUD settings; replaced wholesale by OverlaySettingInfoRead and read on every
        /// pass of To_RENRITRO_Overlay_Config, so edits to its properties reach the HUD on the next
        /// pass even before they are saved.
        /// </summary>
        public static OverlaySettingModel overlaySettingModel = new OverlaySettingModel();

        /// <summary>
        /// 叠加到游戏里面的数据类型。
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct RENRITRO_Overlay_Config
        {
            /// <summary>
            /// HUD距离
            /// </summary>
            [MarshalAs(UnmanagedType.I1)] public bool hudDistanceVisible;

            /// <summary>
            /// HUD距离z坐标
            /// </summary>
            public float hudDistanceZ;

            /// <summary>
            /// hud界面是否透明的
            /// </summary>
            [MarshalAs(UnmanagedType.I1)] public bool isHudTransparent;

            /// <summary>
            ///  上下颠倒渲染相机Z坐标
            /// </summary>
            public float cameraZ;

            /// <summary>
            /// 心率区域
            /// </summary>
            [MarshalAs(UnmanagedType.I1)] public bool heartRateVisible;

            /// <summary>
            /// Normalized: Heart_Rate_X divided by Overlay_X, so a setting of 225 with the default
            /// 450 gives 0.5. Every X/Y pair in this struct uses the same division by Overlay_X or
            /// Overlay_Y.
            /// </summary>
            public float heartRateX;

            public float heartRateY;

            /// <summary>
            /// 心率区域-运动评级
            /// </summary>
            [MarshalAs(UnmanagedType.I1)] public bool heartRatingVisible;

            /// <summary>
            /// 心率区域-运动状态
            /// </summary>
            [MarshalAs(UnmanagedType.I1)] public bool stateofSportsVisible;

            /// <summary>
            /// Taken unchanged from Heart_Rate_Size, which OverlaySettingInfoRead resets to 1 when
            /// the saved value falls outside 0.4 to 2.
            /// </summary>
            public float heartRateSize;

            /// <summary>
            /// 体测数据区域
            /// </summary>
            [MarshalAs(UnmanagedType.I1)] public bool fitnessDataVisible;

            public float fitnessDataX;

            public float fitnessDataY;

            /// <summary>
            /// 体测数据区域-步数
            /// </summary>
            [MarshalAs(UnmanagedType.I1)] public bool walkingVisible;

            /// <summary>
            /// 体测数据区域-里程
            /// </summary>
            [MarshalAs(UnmanagedType.I1)] public bool mileageVisible;

            /// <summary>
            /// 体测数据区域-消耗
            /// </summary>
            [MarshalAs(UnmanagedType.I1)] public bool consumeVisible;

            /// <summary>
            /// 体测数据区域-运动时间
            /// </summary>
            [MarshalAs(UnmanagedType.I1)] public bool sportsTimeVisible;

            /// <summary>
            /// Same 0.4 to 2 reset rule as heartRateSize, applied to Fitness_Data_Size on load.
            /// </summary>
            public float fitnessDataSize;

            /// <summary>
            /// 设备方位
            /// </summary>
            [MarshalAs(UnmanagedType.I1)] public bool deviceDirectionVisible;

            public float deviceDirectionX;

            public float deviceDirectionY;

            /// <summary>
            /// Same 0.4 to 2 reset rule, applied to Device_Direction_Size on load.
            /// </summary>
            public float deviceDirectionSize;

            /// <summary>
            /// 设备状态区域
            /// </summary>
            [MarshalAs(UnmanagedType.I1)] public bool deviceStatusVisible;

            public float deviceStatusX;

            public float deviceStatusY;

            /// <summary>
            /// 设备状态区域-臂带
            /// </summary>
            [MarshalAs(UnmanagedType.I1)] public bool armbandVisible;

            /// <summary>
            /// 设备状态区域-方位
            /// </summary>
            [MarshalAs(UnmanagedType.I1)] public bool directionVisible;

            /// <summary>
            /// 设备状态区域-左脚
            /// </summary>
            [MarshalAs(UnmanagedType.I1)] public bool leftFootVisible;

            /// <summary>
            /// 设备状态区域-右脚
            /// </summary>
            [MarshalAs(UnmanagedType.I1)] public bool rightFootVisible;

            /// <summary>
            /// Same 0.4 to 2 reset rule, applied to Device_Status_Size on load.
            /// </summary>
            public float deviceStatusSize;

            /// <summary>
            /// 心率数值
            /// </summary>
            public int heartRate;

            /// <summary>
            /// 心率区域0=不可见，1=热身，2=脂肪，3=有氧，4=无氧，5=极限
            /// </summary>
            public int heartRateType;

            /// <summary>
            /// 体测数据区域
            /// 步数
            /// </summary>
            public int steps;

            /// <summary>
            /// 体测数据区域
            /// 时长(分钟)
            /// </summary>
            public float duration;

            /// <summary>
            /// 体测数据区域
            /// 卡路里(千卡)
            /// </summary>
            public float calories;

            /// <summary>
            /// 体测数据区域
            /// 计数
            /// </summary>
            public int times;

            /// <summary>
            /// 设备方位
            /// hmd角度
            /// </summary>
            public float hmdAngle;

            /// <summary>
            /// 设备方位
            /// 传感器角度
            /// </summary>
            public float sensorAngle;

            /// <summary>
            /// 设备状态区域
            /// 臂带
            /// </summary>
            public OverlayHelper.OVerlayDeviceData armbandData;

            /// <summary>
            /// 设备状态区域
            /// 方位
            /// </summary>
            public OverlayHelper.OVerlayDeviceData sensorData;

            /// <summary>
            /// 设备状态区域
            /// 左脚
            /// </summary>
            public OverlayHelper.OVerlayDeviceData leftFootData;

            /// <summary>
            /// 设备状态区域
            /// 右脚
            /// </summary>
            public OverlayHelper.OVerlayDeviceData rightFootData;

            /// <summary>
            /// 心率区域不透明度
            /// 0.1f-1
            /// </summary>
            public float heartRateOpacity;

            /// <summary>
            /// 体测数据区域不透明度
            /// 0.1f-1
            /// </summary>
            public float fitnessDataOpacity;

            /// <summary>
            /// 设备方位不透明度
            /// 0.1f-1
            /// </summary>
            public float deviceDirectionOpacity;

            /// <summary>
            /// 设备状态区域不透明度
            /// 0.1f-1
            /// </summary>
            public float deviceStatusOpacity;

            /// <summary>
            /// 今日排行
            /// </summary>
            public int todaysRank;

            /// <summary>
            /// 今日排行
            /// </summary>
            [MarshalAs(UnmanagedType.I1)] public bool todaysRankVisible;

            /// <summary>
            /// 今日排行
            /// </summary>
            public float todaysRankX;

            /// <summary>
            /// 今日排行
            /// </summary>
            public float todaysRankY;

            /// <summary>
            /// 今日排行
            /// </summary>
            public float todaysRankSize;

            /// <summary>
            /// 今日排行
            /// </summary>
            public float todaysRankOpacity;

            /// <summary>
            /// 数据更新帧率
            /// </summary>
            [MarshalAs(UnmanagedType.I1)] public bool updateFrequencyTextVisible;

            /// <summary>
            /// 时间/时间
            /// </summary>
            [MarshalAs(UnmanagedType.I1)] public bool currentTimeVisible;

            /// <summary>
            /// 时间/时间
            /// </summary>
            public float currentTimeX;

            /// <summary>
            /// 时间/时间
            /// </summary>
            public float currentTimeY;

            /// <summary>
            /// 时间/时间
            /// </summary>
            public float currentTimeSize;

            /// <summary>
            /// 时间/时间
            /// </summary>
            public float currentTimeOpacity;

            /// <summary>
            /// 时间/日期
            /// </summary>
            public int currentTimeDate;

            /// <summary>
            /// 时间/时间
            /// </summary>
            public int currentTimeTime;
        }

        /// <summary>
        /// Packed with no padding, so when marshaled the one-byte flag is followed directly by the
        /// three floats.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct OverlayPosition
        {
            // 数据的可见性
            [MarshalAs(UnmanagedType.I1)] public bool visible;

            // 数据的x、y、z坐标
            public float x;

            public float y;

            public float z;
        }

        /// <summary>
        /// Per-device block embedded four times in each config struct; packed, so when marshaled it
        /// takes one byte for connectionState, four for battery and one for isBatteryCharging.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct OVerlayDeviceData
        {
            /// <summary>
            /// 连接状态
            /// 0=未连接，1=已连接
            /// </summary>
            public byte connectionState; // 使用 uint8 映射 C# 的 byte 类型

            /// <summary>
            /// 电池电量 0-100
            /// </summary>
            public int battery;

            /// <summary>
            /// 是否充电中
            /// </summary>
            [MarshalAs(UnmanagedType.I1)] public byte isBatteryCharging;
        }

        /// <summary>
        /// Path of the HUD settings JSON, built once at type initialization from
        /// ComUtility.Appdata_Local_Diretory and shared by the HUD Read and Write methods.
        /// </summary>
        public static string filePathOverlaySettingInfo = ComUtility.Appdata_Local_Diretory + "\\OverlaySettingInfo.json";

        /// <summary>
        /// Kept between passes rather than rebuilt, so fields that To_RENRITRO_Overlay_Config does
        /// not set every time, such as cameraZ, keep their earlier values.
        /// </summary>
        public static OverlayHelper.RENRITRO_Overlay_Config renriTro_Overlay_Config = new OverlayHelper.RENRITRO_Overlay_Config();
        /// <summary>
        /// Channel named RENRITRO_Overlay_Config; each pass hands it the whole struct through
        /// Write. If this field is null the HUD struct is not refreshed, but the arm-view pass
        /// still runs.
        /// </summary>
        public static RENRITROSharedMemory<OverlayHelper.RENRITRO_Overlay_Config> obj_RENRITRO_Overlay_Config = new RENRITROSharedMemory<RENRITRO_Overlay_Config>("RENRITRO_Overlay_Config");

        /// <summary>
        /// Divisors that turn stored HUD coordinates into fractions; for example a Fitness_Data_Y
        /// of 90 becomes 90 / 450 = 0.2. A zero here would yield infinity or NaN in every position
        /// field.
        /// </summary>
        public static float Overlay_X = 450;
        public static float Overlay_Y = 450;

        /// <summary>
        /// Copied into isHudTransparent on every pass; nothing in this class changes it.
        /// </summary>
        public static bool isHudTransparent = true;

        /// <summary>
        /// Stamps the model with the version number a freshly constructed OverlaySettingModel
        /// carries, then serializes the whole model over the settings file. Any failure, such as a
        /// locked file or a missing folder, is logged and swallowed, so callers get no signal.
        /// </summary>
        public void OverlaySettingInfoWrite()
        {
            string filePath = filePathOverlaySettingInfo;

            try
            {
                // When the model is null nothing is stamped and the file receives the JSON literal
                // null, which OverlaySettingInfoRead later turns into defaults.
                if (overlaySettingModel != null)
                {
                    overlaySettingModel.newOverlayVersion = new OverlaySettingModel().newOverlayVersion;
                }
                File.WriteAllText(filePath, JsonConvert.SerializeObject(overlaySettingModel));
            }
            catch (Exception e)
            {
                ComUtility.Gateway_Log?.WriteLog(LogFile.RENRITROArmbandTrackerMain, "OverlaySettingInfoWrite err " + e.Message.ToString());
                // Handle errors gracefully
            }
        }

        /// <summary>
        /// Loads the HUD settings into overlaySettingModel, resets out-of-range sizes and applies a
        /// one-time upgrade when the stored version differs from the current default. A missing
        /// file, a file holding null and any exception all leave a fresh default model. Corrections
        /// made here stay in memory; the file keeps its old values until OverlaySettingInfoWrite
        /// runs.
        /// </summary>
        public void OverlaySettingInfoRead()
        {
            string filePath = filePathOverlaySettingInfo;

            try
            {
                if (File.Exists(filePath))
                {
                    // Newtonsoft builds the model through its constructor and then sets only the
                    // properties present in the JSON, so settings absent from an older file keep
                    // their constructor defaults.
                    var deserializedData = JsonConvert.DeserializeObject<OverlaySettingModel>(File.ReadAllText(filePath));

                    if (deserializedData != null)
                    {
                        overlaySettingModel = deserializedData;

                        // Sizes outside 0.4 to 2 are reset to 1 rather than pulled to the nearest
                        // bound: 2.5 and 0.3 both become 1, while 0.4 and 2 are kept. The three
                        // checks below follow the same rule.
                        if (overlaySettingModel.Device_Status_Size > 2f || overlaySettingModel.Device_Status_Size < 0.4)
                        {
                            overlaySettingModel.Device_Status_Size = 1f;
                        }

                        if (overlaySettingModel.Device_Direction_Size > 2f || overlaySettingModel.Device_Direction_Size < 0.4)
                        {
                            overlaySettingModel.Device_Direction_Size = 1f;
                        }

                        if (overlaySettingModel.Fitness_Data_Size > 2f || overlaySettingModel.Fitness_Data_Size < 0.4)
                        {
                            overlaySettingModel.Fitness_Data_Size = 1f;
                        }

                        if (overlaySettingModel.Heart_Rate_Size > 2f || overlaySettingModel.Heart_Rate_Size < 0.4)
                        {
                            overlaySettingModel.Heart_Rate_Size = 1f;
                        }
                        // Any mismatch, older or newer, triggers the upgrade; a file with no
                        // newOverlayVersion property keeps the constructor default and so never
                        // triggers it.
                        if (overlaySettingModel.newOverlayVersion != new OverlaySettingModel().newOverlayVersion)
                        {
                            overlaySettingModel.newOverlayVersion = new OverlaySettingModel().newOverlayVersion;
                            // Only when the current default version is 1 are the today's-rank,
                            // update-frequency and current-time settings put back to their
                            // defaults, discarding whatever the file held for them.
                            if (overlaySettingModel.newOverlayVersion == 1)
                            {
                                overlaySettingModel.Todays_Rank_Visible = new OverlaySettingModel().Todays_Rank_Visible;
                                overlaySettingModel.Todays_Rank_X = new OverlaySettingModel().Todays_Rank_X;
                                overlaySettingModel.Todays_Rank_Y = new OverlaySettingModel().Todays_Rank_Y;
                                overlaySettingModel.Todays_Rank_Size = new OverlaySettingModel().Todays_Rank_Size;
                                overlaySettingModel.Todays_Rank_Opacity = new OverlaySettingModel().Todays_Rank_Opacity;

                                overlaySettingModel.Update_Frequency_Text_Visible = new OverlaySettingModel().Update_Frequency_Text_Visible;

                                overlaySettingModel.Current_Time_Visible = new OverlaySettingModel().Current_Time_Visible;
                                overlaySettingModel.Current_Time_X = new OverlaySettingModel().Current_Time_X;
                                overlaySettingModel.Current_Time_Y = new OverlaySettingModel().Current_Time_Y;
                                overlaySettingModel.Current_Time_Size = new OverlaySettingModel().Current_Time_Size;
                                overlaySettingModel.Current_Time_Opacity = new OverlaySettingModel().Current_Time_Opacity;
                                overlaySettingModel.Current_Time_Date = new OverlaySettingModel().Current_Time_Date;
                                overlaySettingModel.Current_Time_Time = new OverlaySettingModel().Current_Time_Time;

                                overlaySettingModel.newOverlayVersion = new OverlaySettingModel().newOverlayVersion;
                            }
                        }
                    }
                    else
                    {
                        // Reached when the file holds the JSON literal null.
                        overlaySettingModel = OverlaySettingInit();
                    }
                }
                else
                {
                    overlaySettingModel = OverlaySettingInit();
                }

            }
            catch (Exception e)
            {
                // Reached on unreadable files and malformed JSON; the file is left in place and
                // fails the same way on the next read until a write replaces it.
                overlaySettingModel = OverlaySettingInit();
                Console.WriteLine("GameLastListInfoRead err " + e.Message);
                ComUtility.Gateway_Log?.WriteLog(LogFile.RENRITROArmbandTrackerMain, "GameLastListInfoRead err " + e.Message.ToString());
            }
        }

        /// <summary>
        /// Returns a new model with constructor defaults; OverlaySettingInfoRead uses it on each
        /// fallback path.
        /// </summary>
        public OverlaySettingModel OverlaySettingInit()
        {
            OverlaySettingModel model = new OverlaySettingModel();

           
            return model;
        }

        /// <summary>
        /// Builds one HUD snapshot from overlaySettingModel, the armband and sensor statics,
        /// today's game records and the calorie correction, writes it, then calls
        /// To_RENRITRO_Armview_Config even when the channel is null. Runs about every 50 ms on the
        /// overlay loop, and kcal_Correct_Today_Value, which it reads, is updated by the sync loop.
        /// </summary>
        public static void To_RENRITRO_Overlay_Config()
        {
            if (obj_RENRITRO_Overlay_Config != null)
            {
                renriTro_Overlay_Config.hudDistanceVisible = overlaySettingModel.HUD_Distance_Visible;
                renriTro_Overlay_Config.hudDistanceZ = overlaySettingModel.HUD_Distance_Z;
                renriTro_Overlay_Config.isHudTransparent = isHudTransparent;

                // cameraZ is not a setting; the first pass finds the default 0 and sets -980, and
                // later passes keep that value because the struct is reused.
                if (renriTro_Overlay_Config.cameraZ == 0)
                    renriTro_Overlay_Config.cameraZ = -980;

                renriTro_Overlay_Config.heartRateVisible = overlaySettingModel.Heart_Rate_Visible;
                renriTro_Overlay_Config.heartRateX = overlaySettingModel.Heart_Rate_X / Overlay_X;
                renriTro_Overlay_Config.heartRateY = overlaySettingModel.Heart_Rate_Y / Overlay_Y;
                renriTro_Overlay_Config.heartRatingVisible = overlaySettingModel.Heart_Rating_Visible;
                renriTro_Overlay_Config.stateofSportsVisible = overlaySettingModel.State_of_Sports_Visible;
                renriTro_Overlay_Config.heartRateSize = overlaySettingModel.Heart_Rate_Size;

                renriTro_Overlay_Config.fitnessDataVisible = overlaySettingModel.Fitness_Data_Visible;
                renriTro_Overlay_Config.fitnessDataX = overlaySettingModel.Fitness_Data_X / Overlay_X;
                renriTro_Overlay_Config.fitnessDataY = overlaySettingModel.Fitness_Data_Y / Overlay_Y;
                renriTro_Overlay_Config.walkingVisible = overlaySettingModel.Walking_Visible;
                renriTro_Overlay_Config.mileageVisible = overlaySettingModel.Mileage_Visible;
                renriTro_Overlay_Config.consumeVisible = overlaySettingModel.Consume_Visible;
                renriTro_Overlay_Config.sportsTimeVisible = overlaySettingModel.Sports_Time_Visible;
                renriTro_Overlay_Config.fitnessDataSize = overlaySettingModel.Fitness_Data_Size;

                renriTro_Overlay_Config.deviceDirectionVisible = overlaySettingModel.Device_Direction_Visible;
                renriTro_Overlay_Config.deviceDirectionX = overlaySettingModel.Device_Direction_X / Overlay_X;
                renriTro_Overlay_Config.deviceDirectionY = overlaySettingModel.Device_Direction_Y / Overlay_Y;
                renriTro_Overlay_Config.deviceDirectionSize = overlaySettingModel.Device_Direction_Size;

                renriTro_Overlay_Config.deviceStatusVisible = overlaySettingModel.Device_Status_Visible;
                renriTro_Overlay_Config.deviceStatusX = overlaySettingModel.Device_Status_X / Overlay_X;
                renriTro_Overlay_Config.deviceStatusY = overlaySettingModel.Device_Status_Y / Overlay_Y;
                renriTro_Overlay_Config.armbandVisible = overlaySettingModel.Armband_Visible;
                // On the walk_c device the direction entry is always hidden, whatever
                // Direction_Visible says.
                if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c)
                {
                    renriTro_Overlay_Config.directionVisible = false;
                }
                else
                {
                    renriTro_Overlay_Config.directionVisible = overlaySettingModel.Direction_Visible;
                }
                renriTro_Overlay_Config.leftFootVisible = overlaySettingModel.Left_Foot_Visible;
                renriTro_Overlay_Config.rightFootVisible = overlaySettingModel.Right_Foot_Visible;
                renriTro_Overlay_Config.deviceStatusSize = overlaySettingModel.Device_Status_Size;

                // Starts from the armband reading; the chain below either zeroes it or classifies
                // it.
                renriTro_Overlay_Config.heartRate = ArmbandUSBHelper.heartRate;

                // If either armband flag is false the HUD shows type 0 and a heart rate of 0.
                // Otherwise the reading picks a type against the class constants: 120 is above 108
                // and at most 126, so type 2; a reading of 0 while connected gives type 1.
                if (!ArmbandUSBHelper.comStausTwo || !ArmbandUSBHelper.walk_c2_e_armband_connect)
                {
                    renriTro_Overlay_Config.heartRateType = 0;

                    renriTro_Overlay_Config.heartRate = 0;
                }
                else if (renriTro_Overlay_Config.heartRate <= warmup_Value)
                {
                    renriTro_Overlay_Config.heartRateType = 1;
                }
                else if (renriTro_Overlay_Config.heartRate > warmup_Value && renriTro_Overlay_Config.heartRate <= fatburning_Value)
                {
                    renriTro_Overlay_Config.heartRateType = 2;
                }
                else if (renriTro_Overlay_Config.heartRate > fatburning_Value && renriTro_Overlay_Config.heartRate <= aerobic_Value)
                {
                    renriTro_Overlay_Config.heartRateType = 3;
                }
                else if (renriTro_Overlay_Config.heartRate > aerobic_Value && renriTro_Overlay_Config.heartRate <= anaerobic_Value)
                {
                    renriTro_Overlay_Config.heartRateType = 4;
                }
                else if (renriTro_Overlay_Config.heartRate > anaerobic_Value)
                {
                    renriTro_Overlay_Config.heartRateType = 5;
                }

                // isHmdPrevail picks which angle field carries the relative yaw, and the other is
                // set to 0. Here the difference is waist yaw minus HMD; for waist 30 and HMD 350
                // it is -320, and adding 360 gives 40.
                if (isHmdPrevail)
                {
                    int _2 = Convert.ToInt32(MotionDriver.Waist_Sensor_Yaw_Angle - InSteamDriver.HMD);

                    // Only one correction of 360 is applied, so the result lands in 0 to 359 only
                    // when the raw difference lies between -360 and 719.
                    if (_2 < 0)
                        _2 += 360;

                    if (_2 >= 360)
                        _2 -= 360;

                    renriTro_Overlay_Config.hmdAngle = _2;

                    renriTro_Overlay_Config.sensorAngle = 0f;
                }
                else
                {
                    renriTro_Overlay_Config.hmdAngle = 0f;
                    // Opposite sign to the branch above: HMD 350 minus waist 30 gives 320, already
                    // in range.
                    int _2 = Convert.ToInt32(InSteamDriver.HMD - MotionDriver.Waist_Sensor_Yaw_Angle);

                    if (_2 < 0)
                        _2 += 360;

                    if (_2 >= 360)
                        _2 -= 360;

                    renriTro_Overlay_Config.sensorAngle = _2;
                }

                // Today runs from local midnight up to, but not including, the next midnight; a
                // record starting exactly at the next midnight counts for tomorrow.
                DateTime tdToday = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                DateTime tdNexday = Convert.ToDateTime(DateTime.Now.AddDays(1).ToString("yyyy-MM-dd"));

                // The WalkManager lists are only read; Where and ToList produce new lists, so the
                // filtering below leaves them unchanged.
                List<GameRecordModel> notUploadGameRecordList = WalkManager.GameRecordList;
                List<GameRecordModel> uploadedGameRecordList = WalkManager.UploadedGameRecordList;
                UserStatisticsModel userStatistics = new UserStatisticsModel();

                userStatistics = WalkManager.userStatistics_TODAY;

                // Keeps the current user's records whose gameStartTime string parses into today's
                // range; an unparsable start time or a null userInfo throws and ends this pass,
                // which the overlay loop logs.
                List<GameRecordModel> notUploadGameRecordTodayList = notUploadGameRecordList.Where(a => a.userId == UserManager.userInfo.userId && tdToday <= Convert.ToDateTime(a.gameStartTime) && tdNexday > Convert.ToDateTime(a.gameStartTime)).ToList();
                uploadedGameRecordList = uploadedGameRecordList.Where(a => a.userId == UserManager.userInfo.userId && tdToday <= Convert.ToDateTime(a.gameStartTime) && tdNexday > Convert.ToDateTime(a.gameStartTime)).ToList();

                // Steps shown are today's not-uploaded records plus today's uploaded records plus
                // userStatistics_TODAY.total_steps.
                int allGame_steps = notUploadGameRecordTodayList.Sum(a => a.stepCount);
                int stepCount = uploadedGameRecordList.Sum(a => a.stepCount);

                allGame_steps += stepCount;
                allGame_steps += userStatistics.total_steps;

                renriTro_Overlay_Config.steps = allGame_steps;

                // allGame_steps * 60 is an int product formed before kcal_Factor is applied, so it
                // wraps once steps exceed 35,791,394. After the sync loop's correction is added,
                // Convert.ToInt32 rounds half to even, so 120.5 becomes 120 and 121.5 becomes 122.
                float allCalorie = allGame_steps * 60 * Games.kcal_Factor / 1000;
                allCalorie += kcal_Correct_Today_Value;
                allCalorie = Convert.ToInt32(allCalorie);
                renriTro_Overlay_Config.calories = allCalorie;

                // duration receives the step total times 0.7; 1,000 steps stores 700.
                float distance = allGame_steps * 0.7f;
                renriTro_Overlay_Config.duration = distance;

                // Milliseconds from both record lists and userStatistics.total_duration are summed
                // and divided by 60,000; 90,000 gives 1.5, which Convert.ToInt32 rounds to 2,
                // while 150,000 gives 2.5 and rounds to 2.
                double recordDuration_notup = notUploadGameRecordTodayList.Sum(a => a.totalMilliseconds);
                double recordDuration_uped = uploadedGameRecordList.Sum(a => a.totalMilliseconds);
                recordDuration_notup += recordDuration_uped;
                recordDuration_notup += Convert.ToDouble(userStatistics.total_duration);
                recordDuration_notup = recordDuration_notup / 1000 / 60;
                renriTro_Overlay_Config.times = Convert.ToInt32(recordDuration_notup);

                // A fresh block each pass: connectionState is 1 only when both armband flags are
                // true, and isBatteryCharging is always 0 for the armband.
                renriTro_Overlay_Config.armbandData = new OverlayHelper.OVerlayDeviceData();

                if (ArmbandUSBHelper.walk_c2_e_armband_connect && ArmbandUSBHelper.comStausTwo)
                {
                    renriTro_Overlay_Config.armbandData.connectionState = (byte)1;
                }
                else
                {
                    renriTro_Overlay_Config.armbandData.connectionState = (byte)0;
                }

                renriTro_Overlay_Config.armbandData.battery = ArmbandUSBHelper.Battery;

                renriTro_Overlay_Config.armbandData.isBatteryCharging = (byte)0;

                renriTro_Overlay_Config.sensorData = new OVerlayDeviceData();
                // The waist sensor and both feet take status, battery and charging from
                // KATSDKInterfaceHelper; the status is cast to byte, so an integer status above
                // 255 keeps only its low byte.
                renriTro_Overlay_Config.sensorData.connectionState = (byte)KATSDKInterfaceHelper.Compass_status;
                renriTro_Overlay_Config.sensorData.battery = KATSDKInterfaceHelper.Waist_Battery;
                renriTro_Overlay_Config.sensorData.isBatteryCharging = KATSDKInterfaceHelper.Waist_Battery_Charge ? (byte)1 : (byte)0;

                renriTro_Overlay_Config.leftFootData = new OverlayHelper.OVerlayDeviceData();
                renriTro_Overlay_Config.leftFootData.connectionState = (byte)KATSDKInterfaceHelper.L_status;
                renriTro_Overlay_Config.leftFootData.battery = KATSDKInterfaceHelper.Left_Battery;
                renriTro_Overlay_Config.leftFootData.isBatteryCharging = KATSDKInterfaceHelper.Left_Battery_Charge ? (byte)1 : (byte)0;

                renriTro_Overlay_Config.rightFootData = new OverlayHelper.OVerlayDeviceData();
                renriTro_Overlay_Config.rightFootData.connectionState = (byte)KATSDKInterfaceHelper.R_status;
                renriTro_Overlay_Config.rightFootData.battery = KATSDKInterfaceHelper.Right_Battery;
                renriTro_Overlay_Config.rightFootData.isBatteryCharging = KATSDKInterfaceHelper.Right_Battery_Charge ? (byte)1 : (byte)0;


                renriTro_Overlay_Config.heartRateOpacity = overlaySettingModel.heartRateOpacity;
                renriTro_Overlay_Config.fitnessDataOpacity = overlaySettingModel.fitnessDataOpacity;
                renriTro_Overlay_Config.deviceDirectionOpacity = overlaySettingModel.deviceDirectionOpacity;
                renriTro_Overlay_Config.deviceStatusOpacity = overlaySettingModel.deviceStatusOpacity;

                // GetRanking yields 0 when no usable rank is available.
                renriTro_Overlay_Config.todaysRank = GetRanking();
                renriTro_Overlay_Config.todaysRankVisible = overlaySettingModel.Todays_Rank_Visible;
                renriTro_Overlay_Config.todaysRankX = overlaySettingModel.Todays_Rank_X / Overlay_X;
                renriTro_Overlay_Config.todaysRankY = overlaySettingModel.Todays_Rank_Y / Overlay_Y;
                renriTro_Overlay_Config.todaysRankSize = overlaySettingModel.Todays_Rank_Size;
                renriTro_Overlay_Config.todaysRankOpacity = overlaySettingModel.Todays_Rank_Opacity;

                renriTro_Overlay_Config.updateFrequencyTextVisible = overlaySettingModel.Update_Frequency_Text_Visible;

                renriTro_Overlay_Config.currentTimeVisible = overlaySettingModel.Current_Time_Visible;
                renriTro_Overlay_Config.currentTimeX = overlaySettingModel.Current_Time_X / Overlay_X;
                renriTro_Overlay_Config.currentTimeY = overlaySettingModel.Current_Time_Y / Overlay_Y;
                renriTro_Overlay_Config.currentTimeSize = overlaySettingModel.Current_Time_Size;
                renriTro_Overlay_Config.currentTimeOpacity = overlaySettingModel.Current_Time_Opacity;
                renriTro_Overlay_Config.currentTimeDate = overlaySettingModel.Current_Time_Date;
                renriTro_Overlay_Config.currentTimeTime = overlaySettingModel.Current_Time_Time;

                // Written once, after every field of the snapshot is set.
                obj_RENRITRO_Overlay_Config.Write(renriTro_Overlay_Config);
            }

            // Runs whether or not the HUD channel exists; with a null channel the arm view
            // receives the values left from the last filled pass.
            To_RENRITRO_Armview_Config();
        }

        /// <summary>
        /// Thread handle for the overlay loop below; null until assigned.
        /// </summary>
        public static Thread To_RENRITRO_Overlay_Config_Thread = null;

        /// <summary>
        /// Refreshes both snapshots about every 50 ms until SystemInfo.AllThread turns false. The
        /// sleep sits inside the try, so after an exception the next pass starts at once, and a
        /// failure that repeats keeps the loop busy and logging.
        /// </summary>
        public static void To_RENRITRO_Overlay_Config_Thread_event()
        {
            while (SystemInfo.AllThread)
            {
                try
                {
                    To_RENRITRO_Overlay_Config();

                    Thread.Sleep(50);
                }
                catch (Exception e)
                {
                    Console.WriteLine("To_RENRITRO_Overlay_Config_Thread_event err " + e.Message);
                    ComUtility.Gateway_Log?.WriteLog(LogFile.RENRITROArmbandTrackerMain, "To_RENRITRO_Overlay_Config_Thread_event Error: \r\n\r\n\r\n" + e.ToString());
                }
            }
        }

        /// <summary>
        /// Current arm-view settings; read on every pass of To_RENRITRO_Armview_Config and replaced
        /// wholesale by ArmViewSettingInfoRead.
        /// </summary>
        public static ArmViewSettingModel armViewSettingModel = new ArmViewSettingModel();

        /// <summary>
        /// Path of the arm-view settings JSON, built once from ComUtility.Appdata_Local_Diretory.
        /// </summary>
        public static string filePathArmViewSettingInfo = ComUtility.Appdata_Local_Diretory + "\\ArmViewSettingInfo.json";

        /// <summary>
        /// Serializes armViewSettingModel over the arm-view file; unlike the HUD writer it stamps
        /// no version. Failures are logged and swallowed.
        /// </summary>
        public void ArmViewSettingInfoWrite()
        {
            string filePath = filePathArmViewSettingInfo;

            try
            {
                File.WriteAllText(filePath, JsonConvert.SerializeObject(armViewSettingModel));
            }
            catch (Exception e)
            {
                ComUtility.Gateway_Log?.WriteLog(LogFile.RENRITROArmbandTrackerMain, "ArmViewSettingInfoWrite err " + e.Message.ToString());
            }
        }

        /// <summary>
        /// Loads the arm-view settings with no range checks and no version upgrade; a missing file,
        /// a null document or any exception leaves a default model. Stored values reach the
        /// formulas in To_RENRITRO_Armview_Config unchanged.
        /// </summary>
        public void ArmViewSettingInfoRead()
        {
            string filePath = filePathArmViewSettingInfo;

            try
            {
                if (File.Exists(filePath))
                {
                    var deserializedData = JsonConvert.DeserializeObject<ArmViewSettingModel>(File.ReadAllText(filePath));

                    if (deserializedData != null)
                    {
                        armViewSettingModel = deserializedData;
                    }
                    else
                    {
                        armViewSettingModel = new ArmViewSettingModel();
                    }
                }
                else
                {
                    armViewSettingModel = new ArmViewSettingModel();
                }
            }
            catch (Exception e)
            {
                armViewSettingModel = new ArmViewSettingModel();
                Console.WriteLine("VR_Holo_ArmView_Model err " + e.Message);
                ComUtility.Gateway_Log?.WriteLog(LogFile.RENRITROArmbandTrackerMain, "VR_Holo_ArmView_Model err " + e.Message.ToString());
            }
        }

        /// <summary>
        /// Second channel, named RENRITRO_ArmView_Config, written once per arm-view pass.
        /// </summary>
        public static RENRITROSharedMemory<RENRITRO_ArmView_Config> obj_RENRITRO_ArmView_Config = new RENRITROSharedMemory<RENRITRO_ArmView_Config>("RENRITRO_ArmView_Config");
        /// <summary>
        /// Euler angles copied into every arm-view snapshot; no method here changes them, so
        /// whatever they hold at the time of a pass is what is written.
        /// </summary>
        public static float xEuler_right = 174;
        public static float yEuler_right = 272;
        public static float zEuler_right = -132;
        public static float xEuler_left = 6;
        public static float yEuler_left = 272;
        public static float zEuler_left = 312;
        /// <summary>
        /// Divisors in the arm-view position formula; a setting change of 1 moves armviewX by
        /// 2/1269 and armviewY by 2/1080.
        /// </summary>
        public static float armView_Width = 1269;
        public static float armView_Height = 1080;
        public static float armView_Width_Size = 1;
        public static float armView_Height_Size = 1;
        /// <summary>
        /// Offsets added after scaling; they are the whole result when a setting sits at its
        /// reference value, 172.5 for X and 74 for Y.
        /// </summary>
        public static float armviewX_offset = -0.10157913f;
        public static float armviewY_offset = 0.0778963f;
        public static RENRITRO_ArmView_Config renriTro_ArmView_Config = new RENRITRO_ArmView_Config();
        /// <summary>
        /// When true, To_RENRITRO_Armview_Config swaps the axes: Armview_X feeds armviewY and
        /// Armview_Y feeds armviewX.
        /// </summary>
        public static bool x_y_tab = false;

        /// <summary>
        /// 屏幕中心点X轴
        /// </summary>
        private static float screenCenterX = 167.5f;

        /// <summary>
        /// 屏幕中心点Y轴
        /// </summary>
        private static float screenCenterY = 70.5f;

        /// <summary>
        /// X轴缩放
        /// </summary>
        private static float scaleX = 0.001571f;

        /// <summary>
        /// Y轴缩放
        /// </summary>
        private static float scaleY = 0.001724f;

        /// <summary>
        /// 将屏幕坐标转换为世界坐标
        /// </summary>
        /// <param name="screenPoint">屏幕坐标</param>
        /// <returns>世界坐标</returns>
        public static PointF ScreenToWorld(Point screenPoint)
        {
            // 计算X轴的值
            float worldX = (screenPoint.X - screenCenterX) * scaleX;

            // 计算Y轴的值
            float worldY = (screenCenterY - screenPoint.Y) * scaleY;

            // 返回世界坐标
            return new PointF(worldX, worldY);
        }

        /// <summary>
        /// 将世界坐标转换为屏幕坐标
        /// </summary>
        /// <param name="worldPoint">世界坐标</param>
        /// <returns>屏幕坐标</returns>
        public Point WorldToScreen(PointF worldPoint)
        {
            // 计算屏幕的X轴坐标
            int screenX = (int)(worldPoint.X / scaleX + screenCenterX);

            // 计算屏幕的Y轴坐标
            int screenY = (int)(screenCenterY - worldPoint.Y / scaleY);

            // 返回屏幕坐标;
            return new Point(screenX, screenY);
        }

        /// <summary>
        /// Builds the arm display snapshot and writes it to shared memory. The live values are
        /// copied from the HUD snapshot, so To_RENRITRO_Overlay_Config must fill that first.
        /// </summary>
        public static void To_RENRITRO_Armview_Config()
        {
            // Nothing is written to the arm-view channel when it is null.
            if (obj_RENRITRO_ArmView_Config != null)
            {
                // Distance is shown only while walk_c2_e_armband_connect is set; comStausTwo is
                // not checked here, unlike the HUD's heart-rate gate.
                if (ArmbandUSBHelper.walk_c2_e_armband_connect)
                    renriTro_ArmView_Config.armViewDistanceVisible = armViewSettingModel.ArmView_Distance_Visible;
                else
                    renriTro_ArmView_Config.armViewDistanceVisible = false;
                renriTro_ArmView_Config.armViewDisplayArm = armViewSettingModel.ArmView_Display_Arm;
                // Size 1 becomes 0.55 and size 0 becomes 0.05.
                renriTro_ArmView_Config.armViewSize = (armViewSettingModel.ArmView_Size + 0.1f) / 2f;
                // Height is negated and divided by 1000, so 200 becomes -0.2.
                renriTro_ArmView_Config.armviewHeight = -armViewSettingModel.Armview_Height / 1000;
                renriTro_ArmView_Config.armviewOpacity = armViewSettingModel.Armview_Opacity;
                renriTro_ArmView_Config.armviewDisplayDistance = armViewSettingModel.Display_Distance;

                // With denominator 0.5, fenzi_x is 395 and fenzi_y is 185.5, so the formulas below
                // reduce to (Armview_X - 172.5) * 2/1269 plus armviewX_offset and (Armview_Y - 74)
                // * 2/1080 plus armviewY_offset.
                float denominator = 0.5f;

                float fenzi_x = 445 - 100 * denominator;

                float fenzi_y = 223 - 75 * denominator;

                if (!x_y_tab)
                {
                    if (renriTro_ArmView_Config.armViewDisplayArm)
                    {
                        // With the arm displayed and Armview_X at 172.5, armviewX is just the
                        // offset, -0.10157913; at 807 it is 634.5 * 2/1269 = 1 plus the offset,
                        // about 0.898.
                        renriTro_ArmView_Config.armviewX = (armViewSettingModel.Armview_X + 50 * denominator - fenzi_x / 2) * (2 / armView_Width) + armviewX_offset;
                        // Y is negated on both branches: an Armview_Y of 74 gives -0.0778963, and
                        // 614 gives -(1 + 0.0778963).
                        renriTro_ArmView_Config.armviewY = -((armViewSettingModel.Armview_Y + 37.5f * denominator - fenzi_y / 2) * (2 / armView_Height) + armviewY_offset);
                    }
                    else
                    {
                        // Without the arm the horizontal result, offset included, is mirrored: an
                        // Armview_X of 172.5 gives +0.10157913.
                        renriTro_ArmView_Config.armviewX = -((armViewSettingModel.Armview_X + 50 * denominator - fenzi_x / 2) * (2 / armView_Width) + armviewX_offset);
                        renriTro_ArmView_Config.armviewY = -((armViewSettingModel.Armview_Y + 37.5f * denominator - fenzi_y / 2) * (2 / armView_Height) + armviewY_offset);
                    }
                }
                else
                {
                    // Swapped axes: the X setting, with the width divisor and X offset, always
                    // goes negated into armviewY; the Y setting goes into armviewX, negated only
                    // when the arm is not displayed.
                    if (renriTro_ArmView_Config.armViewDisplayArm)
                    {
                        renriTro_ArmView_Config.armviewY = -((armViewSettingModel.Armview_X + 50 * denominator - fenzi_x / 2) * (2 / armView_Width) + armviewX_offset);
                        renriTro_ArmView_Config.armviewX = (armViewSettingModel.Armview_Y + 37.5f * denominator - fenzi_y / 2) * (2 / armView_Height) + armviewY_offset;
                    }
                    else
                    {
                        renriTro_ArmView_Config.armviewY = -((armViewSettingModel.Armview_X + 50 * denominator - fenzi_x / 2) * (2 / armView_Width) + armviewX_offset);
                        renriTro_ArmView_Config.armviewX = -((armViewSettingModel.Armview_Y + 37.5f * denominator - fenzi_y / 2) * (2 / armView_Height) + armviewY_offset);
                    }
                }

                // The visibility flags below are plain copies; unlike the HUD, the direction flag
                // is not forced off for the walk_c device.
                renriTro_ArmView_Config.armviewHeartRateVisible = armViewSettingModel.Heart_Rate_Visible;
                renriTro_ArmView_Config.armviewHeartRatingVisible = armViewSettingModel.Heart_Rating_Visible;
                renriTro_ArmView_Config.armviewStateofSportsVisible = armViewSettingModel.State_of_Sports_Visible;

                renriTro_ArmView_Config.armviewFitnessDataVisible = armViewSettingModel.Fitness_Data_Visible;
                renriTro_ArmView_Config.armviewWalkingVisible = armViewSettingModel.Walking_Visible;
                renriTro_ArmView_Config.armviewMileageVisible = armViewSettingModel.Mileage_Visible;
                renriTro_ArmView_Config.armviewConsumeVisible = armViewSettingModel.Consume_Visible;
                renriTro_ArmView_Config.armviewActiveTimeVisible = armViewSettingModel.Sports_Time_Visible;

                renriTro_ArmView_Config.armviewDeviceDirectionVisible = armViewSettingModel.Device_Direction_Visible;

                renriTro_ArmView_Config.armviewDeviceStatusVisible = armViewSettingModel.Device_Status_Visible;
                renriTro_ArmView_Config.armviewArmbandVisible = armViewSettingModel.Armband_Visible;
                renriTro_ArmView_Config.armviewDirectionVisible = armViewSettingModel.Direction_Visible;
                renriTro_ArmView_Config.armviewLeftFootVisible = armViewSettingModel.Left_Foot_Visible;
                renriTro_ArmView_Config.armviewRightFootVisible = armViewSettingModel.Right_Foot_Visible;

                renriTro_ArmView_Config.armviewTodaysRankVisible = armViewSettingModel.Todays_Rank_Visible;

                renriTro_ArmView_Config.armviewUpdateFrequencyText = armViewSettingModel.Update_Frequency_Text;

                renriTro_ArmView_Config.armviewCurrentTimeVisible = armViewSettingModel.Current_Time_Visible;
                renriTro_ArmView_Config.armviewCurrentTimeDate = armViewSettingModel.Current_Time_Date;
                renriTro_ArmView_Config.armviewCurrentTimeTime = armViewSettingModel.Current_Time_Time;




                // Live values are whatever the HUD struct holds; if the HUD channel is null they
                // stay at the last filled values, or at zero before any fill.
                renriTro_ArmView_Config.heartRate = renriTro_Overlay_Config.heartRate;
                renriTro_ArmView_Config.heartRateType = renriTro_Overlay_Config.heartRateType;
                renriTro_ArmView_Config.steps = renriTro_Overlay_Config.steps;
                renriTro_ArmView_Config.duration = renriTro_Overlay_Config.duration;
                renriTro_ArmView_Config.calories = renriTro_Overlay_Config.calories;
                renriTro_ArmView_Config.times = renriTro_Overlay_Config.times;
                renriTro_ArmView_Config.hmdAngle = renriTro_Overlay_Config.hmdAngle;
                renriTro_ArmView_Config.sensorAngle = renriTro_Overlay_Config.sensorAngle;
                renriTro_ArmView_Config.armbandData = renriTro_Overlay_Config.armbandData;
                renriTro_ArmView_Config.sensorData = renriTro_Overlay_Config.sensorData;
                renriTro_ArmView_Config.leftFootData = renriTro_Overlay_Config.leftFootData;
                renriTro_ArmView_Config.rightFootData = renriTro_Overlay_Config.rightFootData;
                renriTro_ArmView_Config.todaysRank = renriTro_Overlay_Config.todaysRank;

                // Whole-panel opacity from Background_Opacity; the struct documents 0.1 to 1, but
                // nothing here enforces that range.
                renriTro_ArmView_Config.panelOpacity = armViewSettingModel.Background_Opacity;
                // Always false here; not driven by any setting.
                renriTro_ArmView_Config.isDisplayDistance = false;
                renriTro_ArmView_Config.xEuler_right = xEuler_right;
                renriTro_ArmView_Config.yEuler_right = yEuler_right;
                renriTro_ArmView_Config.zEuler_right = zEuler_right;

                renriTro_ArmView_Config.xEuler_left = xEuler_left;
                renriTro_ArmView_Config.yEuler_left = yEuler_left;
                renriTro_ArmView_Config.zEuler_left = zEuler_left;

                // The rotation sign follows the same arm-display choice as the horizontal mirror.
                if (renriTro_ArmView_Config.armViewDisplayArm)
                {
                    renriTro_ArmView_Config.overlayRotAngle = armViewSettingModel.Rotate;
                }
                else
                {
                    renriTro_ArmView_Config.overlayRotAngle = -armViewSettingModel.Rotate;
                }

                obj_RENRITRO_ArmView_Config.Write(renriTro_ArmView_Config);
            }

        }

        /// <summary>
        /// Armband records not yet moved into ArmbandDataModelDAL, kept in memory and in
        /// ArmbandData.json; read by the calorie corrections and trimmed by the sync loop.
        /// </summary>
        public static List<ArmbandDataModel> objArmbandDataModelList = new List<ArmbandDataModel>();
        /// <summary>
        /// Chooses which HUD angle field gets the relative yaw; false by default, which fills
        /// sensorAngle.
        /// </summary>
        public static bool isHmdPrevail = false;
        /// <summary>
        /// Path of the armband record JSON, built once from ComUtility.Appdata_Local_Diretory.
        /// </summary>
        public static string filePathArmbandData = ComUtility.Appdata_Local_Diretory + "\\ArmbandData.json";

        /// <summary>
        /// Overwrites the armband JSON with the whole list; failures are logged and swallowed.
        /// </summary>
        public void ArmbandDataWrite()
        {
            string filePath = filePathArmbandData;

            try
            {
                File.WriteAllText(filePath, JsonConvert.SerializeObject(objArmbandDataModelList));
            }
            catch (Exception e)
            {
                ComUtility.Gateway_Log?.WriteLog(LogFile.RENRITROArmbandTrackerMain, "ArmbandDataWrite err " + e.Message.ToString());
                // Handle errors gracefully
            }
        }

        /// <summary>
        /// Loads the list and drops null entries, then in the finally block repairs each entry: a
        /// null or under-five-character userid takes the current user's id, which may itself be
        /// null, and a zero Calorie with a positive Timestamp is recomputed by Kcal_Correct from
        /// the current profile. Repairs stay in memory until ArmbandDataWrite runs.
        /// </summary>
        public void ArmbandDataRead()
        {
            string filePath = filePathArmbandData;

            try
            {
                if (File.Exists(filePath))
                {
                    var deserializedData = JsonConvert.DeserializeObject<List<ArmbandDataModel>>(File.ReadAllText(filePath));

                    if (deserializedData != null)
                    {
                        objArmbandDataModelList = deserializedData;
                        // Null entries would break the property reads in the repair loop and in
                        // the calorie filters.
                        objArmbandDataModelList.RemoveAll(item => item == null);
                    }
                    else
                    {
                        objArmbandDataModelList = new List<ArmbandDataModel>();
                    }
                }
                else
                {
                    objArmbandDataModelList = new List<ArmbandDataModel>();
                }

            }
            catch (Exception e)
            {
                // On any read failure the list starts empty and the repair loop has nothing to do.
                objArmbandDataModelList = new List<ArmbandDataModel>();
                Console.WriteLine("ArmbandDataRead err " + e.Message);
                ComUtility.Gateway_Log?.WriteLog(LogFile.RENRITROArmbandTrackerMain, "ArmbandDataRead err " + e.Message.ToString());
            }
            finally
            {
                try
                {
                    // An exception in the repair loop is swallowed; entries repaired before it
                    // keep their changes and the rest stay as loaded.
                    if (objArmbandDataModelList?.Count() > 0)
                    {
                        for (int i = 0; i < objArmbandDataModelList?.Count(); i++)
                        {
                            if (objArmbandDataModelList[i].userid == null || objArmbandDataModelList[i].userid?.Length < 5)
                            {
                                objArmbandDataModelList[i].userid = UserManager.userInfo?.userId;
                            }
                            if (objArmbandDataModelList[i].Calorie == 0 && objArmbandDataModelList[i].Timestamp > 0)
                            {
                                objArmbandDataModelList[i].Calorie = Kcal_Correct(objArmbandDataModelList[i].HeartRate, objArmbandDataModelList[i].Timestamp);
                            }
                        }
                    }

                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Gates the one-time migration in the sync loop; it is cleared before the migration runs,
        /// so a migration that throws is not retried.
        /// </summary>
        private static bool first_ArmbandData_Sync = true;

        /// <summary>
        /// 每天的卡路里偏差
        /// </summary>
        public static float kcal_Correct_All_Value = 0;
        /// <summary>
        /// 今日的卡路里偏差
        /// </summary>
        public static float kcal_Correct_Today_Value = 0;

        /// <summary>
        /// Thread handle for the sync loop below; null until assigned.
        /// </summary>
        public static Thread ArmbandData_Sync_Thread = null;

        /// <summary>
        /// Each pass, about every 50 ms until SystemInfo.AllThread turns false, recomputes both
        /// calorie corrections, which query ArmbandDataModelDAL each time. On the first pass it
        /// also moves earlier days' records out of the JSON list and gives records with no userid
        /// to the current user. Exceptions go to the console only and are followed by a one-second
        /// pause.
        /// </summary>
        public static void ArmbandData_Sync_Thread_event()
        {
            while (SystemInfo.AllThread)
            {
                try
                {
                    kcal_Correct_All_Value = Kcal_Correct_All();
                    kcal_Correct_Today_Value = Kcal_Correct_ToDay(DateTime.Now);

                    if (first_ArmbandData_Sync)
                    {
                        first_ArmbandData_Sync = false;
                        bool isAdd = false;
                        if (objArmbandDataModelList?.Count() > 0)
                        {
                            // Walks backwards so RemoveAt does not shift entries still to be
                            // visited. Today's records stay in the list; an earlier day's record
                            // is removed only when Add reports success, so a failed add keeps it
                            // in memory and in the file.
                            for (int i = objArmbandDataModelList.Count - 1; i >= 0; i--)
                            {
                                if (objArmbandDataModelList[i] != null)
                                {
                                    if (objArmbandDataModelList[i].Date.Date != DateTime.Now.Date)
                                    {
                                        if (AddArmbandDataModel(objArmbandDataModelList[i]))
                                        {
                                            objArmbandDataModelList.RemoveAt(i);
                                            isAdd = true;
                                        }
                                    }
                                }
                            }
                        }
                        // The file is rewritten only if something moved, so it then matches the
                        // trimmed list.
                        if (isAdd)
                        {
                            new OverlayHelper().ArmbandDataWrite();
                        }

                        // Records stored with a null userid get the current user's id, but only
                        // when that id is longer than five characters, and their Calorie is
                        // recomputed from the current profile before each is saved back with
                        // Update.
                        List<ArmbandDataModel> modelList = new ArmbandDataModelDAL().GetModelList(" userid is NULL");
                        if (modelList != null && modelList.Count > 0 && UserManager.userInfo.userId != null && UserManager.userInfo.userId.Length > 5)
                        {
                            string userId = UserManager.userInfo.userId;
                            for (int i = 0; i < modelList.Count; i++)
                            {
                                modelList[i].userid = userId;
                                modelList[i].Calorie = Kcal_Correct(modelList[i].HeartRate, modelList[i].Timestamp);
                                new ArmbandDataModelDAL().Update(modelList[i]);
                            }
                        }
                    }


                    // Same 50 ms cadence as the overlay loop.
                    Thread.Sleep(50);
                }
                catch (Exception e)
                {
                    Console.WriteLine("ArmbandData_Sync_Thread_event err " + e.Message);
                    Thread.Sleep(1000);
                }
            }
        }

        /// <summary>
        /// Returns whatever ArmbandDataModelDAL.Add reports; the sync loop removes a record from
        /// memory only on true.
        /// </summary>
        public static bool AddArmbandDataModel(ArmbandDataModel model)
        {
            return new ArmbandDataModelDAL().Add(model);
        }

        /// <summary>
        /// Fetches the current user's records for one day by a LIKE prefix on Date, then keeps only
        /// exact day matches, because the prefix for day 1 of a month also matches days 10 to 19.
        /// Single quotes in the user id are doubled. On an exception the empty list is returned,
        /// logged only when isLog is true; a null result from GetModelList is passed back as null.
        /// </summary>
        public static List<ArmbandDataModel> GetArmbandDataModelList(DateTime dateTime, bool isLog = false)
        {
            List<ArmbandDataModel> modelList = new List<ArmbandDataModel>();
            try
            {
                // The / in the format string is the current culture's date separator, so the
                // prefix follows that culture.
                modelList = new ArmbandDataModelDAL().GetModelList(" Date LIKE '" + dateTime.ToString("yyyy/M/d") + "%' and userid='" + UserManager.userInfo?.userId?.Replace("'", "''") + "'");

                if (modelList != null)
                {
                    modelList = modelList.FindAll(a => a.Date.Date == dateTime.Date);
                }
            }
            catch (Exception e)
            {
                if (isLog)
                {
                    ComUtility.Gateway_Log?.WriteLog(LogFile.RENRITROArmbandTrackerMain, "GetArmbandDataModelList 2 err: " + e.ToString());
                }
            }
            return modelList;
        }

        /// <summary>
        /// The prefix for month 1 also matches months 10 to 12, so the result is filtered again by
        /// year and month, and today's records are dropped.
        /// </summary>
        public static List<ArmbandDataModel> GetArmbandDataModelList_MONTH(DateTime dateTime, bool isLog = false)
        {
            List<ArmbandDataModel> modelList = new List<ArmbandDataModel>();
            try
            {
                modelList = new ArmbandDataModelDAL().GetModelList(" Date LIKE '" + dateTime.ToString("yyyy/M/") + "%' and userid='" + UserManager.userInfo?.userId?.Replace("'", "''") + "'");

                if (modelList != null)
                {
                    modelList = modelList.FindAll(a =>
                        a.Date.Year == dateTime.Year &&
                        a.Date.Month == dateTime.Month &&
                        a.Date.Date != DateTime.Now.Date // 排除今天
                    );
                }
            }
            catch (Exception e)
            {
                if (isLog)
                {
                    ComUtility.Gateway_Log?.WriteLog(LogFile.RENRITROArmbandTrackerMain, "GetArmbandDataModelList_MONTH 2 err: " + e.ToString());
                }
            }
            return modelList;
        }

        /// <summary>
        /// Year prefix, then an exact year check; today's records are dropped.
        /// </summary>
        public static List<ArmbandDataModel> GetArmbandDataModelList_Year(DateTime dateTime, bool isLog = false)
        {
            List<ArmbandDataModel> modelList = new List<ArmbandDataModel>();
            try
            {
                modelList = new ArmbandDataModelDAL().GetModelList(" Date LIKE '" + dateTime.ToString("yyyy/") + "%' and userid='" + UserManager.userInfo?.userId?.Replace("'", "''") + "'");

                if (modelList != null)
                {
                    modelList = modelList.FindAll(a =>
                        a.Date.Year == dateTime.Year &&
                        a.Date.Date != DateTime.Now.Date // 排除今天
                    );
                }
            }
            catch (Exception e)
            {
                if (isLog)
                {
                    ComUtility.Gateway_Log?.WriteLog(LogFile.RENRITROArmbandTrackerMain, "GetArmbandDataModelList_MONTH 2 err: " + e.ToString());
                }
            }
            return modelList;
        }

        /// <summary>
        /// All of the current user's stored records, today included; errors give an empty list,
        /// logged only when isLog is true.
        /// </summary>
        public static List<ArmbandDataModel> GetArmbandDataModelListAll(bool isLog = false)
        {
            List<ArmbandDataModel> modelList = new List<ArmbandDataModel>();
            try
            {
                modelList = new ArmbandDataModelDAL().GetModelList(" userid='" + UserManager.userInfo?.userId?.Replace("'", "''") + "'");

            }
            catch (Exception e)
            {
                if (isLog)
                {
                    ComUtility.Gateway_Log?.WriteLog(LogFile.RENRITROArmbandTrackerMain, "GetArmbandDataModelListAll 3 err: " + e.ToString());
                }
            }
            return modelList;
        }

        /// <summary>
        /// Adds up, over every day before today, how far the armband calories exceed the calories
        /// already accounted for that day. Records from the JSON list and from storage are pooled,
        /// grouped by day and summed; per day the excess is the sum minus that day's
        /// fitnessRankingBord_3 calories minus the step-based figure g, counted only when positive.
        /// Example: sum 150, board 100 and g 20 add 30; a sum of 110 adds nothing. Returns 0 when
        /// fitnessRankingBord_3 is null.
        /// </summary>
        public static float Kcal_Correct_All()
        {
            float allCorrect = 0;

            List<ArmbandDataModel> userModelList = new List<ArmbandDataModel>();
            // UserManager.userInfo must be non-null here; otherwise this throws and the sync
            // loop's catch takes it.
            userModelList = objArmbandDataModelList.FindAll(a => a.userid == UserManager.userInfo.userId && a.Date.Date != DateTime.Now.Date);

            List<ArmbandDataModel> modelList = GetArmbandDataModelListAll();
            if (modelList != null && modelList.Count() > 0)
            {
                modelList = modelList.FindAll(a => a.Date.Date != DateTime.Now.Date);
                if (modelList != null && modelList.Count() > 0)
                {
                    if (userModelList == null)
                    {
                        userModelList = new List<ArmbandDataModel>();
                    }
                    userModelList.AddRange(modelList);
                }
            }

            if (userModelList != null && UserManager.fitnessRankingBord_3 != null)
            {
                userModelList = userModelList.FindAll(a => a.Date.Date != DateTime.Now.Date);
                var calorieDict = userModelList
            .GroupBy(a => a.Date.Date)
            .ToDictionary(g => g.Key, g => g.Sum(x => x.Calorie)).ToList();
                for (int i = 0; i < calorieDict.Count; i++)
                {
                    try
                    {
                        // Board days are matched by parsing each day string; a parse failure or
                        // any other exception for one day is swallowed and that day adds nothing.
                        FitnessRankingBordModel model = UserManager.fitnessRankingBord_3.Find(a => Convert.ToDateTime(a.day).Date == calorieDict[i].Key.Date);
                        // g recomputes that day's step-based calories with the HUD's formula, from
                        // game records only, without userStatistics.
                        float g = TodayNotUploadedStep(calorieDict[i].Key.Date) * 60 * Games.kcal_Factor / 1000;
                        if (model != null)
                        {
                            if (calorieDict[i].Value > Convert.ToSingle(model.calories) + g)
                            {
                                allCorrect = allCorrect + calorieDict[i].Value - Convert.ToSingle(model.calories) - g;
                            }
                        }
                        else
                        {
                            // A day with no board entry counts only its excess over g.
                            if (calorieDict[i].Value > g)
                            {
                                allCorrect = allCorrect + calorieDict[i].Value - g;
                            }
                        }
                    }
                    catch (Exception)
                    {

                    }
                }
            }

            return allCorrect;
        }

        /// <summary>
        /// Same excess rule as Kcal_Correct_All, but for the records of one date, pooled from the
        /// JSON list and storage; returns 0 when there are none. The guard passes if any of three
        /// sources is non-null, and when fitnessRankingBord_3 itself is null the Find throws inside
        /// the per-day try, so that day adds nothing.
        /// </summary>
        public static float Kcal_Correct_ToDay(DateTime dateTime)
        {
            float allCorrect = 0;

            List<ArmbandDataModel> userModelList = new List<ArmbandDataModel>();
            userModelList = objArmbandDataModelList.FindAll(a => a.userid == UserManager.userInfo.userId && a.Date.Date == dateTime.Date);

            List<ArmbandDataModel> modelList = GetArmbandDataModelList(dateTime);
            if (modelList != null && modelList.Count() > 0)
            {
                if (userModelList == null)
                {
                    userModelList = new List<ArmbandDataModel>();
                }
                userModelList.AddRange(modelList);
            }

            if (userModelList == null || userModelList != null && userModelList.Count() == 0)
                return allCorrect;

            if (userModelList != null)
            {
                if (UserManager.fitnessRankingBord_3 != null || WalkManager.GameRecordList != null || WalkManager.UploadedGameRecordList != null)
                {

                    var calorieDict = userModelList
                .GroupBy(a => a.Date.Date)
                .ToDictionary(g => g.Key, g => g.Sum(x => x.Calorie)).ToList();
                    for (int i = 0; i < calorieDict.Count; i++)
                    {
                        try
                        {
                            FitnessRankingBordModel model = UserManager.fitnessRankingBord_3.Find(a => Convert.ToDateTime(a.day).Date == calorieDict[i].Key.Date);
                            float g = TodayNotUploadedStep(calorieDict[i].Key.Date) * 60 * Games.kcal_Factor / 1000;
                            if (model != null)
                            {
                                if (calorieDict[i].Value > Convert.ToSingle(model.calories) + g)
                                {
                                    allCorrect = allCorrect + calorieDict[i].Value - Convert.ToSingle(model.calories) - g;
                                }
                            }
                            else
                            {
                                if (calorieDict[i].Value > g)
                                {
                                    allCorrect = allCorrect + calorieDict[i].Value - g;
                                }
                            }
                        }
                        catch (Exception)
                        {

                        }
                    }
                }

            }

            return allCorrect;
        }

        /// <summary>
        /// Sums stepCount over both game-record lists for the current user on the given date, using
        /// the HUD's midnight-to-midnight range. Any exception, such as a null list or an
        /// unparsable gameStartTime, returns 0, which makes g zero for that day.
        /// </summary>
        private static int TodayNotUploadedStep(DateTime dateTime)
        {
            try
            {
                DateTime tdToday = Convert.ToDateTime(dateTime.ToString("yyyy-MM-dd"));
                DateTime tdNexday = Convert.ToDateTime(dateTime.AddDays(1).ToString("yyyy-MM-dd"));

                var notUploadGameRecordList = WalkManager.GameRecordList.Where(
        a => a.userId == UserManager.userInfo?.userId && tdToday <= Convert.ToDateTime(a.gameStartTime) && tdNexday > Convert.ToDateTime(a.gameStartTime)).ToList();
                var uploadedGameRecordList = WalkManager.UploadedGameRecordList.Where(a => a.userId == UserManager.userInfo?.userId && tdToday <= Convert.ToDateTime(a.gameStartTime)
                        && tdNexday > Convert.ToDateTime(a.gameStartTime)).ToList();

                int allGame_steps = notUploadGameRecordList.Sum(a => a.stepCount);
                int stepCount = uploadedGameRecordList.Sum(a => a.stepCount);

                return allGame_steps + stepCount;
            }
            catch (Exception)
            {

                return 0;
            }

        }

        /// <summary>
        /// Month form of the excess rule: the current user's records in dateTime's year and month,
        /// excluding today, pooled from memory and storage.
        /// </summary>
        public static float Kcal_Correct_MONTH(DateTime dateTime)
        {
            float allCorrect = 0;

            List<ArmbandDataModel> userModelList = new List<ArmbandDataModel>();
            userModelList = objArmbandDataModelList.FindAll(a =>
                a.userid == UserManager.userInfo.userId &&
                a.Date.Year == dateTime.Year &&
                a.Date.Month == dateTime.Month &&
                a.Date.Date != DateTime.Now.Date // 排除今天
            );
            List<ArmbandDataModel> modelList = GetArmbandDataModelList_MONTH(dateTime);
            if (modelList != null && modelList.Count() > 0)
            {
                modelList = modelList.FindAll(a => a.Date.Date != DateTime.Now.Date);
                if (modelList != null && modelList.Count() > 0)
                {
                    if (userModelList == null)
                    {
                        userModelList = new List<ArmbandDataModel>();
                    }
                    userModelList.AddRange(modelList);
                }
            }

            if (userModelList != null && UserManager.fitnessRankingBord_3 != null)
            {
                userModelList = userModelList.FindAll(a => a.Date.Date != DateTime.Now.Date);
                var calorieDict = userModelList
            .GroupBy(a => a.Date.Date)
            .ToDictionary(g => g.Key, g => g.Sum(x => x.Calorie)).ToList();
                for (int i = 0; i < calorieDict.Count; i++)
                {
                    try
                    {
                        FitnessRankingBordModel model = UserManager.fitnessRankingBord_3.Find(a => Convert.ToDateTime(a.day).Date == calorieDict[i].Key.Date);
                        float g = TodayNotUploadedStep(calorieDict[i].Key.Date) * 60 * Games.kcal_Factor / 1000;
                        if (model != null)
                        {
                            if (calorieDict[i].Value > Convert.ToSingle(model.calories) + g)
                            {
                                allCorrect = allCorrect + calorieDict[i].Value - Convert.ToSingle(model.calories) - g;
                            }
                        }
                        else
                        {
                            if (calorieDict[i].Value > g)
                            {
                                allCorrect = allCorrect + calorieDict[i].Value - g;
                            }
                        }
                    }
                    catch (Exception)
                    {

                    }
                }
            }

            return allCorrect;
        }

        /// <summary>
        /// Year form of the same excess rule, excluding today.
        /// </summary>
        public static float Kcal_Correct_Year(DateTime dateTime)
        {
            float allCorrect = 0;

            List<ArmbandDataModel> userModelList = new List<ArmbandDataModel>();
            userModelList = objArmbandDataModelList.FindAll(a =>
                a.userid == UserManager.userInfo.userId &&
                a.Date.Year == dateTime.Year &&
                a.Date.Date != DateTime.Now.Date // 排除今天
            );
            List<ArmbandDataModel> modelList = GetArmbandDataModelList_Year(dateTime);
            if (modelList != null && modelList.Count() > 0)
            {
                modelList = modelList.FindAll(a => a.Date.Date != DateTime.Now.Date);
                if (modelList != null && modelList.Count() > 0)
                {
                    if (userModelList == null)
                    {
                        userModelList = new List<ArmbandDataModel>();
                    }
                    userModelList.AddRange(modelList);
                }
            }

            if (userModelList != null && UserManager.fitnessRankingBord_3 != null)
            {
                userModelList = userModelList.FindAll(a => a.Date.Date != DateTime.Now.Date);
                var calorieDict = userModelList
            .GroupBy(a => a.Date.Date)
            .ToDictionary(g => g.Key, g => g.Sum(x => x.Calorie)).ToList();
                for (int i = 0; i < calorieDict.Count; i++)
                {
                    try
                    {
                        FitnessRankingBordModel model = UserManager.fitnessRankingBord_3.Find(a => Convert.ToDateTime(a.day).Date == calorieDict[i].Key.Date);
                        float g = TodayNotUploadedStep(calorieDict[i].Key.Date) * 60 * Games.kcal_Factor / 1000;
                        if (model != null)
                        {
                            if (calorieDict[i].Value > Convert.ToSingle(model.calories) + g)
                            {
                                allCorrect = allCorrect + calorieDict[i].Value - Convert.ToSingle(model.calories) - g;
                            }
                        }
                        else
                        {
                            if (calorieDict[i].Value > g)
                            {
                                allCorrect = allCorrect + calorieDict[i].Value - g;
                            }
                        }
                    }
                    catch (Exception)
                    {

                    }
                }
            }

            return allCorrect;
        }

        /// <summary>
        /// Per-record calories from heart rate and Timestamp: readings below 60 give 0; otherwise
        /// (HeartRate - 60) times a weight term times Timestamp / 6000, rounded to five decimals.
        /// Users with gender 0 use 0.063 × weight + 2.8 with a default weight of 60; everyone else,
        /// including a null userInfo, uses 0.07 × weight + 5 with a default of 80. Example: gender
        /// not 0, weight 70, HeartRate 120, Timestamp 600 gives 60 × 9.9 × 0.1 = 59.4.
        /// </summary>
        public static float Kcal_Correct(int HeartRate, double Timestamp)
        {
            float kcal = 0;

            if (HeartRate < 60)
                return 0;

            float weight = 80;
            if (UserManager.userInfo != null && UserManager.userInfo.gender == 0)
            {
                weight = 60;

                if (UserManager.userInfo.weight?.Length > 0)
                {
                    try
                    {
                        // An unparsable weight string keeps the default; parsing follows Convert's
                        // current-culture rules.
                        weight = Convert.ToSingle(UserManager.userInfo.weight);
                    }
                    catch (Exception)
                    {
                    }
                }

                kcal = (float)(((float)HeartRate - 60) * (0.063f * weight + 2.8) * Timestamp / 6000);
            }
            else
            {
                if (UserManager.userInfo?.weight?.Length > 0)
                {
                    try
                    {
                        weight = Convert.ToSingle(UserManager.userInfo.weight);
                    }
                    catch (Exception)
                    {
                    }
                }

                kcal = (float)(((float)HeartRate - 60) * (0.07f * weight + 5) * Timestamp / 6000);
            }

            // With HeartRate at least 60, only a negative Timestamp can make the result negative,
            // and such results become 0.
            if (kcal < 0)
                kcal = 0;

            return (float)Math.Round(kcal, 5);
        }

        /// <summary>
        /// Returns the current user's index from rankingBoardModel_1 as an int, or 0 when the
        /// board, the user entry or the user id is missing, when the index is "0" or empty, or when
        /// it does not parse.
        /// </summary>
        public static int GetRanking()
        {
            try
            {
                if (UserManager.rankingBoardModel_1 != null && UserManager.rankingBoardModel_1.userInfo != null && UserManager.rankingBoardModel_1.userInfo.userId != null
                    && UserManager.rankingBoardModel_1.userInfo.index != "0")
                {
                    if (UserManager.rankingBoardModel_1.userInfo.index?.Length > 0)
                    {
                        return Convert.ToInt32(UserManager.rankingBoardModel_1.userInfo.index);
                    }
                }
                return 0;
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
