namespace PrisaVik
{
    /// <summary>
    /// 更新设备记录模型
    /// </summary>
    public class UpdateDeviceModel
    {
        /// <summary>
        /// 无线模块串口号
        /// </summary>
        public string receiverSn { get; set; }
        /// <summary>
        /// 腰包串口号
        /// </summary>
        public string waistSn { get; set; }
        /// <summary>
        /// 左脚鞋垫串口号
        /// </summary>
        public string leftFootSn { get; set; }
        /// <summary>
        /// 右脚鞋垫串口号
        /// </summary>
        public string rightFootSn { get; set; }
    }
}
