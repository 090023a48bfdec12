using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using RENRITRO_Helper;

namespace IxviLio
{
    /// <summary>
    /// Almost every member is static, so Steam_info_Jobject, SteamVRPath and IsSteamVROpenStatus
    /// are shared by the whole process; only GetGameFolder and the private library-folder helpers
    /// need an instance.
    /// </summary>
    public class SteamApi
    {
        /// <summary>
        /// Default endpoint for Get_Game_And_Id_Json; its response nests the list as applist.apps,
        /// an array of objects with appid and name.
        /// </summary>
        public static string Steam_Api_GetAppList = "https://api.steampowered.com/ISteamApps/GetAppList/v2/";
        /// <summary>
        /// Flat object whose property names are appid strings and whose values are game names; it
        /// stays null until a load succeeds and is replaced whole on every later success.
        /// </summary>
        public static JObject Steam_info_Jobject;
        public static bool Steam_info_Update = true;
        /// <summary>
        /// With update true, downloads the app list, flattens it and overwrites Save_Path; with
        /// update false, reads Save_Path, first seeding it from
        /// ComUtility.Local_Steam_Info_File_Path if it is missing. Returns true only when
        /// Steam_info_Jobject was set. A failed download returns false and keeps the previous
        /// object, but the offline branch has no try, so read or parse errors there reach the
        /// caller.
        /// </summary>
        public static bool Get_Game_And_Id_Json(string url, string Save_Path, bool update)
        {
            if (update)
            {
                try
                {
                    System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url);
                    request.ContentType = "application/json";
                    request.Method = "GET";
                    request.Timeout = 30000;
                    request.UseDefaultCredentials = true;
                    HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                    StreamReader _responseStream = new StreamReader(response.GetResponseStream());
                    string _responseData = _responseStream.ReadToEnd();
                    JObject _responseJObject = new JObject();
                    JObject _responseResultJObject = JObject.Parse(_responseData);
                    // The two TickCount prints around the loop bracket how long the flattening
                    // takes, on the console only.
                    Console.WriteLine(System.Environment.TickCount);
                    // Each app becomes one property. For example, apps
                    // [{appid:10,name:"A"},{appid:20,name:"B"}] yields {"10":"A","20":"B"}.
                    // JObject.Add throws when a property name already exists, so a repeated appid
                    // sends control to the catch, which returns false before anything is written.
                    for (int i = 0; i < _responseResultJObject["applist"]["apps"].Count(); i++)
                    {
                        _responseJObject.Add(new JProperty(_responseResultJObject["applist"]["apps"][i]["appid"].ToString(), _responseResultJObject["applist"]["apps"][i]["name"].ToString()));
                    }
                    Console.WriteLine(System.Environment.TickCount);
                    response.Close();
                    _responseStream.Close();
                    // The cache file is opened only after the whole response has been flattened,
                    // so a failed download or parse never truncates the old file; FileMode.Create
                    // replaces any previous content.
                    FileStream _fs = new FileStream(Save_Path, FileMode.Create, FileAccess.Write);
                    StreamWriter _sw = new StreamWriter(_fs, Encoding.UTF8);
                    _sw.Write(_responseJObject.ToString());
                    _sw.Close();
                    _fs.Close();
                    // The shared object is assigned only after the file is written, so memory and
                    // disk hold the same list.
                    Steam_info_Jobject = _responseJObject;
                    return true;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
            else
            {
                // Offline path: a JSON file written earlier by the update branch, or copied in by
                // the fallback below, is loaded as is.
                if (File.Exists(Save_Path))
                {
                    using (System.IO.StreamReader file = System.IO.File.OpenText(Save_Path))
                    using (JsonTextReader reader = new JsonTextReader(file))
                    {
                        Steam_info_Jobject = JObject.Load(reader);
                        return true;
                    }
                }
                else if (File.Exists(ComUtility.Local_Steam_Info_File_Path))
                {
                    // The bundled file is copied over Save_Path with overwrite on and then loaded
                    // from Save_Path, so later offline calls find it in the first branch.
                    File.Copy(ComUtility.Local_Steam_Info_File_Path, Save_Path, true);
                    using (System.IO.StreamReader file = System.IO.File.OpenText(Save_Path))
                    using (JsonTextReader reader = new JsonTextReader(file))
                    {
                        Steam_info_Jobject = JObject.Load(reader);
                        return true;
                    }
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Reads the Installed value under HKCU Steam\Apps\&lt;id&gt;. A missing key, a missing
        /// value or zero gives false. A value that is not a DWORD makes the int cast throw, and the
        /// catch also returns false.
        /// </summary>
        public static bool Get_Game_Installed_Status(int steam_id)
        {
            try
            {
                var key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Valve\\Steam\\Apps\\" + steam_id.ToString(), false);
                if (key != null)
                {
                    //valueObj 值有 0 和 1 代表未安装和已安装
                    var valueObj = key.GetValue("Installed");
                    if ((valueObj == null ? 0 : (int)valueObj) == 0)
                    {
                        return false;
                    }
                    return true;
                }

                return false;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Same key as Get_Game_Installed_Status but reads Running. A missing value is null here,
        /// and unboxing it throws; the catch turns that into false, so the result matches a zero
        /// value.
        /// </summary>
        public static bool Get_Game_Running_Status(int steam_id)
        {
            try
            {
                var key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Valve\\Steam\\Apps\\" + steam_id.ToString(), false);
                if (key != null)
                {
                    var valueObj = key.GetValue("Running");
                    if ((int)valueObj == 0)
                    {
                        return false;
                    }
                    return true;
                }

                return false;
            }
            catch
            {
                return false;
            }
        }
        public static void Open_Store_By_Steam_ID(int steam_id)
        {
            Process.Start("explorer.exe", "steam://store/" + steam_id.ToString());
        }
        public static void Open_SteamVR()
        {
            // The same fixed id is polled by SteamVR_Open_Status_thread_event.
            Process.Start("explorer.exe", "steam://rungameid/250820");
        }
        public static void Open_SteamGame(int stramId)
        {
            Process.Start("explorer.exe", "steam://rungameid/" + stramId.ToString());
        }
        /// <summary>
        /// True only when HKCU Software\Valve\Steam exists and its SteamExe value names a file that
        /// exists. A missing value is null, its ToString throws, and the catch returns false.
        /// </summary>
        public static bool Check_Steam_Installed()
        {
            try
            {
                var key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Valve\\Steam", false);
                if (key != null)
                {
                    var valueObj = key.GetValue("SteamExe");
                    if (System.IO.File.Exists(valueObj.ToString()))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                return false;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Starts a background aria2c download of the app header image unless the id is 0 or the
        /// file is already cached. Passing isNotVerify as false skips the Aria2cOpen cap. Nothing
        /// waits for aria2c, so Get_Local_Steam_App_Image can return null until the download
        /// finishes.
        /// </summary>
        public static void Get_Steam_App_Image(int steam_id, bool isNotVerify = true)
        {
            if (steam_id == 0)
            {
                return;
            }
            // The cached file has no extension; its name is the decimal id alone, matching the
            // --out argument below.
            if (System.IO.File.Exists(ComUtility.Steam_Images_Path + "\\" + steam_id.ToString()))
            {
                return;
            }
            if (isNotVerify)
            {
                if (!Aria2cOpen())
                {
                    return;
                }
            }
            {
                ProcessStartInfo m_Info = new ProcessStartInfo();
                m_Info.FileName = AppDomain.CurrentDomain.BaseDirectory + "\\aria2c.exe";
                String m_Out = "--out=" + steam_id.ToString();
                String m_Url = "http://steamcdn-a.akamaihd.net/steam/apps/" + steam_id.ToString() + "/header.jpg";
                String m_Dir = "--dir=" + ComUtility.Steam_Images_Path.TrimEnd();
                // Each piece is wrapped in its own quotes so paths with spaces stay one argument.
                // For id 570 the line holds "--out=570", the header.jpg URL for 570 and "--dir="
                // plus Steam_Images_Path; TrimEnd removes only trailing whitespace.
                m_Info.Arguments = " " + "\"" + m_Out.TrimEnd() + "\"" + " " + "\"" + m_Url.TrimEnd() + "\"" + " " + "\"" + m_Dir + "\"";

                m_Info.CreateNoWindow = true;//表示没有DOS窗口打开    
                m_Info.UseShellExecute = false;//表示启动进程的时候可以指定工作目录，环境变量等，还能加载用户资料文件        
                Process p = new Process();
                p.StartInfo = m_Info;
                // The Process object is neither awaited nor disposed; the method returns as soon
                // as aria2c has started.
                p.Start();
            }
        }
        /// <summary>
        /// Downloads url into Native_Images_Path under the name id. It returns early when url or id
        /// is null or empty, when the id would resolve outside the folder, when the file already
        /// exists, or when five or more aria2c processes are running.
        /// </summary>
        public static void Get_Native_App_Image(string url, string id)
        {
            if (url == null || url.Length == 0 || id == null || id.Length == 0)
            {
                return;
            }
            // Quotes are stripped before the folder check because the same stripped id becomes the
            // --out name, so the check covers the name aria2c will actually write.
            if (!IsInImageFolder(ComUtility.Native_Images_Path, id.Replace("\"", string.Empty)))
            {
                return;
            }
            if (System.IO.File.Exists(ComUtility.Native_Images_Path + "\\" + id))
            {
                return;
            }
            if (!Aria2cOpen())
            {
                return;
            }
            {
                ProcessStartInfo m_Info = new ProcessStartInfo();
                m_Info.FileName = AppDomain.CurrentDomain.BaseDirectory + "\\aria2c.exe";
                String m_Out = "--out=" + id.Replace("\"", string.Empty);
                // A literal quote in the URL becomes %22, so it cannot end the quoted argument
                // early and split the command line.
                String m_Url = url.Replace("\"", "%22");
                String m_Dir = "--dir=" + ComUtility.Native_Images_Path.TrimEnd();
                m_Info.Arguments = " " + "\"" + m_Out.TrimEnd() + "\"" + " " + "\"" + m_Url.TrimEnd() + "\"" + " " + "\"" + m_Dir + "\"";

                m_Info.CreateNoWindow = true;//表示没有DOS窗口打开    
                m_Info.UseShellExecute = false;//表示启动进程的时候可以指定工作目录，环境变量等，还能加载用户资料文件        
                Process p = new Process();
                p.StartInfo = m_Info;
                p.Start();
            }
        }
        /// <summary>
        /// Same flow as Get_Native_App_Image, with ComUtility.Oculus_Images_Path as both the guard
        /// folder and the download directory.
        /// </summary>
        public static void Get_Oculus_App_Image(string url, string id)
        {
            if (url == null || url.Length == 0 || id == null || id.Length == 0)
            {
                return;
            }
            if (!IsInImageFolder(ComUtility.Oculus_Images_Path, id.Replace("\"", string.Empty)))
            {
                return;
            }
            if (System.IO.File.Exists(ComUtility.Oculus_Images_Path + "\\" + id))
            {
                return;
            }
            if (!Aria2cOpen())
            {
                return;
            }
            {
                ProcessStartInfo _info = new ProcessStartInfo();
                _info.FileName = AppDomain.CurrentDomain.BaseDirectory + "\\aria2c.exe";
                string _out = "--out=" + id.Replace("\"", string.Empty);
                string _url = url.Replace("\"", "%22");
                string _dir = "--dir=" + ComUtility.Oculus_Images_Path.TrimEnd();
                _info.Arguments = " " + "\"" + _out.TrimEnd() + "\"" + " " + "\"" + _url.TrimEnd() + "\"" + " " + "\"" + _dir + "\"";

                _info.CreateNoWindow = true;
                _info.UseShellExecute = false;
                Process _process = new Process();
                _process.StartInfo = _info;
                _process.Start();
            }
        }
        /// <summary>
        /// Same flow as Get_Native_App_Image with Meta_PC_Games_Path; the one-argument overload
        /// further down loads what this one downloads.
        /// </summary>
        public static void Get_Meta_PC_Games_Image(string url, string id)
        {
            if (url == null || url.Length == 0 || id == null || id.Length == 0)
            {
                return;
            }
            if (!IsInImageFolder(ComUtility.Meta_PC_Games_Path, id.Replace("\"", string.Empty)))
            {
                return;
            }
            if (System.IO.File.Exists(ComUtility.Meta_PC_Games_Path + "\\" + id))
            {
                return;
            }
            if (!Aria2cOpen())
            {
                return;
            }
            {
                ProcessStartInfo m_Info = new ProcessStartInfo();
                m_Info.FileName = AppDomain.CurrentDomain.BaseDirectory + "\\aria2c.exe";
                String m_Out = "--out=" + id.Replace("\"", string.Empty);
                String m_Url = url.Replace("\"", "%22");
                String m_Dir = "--dir=" + ComUtility.Meta_PC_Games_Path.TrimEnd();
                m_Info.Arguments = " " + "\"" + m_Out.TrimEnd() + "\"" + " " + "\"" + m_Url.TrimEnd() + "\"" + " " + "\"" + m_Dir + "\"";

                m_Info.CreateNoWindow = true;//表示没有DOS窗口打开    
                m_Info.UseShellExecute = false;//表示启动进程的时候可以指定工作目录，环境变量等，还能加载用户资料文件        
                Process p = new Process();
                p.StartInfo = m_Info;
                p.Start();
            }
        }
        /// <summary>
        /// Same download as Get_Steam_App_Image but without the zero-id check and the aria2c cap,
        /// so it starts a process every time the file is absent.
        /// </summary>
        public static void Get_Or_App_Image(int steam_id)
        {
            if (System.IO.File.Exists(ComUtility.Steam_Images_Path + "\\" + steam_id.ToString()))
            {
                return;
            }
            {
                ProcessStartInfo m_Info = new ProcessStartInfo();
                m_Info.FileName = AppDomain.CurrentDomain.BaseDirectory + "\\aria2c.exe";
                String m_Out = "--out=" + steam_id.ToString();
                String m_Url = "http://steamcdn-a.akamaihd.net/steam/apps/" + steam_id.ToString() + "/header.jpg";
                String m_Dir = "--dir=" + ComUtility.Steam_Images_Path.TrimEnd();
                m_Info.Arguments = " " + "\"" + m_Out.TrimEnd() + "\"" + " " + "\"" + m_Url.TrimEnd() + "\"" + " " + "\"" + m_Dir + "\"";

                m_Info.CreateNoWindow = true;//表示没有DOS窗口打开    
                m_Info.UseShellExecute = false;//表示启动进程的时候可以指定工作目录，环境变量等，还能加载用户资料文件        
                Process p = new Process();
                p.StartInfo = m_Info;
                p.Start();
            }
        }
        /// <summary>
        /// Returns null when the cached file is missing. Any load error other than
        /// OutOfMemoryException deletes the file, so a corrupt or partial download is fetched again
        /// on the next Get_Steam_App_Image call. OutOfMemoryException returns null and keeps the
        /// file.
        /// </summary>
        public static Image Get_Local_Steam_App_Image(int steam_id)
        {
            // The id is an int, so the name is always plain digits and needs no IsInImageFolder
            // check.
            string m_Path = System.IO.Path.Combine(ComUtility.Steam_Images_Path, steam_id.ToString());

            if (!System.IO.File.Exists(m_Path))
            {
                return null;
            }

            try
            {
                using (var fileStream = new FileStream(m_Path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
                {
                    using (var img = Image.FromStream(fileStream))
                    {
                        // Image.FromStream needs its stream to stay open for the image's lifetime.
                        // Copying into a new Bitmap detaches the pixels, so both usings can close
                        // the file and it can later be replaced or deleted.
                        return new Bitmap(img);
                    }
                }
            }
            catch (OutOfMemoryException ex)
            {
                Console.WriteLine($"内存不足，无法加载图像 {steam_id}: {ex.Message}");
                return null;
            }
            catch (Exception ex)
            {
                Console.WriteLine($"加载图像 {steam_id} 时出错: {ex.Message}");
                System.IO.File.Delete(m_Path);
                return null;
            }
        }
        /// <summary>
        /// Same loading pattern as Get_Local_Steam_App_Image for string ids. An empty id fails
        /// IsInImageFolder, because it resolves to the folder itself, and so returns null before
        /// any file access.
        /// </summary>
        public static Image Get_Local_Native_App_Image(string id)
        {
            if (id == null)
            {
                return null;
            }
            if (!IsInImageFolder(ComUtility.Native_Images_Path, id))
            {
                return null;
            }
            string m_Path = ComUtility.Native_Images_Path + "\\" + id;

            if (!File.Exists(m_Path))
            {
                return null;
            }

            try
            {
                using (var fileStream = new FileStream(m_Path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
                {
                    using (var img = Image.FromStream(fileStream))
                    {
                        return new Bitmap(img);
                    }
                }
            }
            catch (OutOfMemoryException ex)
            {
                Console.WriteLine($"内存不足，无法加载图像 {id}: {ex.Message}");
                return null;
            }
            catch (Exception ex)
            {
                Console.WriteLine($"加载图像 {id} 时出错: {ex.Message}");
                System.IO.File.Delete(m_Path);
                return null;
            }
        }
        /// <summary>
        /// Loader paired with Get_Oculus_App_Image; the id must be the same stripped name that was
        /// passed as --out.
        /// </summary>
        public static Image Get_Local_Oculus_App_Image(string id)
        {
            if (id == null)
            {
                return null;
            }
            if (!IsInImageFolder(ComUtility.Oculus_Images_Path, id))
            {
                return null;
            }
            string _path = ComUtility.Oculus_Images_Path + "\\" + id;

            if (!File.Exists(_path))
            {
                return null;
            }

            try
            {
                using (var fileStream = new FileStream(_path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
                {
                    using (var img = Image.FromStream(fileStream))
                    {
                        return new Bitmap(img);
                    }
                }
            }
            catch (OutOfMemoryException ex)
            {
                Console.WriteLine($"内存不足，无法加载图像 {id}: {ex.Message}");
                return null;
            }
            catch (Exception ex)
            {
                Console.WriteLine($"加载图像 {id} 时出错: {ex.Message}");
                System.IO.File.Delete(_path);
                return null;
            }
        }
        /// <summary>
        /// Loader paired with the two-argument Get_Meta_PC_Games_Image; only the parameter list
        /// tells the two overloads apart.
        /// </summary>
        public static Image Get_Meta_PC_Games_Image(string id)
        {
            if (id == null)
            {
                return null;
            }
            if (!IsInImageFolder(ComUtility.Meta_PC_Games_Path, id))
            {
                return null;
            }
            string m_Path = ComUtility.Meta_PC_Games_Path + "\\" + id;

            if (!File.Exists(m_Path))
            {
                return null;
            }

            try
            {
                using (var fileStream = new FileStream(m_Path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
                {
                    using (var img = Image.FromStream(fileStream))
                    {
                        return new Bitmap(img);
                    }
                }
            }
            catch (OutOfMemoryException ex)
            {
                Console.WriteLine($"内存不足，无法加载图像 {id}: {ex.Message}");
                return null;
            }
            catch (Exception ex)
            {
                Console.WriteLine($"加载图像 {id} 时出错: {ex.Message}");
                System.IO.File.Delete(m_Path);
                return null;
            }
        }
        /// <summary>
        /// Same download flow as Get_Native_App_Image, targeting
        /// ComUtility.RENRITRO_Support_Images_Path.
        /// </summary>
        public static void Get_Native_KAT_Support_Image(string url, string id)
        {
            if (url == null || url.Length == 0 || id == null || id.Length == 0)
            {
                return;
            }
            if (!IsInImageFolder(ComUtility.RENRITRO_Support_Images_Path, id.Replace("\"", string.Empty)))
            {
                return;
            }
            if (System.IO.File.Exists(ComUtility.RENRITRO_Support_Images_Path + "\\" + id))
            {
                return;
            }
            if (!Aria2cOpen())
            {
                return;
            }
            // The log line joins folder and id with no separator, so the printed text is not the
            // exact file path checked above.
            Console.WriteLine("Get_Native_KAT_Support_Image------" + ComUtility.RENRITRO_Support_Images_Path + id);
            {
                ProcessStartInfo m_Info = new ProcessStartInfo();
                m_Info.FileName = AppDomain.CurrentDomain.BaseDirectory + "\\aria2c.exe";
                String m_Out = "--out=" + id.Replace("\"", string.Empty);
                String m_Url = url.Replace("\"", "%22");
                String m_Dir = "--dir=" + ComUtility.RENRITRO_Support_Images_Path.TrimEnd();

                m_Info.Arguments = " " + "\"" + m_Out.TrimEnd() + "\"" + " " + "\"" + m_Url.TrimEnd() + "\"" + " " + "\"" + m_Dir + "\"";

                m_Info.CreateNoWindow = true;//表示没有DOS窗口打开    
                m_Info.UseShellExecute = false;//表示启动进程的时候可以指定工作目录，环境变量等，还能加载用户资料文件        
                Process p = new Process();
                p.StartInfo = m_Info;
                p.Start();
            }
        }
        /// <summary>
        /// Creates the support folder if it is missing, then loads the image if it exists. It uses
        /// Image.FromFile, which holds the file open until the returned Image is disposed, and
        /// decode errors reach the caller instead of deleting the file.
        /// </summary>
        public static Image Get_Local_RENRITRO_Support_Image(string id)
        {
            if (id == null)
            {
                return null;
            }
            if (!IsInImageFolder(ComUtility.RENRITRO_Support_Images_Path, id))
            {
                return null;
            }
            if (!Directory.Exists(ComUtility.RENRITRO_Support_Images_Path))
            {
                Directory.CreateDirectory(ComUtility.RENRITRO_Support_Images_Path);
            }
            if (File.Exists(ComUtility.RENRITRO_Support_Images_Path + "\\" + id))
            {
                return Image.FromFile(ComUtility.RENRITRO_Support_Images_Path + "\\" + id);
            }
            return null;
        }
        /// <summary>
        /// Counts every running process named aria2c, including ones this class did not start. Four
        /// running gives true and five gives false, so at most five downloads started through the
        /// cap run at once.
        /// </summary>
        public static bool Aria2cOpen()
        {
            if (Process.GetProcessesByName("aria2c").Length >= 5)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Resolves both the folder and the folder plus name to full paths and accepts only a path
        /// strictly below the folder. With folder C:\img, "a.png" passes, "..\x" resolves to C:\x
        /// and fails, and "" resolves to the folder itself and fails on length. A null folder
        /// becomes empty, which resolves against the current directory, and a path GetFullPath
        /// rejects returns false.
        /// </summary>
        private static bool IsInImageFolder(string folder, string name)
        {
            try
            {
                string basePath = Path.GetFullPath((folder ?? string.Empty) + "\\");
                string fullPath = Path.GetFullPath((folder ?? string.Empty) + "\\" + name);
                return fullPath.Length > basePath.Length && fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Stops the SteamVR processes, then for each existing runtime folder from
        /// openvrpaths.vrpath rebuilds drivers\kat_insteam_executor from files in the current
        /// directory, runs vrpathreg.exe on that folder, and removes the kat_tracker and
        /// 00kat_insteam driver folders. Any exception outside the inner try blocks abandons the
        /// rest silently, and a runtime handled before the failure stays changed.
        /// </summary>
        public static void renritro_insteam_executor_Into()
        {
            try
            {
                // This starting value is overwritten with each runtime folder before it is read,
                // so only paths from SteamVRPath are used.
                String m_SteamVR_Path = KATSDKVersion.GetSteamvrPath();
                // vrwebhelper, vrmonitor and vrserver are killed in that order, each followed by
                // WaitForExit so the driver files are no longer in use before they are replaced;
                // per-process errors, such as a process that already exited, are ignored.
                Process[] _processes = Process.GetProcessesByName("vrwebhelper");
                if (_processes.Length != 0)
                {
                    foreach (Process _item in _processes)
                    {
                        try
                        {
                            _item.Kill();
                            _item.WaitForExit();
                        }
                        catch (Exception)
                        {

                        }
                    }
                }

                _processes = Process.GetProcessesByName("vrmonitor");
                if (_processes.Length != 0)
                {
                    foreach (Process _item in _processes)
                    {
                        try
                        {
                            _item.Kill();
                            _item.WaitForExit();
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
                _processes = Process.GetProcessesByName("vrserver");
                if (_processes.Length != 0)
                {
                    foreach (Process _item in _processes)
                    {
                        try
                        {
                            _item.Kill();
                            _item.WaitForExit();
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
                // A short pause after the kills before touching files, then SteamVRPath is
                // refreshed. A missing vrpath file leaves the previous value, whose runtime starts
                // as null.
                System.Threading.Thread.Sleep(200);
                GetSteamVRInstallationPath();
                if (SteamVRPath != null)
                {
                    // With a null runtime list the ?. yields null, the comparison is false and no
                    // folder is touched.
                    if (SteamVRPath.runtime?.Count() > 0)
                    {
                        foreach (string item in SteamVRPath.runtime)
                        {
                            if (item?.Length > 0)
                            {
                                if (System.IO.Directory.Exists(item))
                                {
                                    m_SteamVR_Path = item;

                                    string m_DriversPath = m_SteamVR_Path + @"\drivers\kat_insteam_executor\";
                                    string m_DriversPath2 = m_SteamVR_Path + @"\drivers\kat_insteam_executor\bin";
                                    string m_DriversPath3 = m_SteamVR_Path + @"\drivers\kat_insteam_executor\bin\win64\";

                                    if (!Directory.Exists(m_DriversPath))
                                    {
                                        Directory.CreateDirectory(m_DriversPath);
                                    }
                                    if (!Directory.Exists(m_DriversPath2))
                                    {
                                        Directory.CreateDirectory(m_DriversPath2);
                                    }
                                    if (!Directory.Exists(m_DriversPath3))
                                    {
                                        Directory.CreateDirectory(m_DriversPath3);
                                    }

                                    // File.Copy without overwrite throws when the target exists,
                                    // so each target is deleted first. If the source is absent,
                                    // the target stays deleted and nothing replaces it.
                                    string m_Dll_To1 = m_SteamVR_Path + @"\drivers\kat_insteam_executor\bin\win64" + @"\driver_kat_insteam_executor.dll";
                                    // Sources come from Environment.CurrentDirectory, not the exe
                                    // folder used for aria2c, so they are found only when the
                                    // working directory holds them.
                                    string m_Dll_From1 = Environment.CurrentDirectory + @"\driver_kat_insteam_executor.dll";
                                    if (System.IO.File.Exists(m_Dll_To1))
                                    {
                                        System.IO.File.Delete(m_Dll_To1);
                                    }
                                    if (System.IO.File.Exists(m_Dll_From1))
                                    {
                                        System.IO.File.Copy(m_Dll_From1, m_Dll_To1);
                                    }

                                    string m_DriversPath_steam_Manifest = m_SteamVR_Path + @"\drivers\kat_insteam_executor";
                                    string m_DriversPath_To1 = m_DriversPath_steam_Manifest + @"\driver.vrdrivermanifest";
                                    string m_DriversPath_From1 = Environment.CurrentDirectory + @"\driver.vrdrivermanifest";
                                    if (File.Exists(m_DriversPath_To1))
                                    {
                                        File.Delete(m_DriversPath_To1);
                                    }
                                    if (File.Exists(m_DriversPath_From1))
                                    {
                                        File.Copy(m_DriversPath_From1, m_DriversPath_To1);
                                    }

                                    string m_Dll_To = m_SteamVR_Path + @"\drivers\kat_insteam_executor\bin\win64" + @"\KATInput.dll";
                                    string m_Dll_From = Environment.CurrentDirectory + @"\KATInput.dll";
                                    if (System.IO.File.Exists(m_Dll_To))
                                    {
                                        System.IO.File.Delete(m_Dll_To);
                                    }
                                    if (System.IO.File.Exists(m_Dll_From))
                                    {
                                        System.IO.File.Copy(m_Dll_From, m_Dll_To);
                                    }

                                    string m_Dll_To2 = m_SteamVR_Path + @"\drivers\kat_insteam_executor\bin\win64" + @"\KATSDKWarpper.dll";
                                    string m_Dll_From2 = Environment.CurrentDirectory + @"\KATSDKWarpper.dll";
                                    if (System.IO.File.Exists(m_Dll_To2))
                                    {
                                        System.IO.File.Delete(m_Dll_To2);
                                    }
                                    if (System.IO.File.Exists(m_Dll_From2))
                                    {
                                        System.IO.File.Copy(m_Dll_From2, m_Dll_To2);
                                    }
                                    FileHelper _CopyFiles = new FileHelper();
                                    _CopyFiles.CopyDirectory(Environment.CurrentDirectory + @"\resources", m_DriversPath_steam_Manifest + @"\resources");

                                    // This deletion has its own try so a locked file cannot stop
                                    // the registration step that follows.
                                    try
                                    {
                                        // m_DriversPath3 already ends with a backslash, so this
                                        // path has a doubled separator, which Windows path
                                        // handling accepts.
                                        if (File.Exists(m_DriversPath3 + @"\KATNativeSDK.dll"))
                                        {
                                            File.Delete(m_DriversPath3 + @"\KATNativeSDK.dll");
                                        }
                                    }
                                    catch (Exception)
                                    {

                                    }


                                    // vrpathreg.exe from the same runtime gets the driver folder
                                    // as its single quoted argument. Nothing waits for it to exit;
                                    // the one-second sleep only gives it time before the old
                                    // folders are deleted.
                                    string p_File = m_SteamVR_Path + @"\bin\win64\vrpathreg.exe";
                                    ProcessStartInfo _info = new ProcessStartInfo();
                                    _info.FileName = p_File;
                                    _info.CreateNoWindow = false;
                                    _info.UseShellExecute = false;
                                    _info.WorkingDirectory = m_SteamVR_Path + @"\bin\win64";
                                    _info.Arguments = "\"" + m_SteamVR_Path + @"\drivers\kat_insteam_executor" + "\"";
                                    Process _process = new Process();
                                    _process.StartInfo = _info;
                                    _process.Start();
                                    System.Threading.Thread.Sleep(1000);

                                    // Both older driver folders are deleted recursively only after
                                    // registration has been started, so SteamVR does not find them
                                    // on its next start.
                                    string m_DriversPath_stop = m_SteamVR_Path + @"\drivers\kat_tracker";
                                    if (System.IO.Directory.Exists(m_DriversPath_stop))
                                    {
                                        System.IO.Directory.Delete(m_DriversPath_stop, true);
                                    }


                                    string m_DriversPath_stop2 = m_SteamVR_Path + @"\drivers\00kat_insteam";
                                    if (System.IO.Directory.Exists(m_DriversPath_stop2))
                                    {
                                        System.IO.Directory.Delete(m_DriversPath_stop2, true);
                                    }
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Deserializes %UserProfile%\AppData\Local\openvr\openvrpaths.vrpath into SteamVRPath. A
        /// missing file leaves SteamVRPath unchanged, while a read or parse error resets it to an
        /// empty model whose runtime is null.
        /// </summary>
        public static void GetSteamVRInstallationPath()
        {
            string m_OpenVR_File_Path = "";
            m_OpenVR_File_Path = Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile) + "\\AppData\\Local\\openvr\\openvrpaths.vrpath";
            //查找SteamVR安装路径
            try
            {
                if (System.IO.File.Exists(m_OpenVR_File_Path))
                {
                    FileStream _fs = new FileStream(m_OpenVR_File_Path, FileMode.Open);
                    StreamReader _sr = new StreamReader(_fs);
                    SteamVRPath = JsonConvert.DeserializeObject<SteamVRPathModel>(_sr.ReadToEnd());
                    _sr.Close();
                    _fs.Close();
                }
            }
            catch (Exception ex)
            {
                SteamVRPath = new SteamVRPathModel();
                Console.WriteLine("GetSteamVRInstallationPath err " + ex.Message.ToString());
            }

        }
        /// <summary>
        /// Only the runtime array of openvrpaths.vrpath is mapped; Json.NET ignores every other key
        /// in that file.
        /// </summary>
        [Serializable]
        public class SteamVRPathModel
        {
            public List<string> runtime { get; set; }
        }
        /// <summary>
        /// Starts with runtime null, so every reader has to null-check runtime even before the file
        /// has been read.
        /// </summary>
        public static SteamVRPathModel SteamVRPath = new SteamVRPathModel();
        /// <summary>
        /// Opens HKCU\SOFTWARE\&lt;steam_name&gt; and returns the text of the last non-null value
        /// in the order GetValueNames lists them, whatever that value's name is. It returns an
        /// empty string when the key is missing or on any error, and logs each value name and
        /// value.
        /// </summary>
        public static string Get_Game_Path(string steam_name)
        {
            try
            {
                var key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\" + steam_name, false);
                if (key != null)
                {
                    string m_InstallPath = String.Empty;
                    foreach (string keyValue in key.GetValueNames())
                    {
                        var valueObj = key.GetValue(keyValue);
                        Console.WriteLine(string.Format("Name: {0}, Value: {1}", keyValue, valueObj));
                        if (valueObj != null)
                        {
                            m_InstallPath = valueObj.ToString();
                        }
                    }

                    key.Close();
                    return m_InstallPath;
                }
                else
                {
                    Console.WriteLine("Cannot find registry key: " + steam_name);
                }
                return string.Empty;
            }
            catch
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Reads InstallLocation from the HKLM uninstall entry named "Steam App &lt;id&gt;". It
        /// returns an empty string when the key or value is missing, when the value is not a string
        /// (the as cast gives null), or on any error, logging which case happened.
        /// </summary>
        public static string Get_Game_Path(int steamid)
        {
            string key = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\Steam App " + steamid.ToString();
            try
            {
                using (RegistryKey regKey = Registry.LocalMachine.OpenSubKey(key))
                {
                    if (regKey != null)
                    {
                        string installLocation = regKey.GetValue("InstallLocation") as string;
                        if (!string.IsNullOrEmpty(installLocation))
                        {
                            Console.WriteLine("Install Location: " + installLocation);
                            return installLocation;
                        }
                        else
                        {
                            Console.WriteLine("InstallLocation value not found.");
                        }
                    }
                    else
                    {
                        Console.WriteLine("Registry key not found.");
                    }
                }
            }
            catch (UnauthorizedAccessException ex)
            {
                Console.WriteLine("Access denied to the registry key.");
            }
            catch (Exception ex)
            {
                Console.WriteLine("An error occurred: " + ex.Message);
            }
            return string.Empty;
        }
        /// <summary>
        /// Finds the SteamGame whose ID text equals gameid and turns its name into a folder-safe
        /// string. Each character invalid in file names becomes a space and the result is trimmed,
        /// so "Foo: Bar?" becomes "Foo  Bar". It returns an empty string when the list is null or
        /// no game matches.
        /// </summary>
        public string GetGameFolder(string gameid)
        {
            string _GameName = String.Empty;
            if (System_Info.GameList.SteamGame != null)
            {
                SteamGameModel _SteamGame = System_Info.GameList.SteamGame.Find(item => item.ID.ToString() == gameid);
                if (_SteamGame != null)
                {
                    string pattern = @"[/\\:*?""<>|]";//非法字符，匹配到后替换为空格
                    string replacement = " ";

                    _GameName = Regex.Replace(_SteamGame.Name, pattern, replacement);//将文件名合法化

                    int _index = _GameName.IndexOf(":");
                    if (_index >= 0)
                    {
                        _GameName = _GameName.Substring(0, _index);
                    }
                    _GameName = _GameName.Trim();
                }
            }
            return _GameName;
        }
        /// <summary>
        /// Scans libraryfolders.vdf text without a VDF parser. The folder block runs from just
        /// after the first '{' following "libraryfolders" to the last '}' in the file. Each regex
        /// match runs from a quoted all-digit string to the next '}', so an entry that contains a
        /// nested block ends at that block's closing brace. A repeated folder id overwrites the
        /// earlier one. Exceptions, such as null content, are logged and whatever was parsed so far
        /// is returned.
        /// </summary>
        public static Dictionary<string, Dictionary<string, string>> ParseLibraryFolders(string fileContent)
        {
            var libraryFolders = new Dictionary<string, Dictionary<string, string>>();

            try
            {
                // 查找 "libraryfolders" 块开始和结束的位置
                int startIndex = fileContent.IndexOf("\"libraryfolders\"");
                if (startIndex == -1)
                {
                    return libraryFolders; // 如果没有找到 libraryfolders，返回空字典
                }

                // 移动到第一个 '{'，这是 "libraryfolders" 块的开始
                startIndex = fileContent.IndexOf('{', startIndex) + 1;

                // 直接选择最后一个 '}' 而不是计算嵌套
                int endIndex = fileContent.LastIndexOf('}');

                // 提取 libraryfolders 块的内容
                string folderBlock = fileContent.Substring(startIndex, endIndex - startIndex);

                // 匹配每个文件夹的内容块
                var matches = Regex.Matches(folderBlock, @"""(\d+)""[\s\S]+?}");
                foreach (Match match in matches)
                {
                    string folderId = match.Groups[1].Value;
                    string folderData = match.Value;

                    // 手动解析文件夹内容，因为内嵌对象
                    var folderProperties = ParseFolderProperties(folderData);
                    libraryFolders[folderId] = folderProperties;
                }
            }
            catch (Exception ex)
            {
                ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "ParseLibraryFolders err " + ex.ToString());
            }

            return libraryFolders;
        }
        /// <summary>
        /// Matches "key" then optional whitespace then "value" pairs; values stop at the next quote
        /// and keep the file's escapes, so doubled backslashes in paths stay doubled. Only path and
        /// apps are kept, and a later match with the same key overwrites the earlier one.
        /// </summary>
        private static Dictionary<string, string> ParseFolderProperties(string folderData)
        {
            var properties = new Dictionary<string, string>();

            // 简化的正则表达式来匹配内部结构
            var propertyMatches = Regex.Matches(folderData, @"""(\w+)""[\s\t]*""(.*?)""");
            foreach (Match propMatch in propertyMatches)
            {
                string key = propMatch.Groups[1].Value;
                string value = propMatch.Groups[2].Value;

                // 只处理我们关心的属性
                if (key == "path" || key == "apps")
                {
                    properties[key] = value;
                }
            }

            return properties;
        }


        /// <summary>
        /// GetDefaultSteamInstallPath has already checked that libraryfolders.vdf exists, so a
        /// non-null result names a file that existed at that moment.
        /// </summary>
        private string GetLibraryFoldersPath()
        {

            var defaultInstallPath = GetDefaultSteamInstallPath();
            if (defaultInstallPath != null)
            {
                return Path.Combine(defaultInstallPath, "steamapps", "libraryfolders.vdf");
            }

            return null;
        }

        private LibraryFolders ReadLibraryFolders(string libraryFoldersPath)
        {
            LibraryFolders libraryFolders = null;
            try
            {
                string fileContent = File.ReadAllText(libraryFoldersPath);
            }
            catch (Exception)
            {

                throw;
            }

            return libraryFolders;
        }

        /// <summary>
        /// Splits the file only on Environment.NewLine and keeps lines that begin exactly with
        /// "app:", splitting each at its first '='. For example, "app:abc = C:\x" gives key
        /// "app:abc" and value "C:\x". A later duplicate key wins. Any error shows a modal message
        /// box and returns the entries gathered so far, which is an empty dictionary when the file
        /// cannot be read.
        /// </summary>
        public static Dictionary<string, string> ParseVRPathFile(string filePath)
        {
            Dictionary<string, string> appPathDictionary = new Dictionary<string, string>();
            try
            {
                // 读取文件中的所有行
                var lines = File.ReadAllText(filePath).Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var line in lines)
                {
                    // 检查当前行是否以 "app:" 开头
                    if (line.StartsWith("app:"))
                    {
                        // 分割键和值
                        var keyValue = line.Split(new[] { '=' }, 2);
                        if (keyValue.Length == 2)
                        {
                            // 去除两端的空格
                            var key = keyValue[0].Trim();
                            var value = keyValue[1].Trim();
                            // 添加到字典中
                            appPathDictionary[key] = value;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error parsing VRPath file: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            return appPathDictionary;
        }

        /// <summary>
        /// Tries Program Files\Steam, then Program Files (x86)\Steam, and accepts a folder only if
        /// it contains steamapps\libraryfolders.vdf. The registry is not consulted, so Steam
        /// installed anywhere else gives null.
        /// </summary>
        private string GetDefaultSteamInstallPath()
        {
            string steamInstallPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "Steam");
            if (Directory.Exists(steamInstallPath) && File.Exists(Path.Combine(steamInstallPath, "steamapps", "libraryfolders.vdf")))
            {
                return steamInstallPath;
            }

            steamInstallPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86), "Steam");
            if (Directory.Exists(steamInstallPath) && File.Exists(Path.Combine(steamInstallPath, "steamapps", "libraryfolders.vdf")))
            {
                return steamInstallPath;
            }

            return null; // 如果找不到 Steam 的安装路径
        }

        /// <summary>
        /// Written only by SteamVR_Open_Status_thread_event within this class; other code reads it
        /// as the latest polled result.
        /// </summary>
        public static bool IsSteamVROpenStatus = false;
        /// <summary>
        /// The thread is created during type initialization but not started here, so something must
        /// call Start. It is a foreground thread by default, so it keeps the process alive until
        /// SystemInfo.AllThread turns false.
        /// </summary>
        public static Thread SteamVR_Open_Status_thread = new Thread(SteamVR_Open_Status_thread_event);
        /// <summary>
        /// 官方应用状态更新线程 1S/1次
        /// </summary>
        private static void SteamVR_Open_Status_thread_event()
        {
            // The flag is true only when the registry Running flag for the fixed id is nonzero and
            // a vrserver or vrmonitor process exists. An exception from the process check leaves
            // the previous value in place until the next pass.
            while (SystemInfo.AllThread)
            {
                try
                {
                    if (Get_Game_Running_Status(250820))
                    {
                        if (IsSteamVRMutexExists())
                        {
                            IsSteamVROpenStatus = true;
                        }
                        else
                        {
                            IsSteamVROpenStatus = false;
                        }
                    }
                    else
                    {
                        IsSteamVROpenStatus = false;
                    }
                }
                catch (Exception ex)
                {

                }
                Thread.Sleep(1000);
            }
        }
        /// <summary>
        /// Looks at running process names, matched case-insensitively, rather than opening any
        /// named wait handle. Only WaitHandleCannotBeOpenedException is caught here; any other
        /// exception goes up to the polling loop's catch.
        /// </summary>
        private static bool IsSteamVRMutexExists()
        {
            try
            {
                return Process.GetProcesses().Any(p => p.ProcessName.Equals("vrserver", StringComparison.OrdinalIgnoreCase) ||
                                         p.ProcessName.Equals("vrmonitor", StringComparison.OrdinalIgnoreCase));
            }
            catch (WaitHandleCannotBeOpenedException)
            {
                return false;
            }
        }
    }

    /// <summary>
    /// JSON-mapped shape of one library entry, with every scalar kept as a string and apps mapping
    /// appid text to a value string.
    /// </summary>
    [Serializable]
    public class LibraryFolder
    {
        [JsonProperty("path")]
        public string Path { get; set; }

        [JsonProperty("label")]
        public string Label { get; set; }

        [JsonProperty("contentid")]
        public string ContentId { get; set; }

        [JsonProperty("totalsize")]
        public string TotalSize { get; set; }

        [JsonProperty("update_clean_bytes_tally")]
        public string UpdateCleanBytesTally { get; set; }

        [JsonProperty("time_last_update_corruption")]
        public string TimeLastUpdateCorruption { get; set; }

        [JsonProperty("apps")]
        public Dictionary<string, string> Apps { get; set; }

        // 默认构造函数
        public LibraryFolder() { }
    }
    /// <summary>
    /// Root shape in which the libraryfolders key maps each folder id string to its LibraryFolder.
    /// </summary>
    [Serializable]
    public class LibraryFolders
    {
        [JsonProperty("libraryfolders")]
        public Dictionary<string, LibraryFolder> Folders { get; set; }

        // 默认构造函数
        public LibraryFolders() { }
    }

    /// <summary>
    /// Plain id and path pair without JSON attributes, so its property names are used as they stand
    /// if it is serialized.
    /// </summary>
    public class LibraryFolderDisplay
    {
        public string Id { get; set; }
        public string Path { get; set; }

        // 默认构造函数
        public LibraryFolderDisplay() { }
    }
}
