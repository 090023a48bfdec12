using System;
using System.Drawing;
using System.Threading;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Newtonsoft.Json;
using PrisaVik;
using RENRITRO_Helper;
using IxviLio;

namespace RenlaVo
{
    /// <summary>
    /// 控制器和觸覺選項控制區 - Walk C
    /// </summary>
    public class Controller_And_Haptic_Option_Form_Walk_C : Form
    {
        #region Enum

        /// <summary>
        /// 提示內容名稱
        /// </summary>
        private enum Tips_Name
        {
            /// <summary>
            /// The thirteen members line up in order with the thirteen strings in Tips, so a
            /// member's integer value is the index of its text: Mapping_Speed_Title is 0 and
            /// Cruise_Trigger_Sensitivity_Value is 12. Adding, removing or reordering a member
            /// needs the same change in Tips.
            /// </summary>
            Mapping_Speed_Title, // 行走映射速度
            Mapping_Speed_Value, // 行走映射速度
            Walking_Trigger_Sensitivity_Title, // 行走觸發靈敏度
            Walking_Trigger_Sensitivity_Value, // 行走觸發靈敏度
            /// <summary>
            /// Each movement entry, at indexes 4, 7 and 10, has a single tip and is followed by its
            /// own Title and Value pair.
            /// </summary>
            Lateral_Movement, // 橫向運動
            Lateral_Trigger_Sensitivity_Title, // 橫向觸發靈敏度
            Lateral_Trigger_Sensitivity_Value,// 橫向觸發靈敏度
            Backward_Movement, // 向後運動
            Backward_Trigger_Sensitivity_Title, // 向後觸發靈敏度
            Backward_Trigger_Sensitivity_Value, // 向後觸發靈敏度
            Cruise_Movement, // 跳躍運動
            Cruise_Trigger_Sensitivity_Title, // 跳躍觸發靈敏度
            Cruise_Trigger_Sensitivity_Value, // 跳躍觸發靈敏度
        }

        #endregion

        #region 函示庫

        /// <summary>
        /// 設置一个<see cref=" System.Diagnostics.Process"/>的最大最小内存
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern bool SetProcessWorkingSetSize(IntPtr process, Int32 minSize, Int32 maxSize);

        #endregion

        #region 變數宣告

        #region 介面

        /// <summary>
        /// Owns the toolTip and all eight Gateway buttons, which are constructed with it in
        /// InitializeComponent. Dispose releases it, and with it those components.
        /// </summary>
        IContainer components;
        /// <summary>
        /// Drawn by ToolTip_Draw. InitializeComponent sets it to appear after 100 ms, reappear
        /// after 100 ms and stay for 30 seconds, and ShowAlways lets it show even when the form is
        /// not active.
        /// </summary>
        System.Windows.Forms.ToolTip toolTip;
        /// <summary>
        /// Content panel holding every haptic row and the mask layer. It is a child of
        /// panel_game_List_masking, and scrolling works by moving its Y location between 0 and the
        /// mask height minus its own height, which is zero or negative.
        /// </summary>
        Panel panel_Recommend_Games_List;
        Label label_Haptic_Feekback;
        /// <summary>
        /// The ON and OFF labels act as one two-way switch. Haptic_Controls_Update gives the active
        /// side a cyan fill with black text, and the other side a grey fill with cyan text.
        /// </summary>
        Label label_Haptic_Feekback_OFF;
        Label label_Haptic_Feekback_ON;
        Image Close_Normal = Properties.Resources.button_close;
        Image Close_Press = Properties.Resources.button_close_press;
        /// <summary>
        /// The release and press images are swapped by MouseDown and MouseUp on the eight Add and
        /// Reduce panels.
        /// </summary>
        Image Add_Normal = Properties.Resources.add_release;
        Image Add_Press = Properties.Resources.add_press;
        Image Add_Disable = Properties.Resources.add_disable;
        Image Reduce_Normal = Properties.Resources.reduce_release;
        Image Reduce_Press = Properties.Resources.reduce_press;
        Image Reduce_Disable = Properties.Resources.reduce_disable;
        Panel Button_haptic_controller_vibration_Reduce;
        Panel Button_controller_vibration_Add;
        /// <summary>
        /// Its range of 0 to 6 is set in the constructor. Its value is loaded from
        /// Haptic_Module_by_VR_Controller_Level, and its change handler writes back to that same
        /// field.
        /// </summary>
        Gateway.RENRITRO_HScroll haptic_controller_vibration_Scroll;
        /// <summary>
        /// This is only a frame. The Test and Default labels are added as child controls of the
        /// Gateway buttons and carry the mouse handlers, and the same holds for the other seven
        /// Gateway buttons.
        /// </summary>
        Gateway.RENRITRO_Gateway_Button Button_controller_vibration_Test;
        Gateway.RENRITRO_Gateway_Button Button_controller_vibration_Default;
        Label label_haptic_controller_vibration;
        /// <summary>
        /// Each status label shows ON or OFF with a matching image, chosen in
        /// Haptic_Controls_Update by whether the row's level is 0.
        /// </summary>
        Label label_haptic_cruise_status;
        Panel Button_haptic_cruise_Reduce;
        Panel Button_haptic_cruise_Add;
        Gateway.RENRITRO_Gateway_Button Button_haptic_cruise_Test;
        Gateway.RENRITRO_Gateway_Button Button_haptic_cruise_Default;
        Label label_haptic_cruise;
        Label label_haptic_back_status;
        Panel Button_haptic_back_Reduce;
        Panel Button_haptic_back_Add;
        Gateway.RENRITRO_HScroll haptic_back_Scroll;
        Gateway.RENRITRO_Gateway_Button Button_haptic_back_Test;
        Gateway.RENRITRO_Gateway_Button Button_haptic_back_Default;
        Label label_haptic_back;
        Label label_haptic_lateral_status;
        Panel Button_haptic_lateral_Reduce;
        Panel Button_haptic_lateral_Add;
        Gateway.RENRITRO_HScroll haptic_lateral_Scroll;
        Gateway.RENRITRO_Gateway_Button Button_haptic_lateral_Test;
        Gateway.RENRITRO_Gateway_Button Button_haptic_lateral_Default;
        Label label_haptic_lateral;
        Label label_haptic_controller_vibration_status;
        Label label_Intensity_4;
        Label label_Intensity_3;
        Label label_Intensity_2;
        Label label_Intensity_1;
        /// <summary>
        /// The inner Test and Default labels receive the mouse presses. The tooltips set in the
        /// constructor are attached to the four Test labels.
        /// </summary>
        Label label_haptic_cruise_Test;
        Label label_haptic_cruise_Default;
        Label label_haptic_back_Test;
        Label label_haptic_back_Default;
        Label label_haptic_lateral_Test;
        Label label_haptic_lateral_Default;
        Label label_controller_vibration_Test;
        Label label_controller_vibration_Default;
        Gateway.RENRITRO_HScroll haptic_cruise_Scroll;
        Image BG_Controller = Properties.Resources.bg_controller_and_haptic_controller_options_walk_c;
        Image BG_Haptic = Properties.Resources.bg_controller_and_haptic_haptic_options_walk_c;
        Panel Button_exclamation;
        /// <summary>
        /// Its value runs from 0 at the top to 100 at the bottom, and its thumb length is the
        /// percentage of the content that is visible.
        /// </summary>
        Gateway.RENRITRO_VScroll Game_List_VScroll;
        /// <summary>
        /// A fixed viewport whose height is the visible part of the list. The mouse wheel handler
        /// is attached to it.
        /// </summary>
        Panel panel_game_List_masking;
        /// <summary>
        /// These images are shown by the status labels: the on image for levels 1 to 6 and the off
        /// image for level 0.
        /// </summary>
        private Image image_haptic_fun_on = Properties.Resources.haptic_fun_on;
        private Image image_haptic_fun_off = Properties.Resources.haptic_fun_off;

        #endregion

        #region 一般參數

        /// <summary>
        /// Entries 5, 8 and 11 hold the same text, and so do entries 6, 9 and 12, so editing one
        /// sensitivity tip leaves the others as they were. Each entry is two lines joined with
        /// Environment.NewLine.
        /// </summary>
        String[] Tips = new String[]
        {
            // 行走映射速度解說
            "  Movement is determined by step frequency. Make your steps more" + Environment.NewLine +
            "  frequent for smoother, faster movement and vice versa.",
            // 行走映射速度解說
            "  With higher mapping speed, each step translates to faster movement" + Environment.NewLine +
            "  over larger distance in the game.",
            // 行走觸發靈敏度解說
            "  The higher value, the lower the step frequency needed to trigger" + Environment.NewLine +
            "  movement, but the higher the delay when stopping and vice versa.",
            // 行走觸發靈敏度解說
            "  For best experience, set to minimum at which the sensor can detect" + Environment.NewLine +
            "  your steps.",
            // 橫向運動解說
            "  Keep one leg in center and set the other one on the platform side" + Environment.NewLine +
            "  with the outside part of the foot lifted up.",
            // 橫向觸發靈敏度解說
            "  The higher the sensitivity, the lower the angle necessary to trigger movement" + Environment.NewLine +
            "  but the higher the chance of unintended trigger and vice versa.",
            // 橫向觸發靈敏度解說
            "  For best experience, set to minimum at which the sensor detects" + Environment.NewLine +
            "  the action.",
            // 向後運動解說
            "  Keep one leg in center and set the other one on the platform back" + Environment.NewLine +
            "  with the heel lifted up.",
            // 向後觸發靈敏度解說
            "  The higher the sensitivity, the lower the angle necessary to trigger movement" + Environment.NewLine +
            "  but the higher the chance of unintended trigger and vice versa.",
            // 向後觸發靈敏度解說
            "  For best experience, set to minimum at which the sensor detects" + Environment.NewLine +
            "  the action.",
            // 跳躍運動解說
            "  Keep one leg in center and set the other one on the platform front" + Environment.NewLine +
            "  with the toes lifted up.",
            // 跳躍觸發靈敏度解說
            "  The higher the sensitivity, the lower the angle necessary to trigger movement" + Environment.NewLine +
            "  but the higher the chance of unintended trigger and vice versa.",
            // 跳躍觸發靈敏度解說
            "  For best experience, set to minimum at which the sensor detects" + Environment.NewLine +
            "  the action.",
        };
        /// <summary>
        /// Gets its two items, colors and renderer in the constructor.
        /// </summary>
        ContextMenuStrip menuStrip = new ContextMenuStrip();
        ToolStripMenuItem controller_item = new ToolStripMenuItem();
        ToolStripMenuItem haptic_item = new ToolStripMenuItem();
        /// <summary>
        /// Its color is the same 24, 40, 53 as the form background set in InitializeComponent, so
        /// the mask matches the page color.
        /// </summary>
        MaskLayer maskLayer = new MaskLayer(Color.FromArgb(24, 40, 53), 200);
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so the tick handler can change
        /// controls directly without Invoke.
        /// </summary>
        private System.Windows.Forms.Timer VR_Synchronise_Timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Read once in the constructor to decide whether the list panel is made visible.
        /// </summary>
        private bool Page_in_Haptic;

        #endregion

        #endregion

        #region 建構涵式

        /// <summary>
        /// 将程序的工作集（内存）裁剪到最小
        /// </summary>
        private static void FlushMemory()
        {
            // Collecting and then waiting for finalizers lets objects with finalizers release
            // their memory before the working set is trimmed.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // The working-set call exists only on NT-family Windows, so it is skipped on other
            // platforms.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                // Passing -1 for both sizes asks Windows to trim the process working set as far as
                // it can. The pages are not freed, only moved out of RAM. Later access can page
                // them back in, which costs time.
                SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
            }
        }

        /// <summary>
        /// 方法 -建構涵式
        /// </summary>
        public Controller_And_Haptic_Option_Form_Walk_C(Control control_parent, bool Haptic = false)
        {
            // 首次载入强制完全切换
            Haptic = true;
            // Haptic is forced to true just above, so Page_in_Haptic is always true and the haptic
            // page is always shown. The argument passed in has no effect.
            this.Page_in_Haptic = Haptic;

            // The controls must exist before anything below touches them, so this call comes
            // first.
            InitializeComponent();
            // The wheel handler is attached to the mask panel, which holds the scrolling list. It
            // only fires while that panel has focus or the mouse is over it.
            this.panel_game_List_masking.MouseWheel += new MouseEventHandler(Panel1_MouseWheel);

            // Only the position is taken from control_parent, and a null control_parent throws
            // here. The size comes from the resources applied in InitializeComponent.
            this.Location = new Point(control_parent.Location.X, control_parent.Location.Y);

            // 初始化滑桿
            haptic_controller_vibration_Scroll.SetMaxAndMin(6, 0);
            // All four level scrolls share the 0 to 6 range. The Add and Reduce handlers repeat
            // the literals 6 and 0, so a new range has to be changed in both places.
            haptic_lateral_Scroll.SetMaxAndMin(6, 0);
            haptic_back_Scroll.SetMaxAndMin(6, 0);
            haptic_cruise_Scroll.SetMaxAndMin(6, 0);

            // 設置遮罩
            maskLayer.Location = new Point(2, 60);
            // The mask starts 2 px in from the left and is 4 px narrower than the list, leaving a
            // 2 px margin on each side. It is 440 high, starting at y = 60.
            maskLayer.Size = new Size(this.panel_Recommend_Games_List.Size.Width - 4, 440);
            // The mask is a child of the content panel, not of the form, so it moves with the rows
            // when the list scrolls. Its y of 60 and height of 440 are in content panel
            // coordinates.
            this.panel_Recommend_Games_List.Controls.Add(maskLayer);
            // The mask is brought in front of the controls before it is hidden. When
            // Haptic_Controls_Update shows it, it then covers the strength controls.
            maskLayer.BringToFront();
            // Whether it shows is decided later by Haptic_Controls_Update from the enable flag.
            maskLayer.Visible = false;

            // The stored level is assigned to Value, and SetValue is then called with that same
            // value. Every place in this file that changes a level repeats this pair.
            haptic_controller_vibration_Scroll.Value = Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_VR_Controller_Level;
            haptic_controller_vibration_Scroll.SetValue(haptic_controller_vibration_Scroll.Value);

            haptic_lateral_Scroll.Value = Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_Lateral_Level;
            haptic_lateral_Scroll.SetValue(haptic_lateral_Scroll.Value);

            haptic_back_Scroll.Value = Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_Backward_Level;
            haptic_back_Scroll.SetValue(haptic_back_Scroll.Value);

            haptic_cruise_Scroll.Value = Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_Cruise_Level;
            haptic_cruise_Scroll.SetValue(haptic_cruise_Scroll.Value);

            #region RightClick選單

            // Both items open a guide video through Process.Start, and each item's handler decides
            // which link is opened.
            this.controller_item.Text = "Walk C First Use Video Guide";
            this.controller_item.Click += new EventHandler(Controller_item_Click);
            this.haptic_item.Text = "Haptic Module First Use Video Guide";
            this.haptic_item.Click += new EventHandler(Haptic_item_Click);

            this.menuStrip.BackColor = Color.FromArgb(158, 216, 230);
            this.menuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            // A custom color table is used in place of the default renderer colors.
            this.menuStrip.Renderer = new System.Windows.Forms.ToolStripProfessionalRenderer(new myColorTable());
            // The items have no images, so the image margin column on the left is removed.
            this.menuStrip.ShowImageMargin = false;

            // The Walk C item is listed first and the haptic module item second.
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.controller_item,
            this.haptic_item});

            // 初始化模組連動功能
            if (MotionDriver.ObjControllerOptionsModel.Lateral_Fun) { Lateral_ON(); }
            else { Lateral_OFF(); }
            // Each of the three flags picks one of its two calls. The timer tick repeats this same
            // choice when VR_Update is raised, so both paths leave matching state.
            if (MotionDriver.ObjControllerOptionsModel.Back_Fun) { Back_ON(); }
            else { Back_OFF(); }
            if (MotionDriver.ObjControllerOptionsModel.CCS_Fun) { CCS_ON(); }
            else { CCS_OFF(); }

            #endregion

            // This must run after the scrolls are loaded, because it reads the levels and the
            // enable flag from the model to set the ON/OFF look and the mask.
            Haptic_Controls_Update(); // 總觸覺設定更新
            // 用於recommended setting同步VR的計時器
            this.VR_Synchronise_Timer.Interval = 100;
            // At 100 ms the two flags are checked about ten times a second. A change from the VR
            // side shows up within about that time, as long as the UI thread is free.
            this.VR_Synchronise_Timer.Tick += new EventHandler(VR_Synchronise_Timer_Tick);
            // The timer runs for as long as the form exists.
            this.VR_Synchronise_Timer.Enabled = true;

            #region 測試按钮提示
            // The tips are set on the inner Test labels, which are the controls wired for mouse
            // events, rather than on the Gateway buttons around them.
            this.toolTip.SetToolTip(this.label_controller_vibration_Test, "  Click to test the current vibration intensity for 3 seconds.");
            this.toolTip.SetToolTip(this.label_haptic_lateral_Test, "  Click to test the current vibration intensity for 3 seconds.");
            this.toolTip.SetToolTip(this.label_haptic_back_Test, "  Click to test the current vibration intensity for 3 seconds.");
            this.toolTip.SetToolTip(this.label_haptic_cruise_Test, "  Click to test the current vibration intensity for 3 seconds.");
            // The tooltip is attached to Button_exclamation, but the timer sets that button to
            // hidden on every tick.
            this.toolTip.SetToolTip(this.Button_exclamation, "  Before using this option, click the \"!\" symbol to update the" + Environment.NewLine + "  inSteam to the newest version.");
            // OwnerDraw must be true for the Draw event to fire. Without it, ToolTip_Draw is never
            // called.
            this.toolTip.OwnerDraw = true;
            // Every tip on this form, including the exclamation tip, is drawn by this handler.
            this.toolTip.Draw += new System.Windows.Forms.DrawToolTipEventHandler(ToolTip_Draw);
            #endregion

            // 進入haptic分页
            if (Page_in_Haptic)
            {
                // Inside this branch, the assignment can only set true.
                panel_Recommend_Games_List.Visible = Page_in_Haptic;
            }

            // AutoSize is turned on before the heights are compared, so the list height fits its
            // children and is not the designer size.
            panel_Recommend_Games_List.AutoSize = true;
            // The vertical scroll is shown only when the list is taller than the visible mask
            // area. Otherwise it is hidden and the list stays at the top.
            if (panel_Recommend_Games_List.Height > panel_game_List_masking.Size.Height)
            {
                // The thumb length is the visible share of the list as a percentage. For example,
                // a mask of 500 over content of 800 gives 500 * 100 / 800 = 62, with integer
                // division.
                this.Game_List_VScroll.ScrollBar_Length_Percent = panel_game_List_masking.Size.Height * 100 / panel_Recommend_Games_List.Size.Height;
                // This replaces the 30 percent thumb length set in InitializeComponent.
                this.Game_List_VScroll.Visible = true;
            }
            else
            {
                this.Game_List_VScroll.Visible = false;
            }
            // The scroll always starts at the top when the panel opens.
            this.Game_List_VScroll.Value = 0;

            // Focus is requested at the end, after the layout has been settled.
            this.Focus();
        }

        #endregion

        #region RightClick選單功能

        /// <summary>
        /// 按下Haptic首次使用導覽影片的選項
        /// </summary>
        private void Haptic_item_Click(object sender, EventArgs e)
        {
            // The video link is opened through the shell's default handler.
            System.Diagnostics.Process.Start(ComUtility.RENRITRO_HAPTIC_FEEDBACK_FIRST_USE_GUIDE_VIDEO_URL);
        }

        /// <summary>
        /// 按下Controller首次使用導覽影片的選項
        /// </summary>
        private void Controller_item_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(ComUtility.RENRITRO_WALK_C_FIRST_USE_GUIDE_VIDEO_URL);
        }

        #endregion

        #region toolTip方法

        /// <summary>
        /// 自訂繪製提示框
        /// </summary>
        private void ToolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            // The background, border and text are drawn in that order, so each layer paints over
            // the one before. The colors come from the toolTip's BackColor of 66, 154, 175 and its
            // white ForeColor, both set in InitializeComponent.
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText(TextFormatFlags.Default);
        }

        #endregion

        /// <summary>
        /// 同步VR方法
        /// </summary>
        private void VR_Synchronise_Timer_Tick(object sender, EventArgs e)
        {
            // VR_Update is a shared flag raised elsewhere. It is cleared only after the three mode
            // states have been applied, so a change is never dropped. A flag raised again during
            // the tick is also cleared.
            if (Gateway_Form_VR_Update.VR_Update)
            {
                // 初始化模組連動功能
                if (MotionDriver.ObjControllerOptionsModel.Lateral_Fun) { Lateral_ON(); }
                else { Lateral_OFF(); }
                if (MotionDriver.ObjControllerOptionsModel.Back_Fun) { Back_ON(); }
                else { Back_OFF(); }
                if (MotionDriver.ObjControllerOptionsModel.CCS_Fun) { CCS_ON(); }
                else { CCS_OFF(); }
                // 結束通知
                Gateway_Form_VR_Update.VR_Update = false;
            }

            // VR_Haptit_Update works the same way for the four strength levels. The scrolls are
            // reloaded from the model, and the ON/OFF look is refreshed.
            if (Gateway_Form_VR_Update.VR_Haptit_Update)
            {
                // The levels are read from the shared model, so whatever last wrote the model
                // decides the values shown here.
                this.haptic_controller_vibration_Scroll.Value = Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_VR_Controller_Level;
                this.haptic_controller_vibration_Scroll.SetValue(this.haptic_controller_vibration_Scroll.Value);

                this.haptic_lateral_Scroll.Value = Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_Lateral_Level;
                this.haptic_lateral_Scroll.SetValue(this.haptic_lateral_Scroll.Value);

                this.haptic_back_Scroll.Value = Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_Backward_Level;
                this.haptic_back_Scroll.SetValue(this.haptic_back_Scroll.Value);

                this.haptic_cruise_Scroll.Value = Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_Cruise_Level;
                this.haptic_cruise_Scroll.SetValue(this.haptic_cruise_Scroll.Value);

                // It runs once, after all four levels are loaded, so a single pass sets every
                // status label and Test button from the new values.
                this.Haptic_Controls_Update(); // 總觸覺設定更新
                // 結束通知
                Gateway_Form_VR_Update.VR_Haptit_Update = false;
            }

            // 用於同步是否顯示"感嘆號"
            this.Button_exclamation.Visible = false;
        }

        #region haptic設定的enable/disable功能

        /// <summary>
        /// Haptic設定的enable/disable
        /// </summary>
        private void Haptic_Controls_Update()
        {
            // When the module is disabled, the mask covers the strength controls. The per-level
            // status and Test buttons are then left as they were.
            if (Controller_Option_Form_All.hapticC2Model.Haptic_Moudle_Enable)
            {
                // haptic設定啟用，將遮罩隱藏
                maskLayer.Visible = false;

                // 更改Haptic Recomended Setting ON/OFF
                this.label_Haptic_Feekback_ON.ForeColor = Color.Black;
                // Cyan 5, 195, 222 marks the active side and grey 77, 77, 77 the inactive one. The
                // else branch swaps the same four colors.
                this.label_Haptic_Feekback_ON.BackColor = Color.FromArgb(5, 195, 222);
                this.label_Haptic_Feekback_OFF.ForeColor = Color.FromArgb(5, 195, 222);
                this.label_Haptic_Feekback_OFF.BackColor = Color.FromArgb(77, 77, 77);

                // 震動強度Enable/Disable
                if (Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_VR_Controller_Level == 0)
                {
                    // A level of 0 counts as OFF and any other value as ON. For example, a level
                    // of 3 takes the else branch and shows ON with an enabled Test button.
                    this.label_haptic_controller_vibration_status.Image = image_haptic_fun_off;
                    this.label_haptic_controller_vibration_status.ForeColor = Color.FromArgb(82, 94, 104);
                    this.label_haptic_controller_vibration_status.Text = "OFF";
                    this.Button_controller_vibration_Test.BorderColor = Color.FromArgb(19, 79, 95);
                    // Alpha 12 gives the dim disabled fill. The enabled fill uses alpha 51, the
                    // same as the designer default.
                    this.Button_controller_vibration_Test.BackColor = Color.FromArgb(12, 5, 195, 222);
                    this.label_controller_vibration_Test.ForeColor = Color.FromArgb(19, 79, 95);
                    // Disabling the Gateway button also disables its child label in Windows Forms.
                    // The label's MouseDown, which starts a test, then no longer fires while the
                    // level is 0.
                    this.Button_controller_vibration_Test.Enabled = false;
                }
                else
                {
                    this.label_haptic_controller_vibration_status.Image = image_haptic_fun_on;
                    this.label_haptic_controller_vibration_status.ForeColor = Color.White;
                    this.label_haptic_controller_vibration_status.Text = "ON";
                    this.Button_controller_vibration_Test.BorderColor = Color.FromArgb(5, 195, 222);
                    this.Button_controller_vibration_Test.BackColor = Color.FromArgb(51, 5, 195, 222);
                    this.label_controller_vibration_Test.ForeColor = Color.FromArgb(5, 195, 222);
                    // Re-enabling the button lets the child Test label take mouse input again.
                    this.Button_controller_vibration_Test.Enabled = true;

                }

                // The lateral row follows the same rule: 0 shows OFF and disables its Test button.
                if (Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_Lateral_Level == 0)
                {
                    this.label_haptic_lateral_status.Image = image_haptic_fun_off;
                    this.label_haptic_lateral_status.ForeColor = Color.FromArgb(82, 94, 104);
                    this.label_haptic_lateral_status.Text = "OFF";
                    this.Button_haptic_lateral_Test.BorderColor = Color.FromArgb(19, 79, 95);
                    this.Button_haptic_lateral_Test.BackColor = Color.FromArgb(12, 5, 195, 222);
                    this.label_haptic_lateral_Test.ForeColor = Color.FromArgb(19, 79, 95);
                    this.Button_haptic_lateral_Test.Enabled = false;

                }
                else
                {
                    this.label_haptic_lateral_status.Image = image_haptic_fun_on;
                    this.label_haptic_lateral_status.ForeColor = Color.White;
                    this.label_haptic_lateral_status.Text = "ON";
                    this.Button_haptic_lateral_Test.BorderColor = Color.FromArgb(5, 195, 222);
                    this.Button_haptic_lateral_Test.BackColor = Color.FromArgb(51, 5, 195, 222);
                    this.label_haptic_lateral_Test.ForeColor = Color.FromArgb(5, 195, 222);
                    this.Button_haptic_lateral_Test.Enabled = true;
                }

                // The backward row follows the same rule as the rows above.
                if (Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_Backward_Level == 0)
                {
                    this.label_haptic_back_status.Image = image_haptic_fun_off;
                    this.label_haptic_back_status.ForeColor = Color.FromArgb(82, 94, 104);
                    this.label_haptic_back_status.Text = "OFF";
                    this.Button_haptic_back_Test.BorderColor = Color.FromArgb(19, 79, 95);
                    this.Button_haptic_back_Test.BackColor = Color.FromArgb(12, 5, 195, 222);
                    this.label_haptic_back_Test.ForeColor = Color.FromArgb(19, 79, 95);
                    this.Button_haptic_back_Test.Enabled = false;
                }
                else
                {
                    this.label_haptic_back_status.Image = image_haptic_fun_on;
                    this.label_haptic_back_status.ForeColor = Color.White;
                    this.label_haptic_back_status.Text = "ON";
                    this.Button_haptic_back_Test.BorderColor = Color.FromArgb(5, 195, 222);
                    this.Button_haptic_back_Test.BackColor = Color.FromArgb(51, 5, 195, 222);
                    this.label_haptic_back_Test.ForeColor = Color.FromArgb(5, 195, 222);
                    this.Button_haptic_back_Test.Enabled = true;
                }

                // The cruise row follows the same rule as the rows above.
                if (Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_Cruise_Level == 0)
                {
                    this.label_haptic_cruise_status.Image = image_haptic_fun_off;
                    this.label_haptic_cruise_status.ForeColor = Color.FromArgb(82, 94, 104);
                    this.label_haptic_cruise_status.Text = "OFF";
                    this.Button_haptic_cruise_Test.BorderColor = Color.FromArgb(19, 79, 95);
                    this.Button_haptic_cruise_Test.BackColor = Color.FromArgb(12, 5, 195, 222);
                    this.label_haptic_cruise_Test.ForeColor = Color.FromArgb(19, 79, 95);
                    this.Button_haptic_cruise_Test.Enabled = false;
                }
                else
                {
                    this.label_haptic_cruise_status.Image = image_haptic_fun_on;
                    this.label_haptic_cruise_status.ForeColor = Color.White;
                    this.label_haptic_cruise_status.Text = "ON";
                    this.Button_haptic_cruise_Test.BorderColor = Color.FromArgb(5, 195, 222);
                    this.Button_haptic_cruise_Test.BackColor = Color.FromArgb(51, 5, 195, 222);
                    this.label_haptic_cruise_Test.ForeColor = Color.FromArgb(5, 195, 222);
                    this.Button_haptic_cruise_Test.Enabled = true;

                }

            }
            else
            {
                // haptic設定關閉，將遮罩顯示
                this.label_Haptic_Feekback_OFF.ForeColor = Color.Black;
                this.label_Haptic_Feekback_OFF.BackColor = Color.FromArgb(5, 195, 222);
                this.label_Haptic_Feekback_ON.ForeColor = Color.FromArgb(5, 195, 222);
                this.label_Haptic_Feekback_ON.BackColor = Color.FromArgb(77, 77, 77);
                maskLayer.Visible = true;
            }

        }
        #endregion

        #region Define Controller Option Action 定義控制器選項的動作

        /// <summary>
        /// 消除TransparentControlPanel閃爍
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // Windows Forms reads this property when the window handle is created, so the
                // style takes effect at creation and again whenever the handle is recreated.
                CreateParams cp = base.CreateParams;
                // WS_EX_COMPOSITED makes Windows paint the form and all of its children in one
                // bottom-to-top double-buffered pass. This is what removes flicker from the
                // transparent panels stacked here. It affects every child control of the form.
                cp.ExStyle |= 0x02000000; // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        /// <summary>
        ///  滾軸觸發 - 映射速度
        /// </summary>
        private void Mapping_Speed_Scroll_ScrollValueChanged(object sender, Gateway.ScrollValueChangedEventArgs e)
        {
            // float.Parse uses the current culture. A message with a decimal point would not parse
            // as expected where the comma is the decimal separator.
            MotionDriver.ObjControllerOptionsModel.Motion_Mapping_Speed = float.Parse(e.Message);
        }

        /// <summary>
        /// 滾軸觸發 - 前進靈敏度
        /// </summary>
        private void Speed_K_Scroll_ScrollValueChanged(object sender, Gateway.ScrollValueChangedEventArgs e)
        {
            // The sensitivity is parsed from the scroll's message text and saved at once to the
            // function config file. A non-numeric message throws before anything is written.
            MotionDriver.ObjControllerOptionsModel.Forward_Sensitivity = int.Parse(e.Message);
            // The value is stored under FunctionConfig/Speed_K, and the config is then saved to
            // Function_Config_File_Path on every change.
            Config.WriteValue(ComUtility.FunctionConfig_File, "FunctionConfig/Speed_K", MotionDriver.ObjControllerOptionsModel.Forward_Sensitivity);
            ComUtility.FunctionConfig_File.Save(ComUtility.Function_Config_File_Path);
        }

        #region functionConfig檔案寫入

        /// <summary>
        /// 橫向運動打開
        /// </summary>
        private void label_Lateral_ON_MouseEnter(object sender, EventArgs e)
        {
            // The cursor is set on the form, so it also applies to every child that has no cursor
            // of its own, and the matching MouseLeave puts back Default. All the hover pairs below
            // work the same way.
            this.Cursor = Cursors.Hand;
        }

        private void label_Lateral_ON_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void label_Lateral_ON_MouseDown(object sender, MouseEventArgs e)
        {
            this.Lateral_ON();
            // Lateral is saved as 1 for on and 0 for off, and the file is written on every press,
            // even if the state has not changed.
            Config.WriteValue(ComUtility.FunctionConfig_File, "FunctionConfig/Lateral", 1);
            ComUtility.FunctionConfig_File.Save(ComUtility.Function_Config_File_Path);
        }

        /// <summary>
        /// 橫向運動關閉
        /// </summary>
        private void label_Lateral_OFF_MouseDown(object sender, MouseEventArgs e)
        {
            this.Lateral_OFF();
            Config.WriteValue(ComUtility.FunctionConfig_File, "FunctionConfig/Lateral", 0);
            ComUtility.FunctionConfig_File.Save(ComUtility.Function_Config_File_Path);
        }

        private void label_Lateral_OFF_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_Lateral_OFF_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        #endregion

        /// <summary>
        /// 橫向運動打開
        /// </summary>
        private void Lateral_ON()
        {
        }

        /// <summary>
        /// 橫向運動關閉
        /// </summary>
        private void Lateral_OFF()
        {
        }

        /// <summary>
        /// 向後運動打開
        /// </summary>
        private void Back_ON()
        {
        }

        /// <summary>
        /// 向後運動關閉
        /// </summary>
        private void Back_OFF()
        {
        }

        /// <summary>
        /// 跳躍運動打開
        /// </summary>
        private void CCS_ON()
        {
        }

        /// <summary>
        /// 跳躍運動關閉
        /// </summary>
        private void CCS_OFF()
        {
        }

        #endregion

        #region 觸覺設置加入開關

        /// <summary>
        /// 翻轉haptic設定的enable/disable
        /// </summary>
        private void label_Haptic_Feekback_ON_Click(object sender, EventArgs e)
        {
            // The model is written only when the state actually flips. The recommended-settings
            // check below still runs on every click.
            if (!Controller_Option_Form_All.hapticC2Model.Haptic_Moudle_Enable)
            {
                // The enable flag is set before the look is refreshed and before the device config
                // is written, because both of those read the flag from the model.
                Controller_Option_Form_All.hapticC2Model.Haptic_Moudle_Enable = true;
                Haptic_Controls_Update(); // 總觸覺設定更新
                Config.HapticWrite(ComUtility.RENRITRODevice); // 寫入觸覺設定
            }
            Controller_Recommended_OFF();
        }

        /// <summary>
        /// 手指鼠標浮動 - 滑鼠移標
        /// </summary>
        private void label_Haptic_Feekback_ON_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// 手指鼠標離開 - 滑鼠移標
        /// </summary>
        private void label_Haptic_Feekback_ON_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 翻轉haptic設定的enable/disable
        /// </summary>
        private void label_Haptic_Feekback_OFF_Click(object sender, EventArgs e)
        {
            // This mirrors the ON handler. Nothing is written if the module is already off.
            if (Controller_Option_Form_All.hapticC2Model.Haptic_Moudle_Enable)
            {
                Controller_Option_Form_All.hapticC2Model.Haptic_Moudle_Enable = false;
                Haptic_Controls_Update(); // 總觸覺設定更新
                Config.HapticWrite(ComUtility.RENRITRODevice); // 寫入觸覺設定
            }
            Controller_Recommended_OFF();
        }

        /// <summary>
        /// 手指鼠標浮動 - 滑鼠移標
        /// </summary>
        private void label_Haptic_Feekback_OFF_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// 手指鼠標離開 - 滑鼠移標
        /// </summary>
        private void label_Haptic_Feekback_OFF_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        #endregion

        #region VR震动强度

        /// <summary>
        /// 手指鼠標浮動 - 滑鼠移標
        /// </summary>
        private void label_controller_vibration_Default_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// 手指鼠標離開 - 滑鼠移標
        /// </summary>
        private void label_controller_vibration_Default_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 滑鼠左鍵按下
        /// </summary>
        private void label_controller_vibration_Default_MouseDown(object sender, MouseEventArgs e)
        {
            // The pressed look uses half-alpha border and fill. MouseUp restores them.
            this.Button_controller_vibration_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
            this.Button_controller_vibration_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
            // While pressed, the label text turns the darker 14, 117, 138. MouseUp brings back 5,
            // 195, 222.
            this.label_controller_vibration_Default.ForeColor = Color.FromArgb(14, 117, 138);

            // The default comes from HapticDriver. Setting it through the scroll takes the same
            // path as a user change.
            this.haptic_controller_vibration_Scroll.Value = HapticDriver.Haptic_Module_by_VR_Controller_Default;
            this.haptic_controller_vibration_Scroll.SetValue(this.haptic_controller_vibration_Scroll.Value);
        }

        /// <summary>
        /// 滑鼠左鍵彈起
        /// </summary>
        private void label_controller_vibration_Default_MouseUp(object sender, MouseEventArgs e)
        {
            this.Button_controller_vibration_Default.BorderColor = Color.FromArgb(5, 195, 222);
            this.Button_controller_vibration_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            this.label_controller_vibration_Default.ForeColor = Color.FromArgb(5, 195, 222);
        }

        /// <summary>
        /// 手指鼠標浮動 - 滑鼠移標
        /// </summary>
        private void label_controller_vibration_Test_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// 手指鼠標離開 - 滑鼠移標
        /// </summary>
        private void label_controller_vibration_Test_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 滑鼠左鍵按下
        /// </summary>
        private void label_controller_vibration_Test_MouseDown(object sender, MouseEventArgs e)
        {
            // The strength tested is read from the model at the moment of the press. This form
            // only sets the two HapticDriver fields. Nothing here ends the test, and MouseUp
            // restores only the look.
            this.Button_controller_vibration_Test.BorderColor = Color.FromArgb(127, 5, 195, 222);
            this.Button_controller_vibration_Test.BackColor = Color.FromArgb(25, 5, 195, 222);
            this.label_controller_vibration_Test.ForeColor = Color.FromArgb(14, 117, 138);
            // 開始測試
            HapticDriver.Vibrate_Test_Value = Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_VR_Controller_Level;
            // Environment.TickCount is milliseconds since boot and wraps to negative after about
            // 24.9 days. Any elapsed-time check against this start time must use subtraction so it
            // survives the wrap.
            HapticDriver.Vibrate_Start_Time = Environment.TickCount;
        }

        /// <summary>
        /// 滑鼠左鍵彈起
        /// </summary>
        private void label_controller_vibration_Test_MouseUp(object sender, MouseEventArgs e)
        {
            this.Button_controller_vibration_Test.BorderColor = Color.FromArgb(5, 195, 222);
            this.Button_controller_vibration_Test.BackColor = Color.FromArgb(51, 5, 195, 222);
            this.label_controller_vibration_Test.ForeColor = Color.FromArgb(5, 195, 222);
        }

        #region VR震动强度调整

        /// <summary>
        /// 手指鼠標浮動 - 滑鼠移標
        /// </summary>
        private void Button_haptic_controller_vibration_Reduce_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// 手指鼠標離開 - 滑鼠移標
        /// </summary>
        private void Button_haptic_controller_vibration_Reduce_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 滑鼠左鍵按下
        /// </summary>
        private void Button_haptic_controller_vibration_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            // The pressed image is shown even at 0, when the level does not change.
            this.Button_haptic_controller_vibration_Reduce.BackgroundImage = Reduce_Press;
            // Reduce stops at 0, the lower bound set on the scroll.
            if (this.haptic_controller_vibration_Scroll.Value > 0)
            {
                // For example, at level 3 one press sets Value to 2 and passes 2 to SetValue. At 0
                // the check fails and nothing changes.
                this.haptic_controller_vibration_Scroll.Value--;
                this.haptic_controller_vibration_Scroll.SetValue(this.haptic_controller_vibration_Scroll.Value);
            }
        }

        /// <summary>
        /// 滑鼠左鍵彈起
        /// </summary>
        private void Button_haptic_controller_vibration_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            // The control that got MouseDown keeps mouse capture, so MouseUp arrives here even if
            // the button is released outside the panel, and the image is restored.
            this.Button_haptic_controller_vibration_Reduce.BackgroundImage = Reduce_Normal;
        }

        /// <summary>
        /// 手指鼠標浮動 - 滑鼠移標
        /// </summary>
        private void Button_controller_vibration_Add_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// 手指鼠標離開 - 滑鼠移標
        /// </summary>
        private void Button_controller_vibration_Add_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 滑鼠左鍵按下
        /// </summary>
        private void Button_controller_vibration_Add_MouseDown(object sender, MouseEventArgs e)
        {
            this.Button_controller_vibration_Add.BackgroundImage = Add_Press;
            // Add stops at 6, the upper bound set on the scroll.
            if (this.haptic_controller_vibration_Scroll.Value < 6)
            {
                // For example, at 5 one press gives 6. A further press at 6 fails the check,
                // although the pressed image is still shown.
                this.haptic_controller_vibration_Scroll.Value++;
                this.haptic_controller_vibration_Scroll.SetValue(this.haptic_controller_vibration_Scroll.Value);
            }
        }

        /// <summary>
        /// 滑鼠左鍵彈起
        /// </summary>
        private void Button_controller_vibration_Add_MouseUp(object sender, MouseEventArgs e)
        {
            this.Button_controller_vibration_Add.BackgroundImage = Add_Normal;
        }

        /// <summary>
        /// 滾軸觸發 - VR震動強度
        /// </summary>
        private void haptic_controller_vibration_Scroll_ScrollValueChanged(object sender, Gateway.ScrollValueChangedEventArgs e)
        {
            // int.Parse throws on a non-numeric message. The model is updated first, then the
            // look, then the device config, and last the VR push check. The write and the push
            // both read the model.
            Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_VR_Controller_Level = int.Parse(e.Message);
            this.Haptic_Controls_Update(); // 總觸覺設定更新
            Config.HapticWrite(ComUtility.RENRITRODevice); // 寫入觸覺設定
            Controller_Recommended_OFF();
        }

        #endregion

        #endregion

        #region 橫向威力和測試

        /// <summary>
        /// 手指鼠標浮動 - 滑鼠移標
        /// </summary>
        private void label_haptic_lateral_Default_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// 手指鼠標離開 - 滑鼠移標
        /// </summary>
        private void label_haptic_lateral_Default_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 滑鼠左鍵按下
        /// </summary>
        private void label_haptic_lateral_Default_MouseDown(object sender, MouseEventArgs e)
        {
            this.Button_haptic_lateral_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
            this.Button_haptic_lateral_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
            this.label_haptic_lateral_Default.ForeColor = Color.FromArgb(14, 117, 138);

            // The lateral default comes from HapticDriver and goes through the scroll, like a user
            // change.
            this.haptic_lateral_Scroll.Value = HapticDriver.Haptic_Module_by_Lateral_Level_Default;
            this.haptic_lateral_Scroll.SetValue(this.haptic_lateral_Scroll.Value);
        }

        /// <summary>
        /// 滑鼠左鍵彈起
        /// </summary>
        private void label_haptic_lateral_Default_MouseUp(object sender, MouseEventArgs e)
        {
            this.Button_haptic_lateral_Default.BorderColor = Color.FromArgb(5, 195, 222);
            this.Button_haptic_lateral_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            this.label_haptic_lateral_Default.ForeColor = Color.FromArgb(5, 195, 222);
        }

        /// <summary>
        /// 手指鼠標浮動 - 滑鼠移標
        /// </summary>
        private void label_haptic_lateral_Test_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// 手指鼠標離開 - 滑鼠移標
        /// </summary>
        private void label_haptic_lateral_Test_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 滑鼠左鍵按下
        /// </summary>
        private void label_haptic_lateral_Test_MouseDown(object sender, MouseEventArgs e)
        {
            this.Button_haptic_lateral_Test.BorderColor = Color.FromArgb(127, 5, 195, 222);
            this.Button_haptic_lateral_Test.BackColor = Color.FromArgb(25, 5, 195, 222);
            this.label_haptic_lateral_Test.ForeColor = Color.FromArgb(14, 117, 138);
            // 開始測試
            HapticDriver.Vibrate_Test_Value = Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_Lateral_Level;
            HapticDriver.Vibrate_Start_Time = Environment.TickCount;
        }

        /// <summary>
        /// 滑鼠左鍵彈起
        /// </summary>
        private void label_haptic_lateral_Test_MouseUp(object sender, MouseEventArgs e)
        {
            this.Button_haptic_lateral_Test.BorderColor = Color.FromArgb(5, 195, 222);
            this.Button_haptic_lateral_Test.BackColor = Color.FromArgb(51, 5, 195, 222);
            this.label_haptic_lateral_Test.ForeColor = Color.FromArgb(5, 195, 222);
        }

        #region inknee橫向威力調整 
        /// <summary>
        /// 手指鼠標浮動 - 滑鼠移標
        /// </summary>
        private void Button_haptic_lateral_Reduce_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// 手指鼠標離開 - 滑鼠移標
        /// </summary>
        private void Button_haptic_lateral_Reduce_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 滑鼠左鍵按下
        /// </summary>
        private void Button_haptic_lateral_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            this.Button_haptic_lateral_Reduce.BackgroundImage = Reduce_Press;
            // This uses the same lower bound of 0 as the controller row.
            if (this.haptic_lateral_Scroll.Value > 0)
            {
                this.haptic_lateral_Scroll.Value--;
                this.haptic_lateral_Scroll.SetValue(this.haptic_lateral_Scroll.Value);
            }
        }

        /// <summary>
        /// 滑鼠左鍵彈起
        /// </summary>
        private void Button_haptic_lateral_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            this.Button_haptic_lateral_Reduce.BackgroundImage = Reduce_Normal;
        }

        /// <summary>
        /// 手指鼠標浮動 - 滑鼠移標
        /// </summary>
        private void Button_haptic_lateral_Add_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// 手指鼠標離開 - 滑鼠移標
        /// </summary>
        private void Button_haptic_lateral_Add_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 滑鼠左鍵按下
        /// </summary>
        private void Button_haptic_lateral_Add_MouseDown(object sender, MouseEventArgs e)
        {
            this.Button_haptic_lateral_Add.BackgroundImage = Add_Press;
            // This uses the same upper bound of 6 as the controller row.
            if (this.haptic_lateral_Scroll.Value < 6)
            {
                this.haptic_lateral_Scroll.Value++;
                this.haptic_lateral_Scroll.SetValue(this.haptic_lateral_Scroll.Value);
            }
        }

        /// <summary>
        /// 滑鼠左鍵彈起
        /// </summary>
        private void Button_haptic_lateral_Add_MouseUp(object sender, MouseEventArgs e)
        {
            this.Button_haptic_lateral_Add.BackgroundImage = Add_Normal;
        }

        /// <summary>
        /// 滾軸觸發 - 橫向威力
        /// </summary>
        private void haptic_lateral_Scroll_ScrollValueChanged(object sender, Gateway.ScrollValueChangedEventArgs e)
        {
            // The same order as the other rows: model first, then look, write and VR check.
            Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_Lateral_Level = int.Parse(e.Message);
            this.Haptic_Controls_Update(); // 總觸覺設定更新
            Config.HapticWrite(ComUtility.RENRITRODevice); // 寫入觸覺設定
            Controller_Recommended_OFF();
        }
        #endregion

        #endregion

        #region 向後威力和測試

        /// <summary>
        /// 手指鼠標浮動 - 滑鼠移標
        /// </summary>
        private void label_haptic_back_Default_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// 手指鼠標離開 - 滑鼠移標
        /// </summary>
        private void label_haptic_back_Default_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 滑鼠左鍵按下
        /// </summary>
        private void label_haptic_back_Default_MouseDown(object sender, MouseEventArgs e)
        {
            this.Button_haptic_back_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
            this.Button_haptic_back_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
            this.label_haptic_back_Default.ForeColor = Color.FromArgb(14, 117, 138);

            // The backward default comes from HapticDriver and goes through the scroll.
            this.haptic_back_Scroll.Value = HapticDriver.Haptic_Module_by_Backward_Level_Default;
            this.haptic_back_Scroll.SetValue(this.haptic_back_Scroll.Value);
        }

        /// <summary>
        /// 滑鼠左鍵彈起
        /// </summary>
        private void label_haptic_back_Default_MouseUp(object sender, MouseEventArgs e)
        {
            this.Button_haptic_back_Default.BorderColor = Color.FromArgb(5, 195, 222);
            this.Button_haptic_back_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            this.label_haptic_back_Default.ForeColor = Color.FromArgb(5, 195, 222);
        }

        /// <summary>
        /// 手指鼠標浮動 - 滑鼠移標
        /// </summary>
        private void label_haptic_back_Test_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// 手指鼠標離開 - 滑鼠移標
        /// </summary>
        private void label_haptic_back_Test_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 滑鼠左鍵按下
        /// </summary>
        private void label_haptic_back_Test_MouseDown(object sender, MouseEventArgs e)
        {
            this.Button_haptic_back_Test.BorderColor = Color.FromArgb(127, 5, 195, 222);
            this.Button_haptic_back_Test.BackColor = Color.FromArgb(25, 5, 195, 222);
            this.label_haptic_back_Test.ForeColor = Color.FromArgb(14, 117, 138);
            // 開始測試
            HapticDriver.Vibrate_Test_Value = Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_Backward_Level;
            HapticDriver.Vibrate_Start_Time = Environment.TickCount;
        }

        /// <summary>
        /// 滑鼠左鍵彈起
        /// </summary>
        private void label_haptic_back_Test_MouseUp(object sender, MouseEventArgs e)
        {
            this.Button_haptic_back_Test.BorderColor = Color.FromArgb(5, 195, 222);
            this.Button_haptic_back_Test.BackColor = Color.FromArgb(51, 5, 195, 222);
            this.label_haptic_back_Test.ForeColor = Color.FromArgb(5, 195, 222);
        }

        #region inknee向後威力調整 
        /// <summary>
        /// 手指鼠標浮動 - 滑鼠移標
        /// </summary>
        private void Button_haptic_back_Reduce_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// 手指鼠標離開 - 滑鼠移標
        /// </summary>
        private void Button_haptic_back_Reduce_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 滑鼠左鍵按下
        /// </summary>
        private void Button_haptic_back_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            this.Button_haptic_back_Reduce.BackgroundImage = Reduce_Press;
            // The backward row uses the same bounds as the controller row: it stops at 0 here and
            // at 6 in Add.
            if (this.haptic_back_Scroll.Value > 0)
            {
                this.haptic_back_Scroll.Value--;
                this.haptic_back_Scroll.SetValue(this.haptic_back_Scroll.Value);
            }
        }

        /// <summary>
        /// 滑鼠左鍵彈起
        /// </summary>
        private void Button_haptic_back_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            this.Button_haptic_back_Reduce.BackgroundImage = Reduce_Normal;
        }

        /// <summary>
        /// 手指鼠標浮動 - 滑鼠移標
        /// </summary>
        private void Button_haptic_back_Add_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// 手指鼠標離開 - 滑鼠移標
        /// </summary>
        private void Button_haptic_back_Add_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 滑鼠左鍵按下
        /// </summary>
        private void Button_haptic_back_Add_MouseDown(object sender, MouseEventArgs e)
        {
            this.Button_haptic_back_Add.BackgroundImage = Add_Press;
            if (this.haptic_back_Scroll.Value < 6)
            {
                this.haptic_back_Scroll.Value++;
                this.haptic_back_Scroll.SetValue(this.haptic_back_Scroll.Value);
            }
        }

        /// <summary>
        /// 滑鼠左鍵彈起
        /// </summary>
        private void Button_haptic_back_Add_MouseUp(object sender, MouseEventArgs e)
        {
            this.Button_haptic_back_Add.BackgroundImage = Add_Normal;
        }

        /// <summary>
        /// 滾軸觸發 - 向後威力
        /// </summary>
        private void haptic_back_Scroll_ScrollValueChanged(object sender, Gateway.ScrollValueChangedEventArgs e)
        {
            // The same order as the other rows: model, look, write, then VR check.
            Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_Backward_Level = int.Parse(e.Message);
            this.Haptic_Controls_Update(); // 總觸覺設定更新
            Config.HapticWrite(ComUtility.RENRITRODevice); // 寫入觸覺設定
            Controller_Recommended_OFF();
        }
        #endregion

        #endregion

        #region 向後和跳躍威力和測試

        /// <summary>
        /// 手指鼠標浮動 - 滑鼠移標
        /// </summary>
        private void label_haptic_cruise_Default_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// 手指鼠標離開 - 滑鼠移標
        /// </summary>
        private void label_haptic_cruise_Default_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 滑鼠左鍵按下
        /// </summary>
        private void label_haptic_cruise_Default_MouseDown(object sender, MouseEventArgs e)
        {
            this.Button_haptic_cruise_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
            this.Button_haptic_cruise_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
            this.label_haptic_cruise_Default.ForeColor = Color.FromArgb(14, 117, 138);

            // The cruise default comes from HapticDriver and goes through the scroll.
            this.haptic_cruise_Scroll.Value = HapticDriver.Haptic_Module_by_Cruise_Level_Default;
            this.haptic_cruise_Scroll.SetValue(this.haptic_cruise_Scroll.Value);
        }

        /// <summary>
        /// 滑鼠左鍵彈起
        /// </summary>
        private void label_haptic_cruise_Default_MouseUp(object sender, MouseEventArgs e)
        {
            this.Button_haptic_cruise_Default.BorderColor = Color.FromArgb(5, 195, 222);
            this.Button_haptic_cruise_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            this.label_haptic_cruise_Default.ForeColor = Color.FromArgb(5, 195, 222);
        }

        /// <summary>
        /// 手指鼠標浮動 - 滑鼠移標
        /// </summary>
        private void label_haptic_cruise_Test_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// 手指鼠標離開 - 滑鼠移標
        /// </summary>
        private void label_haptic_cruise_Test_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 滑鼠左鍵按下
        /// </summary>
        private void label_haptic_cruise_Test_MouseDown(object sender, MouseEventArgs e)
        {
            this.Button_haptic_cruise_Test.BorderColor = Color.FromArgb(127, 5, 195, 222);
            this.Button_haptic_cruise_Test.BackColor = Color.FromArgb(25, 5, 195, 222);
            this.label_haptic_cruise_Test.ForeColor = Color.FromArgb(14, 117, 138);
            // 開始測試
            HapticDriver.Vibrate_Test_Value = Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_Cruise_Level;
            HapticDriver.Vibrate_Start_Time = Environment.TickCount;
        }

        /// <summary>
        /// 滑鼠左鍵彈起
        /// </summary>
        private void label_haptic_cruise_Test_MouseUp(object sender, MouseEventArgs e)
        {
            this.Button_haptic_cruise_Test.BorderColor = Color.FromArgb(5, 195, 222);
            this.Button_haptic_cruise_Test.BackColor = Color.FromArgb(51, 5, 195, 222);
            this.label_haptic_cruise_Test.ForeColor = Color.FromArgb(5, 195, 222);
        }

        #region inknee向後和跳躍威力調整 
        /// <summary>
        /// 手指鼠標浮動 - 滑鼠移標
        /// </summary>
        private void Button_haptic_cruise_Reduce_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// 手指鼠標離開 - 滑鼠移標
        /// </summary>
        private void Button_haptic_cruise_Reduce_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 滑鼠左鍵按下
        /// </summary>
        private void Button_haptic_cruise_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            this.Button_haptic_cruise_Reduce.BackgroundImage = Reduce_Press;
            // The cruise row uses the same bounds as the controller row: it stops at 0 here and at
            // 6 in Add.
            if (this.haptic_cruise_Scroll.Value > 0)
            {
                this.haptic_cruise_Scroll.Value--;
                this.haptic_cruise_Scroll.SetValue(this.haptic_cruise_Scroll.Value);
            }
        }

        /// <summary>
        /// 滑鼠左鍵彈起
        /// </summary>
        private void Button_haptic_cruise_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            this.Button_haptic_cruise_Reduce.BackgroundImage = Reduce_Normal;
        }

        /// <summary>
        /// 手指鼠標浮動 - 滑鼠移標
        /// </summary>
        private void Button_haptic_cruise_Add_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// 手指鼠標離開 - 滑鼠移標
        /// </summary>
        private void Button_haptic_cruise_Add_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 滑鼠左鍵按下
        /// </summary>
        private void Button_haptic_cruise_Add_MouseDown(object sender, MouseEventArgs e)
        {
            this.Button_haptic_cruise_Add.BackgroundImage = Add_Press;
            if (this.haptic_cruise_Scroll.Value < 6)
            {
                this.haptic_cruise_Scroll.Value++;
                this.haptic_cruise_Scroll.SetValue(this.haptic_cruise_Scroll.Value);
            }
        }

        /// <summary>
        /// 滑鼠左鍵彈起
        /// </summary>
        private void Button_haptic_cruise_Add_MouseUp(object sender, MouseEventArgs e)
        {
            this.Button_haptic_cruise_Add.BackgroundImage = Add_Normal;
        }

        /// <summary>
        /// 滾軸觸發 - 跳躍威力
        /// </summary>
        private void haptic_cruise_Scroll_ScrollValueChanged(object sender, Gateway.ScrollValueChangedEventArgs e)
        {
            // The same order as the other rows: model, look, write, then VR check.
            Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_Cruise_Level = int.Parse(e.Message);
            this.Haptic_Controls_Update(); // 總觸覺設定更新
            Config.HapticWrite(ComUtility.RENRITRODevice); // 寫入觸覺設定
            Controller_Recommended_OFF();
        }
        #endregion

        #endregion

        #region 感嘆號圖示

        /// <summary>
        /// 感嘆號圖示觸發
        /// </summary>
        private void Button_exclamation_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Button_exclamation_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 感嘆號圖示按下
        /// </summary>
        private void Button_exclamation_Click(object sender, EventArgs e)
        {
            // The link is opened with the shell's default handler, since Process.Start is given a
            // URL.
            Process.Start(ComUtility.RENRITRO_INSTEAM_URL);
        }

        #endregion

        #region 游標卷軸控制畫面移動

        /// <summary>
        /// 卷軸控制畫面移動
        /// </summary>
        private void Game_List_VScroll_ScrollValueChanged(object sender, Gateway.ScrollValueChangedEventArgs e)
        {
            if (this.Game_List_VScroll.Value == 0)
            {
                // At value 0 the list snaps to the top.
                this.panel_Recommend_Games_List.Location = new Point(this.panel_Recommend_Games_List.Location.X, 0);
            }
            else if (this.Game_List_VScroll.Value == 100)
            {
                // At value 100 the list is placed directly at mask minus content height. This
                // keeps the bottom exact, where the proportional formula could leave it short by
                // rounding.
                this.panel_Recommend_Games_List.Location = new Point(this.panel_Recommend_Games_List.Location.X, this.panel_game_List_masking.Size.Height - this.panel_Recommend_Games_List.Size.Height);
            }
            else
            {
                // The offset is proportional to the scroll value from 0 to 100. For example, with
                // content 800 high, mask 500 high and value 40, the result is -(300 * 40 / 100) =
                // -120. Integer division truncates toward zero.
                this.panel_Recommend_Games_List.Location = new Point(this.panel_Recommend_Games_List.Location.X, -((this.panel_Recommend_Games_List.Size.Height - this.panel_game_List_masking.Size.Height) * this.Game_List_VScroll.Value / 100));
            }
        }

        /// <summary>
        /// Panel1Resize之滑鼠滾輪觸發
        /// </summary>
        void Panel1_MouseWheel(object sender, MouseEventArgs e)
        {
            // A positive wheel delta moves the list down, that is, it scrolls toward the top.
            // Going past the top is clamped to Y = 0 and scroll value 0.
            if (this.panel_Recommend_Games_List.Location.Y + e.Delta > 0)
            {
                // For example, Y = -100 and one notch up with a delta of 120 give 20. That is
                // above 0, so the list snaps to 0.
                this.panel_Recommend_Games_List.Location = new Point(this.panel_Recommend_Games_List.Location.X, 0);
                // The list is placed first and the thumb value is then set to match, so both end
                // at the top together.
                this.Game_List_VScroll.Value = 0;
            }
            else if (this.panel_Recommend_Games_List.Location.Y + e.Delta < this.panel_game_List_masking.Size.Height - this.panel_Recommend_Games_List.Size.Height)
            {
                this.panel_Recommend_Games_List.Location = new Point(this.panel_Recommend_Games_List.Location.X, this.panel_game_List_masking.Size.Height - this.panel_Recommend_Games_List.Size.Height);
                // For example, with content 800 high and mask 500 high, Y = -250 and a delta of
                // -120 give -370. That is below -300, so the list stops at -300 and the value at
                // 100.
                this.Game_List_VScroll.Value = 100;
            }
            else
            {
                this.panel_Recommend_Games_List.Location = new Point(this.panel_Recommend_Games_List.Location.X, this.panel_Recommend_Games_List.Location.Y + e.Delta);
                // This maps the offset back to a 0 to 100 value. For example, Y = -150 with
                // content 800 and mask 500 gives |-150 * 100 / 300| = 50. This branch runs only
                // when the content is taller than the mask. If the heights were equal, the divisor
                // would be zero.
                this.Game_List_VScroll.Value = Math.Abs(this.panel_Recommend_Games_List.Location.Y * 100 / (this.panel_Recommend_Games_List.Size.Height - this.panel_game_List_masking.Size.Height));
            }
        }
        #endregion

        #region Button

        /// <summary>
        /// 手指鼠標浮動 - 滑鼠移標
        /// </summary>
        private void Button_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// 手指鼠標離開 - 滑鼠移標
        /// </summary>
        private void Button_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        #endregion

        /// <summary>
        /// 关闭Haptic自动推荐设置
        /// </summary>
        private void Controller_Recommended_OFF()
        {
            // DateTime.Now is local time. For example, if the manager last updated 400 ms ago, the
            // gap is 400 and nothing is pushed. At 1.2 s the gap is 1200, and the push runs if the
            // model check below also holds.
            DateTime UpdateTime_Now = DateTime.Now;
            // The elapsed time is measured from the last update made by the recommended-settings
            // manager, not from the last edit on this panel.
            TimeSpan timeSpan = UpdateTime_Now.Subtract(FollowRecommendedSettingsManager.updateTime);
            // Duration makes the gap absolute. A stored update time later than now, for example
            // after a clock change, still counts as a gap and does not turn negative.
            timeSpan = timeSpan.Duration();
            // The VR config is pushed only when two things hold. At least one second must have
            // passed since the recommended-settings manager last updated. The driver must also
            // hold the very same model object this panel edits, checked by reference and not by
            // equal values. The time check keeps a recommended-settings apply, which moves every
            // scroll at once, from echoing straight back to the VR side. If the driver holds some
            // other model, edits made here are not pushed.
            if (timeSpan.TotalMilliseconds >= 1000 && object.ReferenceEquals(HapticDriver.ObjHapticC2Model, Controller_Option_Form_All.hapticC2Model))
            {
                // In this form, this is reached from the four strength handlers and the ON and OFF
                // clicks, each time after the model has been updated.
                KATSDKInterfaceHelper.DRIVER_CONFIG_To_VR();
            }
        }

        /// <summary>
        /// 启用Haptic自动推荐设置
        /// </summary>
        private void label_FRS_ON_MouseDown(object sender, MouseEventArgs e)
        {
            // This holds the same lock object used for pushing config to VR. That keeps a push
            // from reading the model while the recommended values are half applied.
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                // The recommended settings are written into the shared haptic model for the
                // current game. The four scrolls are then reloaded from that model so the screen
                // matches it.
                FollowRecommendedSettingsManager.HapticsRecommendedSettings(Controller_Option_Form_All.Current_Select_Game, Controller_Option_Form_All.hapticC2Model);

                // The recommended values are written to the model first, and the scrolls are
                // reloaded while the lock is still held, so the screen update falls inside the
                // same locked section as the model change.
                haptic_controller_vibration_Scroll.Value = Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_VR_Controller_Level;
                haptic_controller_vibration_Scroll.SetValue(haptic_controller_vibration_Scroll.Value);

                haptic_lateral_Scroll.Value = Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_Lateral_Level;
                haptic_lateral_Scroll.SetValue(haptic_lateral_Scroll.Value);

                haptic_back_Scroll.Value = Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_Backward_Level;
                haptic_back_Scroll.SetValue(haptic_back_Scroll.Value);

                haptic_cruise_Scroll.Value = Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_Cruise_Level;
                haptic_cruise_Scroll.SetValue(haptic_cruise_Scroll.Value);
            }
        }

        #region 介面初始化

        /// <summary>
        /// 釋放資源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed explicitly. Child controls are disposed by
            // the base Form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 建立介面控制項
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Controller_And_Haptic_Option_Form_Walk_C));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel_Recommend_Games_List = new Panel();
            this.Button_exclamation = new Panel();
            this.haptic_cruise_Scroll = new Gateway.RENRITRO_HScroll();
            this.label_Intensity_4 = new Label();
            this.label_Intensity_3 = new Label();
            this.label_Intensity_2 = new Label();
            this.label_Intensity_1 = new Label();
            this.label_haptic_cruise_status = new Label();
            this.Button_haptic_cruise_Reduce = new Panel();
            this.Button_haptic_cruise_Add = new Panel();
            this.Button_haptic_cruise_Test = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_haptic_cruise_Test = new Label();
            this.Button_haptic_cruise_Default = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_haptic_cruise_Default = new Label();
            this.label_haptic_cruise = new Label();
            this.label_haptic_back_status = new Label();
            this.Button_haptic_back_Reduce = new Panel();
            this.Button_haptic_back_Add = new Panel();
            this.haptic_back_Scroll = new Gateway.RENRITRO_HScroll();
            this.Button_haptic_back_Test = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_haptic_back_Test = new Label();
            this.Button_haptic_back_Default = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_haptic_back_Default = new Label();
            this.label_haptic_back = new Label();
            this.label_haptic_lateral_status = new Label();
            this.Button_haptic_lateral_Reduce = new Panel();
            this.Button_haptic_lateral_Add = new Panel();
            this.haptic_lateral_Scroll = new Gateway.RENRITRO_HScroll();
            this.Button_haptic_lateral_Test = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_haptic_lateral_Test = new Label();
            this.Button_haptic_lateral_Default = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_haptic_lateral_Default = new Label();
            this.label_haptic_lateral = new Label();
            this.label_haptic_controller_vibration_status = new Label();
            this.Button_haptic_controller_vibration_Reduce = new Panel();
            this.Button_controller_vibration_Add = new Panel();
            this.haptic_controller_vibration_Scroll = new Gateway.RENRITRO_HScroll();
            this.Button_controller_vibration_Test = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_controller_vibration_Test = new Label();
            this.Button_controller_vibration_Default = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_controller_vibration_Default = new Label();
            this.label_haptic_controller_vibration = new Label();
            this.label_Haptic_Feekback_OFF = new Label();
            this.label_Haptic_Feekback_ON = new Label();
            this.label_Haptic_Feekback = new Label();
            this.Game_List_VScroll = new Gateway.RENRITRO_VScroll();
            this.panel_game_List_masking = new Panel();
            this.panel_Recommend_Games_List.SuspendLayout();
            this.Button_haptic_cruise_Test.SuspendLayout();
            this.Button_haptic_cruise_Default.SuspendLayout();
            this.Button_haptic_back_Test.SuspendLayout();
            this.Button_haptic_back_Default.SuspendLayout();
            this.Button_haptic_lateral_Test.SuspendLayout();
            this.Button_haptic_lateral_Default.SuspendLayout();
            this.Button_controller_vibration_Test.SuspendLayout();
            this.Button_controller_vibration_Default.SuspendLayout();
            this.panel_game_List_masking.SuspendLayout();
            this.SuspendLayout();

            // toolTip
            this.toolTip.AutoPopDelay = 30000;
            this.toolTip.BackColor = Color.FromArgb(66, 154, 175);
            this.toolTip.ForeColor = Color.White;
            this.toolTip.InitialDelay = 100;
            this.toolTip.ReshowDelay = 100;
            this.toolTip.ShowAlways = true;

            // panel_Recommend_Games_List
            this.panel_Recommend_Games_List.BackColor = Color.Transparent;
            this.panel_Recommend_Games_List.Controls.Add(this.Button_exclamation);
            this.panel_Recommend_Games_List.Controls.Add(this.haptic_cruise_Scroll);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Intensity_4);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Intensity_3);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Intensity_2);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Intensity_1);
            this.panel_Recommend_Games_List.Controls.Add(this.label_haptic_cruise_status);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_haptic_cruise_Reduce);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_haptic_cruise_Add);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_haptic_cruise_Test);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_haptic_cruise_Default);
            this.panel_Recommend_Games_List.Controls.Add(this.label_haptic_cruise);
            this.panel_Recommend_Games_List.Controls.Add(this.label_haptic_back_status);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_haptic_back_Reduce);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_haptic_back_Add);
            this.panel_Recommend_Games_List.Controls.Add(this.haptic_back_Scroll);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_haptic_back_Test);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_haptic_back_Default);
            this.panel_Recommend_Games_List.Controls.Add(this.label_haptic_back);
            this.panel_Recommend_Games_List.Controls.Add(this.label_haptic_lateral_status);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_haptic_lateral_Reduce);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_haptic_lateral_Add);
            this.panel_Recommend_Games_List.Controls.Add(this.haptic_lateral_Scroll);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_haptic_lateral_Test);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_haptic_lateral_Default);
            this.panel_Recommend_Games_List.Controls.Add(this.label_haptic_lateral);
            this.panel_Recommend_Games_List.Controls.Add(this.label_haptic_controller_vibration_status);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_haptic_controller_vibration_Reduce);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_controller_vibration_Add);
            this.panel_Recommend_Games_List.Controls.Add(this.haptic_controller_vibration_Scroll);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_controller_vibration_Test);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_controller_vibration_Default);
            this.panel_Recommend_Games_List.Controls.Add(this.label_haptic_controller_vibration);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Haptic_Feekback_OFF);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Haptic_Feekback_ON);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Haptic_Feekback);
            resources.ApplyResources(this.panel_Recommend_Games_List, "panel_Recommend_Games_List");
            this.panel_Recommend_Games_List.Name = "panel_Recommend_Games_List";

            // Button_exclamation
            this.Button_exclamation.BackColor = Color.Transparent;
            this.Button_exclamation.BackgroundImage = Properties.Resources.exclamation;
            resources.ApplyResources(this.Button_exclamation, "Button_exclamation");
            this.Button_exclamation.Name = "Button_exclamation";
            this.Button_exclamation.Click += new EventHandler(this.Button_exclamation_Click);
            this.Button_exclamation.MouseEnter += new EventHandler(this.Button_exclamation_MouseEnter);
            this.Button_exclamation.MouseLeave += new EventHandler(this.Button_exclamation_MouseLeave);

            // haptic_cruise_Scroll
            this.haptic_cruise_Scroll.BackColor = Color.Transparent;
            resources.ApplyResources(this.haptic_cruise_Scroll, "haptic_cruise_Scroll");
            this.haptic_cruise_Scroll.Name = "haptic_cruise_Scroll";
            this.haptic_cruise_Scroll.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(this.haptic_cruise_Scroll_ScrollValueChanged);

            // label_Intensity_4
            resources.ApplyResources(this.label_Intensity_4, "label_Intensity_4");
            this.label_Intensity_4.ForeColor = Color.FromArgb(70, 83, 93);
            this.label_Intensity_4.Name = "label_Intensity_4";

            // label_Intensity_3
            resources.ApplyResources(this.label_Intensity_3, "label_Intensity_3");
            this.label_Intensity_3.ForeColor = Color.FromArgb(70, 83, 93);
            this.label_Intensity_3.Name = "label_Intensity_3";

            // label_Intensity_2
            resources.ApplyResources(this.label_Intensity_2, "label_Intensity_2");
            this.label_Intensity_2.ForeColor = Color.FromArgb(70, 83, 93);
            this.label_Intensity_2.Name = "label_Intensity_2";

            // label_Intensity_1
            resources.ApplyResources(this.label_Intensity_1, "label_Intensity_1");
            this.label_Intensity_1.ForeColor = Color.FromArgb(70, 83, 93);
            this.label_Intensity_1.Name = "label_Intensity_1";

            // label_haptic_cruise_status
            this.label_haptic_cruise_status.BackColor = Color.Transparent;
            resources.ApplyResources(this.label_haptic_cruise_status, "label_haptic_cruise_status");
            this.label_haptic_cruise_status.ForeColor = Color.White;
            this.label_haptic_cruise_status.Image = Properties.Resources.haptic_fun_on;
            this.label_haptic_cruise_status.Name = "label_haptic_cruise_status";

            // Button_haptic_cruise_Reduce
            this.Button_haptic_cruise_Reduce.BackColor = Color.Transparent;
            this.Button_haptic_cruise_Reduce.BackgroundImage = Properties.Resources.reduce_release;
            resources.ApplyResources(this.Button_haptic_cruise_Reduce, "Button_haptic_cruise_Reduce");
            this.Button_haptic_cruise_Reduce.Name = "Button_haptic_cruise_Reduce";
            this.Button_haptic_cruise_Reduce.MouseDown += new MouseEventHandler(this.Button_haptic_cruise_Reduce_MouseDown);
            this.Button_haptic_cruise_Reduce.MouseEnter += new EventHandler(this.Button_haptic_cruise_Reduce_MouseEnter);
            this.Button_haptic_cruise_Reduce.MouseLeave += new EventHandler(this.Button_haptic_cruise_Reduce_MouseLeave);
            this.Button_haptic_cruise_Reduce.MouseUp += new MouseEventHandler(this.Button_haptic_cruise_Reduce_MouseUp);

            // Button_haptic_cruise_Add
            this.Button_haptic_cruise_Add.BackColor = Color.Transparent;
            this.Button_haptic_cruise_Add.BackgroundImage = Properties.Resources.add_release;
            resources.ApplyResources(this.Button_haptic_cruise_Add, "Button_haptic_cruise_Add");
            this.Button_haptic_cruise_Add.Name = "Button_haptic_cruise_Add";
            this.Button_haptic_cruise_Add.MouseDown += new MouseEventHandler(this.Button_haptic_cruise_Add_MouseDown);
            this.Button_haptic_cruise_Add.MouseEnter += new EventHandler(this.Button_haptic_cruise_Add_MouseEnter);
            this.Button_haptic_cruise_Add.MouseLeave += new EventHandler(this.Button_haptic_cruise_Add_MouseLeave);
            this.Button_haptic_cruise_Add.MouseUp += new MouseEventHandler(this.Button_haptic_cruise_Add_MouseUp);

            // Button_haptic_cruise_Test
            this.Button_haptic_cruise_Test.BackColor = Color.FromArgb(51, 5, 195, 222);
            this.Button_haptic_cruise_Test.BorderColor = Color.FromArgb(5, 195, 222);
            this.Button_haptic_cruise_Test.BorderSize = 2;
            this.Button_haptic_cruise_Test.Controls.Add(this.label_haptic_cruise_Test);
            resources.ApplyResources(this.Button_haptic_cruise_Test, "Button_haptic_cruise_Test");
            this.Button_haptic_cruise_Test.Name = "Button_haptic_cruise_Test";

            // label_haptic_cruise_Test
            this.label_haptic_cruise_Test.BackColor = Color.Transparent;
            resources.ApplyResources(this.label_haptic_cruise_Test, "label_haptic_cruise_Test");
            this.label_haptic_cruise_Test.ForeColor = Color.FromArgb(5, 195, 222);
            this.label_haptic_cruise_Test.Name = "label_haptic_cruise_Test";
            this.label_haptic_cruise_Test.MouseDown += new MouseEventHandler(this.label_haptic_cruise_Test_MouseDown);
            this.label_haptic_cruise_Test.MouseEnter += new EventHandler(this.label_haptic_cruise_Test_MouseEnter);
            this.label_haptic_cruise_Test.MouseLeave += new EventHandler(this.label_haptic_cruise_Test_MouseLeave);
            this.label_haptic_cruise_Test.MouseUp += new MouseEventHandler(this.label_haptic_cruise_Test_MouseUp);

            // Button_haptic_cruise_Default
            this.Button_haptic_cruise_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            this.Button_haptic_cruise_Default.BorderColor = Color.FromArgb(5, 195, 222);
            this.Button_haptic_cruise_Default.BorderSize = 2;
            this.Button_haptic_cruise_Default.Controls.Add(this.label_haptic_cruise_Default);
            resources.ApplyResources(this.Button_haptic_cruise_Default, "Button_haptic_cruise_Default");
            this.Button_haptic_cruise_Default.Name = "Button_haptic_cruise_Default";

            // label_haptic_cruise_Default
            this.label_haptic_cruise_Default.BackColor = Color.Transparent;
            resources.ApplyResources(this.label_haptic_cruise_Default, "label_haptic_cruise_Default");
            this.label_haptic_cruise_Default.ForeColor = Color.FromArgb(5, 195, 222);
            this.label_haptic_cruise_Default.Name = "label_haptic_cruise_Default";
            this.label_haptic_cruise_Default.MouseDown += new MouseEventHandler(this.label_haptic_cruise_Default_MouseDown);
            this.label_haptic_cruise_Default.MouseEnter += new EventHandler(this.label_haptic_cruise_Default_MouseEnter);
            this.label_haptic_cruise_Default.MouseLeave += new EventHandler(this.label_haptic_cruise_Default_MouseLeave);
            this.label_haptic_cruise_Default.MouseUp += new MouseEventHandler(this.label_haptic_cruise_Default_MouseUp);

            // label_haptic_cruise
            resources.ApplyResources(this.label_haptic_cruise, "label_haptic_cruise");
            this.label_haptic_cruise.BackColor = Color.Transparent;
            this.label_haptic_cruise.ForeColor = Color.White;
            this.label_haptic_cruise.Name = "label_haptic_cruise";

            // label_haptic_back_status
            this.label_haptic_back_status.BackColor = Color.Transparent;
            resources.ApplyResources(this.label_haptic_back_status, "label_haptic_back_status");
            this.label_haptic_back_status.ForeColor = Color.White;
            this.label_haptic_back_status.Image = Properties.Resources.haptic_fun_on;
            this.label_haptic_back_status.Name = "label_haptic_back_status";

            // Button_haptic_back_Reduce
            this.Button_haptic_back_Reduce.BackColor = Color.Transparent;
            this.Button_haptic_back_Reduce.BackgroundImage = Properties.Resources.reduce_release;
            resources.ApplyResources(this.Button_haptic_back_Reduce, "Button_haptic_back_Reduce");
            this.Button_haptic_back_Reduce.Name = "Button_haptic_back_Reduce";
            this.Button_haptic_back_Reduce.MouseDown += new MouseEventHandler(this.Button_haptic_back_Reduce_MouseDown);
            this.Button_haptic_back_Reduce.MouseEnter += new EventHandler(this.Button_haptic_back_Reduce_MouseEnter);
            this.Button_haptic_back_Reduce.MouseLeave += new EventHandler(this.Button_haptic_back_Reduce_MouseLeave);
            this.Button_haptic_back_Reduce.MouseUp += new MouseEventHandler(this.Button_haptic_back_Reduce_MouseUp);

            // Button_haptic_back_Add
            this.Button_haptic_back_Add.BackColor = Color.Transparent;
            this.Button_haptic_back_Add.BackgroundImage = Properties.Resources.add_release;
            resources.ApplyResources(this.Button_haptic_back_Add, "Button_haptic_back_Add");
            this.Button_haptic_back_Add.Name = "Button_haptic_back_Add";
            this.Button_haptic_back_Add.MouseDown += new MouseEventHandler(this.Button_haptic_back_Add_MouseDown);
            this.Button_haptic_back_Add.MouseEnter += new EventHandler(this.Button_haptic_back_Add_MouseEnter);
            this.Button_haptic_back_Add.MouseLeave += new EventHandler(this.Button_haptic_back_Add_MouseLeave);
            this.Button_haptic_back_Add.MouseUp += new MouseEventHandler(this.Button_haptic_back_Add_MouseUp);

            // haptic_back_Scroll
            this.haptic_back_Scroll.BackColor = Color.Transparent;
            resources.ApplyResources(this.haptic_back_Scroll, "haptic_back_Scroll");
            this.haptic_back_Scroll.Name = "haptic_back_Scroll";
            this.haptic_back_Scroll.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(this.haptic_back_Scroll_ScrollValueChanged);

            // Button_haptic_back_Test
            this.Button_haptic_back_Test.BackColor = Color.FromArgb(51, 5, 195, 222);
            this.Button_haptic_back_Test.BorderColor = Color.FromArgb(5, 195, 222);
            this.Button_haptic_back_Test.BorderSize = 2;
            this.Button_haptic_back_Test.Controls.Add(this.label_haptic_back_Test);
            resources.ApplyResources(this.Button_haptic_back_Test, "Button_haptic_back_Test");
            this.Button_haptic_back_Test.Name = "Button_haptic_back_Test";

            // label_haptic_back_Test
            this.label_haptic_back_Test.BackColor = Color.Transparent;
            resources.ApplyResources(this.label_haptic_back_Test, "label_haptic_back_Test");
            this.label_haptic_back_Test.ForeColor = Color.FromArgb(5, 195, 222);
            this.label_haptic_back_Test.Name = "label_haptic_back_Test";
            this.label_haptic_back_Test.MouseDown += new MouseEventHandler(this.label_haptic_back_Test_MouseDown);
            this.label_haptic_back_Test.MouseEnter += new EventHandler(this.label_haptic_back_Test_MouseEnter);
            this.label_haptic_back_Test.MouseLeave += new EventHandler(this.label_haptic_back_Test_MouseLeave);
            this.label_haptic_back_Test.MouseUp += new MouseEventHandler(this.label_haptic_back_Test_MouseUp);

            // Button_haptic_back_Default
            this.Button_haptic_back_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            this.Button_haptic_back_Default.BorderColor = Color.FromArgb(5, 195, 222);
            this.Button_haptic_back_Default.BorderSize = 2;
            this.Button_haptic_back_Default.Controls.Add(this.label_haptic_back_Default);
            resources.ApplyResources(this.Button_haptic_back_Default, "Button_haptic_back_Default");
            this.Button_haptic_back_Default.Name = "Button_haptic_back_Default";

            // label_haptic_back_Default
            this.label_haptic_back_Default.BackColor = Color.Transparent;
            resources.ApplyResources(this.label_haptic_back_Default, "label_haptic_back_Default");
            this.label_haptic_back_Default.ForeColor = Color.FromArgb(5, 195, 222);
            this.label_haptic_back_Default.Name = "label_haptic_back_Default";
            this.label_haptic_back_Default.MouseDown += new MouseEventHandler(this.label_haptic_back_Default_MouseDown);
            this.label_haptic_back_Default.MouseEnter += new EventHandler(this.label_haptic_back_Default_MouseEnter);
            this.label_haptic_back_Default.MouseLeave += new EventHandler(this.label_haptic_back_Default_MouseLeave);
            this.label_haptic_back_Default.MouseUp += new MouseEventHandler(this.label_haptic_back_Default_MouseUp);

            // label_haptic_back
            resources.ApplyResources(this.label_haptic_back, "label_haptic_back");
            this.label_haptic_back.BackColor = Color.Transparent;
            this.label_haptic_back.ForeColor = Color.White;
            this.label_haptic_back.Name = "label_haptic_back";

            // label_haptic_lateral_status
            this.label_haptic_lateral_status.BackColor = Color.Transparent;
            resources.ApplyResources(this.label_haptic_lateral_status, "label_haptic_lateral_status");
            this.label_haptic_lateral_status.ForeColor = Color.White;
            this.label_haptic_lateral_status.Image = Properties.Resources.haptic_fun_on;
            this.label_haptic_lateral_status.Name = "label_haptic_lateral_status";

            // Button_haptic_lateral_Reduce
            this.Button_haptic_lateral_Reduce.BackColor = Color.Transparent;
            this.Button_haptic_lateral_Reduce.BackgroundImage = Properties.Resources.reduce_release;
            resources.ApplyResources(this.Button_haptic_lateral_Reduce, "Button_haptic_lateral_Reduce");
            this.Button_haptic_lateral_Reduce.Name = "Button_haptic_lateral_Reduce";
            this.Button_haptic_lateral_Reduce.MouseDown += new MouseEventHandler(this.Button_haptic_lateral_Reduce_MouseDown);
            this.Button_haptic_lateral_Reduce.MouseEnter += new EventHandler(this.Button_haptic_lateral_Reduce_MouseEnter);
            this.Button_haptic_lateral_Reduce.MouseLeave += new EventHandler(this.Button_haptic_lateral_Reduce_MouseLeave);
            this.Button_haptic_lateral_Reduce.MouseUp += new MouseEventHandler(this.Button_haptic_lateral_Reduce_MouseUp);

            // Button_haptic_lateral_Add
            this.Button_haptic_lateral_Add.BackColor = Color.Transparent;
            this.Button_haptic_lateral_Add.BackgroundImage = Properties.Resources.add_release;
            resources.ApplyResources(this.Button_haptic_lateral_Add, "Button_haptic_lateral_Add");
            this.Button_haptic_lateral_Add.Name = "Button_haptic_lateral_Add";
            this.Button_haptic_lateral_Add.MouseDown += new MouseEventHandler(this.Button_haptic_lateral_Add_MouseDown);
            this.Button_haptic_lateral_Add.MouseEnter += new EventHandler(this.Button_haptic_lateral_Add_MouseEnter);
            this.Button_haptic_lateral_Add.MouseLeave += new EventHandler(this.Button_haptic_lateral_Add_MouseLeave);
            this.Button_haptic_lateral_Add.MouseUp += new MouseEventHandler(this.Button_haptic_lateral_Add_MouseUp);

            // haptic_lateral_Scroll
            this.haptic_lateral_Scroll.BackColor = Color.Transparent;
            resources.ApplyResources(this.haptic_lateral_Scroll, "haptic_lateral_Scroll");
            this.haptic_lateral_Scroll.Name = "haptic_lateral_Scroll";
            this.haptic_lateral_Scroll.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(this.haptic_lateral_Scroll_ScrollValueChanged);

            // Button_haptic_lateral_Test
            this.Button_haptic_lateral_Test.BackColor = Color.FromArgb(51, 5, 195, 222);
            this.Button_haptic_lateral_Test.BorderColor = Color.FromArgb(5, 195, 222);
            this.Button_haptic_lateral_Test.BorderSize = 2;
            this.Button_haptic_lateral_Test.Controls.Add(this.label_haptic_lateral_Test);
            resources.ApplyResources(this.Button_haptic_lateral_Test, "Button_haptic_lateral_Test");
            this.Button_haptic_lateral_Test.Name = "Button_haptic_lateral_Test";

            // label_haptic_lateral_Test
            this.label_haptic_lateral_Test.BackColor = Color.Transparent;
            resources.ApplyResources(this.label_haptic_lateral_Test, "label_haptic_lateral_Test");
            this.label_haptic_lateral_Test.ForeColor = Color.FromArgb(5, 195, 222);
            this.label_haptic_lateral_Test.Name = "label_haptic_lateral_Test";
            this.label_haptic_lateral_Test.MouseDown += new MouseEventHandler(this.label_haptic_lateral_Test_MouseDown);
            this.label_haptic_lateral_Test.MouseEnter += new EventHandler(this.label_haptic_lateral_Test_MouseEnter);
            this.label_haptic_lateral_Test.MouseLeave += new EventHandler(this.label_haptic_lateral_Test_MouseLeave);
            this.label_haptic_lateral_Test.MouseUp += new MouseEventHandler(this.label_haptic_lateral_Test_MouseUp);

            // Button_haptic_lateral_Default
            this.Button_haptic_lateral_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            this.Button_haptic_lateral_Default.BorderColor = Color.FromArgb(5, 195, 222);
            this.Button_haptic_lateral_Default.BorderSize = 2;
            this.Button_haptic_lateral_Default.Controls.Add(this.label_haptic_lateral_Default);
            resources.ApplyResources(this.Button_haptic_lateral_Default, "Button_haptic_lateral_Default");
            this.Button_haptic_lateral_Default.Name = "Button_haptic_lateral_Default";

            // label_haptic_lateral_Default
            this.label_haptic_lateral_Default.BackColor = Color.Transparent;
            resources.ApplyResources(this.label_haptic_lateral_Default, "label_haptic_lateral_Default");
            this.label_haptic_lateral_Default.ForeColor = Color.FromArgb(5, 195, 222);
            this.label_haptic_lateral_Default.Name = "label_haptic_lateral_Default";
            this.label_haptic_lateral_Default.MouseDown += new MouseEventHandler(this.label_haptic_lateral_Default_MouseDown);
            this.label_haptic_lateral_Default.MouseEnter += new EventHandler(this.label_haptic_lateral_Default_MouseEnter);
            this.label_haptic_lateral_Default.MouseLeave += new EventHandler(this.label_haptic_lateral_Default_MouseLeave);
            this.label_haptic_lateral_Default.MouseUp += new MouseEventHandler(this.label_haptic_lateral_Default_MouseUp);

            // label_haptic_lateral
            resources.ApplyResources(this.label_haptic_lateral, "label_haptic_lateral");
            this.label_haptic_lateral.BackColor = Color.Transparent;
            this.label_haptic_lateral.ForeColor = Color.White;
            this.label_haptic_lateral.Name = "label_haptic_lateral";

            // label_haptic_controller_vibration_status
            this.label_haptic_controller_vibration_status.BackColor = Color.Transparent;
            resources.ApplyResources(this.label_haptic_controller_vibration_status, "label_haptic_controller_vibration_status");
            this.label_haptic_controller_vibration_status.ForeColor = Color.White;
            this.label_haptic_controller_vibration_status.Image = Properties.Resources.haptic_fun_on;
            this.label_haptic_controller_vibration_status.Name = "label_haptic_controller_vibration_status";

            // Button_haptic_controller_vibration_Reduce
            this.Button_haptic_controller_vibration_Reduce.BackColor = Color.Transparent;
            this.Button_haptic_controller_vibration_Reduce.BackgroundImage = Properties.Resources.reduce_release;
            resources.ApplyResources(this.Button_haptic_controller_vibration_Reduce, "Button_haptic_controller_vibration_Reduce");
            this.Button_haptic_controller_vibration_Reduce.Name = "Button_haptic_controller_vibration_Reduce";
            this.Button_haptic_controller_vibration_Reduce.MouseDown += new MouseEventHandler(this.Button_haptic_controller_vibration_Reduce_MouseDown);
            this.Button_haptic_controller_vibration_Reduce.MouseEnter += new EventHandler(this.Button_haptic_controller_vibration_Reduce_MouseEnter);
            this.Button_haptic_controller_vibration_Reduce.MouseLeave += new EventHandler(this.Button_haptic_controller_vibration_Reduce_MouseLeave);
            this.Button_haptic_controller_vibration_Reduce.MouseUp += new MouseEventHandler(this.Button_haptic_controller_vibration_Reduce_MouseUp);

            // Button_controller_vibration_Add
            this.Button_controller_vibration_Add.BackColor = Color.Transparent;
            this.Button_controller_vibration_Add.BackgroundImage = Properties.Resources.add_release;
            resources.ApplyResources(this.Button_controller_vibration_Add, "Button_controller_vibration_Add");
            this.Button_controller_vibration_Add.Name = "Button_controller_vibration_Add";
            this.Button_controller_vibration_Add.MouseDown += new MouseEventHandler(this.Button_controller_vibration_Add_MouseDown);
            this.Button_controller_vibration_Add.MouseEnter += new EventHandler(this.Button_controller_vibration_Add_MouseEnter);
            this.Button_controller_vibration_Add.MouseLeave += new EventHandler(this.Button_controller_vibration_Add_MouseLeave);
            this.Button_controller_vibration_Add.MouseUp += new MouseEventHandler(this.Button_controller_vibration_Add_MouseUp);

            // haptic_controller_vibration_Scroll
            this.haptic_controller_vibration_Scroll.BackColor = Color.Transparent;
            resources.ApplyResources(this.haptic_controller_vibration_Scroll, "haptic_controller_vibration_Scroll");
            this.haptic_controller_vibration_Scroll.Name = "haptic_controller_vibration_Scroll";
            this.haptic_controller_vibration_Scroll.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(this.haptic_controller_vibration_Scroll_ScrollValueChanged);

            // Button_controller_vibration_Test
            this.Button_controller_vibration_Test.BackColor = Color.FromArgb(51, 5, 195, 222);
            this.Button_controller_vibration_Test.BorderColor = Color.FromArgb(5, 195, 222);
            this.Button_controller_vibration_Test.BorderSize = 2;
            this.Button_controller_vibration_Test.Controls.Add(this.label_controller_vibration_Test);
            resources.ApplyResources(this.Button_controller_vibration_Test, "Button_controller_vibration_Test");
            this.Button_controller_vibration_Test.Name = "Button_controller_vibration_Test";

            // label_controller_vibration_Test
            this.label_controller_vibration_Test.BackColor = Color.Transparent;
            resources.ApplyResources(this.label_controller_vibration_Test, "label_controller_vibration_Test");
            this.label_controller_vibration_Test.ForeColor = Color.FromArgb(5, 195, 222);
            this.label_controller_vibration_Test.Name = "label_controller_vibration_Test";
            this.label_controller_vibration_Test.MouseDown += new MouseEventHandler(this.label_controller_vibration_Test_MouseDown);
            this.label_controller_vibration_Test.MouseEnter += new EventHandler(this.label_controller_vibration_Test_MouseEnter);
            this.label_controller_vibration_Test.MouseLeave += new EventHandler(this.label_controller_vibration_Test_MouseLeave);
            this.label_controller_vibration_Test.MouseUp += new MouseEventHandler(this.label_controller_vibration_Test_MouseUp);

            // Button_controller_vibration_Default
            this.Button_controller_vibration_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            this.Button_controller_vibration_Default.BorderColor = Color.FromArgb(5, 195, 222);
            this.Button_controller_vibration_Default.BorderSize = 2;
            this.Button_controller_vibration_Default.Controls.Add(this.label_controller_vibration_Default);
            resources.ApplyResources(this.Button_controller_vibration_Default, "Button_controller_vibration_Default");
            this.Button_controller_vibration_Default.Name = "Button_controller_vibration_Default";

            // label_controller_vibration_Default
            this.label_controller_vibration_Default.BackColor = Color.Transparent;
            resources.ApplyResources(this.label_controller_vibration_Default, "label_controller_vibration_Default");
            this.label_controller_vibration_Default.ForeColor = Color.FromArgb(5, 195, 222);
            this.label_controller_vibration_Default.Name = "label_controller_vibration_Default";
            this.label_controller_vibration_Default.MouseDown += new MouseEventHandler(this.label_controller_vibration_Default_MouseDown);
            this.label_controller_vibration_Default.MouseEnter += new EventHandler(this.label_controller_vibration_Default_MouseEnter);
            this.label_controller_vibration_Default.MouseLeave += new EventHandler(this.label_controller_vibration_Default_MouseLeave);
            this.label_controller_vibration_Default.MouseUp += new MouseEventHandler(this.label_controller_vibration_Default_MouseUp);

            // label_haptic_controller_vibration
            resources.ApplyResources(this.label_haptic_controller_vibration, "label_haptic_controller_vibration");
            this.label_haptic_controller_vibration.BackColor = Color.Transparent;
            this.label_haptic_controller_vibration.ForeColor = Color.White;
            this.label_haptic_controller_vibration.Name = "label_haptic_controller_vibration";

            // label_Haptic_Feekback_OFF
            this.label_Haptic_Feekback_OFF.BackColor = Color.FromArgb(77, 77, 77);
            this.label_Haptic_Feekback_OFF.ForeColor = Color.FromArgb(5, 195, 222);
            resources.ApplyResources(this.label_Haptic_Feekback_OFF, "label_Haptic_Feekback_OFF");
            this.label_Haptic_Feekback_OFF.Name = "label_Haptic_Feekback_OFF";
            this.label_Haptic_Feekback_OFF.Click += new EventHandler(this.label_Haptic_Feekback_OFF_Click);
            this.label_Haptic_Feekback_OFF.MouseEnter += new EventHandler(this.label_Haptic_Feekback_OFF_MouseEnter);
            this.label_Haptic_Feekback_OFF.MouseLeave += new EventHandler(this.label_Haptic_Feekback_OFF_MouseLeave);

            // label_Haptic_Feekback_ON
            this.label_Haptic_Feekback_ON.BackColor = Color.FromArgb(5, 195, 222);
            resources.ApplyResources(this.label_Haptic_Feekback_ON, "label_Haptic_Feekback_ON");
            this.label_Haptic_Feekback_ON.Name = "label_Haptic_Feekback_ON";
            this.label_Haptic_Feekback_ON.Click += new EventHandler(this.label_Haptic_Feekback_ON_Click);
            this.label_Haptic_Feekback_ON.MouseEnter += new EventHandler(this.label_Haptic_Feekback_ON_MouseEnter);
            this.label_Haptic_Feekback_ON.MouseLeave += new EventHandler(this.label_Haptic_Feekback_ON_MouseLeave);

            // label_Haptic_Feekback
            resources.ApplyResources(this.label_Haptic_Feekback, "label_Haptic_Feekback");
            this.label_Haptic_Feekback.BackColor = Color.Transparent;
            this.label_Haptic_Feekback.ForeColor = Color.White;
            this.label_Haptic_Feekback.Name = "label_Haptic_Feekback";

            // Game_List_VScroll
            this.Game_List_VScroll.BackColor = Color.Transparent;
            resources.ApplyResources(this.Game_List_VScroll, "Game_List_VScroll");
            this.Game_List_VScroll.Name = "Game_List_VScroll";
            this.Game_List_VScroll.ScrollBar_Length_Percent = 30;
            this.Game_List_VScroll.Value = 0;
            this.Game_List_VScroll.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(this.Game_List_VScroll_ScrollValueChanged);

            // panel_game_List_masking
            this.panel_game_List_masking.BackColor = Color.Transparent;
            this.panel_game_List_masking.Controls.Add(this.panel_Recommend_Games_List);
            resources.ApplyResources(this.panel_game_List_masking, "panel_game_List_masking");
            this.panel_game_List_masking.Name = "panel_game_List_masking";

            // Controller_And_Haptic_Option_Form_Walk_C
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(24, 40, 53);
            this.Controls.Add(this.Game_List_VScroll);
            this.Controls.Add(this.panel_game_List_masking);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Controller_And_Haptic_Option_Form_Walk_C";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.panel_Recommend_Games_List.ResumeLayout(false);
            this.panel_Recommend_Games_List.PerformLayout();
            this.Button_haptic_cruise_Test.ResumeLayout(false);
            this.Button_haptic_cruise_Default.ResumeLayout(false);
            this.Button_haptic_back_Test.ResumeLayout(false);
            this.Button_haptic_back_Default.ResumeLayout(false);
            this.Button_haptic_lateral_Test.ResumeLayout(false);
            this.Button_haptic_lateral_Default.ResumeLayout(false);
            this.Button_controller_vibration_Test.ResumeLayout(false);
            this.Button_controller_vibration_Default.ResumeLayout(false);
            this.panel_game_List_masking.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
