/*
 * Drives the game list and the per-game settings pages of the controller options window. The
 * selected game is a tag string such as "Steam_123", "LocalFile_abc" or one starting with
 * "Default"; the part before the first '_' picks the list in System_Info.GameList, and the part
 * after it is the ID. Scanning, adding or clicking a game redraws the list and highlights the
 * chosen tile. Game_Config_List_Update then points the shared fields controllerOptionsModel,
 * hapticC2Model, sittingModel and globalConfig at that game's settings, and RefreshInterface
 * copies them into the controls under the objConfigToVR lock. The four page handlers show one
 * settings panel and hide the other three; PageSave stores the chosen page and SkipPage brings it
 * back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RenlaVo.Properties;
using RENRITRO_Helper;
using MeldaFen;
using IxviLio;
using Newtonsoft.Json.Linq;
using PrisaVik;
using static IxviLio.InSteamDriver;
using static IxviLio.KATSDKInterfaceHelper;
using static IxviLio.ComUtility;

namespace RenlaVo
{
    public partial class Controller_Option_Form_All : Form
    {
        /// <summary>
        /// Rebuilds the configuration drop-down from the files found for Current_Select_Game and
        /// selects the one the game points to. The change handler is detached for the whole
        /// rebuild, so clearing the list and setting SelectedIndex from code never reach
        /// comboBox_Configuration_SelectedIndexChanged. Only the user's later picks do.
        /// </summary>
        private void ConfigurationInit()
        {
            comboBox_Configuration.SelectedIndexChanged -= comboBox_Configuration_SelectedIndexChanged;
            comboBox_Configuration.Items.Clear();
            List<GameConfigurationModel> names = new Games().SearchGameConfigurationFile(Current_Select_Game);
            if (names != null && names.Count() > 0)
            {
                foreach (var item in names)
                {
                    // Each entry gets two leading spaces. The lookup below adds the same prefix,
                    // and the label trims it off again.
                    comboBox_Configuration.Items.Add("  " + item.FileName);
                }
            }

            // If no game matches the tag, these stay at "Default" and an empty path, so the search
            // below looks for "  Default".
            string GameConfigFileName = "Default";
            string GameConfigFile = string.Empty;
            // The tag prefix picks the list to search. For example, "Steam_570" looks in SteamGame
            // for ID 570, and any prefix other than "Default" or "Steam" looks in CustomGame.
            if (Current_Select_Game.Split('_')[0] == "Default")
            {
                GameConfigFileName = Path.GetFileNameWithoutExtension(System_Info.GameList.Default.GameConfigFile);
                GameConfigFile = System_Info.GameList.Default.GameConfigFile;
            }
            else if (Current_Select_Game.Split('_')[0] == "Steam")
            {
                // IDs are compared as strings, which serves both the integer Steam IDs and the
                // string custom IDs.
                var game_onj = System_Info.GameList.SteamGame?.Find(a => a.ID.ToString() == Current_Select_Game.Split('_')[1]);
                if (game_onj != null)
                {
                    GameConfigFileName = Path.GetFileNameWithoutExtension(game_onj?.GameConfigFile);
                    GameConfigFile = game_onj?.GameConfigFile;
                }
            }
            else
            {
                var game_onj = System_Info.GameList.CustomGame?.Find(a => a.ID.ToString() == Current_Select_Game.Split('_')[1]);
                if (game_onj != null)
                {
                    GameConfigFileName = Path.GetFileNameWithoutExtension(game_onj?.GameConfigFile);
                    GameConfigFile = game_onj?.GameConfigFile;
                }
            }

            warmingTime = System.DateTime.Now;

            // FindStringExact returns -1 when nothing matches. The branch below then falls back to
            // the first entry instead of leaving nothing selected.
            int index = comboBox_Configuration.FindStringExact("  " + GameConfigFileName);
            if (comboBox_Configuration.Items?.Count > 0)
            {
                if (index >= 0)
                {
                    comboBox_Configuration.SelectedIndex = index;
                }
                else
                {
                    comboBox_Configuration.SelectedIndex = 0;
                }
            }
            // The handler is attached again only after the selection is set, so only user changes
            // trigger it from here on.
            comboBox_Configuration.SelectedIndexChanged += comboBox_Configuration_SelectedIndexChanged;
            label_Configuration.Text = comboBox_Configuration.SelectedItem.ToString().Trim();
            // The save controls are switched off only for the configuration named "Default"; any
            // other name switches them on.
            if (label_Configuration.Text.ToString().Trim() == "Default")
            {
                Save_Enabled_False();
            }
            else
            {
                Save_Enabled_True();
            }
        }

        /// <summary>
        /// Shortens text until it fits in Length pixels, counting room for a trailing "...". The
        /// label is used only for its font. For example, with Length 100 and "..." measuring 12,
        /// characters come off the end until the text measures 88 or less, and then "..." is added.
        /// Empty text comes back unchanged, and text that already fits comes back with no ellipsis.
        /// </summary>
        private string Label_overflow(Label label, int Length, string text)
        {
            if (text.Length == 0) { return text; }
            // Measuring goes through a Graphics object made from the form, so it uses the same
            // rendering as on screen.
            Graphics g = this.CreateGraphics();
            SizeF sp = g.MeasureString("...", label.Font);
            SizeF w = g.MeasureString(text, label.Font);
            bool overflow = false;
            while (w.Width > Length - sp.Width)
            {
                text = text.Remove(text.Length - 1, 1);
                // Trailing whitespace is trimmed after each cut, so the ellipsis never follows a
                // space.
                text = text.TrimEnd();
                w = g.MeasureString(text, label.Font);
                overflow = true;
            }
            if (overflow)
            {
                text += "...";
            }
            // Disposed here, on the UI thread, not by the finalizer thread while this one draws.
            g.Dispose();
            return text;
        }

        #region 游戏搜索页面

        /// <summary>
        /// Clears the search: it restores the grey "Search" placeholder, clears the Searching flag
        /// and redraws the full game list.
        /// </summary>
        private void Button_Search_Click(object sender, EventArgs e)
        {
            Button_Search.BackgroundImage = Image_Search;
            textBox_Search.ForeColor = Color.FromArgb(77, 77, 77);
            textBox_Search.Text = "Search";
            // Focus moves to the button, so the text box no longer holds focus with the
            // placeholder in it.
            Button_Search.Focus();
            Searching = false;
            Game_List_Update();
        }
        private void Button_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }
        private void Button_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        #endregion

        private void label_Scan_Games_Click(object sender, EventArgs e)
        {
            // Clicks on the text label are forwarded to the button handler. That handler ignores
            // sender and e, so nulls work.
            Button_Scan_Games_Click(null, null);
        }

        /// <summary>
        /// Rescans games. It drops Steam entries that are no longer installed and adds installed
        /// games from SystemInfo.newConfigurationModel. It then syncs the list, sets up default
        /// configurations and redraws the game list.
        /// </summary>
        private void Button_Scan_Games_Click(object sender, EventArgs e)
        {
            SteamApi.Steam_info_Update = true;
            try
            {
                if (System_Info.GameList != null && System_Info.GameList.SteamGame != null && System_Info.GameList.SteamGame.Count() > 0)
                {
                    // The loop walks backwards, so RemoveAt(i) only shifts entries that were
                    // already checked. For example, removing index 3 of 5 leaves indexes 0 to 2
                    // untouched for the steps still to come.
                    for (int i = System_Info.GameList.SteamGame.Count - 1; i >= 0; i--)
                    {
                        if (!SteamApi.Get_Game_Installed_Status(Convert.ToInt32(System_Info.GameList.SteamGame[i].ID)))
                        {
                            System_Info.GameList.SteamGame.RemoveAt(i);
                        }
                    }
                }

                #region 从云端刷新支持信息
                if (SystemInfo.newConfigurationModel != null && SystemInfo.newConfigurationModel.Count() > 0)
                {
                    foreach (var item in SystemInfo.newConfigurationModel)
                    {
                        // When TryParse fails, intValue is 0. The intValue > 0 test then skips
                        // non-numeric or non-positive IDs before Convert.ToInt32 could throw on
                        // them.
                        bool result = int.TryParse(item.ID, out int intValue);
                        if (intValue > 0 && SteamApi.Get_Game_Installed_Status(Convert.ToInt32(item.ID)))
                        {
                            int Steam_ID = Convert.ToInt32(item.ID);
                            string Name = item.Name;
                            // ID 250820 is excluded here. Games already in SteamGame are skipped,
                            // so a second scan adds no duplicates.
                            if (Steam_ID != 250820 && System_Info.GameList.SteamGame.Find(a => a.ID == Steam_ID) == null)
                            {
                                // New entries start with Installed 0, RENRITRO 1 and a
                                // Forward_Sensitivity of 10.
                                SteamGameModel gameModel = new SteamGameModel();
                                gameModel.ID = Convert.ToInt32(Steam_ID);
                                gameModel.Name = Name;
                                gameModel.Installed = 0;
                                gameModel.RENRITRO = 1;
                                gameModel.MinisControllerOptions.Forward_Sensitivity = 10;
                                System_Info.GameList.SteamGame.Add(gameModel);
                            }
                        }
                    }
                }
                #endregion
            }
            catch (Exception)
            {
            }

            // The list is synced and its configurations are initialised before Game_List_Update
            // draws it, so the new tiles have settings to show.
            System_Info.GameListOSCSync(true);
            Games.SteamGameConfigDefalutAllInit();
            Games.ControllerDeviceInitGameConfig();
            Game_List_Update();
        }

        private void label_Add_Game_Click(object sender, EventArgs e)
        {
            Button_Add_Game_Click(null, null);
        }

        /// <summary>
        /// Opens the add-game dialog. On OK it selects the new game (read from the static
        /// Add_Game_Form.Current_Add_Game), gives it default settings, highlights it, loads its
        /// configuration and shows its settings page.
        /// </summary>
        private void Button_Add_Game_Click(object sender, EventArgs e)
        {
            if (new Add_Game_Form().ShowDialog() == DialogResult.OK)
            {
                Game_List_Update();
                Current_Select_Game = Add_Game_Form.Current_Add_Game;
                Games.GameConfigDefalutInit(Current_Select_Game);
                Panel_Game_Checked_Bt_Index(Current_Select_Game);
                Game_Config_List_Update(Current_Select_Game);
                Games.ControllerDeviceInitGameConfig();
                StatisticsCalculateText();
                Game_Name_Click(null, null);
                // Moves the list panel to the end of the list: Y becomes mask height minus list
                // height. For example, a 400 px mask and a 1000 px list give Y = -600. The scroll
                // bar is then set to 100 to match.
                panel_Recommend_Games_List.Location
                    = new Point(panel_Recommend_Games_List.Location.X, (panel_game_List_masking.Size.Height - panel_Recommend_Games_List.Size.Height));
                Game_List_VScroll.Value = 100;
            }
            // The cursor is reset whatever the dialog returned.
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Marks the game with the given tag as selected. It highlights its tile, turns the launch
        /// control on only for an installed Steam game, reads that game's isShowTips flag for the
        /// current VR device, and passes the tag and flag to Click_To_View.
        /// </summary>
        private void Panel_Game_Checked_Bt_Index(string tag)
        {
            bool isShowTips = false;
            #region 游戏区域背景色更新
            foreach (Control item in panel_Recommend_Games_List.Controls)
            {
                // Every child of the list panel needs a non-null Tag, because it is compared
                // through ToString().
                if ((item.Tag).ToString() == tag)
                {
                    // Alpha 153 makes the highlight partly transparent; every other tile is reset
                    // to transparent.
                    item.BackColor = Color.FromArgb(153, 5, 195, 222);
                }
                else
                {
                    item.BackColor = Color.Transparent;
                }
            }
            #endregion

            #region 游戏启动按键启用状态更新
            // Only Steam games can be launched from here. LocalFile and Default entries always get
            // the launch control turned off.
            if (tag.Split('_')[0] != "Steam")
            {
                Launch_Game_OFF();
                label_Launch_Game.Enabled = false;
            }
            else
            {
                bool isInstalled = false;
                try
                {
                    var OSCID = tag.Split('_')[1].ToString();
                    // The vrchatoscid entry is swapped for vrchatid, so both the install check and
                    // the JSON lookup use the other ID.
                    if (OSCID == System_Info.vrchatoscid.ToString())
                    {
                        OSCID = System_Info.vrchatid.ToString();
                    }
                    if (SteamApi.Get_Game_Installed_Status(Convert.ToInt32(OSCID)))
                    {
                        isInstalled = true;
                    }
                    if (Games.RENRITRO_List_Jobject != null)
                    {
                        // Searches the "RENRITRO" array for the entry with this ID and reads
                        // isShowTips from its "RENRITRO_Config_" + VR_Device_Now object. For
                        // example, device "X" gives "RENRITRO_Config_X". The first match ends the
                        // loop. If the object or key is missing, isShowTips stays false.
                        for (int i = 0; i < Games.RENRITRO_List_Jobject["RENRITRO"].Count(); i++)
                        {
                            if (OSCID != null && OSCID == Games.RENRITRO_List_Jobject["RENRITRO"][i]["ID"].ToString())
                            {
                                if (((JObject)Games.RENRITRO_List_Jobject["RENRITRO"][i]).Property("RENRITRO_Config_" + Openvr_Driver.VR_Device_Now) == null
                                    || Games.RENRITRO_List_Jobject["RENRITRO"][i]["RENRITRO_Config_" + Openvr_Driver.VR_Device_Now]["isShowTips"] == null)
                                {
                                    break;
                                }
                                else
                                {
                                    // bool.Parse accepts only "true" or "false" (any case). Other
                                    // text throws, and the catch below then leaves isShowTips
                                    // false.
                                    isShowTips = bool.Parse(Games.RENRITRO_List_Jobject["RENRITRO"][i]["RENRITRO_Config_" + Openvr_Driver.VR_Device_Now]["isShowTips"].ToString());
                                    break;
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }

                if (isInstalled)
                {
                    Launch_Game_ON();
                    label_Launch_Game.Enabled = true;
                }
                else
                {
                    Launch_Game_OFF();
                    label_Launch_Game.Enabled = false;
                }
            }
            #endregion

            Click_To_View(tag, isShowTips);
        }

        /// <summary>
        /// Points the shared settings fields at the selected game's models and redraws the page.
        /// C2-family devices (walk_c2, walk_c2_plus_enhanced, walk_c2_core) use ControllerOptions
        /// and HapticC2; all others use OtherControllerOptions and OtherHaptic. The lock is held
        /// through RefreshInterface. That method takes the same lock again, which C# allows on the
        /// same thread.
        /// </summary>
        private void Game_Config_List_Update(string tag)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                // The tag must contain a '_' with an ID after it; otherwise indexing [1] throws.
                string ID = tag.Split('_')[1].ToString();
                if (tag.Split('_')[0] == "Steam")
                {
                    // If no game matches, the null-conditional reads set the fields to null.
                    SteamGameModel model = System_Info.GameList.SteamGame.Find(a => a.ID == int.Parse(ID));
                    if (RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced || RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core)
                    {
                        controllerOptionsModel = model?.ControllerOptions; hapticC2Model = model?.HapticC2;
                    }
                    else
                    {
                        controllerOptionsModel = model?.OtherControllerOptions; hapticC2Model = model?.OtherHaptic;
                    }
                    sittingModel = model?.Sitting; globalConfig = model?.GlobalConfig;
                }
                else if (tag.Split('_')[0] == "LocalFile")
                {
                    CustomGameModel model = System_Info.GameList.CustomGame.Find(a => a.ID == ID);
                    if (RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced || RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core)
                    {
                        controllerOptionsModel = model?.ControllerOptions; hapticC2Model = model?.HapticC2;
                    }
                    else
                    {
                        controllerOptionsModel = model?.OtherControllerOptions; hapticC2Model = model?.OtherHaptic;
                    }
                    sittingModel = model?.Sitting; globalConfig = model?.GlobalConfig;
                }
                else if (tag.Split('_')[0] == "Default")
                {
                    if (RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced || RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core)
                    {
                        controllerOptionsModel = System_Info.GameList.Default.ControllerOptions;
                        hapticC2Model = System_Info.GameList.Default.HapticC2;
                    }
                    else
                    {
                        controllerOptionsModel = System_Info.GameList.Default.OtherControllerOptions;
                        hapticC2Model = System_Info.GameList.Default.OtherHaptic;
                    }

                    sittingModel = System_Info.GameList.Default.Sitting;
                    globalConfig = System_Info.GameList.Default.GlobalConfig;
                }
                RefreshInterface();
            }
        }

        #region 游戏页面 设置

        /// <summary>
        /// Copies the current models into the sliders, switches and drop-downs. Each control is
        /// written only when its value differs from the model. Several sliders work in tenths of
        /// the model's unit: a Motion_Mapping_Speed of 3 shows as 30.
        /// </summary>
        private void RefreshInterface()
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                //行走滑块设置
                if (RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced || RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core)
                {
                    // Only C2-family devices have the walking sliders and switches in this block;
                    // other devices skip it.
                    if (Mapping_Speed_Scroll.Value != controllerOptionsModel.Motion_Mapping_Speed * 10)
                    {
                        Mapping_Speed_Scroll.Value = controllerOptionsModel.Motion_Mapping_Speed * 10;
                        // Both the Value property and SetValue are given the same number.
                        Mapping_Speed_Scroll.SetValue(controllerOptionsModel.Motion_Mapping_Speed * 10);
                    }
                    if (Mapping_Walking_accuracy_Scroll.Value != controllerOptionsModel.Forward_Sensitivity)
                    {
                        Mapping_Walking_accuracy_Scroll.Value = controllerOptionsModel.Forward_Sensitivity;
                        Mapping_Walking_accuracy_Scroll.SetValue(controllerOptionsModel.Forward_Sensitivity);
                    }
                    if (Sprint_Threshold_Scroll.Value != controllerOptionsModel.SprintThreshold * 10)
                    {
                        Sprint_Threshold_Scroll.Value = controllerOptionsModel.SprintThreshold * 10;
                        Sprint_Threshold_Scroll.SetValue(controllerOptionsModel.SprintThreshold * 10);
                    }
                    if (Sensor_Sensitivity_Speed_Scroll.Value != controllerOptionsModel.SensorSensitivity * 10)
                    {
                        Sensor_Sensitivity_Speed_Scroll.Value = controllerOptionsModel.SensorSensitivity * 10;
                        Sensor_Sensitivity_Speed_Scroll.SetValue(controllerOptionsModel.SensorSensitivity * 10);
                    }
                    if (Jump_Threshold_Scroll.Value != controllerOptionsModel.JumpThreshold)
                    {
                        Jump_Threshold_Scroll.Value = controllerOptionsModel.JumpThreshold;
                        Jump_Threshold_Scroll.SetValue(controllerOptionsModel.JumpThreshold);
                    }
                    if (Cruise_Speed_Scroll.Value != controllerOptionsModel.CruiseSpeed * 10)
                    {
                        Cruise_Speed_Scroll.Value = controllerOptionsModel.CruiseSpeed * 10;
                        Cruise_Speed_Scroll.SetValue(controllerOptionsModel.CruiseSpeed * 10);
                    }
                    if (controllerOptionsModel.CCS_Fun)
                    {
                        CCS_ON();
                    }
                    else
                    {
                        CCS_OFF();
                    }
                    if (controllerOptionsModel.LeftHandedMode)
                    {
                        Left_Handed_Mode_ON();
                    }
                    else
                    {
                        Left_Handed_Mode_OFF();
                    }
                    if (controllerOptionsModel.EnableBothTriggerCalibration)
                    {
                        Both_Trigger_Calibration_ON();
                    }
                    else
                    {
                        Both_Trigger_Calibration_OFF();
                    }
                    if (controllerOptionsModel.SprintMode)
                    {
                        Sprint_Mode_ON();
                    }
                    else
                    {
                        Sprint_Mode_OFF();
                    }
                    if (controllerOptionsModel.JumpMode)
                    {
                        Jump_Mode_ON();
                    }
                    else
                    {
                        Jump_Mode_OFF();
                    }
                }
                // With no sitting model, the method returns here, so the haptic, global and
                // drop-down settings below are not refreshed.
                if (sittingModel == null) { return; }
                if (sittingModel.VRCharSwitch)
                {
                    VRChar_ON();
                    // Turning VRChar on clears SitWalking in the model, so this refresh also
                    // writes to the settings.
                    sittingModel.SitWalking = false;
                }
                else
                {
                    VRChar_OFF();
                }
                if (sittingModel.QuickDrive)
                {
                    QuickDrive_ON();
                }
                else
                {
                    QuickDrive_OFF();
                }
                if (renriTro_HScroll_VehicleSpeed.Value != sittingModel.VehicleSpeed * 10)
                {
                    // The vehicle and sit-walking sliders are updated only through SetValue, not
                    // by assigning Value.
                    renriTro_HScroll_VehicleSpeed.SetValue(sittingModel.VehicleSpeed * 10);
                }
                if (renriTro_HScroll_RRSimulation.Value != sittingModel.RRSimulation * 10)
                {
                    renriTro_HScroll_RRSimulation.SetValue(sittingModel.RRSimulation * 10);
                }
                if (renriTro_HScroll_SitWalking.Value != sittingModel.SitWalkingSpeed * 10)
                {
                    renriTro_HScroll_SitWalking.SetValue(sittingModel.SitWalkingSpeed * 10);
                }
                // Haptic_Controls_Update runs before the haptic sliders are given their values.
                Haptic_Controls_Update();
                if (hapticC2Model.Haptic_Module_by_Walk_Level != haptic_walk_level_Scroll.Value)
                {
                    haptic_walk_level_Scroll.Value = hapticC2Model.Haptic_Module_by_Walk_Level;
                    // SetValue is given the Value that was just assigned, so both hold the model's
                    // level.
                    haptic_walk_level_Scroll.SetValue(haptic_walk_level_Scroll.Value);
                }
                if (haptic_controller_vibration_Scroll.Value != hapticC2Model.Haptic_Module_by_VR_Controller_Level)
                {
                    haptic_controller_vibration_Scroll.Value = hapticC2Model.Haptic_Module_by_VR_Controller_Level;
                    haptic_controller_vibration_Scroll.SetValue(haptic_controller_vibration_Scroll.Value);
                }
                if (hapticC2Model.Haptic_Module_by_Walk_Enable)
                {
                    HapticWalkON();
                }
                else
                {
                    HapticWalkOFF();
                }

                WalkStyle();

                // These three run on every refresh, whatever the selected game.
                insteam_Global_ON();
                VRCharSittingSelect();

                //设置优先情况，滑块更新前更新状态
                if (RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced || RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core)
                {
                    // Only a false flag is applied here, through the OFF methods with false. A
                    // true flag makes no call in this block.
                    if (controllerOptionsModel.Follow_Recommended_Settings == false)
                    {
                        Controller_Recommended_OFF(false);
                    }
                    if (hapticC2Model.Follow_Recommended_Settings == false)
                    {
                        Haptics_Recommended_OFF(false);
                    }
                    if (sittingModel.Follow_Recommended_Settings == false)
                    {
                        Sitting_Recommended_OFF(false);
                    }
                    if (comboBox_Orlginal_Trackpad.SelectedIndex != (int)controllerOptionsModel.OrlginalTrackpad)
                    {
                        // A drop-down is not changed while its list is open, so the list does not
                        // change under the user's pointer.
                        if (!comboBox_Orlginal_Trackpad.DroppedDown)
                            comboBox_Orlginal_Trackpad.SelectedIndex = (int)controllerOptionsModel.OrlginalTrackpad;
                    }
                }
                if (globalConfig.Follow_Recommended_Settings == false)
                {
                    GameSetting_Recommended_OFF(false);
                }
                // A null or empty controller name shows "No Controllers".
                label_Current_Controllers_Name.Text
                    = (System_Info.GameList.Devices.RenameController == null || System_Info.GameList.Devices.RenameController.Length == 0) ?
                    "No Controllers" : System_Info.GameList.Devices.RenameController;
                if (comboBox_Walk_Controller_Source.SelectedIndex != (int)globalConfig.Mapping_Controller)
                {
                    if (!comboBox_Walk_Controller_Source.DroppedDown)
                        comboBox_Walk_Controller_Source.SelectedIndex = (int)globalConfig.Mapping_Controller;
                }
                // Direction_Datum maps to a list position: HMD_Body is 0, Controller is 1 and HMD
                // is 2. Any other value leaves the selection as it is.
                if (globalConfig.Direction_Datum == DirectionDatum.HMD_Body && comboBox_Walk_Direction_Source.SelectedIndex != 0)
                {
                    if (!comboBox_Walk_Direction_Source.DroppedDown)
                        comboBox_Walk_Direction_Source.SelectedIndex = 0;
                }
                else if (globalConfig.Direction_Datum == DirectionDatum.Controller && comboBox_Walk_Direction_Source.SelectedIndex != 1)
                {
                    if (!comboBox_Walk_Direction_Source.DroppedDown)
                        comboBox_Walk_Direction_Source.SelectedIndex = 1;
                }
                else if (globalConfig.Direction_Datum == DirectionDatum.HMD && comboBox_Walk_Direction_Source.SelectedIndex != 2)
                {
                    if (!comboBox_Walk_Direction_Source.DroppedDown)
                        comboBox_Walk_Direction_Source.SelectedIndex = 2;
                }
                if (comboBox_Walk_Trigger_Source.SelectedIndex != (int)globalConfig.Control_MethodTwo)
                {
                    if (!comboBox_Walk_Trigger_Source.DroppedDown)
                        if ((int)globalConfig.Control_MethodTwo >= comboBox_Walk_Trigger_Source.Items.Count)
                        {
                            comboBox_Walk_Trigger_Source.SelectedIndex = 0;
                        }
                        else
                            comboBox_Walk_Trigger_Source.SelectedIndex = (int)globalConfig.Control_MethodTwo;
                }
                if (comboBox_Walk_Speed_Type.SelectedIndex != (int)globalConfig.Walk_Speed_Type)
                {
                    if (!comboBox_Walk_Speed_Type.DroppedDown)
                    {
                        if ((int)globalConfig.Walk_Speed_Type >= comboBox_Walk_Speed_Type.Items.Count)
                        {
                            comboBox_Walk_Speed_Type.SelectedIndex = 0;
                        }
                        else
                        {
                            comboBox_Walk_Speed_Type.SelectedIndex = (int)globalConfig.Walk_Speed_Type;
                        }
                    }
                }
                if (comboBox_Sprint_Source.SelectedIndex != (int)globalConfig.Sprint_Source)
                {
                    if (!comboBox_Sprint_Source.DroppedDown)
                        if ((int)globalConfig.Sprint_Source >= comboBox_Sprint_Source.Items.Count)
                        {
                            comboBox_Sprint_Source.SelectedIndex = 0;
                        }
                        else
                            comboBox_Sprint_Source.SelectedIndex = (int)globalConfig.Sprint_Source;
                }
                if (comboBox_Jump_Source.SelectedIndex != (int)globalConfig.Jump_Source)
                {
                    if (!comboBox_Jump_Source.DroppedDown)
                        if ((int)globalConfig.Jump_Source >= comboBox_Jump_Source.Items.Count)
                        {
                            comboBox_Jump_Source.SelectedIndex = 0;
                        }
                        else
                            comboBox_Jump_Source.SelectedIndex = (int)globalConfig.Jump_Source;
                }
                // Dead zone, active zone and curve use the stored numbers as they are. Max speed
                // is scaled by 10 like the walking sliders.
                if (Dead_Zone_Scroll.Value != globalConfig.Dead_Zone)
                {
                    Dead_Zone_Scroll.Value = globalConfig.Dead_Zone;
                    Dead_Zone_Scroll.SetValue(globalConfig.Dead_Zone);
                }
                if (Active_Zone_Scroll.Value != globalConfig.Active_Zone)
                {
                    Active_Zone_Scroll.Value = globalConfig.Active_Zone;
                    Active_Zone_Scroll.SetValue(globalConfig.Active_Zone);
                }
                if (Curve_Scroll.Value != globalConfig.Curve)
                {
                    Curve_Scroll.Value = globalConfig.Curve;
                    Curve_Scroll.SetValue(globalConfig.Curve);
                }
                if (Max_Speed_in_Game_Scroll.Value != globalConfig.Max_Speed_in_Game * 10)
                {
                    Max_Speed_in_Game_Scroll.Value = globalConfig.Max_Speed_in_Game * 10;
                    Max_Speed_in_Game_Scroll.SetValue(globalConfig.Max_Speed_in_Game * 10);
                }
            }
        }

        #region 设置左侧按钮按键行为

        /// <summary>
        /// Shows the controller page and hides the other three. A non-null sender means a real
        /// click, and only then is the page saved. SkipPage passes null, so restoring a page never
        /// writes it back. The page numbers are Controller 1, GameSetting 2, Sitting 3 and Haptics
        /// 4.
        /// </summary>
        private void labController_MouseDown(object sender, MouseEventArgs e)
        {
            Controller_Enable();
            Sitting_Disable();
            Haptics_Disable();
            GameSetting_Disable();
            if (sender != null)
            {
                PageSave(1);
            }
        }

        /// <summary>
        /// Stores the page number on the current game's model and writes out the whole options
        /// file. Tags that are neither Steam nor LocalFile write to Default.
        /// </summary>
        private void PageSave(int page = 0)
        {
            if (Current_Select_Game.Split('_')[0] == "Steam")
            {
                SteamGameModel model = System_Info.GameList.SteamGame.Find(a => a.ID == int.Parse(Current_Select_Game.Split('_')[1]));
                model.Page = page;
            }
            else if (Current_Select_Game.Split('_')[0] == "LocalFile")
            {
                CustomGameModel model = System_Info.GameList.CustomGame.Find(a => a.ID == Current_Select_Game.Split('_')[1]);
                model.Page = page;
            }
            else
            {
                System_Info.GameList.Default.Page = page;
            }
            Config.GameControllerOptionsWrite();
        }

        /// <summary>
        /// Picks which settings page to open. Until this has run more than twice, the stored page
        /// is ignored and Page stays 0; a pages argument other than -1 overrides both. Page 0
        /// chooses by itself: with a running game or launch arguments, it opens game settings only
        /// past the first two calls. Otherwise it opens game settings for a game played before, and
        /// the controller page for the rest. For example, a first call with nothing running and an
        /// unplayed game gives counter 1, Page 0 and the controller page. Values above 4 open
        /// nothing.
        /// </summary>
        private void SkipPage(int pages = -1)
        {
            int Page = 0;

            // The counter stops at 10, since all that matters is whether it has passed 2.
            if (isPageTabChange < 10)
            {
                isPageTabChange++;
            }
            if (isPageTabChange > 2)
            {
                if (Current_Select_Game.Split('_')[0] == "Steam")
                {
                    SteamGameModel model = System_Info.GameList.SteamGame.Find(a => a.ID == int.Parse(Current_Select_Game.Split('_')[1]));
                    Page = model.Page;
                }
                else if (Current_Select_Game.Split('_')[0] == "LocalFile")
                {
                    CustomGameModel model = System_Info.GameList.CustomGame.Find(a => a.ID == Current_Select_Game.Split('_')[1]);
                    Page = model.Page;
                }
                else
                {
                    Page = System_Info.GameList.Default.Page;
                }
            }

            if (pages != -1)
            {
                Page = pages;
            }

            if (Page == 0)
            {
                if (RunningGameId != 0 || applicationEvent.arg?.Length > 0)
                {
                    if (isPageTabChange > 2)
                    {
                        labGameSetting_MouseDown(null, null);
                    }

                }
                else if (Games.GameIsHavePlayed(Current_Select_Game))
                {
                    labGameSetting_MouseDown(null, null);
                }
                else
                {
                    labController_MouseDown(null, null);
                }
            }
            else if (Page == 1)
            {
                labController_MouseDown(null, null);

            }
            else if (Page == 2)
            {
                labGameSetting_MouseDown(null, null);
            }
            else if (Page == 3)
            {
                labSitting_MouseDown(null, null);
            }
            else if (Page == 4)
            {
                labHaptics_MouseDown(null, null);
            }
        }

        private void labSitting_MouseDown(object sender, MouseEventArgs e)
        {
            Controller_Disable();
            Sitting_Enable();
            Haptics_Disable();
            GameSetting_Disable();
            if (sender != null)
            {
                PageSave(3);
            }
        }

        private void labHaptics_MouseDown(object sender, MouseEventArgs e)
        {
            Controller_Disable();
            Sitting_Disable();
            Haptics_Enable();
            GameSetting_Disable();
            if (sender != null)
            {
                PageSave(4);
            }
        }

        private void labGameSetting_MouseDown(object sender, MouseEventArgs e)
        {
            Controller_Disable();
            Sitting_Disable();
            Haptics_Disable();
            GameSetting_Enable();
            if (sender != null)
            {
                PageSave(2);
            }
        }
        #endregion
        #region 设置页面，（控制器，行走设置）
        /// <summary>
        /// C2-family devices get panel_Controller_masking and others get panel_other_controller, so
        /// exactly one controller panel shows. The label takes the highlight colour.
        /// </summary>
        private void Controller_Enable()
        {//控制器设置
            if (RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced || RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core)
            {
                panel_Controller_masking.Visible = true;
                panel_other_controller.Visible = false;
            }
            else
            {
                panel_Controller_masking.Visible = false;
                panel_other_controller.Visible = true;
            }
            labController.ForeColor = Color.FromArgb(5, 195, 222);
        }
        /// <summary>
        /// Hides both controller panels and resets the label colour.
        /// </summary>
        private void Controller_Disable()
        {//控制器设置
            panel_Controller_masking.Visible = false;
            panel_other_controller.Visible = false;
            labController.ForeColor = Color.White;
        }
        private void Sitting_Enable()
        {//久坐设置
            panel_Sitting.Visible = true;
            labSitting.ForeColor = Color.FromArgb(5, 195, 222);
            pictureBox_Sitting.BackgroundImage = Resources.c2exclamation;
        }
        /// <summary>
        /// For the vrchatoscid game, the label is greyed and its click handler removed, so the
        /// sitting page cannot be opened. For other games the handler is removed and then added.
        /// Removing a handler that is not attached does nothing, so exactly one stays attached
        /// after repeated calls.
        /// </summary>
        private void Sitting_Disable()
        {//久坐设置
            panel_Sitting.Visible = false;
            if (Current_Select_Game.Split('_')[1] == System_Info.vrchatoscid.ToString())
            {
                labSitting.ForeColor = Color.Gray;
                labSitting.MouseDown -= new MouseEventHandler(this.labSitting_MouseDown);
            }
            else
            {
                labSitting.ForeColor = Color.White;
                labSitting.MouseDown -= new MouseEventHandler(this.labSitting_MouseDown);
                labSitting.MouseDown += new MouseEventHandler(this.labSitting_MouseDown);
            }
            pictureBox_Sitting.BackgroundImage = Resources.c2exclamationNot;
        }
        /// <summary>
        /// Shows panel_Haptics and hides the non-C2 panel. The mask covers it except on walk_c2 and
        /// walk_c2_core; unlike Controller_Enable, walk_c2_plus_enhanced is not in this list, so it
        /// gets the mask.
        /// </summary>
        private void Haptics_Enable()
        {
            //标签状态
            labHaptics.ForeColor = Color.FromArgb(5, 195, 222);
            //图标状态
            pictureBox_Haptics.BackgroundImage = Resources.c2exclamation;

            //C2使用的特效设置菜单
            panel_Haptics.Visible = true;
            //非C2使用的特效设置菜单
            panel_ohter_Haptics.Visible = false;
            //遮罩层
            if (RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core)
            {
                maskLayeHaptics.Visible = false;
            }
            else
            {
                maskLayeHaptics.Visible = true; ;
            }

            // Refresh repaints the mask straight away instead of waiting for the next paint.
            maskLayeHaptics.Refresh();

        }
        /// <summary>
        /// Hides both haptic panels and resets the label and icon.
        /// </summary>
        private void Haptics_Disable()
        {//特效设置

            panel_Haptics.Visible = false;

            panel_ohter_Haptics.Visible = false;

            labHaptics.ForeColor = Color.White;

            pictureBox_Haptics.BackgroundImage = Resources.c2exclamationNot; ;
        }

        #endregion

        #endregion

    }
}
