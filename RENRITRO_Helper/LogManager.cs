/*
 * Appends timestamped messages to log files, one file per category and day, in a folder given at
 * construction. Every write opens, appends and closes its file, and any error is swallowed so
 * logging never throws to the caller.
 */
using System;
using System.IO;


namespace RENRITRO_Helper
{
    public partial class LogManager
    {
        private string LogPath = string.Empty;
        private string LogFielPrefix = string.Empty;

        /// <summary>
        /// The classification serves as the file name prefix and is also stored as App_Name.
        /// </summary>
        public LogManager(string path, string classification)
        {
            LogPath = path;
            LogFielPrefix = classification;
            App_Name = classification;
            LogFile_Path = path + "\\";
        }

        private void WriteLog(string logFile, string msg)
        {
            try
            {
                if (!Directory.Exists(LogPath))
                {
                    Directory.CreateDirectory(LogPath);
                }
                // 获取文件路径
                string fullPath = LogPath + LogFielPrefix + "_" + logFile + "_" + DateTime.Now.ToString("yyyy_MM_dd") + ".Log";
                // AppendText creates the file if it does not exist, otherwise it adds to the end.
                StreamWriter sw = File.AppendText(fullPath);
                sw.WriteLine(DateTime.Now.ToString("======= yyyy-MM-dd HH:mm:ss ======="));
                sw.WriteLine(msg);
                sw.Close();
            }
            catch
            {
            }
        }
    }
}
