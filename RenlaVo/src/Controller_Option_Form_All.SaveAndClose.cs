/*
 * Saves, imports and deletes JSON profiles for the selected game, and handles the walk-default
 * button, hover styling and a few fixed controller-identity buttons. Current_Select_Game is split
 * on '_' throughout. Part 0 picks the branch ("Default", "Steam", or anything else for a custom
 * game), part 1 is matched against the game's ID, and part 2 names the profile folder. Profiles
 * sit under ComUtility.Appdata_Local_Diretory\Profile\<sanitized name>\. Saving and the timer's
 * VR_Default check both lock KATSDKInterfaceHelper.objConfigToVR. Settings changes end with To_VR
 * followed by RefreshInterface.
 */
using IxviLio;
using static IxviLio.InSteamDriver;
using RenlaVo.Properties;
using RENRITRO_Helper;
using System;
using System.CodeDom.Compiler;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenlaVo
{
	public partial class Controller_Option_Form_All : Form
	{
		/// <summary>
		/// Writes the selected game's current settings to a profile file and records that path on
		/// the in-memory game entry. fileName replaces the profile name otherwise taken from
		/// label_Configuration. For example, "Steam_42_MyGame" with label "Race" gives
		/// Profile\&lt;sanitized MyGame&gt;\Race.json. A game name that itself holds '_'
		/// contributes only its first segment, because only part 2 is used.
		/// </summary>
		private async void Save_Click(bool isDelay = true, string fileName = null)
		{
			// The game list is read and both writes happen under the same lock that timer2_Tick
			// takes, so the VR_Default reload cannot run in the middle of a save.
			lock (KATSDKInterfaceHelper.objConfigToVR)
			{
				CustomGameModel customGameModel = new CustomGameModel();
				string configPath = ComUtility.Appdata_Local_Diretory + "\\Profile\\" + Games.SanitizedFolderName(Current_Select_Game.Split('_')[2]) + "\\" + label_Configuration.Text.Trim() + ".json";
				if (fileName != null)
				{
					configPath = ComUtility.Appdata_Local_Diretory + "\\Profile\\" + Games.SanitizedFolderName(Current_Select_Game.Split('_')[2]) + "\\" + fileName + ".json";
				}
				// Default and Steam games are copied field by field into a fresh model, and Steam
				// leaves Path and Exe empty. The custom branch uses the stored list entry itself,
				// so its GameConfigFile changes on the live object.
				if (Current_Select_Game.Split('_')[0] == "Default")
				{
					customGameModel.ID = System_Info.GameList.Default.ID.ToString();
					customGameModel.Name = System_Info.GameList.Default.Name;
					customGameModel.Path = System_Info.GameList.Default.Path;
					customGameModel.Exe = System_Info.GameList.Default.Exe;
					customGameModel.Installed = System_Info.GameList.Default.Installed;
					customGameModel.RENRITRO = System_Info.GameList.Default.RENRITRO;
					customGameModel.Config_Index = System_Info.GameList.Default.Config_Index;
					customGameModel.ControllerOptions = System_Info.GameList.Default.ControllerOptions;
					customGameModel.MinisControllerOptions = System_Info.GameList.Default.MinisControllerOptions;
					customGameModel.OtherControllerOptions = System_Info.GameList.Default.OtherControllerOptions;
					customGameModel.Sitting = System_Info.GameList.Default.Sitting;
					customGameModel.HapticC2 = System_Info.GameList.Default.HapticC2;
					customGameModel.OtherHaptic = System_Info.GameList.Default.OtherHaptic;
					customGameModel.GlobalConfig = System_Info.GameList.Default.GlobalConfig;
					customGameModel.GameConfigFile = configPath;
					// The path is also set on the live Default entry, so later reads of
					// GameConfigFile point at the profile just written.
					System_Info.GameList.Default.GameConfigFile = configPath;
				}
				else if (Current_Select_Game.Split('_')[0] == "Steam")
				{
					SteamGameModel steamGameModel = System_Info.GameList.SteamGame.Find((SteamGameModel a) => a.ID.ToString() == Current_Select_Game.Split('_')[1]);
					customGameModel.ID = steamGameModel.ID.ToString();
					customGameModel.Name = steamGameModel.Name;
					customGameModel.Path = string.Empty;
					customGameModel.Exe = string.Empty;
					customGameModel.Installed = steamGameModel.Installed;
					customGameModel.RENRITRO = steamGameModel.RENRITRO;
					customGameModel.Config_Index = steamGameModel.Config_Index;
					customGameModel.ControllerOptions = steamGameModel.ControllerOptions;
					customGameModel.MinisControllerOptions = steamGameModel.MinisControllerOptions;
					customGameModel.OtherControllerOptions = steamGameModel.OtherControllerOptions;
					customGameModel.Sitting = steamGameModel.Sitting;
					customGameModel.HapticC2 = steamGameModel.HapticC2;
					customGameModel.OtherHaptic = steamGameModel.OtherHaptic;
					customGameModel.GlobalConfig = steamGameModel.GlobalConfig;
					customGameModel.GameConfigFile = configPath;
					// Unlike the copy, this assignment updates the entry kept in
					// System_Info.GameList.SteamGame.
					steamGameModel.GameConfigFile = configPath;
				}
				else
				{
					customGameModel = System_Info.GameList.CustomGame.Find((CustomGameModel a) => a.ID.ToString() == Current_Select_Game.Split('_')[1]);
					customGameModel.GameConfigFile = configPath;
				}
				// The profile file is written first. The options write then runs after
				// GameConfigFile has been updated on the live model.
				Games.GameConfigFileWrite(configPath, customGameModel);
				Config.GameControllerOptionsWrite();
			}
			// This feedback sits outside the lock because C# does not allow await inside a lock
			// block. Removing the Click handler for the one-second "Success" display means a click
			// during that time does not start another save. Being async void, the method returns
			// to its caller at the await.
			if (isDelay)
			{
				label_Save.Text = "Success！";
				label_Save.Click -= label_Save_Click;
				await Task.Delay(1000);
				label_Save.Click += label_Save_Click;
				label_Save.Text = "Save to Profile";
			}
		}

		/// <summary>
		/// Copies a profile chosen by the user into the game's profile folder and makes it the
		/// game's current profile. The overwrite confirmation is shown on every import, whether or
		/// not a file with that name already exists. Cancelling it ends the import before anything
		/// is copied.
		/// </summary>
		private void label_Import_Click(object sender, EventArgs e)
		{
			if (!IsWarning(true, false))
			{
				return;
			}
			// The dialog opens in the same folder that Save_Click writes to, so a profile already
			// in place can be picked directly.
			OpenFileDialog openFileDialog = new OpenFileDialog();
			string initialDirectory = ComUtility.Appdata_Local_Diretory + "\\Profile\\" + Games.SanitizedFolderName(Current_Select_Game.Split('_')[2]);
			openFileDialog.InitialDirectory = initialDirectory;
			if (openFileDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			string fileName = openFileDialog.FileName;
			string shortName = Path.GetFileName(fileName);
			bool overwrite = true;
			if (new Warning_Form("Profile Already Exists", "The profile you have selected already exists in the local folder. Proceeding will overwrite the existing profile and this action is irreversible. To keep the existing profile, please cancel and rename the new profile manually.", "Cancel", "Overwrite").ShowDialog() != DialogResult.OK)
			{
				overwrite = false;
			}
			if (!overwrite)
			{
				return;
			}
			Console.WriteLine("选择的文件路径： " + fileName);
			string configPath = Path.Combine(initialDirectory, shortName);
			// If the picked file is already at the target path, nothing is copied; deleting and
			// then copying would remove the only copy. The delete comes first because File.Copy
			// without the overwrite flag throws when the destination exists.
			if (fileName != configPath)
			{
				Games.DeleteGameConfigFile(configPath);
				File.Copy(fileName, configPath);
			}
			// Only the path is changed here. The Steam and custom lookups tolerate a missing list
			// or entry, leaving nothing updated in that case.
			if (Current_Select_Game.Split('_')[0] == "Default")
			{
				System_Info.GameList.Default.GameConfigFile = configPath;
			}
			else if (Current_Select_Game.Split('_')[0] == "Steam")
			{
				SteamGameModel steamGameModel = System_Info.GameList.SteamGame?.Find((SteamGameModel a) => a.ID.ToString() == Current_Select_Game.Split('_')[1]);
				if (steamGameModel != null)
				{
					steamGameModel.GameConfigFile = configPath;
				}
			}
			else
			{
				CustomGameModel customGameModel = System_Info.GameList.CustomGame?.Find((CustomGameModel a) => a.ID.ToString() == Current_Select_Game.Split('_')[1]);
				if (customGameModel != null)
				{
					customGameModel.GameConfigFile = configPath;
				}
			}
			// Both handlers are called directly with null sender and arguments, so the form
			// reloads from the newly set profile path.
			Game_Name_Click(null, null);
			comboBox_Configuration_SelectedIndexChanged(null, null);
			Console.WriteLine("文件复制成功！");
		}

		private void label_SaveAsNew_Click(object sender, EventArgs e)
		{
			// The dialog receives the full selection string. The game view is reloaded only when
			// it returns OK.
			Save_As_New_Form save_As_New_Form = new Save_As_New_Form(Current_Select_Game);
			if (save_As_New_Form.ShowDialog() == DialogResult.OK)
			{
				Game_Name_Click(null, null);
			}
		}

		/// <summary>
		/// Deletes the profile named by label_Configuration after confirmation, then reloads
		/// settings from whatever profile the label names once ConfigurationInit has run.
		/// warmingTime is stamped even when the user cancels. If the file does not exist, nothing
		/// else happens.
		/// </summary>
		private void Button_Close_Click_1(object sender, EventArgs e)
		{
			DialogResult dialogResult = new Warning_Delete_Form().ShowDialog();
			warmingTime = DateTime.Now;
			if (dialogResult != DialogResult.OK)
			{
				return;
			}
			string configPath = ComUtility.Appdata_Local_Diretory + "\\Profile\\" + Games.SanitizedFolderName(Current_Select_Game.Split('_')[2]) + "\\" + label_Configuration.Text.ToString().Trim() + ".json";
			try
			{
				if (File.Exists(configPath))
				{
					File.Delete(configPath);
					ConfigurationInit();
					if (Current_Select_Game.Split('_')[0] == "Default")
					{
						// This path is rebuilt from label_Configuration after ConfigurationInit,
						// so it can name a different file from the one just deleted. The reload
						// depends on what ConfigurationInit leaves in the label.
						System_Info.GameList.Default.GameConfigFile = ComUtility.Appdata_Local_Diretory + "\\Profile\\" + Games.SanitizedFolderName(Current_Select_Game.Split('_')[2]) + "\\" + label_Configuration.Text.ToString().Trim() + ".json";
						// Only the seven settings groups are copied from the read profile. ID,
						// name and path fields of the live entry are kept.
						CustomGameModel customGameModel = Games.GameConfigFileRead(System_Info.GameList.Default.GameConfigFile);
						System_Info.GameList.Default.ControllerOptions = customGameModel.ControllerOptions;
						System_Info.GameList.Default.MinisControllerOptions = customGameModel.MinisControllerOptions;
						System_Info.GameList.Default.OtherControllerOptions = customGameModel.OtherControllerOptions;
						System_Info.GameList.Default.Sitting = customGameModel.Sitting;
						System_Info.GameList.Default.HapticC2 = customGameModel.HapticC2;
						System_Info.GameList.Default.OtherHaptic = customGameModel.OtherHaptic;
						System_Info.GameList.Default.GlobalConfig = customGameModel.GlobalConfig;
						Game_Config_List_Update(Current_Select_Game);
						To_VR();
						RefreshInterface();
						return;
					}
					if (Current_Select_Game.Split('_')[0] == "Steam")
					{
						SteamGameModel steamGameModel = System_Info.GameList.SteamGame?.Find((SteamGameModel a) => a.ID.ToString() == Current_Select_Game.Split('_')[1]);
						if (steamGameModel != null)
						{
							steamGameModel.GameConfigFile = ComUtility.Appdata_Local_Diretory + "\\Profile\\" + Games.SanitizedFolderName(Current_Select_Game.Split('_')[2]) + "\\" + label_Configuration.Text.ToString().Trim() + ".json";
						}
						// As in the Default branch, the profile is read into a temporary model and
						// its settings groups replace those on the live Steam entry before the
						// list, VR and interface are refreshed.
						CustomGameModel customGameModel2 = Games.GameConfigFileRead(steamGameModel.GameConfigFile);
						steamGameModel.ControllerOptions = customGameModel2.ControllerOptions;
						steamGameModel.MinisControllerOptions = customGameModel2.MinisControllerOptions;
						steamGameModel.OtherControllerOptions = customGameModel2.OtherControllerOptions;
						steamGameModel.Sitting = customGameModel2.Sitting;
						steamGameModel.HapticC2 = customGameModel2.HapticC2;
						steamGameModel.OtherHaptic = customGameModel2.OtherHaptic;
						steamGameModel.GlobalConfig = customGameModel2.GlobalConfig;
						Game_Config_List_Update(Current_Select_Game);
						To_VR();
						RefreshInterface();
					}
					else
					{
						// The custom branch does its whole update only when the game is found in
						// CustomGame.
						CustomGameModel customGameModel3 = System_Info.GameList.CustomGame?.Find((CustomGameModel a) => a.ID.ToString() == Current_Select_Game.Split('_')[1]);
						if (customGameModel3 != null)
						{
							customGameModel3.GameConfigFile = ComUtility.Appdata_Local_Diretory + "\\Profile\\" + Games.SanitizedFolderName(Current_Select_Game.Split('_')[2]) + "\\" + label_Configuration.Text.ToString().Trim() + ".json";
							CustomGameModel customGameModel4 = Games.GameConfigFileRead(customGameModel3.GameConfigFile);
							customGameModel3.ControllerOptions = customGameModel4.ControllerOptions;
							customGameModel3.MinisControllerOptions = customGameModel4.MinisControllerOptions;
							customGameModel3.OtherControllerOptions = customGameModel4.OtherControllerOptions;
							customGameModel3.Sitting = customGameModel4.Sitting;
							customGameModel3.HapticC2 = customGameModel4.HapticC2;
							customGameModel3.OtherHaptic = customGameModel4.OtherHaptic;
							customGameModel3.GlobalConfig = customGameModel4.GlobalConfig;
							Game_Config_List_Update(Current_Select_Game);
							To_VR();
							RefreshInterface();
						}
					}
				}
			}
			catch (Exception exception)
			{
				// Any failure from deleting or reloading is only logged in the error log, and the
				// window stays as it is.
				ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "File Delete Error: \r\n\r\n\r\n" + exception.ToString());
			}
		}

		/// <summary>
		/// Releasing any of the four sliders calls GameSetting_Recommended_OFF(true). Dragging
		/// alone does not trigger this.
		/// </summary>
		private void Max_Speed_in_Game_Scroll_ScrollBarMouseup(object sender, EventArgs eventArgs)
		{
			GameSetting_Recommended_OFF(true);
		}

		private void Curve_Scroll_ScrollBarMouseup(object sender, EventArgs eventArgs)
		{
			GameSetting_Recommended_OFF(true);
		}

		private void Active_Zone_Scroll_ScrollBarMouseup(object sender, EventArgs eventArgs)
		{
			GameSetting_Recommended_OFF(true);
		}

		private void Dead_Zone_Scroll_ScrollBarMouseup(object sender, EventArgs eventArgs)
		{
			GameSetting_Recommended_OFF(true);
		}

		/// <summary>
		/// Runs on each tick, first updating the statistics text.
		/// </summary>
		private void timer2_Tick(object sender, EventArgs e)
		{
			try
			{
				StatisticsCalculateText();
				lock (KATSDKInterfaceHelper.objConfigToVR)
				{
					// The flag is cleared before Game_Name_Click, so a single request causes
					// exactly one reload rather than one per tick. It is checked under the shared
					// lock so it is never read while a save holds it.
					if (KATSDKInterfaceHelper.VR_Default)
					{
						KATSDKInterfaceHelper.VR_Default = false;
						Game_Name_Click(null, null);
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Pressing gives the button its pressed colours (border at alpha 127, fill at alpha 25)
		/// and resets five walk settings at once.
		/// </summary>
		private void label_Walk_Default_MouseDown(object sender, MouseEventArgs e)
		{
			Button_Walk_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
			Button_Walk_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
			label_Walk_Default.ForeColor = Color.FromArgb(14, 117, 138);
			// Steam games take their per-game recommended values. Every other game gets fixed
			// defaults: left-hand controller, trackpad touch, constant speed, no sprint source, and
			// jump on the left trigger.
			if (Current_Select_Game.Split('_')[0] == "Steam")
			{
				// A fresh Global_Data is filled with the recommended values for this game. Only
				// these five fields are copied into globalConfig, and its other settings stay
				// unchanged.
				Global_Data global_Data = new Global_Data();
				FollowRecommendedSettingsManager.GameConfigRecommendedSettings(Current_Select_Game, global_Data);
				globalConfig.Mapping_Controller = global_Data.Mapping_Controller;
				globalConfig.Control_MethodTwo = global_Data.Control_MethodTwo;
				globalConfig.Walk_Speed_Type = global_Data.Walk_Speed_Type;
				globalConfig.Sprint_Source = global_Data.Sprint_Source;
				globalConfig.Jump_Source = global_Data.Jump_Source;
			}
			else
			{
				globalConfig.Mapping_Controller = InSteamController.LeftHand;
				globalConfig.Control_MethodTwo = ControlMethod_StandardTwo.Trackpad_touch;
				globalConfig.Walk_Speed_Type = Walk_Speed_Type_Standard.ConstantSpeedMovement;
				globalConfig.Sprint_Source = Sprint_Source_Standard.No_sprint;
				globalConfig.Jump_Source = ControlMethod_Jump.Left_trigger;
			}
			// The new settings are sent out before the interface is redrawn from globalConfig.
			To_VR();
			RefreshInterface();
		}

		/// <summary>
		/// Restores the unpressed colours that label_Walk_Default_MouseDown changed.
		/// </summary>
		private void label_Walk_Default_MouseUp(object sender, MouseEventArgs e)
		{
			Button_Walk_Default.BorderColor = Color.FromArgb(5, 195, 222);
			Button_Walk_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
			label_Walk_Default.ForeColor = Color.FromArgb(5, 195, 222);
		}

		/// <summary>
		/// Each MouseEnter/MouseLeave pair shows a hand cursor and a 1-pixel border on its button,
		/// then resets both on leave.
		/// </summary>
		private void labController_MouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
			Button_Controller.BorderSize = 1;
		}

		private void labController_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
			Button_Controller.BorderSize = 0;
		}

		private void labGameSetting_MouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
			Button_GameSetting.BorderSize = 1;
		}

		private void labGameSetting_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
			Button_GameSetting.BorderSize = 0;
		}

		private void labSitting_MouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
			Button_Sitting.BorderSize = 1;
		}

		private void labSitting_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
			Button_Sitting.BorderSize = 0;
		}

		private void labHaptics_MouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
			Button_Haptics.BorderSize = 1;
		}

		private void labHaptics_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
			Button_Haptics.BorderSize = 0;
		}

		private void pictureBox_Current_Controllers_Click(object sender, EventArgs e)
		{
			// The dialog is modal, so this form waits until it closes.
			new Current_Controllers_Form().ShowDialog();
		}

		/// <summary>
		/// Button1 through button6 each replace the whole kATVRHMDDevice value with its default,
		/// clearing anything set earlier. They then fill in only the left controller's name and
		/// serial number.
		/// </summary>
		private void button1_Click_1(object sender, EventArgs e)
		{
			KATSDKInterfaceHelper.kATVRHMDDevice = default(KATSDKInterfaceHelper.KATVRHMDDevice);
			KATSDKInterfaceHelper.kATVRHMDDevice.leftControllerDevice.deviceName = "vive_controller";
			KATSDKInterfaceHelper.kATVRHMDDevice.leftControllerDevice.serialNumber = "000001";
		}

		private void button2_Click(object sender, EventArgs e)
		{
			KATSDKInterfaceHelper.kATVRHMDDevice = default(KATSDKInterfaceHelper.KATVRHMDDevice);
			KATSDKInterfaceHelper.kATVRHMDDevice.leftControllerDevice.deviceName = "knuckles";
			KATSDKInterfaceHelper.kATVRHMDDevice.leftControllerDevice.serialNumber = "000002";
		}

		private void button3_Click(object sender, EventArgs e)
		{
			KATSDKInterfaceHelper.kATVRHMDDevice = default(KATSDKInterfaceHelper.KATVRHMDDevice);
			KATSDKInterfaceHelper.kATVRHMDDevice.leftControllerDevice.deviceName = "Oculus Touch Left";
			KATSDKInterfaceHelper.kATVRHMDDevice.leftControllerDevice.serialNumber = "000003";
		}

		private void label_Current_Controllers_Name_TextChanged(object sender, EventArgs e)
		{
			// A change in the shown controller name rebuilds the configuration list for the
			// current selection.
			Game_Config_List_Update(Current_Select_Game);
		}

		private void Controller_Option_Form_All_Shown(object sender, EventArgs e)
		{
		}

		private void button4_Click(object sender, EventArgs e)
		{
			KATSDKInterfaceHelper.kATVRHMDDevice = default(KATSDKInterfaceHelper.KATVRHMDDevice);
			KATSDKInterfaceHelper.kATVRHMDDevice.leftControllerDevice.deviceName = "vive_controller";
			KATSDKInterfaceHelper.kATVRHMDDevice.leftControllerDevice.serialNumber = "000002";
		}

		private void button5_Click(object sender, EventArgs e)
		{
			KATSDKInterfaceHelper.kATVRHMDDevice = default(KATSDKInterfaceHelper.KATVRHMDDevice);
			KATSDKInterfaceHelper.kATVRHMDDevice.leftControllerDevice.deviceName = "111111";
			KATSDKInterfaceHelper.kATVRHMDDevice.leftControllerDevice.serialNumber = "11112";
		}

		private void button6_Click(object sender, EventArgs e)
		{
			KATSDKInterfaceHelper.kATVRHMDDevice = default(KATSDKInterfaceHelper.KATVRHMDDevice);
			KATSDKInterfaceHelper.kATVRHMDDevice.leftControllerDevice.deviceName = "111111";
			KATSDKInterfaceHelper.kATVRHMDDevice.leftControllerDevice.serialNumber = "11113";
		}

		private void Controller_Option_Form_All_Activated(object sender, EventArgs e)
		{
			// Redraws the form each time it becomes the active window.
			Refresh();
		}
	}
}
