/*
 * Builds a borderless dialog that lists the user's medals by category, shows the user's point
 * total, and opens a details dialog for a clicked medal. The constructor fills the content panel
 * from UserManager.medalList, then sizes the custom vertical scroll bar against the masking panel
 * that clips it. Scrolling works by moving the content panel's Y position, either from the scroll
 * bar's 0–100 Value or from the mouse wheel, and the wheel handler also sets the bar's Value.
 * Every tile control carries its medal id in Tag, so one click handler serves them all and
 * rebuilds the view when the details dialog returns a Tag of "1".
 */
using IxviLio;
using IxviLio.User;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Gateway.Gateway_Forms
{
    public partial class Achievement_Center_Form : Form
    {
        /// <summary>
        /// Counts of active medals and of all medals across every category, refilled by
        /// Achievement(); the painted figures come from UserManager.obtain and UserManager.all.
        /// </summary>
        int obtain=0, all=0;
        public Achievement_Center_Form()
        {
            InitializeComponent();
            this.DoubleBuffered = true;

            // The tiles must exist before the height check below, because the content panel's
            // height comes from the controls added here.
            Achievement_Center_Init();

            panel_GameConfig_masking.MouseWheel += new MouseEventHandler(panel_GameConfig_masking_MouseWheel);

            // With AutoSize the panel grows to fit its children, so its Height becomes the full
            // content height. For example, a 335 px mask over 670 px of content gives 335 * 100 /
            // 670 = 50, so the thumb is half the track; the division is integer.
            panel_GameConfig.AutoSize = true;
            if (panel_GameConfig.Height > panel_GameConfig_masking.Size.Height)
            {
                GameConfig_VScroll.ScrollBar_Length_Percent = panel_GameConfig_masking.Size.Height * 100 / panel_GameConfig.Size.Height;
                GameConfig_VScroll.Visible = true;
            }
            else
            {
                GameConfig_VScroll.Visible = false;
            }
            // Value is reset before the handler is subscribed, so this reset runs with no handler
            // attached.
            GameConfig_VScroll.Value = 0;
            GameConfig_VScroll.ScrollValueChanged += new ScrollValueChangedHandle(GameConfig_VScroll_ScrollValueChanged);


            // Positions the points row and recounts medals; it runs again after a details dialog
            // reports a change.
            RenritroPointsShow();
        }

        #region Mouse Enter hand type.
        /// <summary>
        /// This is shared by every clickable control, including tiles built at runtime. It sets the
        /// cursor on the form, not on the control under the mouse.
        /// </summary>
        private void label_Default_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_Default_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        #endregion

        private void pictureBox_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The composited extended style makes Windows paint the form and all its child controls
        /// bottom to top with double buffering, which limits flicker while the content panel is
        /// moved.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                cp.ExStyle |= (0x02000000);//WS_EX_COMPOSITED  

                return cp;
            }
        }

        #region Drag Control Scroll bar.
        /// <summary>
        /// This maps Value 0–100 linearly onto Y offsets from 0 down to mask height minus content
        /// height. With 670 px of content and a 335 px mask, Value 40 gives -(335) * 40 / 100 =
        /// -134. The two endpoints are set exactly rather than computed.
        /// </summary>
        private void GameConfig_VScroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            if (GameConfig_VScroll.Value == 0)
            {
                panel_GameConfig.Location = new Point(panel_GameConfig.Location.X, 0);
            }
            else if (GameConfig_VScroll.Value == 100)
            {
                panel_GameConfig.Location = new Point(panel_GameConfig.Location.X, panel_GameConfig_masking.Size.Height - panel_GameConfig.Size.Height);
            }
            else
            {
                panel_GameConfig.Location = new Point(panel_GameConfig.Location.X, (-1) * (panel_GameConfig.Size.Height - panel_GameConfig_masking.Size.Height) * GameConfig_VScroll.Value / 100);
            }
        }
        #endregion
        #region Mouse Scroll Control Panel and scroll bar.
        /// <summary>
        /// A positive Delta moves the content down toward Y = 0, and the result is clamped to [mask
        /// height - content height, 0]. For example, at Y = -100 a Delta of 120 would give 20 &gt;
        /// 0, so the panel snaps to 0 and Value becomes 0.
        /// </summary>
        private void panel_GameConfig_masking_MouseWheel(object sender, MouseEventArgs e)
        {
            if (panel_GameConfig.Location.Y + e.Delta > 0)
            {
                panel_GameConfig.Location = new Point(panel_GameConfig.Location.X, 0);
                GameConfig_VScroll.Value = 0;
            }
            else if (panel_GameConfig.Location.Y + e.Delta < panel_GameConfig_masking.Size.Height - panel_GameConfig.Size.Height)
            {
                panel_GameConfig.Location = new Point(panel_GameConfig.Location.X, panel_GameConfig_masking.Size.Height - panel_GameConfig.Size.Height);
                GameConfig_VScroll.Value = 100;
            }
            else
            {
                panel_GameConfig.Location = new Point(panel_GameConfig.Location.X, panel_GameConfig.Location.Y + e.Delta);

                // Y is at most 0 here, so Math.Abs turns the truncated percentage positive. With Y
                // = -240 and a 335 px range, -24000 / 335 truncates to -71, which becomes 71.
                GameConfig_VScroll.Value = Math.Abs(panel_GameConfig.Location.Y * 100 / (panel_GameConfig.Size.Height - panel_GameConfig_masking.Size.Height));

            }
        }
        #endregion
        /// <summary>
        /// Controls.Clear drops the previous tiles, so calling this again after a details dialog
        /// replaces the list instead of duplicating it.
        /// </summary>
        private void Achievement_Center_Init()
        {
            panel_GameConfig.AutoScroll = true;
            panel_GameConfig.Controls.Clear();
            // sectionY is the running vertical offset of the current category section inside
            // panel_GameConfig.
            int sectionY = 0;

            if (UserManager.medalList != null)
            {
                for (int i = 0; i < UserManager.medalList.Count(); i++)
                {
                    Point point = new Point(10, 10 + sectionY);
                    Label label_Label = new Label();
                    label_Label.AutoSize = true;
                    label_Label.BackColor = Color.Transparent;
                    label_Label.FlatStyle = FlatStyle.Flat;
                    label_Label.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                    label_Label.ForeColor = Color.White;
                    label_Label.Location = point;
                    label_Label.Name = "label1";
                    label_Label.TabIndex = 62;
                    label_Label.Text = UserManager.medalList[i].medalTypeName;
                    label_Label.TextAlign = ContentAlignment.TopLeft;
                    panel_GameConfig.Controls.Add(label_Label);

                    // The count label sits just right of the header and 2 px lower. This relies on
                    // AutoSize having already set the header's Width from its text.
                    point = new Point(point.X + label_Label.Width, point.Y + 2);
                    Label label_total = new Label();
                    label_total.AutoSize = true;
                    label_total.BackColor = Color.Transparent;
                    label_total.FlatStyle = FlatStyle.Flat;
                    label_total.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    label_total.ForeColor = Color.White;
                    label_total.Location = point;
                    label_total.Name = "label2";
                    label_total.Size = new Size(44, 21);
                    // This shows "(active/total)". If medalTypeList is null, both ?. chains yield
                    // null, which string.Format renders as empty, giving "(/)".
                    label_total.Text = string.Format("({0}/{1})",UserManager.medalList[i].medalTypeList?.FindAll(a=>a.isActive)?.Count(),UserManager.medalList[i].medalTypeList?.Count());
                    panel_GameConfig.Controls.Add(label_total);

                    if (UserManager.medalList[i].medalTypeList != null)
                    {
                        for (int j = 0; j < UserManager.medalList[i].medalTypeList.Count(); j++)
                        {
                            Panel panel = new Panel();
                            // Tiles are laid out 8 per row on an 85 px horizontal step and a 110
                            // px row height, below the 48 px header. For example, j = 9 lands at
                            // column 1, row 1, which is x = 95 and y = 48 + sectionY + 110.
                            panel.Location = new Point(10 + j % 8 * 85, 48 + sectionY + j / 8 * 110);
                            panel.Name = "panel_" + j.ToString();
                            panel.Size = new Size(72, 96);
                            // The worn state is checked first, so a worn medal gets bg_2 whether
                            // or not it is active. Otherwise active medals get bg_1 and the rest
                            // get bg_0.
                            if (UserManager.medalList[i].medalTypeList[j].isWeared)
                            {
                                panel.BackgroundImage = Properties.Resources.achievement_Center_bg_2;
                            }
                            else if (UserManager.medalList[i].medalTypeList[j].isActive)
                            {
                                panel.BackgroundImage = Properties.Resources.achievement_Center_bg_1;
                            }
                            else
                            {
                                panel.BackgroundImage = Properties.Resources.achievement_Center_bg_0;
                            }
                            panel.BackgroundImageLayout = ImageLayout.Zoom;
                            // The panel, its picture and its caption all carry the same medalId
                            // and each has its own Click handler. Clicks on a child control do not
                            // reach the parent panel, so this lets Achievement_Details_Click find
                            // the medal whichever part is hit.
                            panel.Tag = UserManager.medalList[i].medalTypeList[j].medalId;
                            panel.Click += new EventHandler(Achievement_Details_Click);
                            panel.MouseEnter += new EventHandler(label_Default_MouseEnter);
                            panel.MouseLeave += new EventHandler(label_Default_MouseLeave);

                            PictureBox pictureBox = new PictureBox();
                            if (UserManager.medalList[i].medalTypeList[j].isActive)
                            {
                                // Active medals load medalIcon under the plain id. Inactive ones
                                // load notActivatedIcon under the id with "_0" appended, so the
                                // two images of one medal are requested under different ids.
                                LoadMedal_App_Image(pictureBox, UserManager.medalList[i].medalTypeList[j].medalId.ToString(), UserManager.medalList[i].medalTypeList[j].medalIcon);
                            }
                            else
                            {
                                LoadMedal_App_Image(pictureBox, UserManager.medalList[i].medalTypeList[j].medalId.ToString()+ "_0", UserManager.medalList[i].medalTypeList[j].notActivatedIcon);
                            }
                            pictureBox.Location = new Point(6, 4);
                            pictureBox.Name = "pictureBox_" + j.ToString();
                            pictureBox.Size = new Size(60, 60);
                            pictureBox.BackgroundImageLayout = ImageLayout.Zoom;
                            pictureBox.Tag = UserManager.medalList[i].medalTypeList[j].medalId;
                            pictureBox.Click += new EventHandler(Achievement_Details_Click);
                            pictureBox.MouseEnter += new EventHandler(label_Default_MouseEnter);
                            pictureBox.MouseLeave += new EventHandler(label_Default_MouseLeave);

                            panel.Controls.Add(pictureBox);

                            // The caption sits under the 60 px image, and AutoEllipsis cuts long
                            // medal names with an ellipsis within its 72 x 33 box.
                            Label label = new Label();
                            label.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                            label.ForeColor = Color.White;
                            label.Location = new Point(0, 62);
                            label.Name = "label3";

                            label.Size = new Size(72, 33);
                            label.TabIndex = 64;
                            label.Text = UserManager.medalList[i].medalTypeList[j].medalName;
                            label.TextAlign = ContentAlignment.MiddleCenter;
                            label.Tag = UserManager.medalList[i].medalTypeList[j].medalId;
                            label.AutoEllipsis = true;
                            label.Click += new EventHandler(Achievement_Details_Click);
                            label.MouseEnter += new EventHandler(label_Default_MouseEnter);
                            label.MouseLeave += new EventHandler(label_Default_MouseLeave);


                            panel.Controls.Add(label);

                            panel_GameConfig.Controls.Add(panel);
                        }
                        if (UserManager.medalList[i].medalTypeList.Count() > 0)
                        {
                            // Each section is a 38 px header plus 110 px per row of tiles. For
                            // example, 9 medals make 2 rows, so sectionY grows by 38 + 110 + 110 = 258.
                            sectionY = sectionY + 38 + (UserManager.medalList[i].medalTypeList.Count() - 1) / 8 * 110 + 110;
                        }
                        else
                        {
                            // An empty list still reserves the 38 px header height for the
                            // category.
                            sectionY = sectionY + 38;
                        }
                    }
                    else
                    {
                        // A null medal list gets the same 38 px header-only step as an empty one.
                        sectionY = sectionY + 38;
                    }
                }
            }
        }

        /// <summary>
        /// Being async void, this returns to Init at the first await, so every tile is built
        /// without waiting for its image. BackgroundImage is set once the task completes, back on
        /// the UI thread through the captured WinForms context. Removing the Paint handler before
        /// adding it keeps repeated calls on the same box from attaching it twice.
        /// </summary>
        async void LoadMedal_App_Image(PictureBox pictureBox, string medalId, string url)
        {
            pictureBox.Paint -= new PaintEventHandler(pictureBox_Paint);
            pictureBox.Paint += new PaintEventHandler(pictureBox_Paint);
            pictureBox.BackgroundImage = await UserManager.GetMedalImageAsync(medalId, url);
        }
        /// <summary>
        /// This runs after the control has painted its zoomed background. It draws the same image
        /// again, stretched to the whole client rectangle with bicubic interpolation.
        /// </summary>
        private void pictureBox_Paint(object sender, PaintEventArgs e)
        {
            // 假设这是您的控件变量名  
            PictureBox pictureBox = (PictureBox)sender;

            if (pictureBox.BackgroundImage != null)
            {
                // 开启高质量插值模式  
                e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

                // 根据PictureBox的大小绘制背景图片  
                e.Graphics.DrawImage(pictureBox.BackgroundImage, pictureBox.ClientRectangle);
            }
        }
        private void label_Get_Rewards_Click(object sender, EventArgs e)
        {
            // This opens the points backend address held in ComUtility through the shell.
            System.Diagnostics.Process.Start(ComUtility.RENRITRO_Points_Backend_URL);
        }

        /// <summary>
        /// The points row is right-aligned leftward from the Get Rewards label. With Get Rewards at
        /// X 567 and a total 45 px wide, the total goes to 520. The 66 px caption then goes to 520
        /// - 66 + 4 = 458, overlapping by 4 px, and the 24 px icon goes to 434.
        /// </summary>
        private void RenritroPointsShow()
        {
            label_totalPoints.Text = UserManager.userInfo.totalPoints.ToString();
            label_totalPoints.Location = new Point(label_Get_Rewards.Location.X - label_totalPoints.Width-2, label_totalPoints.Location.Y);
            label_renritro_points.Location = new Point(label_totalPoints.Location.X- label_renritro_points.Width+4, label_renritro_points.Location.Y);
            pictureBox_renritro_points.Location = new Point(label_renritro_points.Location.X- pictureBox_renritro_points.Width,pictureBox_renritro_points.Location.Y);

            Achievement();
            // Invalidate queues a repaint so panel_Achievement_Paint redraws the counts.
            panel_Achievement.Invalidate();
        }
        private void Achievement()
        {
            // Both counters are reset first, so repeated calls do not accumulate. Null medal lists
            // at either level add nothing.
            obtain = 0;all = 0;
            if (UserManager.medalList != null)
            {
                for (int i = 0; i < UserManager.medalList.Count(); i++)
                {
                    if (UserManager.medalList[i].medalTypeList != null)
                    {
                        for (int j = 0; j < UserManager.medalList[i].medalTypeList.Count(); j++)
                        {
                            if (UserManager.medalList[i].medalTypeList[j].isActive)
                            {
                                obtain++;
                            }
                            all++;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// This searches every category for the first medal whose id, as a string, equals the
        /// clicked control's Tag, then returns after handling it. The details form receives the
        /// medal, its category index and the category name.
        /// </summary>
        private void Achievement_Details_Click(object sender, EventArgs e)
        {
            object tag = ((Control)sender).Tag;
            if (tag != null)
            {
                for (int i = 0; i < UserManager.medalList.Count(); i++)
                {
                    if (UserManager.medalList[i].medalTypeList != null)
                    {
                        for (int j = 0; j < UserManager.medalList[i].medalTypeList.Count(); j++)
                        {
                            if (UserManager.medalList[i].medalTypeList[j].medalId.ToString() == tag.ToString())
                            {
                                MedalTypeModel widget = UserManager.medalList[i].medalTypeList[j];
                                this.Focus();


                                Achievement_Details_Form details_task = new Achievement_Details_Form(widget, i, UserManager.medalList[i].medalTypeName);
                                details_task.ShowDialog();
                                // The details form signals a change by leaving Tag as "1". The
                                // list is then rebuilt before the points row and counts are
                                // refreshed.
                                if (details_task.Tag != null && details_task.Tag.ToString() == "1")
                                {
                                    Achievement_Center_Init();
                                    RenritroPointsShow();
                                }
                                return;
                            } 
                        }
                    }
                }
            }
        }        

        private void panel_Achievement_Paint(object sender, PaintEventArgs e)
        {
            // 高质量渲染
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            // 文字内容和字体设置
            string obtainText = UserManager.obtain.ToString();
            string allText = "/"+UserManager.all.ToString();
            // Both fonts are sized in pixels, so the text size does not follow the screen's DPI
            // setting.
            Font font26 = new Font("Segoe UI", 26, FontStyle.Bold, GraphicsUnit.Pixel);
            Font font18 = new Font("Segoe UI", 18, FontStyle.Regular, GraphicsUnit.Pixel);
           
            // 计算文本高度以垂直居中
            SizeF obtainSize = g.MeasureString(obtainText, font26);
            float xObtain = 10;
            // This centres the large number vertically in the 44 px panel. If the measured height
            // were 36, y would be (44 - 36) / 2 = 4.
            float yObtain = (panel_Achievement.Height - obtainSize.Height) / 2; // 用于垂直居中
                                                                                // 绘制 "obtain" 使用蓝绿色
            using (SolidBrush obtainBrush = new SolidBrush(Color.FromArgb(5, 195, 222)))
            {
                // The obtained count is drawn at x 10 in a cyan brush.
                g.DrawString(obtainText, font26, obtainBrush, xObtain, yObtain);
            }
            // 绘制 "all" 使用灰色
            using (SolidBrush allBrush = new SolidBrush(Color.Gray))
            {
                // 计算"all"的绘制位置，使其与"obtain"水平并列
                float xAll = xObtain + obtainSize.Width-6;
                // "/all" starts 6 px before the measured end of the count, which pulls it in
                // against the trailing padding that MeasureString includes. It is drawn 8 px lower
                // so the smaller 18 px text sits nearer the larger number's baseline.
                g.DrawString(allText, font18, allBrush, xAll, yObtain + 8);
            }
        }
    }
}
