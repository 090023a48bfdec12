// Stand-in for the Unity OpenVR overlay toolkit (OVR_Handler, Unity_Overlay), which draws through the SteamVR runtime (not rebuilt): no runtime is connected and nothing is drawn.
using UnityEngine;

public class OVR_Handler
{
    /// <summary>
    /// Set once the toolkit has connected to the runtime, which never happens here.
    /// </summary>
    public static OVR_Handler instance;
    public bool OpenVRConnected;
}

public class Unity_Overlay : MonoBehaviour
{
    public enum OverlayTrackedDevice { RightHand, LeftHand }

    public bool isVisible;
    public float widthInMeters;
    public OverlayTrackedDevice deviceToTrack;
}
