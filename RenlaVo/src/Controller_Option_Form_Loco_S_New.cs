/*
 * Shows a locomotion options form whose sliders, on/off switches and drop-down mirror the shared
 * Controller_Option_Form_All.controllerOptionsModel. The constructor builds the layout, sets
 * slider ranges, hidden mask overlays and owner-drawn tooltips, then runs the synchronise routine
 * once and starts a 200 ms timer that repeats it. Each tick holds the lock on
 * KATSDKInterfaceHelper.objConfigToVR and copies model values into the controls, scaling each
 * value to its slider's range, for example sensitivity plus 10 or speed times 10. Clicks on the
 * Speed_K add and reduce buttons move that slider within its bounds and call
 * Controller_Recommended_OFF(true). Closing stops and disposes the timer before the form closes
 * and memory is trimmed.
 */
using IxviLio;
using Gateway;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Media;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;


namespace RenlaVo
{
    public partial class Controller_Option_Form_Loco_S_New : Form
    {
        public static bool VR_Update = false;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so its handler can touch controls
        /// directly; the constructor sets its interval and handler, and the close button disables
        /// and disposes it.
        /// </summary>
        private System.Windows.Forms.Timer VR_Synchronise_Timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// All five overlays use the same colour and second argument. The constructor places each
        /// one across the list panel at its row's label height and leaves it hidden.
        /// </summary>
        private MaskLayer maskLateral = new MaskLayer(Color.FromArgb(24, 40, 53), 200);
        private MaskLayer maskBack = new MaskLayer(Color.FromArgb(24, 40, 53), 200);
        private MaskLayer maskCss = new MaskLayer(Color.FromArgb(24, 40, 53), 200);
        private MaskLayer maskSprintThresholdController = new MaskLayer(Color.FromArgb(24, 40, 53), 200);
        private MaskLayer maskJumpThresholdController = new MaskLayer(Color.FromArgb(24, 40, 53), 200);

        /// <summary>
        /// Images are loaded from resources once per form and swapped into a panel's
        /// BackgroundImage to show pressed and released button states.
        /// </summary>
        private Image Close_Normal = Properties.Resources.button_close;
        private Image Close_Press = Properties.Resources.button_close_press;

        private Image Add_Normal = Properties.Resources.add_release;
        private Image Add_Press = Properties.Resources.add_press;
        private Image Add_Disable = Properties.Resources.add_disable;

        private Image Reduce_Normal = Properties.Resources.reduce_release;
        private Image Reduce_Press = Properties.Resources.reduce_press;
        private Image Reduce_Disable = Properties.Resources.reduce_disable;

        /// <summary>
        /// The constructor reads these by index: 0 to 3 for the mapping speed and Speed_K rows, 4
        /// to 6 for lateral, 7 to 9 for back and 10 to 12 for CCS. Reordering or inserting entries
        /// changes which control shows which text.
        /// </summary>
        private string[] Tips = new string[] { "  Movement is determined by step frequency. Make your steps more" + Environment.NewLine +
                                             "  frequent for smoother, faster movement and vice versa.",
                                             "  With higher mapping speed, each step translates to faster movement"+ Environment.NewLine +
                                             "  over larger distance in the game.",
                                             "  The higher value, the lower the step frequency needed to trigger"+ Environment.NewLine +
                                             "  movement, but the higher the delay when stopping and vice versa.",
                                             "  For best experience, set to minimum at which the sensor can detect"+ Environment.NewLine +
                                             "  your steps.",
                                             "  Swiftly turn one foot on the heel at 90 degree and back to normal"+ Environment.NewLine +
                                             "  position to trigger strafing in the corresponding direction.",
                                             "  The higher the sensitivity, the lower the angle necessary to trigger movement"+ Environment.NewLine +
                                             "  but the higher the chance of unintended trigger and vice versa.",
                                             "  For best experience, set to minimum at which the sensor detects"+ Environment.NewLine +
                                             "  the action.",
                                             "  Stand straight with one foot in the center and set the other one at"+ Environment.NewLine +
                                             "  the back with heel up.",
                                             "  The higher the sensitivity, the lower the angle necessary to trigger movement"+ Environment.NewLine +
                                             "  but the higher the chance of unintended trigger and vice versa.",
                                             "  For best experience, set to minimum at which the sensor detects"+ Environment.NewLine +
                                             "  the action.",
                                             "  Stand straight with one foot in the center and set the other one in"+ Environment.NewLine +
                                             "  front with toes up. ",
                                             "  The higher the sensitivity, the lower the angle necessary to trigger movement"+ Environment.NewLine +
                                             "  but the higher the chance of unintended trigger and vice versa.",
                                             "  For best experience, set to minimum at which the sensor detects"+ Environment.NewLine +
                                             "  the action.",
                                             "  Allows for body movement in a separate direction from vision."};


        private Dictionary<Control, Point> originalLocations = new Dictionary<Control, Point>();
        

        public Controller_Option_Form_Loco_S_New()
        {
            this.InitializeComponent();
            // Runs right after InitializeComponent, before any mask is added to the panel or any
            // layout below changes.
            SaveOriginalControlLocations();

            // Items are added in this order because the timer uses the integer value of
            // OrlginalTrackpad directly as SelectedIndex, so index 0, 1 and 2 must match the
            // model's values.
            comboBox_Orlginal_Trackpad.Items.Add("    Controller Secondary");
            comboBox_Orlginal_Trackpad.Items.Add("    Controller Priority");
            comboBox_Orlginal_Trackpad.Items.Add("    Disable");

            // The sprint slider spans 0 to 300 and holds ten times SprintThreshold, so thresholds
            // from 0 to 30 fit. The jump slider spans 1 to 15 and holds JumpThreshold unscaled.
            Sprint_Threshold_Scroll.SlideSize(new Size(35, 23));
            this.Sprint_Threshold_Scroll.SetMaxAndMin(300, 0);
            this.Jump_Threshold_Scroll.SetMaxAndMin(15, 1);              //15   1
            this.Jump_Threshold_Scroll.SetValue(this.Jump_Threshold_Scroll.Value);

            Sensor_Sensitivity_Speed_Scroll.SlideSize(new Size(35, 23));
            // This slider holds ten times SensorSensitivity, so its 0 to 100 range covers
            // sensitivities from 0 to 10.
            this.Sensor_Sensitivity_Speed_Scroll.SetMaxAndMin(100, 0);

            // Each mask starts 2 px in from the panel's left edge at its label's Y and is 4 px
            // narrower than the panel, so it sits inside both edges. Heights of 75, 80 and 73
            // cover each row. BringToFront puts the mask above that row's controls in z-order.
            maskSprintThresholdController.Location = new Point(2, label_Sprint_Threshold.Location.Y);
            maskSprintThresholdController.Size = new Size(panel_Recommend_Games_List.Size.Width - 4, 75);
            panel_Recommend_Games_List.Controls.Add(maskSprintThresholdController);
            maskSprintThresholdController.BringToFront();
            maskSprintThresholdController.Visible = false;

            maskJumpThresholdController.Location = new Point(2, label_Jump_Threshold.Location.Y);
            maskJumpThresholdController.Size = new Size(panel_Recommend_Games_List.Size.Width - 4, 80);
            panel_Recommend_Games_List.Controls.Add(maskJumpThresholdController);
            maskJumpThresholdController.BringToFront();
            maskJumpThresholdController.Visible = false;

            maskLateral.Location = new Point(2, label_Lateral.Location.Y);
            maskLateral.Size = new Size(panel_Recommend_Games_List.Size.Width - 4, 73);
            panel_Recommend_Games_List.Controls.Add(maskLateral);
            maskLateral.BringToFront();
            maskLateral.Visible = false;

            maskBack.Location = new Point(2, label_Back.Location.Y);
            maskBack.Size = new Size(panel_Recommend_Games_List.Size.Width - 4, 73);
            panel_Recommend_Games_List.Controls.Add(maskBack);
            maskBack.BringToFront();
            maskBack.Visible = false;

            maskCss.Location = new Point(2, label_CCS.Location.Y);
            maskCss.Size = new Size(panel_Recommend_Games_List.Size.Width - 4, 73);
            panel_Recommend_Games_List.Controls.Add(maskCss);
            maskCss.BringToFront();
            maskCss.Visible = false;

            // Wheel input is taken on the outer masking panel, not the inner list panel, and
            // handled by Panel1_MouseWheel.
            panel_game_List_masking.MouseWheel += Panel1_MouseWheel;

            // The range 5 to 20 holds ten times Motion_Mapping_Speed, so a speed of 1.2 shows as
            // 12.
            this.Mapping_Speed_Scroll.SetMaxAndMin(20, 5);
            this.Mapping_Speed_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.Motion_Mapping_Speed * 10;
            this.Mapping_Speed_Scroll.SetValue(this.Mapping_Speed_Scroll.Value);

            // Sensitivities are offset by 10, so model values from -10 to 10 map to slider values
            // 0 to 20. Those are the bounds the Speed_K add and reduce buttons enforce. A
            // Forward_Sensitivity of 3 shows as 13.
            Speed_K_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.Forward_Sensitivity + 10;
            Speed_K_Scroll.SetValue(Speed_K_Scroll.Value);

            Lateral_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.Lateral_Sensitivity + 10;
            Lateral_Scroll.SetValue(Lateral_Scroll.Value);

            Back_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.Back_Sensitivity + 10;
            Back_Scroll.SetValue(Back_Scroll.Value);

            CCS_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.CCS_Sensitivity + 10;
            CCS_Scroll.SetValue(CCS_Scroll.Value);

            // Switch states are applied here as well as in the first tick below, which repeats the
            // same checks.
            if (Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun)
            {
                this.Lateral_ON_Type_1();
            }
            else
            {
                this.Lateral_OFF();
            }

            if (Controller_Option_Form_All.controllerOptionsModel.Back_Fun)
            {
                this.Back_ON();
            }
            else
            {
                this.Back_OFF();
            }

            if (Controller_Option_Form_All.controllerOptionsModel.CCS_Fun)
            {
                this.CCS_ON();
            }
            else
            {
                this.CCS_OFF();
            }

            // Called directly so the controls show the model at once instead of after the first
            // 200 ms interval; the handler does not read its null sender or arguments.
            VR_Synchronise_Timer_Tick(null, null);

            VR_Synchronise_Timer.Interval = 200;
            VR_Synchronise_Timer.Tick += new EventHandler(VR_Synchronise_Timer_Tick);
            VR_Synchronise_Timer.Enabled = true;

            // With OwnerDraw on, painting goes through ToolTip_Draw instead of the default tooltip
            // rendering.
            toolTip.OwnerDraw = true;
            toolTip.Draw += new DrawToolTipEventHandler(this.ToolTip_Draw);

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

            toolTip.SetToolTip(this.panel_Orlginal_Trackpad, "Define precedence in case of signal conflict: " + Environment.NewLine +
                                                                "original trackpad/joystick or locomotion device.");

            toolTip.SetToolTip(this.panel_Sprint_Mode, "Activate Sprint with a natural run.");
            toolTip.SetToolTip(this.panel_Sprint_Threshold, "Decrease the value for easier activation." + Environment.NewLine +
                                                            " Increase it if you notice misjudgment.");

            toolTip.SetToolTip(this.panel_Jump_Mode, "Activate Jump with a natural jump.");
            toolTip.SetToolTip(this.panel_Jump_Threshold, "Decrease the value for easier activation." + Environment.NewLine +
                                                            "Increase it if you notice misjudgment.");

            toolTip.SetToolTip(this.panel_Sensor_Sensitivity, "Adjust recognition of unintentional movements." + Environment.NewLine +
                                                            "Unfiltered allows any small movement." + Environment.NewLine +
                                                            "High Filtering filter small unintended movements. ");

            // AutoSize is turned on before the height check so the panel's height reflects all its
            // rows. For example, a 400 px viewport and a 1000 px list give a 40 percent thumb in
            // integer math. A list no taller than the viewport hides the scroll bar.
            panel_Recommend_Games_List.AutoSize = true;
            if (panel_Recommend_Games_List.Height > panel_game_List_masking.Size.Height)
            {
                Game_List_VScroll.ScrollBar_Length_Percent = (panel_game_List_masking.Size.Height * 100) / panel_Recommend_Games_List.Size.Height;
                Game_List_VScroll.Visible = true;
            }
            else
            {
                Game_List_VScroll.Visible = false;
            }
            // Starts the list scrolled to the top.
            Game_List_VScroll.Value = 0;
            this.Focus();

            // These handlers are attached only after every initial value above is set, so the
            // setup assignments cannot raise them.
            this.Mapping_Speed_Scroll.ScrollValueChanged += Mapping_Speed_Scroll_ScrollValueChanged;
            this.Jump_Threshold_Scroll.ScrollValueChanged += Jump_Threshold_Scroll_ScrollValueChanged;

            toolTip.SetToolTip(this.panel_Both_Trigger_Calibration_Hint, "Hold both triggers on controllers only," + Environment.NewLine +
                                                                " no other buttons, until vibration.");

        }

        /// <summary>
        /// Paints the tooltip with the standard background, border and text, using default text
        /// flags, because OwnerDraw leaves all drawing to this handler.
        /// </summary>
        private void ToolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText(TextFormatFlags.Default);
        }

        /// <summary>
        /// Runs once from the constructor and then on every 200 ms tick, pulling model state into
        /// the controls. Numeric sliders and the combo box are written only when they differ from
        /// the scaled model value. The on/off switch methods are called on every tick without a
        /// change check.
        /// </summary>
        private void VR_Synchronise_Timer_Tick(object sender, EventArgs e)
        {
            // The whole refresh runs while this lock is held, so every field is read under the
            // lock on that shared object.
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                // Both sides are converted to float and the slider value is rounded to one decimal
                // place, so a slider at 15.04 still matches a model speed of 1.5 (15.0) and is not
                // reset.
                if (Convert.ToSingle(Controller_Option_Form_All.controllerOptionsModel.Motion_Mapping_Speed * 10) != Convert.ToSingle(Math.Round(this.Mapping_Speed_Scroll.Value, 1)))
                {
                    this.Mapping_Speed_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.Motion_Mapping_Speed * 10;
                    this.Mapping_Speed_Scroll.SetValue(this.Mapping_Speed_Scroll.Value);
                }

                // The same offset of 10 used in the constructor applies here, so the comparison is
                // made in slider units.
                if (Speed_K_Scroll.Value != Controller_Option_Form_All.controllerOptionsModel.Forward_Sensitivity + 10)
                {
                    Speed_K_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.Forward_Sensitivity + 10;
                    Speed_K_Scroll.SetValue(Speed_K_Scroll.Value);
                }

                if (Lateral_Scroll.Value != Controller_Option_Form_All.controllerOptionsModel.Lateral_Sensitivity + 10)
                {
                    Lateral_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.Lateral_Sensitivity + 10;
                    Lateral_Scroll.SetValue(Lateral_Scroll.Value);
                }

                if (Back_Scroll.Value != Controller_Option_Form_All.controllerOptionsModel.Back_Sensitivity + 10)
                {
                    Back_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.Back_Sensitivity + 10;
                    Back_Scroll.SetValue(Back_Scroll.Value);
                }

                if (CCS_Scroll.Value != Controller_Option_Form_All.controllerOptionsModel.CCS_Sensitivity + 10)
                {
                    CCS_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.CCS_Sensitivity + 10;
                    CCS_Scroll.SetValue(CCS_Scroll.Value);
                }

                // These switch methods run again on every tick, whether or not the model changed.
                if (Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun)
                {
                    this.Lateral_ON_Type_1();
                }
                else
                {
                    this.Lateral_OFF();
                }

                if (Controller_Option_Form_All.controllerOptionsModel.Back_Fun)
                {
                    this.Back_ON();
                }
                else
                {
                    this.Back_OFF();
                }

                if (Controller_Option_Form_All.controllerOptionsModel.CCS_Fun)
                {
                    this.CCS_ON();
                }
                else
                {
                    this.CCS_OFF();
                }

                // Only the off case is applied here, with false. When the model follows the
                // recommended settings, this tick leaves that state as it is. The Speed_K button
                // handlers pass true instead.
                if (!Controller_Option_Form_All.controllerOptionsModel.Follow_Recommended_Settings)
                {
                    this.Controller_Recommended_OFF(false);
                }
                if (Controller_Option_Form_All.controllerOptionsModel.LeftHandedMode)
                {
                    Left_Handed_Mode_ON();
                }
                else
                {
                    Left_Handed_Mode_OFF();
                }

                if(Controller_Option_Form_All.controllerOptionsModel.EnableBothTriggerCalibration)
                {
                    Both_Trigger_Calibration_ON();
                }
                else
                {
                    Both_Trigger_Calibration_OFF();
                }

                // The combo box is skipped while its list is open, so a tick does not overwrite
                // the user's choice in mid-selection.
                if (this.comboBox_Orlginal_Trackpad.SelectedIndex != (int)Controller_Option_Form_All.controllerOptionsModel.OrlginalTrackpad && !this.comboBox_Orlginal_Trackpad.DroppedDown)
                {
                    this.comboBox_Orlginal_Trackpad.SelectedIndex = (int)Controller_Option_Form_All.controllerOptionsModel.OrlginalTrackpad;
                }

                if (Controller_Option_Form_All.controllerOptionsModel.SprintMode)
                {
                    this.Sprint_Mode_ON();
                }
                else
                {
                    this.Sprint_Mode_OFF();
                }

                // Compared in slider units, so a SprintThreshold of 12 matches a slider value of
                // 120.
                if (Sprint_Threshold_Scroll.Value != Controller_Option_Form_All.controllerOptionsModel.SprintThreshold * 10)
                {
                    this.Sprint_Threshold_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.SprintThreshold * 10;
                    this.Sprint_Threshold_Scroll.SetValue(Controller_Option_Form_All.controllerOptionsModel.SprintThreshold * 10);
                }

                if (Controller_Option_Form_All.controllerOptionsModel.JumpMode)
                {
                    this.Jump_Mode_ON();
                }
                else
                {
                    this.Jump_Mode_OFF();
                }

                // The jump threshold is stored unscaled, unlike the sprint and sensor values.
                if (Jump_Threshold_Scroll.Value != Controller_Option_Form_All.controllerOptionsModel.JumpThreshold)
                {
                    this.Jump_Threshold_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.JumpThreshold;
                    this.Jump_Threshold_Scroll.SetValue(Controller_Option_Form_All.controllerOptionsModel.JumpThreshold);
                }

                // Ten times the model value, so a SensorSensitivity of 5 shows as 50.
                if (Sensor_Sensitivity_Speed_Scroll.Value != Controller_Option_Form_All.controllerOptionsModel.SensorSensitivity * 10)
                {
                    this.Sensor_Sensitivity_Speed_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.SensorSensitivity * 10;
                    this.Sensor_Sensitivity_Speed_Scroll.SetValue(Controller_Option_Form_All.controllerOptionsModel.SensorSensitivity * 10);
                }
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // The base parameters are kept, and the extra style is added with OR rather than
                // replacing the existing ones.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;   // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        /// <remarks>
        /// Flushes the memory
        /// </remarks>
        private static void FlushMemory()
        {
            // Forces a full collection and waits for finalizers, so objects freed by closing are
            // reclaimed before the working set is trimmed.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // Passing -1 for both sizes asks Windows to remove as many pages as possible from the
            // process working set. The call is made only on NT-family platforms.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
            }
        }

        /// <summary>
        /// Platform invoke declaration of the kernel32 function used by FlushMemory; FlushMemory
        /// ignores its boolean result.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
        private static extern bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);
        
        private void Button_Close_Click(object sender, EventArgs e)
        {
            // The timer is stopped and disposed before Close, so no tick runs against a form that
            // is being torn down.
            this.VR_Synchronise_Timer.Enabled = false;
            this.VR_Synchronise_Timer.Dispose();
            this.Close();
            // The memory trim runs after Close returns.
            FlushMemory();
        }

        /// <summary>
        /// The hover handlers for the close button and the Speed_K buttons only switch the cursor
        /// between hand and default.
        /// </summary>
        private void Button_Close_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Button_Close_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void Button_Speed_K_Add_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Button_Speed_K_Add_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Restores the released image that MouseDown replaced.
        /// </summary>
        private void Button_Speed_K_Add_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Speed_K_Add.BackgroundImage = Add_Normal;
        }

        /// <summary>
        /// Shows the pressed image, then raises the slider by one only if the result stays at or
        /// below 20. At 20 the click changes nothing, and Controller_Recommended_OFF is not called.
        /// </summary>
        private void Button_Speed_K_Add_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Speed_K_Add.BackgroundImage = Add_Press;
            if (Speed_K_Scroll.Value + 1 <= 20)
            {
                // The pre-increment writes the new Value before SetValue receives it, so both hold
                // the same number.
                Speed_K_Scroll.SetValue(++Speed_K_Scroll.Value);
                Controller_Recommended_OFF(true);
            }
        }

        /// <summary>
        /// The mirror of the add handler: the slider is lowered only if the result stays at or
        /// above 0. At 0 nothing changes and the recommended state is left alone.
        /// </summary>
        private void Button_Speed_K_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Speed_K_Reduce.BackgroundImage = Reduce_Press;
            if (Speed_K_Scroll.Value - 1 >= 0)
            {
                Speed_K_Scroll.SetValue(--Speed_K_Scroll.Value);
                Controller_Recommended_OFF(true);
            }
        }

        private void Button_Speed_K_Reduce_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Button_Speed_K_Reduce_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        //---------------------------------------------------------------
        #region Code actions requiring a designer
        private IContainer components;
        /// <summary>
        /// Holds Forward_Sensitivity plus 10. The add and reduce buttons keep it within 0 to 20.
        /// </summary>
        private RENRITRO_HScroll     Speed_K_Scroll;
        private Panel           Button_Speed_K_Add;
        private Panel           Button_Speed_K_Reduce;
        private Label label_Speed_K;
        private RENRITRO_Gateway_Button Button_Speed_K_Default;
        private Label label_Speed_K_Default;
        private Label label_Lateral_Fun;
        private Label label_Lateral;
        private RENRITRO_Gateway_Button Button_Lateral_Default;
        private Label label_Lateral_Default;
        private Panel Button_Lateral_Reduce;
        private Panel Button_Lateral_Add;
        private Panel Button_Lateral_ON_Type_1;
        private Label label_Lateral_ON;
        private Panel Button_Lateral_OFF;
        private Label label_Lateral_OFF;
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
        private ToolTip toolTip;
        private Label label_Mapping_Speed_Fast;
        private Label label_Mapping_Speed_Slow;
        private Panel Button_Mapping_Speed_Add;
        private Panel Button_Mapping_Speed_Reduce;
        private RENRITRO_Gateway_Button Button_Mapping_Speed_Default;
        private Label label_Mapping_Speed_Default;
        private Label label_Mapping_Speed;
        private Label label_Speed_K_Easy;
        private Label label_Speed_K_Diff;
        private Label label_Lateral_Easy;
        private Label label_Lateral_Diff;
        private Label label_Back_Easy;
        private Label label_Back_Diff;
        private Label label_CCS_Diff;
        private Label label_CCS_Easy;
        /// <summary>
        /// Holds the option rows and the mask overlays. Its height, compared with
        /// panel_game_List_masking, decides whether Game_List_VScroll is shown and how long its
        /// thumb is.
        /// </summary>
        private Panel panel_Recommend_Games_List;
        private RENRITRO_VScroll Game_List_VScroll;
        private Panel panel_game_List_masking;
        /// <summary>
        /// Holds Motion_Mapping_Speed times 10, within 5 to 20.
        /// </summary>
        private RENRITRO_HScroll_Speed_New Mapping_Speed_Scroll;
        private RENRITRO_HScroll Lateral_Scroll;
        private RENRITRO_HScroll Back_Scroll;
        private RENRITRO_HScroll CCS_Scroll;
        private Label label_line_locos_1;
        private Panel panel_Orlginal_Trackpad;
        private RENRITRO_Gateway_Button_New Button_Orlginal_Trackpad;
        private PictureBox Button_Orlginal_Trackpad_List;
        private Label label_Orlginal_Trackpad;
        /// <summary>
        /// The item order set in the constructor must match the integer values of OrlginalTrackpad
        /// used as SelectedIndex.
        /// </summary>
        private ComboBox comboBox_Orlginal_Trackpad;
        private Label label_Orlginal_Trackpad_Title;

        private Label label_Left_Handed_Mode;
        private Panel Button_Left_Handed_Mode_ON;
        private Label label_Left_Handed_Mode_ON;
        private Panel Button_Left_Handed_Mode_OFF;
        private Label label_Left_Handed_Mode_OFF;
        private Label label_Jump_Threshold_MAX;
        private Panel Button_Jump_Threshold_Add;
        private Label label_Sprint_Threshold_MAX;
        private Panel panel_Sprint_Mode;
        private Panel Button_Sprint_Mode_ON;
        private Label label_Sprint_Mode_ON;
        private Panel Button_Sprint_Mode_OFF;
        private Label label_Sprint_Mode_OFF;
        private Panel Button_Sprint_Threshold_Add;
        private Label label_Sprint_Mode;
        private Label label_Jump_Mode_Hint;
        private Label label_line_locos_3;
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
        private Label label4;
        /// <summary>
        /// Holds SprintThreshold times 10, within 0 to 300.
        /// </summary>
        private RENRITRO_HScroll_Speed_New Sprint_Threshold_Scroll;
        /// <summary>
        /// Holds JumpThreshold unscaled, within 1 to 15.
        /// </summary>
        private RENRITRO_HScroll_New Jump_Threshold_Scroll;
        private Label label_line_locos_2;
        private Panel panel_Sensor_Sensitivity;
        private RENRITRO_Gateway_Button_New Button_Sensor_Sensitivity_Default;
        private Label label_Sensor_Sensitivity_Default;
        private Label label_Low_Misjudge;
        private Panel panel_Sensor_Sensitivity_Add;
        private Label label_Sensor_Sensitivity;
        private Panel panel_Sensor_Sensitivity_Reduce;
        private Label label_Precise;
        /// <summary>
        /// Holds SensorSensitivity times 10, within 0 to 100.
        /// </summary>
        private RENRITRO_HScroll_Speed_New Sensor_Sensitivity_Speed_Scroll;
        private Label label_line_locos_4;
        private Panel panel_Both_Trigger_Calibration_Hint;
        private Label label_Both_Trigger_Calibration;
        private Panel Button_Both_Trigger_Calibration_ON;
        private Label label_Both_Trigger_Calibration_ON;
        private Panel Button_Both_Trigger_Calibration_OFF;
        private Label label_Both_Trigger_Calibration_OFF;
        #endregion
    }
}
