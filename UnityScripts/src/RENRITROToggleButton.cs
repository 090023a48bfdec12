using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A tab: its label, and the content shown while its toggle, a child of this object, is on.
/// </summary>
public class RENRITROToggleButton : MonoBehaviour
{
    public Text text;
    public GameObject content;

    void Update()
    {
        Toggle toggle = GetComponentInChildren<Toggle>();
        if (content && toggle)
        {
            content.SetActive(toggle.isOn);
        }
    }
}
