/*
 * Shows a tabbed, searchable and paged catalogue of games taken from Games.gameInfoModel, one tab
 * per value of sort. A tab click sets sort and calls GameLoading, which filters that tab's entry
 * by queryStr and adds one page of controls to panel_Recommend_Games_List. That panel sits inside
 * panel_game_List_masking, and scrolling moves it by changing its Location, from either
 * Game_List_VScroll or the mouse wheel; reaching the bottom requests the next page. A 10 ms timer
 * reveals the hover overlays of grid tiles, whose store buttons open a store page or a download
 * URL. The tracking lists must stay in the same order as the tiles on screen, because the hover
 * code rebuilds each tile's rectangle from its list index.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using Newtonsoft.Json;
using PrisaVik;
using IxviLio;

namespace Gateway
{
    public partial class Games_Form : Form
    {
        /// <summary>
        /// Re-entrancy guard for GameLoading. It is set on entry and cleared on every exit path,
        /// including the early return for an empty page and the catch block. A load requested while
        /// another is running is dropped, not queued. CheckForScrollLoad and LoadNextPage also read
        /// it before asking for a new page.
        /// </summary>
        bool isLoading = false;

        /// <summary>
        /// Drives the hover polling in Mouse_Timer_Tick. As a Windows Forms timer it ticks on the
        /// UI thread, so the tick handler can touch controls directly. Games_Form_FormClosing stops
        /// and disposes it.
        /// </summary>
        private System.Windows.Forms.Timer Mouse_Timer = new System.Windows.Forms.Timer();

        /// <summary>
        /// Store buttons and shadow overlays of the sort 2 grid, added in the same order as the
        /// tiles are created. Index i in these lists is the tile's position across all loaded
        /// pages, and Mouse_Timer_Tick depends on that to rebuild each tile's rectangle. Both lists
        /// are emptied only when page 1 is rebuilt.
        /// </summary>
        private List<RENRITRO_Gateway_Button> Control_Steam_Store_List = new List<RENRITRO_Gateway_Button>();
        private List<Panel> Control_App_Shadow_List = new List<Panel>();

        /// <summary>
        /// Same pairing for the sort 3 grid, the tab behind label_Meta_PC_Games. The sort 3 branch
        /// of GameLoading fills these lists and the Label_Oculus_Store handlers read them.
        /// </summary>
        private List<RENRITRO_Gateway_Button> Control_Oculus_Store_List = new List<RENRITRO_Gateway_Button>();
        private List<Panel> Control_Oculus_App_Shadow_List = new List<Panel>();

        /// <summary>
        /// Same pairing for the sort 4 grid, the tab behind label_Recommended_Oculus_Games. These
        /// lists are used with the Label_Meta_PC_Games handlers.
        /// </summary>
        private List<RENRITRO_Gateway_Button> Control_Meta_PC_Games_Store_List = new List<RENRITRO_Gateway_Button>();
        private List<Panel> Control_Meta_PC_Games_Shadow_List = new List<Panel>();

        /// <summary>
        /// Holds the last page GameLoading finished building. LoadNextPage asks for currentPage +
        /// 1.
        /// </summary>
        private int currentPage = 1; // 追踪当前页码
        /// <summary>
        /// Set when a requested page would start past the number of filtered items. ResetPagination
        /// and page-1 loads clear it. While it is set, scrolling to the bottom requests nothing
        /// more.
        /// </summary>
        private bool allDataLoaded = false; // 标记是否所有数据都已加载
        /// <summary>
        /// Also drives layout: a tile's global index is i + (page - 1) * pageSize, which places
        /// each page after the previous one without moving older tiles. With 15, the second item of
        /// page 2 has index 16.
        /// </summary>
        private int pageSize = 15; // 每页加载的数据量

        /// <summary>
        /// Icons swapped on Button_Search. textBox_Search_Click shows the cancel image and
        /// SearchDefult restores the search image.
        /// </summary>
        Image Image_Search = Properties.Resources.search_game;
        Image Image_Search_cancel = Properties.Resources.search_cancel;

        /// <summary>
        /// Trimmed filter text, compared without regard to case. An empty value matches every game,
        /// because Contains("") is true. The literal placeholder "Search" is turned into empty here
        /// by both textBox_Search_TextChanged and GameLoading.
        /// </summary>
        string queryStr = string.Empty;
        /// <summary>
        /// Selects the active tab, the Games.gameInfoModel entry whose sort field matches, the
        /// layout and the hover and button handlers. The tabs map as follows: 1 label_Native_Games
        /// (one-column list), 2 label_Recommended_Steam_Games, 3 label_Meta_PC_Games and 4
        /// label_Recommended_Oculus_Games, the last three all three-column grids. The starting
        /// value 2 matches the tab the constructor selects.
        /// </summary>
        int sort = 2;

        public Games_Form()
        {
            InitializeComponent();

            CheckForIllegalCrossThreadCalls = false;

            // Opens on the sort 2 tab. The call styles the tab labels and builds its first page
            // before the form is first shown.
            label_Recommended_Steam_Games_Click(null, null);

            // The wheel handler is attached to the fixed viewport, panel_game_List_masking, and it
            // moves the inner list panel within it.
            panel_game_List_masking.MouseWheel += new MouseEventHandler(Panel1_MouseWheel);

            #region 启动鼠标悬停探测

            // Every 10 ms the tick compares the cursor position with the grid tile rectangles.
            // Showing an overlay is therefore polled, not driven by mouse events on the tiles.
            Mouse_Timer.Interval = 10;
            Mouse_Timer.Enabled = true;
            Mouse_Timer.Tick += new EventHandler(Mouse_Timer_Tick);

            #endregion
        }

        #region Button Control

        /// <summary>
        /// Each tab label has an ON/OFF pair. ON shows game_select_bg with white text, and OFF
        /// shows game_uncheck_bg with cyan text (5, 195, 222). Every tab click handler turns
        /// exactly one label ON and the other three OFF.
        /// </summary>
        private void Native_Games_ON()
        {
            label_Native_Games.Image = Properties.Resources.game_select_bg;
            label_Native_Games.ForeColor = Color.White;
        }

        private void Native_Games_OFF()
        {
            label_Native_Games.Image = Properties.Resources.game_uncheck_bg;
            label_Native_Games.ForeColor = Color.FromArgb(5, 195, 222);
        }

        private void Steam_Games_ON()
        {
            label_Recommended_Steam_Games.Image = Properties.Resources.game_select_bg;
            label_Recommended_Steam_Games.ForeColor = Color.White;
        }

        private void Steam_Games_OFF()
        {
            label_Recommended_Steam_Games.Image = Properties.Resources.game_uncheck_bg;
            label_Recommended_Steam_Games.ForeColor = Color.FromArgb(5, 195, 222);
        }

        private void Oculus_Games_ON()
        {
            label_Recommended_Oculus_Games.Image = Properties.Resources.game_select_bg;
            label_Recommended_Oculus_Games.ForeColor = Color.White;
        }

        private void Oculus_Games_OFF()
        {
            label_Recommended_Oculus_Games.Image = Properties.Resources.game_uncheck_bg;
            label_Recommended_Oculus_Games.ForeColor = Color.FromArgb(5, 195, 222);
        }

        /// <summary>
        /// This pair styles label_Meta_PC_Games, the sort 3 tab.
        /// </summary>
        private void Deceloper_Games_ON()
        {
            label_Meta_PC_Games.Image = Properties.Resources.game_select_bg;
            label_Meta_PC_Games.ForeColor = Color.White;
        }

        private void Deceloper_Games_OFF()
        {
            label_Meta_PC_Games.Image = Properties.Resources.game_uncheck_bg;
            label_Meta_PC_Games.ForeColor = Color.FromArgb(5, 195, 222);
        }

        /// <summary>
        /// Every tab handler runs the same order: restyle, set sort, reset the search box, rebuild
        /// page 1, reset pagination. sort has to be set before GameLoading, because it picks both
        /// the model entry and the layout. Setting the box text in SearchDefult can raise
        /// TextChanged, whose handler queues one more page-1 load that runs after this handler
        /// returns.
        /// </summary>
        private void label_Native_Games_Click(object sender, EventArgs e)
        {
            Native_Games_ON();
            Steam_Games_OFF();
            Oculus_Games_OFF();
            Deceloper_Games_OFF();

            // Sort 1 builds the one-column list with download buttons, and it is the only layout
            // that is not polled for hover overlays.
            this.sort = 1;
            
            SearchDefult();
            GameLoading(page: 1);
            // Runs after the load. For example, a tab with no matching items sets allDataLoaded
            // inside GameLoading, and this call clears it again for the next search.
            ResetPagination();
        }

        private void label_Recommended_Steam_Games_Click(object sender, EventArgs e)
        {
            Native_Games_OFF();
            Steam_Games_ON();
            Oculus_Games_OFF();
            Deceloper_Games_OFF();

            // Sort 2 builds the grid whose tile images come from
            // SteamApi.Get_Local_Steam_App_Image. Its buttons call
            // SteamApi.Open_Store_By_Steam_ID.
            this.sort = 2;
            
            SearchDefult();
            GameLoading(page: 1);
            ResetPagination();
        }

        private void label_Recommended_Oculus_Games_Click(object sender, EventArgs e)
        {
            Native_Games_OFF();
            Steam_Games_OFF();
            Oculus_Games_ON();
            Deceloper_Games_OFF();

            // The Oculus-named label selects sort 4, whose tiles use Get_Meta_PC_Games_Image, the
            // Control_Meta_PC_Games lists and the Label_Meta_PC_Games handlers.
            this.sort = 4;
            
            SearchDefult();
            GameLoading(page: 1);
            ResetPagination();
        }

        private void label_Meta_PC_Games_Click(object sender, EventArgs e)
        {
            Native_Games_OFF();
            Steam_Games_OFF();
            Oculus_Games_OFF();
            Deceloper_Games_ON();

            // The Meta-named label selects sort 3, whose tiles use Get_Local_Oculus_App_Image, the
            // Control_Oculus lists and the Label_Oculus_Store handlers.
            this.sort = 3;
            
            SearchDefult();
            GameLoading(page: 1);
            ResetPagination();
        }

        #endregion

        #region 载入Game_List

        /// <summary>
        /// Measures the width of str in f using TextRenderer, with no padding and no size limit
        /// because the proposed size is zero. It then adds AddLength. For example, text 80 px wide
        /// with AddLength 10 returns 90.
        /// </summary>
        public static int GetStringLength(string str, Font f, int AddLength = 0)
        {
            Size size = TextRenderer.MeasureText(str, f, new Size(0, 0), TextFormatFlags.NoPadding);
            return size.Width + AddLength;
        }

        /// <summary>
        /// Builds one page for the current sort and queryStr and appends its controls to
        /// panel_Recommend_Games_List. Page 1 first tears down everything built before. Later pages
        /// are placed after existing ones by their global index, so nothing already shown moves.
        /// Callers either run it from a UI event or marshal it there with Invoke or BeginInvoke, so
        /// it always runs on the UI thread.
        /// </summary>
        private void GameLoading(int page = 1)
        {
            try
            {
                // The request is dropped and the caller is not told. A skipped scroll load is
                // tried again only when the list next reaches the bottom.
                if (isLoading) return;

                isLoading = true;
                ShowLoadingIndicator();

                if (page == 1)
                {
                    // Disposing a control removes it from its parent's Controls collection and
                    // shifts later indices down. Walking from the end therefore visits every child
                    // once.
                    for (int c = panel_Recommend_Games_List.Controls.Count - 1; c >= 0; c--)
                    {
                        panel_Recommend_Games_List.Controls[c].Dispose();
                    }
                    panel_Recommend_Games_List.Controls.Clear();

                    // The tracking lists are cleared together with the controls, so list index and
                    // tile index both restart at 0 for the hover code.
                    Control_App_Shadow_List.Clear();

                    Control_Steam_Store_List.Clear();

                    Control_Oculus_Store_List.Clear();
                    Control_Oculus_App_Shadow_List.Clear();

                    Control_Meta_PC_Games_Store_List.Clear();
                    Control_Meta_PC_Games_Shadow_List.Clear();

                    // Scrolls back to the top, so the new first page is shown from its first row.
                    panel_Recommend_Games_List.Location = new Point(0, 0);

                    allDataLoaded = false;

                    currentPage = 1;
                }

                // The box's placeholder text is treated as no filter.
                if (queryStr == "Search")
                {
                    queryStr = string.Empty;
                }

                // With AutoSize on, the panel's Height follows its children. UpdateScrollBar,
                // CheckForScrollLoad and both scroll handlers read that Height.
                panel_Recommend_Games_List.AutoSize = false;
                panel_Recommend_Games_List.AutoSize = true;

                // X is the left margin shared by both layouts. Y is the top offset, which the grid
                // branches raise to 40 to leave room for the note label.
                int X = 10;
                int Y = 0;

                // With no model loaded, the block is skipped. The page-1 clearing has already run,
                // so the list is left empty, and the indicator and isLoading are still reset
                // below.
                if (Games.gameInfoModel?.Count() > 0)
                {
                    // If no entry has this sort, gameInfos is null and reading its lists below
                    // throws, which the catch block logs. The JSON round trip makes a separate
                    // copy, so putting the page slice into gameInfo.lists leaves the shared model
                    // unchanged.
                    GameInfoModel gameInfos = Games.gameInfoModel.Find(a => a.sort == this.sort);
                    GameInfoModel gameInfo = JsonConvert.DeserializeObject<GameInfoModel>(JsonConvert.SerializeObject(gameInfos));

                    // 过滤匹配项
                    List<GameList> filteredItems = gameInfos.lists.Where(c => c.gameName.ToLower().Contains(queryStr.ToLower())).ToList();

                    // 计算滚动下拉中总共有多少项
                    int totalCount = filteredItems.Count;
                    // 计算起始索引
                    int startIndex = (page - 1) * pageSize;
                    // 计算当前页应加载的数量
                    int itemsToLoad = Math.Min(pageSize, totalCount - startIndex);

                    // 如果没有更多项，隐藏加载指示器并返回
                    if (startIndex >= totalCount)
                    {
                        // Worked case with 32 matches: page 3 gives startIndex 30 and itemsToLoad
                        // Min(15, 2) = 2. Page 4 gives startIndex 45, which is at least 32, so
                        // this branch marks everything loaded and adds nothing. itemsToLoad can be
                        // negative here, but it is not used on this path.
                        allDataLoaded = true;
                        HideLoadingIndicator();
                        isLoading = false;
                        return;
                    }

                    // 取出当前页的数据
                    List<GameList> NextPageLists = filteredItems.Skip(startIndex).Take(itemsToLoad).ToList();

                    // The copy now holds only this page, and the loops below index it from 0.
                    // Every position therefore adds (page - 1) * pageSize to reach the global
                    // index.
                    gameInfo.lists = NextPageLists;

                    if (sort == 1)
                    {
                        if (gameInfo != null)
                        {
                            if (gameInfo.lists?.Count() > 0)
                            {
                                for (int i = 0; i < gameInfo.lists.Count(); i++)
                                {
                                    #region Panel_NativeGames

                                    Panel Panel_NativeGames = new Panel();
                                    Panel_NativeGames.BackColor = Color.Transparent;
                                    // Rows are 140 px apart and tiles 128 px high, which leaves a
                                    // 12 px gap. For the first item of page 2 the global index is
                                    // 15, so Y = 10 + 140 * 15 = 2110.
                                    Panel_NativeGames.Location = new Point(X, 10 + 140 * (i + (page - 1) * pageSize));
                                    Panel_NativeGames.Margin = new Padding(3, 4, 3, 4);
                                    Panel_NativeGames.Name = "Panel_NativeGames_" + i;
                                    Panel_NativeGames.Size = new Size(550, 128);
                                    // Every child of the tile carries the gameId in Tag and is
                                    // wired to Button_Open_Games_Detail_Click, so a click anywhere
                                    // on the tile opens the detail form. The download label is the
                                    // one exception.
                                    Panel_NativeGames.Tag = gameInfo.lists[i].gameId;
                                    Panel_NativeGames.BackgroundImage = Properties.Resources.native_games_list_bg;
                                    Panel_NativeGames.BackgroundImageLayout = ImageLayout.Zoom;
                                    Panel_NativeGames.MouseEnter += Button_MouseEnter;
                                    Panel_NativeGames.MouseLeave += Button_MouseLeave;
                                    Panel_NativeGames.Click += Button_Open_Games_Detail_Click;
                                    panel_Recommend_Games_List.Controls.Add(Panel_NativeGames);

                                    #region pictureBoxTestImage

                                    PictureBox pictureBoxTestImage = new PictureBox();
                                    pictureBoxTestImage.Location = new Point(10, 10);
                                    pictureBoxTestImage.Name = "pictureBox1";
                                    pictureBoxTestImage.Size = new Size(190, 110);
                                    pictureBoxTestImage.BackgroundImageLayout = ImageLayout.Stretch;
                                    // The cover image is looked up by the gameId string.
                                    pictureBoxTestImage.BackgroundImage = SteamApi.Get_Local_Native_App_Image(gameInfo.lists[i].gameId);
                                    pictureBoxTestImage.Tag = gameInfo.lists[i].gameId;
                                    pictureBoxTestImage.MouseEnter += Button_MouseEnter;
                                    pictureBoxTestImage.MouseLeave += Button_MouseLeave;
                                    pictureBoxTestImage.Click += Button_Open_Games_Detail_Click;
                                    Panel_NativeGames.Controls.Add(pictureBoxTestImage);

                                    #endregion

                                    #region label_Game_Name

                                    Label label_Game_Name = new Label();
                                    Panel_NativeGames.Controls.Add(label_Game_Name);
                                    label_Game_Name.BackColor = Color.Transparent;
                                    label_Game_Name.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                                    label_Game_Name.ForeColor = Color.White;
                                    label_Game_Name.ImeMode = ImeMode.NoControl;
                                    label_Game_Name.Location = new Point(208, 10);
                                    label_Game_Name.Name = "label_Game_Name_" + i;
                                    label_Game_Name.AutoEllipsis = true;//不能初始化不然显示不出来
                                    label_Game_Name.Size = new Size(330, 21);
                                    // At 330 px wide with AutoEllipsis, a long name is cut off and
                                    // ends in an ellipsis rather than overlapping other controls.
                                    label_Game_Name.Text = gameInfo.lists[i].gameName;
                                    label_Game_Name.TextAlign = ContentAlignment.MiddleLeft;
                                    label_Game_Name.Tag = gameInfo.lists[i].gameId;
                                    label_Game_Name.MouseEnter += Button_MouseEnter;
                                    label_Game_Name.MouseLeave += Button_MouseLeave;
                                    label_Game_Name.Click += Button_Open_Games_Detail_Click;

                                    #endregion

                                    #region label_Developer

                                    Label label_Developer = new Label();
                                    Panel_NativeGames.Controls.Add(label_Developer);
                                    label_Developer.AutoSize = true;
                                    label_Developer.BackColor = Color.Transparent;
                                    label_Developer.Font = new Font("Segoe UI", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                                    label_Developer.ForeColor = Color.FromArgb(142, 142, 147);
                                    label_Developer.ImeMode = ImeMode.NoControl;
                                    label_Developer.Location = new Point(208, 35);
                                    label_Developer.Name = "label_Developer_" + i;
                                    label_Developer.Size = new Size(79, 19);
                                    label_Developer.Text = TranslateHelper.Developer + ":";
                                    label_Developer.TextAlign = ContentAlignment.MiddleLeft;
                                    label_Developer.Tag = gameInfo.lists[i].gameId;
                                    label_Developer.MouseEnter += Button_MouseEnter;
                                    label_Developer.MouseLeave += Button_MouseLeave;
                                    label_Developer.Click += Button_Open_Games_Detail_Click;

                                    #endregion

                                    #region label_source

                                    Label label_source = new Label();
                                    Panel_NativeGames.Controls.Add(label_source);
                                    label_source.AutoSize = false;
                                    label_source.BackColor = Color.Transparent;
                                    label_source.Font = new Font("Segoe UI", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                                    label_source.ForeColor = Color.FromArgb(5, 195, 222);
                                    label_source.ImeMode = ImeMode.NoControl;

                                    // Positioned from label_Developer's Location and Width, so the
                                    // developer name follows the translated prefix on the same
                                    // line.
                                    label_source.Location = new Point(label_Developer.Location.X + label_Developer.Width,
                                                                label_Developer.Location.Y);
                                    label_source.Name = "label_Developer_" + i;
                                    label_source.Size = new Size(250, 19);
                                    label_source.AutoEllipsis = true;
                                    label_source.Text = gameInfo.lists[i].developer;
                                    label_source.TextAlign = ContentAlignment.MiddleLeft;
                                    label_source.Tag = gameInfo.lists[i].gameId;
                                    label_source.MouseEnter += Button_MouseEnter;
                                    label_source.MouseLeave += Button_MouseLeave;
                                    label_source.Click += Button_Open_Games_Detail_Click;
                                    #endregion

                                    #region label_RecommendationScore

                                    Label label_RecommendationScore = new Label();
                                    Panel_NativeGames.Controls.Add(label_RecommendationScore);
                                    label_RecommendationScore.AutoSize = true;
                                    label_RecommendationScore.BackColor = Color.Transparent;
                                    label_RecommendationScore.Font = new Font("Segoe UI", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                                    label_RecommendationScore.ForeColor = Color.FromArgb(142, 142, 147);
                                    label_RecommendationScore.ImeMode = ImeMode.NoControl;
                                    label_RecommendationScore.Location = new Point(205, 60);
                                    label_RecommendationScore.Name = "label_Recommended_" + i;
                                    label_RecommendationScore.Size = new Size(136, 19);
                                    label_RecommendationScore.Text = TranslateHelper.RecommendationScore;
                                    label_RecommendationScore.TextAlign = ContentAlignment.MiddleLeft;
                                    label_RecommendationScore.Tag = gameInfo.lists[i].gameId;
                                    label_RecommendationScore.MouseEnter += Button_MouseEnter;
                                    label_RecommendationScore.MouseLeave += Button_MouseLeave;
                                    label_RecommendationScore.Click += Button_Open_Games_Detail_Click;

                                    // Stars start at x 370. For English the score label moves to x
                                    // 208 and the stars start at x 300.
                                    int X_Pentagram = 370;
                                    if (System_Info.language == System_Info.Language.English)
                                    {
                                        label_RecommendationScore.Location = new Point(208, 60);
                                        X_Pentagram = 300;
                                    }

                                    #endregion

                                    #region pentagram

                                    for (int j = 0; j < 5; j++)
                                    {
                                        PictureBox pictureBoxPentagram = new PictureBox();
                                        Panel_NativeGames.Controls.Add(pictureBoxPentagram);
                                        pictureBoxPentagram.BackColor = System.Drawing.Color.Transparent;

                                        // Star j is lit when recommendedValue is greater than j. A
                                        // value of 3.5 lights stars 0 to 3 and leaves star 4 dark,
                                        // and 0 leaves all five dark.
                                        // Button_Open_Games_Detail_Click uses the same rule when
                                        // it repaints the stars.
                                        pictureBoxPentagram.BackgroundImage = Convert.ToDouble(gameInfo.lists[i].recommendedValue) > j ? Properties.Resources.pentagram_light : Properties.Resources.pentagram_dark;

                                        pictureBoxPentagram.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                                        // Five 12 px stars are placed 20 px apart at y 64 inside
                                        // the tile.
                                        pictureBoxPentagram.Location = new System.Drawing.Point(X_Pentagram + 20 * j, 64);
                                        // Button_Open_Games_Detail_Click finds stars by this name
                                        // and splits it on '_'. Field 3 is j only while the gameId
                                        // contains no underscore: "pictureBox_Pentagram_42_3"
                                        // gives field 3 = "3".
                                        pictureBoxPentagram.Name = "pictureBox_Pentagram_" + gameInfo.lists[i].gameId + "_" + j;
                                        pictureBoxPentagram.Size = new System.Drawing.Size(12, 12);
                                        pictureBoxPentagram.Tag = gameInfo.lists[i].gameId;
                                        pictureBoxPentagram.MouseEnter += Button_MouseEnter;
                                        pictureBoxPentagram.MouseLeave += Button_MouseLeave;
                                        pictureBoxPentagram.Click += Button_Open_Games_Detail_Click;
                                        pictureBoxPentagram.TabStop = false;
                                    }
                                    #endregion

                                    #region Download_bg

                                    Label label_Download = new Label();
                                    label_Download.BackColor = Color.Transparent;
                                    label_Download.Font = new Font("Segoe UI", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                                    label_Download.ForeColor = Color.White;
                                    label_Download.Image = global::Gateway.Properties.Resources.Download_bg;
                                    label_Download.ImageAlign = ContentAlignment.MiddleCenter;
                                    label_Download.ImeMode = ImeMode.NoControl;
                                    label_Download.Location = new Point(213, 90);
                                    label_Download.Name = "label_Download_" + i;
                                    label_Download.Size = new Size(127, 29);
                                    if (System_Info.language == System_Info.Language.English)
                                    {
                                        // The leading spaces shift the text right inside the
                                        // label, past the Download_bg image area.
                                        label_Download.Text = "      " + TranslateHelper.Download;
                                    }
                                    else
                                    {
                                        label_Download.Text = "      " + TranslateHelper.Download;
                                    }
                                    Panel_NativeGames.Controls.Add(label_Download);
                                    label_Download.TextAlign = ContentAlignment.MiddleLeft;
                                    // Tag holds downloadUrl rather than the gameId, and the click
                                    // goes to label_Download_Click, which passes it to
                                    // Process.Start. This label is not wired to the detail form.
                                    label_Download.Tag = gameInfo.lists[i].downloadUrl;
                                    label_Download.MouseEnter += Button_MouseEnter;
                                    label_Download.MouseLeave += Button_MouseLeave;
                                    label_Download.Click += label_Download_Click;

                                    #endregion
                                    #endregion
                                }
                            }
                        }
                    }
                    else if (sort == 2)
                    {
                        #region note

                        // A 500x35 note label at the panel's origin, drawn by label_Text_Paint. Y
                        // = 40 places the tiles below it. Each page of this tab adds another note
                        // at the same spot.
                        Label label_note = new Label();
                        label_note.AutoSize = false;
                        label_note.Width = 500;
                        label_note.Height = 35;
                        label_note.BackColor = Color.Transparent;
                        label_note.Font = new Font("Segoe UI", 9F);
                        label_note.Paint += label_Text_Paint;
                        panel_Recommend_Games_List.Controls.Add(label_note);

                        Y = 40;

                        #endregion

                        if (gameInfo != null)
                        {
                            if (gameInfo.lists?.Count() > 0)
                            {
                                // Panel_Recommended
                                for (int i = 0; i < gameInfo.lists.Count(); i++)
                                {
                                    #region label_GameName

                                    Label label_GameName = new Label();
                                    label_GameName.AutoSize = false;
                                    label_GameName.BackColor = Color.Transparent;
                                    label_GameName.Font = new Font("Segoe UI", 10.5F);
                                    label_GameName.ForeColor = Color.White;
                                    label_GameName.Size = new Size(180, 21);
                                    // Columns are 195 px apart and rows 120 px apart, counted by
                                    // global index k. For page 2 with i = 1, k = 16, so the column
                                    // is 16 % 3 = 1 (x 205) and the row is 16 / 3 = 5. The name
                                    // label then sits at y 40 + 90 + 600 = 730, below the 83 px
                                    // tile.
                                    label_GameName.Location = new Point(X + ((i + (page - 1) * pageSize) % 3) * 195, Y + 90 + ((i + (page - 1) * pageSize) / 3) * 120);
                                    label_GameName.TextAlign = ContentAlignment.MiddleCenter;
                                    label_GameName.Text = gameInfo.lists[i].gameName;
                                    label_GameName.Tag = gameInfo.lists[i].gameId;

                                    #endregion

                                    #region panel

                                    Panel Panel = new Panel();
                                    Panel.BackColor = System.Drawing.Color.FromArgb(77, 77, 77);
                                    Panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                                    Panel.Size = new Size(180, 83);
                                    // Uses the same formula as the name label minus the 90 px
                                    // offset. Mouse_Timer_Tick rebuilds this exact rectangle (10,
                                    // 40, 195, 120, 180x83) from the list index.
                                    Panel.Location = new Point(X + ((i + (page - 1) * pageSize) % 3) * 195, Y + ((i + (page - 1) * pageSize) / 3) * 120);
                                    Panel.Tag = gameInfo.lists[i].gameId;
                                    // Convert.ToInt32 needs a numeric gameId on this tab. A
                                    // FormatException goes to the catch block, and the rest of the
                                    // page is not built.
                                    Panel.BackgroundImage = SteamApi.Get_Local_Steam_App_Image(Convert.ToInt32(gameInfo.lists[i].gameId));


                                    #region 遮罩Panel

                                    // A black overlay at alpha 200 that covers the whole tile. It
                                    // stays hidden until Mouse_Timer_Tick finds the cursor over
                                    // the tile.
                                    Panel Shadow = new Panel();
                                    Shadow.BackColor = Color.FromArgb(200, 0, 0, 0);
                                    Shadow.Size = new Size(180, 83);
                                    Shadow.Location = new Point(0, 0);
                                    Shadow.Tag = gameInfo.lists[i].gameId;
                                    Shadow.Visible = false;

                                    #region 遮罩Label

                                    Label Shadow_Label = new Label();
                                    Shadow_Label.Text = "View in Steam";
                                    Shadow_Label.TextAlign = ContentAlignment.MiddleCenter;
                                    Shadow_Label.AutoSize = false;
                                    Shadow_Label.Font = new Font("Segoe UI", 10.5F);
                                    Shadow_Label.ForeColor = Color.FromArgb(5, 195, 222);
                                    Shadow_Label.BackColor = Color.Transparent;
                                    Shadow_Label.Location = new Point(0, 0);
                                    Shadow_Label.Size = new Size(135, 25);
                                    Shadow_Label.Tag = gameInfo.lists[i].gameId;
                                    // The label covers the button, so it receives the clicks in
                                    // that area. It is wired to the same handlers and carries the
                                    // same gameId, because the handlers find the button by
                                    // matching Tag strings.
                                    Shadow_Label.MouseDown += Label_Steam_Store_MouseDown;
                                    Shadow_Label.MouseUp += Label_Steam_Store_MouseUp;

                                    #endregion

                                    #region 按钮

                                    RENRITRO_Gateway_Button Store = new RENRITRO_Gateway_Button();
                                    Store.BorderColor = Color.FromArgb(5, 195, 222);
                                    Store.BackColor = Color.FromArgb(51, 5, 195, 222);
                                    Store.BorderSize = 2;
                                    // x 23 centres the 135 px button horizontally in the 180 px
                                    // tile: (180 - 135) / 2 = 22.5.
                                    Store.Location = new Point(23, 34);
                                    Store.Size = new Size(135, 25);
                                    Store.Tag = gameInfo.lists[i].gameId;
                                    Store.MouseDown += Label_Steam_Store_MouseDown;
                                    Store.MouseUp += Label_Steam_Store_MouseUp;


                                    #endregion

                                    // Appending in tile order keeps list index equal to global
                                    // tile index, which the hover polling relies on.
                                    Control_Steam_Store_List.Add(Store);
                                    Control_App_Shadow_List.Add(Shadow);

                                    // Nesting is Panel, then Shadow, then Store, then
                                    // Shadow_Label. Shadow_Label is Store's only child, so
                                    // Controls[0] in the press and release handlers refers to it.
                                    Store.Controls.Add(Shadow_Label);
                                    Shadow.Controls.Add(Store);

                                    Panel.Controls.Add(Shadow);

                                    #endregion

                                    // The name label is a sibling below the tile, not inside it,
                                    // so the overlay never covers the name.
                                    panel_Recommend_Games_List.Controls.Add(label_GameName);
                                    panel_Recommend_Games_List.Controls.Add(Panel);

                                    #endregion
                                }
                            }
                        }
                    }
                    else if (sort == 3)
                    {
                        #region note

                        // Same grid as sort 2, except that images come from
                        // Get_Local_Oculus_App_Image using the gameId string and the buttons open
                        // the entry's downloadUrl.
                        Label label_note = new Label();
                        label_note.AutoSize = false;
                        label_note.Width = 500;
                        label_note.Height = 35;
                        label_note.BackColor = Color.Transparent;
                        label_note.Font = new Font("Segoe UI", 9F);
                        label_note.Paint += label_Text_Paint;
                        panel_Recommend_Games_List.Controls.Add(label_note);

                        Y = 40;

                        #endregion

                        if (gameInfo != null)
                        {
                            if (gameInfo.lists?.Count() > 0)
                            {
                                // Panel_Recommended
                                for (int i = 0; i < gameInfo.lists.Count(); i++)
                                {
                                    #region label_GameName

                                    Label label_GameName = new Label();
                                    label_GameName.AutoSize = false;
                                    label_GameName.BackColor = Color.Transparent;
                                    label_GameName.Font = new Font("Segoe UI", 10.5F);
                                    label_GameName.ForeColor = Color.White;
                                    label_GameName.Size = new Size(180, 21);
                                    label_GameName.Location = new Point(X + ((i + (page - 1) * pageSize) % 3) * 195, Y + 90 + ((i + (page - 1) * pageSize) / 3) * 120);
                                    label_GameName.TextAlign = ContentAlignment.MiddleCenter;
                                    label_GameName.Text = gameInfo.lists[i].gameName;
                                    label_GameName.Tag = gameInfo.lists[i].gameId;

                                    #endregion

                                    #region panel

                                    Panel Panel = new Panel();
                                    Panel.BackColor = System.Drawing.Color.FromArgb(77, 77, 77);
                                    Panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                                    Panel.Size = new Size(180, 83);
                                    Panel.Location = new Point(X + ((i + (page - 1) * pageSize) % 3) * 195, Y + ((i + (page - 1) * pageSize) / 3) * 120);
                                    Panel.Tag = gameInfo.lists[i].gameId;
                                    // This call takes the gameId string directly, so this tab does
                                    // not need numeric ids.
                                    Panel.BackgroundImage = SteamApi.Get_Local_Oculus_App_Image(gameInfo.lists[i].gameId);

                                    #region 遮罩Panel

                                    Panel Shadow = new Panel();
                                    Shadow.BackColor = Color.FromArgb(200, 0, 0, 0);
                                    Shadow.Size = new Size(180, 83);
                                    Shadow.Location = new Point(0, 0);
                                    Shadow.Tag = gameInfo.lists[i].gameId;
                                    Shadow.Visible = false;

                                    #region 遮罩Label

                                    Label Shadow_Label = new Label();
                                    Shadow_Label.Text = "View in Meta";
                                    Shadow_Label.TextAlign = ContentAlignment.MiddleCenter;
                                    Shadow_Label.AutoSize = false;
                                    Shadow_Label.Font = new Font("Segoe UI", 10.5F);
                                    Shadow_Label.ForeColor = Color.FromArgb(5, 195, 222);
                                    Shadow_Label.BackColor = Color.Transparent;
                                    Shadow_Label.Location = new Point(0, 0);
                                    Shadow_Label.Size = new Size(135, 25);
                                    Shadow_Label.Tag = gameInfo.lists[i].gameId;
                                    // These handlers look the game up again in the sort 3 model
                                    // entry and start its downloadUrl.
                                    Shadow_Label.MouseDown += Label_Oculus_Store_MouseDown;
                                    Shadow_Label.MouseUp += Label_Oculus_Store_MouseUp;

                                    #endregion

                                    #region 按钮

                                    RENRITRO_Gateway_Button Store = new RENRITRO_Gateway_Button();
                                    Store.BorderColor = Color.FromArgb(5, 195, 222);
                                    Store.BackColor = Color.FromArgb(51, 5, 195, 222);
                                    Store.BorderSize = 2;
                                    Store.Location = new Point(23, 34);
                                    Store.Size = new Size(135, 25);
                                    Store.Tag = gameInfo.lists[i].gameId;
                                    Store.MouseDown += Label_Oculus_Store_MouseDown;
                                    Store.MouseUp += Label_Oculus_Store_MouseUp;


                                    #endregion

                                    Control_Oculus_Store_List.Add(Store);
                                    Control_Oculus_App_Shadow_List.Add(Shadow);

                                    Store.Controls.Add(Shadow_Label);
                                    Shadow.Controls.Add(Store);

                                    Panel.Controls.Add(Shadow);

                                    #endregion

                                    panel_Recommend_Games_List.Controls.Add(label_GameName);
                                    panel_Recommend_Games_List.Controls.Add(Panel);

                                    #endregion
                                }
                            }
                        }
                    }
                    else if (sort == 4)
                    {
                        #region note

                        // Same grid again for sort 4, with images from Get_Meta_PC_Games_Image and
                        // the Label_Meta_PC_Games handlers.
                        Label label_note = new Label();
                        label_note.AutoSize = false;
                        label_note.Width = 500;
                        label_note.Height = 35;
                        label_note.BackColor = Color.Transparent;
                        label_note.Font = new Font("Segoe UI", 9F);
                        label_note.Paint += label_Text_Paint;
                        panel_Recommend_Games_List.Controls.Add(label_note);

                        Y = 40;

                        #endregion

                        if (gameInfo != null)
                        {
                            if (gameInfo.lists?.Count() > 0)
                            {
                                // Panel_Recommended
                                for (int i = 0; i < gameInfo.lists.Count(); i++)
                                {
                                    #region label_GameName

                                    Label label_GameName = new Label();
                                    label_GameName.AutoSize = false;
                                    label_GameName.BackColor = Color.Transparent;
                                    label_GameName.Font = new Font("Segoe UI", 10.5F);
                                    label_GameName.ForeColor = Color.White;
                                    label_GameName.Size = new Size(180, 21);
                                    label_GameName.Location = new Point(X + ((i + (page - 1) * pageSize) % 3) * 195, Y + 90 + ((i + (page - 1) * pageSize) / 3) * 120);
                                    label_GameName.TextAlign = ContentAlignment.MiddleCenter;
                                    label_GameName.Text = gameInfo.lists[i].gameName;
                                    label_GameName.Tag = gameInfo.lists[i].gameId;

                                    #endregion

                                    #region panel

                                    Panel Panel = new Panel();
                                    Panel.BackColor = System.Drawing.Color.FromArgb(77, 77, 77);
                                    Panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                                    Panel.Size = new Size(180, 83);
                                    Panel.Location = new Point(X + ((i + (page - 1) * pageSize) % 3) * 195, Y + ((i + (page - 1) * pageSize) / 3) * 120);
                                    Panel.Tag = gameInfo.lists[i].gameId;
                                    Panel.BackgroundImage = SteamApi.Get_Meta_PC_Games_Image(gameInfo.lists[i].gameId);

                                    #region 遮罩Panel

                                    Panel Shadow = new Panel();
                                    Shadow.BackColor = Color.FromArgb(200, 0, 0, 0);
                                    Shadow.Size = new Size(180, 83);
                                    Shadow.Location = new Point(0, 0);
                                    Shadow.Tag = gameInfo.lists[i].gameId;
                                    Shadow.Visible = false;

                                    #region 遮罩Label

                                    Label Shadow_Label = new Label();
                                    Shadow_Label.Text = "View in Meta";
                                    Shadow_Label.TextAlign = ContentAlignment.MiddleCenter;
                                    Shadow_Label.AutoSize = false;
                                    Shadow_Label.Font = new Font("Segoe UI", 10.5F);
                                    Shadow_Label.ForeColor = Color.FromArgb(5, 195, 222);
                                    Shadow_Label.BackColor = Color.Transparent;
                                    Shadow_Label.Location = new Point(0, 0);
                                    Shadow_Label.Size = new Size(135, 25);
                                    Shadow_Label.Tag = gameInfo.lists[i].gameId;
                                    // Press and release on both the label and the button go to the
                                    // Label_Meta_PC_Games handlers, which open the entry's
                                    // downloadUrl.
                                    Shadow_Label.MouseDown += Label_Meta_PC_Games_MouseDown;
                                    Shadow_Label.MouseUp += Label_Meta_PC_Games_MouseUp;

                                    #endregion

                                    #region 按钮

                                    RENRITRO_Gateway_Button Store = new RENRITRO_Gateway_Button();
                                    Store.BorderColor = Color.FromArgb(5, 195, 222);
                                    Store.BackColor = Color.FromArgb(51, 5, 195, 222);
                                    Store.BorderSize = 2;
                                    Store.Location = new Point(23, 34);
                                    Store.Size = new Size(135, 25);
                                    Store.Tag = gameInfo.lists[i].gameId;
                                    Store.MouseDown += Label_Meta_PC_Games_MouseDown;
                                    Store.MouseUp += Label_Meta_PC_Games_MouseUp;


                                    #endregion

                                    Control_Meta_PC_Games_Store_List.Add(Store);
                                    Control_Meta_PC_Games_Shadow_List.Add(Shadow);

                                    Store.Controls.Add(Shadow_Label);
                                    Shadow.Controls.Add(Store);

                                    Panel.Controls.Add(Shadow);

                                    #endregion

                                    panel_Recommend_Games_List.Controls.Add(label_GameName);
                                    panel_Recommend_Games_List.Controls.Add(Panel);

                                    #endregion
                                }
                            }
                        }
                    }


                    // 设置垂直滚动条
                    UpdateScrollBar();

                    // 更新 currentPage
                    currentPage = page;
                }

                // 隐藏加载指示器
                HideLoadingIndicator();

                // Cleared only after the scrollbar update and the currentPage update, so a scroll
                // load cannot start from a half-built page.
                isLoading = false;
            }
            catch (Exception e)
            {
                // Builds a multi-line log record with the time, exception type, message, stack
                // trace and failing method.
                StringBuilder strbur_exceptionMsg = new StringBuilder();

                strbur_exceptionMsg.AppendLine("【出现时间】：" + DateTime.Now.ToString());

                if (e != null)
                {
                    strbur_exceptionMsg.AppendLine("【异常类型】：" + e.GetType().Name);
                    strbur_exceptionMsg.AppendLine("【异常信息】：" + e.Message);
                    strbur_exceptionMsg.AppendLine("【堆栈调用】：" + e.StackTrace);
                    strbur_exceptionMsg.AppendLine("【异常方法】：" + e.TargetSite?.ToString());
                }

                // Errors are only logged. The list is left partly built. isLoading is cleared
                // on this path as well, so later loads are not refused.
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.debug, "GameLoading err " + strbur_exceptionMsg.ToString());
                isLoading = false;
            }
        }

        /// <summary>
        /// Hides the scrollbar when the content fits the viewport. Otherwise it sizes the thumb to
        /// the visible fraction and places it at the current offset. Worked case: 2000 px of
        /// content in a 500 px viewport gives a thumb length of 25. At offset 750 the value is 750
        /// / (2000 - 500) = 0.5, so 50.
        /// </summary>
        private void UpdateScrollBar()
        {
            if (panel_Recommend_Games_List.Height <= panel_game_List_masking.Height)
            {
                Game_List_VScroll.Visible = false;
            }
            else
            {
                // 计算 scrollbar 长度
                float actualHeight = panel_Recommend_Games_List.Height; // 面板实际高度
                float visibleHeight = panel_game_List_masking.Height;   // 屏幕上可见高度
                float currentY = -panel_Recommend_Games_List.Location.Y; // 面板顶端当前 Y 坐标

                float visibleRatio = visibleHeight / actualHeight;
                Game_List_VScroll.ScrollBar_Length_Percent = (int)(visibleRatio * 100);

                // 计算当前滚动条位置
                if (actualHeight > visibleHeight)
                {
                    float scrollableRatio = currentY / (actualHeight - visibleHeight);
                    Game_List_VScroll.Value = (int)(scrollableRatio * 100);
                }

                Game_List_VScroll.Visible = true;
            }
        }

        private void ShowLoadingIndicator()
        {
        }

        private void HideLoadingIndicator()
        {
        }

        #endregion

        #region FormCSS_FormBg_Loading

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;

                // 0x02000000 is the Win32 WS_EX_COMPOSITED style. Windows then paints the form and
                // all its children in one double-buffered pass, which reduces flicker from the
                // many transparent child controls.
                cp.ExStyle |= 0x02000000;             // 启用双缓冲

                return cp;
            }
        }

        #endregion

        #region FormCSS_SetTitleFormMasking()

        /// <summary>
        /// Maps scrollbar value 0 to 100 onto the list panel's vertical offset. Only the value 100
        /// checks whether another page should load.
        /// </summary>
        private void Game_List_VScroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            if (Game_List_VScroll.Value == 0)
            {
                panel_Recommend_Games_List.Location = new Point(panel_Recommend_Games_List.Location.X, 0);
            }
            else if (Game_List_VScroll.Value == 100)
            {
                // Math.Min(0, ...) keeps content shorter than the viewport pinned to the top
                // instead of pushing it down.
                panel_Recommend_Games_List.Location = new Point(panel_Recommend_Games_List.Location.X,
                                                                 Math.Min(0, panel_game_List_masking.Size.Height - panel_Recommend_Games_List.Size.Height));

                CheckForScrollLoad();
            }
            else
            {
                // Worked case: 2000 px of content, a 500 px viewport and value 40 give an offset
                // of -(1500 * 40 / 100) = -600.
                panel_Recommend_Games_List.Location = new Point(panel_Recommend_Games_List.Location.X,
                                                                 -(int)((panel_Recommend_Games_List.Size.Height - panel_game_List_masking.Size.Height) * Game_List_VScroll.Value / 100f));
            }
        }

        /// <summary>
        /// Requests the next page only when the bottom of the content is in view and no load is
        /// running or pending.
        /// </summary>
        private void CheckForScrollLoad()
        {
            if (isLoading || allDataLoaded) return;

            int threshold = 1;
            int currentScrollY = -panel_Recommend_Games_List.Location.Y;
            int actualHeight = panel_Recommend_Games_List.Height;
            int maskingHeight = panel_game_List_masking.Height;

            // With threshold 1 the condition holds only when the bottom is reached exactly. For
            // example, content 2000 px, offset 1500 and viewport 500 leave 0 px, which is under 1,
            // so the next page loads.
            if ((actualHeight - currentScrollY - maskingHeight) < threshold)
            {
                LoadNextPage();
            }
        }

        /// <summary>
        /// A pool thread uses Invoke to run GameLoading on the UI thread and blocks until it
        /// finishes. currentPage + 1 is read at that moment. A duplicate request that arrives while
        /// loading is dropped by GameLoading's own guard.
        /// </summary>
        private void LoadNextPage()
        {
            if (isLoading || allDataLoaded) return;

            // 使用任务异步加载数据
            Task.Run(() =>
            {
                Invoke(new Action(() =>
                {
                    GameLoading(currentPage + 1); // 调用加载数据方法
                }));
            });
        }

        /// <summary>
        /// Called after tab changes and searches, so scroll loading starts again from page 1 for
        /// the new filter.
        /// </summary>
        private void ResetPagination()
        {
            currentPage = 1;
            allDataLoaded = false;
        }

        private void Panel1_MouseWheel(object sender, MouseEventArgs e)
        {
            int currentPositionY = panel_Recommend_Games_List.Location.Y;
            // A positive Delta (wheel up) moves the content down, toward its top. A negative Delta
            // moves it up.
            int newPositionY = currentPositionY + e.Delta;

            // The position is clamped to 0 at the top and to windowHeight - contentHeight, never
            // above 0, at the bottom, and the scrollbar value is kept in sync.
            if (newPositionY > 0)
            {
                panel_Recommend_Games_List.Location = new Point(panel_Recommend_Games_List.Location.X, 0);
                Game_List_VScroll.Value = 0;
            }
            else if (newPositionY < panel_game_List_masking.Size.Height - panel_Recommend_Games_List.Size.Height)
            {
                panel_Recommend_Games_List.Location = new Point(panel_Recommend_Games_List.Location.X,
                                                                 Math.Min(0, panel_game_List_masking.Size.Height - panel_Recommend_Games_List.Size.Height));

                Game_List_VScroll.Value = 100;
            }
            else
            {
                panel_Recommend_Games_List.Location = new Point(panel_Recommend_Games_List.Location.X, newPositionY);
                // The scrollbar value is the offset as a percentage of the scrollable range.
                // Offset -720 in a 2000 px list with a 500 px viewport gives |-72000 / 1500| = 48.
                Game_List_VScroll.Value = Math.Abs(newPositionY * 100 / (panel_Recommend_Games_List.Size.Height - panel_game_List_masking.Size.Height));
            }
        }

        /// <summary>
        /// Polls the cursor for the three grid tabs and shows the overlay of the tile under it. It
        /// then sets the form cursor to a hand when any tile is hovered. Sort 1 is not polled, and
        /// its cursor changes come from Button_MouseEnter and Button_MouseLeave.
        /// </summary>
        private void Mouse_Timer_Tick(object sender, EventArgs e)
        {
            if (sort == 2)
            {
                bool isCorrectAppShadow = false;

                // When the cursor is outside the list panel, every overlay is hidden in one pass,
                // without testing each tile.
                if (panel_Recommend_Games_List.RectangleToScreen(panel_Recommend_Games_List.ClientRectangle).Contains(Control.MousePosition))
                {
                    for (int i = 0; i < Control_App_Shadow_List.Count(); i++)
                    {
                        int X = 10;
                        int Y = 40;

                        // Rebuilds tile i's rectangle with the layout formula from GameLoading,
                        // taking the list index as the global index. RectangleToScreen uses the
                        // panel's current Location, so the rectangle follows the scroll offset.
                        Rectangle screenRect = panel_Recommend_Games_List.RectangleToScreen(new Rectangle(X + (i % 3) * 195,
                                                                                                          Y + (i / 3) * 120,
                                                                                                          180, 83));

                        if (screenRect.Contains(Control.MousePosition))
                        {
                            Control_App_Shadow_List[i].Visible = true;
                            isCorrectAppShadow = true;
                        }
                        else
                        {
                            Control_App_Shadow_List[i].Visible = false;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < Control_App_Shadow_List.Count(); i++)
                    {
                        Control_App_Shadow_List[i].Visible = false;
                    }
                }

                if (isCorrectAppShadow)
                {
                    Cursor = Cursors.Hand;
                }
                else
                {
                    Cursor = Cursors.Default;
                }
            }
            else if (sort == 3)
            {
                bool isCorrectAppShadow = false;

                // Same polling for sort 3, using Control_Oculus_App_Shadow_List.
                if (panel_Recommend_Games_List.RectangleToScreen(panel_Recommend_Games_List.ClientRectangle).Contains(Control.MousePosition))
                {
                    for (int i = 0; i < Control_Oculus_App_Shadow_List.Count(); i++)
                    {
                        int X = 10;
                        int Y = 40;

                        Rectangle screenRect = panel_Recommend_Games_List.RectangleToScreen(new Rectangle(X + (i % 3) * 195,
                                                                                                          Y + (i / 3) * 120,
                                                                                                          180, 83));

                        if (screenRect.Contains(Control.MousePosition))
                        {
                            Control_Oculus_App_Shadow_List[i].Visible = true;
                            isCorrectAppShadow = true;
                        }
                        else
                        {
                            Control_Oculus_App_Shadow_List[i].Visible = false;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < Control_Oculus_App_Shadow_List.Count(); i++)
                    {
                        Control_Oculus_App_Shadow_List[i].Visible = false;
                    }
                }

                if (isCorrectAppShadow)
                {
                    Cursor = Cursors.Hand;
                }
                else
                {
                    Cursor = Cursors.Default;
                }
            }
            else if (sort == 4)
            {
                bool isCorrectAppShadow = false;

                // Same polling for sort 4, using Control_Meta_PC_Games_Shadow_List.
                if (panel_Recommend_Games_List.RectangleToScreen(panel_Recommend_Games_List.ClientRectangle).Contains(Control.MousePosition))
                {
                    for (int i = 0; i < Control_Meta_PC_Games_Shadow_List.Count(); i++)
                    {
                        int X = 10;
                        int Y = 40;

                        Rectangle screenRect = panel_Recommend_Games_List.RectangleToScreen(new Rectangle(X + (i % 3) * 195,
                                                                                                          Y + (i / 3) * 120,
                                                                                                          180, 83));

                        if (screenRect.Contains(Control.MousePosition))
                        {
                            Control_Meta_PC_Games_Shadow_List[i].Visible = true;
                            isCorrectAppShadow = true;
                        }
                        else
                        {
                            Control_Meta_PC_Games_Shadow_List[i].Visible = false;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < Control_Meta_PC_Games_Shadow_List.Count(); i++)
                    {
                        Control_Meta_PC_Games_Shadow_List[i].Visible = false;
                    }
                }

                if (isCorrectAppShadow)
                {
                    Cursor = Cursors.Hand;
                }
                else
                {
                    Cursor = Cursors.Default;
                }
            }

        }

        /// <summary>
        /// Gives every store button whose Tag matches the sender's the pressed colours, including
        /// its label through Controls[0]. It then opens the store on the press itself, before
        /// release, after converting the Tag to an int.
        /// </summary>
        private void Label_Steam_Store_MouseDown(object sender, MouseEventArgs e)
        {
            for (int i = 0; i < Control_Steam_Store_List.Count(); i++)
            {
                if (Control_Steam_Store_List[i].Tag.ToString() == ((Control)sender).Tag.ToString())
                {
                    Control_Steam_Store_List[i].BorderColor = Color.FromArgb(127, 5, 195, 222);
                    Control_Steam_Store_List[i].BackColor = Color.FromArgb(25, 5, 195, 222);
                    Control_Steam_Store_List[i].Controls[0].ForeColor = Color.FromArgb(14, 117, 138);
                }
            }

            SteamApi.Open_Store_By_Steam_ID(Convert.ToInt32(((Control)sender).Tag));
        }

        /// <summary>
        /// Restores the normal colours set when the tile was built. The match is by Tag, so it
        /// works whether the label or the button was released.
        /// </summary>
        private void Label_Steam_Store_MouseUp(object sender, MouseEventArgs e)
        {
            for (int i = 0; i < Control_Steam_Store_List.Count(); i++)
            {
                if (Control_Steam_Store_List[i].Tag.ToString() == ((Control)sender).Tag.ToString())
                {
                    Control_Steam_Store_List[i].BorderColor = Color.FromArgb(5, 195, 222);
                    Control_Steam_Store_List[i].BackColor = Color.FromArgb(51, 5, 195, 222);
                    Control_Steam_Store_List[i].Controls[0].ForeColor = Color.FromArgb(5, 195, 222);
                }
            }
        }

        /// <summary>
        /// Applies the pressed style, then looks up the gameId in the full list of the current
        /// sort's entry, not the filtered page. If no entry matches, the button only changes
        /// colour.
        /// </summary>
        private void Label_Oculus_Store_MouseDown(object sender, MouseEventArgs e)
        {
            for (int i = 0; i < Control_Oculus_Store_List.Count(); i++)
            {
                if (Control_Oculus_Store_List[i].Tag.ToString() == ((Control)sender).Tag.ToString())
                {
                    Control_Oculus_Store_List[i].BorderColor = Color.FromArgb(127, 5, 195, 222);
                    Control_Oculus_Store_List[i].BackColor = Color.FromArgb(25, 5, 195, 222);
                    Control_Oculus_Store_List[i].Controls[0].ForeColor = Color.FromArgb(14, 117, 138);
                }
            }
            GameInfoModel gameInfos = Games.gameInfoModel.Find(a => a.sort == this.sort);
            GameInfoModel gameInfo = JsonConvert.DeserializeObject<GameInfoModel>(JsonConvert.SerializeObject(gameInfos));
            GameList gameList = gameInfo.lists.Find(a => a.gameId == ((Control)sender).Tag.ToString());

            if (gameList != null)
            {
                // The URL string is passed to Process.Start.
                Process.Start(gameList.downloadUrl);
            }
        }

        private void Label_Oculus_Store_MouseUp(object sender, MouseEventArgs e)
        {
            for (int i = 0; i < Control_Oculus_Store_List.Count(); i++)
            {
                if (Control_Oculus_Store_List[i].Tag.ToString() == ((Control)sender).Tag.ToString())
                {
                    Control_Oculus_Store_List[i].BorderColor = Color.FromArgb(5, 195, 222);
                    Control_Oculus_Store_List[i].BackColor = Color.FromArgb(51, 5, 195, 222);
                    Control_Oculus_Store_List[i].Controls[0].ForeColor = Color.FromArgb(5, 195, 222);
                }
            }
        }

        /// <summary>
        /// Same press handling for the sort 4 grid, looking the game up in that sort's entry.
        /// </summary>
        private void Label_Meta_PC_Games_MouseDown(object sender, MouseEventArgs e)
        {
            for (int i = 0; i < Control_Meta_PC_Games_Store_List.Count(); i++)
            {
                if (Control_Meta_PC_Games_Store_List[i].Tag.ToString() == ((Control)sender).Tag.ToString())
                {
                    Control_Meta_PC_Games_Store_List[i].BorderColor = Color.FromArgb(127, 5, 195, 222);
                    Control_Meta_PC_Games_Store_List[i].BackColor = Color.FromArgb(25, 5, 195, 222);
                    Control_Meta_PC_Games_Store_List[i].Controls[0].ForeColor = Color.FromArgb(14, 117, 138);
                }
            }
            GameInfoModel gameInfos = Games.gameInfoModel.Find(a => a.sort == this.sort);
            GameInfoModel gameInfo = JsonConvert.DeserializeObject<GameInfoModel>(JsonConvert.SerializeObject(gameInfos));
            GameList gameList = gameInfo.lists.Find(a => a.gameId == ((Control)sender).Tag.ToString());

            if (gameList != null)
            {
                Process.Start(gameList.downloadUrl);
            }
        }

        private void Label_Meta_PC_Games_MouseUp(object sender, MouseEventArgs e)
        {
            for (int i = 0; i < Control_Meta_PC_Games_Store_List.Count(); i++)
            {
                if (Control_Meta_PC_Games_Store_List[i].Tag.ToString() == ((Control)sender).Tag.ToString())
                {
                    Control_Meta_PC_Games_Store_List[i].BorderColor = Color.FromArgb(5, 195, 222);
                    Control_Meta_PC_Games_Store_List[i].BackColor = Color.FromArgb(51, 5, 195, 222);
                    Control_Meta_PC_Games_Store_List[i].Controls[0].ForeColor = Color.FromArgb(5, 195, 222);
                }
            }
        }

        private void Button_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void Button_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Stops the timer before disposing it, so no tick reaches the form's controls once closing
        /// starts.
        /// </summary>
        private void Games_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            Mouse_Timer.Enabled = false;
            Mouse_Timer.Dispose();
        }

        private void label_Download_Click(object sender, EventArgs e)
        {
            // Tag holds the entry's downloadUrl, set when the native list is built.
            Process.Start(((Control)sender).Tag.ToString());
        }

        /// <summary>
        /// Opens the detail form for a native-list game, looking the id up in the first entry of
        /// Games.gameInfoModel. If the dialog returns Yes, it reads the entry again and repaints
        /// only that game's stars from the new recommendedValue, without rebuilding the list.
        /// </summary>
        private void Button_Open_Games_Detail_Click(object sender, EventArgs e)
        {
            string gameId = ((Control)sender).Tag.ToString();

            GameList gamelist = Games.gameInfoModel[0].lists.Find(a => a.gameId == gameId);

            if (gamelist != null)
            {
                this.Focus();
                
                if (new Games_Detail_Form(gamelist).ShowDialog() == DialogResult.Yes)
                {
                    gamelist = Games.gameInfoModel[0].lists.Find(a => a.gameId == gameId);

                    //视图刷新
                    if (gamelist!=null)
                    {
                        foreach (Control ctrl in panel_Recommend_Games_List.Controls)
                        {
                            if (ctrl is Panel)
                            {
                                foreach (Control child in ctrl.Controls)
                                {
                                    // Stars are children of the tile panels, so only Panel
                                    // children are scanned, and each is matched by the name prefix
                                    // set in GameLoading.
                                    if (child is PictureBox && child.Name != null && child.Name.ToString().IndexOf("pictureBox_Pentagram_" + gameId) > -1)
                                    {
                                        // Field 3 of the name is the star index j. The star stays
                                        // lit when recommendedValue is greater than j, the same
                                        // rule used at build time.
                                        string index = child.Name.ToString().Split('_')[3];
                                        if (gamelist.recommendedValue > Convert.ToInt32(index))
                                        {
                                            child.BackgroundImage = global::Gateway.Properties.Resources.pentagram_light;
                                        }
                                        else
                                        {
                                            child.BackgroundImage = global::Gateway.Properties.Resources.pentagram_dark;
                                        }
                                        
                                    }
                                }
                            }
                        }
                    }
                    
                }
            }
        }

        /// <summary>
        /// The first click clears the placeholder so typing starts empty, and it switches the
        /// button icon to the cancel image.
        /// </summary>
        private void textBox_Search_Click(object sender, EventArgs e)
        {
            if (textBox_Search.Text == "Search")
            {
                textBox_Search.Text = string.Empty;
            }

            Button_Search.BackgroundImage = Image_Search_cancel;
        }

        /// <summary>
        /// Every edit resets pagination and queues a fresh page-1 load. Text typed over the
        /// placeholder turns white. When the text is the placeholder itself, the filter is emptied.
        /// </summary>
        private void textBox_Search_TextChanged(object sender, EventArgs e)
        {
            if (textBox_Search.Text != "Search")
            {
                textBox_Search.ForeColor = Color.White;

                queryStr = textBox_Search.Text.Trim();
            }
            else
            {
                queryStr = string.Empty;
            }

            ResetPagination();

            // The task starts a thread that posts GameLoading to the UI thread with BeginInvoke,
            // so the reload runs after this handler returns, not inside it.
            Task.Factory.StartNew(() =>
            {
                Thread thread = new Thread(Game_List_Update_Aysnc);
                thread.Start();
            });
        }

        /// <summary>
        /// Puts the box back to its grey placeholder, resets the icon, moves focus to the search
        /// button panel and empties the filter. Setting the text can raise TextChanged, which
        /// queues another page-1 load.
        /// </summary>
        public void SearchDefult()
        {
            Button_Search.BackgroundImage = Image_Search;

            textBox_Search.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            textBox_Search.Text = "Search";

            Button_Search.Focus();

            queryStr = string.Empty;
        }

        /// <summary>
        /// Clears the search and rebuilds page 1 of the current tab on the UI thread, through the
        /// same deferred path as typing.
        /// </summary>
        private void Button_Search_Click(object sender, EventArgs e)
        {
            SearchDefult();

            ResetPagination();

            Task.Factory.StartNew(() =>
            {
                Thread thread = new Thread(Game_List_Update_Aysnc);
                thread.Start();
            });
        }

        /// <summary>
        /// BeginInvoke posts GameLoading(page: 1) to the UI thread and returns without waiting. If
        /// a load is still running when it executes, the isLoading guard drops it.
        /// </summary>
        private void Game_List_Update_Aysnc()
        {
            MethodInvoker OpenForm = new MethodInvoker(() =>
            {
                GameLoading(page: 1);
            });

            this.BeginInvoke(OpenForm);
        }

        /// <summary>
        /// Draws the note in white, then draws emailStr in cyan right after the words "please
        /// contact " on the second line, followed by a period. The second line's prefix is measured
        /// up to and including "please contact " to find where emailStr starts.
        /// </summary>
        private void label_Text_Paint(object sender, PaintEventArgs e)
        {
            Font font = new Font("Segoe UI", 9F);

            string ordinaryStr = "The following are the games tested and recommended by PRILELIO." + System.Environment.NewLine + "We are constantly updating. For compatibility issues, please contact ";
            string emailStr = "service@vendor.example";
            string dotStr = ".";

            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

            Brush textColor = Brushes.White;
            Brush emailColor = new SolidBrush(Color.FromArgb(5, 195, 222));

            float positionX = 12.0f;
            float positionY = 2.0f;

            e.Graphics.DrawString(ordinaryStr, font, textColor, new PointF(positionX, positionY));
            SizeF textStrSize = e.Graphics.MeasureString(ordinaryStr, font);

            if (ordinaryStr.Contains(System.Environment.NewLine))
            {
                string[] subStrings = ordinaryStr.Split(new[] { System.Environment.NewLine }, StringSplitOptions.None);
                SizeF firstLineSize = e.Graphics.MeasureString(subStrings[0], font);
                // The width of the second line up to the end of "please contact " gives the x
                // position for emailStr. The first line's height gives its y position.
                string nextLine = subStrings[1].Substring(0, subStrings[1].IndexOf("please contact ") + "please contact ".Length);
                SizeF nextLineSize = e.Graphics.MeasureString(nextLine, font);

                // The -2 and -5.5 offsets pull the following text left, to close the padding that
                // MeasureString adds to each measured width.
                e.Graphics.DrawString(emailStr, font, emailColor, new PointF(nextLineSize.Width - 2, firstLineSize.Height + 1));
                SizeF emailStrSize = e.Graphics.MeasureString(emailStr, font);

                e.Graphics.DrawString(dotStr, font, textColor, new PointF(nextLineSize.Width + emailStrSize.Width - 5.5f, firstLineSize.Height + 1));
            }
            else
            {
                // Fallback for a one-line note: emailStr and the period follow the whole text on
                // the same baseline.
                e.Graphics.DrawString(emailStr, font, emailColor, new PointF(textStrSize.Width, positionY));
                SizeF emailStrSize = e.Graphics.MeasureString(emailStr, font);

                e.Graphics.DrawString(dotStr, font, textColor, new PointF(textStrSize.Width + emailStrSize.Width, positionY));
            }

            // Only the brush created here is disposed. Brushes.White is a shared system brush and
            // is left alone.
            emailColor.Dispose();
        }
        #endregion
    }
}
