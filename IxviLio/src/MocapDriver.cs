/*
 * Drives motion-capture tracker calculation through tracker_driver.dll and sets sensor algorithms
 * through MotionDriver. For each native call it picks the plain or S variant from
 * ComUtility.RENRITRODevice (loco or loco_s), and any other device type makes both methods do
 * nothing. Mocap_Tracker_Update divides the four integer fields of the shared mocap_Config by 100
 * and combines them with Mocap_HMD_Height into the distances the native update takes.
 */
using System;
using System.Runtime.InteropServices;
using static IxviLio.MocapDriver.Mocap_Config;
using static IxviLio.MocapDriver;
using System.Timers;
using System.Runtime.Remoting.Channels;
using static IxviLio.ComUtility;
using static IxviLio.InSteamDriver;

namespace IxviLio
{
    public class MocapDriver
    {
        /// <summary>
        /// Mocap_Tracker_ctrl-tacker calculation and update to Steam VR
        /// </summary>
        /// <param name="Exit">1: exit calculation, 0:open</param>
        /// <param name="Calibration">1: calibration recodr, 2:calibration switch, 0:back to normal</param>
        /// <param name="Waist_Angle">1: calculation waist angle, -1:forbid already angle calculate</param>
        [DllImport("tracker_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Tracker_Update(int Exit, int Calibration, int Waist_Angle,
            float height_dis_waist_to_hmd, float height_dis_hip_to_waist, float height_dis_ankle_sensors_to_hip,
            float height_dis_foot_to_ankle_sensors, float cross_dis_ankles, float cross_dis_waist_to_hmd);

        /// <summary>
        /// Same parameters as Tracker_Update. Mocap_Tracker_Update calls this one for loco_s and
        /// discards the return value of either call.
        /// </summary>
        [DllImport("tracker_driver.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Tracker_S_Update(int Exit, int Calibration, int Waist_Angle,
            float height_dis_waist_to_hmd, float height_dis_hip_to_waist, float height_dis_ankle_sensors_to_hip,
            float height_dis_foot_to_ankle_sensors, float cross_dis_ankles, float cross_dis_waist_to_hmd);

        /// <summary>
        /// Example: A=60, C=40, D=10 and Mocap_HMD_Height 1.7 give height_dis_hmd 1.1, hip-to-waist
        /// 0.6-0.4-0.1 = 0.1, ankle-to-hip 0.4 and foot-to-ankle 0.1. With the all-zero default
        /// config, only height_dis_hmd (the HMD height itself) and the fixed 0.05 ankle spacing are
        /// nonzero.
        /// </summary>
        public static void Mocap_Tracker_Update(int Exit, int Calibration, int Waist_Angle)
        {
            float height_dis_waist_to_hmd = (float)MocapDriver.mocap_Config.A / 100;
            float height_dis_waist_to_hmd_Real = (float)MocapDriver.mocap_Config.D / 100;
            float cross_dis_waist_to_hmd = (float)MocapDriver.mocap_Config.B / 100;
            // Math.Abs keeps this distance positive even when A/100 exceeds the HMD height.
            float height_dis_hmd = Math.Abs((float)(MocapDriver.Mocap_HMD_Height - height_dis_waist_to_hmd));
            // D is used twice: it is subtracted here and also passed as the foot-to-ankle
            // distance.
            float height_dis_hip_to_waist = (height_dis_waist_to_hmd - (float)MocapDriver.mocap_Config.C / 100 - height_dis_waist_to_hmd_Real);
            float height_dis_ankle_sensors_to_hip = (float)MocapDriver.mocap_Config.C / 100;
            float height_dis_foot_to_ankle_sensors = (float)MocapDriver.mocap_Config.D / 100;
            // Fixed spacing that does not come from the config.
            float cross_dis_ankles = 0.05f;

            if (ComUtility.RENRITRODevice == RENRITRODeviceType.loco)
            {
                // The last two arguments go in the order cross_dis_ankles, then
                // cross_dis_waist_to_hmd, which is the order the native signature names
                // them.
                Tracker_Update(Exit, Calibration, Waist_Angle,
                  height_dis_hmd, height_dis_hip_to_waist, height_dis_ankle_sensors_to_hip,
                  height_dis_foot_to_ankle_sensors, cross_dis_ankles, cross_dis_waist_to_hmd);
            }
            else if (ComUtility.RENRITRODevice == RENRITRODeviceType.loco_s)
            {
                Tracker_S_Update(Exit, Calibration, Waist_Angle,
                  height_dis_hmd, height_dis_hip_to_waist, height_dis_ankle_sensors_to_hip,
                  height_dis_foot_to_ankle_sensors, cross_dis_ankles, cross_dis_waist_to_hmd);
            }
        }

        public static bool IMU_SENSOR_FIRMWARE_ALREADY = false;

        /// <summary>
        /// Mocap_Launch_Set - open or close the IMU sensor
        /// </summary>
        public static void Mocap_Launch(bool ON)
        {
            ON = false;
            // Both device branches send the same value for first arguments 1, 2 and 3, paired with
            // a Data_decrypt value (2 with 2, or 0 with 1). The branches differ only in which
            // MotionDriver method they call.
            if (ComUtility.RENRITRODevice == RENRITRODeviceType.loco)
            {
                if (ON)//open the sensor
                {
                    MotionDriver.Set_ALGORITHM_AIR(1, 2);
                    MotionDriver.Set_ALGORITHM_AIR(2, 2);
                    MotionDriver.Set_ALGORITHM_AIR(3, 2);
                    MotionDriver.Data_decrypt = 2;
                }
                else//close the sensor
                {
                    MotionDriver.Set_ALGORITHM_AIR(1, 0);
                    MotionDriver.Set_ALGORITHM_AIR(2, 0);
                    MotionDriver.Set_ALGORITHM_AIR(3, 0);
                    MotionDriver.Data_decrypt = 1;
                }
            }
            else if (ComUtility.RENRITRODevice == RENRITRODeviceType.loco_s)
            {
                if (ON)//open the sensor
                {
                    MotionDriver.Set_S_ALGORITHM_AIR(1, 2);
                    MotionDriver.Set_S_ALGORITHM_AIR(2, 2);
                    MotionDriver.Set_S_ALGORITHM_AIR(3, 2);
                    MotionDriver.Data_decrypt = 2;
                }
                else//close the sensor
                {
                    MotionDriver.Set_S_ALGORITHM_AIR(1, 0);
                    MotionDriver.Set_S_ALGORITHM_AIR(2, 0);
                    MotionDriver.Set_S_ALGORITHM_AIR(3, 0);
                    MotionDriver.Data_decrypt = 1;
                }
            }
        }

        /// <summary>
        /// A to D default to zero. Mocap_Tracker_Update reads these fields afresh on each call.
        /// </summary>
        public static Mocap_Config mocap_Config = new Mocap_Config();
        public static bool Ready_Calibration = false;
        /// <summary>
        /// Copies InSteamDriver.HMD_Height once, when MocapDriver is first initialized. Later
        /// changes to HMD_Height do not reach this field unless it is assigned again.
        /// </summary>
        public static double Mocap_HMD_Height = HMD_Height;

        /// <summary>
        /// A sets the waist-to-HMD height and B the waist-to-HMD cross distance. C sets the
        /// ankle-sensor-to-hip height, and D both the foot-to-ankle height and a deduction from
        /// hip-to-waist. Each is divided by 100 before use.
        /// </summary>
        public struct Mocap_Config
        {
            /// <summary>
            /// WstLoco_HtHMD
            /// </summary>
            public int A;
            /// <summary>
            /// WstLoco_Dis2HMD
            /// </summary>
            public int B;
            /// <summary>
            /// AnkDev_Ht2Lg
            /// </summary>
            public int C;
            /// <summary>
            /// SenDev_Ht2Gd
            /// </summary>
            public int D;
        }
    }
}
