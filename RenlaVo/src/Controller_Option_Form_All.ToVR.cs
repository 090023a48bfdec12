/*
 * Handles the options form's window painting, search box and close button, and pushes the settings
 * profile of the game now running to the VR side. To_VR takes the objConfigToVR lock and picks a
 * profile: a Steam game matched by RunningGameId, else a custom game matched by executable name,
 * else the default. It copies that profile's global config, controller and haptic models and
 * sitting model into shared driver statics, then calls the KATSDKInterfaceHelper push methods. The
 * search box handlers switch the placeholder text and cancel icon, and queue Game_List_Update onto
 * the UI thread through a short-lived worker thread.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using IxviLio;
using PrisaVik;

namespace RenlaVo
{
	public partial class Controller_Option_Form_All : Form
	{
		/// <summary>
		/// Owner-draw tooltip handler that paints background, then border, then text, so the text
		/// lands on top.
		/// </summary>
		private void ToolTip_Draw(object sender, DrawToolTipEventArgs e)
		{
			e.DrawBackground();
			e.DrawBorder();
			e.DrawText(TextFormatFlags.Default);
		}

		/// <summary>
		/// Adds a fixed extended window style bit to the parameters the form is created with;
		/// Windows reads CreateParams when a handle is made, so the bit applies at each handle
		/// creation rather than to an existing window.
		/// </summary>
		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				createParams.ExStyle |= 33554432;
				return createParams;
			}
		}

		/// <summary>
		/// Forces a full collection and waits for finalizers so freed objects are gone before the
		/// process working set is trimmed; the trim is requested only on NT-family Windows.
		/// </summary>
		private static void FlushMemory()
		{
			GC.Collect();
			GC.WaitForPendingFinalizers();
			if (Environment.OSVersion.Platform == PlatformID.Win32NT)
			{
				// Passing -1 for both minimum and maximum is the Win32 convention asking Windows
				// to page out as much of the working set as it can.
				SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
			}
		}

		private void Button_Close_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Clears the box only while it still shows the placeholder word, so text the user typed is
		/// kept; the cancel icon is shown either way.
		/// </summary>
		private void textBox_Search_Click(object sender, EventArgs e)
		{
			if (textBox_Search.Text == "Search")
			{
				textBox_Search.Text = string.Empty;
			}
			Button_Search.BackgroundImage = Image_Search_cancel;
		}

		private void textBox_Search_TextChanged(object sender, EventArgs e)
		{
			// Any text other than the placeholder counts as an active search and turns white; the
			// placeholder itself leaves Searching unchanged, but the list is still refreshed
			// below.
			if (textBox_Search.Text != "Search")
			{
				Button_Search.BackgroundImage = Image_Search_cancel;
				textBox_Search.ForeColor = Color.White;
				Searching = true;
			}
			// The worker thread does no list work itself: it only queues Game_List_Update back
			// onto the UI thread, so the refresh runs after this handler returns.
			new Thread(Game_List_Update_Aysnc).Start();
		}

		private void Game_List_Update_Aysnc()
		{
			MethodInvoker method = Game_List_Update;
			// BeginInvoke returns at once, so the worker thread ends right after queuing; the
			// update runs later on the thread that owns the form's handle.
			BeginInvoke(method);
		}

		private void To_VR()
		{
			// All reads and writes of the running-game fields happen under objConfigToVR; the
			// nested locks on the same object below are re-entrant, so they never block the thread
			// that already holds it.
			lock (KATSDKInterfaceHelper.objConfigToVR)
			{
				// A null RunGameName makes the ?. comparison false, so only a non-empty name or a
				// nonzero RunningGameId counts as a running game.
				if (KATSDKInterfaceHelper.RunGameName?.Length > 0 || KATSDKInterfaceHelper.RunningGameId != 0)
				{
					if (System_Info.GameList != null && System_Info.GameList.SteamGame != null)
					{
						// Steam games are matched by numeric ID only; the running name is not
						// consulted here.
						steamgame = System_Info.GameList.SteamGame.Find((SteamGameModel a) => a.ID == KATSDKInterfaceHelper.RunningGameId);
						if (steamgame != null)
						{
							InSteamDriver.Global_Config = steamgame.GlobalConfig;
							// Only the three Walk C2 types take ControllerOptions and HapticC2. Every
							// other device type gets the Other* variants, and each branch below
							// repeats this split.
							if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
							{
								MotionDriver.ObjControllerOptionsModel = steamgame.ControllerOptions;
								HapticDriver.ObjHapticC2Model = steamgame.HapticC2;
							}
							else
							{
								MotionDriver.ObjControllerOptionsModel = steamgame.OtherControllerOptions;
								HapticDriver.ObjHapticC2Model = steamgame.OtherHaptic;
							}
							SystemInfo.sittingModel = steamgame.Sitting;
							lock (KATSDKInterfaceHelper.objConfigToVR)
							{
								KATSDKInterfaceHelper.RunGameName = steamgame.Name;
								KATSDKInterfaceHelper.RunGameId = steamgame.ID.ToString();
							}
						}
						else if (System_Info.GameList.CustomGame != null)
						{
							// Custom games are matched by file name: both sides drop ".exe" and
							// are lowercased, so path D:\games\Foo.exe and running name "FOO" both
							// become "foo" and match.
							customGame = System_Info.GameList.CustomGame.Find((CustomGameModel a) => KATSDKInterfaceHelper.RunGameName != null && Path.GetFileName(a.Path).Replace(".exe", "").ToLower() == KATSDKInterfaceHelper.RunGameName.Replace(".exe", "").ToLower());
							if (customGame != null)
							{
								InSteamDriver.Global_Config = customGame.GlobalConfig;
								if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
								{
									MotionDriver.ObjControllerOptionsModel = customGame.ControllerOptions;
									HapticDriver.ObjHapticC2Model = customGame.HapticC2;
								}
								else
								{
									MotionDriver.ObjControllerOptionsModel = customGame.OtherControllerOptions;
									HapticDriver.ObjHapticC2Model = customGame.OtherHaptic;
								}
								SystemInfo.sittingModel = customGame.Sitting;
								lock (KATSDKInterfaceHelper.objConfigToVR)
								{
									KATSDKInterfaceHelper.RunGameName = customGame.Name;
									KATSDKInterfaceHelper.RunGameId = customGame.ID.ToString();
									// Only the custom-game branch sets this event type; the Steam
									// branch leaves applicationEvent untouched.
									KATSDKInterfaceHelper.applicationEvent.eventType = 3;
								}
							}
							else
							{
								// No Steam or custom match: the default profile is applied and the
								// running-game fields are reset to an empty name and ID "0".
								InSteamDriver.Global_Config = System_Info.GameList.Default.GlobalConfig;
								if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
								{
									MotionDriver.ObjControllerOptionsModel = System_Info.GameList.Default.ControllerOptions;
									HapticDriver.ObjHapticC2Model = System_Info.GameList.Default.HapticC2;
								}
								else
								{
									MotionDriver.ObjControllerOptionsModel = System_Info.GameList.Default.OtherControllerOptions;
									HapticDriver.ObjHapticC2Model = System_Info.GameList.Default.OtherHaptic;
								}
								SystemInfo.sittingModel = System_Info.GameList.Default.Sitting;
								lock (KATSDKInterfaceHelper.objConfigToVR)
								{
									KATSDKInterfaceHelper.RunGameName = string.Empty;
									KATSDKInterfaceHelper.RunGameId = "0";
								}
							}
						}
						else
						{
							InSteamDriver.Global_Config = System_Info.GameList.Default.GlobalConfig;
							if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
							{
								MotionDriver.ObjControllerOptionsModel = System_Info.GameList.Default.ControllerOptions;
								HapticDriver.ObjHapticC2Model = System_Info.GameList.Default.HapticC2;
							}
							else
							{
								MotionDriver.ObjControllerOptionsModel = System_Info.GameList.Default.OtherControllerOptions;
								HapticDriver.ObjHapticC2Model = System_Info.GameList.Default.OtherHaptic;
							}
							SystemInfo.sittingModel = System_Info.GameList.Default.Sitting;
							lock (KATSDKInterfaceHelper.objConfigToVR)
							{
								KATSDKInterfaceHelper.RunGameName = string.Empty;
								KATSDKInterfaceHelper.RunGameId = "0";
							}
						}
					}
					else
					{
						// Without a game list, the default profile is applied the same way as in
						// the no-match case.
						InSteamDriver.Global_Config = System_Info.GameList.Default.GlobalConfig;
						if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
						{
							MotionDriver.ObjControllerOptionsModel = System_Info.GameList.Default.ControllerOptions;
							HapticDriver.ObjHapticC2Model = System_Info.GameList.Default.HapticC2;
						}
						else
						{
							MotionDriver.ObjControllerOptionsModel = System_Info.GameList.Default.OtherControllerOptions;
							HapticDriver.ObjHapticC2Model = System_Info.GameList.Default.OtherHaptic;
						}
						SystemInfo.sittingModel = System_Info.GameList.Default.Sitting;
						lock (KATSDKInterfaceHelper.objConfigToVR)
						{
							KATSDKInterfaceHelper.RunGameName = string.Empty;
							KATSDKInterfaceHelper.RunGameId = "0";
						}
					}
					// These pushes run only after the profile statics above are set, since they
					// send whatever those statics hold at this moment, and they still run inside
					// the lock.
					KATSDKInterfaceHelper.DRIVER_CONFIG_To_VR();
					KATSDKInterfaceHelper.INPUT_CONFIG_To_VR();
					KATSDKInterfaceHelper.RENRITROConfigurationFileInfo_ToVR();
					KATSDKInterfaceHelper.RENRITRO_Recommand_State_ToVR(false);
					KATSDKInterfaceHelper.RENRITRO_Haptics_CONFIG_ControllerVibration();
					KATSDKInterfaceHelper.DRIVER_CONFIG_Vehicle();
					KATSDKInterfaceHelper.RENRITROGameConfig_ToVR();
					KATSDKInterfaceHelper.DRIVER_CONFIG_Haptics();
				}
				else
				{
					// No running game: the default profile is pushed with the same calls in a
					// slightly different order, and the running-game fields are reset only after
					// pushing.
					InSteamDriver.Global_Config = System_Info.GameList.Default.GlobalConfig;
					if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
					{
						MotionDriver.ObjControllerOptionsModel = System_Info.GameList.Default.ControllerOptions;
						HapticDriver.ObjHapticC2Model = System_Info.GameList.Default.HapticC2;
					}
					else
					{
						MotionDriver.ObjControllerOptionsModel = System_Info.GameList.Default.OtherControllerOptions;
						HapticDriver.ObjHapticC2Model = System_Info.GameList.Default.OtherHaptic;
					}
					SystemInfo.sittingModel = System_Info.GameList.Default.Sitting;
					KATSDKInterfaceHelper.DRIVER_CONFIG_To_VR();
					KATSDKInterfaceHelper.RENRITROConfigurationFileInfo_ToVR();
					KATSDKInterfaceHelper.INPUT_CONFIG_To_VR();
					KATSDKInterfaceHelper.RENRITRO_Recommand_State_ToVR(false);
					KATSDKInterfaceHelper.RENRITRO_Haptics_CONFIG_ControllerVibration();
					KATSDKInterfaceHelper.DRIVER_CONFIG_Vehicle();
					KATSDKInterfaceHelper.DRIVER_CONFIG_Haptics();
					KATSDKInterfaceHelper.RENRITROGameConfig_ToVR();
					lock (KATSDKInterfaceHelper.objConfigToVR)
					{
						KATSDKInterfaceHelper.RunGameName = string.Empty;
						KATSDKInterfaceHelper.RunGameId = "0";
					}
				}
			}
		}
	}
}
