using System;

namespace PrisaVik
{
    /// <summary>
    /// The step range is half-open: a title applies when startStepsValue &lt;= steps &lt;
    /// endStepsValue. With start 1000 and end 5000, 4999 steps keeps this title and 5000 reaches
    /// the next one. Adjacent levels must share a boundary so that no step count falls into a gap.
    /// </summary>
    [Serializable]
    public class KATerTitleModel
    {
        /// <summary>
        /// 自增ID
        /// </summary>
        public int levelId { get; set; }
        /// <summary>
        /// 称号
        /// </summary>
        public string levelName { get; set; }
        /// <summary>
        /// 称号等级：数字
        /// </summary>
        public int level { get; set; }
        /// <summary>
        /// 称号等级：英文
        /// </summary>
        public string levelCode { get; set; }
        /// <summary>
        /// 起始步数（包含）
        /// </summary>
        public int startStepsValue { get; set; }
        /// <summary>
        /// 结束步数（不包含）
        /// </summary>
        public int endStepsValue { get; set; }
        /// <summary>
        /// 称号描述(咚咚介绍)
        /// </summary>
        public string levelDescribe { get; set; }
        /// <summary>
        /// 图标地址
        /// </summary>
        public string levelIcon { get; set; }
    }
    /// <summary>
    /// 称号显示模型
    /// </summary>
    public class KATerTitleDisplayModel
    {
        /// <summary>
        /// 剩余步数
        /// </summary>
        public int missingSteps { get; set; }
        /// <summary>
        /// 当前等级
        /// </summary>
        public KATerTitleModel kATerTitle { get; set; }
        /// <summary>
        /// 下一级等级
        /// </summary>
        public KATerTitleModel nextKATerTitle { get; set; }
    }
}
