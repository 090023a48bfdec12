/*
 * Reads two named shared-memory maps into marshalled structs and starts VR_Runtime.exe from the
 * application's base directory. VR_DATA_GET copies the latest VR_DATA sample. When VR_INIT is set,
 * it also appends the left and right yaw, HMD and HMD height to four parallel static lists kept as
 * a rolling window, and sets VR_Crash_Can_Check once the window first overflows.
 * VR_DEVICE_INFO_GET copies the device info without any check.
 */
using Newtonsoft.Json.Linq;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace IxviLio
{
    public class VR_Runtime_Interface
    {
        static RENRITRO_Helper.RENRITRO_MemoryMap RENRITRO_MemoryMap_VR_Data = new RENRITRO_Helper.RENRITRO_MemoryMap("KAT_VR_DATA", 1024);
        static RENRITRO_Helper.RENRITRO_MemoryMap RENRITRO_MemoryMap_VR_Device_Info = new RENRITRO_Helper.RENRITRO_MemoryMap("KAT_VR_DEVICE_INFO", 2048);

        public struct VR_DATA
        {
            public bool VR_INIT;
            public int Controller_index_Left;
            public double Yaw_Left;
            public double Pitch_Left;
            public double Roll_Left;
            public int Controller_index_Right;
            public double Yaw_Right;
            public double Pitch_Right;
            public double Roll_Right;
            public double HMD;
            public double HMD_Height;
        }

        /// <summary>
        /// The field order and the ByValTStr sizes (64 characters, and 16 for the version) set the
        /// marshalled layout read from the 2048-byte map. Each SizeConst includes the terminating
        /// null.
        /// </summary>
        public struct VR_DEVICE_INFO
        {
            public bool VR_INIT;
            public bool VR_Device_Real;
            public Openvr_Driver.VR_Device VR_Device;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
            public string HMD_Prop_ControllerType_String_Runtime;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
            public string HMD_Prop_ModelNumber_String_Runtime;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
            public string Left_Controller_Prop_ControllerType_String_Runtime;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
            public string Left_Controller_Prop_ModelNumber_String_Runtime;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
            public string Right_Controller_Prop_ControllerType_String_Runtime;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
            public string Right_Controller_Prop_ModelNumber_String_Runtime;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string inSteam_Version;
        }

        public static void VR_Runtime_Open()
        {
            System.Diagnostics.Process VR_Runtime = new System.Diagnostics.Process();
            // The executable is located from BaseDirectory, not the current directory, and is
            // given the single argument HIDE. Start returns without waiting for the process.
            VR_Runtime.StartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + "\\VR_Runtime.exe";
            VR_Runtime.StartInfo.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            VR_Runtime.StartInfo.Arguments = "HIDE";
            VR_Runtime.Start();
        }

        /// <summary>
        /// Samples are added while the count is at most 1000, so the lists reach 1001 entries.
        /// After that, each sample replaces the oldest one and the length stays at 1001.
        /// </summary>
        static int List_Max = 1000;
        public static List<double> Yaw_Left = new List<double>();
        public static List<double> Yaw_Right = new List<double>();
        public static List<double> HMD = new List<double>();
        public static List<double> HMD_Height = new List<double>();
        public static bool VR_Crash_Can_Check = false;

        public static void VR_DATA_GET(ref VR_DATA DATA)
        {
            // DATA is overwritten on every call, even when VR_INIT is false. Only the history
            // lists depend on VR_INIT.
            DATA = (VR_DATA)RENRITRO_MemoryMap_VR_Data.Map_Read(typeof(VR_DATA));

            if (DATA.VR_INIT)
            {
                // Only Yaw_Left's count is checked. The other three lists stay the same length
                // because this method always changes all four together.
                if (Yaw_Left.Count <= List_Max)
                {
                    Yaw_Left.Add(DATA.Yaw_Left);
                    Yaw_Right.Add(DATA.Yaw_Right);
                    HMD.Add(DATA.HMD);
                    HMD_Height.Add(DATA.HMD_Height);
                }
                else
                {
                    // This becomes true on the first full-window sample and is never reset in this
                    // file.
                    VR_Crash_Can_Check = true;

                    // RemoveAt(0) shifts every remaining element, which costs about 1000 moves per
                    // list on each call once the window is full.
                    Yaw_Left.RemoveAt(0);
                    Yaw_Right.RemoveAt(0);
                    HMD.RemoveAt(0);
                    HMD_Height.RemoveAt(0);

                    Yaw_Left.Add(DATA.Yaw_Left);
                    Yaw_Right.Add(DATA.Yaw_Right);
                    HMD.Add(DATA.HMD);
                    HMD_Height.Add(DATA.HMD_Height);
                }
            }
        }

        public static void VR_DEVICE_INFO_GET(ref VR_DEVICE_INFO INFO)
        {
            // This is a plain copy from the map with no VR_INIT check, so the caller has to look
            // at INFO.VR_INIT.
            INFO = (VR_DEVICE_INFO)RENRITRO_MemoryMap_VR_Device_Info.Map_Read(typeof(VR_DEVICE_INFO));
        }
    }
}
