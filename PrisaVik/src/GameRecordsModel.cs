using System.Drawing;

namespace PrisaVik
{
    /// <summary>
    /// 游戏信息
    /// </summary>
    public class GameRecordsModel
    {
        /// <summary>
        /// 游戏ID
        /// </summary>
        public string game_id { get; set; }
        /// <summary>
        /// 游戏名称
        /// </summary>
        public string game_name { get; set; }
        /// <summary>
        /// 游戏图标
        /// </summary>
        public string game_icon { get; set; }

        /// <summary>
        /// Decoded image kept beside the game_icon address. Image is IDisposable, so whoever
        /// replaces it should dispose the old one.
        /// </summary>
        public Image image { get; set; }
    }
}
