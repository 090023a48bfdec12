/*
 * Drives part of the game options window: the game list and controller panels scroll by scroll bar
 * or mouse wheel, a periodic timer tracks the running game and device type, and edits to cruise
 * speed and jump source go into shared config models and are pushed out through
 * KATSDKInterfaceHelper. Timer reads and every config write take the same lock,
 * KATSDKInterfaceHelper.objConfigToVR. IsWarning compares the saved profile on disk with the
 * stored settings for the selected game by serializing each section to JSON. If any section
 * differs, it asks before a profile is replaced. The file also covers dragging the window,
 * launching a game and showing a tips page.
 */
using Gateway;
using IxviLio;
using RenlaVo.Properties;
using PrisaVik;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using static IxviLio.TranslateHelper;

namespace RenlaVo
{
	public partial class Controller_Option_Form_All : Form
	{
		/// <summary>
		/// Maps the bar's 0–100 value to a vertical offset of the list inside its masking panel,
		/// and sets the two ends directly. Example: list 900 high, mask 500, value 25 gives -(400 *
		/// 25 / 100) = -100.
		/// </summary>
		private void Game_List_VScroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
		{
			if (Game_List_VScroll.Visible)
			{
				if (Game_List_VScroll.Value == 0)
				{
					panel_Recommend_Games_List.Location = new Point(panel_Recommend_Games_List.Location.X, 0);
					return;
				}
				if (Game_List_VScroll.Value == 100)
				{
					panel_Recommend_Games_List.Location = new Point(panel_Recommend_Games_List.Location.X, panel_game_List_masking.Size.Height - panel_Recommend_Games_List.Size.Height);
					return;
				}
				panel_Recommend_Games_List.Location = new Point(panel_Recommend_Games_List.Location.X, -((panel_Recommend_Games_List.Size.Height - panel_game_List_masking.Size.Height) * Game_List_VScroll.Value / 100));
			}
		}

		/// <summary>
		/// Adds the wheel delta to the list's Y, clamps it between (mask height - list height) and
		/// 0, then writes the position back as a percentage. Example: Y -100, delta -120, list 900,
		/// mask 500 gives Y -220 and bar value 220 * 100 / 400 = 55.
		/// </summary>
		private void Panel1_MouseWheel(object sender, MouseEventArgs e)
		{
			if (Game_List_VScroll.Visible)
			{
				if (panel_Recommend_Games_List.Location.Y + e.Delta > 0)
				{
					panel_Recommend_Games_List.Location = new Point(panel_Recommend_Games_List.Location.X, 0);
					Game_List_VScroll.Value = 0;
					return;
				}
				if (panel_Recommend_Games_List.Location.Y + e.Delta < panel_game_List_masking.Size.Height - panel_Recommend_Games_List.Size.Height)
				{
					panel_Recommend_Games_List.Location = new Point(panel_Recommend_Games_List.Location.X, panel_game_List_masking.Size.Height - panel_Recommend_Games_List.Size.Height);
					Game_List_VScroll.Value = 100;
					return;
				}
				panel_Recommend_Games_List.Location = new Point(panel_Recommend_Games_List.Location.X, panel_Recommend_Games_List.Location.Y + e.Delta);
				Game_List_VScroll.Value = Math.Abs(panel_Recommend_Games_List.Location.Y * 100 / (panel_Recommend_Games_List.Size.Height - panel_game_List_masking.Size.Height));
			}
		}

		/// <summary>
		/// Forwarding from MouseDown makes the share action fire on press rather than on release.
		/// </summary>
		private void pictureBox_Game_Share_MouseDown(object sender, MouseEventArgs e)
		{
			pictureBox_Game_Share_Click(null, null);
		}

		/// <summary>
		/// Closes on press rather than on release, as with the share button.
		/// </summary>
		private void Button_Close_MouseDown(object sender, MouseEventArgs e)
		{
			Button_Close_Click(null, null);
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			try
			{
			    // The walk_c2-family devices listed here show the sitting mask only while their
			    // vehicle link is down; every other device always shows it.
			    if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
			    {
			        // 设备是4、8、9的情况下，connect状态为true则不显示，否则显示
			        if (!VehicleUSBHelper.walk_c2_Vehicle_connect)
			        {
			            maskSittingLayer_all.Visible = true;
			        }
			        else
			        {
			            maskSittingLayer_all.Visible = false;
			        }
			    }
			    else
			    {
			        maskSittingLayer_all.Visible = true;
			    }

			    // Game changes are compared and applied under the config lock, so they are not
			    // read halfway through a change made on another thread.
			    lock (KATSDKInterfaceHelper.objConfigToVR)
				{
					// A change of game id wins over a change of game name, so the name is only
					// checked when the id is the same as on the last tick.
					if (runningGameId != KATSDKInterfaceHelper.RunningGameId)
					{
						Console.WriteLine(string.Concat(new string[]
						{
							"界面刷新runningGameId=",
							runningGameId.ToString(),
							"    KATSDKInterfaceHelper.RunningGameId =",
							KATSDKInterfaceHelper.RunningGameId.ToString()
						}));
						runningGameId = KATSDKInterfaceHelper.RunningGameId;
						if (KATSDKInterfaceHelper.RunningGameId != 0)
						{
							// BeginInvoke queues the list rebuild on the UI thread's message loop,
							// so it runs after this tick and outside the lock.
							BeginInvoke(new Action(delegate ()
							{
								Game_List_Update();
							}));
						}
						else
						{
							// An id of 0 means no game is running, so the list is rebuilt with
							// InitSelectGame set.
							InitSelectGame = true;
							BeginInvoke(new Action(delegate ()
							{
								Game_List_Update();
							}));
						}
					}
					else if (KATSDKInterfaceHelper.RunGameName != runGameName)
					{
						Console.WriteLine(string.Concat(new string[]
						{
							"界面刷新runningGameId=",
							runningGameId.ToString(),
							"    KATSDKInterfaceHelper.RunningGameId =",
							KATSDKInterfaceHelper.RunningGameId.ToString()
						}));
						// The log line above prints ids, not names, even on this branch.
						runGameName = KATSDKInterfaceHelper.RunGameName;
						if (KATSDKInterfaceHelper.RunGameName != null && KATSDKInterfaceHelper.RunGameName.Length > 0)
						{
							BeginInvoke(new Action(delegate ()
							{
								Game_List_Update();
							}));
						}
						else
						{
							InitSelectGame = true;
							BeginInvoke(new Action(delegate ()
							{
								Game_List_Update();
							}));
						}
					}
					// Runs on every tick while the lock is held, whether or not the game changed.
					RefreshInterface();
				}
			    
			    // 如果设备不是4、9则显示遮罩层，否则不显示
			    if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
			    {
			        maskLayeHaptics.Visible = false;
			    }
			    else
			    {
			        maskLayeHaptics.Visible = true;
			    }

			    // The flag is cleared before the dialog opens so that it is acted on once. The
			    // timer stops while the modal dialog runs, because ShowDialog's message loop would
			    // otherwise keep raising ticks and re-enter this handler.
			    if (Games.isOPen_Current_Controllers_Form)
				{
					Games.isOPen_Current_Controllers_Form = false;
					labGameSetting_MouseDown(null, null);
					timer1.Enabled = false;
					new Current_Controllers_Form().ShowDialog();
					timer1.Enabled = true;
				}
			}
			catch (Exception)
			{
			}
		}

		private void ClosePreForm(Panel panel)
		{
			// Closes every Form hosted as a control of the panel before a new one is docked there.
			foreach (Control control in panel.Controls)
			{
				if (control is Form)
				{
					((Form)control).Close();
				}
			}
		}

		/// <summary>
		/// Hosts a form as a borderless child that fills the panel, after closing any forms already
		/// hosted there. It is called from the constructor and shown once this dialog is shown:
		/// ShowDialog disables every form already shown, an embedded one too under Mono.
		/// </summary>
		private void OpenForm(Form objForm, Panel panel)
		{
			ClosePreForm(panel);
			objForm.TopLevel = false;
			objForm.FormBorderStyle = FormBorderStyle.None;
			objForm.Parent = panel;
			objForm.Dock = DockStyle.Fill;
			// Each call adds another Shown handler that captures this objForm. Shown is raised the
			// first time the window is displayed, so forms hosted after that are not shown by this
			// line.
			Shown += (sender, e) => objForm.Show();
		}

		/// <summary>
		/// Gives the default button its pressed colours, then fills a fresh model with the
		/// recommended settings for the selected game and puts CruiseSpeed * 10 on the slider.
		/// Example: 2.5 becomes 25. Unlike the manual controls, this path does not call
		/// Controller_Recommended_OFF.
		/// </summary>
		private void label_Cruise_Speed_Default_MouseDown(object sender, MouseEventArgs e)
		{
			Button_Cruise_Speed_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
			Button_Cruise_Speed_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
			label_Cruise_Speed_Default.ForeColor = Color.FromArgb(14, 117, 138);
			ControllerOptionsModel objControllerOptionsModel = new ControllerOptionsModel();
			FollowRecommendedSettingsManager.ControllerRecommendedSettings(Current_Select_Game, objControllerOptionsModel);
			Cruise_Speed_Scroll.SetValue(objControllerOptionsModel.CruiseSpeed * 10f);
			Cruise_Speed_Scroll.Value = objControllerOptionsModel.CruiseSpeed * 10f;
		}

		/// <summary>
		/// Restores the default button's normal colours when the mouse is released.
		/// </summary>
		private void label_Cruise_Speed_Default_MouseUp(object sender, MouseEventArgs e)
		{
			Button_Cruise_Speed_Default.BorderColor = Color.FromArgb(5, 195, 222);
			Button_Cruise_Speed_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
			label_Cruise_Speed_Default.ForeColor = Color.FromArgb(5, 195, 222);
		}

		/// <summary>
		/// Releasing a slider drag, like the +/- buttons, calls Controller_Recommended_OFF(true).
		/// </summary>
		private void Cruise_Speed_Scroll_ScrollBarMouseup(object sender, EventArgs eventArgs)
		{
			Controller_Recommended_OFF(true);
		}

		/// <summary>
		/// The model edit and the push to the driver are made under the shared lock so the timer
		/// never sees one without the other. float.Parse uses the current culture and throws on
		/// text it cannot parse.
		/// </summary>
		private void Cruise_Speed_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
		{
			lock (KATSDKInterfaceHelper.objConfigToVR)
			{
				controllerOptionsModel.CruiseSpeed = float.Parse(e.Message);
				KATSDKInterfaceHelper.DRIVER_CONFIG_SN_CruiseSpeed();
			}
		}

		/// <summary>
		/// Steps the slider down by 1 with a floor of 5. The compound assignment changes Value
		/// first and then passes the new value on. Example: 5.5 would become 4.5, so the slider is
		/// set to 5 instead. Recommended mode is not turned off in that case.
		/// </summary>
		private void Button_Cruise_Speed_Reduce_MouseDown(object sender, MouseEventArgs e)
		{
			Button_Cruise_Speed_Reduce.BackgroundImage = Reduce_Press;
			if (Cruise_Speed_Scroll.Value - 1f >= 5f)
			{
				Cruise_Speed_Scroll.SetValue(Cruise_Speed_Scroll.Value -= 1f);
				Controller_Recommended_OFF(true);
				return;
			}
			Cruise_Speed_Scroll.SetValue(5f);
		}

		private void Button_Cruise_Speed_Reduce_MouseUp(object sender, MouseEventArgs e)
		{
			Button_Cruise_Speed_Reduce.BackgroundImage = Reduce_Normal;
		}

		/// <summary>
		/// Steps up by 1 with a ceiling of 40, by the same pattern as the reduce button. The
		/// clamped case, for example 39.5 to 40, also leaves recommended mode on.
		/// </summary>
		private void Button_Cruise_Speed_Add_MouseDown(object sender, MouseEventArgs e)
		{
			Button_Cruise_Speed_Add.BackgroundImage = Add_Press;
			if (Cruise_Speed_Scroll.Value + 1f <= 40f)
			{
				Cruise_Speed_Scroll.SetValue(Cruise_Speed_Scroll.Value += 1f);
				Controller_Recommended_OFF(true);
				return;
			}
			Cruise_Speed_Scroll.SetValue(40f);
		}

		private void Button_Cruise_Speed_Add_MouseUp(object sender, MouseEventArgs e)
		{
			Button_Cruise_Speed_Add.BackgroundImage = Add_Normal;
		}

		/// <summary>
		/// Cycles Jump_Source backwards and wraps from 0 to the last index. The count of enum names
		/// serves as the range, which holds only if the enum values run 0 to n-1. Example with
		/// three names: 0 becomes 2.
		/// </summary>
		private void Button_Jump_Source_Left_MouseDown(object sender, MouseEventArgs e)
		{
			lock (KATSDKInterfaceHelper.objConfigToVR)
			{
				int source = (int)globalConfig.Jump_Source;
				if (source - 1 < 0)
				{
					source = Enum.GetNames(typeof(InSteamDriver.ControlMethod_Jump)).Length - 1;
				}
				else
				{
					source--;
				}
				globalConfig.Jump_Source = (InSteamDriver.ControlMethod_Jump)source;
				KATSDKInterfaceHelper.RENRITRO_INPUT_CONFIG_Jump_Source();
				GameSetting_Recommended_OFF(true);
			}
		}

		/// <summary>
		/// Cycles forwards and wraps from the last index back to 0. Example with three names: 2
		/// becomes 0.
		/// </summary>
		private void Button_Jump_Source_Right_MouseDown(object sender, MouseEventArgs e)
		{
			lock (KATSDKInterfaceHelper.objConfigToVR)
			{
				int source = (int)globalConfig.Jump_Source;
				if (source + 1 > Enum.GetNames(typeof(InSteamDriver.ControlMethod_Jump)).Length - 1)
				{
					source = 0;
				}
				else
				{
					source++;
				}
				globalConfig.Jump_Source = (InSteamDriver.ControlMethod_Jump)source;
				KATSDKInterfaceHelper.RENRITRO_INPUT_CONFIG_Jump_Source();
				GameSetting_Recommended_OFF(true);
			}
		}

		/// <summary>
		/// Enabled look of the launch button.
		/// </summary>
		private void Launch_Game_ON()
		{
			Button_Launch_Game.BackColor = Color.FromArgb(20, 71, 87);
			Button_Launch_Game.BorderColor = Color.FromArgb(5, 195, 222);
			label_Launch_Game.ForeColor = Color.White;
		}

		/// <summary>
		/// Disabled look of the launch button.
		/// </summary>
		private void Launch_Game_OFF()
		{
			Button_Launch_Game.BackColor = Color.FromArgb(39, 50, 59);
			Button_Launch_Game.BorderColor = Color.DimGray;
			label_Launch_Game.ForeColor = Color.DimGray;
		}

		private void label_Launch_Game_Click(object sender, EventArgs e)
		{
			// IndexOf matches "Steam_" anywhere in the key, not only at its start. Segment 1 must
			// then be an integer, or int.Parse throws.
			if (Current_Select_Game.IndexOf("Steam_") <= -1)
			{
				return;
			}
			int gameId = int.Parse(Current_Select_Game.Split(new char[]
			{
				'_'
			})[1]);
			// For vrchatoscid, KATOSC is started from the application folder unless a process of
			// that name already runs. For any other id except vrchatid, it is killed. For vrchatid
			// it is left as it is.
			if (gameId == System_Info.vrchatoscid)
			{
				if (Process.GetProcessesByName("KATOSC").Length == 0)
				{
					new Process
					{
						StartInfo = 
					    {
					        FileName = AppDomain.CurrentDomain.BaseDirectory + "\\KATOSC\\KATOSC.exe",
					        CreateNoWindow = true,
					        UseShellExecute = false,
					        WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
					        Arguments = ""
					    }
					}.Start();
				}
			}
			else if (gameId != System_Info.vrchatid)
			{
				KATSDKInterfaceHelper.KillProcessesByName("KATOSC");
			}
			// The game is opened only if it is not already running.
			if (!SteamApi.Get_Game_Running_Status(gameId))
			{
				SteamApi.Open_SteamGame(gameId);
			}
		}

		private void Click_To_View_ON()
		{
			// Detaching before attaching keeps the handler registered at most once, however often
			// ON is called.
			label_Click_To_View.Click -= label_Click_To_View_Click;
			label_Click_To_View.ForeColor = Color.White;
			label_Click_To_View.Text = "Click to learn how to set all Game config";
			panel_Click_To_View_Click.BackgroundImage = Resources.bg_Click_All_Game_Config;
			label_Click_To_View.Click += label_Click_To_View_Click;
		}

		private void Click_To_View_OFF()
		{
			label_Click_To_View.Text = "Please wait for updates";
			label_Click_To_View.ForeColor = Color.FromArgb(48, 53, 56);
			panel_Click_To_View_Click.BackgroundImage = Resources.bg_Click_All_Game_Config_Not;
			// Removing a handler that is not attached does nothing, so OFF can be called in any
			// state.
			label_Click_To_View.Click -= label_Click_To_View_Click;
		}

		private void Click_To_View(string tag, bool isShowTips)
		{
			// Tags of kind "Default" never offer tips. Otherwise tips are offered only when
			// isShowTips is set and GetGameIndex finds a tips folder for the selected game.
			if (tag.Split(new char[]
			{
				'_'
			})[0] == "Default")
			{
				Click_To_View_OFF();
				return;
			}
			if (isShowTips && GetGameIndex() >= 0)
			{
				Click_To_View_ON();
				return;
			}
			Click_To_View_OFF();
		}

		private void label_Click_To_View_Click(object sender, EventArgs e)
		{
			try
			{
				// The tips page is Game_Tips_Path\<ID>\<ID>.html, with the game's Name passed
				// first. The page opens as a modal dialog, and any exception is discarded.
				int gameIndex = GetGameIndex();
				if (gameIndex >= 0)
				{
					new IE_Game_Tips_Form(Games.Game_List_Jobject[Current_Select_Game.Split(new char[]
					{
						'_'
					})[0]][gameIndex]["Name"].ToString(), ComUtility.Game_Tips_Path + "\\" + Games.Game_List_Jobject[Current_Select_Game.Split(new char[]
					{
						'_'
					})[0]][gameIndex]["ID"].ToString() + "\\" + Games.Game_List_Jobject[Current_Select_Game.Split(new char[]
					{
						'_'
					})[0]][gameIndex]["ID"].ToString() + ".html", this).ShowDialog();
					Cursor = Cursors.Default;
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Looks up the list under the key's first segment and returns the index of the entry whose
		/// ID equals the key's second segment and whose tips folder exists. It returns -1 when the
		/// list is null or nothing matches.
		/// </summary>
		private int GetGameIndex()
		{
			if (Games.Game_List_Jobject != null)
			{
				for (int i = 0; i < Games.Game_List_Jobject[Current_Select_Game.Split(new char[]
				{
					'_'
				})[0]].Count<JToken>(); i++)
				{
					if (Games.Game_List_Jobject[Current_Select_Game.Split(new char[]
					{
						'_'
					})[0]][i]["ID"].ToString() == Current_Select_Game.Split(new char[]
					{
						'_'
					})[1].ToString() && Directory.Exists(ComUtility.Game_Tips_Path + "\\" + Games.Game_List_Jobject[Current_Select_Game.Split(new char[]
					{
						'_'
					})[0]][i]["ID"].ToString()))
					{
						return i;
					}
				}
			}
			return -1;
		}

		private void Button_Back_MouseDown(object sender, MouseEventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Returns true when the caller may go on: either nothing differs, or the user confirmed
		/// the dialog with OK. The on-disk file comes from the key's third segment and the profile
		/// label. Custom games instead read their own GameConfigFile.
		/// </summary>
		public bool IsWarning(bool isImport = false, bool isDefault = false)
		{
			lock (KATSDKInterfaceHelper.objConfigToVR)
			{
				CustomGameModel customGameModel = new CustomGameModel();
				CustomGameModel customGameModel2 = new CustomGameModel();
				string gameConfigPath = ComUtility.Appdata_Local_Diretory + "\\Profile\\" + Games.SanitizedFolderName(Current_Select_Game.Split(new char[]
				{
					'_'
				})[2]) + "\\" + label_Configuration.Text.Trim() + ".json";
				bool result = false;
				if (Current_Select_Game.Split(new char[]
				{
					'_'
				})[0] == "Default")
				{
					customGameModel = Games.GameConfigFileRead(gameConfigPath);
					customGameModel2 = System_Info.GameList.Default;
				}
				else if (Current_Select_Game.Split(new char[]
				{
					'_'
				})[0] == "Steam")
				{
					// For a game of this kind, the baseline is assembled section by section from
					// the stored model. If none is found, both sides stay as freshly built models.
					SteamGameModel steamGameModel2 = System_Info.GameList.SteamGame.Find((SteamGameModel a) => a.ID.ToString() == Current_Select_Game.Split(new char[]
					{
						'_'
					})[1]);
					if (steamGameModel2 != null)
					{
						customGameModel = Games.GameConfigFileRead(gameConfigPath);
						customGameModel2.ControllerOptions = steamGameModel2.ControllerOptions;
						// MinisControllerOptions is filled from ControllerOptions here, as the
						// code stands.
						customGameModel2.MinisControllerOptions = steamGameModel2.ControllerOptions;
						customGameModel2.OtherControllerOptions = steamGameModel2.OtherControllerOptions;
						customGameModel2.Sitting = steamGameModel2.Sitting;
						customGameModel2.HapticC2 = steamGameModel2.HapticC2;
						customGameModel2.OtherHaptic = steamGameModel2.OtherHaptic;
						customGameModel2.GlobalConfig = steamGameModel2.GlobalConfig;
					}
				}
				else
				{
					customGameModel2 = System_Info.GameList.CustomGame.Find((CustomGameModel a) => a.ID.ToString() == Current_Select_Game.Split(new char[]
					{
						'_'
					})[1]);
					if (customGameModel2 != null)
					{
						customGameModel = Games.GameConfigFileRead(customGameModel2.GameConfigFile);
					}
				}
				// The comparison works on a copy so that the live settings are left untouched.
				customGameModel2 = CloneGameModel(customGameModel2);
				// Direction_Datum and every Follow_Recommended_Settings flag are made equal on
				// both sides, so they never count as a difference.
				customGameModel2.GlobalConfig.Direction_Datum = InSteamDriver.DirectionDatum.HMD;
				customGameModel.GlobalConfig.Direction_Datum = InSteamDriver.DirectionDatum.HMD;
				customGameModel2.ControllerOptions.Follow_Recommended_Settings = customGameModel.ControllerOptions.Follow_Recommended_Settings;
				customGameModel2.MinisControllerOptions.Follow_Recommended_Settings = customGameModel.MinisControllerOptions.Follow_Recommended_Settings;
				customGameModel2.OtherControllerOptions.Follow_Recommended_Settings = customGameModel.OtherControllerOptions.Follow_Recommended_Settings;
				customGameModel2.Sitting.Follow_Recommended_Settings = customGameModel.Sitting.Follow_Recommended_Settings;
				customGameModel2.HapticC2.Follow_Recommended_Settings = customGameModel.HapticC2.Follow_Recommended_Settings;
				customGameModel2.OtherHaptic.Follow_Recommended_Settings = customGameModel.OtherHaptic.Follow_Recommended_Settings;
				customGameModel2.GlobalConfig.Follow_Recommended_Settings = customGameModel.GlobalConfig.Follow_Recommended_Settings;
				// Nulls are left out of the JSON, so a null property and a missing one compare
				// equal. Both sides have the same type, so property order matches and comparing
				// the strings is enough.
				JsonSerializerSettings settings = new JsonSerializerSettings
				{
					NullValueHandling = NullValueHandling.Ignore
				};
				// Walk_c2-family devices compare ControllerOptions, others compare
				// OtherControllerOptions. Cruise speed and CCS sensitivity are copied across
				// first, so they never trigger the warning.
				if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
				{
					customGameModel2.ControllerOptions.CCS_Sensitivity = customGameModel.ControllerOptions.CCS_Sensitivity;
					customGameModel2.ControllerOptions.CruiseSpeed = customGameModel.ControllerOptions.CruiseSpeed;
					if (JsonConvert.SerializeObject(customGameModel.ControllerOptions, Formatting.Indented, settings) != JsonConvert.SerializeObject(customGameModel2.ControllerOptions, Formatting.Indented, settings))
					{
						result = true;
					}
				}
				else
				{
					customGameModel2.ControllerOptions.CCS_Sensitivity = customGameModel.ControllerOptions.CCS_Sensitivity;
					customGameModel2.ControllerOptions.CruiseSpeed = customGameModel.ControllerOptions.CruiseSpeed;
					if (JsonConvert.SerializeObject(customGameModel.OtherControllerOptions, Formatting.Indented, settings) != JsonConvert.SerializeObject(customGameModel2.OtherControllerOptions, Formatting.Indented, settings))
					{
						result = true;
					}
				}
				// result only moves from false to true, so every section is checked and any one
				// difference triggers the warning.
				if (JsonConvert.SerializeObject(customGameModel.Sitting, Formatting.Indented, settings) != JsonConvert.SerializeObject(customGameModel2.Sitting, Formatting.Indented, settings))
				{
					result = true;
				}
				// While the stored haptic module is disabled, its level is copied across, so the
				// level alone cannot cause a warning.
				if (!customGameModel2.HapticC2.Haptic_Moudle_Enable)
				{
					customGameModel2.HapticC2.Haptic_Module_by_VR_Controller_Level = customGameModel.HapticC2.Haptic_Module_by_VR_Controller_Level;
				}
				if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
				{
					if (JsonConvert.SerializeObject(customGameModel.HapticC2, Formatting.Indented, settings) != JsonConvert.SerializeObject(customGameModel2.HapticC2, Formatting.Indented, settings))
					{
						result = true;
					}
				}
				else if (JsonConvert.SerializeObject(customGameModel.OtherHaptic, Formatting.Indented, settings) != JsonConvert.SerializeObject(customGameModel2.OtherHaptic, Formatting.Indented, settings))
				{
					result = true;
				}
				// isDefault also leaves the Devices list out of the comparison.
				if (isDefault)
				{
					customGameModel2.GlobalConfig.Devices = customGameModel.GlobalConfig.Devices;
				}
				if (JsonConvert.SerializeObject(customGameModel.GlobalConfig, Formatting.Indented, settings) != JsonConvert.SerializeObject(customGameModel2.GlobalConfig, Formatting.Indented, settings))
				{
					result = true;
				}
				// The dialog is shown while objConfigToVR is still held, so any other thread that
				// waits on that lock blocks until the dialog closes.
				if (result)
				{
					string title = "Select Profile from Local Folder";
					string msg = "Warning: The current settings may not have been saved. Selecting profile will result in the loss of your current settings. Are you sure you want to continue?";
					DialogResult dialogResult = DialogResult.Cancel;
					if (isImport)
					{
						title = "Import Profile from Local Folder";
						msg = "Warning: The current settings may not have been saved. Importing a new profile will result in the loss of your current settings. Are you sure you want to continue?";
						dialogResult = new Warning_Form(title, msg, "Cancel", "Import").ShowDialog();
					}
					else
					{
						dialogResult = new Warning_Form(title, msg, "Cancel", "Continue").ShowDialog();
					}
					warmingTime = DateTime.Now;
					return dialogResult == DialogResult.OK;
				}
				return true;
			}
		}

		private static CustomGameModel CloneGameModel(CustomGameModel model)
		{
			// JSON round trip makes a deep copy. Replace makes collections created in constructors
			// be overwritten instead of appended to, which would otherwise duplicate their items.
			return JsonConvert.DeserializeObject<CustomGameModel>(JsonConvert.SerializeObject(model), new JsonSerializerSettings
			{
				ObjectCreationHandling = ObjectCreationHandling.Replace
			});
		}

		private void panel_Drog_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// Stores the negated click point minus the frame border, so adding it to the
				// cursor gives the window's top-left. Example: a click at (10,5) with a border of
				// (4,4) gives (-14,-9), and a cursor at (500,300) puts the window at (486,291).
				int x = -e.X - SystemInformation.FrameBorderSize.Width;
				int y = -e.Y - SystemInformation.FrameBorderSize.Height;
				mouseOffset = new Point(x, y);
				isMouseDown = true;
			}
		}

		private void panel_Drog_MouseMove(object sender, MouseEventArgs e)
		{
			if (isMouseDown)
			{
				// The window stays topmost during the drag. parent_home and form1 are moved to the
				// same point, when set, so they stay aligned under it.
				TopMost = true;
				Point point = MousePosition;
				point.Offset(mouseOffset.X, mouseOffset.Y);
				Location = point;
			    if (parent_home != null)
			    {
			        parent_home.Location = point;
			    }

			    if (form1 != null)
			    {
			        form1.Location = point;
			    }
			}
		}

		private void panel_Drog_MouseUp(object sender, MouseEventArgs e)
		{
			// Ends the drag and drops the topmost state.
			TopMost = false;
			isMouseDown = false;
		}

		/// <summary>
		/// Same 0–100 mapping as the game list. Location is assigned only when it actually changes.
		/// </summary>
		private void controller_VScroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
		{
			if (controller_VScroll.Value == 0)
			{
				panel_Controller.Location = new Point(panel_Controller.Location.X, 0);
			}
			else if (controller_VScroll.Value == 100)
			{
				panel_Controller.Location = new Point(panel_Controller.Location.X, panel_Controller_masking.Size.Height - panel_Controller.Size.Height);
			}
			else
			{
				Point location = new Point(panel_Controller.Location.X, -((panel_Controller.Size.Height - panel_Controller_masking.Size.Height) * controller_VScroll.Value / 100));
				if (location.X != panel_Controller.Location.X || location.Y != panel_Controller.Location.Y)
				{
					panel_Controller.Location = location;
				}
			}
			// Any scroll closes the trackpad dropdown, so it is not left open while the panel it
			// belongs to moves.
			comboBox_Orlginal_Trackpad.DroppedDown = false;
		}

		private void panel_Controller_masking_MouseWheel(object sender, MouseEventArgs e)
		{
			// The handler is detached while Value is set here. If the assignment raises
			// ScrollValueChanged, the panel is then not repositioned from the rounded percentage.
			controller_VScroll.ScrollValueChanged -= controller_VScroll_ScrollValueChanged;
			if (panel_Controller.Location.Y + e.Delta > 0)
			{
				panel_Controller.Location = new Point(panel_Controller.Location.X, 0);
				controller_VScroll.Value = 0;
			}
			else if (panel_Controller.Location.Y + e.Delta < panel_Controller_masking.Size.Height - panel_Controller.Size.Height)
			{
				panel_Controller.Location = new Point(panel_Controller.Location.X, panel_Controller_masking.Size.Height - panel_Controller.Size.Height);
				controller_VScroll.Value = 100;
			}
			else
			{
				panel_Controller.Location = new Point(panel_Controller.Location.X, panel_Controller.Location.Y + e.Delta);
				// Same clamp and percentage as the game-list wheel.
				controller_VScroll.Value = Math.Abs(panel_Controller.Location.Y * 100 / (panel_Controller.Size.Height - panel_Controller_masking.Size.Height));
			}
			controller_VScroll.ScrollValueChanged += controller_VScroll_ScrollValueChanged;
		}

		private void comboBox_Sort_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The selected index is cast directly to SortType, so the combo items must be in the
			// enum's order. The list is rebuilt before the choice is saved.
			Games.controllerOptionModel.GamesSort = (Games.SortType)comboBox_Sort.SelectedIndex;
			Game_List_Update();
			Configs.ControllerOptionWrite();
		}

		private void Flash_Timer_Tick(object sender, EventArgs e)
		{
			try
			{
				Sensors_Status_Update();
				// Both branches set dx to 0, so every device places the icons at (219,7) and the
				// label at (242,8).
				int dx = 38;
				if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core)
				{
				    dx = 0;
				    picReceiverStatus.Location = new Point(219 + dx, 7);
				    picReceiverStatus1.Location = new Point(219 + dx, 7);
				    picReceiverStatus2.Location = new Point(219 + dx, 7);
				    label_Status.Location = new Point(242 + dx, 8);
				}
				else
				{
				    dx = 0;
				    picReceiverStatus.Location = new Point(219, 7);
				    picReceiverStatus1.Location = new Point(219, 7);
				    picReceiverStatus2.Location = new Point(219, 7);
				    label_Status.Location = new Point(242, 8);
				}
				
			    // For the listed devices, the icon matching the sensor status is shown. A status
			    // not handled in the switch leaves the previous display unchanged. Other devices
			    // hide all three icons.
			    if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco_s || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
				{
					switch (SystemInfo.c2SensorsStatus)
					{
					case SystemInfo.C2SensorsStatus.Connected:
						label_Status.Text = "[Connected]";
						picReceiverStatus.Visible = true;
						picReceiverStatus1.Visible = false;
						picReceiverStatus2.Visible = false;
						break;
					case SystemInfo.C2SensorsStatus.Disconnected:
						label_Status.Text = "[Disconnected]";
						picReceiverStatus.Visible = false;
						picReceiverStatus1.Visible = true;
						picReceiverStatus2.Visible = false;
						break;
					case SystemInfo.C2SensorsStatus.Unpaired:
						// The unpaired text comes from SensorManagerUnpaired and is wrapped in
						// brackets like the other states.
						label_Status.Text = "[" + SensorManagerUnpaired + "]";
						picReceiverStatus.Visible = false;
						picReceiverStatus1.Visible = false;
						picReceiverStatus2.Visible = true;
						break;
					default:
						break;
					}
				}
				else
				{
					picReceiverStatus.Visible = false;
					picReceiverStatus1.Visible = false;
					picReceiverStatus2.Visible = false;
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
