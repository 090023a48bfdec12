/*
 * Reads the "Mode1" and "Mode2" arrays from Games.RENRITRO_Xinput_List_Jobject and turns each
 * entry into a label stacked inside that mode's list panel, which sits in a smaller masking panel
 * that clips it. Scrolling works by moving the inner list panel's Y position. The mouse wheel
 * handlers move the panel and then set the scroll bar Value, and the scroll bar handlers turn
 * Value back into a position, with 0 and 100 as the two ends. InitializeComponent must run before
 * PageLoad because PageLoad fills the designer's panels and tooltip.
 */
using Gateway;
using IxviLio;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RenlaVo
{
    public partial class Xinput_Supported_Games_Tips_Form : Form
    {
        public Xinput_Supported_Games_Tips_Form()
        {
            InitializeComponent();

            // Each JSON array element is copied into a plain string list, so PageLoad does not
            // depend on the JSON type.
            List<string> gameListMode1 = new List<string>();
            List<string> gameListMode2 = new List<string>();

            for (int i = 0; i < Games.RENRITRO_Xinput_List_Jobject["Mode1"].Count(); i++)
            {
                gameListMode1.Add(Games.RENRITRO_Xinput_List_Jobject["Mode1"][i].ToString());
            }
            for (int i = 0; i < Games.RENRITRO_Xinput_List_Jobject["Mode2"].Count(); i++)
            {
                gameListMode2.Add(Games.RENRITRO_Xinput_List_Jobject["Mode2"][i].ToString());
            }

            PageLoad(gameListMode1, gameListMode2);
        }

        /// <summary>
        /// Labels are 35 px tall and stacked with no spacing from y = 0, indented 15 px. The fifth
        /// label sits at y = 4 * 35 = 140. With the 250 px list panel, each label is 235 px wide
        /// and its text is cut to 225 px. The inner panel is AutoSize, so its height grows with the
        /// labels. That height is what the scroll math measures against the 374 px masking panel.
        /// </summary>
        private void PageLoad(List<string> gameListMode1, List<string> gameListMode2)
        {
            int LabelGap = 35;
            int LabelPanelGap = 15;

            int labelCurrentGap = 0;

            foreach (string game in gameListMode1)
            {
                Label gameLabel = new Label();
                gameLabel.AutoSize = false;
                gameLabel.Size = new Size(panel_game_List_Mode_1.Size.Width - LabelPanelGap,LabelGap);
                gameLabel.BackColor = Color.Transparent;
                gameLabel.Font = new Font("Segoe UI", 9);
                gameLabel.ForeColor = Color.White;
                gameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                gameLabel.Text = Label_overflow(gameLabel, panel_game_List_Mode_1.Size.Width - LabelPanelGap - 10, game);
                gameLabel.Location = new Point(LabelPanelGap, labelCurrentGap);
                labelCurrentGap += LabelGap;
                panel_game_List_Mode_1.Controls.Add(gameLabel);

                // The label may show cut text with "...", so the tooltip always carries the full
                // name.
                toolTip.SetToolTip(gameLabel, game);
            }

            // Ten labels take 350 px and fit in the 374 px mask. An eleventh makes 385 px, so
            // scrolling is needed. The wheel handler is attached only in that case, and smaller
            // lists never scroll.
            if(gameListMode1.Count() > 10)
            {
                Game_List_VScroll_Mode_1.Visible = true;
                panel_game_List_Mode_1.MouseWheel += new MouseEventHandler(Panel_game_List_Mode_1_MouseWheel);
            }
            else
            {
                Game_List_VScroll_Mode_1.Visible = false;
            }

            // Only the running y offset needs resetting for the second list; LabelGap stays 35.
            LabelPanelGap = 15;
            labelCurrentGap = 0;

            foreach (string game in gameListMode2)
            {
                Label gameLabel = new Label();
                gameLabel.AutoSize = false;
                gameLabel.Size = new Size(panel_game_List_Mode_2.Size.Width - LabelPanelGap, LabelGap);
                gameLabel.BackColor = Color.Transparent;
                gameLabel.Font = new Font("Segoe UI", 9);
                gameLabel.ForeColor = Color.White;
                gameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                gameLabel.Text = Label_overflow(gameLabel, panel_game_List_Mode_2.Size.Width - LabelPanelGap - 10, game);
                gameLabel.Location = new Point(LabelPanelGap, labelCurrentGap);
                labelCurrentGap += LabelGap;
                panel_game_List_Mode_2.Controls.Add(gameLabel);

                toolTip.SetToolTip(gameLabel, game);
            }

            if (gameListMode2.Count() > 10)
            {
                Game_List_VScroll_Mode_2.Visible = true;
                panel_game_List_Mode_2.MouseWheel += new MouseEventHandler(Panel_game_List_Mode_2_MouseWheel);
            }
            else
            {
                Game_List_VScroll_Mode_2.Visible = false;
            }
        }

        /// <summary>
        /// Delta is positive when the wheel rolls away from the user, which raises Y and shows
        /// earlier entries. Y is clamped between 0 (top) and maskHeight - panelHeight (bottom).
        /// With a 385 px panel the bottom is 374 - 385 = -11, so a -120 notch from 0 lands on -11
        /// and sets Value to 100.
        /// </summary>
        private void Panel_game_List_Mode_1_MouseWheel(object sender, MouseEventArgs e)
        {
            int move = e.Delta;   //이동할 거리

            if (panel_game_List_Mode_1.Location.Y + move > 0)                                                                                    //위로 초과
            {
                panel_game_List_Mode_1.Location = new Point(panel_game_List_Mode_1.Location.X, 0);
                Game_List_VScroll_Mode_1.Value = 0;
            }
            else if (panel_game_List_Mode_1.Location.Y + move < panel_Game_List_masking_Mode_1.Size.Height - panel_game_List_Mode_1.Size.Height)  //아래로 초과
            {
                panel_game_List_Mode_1.Location = new Point(panel_game_List_Mode_1.Location.X, panel_Game_List_masking_Mode_1.Size.Height - panel_game_List_Mode_1.Size.Height);
                Game_List_VScroll_Mode_1.Value = 100;
            }
            else                                                                                                                                //일반
            {
                panel_game_List_Mode_1.Location = new Point(panel_game_List_Mode_1.Location.X, panel_game_List_Mode_1.Location.Y + move);
                // Turns the position into a percent of the scrollable range with integer division.
                // For a 700 px panel the range is 326, so Y = -120 gives 12000 / 326 = 36.
                Game_List_VScroll_Mode_1.Value = Math.Abs(panel_game_List_Mode_1.Location.Y * 100 / (panel_game_List_Mode_1.Size.Height - panel_Game_List_masking_Mode_1.Size.Height));
            }
        }

        /// <summary>
        /// Does the same work as the mode 1 handler, but on the mode 2 panel, mask and scroll bar.
        /// </summary>
        private void Panel_game_List_Mode_2_MouseWheel(object sender, MouseEventArgs e)
        {
            int move = e.Delta;   //이동할 거리

            if (panel_game_List_Mode_2.Location.Y + move > 0)                                                                                    //위로 초과
            {
                panel_game_List_Mode_2.Location = new Point(panel_game_List_Mode_2.Location.X, 0);
                Game_List_VScroll_Mode_2.Value = 0;
            }
            else if (panel_game_List_Mode_2.Location.Y + move < panel_Game_List_masking_Mode_2.Size.Height - panel_game_List_Mode_2.Size.Height)  //아래로 초과
            {
                panel_game_List_Mode_2.Location = new Point(panel_game_List_Mode_2.Location.X, panel_Game_List_masking_Mode_2.Size.Height - panel_game_List_Mode_2.Size.Height);
                Game_List_VScroll_Mode_2.Value = 100;
            }
            else                                                                                                                                //일반
            {
                panel_game_List_Mode_2.Location = new Point(panel_game_List_Mode_2.Location.X, panel_game_List_Mode_2.Location.Y + move);
                Game_List_VScroll_Mode_2.Value = Math.Abs(panel_game_List_Mode_2.Location.Y * 100 / (panel_game_List_Mode_2.Size.Height - panel_Game_List_masking_Mode_2.Size.Height));
            }
        }

        /// <summary>
        /// Only the label's font is used. Width is measured on a Graphics from the form. One
        /// character is removed from the end at a time until the text plus the width of "..." fits
        /// within Length. The ellipsis is then added only if anything was cut, so text that already
        /// fits comes back unchanged.
        /// </summary>
        private string Label_overflow(Label label, int Length, string text)
        {
            // An empty name is returned as is, with no measuring.
            if (text.Length == 0)
                return text;
            System.Drawing.Graphics g = this.CreateGraphics();
            SizeF sizef = g.MeasureString("...", label.Font);

            SizeF size = g.MeasureString(text, label.Font);
            bool over = false;
            while (size.Width > Length - sizef.Width)
            {
                text = text.Remove(text.Length - 1, 1);
                text.TrimEnd();
                size = g.MeasureString(text, label.Font);
                over = true;
            }

            if (over)
            {
                text += "...";
            }

            return text;
        }

        private void Button_Close_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Button_Close_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Closes the form and also resets the cursor that MouseEnter changed to a hand.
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
                // WinForms reads CreateParams when it creates the window handle, so this flag
                // applies to the whole form and its child controls.
                cp.ExStyle |= 0x02000000;  //WS_EX_COMPOSITED - can use both DoubleBuffer and Transparent background
                return cp;
            }
        }

        #region User Move Event

        /// <summary>
        /// This is the inverse of the wheel mapping: Y = -(panelHeight - maskHeight) * Value / 100.
        /// With a range of 326 and Value 36, Y is -(11736 / 100) = -117. The ends are set directly
        /// so that 0 and 100 land exactly on the top and bottom.
        /// </summary>
        private void Game_List_VScroll_Mode_1_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            if (Game_List_VScroll_Mode_1.Value == 0)
            {
                panel_game_List_Mode_1.Location = new Point(panel_game_List_Mode_1.Location.X, 0);
            }
            else if (Game_List_VScroll_Mode_1.Value == 100)
            {
                panel_game_List_Mode_1.Location = new Point(panel_game_List_Mode_1.Location.X, panel_Game_List_masking_Mode_1.Size.Height - panel_game_List_Mode_1.Size.Height);
            }
            else
            {
                panel_game_List_Mode_1.Location = new Point(panel_game_List_Mode_1.Location.X, 0 - (((panel_game_List_Mode_1.Size.Height - panel_Game_List_masking_Mode_1.Size.Height) * Game_List_VScroll_Mode_1.Value) / 100));
            }
        }
        /// <summary>
        /// Does the same as the mode 1 handler for the mode 2 scroll bar and list panel.
        /// </summary>
        private void Game_List_VScroll_Mode_2_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            if (Game_List_VScroll_Mode_2.Value == 0)
            {
                panel_game_List_Mode_2.Location = new Point(panel_game_List_Mode_2.Location.X, 0);
            }
            else if (Game_List_VScroll_Mode_2.Value == 100)
            {
                panel_game_List_Mode_2.Location = new Point(panel_game_List_Mode_2.Location.X, panel_Game_List_masking_Mode_2.Size.Height - panel_game_List_Mode_2.Size.Height);
            }
            else
            {
                panel_game_List_Mode_2.Location = new Point(panel_game_List_Mode_2.Location.X, 0 - (((panel_game_List_Mode_2.Size.Height - panel_Game_List_masking_Mode_2.Size.Height) * Game_List_VScroll_Mode_2.Value) / 100));
            }
        }
        #endregion
    }
}
