/*
 * Serializable vibration settings: a switch that starts false, a controller level that starts at
 * 5, and lateral, back and cruise levels that start at 3.
 */
using System;

namespace PrisaVik
{
    [Serializable]
    public class HapicModel
    {
        public bool HapicSwitch { get; set; }

        public int ControllerVibrationLevel { get; set; } = 5;

        public int LateralLevel { get; set; } = 3;

        public int BackLevel { get; set; } = 3;

        public int CruiseLevel { get; set; } = 3;

    }
}
