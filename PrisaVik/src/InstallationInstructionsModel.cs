/*
 * Serializable guide entry with an ID, title, publish time, enabled value and content text, plus a
 * list of InstallationInstructionsInfo items, each holding an image URL, a link URL and text.
 */
using System;
using System.Collections.Generic;

namespace PrisaVik
{
    [Serializable]
    public class InstallationInstructionsModel
    {
        public List<InstallationInstructionsInfo> installationContent { get; set; }

        public int Id { get; set; }

        public string installationTitle { get; set; }

        public DateTime publishTime { get; set; }

        /// <summary>
        /// An int, not a bool, so values other than 0 and 1 can be stored.
        /// </summary>
        public int isEnabled { get; set; }

        public string content { get; set; }
    }

    [Serializable]
    public class InstallationInstructionsInfo
    {
        public string imageUrl { get; set; }

        public string linkUrl { get; set; }

        public string content { get; set; }
    }
}
