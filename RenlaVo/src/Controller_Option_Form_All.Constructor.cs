/*
 * Builds the all-in-one controller options window by setting up its controls and shared state in
 * one long constructor. It first checks the globally selected game key and resets it to the
 * default key when the key is malformed or names a game missing from the Steam or custom lists. It
 * then fills the combo boxes, sets every slider's range, and lays hidden mask overlays over parts
 * of the controller, sitting and haptics panels. Next it turns the tab argument into the startup
 * tab fields and adapts labels, logo, embedded sub-forms and the sitting mask to the detected
 * device type. Last it sets the tooltips, starts the timers and attaches the slider change
 * handlers.
 */
using IxviLio;
using static IxviLio.InSteamDriver;
using MeldaFen;
using PrisaVik;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace RenlaVo
{
    public partial class Controller_Option_Form_All : Form
    {
        /// <summary>
        /// Close, add and reduce images are loaded from resources as normal and pressed pairs, once
        /// per form instance when the fields are initialized.
        /// </summary>
        private Image Close_Normal = RenlaVo.Properties.Resources.button_close;
        private Image Close_Press = RenlaVo.Properties.Resources.button_close_press;
        private Image Add_Normal = RenlaVo.Properties.Resources.add_release;
        private Image Add_Press = RenlaVo.Properties.Resources.add_press;
        private Image Reduce_Normal = RenlaVo.Properties.Resources.reduce_release;
        private Image Reduce_Press = RenlaVo.Properties.Resources.reduce_press;
        /// <summary>
        /// Every mask layer is built with the same colour (24, 40, 53) and the same second argument
        /// of 200; the constructor places each one over a region of a panel and hides it.
        /// </summary>
        private MaskLayer maskSittingLayerController = new MaskLayer(Color.FromArgb(24, 40, 53), 200);
        private MaskLayer maskCruiseSpeedController = new MaskLayer(Color.FromArgb(24, 40, 53), 200);
        private MaskLayer maskSprintThresholdController = new MaskLayer(Color.FromArgb(24, 40, 53), 200);
        private MaskLayer maskJumpThresholdController = new MaskLayer(Color.FromArgb(24, 40, 53), 200);
        /// <summary>
        /// maskSittingLayer and maskSittingLayer_all both go on panel_Sitting: the first covers a
        /// 330-pixel band from y = 35, the second a 430-pixel band from y = 0.
        /// </summary>
        private MaskLayer maskSittingLayer = new MaskLayer(Color.FromArgb(24, 40, 53), 200);
        private MaskLayer maskSittingLayer1 = new MaskLayer(Color.FromArgb(24, 40, 53), 200);
        private MaskLayer maskSittingLayer_all = new MaskLayer(Color.FromArgb(24, 40, 53), 200);
        /// <summary>
        /// maskLayer and maskLayeHaptics both go on panel_Haptics, at y = 60 with height 200 and at
        /// y = 0 with height 300.
        /// </summary>
        private MaskLayer maskLayer = new MaskLayer(Color.FromArgb(24, 40, 53), 200);
        private MaskLayer maskLayeHaptics = new MaskLayer(Color.FromArgb(24, 40, 53), 200);
        private Image image_haptic_fun_on = RenlaVo.Properties.Resources.haptic_fun_on;
        private Image image_haptic_fun_off = RenlaVo.Properties.Resources.haptic_fun_off;
        /// <summary>
        /// Public so code outside the form can read or replace the sitting model and global data
        /// objects.
        /// </summary>
        public SittingModel sittingModel = new SittingModel();
        public Global_Data globalConfig = new Global_Data();
        /// <summary>
        /// Drives Flash_Timer_Tick every 30 ms once the constructor enables it; the constructor
        /// also calls that handler once directly.
        /// </summary>
        private System.Windows.Forms.Timer Flash_Timer = new System.Windows.Forms.Timer();
        public string gameName = string.Empty;
        /// <summary>
        /// Stays -1 when the form opens with tab 0 or an unknown tab value; tabs 1, 2 and 3 set it
        /// to 3, 4 and 2.
        /// </summary>
        private int initTab = -1;
        private bool InitSelectGame = true;
        /// <summary>
        /// Starts at 2 and is set to 0 only when the constructor gets tab 1, 2 or 3.
        /// </summary>
        private int isPageTabChange = 2;
        private Image Image_Search = RenlaVo.Properties.Resources.search_game;
        private Image Image_Search_cancel = RenlaVo.Properties.Resources.search_cancel;
        private SteamGameModel steamgame = new SteamGameModel();
        private CustomGameModel customGame = new CustomGameModel();
        private string runGameName = string.Empty;
        /// <summary>
        /// Holds the time the form instance was created, because the field initializer runs before
        /// the constructor body.
        /// </summary>
        private DateTime warmingTime = DateTime.Now;
        /// <summary>
        /// Maps each control to a Point, so each control has at most one entry.
        /// </summary>
        private Dictionary<Control, Point> originalLocations = new Dictionary<Control, Point>();

        /// <summary>
        /// home is stored in parent_home and form1 in this.form1; tab picks the starting tab state
        /// and defaults to 0.
        /// </summary>
        public Controller_Option_Form_All(Form home, int tab = 0, Form form1 = null)
        {
            InitializeComponent();
            // Sets the checkbox to match KATSDKInterfaceHelper.enableLongPressMenuCalibration when
            // the form opens.
            if (KATSDKInterfaceHelper.enableLongPressMenuCalibration)
            {
                checkBox1.Checked = true;
            }
            else
            {
                checkBox1.Checked = false;
            }
            Control.CheckForIllegalCrossThreadCalls = false;
            // Called straight after InitializeComponent and before any mask or sub-form is added,
            // so it sees the layout made by the designer.
            SaveOriginalControlLocations();
            Button_Controller.BorderSize = 0;
            Button_GameSetting.BorderSize = 0;
            Button_Sitting.BorderSize = 0;
            Button_Haptics.BorderSize = 0;

            // Records this window as the last form shown in SystemInfo.lastForm.
            SystemInfo.lastForm = SystemInfo.LastForm.Controller_Option_Form_All;

            // The game key has the form Type_ID_Name. For example, "Steam_570_X" splits into three
            // parts: part 0 is the source and part 1 is the ID. A null or empty key, or one with
            // no underscore (one part), falls back to "Default_-1_DEFAULT".
            if (System_Info.GameList.Current_Select_Game == null || System_Info.GameList.Current_Select_Game.Length == 0 || System_Info.GameList.Current_Select_Game.Split('_').Count() < 2)
            {
                System_Info.GameList.Current_Select_Game = "Default_-1_DEFAULT";
            }
            else if (System_Info.GameList.Current_Select_Game.Split('_').Count() > 1)
            {
                // Any key whose source is "Default" is rewritten to the canonical default key,
                // whatever its ID and name parts say.
                if (System_Info.GameList.Current_Select_Game.Split('_')[0] == "Default")
                {
                    System_Info.GameList.Current_Select_Game = "Default_-1_DEFAULT";
                }
                else if (System_Info.GameList.Current_Select_Game.Split('_')[0] == "Steam")
                {
                    // The Steam list is searched by ID as text, so "Steam_570_X" stays only if a
                    // Steam game has ID 570. If the list is null, the ?. makes the result null and
                    // the key is reset.
                    if (System_Info.GameList.SteamGame?.Find(a => a.ID.ToString() == System_Info.GameList.Current_Select_Game.Split('_')[1]) == null)
                    {
                        System_Info.GameList.Current_Select_Game = "Default_-1_DEFAULT";
                    }
                }
                else
                {
                    // Any source other than "Default" or "Steam" is looked up in the custom game
                    // list by the second part, with the same null handling as the Steam branch.
                    if (System_Info.GameList.CustomGame?.Find(a => a.ID.ToString() == System_Info.GameList.Current_Select_Game.Split('_')[1]) == null)
                    {
                        System_Info.GameList.Current_Select_Game = "Default_-1_DEFAULT";
                    }
                }
            }
            else
            {
                System_Info.GameList.Current_Select_Game = "Default_-1_DEFAULT";
            }

            // Clears the Games and SDK helper flags isOPen_Current_Controllers_Form and VR_Default
            // each time this form is built.
            Games.isOPen_Current_Controllers_Form = false;
            KATSDKInterfaceHelper.VR_Default = false;

            // The three game-config hint icons share one attention image; their tooltip text is
            // set further down.
            pictureBox_GameConfig_Hint1.BackgroundImage = RenlaVo.Properties.Resources.attention;
            pictureBox_GameConfig_Hint2.BackgroundImage = RenlaVo.Properties.Resources.attention;
            pictureBox_GameConfig_Hint3.BackgroundImage = RenlaVo.Properties.Resources.attention;

            // The three receiver status pictures get the connected, disconnected and unpaired
            // images. Only picReceiverStatus is made visible below, and only for Walk C 2 family
            // devices.
            picReceiverStatus.BackgroundImage = RenlaVo.Properties.Resources.c2_Sensors_Connected;
            picReceiverStatus1.BackgroundImage = RenlaVo.Properties.Resources.c2_Sensors_Disconnected;
            picReceiverStatus2.BackgroundImage = RenlaVo.Properties.Resources.c2_Sensors_Unpaired;

            // For each combo box, the order of the Add calls fixes each option's index. Any code
            // that reads or sets SelectedIndex depends on this order, so add new options at the
            // end. Each label starts with spaces as visual padding.
            comboBox_Orlginal_Trackpad.Items.Add("    Controller Secondary");
            comboBox_Orlginal_Trackpad.Items.Add("    Controller Priority");
            comboBox_Orlginal_Trackpad.Items.Add("    Disable");

            comboBox_Walk_Controller_Source.Items.Add("    LeftHand Controller");
            comboBox_Walk_Controller_Source.Items.Add("    RightHand Controller");

            comboBox_Walk_Direction_Source.Items.Add("    Body(Recommended)");
            comboBox_Walk_Direction_Source.Items.Add("    Controller(NOT Recommended)");
            comboBox_Walk_Direction_Source.Items.Add("    Head(Decouping Off)");

            comboBox_Walk_Trigger_Source.Items.Add("    Trackpad touch");
            comboBox_Walk_Trigger_Source.Items.Add("    Trackpad click");
            comboBox_Walk_Trigger_Source.Items.Add("    Both trackpads touch");
            comboBox_Walk_Trigger_Source.Items.Add("    Joystick");
            comboBox_Walk_Trigger_Source.Items.Add("    Joystick click");
            comboBox_Walk_Trigger_Source.Items.Add("    Both joysticks");
            comboBox_Walk_Trigger_Source.Items.Add("    Trigger");
            comboBox_Walk_Trigger_Source.Items.Add("    Grip");
            comboBox_Walk_Trigger_Source.Items.Add("    None");

            comboBox_Walk_Speed_Type.Items.Add("    Linear movement");
            comboBox_Walk_Speed_Type.Items.Add("    Constant speed movement");

            comboBox_Sprint_Source.Items.Add("    No sprint");
            comboBox_Sprint_Source.Items.Add("    Trackpad click");
            comboBox_Sprint_Source.Items.Add("    Trackpad double click");
            comboBox_Sprint_Source.Items.Add("    Joystick click");
            comboBox_Sprint_Source.Items.Add("    Grip press");

            // Jump sources: indices 0 to 13 are the left-hand inputs and 14 to 27 are the
            // right-hand inputs in the same order, and "No jump" is last at index 28.
            comboBox_Jump_Source.Items.Add("    Left trigger");
            comboBox_Jump_Source.Items.Add("    Left grip");
            comboBox_Jump_Source.Items.Add("    Left trackpad click up");
            comboBox_Jump_Source.Items.Add("    Left trackpad click down");
            comboBox_Jump_Source.Items.Add("    Left trackpad click left");
            comboBox_Jump_Source.Items.Add("    Left trackpad click right");
            comboBox_Jump_Source.Items.Add("    Left trackpad click center");
            comboBox_Jump_Source.Items.Add("    Left joystick click");
            comboBox_Jump_Source.Items.Add("    Left joystick up");
            comboBox_Jump_Source.Items.Add("    Left joystick down");
            comboBox_Jump_Source.Items.Add("    Left joystick left");
            comboBox_Jump_Source.Items.Add("    Left joystick right");
            comboBox_Jump_Source.Items.Add("    Left X");
            comboBox_Jump_Source.Items.Add("    Left Y/menu");

            comboBox_Jump_Source.Items.Add("    Right trigger");
            comboBox_Jump_Source.Items.Add("    Right grip");
            comboBox_Jump_Source.Items.Add("    Right trackpad click up");
            comboBox_Jump_Source.Items.Add("    Right trackpad click down");
            comboBox_Jump_Source.Items.Add("    Right trackpad click left");
            comboBox_Jump_Source.Items.Add("    Right trackpad click right");
            comboBox_Jump_Source.Items.Add("    Right trackpad click center");
            comboBox_Jump_Source.Items.Add("    Right joystick click");
            comboBox_Jump_Source.Items.Add("    Right joystick up");
            comboBox_Jump_Source.Items.Add("    Right joystick down");
            comboBox_Jump_Source.Items.Add("    Right joystick left");
            comboBox_Jump_Source.Items.Add("    Right joystick right");
            comboBox_Jump_Source.Items.Add("    Right A");
            comboBox_Jump_Source.Items.Add("    Right B/menu");
            comboBox_Jump_Source.Items.Add("    No jump");

            // Each slider gets its range and then has its current Value passed back through
            // SetValue. Dead zone runs 0 to 50 and active zone 50 to 100, so the two ranges meet
            // at 50.
            Dead_Zone_Scroll.SetMaxAndMin(50, 0);
            Dead_Zone_Scroll.SetValue(Dead_Zone_Scroll.Value);
            Active_Zone_Scroll.SetMaxAndMin(100, 50);
            Active_Zone_Scroll.SetValue(Active_Zone_Scroll.Value);
            Curve_Scroll.SetMaxAndMin(100, 0);
            Curve_Scroll.SetValue(Curve_Scroll.Value);
            Max_Speed_in_Game_Scroll.SetMaxAndMin(50, 0);
            Max_Speed_in_Game_Scroll.SetValue(Max_Speed_in_Game_Scroll.Value);

            comboBox_Configuration.Items.Add("  Default");

            // parent_home and form1 are declared outside this constructor; this is where the
            // caller's forms are stored.
            parent_home = home;
            this.form1 = form1;

            // Copies the SDK's running game ID when the form is built; it is copied again further
            // down together with the running game name.
            runningGameId = KATSDKInterfaceHelper.RunningGameId;

            // Wheel events over the masked game list go to Panel1_MouseWheel;
            // panel_GameConfig_masking gets its own handler further down.
            panel_game_List_masking.MouseWheel += new MouseEventHandler(Panel1_MouseWheel);

            Button_Search.Focus();

            // Cruise speed runs from 5 to 40.
            Cruise_Speed_Scroll.SetMaxAndMin(40, 5);
            Cruise_Speed_Scroll.SetValue(Cruise_Speed_Scroll.Value);

            // Each controller-panel mask starts at x = 2 on the row of its label and is 4 pixels
            // narrower than panel_Controller. Heights are 90, 75, 75 and 80. BringToFront puts it
            // above the controls added by the designer, and it stays hidden until something shows
            // it.
            maskSittingLayerController.Location = new Point(2, label_Walking_Accuracy.Location.Y);
            maskSittingLayerController.Size = new Size(panel_Controller.Size.Width - 4, 90);
            panel_Controller.Controls.Add(maskSittingLayerController);
            maskSittingLayerController.BringToFront();
            maskSittingLayerController.Visible = false;

            maskSprintThresholdController.Location = new Point(2, label_Sprint_Threshold.Location.Y);
            maskSprintThresholdController.Size = new Size(panel_Controller.Size.Width - 4, 75);
            panel_Controller.Controls.Add(maskSprintThresholdController);
            maskSprintThresholdController.BringToFront();
            maskSprintThresholdController.Visible = false;

            maskJumpThresholdController.Location = new Point(2, label_Jump_Threshold.Location.Y);
            maskJumpThresholdController.Size = new Size(panel_Controller.Size.Width - 4, 75);
            panel_Controller.Controls.Add(maskJumpThresholdController);
            maskJumpThresholdController.BringToFront();
            maskJumpThresholdController.Visible = false;

            maskCruiseSpeedController.Location = new Point(2, label_Cruise_Speed.Location.Y);
            maskCruiseSpeedController.Size = new Size(panel_Controller.Size.Width - 4, 80);
            panel_Controller.Controls.Add(maskCruiseSpeedController);
            maskCruiseSpeedController.BringToFront();
            maskCruiseSpeedController.Visible = false;

            // Walking accuracy runs from 0 to 5 and jump threshold from 1 to 15.
            Mapping_Walking_accuracy_Scroll.SetMaxAndMin(5, 0);
            Mapping_Walking_accuracy_Scroll.SetValue(Mapping_Walking_accuracy_Scroll.Value);

            // The sprint threshold (0 to 300) and sensor sensitivity (0 to 100) sliders get a
            // wider 35 × 23 slide and no SetValue call after their range is set.
            Sprint_Threshold_Scroll.SlideSize(new Size(35, 23));
            Sprint_Threshold_Scroll.SetMaxAndMin(300, 0);

            Jump_Threshold_Scroll.SetMaxAndMin(15, 1);
            Jump_Threshold_Scroll.SetValue(Jump_Threshold_Scroll.Value);

            Sensor_Sensitivity_Speed_Scroll.SlideSize(new Size(35, 23));
            Sensor_Sensitivity_Speed_Scroll.SetMaxAndMin(100, 0);

            // Covers panel_Sitting from y = 35 for 330 pixels, over the sitting controls below the
            // top of the panel.
            maskSittingLayer.Location = new Point(5, 35);
            maskSittingLayer.Size = new Size(panel_Sitting.Size.Width - 4, 330);
            panel_Sitting.Controls.Add(maskSittingLayer);
            maskSittingLayer.BringToFront();
            maskSittingLayer.Visible = false;

            // Vehicle speed runs from 11 to 20; the RR simulation and sit-walking sliders run from
            // 0 to 20.
            renriTro_HScroll_VehicleSpeed.SetMaxAndMin(20, 11);
            renriTro_HScroll_RRSimulation.SetMaxAndMin(20, 0);
            renriTro_HScroll_SitWalking.SetMaxAndMin(20, 0);

            maskLayer.Location = new Point(2, 60);
            maskLayer.Size = new Size(panel_Haptics.Size.Width - 4, 200);
            panel_Haptics.Controls.Add(maskLayer);
            maskLayer.BringToFront();
            maskLayer.Visible = false;

            // Haptics has two masks: a partial one from y = 60 and a full-height one from y = 0,
            // both hidden at first.
            maskLayeHaptics.Location = new Point(2, 0);
            maskLayeHaptics.Size = new Size(panel_Haptics.Size.Width - 4, 300);
            panel_Haptics.Controls.Add(maskLayeHaptics);
            maskLayeHaptics.BringToFront();
            maskLayeHaptics.Visible = false;

            // Controller vibration runs from 0 to 6.
            haptic_controller_vibration_Scroll.SetMaxAndMin(6, 0);
            haptic_controller_vibration_Scroll.SetValue(haptic_controller_vibration_Scroll.Value);

            // The walk level is limited to 0 to 3 first. Its value is then replaced with
            // hapticC2Model.Haptic_Module_by_Walk_Level and passed through SetValue again.
            haptic_walk_level_Scroll.SetMaxAndMin(3, 0);
            haptic_walk_level_Scroll.SetValue(haptic_walk_level_Scroll.Value);
            haptic_walk_level_Scroll.Value = hapticC2Model.Haptic_Module_by_Walk_Level;
            haptic_walk_level_Scroll.SetValue(haptic_walk_level_Scroll.Value);

            // Maps the caller's tab number to the startup tab state: 1 → initTab 3, 2 → initTab 4,
            // 3 → initTab 2. Each of those sets isPageTabChange to 0. Tab 0 or any other value
            // keeps initTab at -1 and isPageTabChange at 2.
            if (tab == 0)
            {
                initTab = -1;
            }
            else if (tab == 1)
            {
                isPageTabChange = 0;
                initTab = 3;
            }
            else if (tab == 2)
            {
                isPageTabChange = 0;
                initTab = 4;
            }
            else if (tab == 3)
            {
                isPageTabChange = 0;
                initTab = 2;
            }

            // This mask covers the whole sitting panel. It is visible unless the device is a Walk
            // C 2, Walk C 2 Core or Walk C 2+E and VehicleUSBHelper reports the vehicle connected.
            // For example, a Walk C 2 with no vehicle connected keeps the panel covered, and a
            // loco device always keeps it covered. Refresh redraws it right away.
            maskSittingLayer_all.Location = new Point(5, 0);
            maskSittingLayer_all.Size = new Size(panel_Sitting.Size.Width - 4, 430);
            panel_Sitting.Controls.Add(maskSittingLayer_all);
            maskSittingLayer_all.BringToFront();
            if ((ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced) && !VehicleUSBHelper.walk_c2_Vehicle_connect)
            {
                maskSittingLayer_all.Visible = true;
            }
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
            {
                maskSittingLayer_all.Visible = false;
            }
            else
            {
                maskSittingLayer_all.Visible = true;
            }
            maskSittingLayer_all.Refresh();

            // Sort indices 0, 1 and 2 match Name, MostPlayed and RecentlyPlayed. Any other stored
            // sort type falls back to index 0.
            comboBox_Sort.Items.Add("    Name");
            comboBox_Sort.Items.Add("    Most Played");
            comboBox_Sort.Items.Add("    Recently Played");
            if (Games.controllerOptionModel.GamesSort == Games.SortType.Name)
            {
                comboBox_Sort.SelectedIndex = 0;
            }
            else if (Games.controllerOptionModel.GamesSort == Games.SortType.MostPlayed)
            {
                comboBox_Sort.SelectedIndex = 1;
            }
            else if (Games.controllerOptionModel.GamesSort == Games.SortType.RecentlyPlayed)
            {
                comboBox_Sort.SelectedIndex = 2;
            }
            else
            {
                comboBox_Sort.SelectedIndex = 0;
            }
            // OwnerDraw routes tooltip painting to ToolTip_Draw instead of the default tooltip
            // drawing.
            toolTip.SetToolTip(panel_VehicleHub, "  This mode simulates a virtual vehicle.  You can switch it off if you just need the seat.");
            toolTip.OwnerDraw = true;
            toolTip.Draw += new System.Windows.Forms.DrawToolTipEventHandler(ToolTip_Draw);

            toolTip.SetToolTip(panel_Quick_Drive, "  Press down the right controller joystick to start or stop driving.");
            toolTip.OwnerDraw = true;
            toolTip.Draw += new System.Windows.Forms.DrawToolTipEventHandler(ToolTip_Draw);

            // Only the loco, loco S and Walk C devices get an options sub-form inside
            // panel_other_controller; every other device type leaves that panel empty here. Loco S
            // and Walk C keep their form in the frm_locos and frm fields and call OSCHandle on it
            // before embedding it.
            if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco)
            {
                Controller_Option_Loco_Form page = new Controller_Option_Loco_Form();
                OpenForm(page, panel_other_controller);
            }
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco_s)
            {
                frm_locos = new Controller_Option_Form_Loco_S_New();
                frm_locos.OSCHandle();
                OpenForm(frm_locos, panel_other_controller);
            }
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c)
            {
                frm = new Controller_Option_Form_Walk_C();
                frm.OSCHandle();
                OpenForm(frm, panel_other_controller);
            }

            toolTip.SetToolTip(panel_GameSettingMappingController, " The controller responsible for controlling the locomotion in the game you're currently playing.");

            // Japanese is used for every language value other than English.
            if (System_Info.language == System_Info.Language.English)
            {
                toolTip.SetToolTip(pictureBox_Haptics, "Only supports certain models");
            }
            else
            {
                toolTip.SetToolTip(pictureBox_Haptics, "一部のモデルのみ対応しています。");
            }

            if (System_Info.language == System_Info.Language.English)
            {
                toolTip.SetToolTip(pictureBox_Sitting, "Only supports certain models");
            }
            else
            {
                toolTip.SetToolTip(pictureBox_Sitting, "一部のモデルのみ対応しています。");
            }

            // Hints 1 and 3 use fixed English text; hint 2 and the game-list hint take their text
            // from TranslateHelper.
            toolTip.SetToolTip(pictureBox_Game_List_Hint1, IxviLio.TranslateHelper.GameListHint1);
            toolTip.SetToolTip(pictureBox_GameConfig_Hint1, "Please adjust the settings according to the following guideline to avoid device" + Environment.NewLine + "malfunction or walking experience deterioration.");
            toolTip.SetToolTip(pictureBox_GameConfig_Hint2, IxviLio.TranslateHelper.GameListHint2);
            toolTip.SetToolTip(pictureBox_GameConfig_Hint3, "Please check the game settings, and then adjust the following options to" + Environment.NewLine + "ensure they match the corresponding settings in the game.");

            toolTip.SetToolTip(pictureBox_RRSimulation_Hint, "Only supports certain models");
            toolTip.SetToolTip(panel_Dead_Zone_Hint, "Maps the smallest step to the defined joystick push " + Environment.NewLine + "value, enabling easy walking triggers even where" + Environment.NewLine + "walking is restricted by game dead zones.");
            toolTip.SetToolTip(panel_Active_Zone_Hint, "Maps the maximum walking action to the defined joystick push value," + Environment.NewLine + " avoiding unintended actions if game has special actions on max push. ");
            toolTip.SetToolTip(panel_Curve_Hint, "Adjusts the Acceleration Curve. " + Environment.NewLine + "With low values resulting in slower acceleration." + Environment.NewLine + "High values resulting in faster acceleration. ");
            toolTip.SetToolTip(panel_Max_Speed_in_Game, "Adjusts the hardness to get max speed. " + Environment.NewLine + "With low values resulting in easier to reach max speed." + Environment.NewLine + "High values resulting in more difficult to reach max speed.");

            toolTip.SetToolTip(panel_Orlginal_Trackpad, "Define precedence in case of signal conflict: " + Environment.NewLine + "original trackpad/joystick or locomotion device.");
            toolTip.SetToolTip(panel_Both_Trigger_Calibration_Hint, "Hold both triggers on controllers only," + Environment.NewLine + " no other buttons, until vibration.");
            toolTip.SetToolTip(panel_Walking_Accuracy, "Higher Smooth provides smoother movement." + Environment.NewLine + "Higher Accuracy provides more realistic, step-by-step locomotion.");
            toolTip.SetToolTip(panel_Sprint_Mode, "Activate Sprint with a natural run.");
            toolTip.SetToolTip(panel_Sprint_Threshold, "Decrease the value for easier activation." + Environment.NewLine + " Increase it if you notice misjudgment.");
            toolTip.SetToolTip(panel_Jump_Mode, "Activate Jump with a natural jump.");
            toolTip.SetToolTip(panel_Jump_Threshold, "Decrease the value for easier activation." + Environment.NewLine + "Increase it if you notice misjudgment.");
            toolTip.SetToolTip(panel_CCS_Fun, "Activate Cruise Walking by swiping your foot" + Environment.NewLine + "across the base in a skateboarding-like motion.");

            toolTip.SetToolTip(panel_Sensor_Sensitivity, "Adjust recognition of unintentional movements." + Environment.NewLine + "Unfiltered allows any small movement." + Environment.NewLine + "High Filtering filter small unintended movements. ");
            // The tooltip labels Button_Close as "Delete".
            toolTip.SetToolTip(Button_Close, "Delete");

            // Reads the running game ID and name from the SDK helper before timer1 is enabled.
            runningGameId = KATSDKInterfaceHelper.RunningGameId;
            runGameName = KATSDKInterfaceHelper.RunGameName;
            timer1.Enabled = true;

            // AutoSize lets panel_GameConfig grow to fit its contents, so its Height can be
            // compared with the visible masking panel. The scrollbar length is the visible share
            // in whole percent. For example, a visible height of 400 and a content height of 800
            // give (400 × 100) / 800 = 50. When the content fits, the scrollbar is hidden, and
            // either way it starts at 0.
            panel_GameConfig_masking.MouseWheel += new MouseEventHandler(panel_GameConfig_masking_MouseWheel);
            panel_GameConfig.AutoSize = true;
            if (panel_GameConfig.Height > panel_GameConfig_masking.Size.Height)
            {
                GameConfig_VScroll.ScrollBar_Length_Percent = (panel_GameConfig_masking.Size.Height * 100) / panel_GameConfig.Size.Height;
                GameConfig_VScroll.Visible = true;
            }
            else
            {
                GameConfig_VScroll.Visible = false;
            }
            GameConfig_VScroll.Value = 0;

            // Sets the device label text and logo for the detected device. Loco, loco S and Walk C
            // also embed their bottom form here with false. The Walk C 2 family shows the receiver
            // status icon instead and gets its bottom form in the next block. Device types with no
            // case keep the designer's label and logo.
            switch (ComUtility.RENRITRODevice)
            {
                case ComUtility.RENRITRODeviceType.loco:
                    label_step.Text = "RENRITRO loco";
                    pictureBox_Logo.BackgroundImage = global::RenlaVo.Properties.Resources.pic_loco;
                    label_Status.Visible = true;
                    OpenForm(new LocoS_Bottom_Form(false), panel_Bottom_1);
                    break;
                case ComUtility.RENRITRODeviceType.walk_c:
                    label_step.Text = "RENRITRO Walk C";
                    pictureBox_Logo.BackgroundImage = global::RenlaVo.Properties.Resources.pic_walkc;
                    label_Status.Visible = true;
                    OpenForm(new Walk_C_Bottom_Form(false), panel_Bottom_1);
                    break;
                case ComUtility.RENRITRODeviceType.loco_s:
                    label_step.Text = "RENRITRO loco S";
                    pictureBox_Logo.BackgroundImage = global::RenlaVo.Properties.Resources.pic_locos;
                    label_Status.Visible = true;
                    OpenForm(new LocoS_Bottom_Form(false), panel_Bottom_1);
                    break;
                case ComUtility.RENRITRODeviceType.walk_c2:
                    label_step.Text = "RENRITRO Walk C 2";
                    pictureBox_Logo.BackgroundImage = global::RenlaVo.Properties.Resources.pic_walkc2;
                    picReceiverStatus.Visible = true;
                    label_Status.Visible = true;
                    break;
                case ComUtility.RENRITRODeviceType.walk_c2_core:
                    // The Core and 2+E names are longer, so the label is widened to 200 pixels
                    // before its text is set.
                    label_step.Width = 200;
                    label_step.Text = "RENRITRO Walk C 2 Core";
                    pictureBox_Logo.BackgroundImage = global::RenlaVo.Properties.Resources.pic_walkc2_core;
                    picReceiverStatus.Visible = true;
                    label_Status.Visible = true;
                    break;
                case ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced:
                    label_step.Width = 200;
                    label_step.Text = "RENRITRO Walk C 2+E";
                    pictureBox_Logo.BackgroundImage = global::RenlaVo.Properties.Resources.pic_walkc2PE;
                    picReceiverStatus.Visible = true;
                    label_Status.Visible = true;
                    break;
            }
            // Only Walk C 2 family devices get the disconnected-status tooltip and the
            // Walk_C2_Bottom_Form, opened with true.
            if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
            {
                toolTip.SetToolTip(picReceiverStatus1, IxviLio.TranslateHelper.DeviceStatusIndicatorDisconnected);
                toolTip.OwnerDraw = true;
                toolTip.Draw += new System.Windows.Forms.DrawToolTipEventHandler(ToolTip_Draw);
                OpenForm(new Walk_C2_Bottom_Form(true), panel_Bottom_1);
            }

            toolTip.SetToolTip(picReceiverStatus2, IxviLio.TranslateHelper.DeviceStatusIndicatorUnpaired);
            toolTip.OwnerDraw = true;
            toolTip.Draw += new System.Windows.Forms.DrawToolTipEventHandler(ToolTip_Draw);
            // Called after the receiver status images and tooltips are set.
            Sensors_Status_Update();

            // Runs one tick by hand so the first state appears at once rather than 30 ms later.
            // The null sender and event arguments mean the handler must not rely on them.
            Flash_Timer_Tick(null, null);

            Flash_Timer.Interval = 30;
            Flash_Timer.Tick += new EventHandler(Flash_Timer_Tick);
            Flash_Timer.Enabled = true;

            // timer2 is started only after Flash_Timer, near the end of setup.
            timer2.Enabled = true;

            // These handlers are attached last, after every SetValue call above, so the startup
            // values are set before any of these handlers is attached.
            Mapping_Walking_accuracy_Scroll.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(Mapping_Walking_accuracy_Scroll_ScrollValueChanged);
            Jump_Threshold_Scroll.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(Jump_Threshold_Scroll_ScrollValueChanged);
            haptic_controller_vibration_Scroll.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(haptic_controller_vibration_Scroll_ScrollValueChanged);
            haptic_walk_level_Scroll.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(haptic_walk_level_Scroll_ScrollValueChanged);
            // label_VRify_No's tooltip tells the user that SteamVR is not running and asks them to
            // launch it.
            toolTip.SetToolTip(label_VRify_No, "SteamVR not running. Please launch it");
        }
    }
}
