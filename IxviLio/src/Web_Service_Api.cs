/*
 * Wraps calls to one HTTP service rooted at Web_Interface_url and turns each reply into program
 * state. Most methods send a GET or a JSON POST, parse the reply into a JObject and test its
 * "code" field, usually against 20000. On success they write the payload to a local JSON file, to
 * static System_Info fields, to a ref or out argument, or to a returned Param. The download
 * helpers first check the target path with Is_Within_Folder and then run aria2c.exe from the
 * application folder, waiting for it to exit. Errors are mostly caught and reported as false, and
 * are written to the console or to ComUtility.Gateway_Log.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using RENRITRO_Helper;
using PrisaVik;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace IxviLio;

public partial class Web_Service_Api
{
    /// <summary>
    /// Measures the round trip of one GET to "netspeed" in milliseconds. For example, TickCount
    /// 1000 before the call and 1180 after gives Speed = 180. Speed is written only when the status
    /// is OK. There is no try block here, so an exception from GetResponse reaches the caller.
    /// </summary>
    public static bool Interface_Net_Speed(ref int Speed)
    {
        int tickCount = Environment.TickCount;
        WebRequest webRequest = WebRequest.Create(Web_Interface_url + "netspeed");
        // HttpWebResponse throws WebException for error statuses. The false branch is therefore
        // reached only by a non-OK status that does not throw.
        if (((HttpWebResponse)webRequest.GetResponse()).StatusCode == HttpStatusCode.OK)
        {
            Speed = Environment.TickCount - tickCount;
            return true;
        }

        return false;
    }

    public static bool Interface_Configuration_Update()
    {
        // Sends the local software version as a query parameter, so the server can pick the
        // configuration for that version.
        string requestUriString = Web_Interface_url + "configuration?version=" + GetSoftVersion();
        try
        {
            Console.WriteLine(" Interface_Configuration_Update 开始时间" +
                              DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(requestUriString);
            request.ContentType = "application/json";
            request.Method = "GET";
            request.Timeout = 60000;
            request.UseDefaultCredentials = true;
            HttpWebResponse httpWebResponse = (HttpWebResponse)request.GetResponse();
            System.IO.StreamReader streamReader = new System.IO.StreamReader(httpWebResponse.GetResponseStream());
            JObject jObject = JObject.Parse(streamReader.ReadToEnd());
            httpWebResponse.Close();
            streamReader.Close();
            // The JSON "code" must be present and numeric. A missing field or non-numeric text
            // throws, and the catch turns that into false.
            if (int.Parse(jObject["code"].ToString()) == 20000)
            {
                // FileMode.Create truncates any existing game file, so the previous contents are
                // replaced, not merged.
                FileStream stream = new FileStream(ComUtility.RENRITRO_Game_File_Path, FileMode.Create, FileAccess.Write);
                System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(stream, Encoding.UTF8);
                // The server's "data" array is stored under the single key "KAT". The cast throws
                // if "data" is not an array, and in that case the truncated file is left empty.
                JObject fileJson = new JObject(new JProperty("KAT", (JArray)jObject["data"]));
                streamWriter.Write(fileJson.ToString());
                // The writer and stream are closed before the reload, so Load_KAT_Game_From_Json
                // reads the fully flushed file.
                streamWriter.Close();
                stream.Close();
                Games.Load_KAT_Game_From_Json();
                Console.WriteLine(" Interface_Configuration_Update 结束时间" +
                                  DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                return true;
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.ToString());
            return false;
        }

        return false;
    }

    public static bool Interface_Xinput_Info_Update()
    {
        string requestUriString = Web_Interface_url + "xinputGames";
        try
        {
            Console.WriteLine(" Interface_Xinput_Info_Update 开始时间" +
                              DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(requestUriString);
            request.ContentType = "application/json";
            request.Method = "GET";
            request.Timeout = 60000;
            request.UseDefaultCredentials = true;
            HttpWebResponse httpWebResponse = (HttpWebResponse)request.GetResponse();
            System.IO.StreamReader streamReader = new System.IO.StreamReader(httpWebResponse.GetResponseStream());
            JObject jObject = JObject.Parse(streamReader.ReadToEnd());
            httpWebResponse.Close();
            streamReader.Close();
            // This endpoint is tested against 200, while the other endpoints in this class are
            // tested against 20000.
            if (int.Parse(jObject["code"].ToString()) == 200)
            {
                FileStream stream = new FileStream(ComUtility.RENRITRO_Xinput_Game_File_Path, FileMode.Create,
                    FileAccess.Write);
                System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(stream, Encoding.UTF8);
                // Only the top-level "Mode1" and "Mode2" values are copied into the file. A
                // missing key is stored as a null property, not rejected.
                JObject fileJson = new JObject(new JProperty("Mode1", jObject["Mode1"]),
                    new JProperty("Mode2", jObject["Mode2"]));
                streamWriter.Write(fileJson.ToString());
                streamWriter.Close();
                stream.Close();
                Console.WriteLine(" Interface_Xinput_Info_Update 结束时间" +
                                  DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                return true;
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.ToString());
            return false;
        }

        return false;
    }

    public static bool Interface_Gateway_Last_Version_Get()
    {
        try
        {
            Console.WriteLine(" Interface_Gateway_Last_Version_Get 开始时间" +
                              DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            HttpWebRequest request =
                (HttpWebRequest)WebRequest.Create(Web_Interface_url + "version");
            request.ContentType = "application/json";
            request.Method = "GET";
            request.Timeout = 60000;
            request.UseDefaultCredentials = true;
            HttpWebResponse httpWebResponse = (HttpWebResponse)request.GetResponse();
            System.IO.StreamReader streamReader = new System.IO.StreamReader(httpWebResponse.GetResponseStream());
            JObject jObject = JObject.Parse(streamReader.ReadToEnd());
            httpWebResponse.Close();
            streamReader.Close();
            // On success the force-update version, URL and MD5 are copied into System_Info, and
            // the raw "data" is logged to the system log.
            if (int.Parse(jObject["code"].ToString()) == 20000)
            {
                ComUtility.Gateway_Log?.WriteLog(LogFile.System_Log,
                    "Web Get Gateway Version Sucess:\r\n" + jObject["data"].ToString());
                // forceVersion must have at least three dot-separated numeric parts. For example,
                // "2.5.13" gives major 2, minor 5, revision 13. With fewer parts the indexing
                // throws after the earlier fields have already been assigned, so System_Info can
                // be left partly updated while the method returns false.
                System_Info.Version_Major_Force = int.Parse(jObject["data"]["forceVersion"].ToString().Split('.')[0]);
                System_Info.Version_Minor_Force = int.Parse(jObject["data"]["forceVersion"].ToString().Split('.')[1]);
                System_Info.Version_Revision_Force =
                    int.Parse(jObject["data"]["forceVersion"].ToString().Split('.')[2]);
                System_Info.Version_Force_Url = jObject["data"]["forceUrl"].ToString();
                System_Info.Version_Force_MD5 = jObject["data"]["forceMd5"].ToString();
                Console.WriteLine(" Interface_Gateway_Last_Version_Get 结束时间" +
                                  DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                return true;
            }

            return false;
        }
        catch (Exception ex)
        {
            // Failures go to the serial-port log, not the system log used for success.
            ComUtility.Gateway_Log?.WriteLog(LogFile.Serial_Port_Log,
                "Web Get Gateway Version Error:\r\n" + ex.ToString());
            return false;
        }
    }

    public static bool Interface_inSteam_Last_Version_Get()
    {
        try
        {
            Console.WriteLine(" Interface_inSteam_Last_Version_Get 开始时间" +
                              DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            HttpWebRequest request =
                (HttpWebRequest)WebRequest.Create(Web_Interface_url + "insteamversion");
            request.ContentType = "application/json";
            request.Method = "GET";
            request.Timeout = 60000;
            request.UseDefaultCredentials = true;
            HttpWebResponse httpWebResponse = (HttpWebResponse)request.GetResponse();
            System.IO.StreamReader streamReader = new System.IO.StreamReader(httpWebResponse.GetResponseStream());
            JObject jObject = JObject.Parse(streamReader.ReadToEnd());
            httpWebResponse.Close();
            streamReader.Close();
            if (int.Parse(jObject["code"].ToString()) == 20000)
            {
                // Same three-part parsing as the gateway version, but read from data.Version. A
                // shorter string throws partway through, leaving earlier System_Info fields
                // already set.
                System_Info.inSteam_Version_Major_Last = int.Parse(jObject["data"]["Version"].ToString().Split('.')[0]);
                System_Info.inSteam_Version_Minor_Last = int.Parse(jObject["data"]["Version"].ToString().Split('.')[1]);
                System_Info.inSteam_Version_Revision_Last =
                    int.Parse(jObject["data"]["Version"].ToString().Split('.')[2]);
                System_Info.inSteam_Url = jObject["data"]["url"].ToString();
                System_Info.inSteam_MD5 = jObject["data"]["md5"].ToString();
                Console.WriteLine(" Interface_inSteam_Last_Version_Get 结束时间" +
                                  DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                return true;
            }

            return false;
        }
        catch (Exception ex)
        {
            ComUtility.Gateway_Log?.WriteLog(LogFile.Serial_Port_Log,
                "Web Get inSteam Version Error:\r\n" + ex.ToString());
            return false;
        }
    }

    /// <summary>
    /// Posts a game record as JSON to "writerecord". It returns true only on code 20000. Result
    /// receives the server's JSON when the code differs, or the exception text when reading the
    /// response fails. Result is left unchanged when the request cannot even be opened; that error
    /// is only logged.
    /// </summary>
    public static bool Interface_Record_write(JObject jObject_Record, ref string Result)
    {
        try
        {
            // Before upload, the first Record_Turbo entry's game_id is replaced with "123456" when
            // it does not parse as an int, for example "abc". The empty catch drops any shape
            // mismatch, such as an empty array or a non-array value, and the record is sent as it
            // is.
            try
            {
                if (jObject_Record["Record_Turbo"] != null)
                {
                    string s = (string)jObject_Record["Record_Turbo"]![0]!["game_id"];
                    int result;
                    if (!int.TryParse(s, out result))
                    {
                        jObject_Record["Record_Turbo"]![0]!["game_id"] = "123456";
                    }
                }
            }
            catch
            {
            }

            Console.WriteLine(" Interface_Record_write 开始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            HttpWebRequest request =
                (HttpWebRequest)WebRequest.Create(Web_Interface_url + "writerecord");
            request.ContentType = "application/json";
            request.Method = "POST";
            request.Timeout = 60000;
            
            using (System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(request.GetRequestStream()))
            {
                streamWriter.Write(jObject_Record.ToString());
                streamWriter.Flush();
                // Closing the writer closes the request stream and completes the body, which must
                // happen before GetResponse is called. The Dispose at the end of the using block
                // then has nothing left to close.
                streamWriter.Close();
                try
                {
                    using (System.IO.StreamReader streamReader =
                           new System.IO.StreamReader(((HttpWebResponse)request.GetResponse()).GetResponseStream()))
                    {
                        JObject jObject = JObject.Parse(streamReader.ReadToEnd());
                        if (int.Parse(jObject["code"].ToString()) == 20000)
                        {
                            Console.WriteLine(" Interface_Record_write 结束时间" +
                                              DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                            return true;
                        }

                        // The loop falls through to return false after this line. Callers can read
                        // Result to see the rejected reply.
                        Result = jObject.ToString();
                    }
                }
                catch (Exception ex)
                {
                    Result = ex.ToString();
                    return false;
                }
            }

            return false;
        }
        catch (Exception ex)
        {
            ComUtility.Gateway_Log?.WriteLog(LogFile.Serial_Port_Log, "Web Record Upload Failed:\r\n" + ex.ToString());
            return false;
        }
    }

    /// <summary>
    /// Returns the boolean the server puts in "data". A device that is not listed and a failed
    /// request both give false, so callers cannot tell the two apart from the result.
    /// </summary>
    public static bool Interface_White_List_Check(string SN)
    {
        // Trailing whitespace is trimmed from SN before it is placed in the query string. The
        // value is not URL-encoded.
        string requestUriString =
            Web_Interface_url + "whitelist?SN=" + SN.TrimEnd();
        try
        {
            Console.WriteLine(" Interface_White_List_Check 开始时间" +
                              DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(requestUriString);
            request.ContentType = "application/json";
            request.Method = "GET";
            request.Timeout = 60000;
            request.UseDefaultCredentials = true;
            HttpWebResponse httpWebResponse = (HttpWebResponse)request.GetResponse();
            System.IO.StreamReader streamReader = new System.IO.StreamReader(httpWebResponse.GetResponseStream());
            JObject jObject = JObject.Parse(streamReader.ReadToEnd());
            httpWebResponse.Close();
            streamReader.Close();
            if (int.Parse(jObject["code"].ToString()) == 20000)
            {
                Console.WriteLine(" Interface_White_List_Check 结束时间" +
                                  DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                // bool.Parse needs "data" to render as "True" or "False" in any case. Any other
                // value throws and yields false through the catch.
                return bool.Parse(jObject["data"].ToString());
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.ToString());
            return false;
        }

        return false;
    }

    /// <summary>
    /// The return value only says whether the query succeeded. The disable state itself comes back
    /// in device_Is_Disable.
    /// </summary>
    public static bool Interface_SN_Disable_Check(string SN, out bool device_Is_Disable)
    {
        string requestUriString =
            Web_Interface_url + "snCheck?receiverSn=" + SN.TrimEnd();
        // The out value is assigned before the try, so it is defined, as false, on every failure
        // path.
        device_Is_Disable = false;
        try
        {
            Console.WriteLine(" Interface_SN_Disable_Check 开始时间" +
                              DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(requestUriString);
            request.ContentType = "application/json";
            request.Method = "GET";
            request.Timeout = 60000;
            request.UseDefaultCredentials = true;
            HttpWebResponse httpWebResponse = (HttpWebResponse)request.GetResponse();
            System.IO.StreamReader streamReader = new System.IO.StreamReader(httpWebResponse.GetResponseStream());
            JObject jObject = JObject.Parse(streamReader.ReadToEnd());
            httpWebResponse.Close();
            streamReader.Close();
            if (int.Parse(jObject["code"].ToString()) == 20000)
            {
                Console.WriteLine(" Interface_SN_Disable_Check 结束时间" +
                                  DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                device_Is_Disable = bool.Parse(jObject["data"].ToString());
                return true;
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.ToString());
            return false;
        }

        return false;
    }

    /// <summary>
    /// On success it replaces message_jobject with a new object holding only the server's "data"
    /// under the same key. On any failure the caller's object is left as it was.
    /// </summary>
    public static bool Interface_Message_Info_Update(ref JObject message_jobject)
    {
        string requestUriString = Web_Interface_url + "deviceMessages";
        try
        {
            Console.WriteLine(" Interface_Message_Info_Update 开始时间" +
                              DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(requestUriString);
            request.ContentType = "application/json";
            request.Method = "GET";
            request.Timeout = 60000;
            request.UseDefaultCredentials = true;
            HttpWebResponse httpWebResponse = (HttpWebResponse)request.GetResponse();
            System.IO.StreamReader streamReader = new System.IO.StreamReader(httpWebResponse.GetResponseStream());
            JObject jObject = JObject.Parse(streamReader.ReadToEnd());
            httpWebResponse.Close();
            streamReader.Close();
            if (int.Parse(jObject["code"].ToString()) == 20000)
            {
                Console.WriteLine(" Interface_Message_Info_Update 结束时间" +
                                  DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                message_jobject = new JObject(new JProperty("data", jObject["data"]));
                return true;
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.ToString());
            return false;
        }

        return false;
    }

    /// <summary>
    /// Downloads a tip archive to Game_Tips_Path as FileName.zip and blocks until aria2c exits. The
    /// exit code is not read, so true means only that the process ran to completion.
    /// </summary>
    public static bool Game_Tips_Download(string Url, string FileName)
    {
        if (Url == null || Url.Length == 0)
        {
            return false;
        }

        // The same quote-stripped, trimmed name that is passed to --out is checked first, so a
        // name such as "..\\x" that resolves outside the folder is refused before anything runs.
        if (!Is_Within_Folder(ComUtility.Game_Tips_Path.TrimEnd(), (FileName + ".zip").Replace("\"", "").TrimEnd()))
        {
            return false;
        }

        ProcessStartInfo processStartInfo = new ProcessStartInfo();
        processStartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + "\\aria2c.exe";
        // Quotes are removed from the file name and replaced with %22 in the URL. This stops
        // either value from ending the quoted argument early. For example, FileName "a" gives the
        // arguments "--out=a.zip" "url" "--dir=path".
        string outOption = ("--out=" + FileName + ".zip").Replace("\"", "");
        string escapedUrl = Url.Replace("\"", "%22");
        string dirOption = "--dir=" + ComUtility.Game_Tips_Path.TrimEnd();
        processStartInfo.Arguments = " \"" + outOption.TrimEnd() + "\" \"" + escapedUrl.TrimEnd() + "\" \"" + dirOption + "\"";
        processStartInfo.CreateNoWindow = true;
        processStartInfo.UseShellExecute = false;
        Process process = new Process { StartInfo = processStartInfo };
        process.Start();
        process.WaitForExit();
        return true;
    }

    /// <summary>
    /// Same flow as Game_Tips_Download, targeting Message_ZIP_Path. It has no null or empty check
    /// on Url, so a null Url throws at the Replace call.
    /// </summary>
    public static bool Message_ZIP_Download(string Url, string FileName)
    {
        if (!Is_Within_Folder(ComUtility.Message_ZIP_Path.TrimEnd(), (FileName + ".zip").Replace("\"", "").TrimEnd()))
        {
            return false;
        }

        ProcessStartInfo processStartInfo = new ProcessStartInfo();
        processStartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + "\\aria2c.exe";
        string outOption = ("--out=" + FileName + ".zip").Replace("\"", "");
        string escapedUrl = Url.Replace("\"", "%22");
        string dirOption = "--dir=" + ComUtility.Message_ZIP_Path.TrimEnd();
        processStartInfo.Arguments = " \"" + outOption.TrimEnd() + "\" \"" + escapedUrl.TrimEnd() + "\" \"" + dirOption + "\"";
        processStartInfo.CreateNoWindow = true;
        processStartInfo.UseShellExecute = false;
        Process process = new Process { StartInfo = processStartInfo };
        process.Start();
        process.WaitForExit();
        return true;
    }

    /// <summary>
    /// Same flow again with a .png name, also saved under Message_ZIP_Path.
    /// </summary>
    public static bool Message_IMG_Download(string Url, string FileName)
    {
        if (!Is_Within_Folder(ComUtility.Message_ZIP_Path.TrimEnd(), (FileName + ".png").Replace("\"", "").TrimEnd()))
        {
            return false;
        }

        ProcessStartInfo processStartInfo = new ProcessStartInfo();
        processStartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + "\\aria2c.exe";
        string outOption = ("--out=" + FileName + ".png").Replace("\"", "");
        string escapedUrl = Url.Replace("\"", "%22");
        string dirOption = "--dir=" + ComUtility.Message_ZIP_Path.TrimEnd();
        processStartInfo.Arguments = " \"" + outOption.TrimEnd() + "\" \"" + escapedUrl.TrimEnd() + "\" \"" + dirOption + "\"";
        processStartInfo.CreateNoWindow = true;
        processStartInfo.UseShellExecute = false;
        Process process = new Process { StartInfo = processStartInfo };
        process.Start();
        process.WaitForExit();
        return true;
    }

    /// <summary>
    /// Returns whether fileName, resolved against folder, stays inside it. An empty folder means
    /// the current directory. Any path error is treated as outside.
    /// </summary>
    private static bool Is_Within_Folder(string folder, string fileName)
    {
        try
        {
            // The trailing separator is normalised to exactly one. This makes the prefix test
            // match whole folder names only: base "C:\\Tips\\" accepts "C:\\Tips\\a.zip" and
            // rejects "C:\\Tips2\\a.zip".
            string baseDir = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // GetFullPath collapses ".." segments. "C:\\Tips\\..\\x.zip" becomes "C:\\x.zip" and
            // fails the prefix test. A rooted fileName replaces the base entirely in Path.Combine
            // and is judged on its own location.
            string target = Path.GetFullPath(Path.Combine(baseDir, fileName));
            return target.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase);
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Appends one GameRecordsModel per element of "data" to the caller's list without clearing it
    /// first. An empty array still counts as success.
    /// </summary>
    public static bool Interface_UserGameRecord_Get(string sn, ref List<GameRecordsModel> objGameRecordsList)
    {
        string requestUriString =
            Web_Interface_url + "userGameRecord?receiverSn=" + sn;
        try
        {
            Console.WriteLine(" Interface_UserGameRecord_Get 开始时间" +
                              DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(requestUriString);
            request.ContentType = "application/json";
            request.Method = "GET";
            request.Timeout = 60000;
            request.UseDefaultCredentials = true;
            HttpWebResponse httpWebResponse = (HttpWebResponse)request.GetResponse();
            System.IO.StreamReader streamReader = new System.IO.StreamReader(httpWebResponse.GetResponseStream());
            JObject jObject = JObject.Parse(streamReader.ReadToEnd());
            httpWebResponse.Close();
            streamReader.Close();
            if (int.Parse(jObject["code"].ToString()) == 20000)
            {
                if (jObject["data"] != null && jObject["data"].ToString() != "[]")
                {
                    // Each element must have game_icon, game_name and game_id. A missing one
                    // throws a NullReferenceException, and the method returns false with the
                    // earlier items already appended.
                    for (int i = 0; i < jObject["data"].Count(); i++)
                    {
                        GameRecordsModel item = new GameRecordsModel
                        {
                            game_icon = jObject["data"]![i]!["game_icon"].ToString(),
                            game_name = jObject["data"]![i]!["game_name"].ToString(),
                            game_id = jObject["data"]![i]!["game_id"].ToString()
                        };
                        objGameRecordsList.Add(item);
                    }
                }

                Console.WriteLine(" Interface_UserGameRecord_Get 结束时间" +
                                  DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                return true;
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.ToString());
            return false;
        }

        return false;
    }

    /// <summary>
    /// Posts the receiver and the three foot and waist serial numbers as a JSON object to
    /// "updateDevice". It returns true only on code 20000.
    /// </summary>
    public static bool Interface_IpdateDevice_Post(UpdateDeviceModel objUpdateDeviceModel)
    {
        try
        {
            Console.WriteLine(" Interface_IpdateDevice_Post 开始时间" +
                              DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            HttpWebRequest request =
                (HttpWebRequest)WebRequest.Create(Web_Interface_url + "updateDevice");
            request.ContentType = "application/json";
            request.Method = "POST";
            request.Timeout = 60000;
            
            string s = JsonConvert.SerializeObject(new
            {
                leftFootSn = objUpdateDeviceModel.leftFootSn,
                receiverSn = objUpdateDeviceModel.receiverSn,
                rightFootSn = objUpdateDeviceModel.rightFootSn,
                waistSn = objUpdateDeviceModel.waistSn
            });
            byte[] bytes = Encoding.UTF8.GetBytes(s);
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(bytes, 0, bytes.Length);
                stream.Close();
            }

            using (HttpWebResponse httpWebResponse = (HttpWebResponse)request.GetResponse())
            {
                System.IO.StreamReader streamReader =
                    new System.IO.StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8);
                JObject jObject = JObject.Parse(streamReader.ReadToEnd());
                streamReader.Close();
                // The inner catch covers only a missing or non-numeric "code". Network and JSON
                // parse errors are handled by the outer catch with a different log label.
                try
                {
                    if (int.Parse(jObject["code"].ToString()) == 20000)
                    {
                        Console.WriteLine(" Interface_IpdateDevice_Post 结束时间" +
                                          DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    ComUtility.Gateway_Log?.WriteLog(LogFile.Serial_Port_Log,
                        "Interface_IpdateDevice_Post 1 err:\r\n" + ex.ToString());
                    return false;
                }
            }
        }
        catch (Exception ex)
        {
            ComUtility.Gateway_Log?.WriteLog(LogFile.Serial_Port_Log,
                "Interface_IpdateDevice_Post err:\r\n" + ex.ToString());
            return false;
        }

        return false;
    }

    /// <summary>
    /// Uploads event records in one batch as {"data":[...]}. A null or empty list returns false
    /// without sending anything.
    /// </summary>
    public static bool Interface_BuriedPoint__Post(List<BuriedPointModel> objBuriedPointModel)
    {
        // postLock is also taken by Interface_Destroy__Post, so the two uploads never run at the
        // same time. A slow request here delays the other by up to the 60-second timeout.
        lock (postLock)
        {
            try
            {
                Console.WriteLine(" Interface_BuriedPoint__Post 开始时间" +
                                  DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                if (objBuriedPointModel != null && objBuriedPointModel.Count() > 0)
                {
                    // The caller's items are modified in place. Each one gets the current
                    // invariant-format time and the CPU id and MAC address from
                    // SystemInfo.sysProp, and keeps these values after the call even if the upload
                    // fails.
                    foreach (BuriedPointModel item in objBuriedPointModel)
                    {
                        item.uploadTime =
                            DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                        item.deviceCpu = SystemInfo.sysProp.CpuID;
                        item.deviceMac = SystemInfo.sysProp.MacAddress;
                    }

                    HttpWebRequest request =
                        (HttpWebRequest)WebRequest.Create(Web_Interface_url + "buriedEvent");
                    request.ContentType = "application/json";
                    request.Method = "POST";
                    request.Timeout = 60000;
                  
                    string s = JsonConvert.SerializeObject(new
                    {
                        data = objBuriedPointModel
                    });
                    byte[] bytes = Encoding.UTF8.GetBytes(s);
                    using (Stream stream = request.GetRequestStream())
                    {
                        stream.Write(bytes, 0, bytes.Length);
                        stream.Close();
                    }

                    using (HttpWebResponse httpWebResponse = (HttpWebResponse)request.GetResponse())
                    {
                        System.IO.StreamReader streamReader =
                            new System.IO.StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8);
                        JObject jObject = JObject.Parse(streamReader.ReadToEnd());
                        streamReader.Close();
                        try
                        {
                            if (int.Parse(jObject["code"].ToString()) == 20000)
                            {
                                Console.WriteLine(" Interface_BuriedPoint__Post 结束时间" +
                                                  DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                                return true;
                            }
                        }
                        catch (Exception)
                        {
                            return false;
                        }
                    }
                }

                // Reached when the list is empty or when the server's code is not 20000.
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }

    /// <summary>
    /// Posts {"receiverSn": sn} to "destroy" under the same lock as the event upload. It returns
    /// true only on code 20000, and logs failures to the serial-port log.
    /// </summary>
    public static bool Interface_Destroy__Post(string sn)
    {
        lock (postLock)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Web_Interface_url + "destroy");
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = 60000;
                string s = JsonConvert.SerializeObject(new
                {
                    receiverSn = sn
                });
                byte[] bytes = Encoding.UTF8.GetBytes(s);
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(bytes, 0, bytes.Length);
                    stream.Close();
                }

                using (HttpWebResponse httpWebResponse = (HttpWebResponse)request.GetResponse())
                {
                    System.IO.StreamReader streamReader =
                        new System.IO.StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8);
                    JObject jObject = JObject.Parse(streamReader.ReadToEnd());
                    streamReader.Close();
                    try
                    {
                        if (int.Parse(jObject["code"].ToString()) == 20000)
                        {
                            return true;
                        }
                    }
                    catch (Exception ex)
                    {
                        ComUtility.Gateway_Log?.WriteLog(LogFile.Serial_Port_Log,
                            "Interface_BuriedPoint__Post:\r\n" + ex.ToString());
                        return false;
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
                ComUtility.Gateway_Log?.WriteLog(LogFile.Serial_Port_Log,
                    "Interface_BuriedPoint__Post:\r\n" + ex.ToString());
                return false;
            }
        }
    }

    /// <summary>
    /// Builds a Param describing an available gateway update. It always returns an object and never
    /// throws. When the code is not 20000, or "data" is missing or empty, the Param comes back with
    /// only its default values. On an exception IsSuccess is false and ErrorMsg is set.
    /// </summary>
    public static Param Interface_Gateway_Grayscale_Permissions_Get(string sn)
    {
        Param param = new Param();
        // The gray version is read once from AutoUpdateHelper and is later compared with the
        // server version in two forms: as digits with the dots removed, and as a Version.
        string grayVersions = AutoUpdateHelper.GrayVersions;
        string serverVersion = "0.0.0.0";
        try
        {
            Console.WriteLine(" Interface_Gateway_Grayscale_Permissions_Get 开始时间" +
                              DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            HttpWebRequest request =
                (HttpWebRequest)WebRequest.Create(Web_Interface_url + "grayscalePermissions?receiverSn=" + sn);
            request.ContentType = "application/json";
            request.Method = "GET";
            request.Timeout = 60000;
            request.UseDefaultCredentials = true;
            HttpWebResponse httpWebResponse = (HttpWebResponse)request.GetResponse();
            System.IO.StreamReader streamReader = new System.IO.StreamReader(httpWebResponse.GetResponseStream());
            JObject jObject = JObject.Parse(streamReader.ReadToEnd());
            httpWebResponse.Close();
            streamReader.Close();
            if (int.Parse(jObject["code"].ToString()) == 20000 && jObject["data"] != null &&
                jObject["data"].ToString() != "{}" && jObject["data"].ToString() != "")
            {
                serverVersion = jObject["data"]["gatewayVersion"].ToString();
                param.VersionNormalMD5 = jObject["data"]["incrementalMd5"].ToString();
                // By default the incremental package URL and MD5 are chosen. They may be swapped
                // for the full package below.
                param.Url = jObject["data"]["downloadIncrementalUrl"].ToString();
                param.ServerVersion = serverVersion;
                // PackName is the last segment of the URL without its extension. For example,
                // ".../pkg_1234.zip" gives "pkg_1234".
                param.PackName = Path.GetFileNameWithoutExtension(param.Url);
                param.UpdateContent = jObject["data"]["updateContent"]?.ToString();
                if (jObject["data"]["updateContent"] != null)
                {
                    // When updateContent is present it is treated as an image URL. The image is
                    // loaded into ImageInfo and also saved once to Backup_Config_Diretory. A
                    // failed fetch throws and the whole call reports no connection.
                    param.ImageInfo =
                        Image.FromStream(WebRequest.Create(jObject["data"]["updateContent"].ToString())
                            .GetResponse()!.GetResponseStream());
                    WebClient webClient = new WebClient();
                    string imagePath = ComUtility.Backup_Config_Diretory;
                    if (!Directory.Exists(imagePath))
                    {
                        Directory.CreateDirectory(imagePath);
                    }

                    imagePath = imagePath + "\\" + serverVersion.Replace(".", "") + ".png";
                    if (!File.Exists(imagePath))
                    {
                        webClient.DownloadFile(jObject["data"]["updateContent"].ToString(), imagePath);
                    }
                }

                // Result is decided only when isPush is 1 and the server version has at least four
                // parts. Otherwise Result keeps its default value, while IsSuccess and
                // RequiredUpdate are still set to true below.
                if (int.Parse(jObject["data"]["isPush"].ToString()) == 1)
                {
                    int serverVersionNumber = Convert.ToInt32(serverVersion.Replace(".", ""));
                    int grayVersionNumber = Convert.ToInt32(grayVersions.Replace(".", ""));
                    string[] serverVersionParts = serverVersion.Split('.');
                    if (serverVersionParts != null && serverVersionParts.Length > 3)
                    {
                        // The full package is chosen when the server number is more than 11 ahead
                        // of the gray number, or more than 11 ahead of the local version written
                        // as major, minor, revision and a trailing "0". For example, local 1.2.1
                        // gives 1210, so a server at 1234 is 24 ahead and the intact URL and MD5
                        // are used.
                        if (serverVersionNumber - grayVersionNumber > 11 || serverVersionNumber - Convert.ToInt32(System_Info.Version_Major.ToString() +
                                                                       System_Info.Version_Minor.ToString() +
                                                                       System_Info.Version_Revision.ToString() + "0") >
                            11)
                        {
                            param.VersionNormalMD5 = jObject["data"]["intactMd5"].ToString();
                            param.Url = jObject["data"]["downloadIntactUrl"].ToString();
                        }

                        if (!System_Info.Version_Compare(int.Parse(serverVersionParts[0]), int.Parse(serverVersionParts[1]), int.Parse(serverVersionParts[2]),
                                System_Info.Version_Major, System_Info.Version_Minor, System_Info.Version_Revision))
                        {
                            param.Result = false;
                        }
                        else
                        {
                            param.Result = new Version(serverVersion) > new Version(grayVersions);
                        }
                    }
                }

                // These flags are set whenever the reply passed the code and data checks, whatever
                // value Result ended up with.
                param.IsSuccess = true;
                param.RequiredUpdate = true;
            }

            Console.WriteLine(" Interface_Gateway_Grayscale_Permissions_Get 结束时间" +
                              DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            return param;
        }
        catch (Exception ex)
        {
            param.IsSuccess = false;
            param.ErrorMsg = "无法连接服务器";
            Console.WriteLine("Interface_Gateway_Grayscale_Permissions_Get Error:\r\n" + ex.ToString());
            ComUtility.Gateway_Log?.WriteLog(LogFile.Serial_Port_Log,
                "Web Get Gateway Version Error:\r\n" + ex.ToString());
            return param;
        }
    }
}
