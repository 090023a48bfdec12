using UnityEngine;

public class LoadSDK : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Any call into the native SDK at start-up loads it early; the returned status is
        // discarded.
        RENRITRONativeSDK.GetWalkStatus("");
    }
}
