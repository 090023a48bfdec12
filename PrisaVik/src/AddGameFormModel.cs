/*
 * Holds a Steam game's numeric ID and its name as a serializable pair.
 */
using System;

namespace PrisaVik
{
    [Serializable]
    public class AddGameFormModel
    {
        public int SteamID { get; set; }

        public string SteamName { get; set; }
    }
}
