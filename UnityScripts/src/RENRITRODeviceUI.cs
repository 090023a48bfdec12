/*
 * Mirrors device settings held in the RENRITROManager structures into Unity UI widgets, and writes
 * the user's edits back into those structures. OnSyncUI reads each structure with Read() and fills
 * the texts, toggles, sliders and dropdowns. It also shows head and body yaw and calls SwitchGame
 * to show or hide rows for the profile's game ID. Start attaches listeners that each lock one
 * structure, write one field through its pointer and unlock it. Body yaw comes from the
 * TreadMillData last passed to UpdateTreadMillData, plus yawCorrection, which CheckCalibration
 * refreshes in the short window after a calibration time stamp.
 */
using static RENRITRONativeSDK;
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using ManagerHelper;

/// <summary>
/// Settings panel MonoBehaviour whose public fields hold its widgets. Widgets used behind `if (x)`
/// or `?.` may be left unassigned. Those used without a guard, such as headDirection, profileName,
/// btnDefault, the dropdown lists and deadZone, must be assigned or OnSyncUI and Start throw.
/// </summary>
public class RENRITRODeviceUI : MonoBehaviour
{
    /// <summary>
    /// Shows the HMD yaw in whole degrees with a degree sign.
    /// </summary>
    public Text headDirection;
    /// <summary>
    /// Shows the raw body yaw plus yawCorrection, wrapped below 360 and rounded to whole degrees.
    /// </summary>
    public Text bodyDirection;
    public RENRITROToggleGroup functionFrames;

    public Text profileName;
    public Button btnDefault;
    public Button btnSave;
    public Button btnLocalDefault;

    public Toggle tabSitting;
    public RENRITROToggleButton katGameConfigToogle;
    public GameObject katGameConfigTab;
    public GameObject katGameConfigTab_osc;
    public Toggle leftHandedMode;
    public RENRITRODropDownList originalTrackpad;
    public Toggle bothTriggerCalibration;
    public Slider mappingSpeed;
    public Slider walkAccuracy;
    public Toggle sprintMode;
    public Slider sprintThreshold;
    public Toggle jumpMode;
    public Slider jumpThreshold;
    public Toggle continueForward;
    public Toggle continueBackward;
    public Toggle continueStrafing;
    public Slider continueForwardSensivity;
    public Slider continueBackwardSensivity;
    public Slider continueStrafingSensivity;
    public Slider cruiseSpeed;
    public Slider sensorSensivity;
    public Slider smallActionMask;
    public RENRITRODropDownList walkController;
    public RENRITRODropDownList walkTriggerController;
    public RENRITRODropDownList walkSpeedType;
    public RENRITRODropDownList sprintTriggerAction;
    public RENRITRODropDownList jumpTriggerAction;
    public Slider deadZone;
    public Slider activeZone;
    public Slider curve;
    public Slider maxSpeedInGame;
    public Text labelCurrentController;
    public Toggle enableVibration;

    public VerticalLayoutGroup vibrationFrame;
    public Slider triggerByController;
    public Slider triggerByStep;

    /// <summary>
    /// Used by the jumpMode and continueForward listeners to show notices, so it must be assigned
    /// wherever those toggles can be switched on.
    /// </summary>
    public InfoMessageBox infoMessageBox;

    /// <summary>
    /// Latest treadmill sample stored by UpdateTreadMillData. OnSyncUI takes the body yaw from its
    /// bodyRotationRaw, so a sync before any update uses whatever value the field starts with.
    /// </summary>
    public TreadMillData currentFrameTreadMillData;

    /// <summary>
    /// Game ID whose layout SwitchGame last applied. Because it starts empty, the first sync with a
    /// non-empty ID applies a layout, while an empty ID from the profile matches and leaves the
    /// starting layout untouched.
    /// </summary>
    protected string currentGameID = "";

    /// <summary>
    /// Degrees added to the raw body yaw before display, kept in [0, 360) by CheckCalibration. It
    /// stays zero until a calibration is seen, so body yaw is shown raw until then.
    /// </summary>
    protected float yawCorrection = 0.0f;


    /// <summary>
    /// Only stores the sample. Nothing is read from it or shown until the next OnSyncUI.
    /// </summary>
    public void UpdateTreadMillData(TreadMillData data)
    {
        currentFrameTreadMillData = data;
    }

    /// <summary>
    /// Captures the head-minus-body yaw offset while the current time is less than 0.08 seconds
    /// past the time stamp in RENRITROManager.inputCalibration. OnSyncUI calls it on every sync, so
    /// the offset is taken again on each call inside that window. If no sync falls inside the
    /// window, the previous offset stays.
    /// </summary>
    public virtual unsafe void CheckCalibration(float headYaw, float bodyYaw)
    {
        // The lock is held only while the time stamp is read through the pointer. The elapsed time
        // is kept in a local so the lock is released before the comparison.
        RENRITROManager.inputCalibration.LockPtr();
        RENRITROGatewayStructures.RENRITROInputCalibration* pInputCalibration = (RENRITROGatewayStructures.RENRITROInputCalibration*)RENRITROManager.inputCalibration.Ptr();
        double sinceCalibration = NativeTime.CurrentTimeInSeconds() - pInputCalibration->calibrateTime;
        RENRITROManager.inputCalibration.UnLockPtr();
        // A negative elapsed time, where the time stamp lies ahead of the current time, also
        // passes this test.
        if (sinceCalibration < 0.08f)
        {
            // Unity Euler y values lie in [0, 360), so the difference lies in (-360, 360), and
            // adding 360 to a negative result folds it into [0, 360). Example: head 10 and body
            // 350 give -340, stored as 20. OnSyncUI then shows (350 + 20) % 360 = 10, matching the
            // head.
            yawCorrection = headYaw - bodyYaw;
            if (yawCorrection < 0)
            {
                yawCorrection = 360.0f + yawCorrection;
            }
        }
    }


    /// <summary>
    /// Shows or hides setting rows for the profile's game ID. The early return means the visibility
    /// work runs only when the ID changes, so calling this on every sync costs little. Each row is
    /// switched through its parent object, so its label goes with its control, while tabSitting is
    /// switched directly. katGameConfigToogle is used without a null check and must be assigned.
    /// </summary>
    protected void SwitchGame(string gameID)
    {
        if (currentGameID == gameID)
        {
            return;
        }
        // For this single ID, these rows are hidden: handedness, original trackpad, double-trigger
        // calibration, sprint, jump mode, the continue toggles and their sensitivities, the
        // sitting tab, vibration enable and trigger by controller. Mapping speed, walk accuracy,
        // jump threshold, sensor sensitivity, small action mask and trigger by step stay visible.
        if (gameID == "43810011")
        {
            leftHandedMode?.transform.parent.gameObject.SetActive(false);
            originalTrackpad?.transform.parent.gameObject.SetActive(false);
            bothTriggerCalibration?.transform.parent.gameObject.SetActive(false);
            mappingSpeed?.transform.parent.gameObject.SetActive(true);
            walkAccuracy?.transform.parent.gameObject.SetActive(true);
            sprintMode?.transform.parent.gameObject.SetActive(false);
            sprintThreshold?.transform.parent.gameObject.SetActive(false);
            jumpMode?.transform.parent.gameObject.SetActive(false);
            jumpThreshold?.transform.parent.gameObject.SetActive(true);
            continueForward?.transform.parent.gameObject.SetActive(false);
            continueBackward?.transform.parent.gameObject.SetActive(false);
            continueStrafing?.transform.parent.gameObject.SetActive(false);
            continueForwardSensivity?.transform.parent.gameObject.SetActive(false);
            continueBackwardSensivity?.transform.parent.gameObject.SetActive(false);
            continueStrafingSensivity?.transform.parent.gameObject.SetActive(false);
            sensorSensivity?.transform.parent.gameObject.SetActive(true);
            smallActionMask?.transform.parent.gameObject.SetActive(true);
            tabSitting?.gameObject.SetActive(false);
            // Points the toggle button at the alternative tab object. What the button does with
            // content is left to RENRITROToggleButton.
            katGameConfigToogle.content = katGameConfigTab_osc;
            enableVibration?.transform.parent.gameObject.SetActive(false);
            triggerByController?.transform.parent.gameObject.SetActive(false);
            triggerByStep?.transform.parent.gameObject.SetActive(true);
        }
        else
        {
            // Every other non-empty ID shows all rows this method manages and restores the
            // standard config tab. Rows not named here, such as cruise speed, the dropdowns and
            // dead zone, are never hidden by this method.
            leftHandedMode?.transform.parent.gameObject.SetActive(true);
            originalTrackpad?.transform.parent.gameObject.SetActive(true);
            bothTriggerCalibration?.transform.parent.gameObject.SetActive(true);
            mappingSpeed?.transform.parent.gameObject.SetActive(true);
            walkAccuracy?.transform.parent.gameObject.SetActive(true);
            sprintMode?.transform.parent.gameObject.SetActive(true);
            sprintThreshold?.transform.parent.gameObject.SetActive(true);
            jumpMode?.transform.parent.gameObject.SetActive(true);
            jumpThreshold?.transform.parent.gameObject.SetActive(true);
            continueForward?.transform.parent.gameObject.SetActive(true);
            continueBackward?.transform.parent.gameObject.SetActive(true);
            continueStrafing?.transform.parent.gameObject.SetActive(true);
            continueForwardSensivity?.transform.parent.gameObject.SetActive(true);
            continueBackwardSensivity?.transform.parent.gameObject.SetActive(true);
            continueStrafingSensivity?.transform.parent.gameObject.SetActive(true);
            sensorSensivity?.transform.parent.gameObject.SetActive(true);
            smallActionMask?.transform.parent.gameObject.SetActive(true);
            tabSitting?.gameObject.SetActive(true);
            katGameConfigToogle.content = katGameConfigTab;
            enableVibration?.transform.parent.gameObject.SetActive(true);
            triggerByController?.transform.parent.gameObject.SetActive(true);
            triggerByStep?.transform.parent.gameObject.SetActive(true);
        }
        // Recorded only after the layout is applied, so the early-return test compares against the
        // layout actually shown.
        currentGameID = gameID;

    }


    /// <summary>
    /// Pulls current values from the RENRITROManager structures into the widgets, reading each
    /// structure once per call into a local struct. Setting Slider.value or Toggle.isOn to a
    /// different value fires onValueChanged, so the listeners from Start write the values just read
    /// back into the structures. jumpMode and continueForward use SetIsOnWithoutNotify instead, so
    /// their listeners, which can open infoMessageBox, stay silent during a sync.
    /// </summary>
    public virtual unsafe void OnSyncUI()
    {
        RENRITROGatewayStructures.PRILELIOStatus vrDevices = RENRITROManager.vrStatus.Read();
        RENRITROGatewayStructures.HapticsModel hapticsModel = RENRITROManager.hapticConfig.Read();
        RENRITROGatewayStructures.RENRITROProfileInfo profileInfo = RENRITROManager.profileInfo.Read();

        // Head yaw is the HMD's rotation about the vertical axis, in degrees.
        float headYaw = vrDevices.openVRDevice.hmdDevice.transform.rotation.eulerAngles.y;

        float bodyYaw = currentFrameTreadMillData.bodyRotationRaw.eulerAngles.y;

        // The "0" format rounds to a whole number, so 359.6 prints as 360.
        headDirection.text = headYaw.ToString("0") + "°";
        float correctedBodyYaw = bodyYaw + yawCorrection;
        // The raw body yaw and the correction are each below 360, so their sum is below 720 and
        // one modulo brings it under 360. For example, 300 + 100 = 400 shows as 40.
        correctedBodyYaw %= 360.0f;
        bodyDirection.text = correctedBodyYaw.ToString("0") + "°";

        // Runs after both texts are set, so a newly captured correction appears from the next sync
        // on.
        CheckCalibration(headYaw, bodyYaw);

        if (enableVibration)
        {
            enableVibration.isOn = hapticsModel.HapticsMoudleEnable;
        }

        profileName.text = new string(profileInfo.FileName);
        // Passes the profile's game ID; SwitchGame acts only when it differs from the last one
        // applied.
        SwitchGame(new string(profileInfo.GameId));
        // Save stays clickable only while the profile reports SaveEnabled.
        btnSave.interactable = profileInfo.SaveEnabled;

        RENRITROGatewayStructures.RENRITRODriverConfig driverConfig = RENRITROManager.driverConfig.Read();
        RENRITROGatewayStructures.RENRITROInputExtension extensionConfig = RENRITROManager.extensionConfig.Read();
        RENRITROGatewayStructures.RENRITROInputConfig config = RENRITROManager.inputConfig.Read();


        leftHandedMode.isOn = extensionConfig.LeftHandedMode;
        originalTrackpad.value = extensionConfig.OrlginalTrackpad;

        bothTriggerCalibration.isOn = config.enableDoubleTriggerCalibration;
        // speedMul is shown unchanged, and the mappingSpeed listener writes the slider value back
        // as a float.
        mappingSpeed.value = driverConfig.treadMillConfig.speedMul;
        walkAccuracy.value = driverConfig.treadMillConfig.ForwardMovementSensitivity;

        sprintMode.isOn = extensionConfig.SprintMode;
        sprintThreshold.value = extensionConfig.SprintThreshold;

        // Loading without notify keeps a stored "on" value from showing the calibration notice
        // that the jumpMode listener shows.
        jumpMode.SetIsOnWithoutNotify(extensionConfig.JumpMode);
        jumpThreshold.value = (float)extensionConfig.JumpThreshold;

        if (continueForward)
        {
            // Without notify, a stored cruise mode does not trigger the walking-accuracy notice in
            // the continueForward listener.
            continueForward.SetIsOnWithoutNotify(driverConfig.treadMillConfig.CruiseMode);
        }
        if (continueForwardSensivity)
        {
            continueForwardSensivity.value = driverConfig.treadMillConfig.CruiseModeSensitivity;
        }

        if (continueBackward)
        {
            continueBackward.isOn = driverConfig.treadMillConfig.BackwardMovement;
        }
        if (continueBackwardSensivity)
        {
            continueBackwardSensivity.value = driverConfig.treadMillConfig.BackwardMovementSensitivity;
        }

        if (continueStrafing)
        {
            continueStrafing.isOn = driverConfig.treadMillConfig.LateralMovement;
        }
        if (continueStrafingSensivity)
        {
            continueStrafingSensivity.value = driverConfig.treadMillConfig.LateralMovementSensitivity;
        }

        if (cruiseSpeed)
        {
            cruiseSpeed.value = driverConfig.treadMillConfig.CuriseSpeed;
        }
        if (sensorSensivity)
        {
            // The slider shows 10 minus the stored sensitivity, and its listener writes 10 minus
            // the slider value back, so the two stay inverse. A stored 2.5 shows as 7.5.
            // smallActionMask reads the same field the same way.
            sensorSensivity.value = 10.0f - config.sensorSensitivity;
        }
        if (smallActionMask)
        {
            smallActionMask.value = 10.0f - config.sensorSensitivity;
        }

        // The smallActionMask listener stores 0.01 for any slider value at or above 9.99, so a
        // stored 0.01 reads back as about 9.99. A slider holding exactly 9.99 is moved to 10, and
        // that assignment calls the listener, which stores 0.01 again.
        if (smallActionMask && smallActionMask.value == 9.99f)
        {
            smallActionMask.value = 10.0f;
        }

        if (labelCurrentController)
            labelCurrentController.text = new string(extensionConfig.CurrentControllers);

        walkController.value = extensionConfig.config_hand;
        walkTriggerController.value = extensionConfig.WalkTriggerSource;
        walkSpeedType.value = extensionConfig.WalkSpeedType;
        sprintTriggerAction.value = extensionConfig.SprintSource;
        jumpTriggerAction.value = extensionConfig.JumpSource;
        // These integer extension fields are cast to float for the sliders. Their listeners
        // truncate back with (int), so a slider value of 3.7 is stored as 3.
        deadZone.value = (float)extensionConfig.DeadZone;
        activeZone.value = (float)extensionConfig.ActiveZone;
        curve.value = (float)extensionConfig.Curve;
        maxSpeedInGame.value = extensionConfig.MaxSpeedInGame;

        if (enableVibration)
        {
            enableVibration.isOn = hapticsModel.HapticsMoudleEnable;
        }
        // The level is shown directly; the triggerByController listener casts the slider value
        // back to short.
        if (triggerByController)
            triggerByController.value = config.triggerdVibrateLevel;

        if (triggerByStep)
            triggerByStep.value = hapticsModel.C2TriggerBySteps;
    }

    /// <summary>
    /// Clears runtime listeners on most widgets, then attaches one listener per widget. Each
    /// listener writes a single field. Every write takes the structure's lock, gets its pointer,
    /// writes, and releases the lock within the same callback, so no lock is held between frames.
    /// Widgets behind checks may be absent; the rest must be assigned.
    /// </summary>
    protected virtual unsafe void Start()
    {
        btnDefault.onClick.RemoveAllListeners();
        btnSave.onClick.RemoveAllListeners();
        btnLocalDefault.onClick.RemoveAllListeners();

        leftHandedMode.onValueChanged.RemoveAllListeners();
        originalTrackpad.onValueChanged.RemoveAllListeners();
        bothTriggerCalibration.onValueChanged.RemoveAllListeners();
        mappingSpeed.onValueChanged.RemoveAllListeners();
        walkAccuracy.onValueChanged.RemoveAllListeners();
        if (continueForward)
        {
            continueForward.onValueChanged.RemoveAllListeners();
        }

        if (cruiseSpeed)
        {
            cruiseSpeed.onValueChanged.RemoveAllListeners();
        }

        if (sensorSensivity)
        {
            sensorSensivity.onValueChanged.RemoveAllListeners();
        }

        if (smallActionMask)
        {
            smallActionMask.onValueChanged.RemoveAllListeners();
        }

        sprintMode.onValueChanged.RemoveAllListeners();

        sprintThreshold.onValueChanged.RemoveAllListeners();

        jumpMode.onValueChanged.RemoveAllListeners();

        jumpThreshold.onValueChanged.RemoveAllListeners();

        walkController.onValueChanged.RemoveAllListeners();
        walkTriggerController.onValueChanged.RemoveAllListeners();
        walkSpeedType.onValueChanged.RemoveAllListeners();
        sprintTriggerAction.onValueChanged.RemoveAllListeners();
        jumpTriggerAction.onValueChanged.RemoveAllListeners();
        deadZone.onValueChanged.RemoveAllListeners();
        activeZone.onValueChanged.RemoveAllListeners();
        curve.onValueChanged.RemoveAllListeners();
        maxSpeedInGame.onValueChanged.RemoveAllListeners();
        triggerByController?.onValueChanged.RemoveAllListeners();
        triggerByStep?.onValueChanged.RemoveAllListeners();

        btnDefault.onClick.AddListener(() =>
        {
            // Sets the Default request flag in the profile structure; nothing in this class clears
            // it. Go then runs on the button's RENRITROSuccessBtn, which must be on the same
            // GameObject, or GetComponent returns null and the call throws.
            RENRITROManager.profileInfo.LockPtr();
            RENRITROGatewayStructures.RENRITROProfileInfo* pProfileInfo = (RENRITROGatewayStructures.RENRITROProfileInfo*)RENRITROManager.profileInfo.Ptr();
            pProfileInfo->Default = true;
            RENRITROManager.profileInfo.UnLockPtr();

            btnDefault.GetComponent<RENRITROSuccessBtn>().Go();
        });

        btnSave.onClick.AddListener(() =>
        {
            // Same pattern as the default button, but it sets the Save flag.
            RENRITROManager.profileInfo.LockPtr();
            RENRITROGatewayStructures.RENRITROProfileInfo* pProfileInfo = (RENRITROGatewayStructures.RENRITROProfileInfo*)RENRITROManager.profileInfo.Ptr();
            pProfileInfo->Save = true;
            RENRITROManager.profileInfo.UnLockPtr();

            btnSave.GetComponent<RENRITROSuccessBtn>().Go() ;
        });

        btnLocalDefault.onClick.AddListener(() =>
        {
            // Same pattern again, setting GameConfigDefault, with the success component read from
            // btnLocalDefault.
            RENRITROManager.profileInfo.LockPtr();
            RENRITROGatewayStructures.RENRITROProfileInfo* pProfileInfo = (RENRITROGatewayStructures.RENRITROProfileInfo*)RENRITROManager.profileInfo.Ptr();
            pProfileInfo->GameConfigDefault = true;
            RENRITROManager.profileInfo.UnLockPtr();
            btnLocalDefault.GetComponent<RENRITROSuccessBtn>().Go();
        });

        leftHandedMode.onValueChanged.AddListener((bool b) =>
        {
            RENRITROManager.extensionConfig.LockPtr();
            RENRITROGatewayStructures.RENRITROInputExtension* pInputExtensions = (RENRITROGatewayStructures.RENRITROInputExtension*)RENRITROManager.extensionConfig.Ptr();
            pInputExtensions->LeftHandedMode = b;
            RENRITROManager.extensionConfig.UnLockPtr();
        });

        originalTrackpad.onValueChanged.AddListener((int i) =>
        {
            RENRITROManager.extensionConfig.LockPtr();
            RENRITROGatewayStructures.RENRITROInputExtension* pInputExtensions = (RENRITROGatewayStructures.RENRITROInputExtension*)RENRITROManager.extensionConfig.Ptr();
            // The dropdown's int value is stored unchanged.
            pInputExtensions->OrlginalTrackpad = i;
            RENRITROManager.extensionConfig.UnLockPtr();
        });

        bothTriggerCalibration.onValueChanged.AddListener((bool b) =>
        {
            RENRITROManager.inputConfig.LockPtr();
            RENRITROGatewayStructures.RENRITROInputConfig* pInputConfig = (RENRITROGatewayStructures.RENRITROInputConfig*)RENRITROManager.inputConfig.Ptr();
            pInputConfig->enableDoubleTriggerCalibration = b;
            RENRITROManager.inputConfig.UnLockPtr();
        });

        mappingSpeed.onValueChanged.AddListener((float f) =>
        {
            RENRITROManager.driverConfig.LockPtr();
            RENRITROGatewayStructures.RENRITRODriverConfig* pDriverConfig = (RENRITROGatewayStructures.RENRITRODriverConfig*)RENRITROManager.driverConfig.Ptr();
            pDriverConfig->treadMillConfig.speedMul = f;
            RENRITROManager.driverConfig.UnLockPtr();
        });

        walkAccuracy.onValueChanged.AddListener((float f) =>
        {
            RENRITROManager.driverConfig.LockPtr();
            RENRITROGatewayStructures.RENRITRODriverConfig* pDriverConfig = (RENRITROGatewayStructures.RENRITRODriverConfig*)RENRITROManager.driverConfig.Ptr();
            // The cast truncates toward zero, so a slider value of 4.9 is stored as 4.
            pDriverConfig->treadMillConfig.ForwardMovementSensitivity = (int)f;
            RENRITROManager.driverConfig.UnLockPtr();
        });

        if (sensorSensivity)
        {
            sensorSensivity.onValueChanged.AddListener((float f) =>
            {
                RENRITROManager.inputConfig.LockPtr();
                RENRITROGatewayStructures.RENRITROInputConfig* pInputConfig = (RENRITROGatewayStructures.RENRITROInputConfig*)RENRITROManager.inputConfig.Ptr();
                // This is the inverse of the mapping in OnSyncUI: a slider value of 7.5 stores
                // 2.5.
                pInputConfig->sensorSensitivity = 10.0f - f;
                RENRITROManager.inputConfig.UnLockPtr();
            });
        }
        if (smallActionMask)
        {
            smallActionMask.onValueChanged.AddListener((float f) =>
            {
                RENRITROManager.inputConfig.LockPtr();
                RENRITROGatewayStructures.RENRITROInputConfig* pInputConfig = (RENRITROGatewayStructures.RENRITROInputConfig*)RENRITROManager.inputConfig.Ptr();
                // At the slider's top, 10 - f would store 0, so this threshold stores 0.01 and
                // keeps the stored value above zero. A slider value of 9.995 also stores 0.01
                // rather than 0.005.
                if (f >= 9.99f)
                {
                    pInputConfig->sensorSensitivity = 0.01f;
                }
                else
                {
                    pInputConfig->sensorSensitivity = 10.0f - f;
                }
                RENRITROManager.inputConfig.UnLockPtr();
            });
        }

        sprintMode.onValueChanged.AddListener((bool b) =>
        {
            RENRITROManager.extensionConfig.LockPtr();
            RENRITROGatewayStructures.RENRITROInputExtension* pInputExtensions = (RENRITROGatewayStructures.RENRITROInputExtension*)RENRITROManager.extensionConfig.Ptr();
            pInputExtensions->SprintMode = b;
            RENRITROManager.extensionConfig.UnLockPtr();
        });

        sprintThreshold.onValueChanged.AddListener((float f) =>
        {
            RENRITROManager.extensionConfig.LockPtr();
            RENRITROGatewayStructures.RENRITROInputExtension* pInputExtensions = (RENRITROGatewayStructures.RENRITROInputExtension*)RENRITROManager.extensionConfig.Ptr();
            pInputExtensions->SprintThreshold = f;
            RENRITROManager.extensionConfig.UnLockPtr();
        });

        jumpMode.onValueChanged.AddListener((bool b) =>
        {
            // The notice appears only when jump mode is switched on, and it is shown before the
            // config is written.
            if (b)
            {
                infoMessageBox.Show("Notice:Calibrate every time entering a game or any time if the walking direction, jump status or vibration is incorrect.");
            }

            RENRITROManager.extensionConfig.LockPtr();
            RENRITROGatewayStructures.RENRITROInputExtension* pInputExtensions = (RENRITROGatewayStructures.RENRITROInputExtension*)RENRITROManager.extensionConfig.Ptr();
            pInputExtensions->JumpMode = b;
            RENRITROManager.extensionConfig.UnLockPtr();
        });

        jumpThreshold.onValueChanged.AddListener((float f) =>
        {
            RENRITROManager.extensionConfig.LockPtr();
            RENRITROGatewayStructures.RENRITROInputExtension* pInputExtensions = (RENRITROGatewayStructures.RENRITROInputExtension*)RENRITROManager.extensionConfig.Ptr();
            // Truncated to int, so a threshold slider value of 2.6 is stored as 2.
            pInputExtensions->JumpThreshold = (int)f;
            RENRITROManager.extensionConfig.UnLockPtr();
        });

        if (continueForward)
        {
            continueForward.onValueChanged.AddListener((bool b) =>
            {
                // The notice appears only when enabling cruise mode and the device name in
                // renritroWalkStatus contains the given model string. The config is written in
                // either case.
                if (b && RENRITROManager.renritroWalkStatus.deviceName.Contains("PRILELIO Walk Coord2"))
                {
                    infoMessageBox.Show("Notice: Walking Accuracy has been disabled!");
                }
                RENRITROManager.driverConfig.LockPtr();
                RENRITROGatewayStructures.RENRITRODriverConfig* pDriverConfig = (RENRITROGatewayStructures.RENRITRODriverConfig*)RENRITROManager.driverConfig.Ptr();
                pDriverConfig->treadMillConfig.CruiseMode = b;
                RENRITROManager.driverConfig.UnLockPtr();
            });
        }

        if (continueBackward)
        {
            continueBackward.onValueChanged.AddListener((bool b) =>
            {
                RENRITROManager.driverConfig.LockPtr();
                RENRITROGatewayStructures.RENRITRODriverConfig* pDriverConfig = (RENRITROGatewayStructures.RENRITRODriverConfig*)RENRITROManager.driverConfig.Ptr();
                pDriverConfig->treadMillConfig.BackwardMovement = b;
                RENRITROManager.driverConfig.UnLockPtr();
            });
        }

        if (continueStrafing)
        {
            continueStrafing.onValueChanged.AddListener((bool b) =>
            {
                RENRITROManager.driverConfig.LockPtr();
                RENRITROGatewayStructures.RENRITRODriverConfig* pDriverConfig = (RENRITROGatewayStructures.RENRITRODriverConfig*)RENRITROManager.driverConfig.Ptr();
                pDriverConfig->treadMillConfig.LateralMovement = b;
                RENRITROManager.driverConfig.UnLockPtr();
            });
        }
        if (continueForwardSensivity)
        {
            continueForwardSensivity.onValueChanged.AddListener((float f) =>
            {
                RENRITROManager.driverConfig.LockPtr();
                RENRITROGatewayStructures.RENRITRODriverConfig* pDriverConfig = (RENRITROGatewayStructures.RENRITRODriverConfig*)RENRITROManager.driverConfig.Ptr();
                // The three continue sensitivities are stored truncated to int, unlike cruise
                // speed, which is stored as a float.
                pDriverConfig->treadMillConfig.CruiseModeSensitivity = (int)f;
                RENRITROManager.driverConfig.UnLockPtr();
            });
        }

        if (continueBackwardSensivity)
        {
            continueBackwardSensivity.onValueChanged.AddListener((float f) =>
            {
                RENRITROManager.driverConfig.LockPtr();
                RENRITROGatewayStructures.RENRITRODriverConfig* pDriverConfig = (RENRITROGatewayStructures.RENRITRODriverConfig*)RENRITROManager.driverConfig.Ptr();
                pDriverConfig->treadMillConfig.BackwardMovementSensitivity = (int)f;
                RENRITROManager.driverConfig.UnLockPtr();
            });
        }

        if (continueStrafingSensivity)
        {
            continueStrafingSensivity.onValueChanged.AddListener((float f) =>
            {
                RENRITROManager.driverConfig.LockPtr();
                RENRITROGatewayStructures.RENRITRODriverConfig* pDriverConfig = (RENRITROGatewayStructures.RENRITRODriverConfig*)RENRITROManager.driverConfig.Ptr();
                pDriverConfig->treadMillConfig.LateralMovementSensitivity = (int)f;
                RENRITROManager.driverConfig.UnLockPtr();
            });
        }

        if (cruiseSpeed)
        {
            cruiseSpeed.onValueChanged.AddListener((float f) =>
            {
                RENRITROManager.driverConfig.LockPtr();
                RENRITROGatewayStructures.RENRITRODriverConfig* pDriverConfig = (RENRITROGatewayStructures.RENRITRODriverConfig*)RENRITROManager.driverConfig.Ptr();
                pDriverConfig->treadMillConfig.CuriseSpeed = f;
                RENRITROManager.driverConfig.UnLockPtr();
            });
        }

        // The dropdown listeners here store the selected int value unchanged in the extension
        // structure.
        walkController.onValueChanged.AddListener((int i) =>
        {
            RENRITROManager.driverConfig.LockPtr();
            RENRITROGatewayStructures.RENRITROInputExtension* pInputExtensions = (RENRITROGatewayStructures.RENRITROInputExtension*)RENRITROManager.extensionConfig.Ptr();
            pInputExtensions->config_hand = i;
            RENRITROManager.driverConfig.UnLockPtr();
        });

        walkTriggerController.onValueChanged.AddListener((int i) =>
        {
            RENRITROManager.driverConfig.LockPtr();
            RENRITROGatewayStructures.RENRITROInputExtension* pInputExtensions = (RENRITROGatewayStructures.RENRITROInputExtension*)RENRITROManager.extensionConfig.Ptr();
            pInputExtensions->WalkTriggerSource = i;
            RENRITROManager.driverConfig.UnLockPtr();
        });

        walkSpeedType.onValueChanged.AddListener((int i) =>
        {
            RENRITROManager.driverConfig.LockPtr();
            RENRITROGatewayStructures.RENRITROInputExtension* pInputExtensions = (RENRITROGatewayStructures.RENRITROInputExtension*)RENRITROManager.extensionConfig.Ptr();
            pInputExtensions->WalkSpeedType = i;
            RENRITROManager.driverConfig.UnLockPtr();
        });

        sprintTriggerAction.onValueChanged.AddListener((int i) =>
        {
            RENRITROManager.driverConfig.LockPtr();
            RENRITROGatewayStructures.RENRITROInputExtension* pInputExtensions = (RENRITROGatewayStructures.RENRITROInputExtension*)RENRITROManager.extensionConfig.Ptr();
            pInputExtensions->SprintSource = i;
            RENRITROManager.driverConfig.UnLockPtr();
        });

        jumpTriggerAction.onValueChanged.AddListener((int i) =>
        {
            RENRITROManager.driverConfig.LockPtr();
            RENRITROGatewayStructures.RENRITROInputExtension* pInputExtensions = (RENRITROGatewayStructures.RENRITROInputExtension*)RENRITROManager.extensionConfig.Ptr();
            pInputExtensions->JumpSource = i;
            RENRITROManager.driverConfig.UnLockPtr();
        });

        deadZone.onValueChanged.AddListener((float f) =>
        {
            RENRITROManager.driverConfig.LockPtr();
            RENRITROGatewayStructures.RENRITROInputExtension* pInputExtensions = (RENRITROGatewayStructures.RENRITROInputExtension*)RENRITROManager.extensionConfig.Ptr();
            // Dead zone, active zone and curve are stored truncated to int, so a slider value of
            // 12.8 becomes 12.
            pInputExtensions->DeadZone = (int)f;
            RENRITROManager.driverConfig.UnLockPtr();
        });

        activeZone.onValueChanged.AddListener((float f) =>
        {
            RENRITROManager.driverConfig.LockPtr();
            RENRITROGatewayStructures.RENRITROInputExtension* pInputExtensions = (RENRITROGatewayStructures.RENRITROInputExtension*)RENRITROManager.extensionConfig.Ptr();
            pInputExtensions->ActiveZone = (int)f;
            RENRITROManager.driverConfig.UnLockPtr();
        });

        curve.onValueChanged.AddListener((float f) =>
        {
            RENRITROManager.driverConfig.LockPtr();
            RENRITROGatewayStructures.RENRITROInputExtension* pInputExtensions = (RENRITROGatewayStructures.RENRITROInputExtension*)RENRITROManager.extensionConfig.Ptr();
            pInputExtensions->Curve = (int)f;
            RENRITROManager.driverConfig.UnLockPtr();
        });

        maxSpeedInGame.onValueChanged.AddListener((float f) =>
        {
            RENRITROManager.driverConfig.LockPtr();
            RENRITROGatewayStructures.RENRITROInputExtension* pInputExtensions = (RENRITROGatewayStructures.RENRITROInputExtension*)RENRITROManager.extensionConfig.Ptr();
            // MaxSpeedInGame keeps the slider value as a float, with no truncation.
            pInputExtensions->MaxSpeedInGame = f;
            RENRITROManager.driverConfig.UnLockPtr();
        });


        triggerByController?.onValueChanged.AddListener((float f) =>
        {
            RENRITROManager.inputConfig.LockPtr();
            RENRITROGatewayStructures.RENRITROInputConfig* pInputConfig = (RENRITROGatewayStructures.RENRITROInputConfig*)RENRITROManager.inputConfig.Ptr();
            // The cast to short truncates, so a slider value of 2.8 is stored as 2.
            pInputConfig->triggerdVibrateLevel = (short)f;
            RENRITROManager.inputConfig.UnLockPtr();
        });

        RENRITROGatewayStructures.HapticsModel hapticsModel = RENRITROManager.hapticConfig.Read();
        triggerByStep?.onValueChanged.AddListener((float f) =>
        {
            RENRITROManager.hapticConfig.LockPtr();
            RENRITROGatewayStructures.HapticsModel* phapticsModel = (RENRITROGatewayStructures.HapticsModel*)RENRITROManager.hapticConfig.Ptr();
            // Truncated to int before storing in the haptics model.
            phapticsModel->C2TriggerBySteps = (int)f;
            RENRITROManager.hapticConfig.UnLockPtr();
        });

        // Writes the flag into two structures, the haptics model and the input config, each under
        // its own lock. The first lock is released before the second is taken, so the two are
        // never held together. OnSyncUI reads only the haptics copy back into the toggle.
        enableVibration?.onValueChanged.AddListener((bool b) =>
        {
            RENRITROManager.hapticConfig.LockPtr();
            RENRITROGatewayStructures.HapticsModel* phapticsModel = (RENRITROGatewayStructures.HapticsModel*)RENRITROManager.hapticConfig.Ptr();
            phapticsModel->HapticsMoudleEnable = b;
            RENRITROManager.hapticConfig.UnLockPtr();

            RENRITROManager.inputConfig.LockPtr();
            RENRITROGatewayStructures.RENRITROInputConfig* pInputConfig = (RENRITROGatewayStructures.RENRITROInputConfig*)RENRITROManager.inputConfig.Ptr();
            pInputConfig->enableVibration = b;
            RENRITROManager.inputConfig.UnLockPtr();
        });
    }
}
