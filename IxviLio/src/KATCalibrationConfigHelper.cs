/*
 * Declares P/Invoke entry points into KATCalibrationConfig.dll that set, read, write and clear
 * calibration values for a device named by the sn string. It also declares the byte-packed struct
 * that these calls exchange with the native library.
 */
using System.Runtime.InteropServices;

namespace IxviLio
{
    public class KATCalibrationConfigHelper
    {
        [DllImport("KATCalibrationConfig.dll", EntryPoint = "Mag_Calibration_Arguments_Set")]
        public static extern void Mag_Calibration_Arguments_Set(string sn, float m00, float m01, float m02, float m10, float m11, float m12, float m20, float m21, float m22, float center_x, float center_y, float center_z, int mag_angle_center_x, int mag_angle_center_y);

        [DllImport("KATCalibrationConfig.dll", EntryPoint = "GetCalibrationConfig")]
        public static extern void GetCalibrationConfig(string sn, out CalibrationConfig calibration);

        [DllImport("KATCalibrationConfig.dll", EntryPoint = "SetCalibrationConfig")]
        public static extern void SetCalibrationConfig(string sn, CalibrationConfig calibration);

        [DllImport("KATCalibrationConfig.dll", EntryPoint = "ClearCalibrationFlag")]
        public static extern void ClearCalibrationFlag(string sn);

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CalibrationConfig
        {
            public float T_L_Pitch_Calibration;
            public float T_R_Pitch_Calibration;
            public float T_L_Roll_Calibration;
            public float T_R_Roll_Calibration;
            public float Compass_Angle_Calibration;
            /// <summary>
            /// U1 marshals the bool as one byte instead of the default four-byte BOOL, so with Pack
            /// = 1 the struct is five floats plus one byte, 21 bytes in all.
            /// </summary>
            [MarshalAs(UnmanagedType.U1)]
            public bool Calibration_Flag;
        };
    }
}
