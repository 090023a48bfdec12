/*
 * Static calls to a remote gateway at Server_V2_url cover device activation (headset, generic
 * device, armband, sitting), ranking boards, email checks, the avatar list, avatar unlocking and
 * the point balance. Each gateway method follows the same path: it builds an HttpWebRequest,
 * writes a UTF-8 JSON body for POSTs, parses the reply into a JObject, and accepts it only when
 * "code" is 20000 and "data" is present and non-empty. Accepted data is copied into the static
 * state on User.UserManager, and some of it is persisted through that class's Write methods. Most
 * calls read User.UserManager.userInfo.userId, so the user record must be loaded first. Every
 * gateway method catches all exceptions, logs them to the console and ComUtility.Gateway_Log, and
 * returns false rather than throwing.
 */
using RENRITRO_Helper;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace IxviLio
{
    public partial class Web_Service_Api
    {
        #region 初始化数据

        /// <summary>
        /// Reports the headset's serials to user/headsetActivation and returns true only when the
        /// gateway answers code 20000 with a "data" value that converts to boolean true. It stores
        /// nothing locally. Any other reply, a parse failure or a transport error yields false.
        /// </summary>
        public static bool Interface_Gateway_V2_HeadsetActivation_Post()
        {
            // The outer try covers request building and the network exchange. GetResponse throws
            // WebException for timeouts and non-success HTTP statuses, so those cases land in the
            // final catch.
            try
            {
                Console.WriteLine($" Interface_Gateway_V2_HeadsetActivation_Post 开始时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
                //Http WebRequest方式发送请求
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(Server_V2_url + "user/headsetActivation");
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Method = "POST";
                // Sixty seconds, in milliseconds. HttpWebRequest applies this limit to
                // GetRequestStream and GetResponse, and each can throw when it runs out.
                httpWebRequest.Timeout = 60000;

                //发送数据
                string data = JsonConvert.SerializeObject(
                    new
                    {
                        userId = User.UserManager.userInfo.userId,
                        glassesSn = KATSDKInterfaceHelper.objTrackedDeviceData.hmdDevice.deviceName,
                        leftControllerSn = KATSDKInterfaceHelper.objTrackedDeviceData.leftControllerDevice.deviceName,
                        deviceId = ComUtility.MD5Encrypt(SystemInfo.GetDeviceId()),
                        timeZone = DateTime.Now.ToString("zzz", CultureInfo.InvariantCulture),
                        softVersion = GetSoftVersion()
                    }
                    );
                // The body is sent as UTF-8 bytes, so bs.Length is the byte count rather than the
                // character count. The two differ as soon as a serial or version string holds
                // non-ASCII text.
                byte[] bs = Encoding.UTF8.GetBytes(data);
                // The whole JSON body must be written and the stream closed before GetResponse is
                // called, because the request is only completed once the body has been sent.
                using (System.IO.Stream reqStream = httpWebRequest.GetRequestStream())
                {
                    reqStream.Write(bs, 0, bs.Length);
                    reqStream.Close();
                }

                //获取响应结果
                using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    // The reply is read fully as UTF-8 and parsed into a JObject. A body that is
                    // not valid JSON throws here and is handled by the outer catch.
                    StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8);
                    JObject all = JObject.Parse(streamReader.ReadToEnd());
                    streamReader.Close();
                    // The inner try isolates reading the reply fields. A missing "code" makes
                    // all["code"] null, so ToString throws. A non-boolean "data" makes
                    // Convert.ToBoolean throw. Both cases are logged and turned into false.
                    try
                    {
                        //json解析
                        if (Int32.Parse(all["code"].ToString()) == 20000 && Convert.ToBoolean(all["data"].ToString()))
                        {
                            // For example, {"code":20000,"data":true} reaches this line, because
                            // the JToken prints as "True" and Convert.ToBoolean accepts that. The
                            // reply {"code":20000,"data":false} falls through to the end log and
                            // returns false.
                            return true;
                        }
                        // The end timestamp is written only on the unsuccessful path, since the
                        // success path has already returned.
                        Console.WriteLine($" Interface_Gateway_V2_HeadsetActivation_Post 结束时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("Interface_Gateway_V2_HeadsetActivation_Post err" + e.Message);
                        ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "Interface_Gateway_V2_HeadsetActivation_Post Error:\r\n" + e.ToString());
                        return false;
                    }
                }

                // Reached when the gateway replied without error but did not confirm activation.
                return false;
            }
            catch (Exception e)
            {
                // The message goes to the console, while the full exception text, including the
                // stack trace, goes to the gateway log when that log exists.
                Console.WriteLine("Interface_Gateway_V2_HeadsetActivation_Post err" + e.Message);
                ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "Interface_Gateway_V2_HeadsetActivation_Post Error:\r\n" + e.ToString());
                return false;
            }
        }

        //从Gateway获取数据 - Interface_Gateway_V2_RankingBoard_Get
        public static bool Interface_Gateway_V2_RankingBoard_Get(int condition)
        {
            // Fetches a ranking board for the given condition from gateway/rankingBoard. The user
            // id and local time zone are sent as query parameters. Returns true after a usable
            // reply has been stored and written; returns false otherwise.
            try
            {
                // User.UserManager.userInfo is dereferenced without a null check when the URL is
                // built. If no user record exists, the resulting exception ends in the catch below
                // and the method returns false.
                Console.WriteLine($"Interface_Gateway_V2_RankingBoard_Get 开始时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");

                //Http WebRequest方式发送请求
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(Server_V2_url + "gateway/rankingBoard?condition=" + condition + "&userId=" + User.UserManager.userInfo.userId + "&timeZone=" + Uri.EscapeDataString(DateTime.Now.ToString("zzz", CultureInfo.InvariantCulture)));
                // The time zone offset is escaped for the query string. For example, "+08:00" is
                // sent as "%2B08%3A00", so the plus sign is not read back as a space by the
                // server.
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Method = "GET";
                httpWebRequest.Timeout = 60000;
                // UseDefaultCredentials sends the current Windows account's credentials if the
                // server asks for authentication. It has no effect on servers that do not
                // challenge.
                httpWebRequest.UseDefaultCredentials = true;

                //获取响应结果
                HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                // No encoding is given, so StreamReader detects a byte order mark and otherwise
                // reads as UTF-8.
                StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream());
                JObject all = JObject.Parse(streamReader.ReadToEnd());
                // The reply body has already been read into all, so closing the response and then
                // the reader only releases the connection. The parsed data is not affected.
                httpWebResponse.Close();
                streamReader.Close();

                // A JSON null in "data" is a JValue whose ToString is "", and an empty object
                // prints as "{}". Both checks therefore turn away replies that carry no board. The
                // null test only covers a "data" key that is absent altogether.
                if (Int32.Parse(all["code"].ToString()) == 20000 && all["data"] != null && all["data"].ToString() != "{}" && all["data"].ToString() != "")
                {
                    // Each part of the board is filled only when the reply carries a non-empty
                    // value for it. Otherwise that property keeps whatever default
                    // RankingBoardModel gives it.
                    User.RankingBoardModel rankingBoardModel = new User.RankingBoardModel();
                    // "userInfo" holds the caller's own ranking entry, which is deserialized into
                    // the same RankingBoardInfoModel type used for the list entries.
                    if (all["data"]["userInfo"] != null && all["data"]["userInfo"].ToString() != "{}" && all["data"]["userInfo"].ToString() != "")
                    {
                        rankingBoardModel.userInfo = JsonConvert.DeserializeObject<User.RankingBoardInfoModel>(all["data"]["userInfo"].ToString());
                    }
                    // An empty array prints as "[]", so an empty ranking list leaves rankingDatas
                    // at its default instead of being replaced by an empty list.
                    if (all["data"]["rankingDatas"] != null && all["data"]["rankingDatas"].ToString() != "[]" && all["data"]["rankingDatas"].ToString() != "")
                    {
                        rankingBoardModel.rankingDatas = JsonConvert.DeserializeObject<List<User.RankingBoardInfoModel>>(all["data"]["rankingDatas"].ToString());
                    }
                    // Only condition 1 replaces the cached board and stamps
                    // get_RankingBoard_Time_1 with the fetch time. The board built for any other
                    // condition is not kept in User.UserManager.
                    if (condition == 1)
                    {
                        User.UserManager.rankingBoardModel_1 = rankingBoardModel;
                        GetApiInfoManager.get_RankingBoard_Time_1 = DateTime.Now;
                    }
                    // RankingBoardInfoWrite is called with the condition for every accepted reply,
                    // including conditions other than 1.
                    User.UserManager.RankingBoardInfoWrite(condition);
                    return true;
                }
                Console.WriteLine($" Interface_Gateway_V2_RankingBoard_Get 结束时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
                // Reached when the code is not 20000 or "data" is empty. The cached board and its
                // timestamp are left untouched.
                return false;
            }
            catch (Exception e)
            {
                // The full exception text is logged to both the console and the gateway log.
                Console.WriteLine("Interface_Gateway_V2_RankingBoard_Get Error:\r\n" + e.ToString());
                ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "Interface_Gateway_V2_RankingBoard_Get Error:\r\n" + e.ToString());
                return false;
            }
        }

        //从Gateway获取数据 - Interface_Gateway_V2_FitnessRankingBord_Get
        public static bool Interface_Gateway_V2_FitnessRankingBord_Get(int condition)
        {
            // Fetches the fitness ranking list for the given condition and stores it in one of
            // three User.UserManager fields, chosen by the condition.
            try
            {
                Console.WriteLine($"Interface_Gateway_V2_FitnessRankingBord_Get 开始时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");

                //Http WebRequest方式发送请求
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(Server_V2_url + "gateway/fitnessRankingBord?condition=" + condition + "&userId=" + User.UserManager.userInfo.userId + "&timeZone=" + Uri.EscapeDataString(DateTime.Now.ToString("zzz", CultureInfo.InvariantCulture)));
                // Same request shape as Interface_Gateway_V2_RankingBoard_Get. Only the path
                // gateway/fitnessRankingBord differs, and the condition and user id are again sent
                // in the query.
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Method = "GET";
                httpWebRequest.Timeout = 60000;
                httpWebRequest.UseDefaultCredentials = true;

                //获取响应结果
                HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream());
                JObject all = JObject.Parse(streamReader.ReadToEnd());
                httpWebResponse.Close();
                streamReader.Close();

                // Here "data" is deserialized directly as a JSON array of FitnessRankingBordModel.
                // An object where the array should be makes DeserializeObject throw, and the catch
                // turns that into false.
                if (Int32.Parse(all["code"].ToString()) == 20000 && all["data"] != null && all["data"].ToString() != "{}" && all["data"].ToString() != "")
                {
                    // Conditions 1, 2 and 3 map to fitnessRankingBord_1_not_used, _2_not_used and
                    // _3_not_used. Any other condition is accepted and returns true without
                    // storing anything.
                    if (condition == 1)
                    {
                        User.UserManager.fitnessRankingBord_1_not_used = JsonConvert.DeserializeObject<List<User.FitnessRankingBordModel>>(all["data"].ToString());
                    }
                    else if(condition == 2)
                    {
                        User.UserManager.fitnessRankingBord_2_not_used = JsonConvert.DeserializeObject<List<User.FitnessRankingBordModel>>(all["data"].ToString());
                    }
                    else if(condition == 3)
                    {
                        User.UserManager.fitnessRankingBord_3_not_used = JsonConvert.DeserializeObject<List<User.FitnessRankingBordModel>>(all["data"].ToString());
                    }
                    // No Write call follows, so these lists live only in memory.
                    return true;
                }
                Console.WriteLine($" Interface_Gateway_V2_FitnessRankingBord_Get 结束时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
                return false;
            }
            catch (Exception e)
            {
                Console.WriteLine("Interface_Gateway_V2_FitnessRankingBord_Get Error:\r\n" + e.ToString());
                ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "Interface_Gateway_V2_FitnessRankingBord_Get Error:\r\n" + e.ToString());
                return false;
            }
        }

        /// <summary>
        /// Activates a device by its serial sn at user/activation, sending the device type from
        /// ComUtility.RENRITRODevice. On success it updates the user's membership fields, records
        /// or refreshes the activation date in User.UserManager.devicesActivation, and persists
        /// that list.
        /// </summary>
        public static bool Interface_Gateway_V2_Activation_Post(string sn)
        {
            try
            {
                Console.WriteLine($" Interface_Gateway_V2_Activation_Post 开始时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
                //Http WebRequest方式发送请求
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(Server_V2_url + "user/activation");
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Method = "POST";
                httpWebRequest.Timeout = 60000;

                // deviceType is the numeric value of the ComUtility.RENRITRODevice enum. deviceId
                // is the result of ComUtility.MD5Encrypt applied to SystemInfo.GetDeviceId(), not
                // the raw id.
                string data = JsonConvert.SerializeObject(
                    new
                    {
                        userId = User.UserManager.userInfo.userId,
                        deviceType = (int)ComUtility.RENRITRODevice,
                        sn = sn,
                        deviceId = ComUtility.MD5Encrypt(SystemInfo.GetDeviceId()),
                        timeZone = DateTime.Now.ToString("zzz", CultureInfo.InvariantCulture)
                    }
                    );
                byte[] bs = Encoding.UTF8.GetBytes(data);
                using (System.IO.Stream reqStream = httpWebRequest.GetRequestStream())
                {
                    reqStream.Write(bs, 0, bs.Length);
                    reqStream.Close();
                }

                //获取响应结果
                using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    // Reading and parsing follow the same pattern as the headset call. Parsing
                    // errors are handled by the inner catch, while network and HTTP errors go to
                    // the outer one.
                    StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8);
                    JObject all = JObject.Parse(streamReader.ReadToEnd());
                    streamReader.Close();
                    try
                    {
                        //json解析
                        if (Int32.Parse(all["code"].ToString()) == 20000 && all["data"] != null && all["data"].ToString() != "{}" && all["data"].ToString() != "")
                        {
                            // The null-conditional ToString stores null when the reply omits
                            // memberId or membershipType. A missing key therefore clears the
                            // stored value instead of keeping it.
                            User.UserManager.userInfo.memberId = all["data"]["memberId"]?.ToString();
                            User.UserManager.userInfo.membershipType = all["data"]["membershipType"]?.ToString();
                            // The list is created lazily, so Find and Add below never run on a
                            // null list.
                            if (User.UserManager.devicesActivation == null)
                            {
                                User.UserManager.devicesActivation = new List<User.DevicesActivation>();
                            }
                            // The activation record is only touched when "deviceActivationInfo" is
                            // a non-empty object with an "activatedTime". Without it, membership
                            // is still updated and the list is still written.
                            if (all["data"]["deviceActivationInfo"] != null && all["data"]["deviceActivationInfo"].ToString() != "{}" && all["data"]["deviceActivationInfo"]["activatedTime"] != null)
                            {
                                // The match uses System_Info.Serial_Number_Receiver and the
                                // current RENRITRODevice type, not the sn argument that was sent.
                                // At most one record per serial and type is maintained by the
                                // add-or-update below.
                                User.DevicesActivation item = User.UserManager.devicesActivation.Find(a => (a.SN == System_Info.Serial_Number_Receiver && a.kATDeviceType == ComUtility.RENRITRODevice));
                                // If no record matches, a new one is added. If one matches, only
                                // its date is refreshed, so repeated activations do not create
                                // duplicates.
                                if (item == null)
                                {
                                    User.UserManager.devicesActivation.Add(new User.DevicesActivation()
                                    {
                                        SN = System_Info.Serial_Number_Receiver,
                                        activationDate = Convert.ToDateTime(all["data"]["deviceActivationInfo"]["activatedTime"].ToString()),
                                        kATDeviceType = ComUtility.RENRITRODevice
                                    });
                                }
                                else
                                {
                                    // Convert.ToDateTime parses the string with the current
                                    // culture. A format the culture does not accept throws here,
                                    // and the method returns false even though the membership
                                    // fields were already changed.
                                    item.activationDate = Convert.ToDateTime(all["data"]["deviceActivationInfo"]["activatedTime"].ToString());
                                }
                            }
                            // Called on every accepted reply, whether or not the activation list
                            // changed, so membership changes are saved along with it.
                            User.UserManager.DevicesActivationWrite();
                            return true;
                        }
                        Console.WriteLine($" Interface_Gateway_V2_Activation_Post 结束时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("Interface_Gateway_V2_Activation_Post err" + e.Message);
                        ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "Interface_Gateway_V2_Activation_Post Error:\r\n" + e.ToString());
                        return false;
                    }
                }

                // Reached when the reply code is not 20000 or "data" is empty. In that case
                // neither userInfo nor the activation list has been modified.
                return false;
            }
            catch (Exception e)
            {
                Console.WriteLine("Interface_Gateway_V2_Activation_Post err" + e.Message);
                ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "Interface_Gateway_V2_Activation_Post Error:\r\n" + e.ToString());
                return false;
            }
        }

        /// <summary>
        /// Asks user/checkEmail about an email address. The return value says whether the call
        /// itself succeeded. codeResult carries the server's boolean "data", and msg carries its
        /// "msg" text.
        /// </summary>
        public static bool Interface_Gateway_V2_CheckEmail_Post(string email, out bool codeResult, out string msg)
        {
            // Out parameters must be assigned on every path, including the catch blocks, so both
            // are given their failure values before anything can throw.
            msg = string.Empty;
            codeResult = false;
            try
            {
                Console.WriteLine($" Interface_Gateway_V2_CheckEmail_Post   开始时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff")}");
                //Http WebRequest方式发送请求
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(Server_V2_url + "user/checkEmail");
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Method = "POST";
                // This call uses a 30-second limit, half of the 60 seconds used by the activation
                // and ranking calls.
                httpWebRequest.Timeout = 30000;
                // The class-level cookieContainer is attached, so cookies set by the server here
                // are kept for other requests that use the same container, and cookies already in
                // it are sent along.
                httpWebRequest.CookieContainer = cookieContainer;
                string data = JsonConvert.SerializeObject(
                    new
                    {
                        email = email,
                    }
                    );
                byte[] bs = Encoding.UTF8.GetBytes(data);
                using (System.IO.Stream reqStream = httpWebRequest.GetRequestStream())
                {
                    reqStream.Write(bs, 0, bs.Length);
                    reqStream.Close();
                }

                //获取响应结果
                using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8);
                    JObject all = JObject.Parse(streamReader.ReadToEnd());
                    streamReader.Close();
                    try
                    {
                        //json解析
                        if (Int32.Parse(all["code"].ToString()) == 20000)
                        {
                            // If "data" is not a boolean, Convert.ToBoolean throws and the method
                            // returns false. Callers should trust codeResult only when the method
                            // returns true.
                            codeResult = Convert.ToBoolean(all["data"].ToString());
                            // "msg" is read only after codeResult has been assigned. If "msg" is
                            // missing, the method returns false but codeResult may already hold
                            // the server's answer.
                            msg = all["msg"].ToString();
                            Console.WriteLine($" Interface_Gateway_V2_CheckEmail_Post 结束时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff")}");
                            return true;
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("Interface_Gateway_V2_CheckEmail_Post err" + e.Message);
                        ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "Interface_Gateway_V2_CheckEmail_Post Error:\r\n" + e.ToString());
                        return false;
                    }
                }
                // Reached for any code other than 20000. codeResult stays false and msg stays
                // empty.
                return false;
            }
            catch (Exception e)
            {
                // Transport failures, including the 30-second timeout, end here with the out
                // parameters still at their initial values.
                Console.WriteLine("Interface_Gateway_V2_CheckEmail_Post err" + e.Message);
                ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "Interface_Gateway_V2_CheckEmail_Post Error:\r\n" + e.ToString());
                return false;
            }
        }

        /// <summary>
        /// Registers the armband receiver at user/armbandActivation and, on success, records its
        /// activation date under the Armband device type in User.UserManager.devicesActivation
        /// before persisting the list.
        /// </summary>
        public static bool Interface_Gateway_V2_ArmbandActivation_Post()
        {
            try
            {
                Console.WriteLine($" Interface_Gateway_V2_ArmbandActivation_Post 开始时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
                //Http WebRequest方式发送请求
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(Server_V2_url + "user/armbandActivation");
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Method = "POST";
                httpWebRequest.Timeout = 60000;

                // wristbandSN is always sent empty. macId falls back to an empty string when
                // SensorMac is null, so the JSON never carries a null there. receiverSN is sent as
                // it stands, even when it is null.
                string data = JsonConvert.SerializeObject(
                    new
                    {
                        userId = User.UserManager.userInfo.userId,
                        receiverSN = ArmbandUSBHelper.armbandDevices.ReceiverSN,
                        wristbandSN = string.Empty,
                        macId = ArmbandUSBHelper.armbandDevices.SensorMac != null? ArmbandUSBHelper.armbandDevices.SensorMac:string.Empty,
                        deviceId = ComUtility.MD5Encrypt(SystemInfo.GetDeviceId()),
                        softVersion = GetSoftVersion(),
                        timeZone = DateTime.Now.ToString("zzz", CultureInfo.InvariantCulture)
                    }
                    );
                byte[] bs = Encoding.UTF8.GetBytes(data);
                using (System.IO.Stream reqStream = httpWebRequest.GetRequestStream())
                {
                    reqStream.Write(bs, 0, bs.Length);
                    reqStream.Close();
                }

                //获取响应结果
                using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8);
                    JObject all = JObject.Parse(streamReader.ReadToEnd());
                    streamReader.Close();
                    try
                    {
                        //json解析
                        if (Int32.Parse(all["code"].ToString()) == 20000 && all["data"] != null && all["data"].ToString() != "{}" && all["data"].ToString() != "")
                        {
                            // The lazy creation makes sure Find below never runs on a null list.
                            if (User.UserManager.devicesActivation == null)
                            {
                                User.UserManager.devicesActivation = new List<User.DevicesActivation>();
                            }
                            // Armband records are keyed by the armband receiver serial and the
                            // fixed Armband type, not by ComUtility.RENRITRODevice as in
                            // Interface_Gateway_V2_Activation_Post.
                            User.DevicesActivation item = User.UserManager.devicesActivation.Find(a => ( a.SN == ArmbandUSBHelper.armbandDevices.ReceiverSN && a.kATDeviceType == ComUtility.RENRITRODeviceType.Armband));
                            // If no record exists for this receiver serial, a new one is added.
                            // Otherwise only its date is updated, so one record per receiver is
                            // kept.
                            if (item == null)
                            {
                                User.UserManager.devicesActivation.Add(new User.DevicesActivation()
                                {
                                    SN = ArmbandUSBHelper.armbandDevices.ReceiverSN,
                                    activationDate = Convert.ToDateTime(all["data"]["createdAt"].ToString()),
                                    kATDeviceType = ComUtility.RENRITRODeviceType.Armband,
                                });
                            }
                            else
                            {
                                // The date comes from data.createdAt. If that key is missing,
                                // ToString throws and the method returns false, possibly after the
                                // empty list has already been created.
                                item.activationDate = Convert.ToDateTime(all["data"]["createdAt"].ToString());
                            }
                            // The list is persisted only on the success path. The non-success
                            // paths return before reaching this line and leave it unsaved.
                            User.UserManager.DevicesActivationWrite();
                            return true;
                        }
                        Console.WriteLine($" Interface_Gateway_V2_ArmbandActivation_Post 结束时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("Interface_Gateway_V2_ArmbandActivation_Post err" + e.Message);
                        ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "Interface_Gateway_V2_ArmbandActivation_Post Error:\r\n" + e.ToString());
                        return false;
                    }
                }

                return false;
            }
            catch (Exception e)
            {
                Console.WriteLine("Interface_Gateway_V2_ArmbandActivation_Post err" + e.Message);
                ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "Interface_Gateway_V2_ArmbandActivation_Post Error:\r\n" + e.ToString());
                return false;
            }
        }

        /// <summary>
        /// Registers the seated vehicle receiver at user/sittingActivation. It returns true for any
        /// code 20000 reply with non-empty "data" and changes no local state.
        /// </summary>
        public static bool Interface_Gateway_V2_SittingActivation_Post()
        {
            try
            {
                Console.WriteLine($" Interface_Gateway_V2_SittingActivation_Post 开始时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
                //Http WebRequest方式发送请求
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(Server_V2_url + "user/sittingActivation");
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Method = "POST";
                httpWebRequest.Timeout = 60000;

                // The body has the same shape as the armband request, but its fields come from
                // VehicleUSBHelper.vehicleDevices. wristbandSN is again always empty, and a null
                // SensorMac becomes an empty string.
                string data = JsonConvert.SerializeObject(
                    new
                    {
                        userId = User.UserManager.userInfo.userId,
                        receiverSN = VehicleUSBHelper.vehicleDevices.ReceiverSN,
                        wristbandSN = string.Empty,
                        macId = VehicleUSBHelper.vehicleDevices.SensorMac != null ? VehicleUSBHelper.vehicleDevices.SensorMac : string.Empty,
                        deviceId = ComUtility.MD5Encrypt(SystemInfo.GetDeviceId()),
                        softVersion = GetSoftVersion(),
                        timeZone = DateTime.Now.ToString("zzz", CultureInfo.InvariantCulture)
                    }
                    );
                byte[] bs = Encoding.UTF8.GetBytes(data);
                using (System.IO.Stream reqStream = httpWebRequest.GetRequestStream())
                {
                    reqStream.Write(bs, 0, bs.Length);
                    reqStream.Close();
                }

                //获取响应结果
                using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8);
                    JObject all = JObject.Parse(streamReader.ReadToEnd());
                    streamReader.Close();
                    try
                    {
                        //json解析
                        if (Int32.Parse(all["code"].ToString()) == 20000 && all["data"] != null && all["data"].ToString() != "{}" && all["data"].ToString() != "")
                        {
                            // The contents of "data" are not inspected. Its presence alone counts
                            // as success.
                            return true;
                        }
                        Console.WriteLine($" Interface_Gateway_V2_SittingActivation_Post 结束时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("Interface_Gateway_V2_SittingActivation_Post err" + e.Message);
                        ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "Interface_Gateway_V2_SittingActivation_Post Error:\r\n" + e.ToString());
                        return false;
                    }
                }

                return false;
            }
            catch (Exception e)
            {
                Console.WriteLine("Interface_Gateway_V2_SittingActivation_Post err" + e.Message);
                ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "Interface_Gateway_V2_SittingActivation_Post Error:\r\n" + e.ToString());
                return false;
            }
        }

        /// <summary>
        /// Builds the running version as major.minor.revision from System_Info, for example 1.4.2
        /// becomes "1.4.2". It hands that string and AutoUpdateHelper.GrayVersions to
        /// AutoUpdateHelper.CompareVersions. The string returned is what the headset, armband,
        /// sitting and unlock requests send as softVersion.
        /// </summary>
        public static string GetSoftVersion()
        {
            return AutoUpdateHelper.CompareVersions(System_Info.Version_Major.ToString() + "." + System_Info.Version_Minor.ToString() + "." + System_Info.Version_Revision.ToString(), AutoUpdateHelper.GrayVersions);
        }

        /// <summary>
        /// Downloads the avatar list for the current user, replaces User.UserManager.AvatarList
        /// with it, and persists it through AvatarWrite.
        /// </summary>
        public static bool Interface_Gateway_V2_AvatarList_Get()
        {
            try
            {
                Console.WriteLine($"Interface_Gateway_V2_AvatarList_Get 开始时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");

                //Http WebRequest方式发送请求
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(Server_V2_url + "user/avatarList?userId=" + User.UserManager.userInfo?.userId + "&timeZone=" + Uri.EscapeDataString(DateTime.Now.ToString("zzz", CultureInfo.InvariantCulture)));
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Method = "GET";
                httpWebRequest.Timeout = 60000;
                httpWebRequest.UseDefaultCredentials = true;

                //获取响应结果
                HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                // The null-conditional on userInfo in the URL means a missing user record does not
                // throw. The query is sent with an empty value, as in
                // "user/avatarList?userId=&timeZone=%2B08%3A00".
                StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream());
                JObject all = JObject.Parse(streamReader.ReadToEnd());
                httpWebResponse.Close();
                streamReader.Close();

                // "data" must be a non-empty JSON array for the deserialization below to succeed.
                // An empty array passes this check, because only "{}" and "" are turned away.
                if (Int32.Parse(all["code"].ToString()) == 20000 && all["data"] != null && all["data"].ToString() != "{}" && all["data"].ToString() != "")
                {
                    // The whole list is replaced, not merged, so avatars missing from the reply
                    // disappear from the local list.
                    User.UserManager.AvatarList =JsonConvert.DeserializeObject<List<User.AvatarModel>>(all["data"].ToString());
                    // AvatarWrite runs right after the replacement, so the saved copy matches the
                    // list in memory.
                    User.UserManager.AvatarWrite();
                    return true;
                }
                Console.WriteLine($" Interface_Gateway_V2_AvatarList_Get 结束时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
                return false;
            }
            catch (Exception e)
            {
                Console.WriteLine("Interface_Gateway_V2_AvatarList_Get Error:\r\n" + e.ToString());
                ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "Interface_Gateway_V2_AvatarList_Get Error:\r\n" + e.ToString());
                return false;
            }
        }

        /// <summary>
        /// Asks the gateway to unlock the avatar avatarId. The return value says whether a valid
        /// reply was received. unlockResult, exchanged and message carry the server's verdict. On a
        /// successful unlock the user's point balance is refreshed from remainingPoints.
        /// </summary>
        public static bool Interface_Gateway_V2_UnlockAvatar_Post(int avatarId, out bool unlockResult, out bool exchanged, out string message)
        {
            // All three out parameters get failure values before the try, so every return path,
            // including both catch blocks, leaves them assigned.
            unlockResult = false;
            message = null;
            exchanged = false;
            try
            {
                unlockResult = false;
                message = null;
                Console.WriteLine($" Interface_Gateway_V2_UnlockAvatar_Post 开始时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
                //Http WebRequest方式发送请求
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(Server_V2_url + "user/unlockAvatar");
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Method = "POST";
                // The unlock call waits at most 30 seconds for the request stream and the reply.
                httpWebRequest.Timeout = 30000;

                string data = JsonConvert.SerializeObject(
                    new
                    {   
                        userId = User.UserManager.userInfo.userId,
                        avatarId = avatarId,
                        deviceId = ComUtility.MD5Encrypt(SystemInfo.GetDeviceId()),
                        softVersion = GetSoftVersion(),
                        timeZone = DateTime.Now.ToString("zzz", CultureInfo.InvariantCulture)
                    }
                    );
                byte[] bs = Encoding.UTF8.GetBytes(data);
                using (System.IO.Stream reqStream = httpWebRequest.GetRequestStream())
                {
                    reqStream.Write(bs, 0, bs.Length);
                    reqStream.Close();
                }

                //获取响应结果
                using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8);
                    JObject all = JObject.Parse(streamReader.ReadToEnd());
                    streamReader.Close();
                    try
                    {
                        //json解析
                        if (Int32.Parse(all["code"].ToString()) == 20000 && all["data"] != null && all["data"].ToString() != "{}" && all["data"].ToString() != "")
                        {
                            // unlockResult becomes true only when data.status converts to boolean
                            // true. A reply with code 20000 and status false still returns true,
                            // with unlockResult false.
                            if (all["data"]["status"] != null && Convert.ToBoolean(all["data"]["status"].ToString()))
                            {
                                unlockResult = true;
                                // The local point balance changes only on a successful unlock that
                                // reports remainingPoints. The string is converted with
                                // Convert.ToSingle, so a non-numeric value throws and the method
                                // returns false after unlockResult has already been set.
                                if (all["data"]["remainingPoints"] != null)
                                {
                                    User.UserManager.userInfo.totalPoints = Convert.ToSingle(all["data"]["remainingPoints"].ToString());
                                }
                            }
                            // A message is returned only when it is non-empty. Otherwise message
                            // stays null, which callers can test for.
                            if (all["data"]["message"] != null && all["data"]["message"].ToString().Length > 0)
                            {
                                message = all["data"]["message"].ToString();
                            }
                            // exchanged is read independently of status, so a reply can report it
                            // whether or not the unlock succeeded.
                            if (all["data"]["exchanged"] != null && all["data"]["exchanged"].ToString().Length > 0)
                            {
                                exchanged = Convert.ToBoolean(all["data"]["exchanged"].ToString());
                            }
                            // True here means a well-formed reply arrived. Callers must look at
                            // unlockResult to learn whether the avatar was actually unlocked.
                            return true;
                        }
                        Console.WriteLine($" Interface_Gateway_V2_UnlockAvatar_Post 结束时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("Interface_Gateway_V2_UnlockAvatar_Post err" + e.Message);
                        ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "Interface_Gateway_V2_UnlockAvatar_Post Error:\r\n" + e.ToString());
                        return false;
                    }
                }

                return false;
            }
            catch (Exception e)
            {
                Console.WriteLine("Interface_Gateway_V2_UnlockAvatar_Post err" + e.Message);
                ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "Interface_Gateway_V2_UnlockAvatar_Post Error:\r\n" + e.ToString());
                return false;
            }
        }

        /// <summary>
        /// Refreshes User.UserManager.userInfo.totalPoints from user/points for a logged-in user.
        /// Returns true only when a non-empty totalPoints value was received and stored.
        /// </summary>
        public static bool Interface_Gateway_V2_Points_Get()
        {
            try
            {
                // Without a user record, or when IsLogin is false, no request is made and the
                // method returns false at once.
                if(User.UserManager.userInfo != null && User.UserManager.userInfo.IsLogin)
                {
                    Console.WriteLine($"Interface_Gateway_V2_Points_Get 开始时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");

                    //Http WebRequest方式发送请求
                    HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(Server_V2_url + "user/points?userId=" + User.UserManager.userInfo?.userId);
                    // Unlike the other GET calls, this query carries no time zone, only the user
                    // id.
                    httpWebRequest.ContentType = "application/json";
                    httpWebRequest.Method = "GET";
                    httpWebRequest.Timeout = 60000;
                    httpWebRequest.UseDefaultCredentials = true;

                    //获取响应结果
                    HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                    StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream());
                    JObject all = JObject.Parse(streamReader.ReadToEnd());
                    httpWebResponse.Close();
                    streamReader.Close();

                    // Each part of the path data.totalPoints is checked before conversion. A JSON
                    // null prints as "", so the length test turns it away too.
                    if (Int32.Parse(all["code"].ToString()) == 20000 && all["data"] != null && all["data"].ToString() != "{}" && all["data"].ToString() != "" && all["data"]["totalPoints"] != null && all["data"]["totalPoints"].ToString().Length > 0)
                    {
                        // The JToken is passed to Convert.ToSingle directly. A JValue implements
                        // IConvertible, so both a numeric 120 and a string "120" become 120f.
                        User.UserManager.userInfo.totalPoints = Convert.ToSingle(all["data"]["totalPoints"]);
                        return true;
                    }
                    Console.WriteLine($" Interface_Gateway_V2_Points_Get 结束时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
                }

                // Reached when the user is not logged in or the reply lacked points. In both cases
                // totalPoints keeps its previous value.
                return false;
            }
            catch (Exception e)
            {
                Console.WriteLine("Interface_Gateway_V2_Points_Get Error:\r\n" + e.ToString());
                ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "Interface_Gateway_V2_Points_Get Error:\r\n" + e.ToString());
                return false;
            }
        }
        #endregion
    }
}
