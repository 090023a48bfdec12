/*
 * Sets the label to onText or offText from the toggle's state every frame, and in the editor too
 * because of ExecuteInEditMode.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Toggle))]
[ExecuteInEditMode]
public class RENRITROVehicleHubTrigger : MonoBehaviour
{
    public string onText;
    public string offText;

    public Text label;

    void Update()
    {
        Toggle t = GetComponent<Toggle>();
        if (t == null) { return; }

        if (t.isOn) {
            label.text = onText;
        } else {
            label.text = offText;
        }
    }
}
