using UnityEngine;

/// <summary>
/// Radar of one foot: the dot sits at the offset given in radar units (X across, Z forward) and
/// shows only while the foot is active.
/// </summary>
public class KATUIFootRadar : MonoBehaviour
{
    public Transform dot;
    public float radius = 1.0f;

    public void UpdateRadar(Vector3 uv, bool active)
    {
        dot.localPosition = new Vector3(uv.x * radius, uv.z * radius, 0);
        dot.gameObject.SetActive(active);
    }
}
