/*
 * Handles the profile bar, the statistics readout, the scrolled game config page, hiding options
 * for the OSC game, and the double trigger toggle. Current_Select_Game is read everywhere as kind,
 * ID and folder name, split on '_'. When a preset is chosen, the profile JSON is read and copied
 * into the matching game model, and the global options are written. All of that happens under
 * KATSDKInterfaceHelper.objConfigToVR, the lock Save_Click and timer2_Tick also take. After the
 * lock, the list is rebuilt, the settings go to the driver through To_VR and the window is
 * redrawn, in that order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using IxviLio;

namespace RenlaVo
{
    /// <summary>
    /// The handlers the designer code and the other pieces of Controller_Option_Form_All attach or
    /// call and no piece holds: the profile bar (preset list, save, default, launch), the
    /// statistics panel, the scrolled game config page, the double trigger calibration and the
    /// layout of the options for the OSC game. They follow the device pages and the helpers
    /// beside them.
    /// </summary>
    public partial class Controller_Option_Form_All : Form
    {
        #region Profile
        /// <summary>
        /// Gives the save button its cyan border and white label, and is called after loading any
        /// preset other than Default.
        /// </summary>
        private void Save_Enabled_True()
        {
            Button_Save.Enabled = true;
            Button_Save.BorderColor = Color.FromArgb(5, 195, 222);
            label_Save.ForeColor = Color.White;
        }

        /// <summary>The built-in Default preset is not saved over.</summary>
        private void Save_Enabled_False()
        {
            Button_Save.Enabled = false;
            Button_Save.BorderColor = Color.DimGray;
            label_Save.ForeColor = Color.DimGray;
        }

        private void label_Save_Click(object sender, EventArgs e)
        {
            // Calls Save_Click with its defaults, so the profile is written under the label's name
            // and the one-second confirmation shows.
            Save_Click();
        }

        private void pictureBox_Configuration_Click(object sender, EventArgs e)
        {
            comboBox_Configuration.DroppedDown = true;
        }

        /// <summary>
        /// Puts the chosen preset of the game in use: the game's profile file becomes the preset,
        /// its settings are loaded into the game and sent to the driver. A pick by the user first
        /// asks, when the settings shown differ from the saved preset; Cancel keeps the preset.
        /// </summary>
        private void comboBox_Configuration_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selected item there is no preset name to load, so nothing changes.
            if (comboBox_Configuration.SelectedItem == null)
            {
                return;
            }
            // A null sender marks a call from code, such as label_Default_Click or
            // label_Import_Click, which skips IsWarning. A false result from IsWarning runs
            // ConfigurationInit and stops before anything is loaded.
            if (sender != null && !IsWarning())
            {
                ConfigurationInit();
                return;
            }
            // List entries carry leading spaces, such as the "  Default" that label_Default_Click
            // searches for, so the text is trimmed before it names the file.
            label_Configuration.Text = comboBox_Configuration.SelectedItem.ToString().Trim();
            // For "Custom_7_MyGame" with the label "Fast", this is
            // <Appdata_Local_Diretory>\Profile\<sanitized "MyGame">\Fast.json.
            string path = ComUtility.Appdata_Local_Diretory + "\\Profile\\" + Games.SanitizedFolderName(Current_Select_Game.Split('_')[2]) + "\\" + label_Configuration.Text + ".json";
            // Reading the preset, replacing the game's options and writing the global options form
            // one step that a save or a VR default reload cannot interleave with.
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                CustomGameModel preset = Games.GameConfigFileRead(path);
                if (Current_Select_Game.Split('_')[0] == "Default")
                {
                    Use_Preset(System_Info.GameList.Default, path, preset);
                }
                else if (Current_Select_Game.Split('_')[0] == "Steam")
                {
                    // Steam games copy the same fields inline that Use_Preset sets. When no Steam
                    // or custom game matches the ID, no model changes, but the options are still
                    // written and sent.
                    SteamGameModel steamGameModel = System_Info.GameList.SteamGame?.Find(a => a.ID.ToString() == Current_Select_Game.Split('_')[1]);
                    if (steamGameModel != null)
                    {
                        steamGameModel.GameConfigFile = path;
                        steamGameModel.ControllerOptions = preset.ControllerOptions;
                        steamGameModel.MinisControllerOptions = preset.MinisControllerOptions;
                        steamGameModel.OtherControllerOptions = preset.OtherControllerOptions;
                        steamGameModel.Sitting = preset.Sitting;
                        steamGameModel.HapticC2 = preset.HapticC2;
                        steamGameModel.OtherHaptic = preset.OtherHaptic;
                        steamGameModel.GlobalConfig = preset.GlobalConfig;
                    }
                }
                else
                {
                    CustomGameModel customGameModel = System_Info.GameList.CustomGame?.Find(a => a.ID.ToString() == Current_Select_Game.Split('_')[1]);
                    if (customGameModel != null)
                    {
                        Use_Preset(customGameModel, path, preset);
                    }
                }
                // Written after the game's model has taken the preset, and still inside the lock.
                Config.GameControllerOptionsWrite();
            }
            Game_Config_List_Update(Current_Select_Game);
            To_VR();
            RefreshInterface();
            // The label was trimmed above, so the built-in preset compares equal to "Default"
            // here.
            if (label_Configuration.Text == "Default")
            {
                Save_Enabled_False();
            }
            else
            {
                Save_Enabled_True();
            }
        }

        /// <summary>
        /// ID, Name, Path and Exe of the game stay as they are. Only the file path and the seven
        /// option fields come from the preset.
        /// </summary>
        private static void Use_Preset(CustomGameModel game, string path, CustomGameModel preset)
        {
            game.GameConfigFile = path;
            game.ControllerOptions = preset.ControllerOptions;
            game.MinisControllerOptions = preset.MinisControllerOptions;
            game.OtherControllerOptions = preset.OtherControllerOptions;
            game.Sitting = preset.Sitting;
            game.HapticC2 = preset.HapticC2;
            game.OtherHaptic = preset.OtherHaptic;
            game.GlobalConfig = preset.GlobalConfig;
        }

        /// <summary>
        /// Rebuilds the game's Default preset from the recommended settings and puts it in use.
        /// </summary>
        private void label_Default_Click(object sender, EventArgs e)
        {
            // A false result from IsWarning leaves both the file and the selection untouched.
            if (!IsWarning(false, true))
            {
                return;
            }
            Games.GameConfigDefalutInit(Current_Select_Game);
            ConfigurationInit();
            // ConfigurationInit runs first so the rebuilt list can be searched. If "  Default" is
            // not found, nothing is selected or loaded.
            int index = comboBox_Configuration.FindStringExact("  Default");
            if (index >= 0)
            {
                // The handler is detached while the index is set, so the user path with its
                // warning does not run. The direct call with a null sender then loads the preset
                // exactly once.
                comboBox_Configuration.SelectedIndexChanged -= comboBox_Configuration_SelectedIndexChanged;
                comboBox_Configuration.SelectedIndex = index;
                comboBox_Configuration.SelectedIndexChanged += comboBox_Configuration_SelectedIndexChanged;
                comboBox_Configuration_SelectedIndexChanged(null, null);
            }
        }

        private void pictureBox_Sort_Click(object sender, EventArgs e)
        {
            comboBox_Sort.DroppedDown = true;
        }

        private void label_Launch_Click(object sender, EventArgs e)
        {
            // Both launch labels forward to the same handler and pass their own sender and event.
            label_Launch_Game_Click(sender, e);
        }

        private void label_VRify_Click(object sender, EventArgs e)
        {
            label_Launch_Game_Click(sender, e);
        }

        /// <summary>Calibration by a long press of the menu button, sent to the driver at once.</summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // The flag and its send happen under the lock, so no other config push comes between
            // them.
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                KATSDKInterfaceHelper.enableLongPressMenuCalibration = checkBox1.Checked;
                KATSDKInterfaceHelper.INPUT_CONFIG_To_VR();
            }
        }
        #endregion

        #region Statistics
        /// <summary>
        /// Shows the steps of the selected game for the chosen statistics type, with the distance
        /// at 0.7 m a step and the calories as the home page counts them.
        /// </summary>
        private void StatisticsCalculateText()
        {
            int step = Games.StatisticsCalculateText(Games.statisticsType, Current_Select_Game);
            // 999 steps shows "999 steps", and 1234 shows "1.2 k steps".
            label_Statistics_Steps.Text = step >= 1000 ? (step / 1000f).ToString("0.0") + " k steps" : step + " steps";
            float m = step * 0.7f;
            // 1234 steps is 863.8 m, shown as "863 m" because the cast truncates. 2000 steps is
            // 1400 m, shown as "1.4 km".
            label_Statistics_km.Text = m >= 1000 ? (m / 1000f).ToString("0.0") + " km" : (int)m + " m";
            // step * 60 is computed in int before the float factor applies. For 2000 steps this
            // gives 120 × kcal_Factor.
            float kcal = step * 60 * Games.kcal_Factor / 1000;
            // For example, 1500 kcal becomes "1.5 k Kcal". Commas from the number format are
            // turned into spaces.
            label_Statistics_Kcal.Text = kcal >= 1000 ? String.Format("{0:N1}", kcal / 1000).Replace(",", " ") + " k Kcal" : String.Format("{0:N0}", kcal).Replace(",", " ") + " Kcal";
        }

        /// <summary>A click on the statistics panel turns to the next type: session, game, all.</summary>
        private void label_Statistics_MouseDown(object sender, MouseEventArgs e)
        {
            // Any value other than Session or Game falls through to Session, so the cycle always
            // restarts there.
            if (Games.statisticsType == Games.StatisticsType.Session)
            {
                Games.statisticsType = Games.StatisticsType.Game;
            }
            else if (Games.statisticsType == Games.StatisticsType.Game)
            {
                Games.statisticsType = Games.StatisticsType.Global;
            }
            else
            {
                Games.statisticsType = Games.StatisticsType.Session;
            }
            // The heading shows the enum name itself: Session, Game or Global.
            label_Statistics.Text = Games.statisticsType.ToString();
            StatisticsCalculateText();
        }
        #endregion

        #region Game config page
        private void GameConfig_VScroll_ScrollValueChanged(object sender, Gateway.ScrollValueChangedEventArgs e)
        {
            // range is the hidden height, and Value 0–100 maps to a top of 0 down to -range. With
            // a panel of 800 and a mask of 500, Value 50 gives -150, and 100 or more pins it at
            // -300.
            int range = panel_GameConfig.Size.Height - panel_GameConfig_masking.Size.Height;
            panel_GameConfig.Location = new Point(panel_GameConfig.Location.X, GameConfig_VScroll.Value >= 100 ? -range : -(range * GameConfig_VScroll.Value / 100));
        }

        private void panel_GameConfig_masking_MouseWheel(object sender, MouseEventArgs e)
        {
            // bottom is negative only when the panel is taller than its mask. Otherwise the wheel
            // does nothing.
            int bottom = panel_GameConfig_masking.Size.Height - panel_GameConfig.Size.Height;
            if (bottom >= 0)
            {
                return;
            }
            // Detached so that setting Value below does not move the panel a second time through
            // the rounded percentage.
            GameConfig_VScroll.ScrollValueChanged -= GameConfig_VScroll_ScrollValueChanged;
            // The top is clamped between bottom and 0. With bottom -300, top -100 and Delta -120,
            // y is -220 and Value is 22000 / 300 = 73 by integer division.
            int y = Math.Max(bottom, Math.Min(0, panel_GameConfig.Location.Y + e.Delta));
            panel_GameConfig.Location = new Point(panel_GameConfig.Location.X, y);
            GameConfig_VScroll.Value = y * 100 / bottom;
            GameConfig_VScroll.ScrollValueChanged += GameConfig_VScroll_ScrollValueChanged;
        }
        #endregion

        #region Options for the OSC game
        /// <summary>Keeps where each option of the controller page stands, as the designer placed it.</summary>
        private void SaveOriginalControlLocations()
        {
            // Only direct children of panel_Controller are recorded, and a second call overwrites
            // their entries with the current positions.
            foreach (Control control in panel_Controller.Controls)
            {
                originalLocations[control] = control.Location;
            }
        }

        private void ResetControlLocations()
        {
            // Controls never recorded keep their current location.
            foreach (KeyValuePair<Control, Point> pair in originalLocations)
            {
                pair.Key.Location = pair.Value;
            }
        }

        /// <summary>
        /// The OSC game takes no keyboard-style options: they are hidden while it is selected,
        /// as on the device pages.
        /// </summary>
        public void OSCHandle()
        {
            // Positions are restored before visibility is set, so each call starts from the
            // recorded layout.
            ResetControlLocations();
            // Only the ID part is compared with vrchatoscid, and every other game shows these
            // options.
            bool haveKeyBoard = Current_Select_Game.Split('_')[1] != System_Info.vrchatoscid.ToString();
            foreach (Control control in new Control[] {
                label_Left_Handed_Mode, Button_Left_Handed_Mode_ON, Button_Left_Handed_Mode_OFF,
                label_Orlginal_Trackpad_Title, panel_Orlginal_Trackpad, Button_Orlginal_Trackpad,
                label_Both_Trigger_Calibration, panel_Both_Trigger_Calibration_Hint, Button_Both_Trigger_Calibration_ON, Button_Both_Trigger_Calibration_OFF,
                label3, label_Sprint_Mode, panel_Sprint_Mode, Button_Sprint_Mode_ON, Button_Sprint_Mode_OFF,
                label5, label_Jump_Mode, panel_Jump_Mode, Button_Jump_Mode_ON, Button_Jump_Mode_OFF, label_Jump_Mode_Hint, label4,
                label_CCS_Fun, Button_CCS_ON, Button_CCS_OFF,
                label_Sprint_Threshold, panel_Sprint_Threshold, Button_Sprint_Threshold_Default, Button_Sprint_Threshold_Reduce,
                label_Sprint_Threshold_MIN, Sprint_Threshold_Scroll, Button_Sprint_Threshold_Add, label_Sprint_Threshold_MAX })
            {
                control.Visible = haveKeyBoard;
            }
        }
        #endregion

        #region Both_Trigger_Calibration
        /// <summary>
        /// Changes the look and the model flag but sends nothing, so the MouseDown handlers wrap it
        /// with the lock and INPUT_CONFIG_To_VR.
        /// </summary>
        private void Both_Trigger_Calibration_ON()
        {
            Button_Both_Trigger_Calibration_ON.BackColor = Color.FromArgb(5, 195, 222);
            label_Both_Trigger_Calibration_ON.ForeColor = Color.Black;
            Button_Both_Trigger_Calibration_OFF.BackColor = Color.FromArgb(77, 77, 77);
            label_Both_Trigger_Calibration_OFF.ForeColor = Color.FromArgb(5, 195, 222);
            controllerOptionsModel.EnableBothTriggerCalibration = true;
        }

        private void Both_Trigger_Calibration_OFF()
        {
            Button_Both_Trigger_Calibration_OFF.BackColor = Color.FromArgb(5, 195, 222);
            label_Both_Trigger_Calibration_OFF.ForeColor = Color.Black;
            Button_Both_Trigger_Calibration_ON.BackColor = Color.FromArgb(77, 77, 77);
            label_Both_Trigger_Calibration_ON.ForeColor = Color.FromArgb(5, 195, 222);
            controllerOptionsModel.EnableBothTriggerCalibration = false;
        }

        private void label_Both_Trigger_Calibration_ON_MouseDown(object sender, MouseEventArgs e)
        {
            // The flag change and its send to the driver happen together under the shared lock.
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                Both_Trigger_Calibration_ON();
                KATSDKInterfaceHelper.INPUT_CONFIG_To_VR();
            }
        }

        private void label_Both_Trigger_Calibration_OFF_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                Both_Trigger_Calibration_OFF();
                KATSDKInterfaceHelper.INPUT_CONFIG_To_VR();
            }
        }
        #endregion
    }
}
