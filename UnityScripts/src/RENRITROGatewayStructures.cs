/*
 * Declares the byte layouts of the shared blocks as nested value types. PRILELIOStatus holds four
 * RENRITROVRHMDDevice blocks, and each of those is a ready flag, three TrackedDeviceData entries
 * and two ControllerComponentInfo entries. RENRITRODriverConfig joins the treadmill and tracker
 * settings, while none of the shown structs nests the input, haptics, vehicle or profile settings.
 * Every offset is the running sum of the widths before it, with no padding, so inserting, removing
 * or resizing a field shifts every later field for all readers.
 */
using System.Runtime.InteropServices;
using UnityEngine;

/// <summary>
/// Layouts of the shared memory blocks the driver and the Gateway also open. All are Pack = 1 with
/// one-byte bools and fixed byte strings, so the scripts can read them by value or write them
/// through a pointer, and both ways see the same bytes.
/// </summary>
public unsafe class RENRITROGatewayStructures
{
    /// <summary>
    /// Forty bytes: position takes 12, rotation takes 16 as four floats, and scale takes 12.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Transform
    {
        public Vector3 position;
        public Quaternion rotation;
        public Vector3 scale;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TrackedDeviceData
    {
        /// <summary>
        /// Indexing a fixed buffer is not bounds-checked, so readers must stay within these 64
        /// bytes. serialNumber follows at offset 64, and the flags start at 124.
        /// </summary>
        public fixed sbyte deviceName[64];
        public fixed sbyte serialNumber[60];
        /// <summary>
        /// The four one-byte flags fill offsets 124 to 127, which puts deviceId at 128. The whole
        /// struct is 128 + 4 + 40 + 12 + 12 + 8 = 204 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.I1)]
        public bool ready;
        [MarshalAs(UnmanagedType.I1)]
        public bool ready1;
        [MarshalAs(UnmanagedType.I1)]
        public bool ready2;
        [MarshalAs(UnmanagedType.I1)]
        public bool ready3;
        public int deviceId;
        public Transform transform;
        public Vector3 accel;
        public Vector3 angularAccel;
        public double updateTime;
    }

    /// <summary>
    /// rAxis holds five x, y pairs.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ControllerComponentInfo
    {
        public ulong ulButtonPressed;
        public ulong ulButtonTouched;
        /// <summary>
        /// Ten floats take 40 bytes after the two 8-byte words, so each ControllerComponentInfo is
        /// 56 bytes.
        /// </summary>
        public fixed float rAxis[10];
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct RENRITROVRHMDDevice
    {
        /// <summary>
        /// This flag is one byte, so hmdDevice starts at offset 1 and the block is 1 + 3 × 204 + 2
        /// × 56 = 725 bytes.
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
        /// <summary>
        /// Four 725-byte blocks sit back to back: openVRDevice at 0, oculusVRDevice at 725,
        /// openXRDevice at 1450 and openVRRawDevice at 2175, making 2900 bytes in all.
        /// </summary>
        public RENRITROVRHMDDevice openVRDevice;
        public RENRITROVRHMDDevice oculusVRDevice;
        public RENRITROVRHMDDevice openXRDevice;
        public RENRITROVRHMDDevice openVRRawDevice;
    }

    /// <summary>
    /// Serial number of the prime device; the per-device block names end with it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct RENRITROPrimeDevice
    {
        /// <summary>
        /// Thirteen bytes is the same width as DeviceDescription.serialNumber in RENRITRONativeSDK,
        /// whose ByValTStr leaves room for at most 12 characters plus a terminating zero.
        /// </summary>
        public fixed sbyte sn[13];
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct RENRITRODeviceEvent
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct RENRITROInputCalibration
    {
        public double calibrateTime;
        public double sittingCalibrateTime;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct RENRITROInputConfig
    {
        [MarshalAs(UnmanagedType.I1)]
        public bool enableHook;
        /// <summary>
        /// With Pack = 1 this float sits at offset 1, not 4. The whole struct is 22 bytes, and
        /// natural alignment would move every field after enableHook.
        /// </summary>
        public float rawSpeedMul;
        public short triggerdVibrateLevel;
        public short calibrationVibrate;
        public int dirctionSource;
        [MarshalAs(UnmanagedType.I1)]
        public bool enableVibration;
        public float sensorSensitivity;
        [MarshalAs(UnmanagedType.I1)]
        public bool enableDoubleTriggerCalibration;
        [MarshalAs(UnmanagedType.I1)]
        public bool enableLongPressMenuCalibration;
        [MarshalAs(UnmanagedType.I1)]
        public bool enableAutoCalibration;
        [MarshalAs(UnmanagedType.I1)]
        public bool dummyBoolConfig;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct RENRITROInputExtension
    {
        /// <summary>
        /// Nine ints take the first 36 bytes, so MaxSpeedInGame sits at 36. CurrentControllers
        /// begins at 55, and the struct totals 85 bytes.
        /// </summary>
        public int config_hand;
        public int DirctionSource;
        public int WalkTriggerSource;
        public int WalkSpeedType;
        public int SprintSource;
        public int JumpSource;
        public int DeadZone;
        public int ActiveZone;
        public int Curve;
        public float MaxSpeedInGame;
        [MarshalAs(UnmanagedType.I1)]
        public bool LeftHandedMode;
        public int OrlginalTrackpad;
        [MarshalAs(UnmanagedType.I1)]
        public bool SprintMode;
        public float SprintThreshold;
        [MarshalAs(UnmanagedType.I1)]
        public bool JumpMode;
        public int JumpThreshold;
        public fixed sbyte CurrentControllers[28];
        [MarshalAs(UnmanagedType.I1)]
        public bool BothTriggerCalibration;
        [MarshalAs(UnmanagedType.I1)]
        public bool FastBackward;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct RENRITROTreadMillConfig
    {
        [MarshalAs(UnmanagedType.I1)]
        public bool omniDirectional;
        public float speedMul;
        public int ForwardMovementSensitivity;
        [MarshalAs(UnmanagedType.I1)]
        public bool LateralMovement;
        public int LateralMovementFun;
        public int LateralMovementSensitivity;
        [MarshalAs(UnmanagedType.I1)]
        public bool BackwardMovement;
        public int BackwardMovementSensitivity;
        [MarshalAs(UnmanagedType.I1)]
        public bool CruiseMode;
        public int CruiseModeSensitivity;
        [MarshalAs(UnmanagedType.I1)]
        public bool BodyDirection;
        [MarshalAs(UnmanagedType.I1)]
        public bool StepMode;
        [MarshalAs(UnmanagedType.I1)]
        public bool SauctLockMode;
        public float CuriseSpeed;
        public int SmallActionMasking;
        public int StepModeSensitivity;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct RENRITROTrackerConfig
    {
        public float headToHipOffset;
        public float hipHeight;
        public float hipThighOffset;
        public float thighLength;
        public float thighsOffset;
        public float shankLength;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct RENRITRODriverConfig
    {
        /// <summary>
        /// The treadmill block is 43 bytes, so trackerConfig, six floats or 24 bytes, starts at
        /// offset 43, and the pair is 67 bytes.
        /// </summary>
        public RENRITROTreadMillConfig treadMillConfig;
        public RENRITROTrackerConfig trackerConfig;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct HapticsModel
    {
        /// <summary>
        /// HapticsMoudleEnable is the only one-byte field, at offset 4, so the four level ints
        /// start at 5 and the struct is 21 bytes.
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
    public struct VehicleModel
    {
        /// <summary>
        /// U1 here and I1 elsewhere both marshal a bool as one byte, so the layout rule is
        /// unchanged. This struct is 33 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.U1)]
        public bool comStaus;
        [MarshalAs(UnmanagedType.U1)]
        public bool isDown;
        [MarshalAs(UnmanagedType.U1)]
        public bool isPress;
        [MarshalAs(UnmanagedType.U1)]
        public bool vehicleHub;
        public float vehicleHubSpeed;
        public float vehicleRRSimulation;
        public int vehicleHubType;
        [MarshalAs(UnmanagedType.U1)]
        public bool sitWalking;
        public float sitWalkingSpeed;
        [MarshalAs(UnmanagedType.U1)]
        public bool vehicleTrigger;
        [MarshalAs(UnmanagedType.U1)]
        public bool quickDriveMode;
        public int ChairMode;
        [MarshalAs(UnmanagedType.U1)]
        public bool VehicleCruiseMode;
        [MarshalAs(UnmanagedType.U1)]
        public bool SittingHeightAdjustment;
        public float VehicleVibration;
    }

    /// <summary>
    /// Save, Default and GameConfigDefault are requests the reader of the block acts on.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct RENRITROProfileInfo
    {
        /// <summary>
        /// FileName fills offsets 0 to 63 and the three flags fill 64 to 66, so GameType sits at 67
        /// and GameId at 71, giving 136 bytes.
        /// </summary>
        public fixed sbyte FileName[64];
        [MarshalAs(UnmanagedType.I1)]
        public bool SaveEnabled;
        [MarshalAs(UnmanagedType.I1)]
        public bool Save;
        [MarshalAs(UnmanagedType.I1)]
        public bool Default;
        public int GameType;
        public fixed sbyte GameId[64];
        [MarshalAs(UnmanagedType.I1)]
        public bool GameConfigDefault;
    }
}
