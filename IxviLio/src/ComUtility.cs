/*
 * Holds the process-wide settings and helpers for the gateway application, all as static members
 * of ComUtility. It fixes the file and folder paths for configuration, backups, game data, images
 * and firmware, the shared images, the time constants and the current device type. It also
 * provides helpers to extract a zip archive, compute MD5 hex strings, end processes and restart
 * the application for another device type. The GetNew* checks compare a serial number held in
 * KATSDKInterfaceHelper, ArmbandUSBHelper, VehicleUSBHelper or System_Info with a stored one, to
 * spot a newly attached receiver. Static fields start in the order they are written, so a path
 * field can only be built from fields declared above it.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Drawing;
using PrisaVik;
using System.Windows.Forms;
using RENRITRO_Helper;
using ICSharpCode.SharpZipLib.Zip;
using System.Diagnostics;
using System.Xml;

namespace IxviLio
{
    public class ComUtility
    {

        /// <summary>
        /// Numeric values are explicit and skip 6, so a device type stored or passed as a
        /// number keeps its meaning only if these values stay unchanged.
        /// </summary>
        public enum RENRITRODeviceType
        {
            uevr = 0,
            loco = 1,
            loco_s = 2,
            walk_c = 3,
            walk_c2 = 4,
            walk_mini = 5,
            Armband = 7,
            walk_c2_core = 8,
            walk_c2_plus_enhanced = 9
        }
        /// <summary>
        /// Stays null until code elsewhere assigns it. RENRITRO_Gateway_Restart logs through it
        /// with ?., so while it is null a restart error is dropped without being recorded.
        /// </summary>
        public static LogManager Gateway_Log;

        /// <summary>
        /// Each resource is read once when the class first loads, and every caller then shares that
        /// one Image. Disposing or changing one of these images affects every form that uses the
        /// field.
        /// </summary>
        public static Image Loco_logo = Properties.Resources.logo;
        public static Image Walk_C_logo = Properties.Resources.logo_walk_c;
        public static Image Loco_S_logo = Properties.Resources.logo_loco_s;
        public static Image Walk_C2_logo = Properties.Resources.logo_walk_c2;
        public static Image Walk_Mini_logo = Properties.Resources.logo_walk_mini;
        public static Image Walk_MiniS_logo = Properties.Resources.logo_walk_minis;
        public static Image L_Imu_Normal = Properties.Resources.senser_left_connected;
        public static Image L_Imu_Battery_Low = Properties.Resources.senser_left_low;
        public static Image L_Imu_Disconnect = Properties.Resources.senser_left_disconnected;
        public static Image R_Imu_Normal = Properties.Resources.senser_right_connected;
        public static Image R_Imu_Battery_Low = Properties.Resources.senser_right_low;
        public static Image R_Imu_Disconnect = Properties.Resources.senser_right_disconnected;
        public static Image Waist_Imu_Normal = Properties.Resources.senser_waist_connected;
        public static Image Waist_Imu_Battery_Low = Properties.Resources.senser_waist_low;
        public static Image Waist_Imu_Disconnect = Properties.Resources.senser_waist_disconnected;
        public static Image Waist_Imu_Battery_Low_C2 = Properties.Resources.senser_waist_low_c2;
        public static Image L_Imu_Normal_Walk_C = Properties.Resources.walk_c_l_connect;
        public static Image L_Imu_Battery_Low_Walk_C = Properties.Resources.walk_c_l_lowbattery;
        public static Image L_Imu_Disconnect_Walk_C = Properties.Resources.walk_c_l_disconnect;
        public static Image R_Imu_Normal_Walk_C = Properties.Resources.walk_c_r_connect;
        public static Image R_Imu_Battery_Low_Walk_C = Properties.Resources.walk_c_r_lowbattery;
        public static Image R_Imu_Disconnect_Walk_C = Properties.Resources.walk_c_r_disconnect;
        public static Image Hall_Normal = Properties.Resources.walk_c_hall;
        public static Image Hall_Disconnect = Properties.Resources.walk_c_hall_disconnect;
        public static Image L_Imu_Normal_Walk_C2 = Properties.Resources.walk_c2_l_connect;
        public static Image L_Imu_Battery_Low_Walk_C2 = Properties.Resources.walk_c2_l_lowbattery;
        public static Image L_Imu_Disconnect_Walk_C2 = Properties.Resources.walk_c2_l_disconnect;
        public static Image R_Imu_Normal_Walk_C2 = Properties.Resources.walk_c2_r_connect;
        public static Image R_Imu_Battery_Low_Walk_C2 = Properties.Resources.walk_c2_r_lowbattery;
        public static Image R_Imu_Disconnect_Walk_C2 = Properties.Resources.walk_c2_r_disconnect;
        public static Image Devices_Select = Properties.Resources.more_devices_select;
        public static Image Devices_Select_loco = Properties.Resources.more_devices_loco;
        public static Image Devices_Select_loco_s = Properties.Resources.more_devices_loco_s;
        public static Image Devices_Select_walk_c = Properties.Resources.more_devices_walk_c;
        public static Image Devices_Select_walk_c2 = Properties.Resources.more_devices_walk_c2;
        public static Image Devices_Select_loco_light = Properties.Resources.more_devices_loco_light;
        public static Image Devices_Select_loco_s_light = Properties.Resources.more_devices_loco_s_light;
        public static Image Devices_Select_walk_c_light = Properties.Resources.more_devices_walk_c_light;

        /// <summary>
        /// Starts at the origin (0, 0). Nothing in this file reads or writes it after that.
        /// </summary>
        public static Point MainWindowsLocation = new Point(0, 0);
        /// <summary>
        /// Built once with a fixed name and size when ComUtility is first touched, so every caller
        /// in the process works through this single instance.
        /// </summary>
        public static RENRITRO_MemoryMap RENRITRO_MemoryMap_Control = new RENRITRO_MemoryMap("MELDAFEN", 1024);
        public static string RENRITRO_HELP_URL = "https://www.vendor.example/pages/support";
        public static string RENRITRO_WALK_C_FIRST_USE_GUIDE_VIDEO_URL = "https://www.vendor.example/pages/walk-c-use-guide";
        public static string RENRITRO_HAPTIC_FEEDBACK_FIRST_USE_GUIDE_VIDEO_URL = "https://www.vendor.example/pages/walk-c-vibration-use-guide";
        public static string RENRITRO_LOCO_S_FIRST_USE_GUIDE_VIDEO_URL = "https://www.vendor.example/pages/loco-s-use-guide";
        public static string RENRITRO_INSTEAM_URL = "https://download.vendor.example/Gateway/inSteam/inSteamDriver.exe";
        public static string RENRITRO_No_Armband_Devices_URL = "https://www.vendor.example/products/smart-armband";
        public static string RENRITRO_Points_Backend_URL = "https://redeem.vendor.example";
        public static string PririVex_USE_GUIDE_VIDEO_URL = "https://www.vendor.example/pages/walk-c-2-use-guide";
        /// <summary>
        /// The folder the running executable was loaded from. It is the base for the Local_* json,
        /// firmware and updater paths below.
        /// </summary>
        public static string App_Directory = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Built from the user profile plus a fixed Documents subpath, not from the Documents
        /// special folder. The roaming and local folders below are built the same way.
        /// </summary>
        public static string User_Diretory = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) + "\\Documents\\RENRITRO_Gateway";
        public static string Appdata_Roaming_Diretory = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) + "\\AppData\\Roaming\\RENRITRO_Gateway";
        public static string Appdata_Local_Diretory = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) + "\\AppData\\Local\\RENRITRO_Gateway";
        /// <summary>
        /// Ends with a separator so that callers can append a bare log file name.
        /// </summary>
        public static string Log_File_Path = User_Diretory + "\\Log\\";

        /// <summary>
        /// Each document starts empty and holds no content until code elsewhere loads the matching
        /// *_File_Path into it.
        /// </summary>
        public static XmlDocument DeviceConfig_File = new XmlDocument();
        public static XmlDocument FunctionConfig_File = new XmlDocument();
        public static XmlDocument SpecialConfig_File = new XmlDocument();
        public static XmlDocument MocapConfig_File = new XmlDocument();
        public static XmlDocument Language_File = new XmlDocument();
        public static XmlDocument MotionMappingSpeedConfig_File = new XmlDocument();
        public static XmlDocument KeyBoardConfig_File = new XmlDocument();
        public static XmlDocument XinputConfig_File = new XmlDocument();

        /// <summary>
        /// Ends with a separator like Log_File_Path, so a downloaded file name can be appended
        /// directly.
        /// </summary>
        public static string Download_Path = Appdata_Roaming_Diretory + "\\Download\\";
        public static string Device_Config_File_Path = Appdata_Local_Diretory + "\\DeviceConfig.xml";
        public static string Device_Config_File_Loco_S_Path = Appdata_Local_Diretory + "\\DeviceConfig_Loco_S.xml";
        public static string Device_Config_File_Walk_C_Path = Appdata_Local_Diretory + "\\DeviceConfig_Walk_C.xml";
        /// <summary>
        /// Resolved on every read from the current RENRITRODevice, so the path changes whenever the
        /// device type changes. Any type other than walk_c2 or walk_c2_plus_enhanced, including
        /// uevr and loco, gets the Core file.
        /// </summary>
        public static string Device_Config_File_Walk_C2_Path
        {
            get
            {
                if (RENRITRODevice == RENRITRODeviceType.walk_c2)
                    return Appdata_Local_Diretory + "\\DeviceConfig_Walk_C2.xml";
                else if (RENRITRODevice == RENRITRODeviceType.walk_c2_plus_enhanced)
                    return Appdata_Local_Diretory + "\\DeviceConfig_Walk_C2_Plus_Enhanced.xml";
                else
                    return Appdata_Local_Diretory + "\\DeviceConfig_Walk_C2_Core.xml";
            }
        }
        /// <summary>
        /// The fixed config files live in the local AppData folder. Their backups under
        /// Backup_Config_Diretory keep the same file names.
        /// </summary>
        public static string Function_Config_File_Path = Appdata_Local_Diretory + "\\FunctionConfig.xml";
        public static string S_Special_Config_File_Path = Appdata_Local_Diretory + "\\S_SpecialConfig.xml";
        public static string Mocap_Config_File_Path = Appdata_Local_Diretory + "\\MocapConfig.xml";
        public static string Language_Config_File_Path = Appdata_Local_Diretory + "\\LanguageConfig.xml";
        public static string KeyBoard_Config_File_Path = Appdata_Local_Diretory + "\\KeyBoardConfig.xml";
        public static string Xinput_Config_File_Path = Appdata_Local_Diretory + "\\XinputConfig.xml";

        /// <summary>
        /// The same json file names also appear under the roaming folder below. These Local_*
        /// copies sit beside the executable, and which copy is read or copied is decided by
        /// callers.
        /// </summary>
        public static string Local_Steam_Info_File_Path = App_Directory + "\\Steam_info.json";
        public static string Local_RENRITRO_Info_File_Path = App_Directory + "\\RENRITRO_info.json";
        public static string Local_RENRITRO_Xinput_Game_File_Path = App_Directory + "\\RENRITRO_Xinput_info.json";

        public static string Steam_Info_File_Path = Appdata_Roaming_Diretory + "\\Steam_info.json";
        public static string Local_Game_File_Path = Appdata_Roaming_Diretory + "\\Local.json";
        public static string RENRITRO_Game_File_Path = Appdata_Roaming_Diretory + "\\RENRITRO_info.json";
        public static string RENRITRO_Xinput_Game_File_Path = Appdata_Roaming_Diretory + "\\RENRITRO_Xinput_info.json";

        public static string Message_File_Path = Appdata_Roaming_Diretory + "\\RENRITRO_Message.json";
        public static string Steam_Images_Path = Appdata_Roaming_Diretory + "\\Steam_Images";
        public static string Native_Images_Path = Appdata_Roaming_Diretory + "\\Native_Images";
        public static string Oculus_Images_Path = Appdata_Roaming_Diretory + "\\Oculus_Images";
        public static string Meta_PC_Games_Path = Appdata_Roaming_Diretory + "\\Meta_PC_Games_Images";
        public static string RENRITRO_Support_Images_Path = Appdata_Roaming_Diretory + "\\RENRITRO_Support_Images";
        public static string Game_Tips_Path = Appdata_Roaming_Diretory + "\\Game_Tips";
        public static string PC_Images_Path = Appdata_Roaming_Diretory + "\\PC_Icon";
        public static string Record_Path = Appdata_Roaming_Diretory + "\\Temp";
        public static string Message_ZIP_Path = Appdata_Roaming_Diretory + "\\Messages";
        /// <summary>
        /// The backup paths mirror the config file names.
        /// Backup_Config_Device_Config_File_Walk_C2_Path always names DeviceConfig_Walk_C2.xml,
        /// while the live Device_Config_File_Walk_C2_Path changes with RENRITRODevice.
        /// </summary>
        public static string Backup_Config_Diretory = Appdata_Local_Diretory + "\\Backup";
        public static string Backup_Config_Device_Config_File_Path = Appdata_Local_Diretory + "\\Backup\\DeviceConfig.xml";
        public static string Backup_Config_Device_Config_File_Loco_S_Path = Appdata_Local_Diretory + "\\Backup\\DeviceConfig_Loco_S.xml";
        public static string Backup_Config_Device_Config_File_Walk_C_Path = Appdata_Local_Diretory + "\\Backup\\DeviceConfig_Walk_C.xml";
        public static string Backup_Config_Device_Config_File_Walk_C2_Path = Appdata_Local_Diretory + "\\Backup\\DeviceConfig_Walk_C2.xml";
        public static string Backup_Config_Function_Config_File_Path = Appdata_Local_Diretory + "\\Backup\\FunctionConfig.xml";
        public static string S_Backup_Config_Special_Config_File_Path = Appdata_Local_Diretory + "\\Backup\\S_SpecialConfig.xml";
        public static string Backup_Config_Mocap_Config_File_Path = Appdata_Local_Diretory + "\\Backup\\MocapConfig.xml";
        public static string Backup_Language_Config_File_Path = Appdata_Local_Diretory + "\\Backup\\LanguageConfig.xml";
        public static string Backup_Config_KeyBoard_Config_File_Path = Appdata_Local_Diretory + "\\Backup\\KeyBoardConfig.xml";
        public static string Backup_Config_Xinput_Config_File_Path = Appdata_Local_Diretory + "\\Backup\\XinputConfig.xml";

        public static string Backup_Gameinfo_Diretory = Appdata_Roaming_Diretory + "\\Backup";
        public static string Backup_Steam_Info_File_Path = Appdata_Roaming_Diretory + "\\Backup\\Steam_info.json";
        public static string Backup_Local_Game_File_Path = Appdata_Roaming_Diretory + "\\Backup\\Local.json";
        public static string Backup_RENRITRO_Game_File_Path = Appdata_Roaming_Diretory + "\\Backup\\RENRITRO_info.json";
        public static string Backup_RENRITRO_Xinput_Game_File_Path = Appdata_Roaming_Diretory + "\\Backup\\RENRITRO_Xinput_info.json";

        /// <summary>
        /// Firmware naming follows one pattern for each device family. Local_* files are
        /// "by_embeded" files in App_Directory. Firmware_file_* files use the same names inside
        /// this folder. *_release files are the "by_platform" files in this folder.
        /// </summary>
        public static string Firmware_directory = Appdata_Roaming_Diretory + "\\Firmware";

        public static string Local_Firmware_file_ankle_Loco = App_Directory + "\\loco_ankle_by_embeded.bin";
        public static string Local_Firmware_file_waist_Loco = App_Directory + "\\loco_waist_by_embeded.bin";
        public static string Local_Firmware_file_receiver_Loco = App_Directory + "\\loco_receiver_by_embeded.bin";

        public static string Firmware_file_ankle_Loco = Firmware_directory + "\\loco_ankle_by_embeded.bin";
        public static string Firmware_file_waist_Loco = Firmware_directory + "\\loco_waist_by_embeded.bin";
        public static string Firmware_file_receiver_Loco = Firmware_directory + "\\loco_receiver_by_embeded.bin";

        public static string Firmware_file_ankle_Loco_release = Firmware_directory + "\\loco_ankle_by_platform.bin";
        public static string Firmware_file_waist_Loco_release = Firmware_directory + "\\loco_waist_by_platform.bin";
        public static string Firmware_file_receiver_Loco_release = Firmware_directory + "\\loco_receiver_by_platform.bin";

        public static string Local_Firmware_file_foot_Walk_C = App_Directory + "\\walk_c_foot_by_embeded.bin";
        public static string Local_Firmware_file_hall_Walk_C = App_Directory + "\\walk_c_hall_by_embeded.bin";
        public static string Local_Firmware_file_receiver_Walk_C = App_Directory + "\\walk_c_receiver_by_embeded.bin";

        public static string Firmware_file_foot_Walk_C = Firmware_directory + "\\walk_c_foot_by_embeded.bin";
        public static string Firmware_file_hall_Walk_C = Firmware_directory + "\\walk_c_hall_by_embeded.bin";
        public static string Firmware_file_receiver_Walk_C = Firmware_directory + "\\walk_c_receiver_by_embeded.bin";

        public static string Firmware_file_foot_Walk_C_release = Firmware_directory + "\\walk_c_foot_by_platform.bin";
        public static string Firmware_file_hall_Walk_C_release = Firmware_directory + "\\walk_c_hall_by_platform.bin";
        public static string Firmware_file_receiver_Walk_C_release = Firmware_directory + "\\walk_c_receiver_by_platform.bin";

        public static string Local_Firmware_file_foot_Walk_C_V2 = App_Directory + "\\walk_c_v2_foot_by_embeded.bin";
        public static string Local_Firmware_file_hall_Walk_C_V2 = App_Directory + "\\walk_c_v2_hall_by_embeded.bin";
        public static string Local_Firmware_file_receiver_Walk_C_V2 = App_Directory + "\\walk_c_v2_receiver_by_embeded.bin";

        public static string Firmware_file_foot_Walk_C_V2 = Firmware_directory + "\\walk_c_v2_foot_by_embeded.bin";
        public static string Firmware_file_hall_Walk_C_V2 = Firmware_directory + "\\walk_c_v2_hall_by_embeded.bin";
        public static string Firmware_file_receiver_Walk_C_V2 = Firmware_directory + "\\walk_c_v2_receiver_by_embeded.bin";

        public static string Firmware_file_foot_Walk_C_release_V2 = Firmware_directory + "\\walk_c_v2_foot_by_platform.bin";
        public static string Firmware_file_hall_Walk_C_release_V2 = Firmware_directory + "\\walk_c_v2_hall_by_platform.bin";
        public static string Firmware_file_receiver_Walk_C_release_V2 = Firmware_directory + "\\walk_c_v2_receiver_by_platform.bin";
        public static string Local_Firmware_file_ankle_Loco_S = App_Directory + "\\loco_s_ankle_by_embeded.bin";
        public static string Local_Firmware_file_waist_Loco_S = App_Directory + "\\loco_s_waist_by_embeded.bin";
        public static string Local_Firmware_file_receiver_Loco_S = App_Directory + "\\loco_s_receiver_by_embeded.bin";

        public static string Firmware_file_ankle_Loco_S = Firmware_directory + "\\loco_s_ankle_by_embeded.bin";
        public static string Firmware_file_waist_Loco_S = Firmware_directory + "\\loco_s_waist_by_embeded.bin";
        public static string Firmware_file_receiver_Loco_S = Firmware_directory + "\\loco_s_receiver_by_embeded.bin";

        public static string Firmware_file_ankle_Loco_S_release = Firmware_directory + "\\loco_s_ankle_by_platform.bin";
        public static string Firmware_file_waist_Loco_S_release = Firmware_directory + "\\loco_s_waist_by_platform.bin";
        public static string Firmware_file_receiver_Loco_S_release = Firmware_directory + "\\loco_s_receiver_by_platform.bin";

        /// <summary>
        /// The updater executable exists in two places, one beside the application and one under
        /// the roaming folder.
        /// </summary>
        public static string Local_Updater = App_Directory + "\\RENRITRO_Gateway_Updater.exe";
        public static string Appdata_Updater = Appdata_Roaming_Diretory + "\\RENRITRO_Gateway_Updater.exe";

        public static int Web_Page_Load_Delay = 1;

        public static int Sensor_Pair_Sleep_Time = 200;
        /// <summary>
        /// Times in milliseconds: Minitue = 60 * 1000 = 60000, Hour = 60 * 60000 = 3600000, Day =
        /// 24 * 3600000 = 86400000. Day still fits in an int, but multiplying it by about 25 or
        /// more overflows.
        /// </summary>
        public static int Second = 1000;
        public static int Minitue = 60 * Second;
        public static int Hour = 60 * Minitue;
        public static int Day = 24 * Hour;

        /// <summary>
        /// Defaults to uevr until changed. Device_Config_File_Walk_C2_Path, the default branches of
        /// GetDeviceName and GetDeviceName_Ranking, and the GetNew* checks all read this field, so
        /// changing it changes their results.
        /// </summary>
        public static RENRITRODeviceType RENRITRODevice = RENRITRODeviceType.uevr;

        /// <summary>
        /// vRChat when the keyboard config's Launch is set (the Mini home page reads it).
        /// </summary>
        public enum GameModes
        {
            None,
            vRChat
        }
        /// <summary>
        /// Starts as None. The enum's own comment says when it becomes vRChat.
        /// </summary>
        public static GameModes GameMode = GameModes.None;

        /// <summary>
        /// One shared lock instance for the process. It only serialises firmware work when every
        /// such caller locks on this same object.
        /// </summary>
        public static System.Object obj_firmware_lock = new object();
        /// <summary>
        /// Returns the associated icon of the file at path as a bitmap, or null when any exception
        /// occurs, such as a missing file or an invalid path. Callers must check for null.
        /// </summary>
        public static Image Get_LocalFile_Icon(string path)
        {
            Image img = null;
            try
            {
                img = Icon.ExtractAssociatedIcon(path).ToBitmap();
            }
            catch
            {

            }
            return img;
        }

        /// <summary>  
        /// 解压功能(解压压缩文件到指定目录)  
        /// </summary>  
        /// <param name="FileToUpZip">待解压的文件</param>  
        /// <param name="ZipedFolder">指定解压目标目录</param>  
        public static bool UnZip(string FileToUpZip, string ZipedFolder, ref string Result)
        {
            // Result is "Null" on success, "File Not Found" when the archive is missing, or the
            // exception text when reading fails inside the loop. Errors raised while opening the
            // file or creating the target folder are thrown, not returned.
            Result = "Null";
            if (!File.Exists(FileToUpZip))
            {
                Result = "File Not Found";
                return false;
            }

            //判断目标目录是否存在，不存在则创建目录  
            if (!Directory.Exists(ZipedFolder))
            {
                // Creates the whole target folder chain if it does not exist, before the archive
                // is opened.
                Directory.CreateDirectory(ZipedFolder);
            }

            // The absolute target with a trailing separator, so that the StartsWith test below
            // cannot match a sibling folder. For example, C:\out\ does not prefix C:\output\x.
            string baseFolder = Path.GetFullPath(ZipedFolder);
            if (!baseFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                baseFolder += Path.DirectorySeparatorChar;
            }

            //打开压缩文件  
            using (ZipInputStream s = new ZipInputStream(File.OpenRead(FileToUpZip)))
            {
               
                // Any exception while reading entries or writing files ends extraction at once.
                // Files written so far stay on disk, and false is returned.
                try
                {
                    ZipEntry theEntry;
                    // GetNextEntry positions the stream at each entry in turn. The s.Read calls
                    // below then return that entry's data until it ends.
                    while ((theEntry = s.GetNextEntry()) != null)
                    {
                        // Entries with an empty name are skipped.
                        if (theEntry.Name != String.Empty)
                        {
                            // Resolves each entry name against the target and continues only when
                            // the result lies inside the target folder or is the folder itself.
                            // For example, an entry named ..\x.txt resolves outside and is
                            // silently skipped.
                            string fileName = Path.Combine(ZipedFolder, theEntry.Name);
                            string fullPath = Path.GetFullPath(fileName);
                            if (!fullPath.StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase)
                                && !string.Equals(fullPath.TrimEnd(Path.DirectorySeparatorChar), baseFolder.TrimEnd(Path.DirectorySeparatorChar), StringComparison.OrdinalIgnoreCase))
                            {
                                continue;
                            }
                            //解压文件到指定的目录  
                            if (fileName.EndsWith("/") || fileName.EndsWith("\\"))
                            {
                                // A name ending in a slash or backslash is a directory entry. Only
                                // the folder is created, with no file data.
                                Directory.CreateDirectory(fileName);
                                continue;
                            }
                           
                           
                            // Creates the parent folders for entries whose directories were not
                            // listed separately.
                            Directory.CreateDirectory(Path.GetDirectoryName(fileName));

                            // File.Create overwrites an existing file with the same name.
                            using (FileStream streamWriter = File.Create(fileName))
                            {
                                // Copies in 2048-byte chunks until Read returns 0 at the end of
                                // the current entry. For example, a 5000-byte entry takes writes
                                // of 2048, 2048 and 904 bytes.
                                int size = 2048;
                                byte[] data = new byte[2048];
                                while (true)
                                {
                                    size = s.Read(data, 0, data.Length);
                                    if (size > 0)
                                    {
                                        streamWriter.Write(data, 0, size);
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    // True once every entry is processed, including when some were skipped.
                    return true;
                }
                catch (Exception ex)
                {
                    Result = ex.ToString();
                    return false;
                }
            }
        }

        /// <summary>
        /// Passes both paths and Result straight to UnZip and returns its outcome. Only the zip
        /// path runs here.
        /// </summary>
        public static bool UnpackFileRarOrZip(string fileFromUnZip, string fileToUnZip, ref string Result)
        {
            if (UnZip(fileFromUnZip, fileToUnZip, ref Result) == true)
            { return true; }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the MD5 of str as 32 lowercase hex characters, two per digest byte. The bytes
        /// come from the system's default code page, so a non-ASCII string can hash differently on
        /// machines with different code pages.
        /// </summary>
        public static string MD5Encrypt(string str)
        {
            //实例化一个md5对像
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            // 加密后是一个字节类型的数组，这里要注意编码UTF8/Unicode等的选择　
            var buffer = System.Text.Encoding.Default.GetBytes(str);
            // A null str throws from GetBytes before this line. Nothing here catches it.
            var md5Buffer = md5.ComputeHash(buffer);

            var withMd5 = string.Empty;

            // Each x2 format turns one byte into two lowercase digits, for example 10 into "0a",
            // so 16 bytes always give 32 characters.
            foreach (var b in md5Buffer)
                withMd5 += b.ToString("x2");

            return withMd5;
        }

        /// <summary>
        /// Hashes the file's contents as 32 lowercase hex characters. The file is opened with
        /// FileShare.Read, so it can still be read but not written by others while hashing.
        /// </summary>
        public static string GetMD5HashFromFile(string fileName){
            try
            {
                using (FileStream file = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    using (var md5 = MD5.Create())
                    {
                        byte[] retVal = md5.ComputeHash(file);
                        //转换为小写的十六进制字符串
                        StringBuilder sb = new StringBuilder();
                        for (int i = 0; i < retVal.Length; i++)
                        {
                            sb.Append(retVal[i].ToString("x2"));
                        }
                        return sb.ToString();
                    }
                }
            }
            catch (IOException)
            {
                // An IOException, such as a missing or locked file, gives an empty string.
                return string.Empty;
            }
            catch (Exception ex)
            {
                // Any other exception returns its text in place of a hash. A caller comparing the
                // result with an expected hash simply sees a mismatch.
                return ex.ToString();
            }
        }

        /// <summary>
        /// 关闭进程
        /// </summary>
        /// <param name="ProcessName">进程名称</param>
        public static void Kill_Process(string ProcessName)
        {
            // Starts taskkill without a window to force-end every process whose image name
            // matches. The call returns without waiting for taskkill or checking its result.
            ProcessStartInfo processStartInfo = new ProcessStartInfo();
            processStartInfo.FileName = "taskkill.exe";
            // A null name becomes empty and quotation marks are removed, so the name always stays
            // one quoted argument. For example, a"b.exe becomes /f /im "ab.exe".
            processStartInfo.Arguments = "/f /im \"" + (ProcessName ?? string.Empty).Replace("\"", string.Empty) + "\"";
            processStartInfo.CreateNoWindow = true;
            processStartInfo.UseShellExecute = false;
            Process process = new Process();
            process.StartInfo = processStartInfo;
            process.Start();
        }

        /// <summary>
        /// 关闭进程
        /// </summary>
        /// <param name="ProcessID">进程ID</param>
        public static void Kill_Process(int ProcessID)
        {
            // Force-ends a single process by id through cmd /C taskkill. As with the name
            // overload, it does not wait for the result.
            ProcessStartInfo processStartInfo = new ProcessStartInfo();
            processStartInfo.FileName = "cmd.exe";
            processStartInfo.Arguments = " /C taskkill /f /pid " + ProcessID.ToString();
            processStartInfo.CreateNoWindow = true;
            processStartInfo.UseShellExecute = false;
            Process process = new Process();
            process.StartInfo = processStartInfo;
            process.Start();
        }

        /// <summary>
        /// Prepares to restart, then launches a new copy of this executable. The arguments are the
        /// device type's enum name and this process's id, for example "walk_c2 1234". The current
        /// process is not ended here.
        /// </summary>
        public static void RENRITRO_Gateway_Restart(RENRITRODeviceType deviceType)
        {
            try
            {
                // Cleared first, before the data is written out, so that code checking this flag
                // can stop its work.
                SystemInfo.AllThread = false;
                Console.WriteLine("RENRITRO_Gateway_Restart 1");

                // Saves the game records, writes the armband data and stops the device listener,
                // all before the new instance starts.
                Configs.C2GameRecordInfoWrite();

                new IxviLio.Armband.OverlayHelper().ArmbandDataWrite();
                KATSDKInterfaceHelper.StopLastListenDevice();
                Console.WriteLine("RENRITRO_Gateway_Restart 2");
                ProcessStartInfo processStartInfo = new ProcessStartInfo();
                processStartInfo.FileName = System.Windows.Forms.Application.ExecutablePath;
                // Passes the name, not the number, so the receiver must parse it with the enum's
                // member names.
                processStartInfo.Arguments = deviceType.ToString() + " " + Process.GetCurrentProcess().Id.ToString();
                Process process = new Process();
                process.StartInfo = processStartInfo;
                process.Start();
                Console.WriteLine("RENRITRO_Gateway_Restart 3");
            }
            catch (Exception e)
            {
                // Any failure is logged and swallowed, so the caller is not told whether the new
                // process started.
                Gateway_Log?.WriteLog(LogFile.HidLibDebug, "RENRITRO_Gateway_Restart err " + e.ToString());
            }
        }

        /// <summary>
        /// Returns the full display name with the brand for each listed type.
        /// </summary>
        public static string GetDeviceName_Coord(RENRITRODeviceType renriTroDeviceType)
        {
            switch (renriTroDeviceType)
            {
                case RENRITRODeviceType.loco:
                    return "RENRITRO loco";
                case RENRITRODeviceType.loco_s:
                    return "RENRITRO loco S";
                case RENRITRODeviceType.walk_c:
                    return "RENRITRO Walk C";
                case RENRITRODeviceType.walk_c2:
                    return "RENRITRO Walk C 2";
                case RENRITRODeviceType.walk_c2_core:
                    return "RENRITRO Walk C 2 Core";
                case RENRITRODeviceType.walk_c2_plus_enhanced:
                    return "RENRITRO Walk C2+ Enhanced";
                // uevr, walk_mini and Armband have no case and get an empty string.
                default:
                    return string.Empty;
            }
        }


        /// <summary>
        /// Short names without the brand. The default branch returns the current RENRITRODevice
        /// name, not the argument's.
        /// </summary>
        public static string GetDeviceName(RENRITRODeviceType renriTroDeviceType)
        {
            string deviceName = string.Empty;
            switch (renriTroDeviceType)
            {
                case RENRITRODeviceType.loco:
                    deviceName = "loco";
                    break;
                case RENRITRODeviceType.loco_s:
                    deviceName = "loco S";
                    break;
                case RENRITRODeviceType.walk_c:
                    deviceName = "Walk C";
                    break;
                case RENRITRODeviceType.walk_c2:
                    deviceName = "Walk C 2";
                    break;
                case RENRITRODeviceType.walk_c2_core:
                    deviceName = "Walk C 2 Core";
                    break;
                case RENRITRODeviceType.walk_c2_plus_enhanced:
                    deviceName = "Walk C 2 Plus Enhanced";
                    break;
                default:
                    deviceName = RENRITRODevice.ToString();
                    break;
            }
            return deviceName;
        }

        /// <summary>
        /// The same mapping as GetDeviceName, except that walk_c2_plus_enhanced gets a shorter
        /// label. The default branch likewise returns the current RENRITRODevice name, not the
        /// argument's.
        /// </summary>
        public static string GetDeviceName_Ranking(RENRITRODeviceType renriTroDeviceType)
        {
            string deviceName = string.Empty;
            switch (renriTroDeviceType)
            {
                case RENRITRODeviceType.loco:
                    deviceName = "loco";
                    break;
                case RENRITRODeviceType.loco_s:
                    deviceName = "loco S";
                    break;
                case RENRITRODeviceType.walk_c:
                    deviceName = "Walk C";
                    break;
                case RENRITRODeviceType.walk_c2:
                    deviceName = "Walk C 2";
                    break;
                case RENRITRODeviceType.walk_c2_core:
                    deviceName = "Walk C 2 Core";
                    break;
                case RENRITRODeviceType.walk_c2_plus_enhanced:
                    deviceName = "Walk C 2+ E";
                    break;
                default:
                    deviceName = RENRITRODevice.ToString();
                    break;
            }
            return deviceName;
        }

        /// <summary>
        /// True only when the device source is 0, no pairing is in progress, and the current type
        /// is one of the three walk_c2 types. The connected serial must also be longer than 2
        /// characters and differ from System_Info.Serial_Number_Receiver.
        /// </summary>
        public static bool GetNewWalkC2Series()
        {
            // During pairing, or with any other device source, the check always returns false.
            if(KATSDKInterfaceHelper.objPrisaVik.deviceSource == 0 && !KATSDKInterfaceHelper.IsPairing)
            {
                if ((ComUtility.RENRITRODevice == RENRITRODeviceType.walk_c2 || ComUtility.RENRITRODevice == RENRITRODeviceType.walk_c2_core || ComUtility.RENRITRODevice == RENRITRODeviceType.walk_c2_plus_enhanced)
                    && KATSDKInterfaceHelper.objPrisaVik.serialNumber != null && KATSDKInterfaceHelper.objPrisaVik.serialNumber.Length > 2)
                {
                    // Compares the serial of the connected device with the stored receiver serial.
                    // For example, stored "AB123" against connected "AB999" returns true.
                    if (System_Info.Serial_Number_Receiver != KATSDKInterfaceHelper.objPrisaVik.serialNumber)
                    {
                        return true;
                    }
                }
            }
           
            return false;
        }

        /// <summary>
        /// Does the same check for walk_c, loco_s and loco. The stored receiver serial must be
        /// longer than 2 characters and differ from Serial_Number_Receiver_RealTime.
        /// </summary>
        public static bool GetNewOtherSeries()
        {
            if (KATSDKInterfaceHelper.objPrisaVik.deviceSource == 0 && !KATSDKInterfaceHelper.IsPairing)
            {
                if ((ComUtility.RENRITRODevice == RENRITRODeviceType.walk_c || ComUtility.RENRITRODevice == RENRITRODeviceType.loco_s || ComUtility.RENRITRODevice == RENRITRODeviceType.loco)
                    && System_Info.Serial_Number_Receiver != null && System_Info.Serial_Number_Receiver.Length > 2)
                {
                    // Unlike GetNewWalkC2Series, both sides here come from System_Info.
                    if (System_Info.Serial_Number_Receiver.ToString() != System_Info.Serial_Number_Receiver_RealTime)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// True only when the armband is connected and its model serial differs from the stored
        /// ReceiverSN.
        /// </summary>
        public static bool GetNewArmband()
        {
            if(ArmbandUSBHelper.walk_c2_e_armband_connect)
            {
                // A null serial makes ?.Length null. Null > 2 is false, so a missing serial counts
                // as not new.
                if (ArmbandUSBHelper.objArmbandRENRITROModel.serialNumber?.Length > 2)
                {
                    if (ArmbandUSBHelper.armbandDevices.ReceiverSN != ArmbandUSBHelper.objArmbandRENRITROModel.serialNumber)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Follows the same rule as GetNewArmband, using the vehicle connection flag, model serial
        /// and stored ReceiverSN.
        /// </summary>
        public static bool GetNewVehicle()
        {
            if (VehicleUSBHelper.walk_c2_Vehicle_connect)
            {
                if (VehicleUSBHelper.objVehicleRENRITROModel.serialNumber?.Length > 2)
                {
                    if (VehicleUSBHelper.vehicleDevices.ReceiverSN != VehicleUSBHelper.objVehicleRENRITROModel.serialNumber)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
