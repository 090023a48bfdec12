using System.Runtime.InteropServices;
using UnityEngine;

/// <summary>
/// Decodes the extra data of the Walk C, LOCO and MINI models: the shared motion block, then the
/// status, pitch and roll of each foot sensor.
/// </summary>
public class WalkCExtraData
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct extraInfo
    {
        [MarshalAs(UnmanagedType.U1)]
        public bool isLeftGround;
        [MarshalAs(UnmanagedType.U1)]
        public bool isRightGround;
        [MarshalAs(UnmanagedType.U1)]
        public bool isLeftStatic;
        [MarshalAs(UnmanagedType.U1)]
        public bool isRightStatic;
        public int motionType;
        public int action;
        [MarshalAs(UnmanagedType.U1)]
        public bool isMoving;
        public int isForward;
        public double calorie;
        public Vector3 skatingSpeed;
        public Vector3 lFootSpeed;
        public Vector3 rFootSpeed;
        public int L_Status;
        public float L_Pitch;
        public float L_Roll;
        public int R_Status;
        public float R_Pitch;
        public float R_Roll;
    }

    public static extraInfo GetExtraInfoC(RENRITRONativeSDK.TreadMillData data)
    {
        GCHandle handle = GCHandle.Alloc(data.extraData, GCHandleType.Pinned);
        try
        {
            return (extraInfo)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(extraInfo));
        }
        finally
        {
            handle.Free();
        }
    }
}
