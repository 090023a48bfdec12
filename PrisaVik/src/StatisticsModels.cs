/*
 * Plain serializable data holders for exercise statistics, per-device hardware details and
 * per-game VR configuration, with no behavior of their own. StatisticsModel nests three record
 * kinds and exposes each as a list: single sessions, totals per game and totals per device.
 * UevrRecommendConfig carries game metadata, a package URL with its MD5 checksum, integer switches
 * and a MappingSetting. That MappingSetting holds four ControllersConfig slots, each pairing a
 * bool with a ControllersConfigInfo of integer button codes. Two enums with explicit values close
 * the file.
 */
using System;
using System.Collections.Generic;

namespace PrisaVik
{
    /// <summary>
    /// 运动统计数据模型
    /// </summary>
    [System.Serializable]
    public class StatisticsModel
    {
        /// <summary>
        /// One entry per game session. The start time is held in UTC while the time zone is kept
        /// separately as text, so a local start time has to be built by combining the two. total_km
        /// is a string here, unlike the Single totals in the other records, and must be parsed
        /// before any arithmetic.
        /// </summary>
        [System.Serializable]
        public class SessionRecords
        {
            /// <summary>
            /// 本次游戏结束时的当地时区
            /// </summary>
            public string time_zone { get; set; }
            /// <summary>
            /// 本次游戏开始时间utc时间
            /// </summary>
            public DateTime game_start_time { get; set; }
            /// <summary>
            /// 游戏id
            /// </summary>
            public string game_id { get; set; }
            /// <summary>
            /// 游戏名称
            /// </summary>
            public string game_name { get; set; }
            /// <summary>
            /// 步数
            /// </summary>
            public int step_count { get; set; }
            /// <summary>
            /// 里程
            /// </summary>
            public string total_km { get; set; }
        }

        /// <summary>
        /// Totals for one game, with steps as an int and distance as a Single.
        /// </summary>
        [System.Serializable]
        public class GameRecords
        {
            /// <summary>
            /// 游戏id
            /// </summary>
            public string game_id { get; set; }
            /// <summary>
            /// 游戏名称
            /// </summary>
            public string game_name { get; set; }
            /// <summary>
            /// 总步数
            /// </summary>
            public int total_steps { get; set; }
            /// <summary>
            /// 总公里数
            /// </summary>
            public Single total_km { get; set; }
        }
        /// <summary>
        /// Totals keyed by device_id rather than by game.
        /// </summary>
        [System.Serializable]
        public class GlobalRecoreds
        {
            /// <summary>
            /// 设备id
            /// </summary>
            public string device_id { get; set; }
            /// <summary>
            /// 总步数
            /// </summary>
            public int total_steps { get; set; }
            /// <summary>
            /// 总公里数
            /// </summary>
            public Single total_km { get; set; }
        }
        /// <summary>
        /// Left unset, each of these lists is null rather than empty, so enumerating one without a
        /// null check throws.
        /// </summary>
        public List<SessionRecords> sessionRecords { get; set; }
        public List<GameRecords> gameRecords { get; set; }
        public List<GlobalRecoreds> globalRecoreds { get; set; }
    }

    /// <summary>
    /// 游戏统计数据模型
    /// </summary>
    [System.Serializable]
    public class GameCollectionStatisticsModel
    {
        /// <summary>
        /// 游戏id
        /// </summary>
        public string gameId { get; set; }
        /// <summary>
        /// 游戏名字
        /// </summary>
        public string gameName { get; set; }
        /// <summary>
        /// 距离上次游戏结束的时间
        /// </summary>
        public DateTime collectionTime { get; set; }
    }

    /// <summary>
    /// 用于识别设备硬件硬件参识信息
    /// </summary>
    [System.Serializable]
    public class RecommendedConfigurationModel
    {
        /// <summary>
        /// All hardware fields are free text except equipmentType, an integer code whose values are
        /// not defined by this type.
        /// </summary>
        public string equipmentId { get; set; }
        public int equipmentType { get; set; }
        public string equipmentOs { get; set; }
        public string equipmentCpu { get; set; }
        public string equipmentMemory { get; set; }
        public string equipmentGraphics { get; set; }
        public string equipmentPlatform { get; set; }
        public string equipmentHeadset { get; set; }
    }

    [Serializable]
    public class UevrRecommendConfig
    {
        /// <summary>
        /// Typed as object, so its shape is fixed only by whatever is assigned or deserialized into
        /// it, and readers must cast or inspect it before use.
        /// </summary>
        public object uevrGameSetting { get; set; }
        public string gameId { get; set; }
        public string gameName { get; set; }
        public string gameIcon { get; set; }
        public string gameThumbnail { get; set; }
        public bool isEffected { get; set; }

        /// <summary>
        /// 游戏路径
        /// </summary>  
        public string uevrGamePackageUrl { get; set; }
        /// <summary>
        /// 游戏md5校验
        /// </summary>
        public string uevrGamePackageMd5 { get; set; }
        /// <summary>
        /// 模式选择
        /// </summary>
        public int requestedRuntime { get; set; }
        /// <summary>
        /// 移除VR可穿戴应用程序插件
        /// </summary>
        public int nullifyVrPlugins { get; set; }
        /// <summary>
        /// 聚焦游戏输入
        /// </summary>
        public int focusGameOnInjection { get; set; }
        public MappingSetting mappingSetting { get; set; }
        public int sort { get; set; }
    }
    /// <summary>
    /// One ControllersConfig per property name; any slot that is not assigned stays null.
    /// </summary>
    [Serializable]
    public class MappingSetting
    {
        public ControllersConfig meta { get; set; }
        public ControllersConfig index { get; set; }
        public ControllersConfig vive { get; set; }
        public ControllersConfig no { get; set; }
    }
    [Serializable]
    public class ControllersConfig {
        public bool mode { get; set; }
        public ControllersConfigInfo config { get; set; }

    }
    /// <summary>
    /// Each property holds an integer code, and the meaning of the values is not set by this type.
    /// </summary>
    [Serializable]
    public class ControllersConfigInfo {
        public int system { get; set; }
        public int menu { get; set; }
        public int button_A { get; set; }
        public int button_B { get; set; }
        public int button_X { get; set; }

        public int button_Y { get; set; }
        public int L { get; set; }
        public int R { get; set; }
        public int LT { get; set; }
        public int RT { get; set; }
        public int LB { get; set; }
        public int RB { get; set; }
        public int VR_DPadShiftingMethod { get; set; }

    }
    /// <summary>
    /// Explicit values keep the stored integers stable even if members are reordered; for example,
    /// Disable stays 2.
    /// </summary>
    public enum OrlginalTrackpadType
    {
        ControllerSecondary = 0,
        ControllerPriority = 1,
        Disable = 2
    }
    public enum HostType
    {
        Nvidia = 0,
        AMD = 1,
    }
}
