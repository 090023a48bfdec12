/*
 * Reports whether XR management has finished initializing.
 */
using UnityEngine;

using UnityEngine.XR.Management;

public class KATXREnvHelper
{
    public static bool CheckXRReadyStatus()
    {
        // Returns false when the settings or manager are missing or initialization is incomplete,
        // and true only once it completes.
        if (XRGeneralSettings.Instance != null && XRGeneralSettings.Instance.Manager != null)
        {
            if (XRGeneralSettings.Instance.Manager.isInitializationComplete)
            {
                return true;
            }
            else
            {
                 return false;   
            }
        }
        else
        {
            return false;
        }
    }
}
