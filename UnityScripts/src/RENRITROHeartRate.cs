/*
 * Draws a head-up fitness overlay in Unity (heart rate, fitness totals, device battery states, a
 * direction sector, today's rank and a clock) from a config block in named shared memory. Awake
 * ends every other process with the same product name and then takes a named mutex, quitting if
 * the mutex already existed. Start seeds the timer and lays out the UI once. After that,
 * FixedUpdate re-applies the config on every fixed step, and at most once a second it reads four
 * process ids from a second shared block; the overlay kills itself when none of the nonzero ids is
 * still running. The two shared-memory properties open their mapping on first use and reopen it if
 * it is bound to another name.
 */
using Microsoft.Win32;
using System;
using System.Diagnostics;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using static RENRITROProcessStructures;
using static RENRITROHeartRateStructures;
using System.Globalization;
using RENRITRO_Helper;

public class RENRITROHeartRate : MonoBehaviour
{
    /// <summary>
    /// Indexed directly by config.heartRateType, which is used only when below 6, so the array must
    /// hold six entries.
    /// </summary>
    public Texture2D[] sportTextures = new Texture2D[6];
    /// <summary>
    /// SetBatteryValue uses index 1 for charging, 2 for low and 3 for normal; index 0 is not read
    /// in this class.
    /// </summary>
    public Texture2D[] batteryTextures = new Texture2D[4];

    public Canvas UiCanvas;
    public GameObject Panel;

    public RawImage HeartRateGO;
    public Text HeartRateValue;
    public RawImage sportIconGO;
    public RawImage FitnessUIGO;
    public RawImage StepsGO;
    public RawImage DurationGO;
    public RawImage CaloriesGO;
    public RawImage TimeGO;
    public Text StepsValue;
    public Text DurationValue;
    public Text CaloriesValue;
    public Text TimeValue;
    public Material SectorMaterial;
    public GameObject SectorAngleGO;
    public GameObject SensorAngleHand;
    public GameObject HeadsetAngleHand;
    public GameObject SectorQuad;
    public GameObject DeviceStatusGO;
    public GameObject ArmBandUIGO;
    public GameObject DirectionUIGO;
    public GameObject LeftFootUIGO;
    public GameObject RightFootUIGO;
    public Text TodayRankTextBG;
    public Text TodayRankText;
    public Text TodayRankTitleText;
    public Text rankUpdatedHourlyText;
    public Text DateText;

    [Range(-2000f, 0f)]
    public int cameraZ = -1000;
    public bool hidePanel = false;

    /// <summary>
    /// Read these through the ProcessList and OverlayConfig properties, which open the mapping
    /// before returning it.
    /// </summary>
    protected RENRITROSharedMemory<RENRITROProcessStructures.MasterProcesses> _processList = new RENRITROSharedMemory<RENRITROProcessStructures.MasterProcesses>();
    protected RENRITROSharedMemory<RENRITROHeartRateStructures.RENRITRO_Overlay_Config> _overylayConfig = new RENRITROSharedMemory<RENRITROHeartRateStructures.RENRITRO_Overlay_Config>();

    /// <summary>
    /// Reference size that GetPositon maps normalized coordinates onto; with both set to 1920 the
    /// layout space is square.
    /// </summary>
    private float canvasWidth = 1920;
    private float canvasHeight = 1920;
    /// <summary>
    /// These opacity fields are overwritten from the shared config on every UpdateUIPosition call,
    /// so inspector values last only until the first read.
    /// </summary>
    [Range(0f, 1f)]
    public float heartRateOpacity = 1;
    [Range(0f, 1f)]
    public float fitnessOpacity = 1;
    [Range(0f, 1f)]
    public float deviceStatusOpacity = 1;
    [Range(0f, 1f)]
    public float sectorAngleOpacity = 1;

    [Range(0.1f, 10f)]
    public float overlayScale = 1f;

    public Camera overlayCamera;
    public Unity_Overlay overlay;
    public GameObject HMD;
    /// <summary>
    /// Reads one snapshot of the shared config and applies all of it. It runs from Start and on
    /// every FixedUpdate, so a change in shared memory shows within one fixed step. It returns
    /// early in two cases: when hudDistanceVisible is false, the canvas is switched off and nothing
    /// else is touched; when both the date and the time are turned off, it returns after hiding the
    /// clock.
    /// </summary>
    private void UpdateUIPosition() {
        overlay.isVisible = true;
        RENRITROHeartRateStructures.RENRITRO_Overlay_Config config = OverlayConfig.Read();
        UiCanvas.gameObject.SetActive(config.hudDistanceVisible);
        if (!config.hudDistanceVisible)
        {
            return;
        }
        overlayCamera.transform.localPosition = new Vector3(0f, 0f, config.cameraZ);
        
        // The background panel is shown only when the HUD is not transparent.
        Panel.gameObject.SetActive(!config.isHudTransparent);
        overlay.transform.localPosition = new Vector3(0, 0, config.hudDistanceZ);
        // Width grows linearly with distance, so width over distance stays 2: hudDistanceZ 2.5
        // gives 5 m, and 5 gives 10 m.
        overlay.widthInMeters = 5f * config.hudDistanceZ / 2.5f;
        heartRateOpacity = config.heartRateOpacity;
        fitnessOpacity = config.fitnessDataOpacity;
        deviceStatusOpacity = config.deviceStatusOpacity;
        sectorAngleOpacity = config.deviceDirectionOpacity;

        //heartRate
        HeartRateGO.gameObject.SetActive(config.heartRateVisible);
        // Alpha is applied before the visibility check, so a hidden group already has the current
        // opacity when it is shown again.
        HeartRateOpacity(heartRateOpacity);
        if (config.heartRateVisible) {
            HeartRateGO.transform.localPosition = GetPositon(config.heartRateX, config.heartRateY);
            HeartRateGO.transform.localScale = new Vector3(config.heartRateSize, config.heartRateSize, 1f);
            HeartRateValue.text = config.heartRate.ToString();
            // Types 6 and above keep whatever icon texture was set before.
            if (config.heartRateType < 6)
            {
                sportIconGO.texture = sportTextures[config.heartRateType];
            }
            // Measured after the text is set, so the running icon sits 5 units past the end of the
            // number. For example, a value at x=0 with preferredWidth 60 puts the icon at x=65.
            float preferredWidth = HeartRateValue.preferredWidth;
            Transform heartIconTransform = HeartRateGO.transform.Find("HeartIconRawImage");
            Vector3 initialPosition = HeartRateValue.transform.localPosition + new Vector3(preferredWidth + 5, 0, 0);
            if (heartIconTransform != null)
            {
                heartIconTransform.gameObject.SetActive(config.heartRatingVisible);
                // With the heart rating hidden, the running icon takes over the heart icon's
                // position instead.
                if (!config.heartRatingVisible)
                {
                    initialPosition = heartIconTransform.localPosition;
                }
                // The number's visibility follows heartRatingVisible, but only when the heart icon
                // child exists.
                HeartRateValue.gameObject.SetActive(config.heartRatingVisible);
            }
            Transform runningRawImage = HeartRateGO.transform.Find("RunningRawImage");
            if (runningRawImage != null)
            {
                GameObject runningGo = runningRawImage.gameObject;
                runningGo.SetActive(config.stateofSportsVisible);
                runningGo.transform.localPosition = initialPosition;
            }
        }

        //FitnessUIGO
        FitnessUIGO.transform.localPosition = GetPositon(config.fitnessDataX, config.fitnessDataY);
        FitnessUIGO.transform.localScale = new Vector3(config.fitnessDataSize, config.fitnessDataSize, 1f);
        FitnessUIGO.gameObject.SetActive(config.fitnessDataVisible);
        FitnessOpacity(fitnessOpacity);
        StepsGO.gameObject.SetActive(config.walkingVisible);
        DurationGO.gameObject.SetActive(config.mileageVisible);
        CaloriesGO.gameObject.SetActive(config.consumeVisible);
        TimeGO.gameObject.SetActive(config.sportsTimeVisible);
        // Visible rows are stacked 81 units apart below the Steps row, whose own y is the anchor.
        // If Steps is at y=0, Duration is hidden and Calories and Time are shown, Calories goes to
        // -81 and Time to -162. A hidden Steps row leaves fitnessPosY at its y, so the next
        // visible row takes its place.
        float DeltaY = 81;
        float fitnessPosY = StepsGO.transform.localPosition.y;
        if (StepsGO.gameObject.activeSelf) fitnessPosY -= DeltaY;
        if (DurationGO.gameObject.activeSelf) {
            DurationGO.transform.localPosition = new Vector3(DurationGO.transform.localPosition.x, fitnessPosY, DurationGO.transform.localPosition.z);
            fitnessPosY -= DeltaY;
        }
        if (CaloriesGO.gameObject.activeSelf) {
            CaloriesGO.transform.localPosition = new Vector3(CaloriesGO.transform.localPosition.x, fitnessPosY, CaloriesGO.transform.localPosition.z);
            fitnessPosY -= DeltaY;
        }
        if (TimeGO.gameObject.activeSelf) TimeGO.transform.localPosition = new Vector3(TimeGO.transform.localPosition.x, fitnessPosY, TimeGO.transform.localPosition.z);
        // Alpha for the unit labels, appended to #c7c7cc to form an 8-digit rich-text color. For
        // example, opacity 0.5 gives 127, which is "7F".
        byte alpha_byte = (byte)(fitnessOpacity * 255);
        string hex_alpha = alpha_byte.ToString("X2");
        string stepsTail = "";
        float steps = config.steps;
        // Group separators from the current culture's N0 output have commas turned into spaces, so
        // 9876 becomes "9 876" where the culture groups with commas.
        string stepsStr = steps.ToString("N0").Replace(",", " ");

        // From 10000 up, steps are shown in thousands with one decimal: 12345 becomes "12.3K".
        if (steps >= 10000)
        {
            steps = steps / 1000;
            stepsTail = "K";
            stepsStr = steps.ToString("N1").Replace(",", " ");
        }
        StepsValue.text = "<b>" + stepsStr + stepsTail
                + "</b>";
        // Duration is shown as a distance in metres. From 1e6 it is divided by 1e6 and labelled "K
        // km" (2,500,000 gives "2.5K km"). From 10000 it is shown in km (12345 gives "12.3 km").
        // Below that it is shown as whole metres ("9 876 m").
        if (config.duration >= 1e6)
        {
            float km = config.duration / 1e6f;
            DurationValue.text = "<b>" + km.ToString("N1") + "K"
                    + "</b> <size=36><color=#c7c7cc" + hex_alpha + ">km</color></size>";
        }
        else if (config.duration >= 10000)
        {
            float km = config.duration / 1000f;
            DurationValue.text = "<b>" + km.ToString("N1")
                    + "</b> <size=36><color=#c7c7cc" + hex_alpha + ">km</color></size>";
        }
        else
        {
            DurationValue.text =
                    "<b>" + ((int)config.duration).ToString("N0").Replace(",", " ") + "</b>"
                            + " <size=36><color=#c7c7cc" + hex_alpha + ">m</color></size>";
        }
        // Below 10000 calories are shown whole with space grouping; from 10000 they are shown in
        // thousands, so 12500 becomes "12.5K".
        if (config.calories < 10000)
        {
            string calStr = config.calories.ToString("N0").Replace(",", " ");
            CaloriesValue.text = "<b>" + calStr + "</b>"
                    + " <size=36><color=#c7c7cc" + hex_alpha + ">Kcal</color></size>";
        }
        else
        {
            string s = (config.calories / 1000f).ToString("N1").Replace(",", " ") + "K";
            CaloriesValue.text = "<b>" + s + "</b>"
                    + " <size=36><color=#c7c7cc" + hex_alpha + ">Kcal</color></size>";
        }
        // times is in minutes. From 60 up it is shown as hours with one decimal (90 gives "1.5
        // h"); below that it is shown as whole minutes ("45 min").
        if (config.times >= 60 )
        {
            TimeValue.text = "<b>" + (config.times / 60f).ToString("N1").Replace(",", " ")
                    + "</b> <size=36><color=#c7c7cc" + hex_alpha + ">h</color></size>";
        }
        else
        {
            TimeValue.text = "<b>" + config.times.ToString() 
                    + "</b> <size=36><color=#c7c7cc" + hex_alpha + ">min</color></size>";
        }
        SectorAngleGO.transform.localPosition = GetPositon(config.deviceDirectionX, config.deviceDirectionY);
        // The direction dial is scaled four times the configured size, unlike the other groups.
        SectorAngleGO.transform.localScale = new Vector3(config.deviceDirectionSize * 4, config.deviceDirectionSize * 4, 1f);
        SectorAngleGO.gameObject.SetActive(config.deviceDirectionVisible);
        // sectorAngleOpacity was already refreshed from the config above, so the sector fill alpha
        // that SetAngle sets matches this frame's value.
        SetAngle(config.sensorAngle, config.hmdAngle);
        SectorAngleOpacity(sectorAngleOpacity);

        //DeviceStatusGO
        DeviceStatusGO.transform.localPosition = GetPositon(config.deviceStatusX, config.deviceStatusY);
        DeviceStatusGO.transform.localScale = new Vector3(config.deviceStatusSize, config.deviceStatusSize, 1f);
        DeviceStatusGO.gameObject.SetActive(config.deviceStatusVisible);
        ArmBandUIGO.gameObject.SetActive(config.armbandVisible);
        DirectionUIGO.gameObject.SetActive(config.directionVisible);
        LeftFootUIGO.gameObject.SetActive(config.leftFootVisible);
        RightFootUIGO.gameObject.SetActive(config.rightFootVisible);
        // Sets alpha on every child of the four device groups first; SetBatteryValue then replaces
        // the value bar color with a state color that carries the same alpha.
        DeviceStatusOpacity(deviceStatusOpacity);
        SetBatteryValue(ArmBandUIGO, config.armbandData, deviceStatusOpacity);
        SetBatteryValue(DirectionUIGO, config.sensorData, deviceStatusOpacity);
        SetBatteryValue(LeftFootUIGO, config.leftFootData, deviceStatusOpacity);
        SetBatteryValue(RightFootUIGO, config.rightFootData, deviceStatusOpacity);

        // A rank of zero or below is shown as "--".
        if (TodayRankText != null)
        {
            TodayRankText.text = config.todaysRank > 0 ? config.todaysRank.ToString() : "--";
            Color rankTextColor = TodayRankText.color;
            TodayRankText.color = new Color(rankTextColor.r, rankTextColor.g, rankTextColor.b, config.todaysRankOpacity);
        }
        if (TodayRankTextBG != null)
        {
            // Position, scale and visibility for the rank group are applied to the background text
            // only.
            TodayRankTextBG.transform.localPosition = GetPositon(config.todaysRankX, config.todaysRankY);
            TodayRankTextBG.transform.localScale = new Vector3(config.todaysRankSize, config.todaysRankSize, 1f);
            TodayRankTextBG.gameObject.SetActive(config.todaysRankVisible);
            Color rankBGColor = TodayRankTextBG.color;
            TodayRankTextBG.color = new Color(rankBGColor.r, rankBGColor.g, rankBGColor.b, config.todaysRankOpacity);
        }
        if (TodayRankTitleText != null)
        {
            Color titleColor = TodayRankTitleText.color;
            TodayRankTitleText.color = new Color(titleColor.r, titleColor.g, titleColor.b, config.todaysRankOpacity);
            Vector3 titlePos = TodayRankTitleText.transform.localPosition;
            if (!config.updateFrequencyTextVisible)
            {
                titlePos.y = TodayRankText.transform.localPosition.y;
            }
            else
            {
                titlePos.y = TodayRankText.transform.localPosition.y;
            }
        }
        if (rankUpdatedHourlyText != null)
        {
            // The "updated hourly" line shows only when the rank itself is visible and the
            // update-frequency flag is set.
            rankUpdatedHourlyText.gameObject.SetActive(config.todaysRankVisible && config.updateFrequencyTextVisible);
            Color rankUpdatedTextColor = rankUpdatedHourlyText.color;
            rankUpdatedHourlyText.color = new Color(rankUpdatedTextColor.r, rankUpdatedTextColor.g, rankUpdatedTextColor.b, config.todaysRankOpacity);
        }

        DateText.transform.localPosition = GetPositon(config.currentTimeX, config.currentTimeY);
        DateText.transform.localScale = new Vector3(config.currentTimeSize, config.currentTimeSize, 1f);
        DateText.gameObject.SetActive(config.currentTimeVisible);
        if (DateText != null)
        {
            Color dateColor = DateText.color;
            DateText.color = new Color(dateColor.r, dateColor.g, dateColor.b, config.currentTimeOpacity);

            // Determine the format string based on user preferences
            bool noDate = false;
            string format = "";
            // currentTimeDate 0 to 2 picks the date pattern and 3 turns the date off. Any other
            // value adds no date part but does not count as turned off.
            if (config.currentTimeDate == 0) // MM/dd/yyyy
            {
                format += "MM/dd/yyyy";
            }
            else if (config.currentTimeDate == 1) // dd/MM/yyyy
            {
                format += "dd/MM/yyyy";
            }
            else if (config.currentTimeDate == 2) // yyyy/MM/dd
            {
                format += "yyyy/MM/dd";
            }
            else if (config.currentTimeDate == 3)
            {
                noDate = true;
            }
            
            // The separating space is added only after a date part, so a time-only format has no
            // leading space.
            if (format.Length > 0)
            {
                format += " ";
            }
            bool noTime = false;
            // currentTimeTime 0 gives a 12-hour clock and 1 gives a 24-hour clock. With both set
            // to 1, the format is "dd/MM/yyyy HH:mm".
            if (config.currentTimeTime == 0) // hh:mm tt
            {
                format += "hh:mm tt";
            }
            else if (config.currentTimeTime == 1) // HH:mm
            {
                format += "HH:mm";
            }
            else if (config.currentTimeTime == 2)
            {
                noTime = true;
            }
            // The clock is hidden and the method returns only when the date is 3 and the time is
            // 2.
            if(noTime && noDate)
            {
                DateText.gameObject.SetActive(false);
                return;
            }
            System.DateTime currentDateTime = System.DateTime.Now;
            // A fixed en-US culture keeps the AM/PM designators and the "/" date separator
            // independent of the machine's locale.
            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US");

            // Use the ToString method with the culture information and format string
            DateText.text = currentDateTime.ToString(format, culture);
            // Re-enabled here because an earlier call may have hidden it through the both-off
            // branch.
            DateText.gameObject.SetActive(config.currentTimeVisible);
        }
    }

    /// <summary>
    /// Needs the four named children; if any is missing, nothing changes. The value bar's x-scale
    /// is battery/100, so 45 gives 0.45; values outside 0 to 100 keep the previous scale. States
    /// are checked in order: connectionState 0 shows only the connection icon; charging 1 uses
    /// texture 1 and green; battery below 20 uses texture 2 and red; any other case uses texture 3
    /// and cyan. Each state color carries the passed opacity.
    /// </summary>
    private void SetBatteryValue(GameObject uiObject, RENRITROHeartRateStructures.OVerlayDeviceData data, float deviceStatusOpacity) {
        Transform batteryTransform = uiObject.transform.Find("BatteryImage");
        Transform valueTransform = uiObject.transform.Find("ValueRawImage");
        Transform chargingTransform = uiObject.transform.Find("ChargingRawImage");
        Transform connectionTransform = uiObject.transform.Find("ConnectionRawImage");

        if (batteryTransform != null && valueTransform != null && chargingTransform != null && connectionTransform != null)
        {
            RawImage batteryImage = batteryTransform.GetComponent<RawImage>();
            RawImage chargingImage = chargingTransform.GetComponent<RawImage>();
            RawImage connectionImage = connectionTransform.GetComponent<RawImage>();

            GameObject valueObject = valueTransform.gameObject;
            
            if (data.battery >= 0 && data.battery <= 100) {
                valueObject.transform.localScale = new Vector3(((float)data.battery / 100), 1, 1);
            }

            // The uninitialized state returns before any texture or color is set, so the bar keeps
            // its old color while hidden.
            if (data.connectionState == 0) //RENRITRO_CONNECTION_STATE_Uninitialized
            {
                batteryImage.gameObject.SetActive(false);
                chargingImage.gameObject.SetActive(false);
                connectionImage.gameObject.SetActive(true);
                valueObject.SetActive(false);
                return;
            }
            else if(data.isBatteryCharging == 1)
            {
                batteryImage.texture = batteryTextures[1];
                batteryImage.gameObject.SetActive(true);
                chargingImage.gameObject.SetActive(true);
                connectionImage.gameObject.SetActive(false);
                valueObject.SetActive(true);
                valueObject.GetComponent<RawImage>().color = new Color(52f / 255f, 199f / 255f, 89f / 255f, deviceStatusOpacity);
            }
            else if (data.battery < 20)
            {
                batteryImage.texture = batteryTextures[2];
                batteryImage.gameObject.SetActive(true);
                chargingImage.gameObject.SetActive(false);
                connectionImage.gameObject.SetActive(false);
                valueObject.SetActive(true);
                valueObject.GetComponent<RawImage>().color = new Color(1f, 59f / 255f, 48f / 255f, deviceStatusOpacity);
            }
            else
            {

                batteryImage.texture = batteryTextures[3];
                batteryImage.gameObject.SetActive(true);
                chargingImage.gameObject.SetActive(false);
                connectionImage.gameObject.SetActive(false);
                valueObject.SetActive(true);
                valueObject.GetComponent<RawImage>().color = new Color(5f / 255f, 195f / 255f, 222f / 255f, deviceStatusOpacity);
            }
        }
    }

    /// <summary>
    /// If either angle is outside 0 to 360, the hands and sector keep their previous state.
    /// Otherwise each hand's z rotation is set to its angle. The sector starts at the smaller angle
    /// and sweeps the absolute difference: sensor 30 and headset 100 give start 30 and sweep 70,
    /// while sensor 350 and headset 10 give start 10 and sweep 340.
    /// </summary>
    private void SetAngle(float sensorAngle, float headsetAngle) {
        if(sensorAngle < 0 || sensorAngle > 360 || headsetAngle <0 || headsetAngle > 360)
        {
            return;
        }
        Transform sensorRotate = SensorAngleHand.transform;
        Vector3 euler = sensorRotate.eulerAngles;
        euler.z = sensorAngle;
        sensorRotate.eulerAngles = euler;

        Transform headsetRotate = HeadsetAngleHand.transform;
        euler = headsetRotate.eulerAngles;
        euler.z = headsetAngle;
        headsetRotate.eulerAngles = euler;

        SectorMaterial.SetFloat("_StartAngle", sensorAngle < headsetAngle ? sensorAngle : headsetAngle);
        SectorMaterial.SetFloat("_Angle", Mathf.Abs(headsetAngle - sensorAngle));
        Color _color = SectorMaterial.GetColor("_FillColor");
        // The fill alpha is 0.8 times the sector opacity, so full opacity gives 0.8.
        SectorMaterial.SetColor("_FillColor", new Color(_color.r, _color.g, _color.b, sectorAngleOpacity * 0.8f));
    }

    /// <summary>
    /// Maps normalized coordinates to canvas-local ones centred on the canvas, with y growing
    /// downward in the input. (0,0) becomes (-960, 960), (0.5,0.5) becomes the centre, and (1,1)
    /// becomes (960, -960).
    /// </summary>
    protected Vector3 GetPositon(float ux, float uy)
    {
        Vector3 position = new Vector3();
        position.z = 0;
        float xpos = ux * canvasWidth;
        float ypos = uy * canvasHeight;
        position.x = xpos - canvasWidth / 2;
        position.y = canvasHeight / 2 - ypos;
        return position;
    }

    /// <summary>
    /// Ends every other process named after Application.productName and waits for each to exit,
    /// ignoring any exception from kill or wait. It then creates a named mutex with initial
    /// ownership; if the mutex already existed, the application quits. The mutex field keeps the
    /// handle referenced for the life of this component.
    /// </summary>
    void Awake()
    {
        int currentProcessId = Process.GetCurrentProcess().Id;
        foreach (var process in Process.GetProcessesByName(Application.productName))
        {
            if (process.Id != currentProcessId)
            {
                try
                {
                    process.Kill();
                    process.WaitForExit(); // wait for the process to exit
                }
                catch (Exception)
                {
                }
            }
        }

        bool createsNew;
        mutex = new System.Threading.Mutex(true, Application.productName, out createsNew);
        if (!createsNew)
        {
            Application.Quit();
        }
    }
    // Start is called before the first frame update
    void Start()
    {
        // Seeding the timer here makes the first process check wait a full second after start.
        m_lastTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        UpdateUIPosition();
    }

    /// <summary>
    /// The process check is throttled to once per 1000 ms of wall-clock time, while the UI refresh
    /// below runs on every fixed step.
    /// </summary>
    private void FixedUpdate()
    {
        if (DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() - m_lastTime > 1000)
        {
            m_lastTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            RENRITROProcessStructures.MasterProcesses config = ProcessList.Read();
            bool allProcessesQuit = true;
            // A slot with id 0 is skipped. If all four slots are 0, allProcessesQuit stays true
            // and the overlay ends itself.
            foreach (uint pid in new uint[] { config.processes1, config.processes2, config.processes3, config.processes4 })
            {
                if (pid != 0 && IsProcessRunning(pid))
                {
                    allProcessesQuit = false;
                    break;
                }
            }
            if (allProcessesQuit)
            {
                Process currentProcess = Process.GetCurrentProcess();
                try
                {
                    // Killing its own process ends the overlay; the message below is written only
                    // if the kill throws.
                    currentProcess.Kill();
                }
                catch (Exception ex)
                {
                    Console.WriteLine("无法杀死进程: " + ex.Message);
                }
            }
        }
        UpdateUIPosition();
    }

    // Update is called once per frame
    void Update()
    {

    }
    #region get C# Structures
    /// <summary>
    /// GetProcessById throws ArgumentException when no process has that id.
    /// InvalidOperationException is also treated as not running.
    /// </summary>
    public static bool IsProcessRunning(uint processId)
    {
        try
        {
            Process.GetProcessById((int)processId);
            return true;
        }
        catch (ArgumentException)
        {
            return false;
        }
        catch (InvalidOperationException)
        {
            return false;
        }
    }
    /// <summary>
    /// When Ready() is false, the mapping is opened under the fixed name. When it is open under a
    /// different name, it is closed and reopened, so callers always get the master-process block.
    /// </summary>
    public RENRITROSharedMemory<RENRITROProcessStructures.MasterProcesses> ProcessList
    {
        get
        {
            string masterProcessMemName = "RENRITRO_DRIVER_MASTER_PROCESS";
            if (!_processList.Ready())
            {
                _processList.Open(masterProcessMemName);
            }
            else if (_processList.memName != masterProcessMemName)
            {
                _processList.Close();
                _processList.Open(masterProcessMemName);
            }
            return _processList;
        }
    }
    /// <summary>
    /// Same lazy open and rebind as ProcessList, for the overlay config block.
    /// </summary>
    public RENRITROSharedMemory<RENRITRO_Overlay_Config> OverlayConfig
    {
        get
        {
            string memName = "RENRITRO_Overlay_Config";
            if (!_overylayConfig.Ready())
            {
                _overylayConfig.Open(memName);
            }
            else if (_overylayConfig.memName != memName)
            {
                _overylayConfig.Close();
                _overylayConfig.Open(memName);
            }
            return _overylayConfig;
        }
    }
    #endregion C# Structures

    #region process door check
    /// <summary>
    /// Unix time in milliseconds of the last process check.
    /// </summary>
    private long m_lastTime = 0;
  
    #endregion process door check
    #region Opacity
    /// <summary>
    /// Sets the alpha on the heart icon, the value text and the running icon, keeping their RGB.
    /// All three named children must exist, because each Find result is used directly.
    /// </summary>
    private void HeartRateOpacity(float opacity) {
        Transform heartIconTransform = HeartRateGO.transform.Find("HeartIconRawImage");
        var iconRawImage = heartIconTransform.GetComponent<UnityEngine.UI.RawImage>();
        Transform heartRateValueTransform = HeartRateGO.transform.Find("HeartRateValue");
        var valueText = heartRateValueTransform.GetComponent<UnityEngine.UI.Text>();
        Transform runningRawImageTransform = HeartRateGO.transform.Find("RunningRawImage");
        var runningRawImage = runningRawImageTransform.GetComponent<UnityEngine.UI.RawImage>();
        if (iconRawImage != null)
        {
            Color iconColor = iconRawImage.color;
            iconRawImage.color = new Color(iconColor.r, iconColor.g, iconColor.b, opacity);
        }

        if (valueText != null)
        {
            Color textColor = valueText.color;
            valueText.color = new Color(textColor.r, textColor.g, textColor.b, opacity);
        }
        if (runningRawImage != null)
        {
            Color gameColor = runningRawImage.color;
            runningRawImage.color = new Color(gameColor.r, gameColor.g, gameColor.b, opacity);
        }
    }
    /// <summary>
    /// Sets the alpha on each fitness row's icon and value text, skipping unassigned fields. The
    /// unit labels get their alpha through hex_alpha in the rich text instead.
    /// </summary>
    private void FitnessOpacity(float opacity) {
        if (StepsValue != null)
        {
            Color textColor = StepsValue.color;
            StepsValue.color = new Color(textColor.r, textColor.g, textColor.b, opacity);
        }
        if (StepsGO != null)
        {
            Color gameColor = StepsGO.color;
            StepsGO.color = new Color(gameColor.r, gameColor.g, gameColor.b, opacity);
        }
        if (DurationValue != null)
        {
            Color textColor = DurationValue.color;
            DurationValue.color = new Color(textColor.r, textColor.g, textColor.b, opacity);
        }
        if (DurationGO != null)
        {
            Color gameColor = DurationGO.color;
            DurationGO.color = new Color(gameColor.r, gameColor.g, gameColor.b, opacity);
        }
        if (CaloriesValue != null)
        {
            Color textColor = CaloriesValue.color;
            CaloriesValue.color = new Color(textColor.r, textColor.g, textColor.b, opacity);
        }
        if (CaloriesGO != null)
        {
            Color gameColor = CaloriesGO.color;
            CaloriesGO.color = new Color(gameColor.r, gameColor.g, gameColor.b, opacity);
        }
        if (TimeValue != null)
        {
            Color textColor = TimeValue.color;
            TimeValue.color = new Color(textColor.r, textColor.g, textColor.b, opacity);
        }
        if (TimeGO != null)
        {
            Color gameColor = TimeGO.color;
            TimeGO.color = new Color(gameColor.r, gameColor.g, gameColor.b, opacity);
        }
    }
    /// <summary>
    /// The BgRawImage child must exist, and both hands must carry a RawImage. The sector fill's
    /// alpha is set separately in SetAngle.
    /// </summary>
    private void SectorAngleOpacity(float opacity) {
        Transform bgTransform = SectorAngleGO.transform.Find("BgRawImage");
        var iconRawImage = bgTransform.GetComponent<UnityEngine.UI.RawImage>();
        if (iconRawImage != null)
        {
            Color iconColor = iconRawImage.color;
            iconRawImage.color = new Color(iconColor.r, iconColor.g, iconColor.b, opacity);
        }
        if (SensorAngleHand != null)
        {
            Color iconColor = SensorAngleHand.GetComponent<UnityEngine.UI.RawImage>().color;
            SensorAngleHand.GetComponent<UnityEngine.UI.RawImage>().color = new Color(iconColor.r, iconColor.g, iconColor.b, opacity);
        }
        if (HeadsetAngleHand != null)
        {
            Color textColor = HeadsetAngleHand.GetComponent<UnityEngine.UI.RawImage>().color;
            HeadsetAngleHand.GetComponent<UnityEngine.UI.RawImage>().color = new Color(textColor.r, textColor.g, textColor.b, opacity);
        }
    }

    /// <summary>
    /// All five named children must exist, because each Find result is used directly. The value bar
    /// alpha set here is replaced by SetBatteryValue's state color, which carries the same opacity.
    /// </summary>
    private void DeviceDataUIOpacity(GameObject ob, float opacity) {
        Transform transform = ob.transform.Find("IconRawImage");
        var background = transform.GetComponent<UnityEngine.UI.RawImage>();
        if (background != null)
        {
            Color color = background.color;
            background.color = new Color(color.r, color.g, color.b, opacity);
        }

        RawImage valueRawImage = ob.transform.Find("ValueRawImage").GetComponent<UnityEngine.UI.RawImage>();
        if (valueRawImage != null)
        {
            Color textColor = valueRawImage.color;
            valueRawImage.color = new Color(textColor.r, textColor.g, textColor.b, opacity);
        }

        RawImage batteryImage = ob.transform.Find("BatteryImage").GetComponent<UnityEngine.UI.RawImage>();
        if (batteryImage != null)
        {
            Color textColor = batteryImage.color;
            batteryImage.color = new Color(textColor.r, textColor.g, textColor.b, opacity);
        }
        RawImage chargingImage = ob.transform.Find("ChargingRawImage").GetComponent<UnityEngine.UI.RawImage>();
        if (chargingImage != null)
        {
            Color textColor = chargingImage.color;
            chargingImage.color = new Color(textColor.r, textColor.g, textColor.b, opacity);
        }
        RawImage connectionImage = ob.transform.Find("ConnectionRawImage").GetComponent<UnityEngine.UI.RawImage>();
        if (connectionImage != null)
        {
            Color textColor = connectionImage.color;
            connectionImage.color = new Color(textColor.r, textColor.g, textColor.b, opacity);
        }
    }
    /// <summary>
    /// Applies one opacity to all four device groups.
    /// </summary>
    private void DeviceStatusOpacity(float opacity) {
        DeviceDataUIOpacity(ArmBandUIGO, opacity);
        DeviceDataUIOpacity(DirectionUIGO, opacity);
        DeviceDataUIOpacity(LeftFootUIGO, opacity);
        DeviceDataUIOpacity(RightFootUIGO, opacity);
    }
#endregion Opacity
    /// <summary>
    /// Created in Awake with initial ownership and kept for the life of this component.
    /// </summary>
    System.Threading.Mutex mutex;
}
