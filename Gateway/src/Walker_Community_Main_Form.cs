/*
 * Hosts the community screen: a left panel with the user's step, calorie, distance and time
 * totals, login and title buttons, and an armband heart-rate readout, plus a right panel that
 * embeds one tab form at a time. A 200 ms timer drives most updates; each tick refreshes the
 * unread marker, recomputes the totals from the walk records, updates the login and title state
 * and redraws the heart rate. Tab clicks color their label through TabCss, and OpenForm swaps the
 * embedded form. Dragging the top panel moves this form together with the home form and the shared
 * parent form.
 */
using IxviLio;
using IxviLio.Armband;
using IxviLio.User;
using RenlaVo;
using PrisaVik;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace Gateway
{
    public partial class Walker_Community_Main_Form : Form
    {
        /// <summary>
        /// Home form passed in by the caller; a drag moves it to the same point as this form so the
        /// two stay stacked.
        /// </summary>
        private Form parent_home;
        /// <summary>
        /// Negative offset from the mouse to the form's top-left corner, taken at mouse-down and
        /// added to each later mouse position.
        /// </summary>
        private Point mouseOffset;
        /// <summary>
        /// True only between a left-button press on the drag panel and the next mouse-up; MouseMove
        /// does nothing while it is false.
        /// </summary>
        private bool isMouseDown;
        /// <summary>
        /// Identifies the right-hand tab that TabCss highlights.
        /// </summary>
        private enum TabType
        {
            HelpForum,
            Games,
            Mods,
            WalkerRanking,
            Notification,
            Feedback
        }
        /// <summary>
        /// Set on each timer tick to match whether an unread message exists.
        /// </summary>
        private bool message_not_read = false;
        /// <summary>
        /// Base totals for the selected period, replaced by one of the WalkManager period
        /// statistics in GetGameRecordText.
        /// </summary>
        private UserStatisticsModel userStatisticsModel = new UserStatisticsModel();
        /// <summary>
        /// Heart rate seen on the last connected Armband_Show call; -1 makes sure the first
        /// connected call repaints.
        /// </summary>
        private int heartRate_last = -1;
        public Walker_Community_Main_Form(Form home, int page = 1)
        {
            InitializeComponent();
            // Records this screen as the last form, which the FormClosed handler resets to None.
            SystemInfo.lastForm = SystemInfo.LastForm.Walker_Community_Main_Form;
            // Puts the title fetch time one day in the past.
            KATerTitleManager.getKATerTitleTime = DateTime.Now.AddDays(-1);
            parent_home = home;
            // The four leading spaces indent the text shown in the selector label;
            // GetGameRecordText trims them before matching the period words.
            comboBox_Movement_Time.Items.Add("    " + TranslateHelper.TODAY);
            comboBox_Movement_Time.Items.Add("    " + TranslateHelper.MONTH);
            comboBox_Movement_Time.Items.Add("    " + TranslateHelper.YEAR);
            comboBox_Movement_Time.Items.Add("    " + TranslateHelper.TOTAL);
            // Setting the index raises SelectedIndexChanged, so the selector label gets the today
            // text and the totals are computed here, before the first tick.
            comboBox_Movement_Time.SelectedIndex = 0;
            // The page argument selects the first tab: 6 is feedback, 5 is notifications, 4 is
            // ranking, and any other value is the help forum. The games and mods tabs have no page
            // value. The tab is put in once this dialog is shown: ShowDialog disables every form
            // already shown, an embedded one too under Mono.
            Shown += (sender, e) =>
            {
                if (page == 6)
                {
                    label_Feedback_Click(null, null);
                }
                else if (page == 5)
                {
                    label_Notification_Click(null, null);
                }
                else if (page == 4)
                {
                    label_Walker_Ranking_Click(null, null);
                }
                else
                {
                    label_Help_Forum_Click(null, null);
                }
            };
            //Heart Rate
            Heart_Rate_InitializeComponents();
            // The designer's Paint handler is attached before the one added by
            // Heart_Rate_InitializeComponents, so each repaint draws the rounded background first
            // and the icons and text over it.
            Heart_Rate_Size();
            Armband_Show();
            // Runs one tick by hand so names, totals and the heart rate are filled before the
            // timer's first 200 ms tick.
            timer1_Tick(null, null);

            // Puts the sync time one day ahead.
            GetApiInfoManager.get_Syn_Data_Time = DateTime.Now.AddDays(1);
        }

        #region Panle 拖曳 视窗
        //Panle 拖曳 视窗
        private void panel_Drog_MouseDown(object sender, MouseEventArgs e)
        {

            // Only the left button starts a drag; other buttons leave isMouseDown false.
            if (e.Button == MouseButtons.Left)
            {
                // Example: a press at (30, 10) in the panel with a 4 by 4 frame border gives an
                // offset of (-34, -14).
                int intMouseOffsetX = -e.X - SystemInformation.FrameBorderSize.Width;
                int intMouseOffsetY = -e.Y - SystemInformation.FrameBorderSize.Height;
                this.mouseOffset = new Point(intMouseOffsetX, intMouseOffsetY);
                this.isMouseDown = true;
            }
        }
        private void panel_Drog_MouseMove(object sender, MouseEventArgs e)
        {

            if (this.isMouseDown)
            {                
                // Keeps this form above the others while dragging; MouseUp clears it.
                this.TopMost = true;
                Point mousePosition = Control.MousePosition;
                // With the offset (-34, -14), a mouse at screen (500, 300) puts the form's corner
                // at (466, 286).
                mousePosition.Offset(mouseOffset.X, mouseOffset.Y);
                this.Location = mousePosition;
                if (parent_home != null)
                {
                    // The home form and the shared parent form get the same location, so all three
                    // move as one.
                    parent_home.Location = mousePosition;
                }
                if (SystemInfo.formParent != null)
                {
                    SystemInfo.formParent.Location = mousePosition;
                }
            }
        }
        private void panel_Drog_MouseUp(object sender, MouseEventArgs e)
        {
            // Clearing isMouseDown here stops the move; the next MouseMove without a press changes
            // nothing.
            this.TopMost = false;
            this.isMouseDown = false;
        }
        #endregion

        # region 按键样式
        /// <summary>
        /// Shared by every clickable label and picture, so all of them show the hand cursor on
        /// hover.
        /// </summary>
        private void Button_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }
        private void Button_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        /// <summary>
		/// 避免闪屏
		/// </summary>
		protected override CreateParams CreateParams
        {
            get
            {
                CreateParams paras = base.CreateParams;
                // The flag is ORed into the extended style, which keeps every style the base class
                // already set.
                paras.ExStyle |= 0x02000000;
                return paras;
            }
        }
        #endregion

        #region "按键功能"
        private void Button_Back_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which stops the timer and resets the shared form state.
            this.Close();
        }
        private void label_Movement_Time_Click(object sender, EventArgs e)
        {
            // The label and arrow picture stand in front of the combo box, so a click on either
            // opens its list.
            comboBox_Movement_Time.DroppedDown = true;
        }
        private void comboBox_Movement_Time_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The label text is what GetGameRecordText matches against, so it must be set before
            // the call.
            label_Movement_Time.Text = comboBox_Movement_Time.SelectedItem.ToString();
            GetGameRecordText();
        }
        private void GetGameRecordText()
        {
            // Serializes this read of the shared record lists with any other code that locks the
            // same object.
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                #region 線上使用者資料  
                // Midnight today and midnight tomorrow bound the day filter: a start time at or
                // after the first and before the second counts as today.
                DateTime tdToday = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                DateTime tdNexday = Convert.ToDateTime(DateTime.Now.AddDays(1).ToString("yyyy-MM-dd"));
                // Parsing the year-month text gives the first day of the current month, compared
                // with each record's start time cut to its month.
                DateTime tdMonth = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM"));
                string tdYear = DateTime.Now.ToString("yyyy");
                List<GameRecordModel> GameRecordRows = new List<GameRecordModel>();
                List<GameRecordModel> UploadedGameRecordRows = new List<GameRecordModel>();
                // The period is found from the translated word in the label; if none of the four
                // words matches, both lists stay empty and the previous base totals are kept.
                if (label_Movement_Time.Text.Trim().IndexOf(TranslateHelper.TODAY) > -1)
                {
                    userStatisticsModel = WalkManager.userStatistics_TODAY;
                    GameRecordRows = WalkManager.GameRecordList.Where(a => a.userId == UserManager.userInfo?.userId && tdToday <= Convert.ToDateTime(a.gameStartTime) && tdNexday > Convert.ToDateTime(a.gameStartTime)).ToList();
                    UploadedGameRecordRows = WalkManager.UploadedGameRecordList.Where(a => a.userId == UserManager.userInfo?.userId && tdToday <= Convert.ToDateTime(a.gameStartTime) && tdNexday > Convert.ToDateTime(a.gameStartTime)).ToList();
                }
                else if (label_Movement_Time.Text.Trim().IndexOf(TranslateHelper.MONTH) > -1)
                {
                    userStatisticsModel = WalkManager.userStatistics_MONTH;
                    GameRecordRows = WalkManager.GameRecordList.Where(a => a.userId == UserManager.userInfo?.userId && tdMonth == Convert.ToDateTime(Convert.ToDateTime(a.gameStartTime).ToString("yyyy-MM"))).ToList();
                    UploadedGameRecordRows = WalkManager.UploadedGameRecordList.Where(a => a.userId == UserManager.userInfo?.userId && tdMonth == Convert.ToDateTime(Convert.ToDateTime(a.gameStartTime).ToString("yyyy-MM"))).ToList();
                }
                else if (label_Movement_Time.Text.Trim().IndexOf(TranslateHelper.YEAR) > -1)
                {
                    userStatisticsModel = WalkManager.userStatistics_YEAR;
                    GameRecordRows = WalkManager.GameRecordList.Where(a => a.userId == UserManager.userInfo?.userId && tdYear == Convert.ToDateTime(a.gameStartTime).ToString("yyyy")).ToList();
                    UploadedGameRecordRows = WalkManager.UploadedGameRecordList.Where(a => a.userId == UserManager.userInfo?.userId && tdYear == Convert.ToDateTime(a.gameStartTime).ToString("yyyy")).ToList();
                }
                else if (label_Movement_Time.Text.Trim().IndexOf(TranslateHelper.TOTAL) > -1)
                {
                    userStatisticsModel = WalkManager.userStatistics_TOTAL;
                    GameRecordRows = WalkManager.GameRecordList.FindAll(a => (a.userId == UserManager.userInfo.userId));
                    UploadedGameRecordRows = WalkManager.UploadedGameRecordList.FindAll(a => (a.userId == UserManager.userInfo.userId));
                }
                // Totals add three sources: local records, uploaded records, and the period's base
                // value from the statistics model.
                int stepCount = GameRecordRows.Sum(a => a.stepCount);
                int uploadedSteps = UploadedGameRecordRows.Sum(a => a.stepCount);
                stepCount += uploadedSteps;//已上传资料
                stepCount += userStatisticsModel.total_steps;//預設初始值

                #region 步数labSteps
                // N0 groups digits in the current culture and commas become spaces, so 12345 steps
                // shows as 12 345.
                labSteps.Text = stepCount.ToString("N0").Replace(",", " ") + " " + TranslateHelper.Steps;
                #endregion

                #region 卡路里labKcal
                // Example: 10 000 steps with a factor of 1 give 10 000 × 60 / 1000 = 600 Kcal
                // before corrections.
                float Kcal = stepCount * 60 * Games.kcal_Factor / 1000;
                // Every period adds today's correction; month, year and total add their own
                // correction on top of it.
                if (label_Movement_Time.Text.Trim().IndexOf(TranslateHelper.TODAY) > -1)
                {
                    Kcal += OverlayHelper.kcal_Correct_Today_Value;
                }
                else if (label_Movement_Time.Text.Trim().IndexOf(TranslateHelper.MONTH) > -1)
                {
                    Kcal += OverlayHelper.Kcal_Correct_MONTH(DateTime.Now);
                    Kcal += OverlayHelper.kcal_Correct_Today_Value;
                }
                else if (label_Movement_Time.Text.Trim().IndexOf(TranslateHelper.YEAR) > -1)
                {
                    Kcal += OverlayHelper.Kcal_Correct_Year(DateTime.Now);
                    Kcal += OverlayHelper.kcal_Correct_Today_Value;
                }
                else if (label_Movement_Time.Text.Trim().IndexOf(TranslateHelper.TOTAL) > -1)
                {
                    Kcal += OverlayHelper.kcal_Correct_All_Value;
                    Kcal += OverlayHelper.kcal_Correct_Today_Value;
                }

                labKcal.Text = Kcal.ToString("N0").Replace(",", " ") + " Kcal";
                #endregion

                #region 距離labkm
                // Distance assumes 0.7 m a step: 1 500 steps give 1 050 m, shown as 1.050 km,
                // while 1 000 steps give 700 m, shown as 700 m.
                float distance = stepCount * 0.7F;
                if (distance >= 1000)
                {
                    labkm.Text = String.Format("{0:N3}", distance / 1000).Replace(",", " ") + " km";
                }
                else
                {
                    labkm.Text = ((int)distance).ToString() + " m";
                }
                #endregion

                #region 時間labHours
                double total_duration_Local = GameRecordRows.Sum(a => a.totalMilliseconds);
                double total_duration_Upload = UploadedGameRecordRows.Sum(a => a.totalMilliseconds);

                // Durations are in milliseconds and become minutes; Convert.ToInt64 rounds to the
                // nearest whole number, with halves going to the even one.
                long minute = Convert.ToInt64((total_duration_Local + total_duration_Upload + Convert.ToDouble(userStatisticsModel.total_duration)) / 1000 / 60);//以秒轉換成分鐘計算
                // Example: 5 400 000 ms is 90 minutes, shown as 1.50 hours; 45 minutes stays in
                // minutes.
                if (minute >= 60)
                {
                    labHours.Text = String.Format("{0:N2}", minute / 60f).Replace(",", " ") + " hours";
                }
                else
                {
                    labHours.Text = minute.ToString() + " " + TranslateHelper.Minute;
                }
                #endregion
                #endregion

            }
        }
        private void label_User_Login_Click(object sender, EventArgs e)
        {
            // A click when no user is logged in does nothing.
            if (UserManager.userInfo != null && UserManager.userInfo.IsLogin)
            {
                // The timer is stopped while the modal dialog is open so ticks do not rewrite the
                // labels behind it.
                timer1.Enabled = false;

                this.Focus();
                Gateway_Forms.User.User_Info_Form frm = new Gateway_Forms.User.User_Info_Form(UserManager.userInfo.email, UserManager.userInfo.password, AuthAction.Modify);
                frm.ShowDialog();
                // If the dialog left no logged-in user, this screen closes; otherwise the labels
                // are refreshed at once and the timer restarts.
                if (UserManager.userInfo == null || !UserManager.userInfo.IsLogin)
                {
                    this.Close();
                }
                else
                {
                    timer1_Tick(null, null);
                    timer1.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Cuts text from the end until it fits Length pixels less the width of "...", then appends
        /// "..." only if anything was cut.
        /// </summary>
        string Label_overflow(Label label, int Length, string text)//通知字數轉換
        {
            // Empty text returns at once and gets no ellipsis.
            if (text.Length == 0)
            {
                return text;
            }
            Graphics g;
            g = this.CreateGraphics();
            SizeF ellipsisSize = g.MeasureString("...", label.Font);
            SizeF realSize = g.MeasureString(text, label.Font);

            bool isAddDotDot = false;
            // Example: with Length 150 and an ellipsis 12 px wide, characters are removed until
            // the text is at most 138 px wide.
            while (realSize.Width > Length - ellipsisSize.Width)
            {
                text = text.Remove(text.Length - 1, 1);//去掉一个文字  
                // Trailing spaces are dropped on each pass so the ellipsis never follows a space.
                text = text.TrimEnd();
                realSize = g.MeasureString(text, label.Font);
                isAddDotDot = true;
            }

            if (isAddDotDot == true)
            {
                text = text + "...";
            }

            return text;
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The name is measured before this tick sets it, so the device panel follows the name
            // shown since the last tick; a changed name moves it one tick later.
            Size nameSize = System.Windows.Forms.TextRenderer.MeasureText(this.label_User_Name.Text, this.label_User_Name.Font);
            panel2.Location = new Point(nameSize.Width + 5, panel2.Location.Y);

            bool message_reminder = false;
            Messages.Message_Notification message_Notification_unRead = new Messages.Message_Notification();
            // The two ref arguments carry extra message details back from the call; only the
            // returned flag is used here.
            bool Has_not_read = Messages.Message_Has_Not_Read(ref message_reminder, ref message_Notification_unRead);
            if (Has_not_read)
            {
                pictureBox_message_not_read.Visible = true;
                message_not_read = true;
            }
            else
            {
                pictureBox_message_not_read.Visible = false;
                message_not_read = false;
            }

            // Totals are recomputed on every tick, so new records show within about 200 ms.
            GetGameRecordText();

            // The logged-in look needs a user object, a login flag and a user id; missing any one
            // gives the visitor look with the title button disabled and grey.
            if (UserManager.userInfo != null && UserManager.userInfo.IsLogin && UserManager.userInfo.userId != null)
            {
                label_User_Login.Text = TranslateHelper.UserEdit;
                label_User_Name.Text = UserManager.userInfo.userName;

                label_KATer_Title.Enabled = true;
                Button_KATer_Title.BorderColor = Color.FromArgb(255, 005, 195, 222);
                Button_KATer_Title.BackColor = Color.FromArgb(255, 20, 71, 87);

                // A title model with level id 0 counts as having no title, and the default ranks
                // text is shown.
                if (KATerTitleManager.currentKATerTitleModel != null && KATerTitleManager.currentKATerTitleModel.levelId != 0)
                {
                    // Level names are cut to fit 150 px with a trailing ellipsis.
                    label_KATer_Title.Text = this.Label_overflow(label_KATer_Title, 150, KATerTitleManager.currentKATerTitleModel.levelName);
                }
                else
                {
                    label_KATer_Title.Text = TranslateHelper.RENRITROWalkerRanks;
                }
            }
            else
            {
                label_User_Login.Text = TranslateHelper.Login;
                label_User_Name.Text = TranslateHelper.Visitor;

                label_KATer_Title.Enabled = false;
                Button_KATer_Title.BorderColor = Color.FromArgb(255, 083, 097, 108);
                Button_KATer_Title.BackColor = Color.FromArgb(255, 083, 097, 108);
                label_KATer_Title.Text = TranslateHelper.RENRITROWalkerRanks;
            }
            //Heart Rate
            Armband_Show();
        }
        #endregion
        #region TabCss
        /// <summary>
        /// Exactly the label matching tabType gets the active color; all other tab labels get grey.
        /// </summary>
        private void TabCss(TabType tabType)
        {
            label_Help_Forum.BackColor = (tabType == TabType.HelpForum) ? Color.FromArgb(5, 195, 222) : Color.FromArgb(77, 77, 77);
            label_Games.BackColor = (tabType == TabType.Games) ? Color.FromArgb(5, 195, 222) : Color.FromArgb(77, 77, 77);
            label_Mods.BackColor = (tabType == TabType.Mods) ? Color.FromArgb(5, 195, 222) : Color.FromArgb(77, 77, 77);
            label_Walker_Ranking.BackColor = (tabType == TabType.WalkerRanking) ? Color.FromArgb(5, 195, 222) : Color.FromArgb(77, 77, 77);
            label_Notification.BackColor = (tabType == TabType.Notification) ? Color.FromArgb(5, 195, 222) : Color.FromArgb(77, 77, 77);
            label_Feedback.BackColor = (tabType == TabType.Feedback) ? Color.FromArgb(5, 195, 222) : Color.FromArgb(77, 77, 77);
            // The unread marker's background is set to the notification tab's color, active or
            // grey.
            if (tabType == TabType.Notification)
            {
                pictureBox_message_not_read.BackColor = Color.FromArgb(5, 195, 222);
            }
            else
            {
                pictureBox_message_not_read.BackColor = Color.FromArgb(77, 77, 77);
            }
            
        }
        #endregion

        #region "Tab:求助论坛、战绩、通知、反馈"
        private void label_Help_Forum_Click(object sender, EventArgs e)
        {
            TabCss(TabType.HelpForum);
            //主页活动Tab 求助论坛
            Help_Forum_Form HelpForum_Form1 = new Help_Forum_Form();
            // OpenForm first closes whatever form the tab panel holds, so only one tab form is
            // embedded at a time.
            OpenForm(HelpForum_Form1, panel_Content_Right_Tab);// 屬於使用本法轉換表單
            // Every tab but the ranking tab hides the ranking picture and its two labels.
            Ranking_OFF();
        }
        private void label_Games_Click(object sender, EventArgs e)
        {
            TabCss(TabType.Games);
            //主页活动Tab Games
            Games_Form Games_Form1 = new Games_Form();
            OpenForm(Games_Form1, panel_Content_Right_Tab);// 屬於使用本法轉換表單
            Ranking_OFF();
        }
        private void label_Mods_Click(object sender, EventArgs e)
        {
            TabCss(TabType.Mods);
            //主页活动Tab Mods
            Mods_Form Mods_Form1 = new Mods_Form();
            OpenForm(Mods_Form1, panel_Content_Right_Tab);// 屬於使用本法轉換表單
            Ranking_OFF();
        }
        private void label_Walker_Ranking_Click(object sender, EventArgs e)
        {
            // When the user experience setting is off, the ranking tab opens only after the tips
            // dialog returns OK; any other result leaves the current tab and its color as they
            // were.
            if (!IxviLio.System_Info.User_Experience)
            {
                this.Focus();
                Form tipsForm = new Tips_User_Experience_Plan(User_Experience_Type.Walker_Ranking);
                tipsForm.ShowDialog();
                if (tipsForm.DialogResult == DialogResult.OK)
                {
                    TabCss(TabType.WalkerRanking);
                    //主页活动Tab 战绩
                    WalkerRanking_Form_Two WalkerRanking_Form1 = new WalkerRanking_Form_Two();
                    OpenForm(WalkerRanking_Form1, panel_Content_Right_Tab);// 屬於使用本法轉換表單
                    Ranking_ON();
                }
            }
            else
            {
                TabCss(TabType.WalkerRanking);
                //主页活动Tab 战绩
                WalkerRanking_Form_Two WalkerRanking_Form1 = new WalkerRanking_Form_Two();
                OpenForm(WalkerRanking_Form1, panel_Content_Right_Tab);// 屬於使用本法轉換表單
                Ranking_ON();
            }

        }
        private void label_Notification_Click(object sender, EventArgs e)
        {
            TabCss(TabType.Notification);
            //主页活动Tab 通知
            ClosePreForm(panel_Content_Right_Tab);
            Walker_Community_Notification_Form Notification_Form1 = new Walker_Community_Notification_Form();
            OpenForm(Notification_Form1, panel_Content_Right_Tab);// 屬於使用本法轉換表單
            Ranking_OFF();
        }
        private void label_Feedback_Click(object sender, EventArgs e)
        {
            TabCss(TabType.Feedback);
            //主页活动Tab 反馈
            Walker_Community_Report_Form Report_Form1 = new Walker_Community_Report_Form();
            OpenForm(Report_Form1, panel_Content_Right_Tab);// 屬於使用本法轉換表單
            Ranking_OFF();
        }
        private void ClosePreForm(Panel panel)
        {
            // Only child controls that are forms are hidden and closed; other controls in the
            // panel are left.
            foreach (Control X in panel.Controls)
            {
                if (X is Form)
                {

                    Form frm = (Form)X;
                    frm.Hide();
                    frm.Close();
                }
            }
        }
        private void OpenForm(Form objForm, Panel panel)
        {
            ClosePreForm(panel);
            // A form must stop being top-level before it can have a parent control; setting Parent
            // first would throw.
            objForm.TopLevel = false;
            objForm.FormBorderStyle = FormBorderStyle.None;
            objForm.Parent = panel;
            // Filling the panel makes the embedded form take the whole tab area and follow its
            // size.
            objForm.Dock = DockStyle.Fill;
            objForm.Show();
        }
        #endregion

        private void label_Next_Click(object sender, EventArgs e)
        {
            // The title dialog opens only when at least one title is loaded; otherwise the click
            // does nothing.
            if (KATerTitleManager.kATerTitleModel != null && KATerTitleManager.kATerTitleModel?.Count() > 0)
            {
                this.Focus();
                new KATer_Title_Form().ShowDialog();
            }
        }

        #region Form_Closed
        private void Walker_Community_Main_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            SystemInfo.lastForm = SystemInfo.LastForm.None;
            // Makes the shared parent form visible again if its opacity was 0.
            if (SystemInfo.formParent.Opacity == 0)
            {
                SystemInfo.formParent.Opacity = 1;
            }
            // Stopping and disposing the timer keeps ticks from running against a closed form.
            timer1.Enabled = false;
            this.timer1.Dispose();
        }
        #endregion

        #region Heart Rate
        private void Heart_Rate_Size()
        {
            // Only marks the heart-rate panel for repaint; the drawing happens in its Paint
            // handlers.
            panel_Heart_Rate.Invalidate();
        }
        /// <summary>
        /// _Heart_Rate_1 is the heart icon; _Heart_Rate_2 is the status icon, replaced on each
        /// paint to match the heart-rate type.
        /// </summary>
        private Bitmap _Heart_Rate_1, _Heart_Rate_2;

        private void Heart_Rate_InitializeComponents()
        {
            panel_Heart_Rate.Paint += (s, e) =>
            {
                // This handler runs after the designer's border handler, so the icons and number
                // land on top of the rounded background.
                Heart_Rate_Image_Direction(e.Graphics, panel_Heart_Rate);
            };
            _Heart_Rate_1 = Properties.Resources.red_heart_4;
            _Heart_Rate_2 = Properties.Resources.motion_icon_1_4;
        }
        private void Heart_Rate_Image_Direction(Graphics g, Panel panel)
        {
            // 定位信息坐标
            PointF point = new PointF(0, 0);
            Font myFont = new Font("Segoe UI", (float)16, FontStyle.Regular);
            // 绘制ICON
            float _Width = _Heart_Rate_1.Width / 4;
            float _Height = _Heart_Rate_1.Height / 4;
            float x = 5;                             // X座标
            float y = 6;                            // Y座标
            g.DrawImage(_Heart_Rate_1, x, y, _Width, _Height);
            // 绘制文本
            var _Brush = Brushes.White;
            // The number starts 5 px right of the heart and is centered on it, then raised 2 px:
            // with a 30 px icon and a 28 px font height, y is 6 + 1 - 2 = 5.
            point = new PointF(x + _Width + 5, y + (_Height - myFont.Height) / 2 - 2);
            g.DrawString(OverlayHelper.renriTro_Overlay_Config.heartRate.ToString(), myFont, _Brush, point);
            //心率状态
            if (OverlayHelper.renriTro_Overlay_Config.heartRateType == 0)
            {
                _Heart_Rate_2 = Properties.Resources.motion_icon_0_4;
            }
            else if (OverlayHelper.renriTro_Overlay_Config.heartRateType == 1)
            {
                _Heart_Rate_2 = Properties.Resources.motion_icon_1_4;
            }
            else if (OverlayHelper.renriTro_Overlay_Config.heartRateType == 2)
            {
                _Heart_Rate_2 = Properties.Resources.motion_icon_2_4;
            }
            else if (OverlayHelper.renriTro_Overlay_Config.heartRateType == 3)
            {
                _Heart_Rate_2 = Properties.Resources.motion_icon_3_4;
            }
            else if (OverlayHelper.renriTro_Overlay_Config.heartRateType == 4)
            {
                _Heart_Rate_2 = Properties.Resources.motion_icon_4_4;
            }
            else if (OverlayHelper.renriTro_Overlay_Config.heartRateType == 5)
            {
                _Heart_Rate_2 = Properties.Resources.motion_icon_5_4;
            }
            float _Width1 = _Heart_Rate_2.Width / 4;
            float _Height1 = _Heart_Rate_2.Height / 4;
            // The status icon is placed right after the drawn number, using its measured width,
            // and 2 px lower than the heart.
            float width = point.X + g.MeasureString(OverlayHelper.renriTro_Overlay_Config.heartRate.ToString(), myFont).Width;
            g.DrawImage(_Heart_Rate_2, width, y + 2, _Width1, _Height1);

            // 重置矩阵体
            g.ResetTransform();
        }
        private void Armband_Show()
        {
            // The readout shows only when both armband flags are true; otherwise the panel and the
            // armband picture are hidden.
            if (ArmbandUSBHelper.walk_c2_e_armband_connect && ArmbandUSBHelper.comStausTwo)
            {
                // A repaint is asked for only when the rate changed since the last connected call.
                if (heartRate_last != OverlayHelper.renriTro_Overlay_Config.heartRate)
                {
                    panel_Heart_Rate.Invalidate();
                }
                heartRate_last = OverlayHelper.renriTro_Overlay_Config.heartRate;
                panel_Heart_Rate.Visible = true;
                pictureBox5.Visible = true;
            }
            else
            {
                panel_Heart_Rate.Visible = false;
                pictureBox5.Visible = false;
            }
        }
        private void panel_Heart_Rate_Paint(object sender, PaintEventArgs e)
        {
            BoundBox(e.Graphics, panel_Heart_Rate);
        }
        private void BoundBox(Graphics g, Panel panel)
        {
            // Border width 2 insets the border path so the stroke stays inside the panel's edge.
            int borderWidth = 2;//保持一致
            var borderColor = Color.FromArgb(5, 195, 222);

            int borderRadius = 10;
            // Light blue at alpha 30 gives a faint tint over the form's background image.
            var backgroundColor = Color.FromArgb(30, Color.LightBlue);

            //注意颜色Alpha
            var src = panel.ClientRectangle;
            var inflateRec = Rectangle.Inflate(src, -borderWidth, -borderWidth);

            g.SmoothingMode = borderRadius > 2 ? SmoothingMode.AntiAlias : SmoothingMode.HighQuality;

            // Clearing the panel's own background leaves only the rounded fill, so the corners
            // outside the path show what is behind.
            panel.BackColor = Color.Transparent;

            //解决圆角Panel1 背景色覆盖边缘空白新思路:
            if (borderRadius > 2)
            {
                // Both paths are disposed when the block ends; the border path is inset by 2 and
                // uses radius 8 so its corners sit inside the fill's.
                using (var bgPath = GetFigurePath(src, borderRadius))
                using (var borderPath = GetFigurePath(inflateRec, borderRadius - borderWidth)) //注意缩进宽度跳转小圆角不要被背景色覆盖
                {
                    using (var bgBrush = new SolidBrush(backgroundColor))
                        g.FillPath(bgBrush, bgPath);
                    // The border is drawn only when the panel's Tag is "1"; otherwise only the
                    // rounded fill is drawn.
                    if (panel.Tag != null && panel.Tag.ToString() == "1" && borderWidth >= 1)//默认不给设置与边颜色同色就不画边框
                    {
                        using (var pen = new Pen(borderColor, borderWidth))
                        g.DrawPath(pen, borderPath);
                    }
                }
            }
        }
        /// <summary>
        /// Builds a rounded rectangle from four corner arcs; each arc's bounding box is radius by
        /// radius, so the visible corner radius is half of it.
        /// </summary>
        private GraphicsPath GetFigurePath(Rectangle rect, int radius)
        {
            GraphicsPath path = new GraphicsPath();

            path.StartFigure();

            // Example: for a rectangle at (0, 0) of 100 by 40 and radius 10, the arc boxes start
            // at (0, 0), (90, 0), (90, 30) and (0, 30), swept clockwise from the top-left.
            path.AddArc(rect.X, rect.Y, radius, radius, 180, 90);
            path.AddArc(rect.Right - radius, rect.Y, radius, radius, 270, 90);
            path.AddArc(rect.Right - radius, rect.Bottom - radius, radius, radius, 0, 90);
            path.AddArc(rect.X, rect.Bottom - radius, radius, radius, 90, 90);

            // Closing the figure joins the last arc back to the first, so the path can be filled
            // as one shape.
            path.CloseFigure();

            return path;
        }
        /// <summary>
        /// Shows the ranking picture and its two labels; only the ranking tab calls this.
        /// </summary>
        private void Ranking_ON()
        {
            pictureBox6.Visible = true;
            label3.Visible = true;
            label4.Visible = true;
        }
        private void Ranking_OFF()
        {
            pictureBox6.Visible = false;
            label3.Visible = false;
            label4.Visible = false;
        }

        #endregion
    }
}
