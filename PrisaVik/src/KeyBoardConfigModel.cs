/*
 * Serializable map from four direction keys and Launch to int codes, all starting at 0.
 */
using System;

namespace PrisaVik
{
    [Serializable]
    public class KeyBoardConfigModel
    {
        public int RIGHT { get; set; }
        public int LEFT { get; set; }
        public int DOWN { get; set; }
        public int UP { get; set; }
        public int Launch { get; set; }
    }

}
