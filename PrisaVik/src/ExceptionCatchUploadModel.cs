/*
 * Serializable error report: time zone, creation time, device serial, software version, exception
 * type, message, function, call stack, unhandled-exception text and system info. All of these are
 * strings except the integer device type.
 */
using System;

namespace PrisaVik
{
    [Serializable]
    public class ExceptionCatchUploadModel
    {
        public string timeZone { get; set; }

        public string createTime { get; set; }

        public int deviceType { get; set; }

        public string deviceSn { get; set; }

        public string softVersion { get; set; }

        public string exceptionType { get; set; }

        public string exceptionInformation { get; set; }

        public string exceptionFunc { get; set; }

        public string stackCall { get; set; }

        public string unhandledException { get; set; }

        public string systemInfo { get; set; }
    }
}
