/*
 * Wraps HTTP endpoints for titles, game statistics and collections, email rules, country and shoe
 * size lists, and account registration as static methods that report success as a bool, fill out
 * parameters, or only log. Every method builds an HttpWebRequest from one of the shared base URLs,
 * sends a UTF-8 JSON body when it posts, reads the whole reply into a string, parses it with
 * Newtonsoft into a JObject and compares its code field with 20000 before touching data. Accepted
 * data is copied into static holders such as KATerTitleManager, Games, UserManager or RegexHelper,
 * and most of these assignments are followed by a matching write call. Exceptions are caught
 * inside each method, logged to the console or Gateway_Log, and turned into false or default
 * outputs. Interface_Gateway_V2_Register_Post sends whatever shared cookieContainer the latest
 * Interface_Gateway_V2_SendMail_Post created, so the two calls share state through that field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using PrisaVik;
using System.Net;
using System.Text;
using RENRITRO_Helper;
using IxviLio.User;

namespace IxviLio
{
    /// <summary>
    /// 本地网关接口
    /// </summary>
    public partial class Web_Service_Api
    {
        #region 请求称号列表 
        /// <summary>
        /// 请求称号列表
        /// </summary>
        public static bool Interface_Level_Lists_Get()
        {
            // Any failure inside ends in the catch and yields false: a timeout, an error HTTP
            // status (GetResponse raises a WebException for it), a body that is not a JSON object,
            // a missing code field (null dereference) or a non-numeric code (FormatException from
            // Int32.Parse).
            try
            {
                Console.WriteLine(" Interface_Level_Lists_Get   开始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                // The endpoint is the level base URL plus lists; the 30000 ms timeout gives
                // GetResponse 30 seconds before it throws.
                System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(Web_Interface_Level_url + "lists");
                request.ContentType = "application/json";
                request.Method = "GET";
                request.Timeout = 30000;
                request.UseDefaultCredentials = true;

                System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse();
                System.IO.StreamReader sr = new System.IO.StreamReader(response.GetResponseStream());
                // The whole body is read into one string before parsing, so the reply must be a
                // JSON object at the top level; a top-level array would make JObject.Parse throw
                // and the method return false.
                var resss = Newtonsoft.Json.Linq.JObject.Parse(sr.ReadToEnd());

                response.Close();
                sr.Close();
                // Only a code of 20000 goes on; any other value returns false and leaves the
                // cached title list and its written copy unchanged.
                if (Int32.Parse(resss["code"].ToString()) == 20000)
                {
                    // This tests that the data key exists, since the JObject indexer gives null
                    // for an absent key.
                    if (resss["data"] != null)
                    {
                        // The list is assigned before KATerTitleListWrite is called, so the write
                        // works on the freshly fetched titles; if deserialization throws, the
                        // assignment never happens and the previous list stays in place.
                        KATerTitleManager.kATerTitleModel = Newtonsoft.Json.JsonConvert.DeserializeObject<List<KATerTitleModel>>(resss["data"].ToString());
                        Configs.KATerTitleListWrite();
                        Console.WriteLine(" Interface_Level_Lists_Get   结束时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        return true;
                    }
                    else
                    {
                        // Code matched but the reply had no data key, so false is returned without
                        // touching the stored list.
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // The null-conditional call skips logging when Gateway_Log is null, and false is
                // returned either way.
                ComUtility.Gateway_Log?.WriteLog(LogFile.Server_Error_Log, "Interface_Level_Lists_Get err " + ex.ToString());
                return false;
            }
        }
        #endregion

        #region 称号设置
        /// <summary>
        /// 称号设置
        /// </summary>
        /// <param name="levelId"></param>
        /// <param name="isChecked"></param>
        /// <param name="msg"></param>
        public static bool Interface_Level_SetAppellative(int levelId, bool isChecked, ref string msg)
        {
            // Sends the choice to show or hide the title with the given levelId: isChecked becomes
            // the show field and UserManager.userInfo.userId the userId, so userInfo must be set
            // before the call or the null dereference lands in the outer catch and false comes
            // back.
            try
            {
                Console.WriteLine(" Interface_Level_SetAppellative   开始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(Web_Interface_Level_url + "setAppellative");
                request.ContentType = "application/json";
                request.Method = "POST";
                // A 60 second timeout applies both to opening the request stream and to waiting
                // for the reply; this request does not set UseDefaultCredentials, unlike the GET
                // calls.
                request.Timeout = 60000;
                
                #region 加密
                // Property names come straight from the anonymous object, giving a body such as
                // {"userId":"...","levelId":3,"show":true}.
                string paraUrlCoded = Newtonsoft.Json.JsonConvert.SerializeObject(new
                {
                    userId = UserManager.userInfo.userId,
                    levelId = levelId,
                    show = isChecked
                });

                byte[] payload;
                // The JSON text is turned into UTF-8 bytes and written to the request stream,
                // which must happen before GetResponse sends the POST.
                payload = System.Text.Encoding.UTF8.GetBytes(paraUrlCoded);

                using (System.IO.Stream writer = request.GetRequestStream())
                {
                    writer.Write(payload, 0, payload.Length);
                    writer.Close();
                }
                #endregion

                #region 返回
                // The using block disposes the response; JObject.Parse runs before the inner try,
                // so invalid JSON reaches the outer catch, while the inner try covers reading
                // code, msg and data.
                using (System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse())
                {
                    System.IO.StreamReader sr = new System.IO.StreamReader(response.GetResponseStream(), Encoding.UTF8);
                    var resss = Newtonsoft.Json.Linq.JObject.Parse(sr.ReadToEnd());
                    sr.Close();
                    try
                    {
                        if (Int32.Parse(resss["code"].ToString()) == 20000)
                        {
                            // msg is assigned as soon as the code matches, before data is checked,
                            // so the caller receives the server text whether the method then
                            // returns true or false; a missing msg key throws and leaves msg as it
                            // was.
                            msg = resss["msg"].ToString();
                            // A JSON boolean true prints as True through JToken.ToString and a
                            // string "true" prints as is, so lowercasing makes both match; false,
                            // 0 or any other text returns false, and a missing data key throws
                            // into the catch below.
                            if (resss["data"].ToString().ToLower() == "true")
                            {
                                // Moves the stored fetch time of the worn title one day into the
                                // past instead of fetching it again here;
                                // Interface_Level_GetAppellative_Get is the method that sets this
                                // time back to now after a successful fetch.
                                KATerTitleManager.getCurrentKATerTitleTime = DateTime.Now.AddDays(-1);
                                Configs.CurrentKATerTitleListWrite();
                                Console.WriteLine(" Interface_Level_SetAppellative  结束时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                                return true;
                            }
                            else
                            {
                                // data was present but not true: msg still holds the server text,
                                // and the fetch time and written copy are left alone.
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when code, msg or data cannot be read from a reply that did
                        // parse, for example a missing key or a non-numeric code.
                        ComUtility.Gateway_Log.WriteLog(LogFile.Server_Error_Log, "Interface_Level_SetAppellative:\r\n" + ex.ToString());
                        return false;
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Network errors, timeouts, error HTTP statuses, parse failures of the body or a
                // null UserManager.userInfo while building the payload all end here.
                ComUtility.Gateway_Log.WriteLog(LogFile.Server_Error_Log, "Interface_Level_SetAppellative:\r\n" + ex.ToString());
                return false;
            }
        }
        #endregion

        #region 获取佩戴称号
        /// <summary>
        /// 获取佩戴称号
        /// </summary>
        public static bool Interface_Level_GetAppellative_Get()
        {
            try
            {
                Console.WriteLine(" Interface_Level_GetAppellative_Get   开始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                // The current user's id is appended to the query string, so UserManager.userInfo
                // must be non-null here or the outer catch returns false.
                System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(Web_Interface_Level_url + "getAppellative?userId="+ UserManager.userInfo.userId);
                request.ContentType = "application/json";
                request.Method = "GET";
                request.Timeout = 30000;
                request.UseDefaultCredentials = true;

                System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse();
                System.IO.StreamReader sr = new System.IO.StreamReader(response.GetResponseStream());
                var resss = Newtonsoft.Json.Linq.JObject.Parse(sr.ReadToEnd());

                response.Close();
                sr.Close();
                // Any code other than 20000 returns false without touching the worn title or its
                // fetch time.
                if (Int32.Parse(resss["code"].ToString()) == 20000)
                {
                    if(resss["data"] != null)
                    {
                        // With data present the worn title is replaced, then written through
                        // CurrentKATerTitleListWrite, then the fetch time is set to now, in that
                        // order, so the time only advances after the write returns.
                        KATerTitleManager.currentKATerTitleModel = Newtonsoft.Json.JsonConvert.DeserializeObject<KATerTitleModel>(resss["data"].ToString());
                        Configs.CurrentKATerTitleListWrite();
                        KATerTitleManager.getCurrentKATerTitleTime = DateTime.Now;
                    }
                    else
                    {
                        // An absent data key resets the worn title to a new empty model but skips
                        // both the write and the time update, and the method still returns true.
                        KATerTitleManager.currentKATerTitleModel = new KATerTitleModel();
                    }
                    Console.WriteLine(" Interface_Level_GetAppellative_Get   结束时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // As in the list call, logging is skipped when Gateway_Log is null.
                ComUtility.Gateway_Log?.WriteLog(LogFile.Server_Error_Log, "Interface_Level_GetAppellative_Get err " + ex.ToString());
                return false;
            }
        }
        #endregion

        #region 游戏数据统计
        /// <summary>
        /// 游戏数据统计
        /// </summary>
        public static bool Interface_Game_Statistics_Get()
        {
            try
            {
                Console.WriteLine(" Interface_Game_Statistics_Get   开始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                // The device id passes through ComUtility.MD5Encrypt before going into the query,
                // the same form the posting methods below send as deviceId or HWID;
                // UserManager.userInfo must be non-null for the userId part.
                System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(Web_Interface_Game_url + "statistics?deviceId="+ ComUtility.MD5Encrypt(SystemInfo.GetDeviceId()) + "&userId=" + UserManager.userInfo.userId);
                request.ContentType = "application/json";
                request.Method = "GET";
                request.Timeout = 30000;
                request.UseDefaultCredentials = true;

                System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse();
                System.IO.StreamReader sr = new System.IO.StreamReader(response.GetResponseStream());
                var resss = Newtonsoft.Json.Linq.JObject.Parse(sr.ReadToEnd());

                response.Close();
                sr.Close();
                if (Int32.Parse(resss["code"].ToString()) == 20000)
                {
                    // Either branch stores a model: present data replaces Games.statisticsModel
                    // with the deserialized one, an absent key stores a new empty StatisticsModel
                    // instead of keeping the old one.
                    if (resss["data"] != null)
                    {
                        Games.statisticsModel = Newtonsoft.Json.JsonConvert.DeserializeObject<StatisticsModel>(resss["data"]?.ToString());
                    }
                    else
                    {
                        Games.statisticsModel = new StatisticsModel();
                    }
                    
                    // The write and the timestamp run after both branches, so even an empty result
                    // is written and recorded as a fresh fetch in get_Game_Statistics_Time.
                    Configs.GameStatisticsWrite();
                    Console.WriteLine("Interface_Game_Statistics_Get   结束时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    GetApiInfoManager.get_Game_Statistics_Time = DateTime.Now;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                ComUtility.Gateway_Log?.WriteLog(LogFile.Server_Error_Log, "Interface_Game_Statistics_Get err " + ex.ToString());
                return false;
            }
        }
        #endregion

        #region 获取UEVR游戏
        /// <summary>
        /// 获取UEVR游戏
        /// </summary>
        public static bool Interface_Game_GetUevrLists_Get()
        {
            try
            {
                Console.WriteLine(" Interface_Gateway_GetUevrLists_Get  开始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                // Fetches the UEVR game list with a 60 second timeout; the return value depends
                // only on the code field being 20000.
                System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(Web_Interface_Game_url + "getUevrLists");
                request.ContentType = "application/json";
                request.Method = "GET";
                request.Timeout = 60000;
                request.UseDefaultCredentials = true;

                System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse();
                System.IO.StreamReader sr = new System.IO.StreamReader(response.GetResponseStream());
                var jObj = Newtonsoft.Json.Linq.JObject.Parse(sr.ReadToEnd());

                response.Close();
                sr.Close();
                if (Int32.Parse(jObj["code"].ToString()) == 20000)
                {
                    Console.WriteLine(" Interface_Gateway_GetUevrLists_Get  结束时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                ComUtility.Gateway_Log?.WriteLog(LogFile.Server_Error_Log, "Interface_Gateway_GetUevrLists_Get err " + ex.ToString());
                return false;
            }
        }
        #endregion

        #region 获取推荐配置
        /// <summary>
        /// 获取推荐配置
        /// </summary>
        public static bool Interface_Gateway_RecommendedConfiguration_Get()
        {
            try
            {
                Console.WriteLine(" Interface_Gateway_RecommendedConfiguration_Get  开始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                // Uses the general Web_Interface_url base rather than the game base; as with the
                // list call above, true rests on the code field alone.
                System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(Web_Interface_url + "recommendedConfiguration");
                request.ContentType = "application/json";
                request.Method = "GET";
                request.Timeout = 60000;
                request.UseDefaultCredentials = true;

                System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse();
                System.IO.StreamReader sr = new System.IO.StreamReader(response.GetResponseStream());
                var jObj = Newtonsoft.Json.Linq.JObject.Parse(sr.ReadToEnd());

                response.Close();
                sr.Close();
                if (Int32.Parse(jObj["code"].ToString()) == 20000)
                {
                    Console.WriteLine(" Interface_Gateway_RecommendedConfiguration_Get  结束时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                ComUtility.Gateway_Log?.WriteLog(LogFile.Server_Error_Log, "Interface_Gateway_RecommendedConfiguration_Get err " + ex.ToString());
                return false;
            }
        }
        #endregion

        #region 请求收藏游戏列表
        /// <summary>
        /// 请求收藏游戏列表
        /// </summary>
        public static bool Interface_Game_GameCollectionStatistics_Get()
        {
            try
            {
                Console.WriteLine(" Interface_Game_GameCollectionStatistics_Get  开始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                // Sends no user or device id in the URL; success again depends only on the code
                // field.
                System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(Web_Interface_Game_url + "gameCollectionStatistics");
                request.ContentType = "application/json";
                request.Method = "GET";
                request.Timeout = 60000;
                request.UseDefaultCredentials = true;

                System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse();
                System.IO.StreamReader sr = new System.IO.StreamReader(response.GetResponseStream());
                var jObj = Newtonsoft.Json.Linq.JObject.Parse(sr.ReadToEnd());

                response.Close();
                sr.Close();
                if (Int32.Parse(jObj["code"].ToString()) == 20000)
                {
                    Console.WriteLine(" Interface_Game_GameCollectionStatistics_Get  结束时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                ComUtility.Gateway_Log?.WriteLog(LogFile.Server_Error_Log, "Interface_Game_GameCollectionStatistics_Get err " + ex.ToString());
                return false;
            }
        }
        #endregion

        #region 游戏添加/取消收藏
        /// <summary>
        /// 游戏添加/取消收藏
        /// </summary>
        public static bool Interface_Game_UevrCollection_Post(string gameId,int collectionStatus)
        {
            // gameId and collectionStatus are forwarded exactly as given; the method applies no
            // check to either value before sending them.
            try
            {
                Console.WriteLine(" Interface_Game_UevrCollection_Post   开始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(Web_Interface_Game_url + "uevrCollection");
                request.ContentType = "application/json";
                request.Method = "POST";
                // A 10 second timeout, shorter than the other calls, covers both writing the body
                // and waiting for the reply.
                request.Timeout = 10000;

                // userId stays string.Empty unless userInfo exists, its userId has at least one
                // character and IsLogin is true; in the other cases the body carries that empty
                // userId next to the hashed device id.
                string userId = string.Empty;
                if (UserManager.userInfo != null)
                {
                    // With a null userId the ?. yields a null length, and null > 0 is false, so
                    // null and empty ids are treated alike.
                    if (UserManager.userInfo.userId?.Length > 0 && UserManager.userInfo.IsLogin)
                    {
                        userId = UserManager.userInfo.userId;
                    }
                }

                #region 加密
                string paraUrlCoded = Newtonsoft.Json.JsonConvert.SerializeObject(new
                {
                    userId = userId,
                    deviceId = ComUtility.MD5Encrypt(SystemInfo.GetDeviceId()),
                    gameId = gameId,
                    collectionStatus = collectionStatus
                });

                byte[] payload;
                payload = System.Text.Encoding.UTF8.GetBytes(paraUrlCoded);

                using (System.IO.Stream writer = request.GetRequestStream())
                {
                    writer.Write(payload, 0, payload.Length);
                    writer.Close();
                }
                #endregion

                #region 返回
                using (System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse())
                {
                    System.IO.StreamReader sr = new System.IO.StreamReader(response.GetResponseStream(),Encoding.UTF8);
                    var resss = Newtonsoft.Json.Linq.JObject.Parse(sr.ReadToEnd());
                    sr.Close();
                    try
                    {
                          // Both parts must hold: code 20000 and a data value that lowercases to
                          // true; && stops before data is read when the code does not match, so a
                          // missing data key only throws after a matching code.
                          if (Int32.Parse(resss["code"].ToString()) == 20000 && resss["data"].ToString().ToLower()=="true")
                            {
                                Console.WriteLine(" Interface_Game_UevrCollection_Post  结束时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                                return true;
                            }
                          else
                           {
                                return false;
                           }
                        
                    }
                    catch (Exception ex)
                    {
                        // Failures reading code or data from a parsed reply are logged here and
                        // give false.
                        ComUtility.Gateway_Log.WriteLog(LogFile.Server_Error_Log, "Interface_Game_UevrCollection_Post:\r\n" + ex.ToString());
                        return false;
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                ComUtility.Gateway_Log.WriteLog(LogFile.Server_Error_Log, "Interface_Game_UevrCollection_Post:\r\n" + ex.ToString());
                return false;
            }
        }
        #endregion

        #region 请求用户收藏游戏列表
        /// <summary>
        /// 请求用户收藏游戏列表
        /// </summary>
        public static bool Interface_User_Collections_Get()
        {
            try
            {
                Console.WriteLine(" Interface_User_Collections_Get  开始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                // Same rule for the user id as in the collection post: without a logged-in user
                // holding a non-empty id the query becomes collections?userId=&deviceId=<hash>.
                string userId = string.Empty;
                if (UserManager.userInfo != null)
                {
                    if (UserManager.userInfo.userId?.Length > 0 && UserManager.userInfo.IsLogin)
                    {
                        userId = UserManager.userInfo.userId;
                    }
                }

                // userId and the hashed device id both go into the query string of the user base
                // URL; no body is sent.
                System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(Web_Interface_User_url + "collections?userId="+ userId+ "&deviceId=" + ComUtility.MD5Encrypt(SystemInfo.GetDeviceId()));
                request.ContentType = "application/json";
                request.Method = "GET";
                request.Timeout = 60000;
                request.UseDefaultCredentials = true;

                System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse();
                System.IO.StreamReader sr = new System.IO.StreamReader(response.GetResponseStream());
                var jObj = Newtonsoft.Json.Linq.JObject.Parse(sr.ReadToEnd());

                response.Close();
                sr.Close();
                // As with the other list requests, the return value depends only on the code
                // field.
                if (Int32.Parse(jObj["code"].ToString()) == 20000)
                {
                    Console.WriteLine(" Interface_User_Collections_Get  结束时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                ComUtility.Gateway_Log?.WriteLog(LogFile.Server_Error_Log, "Interface_User_Collections_Get err " + ex.ToString());
                return false;
            }
        }
        #endregion

        #region 客户端邮箱验证配置
        /// <summary>
        /// 客户端邮箱验证配置
        /// </summary>
        public static bool Interface_Gateway_EmailValidationConfig()
        {
            // The URL is assembled before the try from the general base plus
            // emailValidationConfig.
            string url = Web_Interface_url + "emailValidationConfig";

            try
            {
                Console.WriteLine(" Interface_Gateway_EmailValidationConfig  开始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url);
                request.ContentType = "application/json";
                request.Method = "GET";
                request.Timeout = 60000;
                request.UseDefaultCredentials = true;

                System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse();
                System.IO.StreamReader sr = new System.IO.StreamReader(response.GetResponseStream());
                var jObj = Newtonsoft.Json.Linq.JObject.Parse(sr.ReadToEnd());

                response.Close();
                sr.Close();
                if (Int32.Parse(jObj["code"].ToString()) == 20000)
                {
                    Console.WriteLine(" Interface_Gateway_EmailValidationConfig  结束时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    // Only a present data object with a ruleValue key overwrites
                    // RegexHelper.EmailValidationStr; otherwise the previous pattern stays and the
                    // method still returns true. If data is a plain value instead of an object,
                    // reading ruleValue from it throws and the method returns false.
                    if (jObj["data"] != null)
                    {
                        if(jObj["data"]["ruleValue"] != null)
                        {
                            // The rule text is stored as received; no attempt is made here to
                            // compile it as a regular expression.
                            RegexHelper.EmailValidationStr = jObj["data"]["ruleValue"].ToString();
                        }
                        
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Errors here are written only to the console, not to Gateway_Log.
                Console.WriteLine(ex.ToString());
                return false;
            }
        }
        #endregion

        #region 游戏模式收藏数据上报
        /// <summary>
        /// 游戏模式收藏数据上报
        /// </summary>
        public static bool Interface_GameModeDataUpload_Post(string gameId,string sn, int buttonType)
        {
            try
            {
                // Reports a game mode action: gameId, sn and buttonType go out unchanged together
                // with the logged user's id, the hashed device id and ComUtility.RENRITRODevice
                // cast to int.
                Console.WriteLine(" Interface_GameModeDataUpload_Post 开始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(Web_Interface_url + "gameModeDataUpload");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = 60000;

                string userId = string.Empty;
                #region 加密
                // UserManager.userInfo is read directly here, without the login check of the
                // collection post, so it must be non-null; mode_page_time uses the invariant
                // culture so the digits and separators do not change with the system locale, and
                // timezone uses the zzz pattern, giving the local UTC offset such as +08:00 or
                // -05:00.
                string paraUrlCoded = Newtonsoft.Json.JsonConvert.SerializeObject(new
                {
                    gameId = gameId,
                    userId = UserManager.userInfo.userId,
                    deviceId = ComUtility.MD5Encrypt(SystemInfo.GetDeviceId()),
                    deviceType = (int)ComUtility.RENRITRODevice,
                    sn = sn,
                    buttonType = buttonType,
                    mode_page_time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss",System.Globalization.CultureInfo.InvariantCulture),
                    timezone = DateTime.Now.ToString("zzz", System.Globalization.CultureInfo.InvariantCulture),
                    fps = userId,
                });

                byte[] payload;
                payload = System.Text.Encoding.UTF8.GetBytes(paraUrlCoded);

                using (System.IO.Stream writer = request.GetRequestStream())
                {
                    writer.Write(payload, 0, payload.Length);
                    writer.Close();
                }
                #endregion

                #region 返回
                using (System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse())
                {
                    System.IO.StreamReader sr = new System.IO.StreamReader(response.GetResponseStream(), Encoding.UTF8);
                    var resss = Newtonsoft.Json.Linq.JObject.Parse(sr.ReadToEnd());
                    sr.Close();
                    try
                    {
                        // Any code other than 20000 gives false; there is no data field to check
                        // for this call.
                        if (Int32.Parse(resss["code"].ToString()) == 20000)
                        {
                            Console.WriteLine(" Interface_GameModeDataUpload_Post 结束时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                            return true;
                        }
                        else
                        {
                            return false;
                        }

                    }
                    catch (Exception ex)
                    {
                        ComUtility.Gateway_Log.WriteLog(LogFile.Server_Error_Log, "Interface_GameModeDataUpload_Post err:\r\n" + ex.ToString());
                        return false;
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                ComUtility.Gateway_Log.WriteLog(LogFile.Server_Error_Log, "Interface_GameModeDataUpload_Post err:\r\n" + ex.ToString());
                return false;
            }
        }
        #endregion

        #region 地区清单数据获取
        /// <summary>
        /// 地区清单数据获取
        /// </summary>
        public static void Interface_Gateway_V2_CountryList_Get()
        {
            // Returns nothing, so callers cannot see whether the lists were refreshed; every
            // exception is written to both the console and Gateway_Log.
            try
            {
                Console.WriteLine(" Interface_Gateway_CountryList_Get 开始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                // Uses the V2 server base with the user/countryList path and a 60 second timeout.
                System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(Server_V2_url + "user/countryList");
                request.ContentType = "application/json";
                request.Method = "GET";
                request.Timeout = 60000;
                request.UseDefaultCredentials = true;

                System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse();
                System.IO.StreamReader sr = new System.IO.StreamReader(response.GetResponseStream());
                var jObj = Newtonsoft.Json.Linq.JObject.Parse(sr.ReadToEnd());

                response.Close();
                sr.Close();
                if (Int32.Parse(jObj["code"].ToString()) == 20000)
                {
                    // Data must exist and its text must be neither {} nor empty; an empty JSON
                    // array prints as [] and still passes, replacing the list with an empty one.
                    if (jObj["data"] != null && jObj["data"].ToString() != "{}" && jObj["data"].ToString() != "")
                    {
                        UserManager.CountryListModel = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CountryModel>>(jObj["data"].ToString());
                        // Blocks the calling thread for one second between storing the list and
                        // calling CountryWrite, so the caller waits at least that long on this
                        // path.
                        System.Threading.Thread.Sleep(1000);
                        UserManager.CountryWrite();
                    }
                }
                // The end line is printed even when the code did not match or the data check
                // failed.
                Console.WriteLine(" Interface_Gateway_CountryList_Get 结束时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            catch (Exception ex)
            {
                Console.WriteLine("Interface_Gateway_CountryList_Get Error:\r\n" + ex.ToString());
                ComUtility.Gateway_Log.WriteLog(LogFile.Server_Error_Log, "Interface_Gateway_CountryList_Get Error:\r\n" + ex.ToString());
            }

        }
        #endregion

        #region 鞋码列表数据获取
        /// <summary>
        /// 鞋码列表数据获取
        /// </summary>
        public static void Interface_Gateway_V2_ShoeSizeList_Get()
        {
            try
            {
                Console.WriteLine("Interface_Gateway_V2_ShoeSizeList_Get 开始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(Server_V2_url + "user/shoeSizeList");
                request.ContentType = "application/json";
                request.Method = "GET";
                request.Timeout = 60000;
                request.UseDefaultCredentials = true;

                System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse();
                System.IO.StreamReader sr = new System.IO.StreamReader(response.GetResponseStream());
                var jObj = Newtonsoft.Json.Linq.JObject.Parse(sr.ReadToEnd());

                response.Close();
                sr.Close();
                if (Int32.Parse(jObj["code"].ToString()) == 20000)
                {
                    // Same data test as the country list, but the list is written at once, without
                    // the one second pause.
                    if (jObj["data"] != null && jObj["data"].ToString() != "{}" && jObj["data"].ToString() != "")
                    {
                        UserManager.ShoeSizeModelList = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ShoeSizeModel>>(jObj["data"].ToString());
                        UserManager.ShoeSizeListWrite();
                    }
                }
                Console.WriteLine(" Interface_Gateway_V2_ShoeSizeList_Get 结束时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            catch (Exception ex)
            {
                Console.WriteLine("Interface_Gateway_V2_ShoeSizeList_Get Error:\r\n" + ex.ToString());
                ComUtility.Gateway_Log.WriteLog(LogFile.Server_Error_Log, "Interface_Gateway_V2_ShoeSizeList_Get Error:\r\n" + ex.ToString());
            }

        }
        #endregion

        #region 获取验证码
        /// <summary>
        /// 获取验证码
        /// </summary>
        /// <param name="email"></param>
        /// <param name="code"></param>
        /// <param name="interfaceResult"></param>
        public static bool Interface_Gateway_V2_SendMail_Post(string email, out string code, out bool interfaceResult)
        {
            // Both out parameters get defaults first because C# requires them to be assigned on
            // every exit, including the catch paths below.
            code = string.Empty;
            interfaceResult = false;
            try
            {
                Console.WriteLine(" Interface_Gateway_V2_SendMail_Post 开始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff"));
                System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(Server_V2_url + "user/sendMail");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = 30000;
                // A new CookieContainer replaces the shared static field on each call and is
                // attached to this request, so cookies set on the reply are kept in it;
                // Interface_Gateway_V2_Register_Post attaches the same field, tying a registration
                // to the latest mail request.
                cookieContainer = new System.Net.CookieContainer();
                request.CookieContainer = cookieContainer;

                #region 加密
                // The body holds only the address, e.g. {"email":"..."}.
                string paraUrlCoded = Newtonsoft.Json.JsonConvert.SerializeObject(new
                {
                    email = email,
                });

                byte[] payload;
                payload = System.Text.Encoding.UTF8.GetBytes(paraUrlCoded);

                using (System.IO.Stream writer = request.GetRequestStream())
                {
                    writer.Write(payload, 0, payload.Length);
                    writer.Close();
                }
                #endregion

                #region 返回
                using (System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse())
                {
                    System.IO.StreamReader sr = new System.IO.StreamReader(response.GetResponseStream(), Encoding.UTF8);
                    var resss = Newtonsoft.Json.Linq.JObject.Parse(sr.ReadToEnd());
                    sr.Close();
                    try
                    {
                        // The return value and interfaceResult mean different things: true only
                        // says the code was 20000, while interfaceResult says whether data.code
                        // could be read into code.
                        if (Int32.Parse(resss["code"].ToString()) == 20000)
                        {
                            try
                            {
                                // A missing data or data.code key throws here and is caught just
                                // below, leaving code empty and interfaceResult false while the
                                // method still returns true.
                                code = resss["data"]["code"].ToString();
                                interfaceResult = true;
                            }
                            catch (Exception)
                            { 
                                interfaceResult = false; 
                            }
                            Console.WriteLine(" Interface_Gateway_V2_SendMail_Post 结束时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff"));
                            return true;
                        }
                    }
                    catch (Exception)
                    {
                        // A reply that parsed but has a missing or non-numeric code field ends
                        // here with false.
                        code = string.Empty;
                        return false;
                    }
                }
                // Reached when the code was not 20000: code is reset to empty and false is
                // returned, with interfaceResult still false.
                code = string.Empty;
                return false;
                #endregion
            }
            catch (Exception ex)
            {
                Console.WriteLine(" Interface_Gateway_V2_SendMail_Post err " + ex.Message);
                ComUtility.Gateway_Log.WriteLog(LogFile.Server_Error_Log, "Interface_Gateway_V2_SendMail_Post Error:\r\n" + ex.ToString());
                code = string.Empty;
                return false;
            }
        }
        #endregion

        #region 注册请求
        /// <summary>
        /// 注册请求
        /// </summary>
        /// <param name="userInfo"></param>
        /// <param name="code"></param>
        /// <param name="err_msg"></param>
        public static bool Interface_Gateway_V2_Register_Post(UserInfoModel2 userInfo,out int code,out string err_msg)
        {
            // code and err_msg are assigned on every path: -1 with SystemInfo.ConnectionFailure
            // marks a transport, parsing or non-matching reply, while the server's own data.code
            // and data.err_msg come back only together with true.
            try
            {
                Console.WriteLine(" Interface_Gateway_V2_Register_Post 开始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(Server_V2_url + "user/register");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = 30000;

                // Reuses the container created by the latest Interface_Gateway_V2_SendMail_Post,
                // so cookies from the mail step travel with this request.
                request.CookieContainer = cookieContainer;

                #region 加密
                // The password passes through ComUtility.MD5Encrypt before serialization, so its
                // plain text is not part of the JSON body; HWID is the same hashed device id sent
                // as deviceId elsewhere, and timezone is the local offset in zzz form such as
                // +08:00.
                string paraUrlCoded = Newtonsoft.Json.JsonConvert.SerializeObject(new
                {
                    userName = userInfo.userName,
                    email = userInfo.email,
                    password = ComUtility.MD5Encrypt(userInfo.password),
                    gender = userInfo.gender,
                    avatar = userInfo.avatar,
                    country = userInfo.country,
                    height = userInfo.height,
                    weight = userInfo.weight,
                    shoeSize = userInfo.shoeSize,
                    timezone = DateTime.Now.ToString("zzz", System.Globalization.CultureInfo.InvariantCulture),
                    HWID = ComUtility.MD5Encrypt(SystemInfo.GetDeviceId()),
                    waistline = userInfo.waistline,
                    birthday = userInfo.birthday,
                    unitType = userInfo.unitType,
                });

                byte[] payload;
                payload = System.Text.Encoding.UTF8.GetBytes(paraUrlCoded);

                using (System.IO.Stream writer = request.GetRequestStream())
                {
                    writer.Write(payload, 0, payload.Length);
                    writer.Close();
                }
                #endregion

                #region 返回
                using (System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse())
                {
                    System.IO.StreamReader sr = new System.IO.StreamReader(response.GetResponseStream(),Encoding.UTF8);
                    var resss = Newtonsoft.Json.Linq.JObject.Parse(sr.ReadToEnd());
                    sr.Close();
                    try
                    {
                        if (Int32.Parse(resss["code"].ToString()) == 20000)
                        {
                            Console.WriteLine(" Interface_Gateway_V2_Register_Post 结束时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                            // Convert.ToInt32 accepts a JSON number or numeric string; a missing
                            // data.code gives a null token, which Convert.ToInt32 turns into 0,
                            // while a missing data object or a missing err_msg throws and the
                            // catch below sets -1.
                            code = Convert.ToInt32(resss["data"]["code"]);
                            err_msg = resss["data"]["err_msg"].ToString();
                            return true;
                        }
                    }
                    catch (Exception)
                    {
                        code = -1;
                        err_msg = SystemInfo.ConnectionFailure;
                        return false;
                    }
                }
                // Falls through to here when the code was not 20000.
                code = -1;
                err_msg = SystemInfo.ConnectionFailure;
                return false;
                #endregion
            }
            catch (Exception ex)
            {
                // Network errors, timeouts, error HTTP statuses, invalid JSON or a null userInfo
                // argument all end here with -1 and SystemInfo.ConnectionFailure.
                Console.WriteLine("Interface_Gateway_V2_Register_Post err" + ex.Message);
                ComUtility.Gateway_Log.WriteLog(LogFile.Server_Error_Log, "Interface_Gateway_V2_Register_Post Error:\r\n" + ex.ToString());
                code = -1;
                err_msg = SystemInfo.ConnectionFailure;
                return false;
            }
        }
        #endregion
    }
}
