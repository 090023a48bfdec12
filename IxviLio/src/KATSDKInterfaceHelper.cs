using RENRITRO_Helper;
using PrisaVik;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

/// <summary>
/// 创建命名空间
/// </summary>
namespace IxviLio
{
    /// <summary>
    /// KATSDK接口类
    /// </summary>
    public class KATSDKInterfaceHelper
    {
        #region 变量

        public static bool IsWalk = false;
        public static int directionPressSecond = 0;
        public static DateTime directionPressTime = DateTime.Now;

        //震动测试
        public static bool VibrationTest = false;
        public static DateTime time2 = DateTime.Now;


        /// <summary>
        /// 震动时间控制
        /// </summary>
        public static int VibrationValue = 0;

        public static string RunGameName = string.Empty;
        public static string RunGameId = "0";

        /// <summary>
        /// RunGameId is a string and RunningGameId an int. T0_VR and GetKATConfigurationFileInfo
        /// test RunGameName and RunningGameId to decide whether a game is running, but T0_VR only
        /// ever rewrites RunGameName and RunGameId, never RunningGameId.
        /// </summary>
        public static int RunningGameId = 0;

        public static bool IsHaptic = true;
        #endregion

        #region 接口dll变量
        /// <summary>
        /// The loader resolves these library names on the first call into each import. If a file is
        /// missing, DllNotFoundException is thrown at that call, not when the class loads. Several
        /// imports below name their library inline instead of using these constants.
        /// </summary>
        public const string DllImport_KATDeviceSDKWarpper = "KATDeviceSDKWarpper.dll";
        public const string DllImport_KATSDKWarpper = "KATSDKWarpper.dll";
        public const string DllImport_KATNativeSDK = "KATNativeSDK.dll";
        #endregion

        #region 接口dll函数
        /// <summary>
        /// Fills the three fixed 1024-character path fields of InstallPaths. The last byte of each
        /// ByValTStr field holds the terminator, so a path longer than 1023 characters arrives cut
        /// off.
        /// </summary>
        [DllImport(DllImport_KATSDKWarpper, CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetVRPath")]
        public static extern void GetVRPath(out InstallPaths obj);

        /// <summary>
        /// 获取设备数量
        /// </summary>
        [DllImport(DllImport_KATDeviceSDKWarpper, EntryPoint = "GetLocalHIDDeviceCount")]
        public static extern int GetLocalHIDDeviceCount(int pid, int vid);
        /// <summary>
        /// 获取本地HID设备
        /// </summary>
        [DllImport(DllImport_KATDeviceSDKWarpper, EntryPoint = "GetLcoalHIDDevice")]
        public static extern void GetLcoalHIDDevice(out KATDeviceDesc obj, int pid, int vid, int nIndex);
        /// <summary>
        /// 获取SDKWarpper-SDK版本
        /// </summary>
        [DllImport("ManageHelper.dll", EntryPoint = "GetSDKWarpperVersion")]
        public static extern float GetSDKWarpperVersion(string path);
        /// <summary>
        /// 获取SDK版本
        /// </summary>
        [DllImport(DllImport_KATSDKWarpper, EntryPoint = "GetSDKWarpperVersion")]
        public static extern float KATSDKWarpper_GetSDKWarpperVersion();

        /// <summary>
        /// Imports that give no CallingConvention, like this one, use the platform default, which
        /// is StdCall on 32-bit Windows; the Cdecl imports state theirs. On 64-bit Windows both
        /// names refer to the same single convention.
        /// </summary>
        [DllImport(DllImport_KATSDKWarpper, EntryPoint = "GetSDKInterfaceVersion")]
        public static extern float GetSDKInterfaceVersion();
        /// <summary>
        /// 获取走步机状态
        /// </summary>
        [DllImport(DllImport_KATSDKWarpper, EntryPoint = "GetWalkStatus")]
        public static extern void GetWalkStatus(out TreadMillData obj, string sn);
        /// <summary>
        /// 持续震动设置
        /// </summary>
        [DllImport(DllImport_KATSDKWarpper, CallingConvention = CallingConvention.Cdecl, EntryPoint = "VibrateConst")]
        public static extern void VibrateConst(float amplitude);

        /// <summary>
        /// LED亮度设置
        /// </summary>
        [DllImport(DllImport_KATSDKWarpper, CallingConvention = CallingConvention.Cdecl, EntryPoint = "LEDConst")]
        public static extern void LEDConst(float amplitude);

        /// <summary>
        /// 持续震动
        /// </summary>
        [DllImport(DllImport_KATSDKWarpper, CallingConvention = CallingConvention.Cdecl, EntryPoint = "VibrateInSeconds")]
        public static extern void VibrateInSeconds(float amplitude, float duration);

        /// <summary>
        /// 单次震动
        /// </summary>
        [DllImport(DllImport_KATSDKWarpper, CallingConvention = CallingConvention.Cdecl, EntryPoint = "VibrateOnce")]
        public static extern void VibrateOnce(float amplitude);
        /// <summary>
        /// 指定时间震动
        /// </summary>
        [DllImport(DllImport_KATSDKWarpper, CallingConvention = CallingConvention.Cdecl, EntryPoint = "VibrateFor")]
        public static extern void VibrateFor(float duration, float frequency, float amplitude);
        /// <summary>
        /// 持续LED
        /// </summary>
        [DllImport(DllImport_KATSDKWarpper, CallingConvention = CallingConvention.Cdecl, EntryPoint = "LEDInSeconds")]
        public static extern void LEDInSeconds(float amplitude, float duration);

        /// <summary>
        /// 单次LED
        /// </summary>
        [DllImport(DllImport_KATSDKWarpper, CallingConvention = CallingConvention.Cdecl, EntryPoint = "LEDOnce")]
        public static extern void LEDOnce(float amplitude);
        /// <summary>
        /// 指定时间LED
        /// </summary>
        [DllImport(DllImport_KATSDKWarpper, CallingConvention = CallingConvention.Cdecl, EntryPoint = "LEDFor")]
        public static extern void LEDFor(float duration, float frequency, float amplitude);


        /// <summary>
        /// 设备数量
        /// </summary>
        [DllImport(DllImport_KATDeviceSDKWarpper, CallingConvention = CallingConvention.Cdecl)]
        public static extern int DeviceCount();

        /// <summary>
        /// 获取设备信息
        /// </summary>
        [DllImport(DllImport_KATDeviceSDKWarpper, EntryPoint = "GetDevicesDesc")]
        public static extern void GetDevicesDesc(out KATDeviceDesc obj, uint index);

        /// <summary>
        /// 监听数
        /// </summary>
        [DllImport(DllImport_KATDeviceSDKWarpper, EntryPoint = "ListenCount")]
        public static extern int ListenCount();

        /// <summary>
        /// 读取监听信息
        /// </summary>
        [DllImport(DllImport_KATDeviceSDKWarpper, EntryPoint = "GetListenInfo")]
        public static extern int GetListenInfo(string sn);

        /// <summary>
        /// 开始监听
        /// </summary>
        [DllImport(DllImport_KATDeviceSDKWarpper, EntryPoint = "StartListen")]
        public static extern void StartListen(string sn);

        /// <summary>
        /// 停止监听
        /// </summary>
        [DllImport(DllImport_KATDeviceSDKWarpper, EntryPoint = "StopListen")]
        public static extern void StopListen(string sn);

        /// <summary>
        /// 设备连接状态的设置
        /// </summary>
        [DllImport(DllImport_KATDeviceSDKWarpper, EntryPoint = "SetAsPrimeTreadMill")]
        public static extern void SetAsPrimeTreadMill(string sn);
        /// <summary>
        /// 读取设备连接状态的设置
        /// </summary>
        [DllImport(DllImport_KATDeviceSDKWarpper, EntryPoint = "GetPrimeTreadMill")]
        public static extern void GetPrimeTreadMill(out IntPtr sn);

        /// <summary>
        /// 检查设备状态
        /// 1.1.8以上
        /// </summary>
        [DllImport(DllImport_KATDeviceSDKWarpper, EntryPoint = "IsDeviceConnected")]
        public static extern bool IsDeviceConnected(string sn);


        /// <summary>
        /// 配对鞋垫
        /// 1.1.2以上
        /// </summary>
        [DllImport("KATDeviceSDK.dll", EntryPoint = "WriteSensorPair")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool WriteSensorPair(string sn, int macCount, byte[] obj);

        /// <summary>
        /// 获取鞋垫内容
        /// </summary>
        [DllImport("KATDeviceSDK.dll", EntryPoint = "GetSensorInformation")]
        public static extern void GetSensorInformation(out sensorInformation obj, string sn);

        /// <summary>
        /// 睡眠App
        /// </summary>
        [DllImport("KATDeviceSDK.dll", EntryPoint = "DeepSleep")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool DeepSleep(string sn, int type);

        /// <summary>
        /// 设置设备ID
        /// </summary>
        [DllImport("KATDeviceSDK.dll", EntryPoint = "WriteDeviceId")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool WriteDeviceId(string sn, int id);

        /// <summary>
        /// 读取设备ID
        /// </summary>
        [DllImport("KATDeviceSDK.dll", EntryPoint = "ReadDeviceId")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool ReadDeviceId(string sn, out int id);

        /// <summary>
        /// 发送HID指令
        /// 1.1.2以上
        /// </summary>
        [DllImport("KATDeviceSDK.dll", EntryPoint = "SendHIDCommand")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool SendHIDCommand(string sn, byte[] command, int cmdlen, byte[] outBuffer, int outLen);

        /// <summary>
        /// 发送HID指令
        /// 1.1.2以上
        /// </summary>
        [DllImport("KATDeviceSDK.dll", EntryPoint = "PostHIDCommand")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool PostHIDCommand(string sn, byte[] command, int cmdlen, byte[] outBuffer, int outLen);


        /// <summary>
        /// Native code keeps only a function pointer to the delegate passed here. The managed
        /// delegate must stay referenced from managed code for as long as native code may call it,
        /// because a delegate reachable only from the native side can be collected.
        /// </summary>
        [DllImport(DllImport_KATDeviceSDKWarpper)]
        public static extern void SetDeviceLostCallback(OnNexusDeviceLostDelegate callback);


        /// <summary>
        /// The struct is passed by reference, so native code fills the caller's instance in place
        /// rather than returning a new one.
        /// </summary>
        [DllImport("KATEventHandler.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "PeekEvent")]
        public static extern void PeekEvent(ref ApplicationEvent applicationEvent);

        /// <summary>
        /// Takes no arguments and returns nothing. Any setup it performs is internal to the native
        /// library, and ReleaseLogEvent is its counterpart by name.
        /// </summary>
        [DllImport("KATEventHandler.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "InitLogEvent")]
        public static extern void InitLogEvent();

        [DllImport("KATEventHandler.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "ReleaseLogEvent")]
        public static extern void ReleaseLogEvent();

        // 定义 DLL 导入函数
        [DllImport("KATDriverWalkMini.dll", CharSet = CharSet.Ansi)]
        public static extern void GetWalkMiniSN(StringBuilder outStr);
        //按幅度震动
        [DllImport("KATDriverBuzz.dll", CharSet = CharSet.Ansi)]
        public static extern bool BuzzStart_ByLevel(int level, float time_count);

        /// <summary>
        /// 检查设备状态
        /// 1.1.8以上
        /// </summary>
        [DllImport(DllImport_KATDeviceSDKWarpper, EntryPoint = "IsDeviceBusy")]
        public static extern bool IsDeviceBusy(string sn);

        /// <summary>
        /// IsDeviceBusy just above has no MarshalAs and is read as a 4-byte Win32 BOOL. This import
        /// reads a single byte, so each import's width has to match what its native function
        /// returns.
        /// </summary>
        [DllImport(DllImport_KATDeviceSDKWarpper, EntryPoint = "IsDeviceListen")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool IsDeviceListen(string sn);
        #endregion

        #region 定义电池电量
        /// <summary>
        /// Backing store for Left_Battery. It always stays within 0..100, because only the clamping
        /// setter writes it.
        /// </summary>
        static int _left_Battery = 0;
        /// <summary>
        /// 读取左边电量
        /// </summary>
        public static int Left_Battery
        {
            get { return _left_Battery; }
            set
            {
                // Clamps battery to 0..100, so out-of-range values from the device never reach the
                // UI.
                if (value < 0)
                {
                    _left_Battery = 0;
                }
                else if (value > 100)
                {
                    _left_Battery = 100;
                }
                else
                    _left_Battery = value;

            }
        }
        /// <summary>
        /// 正在充电
        /// </summary>
        public static bool Left_Battery_Charge { get; set; } = false;
        /// <summary>
        /// The Loco sensors' quaternions (W, X, Y, Z), copied from the data channels.
        /// </summary>
        public static short Waist_Quaternion_W, Waist_Quaternion_X, Waist_Quaternion_Y, Waist_Quaternion_Z;
        public static short Left_Quaternion_W, Left_Quaternion_X, Left_Quaternion_Y, Left_Quaternion_Z;
        public static short Right_Quaternion_W, Right_Quaternion_X, Right_Quaternion_Y, Right_Quaternion_Z;


        /// <summary>
        /// Backing store for Right_Battery, kept within 0..100 by its setter in the same way.
        /// </summary>
        static int _right_Battery = 0;
        /// <summary>
        /// 读取右边电量
        /// </summary>
        public static int Right_Battery
        {
            get { return _right_Battery; }
            set
            {
                // Same 0..100 clamp as the left battery.
                if (value < 0)
                {
                    _right_Battery = 0;
                }
                else if (value > 100)
                {
                    _right_Battery = 100;
                }
                else
                    _right_Battery = value;

            }
        }
        /// <summary>
        /// 正在充电
        /// </summary>
        public static bool Right_Battery_Charge { get; set; } = false;

        /// <summary>
        /// Backing store for Waist_Battery. Same 0..100 rule.
        /// </summary>
        static int _waist_Battery = 0;
        /// <summary>
        /// 读取腰电电量
        /// </summary>
        public static int Waist_Battery
        {
            get { return _waist_Battery; }
            set
            {
                // Same 0..100 clamp as the left battery.
                if (value < 0)
                {
                    _waist_Battery = 0;
                }
                else if (value > 100)
                {
                    _waist_Battery = 100;
                }
                else
                    _waist_Battery = value;

            }
        }
        /// <summary>
        /// 正在充电
        /// </summary>
        public static bool Waist_Battery_Charge { get; set; } = false;
        #endregion

        #region 步伐模块
        /// <summary>
        /// 左边LED点亮
        /// </summary>
        public static int L_status { get; set; } = 0;
        /// <summary>
        /// 右边LED点亮
        /// </summary>
        public static int R_status { get; set; } = 0;
        /// <summary>
        /// 主LED点亮
        /// </summary>
        public static int Compass_status { get; set; } = 0;

        /// <summary>
        /// 1：插入
        /// -1：未插入
        /// 0：拔出
        /// 2：在线
        /// 3：离线
        /// </summary>
        public static int Receiver_status = 0;

        #endregion

        #region 设备连接状态变量

        /// <summary>
        /// 走步机loco
        /// </summary>
        public static bool loco_connect = false;

        /// <summary>
        /// 走步机loco_s
        /// </summary>
        public static bool loco_s_connect = false;

        /// <summary>
        /// 走步机walk_c
        /// </summary>
        public static bool walk_c_connect = false;

        /// <summary>
        /// A Mini S receiver (the Mini with haptics) is plugged in.
        /// </summary>
        public static bool miniShakeConnect = false;

        /// <summary>
        /// 走步机walk_c2
        /// </summary>
        public static bool walk_c2_connect = false;

        /// <summary>
        /// 走步机walk_c2_core
        /// </summary>
        public static bool walk_c2_core_connect = false;

        /// <summary>
        /// 走步机walk_c2_plus_enhanced
        /// </summary>
        public static bool walk_c2_plus_enhanced_connect = false;

        /// <summary>
        /// 设备数量
        /// </summary>
        public static int deviceCount = 0;

        //设备数量统计
        /// <summary>
        /// 走步机loco
        /// </summary>
        public static int loco_Count = 0;

        /// <summary>
        /// 走步机loco_s
        /// </summary>
        public static int loco_s_Count = 0;

        /// <summary>
        /// 走步机walk_c
        /// </summary>
        public static int walk_c_Count = 0;

        /// <summary>
        /// 走步机walk_c2
        /// </summary>
        public static int walk_c2_Count = 0;

        /// <summary>
        /// 走步机walk_c2_core
        /// </summary>
        public static int walk_c2_core_Count = 0;

        /// <summary>
        /// 走步机walk_c2_plus_enhanced
        /// </summary>
        public static int walk_c2_plus_enhanced_Count = 0;

        /// <summary>
        /// 追踪设备
        /// </summary>
        public static bool IsTracker = false;
        /// <summary>
        /// 触觉模块
        /// </summary>
        public static bool IsHapticModule = true;
        /// <summary>
        /// 版本号
        /// </summary>
        public static int ReceiverVersion = -1;
        #endregion

        #region 设备数

        //采集设备数据
        public static KATDeviceDesc objPrisaVik = new KATDeviceDesc();

        // Serial Number
        public static string serialNumber = string.Empty;

        /// <summary>
        /// 是否匹配
        /// </summary>
        public static bool IsPairing = false;

        //左右鞋垫匹配
        public static ReceiverPairingInfoModel receiverPairingInfo = new ReceiverPairingInfoModel();

        //接收器匹配信息
        public static ReceiverPairingInfoModel receiverPairingInfoSave = new ReceiverPairingInfoModel();

        #endregion

        #region LED调整
        /// <summary>
        /// LED调整
        /// </summary>
        public static LEDModeSet ObjLEDModeSet = new LEDModeSet();

        /// <summary>
        /// LED线程
        /// </summary>
        public static Thread LED_Thread = null;
        #endregion

        #region 游戏亮度调整模块

        /// <summary>
        /// 亮度
        /// </summary>
        static int _brightness = 0;
        /// <summary>
        /// 调光。当前游戏窗体的指针。
        /// </summary>
        public static int intOriginalExStyle = -1;
        /// <summary>
        /// 是否启用防频闪开关
        /// </summary>
        public static bool bEnableAntiFlicker = true;
        #endregion

        #region 窗体点击事件
        /// <summary>
        /// 是否点击了串口设置和游戏优化设置
        /// </summary>
        public static bool isOpenChildForm = false;
        #endregion

        #region 游戏方向变量。
        /// <summary>
        /// 可以动态切换视野方向的变量。
        /// </summary>
        public static RENRITRO_Helper.RENRITRO_MemoryMap KAT_INSTEAM_CONFIG = new RENRITRO_MemoryMap("KAT_INSTEAM_CONFIG", 1024);

        #endregion


        /// <summary>
        /// Values 0 to 4 match the MOTION_* int constants declared below. MOTION_SINGLEFOOT_SILDING
        /// (5) has no member here, so casting 5 to this enum gives an unnamed value.
        /// </summary>
        public enum MotionType
        {
            MOTION_STATIC,
            MOTION_SKATING,
            MOTION_KEEP_SKATING,
            MOTION_MICROACTION,
            MOTION_MOVE
        };

        /// <summary>
        /// Vendor ID shared by every receiver, sensor and dongle PID listed below except the Mini
        /// receiver; receiverMiniSVid and encoderVid hold the same number. Note that
        /// GetLocalHIDDeviceCount and GetLcoalHIDDevice take the PID first and the VID second.
        /// </summary>
        public const int receiverVid = 50420;

        //<--------------------- LOCO Receiver信息 --------------------->
        public const int locoReceiverPid = 12069;

        /// <summary>
        /// CheckReceiver maps the loco, loco_s and walk_c receiver PIDs to codes 1, 2 and 3.
        /// GetDeviceConnectionStatus handles each of those codes the same way: flag, count and
        /// optional selection.
        /// </summary>
        public const int locosReceiverPid = 12053;
        //<--------------------- Walk_C Receiver信息 --------------------->
        public const int walkcReceiverPid = 12070;
        //<--------------------- Walk_C2 Receiver信息 --------------------->
        public const int walkc2ReceiverPid = 12087;
        /// <summary>
        /// The waist, foot and vehicle PIDs map to CheckReceiver codes 5 to 11, but
        /// GetDeviceConnectionStatus has no case for those codes. It looks these devices up
        /// directly with GetLocalHIDDeviceCount once the matching receiver has been seen.
        /// </summary>
        public const int walkc2WaistPid = 32567;
        public const int walkc2FootPid = 28471;
        /// <summary>
        /// Also serves as the fallback vehicle PID when the selected device is
        /// walk_c2_plus_enhanced and no enhanced vehicle dongle is present.
        /// </summary>
        public const int walkc2VehiclePid = 36663;
        public const int walkc2CoreReceiverPid = 16183;
        public const int walkc2CoreWaistPid = 20279;
        public const int walkc2CoreFootPid = 24375;
        public const int walkc2coreVehiclePid = 48951;
        /// <summary>
        /// Null until the first poll completes. Each poll then replaces the list objects wholesale,
        /// so a caller holding a reference keeps that poll's snapshot and never sees it change.
        /// </summary>
        public static List<KATDeviceDesc> walkC2WaistList;
        public static List<KATDeviceDesc> walkC2FootList;
        public static List<KATDeviceDesc> walkC2CoreWaistList;
        public static List<KATDeviceDesc> walkC2CoreFootList;

        /// <summary>
        /// Not among CheckReceiver's cases. GetDeviceConnectionStatus compares this PID together
        /// with receiverVid in its default branch.
        /// </summary>
        public const int walkc2PlusEnhancedReceiverPid = 16146;
        public const int walkc2PlusEnhancedWaistPid = 20242;
        public const int walkc2PlusEnhancedFootPid = 24338;
        public const int walkc2PlusEnhancedVehiclePid = 48914;
        /// <summary>
        /// Looked up on every poll whatever device type is selected. The raw count goes to
        /// ArmbandUSBHelper, but only the first armband is described.
        /// </summary>
        public const int walkc2PlusEnhancedArmband = 48915;
        public static List<KATDeviceDesc> walkC2PlusEnhancedWaistList;
        public static List<KATDeviceDesc> walkC2PlusEnhancedFootList;

        //<--------------------- Receiver_Mini信息 --------------------->
        /// Receiver_Mini Vid
        public const int receiverMiniVid = 8183;

        public const int receiverMiniPid = 3855;

        /// Receiver_MiniS Vid
        public const int receiverMiniSVid = 50420;

        /// <summary>
        /// Sets miniShakeConnect on every poll, independent of the selected device type and of
        /// deviceCount.
        /// </summary>
        public const int receiverMiniSPid = 36646;

        //<--------------------- LOCO扩展器信息 --------------------->

        /// <summary>
        /// 脚步数据扩展器--迷你
        /// </summary>
        public const int encoderVid = 50420;

        public const int encoderPid = 40741;

        public const int MOTION_STATIC = 0;
        public const int MOTION_SKATING = 1;
        public const int MOTION_KEEP_SKATING = 2;
        public const int MOTION_MICROACTION = 3;
        public const int MOTION_MOVE = 4;    //apex
        public const int MOTION_SINGLEFOOT_SILDING = 5;   //新增模式

        /// <summary>
        /// Pack = 1 layout of 56 bytes: two 8-byte masks, then five 8-byte axis pairs. When a
        /// managed value is marshalled to native code, rAxis must hold exactly 5 elements.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ControllerComponentInfo
        {
            public ulong ulButtonPressed;
            public ulong ulButtonTouched;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 5)] 
            public VRControllerAxis_t[] rAxis;
        }

        /// <summary>
        /// The constructor takes (w, x, y, z), but the fields are stored x, y, z, w, and that is
        /// also their order in memory inside Transform. EulerAngles builds its swapped copy through
        /// the constructor, so it depends on the constructor's argument order, not on the field
        /// order.
        /// </summary>
        public struct Quat
        {
            public float x, y, z, w;
            public Quat(float w, float x, float y, float z)
            {
                this.w = w;
                this.x = x;
                this.y = y;
                this.z = z;
            }
        }
        /// <summary>
        /// Created in the static initializer with a fixed name and 1024 bytes.
        /// Read_KAT_STEAM_STATUS reads it on every Get_PRILELIOStatus call.
        /// </summary>
        public static RENRITRO_MemoryMap KAT_STEAM_STATUS = new RENRITRO_MemoryMap("KAT_VR_STATUS", 1024);

        /// <summary>
        /// 设备通讯状态
        /// </summary>
        public static RENRITRO_MemoryMap KAT_DEVICE_CONNECTION;
        /// <summary>
        /// Driver配置
        /// </summary>
        public static RENRITRO_MemoryMap KAT_DRIVER_CONFIG;
        /// <summary>
        /// 按SN区分的Driver配置
        /// </summary>
        public static RENRITROSharedMemory<RENRITRO_DRIVER_CONFIG_Model> RENRITRO_DRIVER_CONFIG_SN;

        /// <summary>
        /// The latest controller records, copied from the chosen runtime on every ready poll.
        /// Unlike leftControllerDeviceState and rightControllerDeviceState, they are not debounced.
        /// </summary>
        public static TrackedDeviceData leftControllerDevice = new TrackedDeviceData();
        public static TrackedDeviceData rightControllerDevice = new TrackedDeviceData();
        public static PRILELIOStatus objPRILELIOStatus = new PRILELIOStatus();
        /// <summary>
        /// The last yaw sample for each runtime, used by the arbitration in Get_PRILELIOStatus.
        /// Both start as all-zero values, for which EulerAngles returns yaw 0, so the first real
        /// sample away from 0 counts as a change.
        /// </summary>
        private static Quat openVRQuat = new Quat();
        private static Quat oculusQuat = new Quat();
        /// <summary>
        /// kATVRHMDDevice keeps the last ready device even after the runtime stops reporting ready.
        /// kATVRHMDDeviceTwo only ever has its left controller name and serial filled in, as the
        /// record of the left controller that was last handled.
        /// </summary>
        public static KATVRHMDDevice kATVRHMDDevice = new KATVRHMDDevice();
        public static KATVRHMDDevice kATVRHMDDeviceTwo = new KATVRHMDDevice();
        /// <summary>
        /// Updated only on ready polls, so it keeps the last headset name seen.
        /// </summary>
        public static string hmdName = string.Empty;
        public static KATVRHMDDevice objTrackedDeviceData = new KATVRHMDDevice();
        /// <summary>
        /// 左边控制器
        /// </summary>
        static bool _leftControllerDeviceState = false; //初始值
        /// <summary>
        /// Per-controller counts of samples that disagree with the stored state. They are reset to
        /// 0 when the state flips, and also when a matching sample arrives while the count is still
        /// below 2.
        /// </summary>
        static int _leftControllerDeviceState_Num = 0; //初始值
        /// <summary>
        /// 右边控制器
        /// </summary>
        static bool _rightControllerDeviceState = false; //初始值
        static int _rightControllerDeviceState_Num = 0; //初始值

        /// <summary>
        /// Time of the last forced controller reset in the not-ready branch of Get_PRILELIOStatus.
        /// It throttles those resets to one per second.
        /// </summary>
        public static DateTime controller_Device_Update_Time = DateTime.Now;

        /// <summary>
        /// 读取左边控制器
        /// </summary>
        public static bool leftControllerDeviceState
        {
            get
            {
                return _leftControllerDeviceState;
            }
            set
            {
                // Debounce: the stored state changes only after the new value has been seen 6
                // times (the counter must exceed 5). Matching samples reset the counter only while
                // it is below 2, so short flicker does not fully cancel a pending change.
                if (_leftControllerDeviceState != value)
                {
                    // Trace from state false and count 0: true makes 1, then false resets to 0
                    // because 1 < 2. Then true, true makes 2, and a false leaves it at 2. Four
                    // more trues reach 6, which is above 5, and the state flips to true.
                    _leftControllerDeviceState_Num++;
                }
                else if (_leftControllerDeviceState == value && _leftControllerDeviceState_Num < 2)
                {
                    _leftControllerDeviceState_Num = 0;
                }
                if (_leftControllerDeviceState_Num > 5)
                {
                    _leftControllerDeviceState = value;
                    _leftControllerDeviceState_Num = 0;
                }
                // This clamp can never fire, because the block above has just reset the counter to
                // 0 once it passes 5.
                if (_leftControllerDeviceState_Num > 5)
                {
                    _leftControllerDeviceState_Num = 5;
                }
            }
        }
        /// <summary>
        /// 读取右边控制器
        /// </summary>
        public static bool rightControllerDeviceState
        {
            get
            {
                return _rightControllerDeviceState;
            }
            set
            {
                // Same debounce as the left controller: 6 differing samples are needed before the
                // stored state flips.
                if (_rightControllerDeviceState != value)
                {
                    _rightControllerDeviceState_Num++;
                }
                else if (_rightControllerDeviceState == value && _rightControllerDeviceState_Num < 2)
                {
                    _rightControllerDeviceState_Num = 0;
                }
                if (_rightControllerDeviceState_Num > 5)
                {
                    _rightControllerDeviceState = value;
                    _rightControllerDeviceState_Num = 0;
                }
                if (_rightControllerDeviceState_Num > 5)
                {
                    _rightControllerDeviceState_Num = 5;
                }
            }
        }


        static int kat_hmd_update_num = 0;

        static TrackedDeviceData left = new TrackedDeviceData();
        static TrackedDeviceData right = new TrackedDeviceData();

        /// <summary>
        /// Arbitration counters, used only while OpenVR and Oculus are both ready. The Oculus-only
        /// and OpenVR-only branches reset both to 0.
        /// </summary>
        private static int oculusDeviceReadNum = 0;
        private static int openVRDeviceReadNum = 0;
        /// <summary>
        /// When both runtimes are ready, 0 selects OpenVR and 1 selects Oculus. It starts at 0 and
        /// the single-runtime branches never reset it. So OpenVR is the default pick until Oculus
        /// yaw changes more than 3 times without an OpenVR yaw change in between.
        /// </summary>
        private static int lastHmdType = 0;

        /// <summary>
        /// 读取SteamVR的状态
        /// </summary>
        /// <returns></returns>
        public static KATVRHMDDevice Get_PRILELIOStatus()
        {


            // The whole status map is copied into objPRILELIOStatus on each call, so the fields
            // read below stay consistent within one call. The method returns a default device with
            // ready false when no runtime is ready. The System_Info flags are written in every
            // case.
            objPRILELIOStatus = Read_KAT_STEAM_STATUS();
            // Stays a default struct when nothing is ready, which makes both objDevice.ready
            // checks below false.
            KATVRHMDDevice objDevice = new KATVRHMDDevice();
            bool oculusvr = false;
            int platformType_Temp = 0;
            // Priority when several runtimes report ready: Oculus (with OpenVR arbitration when
            // both are ready), then OpenVR, then OpenXR. platformType 1 is OpenVR, 2 is Oculus, 3
            // is OpenXR, 0 is none.
            if (objPRILELIOStatus.oculusVRDevice.ready)
            {
                oculusvr = true;
                platformType_Temp = 2;
                if (objPRILELIOStatus.openVRDevice.ready)
                {
                    platformType_Temp = 2;
                    Quat openvr_rot = objPRILELIOStatus.openVRDevice.hmdDevice.transforn.rotation;
                    // Only a change in the OpenVR headset yaw (in whole degrees) counts as that
                    // runtime being live. After more than 3 such changes in a row it is chosen,
                    // and the Oculus counter is reset.
                    if (Convert.ToInt32((EulerAngles(openvr_rot).y / Math.PI) * 180) != Convert.ToInt32((EulerAngles(openVRQuat).y / Math.PI) * 180))
                    {
                        // Worked example: yaw readings of 10, 11, 12 and 13 degrees on successive
                        // polls raise the counter to 1, 2, 3 and 4. At 4, OpenVR is selected and
                        // both counters return to 0. A drift from 10.2 to 10.4 degrees rounds to
                        // 10 both times and is not counted.
                        openVRDeviceReadNum++;
                        // Any OpenVR movement cancels the progress toward Oculus, so Oculus needs
                        // its changes in an unbroken run.
                        oculusDeviceReadNum = 0;
                        openVRQuat = openvr_rot;
                        if (openVRDeviceReadNum > 3)
                        {
                            lastHmdType = 0;
                            openVRDeviceReadNum = 0;
                            oculusDeviceReadNum = 0;
                        }
                        // Refreshing the Oculus reference here means that once OpenVR stops
                        // moving, Oculus change detection starts from the current pose, not an old
                        // one.
                        oculusQuat = objPRILELIOStatus.oculusVRDevice.hmdDevice.transforn.rotation;
                    }
                    else
                    {
                        Quat oculusvr_rot = objPRILELIOStatus.oculusVRDevice.hmdDevice.transforn.rotation;
                        // This compares raw radians rounded to integers, not degrees, so an Oculus
                        // yaw change only counts when it crosses a whole radian (about 57
                        // degrees).
                        if (Convert.ToInt32((EulerAngles(oculusvr_rot).y)) != Convert.ToInt32((EulerAngles(oculusQuat).y)))
                        {
                            oculusDeviceReadNum++;
                            oculusQuat = oculusvr_rot;
                            // More than 3 Oculus yaw changes while OpenVR stays still switch the
                            // source to Oculus. lastHmdType keeps its value between calls, so the
                            // last runtime that moved stays selected.
                            if (oculusDeviceReadNum > 3)
                            {
                                lastHmdType = 1;
                                openVRDeviceReadNum = 0;
                                oculusDeviceReadNum = 0;
                            }
                        }
                    }

                    // Only the values 0 and 1 are ever assigned to lastHmdType, so one of these
                    // branches always runs and platformType_Temp ends as 1 or 2.
                    if(lastHmdType == 0)
                    {
                        platformType_Temp = 1;
                        objDevice = objPRILELIOStatus.openVRDevice;
                    }
                    else if (lastHmdType == 1)
                    {
                        platformType_Temp = 2;
                        objDevice = objPRILELIOStatus.oculusVRDevice;
                    }
                }
                else
                {
                    // Oculus alone is ready, so the arbitration counters restart from 0 for the
                    // next time both runtimes are ready. lastHmdType keeps its last value.
                    openVRDeviceReadNum = 0;
                    oculusDeviceReadNum = 0;
                    objDevice = objPRILELIOStatus.oculusVRDevice;
                }

            }
            else if (objPRILELIOStatus.openVRDevice.ready)
            {
                // OpenVR alone is ready. Counters are cleared the same way, and lastHmdType is
                // left as it is.
                openVRDeviceReadNum = 0;
                oculusDeviceReadNum = 0;
                platformType_Temp = 1;
                objDevice = objPRILELIOStatus.openVRDevice;
            }
            else if (objPRILELIOStatus.openXRDevice.ready)
            {
                // OpenXR is taken only when neither OpenVR nor Oculus is ready. The arbitration
                // counters are not touched in this branch.
                platformType_Temp = 3;
                objDevice = objPRILELIOStatus.openXRDevice;
            }

            // Written on every call. It is 0 when no runtime is ready.
            System_Info.platformType = platformType_Temp;
            // Follows OpenVR readiness alone, so it can be true while Oculus is the runtime chosen
            // above.
            if (objPRILELIOStatus.openVRDevice.ready)
            {
                System_Info.IsSteamVRStatus = true;
            }
            else
            {
                System_Info.IsSteamVRStatus = false;
            }
            // True whenever Oculus reports ready, even when arbitration chose OpenVR.
            System_Info.IsOculusVRStatus = oculusvr;
            if (objDevice.ready)
            {
                // Cached only on ready polls, so kATVRHMDDevice and hmdName keep their last ready
                // values after the runtime drops out.
                kATVRHMDDevice = objDevice;
                hmdName = objDevice.hmdDevice.deviceName;
                // A null deviceName makes the ?. expression null, and a lifted comparison null > 0
                // is false, so the block is skipped without an exception.
                if (kATVRHMDDevice.leftControllerDevice.deviceName?.Length > 0)
                {
                    // Runs only when a new, non-blank left controller serial appears.
                    // kATVRHMDDeviceTwo keeps the last seen serial, so detection and the overlay
                    // kill happen once per controller change, not every poll.
                    if (kATVRHMDDevice.leftControllerDevice.serialNumber != kATVRHMDDeviceTwo.leftControllerDevice.serialNumber && kATVRHMDDevice.leftControllerDevice.serialNumber.Trim().Length > 0 && kATVRHMDDevice.leftControllerDevice.deviceName.Trim().Length > 0)
                    {
                        kATVRHMDDeviceTwo.leftControllerDevice.deviceName = kATVRHMDDevice.leftControllerDevice.deviceName;
                        kATVRHMDDeviceTwo.leftControllerDevice.serialNumber = kATVRHMDDevice.leftControllerDevice.serialNumber;
                        Games.LeftControllerDeviceDetection();
                        CloseRENRITROHeartRateOverlay();
                    }
                }
            }


            if (objDevice.ready)
            {
                // Radians to whole degrees, then wrapped into [0, 360). Example: y = -pi/2 gives
                // -90, which becomes 270.
                int kat_yaw_steamvr = Convert.ToInt32((EulerAngles(objDevice.hmdDevice.transforn.rotation).y / Math.PI) * 180);
                if (kat_yaw_steamvr < 0)
                {
                    kat_yaw_steamvr = kat_yaw_steamvr + 360;
                }
                // Convert.ToInt32 rounds, so y just under pi can give 180 and -pi can give -180;
                // this check catches a rounded 360 and keeps the value below 360.
                if (kat_yaw_steamvr >= 360)
                {
                    kat_yaw_steamvr = kat_yaw_steamvr - 360;
                }
                // Both stores get the same whole-degree yaw in 0..359. Calibration later saves
                // System_Info.HMD as the headset angle.
                InSteamDriver.HMD = kat_yaw_steamvr;
                System_Info.HMD = kat_yaw_steamvr;
                // Each assignment goes through the debounced setter. A controller therefore has to
                // report the same state on several polls before leftControllerDeviceState or
                // rightControllerDeviceState changes.
                if (objDevice.leftControllerDevice.serialNumber?.Length > 0)
                {
                    if (objDevice.leftControllerDevice.ready)
                    {
                        leftControllerDeviceState = true;
                    }
                    else
                    {
                        leftControllerDeviceState = false;
                    }

                }
                else
                {
                    leftControllerDeviceState = false;
                }
                if (objDevice.rightControllerDevice.serialNumber?.Length > 0)
                {
                    if (objDevice.rightControllerDevice.ready)
                    {
                        rightControllerDeviceState = true;

                    }
                    else
                    {
                        rightControllerDeviceState = false;
                    }

                }
                else
                {
                    rightControllerDeviceState = false;
                }
                // Copied on every ready poll regardless of the debounce, so these records can show
                // a controller before its state flag does.
                leftControllerDevice = objDevice.leftControllerDevice;
                rightControllerDevice = objDevice.rightControllerDevice;

            }
            else
            {
                // With no ready headset the controller states are set to false at most once a
                // second. Each set still only counts toward the debounce below, so several seconds
                // pass before the state actually flips.
                DateTime nowTime = DateTime.Now;
                TimeSpan ts = nowTime.Subtract(controller_Device_Update_Time);
                // Duration makes the span positive, so a clock set backwards still counts as
                // elapsed time and the reset is not held off.
                ts = ts.Duration();
                if (ts.TotalMilliseconds >= 1000)
                {
                    leftControllerDeviceState = false;
                    rightControllerDeviceState = false;
                    controller_Device_Update_Time = DateTime.Now;
                }
            }
            return objDevice;
        }

        /// <summary>
        /// 读取KAT设备状态
        /// </summary>
        /// <returns></returns>
        public static KATSDKInterfaceHelper.KAT_DEVICE_CONNECTION_Model KAT_DEVICE_CONNECTION_Read()
        {
            // While the map is null, returns a default model with null deviceName and
            // sensorStatus. Callers must handle those nulls.
            if (KAT_DEVICE_CONNECTION != null)
            {
                return (KATSDKInterfaceHelper.KAT_DEVICE_CONNECTION_Model)KAT_DEVICE_CONNECTION?.Map_Read(typeof(KATSDKInterfaceHelper.KAT_DEVICE_CONNECTION_Model));
            }
            else
            {
                return new KATSDKInterfaceHelper.KAT_DEVICE_CONNECTION_Model();
            }
        }

        /// <summary>
        /// 读取Driver配置
        /// </summary>
        /// <returns></returns>
        public static RENRITRO_DRIVER_CONFIG_Model ReadDriverConfig()
        {
            // Any exception, including the one from an unset map, gives a zeroed config. Callers
            // cannot tell a failed read from stored zeros.
            try
            {
                return (RENRITRO_DRIVER_CONFIG_Model)KAT_DRIVER_CONFIG.Map_Read(typeof(RENRITRO_DRIVER_CONFIG_Model));
            }
            catch (Exception)
            {
                return new RENRITRO_DRIVER_CONFIG_Model();
            }
        }

        /// <summary>
        /// 写入Driver配置
        /// </summary>
        /// <returns></returns>
        public static bool WriteDriverConfig(RENRITRO_DRIVER_CONFIG_Model obj)
        {
            // Converts the struct to bytes from offset 0 and writes them into the map. Any
            // exception is turned into a false result instead of being thrown.
            try
            {
                KAT_DRIVER_CONFIG.Map_Write(RENRITRO_MemoryMap.StructToBytes(obj, 0));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }


        /// <summary>
        /// 读取SteamVR的状态
        /// </summary>
        /// <returns></returns>
        public static PRILELIOStatus Read_KAT_STEAM_STATUS()
        {
            // A failed read returns a zeroed status in which every ready flag is false.
            // Get_PRILELIOStatus then behaves as if no headset were connected.
            try
            {
                return (PRILELIOStatus)KAT_STEAM_STATUS.Map_Read(typeof(PRILELIOStatus));
            }
            catch (Exception)
            {
                return new PRILELIOStatus();
            }
        }

        /// <summary>
        /// No converter is attached, so Json.NET writes these members to the LED file as numbers 0,
        /// 1 and 2. Renumbering them would change how existing files are read.
        /// </summary>
        public enum LEDMode
        {
            Constant,
            Breath,
            Flicker,
        }
        /// <summary>
        /// LED模式
        /// </summary>
        [Serializable]
        public class LEDModeSet
        {
            /// <summary>
            /// LED--开关
            /// </summary>
            public bool Switch { get; set; } = true;
            /// <summary>
            /// 模式
            /// </summary>
            public LEDMode Mode { get; set; }
            /// <summary>
            /// 亮度等级
            /// </summary>
            public int Brightness { get; set; } = 5;
        }

        /// <summary>
        /// 设置LED的亮度
        /// </summary>
        /// <param name="amplitude"></param>
        public static void Set_LEDConst(float amplitude)
        {
            // The native call is skipped when the amplitude equals the last value sent. The test
            // is an exact float comparison, so even a tiny difference is sent again.
            if (led_amplitude != amplitude)
            {
                LEDConst(amplitude);
                led_amplitude = amplitude;
            }
        }
        /// <summary>
        /// Starts at -1, so the first Set_LEDConst call with any other value reaches the device.
        /// </summary>
        public static float led_amplitude = -1;
        #region LED、震动

        /// <summary>
        /// LED配置路径
        /// </summary>
        /// <param name="type"></param>
        public static void LEDRead(ComUtility.RENRITRODeviceType type)
        {
            // The file name is built by formatting Config.filePathLED with the device type's name,
            // so each type has its own file. If the file does not exist, ObjLEDModeSet is left
            // unchanged.
            string filePath = string.Format(Config.filePathLED, type.ToString());
            try
            {
                if (File.Exists(filePath))
                {
                    FileStream fw = new FileStream(filePath, FileMode.Open);
                    StreamReader sr = new StreamReader(fw);
                    // A file whose whole content is JSON null deserialises to null, which the
                    // branch below replaces with defaults.
                    LEDModeSet read = JsonConvert.DeserializeObject<LEDModeSet>(sr.ReadToEnd());
                    sr.Close();
                    fw.Close();
                    if (read == null)
                    {
                        ObjLEDModeSet = new LEDModeSet();
                    }
                    else
                    {
                        // Brightness is clamped to 0..5: a stored 8 becomes 5 and -2 becomes 0.
                        // Switch and Mode are taken as read.
                        if (read.Brightness < 0)
                        {
                            read.Brightness = 0;
                        }
                        else if (read.Brightness > 5)
                        {
                            read.Brightness = 5;
                        }
                        ObjLEDModeSet = read;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any read or parse error resets to the defaults: switch on, Constant mode (the
                // enum's zero value) and brightness 5.
                ObjLEDModeSet = new LEDModeSet();
                System.Console.WriteLine("SittingWrite err " + ex.Message.ToString());
                ComUtility.Gateway_Log?.WriteLog(LogFile.Steam, "SittingWrite err " + ex.Message.ToString());
            }
        }


        /// <summary>
        /// LED配置路径
        /// </summary>
        /// <param name="type"></param>
        public static void LEDWrite(ComUtility.RENRITRODeviceType type)
        {
            // FileMode.Create truncates an existing file, so the new JSON fully replaces the old
            // content.
            string filePath = string.Format(Config.filePathLED, type.ToString());
            try
            {
                FileStream fw = new FileStream(filePath, FileMode.Create);
                StreamWriter sw = new StreamWriter(fw);
                JsonSerializerSettings jsonSetting = new JsonSerializerSettings();
                // LEDModeSet has only a bool, an enum and an int, so this setting removes no field
                // from the output.
                jsonSetting.NullValueHandling = NullValueHandling.Ignore;
                string Ser = JsonConvert.SerializeObject(ObjLEDModeSet, Formatting.Indented, jsonSetting);
                sw.Write(Ser);
                sw.Close();
                fw.Close();
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("LEDWrite err " + ex.Message.ToString());
                ComUtility.Gateway_Log?.WriteLog(LogFile.Steam, "LEDWrite err " + ex.Message.ToString());
            }
        }
        /// <summary>
        /// 获取欧拉角
        /// </summary>
        /// <param name="q"></param>
        /// <returns></returns>
        public static Vector3 EulerAngles(Quat q)
        {
            // All three angles are returned in radians: x is pitch, y is yaw and z is roll.
            Vector3 pitchYawRoll;
            pitchYawRoll = new Vector3();

            float sqw = q.w * q.w;
            float sqx = q.x * q.x;
            float sqy = q.y * q.y;
            float sqz = q.z * q.z;
            // For a unit quaternion this sum is 1; using it as the threshold scale keeps the pole
            // tests correct when the input is not normalised.
            float unit = sqx + sqy + sqz + sqw; // if normalised is one, otherwise is correction factor
            // For a unit quaternion, test equals half the sine of the pitch. The pitch formula
            // below feeds this same quantity, doubled, to Asin.
            float test = q.x * q.w - q.y * q.z;
            // 0.4995 of the unit length marks pitch within about 2.6 degrees of +90, where yaw and
            // roll cannot be told apart, so roll is forced to 0 and all rotation goes into yaw.
            if (test > 0.4995f * unit)
            {                                          // singularity at north pole
                // At the pole only x and y carry the turn, and doubling the Atan2 result turns
                // their half angle into the full yaw.
                pitchYawRoll.y = 2f * (float)Math.Atan2(q.y, q.x);
                pitchYawRoll.x = (float)Math.PI / 2;
                pitchYawRoll.z = 0;
                return pitchYawRoll;

            }
            // Mirror of the test above for pitch near -90 degrees.
            if (test < -0.4995f * unit)
            {                                         // singularity at south pole
                // Same as the north-pole case with the signs of yaw and pitch reversed.
                pitchYawRoll.y = -2f * (float)Math.Atan2(q.y, q.x);
                pitchYawRoll.x = -(float)Math.PI / 2;
                pitchYawRoll.z = 0;
                return pitchYawRoll;
            }

            // Swaps the components into (w=y, x=w, y=z, z=x) order so the yaw/pitch/roll formulas
            // below read the headset's Y-up frame; changing this order changes which axis each
            // returned angle measures.
            Quat tempQuat = new Quat(q.y, q.w, q.z, q.x);

            // Yaw comes back in radians in (-pi, pi]; callers convert to degrees with y / PI *
            // 180.
            pitchYawRoll.y = (float)Math.Atan2(2f * tempQuat.x * tempQuat.w + 2f * tempQuat.y * tempQuat.z, 1 - 2f * (tempQuat.z * tempQuat.z + tempQuat.w * tempQuat.w));     // Yaw

            // After the swap, tempQuat.x * tempQuat.z - tempQuat.w * tempQuat.y equals test. For a
            // unit quaternion the pole checks above keep 2 * test within ±0.999, so Asin stays in
            // its domain.
            pitchYawRoll.x = (float)Math.Asin(2f * (tempQuat.x * tempQuat.z - tempQuat.w * tempQuat.y));                             // Pitch

            // Roll uses the same swapped components, so it changes together with the yaw formula
            // if the swap order changes.
            pitchYawRoll.z = (float)Math.Atan2(2f * tempQuat.x * tempQuat.y + 2f * tempQuat.z * tempQuat.w, 1 - 2f * (tempQuat.y * tempQuat.y + tempQuat.z * tempQuat.z));      // Roll

            // Worked example: a 90 degree turn about Y, with w = 0.7071, y = 0.7071 and x = z = 0,
            // gives test 0. The swapped copy is then w = 0.7071, x = 0.7071, y = 0, z = 0, and yaw
            // = Atan2(1, 0) = pi/2 while pitch and roll are 0. The identity quaternion gives all
            // zeros.
            return pitchYawRoll;
        }
        #endregion
        #region 附属方法
        /// <summary>
        /// 读取设备PID=LOCO RECEIVER
        /// 读取设备VID=LOCO RECEIVER
        /// 读取走步机USB连接状态
        /// </summary>
        /// <param name="vid"></param>
        /// <param name="pid"></param>
        /// <returns></returns>
        public static int CheckReceiver(int vid, int pid)
        {
            // Result codes: 0 = not a known receiver or wrong VID; 1 loco, 2 loco_s, 3 walk_c, 4
            // walk_c2, 5-7 walk_c2 waist/foot/vehicle, 8-11 walk_c2_core
            // receiver/waist/foot/vehicle. The walk_c2_plus_enhanced PID is not mapped here and is
            // matched in the caller's default branch.
            int state = 0;
            // Any other VID returns 0 at once, even if the PID matches one below.
            if (vid == receiverVid)
            {
                // Example: VID 50420 with PID 12087 gives 4. The same VID with
                // walkc2PlusEnhancedReceiverPid gives 0, because that PID has no case here.
                switch (pid)
                {
                    case locoReceiverPid:
                        state = 1;
                        break;
                    case locosReceiverPid:
                        state = 2;
                        break;
                    case walkcReceiverPid:
                        state = 3;
                        break;
                    case walkc2ReceiverPid:
                        state = 4;
                        break;
                    case walkc2WaistPid:
                        state = 5;
                        break;
                    case walkc2FootPid:
                        state = 6;
                        break;
                    case walkc2VehiclePid:
                        state = 7;
                        break;
                    case walkc2CoreReceiverPid:
                        state = 8;
                        break;
                    case walkc2CoreWaistPid:
                        state = 9;
                        break;
                    case walkc2CoreFootPid:
                        state = 10;
                        break;
                    case walkc2coreVehiclePid:
                        state = 11;
                        break;
                    default:
                        break;
                }
            }

            return state;
        }


        /// <summary>
        /// 读取KAT设备状态
        /// </summary>
        /// <returns></returns>
        public static void GetDeviceConnectionStatus()
        {
            // Enumeration runs on a worker task and the caller waits at most 5 seconds. On timeout
            // the task keeps running and may still write the shared fields later.
            var task = Task.Run(() =>
            {
                try
                {
                    // This writes the static field directly, so deviceCount changes at once,
                    // unlike the flags, counts and lists, which are published only after the scan.
                    deviceCount = KATSDKInterfaceHelper.DeviceCount();
                }
                catch (Exception)
                {

                }
                bool loco = false;
                bool loco_s = false;
                bool walk_c = false;
                bool walk_c2 = false;
                bool walk_c2_core = false;
                bool walk_c2_plus_enhanced = false;
                bool walk_c2_Vehicleupgrade = false;//车辆接收器连接状态
                // These locals and the lists below have the same names as static fields. Inside
                // this lambda the bare names mean the locals, so the statics are written only
                // through the class-qualified assignments after the loop.
                int loco_Count = 0;
                int loco_s_Count = 0;
                int walk_c_Count = 0;
                int walk_c2_Count = 0;
                int walk_c2_core_Count = 0;
                int walk_c2_plus_enhanced_Count = 0;
                List<KATDeviceDesc> walkC2WaistList = new List<KATDeviceDesc>();
                List<KATDeviceDesc> walkC2FootList = new List<KATDeviceDesc>();
                List<KATDeviceDesc> walkC2CoreWaistList = new List<KATDeviceDesc>();
                List<KATDeviceDesc> walkC2CoreFootList = new List<KATDeviceDesc>();
                List<KATDeviceDesc> walkC2PlusEnhancedWaistList = new List<KATDeviceDesc>();
                List<KATDeviceDesc> walkC2PlusEnhancedFootList = new List<KATDeviceDesc>();
                // Set only when typeNum picks a receiver. Otherwise it stays a default description
                // whose serialNumber is null.
                KATDeviceDesc objDevice = new KATDeviceDesc();//目前使用的设备
                // If DeviceCount threw, deviceCount keeps its previous value, so the loop may walk
                // a stale count.
                if (deviceCount > 0)
                {
                    // The same variable is reused for every index; each out call overwrites it
                    // completely.
                    KATDeviceDesc objModel = new KATDeviceDesc();
                    for (int i = 0; i < deviceCount; i++)
                    {
                        GetDevicesDesc(out objModel, (uint)i);
                        // Only entries with deviceSource 0 are counted as receivers.
                        if (objModel.deviceSource == 0)
                        {
                            // Example: an entry with VID 50420 and PID 12069 gives state 1, so
                            // loco is flagged and counted.
                            int state = CheckReceiver(objModel.vid, objModel.pid);
                            switch (state)
                            {
                                case 1:
                                    loco = true;
                                    loco_Count++;
                                    // All receivers are counted, but only a receiver of the type
                                    // selected in ComUtility.RENRITRODevice can become the active
                                    // device.
                                    if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco)
                                    {
                                        // typeNum > 0 picks the Nth receiver of the selected type
                                        // (1-based, in enumeration order). With typeNum 0 the last
                                        // matching receiver seen is written straight into
                                        // objPrisaVik.
                                        if (KATSDKInterfaceHelper.typeNum > 0)
                                        {
                                            if (KATSDKInterfaceHelper.typeNum == loco_Count)
                                            {
                                                // Trace: with typeNum 2 and loco receivers A, B and
                                                // C in enumeration order, the count reaches 2 at B,
                                                // so objDevice is B. With typeNum 0, objPrisaVik is
                                                // overwritten at A, B and C in turn and ends as C.
                                                objDevice = objModel;
                                            }
                                        }
                                        else
                                            objPrisaVik = objModel;
                                    }
                                    break;
                                case 2:
                                    loco_s = true;
                                    loco_s_Count++;
                                    if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco_s)
                                    {
                                        if (KATSDKInterfaceHelper.typeNum > 0)
                                        {
                                            if (KATSDKInterfaceHelper.typeNum == loco_s_Count)
                                            {
                                                objDevice = objModel;
                                            }
                                        }
                                        else
                                            objPrisaVik = objModel;
                                    }
                                    break;
                                case 3:
                                    walk_c = true;
                                    walk_c_Count++;
                                    if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c)
                                    {
                                        if (KATSDKInterfaceHelper.typeNum > 0)
                                        {
                                            if (KATSDKInterfaceHelper.typeNum == walk_c_Count)
                                            {
                                                objDevice = objModel;
                                            }
                                        }
                                        else
                                            objPrisaVik = objModel;
                                    }
                                    break;
                                case 4:
                                    walk_c2 = true;
                                    walk_c2_Count++;
                                    if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2)
                                    {
                                        if (KATSDKInterfaceHelper.typeNum > 0)
                                        {
                                            if (KATSDKInterfaceHelper.typeNum == walk_c2_Count)
                                            {
                                                objDevice = objModel;
                                            }
                                        }
                                        else
                                            objPrisaVik = objModel;
                                        // Waist and foot sensors are listed only when the selected
                                        // device type is walk_c2, so these lists stay empty for
                                        // the other types.
                                        int waist_count_temp3 = GetLocalHIDDeviceCount(walkc2WaistPid, receiverVid);
                                        // Each sensor is fetched by its index in its own PID's
                                        // enumeration, from 0 to count minus 1.
                                        if (waist_count_temp3 > 0)
                                        {
                                            for (int j = 0; j < waist_count_temp3; j++)
                                            {
                                                KATDeviceDesc temp = new KATDeviceDesc();
                                                GetLcoalHIDDevice(out temp, walkc2WaistPid, receiverVid, j);
                                                walkC2WaistList.Add(temp);
                                            }
                                        }
                                        int foot_count_temp3 = GetLocalHIDDeviceCount(walkc2FootPid, receiverVid);
                                        if (foot_count_temp3 > 0)
                                        {
                                            for (int j = 0; j < foot_count_temp3; j++)
                                            {
                                                KATDeviceDesc temp = new KATDeviceDesc();
                                                GetLcoalHIDDevice(out temp, walkc2FootPid, receiverVid, j);
                                                walkC2FootList.Add(temp);
                                            }
                                        }
                                        // The vehicle receiver is attached with index 0 only; if
                                        // more are present, the rest are ignored.
                                        if (GetLocalHIDDeviceCount(walkc2VehiclePid, receiverVid) > 0 && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2)
                                        {
                                            // Nothing in the scan sets this flag back to false, so
                                            // once any receiver finds a dongle the flag stays true
                                            // for this poll.
                                            walk_c2_Vehicleupgrade = true;
                                            KATDeviceDesc temp3 = new KATDeviceDesc();
                                            GetLcoalHIDDevice(out temp3, walkc2VehiclePid, receiverVid, 0);
                                            // When no dongle is found, objVehicleRENRITROModel
                                            // keeps whatever an earlier poll stored. Only the
                                            // connect flag reports that it is absent.
                                            VehicleUSBHelper.objVehicleRENRITROModel = temp3;
                                        }
                                    }
                                    break;
                                case 8:
                                    walk_c2_core = true;
                                    walk_c2_core_Count++;
                                    if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core)
                                    {
                                        if (KATSDKInterfaceHelper.typeNum > 0)
                                        {
                                            if (KATSDKInterfaceHelper.typeNum == walk_c2_core_Count)
                                            {
                                                objDevice = objModel;
                                            }
                                        }
                                        else
                                            objPrisaVik = objModel;
                                        // For walk_c2_core the vehicle dongle is checked before
                                        // the sensor lists. The inner type test repeats the outer
                                        // one and is always true at this point.
                                        int vehicleupgrade2 = GetLocalHIDDeviceCount(walkc2coreVehiclePid, receiverVid);
                                        if (vehicleupgrade2 > 0)
                                        {
                                            if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core)
                                            {
                                                walk_c2_Vehicleupgrade = true;
                                                KATDeviceDesc temp3 = new KATDeviceDesc();
                                                GetLcoalHIDDevice(out temp3, walkc2coreVehiclePid, receiverVid, 0);
                                                VehicleUSBHelper.objVehicleRENRITROModel = temp3;
                                            }
                                        }
                                        int waist_count_temp = GetLocalHIDDeviceCount(walkc2CoreWaistPid, receiverVid);
                                        if (waist_count_temp > 0)
                                        {
                                            for (int j = 0; j < waist_count_temp; j++)
                                            {
                                                KATDeviceDesc temp = new KATDeviceDesc();
                                                GetLcoalHIDDevice(out temp, walkc2CoreWaistPid, receiverVid, j);
                                                walkC2CoreWaistList.Add(temp);
                                            }
                                        }
                                        int foot_count_temp = GetLocalHIDDeviceCount(walkc2CoreFootPid, receiverVid);
                                        if (foot_count_temp > 0)
                                        {
                                            for (int j = 0; j < foot_count_temp; j++)
                                            {
                                                KATDeviceDesc temp = new KATDeviceDesc();
                                                GetLcoalHIDDevice(out temp, walkc2CoreFootPid, receiverVid, j);
                                                walkC2CoreFootList.Add(temp);
                                            }
                                        }
                                    }
                                    break;
                                default:
                                    // Reached for every receiver code other than 1 to 4 and 8,
                                    // including 0. The enhanced receiver is therefore recognised
                                    // by comparing its VID and PID again here.
                                    if (objModel.vid == receiverVid && objModel.pid == walkc2PlusEnhancedReceiverPid)
                                    {
                                        walk_c2_plus_enhanced = true;
                                        walk_c2_plus_enhanced_Count++;
                                        if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                                        {
                                            if (KATSDKInterfaceHelper.typeNum > 0)
                                            {
                                                if (KATSDKInterfaceHelper.typeNum == walk_c2_plus_enhanced_Count)
                                                {
                                                    objDevice = objModel;
                                                }
                                            }
                                            else
                                                objPrisaVik = objModel;

                                            // The enhanced vehicle PID is tried first and the
                                            // plain walk_c2 vehicle PID is the fallback, so either
                                            // dongle works with the enhanced receiver.
                                            if (GetLocalHIDDeviceCount(walkc2PlusEnhancedVehiclePid, receiverVid) > 0)
                                            {
                                                if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                                                {
                                                    walk_c2_Vehicleupgrade = true;
                                                    KATDeviceDesc temp3 = new KATDeviceDesc();
                                                    GetLcoalHIDDevice(out temp3, walkc2PlusEnhancedVehiclePid, receiverVid, 0);
                                                    VehicleUSBHelper.objVehicleRENRITROModel = temp3;
                                                }
                                            }
                                            else if (GetLocalHIDDeviceCount(walkc2VehiclePid, receiverVid) > 0)
                                            {
                                                walk_c2_Vehicleupgrade = true;
                                                KATDeviceDesc temp3 = new KATDeviceDesc();
                                                GetLcoalHIDDevice(out temp3, walkc2VehiclePid, receiverVid, 0);
                                                VehicleUSBHelper.objVehicleRENRITROModel = temp3;
                                            }
                                            int waist_count_temp2 = GetLocalHIDDeviceCount(walkc2PlusEnhancedWaistPid, receiverVid);
                                            if (waist_count_temp2 > 0)
                                            {
                                                for (int j = 0; j < waist_count_temp2; j++)
                                                {
                                                    KATDeviceDesc temp = new KATDeviceDesc();
                                                    GetLcoalHIDDevice(out temp, walkc2PlusEnhancedWaistPid, receiverVid, j);
                                                    walkC2PlusEnhancedWaistList.Add(temp);
                                                }
                                            }
                                            int foot_count_temp2 = GetLocalHIDDeviceCount(walkc2PlusEnhancedFootPid, receiverVid);
                                            if (foot_count_temp2 > 0)
                                            {
                                                for (int j = 0; j < foot_count_temp2; j++)
                                                {
                                                    KATDeviceDesc temp = new KATDeviceDesc();
                                                    GetLcoalHIDDevice(out temp, walkc2PlusEnhancedFootPid, receiverVid, j);
                                                    walkC2PlusEnhancedFootList.Add(temp);
                                                }
                                            }
                                        }
                                    }
                                    break;
                            }
                        }
                    }

                }
                // The shared flags, counts and lists are assigned together after the scan, so
                // readers never see a half-built list; each poll replaces them with new instances.
                KATSDKInterfaceHelper.loco_connect = loco;
                KATSDKInterfaceHelper.loco_s_connect = loco_s;
                KATSDKInterfaceHelper.walk_c_connect = walk_c;
                KATSDKInterfaceHelper.walk_c2_connect = walk_c2;
                KATSDKInterfaceHelper.walk_c2_core_connect = walk_c2_core;
                KATSDKInterfaceHelper.walk_c2_plus_enhanced_connect = walk_c2_plus_enhanced;
                KATSDKInterfaceHelper.miniShakeConnect = GetLocalHIDDeviceCount(receiverMiniSPid, receiverMiniSVid) > 0;
                //车辆usb接收器状态
                VehicleUSBHelper.walk_c2_Vehicle_connect = walk_c2_Vehicleupgrade;
                // Without a vehicle receiver, its COM status flags are cleared so stale
                // "connected" state is not shown.
                if (!VehicleUSBHelper.walk_c2_Vehicle_connect)
                {
                    VehicleUSBHelper.comStaus = false;
                    VehicleUSBHelper.comStausTwo = false;
                }
                //设备数量统计
                KATSDKInterfaceHelper.loco_Count = loco_Count;
                KATSDKInterfaceHelper.loco_s_Count = loco_s_Count;
                KATSDKInterfaceHelper.walk_c_Count = walk_c_Count;
                KATSDKInterfaceHelper.walk_c2_Count = walk_c2_Count;
                KATSDKInterfaceHelper.walk_c2_core_Count = walk_c2_core_Count;
                KATSDKInterfaceHelper.walk_c2_plus_enhanced_Count = walk_c2_plus_enhanced_Count;

                // A missing walk_c2 or walk_c2_core receiver resets ReceiverVersion to -1, meaning
                // unknown.
                if (walk_c2_Count == 0 && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2)
                {
                    KATSDKInterfaceHelper.ReceiverVersion = -1;
                }
                if (walk_c2_core_Count == 0 && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core)
                {
                    KATSDKInterfaceHelper.ReceiverVersion = -1;
                }


                switch (ComUtility.RENRITRODevice)
                {
                    case ComUtility.RENRITRODeviceType.loco:
                        // If the chosen index is now past the number of connected receivers, it
                        // falls back to 0, i.e. any receiver of the type.
                        if (KATSDKInterfaceHelper.loco_Count < KATSDKInterfaceHelper.typeNum)
                        {
                            KATSDKInterfaceHelper.typeNum = 0;
                        }
                        break;
                    case ComUtility.RENRITRODeviceType.walk_c:
                        if (KATSDKInterfaceHelper.walk_c_Count < KATSDKInterfaceHelper.typeNum)
                        {
                            KATSDKInterfaceHelper.typeNum = 0;
                        }
                        break;
                    case ComUtility.RENRITRODeviceType.loco_s:
                        if (KATSDKInterfaceHelper.loco_s_Count < KATSDKInterfaceHelper.typeNum)
                        {
                            KATSDKInterfaceHelper.typeNum = 0;
                        }
                        break;
                    case ComUtility.RENRITRODeviceType.walk_c2:
                        if (KATSDKInterfaceHelper.walk_c2_Count < KATSDKInterfaceHelper.typeNum)
                        {
                            KATSDKInterfaceHelper.typeNum = 0;
                        }
                        break;
                    case ComUtility.RENRITRODeviceType.walk_c2_core:
                        if (KATSDKInterfaceHelper.walk_c2_core_Count < KATSDKInterfaceHelper.typeNum)
                        {
                            KATSDKInterfaceHelper.typeNum = 0;
                        }
                        break;
                    case ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced:
                        if (KATSDKInterfaceHelper.walk_c2_plus_enhanced_Count < KATSDKInterfaceHelper.typeNum)
                        {
                            KATSDKInterfaceHelper.typeNum = 0;
                        }
                        break;
                    default:
                        break;
                }
                // Published even when empty, so switching the device type leaves the other types'
                // lists empty from the next poll on.
                KATSDKInterfaceHelper.walkC2WaistList = walkC2WaistList;
                KATSDKInterfaceHelper.walkC2FootList = walkC2FootList;
                KATSDKInterfaceHelper.walkC2CoreWaistList = walkC2CoreWaistList;
                KATSDKInterfaceHelper.walkC2CoreFootList = walkC2CoreFootList;
                KATSDKInterfaceHelper.walkC2PlusEnhancedWaistList = walkC2PlusEnhancedWaistList;
                KATSDKInterfaceHelper.walkC2PlusEnhancedFootList = walkC2PlusEnhancedFootList;

                bool walk_Arm_c2_armband = false;
                // Armbands are looked up on every poll regardless of the selected device type;
                // only index 0 is kept.
                int walk_c2_armband_temp = GetLocalHIDDeviceCount(walkc2PlusEnhancedArmband, receiverVid);
                if (walk_c2_armband_temp > 0)
                {
                    walk_Arm_c2_armband = true;
                    KATDeviceDesc temp3 = new KATDeviceDesc();
                    GetLcoalHIDDevice(out temp3, walkc2PlusEnhancedArmband, receiverVid, 0);
                    ArmbandUSBHelper.objArmbandRENRITROModel = temp3;
                }
                // Stores the raw count, which can be above 1 even though only the first armband is
                // described.
                ArmbandUSBHelper.walk_c2_e_armband_Count = walk_c2_armband_temp;
                ArmbandUSBHelper.walk_c2_e_armband_connect = walk_Arm_c2_armband;
                if (!ArmbandUSBHelper.walk_c2_e_armband_connect)
                {
                    ArmbandUSBHelper.comStaus = false;
                    ArmbandUSBHelper.ReceiverMAC = string.Empty;
                    ArmbandUSBHelper.comStausTwo = false;
                }

                //写入串号连接
                if (objDevice.serialNumber?.Length > 0)
                {
                    // A receiver matched by typeNum wins over anything the loop stored in
                    // objPrisaVik directly.
                    objPrisaVik = objDevice;
                }
                else
                {
                    if (KATSDKInterfaceHelper.loco_Count == 0 && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco ||
                        KATSDKInterfaceHelper.loco_s_Count == 0 && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco_s ||
                        KATSDKInterfaceHelper.walk_c_Count == 0 && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c ||
                        KATSDKInterfaceHelper.walk_c2_Count == 0 && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 ||
                        KATSDKInterfaceHelper.walk_c2_core_Count == 0 && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core ||
                        KATSDKInterfaceHelper.walk_c2_plus_enhanced_Count == 0 && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                    {
                        // With no receiver of the selected type, objPrisaVik becomes an empty
                        // description whose serialNumber is null. That turns serial-guarded
                        // methods such as StartListenDevice, CloseVibration and
                        // GetDevices_Listen_Busy into no-ops. If receivers exist but none matched
                        // typeNum, typeNum has already been reset to 0, objPrisaVik keeps its old
                        // value, and the next poll picks the last receiver.
                        objPrisaVik = objDevice;
                    }

                }
            });
            // Wait returns false after 5 seconds without cancelling the task. If the task faulted
            // instead, Wait throws an AggregateException to the caller.
            if (!task.Wait(TimeSpan.FromSeconds(5)))
            {
                // 命令执行超时，可以在这里处理相关逻辑
                System.Console.WriteLine("GetDeviceConnectionStatus 命令超时");
                return;
            }
        }


        /// <summary>
        /// 0 means the last receiver of the selected type found in a scan. A positive N means the
        /// Nth one, counted from 1. GetDeviceConnectionStatus resets it to 0 when fewer than N are
        /// connected.
        /// </summary>
        public static int typeNum = 0;
        #endregion
        public static object getdeviceObject = new object();
        /// <summary>
        /// 引导控制使用
        /// </summary>
        public static bool isGetDevice = true;
        /// <summary>
        /// 设备状态线程
        /// </summary>
        public static Thread Get_Device_thread = null;
        /// <summary>
        /// 持续获取设备状态
        /// </summary>
        public static void Get_Device_thread_event()
        {
            // Polls every 2 seconds until isGetDevice is set to false. Exceptions are swallowed so
            // the loop keeps running.
            while (isGetDevice)
            {
                // If GetDeviceConnectionStatus throws, the sleep is skipped and the next poll
                // starts at once.
                try
                {
                    GetDeviceConnectionStatus();
                    Thread.Sleep(2000);
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// The Mini S vibration config of the listened device; the Mini home page opens it by serial number.
        /// </summary>
        public static RENRITRO_MemoryMap KAT_VIBATE_SDK;

        /// <summary>
        /// Writes the haptic settings into the Mini S vibration config, as KATHapticConfigToDevice does for the haptic module.
        /// </summary>
        public static void Minis_Haptic_To_VR()
        {
            // hapticVRTestEnable is left false here, whereas KATHapticConfigToDevice lets its
            // caller set it.
            KATHapticConfig hapticConfig = new KATHapticConfig();
            hapticConfig.hapticMoudleEnable = HapticDriver.ObjHapticC2Model.Haptic_Moudle_Enable;
            hapticConfig.vrControllerLevel = HapticDriver.ObjHapticC2Model.Haptic_Module_by_VR_Controller_Level;
            KAT_VIBATE_SDK.Unmanaged_Write<KATHapticConfig>(hapticConfig);
        }

        /// <summary>
        /// 触觉配置写入到设备
        /// </summary>
        public static void KATHapticConfigToDevice(bool hapticVRTestEnable = false)
        {
            KATHapticConfig hapticConfig = new KATHapticConfig();
            hapticConfig.hapticMoudleEnable = HapticDriver.ObjHapticC2Model.Haptic_Moudle_Enable;
            // With the default argument, this produces the same content as Minis_Haptic_To_VR,
            // written to a different region.
            hapticConfig.hapticVRTestEnable = hapticVRTestEnable;
            hapticConfig.vrControllerLevel = HapticDriver.ObjHapticC2Model.Haptic_Module_by_VR_Controller_Level;
            // A new mapping object is created on each call for the named shared region
            // "KAT_HAPTIC_CONFIG".
            new RENRITRO_MemoryMap("KAT_HAPTIC_CONFIG", 1024).Unmanaged_Write<KATHapticConfig>(hapticConfig);
        }

        #region 震动效果
        /// <summary>
        /// Layouts below are Pack = 1 and shared with native code and the driver. Field order,
        /// sizes and MarshalAs widths must match the other side byte for byte.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TrackedDeviceData
        {
            /// <summary>
            /// The ANSI field holds 64 bytes including the terminator, so at most 63 characters
            /// arrive.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
            public string deviceName;
            /// <summary>
            /// At most 59 characters plus the terminator.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 60)]
            public string serialNumber;
            /// <summary>
            /// Each ready flag is one byte because of MarshalAs I1. Get_PRILELIOStatus reads only
            /// ready.
            /// </summary>
            [MarshalAs(UnmanagedType.I1)]
            public bool ready;
            [MarshalAs(UnmanagedType.I1)]
            public bool ready1;
            [MarshalAs(UnmanagedType.I1)]
            public bool ready2;
            [MarshalAs(UnmanagedType.I1)]
            public bool ready3;
            public int deviceld;
            /// <summary>
            /// The pose block is position, rotation and scale, 40 bytes in all. Get_PRILELIOStatus
            /// and its arbitration use only rotation.
            /// </summary>
            public Transform transforn;
            public Vector3 accel;
            public Vector3 angularAccel;
            public double updateTime;
        }

        /// <summary>
        /// Three floats, 12 bytes, with no padding.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Vector3
        {
            public float x;
            public float y;
            public float z;
        }

        /// <summary>
        /// Same x, y, z, w memory order as Quat, but without a constructor. TreadMillData uses this
        /// type, while Transform uses Quat.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Quaternion
        {
            public float x;
            public float y;
            public float z;
            public float w;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct VRControllerAxis_t
        {
            public float x;
            public float y;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct vec2
        {
            public float x;
            public float y;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Transform
        {
            public Vector3 position;
            public Quat rotation;
            public Vector3 scaleQuat;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct KATVRHMDDevice
        {
            /// <summary>
            /// The one-byte ready flag sits at offset 0, so under Pack = 1 the headset record
            /// starts at offset 1 with no padding.
            /// </summary>
            [MarshalAs(UnmanagedType.I1)]
            public bool ready;
            public TrackedDeviceData hmdDevice;
            public TrackedDeviceData leftControllerDevice;
            public TrackedDeviceData rightControllerDevice;
            public ControllerComponentInfo leftControllerComponentInfos;
            public ControllerComponentInfo rightControllerComponentInfos;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PRILELIOStatus
        {
            public KATVRHMDDevice openVRDevice;
            public KATVRHMDDevice oculusVRDevice;
            public KATVRHMDDevice openXRDevice;
            public KATVRHMDDevice openVRRawDevice;
        }

        /// <summary>
        /// 设备描述
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct KATDeviceDesc
        {
            /// <summary>
            /// Fixed 63-byte and 13-byte ANSI fields: longer strings from native code are cut off,
            /// so a serial number holds at most 12 characters plus the terminator.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 63)]
            public string device;
            /// <summary>
            /// One byte, so the serial number field starts right after the 63-byte name at offset
            /// 64.
            /// </summary>
            [MarshalAs(UnmanagedType.I1)]
            public bool isBusy;
            /// <summary>
            /// The ANSI field holds 13 bytes including the terminator.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
            public string serialNumber;
            /// <summary>
            /// Compared as ints with the receiver constants above by CheckReceiver and
            /// GetDeviceConnectionStatus.
            /// </summary>
            public int pid;
            public int vid;
            public short deviceType;
            /// <summary>
            /// GetDeviceConnectionStatus counts an entry as a receiver only when this is 0.
            /// </summary>
            public short deviceSource;
            public int hidUsage;
        }

        /// <summary>
        /// 走步机数据
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TreadMillData
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
            public string deviceName;
            /// <summary>
            /// One byte via MarshalAs I1, so the double after it starts at offset 65.
            /// </summary>
            [MarshalAs(UnmanagedType.I1)]
            public bool connected;
            public double lastUpdateTimePoint;
            /// <summary>
            /// Uses Quaternion rather than Quat; both are four floats in x, y, z, w order.
            /// </summary>
            public Quaternion bodyRotationRaw;
            public Vector3 moveSpeed;
            /// <summary>
            /// Exactly three DeviceData records of 87 bytes each are marshalled inline. When a
            /// managed value is sent to native code, the array needs exactly 3 elements.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public DeviceData[] deviceDatas;
            /// <summary>
            /// Raw 128-byte payload that GetExtraInfo* reinterpret as extraInfo, extraInfoMini or
            /// extraInfoLoco depending on the device.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
            public byte[] extraData;
        }

        /// <summary>
        /// 追踪节点数据
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TrackerNodeData
        {
            /// <summary>
            /// U1 and I1 both give a one-byte bool, so the uint after it starts at offset 1.
            /// </summary>
            [MarshalAs(UnmanagedType.U1)]
            public bool online;
            public uint deviceId;
            public Vector3 position;
            public Quaternion rotation;
            public Vector3 scale;
        }

        /// <summary>
        /// 追踪数据
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TrackerData
        {
            /// <summary>
            /// Seven nodes of 45 bytes each, one after another in this fixed order.
            /// </summary>
            public TrackerNodeData hip;
            public TrackerNodeData lThigh;
            public TrackerNodeData rThigh;
            public TrackerNodeData lShank;
            public TrackerNodeData rShank;
            public TrackerNodeData lFoot;
            public TrackerNodeData rFoot;
        }

        /// <summary>
        /// Int-backed, so a VibrateAction field of this type takes 4 bytes when marshalled.
        /// </summary>
        public enum ACTION
        {
            EN_NONE = 0,
            EN_WALK = 1,
            EN_LEFT = 2,
            EN_RIGHT = 3,
            EN_BACK = 4,
            EN_CCS = 5,
        }

        public static bool device_Is_In_Use_Hint = false;
        public static bool isOnDeviceLost = false;
        /// <summary>
        /// 用于设备掉线线程操作
        /// </summary>
        public static object obj_isOnDeviceLost = new object();
        /// <summary>
        /// Under default delegate marshalling, sn and stage arrive as ANSI C strings and are
        /// converted to managed strings before the handler runs.
        /// </summary>
        public delegate void OnNexusDeviceLostDelegate(string sn, string stage, int reason);
        /// <summary>
        /// Under Pack = 1 this is 276 bytes: pid 4, tm 8, two shorts 2 each, then 260 ANSI
        /// characters, of which at most 259 are text.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ApplicationEvent
        {
            public int pid;
            public double tm;
            public short eventType;
            public short vrPlatform;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string arg;
        }
        /// <summary>
        /// 设备掉线回调
        /// </summary>
        public static OnNexusDeviceLostDelegate _onDeviceLostDelegate;
        /// <summary>
        /// A shared instance for PeekEvent's by-reference argument. T0_VR also writes its eventType
        /// under objConfigToVR.
        /// </summary>
        public static ApplicationEvent applicationEvent = new ApplicationEvent();
        #region 获取VR路径
        /// 结构体 InstallPaths
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct InstallPaths
        {

            /// char[1024]
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)]

            public string steamInstallPath;

            /// char[1024]
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)]

            public string oculusInstallPath;

            /// char[1024]
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)]

            public string KATLibraryPath;

        }
        #endregion

        /// <summary>
        /// 87 bytes under Pack = 1: two one-byte flags, a 4-byte float, one byte, then 20 floats.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DeviceData
        {
            [MarshalAs(UnmanagedType.I1)]
            public bool btnPressed;
            [MarshalAs(UnmanagedType.I1)]
            public bool isBatteryCharging;
            /// <summary>
            /// Raw float from native code. The Left_Battery, Right_Battery and Waist_Battery
            /// setters clamp their int values to 0..100.
            /// </summary>
            public float batteryLevel;
            public byte firmwareVersion;
            /// <summary>
            /// The device's data channels; the Loco reads its quaternion W, X, Y, Z from 16 to 19.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public float[] dataChannelArray;
        }

        /// <summary>
        /// RENRITROGameConfig_ToVR assigns every field except BothTriggerCalibration and
        /// FastBackward, which are therefore always written as false.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct RENRITROGameConfigExpansion
        {
            public int Hand;
            public int DirctionSource;
            public int WalkTriggerSource;
            public int WalkSpeedType;
            public int SprintSource;
            public int JumpSource;
            public int DeadZone;
            public int ActiveZone;
            public int Curve;
            public float MaxSpeedInGame;
            /// <summary>
            /// 左撇子模式
            /// </summary>
            [MarshalAs(UnmanagedType.I1)]
            public bool LeftHandedMode;
            public int OrlginalTrackpad;
            /// <summary>
            /// 冲刺模式是否开启
            /// </summary>
            [MarshalAs(UnmanagedType.I1)]
            public bool SprintMode;
            public float SprintThreshold;
            /// <summary>
            /// 跳跃模式是否开启
            /// </summary>
            [MarshalAs(UnmanagedType.I1)]
            public bool JumpMode;
            public int JumpThreshold;
            /// <summary>
            /// The ANSI field holds 28 bytes including the terminator. A longer RenameController
            /// string is cut to its first 27 characters.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 28)]
            public string CurrentControllers;//字符串（根据当前静态器的值和ID 显示，不自动手动设置）
            [MarshalAs(UnmanagedType.I1)]
            public bool BothTriggerCalibration;
            [MarshalAs(UnmanagedType.I1)]
            public bool FastBackward;
        }

        /// <summary>
        /// A single one-byte bool, so the region holds one byte of data.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct RENRITROGameGlobalConfig
        {
            /// <summary>
            /// 左撇子模式
            /// </summary>
            [MarshalAs(UnmanagedType.I1)]
            public bool LeftHandedMode;
        }
        /// <summary>
        /// 只读结构体
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct HapticsModel
        {
            /// <summary>
            /// DRIVER_CONFIG_Haptics fills only C2TriggerBySteps and HapticsMoudleEnable. The four
            /// level fields are written as 0.
            /// </summary>
            public int C2TriggerBySteps;
            [MarshalAs(UnmanagedType.I1)]
            public bool HapticsMoudleEnable;
            public int HapticsModuleByVRControllerLevel;
            public int HapticsModuleByLateralLevel;
            public int HapticsModuleByBackwardLevel;
            public int HapticsModuleByCruiseLevel;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct KATInputs
        {
            public int hand;
            public vec2 move;
            [MarshalAs(UnmanagedType.U1)]
            public bool hookMove;
            [MarshalAs(UnmanagedType.U1)]
            public bool mTouched;
            [MarshalAs(UnmanagedType.U1)]
            public bool mClicked;
            [MarshalAs(UnmanagedType.U1)]
            public bool mReleased;
            [MarshalAs(UnmanagedType.U1)]
            public bool buttonA;
            [MarshalAs(UnmanagedType.U1)]
            public bool buttonAReleased;
            [MarshalAs(UnmanagedType.U1)]
            public bool buttonB;
            [MarshalAs(UnmanagedType.U1)]
            public bool buttonBReleased;
            [MarshalAs(UnmanagedType.U1)]
            public bool hookTrigger;
            public float trigger;
            [MarshalAs(UnmanagedType.U1)]
            public bool triggerReleased;
            [MarshalAs(UnmanagedType.U1)]
            public bool linearTrigger;
            [MarshalAs(UnmanagedType.U1)]
            public bool hookGrip;
            public float grip;
            [MarshalAs(UnmanagedType.U1)]
            public bool linearGrip;
            public int sprintMode;
            public int jump;
            [MarshalAs(UnmanagedType.U1)]
            public bool jumpUp;
            [MarshalAs(UnmanagedType.U1)]
            public bool JumpReleased;
        }

        /// <summary>
        /// 校准数据
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct KATInputCalibration
        {
            /// <summary>
            /// Both times are seconds since the Unix epoch in UTC, as written by Calibration and
            /// SittingHeightCalibration and read by CheckCalibration.
            /// </summary>
            public double calibrateTime;
            public double sittingCalibrateTime;
        }
        /// <summary>
        /// 校准数据
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct RENRITROInputConfig
        {
            /// <summary>
            /// 输入钩子开关
            /// </summary>
            [MarshalAs(UnmanagedType.U1)]
            public bool enableHook;
            /// <summary>
            /// 速度配比
            /// </summary>
            public float rawSpeedMul;
            /// <summary>
            /// Filled with Convert.ToInt16, which throws OverflowException for a level outside
            /// -32768..32767.
            /// </summary>
            public short vibrateLevel;
            public short calibrationVibrate;
            public int dirctionSource;
            [MarshalAs(UnmanagedType.U1)]
            public bool enableVibration;
            public float sensorSensivity;
            [MarshalAs(UnmanagedType.U1)]
            public bool enableDoubleTriggerCalibration;
            [MarshalAs(UnmanagedType.U1)]
            public bool enableLongPressMenuCalibration;
            [MarshalAs(UnmanagedType.U1)]
            public bool enableAutoCalibration;
            [MarshalAs(UnmanagedType.U1)]
            public bool dummyBoolConfig;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct KATLastCalibratiomData
        {
            /// <summary>
            /// LastCalibratiomDataUpdate stores Unix-epoch seconds here, together with the headset
            /// yaw in degrees.
            /// </summary>
            public double lagtCalibrationFiredTime;
            public float hmdRot;
            public float heightOffset;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public float[] cali_LFoot_data;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public float[] cali_RFoot_data;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public float[] cali_Hip_data;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public float[] cali_extra;
        }

        /// <summary>
        /// 追踪配置
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct KATTrackerConfigModel
        {
            /// <summary>
            /// 头部与大腿的差值
            /// </summary>
            public float headToHipOffset;
            /// <summary>
            /// 大腿高度
            /// </summary>
            public float hipHeight;
            /// <summary>
            /// 腰部与大腿的差值
            /// </summary>
            public float hipThighOffset;
            /// <summary>
            /// 大腿长度
            /// </summary>
            public float thighLength;
            /// <summary>
            /// 左右腿差值
            /// </summary>
            public float thighsOffset;
            /// <summary>
            /// 小腿长度
            /// </summary>
            public float shankLength;
        }
        /// <summary>
        /// Driver 走步机 参数1
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct KATTreadMillConfigModel
        {
            /// <summary>
            /// loco 默认为正方向 walk_c 可以自由切换
            /// true  loco全向跑<非 全向跑>false
            /// </summary>
            [MarshalAs(UnmanagedType.I1)]
            public bool omniDirectional;
            /// <summary>
            /// 速度配比
            /// </summary>
            public float speedMul;
            public int ForwardMovementSensitivity; //Motion_Mapping_Speed 灵敏度（1-10）
            [MarshalAs(UnmanagedType.I1)]
            public bool LateralMovement; //部分器械横向移动（1/0）
            public int LateralMovementFun; //部分器械横向移动功能（1-5）
            public int LateralMovementSensitivity; //部分器械横向移动灵敏度（1-10）
            [MarshalAs(UnmanagedType.I1)]
            public bool BackwardMovement; //部分器械回退功能（1/0）
            public int BackwardMovementSensitivity; //部分器械回退灵敏度（1-10）
            [MarshalAs(UnmanagedType.I1)]
            public bool CruiseMode; //巡航模式（1/0）
            public int CruiseModeSensitivity; //巡航模式灵敏度（1-10）
            [MarshalAs(UnmanagedType.I1)]
            public bool BodyDirection; //身体朝向决定移动方案
            [MarshalAs(UnmanagedType.I1)]
            public bool StepMode; //步伐模式（1/0）
            [MarshalAs(UnmanagedType.I1)]
            public bool SauctLockMode; //吸附锁定模式（1/0）
            public float CruiseSpeed; //默认巡航速度
            public int SmallActionMasking; //静态遮蔽
            public int StepModeSensitivity;//原地行走模式灵敏度
        }

        /// <summary>
        /// KAT只读结构体-连接状态
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct KAT_DEVICE_CONNECTION_Model
        {
            /// <summary>
            /// At most 63 characters plus the terminator.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
            public string deviceName;
            public double lastUpdateTime;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
            public byte[] sensorStatus;
        }


        /// <summary>
        /// Driver结构体
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct RENRITRO_DRIVER_CONFIG_Model
        {
            /// <summary>
            /// DRIVER_CONFIG_To_VR always writes a zeroed tracker block and fills only the
            /// treadmill fields it names.
            /// </summary>
            public KATTreadMillConfigModel RENRITROTreadMillConfig;
            public KATTrackerConfigModel KATTrackerConfig;
        }

        /// <summary>
        /// Driver环境——输入
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct KAT_INSTEAM_CONFIG_Model
        {
            /// <summary>
            /// 环境下是否开启输入节点
            /// 1/0
            /// </summary>
            [MarshalAs(UnmanagedType.I1)]
            public bool enableHook;
            /// <summary>
            /// left、right
            /// 控制器判断主手
            /// </summary>
            public int controllerHand;
            /// <summary>
            /// 方向
            /// </summary>
            public int direction;
            /// <summary>
            /// 线性速度
            /// </summary>
            [MarshalAs(UnmanagedType.I1)]
            public bool linearSpeed;
            /// <summary>
            /// 方向控制
            /// </summary>
            [MarshalAs(UnmanagedType.I1)]
            public bool directionControl;
            /// <summary>
            /// 方向控制的手
            /// </summary>
            public int controllerMethod;
            /// <summary>
            /// 方向控制的手
            /// </summary>
            public int directionControlHand;
            /// <summary>
            /// 最大移动速度
            /// </summary>
            public float max_moveSpeed;
        }

		/// <summary>
		/// These bools carry no MarshalAs, so they take the default 4-byte Win32 BOOL when
		/// marshalled; the driver side must read them with that width.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct KATHapticConfig
		{
			public bool hapticMoudleEnable;
			public bool hapticVRTestEnable;
			/// <summary>
			/// With the two default 4-byte BOOLs, the marshalled struct is 12 bytes: enable at 0,
			/// test at 4 and the level at 8.
			/// </summary>
			public int vrControllerLevel;
		}

		/// <summary>
		/// 16 bytes. StartListenDevice and StopListenDevice build a new value each time and set
		/// only processes1, so the other three are always written as 0.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct MasterProcesses
		{
			public UInt32 processes1;
			public UInt32 processes2;
			public UInt32 processes3;
			public UInt32 processes4;
		}
		/// <summary>
		/// Created in the static initializer, so it is never null when StartListenDevice or
		/// StopListenDevice write to it.
		/// </summary>
		public static RENRITRO_MemoryMap RENRITRO_DRIVER_MASTER_PROCESS = new RENRITRO_MemoryMap("KAT_DRIVER_MASTER_PROCESS", 1024);
	#endregion

	#region 调试数据
	/// <summary>
	/// Starts true and nothing in this class changes it, so TestConsoleLine always prints.
	/// </summary>
	private static bool test = true;
        public static void TestConsoleLine(string str)
        {
            if (test)
            {
                Console.WriteLine(str);
            }
        }
		#endregion

		#region 车辆数据管理
		/// <summary>
		/// 车辆数据管理
		/// </summary>
		public static RENRITROSharedMemory<VehicleModel> KAT_Vehicle = new RENRITROSharedMemory<VehicleModel>("KAT_Vehicle");
		/// <summary>
		/// 车辆数据
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct VehicleModel
        {
            /// <summary>
            /// DRIVER_CONFIG_Vehicle assigns only some of these fields. vehicleTrigger, ChairMode,
            /// VehicleCruiseMode, SittingHeightAdjustment and VehicleVibration are always written
            /// as 0 or false.
            /// </summary>
            [MarshalAs(UnmanagedType.U1)]
            public bool comStaus; //接收器连接状态
            [MarshalAs(UnmanagedType.U1)]
            public bool isDown; //道具是否短按
            [MarshalAs(UnmanagedType.U1)]
            public bool isPress; //道具是否长按
            [MarshalAs(UnmanagedType.U1)]
            public bool vehicleHub; //底盘是否启用
            public float vehicleHubSpeed; //底盘速度
            /// <summary>
            /// RR差速补偿
            /// </summary>
            public float vehicleRRSimulation; 
            /// <summary>
            /// U4 on an int field keeps it 4 bytes wide; negative values pass through as the same
            /// bit pattern.
            /// </summary>
            [MarshalAs(UnmanagedType.U4)]
            public int vehicleHubType; //底盘方向（0正前方、1右斜、2左斜、3正后方）
            [MarshalAs(UnmanagedType.U1)]
            public bool sitWalking; //车辆模式跑步机模式
            public float sitWalkingSpeed;
            [MarshalAs(UnmanagedType.U1)]
            public bool vehicleTrigger; //车辆扳机切换
            [MarshalAs(UnmanagedType.U1)]
            public bool quickDriveMode; //快速驾驶模式
            [MarshalAs(UnmanagedType.U4)]
            public int ChairMode; //方向盘、方向舵
            [MarshalAs(UnmanagedType.U1)]
            public bool VehicleCruiseMode; //巡航
            [MarshalAs(UnmanagedType.U1)]
            public bool SittingHeightAdjustment;//座椅高度调整
            public float VehicleVibration;  //车辆震动
        }

        #endregion

        #region 配置文件数据管理


        #region 参考数据映射接收器
        /// <summary>
        /// 参考数据映射接收器--TRIAD (Desktop Only)
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct extraBaseSDKInfo
		{
			/// <summary>
			/// extraInfoMini and extraInfo below have no StructLayout Pack = 1, so PtrToStructure
			/// applies default alignment to them, unlike this struct.
			/// </summary>
			[MarshalAs(UnmanagedType.U1)]
			public bool isLeftGround;
			[MarshalAs(UnmanagedType.U1)]
			public bool isRightGround;
			[MarshalAs(UnmanagedType.U1)]
			public bool isLeftStatic;
			[MarshalAs(UnmanagedType.U1)]
			public bool isRightStatic;
			/// <summary>
			/// Under Pack = 1 the fields sit back to back: motionType at offset 4, action at 8,
			/// isMoving at 12, isForward at 13, calorie at 17 and the three speeds from 25, 61
			/// bytes in all.
			/// </summary>
			[MarshalAs(UnmanagedType.U4)]
			public int motionType;
			[MarshalAs(UnmanagedType.U4)]
			public int action;
			[MarshalAs(UnmanagedType.U1)]
			public bool isMoving;
			[MarshalAs(UnmanagedType.U4)]
			public int isForward;
			public double calorie;
			public Vector3 skatingSpeed;
			public Vector3 lFootSpeed;
			public Vector3 rFootSpeed;
		}
		#region 获取鞋垫信息

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct sensorInformation
		{
			/// <summary>
			/// Exactly six bytes inline. MacVerify(byte[]) accepts only a six-byte array with at
			/// least one nonzero byte.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
			public byte[] mac;
		}

		#endregion
		/// <summary>
		/// 参考数据映射接收器--TRIAD (Mini Only)
		/// </summary>
		public struct extraInfoMini
		{
			/// <summary>
			/// With default alignment, isMoving sits at 12, isForward is padded to 16, calorie to
			/// 24, the speeds follow from 32 and VibrateAction at 68, 72 bytes in all. From
			/// isForward on, the offsets differ from the packed extraBaseSDKInfo.
			/// </summary>
			[MarshalAs(UnmanagedType.U1)]
			public bool isLeftGround;
			[MarshalAs(UnmanagedType.U1)]
			public bool isRightGround;
			[MarshalAs(UnmanagedType.U1)]
			public bool isLeftStatic;
			[MarshalAs(UnmanagedType.U1)]
			public bool isRightStatic;
			[MarshalAs(UnmanagedType.U4)]
			public int motionType;
			[MarshalAs(UnmanagedType.U4)]
			public int action;
			[MarshalAs(UnmanagedType.U1)]
			public bool isMoving;
			[MarshalAs(UnmanagedType.U4)]
			public int isForward;
			public double calorie;
			public Vector3 skatingSpeed;
			public Vector3 lFootSpeed;
			public Vector3 rFootSpeed;
			public ACTION VibrateAction;
		}

		/// <summary>
		/// 参考数据映射接收器--LOCO (Mini and Non-Mini)
		/// </summary>
		public struct extraInfo
		{
			/// <summary>
			/// With default alignment this is 44 bytes: four bools at 0 to 3, motionType at 4 and
			/// the three speeds from 8. The four bools fill one aligned word, so no padding is
			/// needed.
			/// </summary>
			[MarshalAs(UnmanagedType.U1)]
			public bool isLeftGround;
			[MarshalAs(UnmanagedType.U1)]
			public bool isRightGround;
			[MarshalAs(UnmanagedType.U1)]
			public bool isLeftStatic;
			[MarshalAs(UnmanagedType.U1)]
			public bool isRightStatic;
			[MarshalAs(UnmanagedType.U4)]
			public int motionType;
			public Vector3 skatingSpeed;
			public Vector3 lFootSpeed;
			public Vector3 rFootSpeed;
		}

		/// <summary>
		/// 参考数据映射接收器--LOCO (Mini and Non-Mini)
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct extraInfoLoco
		{
			/// <summary>
			/// The packed 61-byte base comes first. The nine 4-byte fields follow from offset 61,
			/// and stepCount sits at 97, for 105 bytes in all.
			/// </summary>
			public extraBaseSDKInfo baseSDKinfo;
			/// <summary>
			/// left status
			/// </summary>
			[MarshalAs(UnmanagedType.U4)]
			public int L_Status;
			/// <summary>
			/// left L_Pitch
			/// </summary>
			public float L_Pitch;
			/// <summary>
			/// left L_Roll
			/// </summary>
			public float L_Roll;
			/// <summary>
			/// right status
			/// </summary>
			[MarshalAs(UnmanagedType.U4)]
			public int R_Status;
			/// <summary>
			/// right R_Pitch
			/// </summary>
			public float R_Pitch;
			/// <summary>
			/// right R_Roll
			/// </summary>
			public float R_Roll;
			/// <summary>
			/// compass status
			/// </summary>
			[MarshalAs(UnmanagedType.U4)]
			public int Compass_Status;
			/// <summary>
			/// Waist_Sensor_Yaw_Angle
			/// </summary>
			public float Waist_Sensor_Yaw_Angle;
			/// <summary>
			/// HMD_Angle
			/// </summary>
			public float HMD_Angle;
			public Int64 stepCount;
		}

		/// <summary>
		/// Get the extra data (coded info)
		/// the method return an extraInfo object
		/// </summary>
		public static extraInfo GetExtraInfoC2(TreadMillData data)
		{
			// Pins extraData so PtrToStructure can read it in place; the finally block frees the
			// handle even if marshalling throws. A null extraData would make Alloc throw.
			GCHandle handle = GCHandle.Alloc(data.extraData, GCHandleType.Pinned);
			try
			{
				// Reads the first 44 bytes of the 128-byte payload; the rest is ignored.
				return (extraInfo)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(extraInfo));
			}
			finally
			{
				handle.Free();
			}
		}

		/// <summary>
		/// Get the extra data (coded info)
		/// the method return an extraInfoMini object
		/// </summary>
		public static extraInfoMini GetExtraInfoMini(TreadMillData data)
		{
			GCHandle handle = GCHandle.Alloc(data.extraData, GCHandleType.Pinned);
			try
			{
				// Reads the first 72 bytes of the payload, using the default-aligned layout.
				return (extraInfoMini)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(extraInfoMini));
			}
			finally
			{
				handle.Free();
			}
		}

		/// <summary>
		/// Get the extra data (coded info)
		/// the method return an extraInfoLoco object
		/// </summary>
		public static extraInfoLoco GetExtraInfoLoco(TreadMillData data)
		{
			GCHandle handle = GCHandle.Alloc(data.extraData, GCHandleType.Pinned);
			try
			{
				// Reads the first 105 bytes of the payload, using the packed layout.
				return (extraInfoLoco)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(extraInfoLoco));
			}
			finally
			{
				handle.Free();
			}
		}


		#endregion
		#region 参考数据写入到KAT服务端
		/// <summary>
		/// 参考数据写入到服务端
		/// 此参数写完后会激活服务端
		/// device.dll收到激活信号
		/// 读取数据服务端
		/// </summary>
		public static void DRIVER_CONFIG_To_VR()
        {
            // Builds a complete new struct on each call, so the write replaces every treadmill and
            // tracker field in the serial's driver config, including any field set by the
            // single-field DRIVER_CONFIG_SN_* methods.
            if (RENRITRO_DRIVER_CONFIG_SN != null)
            {
                RENRITRO_DRIVER_CONFIG_Model ObjKAT_DRIVER_CONFIG_Model = new RENRITRO_DRIVER_CONFIG_Model();
                // Any field not assigned below is written as zero or false, including
                // omniDirectional, SauctLockMode, StepModeSensitivity and the whole tracker block.
                ObjKAT_DRIVER_CONFIG_Model.KATTrackerConfig = new KATTrackerConfigModel();
                ObjKAT_DRIVER_CONFIG_Model.RENRITROTreadMillConfig = new KATTreadMillConfigModel();
                if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                {

                    // For the walk_c2 family, a forward sensitivity outside 0..5 is reset to 0 in
                    // the stored options before being sent.
                    if (MotionDriver.ObjControllerOptionsModel.Forward_Sensitivity < 0 || MotionDriver.ObjControllerOptionsModel.Forward_Sensitivity > 5)
                    {
                        MotionDriver.ObjControllerOptionsModel.Forward_Sensitivity = 0;
                    }
                }
                ObjKAT_DRIVER_CONFIG_Model.RENRITROTreadMillConfig.ForwardMovementSensitivity = MotionDriver.ObjControllerOptionsModel.Forward_Sensitivity;
                ObjKAT_DRIVER_CONFIG_Model.RENRITROTreadMillConfig.LateralMovement = MotionDriver.ObjControllerOptionsModel.Lateral_Fun;
                // On loco_s, turning lateral movement on always forces mode 2; the saved
                // Lateral_Fun_Type is used only when lateral is off.
                if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco_s)
                {
                    //如果是loco S的情况下立即重置
                    if (MotionDriver.ObjControllerOptionsModel.Lateral_Fun)
                    {
                        ObjKAT_DRIVER_CONFIG_Model.RENRITROTreadMillConfig.LateralMovementFun = 2;
                    }
                    else
                    {
                        ObjKAT_DRIVER_CONFIG_Model.RENRITROTreadMillConfig.LateralMovementFun = MotionDriver.ObjControllerOptionsModel.Lateral_Fun_Type;
                    }
                }
                else
                {
                    ObjKAT_DRIVER_CONFIG_Model.RENRITROTreadMillConfig.LateralMovementFun = MotionDriver.ObjControllerOptionsModel.Lateral_Fun_Type;
                }
                ObjKAT_DRIVER_CONFIG_Model.RENRITROTreadMillConfig.LateralMovementSensitivity = MotionDriver.ObjControllerOptionsModel.Lateral_Sensitivity;
                ObjKAT_DRIVER_CONFIG_Model.RENRITROTreadMillConfig.CruiseMode = MotionDriver.ObjControllerOptionsModel.CCS_Fun;
                ObjKAT_DRIVER_CONFIG_Model.RENRITROTreadMillConfig.CruiseModeSensitivity = MotionDriver.ObjControllerOptionsModel.CCS_Sensitivity;
                ObjKAT_DRIVER_CONFIG_Model.RENRITROTreadMillConfig.BackwardMovement = MotionDriver.ObjControllerOptionsModel.Back_Fun;
                ObjKAT_DRIVER_CONFIG_Model.RENRITROTreadMillConfig.BackwardMovementSensitivity = MotionDriver.ObjControllerOptionsModel.Back_Sensitivity;

                // Always written as true, whatever the stored options hold.
                ObjKAT_DRIVER_CONFIG_Model.RENRITROTreadMillConfig.BodyDirection = true;
                ObjKAT_DRIVER_CONFIG_Model.RENRITROTreadMillConfig.CruiseSpeed = MotionDriver.ObjControllerOptionsModel.CruiseSpeed;
                if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                {
                    // Mapping speed above 1.5 resets to 1 for the walk_c2 family. The +0.01 offset
                    // is applied in all three places that write the multiplier for this family, so
                    // they must stay in step. Example: 1.0 becomes 1.01.
                    if (MotionDriver.ObjControllerOptionsModel.Motion_Mapping_Speed > 1.5)
                    {
                        MotionDriver.ObjControllerOptionsModel.Motion_Mapping_Speed = 1;
                    }
                    ObjKAT_DRIVER_CONFIG_Model.RENRITROTreadMillConfig.speedMul = MotionDriver.ObjControllerOptionsModel.Motion_Mapping_Speed + 0.01f;
                }
                else
                {
                    // Only device types outside the walk_c2 family send StepMode from
                    // Body_Driection; for that family it stays false.
                    ObjKAT_DRIVER_CONFIG_Model.RENRITROTreadMillConfig.StepMode = MotionDriver.ObjControllerOptionsModel.Body_Driection;
                    ObjKAT_DRIVER_CONFIG_Model.RENRITROTreadMillConfig.speedMul = MotionDriver.ObjControllerOptionsModel.Motion_Mapping_Speed;
                }
                // On the next line Convert.ToInt32 rounds halves to even, so a sensitivity of 2.5
                // gives 2 and 3.5 gives 4.
                ObjKAT_DRIVER_CONFIG_Model.RENRITROTreadMillConfig.ForwardMovementSensitivity = MotionDriver.ObjControllerOptionsModel.Forward_Sensitivity;
                // SensorSensitivity is rounded to int here, but sent as 10 minus itself in the
                // input config.
                ObjKAT_DRIVER_CONFIG_Model.RENRITROTreadMillConfig.SmallActionMasking = Convert.ToInt32(MotionDriver.ObjControllerOptionsModel.SensorSensitivity);

                //写入
                RENRITRO_DRIVER_CONFIG_SN?.Write(ObjKAT_DRIVER_CONFIG_Model);


            }
        }
        /// <summary>
        /// Held by every writer of the named regions. C# lock is reentrant on the same thread, so
        /// writers that call other writers, such as INPUT_CONFIG_To_VR, do not block themselves.
        /// </summary>
        public static object objConfigToVR = new object();
        /// <summary>
        /// 长按菜单校准
        /// </summary>
        public static bool enableLongPressMenuCalibration = true;
		/// <summary>
		/// 输入映射数据写入到服务端
		/// </summary>
		public static void INPUT_CONFIG_To_VR()
		{
			// All shared-memory writers take objConfigToVR, so in-process writes to the same
			// regions never interleave. LockPtr/UnLockPtr then guard each region's own pointer
			// access.
			lock (objConfigToVR)
			{
				if (RENRITRO_INPUT_CONFIG != null)
				{
					RENRITRO_INPUT_CONFIG.LockPtr();
					RENRITROInputConfig ObjKATInputConfig = new RENRITROInputConfig();
					// Here the 0.01 is added for every device type, whereas
					// RENRITRO_INPUT_CONFIG_MappingSpeed adds it only for the walk_c2 family.
					ObjKATInputConfig.rawSpeedMul = MotionDriver.ObjControllerOptionsModel.Motion_Mapping_Speed + 0.01f;
					ObjKATInputConfig.enableHook = true;
					//震动
					ObjKATInputConfig.enableVibration = HapticDriver.ObjHapticC2Model.Haptic_Moudle_Enable;

					//朝向
					//2 steamvr头部
					//1 手柄
					//0 跟随脚踩旋转
					if (InSteamDriver.Global_Config.Direction_Datum == InSteamDriver.DirectionDatum.HMD)
					{
						// Any Direction_Datum value other than these three leaves dirctionSource
						// at its default 0.
						ObjKATInputConfig.dirctionSource = 2;
					}
					else if (InSteamDriver.Global_Config.Direction_Datum == InSteamDriver.DirectionDatum.Controller)
					{
						ObjKATInputConfig.dirctionSource = 1;
					}
					else if (InSteamDriver.Global_Config.Direction_Datum == InSteamDriver.DirectionDatum.HMD_Body)
					{
						ObjKATInputConfig.dirctionSource = 0;
					}

					// Convert.ToInt16 throws OverflowException for a level outside the short
					// range, which would leave the region locked with the struct unwritten.
					ObjKATInputConfig.vibrateLevel = Convert.ToInt16(HapticDriver.ObjHapticC2Model.Haptic_Module_by_VR_Controller_Level);
					// The same constant that RENRITRO_Haptics_CONFIG_ControllerVibration writes.
					ObjKATInputConfig.calibrationVibrate = 3;
					// The driver value runs inverted from the UI: UI 3 gives 7. A result of
					// exactly 0 becomes 0.01 so a zero is never sent.
					ObjKATInputConfig.sensorSensivity = 10 - MotionDriver.ObjControllerOptionsModel.SensorSensitivity;
					// Example: a SensorSensitivity of exactly 10 gives 0, which is replaced by
					// 0.01; a value of 4 gives 6.
					if (ObjKATInputConfig.sensorSensivity == 0)
					{
						ObjKATInputConfig.sensorSensivity = 0.01f;
					}
					ObjKATInputConfig.enableDoubleTriggerCalibration = MotionDriver.ObjControllerOptionsModel.EnableBothTriggerCalibration;
					ObjKATInputConfig.enableLongPressMenuCalibration = enableLongPressMenuCalibration;
					//写入服务端
					RENRITRO_INPUT_CONFIG.Write(ObjKATInputConfig);
					// The region lock is released before the next call, because
					// KAT_INPUT_CONFIG_inputs_hookMove takes the region lock itself.
					RENRITRO_INPUT_CONFIG.UnLockPtr();
					//写完之后立即激活
					KAT_INPUT_CONFIG_inputs_hookMove();
				}
				// The game config is rewritten in the same locked section, so a change to input
				// settings also refreshes the game-config region.
				if (RENRITROGameConfig_State != null)
				{
					RENRITROGameConfig_ToVR();
				}
			}
		}

        public static unsafe void RENRITRO_INPUT_CONFIG_Hand()
        {
            lock (objConfigToVR)
            {
                if (RENRITRO_INPUT_CONFIG != null)
                {
                    RENRITRO_INPUT_CONFIG.LockPtr();
                    //外部访问
                    RENRITROInputConfig* ptr = (RENRITROInputConfig*)RENRITRO_INPUT_CONFIG.Ptr();
                    RENRITRO_INPUT_CONFIG.UnLockPtr();
                }
            }
        }
        public static unsafe void KAT_INPUT_CONFIG_dirctionSource()
		{
			lock (objConfigToVR)
			{
				if (RENRITRO_INPUT_CONFIG != null)
				{
					// Writes one field through a raw pointer into the mapped region. Every other
					// field keeps whatever the region already held.
					RENRITRO_INPUT_CONFIG.LockPtr();
                    //外部访问
                    RENRITROInputConfig* ptr = (RENRITROInputConfig*)RENRITRO_INPUT_CONFIG.Ptr();
                    int dirctionSource = 0;
                    if (InSteamDriver.Global_Config.Direction_Datum == InSteamDriver.DirectionDatum.HMD)
                    {
                        dirctionSource = 2;
                    }
                    else if (InSteamDriver.Global_Config.Direction_Datum == InSteamDriver.DirectionDatum.Controller)
                    {
                        dirctionSource = 1;
                    }
                    else if (InSteamDriver.Global_Config.Direction_Datum == InSteamDriver.DirectionDatum.HMD_Body)
                    {
                        dirctionSource = 0;
                    }

                    // This overrides the branch result above, so dirctionSource is always written
                    // as 0 whatever Direction_Datum is.
                    dirctionSource = 0;
                    ptr->dirctionSource = dirctionSource;
                    RENRITRO_INPUT_CONFIG.UnLockPtr();
				}
			}
		}
		public static unsafe void RENRITRO_INPUT_CONFIG_sensorSensivity()
		{
			lock (objConfigToVR)
			{
				if (RENRITRO_INPUT_CONFIG != null)
				{
					RENRITRO_INPUT_CONFIG.LockPtr();
					//外部访问
					RENRITROInputConfig* ptr = (RENRITROInputConfig*)RENRITRO_INPUT_CONFIG.Ptr();
					// Same 0.01 substitution as INPUT_CONFIG_To_VR, applied in place through the
					// pointer.
					ptr->sensorSensivity = (10 - MotionDriver.ObjControllerOptionsModel.SensorSensitivity) == 0 ? 0.01f : (10 - MotionDriver.ObjControllerOptionsModel.SensorSensitivity);
					RENRITRO_INPUT_CONFIG.UnLockPtr();
				}
                // Runs even when the input region is null. DRIVER_CONFIG_To_VR has its own null
                // check and resends SmallActionMasking from the same SensorSensitivity.
                DRIVER_CONFIG_To_VR();
            }
		}
		public static void KAT_INPUT_CONFIG_inputs_hookMove()
        {
			lock (objConfigToVR)
			{
				if (RENRITRO_INPUT_CONFIG != null)
				{
					RENRITRO_INPUT_CONFIG.LockPtr();
					// Reads the current content and writes it straight back unchanged, so any
					// effect comes from the write itself, not from a changed field.
					RENRITROInputConfig ObjKATInputConfig = RENRITRO_INPUT_CONFIG.Read();
					RENRITRO_INPUT_CONFIG.Write(ObjKATInputConfig);
					RENRITRO_INPUT_CONFIG.UnLockPtr();
                }
			}
		}
        /// <summary>
        /// 保存
        /// </summary>
        public static void RENRITRO_INPUT_CONFIG_Jump_Source()
        {
            lock (objConfigToVR)
            {
                if (RENRITRO_INPUT_CONFIG != null)
                {
                    RENRITRO_INPUT_CONFIG.LockPtr();
                    // The same read-and-rewrite as KAT_INPUT_CONFIG_inputs_hookMove.
                    RENRITROInputConfig ObjKATInputConfig = RENRITRO_INPUT_CONFIG.Read();
                    RENRITRO_INPUT_CONFIG.Write(ObjKATInputConfig);
                    RENRITRO_INPUT_CONFIG.UnLockPtr();
                }
            }
        }
        /// <summary>
        /// 速度配比
        /// </summary>
        public static unsafe void RENRITRO_INPUT_CONFIG_MappingSpeed()
        {
			lock (objConfigToVR)
			{
				// The guard checks only KAT_DRIVER_CONFIG_SN, but KAT_INPUT_CONFIG is dereferenced
				// too; both come from InitKATSharedMemory, so it must have run first.
				if (RENRITRO_DRIVER_CONFIG_SN != null)
				{
					// Each region is locked on its own and released before the next one is taken,
					// so the two region locks are never held at the same time.
					RENRITRO_INPUT_CONFIG.LockPtr();
					//外部访问
					RENRITROInputConfig* ptr = (RENRITROInputConfig*)RENRITRO_INPUT_CONFIG.Ptr();
					// Computed once and written to both the input config and the SN driver config,
					// so the two always hold the same multiplier.
					float rawSpeedMul = 1f;
					if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
					{
						rawSpeedMul = MotionDriver.ObjControllerOptionsModel.Motion_Mapping_Speed + 0.01f;
					}
					else
					{
						rawSpeedMul = MotionDriver.ObjControllerOptionsModel.Motion_Mapping_Speed;
					}
					ptr->rawSpeedMul = rawSpeedMul;
					RENRITRO_INPUT_CONFIG?.UnLockPtr();
                    

                    RENRITRO_DRIVER_CONFIG_SN.LockPtr();
					RENRITRO_DRIVER_CONFIG_Model* ptr2 = (RENRITRO_DRIVER_CONFIG_Model*)RENRITRO_DRIVER_CONFIG_SN.Ptr();
					ptr2->RENRITROTreadMillConfig.speedMul = rawSpeedMul;
                    ptr2->RENRITROTreadMillConfig.speedMul = rawSpeedMul;
                    RENRITRO_DRIVER_CONFIG_SN.UnLockPtr();
                }
            }
        }

        public static unsafe void RENRITRO_INPUT_CONFIG_WalkingTriggerSensitivity()
        {
            lock (objConfigToVR)
            {
                if (RENRITRO_DRIVER_CONFIG_SN != null)
                {
                    // Writes the stored sensitivity as it is, without the 0..5 reset that
                    // DRIVER_CONFIG_To_VR applies to the walk_c2 family.
                    RENRITRO_DRIVER_CONFIG_SN.LockPtr();
                    RENRITRO_DRIVER_CONFIG_Model* ptr2 = (RENRITRO_DRIVER_CONFIG_Model*)RENRITRO_DRIVER_CONFIG_SN.Ptr();
                    ptr2->RENRITROTreadMillConfig.ForwardMovementSensitivity = MotionDriver.ObjControllerOptionsModel.Forward_Sensitivity;
                    RENRITRO_DRIVER_CONFIG_SN.UnLockPtr();
                }
            }
        }
		/// <summary>
		/// Haptics_CONFIG_ControllerVibration
		/// </summary>
		public static unsafe void RENRITRO_Haptics_CONFIG_ControllerVibration()
        {
			lock (objConfigToVR)
			{
				if (RENRITRO_INPUT_CONFIG != null)
				{
					RENRITRO_INPUT_CONFIG.LockPtr();
					//外部访问
					RENRITROInputConfig* ptr = (RENRITROInputConfig*)RENRITRO_INPUT_CONFIG.Ptr();
					// The same level conversion and fixed calibration constant as
					// INPUT_CONFIG_To_VR, applied in place without rebuilding the struct.
					ptr->vibrateLevel = Convert.ToInt16(HapticDriver.ObjHapticC2Model.Haptic_Module_by_VR_Controller_Level);
					ptr->calibrationVibrate = 3;
					RENRITRO_INPUT_CONFIG?.UnLockPtr();
				}
			}
		}
		/// <summary>
		/// KAT_Haptics_CONFIG_EnableVibration
		/// </summary>
		public static unsafe void RENRITRO_Haptics_CONFIG_EnableVibration()
        {
			lock (objConfigToVR)
			{
				if (RENRITRO_INPUT_CONFIG != null)
				{
					RENRITRO_INPUT_CONFIG.LockPtr();
					//外部访问
					RENRITROInputConfig* ptr = (RENRITROInputConfig*)RENRITRO_INPUT_CONFIG.Ptr();
					// Only enableVibration changes; the rest of the input config is left as it is.
					ptr->enableVibration = HapticDriver.ObjHapticC2Model.Haptic_Moudle_Enable;
					RENRITRO_INPUT_CONFIG?.UnLockPtr();
				}
			}
		}
		public static unsafe void DRIVER_CONFIG_SN_LateralMovement()
        {
			lock (objConfigToVR)
			{
				if (RENRITRO_DRIVER_CONFIG_SN != null)
				{
					RENRITRO_DRIVER_CONFIG_SN.LockPtr();
					RENRITRO_DRIVER_CONFIG_Model* ptr = (RENRITRO_DRIVER_CONFIG_Model*)RENRITRO_DRIVER_CONFIG_SN.Ptr();
					// Writes Lateral_Fun_Type as stored. On loco_s this can differ from
					// DRIVER_CONFIG_To_VR, which sends mode 2 whenever lateral movement is on, and
					// the next full DRIVER_CONFIG_To_VR call replaces this value.
					ptr->RENRITROTreadMillConfig.LateralMovement = MotionDriver.ObjControllerOptionsModel.Lateral_Fun;
					ptr->RENRITROTreadMillConfig.LateralMovementFun = MotionDriver.ObjControllerOptionsModel.Lateral_Fun_Type;
					RENRITRO_DRIVER_CONFIG_SN.UnLockPtr();
				}
			}
		}
		/// <summary>
		/// 横向行走扳机灵敏度
		/// </summary>
		public static unsafe void DRIVER_CONFIG_SN_LateralTriggerSensitivity()
        {
			lock (objConfigToVR)
			{
				if (RENRITRO_DRIVER_CONFIG_SN != null)
				{
					RENRITRO_DRIVER_CONFIG_SN.LockPtr();
					RENRITRO_DRIVER_CONFIG_Model* ptr = (RENRITRO_DRIVER_CONFIG_Model*)RENRITRO_DRIVER_CONFIG_SN.Ptr();
					// Like the other DRIVER_CONFIG_SN_* methods, this changes one treadmill field
					// in place and keeps the SN region locked only for that one store.
					ptr->RENRITROTreadMillConfig.LateralMovementSensitivity = MotionDriver.ObjControllerOptionsModel.Lateral_Sensitivity;

					RENRITRO_DRIVER_CONFIG_SN.UnLockPtr();
				}
			}
		}
		public static unsafe void DRIVER_CONFIG_SN_BackwardMovement()
        {
			lock (objConfigToVR)
			{
				if (RENRITRO_DRIVER_CONFIG_SN != null)
				{
					RENRITRO_DRIVER_CONFIG_SN.LockPtr();
					RENRITRO_DRIVER_CONFIG_Model* ptr = (RENRITRO_DRIVER_CONFIG_Model*)RENRITRO_DRIVER_CONFIG_SN.Ptr();
					ptr->RENRITROTreadMillConfig.BackwardMovement = MotionDriver.ObjControllerOptionsModel.Back_Fun;

					RENRITRO_DRIVER_CONFIG_SN.UnLockPtr();
				}
			}
		}
		public static unsafe void DRIVER_CONFIG_SN_BackwardTriggerSensitivity()
        {
			lock (objConfigToVR)
			{
				if (RENRITRO_DRIVER_CONFIG_SN != null)
				{
					RENRITRO_DRIVER_CONFIG_SN.LockPtr();
					RENRITRO_DRIVER_CONFIG_Model* ptr = (RENRITRO_DRIVER_CONFIG_Model*)RENRITRO_DRIVER_CONFIG_SN.Ptr();
					ptr->RENRITROTreadMillConfig.BackwardMovementSensitivity = MotionDriver.ObjControllerOptionsModel.Back_Sensitivity;

					RENRITRO_DRIVER_CONFIG_SN.UnLockPtr();
				}
			}
		}
		public static unsafe void DRIVER_CONFIG_SN_CruiseMovement()
        {
			lock (objConfigToVR)
			{
				if (RENRITRO_DRIVER_CONFIG_SN != null)
				{
					RENRITRO_DRIVER_CONFIG_SN.LockPtr();
					RENRITRO_DRIVER_CONFIG_Model* ptr = (RENRITRO_DRIVER_CONFIG_Model*)RENRITRO_DRIVER_CONFIG_SN.Ptr();
					ptr->RENRITROTreadMillConfig.CruiseMode = MotionDriver.ObjControllerOptionsModel.CCS_Fun;

					RENRITRO_DRIVER_CONFIG_SN.UnLockPtr();
				}
			}
		}
		public static unsafe void DRIVER_CONFIG_SN_CruiseSpeed()
        {
			lock (objConfigToVR)
			{
				if (RENRITRO_DRIVER_CONFIG_SN != null)
				{
					RENRITRO_DRIVER_CONFIG_SN.LockPtr();
					RENRITRO_DRIVER_CONFIG_Model* ptr = (RENRITRO_DRIVER_CONFIG_Model*)RENRITRO_DRIVER_CONFIG_SN.Ptr();
					ptr->RENRITROTreadMillConfig.CruiseSpeed = MotionDriver.ObjControllerOptionsModel.CruiseSpeed;

					RENRITRO_DRIVER_CONFIG_SN.UnLockPtr();
				}
			}
		}
		public static unsafe void DRIVER_CONFIG_SN_StepMode()
        {
			lock (objConfigToVR)
			{
				if (RENRITRO_DRIVER_CONFIG_SN != null)
				{
					RENRITRO_DRIVER_CONFIG_SN.LockPtr();
					RENRITRO_DRIVER_CONFIG_Model* ptr = (RENRITRO_DRIVER_CONFIG_Model*)RENRITRO_DRIVER_CONFIG_SN.Ptr();
					// StepMode is also written by DRIVER_CONFIG_SN_WalkonSpotMode from
					// Body_Driection, and by DRIVER_CONFIG_To_VR; whichever runs last decides the
					// value.
					ptr->RENRITROTreadMillConfig.StepMode = MotionDriver.ObjControllerOptionsModel.Mark_Fun;

					RENRITRO_DRIVER_CONFIG_SN.UnLockPtr();
				}
			}
		}
		public static unsafe void DRIVER_CONFIG_SN_CruiseTriggerSensitivity()
        {
			lock (objConfigToVR)
			{
				if (RENRITRO_DRIVER_CONFIG_SN != null)
				{
					RENRITRO_DRIVER_CONFIG_SN.LockPtr();
					RENRITRO_DRIVER_CONFIG_Model* ptr = (RENRITRO_DRIVER_CONFIG_Model*)RENRITRO_DRIVER_CONFIG_SN.Ptr();
					ptr->RENRITROTreadMillConfig.CruiseModeSensitivity = MotionDriver.ObjControllerOptionsModel.CCS_Sensitivity;

					RENRITRO_DRIVER_CONFIG_SN.UnLockPtr();
				}
			}
		}
		/// <summary>
		/// 原地行走模式
		/// </summary>
		public static unsafe void DRIVER_CONFIG_SN_WalkonSpotMode()
        {
			lock (objConfigToVR)
			{
				if (RENRITRO_DRIVER_CONFIG_SN != null)
				{
					RENRITRO_DRIVER_CONFIG_SN.LockPtr();
					RENRITRO_DRIVER_CONFIG_Model* ptr = (RENRITRO_DRIVER_CONFIG_Model*)RENRITRO_DRIVER_CONFIG_SN.Ptr();
					ptr->RENRITROTreadMillConfig.StepMode = MotionDriver.ObjControllerOptionsModel.Body_Driection;
					RENRITRO_DRIVER_CONFIG_SN.UnLockPtr();
				}
			}
		}
		/// <summary>
		/// 车辆数据写入到服务端
		/// </summary>
		public static void DRIVER_CONFIG_Vehicle()
        {
			
			lock (objConfigToVR)
			{
				if (KAT_Vehicle != null)
				{
					VehicleModel objvehicleModel = new VehicleModel();
					// comStaus, isDown and isPress come from VehicleUSBHelper, and the remaining
					// fields from SystemInfo.sittingModel.
					objvehicleModel.comStaus = VehicleUSBHelper.comStaus;
					objvehicleModel.isDown = VehicleUSBHelper.isDown;
					objvehicleModel.isPress = VehicleUSBHelper.isPress;
					objvehicleModel.vehicleHub = SystemInfo.sittingModel.VRCharSwitch;
					objvehicleModel.vehicleHubSpeed = SystemInfo.sittingModel.VehicleSpeed;
					// The enum is cast to its underlying int, so the numbering of VRCharSitting
					// must match what the reader of this region expects.
					objvehicleModel.vehicleHubType = (int)(SystemInfo.sittingModel.VRCharSitting);
					objvehicleModel.sitWalking = SystemInfo.sittingModel.SitWalking;
					objvehicleModel.sitWalkingSpeed = SystemInfo.sittingModel.SitWalkingSpeed;
					objvehicleModel.vehicleRRSimulation = SystemInfo.sittingModel.RRSimulation;
					objvehicleModel.quickDriveMode = SystemInfo.sittingModel.QuickDrive;

					// Writes without a LockPtr call; only objConfigToVR is held here.
					KAT_Vehicle.Write(objvehicleModel);
				}
			}
		}


		/// <summary>
		/// 最后一次矫正时间
		/// </summary>
		public static void LastCalibratiomDataUpdate(double lagtCalibrationFiredTime, float hmdRot)
		{
			// A read-modify-write that changes only the time and the yaw, so the calibration
			// arrays come back as they were read.
			if (lastCalibratiomData != null)
			{
				KATLastCalibratiomData lastCalibratiomDataTemp = lastCalibratiomData.Read();
				lastCalibratiomDataTemp.lagtCalibrationFiredTime = lagtCalibrationFiredTime;
				lastCalibratiomDataTemp.hmdRot = hmdRot;
				lastCalibratiomData.Write(lastCalibratiomDataTemp);
			}
		}
        /// <summary>
        /// 矫正
        /// </summary>
        public static unsafe void CheckCalibration(float headYaw,float bodyYaw)
        {
            // The large default means a missing region never counts as a recent calibration.
            double lospendtime = 999999;
            if (inputCalibration != null)
            {
                if (inputCalibration != null)
                {
                    inputCalibration.LockPtr();
                    //外部访问
                    KATInputCalibration* ptr = (KATInputCalibration*)inputCalibration.Ptr();
                    // Seconds since the Unix epoch in UTC; this is the same clock used by
                    // Calibration below.
                    double timepast = (DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
                    lospendtime = timepast - ptr->calibrateTime;
                    inputCalibration.UnLockPtr();
                }
                // The yaw offset is taken only within 80 ms of the calibration timestamp, i.e. for
                // the first poll after a calibration. The result is wrapped into [0, 360).
                if (lospendtime < 0.08f)
                {
                    // Example: headYaw 10 and bodyYaw 350 give -340, which is wrapped to 20.
                    // headYaw 350 and bodyYaw 10 give 340, which is kept.
                    yawCorrection = headYaw - bodyYaw;

                    if (yawCorrection >= 360)
                    {
                        yawCorrection -= 360;
                    }
                    else if (yawCorrection < 0)
                    {
                       yawCorrection += 360;
                    }
                }
            }
        }
        /// <summary>
        /// 设置矫正
        /// </summary>
        public static unsafe void Calibration()
        {
			if (inputCalibration != null)
			{
				// The last-calibration time is taken before the 60 ms sleep and calibrateTime
				// after it, so the two stored times differ by at least that sleep.
				double timepast = (DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
				LastCalibratiomDataUpdate(timepast, System_Info.HMD);
				// Lets the last-calibration record be written before the calibrate time is set, so
				// the driver sees the HMD yaw before it reacts to the new timestamp.
				Thread.Sleep(60);
				inputCalibration.LockPtr();
				//外部访问
				KATInputCalibration* ptr = (KATInputCalibration*)inputCalibration.Ptr();
				timepast = (DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
				ptr->calibrateTime = timepast;
				inputCalibration.UnLockPtr();
			}
		}
		public static unsafe void SittingHeightCalibration()
		{
			if (inputCalibration != null)
			{
				// Sets only the sitting timestamp; calibrateTime is left unchanged.
				inputCalibration.LockPtr();
				//外部访问
				KATInputCalibration* ptr = (KATInputCalibration*)inputCalibration.Ptr();
				double timepast = (DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
				ptr->sittingCalibrateTime = timepast;
				inputCalibration.UnLockPtr();
			}
		}
		/// <summary>
		/// Per-serial regions. InitRENRITROSharedMemory creates RENRITRO_INPUT_CONFIG and
		/// inputCalibration; the methods that use them check for null first.
		/// </summary>
		public static RENRITROSharedMemory<RENRITROInputConfig> RENRITRO_INPUT_CONFIG = null;
		public static RENRITROSharedMemory<KATInputCalibration> inputCalibration = null;
		public static RENRITROSharedMemory<KATLastCalibratiomData> lastCalibratiomData = null;
		/// <summary>
		/// Degrees in 0..359, set by CheckCalibration from the head and body yaw.
		/// </summary>
		public static float yawCorrection = 0f;
		#endregion
		public static RENRITRO_MemoryMap RENRITRO_WALKBASE_CALIBRATIONDATA = new RENRITRO_MemoryMap("KAT_WALKBASE_CALIBRATIONDATA", 1024);
		/// <summary>
		/// 12 bytes under Pack = 1: the float at offset 0 and the double at offset 4.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct RENRITROWalkBaseCalibrationData
		{
			public float yawCorrection;
			public double CalibratedBodyHeight;
		}

		/// <summary>
		/// 读取鞋垫硬件信息
		/// </summary>
		/// <returns></returns>
		public static bool MacVerify(byte[] mac)
		{
			// True only for a six-byte array with at least one nonzero byte. Null, any other
			// length, or six zero bytes give false.
			bool isTrue = false;
			if (mac != null)
			{
				if (mac.Length == 6)
				{
					if (mac[0] != 0)
					{
						isTrue = true;
					}
					else if (mac[1] != 0)
					{
						isTrue = true;
					}
					else if (mac[2] != 0)
					{
						isTrue = true;
					}
					else if (mac[3] != 0)
					{
						isTrue = true;
					}
					else if (mac[4] != 0)
					{
						isTrue = true;
					}
					else if (mac[5] != 0)
					{
						isTrue = true;
					}
				}
			}
			return isTrue;
		}

		/// <summary>
		/// 读取鞋垫硬件信息
		/// </summary>
		/// <returns></returns>
		public static bool MacVerify(byte[] obj,int j=9)
		{
			// A call with one argument binds to the overload without optional parameters, so j = 9
			// applies only when the second argument is written or the first overload cannot match.
			// Example: a 32-byte buffer checks indices 9 to 30.
			if (obj == null)
			{
				return false;
			}
			// Scans from index j (default 9) up to the second-to-last byte; the final byte is
			// never checked. A buffer of j+1 bytes or fewer gives false.
			for (int i=j; i< obj.Length - 1; i++)
			{
				if (obj[i]!=0)
				{
					return true;
				}
			}
			return false;
		}
		#region 内部写入--Driver作用

		/// <summary>
		/// 触觉配置
		/// </summary>
		public static RENRITROSharedMemory<HapticsModel> RENRITRO_Haptics_Config = new RENRITROSharedMemory<HapticsModel>("KAT_Haptics_Config");
		public static void DRIVER_CONFIG_Haptics()
		{
			lock (objConfigToVR)
			{
				// This region is created in the static initializer, so unlike the per-serial
				// regions it is written without a null check.
				RENRITRO_Haptics_Config.LockPtr();
				HapticsModel ObjKAT_Haptics_Model = new HapticsModel();
				ObjKAT_Haptics_Model.C2TriggerBySteps = HapticDriver.ObjHapticC2Model.Haptic_Module_by_Walk_Level;
				ObjKAT_Haptics_Model.HapticsMoudleEnable = HapticDriver.ObjHapticC2Model.Haptic_Moudle_Enable;
				RENRITRO_Haptics_Config.Write(ObjKAT_Haptics_Model);
				RENRITRO_Haptics_Config.UnLockPtr();
			}
		}

		#endregion

		#region 公共参考数据
		/// <summary>
		/// Created in the static initializer with a fixed name. RENRITRO_Recommand_State_ToVR
		/// writes it without a null check.
		/// </summary>
		public static RENRITROSharedMemory<RecommandState> KAT_Recommand_State = new RENRITROSharedMemory<RecommandState>("KAT_Recommand_State");
		/// <summary>
		/// 参考数据结构体
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct RecommandState
		{
			/// <summary>
			/// driver判断是否是激活操作，是激活操作进行刷新操作
			/// </summary>
			[MarshalAs(UnmanagedType.I1)]
			public bool Update;
			/// <summary>
			/// 摇杆参考数据
			/// true 开启
			/// false 关闭
			/// </summary>
			[MarshalAs(UnmanagedType.I1)]
			public bool ControllerRecommand;
			/// <summary>
			/// 游戏配置参考数据
			/// true 开启
			/// false 关闭
			/// </summary>
			[MarshalAs(UnmanagedType.I1)]
			public bool GameConfigRecommand;
			/// <summary>
			/// 坐姿参考数据
			/// true 开启
			/// false 关闭
			/// </summary>
			[MarshalAs(UnmanagedType.I1)]
			public bool SittingRecommand;
			/// <summary>
			/// 触觉参考数据
			/// true 开启
			/// false 关闭
			/// </summary>
			[MarshalAs(UnmanagedType.I1)]
			public bool HapticsRecommand;
		}

		/// <summary>
		/// 参考数据写入到KAT服务端
		/// </summary>
		public static unsafe void RENRITRO_Recommand_State_ToVR(bool isInit = false)
		{
			lock (objConfigToVR)
			{
				// Init writes a fresh struct; otherwise fields are updated in place. Both clear
				// Update.
				if (isInit)
				{
					KAT_Recommand_State.LockPtr();
					RecommandState ObjRecommandState = new RecommandState();
					// Both branches write Update as false; only the four follow-recommended flags
					// carry settings.
					ObjRecommandState.Update = false;
					ObjRecommandState.ControllerRecommand = MotionDriver.ObjControllerOptionsModel.Follow_Recommended_Settings;
					ObjRecommandState.GameConfigRecommand = InSteamDriver.Global_Config.Follow_Recommended_Settings;
					ObjRecommandState.SittingRecommand = SystemInfo.sittingModel.Follow_Recommended_Settings;
					ObjRecommandState.HapticsRecommand = HapticDriver.ObjHapticC2Model.Follow_Recommended_Settings;
					KAT_Recommand_State.Write(ObjRecommandState);
					KAT_Recommand_State.UnLockPtr();
				}
				else
				{
					KAT_Recommand_State.LockPtr();
					//外部访问
					RecommandState* ptr = (RecommandState*)KAT_Recommand_State.Ptr();
					// The pointer path changes only these five bytes and leaves the rest of the
					// region as it was.
					ptr->Update = false;
					ptr->ControllerRecommand = MotionDriver.ObjControllerOptionsModel.Follow_Recommended_Settings;
					ptr->GameConfigRecommand = InSteamDriver.Global_Config.Follow_Recommended_Settings;
					ptr->SittingRecommand = SystemInfo.sittingModel.Follow_Recommended_Settings;
					ptr->HapticsRecommand = HapticDriver.ObjHapticC2Model.Follow_Recommended_Settings;
					KAT_Recommand_State.UnLockPtr();
				}

			}
		}
		#endregion

		#region 游戏映射的数据
		/// <summary>
		/// 游戏前端和后台C++通信
		/// 此参数写完后会激活服务端
		/// device.dll收到激活信号
		///  触发可控区域计数
		/// </summary>
		public static RENRITROSharedMemory<RENRITROGameConfigExpansion> RENRITROGameConfig_State = null;
		/// <summary>
		/// 游戏全局映射数据
		/// </summary>
		public static RENRITROSharedMemory<RENRITROGameGlobalConfig> RENRITROGameGlobalConfig_State = null;
		/// <summary>
		/// Each per-setting entry point below rewrites the whole game-config struct, so changing
		/// one setting also resends all the others.
		/// </summary>
		public static void RENRITROGameConfig_Hand_ToVR()
		{
			RENRITROGameConfig_ToVR();
		}

		public static void KATGameConfig_DirctionSource_ToVR()
		{
			RENRITROGameConfig_ToVR();
		}

		public static void KATGameConfig_WalkTriggerSource_ToVR()
		{
			RENRITROGameConfig_ToVR();
		}
		public static void KATGameConfig_WalkSpeedType_ToVR()
		{
			RENRITROGameConfig_ToVR();
		}
		public static void KATGameConfig_SprintSource_ToVR()
		{
			RENRITROGameConfig_ToVR();
		}
		public static void KATGameConfig_JumpSource_ToVR()
		{
			RENRITROGameConfig_ToVR();
		}
		public static void KATGameConfig_DeadZone_ToVR()
		{
			RENRITROGameConfig_ToVR();
		}
		public static void KATGameConfig_ActiveZone_ToVR()
		{
			RENRITROGameConfig_ToVR();

		}
		public static void KATGameConfig_Curve_ToVR()
		{
			RENRITROGameConfig_ToVR();

		}
		public static void KATGameConfig_MaxSpeedinGame_ToVR()
		{
			RENRITROGameConfig_ToVR();

		}
		public static void DRIVER_CONFIG_SN_LeftHandedMode()
		{

			RENRITROGameConfig_ToVR();

		}
		public static void DRIVER_CONFIG_SN_OrlginalTrackpad()
		{

			RENRITROGameConfig_ToVR();

		}
		public static void DRIVER_CONFIG_SN_SprintMode()
		{

			RENRITROGameConfig_ToVR();

		}
		public static void DRIVER_CONFIG_SN_SprintThreshold()
		{

			RENRITROGameConfig_ToVR();

		}
		public static void DRIVER_CONFIG_SN_JumpMode()
		{

			RENRITROGameConfig_ToVR();

		}
		public static void DRIVER_CONFIG_SN_JumpThreshold()
		{

			RENRITROGameConfig_ToVR();

		}
		public static void DRIVER_CONFIG_SN_CurrentControllers()
		{

			RENRITROGameConfig_ToVR();

		}

		#endregion
		public static void RENRITROGameConfig_ToVR()
		{

			lock (objConfigToVR)
			{
				if (RENRITROGameConfig_State != null)
				{
					int dirctionSource = 0;
					if (InSteamDriver.Global_Config.Direction_Datum == InSteamDriver.DirectionDatum.HMD)
					{
						dirctionSource = 2;
					}
					else if (InSteamDriver.Global_Config.Direction_Datum == InSteamDriver.DirectionDatum.Controller)
					{
						dirctionSource = 1;
					}
					else if (InSteamDriver.Global_Config.Direction_Datum == InSteamDriver.DirectionDatum.HMD_Body)
					{
						dirctionSource = 0;
					}
					// Same override as in KAT_INPUT_CONFIG_dirctionSource: the direction source
					// sent is always 0.
					dirctionSource = 0;
					RENRITROGameConfig_State.LockPtr();
					RENRITROGameConfigExpansion ObjKATGameConfig_Model = new RENRITROGameConfigExpansion();
					// The enums are cast to their underlying ints, so their numbering must match
					// what the reader of this region expects.
					ObjKATGameConfig_Model.Hand = (int)(InSteamDriver.Global_Config.Mapping_Controller);
					ObjKATGameConfig_Model.DirctionSource = dirctionSource;
					ObjKATGameConfig_Model.WalkTriggerSource = (int)(InSteamDriver.Global_Config.Control_MethodTwo);
					ObjKATGameConfig_Model.WalkSpeedType = (int)(InSteamDriver.Global_Config.Walk_Speed_Type);
					ObjKATGameConfig_Model.SprintSource = (int)(InSteamDriver.Global_Config.Sprint_Source);
					ObjKATGameConfig_Model.JumpSource = (int)(InSteamDriver.Global_Config.Jump_Source);
					ObjKATGameConfig_Model.DeadZone = InSteamDriver.Global_Config.Dead_Zone;
					ObjKATGameConfig_Model.ActiveZone = InSteamDriver.Global_Config.Active_Zone;
					ObjKATGameConfig_Model.Curve = InSteamDriver.Global_Config.Curve;
					ObjKATGameConfig_Model.MaxSpeedInGame = InSteamDriver.Global_Config.Max_Speed_in_Game;
					ObjKATGameConfig_Model.LeftHandedMode = MotionDriver.ObjControllerOptionsModel.LeftHandedMode;
					ObjKATGameConfig_Model.OrlginalTrackpad = (int)MotionDriver.ObjControllerOptionsModel.OrlginalTrackpad;
					ObjKATGameConfig_Model.SprintMode = MotionDriver.ObjControllerOptionsModel.SprintMode;
					ObjKATGameConfig_Model.SprintThreshold = MotionDriver.ObjControllerOptionsModel.SprintThreshold;
					ObjKATGameConfig_Model.JumpMode = MotionDriver.ObjControllerOptionsModel.JumpMode;
					ObjKATGameConfig_Model.JumpThreshold = MotionDriver.ObjControllerOptionsModel.JumpThreshold;
					// Cut to 27 characters by the fixed-size field.
					ObjKATGameConfig_Model.CurrentControllers = InSteamDriver.Global_Config.Devices.RenameController;

					//外部访问--激活驱动
					RENRITROGameConfig_State.Write(ObjKATGameConfig_Model);
					RENRITROGameConfig_State.UnLockPtr();
				}
			}
		}
		public static void RENRITROGameGlobalConfig_ToVR()
		{
			lock (objConfigToVR)
			{
				if (RENRITROGameGlobalConfig_State != null)
				{
					// Only the left-handed flag is sent, taken from System_Info instead of the
					// per-game controller options.
					RENRITROGameGlobalConfig_State.LockPtr();
					RENRITROGameGlobalConfig ObjKATGameGlobalConfig_Model = new RENRITROGameGlobalConfig();
					ObjKATGameGlobalConfig_Model.LeftHandedMode = System_Info.Left_Handed_Mode;
					RENRITROGameGlobalConfig_State.Write(ObjKATGameGlobalConfig_Model);
					RENRITROGameGlobalConfig_State.UnLockPtr();
				}
			}
		}

		#region 配置相关


		/// <summary>
		/// KAT配置文件数据
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct RENRITROConfigurationFileInfo
		{
			/// <summary>
			/// 文件名
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
			public string FileName;
			/// <summary>
			/// 开启保存
			/// </summary>
			[MarshalAs(UnmanagedType.I1)]
			public bool SaveEnabled;
			/// <summary>
			/// 切换
			/// </summary>
			[MarshalAs(UnmanagedType.I1)]
			public bool Save;
			/// <summary>
			/// 恢复
			/// </summary>
			[MarshalAs(UnmanagedType.I1)]
			public bool Default;
			//0全局 1steam游戏 2custom游戏
			public int GameType;
			//游戏ID
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
			public string GameId;
			[MarshalAs(UnmanagedType.I1)]
			public bool GameConfigDefault;
		}
		public static RENRITROSharedMemory<RENRITROConfigurationFileInfo> RENRITROConfigurationFile_State = new RENRITROSharedMemory<RENRITROConfigurationFileInfo>("KAT_Configuration_File_Info");
		/// <summary>
		/// GameId stays null and GameType 0 until GetKATConfigurationFileInfo first runs.
		/// </summary>
		public static RENRITROConfigurationFileInfo renriTroConfigurationFileInfo = new RENRITROConfigurationFileInfo()
		{
			FileName = Games.defaultStr,
			SaveEnabled = false,
			Save = false,
			Default = false
		};
		public static void RENRITROConfigurationFileInfo_ToVR()
		{
			lock (objConfigToVR)
			{
				// Refreshes the static file info for the running game before copying it, so each
				// write reflects the current game.
				GetKATConfigurationFileInfo();
				if (RENRITROConfigurationFile_State != null)
				{
					RENRITROConfigurationFile_State.LockPtr();
					RENRITROConfigurationFileInfo ObjKATConfigurationFileInfo = new RENRITROConfigurationFileInfo();
					// The ?. does not catch a null name: null.Length == 0 is false, so a null
					// FileName is passed through as null.
					ObjKATConfigurationFileInfo.FileName = renriTroConfigurationFileInfo.FileName?.Length == 0 ? Games.defaultStr : renriTroConfigurationFileInfo.FileName;
					//是否开启保存
					ObjKATConfigurationFileInfo.SaveEnabled = false;
					ObjKATConfigurationFileInfo.Save = renriTroConfigurationFileInfo.Save;
					ObjKATConfigurationFileInfo.Default = renriTroConfigurationFileInfo.Default;
					ObjKATConfigurationFileInfo.GameType = renriTroConfigurationFileInfo.GameType;
					ObjKATConfigurationFileInfo.GameId = renriTroConfigurationFileInfo.GameId;
					ObjKATConfigurationFileInfo.GameConfigDefault = renriTroConfigurationFileInfo.GameConfigDefault;
					//外部访问--激活驱动
					RENRITROConfigurationFile_State.Write(ObjKATConfigurationFileInfo);
					RENRITROConfigurationFile_State.UnLockPtr();
				}
			}
		}

		public static void GetKATConfigurationFileInfo()
		{
			// The defaults describe the global profile with saving allowed. They are kept when a
			// game is running but no entry matches.
			string filename = Games.defaultStr;
			bool SaveEnabled = true;
			int gametype = 0;
			string gameid = string.Empty;
			// A running game is matched on Steam ID first, then on a custom game's exe name
			// compared case-insensitively without ".exe". SaveEnabled is false whenever the config
			// file is the default one or has no name.
			if (RunGameName?.Length > 0 || RunningGameId != 0)
			{
				if (System_Info.GameList != null && System_Info.GameList.SteamGame != null)
				{
					// Steam games are matched on the int RunningGameId, not on the RunGameId
					// string.
					var objSteam = System_Info.GameList.SteamGame.Find(x => x.ID == RunningGameId);
					// If nothing matches, the defaults from the top of the method are kept: the
					// default name, save enabled, game type 0 and an empty ID.
					if (objSteam != null)
					{
						// GetFileNameWithoutExtension returns null for a null path; the null
						// checks below and after the branches handle that.
						filename = Path.GetFileNameWithoutExtension(objSteam.GameConfigFile);
						if (filename == Games.defaultStr || filename == null || filename.Length == 0)
						{
							SaveEnabled = false;
						}
						else
						{
							SaveEnabled = true;
						}
						gametype = 1;
						gameid = objSteam.ID.ToString();
					}
					else
					{
						if (System_Info.GameList.CustomGame?.Count() > 0)
						{
							// Example: a custom entry whose path ends in Foo.exe and a RunGameName
							// of foo both reduce to foo and match.
							var objCustom = System_Info.GameList.CustomGame.Find(x => RunGameName != null && Path.GetFileName(x.Path).Replace(".exe", "").ToLower() == RunGameName.Replace(".exe", "").ToLower());
							if (objCustom != null)
							{
								filename = Path.GetFileNameWithoutExtension(objCustom.GameConfigFile);
								if (filename == Games.defaultStr || filename == null || filename.Length == 0)
								{
									SaveEnabled = false;
								}
								else
								{
									SaveEnabled = true;
								}
								gametype = 2;
								gameid = objCustom.ID.ToString();
							}
						}
					}
				}
			}
			else
			{
				if (System_Info.GameList != null)
				{
					// Without a running game, the default profile's file and ID are used with game
					// type 0.
					filename = Path.GetFileNameWithoutExtension(System_Info.GameList.Default.GameConfigFile);
					if (filename == Games.defaultStr || filename == null || filename.Length == 0)
					{
						SaveEnabled = false;
					}
					else
					{
						SaveEnabled = true;
					}
					gametype = 0;
					gameid = System_Info.GameList.Default.ID.ToString();
				}
			}
			// Guarantees a non-null name before it is stored.
			if (filename == null)
			{
				filename = Games.defaultStr;
			}
			// Save, Default and GameConfigDefault are not touched here; they keep whatever was
			// last assigned.
			renriTroConfigurationFileInfo.FileName = filename;
			renriTroConfigurationFileInfo.SaveEnabled = SaveEnabled;
			renriTroConfigurationFileInfo.GameId = gameid;
			renriTroConfigurationFileInfo.GameType = gametype;

		}
		#endregion
		/// <summary>
		/// 默认模式配置文件
		/// </summary>
		public static bool VR_Default = false;
		/// <summary>
		/// 游戏路径
		/// </summary>
		public static void T0_VR()
		{
			// Picks the running game's profile (Steam, then custom, then default). Controller and
			// haptic options come from the C2 set for the walk_c2 family, or from the Other set
			// otherwise. Every shared region is then pushed so the driver matches the new profile.
			if (RunGameName?.Length > 0 || RunningGameId != 0)
			{
				if (System_Info.GameList != null && System_Info.GameList.SteamGame != null)
				{
					var objSteam = System_Info.GameList.SteamGame.Find(x => x.ID == RunningGameId);
					if (objSteam != null)
					{
						InSteamDriver.Global_Config = objSteam.GlobalConfig;

						if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
						{
							//设备映射
							MotionDriver.ObjControllerOptionsModel = objSteam.ControllerOptions;
							//设备映射
							HapticDriver.ObjHapticC2Model = objSteam.HapticC2;
						}
						else
						{
							//设备映射
							MotionDriver.ObjControllerOptionsModel = objSteam.OtherControllerOptions;
							//设备映射
							HapticDriver.ObjHapticC2Model = objSteam.OtherHaptic;
						}

						SystemInfo.sittingModel = objSteam.Sitting;

                        // Only the name and ID updates take objConfigToVR; the settings
                        // assignments above run without it.
                        lock (objConfigToVR)
						{
							RunGameName = objSteam.Name;
							RunGameId = objSteam.ID.ToString();
						}

					}
					else
					{
						if (System_Info.GameList.CustomGame != null)
						{
							var objCustom = System_Info.GameList.CustomGame.Find(x => RunGameName != null && Path.GetFileName(x.Path).Replace(".exe", "").ToLower() == RunGameName.Replace(".exe", "").ToLower());
							if (objCustom != null)
							{
								InSteamDriver.Global_Config = objCustom.GlobalConfig;
								if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
								{
									//设备映射
									MotionDriver.ObjControllerOptionsModel = objCustom.ControllerOptions;
									//设备映射
									HapticDriver.ObjHapticC2Model = objCustom.HapticC2;
								}
								else
								{
									//设备映射
									MotionDriver.ObjControllerOptionsModel = objCustom.OtherControllerOptions;
									//设备映射
									HapticDriver.ObjHapticC2Model = objCustom.OtherHaptic;
								}
								SystemInfo.sittingModel = objCustom.Sitting;
								lock (objConfigToVR)
								{
									// For custom games RunGameName becomes the exe name without
									// .exe, which is the same reduced form used for matching.
									RunGameName = Path.GetFileName(objCustom.Path).Replace(".exe", "");
									RunGameId = objCustom.ID.ToString();
									applicationEvent.eventType = 3;
								}
							}
							else
							{
								//默认的模式
								InSteamDriver.Global_Config = System_Info.GameList.Default.GlobalConfig;
								if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
								{
									//设备映射
									MotionDriver.ObjControllerOptionsModel = System_Info.GameList.Default.ControllerOptions;
									//设备映射
									HapticDriver.ObjHapticC2Model = System_Info.GameList.Default.HapticC2;
								}
								else
								{
									//设备映射
									MotionDriver.ObjControllerOptionsModel = System_Info.GameList.Default.OtherControllerOptions;
									//设备映射
									HapticDriver.ObjHapticC2Model = System_Info.GameList.Default.OtherHaptic;
								}

								SystemInfo.sittingModel = System_Info.GameList.Default.Sitting;
								lock (objConfigToVR)
								{
									// RunGameName and RunGameId are reset, but RunningGameId is
									// not changed here. A nonzero RunningGameId still sends the
									// next call into the matching branch.
									RunGameName = string.Empty;
									RunGameId = "0";
                                }
							}
						}
						else
						{
							//默认的模式
							InSteamDriver.Global_Config = System_Info.GameList.Default.GlobalConfig;
							if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
							{
								//设备映射
								MotionDriver.ObjControllerOptionsModel = System_Info.GameList.Default.ControllerOptions;
								//设备映射
								HapticDriver.ObjHapticC2Model = System_Info.GameList.Default.HapticC2;
							}
							else
							{
								//设备映射
								MotionDriver.ObjControllerOptionsModel = System_Info.GameList.Default.OtherControllerOptions;
								//设备映射
								HapticDriver.ObjHapticC2Model = System_Info.GameList.Default.OtherHaptic;
							}

							SystemInfo.sittingModel = System_Info.GameList.Default.Sitting;
							lock (objConfigToVR)
							{
								RunGameName = string.Empty;
								RunGameId = "0";
							}
						}
					}
				}
				else
				{
					//默认的模式
					InSteamDriver.Global_Config = System_Info.GameList.Default.GlobalConfig;
					if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
					{
						//设备映射
						MotionDriver.ObjControllerOptionsModel = System_Info.GameList.Default.ControllerOptions;
						//设备映射
						HapticDriver.ObjHapticC2Model = System_Info.GameList.Default.HapticC2;
					}
					else
					{
						//设备映射
						MotionDriver.ObjControllerOptionsModel = System_Info.GameList.Default.OtherControllerOptions;
						//设备映射
						HapticDriver.ObjHapticC2Model = System_Info.GameList.Default.OtherHaptic;
					}
					SystemInfo.sittingModel = System_Info.GameList.Default.Sitting;
					lock (objConfigToVR)
					{
						RunGameName = string.Empty;
						RunGameId = "0";
					}
				}
				// In this branch INPUT_CONFIG_To_VR already calls KATGameConfig_ToVR, so the last
				// call writes the game config a second time; the order only changes which write
				// the driver sees last.
				DRIVER_CONFIG_To_VR();
				INPUT_CONFIG_To_VR();
				RENRITROConfigurationFileInfo_ToVR();
				RENRITRO_Recommand_State_ToVR(false);
				RENRITRO_Haptics_CONFIG_ControllerVibration();
				DRIVER_CONFIG_Vehicle();
				DRIVER_CONFIG_Haptics();
				RENRITROGameConfig_ToVR();
			}
			else
			{
				InSteamDriver.Global_Config = System_Info.GameList.Default.GlobalConfig;
				if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
				{
					//设备映射
					MotionDriver.ObjControllerOptionsModel = System_Info.GameList.Default.ControllerOptions;
					//设备映射
					HapticDriver.ObjHapticC2Model = System_Info.GameList.Default.HapticC2;
				}
				else
				{
					//设备映射
					MotionDriver.ObjControllerOptionsModel = System_Info.GameList.Default.OtherControllerOptions;
					//设备映射
					HapticDriver.ObjHapticC2Model = System_Info.GameList.Default.OtherHaptic;
				}
				SystemInfo.sittingModel = System_Info.GameList.Default.Sitting;
				DRIVER_CONFIG_To_VR();
				// In this branch the file info is written before the input config; the
				// running-game branch writes them in the other order.
				RENRITROConfigurationFileInfo_ToVR();
				INPUT_CONFIG_To_VR();
				RENRITRO_Recommand_State_ToVR(false);
				RENRITRO_Haptics_CONFIG_ControllerVibration();
				DRIVER_CONFIG_Vehicle();
				DRIVER_CONFIG_Haptics();
				RENRITROGameConfig_ToVR();
				lock (objConfigToVR)
				{
					RunGameName = string.Empty;
					RunGameId = "0";
				}
			}
		}
		#region 关闭震动
		/// <summary>
		/// 关闭震动
		/// </summary>
		public static void CloseVibration()
        {
            // 32-byte HID report; bytes 7 and 9 set the switch to off and the LED to 0. The report
            // is sent only when a device is selected.
            byte[] report = new byte[32];
            report[0] = 0x20;
            report[1] = 0x1F;
            report[2] = 85;
            report[3] = 170;

            report[4] = 0;//低位
            report[5] = 0;//高位

            report[6] = 160;
            report[7] = 0; //打开  关闭0
            report[8] = 2; //强度

            report[9] = 0;//LED亮度
            // The report is sent only when a serial is selected. report.Count() is the LINQ count
            // of the array, 32. The reply lands in outBuffer, which is not read afterwards.
            if (objPrisaVik.serialNumber?.Length > 0)
            {
                byte[] outBuffer = new byte[32];

                SendHIDCommand(objPrisaVik.serialNumber, report, report.Count(), outBuffer, outBuffer.Count());
            }
        }
        #endregion

        public static RENRITRO_MemoryMap KATProgramPath = new RENRITRO_MemoryMap("KATProgramPath", 1024);

        public static void RENRITROProgramPathWrite()
        {
            // Clears first so a shorter path does not leave bytes from an earlier, longer one.
            KATProgramPath.Map_Clear();
            // BaseDirectory is the application's base folder, normally with a trailing separator.
            KATProgramPath.Map_Write(AppDomain.CurrentDomain.BaseDirectory);
        }

        public static bool isDeviceListen = false;
        public static bool isDeviceBusy = false;
        /// <summary>
        /// Starts one day back, so the first GetDevices_Listen_Busy call always queries the device.
        /// </summary>
        public static DateTime Get_Listen_Busy_Time = DateTime.Now.AddDays(-1);
        public static void GetDevices_Listen_Busy(bool delay = true)
        {
            DateTime nowTime = DateTime.Now;
            TimeSpan ts = nowTime.Subtract(Get_Listen_Busy_Time);
            ts = ts.Duration();
            // Queries the device at most once every 3 seconds (in ComUtility.Second units) unless
            // delay is false.
            if (ts.TotalMilliseconds >= (ComUtility.Second * 3) || delay == false)
            {
                Get_Listen_Busy_Time = DateTime.Now;
                if (objPrisaVik.serialNumber?.Length > 0)
                {
                    // Two native calls per refresh. Without a selected serial both flags are set
                    // to false instead.
                    isDeviceListen = IsDeviceListen(objPrisaVik.serialNumber);
                    isDeviceBusy = IsDeviceBusy(objPrisaVik.serialNumber);
                }
                else
                {
                    isDeviceListen = false;
                    isDeviceBusy = false;
                }
            }
        }
        public static void StopListenDevice()
        {
            // If objPrisaVik's serial equals ListenSn, StopListen runs for it twice: once inside
            // StopLastListenDevice and once at the end of this method.
            if (objPrisaVik.serialNumber?.Length > 0)
            {
                StopLastListenDevice();
                TestConsoleLine(objPrisaVik.serialNumber + " StartListen");
                MasterProcesses masterProcesses = new MasterProcesses();
                masterProcesses.processes1 = 0;
                // processes1 = 0 clears the listening process ID in the master-process region
                // before the device is stopped.
                RENRITRO_DRIVER_MASTER_PROCESS.Unmanaged_Write<MasterProcesses>(masterProcesses);
                TestConsoleLine(objPrisaVik.serialNumber + " StopListen 2222");
                StopListen(objPrisaVik.serialNumber);
            }
        }
        /// <summary>
        /// 只在监听的状态下才初始化。
        /// </summary>
        public static void InitRENRITROSharedMemory()
        {
            //判断监听的数据是不是空的，只有不是空的情况才初始化通知server端。

            if (objPrisaVik.serialNumber?.Length > 0)
            {
                // Region names end with the serial number, so each treadmill has its own
                // driver-side blocks. They are recreated each time listening starts.
                inputCalibration = new RENRITROSharedMemory<KATInputCalibration>("KAT_CALIBRATIONDATA_" + objPrisaVik.serialNumber);
                RENRITRO_DRIVER_CONFIG_SN = new RENRITROSharedMemory<RENRITRO_DRIVER_CONFIG_Model>("KAT_DRIVER_CONFIG_" + objPrisaVik.serialNumber);
                RENRITROGameConfig_State = new RENRITROSharedMemory<RENRITROGameConfigExpansion>("KAT_Game_Config_Expansion_" + objPrisaVik.serialNumber);
                RENRITROGameGlobalConfig_State = new RENRITROSharedMemory<RENRITROGameGlobalConfig>("KAT_Game_Global_Config_" + objPrisaVik.serialNumber);
                RENRITRO_INPUT_CONFIG = new RENRITROSharedMemory<RENRITROInputConfig>("KAT_INPUT_CONFIG_" + objPrisaVik.serialNumber);
                KAT_DEVICE_CONNECTION = new RENRITRO_MemoryMap("KAT_DEVICE_CONNECTION_" + objPrisaVik.serialNumber, 1024);
            }
        }

        private static string ListenSn = String.Empty;
        public static bool firstStartStartListen = true;
        public static void StartListenDevice(bool isOnDeviceLost = false)
        {
            // Any earlier listen is stopped first so only one serial is listened to, then the
            // shared regions are set up for the new serial.
            StopListenDevice();
            if (objPrisaVik.serialNumber?.Length > 0)
            {
                //保存监听的SN 
                ListenSn = objPrisaVik.serialNumber;

                InitRENRITROSharedMemory();
               
                // Any KATHandlerWatcher processes are killed before the regions are written.
                // KillProcessesByName waits for each one to exit, so this call can block.
                KillProcessesByName("KATHandlerWatcher");

                //发送一次数据
                INPUT_CONFIG_To_VR();
                RENRITROConfigurationFileInfo_ToVR();
                DRIVER_CONFIG_To_VR();
                RENRITROGameConfig_ToVR();
                RENRITROGameGlobalConfig_ToVR();
                // The prime treadmill is set once before StartListen and once again after it.
                SetAsPrimeTreadMill(objPrisaVik.serialNumber);
                TestConsoleLine(objPrisaVik.serialNumber + " StartListen 1111");
                MasterProcesses masterProcesses = new MasterProcesses();
                // Records this process as the master, so the driver can tell which process owns
                // the listen.
                masterProcesses.processes1 = (uint)Process.GetCurrentProcess().Id;


                //写入监听的进程id
                RENRITRO_DRIVER_MASTER_PROCESS.Unmanaged_Write<MasterProcesses>(masterProcesses);


                //清理之前设备的通讯状态内容
                KAT_DEVICE_CONNECTION = null;

                Get_Listen_Busy_Time = DateTime.Now;
                // Set on trust before StartListen runs. GetDevices_Listen_Busy(false) replaces
                // them with the device's real answers about 600 ms later.
                isDeviceListen = true;
                isDeviceBusy = false;


                StartListen(objPrisaVik.serialNumber);

                // Cleared after the first successful start; nothing in this class sets it back to
                // true.
                firstStartStartListen = false;

                Get_Listen_Busy_Time = DateTime.Now;
                // The two sleeps block the caller for 600 ms in total.
                Thread.Sleep(100);
                // Prime treadmill is set again 100 ms after StartListen; the call before
                // StartListen is not relied on alone.
                SetAsPrimeTreadMill(objPrisaVik.serialNumber);

                Thread.Sleep(500);
                // false bypasses the 3-second throttle, so the flags are refreshed right away.
                GetDevices_Listen_Busy(false);
            }
        }
        /// <summary>
        /// 停止上一个停止通讯的检测数据。
        /// </summary>
        public static void StopLastListenDevice()
        {
            // Stopping is capped at 2 seconds. On timeout the task keeps running and ListenSn may
            // be cleared later.
            var task = Task.Run(() =>
            {
                // An empty ListenSn means nothing is being listened to, so the task does nothing.
                if (ListenSn?.Length > 0)
                {
                    TestConsoleLine(objPrisaVik.serialNumber + " StopLastListenDevice 3333");
                    StopListen(ListenSn);
                    ListenSn = string.Empty;
                }
            });
            // Wait returns false after 2 seconds without cancelling the task. If the task faulted,
            // Wait throws an AggregateException to the caller instead.
            if (!task.Wait(TimeSpan.FromSeconds(2)))
            {
                // 命令执行超时，可以在这里处理相关逻辑
                System.Console.WriteLine("HID命令超时");
                return;
            }

        }

        public static bool Dashboard_Exist(string name)
        {
            // Opens or creates the named mutex without taking ownership. isCreated is false when a
            // mutex with that name already exists, and disposing releases only this handle.
            bool isCreated;
            //创建mutex对象
            var mutex = new Mutex(false, name, out isCreated);
            mutex.Dispose();

            // True means another handle with that name was already open, so this call alone never
            // makes the name exist afterwards.
            return !isCreated; //当程序第一次创建mutex对象的时候isCreated返回true
        }
        public static void KillProcessesByName(string name)
        {
            // The name is given without an extension. Every matching process is killed in turn.
            Process[] processes = Process.GetProcessesByName(name);

            foreach (var process in processes)
            {
                try
                {
                    process.Kill();
                    // WaitForExit blocks until the process is gone. Failures such as access denied
                    // or an already exited process are logged per process and the loop continues.
                    process.WaitForExit();
                }
                catch (Exception ex)
                {
                    ComUtility.Gateway_Log?.WriteLog(LogFile.Steam, "无法结束进程" + name + ": " + ex.Message);
                }
            }
        }

        public static void GetDeviceStatus_Listen_Busy()
        {
            //重复20次找寻设备是否存在，不存在的情况下，不会通知蓝牙配对
            for (int i = 0; i < 20; i++)
            {
                // Each try may wait up to 5 seconds inside GetDeviceConnectionStatus, so 20 tries
                // can take well over the 2 seconds of sleeps alone. The loop returns as soon as a
                // serial has been selected.
                GetDeviceConnectionStatus();
                GetDevices_Listen_Busy(false);
                if (objPrisaVik.serialNumber?.Length > 0)
                {
                    return;
                }
                Thread.Sleep(100);
            }
        }

        public static void CloseRENRITROHeartRateOverlay()
        {
            // The check finds nothing to do when no overlay is running; KillProcessesByName also
            // handles an empty list on its own.
            if (Process.GetProcessesByName("KATArmViewOverlay").Length != 0)
            {
                KillProcessesByName("KATArmViewOverlay");
            }
        }
    }
}
#endregion
