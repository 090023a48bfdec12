/*
 * Keeps the game catalogue and its side files: JSON game lists, per-game profile folders, session
 * record files and step statistics. Load_Game_From_Json must fill the shared Game_List_Jobject
 * before the sync, Add_New_*, config import and Save_Game_Json calls use it, and their edits reach
 * disk only through Save_Game_Json. A second model, System_Info.GameList, backs the profile,
 * left-handed and controller-device methods, which persist through GameConfigFileWrite. Statistics
 * combine statisticsModel with WalkManager's record lists, and only the WalkManager lists are
 * narrowed to the signed-in user. Controller detection and per-device config rebuilding share the
 * KATSDKInterfaceHelper.objConfigToVR lock.
 */
using RENRITRO_Helper;
using PrisaVik;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace IxviLio
{
    /// <summary>
    /// Everything except SearchGameConfigurationFile is static, so the lists, flags and JSON trees
    /// below are shared by the whole process. Only the two controller methods take a lock when they
    /// touch shared state; the list, profile and statistics methods take none.
    /// </summary>
    public class Games
    {
        public static List<GameInfoModel> gameInfoModel = new List<GameInfoModel>();
        public static List<GameTipsModel> gameTipsModels = new List<GameTipsModel>();
        /// <summary>
        /// Root of the local game list, null until Load_Game_From_Json runs. It holds a "Steam"
        /// array whose entries are keyed by numeric ID and a "LocalFile" array keyed by path. Edits
        /// made through this object reach disk only when Save_Game_Json is called.
        /// </summary>
        static public JObject Game_List_Jobject;
        /// <summary>
        /// Recommended list read from RENRITRO_Game_File_Path. Its root "KAT" array holds entries
        /// with ID, Name and optional KAT_Config_&lt;device&gt; objects.
        /// Synchronise_RENRITRO_And_Local reloads it at the start of every pass, so nothing kept
        /// here survives between syncs.
        /// </summary>
        static public JObject RENRITRO_List_Jobject;
        /// <summary>
        /// Filled by Load_KAT_Xinput_Games_From_Json. A freshly created file has empty "Mode1" and
        /// "Mode2" arrays, and no other method in this class reads the loaded tree.
        /// </summary>
        static public JObject RENRITRO_Xinput_List_Jobject;
        public static SaveType saveType = SaveType.Default;
        /// <summary>
        /// Together with the Mocap, KeyBoard and Xinput flags below, it is raised at the start of
        /// the matching Record_Save overload and lowered once the record file has been closed.
        /// </summary>
        public static bool Turbo_Record_Saving = false;
        public static bool Global_Record_Saving = false;
        public static bool Mocap_Record_Saving = false;
        public static bool KeyBoard_Record_Saving = false;
        public static bool Xinput_Record_Saving = false;

        /// <summary>
        /// Source of the locally kept sessionRecords and gameRecords that the statistics methods
        /// read. It is created here, so GameIsHavePlayed can reach statisticsModel.gameRecords
        /// without checking the model itself for null.
        /// </summary>
        public static StatisticsModel statisticsModel = new StatisticsModel();
        /// <summary>
        /// Holds a SortTypeModel, whose GamesSort property carries the chosen order for the game
        /// list.
        /// </summary>
        public static SortTypeModel controllerOptionModel = new SortTypeModel();

        [Serializable]
        public class SortTypeModel
        {
            /// <summary>
            /// Defaults to SortType.Name, the enum's zero value, on a new model. Newtonsoft also
            /// leaves it at Name when a stored object has no GamesSort property.
            /// </summary>
            public SortType GamesSort { get; set; }
        }
        /// <summary>
        /// Not read inside StatisticsCalculateText. That method's parameter of the same name hides
        /// this field, so callers must pass the type they want explicitly.
        /// </summary>
        public static StatisticsType statisticsType = StatisticsType.Session;

        /// <summary>
        /// Profile root under the local app-data folder. Several methods below build the same path
        /// in a local variable of the same name, which hides this field, so changing the value here
        /// does not move where those methods read and write.
        /// </summary>
        public static string gameConfigPath = ComUtility.Appdata_Local_Diretory + "\\Profile";
        /// <summary>
        /// Base name of every game's Default.json profile. It is also the FileName that
        /// SearchGameConfigurationFile looks for when it pins the default entry to the front.
        /// </summary>
        public static String defaultStr = "Default";
        /// <summary>
        /// Name of the file that CreateGameConfigFile writes with a game's current settings when
        /// that game's folder has no Default.json yet.
        /// </summary>
        public static String DefaultCreateFileName = "Load Historical Setting Profile.json";
        /// <summary>
        /// Display names that LeftControllerDeviceDetection assigns to known controllers.
        /// GetControllerDevice matches these three, plus oculusTouch, by model name alone and
        /// ignores the serial number.
        /// </summary>
        public static string viveDeviceStr = "Vive Controllers";
        public static string indexDeviceStr = "Index Controllers";
        public static string metaDeviceStr = "Meta Touch Controllers";
        /// <summary>
        /// Compared against the raw device name reported for the left controller.
        /// LeftControllerDeviceDetection maps it to metaDeviceStr, and GetControllerDevice also
        /// treats it as a model-only name.
        /// </summary>
        public static string oculusTouch = "oculus_touch";
        /// <summary>
        /// Overwritten on every LeftControllerDeviceDetection pass rather than accumulated. A
        /// reader has to check it before the next detection runs, or the value is replaced.
        /// </summary>
        public static bool isOPen_Current_Controllers_Form = false;

        /// <summary>
        /// Shared by the daily and monthly totals below. Changing it scales calories in both, but
        /// leaves steps, distance and duration unchanged.
        /// </summary>
        public static float kcal_Factor = 1.20F;

        /// <summary>
        /// Only declares the values. The static saveType field starts at Default, and no method in
        /// this class assigns it.
        /// </summary>
        public enum SaveType
        {
            Default = 0,
            SaveAsNew = 1,
            Import = 2,
        }

        /// <summary>
        /// Values for SortTypeModel.GamesSort. This class declares them but does not sort anything
        /// itself.
        /// </summary>
        public enum SortType
        {
            Name = 0,
            MostPlayed = 1,
            RecentlyPlayed = 2,
            Favorite = 3,
        }

        /// <summary>
        /// Selects the branch in StatisticsCalculateText. A value outside these three, such as a
        /// cast 3, matches no branch, and the method returns 0.
        /// </summary>
        public enum StatisticsType
        {
            Session = 0,
            Game = 1,
            Global = 2,
        }

        #region 创建游戏相关目录

        /// <summary>
        /// FileMode.Create truncates any existing file, so calling this on a populated list wipes
        /// it to empty Steam and LocalFile arrays.
        /// </summary>
        public static void Game_List_Json_Create()
        {
            // This is the root shape that Load_Game_From_Json and every Add_New_* method expect: a
            // "Steam" array and a "LocalFile" array, both empty.
            JObject game_List = new JObject(
                new JProperty("Steam", new JArray()),
                new JProperty("LocalFile", new JArray())
            );
            // Creating the file needs the folder of Local_Game_File_Path to exist already. A
            // missing folder throws DirectoryNotFoundException out of this method and out of
            // Load_Game_From_Json.
            FileStream fs = new FileStream(ComUtility.Local_Game_File_Path, FileMode.Create, FileAccess.Write);
            // Encoding.UTF8 makes the writer emit a byte-order mark, unlike Save_Game_Json.
            // File.OpenText in the loaders skips that mark, so files from either writer load the
            // same way.
            StreamWriter sw = new StreamWriter(fs, Encoding.UTF8);

            // JObject.ToString writes indented JSON.
            sw.Write(game_List.ToString());
            // Closing the writer also closes fs, so the later fs.Close has nothing left to
            // release.
            sw.Close();
            fs.Close();
        }
        /// <summary>
        /// Writes {"KAT": []}. A sync against this empty list changes nothing in its first loop,
        /// and only the later pass over local entries flagged KAT = 1 can still alter the game
        /// list.
        /// </summary>
        public static void KAT_List_Json_Create()
        {
            JObject game_List = new JObject(
               new JProperty("KAT", new JArray())
           );
            FileStream fs = new FileStream(ComUtility.RENRITRO_Game_File_Path, FileMode.Create, FileAccess.Write);
            StreamWriter sw = new StreamWriter(fs, Encoding.UTF8);
            sw.Write(game_List.ToString());
            sw.Close();
            fs.Close();
        }
        /// <summary>
        /// Writes empty "Mode1" and "Mode2" arrays, with the same truncation and byte-order mark as
        /// the other two creators.
        /// </summary>
        public static void KAT_Xinpit_List_Json_Create()
        {
            JObject game_List = new JObject(
                new JProperty("Mode1", new JArray()),
                new JProperty("Mode2", new JArray())
            );
            FileStream fs = new FileStream(ComUtility.RENRITRO_Xinput_Game_File_Path, FileMode.Create, FileAccess.Write);
            StreamWriter sw = new StreamWriter(fs, Encoding.UTF8);
            sw.Write(game_List.ToString());
            sw.Close();
            fs.Close();
        }
        #endregion

        #region 加载游戏
        /// <summary>
        /// Creates an empty list file on first run so that JObject.Load always has something to
        /// read. A malformed file throws to the caller.
        /// </summary>
        public static void Load_Game_From_Json()
        {
            // Checked on every load, so a file removed between runs, for example by
            // Clear_All_Game_Info, simply yields a fresh empty list the next time.
            if (!File.Exists(ComUtility.Local_Game_File_Path))
            {
                Game_List_Json_Create();
            }
            // The using blocks release the file even when JObject.Load throws on malformed
            // content.
            using (StreamReader file = File.OpenText(ComUtility.Local_Game_File_Path))
            using (JsonTextReader reader = new JsonTextReader(file))
            {
                // Replaces the whole in-memory tree. Any changes made through Game_List_Jobject
                // since the last Save_Game_Json are discarded.
                Game_List_Jobject = JObject.Load(reader);
            }

        }
        public static void Load_KAT_Game_From_Json()
        {
            // Same first-run rule as Load_Game_From_Json. An absent recommended list becomes an
            // empty "KAT" array rather than an error.
            if (!File.Exists(ComUtility.RENRITRO_Game_File_Path))
            {
                KAT_List_Json_Create();
            }
            using (StreamReader file = File.OpenText(ComUtility.RENRITRO_Game_File_Path))
            using (JsonTextReader reader = new JsonTextReader(file))
            {
                // Reassigned on every call. Synchronise_RENRITRO_And_Local calls this first, so
                // each sync works from the file as it is on disk at that moment.
                RENRITRO_List_Jobject = JObject.Load(reader);
            }
        }

        public static void Load_KAT_Xinput_Games_From_Json()
        {
            // Same create-then-load steps for the Xinput list. The file is created with empty
            // Mode1 and Mode2 arrays when absent.
            if (!File.Exists(ComUtility.RENRITRO_Xinput_Game_File_Path))
            {
                KAT_Xinpit_List_Json_Create();
            }
            using (StreamReader file = File.OpenText(ComUtility.RENRITRO_Xinput_Game_File_Path))
            using (JsonTextReader reader = new JsonTextReader(file))
            {
                RENRITRO_Xinput_List_Jobject = JObject.Load(reader);
            }
        }

        /// <summary>
        /// Merges the built-in recommended list (KAT file) into the local game list. Installed
        /// games get KAT = 1 and the recommended per-headset configs. Uninstalled ones lose the
        /// flag, and their entry is removed when it has no custom profiles. A parse or shape error
        /// anywhere aborts the whole pass silently through the catch below, and nothing is saved.
        /// </summary>
        public static void Synchronise_RENRITRO_And_Local()
        {
            try
            {
                // Loading happens inside the try. A missing folder or a malformed recommended file
                // therefore ends the pass through the same silent catch, before anything is
                // changed.
                Load_KAT_Game_From_Json();
                // Becomes true when any entry is updated, added, demoted or removed. It decides
                // whether Save_Game_Json runs at the end of the pass.
                bool is_modify = false;
                // Count() is evaluated on every iteration, but the recommended list is never
                // modified inside this loop, so the bound stays fixed.
                for (int i = 0; i < RENRITRO_List_Jobject["KAT"].Count(); i++)
                {
                    // The ID must be an integer string; anything else throws and ends the sync.
                    int steam_id = int.Parse(RENRITRO_List_Jobject["KAT"][i]["ID"].ToString());
                    // Each recommended game takes one of two paths. Installed games are merged
                    // into the local list or added to it, and uninstalled ones are demoted or
                    // dropped.
                    if (SteamApi.Get_Game_Installed_Status(steam_id))
                    {
                        // Stays false when no local Steam entry has this ID, including when the
                        // local list was never loaded. In both cases a new entry is built further
                        // down.
                        bool is_modify_local = false;
                        if (Game_List_Jobject != null)
                        {
                            // Every matching entry is updated, because the loop does not stop at
                            // the first hit. Two local entries with the same ID both receive the
                            // recommended configs.
                            for (int j = 0; j < Game_List_Jobject["Steam"].Count(); j++)
                            {
                                // IDs are compared as strings, so a stored 620 and a parsed 620
                                // both become "620".
                                if (Game_List_Jobject["Steam"][j]["ID"].ToString() == steam_id.ToString())
                                {
                                    // Config_Index 0 selects the recommended profile. It is only
                                    // forced when the user has no custom profile that could be
                                    // selected instead.
                                    if (Game_List_Jobject["Steam"][j]["Custom_Config"].Count() == 0)
                                    {
                                        Game_List_Jobject["Steam"][j]["Config_Index"] = 0;
                                    }
                                    // Marks the entry as recommended. The second pass below uses
                                    // this flag to find entries that must be re-checked against
                                    // the connected headset.
                                    Game_List_Jobject["Steam"][j]["KAT"] = 1;
                                    is_modify_local = true;

                                    //VIVE
                                    if (((JObject)RENRITRO_List_Jobject["KAT"][i]).Property("KAT_Config_VIVE") != null)
                                    {

                                        // Both sides of this if end with the same conversion. They
                                        // differ only in whether the stored property is replaced
                                        // or newly added.
                                        if (((JObject)Game_List_Jobject["Steam"][j]).Property("KAT_Config_VIVE") != null)
                                        {
                                            // Overwrites the stored config with the recommended
                                            // one on every sync. ControlMethod is then converted
                                            // from the driver's older enum into the Standard enum
                                            // for that headset. Standard starts at Touchpad and is
                                            // only changed by the conversion call.
                                            Game_List_Jobject["Steam"][j]["KAT_Config_VIVE"] = RENRITRO_List_Jobject["KAT"][i]["KAT_Config_VIVE"];
                                            if (bool.Parse(Game_List_Jobject["Steam"][j]["KAT_Config_VIVE"]["Exist"].ToString()))
                                            {
                                                // The explicit int cast throws when ControlMethod is
                                                // missing from a config whose Exist is true. That
                                                // ends the whole sync through the outer catch, and
                                                // nothing is saved.
                                                int controlMethod_Old = (int)Game_List_Jobject["Steam"][j]["KAT_Config_VIVE"]["ControlMethod"];

                                                InSteamDriver.ControlMethod_Standard standard = InSteamDriver.ControlMethod_Standard.Touchpad;
                                                InSteamDriver.ControlMethod_Trans_ControlMethod_Standard((InSteamDriver.ControlMethod)controlMethod_Old, ref standard, Openvr_Driver.VR_Device.VIVE);
                                                // The stored ControlMethod now holds a Standard
                                                // value. The next sync first overwrites the whole
                                                // config from the recommended file and only then
                                                // converts, so one stored value is never converted
                                                // twice.
                                                Game_List_Jobject["Steam"][j]["KAT_Config_VIVE"]["ControlMethod"] = (int)standard;
                                            }
                                        }
                                        else
                                        {
                                            (Game_List_Jobject["Steam"][j] as JObject).Add(new JProperty("KAT_Config_VIVE", RENRITRO_List_Jobject["KAT"][i]["KAT_Config_VIVE"]));
                                            // A newly added recommended config goes through the
                                            // same conversion as a replaced one, so both paths
                                            // leave a Standard value in the local entry.
                                            if (bool.Parse(Game_List_Jobject["Steam"][j]["KAT_Config_VIVE"]["Exist"].ToString()))
                                            {
                                                int controlMethod_Old = (int)Game_List_Jobject["Steam"][j]["KAT_Config_VIVE"]["ControlMethod"];

                                                InSteamDriver.ControlMethod_Standard standard = InSteamDriver.ControlMethod_Standard.Touchpad;
                                                InSteamDriver.ControlMethod_Trans_ControlMethod_Standard((InSteamDriver.ControlMethod)controlMethod_Old, ref standard, Openvr_Driver.VR_Device.VIVE);
                                                Game_List_Jobject["Steam"][j]["KAT_Config_VIVE"]["ControlMethod"] = (int)standard;

                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A headset without a recommendation still gets a stub {
                                        // "Exist": false }. The check below can then read Exist
                                        // without a missing-property error.
                                        if (((JObject)Game_List_Jobject["Steam"][j]).Property("KAT_Config_VIVE") == null)
                                        {
                                            (Game_List_Jobject["Steam"][j] as JObject).Add(new JProperty("KAT_Config_VIVE", new JObject(new JProperty("Exist", false))));
                                        }
                                    }

                                    //Oculus
                                    if (((JObject)RENRITRO_List_Jobject["KAT"][i]).Property("KAT_Config_Oculus") != null)
                                    {
                                        // Oculus block: the same steps as for VIVE, with
                                        // VR_Device.Oculus passed to the conversion.
                                        if (((JObject)Game_List_Jobject["Steam"][j]).Property("KAT_Config_Oculus") != null)
                                        {
                                            Game_List_Jobject["Steam"][j]["KAT_Config_Oculus"] = RENRITRO_List_Jobject["KAT"][i]["KAT_Config_Oculus"];

                                            if (bool.Parse(Game_List_Jobject["Steam"][j]["KAT_Config_Oculus"]["Exist"].ToString()))
                                            {
                                                int controlMethod_Old = (int)Game_List_Jobject["Steam"][j]["KAT_Config_Oculus"]["ControlMethod"];

                                                InSteamDriver.ControlMethod_Standard standard = InSteamDriver.ControlMethod_Standard.Touchpad;
                                                InSteamDriver.ControlMethod_Trans_ControlMethod_Standard((InSteamDriver.ControlMethod)controlMethod_Old, ref standard, Openvr_Driver.VR_Device.Oculus);
                                                Game_List_Jobject["Steam"][j]["KAT_Config_Oculus"]["ControlMethod"] = (int)standard;
                                            }
                                        }
                                        else
                                        {
                                            (Game_List_Jobject["Steam"][j] as JObject).Add(new JProperty("KAT_Config_Oculus", RENRITRO_List_Jobject["KAT"][i]["KAT_Config_Oculus"]));

                                            if (bool.Parse(Game_List_Jobject["Steam"][j]["KAT_Config_Oculus"]["Exist"].ToString()))
                                            {
                                                int controlMethod_Old = (int)Game_List_Jobject["Steam"][j]["KAT_Config_Oculus"]["ControlMethod"];

                                                InSteamDriver.ControlMethod_Standard standard = InSteamDriver.ControlMethod_Standard.Touchpad;
                                                InSteamDriver.ControlMethod_Trans_ControlMethod_Standard((InSteamDriver.ControlMethod)controlMethod_Old, ref standard, Openvr_Driver.VR_Device.Oculus);
                                                Game_List_Jobject["Steam"][j]["KAT_Config_Oculus"]["ControlMethod"] = (int)standard;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // The stub is added only when the property is absent. An
                                        // existing config for a headset that the recommendation no
                                        // longer covers is therefore kept unchanged.
                                        if (((JObject)Game_List_Jobject["Steam"][j]).Property("KAT_Config_Oculus") == null)
                                        {
                                            (Game_List_Jobject["Steam"][j] as JObject).Add(new JProperty("KAT_Config_Oculus", new JObject(new JProperty("Exist", false))));
                                        }
                                    }
                                    //MR
                                    if (((JObject)RENRITRO_List_Jobject["KAT"][i]).Property("KAT_Config_MR") != null)
                                    {

                                        // MR block: the same steps, with VR_Device.MR passed to
                                        // the conversion.
                                        if (((JObject)Game_List_Jobject["Steam"][j]).Property("KAT_Config_MR") != null)
                                        {
                                            Game_List_Jobject["Steam"][j]["KAT_Config_MR"] = RENRITRO_List_Jobject["KAT"][i]["KAT_Config_MR"];
                                            if (bool.Parse(Game_List_Jobject["Steam"][j]["KAT_Config_MR"]["Exist"].ToString()))
                                            {
                                                int controlMethod_Old = (int)Game_List_Jobject["Steam"][j]["KAT_Config_MR"]["ControlMethod"];

                                                InSteamDriver.ControlMethod_Standard standard = InSteamDriver.ControlMethod_Standard.Touchpad;
                                                InSteamDriver.ControlMethod_Trans_ControlMethod_Standard((InSteamDriver.ControlMethod)controlMethod_Old, ref standard, Openvr_Driver.VR_Device.MR);
                                                Game_List_Jobject["Steam"][j]["KAT_Config_MR"]["ControlMethod"] = (int)standard;
                                            }
                                        }
                                        else
                                        {

                                            (Game_List_Jobject["Steam"][j] as JObject).Add(new JProperty("KAT_Config_MR", RENRITRO_List_Jobject["KAT"][i]["KAT_Config_MR"]));
                                            if (bool.Parse(Game_List_Jobject["Steam"][j]["KAT_Config_MR"]["Exist"].ToString()))
                                            {
                                                int controlMethod_Old = (int)Game_List_Jobject["Steam"][j]["KAT_Config_MR"]["ControlMethod"];

                                                InSteamDriver.ControlMethod_Standard standard = InSteamDriver.ControlMethod_Standard.Touchpad;
                                                InSteamDriver.ControlMethod_Trans_ControlMethod_Standard((InSteamDriver.ControlMethod)controlMethod_Old, ref standard, Openvr_Driver.VR_Device.MR);
                                                Game_List_Jobject["Steam"][j]["KAT_Config_MR"]["ControlMethod"] = (int)standard;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (((JObject)Game_List_Jobject["Steam"][j]).Property("KAT_Config_MR") == null)
                                        {
                                            (Game_List_Jobject["Steam"][j] as JObject).Add(new JProperty("KAT_Config_MR", new JObject(new JProperty("Exist", false))));
                                        }
                                    }


                                    //Index
                                    if (((JObject)RENRITRO_List_Jobject["KAT"][i]).Property("KAT_Config_Index") != null)
                                    {

                                        // Index block: the same steps, with VR_Device.Index passed
                                        // to the conversion.
                                        if (((JObject)Game_List_Jobject["Steam"][j]).Property("KAT_Config_Index") != null)
                                        {
                                            Game_List_Jobject["Steam"][j]["KAT_Config_Index"] = RENRITRO_List_Jobject["KAT"][i]["KAT_Config_Index"];
                                            if (bool.Parse(Game_List_Jobject["Steam"][j]["KAT_Config_Index"]["Exist"].ToString()))
                                            {
                                                int controlMethod_Old = (int)Game_List_Jobject["Steam"][j]["KAT_Config_Index"]["ControlMethod"];

                                                InSteamDriver.ControlMethod_Standard standard = InSteamDriver.ControlMethod_Standard.Touchpad;
                                                InSteamDriver.ControlMethod_Trans_ControlMethod_Standard((InSteamDriver.ControlMethod)controlMethod_Old, ref standard, Openvr_Driver.VR_Device.Index);
                                                Game_List_Jobject["Steam"][j]["KAT_Config_Index"]["ControlMethod"] = (int)standard;
                                            }
                                        }
                                        else
                                        {

                                            (Game_List_Jobject["Steam"][j] as JObject).Add(new JProperty("KAT_Config_Index", RENRITRO_List_Jobject["KAT"][i]["KAT_Config_Index"]));
                                            if (bool.Parse(Game_List_Jobject["Steam"][j]["KAT_Config_Index"]["Exist"].ToString()))
                                            {
                                                int controlMethod_Old = (int)Game_List_Jobject["Steam"][j]["KAT_Config_Index"]["ControlMethod"];

                                                InSteamDriver.ControlMethod_Standard standard = InSteamDriver.ControlMethod_Standard.Touchpad;
                                                InSteamDriver.ControlMethod_Trans_ControlMethod_Standard((InSteamDriver.ControlMethod)controlMethod_Old, ref standard, Openvr_Driver.VR_Device.Index);
                                                Game_List_Jobject["Steam"][j]["KAT_Config_Index"]["ControlMethod"] = (int)standard;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (((JObject)Game_List_Jobject["Steam"][j]).Property("KAT_Config_Index") == null)
                                        {
                                            (Game_List_Jobject["Steam"][j] as JObject).Add(new JProperty("KAT_Config_Index", new JObject(new JProperty("Exist", false))));
                                        }
                                    }

                                    //Cosmos
                                    if (((JObject)RENRITRO_List_Jobject["KAT"][i]).Property("KAT_Config_Cosmos") != null)
                                    {

                                        // Cosmos block: the same steps, with VR_Device.Cosmos
                                        // passed to the conversion.
                                        if (((JObject)Game_List_Jobject["Steam"][j]).Property("KAT_Config_Cosmos") != null)
                                        {
                                            Game_List_Jobject["Steam"][j]["KAT_Config_Cosmos"] = RENRITRO_List_Jobject["KAT"][i]["KAT_Config_Cosmos"];
                                            if (bool.Parse(Game_List_Jobject["Steam"][j]["KAT_Config_Cosmos"]["Exist"].ToString()))
                                            {
                                                int controlMethod_Old = (int)Game_List_Jobject["Steam"][j]["KAT_Config_Cosmos"]["ControlMethod"];

                                                InSteamDriver.ControlMethod_Standard standard = InSteamDriver.ControlMethod_Standard.Touchpad;
                                                InSteamDriver.ControlMethod_Trans_ControlMethod_Standard((InSteamDriver.ControlMethod)controlMethod_Old, ref standard, Openvr_Driver.VR_Device.Cosmos);
                                                Game_List_Jobject["Steam"][j]["KAT_Config_Cosmos"]["ControlMethod"] = (int)standard;
                                            }
                                        }
                                        else
                                        {

                                            (Game_List_Jobject["Steam"][j] as JObject).Add(new JProperty("KAT_Config_Cosmos", RENRITRO_List_Jobject["KAT"][i]["KAT_Config_Cosmos"]));
                                            if (bool.Parse(Game_List_Jobject["Steam"][j]["KAT_Config_Cosmos"]["Exist"].ToString()))
                                            {
                                                int controlMethod_Old = (int)Game_List_Jobject["Steam"][j]["KAT_Config_Cosmos"]["ControlMethod"];

                                                InSteamDriver.ControlMethod_Standard standard = InSteamDriver.ControlMethod_Standard.Touchpad;
                                                InSteamDriver.ControlMethod_Trans_ControlMethod_Standard((InSteamDriver.ControlMethod)controlMethod_Old, ref standard, Openvr_Driver.VR_Device.Cosmos);
                                                Game_List_Jobject["Steam"][j]["KAT_Config_Cosmos"]["ControlMethod"] = (int)standard;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (((JObject)Game_List_Jobject["Steam"][j]).Property("KAT_Config_Cosmos") == null)
                                        {
                                            (Game_List_Jobject["Steam"][j] as JObject).Add(new JProperty("KAT_Config_Cosmos", (new JObject(new JProperty("Exist", false)))));
                                        }
                                    }



                                }
                            }
                        }
                        // The game was installed but had no local entry, so a new entry is built.
                        // Each headset missing from the recommendation gets the same Exist=false
                        // stub.
                        if (!is_modify_local)
                        {
                            // Declared as object so it can hold either the fresh stub or the
                            // recommended JToken. JProperty accepts both as content inside
                            // Add_New_KAT_Steam_Game_To_Json.
                            object KAT_Config_VIVE = new JObject(new JProperty("Exist", false));
                            if (((JObject)RENRITRO_List_Jobject["KAT"][i]).Property("KAT_Config_VIVE") != null)
                            {
                                KAT_Config_VIVE = RENRITRO_List_Jobject["KAT"][i]["KAT_Config_VIVE"];
                            }
                            object KAT_Config_Oculus = new JObject(new JProperty("Exist", false));
                            if (((JObject)RENRITRO_List_Jobject["KAT"][i]).Property("KAT_Config_Oculus") != null)
                            {
                                KAT_Config_Oculus = RENRITRO_List_Jobject["KAT"][i]["KAT_Config_Oculus"];
                            }
                            object KAT_Config_MR = new JObject(new JProperty("Exist", false));
                            if (((JObject)RENRITRO_List_Jobject["KAT"][i]).Property("KAT_Config_MR") != null)
                            {
                                KAT_Config_MR = RENRITRO_List_Jobject["KAT"][i]["KAT_Config_MR"];
                            }
                            object KAT_Config_Index = new JObject(new JProperty("Exist", false));
                            if (((JObject)RENRITRO_List_Jobject["KAT"][i]).Property("KAT_Config_Index") != null)
                            {
                                KAT_Config_Index = RENRITRO_List_Jobject["KAT"][i]["KAT_Config_Index"];
                            }
                            object KAT_Config_Cosmos = new JObject(new JProperty("Exist", false));
                            if (((JObject)RENRITRO_List_Jobject["KAT"][i]).Property("KAT_Config_Cosmos") != null)
                            {
                                KAT_Config_Cosmos = RENRITRO_List_Jobject["KAT"][i]["KAT_Config_Cosmos"];
                            }

                            // The new entry takes its name from the recommended list. When the
                            // local list was never loaded, the called method builds the entry but
                            // does not append it anywhere.
                            Add_New_KAT_Steam_Game_To_Json(steam_id, RENRITRO_List_Jobject["KAT"][i]["Name"].ToString(), KAT_Config_VIVE,
                                KAT_Config_Oculus, KAT_Config_MR, KAT_Config_Index, KAT_Config_Cosmos);
                        }


                        // Set for every installed recommended game, even when the values written
                        // equal the old ones. Any such game therefore causes a save at the end of
                        // the pass.
                        is_modify = true;
                    }
                    else
                    {
                        if (Game_List_Jobject != null)
                        {
                            // This branch runs only for recommended games that SteamApi reports as
                            // not installed.
                            for (int j = 0; j < Game_List_Jobject["Steam"].Count(); j++)
                            {
                                if (Game_List_Jobject["Steam"][j]["ID"].ToString() == steam_id.ToString())
                                {
                                    // Clears the recommended flag and moves the entry from the
                                    // recommended profile (Config_Index 0) to the first custom one
                                    // (Config_Index 1).
                                    Game_List_Jobject["Steam"][j]["KAT"] = 0;
                                    Game_List_Jobject["Steam"][j]["Config_Index"] = 1;
                                    if (Game_List_Jobject["Steam"][j]["Custom_Config"].Count() == 0)
                                    {
                                        // With no custom profiles, the entry is deleted from the
                                        // Steam array instead of being kept as a plain game.
                                        Game_List_Jobject["Steam"][j].Remove();
                                    }
                                    is_modify = true;
                                }
                            }
                        }
                    }

                }




                // Holds the positions of entries to delete after the loop, because removing an
                // entry inside the index loop would shift every entry that follows it.
                List<int> integers = new List<int>();
                if (Game_List_Jobject != null)
                {
                    // This second pass covers every entry flagged KAT = 1, both entries from
                    // earlier runs and entries added during the first loop.
                    for (int j = 0; j < Game_List_Jobject["Steam"].Count(); j++)
                    {
                        // KAT is compared as text, so a stored number 1 and a string "1" both
                        // match. An entry with no KAT property throws here, which ends the pass
                        // without saving.
                        if (Game_List_Jobject["Steam"][j]["KAT"].ToString() == "1")
                        {
                            // The property name is built from the current device, e.g.
                            // "KAT_Config_" + VIVE gives "KAT_Config_VIVE". Games without a usable
                            // config for the connected headset are demoted. They fall back to
                            // custom profiles when they have some, or are queued for removal when
                            // they have none.
                            if (((JObject)Game_List_Jobject["Steam"][j]).Property("KAT_Config_" + Openvr_Driver.VR_Device_Now.ToString()) == null || !bool.Parse(Game_List_Jobject["Steam"][j]["KAT_Config_" + Openvr_Driver.VR_Device_Now.ToString()]["Exist"].ToString()))
                            {

                                // Only entries still on the recommended profile are changed. An
                                // entry already on a custom profile keeps KAT = 1 and its current
                                // selection.
                                if (Game_List_Jobject["Steam"][j]["Config_Index"].ToString() == "0")
                                {
                                    if (Game_List_Jobject["Steam"][j]["Custom_Config"].Count() > 0)
                                    {
                                        // With custom profiles available, the entry switches to
                                        // the first one, as in the uninstalled case above.
                                        Game_List_Jobject["Steam"][j]["KAT"] = 0;
                                        Game_List_Jobject["Steam"][j]["Config_Index"] = 1;
                                    }
                                    else
                                    {
                                        // There is no profile to fall back on, so the position is
                                        // queued and the entry is removed once the loop has
                                        // finished.
                                        integers.Add(j);
                                    }
                                    is_modify = true;
                                }
                            }



                        }

                    }
                }

                // Indices were collected in ascending order. Removing from the highest index down
                // keeps the remaining lower indices pointing at the same entries.
                integers.Reverse();
                foreach (int i in integers)//从大到小删除
                {
                    Game_List_Jobject["Steam"][i].Remove();
                }

                // Set even when nothing changed, so the dashboard refreshes after every sync
                // attempt.
                VR_Dashboard.Gateway_Info_Update = true;
                // When is_modify stayed false, the file on disk is left untouched.
                if (is_modify)
                {
                    Save_Game_Json();
                }
            }
            catch (Exception)
            {

            }
        }
        #endregion
        #region 保存Game_JSON
        /// <summary>
        /// Writes UTF-8 without a byte-order mark. The encode and decode round trip leaves the text
        /// unchanged. Nothing happens when the list was never loaded.
        /// </summary>
        public static void Save_Game_Json()
        {
            if (Game_List_Jobject != null)
            {
                UTF8Encoding utf8 = new UTF8Encoding(false);
                // The false argument truncates rather than appends, so the file ends up holding
                // exactly the current tree.
                StreamWriter sw = new StreamWriter(ComUtility.Local_Game_File_Path, false, utf8);
                sw.Write(utf8.GetString(utf8.GetBytes(Game_List_Jobject.ToString())));
                sw.Close();
            }
        }
        #endregion

        #region 游戏预设文件添加和导入导出
        /// <summary>
        /// New profiles get Index = current count + 1, so indices are 1-based and follow insertion.
        /// Deleting a profile elsewhere can leave gaps or duplicates, because this only counts.
        /// </summary>
        public static void Add_New_Config_Json(string Game_From_Type, int Game_Index)
        {
            // Game_From_Type names the array ("Steam" or "LocalFile") and Game_Index is a position
            // in it. Any other array name or an out-of-range index throws. The profile starts with
            // InSteamController 1, every other number 0, empty Name and Notes, and stays in memory
            // until Save_Game_Json.
            JObject new_config = new JObject(
                new JProperty("Index", Game_List_Jobject[Game_From_Type][Game_Index]["Custom_Config"].Count() + 1),
                new JProperty("Name", string.Empty),
                new JProperty("Linear_Mapping", false),
                new JProperty("InSteamController", 1),
                new JProperty("DirectionDatum", 0),
                new JProperty("ControlMethod", 0),
                new JProperty("Mapping_Speed", 0),
                new JProperty("Notes", string.Empty)
                );
            ((JArray)Game_List_Jobject[Game_From_Type][Game_Index]["Custom_Config"]).Add(new_config);
        }
        /// <summary>
        /// Writes config_data verbatim and truncates any existing file. Import_Config opens files
        /// with File.OpenText, which skips the UTF-8 byte-order mark added here, so an exported
        /// JSON object can be imported again.
        /// </summary>
        public static void Export_Config(string path, String config_data)
        {
            FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write);
            StreamWriter sw = new StreamWriter(fs, Encoding.UTF8);
            sw.Write(config_data.ToString());
            sw.Close();
            fs.Close();
        }
        public static void Import_Config(string path, string Game_From_Type, int Game_Index)
        {
            using (StreamReader file = File.OpenText(path))
            using (JsonTextReader reader = new JsonTextReader(file))
            {
                // JObject.Load needs a JSON object at the top level. A file holding an array or
                // invalid JSON throws before anything is added to the game.
                JObject configObject = JObject.Load(reader);
                // Whatever Index the imported file carried is replaced, using the same count + 1
                // rule as a new profile.
                configObject["Index"] = Game_List_Jobject[Game_From_Type][Game_Index]["Custom_Config"].Count() + 1;
                ((JArray)Game_List_Jobject[Game_From_Type][Game_Index]["Custom_Config"]).Add(configObject);

            }

        }
        #endregion

        #region 添加新游戏
        /// <summary>
        /// The KAT_Config_* properties are created as JSON null. Code that reads ["Exist"] from
        /// them must check for null first.
        /// </summary>
        public static void Add_New_Steam_Game_To_Json(int Steam_ID, string Game_Name)
        {
            // New Steam entries start uninstalled and not recommended (KAT 0), with Config_Index 1
            // and an empty Custom_Config array. Unlike Add_New_KAT_Steam_Game_To_Json, this method
            // does not check that the list is loaded, and nothing is written to disk.
            JObject new_game = new JObject(
                new JProperty("ID", Steam_ID),
                new JProperty("Name", Game_Name),
                new JProperty("Installed", 0),
                new JProperty("KAT", 0),
                new JProperty("Config_Index", 1),
                new JProperty("KAT_Config_VIVE", null),
                new JProperty("KAT_Config_Oculus", null),
                new JProperty("KAT_Config_MR", null),
                new JProperty("KAT_Config_Index", null),
                new JProperty("KAT_Config_Cosmos", null),
                new JProperty("Custom_Config", new JArray())
                );
            ((JArray)Game_List_Jobject["Steam"]).Add(new_game);
        }
        /// <summary>
        /// The config arguments are expected to be JObjects with an "Exist" flag; bool.Parse throws
        /// if it is missing. ControlMethod is converted per headset exactly as in the sync. The
        /// game is only appended when the list is loaded.
        /// </summary>
        public static void Add_New_KAT_Steam_Game_To_Json(int Steam_ID, string Game_Name, object KAT_Config_VIVE, object KAT_Config_Oculus, object KAT_Config_MR, object KAT_Config_Index, object KAT_Config_Cosmos)
        {
            // Recommended entries start with KAT 1 and Config_Index 0, which selects the
            // recommended profile. Installed is also 0 here.
            JObject new_game = new JObject(
                new JProperty("ID", Steam_ID),
                new JProperty("Name", Game_Name),
                new JProperty("Installed", 0),
                new JProperty("KAT", 1),
                new JProperty("Config_Index", 0),
                new JProperty("KAT_Config_VIVE", KAT_Config_VIVE),
                new JProperty("KAT_Config_Oculus", KAT_Config_Oculus),
                new JProperty("KAT_Config_MR", KAT_Config_MR),
                new JProperty("KAT_Config_Index", KAT_Config_Index),
                new JProperty("KAT_Config_Cosmos", KAT_Config_Cosmos),
                new JProperty("Custom_Config", new JArray())
                );

            // ToString of a JSON boolean gives "True" or "False", and bool.Parse accepts both. The
            // stub objects built by the sync carry Exist false, so they skip the conversion.
            if (bool.Parse(new_game["KAT_Config_VIVE"]["Exist"].ToString()))//转换模式
            {
                // The same cast as in the sync. A config flagged Exist that lacks ControlMethod
                // throws here, and the game is not added.
                int controlMethod_Old = (int)new_game["KAT_Config_VIVE"]["ControlMethod"];
                InSteamDriver.ControlMethod_Standard standard = InSteamDriver.ControlMethod_Standard.Touchpad;
                InSteamDriver.ControlMethod_Trans_ControlMethod_Standard((InSteamDriver.ControlMethod)controlMethod_Old, ref standard, Openvr_Driver.VR_Device.VIVE);
                new_game["KAT_Config_VIVE"]["ControlMethod"] = (int)standard;
            }
            if (bool.Parse(new_game["KAT_Config_Oculus"]["Exist"].ToString()))//转换模式
            {
                int controlMethod_Old = (int)new_game["KAT_Config_Oculus"]["ControlMethod"];
                InSteamDriver.ControlMethod_Standard standard = InSteamDriver.ControlMethod_Standard.Touchpad;
                InSteamDriver.ControlMethod_Trans_ControlMethod_Standard((InSteamDriver.ControlMethod)controlMethod_Old, ref standard, Openvr_Driver.VR_Device.Oculus);
                new_game["KAT_Config_Oculus"]["ControlMethod"] = (int)standard;
            }
            if (bool.Parse(new_game["KAT_Config_MR"]["Exist"].ToString()))//转换模式
            {
                int controlMethod_Old = (int)new_game["KAT_Config_MR"]["ControlMethod"];
                InSteamDriver.ControlMethod_Standard standard = InSteamDriver.ControlMethod_Standard.Touchpad;
                InSteamDriver.ControlMethod_Trans_ControlMethod_Standard((InSteamDriver.ControlMethod)controlMethod_Old, ref standard, Openvr_Driver.VR_Device.MR);
                new_game["KAT_Config_MR"]["ControlMethod"] = (int)standard;
            }
            if (bool.Parse(new_game["KAT_Config_Index"]["Exist"].ToString()))//转换模式
            {
                int controlMethod_Old = (int)new_game["KAT_Config_Index"]["ControlMethod"];
                InSteamDriver.ControlMethod_Standard standard = InSteamDriver.ControlMethod_Standard.Touchpad;
                InSteamDriver.ControlMethod_Trans_ControlMethod_Standard((InSteamDriver.ControlMethod)controlMethod_Old, ref standard, Openvr_Driver.VR_Device.Index);
                new_game["KAT_Config_Index"]["ControlMethod"] = (int)standard;
            }
            if (bool.Parse(new_game["KAT_Config_Cosmos"]["Exist"].ToString()))//转换模式
            {
                int controlMethod_Old = (int)new_game["KAT_Config_Cosmos"]["ControlMethod"];
                InSteamDriver.ControlMethod_Standard standard = InSteamDriver.ControlMethod_Standard.Touchpad;
                InSteamDriver.ControlMethod_Trans_ControlMethod_Standard((InSteamDriver.ControlMethod)controlMethod_Old, ref standard, Openvr_Driver.VR_Device.Cosmos);
                new_game["KAT_Config_Cosmos"]["ControlMethod"] = (int)standard;
            }


            if (Game_List_Jobject != null)
            {
                ((JArray)Game_List_Jobject["Steam"]).Add(new_game);
            }
        }

        /// <summary>
        /// For local files, ID holds the full path. Two entries for the same executable path
        /// therefore share an ID.
        /// </summary>
        public static void Add_New_LocalFile_Game_To_Json(string Full_Path, string SafeName, string Game_Name)
        {
            // Unlike AddNewLocalFileGameToJson, this method uses the path itself as the ID. Exe
            // holds the SafeName passed in.
            JObject new_game = new JObject(
                new JProperty("ID", Full_Path),
                new JProperty("Name", Game_Name),
                new JProperty("Exe", SafeName),
                new JProperty("Installed", 0),
                new JProperty("KAT", 0),
                new JProperty("Config_Index", 1),
                new JProperty("KAT_Config_VIVE", null),
                new JProperty("KAT_Config_Oculus", null),
                new JProperty("KAT_Config_MR", null),
                new JProperty("KAT_Config_Index", null),
                new JProperty("KAT_Config_Cosmos", null),
                new JProperty("Custom_Config", new JArray())
                );
            ((JArray)Game_List_Jobject["LocalFile"]).Add(new_game);
        }
        #endregion

        #region 保存数据到文件
        /// <summary>
        /// Data for one finished session, turned into a JSON record file by the matching
        /// Record_Save overload. Turbo_Data is written under "Config" and controller_Option under
        /// "Controller_Options".
        /// </summary>
        public struct Turbo_Game_Record
        {
            public string SN;
            public string game_id;
            public string game_name;
            public string Time_Zone;
            public DateTime Start_Time;
            public DateTime End_Time;
            public string HMD;
            public string Controller;
            public InSteamDriver.Turbo_Data Turbo_Data;
            public int Action_Walk;
            public int Action_Lateral;
            public int Action_Cruise;
            public int Action_Back;
            public string Version_inSteam;
            public string Version_Gateway;
            public Controller_Option controller_Option;

        }
        /// <summary>
        /// Plain integer settings, copied one-to-one into the record's "Controller_Options" object.
        /// </summary>
        public struct Controller_Option
        {
            public int Forward_sensitivity;
            public int Lateral_Mode;
            public int Lateral_sensitivity;
            public int Back_Mode;
            public int Back_sensitivity;
            public int Cruise_Mode;
            public int Cruise_sensitivity;
        }
        /// <summary>
        /// Turbo_Record_Saving stays true for the duration of the write, so other code can see a
        /// record file being written.
        /// </summary>
        public static void Record_Save(Turbo_Game_Record turbo_Game_Record)
        {
            Turbo_Record_Saving = true;
            // Each file holds one root property that names the record kind, with a one-element
            // array under it. Times use "yyyy-MM-dd HH:mm:ss" with no offset, so Time_Zone is the
            // only zone information saved, and the KAT flag is written as 1 or 0.
            JObject sessionrecord = new JObject(
                new JProperty("Record_Turbo",
                new JArray(new JObject(
                    new JProperty("SN", turbo_Game_Record.SN),
                    new JProperty("game_id", turbo_Game_Record.game_id),
                    new JProperty("game_name", turbo_Game_Record.game_name),
                    new JProperty("Time_Zone", turbo_Game_Record.Time_Zone),
                    new JProperty("Start_Time", turbo_Game_Record.Start_Time.ToString("yyyy-MM-dd HH:mm:ss")),
                    new JProperty("End_Time", turbo_Game_Record.End_Time.ToString("yyyy-MM-dd HH:mm:ss")),
                    new JProperty("HMD", turbo_Game_Record.HMD),
                    new JProperty("Controller", turbo_Game_Record.Controller),
                    new JProperty("Config", new JObject(
                    new JProperty("KAT", turbo_Game_Record.Turbo_Data.KAT == true ? 1 : 0),
                    new JProperty("Driver_Mode", turbo_Game_Record.Turbo_Data.driver_mode),
                    new JProperty("Linear_Mapping", turbo_Game_Record.Turbo_Data.Linear_Mapping),
                    new JProperty("InSteamController", (int)turbo_Game_Record.Turbo_Data.Mapping_Controller),
                    new JProperty("DirectionDatum", (int)turbo_Game_Record.Turbo_Data.Direction_Datum),
                    new JProperty("ControlMethod", (int)turbo_Game_Record.Turbo_Data.Control_Method),
                    new JProperty("Mapping_Speed", turbo_Game_Record.Turbo_Data.Mapping_Speed),
                    new JProperty("Notes", turbo_Game_Record.Turbo_Data.Notes))),
                     new JProperty("Controller_Options", new JObject(
                     new JProperty("Forward_sensitivity", turbo_Game_Record.controller_Option.Forward_sensitivity),
                     new JProperty("Lateral_Mode", turbo_Game_Record.controller_Option.Lateral_Mode),
                     new JProperty("Lateral_sensitivity", turbo_Game_Record.controller_Option.Lateral_sensitivity),
                     new JProperty("Back_Mode", turbo_Game_Record.controller_Option.Back_Mode),
                     new JProperty("Back_sensitivity", turbo_Game_Record.controller_Option.Back_sensitivity),
                     new JProperty("Cruise_Mode", turbo_Game_Record.controller_Option.Cruise_Mode),
                     new JProperty("Cruise_sensitivity", turbo_Game_Record.controller_Option.Cruise_sensitivity))),
                    new JProperty("Action_Time", new JObject(
                     new JProperty("Walk", turbo_Game_Record.Action_Walk),
                     new JProperty("Lateral", turbo_Game_Record.Action_Lateral),
                     new JProperty("Cruise", turbo_Game_Record.Action_Cruise),
                     new JProperty("Back", turbo_Game_Record.Action_Back))),
                    new JProperty("inSteamVersion", turbo_Game_Record.Version_inSteam),
                    new JProperty("GatewayVersion", turbo_Game_Record.Version_Gateway)))
                ));
            // The file name is the MD5 of the current time to the second plus a tag, with a
            // ".temp" extension. Two saves within the same second produce the same name. The loop
            // then adds a random suffix from 0 to 999 until the name is free.
            string fileName = ComUtility.MD5Encrypt(DateTime.Now.ToString("yyyyMMddHHmmss") + "_turbo_record").TrimEnd() + ".temp";
            // The record folder is created on first use. CreateDirectory also creates any missing
            // parent folders.
            if (!Directory.Exists(ComUtility.Record_Path))
            {
                Directory.CreateDirectory(ComUtility.Record_Path);
            }
            while (File.Exists(ComUtility.Record_Path + "\\" + fileName))
            {
                // A new Random is created on every pass. Instances made in quick succession can
                // share a seed and repeat the suffix, which only costs another loop iteration.
                fileName = ComUtility.MD5Encrypt(DateTime.Now.ToString("yyyyMMddHHmmss") + "_turbo_record").TrimEnd() + "_" + new Random().Next(1000).ToString() + ".temp";
            }
            // The name was checked as free just above, so Create normally makes a new file here.
            FileStream fs = new FileStream(ComUtility.Record_Path + "\\" + fileName, FileMode.Create, FileAccess.Write);
            StreamWriter sw = new StreamWriter(fs, Encoding.UTF8);
            // Written with a UTF-8 byte-order mark, like the list files.
            sw.Write(sessionrecord.ToString());
            sw.Close();
            fs.Close();
            Turbo_Record_Saving = false;
        }

        /// <summary>
        /// Mirrors Turbo_Game_Record, with Global_Data in place of Turbo_Data. The overload that
        /// takes it writes no file.
        /// </summary>
        public struct Global_Game_Record
        {
            public string SN;
            public string Time_Zone;
            public DateTime Start_Time;
            public DateTime End_Time;
            public string HMD;
            public string Controller;
            public InSteamDriver.Global_Data Global_Data;
            public int Action_Walk;
            public int Action_Lateral;
            public int Action_Cruise;
            public int Action_Back;
            public string Version_inSteam;
            public string Version_Gateway;
            public Controller_Option controller_Option;
        }
        /// <summary>
        /// Global records are accepted but nothing is written, and Global_Record_Saving is never
        /// set here.
        /// </summary>
        public static void Record_Save(Global_Game_Record global_Game_Record)
        {
            try
            {
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Record for the mocap overload of Record_Save. Its four int fields are written as JSON
        /// properties of the same names.
        /// </summary>
        public struct Mocap_Game_Record
        {
            public string SN;
            public string Time_Zone;
            public DateTime Start_Time;
            public DateTime End_Time;
            public string HMD;
            public string Controller;
            public int A;
            public int B;
            public int C;
            public int D;
            public string Version_inSteam;
            public string Version_Gateway;
        }
        /// <summary>
        /// The same steps as the turbo overload, with the "Record_Mocap" root, no nested objects
        /// and Mocap_Record_Saving as the flag.
        /// </summary>
        public static void Record_Save(Mocap_Game_Record mocap_Game_Record)
        {
            Mocap_Record_Saving = true;
            JObject sessionrecord = new JObject(
                new JProperty("Record_Mocap",
                new JArray(new JObject(
                    new JProperty("SN", mocap_Game_Record.SN),
                    new JProperty("Time_Zone", mocap_Game_Record.Time_Zone),
                    new JProperty("Start_Time", mocap_Game_Record.Start_Time.ToString("yyyy-MM-dd HH:mm:ss")),
                    new JProperty("End_Time", mocap_Game_Record.End_Time.ToString("yyyy-MM-dd HH:mm:ss")),
                    new JProperty("HMD", mocap_Game_Record.HMD),
                    new JProperty("Controller", mocap_Game_Record.Controller),
                    new JProperty("A", mocap_Game_Record.A),
                    new JProperty("B", mocap_Game_Record.B),
                    new JProperty("C", mocap_Game_Record.C),
                    new JProperty("D", mocap_Game_Record.D),
                    new JProperty("inSteamVersion", mocap_Game_Record.Version_inSteam),
                    new JProperty("GatewayVersion", mocap_Game_Record.Version_Gateway)))
                ));
            // The "_mocap_record" tag feeds a different string into the hash than a turbo record
            // made in the same second, so the two kinds normally get different names.
            string fileName = ComUtility.MD5Encrypt(DateTime.Now.ToString("yyyyMMddHHmmss") + "_mocap_record").TrimEnd() + ".temp";
            if (!Directory.Exists(ComUtility.Record_Path))
            {
                Directory.CreateDirectory(ComUtility.Record_Path);
            }
            while (File.Exists(ComUtility.Record_Path + "\\" + fileName))
            {
                fileName = ComUtility.MD5Encrypt(DateTime.Now.ToString("yyyyMMddHHmmss") + "_mocap_record").TrimEnd() + "_" + new Random().Next(1000).ToString() + ".temp";
            }
            FileStream fs = new FileStream(ComUtility.Record_Path + "\\" + fileName, FileMode.Create, FileAccess.Write);
            StreamWriter sw = new StreamWriter(fs, Encoding.UTF8);
            sw.Write(sessionrecord.ToString());
            sw.Close();
            fs.Close();
            Mocap_Record_Saving = false;
        }
        /// <summary>
        /// Up, Down, Left and Right are kept as strings and written into the record unchanged.
        /// </summary>
        public struct KeyBoard_Game_Record
        {
            public string SN;
            public string Time_Zone;
            public DateTime Start_Time;
            public DateTime End_Time;
            public string HMD;
            public string Controller;
            public string Up;
            public string Down;
            public string Left;
            public string Right;
            public string Version_inSteam;
            public string Version_Gateway;
        }
        /// <summary>
        /// The same naming and write steps, under the "Record_Keyboard" root with
        /// KeyBoard_Record_Saving as the flag.
        /// </summary>
        public static void Record_Save(KeyBoard_Game_Record keyBoard_Game_Record)
        {
            KeyBoard_Record_Saving = true;
            JObject sessionrecord = new JObject(
                new JProperty("Record_Keyboard",
                new JArray(new JObject(
                    new JProperty("SN", keyBoard_Game_Record.SN),
                    new JProperty("Time_Zone", keyBoard_Game_Record.Time_Zone),
                    new JProperty("Start_Time", keyBoard_Game_Record.Start_Time.ToString("yyyy-MM-dd HH:mm:ss")),
                    new JProperty("End_Time", keyBoard_Game_Record.End_Time.ToString("yyyy-MM-dd HH:mm:ss")),
                    new JProperty("HMD", keyBoard_Game_Record.HMD),
                    new JProperty("Controller", keyBoard_Game_Record.Controller),
                    new JProperty("Up", keyBoard_Game_Record.Up),
                    new JProperty("Down", keyBoard_Game_Record.Down),
                    new JProperty("Left", keyBoard_Game_Record.Left),
                    new JProperty("Right", keyBoard_Game_Record.Right),
                    new JProperty("inSteamVersion", keyBoard_Game_Record.Version_inSteam),
                    new JProperty("GatewayVersion", keyBoard_Game_Record.Version_Gateway)))
                ));
            // The same name pattern with the "_keyboard_record" tag. A clash within one second
            // again falls back to a random suffix in the loop below.
            string fileName = ComUtility.MD5Encrypt(DateTime.Now.ToString("yyyyMMddHHmmss") + "_keyboard_record").TrimEnd() + ".temp";
            if (!Directory.Exists(ComUtility.Record_Path))
            {
                Directory.CreateDirectory(ComUtility.Record_Path);
            }
            while (File.Exists(ComUtility.Record_Path + "\\" + fileName))
            {
                fileName = ComUtility.MD5Encrypt(DateTime.Now.ToString("yyyyMMddHHmmss") + "_keyboard_record").TrimEnd() + "_" + new Random().Next(1000).ToString() + ".temp";
            }
            FileStream fs = new FileStream(ComUtility.Record_Path + "\\" + fileName, FileMode.Create, FileAccess.Write);
            StreamWriter sw = new StreamWriter(fs, Encoding.UTF8);
            sw.Write(sessionrecord.ToString());
            sw.Close();
            fs.Close();
            KeyBoard_Record_Saving = false;
        }
        /// <summary>
        /// The smallest record: session times, headset and controller, one Type string and the two
        /// version strings.
        /// </summary>
        public struct Xinput_Game_Record
        {
            public string SN;
            public string Time_Zone;
            public DateTime Start_Time;
            public DateTime End_Time;
            public string HMD;
            public string Controller;
            public string Type;
            public string Version_inSteam;
            public string Version_Gateway;
        }
        /// <summary>
        /// The same steps again, under the "Record_Xinput" root with the "_xinput_record" tag.
        /// </summary>
        public static void Record_Save(Xinput_Game_Record xinput_Game_Record)
        {
            Xinput_Record_Saving = true;
            JObject sessionrecord = new JObject(
                new JProperty("Record_Xinput",
                new JArray(new JObject(
                    new JProperty("SN", xinput_Game_Record.SN),
                    new JProperty("Time_Zone", xinput_Game_Record.Time_Zone),
                    new JProperty("Start_Time", xinput_Game_Record.Start_Time.ToString("yyyy-MM-dd HH:mm:ss")),
                    new JProperty("End_Time", xinput_Game_Record.End_Time.ToString("yyyy-MM-dd HH:mm:ss")),
                    new JProperty("HMD", xinput_Game_Record.HMD),
                    new JProperty("Controller", xinput_Game_Record.Controller),
                    new JProperty("Type", xinput_Game_Record.Type),
                    new JProperty("inSteamVersion", xinput_Game_Record.Version_inSteam),
                    new JProperty("GatewayVersion", xinput_Game_Record.Version_Gateway)))
                ));
            string fileName = ComUtility.MD5Encrypt(DateTime.Now.ToString("yyyyMMddHHmmss") + "_xinput_record").TrimEnd() + ".temp";
            if (!Directory.Exists(ComUtility.Record_Path))
            {
                Directory.CreateDirectory(ComUtility.Record_Path);
            }
            while (File.Exists(ComUtility.Record_Path + "\\" + fileName))
            {
                fileName = ComUtility.MD5Encrypt(DateTime.Now.ToString("yyyyMMddHHmmss") + "_xinput_record").TrimEnd() + "_" + new Random().Next(1000).ToString() + ".temp";
            }
            FileStream fs = new FileStream(ComUtility.Record_Path + "\\" + fileName, FileMode.Create, FileAccess.Write);
            StreamWriter sw = new StreamWriter(fs, Encoding.UTF8);
            sw.Write(sessionrecord.ToString());
            sw.Close();
            fs.Close();
            Xinput_Record_Saving = false;
        }
        #endregion

        #region 游戏备份和恢复         
        /// <summary>
        /// The copy overwrites the destination. Any failure, such as a missing source or a locked
        /// file, is swallowed, and the caller gets no signal.
        /// </summary>
        public static void Game_Info_Backup(string orign_config, string backup_config)
        {
            try
            {
                File.Copy(orign_config, backup_config, true);
            }
            catch
            {

            }
        }

        /// <summary>
        /// The parameters are in the reverse order from Game_Info_Backup: the backup is the source
        /// and the original is overwritten. A failed copy is swallowed without any signal.
        /// </summary>
        public static void Game_Info_Restore(string backup_config, string orign_config)
        {
            try
            {
                File.Copy(backup_config, orign_config, true);
            }
            catch
            {

            }
        }

        /// <summary>
        /// File.Delete does not throw for a missing file, but it does throw for a missing directory
        /// or a locked file.
        /// </summary>
        public static void Clear_All_Game_Info()
        {
            // Deletes only these three files. The Xinput list, the profile folders and the
            // in-memory Game_List_Jobject remain, so a later Save_Game_Json writes the old list
            // back to disk.
            File.Delete(ComUtility.Local_Game_File_Path);
            File.Delete(ComUtility.Steam_Info_File_Path);
            File.Delete(ComUtility.RENRITRO_Game_File_Path);
        }

        #endregion

        #region 添加新游戏

        /// <summary>
        /// Adds only to the in-memory model. Persisting it is left to the caller.
        /// </summary>
        public static void AddSteamGameToJson(int Steam_ID, string Game_Name)
        {
            // Fills the model counterpart of a new Steam entry: not installed, RENRITRO 0,
            // Config_Index 1. No existing ID is checked, so adding the same game twice leaves two
            // entries.
            SteamGameModel steamGameModel = new SteamGameModel();
            steamGameModel.ID = Steam_ID;
            steamGameModel.Name = Game_Name;
            steamGameModel.Installed = 0;
            steamGameModel.RENRITRO = 0;
            steamGameModel.Config_Index = 1;
            if (System_Info.GameList.SteamGame == null)
            {
                System_Info.GameList.SteamGame = new List<SteamGameModel>();
            }

            System_Info.GameList.SteamGame.Add(steamGameModel);
        }

        /// <summary>
        /// The id is passed in separately from Full_Path. Add_New_LocalFile_Game_To_Json, by
        /// contrast, uses the path itself as the ID.
        /// </summary>
        public static void AddNewLocalFileGameToJson(string Full_Path, string SafeName, string Game_Name, string id)
        {

            CustomGameModel localFile = new CustomGameModel();
            localFile.ID = id;
            localFile.Path = Full_Path;
            localFile.Name = Game_Name;
            localFile.Exe = SafeName;
            localFile.Installed = 0;
            localFile.RENRITRO = 0;
            localFile.Config_Index = 1;
            if (System_Info.GameList.CustomGame == null)
            {
                System_Info.GameList.CustomGame = new List<CustomGameModel>();
            }
            // Appended to the in-memory list only, with no duplicate check.
            System_Info.GameList.CustomGame.Add(localFile);
        }
        #endregion

        #region 读取游戏档案配置文件
        /// <summary>
        /// Lists the profile JSON files for a game in Profile\&lt;sanitized name&gt;, creating the
        /// folders if needed. Default is always returned at index 0. When Default.json does not
        /// exist yet, it is added and a default profile is generated, but for the "Default" entry
        /// rather than this game.
        /// </summary>
        public List<GameConfigurationModel> SearchGameConfigurationFile(string Current_Select_Game)
        {
            List<GameConfigurationModel> fileList = new List<GameConfigurationModel>();

            // Takes the name part of "Type_ID_Name". A string with fewer than two underscores
            // throws IndexOutOfRangeException here.
            string gameName = Current_Select_Game.Split('_')[2];
            // This local hides the static gameConfigPath field and is rebuilt from the app-data
            // folder on every call.
            string gameConfigPath = ComUtility.Appdata_Local_Diretory + "\\Profile";
            if (!Directory.Exists(gameConfigPath))
            {
                Directory.CreateDirectory(gameConfigPath);
            }
            // The folder is the sanitized name, so "Steam_1_My Game!" lists the files in
            // Profile\MyGame.
            gameConfigPath = gameConfigPath + "\\" + SanitizedFolderName(gameName);

            if (!Directory.Exists(gameConfigPath))
            {
                Directory.CreateDirectory(gameConfigPath);
            }
            if (Directory.Exists(gameConfigPath))
            {
                // AllDirectories also picks up JSON files in subfolders. Files with the same base
                // name in different subfolders appear twice.
                string[] paths = Directory.GetFiles(gameConfigPath, "*.json", SearchOption.AllDirectories);
                foreach (string file in paths)
                {
                    // FileName drops the folder and the .json extension, so
                    // Profile\MyGame\Default.json is listed as "Default".
                    fileList.Add(new GameConfigurationModel { File = file, FileName = Path.GetFileNameWithoutExtension(file) });
                    Console.WriteLine(file);
                }
            }

            // The same local is reused for the expected Default.json path inside this game's
            // folder.
            gameConfigPath = gameConfigPath + "\\" + defaultStr + ".json";
            GameConfigurationModel defaultFile = new GameConfigurationModel { File = gameConfigPath, FileName = defaultStr };


            // The lookup is by FileName, so only a top-level or nested file named exactly
            // "Default" counts.
            if (fileList.Find(a => a.FileName == defaultStr) == null)
            {
                fileList.Add(defaultFile);
                // With type "Default" and name "DEFAULT", GameConfigDefalutInit writes
                // Profile\DEFAULT\Default.json, not the path held by defaultFile.
                GameConfigDefalutInit("Default_-1_DEFAULT");
            }
            else
            {
                // When several files are named Default, the first one found by the search is used.
                defaultFile = fileList.Find(a => a.FileName == defaultStr);
            }
            // A newly added default sits last, so this moves it to the front. A found default is
            // moved only when it is not already first.
            if (fileList.IndexOf(defaultFile) > 0)
            {
                fileList.Remove(defaultFile);
                fileList.Insert(0, defaultFile);
            }
            return fileList;
        }
        #endregion

        #region 历史数据
        /// <summary>
        /// Returns a step count for the selected game. The game is given as "Type_ID_Name", or
        /// null/empty for none. Session gives the steps of the most recent run, Game gives the sum
        /// over all runs, and Global gives the user's total. The string is split on '_', so it
        /// needs at least two underscores. A name containing '_' is cut at the first one.
        /// </summary>
        public static int StatisticsCalculateText(StatisticsType statisticsType, string Current_Select_Game)
        {
            int return_stepCount = 0;
            string gameId = "-1";
            // Both values stay "-1" when no game is given. "Default_-1_DEFAULT" also yields gameId
            // "-1", so the Default entry takes the same no-game path as an empty selection.
            string gameName = "-1";
            if (Current_Select_Game?.Length > 0)
            {
                gameId = Current_Select_Game.Split('_')[1];
                gameName = Current_Select_Game.Split('_')[2];
            }

            if (statisticsType == StatisticsType.Session)
            {
                DateTime maxTime = DateTime.Now;
                // Starts ten years back so that any newer record beats it when no local session
                // matched. Example: no local session, an uploaded run of 150 steps at 11:00 and a
                // pending run of 80 at 10:30. The uploaded run sets 150 and 11:00, and the older
                // pending run does not replace it.
                DateTime minTime = DateTime.Now.AddYears(-10);
                if (gameId != "-1")
                {
                    // Local records are matched by game_id for Steam games. The block below
                    // replaces this with a match by game_name for LocalFile games, because those
                    // IDs are paths or generated values.
                    var session_records_List = statisticsModel?.sessionRecords?.Count() > 0 ? statisticsModel?.sessionRecords.FindAll(
                            delegate (StatisticsModel.SessionRecords s)
                            {
                                return s.game_id == gameId;
                            }) : null;
                    if (Current_Select_Game.Split('_')[0] == "LocalFile")
                    {
                        session_records_List = statisticsModel?.sessionRecords?.Count() > 0 ? statisticsModel?.sessionRecords.FindAll(
                            delegate (StatisticsModel.SessionRecords s)
                            {
                                return s.game_name == gameName;
                            }) : null;
                    }
                    // FindAll returns an empty list, not null, when nothing matches. Null here
                    // means the local session list was empty or missing.
                    if (session_records_List != null)
                    {
                        // Newest first, so index 0 is the most recent local session.
                        var sorRecordListyType = session_records_List.OrderByDescending(s => s.game_start_time).ToList();
                        if (sorRecordListyType?.Count() > 0)
                        {
                            // Takes the newest local session as a starting point. minTime records
                            // its start so that the later sources only replace it when their
                            // newest record started later.
                            return_stepCount = sorRecordListyType[0].step_count;
                            minTime = Convert.ToDateTime(sorRecordListyType[0].game_start_time);
                        }

                    }
                    // Uploaded records are narrowed to the signed-in user, while the local session
                    // records above are not.
                    var uploaded_game_record_list = WalkManager.UploadedGameRecordList?.Count() > 0 ? WalkManager.UploadedGameRecordList.FindAll(
                             delegate (GameRecordModel s)
                             {
                                 return (s.userId == User.UserManager.userInfo.userId) && (s.gameId == gameId);
                             }) : null;

                    if (Current_Select_Game.Split('_')[0] == "LocalFile")
                    {
                        uploaded_game_record_list = WalkManager.UploadedGameRecordList?.Count() > 0 ? WalkManager.UploadedGameRecordList.FindAll(
                            delegate (GameRecordModel s)
                            {
                                return (s.userId == User.UserManager.userInfo.userId) && (s.gameName == gameName);
                            }) : null;
                    }
                    if (uploaded_game_record_list != null)
                    {
                        // Each source is sorted on its own, and only its newest record is compared
                        // with the best start time found so far.
                        var sorRecordListyType = uploaded_game_record_list.OrderByDescending(s => s.gameStartTime).ToList();
                        if (sorRecordListyType?.Count() > 0)
                        {
                            // An uploaded or pending record wins only when it is strictly newer.
                            // When start times are equal, the earlier source keeps its value.
                            if (minTime < Convert.ToDateTime(sorRecordListyType[0].gameStartTime))
                            {
                                return_stepCount = sorRecordListyType[0].stepCount;
                                minTime = Convert.ToDateTime(sorRecordListyType[0].gameStartTime);
                            }
                        }
                    }

                    // Pending records are compared last against the newest start time seen so far,
                    // so on a tie the uploaded or local value stays.
                    var game_record_list = WalkManager.GameRecordList?.Count() > 0 ? WalkManager.GameRecordList.FindAll(
                         delegate (GameRecordModel s)
                         {
                             return (s.userId == User.UserManager.userInfo.userId) && (s.gameId == gameId);
                         }) : null;

                    if (Current_Select_Game.Split('_')[0] == "LocalFile")
                    {
                        game_record_list = WalkManager.GameRecordList?.Count() > 0 ? WalkManager.GameRecordList.FindAll(
                        delegate (GameRecordModel s)
                        {
                            return (s.userId == User.UserManager.userInfo.userId) && (s.gameName == gameName);
                        }) : null;
                    }
                    if (game_record_list != null)
                    {
                        var sorRecordListyType = game_record_list.OrderByDescending(s => s.gameStartTime).ToList();
                        if (sorRecordListyType?.Count() > 0)
                        {
                            if (minTime < Convert.ToDateTime(sorRecordListyType[0].gameStartTime))
                            {
                                return_stepCount = sorRecordListyType[0].stepCount;
                                minTime = Convert.ToDateTime(sorRecordListyType[0].gameStartTime);
                            }
                        }
                    }

                }
                else
                {

                    // With no game selected, only sessions of games that appear in neither the
                    // custom nor the Steam list count. The first such record in newest-first order
                    // is used.
                    var session_records_List = statisticsModel?.sessionRecords?.Count() > 0 ? statisticsModel?.sessionRecords.OrderByDescending(s => s.game_start_time).ToList() : null;
                    if (session_records_List != null)
                    {
                        for (int i = 0; i < session_records_List.Count(); i++)
                        {
                            // A record counts as unlisted only when its name matches no custom
                            // game and its ID matches no Steam game. Both lookups give null when
                            // the list itself is null, so a missing list treats every record as
                            // unlisted.
                            if (System_Info.GameList.CustomGame?.Find(a => a.Name == session_records_List[i].game_name) == null)
                            {
                                if (System_Info.GameList.SteamGame?.Find(a => a.ID.ToString() == session_records_List[i].game_id) == null)
                                {
                                    return_stepCount = session_records_List[i].step_count;
                                    minTime = Convert.ToDateTime(session_records_List[i].game_start_time);
                                    break;
                                }
                            }
                        }
                    }

                    var uploaded_game_record_list = WalkManager.UploadedGameRecordList?.Count() > 0 ? WalkManager.UploadedGameRecordList.FindAll(
                             delegate (GameRecordModel s)
                             {
                                 // Unlike the session records, uploaded records are narrowed to
                                 // the signed-in user before sorting.
                                 return (s.userId == User.UserManager.userInfo.userId);
                             }).OrderByDescending(s => s.gameStartTime).ToList() : null;
                    if (uploaded_game_record_list?.Count() > 0)
                    {
                        for (int i = 0; i < uploaded_game_record_list.Count(); i++)
                        {
                            if (System_Info.GameList.CustomGame?.Find(a => a.Name == uploaded_game_record_list[i].gameName) == null)
                            {
                                if (System_Info.GameList.SteamGame?.Find(a => a.ID.ToString() == uploaded_game_record_list[i].gameId) == null)
                                {
                                    // Here the break happens only inside the newer-than check. An
                                    // older unlisted record does not stop the scan, but the newest
                                    // unlisted record that beats minTime does.
                                    if (minTime < Convert.ToDateTime(uploaded_game_record_list[i].gameStartTime))
                                    {
                                        return_stepCount = uploaded_game_record_list[i].stepCount;
                                        minTime = Convert.ToDateTime(uploaded_game_record_list[i].gameStartTime);
                                        break;
                                    }


                                }
                            }
                        }

                    }

                    // The same scan over pending records. A newer unlisted pending run replaces
                    // whatever the two earlier sources chose.
                    var game_record_list = WalkManager.GameRecordList?.Count() > 0 ? WalkManager.GameRecordList.FindAll(
                         delegate (GameRecordModel s)
                         {
                             return (s.userId == User.UserManager.userInfo.userId);
                         }).OrderByDescending(s => s.gameStartTime).ToList() : null;
                    if (game_record_list?.Count() > 0)
                    {
                        for (int i = 0; i < game_record_list.Count(); i++)
                        {
                            if (System_Info.GameList.CustomGame?.Find(a => a.Name == game_record_list[i].gameName) == null)
                            {
                                if (System_Info.GameList.SteamGame?.Find(a => a.ID.ToString() == game_record_list[i].gameId) == null)
                                {
                                    if (minTime < Convert.ToDateTime(game_record_list[i].gameStartTime))
                                    {
                                        return_stepCount = game_record_list[i].stepCount;
                                        minTime = Convert.ToDateTime(game_record_list[i].gameStartTime);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

            }
            else if (statisticsType == StatisticsType.Game)
            {
                DateTime maxTime = DateTime.Now;
                DateTime minTime = DateTime.Now.AddYears(-10);
                if (gameId != "-1")
                {

                    // Despite the variable name, this reads statisticsModel.gameRecords, and their
                    // total_steps values are added in full.
                    var session_records_List = statisticsModel?.gameRecords?.Count() > 0 ? statisticsModel?.gameRecords.FindAll(
                             delegate (StatisticsModel.GameRecords s)
                             {
                                 return s.game_id == gameId;
                             }) : null;
                    // LocalFile selections switch to matching on the name part, as in the Session
                    // branch.
                    if (Current_Select_Game.Split('_')[0] == "LocalFile")
                    {
                        session_records_List = statisticsModel?.gameRecords?.Count() > 0 ? statisticsModel?.gameRecords.FindAll(
                              delegate (StatisticsModel.GameRecords s)
                              {
                                  return s.game_name == gameName;
                              }) : null;
                    }
                    if (session_records_List != null)
                    {
                        // Example for a Steam game: local game totals of 500, uploaded runs of
                        // 300, and pending runs of 40 and 60 in stored order. The result is 500 +
                        // 300 + 60 = 860, because the first pending record is dropped below.
                        return_stepCount += session_records_List.Sum(s => s.total_steps);
                    }

                    var uploaded_game_record_list = WalkManager.UploadedGameRecordList?.Count() > 0 ? WalkManager.UploadedGameRecordList.FindAll(
                             delegate (GameRecordModel s)
                             {
                                 return (s.userId == User.UserManager.userInfo.userId) && (s.gameId == gameId);
                             }) : null;

                    if (Current_Select_Game.Split('_')[0] == "LocalFile")
                    {
                        uploaded_game_record_list = WalkManager.UploadedGameRecordList?.Count() > 0 ? WalkManager.UploadedGameRecordList.FindAll(
                             delegate (GameRecordModel s)
                             {
                                 return (s.userId == User.UserManager.userInfo.userId) && (s.gameName == gameName);
                             }) : null;
                    }
                    if (uploaded_game_record_list != null)
                    {
                        // Every uploaded record of the game counts, with no time window.
                        return_stepCount += uploaded_game_record_list.Sum(s => s.stepCount);
                    }

                    var game_record_list = WalkManager.GameRecordList?.Count() > 0 ? WalkManager.GameRecordList.FindAll(
                         delegate (GameRecordModel s)
                         {
                             return (s.userId == User.UserManager.userInfo.userId) && (s.gameId == gameId);
                         }) : null;
                    // Pending records for a LocalFile selection are matched by name, as the two
                    // lists above are.
                    if (Current_Select_Game.Split('_')[0] == "LocalFile")
                    {
                        game_record_list = WalkManager.GameRecordList?.Count() > 0 ? WalkManager.GameRecordList.FindAll(
                        delegate (GameRecordModel s)
                        {
                            return (s.userId == User.UserManager.userInfo.userId) && (s.gameName == gameName);
                        }) : null;
                    }
                    if (game_record_list != null)
                    {
                        JsonSerializerSettings jsonSerializerSettings = new JsonSerializerSettings
                        {
                            NullValueHandling = NullValueHandling.Ignore
                        };
                        // Works on a deep copy so that RemoveAt does not alter the shared
                        // WalkManager list. The element dropped is the first one in the list's
                        // stored order; this list is not sorted here.
                        List<GameRecordModel> gameRecordModel = JsonConvert.DeserializeObject<List<GameRecordModel>>(JsonConvert.SerializeObject(game_record_list, Newtonsoft.Json.Formatting.Indented, jsonSerializerSettings));
                        if (gameRecordModel != null && gameRecordModel.Count() >= 1)
                        {
                            gameRecordModel.RemoveAt(0);
                            return_stepCount += gameRecordModel.Sum(s => s.stepCount);
                        }
                        else
                        {
                            return_stepCount += game_record_list.Sum(s => s.stepCount);
                        }
                    }
                }
                else
                {
                    // The "no game selected" game total is the Global total minus every record
                    // that belongs to a known Steam or local game. What remains is steps from
                    // games not in either list.
                    return_stepCount = StatisticsCalculateText(IxviLio.Games.StatisticsType.Global, Current_Select_Game);
                    // Only records of known games are subtracted, meaning a name found among
                    // custom games or an ID found among Steam games.
                    if (statisticsModel?.gameRecords?.Count() > 0)
                    {
                        var sorRecordListyType_1 = statisticsModel?.gameRecords;
                        for (int i = 0; i < sorRecordListyType_1.Count(); i++)
                        {
                            if (System_Info.GameList.CustomGame?.Find(a => a.Name == sorRecordListyType_1[i].game_name) != null || System_Info.GameList.SteamGame?.Find(a => a.ID.ToString() == sorRecordListyType_1[i].game_id) != null)
                            {
                                return_stepCount -= sorRecordListyType_1[i].total_steps;
                            }
                        }
                    }

                    // Sorted newest first like the pending list below, although here the order
                    // does not affect the subtraction.
                    var uploaded_game_record_list = WalkManager.UploadedGameRecordList?.Count() > 0 ? WalkManager.UploadedGameRecordList.FindAll(
                             delegate (GameRecordModel s)
                             {
                                 return (s.userId == User.UserManager.userInfo.userId);
                             }).OrderByDescending(s => s.gameStartTime).ToList() : null;
                    if (uploaded_game_record_list?.Count() > 0)
                    {

                        for (int i = 0; i < uploaded_game_record_list.Count(); i++)
                        {
                            // A record's steps are subtracted when its game matches a custom
                            // game's name or a Steam game's ID.
                            if (System_Info.GameList.CustomGame?.Find(a => a.Name == uploaded_game_record_list[i].gameName) != null || System_Info.GameList.SteamGame?.Find(a => a.ID.ToString() == uploaded_game_record_list[i].gameId) != null)
                            {
                                return_stepCount -= uploaded_game_record_list[i].stepCount;
                            }
                        }
                    }

                    // Example: Global is 1000, local known-game totals are 200, uploaded known
                    // runs are 300, and the pending runs are a newest run of 50 followed by a
                    // known run of 100. The result is 1000 − 200 − 300 − 50 − 100 = 350.
                    var game_record_list = WalkManager.GameRecordList?.Count() > 0 ? WalkManager.GameRecordList.FindAll(
                         delegate (GameRecordModel s)
                         {
                             return (s.userId == User.UserManager.userInfo.userId);
                         }).OrderByDescending(s => s.gameStartTime).ToList() : null;
                    if (game_record_list?.Count() > 0)
                    {
                        JsonSerializerSettings jsonSerializerSettings = new JsonSerializerSettings
                        {
                            NullValueHandling = NullValueHandling.Ignore
                        };
                        string json_game_record_list = JsonConvert.SerializeObject(game_record_list, Newtonsoft.Json.Formatting.Indented, jsonSerializerSettings);
                        List<GameRecordModel> gameRecordModel = JsonConvert.DeserializeObject<List<GameRecordModel>>(json_game_record_list);

                        // Index 0 is the most recent record, because game_record_list is
                        // sorted by gameStartTime descending. Its steps are subtracted before it
                        // is removed from the copy, so the loop below never sees it.
                        return_stepCount -= gameRecordModel[0].stepCount;
                        if (gameRecordModel?.Count() >= 1)
                        {
                            gameRecordModel.RemoveAt(0);
                        }

                        // The copy now starts at the second-newest record, and only those
                        // belonging to a known game are subtracted.
                        for (int i = 0; i < gameRecordModel.Count(); i++)
                        {
                            if (System_Info.GameList.CustomGame?.Find(a => a.Name == gameRecordModel[i].gameName) != null || System_Info.GameList.SteamGame?.Find(a => a.ID.ToString() == gameRecordModel[i].gameId) != null)
                            {
                                return_stepCount -= gameRecordModel[i].stepCount;
                            }


                        }
                    }
                    // The subtractions can exceed the Global sum when the sources overlap, so the
                    // result is clamped at 0.
                    if (return_stepCount < 0)
                    {
                        return_stepCount = 0;

                    }
                }
            }
            else if (statisticsType == StatisticsType.Global)
            {
                // Unlike the other branches, this one dereferences both record lists without a
                // null check. An exception propagates to the caller.
                var game_list = WalkManager.GameRecordList.FindAll(
                             delegate (GameRecordModel a)
                             {
                                 return (a.userId == User.UserManager.userInfo.userId);
                             });
                // Despite the name, this holds the signed-in user's uploaded records, unsorted.
                var sorted_game_list = WalkManager.UploadedGameRecordList.FindAll(
                             delegate (GameRecordModel a)
                             {
                                 return (a.userId == User.UserManager.userInfo.userId);
                             });
                // A server-side total for the user. Its total_steps is added on top of both local
                // lists.
                var userStatistics = WalkManager.userStatistics_TOTAL;
                // The global step count is locally pending records plus uploaded records plus the
                // server-side total. Each list is filtered to the signed-in user only.
                int sortedSteps = game_list.Sum(a => a.stepCount) + sorted_game_list.Sum(a => a.stepCount);
                // The same total is written to KATerTitleManager.totalSpeed as a side effect, so
                // any caller asking for Global also updates that value.
                KATerTitleManager.totalSpeed = sortedSteps + WalkManager.userStatistics_TOTAL.total_steps;
                // Example: pending 120 plus uploaded 380 gives 500. With a server total of 5000,
                // this returns 5500 and totalSpeed is set to the same value. Local statisticsModel
                // records are not part of this sum.
                return sortedSteps + userStatistics.total_steps;
            }


            // The Session and Game branches end here, since the Global branch has already
            // returned.
            return return_stepCount;
        }

        /// <summary>
        /// Same Session logic as StatisticsCalculateText, without the statistics-type switch. Keep
        /// the two in step when changing either.
        /// </summary>
        public static int StatisticsCalculateText_GameSession(string Current_Select_Game)
        {
            int return_stepCount = 0;
            string gameId = "-1";
            string gameName = "-1";
            // A null or empty selection leaves gameId at "-1" and takes the no-game branch below.
            if (Current_Select_Game?.Length > 0)
            {
                gameId = Current_Select_Game.Split('_')[1];
                gameName = Current_Select_Game.Split('_')[2];
            }

            // The same ten-year floor as the Session branch, so any record from the last decade
            // can win when no local session matched.
            DateTime minTime = DateTime.Now.AddYears(-10);
            if (gameId != "-1")
            {
                var session_records_List = statisticsModel?.sessionRecords?.Count() > 0 ? statisticsModel?.sessionRecords.FindAll(
                         delegate (StatisticsModel.SessionRecords s)
                         {
                             return s.game_id == gameId;
                         }) : null;
                // LocalFile selections replace the ID match with a match on the name part.
                if (Current_Select_Game.Split('_')[0] == "LocalFile")
                {
                    session_records_List = statisticsModel?.sessionRecords?.Count() > 0 ? statisticsModel?.sessionRecords.FindAll(
                         delegate (StatisticsModel.SessionRecords s)
                         {
                             return s.game_name == gameName;
                         }) : null;
                }
                if (session_records_List != null)
                {
                    var sorRecordListyType = session_records_List.OrderByDescending(s => s.game_start_time).ToList();
                    if (sorRecordListyType?.Count() > 0)
                    {
                        // The newest local session is the starting candidate. The uploaded and
                        // pending lists below replace it only with a strictly later start.
                        return_stepCount = sorRecordListyType[0].step_count;
                        minTime = Convert.ToDateTime(sorRecordListyType[0].game_start_time);
                    }

                }
                // Uploaded and pending records are limited to the signed-in user, while local
                // sessions are not.
                var uploaded_game_record_list = WalkManager.UploadedGameRecordList?.Count() > 0 ? WalkManager.UploadedGameRecordList.FindAll(
                         delegate (GameRecordModel s)
                         {
                             return (s.userId == User.UserManager.userInfo.userId) && (s.gameId == gameId);
                         }) : null;

                if (Current_Select_Game.Split('_')[0] == "LocalFile")
                {
                    uploaded_game_record_list = WalkManager.UploadedGameRecordList?.Count() > 0 ? WalkManager.UploadedGameRecordList.FindAll(
                        delegate (GameRecordModel s)
                        {
                            return (s.userId == User.UserManager.userInfo.userId) && (s.gameName == gameName);
                        }) : null;
                }
                if (uploaded_game_record_list != null)
                {
                    var sorRecordListyType = uploaded_game_record_list.OrderByDescending(s => s.gameStartTime).ToList();
                    if (sorRecordListyType?.Count() > 0)
                    {
                        if (minTime < Convert.ToDateTime(sorRecordListyType[0].gameStartTime))
                        {
                            return_stepCount = sorRecordListyType[0].stepCount;
                            minTime = Convert.ToDateTime(sorRecordListyType[0].gameStartTime);
                        }
                    }
                }

                var game_record_list = WalkManager.GameRecordList?.Count() > 0 ? WalkManager.GameRecordList.FindAll(
                     delegate (GameRecordModel s)
                     {
                         return (s.userId == User.UserManager.userInfo.userId) && (s.gameId == gameId);
                     }) : null;

                if (Current_Select_Game.Split('_')[0] == "LocalFile")
                {
                    game_record_list = WalkManager.GameRecordList?.Count() > 0 ? WalkManager.GameRecordList.FindAll(
                    delegate (GameRecordModel s)
                    {
                        return (s.userId == User.UserManager.userInfo.userId) && (s.gameName == gameName);
                    }) : null;
                }
                if (game_record_list != null)
                {
                    var sorRecordListyType = game_record_list.OrderByDescending(s => s.gameStartTime).ToList();
                    if (sorRecordListyType?.Count() > 0)
                    {
                        if (minTime < Convert.ToDateTime(sorRecordListyType[0].gameStartTime))
                        {
                            return_stepCount = sorRecordListyType[0].stepCount;
                            minTime = Convert.ToDateTime(sorRecordListyType[0].gameStartTime);
                        }
                    }
                }

            }
            else
            {

                // With no game selected, the newest session whose game is in neither list is taken
                // first. Newer unlisted uploaded or pending runs may then replace it.
                var session_records_List = statisticsModel?.sessionRecords?.Count() > 0 ? statisticsModel?.sessionRecords.OrderByDescending(s => s.game_start_time).ToList() : null;
                if (session_records_List != null)
                {
                    for (int i = 0; i < session_records_List.Count(); i++)
                    {
                        if (System_Info.GameList.CustomGame?.Find(a => a.Name == session_records_List[i].game_name) == null)
                        {
                            if (System_Info.GameList.SteamGame?.Find(a => a.ID.ToString() == session_records_List[i].game_id) == null)
                            {
                                return_stepCount = session_records_List[i].step_count;
                                minTime = Convert.ToDateTime(session_records_List[i].game_start_time);
                                break;
                            }
                        }
                    }
                }

                var uploaded_game_record_list = WalkManager.UploadedGameRecordList?.Count() > 0 ? WalkManager.UploadedGameRecordList.FindAll(
                         delegate (GameRecordModel s)
                         {
                             return (s.userId == User.UserManager.userInfo.userId);
                         }).OrderByDescending(s => s.gameStartTime).ToList() : null;
                if (uploaded_game_record_list?.Count() > 0)
                {
                    for (int i = 0; i < uploaded_game_record_list.Count(); i++)
                    {
                        if (System_Info.GameList.CustomGame?.Find(a => a.Name == uploaded_game_record_list[i].gameName) == null)
                        {
                            if (System_Info.GameList.SteamGame?.Find(a => a.ID.ToString() == uploaded_game_record_list[i].gameId) == null)
                            {
                                if (minTime < Convert.ToDateTime(uploaded_game_record_list[i].gameStartTime))
                                {
                                    return_stepCount = uploaded_game_record_list[i].stepCount;
                                    minTime = Convert.ToDateTime(uploaded_game_record_list[i].gameStartTime);
                                    break;
                                }


                            }
                        }
                    }

                }

                var game_record_list = WalkManager.GameRecordList?.Count() > 0 ? WalkManager.GameRecordList.FindAll(
                     delegate (GameRecordModel s)
                     {
                         return (s.userId == User.UserManager.userInfo.userId);
                     }).OrderByDescending(s => s.gameStartTime).ToList() : null;
                if (game_record_list?.Count() > 0)
                {
                    for (int i = 0; i < game_record_list.Count(); i++)
                    {
                        if (System_Info.GameList.CustomGame?.Find(a => a.Name == game_record_list[i].gameName) == null)
                        {
                            if (System_Info.GameList.SteamGame?.Find(a => a.ID.ToString() == game_record_list[i].gameId) == null)
                            {
                                if (minTime < Convert.ToDateTime(game_record_list[i].gameStartTime))
                                {
                                    return_stepCount = game_record_list[i].stepCount;
                                    minTime = Convert.ToDateTime(game_record_list[i].gameStartTime);
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            // Returns 0 when no source had a qualifying record.
            return return_stepCount;
        }
        /// <summary>
        /// Returns true when no record of the game is found in any of the three sources, meaning a
        /// first play. It returns false for a played game and always false for "Default". Steam
        /// games are matched by ID; every other type is matched by name.
        /// </summary>
        public static bool GameIsHavePlayed(string Current_Select_Game)
        {
            bool is_First_Time = true;
            // A null selection throws NullReferenceException at this split, since nothing checks
            // it first.
            if (Current_Select_Game.Split('_')[0] == "Default")
            {
                return false;
            }


            // Steam games are looked up by the ID part in all three sources. Any single hit marks
            // the game as played.
            if (Current_Select_Game.Split('_')[0] == "Steam")
            {
                // These record lookups are not filtered by user, so another user's run of the same
                // game also counts as played.
                if (WalkManager.UploadedGameRecordList?.Find(a => a.gameId == Current_Select_Game.Split('_')[1]) != null)
                {
                    is_First_Time = false;
                }
                if (WalkManager.GameRecordList?.Find(a => a.gameId == Current_Select_Game.Split('_')[1]) != null)
                {
                    is_First_Time = false;
                }
                if (statisticsModel.gameRecords?.Find(a => a.game_id == Current_Select_Game.Split('_')[1]) != null)
                {
                    is_First_Time = false;
                }
            }
            else
            {
                // Every other type, including LocalFile, is matched on the name part. Two games
                // with the same name therefore share their played state.
                if (WalkManager.UploadedGameRecordList?.Find(a => a.gameName == Current_Select_Game.Split('_')[2]) != null)
                {
                    is_First_Time = false;
                }
                if (WalkManager.GameRecordList?.Find(a => a.gameName == Current_Select_Game.Split('_')[2]) != null)
                {
                    is_First_Time = false;
                }
                if (statisticsModel.gameRecords?.Find(a => a.game_name == Current_Select_Game.Split('_')[2]) != null)
                {
                    is_First_Time = false;
                }
            }

            return is_First_Time;
        }
        #endregion
        #region 操控器游戏配置文件相关操作
        /// <summary>
        /// Ensures each game has a profile folder, a Default.json and a "Load Historical Setting
        /// Profile.json" holding its current settings. When Default.json already exists, the
        /// settings are instead reloaded from the game's recorded GameConfigFile. The Default
        /// entry's Default.json is rewritten empty on every call.
        /// </summary>
        public static void CreateGameConfigFile()
        {
            // Nothing happens while GameList is null.
            if (System_Info.GameList != null)
            {
                string gameConfigPath = ComUtility.Appdata_Local_Diretory + "\\Profile";
                if (!Directory.Exists(gameConfigPath))
                {
                    Directory.CreateDirectory(gameConfigPath);
                }

                if (System_Info.GameList.SteamGame?.Count() > 0)//Steam游戏
                {
                    for (int i = 0; i < System_Info.GameList.SteamGame.Count(); i++)
                    {
                        // The folder is created before any file is written into it, because
                        // GameConfigFileWrite opens its file with a FileStream and does not create
                        // folders.
                        string path = gameConfigPath + "\\" + SanitizedFolderName(System_Info.GameList.SteamGame[i].Name);
                        if (!Directory.Exists(path))
                        {
                            Directory.CreateDirectory(path);
                        }
                        path = gameConfigPath + "\\" + SanitizedFolderName(System_Info.GameList.SteamGame[i].Name) + "\\" + defaultStr + ".json";
                        // A missing Default.json is treated as first-time setup for this game.
                        if (!File.Exists(path))
                        {
                            // Writes this game's Default.json from recommended settings. The game
                            // is found again by its ID, which was just taken from this list.
                            GameConfigDefalutInit("Steam_" + System_Info.GameList.SteamGame[i].ID.ToString() + "_" + SanitizedFolderName(System_Info.GameList.SteamGame[i].Name));
                            // The historical file is only written when Default.json was missing
                            // and this file is also missing. An existing historical file is left
                            // as is and not read back here.
                            path = gameConfigPath + "\\" + SanitizedFolderName(System_Info.GameList.SteamGame[i].Name) + "\\" + DefaultCreateFileName;
                            if (!File.Exists(path))
                            {
                                // The game now points at the historical file, so a later call that
                                // finds Default.json present reloads settings from that path.
                                System_Info.GameList.SteamGame[i].GameConfigFile = path;
                                // The Steam model is copied field by field into a CustomGameModel
                                // because GameConfigFileWrite takes only that type. Path and Exe
                                // are left empty.
                                CustomGameModel newCustomGame = new CustomGameModel();
                                newCustomGame.ID = System_Info.GameList.SteamGame[i].ID.ToString();
                                newCustomGame.Name = System_Info.GameList.SteamGame[i].Name;
                                newCustomGame.Path = string.Empty;
                                newCustomGame.Exe = string.Empty;
                                newCustomGame.Installed = System_Info.GameList.SteamGame[i].Installed;
                                newCustomGame.RENRITRO = System_Info.GameList.SteamGame[i].RENRITRO;
                                newCustomGame.Config_Index = System_Info.GameList.SteamGame[i].Config_Index;
                                newCustomGame.ControllerOptions = System_Info.GameList.SteamGame[i].ControllerOptions;
                                newCustomGame.MinisControllerOptions = System_Info.GameList.SteamGame[i].MinisControllerOptions;
                                newCustomGame.OtherControllerOptions = System_Info.GameList.SteamGame[i].OtherControllerOptions;
                                newCustomGame.Sitting = System_Info.GameList.SteamGame[i].Sitting;
                                newCustomGame.HapticC2 = System_Info.GameList.SteamGame[i].HapticC2;
                                newCustomGame.OtherHaptic = System_Info.GameList.SteamGame[i].OtherHaptic;
                                newCustomGame.GlobalConfig = System_Info.GameList.SteamGame[i].GlobalConfig;
                                newCustomGame.GameConfigFile = path;
                                // A write failure is logged inside GameConfigFileWrite and is not
                                // reported here.
                                GameConfigFileWrite(path, newCustomGame);
                            }
                        }
                        else if (System_Info.GameList.SteamGame[i].GameConfigFile?.Length > 0)
                        {
                            // A missing or unreadable file comes back as a new CustomGameModel,
                            // and its values then replace all seven of the game's option
                            // properties.
                            var settingConfig = GameConfigFileRead(System_Info.GameList.SteamGame[i].GameConfigFile);
                            System_Info.GameList.SteamGame[i].ControllerOptions = settingConfig.ControllerOptions;
                            System_Info.GameList.SteamGame[i].MinisControllerOptions = settingConfig.MinisControllerOptions;
                            System_Info.GameList.SteamGame[i].OtherControllerOptions = settingConfig.OtherControllerOptions;
                            System_Info.GameList.SteamGame[i].Sitting = settingConfig.Sitting;
                            System_Info.GameList.SteamGame[i].HapticC2 = settingConfig.HapticC2;
                            System_Info.GameList.SteamGame[i].OtherHaptic = settingConfig.OtherHaptic;
                            System_Info.GameList.SteamGame[i].GlobalConfig = settingConfig.GlobalConfig;
                        }
                    }
                }
                if (System_Info.GameList.CustomGame?.Count() > 0)
                {
                    for (int i = 0; i < System_Info.GameList.CustomGame.Count(); i++)
                    {
                        string path = gameConfigPath + "\\" + SanitizedFolderName(System_Info.GameList.CustomGame[i].Name);
                        if (!Directory.Exists(path))
                        {
                            Directory.CreateDirectory(path);
                        }
                        path = gameConfigPath + "\\" + SanitizedFolderName(System_Info.GameList.CustomGame[i].Name) + "\\" + defaultStr + ".json";
                        if (!File.Exists(path))
                        {
                            // Custom games get an empty model as Default.json, not the recommended
                            // settings that Steam games receive above.
                            GameConfigFileWrite(path, new CustomGameModel());
                            path = gameConfigPath + "\\" + SanitizedFolderName(System_Info.GameList.CustomGame[i].Name) + "\\" + DefaultCreateFileName;
                            if (!File.Exists(path))
                            {
                                System_Info.GameList.CustomGame[i].GameConfigFile = path;
                                // The custom game's own model is written, with GameConfigFile
                                // already pointing at this file.
                                GameConfigFileWrite(path, System_Info.GameList.CustomGame[i]);
                            }
                        }
                        else if (System_Info.GameList.CustomGame[i].GameConfigFile?.Length > 0)
                        {
                            // The same reload as in the Steam branch.
                            var settingConfig = GameConfigFileRead(System_Info.GameList.CustomGame[i].GameConfigFile);
                            System_Info.GameList.CustomGame[i].ControllerOptions = settingConfig.ControllerOptions;
                            System_Info.GameList.CustomGame[i].MinisControllerOptions = settingConfig.MinisControllerOptions;
                            System_Info.GameList.CustomGame[i].OtherControllerOptions = settingConfig.OtherControllerOptions;
                            System_Info.GameList.CustomGame[i].Sitting = settingConfig.Sitting;
                            System_Info.GameList.CustomGame[i].HapticC2 = settingConfig.HapticC2;
                            System_Info.GameList.CustomGame[i].OtherHaptic = settingConfig.OtherHaptic;
                            System_Info.GameList.CustomGame[i].GlobalConfig = settingConfig.GlobalConfig;
                            // Points GameConfigFile at Default.json, replacing the path that was
                            // just read from.
                            System_Info.GameList.CustomGame[i].GameConfigFile = path;
                        }
                    }
                }
                // The Default entry's folder is named from GameList.Default.Name after sanitizing.
                string defaultPath = gameConfigPath + "\\" + SanitizedFolderName(System_Info.GameList.Default.Name);
                if (!Directory.Exists(defaultPath))
                {
                    Directory.CreateDirectory(defaultPath);
                }
                defaultPath = gameConfigPath + "\\" + SanitizedFolderName(System_Info.GameList.Default.Name) + "\\" + defaultStr + ".json";
                // GameConfigFile is pointed at Default.json on every call, whatever it held
                // before.
                System_Info.GameList.Default.GameConfigFile = defaultPath;
                GameConfigFileWrite(defaultPath, new CustomGameModel());
            }
        }
        /// <summary>
        /// FileMode.Create truncates the file first. An error after that point leaves a partial or
        /// empty file. Null properties are omitted, so reading it back leaves them at the model's
        /// defaults. Returns false and logs on any failure.
        /// </summary>
        public static bool GameConfigFileWrite(string filePath, CustomGameModel model)
        {
            try
            {
                // A null model is written as an empty CustomGameModel instead of failing.
                if (model == null)
                {
                    model = new CustomGameModel();
                }
                // The folder must already exist. A missing folder throws, and the method ends in
                // the catch and returns false.
                FileStream fs = new FileStream(filePath, FileMode.Create);

                // This constructor writes UTF-8 without a byte-order mark.
                StreamWriter sw = new StreamWriter(fs);

                JsonSerializerSettings jsonSerializerSettings = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore
                };
                string content = string.Empty;
                // Indented output. Because nulls are ignored, unset properties are left out of the
                // file.
                content = JsonConvert.SerializeObject(model, Newtonsoft.Json.Formatting.Indented, jsonSerializerSettings);
                sw.Write(content);
                sw.Close();
                fs.Close();
                return true;
            }
            catch (Exception err)
            {
                Console.WriteLine("GameConfigFileWrite err " + err.Message);
                // Gateway_Log may be null, and then only the console line is written.
                ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "GameConfigFileWrite err " + err.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// A missing file, empty content or unreadable JSON all yield a fresh CustomGameModel,
        /// never null. On an exception the streams are not closed here.
        /// </summary>
        public static CustomGameModel GameConfigFileRead(string filePath)
        {
            // Starts as a new model, which is returned unchanged when the file does not exist.
            CustomGameModel returnModel = new CustomGameModel();
            try
            {
                if (File.Exists(filePath))
                {
                    FileStream fs = new FileStream(filePath, FileMode.Open);
                    //初始化一个用于读取流数据对象
                    StreamReader sr = new StreamReader(fs);

                    // DeserializeObject returns null for empty text, which the check below
                    // replaces with a new model.
                    returnModel = JsonConvert.DeserializeObject<CustomGameModel>(sr.ReadToEnd());
                    if (returnModel == null)
                    {
                        returnModel = new CustomGameModel();
                    }
                    sr.Close();
                    fs.Close();
                }
                return returnModel;
            }
            catch (Exception err)
            {
                Console.WriteLine("GameConfigFileRead err " + err.Message);
                ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "GameConfigFileRead err " + err.Message.ToString());
                return new CustomGameModel();
            }
        }
        /// <summary>
        /// Keeps only ASCII letters, digits and underscore. "Half-Life: Alyx" becomes
        /// "HalfLifeAlyx". Names that differ only in other characters share one folder, and a name
        /// made only of other characters gives an empty folder name.
        /// </summary>
        public static string SanitizedFolderName(string folderName)
        {
            string pattern = @"[^a-zA-Z0-9_]";
            // Regex.Replace throws ArgumentNullException for a null name, so every caller has to
            // pass a non-null string.
            return Regex.Replace(folderName, pattern, "");
        }


        /// <summary>
        /// Turning left-handed mode on swaps the mapped controller away from the recommended one.
        /// The recommended LeftHand becomes RightHand and anything else becomes LeftHand. Games
        /// with no recommendation, custom games and Default go to RightHand. The LeftHandedMode
        /// flag is set on all three option sets.
        /// </summary>
        public static void Left_Handed_Mode_All_True()
        {
            // Example: a game whose recommended hand is LeftHand gets RightHand here and gets
            // LeftHand back from Left_Handed_Mode_All_False. A game recommended as RightHand gets
            // LeftHand here and RightHand back.
            if (System_Info.GameList.SteamGame?.Count() > 0)
            {
                for (int i = 0; i < System_Info.GameList.SteamGame.Count(); i++)
                {
                    // Recommendations come from SystemInfo.newConfigurationModel, matched on the
                    // Steam ID as a string.
                    var KATConfig = SystemInfo.newConfigurationModel?.Find(a => a.ID == System_Info.GameList.SteamGame[i].ID.ToString());
                    if (KATConfig != null)
                    {
                        // The recommended hand is stored as an int and compared with the enum's
                        // numeric value.
                        if (KATConfig.RENRITRO_Config_OpenVR.Mapping_Controller == (int)InSteamDriver.InSteamController.LeftHand)
                            System_Info.GameList.SteamGame[i].GlobalConfig.Mapping_Controller = InSteamDriver.InSteamController.RightHand;
                        else
                            System_Info.GameList.SteamGame[i].GlobalConfig.Mapping_Controller = InSteamDriver.InSteamController.LeftHand;
                    }
                    else
                    {
                        System_Info.GameList.SteamGame[i].GlobalConfig.Mapping_Controller = InSteamDriver.InSteamController.RightHand;
                    }
                    // GlobalConfig and the option models are dereferenced directly, so each game
                    // must already have them.
                    System_Info.GameList.SteamGame[i].ControllerOptions.LeftHandedMode = true;
                    System_Info.GameList.SteamGame[i].MinisControllerOptions.LeftHandedMode = true;
                    System_Info.GameList.SteamGame[i].OtherControllerOptions.LeftHandedMode = true;
                }
            }
            if (System_Info.GameList.CustomGame?.Count() > 0)
            {
                for (int i = 0; i < System_Info.GameList.CustomGame.Count(); i++)
                {
                    System_Info.GameList.CustomGame[i].GlobalConfig.Mapping_Controller = InSteamDriver.InSteamController.RightHand;
                    System_Info.GameList.CustomGame[i].ControllerOptions.LeftHandedMode = true;
                    System_Info.GameList.CustomGame[i].MinisControllerOptions.LeftHandedMode = true;
                    System_Info.GameList.CustomGame[i].OtherControllerOptions.LeftHandedMode = true;
                }
            }
            // Default is updated on every call, after all Steam and custom games.
            System_Info.GameList.Default.GlobalConfig.Mapping_Controller = InSteamDriver.InSteamController.RightHand;
            System_Info.GameList.Default.ControllerOptions.LeftHandedMode = true;
            System_Info.GameList.Default.MinisControllerOptions.LeftHandedMode = true;
            System_Info.GameList.Default.OtherControllerOptions.LeftHandedMode = true;
        }

        /// <summary>
        /// The reverse of Left_Handed_Mode_All_True. Steam games return to the recommended hand,
        /// and everything without a recommendation goes to LeftHand.
        /// </summary>
        public static void Left_Handed_Mode_All_False()
        {
            if (System_Info.GameList.SteamGame?.Count() > 0)
            {
                for (int i = 0; i < System_Info.GameList.SteamGame.Count(); i++)
                {
                    // The same lookup as in the true variant, with the hands reversed.
                    var KATConfig = SystemInfo.newConfigurationModel?.Find(a => a.ID == System_Info.GameList.SteamGame[i].ID.ToString());
                    if (KATConfig != null)
                    {
                        if (KATConfig.RENRITRO_Config_OpenVR.Mapping_Controller == (int)InSteamDriver.InSteamController.LeftHand)
                            System_Info.GameList.SteamGame[i].GlobalConfig.Mapping_Controller = InSteamDriver.InSteamController.LeftHand;
                        else
                            System_Info.GameList.SteamGame[i].GlobalConfig.Mapping_Controller = InSteamDriver.InSteamController.RightHand;
                    }
                    else
                    {
                        System_Info.GameList.SteamGame[i].GlobalConfig.Mapping_Controller = InSteamDriver.InSteamController.LeftHand;
                    }
                    System_Info.GameList.SteamGame[i].ControllerOptions.LeftHandedMode = false;
                    System_Info.GameList.SteamGame[i].MinisControllerOptions.LeftHandedMode = false;
                    System_Info.GameList.SteamGame[i].OtherControllerOptions.LeftHandedMode = false;
                }
            }
            if (System_Info.GameList.CustomGame?.Count() > 0)
            {
                for (int i = 0; i < System_Info.GameList.CustomGame.Count(); i++)
                {
                    System_Info.GameList.CustomGame[i].GlobalConfig.Mapping_Controller = InSteamDriver.InSteamController.LeftHand;
                    System_Info.GameList.CustomGame[i].ControllerOptions.LeftHandedMode = false;
                    System_Info.GameList.CustomGame[i].MinisControllerOptions.LeftHandedMode = false;
                    System_Info.GameList.CustomGame[i].OtherControllerOptions.LeftHandedMode = false;
                }
            }
            System_Info.GameList.Default.GlobalConfig.Mapping_Controller = InSteamDriver.InSteamController.LeftHand;
            System_Info.GameList.Default.ControllerOptions.LeftHandedMode = false;
            System_Info.GameList.Default.MinisControllerOptions.LeftHandedMode = false;
            System_Info.GameList.Default.OtherControllerOptions.LeftHandedMode = false;
        }

        public static void Left_Handed_Mode_True(string Current_Select_Game)
        {
            // The type part picks the target: Default, a Steam game by ID, or else a custom game
            // by ID.
            if (Current_Select_Game.Split('_')[0] == "Default")
            {
                System_Info.GameList.Default.GlobalConfig.Mapping_Controller = InSteamDriver.InSteamController.RightHand;
                System_Info.GameList.Default.ControllerOptions.LeftHandedMode = true;
                System_Info.GameList.Default.MinisControllerOptions.LeftHandedMode = true;
                System_Info.GameList.Default.OtherControllerOptions.LeftHandedMode = true;
            }
            else if (Current_Select_Game.Split('_')[0] == "Steam")
            {
                var game = System_Info.GameList.SteamGame?.Find(a => a.ID.ToString() == Current_Select_Game.Split('_')[1]);
                // An unknown Steam ID changes nothing.
                if (game != null)
                {
                    // The same recommended-hand swap as Left_Handed_Mode_All_True, applied to this
                    // game only.
                    var KATConfig = SystemInfo.newConfigurationModel?.Find(a => a.ID == Current_Select_Game.Split('_')[1]);
                    if (KATConfig != null)
                    {
                        if (KATConfig.RENRITRO_Config_OpenVR.Mapping_Controller == (int)InSteamDriver.InSteamController.LeftHand)
                            game.GlobalConfig.Mapping_Controller = InSteamDriver.InSteamController.RightHand;
                        else
                            game.GlobalConfig.Mapping_Controller = InSteamDriver.InSteamController.LeftHand;
                    }
                    else
                    {
                        game.GlobalConfig.Mapping_Controller = InSteamDriver.InSteamController.RightHand;
                    }
                    game.ControllerOptions.LeftHandedMode = true;
                    game.MinisControllerOptions.LeftHandedMode = true;
                    game.OtherControllerOptions.LeftHandedMode = true;
                }
            }
            else
            {
                // Custom games are looked up by ID with no null check. An unknown ID throws here,
                // unlike the Steam branch.
                var game = System_Info.GameList.CustomGame?.Find(a => a.ID.ToString() == Current_Select_Game.Split('_')[1]);
                game.GlobalConfig.Mapping_Controller = InSteamDriver.InSteamController.RightHand;
                game.ControllerOptions.LeftHandedMode = true;
                game.MinisControllerOptions.LeftHandedMode = true;
                game.OtherControllerOptions.LeftHandedMode = true;
            }
        }

        public static void Left_Handed_Mode_False(string Current_Select_Game)
        {
            // Mirror of Left_Handed_Mode_True: Default and games without a recommendation return
            // to LeftHand, and LeftHandedMode is cleared on all three option sets.
            if (Current_Select_Game.Split('_')[0] == "Default")
            {
                System_Info.GameList.Default.GlobalConfig.Mapping_Controller = InSteamDriver.InSteamController.LeftHand;
                System_Info.GameList.Default.ControllerOptions.LeftHandedMode = false;
                System_Info.GameList.Default.MinisControllerOptions.LeftHandedMode = false;
                System_Info.GameList.Default.OtherControllerOptions.LeftHandedMode = false;
            }
            else if (Current_Select_Game.Split('_')[0] == "Steam")
            {
                var game = System_Info.GameList.SteamGame?.Find(a => a.ID.ToString() == Current_Select_Game.Split('_')[1]);
                // As in the true variant, an unknown Steam ID is ignored.
                if (game != null)
                {
                    var KATConfig = SystemInfo.newConfigurationModel?.Find(a => a.ID == Current_Select_Game.Split('_')[1]);
                    if (KATConfig != null)
                    {
                        if (KATConfig.RENRITRO_Config_OpenVR.Mapping_Controller == (int)InSteamDriver.InSteamController.LeftHand)
                            game.GlobalConfig.Mapping_Controller = InSteamDriver.InSteamController.LeftHand;
                        else
                            game.GlobalConfig.Mapping_Controller = InSteamDriver.InSteamController.RightHand;
                    }
                    else
                    {
                        game.GlobalConfig.Mapping_Controller = InSteamDriver.InSteamController.LeftHand;
                    }
                    game.ControllerOptions.LeftHandedMode = false;
                    game.MinisControllerOptions.LeftHandedMode = false;
                    game.OtherControllerOptions.LeftHandedMode = false;
                }
            }
            else
            {
                // The custom game is found by ID with no null check, exactly as in
                // Left_Handed_Mode_True.
                var game = System_Info.GameList.CustomGame?.Find(a => a.ID.ToString() == Current_Select_Game.Split('_')[1]);
                game.GlobalConfig.Mapping_Controller = InSteamDriver.InSteamController.LeftHand;
                game.ControllerOptions.LeftHandedMode = false;
                game.MinisControllerOptions.LeftHandedMode = false;
                game.OtherControllerOptions.LeftHandedMode = false;
            }
        }

        /// <summary>
        /// Regenerates Default.json from recommended settings for every Steam and custom game,
        /// overwriting user changes in that file. The first failure stops the loop, and the error
        /// is logged.
        /// </summary>
        public static void SteamGameConfigDefalutAllInit()
        {

            try
            {
                if (System_Info.GameList != null)
                {
                    if (System_Info.GameList.SteamGame?.Count() > 0)//Steam游戏
                    {
                        for (int i = 0; i < System_Info.GameList.SteamGame.Count(); i++)
                        {
                            // Builds "Steam_<ID>_<sanitized name>". Underscores survive
                            // sanitizing, so a name such as "A_B" gives "Steam_5_A_B", and the
                            // name part that GameConfigDefalutInit reads from it is "A".
                            GameConfigDefalutInit("Steam_" + System_Info.GameList.SteamGame[i].ID.ToString() + "_" + SanitizedFolderName(System_Info.GameList.SteamGame[i].Name));
                        }
                    }
                    if (System_Info.GameList.CustomGame?.Count() > 0)
                    {
                        for (int i = 0; i < System_Info.GameList.CustomGame.Count(); i++)
                        {
                            // Custom games use the "LocalFile_" prefix, so GameConfigDefalutInit
                            // takes its LocalFile branch.
                            GameConfigDefalutInit("LocalFile_" + System_Info.GameList.CustomGame[i].ID + "_" + SanitizedFolderName(System_Info.GameList.CustomGame[i].Name));
                        }
                    }
                }

            }
            catch (Exception e)
            {
                ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "SteamGameConfigDefalutAllInit Error: \r\n\r\n\r\n" + e.ToString());
            }
        }

        /// <summary>
        /// Rebuilds Default.json for one game from the recommended settings. The folder comes from
        /// the name part of "Type_ID_Name" after sanitizing. Any type other than Steam or LocalFile
        /// is treated as the Default entry.
        /// </summary>
        public static void GameConfigDefalutInit(string Current_Select_Game)
        {
            string gameConfigPath = ComUtility.Appdata_Local_Diretory + "\\Profile";
            if (!Directory.Exists(gameConfigPath))
            {
                Directory.CreateDirectory(gameConfigPath);
            }

            // The type part picks the branch. Each branch writes one Default.json in the folder
            // named by the sanitized name part.
            if (Current_Select_Game.Split('_')[0] == "Steam")
            {
                if (System_Info.GameList.SteamGame?.Count() > 0)//Steam游戏
                {
                    // An ID that is not in the Steam list writes nothing.
                    var game = System_Info.GameList.SteamGame.Find(a => a.ID.ToString() == Current_Select_Game.Split('_')[1]);
                    if (game != null)
                    {
                        // The folder comes from the name part of the argument, not from game.Name.
                        // Callers here pass the sanitized name, which matches the folder
                        // CreateGameConfigFile uses.
                        string path = gameConfigPath + "\\" + SanitizedFolderName(Current_Select_Game.Split('_')[2]);
                        if (!Directory.Exists(path))
                        {
                            Directory.CreateDirectory(path);
                        }

                        path = gameConfigPath + "\\" + SanitizedFolderName(Current_Select_Game.Split('_')[2]) + "\\" + defaultStr + ".json";
                        // KATConfig is looked up but not used in building the profile.
                        var KATConfig = SystemInfo.newConfigurationModel?.Find(a => a.ID == Current_Select_Game.Split('_')[1]);

                        CustomGameModel customGameModel = new CustomGameModel();
                        customGameModel.ID = game.ID.ToString();
                        customGameModel.Name = game.Name;
                        customGameModel.Path = string.Empty;
                        customGameModel.Exe = string.Empty;
                        customGameModel.Installed = game.Installed;
                        customGameModel.RENRITRO = game.RENRITRO;
                        customGameModel.Config_Index = game.Config_Index;
                        ControllerOptionsModel newControllerModel = new ControllerOptionsModel();
                        // Each recommended-settings call receives a fresh model together with the
                        // selection string, and the model is then used as filled by that call.
                        FollowRecommendedSettingsManager.ControllerRecommendedSettings(Current_Select_Game, newControllerModel);
                        customGameModel.ControllerOptions = newControllerModel;
                        // One ControllerOptionsModel instance is shared by all three option sets,
                        // and one haptic model by both haptic sets. They become separate objects
                        // only after the file is written and read back.
                        customGameModel.MinisControllerOptions = newControllerModel;
                        customGameModel.OtherControllerOptions = newControllerModel;
                        HapticC2Model newHapticC2Model = new HapticC2Model();

                        FollowRecommendedSettingsManager.HapticsRecommendedSettings(Current_Select_Game, newHapticC2Model);
                        customGameModel.HapticC2 = newHapticC2Model;
                        customGameModel.OtherHaptic = newHapticC2Model;
                        InSteamDriver.Global_Data global_Data_NEW = new InSteamDriver.Global_Data();

                        FollowRecommendedSettingsManager.GameConfigRecommendedSettings(Current_Select_Game, global_Data_NEW);
                        customGameModel.GlobalConfig = global_Data_NEW;
                        SittingModel sittingModel = new SittingModel();
                        FollowRecommendedSettingsManager.SittingRecommendedSettings(Current_Select_Game, sittingModel);
                        customGameModel.Sitting = sittingModel;
                        // The bool result of the write is not checked, so a failed write is only
                        // logged.
                        GameConfigFileWrite(path, customGameModel);
                    }
                }
            }
            else if (Current_Select_Game.Split('_')[0] == "LocalFile")
            {
                // CustomGame is not null-checked here, unlike SteamGame above.
                var game = System_Info.GameList.CustomGame.Find(a => a.ID.ToString() == Current_Select_Game.Split('_')[1]);
                // An unknown custom ID writes nothing.
                if (game != null)
                {
                    string path = gameConfigPath + "\\" + SanitizedFolderName(Current_Select_Game.Split('_')[2]);
                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }

                    path = gameConfigPath + "\\" + SanitizedFolderName(Current_Select_Game.Split('_')[2]) + "\\" + defaultStr + ".json";
                    CustomGameModel customGameModel = new CustomGameModel();
                    customGameModel.ID = game.ID.ToString();
                    customGameModel.Name = game.Name;
                    // Unlike the Steam branch, Path and Exe are copied from the custom game.
                    customGameModel.Path = game.Path;
                    customGameModel.Exe = game.Exe;
                    customGameModel.Installed = game.Installed;
                    customGameModel.RENRITRO = game.RENRITRO;
                    customGameModel.Config_Index = game.Config_Index;
                    ControllerOptionsModel newControllerModel = new ControllerOptionsModel();
                    // Recommended settings are looked up with the LocalFile selection string, so
                    // they are keyed on the custom game's ID and name.
                    FollowRecommendedSettingsManager.ControllerRecommendedSettings(Current_Select_Game, newControllerModel);
                    customGameModel.ControllerOptions = newControllerModel;
                    customGameModel.MinisControllerOptions = newControllerModel;
                    customGameModel.OtherControllerOptions = newControllerModel;
                    HapticC2Model newHapticC2Model = new HapticC2Model();
                    FollowRecommendedSettingsManager.HapticsRecommendedSettings(Current_Select_Game, newHapticC2Model);
                    customGameModel.HapticC2 = newHapticC2Model;
                    customGameModel.OtherHaptic = newHapticC2Model;
                    InSteamDriver.Global_Data global_Data_NEW = new InSteamDriver.Global_Data();

                    FollowRecommendedSettingsManager.GameConfigRecommendedSettings(Current_Select_Game, global_Data_NEW);
                    customGameModel.GlobalConfig = global_Data_NEW;
                    SittingModel sittingModel = new SittingModel();
                    FollowRecommendedSettingsManager.SittingRecommendedSettings(Current_Select_Game, sittingModel);
                    customGameModel.Sitting = sittingModel;
                    GameConfigFileWrite(path, customGameModel);
                }
            }
            else
            {
                // Any other type is written from GameList.Default. The name part still decides the
                // folder, so "Default_-1_DEFAULT" writes to Profile\DEFAULT.
                string path = gameConfigPath + "\\" + SanitizedFolderName(Current_Select_Game.Split('_')[2]);
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                path = gameConfigPath + "\\" + SanitizedFolderName(Current_Select_Game.Split('_')[2]) + "\\" + defaultStr + ".json";
                CustomGameModel customGameModel = new CustomGameModel();
                customGameModel.ID = System_Info.GameList.Default.ID.ToString();
                customGameModel.Name = System_Info.GameList.Default.Name;
                customGameModel.Path = System_Info.GameList.Default.Path;
                customGameModel.Exe = System_Info.GameList.Default.Exe;
                customGameModel.Installed = System_Info.GameList.Default.Installed;
                customGameModel.RENRITRO = System_Info.GameList.Default.RENRITRO;
                customGameModel.Config_Index = System_Info.GameList.Default.Config_Index;
                ControllerOptionsModel newControllerModel = new ControllerOptionsModel();
                // The Default entry's recommendations are keyed on the selection string exactly as
                // passed in.
                FollowRecommendedSettingsManager.ControllerRecommendedSettings(Current_Select_Game, newControllerModel);
                customGameModel.ControllerOptions = newControllerModel;
                customGameModel.MinisControllerOptions = newControllerModel;
                customGameModel.OtherControllerOptions = newControllerModel;
                HapticC2Model newHapticC2Model = new HapticC2Model();
                FollowRecommendedSettingsManager.HapticsRecommendedSettings(Current_Select_Game, newHapticC2Model);
                customGameModel.HapticC2 = newHapticC2Model;
                customGameModel.OtherHaptic = newHapticC2Model;
                InSteamDriver.Global_Data global_Data_NEW = new InSteamDriver.Global_Data();

                FollowRecommendedSettingsManager.GameConfigRecommendedSettings(Current_Select_Game, global_Data_NEW);
                customGameModel.GlobalConfig = global_Data_NEW;
                SittingModel sittingModel = new SittingModel();
                FollowRecommendedSettingsManager.SittingRecommendedSettings(Current_Select_Game, sittingModel);
                customGameModel.Sitting = sittingModel;
                GameConfigFileWrite(path, customGameModel);
            }
        }
        /// <summary>
        /// Accepts either a file or a folder. A folder is deleted with all its contents. Null or
        /// empty input does nothing.
        /// </summary>
        public static void DeleteGameConfigFile(string path)
        {
            if (path?.Length > 0)
            {
                Console.WriteLine("----需删除的数据" + path);
                // A file is checked first. A path that is a folder falls through to the recursive
                // delete below.
                if (File.Exists(path))
                {
                    File.Delete(path);
                    Console.WriteLine("文件已成功删除!");
                    return;
                }
                if (Directory.Exists(path))
                {
                    Directory.Delete(path, true);
                    Console.WriteLine("文件夹已成功删除!");
                    return;

                }
                // A path that is neither a file nor a folder only produces a console message.
                Console.WriteLine("指定的路径不存在!");
            }
        }
        #endregion

        #region 控制器序列号相关
        /// <summary>
        /// Vive, Index and Meta/Oculus controllers are matched by model name only, so all units of
        /// one model share a single entry. Other controllers are matched by serial number too when
        /// one is given.
        /// </summary>
        public static ControllerDevice GetControllerDevice(string deviceName, string SerialNumber)
        {
            // DevicesList is read without a null check. LeftControllerDeviceDetection creates it
            // before each of its calls.
            if (deviceName == viveDeviceStr
                || deviceName == indexDeviceStr || deviceName == metaDeviceStr || deviceName == oculusTouch)
            {
                // List.Find returns the first entry with this model name, or null when there is
                // none.
                return System_Info.GameList.DevicesList.Find(a => a.DetectedController == deviceName);
            }
            else
            {
                // Only null turns off the serial match. An empty serial is compared literally.
                if (SerialNumber != null)
                {
                    return System_Info.GameList.DevicesList.Find(a => a.DetectedController == deviceName && a.SerialNumber == SerialNumber);
                }
                else
                {
                    return System_Info.GameList.DevicesList.Find(a => a.DetectedController == deviceName);
                }
            }
        }
        /// <summary>
        /// Maps the left controller's OpenVR name to a display name, finds or builds its device
        /// entry and makes it current. Per-game configs are rebuilt only when the controller model
        /// changed. Runs under objConfigToVR so it does not interleave with config pushes to the VR
        /// side. Any exception is swallowed.
        /// </summary>
        public static void LeftControllerDeviceDetection()
        {
            try
            {
                lock (KATSDKInterfaceHelper.objConfigToVR)
                {
                    // Records whether this pass met a controller that has no entry yet.
                    bool isUpdate = false;
                    string currentDeviceName = string.Empty;
                    // Maps raw names: "vive_controller" to viveDeviceStr, "knuckles" to
                    // indexDeviceStr, and "Oculus Touch Left" or oculusTouch to metaDeviceStr. Any
                    // other name is used as it is.
                    if (KATSDKInterfaceHelper.kATVRHMDDevice.leftControllerDevice.deviceName == "vive_controller")
                    {
                        currentDeviceName = viveDeviceStr;
                    }
                    else if (KATSDKInterfaceHelper.kATVRHMDDevice.leftControllerDevice.deviceName == "knuckles")
                    {
                        currentDeviceName = indexDeviceStr;
                    }
                    else if (KATSDKInterfaceHelper.kATVRHMDDevice.leftControllerDevice.deviceName == "Oculus Touch Left" || KATSDKInterfaceHelper.kATVRHMDDevice.leftControllerDevice.deviceName == oculusTouch)
                    {
                        currentDeviceName = metaDeviceStr;
                    }
                    else
                    {
                        currentDeviceName = KATSDKInterfaceHelper.kATVRHMDDevice.leftControllerDevice.deviceName;
                    }
                    // With a null or empty name, the previously selected device is kept,
                    // re-registered and used to rebuild configs instead.
                    if (currentDeviceName != null && currentDeviceName?.Length > 0)
                    {
                        if (System_Info.GameList.DevicesList == null)
                        {
                            System_Info.GameList.DevicesList = new List<ControllerDevice>();
                        }
                        // The raw serial is passed along, but for the three mapped display names
                        // GetControllerDevice ignores it.
                        var controllerDevice = GetControllerDevice(currentDeviceName, KATSDKInterfaceHelper.kATVRHMDDevice.leftControllerDevice.serialNumber);
                        if (controllerDevice == null)
                        {
                            // A newly seen controller is not added to DevicesList here.
                            // ControllerDeviceInitGameConfig adds it when it is missing from the
                            // list.
                            controllerDevice = new ControllerDevice
                            {
                                DetectedController = currentDeviceName,
                                RenameController = currentDeviceName,
                                DeviceName = KATSDKInterfaceHelper.kATVRHMDDevice.leftControllerDevice.deviceName,
                                SerialNumber = KATSDKInterfaceHelper.kATVRHMDDevice.leftControllerDevice.serialNumber,
                            };
                            isUpdate = true;
                        }

                        bool isDeviceNameChanged = false;
                        // Compared by model name, so switching between two units of one model does
                        // not rebuild configs, although Devices still becomes the newly detected
                        // unit.
                        if (System_Info.GameList.Devices?.DetectedController != controllerDevice.DetectedController)
                        {
                            isDeviceNameChanged = true;
                        }
                        // Assigned even when nothing changed, so GameList.Devices always holds the
                        // entry found or built on this pass.
                        System_Info.GameList.Devices = controllerDevice;
                        if (isDeviceNameChanged)
                        {
                            ControllerDeviceInitGameConfig();
                        }
                    }
                    else
                    {
                        if (System_Info.GameList.DevicesList == null)
                        {
                            System_Info.GameList.DevicesList = new List<ControllerDevice>();
                        }
                        // The previous device is dereferenced here. If it is null, the exception
                        // is swallowed by the outer catch and no configs are rebuilt.
                        if (GetControllerDevice(System_Info.GameList.Devices.DetectedController, System_Info.GameList.Devices.SerialNumber) == null)
                        {
                            System_Info.GameList.DevicesList.Add(System_Info.GameList.Devices);
                        }

                        ControllerDeviceInitGameConfig();
                    }

                    // The controllers form flag is true only when a controller not seen before was
                    // detected on this pass.
                    isOPen_Current_Controllers_Form = isUpdate;
                }
            }
            catch (Exception)
            {

            }


        }



        /// <summary>
        /// Makes sure Default and every game hold one Global_Data per known controller model, then
        /// selects the entry for the current device. New entries start as a deep copy of Default's
        /// current config, overlaid with recommended settings. Afterwards the result is pushed to
        /// VR and the options are written, in that order.
        /// </summary>
        public static void ControllerDeviceInitGameConfig()
        {
            // C# locks are re-entrant on one thread, so calling this from inside
            // LeftControllerDeviceDetection's lock does not block.
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                if (System_Info.GameList != null)
                {
                    // Devices and DevicesList are used without null checks. The detection method
                    // sets both before it calls in.
                    var ControllerDevice = GetControllerDevice(System_Info.GameList.Devices.DetectedController, System_Info.GameList.Devices.SerialNumber);
                    if (ControllerDevice == null)
                    {
                        ControllerDevice = System_Info.GameList.Devices;
                        // Registers the current device when it is not yet listed, so the loops
                        // below cover it as well.
                        System_Info.GameList.DevicesList.Add(ControllerDevice);
                    }
                    if (System_Info.GameList.Default != null)
                    {
                        if (System_Info.GameList.Default.Global_Data_List == null)
                        {
                            System_Info.GameList.Default.Global_Data_List = new List<InSteamDriver.Global_Data>();
                        }
                        // Entries are keyed by DetectedController, the model name, not the serial
                        // number. Two units of the same model share one config.
                        var global_Data = System_Info.GameList.Default.Global_Data_List.Find(a => a.Devices.DetectedController == System_Info.GameList.Devices.DetectedController);
                        if (global_Data == null)
                        {
                            JsonSerializerSettings jsonSerializerSettings = new JsonSerializerSettings
                            {
                                NullValueHandling = NullValueHandling.Ignore
                            };
                            // The JSON round trip gives a separate copy, so the recommended
                            // settings applied next do not change Default.GlobalConfig itself.
                            global_Data = JsonConvert.DeserializeObject<InSteamDriver.Global_Data>(JsonConvert.SerializeObject(System_Info.GameList.Default.GlobalConfig, Newtonsoft.Json.Formatting.Indented, jsonSerializerSettings));
                            // Recommended settings for the Default entry are applied over the copy
                            // before it is stored.
                            FollowRecommendedSettingsManager.GameConfigRecommendedSettings("Default_-1_DEFAULT", global_Data);
                            global_Data.Devices = System_Info.GameList.Devices;
                            System_Info.GameList.Default.Global_Data_List.Add(global_Data);
                        }
                        // The Devices object stored in an entry can be the same instance as
                        // GameList.Devices. Copying RenameController keeps the displayed name
                        // current when it is a different instance.
                        global_Data.Devices.RenameController = System_Info.GameList.Devices.RenameController;

                        // Default.GlobalConfig now points at the current device's entry. The game
                        // loops below copy from it, which is why Default is handled before them.
                        System_Info.GameList.Default.GlobalConfig = global_Data;
                        // Every other known controller gets an entry as well, seeded only from
                        // recommended settings and not from the current config.
                        for (int i = 0; i < System_Info.GameList.DevicesList.Count(); i++)
                        {
                            if (System_Info.GameList.Default.Global_Data_List.Find(a => a.Devices.DetectedController == System_Info.GameList.DevicesList[i].DetectedController) == null)
                            {
                                InSteamDriver.Global_Data globalConfig = new InSteamDriver.Global_Data();
                                FollowRecommendedSettingsManager.GameConfigRecommendedSettings("Default_-1_DEFAULT", globalConfig);
                                globalConfig.Devices = System_Info.GameList.DevicesList[i];
                                System_Info.GameList.Default.Global_Data_List.Add(globalConfig);
                            }
                        }
                    }
                    if (System_Info.GameList.SteamGame?.Count() > 0)//Steam游戏
                    {
                        for (int i = 0; i < System_Info.GameList.SteamGame.Count(); i++)
                        {
                            if (System_Info.GameList.SteamGame[i].Global_Data_List == null)
                            {
                                System_Info.GameList.SteamGame[i].Global_Data_List = new List<InSteamDriver.Global_Data>();
                            }
                            // The same lookup by model name, for each Steam game.
                            var global_Data = System_Info.GameList.SteamGame[i].Global_Data_List.Find(a => a.Devices.DetectedController == System_Info.GameList.Devices.DetectedController);
                            if (global_Data == null)
                            {
                                JsonSerializerSettings jsonSerializerSettings = new JsonSerializerSettings
                                {
                                    NullValueHandling = NullValueHandling.Ignore
                                };
                                // A new entry copies Default's current-device config set above,
                                // then takes this game's recommendations on top.
                                global_Data = JsonConvert.DeserializeObject<InSteamDriver.Global_Data>(JsonConvert.SerializeObject(System_Info.GameList.Default.GlobalConfig, Newtonsoft.Json.Formatting.Indented, jsonSerializerSettings));
                                // The game's name is passed here unsanitized, unlike in
                                // SteamGameConfigDefalutAllInit.
                                FollowRecommendedSettingsManager.GameConfigRecommendedSettings("Steam_" + System_Info.GameList.SteamGame[i].ID.ToString() + "_" + System_Info.GameList.SteamGame[i].Name, global_Data);
                                global_Data.Devices = System_Info.GameList.Devices;
                                System_Info.GameList.SteamGame[i].Global_Data_List.Add(global_Data);
                            }
                            global_Data.Devices.RenameController = System_Info.GameList.Devices.RenameController;
                            // The game's active config becomes the entry for the current
                            // controller.
                            System_Info.GameList.SteamGame[i].GlobalConfig = global_Data;
                            for (int j = 0; j < System_Info.GameList.DevicesList.Count(); j++)
                            {
                                if (System_Info.GameList.SteamGame[i].Global_Data_List.Find(a => a.Devices.DetectedController == System_Info.GameList.DevicesList[j].DetectedController) == null)
                                {
                                    InSteamDriver.Global_Data globalConfig = new InSteamDriver.Global_Data();
                                    // Controllers other than the current one get a config seeded
                                    // with the "Steam_" prefix, as this loop is over Steam games.
                                    FollowRecommendedSettingsManager.GameConfigRecommendedSettings("Steam_" + System_Info.GameList.SteamGame[i].ID.ToString() + "_" + System_Info.GameList.SteamGame[i].Name, globalConfig);
                                    globalConfig.Devices = System_Info.GameList.DevicesList[j];
                                    System_Info.GameList.SteamGame[i].Global_Data_List.Add(globalConfig);
                                }
                            }
                        }
                    }
                    if (System_Info.GameList.CustomGame?.Count() > 0)
                    {
                        for (int i = 0; i < System_Info.GameList.CustomGame.Count(); i++)
                        {
                            if (System_Info.GameList.CustomGame[i].Global_Data_List == null)
                            {
                                System_Info.GameList.CustomGame[i].Global_Data_List = new List<InSteamDriver.Global_Data>();
                            }
                            var global_Data = System_Info.GameList.CustomGame[i].Global_Data_List.Find(a => a.Devices.DetectedController == System_Info.GameList.Devices.DetectedController);
                            if (global_Data == null)
                            {
                                JsonSerializerSettings jsonSerializerSettings = new JsonSerializerSettings
                                {
                                    NullValueHandling = NullValueHandling.Ignore
                                };
                                global_Data = JsonConvert.DeserializeObject<InSteamDriver.Global_Data>(JsonConvert.SerializeObject(System_Info.GameList.Default.GlobalConfig, Newtonsoft.Json.Formatting.Indented, jsonSerializerSettings));
                                // Custom games use the "LocalFile_" selection string, with the
                                // same copy-then-recommend steps.
                                FollowRecommendedSettingsManager.GameConfigRecommendedSettings("LocalFile_" + System_Info.GameList.CustomGame[i].ID + "_" + System_Info.GameList.CustomGame[i].Name, global_Data);
                                global_Data.Devices = System_Info.GameList.Devices;
                                System_Info.GameList.CustomGame[i].Global_Data_List.Add(global_Data);
                            }
                            global_Data.Devices.RenameController = System_Info.GameList.Devices.RenameController;
                            System_Info.GameList.CustomGame[i].GlobalConfig = global_Data;
                            for (int j = 0; j < System_Info.GameList.DevicesList.Count(); j++)
                            {
                                if (System_Info.GameList.CustomGame[i].Global_Data_List.Find(a => a.Devices.DetectedController == System_Info.GameList.DevicesList[j].DetectedController) == null)
                                {
                                    InSteamDriver.Global_Data globalConfig = new InSteamDriver.Global_Data();
                                    FollowRecommendedSettingsManager.GameConfigRecommendedSettings("LocalFile_" + System_Info.GameList.CustomGame[i].ID + "_" + System_Info.GameList.CustomGame[i].Name, globalConfig);
                                    globalConfig.Devices = System_Info.GameList.DevicesList[j];
                                    System_Info.GameList.CustomGame[i].Global_Data_List.Add(globalConfig);
                                }
                            }
                        }
                    }
                }

                // Runs after all configs are chosen, so the VR side and the written options
                // reflect the device just selected.
                KATSDKInterfaceHelper.T0_VR();
                Config.GameControllerOptionsWrite();



                Console.WriteLine("ControllerDeviceInitGameConfig --------------");
            }
        }






        #endregion






        /// <summary>
        /// Sums one calendar day from both the pending and the uploaded lists for the signed-in
        /// user, then converts the totals into calories, distance and hours. Errors are logged, and
        /// the partly filled model is still returned.
        /// </summary>
        public static UserStatisticsModel Get_Today_NotUploaded(DateTime dateTime)
        {
            UserStatisticsModel userStatisticsModel = new UserStatisticsModel();
            try
            {
                JsonSerializerSettings jsonSerializerSettings = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore
                };
                // Stays null when WalkManager has no pending list, and that source is then
                // skipped.
                List<GameRecordModel> game_record_list = null;
                if (WalkManager.GameRecordList != null)
                {
                    // The JSON round trip builds new record objects. Filtering and later changes
                    // then work on a copy and leave WalkManager.GameRecordList untouched.
                    game_record_list = JsonConvert.DeserializeObject<List<GameRecordModel>>(JsonConvert.SerializeObject(WalkManager.GameRecordList, Newtonsoft.Json.Formatting.Indented, jsonSerializerSettings));
                    // Keeps only records whose userId equals the signed-in user's.
                    game_record_list = game_record_list.FindAll(a => a.userId == IxviLio.User.UserManager.userInfo.userId);
                }
                List<GameRecordModel> sorted_game_record_list = null;
                if (WalkManager.UploadedGameRecordList != null)
                {
                    // Uploaded records are copied the same way before they are filtered.
                    sorted_game_record_list = JsonConvert.DeserializeObject<List<GameRecordModel>>(JsonConvert.SerializeObject(WalkManager.UploadedGameRecordList, Newtonsoft.Json.Formatting.Indented, jsonSerializerSettings));
                    sorted_game_record_list = sorted_game_record_list.FindAll(a => a.userId == IxviLio.User.UserManager.userInfo.userId);
                }
                if (game_record_list != null && game_record_list.Count() > 0)
                {
                    // Records are matched by the calendar date of their start time. A session that
                    // runs past midnight counts entirely toward the day it started. An unparsable
                    // gameStartTime throws, and the catch returns whatever was summed so far.
                    userStatisticsModel.total_steps += game_record_list.Where(a => Convert.ToDateTime(a.gameStartTime).Date == dateTime.Date).Sum(a => a.stepCount);
                    // The same day filter is applied again for the duration sum, and each record's
                    // start time is parsed a second time.
                    double totalMilliseconds = game_record_list.Where(a => Convert.ToDateTime(a.gameStartTime).Date == dateTime.Date).Sum(a => a.totalMilliseconds);
                    // total_duration holds milliseconds until the hour conversion at the end.
                    userStatisticsModel.total_duration += Convert.ToDecimal(totalMilliseconds);

                }
                if (sorted_game_record_list != null && sorted_game_record_list.Count() > 0)
                {
                    userStatisticsModel.total_steps += sorted_game_record_list.Where(a => Convert.ToDateTime(a.gameStartTime).Date == dateTime.Date).Sum(a => a.stepCount);
                    // The day's uploaded records add onto the totals from the pending list.
                    double totalMilliseconds = sorted_game_record_list.Where(a => Convert.ToDateTime(a.gameStartTime).Date == dateTime.Date).Sum(a => a.totalMilliseconds);
                    userStatisticsModel.total_duration += Convert.ToDecimal(totalMilliseconds);
                }
                // Converts the day's totals in a fixed order. Calories are steps × 60 ×
                // kcal_Factor / 1000, so 10000 steps give 10000 × 60 × 1.2 / 1000 = 720. Distance
                // is steps × 0.7 / 1000, so 10000 steps give 7. The duration is summed in
                // milliseconds and turned into hours, so 5,400,000 ms gives 1.5.
                userStatisticsModel.total_calories = Convert.ToDecimal(userStatisticsModel.total_steps * 60 * kcal_Factor / 1000);
                userStatisticsModel.total_distance = Convert.ToDecimal(userStatisticsModel.total_steps * 0.7 / 1000);
                // Must run after both sums are added, because it divides the combined millisecond
                // total by 3,600,000. Running it twice would shrink the value again.
                userStatisticsModel.total_duration = Convert.ToDecimal(userStatisticsModel.total_duration / 1000 / 60 / 60);
            }
            catch (Exception es)
            {
                ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "Get_Today_NotUploaded Error: \r\n\r\n\r\n" + es.ToString());
            }
            // If an exception occurred during the sums, the conversions were skipped.
            // total_duration is then still in milliseconds, and calories and distance keep the
            // model's initial values.
            return userStatisticsModel;
        }


        /// <summary>
        /// Same as Get_Today_NotUploaded, but over a calendar month, with calories rounded to a
        /// whole number.
        /// </summary>
        public static UserStatisticsModel Get_Month_NotUploaded(DateTime dateTime)
        {
            UserStatisticsModel userStatisticsModel = new UserStatisticsModel();
            try
            {
                JsonSerializerSettings jsonSerializerSettings = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore
                };
                List<GameRecordModel> game_record_list = null;
                if (WalkManager.GameRecordList != null)
                {
                    // Copied through JSON as in the daily method, so the filtering below leaves
                    // WalkManager's list unchanged.
                    game_record_list = JsonConvert.DeserializeObject<List<GameRecordModel>>(JsonConvert.SerializeObject(WalkManager.GameRecordList, Newtonsoft.Json.Formatting.Indented, jsonSerializerSettings));
                    game_record_list = game_record_list.FindAll(a => a.userId == IxviLio.User.UserManager.userInfo.userId);
                }
                List<GameRecordModel> sorted_game_record_list = null;
                if (WalkManager.UploadedGameRecordList != null)
                {
                    sorted_game_record_list = JsonConvert.DeserializeObject<List<GameRecordModel>>(JsonConvert.SerializeObject(WalkManager.UploadedGameRecordList, Newtonsoft.Json.Formatting.Indented, jsonSerializerSettings));
                    sorted_game_record_list = sorted_game_record_list.FindAll(a => a.userId == IxviLio.User.UserManager.userInfo.userId);
                }
                if (game_record_list != null && game_record_list.Count() > 0)
                {
                    // Matches on year and month of the start time, so the same month in another
                    // year is excluded.
                    userStatisticsModel.total_steps += game_record_list.Where(a => Convert.ToDateTime(a.gameStartTime).Date.Year == dateTime.Date.Year && Convert.ToDateTime(a.gameStartTime).Date.Month == dateTime.Date.Month).Sum(a => a.stepCount);
                    // Each record's start time is parsed twice per filter, once for the year and
                    // once for the month.
                    double totalMilliseconds = game_record_list.Where(a => Convert.ToDateTime(a.gameStartTime).Date.Year == dateTime.Date.Year && Convert.ToDateTime(a.gameStartTime).Date.Month == dateTime.Date.Month).Sum(a => a.totalMilliseconds);
                    userStatisticsModel.total_duration += Convert.ToDecimal(totalMilliseconds);

                }
                if (sorted_game_record_list != null && sorted_game_record_list.Count() > 0)
                {
                    userStatisticsModel.total_steps += sorted_game_record_list.Where(a => Convert.ToDateTime(a.gameStartTime).Date.Year == dateTime.Date.Year && Convert.ToDateTime(a.gameStartTime).Date.Month == dateTime.Date.Month).Sum(a => a.stepCount);
                    double totalMilliseconds = sorted_game_record_list.Where(a => Convert.ToDateTime(a.gameStartTime).Date.Year == dateTime.Date.Year && Convert.ToDateTime(a.gameStartTime).Date.Month == dateTime.Date.Month).Sum(a => a.totalMilliseconds);
                    userStatisticsModel.total_duration += Convert.ToDecimal(totalMilliseconds);
                }
                // Here the calories pass through Convert.ToInt32, which rounds to the nearest
                // whole number, half to even, before being stored. For example, 10010 steps give
                // 720.72, which is stored as 721. The daily version keeps the fraction.
                userStatisticsModel.total_calories = Convert.ToInt32(userStatisticsModel.total_steps * 60 * kcal_Factor / 1000);
                // Distance keeps its fraction: 10010 steps give 7.007.
                userStatisticsModel.total_distance = Convert.ToDecimal(userStatisticsModel.total_steps * 0.7 / 1000);
                // Example: two pending runs of 1,800,000 ms each give 3,600,000 ms, which is
                // stored as 1 hour.
                userStatisticsModel.total_duration = Convert.ToDecimal(userStatisticsModel.total_duration / 1000 / 60 / 60);
            }
            catch (Exception es)
            {
                ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "Get_Today_NotUploaded Error: \r\n\r\n\r\n" + es.ToString());
            }
            return userStatisticsModel;
        }
    }
}
