/*
 * Serializable rating record with a game ID, a user ID and an integer recommendedValue.
 */
using System;

namespace PrisaVik
{
    [Serializable]
    public class GameCommentInfo
    {
        public string gameid { get; set; }

        public string userId { get; set; }

        public int recommendedValue { get; set; }

    }
}
