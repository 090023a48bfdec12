/*
 * Runs the configuration window. On each physics step it polls the walk device, shows either the
 * waiting panel or the single device panel that matches the reported name, feeds that panel the
 * frame and then asks it to sync. It also holds the shared-memory handles that the panels read and
 * write. Some are bound to fixed names, while others are named after the prime device's serial,
 * which their properties reread on every access and use to rebind when it changes. Static flags
 * record the follow-recommended choice for each function tab, and the calibration button stamps a
 * time into the calibration block.
 */
using System.Diagnostics;
using UnityEngine;
using UnityEngine.UI;
using Valve.VR;
using RENRITRO_Helper;

public class RENRITROManager : MonoBehaviour {
    public GameObject WaitUI;
    public RENRITRODeviceUI C2UI;
    public RENRITRODeviceUI CUI;
    public RENRITRODeviceUI LocoSUI;
    public RENRITRODeviceUI MINIUI;

    public Button CalibrationBtn;
    public RENRITROCalibrationMask CalibrationMask;

    public Text currentGameText;

    public static RENRITRONativeSDK.TreadMillData renritroWalkStatus;

    /// <summary>
    /// Returns the first active panel in the order C2, C, LocoS, MINI, or null when none is active,
    /// as while waiting for a device.
    /// </summary>
    public RENRITRODeviceUI CurrentDeviceUI() {
        if (C2UI.isActiveAndEnabled) { return C2UI; }
        if (CUI.isActiveAndEnabled) { return CUI; }
        if (LocoSUI.isActiveAndEnabled) { return LocoSUI; }
        if (MINIUI.isActiveAndEnabled) { return MINIUI; }
        return null;
    }
    /// <summary>
    /// Chooses which static default flag to set from the label of the button that owns the
    /// currently-on function frame. A label other than the four listed leaves every flag unchanged.
    /// </summary>
    public void OnFollowRecommend(Toggle toggle) {
        RENRITRODeviceUI currentDeviceUI = CurrentDeviceUI();
        if (currentDeviceUI == null) { return; }
        if (currentDeviceUI.functionFrames.CurrentOn().transform.parent.GetComponent<RENRITROToggleButton>().text.text == "Controller") {
            controllerDefault = toggle.isOn;
        } else if (currentDeviceUI.functionFrames.CurrentOn().transform.parent.GetComponent<RENRITROToggleButton>().text.text == "Game Config") {
            configDefault = toggle.isOn;
        } else if (currentDeviceUI.functionFrames.CurrentOn().transform.parent.GetComponent<RENRITROToggleButton>().text.text == "Sitting") {
            sittingDefault = toggle.isOn;
        } else if (currentDeviceUI.functionFrames.CurrentOn().transform.parent.GetComponent<RENRITROToggleButton>().text.text == "Haptics") {
            hapticDefault = toggle.isOn;
        }
    }

    /// <summary>
    /// Builds a managed string from a null-terminated sbyte buffer, such as primeDevice.sn.
    /// </summary>
    private unsafe static string GetString(sbyte* sn) {
        return new string(sn);
    }

    protected static RENRITROSharedMemory<RENRITROGatewayStructures.RENRITRODriverConfig> _driverConfig = new RENRITROSharedMemory<RENRITROGatewayStructures.RENRITRODriverConfig>();
    /// <summary>
    /// Each access reads the prime device and builds the name from its serial. On first use it
    /// opens the block. If an open block has a different name, it closes and reopens it, so a
    /// changed serial rebinds the handle. For serial AB12, for example, the name is
    /// RENRITRO_DRIVER_CONFIG_AB12.
    /// </summary>
    public unsafe static RENRITROSharedMemory<RENRITROGatewayStructures.RENRITRODriverConfig> driverConfig {
        get {
            RENRITROGatewayStructures.RENRITROPrimeDevice primeDevice = vrPrimeDevice.Read();
            string targetName = "RENRITRO_DRIVER_CONFIG_" + GetString(primeDevice.sn);

            if (!_driverConfig.Ready()) {
                _driverConfig.Open(targetName);
            } else if (_driverConfig.memName != targetName) {
                _driverConfig.Close();
                _driverConfig.Open(targetName);
            }
            return _driverConfig;
        }
    }

    protected static RENRITROSharedMemory<RENRITROGatewayStructures.RENRITRODeviceEvent> _deviceEvent = new RENRITROSharedMemory<RENRITROGatewayStructures.RENRITRODeviceEvent>();
    /// <summary>
    /// Follows the same open-or-rebind rule as driverConfig, with the RENRITRO_DEVICE_EVENT_
    /// prefix.
    /// </summary>
    public unsafe static RENRITROSharedMemory<RENRITROGatewayStructures.RENRITRODeviceEvent> deviceEvent {
        get {
            RENRITROGatewayStructures.RENRITROPrimeDevice primeDevice = vrPrimeDevice.Read();
            string targetName = "RENRITRO_DEVICE_EVENT_" + GetString(primeDevice.sn);

            if (!_deviceEvent.Ready()) {
                _deviceEvent.Open(targetName);
            } else if (_deviceEvent.memName != targetName) {
                _deviceEvent.Close();
                _deviceEvent.Open(targetName);
            }
            return _deviceEvent;
        }
    }

    /// <summary>
    /// A public backing field: code that reads it directly skips the serial check the property
    /// performs.
    /// </summary>
    public static RENRITROSharedMemory<RENRITROGatewayStructures.RENRITROInputCalibration> _inputCalibration = new RENRITROSharedMemory<RENRITROGatewayStructures.RENRITROInputCalibration>();
    /// <summary>
    /// Follows the same open-or-rebind rule with the RENRITRO_CALIBRATIONDATA_ prefix. The
    /// calibration callback in Awake writes through this property.
    /// </summary>
    public unsafe static RENRITROSharedMemory<RENRITROGatewayStructures.RENRITROInputCalibration> inputCalibration {
        get {
            RENRITROGatewayStructures.RENRITROPrimeDevice primeDevice = vrPrimeDevice.Read();
            string targetName = "RENRITRO_CALIBRATIONDATA_" + GetString(primeDevice.sn);

            if (!_inputCalibration.Ready()) {
                _inputCalibration.Open(targetName);
            } else if (_inputCalibration.memName != targetName) {
                _inputCalibration.Close();
                _inputCalibration.Open(targetName);
            }
            return _inputCalibration;
        }
    }

    public static RENRITROSharedMemory<RENRITROGatewayStructures.RENRITROInputConfig> _inputConfig = new RENRITROSharedMemory<RENRITROGatewayStructures.RENRITROInputConfig>();
    /// <summary>
    /// Follows the same open-or-rebind rule with the RENRITRO_INPUT_CONFIG_ prefix.
    /// </summary>
    public unsafe static RENRITROSharedMemory<RENRITROGatewayStructures.RENRITROInputConfig> inputConfig {
        get {
            RENRITROGatewayStructures.RENRITROPrimeDevice primeDevice = vrPrimeDevice.Read();
            string targetName = "RENRITRO_INPUT_CONFIG_" + GetString(primeDevice.sn);

            if (!_inputConfig.Ready()) {
                _inputConfig.Open(targetName);
            } else if (_inputConfig.memName != targetName) {
                _inputConfig.Close();
                _inputConfig.Open(targetName);
            }
            return _inputConfig;
        }
    }

    /// <summary>
    /// The public backing field for extensionConfig. Using it directly skips the serial-based
    /// rebinding.
    /// </summary>
    public static RENRITROSharedMemory<RENRITROGatewayStructures.RENRITROInputExtension> inSteamConfig = new RENRITROSharedMemory<RENRITROGatewayStructures.RENRITROInputExtension>();
    public unsafe static RENRITROSharedMemory<RENRITROGatewayStructures.RENRITROInputExtension> extensionConfig {
        get {
            RENRITROGatewayStructures.RENRITROPrimeDevice primeDevice = vrPrimeDevice.Read();
            string targetName = "RENRITRO_Game_Config_Expansion_" + GetString(primeDevice.sn);

            if (!inSteamConfig.Ready()) {
                inSteamConfig.Open(targetName);
            } else if (inSteamConfig.memName != targetName) {
                inSteamConfig.Close();
                inSteamConfig.Open(targetName);
            }
            return inSteamConfig;
        }
    }

    /// <summary>
    /// These handles use fixed names, so they don't follow the prime device. vrPrimeDevice itself
    /// supplies the serial that every per-device property reads.
    /// </summary>
    public static RENRITROSharedMemory<RENRITROGatewayStructures.PRILELIOStatus> vrStatus = new RENRITROSharedMemory<RENRITROGatewayStructures.PRILELIOStatus>("RENRITRO_VR_STATUS");
    public static RENRITROSharedMemory<RENRITROGatewayStructures.RENRITROPrimeDevice> vrPrimeDevice = new RENRITROSharedMemory<RENRITROGatewayStructures.RENRITROPrimeDevice>("RENRITRO_PRIME_DEVICES");

    public static RENRITROSharedMemory<RENRITROGatewayStructures.VehicleModel> vehicleModelConfig = new RENRITROSharedMemory<RENRITROGatewayStructures.VehicleModel>("RENRITRO_Vehicle");
    public static RENRITROSharedMemory<RENRITROGatewayStructures.HapticsModel> hapticConfig = new RENRITROSharedMemory<RENRITROGatewayStructures.HapticsModel>("RENRITRO_Haptics_Config");
    public static RENRITROSharedMemory<RENRITROGatewayStructures.RENRITROProfileInfo> profileInfo = new RENRITROSharedMemory<RENRITROGatewayStructures.RENRITROProfileInfo>("RENRITRO_Configuration_File_Info");

    /// <summary>
    /// Returns "" when there is no OpenVR connection. Returns "SteamVR is Idle" when the scene
    /// process id is 0, or when looking up the process throws, for instance because it has exited.
    /// Otherwise it returns the process name.
    /// </summary>
    public static string GetCurrentGameExe() {
        if (OVR_Handler.instance == null || !OVR_Handler.instance.OpenVRConnected) { return ""; }
        uint currentGameProcessId = OpenVR.Applications.GetCurrentSceneProcessId();
        if (currentGameProcessId == 0) {
            return "SteamVR is Idle";
        }
        try {
            return Process.GetProcessById((int)currentGameProcessId).ProcessName;
        } catch (System.Exception) {
            return "SteamVR is Idle";
        }
    }

    /// <summary>
    /// Set by OnFollowRecommend, one flag per function tab. They are static, so every panel sees
    /// the same values.
    /// </summary>
    public static bool controllerDefault = false;
    public static bool configDefault = false;
    public static bool sittingDefault = false;
    public static bool hapticDefault = false;

    /// <summary>
    /// The button's listeners are cleared first so that only this handler runs on click. The
    /// handler opens the calibration mask and passes it a callback that writes the current native
    /// time into calibrateTime under the lock.
    /// </summary>
    private unsafe void Awake() {
        CalibrationBtn.onClick.RemoveAllListeners();
        CalibrationBtn.onClick.AddListener(() => { 
            CalibrationMask.Show(() => {
                inputCalibration.LockPtr();
                RENRITROGatewayStructures.RENRITROInputCalibration* inputCalibrationPtr = (RENRITROGatewayStructures.RENRITROInputCalibration*)inputCalibration.Ptr();
                inputCalibrationPtr->calibrateTime = ManagerHelper.NativeTime.CurrentTimeInSeconds();
                inputCalibration.UnLockPtr();
            });
        });
    }

    /// <summary>
    /// Runs on each physics step rather than each rendered frame, so the refresh rate follows the
    /// fixed timestep.
    /// </summary>
    void FixedUpdate() {
        currentGameText.text = "Current Scene: " + GetCurrentGameExe().ToUpper();


        // A shared static copy that the panels also read; for example, the C2 panel checks its
        // deviceName.
        renritroWalkStatus = RENRITRONativeSDK.GetWalkStatus("");
        // When disconnected, only the waiting panel shows and the calibration button is hidden.
        if (renritroWalkStatus.connected == false) {
            WaitUI.SetActive(true);
            C2UI.gameObject.SetActive(false);
            CUI.gameObject.SetActive(false);
            LocoSUI.gameObject.SetActive(false);
            MINIUI.gameObject.SetActive(false);
            CalibrationBtn.gameObject.SetActive(false);
        } else {
            CalibrationBtn.gameObject.SetActive(true);
            // The C2 panel matches by substring and the others by exact name. Any other connected
            // name falls through to the MINI panel.
            if (renritroWalkStatus.deviceName.Contains("PRILELIO Walk Coord2")) {
                WaitUI.SetActive(false);
                C2UI.gameObject.SetActive(true);
                CUI.gameObject.SetActive(false);
                LocoSUI.gameObject.SetActive(false);
                MINIUI.gameObject.SetActive(false);
            } else if (renritroWalkStatus.deviceName == "PRILELIO WALK C") {
                WaitUI.SetActive(false);
                C2UI.gameObject.SetActive(false);
                CUI.gameObject.SetActive(true);
                LocoSUI.gameObject.SetActive(false);
                MINIUI.gameObject.SetActive(false);
            } else if (renritroWalkStatus.deviceName == "PRILELIO LOCO S" || renritroWalkStatus.deviceName == "PRILELIO LOCO") {
                WaitUI.SetActive(false);
                C2UI.gameObject.SetActive(false);
                CUI.gameObject.SetActive(false);
                LocoSUI.gameObject.SetActive(true);
                MINIUI.gameObject.SetActive(false);
            } else {
                WaitUI.SetActive(false);
                C2UI.gameObject.SetActive(false);
                CUI.gameObject.SetActive(false);
                LocoSUI.gameObject.SetActive(false);
                MINIUI.gameObject.SetActive(true);
            }
        }
        // At most one panel is active, so at most one gets data. UpdateTreadMillData comes first
        // because OnSyncUI reads currentFrameTreadMillData.
        if (C2UI.gameObject.activeSelf) {
            C2UI.UpdateTreadMillData(renritroWalkStatus);
            C2UI.OnSyncUI();
        } else if (LocoSUI.gameObject.activeSelf) {
            LocoSUI.UpdateTreadMillData(renritroWalkStatus);
            LocoSUI.OnSyncUI();
        } else if (MINIUI.gameObject.activeSelf) {
            MINIUI.UpdateTreadMillData(renritroWalkStatus);
            MINIUI.OnSyncUI();
        } else if (CUI.gameObject.activeSelf) {
            CUI.UpdateTreadMillData(renritroWalkStatus);
            CUI.OnSyncUI();
        }
    }
}
