/*
 * Reads arm-view settings from a named shared-memory map on every fixed step and applies them to a
 * world overlay attached to the left or right hand tracker: pose, width, distance-based
 * visibility, opacity and the contents of each panel (clock, heart rate, rank, direction sector,
 * fitness figures, device batteries). At most once per second it also reads a second shared-memory
 * map holding up to four process IDs and ends the current process when none of them is running.
 * Start and FixedUpdate both call UpdateOverlay, which reads the config, copies it into the
 * component's public fields and then calls the Set* and Move helpers. Those helpers read those
 * fields and locate child objects by name. Both shared-memory wrappers are opened lazily through
 * their properties.
 */
using UnityEngine.XR;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;
using UnityEngine.Networking;
using System.Globalization;
using RENRITRO_Helper;

/// <summary>
/// Every visual setting shown in the inspector is overwritten from the shared config on each
/// UpdateOverlay call, so the serialized values only matter until the first successful read.
/// </summary>
public class KATUICanvas : MonoBehaviour
{
    /// <summary>
    /// Root of the panel content; UpdateOverlay rotates it in-plane, and the helpers look up its
    /// children "RawImage", "borderLineRawImage" and "heartRateSportRawImage" by name, so those
    /// children must exist.
    /// </summary>
    public RawImage bgRawImage, borderBgRawImage;
    public GameObject todayRankTextBg, todayRankTitleBg;

    public RawImage deviceDirectionRawImage;
    public GameObject deviceDirection;
    public RawImage sensorAngleRawImage;
    public RawImage heartsetAngleRawImage;
    /// <summary>
    /// Shader material for the direction sector; SetDeviceDirectionAngle writes its _StartAngle,
    /// _Angle and _FillColor properties, so the shader must expose all three.
    /// </summary>
    public Material sectorMaterial;
    /// <summary>
    /// Scales the sector fill alpha together with a fixed 0.8 and the panel opacity, e.g. 1.0 * 0.8
    /// * 0.5 gives an alpha of 0.4.
    /// </summary>
    [Range(0.0f, 1.0f)]
    public float sectorAngleOpacity = 1.0f;
    [Range(0, 359)]
    public int sectorAngle = 60;

    /// <summary>
    /// The distance between hmd and the selected tracker decides whether uiCanvas is shown; a null
    /// selected tracker hides uiCanvas and stops the update.
    /// </summary>
    public GameObject hmd, rightTracker, leftTracker, uiCanvas;
    public Unity_Overlay overlay;
    /// <summary>
    /// Refreshed from armViewDisplayArm on each update: a true flag there selects the left tracker,
    /// and false selects the right.
    /// </summary>
    public bool isRightTracker = true;//存储当前的哪只手被选中
    /// <summary>
    /// Euler angles in degrees for the overlay's local rotation when the right arm is selected;
    /// replaced by the config values each update.
    /// </summary>
    public float xEuler_right = 146;
    public float yEuler_righ = 266;
    public float zEuler_righ = -71;

    /// <summary>
    /// Counterpart angles used when the left arm is selected.
    /// </summary>
    public float xEuler_left = 21.7f;
    public float yEuler_left = 266;
    public float zEuler_left = -88.9f;

    public float overlay_rot_angle;
    /// <summary>
    /// Overlay width in metres is overlayScale * overlayBaseScale, e.g. 1.5 * 1.0 gives 1.5 m. The
    /// Range attribute only bounds the inspector, because the config value is assigned directly.
    /// </summary>
    [Range(0.1f, 2.0f)]
    public float overlayScale = 1.0f;
    public float overlayBaseScale = 1.0f;
    public float overlayOpacity = 1.0f;
    /// <summary>
    /// Offsets along the overlay's right, up and forward axes; MoveOverlayPosition combines them
    /// into the local position.
    /// </summary>
    public float moveX;
    public float moveY;
    public float moveZ;
    public bool overlayVisible = true;
    /// <summary>
    /// The canvas is shown only while the headset-to-tracker distance is strictly below this value,
    /// in the same units as the transforms.
    /// </summary>
    public float overlayDisplayDistance = 0.5f;

    public int heartRateType = 0;
    public Texture2D[] heartRateFitnessZoneTextures = new Texture2D[6];
    public RawImage heartRateRawImage;
    public bool heartRateVisible = true;
    public int heartRateValue = 108;

    public Text todayRankTextGO;
    public GameObject walkingGO, mileageGO, consumeGO, sportsTimeGO;

    public GameObject armbandGO, directionGO, leftFootGO, rightFootGO;
    public Texture2D[] batteryTextures = new Texture2D[2];
    public RawImage fitnessDataRawImage;
    public RawImage deviceStatusRawImage;
    public Camera armViewCamera;

    /// <summary>
    /// Wrappers for the two shared-memory maps. Use them only through OverlayConfig and
    /// ProcessList, which open them on the expected map names.
    /// </summary>
    protected RENRITROSharedMemory<RENRITROArmViewStructures.RENRITRO_ArmView_Config> _overylayConfig = new RENRITROSharedMemory<RENRITROArmViewStructures.RENRITRO_ArmView_Config>();
    protected RENRITROSharedMemory<RENRITROProcessStructures.MasterProcesses> _processList = new RENRITROSharedMemory<RENRITROProcessStructures.MasterProcesses>();

    // Start is called before the first frame update
    void Start()
    {
        // Running once before the first frame applies the config immediately. Because m_lastTime
        // starts at 0, the first call also performs the process check at once.
        UpdateOverlay();
    }


    /// <summary>
    /// Returns the config wrapper opened on its fixed map name. It opens the wrapper when it is not
    /// ready, and closes and reopens it when it is attached to a different name, so each access can
    /// trigger an open.
    /// </summary>
    public RENRITROSharedMemory<RENRITROArmViewStructures.RENRITRO_ArmView_Config> OverlayConfig
    {
        get
        {
      	    string overlayMapName = "RENRITRO_ArmView_Config";
        	if (!_overylayConfig.Ready())
        	{
        	    _overylayConfig.Open(overlayMapName);
        	}
        	else if (_overylayConfig.memName != overlayMapName)
        	{
        	    _overylayConfig.Close();
        	    _overylayConfig.Open(overlayMapName);
        	}
        	return _overylayConfig;
        }
    }
    /// <summary>
    /// Same lazy open-or-reopen logic as OverlayConfig, applied to the map that lists the master
    /// process IDs.
    /// </summary>
    public RENRITROSharedMemory<RENRITROProcessStructures.MasterProcesses> ProcessList
    {
        get
        {
            string masterProcesseMapName = "RENRITRO_DRIVER_MASTER_PROCESS";
            if (!_processList.Ready())
            {
                _processList.Open(masterProcesseMapName);
            }
            else if (_processList.memName != masterProcesseMapName)
            {
                _processList.Close();
                _processList.Open(masterProcesseMapName);
            }
            return _processList;
        }
    }

    /// <summary>
    /// Treats a process ID as running when GetProcessById succeeds. The ArgumentException and
    /// InvalidOperationException it can throw both count as not running, and other exceptions
    /// propagate.
    /// </summary>
    public static bool IsProcessRunning(uint processId)
        {
            try
            {
                System.Diagnostics.Process.GetProcessById((int)processId);
                return true;
            }
            catch (System.ArgumentException)
            {
                return false;
            }
            catch (System.InvalidOperationException)
            {
                return false;
            }
        }

    /// <summary>
    /// Updating from FixedUpdate ties refreshes to the physics timestep rather than the render
    /// frame rate, and Update stays empty.
    /// </summary>
    void FixedUpdate()
    {
        UpdateOverlay();
    }
    
    /// <summary>
    /// Unix time in milliseconds of the last process check; it throttles that check to one per
    /// second.
    /// </summary>
    long m_lastTime;
    void UpdateOverlay()
    {
        // The overlay itself is always kept visible; hiding happens by deactivating uiCanvas
        // instead.
        overlay.isVisible = true;
        {//exit when no master process is running
            // Throttle: with a 20 ms fixed step, the process check runs about once every 50 calls.
            if (DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() - m_lastTime > 1000)
            {
                m_lastTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
                RENRITROProcessStructures.MasterProcesses processList = ProcessList.Read();
                bool bThisAppAlone = true;
                {
                    // The four slots are copied into an array so they can be scanned in order; a
                    // slot value of 0 means empty and is skipped.
                    uint[] processesArray = new uint[] { processList.processes1, processList.processes2, processList.processes3, processList.processes4};
                    for (int i = 0; i < 4; i++)
                    {
                        uint processId = processesArray[i];
                        if (processId != 0)
                        {
                            // The first slot whose process is alive ends the scan, so later slots
                            // are not queried.
                            if (IsProcessRunning(processId))
                            {
                                bThisAppAlone = false;
                                break;
                            }
                        }
                    }
                }
                // If every slot is empty or none of the listed processes is alive, the current
                // process is terminated. A failure to kill is only written to the console and the
                // update continues.
                if (bThisAppAlone)
                {
                    System.Diagnostics.Process currentProcess = System.Diagnostics.Process.GetCurrentProcess();
                    try
                    {
                        currentProcess.Kill();
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("无法杀死进程: " + ex.Message);
                    }
                }
            }
        }

        // Read on every call; the values are copied into fields because MoveOverlayPosition and
        // SetCommonUIState read the fields, not the struct.
        RENRITROArmViewStructures.RENRITRO_ArmView_Config armViewConfig = OverlayConfig.Read();//fetch setting info

        // getTracker still uses the arm choice from the previous call here, because isRightTracker
        // is only refreshed from the config further down.
        if (getTracker() == null)
        {
            uiCanvas.SetActive(false);
            return;
        }

        xEuler_right = armViewConfig.xEuler_right;
        yEuler_righ = armViewConfig.yEuler_right;
        zEuler_righ = armViewConfig.zEuler_right;

        xEuler_left = armViewConfig.xEuler_left;
        yEuler_left = armViewConfig.yEuler_left;
        zEuler_left = armViewConfig.zEuler_left;
        overlay_rot_angle = armViewConfig.overlayRotAngle;
        overlayVisible = armViewConfig.armViewDistanceVisible;
        // The armViewDisplayArm flag is inverted: true maps to the left arm and false to the
        // right.
        isRightTracker = armViewConfig.armViewDisplayArm ? false : true;
        overlayScale = armViewConfig.armViewSize;
        moveZ = armViewConfig.armviewHeight;
        moveX = armViewConfig.armviewX;
        moveY = armViewConfig.armviewY;
        // Width is recomputed on every update so that size changes in the config take effect
        // without any other trigger.
        overlay.widthInMeters = overlayScale * overlayBaseScale;

        // currentOpacity is passed to every panel element, while the outer border background takes
        // its alpha from config.panelOpacity instead.
        float currentOpacity = armViewConfig.armviewOpacity;
        overlayDisplayDistance = armViewConfig.armviewDisplayDistance;

        Input.GetKeyUp(KeyCode.G);

        // Must follow the field assignments above, since MoveOverlayPosition reads the angle,
        // offset and arm fields.
        MoveOverlayPosition();

        // Sets canvas visibility by distance and applies opacity, clock text and panel frame alpha
        // before the individual panels are updated.
        SetCommonUIState(overlayVisible, currentOpacity, armViewConfig);

        SetHeartRateState(armViewConfig.armviewHeartRateVisible, armViewConfig.heartRate, armViewConfig.heartRateType,
            armViewConfig.armviewHeartRatingVisible, armViewConfig.armviewStateofSportsVisible, currentOpacity);

        SetTodayRankState(armViewConfig.armviewTodaysRankVisible, armViewConfig.todaysRank, armViewConfig.armviewUpdateFrequencyText, currentOpacity);

        // The sector angles are applied even when the direction panel is hidden by the next line.
        SetDeviceDirectionAngle(armViewConfig.sensorAngle, armViewConfig.hmdAngle, currentOpacity);
        deviceDirectionRawImage.gameObject.SetActive(armViewConfig.armviewDeviceDirectionVisible);
        fitnessDataRawImage.gameObject.SetActive(armViewConfig.armviewFitnessDataVisible);
        // The formatting branch inside SetFitnessItemState depends on which GameObject is passed.
        // The mileage slot receives armViewConfig.duration and the active-time slot receives
        // armViewConfig.times.
        SetFitnessItemState(walkingGO, armViewConfig.armviewWalkingVisible, armViewConfig.steps, currentOpacity);
        SetFitnessItemState(mileageGO, armViewConfig.armviewMileageVisible, armViewConfig.duration, currentOpacity);
        SetFitnessItemState(consumeGO, armViewConfig.armviewConsumeVisible, armViewConfig.calories, currentOpacity);
        SetFitnessItemState(sportsTimeGO, armViewConfig.armviewActiveTimeVisible, armViewConfig.times, currentOpacity);
        deviceStatusRawImage.gameObject.SetActive(armViewConfig.armviewDeviceStatusVisible);
        // Each device row takes its battery level, connection state and charging flag from its own
        // data block in the config.
        SetDeviceStautsItemState(armbandGO, armViewConfig.armviewArmbandVisible, armViewConfig.armbandData.battery, currentOpacity, armViewConfig.armbandData.connectionState, armViewConfig.armbandData.isBatteryCharging);
        SetDeviceStautsItemState(directionGO, armViewConfig.armviewDirectionVisible, armViewConfig.sensorData.battery, currentOpacity, armViewConfig.sensorData.connectionState, armViewConfig.sensorData.isBatteryCharging);
        SetDeviceStautsItemState(leftFootGO, armViewConfig.armviewLeftFootVisible, armViewConfig.leftFootData.battery, currentOpacity, armViewConfig.leftFootData.connectionState, armViewConfig.leftFootData.isBatteryCharging);
        SetDeviceStautsItemState(rightFootGO, armViewConfig.armviewRightFootVisible, armViewConfig.rightFootData.battery, currentOpacity, armViewConfig.rightFootData.connectionState, armViewConfig.rightFootData.isBatteryCharging);
    }

    /// <summary>
    /// Shows the raw headset-to-tracker distance when config.isDisplayDistance is set.
    /// </summary>
    public Text distanceLog;
    void Update()
    {

    }

    /// <summary>
    /// Selects a tracker from isRightTracker alone; null checks are left to the callers.
    /// </summary>
    GameObject getTracker()
    {
        if (!isRightTracker)
        {
            return leftTracker;
        }
        else
        {
            return rightTracker;
        }
    }

    /// <summary>
    /// The canvas first follows overlayVisible and, when that is true, is then narrowed by
    /// distance. For example, with overlayDisplayDistance 0.5 a distance of 0.4 shows it and 0.6
    /// hides it.
    /// </summary>
    void SetCommonUIState(bool bVisible, float opacity, RENRITROArmViewStructures.RENRITRO_ArmView_Config config)
    {
        distanceLog.gameObject.SetActive(config.isDisplayDistance);
        uiCanvas.SetActive(overlayVisible);
        if (overlayVisible)
        {
            {
                GameObject trackerGO = getTracker();
                float fDistance = Vector3.Distance(hmd.transform.position, trackerGO.transform.position);
                // Written with default float formatting every call, even while distanceLog is
                // inactive.
                distanceLog.text = fDistance.ToString();
                if (fDistance < overlayDisplayDistance)
                {
                    uiCanvas.SetActive(overlayVisible);
                }
                else
                {
                    uiCanvas.SetActive(false);
                }
            }
            
        }
        // The border background uses panelOpacity, which makes its alpha independent of the item
        // opacity.
        if (borderBgRawImage != null)
        {
            Color tmp = borderBgRawImage.color;
            borderBgRawImage.color = new Color(tmp.r, tmp.g, tmp.b, config.panelOpacity);
        }
        // Children are found by name; the named child must exist, because GetComponent is called
        // on the result of Find before any null check.
        RawImage rawImage = bgRawImage.transform.Find("RawImage").GetComponent<RawImage>();
        if (rawImage != null)
        {
            Color tmp = rawImage.color;
            rawImage.color = new Color(tmp.r, tmp.g, tmp.b, opacity);
        }
        RawImage borderRawImage = bgRawImage.transform.Find("borderLineRawImage").GetComponent<RawImage>();
        if (borderRawImage != null)
        {
            Color tmp = borderRawImage.color;
            borderRawImage.color = new Color(tmp.r, tmp.g, tmp.b, opacity);
            RawImage r = borderRawImage.transform.Find("prilelioRawImage").GetComponent<RawImage>();
            if (r != null)
            {
                Color tmpC = r.color;
                r.color = new Color(tmpC.r, tmpC.g, tmpC.b, opacity);
            }
            Text text = borderRawImage.transform.Find("dateText").GetComponent<Text>();
            if (text != null)
            {
                Color tmpC = text.color;
                text.color = new Color(tmpC.r, tmpC.g, tmpC.b, opacity);

                // Builds a custom DateTime pattern from two codes. Date code 0, 1 or 2 selects
                // month-first, day-first or year-first order, and 3 means no date. Time code 0
                // gives a 12-hour clock with AM/PM, 1 gives a 24-hour clock, and 2 means no time.
                // For example, date 2 with time 1 yields "yyyy/MM/dd HH:mm".
                bool bNoDate = false;
                string pattern = "";
                if (config.armviewCurrentTimeDate == 0)
                {
                    pattern += "MM/dd/yyyy";
                }
                else if (config.armviewCurrentTimeDate == 1)
                {
                    pattern += "dd/MM/yyyy";
                }
                else if (config.armviewCurrentTimeDate == 2)
                {
                    pattern += "yyyy/MM/dd";
                }
                else if (config.armviewCurrentTimeDate == 3)
                {
                    bNoDate = true;
                }
                // The space separator is added only after a date part, so date code 3 with time
                // code 0 yields just "hh:mm tt".
                if (pattern.Length > 0)
                    pattern += " ";

                bool bNoTime = false;
                if (config.armviewCurrentTimeTime == 0)
                {
                    pattern += "hh:mm tt";
                }
                else if (config.armviewCurrentTimeTime == 1)
                {
                    pattern += "HH:mm";
                }
                else if (config.armviewCurrentTimeTime == 2)
                {
                    bNoTime = true;
                }
                // The clock text is hidden only when both codes request nothing; codes outside the
                // listed values set neither flag.
                if (bNoDate && bNoTime)
                {
                    text.gameObject.SetActive(false);
                }
                else
                {
                    DateTime dateTime = System.DateTime.Now;
                    // A fixed en-US culture makes the AM/PM designators and the "/" date separator
                    // independent of the machine's regional settings.
                    CultureInfo culture = new CultureInfo("en-US");
                    text.text = dateTime.ToString(pattern, culture);
                    // When at least one part is shown, visibility still follows
                    // armviewCurrentTimeVisible.
                    text.gameObject.SetActive(config.armviewCurrentTimeVisible);
                }
            }
        }
        // The frames of the fitness and device panels and their "borderText" titles take the item
        // opacity.
        if (fitnessDataRawImage != null)
        {
            Color tmp = fitnessDataRawImage.color;
            fitnessDataRawImage.color = new Color(tmp.r, tmp.g, tmp.b, opacity);
            Text title = fitnessDataRawImage.transform.Find("borderText").GetComponent<Text>();
            if (title != null)
            {
                Color tmpT = title.color;
                title.color = new Color(tmpT.r, tmpT.g, tmpT.b, opacity);
            }
        }
        if (deviceStatusRawImage != null)
        {
            Color tmp = deviceStatusRawImage.color;
            deviceStatusRawImage.color = new Color(tmp.r, tmp.g, tmp.b, opacity);
            Text title = deviceStatusRawImage.transform.Find("borderText").GetComponent<Text>();
            if (title != null)
            {
                Color tmpT = title.color;
                title.color = new Color(tmpT.r, tmpT.g, tmpT.b, opacity);
            }
        }
    }

    /// <summary>
    /// Chooses the Euler set and the tracked hand from isRightTracker, then positions and rotates
    /// the overlay relative to that hand.
    /// </summary>
    void MoveOverlayPosition()
    {
        float xEuler = isRightTracker?xEuler_right:xEuler_left;
        float yEuler = isRightTracker ? yEuler_righ : yEuler_left;
        float zEuler = isRightTracker ? zEuler_righ : zEuler_left;

        overlay.deviceToTrack = isRightTracker ? Unity_Overlay.OverlayTrackedDevice.RightHand : Unity_Overlay.OverlayTrackedDevice.LeftHand;

        // The offset is applied when at least one component is nonzero. With all three at
        // zero, localPosition returns to the origin.
        if (moveX  != 0 ||
            moveY  != 0 ||
            moveZ  != 0)
        {
            // These axes are world-space directions read before the new localRotation is set at
            // the end of this method, so they reflect the rotation from the previous call. The
            // combined vector is then written as localPosition.
            Vector3 rightVector = overlay.transform.right; // Get the right vector of the overlay
            Vector3 upVector = overlay.transform.up; // Get the up vector of the overlay
            Vector3 forwardVector = overlay.transform.forward; // Get the forward vector of the overlay

            // Calculate the translation vector based on the right, up and forward vectors
            Vector3 translationVector = rightVector * moveX + upVector * moveY + forwardVector * moveZ;

            // Set the position of the overlay using the translation vector
            overlay.transform.localPosition = translationVector;
        }
        else
        {
            overlay.transform.localPosition = Vector3.zero;
        }
        overlay.transform.localRotation = Quaternion.Euler(xEuler, yEuler, zEuler);
        // Rotates only the panel content around its z axis by overlay_rot_angle degrees; the
        // overlay pose is unaffected.
        bgRawImage.transform.localRotation = Quaternion.Euler(0, 0, overlay_rot_angle);
    }

    /// <summary>
    /// Any angle outside 0 to 360 makes the method return early, leaving the previous needle
    /// rotations, sector and opacity in place.
    /// </summary>
    void SetDeviceDirectionAngle(float sensorAngle, float headsetAngle, float opacity)
    {
        if (sensorAngle < 0 || sensorAngle > 360 || headsetAngle < 0 || headsetAngle > 360)
        {
            return;
        }
        // 获取该RawImage上的Transform组件
        Transform rawImageTransform = sensorAngleRawImage.transform;
        // 设置绕z轴的旋转角度
        Vector3 rotation = rawImageTransform.eulerAngles;
        // Sets the world z rotation of the sensor needle while keeping its current x and y.
        rotation.z = sensorAngle;
        rawImageTransform.eulerAngles = rotation;

        // 获取headset的Transform组件
        Transform headsetTransform = heartsetAngleRawImage.transform;
        // 设置headset绕z轴的旋转角度
        rotation = headsetTransform.eulerAngles;
        rotation.z = headsetAngle;
        headsetTransform.eulerAngles = rotation;

        // The sector starts at the smaller angle and spans their absolute difference. For example,
        // sensor 30 with headset 100 gives start 30 and span 70, while sensor 350 with headset 10
        // gives start 10 and span 340.
        sectorMaterial.SetFloat("_StartAngle", sensorAngle < headsetAngle ? sensorAngle : headsetAngle);
        sectorMaterial.SetFloat("_Angle", Mathf.Abs(headsetAngle - sensorAngle));

        {
            Color color = sectorMaterial.GetColor("_FillColor");
            // Only the fill colour's alpha is replaced; its RGB stays as authored in the material.
            sectorMaterial.SetColor("_FillColor", new Color(color.r, color.g, color.b, sectorAngleOpacity * 0.8f* opacity));
        }

        if (sensorAngleRawImage != null)
        {
            Color tmp = sensorAngleRawImage.color;
            sensorAngleRawImage.color = new Color(tmp.r, tmp.g, tmp.b, opacity);
        }
        if (heartsetAngleRawImage != null)
        {
            Color tmp = heartsetAngleRawImage.color;
            heartsetAngleRawImage.color = new Color(tmp.r, tmp.g, tmp.b, opacity);
        }
        if (deviceDirectionRawImage != null)
        {
            Color tmp = deviceDirectionRawImage.color;
            deviceDirectionRawImage.color = new Color(tmp.r, tmp.g, tmp.b, opacity);
        }
    }
    /// <summary>
    /// The heart-rate readout is shown only when both the overall flag and its own flag are set,
    /// and the fitness-zone image only when the overall flag and sportsVisible are set.
    /// </summary>
    void SetHeartRateState(bool heartRateAllVisible, int value, int heartRateType, bool heartRateVisible, bool sportsVisible, float heartRateOpacity)
    {
        heartRateRawImage.gameObject.SetActive(heartRateAllVisible&&heartRateVisible);
        Text title = heartRateRawImage.transform.Find("heartRateTxt").GetComponent<Text>();
        RawImage sep = heartRateRawImage.transform.Find("sepRawImage").GetComponent<RawImage>();
        RawImage heartRateSportRawImage = bgRawImage.transform.Find("heartRateSportRawImage").GetComponent<RawImage>();
        if(heartRateSportRawImage != null)
        {
            Color tmp = heartRateSportRawImage.color;
            heartRateSportRawImage.color = new Color(tmp.r, tmp.g, tmp.b, heartRateOpacity);
            heartRateSportRawImage.gameObject.SetActive(heartRateAllVisible && sportsVisible);

            // The zone texture is chosen by heartRateType modulo 6, e.g. type 7 selects the
            // texture at index 1.
            heartRateSportRawImage.texture = heartRateFitnessZoneTextures[heartRateType % 6];

            // The zone image sits at x = -19.8 beside the heart-rate readout, or moves to x =
            // -104.2 when that readout is hidden; y stays 70.
            heartRateSportRawImage.transform.localPosition = new Vector3(heartRateVisible?-19.8f: -104.2f, 70, 0);
        }

        // Uses title before its null check, so the "heartRateTxt" child must exist.
        title.text = value.ToString();

        if (heartRateRawImage != null)
        {
            Color tmp = heartRateRawImage.color;
            heartRateRawImage.color = new Color(tmp.r, tmp.g, tmp.b, heartRateOpacity);
        }
        if (title != null)
        {
            Color tmp = title.color;
            title.color = new Color(tmp.r, tmp.g, tmp.b, heartRateOpacity);
        }
        if (sep != null)
        {
            Color tmp = sep.color;
            sep.color = new Color(tmp.r, tmp.g, tmp.b, heartRateOpacity);
        }
    }

    /// <summary>
    /// The rank title follows the overall flag, and the "rankUpdatedHourlyText" subtitle
    /// additionally needs titleVisible.
    /// </summary>
    void SetTodayRankState(bool todayRankAllVisible, int value, bool titleVisible, float opacity)
    {
        todayRankTextGO.gameObject.SetActive(todayRankAllVisible);
        Text todayRankTitle = todayRankTitleBg.transform.Find("todayRankTitle").GetComponent<Text>();
        Text todayRankTitleText = todayRankTitleBg.transform.Find("rankUpdatedHourlyText").GetComponent<Text>();

        todayRankTitle.gameObject.SetActive(todayRankAllVisible );
        todayRankTitleText.gameObject.SetActive(todayRankAllVisible && titleVisible);

        // Zero or negative ranks are shown as "--", e.g. a rank of 0 shows "--" and a rank of 12
        // shows "12".
        todayRankTextGO.text = value>0?value.ToString():"--";

        if (todayRankTextGO != null)
        {
            Color tmp = todayRankTextGO.color;
            todayRankTextGO.color = new Color(tmp.r, tmp.g, tmp.b, opacity);
        }
        if (todayRankTitle != null)
        {
            Color tmp = todayRankTitle.color;
            todayRankTitle.color = new Color(tmp.r, tmp.g, tmp.b, opacity);
        }
        if (todayRankTitleText != null)
        {
            Color tmp = todayRankTitleText.color;
            todayRankTitleText.color = new Color(tmp.r, tmp.g, tmp.b, opacity);
        }
    }

    /// <summary>
    /// Formats the number and sets the unit text according to which item object is passed, then
    /// hands the string to the string overload. The walking item has no unit change here.
    /// </summary>
    void SetFitnessItemState(GameObject gameObject, bool objectVisible, float value, float opacity)
    {
        Text valueUnitText = gameObject.transform.Find("unitText").GetComponent<Text>();
        string strValue = value.ToString("N0");
        if (gameObject == walkingGO)
        {
            // Steps under 10000 use the grouped integer form, e.g. 9876 becomes "9 876" where the
            // current culture groups with commas. From 10000 up, the value is shown in thousands
            // with one decimal and a "K" suffix, capped at 999.9, e.g. 25400 becomes "25.4K".
            if (value < 10000)
            {
                strValue = strValue.Replace(",", " ");
            }
            else
            {
                value = value / 1000.0f;
                if (value > 999.9)
                {
                    value = 999.9f;
                }
                strValue = value.ToString("N1") + "K";
            }
        }
        else if (gameObject == mileageGO)//里程K
        {
            // Metres below 10000 are shown with unit "m". From 10000 up to 999999 the value is
            // shown in km with one decimal, e.g. 12345 becomes "12.3" km. At 1000000 or more it is
            // shown in thousands of km with a "k" suffix, e.g. 2500000 becomes "2.5k" km.
            if (value >= 10000 && value < 1000000)
            {
                float km = value/1000.0f; //把 value 转化为浮点数除以1000.0
                strValue = km.ToString("N1");//第二位 N1 里程 只有小数，值大约10000+
                valueUnitText.text = "km";
            }else if (value >= 1000000)
            {
                float thousandKm = value / 1000000.0f; //把 value 转化为浮点数除以1000000.0
                strValue = thousandKm.ToString("N1") + "k";//后面加单位 k
                valueUnitText.text = "km";
            }
            else
            {
                strValue = value.ToString("N0");//小于 10000 时没有小数
                valueUnitText.text = "m";
            }
        }
        else if (gameObject == consumeGO)//卡路里  K
        {
            // Below 10000 the value is shown as whole Kcal. Below one million it is divided by
            // 1000 with a "k" suffix, e.g. 15000 becomes "15.0k". At one million or more it is
            // divided by one million with an "M" suffix.
            if (value < 10000)
            {
                strValue = strValue.Replace(",", " ");
                valueUnitText.text = "Kcal";
            }
            else if (value < 1000000)
            {
                float thousandKcal = value / 1000.0f; //把 value 转化为浮点数除以1000.0
                strValue = thousandKcal.ToString("N1") + "k";//后面加单位 k
                valueUnitText.text = "Kcal";
            }
            else
            {
                float millionKcal = value / 1000000.0f; //把 value 转化为浮点数除以1000000.0
                strValue = millionKcal.ToString("N1") + "M";//后面加单位 M
                valueUnitText.text = "Kcal";
            }
        }
        else if (gameObject == sportsTimeGO)//运动时间
        {
            // Minutes of 60 or more are converted to whole hours, e.g. 135 becomes "2" h. At 10000
            // hours or more the value is shown in thousands of hours with a "k" suffix. Under 60
            // the raw value is shown with default formatting and unit "min", e.g. 45 shows "45".
            if (value >= 60)
            {
                float hours = value / 60.0f;
                
                if (hours < 10000)
                {
                    strValue = (hours).ToString("N0");
                    valueUnitText.text = "h";
                }
                else
                {
                    strValue = (hours / 1000.0f).ToString("N1") + "k";
                    valueUnitText.text = "h";
                }
            }
            else
            {
                strValue = value.ToString();
                valueUnitText.text = "min";
            }
        }
        // Overload resolution picks the string version because strValue is a string, so this call
        // does not recurse into the float method.
        SetFitnessItemState(gameObject, objectVisible, strValue, opacity);
    }

    /// <summary>
    /// Shows or hides the item and writes its value text. Every comma becomes a space, so group
    /// separators from the N0 and N1 formats are displayed as spaces for all items. It then applies
    /// the opacity to the icon, title, value and unit.
    /// </summary>
    void SetFitnessItemState(GameObject gameObject, bool objectVisible, string strValue, float opacity)
    {
        gameObject.SetActive(objectVisible);
        RawImage iconRawImage = gameObject.transform.Find("iconRawImage").GetComponent<RawImage>();
        Text titleText = gameObject.transform.Find("titleText").GetComponent<Text>();
        Text valueText = gameObject.transform.Find("valueText").GetComponent<Text>();
        Text unitText = gameObject.transform.Find("unitText").GetComponent<Text>();

        valueText.text = strValue.Replace(',', ' ');

        if (iconRawImage != null)
        {
            Color tmp = iconRawImage.color;
            iconRawImage.color = new Color(tmp.r, tmp.g, tmp.b, opacity);
        }
        if (titleText != null)
        {
            Color tmp = titleText.color;
            titleText.color = new Color(tmp.r, tmp.g, tmp.b, opacity);
        }
        if (valueText != null)
        {
            Color tmp = valueText.color;
            valueText.color = new Color(tmp.r, tmp.g, tmp.b, opacity);
        }
        if (unitText != null)
        {
            Color tmp = unitText.color;
            unitText.color = new Color(tmp.r, tmp.g, tmp.b, opacity);
        }
    }

    /// <summary>
    /// Drives one device row. The battery fill width is scaled as battery / 100, e.g. 45 gives an x
    /// scale of 0.45, and values outside 0 to 100 keep the previous scale.
    /// </summary>
    void SetDeviceStautsItemState(GameObject gameObject, bool objectVisible, int battery, float opacity, byte connectionState, byte isBatteryCharging)
    {
        gameObject.SetActive(objectVisible);
        RawImage iconRawImage = gameObject.transform.Find("iconRawImage").GetComponent<RawImage>();
        Text titleText = gameObject.transform.Find("titleText").GetComponent<Text>();
        RawImage batteryRawImage = gameObject.transform.Find("batteryRawImage").GetComponent<RawImage>();

        RawImage valueRawImage = batteryRawImage.gameObject.transform.Find("valueRawImage").GetComponent<RawImage>();
        RawImage chargingRawImage = batteryRawImage.gameObject.transform.Find("chargingRawImage").GetComponent<RawImage>();
        RawImage noConnectionIRawImage = batteryRawImage.gameObject.transform.Find("noConnectionImage").GetComponent<RawImage>();
        RawImage batteryImage = batteryRawImage.gameObject.transform.Find("batteryImage").GetComponent<RawImage>();
        if (battery >= 0 && battery <= 100)
        {
            valueRawImage.gameObject.transform.localScale = new Vector3(battery / 100.0f,  1, 1);
        }

        // A connectionState of 0 shows only the no-connection icon and hides the battery frame,
        // fill and charging icon.
        if (connectionState == 0)
        {
            noConnectionIRawImage.gameObject.SetActive(true);
            batteryImage.gameObject.SetActive(false);
            chargingRawImage.gameObject.SetActive(false);
            valueRawImage.gameObject.SetActive(false);
        }
        else
        {
            // Only an isBatteryCharging value of exactly 1 shows the charging icon; any other
            // value shows the battery frame and fill without it.
            if (isBatteryCharging == 1)
            {
                noConnectionIRawImage.gameObject.SetActive(false);
                batteryImage.gameObject.SetActive(true);
                chargingRawImage.gameObject.SetActive(true);
                valueRawImage.gameObject.SetActive(true);
            }
            else
            {
                if (battery < 20)
                {
                    noConnectionIRawImage.gameObject.SetActive(false);
                    batteryImage.gameObject.SetActive(true);
                    chargingRawImage.gameObject.SetActive(false);
                    valueRawImage.gameObject.SetActive(true);
                }
                else
                {
                    noConnectionIRawImage.gameObject.SetActive(false);
                    batteryImage.gameObject.SetActive(true);
                    chargingRawImage.gameObject.SetActive(false);
                    valueRawImage.gameObject.SetActive(true);
                    
                }
            }
        }

        // All six parts receive the same opacity whether or not they are currently active, so they
        // are already at the right alpha when state changes make them visible.
        if (iconRawImage != null)
        {
            Color tmp = iconRawImage.color;
            iconRawImage.color = new Color(tmp.r, tmp.g, tmp.b, opacity);
        }
        if (titleText != null)
        {
            Color tmp = titleText.color;
            titleText.color = new Color(tmp.r, tmp.g, tmp.b, opacity);
        }
        if (valueRawImage != null)
        {
            Color tmp = valueRawImage.color;
            valueRawImage.color = new Color(tmp.r, tmp.g, tmp.b, opacity);
        }
        if (chargingRawImage != null)
        {
            Color tmp = chargingRawImage.color;
            chargingRawImage.color = new Color(tmp.r, tmp.g, tmp.b, opacity);
        }
        if (noConnectionIRawImage != null)
        {
            Color tmp = noConnectionIRawImage.color;
            noConnectionIRawImage.color = new Color(tmp.r, tmp.g, tmp.b, opacity);
        }
        if (batteryImage != null)
        {
            Color tmp = batteryImage.color;
            batteryImage.color = new Color(tmp.r, tmp.g, tmp.b, opacity);
        }
    }

}
