/*
 * Shows a borderless ranking page whose content panel is scrolled vertically inside a masking
 * panel by either the custom scroll bar or the mouse wheel. Both paths move panel_content by
 * changing its Y location, and the bar's Value is a 0 to 100 percentage of the scrollable height.
 * The content is cleared when the form is built and again on every 30-second timer tick.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Gateway
{
    public partial class WalkerRanking_Form : Form
    {
        public WalkerRanking_Form()
        {
            InitializeComponent();

            // panel_content exists only after InitializeComponent, so the load must come after it.
            LoadWalkerRanking();

            panel_game_List_masking.MouseWheel += new MouseEventHandler(Panel1_MouseWheel);
        }

        private void LoadWalkerRanking()
        {
            // AutoSize is off while the children are cleared and back on afterwards, and the panel
            // returns to the top.
            panel_content.AutoSize = false;
            panel_content.Controls.Clear();
            panel_content.AutoSize = true;
            panel_content.Location = new Point(0, 0);
        }

        /// <summary>
        /// Value 0 pins the top, 100 pins the bottom, and any other value scales the offset;
        /// content 1000 high in a 400 mask at Value 50 gives Y = -(600 * 50 / 100) = -300.
        /// </summary>
        private void Game_List_VScroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            if (Game_List_VScroll.Visible)
            {
                if (Game_List_VScroll.Value == 0)
                    panel_content.Location = new Point(panel_content.Location.X, 0);          

                else if (Game_List_VScroll.Value == 100)
                    panel_content.Location = new Point(panel_content.Location.X, panel_game_List_masking.Size.Height - panel_content.Size.Height);
                
                else panel_content.Location = new Point(panel_content.Location.X, ((panel_content.Size.Height - panel_game_List_masking.Size.Height) * Game_List_VScroll.Value / 100) * (-1));  
 
            }
        }

        private void Panel1_MouseWheel(object sender, MouseEventArgs e)
        {
            if (Game_List_VScroll.Visible)
            {
                // The new Y is clamped between mask height minus content height and 0, and the bar
                // follows.
                if (panel_content.Location.Y + e.Delta > 0)
                {
                    panel_content.Location = new Point(panel_content.Location.X, 0);
                    Game_List_VScroll.Value = 0;
                }
                else if (panel_content.Location.Y + e.Delta < (panel_game_List_masking.Size.Height - panel_content.Size.Height))
                {
                    panel_content.Location = new Point(panel_content.Location.X, panel_game_List_masking.Size.Height - panel_content.Size.Height);
                    Game_List_VScroll.Value = 100;
                }
                else
                {
                    panel_content.Location = new Point(panel_content.Location.X, panel_content.Location.Y + e.Delta);
                    // From Y -300 with content 1000 and mask 400, Abs(-30000 / 600) sets the bar
                    // to 50.
                    Game_List_VScroll.Value = Math.Abs((panel_content.Location.Y * 100) / (panel_content.Size.Height - panel_game_List_masking.Size.Height));
                }
            }

        }

        /// <summary>
        /// Drops characters from the end, trimming trailing spaces, until the text fits Length
        /// minus the width of "...", then appends "..." only if something was removed.
        /// </summary>
        private string Label_overflow(Label label, int Length, string text)
        {
            if (text.Length == 0) 
                return text; 

            Graphics label_graphics = CreateGraphics();
            SizeF overflowSize = label_graphics.MeasureString("...", label.Font);
            SizeF SourceSize = label_graphics.MeasureString(text, label.Font);

            bool truncated = false;

            while (SourceSize.Width > Length - overflowSize.Width)
            {
                text = text.Remove(text.Length - 1, 1);
                text = text.TrimEnd();
                SourceSize = label_graphics.MeasureString(text, label.Font);
                truncated = true;
            }
            if (truncated)
            {
                text += "...";
            }
            return text;
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            LoadWalkerRanking();
        }

        private void WalkerRanking_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stopping the timer first keeps any further tick from reloading a closed form.
            this.timerRefresh.Enabled = false;
            this.timerRefresh.Dispose();
        }
    }
}
