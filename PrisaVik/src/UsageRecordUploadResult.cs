using System;

namespace PrisaVik
{
    /// <summary>
    /// 使用记录上传结果模型
    /// </summary>
    [System.Serializable]
    public class UsageRecordUploadResult
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 设备ID
        /// </summary>
        public string deviceId { get; set; }
    }
}
