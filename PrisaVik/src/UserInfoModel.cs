using System.Drawing;

namespace PrisaVik
{
    /// <summary>
    /// 用户信息
    /// </summary>
    public class UserInfoModel
    {
        /// <summary>
        /// Identifier used for lookups. Unlike the other fields it has no description.
        /// </summary>
        public string userId { get; set; }
        /// <summary>
        /// 用户昵称
        /// </summary>
        public string userName { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public int sex { get; set; }
        /// <summary>
        /// 国家
        /// </summary>
        public string country { get; set; }
        /// <summary>
        /// 用户头像
        /// </summary>
        public string avatar { get; set; }
        /// <summary>
        /// 邮箱
        /// </summary>
        public string email { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string description { get; set; }
        /// <summary>
        /// 1：游戏玩家头衔显示；2：体测运动员头衔显示
        /// </summary>
        public int show { get; set; }
        /// <summary>
        /// 用户头像
        /// </summary>
        public Image image { get; set; }
        /// <summary>
        /// 用户头像
        /// </summary>
        public Image imageTwo { get; set; }

        /// <summary>
        /// Serial of the wireless receiver, the same value as UpdateDeviceModel.receiverSn. It ties
        /// the profile to a device.
        /// </summary>
        public string receiverSn { get; set; }
    }
}
