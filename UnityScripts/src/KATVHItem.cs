using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One vehicle form of the vehicle hub list, with the toggle that switches its trigger.
/// </summary>
public class KATVHItem : MonoBehaviour
{
    public Toggle vehicleTrigger;

    /// <summary>
    /// True while the hub is enabled and in vehicle mode.
    /// </summary>
    public static bool vehicleActived = false;
}
