namespace PrisaVik
{
    /// <summary>
    /// Result object for an update check. IsSuccess and RequiredUpdate start false; every string
    /// starts null.
    /// </summary>
    public class Param
    {
        /// <summary>
        /// 是否调用成功
        /// </summary>
        public bool IsSuccess { get; set; } = false;

        /// <summary>
        /// 返回错误信息
        /// </summary>
        public string ErrorMsg { get; set; }

        public bool Result { get; set; }

        /// <summary>
        /// Url地址
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// 重启文件列表
        /// </summary>
        public string ReStartList { get; set; }

        /// <summary>
        /// 重启服务列表名
        /// </summary>
        public string ReStartServiceList { get; set; }

        /// <summary>
        /// 当前进程的进程名
        /// </summary>
        public string PackName { get; set; }

        /// <summary>
        /// 要关闭的文件进程
        /// </summary>
        public string KillList { get; set; }

        /// <summary>
        /// 要关闭的服务进程
        /// </summary>
        public string KillServiceList { get; set; }

        /// <summary>
        /// 是否需要更新
        /// </summary>
        public bool RequiredUpdate { get; set; } = false;

        /// <summary>
        /// 更新文件的下载地址
        /// </summary>
        public string DownLoadPath { get; set; }

        /// <summary>
        /// 本地文件版本
        /// </summary>
        public string LocalVersion { get; set; }

        /// <summary>
        /// 服务器返回的文件版本
        /// </summary>
        public string ServerVersion { get; set; }

        /// <summary>
        /// 更新日志
        /// </summary>
        public string UpdateContent { get; set; }

        public string VersionNormalMD5 { get; set; }

        /// <summary>
        /// Not marked Serializable; it holds a System.Drawing.Image, which the caller owns and must
        /// dispose.
        /// </summary>
        public System.Drawing.Image ImageInfo { get; set; }
    }
}
