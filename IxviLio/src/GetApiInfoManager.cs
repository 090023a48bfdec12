/*
 * Keeps the gateway's cached server data current through long-running background loops that all
 * stop once SystemInfo.AllThread turns false. Each loop keeps a per-task timestamp and acts only
 * when the time since that stamp passes its interval. A stamp is refreshed only after its call
 * succeeds, so a failed call is retried on the next pass. The five Thread fields are created here
 * but not started. The upload loop also rebuilds the fitness ranking boards and the today, month,
 * year and total statistics that WalkManager shows; the four Get_SerStatistics methods derive
 * those totals from the cached boards.
 */
using IxviLio.User;
using RENRITRO_Helper;
using PrisaVik;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace IxviLio
{
    public class GetApiInfoManager
    {
        /// <summary>
        /// Set true by the version loop after the category lists are fetched, and set back to false
        /// by the image loop after a Steam app-list refresh succeeds.
        /// </summary>
        public static bool Config_Synchronise = false;  
        /// <summary>
        /// Every stamp starts one day in the past, so on the first pass every task with an interval
        /// shorter than a day is already due.
        /// </summary>
        public static DateTime game_CategoryLists_Get_Time = DateTime.Now.AddDays(-1);
        public static DateTime configuration_Update_Time = DateTime.Now.AddDays(-1);
        public static DateTime gateway_Last_Version_Get_Time = DateTime.Now.AddDays(-1);
        public static DateTime get_RankingBoard_Time_1 = DateTime.Now.AddDays(-1);
        public static DateTime get_fitnessRankingBord_Time = DateTime.Now.AddDays(-1);
        public static DateTime get_Game_Statistics_Time = DateTime.Now.AddDays(-1);
        public static DateTime get_Syn_Data_Time = DateTime.Now.AddDays(-1);
        /// <summary>
        /// Id of the user whose boards were last fetched. It starts empty, so the first logged-in
        /// user counts as a change and all board timers are reset.
        /// </summary>
        public static string userId = string.Empty;

        /// <summary>
        /// Each thread is created unstarted, with one of the static loop methods below as its body.
        /// </summary>
        public Thread Game_Tips_Download_thread = new Thread(Game_Tips_Download_thread_event);
        public Thread Steam_Image_Download_thread = new Thread(Steam_Image_Download_thread_event);
        public Thread Update_Packet_Check_Download_thread = new Thread(Version_Check_Download_thread_event);
        public Thread Get_Information_thread = new Thread(Get_Information_thread_event);
        public Thread GameRecordUploading_thread = new Thread(GameRecordUploading_event);
        /// <summary>
        /// Downloads the tip archive for each game in the "KAT" array that has an existing config
        /// for the current VR device, unpacks it into ComUtility.Game_Tips_Path, and records the
        /// archive's Md5 so it is not fetched again until the server's Md5 changes.
        /// </summary>
        static void Game_Tips_Download_thread_event()
        {
            while (SystemInfo.AllThread)
            {
                try
                {
                    if (Games.RENRITRO_List_Jobject != null && Games.gameTipsModels != null)
                    {
                        // Checks AllThread once per entry, so a shutdown does not have to wait for
                        // the whole list.
                        for (int i = 0; i < Games.RENRITRO_List_Jobject["KAT"].Count(); i++)
                        {
                            if (!SystemInfo.AllThread)
                            {
                                return;
                            }
                            // The config key is built from the current device, for example
                            // "KAT_Config_" plus the device name. Entries without that key or with
                            // Exist false are skipped.
                            if (((JObject)Games.RENRITRO_List_Jobject["KAT"][i]).Property("KAT_Config_" + Openvr_Driver.VR_Device_Now.ToString()) != null && 
                                bool.Parse(Games.RENRITRO_List_Jobject["KAT"][i]["KAT_Config_" + Openvr_Driver.VR_Device_Now.ToString()]["Exist"].ToString()))
                            {
                                // May be null when this game has never had tips stored. That case
                                // is handled after unpacking.
                                GameTipsModel gameTipsModel = Games.gameTipsModels.Find(a => { return a.ID == Games.RENRITRO_List_Jobject["KAT"][i]["ID"].ToString(); });
                                if (Games.RENRITRO_List_Jobject["KAT"][i]["KAT_Config_" + Openvr_Driver.VR_Device_Now.ToString()]["Md5"] != null)
                                {
                                    // Downloads when the server has non-empty Notes whose Md5
                                    // differs from the stored one, or when the game's tip folder
                                    // is missing, whatever the Md5 says.
                                    if ((Games.RENRITRO_List_Jobject["KAT"][i]["KAT_Config_" + Openvr_Driver.VR_Device_Now.ToString()]["Notes"].ToString().Length > 0 && gameTipsModel?.Md5 != Games.RENRITRO_List_Jobject["KAT"][i]["KAT_Config_" + Openvr_Driver.VR_Device_Now.ToString()]["Md5"].ToString()) ||
                                    !Directory.Exists(ComUtility.Game_Tips_Path + "\\" + Games.RENRITRO_List_Jobject["KAT"][i]["ID"].ToString()))
                                    {
                                        if (Web_Service_Api.Game_Tips_Download(Games.RENRITRO_List_Jobject["KAT"][i]["KAT_Config_" + Openvr_Driver.VR_Device_Now.ToString()]["Notes"].ToString(), Games.RENRITRO_List_Jobject["KAT"][i]["ID"].ToString()))
                                        {
                                            if (Directory.Exists(ComUtility.Game_Tips_Path))
                                            {
                                                DirectoryInfo GameTipsDirecetoryInfo = new DirectoryInfo(ComUtility.Game_Tips_Path);
                                                // Unpacks each .zip found directly in the tips
                                                // folder, and deletes it whether or not the unpack
                                                // works, so a bad archive is not retried from disk.
                                                foreach (FileInfo file in GameTipsDirecetoryInfo.GetFiles("*.zip"))
                                                {
                                                    string msg = string.Empty;
                                                    if (ComUtility.UnpackFileRarOrZip(file.FullName, ComUtility.Game_Tips_Path, ref msg))
                                                    {
                                                        ComUtility.Gateway_Log.WriteLog(LogFile.Info, "Game tip " + file.Name + " Unzip Sucess");
                                                        // A new model is added only for a game that had
                                                        // none. Otherwise only its Md5 is updated, and the
                                                        // list is written to disk each time.
                                                        if (gameTipsModel == null)
                                                        {
                                                            Games.gameTipsModels.Add(new GameTipsModel()
                                                            {
                                                                ID = Games.RENRITRO_List_Jobject["KAT"][i]["ID"].ToString(),
                                                                Name = Games.RENRITRO_List_Jobject["KAT"][i]["Name"].ToString(),
                                                                Md5 = Games.RENRITRO_List_Jobject["KAT"][i]["KAT_Config_" + Openvr_Driver.VR_Device_Now.ToString()]["Md5"].ToString()
                                                            });
                                                        }
                                                        else
                                                        {
                                                            gameTipsModel.Md5 = Games.RENRITRO_List_Jobject["KAT"][i]["KAT_Config_" + Openvr_Driver.VR_Device_Now.ToString()]["Md5"].ToString();
                                                        }
                                                        Configs.GameTipsDownloadWrite();
                                                        file.Delete();
                                                    }
                                                    else
                                                    {
                                                        ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Game tip " + file.Name + " Upload Fail:\r\n" + msg);
                                                        file.Delete();
                                                    }
                                                }

                                            }
                                        }
                                    }
                                }
                            }
                            Thread.Sleep(10);
                        }
                        // After a full pass the loop waits ComUtility.Day. While the list or the
                        // tip models are not loaded yet, it checks again every twenty minutes
                        // instead.
                        Thread.Sleep(ComUtility.Day);
                    }
                    else
                    {
                        Thread.Sleep(ComUtility.Minitue * 20);
                    }
                }
                catch (Exception)
                {
                    // An exception from a missing key or a failed parse ends the pass and retries
                    // after a minute.
                    Thread.Sleep(ComUtility.Minitue);
                }
            }
        }
        /// <summary>
        /// Fetches the images that the installation instructions and the game lists point to, then
        /// refreshes the Steam app list when asked to. Each of the three stages has its own try
        /// block, so a failure in one does not skip the rest.
        /// </summary>
        static void Steam_Image_Download_thread_event()
        {
            while (SystemInfo.AllThread)
            {
                try
                {
                    // The ?. makes the bound null when there are no instructions, and comparing an
                    // int with null is false, so the loop then does not run.
                    for (int i = 0; i < SystemInfo.installationInstructions?.Count(); i++)
                    {
                        for (int j = 0; j < SystemInfo.installationInstructions[i].installationContent?.Count(); j++)
                        {
                            SteamApi.Get_Native_KAT_Support_Image(SystemInfo.installationInstructions[i].installationContent[j].imageUrl, Path.GetFileName(SystemInfo.installationInstructions[i].installationContent[j].imageUrl));
                        }
                        Thread.Sleep(1);
                    }
                }
                catch (Exception) { }
                try
                {
                    for (int i = 0; i < Games.gameInfoModel?.Count(); i++)
                    {
                        if (Games.gameInfoModel[i] != null && Games.gameInfoModel[i].lists != null && Games.gameInfoModel[i].lists.Count() > 0)
                        {
                            for (int j = 0; j < Games.gameInfoModel[i].lists.Count(); j++)
                            {
                                Thread.Sleep(1);
                                // The list's sort value picks the image source: 1 is the native
                                // icon plus screenshots, 2 is Steam by numeric app id, 3 is Oculus
                                // and 4 is Meta PC. Any other value fetches nothing.
                                if (Games.gameInfoModel[i].sort == 1)
                                {
                                    SteamApi.Get_Native_App_Image(Games.gameInfoModel[i].lists[j].gameIcon, Games.gameInfoModel[i].lists[j].gameId);
                                    try
                                    {
                                        // screenshotList holds a JSON array of URLs, and each one
                                        // is saved under its file name without extension. A
                                        // malformed array only skips the screenshots of this game.
                                        List<string> imageList = JsonConvert.DeserializeObject<List<string>>(Games.gameInfoModel[i].lists[j].screenshotList);
                                        for (int x = 0; x < imageList.Count(); x++)
                                        {
                                            string fileName = Path.GetFileNameWithoutExtension(imageList[x]);
                                            SteamApi.Get_Native_App_Image(imageList[x], fileName);
                                        }

                                    }
                                    catch (Exception) { }
                                }
                                else if (Games.gameInfoModel[i].sort == 2)
                                {
                                    // int.Parse throws when the gameId is not numeric, and the
                                    // outer catch then ends the rest of this stage for this pass.
                                    SteamApi.Get_Steam_App_Image(int.Parse(Games.gameInfoModel[i].lists[j].gameId), true);
                                }
                                else if (Games.gameInfoModel[i].sort == 3)
                                {
                                    SteamApi.Get_Oculus_App_Image(Games.gameInfoModel[i].lists[j].gameIcon, Games.gameInfoModel[i].lists[j].gameId);
                                }
                                else if (Games.gameInfoModel[i].sort == 4)
                                {
                                    SteamApi.Get_Meta_PC_Games_Image(Games.gameInfoModel[i].lists[j].gameIcon, Games.gameInfoModel[i].lists[j].gameId);
                                }
                            }
                        }
                        Thread.Sleep(1);
                    }
                }
                catch (Exception) { }
                try
                {
                    // The && means the app list is downloaded only while
                    // SteamApi.Steam_info_Update is set. After a success the flag is cleared, so
                    // later passes skip the download until it is set again.
                    if (SteamApi.Steam_info_Update && SteamApi.Get_Game_And_Id_Json(SteamApi.Steam_Api_GetAppList, ComUtility.Steam_Info_File_Path, true))
                    {
                        SteamApi.Steam_info_Update = false;
                        Config_Synchronise = false;
                        ComUtility.Gateway_Log.WriteLog(LogFile.Debug, "Steam Info Update Sucess");
                    }
                }
                catch (Exception) { }
                Thread.Sleep(ComUtility.Minitue / 2);
            }
        }
        /// <summary>
        /// Polls three server endpoints at their own intervals and starts the gateway download when
        /// a forced version is announced and matches the update packet recorded in the registry.
        /// </summary>
        static void Version_Check_Download_thread_event()
        {
            ComUtility.Gateway_Log?.WriteLog(LogFile.Debug, "Version_Check_Download_thread_event Into");
            while (SystemInfo.AllThread)
            {
                TimeSpan ts1 = DateTime.Now.Subtract(game_CategoryLists_Get_Time);
                // Duration() takes the absolute value, so a clock moved backwards still yields a
                // positive elapsed time instead of holding the task off.
                ts1 = ts1.Duration();
                if (ts1.TotalMilliseconds >= ComUtility.Hour && Web_Service_Api.Interface_Gateway_Game_CategoryLists_Get())
                {
                    Config_Synchronise = true;
                    game_CategoryLists_Get_Time = DateTime.Now;
                }
                ts1 = DateTime.Now.Subtract(configuration_Update_Time);
                ts1 = ts1.Duration();
                // The configuration is refreshed every six ComUtility.Hour intervals, and the
                // category lists every single interval.
                if ((ts1.TotalMilliseconds >= ComUtility.Hour * 6) && Web_Service_Api.Interface_Configuration_Update())
                {
                    configuration_Update_Time = DateTime.Now;
                }
                ts1 = DateTime.Now.Subtract(gateway_Last_Version_Get_Time);
                ts1 = ts1.Duration();
                if (ts1.TotalMilliseconds >= ComUtility.Minitue * 10 && Web_Service_Api.Interface_Gateway_Last_Version_Get())
                {
                    gateway_Last_Version_Get_Time = DateTime.Now;
                    int force_Version_Major = 0;
                    int force_Version_Minor = 0;
                    int force_Version_Revision = 0;
                    string force_Version_MD5 = string.Empty;
                    // Reads the version numbers and MD5 of the full update packet stored in the
                    // registry into these locals through ref.
                    System_Info.Regedit_Get_Full_Update_Packet_information(ref force_Version_Major, ref force_Version_Minor, ref force_Version_Revision, ref force_Version_MD5);
                    // Only when Version_Compare returns true for the forced version against the
                    // running version are the logging and the packet check done.
                    if (System_Info.Version_Compare(System_Info.Version_Major_Force, System_Info.Version_Minor_Force, System_Info.Version_Revision_Force, System_Info.Version_Major, System_Info.Version_Minor, System_Info.Version_Revision))
                    {
                        ComUtility.Gateway_Log.WriteLog(LogFile.Debug, "New Version Found:" + System_Info.Version_Major_Force.ToString() + "_" + System_Info.Version_Minor_Force.ToString() + "_" + System_Info.Version_Revision_Force.ToString());
                        ComUtility.Gateway_Log.WriteLog(LogFile.Debug, "New Version :" + System_Info.Version_Major_Force.ToString() + "_" + System_Info.Version_Minor_Force.ToString() + "_" + System_Info.Version_Revision_Force.ToString() + " MD5: " + System_Info.Version_Force_MD5);
                        ComUtility.Gateway_Log.WriteLog(LogFile.Debug, "New Version Found:" + System_Info.Version_Major_Force.ToString() + "_" + System_Info.Version_Minor_Force.ToString() + "_" + System_Info.Version_Revision_Force.ToString() + " Download Start");
                        // The download starts only if all three version parts and the MD5 equal
                        // the registry entry. TrimEnd with an empty char array strips trailing
                        // whitespace, so padding on either MD5 does not break the match.
                        if (System_Info.Version_Major_Force == force_Version_Major &&
                        System_Info.Version_Minor_Force == force_Version_Minor &&
                        System_Info.Version_Revision_Force == force_Version_Revision &&
                        System_Info.Version_Force_MD5.TrimEnd(new char[] { }).Equals(force_Version_MD5.TrimEnd(new char[] { })))
                        {
                            System_Info.Gateway_Download();
                        }
                    }
                }
                // The loop wakes once a minute, which sets how fine the ten-minute, hourly and
                // six-hour checks can be.
                Thread.Sleep(ComUtility.Minitue);
            };
        }

        /// <summary>
        /// Refreshes the installation instructions on every pass and the new configuration hourly,
        /// then rebuilds the default Steam game configs.
        /// </summary>
        static void Get_Information_thread_event()
        {
            while (SystemInfo.AllThread)
            {
                Thread.Sleep(ComUtility.Second * 5);
                // Runs on every pass without a timer, so the instructions are fetched again
                // roughly every five seconds plus the wait at the end of the loop.
                Web_Service_Api.Interface_Gateway_InstallationInstructions_Get();
                TimeSpan ts1 = DateTime.Now.Subtract(Web_Service_Api.Get_NewConfiguration_Get_Time);
                ts1 = ts1.Duration();
                if (ts1.TotalMilliseconds >= ComUtility.Hour)
                {
                    if (Web_Service_Api.Interface_Gateway_NewConfiguration_Get())
                    {
                        Web_Service_Api.Get_NewConfiguration_Get_Time = DateTime.Now;
                    }
                    else
                    {
                        // A failed fetch counts fifty minutes as already elapsed, so it is retried
                        // sooner than the full interval that follows a success.
                        Web_Service_Api.Get_NewConfiguration_Get_Time = DateTime.Now.AddMinutes(-50);
                    }
                }
                try
                {
                    Games.SteamGameConfigDefalutAllInit();
                }
                catch (Exception ex)
                {
                    ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "Get_Information_thread_event Error: \r\n\r\n\r\n" + ex.ToString());
                }
                // Polls every thirty seconds until a non-empty new configuration is held, and then
                // slows down to every ten minutes.
                if (SystemInfo.newConfigurationModel != null && SystemInfo.newConfigurationModel.Count() > 0)
                {
                    Thread.Sleep(ComUtility.Minitue * 10);
                }
                else
                {
                    Thread.Sleep(ComUtility.Second * 30);
                }                
            }
        }
        /// <summary>
        /// The main sync loop. It drains the data-migration queue, refreshes the ranking boards and
        /// statistics, uploads the pending game records, resets the timers when the user changes,
        /// and saves record info and statistics once a minute.
        /// </summary>
        public static void GameRecordUploading_event()
        {
            while (SystemInfo.AllThread)
            {
                try
                {
                    // The queue is locked while its head is checked, posted and removed, so code
                    // that locks the same object cannot change it in the middle.
                    lock (SystemInfo.objDataMigration)
                    {
                        if (SystemInfo.DataMigrationUserId != null && SystemInfo.DataMigrationUserId.Count() > 0)
                        {
                            // A non-empty id is posted and removed only on success, so a failed
                            // post is retried on the next pass. A null or empty id is dropped
                            // without writing the queue to disk.
                            if (SystemInfo.DataMigrationUserId[0]?.Length > 0)
                            {
                                if (Web_Service_Api.Interface_Gateway_DataMigration_Post(SystemInfo.DataMigrationUserId[0].ToString()))
                                {
                                    SystemInfo.DataMigrationUserId.RemoveAt(0);
                                    Configs.DataMigrationWrite();
                                    // Waits five seconds after each successful migration, so
                                    // queued ids are posted with a gap between them.
                                    Thread.Sleep(ComUtility.Second * 5);
                                }
                            }
                            else
                            {
                                SystemInfo.DataMigrationUserId.RemoveAt(0);
                            }
                        }
                    }
                    TimeSpan ts1 = DateTime.Now.Subtract(get_RankingBoard_Time_1);
                    ts1 = ts1.Duration();
                    if (ts1.TotalMilliseconds >= ComUtility.Hour && Web_Service_Api.Interface_Gateway_V2_RankingBoard_Get(1))
                    {
                        get_RankingBoard_Time_1 = DateTime.Now;
                    }
                    // Has its own thirty-minute timer. When it succeeds, it also moves the
                    // statistics and ranking-board stamps back a day, so both are fetched again on
                    // the next pass.
                    Get_Interface_Gateway_V2_FitnessRankingBord_All();
                    ts1 = DateTime.Now.Subtract(get_Game_Statistics_Time);
                    ts1 = ts1.Duration();
                    // The statistics stamp moves forward here only while a record is being
                    // uploaded, and it is moved back by a board refresh or a change of user.
                    if (ts1.TotalMilliseconds >= ComUtility.Minitue * 30)
                    {                       
                        Web_Service_Api.Interface_Game_Statistics_Get();
                    }
                    if (System_Info.User_Experience)
                    {
                        // A null head is discarded only when more entries follow it.
                        if (WalkManager.GameRecordList?.Count() > 1 && WalkManager.GameRecordList[0] == null)
                        {
                            WalkManager.GameRecordList.RemoveAt(0);
                        }
                        else
                        {
                            // With two or more records the head is always taken for upload. A lone
                            // record is taken only when WalkManager.GameRecord is null. The swap
                            // is done under walkManagerUpdate, the same lock the board refresh
                            // uses.
                            if (WalkManager.GameRecordList?.Count() > 1 && WalkManager.GameRecordUploading == null)
                            {
                                lock (WalkManager.walkManagerUpdate)
                                {
                                    WalkManager.GameRecordUploading = WalkManager.GameRecordList[0];
                                }
                            }
                            else if (WalkManager.GameRecordList?.Count() > 0 && WalkManager.GameRecordUploading == null && WalkManager.GameRecord == null)
                            {
                                lock (WalkManager.walkManagerUpdate)
                                {
                                    WalkManager.GameRecordUploading = WalkManager.GameRecordList[0];
                                }
                            }
                            // This method does not clear GameRecordUploading, so the same record
                            // is posted again on every pass for as long as it stays non-null.
                            if (WalkManager.GameRecordUploading != null)
                            {
                                Web_Service_Api.Interface_Gateway_V2_DataReporting_Post(WalkManager.GameRecordUploading);
                                Thread.Sleep(10);
                                get_Game_Statistics_Time = DateTime.Now;
                            }
                        }
                    }
                    // When the user changes, the three board and statistics stamps are moved back
                    // a day, so the new user's data is fetched on the next pass instead of after
                    // the full interval.
                    if (IxviLio.User.UserManager.userInfo != null && userId != IxviLio.User.UserManager.userInfo.userId)
                    {
                        get_fitnessRankingBord_Time = DateTime.Now.AddDays(-1);
                        get_Game_Statistics_Time = DateTime.Now.AddDays(-1);
                        get_RankingBoard_Time_1 = DateTime.Now.AddDays(-1);
                        userId = IxviLio.User.UserManager.userInfo.userId;
                    }
                    ts1 = DateTime.Now.Subtract(WalkManager.C2GameRecordInfoWrite_Time);
                    ts1 = ts1.Duration();
                    if (ts1.TotalMilliseconds >= ComUtility.Minitue)
                    {
                        Configs.C2GameRecordInfoWrite();
                        WalkManager.C2GameRecordInfoWrite_Time = DateTime.Now;
                    }
                    ts1 = DateTime.Now.Subtract(get_Syn_Data_Time);
                    ts1 = ts1.Duration();
                    if (ts1.TotalMilliseconds >= ComUtility.Minitue)
                    {
                        // The cached totals are rebuilt from the stored boards once a minute, even
                        // when no new boards have arrived.
                        WalkManager.userStatistics_TODAY = Get_SerStatistics_TODAY();
                        WalkManager.userStatistics_MONTH = Get_SerStatistics_MONTH();
                        WalkManager.userStatistics_YEAR = Get_SerStatistics_YEAR();
                        WalkManager.userStatistics_TOTAL = Get_SerStatistics_TOTAL();
                        get_Syn_Data_Time = DateTime.Now;
                    }
                    Thread.Sleep(5);
                }
                catch (Exception ex)
                {
                    // The error is logged and the loop goes on, with no wait before the next pass.
                    ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "GameRecordUploading_event Error: \r\n" + ex.ToString());
                }
            }
        }
        /// <summary>
        /// Refreshes all three fitness boards when thirty minutes have passed. It returns true only
        /// when all three fetches succeed and the results have been applied. It returns false when
        /// not due, when any fetch fails, or when an exception occurs.
        /// </summary>
        public static bool Get_Interface_Gateway_V2_FitnessRankingBord_All()
        {
            try
            {
                TimeSpan ts1 = DateTime.Now.Subtract(get_fitnessRankingBord_Time);
                ts1 = ts1.Duration();
                if (ts1.TotalMilliseconds >= ComUtility.Minitue * 30)
                {
                    // The non-short-circuit & makes all three requests even if an earlier one
                    // fails, but the boards are applied only when all three succeed.
                    if (Web_Service_Api.Interface_Gateway_V2_FitnessRankingBord_Get(1) &
                        Web_Service_Api.Interface_Gateway_V2_FitnessRankingBord_Get(2) &
                        Web_Service_Api.Interface_Gateway_V2_FitnessRankingBord_Get(3))
                    {
                        // Round-tripping each fetched list through JSON, with null members
                        // omitted, gives the live lists new objects that share nothing with the
                        // fetched ones.
                        JsonSerializerSettings jsonSerializerSettings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };
                        string fitnessRankingBord1 = JsonConvert.SerializeObject(UserManager.fitnessRankingBord_1_not_used, Newtonsoft.Json.Formatting.Indented, jsonSerializerSettings);
                        string fitnessRankingBord2 = JsonConvert.SerializeObject(UserManager.fitnessRankingBord_2_not_used, Newtonsoft.Json.Formatting.Indented, jsonSerializerSettings);
                        string fitnessRankingBord3 = JsonConvert.SerializeObject(UserManager.fitnessRankingBord_3_not_used, Newtonsoft.Json.Formatting.Indented, jsonSerializerSettings);
                        // The live boards, the statistics rebuilt from them and the cleared
                        // uploaded-record list are all swapped under one lock, so a reader holding
                        // walkManagerUpdate never sees new boards next to old totals.
                        lock (WalkManager.walkManagerUpdate)
                        {
                            UserManager.fitnessRankingBord_1 = JsonConvert.DeserializeObject<List<FitnessRankingBordModel>>(fitnessRankingBord1);
                            UserManager.fitnessRankingBord_2 = JsonConvert.DeserializeObject<List<FitnessRankingBordModel>>(fitnessRankingBord2);
                            UserManager.fitnessRankingBord_3 = JsonConvert.DeserializeObject<List<FitnessRankingBordModel>>(fitnessRankingBord3);
                            WalkManager.userStatistics_TODAY = Get_SerStatistics_TODAY();
                            WalkManager.userStatistics_MONTH = Get_SerStatistics_MONTH();
                            WalkManager.userStatistics_YEAR = Get_SerStatistics_YEAR();
                            WalkManager.userStatistics_TOTAL = Get_SerStatistics_TOTAL();
                            // Records that were already uploaded are assumed to be counted in the
                            // new boards, so the list is emptied and then saved below.
                            WalkManager.UploadedGameRecordList = new List<GameRecordModel>();
                            get_Syn_Data_Time = DateTime.Now;
                        }
                        UserManager.FitnessRankingBordInfoWrite(1);
                        UserManager.FitnessRankingBordInfoWrite(2);
                        UserManager.FitnessRankingBordInfoWrite(3);
                        Configs.UploadedGameRecordWrite();
                        get_fitnessRankingBord_Time = DateTime.Now;
                        // Moving these two stamps back a day makes the upload loop fetch the
                        // statistics and ranking board 1 again right after new boards arrive.
                        get_Game_Statistics_Time = DateTime.Now.AddDays(-1);
                        get_RankingBoard_Time_1 = DateTime.Now.AddDays(-1);
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "Get_Interface_Gateway_V2_FitnessRankingBord_All Error: \r\n" + ex.ToString());
            }
            return false;
        }
        /// <summary>
        /// Builds today's totals from the first entry in board 3 whose day falls on today's local
        /// date. With no board or no such entry, it returns a model that was not filled in.
        /// </summary>
        public static UserStatisticsModel Get_SerStatistics_TODAY()
        {
            UserStatisticsModel userStatistics = new UserStatisticsModel();
            try
            {
                if (UserManager.fitnessRankingBord_3?.Count() > 0)
                {
                    FitnessRankingBordModel fitnessRankingBordModel = UserManager.fitnessRankingBord_3.Find(a => Convert.ToDateTime(a.day).Date == DateTime.Now.Date);
                    if (fitnessRankingBordModel != null)
                    {
                        userStatistics.total_steps = Convert.ToInt32(fitnessRankingBordModel.totalSteps);
                        // Hours become milliseconds by multiplying by 3,600,000. For example, 1.5
                        // hours gives 5,400,000. Convert.ToInt32 rounds a decimal to the nearest
                        // whole number, with ties going to the even number.
                        userStatistics.total_duration = Convert.ToInt32(Convert.ToDecimal(fitnessRankingBordModel.hours) * new decimal(60) * new decimal(60) * new decimal(1000));
                        userStatistics.total_calories = Convert.ToInt32(Convert.ToDecimal(fitnessRankingBordModel.calories));
                        // Kilometres become metres. For example, 2.345 km gives 2345. An
                        // unparsable value or an int overflow is caught, and the fields already
                        // set keep their values.
                        userStatistics.total_distance = Convert.ToInt32(Convert.ToDecimal(fitnessRankingBordModel.kilometers) * new decimal(1000));
                    }
                }
            }
            catch (Exception) { }
            return userStatistics;
        }
        /// <summary>
        /// Sums every board 2 entry whose month falls in the current year and month. The same unit
        /// conversions as for today apply, except that the duration stays a decimal product with no
        /// int conversion.
        /// </summary>
        public static UserStatisticsModel Get_SerStatistics_MONTH()
        {
            UserStatisticsModel userStatistics = new UserStatisticsModel();
            try
            {
                if (UserManager.fitnessRankingBord_2?.Count() > 0)
                {
                    // Convert.ToDateTime throws on an unparsable month, and the catch then returns
                    // an empty model.
                    List<FitnessRankingBordModel> fitnessRankingBordModels = UserManager.fitnessRankingBord_2.FindAll(a => Convert.ToDateTime(a.month).Year == DateTime.Now.Year && Convert.ToDateTime(a.month).Month == DateTime.Now.Month);
                    if (fitnessRankingBordModels != null && fitnessRankingBordModels.Count() > 0)
                    {
                        int total_steps = fitnessRankingBordModels.Sum(x => x.totalSteps);
                        decimal totalDuration = fitnessRankingBordModels.Sum(x => x.hours);
                        decimal totalCalories = fitnessRankingBordModels.Sum(x => x.calories);
                        decimal totalDistance = fitnessRankingBordModels.Sum(x => x.kilometers);
                        userStatistics.total_steps = total_steps;
                        userStatistics.total_duration = Convert.ToDecimal(totalDuration * new decimal(60) * new decimal(60) * new decimal(1000));
                        userStatistics.total_calories = Convert.ToInt32(totalCalories);
                        userStatistics.total_distance = Convert.ToInt32(totalDistance * new decimal(1000));
                    }
                }
            }
            catch (Exception) { }
            return userStatistics;
        }
        /// <summary>
        /// Sums every board 1 entry whose month falls in the current calendar year.
        /// </summary>
        public static UserStatisticsModel Get_SerStatistics_YEAR()
        {
            UserStatisticsModel userStatistics = new UserStatisticsModel();
            try
            {
                if (UserManager.fitnessRankingBord_1?.Count() > 0)
                {
                    List<FitnessRankingBordModel> fitnessRankingBordModels = UserManager.fitnessRankingBord_1.FindAll(a => Convert.ToDateTime(a.month).Year == DateTime.Now.Year);
                    if (fitnessRankingBordModels != null && fitnessRankingBordModels.Count() > 0)
                    {
                        int total_steps = fitnessRankingBordModels.Sum(x => x.totalSteps);
                        decimal totalDuration = fitnessRankingBordModels.Sum(x => x.hours);
                        decimal totalCalories = fitnessRankingBordModels.Sum(x => x.calories);
                        decimal totalDistance = fitnessRankingBordModels.Sum(x => x.kilometers);
                        userStatistics.total_steps = total_steps;
                        // The int conversion overflows past 2,147,483,647 ms. For example, 600
                        // hours is 2,160,000,000 ms, so it throws, and the model comes back with
                        // only total_steps set.
                        userStatistics.total_duration = Convert.ToInt32(totalDuration * new decimal(60) * new decimal(60) * new decimal(1000));
                        userStatistics.total_calories = Convert.ToInt32(totalCalories);
                        userStatistics.total_distance = Convert.ToInt32(totalDistance * new decimal(1000));
                    }
                }
            }
            catch (Exception) { }            
            return userStatistics;
        }
        /// <summary>
        /// Sums every entry in board 1 with no date filter. The total differs from the yearly one
        /// only when the board holds months from other years.
        /// </summary>
        public static UserStatisticsModel Get_SerStatistics_TOTAL()
        {
            UserStatisticsModel userStatistics = new UserStatisticsModel();
            try
            {
                if (UserManager.fitnessRankingBord_1?.Count() > 0)
                {
                    List<FitnessRankingBordModel> fitnessRankingBordModels = UserManager.fitnessRankingBord_1;
                    if (fitnessRankingBordModels != null && fitnessRankingBordModels.Count() > 0)
                    {
                        // Enumerable.Sum over int values is checked, so a step total above
                        // int.MaxValue throws. The catch then returns an empty model.
                        int total_steps = fitnessRankingBordModels.Sum(x => x.totalSteps);
                        decimal totalDuration = fitnessRankingBordModels.Sum(x => x.hours);
                        decimal totalCalories = fitnessRankingBordModels.Sum(x => x.calories);
                        decimal totalDistance = fitnessRankingBordModels.Sum(x => x.kilometers);
                        userStatistics.total_steps = total_steps;
                        userStatistics.total_duration = Convert.ToInt32(totalDuration * new decimal(60) * new decimal(60) * new decimal(1000));
                        userStatistics.total_calories = Convert.ToInt32(totalCalories);
                        userStatistics.total_distance = Convert.ToInt32(totalDistance * new decimal(1000));
                    }
                }
            }
            catch (Exception) { }
            return userStatistics;
        }
    }
}
