/*
 * Each frame, rebuilds a list of found devices with name and serial number and shows it in this
 * object's Text component.
 */
using UnityEngine;
using UnityEngine.UI;

public class GetDevicesDemo : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        int devicCount = RENRITRONativeSDK.DeviceCount();
        string info = "Found " + devicCount + " Devices:\n";
        // With zero devices, only the header line is shown.
        for (uint i = 0; i < devicCount; ++i)
        {
            RENRITRONativeSDK.DeviceDescription desc = RENRITRONativeSDK.GetDevicesDesc(i);
            info += " DeviceName:" + desc.device + " SN:"+ desc.serialNumber +" \n";
        }
        GetComponent<Text>().text = info;
    }
}
