using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;
using IxviLio;
using IxviLio.Armband;
using IxviLio.User;
using Newtonsoft.Json;
using PrisaVik;
using Xunit;

namespace Gateway.Tests
{
    public class CoreTests : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), "CoreTests_" + Guid.NewGuid().ToString("N"));

        public CoreTests()
        {
            Directory.CreateDirectory(folder);
            // LogManager is built into the launcher too, so it is named through the field's type.
            var log = typeof(ComUtility).GetField(nameof(ComUtility.Gateway_Log));
            log.SetValue(null, Activator.CreateInstance(log.FieldType, folder + "/", "CoreTests"));
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        // A device config is created with defaults, a value is changed and saved, and reads back.
        [Fact]
        public void DeviceConfigSavedThenLoaded()
        {
            string path = Path.Combine(folder, "DeviceConfig.xml");
            Assert.True(Config.DeviceConfigCreate(path));
            XmlDocument config = new XmlDocument();
            config.Load(path);
            Assert.True(Config.WriteValue(config, "DeviceConfig/Receiver_SN", "KAT123 "));
            Assert.True(Config.WriteValue(config, "DeviceConfig/Angle_Dif", 1.236f));
            config.Save(path);

            XmlDocument loaded = new XmlDocument();
            loaded.Load(path);
            string sn = null;
            float angle = 0;
            Assert.True(Config.ReadValue(loaded, "DeviceConfig/Receiver_SN", ref sn));
            Assert.True(Config.ReadValue(loaded, "DeviceConfig/Angle_Dif", ref angle));
            Assert.Equal("KAT123", sn);
            Assert.Equal(1.24f, angle);
            Assert.False(Config.ReadValue(loaded, "DeviceConfig/Missing", ref sn));
        }

        // An update is offered only for a strictly newer version, major before minor before revision.
        [Fact]
        public void VersionCompareWantsAStrictlyNewerVersion()
        {
            Assert.True(System_Info.Version_Compare(1, 0, 4, 1, 0, 3));
            Assert.True(System_Info.Version_Compare(2, 0, 0, 1, 9, 9));
            Assert.False(System_Info.Version_Compare(1, 0, 4, 1, 0, 4));
            Assert.False(System_Info.Version_Compare(1, 0, 4, 2, 0, 0));
        }

        // Left-handed mode maps the hand away from the recommended configuration's hand; a game
        // without one gets the right hand. The games are named, as saved games are: a later test
        // may save the list, and the start reads it.
        [Fact]
        public void LeftHandedModeMapsTheOtherHandThanRecommended()
        {
            System_Info.GameList = new GameModel { SteamGame = new List<SteamGameModel> { new SteamGameModel { ID = 1, Name = "One" }, new SteamGameModel { ID = 2, Name = "Two" }, new SteamGameModel { ID = 3, Name = "Three" } } };
            SystemInfo.newConfigurationModel = new List<NewConfigurationModel>
            {
                new NewConfigurationModel { ID = "1", RENRITRO_Config_OpenVR = new RENRITROConfigOpenVR { Mapping_Controller = (int)InSteamDriver.InSteamController.LeftHand } },
                new NewConfigurationModel { ID = "2", RENRITRO_Config_OpenVR = new RENRITROConfigOpenVR { Mapping_Controller = (int)InSteamDriver.InSteamController.RightHand } },
            };
            foreach (string game in new[] { "Steam_1", "Steam_2", "Steam_3" })
            {
                Games.Left_Handed_Mode_True(game);
            }
            List<SteamGameModel> games = System_Info.GameList.SteamGame;
            Assert.Equal(InSteamDriver.InSteamController.RightHand, games[0].GlobalConfig.Mapping_Controller);
            Assert.Equal(InSteamDriver.InSteamController.LeftHand, games[1].GlobalConfig.Mapping_Controller);
            Assert.Equal(InSteamDriver.InSteamController.RightHand, games[2].GlobalConfig.Mapping_Controller);
            Assert.True(games[1].ControllerOptions.LeftHandedMode);
        }

        // The headset's yaw is read from its rotation: a quarter turn about the vertical axis is
        // 90 degrees of yaw with no pitch or roll.
        [Fact]
        public void HeadsetQuarterTurnReadsAsNinetyDegreesOfYaw()
        {
            float half = (float)Math.Sqrt(0.5);
            KATSDKInterfaceHelper.Vector3 angles = KATSDKInterfaceHelper.EulerAngles(new KATSDKInterfaceHelper.Quat(half, 0, half, 0));
            Assert.Equal(90, angles.y / Math.PI * 180, 3);
            Assert.Equal(0, angles.x, 3);
            Assert.Equal(0, angles.z, 3);
        }

        // The country list cached for the account pages survives a restart; a broken cache gives an empty list.
        [Fact]
        public void CountryListCachedThenRead()
        {
            UserManager.filePathCountryInfo = Path.Combine(folder, "CountryInfo.json");
            UserManager.CountryListModel = new List<CountryModel> { new CountryModel { countryCode = "JP", countryName = "Japan" } };
            UserManager.CountryWrite();
            UserManager.CountryListModel = null;
            UserManager.CountryRead();
            Assert.Equal("Japan", Assert.Single(UserManager.CountryListModel).countryName);

            File.WriteAllText(UserManager.filePathCountryInfo, "{ broken");
            UserManager.CountryRead();
            Assert.Empty(UserManager.CountryListModel);
        }

        // A HUD settings file of an older version gets the new defaults of the rank and clock panels;
        // a size out of 0.4..2 is put back to 1 and the other settings are kept.
        [Fact]
        public void OverlaySettingsReadResetsOldAndOutOfRangeValues()
        {
            OverlayHelper.filePathOverlaySettingInfo = Path.Combine(folder, "OverlaySettingInfo.json");
            OverlaySettingModel old = new OverlaySettingModel { newOverlayVersion = 0, Todays_Rank_X = 999, Heart_Rate_Size = 5f, Heart_Rate_X = 42, Fitness_Data_Size = 1.5f };
            File.WriteAllText(OverlayHelper.filePathOverlaySettingInfo, JsonConvert.SerializeObject(old));

            new OverlayHelper().OverlaySettingInfoRead();

            OverlaySettingModel read = OverlayHelper.overlaySettingModel;
            Assert.Equal(new OverlaySettingModel().Todays_Rank_X, read.Todays_Rank_X);
            Assert.Equal(new OverlaySettingModel().newOverlayVersion, read.newOverlayVersion);
            Assert.Equal(1f, read.Heart_Rate_Size);
            Assert.Equal(1.5f, read.Fitness_Data_Size);
            Assert.Equal(42, read.Heart_Rate_X);
        }

        // Unread notices for this device (or for every device) are found, a forced one first; read,
        // deleted and other devices' notices are not, and a mark made on a copy is kept.
        [Fact]
        public void UnreadMessagesAreFoundForThisDevice()
        {
            ComUtility.Message_File_Path = Path.Combine(folder, "Messages.json");
            ComUtility.RENRITRODevice = ComUtility.RENRITRODeviceType.walk_c2;
            Messages.message_notifications = new List<Messages.Message_Notification>
            {
                new Messages.Message_Notification { id = "1", device_type = (int)ComUtility.RENRITRODeviceType.loco },
                new Messages.Message_Notification { id = "2", device_type = 0, is_read = true },
                new Messages.Message_Notification { id = "3", device_type = 0 },
                new Messages.Message_Notification { id = "4", device_type = (int)ComUtility.RENRITRODeviceType.walk_c2, forced_show = true },
            };
            bool forced = false;
            Messages.Message_Notification message = default(Messages.Message_Notification);
            Assert.True(Messages.Message_Has_Not_Read(ref forced, ref message));
            Assert.True(forced);
            Assert.Equal("4", message.id);

            message.is_read = true;
            Messages.Messages_Update_By_Message(message);
            Messages.Messages_Load();
            Assert.True(Messages.Message_Has_Not_Read(ref forced, ref message));
            Assert.False(forced);
            Assert.Equal("3", message.id);
        }

        // The update installer the version check downloads is found under the name the next start
        // hands to the updater: one already there with the right MD5 is taken as ready, with no
        // second download.
        [Fact]
        public void DownloadedUpdateIsFoundUnderTheNameTheStartLooksFor()
        {
            ComUtility.Download_Path = folder + "/";
            System_Info.Version_Major_Force = 2;
            System_Info.Version_Minor_Force = 4;
            System_Info.Version_Revision_Force = 4;
            string package = ComUtility.Download_Path + "RENRITRO_Gateway_inStall2_4_4.exe";
            File.WriteAllText(package, "installer");
            System_Info.Version_Force_MD5 = ComUtility.GetMD5HashFromFile(package);
            System_Form_Param.gateway_Version_Update = false;
            System_Info.Gateway_Download();
            Assert.True(System_Form_Param.gateway_Version_Update);
        }

        // System's Update Now / Reinstall registers the in-Steam driver with the runtime's vrpathreg,
        // the runtime openvrpaths.vrpath names: a runtime path with a space reaches it whole, as
        // one argument.
        [Fact]
        public void SteamVRDriverFolderReachesVrpathregAsOneArgument()
        {
            string runtime = Path.Combine(folder, "Steam VR");
            string log = Path.Combine(folder, "vrpathreg.log");
            string vrpathreg = Path.Combine(runtime, "bin", "win64", "vrpathreg.exe");
            Directory.CreateDirectory(Path.GetDirectoryName(vrpathreg));
            File.WriteAllText(vrpathreg, "#!/bin/sh\nprintf '%s\\n' \"$@\" >> '" + log + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x \"" + vrpathreg + "\"").WaitForExit();
            string vrpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "AppData", "Local", "openvr", "openvrpaths.vrpath");
            string saved = File.Exists(vrpath) ? File.ReadAllText(vrpath) : null;
            Directory.CreateDirectory(Path.GetDirectoryName(vrpath));
            File.WriteAllText(vrpath, JsonConvert.SerializeObject(new { runtime = new[] { runtime } }));
            try
            {
                SteamApi.renritro_insteam_executor_Into();
                for (int i = 0; i < 50 && !File.Exists(log); i++)
                    Thread.Sleep(100);
                Assert.Equal(new[] { runtime + @"\drivers\kat_insteam_executor" }, File.ReadAllLines(log));
            }
            finally
            {
                if (saved == null)
                    File.Delete(vrpath);
                else
                    File.WriteAllText(vrpath, saved);
            }
        }

        // Two threads writing the error log at once both get all their entries in (two opens of the
        // file at once throw a sharing violation).
        [Fact]
        public void ErrorLogTakesTwoThreadsAtOnce()
        {
            MethodInfo write = ComUtility.Gateway_Log.GetType().GetMethod("WriteLog");
            object error = Enum.Parse(write.GetParameters()[0].ParameterType, "Error");
            Exception thrown = null;
            ThreadStart entries = () =>
            {
                try
                {
                    for (int i = 0; i < 200; i++)
                        write.Invoke(ComUtility.Gateway_Log, new[] { error, "entry" });
                }
                catch (Exception e)
                {
                    thrown = e;
                }
            };
            Thread[] threads = { new Thread(entries), new Thread(entries) };
            foreach (Thread thread in threads)
                thread.Start();
            foreach (Thread thread in threads)
                thread.Join();
            Assert.Null(thrown);
            string[] logs = Directory.GetFiles(folder, "*_ErrorLog.txt", SearchOption.AllDirectories);
            Assert.Equal(400, logs.Sum(log => Regex.Matches(File.ReadAllText(log), "ERROR==>entry").Count));
        }

        // A file open elsewhere for reading still gets its MD5 (the update check hashes packages).
        [Fact]
        public void Md5OfAFileOpenForReading()
        {
            string path = Path.Combine(folder, "abc.txt");
            File.WriteAllText(path, "abc");
            using (File.Open(path, FileMode.Open, FileAccess.Read, FileShare.Read))
                Assert.Equal("900150983cd24fb0d6963f7d28e17f72", EncryptUtil.GetMD5HashFromFile(path));
        }

        // A shorter string written to a shared map after a longer one reads back alone.
        [Fact]
        public void SharedMapReadsTheLastStringWritten()
        {
            Type map = typeof(ComUtility).GetField(nameof(ComUtility.RENRITRO_MemoryMap_Control)).FieldType;
            object control = Activator.CreateInstance(map, "CoreTests_" + Guid.NewGuid().ToString("N"), 1024u);
            MethodInfo write = map.GetMethod("Map_Write", new[] { typeof(string) });
            write.Invoke(control, new object[] { "12345" });
            write.Invoke(control, new object[] { "0" });
            byte[] read = (byte[])map.GetMethod("Map_Read", Type.EmptyTypes).Invoke(control, null);
            Assert.Equal("0", System.Text.Encoding.Default.GetString(read).TrimEnd('\0'));
        }

        // A Walk C2 foot sensor below the minimum foot firmware must be updated.
        [Fact]
        public void FootSensorBelowTheMinimumFirmwareIsForcedToUpdate()
        {
            Assert.True(C2FirmwareUpdaeManager.FootForcedUpdating(C2FirmwareUpdaeManager.MinFootVersion - 1));
            Assert.False(C2FirmwareUpdaeManager.FootForcedUpdating(C2FirmwareUpdaeManager.MinFootVersion));
        }

        // The dashboard's game list holds the supported Steam games with a config for the headset,
        // and not the others.
        [Fact]
        public void DashboardListsOnlySupportedSteamGames()
        {
            string info = ((string)typeof(VR_Dashboard).GetField("VR_Dashboard_Game_Info_File", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Replace('\\', '/');
            Directory.CreateDirectory(Path.GetDirectoryName(info));
            // Gateway's Newtonsoft.Json is not the tests' own, so its JObject is reached through the field.
            FieldInfo list = typeof(Games).GetField(nameof(Games.Game_List_Jobject));
            object saved = list.GetValue(null);
            string config = "KAT_Config_" + Openvr_Driver.VR_Device_Now;
            string games = JsonConvert.SerializeObject(new Dictionary<string, object>
            {
                ["Steam"] = new[]
                {
                    new Dictionary<string, object> { ["ID"] = "1", ["Name"] = "Supported", ["KAT"] = "1", [config] = new { Exist = true }, ["Custom_Config"] = new object[0] },
                    new Dictionary<string, object> { ["ID"] = "2", ["Name"] = "Unsupported", ["KAT"] = "0", [config] = new { Exist = false }, ["Custom_Config"] = new object[0] },
                },
                ["LocalFile"] = new object[0],
            });
            list.SetValue(null, list.FieldType.GetMethod("Parse", new[] { typeof(string) }).Invoke(null, new object[] { games }));
            try
            {
                VR_Dashboard.Init_info();
            }
            finally
            {
                list.SetValue(null, saved);
            }
            var listed = Newtonsoft.Json.Linq.JObject.Parse(File.ReadAllText(info))["KAT"].Select(g => g["Game_Name"].ToString());
            Assert.Equal(new[] { "Supported" }, listed);
        }
    }
}
