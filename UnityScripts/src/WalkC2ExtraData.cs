using System.Runtime.InteropServices;
using UnityEngine;

/// <summary>
/// Decodes the extra data of the Walk C2 models: which foot is on the ground and the speed of
/// each foot. The block has no Pack = 1, so it is read with default alignment.
/// </summary>
public class WalkC2ExtraData
{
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
        public Vector3 skatingSpeed;
        public Vector3 lFootSpeed;
        public Vector3 rFootSpeed;
    }

    public static extraInfo GetExtraInfoC2(RENRITRONativeSDK.TreadMillData data)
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
