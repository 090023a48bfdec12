/*
 * Main borderless window of the gateway. It loads configs and default driver profiles, hosts a
 * device-specific plugin page and a bottom page in two panels, and runs the threads and timers
 * that watch devices, games and helper processes. The constructor does the synchronous setup, and
 * Home_Form_Shown then starts the remaining threads and the 30 ms, 300 ms, 1 s and 5 s timers.
 * Most state is shared through static members of helper classes, and objConfigToVR guards the game
 * ids and the application event shared by detection and the config loop. Every loop defined here
 * runs while SystemInfo.AllThread is true, so close, restart and disabled-device paths stop them
 * by clearing it.
 */
using IxviLio;
using IxviLio.Armband;
using IxviLio.User;
using MeldaFen;
using RENRITRO_Helper;
using PrisaVik;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Threading = System.Threading;

namespace Gateway
{
    /// <summary>
    /// Holds both the runtime logic and the layout code. The controls used throughout are created
    /// and wired in InitializeComponent near the end, and the constructor calls it before touching
    /// any of them. Many handlers and helper threads here are static and talk to each other only
    /// through shared static fields, so a field's meaning has to be read across several methods
    /// rather than in one place.
    /// </summary>
    public class Home_Form :Form
    {
        #region 变量

        #region Control Image
        /// <summary>
        /// Button_Close shows Close_Press while the mouse is held on it and Close_Normal again on
        /// release. Both images are loaded from resources once for each form instance and are only
        /// swapped, never recreated.
        /// </summary>
        private Image Close_Normal = Properties.Resources.button_close;
        private Image Close_Press = Properties.Resources.close_press;

        /// <summary>
        /// Same pressed/released pair for Button_Minisize. Button_Minisize_MouseUp restores
        /// Minisize_Normal even when the supervisor calls it with null arguments rather than a real
        /// click.
        /// </summary>
        private Image Minisize_Normal = Properties.Resources.mian_minisize;
        private Image Minisize_Press = Properties.Resources.minisize_press;
        #endregion

        #region 托盘
        /// <summary>
        /// Tray icon for the running gateway. The constructor gives it its icon, text and menu,
        /// makes it visible and hooks double-click to restore the window. FormClosed and the
        /// device-switch path hide and dispose it, so no icon is left in the tray after the window
        /// goes away.
        /// </summary>
        private NotifyIcon RENRITRO_ICON = new NotifyIcon();

        /// <summary>
        /// Context menu for the tray icon; the constructor adds exit_item as its only entry.
        /// </summary>
        private ContextMenuStrip menuStrip = new ContextMenuStrip();

        /// <summary>
        /// Exit entry of the tray menu, wired to Exit_item_Click in the constructor.
        /// </summary>
        private ToolStripMenuItem exit_item = new ToolStripMenuItem();
        #endregion

        #region Form Variable
        /// <summary>
        /// Gate for the unread-message popup in Flash_Timer_Tick. While it is true the popup is not
        /// opened, though message_not_read and the badges are still updated on every tick.
        /// </summary>
        private bool Page_In_Message = false;

        public static Form childPagesParent;

        /// <summary>
        /// Dialog to reopen after an automatic minimise. KATinPutServiceStart_Tick copies
        /// SystemInfo.lastForm here just before minimising, and Home_Form_Resize reads it on
        /// restore and sets it back to None before reopening that dialog.
        /// </summary>
        public static IxviLio.SystemInfo.LastForm lastForm = IxviLio.SystemInfo.LastForm.None;

        /// <summary>
        /// 1 means the supervisor minimised the window because a game started. Home_Form_Resize
        /// resets it to 0 on the next restore to normal and only then reopens lastForm. A minimise
        /// by the user's own click does not set it, so restoring after that reopens nothing.
        /// </summary>
        public static int device = 0;

        /// <summary>
        /// Recomputed on every Flash_Timer_Tick from Messages.Message_Has_Not_Read. True shows the
        /// update badge on the community tile, and because that badge is visible it also lights the
        /// unread dot on the user panel.
        /// </summary>
        public static bool message_not_read = false;
        #endregion

        #region RENRITRO Device Monitor
        /// <summary>
        /// UI tick every 30 ms, configured and started in Home_Form_Shown. Several branches of its
        /// handler disable it while a modal dialog is open and re-enable it afterwards.
        /// Button_Close_MouseUp stops it before the close dialog, and CloseThread stops it at
        /// shutdown.
        /// </summary>
        private System.Windows.Forms.Timer Flash_Timer = new System.Windows.Forms.Timer();

        /// <summary>
        /// Disconnect watcher ticking every 300 ms; it is the last thing Home_Form_Shown starts.
        /// Its handler disables it while the device dialog is open, and CloseThread disables and
        /// then disposes it.
        /// </summary>
        private System.Windows.Forms.Timer DeviceCut_Timer = new System.Windows.Forms.Timer();

        /// <summary>
        /// Device type that was current before the constructor overwrote ComUtility.RENRITRODevice
        /// with its argument. Flash_Timer_Tick offers the pairing dialog only while this and the
        /// current type still match.
        /// </summary>
        private IxviLio.ComUtility.RENRITRODeviceType startDeviceType;

        /// <summary>
        /// Counts lost-link checks for WalkC, LocoS and Loco in DeviceCut_Timer_Tick. It is
        /// incremented at most once per 3-second window, and after passing 10 it wraps back to 0.
        /// </summary>
        private int deviceCutNum = 0;

        /// <summary>
        /// Balloon timer with a one-second interval. Home_Form_Shown sets it up but does not enable
        /// it; only RENRITRO_ICON_BalloonTipClosed_device_adapt turns it on.
        /// </summary>
        private System.Windows.Forms.Timer RENRITRO_ICON_BalloonTip_Timer = new System.Windows.Forms.Timer();
        #endregion

        #region KATinPutServiceStart
        /// <summary>
        /// Once-a-second supervisor timer. Its interval and handler are set in Home_Form_Shown, and
        /// its handler disables it for the duration of each tick.
        /// </summary>
        private System.Windows.Forms.Timer KATinPutServiceStart = new System.Windows.Forms.Timer();

        /// <summary>
        /// Written only by Set_Device_Config_thread_event, which compares it with the current time
        /// so that game scans run at most once per 2 seconds.
        /// </summary>
        public static DateTime steamGameRunningTime = DateTime.Now.AddDays(-1);

        /// <summary>
        /// Last RunningGameId for which the config loop re-selected profiles. Starting at 0 means
        /// the first detected non-zero id triggers selection, and a later drop back to 0 differs
        /// again and triggers a fallback selection.
        /// </summary>
        static int runningGameId = 0;

        /// <summary>
        /// Game id the supervisor saw last. The config loop seeds it with the running game whenever
        /// isNotMinimize is set, so that game does not count as a new launch; the supervisor then
        /// re-syncs it on every tick.
        /// </summary>
        public static int runGameId_Minimized = 0;

        /// <summary>
        /// Name counterpart of runGameId_Minimized. Custom games are recognised through RunGameName
        /// while RunningGameId is 0 (or the OSC entry), so the supervisor compares names for them
        /// instead of ids.
        /// </summary>
        public static string runGameName_Minimized = string.Empty;

        static string renameController = string.Empty;

        /// <summary>
        /// RunGameId as it was on the previous scan, starting at "0". Comparing against it catches
        /// a change made between scans by another writer, such as the config branch storing a
        /// custom game's id.
        /// </summary>
        public static string _RunGameId = "0";

        /// <summary>
        /// Overlay hysteresis counter in KATinPutServiceStart_Tick, kept between 0 and 30. It
        /// starts at 1, the same value used after a launch, so at startup the overlay needs 15
        /// ticks of active status before it is started.
        /// </summary>
        static int IsSteamVRStatusNum = 1;

        /// <summary>
        /// While true, Get_Devices_thread_event and ArmbandManager_thread_event skip all their HID
        /// work and only sleep. The field is public and is not written anywhere in this class.
        /// </summary>
        public static bool snWrite = false;

        /// <summary>
        /// Last device-status refresh in Get_Devices_thread_event. It starts a day in the future;
        /// Duration() turns the negative gap into one full day, which exceeds 2000 ms, so the first
        /// pass refreshes at once.
        /// </summary>
        private static DateTime getDevicesTime = DateTime.Now.AddDays(1);

        #endregion

        #region mouseDragEvent Variable
        /// <summary>
        /// Negative grab point within panel_Drog, minus the frame border, set on mouse down. Adding
        /// it to the screen cursor position gives the new window Location during the drag.
        /// </summary>
        private Point mouseOffset;
        /// <summary>
        /// True between a left-button press on panel_Drog and the next mouse up; only then does
        /// MouseMove move the window.
        /// </summary>
        private bool isMouseDown = false;
        #endregion

        #region Threading

        /// <summary>
        /// These threads are created with the form but started later: this one,
        /// Serial_Number_Disable_Thread, Set_Device_Config_thread, KATer_Title_thread and
        /// UpdateDevice_thread all start in Home_Form_Shown. A Thread object can be started only
        /// once, so Shown's start sequence must not run twice for one form.
        /// </summary>
        private Threading.Thread Message_ZIP_Download_thread = new Threading.Thread(Message_ZIP_Download_thread_event);

        /// <summary>
        /// Config loop thread. CloseThread calls Abort on it after AllThread has been cleared, so
        /// the loop may already be leaving on its own when that happens.
        /// </summary>
        private Threading.Thread Set_Device_Config_thread = new Threading.Thread(Set_Device_Config_thread_event);

        /// <summary>
        /// IsBackground is never set on these threads, so they are foreground threads; a loop that
        /// is sleeping keeps the process alive until it wakes, sees AllThread cleared and returns,
        /// unless the process is ended directly.
        /// </summary>
        private Threading.Thread Serial_Number_Disable_Thread = new Threading.Thread(Serial_Number_Disable_Thread_event);

        private Threading.Thread UpdateDevice_thread = new Threading.Thread(UpdateDevice);

        /// <summary>
        /// Refreshes level lists about once an hour and the user's title about every 10 minutes;
        /// see KATer_Title_event for the timing.
        /// </summary>
        private Threading.Thread KATer_Title_thread = new Threading.Thread(KATer_Title_event);

        #endregion

        /// <summary>
        /// Written by Serial_Number_Disable_Thread_event through an out argument and read by
        /// Flash_Timer_Tick on the UI thread. A true value seen by the tick leads to the disable
        /// dialog and then to the process killing itself.
        /// </summary>
        private static bool Device_Is_Disable = false;

        #endregion



        #region GC
        /// <summary>
        /// Serials from the last successful upload in UpdateDevice. A fresh model at start means
        /// the first pass with a known receiver serial compares against the model's initial values,
        /// so it normally uploads.
        /// </summary>
        static PrisaVik.UpdateDeviceModel objUpdateDeviceModel = new PrisaVik.UpdateDeviceModel();
        #region ClearMemory


        /// <summary>
        /// Time of the last ClearMemory run from the config loop. Starting at class load puts the
        /// first trim about 2 minutes after the class is first used.
        /// </summary>
        static DateTime gCCollectTime = DateTime.Now;
        /// <summary>
        /// P/Invoke into kernel32 used only by ClearMemory, which ignores the returned int.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern int SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);
        /// <summary>
        /// Background check, run only for Loco devices. Every half minute it asks the web service
        /// whether the receiver serial is disabled. After a successful query it waits 5 extra
        /// minutes. The Flash_Timer tick reacts to the Device_Is_Disable flag.
        /// </summary>
        private static void Serial_Number_Disable_Thread_event()
        {
            while (IxviLio.SystemInfo.AllThread)
            {
                try
                {
                    // This sleep and the one at the end of the loop make each pass take about a
                    // minute. A successful query adds five more minutes before the final sleep, so
                    // successful checks are about six and a half minutes apart.
                    Threading.Thread.Sleep(IxviLio.ComUtility.Minitue / 2);
                    if (!Device_Is_Disable && IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco)
                    {
                        // A null or empty receiver serial skips the query; the flag then keeps the
                        // value it already had for this pass.
                        if (IxviLio.System_Info.Serial_Number_Receiver != null && IxviLio.System_Info.Serial_Number_Receiver.Length > 0)
                        {
                            // The out argument writes straight into Device_Is_Disable, so the flag
                            // takes whatever the call assigned even when it returns false. Only a
                            // true return adds the five-minute wait.
                            if (IxviLio.Web_Service_Api.Interface_SN_Disable_Check(IxviLio.System_Info.Serial_Number_Receiver, out Device_Is_Disable))
                            {
                                Thread.Sleep(IxviLio.ComUtility.Minitue * 5);
                            }
                        }
                    }
                    else
                    {
                        // For non-Loco devices, or once the flag is set, it is cleared here each
                        // pass. The Flash_Timer may not see a set flag for long, unless it reads
                        // it before this runs.
                        Device_Is_Disable = false;
                    }
                }
                catch (Exception)
                {
                }
                Threading.Thread.Sleep(IxviLio.ComUtility.Minitue / 2);
            }
        }

        /// <summary>
        /// Uploads the foot, receiver and waist serials whenever they differ from the last
        /// successful upload. A receiver serial of 3 characters or fewer counts as not yet read.
        /// </summary>
        private static void UpdateDevice()
        {
            // Each pass waits 5 seconds, may upload, then waits a full minute, so checks happen
            // roughly every 65 seconds while AllThread stays true.
            while (IxviLio.SystemInfo.AllThread)
            {
                Threading.Thread.Sleep(IxviLio.ComUtility.Second * 5);
                if (IxviLio.System_Info.Serial_Number_Receiver != null && IxviLio.System_Info.Serial_Number_Receiver.Length > 3)
                {
                    // The waist serial is uploaded but not compared, so a change to the waist
                    // alone does not trigger an upload.
                    if (objUpdateDeviceModel.leftFootSn != IxviLio.System_Info.Serial_Number_Left
                        || objUpdateDeviceModel.rightFootSn != IxviLio.System_Info.Serial_Number_Right
                        || objUpdateDeviceModel.receiverSn != IxviLio.System_Info.Serial_Number_Receiver)
                    {
                        // Both web calls are made on every detected change, the second one even
                        // when the first has already failed.
                        bool deviceUpdated = IxviLio.Web_Service_Api.Interface_IpdateDevice_Post(new UpdateDeviceModel()
                        {
                            leftFootSn = IxviLio.System_Info.Serial_Number_Left,
                            rightFootSn = IxviLio.System_Info.Serial_Number_Right,
                            receiverSn = IxviLio.System_Info.Serial_Number_Receiver,
                            waistSn = IxviLio.System_Info.Serial_Number_Waist
                        });

                        bool infoUploaded = IxviLio.Web_Service_Api.Interface_Gateway_DeviceInfoUpload_Post();

                        // The cached copy is updated only when both calls succeed, so a failed
                        // upload is retried on the next minute.
                        if (deviceUpdated && infoUploaded)
                        {
                            objUpdateDeviceModel.leftFootSn = IxviLio.System_Info.Serial_Number_Left;
                            objUpdateDeviceModel.rightFootSn = IxviLio.System_Info.Serial_Number_Right;
                            objUpdateDeviceModel.receiverSn = IxviLio.System_Info.Serial_Number_Receiver;
                            objUpdateDeviceModel.waistSn = IxviLio.System_Info.Serial_Number_Waist;
                        }
                    }
                }
                Threading.Thread.Sleep(IxviLio.ComUtility.Minitue);
            }
        }
        /// <summary>
        /// Forces a full collection, then asks Windows to trim the working set. Passing -1 for both
        /// sizes to SetProcessWorkingSetSize means "trim", not a limit.
        /// </summary>
        public static void ClearMemory()
        {
            // Collect followed by WaitForPendingFinalizers lets pending finalizers run and release
            // what they hold before the working set is trimmed.
            GC.Collect();
            GC.WaitForPendingFinalizers();

            // The kernel32 call is attempted only on NT-based Windows; other platforms get just
            // the collection.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
            }
        }
        /// <summary>
        /// Background loop that keeps the VR driver's settings in step with whichever game is
        /// running. It runs until SystemInfo.AllThread is cleared, waking every 200 ms; game
        /// detection runs at most every 2 seconds, while the driver config exchange below runs on
        /// every pass.
        /// </summary>
        public static void Set_Device_Config_thread_event()
        {
            // One-second head start before the first pass of the loop.
            Thread.Sleep(1000);
            // Seeds minimized_Time so KATinPutServiceStart_Tick has a base for its 2-second check
            // even before the first isNotMinimize pass updates it.
            IxviLio.SystemInfo.minimized_Time = DateTime.Now;
            while (IxviLio.SystemInfo.AllThread)
            {
                // 200 ms per pass. The driver read-back and the mailbox handling below run on
                // every pass, whether or not game detection ran this time.
                Thread.Sleep(200);
                //Steam检测是否有游戏启动
                DateTime now = DateTime.Now;
                // Duration() makes the gap absolute, so a clock moved backwards still triggers
                // detection instead of stalling it until the old time is reached again.
                TimeSpan tsSteam = now.Subtract(steamGameRunningTime);
                tsSteam = tsSteam.Duration();
                // The 2-second gate throttles process and Steam scans. Because
                // steamGameRunningTime starts one day in the past, the first pass always scans.
                if (tsSteam.TotalMilliseconds >= IxviLio.ComUtility.Second * 2)
                {
                    // The scan time is recorded before scanning, so the 2-second spacing is
                    // measured from scan start and slow process queries do not stretch it.
                    steamGameRunningTime = DateTime.Now;
                    // Zero means "no Steam game found". Only the first running entry in the list
                    // is taken, so list order decides which game wins when two run at once.
                    int runningGameIdTemp = 0;
                    // Without Steam installed no Steam game is queried. The OSC check and the
                    // custom-game check below still run on their own conditions.
                    if (IxviLio.SteamApi.Check_Steam_Installed())
                    {
                        if (IxviLio.System_Info.GameList.SteamGame != null && IxviLio.System_Info.GameList.SteamGame.Count > 0)
                        {
                            // Each listed game is queried in turn until one reports running, so a
                            // scan costs up to one status query per listed game.
                            for (int i = 0; i < IxviLio.System_Info.GameList.SteamGame.Count; i++)
                            {
                                if (IxviLio.SteamApi.Get_Game_Running_Status(IxviLio.System_Info.GameList.SteamGame[i].ID))
                                {
                                    runningGameIdTemp = IxviLio.System_Info.GameList.SteamGame[i].ID;
                                    break;
                                }
                            }
                        }
                    }
                    if (IxviLio.System_Info.GameList.SteamGame != null)
                    {
                        // The OSC entry counts as running only when it is in the Steam list and a
                        // KATOSC process exists. It overrides any Steam game found above, so
                        // VRChat OSC wins when both are present.
                        if (IxviLio.System_Info.GameList.SteamGame?.Find(a => a.ID == IxviLio.System_Info.vrchatoscid) != null)
                        {
                            // GetProcessesByName takes the name without the .exe extension; any
                            // process of that name counts, whoever started it.
                            if (Process.GetProcessesByName("KATOSC").Length > 0)
                            {
                                runningGameIdTemp = IxviLio.System_Info.vrchatoscid;
                            }
                        }
                    }


                    // Logs a record when detection finds a different non-zero game. The record
                    // carries the id held before this pass, because RunningGameId is only
                    // overwritten further down.
                    if (IxviLio.KATSDKInterfaceHelper.RunningGameId != runningGameIdTemp && runningGameIdTemp != 0)
                    {
                        PrisaVik.GameRecordModel gameStart = new PrisaVik.GameRecordModel();
                        gameStart.gameId = IxviLio.KATSDKInterfaceHelper.RunningGameId.ToString();
                        gameStart.gameStartTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        IxviLio.WalkManager.AddGameLastList(gameStart);
                    }

                    // A second record is logged when RunGameId changed since the last pass. The
                    // Length > 1 test skips "0" and other one-character ids.
                    if (IxviLio.KATSDKInterfaceHelper.RunGameId != _RunGameId && IxviLio.KATSDKInterfaceHelper.RunGameId != null && IxviLio.KATSDKInterfaceHelper.RunGameId.Length > 1)
                    {
                        PrisaVik.GameRecordModel gameEnd = new PrisaVik.GameRecordModel();
                        gameEnd.gameId = IxviLio.KATSDKInterfaceHelper.RunGameId;
                        gameEnd.gameStartTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        IxviLio.WalkManager.AddGameLastList(gameEnd);
                    }
                    // _RunGameId must be updated before RunGameId can change below; otherwise the
                    // next pass would see a change that this pass itself made.
                    _RunGameId = IxviLio.KATSDKInterfaceHelper.RunGameId;



                    // Written on every scan, including back to 0 when nothing runs. The config
                    // branch compares it with runningGameId, so that return to 0 is treated as a
                    // change and profiles are selected again.
                    IxviLio.KATSDKInterfaceHelper.RunningGameId = runningGameIdTemp;



                    // Steam detection only ever sets the id and name here. Clearing them happens
                    // in the config branch further down, which falls back to defaults.
                    if (IxviLio.KATSDKInterfaceHelper.RunningGameId > 0)
                    {
                        // RunGameId is kept as a string because custom games carry string ids;
                        // Steam ids are converted here.
                        IxviLio.KATSDKInterfaceHelper.RunGameId = IxviLio.KATSDKInterfaceHelper.RunningGameId.ToString();
                        // If the id is no longer in the Steam list, RunGameName keeps whatever
                        // value it had before.
                        var game = IxviLio.System_Info.GameList.SteamGame.Find(a => a.ID == IxviLio.KATSDKInterfaceHelper.RunningGameId);
                        if (game != null)
                        { 
                            IxviLio.KATSDKInterfaceHelper.RunGameName = game.Name;
                        }
                    }

                    try
                    {
                        // Custom games are found by process name, i.e. the file name of the
                        // configured path without extension. Only the first match counts.
                        bool isCustomGame = false;

                        if (IxviLio.System_Info.GameList.CustomGame != null && IxviLio.System_Info.GameList.CustomGame.Count() > 0)
                        {
                            try
                            {
                                foreach (IxviLio.CustomGameModel file in IxviLio.System_Info.GameList.CustomGame)
                                {
                                    if (isCustomGame)
                                    {
                                        break;
                                    }

                                    // Example: a configured path C:\Games\Foo.exe is searched for
                                    // as process "Foo". A match only announces the game; profiles
                                    // are applied later by the config branch.
                                    if (Process.GetProcessesByName(Path.GetFileNameWithoutExtension(file.Path)).Length > 0)
                                    {
                                        // The lock is taken only around the applicationEvent
                                        // update, not around the process query, so objConfigToVR
                                        // is held for a very short time here.
                                        lock (IxviLio.KATSDKInterfaceHelper.objConfigToVR)
                                        {
                                            // eventType 1 asks the config branch below to apply a
                                            // new custom game. It is only set when the path
                                            // differs, so a game that keeps running is not
                                            // re-applied every 2 seconds.
                                            if (IxviLio.KATSDKInterfaceHelper.applicationEvent.arg != file.Path.ToString())
                                            {
                                                IxviLio.KATSDKInterfaceHelper.applicationEvent.arg = file.Path.ToString();
                                                IxviLio.KATSDKInterfaceHelper.applicationEvent.eventType = 1;
                                            }
                                        }
                                        isCustomGame = true;
                                        break;
                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }

                        // This check runs after every scan, also when the custom-game list is
                        // empty, so an applied custom game (3) becomes an end event (2) on the
                        // first scan that finds none of the listed processes.
                        lock (IxviLio.KATSDKInterfaceHelper.objConfigToVR)
                        {
                            // eventType 3 marks a custom game already applied. Once its process is
                            // gone, the event is switched to 2 (ended), which the config branch
                            // turns into a reset.
                            if (!isCustomGame && IxviLio.KATSDKInterfaceHelper.applicationEvent.eventType == 3)
                            {
                                IxviLio.KATSDKInterfaceHelper.applicationEvent.arg = string.Empty;
                                IxviLio.KATSDKInterfaceHelper.applicationEvent.eventType = 2;
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }

                // Nothing is pushed to the driver until a device serial number is known and the
                // shared driver config block exists.
                if (IxviLio.KATSDKInterfaceHelper.objPrisaVik.serialNumber != null && IxviLio.KATSDKInterfaceHelper.objPrisaVik.serialNumber.Length > 0)
                {
                    // RENRITRO_DRIVER_CONFIG_SN is the shared driver config block read below.
                    // Until it exists, the whole exchange, including profile selection and the
                    // mailbox, is skipped on every pass.
                    if (IxviLio.KATSDKInterfaceHelper.RENRITRO_DRIVER_CONFIG_SN != null)
                    {
                        // A C# lock is re-entrant on the thread that holds it, so the nested locks
                        // on objConfigToVR inside this block do not block; this thread already
                        // owns the monitor.
                        lock (IxviLio.KATSDKInterfaceHelper.objConfigToVR)
                        {
                            // Profiles are re-selected when a custom game was just announced
                            // (event 1) or when the Steam id differs from the last one applied.
                            // runningGameId remembers that last id.
                            if (IxviLio.KATSDKInterfaceHelper.applicationEvent.eventType == 1 || IxviLio.KATSDKInterfaceHelper.RunningGameId != runningGameId)
                            {
                                runningGameId = IxviLio.KATSDKInterfaceHelper.RunningGameId;
                                if (IxviLio.KATSDKInterfaceHelper.applicationEvent.arg != null && IxviLio.KATSDKInterfaceHelper.applicationEvent.arg.Length > 0)
                                {
                                    // RunGameName is taken from the exe file name, so the
                                    // custom-game lookup below can match by name
                                    // case-insensitively, with ".exe" removed on both sides.
                                    IxviLio.KATSDKInterfaceHelper.RunGameName = Path.GetFileName(IxviLio.KATSDKInterfaceHelper.applicationEvent.arg).Replace(".exe", "");
                                }

                                if (IxviLio.System_Info.GameList != null)
                                {
                                    if (IxviLio.System_Info.GameList.SteamGame != null)
                                    {
                                        // Lookup order: a Steam game by id, then a custom game by
                                        // exe name, then the Default profile. Every fallback
                                        // resets RunGameName to empty and RunGameId to "0".
                                        var game = IxviLio.System_Info.GameList.SteamGame.Find(a => a.ID == IxviLio.KATSDKInterfaceHelper.RunningGameId);
                                        // A Steam match wins even while a custom game has just
                                        // been announced, because the Steam id is tested before
                                        // the custom exe name.
                                        if (game != null)
                                        {
                                            IxviLio.InSteamDriver.Global_Config = game.GlobalConfig;
                                            // WalkC2, WalkC2CORE and WalkC2PlusEnhanced use the C2
                                            // controller and haptic profiles; every other device
                                            // uses the "Other" ones. This same split recurs in
                                            // every branch below and in the constructor.
                                            if (IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                                            {
                                                IxviLio.MotionDriver.ObjControllerOptionsModel = game.ControllerOptions;
                                                IxviLio.HapticDriver.ObjHapticC2Model = game.HapticC2;
                                            }
                                            else
                                            {
                                                IxviLio.MotionDriver.ObjControllerOptionsModel = game.OtherControllerOptions;
                                                IxviLio.HapticDriver.ObjHapticC2Model = game.OtherHaptic;
                                            }
                                            // Sitting settings follow the selected profile as
                                            // well, for every device type; only controller and
                                            // haptic profiles depend on the device family.
                                            IxviLio.SystemInfo.sittingModel = game.Sitting;
                                            lock (IxviLio.KATSDKInterfaceHelper.objConfigToVR)
                                            {
                                                IxviLio.KATSDKInterfaceHelper.RunGameName = game.Name;
                                                IxviLio.KATSDKInterfaceHelper.RunGameId = game.ID.ToString();
                                            }
                                        }
                                        else if (IxviLio.System_Info.GameList.CustomGame != null)
                                        {
                                            // The predicate returns false for every entry when
                                            // RunGameName is null, so Find gives null and the
                                            // Default profile is used. Example: a path
                                            // C:\G\Foo.exe and a RunGameName of "Foo" both reduce
                                            // to "foo" and match.
                                            var customGame = IxviLio.System_Info.GameList.CustomGame.Find(a => IxviLio.KATSDKInterfaceHelper.RunGameName != null && Path.GetFileName(a.Path).Replace(".exe", "").ToLower() == IxviLio.KATSDKInterfaceHelper.RunGameName.Replace(".exe", "").ToLower());
                                            if (customGame != null)
                                            {
                                                IxviLio.InSteamDriver.Global_Config = customGame.GlobalConfig;
                                                if (IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                                                {
                                                    IxviLio.MotionDriver.ObjControllerOptionsModel = customGame.ControllerOptions;
                                                    IxviLio.HapticDriver.ObjHapticC2Model = customGame.HapticC2;
                                                }
                                                else
                                                {
                                                    IxviLio.MotionDriver.ObjControllerOptionsModel = customGame.OtherControllerOptions;
                                                    IxviLio.HapticDriver.ObjHapticC2Model = customGame.OtherHaptic;
                                                }
                                                IxviLio.SystemInfo.sittingModel = customGame.Sitting;
                                                lock (IxviLio.KATSDKInterfaceHelper.objConfigToVR)
                                                {
                                                    IxviLio.KATSDKInterfaceHelper.RunGameName = customGame.Name;
                                                    // customGame.ID is already a string and is stored as
                                                    // it is.
                                                    IxviLio.KATSDKInterfaceHelper.RunGameId = customGame.ID;
                                                    // Marking the custom game as applied (3) stops the
                                                    // event-1 test above from re-applying it on every
                                                    // pass. It also lets the detection step turn it into
                                                    // 2 when the game exits.
                                                    IxviLio.KATSDKInterfaceHelper.applicationEvent.eventType = 3;
                                                }
                                            }
                                            else
                                            {
                                                // Reached when neither a Steam id nor a custom exe
                                                // name matched. Emptying RunGameName here also makes
                                                // the hand-mode and Default-request key lookups
                                                // further down fall back to the Default key unless a
                                                // Steam id is still running.
                                                IxviLio.InSteamDriver.Global_Config = System_Info.GameList.Default.GlobalConfig;
                                                if (IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                                                {
                                                    IxviLio.MotionDriver.ObjControllerOptionsModel = IxviLio.System_Info.GameList.Default.ControllerOptions;
                                                    IxviLio.HapticDriver.ObjHapticC2Model = IxviLio.System_Info.GameList.Default.HapticC2;
                                                }
                                                else
                                                {
                                                    IxviLio.MotionDriver.ObjControllerOptionsModel = IxviLio.System_Info.GameList.Default.OtherControllerOptions;
                                                    IxviLio.HapticDriver.ObjHapticC2Model = IxviLio.System_Info.GameList.Default.OtherHaptic;
                                                }
                                                IxviLio.SystemInfo.sittingModel = IxviLio.System_Info.GameList.Default.Sitting;
                                                lock (IxviLio.KATSDKInterfaceHelper.objConfigToVR)
                                                {
                                                    IxviLio.KATSDKInterfaceHelper.RunGameName = string.Empty;
                                                    IxviLio.KATSDKInterfaceHelper.RunGameId = "0";
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // The same Default fallback, for a game list that has
                                            // no custom-game list.
                                            IxviLio.InSteamDriver.Global_Config = System_Info.GameList.Default.GlobalConfig;
                                            if (IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                                            {
                                                IxviLio.MotionDriver.ObjControllerOptionsModel = IxviLio.System_Info.GameList.Default.ControllerOptions;
                                                IxviLio.HapticDriver.ObjHapticC2Model = IxviLio.System_Info.GameList.Default.HapticC2;
                                            }
                                            else
                                            {
                                                IxviLio.MotionDriver.ObjControllerOptionsModel = IxviLio.System_Info.GameList.Default.OtherControllerOptions;
                                                IxviLio.HapticDriver.ObjHapticC2Model = IxviLio.System_Info.GameList.Default.OtherHaptic;
                                            }
                                            IxviLio.SystemInfo.sittingModel = IxviLio.System_Info.GameList.Default.Sitting;
                                            lock (IxviLio.KATSDKInterfaceHelper.objConfigToVR)
                                            {
                                                IxviLio.KATSDKInterfaceHelper.RunGameName = string.Empty;
                                                IxviLio.KATSDKInterfaceHelper.RunGameId = "0";
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // The same Default fallback, for a game list with no Steam
                                        // list; custom games are not looked up at all on this
                                        // path.
                                        IxviLio.InSteamDriver.Global_Config = System_Info.GameList.Default.GlobalConfig;
                                        if (IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                                        {
                                            IxviLio.MotionDriver.ObjControllerOptionsModel = IxviLio.System_Info.GameList.Default.ControllerOptions;
                                            IxviLio.HapticDriver.ObjHapticC2Model = IxviLio.System_Info.GameList.Default.HapticC2;
                                        }
                                        else
                                        {
                                            IxviLio.MotionDriver.ObjControllerOptionsModel = IxviLio.System_Info.GameList.Default.OtherControllerOptions;
                                            IxviLio.HapticDriver.ObjHapticC2Model = IxviLio.System_Info.GameList.Default.OtherHaptic;
                                        }
                                        IxviLio.SystemInfo.sittingModel = IxviLio.System_Info.GameList.Default.Sitting;
                                        lock (IxviLio.KATSDKInterfaceHelper.objConfigToVR)
                                        {
                                            IxviLio.KATSDKInterfaceHelper.RunGameName = string.Empty;
                                            IxviLio.KATSDKInterfaceHelper.RunGameId = "0";
                                        }
                                    }
                                }
                                else
                                {
                                    IxviLio.InSteamDriver.Global_Config = System_Info.GameList.Default.GlobalConfig;
                                    if (IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                                    {
                                        IxviLio.MotionDriver.ObjControllerOptionsModel = IxviLio.System_Info.GameList.Default.ControllerOptions;
                                        IxviLio.HapticDriver.ObjHapticC2Model = IxviLio.System_Info.GameList.Default.HapticC2;
                                    }
                                    else
                                    {
                                        IxviLio.MotionDriver.ObjControllerOptionsModel = IxviLio.System_Info.GameList.Default.OtherControllerOptions;
                                        IxviLio.HapticDriver.ObjHapticC2Model = IxviLio.System_Info.GameList.Default.OtherHaptic;
                                    }
                                    IxviLio.SystemInfo.sittingModel = IxviLio.System_Info.GameList.Default.Sitting;
                                    lock (IxviLio.KATSDKInterfaceHelper.objConfigToVR)
                                    {
                                        IxviLio.KATSDKInterfaceHelper.RunGameName = string.Empty;
                                        IxviLio.KATSDKInterfaceHelper.RunGameId = "0";
                                    }
                                }

                                // T0_VR pushes the freshly selected profile to the driver while
                                // the objConfigToVR lock is still held.
                                IxviLio.KATSDKInterfaceHelper.T0_VR();


                            }
                            else if (IxviLio.KATSDKInterfaceHelper.applicationEvent.eventType == 2)
                            {
                                // Game ended: the driver is told first, then the event is cleared
                                // to a new default ApplicationEvent. Otherwise event 2 would
                                // trigger another reset on the next pass.
                                IxviLio.KATSDKInterfaceHelper.T0_VR();
                                IxviLio.KATSDKInterfaceHelper.applicationEvent = new IxviLio.KATSDKInterfaceHelper.ApplicationEvent();

                                // Name and id are cleared after the driver reset, so the next scan
                                // starts from no running game.
                                lock (IxviLio.KATSDKInterfaceHelper.objConfigToVR)
                                {
                                    IxviLio.KATSDKInterfaceHelper.RunGameName = string.Empty;
                                    IxviLio.KATSDKInterfaceHelper.RunGameId = "0";
                                }
                            }

                            // This read-back runs on every 200 ms pass, after any profile
                            // selection above, and copies into whichever controller and haptic
                            // models that selection left in place.
                            lock (IxviLio.KATSDKInterfaceHelper.objConfigToVR)
                            {

                                #region RENRITRODriverConfig
                                // From here, values written by the VR side are read back from the
                                // shared driver config and copied into the in-process models. This
                                // keeps edits made in VR visible in the desktop app.
                                IxviLio.KATSDKInterfaceHelper.RENRITRO_DRIVER_CONFIG_Model RENRITROTreadMill = IxviLio.KATSDKInterfaceHelper.RENRITRO_DRIVER_CONFIG_SN.Read();

                                // The recommended-settings manager sees the raw driver values,
                                // before any of the range checks below are applied.
                                IxviLio.FollowRecommendedSettingsManager.VRControllerUpdate(RENRITROTreadMill);

                                // A speedMul outside 0.49..2.00 counts as an unusable read. The
                                // whole read-back is skipped and the local config is pushed to the
                                // driver instead (the else branch below).
                                if (RENRITROTreadMill.RENRITROTreadMillConfig.speedMul >= 0.49 && RENRITROTreadMill.RENRITROTreadMillConfig.speedMul <= 2.00)
                                {
                                    if (IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                                    {
                                        // On C2-family devices, a forward sensitivity outside 0..5
                                        // is replaced by 0 rather than copied.
                                        if (RENRITROTreadMill.RENRITROTreadMillConfig.ForwardMovementSensitivity >= 0 && RENRITROTreadMill.RENRITROTreadMillConfig.ForwardMovementSensitivity <= 5)
                                        {
                                            IxviLio.MotionDriver.ObjControllerOptionsModel.Forward_Sensitivity = RENRITROTreadMill.RENRITROTreadMillConfig.ForwardMovementSensitivity;
                                        }
                                        else
                                        {
                                            IxviLio.MotionDriver.ObjControllerOptionsModel.Forward_Sensitivity = 0;
                                        }
                                    }
                                    else
                                    {
                                        // Non-C2 devices copy the forward sensitivity without any
                                        // range check.
                                        IxviLio.MotionDriver.ObjControllerOptionsModel.Forward_Sensitivity = RENRITROTreadMill.RENRITROTreadMillConfig.ForwardMovementSensitivity;
                                    }

                                    // The lateral, cruise and backward fields are copied
                                    // unchecked, for every device type.
                                    IxviLio.MotionDriver.ObjControllerOptionsModel.Lateral_Fun = RENRITROTreadMill.RENRITROTreadMillConfig.LateralMovement;
                                    IxviLio.MotionDriver.ObjControllerOptionsModel.Lateral_Sensitivity = RENRITROTreadMill.RENRITROTreadMillConfig.LateralMovementSensitivity;
                                    IxviLio.MotionDriver.ObjControllerOptionsModel.CCS_Fun = RENRITROTreadMill.RENRITROTreadMillConfig.CruiseMode;
                                    IxviLio.MotionDriver.ObjControllerOptionsModel.CCS_Sensitivity = RENRITROTreadMill.RENRITROTreadMillConfig.CruiseModeSensitivity;
                                    IxviLio.MotionDriver.ObjControllerOptionsModel.Back_Fun = RENRITROTreadMill.RENRITROTreadMillConfig.BackwardMovement;
                                    IxviLio.MotionDriver.ObjControllerOptionsModel.Back_Sensitivity = RENRITROTreadMill.RENRITROTreadMillConfig.BackwardMovementSensitivity;
                                    IxviLio.MotionDriver.ObjControllerOptionsModel.CruiseSpeed = RENRITROTreadMill.RENRITROTreadMillConfig.CruiseSpeed;

                                    // On LocoS, lateral movement forces LateralMovementFun to 2
                                    // and writes that back to the driver. Lateral_Fun_Type is then
                                    // left unchanged for this pass.
                                    if (IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco_s && IxviLio.MotionDriver.ObjControllerOptionsModel.Lateral_Fun && RENRITROTreadMill.RENRITROTreadMillConfig.LateralMovementFun != 2)
                                    {
                                        // Lateral_Fun_Type keeps its previous value until a later
                                        // pass reads back a LateralMovementFun of 2.
                                        RENRITROTreadMill.RENRITROTreadMillConfig.LateralMovementFun = 2;
                                        IxviLio.KATSDKInterfaceHelper.DRIVER_CONFIG_To_VR();
                                    }
                                    else
                                    {
                                        IxviLio.MotionDriver.ObjControllerOptionsModel.Lateral_Fun_Type = RENRITROTreadMill.RENRITROTreadMillConfig.LateralMovementFun;
                                    }

                                    if (IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                                    {
                                        // C2 devices store the speed with a +0.01 offset, so 0.01
                                        // is subtracted here. Example: a stored 1.26 becomes 1.25.
                                        // Above 1.5 after the offset (or below 0), it is reset to
                                        // 1.0 and written back to the driver.
                                        if (RENRITROTreadMill.RENRITROTreadMillConfig.speedMul - 0.01f > 1.5f || RENRITROTreadMill.RENRITROTreadMillConfig.speedMul < 0)
                                        {
                                            IxviLio.MotionDriver.ObjControllerOptionsModel.Motion_Mapping_Speed = 1.0f;
                                            IxviLio.KATSDKInterfaceHelper.RENRITRO_INPUT_CONFIG_MappingSpeed();
                                        }
                                        else
                                        {
                                            // Example: a read-back of 1.40 becomes 1.39 and is
                                            // kept, while 1.60 becomes 1.59, exceeds 1.5 and is
                                            // reset to 1.0 and written back.
                                            IxviLio.MotionDriver.ObjControllerOptionsModel.Motion_Mapping_Speed = (RENRITROTreadMill.RENRITROTreadMillConfig.speedMul - 0.01f);
                                        }
                                    }
                                    else
                                    {
                                        // Other devices take speedMul as is, up to 2.0. A value
                                        // out of range is reset to 1.0 and written back, the same
                                        // way as for C2 devices.
                                        if (RENRITROTreadMill.RENRITROTreadMillConfig.speedMul > 2.0f || RENRITROTreadMill.RENRITROTreadMillConfig.speedMul < 0)
                                        {
                                            IxviLio.MotionDriver.ObjControllerOptionsModel.Motion_Mapping_Speed = 1.0f;
                                            IxviLio.KATSDKInterfaceHelper.RENRITRO_INPUT_CONFIG_MappingSpeed();
                                        }
                                        else
                                        {
                                            // Example: 1.8 is kept as 1.8 here, while on a
                                            // C2-family device the same stored value becomes 1.79,
                                            // exceeds 1.5 and is reset to 1.0.
                                            IxviLio.MotionDriver.ObjControllerOptionsModel.Motion_Mapping_Speed = RENRITROTreadMill.RENRITROTreadMillConfig.speedMul;
                                        }
                                    }

                                    #region KATinPutConfig
                                    // The input and haptics blocks are read only on passes whose
                                    // speedMul passed the range check above; otherwise none of
                                    // this section runs.
                                    IxviLio.KATSDKInterfaceHelper.RENRITROInputConfig KATinPutConfig = IxviLio.KATSDKInterfaceHelper.RENRITRO_INPUT_CONFIG.Read();
                                    IxviLio.KATSDKInterfaceHelper.HapticsModel RENRITROHaptics = IxviLio.KATSDKInterfaceHelper.RENRITRO_Haptics_Config.Read();


                                    // vibrateLevel goes through Convert.ToInt16 both here and on
                                    // the next line, so the recommended-settings check and the
                                    // haptic model see the same converted level.
                                    IxviLio.FollowRecommendedSettingsManager.VRHapticsUpdate(RENRITROHaptics, Convert.ToInt16(KATinPutConfig.vibrateLevel));

                                    IxviLio.HapticDriver.ObjHapticC2Model.Haptic_Module_by_VR_Controller_Level = Convert.ToInt16(KATinPutConfig.vibrateLevel);
                                    // Walk-level and module-enable values are taken from the
                                    // haptics block as they are, with no range check.
                                    IxviLio.HapticDriver.ObjHapticC2Model.Haptic_Module_by_Walk_Level = RENRITROHaptics.C2TriggerBySteps;
                                    IxviLio.HapticDriver.ObjHapticC2Model.Haptic_Moudle_Enable = RENRITROHaptics.HapticsMoudleEnable;



                                    // The driver value is inverted onto a 0..10 scale: Example:
                                    // 3.5 becomes 6.5. Values under 0.02 are treated as 0 and give
                                    // 10. The result is then clamped to 0..10.
                                    if (KATinPutConfig.sensorSensivity < 0.02f)
                                    {
                                        IxviLio.MotionDriver.ObjControllerOptionsModel.SensorSensitivity = 10.0f;
                                    }
                                    else
                                    {
                                        IxviLio.MotionDriver.ObjControllerOptionsModel.SensorSensitivity = 10.0f - KATinPutConfig.sensorSensivity;
                                    }
                                    if (IxviLio.MotionDriver.ObjControllerOptionsModel.SensorSensitivity < 0.0f)
                                    {
                                        IxviLio.MotionDriver.ObjControllerOptionsModel.SensorSensitivity = 0.0f;
                                    }
                                    if (IxviLio.MotionDriver.ObjControllerOptionsModel.SensorSensitivity > 10.0f)
                                    {
                                        IxviLio.MotionDriver.ObjControllerOptionsModel.SensorSensitivity = 10.0f;
                                    }

                                    IxviLio.MotionDriver.ObjControllerOptionsModel.EnableBothTriggerCalibration = KATinPutConfig.enableDoubleTriggerCalibration;

                                    // Each optional block is used only once its state object
                                    // exists; while it is null, the settings it would supply keep
                                    // their current values.
                                    if (IxviLio.KATSDKInterfaceHelper.RENRITROGameConfig_State != null)
                                    {
                                        IxviLio.KATSDKInterfaceHelper.RENRITROGameConfigExpansion RENRITROGameConfig = IxviLio.KATSDKInterfaceHelper.RENRITROGameConfig_State.Read();
                                        // Raw numbers are cast straight to the enum types with no
                                        // range check, so an unknown number is stored as an
                                        // undefined enum value.
                                        IxviLio.InSteamDriver.Global_Config.Mapping_Controller = (IxviLio.InSteamDriver.InSteamController)RENRITROGameConfig.Hand;
                                        // Direction_Datum is always reset to its default here,
                                        // whatever the game config holds.
                                        IxviLio.InSteamDriver.Global_Config.Direction_Datum = default(IxviLio.InSteamDriver.DirectionDatum);
                                        IxviLio.InSteamDriver.Global_Config.Control_MethodTwo = (IxviLio.InSteamDriver.ControlMethod_StandardTwo)RENRITROGameConfig.WalkTriggerSource;
                                        IxviLio.InSteamDriver.Global_Config.Walk_Speed_Type = (IxviLio.InSteamDriver.Walk_Speed_Type_Standard)RENRITROGameConfig.WalkSpeedType;
                                        IxviLio.InSteamDriver.Global_Config.Sprint_Source = (IxviLio.InSteamDriver.Sprint_Source_Standard)RENRITROGameConfig.SprintSource;
                                        IxviLio.InSteamDriver.Global_Config.Jump_Source = (IxviLio.InSteamDriver.ControlMethod_Jump)RENRITROGameConfig.JumpSource;
                                        // Zones, curve and max speed are copied unchecked on every
                                        // pass.
                                        IxviLio.InSteamDriver.Global_Config.Dead_Zone = RENRITROGameConfig.DeadZone;
                                        IxviLio.InSteamDriver.Global_Config.Active_Zone = RENRITROGameConfig.ActiveZone;
                                        IxviLio.InSteamDriver.Global_Config.Curve = RENRITROGameConfig.Curve;
                                        IxviLio.InSteamDriver.Global_Config.Max_Speed_in_Game = RENRITROGameConfig.MaxSpeedInGame;

                                        // A change of handedness is the only case that rewrites
                                        // the stored per-game file and pushes hand settings to all
                                        // three driver blocks. Other fields are only copied into
                                        // memory.
                                        if (IxviLio.MotionDriver.ObjControllerOptionsModel.LeftHandedMode != RENRITROGameConfig.LeftHandedMode)
                                        {
                                            // Storing the new mode first means the next pass sees
                                            // no difference, so the file write and the three
                                            // pushes below happen once per change of handedness.
                                            IxviLio.MotionDriver.ObjControllerOptionsModel.LeftHandedMode = RENRITROGameConfig.LeftHandedMode;

                                            // The key format is "<source>_<id>_<name>", with
                                            // "Default_-1_DEFAULT" meaning no game. Custom games
                                            // also use the "Steam_" prefix here, so
                                            // recommended-settings lookups see one key format.
                                            string GameName = "Default_-1_DEFAULT";

                                            // The key is found by Steam id first, then by custom
                                            // exe name; with no running game the Default key
                                            // stays.
                                            if (IxviLio.KATSDKInterfaceHelper.RunGameName?.Length > 0 || IxviLio.KATSDKInterfaceHelper.RunningGameId != 0)
                                            {
                                                if (IxviLio.System_Info.GameList != null && IxviLio.System_Info.GameList.SteamGame != null)
                                                {
                                                    var game = IxviLio.System_Info.GameList.SteamGame.Find(a => a.ID == IxviLio.KATSDKInterfaceHelper.RunningGameId);
                                                    if (game != null)
                                                    {
                                                        GameName = "Steam_" + game.ID.ToString() + "_" + game.Name;
                                                    }
                                                }
                                                if (GameName == "Default_-1_DEFAULT" && IxviLio.KATSDKInterfaceHelper.RunGameName?.Length > 0 && IxviLio.System_Info.GameList?.CustomGame != null)
                                                {
                                                    var customGame = IxviLio.System_Info.GameList.CustomGame.Find(a => Path.GetFileName(a.Path).Replace(".exe", "").ToLower() == IxviLio.KATSDKInterfaceHelper.RunGameName.Replace(".exe", "").ToLower());
                                                    if (customGame != null)
                                                    {
                                                        GameName = "Steam_" + customGame.ID + "_" + customGame.Name;
                                                    }
                                                }
                                            }

                                            // Both branches push the same three driver blocks;
                                            // they differ only in the Games call that stores the
                                            // mode for GameName.
                                            if (IxviLio.MotionDriver.ObjControllerOptionsModel.LeftHandedMode)
                                            {
                                                IxviLio.Games.Left_Handed_Mode_True(GameName);

                                                IxviLio.KATSDKInterfaceHelper.DRIVER_CONFIG_SN_LeftHandedMode();
                                                IxviLio.KATSDKInterfaceHelper.RENRITRO_INPUT_CONFIG_Hand();
                                                IxviLio.KATSDKInterfaceHelper.RENRITROGameConfig_Hand_ToVR();
                                            }
                                            else
                                            {
                                                IxviLio.Games.Left_Handed_Mode_False(GameName);
                                                IxviLio.KATSDKInterfaceHelper.DRIVER_CONFIG_SN_LeftHandedMode();
                                                IxviLio.KATSDKInterfaceHelper.RENRITRO_INPUT_CONFIG_Hand();
                                                IxviLio.KATSDKInterfaceHelper.RENRITROGameConfig_Hand_ToVR();
                                            }
                                        }
                                        // Trackpad, sprint and jump settings come from the game
                                        // config block on every pass, whether or not handedness
                                        // changed.
                                        IxviLio.MotionDriver.ObjControllerOptionsModel.OrlginalTrackpad = (PrisaVik.OrlginalTrackpadType)RENRITROGameConfig.OrlginalTrackpad;
                                        IxviLio.MotionDriver.ObjControllerOptionsModel.SprintMode = RENRITROGameConfig.SprintMode;
                                        IxviLio.MotionDriver.ObjControllerOptionsModel.SprintThreshold = RENRITROGameConfig.SprintThreshold;
                                        IxviLio.MotionDriver.ObjControllerOptionsModel.JumpMode = RENRITROGameConfig.JumpMode;
                                        IxviLio.MotionDriver.ObjControllerOptionsModel.JumpThreshold = RENRITROGameConfig.JumpThreshold;
                                    }
                                    // The global block's hand mode goes to
                                    // System_Info.Left_Handed_Mode, separately from the per-game
                                    // mode handled above.
                                    if (IxviLio.KATSDKInterfaceHelper.RENRITROGameGlobalConfig_State != null)
                                    {
                                        IxviLio.KATSDKInterfaceHelper.RENRITROGameGlobalConfig RENRITROGameGlobalConfig = IxviLio.KATSDKInterfaceHelper.RENRITROGameGlobalConfig_State.Read();
                                        IxviLio.System_Info.Left_Handed_Mode = RENRITROGameGlobalConfig.LeftHandedMode;
                                    }
                                    #endregion
                                }
                                else
                                {
                                    // Example: a read-back speedMul of 0 or 3.0 skips every copy
                                    // above, and the local profile is pushed to the driver
                                    // instead.
                                    IxviLio.KATSDKInterfaceHelper.T0_VR();
                                }
                                #endregion

                                // isNotMinimize is set when the form is shown and on device-cut
                                // dialogs. The first pass afterwards records the current game and
                                // the time. KATinPutServiceStart_Tick compares against these, so a
                                // game already running at that point does not minimise the window.
                                if (IxviLio.SystemInfo.isNotMinimize)
                                {
                                    IxviLio.SystemInfo.minimized_Time = DateTime.Now;
                                    runGameId_Minimized = IxviLio.KATSDKInterfaceHelper.RunningGameId;
                                    runGameName_Minimized = IxviLio.KATSDKInterfaceHelper.RunGameName;
                                    IxviLio.SystemInfo.isNotMinimize = false;
                                }

                            }

                            #region ConfigurationFile
                            lock (IxviLio.KATSDKInterfaceHelper.objConfigToVR)
                            {
                                // The ConfigurationFile block is a request mailbox from the VR
                                // side. Each flag (Save, Default, GameConfigDefault) is handled,
                                // then cleared and written back, so it runs only once.
                                IxviLio.KATSDKInterfaceHelper.RENRITROConfigurationFileInfo renriTroConfigurationFileInfo = IxviLio.KATSDKInterfaceHelper.RENRITROConfigurationFile_State.Read();
                                if (renriTroConfigurationFileInfo.Save)
                                {
                                    // GameType 1 is a Steam game, 2 a custom game, and 0 (below)
                                    // the Default profile. GameId is compared as a string.
                                    if (renriTroConfigurationFileInfo.GameType == 1)
                                    {
                                        // Example: a GameId of "1234" matches the Steam entry
                                        // whose numeric ID is 1234, because the ID is converted to
                                        // a string before comparing.
                                        IxviLio.SteamGameModel steamGame = IxviLio.System_Info.GameList.SteamGame?.Find(a => a.ID.ToString() == renriTroConfigurationFileInfo.GameId);
                                        if (steamGame != null)
                                        {
                                            // Steam games are saved through the custom-game file
                                            // format. Path and Exe are left empty, and every
                                            // profile field is copied across.
                                            IxviLio.CustomGameModel m_game = new CustomGameModel();
                                            // m_game is built only as the payload for
                                            // GameConfigFileWrite; it is not added to any game
                                            // list.
                                            m_game.ID = steamGame.ID.ToString();
                                            m_game.Name = steamGame.Name;
                                            m_game.Path = string.Empty;
                                            m_game.Exe = string.Empty;
                                            m_game.Installed = steamGame.Installed;
                                            m_game.RENRITRO = steamGame.RENRITRO;
                                            m_game.Config_Index = steamGame.Config_Index;
                                            m_game.ControllerOptions = steamGame.ControllerOptions;
                                            m_game.MinisControllerOptions = steamGame.MinisControllerOptions;
                                            m_game.OtherControllerOptions = steamGame.OtherControllerOptions;
                                            m_game.Sitting = steamGame.Sitting;
                                            m_game.HapticC2 = steamGame.HapticC2;
                                            m_game.OtherHaptic = steamGame.OtherHaptic;
                                            m_game.GlobalConfig = steamGame.GlobalConfig;
                                            m_game.GameConfigFile = steamGame.GameConfigFile;

                                            // The driver is updated before the file is written, so
                                            // the live settings do not wait on disk I/O.
                                            IxviLio.KATSDKInterfaceHelper.T0_VR();

                                            // The file written is the Steam game's own
                                            // GameConfigFile path, taken from the list entry.
                                            IxviLio.Games.GameConfigFileWrite(steamGame.GameConfigFile, m_game);
                                            // GameControllerOptionsWrite then saves the shared
                                            // controller options file too.
                                            IxviLio.Config.GameControllerOptionsWrite();

                                        }

                                    }
                                    else if (renriTroConfigurationFileInfo.GameType == 2)
                                    {

                                        // Custom games are saved straight from their list entry,
                                        // with no T0_VR push before the write.
                                        IxviLio.CustomGameModel customGame = IxviLio.System_Info.GameList.CustomGame?.Find(a => a.ID.ToString() == renriTroConfigurationFileInfo.GameId);
                                        if (customGame != null)
                                        {
                                            IxviLio.Games.GameConfigFileWrite(customGame.GameConfigFile, customGame);
                                            IxviLio.Config.GameControllerOptionsWrite();
                                        }
                                    }

                                    // The flag is cleared through
                                    // KATSDKInterfaceHelper.renriTroConfigurationFileInfo and
                                    // published by the ToVR call. It is cleared even when no game
                                    // matched, so an unknown id is not retried on every pass.
                                    IxviLio.KATSDKInterfaceHelper.renriTroConfigurationFileInfo.Save = false;
                                    IxviLio.KATSDKInterfaceHelper.RENRITROConfigurationFileInfo_ToVR();
                                }

                                if (renriTroConfigurationFileInfo.Default)
                                {
                                    // Same key resolution as the handedness change above, so both
                                    // paths name the running game with the same key.
                                    string GameName = "Default_-1_DEFAULT";
                                    if (IxviLio.KATSDKInterfaceHelper.RunGameName?.Length > 0 || IxviLio.KATSDKInterfaceHelper.RunningGameId != 0)
                                    {
                                        if (IxviLio.System_Info.GameList != null && IxviLio.System_Info.GameList.SteamGame != null)
                                        {
                                            var game = IxviLio.System_Info.GameList.SteamGame.Find(a => a.ID == IxviLio.KATSDKInterfaceHelper.RunningGameId);
                                            if (game != null)
                                            {
                                                GameName = "Steam_" + game.ID.ToString() + "_" + game.Name;
                                            }
                                        }
                                        if (GameName == "Default_-1_DEFAULT" && IxviLio.KATSDKInterfaceHelper.RunGameName?.Length > 0 && IxviLio.System_Info.GameList?.CustomGame != null)
                                        {
                                            var customGame = IxviLio.System_Info.GameList.CustomGame.Find(a => Path.GetFileName(a.Path).Replace(".exe", "").ToLower() == IxviLio.KATSDKInterfaceHelper.RunGameName.Replace(".exe", "").ToLower());
                                            if (customGame != null)
                                            {
                                                GameName = "Steam_" + customGame.ID + "_" + customGame.Name;
                                            }
                                        }
                                    }

                                    // Default: recommended settings are applied to the live models
                                    // for the current game. VR_Default is then set, and the result
                                    // is pushed to the driver.
                                    FollowRecommendedSettingsManager.ControllerRecommendedSettings(GameName, IxviLio.MotionDriver.ObjControllerOptionsModel);
                                    FollowRecommendedSettingsManager.HapticsRecommendedSettings(GameName, IxviLio.HapticDriver.ObjHapticC2Model);
                                    FollowRecommendedSettingsManager.SittingRecommendedSettings(GameName, IxviLio.SystemInfo.sittingModel);
                                    FollowRecommendedSettingsManager.GameConfigRecommendedSettings(GameName, IxviLio.InSteamDriver.Global_Config);

                                    IxviLio.KATSDKInterfaceHelper.VR_Default = true;
                                    IxviLio.KATSDKInterfaceHelper.T0_VR();

                                    IxviLio.KATSDKInterfaceHelper.renriTroConfigurationFileInfo.Default = false;
                                    IxviLio.KATSDKInterfaceHelper.RENRITROConfigurationFileInfo_ToVR();
                                }

                                // GameConfigDefault restores only the mapping, direction, control,
                                // speed, sprint and jump sources from the saved game file. Zones,
                                // curve and max speed keep their current values.
                                if (renriTroConfigurationFileInfo.GameConfigDefault)
                                {
                                    // GameType 0 reads the Default profile's file; 1 and 2 look
                                    // the game up by GameId as the Save branch does.
                                    if (renriTroConfigurationFileInfo.GameType == 0)
                                    {
                                        // Only six fields are copied from the file's GlobalConfig;
                                        // the live Global_Config object stays the same instance.
                                        IxviLio.CustomGameModel custom = IxviLio.Games.GameConfigFileRead(IxviLio.System_Info.GameList.Default.GameConfigFile);
                                        IxviLio.InSteamDriver.Global_Config.Mapping_Controller = custom.GlobalConfig.Mapping_Controller;
                                        IxviLio.InSteamDriver.Global_Config.Direction_Datum = custom.GlobalConfig.Direction_Datum;
                                        IxviLio.InSteamDriver.Global_Config.Control_MethodTwo = custom.GlobalConfig.Control_MethodTwo;
                                        IxviLio.InSteamDriver.Global_Config.Walk_Speed_Type = custom.GlobalConfig.Walk_Speed_Type;
                                        IxviLio.InSteamDriver.Global_Config.Sprint_Source = custom.GlobalConfig.Sprint_Source;
                                        IxviLio.InSteamDriver.Global_Config.Jump_Source = custom.GlobalConfig.Jump_Source;
                                    }
                                    else if (renriTroConfigurationFileInfo.GameType == 1)
                                    {
                                        IxviLio.SteamGameModel steam = IxviLio.System_Info.GameList.SteamGame?.Find(a => a.ID.ToString() == renriTroConfigurationFileInfo.GameId);
                                        if (steam != null)
                                        {
                                            IxviLio.CustomGameModel custom = IxviLio.Games.GameConfigFileRead(steam.GameConfigFile);
                                            IxviLio.InSteamDriver.Global_Config.Mapping_Controller = custom.GlobalConfig.Mapping_Controller;
                                            IxviLio.InSteamDriver.Global_Config.Direction_Datum = custom.GlobalConfig.Direction_Datum;
                                            IxviLio.InSteamDriver.Global_Config.Control_MethodTwo = custom.GlobalConfig.Control_MethodTwo;
                                            IxviLio.InSteamDriver.Global_Config.Walk_Speed_Type = custom.GlobalConfig.Walk_Speed_Type;
                                            IxviLio.InSteamDriver.Global_Config.Sprint_Source = custom.GlobalConfig.Sprint_Source;
                                            IxviLio.InSteamDriver.Global_Config.Jump_Source = custom.GlobalConfig.Jump_Source;
                                        }
                                    }
                                    else if (renriTroConfigurationFileInfo.GameType == 2)
                                    {
                                        IxviLio.CustomGameModel m_custom = IxviLio.System_Info.GameList.CustomGame?.Find(a => a.ID.ToString() == renriTroConfigurationFileInfo.GameId);
                                        if (m_custom != null)
                                        {
                                            CustomGameModel custom = IxviLio.Games.GameConfigFileRead(m_custom.GameConfigFile); 
                                            IxviLio.InSteamDriver.Global_Config.Mapping_Controller = custom.GlobalConfig.Mapping_Controller;
                                            IxviLio.InSteamDriver.Global_Config.Direction_Datum = custom.GlobalConfig.Direction_Datum;
                                            IxviLio.InSteamDriver.Global_Config.Control_MethodTwo = custom.GlobalConfig.Control_MethodTwo;
                                            IxviLio.InSteamDriver.Global_Config.Walk_Speed_Type = custom.GlobalConfig.Walk_Speed_Type;
                                            IxviLio.InSteamDriver.Global_Config.Sprint_Source = custom.GlobalConfig.Sprint_Source;
                                            IxviLio.InSteamDriver.Global_Config.Jump_Source = custom.GlobalConfig.Jump_Source;
                                        }
                                    }
                                    // T0_VR runs even when the id matched nothing, in which case
                                    // the driver receives the current values unchanged.
                                    IxviLio.KATSDKInterfaceHelper.T0_VR();
                                    IxviLio.KATSDKInterfaceHelper.renriTroConfigurationFileInfo.GameConfigDefault = false;
                                    IxviLio.KATSDKInterfaceHelper.RENRITROConfigurationFileInfo_ToVR();
                                }
                            }

                            #endregion
                        }
                    }
                }

                now = DateTime.Now;
                TimeSpan ts = now.Subtract(gCCollectTime);
                ts = ts.Duration();
                // A full collection with working-set trimming runs at most once every 2 minutes
                // from this loop.
                if (ts.TotalMilliseconds >= IxviLio.ComUtility.Minitue * 2)
                {
                    try
                    {
                        // The timestamp is set before ClearMemory, so an exception from it still
                        // waits a full 2 minutes before the next attempt.
                        gCCollectTime = DateTime.Now;
                        ClearMemory();
                    }
                    catch (Exception)
                    {
                    }
                }
            }

        }


        #endregion
        #endregion

        #region Function
        /// <summary>
        /// Startup order matters. The device type is saved before being overwritten by the
        /// argument, and the Flash_Timer later compares against that saved value to detect a device
        /// switch. Configs are read before the default profiles are selected. Update checks and
        /// threads start only after the UI panels exist.
        /// </summary>
        public Home_Form(bool show, IxviLio.ComUtility.RENRITRODeviceType renriTroDeviceType)
        {
            // Saved before the argument replaces ComUtility.RENRITRODevice a few steps further
            // down.
            startDeviceType = IxviLio.ComUtility.RENRITRODevice;
            // Gateway_Log is created first because later steps, including several catch blocks,
            // write to it.
            IxviLio.ComUtility.Gateway_Log = new LogManager(IxviLio.ComUtility.Log_File_Path, "RENRITRO_Gateway");
            IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.File, "RENRITRO Gateway Start");
            #region Process Argments Init

            // Console timestamps only trace startup progress and change no state.
            Console.WriteLine("2222222221" + DateTime.Now.ToString("yyyy-MM-dd HH;mm:ss fff"));

            // Both device flags start cleared for the new session.
            KATSDKInterfaceHelper.isDeviceListen = false;

            KATSDKInterfaceHelper.isDeviceBusy = false;

            // From here on every device-dependent branch, including the default profile choice and
            // the plugin page, uses the argument's device type.
            IxviLio.ComUtility.RENRITRODevice = renriTroDeviceType;

            // Controls exist only after InitializeComponent, so it must precede every step that
            // touches a panel, label or button.
            InitializeComponent();

            Console.WriteLine("2222222225" + DateTime.Now.ToString("yyyy-MM-dd HH;mm:ss fff"));

            // Helper processes left over from an earlier run are killed, so that the tick
            // handler's "not running" checks start them fresh.
            IxviLio.KATSDKInterfaceHelper.KillProcessesByName("RENRITROHandlerWatcher");
            IxviLio.KATSDKInterfaceHelper.KillProcessesByName("RENRITROArmViewOverlay");
            // The SteamVR path is resolved before the program path is written and before the later
            // threads start.
            IxviLio.RuntimeManager.GetSteamVRPath();

            IxviLio.KATSDKInterfaceHelper.RENRITROProgramPathWrite();

            // isGetState lets Quest_State_thread_event poll; the thread is started right after,
            // before any config is read.
            IxviLio.NexusManager.isGetState = true;

            // Quest_State_thread is a field declared further down; field initialisers run before
            // the constructor body, so the object already exists here.
            Quest_State_thread.Start();

            #endregion


            #region Driver Render init
            // Calibration data is zeroed in shared memory at every start, so the driver does not
            // reuse values from a previous run.
            IxviLio.KATSDKInterfaceHelper.RENRITROWalkBaseCalibrationData renriTroWalkBaseCalibrationData;
            renriTroWalkBaseCalibrationData = new IxviLio.KATSDKInterfaceHelper.RENRITROWalkBaseCalibrationData();
            renriTroWalkBaseCalibrationData.yawCorrection = 0f;
            renriTroWalkBaseCalibrationData.CalibratedBodyHeight = 0.0;
            IxviLio.KATSDKInterfaceHelper.RENRITRO_WALKBASE_CALIBRATIONDATA.Unmanaged_Write(renriTroWalkBaseCalibrationData);

            // Any running KATinPutService is ended here; KATinPutServiceStart_Tick starts a fresh
            // one once the device reports ready.
            IxviLio.KATSDKInterfaceHelper.KillProcessesByName("KATinPutService");
            #endregion

            #region Init

            // The local caches are read synchronously in this order before any page is opened, so
            // the pages and threads started later find them loaded.
            IxviLio.Config.GameControllerOptionsRead();

            IxviLio.Configs.NewConfigurationListRead();

            IxviLio.Games.CreateGameConfigFile();

            IxviLio.Configs.GameCategoryListRead();

            IxviLio.Configs.GameCommentInfoRead();

            IxviLio.Configs.HelpForumInfoRead();

            IxviLio.Configs.C2GameRecordInfoRead();

            IxviLio.Configs.UserLeaderboardRead();

            IxviLio.Configs.UploadedGameRecordRead();

            IxviLio.Configs.DataMigrationRead();

            IxviLio.Configs.NexusApkRead();

            IxviLio.Configs.KATerTitleListRead();

            IxviLio.Configs.CurrentKATerTitleListRead();

            IxviLio.Configs.GameTipsDownloadRead();

            IxviLio.Configs.GameStatisticsRead();

            IxviLio.Configs.ControllerOptionRead();

            IxviLio.User.UserManager.CountryRead();

            IxviLio.User.UserManager.ShoeSizeListRead();

            // Five ranking boards are loaded by index 0 to 4 and three fitness boards by index 1
            // to 3; UserStatistics_Convert runs after all of them.
            IxviLio.User.UserManager.RankingBoardInfoRead(0);
            IxviLio.User.UserManager.RankingBoardInfoRead(1);
            IxviLio.User.UserManager.RankingBoardInfoRead(2);
            IxviLio.User.UserManager.RankingBoardInfoRead(3);
            IxviLio.User.UserManager.RankingBoardInfoRead(4);
            IxviLio.User.UserManager.FitnessRankingBordInfoRead(1);
            IxviLio.User.UserManager.FitnessRankingBordInfoRead(2);
            IxviLio.User.UserManager.FitnessRankingBordInfoRead(3);
            IxviLio.User.UserManager.UserStatistics_Convert();
            IxviLio.User.UserManager.DevicesActivationRead();

            IxviLio.User.UserManager.AvatarRead();

            IxviLio.User.UserManager.MedalRead();

            // The login check runs before the window is shown. When no user is logged in, the
            // sign-in dialog opens here, and the returned value is not used.
            IsLogin(true);

            // Armband and vehicle serial caches are read before ArmbandUsbInit starts the armband
            // threads.
            new ArmbandUSBHelper().ArmbandSnInfoRead();

            new VehicleUSBHelper().VehicleSnInfoRead();
             
            IxviLio.Games.LeftControllerDeviceDetection();

            new OverlayHelper().OverlaySettingInfoRead();

            new OverlayHelper().ArmbandDataRead();
            new OverlayHelper().ArmViewSettingInfoRead();

            IxviLio.System_Info.GameListOSCSync(false);

            // The SteamVR status thread starts here, before the panels are built.
            IxviLio.SteamApi.SteamVR_Open_Status_thread.Start();
            #endregion 

            // The tray icon is built from the resource bitmap's HICON handle.
            RENRITRO_ICON.Icon = Icon.FromHandle(Properties.Resources.PC_icon.GetHicon());
            RENRITRO_ICON.Text = "RENRITRO Gateway";
            RENRITRO_ICON.Visible = true;
            RENRITRO_ICON.MouseDoubleClick += RENRITRO_ICON_MouseDoubleClick;

            exit_item.Text = "Exit application and stop the device";
            exit_item.Click += Exit_item_Click;

            // The tray menu holds only the exit item.
            menuStrip.Items.AddRange(new ToolStripItem[]{
                exit_item
            });

            RENRITRO_ICON.ContextMenuStrip = menuStrip;
          
            #region Init Folder
            // Folders are created only when missing; CreateDirectory also creates any missing
            // parent folders along the way.
            if (!Directory.Exists(IxviLio.ComUtility.User_Diretory))
            {
                Directory.CreateDirectory(IxviLio.ComUtility.User_Diretory);
            }

            if (!Directory.Exists(IxviLio.ComUtility.Download_Path))
            {
                Directory.CreateDirectory(IxviLio.ComUtility.Download_Path);
            }

            if (!Directory.Exists(IxviLio.ComUtility.Appdata_Local_Diretory))
            {
                Directory.CreateDirectory(IxviLio.ComUtility.Appdata_Local_Diretory);
            }

            if (!Directory.Exists(IxviLio.ComUtility.Appdata_Roaming_Diretory))
            {
                Directory.CreateDirectory(IxviLio.ComUtility.Appdata_Roaming_Diretory);
            }

            if (!Directory.Exists(IxviLio.ComUtility.PC_Images_Path))
            {
                Directory.CreateDirectory(IxviLio.ComUtility.PC_Images_Path);
            }

            if (!Directory.Exists(IxviLio.ComUtility.Steam_Images_Path))
            {
                Directory.CreateDirectory(IxviLio.ComUtility.Steam_Images_Path);
            }

            if (!Directory.Exists(IxviLio.ComUtility.Backup_Config_Diretory))
            {
                Directory.CreateDirectory(IxviLio.ComUtility.Backup_Config_Diretory);
            }

            if (!Directory.Exists(IxviLio.ComUtility.Backup_Gameinfo_Diretory))
            {
                Directory.CreateDirectory(IxviLio.ComUtility.Backup_Gameinfo_Diretory);
            }

            if (!Directory.Exists(IxviLio.ComUtility.Firmware_directory))
            {
                Directory.CreateDirectory(IxviLio.ComUtility.Firmware_directory);
            }
            #endregion

            #region Move System File
            try
            {
                // The updater is copied out of the install folder so that it can run while the
                // install folder is replaced. Failure is only written to the console.
                System.IO.File.Copy(IxviLio.ComUtility.Local_Updater, IxviLio.ComUtility.Appdata_Updater, true);
            }
            catch (Exception err)
            {
                Console.WriteLine(err.ToString());
            }
            #endregion

            #region Function Panel
            // Check_Regedit_Argument reports its error through this ref exception, and the message
            // box shows that text.
            System.Exception exception = new System.Exception();
            // If registry arguments are missing, construction stops here. Panels, threads and
            // profile selection are then never set up.
            if (!IxviLio.System_Info.Check_Regedit_Argument(ref exception))
            {
                MessageBox.Show(this, exception.ToString()+ "       Check_Regedit_Argument");
                return;
            }
            
            // Default profiles are applied before any game is detected, so the driver has a valid
            // config from the start.
            if (IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
            {
                IxviLio.MotionDriver.ObjControllerOptionsModel = IxviLio.System_Info.GameList.Default.ControllerOptions;
                IxviLio.HapticDriver.ObjHapticC2Model = IxviLio.System_Info.GameList.Default.HapticC2;
            }
            else
            {
                IxviLio.MotionDriver.ObjControllerOptionsModel = IxviLio.System_Info.GameList.Default.OtherControllerOptions;
                IxviLio.HapticDriver.ObjHapticC2Model = IxviLio.System_Info.GameList.Default.OtherHaptic;
            }
            IxviLio.SystemInfo.sittingModel = IxviLio.System_Info.GameList.Default.Sitting;
            IxviLio.InSteamDriver.Global_Config = IxviLio.System_Info.GameList.Default.GlobalConfig;



            // Pages are opened only after the default profiles are set, so a page that reads them
            // while loading sees valid models.
            Open_Home_Form_Walk_C_Center_Left(renriTroDeviceType);
            Open_Form_Bottom_Home();
            #endregion

            #region Init

            // Starts the four armband and overlay threads; a start error is logged and
            // construction continues.
            ArmbandUsbInit();

            new GetApiInfoManager().Get_Information_thread.Start();

            // Check_Thread starts here rather than in Shown; it only opens or closes the arm-view
            // overlay.
            Check_Thread.Start();
            #endregion

            #region Proactively Update
            // Forced update: if the registry names a newer version and its installer is already
            // downloaded with a matching MD5, the updater is started on it and the process exits
            // at once.
            if (IxviLio.System_Info.Regedit_Get_Full_Update_Packet_information(
                ref IxviLio.System_Info.Version_Major_Force,
                ref IxviLio.System_Info.Version_Minor_Force,
                ref IxviLio.System_Info.Version_Revision_Force,
                ref IxviLio.System_Info.Version_Force_MD5))
            {
                IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.File, "RENRITRO Gateway Regedit Update Info Update sucess");

                if (IxviLio.System_Info.Version_Compare(
                    IxviLio.System_Info.Version_Major_Force, IxviLio.System_Info.Version_Minor_Force, IxviLio.System_Info.Version_Revision_Force,
                    IxviLio.System_Info.Version_Major, IxviLio.System_Info.Version_Minor, IxviLio.System_Info.Version_Revision))
                {
                    // Example: version 2.3.4 gives RENRITRO_Gateway_inStall2_3_4.exe, looked up in
                    // Download_Path.
                    string file_name = "RENRITRO_Gateway_inStall" + IxviLio.System_Info.Version_Major_Force + "_" + IxviLio.System_Info.Version_Minor_Force + "_" + IxviLio.System_Info.Version_Revision_Force + ".exe";
                    // The MD5 strings are compared exactly, including letter case; a missing file
                    // or a mismatch skips the forced update and startup continues.
                    if (File.Exists(IxviLio.ComUtility.Download_Path + file_name) && IxviLio.ComUtility.GetMD5HashFromFile(IxviLio.ComUtility.Download_Path + file_name).Equals(IxviLio.System_Info.Version_Force_MD5))
                    {
                        Process p = new Process();
                        p.StartInfo.FileName = IxviLio.ComUtility.Appdata_Updater;
                        // The installer path is quoted so that spaces in it stay a single
                        // argument.
                        p.StartInfo.Arguments = " \"" + IxviLio.ComUtility.Download_Path + file_name + "\"";
                        p.Start();
                        // The 500 ms pause gives the updater time to start before this process
                        // exits.
                        Thread.Sleep(500);
                        try
                        {
                            // Exit is attempted again in the catch if the first call throws.
                            Environment.Exit(0);
                        }
                        catch
                        {
                            Environment.Exit(0);
                        }
                    }
                }
            }
            #endregion

            #region Read Message
            try
            {
                // A failed message load is only logged; the message thread started in Shown
                // refreshes messages later.
                Messages.Messages_Load();
            }
            catch (Exception err)
            {
                IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.Error, $"Message_File_Path load Error:\r\n{err.ToString()}");
                IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.File, "Message_File_Path Restore");
            }

            #endregion

            #region Read Game_Info
            // If the game file fails to load, it is restored from the last good backup and loaded
            // once more. A failure in that retry is not caught here.
            try
            {
                IxviLio.Games.Synchronise_RENRITRO_And_Local();
                IxviLio.Games.Game_Info_Backup(ComUtility.RENRITRO_Game_File_Path, ComUtility.Backup_RENRITRO_Game_File_Path);
            }
            catch (Exception err)
            {
                IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.Error, $"RENRITRO_Game_File_Path load Error:\r\n{err.ToString()}");
                IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.File, "RENRITRO_Game_File_Path Restore");
                IxviLio.Games.Game_Info_Restore(ComUtility.Backup_RENRITRO_Game_File_Path, ComUtility.RENRITRO_Game_File_Path);
                IxviLio.Games.Synchronise_RENRITRO_And_Local();
            }
            #endregion



            #region Form Load Function
            // Page_Init clears the dashboard URL flag and resumes layout; GetUserInfo then fills
            // the user name and starts the avatar load.
            Page_Init(show);
            GetUserInfo();



            #endregion


        }
        #endregion

        #region Toll

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams baseParams = base.CreateParams;
                // WS_EX_COMPOSITED: double-buffers painting for the whole window and its child
                // controls, which reduces flicker on the layered panels.
                baseParams.ExStyle |= 0x02000000;
                return baseParams;
            }
        }
        #endregion

        #region Panel Change 
        private void ClosePreForm(Panel panel)
        {
            // Each hosted Form child is closed; other controls in the panel stay where they are.
            foreach (Control c in panel.Controls)
            {
                if (c is Form)
                {
                    (c as Form).Close();
                }
            }
        }

        /// <summary>
        /// Hosts a form inside a panel as a borderless child. Any form already in that panel is
        /// closed first, so each panel holds only one page.
        /// </summary>
        public void OpenForm(Form objForm, Panel panel)
        {
            ClosePreForm(panel);
            // A plug-in the loader can't load (it has said why) gives null: the panel stays empty.
            if (objForm == null) return;
            // A top-level form cannot be added as a child control, so TopLevel must be turned off
            // before Parent is set.
            objForm.TopLevel = false;
            objForm.FormBorderStyle = FormBorderStyle.None;
            objForm.Parent = panel;
            // Dock Fill keeps the page sized to its panel, also after panel_Center_Left's width
            // changes on a language switch.
            objForm.Dock = DockStyle.Fill;
            objForm.Show();
        }
        /// <summary>
        /// Loads the main page for the device from its plugin DLL by "type,assembly" name. All
        /// three C2 variants share the WalkC2 plugin. None or an unknown type leaves the panel
        /// empty.
        /// </summary>
        private void Open_Home_Form_Walk_C_Center_Left(IxviLio.ComUtility.RENRITRODeviceType renriTroDeviceType)
        {
            switch (renriTroDeviceType)
            {
                case IxviLio.ComUtility.RENRITRODeviceType.walk_c:
                    {
                        // LoadPlugInForm takes a "type,assembly" string, this form and
                        // ParameterType.Embedded; OpenForm then hosts whatever form comes back.
                        Form homeForm = new RENRITRO_Helper.PluginHelper().LoadPlugInForm(this, "ZalmeTro.Home_Form_Walk_C_Main,ZalmeTro.dll", RENRITRO_Helper.ParameterType.Embedded, null);
                        OpenForm(homeForm, panel_Center_Left);

                        break;
                    }
                case IxviLio.ComUtility.RENRITRODeviceType.walk_c2:
                    {
                        Form homeForm = new RENRITRO_Helper.PluginHelper().LoadPlugInForm(this, "MimeRio.Home_Form_Walk_C2_Main,MimeRio.dll", RENRITRO_Helper.ParameterType.Embedded, null);
                        OpenForm(homeForm, panel_Center_Left);
                    }
                    break;
                case IxviLio.ComUtility.RENRITRODeviceType.walk_c2_core:
                    {
                        Form homeForm = new RENRITRO_Helper.PluginHelper().LoadPlugInForm(this, "MimeRio.Home_Form_Walk_C2_Main,MimeRio.dll", RENRITRO_Helper.ParameterType.Embedded, null);
                        OpenForm(homeForm, panel_Center_Left);
                    }
                    break;
                case IxviLio.ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced:
                    {
                        Form homeForm = new RENRITRO_Helper.PluginHelper().LoadPlugInForm(this, "MimeRio.Home_Form_Walk_C2_Main,MimeRio.dll", RENRITRO_Helper.ParameterType.Embedded, null);
                        OpenForm(homeForm, panel_Center_Left);
                    }
                    break;
                case IxviLio.ComUtility.RENRITRODeviceType.loco:
                    {
                        Form homeForm = new RENRITRO_Helper.PluginHelper().LoadPlugInForm(this, "NorveRio.Home_Form_Loco_Main,NorveRio.dll", RENRITRO_Helper.ParameterType.Embedded, null);
                        OpenForm(homeForm, panel_Center_Left);

                        break;
                    }
                case IxviLio.ComUtility.RENRITRODeviceType.loco_s:
                    {
                        Form homeForm = new RENRITRO_Helper.PluginHelper().LoadPlugInForm(this, "RENRITRO_LocoS_Dx.Home_Form_Loco_S_Main,RENRITRO_LocoS_Dx.dll", RENRITRO_Helper.ParameterType.Embedded, null);
                        OpenForm(homeForm, panel_Center_Left);
                        break;
                    }
                default:
                    // uevr and every other unlisted type open no page, and the panel stays empty.
                    break;
            }
        }

        private void Open_Form_Bottom_Home()
        {
            // Bottom page for the current device; the two true flags are passed through unchanged.
            Form_Bottom_Home_New_2 form_Bottom_Home_New_2 = new Form_Bottom_Home_New_2(IxviLio.ComUtility.RENRITRODevice, true, true);
            OpenForm(form_Bottom_Home_New_2, panel_Bottom);
        }
        #endregion

        /// <summary>
        /// Created with the form and started in the constructor; it runs Check_Thread_event.
        /// </summary>
        private Threading.Thread Check_Thread = new Threading.Thread(Check_Thread_event);

        /// <summary>
        /// Runs every 5 seconds once Home_Form_Shown enables it, and Button_Close_MouseUp disables
        /// it. Each tick refreshes IsSteamUpdate and exits the VR dashboard whenever one exists;
        /// every error is swallowed.
        /// </summary>
        private void timerGetDriverVersion_Tick(object sender, EventArgs e)
        {
            try
            {
                IxviLio.KATSDKVersion.IsSteamUpdate = IxviLio.KATSDKVersion.GetAllVersion();
                if (IxviLio.VR_Dashboard.VR_Dashboard_Exist())
                {
                    IxviLio.VR_Dashboard.VR_Dashboard_Exit();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Deferred startup that needs a shown window. It starts download and check threads and the
        /// timers, loads the function and mocap configs with backup restore, then starts the driver
        /// config loop.
        /// </summary>
        private void Home_Form_Shown(object sender, EventArgs e)
        {
            new IxviLio.User.UserManager().GetCountry();

            new IxviLio.User.UserManager().GetShoeSize();

            // Each GetApiInfoManager here is a new instance whose thread is started once; no
            // reference to it is kept.
            new IxviLio.GetApiInfoManager().Steam_Image_Download_thread.Start();

            new IxviLio.GetApiInfoManager().Game_Tips_Download_thread.Start();

            // Started here rather than in the constructor, so the messages loaded there are
            // already in place when the loop first runs.
            Message_ZIP_Download_thread.Start();

            Serial_Number_Disable_Thread.Start();

            IxviLio.VR_Dashboard.VR_Dashboard_Exit();

            KATinPutServiceStart.Interval = 1000;
            KATinPutServiceStart.Enabled = true;
            // The handler is attached after Enabled is set, which is fine here: a WinForms timer
            // fires only on this UI thread, after this method returns.
            KATinPutServiceStart.Tick += KATinPutServiceStart_Tick;



            // timerGetDriverVersion ticks every 5 seconds, as set in InitializeComponent.
            timerGetDriverVersion.Enabled = true;

            #region Lable MouseWheel Start

            ComUtility.Gateway_Log.WriteLog(LogFile.File, "1.Mouse Position Tracking Timer Start");
            #endregion

            #region Flash Timer

            // Interval and handler are set before Enabled; ticks start only after Shown returns to
            // the message loop.
            Flash_Timer.Interval = 30;
            Flash_Timer.Tick += Flash_Timer_Tick;
            Flash_Timer.Enabled = true;
            ComUtility.Gateway_Log.WriteLog(LogFile.File, "Home 1.Status Form UI Flash Timer Start");
            #endregion

            #region RENRITRO Balloon Tip

            // Only configured here; it is enabled later by the balloon-closed handler.
            RENRITRO_ICON_BalloonTip_Timer.Interval = IxviLio.ComUtility.Second;
            RENRITRO_ICON_BalloonTip_Timer.Tick += RENRITRO_ICON_BalloonTip_Timer_Tick;
            #endregion

            #region Create Function Config
            try
            {
                // A missing function config is created first. A creation error is swallowed, and
                // the load below then falls back to the backup.
                if (!File.Exists(IxviLio.ComUtility.Function_Config_File_Path))
                {
                    IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.File, "Function Config Not Found");
                    Config.FunctionConfigCreate(IxviLio.ComUtility.Function_Config_File_Path);
                    IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.File, "Function Create Config Sucess");
                }
            }
            catch (Exception)
            {
            }

            try
            {
                try
                {
                    // The backup is refreshed only after a successful load, so it always holds the
                    // last file that loaded.
                    IxviLio.ComUtility.FunctionConfig_File.Load(IxviLio.ComUtility.Function_Config_File_Path);
                    Config.Config_Backup(IxviLio.ComUtility.Function_Config_File_Path, IxviLio.ComUtility.Backup_Config_Function_Config_File_Path);
                }
                catch (Exception err)
                {
                    IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.Error, $"Function_Config_File_Path load Error:\r\n{err.ToString()}");
                    IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.File, "Function_Config_File_Path Restore");
                    // If the restored file also fails to load, control jumps to the outer catch,
                    // which creates a fresh file.
                    Config.Config_Restore(IxviLio.ComUtility.Backup_Config_Function_Config_File_Path, IxviLio.ComUtility.Function_Config_File_Path);
                    IxviLio.ComUtility.FunctionConfig_File.Load(IxviLio.ComUtility.Function_Config_File_Path);
                }

                int last_Major = 0;
                int last_Minor = 0;
                int last_Revision = 0;
                // These keys hold the version recorded on the previous start.
                Config.ReadValue(IxviLio.ComUtility.FunctionConfig_File, "FunctionConfig/Last_Major", ref last_Major);
                Config.ReadValue(IxviLio.ComUtility.FunctionConfig_File, "FunctionConfig/Last_Minor", ref last_Minor);
                Config.ReadValue(IxviLio.ComUtility.FunctionConfig_File, "FunctionConfig/Last_Revision", ref last_Revision);


                // All zeros means no version has been recorded yet (first run), so the "updated"
                // balloon is not shown.
                if (last_Major != 0 || last_Minor != 0 || last_Revision != 0)
                {
                    if (IxviLio.System_Info.Version_Compare(
                        IxviLio.System_Info.Version_Major,
                        IxviLio.System_Info.Version_Minor,
                        IxviLio.System_Info.Version_Revision,
                        last_Major,
                        last_Minor,
                        last_Revision))
                    {
                        // Only English and Japanese show the update balloon; other languages get
                        // none, but the executor step below still runs for them.
                        if (IxviLio.System_Info.language == IxviLio.System_Info.Language.English)
                        {
                            // ComUtility.Second is passed as the balloon timeout.
                            RENRITRO_ICON.ShowBalloonTip(IxviLio.ComUtility.Second,
                                "RENRITRO Gateway", "RENRITRO Gateway have updated to " + IxviLio.System_Info.Version_Major + "." + IxviLio.System_Info.Version_Minor + "." + IxviLio.System_Info.Version_Revision, ToolTipIcon.None);
                        }
                        else if (IxviLio.System_Info.language == IxviLio.System_Info.Language.Japanese)
                        {
                            RENRITRO_ICON.ShowBalloonTip(IxviLio.ComUtility.Second,
                                "RENRITRO Gateway", "RENRITRO Gatewayが更新されました " + IxviLio.System_Info.Version_Major + "." + IxviLio.System_Info.Version_Minor + "." + IxviLio.System_Info.Version_Revision, ToolTipIcon.None);
                        }


                        // Runs only after an upgrade, i.e. when the current version is newer than
                        // the one recorded last time.
                        IxviLio.SteamApi.renritro_insteam_executor_Into();
                    }
                }

                // The current version is recorded on every start, so the upgrade notice appears
                // only once per version.
                Config.WriteValue(IxviLio.ComUtility.FunctionConfig_File, "FunctionConfig/Last_Major", IxviLio.System_Info.Version_Major);
                Config.WriteValue(IxviLio.ComUtility.FunctionConfig_File, "FunctionConfig/Last_Minor", IxviLio.System_Info.Version_Minor);
                Config.WriteValue(IxviLio.ComUtility.FunctionConfig_File, "FunctionConfig/Last_Revision", IxviLio.System_Info.Version_Revision);

                // Saved once, after all three version values have been written.
                IxviLio.ComUtility.FunctionConfig_File.Save(IxviLio.ComUtility.Function_Config_File_Path);
            }
            catch (Exception)
            {
                // If the config file cannot be handled at all, a fresh one is created and loaded.
                // Any error there is ignored.
                try
                {
                    Config.FunctionConfigCreate(IxviLio.ComUtility.Function_Config_File_Path);
                    IxviLio.ComUtility.FunctionConfig_File.Load(IxviLio.ComUtility.Function_Config_File_Path);
                }
                catch (Exception)
                {

                }
            }

            #endregion
            

            // Driver versions are read again here, on the UI thread.
            IxviLio.KATSDKVersion.IsSteamUpdate = IxviLio.KATSDKVersion.GetAllVersion();
  
            #region Create Mocap Config

            // The mocap config follows the same create, load, back up and restore-on-failure
            // sequence as the function config.
            if (!File.Exists(IxviLio.ComUtility.Mocap_Config_File_Path))
            {
                IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.File, "Mocap Config Not Found");
                Config.MocapConfigCreate(IxviLio.ComUtility.Mocap_Config_File_Path);
                IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.File, "Mocap Create Config Sucess");
            }

            try
            {
                IxviLio.ComUtility.MocapConfig_File.Load(IxviLio.ComUtility.Mocap_Config_File_Path);
                Config.Config_Backup(IxviLio.ComUtility.Mocap_Config_File_Path, IxviLio.ComUtility.Backup_Config_Mocap_Config_File_Path);
            }
            catch (Exception err)
            {
                IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.Error, $"Mocap_Config_File_Path load Error:\r\n{err.ToString()}");
                IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.File, "Mocap_Config_File_Path Restore");
                Config.Config_Restore(IxviLio.ComUtility.Backup_Config_Mocap_Config_File_Path, IxviLio.ComUtility.Mocap_Config_File_Path);
                IxviLio.ComUtility.MocapConfig_File.Load(IxviLio.ComUtility.Mocap_Config_File_Path);
            }
            #endregion

            // The update package check starts only after the current version has been recorded
            // above.
            new IxviLio.GetApiInfoManager().Update_Packet_Check_Download_thread.Start();
 
            IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.File, "RENRITRO Update Thread Start");

            // Haptics and recommend state are pushed to the driver before the config loop starts
            // reading it back.
            IxviLio.KATSDKInterfaceHelper.DRIVER_CONFIG_Haptics();

            IxviLio.KATSDKInterfaceHelper.RENRITRO_Recommand_State_ToVR(true);

            // Set just before the config loop starts, so its first pass records the game already
            // running and the supervisor does not minimise for it.
            IxviLio.SystemInfo.isNotMinimize = true;

            Set_Device_Config_thread.Start();

            new IxviLio.GetApiInfoManager().GameRecordUploading_thread.Start();

            KATer_Title_thread.Start();
            UpdateDevice_thread.Start();
            Console.WriteLine("------------" + DateTime.Now.ToString("yyyy-MM-dd HH;mm:ss fff"));

            // These tasks are started and not awaited, so Shown returns without waiting on the
            // network or the disk.
            Task.Run(() =>
            {
                try
                {
                    List<PrisaVik.BuriedPointModel> list = new List<PrisaVik.BuriedPointModel>();
                    IxviLio.BuriedPointManager.ReadBuriedPoint();
                }
                catch (Exception)
                {
                }
            });


            // An exception inside any of these three tasks only faults its own task; nothing here
            // observes it.
            Task.Run(() =>
            {
                Web_Service_Api.Interface_Gateway_UsageRecordUpload_Post();
            });

            Task.Run(() =>
            {
                Web_Service_Api.Interface_Gateway_EmailValidationConfig();
            });

            Task.Run(() =>
            {
                Web_Service_Api.Interface_Gateway_V2_ServerTime_Get();
            });

            IxviLio.User.UserManager.User_Info_Write_thread.Start();

            // Clears any top-most state the window had at startup.
            this.TopMost = false;

            // Starting a Thread that has already been started throws ThreadStateException; this
            // catch swallows that and any other start error.
            try
            {
                IxviLio.User.UserManager.Avatar_Info_thread.Start();
            }
            catch (Exception)
            {

            }
            #region DeviceCut Timer
            // The disconnect watcher starts last, after every other subsystem is running.
            DeviceCut_Timer.Interval = 300;
            DeviceCut_Timer.Tick += DeviceCut_Timer_Tick;
            DeviceCut_Timer.Enabled = true;
            #endregion
        }

        /// <summary>
        /// Once-a-second supervisor. It minimises the window when a game starts, starts
        /// KATinPutService and the handler watcher, and manages the in-VR overlay. The timer is
        /// disabled during the tick, so a slow pass cannot re-enter. It is re-enabled on both exit
        /// paths.
        /// </summary>
        private void KATinPutServiceStart_Tick(object sender, EventArgs e)
        {
            try
            {
                // Disabled first, so even a tick that blocks for a long time cannot overlap the
                // next one.
                KATinPutServiceStart.Enabled = false;

                //Game Lunching
                if (runGameId_Minimized != IxviLio.KATSDKInterfaceHelper.RunningGameId && IxviLio.KATSDKInterfaceHelper.RunningGameId != 0 && IxviLio.KATSDKInterfaceHelper.RunningGameId != IxviLio.System_Info.vrchatoscid)
                {
                    runGameId_Minimized = IxviLio.KATSDKInterfaceHelper.RunningGameId;

                    if (IxviLio.KATSDKInterfaceHelper.RunningGameId != 0)
                    {
                        // The window only auto-minimises if the "just shown" state was cleared by
                        // the config loop at least 2 seconds earlier. This keeps a game that was
                        // already running at startup from hiding the window.
                        if (!IxviLio.SystemInfo.isNotMinimize)
                        {
                            DateTime now = DateTime.Now;
                            TimeSpan ts = now.Subtract(IxviLio.SystemInfo.minimized_Time);
                            ts = ts.Duration();
                            if (ts.TotalMilliseconds >= 2000)
                            {
                                // The dialog open at this moment is remembered so Home_Form_Resize
                                // can reopen it on restore.
                                lastForm = IxviLio.SystemInfo.lastForm;
                                Console.WriteLine("最小化1111111111111");
                                // device = 1 and lastForm let Home_Form_Resize reopen the same
                                // dialog when the window is restored.
                                Button_Minisize_MouseUp(null, null);
                                Thread.Sleep(10);
                                device = 1;
                            }
                        }
                    }
                }
                else if (IxviLio.KATSDKInterfaceHelper.RunningGameId == 0 || IxviLio.KATSDKInterfaceHelper.RunningGameId == IxviLio.System_Info.vrchatoscid)
                {
                    if (IxviLio.KATSDKInterfaceHelper.RunGameName != null && IxviLio.KATSDKInterfaceHelper.RunGameName.Length > 0)
                    {
                        // Example: RunGameName going from empty to "Foo" minimises once; staying
                        // "Foo" on later ticks does nothing.
                        if (IxviLio.KATSDKInterfaceHelper.RunGameName != runGameName_Minimized)
                        {
                            runGameName_Minimized = IxviLio.KATSDKInterfaceHelper.RunGameName;

                            if (IxviLio.KATSDKInterfaceHelper.RunGameName != null && IxviLio.KATSDKInterfaceHelper.RunGameName.Length > 0)
                            {
                                if (!IxviLio.SystemInfo.isNotMinimize)
                                {
                                    DateTime now = DateTime.Now;
                                    TimeSpan ts = now.Subtract(IxviLio.SystemInfo.minimized_Time);
                                    ts = ts.Duration();
                                    if (ts.TotalMilliseconds >= 2000)
                                    {
                                        lastForm = IxviLio.SystemInfo.lastForm;
                                        Console.WriteLine("最小化222222222222");
                                        Button_Minisize_MouseUp(null, null);
                                        Thread.Sleep(10);
                                        device = 1;
                                    }
                                }
                            }

                        }
                    }
                }

                // Both values are re-synced every tick, so each change triggers the minimise once
                // only.
                runGameId_Minimized = IxviLio.KATSDKInterfaceHelper.RunningGameId;
                runGameName_Minimized = IxviLio.KATSDKInterfaceHelper.RunGameName;


                // KATinPutService starts only when the connected device reports all its parts as
                // ready (WalkC needs no compass), and never while pairing.
                if ((IxviLio.KATSDKInterfaceHelper.loco_connect && IxviLio.KATSDKInterfaceHelper.Compass_status == 1 && IxviLio.KATSDKInterfaceHelper.L_status == 1 && IxviLio.KATSDKInterfaceHelper.R_status == 1) ||
                (IxviLio.KATSDKInterfaceHelper.loco_s_connect && IxviLio.KATSDKInterfaceHelper.Compass_status == 1 && IxviLio.KATSDKInterfaceHelper.L_status == 1 && IxviLio.KATSDKInterfaceHelper.R_status == 1) ||
                (IxviLio.KATSDKInterfaceHelper.walk_c_connect && IxviLio.KATSDKInterfaceHelper.L_status == 1 && IxviLio.KATSDKInterfaceHelper.R_status == 1) ||
                (IxviLio.KATSDKInterfaceHelper.walk_c2_connect && IxviLio.KATSDKInterfaceHelper.Compass_status == 1 && IxviLio.KATSDKInterfaceHelper.L_status == 1 && IxviLio.KATSDKInterfaceHelper.R_status == 1) ||
                ((IxviLio.KATSDKInterfaceHelper.walk_c2_core_connect || IxviLio.KATSDKInterfaceHelper.walk_c2_plus_enhanced_connect) && (IxviLio.KATSDKInterfaceHelper.Compass_status == 1 && IxviLio.KATSDKInterfaceHelper.L_status == 1 && IxviLio.KATSDKInterfaceHelper.R_status == 1)))
                {
                    // No service is started while IsPairing is true, even when every part reports
                    // ready.
                    if (!IxviLio.KATSDKInterfaceHelper.IsPairing)
                    {
                        // The service is found by process name, so an instance started by anything
                        // else also counts as running.
                        if (Process.GetProcessesByName("KATinPutService").Length == 0)
                        {
                            ProcessStartInfo startInfo = new ProcessStartInfo();
                            startInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + "\\KATinPutService.exe";
                            // The service runs hidden, with the gateway's folder as working
                            // directory.
                            startInfo.CreateNoWindow = true;
                            startInfo.UseShellExecute = false;
                            startInfo.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
                            startInfo.Arguments = "";
                            Process process = new Process();
                            process.StartInfo = startInfo;
                            // No handle is kept; later ticks find the process by name again.
                            process.Start();
                        }
                    }
                }


                //RENRITROHandlerWatcher.exe监控与开启
                if (Process.GetProcessesByName("RENRITROHandlerWatcher").Length == 0)
                {
                    ProcessStartInfo startInfo = new ProcessStartInfo();
                    startInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + "\\RENRITROHandlerWatcher.exe";
                    startInfo.CreateNoWindow = true;
                    startInfo.UseShellExecute = false;
                    startInfo.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
                    startInfo.Arguments = "";
                    Process process = new Process();
                    process.StartInfo = startInfo;
                    process.Start();
                }

                // Hysteresis for the overlay. The counter rises up to 30 while SteamVR (or
                // deviceSource 1) is active. The overlay is launched once the counter passes 15,
                // i.e. after about 16 seconds of steady status. A drop resets the counter to 0 and
                // kills the overlay.
                if (IxviLio.System_Info.IsSteamVRStatus || IxviLio.KATSDKInterfaceHelper.objPrisaVik.deviceSource == 1)
                {
                    // Capping at 30 keeps the counter bounded while the status stays active.
                    if (IsSteamVRStatusNum < 30)
                    {
                        IsSteamVRStatusNum++;
                    }
                }
                else
                {
                    if (IsSteamVRStatusNum != 0)
                    {
                        // The overlay is killed only on the first inactive tick, while the counter
                        // is still non-zero; later inactive ticks skip the process query.
                        if(Process.GetProcessesByName("RENRITROGatewayOverlay").Length != 0)
                        {
                            IxviLio.KATSDKInterfaceHelper.KillProcessesByName("RENRITROGatewayOverlay");
                        }
                    }
                    IsSteamVRStatusNum = 0;
                }

                

                if (IsSteamVRStatusNum > 15)
                {
                    if (IxviLio.System_Info.IsSteamVRStatus || IxviLio.KATSDKInterfaceHelper.objPrisaVik.deviceSource == 1)
                    {
                        if (Process.GetProcessesByName("RENRITROGatewayOverlay").Length == 0)
                        {
                            // The overlay is started with -batchmode; the return value is not used
                            // and no handle is kept.
                            ShellExecuteHelper.ShellExecute(IntPtr.Zero, "open", AppDomain.CurrentDomain.BaseDirectory + "\\overlay\\RENRITROGatewayOverlay.exe ", "-batchmode");
                            Console.WriteLine("启动内平台" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff"));
                            // After a launch the counter restarts at 1, so a crashed overlay is
                            // relaunched only after another 15-second wait.
                            IsSteamVRStatusNum = 1;
                        }
                    }
                }
                // Re-enabled on the normal path; the catch below re-enables it after an error.
                KATinPutServiceStart.Enabled = true;
            }
            catch (Exception)
            {
                KATinPutServiceStart.Enabled = true;
            }
        }

        private void RENRITRO_ICON_BalloonTip_Timer_Tick(object sender, EventArgs e)
        {
            
        }

        private void RENRITRO_ICON_BalloonTipClicked_device_adapt(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// One-shot handlers: once the balloon closes, they unhook themselves and the balloon timer
        /// resumes.
        /// </summary>
        private void RENRITRO_ICON_BalloonTipClosed_device_adapt(object sender, EventArgs e)
        {
            RENRITRO_ICON_BalloonTip_Timer.Enabled = true;
            // Removing with a new delegate works because delegates with the same target and method
            // compare equal.
            RENRITRO_ICON.BalloonTipClicked -= new EventHandler(RENRITRO_ICON_BalloonTipClicked_device_adapt);
            RENRITRO_ICON.BalloonTipClosed -= new EventHandler(RENRITRO_ICON_BalloonTipClosed_device_adapt);
        }

        /// <summary>
        /// Flipping the border style, then setting TopMost on and off, forces Windows to bring the
        /// borderless window to the front when restored from the tray.
        /// </summary>
        private void RENRITRO_ICON_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Thread.Sleep(5);
            FormBorderStyle = FormBorderStyle.None;
            Thread.Sleep(10);
            TopMost = true;
            // Layout is suspended while the state changes and resumed afterwards, then TopMost is
            // dropped again.
            this.SuspendLayout();
            WindowState = FormWindowState.Normal;
            this.Activate();
            ShowInTaskbar = true;
            this.ResumeLayout();
            TopMost = false;
            Thread.Sleep(100);
            Show();
        }

        private void Exit_item_Click(object sender, EventArgs e)
        {
            // Close raises FormClosed, which runs the full shutdown; unlike the close button, no
            // confirmation is asked.
            Close();
        }

        #region Form Function

        #region System Contro

        private void Button_Close_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Close.BackgroundImage = Close_Press;
        }

        private void Button_Close_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Close.BackgroundImage = Close_Normal;
            // Both timers are stopped before the confirmation dialog opens, so neither tick acts
            // while it is showing; only a Yes result closes the form.
            Flash_Timer.Enabled = false;
            timerGetDriverVersion.Enabled = false;
            if (new Close_Message_Form().ShowDialog(IxviLio.SystemInfo.formParent) == DialogResult.Yes)
            {
                Close();
            }
        }

        /// <summary>
        /// Turns off the LED and vibrator on C2-family devices before exit. The HID call is capped
        /// at 2 seconds, so a hung device cannot block shutdown.
        /// </summary>
        private void CloseLEDAndVibrator()
        {
            try
            {
                if (IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                {
                    byte[] outBuffer = null;
                    Thread.Sleep(20);
                    // The command is a fixed 32-byte buffer; bytes 7 and 9 are set to zero before
                    // it is sent.
                    byte[] command = new byte[32];
                    command[0] = 0x20;
                    command[1] = 0x1f;
                    command[2] = 0x55;
                    command[3] = 0xaa;
                    command[4] = 0x00;
                    command[5] = 0x00;
                    command[6] = 0xa0;
                    command[7] = 0x01;
                    command[8] = 0x02;
                    command[9] = 0x01;
                    // Nothing is sent until a serial number is known; without one the method only
                    // waits 20 ms.
                    if (IxviLio.KATSDKInterfaceHelper.objPrisaVik.serialNumber?.Length > 0)
                    {
                        outBuffer = new byte[32];
                        command[7] = 0x00;
                        command[9] = 0x00;
                        // Wait returns false after 2 seconds but does not stop the task, which
                        // keeps running. An exception inside it surfaces from Wait as
                        // AggregateException and reaches the outer catch.
                        if (!System.Threading.Tasks.Task.Run(() =>
                        {
                            IxviLio.KATSDKInterfaceHelper.SendHIDCommand(IxviLio.KATSDKInterfaceHelper.objPrisaVik.serialNumber, command, command.Length, outBuffer, outBuffer.Length);
                        }).Wait(TimeSpan.FromSeconds(2)))
                        {
                            Console.WriteLine("HID命令超时");
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Stops the background loops by clearing AllThread before anything is saved. Processes and
        /// timers are then stopped, and records are written last.
        /// </summary>
        private void CloseThread()
        {
            
            Console.WriteLine("关闭11  " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff"));
            // Clearing AllThread first lets every loop end at its next check before files are
            // written.
            IxviLio.SystemInfo.AllThread = false;
            IxviLio.Configs.UserInfoWrite();

            Console.WriteLine("关闭12  " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff"));

            // Not awaited; it finishes only if the process stays alive long enough.
            Task.Run(() =>
            {
                Web_Service_Api.Interface_Gateway_UsageRecordUpdate_Post();
            });

            IxviLio.ExperienceFeedbackManager.Write(IxviLio.ExperienceFeedbackManager.objExperienceFeedbackModelList);

            Console.WriteLine("关闭13  " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff"));

            // Only these two helper processes are ended here; the overlays are left to their own
            // handling.
            IxviLio.KATSDKInterfaceHelper.KillProcessesByName("KATinPutService");
            IxviLio.KATSDKInterfaceHelper.KillProcessesByName("RENRITROHandlerWatcher");

            Console.WriteLine("关闭14  " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff"));

            Flash_Timer.Enabled = false;
            DeviceCut_Timer.Enabled = false;
            // DeviceCut_Timer is also disposed here; the other timers are only disabled.
            DeviceCut_Timer.Dispose();
            RENRITRO_ICON_BalloonTip_Timer.Enabled = false;
            KATinPutServiceStart.Enabled = false;

            Console.WriteLine("关闭15  " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff"));

            Console.WriteLine("关闭16  " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff"));

            Console.WriteLine("关闭17  " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff"));

            new IxviLio.GetApiInfoManager().Game_Tips_Download_thread?.Abort();
            Console.WriteLine("关闭18  " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff"));
            // Abort is called after AllThread is cleared, so the loop may already be ending on its
            // own.
            Set_Device_Config_thread?.Abort();
            Console.WriteLine("关闭19  " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff"));

            // Game records and the leaderboard are saved last, after the loops have been told to
            // stop.
            IxviLio.Configs.C2GameRecordInfoWrite();
            IxviLio.Configs.UploadedGameRecordWrite();
            IxviLio.Configs.UserLeaderboardWrite();
        }

        private void Button_Minisize_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Minisize.BackgroundImage = Minisize_Press;
        }

        /// <summary>
        /// Also called from the supervisor with null arguments. Returning early when already
        /// minimised keeps repeated calls from re-running the border toggle.
        /// </summary>
        public void Button_Minisize_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                return;
            }
            Button_Minisize.BackgroundImage = Minisize_Normal;
            this.SuspendLayout();
            WindowState = FormWindowState.Minimized;
            this.ResumeLayout();
            // The border toggle with a short pause is the same sequence the tray restore uses.
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Thread.Sleep(5);
            FormBorderStyle = FormBorderStyle.None;
        }
        #endregion
        #region Mouse Position Tracking
        /// <summary>
        /// UI tick every 30 ms. It handles unread-message popups, badges, labels, the
        /// disabled-device exit, the Nexus fix button, and new-device pairing. Each modal dialog
        /// pauses the timer and resumes it afterwards, so the tick cannot open the dialog again
        /// while it is showing.
        /// </summary>
        private void Flash_Timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // For uevr the whole tick does nothing.
                if (IxviLio.ComUtility.RENRITRODevice != ComUtility.RENRITRODeviceType.uevr)
                {
                    if (!IxviLio.SystemInfo.AllThread)
                    {
                        return;
                    }
                    // The mapping condition is forced to Turbo on every tick.
                    IxviLio.InSteamDriver.inSteamMappingCondition = IxviLio.InSteamDriver.inSteamMappingConditionType.Turbo;

                    #region Read Gateway Api

                    // Nothing below runs unless SystemInfo.UserInteractive is true.
                    if (!IxviLio.SystemInfo.UserInteractive)
                    {
                        return;
                    }

                    //Message Flash
                    bool message_has_not_read = false;
                    Messages.Message_Notification objMessage_Notification = new Messages.Message_Notification();
                    // A true result sets message_not_read; the popup further needs
                    // message_has_not_read, which the call sets through its ref argument.
                    if (Messages.Message_Has_Not_Read(ref message_has_not_read, ref objMessage_Notification))
                    {
                        message_not_read = true;

                        if (!Page_In_Message)
                        {
                            if (message_has_not_read)
                            {
                                // Stopped before the window is raised and the dialog shown, so no
                                // new tick starts in the meantime.
                                Flash_Timer.Enabled = false;


                                if (this.WindowState == FormWindowState.Minimized)
                                {
                                    this.TopMost = true;
                                    this.SuspendLayout();
                                    this.WindowState = FormWindowState.Normal;
                                    this.Activate();
                                    this.ShowInTaskbar = true;
                                    this.ResumeLayout();
                                    this.TopMost = false;
                                }
                                else
                                {
                                    this.TopMost = true;
                                }
                                // The 100 ms pause blocks the UI thread before TopMost is dropped.
                                Thread.Sleep(100);
                                this.TopMost = false;

                                // While another child dialog is open the popup is skipped; the
                                // timer is re-enabled and the message is tried again on a later
                                // tick.
                                if (IxviLio.SystemInfo.IsChildForm == false)
                                {
                                    // The message is marked read before the dialog opens. Closing
                                    // with Ignore also marks it deleted.
                                    objMessage_Notification.is_read = true;
                                    IxviLio.SystemInfo.IsChildForm = true;
                                    DialogResult rs = new Shadow_Form(Shadow_Form.PopupWindow.Notification_Detail_Form, objMessage_Notification).ShowDialog(IxviLio.SystemInfo.formParent);
                                    IxviLio.SystemInfo.IsChildForm = false;
                                    if (rs == DialogResult.Ignore)
                                    {
                                        objMessage_Notification.is_delete = true;
                                    }
                                    // The changed flags are saved whatever the dialog returned.
                                    Messages.Messages_Update_By_Message(objMessage_Notification);
                                }

                                Flash_Timer.Enabled = true;
                            }
                        }
                    }
                    else
                    {
                        message_not_read = false;
                    }

                    // The update badge shows for a gateway update, an unread message, or a
                    // successful server update result.
                    if (IxviLio.System_Form_Param.gateway_Version_Update || message_not_read)
                    {
                        pictureBox_System_Update.Visible = true;
                    }
                    else
                    {
                        if (IxviLio.AutoUpdateHelper.ServerParam != null
                            && IxviLio.AutoUpdateHelper.ServerParam.Result)
                        {
                            pictureBox_System_Update.Visible = true;
                        }
                        else
                        {
                            pictureBox_System_Update.Visible = false;
                        }
                    }
                    bool message_has_not_read_and_get_daily_reward = false;
                    if (pictureBox_System_Update.Visible)
                    {
                        message_has_not_read_and_get_daily_reward = true;
                    }


                    // A daily-task list together with a change in total points also lights the
                    // unread dot.
                    if (IxviLio.User.UserManager.dailyTaskList?.Count() > 0 && IxviLio.User.UserManager.userInfo.lastTotalPoints != IxviLio.User.UserManager.userInfo.totalPoints)
                    {
                        message_has_not_read_and_get_daily_reward = true;
                    }

                    if (IxviLio.User.UserManager.medalList != null)
                    {
                        // Any medal type that is both active and new lights the dot; both loops
                        // keep scanning after a hit.
                        for (int i = 0; i < IxviLio.User.UserManager.medalList?.Count(); i++)
                        {
                            if (IxviLio.User.UserManager.medalList[i].medalTypeList != null)
                            {
                                for (int j = 0; j < IxviLio.User.UserManager.medalList[i].medalTypeList?.Count(); j++)
                                {
                                    if (IxviLio.User.UserManager.medalList[i].medalTypeList[j].isActive && IxviLio.User.UserManager.medalList[i].medalTypeList[j].isNew)
                                    {
                                        message_has_not_read_and_get_daily_reward = true;
                                    }
                                }
                            }
                        }
                    }

                    pictureBox_Unread.Visible = message_has_not_read_and_get_daily_reward;

                    // Shared-memory flag: "1" requests that this window come to the front. It is
                    // reset to "0" after handling, so each request is served once.
                    if (Encoding.UTF8.GetString(IxviLio.ComUtility.RENRITRO_MemoryMap_Control.Map_Read()).TrimEnd('\0').Equals("1"))
                    {
                        if (this.WindowState == FormWindowState.Minimized)
                        {
                            this.TopMost = true;
                            this.SuspendLayout();
                            this.WindowState = FormWindowState.Normal;
                            this.Activate();
                            this.ShowInTaskbar = true;
                            this.ResumeLayout();
                            this.TopMost = false;
                        }
                        else
                        {
                            this.TopMost = true;
                            // Toggling TopMost on and off brings an already normal window to the
                            // front.
                            this.TopMost = false;
                        }

                        IxviLio.ComUtility.RENRITRO_MemoryMap_Control.Map_Write("0");
                    }
                    #endregion


                    #region MultiLanguage Support

                    this.Text = "RENRITRO Gateway";

                    // Labels are reset on every tick, so a language change shows without reopening
                    // the window; English uses 12 pt fonts, other languages 9 pt.
                    label_For_Standalone_VR.Text = IxviLio.TranslateHelper.ForStandaloneVR;

                    label_Button_Controller_Option.Text = IxviLio.TranslateHelper.ControllerOptions;
                    label_Button_Game_Modes.Text = IxviLio.TranslateHelper.RENRITROWalkerCommunity;

                    if (IxviLio.System_Info.language == IxviLio.System_Info.Language.English)
                    {
                        label_Button_Controller_Option.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
                        label_Button_Game_Modes.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
                    }
                    else
                    {
                        label_Button_Controller_Option.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
                        label_Button_Game_Modes.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
                    }
                    #endregion

                    if(Device_Is_Disable)
                    {
                        // The timer is not re-enabled on this path; the process ends after the
                        // dialog.
                        Flash_Timer.Enabled = false;
                        if (this.WindowState == FormWindowState.Minimized)
                        {
                            this.TopMost = true;
                            this.SuspendLayout();
                            this.WindowState = FormWindowState.Normal;
                            this.Activate();
                            this.ShowInTaskbar = true;
                            this.ResumeLayout();
                            this.TopMost = false;
                        }
                        Thread.Sleep(100);
                        // Stopping all loops before the dialog ensures nothing keeps running on
                        // the device. The process then kills itself instead of closing normally.
                        IxviLio.SystemInfo.AllThread = false;
                        new RenlaVo.Tips_Form_Device_Disable().ShowDialog(IxviLio.SystemInfo.formParent);
                        IxviLio.ComUtility.Kill_Process(Process.GetCurrentProcess().Id);
                    }

                    if (IxviLio.NexusManager.isQuestConnect && IxviLio.NexusManager.isMetavmloader)
                    {
                        
                        // The Tag holds the icon name last applied, so the image and colours
                        // change only when the state flips, not every 30 ms.
                        if (pictureBox3.Tag == null || (pictureBox3.Tag != null && pictureBox3.Tag.ToString() != "ICON_Nexus_Fix_White"))
                        {
                            pictureBox3.BackgroundImage = Properties.Resources.ICON_Nexus_Fix_White;
                            Button_FIX.BorderColor = Color.FromArgb(5, 195, 222);
                            label_FIX.ForeColor = Color.White;
                            pictureBox3.Tag = "ICON_Nexus_Fix_White";
                        }
                    }
                    else
                    {
                        if (pictureBox3.Tag == null || (pictureBox3.Tag != null && pictureBox3.Tag.ToString() != "ICON_Nexus_Fix_Grey"))
                        {
                            pictureBox3.BackgroundImage = Properties.Resources.ICON_Nexus_Fix_Grey;
                            Button_FIX.BorderColor = Color.Gray;
                            label_FIX.ForeColor = Color.Gray;
                            pictureBox3.Tag = "ICON_Nexus_Fix_Grey";
                        }
                    }

                    // Pairing prompts appear only while the device type matches the one at
                    // construction.
                    if (startDeviceType == IxviLio.ComUtility.RENRITRODevice)
                    {
                        if (IxviLio.ComUtility.GetNewWalkC2Series() || IxviLio.ComUtility.GetNewOtherSeries() || IxviLio.ComUtility.GetNewArmband() || IxviLio.ComUtility.GetNewVehicle())
                        {
                            Flash_Timer.Enabled = false;
                            try
                            {
                                this.Focus();
                                // The pairing dialog is opened with no owner argument, unlike most
                                // dialogs here.
                                new Pair_Devices_Form(true).ShowDialog();
                            }
                            catch (Exception)
                            {

                            }
                            Flash_Timer.Enabled = true;
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // After an error the timer is re-enabled only while the app is running, because a
                // popup path may have left it disabled.
                if (IxviLio.SystemInfo.AllThread)
                {
                    Flash_Timer.Enabled = true;
                }
                IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.Error, $"Home_Form Flash_Timer_Tick Error:\r\n{err.ToString()}");
            }
        }

        #endregion

        #region Device Cut timer
        /// <summary>
        /// Watches for device disconnects every 300 ms, but acts at most every 3 seconds after the
        /// last switch. C2-family devices trigger on the first lost check. WalkC, LocoS and Loco
        /// need more than one counted loss (deviceCutNum &gt; 1), and the counter wraps back to 0
        /// after 10.
        /// </summary>
        private void DeviceCut_Timer_Tick(object sender, EventArgs e)
        {
            if (IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.uevr)
            {
                return;
            }
            if (!IxviLio.SystemInfo.AllThread)
            {
                return;
            }
            try
            {
                DateTime now = DateTime.Now;
                TimeSpan ts = now.Subtract(IxviLio.SystemInfo.DeviceSwitchingTime);
                ts = ts.Duration();
                // Nothing happens within 3 seconds of the last switch or counted loss, because
                // both update DeviceSwitchingTime.
                if (ts.TotalMilliseconds >= 3000)
                {
                    if ((!IxviLio.KATSDKInterfaceHelper.walk_c_connect && IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c)
                        || (!IxviLio.KATSDKInterfaceHelper.loco_s_connect && IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco_s)
                        || (!IxviLio.KATSDKInterfaceHelper.loco_connect && IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco))
                    {
                        // Example for WalkC: the first lost check sets the count to 1 and restarts
                        // the 3-second wait; the next lost check 3 seconds later sets 2, which
                        // passes the > 1 test.
                        deviceCutNum++;
                        IxviLio.SystemInfo.DeviceSwitchingTime = DateTime.Now;
                        // At 11 it goes back to 0, so after a wrap two more lost checks are
                        // needed. The count is not reset when the link returns, so earlier losses
                        // carry over.
                        if (deviceCutNum > 10)
                        {
                            deviceCutNum = 0;
                        }
                    }
                    if ((!IxviLio.KATSDKInterfaceHelper.walk_c2_connect && IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2)
                        || ((!IxviLio.KATSDKInterfaceHelper.walk_c_connect && IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c) && deviceCutNum > 1)
                        || ((!IxviLio.KATSDKInterfaceHelper.loco_s_connect && IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco_s) && deviceCutNum > 1)
                        || ((!IxviLio.KATSDKInterfaceHelper.loco_connect && IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco) && deviceCutNum > 1)
                        || ((!IxviLio.KATSDKInterfaceHelper.walk_c2_core_connect && IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core) )
                        || ((!IxviLio.KATSDKInterfaceHelper.walk_c2_plus_enhanced_connect && IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)))
                    {
                        // Timers stop and isNotMinimize is set before the dialog, so the config
                        // loop records the running game afresh afterwards.
                        DeviceCut_Timer.Enabled = false;
                        IxviLio.SystemInfo.isNotMinimize = true;
                        IxviLio.SystemInfo.IsChildForm = true;
                        Flash_Timer.Enabled = false;
                        IxviLio.SystemInfo.DeviceSwitchingTime = DateTime.Now;
                        var f = new AfterGuideForm(0, IxviLio.ComUtility.RENRITRODevice);
                        // The dialog returns the newly chosen device in Tag. Yes saves state and
                        // restarts the gateway for that device. Any other result resumes
                        // monitoring.
                        var rs = f.ShowDialog(IxviLio.SystemInfo.formParent);
                        // The helper's serial is cleared whatever the dialog returns.
                        IxviLio.KATSDKInterfaceHelper.serialNumber = null;

                        if (rs == DialogResult.Yes)
                        {
                            // Yes path: loops and the LED and vehicle threads are stopped,
                            // settings saved, pages closed, the tray icon removed and aria2c
                            // ended, then the gateway restarts with the device from f.Tag.
                            IxviLio.SystemInfo.AllThread = false;
                            IxviLio.KATSDKInterfaceHelper.LED_Thread?.Abort();
                            IxviLio.VehicleUSBHelper.Vehicle_thread?.Abort();
                            Thread.Sleep(10);
                            CloseLEDAndVibrator();
                            this.WindowState = FormWindowState.Minimized;
                            this.TopMost = false;
                            this.SuspendLayout();
                            this.ResumeLayout();
                            if (IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                            {
                                Configs.SittingWrite(IxviLio.ComUtility.RENRITRODevice);

                                Configs.SittingBatteryWrite(IxviLio.ComUtility.RENRITRODevice);
                            }
                            Configs.GameCommentInfoWrite();
                            ClosePreForm(panel_Center_Left);
                            ClosePreForm(panel_Bottom);
                            RENRITRO_ICON.Visible = false;
                            RENRITRO_ICON.Dispose();
                            ComUtility.Kill_Process("aria2c.exe");

                            Config.GameControllerOptionsWrite();

                            // f.Tag must hold a RENRITRODeviceType; any other value throws and
                            // lands in the catch below.
                            ComUtility.RENRITRO_Gateway_Restart((IxviLio.ComUtility.RENRITRODeviceType)f.Tag);
                        }
                        f = null;
                        // Monitoring resumes after the dialog: the switch time is reset, both
                        // timers are re-enabled and memory is trimmed.
                        IxviLio.SystemInfo.DeviceSwitchingTime = DateTime.Now;
                        IxviLio.SystemInfo.IsChildForm = false;
                        Flash_Timer.Enabled = true;

                        ClearMemory();

                        DeviceCut_Timer.Enabled = true;
                    }
                }
            }
            catch (Exception err)
            {
                IxviLio.ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "Home_Form Flash_Timer_Tick Error:\r\n" + err.ToString());
            }
        }

        #endregion
        
        #region Paging Switch
        /// <summary>
        /// Refreshes messages hourly and downloads any missing detail images. After an error it
        /// retries after one minute instead.
        /// </summary>
        private static void Message_ZIP_Download_thread_event()
        {
            while (IxviLio.SystemInfo.AllThread)
            {
                try
                {
                    // Messages are saved only when the update reports a change.
                    if (Messages.Messages_Update())
                    {
                        Messages.Messages_Save();
                    }
                    for (int i = 0; i < Messages.message_notifications.Count; i++)
                    {
                        if (!IxviLio.SystemInfo.AllThread)
                        {
                            return;
                        }
                        // Images are named after the message id with .png under Message_ZIP_Path
                        // and are downloaded only when missing.
                        if (!File.Exists(IxviLio.ComUtility.Message_ZIP_Path + "\\" + Messages.message_notifications[i].id + ".png"))
                        {
                            Web_Service_Api.Message_IMG_Download(Messages.message_notifications[i].detail_image, Messages.message_notifications[i].id);
                        }
                    }
                    // Set after every pass that reaches this point without an exception.
                    IxviLio.Notification_Form_Param.Message_Update = true;
                    // With an hour-long sleep, this loop rechecks AllThread only once per hour.
                    Thread.Sleep(IxviLio.ComUtility.Hour);
                }
                catch (Exception)
                {
                    Thread.Sleep(IxviLio.ComUtility.Minitue);
                }
            }
        }

        private void Page_Init(bool show)
        {
            // Page_Init only clears the dashboard URL flag and resumes layout.
            Game_Tips_Exits_Or_Not(false);

            this.ResumeLayout();
        }

        private void Game_Tips_Exits_Or_Not(bool Exist)
        {
            IxviLio.VR_Dashboard.Url_Exist = Exist;

        }


        #endregion

        #region mouse Drog Form
        private void panel_Drog_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The offset includes the frame border, so the window keeps the same grab point
                // while dragged.
                int x = -e.X - System.Windows.Forms.SystemInformation.FrameBorderSize.Width;
                int y = -e.Y - System.Windows.Forms.SystemInformation.FrameBorderSize.Height;
                // Example: grabbing at (30, 10) with a 4-pixel border gives offset (-34, -14);
                // with the cursor at (500, 300) the window moves to (466, 286).
                mouseOffset = new Point(x, y);
                isMouseDown = true;
            }
        }
        private void panel_Drog_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                // TopMost stays on while dragging and is cleared on mouse up.
                TopMost = true;
                Point mousePos = System.Windows.Forms.Control.MousePosition;
                mousePos.Offset(mouseOffset.X, mouseOffset.Y);
                Location = mousePos;
            }
        }
        private void panel_Drog_MouseUp(object sender, MouseEventArgs e)
        {
            isMouseDown = false;
            TopMost = false;
        }
        #endregion

        #endregion

        #region Form Other Function
        #region Form Function Button

        #region Controller Options

        private void pictureBox_Button_Controller_Option_Click(object sender, EventArgs e)
        {
            Panel_Controller_Options_Click(sender, e);
        }

        private void Panel_Controller_Options_Click(object sender, EventArgs e)
        {
            // IsLogin returns true when no user is logged in, so the dialog opens only for a
            // logged-in user.
            if(IsLogin(false))
            {
                return;
            }
            this.Focus();
            // isOpenChildForm is true exactly while the dialog is open.
            IxviLio.KATSDKInterfaceHelper.isOpenChildForm = true;
            new RenlaVo.Controller_Option_Form_All(this).ShowDialog(IxviLio.SystemInfo.formParent);
            IxviLio.KATSDKInterfaceHelper.isOpenChildForm = false;
            // After the dialog the header is refreshed and the login state checked again, which
            // shows the sign-in dialog if the user signed out inside it.
            GetUserInfo();
            IsLogin(false);
        }

        private void pictureBox_Button_Controller_Option_MouseDown(object sender, MouseEventArgs e)
        {
            Panel_Controller_Options_MouseDown(sender, e);
        }

        private void Panel_Controller_Options_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressed look: fill alpha 25 and a half-transparent border; MouseUp restores alpha 51
            // and the solid border.
            Panel_Controller_Options.BackColor = Color.FromArgb(25, 5, 195, 222);
            Panel_Controller_Options.BorderColor = Color.FromArgb(127, 5, 195, 222);
            label_Button_Controller_Option.ForeColor = Color.FromArgb(142, 164, 174);
        }

        private void pictureBox_Button_Controller_Option_MouseUp(object sender, MouseEventArgs e)
        {
            Panel_Controller_Options_MouseUp(sender, e);
        }
        private void Panel_Controller_Options_MouseUp(object sender, MouseEventArgs e)
        {
            Panel_Controller_Options.BackColor = Color.FromArgb(51, 5, 195, 222);
            Panel_Controller_Options.BorderColor = Color.FromArgb(5, 195, 222);
            label_Button_Controller_Option.ForeColor = Color.White;
        }
        private void label_Button_Controller_Option_Click(object sender, EventArgs e)
        {
            Panel_Controller_Options_Click(sender, e);
        }

        private void label_Button_Controller_Option_MouseDown(object sender, MouseEventArgs e)
        {
            Panel_Controller_Options_MouseDown(sender, e);
        }

        private void label_Button_Controller_Option_MouseUp(object sender, MouseEventArgs e)
        {
            Panel_Controller_Options_MouseUp(sender, e);
        }

        #endregion
        #region Community Modes
        private void Panel_Game_Modes_Click(object sender, EventArgs e)
        {
            if(IsLogin(false))
            {
                return;
            }
            IxviLio.KATSDKInterfaceHelper.isOpenChildForm = true;
            // Same login, flag and refresh sequence as the controller options tile.
            new Walker_Community_Main_Form(null, 1).ShowDialog(IxviLio.SystemInfo.formParent);
            IxviLio.KATSDKInterfaceHelper.isOpenChildForm = false;
            GetUserInfo();
            IsLogin(false);
        }

        private void Panel_Game_Modes_MouseDown(object sender, MouseEventArgs e)
        {
            Panel_Game_Modes.BackColor = Color.FromArgb(25, 5, 195, 222);
            Panel_Game_Modes.BorderColor = Color.FromArgb(127, 5, 195, 222);
            label_Button_Game_Modes.ForeColor = Color.FromArgb(142, 164, 174);
        }

        private void Panel_Game_Modes_MouseUp(object sender, MouseEventArgs e)
        {
            Panel_Game_Modes.BackColor = Color.FromArgb(51, 5, 195, 222);
            Panel_Game_Modes.BorderColor = Color.FromArgb(5, 195, 222);
            label_Button_Game_Modes.ForeColor = Color.White;
        }

        private void pictureBox_Button_Game_Modes_Click(object sender, EventArgs e)
        {
            Panel_Game_Modes_Click(sender, e);
        }

        private void pictureBox_Button_Game_Modes_MouseDown(object sender, MouseEventArgs e)
        {
            Panel_Game_Modes_MouseDown(sender, e);
        }

        private void pictureBox_Button_Game_Modes_MouseUp(object sender, MouseEventArgs e)
        {
            Panel_Game_Modes_MouseUp(sender, e);
        }
        private void label_Button_Game_Modes_Click(object sender, EventArgs e)
        {
            Panel_Game_Modes_Click(sender, e);
        }

        private void label_Button_Game_Modes_MouseDown(object sender, MouseEventArgs e)
        {
            Panel_Game_Modes_MouseDown(sender, e);
        }

        private void label_Button_Game_Modes_MouseUp(object sender, MouseEventArgs e)
        {
            Panel_Game_Modes_MouseUp(sender, e);
        }
        #endregion

        #region System

        private void ApplyResource()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Home_Form));
            // Resources are reapplied to the form's controls and their direct children only;
            // controls nested deeper keep their current values.
            foreach (Control control in this.Controls)
            {
                resources.ApplyResources(control, control.Name);
                if (control.HasChildren)
                {
                    foreach (Control c in control.Controls)
                    {
                        resources.ApplyResources(c, c.Name);
                    }
                }
            }

            // "$this" is the resource name of the form itself.
            resources.ApplyResources(this, "$this");
        }

        private void panel_System_Click(object sender, EventArgs e)
        {
            if(IsLogin(false))
            {
                return;
            }
            IxviLio.KATSDKInterfaceHelper.isOpenChildForm = true;
            // The language is captured before the dialog so a change made inside it can be
            // detected.
            IxviLio.System_Info.Language language = IxviLio.System_Info.language;
            new System_Form_WalkC2(this).ShowDialog(IxviLio.SystemInfo.formParent);

            if (language != IxviLio.System_Info.language)
            {
                if (IxviLio.System_Info.language == IxviLio.System_Info.Language.English)
                {
                    // 0x7f is the invariant culture, used for English resources; 0x11 is Japanese.
                    // Resources are re-applied and the plugin pages reloaded, so labels follow the
                    // new language.
                    Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(0x7f);
                    ApplyResource();
                }
                else if (IxviLio.System_Info.language == IxviLio.System_Info.Language.Japanese)
                {
                    Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(0x11);
                    ApplyResource();
                }
                // Pages are reloaded after the culture change, so plugin text follows the new
                // language; OpenForm closes the old pages first.
                Open_Home_Form_Walk_C_Center_Left(IxviLio.ComUtility.RENRITRODevice);
                Open_Form_Bottom_Home();
                if (IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                {
                    // C2-family pages need a wider left panel: 558 against 472 px.
                    this.panel_Center_Left.Width = 558;
                }
                else
                {
                    this.panel_Center_Left.Width = 472;
                }
            }
            IxviLio.KATSDKInterfaceHelper.isOpenChildForm = false;
            IsLogin(false);
        }
        #endregion

        #region Label Default Function

        private void label_Default_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_Default_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        #endregion
        #endregion
        #endregion

        #region Port List
        private void panelSystem_Click(object sender, EventArgs e)
        {
            // The system panel forwards to panel_System_Click.
            panel_System_Click(sender, e);
        }
        private void pictureBox_For_Standalone_VR_MouseDown(object sender, MouseEventArgs e)
        {
            // Same login gate as the other tiles; the notice dialog opens without an owner.
            if (IsLogin(false))
            {
                return;
            }
            this.Focus();
            new RenlaVo.Important_Notice_Form().ShowDialog();

            IsLogin(false);
        }
        private static void KATer_Title_event()
        {
            while (IxviLio.SystemInfo.AllThread)
            {
                Thread.Sleep(IxviLio.ComUtility.Second);
                DateTime now = DateTime.Now;
                TimeSpan ts = now.Subtract(IxviLio.KATerTitleManager.getKATerTitleTime);
                ts = ts.Duration();
                // Level lists refresh once their timestamp is an hour old; a failure keeps the old
                // timestamp and waits an extra minute, so the next try comes soon after.
                if (ts.TotalMilliseconds >= IxviLio.ComUtility.Hour)
                {
                    if (Web_Service_Api.Interface_Level_Lists_Get())
                    {
                        IxviLio.KATerTitleManager.getKATerTitleTime = DateTime.Now;
                    }
                    else
                    {
                        Thread.Sleep(IxviLio.ComUtility.Minitue);
                    }
                }

                now = DateTime.Now;
                ts = now.Subtract(IxviLio.KATerTitleManager.getCurrentKATerTitleTime);
                ts = ts.Duration();
                // The user's title refreshes every 10 minutes, only for a logged-in user with a
                // userId.
                if (ts.TotalMilliseconds >= IxviLio.ComUtility.Minitue * 10 && IxviLio.User.UserManager.userInfo != null && IxviLio.User.UserManager.userInfo.IsLogin && IxviLio.User.UserManager.userInfo.userId != null)
                {
                    

                    if (Web_Service_Api.Interface_Level_GetAppellative_Get())
                    {
                        IxviLio.KATerTitleManager.getCurrentKATerTitleTime = DateTime.Now;
                    }
                    else
                    {
                        Thread.Sleep(IxviLio.ComUtility.Minitue);
                    }
                }

                // With the one-second sleep at the top, each pass takes about 6 seconds when
                // nothing is due.
                Thread.Sleep(IxviLio.ComUtility.Second * 5);
            }
        }
        /// <summary>
        /// Restoring after an automatic minimise (device == 1) reopens the dialog that was open
        /// before. The window is hidden (opacity 0) while the dialog is reopened, and
        /// RecoverOpacity shows it again.
        /// </summary>
        private void Home_Form_Resize(object sender, EventArgs e)
        {
            try
            {
                if (WindowState == FormWindowState.Normal && device == 1)
                {
                    // Cleared first, so Resize events raised while the dialog is open do not enter
                    // this branch again.
                    device = 0;
                    if (lastForm == IxviLio.SystemInfo.LastForm.Controller_Option_Form_All)
                    {
                        // The window is made transparent and its border toggled before the dialog
                        // reopens.
                        Opacity = 0;
                        this.SuspendLayout();
                        this.ResumeLayout();
                        this.FormBorderStyle = FormBorderStyle.FixedSingle;
                        this.FormBorderStyle = FormBorderStyle.None;
                        IxviLio.SystemInfo.LastForm lastFormTemp = IxviLio.SystemInfo.LastForm.None;
                        lastForm = lastFormTemp;
                        // Panel_Controller_Options_Click shows a modal dialog, so RecoverOpacity
                        // runs only after it closes.
                        Panel_Controller_Options_Click(null, null);
                        RecoverOpacity(0);
                    }
                    else if (lastForm == IxviLio.SystemInfo.LastForm.Device_Manager_Form)
                    {
                        
                        // The Device_Manager case reopens the plugin form matching the current
                        // device; all three C2 variants share one form.
                        if(IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco)
                        {
                            Opacity = 0;
                            this.SuspendLayout();
                            this.ResumeLayout();
                            this.FormBorderStyle = FormBorderStyle.FixedSingle;
                            this.FormBorderStyle = FormBorderStyle.None;
                            IxviLio.SystemInfo.LastForm lastFormTemp = IxviLio.SystemInfo.LastForm.None;
                            lastForm = lastFormTemp;
                            new RENRITRO_Helper.PluginHelper().LoadPlugInForm(IxviLio.SystemInfo.formParent, "NorveRio.Device_Manager_Form,NorveRio.dll", RENRITRO_Helper.ParameterType.Dialog, null);
                            RecoverOpacity(0);
                        }
                        else if (IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c)
                        {
                            Opacity = 0;
                            this.SuspendLayout();
                            this.ResumeLayout();
                            this.FormBorderStyle = FormBorderStyle.FixedSingle;
                            this.FormBorderStyle = FormBorderStyle.None;
                            IxviLio.SystemInfo.LastForm lastFormTemp = IxviLio.SystemInfo.LastForm.None;
                            lastForm = lastFormTemp;
                            new RENRITRO_Helper.PluginHelper().LoadPlugInForm(IxviLio.SystemInfo.formParent, "ZalmeTro.Device_Manager_Form_Walk_C,ZalmeTro.dll", RENRITRO_Helper.ParameterType.Dialog, null);
                            RecoverOpacity(0);
                        }
                        else if (IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco_s)
                        {
                            Opacity = 0;
                            this.SuspendLayout();
                            this.ResumeLayout();
                            this.FormBorderStyle = FormBorderStyle.FixedSingle;
                            this.FormBorderStyle = FormBorderStyle.None;
                            IxviLio.SystemInfo.LastForm lastFormTemp = IxviLio.SystemInfo.LastForm.None;
                            lastForm = lastFormTemp;
                            new RENRITRO_Helper.PluginHelper().LoadPlugInForm(IxviLio.SystemInfo.formParent, "RENRITRO_LocoS_Dx.Device_Manager_Form_Loco_S,RENRITRO_LocoS_Dx.dll", RENRITRO_Helper.ParameterType.Dialog, null);
                            RecoverOpacity(0);
                        }
                        else if (IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2)
                        {
                            Opacity = 0;
                            this.SuspendLayout();
                            this.ResumeLayout();
                            this.FormBorderStyle = FormBorderStyle.FixedSingle;
                            this.FormBorderStyle = FormBorderStyle.None;
                            IxviLio.SystemInfo.LastForm lastFormTemp = IxviLio.SystemInfo.LastForm.None;
                            lastForm = lastFormTemp;
                            new RENRITRO_Helper.PluginHelper().LoadPlugInForm(IxviLio.SystemInfo.formParent, "MimeRio.Device_Manager_Form_Walk_C2,MimeRio.dll", RENRITRO_Helper.ParameterType.Dialog, null);
                            RecoverOpacity(0);
                        }
                        else if (IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core)
                        {
                            Opacity = 0;
                            this.SuspendLayout();
                            this.ResumeLayout();
                            this.FormBorderStyle = FormBorderStyle.FixedSingle;
                            this.FormBorderStyle = FormBorderStyle.None;
                            IxviLio.SystemInfo.LastForm lastFormTemp = IxviLio.SystemInfo.LastForm.None;
                            lastForm = lastFormTemp;
                            new RENRITRO_Helper.PluginHelper().LoadPlugInForm(IxviLio.SystemInfo.formParent, "MimeRio.Device_Manager_Form_Walk_C2,MimeRio.dll", RENRITRO_Helper.ParameterType.Dialog, null);
                            RecoverOpacity(0);
                        }
                        else if (IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                        {
                            Opacity = 0;
                            this.SuspendLayout();
                            this.ResumeLayout();
                            this.FormBorderStyle = FormBorderStyle.FixedSingle;
                            this.FormBorderStyle = FormBorderStyle.None;
                            IxviLio.SystemInfo.LastForm lastFormTemp = IxviLio.SystemInfo.LastForm.None;
                            lastForm = lastFormTemp;
                            new RENRITRO_Helper.PluginHelper().LoadPlugInForm(IxviLio.SystemInfo.formParent, "MimeRio.Device_Manager_Form_Walk_C2,MimeRio.dll", RENRITRO_Helper.ParameterType.Dialog, null);
                            RecoverOpacity(0);
                        }
                    }
                    else if (lastForm == IxviLio.SystemInfo.LastForm.System_Form_WalkC2)
                    {
                        Opacity = 0;
                        this.SuspendLayout();
                        this.ResumeLayout();
                        this.FormBorderStyle = FormBorderStyle.FixedSingle;
                        this.FormBorderStyle = FormBorderStyle.None;
                        IxviLio.SystemInfo.LastForm lastFormTemp = IxviLio.SystemInfo.LastForm.None;
                        lastForm = lastFormTemp;
                        panel_System_Click(null, null);
                        RecoverOpacity(0);
                    }
                    else if (lastForm == IxviLio.SystemInfo.LastForm.Walker_Community_Main_Form)
                    {
                        Opacity = 0;
                        this.SuspendLayout();
                        this.ResumeLayout();
                        this.FormBorderStyle = FormBorderStyle.FixedSingle;
                        this.FormBorderStyle = FormBorderStyle.None;
                        IxviLio.SystemInfo.LastForm lastFormTemp = IxviLio.SystemInfo.LastForm.None;
                        lastForm = lastFormTemp;
                        Panel_Game_Modes_Click(null, null);
                        RecoverOpacity(0);
                    }

                }
                // Every resize ends with a TopMost toggle that brings the window forward.
                this.TopMost = true;
                Thread.Sleep(10);
                this.TopMost = false;
            }
            catch (Exception err)
            {
                IxviLio.ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "Home_Form_Resize ERR: " + err.ToString());
            }
        }
        /// <summary>
        /// The delay lets the reopened dialog appear before the parent becomes visible. Opacity is
        /// restored only if it is still 0.
        /// </summary>
        private async void RecoverOpacity(int sleep)
        {
            // Every caller here passes 0; Task.Delay(0) returns a completed task, so the check
            // runs at once on the same thread.
            await Task.Delay(sleep);
            // If something has already restored formParent's opacity, nothing changes.
            if (IxviLio.SystemInfo.formParent.Opacity == 0)
            {
                IxviLio.SystemInfo.formParent.Opacity = 1;
            }

        }
        /// <summary>
        /// The shutdown steps run in one try. If one fails, the catch still stops loops and closes
        /// the gateway. CloseGateway also runs in finally, so it may be called more than once.
        /// </summary>
        private void Home_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The tray icon goes first so it disappears even if a later step throws.
                RENRITRO_ICON.Visible = false;
                RENRITRO_ICON.Dispose();

                IxviLio.SystemInfo.AllThread = false;
                Console.WriteLine("关闭1  " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff"));
                CloseThread();

                Console.WriteLine("关闭2  " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff"));
                Console.WriteLine("关闭3  " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff"));
                Thread.Sleep(10);

                Console.WriteLine("关闭4  " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff"));
                // LED and vibrator are turned off after the loops have been told to stop.
                CloseLEDAndVibrator();
                
                WindowState = FormWindowState.Minimized;
                this.TopMost = false;
                this.SuspendLayout();
                ShowInTaskbar = false;
                this.ResumeLayout();


                Console.WriteLine("关闭5  " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff"));

                // Sitting settings are saved only for C2-family devices.
                if(IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2|| IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                {
                    Configs.SittingWrite(IxviLio.ComUtility.RENRITRODevice);

                    Configs.SittingBatteryWrite(IxviLio.ComUtility.RENRITRODevice);
                }

                Configs.GameCommentInfoWrite();

                Console.WriteLine("关闭6  " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff"));
                ClosePreForm(panel_Center_Left);

                Console.WriteLine("关闭7  " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff"));

                Config.GameControllerOptionsWrite();

                // CloseGateway(false) runs here, and again in finally.
                IxviLio.SystemInfo.CloseGateway(false);


            }
            catch (Exception)
            {
                Console.WriteLine("关闭8  " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff"));
                IxviLio.SystemInfo.AllThread = false;
                WindowState = FormWindowState.Minimized;
                this.TopMost = false;
                this.SuspendLayout();
                this.ResumeLayout();

                IxviLio.SystemInfo.CloseGateway(false);
            }
            finally
            {
                IxviLio.SystemInfo.CloseGateway(false);
            }


        }
        /// <summary>
        /// The handler is unhooked while FIX runs, so repeated clicks cannot start a second fix.
        /// </summary>
        private void label_FIX_Click(object sender, EventArgs e)
        {
            // The click does nothing unless NexusManager reports both isQuestConnect and
            // isMetavmloader, the same state that colours the button.
            if (IxviLio.NexusManager.isQuestConnect && IxviLio.NexusManager.isMetavmloader)
            {
                label_FIX.Click -= label_FIX_Click;
                if (IxviLio.NexusManager.FIX())
                {
                    // The dialog opens only when NexusManager.FIX() returns true.
                    new RenlaVo.Tips_Form_Environment_Fix(IxviLio.Sensor_Type.Quest,false).ShowDialog(IxviLio.SystemInfo.formParent);
                }
                label_FIX.Click += label_FIX_Click;
            }
        }
        /// <summary>
        /// Every 5 seconds it polls headset connection and APK presence, except while an APK
        /// install is running. The Flash_Timer reads the result to colour the FIX button.
        /// </summary>
        private static void Quest_State_thread_event()
        {
            while (IxviLio.SystemInfo.AllThread)
            {
                try
                {
                    // No polling while isGetState is false or an APK install is running.
                    if (IxviLio.NexusManager.isGetState && !IxviLio.NexusManager.InstallApking)
                    {
                        IxviLio.NexusManager.IsQuestConnect();
                        if (IxviLio.NexusManager.isQuestConnect)
                        {
                            bool apkExist = false;
                            IxviLio.NexusManager.GetSetupNewApk(ref apkExist);

                            // isMetavmloader is updated only while connected; when disconnected it
                            // keeps its last value, but Flash_Timer_Tick also requires
                            // isQuestConnect, so the button stays grey.
                            IxviLio.NexusManager.isMetavmloader = apkExist;
                        }
                    }
                }
                catch (Exception)
                {

                }
                Thread.Sleep(IxviLio.ComUtility.Second * 5);
            }
        }


        #region ArmbandUSB
        public void ArmbandUsbInit()
        {
            try
            {
                // Each thread is stored on a static field of its helper before it is started.
                IxviLio.ArmbandUSBHelper.Get_Devices_thread = new Thread(Get_Devices_thread_event);
                IxviLio.ArmbandUSBHelper.Get_Devices_thread.Start();
                IxviLio.ArmbandUSBHelper.ArmbandManager_thread = new Thread(ArmbandManager_thread_event);
                IxviLio.ArmbandUSBHelper.ArmbandManager_thread.Start();

                IxviLio.Armband.OverlayHelper.To_RENRITRO_Overlay_Config_Thread = new Thread(IxviLio.Armband.OverlayHelper.To_RENRITRO_Overlay_Config_Thread_event);
                IxviLio.Armband.OverlayHelper.To_RENRITRO_Overlay_Config_Thread.Start();

                IxviLio.Armband.OverlayHelper.ArmbandData_Sync_Thread = new Thread(IxviLio.Armband.OverlayHelper.ArmbandData_Sync_Thread_event);
                IxviLio.Armband.OverlayHelper.ArmbandData_Sync_Thread.Start();

            }
            catch (Exception err)
            {
                IxviLio.ComUtility.Gateway_Log.WriteLog(LogFile.Error, $"Vehicle Init Error:\r\n{err.ToString()}");
            }
        }
        /// <summary>
        /// Every 500 ms, unless a serial write is in progress. It refreshes device status at most
        /// every 2 seconds, and marks the armband lost after 5 seconds without status.
        /// </summary>
        private void Get_Devices_thread_event()
        {
            while (IxviLio.SystemInfo.AllThread)
            {
                if (!snWrite)
                {
                    DateTime now = DateTime.Now;
                    TimeSpan ts = now.Subtract(getDevicesTime);
                    ts = ts.Duration();
                    if (ts.TotalMilliseconds > 2000)
                    {
                        // The connection status refresh runs on this thread, not on the UI thread.
                        IxviLio.KATSDKInterfaceHelper.GetDeviceConnectionStatus();
                        getDevicesTime = DateTime.Now;
                    }

                   now = DateTime.Now;
                   ts = now.Subtract(ArmbandUSBHelper.lastStausTime);
                   ts = ts.Duration();
                    if (ts.TotalMilliseconds > 5000)
                    { 
                        // BreakStatus is called on every pass while the status stays older than 5
                        // seconds.
                        IxviLio.ArmbandUSBHelper.BreakStatus();
                    }
                }

                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Armband link supervisor. It queries the receiver only when no status has been seen, and
        /// not within 10 seconds of pairing. Listening is (re)started only more than 60 seconds
        /// after pairing.
        /// </summary>
        private void ArmbandManager_thread_event()
        {
            while (IxviLio.SystemInfo.AllThread)
            {
                try
                {
                    if (!snWrite)
                    {
                        if (!IxviLio.ArmbandUSBHelper.walk_c2_e_armband_connect)
                        {
                            // Without an armband connection comStaus is cleared, so the next
                            // connection starts with a receiver query.
                            IxviLio.ArmbandUSBHelper.comStaus = false;
                        }
                        else
                        {
                            if (!IxviLio.ArmbandUSBHelper.isPairing)
                            {
                                if (!IxviLio.ArmbandUSBHelper.comStaus)
                                {
                                    // With no known serial, or pairing less than 10 seconds ago,
                                    // the query is skipped and control falls through to the listen
                                    // check.
                                    if (IxviLio.ArmbandUSBHelper.objArmbandRENRITROModel.serialNumber?.Length > 0)
                                    {
                                        DateTime now = DateTime.Now;
                                        TimeSpan ts = now.Subtract(IxviLio.ArmbandUSBHelper.timeVehiclePair);
                                        ts = ts.Duration();
                                        if (ts.TotalMilliseconds >= 10000)
                                        {
                                            Console.WriteLine("查询接收器状态命令 01");
                                            byte[] command, outBuffer;
                                            command = new byte[32];
                                            outBuffer = new byte[32];

                                            command[0] = 0x20;
                                            command[1] = 0x1f;
                                            command[2] = 0x55;
                                            command[3] = 0xaa;
                                            command[4] = 0x00;
                                            command[5] = 0x00;
                                            command[6] = 0x01;
                                            // The reply fills outBuffer; a false return leaves
                                            // comStaus unset, and the query repeats after the
                                            // sleep.
                                            if (IxviLio.KATSDKInterfaceHelper.SendHIDCommand(IxviLio.ArmbandUSBHelper.objArmbandRENRITROModel.serialNumber, command, command.Count(), outBuffer, outBuffer.Count()))
                                            {
                                                Console.WriteLine("查询接收器状态命令 02");
                                                // The reply is judged by fixed byte positions. Only
                                                // the accepted patterns set comStaus and refresh
                                                // lastStausTime.
                                                if (outBuffer[0] == 0x1f)
                                                {
                                                    if ((outBuffer[5] == 0x02 && outBuffer[8] == 0x01) || (outBuffer[5] == 0x40))
                                                    {
                                                        IxviLio.ArmbandUSBHelper.comStaus = true;
                                                        IxviLio.ArmbandUSBHelper.lastStausTime = DateTime.Now;
                                                    }
                                                }
                                            }
                                            // continue skips the listen block; the finally still
                                            // adds its 50 ms sleep.
                                            Thread.Sleep(1000);
                                            continue;
                                        }
                                    }
                                }

                                {
                                    DateTime now = DateTime.Now;
                                    TimeSpan ts = now.Subtract(IxviLio.ArmbandUSBHelper.timeVehiclePair);
                                    ts = ts.Duration();
                                    // Listening is checked only once pairing is over 60 seconds
                                    // old; within that window the loop just sleeps.
                                    if (ts.TotalMilliseconds > 60000)
                                    {
                                        // A device already listened to refreshes lastStausTime and
                                        // its messages are parsed; otherwise listening restarts on
                                        // the same serial after a 10 ms pause.
                                        if (IxviLio.ArmbandUSBHelper.IsListenDevice(IxviLio.ArmbandUSBHelper.objArmbandRENRITROModel.serialNumber))
                                        {
                                            IxviLio.ArmbandUSBHelper.lastStausTime = DateTime.Now;
                                            IxviLio.ArmbandUSBHelper.ParsingMessage();
                                        }
                                        else
                                        {
                                            IxviLio.ArmbandUSBHelper.StopListen();
                                            System.Threading.Thread.Sleep(10);
                                            IxviLio.ArmbandUSBHelper.StartListenToSn(IxviLio.ArmbandUSBHelper.objArmbandRENRITROModel.serialNumber);
                                        }
                                    }
                                    
                                }    
                            }
                        }
                    }
                }
                catch (Exception err)
                {
                    IxviLio.ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "ArmbandManager_thread_event err " + err.Message);
                }
                finally
                {
                    // The finally paces the loop at 50 ms on every path, including errors.
                    System.Threading.Thread.Sleep(50);
                }
            }
        }

        #endregion

        private void pictureBox_User_Click(object sender, EventArgs e)
        {
            if (IsLogin(false))
            {
                return;
            }
            this.Focus();
            // The personal center opens without an owner; the header is refreshed and login
            // checked afterwards.
            new Gateway_Forms.User.Personal_Center_Form().ShowDialog();
            GetUserInfo();

            IsLogin(false);
        }


        private void Panel_VR_HUD_Click(object sender, EventArgs e)
        {
            if (IsLogin(false))
            {
                return;
            }
            // Overlay_Form_Two opens with argument 0, between the isOpenChildForm flags.
            IxviLio.KATSDKInterfaceHelper.isOpenChildForm = true;
            new RenlaVo.Overlay.Overlay_Form_Two(0).ShowDialog(IxviLio.SystemInfo.formParent);
            IxviLio.KATSDKInterfaceHelper.isOpenChildForm = false;
            GetUserInfo();
        }
        private void Panel_VR_HUD_MouseDown(object sender, MouseEventArgs e)
        {
            Panel_VR_HUD.BackColor = Color.FromArgb(25, 5, 195, 222);
            Panel_VR_HUD.BorderColor = Color.FromArgb(127, 5, 195, 222);
            label_VR_HUD.ForeColor = Color.FromArgb(142, 164, 174);
        }

        private void Panel_VR_HUD_MouseUp(object sender, MouseEventArgs e)
        {
            Panel_VR_HUD.BackColor = Color.FromArgb(51, 5, 195, 222);
            Panel_VR_HUD.BorderColor = Color.FromArgb(5, 195, 222);
            label_VR_HUD.ForeColor = Color.White;
        }
        /// <summary>
        /// Returns true when the user is NOT logged in; in that case the sign-in dialog has been
        /// shown. Callers treat true as "stop".
        /// </summary>
        bool IsLogin(bool isLogin = false)
        {
            // Starts as not logged in; only a non-null userInfo with IsLogin true clears it.
            bool is_Login = true;
            if (IxviLio.User.UserManager.userInfo != null)
            {
                if (IxviLio.User.UserManager.userInfo.IsLogin)
                {
                    is_Login = false;
                }
            }
            if (is_Login)
            {
                // The sign-in dialog is modal and owned by this form; isLogin is passed through to
                // it.
                new Gateway_Forms.User.Signin_Form(isLogin).ShowDialog(this);
            }
            // GetUserInfo runs on both paths, so the header reflects a sign-in made in the dialog.
            GetUserInfo();
            // Returns the value from before the dialog, so a user who just signed in is still
            // treated as "stop" for this click.
            return is_Login;
        }

        /// <summary>
        /// async void: errors are caught here, because a fault would otherwise escape to the UI
        /// thread.
        /// </summary>
        private async void GetUserInfo()
        {
            try
            {
                // The name is set synchronously, before the avatar is awaited.
                label_User_Name.Text = IxviLio.User.UserManager.GetUserName();

                if (IxviLio.User.UserManager.userInfo != null && IxviLio.User.UserManager.userInfo.IsLogin)
                {
                    // After the await the code resumes on the UI thread, so the field and
                    // Invalidate are touched there; Invalidate then repaints through
                    // panel_User_Paint.
                    panel_User_img = await IxviLio.User.UserManager.GetAvatarAsync(IxviLio.User.UserManager.userInfo.avatar);
                    panel_User.Invalidate();
                }
                else
                {
                    // Avatar 0 is requested when nobody is logged in.
                    panel_User_img = await IxviLio.User.UserManager.GetAvatarAsync(0);
                    panel_User.Invalidate();
                }
            }
            catch (Exception err)
            {
                IxviLio.ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "GetUserInfo Error: " + err.ToString());
            }
        }

        private void panel_User_Paint(object sender, PaintEventArgs e)
        {
            if (panel_User_img != null)
            {
                Image originalImage = panel_User_img;
                Rectangle originalBounds = panel_User.ClientRectangle;

                // The avatar is scaled to the panel height while keeping its aspect ratio, then
                // centred. Example: a 200×100 image in a 40-high, 60-wide panel draws 80 wide at
                // offset -10.
                float ratio = (float)originalBounds.Height / originalImage.Height;
                int drawWidth = (int)(originalImage.Width * ratio);

                // 计算横向偏移量
                int offsetX = (originalBounds.Width - drawWidth) / 2;
                int offsetY = 0; // 假设不需要垂直偏移

                // 创建绘制区域的偏移矩形
                Rectangle offsetBounds = new Rectangle(offsetX, offsetY, drawWidth, originalBounds.Height);
                // 设置插值模式为高质量
                e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

                // 使用偏移矩形绘制图像
                e.Graphics.DrawImage(originalImage, offsetBounds);

            }
        }
        #endregion
        #region Check Thread
        /// <summary>
        /// Started in the constructor, earlier than any other thread of this form.
        /// </summary>
        private Thread Quest_State_thread = new Thread(Quest_State_thread_event);

        /// <summary>
        /// Every half second, the arm-view overlay is started while SteamVR is open and closed
        /// otherwise.
        /// </summary>
        private static void Check_Thread_event()
        {
            while (IxviLio.SystemInfo.AllThread)
            {
                try
                {
                    // AllThread is checked again inside the loop so a shutdown during the sleep
                    // does not open the overlay.
                    if (IxviLio.SystemInfo.AllThread && IxviLio.SteamApi.IsSteamVROpenStatus)
                    {
                        OpenRENRITROHeartRateOverlay();
                    }
                    else
                    {
                        // Closing is requested on every pass while SteamVR is not open.
                        IxviLio.KATSDKInterfaceHelper.CloseRENRITROHeartRateOverlay();
                    }
                }
                catch (Exception)
                {
                }
                Thread.Sleep(IxviLio.ComUtility.Second / 2);
            }
        }
    
        /// <summary>
        /// Starts the overlay only if no process with its name is running, so repeated calls do not
        /// spawn duplicates.
        /// </summary>
        public static void OpenRENRITROHeartRateOverlay()
        {
            if (Process.GetProcessesByName("RENRITROArmViewOverlay").Length == 0)
            {
                // The overlay is started with -batchmode from its folder under the app directory.
                ShellExecuteHelper.ShellExecute(IntPtr.Zero, "open", AppDomain.CurrentDomain.BaseDirectory + "\\RENRITROArmViewOverlay\\RENRITROArmViewOverlay.exe", "-batchmode");
                Console.WriteLine("open RENRITROArmViewOverlay" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff"));
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Only what InitializeComponent registered in components, such as the tooltip and
            // timerGetDriverVersion, is disposed here; base.Dispose then disposes the child
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control, applies its localized resources by name and wires its handlers.
        /// The panel, label and picture of each tile route Click, MouseDown and MouseUp to the same
        /// tile handler, so the whole tile acts as one button, and most controls share
        /// label_Default_MouseEnter/Leave for the hand cursor. Because resources are applied by
        /// control Name, ApplyResource can later re-localize the same controls. FormClosed, Shown
        /// and Resize are also hooked here, which is what connects the shutdown, deferred startup
        /// and restore logic above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Home_Form));
            this.panel_Drog = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelSystem = new System.Windows.Forms.Panel();
            this.Button_Close = new System.Windows.Forms.Panel();
            this.Button_Minisize = new System.Windows.Forms.Panel();
            this.panel_User = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox_Unread = new System.Windows.Forms.PictureBox();
            this.label_User_Name = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel_Center_Left = new System.Windows.Forms.Panel();
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.lblPagerSpliter = new System.Windows.Forms.Label();
            this.timerGetDriverVersion = new System.Windows.Forms.Timer(this.components);
            this.Panel_VR_HUD = new RENRITRO_Gateway_Button(this.components);
            this.pictureBox_VR_HUD_1 = new System.Windows.Forms.PictureBox();
            this.label_VR_HUD = new System.Windows.Forms.Label();
            this.pictureBox_VR_HUD = new System.Windows.Forms.PictureBox();
            this.Button_FIX = new RENRITRO_Gateway_Button_New(this.components);
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label_FIX = new System.Windows.Forms.Label();
            this.Button_For_Srandalone_VR = new RENRITRO_Gateway_Button_New(this.components);
            this.pictureBox_For_Standalone_VR2 = new System.Windows.Forms.PictureBox();
            this.pictureBox_For_Standalone_VR = new System.Windows.Forms.PictureBox();
            this.label_For_Standalone_VR = new System.Windows.Forms.Label();
            this.Panel_Controller_Options = new RENRITRO_Gateway_Button(this.components);
            this.label_Button_Controller_Option = new System.Windows.Forms.Label();
            this.pictureBox_Button_Controller_Option = new System.Windows.Forms.PictureBox();
            this.Panel_Game_Modes = new RENRITRO_Gateway_Button(this.components);
            this.pictureBox_System_Update = new System.Windows.Forms.PictureBox();
            this.pictureBox_Button_Game_Modes = new System.Windows.Forms.PictureBox();
            this.label_Button_Game_Modes = new System.Windows.Forms.Label();
            this.panel_Drog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel_User.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Unread)).BeginInit();
            this.Panel_VR_HUD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_VR_HUD_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_VR_HUD)).BeginInit();
            this.Button_FIX.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.Button_For_Srandalone_VR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_For_Standalone_VR2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_For_Standalone_VR)).BeginInit();
            this.Panel_Controller_Options.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Button_Controller_Option)).BeginInit();
            this.Panel_Game_Modes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_System_Update)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Button_Game_Modes)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Drog
            // 
            this.panel_Drog.BackColor = System.Drawing.Color.Transparent;
            this.panel_Drog.Controls.Add(this.pictureBox1);
            this.panel_Drog.Controls.Add(this.panelSystem);
            this.panel_Drog.Controls.Add(this.Button_Close);
            this.panel_Drog.Controls.Add(this.Button_Minisize);
            this.panel_Drog.Controls.Add(this.panel_User);
            this.panel_Drog.Controls.Add(this.label_User_Name);
            resources.ApplyResources(this.panel_Drog, "panel_Drog");
            this.panel_Drog.Name = "panel_Drog";
            this.panel_Drog.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Drog_MouseDown);
            this.panel_Drog.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Drog_MouseMove);
            this.panel_Drog.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Drog_MouseUp);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Gateway.Properties.Resources.prilelio_logo;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // panelSystem
            // 
            this.panelSystem.BackColor = System.Drawing.Color.Transparent;
            this.panelSystem.BackgroundImage = global::Gateway.Properties.Resources.button_system_release_new;
            resources.ApplyResources(this.panelSystem, "panelSystem");
            this.panelSystem.Name = "panelSystem";
            this.panelSystem.Click += new System.EventHandler(this.panelSystem_Click);
            this.panelSystem.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.panelSystem.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            // 
            // Button_Close
            // 
            this.Button_Close.BackColor = System.Drawing.Color.Transparent;
            this.Button_Close.BackgroundImage = global::Gateway.Properties.Resources.button_close;
            resources.ApplyResources(this.Button_Close, "Button_Close");
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Close_MouseDown);
            this.Button_Close.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.Button_Close.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            this.Button_Close.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_Close_MouseUp);
            // 
            // Button_Minisize
            // 
            this.Button_Minisize.BackColor = System.Drawing.Color.Transparent;
            this.Button_Minisize.BackgroundImage = global::Gateway.Properties.Resources.mian_minisize;
            resources.ApplyResources(this.Button_Minisize, "Button_Minisize");
            this.Button_Minisize.Name = "Button_Minisize";
            this.Button_Minisize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Minisize_MouseDown);
            this.Button_Minisize.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.Button_Minisize.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            this.Button_Minisize.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_Minisize_MouseUp);
            // 
            // panel_User
            // 
            resources.ApplyResources(this.panel_User, "panel_User");
            this.panel_User.Controls.Add(this.panel1);
            this.panel_User.Controls.Add(this.pictureBox_Unread);
            this.panel_User.Name = "panel_User";
            this.panel_User.Click += new System.EventHandler(this.pictureBox_User_Click);
            this.panel_User.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_User_Paint);
            this.panel_User.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.panel_User.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // pictureBox_Unread
            // 
            this.pictureBox_Unread.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Unread.Image = global::Gateway.Properties.Resources.read_mark;
            resources.ApplyResources(this.pictureBox_Unread, "pictureBox_Unread");
            this.pictureBox_Unread.Name = "pictureBox_Unread";
            this.pictureBox_Unread.TabStop = false;
            this.pictureBox_Unread.Click += new System.EventHandler(this.pictureBox_User_Click);
            this.pictureBox_Unread.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.pictureBox_Unread.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            // 
            // label_User_Name
            // 
            this.label_User_Name.AutoEllipsis = true;
            resources.ApplyResources(this.label_User_Name, "label_User_Name");
            this.label_User_Name.ForeColor = System.Drawing.Color.White;
            this.label_User_Name.Name = "label_User_Name";
            this.label_User_Name.Click += new System.EventHandler(this.pictureBox_User_Click);
            this.label_User_Name.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.label_User_Name.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 30000;
            this.toolTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(154)))), ((int)(((byte)(175)))));
            this.toolTip.ForeColor = System.Drawing.Color.White;
            this.toolTip.InitialDelay = 100;
            this.toolTip.ReshowDelay = 100;
            this.toolTip.ShowAlways = true;
            // 
            // panel_Center_Left
            // 
            this.panel_Center_Left.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.panel_Center_Left, "panel_Center_Left");
            this.panel_Center_Left.Name = "panel_Center_Left";
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.BackColor = System.Drawing.Color.Transparent;
            this.panel_Bottom.BackgroundImage = global::Gateway.Properties.Resources.bg_Bottom;
            resources.ApplyResources(this.panel_Bottom, "panel_Bottom");
            this.panel_Bottom.Name = "panel_Bottom";
            // 
            // lblPagerSpliter
            // 
            this.lblPagerSpliter.BackColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.lblPagerSpliter, "lblPagerSpliter");
            this.lblPagerSpliter.Name = "lblPagerSpliter";
            // 
            // timerGetDriverVersion
            // 
            this.timerGetDriverVersion.Interval = 5000;
            this.timerGetDriverVersion.Tick += new System.EventHandler(this.timerGetDriverVersion_Tick);
            // 
            // Panel_VR_HUD
            // 
            this.Panel_VR_HUD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Panel_VR_HUD.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Panel_VR_HUD.BorderSize = 2;
            this.Panel_VR_HUD.Controls.Add(this.pictureBox_VR_HUD_1);
            this.Panel_VR_HUD.Controls.Add(this.label_VR_HUD);
            this.Panel_VR_HUD.Controls.Add(this.pictureBox_VR_HUD);
            resources.ApplyResources(this.Panel_VR_HUD, "Panel_VR_HUD");
            this.Panel_VR_HUD.Name = "Panel_VR_HUD";
            this.Panel_VR_HUD.Tag = "Controller Options";
            this.Panel_VR_HUD.Click += new System.EventHandler(this.Panel_VR_HUD_Click);
            this.Panel_VR_HUD.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Panel_VR_HUD_MouseDown);
            this.Panel_VR_HUD.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.Panel_VR_HUD.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            this.Panel_VR_HUD.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Panel_VR_HUD_MouseUp);
            // 
            // pictureBox_VR_HUD_1
            // 
            this.pictureBox_VR_HUD_1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_VR_HUD_1.BackgroundImage = global::Gateway.Properties.Resources.NEW;
            resources.ApplyResources(this.pictureBox_VR_HUD_1, "pictureBox_VR_HUD_1");
            this.pictureBox_VR_HUD_1.Name = "pictureBox_VR_HUD_1";
            this.pictureBox_VR_HUD_1.TabStop = false;
            this.pictureBox_VR_HUD_1.Click += new System.EventHandler(this.Panel_VR_HUD_Click);
            this.pictureBox_VR_HUD_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Panel_VR_HUD_MouseDown);
            this.pictureBox_VR_HUD_1.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.pictureBox_VR_HUD_1.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            this.pictureBox_VR_HUD_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Panel_VR_HUD_MouseUp);
            // 
            // label_VR_HUD
            // 
            this.label_VR_HUD.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_VR_HUD, "label_VR_HUD");
            this.label_VR_HUD.ForeColor = System.Drawing.Color.White;
            this.label_VR_HUD.Name = "label_VR_HUD";
            this.label_VR_HUD.Tag = "";
            this.label_VR_HUD.Click += new System.EventHandler(this.Panel_VR_HUD_Click);
            this.label_VR_HUD.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Panel_VR_HUD_MouseDown);
            this.label_VR_HUD.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.label_VR_HUD.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            this.label_VR_HUD.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Panel_VR_HUD_MouseUp);
            // 
            // pictureBox_VR_HUD
            // 
            this.pictureBox_VR_HUD.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_VR_HUD.BackgroundImage = global::Gateway.Properties.Resources.VR_HUD_icon;
            resources.ApplyResources(this.pictureBox_VR_HUD, "pictureBox_VR_HUD");
            this.pictureBox_VR_HUD.Name = "pictureBox_VR_HUD";
            this.pictureBox_VR_HUD.TabStop = false;
            this.pictureBox_VR_HUD.Tag = "Controller Options";
            this.pictureBox_VR_HUD.Click += new System.EventHandler(this.Panel_VR_HUD_Click);
            this.pictureBox_VR_HUD.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Panel_VR_HUD_MouseDown);
            this.pictureBox_VR_HUD.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.pictureBox_VR_HUD.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            this.pictureBox_VR_HUD.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Panel_VR_HUD_MouseUp);
            // 
            // Button_FIX
            // 
            this.Button_FIX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_FIX.BorderColor = System.Drawing.Color.Gray;
            this.Button_FIX.BorderSize = 2;
            this.Button_FIX.Controls.Add(this.pictureBox3);
            this.Button_FIX.Controls.Add(this.label_FIX);
            resources.ApplyResources(this.Button_FIX, "Button_FIX");
            this.Button_FIX.Name = "Button_FIX";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.BackgroundImage = global::Gateway.Properties.Resources.ICON_Nexus_Fix_Grey;
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.label_FIX_Click);
            // 
            // label_FIX
            // 
            this.label_FIX.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_FIX, "label_FIX");
            this.label_FIX.ForeColor = System.Drawing.Color.Gray;
            this.label_FIX.Name = "label_FIX";
            this.label_FIX.Click += new System.EventHandler(this.label_FIX_Click);
            // 
            // Button_For_Srandalone_VR
            // 
            this.Button_For_Srandalone_VR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_For_Srandalone_VR.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_For_Srandalone_VR.BorderSize = 2;
            this.Button_For_Srandalone_VR.Controls.Add(this.pictureBox_For_Standalone_VR2);
            this.Button_For_Srandalone_VR.Controls.Add(this.pictureBox_For_Standalone_VR);
            this.Button_For_Srandalone_VR.Controls.Add(this.label_For_Standalone_VR);
            resources.ApplyResources(this.Button_For_Srandalone_VR, "Button_For_Srandalone_VR");
            this.Button_For_Srandalone_VR.Name = "Button_For_Srandalone_VR";
            // 
            // pictureBox_For_Standalone_VR2
            // 
            this.pictureBox_For_Standalone_VR2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_For_Standalone_VR2.Image = global::Gateway.Properties.Resources.ICON_Nexus_Install_White;
            resources.ApplyResources(this.pictureBox_For_Standalone_VR2, "pictureBox_For_Standalone_VR2");
            this.pictureBox_For_Standalone_VR2.Name = "pictureBox_For_Standalone_VR2";
            this.pictureBox_For_Standalone_VR2.TabStop = false;
            this.pictureBox_For_Standalone_VR2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_For_Standalone_VR_MouseDown);
            this.pictureBox_For_Standalone_VR2.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.pictureBox_For_Standalone_VR2.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            // 
            // pictureBox_For_Standalone_VR
            // 
            this.pictureBox_For_Standalone_VR.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_For_Standalone_VR.Image = global::Gateway.Properties.Resources.For_Standalone_VR_logo;
            resources.ApplyResources(this.pictureBox_For_Standalone_VR, "pictureBox_For_Standalone_VR");
            this.pictureBox_For_Standalone_VR.Name = "pictureBox_For_Standalone_VR";
            this.pictureBox_For_Standalone_VR.TabStop = false;
            this.pictureBox_For_Standalone_VR.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_For_Standalone_VR_MouseDown);
            this.pictureBox_For_Standalone_VR.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.pictureBox_For_Standalone_VR.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            // 
            // label_For_Standalone_VR
            // 
            this.label_For_Standalone_VR.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_For_Standalone_VR, "label_For_Standalone_VR");
            this.label_For_Standalone_VR.ForeColor = System.Drawing.Color.White;
            this.label_For_Standalone_VR.Name = "label_For_Standalone_VR";
            this.label_For_Standalone_VR.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_For_Standalone_VR_MouseDown);
            this.label_For_Standalone_VR.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.label_For_Standalone_VR.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            // 
            // Panel_Controller_Options
            // 
            this.Panel_Controller_Options.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Panel_Controller_Options.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Panel_Controller_Options.BorderSize = 2;
            this.Panel_Controller_Options.Controls.Add(this.label_Button_Controller_Option);
            this.Panel_Controller_Options.Controls.Add(this.pictureBox_Button_Controller_Option);
            resources.ApplyResources(this.Panel_Controller_Options, "Panel_Controller_Options");
            this.Panel_Controller_Options.Name = "Panel_Controller_Options";
            this.Panel_Controller_Options.Tag = "Controller Options";
            this.Panel_Controller_Options.Click += new System.EventHandler(this.Panel_Controller_Options_Click);
            this.Panel_Controller_Options.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Panel_Controller_Options_MouseDown);
            this.Panel_Controller_Options.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.Panel_Controller_Options.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            this.Panel_Controller_Options.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Panel_Controller_Options_MouseUp);
            // 
            // label_Button_Controller_Option
            // 
            this.label_Button_Controller_Option.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Button_Controller_Option, "label_Button_Controller_Option");
            this.label_Button_Controller_Option.ForeColor = System.Drawing.Color.White;
            this.label_Button_Controller_Option.Name = "label_Button_Controller_Option";
            this.label_Button_Controller_Option.Tag = "Controller Options";
            this.label_Button_Controller_Option.Click += new System.EventHandler(this.label_Button_Controller_Option_Click);
            this.label_Button_Controller_Option.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Button_Controller_Option_MouseDown);
            this.label_Button_Controller_Option.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.label_Button_Controller_Option.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            this.label_Button_Controller_Option.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_Button_Controller_Option_MouseUp);
            // 
            // pictureBox_Button_Controller_Option
            // 
            this.pictureBox_Button_Controller_Option.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Button_Controller_Option.BackgroundImage = global::Gateway.Properties.Resources.button_controller_options;
            resources.ApplyResources(this.pictureBox_Button_Controller_Option, "pictureBox_Button_Controller_Option");
            this.pictureBox_Button_Controller_Option.Name = "pictureBox_Button_Controller_Option";
            this.pictureBox_Button_Controller_Option.TabStop = false;
            this.pictureBox_Button_Controller_Option.Tag = "Controller Options";
            this.pictureBox_Button_Controller_Option.Click += new System.EventHandler(this.pictureBox_Button_Controller_Option_Click);
            this.pictureBox_Button_Controller_Option.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_Button_Controller_Option_MouseDown);
            this.pictureBox_Button_Controller_Option.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.pictureBox_Button_Controller_Option.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            this.pictureBox_Button_Controller_Option.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_Button_Controller_Option_MouseUp);
            // 
            // Panel_Game_Modes
            // 
            this.Panel_Game_Modes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Panel_Game_Modes.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Panel_Game_Modes.BorderSize = 2;
            this.Panel_Game_Modes.Controls.Add(this.pictureBox_System_Update);
            this.Panel_Game_Modes.Controls.Add(this.pictureBox_Button_Game_Modes);
            this.Panel_Game_Modes.Controls.Add(this.label_Button_Game_Modes);
            resources.ApplyResources(this.Panel_Game_Modes, "Panel_Game_Modes");
            this.Panel_Game_Modes.Name = "Panel_Game_Modes";
            this.Panel_Game_Modes.Tag = "Locomotion Modes";
            this.Panel_Game_Modes.Click += new System.EventHandler(this.Panel_Game_Modes_Click);
            this.Panel_Game_Modes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Panel_Game_Modes_MouseDown);
            this.Panel_Game_Modes.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.Panel_Game_Modes.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            this.Panel_Game_Modes.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Panel_Game_Modes_MouseUp);
            // 
            // pictureBox_System_Update
            // 
            this.pictureBox_System_Update.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_System_Update.BackgroundImage = global::Gateway.Properties.Resources.read_mark;
            resources.ApplyResources(this.pictureBox_System_Update, "pictureBox_System_Update");
            this.pictureBox_System_Update.Name = "pictureBox_System_Update";
            this.pictureBox_System_Update.TabStop = false;
            // 
            // pictureBox_Button_Game_Modes
            // 
            this.pictureBox_Button_Game_Modes.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Button_Game_Modes.BackgroundImage = global::Gateway.Properties.Resources.button_renritro_walker_community;
            resources.ApplyResources(this.pictureBox_Button_Game_Modes, "pictureBox_Button_Game_Modes");
            this.pictureBox_Button_Game_Modes.Name = "pictureBox_Button_Game_Modes";
            this.pictureBox_Button_Game_Modes.TabStop = false;
            this.pictureBox_Button_Game_Modes.Tag = "";
            this.pictureBox_Button_Game_Modes.Click += new System.EventHandler(this.pictureBox_Button_Game_Modes_Click);
            this.pictureBox_Button_Game_Modes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_Button_Game_Modes_MouseDown);
            this.pictureBox_Button_Game_Modes.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.pictureBox_Button_Game_Modes.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            this.pictureBox_Button_Game_Modes.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_Button_Game_Modes_MouseUp);
            // 
            // label_Button_Game_Modes
            // 
            this.label_Button_Game_Modes.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Button_Game_Modes, "label_Button_Game_Modes");
            this.label_Button_Game_Modes.ForeColor = System.Drawing.Color.White;
            this.label_Button_Game_Modes.Name = "label_Button_Game_Modes";
            this.label_Button_Game_Modes.Tag = "";
            this.label_Button_Game_Modes.Click += new System.EventHandler(this.label_Button_Game_Modes_Click);
            this.label_Button_Game_Modes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Button_Game_Modes_MouseDown);
            this.label_Button_Game_Modes.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.label_Button_Game_Modes.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            this.label_Button_Game_Modes.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_Button_Game_Modes_MouseUp);
            // 
            // Home_Form
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = global::Gateway.Properties.Resources.bg_Walker_Community;
            this.Controls.Add(this.Panel_VR_HUD);
            this.Controls.Add(this.Button_FIX);
            this.Controls.Add(this.Button_For_Srandalone_VR);
            this.Controls.Add(this.lblPagerSpliter);
            this.Controls.Add(this.panel_Drog);
            this.Controls.Add(this.panel_Bottom);
            this.Controls.Add(this.Panel_Controller_Options);
            this.Controls.Add(this.Panel_Game_Modes);
            this.Controls.Add(this.panel_Center_Left);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Home_Form";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Home_Form_FormClosed);
            this.Shown += new System.EventHandler(this.Home_Form_Shown);
            this.Resize += new System.EventHandler(this.Home_Form_Resize);
            this.panel_Drog.ResumeLayout(false);
            this.panel_Drog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel_User.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Unread)).EndInit();
            this.Panel_VR_HUD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_VR_HUD_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_VR_HUD)).EndInit();
            this.Button_FIX.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.Button_For_Srandalone_VR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_For_Standalone_VR2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_For_Standalone_VR)).EndInit();
            this.Panel_Controller_Options.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Button_Controller_Option)).EndInit();
            this.Panel_Game_Modes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_System_Update)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Button_Game_Modes)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Avatar drawn by panel_User_Paint; set by GetUserInfo and null until the first avatar
        /// loads, in which case nothing is drawn.
        /// </summary>
        private System.Drawing.Image panel_User_img;
        /// <summary>
        /// Container for designer components, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Title-bar area: it holds the logo, system, close, minimise and user controls and handles
        /// window dragging.
        /// </summary>
        private System.Windows.Forms.Panel panel_Drog;
        private System.Windows.Forms.Panel Button_Minisize;
        private System.Windows.Forms.Panel Button_Close;
        /// <summary>
        /// The tooltip shows after 100 ms, stays up to 30 seconds and appears even while the form
        /// is inactive.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip;
        /// <summary>
        /// Controller options tile; its panel, label and picture all route clicks to
        /// Panel_Controller_Options_Click.
        /// </summary>
        private RENRITRO_Gateway_Button Panel_Controller_Options;
        private System.Windows.Forms.Label label_Button_Controller_Option;
        private System.Windows.Forms.PictureBox pictureBox_Button_Controller_Option;
        /// <summary>
        /// Community tile; it hosts pictureBox_System_Update as its badge.
        /// </summary>
        private RENRITRO_Gateway_Button Panel_Game_Modes;
        private System.Windows.Forms.PictureBox pictureBox_Button_Game_Modes;
        private System.Windows.Forms.Label label_Button_Game_Modes;
        /// <summary>
        /// Badge toggled by Flash_Timer_Tick for gateway updates and unread messages.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox_System_Update;
        /// <summary>
        /// Hosts the device plugin page; its width is set to 558 or 472 after a language change.
        /// </summary>
        private System.Windows.Forms.Panel panel_Center_Left;
        /// <summary>
        /// Hosts the bottom page opened by Open_Form_Bottom_Home.
        /// </summary>
        private System.Windows.Forms.Panel panel_Bottom;
        /// <summary>
        /// Five-second timer for driver versions; enabled in Home_Form_Shown.
        /// </summary>
        private System.Windows.Forms.Timer timerGetDriverVersion;
        /// <summary>
        /// Opens the system dialog through panelSystem_Click.
        /// </summary>
        private System.Windows.Forms.Panel panelSystem;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblPagerSpliter;
        private System.Windows.Forms.PictureBox pictureBox_For_Standalone_VR;
        private System.Windows.Forms.Label label_For_Standalone_VR;
        /// <summary>
        /// Standalone VR tile; its three child controls open the notice on mouse down, not on
        /// click.
        /// </summary>
        private RENRITRO_Gateway_Button_New Button_For_Srandalone_VR;
        private System.Windows.Forms.PictureBox pictureBox_For_Standalone_VR2;
        /// <summary>
        /// Tile for NexusManager.FIX(); its border and label colour follow the Nexus state set by
        /// Flash_Timer_Tick.
        /// </summary>
        private RENRITRO_Gateway_Button_New Button_FIX;
        /// <summary>
        /// Its Tag starts null, so the first Flash tick always applies one of the two icons.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label_FIX;
        /// <summary>
        /// VR HUD tile; clicks on it and its children open the overlay settings dialog.
        /// </summary>
        private RENRITRO_Gateway_Button Panel_VR_HUD;
        private System.Windows.Forms.Label label_VR_HUD;
        private System.Windows.Forms.PictureBox pictureBox_VR_HUD;
        /// <summary>
        /// Shows the NEW image over the VR HUD tile.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox_VR_HUD_1;
        /// <summary>
        /// User panel: clicks open the personal center, and Paint draws panel_User_img.
        /// </summary>
        private System.Windows.Forms.Panel panel_User;
        /// <summary>
        /// Unread dot set by Flash_Timer_Tick.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox_Unread;
        /// <summary>
        /// Ellipsis-trimmed user name from GetUserInfo; clicking it opens the personal center.
        /// </summary>
        private System.Windows.Forms.Label label_User_Name;
        private System.Windows.Forms.Panel panel1;
    }
}
