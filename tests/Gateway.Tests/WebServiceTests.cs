using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using IxviLio;
using IxviLio.User;
using PrisaVik;
using Xunit;

namespace Gateway.Tests
{
    // The program's own web calls against the stand-in of stubs/WebService, started on a free port.
    // Each test runs them in an AppDomain whose config points Server_url and Server_V2_url at it, so
    // the addresses are read from the setting as the program reads them (the domain is not unloaded:
    // under Mono that can crash the test host).
    public class WebServiceTests : IDisposable
    {
        private readonly Process server;
        private readonly string folder = Path.Combine(Path.GetTempPath(), "webservice" + Guid.NewGuid().ToString("N"));
        private readonly Jobs jobs;
        private readonly string bin = Path.GetDirectoryName(typeof(WebServiceTests).Assembly.Location);

        public WebServiceTests()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            server = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(bin, "WebService.exe") + "\" " + port) { UseShellExecute = false, RedirectStandardOutput = true });
            server.OutputDataReceived += (sender, e) => { };
            server.BeginOutputReadLine();
            for (int i = 0; i < 100 && !Listening(port); i++)
            {
                System.Threading.Thread.Sleep(100);
            }
            Directory.CreateDirectory(folder);
            string config = Path.Combine(folder, "web.config");
            File.WriteAllText(config, "<configuration><appSettings><add key=\"Server_url\" value=\"http://127.0.0.1:" + port + "/api/v1/\" />"
                + "<add key=\"Server_V2_url\" value=\"http://127.0.0.1:" + port + "/api/v2/\" /></appSettings></configuration>");
            AppDomain domain = AppDomain.CreateDomain("web" + port, null, new AppDomainSetup { ApplicationBase = bin, ConfigurationFile = config });
            jobs = (Jobs)domain.CreateInstanceAndUnwrap(typeof(Jobs).Assembly.FullName, typeof(Jobs).FullName);
            jobs.Start(folder);
        }

        public void Dispose()
        {
            server.Kill();
            server.WaitForExit();
            Directory.Delete(folder, true);
        }

        private static bool Listening(int port)
        {
            try
            {
                using (TcpClient client = new TcpClient("127.0.0.1", port))
                {
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }

        // Register, a taken name refused, a wrong password refused, then login fills the user info.
        [Fact]
        public void RegisteredUserLogsInWithTheirInfo()
        {
            Assert.Equal("1", jobs.Register("ann", "secret"));
            Assert.Equal("0 This RENRITRO Name is already taken", jobs.Register("ann", "other"));
            Assert.Equal("0 False", jobs.LogIn("ann@example.com", "wrong"));
            Assert.Equal("1 True ann ann@example.com JP 1990-01-02 3 170", jobs.LogIn("ann@example.com", "secret"));
        }

        // A game record uploaded while logged in is taken off the queue, earns the day's task points,
        // and comes back in the ranking and in today's totals.
        [Fact]
        public void UploadedRecordIsRankedAndCounted()
        {
            jobs.Register("bob", "secret");
            jobs.LogIn("bob", "secret");
            Assert.Equal("True 0 60", jobs.Upload(12000));
            Assert.Equal("1 bob 12000 | 1 bob 12000", jobs.Ranking());
            Assert.Equal("12000", jobs.Today());
        }

        // A comment posted on a game is read back, newest first, under the poster's name.
        [Fact]
        public void PostedCommentsAreListed()
        {
            jobs.Register("cid", "secret");
            jobs.LogIn("cid", "secret");
            Assert.Equal("2 cid: second | cid: first", jobs.Comment("900002", "first", "second"));
        }

        // The signed-in user, read back as the next start reads them, sees their info in the
        // profile that the personal center opens.
        [Fact]
        public void ProfileShowsTheStoredUser()
        {
            jobs.Register("dan", "secret");
            jobs.LogIn("dan", "secret");
            Assert.Equal("dan Japan Female", jobs.Profile());
        }

        // The update check reads the newest version the service names (data.json's, the program's
        // own, so no update) and its package, served by the service, whose MD5 is the one named.
        [Fact]
        public void UpdateCheckReadsTheVersionAndItsPackage()
        {
            Assert.Equal("2.4.3 False True", jobs.Update());
            // The grayscale release 2.5.0.1 is offered to its receiver, to a 2.4.10 as well, and
            // to no other receiver.
            Assert.Equal("True True False", jobs.Grayscale());
        }

        // The help forum's guides come from the service.
        [Fact]
        public void HelpForumListsTheGuides()
        {
            Assert.Equal("Pairing the receiver with your device | Calibrating the sensors | Setting up games on Steam", jobs.Guides());
        }

        // The device messages come from the service with their pictures on it; one marked read stays
        // read when the list is fetched again.
        [Fact]
        public void MessagesKeepTheirReadMark()
        {
            Assert.Equal("1001 read True | 1002 new True", jobs.Notices());
        }

        // A configuration shared for a game comes back as the recommended one for that game, with
        // its settings under the names the program follows them by.
        [Fact]
        public void SharedConfigurationIsRecommended()
        {
            jobs.Register("eve", "secret");
            jobs.LogIn("eve", "secret");
            Assert.Equal("620 Sample Steam Game 1.2 True 1.5 1", jobs.Recommended());
        }

        // Deleting an account drops its own local game records and keeps the other users'.
        [Fact]
        public void DeletedAccountKeepsOtherUsersRecords()
        {
            jobs.Register("fay", "secret");
            jobs.LogIn("fay", "secret");
            Assert.Equal("True other", jobs.DeleteAccount("other"));
        }

        /// <summary>Runs in the test's AppDomain: the program's own calls, as its jobs make them.</summary>
        public class Jobs : MarshalByRefObject
        {
            public void Start(string folder)
            {
                // The files the program writes (user info, records, boards) go to the test's folder,
                // which the main window creates at its start.
                ComUtility.Appdata_Local_Diretory = Directory.CreateDirectory(Path.Combine(folder, "AppData")).FullName;
            }

            public string Register(string name, string password)
            {
                UserInfoModel2 user = new UserInfoModel2 { userName = name, email = name + "@example.com", password = password, country = "JP", birthday = "1990-01-02", gender = 1, avatar = 3, height = "170", weight = "60" };
                Web_Service_Api.Interface_Gateway_V2_Register_Post(user, out int code, out string message);
                return (code + " " + message).Trim();
            }

            public string LogIn(string name, string password)
            {
                Web_Service_Api.Interface_Gateway_V2_Login_Post(name, password, "", out int flag, out string message);
                UserInfoModel2 user = UserManager.userInfo;
                return flag + " " + (user?.IsLogin ?? false) + (flag == 1 ? " " + string.Join(" ", user.userName, user.email, user.country, user.birthday, user.avatar, user.height) : "");
            }

            public string Upload(int steps)
            {
                GameRecordModel record = new GameRecordModel { userId = UserManager.userInfo.userId, deviceType = 2, deviceName = "Walk C2", gameId = "900002", gameName = "Sample Steam Game", gameStartTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), gameEndTime = DateTime.Now.AddMinutes(30).ToString("yyyy-MM-dd HH:mm:ss"), minutes = 30, walkingSteps = steps, stepCount = steps, totalMilliseconds = 1800000 };
                WalkManager.GameRecordList = new List<GameRecordModel> { record };
                WalkManager.GameRecordUploading = record;
                bool sent = Web_Service_Api.Interface_Gateway_V2_DataReporting_Post(record);
                return sent + " " + WalkManager.GameRecordList.Count + " " + UserManager.userInfo.totalPoints;
            }

            public string Ranking()
            {
                Web_Service_Api.Interface_Gateway_V2_RankingBoard_Get(1);
                RankingBoardModel board = UserManager.rankingBoardModel_1;
                RankingBoardInfoModel first = board.rankingDatas.Single();
                return string.Join(" ", first.index, first.userName, first.totalSteps) + " | " + string.Join(" ", board.userInfo.index, board.userInfo.userName, board.userInfo.totalSteps);
            }

            public string Today()
            {
                GetApiInfoManager.Get_Interface_Gateway_V2_FitnessRankingBord_All();
                return WalkManager.userStatistics_TODAY.total_steps.ToString();
            }

            public string Profile()
            {
                Web_Service_Api.Interface_Gateway_V2_CountryList_Get();
                UserManager.userInfo = null;
                Configs.UserInfoRead();
                using (var form = new Gateway_Forms.User.User_Info_Form(UserManager.userInfo.email, UserManager.userInfo.password, AuthAction.Modify))
                {
                    return ((RENRITRO_VerifyTextBox)form.Controls.Find("renriTro_VerifyTextBox_Name", true)[0]).textBox.Text + " " + form.Controls.Find("label_Country_Value", true)[0].Text + " " + form.Controls.Find("label_Gender_Value", true)[0].Text;
                }
            }

            public string Update()
            {
                Web_Service_Api.Interface_Gateway_Last_Version_Get();
                string package = Path.Combine(ComUtility.Appdata_Local_Diretory, "package");
                using (WebClient client = new WebClient())
                {
                    client.DownloadFile(System_Info.Version_Force_Url, package);
                }
                bool newer = System_Info.Version_Compare(System_Info.Version_Major_Force, System_Info.Version_Minor_Force, System_Info.Version_Revision_Force, System_Info.Version_Major, System_Info.Version_Minor, System_Info.Version_Revision);
                return System_Info.Version_Major_Force + "." + System_Info.Version_Minor_Force + "." + System_Info.Version_Revision_Force + " " + newer + " " + (ComUtility.GetMD5HashFromFile(package) == System_Info.Version_Force_MD5);
            }

            public string Grayscale()
            {
                bool offered = Web_Service_Api.Interface_Gateway_Grayscale_Permissions_Get("C2RCV0000002").Result;
                System_Info.Version_Revision = 10;
                return offered + " " + Web_Service_Api.Interface_Gateway_Grayscale_Permissions_Get("C2RCV0000002").Result + " " + Web_Service_Api.Interface_Gateway_Grayscale_Permissions_Get("C2RCV0000001").Result;
            }

            public string Guides()
            {
                Web_Service_Api.Interface_Gateway_InstallationInstructions_Get();
                return string.Join(" | ", SystemInfo.installationInstructions.Select(g => g.installationTitle));
            }

            public string Notices()
            {
                Messages.Messages_Update();
                Messages.Message_Notification first = Messages.message_notifications[0];
                first.is_read = true;
                Messages.message_notifications[0] = first;
                Messages.Messages_Update();
                return string.Join(" | ", Messages.message_notifications.Select(m => m.id + (m.is_read ? " read " : " new ") + m.detail_image.StartsWith("http://127.0.0.1:")));
            }

            public string Recommended()
            {
                GameShare share = new GameShare { Type = ShareType.SteamGame, SteamGame = new SteamGameModel { ID = 620, Name = "Sample Steam Game" } };
                share.SteamGame.ControllerOptions.Motion_Mapping_Speed = 1.2f;
                share.SteamGame.OtherControllerOptions.Lateral_Fun = true;
                share.SteamGame.Sitting.VehicleSpeed = 1.5f;
                share.SteamGame.GlobalConfig.Mapping_Controller = InSteamDriver.InSteamController.RightHand;
                Web_Service_Api.Interface_Gateway_ConfigurationUpload_Post(share, "smooth", out bool stored);
                Web_Service_Api.Interface_Gateway_NewConfiguration_Get();
                NewConfigurationModel recommended = SystemInfo.newConfigurationModel.Single();
                return string.Join(" ", recommended.ID, recommended.Name, recommended.c2controllerSetting.walkingSpeed, recommended.otherControllerSetting.lateralOptions.lateralMovement, recommended.sittingSetting.autoOptions.vehicleSpeed, recommended.RENRITRO_Config_OpenVR.Mapping_Controller);
            }

            public string DeleteAccount(string otherUserId)
            {
                WalkManager.GameRecordList = new List<GameRecordModel> { new GameRecordModel { userId = otherUserId }, new GameRecordModel { userId = UserManager.userInfo.userId } };
                bool deleted = Web_Service_Api.Interface_Gateway_V2_Logout_Post(UserManager.userInfo.email, out string message);
                return deleted + " " + string.Join(" ", WalkManager.GameRecordList.Select(r => r.userId));
            }

            public string Comment(string gameId, params string[] comments)
            {
                foreach (string comment in comments)
                {
                    Web_Service_Api.Interface_Gateway_Game_Comment_Post(gameId, comment);
                }
                Web_Service_Api.Interface_Gateway_CommentLists_Get(gameId, out GameCommentListsModel list);
                return list.count + " " + string.Join(" | ", list.rows.Select(r => r.userName + ": " + r.comments));
            }
        }
    }
}
