/*
 * Shows each foot's pitch and roll, or a disconnected label, on one device panel, and moves the
 * two foot radars from those angles. The data comes from the frame the manager stored just before
 * calling OnSyncUI.
 */
using UnityEngine;
using UnityEngine.UI;

public class RENRITROLocoSConfigUI : RENRITRODeviceUI {
    public Text leftFootPitch;
    public Text leftFootRoll;
    public Text rightFootPitch;
    public Text rightFootRoll;
    public KATUIFootRadar leftFootRadar;
    public KATUIFootRadar rightFootRadar;
    public Text leftFootDisconnected;
    public Text rightFootDisconnected;
    public override void OnSyncUI() {
        base.OnSyncUI();
        WalkCExtraData.extraInfo extra = WalkCExtraData.GetExtraInfoC(currentFrameTreadMillData);
        // Any status above zero counts as connected. The format "0" rounds to whole degrees, so
        // 12.6 prints "Pitch: 13°".
        if (extra.L_Status > 0) {
            leftFootPitch.gameObject.SetActive(true);
            leftFootRoll.gameObject.SetActive(true);
            leftFootDisconnected.gameObject.SetActive(false);
            leftFootPitch.text = "Pitch: " + extra.L_Pitch.ToString("0") + "°";
            leftFootRoll.text = "Roll: " + extra.L_Roll.ToString("0") + "°";
        } else {
            leftFootPitch.gameObject.SetActive(false);
            leftFootRoll.gameObject.SetActive(false);
            leftFootDisconnected.gameObject.SetActive(true);
        }

        if (extra.R_Status > 0) {
            rightFootPitch.gameObject.SetActive(true);
            rightFootRoll.gameObject.SetActive(true);
            rightFootDisconnected.gameObject.SetActive(false);
            rightFootPitch.text = "Pitch: " + extra.R_Pitch.ToString("0") + "°";
            rightFootRoll.text = "Roll: " + extra.R_Roll.ToString("0") + "°";
        } else {
            rightFootPitch.gameObject.SetActive(false);
            rightFootRoll.gameObject.SetActive(false);
            rightFootDisconnected.gameObject.SetActive(true);
        }

        // Angles map to radar coordinates at 45 degrees per unit. Roll 45 gives x 1, and pitch 45
        // gives z -1 because the sign of pitch is flipped.
        Vector3 leftUV = new Vector3(extra.L_Roll / 45, 0, -extra.L_Pitch / 45);
        Vector3 rightUV = new Vector3(extra.R_Roll / 45, 0, -extra.R_Pitch / 45);

        // The radar flag is true only for status 1, so a status of 2 shows the angles but passes
        // false.
        leftFootRadar.UpdateRadar(leftUV, extra.L_Status == 1);
        rightFootRadar.UpdateRadar(rightUV, extra.R_Status == 1);
    }
}
