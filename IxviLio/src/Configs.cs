/*
 * Saves the program's shared settings and cached data to per-user local files and loads them back
 * into static fields. Each kind of data has a path field and a Write/Read pair. Write serializes a
 * static field held in SystemInfo, Games, WalkManager, UserManager, KATSDKInterfaceHelper,
 * NexusManager, KATerTitleManager or this class's own ObjHapicModel, and Read replaces that field
 * with what the file holds. Most pairs use indented JSON with null members left out; user info,
 * game records and the last-played list use BinaryFormatter, and the battery file holds bare
 * number text. Exceptions are caught and logged to the console and gateway log rather than
 * rethrown, and most readers fall back to a new empty model when the file is missing.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Runtime.InteropServices.ComTypes;
using Newtonsoft.Json.Linq;
using PrisaVik;
using System.Runtime.Serialization.Formatters.Binary;
using IxviLio.User;

namespace IxviLio
{
    /// <summary>
    /// Every member is static, so the class is a single process-wide set of file paths and
    /// load/save routines with no instance state. The path fields are initialized once, the first
    /// time the class is touched, from ComUtility.Appdata_Local_Diretory as it is at that moment,
    /// so a later change to that directory does not move these files.
    /// </summary>
    public class Configs
    {
        /// <summary>
        /// 靜坐配置檔
        /// </summary>
        public static string filePathSitting = ComUtility.Appdata_Local_Diretory + "\\SittingConfig_{0}.json";
        /// <summary>
        /// 配件電池檔案
        /// </summary>
        public static string filePathSittingBattery = ComUtility.Appdata_Local_Diretory + "\\SittingBattery_{0}.json";
        /// <summary>
        /// 校正角度檔
        /// </summary>
        public static string filePathCalibrationAngle = ComUtility.Appdata_Local_Diretory + "\\CalibrationAngle_{0}.json";

        /// <summary>
        /// Unlike the other persisted models, the haptic model is owned here. HapicRead swaps in a
        /// new instance rather than filling this one, so code that kept a reference to the old
        /// object does not see reloaded values; read Configs.ObjHapicModel again after HapicRead.
        /// </summary>
        public static HapicModel ObjHapicModel = new HapicModel();
        /// <summary>
        /// Keyed by device type through {0}, so HapicWrite and HapicRead use a separate haptic file
        /// for each device type name.
        /// </summary>
        public static string filePathHapic = ComUtility.Appdata_Local_Diretory + "\\Hapic_{0}.json";

        /// <summary>
        /// Despite the .json name, UserInfoWrite and UserInfoRead store this file with
        /// BinaryFormatter, so it is not readable or editable as JSON text.
        /// </summary>
        public static string filePathUserInfo = ComUtility.Appdata_Local_Diretory + "\\UserInfo.json";

        /// <summary>
        /// Holds the JSON list of game info models saved by GameCategoryListWrite.
        /// </summary>
        public static string filePathGameCategoryList = ComUtility.Appdata_Local_Diretory + "\\GameCategoryList.json";

        /// <summary>
        /// Holds one KeyBoardConfigModel as indented JSON; unlike the device-keyed files it is
        /// shared by every device type.
        /// </summary>
        public static string filePathKeyBoardConfig = ComUtility.Appdata_Local_Diretory + "\\KeyBoardConfig.json";
        /// <summary>
        /// 遊戲評論配置檔
        /// </summary>
        public static string filePathGameCommentInfoConfig = ComUtility.Appdata_Local_Diretory + "\\GameCommentInfoConfig.json";
        /// <summary>
        /// 安裝指南配置檔
        /// </summary>
        public static string filePathHelpForum = ComUtility.Appdata_Local_Diretory + "\\HelpForumInfo.json";

        /// <summary>
        /// A property rather than a field, so the file name is chosen again on every access from
        /// the current ComUtility.RENRITRODevice. If the device type changes between a write and a
        /// read, the read looks at a different file.
        /// </summary>
        public static string filePathC2ReceiverPairingInfo
        {
            get
            {
                // Only two device types get their own names. Any other value, including types
                // added to the enum later, falls through to the C2Core file, so those device types
                // share one pairing file.
                if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2)
                {
                    return ComUtility.Appdata_Local_Diretory + "\\C2ReceiverPairingInfo.json";
                }
                else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                {
                    return ComUtility.Appdata_Local_Diretory + "\\C2PlusEReceiverPairingInfo.json";
                }
                else
                {
                    // Example: with RENRITRODevice set to walk_c2_plus_enhanced the middle branch
                    // returns C2PlusEReceiverPairingInfo.json; any value other than walk_c2 and
                    // walk_c2_plus_enhanced lands here.
                    return ComUtility.Appdata_Local_Diretory + "\\C2CoreReceiverPairingInfo.json";
                }
            }
        }

        /// <summary>
        /// Written with BinaryFormatter by C2GameRecordInfoWrite, not as JSON, even though the name
        /// ends in .json.
        /// </summary>
        public static string filePathC2GameRecordInfo = ComUtility.Appdata_Local_Diretory + "\\C2GameRecordInfo.json";

        /// <summary>
        /// Holds the JSON list that NewConfigurationListWrite saves from
        /// SystemInfo.newConfigurationModel.
        /// </summary>
        public static string filePathNewConfigurationList = ComUtility.Appdata_Local_Diretory + "\\NewConfiguration.json";

        public static string filePathUserLeaderboard = ComUtility.Appdata_Local_Diretory + "\\UserLeaderboard.json";

        /// <summary>
        /// Holds the JSON list of records kept in WalkManager.UploadedGameRecordList, separate from
        /// the binary game record file.
        /// </summary>
        public static string filePathUploadedGameRecord = ComUtility.Appdata_Local_Diretory + "\\UploadedGameRecord.json";

        /// <summary>
        /// Holds a JSON array of user id strings taken from SystemInfo.DataMigrationUserId.
        /// </summary>
        public static string filePathDataMigration = ComUtility.Appdata_Local_Diretory + "\\DataMigration.json";

        /// <summary>
        /// This path sits under the program's base directory, not the local app data folder.
        /// BaseDirectory normally ends with a separator, which is why no backslash is added before
        /// the folder name. If the subfolder does not exist, FileStream throws and the calling
        /// method logs it.
        /// </summary>
        public static string filePathNexusApk = AppDomain.CurrentDomain.BaseDirectory + "GatewayProtoTypeLastes\\NexusApk.json";

        /// <summary>
        /// Holds the full JSON list of titles; the currently selected title is saved apart in
        /// filePathCurrentKATerTitle.
        /// </summary>
        public static string filePathKATerTitle = ComUtility.Appdata_Local_Diretory + "\\KATerTitle.json";

        /// <summary>
        /// Holds a single KATerTitleModel object rather than a list.
        /// </summary>
        public static string filePathCurrentKATerTitle = ComUtility.Appdata_Local_Diretory + "\\CurrentKATerTitle.json";

        public static string filePathGameTipsDownload = ComUtility.Appdata_Local_Diretory + "\\GameTipsDownload.json";

        /// <summary>
        /// Holds one StatisticsModel as JSON from Games.statisticsModel.
        /// </summary>
        public static string filePathGameStatistics = ComUtility.Appdata_Local_Diretory + "\\GameStatistics.json";

        /// <summary>
        /// Stores Games.controllerOptionModel, whose type is the nested Games.SortTypeModel.
        /// </summary>
        public static string filePathControllerOption = ComUtility.Appdata_Local_Diretory + "\\ControllerOption.json";

        /// <summary>
        /// The file name reads GameLastListInfo while the field says NewList. It is the binary
        /// store of WalkManager.GameLastList, and it is saved and loaded alongside the C2 game
        /// record file.
        /// </summary>
        public static string filePathGameNewListInfo = ComUtility.Appdata_Local_Diretory + "\\GameLastListInfo.json";
        #region 靜坐設定檔機能

        /// <summary>
        /// Saves SystemInfo.sittingModel to the file for the given device type. Any failure, such
        /// as a missing folder or a locked file, is logged and the method returns normally, so
        /// callers cannot tell whether the save happened.
        /// </summary>
        public static void SittingWrite(ComUtility.RENRITRODeviceType type)
        {
            // Example: type walk_c2 turns the template into ...\SittingConfig_walk_c2.json, using
            // the enum member's name.
            string fp = string.Format(filePathSitting, type.ToString());
            try
            {
                 
                // FileMode.Create truncates an existing file, so the old settings are gone as soon
                // as the stream opens, before any new JSON is written.
                FileStream fs = new FileStream(fp, FileMode.Create);
                StreamWriter sw = new StreamWriter(fs);

                // Properties whose value is null are omitted from the file. On read, those
                // properties keep whatever the model's constructor gives them rather than being
                // set to null.
                var settings = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore
                };

                // Indented formatting only affects layout; the reader parses the same data either
                // way.
                string jsonStr = JsonConvert.SerializeObject(SystemInfo.sittingModel, Formatting.Indented, settings);
                sw.Write(jsonStr);
                // Closing the writer flushes its buffered text into the file; without the flush
                // the JSON could be left short. Closing the writer also closes the stream beneath
                // it, so the second Close has nothing left to do.
                sw.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("SittingWrite= ex" + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Gateway_Log, "SittingWrite err " + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Loads the sitting model for the given device type into SystemInfo.sittingModel. A
        /// missing file, a file holding JSON null, or a failed parse each leave a new default
        /// SittingModel in place.
        /// </summary>
        public static void SittingRead(ComUtility.RENRITRODeviceType type)
        {
            string fp = string.Format(filePathSitting, type.ToString());
            try
            {
                // Checking existence first means a first run without a file takes the default
                // branch instead of throwing from FileMode.Open.
                if (File.Exists(fp))
                {
                    FileStream fs = new FileStream(fp, FileMode.Open);
                    StreamReader sr = new StreamReader(fs);

                    // ReadToEnd pulls the whole file into memory before parsing. Unknown JSON
                    // properties are ignored by the default serializer settings, while malformed
                    // JSON throws into the catch below.
                    SittingModel sitting = JsonConvert.DeserializeObject<SittingModel>(sr.ReadToEnd());
                    sr.Close();
                    fs.Close();

                    // DeserializeObject returns null when the file holds the JSON literal null, so
                    // the result is checked before it is stored.
                    if (sitting == null)
                    {
                        SystemInfo.sittingModel = new SittingModel();
                    }
                    else
                    {
                        SystemInfo.sittingModel = sitting;
                    }   
                }
                else
                {
                    SystemInfo.sittingModel = new SittingModel() { };
                }
            }
            catch (Exception ex)
            {
                SystemInfo.sittingModel = new SittingModel() { };
                Console.WriteLine("SittingRead= ex" + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Gateway_Log, "SittingRead err " + ex.Message.ToString());
            }
            finally
            {
                SystemInfo.sittingModel = System_Info.GameList.Default.Sitting;
            }
        }

        #endregion
        #region 電池電量
        /// <summary>
        /// Saves the accessory battery level as bare text, not JSON, to the file for this device
        /// type. The value comes from VehicleUSBHelper.Vehicle_Battery at the time of the call.
        /// </summary>
        public static void SittingBatteryWrite(ComUtility.RENRITRODeviceType type)
        {
            string fp = string.Format(filePathSittingBattery, type.ToString());
            try
            {
                FileStream fs = new FileStream(fp, FileMode.Create);
                // Unlike the JSON writers, this one sets UTF-8 explicitly. The reader below relies
                // on StreamReader detecting the encoding, which matches for plain digits.
                StreamWriter sw = new StreamWriter(fs, Encoding.UTF8);
                // The number goes through the writer's formatting, so a level of 87.5 is saved as
                // the text 87.5 with no quotes or property name around it.
                sw.Write(VehicleUSBHelper.Vehicle_Battery);
                sw.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("SittingBatteryWrite= ex" + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Gateway_Log, "SittingBatteryWrite err " + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Restores VehicleUSBHelper.Vehicle_Battery from the device's battery file. A missing file
        /// or an empty file gives 0.
        /// </summary>
        public static void SittingBatteryRead(ComUtility.RENRITRODeviceType type)
        {
            string fp = string.Format(filePathSittingBattery, type.ToString());
            try
            {
                if (File.Exists(fp))
                {
                    FileStream fs = new FileStream(fp, FileMode.Open);
                    StreamReader sr = new StreamReader(fs);
                    string str = sr.ReadToEnd();
                    // Example: a file holding 87.5 yields 87.5f; an empty file gives length 0 and
                    // so 0. Convert.ToSingle parses with the current culture, and non-numeric text
                    // throws FormatException into the catch, which logs it and leaves
                    // Vehicle_Battery at its prior value.
                    VehicleUSBHelper.Vehicle_Battery = str?.Length > 0 ? Convert.ToSingle(str) : 0;
                    sr.Close();
                    fs.Close();
                }
                else
                {
                    VehicleUSBHelper.Vehicle_Battery = 0;
                }
            }
            catch (Exception ex)
            {
                SystemInfo.sittingModel = new SittingModel() { };
                Console.WriteLine("SittingBatteryRead= ex" + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Gateway_Log, "SittingBatteryRead err " + ex.Message.ToString());
            }
        }
        #endregion
        #region 校正角度檔
        /// <summary>
        /// Saves SystemInfo.calibrationAngleModel as indented JSON to the calibration file for the
        /// given device type, omitting null members.
        /// </summary>
        public static void CalibrationAngleWrite(ComUtility.RENRITRODeviceType type)
        {
            string fp = string.Format(filePathCalibrationAngle, type.ToString());
            try
            {

                FileStream fs = new FileStream(fp, FileMode.Create);
                StreamWriter sw = new StreamWriter(fs);

                var settings = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore
                };

                string jsonStr = JsonConvert.SerializeObject(SystemInfo.calibrationAngleModel, Formatting.Indented, settings);
                sw.Write(jsonStr);
                sw.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("CalibrationAngleWrite= ex" + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Gateway_Log, "CalibrationAngleWrite err " + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Loads the calibration angles for the given device type into
        /// SystemInfo.calibrationAngleModel. A missing file, a JSON null or any exception leaves a
        /// fresh CalibrationAngleModel.
        /// </summary>
        public static void CalibrationAngleRead(ComUtility.RENRITRODeviceType type)
        {
            string fp = string.Format(filePathCalibrationAngle, type.ToString());
            try
            {
                if (File.Exists(fp))
                {
                    FileStream fs = new FileStream(fp, FileMode.Open);
                    StreamReader sr = new StreamReader(fs);
                    CalibrationAngleModel angle = JsonConvert.DeserializeObject<CalibrationAngleModel>(sr.ReadToEnd());
                    sr.Close();
                    fs.Close();
                    // Guards against a file containing the JSON literal null, which would
                    // otherwise store null in the shared field.
                    if (angle == null)
                    {
                        SystemInfo.calibrationAngleModel = new PrisaVik.CalibrationAngleModel();
                    }
                    else
                    {
                        SystemInfo.calibrationAngleModel = angle;
                    }
                }
                else
                {
                    SystemInfo.calibrationAngleModel = new PrisaVik.CalibrationAngleModel();
                }

            }
            catch (Exception ex)
            {
                // The fallback runs before logging, so even when logging fails the shared model is
                // already a usable default rather than the stale one.
                SystemInfo.calibrationAngleModel = new PrisaVik.CalibrationAngleModel();
                Console.WriteLine("CalibrationAngleRead= ex" + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Gateway_Log, "CalibrationAngleRead err " + ex.Message.ToString());
            }
        }
        #endregion
        #region Hapic震動感
        /// <summary>
        /// Saves this class's ObjHapicModel as indented JSON to the haptic file for the given
        /// device type.
        /// </summary>
        public static void HapicWrite(ComUtility.RENRITRODeviceType type)
        {
            string fp = string.Format(filePathHapic, type.ToString());
            try
            {

                FileStream fs = new FileStream(fp, FileMode.Create);
                StreamWriter sw = new StreamWriter(fs);

                var settings = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore
                };

                // Serializes the field as it is now; if ObjHapicModel has been set to null, the
                // file gets the JSON literal null, which HapicRead turns back into a default
                // model.
                string jsonStr = JsonConvert.SerializeObject(ObjHapicModel, Formatting.Indented, settings);
                sw.Write(jsonStr);
                sw.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("HapicWrite err " + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Gateway_Log, "HapicWrite err " + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Replaces ObjHapicModel with the haptic settings for the given device type, or with a new
        /// HapicModel when the file is missing, holds null, or cannot be read.
        /// </summary>
        public static void HapicRead(ComUtility.RENRITRODeviceType type)
        {
            string fp = string.Format(filePathHapic, type.ToString());
            try
            {
                if (File.Exists(fp))
                {
                    FileStream fs = new FileStream(fp, FileMode.Open);
                    StreamReader sr = new StreamReader(fs);
                    HapicModel hapic = JsonConvert.DeserializeObject<HapicModel>(sr.ReadToEnd());
                    sr.Close();
                    fs.Close();
                    // Example: a file whose whole content is null deserializes to null, and this
                    // branch swaps in a default HapicModel instead.
                    if (hapic == null)
                    {
                        ObjHapicModel = new HapicModel();
                    }
                    else
                    {
                        ObjHapicModel = hapic;
                    }
                }
                else
                {
                    ObjHapicModel = new HapicModel();
                }
            }
            catch (Exception ex)
            {
                ObjHapicModel = new HapicModel();
                Console.WriteLine("HapicRead err " + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Gateway_Log, "HapicRead err " + ex.Message.ToString());
            }

        }
        #endregion
        #region 使用者帳號資料

        /// <summary>
        /// Saves UserManager.userInfo to the user info file with BinaryFormatter. The stored type
        /// must be serializable for this to work; otherwise Serialize throws and the error is only
        /// logged.
        /// </summary>
        public static void UserInfoWrite()
        {
            string fp = filePathUserInfo;
            try
            {
                FileStream fs = new FileStream(fp, FileMode.Create);
                BinaryFormatter formatter = new BinaryFormatter();
                // The stream is closed only after Serialize returns; if Serialize throws,
                // execution jumps to the catch and the truncated file stays behind for the next
                // read.
                formatter.Serialize(fs, UserManager.userInfo);
                fs.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("UserInfoWrite err " + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Gateway_Log, "UserInfoWrite err " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Restores UserManager.userInfo from the binary user info file. Only a record with a
        /// non-empty userName is adopted; every other outcome leaves a new model with IsLogin
        /// false, so a damaged or blank file means being logged out.
        /// </summary>
        public static void UserInfoRead()
        {
            string fp = filePathUserInfo;
            try
            {
                if (File.Exists(fp))
                {
                    FileStream fs = new FileStream(fp, FileMode.Open);
                    BinaryFormatter formatter = new BinaryFormatter();
                    // The cast throws InvalidCastException if the file holds some other serialized
                    // type; that lands in the catch, which resets to a logged-out user.
                    UserInfoModel2 info = (UserInfoModel2)formatter.Deserialize(fs);
                    fs.Close();
                    if (info != null)
                    {
                        // The ?. makes a null userName compare as not greater than 0. Example:
                        // userName "abc" has length 3 and the stored record is used; null or ""
                        // takes the else branch.
                        if (info.userName?.Length > 0)
                        {
                            UserManager.userInfo = new UserInfoModel2();
                            UserManager.userInfo = info;
                        }
                        else
                        {
                            UserManager.userInfo = new UserInfoModel2();
                            // IsLogin is set to false explicitly rather than relying on the
                            // model's default, so callers can test it right after a failed load.
                            UserManager.userInfo.IsLogin = false;
                        }

                    }
                    else
                    {
                        UserManager.userInfo = new UserInfoModel2();
                        UserManager.userInfo.IsLogin = false;
                    }
                }
                else
                {
                    UserManager.userInfo = new UserInfoModel2();
                    UserManager.userInfo.IsLogin = false;
                }
            }
            catch (Exception ex)
            {
                UserManager.userInfo = new UserInfoModel2();
                UserManager.userInfo.IsLogin = false;
                Console.WriteLine("UserInfoRead err " + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Gateway_Log, "UserInfoRead err " + ex.Message.ToString());
            }
        }

        #endregion

        #region 遊戲分類配置檔
        /// <summary>
        /// Saves Games.gameInfoModel, the list of game info models, as indented JSON with null
        /// members omitted.
        /// </summary>
        public static void GameCategoryListWrite()
        {
            string fp = filePathGameCategoryList;
            try
            {

                FileStream fs = new FileStream(fp, FileMode.Create);
                StreamWriter sw = new StreamWriter(fs);

                var settings = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore
                };

                string jsonStr = JsonConvert.SerializeObject(Games.gameInfoModel, Formatting.Indented, settings);
                sw.Write(jsonStr);
                sw.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("GameCategoryListWrite err " + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Gateway_Log, "GameCategoryListWrite err " + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Replaces Games.gameInfoModel with the list in the game category file, or an empty list
        /// if the file is missing or reading throws.
        /// </summary>
        public static void GameCategoryListRead()
        {
            string fp = filePathGameCategoryList;
            try
            {
                if (File.Exists(fp))
                {
                    FileStream fs = new FileStream(fp, FileMode.Open);
                    StreamReader sr = new StreamReader(fs);

                    // Unlike SittingRead, there is no null check here: a file holding the JSON
                    // literal null stores null in Games.gameInfoModel.
                    Games.gameInfoModel = JsonConvert.DeserializeObject<List<GameInfoModel>>(sr.ReadToEnd());

                    sr.Close();
                    fs.Close();
                }
                else
                {
                    Games.gameInfoModel = new List<GameInfoModel>() { };
                }

            }
            catch (Exception ex)
            {
                Games.gameInfoModel = new List<GameInfoModel>() { };
                Console.WriteLine("GameCategoryListWrite err " + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Gateway_Log, "GameCategoryListRead err " + ex.Message.ToString());
            }
        }

        #endregion
        #region 獨立式按鍵配置檔
        /// <summary>
        /// Saves SystemInfo.keyBoardConfigModel as indented JSON to one file shared by all device
        /// types.
        /// </summary>
        public static void KeyBoardConfigWrite()
        {
            string fp = filePathKeyBoardConfig;
            try
            {

                FileStream fs = new FileStream(fp, FileMode.Create);
                StreamWriter sw = new StreamWriter(fs);

                var settings = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore
                };

                string jsonStr = JsonConvert.SerializeObject(SystemInfo.keyBoardConfigModel, Formatting.Indented, settings);
                sw.Write(jsonStr);
                sw.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("KeyBoardConfigWrite err " + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Gateway_Log, "KeyBoardConfigWrite err " + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Loads SystemInfo.keyBoardConfigModel from its JSON file, giving a new
        /// KeyBoardConfigModel when the file is missing or reading throws.
        /// </summary>
        public static void KeyBoardConfigRead()
        {
            string fp = filePathKeyBoardConfig;
            try
            {
                if (File.Exists(fp))
                {
                    FileStream fs = new FileStream(fp, FileMode.Open);
                    StreamReader sr = new StreamReader(fs);

                    // The parsed object is stored directly, so a file whose content is the JSON
                    // literal null leaves the shared field null.
                    SystemInfo.keyBoardConfigModel = JsonConvert.DeserializeObject<KeyBoardConfigModel>(sr.ReadToEnd());

                    sr.Close();
                    fs.Close();
                }
                else
                {
                    SystemInfo.keyBoardConfigModel = new PrisaVik.KeyBoardConfigModel() { };
                }

            }
            catch (Exception ex)
            {
                SystemInfo.keyBoardConfigModel = new PrisaVik.KeyBoardConfigModel() { };
                Console.WriteLine("KeyBoardConfigRead err " + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Gateway_Log, "KeyBoardConfigRead err " + ex.Message.ToString());
            }
        }
        #endregion
        #region 遊戲評論配置檔（遊戲介紹）
        /// <summary>
        /// Saves the list in SystemInfo.gameCommentInfo as indented JSON with null members omitted.
        /// </summary>
        public static void GameCommentInfoWrite()
        {
            string fp = filePathGameCommentInfoConfig;
            try
            {

                FileStream fs = new FileStream(fp, FileMode.Create);
                StreamWriter sw = new StreamWriter(fs);

                var settings = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore
                };

                string jsonStr = JsonConvert.SerializeObject(SystemInfo.gameCommentInfo, Formatting.Indented, settings);
                sw.Write(jsonStr);
                sw.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("GameCommentInfoWrite err " + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Gateway_Log, "GameCommentInfoWrite err " + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Replaces SystemInfo.gameCommentInfo with the stored list, or with an empty list when the
        /// file is missing or any exception occurs.
        /// </summary>
        public static void GameCommentInfoRead()
        {
            string fp = filePathGameCommentInfoConfig;
            try
            {
                if (File.Exists(fp))
                {
                    FileStream fs = new FileStream(fp, FileMode.Open);
                    StreamReader sr = new StreamReader(fs);

                    SystemInfo.gameCommentInfo = JsonConvert.DeserializeObject<List<GameCommentInfo>>(sr.ReadToEnd());

                    sr.Close();
                    fs.Close();
                }
                else
                {
                    SystemInfo.gameCommentInfo = new List<PrisaVik.GameCommentInfo>();
                }

            }
            catch (Exception ex)
            {
                SystemInfo.gameCommentInfo = new List<PrisaVik.GameCommentInfo>();
                Console.WriteLine("GameCommentInfoRead err " + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Gateway_Log, "GameCommentInfoRead err " + ex.Message.ToString());
            }
        }
        #endregion
        #region 安裝指南配置檔
        /// <summary>
        /// Saves SystemInfo.installationInstructions to the help forum file as indented JSON with
        /// null members omitted.
        /// </summary>
        public static void HelpForumInfoWrite()
        {
            string fp = filePathHelpForum;
            try
            {

                FileStream fs = new FileStream(fp, FileMode.Create);
                StreamWriter sw = new StreamWriter(fs);

                var settings = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore
                };

                // The data comes from installationInstructions while the path is named for the
                // help forum; both belong to this one pair of methods.
                string jsonStr = JsonConvert.SerializeObject(SystemInfo.installationInstructions, Formatting.Indented, settings);
                sw.Write(jsonStr);
                sw.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("HelpForumInfoWrite err " + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Gateway_Log, "HelpForumInfoWrite err " + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Replaces SystemInfo.installationInstructions with the stored list, or with an empty list
        /// when the file is missing or unreadable.
        /// </summary>
        public static void HelpForumInfoRead()
        {
            string fp = filePathHelpForum;
            try
            {
                if (File.Exists(fp))
                {
                    FileStream fs = new FileStream(fp, FileMode.Open);
                    StreamReader sr = new StreamReader(fs);

                    SystemInfo.installationInstructions = JsonConvert.DeserializeObject<List<InstallationInstructionsModel>>(sr.ReadToEnd());

                    sr.Close();
                    fs.Close();
                }
                else
                {
                    SystemInfo.installationInstructions = new List<InstallationInstructionsModel>();
                }

            }
            catch (Exception ex)
            {
                SystemInfo.installationInstructions = new List<InstallationInstructionsModel>();
                Console.WriteLine("HelpForumInfoRead err " + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Gateway_Log, "HelpForumInfoRead err " + ex.Message.ToString());
            }
        }
        #endregion
        #region C2配對資訊
        /// <summary>
        /// Saves KATSDKInterfaceHelper.receiverPairingInfoSave as JSON to the pairing file chosen
        /// by the current device type.
        /// </summary>
        public static void C2ReceiverPairingInfoWrite()
        {
            // Reading the property once into a local fixes the file for this call, even if the
            // device type changes while the write is in progress.
            string fp = filePathC2ReceiverPairingInfo;
            try
            {
                 FileStream fs = new FileStream(fp, FileMode.Create);
                StreamWriter sw = new StreamWriter(fs);

                var settings = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore
                };

                string jsonStr = JsonConvert.SerializeObject(KATSDKInterfaceHelper.receiverPairingInfoSave, Formatting.Indented, settings);
                sw.Write(jsonStr);
                sw.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("C2ReceiverPairingInfoRead err " + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Gateway_Log, "C2ReceiverPairingInfoRead err " + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Loads the receiver pairing info for the current device type into
        /// KATSDKInterfaceHelper.receiverPairingInfoSave, or a new ReceiverPairingInfoModel when
        /// the file is missing or reading throws.
        /// </summary>
        public static void C2ReceiverPairingInfoRead()
        {
            // The file is chosen from ComUtility.RENRITRODevice at this moment, so the device type
            // should be set before this is called to get the matching pairing data.
            string fp = filePathC2ReceiverPairingInfo;
            try
            {
                if (File.Exists(fp))
                {
                    FileStream fs = new FileStream(fp, FileMode.Open);
                    StreamReader sr = new StreamReader(fs);

                    KATSDKInterfaceHelper.receiverPairingInfoSave = JsonConvert.DeserializeObject<ReceiverPairingInfoModel>(sr.ReadToEnd());

                    sr.Close();
                    fs.Close();
                }
                else
                {
                    KATSDKInterfaceHelper.receiverPairingInfoSave = new ReceiverPairingInfoModel();
                }

            }
            catch (Exception ex)
            {
                KATSDKInterfaceHelper.receiverPairingInfoSave = new ReceiverPairingInfoModel();
                Console.WriteLine("C2ReceiverPairingInfoRead err " + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Gateway_Log, "C2ReceiverPairingInfoRead err " + ex.Message.ToString());
            }
        }
        #endregion
        #region C2遊戲紀錄檔
        /// <summary>
        /// Saves WalkManager.GameRecordList with BinaryFormatter and then saves the last-played
        /// list, so the two files are written together on each call.
        /// </summary>
        public static void C2GameRecordInfoWrite()
        {
            string fp = filePathC2GameRecordInfo;
            try
            {
                 
                FileStream fs = new FileStream(fp, FileMode.Create);
                BinaryFormatter formatter = new BinaryFormatter();
                // BinaryFormatter writes the whole list in one pass; the record type must be
                // serializable or this throws into the catch.
                formatter.Serialize(fs, WalkManager.GameRecordList);
                fs.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("C2GameRecordInfoWrite err " + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Gateway_Log, "C2GameRecordInfoWrite err " + ex.Message.ToString());
            }

            // Placed after the try/catch, so the last-played list is written even when saving the
            // game records failed.
            GameLastListInfoWrite();
        }
        /// <summary>
        /// Restores WalkManager.GameRecordList from the binary record file, falling back to an
        /// empty list, and then loads the last-played list as well.
        /// </summary>
        public static void C2GameRecordInfoRead()
        {
            string fp = filePathC2GameRecordInfo;
            try
            {
                if (File.Exists(fp))
                {
                    FileStream fs = new FileStream(fp, FileMode.Open);
                    BinaryFormatter formatter = new BinaryFormatter();
                    // The cast expects exactly a List of GameRecordModel; any other stored type
                    // throws InvalidCastException, and the catch gives an empty list.
                    List<GameRecordModel> info = (List<GameRecordModel>)formatter.Deserialize(fs);
                    fs.Close();

                    if (info != null)
                    {
                        WalkManager.GameRecordList = info;
                    }
                    else
                    {
                        WalkManager.GameRecordList = new List<GameRecordModel>();
                    }
                }
                else
                {
                    WalkManager.GameRecordList = new List<GameRecordModel>();
                }

            }
            catch (Exception ex)
            {
                WalkManager.GameRecordList = new List<GameRecordModel>();
                Console.WriteLine("C2GameRecordInfoRead err " + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Gateway_Log, "C2GameRecordInfoRead err " + ex.Message.ToString());
            }

            // Runs whatever happened above, so GameLastList is reloaded on every call even if the
            // game records fell back to an empty list.
            GameLastListInfoRead();
        }
        #endregion

        #region 新的配置檔

        /// <summary>
        /// Saves SystemInfo.newConfigurationModel, a list, as indented JSON with null members
        /// omitted.
        /// </summary>
        public static void NewConfigurationListWrite()
        {
            string fp = filePathNewConfigurationList;
            try
            {

                FileStream fs = new FileStream(fp, FileMode.Create);
                StreamWriter sw = new StreamWriter(fs);

                var settings = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore
                };

                string jsonStr = JsonConvert.SerializeObject(SystemInfo.newConfigurationModel, Formatting.Indented, settings);
                sw.Write(jsonStr);
                sw.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("NewConfigurationListWrite err " + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Gateway_Log, "NewConfigurationListWrite err " + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Loads SystemInfo.newConfigurationModel from its JSON file, giving an empty list when the
        /// file is missing or reading throws.
        /// </summary>
        public static void NewConfigurationListRead()
        {
            // This line and the matching one at the end write a timestamp with milliseconds to the
            // console before and after the read, so the time it took shows in the console output.
            Console.WriteLine("------------------" + DateTime.Now.ToString("yyyy-MM-dd HH;mm:ss fff"));
            string fp = filePathNewConfigurationList;
            try
            {
                if (File.Exists(fp))
                {
                    FileStream fs = new FileStream(fp, FileMode.Open);
                    StreamReader sr = new StreamReader(fs);

                    SystemInfo.newConfigurationModel = JsonConvert.DeserializeObject<List<NewConfigurationModel>>(sr.ReadToEnd());

                    sr.Close();
                    fs.Close();
                }
                else
                {
                    SystemInfo.newConfigurationModel = new List<PrisaVik.NewConfigurationModel>() { };
                }

            }
            catch (Exception ex)
            {
                SystemInfo.newConfigurationModel = new List<PrisaVik.NewConfigurationModel>() { };
                Console.WriteLine("NewConfigurationListRead err " + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Gateway_Log, "NewConfigurationListRead err " + ex.Message.ToString());
            }
            Console.WriteLine("------------------" + DateTime.Now.ToString("yyyy-MM-dd HH;mm:ss fff"));
        }
        #endregion

        #region 使用者排行榜配置檔
        public static void UserLeaderboardWrite()
        {
        }
        public static void UserLeaderboardRead()
        {
        }
        #endregion

        #region 上傳遊戲紀錄配置檔
        /// <summary>
        /// Saves WalkManager.UploadedGameRecordList as indented JSON, apart from the binary game
        /// record file.
        /// </summary>
        public static void UploadedGameRecordWrite()
        {
            string fp = filePathUploadedGameRecord;
            try
            {

                FileStream fs = new FileStream(fp, FileMode.Create);
                StreamWriter sw = new StreamWriter(fs);

                var settings = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore
                };

                string jsonStr = string.Empty;

                // The empty-string value set just above is overwritten here; only this serialized
                // text reaches the file.
                jsonStr = JsonConvert.SerializeObject(WalkManager.UploadedGameRecordList, Formatting.Indented, settings);
                sw.Write(jsonStr);
                sw.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("UploadedGameRecordWrite err " + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Gateway_Log, "UploadedGameRecordWrite err " + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Loads WalkManager.UploadedGameRecordList from its JSON file, or sets an empty list when
        /// the file does not exist.
        /// </summary>
        public static void UploadedGameRecordRead()
        {
            string fp = filePathUploadedGameRecord;
            try
            {
                if (File.Exists(fp))
                {
                    FileStream fs = new FileStream(fp, FileMode.Open);
                    StreamReader sr = new StreamReader(fs);

                    // The parsed list is stored directly, so a file holding the JSON literal null
                    // leaves the list null.
                    WalkManager.UploadedGameRecordList = JsonConvert.DeserializeObject<List<GameRecordModel>>(sr.ReadToEnd());

                    sr.Close();
                    fs.Close();
                }
                else
                {
                    WalkManager.UploadedGameRecordList = new List<GameRecordModel>() { };
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine("UploadedGameRecordRead err " + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Gateway_Log, "UploadedGameRecordRead err " + ex.Message.ToString());
            }
        }

        #endregion

        #region 資料遷移
        /// <summary>
        /// Saves SystemInfo.DataMigrationUserId as a JSON array of strings.
        /// </summary>
        public static void DataMigrationWrite()
        {
            string fp = filePathDataMigration;
            try
            {

                FileStream fs = new FileStream(fp, FileMode.Create);
                StreamWriter sw = new StreamWriter(fs);

                var settings = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore
                };

                string jsonStr = string.Empty;

                // Example: a list holding two ids is written as a two-element JSON string array,
                // one element per indented line.
                jsonStr = JsonConvert.SerializeObject(SystemInfo.DataMigrationUserId, Formatting.Indented, settings);
                sw.Write(jsonStr);
                sw.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("DataMigrationWrite err " + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Gateway_Log, "DataMigrationWrite err " + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Restores SystemInfo.DataMigrationUserId from the JSON array, or an empty list when the
        /// file is missing or unreadable.
        /// </summary>
        public static void DataMigrationRead()
        {
            string fp = filePathDataMigration;
            try
            {
                if (File.Exists(fp))
                {
                    FileStream fs = new FileStream(fp, FileMode.Open);
                    StreamReader sr = new StreamReader(fs);

                    SystemInfo.DataMigrationUserId = JsonConvert.DeserializeObject<List<string>>(sr.ReadToEnd());

                    sr.Close();
                    fs.Close();
                }
                else
                {
                    SystemInfo.DataMigrationUserId = new List<string>() { };
                }

            }
            catch (Exception ex)
            {
                SystemInfo.DataMigrationUserId = new List<string>() { };
                Console.WriteLine("DataMigrationRead err " + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Gateway_Log, "DataMigrationRead err " + ex.Message.ToString());
            }
        }

        #endregion

        #region Nexus Apk 配置檔

        /// <summary>
        /// Saves NexusManager.nexusApkListsModel as indented JSON into the file under the program's
        /// base directory rather than the local app data folder.
        /// </summary>
        public static void NexusApkWrite()
        {
            // Writing under the base directory needs write access to the program's install folder;
            // if that is refused, FileStream throws and the error is only logged.
            string fp = filePathNexusApk;
            try
            {

                FileStream fs = new FileStream(fp, FileMode.Create);
                StreamWriter sw = new StreamWriter(fs);

                var settings = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore
                };

                string jsonStr = string.Empty;

                jsonStr = JsonConvert.SerializeObject(NexusManager.nexusApkListsModel, Formatting.Indented, settings);
                sw.Write(jsonStr);
                sw.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("NexusApkWrite err " + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Gateway_Log, "NexusApkWrite err " + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Loads NexusManager.nexusApkListsModel from the base-directory file, giving a new
        /// NexusApkListsModel when the file is missing or reading throws.
        /// </summary>
        public static void NexusApkRead()
        {
            string fp = filePathNexusApk;
            try
            {
                if (File.Exists(fp))
                {
                    FileStream fs = new FileStream(fp, FileMode.Open);
                    StreamReader sr = new StreamReader(fs);

                    NexusManager.nexusApkListsModel = JsonConvert.DeserializeObject<NexusApkListsModel>(sr.ReadToEnd());

                    sr.Close();
                    fs.Close();
                }
                else
                {
                    NexusManager.nexusApkListsModel = new NexusApkListsModel() { };
                }

            }
            catch (Exception ex)
            {
                NexusManager.nexusApkListsModel = new NexusApkListsModel() { };
                Console.WriteLine("NexusApkRead err " + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Gateway_Log, "NexusApkRead err " + ex.Message.ToString());
            }
        }

        #endregion

        #region kAT'er_Title 配置檔

        /// <summary>
        /// Saves the whole title list in KATerTitleManager.kATerTitleModel as indented JSON.
        /// </summary>
        public static void KATerTitleListWrite()
        {
            string fp = filePathKATerTitle;
            try
            {

                FileStream fs = new FileStream(fp, FileMode.Create);
                StreamWriter sw = new StreamWriter(fs);

                var settings = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore
                };

                string jsonStr = string.Empty;

                jsonStr = JsonConvert.SerializeObject(KATerTitleManager.kATerTitleModel, Formatting.Indented, settings);
                sw.Write(jsonStr);
                sw.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("KATerTitleWrite err " + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Gateway_Log, "KATerTitleWrite err " + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Replaces KATerTitleManager.kATerTitleModel with the stored title list, or an empty list
        /// when the file is missing or reading throws.
        /// </summary>
        public static void KATerTitleListRead()
        {
            string fp = filePathKATerTitle;
            try
            {
                if (File.Exists(fp))
                {
                    FileStream fs = new FileStream(fp, FileMode.Open);
                    StreamReader sr = new StreamReader(fs);

                    KATerTitleManager.kATerTitleModel = JsonConvert.DeserializeObject<List<KATerTitleModel>>(sr.ReadToEnd());

                    sr.Close();
                    fs.Close();
                }
                else
                {
                    KATerTitleManager.kATerTitleModel = new List<KATerTitleModel>() { };
                }

            }
            catch (Exception ex)
            {
                KATerTitleManager.kATerTitleModel = new List<KATerTitleModel>() { };
                Console.WriteLine("KATerTitleRead err " + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Gateway_Log, "KATerTitleRead err " + ex.Message.ToString());
            }
        }

        #endregion

        #region 目前 kAT'er_Title 配置檔

        /// <summary>
        /// Saves the single current title object, KATerTitleManager.currentKATerTitleModel, to its
        /// own file apart from the full list.
        /// </summary>
        public static void CurrentKATerTitleListWrite()
        {
            string fp = filePathCurrentKATerTitle;
            try
            {

                FileStream fs = new FileStream(fp, FileMode.Create);
                StreamWriter sw = new StreamWriter(fs);

                var settings = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore
                };

                string jsonStr = string.Empty;

                jsonStr = JsonConvert.SerializeObject(KATerTitleManager.currentKATerTitleModel, Formatting.Indented, settings);
                sw.Write(jsonStr);
                sw.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("CurrentKATerTitleWrite err " + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Gateway_Log, "CurrentKATerTitleWrite err " + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Restores KATerTitleManager.currentKATerTitleModel, or a new empty KATerTitleModel when
        /// the file is missing or reading throws.
        /// </summary>
        public static void CurrentKATerTitleListRead()
        {
            string fp = filePathCurrentKATerTitle;
            try
            {
                if (File.Exists(fp))
                {
                    FileStream fs = new FileStream(fp, FileMode.Open);
                    StreamReader sr = new StreamReader(fs);

                    KATerTitleManager.currentKATerTitleModel = JsonConvert.DeserializeObject<KATerTitleModel>(sr.ReadToEnd());

                    sr.Close();
                    fs.Close();
                }
                else
                {
                    KATerTitleManager.currentKATerTitleModel = new KATerTitleModel() { };
                }

            }
            catch (Exception ex)
            {
                KATerTitleManager.currentKATerTitleModel = new KATerTitleModel() { };
                Console.WriteLine("CurrentKATerTitleRead err " + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Gateway_Log, "CurrentKATerTitleRead err " + ex.Message.ToString());
            }
        }

        #endregion

        #region 遊戲心得
        /// <summary>
        /// Saves Games.gameTipsModels, the list of game tips, as indented JSON with null members
        /// omitted.
        /// </summary>
        public static void GameTipsDownloadWrite()
        {
            string fp = filePathGameTipsDownload;
            try
            {

                FileStream fs = new FileStream(fp, FileMode.Create);
                StreamWriter sw = new StreamWriter(fs);

                var settings = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore
                };

                string jsonStr = string.Empty;

                jsonStr = JsonConvert.SerializeObject(Games.gameTipsModels, Formatting.Indented, settings);
                sw.Write(jsonStr);
                sw.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("GameTipsDownloadWrite err " + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Gateway_Log, "GameTipsDownloadWrite err " + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Loads Games.gameTipsModels, falling back to an empty list in every failure case,
        /// including a file whose content is null.
        /// </summary>
        public static void GameTipsDownloadRead()
        {
            string fp = filePathGameTipsDownload;
            try
            {
                if (File.Exists(fp))
                {
                    FileStream fs = new FileStream(fp, FileMode.Open);
                    StreamReader sr = new StreamReader(fs);

                    Games.gameTipsModels = JsonConvert.DeserializeObject<List<GameTipsModel>>(sr.ReadToEnd());

                    // Of the list readers in this class, only this one checks for a null result,
                    // so a file holding the JSON literal null still leaves a usable empty list.
                    if (Games.gameTipsModels == null)
                    {
                        Games.gameTipsModels = new List<GameTipsModel>();
                    }

                    sr.Close();
                    fs.Close();
                }
                else
                {
                    Games.gameTipsModels = new List<GameTipsModel>() { };
                }

            }
            catch (Exception ex)
            {
                Games.gameTipsModels = new List<GameTipsModel>() { };
                Console.WriteLine("GameTipsDownloadRead err " + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Gateway_Log, "GameTipsDownloadRead err " + ex.Message.ToString());
            }
        }

        #endregion

        #region 遊戲統計

        /// <summary>
        /// Saves Games.statisticsModel as indented JSON with null members omitted.
        /// </summary>
        public static void GameStatisticsWrite()
        {
            string fp = filePathGameStatistics;
            try
            {

                FileStream fs = new FileStream(fp, FileMode.Create);
                StreamWriter sw = new StreamWriter(fs);

                var settings = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore
                };

                string jsonStr = string.Empty;

                jsonStr = JsonConvert.SerializeObject(Games.statisticsModel, Formatting.Indented, settings);
                sw.Write(jsonStr);
                sw.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("GameStatisticsWrite err " + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Gateway_Log, "GameStatisticsWrite err " + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Loads Games.statisticsModel from its JSON file, giving a new StatisticsModel when the
        /// file is missing or reading throws.
        /// </summary>
        public static void GameStatisticsRead()
        {
            string fp = filePathGameStatistics;
            try
            {
                if (File.Exists(fp))
                {
                    FileStream fs = new FileStream(fp, FileMode.Open);
                    StreamReader sr = new StreamReader(fs);

                    Games.statisticsModel = JsonConvert.DeserializeObject<StatisticsModel>(sr.ReadToEnd());

                    sr.Close();
                    fs.Close();
                }
                else
                {
                    Games.statisticsModel = new StatisticsModel() { };
                }

            }
            catch (Exception ex)
            {
                Games.statisticsModel = new StatisticsModel() { };
                Console.WriteLine("GameStatisticsRead err " + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Gateway_Log, "GameStatisticsRead err " + ex.Message.ToString());
            }
        }

        #endregion

        #region 控制器選項

        /// <summary>
        /// Saves Games.controllerOptionModel as indented JSON with null members omitted.
        /// </summary>
        public static void ControllerOptionWrite()
        {
            string fp = filePathControllerOption;
            try
            {

                FileStream fs = new FileStream(fp, FileMode.Create);
                StreamWriter sw = new StreamWriter(fs);

                var settings = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore
                };

                string jsonStr = string.Empty;

                jsonStr = JsonConvert.SerializeObject(Games.controllerOptionModel, Formatting.Indented, settings);
                sw.Write(jsonStr);
                sw.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("ControllerOptionWrite err " + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Gateway_Log, "ControllerOptionWrite err " + ex.Message.ToString());
            }
        }
        public static void ControllerOptionRead()
        {
            string fp = filePathControllerOption;
            try
            {
                if (File.Exists(fp))
                {
                    FileStream fs = new FileStream(fp, FileMode.Open);
                    StreamReader sr = new StreamReader(fs);

                    // The target type is the nested Games.SortTypeModel, so the file must hold an
                    // object shaped like that model; a different shape still parses, but
                    // properties that do not match are ignored.
                    Games.controllerOptionModel = JsonConvert.DeserializeObject<Games.SortTypeModel>(sr.ReadToEnd());

                    sr.Close();
                    fs.Close();
                }
                else
                {
                    Games.controllerOptionModel = new Games.SortTypeModel() { };
                }

            }
            catch (Exception ex)
            {
                Games.controllerOptionModel = new Games.SortTypeModel() { };
                Console.WriteLine("ControllerOptionRead err " + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Gateway_Log, "ControllerOptionRead err " + ex.Message.ToString());
            }
        }
        #endregion


        #region 遊戲最新遊玩
        /// <summary>
        /// Saves WalkManager.GameLastList with BinaryFormatter. C2GameRecordInfoWrite calls this
        /// after saving the game records, so both files are written in one step.
        /// </summary>
        public static void GameLastListInfoWrite()
        {
            string fp = filePathGameNewListInfo;
            try
            {

                FileStream fs = new FileStream(fp, FileMode.Create);
                BinaryFormatter formatter = new BinaryFormatter();
                // Same binary format as the game record file; the two lists share the List of
                // GameRecordModel type, and GameLastListInfoRead casts to that type.
                formatter.Serialize(fs, WalkManager.GameLastList);
                fs.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("GameLastListInfoWrite err " + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Gateway_Log, "GameLastListInfoWrite err " + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Restores WalkManager.GameLastList from the binary file, or an empty list on a missing
        /// file, a null result or any exception. C2GameRecordInfoRead calls this after loading the
        /// game records.
        /// </summary>
        public static void GameLastListInfoRead()
        {
            string fp = filePathGameNewListInfo;
            try
            {
                if (File.Exists(fp))
                {
                    FileStream fs = new FileStream(fp, FileMode.Open);
                    BinaryFormatter formatter = new BinaryFormatter();
                    // Any stored type other than a List of GameRecordModel fails this cast, and
                    // the catch leaves an empty last-played list.
                    List<GameRecordModel> info = (List<GameRecordModel>)formatter.Deserialize(fs);
                    fs.Close();

                    if (info != null)
                    {
                        WalkManager.GameLastList = info;
                    }
                    else
                    {
                        WalkManager.GameLastList = new List<GameRecordModel>();
                    }
                }
                else
                {
                    WalkManager.GameLastList = new List<GameRecordModel>();
                }

            }
            catch (Exception ex)
            {
                WalkManager.GameLastList = new List<GameRecordModel>();
                Console.WriteLine("GameLastListInfoRead err " + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Gateway_Log, "GameLastListInfoRead err " + ex.Message.ToString());
            }
        }
        #endregion
    }
}
