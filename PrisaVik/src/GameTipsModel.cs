/*
 * Serializable triple of an ID, a name and an Md5 string for one tip.
 */
using System;

namespace PrisaVik
{
    [Serializable]
    public class GameTipsModel
    {
        public string ID { get; set; }

        public string Name { get; set; }

        public string Md5 { get; set; }

    }
}
