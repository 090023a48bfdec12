/*
 * Builds a ranking list from data already held in UserManager and makes it scrollable. Up to 20
 * rows are stacked 50 px apart inside panel_content, which sits in panel_game_List_masking; the
 * masking panel's height limits how much of the list shows. A separate row for the signed-in user
 * is added to the form itself, so it stays put while the list moves. Two paths move panel_content:
 * the custom scroll bar's 0–100 Value, and the mouse wheel over the masking panel, which also
 * writes the matching Value back to the bar. Avatars load asynchronously and are drawn by a paint
 * handler that scales them to the panel's height.
 */
using IxviLio.User;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using IxviLio;
using Gateway.Properties;

namespace Gateway
{
    public partial class WalkerRanking_Form_Two : Form
    {
        public WalkerRanking_Form_Two()
        {
            // Must run before LoadWalkerRanking, because that method reads and fills the controls
            // created here.
            InitializeComponent();
            LoadWalkerRanking();

            // Wheel events on the masking panel drive Panel1_MouseWheel, which shifts
            // panel_content and keeps the scroll bar's Value in step.
            this.panel_game_List_masking.MouseWheel += new MouseEventHandler(this.Panel1_MouseWheel);
        }

        /// <summary>
        /// async void, so the caller gets control back at the first await and goes on laying out
        /// its row before the image arrives. Every exception is caught here, because the caller has
        /// no task through which to observe it.
        /// </summary>
        private async void LoadAvatr(int avatar, Panel panel)
        {
            try
            {
                // Releases any image the panel already holds before replacing it. For the freshly
                // created panels in LoadWalkerRanking this is always null.
                if (panel.BackgroundImage != null)
                {
                    panel.BackgroundImage.Dispose();
                    panel.BackgroundImage = null;
                }

                // The await resumes on the UI thread when called from it, so assigning
                // BackgroundImage afterwards touches the control on its own thread.
                Image bgimg = await UserManager.GetAvatarAsync(avatar, false);
                // A null result leaves the panel without an image, and panel_User_Paint then draws
                // nothing.
                if (bgimg != null)
                {
                    panel.BackgroundImage = bgimg;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Used because LoadWalkerRanking sets OwnerDraw. It draws background, border and text in
        /// turn, so the designer's tooltip BackColor and ForeColor are what appear.
        /// </summary>
        private void ToolTip_Draw(Object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText(TextFormatFlags.ModifyString);
        }

        /// <summary>
        /// Draws the avatar at full panel height with its aspect ratio kept, centred horizontally.
        /// For example, a 36x36 panel with a 128x96 image gives a scale of 36/96 = 0.375, a width
        /// of 48 and x = (36−48)/2 = −6, so 6 px are clipped on each side.
        /// </summary>
        private void panel_User_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Panel p = (Panel)sender;
                Image bgimg = p.BackgroundImage;
                if (bgimg != null)
                {
                    Image _avatarDown = bgimg;

                    Rectangle rect = p.ClientRectangle;
                    // The scale is taken from height alone, so a tall, narrow image becomes
                    // narrower than the panel and leaves gaps at the sides.
                    float pCHeight = (float)rect.Height / _avatarDown.Height;
                    int pCWidth = (int)(_avatarDown.Width * pCHeight);
                    int x = (rect.Width - pCWidth) / 2;
                    int y = 0;

                    var _rect = new Rectangle(x, y, pCWidth, rect.Height);
                    // Bicubic interpolation smooths the large downscale from the source image to
                    // about 36 px.
                    e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    e.Graphics.DrawImage(_avatarDown, _rect);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// load Walker排行
        /// </summary>
        private void LoadWalkerRanking()
        {
            // AutoSize is off while old rows are cleared and back on afterwards, so
            // panel_content's height follows the rows added below. The scroll calculation at the
            // end of this method depends on that height.
            panel_content.AutoSize = false;
            panel_content.Controls.Clear();
            panel_content.AutoSize = true;
            // Starts the list at the top, matching the scroll Value reset at the end.
            panel_content.Location = new Point(0, 0);

            // Rows are built only for a logged-in user with a non-empty ranking list. Otherwise
            // panel_content stays empty and only the user's own row is shown.
            if (UserManager.userInfo != null && UserManager.userInfo.IsLogin && UserManager.userInfo.userId != null &&
                                UserManager.rankingBoardModel_1 != null && UserManager.rankingBoardModel_1.rankingDatas != null &&
                                UserManager.rankingBoardModel_1.rankingDatas.Count() > 0)
            {
                int locY = 0;
                int index = 0;
                foreach (IxviLio.User.RankingBoardInfoModel itemModel in UserManager.rankingBoardModel_1.rankingDatas)
                {
                    // index is incremented before the check, so items 1–20 get rows and the 21st
                    // stops the loop. The last row starts at y = 19 × 50 = 950.
                    index++;
                    if (index > 20)
                    {
                        break;
                    }
                    /// Panel
                    Panel pannel = new Panel();
                    pannel.Location = new Point(0, locY);
                    pannel.Margin = new Padding(3, 4, 3, 4);
                    pannel.Name = "renriTro_Gateway_Button1";
                    pannel.Size = new Size(575, 50);
                    panel_content.Controls.Add(pannel);
                    /// labRanking
                    Label labRanking = new Label();
                    labRanking.BackColor = Color.Transparent;
                    labRanking.Font = new Font("Segoe UI", 13.5F, FontStyle.Bold, GraphicsUnit.Point, 0);
                    labRanking.ForeColor = Color.White;
                    labRanking.ImeMode = ImeMode.NoControl;
                    labRanking.Location = new Point(0, 12);
                    // Control names take the item's index string. Two items with the same index
                    // would produce duplicate names.
                    labRanking.Name = "labRanking_" + itemModel.index;
                    labRanking.Size = new Size(35, 21);
                    labRanking.Text = itemModel.index;
                    labRanking.TextAlign = ContentAlignment.MiddleLeft;
                    pannel.Controls.Add(labRanking);
                    int avatarint = 0;
                    // If the avatar string does not parse, avatarint stays 0 and 0 is passed to
                    // LoadAvatr.
                    int.TryParse(itemModel.avatar, out avatarint);

                    // In the signed-in user's own row, the locally held avatar replaces the one in
                    // the ranking data.
                    if (itemModel.userId == UserManager.userInfo.userId)
                    {
                        avatarint = UserManager.userInfo.avatar;
                    }

                    Panel p_avatar = new Panel();
                    p_avatar.BackColor = System.Drawing.Color.Transparent;
                    p_avatar.Size = new System.Drawing.Size(36, 36);
                    p_avatar.BackgroundImageLayout = ImageLayout.Zoom;
                    p_avatar.Paint += panel_User_Paint;

                    // Returns at its first await, so the row is positioned and added before the
                    // image is set. The image appears later and triggers a repaint.
                    LoadAvatr(avatarint, p_avatar);
                    p_avatar.Location = new Point(40, 6);
                    pannel.Controls.Add(p_avatar);
                    /// labName
                    Label labName = new Label();
                    labName.BackColor = Color.Transparent;
                    labName.Font = new Font("Segoe UI", 13.5F, FontStyle.Bold, GraphicsUnit.Point, 0);
                    labName.ForeColor = Color.White;
                    labName.ImeMode = ImeMode.NoControl;
                    labName.Location = new Point(82, 6);
                    labName.Name = "labName_" + itemModel.index;
                    labName.Size = new Size(200, 21);
                    labName.Text = itemModel.userName;
                    labName.TextAlign = ContentAlignment.MiddleLeft;
                    pannel.Controls.Add(labName);
                    /// labWalkerRanks           
                    Label labWalkerRanks = new Label();
                    labWalkerRanks.BackColor = Color.Transparent;
                    labWalkerRanks.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
                    labWalkerRanks.ForeColor = Color.FromArgb(5, 195, 222);
                    labWalkerRanks.ImeMode = ImeMode.NoControl;
                    labWalkerRanks.Location = new Point(85, 25);
                    labWalkerRanks.Name = "labWalkerRanks_" + itemModel.index;
                    labWalkerRanks.Size = new Size(200, 21);
                    // The label's Font is set first because Label_overflow measures with it. The
                    // level name is cut to fit 163 px, well under the 200 px label width.
                    labWalkerRanks.Text = Label_overflow(labWalkerRanks, 163, itemModel.levelName);
                    labWalkerRanks.TextAlign = ContentAlignment.MiddleLeft;
                    pannel.Controls.Add(labWalkerRanks);
                    /// labDevice
                    Label labDevice = new Label();
                    labDevice.BackColor = Color.Transparent;
                    labDevice.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
                    labDevice.ForeColor = Color.FromArgb(5, 195, 222);
                    labDevice.ImeMode = ImeMode.NoControl;
                    labDevice.Location = new Point(300, 15);
                    labDevice.Name = "labDevice_" + itemModel.index;
                    labDevice.Size = new Size(140, 21);
                    labDevice.Text = itemModel.deviceName;
                    labDevice.TextAlign = ContentAlignment.MiddleLeft;
                    pannel.Controls.Add(labDevice);
                    /// labSteps
                    Label labSteps = new Label();
                    labSteps.BackColor = Color.Transparent;
                    labSteps.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
                    labSteps.ForeColor = Color.FromArgb(5, 195, 222);
                    labSteps.ImeMode = ImeMode.NoControl;
                    labSteps.Location = new Point(456, 15);
                    labSteps.Name = "labSteps_" + itemModel.totalSteps;
                    labSteps.Size = new Size(110, 21);
                    labSteps.Text = itemModel.totalSteps;
                    labSteps.TextAlign = ContentAlignment.MiddleRight;
                    pannel.Controls.Add(labSteps);
                    // The next row starts directly below this one, matching the 50 px row height.
                    locY += 50;
                }
            }
            // Fallback for the user's own row, with "--" placeholders for rank and steps. It is
            // used only when the ranking data has no userInfo of its own.
            RankingBoardInfoModel userInfo = new RankingBoardInfoModel
            {
                index = "--",
                deviceName = ComUtility.GetDeviceName_Ranking(ComUtility.RENRITRODevice),
                totalSteps = "--",
                levelName = "",
                userName = UserManager.userInfo.userName
            };
            // A level name is taken from the title manager only for a nonzero levelId. Otherwise
            // it stays "", which Label_overflow returns unchanged.
            if (KATerTitleManager.currentKATerTitleModel != null && KATerTitleManager.currentKATerTitleModel.levelId != 0)
            {
                userInfo.levelName = KATerTitleManager.currentKATerTitleModel.levelName;
                userInfo.levelName = KATerTitleManager.currentKATerTitleModel.levelName;
                userInfo.levelName = KATerTitleManager.currentKATerTitleModel.levelName;
            }
            // The server's own entry replaces the whole fallback, including deviceName and
            // levelName, not just rank and steps.
            if (UserManager.rankingBoardModel_1 != null && UserManager.rankingBoardModel_1.userInfo != null)
            {
                userInfo = UserManager.rankingBoardModel_1.userInfo;
            }
            if (userInfo != null)
            {
                /// Panel
                Panel panel = new Panel();
                panel.BackColor = Color.Transparent;
                // Added to the form rather than to panel_content, so the row stays fixed at y 490
                // while the list scrolls.
                panel.Location = new Point(0, 490);
                panel.Name = "renriTro_Gateway_Button1";
                panel.Size = new Size(592, 53);
                panel.BackgroundImage = Gateway.Properties.Resources.walker_ranking_ranking_bg;
                panel.BackgroundImageLayout = ImageLayout.Stretch;
                this.Controls.Add(panel);

                Panel p_avatar = new Panel();
                p_avatar.BackColor = Color.Transparent;
                p_avatar.Size = new System.Drawing.Size(36, 36);
                p_avatar.BackgroundImageLayout = ImageLayout.Zoom;
                p_avatar.Paint += panel_User_Paint;

                // The avatar always comes from local user info, even when the row data came from
                // the ranking model.
                LoadAvatr(UserManager.userInfo.avatar, p_avatar);
                p_avatar.Location = new Point(40, 6);
                panel.Controls.Add(p_avatar);

                /// labName
                Label labName = new Label();
                labName.BackColor = Color.Transparent;
                labName.Font = new Font("Segoe UI", 13.5F, FontStyle.Bold, GraphicsUnit.Point, 0);
                labName.ForeColor = Color.White;
                labName.ImeMode = ImeMode.NoControl;
                labName.Location = new Point(82, 6);
                labName.Name = "labName_" + userInfo.index;
                labName.Size = new Size(200, 21);
                labName.Text = userInfo.userName;
                labName.TextAlign = ContentAlignment.MiddleLeft;
                labName.SendToBack();

                // Given a fixed location first; it is moved below to sit just after the measured
                // name.
                PictureBox hintIcon = new PictureBox();
                hintIcon.BackColor = Color.Transparent;
                hintIcon.Size = new Size(20, 20);
                hintIcon.BackgroundImage = Gateway.Properties.Resources.walker_ranking_hint;
                hintIcon.Location = new Point(282, 8);
                hintIcon.BringToFront();
                toolTip.SetToolTip(hintIcon, "Win 100 points as a reward if you rank among the top 20 every day!" + Environment.NewLine + "Divided by PST time and settled the next day.");
                // OwnerDraw routes painting to ToolTip_Draw instead of the system's default look.
                toolTip.OwnerDraw = true;
                toolTip.Draw += new DrawToolTipEventHandler(ToolTip_Draw);
                // Places the icon 5 px after the rendered name. A name measuring 90 px gives x =
                // 82 + 90 + 5 = 177, which replaces the 282 set above.
                using (System.Drawing.Graphics g = labName.CreateGraphics())
                {
                    SizeF textSize = g.MeasureString(labName.Text, labName.Font);
                    int pictureBoxX = labName.Location.X + (int)textSize.Width + 5; // 标签的X坐标加上文本宽度再加一些间距  
                    hintIcon.Location = new Point(pictureBoxX, hintIcon.Location.Y);
                }
                panel.Controls.Add(hintIcon);

                panel.Controls.Add(labName);
                /// labRanking
                Label labRanking = new Label();
                labRanking.BackColor = Color.Transparent;
                labRanking.Font = new Font("Segoe UI", 13.5F, FontStyle.Bold, GraphicsUnit.Point, 0);
                labRanking.ForeColor = Color.White;
                labRanking.ImeMode = ImeMode.NoControl;
                labRanking.Location = new Point(0, 12);
                labRanking.Name = "labRanking_" + userInfo.index;
                labRanking.Size = new Size(35, 21);
                // When the rank is missing, "--" is shown instead.
                labRanking.Text = userInfo.index != null ? userInfo.index.ToString() : "--";
                labRanking.TextAlign = ContentAlignment.MiddleLeft;
                panel.Controls.Add(labRanking);
                /// labWalkerRanks
                Label labWalkerRanks = new Label();
                labWalkerRanks.BackColor = Color.Transparent;
                labWalkerRanks.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
                labWalkerRanks.ForeColor = Color.FromArgb(5, 195, 222);
                labWalkerRanks.ImeMode = ImeMode.NoControl;
                labWalkerRanks.Location = new Point(85, 25);
                labWalkerRanks.Name = "labWalkerRanks_" + userInfo.index;
                labWalkerRanks.Size = new Size(200, 21);
                labWalkerRanks.Text = Label_overflow(labWalkerRanks, 163, userInfo.levelName);
                labWalkerRanks.TextAlign = ContentAlignment.MiddleLeft;
                panel.Controls.Add(labWalkerRanks);
                /// labDevice
                Label labDevice = new Label();
                labDevice.BackColor = Color.Transparent;
                labDevice.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
                labDevice.ForeColor = Color.FromArgb(5, 195, 222);
                labDevice.ImeMode = ImeMode.NoControl;
                labDevice.Location = new Point(300, 15);
                labDevice.Name = "labDevice_" + userInfo.index;
                labDevice.Size = new Size(140, 21);
                labDevice.Text = userInfo.deviceName;
                labDevice.TextAlign = ContentAlignment.MiddleLeft;
                panel.Controls.Add(labDevice);
                /// labSteps
                Label labSteps = new Label();
                labSteps.BackColor = Color.Transparent;
                labSteps.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
                labSteps.ForeColor = Color.FromArgb(5, 195, 222);
                labSteps.ImeMode = ImeMode.NoControl;
                labSteps.Location = new Point(456, 15);
                labSteps.Name = "labSteps_" + userInfo.totalSteps;
                labSteps.Size = new Size(110, 21);
                // Shows "--" when the step count is null.
                labSteps.Text = userInfo.totalSteps != null ? userInfo.totalSteps.ToString() : "--";
                labSteps.TextAlign = ContentAlignment.MiddleRight;
                panel.Controls.Add(labSteps);
            }

            // The thumb length is the visible share of the list, in percent, using integer
            // division. For example, a 450 px mask over 1000 px of rows gives 450 × 100 / 1000 =
            // 45.
            if (panel_content.Height > panel_game_List_masking.Size.Height)
            {
                Game_List_VScroll.ScrollBar_Length_Percent = panel_game_List_masking.Size.Height * 100 / panel_content.Size.Height;
                Game_List_VScroll.Visible = true;
            }
            else
            {
                // When the list fits, the bar is hidden, and both scroll handlers then do nothing.
                Game_List_VScroll.Visible = false;
            }
            // Keeps the bar in line with panel_content, which was moved back to y 0 at the start.
            Game_List_VScroll.Value = 0;
        }

        /// <summary>
        /// Maps Value 0–100 to a vertical offset between 0 and mask height minus content height.
        /// With 1000 px of content, a 450 px mask and Value 40, the offset is −(550 × 40 / 100) =
        /// −220. Both ends are set explicitly so the list lines up exactly at the top and bottom.
        /// </summary>
        private void Game_List_VScroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            if (Game_List_VScroll.Visible)
            {
                if (Game_List_VScroll.Value == 0)
                {
                    this.panel_content.Location = new Point(panel_content.Location.X, 0);
                }
                else if (Game_List_VScroll.Value == 100)
                {
                    this.panel_content.Location = new Point(panel_content.Location.X, panel_game_List_masking.Size.Height - panel_content.Size.Height);
                }
                else
                {
                    panel_content.Location = new Point(panel_content.Location.X, -((panel_content.Size.Height - panel_game_List_masking.Size.Height) * Game_List_VScroll.Value / 100));
                }
            }
        }

        /// <summary>
        /// Moves the list by the wheel delta, which is positive when scrolling up, and clamps it
        /// between top and bottom. The bar's Value is then derived from the new offset.
        /// </summary>
        private void Panel1_MouseWheel(object sender, MouseEventArgs e)
        {
            if (Game_List_VScroll.Visible)
            {
                // Scrolling past the top snaps the list to y 0 and sets Value to 0.
                if (panel_content.Location.Y + e.Delta > 0)
                {
                    panel_content.Location = new Point(panel_content.Location.X, 0);
                    Game_List_VScroll.Value = 0;
                }
                else if (panel_content.Location.Y + e.Delta < panel_game_List_masking.Size.Height - panel_content.Size.Height)
                {
                    // Scrolling past the end pins the list's bottom to the mask's bottom and sets
                    // Value to 100.
                    panel_content.Location = new Point(panel_content.Location.X, panel_game_List_masking.Size.Height - panel_content.Size.Height);
                    Game_List_VScroll.Value = 100;
                }
                else
                {
                    panel_content.Location = new Point(panel_content.Location.X, panel_content.Location.Y + e.Delta);
                    // Integer division truncates. Moving from −220 by −120 gives −340, and |−340 ×
                    // 100 / 550| = 61.
                    Game_List_VScroll.Value = Math.Abs(panel_content.Location.Y * 100 / (panel_content.Size.Height - panel_game_List_masking.Size.Height));
                }
            }
        }

        /// <summary>
        /// 判断Label能容纳的最大字符,截取部分字符串加“...”
        /// </summary>
        /// <param name="label">label</param>
        /// <param name="Length">label长度</param>
        /// <param name="text">字符串</param>
        /// <returns></returns>
        private string Label_overflow(Label label, int Length, string text)
        {
            // Empty text is returned unchanged without any measuring.
            if (text.Length == 0)
            {
                return text;
            }
            // Measures with the form's Graphics; the label only supplies the font.
            Graphics graphics = this.CreateGraphics();
            SizeF ellipsisSize = graphics.MeasureString("...", label.Font);
            SizeF textSize = graphics.MeasureString(text, label.Font);
            bool truncated = false;
            // Drops one character at a time until the text plus "..." fits within Length. If "..."
            // measures 12 px, the text must shrink to at most 151 px for Length 163.
            while (textSize.Width > Length - ellipsisSize.Width)
            {
                text = text.Remove(text.Length - 1, 1);
                // TrimEnd with an empty array removes trailing whitespace, so no space is left
                // before the ellipsis.
                text = text.TrimEnd(new char[0]);
                textSize = graphics.MeasureString(text, label.Font);
                truncated = true;
            }
            // "..." is added only when at least one character was removed, so text that already
            // fits is returned as it was.
            if (truncated)
            {
                text += "...";
            }
            return text;
        }

        /// <summary>
        /// The designer wires FormClosed to this handler, which has an empty body.
        /// </summary>
        private void WalkerRanking_Form_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

    }
}
