/*
 * Downloads a file asynchronously through one WebClient, relays its progress and completion events
 * to caller-assigned delegates, and holds shared static settings such as the log location and a
 * gray-release flag. A caller assigns the delegate properties, then calls Download.
 * CompareVersions reads the static IsGray flag to choose between two version strings.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;
using Microsoft.Win32;
using PrisaVik;
using RENRITRO_Helper;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using Newtonsoft.Json;

namespace IxviLio
{
    public class AutoUpdateHelper
    {
        public delegate void MyAction(object obj, object args);

        private WebClient _client;

        public AutoUpdateHelper()
        {
            _client = new WebClient();
            // The null-conditional invoke drops events that fire before a handler is assigned
            // instead of throwing.
            _client.DownloadFileCompleted += (sender, args) => DownloadFileCompleted?.Invoke(sender, args);
            _client.DownloadProgressChanged += (sender, args) => DownloadProgressChanged?.Invoke(sender, args);
        }

        public MyAction DownloadFileCompleted { get; set; }

        public MyAction DownloadProgressChanged { get; set; }

        public static string App_Directory = AppDomain.CurrentDomain.BaseDirectory;
        public static string Server_Log_Path = App_Directory + @"\Service_Log\";
        public static LogManager Server_Log = new LogManager(Server_Log_Path, "RENRITRO Gateway AutoUpdateHelper");

        public static string GrayVersions = "1.5.0.0";
        public static bool IsGray = false;
        
        public static PrisaVik.Param ServerParam = new PrisaVik.Param();
        

        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="param">下载参数（本地目标路径与源文件网络路径）</param>
        public void Download(Param param)
        {
            
            string destinationPath = param.DownLoadPath;
            string url = param.Url;

            // Returns at once. The param object travels as user state, so completion handlers can
            // read it from the event args' UserState. WebClient rejects a second download started
            // before this one finishes.
            _client.DownloadFileAsync(new Uri(url), destinationPath, param);
        }

        /// <summary>
        /// 按灰度状态选择版本
        /// </summary>
        /// <param name="temp1">正式版本</param>
        /// <param name="temp2">灰度版本</param>
        public static string CompareVersions(string temp1,string temp2)
        {
            // For example, with IsGray false, CompareVersions("2.0", "2.1") returns "2.0".
            if (IsGray)
            {
                return temp2;
            }

            return temp1;
        }
    }
}
