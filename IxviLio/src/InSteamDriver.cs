/*
 * Holds the active mapping settings in static fields, either a per-game Turbo_Data struct or a
 * Global_Data object, and encodes the one chosen by inSteamMappingCondition into a single integer
 * with Config_Trans_inSteamCode. That encoding calls ControlMethod_Standard_Trans_ControlMethod,
 * which turns a device-neutral control choice into the ControlMethod for
 * Openvr_Driver.VR_Device_Now. ControlMethod_Trans_ControlMethod_Standard maps the other way.
 * Get_inSteam_Version asks the native SDK once for the Steam install path, caches the driver DLL
 * path built from it, and parses that file's version into System_Info. RENRITRO_MemoryMap
 * instances and tracking values are also kept here as shared static state.
 */
using RENRITRO_Helper;
using Newtonsoft.Json;
using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Runtime.InteropServices;
using static IxviLio.InSteamDriver;
using System.Data.SQLite;
using System.Runtime.CompilerServices;

namespace IxviLio
{
    /// <summary>
    /// Holds no instance state: every field and method of this class is static, so all callers in
    /// the process share one copy of each setting.
    /// </summary>
    public class InSteamDriver
    {
        /// <summary>
        /// Native cdecl call into KATNativeSDK.dll that fills an InstallPaths struct through an out
        /// parameter. A missing DLL or entry point throws at the call site, and Get_inSteam_Version
        /// catches that.
        /// </summary>
        [DllImport("KATNativeSDK.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern void GetVRPath(out InstallPaths obj);

        /// <summary>
        /// Sequential layout with 1-byte packing keeps the managed fields in declaration order with
        /// no padding. Each string is an inline buffer of 1024 characters, read up to its first
        /// null.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct InstallPaths
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)]
            public string steamInstallPath;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)]
            public string oculusInstallPath;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)]
            public string KATLibraryPath;
        }

        /// <summary>
        /// Turbo_Data is a struct, so it is changed in place through this static field. Copying it
        /// into a local and editing the copy leaves the shared settings untouched.
        /// </summary>
        public static Turbo_Data Turbo_Config = new Turbo_Data();
        /// <summary>
        /// Global_Data is a class, so a reference taken to Global_Config sees later edits for as
        /// long as this field is not replaced.
        /// </summary>
        public static Global_Data Global_Config = new Global_Data();
        /// <summary>
        /// Chooses whether Config_Trans_inSteamCode reads Turbo_Config or Global_Config. It starts
        /// on Turbo.
        /// </summary>
        public static inSteamMappingConditionType inSteamMappingCondition = inSteamMappingConditionType.Turbo;

        /// <summary>
        /// These five maps are built by static field initializers, once per process, when
        /// InSteamDriver is first used.
        /// </summary>
        public static RENRITRO_MemoryMap KATMemory = new RENRITRO_MemoryMap("KatValue", 256);
        public static RENRITRO_MemoryMap KATMemory_D = new RENRITRO_MemoryMap("KatValue_D", 256);
        public static RENRITRO_MemoryMap InSteamMemory = new RENRITRO_MemoryMap("KatInSteam", 1024);
        public static RENRITRO_MemoryMap KatInSteamSharedData = new RENRITRO_MemoryMap("KatInSteamSharedData", 1024);
        public static RENRITRO_MemoryMap KATMemory_Loco_Dev = new RENRITRO_MemoryMap("KatValue_Loco_Dev", 256);

        public static int InSteamMode = -1;

        /// <summary>
        /// Cache for Get_inSteam_Version. Once the Steam path is found, VR_Path keeps the driver
        /// DLL path and the native lookup is not repeated.
        /// </summary>
        static bool VR_Path_Has_Found = false;
        static string VR_Path = string.Empty;

        /// <summary>
        /// Resets only the game name, game index, config name and KAT flag. Fields such as
        /// Linear_Mapping, Control_Method and Mapping_Speed keep whatever values they held.
        /// </summary>
        public static void Turbo_Data_Init()
        {
            Turbo_Config.Current_Game_Name = "Null";
            Turbo_Config.Game_Index = string.Empty;
            Turbo_Config.Config_Name = string.Empty;
            Turbo_Config.KAT = false;
        }

        /// <summary>
        /// Fills System_Info's inSteam version numbers from the file version of the driver DLL. It
        /// does nothing when the Steam path or the DLL is missing, and any exception is written to
        /// the console and swallowed.
        /// </summary>
        public static void Get_inSteam_Version()
        {
            try
            {
                // The native lookup runs on each call until it yields an existing directory. After
                // that, the cached VR_Path is reused.
                if (!VR_Path_Has_Found)
                {
                    InstallPaths obj = new InstallPaths();
                    GetVRPath(out obj);
                    string step_1 = obj.steamInstallPath;
                    // A null or nonexistent path returns early and leaves VR_Path_Has_Found false,
                    // so the next call asks the SDK again.
                    if (Directory.Exists(step_1))
                    {
                        VR_Path_Has_Found = true;
                        VR_Path = String.Format(@"{0}\drivers\00kat_insteam\bin\win64\driver_00kat_insteam.dll", step_1);
                    }
                    else
                    {
                        return;
                    }
                }

                string steam_Version = "0.0.0";

                // If the DLL is absent, the System_Info version fields keep their previous values.
                if (File.Exists(VR_Path))
                {
                    steam_Version = FileVersionInfo.GetVersionInfo(VR_Path).FileVersion;
                    System_Info.inSteam_Version_Major = int.Parse(steam_Version.Split('.')[0]);
                    System_Info.inSteam_Version_Minor = int.Parse(steam_Version.Split('.')[1]);
                    System_Info.inSteam_Version_Revision = int.Parse(steam_Version.Split('.')[2]);
                }
            }
            catch (Exception e) { Console.WriteLine(e.ToString()); }
        }

        public static bool SteamVR_Open = false;

        public static double HMD = 0.0;
        public static double last_HMD = 0.0;
        public static double HMD_Height = 0.0;
        public static double HMD_Height_Calibration = 0.0;

        public static int index_left = 0;
        public static int index_right = 0;
        public static double yaw_left = 0.0;
        public static double pitch_left = 0.0;
        public static double roll_left = 0.0;
        public static double yaw_right = 0.0;
        public static double pitch_right = 0.0;
        public static double roll_right = 0.0;
        public static double hand_left = 0.0;
        public static double hand_right = 0.0;

        public enum Sprint_Source_Standard
        {
            No_sprint = 0,
            Trackpad_click,
            Trackpad_double_click,
            Joystick_click,
            Grip_press
        }

        /// <summary>
        /// Device-neutral control choices stored in Global_Data and Turbo_Data.
        /// ControlMethod_Standard_Trans_ControlMethod turns each one into a device-specific
        /// ControlMethod.
        /// </summary>
        public enum ControlMethod_Standard
        {
            Touchpad = 0,
            Touchpad1Press2,
            Thumbstick,
            Thumbstick1Press2,
            Trigger,
            Grip
        }

        public enum ControlMethod_StandardTwo
        {
            Trackpad_touch = 0,
            Trackpad_click,
            Both_trackpads_touch,
            Joystick,
            Joystick_click,
            Both_joysticks,
            Trigger,
            Grip,
            None
        }

        /// <summary>
        /// The numeric value, 0 through 9, becomes the last hex digit of the
        /// Config_Trans_inSteamCode result. A member valued 16 or more would write two characters
        /// there.
        /// </summary>
        public enum ControlMethod
        {
            Invalid = 0,
            TouchpadTouch,
            TouchpadPress,
            Trigger,
            Grip,

            Joystick_MR,

            Joystick_Oculus_Cosmos_Touch,
            Joystick_Oculus_Cosmos_Click,

            Thumbstick_Index_Touch,
            Thumbstick_Index_Click
        }

        /// <summary>
        /// Member order matches the numbering in the comment above Turbo_Data, from Left_trigger as
        /// 0 to No_jump as 28, so reordering members changes those numbers.
        /// </summary>
        public enum ControlMethod_Jump
        {
            Left_trigger = 0,
            Left_grip,
            Left_trackpad_click_up,
            Left_trackpad_click_down,
            Left_trackpad_click_left,
            Left_trackpad_click_right,
            Left_trackpad_click_center,
            Left_joystick_click,
            Left_joystick_up,
            Left_joystick_down,
            Left_joystick_left,
            Left_joystick_right,
            Left_X,
            Left_Y_menu,
            Right_trigger,
            Right_grip,
            Right_trackpad_click_up,
            Right_trackpad_click_down,
            Right_trackpad_click_left,
            Right_trackpad_click_right,
            Right_trackpad_click_center,
            Right_joystick_click,
            Right_joystick_up,
            Right_joystick_down,
            Right_joystick_left,
            Right_joystick_right,
            Right_Right_A,
            Right_B_menu,
            No_jump
        }

        /// <summary>
        /// The integer value, 0 to 2, is written as the direction digit of the
        /// Config_Trans_inSteamCode result.
        /// </summary>
        public enum DirectionDatum
        {
            HMD_Body = 0,
            Controller,
            HMD
        }

        public enum Walk_Speed_Type_Standard
        {
            LinearMovement,
            ConstantSpeedMovement
        }

        /// <summary>
        /// Serializable settings object. Its defaults are linear mapping off, left hand, Touchpad,
        /// trackpad touch, max speed 3 and active zone 100.
        /// </summary>
        [Serializable()]
        public class Global_Data
        {
            public bool Linear_Mapping = false;
            public InSteamController Mapping_Controller = InSteamController.LeftHand;
            public ControlMethod_Standard Control_Method = ControlMethod_Standard.Touchpad;
            public ControlMethod_StandardTwo Control_MethodTwo = ControlMethod_StandardTwo.Trackpad_touch;

            /// <summary>
            /// A stored 0 reads back as 0.001, so readers of Max_Speed_in_Game never get zero.
            /// Negative values pass through unchanged.
            /// </summary>
            public float Max_Speed_in_Game { get { if (max_Speed_in_Game == 0) { return 0.001f; } else { return max_Speed_in_Game; } } set { max_Speed_in_Game = value; } }
            private float max_Speed_in_Game = 3f;
            public float Mapping_Speed;
            public Sprint_Source_Standard Sprint_Source;
            public ControlMethod_Jump Jump_Source = ControlMethod_Jump.Left_trigger;
            public bool Follow_Recommended_Settings;
            public Walk_Speed_Type_Standard Walk_Speed_Type;
            public DirectionDatum Direction_Datum;

            public int Dead_Zone;
            public int Active_Zone = 100;
            public int Curve;
            /// <summary>
            /// Starts with a placeholder device whose three names are all "No Controllers".
            /// </summary>
            public PrisaVik.ControllerDevice Devices { get; set; } = new PrisaVik.ControllerDevice() { DetectedController = "No Controllers", RenameController = "No Controllers", DeviceName = "No Controllers" };
        }

        /// <summary>
        /// The explicit values 0 and 1 match the hand digit that Config_Trans_inSteamCode writes
        /// for each hand.
        /// </summary>
        public enum InSteamController
        {
            LeftHand = 0,
            RightHand = 1
        }

        // 0 = Trigger, 1 = Grip, 2 = Touchpad_Up, 3 = Touchpad_Down, 4 = Touchpad_Left, 5 = Touchpad_Right, 
        // 6 = Touchpad_Center, 7 = Joystick_Click, 8 = Joystick_Up, 9 = Joystick_Down, 10 = Joystick_Left, 11 = Joystick_Right, 12 = Left_A/X, 13 = Left_Menu/B
        // 14 = Trigger, 15 = Grip, 16 = Touchpad_Up, 17 = Touchpad_Down, 18 = Touchpad_Left, 19 = Touchpad_Right, 
        // 20 = Touchpad_Center, 21 = Joystick_Click, 22 = Joystick_Up, 23 = Joystick_Down, 24 = Joystick_Left, 25 = Joystick_Right, 26 = Right_A/X, 27 = Right_Menu/B
        // 28 = Not set
        public struct Turbo_Data
        {
            public bool KAT;
            /// <summary>
            /// Config_Trans_inSteamCode does not read this field; it always writes 2 as the first
            /// digit.
            /// </summary>
            public int driver_mode;
            public string Current_Game_Name;
            public string Game_Index;
            public int Config_Index;
            public string Config_Name;
            public bool Linear_Mapping;
            public InSteamController Mapping_Controller;
            public DirectionDatum Direction_Datum;
            public ControlMethod_Standard Control_Method;
            public float Mapping_Speed;
            public string Notes;
        }

        /// <summary>
        /// Selects which settings source Config_Trans_inSteamCode reads.
        /// </summary>
        public enum inSteamMappingConditionType
        {
            Turbo,
            Global
        }

        /// <summary>
        /// Joins five single-character parts (2, linear flag, direction, hand, control method) and
        /// parses the string as base 16. Example: linear on, Controller direction (1), left hand
        /// and Touchpad on a VIVE (TouchpadTouch, 1) give "21101", which returns 0x21101 = 135425.
        /// </summary>
        public static int Config_Trans_inSteamCode()
        {
            string a = string.Empty;//driver_mode
            string b = string.Empty;//steam
            string c = string.Empty;//mapping
            string d = string.Empty;//direction
            string e = string.Empty;//mirror
            string f = string.Empty;//method
            if (inSteamMappingCondition == inSteamMappingConditionType.Global)
            {
                //driver_mode
                //inSteam,legacy,default
                b = "2";

                //linear_mapping
                if (Global_Config.Linear_Mapping)
                {
                    c = "1";
                }
                else { c = "0"; }

                //Direction_Datum
                d = ((int)Global_Config.Direction_Datum).ToString();

                //Mapping&Controller
                if (Global_Config.Mapping_Controller == InSteamController.LeftHand)
                {
                    e = "0";
                }
                else if (Global_Config.Mapping_Controller == InSteamController.RightHand)
                {
                    e = "1";
                }

                // If VR_Device_Now is none of the handled devices, or the choice has no case,
                // controlMethod stays Invalid and the last digit is 0.
                ControlMethod controlMethod = InSteamDriver.ControlMethod.Invalid;
                ControlMethod_Standard_Trans_ControlMethod(Global_Config.Control_Method, ref controlMethod, Openvr_Driver.VR_Device_Now);
                f = ((int)controlMethod).ToString();

                // Each part is one character, so every digit keeps a fixed position. If e stayed
                // empty because Mapping_Controller held neither hand value, the string would have
                // four digits and the method digit would move up one place.
                a = b + c + d + e + f;
            }
            else if (inSteamMappingCondition == inSteamMappingConditionType.Turbo)
            {
                //driver_mode
                //inSteam,legacy,default
                b = "2";

                //linear_mapping
                if (Turbo_Config.Linear_Mapping)
                {
                    c = "1";
                }
                else { c = "0"; }

                //Direction_Datum                
                d = ((int)Turbo_Config.Direction_Datum).ToString();

                //Mapping&Controller
                if (Turbo_Config.Mapping_Controller == InSteamController.LeftHand)
                {
                    e = "0";
                }
                else if (Turbo_Config.Mapping_Controller == InSteamController.RightHand)
                {
                    e = "1";
                }

                ControlMethod controlMethod = InSteamDriver.ControlMethod.Invalid;
                ControlMethod_Standard_Trans_ControlMethod(Turbo_Config.Control_Method, ref controlMethod, Openvr_Driver.VR_Device_Now);
                f = ((int)controlMethod).ToString();

                // Same layout as the Global branch, but read from Turbo_Config.
                a = b + c + d + e + f;
            }
            // Because the parse is hexadecimal, a digit string such as 21101 yields 135425, not
            // 21101.
            return Convert.ToInt32(a, 16);
        }

        /// <summary>
        /// Maps a device-specific ControlMethod back to the neutral ControlMethod_Standard. Pairs
        /// with no case, and devices outside the five handled groups, leave controlMethod_Standard
        /// as the caller passed it, so the caller's initial value acts as the fallback.
        /// </summary>
        public static void ControlMethod_Trans_ControlMethod_Standard(ControlMethod controlMethod, ref ControlMethod_Standard controlMethod_Standard, Openvr_Driver.VR_Device device)
        {
            // VIVE, Other and Tundra share one table covering only touchpad, trigger and grip. A
            // joystick or thumbstick value leaves the result unchanged.
            if (device == Openvr_Driver.VR_Device.VIVE || device == Openvr_Driver.VR_Device.Other || device == Openvr_Driver.VR_Device.Tundra)
            {
                switch (controlMethod)
                {
                    case InSteamDriver.ControlMethod.TouchpadTouch: { controlMethod_Standard = ControlMethod_Standard.Touchpad; break; }
                    case InSteamDriver.ControlMethod.TouchpadPress: { controlMethod_Standard = ControlMethod_Standard.Touchpad1Press2; break; }
                    case InSteamDriver.ControlMethod.Trigger: { controlMethod_Standard = ControlMethod_Standard.Trigger; break; }
                    case InSteamDriver.ControlMethod.Grip: { controlMethod_Standard = ControlMethod_Standard.Grip; break; }
                    default: break;
                }
            }
            else if (device == Openvr_Driver.VR_Device.Oculus)
            {
                // Joystick_MR is matched here but assigns nothing. The Cosmos branch below uses
                // the same table.
                switch (controlMethod)
                {
                    case InSteamDriver.ControlMethod.Joystick_MR: { break; }
                    case InSteamDriver.ControlMethod.Joystick_Oculus_Cosmos_Touch: { controlMethod_Standard = ControlMethod_Standard.Thumbstick; break; }
                    case InSteamDriver.ControlMethod.Joystick_Oculus_Cosmos_Click: { controlMethod_Standard = ControlMethod_Standard.Thumbstick1Press2; break; }
                    case InSteamDriver.ControlMethod.Trigger: { controlMethod_Standard = ControlMethod_Standard.Trigger; break; }
                    case InSteamDriver.ControlMethod.Grip: { controlMethod_Standard = ControlMethod_Standard.Grip; break; }
                    default: break;
                }
            }
            else if (device == Openvr_Driver.VR_Device.MR)
            {
                // Joystick_MR maps back only to Thumbstick, so a Thumbstick1Press2 setting on MR
                // reads back as Thumbstick after a round trip.
                switch (controlMethod)
                {
                    case InSteamDriver.ControlMethod.TouchpadTouch: { controlMethod_Standard = ControlMethod_Standard.Touchpad; break; }
                    case InSteamDriver.ControlMethod.TouchpadPress: { controlMethod_Standard = ControlMethod_Standard.Touchpad1Press2; break; }
                    case InSteamDriver.ControlMethod.Joystick_MR: { controlMethod_Standard = ControlMethod_Standard.Thumbstick; break; }
                    case InSteamDriver.ControlMethod.Trigger: { controlMethod_Standard = ControlMethod_Standard.Trigger; break; }
                    case InSteamDriver.ControlMethod.Grip: { controlMethod_Standard = ControlMethod_Standard.Grip; break; }
                    default: break;
                }
            }
            else if (device == Openvr_Driver.VR_Device.Index)
            {
                // The Oculus/Cosmos and MR joystick values fall into the empty case and leave the
                // result unchanged. Only the Index thumbstick values map to the Thumbstick
                // choices.
                switch (controlMethod)
                {
                    case InSteamDriver.ControlMethod.Joystick_MR:
                    case InSteamDriver.ControlMethod.Joystick_Oculus_Cosmos_Touch:
                    case InSteamDriver.ControlMethod.Joystick_Oculus_Cosmos_Click: { break; }
                    case InSteamDriver.ControlMethod.TouchpadTouch: { controlMethod_Standard = ControlMethod_Standard.Touchpad; break; }
                    case InSteamDriver.ControlMethod.TouchpadPress: { controlMethod_Standard = ControlMethod_Standard.Touchpad1Press2; break; }
                    case InSteamDriver.ControlMethod.Thumbstick_Index_Touch: { controlMethod_Standard = ControlMethod_Standard.Thumbstick; break; }
                    case InSteamDriver.ControlMethod.Thumbstick_Index_Click: { controlMethod_Standard = ControlMethod_Standard.Thumbstick1Press2; break; }
                    case InSteamDriver.ControlMethod.Trigger: { controlMethod_Standard = ControlMethod_Standard.Trigger; break; }
                    case InSteamDriver.ControlMethod.Grip: { controlMethod_Standard = ControlMethod_Standard.Grip; break; }
                    default: break;
                }
            }
            else if (device == Openvr_Driver.VR_Device.Cosmos)
            {
                switch (controlMethod)
                {
                    case InSteamDriver.ControlMethod.Joystick_MR: { break; }
                    case InSteamDriver.ControlMethod.Joystick_Oculus_Cosmos_Touch: { controlMethod_Standard = ControlMethod_Standard.Thumbstick; break; }
                    case InSteamDriver.ControlMethod.Joystick_Oculus_Cosmos_Click: { controlMethod_Standard = ControlMethod_Standard.Thumbstick1Press2; break; }
                    case InSteamDriver.ControlMethod.Trigger: { controlMethod_Standard = ControlMethod_Standard.Trigger; break; }
                    case InSteamDriver.ControlMethod.Grip: { controlMethod_Standard = ControlMethod_Standard.Grip; break; }
                    default: break;
                }
            }
        }

        /// <summary>
        /// Maps a neutral choice to the ControlMethod for the given device. For devices outside the
        /// five groups the ref value is not touched, so Config_Trans_inSteamCode keeps its starting
        /// Invalid.
        /// </summary>
        public static void ControlMethod_Standard_Trans_ControlMethod(ControlMethod_Standard controlMethod_Standard, ref ControlMethod controlMethod, Openvr_Driver.VR_Device device)
        {
            // This table has no thumbstick method, so both thumbstick choices fall back to
            // touchpad touch and touchpad press. Reversing the mapping then gives Touchpad
            // choices.
            if (device == Openvr_Driver.VR_Device.VIVE || device == Openvr_Driver.VR_Device.Other || device == Openvr_Driver.VR_Device.Tundra)
            {
                switch (controlMethod_Standard)
                {
                    case ControlMethod_Standard.Touchpad: { controlMethod = InSteamDriver.ControlMethod.TouchpadTouch; break; }
                    case ControlMethod_Standard.Touchpad1Press2: { controlMethod = InSteamDriver.ControlMethod.TouchpadPress; break; }
                    case ControlMethod_Standard.Thumbstick: { controlMethod = InSteamDriver.ControlMethod.TouchpadTouch; break; }
                    case ControlMethod_Standard.Thumbstick1Press2: { controlMethod = InSteamDriver.ControlMethod.TouchpadPress; break; }
                    case ControlMethod_Standard.Trigger: { controlMethod = InSteamDriver.ControlMethod.Trigger; break; }
                    case ControlMethod_Standard.Grip: { controlMethod = InSteamDriver.ControlMethod.Grip; break; }
                    default: break;
                }
            }
            else if(device == Openvr_Driver.VR_Device.Oculus)
            {
                // Touchpad and Thumbstick both become Joystick_Oculus_Cosmos_Touch, and both press
                // variants become the click method. Converting back gives Thumbstick or
                // Thumbstick1Press2, never a Touchpad choice.
                switch (controlMethod_Standard)
                {
                    case ControlMethod_Standard.Touchpad: { controlMethod = InSteamDriver.ControlMethod.Joystick_Oculus_Cosmos_Touch; break; }
                    case ControlMethod_Standard.Touchpad1Press2: { controlMethod = InSteamDriver.ControlMethod.Joystick_Oculus_Cosmos_Click; break; }
                    case ControlMethod_Standard.Thumbstick: { controlMethod = InSteamDriver.ControlMethod.Joystick_Oculus_Cosmos_Touch; break; }
                    case ControlMethod_Standard.Thumbstick1Press2: { controlMethod = InSteamDriver.ControlMethod.Joystick_Oculus_Cosmos_Click; break; }
                    case ControlMethod_Standard.Trigger: { controlMethod = InSteamDriver.ControlMethod.Trigger; break; }
                    case ControlMethod_Standard.Grip: { controlMethod = InSteamDriver.ControlMethod.Grip; break; }
                    default: break;
                }
            }
            else if(device == Openvr_Driver.VR_Device.MR)
            {
                switch (controlMethod_Standard)
                {
                    case ControlMethod_Standard.Touchpad: { controlMethod = InSteamDriver.ControlMethod.TouchpadTouch; break; }
                    case ControlMethod_Standard.Touchpad1Press2: { controlMethod = InSteamDriver.ControlMethod.TouchpadPress; break; }
                    // Both thumbstick choices collapse to Joystick_MR, so the touch-versus-press
                    // distinction is lost for MR.
                    case ControlMethod_Standard.Thumbstick: { controlMethod = InSteamDriver.ControlMethod.Joystick_MR; break; }
                    case ControlMethod_Standard.Thumbstick1Press2: { controlMethod = InSteamDriver.ControlMethod.Joystick_MR; break; }
                    case ControlMethod_Standard.Trigger: { controlMethod = InSteamDriver.ControlMethod.Trigger; break; }
                    case ControlMethod_Standard.Grip: { controlMethod = InSteamDriver.ControlMethod.Grip; break; }
                    default: break;
                }
            }
            else if (device == Openvr_Driver.VR_Device.Index)
            {
                switch (controlMethod_Standard)
                {
                    case ControlMethod_Standard.Touchpad: { controlMethod = InSteamDriver.ControlMethod.TouchpadTouch; break; }
                    case ControlMethod_Standard.Touchpad1Press2: { controlMethod = InSteamDriver.ControlMethod.TouchpadPress; break; }
                    // Index is the only device whose two thumbstick choices map to two distinct
                    // methods.
                    case ControlMethod_Standard.Thumbstick: { controlMethod = InSteamDriver.ControlMethod.Thumbstick_Index_Touch; break; }
                    case ControlMethod_Standard.Thumbstick1Press2: { controlMethod = InSteamDriver.ControlMethod.Thumbstick_Index_Click; break; }
                    case ControlMethod_Standard.Trigger: { controlMethod = InSteamDriver.ControlMethod.Trigger; break; }
                    case ControlMethod_Standard.Grip: { controlMethod = InSteamDriver.ControlMethod.Grip; break; }
                    default: break;
                }
            }
            else if(device == Openvr_Driver.VR_Device.Cosmos)
            {
                // Same table as Oculus.
                switch (controlMethod_Standard)
                {
                    case ControlMethod_Standard.Touchpad: { controlMethod = InSteamDriver.ControlMethod.Joystick_Oculus_Cosmos_Touch; break; }
                    case ControlMethod_Standard.Touchpad1Press2: { controlMethod = InSteamDriver.ControlMethod.Joystick_Oculus_Cosmos_Click; break; }
                    case ControlMethod_Standard.Thumbstick: { controlMethod = InSteamDriver.ControlMethod.Joystick_Oculus_Cosmos_Touch; break; }
                    case ControlMethod_Standard.Thumbstick1Press2: { controlMethod = InSteamDriver.ControlMethod.Joystick_Oculus_Cosmos_Click; break; }
                    case ControlMethod_Standard.Trigger: { controlMethod = InSteamDriver.ControlMethod.Trigger; break; }
                    case ControlMethod_Standard.Grip: { controlMethod = InSteamDriver.ControlMethod.Grip; break; }
                    default: break;
                }
            }
        }
    }
}
