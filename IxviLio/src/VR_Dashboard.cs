/*
 * Sets up thirteen named shared-memory maps and writes a JSON list of games to info.json under the
 * roaming app-data directory. Update_info writes only when the info-mutex map's isRead flag is
 * set, or when nothing else holds the named mutex. Init_info writes every time. Both collect the
 * qualifying Steam entries and then every LocalFile entry from Games.Game_List_Jobject, put them
 * under a "KAT" array, save the file, and then write isRead as false back into the map.
 * VR_Dashboard_Exist checks the named mutex, and VR_Dashboard_Exit ends a process by its
 * executable name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

using RENRITRO_Helper;

using Newtonsoft.Json.Linq;

namespace IxviLio
{
    public class VR_Dashboard
    {
        /// <summary>
        /// These are static field initialisers, so each map object is built when the class is first
        /// used. The setting pairs use 4096 bytes, the info mutex uses 2048, and the rest use 1024.
        /// </summary>
        static public RENRITRO_MemoryMap RENRITRO_MemoryMap_GameSetting_PC = new RENRITRO_MemoryMap("1sm_pc2vrGameSetting", 4096);
        static public RENRITRO_MemoryMap RENRITRO_MemoryMap_GameSetting_VR = new RENRITRO_MemoryMap("2sm_vr2pcGameSetting", 4096);
        static public RENRITRO_MemoryMap RENRITRO_MemoryMap_ControllerSetting_PC = new RENRITRO_MemoryMap("3sm_pc2vrControllerSetting", 1024);
        static public RENRITRO_MemoryMap RENRITRO_MemoryMap_ControllerSetting_VR = new RENRITRO_MemoryMap("4sm_vr2pcControllerSetting", 1024);
        static public RENRITRO_MemoryMap RENRITRO_MemoryMap_LocoStatus_PC = new RENRITRO_MemoryMap("5sm_locoStatus", 1024);
        static public RENRITRO_MemoryMap RENRITRO_MemoryMap_Calibration_PC = new RENRITRO_MemoryMap("6sm_requireCalibrate", 1024);
        static public RENRITRO_MemoryMap RENRITRO_MemoryMap_Info_Mutex = new RENRITRO_MemoryMap("7sm_games_info_mutex", 2048);
        static public RENRITRO_MemoryMap RENRITRO_MemoryMap_Calibration_Button = new RENRITRO_MemoryMap("8sm_PcCalibrate", 1024);
        static public RENRITRO_MemoryMap RENRITRO_MemoryMap_Mocap_Argument_PC = new RENRITRO_MemoryMap("9sm_pc2vrMocap_Argument", 1024);
        static public RENRITRO_MemoryMap RENRITRO_MemoryMap_Mocap_Argument_VR = new RENRITRO_MemoryMap("10sm_vr2pcMocap_Argument", 1024);
        static public RENRITRO_MemoryMap RENRITRO_MemoryMap_HapticSetting_PC = new RENRITRO_MemoryMap("11sm_pc2vrHapticSetting", 1024);
        static public RENRITRO_MemoryMap RENRITRO_MemoryMap_HapticSetting_VR = new RENRITRO_MemoryMap("12sm_vr2pcHapticSetting", 1024);
        static public RENRITRO_MemoryMap RENRITRO_MemoryMap_HapticTest_VR = new RENRITRO_MemoryMap("13sm_vr2pcHapticTest", 1024);

        /// <summary>
        /// The sequential layout, the Unicode charset, the field order and the fixed SizeConst
        /// array lengths (128, 128, 1024) together set this struct's byte layout. Reordering fields
        /// or changing a length changes that layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct GameSetting
        {
            public int isRead;

            public int CurrentGameMode;

            public int TurboConfigurationIndex;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128, ArraySubType = UnmanagedType.Struct)]
            public char[] TurboCurrentGameName;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128, ArraySubType = UnmanagedType.Struct)]
            public char[] TurboConfigurationName;

            public int TurboInSteamMode;
            public int TurboInSteamMappingSpeed;

            public int Url_Exist;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024, ArraySubType = UnmanagedType.Struct)]
            public char[] TurboUrl;

            public int GlobalInSteamMode;
            public int GlobalInSteamMappingSpeed;
        }

        /// <summary>
        /// This is an in-memory row used only to build the JSON objects before the file is written.
        /// </summary>
        private struct infoData
        {
            public bool isSteam;
            public string Game_Name;
            public string Start_Path;
            public string Icon_Path;
        }

        /// <summary>
        /// This is read from and written to the info mutex map as a one-field handshake flag.
        /// </summary>
        public struct infoData_communication
        {
            public bool isRead;
        }

        public struct LocoStatus
        {
            public int HmdDirection;
            public int WaistStatus;
            public int WaistDirection;
            public int LeftAnkleStatus;
            public int LeftAnkleRoll;
            public int LeftAnklePitch;
            public int RightAnkleStatus;
            public int RightAnkleRoll;
            public int RightAnklePitch;
            public float LeftAnkleX;
            public float LeftAnkleY;
            public float RightAnkleX;
            public float RightAnkleY;
        }

        public struct Mocap_Argument
        {
            public int isRead;
            public int firmware_need_update;
            public int Mocap_A;
            public int Mocap_B;
            public int Mocap_C;
            public int Mocap_D;
        }

        /// <summary>
        /// 传感器状态枚举
        /// </summary>
        public enum SensorStatus
        {
            /// <summary>
            /// 准备
            /// </summary>
            Ready = 0,
            /// <summary>
            /// 低电量
            /// </summary>
            LowBattery,
            /// <summary>
            /// 断开连接
            /// </summary>
            Disconnected
        }

        /// <summary>
        /// 游戏信息文件的路径
        /// </summary>
        static string VR_Dashboard_Game_Info_File = ComUtility.Appdata_Roaming_Diretory + "\\info.json";

        public static bool Gateway_Info_Update = true;

        public static bool Url_Exist = false;



        /// <summary>
        /// 更新游戏信息
        /// </summary>
        /// <returns></returns>
        public static bool Update_info()
        {
            // Because || short-circuits, the mutex check runs only when isRead is false. With
            // isRead false and another holder of the mutex present, the method returns false and
            // leaves the file untouched.
            if (((infoData_communication)RENRITRO_MemoryMap_Info_Mutex.Map_Read(typeof(infoData_communication))).isRead || VR_Dashboard_Exist() == false)
            {
                // The root object starts as {"KAT": []}. If Game_List is null, this empty array is
                // still written and isRead is still cleared.
                JObject JObject = new JObject(new JProperty("KAT", new JArray()));
                List<infoData> infoDatas = new List<infoData>();
                JObject Game_List = Games.Game_List_Jobject;

                #region Steam
                if (Game_List != null)
                {
                    if (Game_List["Steam"] != null)
                    {
                        for (int i = 0; i < Game_List["Steam"].Count(); i++)
                        {
                            // A Steam entry is included when its KAT value is "1" and Exist is
                            // true under the key "KAT_Config_" plus the current device name, or
                            // when Custom_Config has any children. bool.Parse throws unless the
                            // text is True or False, ignoring case.
                            if ((Game_List["Steam"][i]["KAT"].ToString() == "1" && bool.Parse(Game_List["Steam"][i]["KAT_Config_" + Openvr_Driver.VR_Device_Now.ToString()]["Exist"].ToString()) == true) || Game_List["Steam"][i]["Custom_Config"].Count() > 0)
                            {
                                infoData infoData = new infoData();

                                infoData.isSteam = true;
                                infoData.Game_Name = Game_List["Steam"][i]["Name"].ToString();
                                // The icon name goes through int.Parse, so an ID of "0440" gives
                                // an icon file named "440", while Start_Path keeps "0440" as it
                                // is. An ID that is not numeric throws here.
                                infoData.Icon_Path = ComUtility.Steam_Images_Path + "\\" + int.Parse(Game_List["Steam"][i]["ID"].ToString()).ToString();
                                infoData.Start_Path = Game_List["Steam"][i]["ID"].ToString();

                                infoDatas.Add(infoData);
                            }
                        }
                    }

                    // Each entry is keyed by its LocalFile index so that sorting by name still
                    // leads back to the original entry. For example, "Zeta" at 0 and "Alpha" at 1
                    // are emitted as Alpha (1) and then Zeta (0).
                    Dictionary<int, string> not_steam_game_dictionary = new Dictionary<int, string>();

                    for (int k = 0; k < Game_List["LocalFile"].Count(); k++)
                    {
                        not_steam_game_dictionary.Add(k, Game_List["LocalFile"][k]["Name"].ToString());
                    }
                    foreach (KeyValuePair<int, string> item in not_steam_game_dictionary.OrderBy(o => o.Value).ToDictionary(p => p.Key, o => o.Value))
                    {
                        infoData infoData = new infoData();

                        infoData.isSteam = false;
                        infoData.Game_Name = Game_List["LocalFile"][item.Key]["Name"].ToString();
                        // The icon path comes from the name, so two local entries with the same
                        // name point to the same .png file.
                        infoData.Icon_Path = ComUtility.PC_Images_Path + "\\" + Game_List["LocalFile"][item.Key]["Name"].ToString() + ".png";
                        infoData.Start_Path = Game_List["LocalFile"][item.Key]["ID"].ToString();

                        infoDatas.Add(infoData);
                    }
                }

                #endregion

                // Steam entries come first in their list order, followed by local entries sorted
                // by name.
                foreach (infoData item in infoDatas)
                {
                    JObject infoi = new JObject(new JProperty("isSteam", item.isSteam),
                    new JProperty("Game_Name", item.Game_Name),
                    new JProperty("Icon_Path", item.Icon_Path),
                    new JProperty("Start_Path", item.Start_Path));

                    ((JArray)JObject["KAT"]).Add(infoi);
                }

                UTF8Encoding utf = new UTF8Encoding(false);
                // Passing false for append overwrites any existing file, and this encoding writes
                // UTF-8 with no byte-order mark.
                StreamWriter sw = new StreamWriter(VR_Dashboard_Game_Info_File, false, utf);
                // Converting to bytes and back leaves well-formed text unchanged. The StreamWriter
                // does the actual encoding.
                sw.Write(utf.GetString(utf.GetBytes(JObject.ToString())));
                sw.Close();

                // isRead is cleared only after the file has been fully written and closed, so the
                // flag drops only once the file contents are complete.
                infoData_communication infoData_Communication = new infoData_communication();
                infoData_Communication.isRead = false;
                RENRITRO_MemoryMap_Info_Mutex.Map_Write(RENRITRO_MemoryMap.StructToBytes(infoData_Communication));

                // Returns true when the file was rewritten and false when the condition skipped
                // the write.
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 数据恢复更新
        /// </summary>
        public static void Init_info()
        {
            // This builds the same structure as Update_info, but without the isRead or mutex gate,
            // and it always writes and clears the flag.
            JObject JObject = new JObject(new JProperty("KAT", new JArray()));
            List<infoData> infoDatas = new List<infoData>();
            // Game_List and its "Steam" array are indexed without a null check, so both must be
            // present.
            JObject Game_List = Games.Game_List_Jobject;

            #region Steam

            for (int i = 0; i < Game_List["Steam"].Count(); i++)
            {
                // This condition matches the one in Update_info.
                if ((Game_List["Steam"][i]["KAT"].ToString() == "1" && bool.Parse(Game_List["Steam"][i]["KAT_Config_" + Openvr_Driver.VR_Device_Now.ToString()]["Exist"].ToString()) == true) || Game_List["Steam"][i]["Custom_Config"].Count() > 0)
                {
                    infoData infoData = new infoData();

                    infoData.isSteam = true;
                    infoData.Game_Name = Game_List["Steam"][i]["Name"].ToString();
                    infoData.Icon_Path = ComUtility.Steam_Images_Path + "\\" + int.Parse(Game_List["Steam"][i]["ID"].ToString()).ToString();
                    infoData.Start_Path = Game_List["Steam"][i]["ID"].ToString();

                    infoDatas.Add(infoData);
                }
            }

            #endregion

            // Local entries keep their list order here, while Update_info sorts them by name. The
            // same game list can therefore come out in a different order depending on which method
            // wrote it.
            for (int i = 0; i < Game_List["LocalFile"].Count(); i++)
            {
                infoData infoData = new infoData();

                infoData.isSteam = false;
                infoData.Game_Name = Game_List["LocalFile"][i]["Name"].ToString();
                infoData.Icon_Path = ComUtility.PC_Images_Path + "\\" + Game_List["LocalFile"][i]["Name"].ToString() + ".png";
                infoData.Start_Path = Game_List["LocalFile"][i]["ID"].ToString();

                infoDatas.Add(infoData);
            }

            foreach (infoData item in infoDatas)
            {
                JObject infoi = new JObject(new JProperty("isSteam", item.isSteam),
                new JProperty("Game_Name", item.Game_Name),
                new JProperty("Icon_Path", item.Icon_Path),
                new JProperty("Start_Path", item.Start_Path));

                ((JArray)JObject["KAT"]).Add(infoi);
            }

            UTF8Encoding utf = new UTF8Encoding(false);
            StreamWriter sw = new StreamWriter(VR_Dashboard_Game_Info_File, false, utf);
            sw.Write(utf.GetString(utf.GetBytes(JObject.ToString())));
            sw.Close();

            infoData_communication infoData_Communication = new infoData_communication();
            infoData_Communication.isRead = false;
            RENRITRO_MemoryMap_Info_Mutex.Map_Write(RENRITRO_MemoryMap.StructToBytes(infoData_Communication));
        }

        public static void VR_Dashboard_Exit()
        {
            // Delegates to ComUtility, identifying the process only by the executable name
            // LocoVRConsole.exe.
            ComUtility.Kill_Process("LocoVRConsole.exe");
        }

        public static bool VR_Dashboard_Exist()
        {
            bool isCreatedNew = true;
            // Asking for ownership with createdNew reporting the result means that true indicates
            // this call created the mutex, so no one else held it. That ownership is released at
            // once and false is returned. If another holder exists, createdNew is false and true
            // is returned.
            System.Threading.Mutex Instance = new System.Threading.Mutex(true, "JaltaNex_VR_Dashboard", out isCreatedNew);

            if (isCreatedNew)
            {
                Instance.ReleaseMutex();

                return false;
            }
            else
            {
                return true;
            }
        }
    }
}
