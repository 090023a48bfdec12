/*
 * Keeps process-wide user state in static fields, and caches server lists (countries, shoe sizes,
 * ranking boards, device activations, avatars, medals) as JSON files in the local app-data folder.
 * Each cache has a Write that serializes its field and a Read that restores it or falls back to an
 * empty value. Two loops run while SystemInfo.AllThread is true. One re-posts activations whenever
 * a serial, user id or device name differs from the last one the server accepted. The other polls
 * daily tasks, points, medals and avatars on timers and launches icon downloads. The activation
 * loop moves Get_Medal_Time a day back after a post succeeds, which makes the polling loop fetch
 * medals again on its next pass.
 */
using RENRITRO_Helper;
using PrisaVik;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace IxviLio.User
{
    public class UserManager
    {
        /// <summary>
        /// Fixed prompt and error text for the account and profile forms. The limits they name,
        /// such as 500 cm for waist or 999 kg for weight, are plain text here and are not computed
        /// or checked by anything in this class.
        /// </summary>
        public const string Email_Default_Hint = "Enter your email address";
        public const string Email_Empty_Hint = "Email address is a required field";
        public const string Email_Err_Hint = "Invalid email format. Example:user@domain.com";
        public const string Email_Registered_Hint = "An account for this email already exists! ";
        public const string Email_Unregistered_Hint = "This email address is not registered, please register first";
        public const string Code_Default_Hint = "Enter code";
        public const string Code_Err_Hint = "Verify code must be at least 6 characters";
        public const string Code_Empty_Hint = "Verify code is a required field";
        public const string Password_Hint_Default = "Enter your password";
        public const string Password_Empty_Default = "Password cannot be empty";
        public const string Password_Hint_Default_1 = "Enter New Password";
        public const string Password_Hint_Default_2 = "Enter New Password Again";
        public const string Password_Err_Hint_1 = "Password must be at least 8 characters";
        public const string Password_Err_Hint_1_6 = "Password must be at least 6 characters";
        public const string Password_Err_Hint_2 = "Passwords must match";
        public const string Name_Default_Hint = "Public Display Name";
        public const string Name_Empty_Hint = "Name is a required field";
        public const string Name_Err_Hint = "Names must contain only English letters, numbers,and spaces.";
        public const string Country_Default_Hint = "Select Your Country";
        public const string Country_Empty_Hint = "Country is required.";
        public const string Gender_Default_Hint = "Select Your Gender   ";
        public const string Gender_Empty_Hint = "Gender is required.";
        public const string Birthday_Default_Hint = "Select your Birthday";
        public const string Waistline_Default_Hint = "Enter Your Waistline";
        public const string Waistline_Err_Hint = "Waistline cannot exceed 500cm";
        public const string Height_Default_Hint = "Enter Your Height";
        public const string Height_Err_Hint = "Height cannot exceed 300cm";
        public const string Weight_Default_Hint = "Enter Your Weight";
        public const string Weight_Err_Hint = "Weight cannot exceed 999kg";
        public const string Weight_Err_Hint_1 = "Weight cannot exceed 2000lbs";

        /// <summary>
        /// The single shared user record, read by GetUserName and by both background loops. Each
        /// reader checks it for null and IsLogin first, so a replacement instance takes effect on
        /// the next pass of each loop.
        /// </summary>
        public static UserInfoModel2 userInfo = new UserInfoModel2();

        /// <summary>
        /// Starts the country-list request on a thread-pool thread and returns at once. The task is
        /// discarded, so the caller gets no signal of completion or failure.
        /// </summary>
        public void GetCountry()
        {
            Task.Run(() =>
            {
                Web_Service_Api.Interface_Gateway_V2_CountryList_Get();
            });
        }

        //  /api/v2/country/list       Get        geo token
        public static List<CountryModel> CountryListModel = new List<CountryModel>();
        /// <summary>
        /// Built once, when the class is initialised, from ComUtility.Appdata_Local_Diretory.
        /// Changing that directory later does not change this path.
        /// </summary>
        public static string filePathCountryInfo = ComUtility.Appdata_Local_Diretory + @"\CountryInfo.json";
        /// <summary>
        /// Serializes the current CountryListModel as indented JSON, leaving out null properties,
        /// and replaces the cache file; FileMode.Create truncates an existing file. Failures go to
        /// the console and the gateway log and are not rethrown.
        /// </summary>
        public static void CountryWrite()
        {
            string filePath = filePathCountryInfo;
            try
            {
                FileStream fs = new FileStream(filePath, FileMode.Create);
                StreamWriter objSw = new StreamWriter(fs);

                JsonSerializerSettings setting = new JsonSerializerSettings();
                setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;

                // With NullValueHandling.Ignore, properties that are null are absent from the file
                // and come back null on read, because they are missing from the JSON.
                string strData = JsonConvert.SerializeObject(CountryListModel, Formatting.Indented, setting);
                objSw.Write(strData);
                objSw.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("CountryWrite= ex" + ex.Message);

                ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "CountryWrite err " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Restores CountryListModel from the cache file, and every path ends with a non-null list.
        /// A missing file, content that deserializes to null, or any exception (unreadable file,
        /// malformed JSON) each leave an empty list, so callers can iterate without a null check.
        /// </summary>
        public static void CountryRead()
        {
            string filePath = filePathCountryInfo;
            try
            {
                if (File.Exists(filePath))
                {
                    FileStream fs = new FileStream(filePath, FileMode.Open);
                    StreamReader objSr = new StreamReader(fs);

                    // ReadToEnd loads the whole file before parsing. A file holding only the JSON
                    // literal null yields null here, which is handled just below.
                    List<CountryModel> modelList = JsonConvert.DeserializeObject<List<CountryModel>>(objSr.ReadToEnd());
                    objSr.Close();
                    fs.Close();
                    if (modelList == null)
                    {
                        CountryListModel = new List<CountryModel>();
                    }
                    else
                    {
                        CountryListModel = modelList;
                    }
                }
                else
                {
                    CountryListModel = new List<CountryModel>();
                }
            }
            catch (Exception ex)
            {
                CountryListModel = new List<CountryModel>();
                Console.WriteLine("SittingRead= ex" + ex.Message);

                ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "SittingRead err " + ex.Message.ToString());
            }
        }

        //  /api/v2/shoe-size/list Get    geo token
        public static List<ShoeSizeModel> ShoeSizeModelList = new List<ShoeSizeModel>();
        public static string filePathShoeSizeListInfo = ComUtility.Appdata_Local_Diretory + @"\ShoeSizeListInfo.json";
        /// <summary>
        /// Same fire-and-forget pattern as GetCountry, for the shoe-size list.
        /// </summary>
        public void GetShoeSize()
        {
            Task.Run(() =>
            {
                Web_Service_Api.Interface_Gateway_V2_ShoeSizeList_Get();
            });
        }

        /// <summary>
        /// Mirror of CountryWrite for ShoeSizeModelList: indented JSON, null properties omitted,
        /// the existing file replaced, and errors logged only.
        /// </summary>
        public static void ShoeSizeListWrite()
        {
            string filePath = filePathShoeSizeListInfo;
            try
            {
                FileStream fs = new FileStream(filePath, FileMode.Create);
                StreamWriter objSw = new StreamWriter(fs);

                JsonSerializerSettings setting = new JsonSerializerSettings();
                setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;

                string strData = JsonConvert.SerializeObject(ShoeSizeModelList, Formatting.Indented, setting);
                objSw.Write(strData);
                objSw.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("ShoeSizeListWrite= ex" + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "ShoeSizeListWrite err " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Loads ShoeSizeModelList. As in CountryRead, a missing file, a null result or an
        /// exception each leave an empty, non-null list.
        /// </summary>
        public static void ShoeSizeListRead()
        {
            string filePath = filePathShoeSizeListInfo;
            try
            {
                if (File.Exists(filePath))
                {
                    FileStream fs = new FileStream(filePath, FileMode.Open);
                    StreamReader objSr = new StreamReader(fs);

                    List<ShoeSizeModel> modelList = JsonConvert.DeserializeObject<List<ShoeSizeModel>>(objSr.ReadToEnd());
                    objSr.Close();
                    fs.Close();
                    if (modelList == null)
                    {
                        ShoeSizeModelList = new List<ShoeSizeModel>();
                    }
                    else
                    {
                        ShoeSizeModelList = modelList;
                    }
                }
                else
                {
                    ShoeSizeModelList = new List<ShoeSizeModel>();
                }
            }
            catch (Exception ex)
            {
                ShoeSizeModelList = new List<ShoeSizeModel>();
                Console.WriteLine("ShoeSizeListRead= ex" + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "ShoeSizeListRead err " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Returns the name only while a user is logged in and the name is non-empty. In every
        /// other case it returns string.Empty: userInfo null, logged out, or userName null or
        /// empty. For a null name the null-conditional Length comparison evaluates to false, so
        /// nothing throws.
        /// </summary>
        public static string GetUserName()
        {
            if (userInfo != null && userInfo.IsLogin)
            {
                if (userInfo.userName?.Length > 0)
                    return userInfo.userName;
            }
            return string.Empty;
        }

        #region Data Setting

        #region User
        //  /api/v2/device/activation       Post       需要geo token

        //  /api/v2/headset/activation      Post   geo token

        //  /api/v2/activation    Post         geo token

        //  /api/v2/armband/activation    Post   geo token

        //  /api/v2/sitting/activation    Post   geo token

        public static Thread User_Info_Write_thread = new Thread(User_Info_Write_thread_event);
        /// <summary>
        /// Pending flags, one per activation call: true means the call still has to succeed for the
        /// current devices. All four start true, so the first logged-in pass posts every call whose
        /// serial or name is present.
        /// </summary>
        private static bool isDeviceActivationUpdate = true;
        private static bool isHeadsetActivationUpdate = true;
        private static bool isActivation = true;
        private static bool isArmbandActivation = true;
        /// <summary>
        /// Values sent in the last successful device activation post. Each pass compares them with
        /// the live serials and user id and sets isDeviceActivationUpdate when any differs. A
        /// swapped sensor or a different logged-in user therefore causes a new post.
        /// </summary>
        public static string uploaded_receiverSn = string.Empty;
        static string uploaded_leftSensorSn = string.Empty;
        static string uploaded_rightSensorSn = string.Empty;
        static string uploaded_waistSensorSn = string.Empty;
        static string uploaded_userId = string.Empty;
        /// <summary>
        /// Device names sent in the last successful headset post; they are compared the same way to
        /// set isHeadsetActivationUpdate.
        /// </summary>
        static string uploaded_hmd_deviceName = string.Empty;
        static string uploaded_leftController_deviceName = string.Empty;
        /// <summary>
        /// Receiver serials last accepted by the armband post and by the plain activation post. A
        /// live serial that differs sets the matching flag again.
        /// </summary>
        public static string uploaded_armbandActivation_receiverSn = string.Empty;
        public static string uploaded_activation_receiverSn = string.Empty;
        /// <summary>
        /// Pending flag and last accepted receiver serial for the SittingActivation post, handled
        /// like the armband pair.
        /// </summary>
        static bool isVehicle = true;
        public static string Vehicle_receiverSn = string.Empty;
        /// <summary>
        /// Body of User_Info_Write_thread, one pass about every five seconds. Each pass first
        /// detects device or user changes, then, while logged in, attempts each pending activation
        /// post. A post that returns false leaves its flag set, so it is tried again next pass; a
        /// post that succeeds stores what was sent and clears its flag. SystemInfo.AllThread is
        /// checked once per pass, so the loop can run up to one more pass after the flag turns
        /// false.
        /// </summary>
        private static void User_Info_Write_thread_event()
        {
            while (SystemInfo.AllThread)
            {
                // Short pause before the checks; the main wait is the sleep at the end of the
                // pass.
                Thread.Sleep(10);
                // If any of the stored receiver, left, right or waist serials or the user id
                // differs from the live value, the device post is set pending again, for example
                // after another user logs in. The comparison also runs while logged out, so the
                // flag is already set when the next login happens.
                if (uploaded_receiverSn != System_Info.Serial_Number_Receiver || uploaded_leftSensorSn != System_Info.Serial_Number_Left || uploaded_rightSensorSn != System_Info.Serial_Number_Right
                    || uploaded_waistSensorSn != System_Info.Serial_Number_Waist || uploaded_userId != userInfo.userId)
                {
                    isDeviceActivationUpdate = true;
                }
                //  /api/v2/device/activation       Post       geo token
                if (userInfo != null && userInfo.IsLogin)
                {
                    if (isDeviceActivationUpdate)
                    {
                        // The post is attempted only once the receiver serial has at least four
                        // characters. A null serial makes ?.Length null, and the comparison is
                        // then false.
                        if (System_Info.Serial_Number_Receiver?.Length >=4)
                        {
                            if (Web_Service_Api.Interface_Gateway_V2_DeviceActivation_Post())
                            {
                                isDeviceActivationUpdate = false;
                                uploaded_receiverSn = System_Info.Serial_Number_Receiver;
                                uploaded_leftSensorSn = System_Info.Serial_Number_Left;
                                uploaded_rightSensorSn = System_Info.Serial_Number_Right;
                                uploaded_waistSensorSn = System_Info.Serial_Number_Waist;
                                uploaded_userId = userInfo.userId;

                                // Setting the medal time a day back makes the ten-minute check in
                                // Avatar_Info_thread_event pass on its next run, so medals are
                                // fetched again after a new activation. The armband, plain
                                // activation and sitting posts below do the same; the headset post
                                // does not.
                                Get_Medal_Time = DateTime.Now.AddDays(-1);
                            }
                        }
                    }
                }
                if (userInfo != null && userInfo.IsLogin)
                {
                    if (System_Info.Serial_Number_Receiver?.Length >= 4)
                    {
                        if (isActivation)
                        {
                            // Separate from the device post: only the receiver serial is sent, and
                            // success is tracked through uploaded_activation_receiverSn rather
                            // than the device snapshot fields.
                            if (Web_Service_Api.Interface_Gateway_V2_Activation_Post(System_Info.Serial_Number_Receiver))
                            {
                                uploaded_activation_receiverSn = System_Info.Serial_Number_Receiver;
                                isActivation = false;

                                Get_Medal_Time = DateTime.Now.AddDays(-1);
                            }
                        }
                    }
                }

                // This check runs after the post attempt. A serial change seen here is posted on
                // the following pass, about five seconds later. If the serial becomes shorter than
                // four characters, the flag stays set until a usable serial appears.
                if (uploaded_activation_receiverSn != System_Info.Serial_Number_Receiver)
                {
                    isActivation = true;
                }
                // Only a non-empty receiver serial can set the armband flag again. A null or empty
                // serial never does, and neither does a serial equal to the stored one, so
                // reconnecting the same receiver posts nothing new.
                if (ArmbandUSBHelper.armbandDevices != null)
                {
                    if (ArmbandUSBHelper.armbandDevices.ReceiverSN?.Length > 0)
                    {
                        if (uploaded_armbandActivation_receiverSn != ArmbandUSBHelper.armbandDevices.ReceiverSN)
                        {
                            isArmbandActivation = true;
                        }
                    }
                }
                //  /api/v2/armband/activation
                if (userInfo != null && userInfo.IsLogin && ArmbandUSBHelper.walk_c2_e_armband_connect)
                {
                    if (ArmbandUSBHelper.armbandDevices.ReceiverSN?.Length > 0)
                    {
                        if (isArmbandActivation)
                        {
                            if (Web_Service_Api.Interface_Gateway_V2_ArmbandActivation_Post())
                            {
                                uploaded_armbandActivation_receiverSn = ArmbandUSBHelper.armbandDevices.ReceiverSN;
                                isArmbandActivation = false;

                                Get_Medal_Time = DateTime.Now.AddDays(-1);
                            }
                        }
                    }
                }

                // Receiver tracking for the sitting post mirrors the armband block above, using
                // VehicleUSBHelper and its connect flag.
                if (VehicleUSBHelper.vehicleDevices != null)
                {
                    if (VehicleUSBHelper.vehicleDevices.ReceiverSN?.Length > 0)
                    {
                        if (Vehicle_receiverSn != VehicleUSBHelper.vehicleDevices.ReceiverSN)
                        {
                            isVehicle = true;
                        }
                    }
                }
                //  /api/v2/sitting/activation
                if (userInfo != null && userInfo.IsLogin && VehicleUSBHelper.walk_c2_Vehicle_connect)
                {
                    if (VehicleUSBHelper.vehicleDevices.ReceiverSN?.Length > 0)
                    {
                        if (isVehicle)
                        {
                            if (Web_Service_Api.Interface_Gateway_V2_SittingActivation_Post())
                            {
                                Vehicle_receiverSn = VehicleUSBHelper.vehicleDevices.ReceiverSN;
                                isVehicle = false;
                                Get_Medal_Time = DateTime.Now.AddDays(-1);
                            }
                        }
                    }
                }

                //  /api/v2/headset/activation
                if (uploaded_hmd_deviceName != KATSDKInterfaceHelper.objTrackedDeviceData.hmdDevice.deviceName ||
                    uploaded_leftController_deviceName != KATSDKInterfaceHelper.objTrackedDeviceData.leftControllerDevice.deviceName)
                {
                    // If either the HMD name or the left controller name differs from the stored
                    // one, the headset post is set pending. A null name differs from the empty
                    // initial values, so it also sets the flag.
                    isHeadsetActivationUpdate = true;
                }
                if (userInfo != null && userInfo.IsLogin)
                {
                    // Only the HMD name must be non-empty. The left controller name is stored with
                    // whatever value it has, null included, so an unchanged null does not set the
                    // flag again.
                    if (KATSDKInterfaceHelper.objTrackedDeviceData.hmdDevice.deviceName != null &&
                        KATSDKInterfaceHelper.objTrackedDeviceData.hmdDevice.deviceName.Length>0 && isHeadsetActivationUpdate)
                    {
                        if (Web_Service_Api.Interface_Gateway_V2_HeadsetActivation_Post())
                        {
                            isHeadsetActivationUpdate = false;
                            uploaded_hmd_deviceName = KATSDKInterfaceHelper.objTrackedDeviceData.hmdDevice.deviceName;
                            uploaded_leftController_deviceName = KATSDKInterfaceHelper.objTrackedDeviceData.leftControllerDevice.deviceName;
                        }
                    }
                }

                // Main wait between passes: five times ComUtility.Second, which Thread.Sleep takes
                // as milliseconds.
                Thread.Sleep(5 * ComUtility.Second);
            }
        }
        #endregion

        #region For Ranking Board 
        //  /api/v2/state/ranking/board     Post    geo token
        public static RankingBoardModel rankingBoardModel_1 = new RankingBoardModel();
        /// <summary>
        /// Composite format string in which {0} becomes the board type, so type 1 maps to
        /// RankingBoardInfo_1.json in the local app-data folder.
        /// </summary>
        public static string filePathRankingBoardInfo = ComUtility.Appdata_Local_Diretory + @"\RankingBoardInfo_{0}.json";
        /// <summary>
        /// Only type 1 has a backing field. For any other type strData stays empty, yet that type's
        /// file is still created and left with no content.
        /// </summary>
        public static void RankingBoardInfoWrite(int type)
        {
            string filePath = string.Format(filePathRankingBoardInfo, type);
            try
            {
                FileStream fs = new FileStream(filePath, FileMode.Create);
                StreamWriter objSw = new StreamWriter(fs);

                JsonSerializerSettings setting = new JsonSerializerSettings();
                setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;

                // An empty file written for an unsupported type later deserializes to null in
                // RankingBoardInfoRead, which leads to rankingBoardDefault.
                string strData = string.Empty;
                if (type == 1)
                {
                    strData = JsonConvert.SerializeObject(rankingBoardModel_1, Formatting.Indented, setting);
                }
                objSw.Write(strData);
                objSw.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("RankingBoardInfoWrite= ex" + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "RankingBoardInfoWrite err " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// For type 1, loads the board into rankingBoardModel_1. A missing file, a null result or
        /// an exception calls rankingBoardDefault. A board parsed for any other type is discarded,
        /// because no field exists to hold it.
        /// </summary>
        public static void RankingBoardInfoRead(int type)
        {
            string filePath = string.Format(filePathRankingBoardInfo, type);
            try
            {
                if (File.Exists(filePath))
                {
                    FileStream fs = new FileStream(filePath, FileMode.Open);
                    StreamReader objSr = new StreamReader(fs);

                    // Deserializes a single RankingBoardModel object, not a list like the other
                    // caches.
                    RankingBoardModel modelList = JsonConvert.DeserializeObject<RankingBoardModel>(objSr.ReadToEnd());
                    objSr.Close();
                    fs.Close();
                    if (modelList == null)
                    {
                        rankingBoardDefault(type);
                    }
                    else
                    {
                        if (type==1)
                        {
                            rankingBoardModel_1 = modelList;
                        }
                    }
                }
                else
                {
                    rankingBoardDefault(type);
                }
            }
            catch (Exception ex)
            {
                rankingBoardDefault(type);
                Console.WriteLine("RankingBoardInfoRead= ex" + ex.Message);

                ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "RankingBoardInfoRead err " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Replaces the field for the given type with a new, empty RankingBoardModel; other types
        /// are ignored.
        /// </summary>
        static void rankingBoardDefault(int type)
        {
            if (type==1)
            {
                rankingBoardModel_1 = new RankingBoardModel();
            }
        }
        #endregion

        #region Fitness Routine - The Foot Challenge - Global Ranking  /api/v2/ranking/fitness/matrix
        /// <summary>
        /// Fitness ranking lists for types 1, 2 and 3. The read, write and default methods below
        /// pick one by their type argument.
        /// </summary>
        public static List<FitnessRankingBordModel> fitnessRankingBord_1 = new List<FitnessRankingBordModel>();
        public static List<FitnessRankingBordModel> fitnessRankingBord_2 = new List<FitnessRankingBordModel>();
        public static List<FitnessRankingBordModel> fitnessRankingBord_3 = new List<FitnessRankingBordModel>();
        public static List<FitnessRankingBordModel> fitnessRankingBord_1_not_used = new List<FitnessRankingBordModel>();
        public static List<FitnessRankingBordModel> fitnessRankingBord_2_not_used = new List<FitnessRankingBordModel>();
        public static List<FitnessRankingBordModel> fitnessRankingBord_3_not_used = new List<FitnessRankingBordModel>();
        /// <summary>
        /// Same {0} pattern as the ranking board path, so type 2 maps to
        /// FitnessRankingBordInfo_2.json.
        /// </summary>
        public static string filePathFitnessRankingBordInfo = ComUtility.Appdata_Local_Diretory + @"\FitnessRankingBordInfo_{0}.json";
        /// <summary>
        /// Serializes the list for type 1, 2 or 3. For any other type, an empty file is created
        /// under that type's name and nothing is thrown.
        /// </summary>
        public static void FitnessRankingBordInfoWrite(int type)
        {
            string filePath = string.Format(filePathFitnessRankingBordInfo, type);
            try
            {
                FileStream fs = new FileStream(filePath, FileMode.Create);
                StreamWriter objSw = new StreamWriter(fs);

                JsonSerializerSettings setting = new JsonSerializerSettings();
                setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;

                string strData = string.Empty;
                if (type == 1)
                {
                    strData = JsonConvert.SerializeObject(fitnessRankingBord_1, Formatting.Indented, setting);
                }
                else if (type == 2)
                {
                    strData = JsonConvert.SerializeObject(fitnessRankingBord_2, Formatting.Indented, setting);
                }
                else if (type == 3)
                {
                    strData = JsonConvert.SerializeObject(fitnessRankingBord_3, Formatting.Indented, setting);
                }
                objSw.Write(strData);
                objSw.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("FitnessRankingBordInfoWrite= ex" + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "FitnessRankingBordInfoWrite err " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Loads the list for type 1, 2 or 3. On a missing file, null content or any exception,
        /// that type's list is replaced by an empty one. For other types nothing is assigned, even
        /// when the file parses.
        /// </summary>
        public static void FitnessRankingBordInfoRead(int type)
        {
            string filePath = string.Format(filePathFitnessRankingBordInfo, type);
            try
            {
                if (File.Exists(filePath))
                {
                    FileStream fs = new FileStream(filePath, FileMode.Open);
                    StreamReader objSr = new StreamReader(fs);

                    List<FitnessRankingBordModel> modelList = JsonConvert.DeserializeObject<List<FitnessRankingBordModel>>(objSr.ReadToEnd());
                    objSr.Close();
                    fs.Close();
                    if (modelList == null)
                    {
                        FitnessRankingBordModelDefault(type);
                    }
                    else
                    {
                        if (type == 1)
                        {
                            fitnessRankingBord_1 = modelList;
                        }
                        else if (type == 2)
                        {
                            fitnessRankingBord_2 = modelList;
                        }
                        else if (type == 3)
                        {
                            fitnessRankingBord_3 = modelList;
                        }
                    }
                }
                else
                {
                    FitnessRankingBordModelDefault(type);
                }
            }
            catch (Exception ex)
            {
                FitnessRankingBordModelDefault(type);
                Console.WriteLine("FitnessRankingBordInfoRead= ex" + ex.Message);

                ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "FitnessRankingBordInfoRead err " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Replaces the list for type 1, 2 or 3 with a new empty list; other values do nothing.
        /// </summary>
        static void FitnessRankingBordModelDefault(int type)
        {
            if (type == 1)
            {
                fitnessRankingBord_1 = new List<FitnessRankingBordModel>();
            }
            else if (type == 2)
            {
                fitnessRankingBord_2 = new List<FitnessRankingBordModel>();
            }
            else if (type == 3)
            {
                fitnessRankingBord_3 = new List<FitnessRankingBordModel>();
            }
        }
        #endregion

        //  /api/v2/user/statistics        Get          geo token
        public static void UserStatistics_Convert()
        {
            // Copies the today, month, year and total statistics from GetApiInfoManager into
            // WalkManager, in that order. If one getter throws, the assignments before it remain
            // and the rest are skipped. The full exception text, stack trace included, goes to the
            // gateway log.
            try
            {
                WalkManager.userStatistics_TODAY = GetApiInfoManager.Get_SerStatistics_TODAY();
                WalkManager.userStatistics_MONTH = GetApiInfoManager.Get_SerStatistics_MONTH();
                WalkManager.userStatistics_YEAR = GetApiInfoManager.Get_SerStatistics_YEAR();
                WalkManager.userStatistics_TOTAL = GetApiInfoManager.Get_SerStatistics_TOTAL();
            }
            catch (Exception ex)
            {
                ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "UserStatistics_Convert Error: " + ex.ToString());
            }
        }

        /// <summary>
        /// A mutable static field, unlike the const hints above, so it can be reassigned at run
        /// time.
        /// </summary>
        public static string Code_Err_Hint_1 = "Invalid code. Codes expire in 5 minutes. ";

        #region State Log Creation 
        /// <summary>
        /// Set once to the UTC time when the class is first initialised; no method in this class
        /// updates it.
        /// </summary>
        public static DateTime ServerTime = DateTime.UtcNow;

        //  /api/v2/activation    Post         geo token

        public static List<DevicesActivation> devicesActivation = new List<DevicesActivation>();
        public static string filePathDevicesActivationInfo = ComUtility.Appdata_Local_Diretory + @"\DevicesActivationInfo.json";
        /// <summary>
        /// Writes devicesActivation to DevicesActivationInfo.json, with the same serializer
        /// settings and logged-only error handling as the other writers.
        /// </summary>
        public static void DevicesActivationWrite()
        {
            string filePath = filePathDevicesActivationInfo;
            try
            {
                FileStream fs = new FileStream(filePath, FileMode.Create);
                StreamWriter objSw = new StreamWriter(fs);

                JsonSerializerSettings setting = new JsonSerializerSettings();
                setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;

                string strData = JsonConvert.SerializeObject(devicesActivation, Formatting.Indented, setting);
                objSw.Write(strData);
                objSw.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("DevicesActivationWrite= ex" + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "DevicesActivationWrite err " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Restores devicesActivation. A missing file, bad JSON or null content each leave an empty
        /// list.
        /// </summary>
        public static void DevicesActivationRead()
        {
            string filePath = filePathDevicesActivationInfo;
            try
            {
                if (File.Exists(filePath))
                {
                    FileStream fs = new FileStream(filePath, FileMode.Open);
                    StreamReader objSr = new StreamReader(fs);

                    List<DevicesActivation> modelList = JsonConvert.DeserializeObject<List<DevicesActivation>>(objSr.ReadToEnd());
                    objSr.Close();
                    fs.Close();
                    if (modelList == null)
                    {
                        devicesActivation = new List<DevicesActivation>();
                    }
                    else
                    {
                        devicesActivation = modelList;
                    }
                }
                else
                {
                    devicesActivation = new List<DevicesActivation>();
                }
            }
            catch (Exception ex)
            {
                devicesActivation = new List<DevicesActivation>();
                Console.WriteLine("DevicesActivationRead= ex" + ex.Message);

                ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "DevicesActivationRead err " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Finds the first entry whose SN and device type both match, and formats its
        /// activationDate as two-digit month, two-digit day and four-digit year. The invariant
        /// culture keeps the separators as slashes whatever the system locale. A null list, an
        /// empty list or no match returns string.Empty.
        /// </summary>
        public static string GetActivationDate(string sn, ComUtility.RENRITRODeviceType type)
        {
            string result = string.Empty;
            if (devicesActivation!=null && devicesActivation.Count>0)
            {
                // Both keys must match, so one serial registered under two device types gives two
                // separate dates.
                DevicesActivation devicesActivation1 = devicesActivation.Find(a => a.SN == sn && a.kATDeviceType == type);
                if (devicesActivation1!=null)
                {
                    return devicesActivation1.activationDate.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                }
            }
            return result;
        }
        #endregion

        #region Avatar
        /// <summary>
        /// Unlike the other cached lists, this one starts as null and is non-null only after
        /// AvatarRead runs. GetAvatarAsync and IsDefault check for null for that reason.
        /// </summary>
        public static List<AvatarModel> AvatarList = null;
        public static string filePathAvatarInfo = ComUtility.Appdata_Local_Diretory + @"\AvatarInfo.json";
        /// <summary>
        /// Set when the avatar list request first succeeds. Until then, Avatar_Info_thread_event
        /// sends the request on every pass.
        /// </summary>
        public static bool get_Avatar_List = false;
        /// <summary>
        /// Avatar images live in the roaming app-data folder, one file per avatar named by its id
        /// with no extension; the JSON lists live in the local folder.
        /// </summary>
        public static string avatar_Images_Path = ComUtility.Appdata_Roaming_Diretory + @"\Avatar_Images";
        /// <summary>
        /// Writes AvatarList as indented JSON. If the list is still null, the file holds the JSON
        /// literal null, which AvatarRead turns into an empty list.
        /// </summary>
        public static void AvatarWrite()
        {
            string filePath = filePathAvatarInfo;
            try
            {
                FileStream fs = new FileStream(filePath, FileMode.Create);
                StreamWriter objSw = new StreamWriter(fs);

                JsonSerializerSettings setting = new JsonSerializerSettings();
                setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;

                string strData = JsonConvert.SerializeObject(AvatarList, Formatting.Indented, setting);
                objSw.Write(strData);
                objSw.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("AvatarWrite= ex" + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "AvatarWrite err " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Restores AvatarList and always leaves it non-null, including after a missing file, null
        /// content or an exception.
        /// </summary>
        public static void AvatarRead()
        {
            string filePath = filePathAvatarInfo;
            try
            {
                if (File.Exists(filePath))
                {
                    FileStream fs = new FileStream(filePath, FileMode.Open);
                    StreamReader objSr = new StreamReader(fs);

                    List<AvatarModel> modelList = JsonConvert.DeserializeObject<List<AvatarModel>>(objSr.ReadToEnd());
                    objSr.Close();
                    fs.Close();
                    if (modelList == null)
                    {
                        AvatarList = new List<AvatarModel>();
                    }
                    else
                    {
                        AvatarList = modelList;
                    }
                }
                else
                {
                    AvatarList = new List<AvatarModel>();
                }
            }
            catch (Exception ex)
            {
                AvatarList = new List<AvatarModel>();
                Console.WriteLine("AvatarRead= ex" + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "AvatarRead err " + ex.Message.ToString());
            }
        }
        #endregion

        #region For Achievements Page
        /// <summary>
        /// Thread that runs Avatar_Info_thread_event. Like User_Info_Write_thread, it is
        /// constructed with the class and runs only after Start is called on it.
        /// </summary>
        public static Thread Avatar_Info_thread = new Thread(Avatar_Info_thread_event);
        //  /api/v2/medal/{alias}
        public static DateTime Get_Medal_Time = DateTime.Now.AddDays(-1);
        /// <summary>
        /// Calendar date last seen by the polling loop, compared each pass to detect a change of
        /// day.
        /// </summary>
        public static DateTime ToDay_Time = DateTime.Now;
        public static DateTime Get_AvatarList = DateTime.Now.AddDays(-1);
        /// <summary>
        /// Starts at the current time, so the first points request waits a full
        /// points_Interval_Time after startup.
        /// </summary>
        public static DateTime Get_Points_Time = DateTime.Now;
        public static int points_Interval_Time = 10 * ComUtility.Minitue;
        public static List<MedalModel> medalList = new List<MedalModel>();
        /// <summary>
        /// Set after the first successful medal list fetch, which enables the icon download pass.
        /// </summary>
        public static bool get_Medal_List = false;
        /// <summary>
        /// Allows one icon download pass. The loop clears it after walking the medal list once, so
        /// later medal refreshes start no downloads while it stays false.
        /// </summary>
        public static bool get_Model_img = true;
        public static string filePathMedalInfo = ComUtility.Appdata_Local_Diretory + @"\MedalInfo.json";
        /// <summary>
        /// Medal icons go to the roaming folder: the active icon under the medal id, and the
        /// inactive icon under the id followed by _0. For medal 12 the files are 12 and 12_0.
        /// </summary>
        public static string medal_Images_Path = ComUtility.Appdata_Roaming_Diretory + @"\Medal_Images";
        public static List<DailyTaskModel> dailyTaskList = new List<DailyTaskModel>();
        /// <summary>
        /// Daily task fetch time; starting a day back triggers a fetch on the first pass.
        /// </summary>
        public static DateTime Get_DailyTask_Time = DateTime.Now.AddDays(-1);

        /// <summary>
        /// Body of Avatar_Info_thread, repeating every ten seconds while SystemInfo.AllThread
        /// holds. Each pass refreshes daily tasks hourly, and points and medals every ten minutes
        /// when logged in. It also downloads missing medal and avatar icons and handles the change
        /// of day. Each timestamp moves forward only when its request returns true, so a failed
        /// request is retried on the next pass.
        /// </summary>
        private static void Avatar_Info_thread_event()
        {
            while (SystemInfo.AllThread)
            {
                //  /api/v2/daily-task/list
                DateTime timeNow = DateTime.Now;
                TimeSpan timeS = timeNow.Subtract(Get_DailyTask_Time);
                // Duration makes the elapsed time absolute, so a timestamp in the future also
                // passes once it is far enough away, and the day-change block relies on this. At
                // the change of day Get_DailyTask_Time is set a day ahead. The gap is then a full
                // day and the hourly check passes on the next pass.
                timeS = timeS.Duration();
                if (timeS.TotalMilliseconds >= ComUtility.Hour)
                {
                    if (Web_Service_Api.Interface_Gateway_V2_DailyTaskList_Get())
                    {
                        Get_DailyTask_Time = DateTime.Now;
                    }
                }
                //  /api/v2/points
                if (userInfo!=null && userInfo.IsLogin)
                {
                    timeNow = DateTime.Now;
                    timeS = timeNow.Subtract(Get_Points_Time);
                    timeS = timeS.Duration();
                    // Points are fetched only while logged in and at most once per
                    // points_Interval_Time.
                    if (timeS.TotalMilliseconds >= points_Interval_Time)
                    {
                        if (Web_Service_Api.Interface_Gateway_V2_Points_Get())
                        {
                            Get_Points_Time = DateTime.Now;
                        }
                    }
                }
                //  /api/v2/medal/list
                if (userInfo != null && userInfo.IsLogin)
                {
                    timeNow = DateTime.Now;
                    timeS = timeNow.Subtract(Get_Medal_Time);
                    timeS = timeS.Duration();
                    // Medal list refresh, at most every ten minutes, unless an activation post
                    // moved Get_Medal_Time back.
                    if (timeS.TotalMilliseconds >= 10 * ComUtility.Minitue)
                    {
                        if (Web_Service_Api.Interface_Gateway_V2_MedalList_Get())
                        {
                            get_Medal_List = true;
                            Get_Medal_Time = DateTime.Now;
                        }
                    }
                }

                // The icon pass runs only after the medal list has been fetched, and only while
                // get_Model_img is still true.
                if (get_Medal_List)
                {
                    if (medalList != null && medalList.Count() > 0 && get_Model_img)
                    {
                        for (int i = 0; i < medalList.Count(); i++)
                        {
                            if (medalList[i].medalTypeList != null)
                            {
                                for (int j = 0; j < medalList[i].medalTypeList.Count(); j++)
                                {
                                    // An entry already marked downloaded is skipped only when both
                                    // its active and inactive files exist. Any other entry falls
                                    // through to the download branches below.
                                    if (medalList[i].medalTypeList[j].isdownload || !get_Model_img)
                                    {
                                        // Existence is checked by file name alone, so a partly
                                        // written or empty file counts as present.
                                        if (File.Exists(medal_Images_Path + @"\" + medalList[i].medalTypeList[j].medalId.ToString()))
                                        {
                                            if (File.Exists(medal_Images_Path + @"\" + medalList[i].medalTypeList[j].medalId.ToString() + "_0"))
                                                continue;
                                        }
                                    }
                                    // An entry never marked downloaded gets both icons requested,
                                    // and each launch deletes any existing file first. An entry
                                    // already marked downloaded gets only its missing file or
                                    // files.
                                    if (!medalList[i].medalTypeList[j].isdownload)
                                    {
                                        Get_Medal_App_Image(medalList[i].medalTypeList[j].medalIcon, medalList[i].medalTypeList[j].medalId.ToString());
                                        Get_Medal_App_Image(medalList[i].medalTypeList[j].notActivatedIcon, medalList[i].medalTypeList[j].medalId.ToString() + "_0");
                                    }
                                    else
                                    {
                                        if (!File.Exists(medal_Images_Path + @"\" + medalList[i].medalTypeList[j].medalId.ToString()))
                                        {
                                            Get_Medal_App_Image(medalList[i].medalTypeList[j].medalIcon, medalList[i].medalTypeList[j].medalId.ToString());
                                        }

                                        if (!File.Exists(medal_Images_Path + @"\" + medalList[i].medalTypeList[j].medalId.ToString() + "_0"))
                                        {
                                            Get_Medal_App_Image(medalList[i].medalTypeList[j].notActivatedIcon, medalList[i].medalTypeList[j].medalId.ToString() + "_0");
                                        }
                                    }
                                    // The entry is marked downloaded as soon as the downloader is
                                    // launched, not when the file arrives. The download runs in a
                                    // separate process that is not waited on.
                                    medalList[i].medalTypeList[j].isdownload = true;
                                }
                            }
                        }
                        get_Model_img = false;
                    }
                }

                // The avatar list is requested on every pass until one request succeeds, and then
                // not again in this loop.
                if (!get_Avatar_List)
                {
                    get_Avatar_List = Web_Service_Api.Interface_Gateway_V2_AvatarList_Get();
                }
                // Unlike the medal pass, this walk repeats on every pass. An avatar marked
                // downloaded whose file exists is skipped; any other gets a new download launched,
                // so a file still missing on a later pass is requested again.
                if (get_Avatar_List)
                {
                    if (AvatarList != null && AvatarList.Count() > 0)
                    {
                        for (int i = 0; i < AvatarList.Count(); i++)
                        {
                            if (AvatarList[i].isdownload)
                            {
                                if (File.Exists(avatar_Images_Path + @"\" + AvatarList[i].avatarId.ToString()))
                                    continue;
                            }

                            Get_Avatar_App_Image(AvatarList[i].avatarUrl, AvatarList[i].avatarId.ToString());
                            AvatarList[i].isdownload = true;
                        }
                    }
                }
                // At the change of calendar date, Get_DailyTask_Time is set a day ahead, which
                // makes the next pass refetch daily tasks through the absolute-duration check.
                // GetApiInfoManager.get_RankingBoard_Time_1 is moved a day ahead in the same way.
                if (ToDay_Time.Date != DateTime.Now.Date)
                {
                    Get_DailyTask_Time = DateTime.Now.AddDays(1);
                    GetApiInfoManager.get_RankingBoard_Time_1 = DateTime.Now.AddDays(1);
                    ToDay_Time = DateTime.Now;
                }
                // Ten seconds between passes: ComUtility.Second, taken by Thread.Sleep as
                // milliseconds, times ten.
                Thread.Sleep(10 * ComUtility.Second);
            }
        }

        /// <summary>
        /// Starts the downloader executable in the application base directory to fetch url into the
        /// avatar folder under the file name id, then returns without waiting. Null or empty
        /// arguments do nothing, and any exception, including a missing executable, is swallowed.
        /// </summary>
        public static void Get_Avatar_App_Image(string url, string id)
        {
            try
            {
                if (url == null || url.Length == 0 || id == null || id.Length == 0)
                {
                    return;
                }

                // Any earlier file with this id is deleted before the launch, so no file exists
                // under that name until the new download completes.
                if (File.Exists(avatar_Images_Path + @"\" + id))
                {
                    File.Delete(avatar_Images_Path + @"\" + id);
                }

                Process process = new Process();
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + @"\aria2c.exe";
                // Double quotes are removed from the id and percent-encoded as %22 in the URL, so
                // neither can close the quoted arguments built below. TrimEnd with a null array
                // strips trailing whitespace. For id 7 the arguments read "--out=7" "<url>"
                // "--dir=<avatar folder>".
                string imgName = @"--out=" + (id.Replace("\"", string.Empty));
                string iconUrl = url.Replace("\"", "%22");
                string savePath = @"--dir=" + avatar_Images_Path.TrimEnd((char[])null);
                startInfo.Arguments = (" \"" + imgName.TrimEnd((char[])null) + "\" \"" + iconUrl.TrimEnd((char[])null) + "\" \"" + savePath + "\"");
                startInfo.CreateNoWindow = true;
                startInfo.UseShellExecute = false;
                process.StartInfo = startInfo;
                process.Start();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns a bitmap for avatar id dong_index, first from the cached file, then by
        /// downloading avatarUrl into that file and loading it. When neither works, it returns the
        /// Dog0 resource image, or null if notNull is true.
        /// </summary>
        public static async Task<Image> GetAvatarAsync(int dong_index, bool notNull = false)
        {
            // Path.Combine uses the same folder and bare-id file name that Get_Avatar_App_Image
            // writes, so both share one cache.
            string filePath = Path.Combine(avatar_Images_Path, dong_index.ToString());

            if (File.Exists(filePath))
            {
                try
                {
                    using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                    {
                        using (Image img = Image.FromStream(fs))
                        {
                            // Copying into a new Bitmap lets both using blocks close the file. An
                            // Image from FromStream needs its stream kept open, and an open handle
                            // would block the delete below and later rewrites of the file.
                            return new Bitmap(img);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine($"本地缓存加载失败: {ex.Message}");
                    // A file that cannot be decoded is deleted, so the download path below can
                    // replace it.
                    File.Delete(filePath);
                }
            }

            if (AvatarList != null)
            {
                // Uses the first avatar with a matching id. No entry or an empty avatarUrl skips
                // the download and falls through to the fallback.
                AvatarModel medalModel = AvatarList.Find(a => a.avatarId == dong_index);
                if (medalModel != null)
                {
                    string imageUrl = medalModel.avatarUrl;
                    if (!string.IsNullOrEmpty(imageUrl))
                    {
                        try
                        {
                            using (var httpClient = new HttpClient())
                            {
                                httpClient.Timeout = TimeSpan.FromSeconds(15);

                                HttpResponseMessage response = await httpClient.GetAsync(imageUrl);
                                // A non-success status throws here and is caught below, so no file
                                // is created for an error response.
                                response.EnsureSuccessStatusCode();

                                // Creates the folder when it is missing and does nothing when it
                                // exists.
                                Directory.CreateDirectory(avatar_Images_Path);

                                using (var stream = await response.Content.ReadAsStreamAsync())
                                using (var fileStream = File.Create(filePath))
                                {
                                    // The body is written to disk first and then read back from
                                    // the file, so the cache and the returned image come from the
                                    // same bytes.
                                    await stream.CopyToAsync(fileStream);
                                }

                                // 从本地加载图片构造bitmap
                                using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                                {
                                    using (Image img = Image.FromStream(fs))
                                    {
                                        return new Bitmap(img);
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine($"图片下载失败: {ex.Message}");
                        }
                    }
                }
            }

            if (notNull)
            {
                return null;
            }

            return IxviLio.Properties.Resources.Dog0;
        }

        /// <summary>
        /// True when the avatar list is null or has no entry with this id; otherwise it returns
        /// that entry's isDefault flag.
        /// </summary>
        public static bool IsDefault(int dong_index)
        {
            if (AvatarList != null)
            {
                AvatarModel medalModel = AvatarList.Find(a => a.avatarId == dong_index);
                if (medalModel != null)
                {
                    return medalModel.isDefault;
                }
            }
            return true;
        }

        /// <summary>
        /// Writes medalList to MedalInfo.json with the shared settings and logged-only failures.
        /// </summary>
        public static void MedalWrite()
        {
            string filePath = filePathMedalInfo;
            try
            {
                FileStream fs = new FileStream(filePath, FileMode.Create);
                StreamWriter objSw = new StreamWriter(fs);

                JsonSerializerSettings setting = new JsonSerializerSettings();
                setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;

                string strData = JsonConvert.SerializeObject(medalList, Formatting.Indented, setting);
                objSw.Write(strData);
                objSw.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("MedalWrite= ex" + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "MedalWrite err " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Restores medalList. A missing file, null content or any exception leave an empty list.
        /// </summary>
        public static void MedalRead()
        {
            string filePath = filePathMedalInfo;
            try
            {
                if (File.Exists(filePath))
                {
                    FileStream fs = new FileStream(filePath, FileMode.Open);
                    StreamReader objSr = new StreamReader(fs);

                    List<MedalModel> modelList = JsonConvert.DeserializeObject<List<MedalModel>>(objSr.ReadToEnd());
                    objSr.Close();
                    fs.Close();
                    if (modelList == null)
                    {
                        medalList = new List<MedalModel>();
                    }
                    else
                    {
                        medalList = modelList;
                    }
                }
                else
                {
                    medalList = new List<MedalModel>();
                }
            }
            catch (Exception ex)
            {
                medalList = new List<MedalModel>();
                Console.WriteLine("MedalRead= ex" + ex.Message);
                ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "MedalRead err " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Medal counterpart of Get_Avatar_App_Image, with the same argument quoting and the same
        /// launch without waiting, writing into medal_Images_Path.
        /// </summary>
        public static void Get_Medal_App_Image(string url, string id)
        {
            try
            {
                if (url == null || url.Length == 0 || id == null || id.Length == 0)
                {
                    return;
                }

                if (File.Exists(medal_Images_Path + @"\" + id))
                {
                    File.Delete(medal_Images_Path + @"\" + id);
                }

                Process process = new Process();
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + @"\aria2c.exe";
                string imgName = @"--out=" + (id.Replace("\"", string.Empty));
                string iconUrl = url.Replace("\"", "%22");
                string savePath = @"--dir=" + medal_Images_Path.TrimEnd((char[])null);
                startInfo.Arguments = (" \"" + imgName.TrimEnd((char[])null) + "\" \"" + iconUrl.TrimEnd((char[])null) + "\" \"" + savePath + "\"");
                startInfo.CreateNoWindow = true;
                startInfo.UseShellExecute = false;
                process.StartInfo = startInfo;
                process.Start();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Cache-first loader for a medal icon: the file named id in the medal folder, or else a
        /// download from url saved under that name. Returns null when both fail; there is no
        /// fallback image.
        /// </summary>
        public static async Task<Image> GetMedalImageAsync(string id, string url)
        {
            // 1. 优先尝试从本地文件夹加载
            string filePath = Path.Combine(medal_Images_Path, id);

            // A file that exists but cannot be decoded is deleted in the catch, and control
            // continues to the download.
            if (File.Exists(filePath))
            {
                try
                {
                    using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                    {
                        using (Image img = Image.FromStream(fs))
                        {
                            return new Bitmap(img);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine($"本地缓存加载失败: {ex.Message}");
                    File.Delete(filePath);
                }
            }

            // 2. 本地不存在则从URL下载
            if (!string.IsNullOrEmpty(url))
            {
                try
                {
                    using (var httpClient = new HttpClient())
                    {
                        // Each call creates its own HttpClient with a 15-second timeout and
                        // disposes it when done.
                        httpClient.Timeout = TimeSpan.FromSeconds(15);

                        HttpResponseMessage response = await httpClient.GetAsync(url);
                        response.EnsureSuccessStatusCode();

                        Directory.CreateDirectory(medal_Images_Path);

                        using (var stream = await response.Content.ReadAsStreamAsync())
                        using (var fileStream = File.Create(filePath))
                        {
                            await stream.CopyToAsync(fileStream);
                        }

                        // 从本地加载图片构造bitmap
                        using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                        {
                            using (Image img = Image.FromStream(fs))
                            {
                                return new Bitmap(img);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine($"图片下载失败: {ex.Message}");
                }
            }

            return null;
        }

        public static int obtain = 0;
        public static int all = 0;
        public static int weared = 0;
        /// <summary>
        /// Counts medal types across all medals: obtain counts isActive entries, weared counts
        /// isWeared entries, and all counts every entry. For two medals with three and two types,
        /// one active and none worn, the result is obtain 1, all 5, weared 0. A null medalList or a
        /// null type list counts as zero.
        /// </summary>
        public static void Achievement()
        {
            int _obtain = 0;
            int _all = 0;
            int _weared = 0;
            if (medalList != null)
            {
                for (int i = 0; i < medalList.Count(); i++)
                {
                    if (medalList[i].medalTypeList != null)
                    {
                        for (int j = 0; j < medalList[i].medalTypeList.Count(); j++)
                        {
                            if (medalList[i].medalTypeList[j].isActive)
                            {
                                _obtain++;
                            }
                            if (medalList[i].medalTypeList[j].isWeared)
                            {
                                _weared++;
                            }
                            _all++;
                        }
                    }
                }
            }
            // The counts are built in locals and copied only after the walk, so the public fields
            // never show a half-finished count.
            obtain = _obtain;
            all = _all;
            weared = _weared;
        }
        #endregion

        #endregion

        /// <summary>
        /// 厘米转英尺和英寸
        /// </summary>
        /// <param name="cm">厘米数</param>
        /// <returns>元组，Item1=英尺，Item2=英寸（取整）</returns>
        public static (int feet, int inches) CmToFeetInches(double cm)
        {
            // Negative input throws; zero gives (0, 0).
            if (cm < 0)
                throw new ArgumentOutOfRangeException(nameof(cm), "厘米数不能为负数");

            double totalInches = cm / 2.54; // 1英寸 = 2.54厘米
            int feet = (int)(totalInches / 12);   // 1英尺 = 12英寸
            // Feet come from truncating the total inches, and inches from rounding the remainder
            // half away from zero. For 180 cm the total is 70.87 in, so feet is 5, and 10.87
            // rounds to 11, giving (5, 11).
            int inches = (int)Math.Round(totalInches % 12, MidpointRounding.AwayFromZero);

            // 处理四舍五入后英寸等于12的情况（如11.99英寸 → 12英寸）
            if (inches >= 12)
            {
                // Rounding can reach 12 inches: 182.8 cm is 71.97 in, feet is 5, and the remainder
                // 11.97 rounds to 12. This block carries it to give (6, 0).
                feet += inches / 12;
                inches %= 12;
            }

            return (feet, inches);
        }

        /// <summary>
        /// 将英尺和英寸转换为厘米
        /// </summary>
        /// <param name="feet">英尺数</param>
        /// <param name="inches">英寸数</param>
        /// <returns>厘米数</returns>
        public static double FeetInchesToCm(int feet, int inches)
        {
            // inches is not limited to below 12: (0, 14) gives 35.56, and (5, 11) gives 152.4 +
            // 27.94 = 180.34.
            if (feet < 0 || inches < 0)
                throw new ArgumentOutOfRangeException("英尺和英寸不能为负数");

            return feet * 30.48 + inches * 2.54; // 1英尺 = 30.48厘米
        }

        /// <summary>
        /// 公斤转磅（Pounds）
        /// </summary>
        /// <param name="kg">体重（公斤）</param>
        /// <returns>体重（磅）</returns>
        public static double KgToLb(double kg)
        {
            // 70 kg gives about 154.32 lb.
            return kg * 2.20462; // 1公斤 ≈ 2.20462磅
        }

        /// <summary>
        /// 磅（Pounds）转公斤
        /// </summary>
        /// <param name="lb">体重（磅）</param>
        /// <returns>体重（公斤）</returns>
        public static double LbToKg(double lb)
        {
            // Both factors are rounded, so a round trip is not exact: 154.3234 lb gives about
            // 69.9999 kg rather than 70.
            return lb * 0.453592; // 1磅 ≈ 0.453592公斤
        }

        /// <summary>
        /// 将英寸转换为英尺（Feet）
        /// </summary>
        /// <param name="inches">英寸值（非负）</param>
        /// <returns>英尺值（可能为小数）</returns>
        public static double InchesToFeet(double inches)
        {
            // Negative input returns 0 instead of throwing, unlike the converters above; 18 inches
            // gives 1.5 feet.
            if (inches < 0)
                return 0;

            return inches / 12;
        }
    }
}
