/*
 * Renders a help forum panel. The default view is a searchable list of installation instructions
 * read from SystemInfo. Clicking a row swaps in a detail view of text blocks and local images, and
 * a back button returns to the list. A paged card list of shared configurations, driven by type
 * and page, can also be built. The content panel is taller than the masking panel that clips it,
 * and it is moved inside that panel by the custom scroll bar and the mouse wheel. Scroll value 0
 * is the top and 100 is the bottom. Search edits queue a rebuild that BeginInvoke runs on the UI
 * thread.
 */
using IxviLio;
using IxviLio.User;
using MeldaFen;
using RenlaVo;
using RENRITRO_Helper;
using NorveRio;
using PrisaVik;
using MimeRio;
using ZalmeTro;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Gateway
{
    public partial class Help_Forum_Form : Form
    {
        /// <summary>
        /// Builds the designer controls, then renders the list through the same path the back
        /// button uses, which resets the search box and loads every instruction. Wheel events are
        /// hooked on the masking panel here because the designer wires only the scroll bar's event.
        /// </summary>
        public Help_Forum_Form()
        {
            this.InitializeComponent();
            // Null sender and args are fine because label_Support_Click uses neither. It also sets
            // type to 0, so scrolling to the bottom does not trigger paging.
            this.label_Support_Click(null, null);
            this.panel_game_List_masking.MouseWheel += new MouseEventHandler(this.Panel1_MouseWheel);
        }

        /// <summary>
        /// Rebuilds the support list from SystemInfo.installationInstructions, filtered by
        /// queryStr. It sizes the mask to 579×454 and removes the old rows. It then stacks one row
        /// per match from y = 0 and finally sets the scroll bar's visibility and thumb length from
        /// the resulting content height.
        /// </summary>
        private void LoadingSupport()
        {
            // The search box shows the literal "Search" as a placeholder. Treating it as an empty
            // query keeps the placeholder from filtering out every title.
            if (this.queryStr == "Search")
            {
                this.queryStr = string.Empty;
            }
            this.panel_game_List_masking.BackgroundImage = null;
            this.panel_game_List_masking.Size = new Size(579, 454);
            this.panel_game_List_masking.Location = new Point(2, 65);
            // AutoSize is off while children are removed and back on afterwards, so the panel's
            // height is recomputed from the new rows only.
            this.panel_Recommend_Games_List.AutoSize = false;
            // The loop walks backwards because disposing a control removes it from its parent's
            // collection. Going from the end keeps the remaining indexes valid.
            for (int c = this.panel_Recommend_Games_List.Controls.Count - 1; c >= 0; c--)
            {
                this.panel_Recommend_Games_List.Controls[c].Dispose();
            }
            this.panel_Recommend_Games_List.Controls.Clear();
            this.panel_Recommend_Games_List.AutoSize = true;

            this.panel_Recommend_Games_List.Location = new Point(0, 0);
            this.Game_List_VScroll.Size = new Size(6, 440);
            if (SystemInfo.installationInstructions != null && SystemInfo.installationInstructions.Count() > 0)
            {
                // The serialize/deserialize round trip builds new model objects, so filtering
                // works on a private list and leaves the shared SystemInfo list untouched.
                List<InstallationInstructionsModel> installationInstructionsModels = JsonConvert.DeserializeObject<List<InstallationInstructionsModel>>(JsonConvert.SerializeObject(SystemInfo.installationInstructions));
                // This is a case-insensitive substring match on the title. An empty queryStr keeps
                // every item because Contains("") is true.
                installationInstructionsModels = installationInstructionsModels.Where((InstallationInstructionsModel c) => c.installationTitle.ToLower().Contains(this.queryStr.ToLower())).ToList<InstallationInstructionsModel>();
                // labelHeight is used as the height of one text line and labelLine as the maximum
                // number of lines, so a label is capped at 19 × 3 = 57 px.
                int labelHeight = 19;
                int labelLine = 3;
                int rowGap = 10;
                int rowY = 0;
                // Rows are stacked from y = 0. rowY holds the top of the next row.
                for (int j = 0; j < installationInstructionsModels.Count<InstallationInstructionsModel>(); j++)
                {
                    Panel row = new Panel();
                    row.BackgroundImage = Properties.Resources.Help_Forum_Content_Bg;
                    row.BackgroundImageLayout = ImageLayout.Stretch;
                    string title = installationInstructionsModels[j].installationTitle;
                    Label label = new Label();
                    int labelWidth = 520;
                    label.Width = labelWidth;
                    label.BackColor = Color.Transparent;
                    label.Font = new Font("Segoe UI", 10.5f);
                    label.ForeColor = Color.White;
                    label.Location = new Point(3, 10);
                    label.Name = "label_" + j.ToString();
                    label.MaximumSize = new Size(labelWidth, labelHeight * labelLine);
                    label.AutoSize = false;
                    label.Text = title;
                    label.Tag = installationInstructionsModels[j].Id;
                    row.Tag = installationInstructionsModels[j].Id;
                    TextFormatFlags flags = TextFormatFlags.NoPrefix | TextFormatFlags.TextBoxControl | TextFormatFlags.WordBreak;
                    Size proposedSize = new Size(labelWidth, int.MaxValue);
                    Size size = TextRenderer.MeasureText(label.Text, label.Font, proposedSize, flags);
                    // Lines are counted from the unbounded measured height. For example, a height
                    // of 38 gives ceil(38/19) = 2 lines and is kept as is, while 76 gives 4 lines,
                    // which is above 3, and triggers truncation.
                    int line = (int)Math.Ceiling((double)size.Height / labelHeight);
                    label.Height = Math.Min(size.Height, labelHeight * labelLine);
                    // The row is 20 px taller than its label: the label sits at y = 10, leaving 10
                    // px above and 10 px below.
                    row.Height = label.Height + 20;

                    row.Width = 550;
                    
                    // Rows are indented 21 px inside the content panel and placed at the running
                    // rowY.
                    row.Location = new Point(21, rowY);
                    if (line > labelLine)
                    {
                        // Truncate text and append ellipsis if it exceeds the maximum number of lines
                        label.Text = this.GetTruncatedTextWithEllipsis(title, label.Font, labelWidth, labelHeight * labelLine, flags);
                        // The truncated text is measured again so the label and row heights follow
                        // the shortened text rather than the original.
                        size = TextRenderer.MeasureText(label.Text, label.Font, proposedSize, flags);
                        label.Height = Math.Min(size.Height, labelHeight * labelLine);
                        row.Height = label.Height + 20;
                    }

                    // The label, the row and the icon share one click handler. Each carries the
                    // item's Id in Tag, so any of them opens the same instruction.
                    label.Click += new EventHandler(this.renriTro_Gateway_Button_Click);
                    label.MouseEnter += new EventHandler(this.Button_MouseEnter);
                    label.MouseLeave += new EventHandler(this.Button_MouseLeave);

                    row.Click += new EventHandler(this.renriTro_Gateway_Button_Click);
                    row.MouseEnter += new EventHandler(this.Button_MouseEnter);
                    row.MouseLeave += new EventHandler(this.Button_MouseLeave);
                    PictureBox detailsIcon = new PictureBox();
                    detailsIcon.Size = new Size(20, 20);
                    detailsIcon.Tag = installationInstructionsModels[j].Id;
                    // At x = 525 the icon sits just right of the 520 px label. Its y is half the
                    // label height, so a 38 px label puts it at y = 19.
                    detailsIcon.Location = new Point(525, label.Size.Height / 2);
                    detailsIcon.Image = Properties.Resources.Details;
                    detailsIcon.Click += new EventHandler(this.renriTro_Gateway_Button_Click);
                    detailsIcon.MouseEnter += new EventHandler(this.Button_MouseEnter);
                    detailsIcon.MouseLeave += new EventHandler(this.Button_MouseLeave);
                    row.Controls.Add(label);
                    row.Controls.Add(detailsIcon);
                    this.panel_Recommend_Games_List.Controls.Add(row);
                    // Example: label heights of 19 and 57 give rows of 39 and 77 px. The second
                    // row starts at 0 + 39 + 10 = 49, and the next would start at 49 + 77 + 10 =
                    // 136.
                    rowY += row.Height + rowGap;
                }
            }
        

        // The scroll bar appears only when the content overflows the mask. The thumb length is the
        // mask height as a percentage of the content height, for example 454 × 100 / 908 = 50.
        // Integer division truncates the result.
        if(this.panel_Recommend_Games_List.Height > this.panel_game_List_masking.Size.Height)
            {
                this.Game_List_VScroll.ScrollBar_Length_Percent = this.panel_game_List_masking.Size.Height * 100 / this.panel_Recommend_Games_List.Size.Height;
                this.Game_List_VScroll.Visible = true;
            }
            else
            {
                this.Game_List_VScroll.Visible = false;
            }
            // The value is reset to 0 to match the content panel, which was moved back to y = 0
            // above.
            this.Game_List_VScroll.Value = 0;
        }

        /// <summary>
        /// Returns the longest prefix of text that, with "..." appended, wraps within maxHeight at
        /// maxWidth. Text that already fits is returned unchanged, and null or empty text is
        /// returned as given.
        /// </summary>
        private string GetTruncatedTextWithEllipsis(string text, Font font, int maxWidth, int maxHeight, TextFormatFlags flags)
        {
            if (string.IsNullOrEmpty(text))
                return text;

            // Ensure ellipsis is considered in the measurement
            TextFormatFlags flagsWithEllipsis = flags | TextFormatFlags.EndEllipsis;

            string truncatedText = text;

            // Measure the text with ellipsis
            Size size = TextRenderer.MeasureText(truncatedText, font, new Size(maxWidth, maxHeight), flagsWithEllipsis);
            if (size.Height <= maxHeight)
            {
                return truncatedText; // No need to truncate if it fits within the max height
            }

            // Binary search for optimal truncated length
            int low = 0;
            int high = text.Length;
            string result = text;

            // This is a binary search over prefix lengths 0..text.Length. A fitting candidate is
            // kept and the search moves to longer prefixes; otherwise it moves to shorter ones.
            // Each step is measured with unlimited height so the full wrapped height is compared.
            // A 100-character title takes about 7 measurements.
            while (low <= high)
            {
                int mid = (low + high) / 2;
                string temp = text.Substring(0, mid) + "...";

                size = TextRenderer.MeasureText(temp, font, new Size(maxWidth, int.MaxValue), flags);

                if (size.Height <= maxHeight)
                {
                    result = temp;
                    low = mid + 1;
                }
                else
                {
                    high = mid - 1;
                }
            }

            return result;
        }
        /// <summary>
        /// Hides the scroll bar, resets page and looks up the instruction whose Id equals the
        /// sender's Tag, parsed as an int, then shows its detail view. When no Id matches, only the
        /// scroll bar is hidden.
        /// </summary>
        private void renriTro_Gateway_Button_Click(object sender, EventArgs e)
        {
            this.Game_List_VScroll.Visible = false;
            this.page = 1;
            InstallationInstructionsModel installationInstructionsModel = SystemInfo.installationInstructions.Find((InstallationInstructionsModel a) => a.Id == Convert.ToInt32(((Control)sender).Tag.ToString()));
            if (installationInstructionsModel != null)
            {
                this.LoadingSupportDetails(installationInstructionsModel);
            }
        }

        /// <summary>
        /// Builds the shared-configuration cards, at most size (50) per page, and only for a
        /// logged-in user. Page 1 clears the panel and restarts the layout. Later pages append
        /// below the existing cards using addHight.
        /// </summary>
        private void LoadingSettingShare()
        {
            this.panel_game_List_masking.Size = new Size(579, 412);
            if (this.queryStr == "Search")
            {
                this.queryStr = string.Empty;
            }
            this.panel_Recommend_Games_List.AutoSize = false;
            // Pages after the first keep the cards already shown, so a new page adds to the list.
            if (this.page <= 1)
            {
                this.panel_Recommend_Games_List.Controls.Clear();
                this.panel_Recommend_Games_List.Location = new Point(0, 0);
                this.addHight = 0;
            }
            this.panel_Recommend_Games_List.AutoSize = true;
            this.panel_game_List_masking.BackgroundImage = null;

            this.Game_List_VScroll.Size = new Size(6, 390);
            if (UserManager.userInfo != null && UserManager.userInfo.IsLogin)
            {
                List<ConfigurationList> configurationLists = SystemInfo.configurationLists;
                // The total count must exceed the entries covered by earlier pages. For example,
                // page 3 with size 50 needs more than 100 entries. Indexing uses the filtered
                // list, which is why the inner check is still needed.
                if (configurationLists != null && configurationLists.Count() > 0 && configurationLists.Count() > this.size * (this.page - 1))
                {
                    List<ConfigurationList> matchingLists = JsonConvert.DeserializeObject<List<ConfigurationList>>(JsonConvert.SerializeObject(configurationLists));
                    matchingLists = matchingLists.Where((ConfigurationList c) => c.gameName.ToLower().Contains(this.queryStr.ToLower())).ToList<ConfigurationList>();
                    // Page p covers indexes [size·(p−1), size·p). Page 2 covers 50..99, and
                    // indexes past the filtered count are skipped.
                    for (int i = this.size * (this.page - 1); i < this.size * this.page; i++)
                    {
                        if (i < matchingLists.Count<ConfigurationList>())
                        {
                            RENRITRO_Gateway_Button card = new RENRITRO_Gateway_Button();
                            card.BackColor = Color.FromArgb(51, 5, 195, 222);
                            card.BorderColor = Color.FromArgb(5, 195, 222);
                            card.BorderSize = 2;
                            // The card's y is 10 plus a 15 px gap for each earlier index plus the
                            // heights of the cards already placed. For example, card 0 sits at y =
                            // 10, and if it is 100 px tall, card 1 sits at 10 + 15 + 100 = 125.
                            card.Location = new Point(20, 10 + 15 * i + this.addHight);
                            card.Margin = new Padding(3, 4, 3, 4);
                            card.Name = "Panel_Controller_Options_" + i.ToString();
                            card.Size = new Size(545, 112);
                            card.Tag = matchingLists[i].Id;
                            this.panel_Recommend_Games_List.Controls.Add(card);
                            PictureBox pictureBox = new PictureBox();
                            pictureBox.BackColor = Color.Transparent;
                            pictureBox.BackgroundImage = Properties.Resources.user_logo_comment_other;
                            pictureBox.BackgroundImageLayout = ImageLayout.Stretch;
                            pictureBox.Location = new Point(24, 12);
                            pictureBox.Name = "pictureBox_" + i.ToString();
                            pictureBox.Size = new Size(24, 24);
                            pictureBox.TabStop = false;
                            card.Controls.Add(pictureBox);
                            Label label = new Label();
                            label.AutoSize = true;
                            label.BackColor = Color.Transparent;
                            label.Font = new Font("Segoe UI", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 0);
                            label.ForeColor = Color.Black;
                            label.ImeMode = ImeMode.NoControl;
                            label.Location = new Point(54, 16);
                            label.Name = "label_Start_on_boot_" + i.ToString();
                            label.Size = new Size(89, 19);
                            // The game name is clipped to 300 px, with "..." added when it is cut.
                            label.Text = Label_overflow(label, 300, matchingLists[i].gameName);
                            label.TextAlign = ContentAlignment.MiddleLeft;
                            card.Controls.Add(label);
                            // The name's rendered width places the badges. The user badge starts
                            // at 60 + name width, 6 px past the name's right edge, since the name
                            // starts at x = 54. The device badge starts 10 px after the user
                            // badge's measured width.
                            Size textsize = TextRenderer.MeasureText(label.Text, label.Font);
                            Label userNameLabel = new Label();
                            userNameLabel.AutoSize = true;
                            userNameLabel.BackColor = Color.FromArgb(5, 195, 222);
                            userNameLabel.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
                            userNameLabel.ForeColor = Color.White;
                            userNameLabel.ImeMode = ImeMode.NoControl;
                            userNameLabel.Location = new Point(60 + textsize.Width, 18);
                            userNameLabel.Name = "label_userName" + i.ToString();
                            userNameLabel.Size = new Size(80, 15);
                            userNameLabel.Text = matchingLists[i].userName;
                            userNameLabel.TextAlign = ContentAlignment.MiddleLeft;
                            card.Controls.Add(userNameLabel);
                            Size userNameSize = TextRenderer.MeasureText(userNameLabel.Text, userNameLabel.Font);
                            Label deviceLabel = new Label();
                            deviceLabel.AutoSize = true;
                            deviceLabel.BackColor = Color.FromArgb(5, 195, 222);
                            deviceLabel.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
                            deviceLabel.ForeColor = Color.White;
                            deviceLabel.ImeMode = ImeMode.NoControl;
                            deviceLabel.Location = new Point(70 + textsize.Width + userNameSize.Width, 18);
                            deviceLabel.Name = "label_device_type_" + i.ToString();
                            deviceLabel.Size = new Size(80, 15);
                            deviceLabel.Text = matchingLists[i].deviceName;
                            deviceLabel.TextAlign = ContentAlignment.MiddleLeft;
                            card.Controls.Add(deviceLabel);
                            Label contentLabel = new Label();
                            contentLabel.BackColor = Color.Transparent;
                            contentLabel.Font = new Font("Segoe UI", 10.5f);
                            contentLabel.ForeColor = Color.White;
                            contentLabel.Location = new Point(3, 0);
                            contentLabel.Name = "label_feedbackContent_" + i.ToString();
                            contentLabel.Size = new Size(500, 15);
                            contentLabel.Text = matchingLists[i].feedbackContent;
                            contentLabel.AutoSize = true;
                            FlowLayoutPanel contentPanel = new FlowLayoutPanel();
                            contentPanel.BackColor = Color.Transparent;
                            contentPanel.Controls.Add(contentLabel);
                            card.Controls.Add(contentPanel);
                            contentPanel.Location = new Point(17, 42);
                            contentPanel.Name = "flowLayoutPanel1";
                            contentPanel.Size = new Size(500, 100);
                            // The flow panel is resized to the auto-sized content label's height,
                            // so the card height below can be taken from it.
                            contentPanel.Size = new Size(500, contentLabel.Height);
                            contentPanel.Tag = matchingLists[i].Id;
                            contentPanel.Click += new EventHandler(this.renriTro_Gateway_Button_Click);
                            // The card height is 73 plus the content height. The content starts at
                            // y = 42 and the View label sits at 45 + content height, so a content
                            // height of 30 gives a card 103 px tall.
                            card.Size = new Size(545, 73 + contentLabel.Height);
                            // addHight accumulates card heights across pages. It is reset only on
                            // page 1, so later pages continue below earlier ones.
                            this.addHight += card.Height;
                            Label viewLabel = new Label();
                            card.Controls.Add(viewLabel);
                            viewLabel.BackColor = Color.FromArgb(5, 195, 222);
                            viewLabel.Font = new Font("Segoe UI", 10.5f);
                            viewLabel.ForeColor = Color.White;
                            viewLabel.ImeMode = ImeMode.NoControl;
                            viewLabel.Location = new Point(465, 45 + contentLabel.Height);
                            viewLabel.Name = "label_APPLY_" + i.ToString();
                            viewLabel.Size = new Size(70, 20);
                            viewLabel.Text = TranslateHelper.View;
                            viewLabel.TextAlign = ContentAlignment.MiddleCenter;
                            // The View label opens the configuration's detail dialog, using the Id
                            // stored in its Tag.
                            viewLabel.Click += new EventHandler(this.label_Setting_Share_Info_Click);
                            viewLabel.MouseEnter += new EventHandler(this.Button_MouseEnter);
                            viewLabel.MouseLeave += new EventHandler(this.Button_MouseLeave);
                            viewLabel.Tag = matchingLists[i].Id;
                        }
                    }
                }
            }
            if (this.panel_Recommend_Games_List.Height > this.panel_game_List_masking.Size.Height)
            {
                this.Game_List_VScroll.ScrollBar_Length_Percent = this.panel_game_List_masking.Size.Height * 100 / this.panel_Recommend_Games_List.Size.Height;
                this.Game_List_VScroll.Visible = true;
            }
            else
            {
                this.Game_List_VScroll.Visible = false;
            }
            // Only page 1 resets the scroll position. Appending a later page leaves the current
            // position in place.
            if (this.page <= 1)
            {
                this.Game_List_VScroll.Value = 0;
            }
        }
        /// <summary>
        /// Removes one trailing character at a time until the text width fits within Length minus
        /// the width of "...", measured with this form's Graphics. If anything was removed, it
        /// appends "...". With Length 300 and an ellipsis that measures e px, the kept text
        /// measures at most 300 − e px. Empty text returns at once.
        /// </summary>
        private string Label_overflow(Label label, int Length, string text)
        {
            if (text.Length == 0)
            {
                return text;
            }
            Graphics graphics = base.CreateGraphics();
            SizeF ellipsisSize = graphics.MeasureString("...", label.Font);
            SizeF textSize = graphics.MeasureString(text, label.Font);
            bool truncated = false;
            while ((double)textSize.Width > (double)Length - (double)ellipsisSize.Width)
            {
                text = text.Remove(text.Length - 1, 1);
                text.TrimEnd(Array.Empty<char>());
                textSize = graphics.MeasureString(text, label.Font);
                truncated = true;
            }
            if (truncated)
            {
                text += "...";
            }
            return text;
        }

        /// <summary>
        /// Finds the shared configuration whose Id matches the clicked label's Tag. When it carries
        /// a configuration, focus returns to this form and the detail dialog opens modally.
        /// </summary>
        private void label_Setting_Share_Info_Click(object sender, EventArgs e)
        {
            int index = Convert.ToInt32(((Control)sender).Tag);
            ConfigurationList configurationList = SystemInfo.configurationLists.Find((ConfigurationList a) => a.Id == index);
            if (configurationList.configuration != null)
            {
                this.Focus();
                new Setting_Share_Detail_From(configurationList).ShowDialog();
            }
        }

        /// <summary>
        /// Replaces the list with one instruction's detail. The back button, logo and title come
        /// first, followed by each content entry's text and optional image, stacked downward. The
        /// mask becomes 550×470 at (22,55) with the detail background, and the scroll bar is reset.
        /// </summary>
        private void LoadingSupportDetails(InstallationInstructionsModel item)
        {
            this.pageComment = 1;
            this.y = 8;
            this.panel_game_List_masking.BackgroundImage = Properties.Resources.Help_Forum_Conten_Details;
            this.panel_game_List_masking.Size = new Size(550, 470);
            this.panel_game_List_masking.Location = new Point(22, 55);

            this.Game_List_VScroll.Size = new Size(6, 440);
            this.Game_List_VScroll.Location = new Point(584, 76);

            this.panel_Recommend_Games_List.AutoSize = false;
            this.panel_Recommend_Games_List.Controls.Clear();
            this.panel_Recommend_Games_List.AutoSize = true;
            this.panel_Recommend_Games_List.Location = new Point(0, 0);
            // Keeps the instruction currently on display.
            this.installationInstructionsModel = item;
            // topOffset pushes everything below the back button down by 36 px.
            int topOffset = 36;
            // For a null item the panel stays empty, and only the overflow check below runs.
            if (item != null)
            {
                PictureBox backButton = new PictureBox();
                backButton.Image = Properties.Resources.supportDetails_back;
                backButton.ImeMode = ImeMode.NoControl;
                backButton.Location = new Point(25, 13);
                backButton.Name = "pictureBox_1";
                backButton.Size = new Size(26, 26);
                backButton.SizeMode = PictureBoxSizeMode.Zoom;
                this.panel_Recommend_Games_List.Controls.Add(backButton);
                // The back button goes through label_Support_Click, which resets the search box
                // and rebuilds the list.
                backButton.Click += new EventHandler(this.label_Support_Click);
                backButton.MouseEnter += new EventHandler(this.Button_MouseEnter);
                backButton.MouseLeave += new EventHandler(this.Button_MouseLeave);
                PictureBox logo = new PictureBox();
                logo.Image = Properties.Resources.prilelio_logo;
                logo.ImeMode = ImeMode.NoControl;
                logo.Location = new Point(29, 13+ topOffset);
                logo.Name = "pictureBox_1";
                logo.Size = new Size(50, 15);
                logo.SizeMode = PictureBoxSizeMode.Zoom;
                this.panel_Recommend_Games_List.Controls.Add(logo);
                Label label = new Label();
                label.BackColor = Color.Transparent;
                label.AutoSize = true;
                label.ForeColor = Color.White;
                label.Font = new Font("Segoe UI", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 0);
                label.Location = new Point(3, 0);
                label.Name = "label_1";
                label.Size = new Size(38, 15);
                label.Text = item.installationTitle;
                FlowLayoutPanel flowLayoutPanel = new FlowLayoutPanel();
                this.panel_Recommend_Games_List.Controls.Add(flowLayoutPanel);
                flowLayoutPanel.BackColor = Color.Transparent;
                flowLayoutPanel.Controls.Add(label);
                flowLayoutPanel.Location = new Point(25, 42 + topOffset);
                flowLayoutPanel.Name = "flowLayoutPanel1";
                flowLayoutPanel.Size = new Size(530, 100);
                // The flow panel shrinks to the title label's auto height, which also sets where
                // the first content block starts.
                flowLayoutPanel.Size = new Size(530, label.Height);
                int x = 25;
                // blockY is the running y position. It starts 50 px below the title plus the 36 px
                // offset.
                int blockY = 50 + label.Height + topOffset;
                int z = 0;
                // Each entry places its text at blockY and its image 10 px below the text. For
                // example, 40 px of text plus an image moves blockY by 40 + 150 + 10 = 200. An
                // entry with neither still adds 10 px.
                while (item.installationContent!=null && z < item.installationContent.Count())
                {
                    int textHeight = 0;
                    int imageHeight = 0;
                    // The null-conditional Length yields null for null content, and null > 0 is
                    // false, so the text block is skipped.
                    if (item.installationContent[z].content?.Length > 0)
                    {
                        Label contentLabel = new Label();
                        contentLabel.BackColor = Color.Transparent;
                        contentLabel.AutoSize = true;
                        contentLabel.ForeColor = Color.White;
                        contentLabel.Location = new Point(3, 0);
                        contentLabel.Name = "labe2_" + z.ToString();
                        contentLabel.Size = new Size(530, 15);
                        contentLabel.Text = item.installationContent[z].content;
                        contentLabel.Font = new Font("Segoe UI", 10.5f);
                        FlowLayoutPanel contentPanel = new FlowLayoutPanel();
                        this.panel_Recommend_Games_List.Controls.Add(contentPanel);
                        contentPanel.BackColor = Color.Transparent;
                        contentPanel.Controls.Add(contentLabel);
                        contentPanel.Location = new Point(25, blockY);
                        contentPanel.Name = "flowLayoutPane2";
                        contentPanel.Size = new Size(530, 100);
                        contentPanel.Size = new Size(530, contentLabel.Height);
                        textHeight = contentLabel.Height;
                    }
                    // Images are looked up by the file name taken from imageUrl, and a picture is
                    // added only when that lookup returns an image. The picture's Tag holds
                    // linkUrl for the click handler.
                    if (SteamApi.Get_Local_RENRITRO_Support_Image(Path.GetFileName(item.installationContent[z].imageUrl)) != null)
                    {
                        PictureBox pictureBox = new PictureBox();
                        this.panel_Recommend_Games_List.Controls.Add(pictureBox);
                        pictureBox.BackgroundImage = SteamApi.Get_Local_RENRITRO_Support_Image(Path.GetFileName(item.installationContent[z].imageUrl));
                        pictureBox.BackgroundImageLayout = ImageLayout.Stretch;
                        // The image sits 10 px below the text. With no text, textHeight is 0 and
                        // it sits 10 px below blockY.
                        pictureBox.Location = new Point(x, blockY + textHeight + 10);
                        pictureBox.Name = "pictureBox2";
                        pictureBox.Size = new Size(300, 150);
                        pictureBox.TabStop = false;
                        pictureBox.Tag = item.installationContent[z].linkUrl;
                        pictureBox.MouseEnter += new EventHandler(this.Button_MouseEnter);
                        pictureBox.MouseLeave += new EventHandler(this.Button_MouseLeave);
                        pictureBox.Click += new EventHandler(this.pictureBox_Click);
                        imageHeight = 150;
                    }
                    blockY += imageHeight + textHeight + 10;
                    z++;
                }
            }
            if (this.panel_Recommend_Games_List.Height > this.panel_game_List_masking.Size.Height)
            {
                this.Game_List_VScroll.ScrollBar_Length_Percent = this.panel_game_List_masking.Size.Height * 100 / this.panel_Recommend_Games_List.Size.Height;
                this.Game_List_VScroll.Visible = true;
            }
            else
            {
                this.Game_List_VScroll.Visible = false;
            }
            this.Game_List_VScroll.Value = 0;
        }

        /// <summary>
        /// Opens the image's Tag as a link only when it parses as an absolute http or https URI.
        /// Empty tags and other schemes are ignored.
        /// </summary>
        private void pictureBox_Click(object sender, EventArgs e)
        {
            object tag = ((Control)sender).Tag;
            if (tag != null && tag.ToString().Length > 0)
            {
                Uri link;
                if (Uri.TryCreate(tag.ToString(), UriKind.Absolute, out link)
                    && (link.Scheme == Uri.UriSchemeHttp || link.Scheme == Uri.UriSchemeHttps))
                {
                    Process.Start(link.AbsoluteUri);
                }
            }
        }

        /// <summary>
        /// Returns to the support list. Setting type to 0 stops the scroll handler from paging, and
        /// the search box is reset before the rebuild.
        /// </summary>
        private void label_Support_Click(object sender, EventArgs e)
        {
            this.Game_List_VScroll.Visible = false;
            this.type = 0;
            this.SearchDefult();
            
            this.LoadingSupport();
        }

        /// <summary>
        /// ORs a fixed bit into the extended window style of every window handle created for this
        /// form.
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
        /// Clicking clears the placeholder and gives the search button its cancel image. Clicking
        /// that button then resets the search.
        /// </summary>
        private void textBox_Search_Click(object sender, EventArgs e)
        {
            if (this.textBox_Search.Text == "Search")
            {
                this.textBox_Search.Text = string.Empty;
            }
            this.Button_Search.BackgroundImage = this.Image_Search_cancel;
        }

        /// <summary>
        /// The placeholder text gives grey text and an empty query, and any other text gives white
        /// text and its trimmed value as the query. The page is reset, and a rebuild of the support
        /// list is queued.
        /// </summary>
        private void textBox_Search_TextChanged(object sender, EventArgs e)
        {
            if (this.textBox_Search.Text != "Search")
            {
                this.textBox_Search.ForeColor = Color.White;
                this.queryStr = this.textBox_Search.Text.Trim();
            }
            else
            {
                this.textBox_Search.ForeColor = Color.FromArgb(158, 158, 158);
                this.queryStr = string.Empty;
            }
            this.page = 1;
            // The task starts a thread whose only job is BeginInvoke. LoadingSupport itself runs
            // later on the UI thread, after this handler returns, and each edit queues one
            // rebuild.
            Task.Factory.StartNew(delegate ()
            {
                Thread thread = new Thread(new ThreadStart(this.Game_List_Update_Aysnc));
                thread.Start();
            });
        }

        /// <summary>
        /// Restores the placeholder and the search image, and clears queryStr. When the text was
        /// not already "Search", the assignment raises TextChanged, which also queues a rebuild.
        /// </summary>
        private void SearchDefult()
        {
            this.Button_Search.BackgroundImage = this.Image_Search;
            this.textBox_Search.ForeColor = Color.FromArgb(158, 158, 158);
            this.textBox_Search.Text = "Search";
            this.Button_Search.Focus();
            this.queryStr = string.Empty;
        }
        /// <summary>
        /// Resets the search and queues a rebuild. If the box held other text, TextChanged queues a
        /// second rebuild as well.
        /// </summary>
        private void Button_Search_Click(object sender, EventArgs e)
        {
            this.SearchDefult();
            Task.Factory.StartNew(delegate ()
            {
                Thread thread = new Thread(new ThreadStart(this.Game_List_Update_Aysnc));
                thread.Start();
            });
        }

        /// <summary>
        /// Runs on a worker thread and posts LoadingSupport to the UI thread through BeginInvoke.
        /// This requires the form's window handle to exist.
        /// </summary>
        private void Game_List_Update_Aysnc()
        {
            MethodInvoker method = new MethodInvoker(this.LoadingSupport);
            this.BeginInvoke(method);
        }

        /// <summary>
        /// Focus goes to the search button, leaving the text box unfocused with its placeholder
        /// showing.
        /// </summary>
        private void Help_Forum_Form_Shown(object sender, EventArgs e)
        {
            this.Button_Search.Focus();
        }

        private void Button_MouseEnter(object sender, EventArgs e)
        {
            base.Cursor = Cursors.Hand;
        }

        private void Button_MouseLeave(object sender, EventArgs e)
        {
            base.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Maps the scroll value onto the content's y offset. Value 0 pins the content to the top,
        /// and 100 aligns its bottom with the mask's bottom. Values in between are proportional:
        /// with 908 px of content in a 454 px mask, 50 gives y = −(454 × 50 / 100) = −227. At 100
        /// with type 1, the next page of cards is loaded.
        /// </summary>
        private void Game_List_VScroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            if (this.Game_List_VScroll.Visible)
            {
                if (this.Game_List_VScroll.Value == 0)
                {
                    this.panel_Recommend_Games_List.Location = new Point(this.panel_Recommend_Games_List.Location.X, 0);
                    return;
                }
                if (this.Game_List_VScroll.Value == 100)
                {
                    this.panel_Recommend_Games_List.Location = new Point(this.panel_Recommend_Games_List.Location.X, this.panel_game_List_masking.Size.Height - this.panel_Recommend_Games_List.Size.Height);
                    if (this.type == 1)
                    {
                        this.page++;
                        this.LoadingSettingShare();
                        return;
                    }
                }
                else
                {
                    this.panel_Recommend_Games_List.Location = new Point(this.panel_Recommend_Games_List.Location.X, -((this.panel_Recommend_Games_List.Size.Height - this.panel_game_List_masking.Size.Height) * this.Game_List_VScroll.Value / 100));
                }
            }
        }

        /// <summary>
        /// Moves the content by the wheel delta, clamped between the top and the bottom-aligned
        /// position, and sets the scroll value to match. Example: y = −200, delta = −120, 908 px
        /// content, 454 px mask gives y = −320 and value 320 × 100 / 454 = 70.
        /// </summary>
        private void Panel1_MouseWheel(object sender, MouseEventArgs e)
        {
            if (this.Game_List_VScroll.Visible)
            {
                if (this.panel_Recommend_Games_List.Location.Y + e.Delta > 0)
                {
                    this.panel_Recommend_Games_List.Location = new Point(this.panel_Recommend_Games_List.Location.X, 0);
                    this.Game_List_VScroll.Value = 0;
                    return;
                }
                if (this.panel_Recommend_Games_List.Location.Y + e.Delta < this.panel_game_List_masking.Size.Height - this.panel_Recommend_Games_List.Size.Height)
                {
                    this.panel_Recommend_Games_List.Location = new Point(this.panel_Recommend_Games_List.Location.X, this.panel_game_List_masking.Size.Height - this.panel_Recommend_Games_List.Size.Height);
                    this.Game_List_VScroll.Value = 100;
                    return;
                }
                this.panel_Recommend_Games_List.Location = new Point(this.panel_Recommend_Games_List.Location.X, this.panel_Recommend_Games_List.Location.Y + e.Delta);
                this.Game_List_VScroll.Value = Math.Abs(this.panel_Recommend_Games_List.Location.Y * 100 / (this.panel_Recommend_Games_List.Size.Height - this.panel_game_List_masking.Size.Height));
            }
        }
        /// <summary>
        /// Total height of the cards placed since the last page-1 reset, used to position the next
        /// card.
        /// </summary>
        private int addHight;
        /// <summary>
        /// 0 selects the support list. Only the value 1 makes the scroll handler load more pages at
        /// the bottom.
        /// </summary>
        private int type;
        /// <summary>
        /// Number of shared-configuration cards per page.
        /// </summary>
        private int size = 50;
        /// <summary>
        /// One-based page number for the card list. It is reset to 1 by searches and row clicks.
        /// </summary>
        private int page = 1;
        private int pageComment = 1;
        private InstallationInstructionsModel installationInstructionsModel = new InstallationInstructionsModel();
        /// <summary>
        /// Search-button images for the idle state and the cancel state, swapped by the search
        /// handlers.
        /// </summary>
        private Image Image_Search = Properties.Resources.Search_Game_bg;
        private Image Image_Search_cancel = Properties.Resources.search_cancel;
        /// <summary>
        /// The current trimmed filter text. An empty value matches every entry.
        /// </summary>
        private string queryStr = string.Empty;
        private int LoadingId = -1;
        private int y = 8;
    }
}
