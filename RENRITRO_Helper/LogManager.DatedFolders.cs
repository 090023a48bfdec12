/*
 * Adds WriteLog(LogFile, string). It writes Trace, Error and Testing entries under LogFile_Path in
 * one folder per day and kind, with one file per hour. Any other kind goes to the private string
 * overload in LogManager.cs. GetFileCount gives a file's size in whole megabytes.
 */
using System;
using System.IO;
using System.Text;

namespace RENRITRO_Helper
{
    /// <summary>
    /// 自定义的Log管理器,可自行根据需求修改
    /// </summary>
    public partial class LogManager
    {
        /// <summary>
        /// log文件夹路径
        /// </summary>
        string LogFile_Path;
        /// <summary>
        /// Set from the constructor's classification, this value heads each Error entry.
        /// </summary>
        string App_Name;
        /// <summary>
        /// The threads of a program write the same log files: one at a time, or a second open of
        /// a file already open throws a sharing violation.
        /// </summary>
        static readonly object Write_Lock = new object();
        /// <summary>
        /// 写日志
        /// </summary>
        /// <param name="logFile">日志枚举</param>
        /// <param name="text">日志内容</param>
        public void WriteLog(LogFile logFile, string text)
        {
            string folerPath;
            string error_txt = "_Error";
            string run_log_txt = "_Run_Log";
            // The lock covers the whole switch, including the default branch, so every write made
            // through this method runs one at a time across all instances.
            lock (Write_Lock)
            switch (logFile)
            {
                case LogFile.Trace:
                    folerPath = LogFile_Path + DateTime.Now.ToString("yyyy-MM-dd") + "\\" + run_log_txt + "\\";
                    if (!Directory.Exists(folerPath))
                    {
                        Directory.CreateDirectory(folerPath);
                    }

                    // The format uses only {0}, so the text is written unchanged, and the time and
                    // newline arguments have no effect.
                    text = string.Format("{0}", text, DateTime.Now, System.Environment.NewLine);

                    // The file name is the AM/PM designator followed by the hour on the 24-hour
                    // clock. At 15:00 in an English culture this gives PM_15_AM_PM_RunLog.txt, so
                    // each hour gets its own file, appended in UTF-8.
                    using (StreamWriter writer = new StreamWriter(folerPath + DateTime.Now.ToString("tt") + "_" + DateTime.Now.Hour.ToString() + "_AM_PM_RunLog.txt", true, Encoding.UTF8))
                    {
                        writer.WriteLine(text);
                    }
                    break;

                case LogFile.Error:
                    folerPath = LogFile_Path + DateTime.Now.ToString("yyyy-MM-dd") + "\\" + error_txt + "\\";
                    if (!Directory.Exists(folerPath))
                    {
                        Directory.CreateDirectory(folerPath);
                    }
                    // The entry reads [App_Name__time, a line break], then the time again,
                    // ERROR==> and the text. The fourth argument has no effect.
                    text = string.Format("[{0}]{1} ERROR==>{2}", App_Name + "__" + DateTime.Now + "\r\n", DateTime.Now, text, System.Environment.NewLine);


                    using (StreamWriter writer = new StreamWriter(folerPath + DateTime.Now.ToString("tt") + "_" + DateTime.Now.Hour.ToString() + "_AM_PM_ErrorLog.txt", true, Encoding.UTF8))
                    {
                        writer.WriteLine(text);
                    }
                    break;
                case LogFile.Testing:

                    // Testing entries end with a line break and the word Testing.
                    text = string.Format("{0} {1} Testing", text, System.Environment.NewLine);
                    string testing_log = "Testting";
                    folerPath = LogFile_Path + DateTime.Now.ToString("yyyy-MM-dd") + "\\" + testing_log + "\\";
                    if (!Directory.Exists(folerPath))
                    {
                        Directory.CreateDirectory(folerPath);
                    }

                    using (StreamWriter writer = new StreamWriter(folerPath + DateTime.Now.ToString("tt") + "_" + DateTime.Now.Hour.ToString() + "_AM_PM_TestingLog.txt", true, Encoding.UTF8))
                    {
                        writer.WriteLine(text);
                    }
                    break;
                default:
                    // The enum name becomes the log name in the per-day file.
                    WriteLog(logFile.ToString(), text);
                    break;
            }
        }

        /// <summary>
        /// 获取磁盘某文件的大小
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public long GetFileCount(string path)
        {
            if (File.Exists(path))
            {
                FileInfo file = new FileInfo(path);
                // Integer division truncates, so a file of 1.5 MB gives 1 and a file under 1 MB
                // gives 0.
                return file.Length / (1024 * 1024);
            }
            // -1 marks a missing file, which keeps it apart from the 0 of a file under one
            // megabyte.
            return -1;
        }
    }

}
