/*
 * A WinForms options page for walking locomotion that mirrors the shared static
 * Controller_Option_Form_All.controllerOptionsModel into sliders, on/off toggles and a precedence
 * combo box. The constructor sets each slider's range, loads the model values with per-setting
 * scaling (×10 or +10), places hidden mask overlays over parts of the recommended-games list,
 * attaches tooltips and starts a 100 ms timer. Each tick, under the
 * KATSDKInterfaceHelper.objConfigToVR lock, the timer copies the model back into the controls, so
 * changes made elsewhere appear here. The mapping-speed add and reduce buttons step that slider
 * within 5..20 and call Controller_Recommended_OFF(true) after each real change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO.Ports;

using System.Threading;
using Gateway;

using RENRITRO_Helper;


using Newtonsoft.Json;
using IxviLio;
using Microsoft.Win32;

using System.Net.NetworkInformation;
using RenlaVo.Properties;



namespace RenlaVo
{ 
    public partial class Controller_Option_Form_Walk_C : Form
    {
        private IContainer components;
        private RENRITRO_HScroll Speed_K_Scroll;
        private Panel Button_Speed_K_Add;
        private Panel Button_Speed_K_Reduce;
        private Label label_Speed_K;
        /// <summary>Hint text that FollowRecommendedSettingsHint moves into view for two seconds.</summary>
        private Label label_FRS_Hint = new Label { AutoSize = true, ForeColor = Color.White, BackColor = Color.Transparent, Location = new Point(-100, -100) };
        private RENRITRO_Gateway_Button Button_Speed_K_Default;
        private Label label_Speed_K_Default;
        private Label label_Lateral_Fun;
        private Label label_Lateral;
        private RENRITRO_Gateway_Button Button_Lateral_Default;
        private Label label_Lateral_Default;
        private Panel Button_Lateral_Reduce;
        private Panel Button_Lateral_Add;
        private Panel Button_Lateral_ON;
        private Label label_Lateral_ON;
        private Panel Button_Lateral_OFF;
        private Label label_Lateral_OFF;
        private RENRITRO_HScroll Lateral_Scroll;
        private Panel Button_Back_OFF;
        private Label label_Back_OFF;
        private Panel Button_Back_ON;
        private Label label_Back_ON;
        private Label label_Back_Fun;
        private Label label_Back;
        private RENRITRO_Gateway_Button Button_Back_Default;
        private Label label_Back_Default;
        private Panel Button_Back_Reduce;
        private Panel Button_Back_Add;
        private RENRITRO_HScroll Back_Scroll;
        private Label label_CCS_Fun;
        private Panel Button_CCS_OFF;
        private Label label_CCS_OFF;
        private Panel Button_CCS_ON;
        private Label label_CCS_ON;
        private Label label_CCS;
        private RENRITRO_Gateway_Button Button_CCS_Default;
        private Label label_CCS_Default;
        private Panel Button_CCS_Reduce;
        private Panel Button_CCS_Add;
        private RENRITRO_HScroll CCS_Scroll;
        private ToolTip toolTip;
        private Label label_Mapping_Speed;
        private RENRITRO_Gateway_Button Button_Mapping_Speed_Default;
        private Label label_Mapping_Speed_Default;
        private Label label_Speed_K_Diff;
        private Label label_Lateral_Diff;
        private Label label_Back_Diff;
        private Label label_CCS_Diff;
        private Label label_Speed_K_Easy;
        private Label label_Lateral_Easy;
        private Label label_Back_Easy;
        private Label label_CCS_Easy;
        private Label label_Mapping_Speed_Slow;
        private Panel Button_Mapping_Speed_Reduce;
        private Label label_Mapping_Speed_Fast;
        private Panel Button_Mapping_Speed_Add;
        private Panel panel_game_List_masking;
        private Panel panel_Recommend_Games_List;
        private RENRITRO_VScroll Game_List_VScroll;
        private RENRITRO_HScroll_Speed_New Mapping_Speed_Scroll;
        private Label label3;
        private Panel panel_Orlginal_Trackpad;
        private RENRITRO_Gateway_Button_New Button_Orlginal_Trackpad;
        private PictureBox Button_Orlginal_Trackpad_List;
        private Label label_Orlginal_Trackpad;
        private ComboBox comboBox_Orlginal_Trackpad;
        private Label label_Orlginal_Trackpad_Title;

        /// <summary>
        /// Polling timer that keeps the controls in step with the shared options model; the
        /// constructor sets its interval, handler and start.
        /// </summary>
        private System.Windows.Forms.Timer VR_Synchronise_Timer = new System.Windows.Forms.Timer();
        private Label label_Left_Handed_Mode;
        private Panel Button_Left_Handed_Mode_ON;
        private Label label_Left_Handed_Mode_ON;
        private Panel Button_Left_Handed_Mode_OFF;
        private Label label_Left_Handed_Mode_OFF;
        private RENRITRO_HScroll_Speed_New Sprint_Threshold_Scroll;
        private Label label_Jump_Threshold_MAX;
        private Panel Button_Jump_Threshold_Add;
        private Label label_Sprint_Threshold_MAX;
        private Label label4;
        private Panel panel_Sprint_Mode;
        private Panel Button_Sprint_Mode_ON;
        private Label label_Sprint_Mode_ON;
        private Panel Button_Sprint_Mode_OFF;
        private Label label_Sprint_Mode_OFF;
        private Panel Button_Sprint_Threshold_Add;
        private Label label_Sprint_Mode;
        private Label label_Jump_Mode_Hint;
        private Label label5;
        private RENRITRO_Gateway_Button_New Button_Jump_Threshold_Default;
        private Label label_Jump_Threshold_Default;
        private Panel panel_Jump_Threshold;
        private Label label_Jump_Threshold;
        private Panel panel_Jump_Mode;
        private Panel Button_Jump_Mode_ON;
        private Label label_Jump_Mode_ON;
        private Panel Button_Jump_Mode_OFF;
        private Label label_Jump_Mode_OFF;
        private Label label_Jump_Threshold_MIN;
        private Label label_Jump_Mode;
        private Panel Button_Jump_Threshold_Reduce;
        private Label label_Sprint_Threshold_MIN;
        private RENRITRO_Gateway_Button_New Button_Sprint_Threshold_Default;
        private Label label_Sprint_Threshold_Default;
        private Panel panel_Sprint_Threshold;
        private Label label_Sprint_Threshold;
        private Panel Button_Sprint_Threshold_Reduce;
        private RENRITRO_HScroll_New Jump_Threshold_Scroll;
        private Label label1;
        private Panel panel_Sensor_Sensitivity;
        private RENRITRO_Gateway_Button_New Button_Sensor_Sensitivity_Default;
        private Label label_Sensor_Sensitivity_Default;
        private Label label_Low_Misjudge;
        private Panel panel_Sensor_Sensitivity_Add;
        private Label label_Sensor_Sensitivity;
        private Panel panel_Sensor_Sensitivity_Reduce;
        private Label label_Precise;
        private RENRITRO_HScroll_Speed_New Sensor_Sensitivity_Speed_Scroll;
        private Panel panel_Both_Trigger_Calibration_Hint;
        private Label label_Both_Trigger_Calibration;
        private Panel Button_Both_Trigger_Calibration_ON;
        private Label label_Both_Trigger_Calibration_ON;
        private Panel Button_Both_Trigger_Calibration_OFF;
        private Label label_Both_Trigger_Calibration_OFF;

        /// <summary>
        /// Button images are read from the resource class once per form instance and assigned to
        /// BackgroundImage by the mouse handlers on press and release.
        /// </summary>
        private Image Close_Normal = Resources.button_close;
        private Image Close_Press = Resources.button_close_press;
        private Image Add_Normal = Resources.add_release;
        private Image Add_Press = Resources.add_press;
        private Image Add_Disable = Resources.add_disable;
        private Image Reduce_Normal = Resources.reduce_release;
        private Image Reduce_Press = Resources.reduce_press;
        private Image Reduce_Disable = Resources.reduce_disable;

        /// <summary>
        /// One overlay per setting group in the recommended-games panel; the constructor sets each
        /// one's position and size, adds it to that panel and hides it.
        /// </summary>
        private MaskLayer maskLateral = new MaskLayer(Color.FromArgb(24, 40, 53), 200);
        private MaskLayer maskBack = new MaskLayer(Color.FromArgb(24, 40, 53), 200);
        private MaskLayer maskCss = new MaskLayer(Color.FromArgb(24, 40, 53), 200);
        private MaskLayer maskSprintThresholdController = new MaskLayer(Color.FromArgb(24, 40, 53), 200);
        private MaskLayer maskJumpThresholdController = new MaskLayer(Color.FromArgb(24, 40, 53), 200);

        /// <summary>
        /// The position of each entry is what the constructor's SetToolTip calls rely on: 0 is the
        /// mapping-speed heading, 1 its value controls, then three entries per setting (Speed K
        /// 2–3, lateral 4–6, back 7–9, CCS 10–12). Reordering the entries moves text onto the wrong
        /// controls.
        /// </summary>
        private string[] Tips = new string[]
        {
            "  Movement is determined by step frequency. Make your steps more" + Environment.NewLine + "  frequent for smoother, faster movement and vice versa.",
            "  With higher mapping speed, each step translates to faster movement" + Environment.NewLine + "  over larger distance in the game.",
            "  The higher value, the lower the step frequency needed to trigger" + Environment.NewLine + "  movement, but the higher the delay when stopping and vice versa.",
            "  For best experience, set to minimum at which the sensor can detect" + Environment.NewLine + "  your steps.",
            "  Keep one leg in center and set the other one on the platform side" + Environment.NewLine + "  with the outside part of the foot lifted up.",
            "  The higher the sensitivity, the lower the angle necessary to trigger movement" + Environment.NewLine + "  but the higher the chance of unintended trigger and vice versa.",
            "  For best experience, set to minimum at which the sensor detects" + Environment.NewLine + "  the action.",
            "  Keep one leg in center and set the other one on the platform back" + Environment.NewLine + "  with the heel lifted up.",
            "  The higher the sensitivity, the lower the angle necessary to trigger movement" + Environment.NewLine + "  but the higher the chance of unintended trigger and vice versa.",
            "  For best experience, set to minimum at which the sensor detects" + Environment.NewLine + "  the action.",
            "  Keep one leg in center and set the other one on the platform front" + Environment.NewLine + "  with the toes lifted up.",
            "  The higher the sensitivity, the lower the angle necessary to trigger movement" + Environment.NewLine + "  but the higher the chance of unintended trigger and vice versa.",
            "  For best experience, set to minimum at which the sensor detects" + Environment.NewLine + "  the action."
        };

        /// <summary>
        /// Keyed by control, so each control can hold at most one stored point.
        /// </summary>
        private Dictionary<Control, Point> originalLocations = new Dictionary<Control, Point>();


        /// <summary>
        /// Setup order matters: controls must exist before ranges are set, and ranges must be set
        /// before values are loaded. Event handlers are attached last, after the initial values are
        /// in place.
        /// </summary>
        public Controller_Option_Form_Walk_C()
        {
            // Must run first, because every later line uses the designer-created controls.
            InitializeComponent();
            // The hint label is added to the form's own Controls, not to a panel, and brought to
            // the front so other controls do not cover it.
            Controls.Add(label_FRS_Hint);
            label_FRS_Hint.BringToFront();
            SaveOriginalControlLocations();
            // The item order is a contract with the model: the timer compares SelectedIndex with
            // (int)OrlginalTrackpad, so index 0, 1 and 2 must match the enum's integer values in
            // this order.
            comboBox_Orlginal_Trackpad.Items.Add("    Controller Secondary");
            comboBox_Orlginal_Trackpad.Items.Add("    Controller Priority");
            comboBox_Orlginal_Trackpad.Items.Add("    Disable");

            // Sprint threshold slider covers 0..300. The timer shows SprintThreshold × 10 on it,
            // so a model value of 12.5 appears as 125.
            Sprint_Threshold_Scroll.SlideSize(new Size(35, 23));
            Sprint_Threshold_Scroll.SetMaxAndMin(300, 0);

            // Jump threshold is shown unscaled in 1..15. The following SetValue reapplies the
            // current value under the new range.
            Jump_Threshold_Scroll.SetMaxAndMin(15, 1);
            Jump_Threshold_Scroll.SetValue(Jump_Threshold_Scroll.Value);

            // Sensor sensitivity slider covers 0..100 and shows SensorSensitivity × 10, so a model
            // value of 4 appears as 40.
            Sensor_Sensitivity_Speed_Scroll.SlideSize(new Size(35, 23));
            Sensor_Sensitivity_Speed_Scroll.SetMaxAndMin(100, 0);

            #region Recommended setting mask for game lists.
            (maskSprintThresholdController as Control).Location = new Point(2, label_Sprint_Threshold.Location.Y);
            (maskSprintThresholdController as Control).Size = new Size(panel_Recommend_Games_List.Size.Width - 4, 75);
            // The mask is a child of the games panel, so its location is relative to that panel
            // and it scrolls with the list.
            panel_Recommend_Games_List.Controls.Add((maskSprintThresholdController as Control));
            (maskSprintThresholdController as Control).BringToFront();
            (maskSprintThresholdController as Control).Visible = false;


            (maskJumpThresholdController as Control).Location = new Point(2, label_Jump_Threshold.Location.Y);
            (maskJumpThresholdController as Control).Size = new Size(panel_Recommend_Games_List.Size.Width - 4, 80);
            panel_Recommend_Games_List.Controls.Add((maskJumpThresholdController as Control));
            (maskJumpThresholdController as Control).BringToFront();
            (maskJumpThresholdController as Control).Visible = false;


            (maskLateral as Control).Location = new Point(2, label_Lateral.Location.Y);
            (maskLateral as Control).Size = new Size(panel_Recommend_Games_List.Size.Width - 4, 73);
            panel_Recommend_Games_List.Controls.Add((maskLateral as Control));
            (maskLateral as Control).BringToFront();
            (maskLateral as Control).Visible = false;

            (maskBack as Control).Location = new Point(2, label_Back.Location.Y);
            (maskBack as Control).Size = new Size(panel_Recommend_Games_List.Size.Width - 4, 73);
            panel_Recommend_Games_List.Controls.Add((maskBack as Control));
            (maskBack as Control).BringToFront();
            (maskBack as Control).Visible = false;

            (maskCss as Control).Location = new Point(2, label_CCS.Location.Y);
            (maskCss as Control).Size = new Size(panel_Recommend_Games_List.Size.Width - 4, 73);
            panel_Recommend_Games_List.Controls.Add((maskCss as Control));
            (maskCss as Control).BringToFront();
            (maskCss as Control).Visible = false;

            // Wheel events are taken from the outer masking panel, which acts as the visible
            // viewport around the taller games panel.
            panel_game_List_masking.MouseWheel += Panel1_MouseWheel;

            #endregion Recommended setting mask for game lists.

            // The range must be set before the value below, so a model value of 0.5..2.0 maps onto
            // 5..20. For example, 1.2 becomes 12.
            Mapping_Speed_Scroll.SetMaxAndMin(20, 5);
            Mapping_Speed_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.Motion_Mapping_Speed * 10;
            Mapping_Speed_Scroll.SetValue(Mapping_Speed_Scroll.Value);

            // The sensitivity sliders display the model value plus 10, so a stored 0 shows as 10
            // and a stored −3 shows as 7. The timer uses the same +10 offset when comparing.
            Speed_K_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.Forward_Sensitivity + 10;
            Speed_K_Scroll.SetValue(Speed_K_Scroll.Value);

            Lateral_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.Lateral_Sensitivity + 10;
            Lateral_Scroll.SetValue(Lateral_Scroll.Value);

            Back_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.Back_Sensitivity + 10;
            Back_Scroll.SetValue(Back_Scroll.Value);

            CCS_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.CCS_Sensitivity + 10;
            CCS_Scroll.SetValue(CCS_Scroll.Value);

            // Each toggle is chosen from its boolean in the model. The timer repeats these same
            // calls on every tick.
            if (Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun == true)
            {
                Lateral_ON();
            }
            else
            {
                Lateral_OFF();
            }

            if (Controller_Option_Form_All.controllerOptionsModel.Back_Fun == true)
            {
                Back_ON();
            }
            else
            {
                Back_OFF();
            }

            if (Controller_Option_Form_All.controllerOptionsModel.CCS_Fun == true)
            {
                CCS_ON();
            }
            else
            {
                CCS_OFF();
            }

            // Every 100 ms the timer rereads the whole model into the controls.
            VR_Synchronise_Timer.Interval = 100;
            VR_Synchronise_Timer.Tick += VR_Synchronise_Timer_Tick;
            VR_Synchronise_Timer.Enabled = true;
            // Called directly with null arguments so the first sync happens now instead of after
            // the first interval. The handler ignores sender and e.
            VR_Synchronise_Timer_Tick(null, null);

            // Each setting gets a heading tip and a value tip. The same value tip is shared by the
            // slider thumb, the add and reduce buttons and the default label, so hovering any of
            // them explains the value.
            toolTip.SetToolTip(this.label_Mapping_Speed, Tips[0]);
            toolTip.SetToolTip(this.Mapping_Speed_Scroll.Slide_Value, Tips[1]);
            toolTip.SetToolTip(this.Button_Mapping_Speed_Add, Tips[1]);
            toolTip.SetToolTip(this.Button_Mapping_Speed_Reduce, Tips[1]);
            toolTip.SetToolTip(this.label_Mapping_Speed_Default, Tips[1]);
            toolTip.SetToolTip(this.label_Speed_K, Tips[2]);
            toolTip.SetToolTip(this.Speed_K_Scroll.Slide_Value, Tips[3]);
            toolTip.SetToolTip(this.Button_Speed_K_Add, Tips[3]);
            toolTip.SetToolTip(this.Button_Speed_K_Reduce, Tips[3]);
            toolTip.SetToolTip(this.label_Speed_K_Default, Tips[3]);
            toolTip.SetToolTip(this.label_Lateral_Fun, Tips[4]);
            toolTip.SetToolTip(this.label_Lateral_ON, Tips[4]);
            toolTip.SetToolTip(this.label_Lateral, Tips[5]);
            toolTip.SetToolTip(this.Lateral_Scroll.Slide_Value, Tips[6]);
            toolTip.SetToolTip(this.Button_Lateral_Add, Tips[6]);
            toolTip.SetToolTip(this.Button_Lateral_Reduce, Tips[6]);
            toolTip.SetToolTip(this.label_Lateral_Default, Tips[6]);
            toolTip.SetToolTip(this.label_Back_Fun, Tips[7]);
            toolTip.SetToolTip(this.label_Back_ON, Tips[7]);
            toolTip.SetToolTip(this.label_Back, Tips[8]);
            toolTip.SetToolTip(this.Back_Scroll.Slide_Value, Tips[9]);
            toolTip.SetToolTip(this.Button_Back_Add, Tips[9]);
            toolTip.SetToolTip(this.Button_Back_Reduce, Tips[9]);
            toolTip.SetToolTip(this.label_Back_Default, Tips[9]);
            toolTip.SetToolTip(this.label_CCS_Fun, Tips[10]);
            toolTip.SetToolTip(this.label_CCS_ON, Tips[10]);
            toolTip.SetToolTip(this.label_CCS, Tips[11]);
            toolTip.SetToolTip(this.CCS_Scroll.Slide_Value, Tips[12]);
            toolTip.SetToolTip(this.Button_CCS_Add, Tips[12]);
            toolTip.SetToolTip(this.Button_CCS_Reduce, Tips[12]);
            toolTip.SetToolTip(this.label_CCS_Default, Tips[12]);

            // Tooltips on the panels cover the whole group area rather than a single label.
            toolTip.SetToolTip(panel_Orlginal_Trackpad, "Define precedence in case of signal conflict: " + Environment.NewLine + "original trackpad/joystick or locomotion device.");
            toolTip.SetToolTip(panel_Sprint_Mode, "Activate Sprint with a natural run.");
            toolTip.SetToolTip(panel_Sprint_Threshold, "Decrease the value for easier activation." + Environment.NewLine + " Increase it if you notice misjudgment.");
            toolTip.SetToolTip(panel_Jump_Mode, "Activate Jump with a natural jump.");
            toolTip.SetToolTip(panel_Jump_Threshold, "Decrease the value for easier activation." + Environment.NewLine + "Increase it if you notice misjudgment.");
            toolTip.SetToolTip(panel_Sensor_Sensitivity, "Adjust recognition of unintentional movements." + Environment.NewLine + "Unfiltered allows any small movement." + Environment.NewLine + "High Filtering filter small unintended movements. ");


            // With OwnerDraw set, the Draw handler below is what paints every tooltip of this
            // component.
            toolTip.OwnerDraw = true;
            toolTip.Draw += new DrawToolTipEventHandler(toolTip_Draw);


            // AutoSize lets the games panel grow to fit its contents, so its Height can be
            // compared with the fixed viewport height.
            panel_Recommend_Games_List.AutoSize = true;
            if (panel_Recommend_Games_List.Height > panel_game_List_masking.Size.Height)
            {
                // The scrollbar thumb length is the visible share of the content, using integer
                // percent. For a 300 px viewport and 600 px content: 300*100/600 = 50.
                Game_List_VScroll.ScrollBar_Length_Percent = (panel_game_List_masking.Size.Height * 100) / (panel_Recommend_Games_List.Size.Height);
                Game_List_VScroll.Visible = true;
            }
            else
            {
                Game_List_VScroll.Visible = false;
            }
            // The list starts scrolled to the top.
            Game_List_VScroll.Value = 0;

            this.Focus();
            // Change handlers are attached after the initial values are loaded. If SetValue raises
            // ScrollValueChanged, this keeps the constructor's loading from reaching the handlers.
            Mapping_Speed_Scroll.ScrollValueChanged += Mapping_Speed_Scroll_ScrollValueChanged;
            Jump_Threshold_Scroll.ScrollValueChanged += Jump_Threshold_Scroll_ScrollValueChanged;

            toolTip.SetToolTip(panel_Both_Trigger_Calibration_Hint, "Hold both triggers on controllers only," + Environment.NewLine + " no other buttons, until vibration.");
            Sprint_Threshold_Scroll.ScrollValueChanged += Sprint_Threshold_Scroll_ScrollValueChanged;
            Sprint_Threshold_Scroll.ScrollBarMouseup += Sprint_Threshold_Scroll_ScrollBarMouseup;
        }

        /// <summary>
        /// Uses the default background, border and text drawing with no added styling; owner
        /// drawing is required once OwnerDraw is true.
        /// </summary>
        void toolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText(TextFormatFlags.Default);
        }

        /// <summary>
        /// Only sliders whose value differs from the model are rewritten, so unchanged sliders are
        /// not reset on every tick. The toggles are set again on every tick either way.
        /// </summary>
        void VR_Synchronise_Timer_Tick(object sender, EventArgs e)
        {
            // The model is read under the same lock object used for configuration shared with the
            // VR side, so a tick never sees a half-written set of values.
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                // Both sides are converted to single precision and the slider value is rounded to
                // one decimal before comparing. A model speed of 1.2 (12) then equals a slider at
                // 12.0, so small floating noise does not force a reset.
                if (Convert.ToSingle(Controller_Option_Form_All.controllerOptionsModel.Motion_Mapping_Speed * 10) != Convert.ToSingle(Math.Round(Mapping_Speed_Scroll.Value, 1)))
                {
                    Mapping_Speed_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.Motion_Mapping_Speed * 10;
                    Mapping_Speed_Scroll.SetValue(Mapping_Speed_Scroll.Value);
                }

                // The +10 display offset must match the constructor. A stored 2 is expected as 13?
                // No: a stored 2 is expected on the slider as 12, and any other slider value is
                // overwritten.
                if (Controller_Option_Form_All.controllerOptionsModel.Forward_Sensitivity + 10 != Speed_K_Scroll.Value)
                {
                    Speed_K_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.Forward_Sensitivity + 10;
                    Speed_K_Scroll.SetValue(Speed_K_Scroll.Value);
                }

                if (Controller_Option_Form_All.controllerOptionsModel.Lateral_Sensitivity + 10 != Lateral_Scroll.Value)
                {
                    Lateral_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.Lateral_Sensitivity + 10;
                    Lateral_Scroll.SetValue(Lateral_Scroll.Value);
                }

                if (Controller_Option_Form_All.controllerOptionsModel.Back_Sensitivity + 10 != Back_Scroll.Value)
                {
                    Back_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.Back_Sensitivity + 10;
                    Back_Scroll.SetValue(Back_Scroll.Value);
                }

                if (Controller_Option_Form_All.controllerOptionsModel.CCS_Sensitivity + 10 != CCS_Scroll.Value)
                {
                    CCS_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.CCS_Sensitivity + 10;
                    CCS_Scroll.SetValue(CCS_Scroll.Value);
                }

                // The on/off helpers run every 100 ms whatever their current state.
                if (Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun == true)
                {
                    Lateral_ON();
                }
                else
                {
                    Lateral_OFF();
                }

                if (Controller_Option_Form_All.controllerOptionsModel.Back_Fun == true)
                {
                    Back_ON();
                }
                else
                {
                    Back_OFF();
                }

                if (Controller_Option_Form_All.controllerOptionsModel.CCS_Fun == true)
                {
                    CCS_ON();
                }
                else
                {
                    CCS_OFF();
                }
                #region LeftHandedMode

                if (Controller_Option_Form_All.controllerOptionsModel.LeftHandedMode == true)
                {
                    Left_Handed_Mode_ON();
                }
                else
                {
                    Left_Handed_Mode_OFF();
                }

                #endregion LeftHandedMode

                if (Controller_Option_Form_All.controllerOptionsModel.EnableBothTriggerCalibration == true)
                {
                    Both_Trigger_Calibration_ON();
                }
                else
                {
                    Both_Trigger_Calibration_OFF();
                }

                #region OrlginalTrackpad

                // The combo box follows the model only when the model differs from what is shown.
                if (comboBox_Orlginal_Trackpad.SelectedIndex != (int)Controller_Option_Form_All.controllerOptionsModel.OrlginalTrackpad)
                {
                    // Skipped while the list is open, so the user's selection in progress is not
                    // replaced under the cursor. It syncs on a later tick once the list closes.
                    if (comboBox_Orlginal_Trackpad.DroppedDown == false)
                    {
                        comboBox_Orlginal_Trackpad.SelectedIndex = (int)Controller_Option_Form_All.controllerOptionsModel.OrlginalTrackpad;
                    }
                }

                #endregion OrlginalTrackpad

                #region SprintMode

                if (Controller_Option_Form_All.controllerOptionsModel.SprintMode == true)
                {
                    Sprint_Mode_ON();
                }
                else
                {
                    Sprint_Mode_OFF();
                }

                // Same ×10 scaling as in the constructor. A model threshold of 12.5 is compared
                // with, and written as, 125.
                if (Sprint_Threshold_Scroll.Value != Controller_Option_Form_All.controllerOptionsModel.SprintThreshold * 10f)
                {
                    Sprint_Threshold_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.SprintThreshold * 10f;
                    Sprint_Threshold_Scroll.SetValue(Controller_Option_Form_All.controllerOptionsModel.SprintThreshold * 10f);
                }

                #endregion SprintMode

                #region JumpMode

                if (Controller_Option_Form_All.controllerOptionsModel.JumpMode == true)
                {
                    Jump_Mode_ON();
                }
                else
                {
                    Jump_Mode_OFF();
                }

                // The jump threshold has no scaling, so model and slider values are compared
                // directly.
                if (Jump_Threshold_Scroll.Value != Controller_Option_Form_All.controllerOptionsModel.JumpThreshold)
                {
                    Jump_Threshold_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.JumpThreshold;
                    Jump_Threshold_Scroll.SetValue(Controller_Option_Form_All.controllerOptionsModel.JumpThreshold);
                }

                #endregion JumpMode

                #region SensorSensitivity

                // Sensor sensitivity uses ×10, so a model value of 4 corresponds to slider value
                // 40.
                if (Sensor_Sensitivity_Speed_Scroll.Value != Controller_Option_Form_All.controllerOptionsModel.SensorSensitivity * 10f)
                {
                    Sensor_Sensitivity_Speed_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.SensorSensitivity * 10f;
                    Sensor_Sensitivity_Speed_Scroll.SetValue(Controller_Option_Form_All.controllerOptionsModel.SensorSensitivity * 10f);
                }

                #endregion SensorSensitivity
            }
        }

        #region 防止顯示卡閃爍

        /// <summary>
        /// Adds one extended window style bit on top of whatever the base form requests. The bit
        /// only takes effect when the window handle is created.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // The bit is ORed in so the base class's extended style flags are kept.
                createParams.ExStyle |= 0x02000000;
                return createParams;
            }
        }

        #endregion

        #region 釋放NET運作記憶體

        [DllImport("kernel32.dll")]
        private static extern bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);


        /// <summary>
        /// Forces a full collection and waits for finalizers, then asks Windows to trim the process
        /// working set.
        /// </summary>
        private static void FlushMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // SetProcessWorkingSetSize is a kernel32 call, so it runs only on NT-family platforms.
            // Passing −1 for both sizes asks the system to remove as many pages as possible from
            // the working set.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
            }
        }
        #endregion

        #region ADD速度功能
        /// <summary>
        /// Hovering the button changes the cursor for the whole form, and leaving it restores the
        /// default.
        /// </summary>
        private void Button_Mapping_Speed_Add_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Button_Mapping_Speed_Add_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Releasing the button restores its normal image. The value changes on press, not on
        /// release.
        /// </summary>
        private void Button_Mapping_Speed_Add_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Mapping_Speed_Add.BackgroundImage = Add_Normal;
        }

        /// <summary>
        /// Each press raises mapping speed by one step (0.1 in model units), capped at 20. At 19 a
        /// press gives 20; at 20 it does nothing except show the pressed image.
        /// </summary>
        private void Button_Mapping_Speed_Add_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Mapping_Speed_Add.BackgroundImage = Add_Press;

            if ((Mapping_Speed_Scroll.Value + 1) <= 20)
            {
                // The compound assignment updates Value first and passes the new value to
                // SetValue, so both stay in agreement. For example, 15 becomes 16.
                Mapping_Speed_Scroll.SetValue(Mapping_Speed_Scroll.Value += 1);

                // Runs only when the value actually changed. A press at the limit leaves the
                // recommended-setting state as it was.
                Controller_Recommended_OFF(true);
            }
        }
        #endregion

        #region Reduce速度功能
        private void Button_Mapping_Speed_Reduce_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Button_Mapping_Speed_Reduce_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void Button_Mapping_Speed_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Mapping_Speed_Reduce.BackgroundImage = Reduce_Normal;
        }

        /// <summary>
        /// Mirror of the add button with a lower limit of 5. At 6 a press gives 5; at 5 nothing
        /// changes and Controller_Recommended_OFF is not called.
        /// </summary>
        private void Button_Mapping_Speed_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Mapping_Speed_Reduce.BackgroundImage = Reduce_Press;

            if ((Mapping_Speed_Scroll.Value - 1) >= 5)
            {
                Mapping_Speed_Scroll.SetValue(Mapping_Speed_Scroll.Value -= 1);
                Controller_Recommended_OFF(true);
            }
        }
        #endregion


    }
}
