using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using IxviLio;
using IxviLio.User;
using Xunit;

namespace Gateway.Tests
{
    // Runs after the other tests, alone: under Mono the modal loops of Windows Forms do not mix
    // with forms that other tests open on other threads.
    [CollectionDefinition("MainWindow", DisableParallelization = true)]
    public class MainWindowCollection
    {
    }

    // The main window; its screens open as dialogs, which are caught and closed.
    [Collection("MainWindow")]
    public class MainWindowTests
    {
        private static void Click(Control form, string name)
        {
            Control control = form.Controls.Find(name, true)[0];
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        // Runs the action; each dialog that opens meanwhile is recorded and closed.
        private static List<Form> Dialogs(Action action)
        {
            var before = Application.OpenForms.Cast<Form>().ToList();
            var opened = new List<Form>();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && !before.Contains(f) && !opened.Contains(f)).ToList())
                {
                    opened.Add(form);
                    form.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
            }
            return opened;
        }

        // The main window as the start builds it, with no device (the guide closed): its
        // community button opens the walker community and the user's name the personal center;
        // signed out, a screen's button asks to sign in first. Home_Form starts its threads once a
        // process, so one test builds it, on a thread of its own; the threads stop at once, with
        // AllThread off.
        [Fact]
        public void MainWindowOpensItsScreens()
        {
            OnSta(MainWindow);
        }

        // The profile of a user whose country is not in the list opens on the country prompt:
        // Mono raises the country box's change with nothing selected.
        [Fact]
        public void ProfileOpensWithAnUnknownCountry()
        {
            OnSta(() =>
            {
                UserManager.userInfo = new PrisaVik.UserInfoModel2 { IsLogin = true, userName = "walker", email = "walker@example.com", country = "XX" };
                UserManager.CountryListModel = new List<CountryModel> { new CountryModel { countryCode = "JP", countryName = "Japan" } };
                using (var form = new Gateway_Forms.User.User_Info_Form("walker@example.com", "secret1", AuthAction.Modify))
                {
                    Assert.Equal("Select Your Country", form.Controls.Find("label_Country_Value", true)[0].Text);
                }
            });
        }

        // The walker community's Feedback tab opens its page in the tab area: Send lies inside
        // that area, where it can be clicked.
        [Fact]
        public void FeedbackPageKeepsSendInsideTheTabArea()
        {
            OnSta(() =>
            {
                UserManager.userInfo = new PrisaVik.UserInfoModel2 { IsLogin = true, userName = "walker", email = "walker@example.com" };
                using (var community = new Walker_Community_Main_Form(null, 1))
                {
                    Click(community, "label_Feedback");
                    Control area = community.Controls.Find("panel_Content_Right_Tab", true)[0];
                    Control send = area.Controls.Find("label_Send", true)[0];
                    var bounds = send.Bounds;
                    for (Control parent = send.Parent; parent != area; parent = parent.Parent)
                    {
                        bounds.Offset(parent.Location);
                    }
                    Assert.True(area.ClientRectangle.Contains(bounds), bounds + " lies outside " + area.ClientRectangle);
                }
            });
        }

        // The walker community puts its first tab in once it shows, so its ShowDialog leaves the
        // help forum's search box enabled.
        [Fact]
        public void CommunityFirstTabTakesInput()
        {
            bool enabled = false;
            OnSta(() =>
            {
                UserManager.userInfo = new PrisaVik.UserInfoModel2 { IsLogin = true, userName = "walker", email = "walker@example.com" };
                using (var community = new Walker_Community_Main_Form(null, 1))
                {
                    community.Shown += (s, e) =>
                    {
                        Control area = community.Controls.Find("panel_Content_Right_Tab", true)[0];
                        enabled = area.Controls.Find("textBox_Search", true)[0].Enabled;
                        community.BeginInvoke(new Action(community.Close));
                    };
                    community.ShowDialog();
                }
            });
            Assert.True(enabled);
        }

        // A game's details open with Send disabled, as the blank comment box keeps it, so no
        // empty comment can be posted; a comment enables it.
        [Fact]
        public void GameDetailsSendWaitsForAComment()
        {
            OnSta(() =>
            {
                UserManager.userInfo = new PrisaVik.UserInfoModel2 { IsLogin = true, userName = "walker", email = "walker@example.com" };
                using (var details = new Games_Detail_Form(new PrisaVik.GameList { gameId = "1", gameName = "Game", developer = "Studio", screenshotList = "[]" }))
                {
                    Control send = details.Controls.Find("label_Yes", true)[0];
                    Assert.False(send.Enabled);
                    details.Controls.Find("txtTitle", true)[0].Text = "Fun to walk in";
                    Assert.True(send.Enabled);
                }
            });
        }

        // Signing up without choosing a country is refused: the label still holds the prompt,
        // with the designer's trailing spaces.
        [Fact]
        public void SignUpAsksForACountry()
        {
            bool refused = false;
            OnSta(() =>
            {
                UserManager.CountryListModel = new List<CountryModel> { new CountryModel { countryCode = "JP", countryName = "Japan" } };
                using (var form = new Gateway_Forms.User.User_Info_Form("walker@example.com", "secret1", AuthAction.Registered))
                {
                    form.Show();
                    Click(form, "lable_Sign_Up");
                    refused = form.Controls.Find("label_Country_Err", true)[0].Visible;
                }
            });
            Assert.True(refused);
        }

        // The pound box takes a zero after a first digit, whatever the hidden kilogram box holds.
        [Fact]
        public void WeightInPoundsTakesAZero()
        {
            OnSta(() =>
            {
                UserManager.userInfo = new PrisaVik.UserInfoModel2 { IsLogin = true, userName = "walker", email = "walker@example.com" };
                using (var form = new Gateway_Forms.User.User_Info_Form("walker@example.com", "secret1", AuthAction.Modify))
                {
                    ((RENRITRO_VerifyTextBox)form.Controls.Find("renriTro_VerifyTextBox_Weight", true)[0]).textBox.Text = "";
                    TextBox pounds = ((RENRITRO_VerifyTextBox)form.Controls.Find("renriTro_VerifyTextBox_Weight_lb", true)[0]).textBox;
                    pounds.Text = "1";
                    var key = new KeyPressEventArgs('0');
                    typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pounds, new object[] { key });
                    Assert.False(key.Handled);
                }
            });
        }

        // On a Walk C 2 Core, a connected Walk C 2+ E brings up, at the next tick, the arrow that lists the devices.
        [Fact]
        public void CoreShowsAConnectedPlusEnhanced()
        {
            ComUtility.RENRITRODeviceType device = ComUtility.RENRITRODevice;
            ComUtility.RENRITRODevice = ComUtility.RENRITRODeviceType.walk_c2_core;
            KATSDKInterfaceHelper.walk_c2_plus_enhanced_connect = true;
            try
            {
                OnSta(() =>
                {
                    using (var bottom = new Form_Bottom_Home_New(ComUtility.RENRITRODeviceType.walk_c2_core))
                    {
                        bottom.Show();
                        typeof(Form_Bottom_Home_New).GetMethod("Flash_Timer_Tick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(bottom, new object[] { null, EventArgs.Empty });
                        Assert.True(bottom.Controls.Find("pictureBox_devices_show", true)[0].Visible);
                    }
                });
            }
            finally
            {
                KATSDKInterfaceHelper.walk_c2_plus_enhanced_connect = false;
                ComUtility.RENRITRODevice = device;
            }
        }

        // With more than twelve recommended games, the scrollbar's thumb is the visible share of
        // the cards.
        [Fact]
        public void RecommendedGamesThumbFitsTheCards()
        {
            // Gateway's Newtonsoft.Json is not always the tests' own, so its JObject is reached through the field.
            FieldInfo list = typeof(Games).GetField(nameof(Games.RENRITRO_List_Jobject));
            object saved = list.GetValue(null);
            list.SetValue(null, list.FieldType.GetMethod("Parse", new[] { typeof(string) }).Invoke(null, new object[] { "{\"RENRITRO\":[]}" }));
            try
            {
                OnSta(() =>
                {
                    using (var recommend = new Recommend_Games_Form(null))
                    {
                        for (int i = 1; i <= 13; i++)
                        {
                            recommend.Game_List.Rows.Add(i, "Game " + i, false);
                        }
                        typeof(Recommend_Games_Form).GetMethod("Games_Load", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(recommend, null);
                        int cards = recommend.Controls.Find("panel_Recommend_Games_List", true)[0].Height;
                        int visible = recommend.Controls.Find("panel_game_List_masking", true)[0].Height;
                        Assert.Equal(visible * 100 / cards, ((RENRITRO_VScroll)recommend.Controls.Find("Game_List_VScroll", true)[0]).ScrollBar_Length_Percent);
                    }
                });
            }
            finally
            {
                list.SetValue(null, saved);
            }
        }

        // The avatar dialog opens while the service has sent no avatars.
        [Fact]
        public void AvatarsOpenWithNoneSent()
        {
            List<AvatarModel> saved = UserManager.AvatarList;
            UserManager.AvatarList = new List<AvatarModel>();
            try
            {
                OnSta(() => new Gateway_Forms.User.Select_Your_Avatar_Form(1).Dispose());
            }
            finally
            {
                UserManager.AvatarList = saved;
            }
        }

        // A failed load of a tab (here one the service sent no entry for) leaves the other tabs
        // loading.
        [Fact]
        public void GamesLoadAfterAFailedTab()
        {
            List<PrisaVik.GameInfoModel> saved = Games.gameInfoModel;
            Games.gameInfoModel = new List<PrisaVik.GameInfoModel> { new PrisaVik.GameInfoModel { sort = 1, lists = new List<PrisaVik.GameList> { new PrisaVik.GameList { gameId = "1", gameName = "Walk" } } } };
            try
            {
                OnSta(() =>
                {
                    using (var games = new Games_Form())
                    {
                        Click(games, "label_Native_Games");
                        Assert.NotEmpty(games.Controls.Find("Panel_NativeGames_0", true));
                    }
                });
            }
            finally
            {
                Games.gameInfoModel = saved;
            }
        }

        private static void OnSta(Action action)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    error = e;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        private static void MainWindow()
        {
            UserManager.userInfo = new PrisaVik.UserInfoModel2 { IsLogin = true, userName = "walker", email = "walker@example.com" };
            // An empty saved game list, which the start reads: other tests leave games without
            // names in memory and on disk.
            Directory.CreateDirectory(ComUtility.Appdata_Local_Diretory);
            File.WriteAllText(Config.filePathControllerList, "{\"SteamGame\":[],\"CustomGame\":[]}");
            SystemInfo.AllThread = false;
            Home_Form home = null;
            // Without the launcher's registry key and config the start says so in a message box.
            Dialogs(() => home = new Home_Form(true, ComUtility.RENRITRODeviceType.uevr));
            SystemInfo.formParent = home;
            try
            {
                Assert.IsType<Walker_Community_Main_Form>(Dialogs(() => Click(home, "Panel_Game_Modes")).Single());
                Assert.IsType<Gateway_Forms.User.Personal_Center_Form>(Dialogs(() => Click(home, "label_User_Name")).Single());
                UserManager.userInfo.IsLogin = false;
                Assert.IsType<Gateway_Forms.User.Signin_Form>(Dialogs(() => Click(home, "Panel_Game_Modes")).Single());
            }
            finally
            {
                home.Dispose();
                SystemInfo.formParent = null;
                SystemInfo.AllThread = true;
            }
        }
    }
}
