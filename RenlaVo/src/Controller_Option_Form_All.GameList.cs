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
		private void Game_List_Update()
		{
			Console.WriteLine("Game_List_Update 开始" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff"));
			try
			{
				// Offsets of the "Current game" badge: 2 left of the measured text end and 12
				// down.
				int num = 2;
				int num2 = 12;
				if (InitSelectGame)
				{
					// The stored selection is restored only on the first build. Every later
					// rebuild starts from the default profile.
					Current_Select_Game = System_Info.GameList.Current_Select_Game;
					InitSelectGame = false;
				}
				else
				{
					// Tags take the form "Kind_ID_Name". Later code reads part 1 as the ID and
					// part 2 as the shown name.
					Current_Select_Game = "Default_-1_DEFAULT";
				}
				steamgame = new IxviLio.SteamGameModel();
				customGame = new IxviLio.CustomGameModel();
				To_VR();
				panel_Recommend_Games_List.AutoSize = false;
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
				List<GameSortModel> list = new List<GameSortModel>();
				List<int> list2 = new List<int>();
				if (System_Info.GameList.SteamGame?.Count() > 0)
				{
					foreach (IxviLio.SteamGameModel item in System_Info.GameList.SteamGame)
					{
						int num3 = 0;
						// Ten years back is the "never played" start time, so under RecentlyPlayed games
						// with no record sort below every game that has one.
						DateTime gameStartTime = DateTime.Now.AddYears(-10);
						if (IxviLio.Games.statisticsModel != null)
						{
							// The start time is overwritten by each later source that has a record
							// for this game, so the last source with a match wins. For Steam games
							// the order is statistics, then uploaded records, then local records,
							// then the last-played list.
							PrisaVik.StatisticsModel.SessionRecords sessionRecords = IxviLio.Games.statisticsModel.sessionRecords?.Find((PrisaVik.StatisticsModel.SessionRecords a) => a.game_id == item.ID.ToString());
							if (sessionRecords != null)
							{
								gameStartTime = sessionRecords.game_start_time;
							}
							PrisaVik.StatisticsModel.GameRecords gameRecords = IxviLio.Games.statisticsModel.gameRecords?.Find((PrisaVik.StatisticsModel.GameRecords a) => a.game_id == item.ID.ToString());
							if (gameRecords != null)
							{
								num3 += gameRecords.total_steps;
							}
						}
						List<PrisaVik.GameRecordModel> uploadedGameRecordList = IxviLio.WalkManager.UploadedGameRecordList;
						if (uploadedGameRecordList != null && uploadedGameRecordList.Count() > 0)
						{
							List<PrisaVik.GameRecordModel> list3 = IxviLio.WalkManager.UploadedGameRecordList.FindAll((PrisaVik.GameRecordModel s) => s.userId == IxviLio.User.UserManager.userInfo.userId && s.gameId == item.ID.ToString());
							if (list3 != null)
							{
								num3 += list3.Sum((PrisaVik.GameRecordModel s) => s.stepCount);
								System.Collections.Generic.List<PrisaVik.GameRecordModel> list4 = list3.OrderByDescending((PrisaVik.GameRecordModel s) => s.gameStartTime)?.ToList();
								if (list4 != null && list4.Count() > 0)
								{
									gameStartTime = Convert.ToDateTime(list4[0].gameStartTime);
								}
							}
						}
						List<PrisaVik.GameRecordModel> gameRecordList = IxviLio.WalkManager.GameRecordList;
						if (gameRecordList != null && gameRecordList.Count() > 0)
						{
							List<PrisaVik.GameRecordModel> list5 = IxviLio.WalkManager.GameRecordList.FindAll((PrisaVik.GameRecordModel s) => s.userId == IxviLio.User.UserManager.userInfo.userId && s.gameId == item.ID.ToString());
							if (list5 != null && list5.Count() > 0)
							{
								num3 += list5.Sum((PrisaVik.GameRecordModel s) => s.stepCount);
								System.Collections.Generic.List<PrisaVik.GameRecordModel> list6 = list5.OrderByDescending((PrisaVik.GameRecordModel s) => s.gameStartTime)?.ToList();
								if (list6 != null && list6.Count() > 0)
								{
									gameStartTime = Convert.ToDateTime(list6[0].gameStartTime);
								}
							}
						}
						List<PrisaVik.GameRecordModel> gameLastList = IxviLio.WalkManager.GameLastList;
						if (gameLastList != null && gameLastList.Count() > 0)
						{
							List<PrisaVik.GameRecordModel> list7 = IxviLio.WalkManager.GameLastList.FindAll((PrisaVik.GameRecordModel s) => s.userId == IxviLio.User.UserManager.userInfo.userId && s.gameId == item.ID.ToString());
							if (list7 != null)
							{
								System.Collections.Generic.List<PrisaVik.GameRecordModel> list8 = list7.OrderByDescending((PrisaVik.GameRecordModel s) => s.gameStartTime)?.ToList();
								if (list8 != null && list8.Count() > 0)
								{
									gameStartTime = Convert.ToDateTime(list8[0].gameStartTime);
								}
							}
						}
						// The running game is stamped with the current time, so it always sorts
						// first under RecentlyPlayed whatever its records say.
						if (IxviLio.KATSDKInterfaceHelper.RunGameId == item.ID.ToString())
						{
							gameStartTime = DateTime.Now;
						}
						list.Add(new GameSortModel
						{
							ID = item.ID.ToString(),
							Name = item.Name,
							Type = 0,
							TotalSteps = num3,
							GameStartTime = gameStartTime
						});
					}
				}
				if (System_Info.GameList.CustomGame?.Count() > 0)
				{
					foreach (IxviLio.CustomGameModel item2 in System_Info.GameList.CustomGame)
					{
						int num4 = 0;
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
								num4 += gameRecords2.total_steps;
							}
						}
						// For custom games local records come before uploaded ones, so uploaded
						// records win the start time here. This is the reverse of the Steam loop.
						List<PrisaVik.GameRecordModel> gameRecordList2 = IxviLio.WalkManager.GameRecordList;
						if (gameRecordList2 != null && gameRecordList2.Count() > 0)
						{
							List<PrisaVik.GameRecordModel> list9 = IxviLio.WalkManager.GameRecordList.FindAll((PrisaVik.GameRecordModel s) => s.userId == IxviLio.User.UserManager.userInfo.userId && s.gameId == item2.ID.ToString());
							if (list9 != null)
							{
								num4 += list9.Sum((PrisaVik.GameRecordModel s) => s.stepCount);
								System.Collections.Generic.List<PrisaVik.GameRecordModel> list10 = list9.OrderByDescending((PrisaVik.GameRecordModel s) => s.gameStartTime)?.ToList();
								if (list10 != null && list10.Count() > 0)
								{
									gameStartTime2 = Convert.ToDateTime(list10[0].gameStartTime);
								}
							}
						}
						List<PrisaVik.GameRecordModel> uploadedGameRecordList2 = IxviLio.WalkManager.UploadedGameRecordList;
						if (uploadedGameRecordList2 != null && uploadedGameRecordList2.Count() > 0)
						{
							List<PrisaVik.GameRecordModel> list11 = IxviLio.WalkManager.UploadedGameRecordList.FindAll((PrisaVik.GameRecordModel s) => s.userId == IxviLio.User.UserManager.userInfo.userId && s.gameId == item2.ID.ToString());
							if (list11 != null && list11.Count() > 0)
							{
								num4 += list11.Sum((PrisaVik.GameRecordModel s) => s.stepCount);
								System.Collections.Generic.List<PrisaVik.GameRecordModel> list12 = list11.OrderByDescending((PrisaVik.GameRecordModel s) => s.gameStartTime)?.ToList();
								if (list12 != null && list12.Count() > 0)
								{
									gameStartTime2 = Convert.ToDateTime(list12[0].gameStartTime);
								}
							}
						}
						List<PrisaVik.GameRecordModel> gameLastList2 = IxviLio.WalkManager.GameLastList;
						if (gameLastList2 != null && gameLastList2.Count() > 0)
						{
							List<PrisaVik.GameRecordModel> list13 = IxviLio.WalkManager.GameLastList.FindAll((PrisaVik.GameRecordModel s) => s.userId == IxviLio.User.UserManager.userInfo.userId && s.gameId == item2.ID.ToString());
							if (list13 != null)
							{
								System.Collections.Generic.List<PrisaVik.GameRecordModel> list14 = list13.OrderByDescending((PrisaVik.GameRecordModel s) => s.gameStartTime)?.ToList();
								if (list14 != null && list14.Count() > 0)
								{
									gameStartTime2 = Convert.ToDateTime(list14[0].gameStartTime);
								}
							}
						}
						if (IxviLio.KATSDKInterfaceHelper.RunGameId == item2.ID.ToString())
						{
							gameStartTime2 = DateTime.Now;
						}
						list.Add(new GameSortModel
						{
							ID = item2.ID,
							Name = item2.Name,
							Type = 1,
							TotalSteps = num4,
							GameStartTime = gameStartTime2
						});
					}
				}
				if (Searching)
				{
					// Matching ignores case and surrounding spaces of the search text. An empty
					// search keeps every game.
					list = list.FindAll((GameSortModel a) => a.Name.ToLower().Contains(textBox_Search.Text.Trim().ToLower()));
				}
				// Name sorts ascending; steps and recency sort descending. Any other sort keeps
				// build order, Steam games first, then custom games.
				if (IxviLio.Games.controllerOptionModel.GamesSort == IxviLio.Games.SortType.Name)
				{
					list = list.OrderBy((GameSortModel s) => s.Name).ToList();
				}
				else if (IxviLio.Games.controllerOptionModel.GamesSort == IxviLio.Games.SortType.MostPlayed)
				{
					list = list.OrderByDescending((GameSortModel s) => s.TotalSteps).ToList();
				}
				else if (IxviLio.Games.controllerOptionModel.GamesSort == IxviLio.Games.SortType.RecentlyPlayed)
				{
					list = list.OrderByDescending((GameSortModel s) => s.GameStartTime).ToList();
				}
				// Rows are 265 wide, or 257 when there are more than seven rows counting the
				// default row, which is when this method can scroll the list.
				int num5 = 265;
				int num6 = ((list != null) ? list.Count() : 0);
				if (num6 + 1 > 7)
				{
					num5 = 257;
				}
				int num7 = 0;
				int num8 = 0;
				if (System_Info.GameList.Default != null)
				{
					// list2 counts the rows placed so far, and each row's y is (count - 1) * 32.
					// For example, the default row sits at 0 and the first game at 32.
					list2.Add(-1);
					System.Windows.Forms.Label label = new System.Windows.Forms.Label
					{
						BackColor = System.Drawing.Color.Transparent,
						Font = new System.Drawing.Font("Segoe UI", 12f),
						ForeColor = System.Drawing.Color.White,
						Location = new System.Drawing.Point(0, (list2.Count - 1) * 32),
						Size = new System.Drawing.Size(num5, 32)
					};
					label.Text = Label_overflow(label, label.Width - 10, "  " + System_Info.GameList.Default.Name);
					label.Tag = "Default_-1_DEFAULT";
					label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
					label.MouseEnter += new System.EventHandler(Button_MouseEnter);
					label.MouseLeave += new System.EventHandler(Button_MouseLeave);
					label.Click += new System.EventHandler(Game_Name_Click);
					panel_Recommend_Games_List.Controls.Add(label);
				}
				else
				{
					// When no default entry exists, this pass draws no default row and games start
					// at y = 0. Only the next rebuild shows the created entry.
					System_Info.GameList.Default = new IxviLio.CustomGameModel
					{
						ID = "-1",
						Name = "DEFAULT"
					};
				}
				// This moves the VRChat OSC entry next to the VRChat entry. If OSC was below
				// VRChat, it lands directly above VRChat. If OSC was above, removing it shifts
				// VRChat up one place, and OSC lands directly below VRChat.
				int num10 = list.FindIndex((GameSortModel g) => g.ID == System_Info.vrchatid.ToString());
				int num11 = list.FindIndex((GameSortModel g) => g.ID == System_Info.vrchatoscid.ToString());
				if (num10 != -1 && num11 != -1)
				{
					GameSortModel item3 = list[num11];
					list.RemoveAt(num11);
					list.Insert(num10, item3);
				}
				List<System.Windows.Forms.Label> list15 = new List<System.Windows.Forms.Label>();
				for (int i = 0; i < list.Count(); i++)
				{
					list2.Add(i);
					bool flag = false;
					// This is the width kept free beside the text. The current-game row reserves
					// 50 more for its badge.
					int num12 = 10;
					// steamgame and customGame are new models, so only rows whose ID equals those
					// models' IDs are flagged as current.
					if ((list[i]?.ID == steamgame?.ID.ToString() && list[i].Type == 0) || (list[i]?.ID == customGame?.ID && list[i].Type == 1))
					{
						flag = true;
						num12 += 50;
					}
					System.Windows.Forms.Label label2 = new System.Windows.Forms.Label
					{
						BackColor = System.Drawing.Color.Transparent,
						Font = new System.Drawing.Font("Segoe UI", 12f),
						ForeColor = System.Drawing.Color.White,
						Location = new System.Drawing.Point(0, (list2.Count - 1) * 32),
						Size = new System.Drawing.Size(num5, 32)
					};
					label2.Text = Label_overflow(label2, label2.Width - num12, "  " + list[i].Name);
					num7++;
					if (list[i].Type == 0)
					{
						label2.Tag = "Steam_" + list[i].ID + "_" + list[i].Name;
					}
					else
					{
						label2.Tag = "LocalFile_" + list[i].ID + "_" + list[i].Name;
					}
					label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
					label2.MouseEnter += new System.EventHandler(Button_MouseEnter);
					label2.MouseLeave += new System.EventHandler(Button_MouseLeave);
					label2.Click += new System.EventHandler(Game_Name_Click);
					System.Windows.Forms.Label label3 = new System.Windows.Forms.Label
					{
						AutoSize = true,
						TextAlign = System.Drawing.ContentAlignment.MiddleLeft,
						Font = new System.Drawing.Font("Segoe UI", 7.5f)
					};
					if (flag)
					{
						label3.Text = "Current game";
						label3.BackColor = System.Drawing.Color.FromArgb(153, 102, 102, 102);
						label3.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
						// num8 is the 1-based position of the highlighted game among game rows.
						// The default row is not counted.
						num8 = num7;
						// A flagged current game overrides the selection, so the later steps load
						// its profile.
						Current_Select_Game = label2.Tag.ToString();
					}
					System.Drawing.Graphics graphics = label2.CreateGraphics();
					System.Drawing.SizeF sizeF = graphics.MeasureString(label2.Text, label2.Font);
					graphics.Dispose();
					label3.Location = new System.Drawing.Point((int)sizeF.Width - num, num2);
					label2.Controls.Add(label3);
					list15.Add(label2);
					// Rows whose ID matches the selection also set num8. The last match in list
					// order is the one used for scrolling.
					if (Current_Select_Game.Split('_')?[1] == list[i]?.ID)
					{
						num8 = num7;
					}
				}
				panel_Recommend_Games_List.Controls.AddRange(list15.ToArray());
				if (panel_Recommend_Games_List.Height > panel_game_List_masking.Size.Height)
				{
					// The thumb length is the visible share as a whole percent. For example, a
					// 224-high mask over a 448-high list gives 50.
					Game_List_VScroll.ScrollBar_Length_Percent = panel_game_List_masking.Size.Height * 100 / panel_Recommend_Games_List.Size.Height;
					Game_List_VScroll.Visible = true;
				}
				else
				{
					Game_List_VScroll.Visible = false;
				}
				Game_Config_List_Update(Current_Select_Game);
				StatisticsCalculateText();
				// Passing null keeps Current_Select_Game and only refreshes buttons, title,
				// statistics and configuration for it.
				Game_Name_Click(null, null);
				Panel_Game_Checked_Bt_Index(Current_Select_Game);
				if (num6 + 1 > 7 && Current_Select_Game != "Default_-1_DEFAULT")
				{
					// This scrolls so the selected row is roughly in view. For example, with num8
					// = 3 and 9 games, (4 * 100) / 10 = 40, and the list is shifted up by 40% of
					// its overflow height.
					Game_List_VScroll.Value = (num8 + 1) * 100 / (num6 + 1);
					panel_Recommend_Games_List.Location = new System.Drawing.Point(panel_Recommend_Games_List.Location.X, -((panel_Recommend_Games_List.Size.Height - panel_game_List_masking.Size.Height) * Game_List_VScroll.Value / 100));
				}
				else
				{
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

		private void Game_Name_Click(object sender, System.EventArgs e)
		{
			// This holds the same lock as the configuration sent to VR, so a profile switch does
			// not interleave with that sending.
			lock (KATSDKInterfaceHelper.objConfigToVR)
			{
				// This pushes back the next recommended-settings update, so it does not run
				// straight after a profile change.
				FollowRecommendedSettingsManager.updateTime = DateTime.Now.AddMilliseconds(FollowRecommendedSettingsManager.updateTimeAddMilliseconds);
				// Only a clicked row with a tag changes the selection, and the new selection is
				// also stored globally.
				if (sender != null && ((System.Windows.Forms.Control)sender).Tag != null)
				{
					Current_Select_Game = ((System.Windows.Forms.Control)sender).Tag.ToString();
					IxviLio.System_Info.GameList.Current_Select_Game = Current_Select_Game;
					System.Windows.Forms.Label label = (System.Windows.Forms.Label)sender;
				}
				Button_Launch_Game.Visible = true;
				Button_VRify.Visible = false;
				Button_Launch.Visible = false;
				Button_VRify_No.Visible = false;
				Panel_Game_Checked_Bt_Index(Current_Select_Game);
				Game_Config_List_Update(Current_Select_Game);
				// Default rows show a fixed title. Other rows show the third tag part, which is
				// the name.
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
				SkipPage(initTab);
				// initTab applies to the first click only. Afterwards -1 is passed to SkipPage.
				initTab = -1;
				// The OSC state of this form and of both child forms is refreshed for the new
				// profile. Either child form may be absent.
				OSCHandle();
				frm?.OSCHandle();
				frm_locos?.OSCHandle();
			}
		}
	}
}
