/*
 * Holds process-wide static state shared across the program: loaded configuration lists, device
 * and calibration models, status enums, flags such as AllThread, and user-facing message text.
 * GetDeviceId builds an identifier from system properties. CloseGateway runs the shutdown
 * sequence: when a parent form exists it saves state through the Config, Configs and overlay
 * writers, then clears AllThread, ends the download process and, unless only saving, ends helper
 * processes and the current process.
 */
using IxviLio.Armband;
using RENRITRO_Helper;
using PrisaVik;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

namespace IxviLio
{
    [Serializable]
    public class SystemInfo
    {
        public SystemInfo()
        {
        }
        /// <summary>
        /// CloseGateway writes saved state only while this is non-null.
        /// </summary>
        public static Form formParent;
        /// <summary>
        /// Whether the session has a desktop. Mono answers false for every session, yet a Windows
        /// Forms program that it runs always has one.
        /// </summary>
        public static bool UserInteractive => SystemInformation.UserInteractive || Type.GetType("Mono.Runtime") != null;
        public static DateTime DeviceSwitchingTime = DateTime.Now;
        /// <summary>
        /// Six units of ComUtility.Second.
        /// </summary>
        public static int UIUpdaeDelayTime = ComUtility.Second * 6;
        public static SysPropHelper sysProp = new SysPropHelper();

        public static List<ConfigurationList> configurationLists = new List<ConfigurationList>();
        public static SittingModel sittingModel = new SittingModel();
        public static CalibrationAngleModel calibrationAngleModel = new CalibrationAngleModel();
        /// <summary>
        /// Stays true from type load until CloseGateway sets it to false.
        /// </summary>
        public static bool AllThread = true;
        public static KeyBoardConfigModel keyBoardConfigModel = new KeyBoardConfigModel();
        public static List<InstallationInstructionsModel> installationInstructions = new List<InstallationInstructionsModel>();
        public static List<GameCommentInfo> gameCommentInfo = new List<GameCommentInfo>();
        public static List<int> applyGameName = new List<int>();
        public static List<NewConfigurationModel> newConfigurationModel = new List<NewConfigurationModel>();
        public static List<CommentListsModel> commentListsModels = new List<CommentListsModel>();
        public static UsageRecordUploadResult usageRecordUploadResult = new UsageRecordUploadResult();
        public static bool FirmwareUpdate = false;
        public static bool IsChildForm = false;
        public enum C2SensorsStatus
        {
            Connected,
            Disconnected,
            Unpaired

        }
        /// <summary>
        /// Starts as Disconnected until other code sets it.
        /// </summary>
        public static C2SensorsStatus c2SensorsStatus = C2SensorsStatus.Disconnected;
        public enum LastForm
        {
            None,
            Controller_Option_Form_All,
            System_Form_WalkC2,
            Walker_Community_Main_Form,
            Device_Manager_Form,
            Uevr_Form
        }



        public static List<string> DataMigrationUserId = new List<string>();

        public static object objDataMigration = new object();
        public static string NotLoginHint = "Please login first!";
        /// <summary>
        /// A System_Info.language of 0 gives the English text; any other value gives the Japanese
        /// message.
        /// </summary>
        public static string ConnectionFailure
        {
            get
            {
                if (System_Info.language == 0)
                {
                    return "Connection failure, please try again!";
                }
                else
                {
                    return "接続に失敗しました、もう一度やり直してください";
                }
            }
        }

        public static object objException = new object();

        public static LastForm lastForm = LastForm.None;

        /// <summary>
        /// Prefers a non-empty SerialNumber; otherwise it joins CpuID and MacAddress with no
        /// separator, so a CPU ID of "A1" and a MAC of "B2" give "A1B2".
        /// </summary>
        public static string GetDeviceId()
        {
            if (sysProp.SerialNumber != null && sysProp.SerialNumber.Length > 0)
            {
                return sysProp.SerialNumber;
            }
            return sysProp.CpuID + sysProp.MacAddress;
        }

        /// <summary>
        /// With isSave true, state is written and the download process ended, but the helper
        /// processes and this process keep running; with false, those are stopped as well.
        /// </summary>
        public static void CloseGateway(bool isSave = false)
        {
            try
            {
                if (formParent != null)
                {
                    Config.GameControllerOptionsWrite();
                    Configs.GameCommentInfoWrite();
                    // Sitting and sitting-battery data are written only for the three walk_c2
                    // device types listed.
                    if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core|| ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                    {
                        Configs.SittingWrite(ComUtility.RENRITRODevice);
                        Configs.SittingBatteryWrite(ComUtility.RENRITRODevice);
                    }
                    Configs.C2GameRecordInfoWrite();
                    Configs.UploadedGameRecordWrite();
                    Configs.UserLeaderboardWrite();
                    Configs.UserInfoWrite();
                    OverlayHelper overlayHelper = new OverlayHelper();
                    overlayHelper.ArmbandDataWrite();

                }


            }
            catch (Exception)
            {

            }
            // Any exception from the writes above is swallowed, so a failed save still lets
            // shutdown go on with the steps below.
            AllThread = false;
            ComUtility.Kill_Process("aria2c.exe");
            if (!isSave)
            {
                KATSDKInterfaceHelper.KillProcessesByName("KATinPutService");
                KATSDKInterfaceHelper.KillProcessesByName("KATinPutService");
                KATSDKInterfaceHelper.KillProcessesByName("KATNativeSDK");
                KATSDKInterfaceHelper.KillProcessesByName("KAT Gateway");
                KATSDKInterfaceHelper.KillProcessesByName("KATHandlerWatcher");
                KATSDKInterfaceHelper.KillProcessesByName("KATHeartRateOverlay");
                KATSDKInterfaceHelper.KillProcessesByName("KATArmViewOverlay");
                // Ends this process by its own id, after the named helper processes.
                ComUtility.Kill_Process(Process.GetCurrentProcess().Id);
                // Waits up to five seconds to acquire the named system mutex and releases it at
                // once if acquired; on timeout nothing is released.
                using (Mutex closeMutex = new Mutex(false, "KAT_Gateway"))
                {
                    if (closeMutex.WaitOne(TimeSpan.FromSeconds(5)))
                    {
                        closeMutex.ReleaseMutex();
                    }
                }
            }
            // The format includes milliseconds, for timing the end of shutdown on the console.
            Console.WriteLine("8  " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff"));
        }




        /// <summary>
        /// Both are set when the type initializes, so minimized_Time starts at the load time.
        /// </summary>
        public static DateTime minimized_Time = DateTime.Now;
        public static bool isNotMinimize = true;
    }
}
