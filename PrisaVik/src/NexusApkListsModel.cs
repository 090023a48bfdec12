/*
 * Serializable listing of one downloadable package: ID, name, version, download URL, md5,
 * description and release time, all strings except the int ID.
 */
using System;

namespace PrisaVik
{
    [Serializable]
    public class NexusApkListsModel
    {
        public int Id { get; set; }

        public string softwareName { get; set; }

        public string softwareVertion { get; set; }

        public string downloadUrl { get; set; }

        public string md5 { get; set; }

        public string description { get; set; }

        public string releasedTime { get; set; }
    }

}
