using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// Keeps one of its toggles on at a time and reports the index of the one the user turns on.
/// </summary>
public class RENRITROToggleGroup : MonoBehaviour
{
    public Toggle[] toggles = new Toggle[] { };

    public UnityEvent<int> onValueChanged = new UnityEvent<int>();

    public Toggle CurrentOn()
    {
        foreach (Toggle toggle in toggles)
        {
            if (toggle.isOn)
            {
                return toggle;
            }
        }
        return null;
    }

    /// <summary>
    /// Sets the selection without raising onValueChanged; an index outside the list is ignored.
    /// </summary>
    public void SetCurrentOn(int index)
    {
        if (index < 0 || toggles.Length <= index)
        {
            return;
        }
        for (int i = 0; i < toggles.Length; i++)
        {
            toggles[i].SetIsOnWithoutNotify(i == index);
        }
    }

    void Start()
    {
        for (int i = 0; i < toggles.Length; i++)
        {
            int index = i;
            toggles[i].onValueChanged.AddListener((bool on) =>
            {
                if (!on)
                {
                    return;
                }
                SetCurrentOn(index);
                onValueChanged.Invoke(index);
            });
        }
    }
}
