/*
 * Sets up and drives the overlay settings window, with the VR HUD page and the arm view page. The
 * constructor loads stored values into the designer controls before it attaches their change
 * handlers, then prepares each custom-drawn panel, the tooltips and the two scrolling lists. A
 * refresh timer polls static state in OverlayHelper, ArmbandUSBHelper and KATSDKInterfaceHelper.
 * It compares that state with snapshot fields held here and invalidates only the panels whose data
 * changed; any change also repaints the arm view panels. Dragging the header panel moves this
 * window, the parent form and the optional passed-in form together. When the form closes, both
 * timers stop before the settings are written.
 */
using IxviLio;
using IxviLio.Armband;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using Gateway;
using Newtonsoft.Json.Linq;
using RenlaVo.Properties;
using IxviLio.User;
using static IxviLio.KATSDKInterfaceHelper;
using RENRITRO_Helper;

namespace RenlaVo.Overlay
{
    public partial class Overlay_Form_Two : Form
    {

        /// <summary>
        /// A sentinel of -1 never equals a real reading, so the first timer tick always repaints
        /// the panel.
        /// </summary>
        private int heartRate_last = -1;
        //----------------------------
        private string rank = "-";
        //----------------------------
        public int steps_last = -1;
        /// <summary>
        /// Together with steps_last just above, these hold the fitness totals seen on the previous
        /// tick. timer_Refresh_Tick compares them with the shared config to decide whether
        /// panel_Fitness_Data repaints.
        /// </summary>
        public float duration_last = -1;
        public float calories_last = -1;
        public int times_last = -1;
        /// <summary>
        /// 90 draws the needle pointing straight up. The _last copies start equal, so there is no
        /// repaint until the angle actually moves.
        /// </summary>
        private float _angle_hmd = 90;
        /// <summary>
        /// _angle is the body sensor needle and _angle_hmd the headset needle. Each tick recomputes
        /// both. The one that checkBox1 does not select is parked at 90.
        /// </summary>
        private float _angle = 90;
        /// <summary>
        /// These hold the previous tick's angles. They are overwritten at the end of every tick,
        /// whether or not the compass was invalidated.
        /// </summary>
        private float _angle_hmd_last = 90;
        private float _angle_last = 90;
        //--------------------------------------
        private string dateStr = DateTime.Now.ToString("yyyy-MM-dd");
        /// <summary>
        /// These hold the initial text, which the constructor replaces with GetDateStr and
        /// GetTimeStr. The tick compares fresh strings with these so the clock panel repaints only
        /// when its text changes.
        /// </summary>
        private string timeStr = DateTime.Now.ToString("HH:mm");
        private int add_Y = 20;
        //--------------------------------------
        private DateTime date = DateTime.Now;
        //--------------------------------------
        private int Battery_Max_Length = 21;
        //--------------------------------------
        List<ArmbandDataModel> armbandDataModels = new List<ArmbandDataModel>();
        //--------------------------------------
        //----------------------------
        private bool armband_comStausTwo = ArmbandUSBHelper.comStausTwo;
        /// <summary>
        /// These are copies of the static armband values, taken when the form is created. Each tick
        /// compares them with the live values and then copies them again.
        /// </summary>
        private int armband_Battery = ArmbandUSBHelper.Battery;
        //----------------------------
        private int devices_Compass_status = KATSDKInterfaceHelper.Compass_status;
        /// <summary>
        /// These are snapshots of the device compass, waist, left and right status and battery
        /// values. Together with the two armband fields, there are eleven values, and a change in
        /// any one repaints panel_Device_Status.
        /// </summary>
        private bool devices_Waist_Battery_Charge = KATSDKInterfaceHelper.Waist_Battery_Charge;
        private int devices_Waist_Battery = KATSDKInterfaceHelper.Waist_Battery;
        private int devices_L_status = KATSDKInterfaceHelper.L_status;
        private bool devices_Left_Battery_Charge = KATSDKInterfaceHelper.Left_Battery_Charge;
        private int devices_Left_Battery = KATSDKInterfaceHelper.Left_Battery;
        private int devices_R_status = KATSDKInterfaceHelper.R_status;
        private bool devices_Right_Battery_Charge = KATSDKInterfaceHelper.Right_Battery_Charge;
        private int devices_Right_Battery = KATSDKInterfaceHelper.Right_Battery;
        //----------------------------
        private string armView_dateStr = DateTime.Now.ToString("yyyy-MM-dd");
        /// <summary>
        /// The arm view keeps its own date and time snapshot. The constructor refreshes it through
        /// ArmView_GetDateStr and ArmView_GetTimeStr before the first tick compares against it.
        /// </summary>
        private string armView_timeStr = DateTime.Now.ToString("HH:mm");
        //----------------------------
        private Bitmap _armView_battery_img_No = RenlaVo.Properties.Resources.armView_battery_img_No;
        private Bitmap _armView_battery_img = RenlaVo.Properties.Resources.armView_battery_img;
        //----------------------------
        private PrivateFontCollection privateFonts = new PrivateFontCollection();


        /// <summary>
        /// tab chooses the opening page. A value of 0 shows the VR HUD page, and any other value
        /// shows the arm view page. form is optional: when it is not null, that window follows this
        /// one while it is dragged.
        /// </summary>
        public Overlay_Form_Two(int tab = 0, Form form = null)
        {
            // Any failure in construction is logged rather than thrown. The window can then open
            // partly initialised.
            try
            {
                // User painting plus double buffering stops the custom-drawn panels from
                // flickering on each timer repaint.
                DoubleBuffered = true;
                SetStyle(ControlStyles.UserPaint |
                    ControlStyles.AllPaintingInWmPaint | // 禁止擦除背景.
                    ControlStyles.OptimizedDoubleBuffer, // 双缓冲
                    true);
                // The designer controls exist only after this call, so every control access below
                // depends on it running first.
                InitializeComponent();
                // This is assigned after InitializeComponent, so it replaces whatever scaling mode
                // the designer code set.
                AutoScaleMode = AutoScaleMode.Dpi;
                //---------------------------------------------------
                //---------------------------------------------------
                #region VR Holo ArmView
                try
                {
                    // The stored values are assigned before ValueChanged is hooked up, so loading
                    // them does not write straight back to the settings. This applies to every
                    // control in this block.
                    numericUpDown1.Value = Convert.ToDecimal(OverlayHelper.armView_Width);
                    // A stored value outside a control's Minimum..Maximum makes the Value setter
                    // throw. Control then jumps to the catch below this block, so the remaining
                    // assignments and handler hookups in the block do not run.
                    numericUpDown2.Value = Convert.ToDecimal(OverlayHelper.armView_Height);

                    numericUpDown1.ValueChanged += numericUpDown1_ValueChanged;
                    numericUpDown2.ValueChanged += numericUpDown2_ValueChanged;
                    //-------------------------------------------------
                    numericUpDown_Left_x.Value = Convert.ToDecimal(OverlayHelper.xEuler_left);
                    numericUpDown_Left_y.Value = Convert.ToDecimal(OverlayHelper.yEuler_left);
                    numericUpDown_Left_z.Value = Convert.ToDecimal(OverlayHelper.zEuler_left);
                    numericUpDown_Right_x.Value = Convert.ToDecimal(OverlayHelper.xEuler_right);
                    numericUpDown_Right_y.Value = Convert.ToDecimal(OverlayHelper.yEuler_right);
                    numericUpDown_Right_z.Value = Convert.ToDecimal(OverlayHelper.zEuler_right);
                    // Each Euler axis has its own handler. All six are attached only after all six
                    // values have been loaded.
                    numericUpDown_Right_z.ValueChanged += new System.EventHandler(numericUpDown_Right_z_ValueChanged);
                    numericUpDown_Right_y.ValueChanged += new System.EventHandler(numericUpDown_Right_y_ValueChanged);
                    numericUpDown_Right_x.ValueChanged += new System.EventHandler(numericUpDown_Right_x_ValueChanged);
                    numericUpDown_Left_z.ValueChanged += new System.EventHandler(numericUpDown_Left_z_ValueChanged);
                    numericUpDown_Left_y.ValueChanged += new System.EventHandler(numericUpDown_Left_y_ValueChanged);
                    numericUpDown_Left_x.ValueChanged += new System.EventHandler(numericUpDown_Left_x_ValueChanged);
                    //-----------------------------
                    numericUpDown_armviewX_offset.Value = Convert.ToDecimal(OverlayHelper.armviewX_offset);
                    numericUpDown_armviewY_offset.Value = Convert.ToDecimal(OverlayHelper.armviewY_offset);
                    numericUpDown_armviewX_offset.ValueChanged += new System.EventHandler(numericUpDown_armviewX_offset_ValueChanged);
                    numericUpDown_armviewY_offset.ValueChanged += new System.EventHandler(numericUpDown_armviewY_offset_ValueChanged);
                    //-------------------------------------------------
                    checkBox3.Checked = OverlayHelper.x_y_tab;
                    checkBox3.CheckedChanged += new System.EventHandler(checkBox3_CheckedChanged);
                }
                catch (Exception ee)
                {

                }
                #endregion
                //---------------------------------------------------
                //---------------------------------------------------
                this.form = form;
                //----------------------------
                rank = GetRanking();
                //----------------------------
                dateStr = GetDateStr();
                // The date and time are taken again here so the first tick compares against the
                // time of construction rather than the field initialisers.
                timeStr = GetTimeStr();
                //--------------------------------------
                LoadCustomFont();
                //--------------------------------------
                armView_dateStr = ArmView_GetDateStr();
                armView_timeStr = ArmView_GetTimeStr();
                //----------------------------
                //------------------------------------------
                if (tab == 0)
                {
                    // The page-switch click handlers are called directly with a null sender and
                    // null arguments. They must therefore not rely on either one.
                    label_VR_HUD_Click(null, null);
                }
                else
                {
                    label_VR_Holo_ArmView_Click(null, null);
                }
                //-----------------------------

                customCalendar_Date._minselectedDate = Convert.ToDateTime("2015-01-02");
                // isHmdPrevail picks the needle that the compass follows. When it is checked, the
                // tick tracks hmdAngle and parks the sensor needle at 90; otherwise it tracks
                // sensorAngle and parks the headset needle.
                checkBox1.Checked = OverlayHelper.isHmdPrevail;
                //-----------------------------
                panel_Drog.Visible = true;

                // The saved settings load before the toggle handlers are attached, so setting the
                // initial Checked states does not fire a save or config push.
                LoadingSetting();
                renriTro_Toggle_Heart_Rate.CheckedChanged += new EventHandler(renriTro_Toggle_Heart_Rate_CheckedChanged);
                renriTro_Toggle_Todays_Rank.CheckedChanged += new EventHandler(renriTro_Toggle_Todays_Rank_CheckedChanged);
                renriTro_Toggle_Fitness_Data.CheckedChanged += new EventHandler(renriTro_Toggle_Fitness_Data_CheckedChanged);
                renriTro_Toggle_Device_Direction.CheckedChanged += new EventHandler(renriTro_Toggle_Device_Direction_CheckedChanged);
                renriTro_Toggle__Device_Status.CheckedChanged += new EventHandler(renriTro_Toggle__Device_Status_CheckedChanged);
                renriTro_Toggle_Current_Time.CheckedChanged += new EventHandler(renriTro_Toggle_Current_Time_CheckedChanged);
                // The VR HUD toggle handler writes HUD_Distance_Visible.
                // pictureBok_All_Init_Click_Click also reaches this handler when it sets Checked
                // on the toggle.
                renriTro_Toggle_VR_HUD.CheckedChanged += new EventHandler(renriTro_Toggle_VR_HUD_CheckedChanged);
                //-----------------------------
                InitDate();
                // InitDate is called before OnDateSelected is attached, so any date that InitDate
                // sets on the calendar does not reach that handler.
                customCalendar_Date.DateSelected += OnDateSelected;
                //-----------------------------
                timer_Refresh_Tick(null, null);
                //--------------------------------------
                //--------------------------------------
                MoveInit();
                ArmView_MoveInit();
                //--------------------------------------
                renriTro_HScroll_New_HUD_Distance.ScrollValueChanged += renriTro_HScroll_New_HUD_Distance_ScrollValueChanged;
                // These slider handlers, like the HUD distance handler just above, are attached
                // only after LoadingSetting. Loading saved values into the sliders therefore
                // raises no ScrollValueChanged work.
                renriTro_HScroll_Speed_New_Heart_Rate.ScrollValueChanged += renriTro_HScroll_Speed_New1_ScrollValueChanged;
                renriTro_HScroll_Not_Value_Todays_Rank.ScrollValueChanged += renriTro_HScroll_Todays_Rank_ScrollValueChanged;
                renriTro_HScroll_Speed_New_Fitness_Data.ScrollValueChanged += renriTro_HScroll_Speed_New2_ScrollValueChanged;
                renriTro_HScroll_Speed_New_Device_Direction.ScrollValueChanged += renriTro_HScroll_Speed_New3_ScrollValueChanged;
                renriTro_HScroll_Speed_New_Device_Status.ScrollValueChanged += renriTro_HScroll_Speed_New4_ScrollValueChanged;
                renriTro_HScroll_Not_Value_Current_Time.ScrollValueChanged += renriTro_HScroll_Current_Time_ScrollValueChanged;
                //--------------------------------------
                //--------------------------------------
                //--------------------------------------
                //--------------------------------------
                InitializeTimer();
                // Each of the five panel pairs from here to the status panel runs
                // InitializeComponents first and its Size method second.
                Device_Direction_InitializeComponents();
                Device_Direction_Size();

                Heart_Rate_InitializeComponents();
                Heart_Rate_Size();

                Fitness_Data_InitializeComponents();
                Fitness_Data_Size();

                Heartbeat_InitializeComponents();
                Heartbeat_Size();

                Device_Status_InitializeComponents();
                DeviceStatus_Size();

                // For rank and time, Size runs before InitializeComponents, which is the reverse
                // of the panels above. Keep this order unless both methods are checked.
                Todays_Rank_Size();
                // Rank follows the reversed order, with Size running first. The time panel below
                // does the same.
                Todays_Rank_InitializeComponents();

                Current_Time_Size();
                Current_Time_InitializeComponents();

                label10.Text = "Hello, " + UserManager.GetUserName();

                // The && pairs appear because the tooltip is owner-drawn with DrawText. There, a
                // single & would be taken as a mnemonic prefix and would not be shown.
                toolTip.SetToolTip(pictureBox_label_VR_HUD, "Real-time motion data, sensor && device " + Environment.NewLine + "status in VR — no interruptions.");
                toolTip.SetToolTip(pictureBox3, "Adjust data layer display distance.");
                toolTip.SetToolTip(pictureBox_VR_Holo_ArmView_Hint, "Check real-time motion data, " + Environment.NewLine + "sensor status && device status on your arm in VR.");
                toolTip.SetToolTip(renriTro_Toggle_VR_Holo_ArmView_Not, "Pair the VR Armband to unlock VR Armview.");
                toolTip.SetToolTip(pictureBox_Armview_Height_Hint, "Preview in VR.");
                toolTip.SetToolTip(pictureBox_Armview_Opacity_Hint, "Preview in VR.");
                toolTip.SetToolTip(pictureBox_Background_Opacity_Hint, "Preview in VR.");
                toolTip.SetToolTip(pictureBox_Vanish_Distance_Hint, "Preview in VR.");

                // The BPM ranges are fixed text. The zone that the tick shows comes from
                // heartRateType in the shared config and is not computed from these strings.
                toolTip.SetToolTip(label_Extreme_Text, "＞162BPM");
                toolTip.SetToolTip(panel_Anaerobic_Text, "145BPM—162BPM");

                toolTip.SetToolTip(label_Aerobic_Text, "127BPM—144BPM");

                toolTip.SetToolTip(label_Fat_Burning_Text, "109BPM—126BPM");

                toolTip.SetToolTip(label_Warm_Up_Text, "≤108BPM");

                // All tooltips set on this component use ToolTip_Draw once OwnerDraw is true. That
                // handler then has to draw the background, border and text itself.
                toolTip.OwnerDraw = true;
                toolTip.Draw += ToolTip_Draw;
                //--------------------------------------
                checkBox2.Checked = OverlayHelper.isHudTransparent;
                // Like the other settings, the stored value is loaded before its handler is
                // attached, so loading does not write it back.
                checkBox2.CheckedChanged += new System.EventHandler(checkBox2_CheckedChanged);
                //--------------------------------------
                GetUserInfo();
                //----------------------------
                //--------------------------------------
                //----------------   game   ----------------
                //----------------   game   ----------------
                //----------------------------
                panel_GameConfig_masking.MouseWheel += new System.Windows.Forms.MouseEventHandler(panel_GameConfig_masking_MouseWheel);
                //----------------------------
                panel_GameConfig.AutoSize = true;
                // A scrollbar appears only when the content is taller than its viewport. The thumb
                // length is the visible share, e.g. 400 px viewport / 800 px content = 50%.
                if (panel_GameConfig.Height > panel_GameConfig_masking.Size.Height)
                {
                    // The branch is entered only when the content is taller than the viewport, so
                    // the divisor is never zero. Integer division truncates: 300 px shown of 700
                    // px gives 42, not 42.9.
                    GameConfig_VScroll.ScrollBar_Length_Percent = panel_GameConfig_masking.Size.Height * 100 / panel_GameConfig.Size.Height;
                    GameConfig_VScroll.Visible = true;
                }
                else
                {
                    GameConfig_VScroll.Visible = false;
                }
                // The list always starts at the top, whether or not the bar is visible.
                GameConfig_VScroll.Value = 0;
                //---------------------------------------------------
                //---------------------------------------------------
                panel_ArmView_masking.MouseWheel += new System.Windows.Forms.MouseEventHandler(panel_ArmView_masking_MouseWheel);
                //----------------------------
                panel_ArmView.AutoSize = true;
                if (panel_ArmView.Height > panel_ArmView_masking.Size.Height)
                {
                    // The arm view list follows the same rule as the game list: 300 px shown of
                    // 600 px content gives a thumb length of 50.
                    ArmView_VScroll.ScrollBar_Length_Percent = panel_ArmView_masking.Size.Height * 100 / panel_ArmView.Size.Height;
                    ArmView_VScroll.Visible = true;
                }
                else
                {
                    ArmView_VScroll.Visible = false;
                }
                ArmView_VScroll.Value = 0;
                //---------------------------------------------------
                ArmViewLoadingSetting();
                //---------------------------------------------------
                timer_Refresh.Enabled = true;

                // The arm view handlers are attached after ArmViewLoadingSetting, so loading does
                // not trigger them.
                renriTro_HScroll_Not_Value_ArmView_Size.ScrollValueChanged += renriTro_HScroll_Not_Value_ArmView_Size_ScrollValueChanged;
                renriTro_HScroll_Not_Value_Armview_Height.ScrollValueChanged += renriTro_HScroll_Not_Value_Armview_Height_ScrollValueChanged;
                renriTro_HScroll_Not_Value_Armview_Opacity.ScrollValueChanged += renriTro_HScroll_Not_Value_Armview_Opacity_ScrollValueChanged;
                renriTro_HScroll_Not_Value_Background_Opacity.ScrollValueChanged += renriTro_HScroll_Not_Value_Background_Opacity_ScrollValueChanged;
                renriTro_HScroll_Not_Value_Display_Distance.ScrollValueChanged += renriTro_HScroll_Not_Value_Display_Distance_ScrollValueChanged;
                //------------------------------------
                renriTro_Toggle_Armview_Heart_Rate.CheckedChanged += new EventHandler(renriTro_Toggle_Armview_Heart_Rate_CheckedChanged);
                renriTro_Toggle_Armview_Fitness_Data.CheckedChanged += new EventHandler(renriTro_Toggle_Armview_Fitness_Data_CheckedChanged);
                renriTro_Toggle_Armview_Device_Direction.CheckedChanged += new EventHandler(renriTro_Toggle_Armview_Device_Direction_CheckedChanged);
                renriTro_Toggle_Armview_Device_Status.CheckedChanged += new EventHandler(renriTro_Toggle_Armview_Device_Status_CheckedChanged);
                renriTro_Toggle_Armview_Todays_Rank.CheckedChanged += new EventHandler(renriTro_Toggle_Armview_Todays_Rank_CheckedChanged);
                renriTro_Toggle_Armview_Current_Time.CheckedChanged += new EventHandler(renriTro_Toggle_Armview_Current_Time_CheckedChanged);
                //------------------------------------
                renriTro_HScroll_Not_Value_Rotate.ScrollValueChanged += renriTro_HScroll_Not_Value_Rotate_ScrollValueChanged;
                renriTro_HScroll_Not_Value_Rotate_Left.ScrollValueChanged += renriTro_HScroll_Not_Value_Rotate_Left_ScrollValueChanged;
                //------------------------------------
                panel_ArmView_Content_1_Size();
                // Size runs before InitializeComponents here, the same order as the rank and time
                // panels.
                panel_ArmView_Content_1_InitializeComponents();
                //------------------------------------
                //------------------------------------
            }
            catch (Exception ee)
            {
                // Gateway_Log can be null. In that case the exception is dropped and nothing is
                // recorded.
                ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "Overlay_Form_Two err " + ee.ToString());
            }
        }

        /// <summary>
        /// The tooltip is owner-drawn, so background, border and text must each be drawn here,
        /// otherwise nothing shows.
        /// </summary>
        private void ToolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText(TextFormatFlags.ModifyString);
        }
        #region Control_Box
        private void Button_Back_MouseDown(object sender, MouseEventArgs e)
        {
            // Close runs on MouseDown, so the window closes as soon as the button is pressed,
            // without waiting for the release.
            Close();
        }
        private void Button_Back_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Button_Back_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        #endregion
        #region panel_Drag 拖动
        /// <summary>
        /// The offset folds in the frame border so the window does not jump by the border width
        /// when the drag starts.
        /// </summary>
        private void panel_Drog_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a left press starts a drag. Other buttons leave isMouseDown and mouseOffset
            // unchanged.
            if (e.Button == MouseButtons.Left)
            {
                int size_width = SystemInformation.FrameBorderSize.Width;
                int size_height = SystemInformation.FrameBorderSize.Height;
                // e.X and e.Y are the press point inside panel_Drog. For a press at (40, 10) with
                // a 4 px border, the offset is (-44, -14), so the window corner sits 44 px left of
                // and 14 px above the cursor.
                int _width = -e.X - size_width;
                int _height = -e.Y - size_height;
                mouseOffset = new Point(_width, _height);
                isMouseDown = true;
            }
        }

        private void panel_Drog_MouseMove(object sender, MouseEventArgs e)
        {
            // isMouseDown is set only by a left press on panel_Drog and cleared on MouseUp, so
            // hovering alone never moves anything.
            if (isMouseDown)
            {
                // The window stays TopMost only during the drag, so it keeps on top of the windows
                // being moved with it.
                this.TopMost = true;
                // MousePosition is in screen coordinates, which is what Location uses for a
                // top-level form. The offset converts the cursor position into the window corner.
                Point mousePos = Control.MousePosition;
                mousePos.Offset(mouseOffset.X, mouseOffset.Y);
                this.Location = mousePos;
                // The parent form and the passed-in form follow the drag. Location is set only
                // when it differs, to avoid needless move events.
                if (SystemInfo.formParent != null)
                {
                    if (SystemInfo.formParent.Location.X != mousePos.X || SystemInfo.formParent.Location.Y != mousePos.Y)
                    {
                        SystemInfo.formParent.Location = mousePos;
                    }
                }
                if (form != null)
                {
                    if (form.Location.X != mousePos.X || form.Location.Y != mousePos.Y)
                    {
                        form.Location = mousePos;
                    }
                }
            }
        }

        private void panel_Drog_MouseUp(object sender, MouseEventArgs e)
        {
            // Any mouse release over the panel ends the drag and drops TopMost, even if no drag
            // was started.
            this.TopMost = false;
            isMouseDown = false;
        }
        #endregion
        #region 定时器
        /// <summary>
        /// This polls the shared state and invalidates a panel only when its data changed.
        /// isRefresh collects the changes so the arm view panels repaint once.
        /// </summary>
        private void timer_Refresh_Tick(object sender, EventArgs e)
        {
            //-----------------------------
            bool isRefresh = false;
            // The four totals are checked together. A change in any one of them repaints the whole
            // fitness panel.
            if (OverlayHelper.renriTro_Overlay_Config.steps != steps_last ||
                OverlayHelper.renriTro_Overlay_Config.duration != duration_last ||
                OverlayHelper.renriTro_Overlay_Config.calories != calories_last ||
                OverlayHelper.renriTro_Overlay_Config.times != times_last)
            {
                panel_Fitness_Data.Invalidate();               
                isRefresh = true;
            }
            // Always refresh the snapshot, changed or not, so the next tick compares against
            // current values. Starting at -1 makes the first tick repaint even when every total is
            // zero.
            steps_last = OverlayHelper.renriTro_Overlay_Config.steps;
            duration_last = OverlayHelper.renriTro_Overlay_Config.duration;
            calories_last = OverlayHelper.renriTro_Overlay_Config.calories;
            times_last = OverlayHelper.renriTro_Overlay_Config.times;
            //--------------------------
            if (!checkBox1.Checked)
            {
                // With the headset option off, the headset needle stays at 90 and only the sensor
                // angle turns the dial.
                _angle_hmd = 90;
                // Heading is measured from 90 (straight up on the dial), so a sensor angle of 30
                // gives 60. A sensor angle of 120 gives -30, which wraps to 330 below.
                _angle = 90 - OverlayHelper.renriTro_Overlay_Config.sensorAngle;
                // A single wrap is applied, so input outside -270..450 would leave the angle out
                // of range.
                if (_angle >= 360)
                {
                    // Example: a sensor angle of -300 gives 90 - (-300) = 390, which this step
                    // wraps to 30.
                    _angle = _angle - 360;
                }
                if (_angle < 0)
                {
                    _angle = _angle + 360;
                }
            }
            else
            {
                // This is the reverse case. The sensor needle is parked, and hmdAngle goes through
                // the same 90-minus rule and wrap. An hmdAngle of 180 gives -90, which is stored
                // as 270.
                _angle = 90;
                _angle_hmd = 90 - OverlayHelper.renriTro_Overlay_Config.hmdAngle;
                if (_angle_hmd >= 360)
                {
                    _angle_hmd = _angle_hmd - 360;
                }
                if (_angle_hmd < 0)
                {
                    _angle_hmd = _angle_hmd + 360;
                }
            }
            // The checkbox is copied into the shared helper every tick, not only on change, so it
            // reaches the saved settings and other readers without a CheckedChanged handler.
            OverlayHelper.isHmdPrevail = checkBox1.Checked;
            // Only the integer part is compared, so sub-degree jitter from the sensor does not
            // repaint the compass on every tick.
            if ((int)_angle_hmd_last != (int)_angle_hmd || (int)_angle_last != (int)_angle)
            {
                panel_Device_Direction.Invalidate();
                isRefresh = true;
            }
            // The snapshot is stored on every tick. A slow drift of under one degree per tick is
            // still caught on the tick where the integer part changes.
            _angle_hmd_last = _angle_hmd;
            _angle_last = _angle;
            //--------------------------
            SportsRecordDate(date);
            //--------------------------
            if (heartRate_last != OverlayHelper.renriTro_Overlay_Config.heartRate)
            {
                // This is a plain if rather than else-if, so type 0 also falls through the chain
                // below. That is harmless because none of the later branches match 0.
                if (OverlayHelper.renriTro_Overlay_Config.heartRateType == 0)
                {
                    // The Tag holds the zone currently shown, so text, image and position are
                    // reset only on a zone switch. A null Tag means nothing has been drawn yet.
                    if (label_Motion_Type.Tag == null || label_Motion_Type.Tag.ToString() != "0")
                    {
                        // The leading spaces are part of every zone text and keep the words clear
                        // of the icon set on the label's Image.
                        label_Motion_Type.Text = "    No Device";
                        label_Motion_Type.ForeColor = Color.FromArgb(142, 142, 147);//---------------
                        label_Motion_Type.Image = RenlaVo.Properties.Resources.motion_icon_0;
                        // Each zone text has a different width, so the X position is tuned per
                        // zone to keep the icon and text placed in the same spot.
                        label_Motion_Type.Location = new Point(825, label_Motion_Type.Location.Y);
                        // _Heart_Rate_2 is the zone image used when the heart rate panel paints.
                        // It must be set before the Invalidate below.
                        _Heart_Rate_2 = RenlaVo.Properties.Resources.motion_icon_0_4;
                        label_Motion_Type.Tag = "0";
                    }
                }
                // Each zone block rewrites the label only when the zone switches. A new reading
                // within the same zone still reaches the heart rate Invalidate at the end.
                if (OverlayHelper.renriTro_Overlay_Config.heartRateType == 1)
                {
                    if (label_Motion_Type.Tag == null || label_Motion_Type.Tag.ToString() != "1")
                    {
                        label_Motion_Type.Text = "    Warm Up";
                        label_Motion_Type.ForeColor = Color.FromArgb(50, 173, 230);//---------------
                        label_Motion_Type.Image = RenlaVo.Properties.Resources.motion_icon_1;
                        // Example: a switch from Warm Up to Fat Burning moves the label from X 830
                        // to X 815, and Y is kept.
                        label_Motion_Type.Location = new Point(830, label_Motion_Type.Location.Y);
                        _Heart_Rate_2 = RenlaVo.Properties.Resources.motion_icon_1_4;
                        label_Motion_Type.Tag = "1";
                    }
                }
                else if (OverlayHelper.renriTro_Overlay_Config.heartRateType == 2)
                {
                    if (label_Motion_Type.Tag == null || label_Motion_Type.Tag.ToString() != "2")
                    {
                        label_Motion_Type.Text = "    Fat Burning";
                        label_Motion_Type.ForeColor = Color.FromArgb(52, 199, 89);//---------------
                        label_Motion_Type.Image = RenlaVo.Properties.Resources.motion_icon_2;
                        label_Motion_Type.Location = new Point(815, label_Motion_Type.Location.Y);
                        _Heart_Rate_2 = RenlaVo.Properties.Resources.motion_icon_2_4;
                        label_Motion_Type.Tag = "2";
                    }
                }
                else if (OverlayHelper.renriTro_Overlay_Config.heartRateType == 3)
                {
                    if (label_Motion_Type.Tag == null || label_Motion_Type.Tag.ToString() != "3")
                    {
                        label_Motion_Type.Text = "    Aerobic";
                        label_Motion_Type.ForeColor = Color.FromArgb(255, 204, 0);//---------------
                        label_Motion_Type.Image = RenlaVo.Properties.Resources.motion_icon_3;
                        label_Motion_Type.Location = new Point(838, label_Motion_Type.Location.Y);
                        _Heart_Rate_2 = RenlaVo.Properties.Resources.motion_icon_3_4;
                        label_Motion_Type.Tag = "3";
                    }
                }
                else if (OverlayHelper.renriTro_Overlay_Config.heartRateType == 4)
                {
                    if (label_Motion_Type.Tag == null || label_Motion_Type.Tag.ToString() != "4")
                    {
                        label_Motion_Type.Text = "    Anaerobic";
                        label_Motion_Type.ForeColor = Color.FromArgb(175, 82, 222);//---------------
                        label_Motion_Type.Image = RenlaVo.Properties.Resources.motion_icon_4;
                        label_Motion_Type.Location = new Point(822, label_Motion_Type.Location.Y);
                        _Heart_Rate_2 = RenlaVo.Properties.Resources.motion_icon_4_4;
                        label_Motion_Type.Tag = "4";
                    }
                }
                else if (OverlayHelper.renriTro_Overlay_Config.heartRateType == 5)
                {
                    if (label_Motion_Type.Tag == null || label_Motion_Type.Tag.ToString() != "5")
                    {
                        label_Motion_Type.Text = "    Extreme";
                        label_Motion_Type.ForeColor = Color.FromArgb(255, 45, 85);//---------------
                        label_Motion_Type.Image = RenlaVo.Properties.Resources.motion_icon_5;
                        label_Motion_Type.Location = new Point(834, label_Motion_Type.Location.Y);
                        _Heart_Rate_2 = RenlaVo.Properties.Resources.motion_icon_5_4;
                        label_Motion_Type.Tag = "5";
                    }
                }
                //--------------
                panel_Heart_Rate.Invalidate();
                isRefresh = true;
            }
            // The reading is saved after the zone handling. On later ticks with the same reading,
            // all of the label and zone work above is skipped.
            heartRate_last = OverlayHelper.renriTro_Overlay_Config.heartRate;
            //-----------------------------
            if (armband_comStausTwo != ArmbandUSBHelper.comStausTwo ||
                armband_Battery != ArmbandUSBHelper.Battery ||
                devices_Compass_status != KATSDKInterfaceHelper.Compass_status ||
                devices_Waist_Battery_Charge != KATSDKInterfaceHelper.Waist_Battery_Charge ||
                devices_Waist_Battery != KATSDKInterfaceHelper.Waist_Battery ||
                devices_L_status != KATSDKInterfaceHelper.L_status ||
                devices_Left_Battery_Charge != KATSDKInterfaceHelper.Left_Battery_Charge ||
                devices_Left_Battery != KATSDKInterfaceHelper.Left_Battery ||
                devices_R_status != KATSDKInterfaceHelper.R_status ||
                devices_Right_Battery_Charge != KATSDKInterfaceHelper.Right_Battery_Charge ||
                devices_Right_Battery != KATSDKInterfaceHelper.Right_Battery)
            {
                panel_Device_Status.Invalidate();
                isRefresh = true;
            }
            // All eleven snapshots are copied again on every tick, so the check above always
            // compares against the previous tick's values.
            armband_comStausTwo = ArmbandUSBHelper.comStausTwo;
            //----------------------------
            armband_Battery = ArmbandUSBHelper.Battery;
            //----------------------------
            devices_Compass_status = KATSDKInterfaceHelper.Compass_status;
            devices_Waist_Battery_Charge = KATSDKInterfaceHelper.Waist_Battery_Charge;
            devices_Waist_Battery = KATSDKInterfaceHelper.Waist_Battery;
            devices_L_status = KATSDKInterfaceHelper.L_status;
            devices_Left_Battery_Charge = KATSDKInterfaceHelper.Left_Battery_Charge;
            devices_Left_Battery = KATSDKInterfaceHelper.Left_Battery;
            devices_R_status = KATSDKInterfaceHelper.R_status;
            devices_Right_Battery_Charge = KATSDKInterfaceHelper.Right_Battery_Charge;
            devices_Right_Battery = KATSDKInterfaceHelper.Right_Battery;
            //--------------------------------------
            string rank_ = GetRanking();
            // Rank is compared as its text, so only a change in the displayed string repaints
            // panel_Todays_Rank. The field starts as "-" and is replaced in the constructor.
            if (rank != rank_)
            {
                rank = rank_;
                panel_Todays_Rank.Invalidate();
                isRefresh = true;
            }
            //--------------------------------------
            //--------------------------------------
            bool isUpdate_Time = false;
            //--------------------------------------
            string dateStr_ = GetDateStr();
            if (dateStr_ != dateStr)
            {
                dateStr = dateStr_;
                isUpdate_Time = true;
            }
            //--------------------------------------
            string timeStr_ = GetTimeStr();
            // With text like the HH:mm initialiser, 09:59 turning into 10:00 repaints the clock,
            // while ticks within the same minute change neither string.
            if (timeStr_ != timeStr)
            {
                timeStr = timeStr_;
                isUpdate_Time = true;
            }
            // The HUD clock panel repaints only when the date or minute text changes. Time changes
            // alone do not set isRefresh.
            if (isUpdate_Time)
            {
                panel_Current_Time.Invalidate();
            }
            //--------------------------------------
            string armView_dateStr_ = ArmView_GetDateStr();
            // The arm view keeps its own date and time strings, because its format can differ from
            // the HUD's. Changes here feed isRefresh, so the arm view panels repaint.
            if (armView_dateStr_ != armView_dateStr)
            {
                armView_dateStr = armView_dateStr_;
                isRefresh = true;
            }
            string armView_timeStr_ = ArmView_GetTimeStr();
            if (armView_timeStr_ != armView_timeStr)
            {
                armView_timeStr = armView_timeStr_;
                isRefresh = true;
            }
            // The arm view mirrors every HUD item, so any data change above repaints both arm view
            // panels.
            if (isRefresh)
            {
                panel_ArmView_Content_1.Invalidate();
                panel_ArmView_Content.Invalidate();
            }
            //--------------------------------------
            //--------------------------------------
            if (ArmbandUSBHelper.walk_c2_e_armband_connect != armband_connect)
            {
                // The loading method runs on every tick for as long as armband_connect differs
                // from the helper's connect flag. This method does not assign armband_connect
                // itself.
                renriTro_Toggle_VR_Holo_ArmView_Loading();
            }
            //--------------------------------------
        }
        #endregion

        /// <summary>
        /// Both timers stop before the settings are written, so no tick changes state while it is
        /// being saved.
        /// </summary>
        private void Armband_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            //---------------------------------
            timer_Refresh.Enabled = false;
            //---------------------------------
            timer.Enabled = false;
            //---------------------------------
            new OverlayHelper().OverlaySettingInfoWrite();
            new OverlayHelper().ArmViewSettingInfoWrite();
            // The private fonts are released last, after nothing can paint with them.
            privateFonts?.Dispose();
        }
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // WS_EX_COMPOSITED double-buffers the whole window, child controls included.
                cp.ExStyle |= 0x02000000; //GWL_EXSTYLE参数设置为WS_EX_COMPOSITED(双缓冲)
                return cp;
            }
        }

        /// <summary>
        /// Hooks MouseDown, MouseMove and MouseUp on each of the six HUD panels. It is called once,
        /// from the constructor. A second call would add every handler again, and each event would
        /// then run its handler twice.
        /// </summary>
        private void MoveInit()
        {
            panel_Heart_Rate.MouseUp += new MouseEventHandler(panel_Heart_Rate_MouseUp);
            panel_Heart_Rate.MouseDown += new MouseEventHandler(panel_Heart_Rate_MouseDown);
            panel_Heart_Rate.MouseMove += new MouseEventHandler(panel_Heart_Rate_MouseMove);

            panel_Fitness_Data.MouseDown += new MouseEventHandler(panel_Fitness_Data_MouseDown);
            panel_Fitness_Data.MouseMove += new MouseEventHandler(panel_Fitness_Data_MouseMove);
            panel_Fitness_Data.MouseUp += new MouseEventHandler(panel_Fitness_Data_MouseUp);

            panel_Device_Direction.MouseDown += new MouseEventHandler(panel_Device_Direction_MouseDown);
            panel_Device_Direction.MouseMove += new MouseEventHandler(panel_Device_Direction_MouseMove);
            panel_Device_Direction.MouseUp += new MouseEventHandler(panel_Device_Direction_MouseUp);    //上

            panel_Device_Status.MouseDown += new MouseEventHandler(panel_Device_Status_MouseDown);
            panel_Device_Status.MouseMove += new MouseEventHandler(panel_Device_Status_MouseMove);
            panel_Device_Status.MouseUp += new MouseEventHandler(panel_Device_Status_MouseUp);    //上

            panel_Todays_Rank.MouseUp += new MouseEventHandler(panel_Todays_Rank_MouseUp);
            panel_Todays_Rank.MouseDown += new MouseEventHandler(panel_Todays_Rank_MouseDown);
            panel_Todays_Rank.MouseMove += new MouseEventHandler(panel_Todays_Rank_MouseMove);

            panel_Current_Time.MouseUp += new MouseEventHandler(panel_Current_Time_MouseUp);
            panel_Current_Time.MouseDown += new MouseEventHandler(panel_Current_Time_MouseDown);
            panel_Current_Time.MouseMove += new MouseEventHandler(panel_Current_Time_MouseMove);
        }

        /// <summary>
        /// This runs when the user flips the toggle, and also when pictureBok_All_Init_Click_Click
        /// assigns Checked, because the handler is attached in the constructor after
        /// LoadingSetting.
        /// </summary>
        private void renriTro_Toggle_VR_HUD_CheckedChanged(object sender, EventArgs e)
        {
            // The helper model is updated first, visibility is applied next, and the overlay
            // config is pushed last, so the HUD reflects the new state.
            OverlayHelper.overlaySettingModel.HUD_Distance_Visible = renriTro_Toggle_VR_HUD.Checked;
            HUD_All_Visible();
            OverlayHelper.To_RENRITRO_Overlay_Config();
        }
    }
}
