/*
 * Two serializable vibration-setting shapes that share base fields. HapticModel has a switch and
 * four levels. HapticC2Model adds micro and walk levels, a walk switch and a recommended-settings
 * flag.
 */
using System;

namespace PrisaVik
{
    [Serializable]
    public class HapticModel
    {
        public bool Haptic_Moudle_Enable { get; set; }

        public int Haptic_Module_by_VR_Controller_Level { get; set; } = 5;

        /// <summary>
        /// Starts at 2 here, not at the 3 used by the matching levels in HapicModel.
        /// </summary>
        public int Haptic_Module_by_Lateral_Level { get; set; } = 2;

        public int Haptic_Module_by_Backward_Level { get; set; } = 2;

        public int Haptic_Module_by_Cruise_Level { get; set; } = 2;

    }

    [Serializable]
    public class HapticC2Model
    {
        public bool Haptic_Moudle_Enable { get; set; }

        public int Haptic_Module_by_VR_Controller_Level { get; set; } = 5;

        /// <summary>
        /// Has no initializer, so it starts at 0 while every other level starts at 1 or more.
        /// </summary>
        public int Haptic_Module_by_Micro_Level { get; set; }

        public int Haptic_Module_by_Walk_Level { get; set; } = 1;

        public bool Haptic_Module_by_Walk_Enable { get; set; } = true;

        public int Haptic_Module_by_Lateral_Level { get; set; } = 2;

        public int Haptic_Module_by_Backward_Level { get; set; } = 2;

        public int Haptic_Module_by_Cruise_Level { get; set; } = 2;

        public bool Follow_Recommended_Settings { get; set; }
    }
}
