// Stand-in for Valve.VR, the OpenVR binding of the SteamVR runtime (a host that is not rebuilt): it answers as when no headset and no runtime are present.
using System.Text;

namespace Valve.VR
{
    public enum EVRInitError { None, Init_HmdNotFound }
    public enum EVRApplicationType { VRApplication_Background }
    public enum ETrackedPropertyError { TrackedProp_Success, TrackedProp_InvalidDevice }
    public enum ETrackedDeviceProperty { Prop_ControllerType_String, Prop_ModelNumber_String }
    public enum ETrackedControllerRole { LeftHand, RightHand }

    public static class OpenVR
    {
        public const uint k_unTrackedDeviceIndex_Hmd = 0;
        public const uint k_unMaxTrackedDeviceCount = 64;
        public const uint k_unTrackedDeviceIndexInvalid = 0xFFFFFFFF;

        /// <summary>
        /// No runtime is running, so the start fails and no system is handed out.
        /// </summary>
        public static CVRSystem Init(ref EVRInitError peError, EVRApplicationType eApplicationType, string pchStartupInfo = "")
        {
            peError = EVRInitError.Init_HmdNotFound;
            return null;
        }

        public static CVRApplications Applications { get; } = new CVRApplications();
    }

    /// <summary>
    /// No device is tracked: every property read fails and no controller role has an index.
    /// </summary>
    public class CVRSystem
    {
        public uint GetStringTrackedDeviceProperty(uint unDeviceIndex, ETrackedDeviceProperty prop, StringBuilder pchValue, uint unBufferSize, ref ETrackedPropertyError pError)
        {
            pError = ETrackedPropertyError.TrackedProp_InvalidDevice;
            return 0;
        }

        public uint GetTrackedDeviceIndexForControllerRole(ETrackedControllerRole unDeviceType) => OpenVR.k_unTrackedDeviceIndexInvalid;
    }

    /// <summary>
    /// No scene application runs, so its process id is 0.
    /// </summary>
    public class CVRApplications
    {
        public uint GetCurrentSceneProcessId() => 0;
    }
}
