using ICSharpCode.SharpZipLib.Zip;
using IxviLio.User;
using RENRITRO_Helper;
using PrisaVik;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;

namespace IxviLio
{
    public partial class Web_Service_Api
    {
        /// <summary>
        /// 灰度反馈接口
        /// </summary>
        /// <param name="sn">设备SN号</param>
        /// <param name="softVersion">软件版本</param>
        /// <returns></returns>
        public static bool Interface_Gateway_Grayscale_Feedback__Post(string sn, string softVersion)
        {
            // The current device kind is turned into the numeric deviceType this endpoint
            // receives: loco gives 1, loco_s gives 2, walk_c gives 3, and any other kind leaves 0.
            // The mapping runs before the try block, and the rest of the method does not change
            // it.
            int type = 0;
            if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco)
            {
                type = 1;
            }
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco_s)
            {
                type = 2; ;
            }
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c)
            {
                type = 3;
            }
            try
            {
                Console.WriteLine(" Interface_Gateway_Grayscale_Feedback__Post 开始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                // The URL is formed by plain string concatenation, so Web_Interface_url must
                // already end where the endpoint name can be appended directly.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Web_Interface_url + "grayscaleFeedback");
                request.ContentType = "application/json";
                request.Method = "POST";
                // Timeout is in milliseconds, so 60000 allows 60 seconds each for GetRequestStream
                // and GetResponse. On expiry a WebException is thrown, and the outer catch turns
                // it into false.
                request.Timeout = 60000;
                // The "zzz" format gives the local UTC offset, such as "+08:00". The invariant
                // culture keeps the createTime digits and separators the same on any machine
                // culture. The expectation field is always sent as an empty string.
                string postData = JsonConvert.SerializeObject(new
                {
                    timeZone = DateTime.Now.ToString("zzz", CultureInfo.InvariantCulture),
                    createTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                    expectation = "",
                    deviceType = type,
                    deviceSn = sn,
                    softVersion = softVersion
                });

                // The byte array is written with its own length, so the body holds exactly the
                // UTF-8 encoding of the JSON, including any non-ASCII characters in sn or
                // softVersion.
                byte[] data = Encoding.UTF8.GetBytes(postData);

                // The body must be fully written and the request stream closed before GetResponse
                // is called, or the request is not complete when the response is requested.
                using (Stream myStream = request.GetRequestStream())
                {
                    myStream.Write(data, 0, data.Length);
                    myStream.Close();
                }

                // GetResponse throws a WebException for connection failures and for 4xx or 5xx
                // statuses. Those cases never reach the code check and end in the outer catch as
                // false.
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
                    // JObject.Parse throws if the body is not a JSON object, for example an array
                    // or an HTML error page. The outer catch handles that too.
                    JObject result = JObject.Parse(reader.ReadToEnd());
                    reader.Close();

                    // This inner try covers a reply without a "code" field, where result["code"]
                    // is null and ToString throws, and a non-numeric code, where int.Parse throws.
                    // Both return false.
                    try
                    {
                        // For example, {"code":20000} returns true, while {"code":40001} skips
                        // this branch, leaves the using block and reaches the final return false.
                        if (int.Parse(result["code"].ToString()) == 20000)
                        {
                            Console.WriteLine(" Interface_Gateway_Grayscale_Feedback__Post 结束时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                            return true;
                        }
                    }
                    catch (Exception ex)
                    {
                        return false;
                    }
                }
                // Reached when the reply parsed and held a numeric code other than 20000.
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Unlike the grayscale call, the caller supplies timeZone, createTime and deviceType
        /// through the model. Their format and values therefore come from the caller, and none of
        /// them is computed here.
        /// </summary>
        public static bool Interface_Gateway_Experience_Feedback__Post(ExperienceFeedbackModel objExperienceFeedbackModel)
        {
            try
            {
                Console.WriteLine(" Interface_Gateway_Experience_Feedback__Post 开始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Web_Interface_url + "experienceFeedback");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = 60000;
                // The six fields are copied from the model as they are, and their JSON names match
                // the property names. A null model throws here, and the outer catch turns that
                // into false.
                string postData = JsonConvert.SerializeObject(new
                {
                    timeZone = objExperienceFeedbackModel.timeZone,
                    createTime = objExperienceFeedbackModel.createTime,
                    softVersion = objExperienceFeedbackModel.softVersion,
                    deviceSn = objExperienceFeedbackModel.deviceSn,
                    deviceType = objExperienceFeedbackModel.deviceType,
                    isAgreed = objExperienceFeedbackModel.isAgreed,
                });

                byte[] data = Encoding.UTF8.GetBytes(postData);

                using (Stream myStream = request.GetRequestStream())
                {
                    myStream.Write(data, 0, data.Length);
                    myStream.Close();
                }

                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
                    JObject result = JObject.Parse(reader.ReadToEnd());
                    reader.Close();

                    try
                    {
                        if (int.Parse(result["code"].ToString()) == 20000)
                        {
                            Console.WriteLine(" Interface_Gateway_Experience_Feedback__Post 结束时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                            return true;
                        }
                    }
                    catch (Exception ex)
                    {
                        return false;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// The exception report follows the same send, parse and code-check sequence as the
        /// feedback calls. The only differences are the endpoint name, the payload and a much
        /// shorter timeout.
        /// </summary>
        public static bool Interface_Gateway_Exception_Catch_Upload_Post(ExceptionCatchUploadModel obj)
        {
            try
            {
                Console.WriteLine(" Interface_Gateway_Exception_Catch_Upload_Post 开始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Web_Interface_url + "exceptionCatchUpload");
                request.ContentType = "application/json";
                request.Method = "POST";
                // 3000 milliseconds is 3 seconds. A slow gateway makes this report return false
                // after about that long, instead of blocking for the 60 seconds the feedback calls
                // allow.
                request.Timeout = 3000;
                // All eleven report fields, including the stack and system information text, are
                // copied from obj without change. Null members are serialized as JSON null.
                string postData = JsonConvert.SerializeObject(new
                {
                    deviceSn = obj.deviceSn,
                    timeZone = obj.timeZone,
                    createTime = obj.createTime,
                    deviceType = obj.deviceType,
                    exceptionFunc = obj.exceptionFunc,
                    exceptionInformation = obj.exceptionInformation,
                    exceptionType = obj.exceptionType,
                    softVersion = obj.softVersion,
                    unhandledException = obj.unhandledException,
                    stackCall = obj.stackCall,
                    systemInfo = obj.systemInfo,
                });

                byte[] data = Encoding.UTF8.GetBytes(postData);

                using (Stream myStream = request.GetRequestStream())
                {
                    myStream.Write(data, 0, data.Length);
                    myStream.Close();
                }

                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
                    JObject result = JObject.Parse(reader.ReadToEnd());
                    reader.Close();

                    try
                    {
                        if (int.Parse(result["code"].ToString()) == 20000)
                        {
                            Console.WriteLine(" Interface_Gateway_Exception_Catch_Upload_Post 结束时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                            return true;
                        }
                    }
                    catch (Exception ex)
                    {
                        return false;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        #region 用户账户

        /// <summary>
        /// The server's verification value comes back to the caller through code, and the bool only
        /// says whether the request succeeded. On every false return code is the empty string.
        /// </summary>
        public static bool Interface_Gateway_User_SendMail_Post(string email, out string code)
        {
            try
            {
                Console.WriteLine(" Interface_Gateway_User_SendMail_Post 开始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Web_Interface_User_url + "sendMail");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = 30000;
                // A fresh container replaces the shared cookieContainer on each call, so cookies
                // from any earlier mail request are dropped. The container captures cookies set by
                // this response, and the verification, check-email and change-info requests reuse
                // it.
                cookieContainer = new System.Net.CookieContainer();
                request.CookieContainer = cookieContainer;

                string postData = JsonConvert.SerializeObject(new
                {
                    email = email
                });
                byte[] data = Encoding.UTF8.GetBytes(postData);

                using (Stream myStream = request.GetRequestStream())
                {
                    myStream.Write(data, 0, data.Length);
                    myStream.Close();
                }

                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
                    JObject result = JObject.Parse(reader.ReadToEnd());
                    reader.Close();

                    try
                    {
                        if (int.Parse(result["code"].ToString()) == 20000)
                        {
                            // The value is read from data.code in the reply. If "data" or its
                            // "code" is missing, ToString throws before true is returned, and the
                            // inner catch reports false with an empty code.
                            code = result["data"]["code"].ToString();
                            Console.WriteLine(" Interface_Gateway_User_SendMail_Post 结束时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                            return true;
                        }
                    }
                    catch (Exception ex)
                    {
                        code = string.Empty;
                        return false;
                    }
                }
                // An out parameter must be assigned on every return path, so each failure path,
                // including a non-20000 reply, sets code to the empty string.
                code = string.Empty;
                return false;
            }
            catch (Exception ex)
            {
                code = string.Empty;
                return false;
            }
        }

        /// <summary>
        /// A true return only means the request succeeded. The verification outcome itself comes
        /// back in codetype and msg, which the caller has to inspect.
        /// </summary>
        public static bool Interface_Gateway_User_VerificationCode_Post(string email, string code, out int codetype, out string msg)
        {
            // The outputs are set before any work, so each failure path leaves codetype at 0 and
            // msg empty unless the success branch had already assigned them.
            msg = string.Empty;
            codetype = 0;
            try
            {
                Console.WriteLine(" Interface_Gateway_User_VerificationCode_Post 开始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Web_Interface_User_url + "verificationCode");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = 60000;
                // This reuses the container created by the send-mail call, so the cookies from
                // that reply go out with this request. If the mail was never sent, the field holds
                // whatever was assigned to it earlier.
                request.CookieContainer = cookieContainer;

                string postData = JsonConvert.SerializeObject(new
                {
                    email = email,
                    code = code
                });
                byte[] data = Encoding.UTF8.GetBytes(postData);

                using (Stream myStream = request.GetRequestStream())
                {
                    myStream.Write(data, 0, data.Length);
                    myStream.Close();
                }

                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
                    JObject result = JObject.Parse(reader.ReadToEnd());
                    reader.Close();

                    try
                    {
                        if (int.Parse(result["code"].ToString()) == 20000)
                        {
                            Console.WriteLine(" Interface_Gateway_User_VerificationCode_Post 结束时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                            // codetype is assigned before msg. If data.code parses but
                            // data.err_msg is missing, the method returns false with codetype
                            // already set and msg still empty.
                            codetype = Convert.ToInt32(result["data"]["code"].ToString());
                            msg = result["data"]["err_msg"].ToString();
                            return true;
                        }
                    }
                    catch (Exception ex)
                    {
                        code = string.Empty;
                        return false;
                    }
                }
                code = string.Empty;
                return false;
            }
            catch (Exception ex)
            {
                code = string.Empty;
                return false;
            }
        }

        /// <summary>
        /// Like the other account calls, the bool reports only transport and code success. The
        /// change result comes back in data and msg.
        /// </summary>
        public static bool Interface_Gateway_User_ChangePwd_Post(string email, string password, out int data, out string msg)
        {
            msg = string.Empty;
            data = 0;
            try
            {
                Console.WriteLine(" Interface_Gateway_User_ChangePwd_Post 开始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Web_Interface_User_url + "changePwd");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = 30000;

                string postData = JsonConvert.SerializeObject(new
                {
                    email = email,
                    password = ComUtility.MD5Encrypt(password),
                });
                byte[] postBytes = Encoding.UTF8.GetBytes(postData);

                using (Stream myStream = request.GetRequestStream())
                {
                    myStream.Write(postBytes, 0, postBytes.Length);
                    myStream.Close();
                }

                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
                    JObject result = JObject.Parse(reader.ReadToEnd());
                    reader.Close();

                    try
                    {
                        if (int.Parse(result["code"].ToString()) == 20000)
                        {
                            // Unlike the verification and change-info calls, the message here is
                            // read from data.msg, not data.err_msg. A reply that uses err_msg
                            // makes this line throw and the method return false.
                            data = int.Parse(result["data"]["code"].ToString());
                            msg = result["data"]["msg"].ToString();
                            Console.WriteLine(" Interface_Gateway_User_ChangePwd_Post 结束时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                            return true;
                        }
                    }
                    catch (Exception ex)
                    {
                        return false;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public static bool Interface_Gateway_User_CheckUserName_Post(string userName, out bool codeResult, out string msg)
        {
            // codeResult starts as true. A failed request therefore returns false while codeResult
            // still reads true, so callers must check the return value before trusting codeResult.
            codeResult = true;
            msg = string.Empty;
            try
            {
                Console.WriteLine(" Interface_Gateway_User_CheckUserName_Post 开始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Web_Interface_User_url + "checkUserName");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = 30000;

                string postData = JsonConvert.SerializeObject(new
                {
                    userName = userName,
                });
                byte[] data = Encoding.UTF8.GetBytes(postData);

                using (Stream myStream = request.GetRequestStream())
                {
                    myStream.Write(data, 0, data.Length);
                    myStream.Close();
                }

                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
                    JObject result = JObject.Parse(reader.ReadToEnd());
                    reader.Close();

                    try
                    {
                        if (int.Parse(result["code"].ToString()) == 20000)
                        {
                            Console.WriteLine(" Interface_Gateway_User_CheckUserName_Post 结束时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                            // Here "data" is a bare value, not an object. A JSON true or false
                            // becomes "True" or "False" through ToString, and Convert.ToBoolean
                            // accepts either. A value such as 1 or "yes" throws, and the inner
                            // catch returns false. The message is read from the top-level msg.
                            codeResult = Convert.ToBoolean(result["data"].ToString());
                            msg = result["msg"].ToString();
                            return true;
                        }
                    }
                    catch (Exception ex)
                    {
                        return false;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public static bool Interface_Gateway_User_CheckEmail_Post(string email, out bool codeResult, out string msg)
        {
            msg = string.Empty;
            // Unlike the user-name check, codeResult starts as false here, so a failed request
            // leaves it false. This call also sends the shared cookieContainer, which the
            // user-name check does not.
            codeResult = false;
            try
            {
                Console.WriteLine(" Interface_Gateway_User_CheckEmail_Post   开始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Web_Interface_User_url + "checkEmail");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = 30000;
                request.CookieContainer = cookieContainer;

                string postData = JsonConvert.SerializeObject(new
                {
                    email = email,
                });
                byte[] data = Encoding.UTF8.GetBytes(postData);

                using (Stream myStream = request.GetRequestStream())
                {
                    myStream.Write(data, 0, data.Length);
                    myStream.Close();
                }

                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
                    JObject result = JObject.Parse(reader.ReadToEnd());
                    reader.Close();

                    try
                    {
                        if (int.Parse(result["code"].ToString()) == 20000)
                        {
                            // data is converted the same way as in the user-name check: "True" or
                            // "False" is accepted, and anything else throws into the inner catch.
                            codeResult = Convert.ToBoolean(result["data"].ToString());
                            msg = result["msg"].ToString();
                            Console.WriteLine(" Interface_Gateway_User_CheckEmail_Post 结束时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                            return true;
                        }
                    }
                    catch (Exception ex)
                    {
                        return false;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        #endregion

        #region 游戏
        /// <summary>
        /// On success the category list goes into Games.gameInfoModel and is then written out by
        /// Configs.GameCategoryListWrite. The return value only says whether that happened.
        /// </summary>
        public static bool Interface_Gateway_Game_CategoryLists_Get()
        {
            string url = Web_Interface_Game_url + "categoryLists";
            try
            {
                Console.WriteLine(" Interface_Gateway_Game_CategoryLists_Get  开始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                HttpWebRequest request = (HttpWebRequest)System.Net.WebRequest.Create(url);
                request.ContentType = "application/json";
                request.Method = "GET";
                request.Timeout = 60000;
                // UseDefaultCredentials lets the request answer an authentication challenge with
                // the credentials of the account running the program.
                request.UseDefaultCredentials = true;
                // The GET sends no body, so the response is requested directly. The response and
                // reader are closed by explicit calls rather than using blocks, after the whole
                // body has been read into a string.
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                StreamReader reader = new StreamReader(response.GetResponseStream());
                JObject resultObject = JObject.Parse(reader.ReadToEnd());
                response.Close();
                reader.Close();
                // A reply without "code" throws a NullReferenceException here, which the catch
                // below prints and turns into false.
                if (int.Parse(resultObject["code"].ToString()) == 20000)
                {
                    Console.WriteLine(" Interface_Gateway_Game_CategoryLists_Get  结束时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    // Games.gameInfoModel is replaced only on success, and the write runs after
                    // the assignment. A failed or non-20000 request leaves the previous list in
                    // place and writes nothing.
                    Games.gameInfoModel = JsonConvert.DeserializeObject<List<GameInfoModel>>(resultObject["data"].ToString());
                    Configs.GameCategoryListWrite();
                    return true;
                }
            }
            catch (Exception ex)
            {
                // The exception text goes to the console before false is returned.
                Console.WriteLine(ex.ToString());
                return false;
            }
            // Reached only when the reply parsed but its code was not 20000.
            return false;
        }

        /// <summary>
        /// 游戏评论
        /// </summary>
        /// <param name="gameId"></param>
        /// <param name="comments"></param>
        /// <returns></returns>
        public static bool Interface_Gateway_Game_Comment_Post(string gameId, string comments)
        {
            try
            {
                Console.WriteLine(" Interface_Gateway_Game_Comment_Post  开始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Web_Interface_Game_url + "comment");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = 30000;
                // userId is read from UserManager.userInfo when the body is built. If userInfo is
                // null, this throws, and the outer catch returns false before any request is sent.
                string postData = JsonConvert.SerializeObject(new
                {
                    gameId = gameId,
                    userId = UserManager.userInfo.userId,
                    timeZone = DateTime.Now.ToString("zzz", CultureInfo.InvariantCulture),
                    comments = comments,
                    createTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                });

                byte[] data = Encoding.UTF8.GetBytes(postData);

                using (Stream myStream = request.GetRequestStream())
                {
                    myStream.Write(data, 0, data.Length);
                    myStream.Close();
                }

                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
                    JObject result = JObject.Parse(reader.ReadToEnd());
                    reader.Close();

                    try
                    {
                        if (int.Parse(result["code"].ToString()) == 20000)
                        {
                            Console.WriteLine(" Interface_Gateway_Game_Comment_Post  结束时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                            return true;
                        }
                    }
                    catch (Exception ex)
                    {
                        return false;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 游戏详情页
        /// </summary>
        /// <param name="gameId">游戏Id</param>
        /// <returns></returns>
        public static bool Interface_Gateway_Game_Detail_Get(string gameId, out GameComment gameComment)
        {
            // gameComment is null on every false return, so callers can use the return value or a
            // null check.
            gameComment = null;
            try
            {
                Console.WriteLine(" Interface_Gateway_Game_Detail_Get  开始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Web_Interface_Game_url + "detail?gameId=" + gameId);
                request.ContentType = "application/json";
                request.Method = "GET";
                request.Timeout = 60000;
                request.UseDefaultCredentials = true;
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                StreamReader reader = new StreamReader(response.GetResponseStream());
                JObject result = JObject.Parse(reader.ReadToEnd());
                response.Close();
                reader.Close();
                if (int.Parse(result["code"].ToString()) == 20000)
                {
                    // The data object is deserialized into GameComment. If "data" is absent,
                    // ToString on the null token throws, and the method returns false with
                    // gameComment still null.
                    gameComment = JsonConvert.DeserializeObject<GameComment>(result["data"].ToString());
                    // The whole parsed reply is printed to the console, not only the data part.
                    Console.WriteLine(result);
                    Console.WriteLine(" Interface_Gateway_Game_Detail_Get  结束时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        #endregion

        #region 控制器配置中心

        /// <summary>
        /// 配置分享
        /// </summary>
        /// <param name="feedbackContent">反馈内容</param>
        /// <returns></returns>
        public static bool Interface_Gateway_ConfigurationUpload_Post(GameShare gameShare, string feedbackContent, out bool dataResult)
        {
            try
            {
                Console.WriteLine(" Interface_Gateway_ConfigurationUpload_Post  开始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Web_Interface_url + "configurationUpload");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = 30000;
                // TypeInt is the enum's raw underlying value, not the 1 to 3 mapping the grayscale
                // feedback call builds. The two endpoints can therefore receive different numbers
                // for the same device.
                int TypeInt = (int)ComUtility.RENRITRODevice;

                // deviceSn is the MD5Encrypt result of SystemInfo.GetDeviceId(), not a value from
                // the caller. When gameShare.Type is 0, gameId and gameName come from the first
                // game member and ID is converted with ToString. Any other Type takes them from
                // CustomGame. The whole gameShare object is nested as configContent. A null game
                // member for the chosen branch throws, and the method returns false.
                string postData = JsonConvert.SerializeObject(new
                {
                    timeZone = DateTime.Now.ToString("zzz", CultureInfo.InvariantCulture),
                    deviceSn = ComUtility.MD5Encrypt(SystemInfo.GetDeviceId()),
                    userId = IxviLio.User.UserManager.userInfo.userId,
                    userName = IxviLio.User.UserManager.userInfo.userName,
                    receiverSn = System_Info.Serial_Number_Receiver,
                    deviceType = TypeInt,
                    deviceName = ComUtility.GetDeviceName(ComUtility.RENRITRODevice),
                    gameId = (int)gameShare.Type is 0 ? gameShare.SteamGame.ID.ToString() : gameShare.CustomGame.ID,
                    gameName = (int)gameShare.Type is 0 ? gameShare.SteamGame.Name.ToString() : gameShare.CustomGame.Name,
                    feedbackContent = feedbackContent,
                    configContent = gameShare,
                    createTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                });

                byte[] data = Encoding.UTF8.GetBytes(postData);

                using (Stream myStream = request.GetRequestStream())
                {
                    myStream.Write(data, 0, data.Length);
                    myStream.Close();
                }

                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
                    JObject result = JObject.Parse(reader.ReadToEnd());
                    reader.Close();

                    try
                    {
                        if (int.Parse(result["code"].ToString()) == 20000)
                        {
                            // dataResult only reflects whether the reply has a "data" key. A
                            // missing key gives null and so false. An explicit "data":null gives a
                            // JSON null token, which is not a C# null, so it still yields true.
                            if (result["data"] != null)
                            {
                                dataResult = true;
                            }
                            else
                            {
                                dataResult = false;
                            }
                            Console.WriteLine(" Interface_Gateway_ConfigurationUpload_Post  结束时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                            return true;
                        }
                    }
                    catch (Exception ex)
                    {
                        dataResult = false;
                        return false;
                    }
                }
                // dataResult is assigned on each return path because it is an out parameter. Every
                // false return sets it to false.
                dataResult = false;
                return false;
            }
            catch (Exception ex)
            {
                dataResult = false;
                return false;
            }
        }

        /// <summary>
        /// The defaults fetch page 1 with up to 2000 entries in one request. Nothing here requests
        /// further pages.
        /// </summary>
        public static bool Interface_Gateway_ConfigurationLists_Get(int page = 1, int size = 2000)
        {
            try
            {
                Console.WriteLine(" Interface_Gateway_ConfigurationLists_Get  开始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Web_Interface_url + "configurationLists?page=" + page.ToString() + "&size=" + size.ToString());
                request.ContentType = "application/json";
                request.Method = "GET";
                request.Timeout = 60000;
                request.UseDefaultCredentials = true;
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                StreamReader reader = new StreamReader(response.GetResponseStream());
                JObject result = JObject.Parse(reader.ReadToEnd());
                response.Close();
                reader.Close();
                if (int.Parse(result["code"].ToString()) == 20000)
                {
                    if (result["data"] != null)
                    {
                        // Every literal "{}" in the rows text, including empty objects, is removed
                        // before the list is deserialized. If "data" exists but has no "rows",
                        // ToString throws and the method returns false. Unlike the other list
                        // fetches, no Configs write follows, so the result lives only in
                        // SystemInfo.configurationLists.
                        SystemInfo.configurationLists = JsonConvert.DeserializeObject<List<ConfigurationList>>(result["data"]["rows"].ToString().Replace("{}", ""));
                    }
                    Console.WriteLine(" Interface_Gateway_ConfigurationLists_Get  结束时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    // A reply with code 20000 but no "data" still returns true and leaves
                    // SystemInfo.configurationLists unchanged.
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        #endregion

        #region 帮助中心

        public static bool Interface_Gateway_InstallationInstructions_Get()
        {
            try
            {
                Console.WriteLine(" Interface_Gateway_InstallationInstructions_Get  开始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Web_Interface_url + "installationInstructions");
                request.ContentType = "application/json";
                request.Method = "GET";
                request.Timeout = 60000;
                request.UseDefaultCredentials = true;
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                StreamReader reader = new StreamReader(response.GetResponseStream());
                JObject result = JObject.Parse(reader.ReadToEnd());
                response.Close();
                reader.Close();
                if (int.Parse(result["code"].ToString()) == 20000)
                {
                    if (result["data"] != null)
                    {
                        // The list replaces SystemInfo.installationInstructions, and
                        // Configs.HelpForumInfoWrite runs only after that assignment. A reply
                        // without "data" returns true, leaves the old list and writes nothing.
                        SystemInfo.installationInstructions = JsonConvert.DeserializeObject<List<InstallationInstructionsModel>>(result["data"].ToString());
                        Configs.HelpForumInfoWrite();
                    }
                    Console.WriteLine(" Interface_Gateway_InstallationInstructions_Get   结束时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 控制器新配置
        /// </summary>
        /// <returns></returns>
        public static bool Interface_Gateway_NewConfiguration_Get()
        {
            try
            {
                Console.WriteLine(" Interface_Gateway_NewConfiguration_Get  开始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Web_Interface_url + "newConfiguration");
                request.ContentType = "application/json";
                request.Method = "GET";
                // 120000 milliseconds is two minutes, the longest timeout in this class.
                request.Timeout = 120000;
                request.UseDefaultCredentials = true;
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                StreamReader reader = new StreamReader(response.GetResponseStream());
                JObject result = JObject.Parse(reader.ReadToEnd());
                response.Close();
                reader.Close();
                if (int.Parse(result["code"].ToString()) == 20000)
                {
                    if (result["data"] != null)
                    {
                        // The list replaces SystemInfo.newConfigurationModel before
                        // Configs.NewConfigurationListWrite runs. As with the help list, a
                        // code-20000 reply without "data" still returns true and changes nothing.
                        SystemInfo.newConfigurationModel = JsonConvert.DeserializeObject<List<NewConfigurationModel>>(result["data"].ToString());
                        Configs.NewConfigurationListWrite();
                    }
                    Console.WriteLine(" Interface_Gateway_NewConfiguration_Get  结束时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                // This method writes failures to the gateway log file rather than the console. The
                // null-conditional call skips logging when ComUtility.Gateway_Log is null, and
                // false is returned either way.
                ComUtility.Gateway_Log?.WriteLog(LogFile.ERROR, "Interface_Gateway_NewConfiguration_Get Error: \r\n\r\n\r\n" + ex.ToString());
                return false;
            }
        }
        #endregion

        #region 修改账户
        /// <summary>
        /// codeType and err_msg start at 0 and empty. A failure before the success branch leaves
        /// them so, while a reply with data.code but no data.err_msg returns false with codeType
        /// already set.
        /// </summary>
        public static bool Interface_Gateway_User_ChangeInfo_Post(string oldEmail, string oldUserName, string newUserName, string newEmail, out int codeType, out string err_msg)
        {
            codeType = 0;
            err_msg = string.Empty;
            try
            {
                Console.WriteLine("Interface_Gateway_User_ChangeInfo_Post  开始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Web_Interface_User_url + "changeInfo");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = 30000;
                // This reuses the container from the send-mail call, so the cookies that reply set
                // go out with the account change.
                request.CookieContainer = cookieContainer;

                // Both the old and the new email and user name are sent, so the caller must pass
                // the current values as well as the new ones.
                string postData = JsonConvert.SerializeObject(new
                {
                    oldEmail = oldEmail,
                    oldUserName = oldUserName,
                    newUserName = newUserName,
                    newEmail = newEmail,
                });

                byte[] data = Encoding.UTF8.GetBytes(postData);

                using (Stream myStream = request.GetRequestStream())
                {
                    myStream.Write(data, 0, data.Length);
                    myStream.Close();
                }

                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
                    JObject result = JObject.Parse(reader.ReadToEnd());
                    reader.Close();

                    try
                    {
                        if (int.Parse(result["code"].ToString()) == 20000)
                        {
                            Console.WriteLine(" Interface_Gateway_User_ChangeInfo_Post  结束时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                            // The result code is read from data.code and the message from
                            // data.err_msg, the same reply fields the verification call reads.
                            codeType = int.Parse(result["data"]["code"].ToString());
                            err_msg = result["data"]["err_msg"].ToString();
                            return true;
                        }
                    }
                    catch (Exception ex)
                    {
                        return false;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        #endregion
        }
    }
}
