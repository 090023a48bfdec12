/*
 * Calls a remote gateway over HTTP to fetch a user's medals and daily tasks, change which medals
 * are worn, and upload finished game-session records. Each method builds an HttpWebRequest on the
 * v2 base URL, sends query parameters or a JSON body, and parses the JSON reply with Json.NET. A
 * reply counts as accepted only when its top-level "code" is 20000 and its "data" member is
 * present and not empty. Results go into static state on UserManager and WalkManager and are saved
 * through UserManager.MedalWrite and the Configs writers. The upload expects the record it sends
 * to be the head of WalkManager.GameRecordList and removes index 0 under the
 * WalkManager.walkManagerUpdate lock.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using System.IO.Compression;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Data;
using System.Windows;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using PrisaVik;
using System.Security.Cryptography.X509Certificates;
using IxviLio.User;
using System.Security.Cryptography;
using System.Globalization;
using RENRITRO_Helper;

namespace IxviLio
{
    public partial class Web_Service_Api
    {
        //线上地址
        private static readonly string Server_url = System.Configuration.ConfigurationManager.AppSettings["Server_url"] ?? "https://gatewayservice.example/api/v1/";

        /// <summary>
        /// Each endpoint base is Server_url plus a path segment, so a configured Server_url must
        /// end with a slash, as the fallback does. Static initializers in one file run in textual
        /// order, which is why Server_url is declared above these.
        /// </summary>
        private static readonly string Web_Interface_url = Server_url + "gateway/";

        private static readonly string Web_Interface_User_url = Server_url + "user/";

        private static readonly string Web_Interface_Game_url = Server_url + "game/";

        private static readonly string Web_Interface_Upload_url = Server_url + "upload/";

        private static readonly string Web_Interface_Software_url = Server_url + "software/";

        private static readonly string Web_Interface_Nexus_url = Server_url + "nexus/";

        private static readonly string Web_Interface_Level_url = Server_url + "level/";

        /// <summary>
        /// Base of every request in this file. It comes from the Server_V2_url app setting when
        /// present, otherwise from the fallback. Callers append paths such as "user/medalList" with
        /// no separator, so the value needs a trailing slash.
        /// </summary>
        private static readonly string Server_V2_url = System.Configuration.ConfigurationManager.AppSettings["Server_V2_url"] ?? "https://gatewayservice.example/api/v2/";

        public static string ReceiverSnkey = "RECEIVER_SN_KEY";

        public static object objBulkUserInfo = new object();
        private static object postLock = new object();

        private static CookieContainer cookieContainer = new CookieContainer();

        /// <summary>
        /// Reply codes from the gateway. Every method here compares the reply's top-level "code"
        /// with Sucess_20000 and treats any other value as a rejected reply.
        /// </summary>
        private enum Web_Message_Code
        {
            Sucess_20000 = 20000,
            Sucess_200 = 200,
        }


        /// <summary>
        /// Starts one day before the class is first initialized, so it compares as older than any
        /// time stamped after startup.
        /// </summary>
        public static DateTime Get_NewConfiguration_Get_Time = DateTime.Now.AddDays(-1);

        /// <summary>
        /// Downloads the medal list for the current user and replaces UserManager.medalList with
        /// it. On an accepted reply it stamps Get_Medal_Time, saves through MedalWrite and returns
        /// true. On a rejected reply, an HTTP error or a parse error it returns false and leaves
        /// the stored list untouched. If userInfo is null, the userId parameter is sent empty,
        /// because concatenating null yields an empty string.
        /// </summary>
        public static bool Interface_Gateway_V2_MedalList_Get()
        {
            try
            {
                Console.WriteLine("Interface_Gateway_V2_MedalList_Get 开始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

                // The "zzz" format gives the local UTC offset, for example "+08:00". Escaping
                // turns it into "%2B08%3A00", so the server does not read the plus sign as a
                // space.
                HttpWebRequest httpRequest = (HttpWebRequest)WebRequest.Create(Server_V2_url + "user/medalList?userId=" + UserManager.userInfo?.userId + "&timeZone=" + Uri.EscapeDataString(DateTime.Now.ToString("zzz", CultureInfo.InvariantCulture)));
                httpRequest.ContentType = "application/json";
                httpRequest.Method = "GET";
                httpRequest.Timeout = 60000;

                httpRequest.UseDefaultCredentials = true;
                // GetResponse throws a WebException for a non-success HTTP status or after the
                // 60-second timeout, and the outer catch turns that into false.
                HttpWebResponse httpResponse = (HttpWebResponse)httpRequest.GetResponse();
                StreamReader streamReader = new StreamReader(httpResponse.GetResponseStream());
                JObject jsonObj = JObject.Parse(streamReader.ReadToEnd());
                httpResponse.Close();
                streamReader.Close();

                // A missing "code" makes int.Parse fail on a null token, which also ends in the
                // catch. An empty JSON array prints as "[]", so it passes these checks and sets
                // medalList to an empty list.
                if (int.Parse(jsonObj["code"].ToString()) == (int)Web_Message_Code.Sucess_20000 && jsonObj["data"] != null && jsonObj["data"].ToString() != "{}" && jsonObj["data"].ToString() != "")
                {
                    UserManager.medalList = JsonConvert.DeserializeObject<List<MedalModel>>(jsonObj["data"].ToString());
                    UserManager.Get_Medal_Time = DateTime.Now;
                    UserManager.MedalWrite();
                    return true;
                }
                // Reached only when the reply is rejected; the accepted path returns before this
                // end-time line.
                Console.WriteLine(" Interface_Gateway_V2_MedalList_Get 结束时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                return false;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Interface_Gateway_V2_MedalList_Get Error:\r\n" + ex.ToString());
                ComUtility.Gateway_Log?.WriteLog(LogFile.下载记录, "Interface_Gateway_V2_MedalList_Get Error:\r\n" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Downloads the daily task list and the user's point total using the same request shape
        /// and acceptance test as the medal fetch. Inside "data", the "list" member replaces
        /// UserManager.dailyTaskList and is saved with MedalWrite. The "totalPoints" member
        /// overwrites userInfo.totalPoints. The method returns true after an accepted reply even
        /// when neither member is present.
        /// </summary>
        public static bool Interface_Gateway_V2_DailyTaskList_Get()
        {
            try
            {
                Console.WriteLine("Interface_Gateway_V2_DailyTaskList_Get 开始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

                HttpWebRequest httpRequest = (HttpWebRequest)WebRequest.Create(Server_V2_url + "user/dailyTaskList?userId=" + UserManager.userInfo?.userId + "&timeZone=" + Uri.EscapeDataString(DateTime.Now.ToString("zzz", CultureInfo.InvariantCulture)));
                httpRequest.ContentType = "application/json";
                httpRequest.Method = "GET";
                httpRequest.Timeout = 60000;

                httpRequest.UseDefaultCredentials = true;
                HttpWebResponse httpResponse = (HttpWebResponse)httpRequest.GetResponse();
                StreamReader streamReader = new StreamReader(httpResponse.GetResponseStream());
                JObject jsonObj = JObject.Parse(streamReader.ReadToEnd());
                httpResponse.Close();
                streamReader.Close();

                if (int.Parse(jsonObj["code"].ToString()) == (int)Web_Message_Code.Sucess_20000 && jsonObj["data"] != null && jsonObj["data"].ToString() != "{}" && jsonObj["data"].ToString() != "")
                {
                    // The list is replaced only when present. A reply without it keeps the
                    // previously stored tasks.
                    if (jsonObj["data"]["list"] != null && jsonObj["data"]["list"].ToString() != "{}")
                    {
                        UserManager.dailyTaskList = JsonConvert.DeserializeObject<List<DailyTaskModel>>(jsonObj["data"]["list"].ToString());
                        UserManager.MedalWrite();
                    }
                    if (jsonObj["data"]["totalPoints"] != null && jsonObj["data"]["totalPoints"].ToString() != "{}")
                    {
                        // This dereferences UserManager.userInfo. If no user is loaded, the
                        // resulting exception is caught and the method returns false after the
                        // task list may already have been replaced.
                        UserManager.userInfo.totalPoints = Convert.ToSingle(jsonObj["data"]["totalPoints"].ToString());
                    }
                    return true;
                }
                Console.WriteLine(" Interface_Gateway_V2_DailyTaskList_Get 结束时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                return false;

            }
            catch (Exception ex)
            {
                Console.WriteLine("Interface_Gateway_V2_DailyTaskList_Get Error:\r\n" + ex.ToString());
                ComUtility.Gateway_Log?.WriteLog(LogFile.下载记录, "Interface_Gateway_V2_DailyTaskList_Get Error:\r\n" + ex.ToString());
                return false;
            }
        }

        public enum UevrButtonType
        {
            Launch,
            VRify,
            Launch_VRify,
            Close
        }
        /// <summary>
        /// Uploads one game-session record, which must be WalkManager.GameRecordUploading and the
        /// head of WalkManager.GameRecordList. Only a logged-in user's records are sent. Trivial
        /// sessions are dropped locally without a request. An accepted upload moves a copy to
        /// UploadedGameRecordList, removes the head and saves both lists. A rejected reply or any
        /// exception returns false and leaves the record queued.
        /// </summary>
        public static bool Interface_Gateway_V2_DataReporting_Post(GameRecordModel model)
        {
            try
            {
                if (UserManager.userInfo != null && UserManager.userInfo.IsLogin)
                {
                    // Missing version fields are filled in here so the server always receives the
                    // gateway and in-game injector versions.
                    if (model.gatewayVersion == null)
                    {
                        model.gatewayVersion = GetSoftVersion();
                    }
                    if (model.inSteamVersion == null)
                    {
                        model.inSteamVersion = KATSDKVersion.Injector_Renritro_Insteam_Steam_Version;
                    }

                    // Convert.ToDateTime parses with the current culture and turns a null string
                    // into DateTime.MinValue. Both times null therefore gives a zero duration.
                    DateTime startTime = Convert.ToDateTime(model.gameStartTime);
                    TimeSpan time = Convert.ToDateTime(model.gameEndTime) - startTime;
                    int miniVehicleUseTime = ComUtility.Minitue;
                    // A session under one minute, with zero steps and milliseconds, each vehicle,
                    // aircraft and mount time below ComUtility.Minitue, and deviceType not 0, is
                    // dropped. It is removed from the queue and both lists are saved, but it is
                    // not added to UploadedGameRecordList, and the method returns false.
                    if (time.TotalMinutes < 1 && model.walkingSteps == 0 && model.totalMilliseconds == 0 && model.compactCarUseTime < miniVehicleUseTime && model.heavyVehicleUseTime < miniVehicleUseTime && model.aircraftTime < miniVehicleUseTime && model.mountTime < miniVehicleUseTime && model.deviceType != 0)
                    {
                        lock (WalkManager.walkManagerUpdate)
                        {
                            
                            if (WalkManager.UploadedGameRecordList == null)
                            {
                                WalkManager.UploadedGameRecordList = new List<GameRecordModel>();
                            }
                            WalkManager.GameRecordUploading = null;
                            // Removing index 0 relies on the record being handled sitting at the
                            // head of GameRecordList. An empty list throws here, and the outer
                            // catch returns false.
                            WalkManager.GameRecordList.RemoveAt(0);
                            Configs.C2GameRecordInfoWrite();
                            Configs.UploadedGameRecordWrite();
                        }
                        return false;
                    }
                    // Durations over 1440 minutes (one day) are cut to five hours. For example, a
                    // start at 08:00 with an end two days later becomes an end at 13:00 the same
                    // day, and minutes becomes 300.
                    if (time.TotalMinutes > 1440)
                    {
                        model.gameEndTime = Convert.ToDateTime(model.gameStartTime).AddHours(5).ToString("yyyy-MM-dd HH:mm:ss");
                        time = Convert.ToDateTime(model.gameEndTime) - startTime;
                        model.minutes = Convert.ToInt32(time.TotalMinutes);
                    }
                    // A userId that is null or shorter than five characters is replaced by the
                    // logged-in user's id. The null check comes first because a null-conditional
                    // length compared with "< 5" is false for null.
                    if (model.userId == null || model.userId?.Length < 5)
                    {
                        model.userId = UserManager.userInfo.userId;
                    }
                    if (model.timeZone == null)
                    {
                        model.timeZone = DateTime.Now.ToString("zzz", CultureInfo.InvariantCulture);
                    }
                    Console.WriteLine(" Interface_Gateway_V2_DataReporting_Post  开始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    HttpWebRequest httpRequest = (HttpWebRequest)WebRequest.Create(Server_V2_url + "game/dataReporting");
                    httpRequest.ContentType = "application/json";
                    httpRequest.Method = "POST";
                    httpRequest.Timeout = 60000;

                    // Null properties are left out of the JSON body rather than sent as null.
                    // Indented formatting only adds whitespace.
                    JsonSerializerSettings jsonSerializerSettings = new JsonSerializerSettings
                    {
                        NullValueHandling = NullValueHandling.Ignore
                    };

                    string jsonData = JsonConvert.SerializeObject(model, Newtonsoft.Json.Formatting.Indented, jsonSerializerSettings);
                    byte[] data = Encoding.UTF8.GetBytes(jsonData);

                    //发送请求
                    using (Stream outStream = httpRequest.GetRequestStream())
                    {
                        outStream.Write(data, 0, data.Length);
                        outStream.Close();
                    }

                    // Disposing the response releases the connection even when parsing below
                    // throws.
                    using (HttpWebResponse httpResponse = (HttpWebResponse)httpRequest.GetResponse())
                    {
                        StreamReader streamReader = new StreamReader(httpResponse.GetResponseStream(), Encoding.UTF8);
                        JObject jsonObj = JObject.Parse(streamReader.ReadToEnd());
                        streamReader.Close();

                        try
                        {

                            // Besides code 20000, the upload needs data.success to read "true". A
                            // JSON boolean prints as "True", so it is lowercased before the
                            // comparison.
                            if (int.Parse(jsonObj["code"].ToString()) == (int)Web_Message_Code.Sucess_20000 && jsonObj["data"] != null && jsonObj["data"].ToString() != "{}" && jsonObj["data"]["success"] != null && jsonObj["data"]["success"].ToString().ToLower() == "true")
                            {
                                lock (WalkManager.walkManagerUpdate)
                                {
                                    if (WalkManager.UploadedGameRecordList == null)
                                    {
                                        WalkManager.UploadedGameRecordList = new List<GameRecordModel>();
                                    }
                                    // A serialize-and-deserialize round trip stores a separate
                                    // copy of GameRecordUploading, so clearing or reusing the
                                    // uploading object does not change the uploaded history. The
                                    // copy is taken from GameRecordUploading, not from the model
                                    // parameter.
                                    var ss = JsonConvert.SerializeObject(WalkManager.GameRecordUploading, Newtonsoft.Json.Formatting.Indented, jsonSerializerSettings);
                                    WalkManager.UploadedGameRecordList.Add(JsonConvert.DeserializeObject<GameRecordModel>(ss));
                                    WalkManager.GameRecordUploading = null;
                                    WalkManager.GameRecordList.RemoveAt(0);
                                    Configs.C2GameRecordInfoWrite();
                                    Configs.UploadedGameRecordWrite();
                                    // Points returned for a record that belongs to a different
                                    // userId are not applied to the logged-in user.
                                    if (jsonObj["data"]["totalPoints"] != null && model.userId == UserManager.userInfo.userId)
                                    {
                                        UserManager.userInfo.totalPoints = Convert.ToSingle(jsonObj["data"]["totalPoints"].ToString());
                                    }
                                }
                                Console.WriteLine(" Interface_Gateway_V2_DataReporting_Post  结束时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

                                if (model.stepCount > 0)
                                {
                                     // This check runs after RemoveAt above, so it holds when at
                                     // most one record is still queued. It then moves three
                                     // refresh stamps one day ahead and sets the statistics and
                                     // medal stamps one day back.
                                     if (WalkManager.GameRecordList == null || WalkManager.GameRecordList.Count() < 2)
                                    {
                                        GetApiInfoManager.get_RankingBoard_Time_1 = DateTime.Now.AddDays(1);
                                        UserManager.Get_DailyTask_Time = DateTime.Now.AddDays(1);
                                        GetApiInfoManager.get_fitnessRankingBord_Time = DateTime.Now.AddDays(1);
                                        GetApiInfoManager.get_Game_Statistics_Time = DateTime.Now.AddDays(-1);
                                        UserManager.Get_Medal_Time = DateTime.Now.AddDays(-1);
                                    }
                                }
                                return true;
                            }
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine("Interface_Gateway_V2_DataReporting_Post Error:\r\n" + ex.ToString());
                            ComUtility.Gateway_Log?.WriteLog(LogFile.下载记录, "Interface_Gateway_V2_DataReporting_Post Error:\r\n" + ex.ToString());
                            return false;
                        }
                    }
                    // Reached when the reply is rejected. Nothing was removed, so the record stays
                    // at the head of GameRecordList.
                    return false;
                }
                else
                {
                    // When no user is logged in, the method waits one second before returning
                    // false, so a caller that retries on false does not loop without pause.
                    Thread.Sleep(1000);
                    return false;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Interface_Gateway_V2_DataReporting_Post Error:\r\n" + ex.ToString());
                ComUtility.Gateway_Log?.WriteLog(LogFile.下载记录, "Interface_Gateway_V2_DataReporting_Post Error:\r\n" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Asks the server to set the worn medals to the ids in item, with type sent as
        /// activateEquipment. The device id is sent hashed with ComUtility.MD5Encrypt. The method
        /// returns true for any accepted reply. Whether activation actually took effect is reported
        /// separately in set_result, and any server text is returned in message.
        /// </summary>
        public static bool Interface_Gateway_V2_ActivateMedal_Post(List<int> item, int type, out string message, out bool set_result)
        {
            // The out parameters are assigned before the try, so a caller reading them after a
            // false return sees null and false.
            message = null;
            set_result = false;
            try
            {
                Console.WriteLine(" Interface_Gateway_V2_ActivateMedal_Post 开始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                HttpWebRequest httpRequest = (HttpWebRequest)WebRequest.Create(Server_V2_url + "user/activateMedal");
                httpRequest.ContentType = "application/json";
                httpRequest.Method = "POST";
                httpRequest.Timeout = 30000;
                string jsonData = JsonConvert.SerializeObject(new
                {
                    userId = UserManager.userInfo.userId,
                    medalId = item,
                    deviceId = ComUtility.MD5Encrypt(SystemInfo.GetDeviceId()),
                    gatewayVersion = GetSoftVersion(),
                    activateEquipment = type,
                    timeZone = DateTime.Now.ToString("zzz", CultureInfo.InvariantCulture)
                });
                byte[] data = Encoding.UTF8.GetBytes(jsonData);
                using (Stream outStream = httpRequest.GetRequestStream())
                {
                    outStream.Write(data, 0, data.Length);
                    outStream.Close();
                }
                using (HttpWebResponse httpResponse = (HttpWebResponse)httpRequest.GetResponse())
                {
                    StreamReader streamReader = new StreamReader(httpResponse.GetResponseStream(), Encoding.UTF8);
                    JObject jsonObj = JObject.Parse(streamReader.ReadToEnd());
                    streamReader.Close();
                    try
                    {
                        if (int.Parse(jsonObj["code"].ToString()) == (int)Web_Message_Code.Sucess_20000 && jsonObj["data"] != null && jsonObj["data"].ToString() != "{}" && jsonObj["data"].ToString() != "")
                        {
                            if (jsonObj["msg"] != null && jsonObj["msg"].ToString().Length > 0)
                            {
                                message = jsonObj["msg"].ToString();
                            }
                            if (jsonObj["data"]["status"] != null && jsonObj["data"]["status"].ToString().Length > 0)
                            {
                                // Convert.ToBoolean accepts "true" or "false" in any letter case.
                                // A value such as "1" throws, the inner catch runs, and the method
                                // returns false after message may already have been set.
                                set_result = Convert.ToBoolean(jsonObj["data"]["status"].ToString());
                            }
                            if (jsonObj["data"]["data"] != null && jsonObj["data"]["data"].ToString().Length > 0)
                            {
                                
                                List<ActivateMedalModel> activateMedalModels = JsonConvert.DeserializeObject<List<ActivateMedalModel>>(jsonObj["data"]["data"].ToString());

                                // Each medal type in UserManager.medalList is marked worn only if
                                // the returned list has an entry with its medalId and the
                                // logged-in user's id. For example, a reply of [{medalId:7}] for
                                // this user marks only id 7 as worn and clears every other. A
                                // returned list that is empty leaves all flags unchanged.
                                if (activateMedalModels != null && activateMedalModels.Count() > 0&& UserManager.medalList != null)
                                {
                                    for (int i = 0; i < UserManager.medalList.Count(); i++)
                                    {

                                        if (UserManager.medalList[i].medalTypeList != null)
                                        {
                                            for (int j = 0; j < UserManager.medalList[i].medalTypeList.Count(); j++)
                                            {
                                                if (activateMedalModels.Find(m => m.medalId == UserManager.medalList[i].medalTypeList[j].medalId&&m.userId==UserManager.userInfo.userId) != null)
                                                {
                                                    UserManager.medalList[i].medalTypeList[j].isWeared = true;

                                                }
                                                else
                                                {
                                                    UserManager.medalList[i].medalTypeList[j].isWeared = false;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // When data.data is absent or empty, no medal is worn, so every
                                // isWeared flag is cleared.
                                if (UserManager.medalList != null)
                                {
                                    for (int i = 0; i < UserManager.medalList.Count(); i++)
                                    {
                                        if (UserManager.medalList[i].medalTypeList != null)
                                        {
                                            for (int j = 0; j < UserManager.medalList[i].medalTypeList.Count(); j++)
                                            {
                                                UserManager.medalList[i].medalTypeList[j].isWeared = false;
                                            }
                                        }
                                    }
                                }
                            }
                            // True here means only that the reply was accepted. Callers must check
                            // set_result to know whether the activation succeeded.
                            return true;
                        }
                        Console.WriteLine(" Interface_Gateway_V2_ActivateMedal_Post 结束时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("Interface_Gateway_V2_ActivateMedal_Post err" + ex.Message);
                        ComUtility.Gateway_Log?.WriteLog(LogFile.下载记录, "Interface_Gateway_V2_ActivateMedal_Post Error:\r\n" + ex.ToString());
                        return false;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Interface_Gateway_V2_ActivateMedal_Post err" + ex.Message);

                ComUtility.Gateway_Log?.WriteLog(LogFile.下载记录, "Interface_Gateway_V2_ActivateMedal_Post Error:\r\n" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Sends the medal id list to the user/updateMedal endpoint with the user id, hashed device
        /// id and time zone. Unlike activation, it does not touch UserManager.medalList, so any
        /// local state change is left to the caller.
        /// </summary>
        public static bool Interface_Gateway_V2_UpdateMedal_Post(List<int> item)
        {
            try
            {
                Console.WriteLine(" Interface_Gateway_V2_UpdateMedal_Post 开始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                HttpWebRequest httpRequest = (HttpWebRequest)WebRequest.Create(Server_V2_url + "user/updateMedal");
                httpRequest.ContentType = "application/json";
                httpRequest.Method = "POST";
                httpRequest.Timeout = 30000;
                string jsonData = JsonConvert.SerializeObject(new
                {
                    userId = UserManager.userInfo.userId,
                    medalId = item,
                    deviceId = ComUtility.MD5Encrypt(SystemInfo.GetDeviceId()),
                    timeZone = DateTime.Now.ToString("zzz", CultureInfo.InvariantCulture)
                });
                byte[] data = Encoding.UTF8.GetBytes(jsonData);
                using (Stream outStream = httpRequest.GetRequestStream())
                {
                    outStream.Write(data, 0, data.Length);
                    outStream.Close();
                }
                using (HttpWebResponse httpResponse = (HttpWebResponse)httpRequest.GetResponse())
                {
                    StreamReader streamReader = new StreamReader(httpResponse.GetResponseStream(), Encoding.UTF8);
                    JObject jsonObj = JObject.Parse(streamReader.ReadToEnd());
                    streamReader.Close();
                    try
                    {
                        // Acceptance here also needs a nested data.code equal to 0. A non-numeric
                        // nested code makes Convert.ToInt32 throw, and the inner catch returns
                        // false.
                        if (int.Parse(jsonObj["code"].ToString()) == (int)Web_Message_Code.Sucess_20000 && jsonObj["data"] != null && jsonObj["data"].ToString() != "{}" && jsonObj["data"].ToString() != "" && jsonObj["data"]["code"] != null && jsonObj["data"]["code"].ToString().Length > 0 && Convert.ToInt32(jsonObj["data"]["code"].ToString()) == 0)
                        {
                            return true;
                        }
                        Console.WriteLine(" Interface_Gateway_V2_UpdateMedal_Post 结束时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("Interface_Gateway_V2_UpdateMedal_Post err" + ex.Message);
                        ComUtility.Gateway_Log?.WriteLog(LogFile.下载记录, "Interface_Gateway_V2_UpdateMedal_Post Error:\r\n" + ex.ToString());
                        return false;
                    }
                }
                // Reached after a rejected reply; the end-time log above runs only on this path.
                return false;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Interface_Gateway_V2_UpdateMedal_Post err" + ex.Message);
               
                ComUtility.Gateway_Log?.WriteLog(LogFile.下载记录, "Interface_Gateway_V2_UpdateMedal_Post Error:\r\n" + ex.ToString());
                return false;
            }
        }
    }
}
