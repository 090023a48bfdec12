/*
 * Serializable consent record with time, version and device fields; isAgreed is an int rather than
 * a bool, so any integer can be stored.
 */
using System;

namespace PrisaVik
{
    [Serializable]
    public class ExperienceFeedbackModel
    {
        public string timeZone { get; set; }

        public string createTime { get; set; }

        public string softVersion { get; set; }

        public string deviceSn { get; set; }

        public int deviceType { get; set; }

        public int isAgreed { get; set; }
    }
}
