/*
 * Shows both feet's pitch and roll and drives the foot radars for the MINI panel. There is no
 * disconnected state, so the texts update whatever the status.
 */
using UnityEngine;
using UnityEngine.UI;

public class RENRITROMiniSConfigUI : RENRITRODeviceUI {
    public Text lefFootPitch;
    public Text lefFootRoll;
    public Text rightFootPitch;
    public Text rightFootRoll;
    public KATUIFootRadar leftFootRadar;
    public KATUIFootRadar rightFootRadar;
    public override void OnSyncUI() {
        base.OnSyncUI();
        WalkCExtraData.extraInfo extra = WalkCExtraData.GetExtraInfoC(currentFrameTreadMillData);
        lefFootPitch.text = "Pitch: " + extra.L_Pitch.ToString("##0") + "°";
        lefFootRoll.text = "Roll: " + extra.L_Roll.ToString("##0") + "°";
        rightFootPitch.text = "Pitch: " + extra.R_Pitch.ToString("##0") + "°";
        rightFootRoll.text = "Roll: " + extra.R_Roll.ToString("##0") + "°";

        // Uses the same 45-degrees-per-unit mapping as the LocoS panel. The format "##0" prints
        // whole degrees with at least one digit.
        Vector3 leftUV = new Vector3(extra.L_Roll / 45, 0, -extra.L_Pitch / 45);
        Vector3 rightUV = new Vector3(extra.R_Roll / 45, 0, -extra.R_Pitch / 45);

        leftFootRadar.UpdateRadar(leftUV, extra.L_Status == 1);
        rightFootRadar.UpdateRadar(rightUV, extra.R_Status == 1);
    }
}
