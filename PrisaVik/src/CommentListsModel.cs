/*
 * Three serializable comment shapes. GameCommentListsModel pairs a count with rows of
 * GameCommentListsRow, each holding only a user name and text. CommentListsModel is a fuller
 * single comment record with IDs, time, device, IP and user fields.
 */
using System;
using System.Collections.Generic;

namespace PrisaVik
{
    [Serializable]
    public class GameCommentListsModel
    {
        /// <summary>
        /// Kept apart from rows, so nothing here makes it equal rows.Count.
        /// </summary>
        public int count { get; set; }

        public List<GameCommentListsRow> rows { get; set; }
    }

    [Serializable]
    public class GameCommentListsRow
    {
        public string userName { get; set; }

        public string comments { get; set; }
    }

    [Serializable]
    public class CommentListsModel
    {

        public int commentId { get; set; }

        public int Id { get; set; }

        public string timeZone { get; set; }


        public string commentTime { get; set; }


        public string userId { get; set; }


        public string deviceId { get; set; }


        public int deviceType { get; set; }


        public string commentContent { get; set; }


        public string userIp { get; set; }

        public string userName { get; set; }
    }
}
