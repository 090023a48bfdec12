/*
 * Serializable shapes for a game catalogue. GameInfoModel is one category with its sort value and
 * a list of GameList entries, and GameComment is a game with its list of GameCommentComments. The
 * game types overlap but differ in type: createTime is a DateTime in GameList but a string in
 * GameComment, and recommendedValue is a float in one and an int in the other. gameId is a string
 * on the games but an int in GameCommentComments.
 */
using System;
using System.Collections.Generic;

namespace PrisaVik
{
    [Serializable]
    public class GameInfoModel
    {
        public int gameCategoryId { get; set; }

        public string gameCategoryName { get; set; }

        public int sort { get; set; }

        /// <summary>
        /// Can be null; nothing here creates the list.
        /// </summary>
        public List<GameList> lists { get; set; }
    }

    [Serializable]
    public class GameList
    {
        public string gameId { get; set; }

        public string gameName { get; set; }

        public string gameIcon { get; set; }

        public string gameDescription { get; set; }

        public string turboParm { get; set; }

        public DateTime createTime { get; set; }

        public string gameTips { get; set; }

        public string gameTipsUrl { get; set; }

        public int isShowTips { get; set; }

        public int gamePlatform { get; set; }

        public string gameType { get; set; }

        public int gameCategory { get; set; }

        public string developer { get; set; }

        public string downloadUrl { get; set; }

        /// <summary>
        /// A float, unlike the int recommendedValue in GameComment and GameCommentInfo, so copying
        /// into those needs a cast that drops the fraction.
        /// </summary>
        public float recommendedValue { get; set; }

        /// <summary>
        /// One string rather than a list for all screenshots; any splitting is left to callers.
        /// </summary>
        public string screenshotList { get; set; }

        public int sort { get; set; }
    } 

    [Serializable]
    public class GameComment
    {
        public string gameId { get; set; }

        public string gameName { get; set; }

        public string gameIcon { get; set; }

        public string turboParm { get; set; }

        public string createTime { get; set; }

        public string gameTips { get; set; }

        public string gameTipsUrl { get; set; }

        public int gameCategory { get; set; }

        public int recommendedValue { get; set; }

        public string screenshotList { get; set; }

        public int sort { get; set; }

        public List<GameCommentComments> comments { get; set; }
    }

    [Serializable]
    public class GameCommentComments
    {
        public int Id { get; set; }

        public int gameId { get; set; }

        public string userId { get; set; }

        public string timeZone { get; set; }

        public string comments { get; set; }

        public string commentTime { get; set; }

        public string ip { get; set; }

        public string userName { get; set; }
    }
}
