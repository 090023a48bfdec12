/*
 * Sends this client's data to several web services through HttpWebRequest and reads back their
 * replies. HttpUploadFile and Upload_Request2 build multipart/form-data bodies by hand and stream
 * local files into them. The other methods either POST an anonymous object serialized to UTF-8
 * JSON or send a GET with a query string, then parse the reply as a JObject and accept it only
 * when its code field parses to 20000, sometimes also requiring data to be "true".
 * Interface_Gateway_UsageRecordUpload_Post stores its reply in SystemInfo.usageRecordUploadResult,
 * and Interface_Gateway_UsageRecordUpdate_Post reads that value, so an upload must succeed before
 * an update sends anything. Except for HttpUploadFile, which lets exceptions propagate, each
 * method catches exceptions and returns false.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;

namespace IxviLio
{
    public partial class Web_Service_Api
    {
        /// <param name="files">要上传的文件列表</param>
        /// <param name="data">内容</param>
        /// <param name="encoding">编码</param>
        public static string HttpUploadFile(string url, Dictionary<string, string> files,
            System.Collections.Specialized.NameValueCollection data, System.Text.Encoding encoding)
        {
            // The boundary is 27 hyphens followed by the current tick count in lowercase hex, with
            // no prefix; ticks of 255 would give "ff". The value changes from call to call, and it
            // must not appear inside any field value or file body.
            string boundary = "---------------------------" + DateTime.Now.Ticks.ToString("x");
            // Every part begins with CRLF, "--", the boundary and CRLF. Neither template ends with
            // a line break, so the leading CRLF is what ends the previous part's content.
            byte[] boundaryBytes = System.Text.Encoding.ASCII.GetBytes("\r\n--" + boundary + "\r\n");
            // This closing delimiter has "--" after the boundary and is written once, after the
            // last file part.
            byte[] endBoundaryBytes = System.Text.Encoding.ASCII.GetBytes("\r\n--" + boundary + "--\r\n");
            HttpWebRequest webrequest = (HttpWebRequest)WebRequest.Create(url);
            webrequest.ContentType = "multipart/form-data; boundary=" + boundary;
            webrequest.Method = "POST";
            webrequest.KeepAlive = true;
            // The request carries the current process's default credentials, and the 60000 ms
            // timeout bounds the wait for the response.
            webrequest.Credentials = CredentialCache.DefaultCredentials;
            webrequest.Timeout = 60000;
            // The body is written completely, and the request stream is disposed, before
            // GetResponse is called below.
            using (Stream stream = webrequest.GetRequestStream())
            {
                // A null data argument only skips the text fields. files has no null check, so a
                // null dictionary throws at its foreach, and an empty one produces a body that
                // holds the text fields and the closing delimiter.
                if (data != null)
                {
                    string dataTemplate = "Content-Disposition: form-data; name=\"{0}\"\r\n\r\n{1}";
                    foreach (string key in data.Keys)
                    {
                        stream.Write(boundaryBytes, 0, boundaryBytes.Length);
                        // The key and the value are inserted into the header exactly as given,
                        // with no quoting or escaping.
                        string formitem = string.Format(dataTemplate, key, data[key]);
                        // The caller's encoding is applied to the text parts and the file headers
                        // only. File contents are copied as raw bytes.
                        byte[] formitembytes = encoding.GetBytes(formitem);
                        stream.Write(formitembytes, 0, formitembytes.Length);
                    }
                }
                // The file name from Path.GetFileName goes into the filename attribute, and the raw
                // file bytes follow the blank line in the same part.
                string fileTemplate = "Content-Disposition: form-data; name=\"{0}\"; filename=\"{1}\"\r\n\r\n";
                // One 4096-byte buffer is reused for every file, and size holds the byte count of
                // the most recent read.
                byte[] bytes = new byte[4096];
                int size = 0;
                foreach (string key in files.Keys)
                {
                    stream.Write(boundaryBytes, 0, boundaryBytes.Length);
                    // files maps each form field name to a local path. A path such as
                    // C:\logs\a.txt is sent as the file name a.txt.
                    string formitem = string.Format(fileTemplate, key, Path.GetFileName(files[key]));
                    byte[] formitembytes = encoding.GetBytes(formitem);
                    stream.Write(formitembytes, 0, formitembytes.Length);
                    // FileMode.Open throws when the path does not exist. There is no catch here,
                    // so the exception leaves the method, and the using blocks dispose the open
                    // streams on the way out.
                    using (FileStream fileStream = new FileStream(files[key], FileMode.Open, FileAccess.Read))
                    {
                        // Read returns 0 only at the end of the file. The last chunk can be
                        // shorter than the buffer, so only size bytes are written.
                        while ((size = fileStream.Read(bytes, 0, bytes.Length)) != 0)
                        {
                            stream.Write(bytes, 0, size);
                        }
                    }
                }
                // The CRLF at the start of the closing delimiter ends the content of the last
                // file.
                stream.Write(endBoundaryBytes, 0, endBoundaryBytes.Length);

            }
            // For error status codes, HttpWebResponse throws WebException from GetResponse, and
            // that exception reaches the caller. Otherwise the whole reply body is returned as a
            // string.
            using (System.IO.StreamReader stream = new System.IO.StreamReader(((HttpWebResponse)webrequest.GetResponse()).GetResponseStream()))
            {
                return stream.ReadToEnd();
            }
        }

        /// <summary>
        /// Uploads one file under the fixed field name "file", with optional text fields, encoding
        /// everything as UTF-8. It returns true once any successful HTTP response has been read,
        /// whatever the body says, and false on any exception.
        /// </summary>
        public static bool Upload_Request2(string url, string fileNamePath, NameValueCollection dic)
        {
            try
            {
                // Unlike HttpUploadFile, this boundary is the hex tick count alone, with no hyphen
                // prefix.
                string boundary = DateTime.Now.Ticks.ToString("x");//数据分隔符
                // This delimiter has no leading CRLF, so each part must end with its own line
                // break. The text template ends with \r\n, and the file part is followed by
                // endlineBytes.
                byte[] beginBoundary = Encoding.UTF8.GetBytes("--" + boundary + "\r\n");
                HttpWebRequest webrequest = (HttpWebRequest)WebRequest.Create(url);
                webrequest.Method = "POST";
                webrequest.Timeout = 60000;
                webrequest.ContentType = "multipart/form-data; boundary=" + boundary;
                // The request stream is opened before any part is written, and every write below
                // goes into it.
                Stream postStream = webrequest.GetRequestStream();
                byte[] endBoundary = Encoding.UTF8.GetBytes("--" + boundary + "--\r\n");

                //开始数据
                string dataFormdataTemplate = "Content-Disposition: form-data; name=\"{0}\"\r\n\r\n{1}\r\n";

                // A null dic sends no text fields, but the file part is still written.
                if (dic != null)
                {
                    foreach (string key in dic.Keys)
                    {
                        postStream.Write(beginBoundary, 0, beginBoundary.Length); //写入分隔符
                        // For example, key uid with value 7 becomes Content-Disposition:
                        // form-data; name="uid", a blank line, then 7 followed by CRLF.
                        string formitem = string.Format(dataFormdataTemplate, key, dic[key]);//组织数据
                        byte[] formitembytes = Encoding.UTF8.GetBytes(formitem);
                        postStream.Write(formitembytes, 0, formitembytes.Length);//写入数据
                    }
                }


                //文件数据
                string fileFormdataTemplate = "Content-Disposition: form-data; name=\"{0}\"; filename=\"{1}\"\r\n\r\n";
                postStream.Write(beginBoundary, 0, beginBoundary.Length);
                // Only the file name from fileNamePath is sent in the header. The whole path is
                // opened below to read the content.
                string fileItem = string.Format(fileFormdataTemplate, "file", Path.GetFileName(fileNamePath));
                byte[] fileItemBytes = Encoding.UTF8.GetBytes(fileItem);
                postStream.Write(fileItemBytes, 0, fileItemBytes.Length);

                //写入文件
                using (FileStream fileStream = new FileStream(fileNamePath, FileMode.Open, FileAccess.Read))
                {
                    // Contents are copied in chunks of up to 1024 bytes, and each write uses only
                    // the count that the read returned.
                    byte[] buffer = new byte[1024];
                    int bytesRead = 0;
                    while ((bytesRead = fileStream.Read(buffer, 0, buffer.Length)) != 0)
                    {
                        postStream.Write(buffer, 0, bytesRead);
                    }
                }

                //结尾
                byte[] endlineBytes = Encoding.UTF8.GetBytes("\r\n");
                // This CRLF ends the file content, so the closing delimiter starts on its own
                // line.
                postStream.Write(endlineBytes, 0, endlineBytes.Length);

                postStream.Write(endBoundary, 0, endBoundary.Length);

                //response
                using (HttpWebResponse response = (HttpWebResponse)webrequest.GetResponse())
                {
                    // The reply is decoded as UTF-8 and written to the console. true is returned
                    // without inspecting what the reply says.
                    StreamReader stream = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
                    Console.Write(stream.ReadToEnd());
                    stream.Close();
                    return true;
                }
            }
            catch (Exception ex)
            {
                // A missing file, a timeout, or an HTTP error status thrown by GetResponse all
                // come back as false. The exception itself is discarded.
                return false;
            }
        }

        /// <summary>
        ///  反馈分享数据
        /// </summary>
        /// <param name="feedContent">反馈内容</param>
        /// <param name="feedbackType">反馈类型1:硬件上报 2:软件问题反馈 3:软件问题分享 4:其他问题</param>
        /// <param name="feedbackEmail">email</param>
        /// <param name="evaluate">评分</param>
        /// <param name="msg">返回消息信息</param>
        /// <returns></returns>
        public static bool Interface_Gateway_FeedbackShare_Post(string feedContent, string feedbackType, string feedbackEmail, string screenshot, string attachment, int evaluate, out string msg)
        {
            // msg is assigned first because every return path must leave the out parameter set. It
            // stays empty unless the reply reports success.
            msg = string.Empty;
            try
            {
                Console.WriteLine($" Interface_Gateway_FeedbackShare_Post  开始时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
                //创建一个HTTP请求 
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Web_Interface_url + "feedbackShare");
                request.ContentType = "application/json";
                request.Method = "POST";
                // All JSON calls in this file except the usage-record pair use a timeout of 60000
                // ms, that is 60 seconds.
                request.Timeout = 60000;
                //序列化数据
                string data = JsonConvert.SerializeObject(
                   new
                   {
                       timeZoneOffSet = DateTime.Now.ToString("zzz", CultureInfo.InvariantCulture),
                       feedContent,
                       feedbackType,
                       feedbackEmail,
                       screenshot,
                       attachment,
                       evaluate,
                       deviceType = (int)ComUtility.RENRITRODevice,
                       deviceTypeName = ComUtility.GetDeviceName(ComUtility.RENRITRODevice),
                       deviceID = System_Info.Serial_Number_Receiver,
                       userId = User.UserManager.userInfo.userId,
                       username = User.UserManager.userInfo.userName,
                       deviceFingerprid = ComUtility.MD5Encrypt(SystemInfo.GetDeviceId()),
                       softwareVersion = GetSoftVersion(),
                       createDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                   });
                // The JSON above sends the feedback values along with device, user and version
                // details. userId and username are read from User.UserManager.userInfo without a
                // null check, so a null userInfo throws into the outer catch, which logs the
                // error.
                byte[] bs = Encoding.UTF8.GetBytes(data);
                using (Stream reqStream = request.GetRequestStream())
                {
                    // The whole UTF-8 payload is written in a single call, and the stream is
                    // closed before the response is requested.
                    reqStream.Write(bs, 0, bs.Length);
                    reqStream.Close();
                }

                //创建一个HTTP响应GetResponse()方法返回的结果，其实就是包装好的HTTP响应对象
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    StreamReader sr = new StreamReader(response.GetResponseStream(), System.Text.Encoding.UTF8);
                    // Invalid JSON, or a reply that is not a JSON object, makes JObject.Parse
                    // throw into the outer catch, where the error is logged.
                    JObject json_msg = JObject.Parse(sr.ReadToEnd());
                    sr.Close();
                    try
                    {
                        // code is read through ToString, so both a JSON number and a string
                        // "20000" match. A missing code field throws into the inner catch and
                        // returns false without logging. Any other value, such as 40001, falls
                        // through to the final return false.
                        if (int.Parse(json_msg["code"].ToString()) == 20000)
                        {
                            // If the reply has no msg field, this line throws into the inner
                            // catch, so the method returns false even though code matched.
                            msg = json_msg["msg"].ToString();
                            Console.WriteLine($" Interface_Gateway_FeedbackShare_Post  结束时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
                            return true;
                        }
                    }
                    catch (Exception ex)
                    {
                        return false;
                    }
                }
                // This is reached when code parses but is not 20000. msg is still empty at that
                // point.
                return false;
            }
            catch (Exception ex)
            {
                // Only this outer catch writes to the log. The null-conditional call skips logging
                // when ComUtility.Gateway_Log is null.
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Error, "Interface_Gateway_FeedbackShare_Post err " + ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// 获取ApiKey
        /// </summary>
        /// <param name="model"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static bool Interface_Gateway_Authorization_Post(out PrisaVik.AuthorizationResultModel model, out string msg)
        {
            msg = string.Empty;
            // model stays null on every path except success, so callers must check the return
            // value before using it.
            model = null;
            try
            {
                Console.WriteLine($" Interface_Gateway_Authorization_Post  开始时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
                //创建一个HTTP请求 
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Web_Interface_Upload_url + "authorization");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = 60000;
                // The body is zero bytes long, so the service receives a bare POST with the JSON
                // content type.
                string data = string.Empty;
                byte[] bs = Encoding.UTF8.GetBytes(data);
                using (Stream reqStream = request.GetRequestStream())
                {
                    reqStream.Write(bs, 0, bs.Length);
                    reqStream.Close();
                }

                //创建一个HTTP响应GetResponse()方法返回的结果，其实就是包装好的HTTP响应对象
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    StreamReader sr = new StreamReader(response.GetResponseStream(), System.Text.Encoding.UTF8);
                    JObject json_msg = JObject.Parse(sr.ReadToEnd());
                    sr.Close();
                    try
                    {
                        if (int.Parse(json_msg["code"].ToString()) == 20000)
                        {
                            // The data object is deserialized before msg is read. A reply that has
                            // data but no msg therefore leaves model filled while the method
                            // returns false through the inner catch.
                            model = JsonConvert.DeserializeObject<PrisaVik.AuthorizationResultModel>(json_msg["data"].ToString());
                            msg = json_msg["msg"].ToString();
                            Console.WriteLine($" Interface_Gateway_Authorization_Post  结束时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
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
                // Failures here are not logged, and msg stays empty.
                return false;
            }
        }

        /// <summary>
        /// 推荐档位
        /// </summary>
        /// <returns></returns>
        public static bool Interface_Gateway_RecommendedValue_Post(string gameId, int recommendedValue)
        {
            try
            {
                Console.WriteLine($" Interface_Gateway_RecommendedValue_Post  开始时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
                //创建一个HTTP请求 
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Web_Interface_Game_url + "recommendedValue");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = 60000;
                //序列化数据
                string data = JsonConvert.SerializeObject(
                   new
                   {
                       gameId,
                       userId = User.UserManager.userInfo.userId,
                       timeZoneOffSet = DateTime.Now.ToString("zzz", CultureInfo.InvariantCulture),
                       recommendedValue,
                       createDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                   });
                // The body carries gameId, the current user's id, the local UTC offset (zzz gives
                // a form like +08:00), the value and a local timestamp. A null userInfo throws
                // into the outer catch, which returns false.
                byte[] bs = Encoding.UTF8.GetBytes(data);
                using (Stream reqStream = request.GetRequestStream())
                {
                    reqStream.Write(bs, 0, bs.Length);
                    reqStream.Close();
                }

                //创建一个HTTP响应GetResponse()方法返回的结果，其实就是包装好的HTTP响应对象
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    StreamReader sr = new StreamReader(response.GetResponseStream(), System.Text.Encoding.UTF8);
                    JObject json_msg = JObject.Parse(sr.ReadToEnd());
                    sr.Close();
                    try
                    {
                        // Success depends on code alone. Nothing from the reply's data or msg is
                        // kept.
                        if (int.Parse(json_msg["code"].ToString()) == 20000)
                        {
                            Console.WriteLine($" Interface_Gateway_RecommendedValue_Post  结束时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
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
        /// 设备上传接口
        /// </summary>
        /// <returns></returns>
        public static bool Interface_Gateway_UsageRecordUpload_Post()
        {
            try
            {
                Console.WriteLine($" Interface_Gateway_UsageRecordUpload_Post  开始时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Web_Interface_Software_url + "usageRecordUpload");
                request.ContentType = "application/json";
                request.Method = "POST";
                // This call waits only 3000 ms, that is 3 seconds. A slower reply makes
                // GetResponse throw a timeout WebException, which comes back as false.
                request.Timeout = 3000;
                string data = JsonConvert.SerializeObject(
                   new
                   {
                       deviceFingerprid = ComUtility.MD5Encrypt(SystemInfo.GetDeviceId()),
                       timeZoneOffSet = DateTime.Now.ToString("zzz", CultureInfo.InvariantCulture),
                       createDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                       versionCode = GetSoftVersion(),
                       cpuId = SystemInfo.sysProp.CpuID,
                       macId = SystemInfo.sysProp.MacAddress
                   });
                // cpuId and macId come from SystemInfo.sysProp, and deviceFingerprid is
                // ComUtility.MD5Encrypt applied to SystemInfo.GetDeviceId().
                byte[] bs = Encoding.UTF8.GetBytes(data);
                using (Stream reqStream = request.GetRequestStream())
                {
                    reqStream.Write(bs, 0, bs.Length);
                    reqStream.Close();
                }

                //创建一个HTTP响应GetResponse()方法返回的结果，其实就是包装好的HTTP响应对象
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    StreamReader sr = new StreamReader(response.GetResponseStream(), System.Text.Encoding.UTF8);
                    JObject json_msg = JObject.Parse(sr.ReadToEnd());
                    sr.Close();
                    try
                    {
                        if (int.Parse(json_msg["code"].ToString()) == 20000)
                        {
                            Console.WriteLine($" Interface_Gateway_UsageRecordUpload_Post  结束时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
                            // The parsed data is stored in the shared
                            // SystemInfo.usageRecordUploadResult, which
                            // Interface_Gateway_UsageRecordUpdate_Post reads later. The end time
                            // is logged before this line, so a failed deserialization still prints
                            // the log line but returns false through the inner catch.
                            SystemInfo.usageRecordUploadResult = JsonConvert.DeserializeObject<PrisaVik.UsageRecordUploadResult>(json_msg["data"].ToString());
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
        /// 更新设备使用上传接口
        /// </summary>
        /// <returns></returns>
        public static bool Interface_Gateway_UsageRecordUpdate_Post()
        {
            try
            {
                // deviceId?.Length > 0 is false for a null or empty deviceId, which skips the
                // request and returns false below. If usageRecordUploadResult itself is null,
                // reading deviceId throws and the outer catch returns false.
                if (SystemInfo.usageRecordUploadResult.deviceId?.Length > 0)
                {
                    Console.WriteLine($" Interface_Gateway_UsageRecordUpdate_Post  开始时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Web_Interface_Software_url + "usageRecordUpdate");
                    request.ContentType = "application/json";
                    request.Method = "POST";
                    // The timeout here is 1000 ms, that is 1 second, the shortest in this file.
                    request.Timeout = 1000;
                    // Id and deviceFingerprid are both taken from the stored upload result rather
                    // than recomputed from the device. This ties the update to the record that the
                    // earlier upload created.
                    string data = JsonConvert.SerializeObject(
                       new
                       {
                           Id = SystemInfo.usageRecordUploadResult.Id,
                           deviceFingerprid = SystemInfo.usageRecordUploadResult.deviceId,
                           updateDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                       });
                    byte[] bs = Encoding.UTF8.GetBytes(data);
                    using (Stream reqStream = request.GetRequestStream())
                    {
                        reqStream.Write(bs, 0, bs.Length);
                        reqStream.Close();
                    }

                    //创建一个HTTP响应GetResponse()方法返回的结果，其实就是包装好的HTTP响应对象
                    using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                    {
                        StreamReader sr = new StreamReader(response.GetResponseStream(), System.Text.Encoding.UTF8);
                        JObject json_msg = JObject.Parse(sr.ReadToEnd());
                        sr.Close();
                        try
                        {
                            if (int.Parse(json_msg["code"].ToString()) == 20000)
                            {
                                Console.WriteLine($" Interface_Gateway_UsageRecordUpdate_Post  结束时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
                                return true;
                            }
                        }
                        catch (Exception ex)
                        {
                            return false;
                        }
                    }
                    // This is reached when the service answered but code was not 20000.
                    return false;
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 设备信息上传接口
        /// </summary>
        /// <returns></returns>
        public static bool Interface_Gateway_DeviceInfoUpload_Post()
        {
            try
            {
                Console.WriteLine($" Interface_Gateway_DeviceInfoUpload_Post  开始时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Web_Interface_Software_url + "deviceInfoUpload");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = 60000;
                _ = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                };
                string serial_Number = string.Empty;
                // The receiver serial is used only when it is longer than 4 characters. For
                // example, "ABC12" is used, while "ABCD" or null falls back to
                // KATSDKInterfaceHelper.objPrisaVik.serialNumber. If objPrisaVik is null, that
                // fallback throws into the outer catch.
                if (System_Info.Serial_Number_Receiver?.Length > 4)
                {
                    serial_Number = System_Info.Serial_Number_Receiver;
                }
                else
                {
                    serial_Number = KATSDKInterfaceHelper.objPrisaVik.serialNumber;
                }
                // With no serial number from either source, nothing is written or sent. The
                // request object created above is left unused, and the method returns false.
                if (serial_Number?.Length > 0)
                {
                    // firmwareVersion joins the three version parts with dots, so Major 1, Minor 2
                    // and Revision 3 give "1.2.3". sysPropHelper embeds the whole
                    // SystemInfo.sysProp object as nested JSON.
                    string data = JsonConvert.SerializeObject(
                   new
                   {
                       deviceFingerprid = ComUtility.MD5Encrypt(SystemInfo.GetDeviceId()),
                       serialNumber = serial_Number,
                       timeZoneOffSet = DateTime.Now.ToString("zzz", CultureInfo.InvariantCulture),
                       createDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                       deviceType = (int)ComUtility.RENRITRODevice,
                       deviceTypeName = ComUtility.GetDeviceName(ComUtility.RENRITRODevice),
                       leftSerialNumber = System_Info.Serial_Number_Left,
                       rightSerialNumber = System_Info.Serial_Number_Right,
                       waistSerialNumber = System_Info.Serial_Number_Waist,
                       firmwareVersion = System_Info.Version_Major.ToString() + "." + System_Info.Version_Minor.ToString() + "." + System_Info.Version_Revision.ToString(),
                       sysPropHelper = SystemInfo.sysProp
                   });
                    byte[] bs = Encoding.UTF8.GetBytes(data);
                    using (Stream reqStream = request.GetRequestStream())
                    {
                        reqStream.Write(bs, 0, bs.Length);
                        reqStream.Close();
                    }

                    //创建一个HTTP响应GetResponse()方法返回的结果，其实就是包装好的HTTP响应对象
                    using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                    {
                        StreamReader sr = new StreamReader(response.GetResponseStream(), System.Text.Encoding.UTF8);
                        JObject json_msg = JObject.Parse(sr.ReadToEnd());
                        sr.Close();
                        try
                        {
                            if (int.Parse(json_msg["code"].ToString()) == 20000)
                            {
                                Console.WriteLine($" Interface_Gateway_DeviceInfoUpload_Post  结束时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
                                return true;
                            }
                        }
                        catch (Exception ex)
                        {
                            return false;
                        }
                    }
                }
                // This is shared by two cases: an empty serial number and a reply whose code was
                // not 20000.
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Asks the service to remove this user's and this device's data. Only after the service
        /// confirms does it empty the local game records and statistics and write the emptied state
        /// back through Configs.
        /// </summary>
        public static bool Interface_Gateway_PrivacyRemove_Post()
        {
            try
            {
                Console.WriteLine($" Interface_Gateway_PrivacyRemove_Post  开始时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
                // userId stays empty unless userInfo exists, has a non-empty userId and IsLogin is
                // true. A logged-out client still sends the request, identified only by the device
                // hash.
                string userId = string.Empty;
                if (User.UserManager.userInfo != null)
                {
                    if (User.UserManager.userInfo.userId?.Length > 0 && User.UserManager.userInfo.IsLogin)
                    {
                        userId = User.UserManager.userInfo.userId;
                    }
                }

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Web_Interface_url + "privacyRemove");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = 60000;
                //序列化数据
                string data = JsonConvert.SerializeObject(
                   new
                   {
                       userId,
                       macId = ComUtility.MD5Encrypt(SystemInfo.GetDeviceId())
                   });
                byte[] bs = Encoding.UTF8.GetBytes(data);
                using (Stream reqStream = request.GetRequestStream())
                {
                    reqStream.Write(bs, 0, bs.Length);
                    reqStream.Close();
                }

                //创建一个HTTP响应GetResponse()方法返回的结果，其实就是包装好的HTTP响应对象
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    StreamReader sr = new StreamReader(response.GetResponseStream(), System.Text.Encoding.UTF8);
                    JObject json_msg = JObject.Parse(sr.ReadToEnd());
                    sr.Close();
                    try
                    {
                        // Success needs both the code and data equal to "true", ignoring case. A
                        // JSON boolean true turns into "True" through ToString and then passes
                        // after ToLower.
                        if (int.Parse(json_msg["code"].ToString()) == 20000 &&
                            json_msg["data"].ToString().ToLower() == "true")
                        {
                            // Holding WalkManager.walkManagerUpdate keeps other code that takes
                            // the same lock from seeing the lists and statistics half reset, or
                            // from writing them while they are saved.
                            lock (WalkManager.walkManagerUpdate)
                            {
                                // Fresh empty lists and models replace the old ones rather than
                                // clearing them, so any code still holding the old list objects
                                // keeps the old contents.
                                WalkManager.GameRecordList = new List<PrisaVik.GameRecordModel>();
                                WalkManager.UploadedGameRecordList = new List<PrisaVik.GameRecordModel>();
                                WalkManager.userStatistics_TODAY = new PrisaVik.UserStatisticsModel();
                                WalkManager.userStatistics_MONTH = new PrisaVik.UserStatisticsModel();
                                WalkManager.userStatistics_YEAR = new PrisaVik.UserStatisticsModel();
                                WalkManager.userStatistics_TOTAL = new PrisaVik.UserStatisticsModel();

                                WalkManager.GameRecord = null;

                                // The three writers save the emptied state while the lock is still
                                // held. If one of them throws, the in-memory data is already
                                // cleared, but the inner catch returns false.
                                Configs.C2GameRecordInfoWrite();
                                Configs.UploadedGameRecordWrite();
                                Configs.UserLeaderboardWrite();

                            }
                            Console.WriteLine($" Interface_Gateway_PrivacyRemove_Post  结束时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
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
        /// Sends the given userId together with the device hash. Success needs code 20000 and data
        /// "true", and nothing local changes either way.
        /// </summary>
        public static bool Interface_Gateway_DataMigration_Post(string userId)
        {
            try
            {
                Console.WriteLine($" Interface_Gateway_DataMigration_Post  开始时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Web_Interface_User_url + "dataMigration");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = 60000;
                //序列化数据
                string data = JsonConvert.SerializeObject(
                   new
                   {
                       userId,
                       macId = ComUtility.MD5Encrypt(SystemInfo.GetDeviceId())
                   });
                byte[] bs = Encoding.UTF8.GetBytes(data);
                using (Stream reqStream = request.GetRequestStream())
                {
                    reqStream.Write(bs, 0, bs.Length);
                    reqStream.Close();
                }

                //创建一个HTTP响应GetResponse()方法返回的结果，其实就是包装好的HTTP响应对象
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    StreamReader sr = new StreamReader(response.GetResponseStream(), System.Text.Encoding.UTF8);
                    JObject json_msg = JObject.Parse(sr.ReadToEnd());
                    sr.Close();
                    try
                    {
                        if (int.Parse(json_msg["code"].ToString()) == 20000 &&
                            json_msg["data"].ToString().ToLower() == "true")
                        {
                            Console.WriteLine($" Interface_Gateway_DataMigration_Post  结束时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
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
        /// 游戏评论
        /// </summary>
        /// <returns></returns>
        public static bool Interface_Gateway_Comment_Post(int id, string commentContent)
        {
            try
            {
                Console.WriteLine($" Interface_Gateway_Comment_Post  开始时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Web_Interface_url + "comment");
                request.ContentType = "application/json";
                request.Method = "POST";
                // The comment is posted against the numeric id, sent as Id. userInfo is read
                // without a null check, so a missing user makes the method return false through
                // the catch.
                request.Timeout = 60000;
                //序列化数据
                string data = JsonConvert.SerializeObject(
                   new
                   {
                       Id = id,
                       timeZoneOffSet = DateTime.Now.ToString("zzz", CultureInfo.InvariantCulture),
                       createDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                       userId = User.UserManager.userInfo.userId,
                       deviceId = ComUtility.MD5Encrypt(SystemInfo.GetDeviceId()),
                       deviceType = (int)ComUtility.RENRITRODevice,
                       commentContent,
                   });
                byte[] bs = Encoding.UTF8.GetBytes(data);
                using (Stream reqStream = request.GetRequestStream())
                {
                    reqStream.Write(bs, 0, bs.Length);
                    reqStream.Close();
                }

                //创建一个HTTP响应GetResponse()方法返回的结果，其实就是包装好的HTTP响应对象
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    StreamReader sr = new StreamReader(response.GetResponseStream(), System.Text.Encoding.UTF8);
                    JObject json_msg = JObject.Parse(sr.ReadToEnd());
                    sr.Close();
                    try
                    {
                        if (int.Parse(json_msg["code"].ToString()) == 20000 &&
                            json_msg["data"].ToString().ToLower() == "true")
                        {
                            Console.WriteLine($" Interface_Gateway_Comment_Post  结束时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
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
        /// Fetches the comment rows for a numeric id into SystemInfo.commentListsModels. With the
        /// defaults and id 5, the URL ends in commentLists?Id=5&amp;page=1&amp;size=2000.
        /// </summary>
        public static bool Interface_Gateway_CommentLists_Get(int id, int page = 1, int size = 2000)
        {
            try
            {
                // The request is sent only for a logged-in user with a userId. Otherwise the
                // shared list is replaced with an empty one and false is returned.
                if (User.UserManager.userInfo != null && User.UserManager.userInfo.IsLogin && User.UserManager.userInfo.userId != null)
                {
                    Console.WriteLine($" Interface_Gateway_CommentLists_Get  开始时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Web_Interface_url + "commentLists?Id=" + id + "&page=" + page + "&size=" + size);
                    request.ContentType = "application/json";
                    request.Method = "GET";
                    request.Timeout = 60000;
                    request.UseDefaultCredentials = true;
                    // The response is closed explicitly after reading instead of through a using
                    // block, and UseDefaultCredentials sends the process's credentials.
                    HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                    StreamReader sr = new StreamReader(response.GetResponseStream());
                    JObject json_msg = JObject.Parse(sr.ReadToEnd());
                    response.Close();
                    sr.Close();
                    // The rows are read from data.rows. A missing rows field throws into the catch
                    // below, which empties the shared list.
                    if (int.Parse(json_msg["code"].ToString()) == 20000 && null != json_msg["data"])
                    {
                        SystemInfo.commentListsModels = JsonConvert.DeserializeObject<List<PrisaVik.CommentListsModel>>(json_msg["data"]["rows"].ToString());
                        // After the list is stored, Configs.UserLeaderboardWrite is called.
                        Configs.UserLeaderboardWrite();
                        Console.WriteLine($" Interface_Gateway_CommentLists_Get  结束时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
                        return true;
                    }
                    // A reply whose code is not 20000 leaves commentListsModels as it was, unlike
                    // the logged-out and exception paths, which empty it.
                    return false;
                }
                else
                {
                    SystemInfo.commentListsModels = new List<PrisaVik.CommentListsModel>();
                    return false;
                }
            }
            catch (Exception ex)
            {
                SystemInfo.commentListsModels = new List<PrisaVik.CommentListsModel>();
                return false;
            }
        }

        /// <summary>
        /// 游戏详情
        /// </summary>
        /// <returns></returns>
        public static bool Interface_Gateway_CommentLists_Get(string gameId, out PrisaVik.GameCommentListsModel gameCommentListsModel, int page = 1, int size = 2000)
        {
            // The out model starts as an empty instance, so it is never null when the method
            // returns early or fails.
            gameCommentListsModel = new PrisaVik.GameCommentListsModel();
            try
            {
                Console.WriteLine($" Interface_Gateway_CommentLists_Get1111   开始时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
                // gameId, page and size are appended to the query string as given, without URL
                // encoding.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Web_Interface_Game_url + "commentLists?gameId=" + gameId + "&page=" + page + "&size=" + size);
                request.ContentType = "application/json";
                request.Method = "GET";
                // This call uses a 10000 ms timeout.
                request.Timeout = 10000;
                request.UseDefaultCredentials = true;
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                StreamReader sr = new StreamReader(response.GetResponseStream());
                JObject json_msg = JObject.Parse(sr.ReadToEnd());
                response.Close();
                sr.Close();
                if (int.Parse(json_msg["code"].ToString()) == 20000)
                {
                    // A successful code with no data still returns true, leaving the empty model
                    // from the start of the method.
                    if (null != json_msg["data"])
                    {
                        gameCommentListsModel = JsonConvert.DeserializeObject<PrisaVik.GameCommentListsModel>(json_msg["data"].ToString());
                    }
                    Console.WriteLine($" Interface_Gateway_CommentLists_Get1111   结束时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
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
        /// Reads the APK list from the Nexus service into an out model, using a 30000 ms timeout.
        /// Like the game comment overload, it starts with an empty model and returns true on code
        /// 20000 even when data is absent.
        /// </summary>
        public static bool Interface_Nexus_ApkLists_Get(out PrisaVik.NexusApkListsModel nexusApkListsModel)
        {
            nexusApkListsModel = new PrisaVik.NexusApkListsModel();
            try
            {
                Console.WriteLine($" Interface_Nexus_ApkLists_Get   开始时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Web_Interface_Nexus_url + "apkLists");
                request.ContentType = "application/json";
                request.Method = "GET";
                request.Timeout = 30000;
                request.UseDefaultCredentials = true;
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                StreamReader sr = new StreamReader(response.GetResponseStream());
                JObject json_msg = JObject.Parse(sr.ReadToEnd());
                response.Close();
                sr.Close();
                if (int.Parse(json_msg["code"].ToString()) == 20000)
                {
                    if (null != json_msg["data"])
                    {
                        nexusApkListsModel = JsonConvert.DeserializeObject<PrisaVik.NexusApkListsModel>(json_msg["data"].ToString());
                    }
                    Console.WriteLine($" Interface_Nexus_ApkLists_Get   结束时间{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                // This is the only GET in this file that logs its exception, through the
                // null-conditional Gateway_Log, before returning false.
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Error, "Interface_Nexus_ApkLists_Get err " + ex.ToString());
                return false;
            }
        }

    }
}
