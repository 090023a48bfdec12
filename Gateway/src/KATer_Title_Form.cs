/*
 * Lists every named title level as a grid of buttons in a scrollable area and shows the user's
 * level progress. The constructor builds the grid once through Loading. On each tick,
 * Flash_Timer_Tick refreshes the level labels and progress bar from
 * KATerTitleManager.GetKATerTitleInfo and recolours the buttons through UpdateLoading. Each button
 * and its label carry the levelId in Tag, which UpdateLoading and label_Next_Click use to look the
 * model up again in KATerTitleManager.kATerTitleModel. Scrolling with the bar or the mouse wheel
 * keeps panel_content's Y position inside panel_game_List_masking and keeps Game_List_VScroll's 0
 * to 100 Value in step with it.
 */
using IxviLio;
using IxviLio.User;
using RenlaVo;
using PrisaVik;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Gateway
{
    public partial class KATer_Title_Form : Form
    {
        public KATer_Title_Form()
        {
            InitializeComponent();

            TopMost = true;
            // The designer does not wire this wheel handler, so it is attached here to the masking
            // panel.
            panel_game_List_masking.MouseWheel += Panel1_MouseWheel;

            // Runs the tick once directly so the labels and bar are filled before the timer's
            // first tick. At this point panel_content is still empty, so UpdateLoading has no
            // buttons to recolour until Loading adds them.
            Flash_Timer_Tick(null, null);

            Loading();
        }

        #region ダイアログ

        /// <summary>
        /// ✕ボタンのマウスオーバー、マウスリーブ
        /// </summary>
        private void Button_Close_MouseEnter(object sender, EventArgs e) { this.Cursor = Cursors.Hand; }
        private void Button_Close_MouseLeave(object sender, EventArgs e) { this.Cursor = Cursors.Default; }

        /// <summary>
        /// ✕ボタンのクリック
        /// </summary>
        private void Button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Cursor = Cursors.Default;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds the WS_EX_COMPOSITED extended style, so Windows paints the form and its
                // child controls together with double buffering.
                cp.ExStyle = cp.ExStyle | 0x02000000;
                return cp;
            }
        }

        private void Update_Firmware_Complete_Form_Shown(object sender, EventArgs e)
        {
            // The constructor sets TopMost so the form opens in front; clearing it once the form
            // is shown lets other windows cover it again.
            TopMost = false;
        }

        #endregion

        /// <summary>
        /// Format string for label_next_steps, where {0} receives the missing step count in
        /// Flash_Timer_Tick; any language other than English gets the Japanese text.
        /// </summary>
        public string label_next_steps_str
        {
            get 
            {
                if (System_Info.language == System_Info.Language.English)
                { 
                    return "You’re {0} steps away from the next level";
                }
                else
                {
                    return "あと {0} ステップで次のレベルに到達です";
                } 
            }
        }

        #region 画面の読み込み

        private void Loading()
        {
            // コントロールのクリア
            panel_content.AutoSize = false;
            // AutoSize is off while the old buttons are removed and is turned back on so that
            // panel_content sizes itself to the buttons added below; the height check at the end
            // depends on that size.
            panel_content.Controls.Clear();
            panel_content.AutoSize = true;

            // 左上に表示
            panel_content.Location = new Point(0, 0);       // 左上に表示

            // Buttons are built only for a logged-in user with a userId and a non-empty title
            // list; otherwise panel_content stays empty.
            if (UserManager.userInfo != null && UserManager.userInfo.IsLogin && UserManager.userInfo.userId != null)
            {
                if (KATerTitleManager.kATerTitleModel != null && KATerTitleManager.kATerTitleModel?.Count() > 0)
                {
                    // Entries whose levelName is null or only whitespace get no button, so the
                    // grid index i counts only named levels.
                    var list = KATerTitleManager.kATerTitleModel.FindAll(a => a.levelName != null && a.levelName.Trim().Length > 0);
                    if (list != null && list != null && list?.Count() > 0)
                    {
                        for (int i = 0; i < list?.Count(); i++)
                        {
                            RENRITRO_Gateway_Button Button_Next = new RENRITRO_Gateway_Button();
                            Button_Next.BackColor = Color.FromArgb(51, 5, 195, 222);
                            Button_Next.BorderColor = Color.FromArgb(5, 195, 222);
                            Button_Next.BorderSize = 2;
                            // Three columns 250 px apart and rows 45 px apart: i = 4 gives column
                            // 1, row 1, so the Location is (272, 55).
                            Button_Next.Location = new Point(22 + i % 3 * 250, 10 + i / 3 * 45);
                            Button_Next.Name = "Button_Next_" + list[i].levelId;
                            Button_Next.Size = new Size(230, 30);
                            // The levelId in Tag is how UpdateLoading finds this button's model on
                            // each tick.
                            Button_Next.Tag = list[i].levelId;

                            Label label_Next = new Label();
                            label_Next.BackColor = Color.Transparent;
                            // Docked to fill, the label covers the whole button and receives the
                            // mouse, so the click handler and the hand-cursor handlers borrowed
                            // from the close button are attached to the label.
                            label_Next.Dock = DockStyle.Fill;
                            label_Next.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
                            label_Next.ForeColor = Color.White;
                            label_Next.ImeMode = ImeMode.NoControl;
                            label_Next.Location = new Point(0, 0);
                            label_Next.Name = "label_Next_" + list[i].levelId;
                            label_Next.Size = new Size(133, 30);
                            label_Next.TabIndex = 0;
                            label_Next.Text = list[i].levelName;
                            label_Next.TextAlign = ContentAlignment.MiddleCenter;
                            label_Next.Tag = list[i].levelId;
                            label_Next.MouseEnter += Button_Close_MouseEnter;
                            label_Next.MouseLeave += Button_Close_MouseLeave;
                            label_Next.Click += label_Next_Click;

                            Button_Next.Controls.Add(label_Next);

                            // These colours replace the ones set above: levels whose
                            // startStepsValue totalSpeed has reached get the highlighted style and
                            // the rest get grey, the same pair that UpdateLoading applies later.
                            if (KATerTitleManager.totalSpeed >= list[i].startStepsValue)
                            {
                                Button_Next.BorderColor = Color.FromArgb(5, 195, 222);
                                Button_Next.BackColor = Color.FromArgb(20, 71, 87);
                            }
                            else
                            {
                                Button_Next.BorderColor = Color.FromArgb(83, 97, 108);
                                Button_Next.BackColor = Color.FromArgb(83, 97, 108);
                            }

                            panel_content.Controls.Add(Button_Next);
                        }
                    }
                }
            }

            // コントロールの表示サイズ比較
            if (panel_content.Height > panel_game_List_masking.Size.Height)
            {
                // The thumb length is the visible share of the content: a 300 px mask over 600 px
                // of content gives 50 percent.
                Game_List_VScroll.ScrollBar_Length_Percent = (panel_game_List_masking.Size.Height * 100) / panel_content.Size.Height;
                Game_List_VScroll.Visible = true;
            }
            else
            {
                Game_List_VScroll.Visible = false;
            }

            // スクロールバーを一番上に合わせる
            Game_List_VScroll.Value = 0;

        }

        #region 縦スクロールバー
        private void Game_List_VScroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            if (Game_List_VScroll.Visible)
            {
                if (Game_List_VScroll.Value == 0)
                {
                    panel_content.Location = new Point(panel_content.Location.X, 0);
                }
                else if (Game_List_VScroll.Value == 100)
                {
                    panel_content.Location = new Point(panel_content.Location.X, panel_game_List_masking.Size.Height - panel_content.Size.Height);
                }
                else
                {
                    // Value 0 to 100 maps linearly onto Y, from 0 down to the mask height minus
                    // the content height; with content 600 and mask 300, Value 40 gives Y = -(300
                    // * 40 / 100) = -120. The two ends are set explicitly so they land exactly on
                    // the limits.
                    panel_content.Location = new Point(panel_content.Location.X, -((panel_content.Size.Height - panel_game_List_masking.Size.Height) * Game_List_VScroll.Value / 100));
                }
            }
        }


        private void Panel1_MouseWheel(object sender, MouseEventArgs e)
        {
            if (Game_List_VScroll.Visible)
            {
                // e.Delta is positive when the wheel turns away from the user, which moves the
                // content down; the new Y is clamped between 0 and the mask height minus the
                // content height.
                if ((panel_content.Location.Y + e.Delta) > 0)
                {
                    panel_content.Location = new Point(panel_content.Location.X, 0);
                    Game_List_VScroll.Value = 0;
                }
                else if ((panel_content.Location.Y + e.Delta) < (panel_game_List_masking.Size.Height - panel_content.Size.Height))
                {
                    panel_content.Location = new Point(panel_content.Location.X, panel_game_List_masking.Size.Height - panel_content.Size.Height);
                    Game_List_VScroll.Value = 100;
                }
                else
                {
                    panel_content.Location = new Point(panel_content.Location.X, panel_content.Location.Y + e.Delta);
                    // Keeps the bar in step: with content 600 and mask 300, moving Y from -120 by
                    // a Delta of -120 to -240 gives a Value of |-240 * 100 / 300| = 80.
                    Game_List_VScroll.Value = Math.Abs(panel_content.Location.Y * 100 / (panel_content.Size.Height - panel_game_List_masking.Size.Height));
                }
            }
        }
        #endregion

        #endregion

        #region 進捗バー
        private void Flash_Timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // The timer is stopped while the refresh runs and restarted in finally, so any
                // exception, which the catch discards, does not end the ticking.
                Flash_Timer.Enabled = false;
                // 現在のレベルを表示
                KATerTitleDisplayModel kATerTitleInfo = KATerTitleManager.GetKATerTitleInfo();
                // A missingSteps of zero or below is shown as 0.
                if (kATerTitleInfo.missingSteps > 0)
                {
                    label_next_steps.Text = string.Format(label_next_steps_str, kATerTitleInfo.missingSteps);
                }
                else
                {
                    label_next_steps.Text = string.Format(label_next_steps_str, 0);
                }
                label_level.Text = "LV" + kATerTitleInfo.kATerTitle.level;
                if (kATerTitleInfo.nextKATerTitle != null)
                {
                    label_next_level.Text = "LV" + kATerTitleInfo.nextKATerTitle.level;
                }
                else
                {
                    label_next_level.Text = string.Empty;
                }

                // レベルアップに必要なステップと比較
                int Progress_Update_width = Progress_Update.Width;
                if (kATerTitleInfo.missingSteps > 0)
                {
                    float PrecentInt = 1;
                    if (kATerTitleInfo.nextKATerTitle != null)
                    {
                        // This is the share of the step range from the current level to the next
                        // one that is already covered. With a current start of 1000, a next start
                        // of 3000 and 500 steps missing, it gives 1 - 500 / 2000 = 0.75, so a 200
                        // px track draws a 150 px bar. With no next level the share stays 1.
                        PrecentInt = 1 - Convert.ToSingle(kATerTitleInfo.missingSteps) / Convert.ToSingle((kATerTitleInfo.nextKATerTitle.startStepsValue - kATerTitleInfo.kATerTitle.startStepsValue));
                    }

                    // Clamps the share to 0 to 1; a range of zero divides to infinity in float
                    // arithmetic and ends at 0 here.
                    if (PrecentInt > 1)
                    {
                        PrecentInt = 1;
                    }
                    else if (PrecentInt < 0)
                    {
                        PrecentInt = 0;
                    }

                    Progress_Bar.Size = new Size(Convert.ToInt32(Progress_Update_width * PrecentInt), Progress_Bar.Size.Height);
                }
                else
                {
                    // 進捗バーを最大幅に設定
                    Progress_Bar.Size = new Size(Convert.ToInt32(Progress_Update_width), Progress_Bar.Size.Height);
                }
                UpdateLoading();
            }
            catch (Exception)
            {
            }
            finally
            {
                Flash_Timer.Enabled = true;
            }
        }

        /// <summary>
        /// Recolours the grid buttons as totalSpeed changes between ticks, matching each button to
        /// its model through the levelId in its Tag.
        /// </summary>
        private void UpdateLoading()
        {
            foreach (Control control in panel_content.Controls)
            {
                if (control is RENRITRO_Gateway_Button)
                {
                    if (control.Tag != null)
                    {
                        RENRITRO_Gateway_Button button = (RENRITRO_Gateway_Button)control;
                        KATerTitleModel model = KATerTitleManager.kATerTitleModel.Find(a => a.levelId == Convert.ToInt32(control.Tag));
                        if (model != null && KATerTitleManager.totalSpeed >= model.startStepsValue)
                        {
                            // The highlighted colours are assigned only when the border differs,
                            // so a reached button is not recoloured on every tick; the grey branch
                            // assigns on every tick, including when no model matches the Tag.
                            if (button.BorderColor != Color.FromArgb(5, 195, 222))
                            {
                                button.BorderColor = Color.FromArgb(5, 195, 222);
                                button.BackColor = Color.FromArgb(20, 71, 87);
                            }
                        }
                        else
                        {
                            button.BorderColor = Color.FromArgb(83, 97, 108);
                            button.BackColor = Color.FromArgb(83, 97, 108);
                        }
                    }
                }
            }
        }

        private void Update_Firmware_Complete_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops and disposes the timer when the form closes.
            Flash_Timer.Enabled = false;
            Flash_Timer.Dispose();
        }
        #endregion

        private void label_Next_Click(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            if (label.Tag != null)
            {
                // The label's Tag holds the levelId set in Loading; the matching model opens
                // modally in KATer_Title_Detail_Form, where the title can be selected or cleared.
                KATerTitleModel model = KATerTitleManager.kATerTitleModel.Find(a => a.levelId == Convert.ToInt32(label.Tag));
                if (model != null)
                {
                    Focus();
                    new KATer_Title_Detail_Form(model).ShowDialog();
                }
            }
        }
    }
}
