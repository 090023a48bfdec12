/*
 * A dialog that adds one game to the library, either by picking a Steam title from a searchable
 * list or by choosing a local .exe file. The Steam list is built once from
 * SteamApi.Steam_info_Jobject into addGameFormModelsList, and each search filters that cache and
 * rebuilds the row labels on the UI thread. Clicking a row sets Steam_ID and Steam_Name.
 * Label_OK_Click then checks the current mode's input and writes the game through the Games
 * methods. On success it sets DialogResult.OK, raises VR_Dashboard.Gateway_Info_Update and records
 * the new game in Current_Add_Game before closing.
 */
using IxviLio;
using PrisaVik;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Media;
using System.Threading;
using System.Windows.Forms;

namespace RenlaVo
{
    public partial class Add_Game_Form : Form
    {
        #region  Variable
        /// <summary>
        /// Static, so it outlives the form. It is set only on a successful add, as
        /// "Steam_{id}_{name}" or "LocalFile_{gameId}_{typed name}", and is otherwise left as it
        /// was.
        /// </summary>
        public static string Current_Add_Game = "";   //紀錄目前新增遊戲 

        /// <summary>
        /// FromSteamID is the first member, so it is the default value. add_Game_Mode therefore
        /// starts in Steam mode, matching the designer's selected image on checkbox_steam.
        /// </summary>
        private enum Add_Game_Mode
        {
            FromSteamID,
            FromGameFile
        }

        private Add_Game_Mode add_Game_Mode;
        private Image CheckBox_Image_Select = Properties.Resources.selected;
        private Image CheckBox_Image_Unselect = Properties.Resources.unselected;
        /// <summary>
        /// These three are filled by the file dialog. game_file_name is also overwritten by every
        /// edit of TextBox_Game_Name.
        /// </summary>
        private string game_file_full_path = "";
        private string game_exe_name = "";
        private string game_file_name = "";
        private OpenFileDialog OpenFileDialog = new OpenFileDialog();
        /// <summary>
        /// Stays -1 until a list row is clicked. Game_List_Update still passes it to the
        /// highlighter, which then marks no row unless a row's tag equals it.
        /// </summary>
        private int Steam_ID = -1;
        private String Steam_Name = "";
        private Image Image_Search = Properties.Resources.search_game;
        private Image Image_Search_cancel = Properties.Resources.search_cancel;

        /// <summary>
        /// A cache of Steam entries that passed the filters. Game_List_Update fills it only while
        /// it is empty, so normally it is built once per form.
        /// </summary>
        private List<AddGameFormModel> addGameFormModelsList = new List<AddGameFormModel>();
        /// <summary>
        /// Set true when the search box holds real text and reset by Button_Search_Click. While it
        /// is false, the whole cache is listed.
        /// </summary>
        private bool Searching;

        #endregion

        public Add_Game_Form()
        {
            InitializeComponent();
            OpenFileDialog.Filter = "Game|*.exe";
            OpenFileDialog.AutoUpgradeEnabled = false;
            // Builds the Steam rows before the form is shown, so the list is filled on open.
            Game_List_Update();
            // The wheel is hooked on the masking panel, which clips panel_Recommend_Games_List;
            // Panel1_MouseWheel moves the inner panel.
            panel_game_List_masking.MouseWheel += new MouseEventHandler(Panel1_MouseWheel);
            panel_Recommend_Games_List.Focus();
            renriTro_Gateway_Button2.SendToBack();

        }

        /// <summary>
        /// 0x02000000 is the Win32 WS_EX_COMPOSITED style. It makes the window paint its children
        /// bottom to top with double buffering.
        /// </summary>
        protected override CreateParams CreateParams //完全在螢幕繪製窗體，避免閃爍
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        private void Button_Close_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void Button_Close_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void Button_Close_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
            // Abort, not Cancel, is what a caller sees when the close button is used instead of a
            // successful add.
            DialogResult = DialogResult.Abort;
            this.Close();
        }

        private void Label_OK_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void Label_OK_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Wired to both label_OK (Steam panel) and Label_OK_Other_Platform (file panel), so it
        /// branches on add_Game_Mode. A tip is shown only for English or Japanese; other languages
        /// get no message, but nothing is added either.
        /// </summary>
        private void Label_OK_Click(object sender, EventArgs e)
        {
            //按下完成
            if (add_Game_Mode == Add_Game_Mode.FromSteamID)
            {
                // The not-found case is found by comparing the displayed text with these two fixed
                // strings. Another wording in label_Steam_Name would pass this check.
                if (label_Steam_Name.Text == "Game not found" || label_Steam_Name.Text == "ゲームが見つかりません")
                {
                    // Takes focus back to this form before the modal tip opens.
                    Focus();

                    if (System_Info.language == System_Info.Language.English)
                    {
                        new Tips_Form("Tip", "Steam Name Not Found", "OK").ShowDialog();
                    }
                    else if (System_Info.language == System_Info.Language.Japanese)
                    {
                        new Tips_Form("Tip", "Steam Nameが見つかりません", "OK").ShowDialog();
                    }
                }
                else if (Steam_ID_Exist(Steam_ID))
                {
                    Focus();

                    if (System_Info.language == System_Info.Language.English)
                    {
                        new Tips_Form("Tip", "This Steam Name Already Exist In Library", "OK").ShowDialog();
                    }
                    else if (System_Info.language == System_Info.Language.Japanese)
                    {
                        new Tips_Form("Tip", "このSteam Nameは既にライブラリに存在します", "OK").ShowDialog();
                    }
                }
                else
                {
                    // The library entry is written first, then the icon is fetched for the same
                    // ID.
                    Games.AddSteamGameToJson(Steam_ID, Steam_Name);
                    SteamApi.Get_Steam_App_Image(Steam_ID, false); //下載遊戲ico
                    Cursor = Cursors.Default;
                    DialogResult = DialogResult.OK;
                    VR_Dashboard.Gateway_Info_Update = true;
                    Add_Game_Form.Current_Add_Game = "Steam_" + Steam_ID.ToString() + "_" + Steam_Name;
                    this.Close();
                }
            }
            else if (add_Game_Mode == Add_Game_Mode.FromGameFile)
            {
                // Checked at click time. If no file was chosen the path is "", File.Exists returns
                // false, and the tip shows an empty path followed by the not-found text.
                if (System.IO.File.Exists(game_file_full_path))
                {
                    // game_file_name is the trimmed text box value, so a box holding only spaces
                    // counts as empty.
                    if (game_file_name.Equals(""))
                    {
                        Focus();

                        if (System_Info.language == System_Info.Language.English)
                        {
                            new Tips_Form("Tip", "Game Name is Null", "OK").ShowDialog();
                        }
                        else if (System_Info.language == System_Info.Language.Japanese)
                        {
                            new Tips_Form("Tip", "ゲーム名は空白です", "OK").ShowDialog();
                        }
                    }
                    else
                    {
                        // game_exe_name becomes the trimmed name the user typed too. It is stored as
                        // the game's Exe and used in Current_Add_Game; the name shown is
                        // game_file_name, the same typed name kept by the name box.
                        game_exe_name = TextBox_Game_Name.Text.Trim();
                        // The id is 14 timestamp digits (yyyyMMddHHmmss) followed by four random
                        // digits from 1000 to 9999, giving 18 characters.
                        Random random = new Random();
                        int randomDigits = random.Next(1000, 10000);
                        string gameId = DateTime.Now.ToString("yyyyMMddHHmmss") + randomDigits.ToString();

                        // The JSON entry is written before the icon, so an exception while saving
                        // the icon leaves the entry stored but the dialog still open.
                        Games.AddNewLocalFileGameToJson(game_file_full_path, game_exe_name, game_file_name, gameId);
                        //儲存新增的檔案遊戲icon
                        if (!Directory.Exists(IxviLio.ComUtility.PC_Images_Path))
                        {
                            // Without the folder, Image.Save below would throw.
                            System.IO.Directory.CreateDirectory(IxviLio.ComUtility.PC_Images_Path);
                        }
                        // The icon is stored as the game name plus ".png". A later game with the
                        // same name overwrites it.
                        IxviLio.ComUtility.Get_LocalFile_Icon(game_file_full_path).Save(IxviLio.ComUtility.PC_Images_Path + "\\" + game_file_name + ".png", System.Drawing.Imaging.ImageFormat.Png);
                        Cursor = Cursors.Default;
                        DialogResult = DialogResult.OK;
                        VR_Dashboard.Gateway_Info_Update = true;
                        Add_Game_Form.Current_Add_Game = "LocalFile_" + gameId + "_" + game_exe_name;
                        this.Close();
                    }
                }
                else
                {
                    Focus();
                    if (System_Info.language == System_Info.Language.English)
                    {
                        new Tips_Form("Tip", $"{game_file_full_path}\r\nNotFound", "OK").ShowDialog();
                    }
                    else if (System_Info.language == System_Info.Language.Japanese)
                    {
                        new Tips_Form("Tip", $"{game_file_full_path}\r\n見つかりません", "OK").ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Returns false when the library has no Steam list yet. Otherwise it does a linear search
        /// by ID.
        /// </summary>
        private bool Steam_ID_Exist(int ID)
        {
            if (System_Info.GameList.SteamGame == null)
                return false;

            SteamGameModel steamGameModel = System_Info.GameList.SteamGame.Find(match: (SteamGameModel a) => a.ID == ID);
            if (steamGameModel != null)
                return true;

            return false;
        }

        private void Checkbox_steam_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void Checkbox_steam_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void Checkbox_steam_Click(object sender, EventArgs e)
        {
            // Only the visible panel changes. Both panels keep their inputs, so switching back
            // restores the earlier selection or file.
            add_Game_Mode = Add_Game_Mode.FromSteamID;
            checkbox_steam.BackgroundImage = CheckBox_Image_Select;
            checkbox_file.BackgroundImage = CheckBox_Image_Unselect;
            panel_Steam.Visible = true;
            panel_Add_Game_From_Game_File.Visible = false;
        }

        private void TextBox_Steam_ID_TextChanged(object sender, EventArgs e)
        {

        }

        private void TextBox_Game_Name_TextChanged(object sender, EventArgs e)
        {
            // Runs for every edit, including the one Label_choose_game_file_Click makes, so
            // game_file_name always tracks the trimmed box text.
            game_file_name = TextBox_Game_Name.Text.Trim();
        }

        private void Checkbox_file_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void Checkbox_file_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void Checkbox_file_Click(object sender, EventArgs e)
        {
            add_Game_Mode = Add_Game_Mode.FromGameFile;
            checkbox_steam.BackgroundImage = CheckBox_Image_Unselect;
            checkbox_file.BackgroundImage = CheckBox_Image_Select;
            panel_Steam.Visible = false;
            panel_Add_Game_From_Game_File.Visible = true;
        }

        private void Label_choose_game_file_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void Label_choose_game_file_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void Label_choose_game_file_Click(object sender, EventArgs e)
        {
            if (OpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                // SafeFileName is the bare file name with extension, so the suggested game name
                // keeps ".exe" (for example "Demo.exe") until the user edits it.
                game_file_full_path = Path.GetFullPath(OpenFileDialog.FileName);
                game_file_name = OpenFileDialog.SafeFileName;
                game_exe_name = game_file_name;
                TextBox_Game_Name.Text = game_file_name;
            }
        }

        //超過label長度就刪除字串
        private string Label_overflow(Label label, int Length, string text)
        {
            // The measurements use the form's Graphics with the label's font. Text is cut one
            // character at a time until it fits within Length minus the width of "...", and "..."
            // is added only if something was cut. For example, with Length 198 and "..." measuring
            // 15 px, the text must shrink to 183 px or less.
            if (text.Length == 0) return text;
            Graphics graphics = CreateGraphics();
            SizeF text_size = graphics.MeasureString("...", label.Font);
            SizeF TempSize = graphics.MeasureString(text, label.Font); //原始label大小

            Boolean updated = false;
            while (TempSize.Width > Length - text_size.Width)
            {
                text = text.Remove(text.Length - 1, 1);
                text.TrimEnd(new Char[] { });
                TempSize = graphics.MeasureString(text, label.Font);
                updated = true;
            }
            if (updated == true)
            {
                text = text + "...";
            }
            // Disposed here, on the UI thread: left to the finalizer thread, GDI+ would free it
            // there while this thread draws.
            graphics.Dispose();
            return text;
        }

        private void textBox_Search_Click(object sender, EventArgs e)
        {
            // "Search" doubles as placeholder text and is cleared on the first click. Clearing it
            // fires TextChanged with "", which sets Searching and matches every entry.
            if (textBox_Search.Text == "Search")
            {
                textBox_Search.Text = string.Empty;
            }
            Button_Search.BackgroundImage = Image_Search_cancel;
        }

        private void textBox_Search_TextChanged(object sender, EventArgs e)
        {
            // Also fires when Button_Search_Click writes "Search" back. That case leaves Searching
            // alone, and the queued rebuild runs after the flag has been cleared.
            if (textBox_Search.Text != "Search")
            {
                Button_Search.BackgroundImage = Image_Search_cancel;
                textBox_Search.ForeColor = Color.White;
                Searching = true;
            }

            // The thread does no list work itself. It only posts Game_List_Update back to the UI
            // thread, so the rebuild runs after this handler returns.
            Thread thread = new Thread(new ThreadStart(Game_List_Update_Aysnc));
            thread.Start();
        }

        private void Game_List_Update_Aysnc()
        {
            // 跨執行緒存取控制原件
            MethodInvoker GameListUpdateDelegate = new MethodInvoker(Game_List_Update);
            // BeginInvoke queues the call on the thread that owns the form's handle and returns at
            // once.
            this.BeginInvoke(GameListUpdateDelegate);
        }

        private void Game_List_Update()
        {
            if (addGameFormModelsList.Count() == 0)
            {
                // Each key must parse as an int, or Convert.ToInt32 throws. Entries with an empty
                // name and the two fixed IDs below are skipped. The rest are kept only when
                // Get_Game_Installed_Status returns true.
                Dictionary<string, string> dict = JsonConvert.DeserializeObject<Dictionary<string, string>>(SteamApi.Steam_info_Jobject.ToString());

                foreach (String key in dict.Keys)
                {
                    int SteamID = Convert.ToInt32(key);
                    //排除Steamvr相關遊戲
                    if (dict[key].Length > 0 && SteamID != 250820 && SteamID != 228980)
                        if (SteamApi.Get_Game_Installed_Status(Convert.ToInt32(key)))
                        {
                            addGameFormModelsList.Add(new AddGameFormModel
                            {
                                SteamID = SteamID,
                                SteamName = dict[key].ToString()
                            });
                        }
                }
            }

            List<AddGameFormModel> currentRecommendGamesList = new List<AddGameFormModel>();

            #region 搜尋文字
            if (Searching == true)
            {
                // Case-insensitive substring match on the trimmed search text. For example, "port"
                // matches "Portal 2".
                currentRecommendGamesList = addGameFormModelsList.FindAll(match: (AddGameFormModel a) => a.SteamName.ToLower().Contains(textBox_Search.Text.Trim().ToLower()));
            }
            else
            {
                // The same list object, not a copy. Nothing below modifies it.
                currentRecommendGamesList = addGameFormModelsList;
            }
            #endregion

            // 先清空panel再生成個數的panel
            panel_Recommend_Games_List.AutoSize = false;
            // ToList takes a snapshot because disposing a control removes it from its parent's
            // Controls while the loop runs. Each row got its own Font, so the Font is disposed
            // with it.
            foreach (Control oldLabel in panel_Recommend_Games_List.Controls.Cast<Control>().ToList())
            {
                Font oldFont = oldLabel.Font;
                oldLabel.Dispose();
                oldFont.Dispose();
            }
            panel_Recommend_Games_List.Controls.Clear();
            // AutoSize is turned back on so the panel grows to fit the new rows. Resetting
            // Location puts the list back at the top.
            panel_Recommend_Games_List.AutoSize = true;
            panel_Recommend_Games_List.Location = new Point(0, 0);

            List<int> List = new List<int>();

            // Rows are 208 px wide, or 195 px when there are more than five rows.
            int WidthValue = 208;
            if (currentRecommendGamesList.Count() > 5)
                WidthValue = 195;

            int countTemp = 0;

            //生成list
            for (var i = 0; i < currentRecommendGamesList.Count(); i++)
            {
                // The index is recorded so Count - 1 gives the row number; the third row sits at y
                // = 2 * 32 = 64.
                List.Add(i);//紀錄index
                Label label = new Label();
                label.BackColor = Color.Transparent;
                label.Font = new Font("Segoe UI", 12);
                label.ForeColor = Color.White;
                label.Location = new Point(0, (List.Count - 1) * 32);
                label.Size = new Size(WidthValue, 32);
                // Two spaces are prefixed before measuring, so they count toward the 198 or 185 px
                // width limit.
                label.Text = Label_overflow(label, label.Width - 10, "  " + currentRecommendGamesList[i].SteamName);
                countTemp++;
                // The Steam ID in Tag is what Game_Name_Click parses and what
                // Panel_Game_Checked_Bt_Index compares as a string.
                label.Tag = currentRecommendGamesList[i].SteamID;
                label.TextAlign = ContentAlignment.MiddleLeft;
                label.MouseEnter += new EventHandler(Button_MouseEnter);
                label.MouseLeave += new EventHandler(Button_MouseLeave);
                label.Click += new EventHandler(Game_Name_Click);
                panel_Recommend_Games_List.Controls.Add(label);
            }

            if (panel_Recommend_Games_List.Height > this.panel_game_List_masking.Size.Height)
            {
                // The thumb length is the visible share of the list in integer percent. For
                // example, a 160 px mask over ten rows (320 px) gives 50.
                Game_List_VScroll.ScrollBar_Length_Percent = this.panel_game_List_masking.Size.Height * 100 / panel_Recommend_Games_List.Size.Height;
                Game_List_VScroll.Visible = true;
            }
            else
                Game_List_VScroll.Visible = false;


            // Re-marks the current selection after a rebuild. If a search filtered that game out,
            // no row is marked, but Steam_ID keeps it for OK.
            Panel_Game_Checked_Bt_Index(Steam_ID.ToString());
        }

        private void Button_Search_Click(object sender, EventArgs e)
        {
            Button_Search.BackgroundImage = Image_Search;
            textBox_Search.ForeColor = Color.FromArgb(77, 77, 77);
            textBox_Search.Text = "Search";
            Button_Search.Focus();

            Searching = false;
            Game_List_Update();
        }

        private void Game_Name_Click(object sender, EventArgs e)
        {
            int steamID = int.Parse(((Control)sender).Tag.ToString());

            // The lookup uses the full cache, not the filtered list, so any tag from a visible row
            // is found.
            AddGameFormModel usingGame = addGameFormModelsList?.Find(match: (AddGameFormModel a) => a.SteamID == steamID);
            if (usingGame != null)
            {
                Steam_ID = usingGame.SteamID;
                Steam_Name = usingGame.SteamName;
                label_Steam_Name.Text = usingGame.SteamName;
                Panel_Game_Checked_Bt_Index(Steam_ID.ToString());
            }
        }

        //選中色塊
        private void Panel_Game_Checked_Bt_Index(String tag)
        {
            foreach (Control button in panel_Recommend_Games_List.Controls)
            {
                if (button.Tag.ToString() == tag)
                {
                    // A semi-transparent highlight, alpha 153. Every other row is reset to
                    // transparent, so only one row is ever marked.
                    button.BackColor = Color.FromArgb(153, 5, 195, 222);
                }
                else
                    button.BackColor = Color.Transparent;
            }
        }

        private void Button_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Button_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Maps Value 0 to 100 onto the hidden height. For example, a 320 px list in a 160 px mask
        /// at Value 25 sits at y = -160 * 25 / 100 = -40. The two ends are set exactly, so integer
        /// rounding cannot leave a gap.
        /// </summary>
        private void Game_List_VScroll_ScrollValueChanged(object sender, Gateway.ScrollValueChangedEventArgs e)
        {
            if (Game_List_VScroll.Visible)
                if (Game_List_VScroll.Value == 0)
                {
                    panel_Recommend_Games_List.Location = new Point(panel_Recommend_Games_List.Location.X, 0);
                }
                else if (Game_List_VScroll.Value == 100)
                {
                    panel_Recommend_Games_List.Location = new Point(panel_Recommend_Games_List.Location.X, panel_game_List_masking.Size.Height - panel_Recommend_Games_List.Size.Height);
                }
                else
                    panel_Recommend_Games_List.Location = new Point(panel_Recommend_Games_List.Location.X, -(panel_Recommend_Games_List.Size.Height - panel_game_List_masking.Size.Height) * Game_List_VScroll.Value / 100);
        }

        /// <summary>
        /// Moves the list by e.Delta pixels (usually ±120 per notch), clamped between the mask
        /// height minus the list height and 0. It then sets Value to match; y = -80 over a 160 px
        /// hidden range gives 50.
        /// </summary>
        private void Panel1_MouseWheel(object sender, MouseEventArgs e)
        {
            if (Game_List_VScroll.Visible)
                if (panel_Recommend_Games_List.Location.Y + e.Delta > 0)
                {
                    panel_Recommend_Games_List.Location = new Point(panel_Recommend_Games_List.Location.X, 0);
                    Game_List_VScroll.Value = 0;
                }
                else if (panel_Recommend_Games_List.Location.Y + e.Delta < panel_game_List_masking.Size.Height - panel_Recommend_Games_List.Size.Height)
                {
                    panel_Recommend_Games_List.Location = new Point(panel_Recommend_Games_List.Location.X, panel_game_List_masking.Size.Height - panel_Recommend_Games_List.Size.Height);
                    Game_List_VScroll.Value = 100;
                }
                else
                {
                    panel_Recommend_Games_List.Location = new Point(panel_Recommend_Games_List.Location.X, panel_Recommend_Games_List.Location.Y + e.Delta);
                    Game_List_VScroll.Value = Math.Abs(panel_Recommend_Games_List.Location.Y * 100 / (panel_Recommend_Games_List.Size.Height - panel_game_List_masking.Size.Height));
                }
        }
    }
}
