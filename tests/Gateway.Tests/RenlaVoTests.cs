using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using IxviLio;
using IxviLio.Armband;
using RenlaVo;
using RenlaVo.Overlay;
using Xunit;

namespace Gateway.Tests
{
    public class RenlaVoTests
    {
        // A flash takes a while and the worker holds the firmware lock through it (here a thread
        // holds it two seconds): the update dialog's tick goes on meanwhile rather than wait.
        [Fact]
        public void UpdateDialogTicksWhileTheFlashHoldsTheLock()
        {
            string image = ComUtility.Firmware_file_ankle_Loco;
            var device = ComUtility.RENRITRODevice;
            var held = new ManualResetEvent(false);
            var flash = new Thread(() => { lock (ComUtility.obj_firmware_lock) { held.Set(); Thread.Sleep(2000); } });
            Environment.SetEnvironmentVariable("RENRITRO_USB_DEVICES", "LA0001:0");
            ComUtility.RENRITRODevice = ComUtility.RENRITRODeviceType.loco;
            ComUtility.Firmware_file_ankle_Loco = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            flash.Start();
            held.WaitOne();
            try
            {
                using (var form = new Firmware_Update_Form(Firmware_Update_Form.Device_Type.Ankle))
                {
                    var watch = System.Diagnostics.Stopwatch.StartNew();
                    typeof(Firmware_Update_Form).GetMethod("Flash_timer_Tick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                    Assert.InRange(watch.ElapsedMilliseconds, 0, 1000);
                    AssertFlashEndsIn(form, "Oops, something went wrong. Please try again.");
                }
            }
            finally
            {
                flash.Join();
                Environment.SetEnvironmentVariable("RENRITRO_USB_DEVICES", null);
                ComUtility.RENRITRODevice = device;
                ComUtility.Firmware_file_ankle_Loco = image;
            }
        }

        // The Loco device manager shows the magnetic calibration modally and never disposes it:
        // closing it stops its step and sampling timers. It runs on a thread of its own, whose
        // message loop runs no timer left by another test.
        [Fact]
        public void ClosedMagneticCalibrationStopsItsTimers()
        {
            bool ticking = true;
            var thread = new Thread(() =>
            {
                using (var form = new MagCalibration2_Form())
                {
                    form.Shown += (s, e) => form.BeginInvoke(new Action(() => Click(form, "Button_Close")));
                    form.ShowDialog();
                    ticking = Field<System.Windows.Forms.Timer>(form, "Flash_timer").Enabled || Field<System.Windows.Forms.Timer>(form, "Mag_Calibration_timer").Enabled;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            Assert.False(ticking);
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private static void Raise(object form, string control, string on, EventArgs e)
        {
            typeof(Control).GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Field<Control>(form, control), new object[] { e });
        }

        private static void Click(object form, string control)
        {
            Raise(form, control, "OnClick", EventArgs.Empty);
        }

        private static void MouseDown(object form, string control)
        {
            Raise(form, control, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        // Ticks an update dialog's timer until its result text shows, and checks it. The timer
        // ticks by hand: pumping messages would also run the timers other tests' forms left behind.
        private static void AssertFlashEndsIn(Firmware_Update_Form form, string text)
        {
            var label = Field<Label>(form, "label_confirm_content");
            for (var end = DateTime.Now.AddSeconds(10); label.Text != text && DateTime.Now < end; Thread.Sleep(20))
            {
                typeof(Firmware_Update_Form).GetMethod("Flash_timer_Tick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
            }
            Assert.Equal(text, label.Text);
        }

        // A Loco ankle update waits for a sensor on USB (named in the device setting), then has
        // the working copy of the ankle image flashed, by the path the program joins: it ends in
        // success with the image there and in the failure text without it.
        [Fact]
        public void LocoAnkleUpdateFlashesTheImageOnceASensorIsOnUsb()
        {
            string image = ComUtility.Firmware_file_ankle_Loco, folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            var device = ComUtility.RENRITRODevice;
            Directory.CreateDirectory(folder);
            File.WriteAllBytes(Path.Combine(folder, "loco_ankle_by_embeded.bin"), new byte[0]);
            Environment.SetEnvironmentVariable("RENRITRO_USB_DEVICES", "LA0001:0");
            ComUtility.RENRITRODevice = ComUtility.RENRITRODeviceType.loco;
            try
            {
                foreach (var (file, text) in new[] { ("loco_ankle_by_embeded.bin", "Sucess!"), ("missing.bin", "Oops, something went wrong. Please try again.") })
                {
                    ComUtility.Firmware_file_ankle_Loco = folder + "\\" + file;
                    using (var form = new Firmware_Update_Form(Firmware_Update_Form.Device_Type.Ankle))
                    {
                        AssertFlashEndsIn(form, text);
                    }
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("RENRITRO_USB_DEVICES", null);
                ComUtility.RENRITRODevice = device;
                ComUtility.Firmware_file_ankle_Loco = image;
                Directory.Delete(folder, true);
            }
        }

        // The Walk C foot sensor recovery waits for a sensor on USB, then flashes the working copy
        // of the image shipped for the hardware type the driver gives (here 2, the type
        // RENRITRO_WALK_C_HARDWARE names): it ends in success with the image there and in the
        // failure text without it.
        [Fact]
        public void WalkCFootRecoveryFlashesTheImageOfTheSensorsHardwareType()
        {
            string image = ComUtility.Firmware_file_foot_Walk_C_V2, folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            var device = ComUtility.RENRITRODevice;
            Directory.CreateDirectory(folder);
            File.WriteAllBytes(Path.Combine(folder, "walk_c_v2_foot_by_embeded.bin"), new byte[0]);
            Environment.SetEnvironmentVariable("RENRITRO_USB_DEVICES", "WCFT0001:0");
            Environment.SetEnvironmentVariable("RENRITRO_WALK_C_HARDWARE", "2");
            ComUtility.RENRITRODevice = ComUtility.RENRITRODeviceType.walk_c;
            try
            {
                foreach (var (file, text) in new[] { ("walk_c_v2_foot_by_embeded.bin", "Sucess!"), ("missing.bin", "Oops, something went wrong. Please try again.") })
                {
                    ComUtility.Firmware_file_foot_Walk_C_V2 = folder + "\\" + file;
                    using (var form = new Firmware_Update_Form(Firmware_Update_Form.Device_Type.Ankle, true))
                    {
                        try
                        {
                            AssertFlashEndsIn(form, text);
                        }
                        finally
                        {
                            // Its close button ends the update's thread, which without a type waits on.
                            typeof(Firmware_Update_Form).GetMethod("Button_Close_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                        }
                    }
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("RENRITRO_USB_DEVICES", null);
                Environment.SetEnvironmentVariable("RENRITRO_WALK_C_HARDWARE", null);
                ComUtility.RENRITRODevice = device;
                ComUtility.Firmware_file_foot_Walk_C_V2 = image;
                Directory.Delete(folder, true);
            }
        }

        // The Loco device manager's magnetic calibration clips its video to a circle; the video
        // box keeps that region, which Mono clips each of its paints with.
        [Fact]
        public void MagneticCalibrationKeepsItsRoundVideo()
        {
            using (var form = new MagCalibration2_Form())
            using (var graphics = form.CreateGraphics())
            {
                Assert.False(Field<PictureBox>(form, "pictureBox_media").Region.IsEmpty(graphics));
            }
        }

        // The profile warnings of the controller options answer OK from their confirm button and
        // Cancel from the other button and the close box, with the captions the caller gives.
        [Fact]
        public void WarningFormAnswersFromItsButtons()
        {
            foreach (var (button, result) in new[] { ("label_Save", DialogResult.OK), ("label_NO", DialogResult.Cancel), ("Button_Close", DialogResult.Cancel) })
            {
                using (var form = new Warning_Form("Import Profile", "Overwrite?", "Cancel", "Import"))
                {
                    Assert.Equal("Import", Field<Label>(form, "label_Save").Text);
                    Click(form, button);
                    Assert.Equal(result, form.DialogResult);
                }
            }
        }

        // The HUD page opens on the tab asked for; a module's add button grows that module in the
        // stored HUD settings by one step, and the tab labels switch the pages.
        [Fact]
        public void OverlayHudButtonsChangeTheStoredModules()
        {
            OverlayHelper.overlaySettingModel.Todays_Rank_Size = 1f;
            using (var form = new Overlay_Form_Two(0))
            {
                form.Show();
                Assert.True(Field<Panel>(form, "panel_VR_HUD").Visible);
                MouseDown(form, "pictureBox_Todays_Rank_Add");
                Assert.Equal(1.1f, OverlayHelper.overlaySettingModel.Todays_Rank_Size, 3);
                Click(form, "label_VR_Holo_ArmView");
                Assert.True(Field<Panel>(form, "panel_VR_Holo_ArmView").Visible);
                Assert.False(Field<Panel>(form, "panel_VR_HUD").Visible);
            }
        }

        // The arm view shows on the arm chosen; on the right arm the stored position is mirrored
        // about the middle of the preview, as dragging stores it.
        [Fact]
        public void ArmViewArmChoiceMirrorsThePreview()
        {
            OverlayHelper.armViewSettingModel.ArmView_Display_Arm = true;
            OverlayHelper.armViewSettingModel.Armview_X = 30;
            using (var form = new Overlay_Form_Two(1))
            {
                form.Show();
                Panel content = Field<Panel>(form, "panel_ArmView_Content");
                Panel preview = Field<Panel>(form, "panel1");
                Assert.Equal(30, content.Location.X);
                Click(form, "label_ArmView_Display_Arm_R");
                Assert.False(OverlayHelper.armViewSettingModel.ArmView_Display_Arm);
                Assert.Equal(2 * (preview.Width / 2 - content.Width / 2) - 30, content.Location.X);
            }
        }

        // The double trigger calibration buttons of the controller options set the option of the
        // selected game, and the statistics panel turns through session, game and all.
        [Fact]
        public void ControllerOptionsSetCalibrationAndStatistics()
        {
            SystemInfo.formParent = new Form();
            Games.statisticsType = Games.StatisticsType.Session;
            using (var form = new Controller_Option_Form_All(new Form()))
            {
                MouseDown(form, "label_Both_Trigger_Calibration_OFF");
                Assert.False(Controller_Option_Form_All.controllerOptionsModel.EnableBothTriggerCalibration);
                MouseDown(form, "label_Both_Trigger_Calibration_ON");
                Assert.True(Controller_Option_Form_All.controllerOptionsModel.EnableBothTriggerCalibration);
                MouseDown(form, "panel_Statistics");
                Assert.Equal(Games.StatisticsType.Game, Games.statisticsType);
                MouseDown(form, "panel_Statistics");
                MouseDown(form, "panel_Statistics");
                Assert.Equal(Games.StatisticsType.Session, Games.statisticsType);
            }
        }

        // The Walk C2 bottom bar shows a sensor connected only while the receiver reports the
        // sensors connected and the sensor itself is up; unpaired sensors show as unpaired.
        [Fact]
        public void WalkC2BarShowsSensorStates()
        {
            KATSDKInterfaceHelper.walkC2FootList = new System.Collections.Generic.List<KATSDKInterfaceHelper.KATDeviceDesc>();
            KATSDKInterfaceHelper.Receiver_status = 1;
            KATSDKInterfaceHelper.L_status = 1;
            foreach (var (status, shown) in new[] { (SystemInfo.C2SensorsStatus.Connected, "c2_Sensors_Connected"), (SystemInfo.C2SensorsStatus.Unpaired, "c2_Sensors_Unpaired"), (SystemInfo.C2SensorsStatus.Disconnected, "c2_Sensors_Disconnected") })
            {
                SystemInfo.c2SensorsStatus = status;
                using (var form = new Walk_C2_Bottom_Form(true))
                {
                    Assert.Equal(shown, Field<PictureBox>(form, "pictureBox_Left_Foot_Status").Tag);
                }
            }
        }

        // The Walk C page, opened in the options window's 670x338 area, keeps every row control
        // inside its scrolling list, none over another, the list scrolling when taller than the
        // area; for VRChat the rows left fit the area without scrolling.
        [Fact]
        public void WalkCPageRowsFitTheOptionsArea()
        {
            foreach (var (game, scrolls) in new[] { ("Steam_1_Game", true), ("Steam_" + System_Info.vrchatoscid + "_VRChat", false) })
            {
                Controller_Option_Form_All.Current_Select_Game = game;
                using (var host = new Form { ClientSize = new Size(670, 338) })
                {
                    var page = new RenlaVo.Controller_Option_Form_Walk_C();
                    page.OSCHandle();
                    page.TopLevel = false;
                    page.Parent = host;
                    page.Dock = DockStyle.Fill;
                    page.Show();
                    host.Show();
                    Panel list = Field<Panel>(page, "panel_Recommend_Games_List");
                    Panel area = Field<Panel>(page, "panel_game_List_masking");
                    var rows = list.Controls.Cast<Control>().Where(c => c.Visible && !(c is MaskLayer)).ToList();
                    Assert.All(rows, c => Assert.True(new Rectangle(Point.Empty, list.Size).Contains(c.Bounds), c.Name));
                    Assert.All(rows, c => Assert.DoesNotContain(rows, o => o != c && o.Bounds.IntersectsWith(c.Bounds)));
                    Assert.True(page.ClientRectangle.Contains(area.Bounds));
                    Assert.Equal(scrolls, Field<Control>(page, "Game_List_VScroll").Visible);
                    Assert.True(scrolls || rows.Max(c => c.Bottom) <= area.Height);
                }
            }
        }

        // A game added from a file is listed under the name typed in the dialog: the entry the
        // dialog adds and the selection it hands back both carry that name.
        [Fact]
        public void AddedGameKeepsTheTypedName()
        {
            string exe = Path.Combine(Path.GetTempPath(), "SpaceWalk.exe");
            File.WriteAllText(exe, "MZ");
            ComUtility.PC_Images_Path = Path.GetTempPath();
            FieldInfo steamApps = typeof(SteamApi).GetField(nameof(SteamApi.Steam_info_Jobject));
            steamApps.SetValue(null, Activator.CreateInstance(steamApps.FieldType));
            using (var form = new Add_Game_Form())
            {
                Click(form, "checkbox_file");
                typeof(Add_Game_Form).GetField("game_file_full_path", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, exe);
                Field<RichTextBox>(form, "TextBox_Game_Name").Text = " Moon Walker ";
                Click(form, "Label_OK_Other_Platform");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            CustomGameModel game = System_Info.GameList.CustomGame.Last();
            Assert.Equal("Moon Walker", game.Name);
            Assert.Equal(exe, game.Path);
            Assert.Equal("LocalFile_" + game.ID + "_Moon Walker", Add_Game_Form.Current_Add_Game);
        }

        // The Loco page is put into the controller options once they show, so their ShowDialog
        // leaves it enabled and a click on CCS ON turns cruise on; its rows fit the panel and its
        // scroll bar shows, as the rows are taller than the panel. The window runs on a thread of
        // its own, whose message loop runs no timer left by another test.
        [Fact]
        public void LocoPageOfTheControllerOptionsTakesClicks()
        {
            SystemInfo.formParent = new Form();
            var device = ComUtility.RENRITRODevice;
            ComUtility.RENRITRODevice = ComUtility.RENRITRODeviceType.loco;
            bool enabled = false, cruise = false, fits = false, scrolls = false;
            Exception error = null;
            var thread = new System.Threading.Thread(() =>
            {
                try
                {
                    using (var form = new Controller_Option_Form_All(new Form()))
                    {
                        form.Shown += (s, e) =>
                        {
                            var page = Field<Panel>(form, "panel_other_controller").Controls.OfType<Controller_Option_Loco_Form>().Single();
                            Controller_Option_Form_All.controllerOptionsModel.CCS_Fun = false;
                            enabled = Field<Label>(page, "label_CCS_ON").Enabled;
                            if (enabled)
                            {
                                MouseDown(page, "label_CCS_ON");
                            }
                            cruise = Controller_Option_Form_All.controllerOptionsModel.CCS_Fun;
                            fits = Field<Panel>(page, "panel_Recommend_Games_List").Controls.Cast<Control>().Max(c => c.Right) <= Field<Panel>(page, "panel_game_List_masking").Width;
                            scrolls = Field<Control>(page, "Game_List_VScroll").Visible;
                            form.BeginInvoke(new Action(form.Close));
                        };
                        form.ShowDialog();
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            thread.Join();
            ComUtility.RENRITRODevice = device;
            Assert.Null(error);
            Assert.True(enabled);
            Assert.True(cruise);
            Assert.True(fits);
            Assert.True(scrolls);
        }

        // Checking the default profile for unsaved changes leaves the live settings as they are,
        // also the direction datum and the follow-recommended flag that the check leaves out.
        [Fact]
        public void ProfileWarningCheckLeavesTheLiveSettings()
        {
            SystemInfo.formParent = new Form();
            using (var form = new Controller_Option_Form_All(new Form()))
            {
                Controller_Option_Form_All.Current_Select_Game = "Default_-1_DEFAULT";
                CustomGameModel live = System_Info.GameList.Default;
                Games.GameConfigFileWrite(ComUtility.Appdata_Local_Diretory + "\\Profile\\DEFAULT\\" + Field<Label>(form, "label_Configuration").Text.Trim() + ".json", live);
                live.GlobalConfig.Direction_Datum = InSteamDriver.DirectionDatum.Controller;
                bool follow = live.ControllerOptions.Follow_Recommended_Settings = !live.ControllerOptions.Follow_Recommended_Settings;
                Assert.True(form.IsWarning());
                Assert.Equal(InSteamDriver.DirectionDatum.Controller, live.GlobalConfig.Direction_Datum);
                Assert.Equal(follow, live.ControllerOptions.Follow_Recommended_Settings);
            }
        }

        // Rebuilding the game list of the controller options disposes the rows it takes out.
        [Fact]
        public void GameListRebuildDisposesTheOldRows()
        {
            SystemInfo.formParent = new Form();
            using (var form = new Controller_Option_Form_All(new Form()))
            {
                MethodInfo update = typeof(Controller_Option_Form_All).GetMethod("Game_List_Update", BindingFlags.Instance | BindingFlags.NonPublic);
                update.Invoke(form, null);
                Label row = Field<Panel>(form, "panel_Recommend_Games_List").Controls.OfType<Label>().First();
                update.Invoke(form, null);
                Assert.True(row.IsDisposed);
            }
        }

        // A running game known by an ID outside the Steam list and by no name gets the default
        // profile pushed.
        [Fact]
        public void RunningGameWithoutANameGetsTheDefaultProfile()
        {
            SystemInfo.formParent = new Form();
            var game = new CustomGameModel { ID = "77", Name = "Moon", Path = "C:\\Games\\Moon.exe" };
            using (var form = new Controller_Option_Form_All(new Form()))
            {
                System_Info.GameList.CustomGame.Add(game);
                KATSDKInterfaceHelper.RunGameName = null;
                KATSDKInterfaceHelper.RunningGameId = 424242;
                try
                {
                    typeof(Controller_Option_Form_All).GetMethod("To_VR", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                    Assert.Same(System_Info.GameList.Default.GlobalConfig, InSteamDriver.Global_Config);
                }
                finally
                {
                    System_Info.GameList.CustomGame.Remove(game);
                    KATSDKInterfaceHelper.RunGameName = string.Empty;
                    KATSDKInterfaceHelper.RunningGameId = 0;
                }
            }
        }
    }
}
