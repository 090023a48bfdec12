/*
 * Serializable bundle of controller movement options: sensitivities, on/off switches and
 * thresholds for forward, lateral, back and cruise movement, plus sprint, jump and handedness.
 * Several properties carry non-zero initial values, so a new instance holds those until they are
 * set.
 */
using System;

namespace PrisaVik
{
    [Serializable]
    public class ControllerOptionsModel
    {
        public int Forward_Sensitivity { get; set; }

        public bool Lateral_Fun { get; set; }

        public int Lateral_Fun_Type { get; set; } = 1;

        public int Lateral_Sensitivity { get; set; }

        public bool Back_Fun { get; set; }

        public int Back_Sensitivity { get; set; }

        public bool CCS_Fun { get; set; }

        public int CCS_Sensitivity { get; set; }

        /// <summary>
        /// Initial values are cruise 2.0, sprint 4.15, jump 5, Lateral_Fun_Type 1 and
        /// Motion_Mapping_Speed 1.0; the other numbers start at 0.
        /// </summary>
        public float CruiseSpeed { get; set; } = 2.0f;

        public float SprintThreshold { get; set; } = 4.15f;

        public int JumpThreshold { get; set; } = 5;

        public bool Body_Driection { get; set; }

        public bool Mark_Fun { get; set; }

        public bool Follow_Recommended_Settings { get; set; }

        public bool LeftHandedMode { get; set; }

        public OrlginalTrackpadType OrlginalTrackpad { get; set; }

        public float Motion_Mapping_Speed { get; set; } = 1.0f;

        public bool SprintMode { get; set; }

        public bool JumpMode { get; set; }

        public float SensorSensitivity { get; set; }

        /// <summary>
        /// The only switch here that starts true; every other bool starts false.
        /// </summary>
        public bool EnableBothTriggerCalibration { get; set; } = true;

    }
}
