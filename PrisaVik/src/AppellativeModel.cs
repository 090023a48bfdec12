/*
 * Serializable record that ties a user to a level, with the time it was achieved, a used flag and
 * the level name.
 */
using System;

namespace PrisaVik
{
    [Serializable]
    public class AppellativeModel
    {
        public string userId { get; set; }
        public int levelId { get; set; }

        public DateTime achievedTime { get; set; }

        public bool isUsed { get; set; }

        public string levelName { get; set; }
    }
}
