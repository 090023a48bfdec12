/*
 * Keeps the gateway's process-wide settings and status in static fields, and decides from firmware
 * version tables whether a connected sensor needs an update or is below a minimum. The firmware
 * checks choose a table by ComUtility.RENRITRODevice and by sensor, then compare it with the
 * version numbers MotionDriver reports, using Version_Compare or Version_Lowst_Compare. The
 * settings methods find an XML config path in the "config" value under
 * HKLM\SOFTWARE\RENRITRO_Gateway, load that file, and read or write Config entries through the
 * Config helpers. Each registry method catches its exceptions and reports through a bool.
 * Gateway_Download either reuses an installer whose MD5 matches or starts an external downloader
 * process, and the Download_Start flag, set on launch and cleared by the Exited handler, keeps a
 * second launch from starting while one runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Win32;
using System.Security.Principal;
using RENRITRO_Helper;
using System.Runtime.InteropServices;
using Newtonsoft.Json;
using System.Net.Http;
using System.Xml;
using Newtonsoft.Json.Linq;
using PrisaVik;

namespace IxviLio
{
    /// <summary>
    /// Every member is static, so all callers in the process read and change one shared copy of
    /// these values. Nothing here locks, so code that calls from several threads has to order its
    /// own access.
    /// </summary>
    public class System_Info
    {


        /// <summary>
        /// The explicit numbers fix each sensor's value. The check methods below switch on these
        /// members to choose which MotionDriver version fields to compare: Left_, Right_, Waist_ or
        /// Receiver_.
        /// </summary>
        public enum RENRITRO_SENSOR_TYPE
        {
            LEFT_FOOT = 0,
            RIGHT_FOOT = 1,
            WAIST = 2,
            RECEIVER = 3
        };

        /// <summary>
        /// Japanese takes the implicit value 1, one after English.
        /// </summary>
        public enum Language
        {
            English = 0,
            Japanese
        }

        /// <summary>
        /// The shared game model that GameListOSCSync edits in place. It starts as an empty
        /// GameModel, and the sync method returns without doing anything if something later sets it
        /// to null.
        /// </summary>
        public static GameModel GameList = new GameModel();
        public static int vrchatid = 438100;
        /// <summary>
        /// The ID that GameListOSCSync searches SteamGame for, and the ID it gives to the entry it
        /// creates when none is found.
        /// </summary>
        public static int vrchatoscid = 43810011;
        /// <summary>
        /// Makes sure GameList.SteamGame holds an entry with ID vrchatoscid that has a fixed set of
        /// controller, haptic and sitting options. If the entry is missing, it is created only when
        /// sync is true, so passing false leaves the list without it. If the entry exists, its
        /// options are reset whatever sync is, while its Name, Installed, RENRITRO and
        /// MinisControllerOptions.Forward_Sensitivity values are left as they are. Calling it twice
        /// does not add a second entry, because the second call finds the first entry and only
        /// overwrites its options.
        /// </summary>
        public static void GameListOSCSync(bool sync = true)
        {
  
            if (System_Info.GameList != null)
            {
                // A null list is replaced with an empty one so that the Find below and the Add in
                // the creation branch have a list to work on.
                if (System_Info.GameList.SteamGame == null)
                {
                    System_Info.GameList.SteamGame = new List <SteamGameModel>();
                }
                // List.Find returns the first entry whose ID matches, or null when there is none,
                // and null selects the creation branch.
                var newGameInfo = System_Info.GameList.SteamGame?.Find(a => a.ID == System_Info.vrchatoscid);
                if (newGameInfo == null)
                {
                    if (sync)
                    {
                        // The assignments below set fields on nested objects such as
                        // MinisControllerOptions, HapticC2 and Sitting, so they depend on the
                        // SteamGameModel constructor leaving those objects non-null. Otherwise the
                        // first assignment throws a NullReferenceException, which is not caught
                        // here.
                        SteamGameModel itme = new SteamGameModel();
                        itme.ID = System_Info.vrchatoscid;
                        itme.Name = "VRCHAT OSC";
                        itme.Installed = 0;
                        itme.RENRITRO = 1;

                        // Forward_Sensitivity is set only when the entry is created. The update
                        // branch does not write it, so a value changed afterwards survives later
                        // syncs.
                        itme.MinisControllerOptions.Forward_Sensitivity = 10;

                        itme.ControllerOptions.SprintMode = false;
                        itme.ControllerOptions.JumpMode = true;

                        itme.OtherControllerOptions.SprintMode = false;
                        itme.OtherControllerOptions.JumpMode = true;

                        itme.HapticC2.Haptic_Moudle_Enable = true;
                        itme.HapticC2.Haptic_Module_by_VR_Controller_Level = 0;

                        itme.OtherHaptic.Haptic_Moudle_Enable = true;
                        itme.OtherHaptic.Haptic_Module_by_VR_Controller_Level = 0;

                        itme.Sitting.QuickDrive = false;
                        itme.Sitting.SitWalking = false;
                        itme.Sitting.VRCharSwitch = false;

                        // The entry is added only after all its options are set, so the shared
                        // list never holds it half filled in.
                        System_Info.GameList.SteamGame.Add(itme);
                    }
                }
                else
                {
                    // An existing entry gets the same option values as a new one. This keeps the
                    // forced settings even if the stored list held something else.
                    newGameInfo.ControllerOptions.SprintMode = false;
                    newGameInfo.ControllerOptions.JumpMode = true;

                    newGameInfo.OtherControllerOptions.SprintMode = false;
                    newGameInfo.OtherControllerOptions.JumpMode = true;

                    newGameInfo.HapticC2.Haptic_Moudle_Enable = true;
                    newGameInfo.HapticC2.Haptic_Module_by_VR_Controller_Level = 0;

                    newGameInfo.OtherHaptic.Haptic_Moudle_Enable = true;
                    newGameInfo.OtherHaptic.Haptic_Module_by_VR_Controller_Level = 0;

                    newGameInfo.Sitting.QuickDrive = false;
                    newGameInfo.Sitting.SitWalking = false;
                    newGameInfo.Sitting.VRCharSwitch = false;
                }
            }
        }


    
        public static bool IsSteamVRStatus = false;
        public static bool IsOculusVRStatus = false;
        public static int platformType = 0;

        /// <summary>
        /// These are defaults until Check_Regedit_Argument runs. That method overwrites
        /// Launch_By_Boot, Launch_By_Receiver_Connect, User_Experience and Left_Handed_Mode only
        /// for entries it can read from the config file, so an entry that is absent keeps the value
        /// set here.
        /// </summary>
        public static bool Auto_Update = false;
        public static bool Launch_By_Boot = true;
        public static bool Launch_By_Receiver_Connect = true;
        public static bool Left_Handed_Mode = false;
        public static bool User_Experience = false;

        public static int HMD { set; get; }

        public static int Angle { set; get; }
        public static int OriginalAngle { set; get; }

        public static Language language = Language.English;
        /// <summary>
        /// The version of the running program. The _Force fields that follow hold the target
        /// version that Gateway_Download puts into the installer file name.
        /// </summary>
        public static int Version_Major = 2;
        public static int Version_Minor = 4;
        public static int Version_Revision = 3;
        public static int Version_Major_Force = 0;
        public static int Version_Minor_Force = 0;
        public static int Version_Revision_Force = 0;


        /// <summary>
        /// Version_Force_Url is passed to the downloader as the source. Version_Force_MD5 is
        /// compared with string.Equals, which is ordinal and case-sensitive, so it must use the
        /// same hex letter case that ComUtility.GetMD5HashFromFile produces.
        /// </summary>
        public static string Version_Force_Url = string.Empty;
        public static string Version_Force_MD5 = string.Empty;

        /// <summary>
        /// Returns true when a newer firmware than the one reported by the device exists for this
        /// sensor. The "latest" table is chosen from ComUtility.RENRITRODevice. Any other device type,
        /// or a sensor value outside the enum, falls through to false, meaning no update.
        /// </summary>
        public static bool RENRITRO_Device_Firmware_Update_Check(RENRITRO_SENSOR_TYPE sensor_type)
        {
            // A loco device uses one table per sensor kind, and both feet share the ankle values.
            // For example, a left foot reporting 1.0.3 is checked as Version_Compare(1, 0, 4, 1,
            // 0, 3), which is true because revision 4 is greater than 3.
            if(ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco){
                switch (sensor_type)
                {
                    case RENRITRO_SENSOR_TYPE.LEFT_FOOT:
                        return Version_Compare(LOCO_ANKLE_SENSOR_VERSION_LAST_Major, LOCO_ANKLE_SENSOR_VERSION_LAST_Minor, LOCO_ANKLE_SENSOR_VERSION_LAST_Revision
                                             , MotionDriver.Left_Version_Major, MotionDriver.Left_Version_Minor, MotionDriver.Left_Version_Revision);
                    case RENRITRO_SENSOR_TYPE.RIGHT_FOOT:
                        return Version_Compare(LOCO_ANKLE_SENSOR_VERSION_LAST_Major, LOCO_ANKLE_SENSOR_VERSION_LAST_Minor, LOCO_ANKLE_SENSOR_VERSION_LAST_Revision
                                             , MotionDriver.Right_Version_Major, MotionDriver.Right_Version_Minor, MotionDriver.Right_Version_Revision);
                    case RENRITRO_SENSOR_TYPE.WAIST:
                        return Version_Compare(LOCO_WAIST_SENSOR_VERSION_LAST_Major, LOCO_WAIST_SENSOR_VERSION_LAST_Minor, LOCO_WAIST_SENSOR_VERSION_LAST_Revision
                                             , MotionDriver.Waist_Version_Major, MotionDriver.Waist_Version_Minor, MotionDriver.Waist_Version_Revision);
                    case RENRITRO_SENSOR_TYPE.RECEIVER:
                        return Version_Compare(LOCO_RECEIVER_SENSOR_VERSION_LAST_Major, LOCO_RECEIVER_SENSOR_VERSION_LAST_Minor, LOCO_RECEIVER_SENSOR_VERSION_LAST_Revision
                                             , MotionDriver.Receiver_Version_Major, MotionDriver.Receiver_Version_Minor, MotionDriver.Receiver_Version_Revision);
                }
            }
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c)
            {
                // A walk_c device picks a table from the major version the sensor reports. Major 1
                // uses the Walk_C_ tables, and any other major, including 0, uses the Walk_C_V2_
                // tables. For example, an ankle reporting 2.0.1 is compared with the V2 latest,
                // 2.0.2, and gives true, while an ankle reporting 1.0.0 is compared with the V1
                // latest, 1.0.0, and gives false.
                switch (sensor_type)
                {
                    case RENRITRO_SENSOR_TYPE.LEFT_FOOT:
                        if (MotionDriver.Left_Version_Major == 1)
                        {
                            return Version_Compare(Walk_C_ANKLE_SENSOR_VERSION_LAST_Major, Walk_C_ANKLE_SENSOR_VERSION_LAST_Minor, Walk_C_ANKLE_SENSOR_VERSION_LAST_Revision
                                                 , MotionDriver.Left_Version_Major, MotionDriver.Left_Version_Minor, MotionDriver.Left_Version_Revision);
                        }
                        else
                        {
                            return Version_Compare(Walk_C_V2_ANKLE_SENSOR_VERSION_LAST_Major, Walk_C_V2_ANKLE_SENSOR_VERSION_LAST_Minor, Walk_C_V2_ANKLE_SENSOR_VERSION_LAST_Revision
                                              , MotionDriver.Left_Version_Major, MotionDriver.Left_Version_Minor, MotionDriver.Left_Version_Revision);
                        }
                    case RENRITRO_SENSOR_TYPE.RIGHT_FOOT:
                        if (MotionDriver.Right_Version_Major == 1)
                        {
                            return Version_Compare(Walk_C_ANKLE_SENSOR_VERSION_LAST_Major, Walk_C_ANKLE_SENSOR_VERSION_LAST_Minor, Walk_C_ANKLE_SENSOR_VERSION_LAST_Revision
                                                 , MotionDriver.Right_Version_Major, MotionDriver.Right_Version_Minor, MotionDriver.Right_Version_Revision);
                        }
                        else
                        {
                            return Version_Compare(Walk_C_V2_ANKLE_SENSOR_VERSION_LAST_Major, Walk_C_V2_ANKLE_SENSOR_VERSION_LAST_Minor, Walk_C_V2_ANKLE_SENSOR_VERSION_LAST_Revision
                                              , MotionDriver.Right_Version_Major, MotionDriver.Right_Version_Minor, MotionDriver.Right_Version_Revision);
                        }
                    case RENRITRO_SENSOR_TYPE.WAIST:
                        if (MotionDriver.Waist_Version_Major == 1)
                        {
                            return Version_Compare(Walk_C_WAIST_SENSOR_VERSION_LAST_Major, Walk_C_WAIST_SENSOR_VERSION_LAST_Minor, Walk_C_WAIST_SENSOR_VERSION_LAST_Revision
                                                 , MotionDriver.Waist_Version_Major, MotionDriver.Waist_Version_Minor, MotionDriver.Waist_Version_Revision);
                        }
                        else
                        {
                            return Version_Compare(Walk_C_V2_WAIST_SENSOR_VERSION_LAST_Major, Walk_C_V2_WAIST_SENSOR_VERSION_LAST_Minor, Walk_C_V2_WAIST_SENSOR_VERSION_LAST_Revision
                                                 , MotionDriver.Waist_Version_Major, MotionDriver.Waist_Version_Minor, MotionDriver.Waist_Version_Revision);
                        }
                    case RENRITRO_SENSOR_TYPE.RECEIVER:
                        if (MotionDriver.Receiver_Version_Major == 1)
                        {
                            return Version_Compare(Walk_C_RECEIVER_SENSOR_VERSION_LAST_Major, Walk_C_RECEIVER_SENSOR_VERSION_LAST_Minor, Walk_C_RECEIVER_SENSOR_VERSION_LAST_Revision
                                                 , MotionDriver.Receiver_Version_Major, MotionDriver.Receiver_Version_Minor, MotionDriver.Receiver_Version_Revision);
                        }
                        else
                        {
                            return Version_Compare(Walk_C_V2_RECEIVER_SENSOR_VERSION_LAST_Major, Walk_C_V2_RECEIVER_SENSOR_VERSION_LAST_Minor, Walk_C_V2_RECEIVER_SENSOR_VERSION_LAST_Revision
                                              , MotionDriver.Receiver_Version_Major, MotionDriver.Receiver_Version_Minor, MotionDriver.Receiver_Version_Revision);
                        }
                }
            }
            else if(ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco_s)
            {
                // A loco_s device has no V1/V2 split. A waist reporting 1.0.0 is compared with the
                // latest, 1.0.1, and returns true, while 1.0.1 or anything higher returns false.
                switch (sensor_type)
                {
                    case RENRITRO_SENSOR_TYPE.LEFT_FOOT:
                        return Version_Compare(LOCO_S_ANKLE_SENSOR_VERSION_LAST_Major, LOCO_S_ANKLE_SENSOR_VERSION_LAST_Minor, LOCO_S_ANKLE_SENSOR_VERSION_LAST_Revision
                                             , MotionDriver.Left_Version_Major, MotionDriver.Left_Version_Minor, MotionDriver.Left_Version_Revision);
                    case RENRITRO_SENSOR_TYPE.RIGHT_FOOT:
                        return Version_Compare(LOCO_S_ANKLE_SENSOR_VERSION_LAST_Major, LOCO_S_ANKLE_SENSOR_VERSION_LAST_Minor, LOCO_S_ANKLE_SENSOR_VERSION_LAST_Revision
                                             , MotionDriver.Right_Version_Major, MotionDriver.Right_Version_Minor, MotionDriver.Right_Version_Revision);
                    case RENRITRO_SENSOR_TYPE.WAIST:
                        return Version_Compare(LOCO_S_WAIST_SENSOR_VERSION_LAST_Major, LOCO_S_WAIST_SENSOR_VERSION_LAST_Minor, LOCO_S_WAIST_SENSOR_VERSION_LAST_Revision
                                             , MotionDriver.Waist_Version_Major, MotionDriver.Waist_Version_Minor, MotionDriver.Waist_Version_Revision);
                    case RENRITRO_SENSOR_TYPE.RECEIVER:
                        return Version_Compare(LOCO_S_RECEIVER_SENSOR_VERSION_LAST_Major, LOCO_S_RECEIVER_SENSOR_VERSION_LAST_Minor, LOCO_S_RECEIVER_SENSOR_VERSION_LAST_Revision
                                             , MotionDriver.Receiver_Version_Major, MotionDriver.Receiver_Version_Minor, MotionDriver.Receiver_Version_Revision);
                }
            }
            return false;
            
        }


        /// <summary>
        /// Compares two versions as a tuple, major first, then minor, then revision, and returns
        /// true only when the first version (new) is strictly greater than the second (now). Equal
        /// versions give false. A lower field stops the comparison, so new 1.0.4 against now 1.1.0
        /// is false even though revision 4 is greater than 0, because minor 0 is less than 1. New
        /// 2.0.0 against now 1.9.9 is true at the major step.
        /// </summary>
        public static bool Version_Compare(int newMajor, int newMinor, int newRevision, int nowMajor, int nowMinor, int nowRevision)
        {
            if (newMajor > nowMajor)
            {
                return true;
            }
            else if (newMajor == nowMajor)
            {
                if (newMinor > nowMinor)
                {
                    return true;
                }
                else if (newMinor == nowMinor)
                {
                    if (newRevision > nowRevision)
                    {
                        return true;
                    }
                }
            }
            return false;
        }


        /// <summary>
        /// Returns true when the current version (now) is at or above the threshold (lowst). Only
        /// the revision step uses &gt;=, which is what makes an exact match pass. The argument
        /// order is the reverse of Version_Compare, with the device's version first and the table
        /// second. For example, now 2.0.2 against lowst 2.0.2 is true, and now 2.0.1 against 2.0.2
        /// is false.
        /// </summary>
        public static bool Version_Lowst_Compare(int nowMajor, int nowMinor, int nowRevision, int lowstMajor, int lowstMinor, int lowstRevision)
        {
            if (nowMajor > lowstMajor)
            {
                return true;
            }
            else if (nowMajor == lowstMajor)
            {
                if (nowMinor > lowstMinor)
                {
                    return true;
                }
                else if (nowMinor == lowstMinor)
                {
                    if (nowRevision >= lowstRevision)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Reports whether the firmware a sensor reports meets the minimum for the current device
        /// type. It uses the same device and sensor dispatch as
        /// RENRITRO_Device_Firmware_Update_Check, but with the _LOWST_ tables and
        /// Version_Lowst_Compare. Any device type that matches none of the three branches, and any
        /// sensor value outside the enum, returns false, which means below minimum.
        /// </summary>
        public static bool KAT_Device_Firmware_Lowst_Version_Check(RENRITRO_SENSOR_TYPE sensor_type)
        {
            if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco)
            {
                switch (sensor_type)
                {
                    case RENRITRO_SENSOR_TYPE.LEFT_FOOT:
                        return Version_Lowst_Compare(MotionDriver.Left_Version_Major, MotionDriver.Left_Version_Minor, MotionDriver.Left_Version_Revision
                                                   , LOCO_ANKLE_SENSOR_VERSION_LOWST_Major, LOCO_ANKLE_SENSOR_VERSION_LOWST_Minor, LOCO_ANKLE_SENSOR_VERSION_LOWST_Revision);
                    case RENRITRO_SENSOR_TYPE.RIGHT_FOOT:
                        return Version_Lowst_Compare(MotionDriver.Right_Version_Major, MotionDriver.Right_Version_Minor, MotionDriver.Right_Version_Revision
                                                   , LOCO_ANKLE_SENSOR_VERSION_LOWST_Major, LOCO_ANKLE_SENSOR_VERSION_LOWST_Minor, LOCO_ANKLE_SENSOR_VERSION_LOWST_Revision);
                    case RENRITRO_SENSOR_TYPE.WAIST:
                        return Version_Lowst_Compare(MotionDriver.Waist_Version_Major, MotionDriver.Waist_Version_Minor, MotionDriver.Waist_Version_Revision
                                                   , LOCO_WAIST_SENSOR_VERSION_LOWST_Major, LOCO_WAIST_SENSOR_VERSION_LOWST_Minor, LOCO_WAIST_SENSOR_VERSION_LOWST_Revision);
                    case RENRITRO_SENSOR_TYPE.RECEIVER:
                        return Version_Lowst_Compare(MotionDriver.Receiver_Version_Major, MotionDriver.Receiver_Version_Minor, MotionDriver.Receiver_Version_Revision
                                                   , LOCO_RECEIVER_SENSOR_VERSION_LOWST_Major, LOCO_RECEIVER_SENSOR_VERSION_LOWST_Minor, LOCO_RECEIVER_SENSOR_VERSION_LOWST_Revision);
                }
            }
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c)
            {
                // As in the update check, a reported major of 1 selects the Walk_C_ minimum and
                // any other major selects Walk_C_V2_. For example, a waist reporting 1.0.1 is
                // compared with the V1 minimum 1.0.2 and fails, while 1.0.2 passes.
                switch (sensor_type)
                {
                    case RENRITRO_SENSOR_TYPE.LEFT_FOOT:
                        if (MotionDriver.Left_Version_Major == 1)
                        {
                            return Version_Lowst_Compare(MotionDriver.Left_Version_Major, MotionDriver.Left_Version_Minor, MotionDriver.Left_Version_Revision
                                                       , Walk_C_ANKLE_SENSOR_VERSION_LOWST_Major, Walk_C_ANKLE_SENSOR_VERSION_LOWST_Minor, Walk_C_ANKLE_SENSOR_VERSION_LOWST_Revision);
                        }
                        else
                        {
                            return Version_Lowst_Compare(MotionDriver.Left_Version_Major, MotionDriver.Left_Version_Minor, MotionDriver.Left_Version_Revision
                                                       , Walk_C_V2_ANKLE_SENSOR_VERSION_LOWST_Major, Walk_C_V2_ANKLE_SENSOR_VERSION_LOWST_Minor, Walk_C_V2_ANKLE_SENSOR_VERSION_LOWST_Revision);
                        }
                    case RENRITRO_SENSOR_TYPE.RIGHT_FOOT:
                        if (MotionDriver.Right_Version_Major == 1)
                        {
                            return Version_Lowst_Compare(MotionDriver.Right_Version_Major, MotionDriver.Right_Version_Minor, MotionDriver.Right_Version_Revision
                                                       , Walk_C_ANKLE_SENSOR_VERSION_LOWST_Major, Walk_C_ANKLE_SENSOR_VERSION_LOWST_Minor, Walk_C_ANKLE_SENSOR_VERSION_LOWST_Revision);
                        }
                        else
                        {
                            return Version_Lowst_Compare(MotionDriver.Right_Version_Major, MotionDriver.Right_Version_Minor, MotionDriver.Right_Version_Revision
                                                       , Walk_C_V2_ANKLE_SENSOR_VERSION_LOWST_Major, Walk_C_V2_ANKLE_SENSOR_VERSION_LOWST_Minor, Walk_C_V2_ANKLE_SENSOR_VERSION_LOWST_Revision);
                        }
                    case RENRITRO_SENSOR_TYPE.WAIST:
                        if (MotionDriver.Waist_Version_Major == 1)
                        {
                            return Version_Lowst_Compare(MotionDriver.Waist_Version_Major, MotionDriver.Waist_Version_Minor, MotionDriver.Waist_Version_Revision
                                                       , Walk_C_WAIST_SENSOR_VERSION_LOWST_Major, Walk_C_WAIST_SENSOR_VERSION_LOWST_Minor, Walk_C_WAIST_SENSOR_VERSION_LOWST_Revision);
                        }
                        else
                        {
                            return Version_Lowst_Compare(MotionDriver.Waist_Version_Major, MotionDriver.Waist_Version_Minor, MotionDriver.Waist_Version_Revision
                                                       , Walk_C_V2_WAIST_SENSOR_VERSION_LOWST_Major, Walk_C_V2_WAIST_SENSOR_VERSION_LOWST_Minor, Walk_C_V2_WAIST_SENSOR_VERSION_LOWST_Revision);
                        }
                    case RENRITRO_SENSOR_TYPE.RECEIVER:
                        if (MotionDriver.Receiver_Version_Major == 1)
                        {
                            return Version_Lowst_Compare(MotionDriver.Receiver_Version_Major, MotionDriver.Receiver_Version_Minor, MotionDriver.Receiver_Version_Revision
                                                       , Walk_C_RECEIVER_SENSOR_VERSION_LOWST_Major, Walk_C_RECEIVER_SENSOR_VERSION_LOWST_Minor, Walk_C_RECEIVER_SENSOR_VERSION_LOWST_Revision);
                        }
                        else
                        {
                            return Version_Lowst_Compare(MotionDriver.Receiver_Version_Major, MotionDriver.Receiver_Version_Minor, MotionDriver.Receiver_Version_Revision
                                                       , Walk_C_V2_RECEIVER_SENSOR_VERSION_LOWST_Major, Walk_C_V2_RECEIVER_SENSOR_VERSION_LOWST_Minor, Walk_C_V2_RECEIVER_SENSOR_VERSION_LOWST_Revision);
                        }
                }
            }
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco_s)
            {
                // Every loco_s minimum is 1.0.0, so any report with major 1 or above passes, and a
                // report such as 0.9.9 fails at the major step.
                switch (sensor_type)
                {
                    case RENRITRO_SENSOR_TYPE.LEFT_FOOT:
                        return Version_Lowst_Compare(MotionDriver.Left_Version_Major, MotionDriver.Left_Version_Minor, MotionDriver.Left_Version_Revision
                                                   , LOCO_S_ANKLE_SENSOR_VERSION_LOWST_Major, LOCO_S_ANKLE_SENSOR_VERSION_LOWST_Minor, LOCO_S_ANKLE_SENSOR_VERSION_LOWST_Revision);
                    case RENRITRO_SENSOR_TYPE.RIGHT_FOOT:
                        return Version_Lowst_Compare(MotionDriver.Right_Version_Major, MotionDriver.Right_Version_Minor, MotionDriver.Right_Version_Revision
                                                   , LOCO_S_ANKLE_SENSOR_VERSION_LOWST_Major, LOCO_S_ANKLE_SENSOR_VERSION_LOWST_Minor, LOCO_S_ANKLE_SENSOR_VERSION_LOWST_Revision);
                    case RENRITRO_SENSOR_TYPE.WAIST:
                        return Version_Lowst_Compare(MotionDriver.Waist_Version_Major, MotionDriver.Waist_Version_Minor, MotionDriver.Waist_Version_Revision
                                                   , LOCO_S_WAIST_SENSOR_VERSION_LOWST_Major, LOCO_S_WAIST_SENSOR_VERSION_LOWST_Minor, LOCO_S_WAIST_SENSOR_VERSION_LOWST_Revision);
                    case RENRITRO_SENSOR_TYPE.RECEIVER:
                        return Version_Lowst_Compare(MotionDriver.Receiver_Version_Major, MotionDriver.Receiver_Version_Minor, MotionDriver.Receiver_Version_Revision
                                                   , LOCO_S_RECEIVER_SENSOR_VERSION_LOWST_Major, LOCO_S_RECEIVER_SENSOR_VERSION_LOWST_Minor, LOCO_S_RECEIVER_SENSOR_VERSION_LOWST_Revision);
                }
            }
            // Each case above returns, so control reaches this line only for a device type outside
            // the three branches or a sensor value outside the enum.
            return false;
        }

        public static int inSteam_Version_Major = 0;
        public static int inSteam_Version_Minor = 0;
        public static int inSteam_Version_Revision = 0;
        public static int inSteam_Version_Major_Last = 0;
        public static int inSteam_Version_Minor_Last = 0;
        public static int inSteam_Version_Revision_Last = 0;
        public static string inSteam_Url = string.Empty;
        public static string inSteam_MD5 = string.Empty;

        public static string Serial_Number_Receiver_RealTime = "-1";
        public static string Serial_Number_Receiver = "-1";
        public static string Serial_Number_Waist = "-1";
        public static string Serial_Number_Left = "-1";
        public static string Serial_Number_Right = "-1";

        public static bool L_Sensor_Version_Ready_Update = false;
        public static bool R_Sensor_Version_Ready_Update = false;
        public static bool W_Sensor_Version_Ready_Update = false;
        public static bool Receiver_Sensor_Version_Ready_Update = false;

        /// <summary>
        /// The newest firmware per sensor kind for loco devices, read by
        /// RENRITRO_Device_Firmware_Update_Check. Each version is spread over three ints, so all
        /// three fields must change together when the version changes.
        /// </summary>
        public static int LOCO_ANKLE_SENSOR_VERSION_LAST_Major = 1;
        public static int LOCO_ANKLE_SENSOR_VERSION_LAST_Minor = 0;
        public static int LOCO_ANKLE_SENSOR_VERSION_LAST_Revision = 4;
        public static int LOCO_WAIST_SENSOR_VERSION_LAST_Major = 1;
        public static int LOCO_WAIST_SENSOR_VERSION_LAST_Minor = 0;
        public static int LOCO_WAIST_SENSOR_VERSION_LAST_Revision = 4;
        public static int LOCO_RECEIVER_SENSOR_VERSION_LAST_Major = 1;
        public static int LOCO_RECEIVER_SENSOR_VERSION_LAST_Minor = 0;
        public static int LOCO_RECEIVER_SENSOR_VERSION_LAST_Revision = 3;

        /// <summary>
        /// The lowest firmware that KAT_Device_Firmware_Lowst_Version_Check accepts for loco
        /// devices. It is 1.0.0 for every sensor kind.
        /// </summary>
        public static int LOCO_ANKLE_SENSOR_VERSION_LOWST_Major = 1;
        public static int LOCO_ANKLE_SENSOR_VERSION_LOWST_Minor = 0;
        public static int LOCO_ANKLE_SENSOR_VERSION_LOWST_Revision = 0;
        public static int LOCO_WAIST_SENSOR_VERSION_LOWST_Major = 1;
        public static int LOCO_WAIST_SENSOR_VERSION_LOWST_Minor = 0;
        public static int LOCO_WAIST_SENSOR_VERSION_LOWST_Revision = 0;
        public static int LOCO_RECEIVER_SENSOR_VERSION_LOWST_Major = 1;
        public static int LOCO_RECEIVER_SENSOR_VERSION_LOWST_Minor = 0;
        public static int LOCO_RECEIVER_SENSOR_VERSION_LOWST_Revision = 0;

        /// <summary>
        /// The walk_c tables used when the sensor itself reports major version 1.
        /// </summary>
        public static int Walk_C_ANKLE_SENSOR_VERSION_LAST_Major = 1;
        public static int Walk_C_ANKLE_SENSOR_VERSION_LAST_Minor = 0;
        public static int Walk_C_ANKLE_SENSOR_VERSION_LAST_Revision = 0;
        public static int Walk_C_WAIST_SENSOR_VERSION_LAST_Major = 1;
        public static int Walk_C_WAIST_SENSOR_VERSION_LAST_Minor = 0;
        public static int Walk_C_WAIST_SENSOR_VERSION_LAST_Revision = 2;
        public static int Walk_C_RECEIVER_SENSOR_VERSION_LAST_Major = 2;
        public static int Walk_C_RECEIVER_SENSOR_VERSION_LAST_Minor = 0;
        public static int Walk_C_RECEIVER_SENSOR_VERSION_LAST_Revision = 2;

        /// <summary>
        /// The walk_c tables used for any reported major other than 1. All three sensor kinds here
        /// are 2.0.2.
        /// </summary>
        public static int Walk_C_V2_ANKLE_SENSOR_VERSION_LAST_Major = 2;
        public static int Walk_C_V2_ANKLE_SENSOR_VERSION_LAST_Minor = 0;
        public static int Walk_C_V2_ANKLE_SENSOR_VERSION_LAST_Revision = 2;
        public static int Walk_C_V2_WAIST_SENSOR_VERSION_LAST_Major = 2;
        public static int Walk_C_V2_WAIST_SENSOR_VERSION_LAST_Minor = 0;
        public static int Walk_C_V2_WAIST_SENSOR_VERSION_LAST_Revision = 2;
        public static int Walk_C_V2_RECEIVER_SENSOR_VERSION_LAST_Major = 2;
        public static int Walk_C_V2_RECEIVER_SENSOR_VERSION_LAST_Minor = 0;
        public static int Walk_C_V2_RECEIVER_SENSOR_VERSION_LAST_Revision = 2;

        /// <summary>
        /// The walk_c minimums for sensors that report major 1. They are read only through the V1
        /// branch of KAT_Device_Firmware_Lowst_Version_Check.
        /// </summary>
        public static int Walk_C_ANKLE_SENSOR_VERSION_LOWST_Major = 1;
        public static int Walk_C_ANKLE_SENSOR_VERSION_LOWST_Minor = 0;
        public static int Walk_C_ANKLE_SENSOR_VERSION_LOWST_Revision = 0;
        public static int Walk_C_WAIST_SENSOR_VERSION_LOWST_Major = 1;
        public static int Walk_C_WAIST_SENSOR_VERSION_LOWST_Minor = 0;
        public static int Walk_C_WAIST_SENSOR_VERSION_LOWST_Revision = 2;
        public static int Walk_C_RECEIVER_SENSOR_VERSION_LOWST_Major = 2;
        public static int Walk_C_RECEIVER_SENSOR_VERSION_LOWST_Minor = 0;
        public static int Walk_C_RECEIVER_SENSOR_VERSION_LOWST_Revision = 2;

        /// <summary>
        /// The walk_c minimums for any other reported major. They equal the V2 latest values, so a
        /// V2 sensor passes the minimum check exactly when no update is reported.
        /// </summary>
        public static int Walk_C_V2_ANKLE_SENSOR_VERSION_LOWST_Major = 2;
        public static int Walk_C_V2_ANKLE_SENSOR_VERSION_LOWST_Minor = 0;
        public static int Walk_C_V2_ANKLE_SENSOR_VERSION_LOWST_Revision = 2;
        public static int Walk_C_V2_WAIST_SENSOR_VERSION_LOWST_Major = 2;
        public static int Walk_C_V2_WAIST_SENSOR_VERSION_LOWST_Minor = 0;
        public static int Walk_C_V2_WAIST_SENSOR_VERSION_LOWST_Revision = 2;
        public static int Walk_C_V2_RECEIVER_SENSOR_VERSION_LOWST_Major = 2;
        public static int Walk_C_V2_RECEIVER_SENSOR_VERSION_LOWST_Minor = 0;
        public static int Walk_C_V2_RECEIVER_SENSOR_VERSION_LOWST_Revision = 2;


        /// <summary>
        /// The newest loco_s firmware. The ankle is at 1.0.2, and the waist and receiver are at
        /// 1.0.1.
        /// </summary>
        public static int LOCO_S_ANKLE_SENSOR_VERSION_LAST_Major = 1;
        public static int LOCO_S_ANKLE_SENSOR_VERSION_LAST_Minor = 0;
        public static int LOCO_S_ANKLE_SENSOR_VERSION_LAST_Revision = 2;
        public static int LOCO_S_WAIST_SENSOR_VERSION_LAST_Major = 1;
        public static int LOCO_S_WAIST_SENSOR_VERSION_LAST_Minor = 0;
        public static int LOCO_S_WAIST_SENSOR_VERSION_LAST_Revision = 1;
        public static int LOCO_S_RECEIVER_SENSOR_VERSION_LAST_Major = 1;
        public static int LOCO_S_RECEIVER_SENSOR_VERSION_LAST_Minor = 0;
        public static int LOCO_S_RECEIVER_SENSOR_VERSION_LAST_Revision = 1;

        /// <summary>
        /// The loco_s minimums, which are 1.0.0 for every sensor kind.
        /// </summary>
        public static int LOCO_S_ANKLE_SENSOR_VERSION_LOWST_Major = 1;
        public static int LOCO_S_ANKLE_SENSOR_VERSION_LOWST_Minor = 0;
        public static int LOCO_S_ANKLE_SENSOR_VERSION_LOWST_Revision = 0;
        public static int LOCO_S_WAIST_SENSOR_VERSION_LOWST_Major = 1;
        public static int LOCO_S_WAIST_SENSOR_VERSION_LOWST_Minor = 0;
        public static int LOCO_S_WAIST_SENSOR_VERSION_LOWST_Revision = 0;
        public static int LOCO_S_RECEIVER_SENSOR_VERSION_LOWST_Major = 1;
        public static int LOCO_S_RECEIVER_SENSOR_VERSION_LOWST_Minor = 0;
        public static int LOCO_S_RECEIVER_SENSOR_VERSION_LOWST_Revision = 0;

        /// <summary>
        /// serial number 白名單開關
        /// </summary>
        public static bool Serial_Number_White_List_Open = true;

        /// <summary>
        /// serial number 白名單
        /// </summary>
        public static bool Serial_Number_Receiver_IS_White_List = false;

        /// <summary>
        /// The HKLM root that every registry method below opens read-only subkeys from.
        /// Registry.LocalMachine uses the default registry view, so which view a process sees
        /// depends on whether it runs as 32-bit or 64-bit.
        /// </summary>
        private static Microsoft.Win32.RegistryKey key_localmachine = Microsoft.Win32.Registry.LocalMachine;




        /// <summary>
        /// The name of the subkey under SOFTWARE that holds the "config" value, which is the path
        /// of the XML settings file, and the F_ values for the full update packet.
        /// </summary>
        private static string Regedit_keyName = "RENRITRO_Gateway";

        /// <summary>
        /// Loads four flags from the XML file named by the registry into the static fields. It
        /// returns true once the file has loaded and the reads have run, even if none of the
        /// entries was found. It returns false when the key or the "config" value is missing, or
        /// when loading or reading fails. The exception argument is set, and a log line written,
        /// only for failures outside the XML block. An XML failure returns false and leaves the
        /// exception and log untouched.
        /// </summary>
        public static bool Check_Regedit_Argument(ref Exception exception)
        {
            try
            {
                // OpenSubKey is called with writable false, so the key is opened read-only. The
                // settings methods write to the XML file, not to the registry, so read access is
                // all they need.
                string[] keyNames = key_localmachine.OpenSubKey("SOFTWARE", false).GetSubKeyNames();

                // The name is tested case-insensitively before the key is opened. A missing key
                // then returns false here instead of leaving a null RegistryKey to throw on the
                // next line.
                if (!keyNames.Contains(Regedit_keyName, StringComparer.OrdinalIgnoreCase))
                {
                    return false;
                }

                RegistryKey registryKey = key_localmachine.OpenSubKey("SOFTWARE\\" + Regedit_keyName, false);
                string[] valueNames = registryKey.GetValueNames();

                // Enumerable.Contains with no comparer is ordinal and case-sensitive, so only a
                // value named exactly "config" is found.
                if (valueNames.Contains("config"))
                {
                    // Whatever string the registry value holds is passed straight to
                    // XmlDocument.Load. A missing file or malformed XML throws and is handled by
                    // the inner catch.
                    var path = registryKey.GetValue("config").ToString();
                    var xmlDoc = new XmlDocument();
                    try
                    {
                        xmlDoc.Load(path);
                        // ReadValue starts at 1 and the flag is assigned only when
                        // Config.ReadValue returns true, so a missing entry leaves Launch_By_Boot
                        // as it was.
                        int ReadValue = 1;
                        if (Config.ReadValue(xmlDoc, "Config/Launch_By_Boot", ref ReadValue))
                        {
                            // Any value above zero turns the flag on, and zero or a negative
                            // number turns it off. For example, 2 counts as on and -1 counts as
                            // off.
                            if (ReadValue > 0)
                            {
                                System_Info.Launch_By_Boot = true;
                            }
                            else
                            {

                                System_Info.Launch_By_Boot = false;
                            }
                        }
                        // ReadValue is set back to 1 before the next read, so the previous entry's
                        // result does not carry over.
                        ReadValue = 1;
                        if (Config.ReadValue(xmlDoc, "Config/Launch_By_Receiver_Connect", ref ReadValue))
                        {
                            if (ReadValue > 0)
                            {
                                System_Info.Launch_By_Receiver_Connect = true;
                            }
                            else
                            {
                                System_Info.Launch_By_Receiver_Connect = false;
                    
                            }
                        }
                        if (Config.ReadValue(xmlDoc, "Config/User_Experience", ref ReadValue))
                        {
                            if (ReadValue > 0)
                            {
                                System_Info.User_Experience = true;
                            }
                            else
                            {
                                System_Info.User_Experience = false;

                            }
                        }
                        if (Config.ReadValue(xmlDoc, "Config/Left_Handed_Mode", ref ReadValue))
                        {
                            if (ReadValue > 0)
                            {
                                System_Info.Left_Handed_Mode = true;
                            }
                            else
                            {
                                System_Info.Left_Handed_Mode = false;

                            }
                        }
                        // Returns true as soon as the file has loaded and been read, whether or
                        // not any of the four entries exists.
                        return true;
                    }
                    catch
                    {
                        // A load or parse failure lands here. It returns false without logging and
                        // without setting the caller's exception.
                        return false;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                // Only registry failures reach this block, for example an access error. The caller
                // gets them through the ref parameter and through the error log.
                exception = ex;
                ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Gateway Regedit Key Error:\r\n" + ex.ToString());
                return false;
            }
        }


        /// <summary>
        /// Reads the full update packet's version and MD5 directly from registry values, not from
        /// the XML file. All four values F_Major, F_Minor, F_Revision and F_Md5 must exist.
        /// Otherwise it returns false and the ref arguments keep their incoming values. Values are
        /// converted with ToString and then int.Parse, so a non-numeric value throws, is logged,
        /// and gives false.
        /// </summary>
        public static bool Regedit_Get_Full_Update_Packet_information(ref int Major, ref int Minor, ref int Revision, ref string MD5)
        {
            try
            {
                string[] keyNames = key_localmachine.OpenSubKey("SOFTWARE", false).GetSubKeyNames();

                if (!keyNames.Contains(Regedit_keyName, StringComparer.OrdinalIgnoreCase))
                {
                    return false;
                }

                RegistryKey registryKey = key_localmachine.OpenSubKey("SOFTWARE\\" + Regedit_keyName, false);
                string[] valueNames = registryKey.GetValueNames();

                if (valueNames.Contains("F_Major") && valueNames.Contains("F_Minor") && valueNames.Contains("F_Revision") && valueNames.Contains("F_Md5"))
                {
                    // The assignments are not atomic. If the Revision parse throws, Major and
                    // Minor have already been written to the caller's variables even though the
                    // method returns false.
                    Major = int.Parse(registryKey.GetValue("F_Major").ToString());
                    Minor = int.Parse(registryKey.GetValue("F_Minor").ToString());
                    Revision = int.Parse(registryKey.GetValue("F_Revision").ToString());
                    MD5 = registryKey.GetValue("F_Md5").ToString();
                    return true;
                }
                return false;
            }

            catch (Exception ex)
            {
                ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Regedit Error:\r\n" + ex.ToString());
                return false;
            }

        }

        /// <summary>
        /// Returns false only when the config file holds a Show entry of zero or less. Every other
        /// path returns true: a missing key or "config" value, a missing Show entry, or any
        /// exception. On the false path it writes Show back to 1 and saves, so the false answer
        /// comes only once. For example, with Show=0 the first call returns false and the next call
        /// returns true.
        /// </summary>
        public static bool Regedit_Get_Show_Mode()
        {
            try
            {
                string[] keyNames = key_localmachine.OpenSubKey("SOFTWARE", false).GetSubKeyNames();

                if (!keyNames.Contains(Regedit_keyName, StringComparer.OrdinalIgnoreCase))
                {
                    return true;
                }

                RegistryKey registryKey = key_localmachine.OpenSubKey("SOFTWARE\\" + Regedit_keyName, false);
                string[] valueNames = registryKey.GetValueNames();

                if (valueNames.Contains("config"))
                {
                    var path = registryKey.GetValue("config").ToString();
                    var xmlDoc = new XmlDocument();
                    try
                    {
                        xmlDoc.Load(path);
                        int ReadValue = 1;
                        if (Config.ReadValue(xmlDoc, "Config/Show", ref ReadValue))
                        {
                            if (ReadValue > 0)
                            {
                                return true;
                            }
                            else
                            {
                                // Writing 1 before saving is what resets the flag for later calls.
                                // If Save throws, the catch below returns true instead of false.
                                Config.WriteValue(xmlDoc, "Config/Show", 1);
                                xmlDoc.Save(path);
                                return false;
                            }
                        }
                        else
                        {
                            return true;
                        }
                    }
                    catch
                    {
                        return true;
                    }
                }
                return true;
            }
            catch
            {
                return true;
            }
        }


        /// <summary>
        /// Writes Launch_By_Boot as 1 or 0 into the XML file and saves it. It does not update the
        /// in-memory System_Info.Launch_By_Boot field, so callers that need the field in step with
        /// the file have to set it themselves. It returns true only after a successful save. Unlike
        /// the left-handed and user-experience methods, it passes the path straight to
        /// Config.WriteValue without first checking that the element exists.
        /// </summary>
        public static bool Regedit_Launch_Boot_Change(bool ON)
        {
            try
            {
                string[] keyNames = key_localmachine.OpenSubKey("SOFTWARE", false).GetSubKeyNames();

                if (!keyNames.Contains(Regedit_keyName, StringComparer.OrdinalIgnoreCase))
                {
                    return false;
                }

                string path = string.Empty;

                // The key is opened read-only because only the file path is read from it. The
                // change itself goes to the XML file.
                RegistryKey registryKey = key_localmachine.OpenSubKey("SOFTWARE\\" + Regedit_keyName, false);
                string[] valueNames = registryKey.GetValueNames();

                if (valueNames.Contains("config"))
                {
                    path = registryKey.GetValue("config").ToString();
                    var xmlDoc = new XmlDocument();
                    try
                    {
                        xmlDoc.Load(path);
                        Config.WriteValue(xmlDoc, "Config/Launch_By_Boot", ON == true ? 1 : 0);
                        xmlDoc.Save(path);
                        return true;
                    }
                    catch
                    {
                        return false;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Gateway Regedit Key Error:\r\n" + ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// Sets Left_Handed_Mode in the XML file, creating the element if it is absent. Only direct
        /// children of the document root are searched, and names are matched case-sensitively. When
        /// the element exists, Config.WriteValue updates it. Otherwise a new Left_Handed_Mode
        /// element with a Value attribute of "1" or "0" is appended under Config. The in-memory
        /// Left_Handed_Mode field is not changed.
        /// </summary>
        public static bool Regedit_Left_Handed_Mode_Change(bool ON)
        {
            try
            {
                string[] keyNames = key_localmachine.OpenSubKey("SOFTWARE", false).GetSubKeyNames();

                if (!keyNames.Contains(Regedit_keyName, StringComparer.OrdinalIgnoreCase))
                {
                    return false;
                }

                string path = string.Empty;

                RegistryKey registryKey = key_localmachine.OpenSubKey("SOFTWARE\\" + Regedit_keyName, false);
                string[] valueNames = registryKey.GetValueNames();

                if (valueNames.Contains("config"))
                {
                    path = registryKey.GetValue("config").ToString();
                    var xmlDoc = new XmlDocument();
                    try
                    {
                        xmlDoc.Load(path);
                        var root = xmlDoc.DocumentElement;
                        if (root != null)
                        {
                            bool useful = false;
                            // Only the root's direct children are examined, so an element nested
                            // deeper does not count as present and a new one would be appended.
                            foreach (XmlNode item in root)
                            {
                                if (item.Name == "Left_Handed_Mode")
                                {
                                    useful = true;
                                    break;
                                }
                            }
                            if (useful)
                            {
                                Config.WriteValue(xmlDoc, "Config/Left_Handed_Mode", ON == true ? 1 : 0);
                            }
                            else
                            {
                                // SelectSingleNode("Config") finds the root only when the root
                                // element is named Config. Any other root name gives null, so
                                // AppendChild throws and the catch returns false without saving.
                                XmlNode node = xmlDoc.SelectSingleNode("Config");
                                XmlElement myelement = xmlDoc.CreateElement("Left_Handed_Mode");
                                myelement.SetAttribute("Value", ON ? "1" : "0");
                                node.AppendChild(myelement);
                            }
                        }
                        // The save runs even when the document has no root element.
                        xmlDoc.Save(path);
                        return true;
                    }
                    catch (Exception e)
                    {
                        return false;
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
                ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Gateway Launch_By_User_Experience_Change  Error:\r\n" + ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// Writes Launch_By_Receiver_Connect as 1 or 0 into the XML file and returns true after
        /// saving. Like the boot setting, it neither creates a missing element here nor updates the
        /// in-memory Launch_By_Receiver_Connect field.
        /// </summary>
        public static bool Launch_By_Receiver_Connect_Change(bool ON)
        {
            try
            {
                string[] keyNames = key_localmachine.OpenSubKey("SOFTWARE", false).GetSubKeyNames();

                if (!keyNames.Contains(Regedit_keyName, StringComparer.OrdinalIgnoreCase))
                {
                    return false;
                }

                string path = string.Empty;

                RegistryKey registryKey = key_localmachine.OpenSubKey("SOFTWARE\\" + Regedit_keyName, false);
                string[] valueNames = registryKey.GetValueNames();

                if (valueNames.Contains("config"))
                {
                    path = registryKey.GetValue("config").ToString();
                    var xmlDoc = new XmlDocument();
                    try
                    {
                        xmlDoc.Load(path);
                        Config.WriteValue(xmlDoc, "Config/Launch_By_Receiver_Connect", ON == true ? 1 : 0);
                        xmlDoc.Save(path);
                        return true;
                    }
                    catch
                    {
                        return false;
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
                ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Gateway Regedit Key Error:\r\n" + ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// Records the user-experience choice in two places. First it uploads an
        /// ExperienceFeedbackModel whose isAgreed is 1 or 0. Then it sets User_Experience in the
        /// XML file, creating the element if it is absent, the same way
        /// Regedit_Left_Handed_Mode_Change does. The return value reflects only the file write.
        /// </summary>
        public static bool Launch_By_User_Experience_Change(bool ON)
        {
            try
            {
                // Any exception from the upload is swallowed, so a failed upload still lets the
                // file be written. The upload also runs even when the registry key or config file
                // turns out to be missing and the method returns false.
                try
                {
                    ExperienceFeedbackManager.Uploading(new ExperienceFeedbackModel() { isAgreed = ON ? 1 : 0, });
                }
                catch (Exception e)
                {
                }

                string[] keyNames = key_localmachine.OpenSubKey("SOFTWARE", false).GetSubKeyNames();

                if (!keyNames.Contains(Regedit_keyName, StringComparer.OrdinalIgnoreCase))
                {
                    return false;
                }

                string path = string.Empty;

                RegistryKey registryKey = key_localmachine.OpenSubKey("SOFTWARE\\" + Regedit_keyName, false);
                string[] valueNames = registryKey.GetValueNames();

                if (valueNames.Contains("config"))
                {
                    path = registryKey.GetValue("config").ToString();
                    var xmlDoc = new XmlDocument();
                    try
                    {
                        xmlDoc.Load(path);
                        var root = xmlDoc.DocumentElement;
                        // The element is looked for among the root's direct children only, with a
                        // case-sensitive name match, and is updated if found or appended under
                        // Config if not.
                        if (root != null)
                        {
                            bool useful = false;
                            foreach (XmlNode item in root)
                            {
                                if (item.Name == "User_Experience")
                                {
                                    useful = true;
                                    break;
                                }
                            }
                            if (useful)
                            {
                                Config.WriteValue(xmlDoc, "Config/User_Experience", ON == true ? 1 : 0);
                            }
                            else
                            {
                                XmlNode node = xmlDoc.SelectSingleNode("Config");
                                XmlElement myelement = xmlDoc.CreateElement("User_Experience");
                                myelement.SetAttribute("Value", ON ? "1" : "0");
                                node.AppendChild(myelement);
                            }
                        }
                        xmlDoc.Save(path);
                        return true;
                    }
                    catch (Exception e)
                    {
                        return false;
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
                ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Gateway Launch_By_User_Experience_Change  Error:\r\n" + ex.ToString());
                return false;
            }
        }


        /// <summary>
        /// Returns true when the config root has a direct child named User_Experience, whatever its
        /// value. An entry holding 0 counts as existing. Every failure, including a missing key, a
        /// missing file or bad XML, returns false, so false can mean either that there is no entry
        /// or that the file could not be read.
        /// </summary>
        public static bool User_Experience_Exist()
        {
            try
            {
                string[] keyNames = key_localmachine.OpenSubKey("SOFTWARE", false).GetSubKeyNames();

                if (!keyNames.Contains(Regedit_keyName, StringComparer.OrdinalIgnoreCase))
                {
                    return false;
                }

                string path = string.Empty;

                RegistryKey registryKey = key_localmachine.OpenSubKey("SOFTWARE\\" + Regedit_keyName, false);
                string[] valueNames = registryKey.GetValueNames();

                if (valueNames.Contains("config"))
                {
                    path = registryKey.GetValue("config").ToString();
                    var xmlDoc = new XmlDocument();
                    try
                    {
                        xmlDoc.Load(path);
                        var root = xmlDoc.DocumentElement;
                        if (root != null)
                        {
                            foreach (XmlNode item in root)
                            {
                                if (item.Name == "User_Experience")
                                {
                                    return true;
                                }
                            }
                        }
                        return false;
                    }
                    catch (Exception e)
                    {
                        return false;
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
                ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Gateway User_Experience_Exist  Error:\r\n" + ex.ToString());
                return false;
            }
        }


        /// <summary>
        /// 開始下載
        /// </summary>
        public static void Gateway_Download()
        {
            // These are declared outside the try so the launch step below can use them even if the
            // try failed. If it failed before they were assigned, the downloader gets empty
            // values.
            string arguments = string.Empty;
            string uri = string.Empty;
            try
            {
                // The file name carries the forced version, for example 2_4_4 giving
                // RENRITRO_Gateway_inStall2_4_4.exe. A file from another version therefore never
                // matches, and it is removed in the cleanup below.
                string fileOut = "RENRITRO_Gateway_inStall" + Version_Major_Force.ToString() + "_" + Version_Minor_Force.ToString() + "_" + Version_Revision_Force.ToString() + ".exe";
                // The downloader is told to save under this exact file name, so the existence and
                // MD5 check here finds the result on the next call.
                arguments = "--out=" + fileOut;
                uri = Version_Force_Url;
                // An existing file whose MD5 matches means no download is needed, so the method
                // returns early. A file whose MD5 does not match is deleted and the method goes on
                // to download again.
                if (File.Exists(ComUtility.Download_Path + fileOut))
                {
                    if (ComUtility.GetMD5HashFromFile(ComUtility.Download_Path + fileOut).Equals(Version_Force_MD5))
                    {
                        ComUtility.Gateway_Log.WriteLog(LogFile.Info, "New Version :" + Version_Major_Force.ToString() + "_" + Version_Minor_Force.ToString() + "_" + Version_Revision_Force.ToString() + " Already Exist");
                        // This flag is set only on this path, where the expected installer is
                        // already on disk with the expected hash. Nothing in this class clears it.
                        System_Form_Param.gateway_Version_Update = true;
                        return;
                    }
                    else
                    {
                        ComUtility.Gateway_Log.WriteLog(LogFile.Info, "New Version :" + Version_Major_Force.ToString() + "_" + Version_Minor_Force.ToString() + "_" + Version_Revision_Force.ToString() + " MD5 Error");
                        File.Delete(ComUtility.Download_Path + fileOut);
                    }
                }
            }
            catch (Exception esx)
            {
                // A failure while checking or deleting the existing file is logged, and the method
                // still goes on to the download step.
                ComUtility.Gateway_Log.WriteLog(LogFile.Error, "Gateway Download Error:\r\n" + esx.ToString());
            }
            // Download_Start is true while a downloader process runs, so a second call during a
            // download skips both the cleanup and a second launch.
            if (!Download_Start)
            {
                try
                {
                    ComUtility.Gateway_Log.WriteLog(LogFile.Info, "Clear Gateway Old Packet");
                    DirectoryInfo directoryInfo = new DirectoryInfo(ComUtility.Download_Path);
                    // The pattern matches every installer file whatever its version, so only the
                    // file about to be downloaded is left afterwards. A failed delete is logged
                    // and the download still starts.
                    var files = directoryInfo.GetFiles("RENRITRO_Gateway_inStall*.*");
                    foreach (var item in files)
                    {
                        item.Delete();
                    }
                    ComUtility.Gateway_Log.WriteLog(LogFile.Info, "Clear Gateway Old Packet Sucess");
                }
                catch (Exception ex)
                {
                    ComUtility.Gateway_Log.WriteLog(LogFile.Info, "Clear Gateway Old Packet Failed:\r\n" + ex.ToString());
                }
                ProcessStartInfo pro_speed = new ProcessStartInfo();
                // AppDomain.BaseDirectory normally ends with a separator, which gives a doubled
                // backslash, and Windows path handling accepts that.
                pro_speed.FileName = System.AppDomain.CurrentDomain.BaseDirectory + @"\aria2c.exe";
                // The output folder is built from Appdata_Roaming_Diretory plus "\Download", while
                // the check above looks in ComUtility.Download_Path. The next call finds the
                // downloaded file only if both name the same folder.
                string path = "--dir=" + ComUtility.Appdata_Roaming_Diretory + "\\Download";
                // Each argument is wrapped in double quotes, and quote characters are stripped
                // from the URL so that it cannot end its own quoted argument early. A null
                // Version_Force_Url becomes an empty string. For example, with forced version
                // 2_4_4 the first argument is "--out=RENRITRO_Gateway_inStall2_4_4.exe".
                pro_speed.Arguments = " \"" + arguments.TrimEnd() + "\" \"" + (uri ?? string.Empty).TrimEnd().Replace("\"", string.Empty) + "\" \"" + path + "\"";
                pro_speed.CreateNoWindow = true;
                // CreateNoWindow takes effect only when UseShellExecute is false, and setting it
                // false also makes Start run the executable directly.
                pro_speed.UseShellExecute = false;
                Process p = new Process();
                p.StartInfo = pro_speed;
                // Without EnableRaisingEvents the Exited event never fires, and Download_Start
                // would stay true, blocking every later download.
                p.EnableRaisingEvents = true;
                p.Exited += Process_download_Exited;
                // Start is outside any try. A missing executable throws out of Gateway_Download,
                // and Download_Start stays false, so a later call tries again.
                p.Start();
                // The flag is set only after Start has returned. The Exited handler clears it
                // again, and that handler runs on a thread-pool thread, not on the caller's
                // thread.
                Download_Start = true;
                ComUtility.Gateway_Log.WriteLog(LogFile.Info, "Gateway Download Argument:\r\n" + pro_speed.Arguments);
            }
        }

        public static bool inSteam_Download_Start = false;
        /// <summary>
        /// Shared between Gateway_Download, which sets it on launch, and Process_download_Exited,
        /// which clears it.
        /// </summary>
        public static bool Download_Start = false;


        /// <summary>
        /// Runs when the downloader process ends, whatever its exit code. It checks neither the
        /// file nor its MD5. It only clears Download_Start, so the next Gateway_Download call runs
        /// the MD5 check and either accepts the file or deletes it and downloads again.
        /// </summary>
        private static void Process_download_Exited(object sender, EventArgs e)
        {
            ComUtility.Gateway_Log.WriteLog(LogFile.Info, "Gateway Download Exist");
            Download_Start = false;
        }

    }
}
