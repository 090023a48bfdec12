using UnityEngine;

/// <summary>
/// Icon of a vehicle hub state that only shows whether the state is on.
/// </summary>
public class KATVHReadOnlyItem : MonoBehaviour
{
    public bool isOn;
}
