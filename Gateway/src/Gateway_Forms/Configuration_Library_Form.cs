/*
 * Shows a settings screen that lists the Steam and locally added games held in
 * Games.Game_List_Jobject, and lets the user pick, create, edit, import, export and delete the
 * mapping setups stored under each game. Game_List_Update draws the left list and auto-selects a
 * row, which sets Current_Select_Game. Game_Config_List_Update then draws the right panel for that
 * tag, and every row handler splits the same tag to reach the JSON entry it reads or changes. The
 * handlers edit the JSON in memory, and Games.Save_Game_Json is called when the back button closes
 * the form. A 30 ms timer keeps shared firmware-update flags current, masking panels with custom
 * scrollbars scroll both lists, and search input posts rebuilds back to the UI thread.
 */
using IxviLio;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using static IxviLio.InSteamDriver;
using static IxviLio.System_Info;

namespace Gateway.Gateway_Forms
{
    /// <summary>
    /// Settings screen listing Steam and manually added games, with each game's mapping setups.
    /// Game rows carry the tag "Steam_&lt;n&gt;" or "LocalFile_&lt;n&gt;", where n is the position
    /// in Games.Game_List_Jobject["Steam"] or ["LocalFile"]. Every handler recovers the game by
    /// splitting that tag on '_'.
    /// </summary>
    public class Configuration_Library_Form : Form
    {
        /// <summary>
        /// Home window given to the constructor. While the drag bar is held, the drag handlers move
        /// it to the same screen location as this form, so the two stay stacked. A null parent is
        /// tolerated, and then only this form moves.
        /// </summary>
        private Home_Form parent_home;
        /// <summary>
        /// Set by Game_List_Update when the list needs scrolling. While false, the mouse wheel
        /// leaves the game list in place.
        /// </summary>
        private bool Panel_Game_List_Wheel_ON;
        /// <summary>
        /// Negative offset from the cursor to the window's top-left corner, including the frame
        /// border. It is captured on left mouse-down and added to the screen cursor position on
        /// every move, so the window keeps the same point of the drag bar under the cursor.
        /// </summary>
        private Point mouseOffset;
        /// <summary>
        /// True only between a left-button press and the release on the drag bar. MouseMove ignores
        /// movement while it is false, so hovering over the bar never moves the window.
        /// </summary>
        private bool isMouseDown;
        /// <summary>
        /// True while the search box holds user text. Game_List_Update reads it to choose between
        /// the filtered and the full listing. TextChanged sets it and never clears it. Only the
        /// search button and a click on the form background reset it. If the user deletes every
        /// character it stays true, but the trimmed empty key then matches every name, so the list
        /// is still complete.
        /// </summary>
        private bool Searching;
        /// <summary>
        /// Tag of the selected game, in the same "Steam_&lt;n&gt;" / "LocalFile_&lt;n&gt;" form as
        /// the row tags. Config handlers index the JSON with it, so it must stay in step with the
        /// list whenever a game is removed or added.
        /// </summary>
        private string Current_Select_Game = string.Empty;
        /// <summary>
        /// Cached row backgrounds for the selected and unselected states. New config rows start
        /// with the normal image, and Panel_Config_Checked_By_Index swaps between these two
        /// instances when the selection changes.
        /// </summary>
        private Image Backgroud_Select = Gateway.Properties.Resources.configuration_selected_background;
        private Image Backgroud_Normal = Gateway.Properties.Resources.configuration_unselected_background;
        /// <summary>
        /// Checkbox images for config rows. Every new row starts unselected. The selected image is
        /// applied afterwards by Panel_Config_Checked_By_Index, from the game's stored
        /// Config_Index.
        /// </summary>
        private Image CheckBox_Image_Select = Gateway.Properties.Resources.selected;
        private Image CheckBox_Image_Unselect = Gateway.Properties.Resources.unselected;
        /// <summary>
        /// Drives Sensors_Update every 30 ms on the UI thread, so the firmware-update flags stay
        /// current while this screen is open.
        /// </summary>
        private System.Windows.Forms.Timer Flash_Timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Search button icons. The magnifier shows while the box holds the grey placeholder. The
        /// cancel icon is set as soon as the box is clicked, and clicking the button then clears
        /// the search.
        /// </summary>
        private Image Image_Search = Gateway.Properties.Resources.search_game;
        private Image Image_Search_cancel = Gateway.Properties.Resources.search_cancel;

        /// <summary>
        /// Win32 entry point used only by FlushMemory, which runs after the form has been closed
        /// from the back button.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
        private static extern bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);
        /// <summary>
        /// Forces a full collection, then asks Windows to trim the working set. Passing -1 for both
        /// sizes to SetProcessWorkingSetSize requests that trim rather than setting limits.
        /// </summary>
        private static void FlushMemory()
        {
            // Collects and then waits for finalizers, so objects released by the closing form are
            // reclaimed before Windows is asked to trim the process working set.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // The kernel32 call exists only on NT-family Windows, so other platforms skip it.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
            }
        }

        /// <summary>
        /// Order matters. The bottom strip is embedded first. Steam and local data are synchronised
        /// before the list is built, so the first rebuild and auto-selection see current entries.
        /// The wheel handlers are attached to the masking panels, because those receive the wheel
        /// input.
        /// </summary>
        public Configuration_Library_Form(Home_Form parent)
        {
            // Stored first because the drag handlers need the home window. Nothing else in the
            // form reads it.
            parent_home = parent;
            // Builds the designer controls. Every later step in the constructor uses the panels,
            // scrollbars and text box created here, so it must come first.
            InitializeComponent();
            // The device type is read from ComUtility.RENRITRODevice once, at construction. The
            // embedded bottom strip is built for that type and is not rebuilt here if the device
            // changes while this screen is open.
            Open_Walk_C_Bottom(ComUtility.RENRITRODevice);
            Games.Synchronise_RENRITRO_And_Local();
            Game_List_Update();
            panel_Game_List_masking.MouseWheel += Panel_Game_List_MouseWheel;
            panel_config_masking.MouseWheel += Panel_config_masking_MouseWheel;
            // UserPaint together with AllPaintingInWmPaint makes the form draw everything during
            // WM_PAINT and skip the separate background-erase step. DoubleBuffer then draws into
            // an off-screen buffer, and together with WS_EX_COMPOSITED this cuts flicker over the
            // background image.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            // The timer starts here and keeps ticking until the back button stops it just before
            // Close. Dispose releases it with the form.
            Flash_Timer.Interval = 30;
            Flash_Timer.Tick += Flash_Timer_Tick;
            Flash_Timer.Enabled = true;
            // Runs once now so the firmware flags are correct before the first timer tick.
            Sensors_Update();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // WS_EX_COMPOSITED makes Windows paint the whole window double-buffered. This
                // limits flicker when many child labels are created and moved during scrolling.
                cp.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        /// <summary>
        /// Each MouseEnter/MouseLeave handler in this form only switches between the hand and
        /// default cursors to show that an area can be clicked. The click handlers usually reset
        /// the cursor to default after a modal dialog closes.
        /// </summary>
        private void Button_Back_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void Button_Back_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs on mouse-down, not on click, so the screen saves and closes as soon as the button
        /// is pressed.
        /// </summary>
        private void Button_Back_MouseDown(object sender, MouseEventArgs e)
        {
            // Saves first so that changes to selection, custom setups and deletions made here are
            // written before the form goes away.
            Games.Save_Game_Json();
            // Stopping the timer before Close means no Sensors_Update tick runs against a form
            // that is being torn down.
            Flash_Timer.Stop();
            Close();
            // Called after Close, so whatever the closed form released can be collected before the
            // working set is trimmed.
            FlushMemory();
        }

        private void Button_Search_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void Button_Search_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Clears the search. It restores the grey placeholder text and takes focus off the box,
        /// then rebuilds the full list. Searching is set false before the rebuild so that the
        /// rebuild takes the unfiltered branch.
        /// </summary>
        private void Button_Search_Click(object sender, EventArgs e)
        {
            // Restores the magnifier icon in place of the cancel icon, matching the placeholder
            // state set below.
            Button_Search.BackgroundImage = Image_Search;
            // Grey 77,77,77 is the placeholder colour. TextChanged turns the text white only for
            // text other than the placeholder, so the colour must be reset here by hand.
            textBox_Search.ForeColor = Color.FromArgb(77, 77, 77);
            // Assigning this text fires TextChanged. That handler sees the placeholder and so
            // leaves Searching alone.
            textBox_Search.Text = "Search";
            // Moves focus off the text box, so the restored placeholder is not left with a caret
            // in it.
            Button_Search.Focus();
            Searching = false;
            // The TextChanged fired by the text assignment has already posted a rebuild through
            // BeginInvoke. That queued run happens after this handler returns and also sees
            // Searching false, so both rebuilds produce the same full list.
            Game_List_Update();
        }

        private void Game_Name_Click(object sender, EventArgs e)
        {
            // The tag is the "Steam_<n>" / "LocalFile_<n>" key of the clicked row. The highlight
            // and the config list are both driven by it.
            Current_Select_Game = ((Control)sender).Tag.ToString();
            Panel_Game_Checked_Bt_Index(Current_Select_Game);
            // Must come after Current_Select_Game is assigned. The preset row builder reads that
            // field, not this tag argument, to find the game's guide folder.
            Game_Config_List_Update(Current_Select_Game);
        }

        private void Game_Name_MouseHover(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
            // The second part of the tag is the array index. The first part chooses the array, and
            // only Steam entries have an ID worth showing.
            int index = int.Parse(((Control)sender).Tag.ToString().Split('_')[1]);
            if (((Control)sender).Tag.ToString().Split('_')[0] == "Steam")
            {
                toolTip.Show(Games.Game_List_Jobject["Steam"][index]["ID"].ToString() + ":\r\n" + Games.Game_List_Jobject["Steam"][index]["Name"].ToString(), (Control)sender);
            }
            else if (((Control)sender).Tag.ToString().Split('_')[0] == "LocalFile")
            {
                toolTip.Show(Games.Game_List_Jobject["LocalFile"][index]["Name"].ToString(), (Control)sender);
            }
        }

        private void Game_Name_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void Game_Name_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        /// <summary>
        /// A Windows Forms timer ticks on the UI thread between other messages, so each check runs
        /// in sequence with the form's own handlers and never overlaps them.
        /// </summary>
        private void Flash_Timer_Tick(object sender, EventArgs e)
        {
            Sensors_Update();
        }

        /// <summary>
        /// Recomputes a "firmware update ready" flag for the left, right, waist and receiver
        /// sensors of the connected device type. A sensor is checked only when it has reported a
        /// non-zero major version and its driver status is 1. Otherwise its flag is forced false,
        /// so a disconnected sensor never asks for an update. The three device branches differ only
        /// in which driver's status fields they read.
        /// </summary>
        private void Sensors_Update()
        {
            // ComUtility.RENRITRODevice selects which driver's status fields are read. For any
            // other device value no branch runs, the four sensor flags keep whatever values they
            // already had, and those old values still feed the aggregate flag below.
            if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco)
            {
                if (MotionDriver.Left_Version_Major != 0 && Loco_Param.Loco_Driver.L_status == 1)
                {
                    System_Info.L_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.LEFT_FOOT);
                }
                else
                {
                    System_Info.L_Sensor_Version_Ready_Update = false;
                }
                if (MotionDriver.Right_Version_Major != 0 && Loco_Param.Loco_Driver.R_status == 1)
                {
                    System_Info.R_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.RIGHT_FOOT);
                }
                else
                {
                    System_Info.R_Sensor_Version_Ready_Update = false;
                }
                if (MotionDriver.Waist_Version_Major != 0 && Loco_Param.Loco_Driver.Compass_status == 1)
                {
                    System_Info.W_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.WAIST);
                }
                else
                {
                    System_Info.W_Sensor_Version_Ready_Update = false;
                }
                if (MotionDriver.Receiver_Version_Major != 0 && Loco_Param.Loco_Driver.Receiver_status == 1)
                {
                    Receiver_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.RECEIVER);
                }
                else
                {
                    Receiver_Sensor_Version_Ready_Update = false;
                }
            }
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c)
            {
                if (MotionDriver.Left_Version_Major != 0 && Walk_C_Param.Walk_C_Driver.L_status == 1)
                {
                    System_Info.L_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.LEFT_FOOT);
                }
                else
                {
                    System_Info.L_Sensor_Version_Ready_Update = false;
                }
                if (MotionDriver.Right_Version_Major != 0 && Walk_C_Param.Walk_C_Driver.R_status == 1)
                {
                    System_Info.R_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.RIGHT_FOOT);
                }
                else
                {
                    System_Info.R_Sensor_Version_Ready_Update = false;
                }
                if (MotionDriver.Waist_Version_Major != 0 && Walk_C_Param.Walk_C_Driver.Compass_status == 1)
                {
                    System_Info.W_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.WAIST);
                }
                else
                {
                    System_Info.W_Sensor_Version_Ready_Update = false;
                }
                if (MotionDriver.Receiver_Version_Major != 0 && Walk_C_Param.Walk_C_Driver.Receiver_status == 1)
                {
                    System_Info.Receiver_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.RECEIVER);
                }
                else
                {
                    System_Info.Receiver_Sensor_Version_Ready_Update = false;
                }
            }
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco_s)
            {
                if (MotionDriver.Left_Version_Major != 0 && Loco_S_Param.Loco_S_Driver.L_status == 1)
                {
                    System_Info.L_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.LEFT_FOOT);
                }
                else
                {
                    System_Info.L_Sensor_Version_Ready_Update = false;
                }
                if (MotionDriver.Right_Version_Major != 0 && Loco_S_Param.Loco_S_Driver.R_status == 1)
                {
                    System_Info.R_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.RIGHT_FOOT);
                }
                else
                {
                    System_Info.R_Sensor_Version_Ready_Update = false;
                }
                if (MotionDriver.Waist_Version_Major != 0 && Loco_S_Param.Loco_S_Driver.Compass_status == 1)
                {
                    System_Info.W_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.WAIST);
                }
                else
                {
                    System_Info.W_Sensor_Version_Ready_Update = false;
                }
                if (MotionDriver.Receiver_Version_Major != 0 && Loco_S_Param.Loco_S_Driver.Receiver_status == 1)
                {
                    System_Info.Receiver_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.RECEIVER);
                }
                else
                {
                    System_Info.Receiver_Sensor_Version_Ready_Update = false;
                }
            }
            // The aggregate is true only when none of the four sensors needs an update. Any single
            // true flag clears it.
            if (!System_Info.L_Sensor_Version_Ready_Update && !System_Info.R_Sensor_Version_Ready_Update && !System_Info.W_Sensor_Version_Ready_Update && !System_Info.Receiver_Sensor_Version_Ready_Update)
            {
                // Because this runs on every tick, MocapDriver.IMU_SENSOR_FIRMWARE_ALREADY drops
                // to false within one 30 ms tick of any sensor flag turning true, and returns to
                // true once all four are false again.
                MocapDriver.IMU_SENSOR_FIRMWARE_ALREADY = true;
            }
            else
            {
                MocapDriver.IMU_SENSOR_FIRMWARE_ALREADY = false;
            }
        }

        /// <summary>
        /// Rebuilds the game list from scratch. Steam rows come first and local-file rows after
        /// them, each 32 px high. The first visible game is then auto-selected. Both branches build
        /// the rows the same way. The searching branch filters names by the box text, and the other
        /// passes "", which matches every name.
        /// </summary>
        private void Game_List_Update()
        {
            panel_game_List.AutoSize = false;
            // AutoSize is switched off while clearing so the panel does not resize for each
            // removed child. It is switched back on so its height follows the rows that are added.
            // That height feeds the scrollbar and the wheel limits.
            for (int i = panel_game_List.Controls.Count - 1; i >= 0; i--)
            {
                // Disposing a control also removes it from its parent's collection, so the loop
                // walks backwards to keep the remaining indices valid. Disposing releases the
                // labels' window handles before new rows are created.
                panel_game_List.Controls[i].Dispose();
            }
            // The config panel is emptied too, because its rows belong to the previously selected
            // game. If no game row is drawn below, nothing is auto-selected and the right-hand
            // list stays empty while the header labels keep their old text.
            for (int i = panel_config_list.Controls.Count - 1; i >= 0; i--)
            {
                panel_config_list.Controls[i].Dispose();
            }
            panel_game_List.Controls.Clear();
            panel_config_list.Controls.Clear();
            panel_game_List.AutoSize = true;
            // Resets any earlier scroll so the rebuilt list starts at its top.
            panel_game_List.Location = new Point(0, 0);
            // Holds the JSON index of each Steam row actually drawn, in display order.
            List<int> list = new List<int>();

            if (Searching)
            {
                // Both helpers return array indices sorted by name. The indices, not positions in
                // the result, go into the row tags.
                ArrayList array_steam = Search_By_Name_Key((JArray)Games.Game_List_Jobject["Steam"], textBox_Search.Text.TrimEnd(Array.Empty<char>()));
                // TrimEnd with an empty array removes trailing white space only. A key of "ace "
                // therefore searches like "ace", while leading spaces stay part of the key.
                ArrayList array_localFile = Search_By_Name_Key((JArray)Games.Game_List_Jobject["LocalFile"], textBox_Search.Text.TrimEnd(Array.Empty<char>()));
                // Both counts start at the number of name matches. Only steam_count is reduced
                // below, because local-file entries are never hidden.
                int steam_count = array_steam.Count;
                int localFile_count = array_localFile.Count;
                // A Steam entry is hidden when the platform marks it (RENRITRO "1"), has no preset
                // for the VR device in use, and has no custom setups, because nothing could be
                // chosen for it. steam_count starts at all matches and drops by one per hidden
                // entry, so it equals the number of Steam rows that get drawn.
                for (int j = 0; j < array_steam.Count; j++)
                {
                    // The preset key is "RENRITRO_Config_" followed by the name of the VR device
                    // currently in use, so a game may have a preset for one device and not
                    // another. Changing the device can therefore change which games are listed.
                    // Exist is parsed from its text form, and bool.Parse accepts the "True" and
                    // "False" that Newtonsoft produces.
                    if (Games.Game_List_Jobject["Steam"][(int)array_steam[j]]["RENRITRO"].ToString() == "1" &&
                        !bool.Parse(Games.Game_List_Jobject["Steam"][(int)array_steam[j]]["RENRITRO_Config_" + Openvr_Driver.VR_Device_Now.ToString()]["Exist"].ToString()) &&
                        Games.Game_List_Jobject["Steam"][(int)array_steam[j]]["Custom_Config"].Count() == 0)
                    {
                        // For example, five Steam matches of which two are marked, have no preset
                        // and have no custom setups give steam_count 3.
                        steam_count -= 1;
                    }
                }
                // One width is used for every row of this rebuild, so Steam and local rows stay
                // aligned.
                int panel_wide;
                // 11 rows of 32 px is the limit that fits without scrolling. Beyond it the rows
                // are narrowed from 218 to 200 px to make room for the scrollbar, and wheel
                // scrolling is enabled.
                if (steam_count + localFile_count > 11)
                {
                    panel_wide = 200;
                    Panel_Game_List_Wheel_ON = true;
                }
                else
                {
                    panel_wide = 218;
                    Panel_Game_List_Wheel_ON = false;
                }
                // This is the exact inverse of the hiding test above, so the rows drawn match
                // steam_count.
                for (int i = 0; i < array_steam.Count; i++)
                {
                    // A row is drawn when any one of three holds: the game is not marked, a preset
                    // exists for the current device, or there is at least one custom setup. For
                    // example, a marked game with no preset but two custom setups is drawn and
                    // badged as Custom.
                    if (Games.Game_List_Jobject["Steam"][(int)array_steam[i]]["RENRITRO"].ToString() != "1" ||
                        bool.Parse(Games.Game_List_Jobject["Steam"][(int)array_steam[i]]["RENRITRO_Config_" + Openvr_Driver.VR_Device_Now.ToString()]["Exist"].ToString()) ||
                        Games.Game_List_Jobject["Steam"][(int)array_steam[i]]["Custom_Config"].Count() != 0)
                    {
                        // The list records the JSON index of each drawn row. Its length gives the
                        // row's y (row k sits at (k-1)*32), and its first entry is what gets
                        // auto-selected.
                        list.Add((int)array_steam[i]);
                        Label game_label = new Label();

                        game_label.BackColor = Color.Transparent;
                        game_label.Font = new Font("Segoe UI", 12F);
                        game_label.ForeColor = Color.White;
                        game_label.Location = new Point(0, (list.Count - 1) * 32);
                        game_label.Size = new Size(panel_wide, 32);

                        // These are games without a usable preset, which get a "Custom" badge. The
                        // text is clipped 50 px short of the row width to leave room for the
                        // badge. Games with a preset lose only 10 px.
                        if (Games.Game_List_Jobject["Steam"][(int)array_steam[i]]["RENRITRO"].ToString() == "0"
                            || (Games.Game_List_Jobject["Steam"][(int)array_steam[i]]["RENRITRO"].ToString() == "1" && !bool.Parse(Games.Game_List_Jobject["Steam"][(int)array_steam[i]]["RENRITRO_Config_" + Openvr_Driver.VR_Device_Now.ToString()]["Exist"].ToString())))
                        {
                            game_label.Text = Label_overflow(game_label, game_label.Width - 50, "  " + Games.Game_List_Jobject["Steam"][(int)array_steam[i]]["Name"].ToString());
                        }
                        else
                        {
                            game_label.Text = Label_overflow(game_label, game_label.Width - 10, "  " + Games.Game_List_Jobject["Steam"][(int)array_steam[i]]["Name"].ToString());
                        }

                        #region label
                        // The tag stores the JSON array index, not the row position. Handlers can
                        // then index Game_List_Jobject directly, however search or name sorting
                        // reorders the rows.
                        game_label.Tag = "Steam_" + ((int)array_steam[i]).ToString();
                        game_label.TextAlign = ContentAlignment.MiddleLeft;
                        game_label.MouseEnter += new EventHandler(Game_Name_MouseEnter);
                        game_label.MouseLeave += new EventHandler(Game_Name_MouseLeave);
                        game_label.Click += new EventHandler(Game_Name_Click);

                        // Uses the same test as the text clipping above, so every row clipped 50
                        // px short also gets the badge. A Steam entry whose RENRITRO value is
                        // neither "0" nor "1" is drawn with neither the badge nor the wider clip.
                        if (Games.Game_List_Jobject["Steam"][(int)array_steam[i]]["RENRITRO"].ToString() == "0" ||
                            (Games.Game_List_Jobject["Steam"][(int)array_steam[i]]["RENRITRO"].ToString() == "1" && !bool.Parse(Games.Game_List_Jobject["Steam"][(int)array_steam[i]]["RENRITRO_Config_" + Openvr_Driver.VR_Device_Now.ToString()]["Exist"].ToString())))
                        {
                            Label label_IsCustom = new Label();
                            label_IsCustom.AutoSize = true;
                            label_IsCustom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                            label_IsCustom.Font = new System.Drawing.Font("Segoe UI", 9F);
                            label_IsCustom.Text = "Custom";
                            // Alpha 153 of 255 makes the badge background a partly transparent
                            // grey over the row.
                            label_IsCustom.BackColor = System.Drawing.Color.FromArgb(153, 102, 102, 102);
                            label_IsCustom.ForeColor = System.Drawing.Color.White;
                            // The badge sits just past the measured end of the clipped name. It
                            // uses a y of 9 inside the 32 px row.
                            SizeF size = game_label.CreateGraphics().MeasureString(game_label.Text, game_label.Font);
                            label_IsCustom.Location = new System.Drawing.Point((int)size.Width, 9);
                            game_label.Controls.Add(label_IsCustom);
                        }
                        #endregion
                        panel_game_List.Controls.Add(game_label);
                    }
                }

                // Local-file games can never have a preset, so every one gets the badge. Their
                // rows continue below the steam_count Steam rows.
                for (int k = 0; k < localFile_count; k++)
                {
                    Label game_label = new Label();

                    game_label.BackColor = Color.Transparent;
                    game_label.Font = new Font("Segoe UI", 12F);
                    game_label.ForeColor = Color.White;
                    // Local rows continue below the Steam rows. With 3 Steam rows drawn, the first
                    // local row sits at 3*32 = 96 px, the next at 128 px.
                    game_label.Location = new Point(0, (k + steam_count) * 32);
                    game_label.Size = new Size(panel_wide, 32);
                    game_label.Text = Label_overflow(game_label, game_label.Width - 50, "  " + Games.Game_List_Jobject["LocalFile"][(int)array_localFile[k]]["Name"].ToString());
                    #region label
                    // As with Steam rows, the tag carries the LocalFile array index, not the row
                    // position.
                    game_label.Tag = "LocalFile_" + ((int)array_localFile[k]).ToString();
                    game_label.TextAlign = ContentAlignment.MiddleLeft;
                    game_label.MouseEnter += new EventHandler(Game_Name_MouseEnter);
                    game_label.MouseLeave += new EventHandler(Game_Name_MouseLeave);
                    game_label.Click += new EventHandler(Game_Name_Click);
                    Label label_IsCustom = new Label();
                    label_IsCustom.AutoSize = true;
                    label_IsCustom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    label_IsCustom.Font = new System.Drawing.Font("Segoe UI", 9F);
                    label_IsCustom.Text = "Custom";
                    label_IsCustom.BackColor = System.Drawing.Color.FromArgb(153, 102, 102, 102);
                    label_IsCustom.ForeColor = System.Drawing.Color.White;
                    SizeF size = game_label.CreateGraphics().MeasureString(game_label.Text, game_label.Font);
                    label_IsCustom.Location = new System.Drawing.Point((int)size.Width, 9);
                    game_label.Controls.Add(label_IsCustom);
                    #endregion
                    panel_game_List.Controls.Add(game_label);
                }
                if (steam_count + localFile_count > 11)
                {
                    // Thumb size is the visible share of the list. For example, a 352 px mask over
                    // 15 rows (480 px) gives 352*100/480 = 73 %. This relies on AutoSize having
                    // already grown the panel to fit the rows.
                    Game_List_VScroll.ScrollBar_Length_Percent = panel_Game_List_masking.Size.Height * 100 / panel_game_List.Size.Height;
                    Game_List_VScroll.Visible = true;
                }
                else
                {
                    Game_List_VScroll.Visible = false;
                }
                // The first drawn Steam row is selected if there is one, otherwise the first
                // local-file row. With no rows at all the previous selection is left unchanged.
                if (steam_count > 0)
                {
                    // list[0] is the JSON index of the first drawn Steam row in name order. Every
                    // rebuild reselects it, replacing whatever game was selected before, even if
                    // that game is still listed.
                    Current_Select_Game = "Steam_" + list[0];
                    Panel_Game_Checked_Bt_Index(Current_Select_Game);
                    Game_Config_List_Update(Current_Select_Game);
                }
                else if (localFile_count > 0)
                {
                    // Only when no Steam row is drawn does selection fall back to the first local
                    // row in name order.
                    Current_Select_Game = "LocalFile_" + (int)array_localFile[0];
                    Panel_Game_Checked_Bt_Index(Current_Select_Game);
                    Game_Config_List_Update(Current_Select_Game);
                }
            }
            else
            {

                // "" matches every name (IndexOf of an empty string returns 0), so this lists all
                // games sorted by name.
                ArrayList array_steam = Search_By_Name_Key((JArray)Games.Game_List_Jobject["Steam"], "");
                // This unfiltered branch repeats the search branch step for step with an empty
                // key. The two copies must be changed together, or the listing would differ
                // depending on whether a search is active.
                ArrayList array_localFile = Search_By_Name_Key((JArray)Games.Game_List_Jobject["LocalFile"], "");
                int steam_count = array_steam.Count;
                int localFile_count = array_localFile.Count;
                // Same hiding rule as in the search branch. steam_count must end equal to the
                // number of Steam rows drawn, because local rows are placed from it.
                for (int j = 0; j < array_steam.Count; j++)
                {
                    if (Games.Game_List_Jobject["Steam"][(int)array_steam[j]]["RENRITRO"].ToString() == "1" &&
                        !bool.Parse(Games.Game_List_Jobject["Steam"][(int)array_steam[j]]["RENRITRO_Config_" + Openvr_Driver.VR_Device_Now.ToString()]["Exist"].ToString()) &&
                        Games.Game_List_Jobject["Steam"][(int)array_steam[j]]["Custom_Config"].Count() == 0)
                    {
                        steam_count -= 1;
                    }
                }
                int panel_wide;
                // Same 11-row threshold as the search branch: more than 11 drawn rows switch to
                // narrower 200 px rows and turn on wheel scrolling.
                if (steam_count + localFile_count > 11)
                {
                    panel_wide = 200;
                    Panel_Game_List_Wheel_ON = true;
                }
                else
                {
                    panel_wide = 218;
                    Panel_Game_List_Wheel_ON = false;
                }
                for (int i = 0; i < array_steam.Count; i++)
                {
                    if (Games.Game_List_Jobject["Steam"][(int)array_steam[i]]["RENRITRO"].ToString() != "1" ||
                        bool.Parse(Games.Game_List_Jobject["Steam"][(int)array_steam[i]]["RENRITRO_Config_" + Openvr_Driver.VR_Device_Now.ToString()]["Exist"].ToString()) ||
                        Games.Game_List_Jobject["Steam"][(int)array_steam[i]]["Custom_Config"].Count() != 0)
                    {
                        // Records the JSON index so that the row's y position and the later
                        // auto-selection both come from this list.
                        list.Add((int)array_steam[i]);
                        Label game_label = new Label();

                        game_label.BackColor = Color.Transparent;
                        game_label.Font = new Font("Segoe UI", 12F);
                        game_label.ForeColor = Color.White;
                        game_label.Location = new Point(0, (list.Count - 1) * 32);
                        game_label.Size = new Size(panel_wide, 32);

                        if (Games.Game_List_Jobject["Steam"][(int)array_steam[i]]["RENRITRO"].ToString() == "0"
                            || (Games.Game_List_Jobject["Steam"][(int)array_steam[i]]["RENRITRO"].ToString() == "1" && !bool.Parse(Games.Game_List_Jobject["Steam"][(int)array_steam[i]]["RENRITRO_Config_" + Openvr_Driver.VR_Device_Now.ToString()]["Exist"].ToString())))
                        {
                            game_label.Text = Label_overflow(game_label, game_label.Width - 50, "  " + Games.Game_List_Jobject["Steam"][(int)array_steam[i]]["Name"].ToString());
                        }
                        else
                        {
                            game_label.Text = Label_overflow(game_label, game_label.Width - 10, "  " + Games.Game_List_Jobject["Steam"][(int)array_steam[i]]["Name"].ToString());
                        }

                        #region label
                        game_label.Tag = "Steam_" + ((int)array_steam[i]).ToString();
                        game_label.TextAlign = ContentAlignment.MiddleLeft;
                        game_label.MouseEnter += new EventHandler(Game_Name_MouseEnter);
                        game_label.MouseLeave += new EventHandler(Game_Name_MouseLeave);
                        game_label.Click += new EventHandler(Game_Name_Click);

                        if (Games.Game_List_Jobject["Steam"][(int)array_steam[i]]["RENRITRO"].ToString() == "0" ||
                            (Games.Game_List_Jobject["Steam"][(int)array_steam[i]]["RENRITRO"].ToString() == "1" && !bool.Parse(Games.Game_List_Jobject["Steam"][(int)array_steam[i]]["RENRITRO_Config_" + Openvr_Driver.VR_Device_Now.ToString()]["Exist"].ToString())))
                        {
                            Label label_IsCustom = new Label();
                            label_IsCustom.AutoSize = true;
                            label_IsCustom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                            label_IsCustom.Font = new System.Drawing.Font("Segoe UI", 9F);
                            label_IsCustom.Text = "Custom";
                            label_IsCustom.BackColor = System.Drawing.Color.FromArgb(153, 102, 102, 102);
                            label_IsCustom.ForeColor = System.Drawing.Color.White;
                            SizeF size = game_label.CreateGraphics().MeasureString(game_label.Text, game_label.Font);
                            label_IsCustom.Location = new System.Drawing.Point((int)size.Width, 9);
                            game_label.Controls.Add(label_IsCustom);
                        }
                        #endregion
                        panel_game_List.Controls.Add(game_label);
                    }
                }

                for (int k = 0; k < localFile_count; k++)
                {
                    Label game_label = new Label();

                    game_label.BackColor = Color.Transparent;
                    game_label.Font = new Font("Segoe UI", 12F);
                    game_label.ForeColor = Color.White;
                    // The y position is (k + steam_count) * 32, so with no Steam rows drawn the
                    // local rows start at the top.
                    game_label.Location = new Point(0, (k + steam_count) * 32);
                    game_label.Size = new Size(panel_wide, 32);
                    game_label.Text = Label_overflow(game_label, game_label.Width - 50, "  " + Games.Game_List_Jobject["LocalFile"][(int)array_localFile[k]]["Name"].ToString());
                    #region label
                    game_label.Tag = "LocalFile_" + ((int)array_localFile[k]).ToString();
                    game_label.TextAlign = ContentAlignment.MiddleLeft;
                    game_label.MouseEnter += new EventHandler(Game_Name_MouseEnter);
                    game_label.MouseLeave += new EventHandler(Game_Name_MouseLeave);
                    game_label.Click += new EventHandler(Game_Name_Click);
                    Label label_IsCustom = new Label();
                    label_IsCustom.AutoSize = true;
                    label_IsCustom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    label_IsCustom.Font = new System.Drawing.Font("Segoe UI", 9F);
                    label_IsCustom.Text = "Custom";
                    label_IsCustom.BackColor = System.Drawing.Color.FromArgb(153, 102, 102, 102);
                    label_IsCustom.ForeColor = System.Drawing.Color.White;
                    SizeF size = game_label.CreateGraphics().MeasureString(game_label.Text, game_label.Font);
                    label_IsCustom.Location = new System.Drawing.Point((int)size.Width, 9);
                    game_label.Controls.Add(label_IsCustom);
                    #endregion
                    panel_game_List.Controls.Add(game_label);
                }
                if (steam_count + localFile_count > 11)
                {
                    // Reads the panel height after AutoSize has grown it to fit every row. For
                    // example, 13 rows make 416 px, and a 352 px mask gives a thumb of 352*100/416
                    // = 84 percent.
                    Game_List_VScroll.ScrollBar_Length_Percent = panel_Game_List_masking.Size.Height * 100 / panel_game_List.Size.Height;
                    Game_List_VScroll.Visible = true;
                }
                else
                {
                    Game_List_VScroll.Visible = false;
                }
                // Same auto-selection order as the search branch: the first Steam row if any,
                // otherwise the first local row, otherwise the previous selection stays.
                if (steam_count > 0)
                {
                    Current_Select_Game = "Steam_" + list[0];
                    Panel_Game_Checked_Bt_Index(Current_Select_Game);
                    Game_Config_List_Update(Current_Select_Game);
                }
                else if (localFile_count > 0)
                {
                    Current_Select_Game = "LocalFile_" + (int)array_localFile[0];
                    Panel_Game_Checked_Bt_Index(Current_Select_Game);
                    Game_Config_List_Update(Current_Select_Game);
                }
            }
        }

        /// <summary>
        /// Rebuilds the right-hand panel for one game: header icon and labels, the preset row, one
        /// row per custom setup, then the add and import buttons under the last row. The stored
        /// Config_Index is then highlighted. Rows are 67 px high and placed every 79 px, leaving a
        /// 12 px gap.
        /// </summary>
        private void Game_Config_List_Update(string tag)
        {
            // Resets scrolling so the new game's rows start at the top of the mask.
            panel_config_list.Location = new Point(0, 0);
            panel_config_list.Controls.Clear();
            // y is the top of the next row. Each preset or custom row advances it by 79, and the
            // add and import buttons are placed at its final value. For example, a preset plus two
            // custom setups put rows at 0, 79 and 158 and the buttons at 237.
            int y = 0;

            // Array index taken from the second half of the tag. The first half, tested below,
            // chooses between the Steam and LocalFile arrays.
            int index = int.Parse(tag.Split('_')[1]);


            if (tag.Split('_')[0] == "Steam")
            {
                // Only one of the two icon boxes is visible at a time: this branch shows the Steam
                // app image and hides the local file icon.
                pictureBox_LocalFile_Icon.Visible = false;
                pictureBox_Game_Icon.Visible = true;
                pictureBox_Game_Icon.BackgroundImageLayout = ImageLayout.Stretch;
                // The ID is stored as text and parsed to int for the image lookup. int.Parse
                // throws for a non-numeric ID.
                pictureBox_Game_Icon.BackgroundImage = SteamApi.Get_Local_Steam_App_Image(int.Parse(Games.Game_List_Jobject["Steam"][index]["ID"].ToString()));

                // The name is clipped 10 px short of its label, while the ID line may use the
                // label's full width.
                label_Game_Name.Text = Label_overflow(label_Game_Name, label_Game_Name.Size.Width - 10, Games.Game_List_Jobject["Steam"][index]["Name"].ToString());
                label_Game_Path_Id.Text = Label_overflow(label_Game_Path_Id, label_Game_Path_Id.Size.Width, "Steam ID: " + Games.Game_List_Jobject["Steam"][index]["ID"].ToString());

                // A preset row appears only when the game is platform-marked and a preset exists
                // for the VR device in use. Such games cannot be deleted from here, so the game
                // delete button is hidden for them.
                if (Games.Game_List_Jobject["Steam"][index]["RENRITRO"].ToString() == "1" &&
                   bool.Parse(Games.Game_List_Jobject["Steam"][index]["RENRITRO_Config_" + Openvr_Driver.VR_Device_Now.ToString()]["Exist"].ToString()))
                {
                    Button_Game_Delete.Visible = false;
                    // language comes from a static import. Each language branch sets the source
                    // caption and draws the same preset row, tagged 0, under its translated title.
                    if (language == Language.English)
                    {
                        label_Game_From_Type.Text = "From Steam Library";
                        #region 預設項
                        // The preset row is tagged 0, so Config_Index 0 means "use the preset".
                        // Custom setups are tagged with their own Index values.
                        Create_RENRITRO_Config_Panel(0, y, 0, "Pre-set");
                        #endregion
                    }
                    else if (language == Language.Japanese)
                    {
                        label_Game_From_Type.Text = "Steamライブラリから";
                        #region 預設項
                        Create_RENRITRO_Config_Panel(0, y, 0, "事前設定");
                        #endregion
                    }
                    // Moves past the preset row so the custom rows start 79 px lower.
                    y += 79;
                }
                else
                {
                    // Games without a preset for the current device can be deleted here, so the
                    // delete button is shown again after a game that hid it.
                    Button_Game_Delete.Visible = true;
                    if (language == Language.English)
                    {
                        label_Game_From_Type.Text = "From Steam Library(Custom)";
                    }
                    else if (language == Language.Japanese)
                    {
                        label_Game_From_Type.Text = "Steamライブラリーから（カスタム）";
                    }
                }

                // Custom rows are drawn in stored array order, not sorted by Index.
                int configCount = Games.Game_List_Jobject["Steam"][index]["Custom_Config"].Count();

                for (int i = 0; i < configCount; i++)
                {
                    // Index and Name are passed as text. The Index text becomes the row tag that
                    // Panel_Config_Checked_By_Index compares with the stored Config_Index.
                    Create_Custom_Config_Panel(0, y, Games.Game_List_Jobject["Steam"][index]["Custom_Config"][i]["Index"].ToString(), Games.Game_List_Jobject["Steam"][index]["Custom_Config"][i]["Name"].ToString());
                    y += 79;
                }


                // The add button sits at the left edge directly under the last row, or at the top
                // when the game has no rows.
                RENRITRO_Gateway_Button button_custom = new RENRITRO_Gateway_Button();
                // Alpha 51 gives a faint fill in the same cyan as the solid border.
                button_custom.BackColor = Color.FromArgb(51, 5, 195, 222);
                button_custom.BorderColor = Color.FromArgb(5, 195, 222);
                button_custom.BorderSize = 1;
                button_custom.Location = new System.Drawing.Point(0, y);
                button_custom.Size = new System.Drawing.Size(161, 21);
                // Tagged "NONE" so that Panel_Config_Checked_By_Index passes over this button when
                // setting highlight state.
                button_custom.Tag = "NONE";
                button_custom.MouseEnter += new EventHandler(Add_Config_button_MouseEnter);
                button_custom.MouseLeave += new EventHandler(Add_Config_button_MouseLeave);
                button_custom.Click += new EventHandler(Add_Config_button_Click);

                #region label
                Label label_customer = new Label();
                label_customer.AutoSize = true;
                label_customer.BackColor = System.Drawing.Color.Transparent;
                label_customer.Font = new System.Drawing.Font("Segoe UI", 9F);
                label_customer.ForeColor = System.Drawing.Color.White;
                label_customer.Location = new System.Drawing.Point(22, 3);
                if (language == Language.English)
                {
                    label_customer.Text = "Add new configuration";
                }
                else if (language == Language.Japanese)
                {
                    // The Japanese label uses a smaller font, so the button is narrowed and the
                    // text nudged to stay centred.
                    button_custom.Size = new System.Drawing.Size(140, 21);
                    label_customer.Location = new System.Drawing.Point(25, 5);
                    label_customer.Font = new System.Drawing.Font("Segoe UI", 7F);
                    label_customer.Text = "新しい構成を追加する";
                }
                label_customer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                label_customer.MouseEnter += new EventHandler(Label_Add_Config_MouseEnter);
                // Clicks on a child label do not reach the parent button in Windows Forms, so the
                // label gets its own handler that forwards to the button's click handler.
                label_customer.Click += new EventHandler(Label_Add_Config_Click);
                button_custom.Controls.Add(label_customer);
                #endregion

                #region PictureBox
                PictureBox pictureBox_add = new System.Windows.Forms.PictureBox();
                pictureBox_add.BackColor = System.Drawing.Color.Transparent;
                pictureBox_add.BackgroundImage = Gateway.Properties.Resources.add_game;
                pictureBox_add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
                pictureBox_add.Location = new System.Drawing.Point(8, 6);
                pictureBox_add.Size = new System.Drawing.Size(12, 10);
                button_custom.Controls.Add(pictureBox_add);
                #endregion
                panel_config_list.Controls.Add(button_custom);

                // The import button shares the add button's row, at x 400 with width 145, or x 435
                // with width 110 in Japanese. Both layouts end at x 545, the width of a config
                // row.
                RENRITRO_Gateway_Button button_subscribe = new RENRITRO_Gateway_Button();
                button_subscribe.BackColor = Color.FromArgb(51, 5, 195, 222);
                button_subscribe.BorderColor = Color.FromArgb(5, 195, 222);
                button_subscribe.BorderSize = 1;
                button_subscribe.Location = new System.Drawing.Point(400, y);
                button_subscribe.Size = new System.Drawing.Size(145, 21);
                button_subscribe.Tag = "NONE";
                button_subscribe.MouseEnter += new EventHandler(Button_Import_Config_MouseEnter);
                button_subscribe.MouseLeave += new EventHandler(Button_Import_Config_MouseLeave);
                button_subscribe.Click += new EventHandler(Button_Import_Config_Click);
                #region label
                Label label_subscribe = new Label();
                label_subscribe.AutoSize = true;
                label_subscribe.BackColor = System.Drawing.Color.Transparent;
                label_subscribe.Font = new System.Drawing.Font("Segoe UI", 9F);
                label_subscribe.ForeColor = System.Drawing.Color.White;
                label_subscribe.Location = new System.Drawing.Point(22, 3);
                if (language == Language.English)
                {
                    label_subscribe.Text = "Import configuration";
                }
                else if (language == Language.Japanese)
                {
                    button_subscribe.Location = new System.Drawing.Point(435, y);
                    button_subscribe.Size = new System.Drawing.Size(110, 21);
                    label_subscribe.Location = new System.Drawing.Point(25, 5);
                    label_subscribe.Font = new System.Drawing.Font("Segoe UI", 7F);
                    label_subscribe.Text = "インポート設定";
                }
                label_subscribe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                label_subscribe.MouseEnter += new EventHandler(Label_Import_Config_MouseEnter);
                label_subscribe.Click += new EventHandler(Label_Import_Config_Click);
                button_subscribe.Controls.Add(label_subscribe);
                #endregion

                #region PictureBox
                PictureBox pictureBox_import = new PictureBox();
                pictureBox_import.BackColor = System.Drawing.Color.Transparent;
                pictureBox_import.BackgroundImage = Gateway.Properties.Resources.import_configuration;
                pictureBox_import.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
                pictureBox_import.Location = new System.Drawing.Point(8, 6);
                pictureBox_import.Size = new System.Drawing.Size(12, 10);
                button_subscribe.Controls.Add(pictureBox_import);
                #endregion
                panel_config_list.Controls.Add(button_subscribe);

                // Re-applies the stored selection after rebuilding. If no row carries that tag,
                // nothing is highlighted.
                Panel_Config_Checked_By_Index(Games.Game_List_Jobject["Steam"][index]["Config_Index"].ToString());
            }
            else if (tag.Split('_')[0] == "LocalFile")
            {
                // Local games show their file icon. The Steam image box is cleared and hidden, so
                // the previous game's art cannot show through.
                pictureBox_LocalFile_Icon.Visible = true;
                pictureBox_LocalFile_Icon.BackgroundImage = ComUtility.Get_LocalFile_Icon(Games.Game_List_Jobject["LocalFile"][index]["ID"].ToString());
                pictureBox_Game_Icon.BackgroundImage = null;
                pictureBox_Game_Icon.Visible = false;

                label_Game_Name.Text = Games.Game_List_Jobject["LocalFile"][index]["Name"].ToString();
                label_Game_Name.Text = Label_overflow(label_Game_Name, label_Game_Name.Size.Width - 10, Games.Game_List_Jobject["LocalFile"][index]["Name"].ToString());
                if (language == Language.English)
                {
                    label_Game_From_Type.Text = "From Local File";
                }
                else if (language == Language.Japanese)
                {
                    label_Game_From_Type.Text = "ローカルファイルから";
                }

                // The local entry's ID is shown under the same "Steam ID:" caption used for Steam
                // games.
                label_Game_Path_Id.Text = Label_overflow(label_Game_Path_Id, label_Game_Path_Id.Size.Width, "Steam ID: " + Games.Game_List_Jobject["LocalFile"][index]["ID"].ToString());

                // Local games have no preset, so the delete button is always available for them.
                Button_Game_Delete.Visible = true;

                // Without a preset row, the first custom row starts at y 0.
                int configCount = Games.Game_List_Jobject["LocalFile"][index]["Custom_Config"].Count();
                for (int i = 0; i < configCount; i++)
                {
                    Create_Custom_Config_Panel(0, y, Games.Game_List_Jobject["LocalFile"][index]["Custom_Config"][i]["Index"].ToString(), Games.Game_List_Jobject["LocalFile"][index]["Custom_Config"][i]["Name"].ToString());
                    y += 79;
                }

                RENRITRO_Gateway_Button button_custom = new RENRITRO_Gateway_Button();
                button_custom.BackColor = Color.FromArgb(51, 5, 195, 222);
                button_custom.BorderColor = Color.FromArgb(5, 195, 222);
                button_custom.BorderSize = 1;
                button_custom.Location = new System.Drawing.Point(0, y);
                button_custom.Size = new System.Drawing.Size(161, 21);
                button_custom.Tag = "NONE";
                button_custom.MouseEnter += new EventHandler(Add_Config_button_MouseEnter);
                button_custom.MouseLeave += new EventHandler(Add_Config_button_MouseLeave);
                button_custom.Click += new EventHandler(Add_Config_button_Click);

                #region label
                Label label_customer = new Label();
                label_customer.AutoSize = true;
                label_customer.BackColor = System.Drawing.Color.Transparent;
                label_customer.Font = new System.Drawing.Font("Segoe UI", 9F);
                label_customer.ForeColor = System.Drawing.Color.White;
                label_customer.Location = new System.Drawing.Point(22, 3);
                if (language == Language.English)
                {
                    label_customer.Text = "Add new configuration";
                }
                else if (language == Language.Japanese)
                {
                    button_custom.Size = new System.Drawing.Size(140, 21);
                    label_customer.Location = new System.Drawing.Point(25, 5);
                    label_customer.Font = new System.Drawing.Font("Segoe UI", 7F);
                    label_customer.Text = "新しい構成を追加する";
                }
                label_customer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                label_customer.MouseEnter += new EventHandler(Label_Add_Config_MouseEnter);
                label_customer.Click += new EventHandler(Label_Add_Config_Click);
                button_custom.Controls.Add(label_customer);
                #endregion

                #region PictureBox
                PictureBox pictureBox_add = new PictureBox();
                pictureBox_add.BackColor = System.Drawing.Color.Transparent;
                pictureBox_add.BackgroundImage = Gateway.Properties.Resources.add_game;
                pictureBox_add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
                pictureBox_add.Location = new System.Drawing.Point(8, 6);
                pictureBox_add.Size = new System.Drawing.Size(12, 10);
                button_custom.Controls.Add(pictureBox_add);
                #endregion

                panel_config_list.Controls.Add(button_custom);


                RENRITRO_Gateway_Button button_subscribe = new RENRITRO_Gateway_Button();
                button_subscribe.BackColor = Color.FromArgb(51, 5, 195, 222);
                button_subscribe.BorderColor = Color.FromArgb(5, 195, 222);
                button_subscribe.BorderSize = 1;
                button_subscribe.Location = new System.Drawing.Point(400, y);
                button_subscribe.Size = new System.Drawing.Size(145, 21);
                button_subscribe.Tag = "NONE";
                button_subscribe.MouseEnter += new EventHandler(Button_Import_Config_MouseEnter);
                button_subscribe.MouseLeave += new EventHandler(Button_Import_Config_MouseLeave);
                button_subscribe.Click += new EventHandler(Button_Import_Config_Click);
                #region label
                Label label_subscribe = new Label();
                label_subscribe.AutoSize = true;
                label_subscribe.BackColor = System.Drawing.Color.Transparent;
                label_subscribe.Font = new System.Drawing.Font("Segoe UI", 9F);
                label_subscribe.ForeColor = System.Drawing.Color.White;
                label_subscribe.Location = new System.Drawing.Point(22, 3);
                if (language == Language.English)
                {
                    label_subscribe.Text = "Import configuration";
                }
                else if (language == Language.Japanese)
                {
                    button_subscribe.Location = new System.Drawing.Point(435, y);
                    button_subscribe.Size = new System.Drawing.Size(110, 21);
                    label_subscribe.Location = new System.Drawing.Point(25, 5);
                    label_subscribe.Font = new System.Drawing.Font("Segoe UI", 7F);
                    label_subscribe.Text = "インポート設定";
                }
                label_subscribe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                label_subscribe.MouseEnter += new EventHandler(Label_Import_Config_MouseEnter);
                label_subscribe.Click += new EventHandler(Label_Import_Config_Click);
                button_subscribe.Controls.Add(label_subscribe);
                #endregion

                #region PictureBox
                PictureBox pictureBox_import = new PictureBox();
                pictureBox_import.BackColor = Color.Transparent;
                pictureBox_import.BackgroundImage = Gateway.Properties.Resources.import_configuration;
                pictureBox_import.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
                pictureBox_import.Location = new System.Drawing.Point(8, 6);
                pictureBox_import.Size = new System.Drawing.Size(12, 10);
                button_subscribe.Controls.Add(pictureBox_import);
                #endregion

                panel_config_list.Controls.Add(button_subscribe);
                // If Config_Index matches no row, nothing is highlighted. For example, a local
                // game whose only setup was deleted keeps Config_Index 1, and no row carries tag
                // 1.
                Panel_Config_Checked_By_Index(Games.Game_List_Jobject["LocalFile"][index]["Config_Index"].ToString());
            }

            // The scrollbar is shown only when the rows are taller than the visible mask. Thumb
            // size follows the same percentage rule as the game list.
            if (panel_config_list.Size.Height > panel_config_masking.Size.Height)
            {
                Config_List_VScroll.ScrollBar_Length_Percent = panel_config_masking.Size.Height * 100 / panel_config_list.Size.Height;
                Config_List_VScroll.Visible = true;
            }
            else
            {
                Config_List_VScroll.Visible = false;
            }
        }

        /// <summary>
        /// Builds the preset row for the selected game. The checkbox, notes and create controls all
        /// carry the row's tag, so their handlers know which setup was clicked. Current_Select_Game
        /// must already point at the game being drawn, because the notes label reads it.
        /// </summary>
        private void Create_RENRITRO_Config_Panel(int x, int y, int tag, string congif_name)
        {
            // The preset panel is tagged with the int 0. Highlighting compares Tag.ToString(), so
            // it matches a stored Config_Index of 0 as the text "0".
            Panel panel_config = new Panel();
            panel_config.BackColor = Color.Transparent;
            panel_config.BackgroundImage = Backgroud_Normal;
            panel_config.Location = new System.Drawing.Point(x, y);
            panel_config.Size = new System.Drawing.Size(545, 67);
            panel_config.Tag = tag;
            #region PictureBox
            // The logo and the "From" caption in the top-right corner mark this row as the preset.
            // Custom rows put a "Custom" caption in the same spot.
            PictureBox pictureBox_logo = new PictureBox();
            pictureBox_logo.BackgroundImage = Gateway.Properties.Resources.configuration_logo_PRILELIO;
            pictureBox_logo.Location = new System.Drawing.Point(479, 14);
            pictureBox_logo.Size = new System.Drawing.Size(51, 11);
            panel_config.Controls.Add(pictureBox_logo);
            #endregion
            #region Label
            Label label_from = new Label();
            label_from.BackColor = System.Drawing.Color.Transparent;
            label_from.Font = new System.Drawing.Font("Segoe UI", 9F);
            label_from.ForeColor = System.Drawing.Color.White;
            label_from.Location = new System.Drawing.Point(441, 12);
            label_from.Size = new System.Drawing.Size(35, 15);
            label_from.Text = "From";
            label_from.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            panel_config.Controls.Add(label_from);
            #endregion
            #region PictureBox
            // The checkbox starts unselected. The selected look is applied afterwards by
            // Panel_Config_Checked_By_Index, which finds this control by its Name.
            PictureBox pictureBox_check = new PictureBox();
            pictureBox_check.BackgroundImage = CheckBox_Image_Unselect;
            pictureBox_check.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pictureBox_check.Location = new System.Drawing.Point(14, 26);
            pictureBox_check.Size = new System.Drawing.Size(15, 15);
            pictureBox_check.Tag = tag;
            pictureBox_check.Name = "CONFIG_CHECKBOX";
            pictureBox_check.MouseEnter += new EventHandler(PictureBox_config_check_MouseEnter);
            pictureBox_check.MouseLeave += new EventHandler(PictureBox_config_check_MouseLeave);
            pictureBox_check.Click += new EventHandler(PictureBox_config_check_Click);
            panel_config.Controls.Add(pictureBox_check);
            #endregion
            #region Label
            //Config Title
            Label label_title = new Label();
            // AutoSize lets the label grow to fit the title, so the fixed Size set next is only a
            // starting value. The measured width is what places the "current" marker.
            label_title.AutoSize = true;
            label_title.BackColor = System.Drawing.Color.Transparent;
            label_title.Font = new System.Drawing.Font("Segoe UI", 12F, FontStyle.Bold);
            label_title.ForeColor = System.Drawing.Color.White;
            label_title.Location = new System.Drawing.Point(64, 11);
            label_title.Size = new System.Drawing.Size(103, 21);
            label_title.Text = congif_name;
            // Japanese titles use a 10 pt bold font instead of 12 pt, and the marker below moves
            // by a matching larger gap.
            if (language == Language.Japanese)
            {
                label_title.Font = new System.Drawing.Font("Segoe UI", 10F, FontStyle.Bold);
            }
            label_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            panel_config.Controls.Add(label_title);
            // The "current" marker is placed 2 px after the measured title width (10 px for
            // Japanese), so it always follows the title whatever its length.
            SizeF set = label_title.CreateGraphics().MeasureString(label_title.Text, label_title.Font);

            Label label_current = new Label();
            label_current.AutoSize = true;
            label_current.BackColor = System.Drawing.Color.Transparent;
            label_current.Font = new System.Drawing.Font("Segoe UI", 9F);
            label_current.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            label_current.Location = new System.Drawing.Point(label_title.Location.X + (int)set.Width + 2, 16);
            if (language == Language.English)
            {
                label_current.Text = "Current configuration";
            }
            else if (language == Language.Japanese)
            {
                label_current.Location = new System.Drawing.Point(label_title.Location.X + (int)set.Width + 10, 16);
                label_current.Font = new System.Drawing.Font("Segoe UI", 7F);
                label_current.Text = "現在の構成";
            }
            label_current.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // The marker starts hidden. Panel_Config_Checked_By_Index finds it by this Name and
            // shows it only on the selected row.
            label_current.Name = "CONFIG_CURRENT";
            label_current.Visible = false;
            // Called before the label has a parent, at which point it has no effect on order.
            label_current.BringToFront();
            panel_config.Controls.Add(label_current);
            //Config Title

            //Config Notes
            Label label_notes = new Label();
            // Grey 153,153,153 is the unselected state. Selecting the row turns this label cyan.
            label_notes.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            label_notes.Font = new System.Drawing.Font("Segoe UI", 9F);
            label_notes.ForeColor = System.Drawing.Color.White;
            label_notes.Location = new System.Drawing.Point(67, 36);
            label_notes.Size = new System.Drawing.Size(129, 21);
            label_notes.Text = "Game Settings Guide";
            label_notes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label_notes.Tag = tag;
            label_notes.Name = "CONFIG_NOTES";
            // The guide label is shown only if a folder named after the game's ID exists under
            // Game_Tips_Path. Any failure while checking leaves the label at its default
            // visibility.
            int index = int.Parse(Current_Select_Game.Split('_')[1]);
            try
            {
                // The folder path is Game_Tips_Path, a backslash, then the game's ID.
                // Label_button_Game_Tips_Click opens <ID>.html inside the same folder, so the
                // label is shown only when that folder exists.
                if (Directory.Exists(ComUtility.Game_Tips_Path + "\\" + Games.Game_List_Jobject[Current_Select_Game.Split('_')[0]][index]["ID"].ToString()))
                {
                    label_notes.Visible = true;
                }
                else
                {
                    label_notes.Visible = false;
                }
            }
            catch (Exception)
            {
            }

            // On the preset row the notes label opens the game guide page, whereas on custom rows
            // the same slot opens the setup's own notes.
            label_notes.Click += new EventHandler(Label_button_Game_Tips_Click);
            label_notes.MouseEnter += new EventHandler(Label_button_notes_MouseEnter);
            label_notes.MouseLeave += new EventHandler(Label_button_notes_MouseLeave);
            panel_config.Controls.Add(label_notes);
            //Config Notes

            //Config Create
            RENRITRO_Gateway_Button button_CREATE = new RENRITRO_Gateway_Button();
            button_CREATE.BackColor = Color.FromArgb(51, 5, 195, 222);
            button_CREATE.BorderColor = Color.FromArgb(5, 195, 222);
            button_CREATE.BorderSize = 1;
            button_CREATE.Location = new System.Drawing.Point(253, 36);
            button_CREATE.Size = new System.Drawing.Size(277, 21);
            // The button carries tag 0, but Create_button_Click does not read its sender. The new
            // setup is seeded from the device preset of the selected game.
            button_CREATE.Tag = tag;
            button_CREATE.MouseEnter += new EventHandler(Create_button_MouseEnter);
            button_CREATE.MouseLeave += new EventHandler(Create_button_MouseLeave);
            button_CREATE.Click += new EventHandler(Create_button_Click);

            Label label_create = new Label();
            label_create.AutoSize = true;
            label_create.BackColor = System.Drawing.Color.Transparent;
            label_create.Font = new System.Drawing.Font("Segoe UI", 9F);
            label_create.ForeColor = System.Drawing.Color.White;
            label_create.Location = new System.Drawing.Point(30, 3);
            label_create.Size = new System.Drawing.Size(241, 15);
            if (language == Language.English)
            {
                label_create.Text = "Create a custom configuration based on this";
            }
            else if (language == Language.Japanese)
            {
                // In Japanese the button is narrower and moved right, so it still ends at x 530
                // like the English layout (253 + 277 = 295 + 235).
                button_CREATE.Location = new System.Drawing.Point(295, 36);
                button_CREATE.Size = new System.Drawing.Size(235, 21);
                label_create.Font = new System.Drawing.Font("Segoe UI", 7F);
                label_create.Location = new System.Drawing.Point(30, 4);
                label_create.Text = "これに基づいてカスタム構成を作成する";
            }
            label_create.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // The label carries the same tag, and its click is forwarded to Create_button_Click
            // through Label_create_Click.
            label_create.Tag = tag;
            label_create.MouseEnter += new System.EventHandler(Label_create_MouseEnter);
            label_create.Click += new EventHandler(Label_create_Click);
            button_CREATE.Controls.Add(label_create);

            PictureBox pictureBox_create = new System.Windows.Forms.PictureBox();
            pictureBox_create.BackColor = System.Drawing.Color.Transparent;
            pictureBox_create.BackgroundImage = Gateway.Properties.Resources.add_game;
            pictureBox_create.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pictureBox_create.Location = new System.Drawing.Point(11, 6);
            pictureBox_create.Size = new System.Drawing.Size(12, 10);
            pictureBox_create.Tag = tag;
            button_CREATE.Controls.Add(pictureBox_create);

            panel_config.Controls.Add(button_CREATE);
            //Config Create
            #endregion
            panel_config_list.Controls.Add(panel_config);
        }

        /// <summary>
        /// Builds one custom setup row. The panel and every button or label inside carry the
        /// setup's Index as their tag. Notes, edit, export and delete all look the setup up by that
        /// value.
        /// </summary>
        private void Create_Custom_Config_Panel(int x, int y, string tag, string congif_name)
        {
            Panel panel_config = new Panel();
            panel_config.BackColor = Color.Transparent;
            panel_config.BackgroundImage = Backgroud_Normal;
            panel_config.Location = new Point(x, y);
            panel_config.Size = new Size(545, 67);
            // The tag here is the setup's Index as text, so the row matches Config_Index by
            // comparing text.
            panel_config.Tag = tag;
            #region Label
            Label label_customer = new Label();
            label_customer.BackColor = System.Drawing.Color.Transparent;
            label_customer.Font = new Font("Segoe UI", 9F);
            label_customer.ForeColor = Color.White;
            label_customer.Location = new Point(441, 12);
            label_customer.Size = new Size(89, 15);
            // The caption stays English in both languages and is right-aligned into the top-right
            // spot that holds the logo on the preset row.
            label_customer.Text = "Custom";
            label_customer.TextAlign = ContentAlignment.MiddleRight;
            panel_config.Controls.Add(label_customer);
            #endregion
            #region PictureBox
            PictureBox pictureBox_check = new PictureBox();
            pictureBox_check.BackgroundImage = CheckBox_Image_Unselect;
            pictureBox_check.BackgroundImageLayout = ImageLayout.Center;
            pictureBox_check.Location = new Point(14, 26);
            pictureBox_check.Size = new Size(15, 15);
            pictureBox_check.Tag = tag;
            pictureBox_check.Name = "CONFIG_CHECKBOX";
            pictureBox_check.MouseEnter += new EventHandler(PictureBox_config_check_MouseEnter);
            pictureBox_check.MouseLeave += new EventHandler(PictureBox_config_check_MouseLeave);
            pictureBox_check.Click += new EventHandler(PictureBox_config_check_Click);
            panel_config.Controls.Add(pictureBox_check);
            #endregion
            #region Label
            Label label_title = new Label();
            label_title.AutoSize = true;
            label_title.BackColor = System.Drawing.Color.Transparent;
            label_title.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            label_title.ForeColor = Color.White;
            label_title.Location = new Point(64, 11);
            label_title.Size = new Size(103, 21);
            label_title.Text = congif_name;
            label_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            panel_config.Controls.Add(label_title);
            // Measured after adding, so the "current" marker always follows the title. Unlike the
            // preset row, the Japanese marker keeps the same 2 px gap.
            SizeF set = label_title.CreateGraphics().MeasureString(label_title.Text, label_title.Font);

            Label label_current = new Label();
            label_current.AutoSize = true;
            label_current.BackColor = System.Drawing.Color.Transparent;
            label_current.Font = new System.Drawing.Font("Segoe UI", 9F);
            label_current.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            label_current.Location = new System.Drawing.Point(label_title.Location.X + (int)set.Width + 2, 16);
            if (language == Language.English)
            {
                label_current.Text = "Current configuration";
            }
            else if (language == Language.Japanese)
            {
                label_current.Font = new System.Drawing.Font("Segoe UI", 7F);
                label_current.Text = "現在の構成";
            }
            label_current.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label_current.Name = "CONFIG_CURRENT";
            label_current.Visible = false;
            panel_config.Controls.Add(label_current);

            Label label_notes = new Label();
            label_notes.BackColor = Color.FromArgb(153, 153, 153);
            label_notes.Font = new System.Drawing.Font("Segoe UI", 9F);
            label_notes.ForeColor = System.Drawing.Color.White;
            label_notes.Location = new System.Drawing.Point(67, 36);
            label_notes.Size = new System.Drawing.Size(89, 21);
            if (language == Language.English)
            {
                label_notes.Text = "Notes";
            }
            else if (language == Language.Japanese)
            {
                label_notes.Font = new System.Drawing.Font("Segoe UI", 7F);
                label_notes.Text = "ノート";
            }
            label_notes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label_notes.Tag = tag;
            label_notes.Name = "CONFIG_NOTES";
            // On a custom row, notes open the setup's own Notes text, found by matching this
            // Index, not the game guide page.
            label_notes.Click += new EventHandler(Label_button_notes_Click);
            label_notes.MouseEnter += new EventHandler(Label_button_notes_MouseEnter);
            label_notes.MouseLeave += new EventHandler(Label_button_notes_MouseLeave);
            panel_config.Controls.Add(label_notes);
            #endregion
            #region edit
            RENRITRO_Gateway_Button button_edit = new RENRITRO_Gateway_Button();
            button_edit.BackColor = Color.FromArgb(51, 5, 195, 222);
            button_edit.BorderColor = Color.FromArgb(5, 195, 222);
            button_edit.BorderSize = 1;
            button_edit.Location = new Point(293, 36);
            button_edit.Size = new Size(75, 21);
            // The edit, export and delete buttons sit at x 293, 375 and 458, each 75 px wide,
            // leaving gaps of 7 and 8 px and ending at x 533.
            button_edit.Tag = tag;
            button_edit.MouseEnter += new EventHandler(Edit_button_MouseEnter);
            button_edit.MouseLeave += new EventHandler(Edit_button_MouseLeave);
            button_edit.Click += new EventHandler(Edit_button_Click);
            Label label_edit = new Label();
            label_edit.AutoSize = true;
            label_edit.BackColor = System.Drawing.Color.Transparent;
            label_edit.Font = new Font("Segoe UI", 9F);
            label_edit.ForeColor = Color.White;
            label_edit.Location = new Point(32, 3);
            label_edit.Size = new Size(27, 15);
            if (language == Language.English)
            {
                label_edit.Text = "EDIT";
            }
            else if (language == Language.Japanese)
            {
                label_edit.Location = new Point(32, 4);
                label_edit.Font = new Font("Segoe UI", 7F);
                label_edit.Text = "編集";
            }
            label_edit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label_edit.Tag = tag;
            label_edit.MouseEnter += new System.EventHandler(Label_edit_MouseEnter);
            // The label forwards its click to Edit_button_Click with itself as sender. It carries
            // the same tag as the button, so the right Index is read either way.
            label_edit.Click += new EventHandler(Label_edit_Click);
            button_edit.Controls.Add(label_edit);

            PictureBox pictureBox_edit = new PictureBox();
            pictureBox_edit.BackColor = System.Drawing.Color.Transparent;
            pictureBox_edit.BackgroundImage = Gateway.Properties.Resources.edit_configuration;
            pictureBox_edit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pictureBox_edit.Location = new System.Drawing.Point(18, 6);
            pictureBox_edit.Size = new System.Drawing.Size(12, 10);
            pictureBox_edit.Tag = tag;
            button_edit.Controls.Add(pictureBox_edit);

            panel_config.Controls.Add(button_edit);
            #endregion
            #region export
            RENRITRO_Gateway_Button button_export = new RENRITRO_Gateway_Button();
            button_export.BackColor = Color.FromArgb(51, 5, 195, 222);
            button_export.BorderColor = Color.FromArgb(5, 195, 222);
            button_export.BorderSize = 1;
            button_export.Location = new Point(375, 36);
            button_export.Size = new Size(75, 21);
            button_export.Tag = tag;
            button_export.MouseEnter += new EventHandler(Export_button_MouseEnter);
            button_export.MouseLeave += new EventHandler(Export_button_MouseLeave);
            button_export.Click += new EventHandler(Export_button_Click);
            Label label_export = new Label();
            label_export.AutoSize = true;
            label_export.BackColor = System.Drawing.Color.Transparent;
            label_export.Font = new Font("Segoe UI", 9F);
            label_export.ForeColor = Color.White;
            label_export.Location = new Point(21, 3);
            label_export.Size = new Size(49, 15);
            if (language == Language.English)
            {
                label_export.Text = "EXPORT";
            }
            else if (language == Language.Japanese)
            {
                label_export.Location = new Point(21, 4);
                label_export.Font = new Font("Segoe UI", 7F);
                label_export.Text = "輸出する";
            }
            label_export.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label_export.Tag = tag;
            label_export.MouseEnter += new System.EventHandler(Label_export_MouseEnter);
            label_export.Click += new EventHandler(Label_export_Click);
            button_export.Controls.Add(label_export);

            PictureBox pictureBox_export = new PictureBox();
            pictureBox_export.BackColor = System.Drawing.Color.Transparent;
            pictureBox_export.BackgroundImage = Gateway.Properties.Resources.export_configuration;
            pictureBox_export.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pictureBox_export.Location = new System.Drawing.Point(11, 6);
            pictureBox_export.Size = new System.Drawing.Size(12, 10);
            pictureBox_export.Tag = tag;
            button_export.Controls.Add(pictureBox_export);

            panel_config.Controls.Add(button_export);

            #endregion
            #region delete
            // A transparent fill with a grey border sets the delete button apart from the
            // cyan-tinted edit and export buttons.
            RENRITRO_Gateway_Button button_delete = new RENRITRO_Gateway_Button();
            button_delete.BackColor = Color.Transparent;
            button_delete.BorderColor = Color.FromArgb(153, 153, 153);
            button_delete.BorderSize = 1;
            button_delete.Location = new Point(458, 36);
            button_delete.Size = new Size(75, 21);
            button_delete.Tag = tag;
            button_delete.MouseEnter += new EventHandler(Delete_button_MouseEnter);
            button_delete.MouseLeave += new EventHandler(Delete_button_MouseLeave);
            button_delete.Click += new EventHandler(Delete_button_Click);
            PictureBox pictureBox_delete = new PictureBox();
            pictureBox_delete.BackColor = System.Drawing.Color.Transparent;
            pictureBox_delete.BackgroundImage = Gateway.Properties.Resources.delete_game;
            pictureBox_delete.BackgroundImageLayout = ImageLayout.Center;
            pictureBox_delete.Location = new System.Drawing.Point(11, 6);
            pictureBox_delete.Size = new Size(12, 10);
            pictureBox_delete.Tag = tag;
            button_delete.Controls.Add(pictureBox_delete);
            Label label_delete = new Label();
            label_delete.AutoSize = true;
            label_delete.BackColor = System.Drawing.Color.Transparent;
            label_delete.Font = new Font("Segoe UI", 9F);
            label_delete.ForeColor = Color.White;
            label_delete.Location = new Point(21, 3);
            label_delete.Size = new Size(49, 15);
            if (language == Language.English)
            {
                label_delete.Text = "DELETE";
            }
            else if (language == Language.Japanese)
            {
                // The shorter Japanese caption moves both icon and text right, so the content
                // stays centred in the 75 px button.
                pictureBox_delete.Location = new System.Drawing.Point(18, 6);
                label_delete.Font = new Font("Segoe UI", 7F);
                label_delete.Location = new Point(32, 4);
                label_delete.Text = "削除";
            }
            label_delete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label_delete.Tag = tag;
            label_delete.MouseEnter += new System.EventHandler(Label_delete_MouseEnter);
            label_delete.Click += new EventHandler(Label_delete_Click);
            button_delete.Controls.Add(label_delete);

            panel_config.Controls.Add(button_delete);
            #endregion
            panel_config_list.Controls.Add(panel_config);
        }

        /// <summary>
        /// Highlights the row whose tag equals tag and resets every other row. It finds the
        /// checkbox, notes label and "current" marker by the Name given when the row was built, so
        /// those names must not change. Controls tagged "NONE" (the add and import buttons) are
        /// never touched.
        /// </summary>
        private void Panel_Config_Checked_By_Index(string tag)
        {
            // Every direct child of the list is visited: the row panels plus the add and import
            // buttons, which are skipped by their "NONE" tag.
            foreach (Control panel in panel_config_list.Controls)
            {
                // For example, with tag "2" the panel tagged "2" gets the selected look, and
                // panels tagged "0", "1" and "3" are reset to normal.
                if (panel.Tag.ToString() == tag)
                {
                    panel.BackgroundImage = Backgroud_Select;
                    foreach (Control control in panel.Controls)
                    {
                        if (control.Name.Equals("CONFIG_NOTES"))
                        {
                            // Cyan 5,195,222 marks the notes label of the selected row. The reset
                            // branch below restores grey 153,153,153.
                            control.BackColor = Color.FromArgb(5, 195, 222);
                        }
                        if (control.Name.Equals("CONFIG_CHECKBOX"))
                        {
                            control.BackgroundImage = CheckBox_Image_Select;
                        }
                        if (control.Name.Equals("CONFIG_CURRENT"))
                        {
                            control.Visible = true;
                        }
                    }
                }
                else if (panel.Tag.ToString() != "NONE")
                {
                    panel.BackgroundImage = Backgroud_Normal;
                    foreach (Control control in panel.Controls)
                    {
                        if (control.Name.Equals("CONFIG_NOTES"))
                        {
                            control.BackColor = Color.FromArgb(153, 153, 153);
                        }
                        if (control.Name.Equals("CONFIG_CHECKBOX"))
                        {
                            control.BackgroundImage = CheckBox_Image_Unselect;
                        }
                        if (control.Name.Equals("CONFIG_CURRENT"))
                        {
                            control.Visible = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Marks one game row with the accent colour and clears the rest. Tags are compared as
        /// strings.
        /// </summary>
        private void Panel_Game_Checked_Bt_Index(string tag)
        {
            // Only the top-level row labels are visited. The "Custom" badges inside them keep
            // their own grey background.
            foreach (Control panel in panel_game_List.Controls)
            {
                if (panel.Tag.ToString() == tag)
                {
                    // The selected row gets the accent colour at alpha 153. Every other row goes
                    // back to transparent, so at most one row is tinted for a given tag.
                    panel.BackColor = Color.FromArgb(153, 5, 195, 222);
                }
                else
                {
                    panel.BackColor = Color.Transparent;
                }
            }
        }

        /// <summary>
        /// Updates the highlight and stores the clicked tag as the game's Config_Index. The tag is
        /// 0 for the preset or a custom Index. The value is written to disk only when the form is
        /// closed with the back button.
        /// </summary>
        private void PictureBox_config_check_Click(object sender, EventArgs e)
        {
            // Highlights first, then stores the value. The tag parses as 0 for the preset row or
            // as the custom Index.
            Panel_Config_Checked_By_Index(((Control)sender).Tag.ToString());
            int index = int.Parse(Current_Select_Game.Split('_')[1]);
            // Stored as an int token. The rebuild and the delete handler read it back through
            // ToString and int.Parse.
            Games.Game_List_Jobject[Current_Select_Game.Split('_')[0]][index]["Config_Index"] = int.Parse(((Control)sender).Tag.ToString());
        }

        private void PictureBox_config_check_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void PictureBox_config_check_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void Label_button_notes_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void Label_button_notes_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Opens the notes of the custom setup whose Index equals the clicked label's tag. If no
        /// setup matches, nothing opens.
        /// </summary>
        private void Label_button_notes_Click(object sender, EventArgs e)
        {
            // Matches by Index text across all of the game's setups. Each setup whose Index equals
            // the tag opens its own modal dialog in turn.
            int index = int.Parse(Current_Select_Game.Split('_')[1]);
            int custom_length = Games.Game_List_Jobject[Current_Select_Game.Split('_')[0]][index]["Custom_Config"].Count();
            for (int i = 0; i < custom_length; i++)
            {
                if (Games.Game_List_Jobject[Current_Select_Game.Split('_')[0]][index]["Custom_Config"][i]["Index"].ToString() == ((Control)sender).Tag.ToString())
                {
                    // Focus is taken before each modal popup so that focus returns to this form
                    // when the popup closes.
                    Focus();
                    new Shadow_Form(Shadow_Form.PopupWindow.Notes_Form,
                        Games.Game_List_Jobject[Current_Select_Game.Split('_')[0]][index]["Custom_Config"][i]["Name"].ToString(), Games.Game_List_Jobject[Current_Select_Game.Split('_')[0]][index]["Custom_Config"][i]["Notes"].ToString(), this
                        ).ShowDialog();
                    // Resets the cursor, which was still the hand from hovering the label when the
                    // dialog opened.
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Opens the game's guide page at Game_Tips_Path\&lt;ID&gt;\&lt;ID&gt;.html. Any failure is
        /// swallowed and nothing is shown.
        /// </summary>
        private void Label_button_Game_Tips_Click(object sender, EventArgs e)
        {
            try
            {
                Focus();
                int index = int.Parse(Current_Select_Game.Split('_')[1]);
                new Shadow_Form(Shadow_Form.PopupWindow.GameTips_Form_By_Url,
                    Games.Game_List_Jobject[Current_Select_Game.Split('_')[0]][index]["Name"].ToString(), ComUtility.Game_Tips_Path + "\\" + Games.Game_List_Jobject[Current_Select_Game.Split('_')[0]][index]["ID"].ToString() + "\\" + Games.Game_List_Jobject[Current_Select_Game.Split('_')[0]][index]["ID"].ToString() + ".html", this
                    ).ShowDialog();
                Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Forwards with the label as sender. Create_button_Click does not read its sender, so this
        /// works the same as clicking the button.
        /// </summary>
        private void Label_create_Click(object sender, EventArgs e)
        {
            Create_button_Click(sender, e);
        }

        private void Label_create_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Seeds a new custom setup from the preset for the VR device in use. The new Index is
        /// one above the highest custom Index in use. Only Steam games are seeded
        /// here, which matches where preset rows are drawn.
        /// </summary>
        private void Create_button_Click(object sender, EventArgs e)
        {
            Turbo_Data data = new Turbo_Data();
            int index = int.Parse(Current_Select_Game.Split('_')[1]);
            if (Current_Select_Game.Split('_')[0] == "Steam")
            {
                // The new setup takes the next free Index, and Game_Index carries the whole
                // selection tag.
                data.Config_Index = Next_Custom_Config_Index(Games.Game_List_Jobject["Steam"][index]["Custom_Config"]);
                data.Game_Index = Current_Select_Game;
                // Every preset field is read from the same RENRITRO_Config_<device> object that
                // decided whether the preset row was drawn.
                data.Linear_Mapping = bool.Parse(Games.Game_List_Jobject["Steam"][index]["RENRITRO_Config_" + Openvr_Driver.VR_Device_Now.ToString()]["Linear_Mapping"].ToString());
                // Enum fields are stored as integers and cast back. A C# enum cast does not check
                // that the number is a defined member.
                data.Mapping_Controller = (InSteamController)int.Parse(Games.Game_List_Jobject["Steam"][index]["RENRITRO_Config_" + Openvr_Driver.VR_Device_Now.ToString()]["InSteamController"].ToString());
                data.Direction_Datum = (DirectionDatum)int.Parse(Games.Game_List_Jobject["Steam"][index]["RENRITRO_Config_" + Openvr_Driver.VR_Device_Now.ToString()]["DirectionDatum"].ToString());
                data.Control_Method = (ControlMethod_Standard)int.Parse(Games.Game_List_Jobject["Steam"][index]["RENRITRO_Config_" + Openvr_Driver.VR_Device_Now.ToString()]["ControlMethod"].ToString());
                data.Mapping_Speed = float.Parse(Games.Game_List_Jobject["Steam"][index]["RENRITRO_Config_" + Openvr_Driver.VR_Device_Now.ToString()]["Mapping_Speed"].ToString());
            }
            Focus();
            // The list is rebuilt only when the dialog returns OK, so a cancelled dialog leaves
            // the rows unchanged.
            if (new Shadow_Form(Shadow_Form.PopupWindow.Add_Config_From_RENRITRO_Form, data, this).ShowDialog() == DialogResult.OK)
            {
                Game_Config_List_Update(Current_Select_Game);
            }
            Cursor = Cursors.Default;
        }

        private void Create_button_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void Create_button_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        /// <summary>
        /// The label has the same tag as the edit button, so Edit_button_Click reads the same Index
        /// whichever control is clicked.
        /// </summary>
        private void Label_edit_Click(object sender, EventArgs e)
        {
            Edit_button_Click(sender, e);
        }

        private void Label_edit_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Loads the custom setup whose Index matches the clicked tag into the editor. If no setup
        /// matches, the editor opens with only Config_Index and Game_Index set.
        /// </summary>
        private void Edit_button_Click(object sender, EventArgs e)
        {
            Turbo_Data data = new Turbo_Data();
            // Parsed from the row tag. For a custom row this is the setup's own Index.
            data.Config_Index = int.Parse(((Control)sender).Tag.ToString());
            data.Game_Index = Current_Select_Game;
            int index = int.Parse(Current_Select_Game.Split('_')[1]);
            if (Current_Select_Game.Split('_')[0] == "Steam")
            {
                int count_Steam = Games.Game_List_Jobject["Steam"][index]["Custom_Config"].Count();
                // Scans the whole array without stopping. If two entries shared an Index, the
                // later entry's values would be the ones loaded.
                for (int i = 0; i < count_Steam; i++)
                {
                    if (Games.Game_List_Jobject["Steam"][index]["Custom_Config"][i]["Index"].ToString() == ((Control)sender).Tag.ToString())
                    {
                        data.Config_Name = Games.Game_List_Jobject["Steam"][index]["Custom_Config"][i]["Name"].ToString();
                        data.Linear_Mapping = bool.Parse(Games.Game_List_Jobject["Steam"][index]["Custom_Config"][i]["Linear_Mapping"].ToString());
                        data.Mapping_Controller = (InSteamController)int.Parse(Games.Game_List_Jobject["Steam"][index]["Custom_Config"][i]["InSteamController"].ToString());
                        data.Direction_Datum = (DirectionDatum)int.Parse(Games.Game_List_Jobject["Steam"][index]["Custom_Config"][i]["DirectionDatum"].ToString());
                        data.Control_Method = (ControlMethod_Standard)int.Parse(Games.Game_List_Jobject["Steam"][index]["Custom_Config"][i]["ControlMethod"].ToString());
                        data.Mapping_Speed = float.Parse(Games.Game_List_Jobject["Steam"][index]["Custom_Config"][i]["Mapping_Speed"].ToString());
                        data.Notes = Games.Game_List_Jobject["Steam"][index]["Custom_Config"][i]["Notes"].ToString();
                    }
                }
            }
            else if (Current_Select_Game.Split('_')[0] == "LocalFile")
            {
                int count_LocalFile = Games.Game_List_Jobject["LocalFile"][index]["Custom_Config"].Count();
                for (int i = 0; i < count_LocalFile; i++)
                {
                    if (Games.Game_List_Jobject["LocalFile"][index]["Custom_Config"][i]["Index"].ToString() == ((Control)sender).Tag.ToString())
                    {
                        data.Config_Name = Games.Game_List_Jobject["LocalFile"][index]["Custom_Config"][i]["Name"].ToString();
                        data.Linear_Mapping = bool.Parse(Games.Game_List_Jobject["LocalFile"][index]["Custom_Config"][i]["Linear_Mapping"].ToString());
                        data.Mapping_Controller = (InSteamController)int.Parse(Games.Game_List_Jobject["LocalFile"][index]["Custom_Config"][i]["InSteamController"].ToString());
                        data.Direction_Datum = (DirectionDatum)int.Parse(Games.Game_List_Jobject["LocalFile"][index]["Custom_Config"][i]["DirectionDatum"].ToString());
                        data.Control_Method = (ControlMethod_Standard)int.Parse(Games.Game_List_Jobject["LocalFile"][index]["Custom_Config"][i]["ControlMethod"].ToString());
                        data.Mapping_Speed = float.Parse(Games.Game_List_Jobject["LocalFile"][index]["Custom_Config"][i]["Mapping_Speed"].ToString());
                        data.Notes = Games.Game_List_Jobject["LocalFile"][index]["Custom_Config"][i]["Notes"].ToString();
                    }
                }
            }
            Focus();
            // Only an OK result redraws the rows, which picks up any change in Game_List_Jobject
            // and re-applies the highlight.
            if (new Shadow_Form(Shadow_Form.PopupWindow.Edit_Config_Form, data, this).ShowDialog() == DialogResult.OK)
            {
                Game_Config_List_Update(Current_Select_Game);
            }
            Cursor = Cursors.Default;
        }

        private void Edit_button_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void Edit_button_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        /// <summary>
        /// The label shares the button's tag, so Export_button_Click finds the same setup.
        /// </summary>
        private void Label_export_Click(object sender, EventArgs e)
        {
            Export_button_Click(sender, e);
        }

        private void Label_export_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Writes the JSON of the custom setup matching the clicked tag to the chosen .kgc file.
        /// Cancelling the dialog writes nothing.
        /// </summary>
        private void Export_button_Click(object sender, EventArgs e)
        {
            // The save dialog is shown before any lookup, so cancelling does no work at all.
            SaveFileDialog sf = new SaveFileDialog();
            sf.Filter = "Config Data|*.kgc";
            // AutoUpgradeEnabled false keeps the older dialog style, and the filter offers only
            // .kgc files.
            sf.AutoUpgradeEnabled = false;
            if (sf.ShowDialog() == DialogResult.OK)
            {
                // The game type and array index come from the current selection, and the tag only
                // chooses which setup to write.
                string Gametype = Current_Select_Game.Split('_')[0];
                int index = int.Parse(Current_Select_Game.Split('_')[1]);
                int custom_length = Games.Game_List_Jobject[Current_Select_Game.Split('_')[0]][index]["Custom_Config"].Count();
                for (int i = 0; i < custom_length; i++)
                {
                    if (Games.Game_List_Jobject[Gametype][index]["Custom_Config"][i]["Index"].ToString() == ((Control)sender).Tag.ToString())
                    {
                        // JToken.ToString writes the setup as indented JSON text, including its
                        // Index, Name and Notes.
                        Games.Export_Config(sf.FileName, Games.Game_List_Jobject[Gametype][index]["Custom_Config"][i].ToString());
                    }
                }
            }
        }

        private void Export_button_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void Export_button_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        /// <summary>
        /// The label carries the setup Index, so Delete_button_Click removes the same setup as the
        /// button.
        /// </summary>
        private void Label_delete_Click(object sender, EventArgs e)
        {
            Delete_button_Click(sender, e);
        }

        private void Label_delete_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        /// <summary>
        /// After a "Yes", removes the custom setup with the clicked Index and keeps Config_Index
        /// pointing at a sensible row. If the removed Index is above the selected one, the
        /// selection is untouched. Otherwise the selection moves down by one, to no lower than 0
        /// (the preset) for platform-marked Steam games, or 1 for others. For example, with
        /// Config_Index 3, deleting Index 2 gives 2, and deleting Index 5 keeps 3.
        /// </summary>
        private void Delete_button_Click(object sender, EventArgs e)
        {
            // The result stays None when the language matches neither branch, and then nothing is
            // deleted.
            DialogResult result = DialogResult.None;
            Focus();
            if (language == Language.English)
            {
                result = new Shadow_Form(Shadow_Form.PopupWindow.Confirmation_Form_YES_OR_NO, "Delete Configuration", "Are you sure to delete the configuration?", this).ShowDialog();
            }
            else if (language == Language.Japanese)
            {
                result = new Shadow_Form(Shadow_Form.PopupWindow.Confirmation_Form_YES_OR_NO, "Delete Configuration", "Are you sure to delete the configuration?", this).ShowDialog();
            }
            if (result == DialogResult.Yes)
            {
                if (Current_Select_Game.Split('_')[0] == "Steam")
                {
                    int index = int.Parse(Current_Select_Game.Split('_')[1]);
                    for (int i = 0; i < Games.Game_List_Jobject["Steam"][index]["Custom_Config"].Count(); i++)
                    {
                        if (Games.Game_List_Jobject["Steam"][index]["Custom_Config"][i]["Index"].ToString() == ((Control)sender).Tag.ToString())
                        {
                            // For example, with Config_Index 0 (the preset), deleting Index 1 only
                            // removes it, because 1 > 0 and the selection stays on the preset.
                            if (int.Parse(Games.Game_List_Jobject["Steam"][index]["Custom_Config"][i]["Index"].ToString()) > int.Parse(Games.Game_List_Jobject["Steam"][index]["Config_Index"].ToString()))
                            {
                                Games.Game_List_Jobject["Steam"][index]["Custom_Config"][i].Remove();
                            }
                            else
                            {
                                Games.Game_List_Jobject["Steam"][index]["Custom_Config"][i].Remove();
                                // Marked games may fall back to 0, the preset row. For example,
                                // Config_Index 1 with Index 1 deleted becomes 0.
                                if (Games.Game_List_Jobject["Steam"][index]["RENRITRO"].ToString() == "1")
                                {
                                    if ((int.Parse(Games.Game_List_Jobject["Steam"][index]["Config_Index"].ToString()) - 1) >= 0)
                                    {
                                        Games.Game_List_Jobject["Steam"][index]["Config_Index"] = int.Parse(Games.Game_List_Jobject["Steam"][index]["Config_Index"].ToString()) - 1;
                                    }
                                }
                                else
                                {
                                    // Unmarked Steam games have no preset row, so the selection
                                    // never goes below 1. For example, Config_Index 1 with Index 1
                                    // deleted stays 1, which after renumbering is the setup that
                                    // was Index 2.
                                    if ((int.Parse(Games.Game_List_Jobject["Steam"][index]["Config_Index"].ToString()) - 1) >= 1)
                                    {
                                        Games.Game_List_Jobject["Steam"][index]["Config_Index"] = int.Parse(Games.Game_List_Jobject["Steam"][index]["Config_Index"].ToString()) - 1;
                                    }
                                    else
                                    {
                                        Games.Game_List_Jobject["Steam"][index]["Config_Index"] = 1;
                                    }
                                }
                            }
                            // Renumbering after the Config_Index change keeps the two in step.
                            // Indexes 1, 2, 3 with 2 removed become 1, 2, and a selected 3 has
                            // already become 2, so it still names the same setup.
                            Renumber_Custom_Config(Games.Game_List_Jobject["Steam"][index]["Custom_Config"], int.Parse(((Control)sender).Tag.ToString()));
                            // Rebuilding inside the loop re-reads Custom_Config after the removal.
                            // The loop bound is re-evaluated too, so the removed element is not
                            // read again.
                            Game_Config_List_Update(Current_Select_Game);
                            Cursor = Cursors.Default;
                            break;
                        }
                    }
                }
                else if (Current_Select_Game.Split('_')[0] == "LocalFile")
                {
                    int index = int.Parse(Current_Select_Game.Split('_')[1]);
                    for (int i = 0; i < Games.Game_List_Jobject["LocalFile"][index]["Custom_Config"].Count(); i++)
                    {
                        if (Games.Game_List_Jobject["LocalFile"][index]["Custom_Config"][i]["Index"].ToString() == ((Control)sender).Tag.ToString())
                        {
                            // The local branch repeats the Steam logic, except that the selection
                            // floor is always 1, because local games have no preset.
                            if (int.Parse(Games.Game_List_Jobject["LocalFile"][index]["Custom_Config"][i]["Index"].ToString()) > int.Parse(Games.Game_List_Jobject["LocalFile"][index]["Config_Index"].ToString()))
                            {
                                Games.Game_List_Jobject["LocalFile"][index]["Custom_Config"][i].Remove();
                            }
                            else
                            {
                                Games.Game_List_Jobject["LocalFile"][index]["Custom_Config"][i].Remove();
                                // For example, Config_Index 4 with Index 2 deleted becomes 3, and
                                // after renumbering Index 3 is the setup that was 4.
                                if ((int.Parse(Games.Game_List_Jobject["LocalFile"][index]["Config_Index"].ToString()) - 1) >= 1)
                                {
                                    Games.Game_List_Jobject["LocalFile"][index]["Config_Index"] = int.Parse(Games.Game_List_Jobject["LocalFile"][index]["Config_Index"].ToString()) - 1;
                                }
                                else
                                {
                                    Games.Game_List_Jobject["LocalFile"][index]["Config_Index"] = 1;
                                }
                            }
                            // The renumbering must follow the Config_Index adjustment above, or
                            // the selection would point one setup too far.
                            Renumber_Custom_Config(Games.Game_List_Jobject["LocalFile"][index]["Custom_Config"], int.Parse(((Control)sender).Tag.ToString()));
                            Game_Config_List_Update(Current_Select_Game);
                            Cursor = Cursors.Default;
                            break;
                        }
                    }
                }
            }
        }

        private void Delete_button_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Closes the gap left by a removed setup: every Index above removed_index drops by one,
        /// and entries at or below it are untouched. For example, remaining Indexes 1, 3, 4 after
        /// removing 2 become 1, 2, 3. Indexes that already had gaps keep their other gaps.
        /// </summary>
        private void Renumber_Custom_Config(JToken configs, int removed_index)
        {
            foreach (JToken config in configs)
            {
                int value = int.Parse(config["Index"].ToString());
                if (value > removed_index)
                {
                    // Assigning an int replaces the Index token in place inside the shared JSON.
                    config["Index"] = value - 1;
                }
            }
        }

        /// <summary>
        /// Returns one above the largest Index present, starting from 0. An empty list yields 1,
        /// and Indexes 1 and 3 yield 4. Index 0 is therefore never handed out, which keeps it free
        /// for the preset row.
        /// </summary>
        private int Next_Custom_Config_Index(JToken configs)
        {
            int max = 0;
            foreach (JToken config in configs)
            {
                max = Math.Max(max, int.Parse(config["Index"].ToString()));
            }
            return max + 1;
        }

        private void Delete_button_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Moves the config list by the wheel delta, clamped between 0 (top) and mask height minus
        /// list height (bottom). It keeps the 0-100 scrollbar value in step. For example, with a
        /// 300 px overflow at y = -150, the value is 50.
        /// </summary>
        private void Panel_config_masking_MouseWheel(object sender, MouseEventArgs e)
        {
            // With rows that fit inside the mask, the wheel does nothing.
            if (panel_config_list.Size.Height > panel_config_masking.Size.Height)
            {
                // e.Delta is positive when the wheel turns forward, usually by 120 per notch,
                // which moves the list down toward y 0.
                if (panel_config_list.Location.Y + e.Delta > 0)
                {
                    panel_config_list.Location = new Point(panel_config_list.Location.X, 0);
                    Config_List_VScroll.Value = 0;
                }
                else if (panel_config_list.Location.Y + e.Delta < panel_config_masking.Size.Height - panel_config_list.Size.Height)
                {
                    panel_config_list.Location = new Point(panel_config_list.Location.X, panel_config_masking.Size.Height - panel_config_list.Size.Height);
                    Config_List_VScroll.Value = 100;
                }
                else
                {
                    panel_config_list.Location = new Point(panel_config_list.Location.X, panel_config_list.Location.Y + e.Delta);
                    // y is zero or negative here, hence Math.Abs. Integer division truncates, so y
                    // -100 over a 300 px overflow gives 33.
                    Config_List_VScroll.Value = Math.Abs(panel_config_list.Location.Y * 100 / (panel_config_list.Size.Height - panel_config_masking.Size.Height));
                }
            }
        }

        /// <summary>
        /// Inverse of the wheel mapping. A value of v puts the list at -(overflow * v / 100). The
        /// ends 0 and 100 snap exactly to the top and bottom.
        /// </summary>
        private void Config_List_VScroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            if (Config_List_VScroll.Value == 0)
            {
                panel_config_list.Location = new Point(panel_config_list.Location.X, 0);
            }
            else if (Config_List_VScroll.Value == 100)
            {
                panel_config_list.Location = new Point(panel_config_list.Location.X, panel_config_masking.Size.Height - panel_config_list.Size.Height);
            }
            else
            {
                panel_config_list.Location = new Point(panel_config_list.Location.X, -((panel_config_list.Size.Height - panel_config_masking.Size.Height) * Config_List_VScroll.Value / 100));
            }
        }

        /// <summary>
        /// Scrolls the game list by the wheel delta within the same bounds the config list uses,
        /// but only after Game_List_Update has set Panel_Game_List_Wheel_ON. For example, a 480 px
        /// list in a 352 px mask moves between y 0 and y -128. One notch of -120 from the top lands
        /// at -120 and sets the value to 12000/128 = 93.
        /// </summary>
        private void Panel_Game_List_MouseWheel(object sender, MouseEventArgs e)
        {
            int scroll = 0;
            if (e.Delta > 0)
            {
                scroll = 10;
            }
            else
            {
                scroll = -10;
            }
            // The step used is the raw wheel delta, not the ±10 computed above.
            scroll = e.Delta;
            // This flag replaces the height comparison made by the config handler. It is true only
            // when more than 11 rows were drawn.
            if (Panel_Game_List_Wheel_ON)
            {
                if (panel_game_List.Location.Y + scroll > 0)
                {
                    panel_game_List.Location = new Point(panel_game_List.Location.X, 0);
                    Game_List_VScroll.Value = 0;
                }
                else if (panel_game_List.Location.Y + scroll < panel_Game_List_masking.Size.Height - panel_game_List.Size.Height)
                {
                    panel_game_List.Location = new Point(panel_game_List.Location.X, panel_Game_List_masking.Size.Height - panel_game_List.Size.Height);
                    Game_List_VScroll.Value = 100;
                }
                else
                {
                    //Down
                    panel_game_List.Location = new Point(panel_game_List.Location.X, panel_game_List.Location.Y + scroll);
                    Game_List_VScroll.Value = Math.Abs(panel_game_List.Location.Y * 100 / (panel_game_List.Size.Height - panel_Game_List_masking.Size.Height));
                }

            }

        }

        /// <summary>
        /// Inverse of the game-list wheel mapping. A value v puts the list at -(overflow * v /
        /// 100), so a 128 px overflow at v 50 gives y -64. The ends snap exactly to the top and
        /// bottom.
        /// </summary>
        private void Game_List_VScroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            if (Game_List_VScroll.Value == 0)
            {
                panel_game_List.Location = new Point(panel_game_List.Location.X, 0);
            }
            else if (Game_List_VScroll.Value == 100)
            {
                panel_game_List.Location = new Point(panel_game_List.Location.X, panel_Game_List_masking.Size.Height - panel_game_List.Size.Height);
            }
            else
            {
                panel_game_List.Location = new Point(panel_game_List.Location.X, -((panel_game_List.Size.Height - panel_Game_List_masking.Size.Height) * Game_List_VScroll.Value / 100));
            }

        }

        private void Button_Game_Delete_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void Button_Game_Delete_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Removes the selected game from its JSON array, then rebuilds the list. The rebuild is
        /// required because later entries shift down one index, which invalidates every existing
        /// row tag. It also flags the dashboard to refresh its game info.
        /// </summary>
        private void Button_Game_Delete_Click(object sender, EventArgs e)
        {
            // The result stays None for a language matching neither branch, so nothing is removed.
            DialogResult result = DialogResult.None;
            Focus();
            if (language == Language.English)
            {
                result = new Shadow_Form(Shadow_Form.PopupWindow.Confirmation_Form_YES_OR_NO, "Delete Game", "Are you sure to delete the game?", this).ShowDialog();
            }
            else if (language == Language.Japanese)
            {
                result = new Shadow_Form(Shadow_Form.PopupWindow.Confirmation_Form_YES_OR_NO, "ゲームを削除", "ゲームを削除してもよろしいですか？", this).ShowDialog();
            }
            #region Game
            if (result == DialogResult.Yes)
            {
                if (Current_Select_Game.Split('_')[0] == "Steam")
                {
                    int steam_index = int.Parse(Current_Select_Game.Split('_')[1]);
                    Games.Game_List_Jobject["Steam"][steam_index].Remove();
                    // The rebuild also reselects the first row, so Current_Select_Game no longer
                    // names the removed entry or a shifted index.
                    Game_List_Update();
                }
                else if (Current_Select_Game.Split('_')[0] == "LocalFile")
                {
                    int localFile_index = int.Parse(Current_Select_Game.Split('_')[1]);
                    Games.Game_List_Jobject["LocalFile"][localFile_index].Remove();
                    Game_List_Update();
                }
                // Raised once after either branch, whichever game type was removed.
                VR_Dashboard.Gateway_Info_Update = true;
            }
            #endregion
            Cursor = Cursors.Default;
        }

        private void label_game_delete_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Button_Game_Delete_Click does not read its sender, so forwarding from the label behaves
        /// the same as clicking the button.
        /// </summary>
        private void label_game_delete_Click(object sender, EventArgs e)
        {
            Button_Game_Delete_Click(sender, e);
        }

        private void Button_Scan_Games_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void Button_Scan_Games_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Raises the Steam refresh flag, then rebuilds the list from the current JSON.
        /// </summary>
        private void Button_Scan_Games_Click(object sender, EventArgs e)
        {
            // Game_List_Update runs straight after the flag is raised, without waiting, so it
            // lists the JSON exactly as it is at this moment.
            SteamApi.Steam_info_Update = true;
            Game_List_Update();
        }

        private void label_Scan_Games_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Forwarding works because the scan handler ignores its sender.
        /// </summary>
        private void label_Scan_Games_Click(object sender, EventArgs e)
        {
            Button_Scan_Games_Click(sender, e);
        }

        private void Button_Add_Game_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void Button_Add_Game_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// After a game is added, the list is rebuilt and the new game selected. The list is then
        /// scrolled to the bottom, where the new row is expected to appear.
        /// </summary>
        private void Button_Add_Game_Click(object sender, EventArgs e)
        {
            Focus();
            if (new Shadow_Form(Shadow_Form.PopupWindow.Add_Game_Form, this).ShowDialog() == DialogResult.OK)
            {
                Game_List_Update();
                // The new game's tag is read from a static on the add dialog after the rebuild,
                // replacing the first row that the rebuild auto-selected.
                Current_Select_Game = RenlaVo.Add_Game_Form.Current_Add_Game;
                Panel_Game_Checked_Bt_Index(Current_Select_Game);
                Game_Config_List_Update(Current_Select_Game);
                panel_game_List.Location = new Point(panel_game_List.Location.X, panel_Game_List_masking.Size.Height - panel_game_List.Size.Height);
                // Value 100 puts the scrollbar thumb at its end, matching the bottom position just
                // set.
                Game_List_VScroll.Value = 100;
            }
            Cursor = Cursors.Default;
        }

        private void label_Add_Game_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Button_Add_Game_Click ignores its sender, so the label can forward to it directly.
        /// </summary>
        private void label_Add_Game_Click(object sender, EventArgs e)
        {
            Button_Add_Game_Click(sender, e);
        }

        /// <summary>
        /// The import handler reads only the current selection, so the untagged label works as well
        /// as the button.
        /// </summary>
        private void Label_Import_Config_Click(object sender, EventArgs e)
        {
            Button_Import_Config_Click(sender, e);
        }

        private void Label_Import_Config_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Imports a .kgc file into the selected game's custom setups, then redraws the rows.
        /// </summary>
        private void Button_Import_Config_Click(object sender, EventArgs e)
        {
            OpenFileDialog sf = new OpenFileDialog();
            sf.Filter = "Config Data|*.kgc";
            sf.AutoUpgradeEnabled = false;
            if (sf.ShowDialog() == DialogResult.OK)
            {
                Games.Import_Config(sf.FileName, Current_Select_Game.Split('_')[0], int.Parse(Current_Select_Game.Split('_')[1]));
                Game_Config_List_Update(Current_Select_Game);
            }
            Cursor = Cursors.Default;
        }

        private void Button_Import_Config_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void Button_Import_Config_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        /// <summary>
        /// The add handler reads only the current selection, not the sender, so forwarding from the
        /// untagged label is enough.
        /// </summary>
        private void Label_Add_Config_Click(object sender, EventArgs e)
        {
            Add_Config_button_Click(sender, e);
        }

        private void Label_Add_Config_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Opens a blank editor for a new custom setup, with Index one above the highest in use for either game type.
        /// </summary>
        private void Add_Config_button_Click(object sender, EventArgs e)
        {
            // Unlike Create_button_Click, both game types get a new Index and Game_Index here,
            // because a blank setup needs no preset.
            Turbo_Data data = new Turbo_Data();
            int index = int.Parse(Current_Select_Game.Split('_')[1]);
            if (Current_Select_Game.Split('_')[0] == "Steam")
            {
                data.Config_Index = Next_Custom_Config_Index(Games.Game_List_Jobject["Steam"][index]["Custom_Config"]);
                data.Game_Index = Current_Select_Game;
            }
            else if (Current_Select_Game.Split('_')[0] == "LocalFile")
            {
                data.Config_Index = Next_Custom_Config_Index(Games.Game_List_Jobject["LocalFile"][index]["Custom_Config"]);
                data.Game_Index = Current_Select_Game;
            }
            Focus();
            if (new Shadow_Form(Shadow_Form.PopupWindow.Add_Config_Form, data, this).ShowDialog() == DialogResult.OK)
            {
                Game_Config_List_Update(Current_Select_Game);
            }
            Cursor = Cursors.Default;
        }

        private void Add_Config_button_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void Add_Config_button_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Stores the negative cursor offset, including the window frame, so MouseMove can place
        /// the window so it stays under the same point of the drag bar.
        /// </summary>
        private void panel_Drog_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                int xOffset = (-e.X - SystemInformation.FrameBorderSize.Width);
                int yOffset = (-e.Y - SystemInformation.FrameBorderSize.Height);
                mouseOffset = new Point(xOffset, yOffset);
                isMouseDown = true;
            }
        }

        private void panel_Drog_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                // The window is kept topmost while dragging and released on MouseUp. The home form
                // is moved to the same spot so the two windows stay stacked.
                TopMost = true;
                // Control.MousePosition is in screen coordinates, which is the same space as
                // Form.Location for a top-level window.
                Point location = Control.MousePosition;
                location.Offset(mouseOffset.X, mouseOffset.Y);
                Location = location;

                //Home also change Location
                if (parent_home != null)
                {
                    parent_home.Location = location;
                }
            }
        }

        private void panel_Drog_MouseUp(object sender, MouseEventArgs e)
        {
            isMouseDown = false;
            // Releasing TopMost returns the window to normal stacking once the drag ends.
            TopMost = false;
        }

        /// <summary>
        /// Any text other than the placeholder turns on filtering. The rebuild is started from a
        /// worker thread that only marshals Game_List_Update back to the UI thread with
        /// BeginInvoke, so every control change still happens on the UI thread, after this event
        /// returns.
        /// </summary>
        private void textBox_Search_TextChanged(object sender, EventArgs e)
        {
            if (textBox_Search.Text != "Search")
            {
                // White text marks real input. Only the clearing paths restore the grey
                // placeholder colour.
                textBox_Search.ForeColor = Color.White;
                Searching = true;
            }
            // A new thread starts for every text change. Each one only posts a rebuild, and each
            // rebuild reads the box's text when it runs, so the last one shows the current
            // contents.
            Thread thread = new Thread(Game_List_Update_Aysnc);
            thread.Start();

        }

        /// <summary>
        /// Returns the array indices of entries whose Name contains Name_Key, ignoring case, sorted
        /// by Name. An empty key matches every entry, and an empty array gives an empty list.
        /// </summary>
        private ArrayList Search_By_Name_Key(JArray jArray, string Name_Key)
        {
            ArrayList array = new ArrayList();
            Dictionary<int, string> dictionary = new Dictionary<int, string>();
            for (int i = 0; i < jArray.Count; i++)
            {
                // An ordinal, case-insensitive substring match. For example, the key "ACE" matches
                // "Space Race", and an empty key matches at position 0 for every name.
                if (jArray[i]["Name"].ToString().IndexOf(Name_Key, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    // Keys are array positions, so they are unique and Add never collides, even
                    // for games with the same name.
                    dictionary.Add(i, jArray[i]["Name"].ToString());
                }
            }
            // OrderBy sorts by Name with the default string comparer. The sorted pairs are copied
            // into a new dictionary, and its keys are read back to form the result.
            foreach (var item in dictionary.OrderBy(o => o.Value).ToDictionary(p => p.Key, o => o.Value))
            {
                array.Add(item.Key);
            }
            return array;
        }

        private void textBox_Search_Click(object sender, EventArgs e)
        {
            // Clears the placeholder on the first click, so typing starts from an empty box. The
            // clear fires TextChanged, which rebuilds the list.
            if (textBox_Search.Text == "Search") textBox_Search.Text = string.Empty;
            // The cancel icon appears as soon as the box is clicked, even before anything is
            // typed.
            Button_Search.BackgroundImage = Image_Search_cancel;
        }

        /// <summary>
        /// Clicking the form background with an empty or whitespace-only box restores the
        /// placeholder and the full list.
        /// </summary>
        private void Configuration_Library_Form_Click(object sender, EventArgs e)
        {
            // Only clicks on the form's own background raise this event. Clicks on child controls
            // do not reach it.
            if (textBox_Search.Text.TrimEnd(Array.Empty<char>()) == string.Empty)
            {
                Button_Search.BackgroundImage = Image_Search;
                textBox_Search.ForeColor = Color.FromArgb(77, 77, 77);
                textBox_Search.Text = "Search";
                Button_Search.Focus();
                Searching = false;
                // Setting the text above already fired TextChanged, which posted one rebuild. This
                // posts a second, and both run with Searching false and list every game.
                Thread thread = new Thread(Game_List_Update_Aysnc);
                thread.Start();
            }
        }

        /// <summary>
        /// Entry point for the worker thread. BeginInvoke posts Game_List_Update to the form's
        /// message loop and returns at once, so the thread ends immediately and all control work
        /// runs on the UI thread.
        /// </summary>
        private void Game_List_Update_Aysnc()
        {
            MethodInvoker methodInvokerDelegate = Game_List_Update;
            BeginInvoke(methodInvokerDelegate);
        }

        /// <summary>
        /// Shortens text until it plus "..." fits in Length pixels, then appends "..." only if
        /// something was cut. Empty text is returned unchanged. For example, a name measuring 240
        /// px against a 168 px limit loses characters from the end until it measures at most 168
        /// minus the width of "...".
        /// </summary>
        string Label_overflow(Label label, int Length, string text)
        {
            if (text.Length == 0)
            {
                return text;
            }
            // Measures with the form's Graphics and the label's font. The label argument supplies
            // only the font.
            Graphics g = CreateGraphics();
            // The ellipsis width is reserved even when nothing would be cut. With Length 168 and
            // an ellipsis 15 px wide, text must measure at most 153 px, so a 160 px name is still
            // shortened.
            SizeF more = g.MeasureString("...", label.Font);
            SizeF size = g.MeasureString(text, label.Font);
            bool overflow = false;
            while (size.Width > Length - more.Width)
            {
                // Removes one character per pass and measures again, so the work grows with the
                // number of characters cut.
                text = text.Remove(text.Length - 1, 1);
                text.TrimEnd(Array.Empty<char>());
                size = g.MeasureString(text, label.Font);
                overflow = true;
            }
            if (overflow)
            {
                // Appended only after at least one character was removed. The result is then at
                // most the reserved text width plus the ellipsis, which fits within Length.
                text += "...";
            }
            return text;
        }

        /// <summary>
        /// Closes any form already embedded in the bottom panel. It then hosts a new bottom strip
        /// for the given device type as a borderless, non-top-level child that fills the panel.
        /// </summary>
        private void Open_Walk_C_Bottom(ComUtility.RENRITRODeviceType renriTroDeviceType)
        {
            #region Close Other child box

            foreach (Control item in panel_Bottom.Controls)
            {
                if (item is Form) ((Form)item).Close();
            }
            #endregion
            // A Form can be placed inside a panel only when it is not top-level. The initializer
            // sets TopLevel before Parent, the order this requires, and Dock Fill sizes it to
            // panel_Bottom.
            Form_Bottom_Home_New form = new Form_Bottom_Home_New(renriTroDeviceType)
            {
                TopLevel = false,
                FormBorderStyle = FormBorderStyle.None,
                Parent = panel_Bottom,
                Dock = DockStyle.Fill
            };
            // A hosted form starts hidden, unlike other controls, so Show is needed for it to
            // appear in the panel.
            form.Show();
        }

        /// <summary>
        /// Designer container. The tooltip and the three designer-built gateway buttons are created
        /// with it and disposed with it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The timer is created in a field initializer rather than through components, so
                // it must be disposed separately here.
                Flash_Timer.Dispose();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer-built layout. Positions, sizes and texts come from the resource file through
        /// ApplyResources, while colours, images and event wiring are set in code. Both masking
        /// panels are created holding their content panel, so that content moves inside a fixed
        /// clipping area.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Configuration_Library_Form));
            this.Line = new System.Windows.Forms.Panel();
            this.label_Configuration_Library = new System.Windows.Forms.Label();
            this.Button_Back = new System.Windows.Forms.Panel();
            this.Button_Search = new System.Windows.Forms.Panel();
            this.pictureBox_Game_Icon = new System.Windows.Forms.PictureBox();
            this.label_Game_Name = new System.Windows.Forms.Label();
            this.label_Game_From_Type = new System.Windows.Forms.Label();
            this.label_Game_Path_Id = new System.Windows.Forms.Label();
            this.panel_game_List = new System.Windows.Forms.Panel();
            this.panel_Game_List_masking = new System.Windows.Forms.Panel();
            this.Game_List_VScroll = new RENRITRO_VScroll();
            this.panel_config_masking = new System.Windows.Forms.Panel();
            this.panel_config_list = new System.Windows.Forms.Panel();
            this.pictureBox_LocalFile_Icon = new System.Windows.Forms.PictureBox();
            this.panel_Drog = new System.Windows.Forms.Panel();
            this.textBox_Search = new System.Windows.Forms.TextBox();
            this.Button_Game_Delete = new RENRITRO_Gateway_Button(this.components);
            this.label_game_delete = new System.Windows.Forms.Label();
            this.pictureBox_game_delete = new System.Windows.Forms.PictureBox();
            this.panel_Button_Scan_And_Add = new System.Windows.Forms.Panel();
            this.Button_Add_Game = new RENRITRO_Gateway_Button(this.components);
            this.label_Add_Game = new System.Windows.Forms.Label();
            this.pictureBox_Add_Game = new System.Windows.Forms.PictureBox();
            this.Button_Scan_Games = new RENRITRO_Gateway_Button(this.components);
            this.label_Scan_Games = new System.Windows.Forms.Label();
            this.pictureBox_Scan_Games = new System.Windows.Forms.PictureBox();
            this.Config_List_VScroll = new RENRITRO_VScroll();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel_Bottom = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Game_Icon)).BeginInit();
            this.panel_Game_List_masking.SuspendLayout();
            this.panel_config_masking.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LocalFile_Icon)).BeginInit();
            this.Button_Game_Delete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_game_delete)).BeginInit();
            this.panel_Button_Scan_And_Add.SuspendLayout();
            this.Button_Add_Game.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Add_Game)).BeginInit();
            this.Button_Scan_Games.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Scan_Games)).BeginInit();
            this.SuspendLayout();
            // 
            // Line
            // 
            this.Line.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            resources.ApplyResources(this.Line, "Line");
            this.Line.Name = "Line";
            // 
            // label_Configuration_Library
            // 
            resources.ApplyResources(this.label_Configuration_Library, "label_Configuration_Library");
            this.label_Configuration_Library.BackColor = System.Drawing.Color.Transparent;
            this.label_Configuration_Library.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Configuration_Library.Name = "label_Configuration_Library";
            // 
            // Button_Back
            // 
            this.Button_Back.BackColor = System.Drawing.Color.Transparent;
            this.Button_Back.BackgroundImage = Gateway.Properties.Resources.button_back;
            resources.ApplyResources(this.Button_Back, "Button_Back");
            this.Button_Back.Name = "Button_Back";
            this.Button_Back.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Back_MouseDown);
            this.Button_Back.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_Back.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // Button_Search
            // 
            this.Button_Search.BackColor = System.Drawing.Color.Transparent;
            this.Button_Search.BackgroundImage = Gateway.Properties.Resources.search_game;
            resources.ApplyResources(this.Button_Search, "Button_Search");
            this.Button_Search.Name = "Button_Search";
            this.Button_Search.Click += new System.EventHandler(this.Button_Search_Click);
            this.Button_Search.MouseEnter += new System.EventHandler(this.Button_Search_MouseEnter);
            this.Button_Search.MouseLeave += new System.EventHandler(this.Button_Search_MouseLeave);
            // 
            // pictureBox_Game_Icon
            // 
            this.pictureBox_Game_Icon.BackColor = System.Drawing.Color.FromArgb(77, 77, 77);
            resources.ApplyResources(this.pictureBox_Game_Icon, "pictureBox_Game_Icon");
            this.pictureBox_Game_Icon.Name = "pictureBox_Game_Icon";
            this.pictureBox_Game_Icon.TabStop = false;
            // 
            // label_Game_Name
            // 
            this.label_Game_Name.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Game_Name, "label_Game_Name");
            this.label_Game_Name.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Game_Name.Name = "label_Game_Name";
            // 
            // label_Game_From_Type
            // 
            resources.ApplyResources(this.label_Game_From_Type, "label_Game_From_Type");
            this.label_Game_From_Type.BackColor = System.Drawing.Color.Transparent;
            this.label_Game_From_Type.ForeColor = System.Drawing.Color.White;
            this.label_Game_From_Type.Name = "label_Game_From_Type";
            // 
            // label_Game_Path_Id
            // 
            this.label_Game_Path_Id.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Game_Path_Id, "label_Game_Path_Id");
            this.label_Game_Path_Id.ForeColor = System.Drawing.Color.White;
            this.label_Game_Path_Id.Name = "label_Game_Path_Id";
            // 
            // panel_game_List
            // 
            resources.ApplyResources(this.panel_game_List, "panel_game_List");
            this.panel_game_List.Name = "panel_game_List";
            // 
            // panel_Game_List_masking
            // 
            this.panel_Game_List_masking.BackColor = System.Drawing.Color.Transparent;
            this.panel_Game_List_masking.Controls.Add(this.Game_List_VScroll);
            this.panel_Game_List_masking.Controls.Add(this.panel_game_List);
            resources.ApplyResources(this.panel_Game_List_masking, "panel_Game_List_masking");
            this.panel_Game_List_masking.Name = "panel_Game_List_masking";
            // 
            // Game_List_VScroll
            // 
            this.Game_List_VScroll.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.Game_List_VScroll, "Game_List_VScroll");
            this.Game_List_VScroll.Name = "Game_List_VScroll";
            this.Game_List_VScroll.ScrollBar_Length_Percent = 80;
            this.Game_List_VScroll.Value = 0;
            this.Game_List_VScroll.ScrollValueChanged += new ScrollValueChangedHandle(this.Game_List_VScroll_ScrollValueChanged);
            // 
            // panel_config_masking
            // 
            this.panel_config_masking.BackColor = System.Drawing.Color.Transparent;
            this.panel_config_masking.Controls.Add(this.panel_config_list);
            resources.ApplyResources(this.panel_config_masking, "panel_config_masking");
            this.panel_config_masking.Name = "panel_config_masking";
            // 
            // panel_config_list
            // 
            resources.ApplyResources(this.panel_config_list, "panel_config_list");
            this.panel_config_list.BackColor = System.Drawing.Color.Transparent;
            this.panel_config_list.Name = "panel_config_list";
            // 
            // pictureBox_LocalFile_Icon
            // 
            this.pictureBox_LocalFile_Icon.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBox_LocalFile_Icon, "pictureBox_LocalFile_Icon");
            this.pictureBox_LocalFile_Icon.Name = "pictureBox_LocalFile_Icon";
            this.pictureBox_LocalFile_Icon.TabStop = false;
            // 
            // panel_Drog
            // 
            this.panel_Drog.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.panel_Drog, "panel_Drog");
            this.panel_Drog.Name = "panel_Drog";
            this.panel_Drog.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Drog_MouseDown);
            this.panel_Drog.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Drog_MouseMove);
            this.panel_Drog.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Drog_MouseUp);
            // 
            // textBox_Search
            // 
            this.textBox_Search.BackColor = System.Drawing.Color.FromArgb(37, 44, 50);
            this.textBox_Search.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox_Search, "textBox_Search");
            this.textBox_Search.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.textBox_Search.Name = "textBox_Search";
            this.textBox_Search.Click += new System.EventHandler(this.textBox_Search_Click);
            this.textBox_Search.TextChanged += new System.EventHandler(this.textBox_Search_TextChanged);
            // 
            // Button_Game_Delete
            // 
            this.Button_Game_Delete.BackColor = System.Drawing.Color.Transparent;
            this.Button_Game_Delete.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.Button_Game_Delete.BorderSize = 1;
            this.Button_Game_Delete.Controls.Add(this.label_game_delete);
            this.Button_Game_Delete.Controls.Add(this.pictureBox_game_delete);
            resources.ApplyResources(this.Button_Game_Delete, "Button_Game_Delete");
            this.Button_Game_Delete.Name = "Button_Game_Delete";
            this.Button_Game_Delete.Click += new System.EventHandler(this.Button_Game_Delete_Click);
            this.Button_Game_Delete.MouseEnter += new System.EventHandler(this.Button_Game_Delete_MouseEnter);
            this.Button_Game_Delete.MouseLeave += new System.EventHandler(this.Button_Game_Delete_MouseLeave);
            // 
            // label_game_delete
            // 
            resources.ApplyResources(this.label_game_delete, "label_game_delete");
            this.label_game_delete.BackColor = System.Drawing.Color.Transparent;
            this.label_game_delete.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.label_game_delete.Name = "label_game_delete";
            this.label_game_delete.Click += new System.EventHandler(this.label_game_delete_Click);
            this.label_game_delete.MouseEnter += new System.EventHandler(this.label_game_delete_MouseEnter);
            // 
            // pictureBox_game_delete
            // 
            this.pictureBox_game_delete.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_game_delete.BackgroundImage = Gateway.Properties.Resources.delete_game;
            resources.ApplyResources(this.pictureBox_game_delete, "pictureBox_game_delete");
            this.pictureBox_game_delete.Name = "pictureBox_game_delete";
            this.pictureBox_game_delete.TabStop = false;
            // 
            // panel_Button_Scan_And_Add
            // 
            this.panel_Button_Scan_And_Add.BackColor = System.Drawing.Color.Transparent;
            this.panel_Button_Scan_And_Add.Controls.Add(this.Button_Add_Game);
            this.panel_Button_Scan_And_Add.Controls.Add(this.Button_Scan_Games);
            resources.ApplyResources(this.panel_Button_Scan_And_Add, "panel_Button_Scan_And_Add");
            this.panel_Button_Scan_And_Add.Name = "panel_Button_Scan_And_Add";
            // 
            // Button_Add_Game
            // 
            this.Button_Add_Game.BackColor = System.Drawing.Color.FromArgb(51, 77, 77, 77);
            this.Button_Add_Game.BorderColor = System.Drawing.Color.FromArgb(70, 80, 86);
            this.Button_Add_Game.BorderSize = 1;
            this.Button_Add_Game.Controls.Add(this.label_Add_Game);
            this.Button_Add_Game.Controls.Add(this.pictureBox_Add_Game);
            resources.ApplyResources(this.Button_Add_Game, "Button_Add_Game");
            this.Button_Add_Game.Name = "Button_Add_Game";
            this.Button_Add_Game.Click += new System.EventHandler(this.Button_Add_Game_Click);
            this.Button_Add_Game.MouseEnter += new System.EventHandler(this.Button_Add_Game_MouseEnter);
            this.Button_Add_Game.MouseLeave += new System.EventHandler(this.Button_Add_Game_MouseLeave);
            // 
            // label_Add_Game
            // 
            resources.ApplyResources(this.label_Add_Game, "label_Add_Game");
            this.label_Add_Game.BackColor = System.Drawing.Color.Transparent;
            this.label_Add_Game.ForeColor = System.Drawing.Color.White;
            this.label_Add_Game.Name = "label_Add_Game";
            this.label_Add_Game.Click += new System.EventHandler(this.label_Add_Game_Click);
            this.label_Add_Game.MouseEnter += new System.EventHandler(this.label_Add_Game_MouseEnter);
            // 
            // pictureBox_Add_Game
            // 
            this.pictureBox_Add_Game.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Add_Game.BackgroundImage = Gateway.Properties.Resources.add_game;
            resources.ApplyResources(this.pictureBox_Add_Game, "pictureBox_Add_Game");
            this.pictureBox_Add_Game.Name = "pictureBox_Add_Game";
            this.pictureBox_Add_Game.TabStop = false;
            // 
            // Button_Scan_Games
            // 
            this.Button_Scan_Games.BackColor = System.Drawing.Color.FromArgb(51, 77, 77, 77);
            this.Button_Scan_Games.BorderColor = System.Drawing.Color.FromArgb(70, 80, 86);
            this.Button_Scan_Games.BorderSize = 1;
            this.Button_Scan_Games.Controls.Add(this.label_Scan_Games);
            this.Button_Scan_Games.Controls.Add(this.pictureBox_Scan_Games);
            resources.ApplyResources(this.Button_Scan_Games, "Button_Scan_Games");
            this.Button_Scan_Games.Name = "Button_Scan_Games";
            this.Button_Scan_Games.Click += new System.EventHandler(this.Button_Scan_Games_Click);
            this.Button_Scan_Games.MouseEnter += new System.EventHandler(this.Button_Scan_Games_MouseEnter);
            this.Button_Scan_Games.MouseLeave += new System.EventHandler(this.Button_Scan_Games_MouseLeave);
            // 
            // label_Scan_Games
            // 
            resources.ApplyResources(this.label_Scan_Games, "label_Scan_Games");
            this.label_Scan_Games.BackColor = System.Drawing.Color.Transparent;
            this.label_Scan_Games.ForeColor = System.Drawing.Color.White;
            this.label_Scan_Games.Name = "label_Scan_Games";
            this.label_Scan_Games.Click += new System.EventHandler(this.label_Scan_Games_Click);
            this.label_Scan_Games.MouseEnter += new System.EventHandler(this.label_Scan_Games_MouseEnter);
            this.label_Scan_Games.MouseLeave += new System.EventHandler(this.Button_Scan_Games_MouseLeave);
            // 
            // pictureBox_Scan_Games
            // 
            this.pictureBox_Scan_Games.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Scan_Games.BackgroundImage = Gateway.Properties.Resources.scan_games;
            resources.ApplyResources(this.pictureBox_Scan_Games, "pictureBox_Scan_Games");
            this.pictureBox_Scan_Games.Name = "pictureBox_Scan_Games";
            this.pictureBox_Scan_Games.TabStop = false;
            // 
            // Config_List_VScroll
            // 
            this.Config_List_VScroll.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.Config_List_VScroll, "Config_List_VScroll");
            this.Config_List_VScroll.Name = "Config_List_VScroll";
            this.Config_List_VScroll.ScrollBar_Length_Percent = 30;
            this.Config_List_VScroll.Value = 0;
            this.Config_List_VScroll.ScrollValueChanged += new ScrollValueChangedHandle(this.Config_List_VScroll_ScrollValueChanged);
            // 
            // toolTip
            // 
            this.toolTip.BackColor = System.Drawing.Color.Transparent;
            this.toolTip.ForeColor = System.Drawing.Color.White;
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.panel_Bottom, "panel_Bottom");
            this.panel_Bottom.Name = "panel_Bottom";
            // 
            // Configuration_Library_Form
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = Gateway.Properties.Resources.configuration_library_background;
            this.Controls.Add(this.panel_Bottom);
            this.Controls.Add(this.Line);
            this.Controls.Add(this.Config_List_VScroll);
            this.Controls.Add(this.panel_Button_Scan_And_Add);
            this.Controls.Add(this.textBox_Search);
            this.Controls.Add(this.pictureBox_LocalFile_Icon);
            this.Controls.Add(this.Button_Game_Delete);
            this.Controls.Add(this.panel_config_masking);
            this.Controls.Add(this.panel_Game_List_masking);
            this.Controls.Add(this.label_Game_Path_Id);
            this.Controls.Add(this.label_Game_From_Type);
            this.Controls.Add(this.label_Game_Name);
            this.Controls.Add(this.pictureBox_Game_Icon);
            this.Controls.Add(this.Button_Search);
            this.Controls.Add(this.label_Configuration_Library);
            this.Controls.Add(this.Button_Back);
            this.Controls.Add(this.panel_Drog);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Configuration_Library_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Click += new System.EventHandler(this.Configuration_Library_Form_Click);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Game_Icon)).EndInit();
            this.panel_Game_List_masking.ResumeLayout(false);
            this.panel_Game_List_masking.PerformLayout();
            this.panel_config_masking.ResumeLayout(false);
            this.panel_config_masking.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LocalFile_Icon)).EndInit();
            this.Button_Game_Delete.ResumeLayout(false);
            this.Button_Game_Delete.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_game_delete)).EndInit();
            this.panel_Button_Scan_And_Add.ResumeLayout(false);
            this.Button_Add_Game.ResumeLayout(false);
            this.Button_Add_Game.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Add_Game)).EndInit();
            this.Button_Scan_Games.ResumeLayout(false);
            this.Button_Scan_Games.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Scan_Games)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel Line;
        private System.Windows.Forms.Label label_Configuration_Library;
        private System.Windows.Forms.Panel Button_Back;
        private System.Windows.Forms.Panel Button_Search;
        private System.Windows.Forms.PictureBox pictureBox_Game_Icon;
        private System.Windows.Forms.Label label_Game_Name;
        private System.Windows.Forms.Label label_Game_From_Type;
        private System.Windows.Forms.Label label_Game_Path_Id;
        /// <summary>
        /// Content panel for the game rows. It is moved vertically inside its mask to scroll, and
        /// its AutoSize height drives the thumb size and the wheel limits.
        /// </summary>
        private System.Windows.Forms.Panel panel_game_List;
        /// <summary>
        /// Fixed-height window that clips the game list. It also receives the wheel events for it.
        /// </summary>
        private System.Windows.Forms.Panel panel_Game_List_masking;
        /// <summary>
        /// Fixed-height window that clips the config rows and receives their wheel events.
        /// </summary>
        private System.Windows.Forms.Panel panel_config_masking;
        /// <summary>
        /// Content panel for the config rows. Its y position is moved between 0 and mask height
        /// minus its own height.
        /// </summary>
        private System.Windows.Forms.Panel panel_config_list;
        /// <summary>
        /// Game delete button, hidden while a Steam game with a preset for the current device is
        /// selected.
        /// </summary>
        private RENRITRO_Gateway_Button Button_Game_Delete;
        private System.Windows.Forms.Label label_game_delete;
        private System.Windows.Forms.PictureBox pictureBox_game_delete;
        private System.Windows.Forms.PictureBox pictureBox_LocalFile_Icon;
        /// <summary>
        /// Drag bar for moving the borderless window together with the home form.
        /// </summary>
        private System.Windows.Forms.Panel panel_Drog;
        private System.Windows.Forms.TextBox textBox_Search;
        /// <summary>
        /// Custom scrollbar with a Value from 0 to 100 and a thumb size given as a percentage.
        /// </summary>
        private RENRITRO_VScroll Game_List_VScroll;
        private System.Windows.Forms.Panel panel_Button_Scan_And_Add;
        private RENRITRO_Gateway_Button Button_Add_Game;
        private System.Windows.Forms.Label label_Add_Game;
        private System.Windows.Forms.PictureBox pictureBox_Add_Game;
        private RENRITRO_Gateway_Button Button_Scan_Games;
        private System.Windows.Forms.Label label_Scan_Games;
        private System.Windows.Forms.PictureBox pictureBox_Scan_Games;
        /// <summary>
        /// Config-list scrollbar. Its visibility and thumb size are set on every config rebuild.
        /// </summary>
        private RENRITRO_VScroll Config_List_VScroll;
        private System.Windows.Forms.ToolTip toolTip;
        /// <summary>
        /// Host panel for the embedded bottom strip form.
        /// </summary>
        private System.Windows.Forms.Panel panel_Bottom;
    }
}
