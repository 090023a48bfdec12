using System;

namespace PrisaVik
{
    /// <summary>
    /// 用户统计数据模型
    /// </summary>
    [Serializable]
    public class UserStatisticsModel
    {
        /// <summary>
        /// 总步数
        /// </summary>
        public int total_steps { get; set; }
        /// <summary>
        /// 总运动时长
        /// </summary>
        public decimal total_duration { get; set; }
        /// <summary>
        /// 总运动距离
        /// </summary>
        public decimal total_distance { get; set; }
        /// <summary>
        /// 总卡路里
        /// </summary>
        public decimal total_calories { get; set; }

    }
}
