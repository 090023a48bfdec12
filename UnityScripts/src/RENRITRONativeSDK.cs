using System.Runtime.InteropServices;
using UnityEngine;

/// <summary>
/// Calls into the native device SDK: the devices found, and the walk status of one device. The
/// layouts are Pack = 1 and must match the native side byte for byte.
/// </summary>
public class RENRITRONativeSDK
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DeviceDescription
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 63)]
        public string device;
        [MarshalAs(UnmanagedType.I1)]
        public bool isBusy;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string serialNumber;
        public int pid;
        public int vid;
        public short deviceType;
        public short deviceSource;
        public int hidUsage;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DeviceData
    {
        [MarshalAs(UnmanagedType.I1)]
        public bool btnPressed;
        [MarshalAs(UnmanagedType.I1)]
        public bool isBatteryCharging;
        public float batteryLevel;
        public byte firmwareVersion;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TreadMillData
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string deviceName;
        [MarshalAs(UnmanagedType.I1)]
        public bool connected;
        public double lastUpdateTimePoint;
        public Quaternion bodyRotationRaw;
        public Vector3 moveSpeed;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public DeviceData[] deviceDatas;
        /// <summary>
        /// Raw payload that WalkCExtraData and WalkC2ExtraData decode per device model.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public byte[] extraData;
    }

    const string DllName = "RENRITRONativeSDK.dll";

    [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int DeviceCount();

    [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
    static extern void GetDevicesDesc(out DeviceDescription desc, uint index);

    [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
    static extern void GetWalkStatus(out TreadMillData data, string sn);

    public static DeviceDescription GetDevicesDesc(uint index)
    {
        GetDevicesDesc(out DeviceDescription desc, index);
        return desc;
    }

    /// <summary>
    /// An empty serial number asks for the prime device.
    /// </summary>
    public static TreadMillData GetWalkStatus(string sn)
    {
        GetWalkStatus(out TreadMillData data, sn);
        return data;
    }
}
