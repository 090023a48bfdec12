/*
 * Shows a borderless, draggable window with a grid of recommended games read from a JSON list,
 * four cards per row, each with its Steam image, a darkened overlay holding a store button, and an
 * "installed" badge when the game is installed. Game_List_Count holds the full list; Game_List
 * holds the rows matching the search text, and Game_List_By_Name holds the same rows sorted by
 * name, with order_by_name choosing which one is shown. Every change to the search text or sort
 * order queues Games_Load onto the UI thread, which rebuilds the card controls and the scroll bar.
 * After construction, one timer picks which card's overlay is visible from the cursor position and
 * another refreshes the firmware-update flags for the connected device's sensors.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using IxviLio;

namespace Gateway
{
    public partial class Recommend_Games_Form : Form
    {
      /// <summary>
      /// Polls the cursor every 10 ms once the constructor starts it; the back button stops and
      /// disposes it before closing the form.
      /// </summary>
      private System.Windows.Forms.Timer Mouse_Timer = new System.Windows.Forms.Timer();
      #region LinQ Sort
      /// <summary>
      /// 按Name列排序DataTable
      /// </summary>
      /// <param name="tmpDt">原始DataTable</param>
      /// <returns>排序以后的DataTable</returns>
      public DataTable LinqSortDataTable(DataTable tmpDt)
      {
            // Setting Sort changes the source table's own DefaultView, so tmpDt keeps a
            // Name-sorted view after the call; ToTable returns a new table with the same columns
            // and the rows in that order, and an empty input gives an empty table.
            DataView dv = tmpDt.DefaultView;
            dv.Sort = "Name";
            return dv.ToTable();
      }
      #endregion
      /// <summary>
      /// Master list of every game whose config for the current VR device has Exist true; only
      /// Game_List_Init_By_RENRITRO_Game_Json clears and refills it, and every search and reset
      /// starts from it.
      /// </summary>
      public DataTable Game_List_Count = new DataTable();
      /// <summary>
      /// Rows shown in default order: a copy of Game_List_Count or the subset matching the search
      /// text. Handlers assign a new table here rather than editing rows, so any older reference
      /// still holds the previous rows.
      /// </summary>
      public DataTable Game_List = new DataTable();
      /// <summary>
      /// The same rows as Game_List, sorted by Name. Games_Load and the store click read this table
      /// when order_by_name is true, so it must be rebuilt every time Game_List is, or card Tags
      /// would point at the wrong row.
      /// </summary>
      public DataTable Game_List_By_Name = new DataTable();
      
      
      /// <summary>
      /// Selected and unselected images for the two sort buttons are loaded once here and swapped
      /// onto the buttons' BackgroundImage by the sort click handlers.
      /// </summary>
      private Image Image_order_by_default_selecrt = Gateway.Properties.Resources.order_by_default_select;
      private Image Image_order_by_default_unselect = Gateway.Properties.Resources.order_by_default_unselect_png;

      private Image Image_order_by_name_selecrt = Gateway.Properties.Resources.order_by_name_select;
      private Image Image_order_by_name_unselect = Gateway.Properties.Resources.order_by_name_unselect;
      /// <summary>
      /// Host form; while dragging, it is moved to the same screen point as this window, and the
      /// move is skipped when it is null.
      /// </summary>
      private Home_Form parent_home;
      /// <summary>
      /// false shows Game_List in its loaded order, true shows Game_List_By_Name; it starts false,
      /// which matches the designer giving the default button its selected image.
      /// </summary>
      private bool order_by_name;

      #region GFORM
      /// <summary>
      /// Offset from the cursor to the window's top-left corner, captured on mouse down on
      /// panel_Drog and applied on each move while isMouseDown is true.
      /// </summary>
      private Point mouseOffset;
      private bool isMouseDown = false;
      #endregion
      /// <summary>
      /// Fires every 30 ms once the constructor starts it, recomputing the sensor firmware-update
      /// flags through Sensors_Update.
      /// </summary>
      private System.Windows.Forms.Timer Flash_Timer = new System.Windows.Forms.Timer(); // 更新sensors timer
      public Recommend_Games_Form(Home_Form parent)
      {
            this.InitializeComponent();
            Button_Search.Select();
            this.parent_home = parent;

            #region APP

            // Column order matters: Game_List_Init_By_RENRITRO_Game_Json and Search_By_Name_Key
            // add rows as object arrays, which fill columns by position as ID, Name, Installed.
            Game_List_Count.Columns.Add("ID", typeof(Int32));              
            Game_List_Count.Columns.Add("Name", typeof(String));
            Game_List_Count.Columns.Add("Installed", typeof(Boolean));

            // Needs the columns above to exist before any row is added.
            Game_List_Init_By_RENRITRO_Game_Json(); 
            // Copy duplicates both schema and rows, so the later Game_List.Clear() calls in the
            // search handlers never empty the master list.
            Game_List = Game_List_Count.Copy();

            Game_List_By_Name = LinqSortDataTable(Game_List);

            // Builds the first grid in default order, before the timers are set up.
            Games_Load();
            #endregion

            // Enabling before the Tick handler is attached is harmless here, because Windows Forms
            // timer ticks arrive through the message loop, which cannot run until the constructor
            // returns.
            Mouse_Timer.Interval = 10;                                        //设置计时的时间  
            Mouse_Timer.Enabled = true;         //启用Timer  
            Mouse_Timer.Tick += new EventHandler(Mouse_Timer_Tick);   //设置计时开始    

            Flash_Timer.Interval = 30;
            Flash_Timer.Tick += new EventHandler(Flash_Timer_Tick);
            Flash_Timer.Enabled = true; //开启监视timer

            // Wheel scrolling is handled on the mask panel, the fixed-size viewport inside which
            // the list panel is moved up and down.
            panel_game_List_masking.MouseWheel += new MouseEventHandler(Panel1_MouseWheel);

            #region DoubleBuffer fix
            // Reaches the form's direct children and their direct children only;
            // panel_Recommend_Games_List is covered at the second level, but the cards Games_Load
            // adds sit one level below it and are not.
            foreach (Control c in this.Controls)
            {
               SetDouble(c);
               if (c.Controls.Count > 0)
               {
                  // 继续找出底下的所有子Control...
                  foreach (Control _c in c.Controls)
                  {
                     SetDouble(_c);
                  }
               }
            }
            #endregion

            // Runs once so the flags hold values before the first Flash_Timer tick.
            Sensors_Update();
            // Embeds the bottom bar built for the connected device type into panel_Bottom.
            Open_Walk_C_Bottom(ComUtility.RENRITRODevice);


      }



      private void Flash_Timer_Tick(object sender, EventArgs e)
      {
            Sensors_Update();
      }
        
      /// <summary>
      /// For the loco, walk_c and loco_s device types, each of the four sensors (left foot, right
      /// foot, waist, receiver) is checked for an update only when its firmware major version is
      /// non-zero and its status in that device's driver equals 1; otherwise its flag is forced
      /// false. Any other device type leaves the four flags as they were.
      /// IMU_SENSOR_FIRMWARE_ALREADY then becomes true only if none of the four flags is set; for
      /// example, a left-foot update available with the rest false sets it to false.
      /// </summary>
      private void Sensors_Update()
      {
            if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco)
            {
                if(MotionDriver.Left_Version_Major != 0 && Loco_Param.Loco_Driver.L_status == 1)
                    System_Info.L_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.LEFT_FOOT); // 左sensor 判断可否更新                
                else
                    System_Info.L_Sensor_Version_Ready_Update = false;

                if (MotionDriver.Right_Version_Major != 0 && Loco_Param.Loco_Driver.R_status == 1)
                    System_Info.R_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.RIGHT_FOOT); // 右sensor 判断可否更新
                else
                    System_Info.R_Sensor_Version_Ready_Update = false;

                if (MotionDriver.Waist_Version_Major != 0 && Loco_Param.Loco_Driver.Compass_status == 1)
                    System_Info.W_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.WAIST); // 腰sensor 判断可否更新
                else
                    System_Info.W_Sensor_Version_Ready_Update = false;

                if (MotionDriver.Receiver_Version_Major != 0 && Loco_Param.Loco_Driver.Receiver_status == 1)
                    System_Info.Receiver_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.RECEIVER); // 接收器 判断可否更新
                else
                    System_Info.Receiver_Sensor_Version_Ready_Update = false;
            }

            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c)
            {
                // Same four checks as the loco branch, reading each status from the walk_c driver.
                if (MotionDriver.Left_Version_Major != 0 && Walk_C_Param.Walk_C_Driver.L_status == 1)
                    System_Info.L_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.LEFT_FOOT); // 左sensor 判断可否更新
                else
                    System_Info.L_Sensor_Version_Ready_Update = false;

                if (MotionDriver.Right_Version_Major != 0 && Walk_C_Param.Walk_C_Driver.R_status == 1)
                    System_Info.R_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.RIGHT_FOOT); // 右sensor 判断可否更新
                else
                    System_Info.R_Sensor_Version_Ready_Update = false;

                if (MotionDriver.Waist_Version_Major != 0 && Walk_C_Param.Walk_C_Driver.Compass_status == 1)
                    System_Info.W_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.WAIST); // 腰sensor 判断可否更新
                else
                    System_Info.W_Sensor_Version_Ready_Update = false;

                if (MotionDriver.Receiver_Version_Major != 0 && Walk_C_Param.Walk_C_Driver.Receiver_status == 1)
                    System_Info.Receiver_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.RECEIVER); // 接收器 判断可否更新
                else
                    System_Info.Receiver_Sensor_Version_Ready_Update = false;
            }
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco_s)
            {
                // Same four checks again, reading each status from the loco_s driver.
                if (MotionDriver.Left_Version_Major != 0 && Loco_S_Param.Loco_S_Driver.L_status == 1)
                    System_Info.L_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.LEFT_FOOT); // 左sensor 判断可否更新                
                else
                    System_Info.L_Sensor_Version_Ready_Update = false;

                if (MotionDriver.Right_Version_Major != 0 && Loco_S_Param.Loco_S_Driver.R_status == 1)
                    System_Info.R_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.RIGHT_FOOT); // 右sensor 判断可否更新
                else
                    System_Info.R_Sensor_Version_Ready_Update = false;

                if (MotionDriver.Waist_Version_Major != 0 && Loco_S_Param.Loco_S_Driver.Compass_status == 1)
                    System_Info.W_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.WAIST); // 腰sensor 判断可否更新
                else
                    System_Info.W_Sensor_Version_Ready_Update = false;

                if (MotionDriver.Receiver_Version_Major != 0 && Loco_S_Param.Loco_S_Driver.Receiver_status == 1)
                    System_Info.Receiver_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.RECEIVER); // 接收器 判断可否更新
                else
                    System_Info.Receiver_Sensor_Version_Ready_Update = false;
            }

            // This combines whatever the four flags hold, including values left from earlier calls
            // when the device type matched none of the branches.
            if (System_Info.L_Sensor_Version_Ready_Update || System_Info.R_Sensor_Version_Ready_Update || System_Info.W_Sensor_Version_Ready_Update || System_Info.Receiver_Sensor_Version_Ready_Update)
                MocapDriver.IMU_SENSOR_FIRMWARE_ALREADY = false;
            else
                MocapDriver.IMU_SENSOR_FIRMWARE_ALREADY = true;
        }

      /// <summary>
      /// Walks the "RENRITRO" array of Games.RENRITRO_List_Jobject and keeps entries whose config
      /// for the current VR device has Exist parsing as true. bool.Parse accepts only true or false
      /// text, case-insensitive, and Int32.Parse needs a numeric ID; other text throws out of this
      /// method and so out of the constructor. The installed state is read from SteamApi once per
      /// game here and not refreshed afterwards.
      /// </summary>
      private void Game_List_Init_By_RENRITRO_Game_Json()
        {
            //清除清單
            Game_List_Count.Clear();
            for (int i = 0; i < Games.RENRITRO_List_Jobject["RENRITRO"].Count(); i++)
            {
                // The config key is built by appending the current VR device value to
                // "RENRITRO_Config_", so each device reads its own Exist flag.
                if (bool.Parse(Games.RENRITRO_List_Jobject["RENRITRO"][i]["RENRITRO_Config_" + Openvr_Driver.VR_Device_Now]["Exist"].ToString()))
                {
                    Int32 Game_ID = Int32.Parse(Games.RENRITRO_List_Jobject["RENRITRO"][i]["ID"].ToString());
                    Boolean Game_Installed = SteamApi.Get_Game_Installed_Status(Game_ID);
                    Game_List_Count.Rows.Add(new object[] { Game_ID , Games.RENRITRO_List_Jobject["RENRITRO"][i]["Name"] , Game_Installed });
                }
            }
        }
        /// <summary>
        /// Scrolls only with more than 12 games, the same threshold Games_Load uses to show the
        /// scroll bar. The list's Y runs from 0 at the top down to mask height minus list height,
        /// clamped at both ends with the bar set to 0 or 100. Example with mask 400 and list 568
        /// (range 0 to -168): at Y 0 with delta -120 the list moves to -120 and the bar becomes
        /// 12000 / 168 = 71 after integer division; at Y -120 with delta -120 the sum -240 passes
        /// -168, so it clamps there with value 100.
        /// </summary>
        private void Panel1_MouseWheel(object sender, MouseEventArgs e) //滾輪事件
        {
            if (Game_List.Rows.Count > 12)
            {
                if ((panel_Recommend_Games_List.Location.Y + e.Delta) > 0)
                {
                    panel_Recommend_Games_List.Location = new System.Drawing.Point(panel_Recommend_Games_List.Location.X, 0);
                    Game_List_VScroll.Value = 0;
                }
                else if ((panel_Recommend_Games_List.Location.Y + e.Delta) < (panel_game_List_masking.Size.Height - panel_Recommend_Games_List.Size.Height))
                {
                    panel_Recommend_Games_List.Location = new System.Drawing.Point(panel_Recommend_Games_List.Location.X, panel_game_List_masking.Size.Height - panel_Recommend_Games_List.Size.Height);
                    Game_List_VScroll.Value = 100;
                }
                else
                {
                    panel_Recommend_Games_List.Location = new Point(panel_Recommend_Games_List.Location.X, panel_Recommend_Games_List.Location.Y + e.Delta);
                    Game_List_VScroll.Value = Math.Abs(panel_Recommend_Games_List.Location.Y * 100 / (panel_Recommend_Games_List.Size.Height - panel_game_List_masking.Size.Height));
                }
            }

        }

      /// <summary>
      /// Inverse of the wheel mapping: the bar's 0 to 100 value becomes a negative offset over the
      /// hidden height. Example with list 568 and mask 400: value 50 gives -(168 * 50 / 100) = -84.
      /// </summary>
      private void Game_List_VScroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
      {
            if (Game_List_VScroll.Value == 0)
                panel_Recommend_Games_List.Location = new System.Drawing.Point(panel_Recommend_Games_List.Location.X, 0);
            else if (Game_List_VScroll.Value == 100)
                panel_Recommend_Games_List.Location = new System.Drawing.Point(panel_Recommend_Games_List.Location.X, panel_game_List_masking.Size.Height - panel_Recommend_Games_List.Size.Height);
            else
                panel_Recommend_Games_List.Location = new Point(panel_Recommend_Games_List.Location.X, -((panel_Recommend_Games_List.Size.Height - panel_game_List_masking.Size.Height) * Game_List_VScroll.Value / 100));
      }

        /// <summary>
        /// Rebuilds the whole grid from a copy of the table chosen by order_by_name. Old cards are
        /// disposed from the last index down, because disposing a control removes it from its
        /// parent's collection and counting down keeps the remaining indexes valid. Both tracking
        /// lists are cleared so their indexes line up with the new cards' Tags again.
        /// </summary>
        private void Games_Load()
        {
            DataTable Game_List_Temp = new DataTable();
            if (order_by_name)
                Game_List_Temp = Game_List_By_Name.Copy();
            else
                Game_List_Temp = Game_List.Copy();
            // AutoSize is switched off while the old cards are removed and back on afterwards, so
            // the panel grows to fit the new cards; its location is reset to the top to match the
            // scroll value set below.
            panel_Recommend_Games_List.AutoSize = false;
            for (int i = panel_Recommend_Games_List.Controls.Count - 1; i >= 0; i--)
               panel_Recommend_Games_List.Controls[i].Dispose();
            panel_Recommend_Games_List.Controls.Clear();

            Control_App_Shadow_List.Clear();
            Control_Steam_Store_List.Clear();

            panel_Recommend_Games_List.AutoSize = true;
            panel_Recommend_Games_List.Location = new Point(0, 0);

            // App_In_Row is count / 4 and the loop runs while j <= App_In_Row, so it makes count /
            // 4 + 1 passes. Example: 10 games give passes 0 to 2 with 4, 4 and 2 cards; 8 games
            // give a third pass that adds nothing; 0 games give one empty pass.
            int App_Count = Game_List_Temp.Rows.Count;
            int App_In_Row = App_Count / 4;

            #region Add APP Number
            // Always equal to j, since both advance once per pass.
            int Now_App_In_Row = 0;

            for (int j = 0; j <= App_In_Row; j++)
            {

               int Now_App_In_Column = 1;

               int x = 0;

               while (Now_App_In_Column <= 4)
               {

                  // Cards are numbered row-major as j * 4 + column - 1; with 10 games, row 2
                  // column 3 is index 10 and is skipped.
                  if (j * 4 + Now_App_In_Column - 1 < App_Count)
                  {
                     #region APP
                     // 遊戲名字
                     Label Game_Label = new Label();
                     Game_Label.AutoSize = false;
                     Game_Label.BackColor = System.Drawing.Color.Transparent;
                     Game_Label.Font = new System.Drawing.Font("Segoe UI", 12F);
                     Game_Label.ForeColor = System.Drawing.Color.White;
                     Game_Label.Size = new System.Drawing.Size(200, 21);
                     // Each card is a 200 x 93 image at y = row * 142 with its 21 px name label at
                     // row * 142 + 100, so rows are 142 px apart. Mouse_Timer_Tick hit-tests with
                     // the same 200, 93, 223 and 142 values, so geometry changed here must change
                     // there too.
                     Game_Label.Location = new System.Drawing.Point(x, Now_App_In_Row * 142 + 100);
                     Game_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                     Game_Label.Text = Game_List_Temp.Rows[j * 4 + Now_App_In_Column - 1]["Name"].ToString();
                     // Tag carries the row index in the displayed table, sorted or not; the store
                     // handlers use it to find the game's ID and its button in
                     // Control_Steam_Store_List.
                     Game_Label.Tag = j * 4 + Now_App_In_Column - 1;

                     Panel Game_Image_Panel = new Panel();
                     Game_Image_Panel.BackColor = System.Drawing.Color.FromArgb(77, 77, 77);
                     Game_Image_Panel.BackgroundImageLayout = ImageLayout.Stretch;
                     Game_Image_Panel.Size = new System.Drawing.Size(200, 93);
                     Game_Image_Panel.Location = new System.Drawing.Point(x, Now_App_In_Row * 142);
                     Game_Image_Panel.Tag = j * 4 + Now_App_In_Column - 1;
                     Game_Image_Panel.BackgroundImage = SteamApi.Get_Local_Steam_App_Image(Int32.Parse(Game_List_Temp.Rows[j * 4 + Now_App_In_Column - 1]["ID"].ToString()));

                     // Dark translucent overlay covering the whole image; it starts hidden and
                     // only Mouse_Timer_Tick makes it visible.
                     Panel Shadow = new Panel();
                     Shadow.BackColor = Color.FromArgb(200, 0, 0, 0);
                     Shadow.Size = new System.Drawing.Size(200, 93);
                     Shadow.Location = new System.Drawing.Point(0, 0);
                     Shadow.Tag = j * 4 + Now_App_In_Column - 1;
                     Shadow.Visible = false;


                     // The label fills its button exactly at (0, 0) and 135 x 25, so most clicks
                     // land on the label; both controls carry the same Tag and reach the same
                     // colour and store logic.
                     Label label_Steam_Store = new Label();
                     label_Steam_Store.Text = "View in Steam";
                     label_Steam_Store.TextAlign = ContentAlignment.MiddleCenter;
                     label_Steam_Store.AutoSize = false;
                     label_Steam_Store.Font = new System.Drawing.Font("Segoe UI", 12F);
                     label_Steam_Store.ForeColor = Color.FromArgb(5, 195, 222);
                     label_Steam_Store.BackColor = Color.Transparent;
                     label_Steam_Store.Location = new Point(0, 0);
                     label_Steam_Store.Size = new Size(135, 25);
                     label_Steam_Store.Tag = j * 4 + Now_App_In_Column - 1;
                     label_Steam_Store.MouseEnter += new System.EventHandler(this.Label_Steam_Store_MouseEnter);
                     label_Steam_Store.MouseLeave += new System.EventHandler(this.Label_Steam_Store_MouseLeave);
                     label_Steam_Store.MouseDown += new MouseEventHandler(this.Label_Steam_Store_MouseDown);
                     label_Steam_Store.MouseUp += new MouseEventHandler(this.Label_Steam_Store_MouseUp);

                     RENRITRO_Gateway_Button button_Steam_Store = new RENRITRO_Gateway_Button();
                     button_Steam_Store.BorderColor = Color.FromArgb(5, 195, 222);
                     button_Steam_Store.BackColor = Color.FromArgb(51, 5, 195, 222);
                     button_Steam_Store.BorderSize = 2;
                     // Centres the 135 x 25 button on the 200 x 93 image: (200 - 135) / 2 = 32.5,
                     // placed at 33, and (93 - 25) / 2 = 34.
                     button_Steam_Store.Location = new Point(33, 34);
                     button_Steam_Store.Size = new Size(135, 25);
                     button_Steam_Store.Tag = j * 4 + Now_App_In_Column - 1;
                     button_Steam_Store.MouseEnter += new System.EventHandler(this.Button_Steam_Store_MouseEnter);
                     button_Steam_Store.MouseLeave += new System.EventHandler(this.Button_Steam_Store_MouseLeave);
                     button_Steam_Store.MouseDown += new MouseEventHandler(this.Button_Steam_Store_MouseDown);
                     button_Steam_Store.MouseUp += new MouseEventHandler(this.Button_Steam_Store_MouseUp);

                     // Both lists are appended in card index order, so entry i of each belongs to
                     // the card whose Tag is i.
                     Control_Steam_Store_List.Add(button_Steam_Store);
                     Control_App_Shadow_List.Add(Shadow);

                     button_Steam_Store.Controls.Add(label_Steam_Store);
                     Shadow.Controls.Add(button_Steam_Store);
                     Game_Image_Panel.Controls.Add(Shadow);

                     // The badge is added only for rows whose Installed column parses as true,
                     // placed toward the image's bottom-right at (132, 66).
                     if (bool.Parse(Game_List_Temp.Rows[j * 4 + Now_App_In_Column - 1]["Installed"].ToString()))
                     {
                      Label label_installed = new Label();
                      label_installed.AutoSize = false;
                      label_installed.BackColor = System.Drawing.Color.Transparent;
                      label_installed.Font = new System.Drawing.Font("Segoe UI", 10.5F);
                      label_installed.ForeColor = System.Drawing.Color.White;
                      label_installed.Size = new System.Drawing.Size(69, 19);
                      label_installed.Location = new System.Drawing.Point(0, 0);
                      label_installed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                      label_installed.Text = "installed";

                      RENRITRO_Gateway_Button button_installed = new RENRITRO_Gateway_Button();
                      button_installed.BackColor = Color.FromArgb(127, 77, 77, 77);
                      button_installed.BorderSize = 0;
                      button_installed.Location = new Point(132, 66);
                      button_installed.Size = new Size(69, 19);
                      button_installed.Controls.Add(label_installed);

                      Game_Image_Panel.Controls.Add(button_installed);
                     }

                     panel_Recommend_Games_List.Controls.Add(Game_Label);
                     panel_Recommend_Games_List.Controls.Add(Game_Image_Panel);
                     #endregion
                  }

                  Now_App_In_Column++;
                  // Each column starts 223 px after the previous one (200 wide plus a 23 px gap),
                  // so the fourth column starts at x = 669.
                  x = x + 200 + 22 + 1;
               }


               Now_App_In_Row++;
            }
            #endregion

            #region VScroll
            // Uses the same 12-game threshold as the wheel handler; Value is reset to 0 because
            // the list was just moved back to the top.
            if(App_Count > 12)
            {
                // Thumb length is the visible share of the content as a percentage, computed after
                // all cards are added so the auto-sized panel holds the new content height.
                // Example: panel 400 px and mask 400 px give 100.
                Game_List_VScroll.ScrollBar_Length_Percent = (panel_game_List_masking.Size.Height * 100) / (panel_Recommend_Games_List.Size.Height);
                Game_List_VScroll.Visible = true;
                Game_List_VScroll.Value = 0;
            }
            else
            {
                Game_List_VScroll.Visible = false;
            }
            #endregion
        }

      #region Mouse Event
      /// <summary>
      /// Index of the card under the cursor, or -1 when none; only Mouse_Timer_Tick writes it.
      /// </summary>
      private int Control_Tag = -1;

      /// <summary>
      /// Finds the card under the cursor by walking the same grid geometry Games_Load uses, first
      /// testing the whole list panel in screen coordinates, then each card's 200 x 93 image area;
      /// the name label below it does not count. Example: a cursor at list-client (250, 150) falls
      /// in column 2 (x 223 to 422) and row 1 (y 142 to 234), giving index 1 * 4 + 2 - 1 = 5, while
      /// (210, 50) lies in a gap and gives -1. Only the matching overlay is then shown. Any
      /// exception is caught and ends the tick quietly.
      /// </summary>
      private void Mouse_Timer_Tick(object sender, EventArgs e)
      {
            try
            {
               #region

               // Game_List and Game_List_By_Name always hold the same rows, so this count also
               // fits the sorted grid.
               int App_Count = Game_List.Rows.Count;
               int App_In_Row = App_Count / 4;

               bool In_Target = false;

               #region Recommend_Games_Panel
               if (panel_Recommend_Games_List.RectangleToScreen(panel_Recommend_Games_List.ClientRectangle).Contains(MousePosition))
               {
                  int Now_App_In_Row = 0;
                  int y = 0;
                  for (int j = 0; j <= App_In_Row; j++)
                  {
                     int Now_App_In_Column = 1;
                     int x = 0;
                     while (Now_App_In_Column <= 4)
                     {
                        if (j * 4 + Now_App_In_Column - 1 < App_Count)
                        {
                           if (panel_Recommend_Games_List.RectangleToScreen(new Rectangle(x, y, 200, 93)).Contains(MousePosition))
                           {
                              In_Target = true;
                              Control_Tag = j * 4 + Now_App_In_Column - 1;//绑定控件
                              break;
                           }
                        }

                        if (In_Target)
                           break;
                        Now_App_In_Column++;
                        x = x + 200 + 22 + 1;
                     }

                     if (In_Target)
                        break;
                     Now_App_In_Row++;
                     y = y + 142;
                  }
               }
               #endregion

               if (!In_Target) Control_Tag = -1;
               for (int i = 0; i < Control_App_Shadow_List.Count; i++)
               {
                  if (i == Control_Tag)
                  {
                     Control_App_Shadow_List[i].Visible = true;
                  }
                  else
                  {
                     Control_App_Shadow_List[i].Visible = false;
                  }
               }
               #endregion
            }
            catch (Exception)
            {
            }


      }
      #endregion

      #region APP Option
      /// <summary>
      /// WS_EX_COMPOSITED makes Windows paint the form and all its descendants bottom to top in one
      /// double-buffered pass, which limits flicker while the overlays switch on every tick.
      /// </summary>
      protected override CreateParams CreateParams
      {
         get
         {
               CreateParams handleParam = base.CreateParams;
               handleParam.ExStyle |= 0x02000000;   // WS_EX_COMPOSITED       
               return handleParam;
         }
      }
      /// <summary>
      /// Index-aligned with card Tags; only Games_Load clears and refills these lists.
      /// </summary>
      private List<RENRITRO_Gateway_Button> Control_Steam_Store_List = new List<RENRITRO_Gateway_Button>();
      private List<Panel> Control_App_Shadow_List = new List<Panel>();
      #endregion

      #region Steam Store

      private void Button_Back_MouseEnter(object sender, EventArgs e)
      {
            this.Cursor = Cursors.Hand;
      }
      private void Button_Back_MouseLeave(object sender, EventArgs e)
      {
            this.Cursor = Cursors.Default;
      }
      /// <summary>
      /// Passing -1 for both sizes asks Windows to trim the process working set.
      /// </summary>
      [DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
      private static extern bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);
      /// <summary>
      /// Forces a full garbage collection, waits for pending finalizers, then trims the working set
      /// on NT-family Windows.
      /// </summary>
      private static void FlushMemory()
      {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
               SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
            }
      }
      /// <summary>
      /// Stops and disposes Mouse_Timer before closing so no tick runs on the closing form's
      /// controls; Flash_Timer is not touched here.
      /// </summary>
      private void Button_Back_MouseDown(object sender, MouseEventArgs e)
      {

            this.Mouse_Timer.Enabled = false;
            this.Mouse_Timer.Dispose();
            this.Close();
            Recommend_Games_Form.FlushMemory();
      }
      /// <summary>
      /// Restores the normal colours of the button for the card in the sender's Tag; Controls[0] is
      /// the label Games_Load placed inside it. Works for both the label and the button as sender,
      /// since both carry the same Tag.
      /// </summary>
      private void Label_Steam_Store_MouseUp(object sender, MouseEventArgs e)
      {

            Control_Steam_Store_List[(int)((Control)sender).Tag].BorderColor = Color.FromArgb(5, 195, 222);
            Control_Steam_Store_List[(int)((Control)sender).Tag].BackColor = Color.FromArgb(51, 5, 195, 222);
            Control_Steam_Store_List[(int)((Control)sender).Tag].Controls[0].ForeColor = Color.FromArgb(5, 195, 222);
      }
      /// <summary>
      /// Shows the pressed colours, then opens the store page for the row in the same table
      /// Games_Load displayed, chosen by order_by_name, so the Tag indexes the right row. Example:
      /// with name order on, Tag 0 opens the first game in Game_List_By_Name.
      /// </summary>
      private void Label_Steam_Store_MouseDown(object sender, MouseEventArgs e)
      {
            Control_Steam_Store_List[(int)((Control)sender).Tag].BorderColor = Color.FromArgb(127, 5, 195, 222);
            Control_Steam_Store_List[(int)((Control)sender).Tag].BackColor = Color.FromArgb(25, 5, 195, 222);
            Control_Steam_Store_List[(int)((Control)sender).Tag].Controls[0].ForeColor = Color.FromArgb(14, 117, 138);
            if (order_by_name)
               SteamApi.Open_Store_By_Steam_ID(Int32.Parse(Game_List_By_Name.Rows[(int)((Control)sender).Tag]["ID"].ToString()));
            else
               SteamApi.Open_Store_By_Steam_ID(Int32.Parse(Game_List.Rows[(int)((Control)sender).Tag]["ID"].ToString()));
      }

      private void Label_Steam_Store_MouseLeave(object sender, EventArgs e)
      {
            this.Cursor = Cursors.Default;
      }

      private void Label_Steam_Store_MouseEnter(object sender, EventArgs e)
      {
            this.Cursor = Cursors.Hand;
      }
      /// <summary>
      /// Forwards to the label handler; the button's Tag matches its label's, so the same card is
      /// affected.
      /// </summary>
      private void Button_Steam_Store_MouseUp(object sender, MouseEventArgs e)
      {
            Label_Steam_Store_MouseUp(sender, e);
      }

      private void Button_Steam_Store_MouseDown(object sender, MouseEventArgs e)
      {
            Label_Steam_Store_MouseDown(sender, e);
      }

      private void Button_Steam_Store_MouseLeave(object sender, EventArgs e)
      {
            this.Cursor = Cursors.Default;
      }

      private void Button_Steam_Store_MouseEnter(object sender, EventArgs e)
      {
            this.Cursor = Cursors.Hand;
      }
      #endregion

      #region GFORM Function

      /// <summary>
      /// The offset is the negative click position inside the panel minus the frame border size.
      /// Example: a click at (30, 10) with a 4 x 4 border gives (-34, -14), so a cursor later at
      /// screen (500, 300) moves the window to (466, 286).
      /// </summary>
      private void panel_Drog_MouseDown(object sender, MouseEventArgs e)
      {
            if (e.Button == MouseButtons.Left)
            {
               int xOffset = -e.X - SystemInformation.FrameBorderSize.Width;
               int yOffset = -e.Y - SystemInformation.FrameBorderSize.Height;
               mouseOffset = new Point(xOffset, yOffset);
               isMouseDown = true;
            }
      }

      /// <summary>
      /// Keeps the window on top while dragging and moves the host form to the same point, so the
      /// two stay aligned.
      /// </summary>
      private void panel_Drog_MouseMove(object sender, MouseEventArgs e)
      {
            if (isMouseDown)
            {
               this.TopMost = true;
               Point mousePos = MousePosition;
               mousePos.Offset(mouseOffset.X, mouseOffset.Y);
               Location = mousePos;
               if (parent_home != null)
                    parent_home.Location = mousePos;
            }
      }

      private void panel_Drog_MouseUp(object sender, MouseEventArgs e)
      {
            this.TopMost = false;
            isMouseDown = false;
      }

      /// <summary>
      /// Acts only when switching away from name order: swaps both images, clears the flag and
      /// queues a rebuild. The task starts a thread that posts Games_Load to the UI thread, so the
      /// grid is rebuilt after this handler returns.
      /// </summary>
      private void button_order_by_default_Click(object sender, EventArgs e)
      {
            if (order_by_name)
            {
               button_order_by_default.BackgroundImage = Image_order_by_default_selecrt;
               button_order_by_name.BackgroundImage = Image_order_by_name_unselect;
               order_by_name = false;

               Task.Factory.StartNew(() =>
               {
                    Thread th = new Thread(Game_List_Update_Aysnc);
                    th.Start();
               });
            }
      }
      /// <summary>
      /// The hand cursor appears only over the button that is not selected.
      /// </summary>
      private void button_order_by_default_MouseEnter(object sender, EventArgs e)
      {
            if (order_by_name)
            {
               this.Cursor = Cursors.Hand;
            }
      }

      private void button_order_by_default_MouseLeave(object sender, EventArgs e)
      {
            this.Cursor = Cursors.Default;
      }

      /// <summary>
      /// Mirror of the default-order click: acts only when name order is off, then sets the flag
      /// and queues the rebuild.
      /// </summary>
      private void button_order_by_name_Click(object sender, EventArgs e)
      {
            if (!order_by_name)
            {
               button_order_by_default.BackgroundImage = Image_order_by_default_unselect;
               button_order_by_name.BackgroundImage = Image_order_by_name_selecrt;
               order_by_name = true;

               Task.Factory.StartNew(() =>
               {
                    Thread th = new Thread(Game_List_Update_Aysnc);
                    th.Start();
               });
            }
      }

      private void button_order_by_name_MouseEnter(object sender, EventArgs e)
      {
            if (!order_by_name)
            {
               this.Cursor = Cursors.Hand;
            }
      }

      private void button_order_by_name_MouseLeave(object sender, EventArgs e)
      {
            this.Cursor = Cursors.Default;
      }

      #endregion

      #region Double Buffer fix
      /// <summary>
      /// DoubleBuffered is protected on Control, so it is reached by reflection; NonPublic with
      /// Instance finds the inherited protected property on the control's runtime type.
      /// </summary>
      public static void SetDouble(Control control)
      {
            control.GetType().GetProperty("DoubleBuffered",
            System.Reflection.BindingFlags.NonPublic
            | System.Reflection.BindingFlags.Instance)
            .SetValue(control, true, null);
      }
      #endregion

      #region Search
      private Image Image_Search = Gateway.Properties.Resources.search_game;
      private Image Image_Search_cancel = Gateway.Properties.Resources.search_cancel;
      private void Button_Search_MouseEnter(object sender, EventArgs e)
      {
            this.Cursor = Cursors.Hand;
      }
      private void Button_Search_MouseLeave(object sender, EventArgs e)
      {
            this.Cursor = Cursors.Default;
      }
      /// <summary>
      /// Resets the search to the grey "Search" placeholder and the full list. Assigning Text
      /// raises textBox_Search_TextChanged, which filters on the placeholder word and queues a
      /// rebuild; the full-list restore below must come after that assignment so it wins, and it
      /// queues a second rebuild.
      /// </summary>
      private void Button_Search_Click(object sender, EventArgs e)
      {
            Button_Search.BackgroundImage = Image_Search;
            textBox_Search.ForeColor = Color.FromArgb(77, 77, 77);
            textBox_Search.Text = "Search";
            Button_Search.Focus();

            Game_List.Clear();
            Game_List = Game_List_Count.Copy();

            Game_List_By_Name.Clear();
            Game_List_By_Name = LinqSortDataTable(Game_List);

            Task.Factory.StartNew(() =>
            {
               Thread th = new Thread(Game_List_Update_Aysnc);
               th.Start();
            });
      }
      

      /// <summary>
      /// Every change filters the master list again by case-insensitive substring, so typing never
      /// narrows an already filtered list. Text other than the placeholder turns white. Empty text
      /// matches every row because IndexOf with an empty string returns 0. Example: "abc" keeps a
      /// game named "xABCy".
      /// </summary>
      private void textBox_Search_TextChanged(object sender, EventArgs e)
      {
            if(textBox_Search.Text != "Search")
            {
               textBox_Search.ForeColor = Color.White;
            }

            Game_List.Clear();
            Game_List = Search_By_Name_Key(Game_List_Count, textBox_Search.Text).Copy();

            Game_List_By_Name.Clear();
            Game_List_By_Name = LinqSortDataTable(Game_List);

            Task.Factory.StartNew(() =>
            {
               Thread th = new Thread(Game_List_Update_Aysnc);
               th.Start();
            });
      }

      private DataTable Search_By_Name_Key(DataTable dataTable, string Name_Key)
      {
            // Clone copies only the schema, so the result has the same three columns and no rows;
            // matching rows are added by position in ID, Name, Installed order.
            DataTable dataTable_new = dataTable.Clone();
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
               if (dataTable.Rows[i]["Name"].ToString().IndexOf(Name_Key, StringComparison.OrdinalIgnoreCase) >= 0)
               {
                    dataTable_new.Rows.Add(new object[] { dataTable.Rows[i]["ID"], dataTable.Rows[i]["Name"], dataTable.Rows[i]["Installed"]});
               }
            }
            return dataTable_new;
      }
      #endregion

      /// <summary>
      /// Clicking the form background with empty or trailing-space-only text runs the same reset as
      /// the search button, including the TextChanged side effect from assigning the placeholder;
      /// other text is left untouched.
      /// </summary>
      private void Recommend_Games_Form_Click(object sender, EventArgs e)
      {
            if (textBox_Search.Text.TrimEnd() == string.Empty)
            {
               Button_Search.BackgroundImage = Image_Search;
               textBox_Search.ForeColor = Color.FromArgb(77, 77, 77);
               textBox_Search.Text = "Search";
               Button_Search.Focus();
               Game_List.Clear();
               Game_List = Game_List_Count.Copy();

               Game_List_By_Name.Clear();
               Game_List_By_Name = LinqSortDataTable(Game_List);

               Task.Factory.StartNew(() =>
               {
                  Thread th = new Thread(Game_List_Update_Aysnc);
                  th.Start();
               });
            }
      }
      
      /// <summary>
      /// Runs on a worker thread; BeginInvoke posts Games_Load to the UI thread and returns at
      /// once, so the thread ends right away. Queued rebuilds run in order, each reading the tables
      /// and flag as they are when it runs.
      /// </summary>
      private void Game_List_Update_Aysnc()
      {
            MethodInvoker invoker = new MethodInvoker(Games_Load);
            this.BeginInvoke(invoker);
      }

      /// <summary>
      /// Clearing the placeholder raises TextChanged with empty text, which matches every row and
      /// rebuilds the full grid; the button then shows the cancel image.
      /// </summary>
      private void textBox_Search_Click(object sender, EventArgs e)
      {
            if (textBox_Search.Text == "Search")
            { textBox_Search.Text = string.Empty; }
            Button_Search.BackgroundImage = Image_Search_cancel;
      }

      /// <summary>
      /// Closes any form already embedded in panel_Bottom, then embeds a new bottom form for the
      /// given device type. TopLevel must be false before Parent is assigned, because Windows Forms
      /// rejects a top-level control as a child; Dock Fill sizes it to the panel.
      /// </summary>
      private void Open_Walk_C_Bottom(ComUtility.RENRITRODeviceType renriTroDeviceType)
      {
            //關閉底部已有的窗體
            foreach (Control c in panel_Bottom.Controls)
            {
               if (c is Form)
               {
                    ((Form)c).Close();
               }
            }
            Form_Bottom_Home_New form_Walk_C_Bottom = new Form_Bottom_Home_New(renriTroDeviceType);
            form_Walk_C_Bottom.TopLevel = false;
            form_Walk_C_Bottom.FormBorderStyle = FormBorderStyle.None;
            form_Walk_C_Bottom.Parent = panel_Bottom;
            form_Walk_C_Bottom.Dock = DockStyle.Fill;
            form_Walk_C_Bottom.Show();
      }
    }
}
