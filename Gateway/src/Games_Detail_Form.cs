/*
 * Shows a detail dialog for one game: its name, description, cover, up to three pageable
 * screenshots, a five-star rating and a paged list of user comments with a box to post a new one.
 * The constructor copies the game's data into the controls, then ShowPictureYinYueTai loads the
 * screenshots, calls Loading to fetch and lay out the comments, and lights the stars if the
 * current user already has a stored rating. Custom scroll bars and mouse-wheel handlers move the
 * comment list and the description inside their masking panels, keeping each bar's 0–100 value in
 * step with the panel's Y offset. Posting a comment may first post a star rating, and a successful
 * rating makes the form close with DialogResult.Yes. A timer shows the screenshot arrows only
 * while the pointer is over an outer screenshot box and more images lie in that direction.
 */
using IxviLio;
using IxviLio.User;
using RenlaVo;
using PrisaVik;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Gateway
{
	public partial class Games_Detail_Form : Form
	{
		private GameList gameList;
		/// <summary>
		/// Number of comment rows laid out per page; Loading takes rows size*(page-1) up to
		/// size*page-1 from the cached list.
		/// </summary>
		private int size = 50;
		/// <summary>
		/// One-based comment page; page 1 refetches and clears the list, higher pages append to it.
		/// </summary>
		private int page = 1;
		/// <summary>
		/// Top Y of the next comment row inside the list panel; Loading advances it, and the caller
		/// must reset it to 8 before reloading page 1.
		/// </summary>
		private int y = 8;
		/// <summary>
		/// Set once the user has clicked a star, so label_Yes_Click knows a rating is waiting to be
		/// posted.
		/// </summary>
		private bool isPentagram;
		/// <summary>
		/// True when a stored rating entry exists for this game and user; it locks the stars
		/// against further clicks.
		/// </summary>
		private bool isHaveComments;
		/// <summary>
		/// Star count picked by the user, from 1 to 5, taken from the clicked star's Tag.
		/// </summary>
		private int recommendedValue;
		/// <summary>
		/// Index of the screenshot shown in the first of the three detail boxes; the boxes show
		/// imageIndex, imageIndex+1 and imageIndex+2.
		/// </summary>
		private int imageIndex;
		/// <summary>
		/// Set only after a rating post succeeds; FormClosed turns it into DialogResult.Yes.
		/// </summary>
		private bool isGrade = false;
		/// <summary>
		/// Scratch rectangle reused by the timer for each screenshot box's screen bounds.
		/// </summary>
		private Rectangle Rectangle_Panel_Configuration_Library;

		public Games_Detail_Form(GameList gameList)
		{
			this.InitializeComponent();
			this.panel_game_List_masking.MouseWheel += new MouseEventHandler(this.Panel1_MouseWheel);
			this.panel_Recommend_GameDescription.Text = gameList.gameDescription;
			this.gameList = gameList;
			this.label_Title.Text = this.gameList.gameName;
			this.Game_List_VScroll.Visible = false;
			// The cover is looked up locally by game id through the same
			// Get_Local_Native_App_Image call used for screenshots.
			this.pictureBox_Game.BackgroundImage = SteamApi.Get_Local_Native_App_Image(gameList.gameId);
			label6.Text = TranslateHelper.Developer;

			// Unless the developer matches the one built-in name, the developer's name is appended
			// to the label and the logo picture is hidden.
			if (this.gameList.developer.ToLower() != "prilelio")
			{
				label6.Text = TranslateHelper.Developer + "  " + gameList.developer;
				pictureBox2.Visible = false;
			}
			// Runs last, so the gameList field is already set when screenshots and comments are
			// read from it.
			ShowPictureYinYueTai();
		}

		private  void ShowPictureYinYueTai()
		{
			try
			{
				// The screenshot list is stored as a JSON array of strings; each entry's file name
				// without extension becomes the key for the local image lookup.
				List<string> stringList = JsonConvert.DeserializeObject<List<string>>(gameList.screenshotList);
				if (stringList != null && stringList.Count() > 0)
				{
					// A single screenshot goes into the middle box, leaving the outer two empty.
					if (stringList.Count() == 1)
					{
						pictureBox_Game_Detail2.BackgroundImage = SteamApi.Get_Local_Native_App_Image(Path.GetFileNameWithoutExtension(stringList[0].ToString()));
					}
					else if (stringList.Count() <= 3)
					{
						pictureBox_Game_Detail1.BackgroundImage = SteamApi.Get_Local_Native_App_Image(Path.GetFileNameWithoutExtension(stringList[0].ToString()));
						if (stringList.Count() > 1)
						{
							pictureBox_Game_Detail2.BackgroundImage = SteamApi.Get_Local_Native_App_Image(Path.GetFileNameWithoutExtension(stringList[1].ToString()));
						}
						if (stringList.Count() > 2)
						{
							pictureBox_Game_Detail3.BackgroundImage = SteamApi.Get_Local_Native_App_Image(Path.GetFileNameWithoutExtension(stringList[2].ToString()));
						}
					}
					else if (stringList.Count() > 3)
					{
						// With more than three, the window starts near the middle: 8 screenshots
						// give 8/2-1 = 3, showing indices 3, 4 and 5; 4 screenshots give 1,
						// showing 1, 2 and 3.
						imageIndex = stringList.Count() / 2 - 1;
						imageIndex = imageIndex > 0 ? imageIndex : 0;
						pictureBox_Game_Detail1.BackgroundImage = SteamApi.Get_Local_Native_App_Image(Path.GetFileNameWithoutExtension(stringList[imageIndex].ToString()));
						pictureBox_Game_Detail2.BackgroundImage = SteamApi.Get_Local_Native_App_Image(Path.GetFileNameWithoutExtension(stringList[1 + imageIndex].ToString()));
						pictureBox_Game_Detail3.BackgroundImage = SteamApi.Get_Local_Native_App_Image(Path.GetFileNameWithoutExtension(stringList[2 + imageIndex].ToString()));
					}
				}

				// Comments load inside the same try, so an error here or in the screenshot step
				// leaves the stars dark and the rest of the work skipped.
				Loading();
				// Matches on both game id and current user id, so only this user's earlier rating
				// locks the stars.
				GameCommentInfo gameCommentInfo = SystemInfo.gameCommentInfo.Find(delegate(GameCommentInfo a)
				{
					return a.gameid == gameList.gameId && a.userId == UserManager.userInfo.userId;
				});
				if (gameCommentInfo != null)
				{
					isHaveComments = true;
				}
				if (isHaveComments)
				{
					// Each star lights when the game's rating exceeds its position minus one: a
					// value of 2.5 lights stars 1 to 3.
					pictureBox_Pentagram1.BackgroundImage = gameList.recommendedValue > 0f ? global::Gateway.Properties.Resources.pentagram_light:global::Gateway.Properties.Resources.pentagram_dark;
					pictureBox_Pentagram2.BackgroundImage = gameList.recommendedValue > 1f ? global::Gateway.Properties.Resources.pentagram_light : global::Gateway.Properties.Resources.pentagram_dark;
					pictureBox_Pentagram3.BackgroundImage = gameList.recommendedValue > 2f ? global::Gateway.Properties.Resources.pentagram_light : global::Gateway.Properties.Resources.pentagram_dark;
					pictureBox_Pentagram4.BackgroundImage = gameList.recommendedValue > 3f ? global::Gateway.Properties.Resources.pentagram_light : global::Gateway.Properties.Resources.pentagram_dark;
					pictureBox_Pentagram5.BackgroundImage = gameList.recommendedValue > 4f ? global::Gateway.Properties.Resources.pentagram_light : global::Gateway.Properties.Resources.pentagram_dark;
				}
			}
			catch (Exception ex)
			{
			}
		}

		protected override CreateParams CreateParams
		{
			get
			{
				var baseParams = base.CreateParams;
				// Composited painting double-buffers the form together with its children, which
				// lets the panels moved by scrolling repaint without each child drawing
				// separately.
				baseParams.ExStyle |= 0x02000000; // WS_EX_COMPOSITED
				return baseParams;
			}
		}

		private void label_Download_Click(object sender, EventArgs e)
		{
			Uri downloadUri;
			// Only absolute http or https addresses are handed to the shell; any other scheme or
			// malformed text is ignored without a message.
			if (Uri.TryCreate(gameList.downloadUrl, UriKind.Absolute, out downloadUri)
				&& (downloadUri.Scheme == Uri.UriSchemeHttp || downloadUri.Scheme == Uri.UriSchemeHttps))
			{
				System.Diagnostics.Process.Start(downloadUri.AbsoluteUri);
			}
		}

		private void Button_Close_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Comment rows fetched on page 1 and kept for slicing later pages; replaced through the
		/// out argument on each refetch.
		/// </summary>
		GameCommentListsModel gameCommentListsModel = new GameCommentListsModel();

		private void Loading()
		{
			GameComment gameComment = new GameComment();
			// Auto-size is off while the list is cleared and moved back to the top, then on again
			// so the panel's height follows the rows added below, which the scroll-bar check after
			// the loop compares with the mask.
			this.panel_Recommend_Games_List.AutoSize = false;
			if (page <= 1)
			{
				this.panel_Recommend_Games_List.Controls.Clear();
				this.panel_Recommend_Games_List.Location = new Point(0, 0);
			}
			this.panel_Recommend_Games_List.AutoSize = true;
			bool commentsLoaded = true;
			if (page <= 1)
			{
				// Only page 1 calls the service, asking for page 1 with up to 2000 rows in one
				// response; later pages reuse the cached model.
				commentsLoaded = Web_Service_Api.Interface_Gateway_CommentLists_Get(gameList.gameId, out this.gameCommentListsModel, 1, 2000);
			}
			if (commentsLoaded && gameComment != null && gameCommentListsModel != null && gameCommentListsModel.rows != null && gameCommentListsModel.rows.Count() > 0)
			{
				// Shifts every row left by 9 pixels from its nominal column.
				int rowShift = 9;
				// For page 2 this walks indices 50 to 99; indices past the row count are skipped,
				// so scrolling beyond the last page adds nothing.
				for (int index = size * (page - 1); index < size * page; ++index)
				{
					if (index < gameCommentListsModel.rows.Count())
					{
						PictureBox pictureBox = new PictureBox();
						pictureBox.BackColor = Color.Transparent;
						pictureBox.BackgroundImage = global::Gateway.Properties.Resources.user_logo_comment_other;
						pictureBox.BackgroundImageLayout = ImageLayout.Stretch;
						// Avatar, name and comment share the row's y, offset by -4, -5 and +20, so
						// they line up within one row.
						pictureBox.Location = new Point(28 - rowShift, y - 4);
						this.pictureBox3.Name = "pictureBox3";
						pictureBox.Size = new Size(20, 20);
						pictureBox.TabStop = false;
						this.panel_Recommend_Games_List.Controls.Add(pictureBox);
						Label nameLabel = new Label();
						this.panel_Recommend_Games_List.Controls.Add(nameLabel);
						nameLabel.AutoSize = true;
						nameLabel.BackColor = Color.Transparent;
						nameLabel.Font = new Font("Segoe UI", 12f);
						nameLabel.ForeColor = Color.FromArgb(5, 195, 222);
						nameLabel.ImeMode = ImeMode.NoControl;
						nameLabel.Location = new Point(56 - rowShift, y - 5);
						nameLabel.Name = "label_Name_" + index.ToString();
						nameLabel.Size = new Size(119, 15);
						nameLabel.Text = gameCommentListsModel.rows[index].userName;
						nameLabel.TextAlign = ContentAlignment.MiddleLeft;
						Label commentLabel = new Label();
						commentLabel.BackColor = Color.Transparent;
						commentLabel.Font = new Font("Segoe UI", 9f);
						commentLabel.ForeColor = Color.White;
						commentLabel.Location = new Point(0, 0);
						commentLabel.Name = "label_" + index.ToString();
						commentLabel.Size = new Size(510, 10);
						commentLabel.Text = gameCommentListsModel.rows[index].comments;
						// With auto-size on, the label's height grows to fit the comment text, and
						// the flow panel and the next row's y are both taken from that height.
						commentLabel.AutoSize = true;
						FlowLayoutPanel flowLayoutPanel = new FlowLayoutPanel();
						flowLayoutPanel.BackColor = Color.Transparent;
						flowLayoutPanel.Controls.Add(commentLabel);
						flowLayoutPanel.Location = new Point(54 - rowShift, y + 20);
						flowLayoutPanel.Name = "flowLayoutPanel1";
						flowLayoutPanel.Size = new Size(510, 100);
						flowLayoutPanel.Size = new Size(510, commentLabel.Height);
						this.panel_Recommend_Games_List.Controls.Add(flowLayoutPanel);
						// Each row takes its comment height plus 30 pixels: a 15-pixel comment
						// moves y from 8 to 53.
						y = y + commentLabel.Height + 30;
					}
				}
			}
			if (this.panel_Recommend_Games_List.Height > this.panel_game_List_masking.Size.Height)
			{
				// The thumb length is the visible share of the list: a 300-pixel mask over a
				// 1200-pixel list gives 25 percent.
				this.Game_List_VScroll.ScrollBar_Length_Percent = this.panel_game_List_masking.Size.Height * 100 / this.panel_Recommend_Games_List.Size.Height;
				this.Game_List_VScroll.Visible = true;
			}
			else
			{
				this.Game_List_VScroll.Visible = false;
			}
			if (page <= 1)
			{
				// The bar is reset only for page 1; an appended page keeps the current position.
				Game_List_VScroll.Value = 0;
			}
			this.Focus();
		}

		private void pictureBox_Pentagram1_Click(object sender, EventArgs e)
		{
			if (!isHaveComments)
			{
				// All five stars share this handler; the Tag holds the star number, so clicking
				// star 3 lights stars 1 to 3.
				int stars = int.Parse(((Control)sender).Tag.ToString());
				recommendedValue = stars;
				pictureBox_Pentagram1.BackgroundImage = stars > 0 ? global::Gateway.Properties.Resources.pentagram_light : global::Gateway.Properties.Resources.pentagram_dark;
				pictureBox_Pentagram2.BackgroundImage = stars > 1 ? global::Gateway.Properties.Resources.pentagram_light : global::Gateway.Properties.Resources.pentagram_dark;
				pictureBox_Pentagram3.BackgroundImage = stars > 2 ? global::Gateway.Properties.Resources.pentagram_light : global::Gateway.Properties.Resources.pentagram_dark;
				pictureBox_Pentagram4.BackgroundImage = stars > 3 ? global::Gateway.Properties.Resources.pentagram_light : global::Gateway.Properties.Resources.pentagram_dark;
				pictureBox_Pentagram5.BackgroundImage = stars > 4 ? global::Gateway.Properties.Resources.pentagram_light : global::Gateway.Properties.Resources.pentagram_dark;
				isPentagram = true;
			}
		}

		private void label_Yes_Click(object sender, EventArgs e)
		{
			if (IxviLio.User.UserManager.userInfo.IsLogin)
			{
				// This lookup matches on game id only, so any stored entry for this game skips
				// posting the rating.
				GameCommentInfo gameCommentInfo = SystemInfo.gameCommentInfo.Find(delegate(GameCommentInfo a)
				{
					return a.gameid == gameList.gameId;
				});
				if (gameCommentInfo == null)
				{
					if (isPentagram)
					{
						// If the rating fails, a hint is shown and the method returns before the
						// comment is posted.
						if (!Web_Service_Api.Interface_Gateway_RecommendedValue_Post(gameList.gameId, recommendedValue))
						{
							Focus();
							new Tips_Form_SingleButton(TranslateHelper.Hint, SystemInfo.ConnectionFailure, "OK", FormStartPosition.CenterParent).ShowDialog();
							return;
						}
						else
						{
							isGrade = true;
							isHaveComments = true;
							// The new entry is added to the shared list and written through
							// Configs, so reopening the dialog finds it and locks the stars.
							IxviLio.SystemInfo.gameCommentInfo.Add(new GameCommentInfo
							{
								gameid = gameList.gameId,
								userId = UserManager.userInfo.userId,
								recommendedValue = recommendedValue
							});
							Configs.GameCommentInfoWrite();
							Web_Service_Api.Interface_Gateway_Game_CategoryLists_Get();
						}
					}
				}
				// The comment is posted whether or not a rating was sent; on success the box is
				// cleared and the list reloads from page 1 with y back at its starting value.
				if (Web_Service_Api.Interface_Gateway_Game_Comment_Post(gameList.gameId, txtTitle.Text.Trim()))
				{
					txtTitle.Clear();
					page = 1;
					y = 8;
					Loading();
					return;
				}
				else
				{
					Focus();
					new Tips_Form_SingleButton(TranslateHelper.Hint, SystemInfo.ConnectionFailure, "OK", FormStartPosition.CenterParent).ShowDialog();
				}
				return;
			}

			Focus();
			new Tips_Form_SingleButton(TranslateHelper.Hint, SystemInfo.NotLoginHint, "OK", FormStartPosition.CenterParent).ShowDialog();
		}

		private void txtTitle_TextChanged(object sender, EventArgs e)
		{
			// The send label is enabled only for non-blank text; blank text restores the grey look
			// the designer gives the button.
			if (this.txtTitle.Text.Trim().Length > 0)
			{
				this.label_Yes.Enabled = true;
				this.Button_Yes.BorderColor = Color.FromArgb(5, 195, 222);
				this.Button_Yes.BackColor = Color.FromArgb(20, 71, 87);
			}
			else
			{
				this.label_Yes.Enabled = false;
				this.Button_Yes.BorderColor = Color.FromArgb(83, 97, 108);
				this.Button_Yes.BackColor = Color.FromArgb(83, 97, 108);
			}
		}

		private void Game_List_VScroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
		{
			if (this.Game_List_VScroll.Value == 0)
			{
				this.panel_Recommend_Games_List.Location = new Point(this.panel_Recommend_Games_List.Location.X, 0);
				return;
			}
			// Reaching 100 pins the list's bottom edge to the mask's bottom and asks Loading for
			// the next page of rows.
			if (this.Game_List_VScroll.Value == 100)
			{
				this.panel_Recommend_Games_List.Location = new Point(this.panel_Recommend_Games_List.Location.X, this.panel_game_List_masking.Size.Height - this.panel_Recommend_Games_List.Size.Height);
				++this.page;
				Loading();
				return;
			}
			// Maps the bar's value to an offset: with a 1200-pixel list, a 300-pixel mask and a
			// value of 40, the list moves to -(900*40/100) = -360.
			this.panel_Recommend_Games_List.Location = new Point(this.panel_Recommend_Games_List.Location.X, -((this.panel_Recommend_Games_List.Size.Height - this.panel_game_List_masking.Size.Height) * this.Game_List_VScroll.Value / 100));
		}

		private void Panel1_MouseWheel(object sender, MouseEventArgs e)
		{
			// Scrolling up past the top clamps the list at 0 and resets the bar.
			if (this.panel_Recommend_Games_List.Location.Y + e.Delta > 0)
			{
				this.panel_Recommend_Games_List.Location = new Point(this.panel_Recommend_Games_List.Location.X, 0);
				this.Game_List_VScroll.Value = 0;
				return;
			}
			else
			{
				// Scrolling down past the bottom clamps the list to the mask's bottom, but only
				// when the bar is visible; otherwise the list stays put.
				if (this.panel_Recommend_Games_List.Location.Y + e.Delta < this.panel_game_List_masking.Size.Height - this.panel_Recommend_Games_List.Size.Height)
				{
					if (!this.Game_List_VScroll.Visible)
					{
						return;
					}
					this.panel_Recommend_Games_List.Location = new Point(this.panel_Recommend_Games_List.Location.X, this.panel_game_List_masking.Size.Height - this.panel_Recommend_Games_List.Size.Height);
					this.Game_List_VScroll.Value = 100;
				}
				else
				{
					this.panel_Recommend_Games_List.Location = new Point(this.panel_Recommend_Games_List.Location.X, this.panel_Recommend_Games_List.Location.Y + e.Delta);
					// The division is done in integers before the cast: Y of -360 over a 900-pixel
					// range gives -40, and Math.Abs turns it into 40.
					this.Game_List_VScroll.Value = (int)Math.Abs((double)(this.panel_Recommend_Games_List.Location.Y * 100 / (this.panel_Recommend_Games_List.Size.Height - this.panel_game_List_masking.Size.Height)));
				}
				return;
			}
		}

		/// <summary>
		/// Same value-to-offset mapping as the comment list, applied to the description box,
		/// without loading any more content at 100.
		/// </summary>
		private void GameDescription_VScroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
		{
			if (this.GameDescription_VScroll.Value == 0)
			{
				this.panel_Recommend_GameDescription.Location = new Point(this.panel_Recommend_GameDescription.Location.X, 0);
				return;
			}
			if (this.GameDescription_VScroll.Value == 100)
			{
				this.panel_Recommend_GameDescription.Location = new Point(this.panel_Recommend_GameDescription.Location.X, this.panel_GameDescription_masking.Size.Height - this.panel_Recommend_GameDescription.Size.Height);
				return;
			}
			this.panel_Recommend_GameDescription.Location = new Point(this.panel_Recommend_GameDescription.Location.X, -((this.panel_Recommend_GameDescription.Size.Height - this.panel_GameDescription_masking.Size.Height) * this.GameDescription_VScroll.Value / 100));
		}

		/// <summary>
		/// Same clamping and value calculation as Panel1_MouseWheel, applied to the description box
		/// inside its mask.
		/// </summary>
		private void GameDescription_MouseWheel(object sender, MouseEventArgs e)
		{
			if (panel_Recommend_GameDescription.Location.Y + e.Delta > 0)
			{
				this.panel_Recommend_GameDescription.Location = new Point(this.panel_Recommend_GameDescription.Location.X, 0);
				this.GameDescription_VScroll.Value = 0;
				return;
			}
			else
			{
				if (this.panel_Recommend_GameDescription.Location.Y + e.Delta < this.panel_GameDescription_masking.Size.Height - this.panel_Recommend_GameDescription.Size.Height)
				{
					if (!this.GameDescription_VScroll.Visible)
					{
						return;
					}
					this.panel_Recommend_GameDescription.Location = new Point(this.panel_Recommend_GameDescription.Location.X, this.panel_GameDescription_masking.Size.Height - this.panel_Recommend_GameDescription.Size.Height);
					this.GameDescription_VScroll.Value = 100;
				}
				else
				{
					this.panel_Recommend_GameDescription.Location = new Point(this.panel_Recommend_GameDescription.Location.X, this.panel_Recommend_GameDescription.Location.Y + e.Delta);
					this.GameDescription_VScroll.Value = (int)Math.Abs((double)(this.panel_Recommend_GameDescription.Location.Y * 100 / (this.panel_Recommend_GameDescription.Size.Height - this.panel_GameDescription_masking.Size.Height)));
				}
				return;
			}
		}

		private void Games_Detail_Form_FormClosed(object sender, FormClosedEventArgs e)
		{
			this.Flash_Timer.Enabled = false;
			// The timer is stopped and disposed here so its ticks no longer run once the form has
			// closed.
			this.Flash_Timer.Dispose();
			if (this.isGrade)
			{
				// A submitted rating makes the dialog close with Yes.
				base.DialogResult = System.Windows.Forms.DialogResult.Yes;
			}
		}

		private void pictureBox_devices_Right_MouseDown(object sender, MouseEventArgs e)
		{
			List<string> stringList = JsonConvert.DeserializeObject<List<string>>(this.gameList.screenshotList);
			// Moves forward only while a fourth image exists past the window: with 6 screenshots
			// and imageIndex 3, 3+3 is not below 6, so nothing changes.
			if (stringList != null && imageIndex + 3 < stringList.Count())
			{
				++imageIndex;
				pictureBox_Game_Detail1.BackgroundImage = SteamApi.Get_Local_Native_App_Image(Path.GetFileNameWithoutExtension(stringList[imageIndex].ToString()));
				pictureBox_Game_Detail2.BackgroundImage = SteamApi.Get_Local_Native_App_Image(Path.GetFileNameWithoutExtension(stringList[1 + imageIndex].ToString()));
				pictureBox_Game_Detail3.BackgroundImage = SteamApi.Get_Local_Native_App_Image(Path.GetFileNameWithoutExtension(stringList[2 + imageIndex].ToString()));
			}
		}

		private void pictureBox_Left_MouseDown(object sender, MouseEventArgs e)
		{
			List<string> stringList = JsonConvert.DeserializeObject<List<string>>(gameList.screenshotList);
			// Moves back one until the window starts at the first screenshot.
			if (imageIndex > 0 && stringList != null)
			{
				--imageIndex;
				pictureBox_Game_Detail1.BackgroundImage = SteamApi.Get_Local_Native_App_Image(Path.GetFileNameWithoutExtension(stringList[imageIndex].ToString()));
				pictureBox_Game_Detail2.BackgroundImage = SteamApi.Get_Local_Native_App_Image(Path.GetFileNameWithoutExtension(stringList[1 + imageIndex].ToString()));
				pictureBox_Game_Detail3.BackgroundImage = SteamApi.Get_Local_Native_App_Image(Path.GetFileNameWithoutExtension(stringList[2 + imageIndex].ToString()));
			}
		}

		private void Flash_Timer_Tick(object sender, EventArgs e)
		{
			try
			{
				// Polled on every tick of the form's timer rather than on mouse events; the left
				// arrow shows only while the pointer is over the first box and imageIndex is above
				// 0.
				this.Rectangle_Panel_Configuration_Library = this.pictureBox_Game_Detail1.RectangleToScreen(this.pictureBox_Game_Detail1.ClientRectangle);
				if (this.Rectangle_Panel_Configuration_Library.Contains(Control.MousePosition))
				{
					if (JsonConvert.DeserializeObject<List<string>>(this.gameList.screenshotList) != null && imageIndex > 0)
					{
						this.pictureBox_Left.Visible = true;
					}
					else
					{
						this.pictureBox_Left.Visible = false;
					}
				}
				else
				{
					this.pictureBox_Left.Visible = false;
				}
				// The right arrow uses the same condition as pictureBox_devices_Right_MouseDown,
				// so it shows only when a click there would move.
				this.Rectangle_Panel_Configuration_Library = this.pictureBox_Game_Detail3.RectangleToScreen(this.pictureBox_Game_Detail3.ClientRectangle);
				if (this.Rectangle_Panel_Configuration_Library.Contains(Control.MousePosition))
				{
					List<string> stringList = JsonConvert.DeserializeObject<List<string>>(this.gameList.screenshotList);
					if (stringList != null && imageIndex + 3 < stringList.Count())
					{
						this.pictureBox_Right.Visible = true;
					}
					else
					{
						this.pictureBox_Right.Visible = false;
					}
				}
				else
				{
					this.pictureBox_Right.Visible = false;
				}
			}
			catch (Exception ex1)
			{
			}
		}
		/// <summary>
		/// 获取字符串长度 + 自定义附加长度
		/// </summary>
		/// <param name="str">检测长度字符串</param>
		/// <param name="f">字符串字体</param>
		/// <param name="AddLength">自定义附加长度 默认为0</param>
		/// <returns></returns>
		public static int GetStringLength(String str, Font f, int AddLength = 0)
		{
			// Measures with no padding and no size limit, so the width is the single-line text
			// width plus AddLength.
			return TextRenderer.MeasureText(str, f, new Size(0, 0), TextFormatFlags.NoPadding).Width + AddLength;
		}

		private void panel_Recommend_GameDescription_ContentsResized(object sender, ContentsResizedEventArgs e)
		{
			//标签超出窗体时改开滚动
			this.panel_GameDescription_masking.MouseWheel += new MouseEventHandler(GameDescription_MouseWheel);
			panel_Recommend_GameDescription.Location = new Point(0, 0);

			panel_Recommend_GameDescription.Width = panel_GameDescription_masking.Width;
			// The box's height is set to the content height the rich text box reports, so the mask
			// and the scroll bar can crop it.
			panel_Recommend_GameDescription.Height = e.NewRectangle.Height;

			// A bar is shown only when the content is more than 5 pixels taller than the mask;
			// otherwise the box is disabled and the bar hidden.
			if (this.panel_Recommend_GameDescription.Height - 5 > this.panel_GameDescription_masking.Size.Height)
			{
				this.GameDescription_VScroll.ScrollBar_Length_Percent = this.panel_GameDescription_masking.Size.Height * 100 / this.panel_Recommend_GameDescription.Size.Height;
				this.GameDescription_VScroll.Visible = true;
			}
			else
			{
				this.panel_Recommend_GameDescription.Enabled = false;
				this.GameDescription_VScroll.Visible = false;
			}
			this.GameDescription_VScroll.Value = 0;
		}
	}
}
