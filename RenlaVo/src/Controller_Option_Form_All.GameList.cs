/*
 * Rebuilds the form's scrollable game list and handles a click on one of its rows.
 * Game_List_Update merges the Steam and custom games from System_Info.GameList, totals each game's
 * steps and finds its latest start time from the statistics model and the WalkManager record
 * lists, then filters, sorts and lays out one 32-pixel label per row inside
 * panel_Recommend_Games_List. Each row's Tag holds a "Kind_ID_Name" string, and that string is the
 * selection shared through Current_Select_Game. Game_Name_Click reads the Tag of the clicked row,
 * or keeps the current selection when the sender is null, and refreshes the title, configuration,
 * statistics and OSC state for it.
 */
using IxviLio;
using IxviLio.User;
using RENRITRO_Helper;
using PrisaVik;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RenlaVo
{
	public partial class Controller_Option_Form_All : System.Windows.Forms.Form
	{
		/// <summary>
		/// Errors are only caught and logged. The game rows are added in one call near the end, so
		/// a failure before that leaves the panel with at most the default row.
		/// </summary>
		private void Game_List_Update()
		{
			// Start and end timestamps with milliseconds go to the console, so the time the
			// rebuild takes can be read off.
			Console.WriteLine("Game_List_Update 开始" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff"));
			try
			{
				int badgeOffsetX = 2;
				int badgeOffsetY = 12;
				// Only the first call restores the saved selection. Every later call starts from
				// the default profile, and the row loop below may then replace it with the current
				// game's Tag.
				if (InitSelectGame)
				{
					Current_Select_Game = System_Info.GameList.Current_Select_Game;
					InitSelectGame = false;
				}
				else
				{
					Current_Select_Game = "Default_-1_DEFAULT";
				}
				// Fresh models are created before To_VR. The row loop later compares their IDs
				// with each game to mark the current one.
				steamgame = new IxviLio.SteamGameModel();
				customGame = new IxviLio.CustomGameModel();
				To_VR();
				// AutoSize is off while the panel is cleared and is turned back on afterwards, so
				// the panel's height follows the new rows.
				panel_Recommend_Games_List.AutoSize = false;
				// The old rows are copied to a list before Clear so they can still be disposed
				// afterwards. The fonts of each row and of its badge child are disposed explicitly
				// along with the row.
				List<System.Windows.Forms.Control> oldControls = panel_Recommend_Games_List.Controls.Cast<System.Windows.Forms.Control>().ToList();
				panel_Recommend_Games_List.Controls.Clear();
				foreach (System.Windows.Forms.Control oldControl in oldControls)
				{
					foreach (System.Windows.Forms.Control oldChild in oldControl.Controls.Cast<System.Windows.Forms.Control>().ToList())
					{
						oldChild.Font?.Dispose();
					}
					oldControl.Font?.Dispose();
					oldControl.Dispose();
				}
				// The scroll checks near the end compare this auto-sized height against
				// panel_game_List_masking.
				panel_Recommend_Games_List.AutoSize = true;
				panel_Recommend_Games_List.Location = new System.Drawing.Point(0, 0);
				if (System_Info.GameList.SteamGame == null)
				{
					System_Info.GameList.SteamGame = new List<IxviLio.SteamGameModel>();
				}
				if (System_Info.GameList.CustomGame == null)
				{
					System_Info.GameList.CustomGame = new List<IxviLio.CustomGameModel>();
				}
				List<GameSortModel> games = new List<GameSortModel>();
				List<int> placedRows = new List<int>();
				if (System_Info.GameList.SteamGame?.Count() > 0)
				{
					foreach (IxviLio.SteamGameModel item in System_Info.GameList.SteamGame)
					{
						// Steps are summed from three sources: statistics gameRecords, uploaded
						// records and local records. Each later source that has a record
						// overwrites the start time, so the last match wins. The order is session
						// record, newest uploaded, newest local, newest last-played, and finally
						// the running game.
						int totalSteps = 0;
						// Ten years back is the "never played" start time, so under RecentlyPlayed games
						// with no record sort below every game that has one.
						DateTime gameStartTime = DateTime.Now.AddYears(-10);
						if (IxviLio.Games.statisticsModel != null)
						{
							PrisaVik.StatisticsModel.SessionRecords sessionRecords = IxviLio.Games.statisticsModel.sessionRecords?.Find((PrisaVik.StatisticsModel.SessionRecords a) => a.game_id == item.ID.ToString());
							if (sessionRecords != null)
							{
								gameStartTime = sessionRecords.game_start_time;
							}
							PrisaVik.StatisticsModel.GameRecords gameRecords = IxviLio.Games.statisticsModel.gameRecords?.Find((PrisaVik.StatisticsModel.GameRecords a) => a.game_id == item.ID.ToString());
							if (gameRecords != null)
							{
								totalSteps += gameRecords.total_steps;
							}
						}
						List<PrisaVik.GameRecordModel> uploadedGameRecordList = IxviLio.WalkManager.UploadedGameRecordList;
						if (uploadedGameRecordList != null && uploadedGameRecordList.Count() > 0)
						{
							// Records match on both the logged-in user's ID and the game ID as a
							// string.
							List<PrisaVik.GameRecordModel> uploadedRecords = IxviLio.WalkManager.UploadedGameRecordList.FindAll((PrisaVik.GameRecordModel s) => s.userId == IxviLio.User.UserManager.userInfo.userId && s.gameId == item.ID.ToString());
							if (uploadedRecords != null)
							{
								totalSteps += uploadedRecords.Sum((PrisaVik.GameRecordModel s) => s.stepCount);
								// Descending order puts the latest gameStartTime at index 0. It is
								// converted with Convert.ToDateTime, so a value it cannot parse
								// throws and ends the whole update in the catch.
								System.Collections.Generic.List<PrisaVik.GameRecordModel> newestUploaded = uploadedRecords.OrderByDescending((PrisaVik.GameRecordModel s) => s.gameStartTime)?.ToList();
								if (newestUploaded != null && newestUploaded.Count() > 0)
								{
									gameStartTime = Convert.ToDateTime(newestUploaded[0].gameStartTime);
								}
							}
						}
						List<PrisaVik.GameRecordModel> gameRecordList = IxviLio.WalkManager.GameRecordList;
						if (gameRecordList != null && gameRecordList.Count() > 0)
						{
							List<PrisaVik.GameRecordModel> localRecords = IxviLio.WalkManager.GameRecordList.FindAll((PrisaVik.GameRecordModel s) => s.userId == IxviLio.User.UserManager.userInfo.userId && s.gameId == item.ID.ToString());
							if (localRecords != null && localRecords.Count() > 0)
							{
								totalSteps += localRecords.Sum((PrisaVik.GameRecordModel s) => s.stepCount);
								System.Collections.Generic.List<PrisaVik.GameRecordModel> newestLocal = localRecords.OrderByDescending((PrisaVik.GameRecordModel s) => s.gameStartTime)?.ToList();
								if (newestLocal != null && newestLocal.Count() > 0)
								{
									gameStartTime = Convert.ToDateTime(newestLocal[0].gameStartTime);
								}
							}
						}
						List<PrisaVik.GameRecordModel> gameLastList = IxviLio.WalkManager.GameLastList;
						if (gameLastList != null && gameLastList.Count() > 0)
						{
							List<PrisaVik.GameRecordModel> lastPlayedRecords = IxviLio.WalkManager.GameLastList.FindAll((PrisaVik.GameRecordModel s) => s.userId == IxviLio.User.UserManager.userInfo.userId && s.gameId == item.ID.ToString());
							if (lastPlayedRecords != null)
							{
								System.Collections.Generic.List<PrisaVik.GameRecordModel> newestLastPlayed = lastPlayedRecords.OrderByDescending((PrisaVik.GameRecordModel s) => s.gameStartTime)?.ToList();
								if (newestLastPlayed != null && newestLastPlayed.Count() > 0)
								{
									gameStartTime = Convert.ToDateTime(newestLastPlayed[0].gameStartTime);
								}
							}
						}
						// The running game is stamped with the current time, so it always sorts
						// first under RecentlyPlayed whatever its records say.
						if (IxviLio.KATSDKInterfaceHelper.RunGameId == item.ID.ToString())
						{
							gameStartTime = DateTime.Now;
						}
						// Steam rows use Type 0 and carry their ID converted to a string.
						games.Add(new GameSortModel
						{
							ID = item.ID.ToString(),
							Name = item.Name,
							Type = 0,
							TotalSteps = totalSteps,
							GameStartTime = gameStartTime
						});
					}
				}
				if (System_Info.GameList.CustomGame?.Count() > 0)
				{
					foreach (IxviLio.CustomGameModel item2 in System_Info.GameList.CustomGame)
					{
						// Custom games follow the same steps, but local records are read before
						// uploaded ones. Here a newest uploaded record therefore overrides a
						// newest local one, the reverse of the Steam order.
						int totalSteps2 = 0;
						DateTime gameStartTime2 = DateTime.Now.AddYears(-10);
						if (IxviLio.Games.statisticsModel != null)
						{
							PrisaVik.StatisticsModel.SessionRecords sessionRecords2 = IxviLio.Games.statisticsModel.sessionRecords?.Find((PrisaVik.StatisticsModel.SessionRecords a) => a.game_id == item2.ID.ToString());
							if (sessionRecords2 != null)
							{
								gameStartTime2 = sessionRecords2.game_start_time;
							}
							PrisaVik.StatisticsModel.GameRecords gameRecords2 = IxviLio.Games.statisticsModel.gameRecords?.Find((PrisaVik.StatisticsModel.GameRecords a) => a.game_id == item2.ID.ToString());
							if (gameRecords2 != null)
							{
								totalSteps2 += gameRecords2.total_steps;
							}
						}
						List<PrisaVik.GameRecordModel> gameRecordList2 = IxviLio.WalkManager.GameRecordList;
						if (gameRecordList2 != null && gameRecordList2.Count() > 0)
						{
							List<PrisaVik.GameRecordModel> localRecords = IxviLio.WalkManager.GameRecordList.FindAll((PrisaVik.GameRecordModel s) => s.userId == IxviLio.User.UserManager.userInfo.userId && s.gameId == item2.ID.ToString());
							if (localRecords != null)
							{
								totalSteps2 += localRecords.Sum((PrisaVik.GameRecordModel s) => s.stepCount);
								System.Collections.Generic.List<PrisaVik.GameRecordModel> newestLocal = localRecords.OrderByDescending((PrisaVik.GameRecordModel s) => s.gameStartTime)?.ToList();
								if (newestLocal != null && newestLocal.Count() > 0)
								{
									gameStartTime2 = Convert.ToDateTime(newestLocal[0].gameStartTime);
								}
							}
						}
						List<PrisaVik.GameRecordModel> uploadedGameRecordList2 = IxviLio.WalkManager.UploadedGameRecordList;
						if (uploadedGameRecordList2 != null && uploadedGameRecordList2.Count() > 0)
						{
							List<PrisaVik.GameRecordModel> uploadedRecords = IxviLio.WalkManager.UploadedGameRecordList.FindAll((PrisaVik.GameRecordModel s) => s.userId == IxviLio.User.UserManager.userInfo.userId && s.gameId == item2.ID.ToString());
							if (uploadedRecords != null && uploadedRecords.Count() > 0)
							{
								totalSteps2 += uploadedRecords.Sum((PrisaVik.GameRecordModel s) => s.stepCount);
								System.Collections.Generic.List<PrisaVik.GameRecordModel> newestUploaded = uploadedRecords.OrderByDescending((PrisaVik.GameRecordModel s) => s.gameStartTime)?.ToList();
								if (newestUploaded != null && newestUploaded.Count() > 0)
								{
									gameStartTime2 = Convert.ToDateTime(newestUploaded[0].gameStartTime);
								}
							}
						}
						List<PrisaVik.GameRecordModel> gameLastList2 = IxviLio.WalkManager.GameLastList;
						if (gameLastList2 != null && gameLastList2.Count() > 0)
						{
							List<PrisaVik.GameRecordModel> lastPlayedRecords = IxviLio.WalkManager.GameLastList.FindAll((PrisaVik.GameRecordModel s) => s.userId == IxviLio.User.UserManager.userInfo.userId && s.gameId == item2.ID.ToString());
							if (lastPlayedRecords != null)
							{
								System.Collections.Generic.List<PrisaVik.GameRecordModel> newestLastPlayed = lastPlayedRecords.OrderByDescending((PrisaVik.GameRecordModel s) => s.gameStartTime)?.ToList();
								if (newestLastPlayed != null && newestLastPlayed.Count() > 0)
								{
									gameStartTime2 = Convert.ToDateTime(newestLastPlayed[0].gameStartTime);
								}
							}
						}
						if (IxviLio.KATSDKInterfaceHelper.RunGameId == item2.ID.ToString())
						{
							gameStartTime2 = DateTime.Now;
						}
						// Type 1 marks a custom game. Its ID is used as it stands.
						games.Add(new GameSortModel
						{
							ID = item2.ID,
							Name = item2.Name,
							Type = 1,
							TotalSteps = totalSteps2,
							GameStartTime = gameStartTime2
						});
					}
				}
				if (Searching)
				{
					// Keeps the games whose name contains the trimmed search text, ignoring case.
					// An empty search text keeps every game.
					games = games.FindAll((GameSortModel a) => a.Name.ToLower().Contains(textBox_Search.Text.Trim().ToLower()));
				}
				// Any other sort type keeps the build order: Steam games first, then custom games,
				// each in list order.
				if (IxviLio.Games.controllerOptionModel.GamesSort == IxviLio.Games.SortType.Name)
				{
					games = games.OrderBy((GameSortModel s) => s.Name).ToList();
				}
				else if (IxviLio.Games.controllerOptionModel.GamesSort == IxviLio.Games.SortType.MostPlayed)
				{
					games = games.OrderByDescending((GameSortModel s) => s.TotalSteps).ToList();
				}
				else if (IxviLio.Games.controllerOptionModel.GamesSort == IxviLio.Games.SortType.RecentlyPlayed)
				{
					games = games.OrderByDescending((GameSortModel s) => s.GameStartTime).ToList();
				}
				// Rows narrow from 265 to 257 pixels once the game count plus one exceeds 7. The
				// same test later decides whether to scroll to the selection.
				int rowWidth = 265;
				int gameCount = ((games != null) ? games.Count() : 0);
				if (gameCount + 1 > 7)
				{
					rowWidth = 257;
				}
				int gameRowCount = 0;
				int selectedRow = 0;
				// The default row is drawn only when a Default model already exists. Otherwise one
				// is created with ID -1 and name DEFAULT but gets no row in this update, so the
				// first game then sits at y 0.
				if (System_Info.GameList.Default != null)
				{
					// placedRows counts the rows placed so far, and each row's y is (count - 1) * 32.
					// For example, the default row sits at 0 and the first game at 32.
					placedRows.Add(-1);
					System.Windows.Forms.Label label = new System.Windows.Forms.Label
					{
						BackColor = System.Drawing.Color.Transparent,
						Font = new System.Drawing.Font("Segoe UI", 12f),
						ForeColor = System.Drawing.Color.White,
						Location = new System.Drawing.Point(0, (placedRows.Count - 1) * 32),
						Size = new System.Drawing.Size(rowWidth, 32)
					};
					label.Text = Label_overflow(label, label.Width - 10, "  " + System_Info.GameList.Default.Name);
					// This Tag equals the value Current_Select_Game falls back to, so clicking
					// this row selects the default profile.
					label.Tag = "Default_-1_DEFAULT";
					label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
					label.MouseEnter += new System.EventHandler(Button_MouseEnter);
					label.MouseLeave += new System.EventHandler(Button_MouseLeave);
					label.Click += new System.EventHandler(Game_Name_Click);
					panel_Recommend_Games_List.Controls.Add(label);
				}
				else
				{
					System_Info.GameList.Default = new IxviLio.CustomGameModel
					{
						ID = "-1",
						Name = "DEFAULT"
					};
				}
				// The OSC entry is moved to VRChat's index so the two end up next to each other.
				// For example, [A, VRC, B, OSC] becomes [A, OSC, VRC, B]. [OSC, A, VRC] becomes
				// [A, VRC, OSC], because the removal first shifts VRChat down one place.
				int vrchatIndex = games.FindIndex((GameSortModel g) => g.ID == System_Info.vrchatid.ToString());
				int vrchatOscIndex = games.FindIndex((GameSortModel g) => g.ID == System_Info.vrchatoscid.ToString());
				if (vrchatIndex != -1 && vrchatOscIndex != -1)
				{
					GameSortModel oscGame = games[vrchatOscIndex];
					games.RemoveAt(vrchatOscIndex);
					games.Insert(vrchatIndex, oscGame);
				}
				List<System.Windows.Forms.Label> gameLabels = new List<System.Windows.Forms.Label>();
				for (int i = 0; i < games.Count(); i++)
				{
					placedRows.Add(i);
					bool isCurrentGame = false;
					int textMargin = 10;
					// A row is the current game when its ID matches the Steam model with Type 0 or
					// the custom model with Type 1. The extra 50 pixels of margin shrink the width
					// given to Label_overflow, so the name leaves room for the badge.
					if ((games[i]?.ID == steamgame?.ID.ToString() && games[i].Type == 0) || (games[i]?.ID == customGame?.ID && games[i].Type == 1))
					{
						isCurrentGame = true;
						textMargin += 50;
					}
					System.Windows.Forms.Label gameLabel = new System.Windows.Forms.Label
					{
						BackColor = System.Drawing.Color.Transparent,
						Font = new System.Drawing.Font("Segoe UI", 12f),
						ForeColor = System.Drawing.Color.White,
						Location = new System.Drawing.Point(0, (placedRows.Count - 1) * 32),
						Size = new System.Drawing.Size(rowWidth, 32)
					};
					gameLabel.Text = Label_overflow(gameLabel, gameLabel.Width - textMargin, "  " + games[i].Name);
					gameRowCount++;
					if (games[i].Type == 0)
					{
						// Tags take the form Kind_ID_Name. Game_Name_Click reads index 0 as the
						// kind and index 2 as the title, and the selection check below reads index
						// 1 as the ID.
						gameLabel.Tag = "Steam_" + games[i].ID + "_" + games[i].Name;
					}
					else
					{
						gameLabel.Tag = "LocalFile_" + games[i].ID + "_" + games[i].Name;
					}
					gameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
					gameLabel.MouseEnter += new System.EventHandler(Button_MouseEnter);
					gameLabel.MouseLeave += new System.EventHandler(Button_MouseLeave);
					gameLabel.Click += new System.EventHandler(Game_Name_Click);
					// Every row gets a badge, but only the current game's badge has text. The
					// others stay empty auto-sized labels.
					System.Windows.Forms.Label currentGameBadge = new System.Windows.Forms.Label
					{
						AutoSize = true,
						TextAlign = System.Drawing.ContentAlignment.MiddleLeft,
						Font = new System.Drawing.Font("Segoe UI", 7.5f)
					};
					if (isCurrentGame)
					{
						currentGameBadge.Text = "Current game";
						currentGameBadge.BackColor = System.Drawing.Color.FromArgb(153, 102, 102, 102);
						currentGameBadge.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
						// selectedRow is the 1-based position of the highlighted game among game rows.
						// The default row is not counted.
						selectedRow = gameRowCount;
						Current_Select_Game = gameLabel.Tag.ToString();
					}
					// The badge's x is the measured width of the row text minus 2, and its y is
					// 12, which places it just after the name. The Graphics object is disposed as
					// soon as the measurement is taken.
					System.Drawing.Graphics graphics = gameLabel.CreateGraphics();
					System.Drawing.SizeF sizeF = graphics.MeasureString(gameLabel.Text, gameLabel.Font);
					graphics.Dispose();
					currentGameBadge.Location = new System.Drawing.Point((int)sizeF.Width - badgeOffsetX, badgeOffsetY);
					gameLabel.Controls.Add(currentGameBadge);
					gameLabels.Add(gameLabel);
					// Rows whose ID matches the selection also set selectedRow. The last match in list
					// order is the one used for scrolling.
					if (Current_Select_Game.Split('_')?[1] == games[i]?.ID)
					{
						selectedRow = gameRowCount;
					}
				}
				// The panel's size is final only after this call adds all game rows at once.
				panel_Recommend_Games_List.Controls.AddRange(gameLabels.ToArray());
				if (panel_Recommend_Games_List.Height > panel_game_List_masking.Size.Height)
				{
					// The scroll bar length is the visible share of the list as a percentage. For
					// example, a 224-pixel mask over a 320-pixel list gives 70.
					Game_List_VScroll.ScrollBar_Length_Percent = panel_game_List_masking.Size.Height * 100 / panel_Recommend_Games_List.Size.Height;
					Game_List_VScroll.Visible = true;
				}
				else
				{
					Game_List_VScroll.Visible = false;
				}
				// With a null sender, Game_Name_Click keeps Current_Select_Game as chosen above
				// and only refreshes the page for it.
				Game_Config_List_Update(Current_Select_Game);
				StatisticsCalculateText();
				Game_Name_Click(null, null);
				Panel_Game_Checked_Bt_Index(Current_Select_Game);
				if (gameCount + 1 > 7 && Current_Select_Game != "Default_-1_DEFAULT")
				{
					// This scrolls so the selected row is roughly in view. For example, with selectedRow
					// = 3 and 9 games, (4 * 100) / 10 = 40, and the list is shifted up by 40% of
					// its overflow height.
					Game_List_VScroll.Value = (selectedRow + 1) * 100 / (gameCount + 1);
					// The list moves up by Value percent of how far it overflows the mask. For
					// example, 320 - 224 = 96, and Value 40 gives y = -38 after integer division.
					panel_Recommend_Games_List.Location = new System.Drawing.Point(panel_Recommend_Games_List.Location.X, -((panel_Recommend_Games_List.Size.Height - panel_game_List_masking.Size.Height) * Game_List_VScroll.Value / 100));
				}
				else
				{
					// The panel location was already reset to 0,0 earlier, so only the scroll
					// value needs resetting here.
					Game_List_VScroll.Value = 0;
				}
				Console.WriteLine("Game_List_Update 结束" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff"));
			}
			catch (Exception ex)
			{
				Console.WriteLine("Game_List_Update err" + ex.Message);
				ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.Debug_log, "Game_List_Update Error: " + ex.ToString());
			}
		}

		/// <summary>
		/// Handles a click on any list row, and is also called with null arguments to refresh for
		/// the current selection. The whole refresh runs under KATSDKInterfaceHelper.objConfigToVR,
		/// so it cannot interleave with other code that takes that lock.
		/// </summary>
		private void Game_Name_Click(object sender, System.EventArgs e)
		{
			lock (KATSDKInterfaceHelper.objConfigToVR)
			{
				// Each call pushes FollowRecommendedSettingsManager.updateTime forward to now plus
				// updateTimeAddMilliseconds.
				FollowRecommendedSettingsManager.updateTime = DateTime.Now.AddMilliseconds(FollowRecommendedSettingsManager.updateTimeAddMilliseconds);
				if (sender != null && ((System.Windows.Forms.Control)sender).Tag != null)
				{
					// The Tag is stored both on the form and in System_Info.GameList.
					// Game_List_Update reads the stored value back while InitSelectGame is set.
					Current_Select_Game = ((System.Windows.Forms.Control)sender).Tag.ToString();
					IxviLio.System_Info.GameList.Current_Select_Game = Current_Select_Game;
				}
				Button_Launch_Game.Visible = true;
				Button_VRify.Visible = false;
				Button_Launch.Visible = false;
				Button_VRify_No.Visible = false;
				Panel_Game_Checked_Bt_Index(Current_Select_Game);
				Game_Config_List_Update(Current_Select_Game);
				// The title comes from the Tag. The default row always shows DEFAULT, while Steam
				// and local rows show the part after the second underscore; for example,
				// "Steam_123_Game" gives "Profile: Game".
				if (Current_Select_Game.Split('_')[0] == "Default")
				{
					label_Title.Text = "Profile: DEFAULT";
				}
				else if (Current_Select_Game.Split('_')[0] == "Steam")
				{
					label_Title.Text = "Profile: " + Current_Select_Game.Split('_')[2];
				}
				else
				{
					label_Title.Text = "Profile: " + Current_Select_Game.Split('_')[2];
				}
				// The statistics type goes back to Session first, the type a new page starts with.
				IxviLio.Games.statisticsType = IxviLio.Games.StatisticsType.Session;
				StatisticsCalculateText();
				ConfigurationInit();
				// initTab is used once and then reset to -1, so every later call passes -1 to
				// SkipPage.
				SkipPage(initTab);
				initTab = -1;
				// OSC handling is refreshed on this form, and on frm and frm_locos when they are
				// not null.
				OSCHandle();
				frm?.OSCHandle();
				frm_locos?.OSCHandle();
			}
		}
	}
}
