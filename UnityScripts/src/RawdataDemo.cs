/*
 * Each physics step, reads treadmill walk status and shows the device name, connection state, body
 * rotation and speed.
 */
using UnityEngine;
using UnityEngine.UI;

public class RawdataDemo : MonoBehaviour
{
    void FixedUpdate()
    {
        RENRITRONativeSDK.TreadMillData data = RENRITRONativeSDK.GetWalkStatus("");
        string info = "Device:" + data.deviceName + "\n";
        info += "    Connected:" + data.connected + "\n";
        // Rotation and speed are shown with four decimals.
        info += "    Body Rotation:"+ data.bodyRotationRaw.ToString("f4") + "\n";
        info += "    Speed:"+ data.moveSpeed.ToString("f4") + "\n";
        GetComponent<Text>().text = info;
    }
}
