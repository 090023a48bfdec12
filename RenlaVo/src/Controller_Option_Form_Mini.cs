/*
 * Shows a compact controller options panel with two sliders, for walking sensitivity and mapping
 * speed, four on/off switches and a Follow Recommended switch, all backed by the static
 * Controller_Option_Form_All.controllerOptionsModel. A user action writes the model and then
 * pushes the change through a KATSDKInterfaceHelper call. A 100 ms Forms timer copies the model
 * back onto the controls, so changes made elsewhere show up here. Writers and the timer serialise
 * on KATSDKInterfaceHelper.objConfigToVR. Most manual changes call
 * Controller_Recommended_OFF(true), which leaves recommended mode unless
 * FollowRecommendedSettingsManager.updateTime is within 1000 ms; label_FRS_ON_MouseDown stamps
 * that time to shield its own slider updates.
 */
using Gateway;
using IxviLio;
using RenlaVo.Properties;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace RenlaVo
{
    /// <summary>
    /// A borderless form kept off the taskbar, as InitializeComponent sets it. Every setting it
    /// shows lives in static members of other classes, so the instance fields hold only controls,
    /// button images and the sync timer.
    /// </summary>
    public class Controller_Option_Form_Mini : Form
    {
        /// <summary>
        /// Static flag shared across instances; nothing in this class reads or writes it.
        /// </summary>
        public static bool VR_Update;
        /// <summary>
        /// Holds the tooltip and the two RENRITRO_Gateway_Button instances created with it, and
        /// Dispose releases them together. The sync timer is not added here.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Panels act as buttons. The Add and Reduce panels handle MouseDown and MouseUp themselves
        /// and swap between the release and press images held in the fields below.
        /// </summary>
        private Panel Button_Speed_K_Add;
        private Panel Button_Speed_K_Reduce;
        private Label label_Speed_K;
        private RENRITRO_Gateway_Button Button_Speed_K_Default;
        private Label label_Speed_K_Default;
        private Label label_Lateral_Fun;
        /// <summary>
        /// Each switch is a pair of panels, and each panel holds the clickable label. The setter
        /// methods paint the chosen half with the highlight colour (5, 195, 222) and the other half
        /// grey (77, 77, 77), so exactly one half looks selected.
        /// </summary>
        private Panel Button_Lateral_ON_Type_1;
        private Label label_Lateral_ON;
        private Panel Button_Lateral_OFF;
        private Label label_Lateral_OFF;
        private Panel Button_Back_OFF;
        private Label label_Back_OFF;
        private Panel Button_Back_ON;
        private Label label_Back_ON;
        private Label label_Back_Fun;
        private Label label_CCS_Fun;
        private Panel Button_CCS_OFF;
        private Label label_CCS_OFF;
        private Panel Button_CCS_ON;
        private Label label_CCS_ON;
        private Panel Button_Mark_Fun_OFF;
        private Label label_Mark_Fun_OFF;
        private Panel Button_Mark_Fun_ON;
        private Label label_Mark_Fun_ON;
        private Label label_Mark_Fun;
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
        /// <summary>
        /// Carries every option row, including both sliders and all four switches. It sits inside
        /// panel_game_List_masking, and scrolling moves its Location.Y within that mask.
        /// </summary>
        private Panel panel_Recommend_Games_List;
        /// <summary>
        /// Shows the thumb length and position as percentages, which the constructor and
        /// Panel1_MouseWheel compute from the two panel heights.
        /// </summary>
        private RENRITRO_VScroll Game_List_VScroll;
        private Panel panel_game_List_masking;
        private Label label_FR_Settings;
        private Panel Button_FRS_ON;
        private Label label_FRS_ON;
        private Panel Button_FRS_OFF;
        private Label label_FRS_OFF;
        private Panel panel_select_line;
        private RENRITRO_HScroll_Speed_New Mapping_Speed_Scroll;
        private RENRITRO_HScroll_New Speed_K_Scroll;
        /// <summary>
        /// The field initializers run once per form, so each press and release only reassigns an
        /// image already held rather than fetching the resource again.
        /// </summary>
        private Image Add_Normal = Resources.add_release;
        private Image Add_Press = Resources.add_press;
        private Image Reduce_Normal = Resources.reduce_release;
        private Image Reduce_Press = Resources.reduce_press;
        /// <summary>
        /// Created with the form. The constructor wires and starts it, and FormClosed stops and
        /// disposes it.
        /// </summary>
        private Timer VR_Synchronise_Timer = new Timer();

        /// <summary>
        /// Called only by FlushMemory in this class.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        /// <summary>
        /// Loads the panel from the shared model. Both sliders share the 5 to 20 range, and mapping
        /// speed is shown in tenths of the model value.
        /// </summary>
        public Controller_Option_Form_Mini()
        {
            // Must run first, because every later line in the constructor reads or writes controls
            // that this call creates.
            this.InitializeComponent();
            // The range must be set before Value, or values outside the default range could be
            // rejected or clamped.
            this.Mapping_Speed_Scroll.SetMaxAndMin(20, 5);
            this.Mapping_Speed_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.Motion_Mapping_Speed * 10f;
            this.Mapping_Speed_Scroll.SetValue(this.Mapping_Speed_Scroll.Value);
            this.Speed_K_Scroll.SetMaxAndMin(20, 5);
            this.Speed_K_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.Forward_Sensitivity;
            this.Speed_K_Scroll.SetValue(this.Speed_K_Scroll.Value);
            // These setters write back the same flag they read, so at construction they only bring
            // the paint in line with the model. The constructor makes no driver call, so nothing
            // is sent to VR just by opening the form.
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
            if (Controller_Option_Form_All.controllerOptionsModel.Mark_Fun)
            {
                this.BodyDirection_ON();
            }
            else
            {
                this.BodyDirection_OFF();
            }
            // A Forms timer raises Tick on the UI thread, so the handler can touch controls
            // directly. The lock inside it is only about the shared model.
            this.VR_Synchronise_Timer.Interval = 100;
            this.VR_Synchronise_Timer.Tick += new EventHandler(this.VR_Synchronise_Timer_Tick);
            this.VR_Synchronise_Timer.Enabled = true;
            // One immediate sync so the recommended switch is correct before the first 100 ms
            // tick.
            this.VR_Synchronise_Timer_Tick(null, null);
            // With AutoSize on, the list's height is its content height. That is compared against
            // the mask to decide whether a scrollbar is needed.
            this.panel_Recommend_Games_List.AutoSize = true;
            // If the content fits inside the mask, the scrollbar is hidden and wheel scrolling has
            // no visible bar to update.
            if (this.panel_Recommend_Games_List.Height > this.panel_game_List_masking.Size.Height)
            {
                // The thumb length is the visible share of the list. For example, a mask of 200
                // over a list of 500 gives 40 percent.
                this.Game_List_VScroll.ScrollBar_Length_Percent = this.panel_game_List_masking.Size.Height * 100 / this.panel_Recommend_Games_List.Size.Height;
                this.Game_List_VScroll.Visible = true;
            }
            else
            {
                this.Game_List_VScroll.Visible = false;
            }
            // The list starts at its top position, so the bar starts at 0 whichever branch ran
            // above.
            this.Game_List_VScroll.Value = 0;
            this.Focus();
        }

        /// <summary>
        /// Runs every 100 ms and copies the shared options model back onto the panel, so changes
        /// made from the headset show up here. It holds objConfigToVR, the same lock every handler
        /// uses, so a tick never sees a half-written model.
        /// </summary>
        private void VR_Synchronise_Timer_Tick(object sender, EventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                // Any exception from the model or the controls ends the pass without a message.
                // Because finally re-enables the timer, the next tick tries again 100 ms later.
                try
                {
                    // The timer is paused for the whole pass and resumed in finally, so ticks
                    // cannot overlap and an exception still leaves syncing running.
                    this.VR_Synchronise_Timer.Enabled = false;
                    // The slider holds mapping speed in tenths (model 1.2 shows as 12). The slider
                    // value is rounded to one decimal before comparing, so float noise alone does
                    // not trigger a rewrite.
                    if (Convert.ToSingle(Controller_Option_Form_All.controllerOptionsModel.Motion_Mapping_Speed * 10f) != Convert.ToSingle(Math.Round((double)this.Mapping_Speed_Scroll.Value, 1)))
                    {
                        this.Mapping_Speed_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.Motion_Mapping_Speed * 10f;
                        this.Mapping_Speed_Scroll.SetValue(this.Mapping_Speed_Scroll.Value);
                    }
                    // The slider is only rewritten when the value actually differs, so a drag is
                    // not overridden by a value it just wrote.
                    if (this.Speed_K_Scroll.Value != Controller_Option_Form_All.controllerOptionsModel.Forward_Sensitivity)
                    {
                        this.Speed_K_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.Forward_Sensitivity;
                        this.Speed_K_Scroll.SetValue(this.Speed_K_Scroll.Value);
                    }
                    // The toggle setters also write the model, so re-applying its current value
                    // here is a no-op for the model.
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
                    // BodyDirection_ON and BodyDirection_OFF only repaint. Unlike the three
                    // switches above, this branch never writes Mark_Fun and only mirrors it.
                    if (Controller_Option_Form_All.controllerOptionsModel.Mark_Fun)
                    {
                        this.BodyDirection_ON();
                    }
                    else
                    {
                        this.BodyDirection_OFF();
                    }
                    // false means repaint only. A sync pass must never clear
                    // Follow_Recommended_Settings or notify VR.
                    if (Controller_Option_Form_All.controllerOptionsModel.Follow_Recommended_Settings)
                    {
                        // Paint only. The tick never sets Follow_Recommended_Settings. It just
                        // shows whichever value the model holds.
                        this.Controller_Recommended_ON();
                    }
                    else
                    {
                        // Passing true here would switch recommended mode off on every tick.
                        this.Controller_Recommended_OFF(false);
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    this.VR_Synchronise_Timer.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Takes the base class creation parameters and ORs one extended-style bit into ExStyle,
        /// leaving every other bit as the base class set it.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                createParams.ExStyle = (createParams.ExStyle | 33554432);
                return createParams;
            }
        }

        /// <summary>
        /// Forces a full collection and finalizer pass, then on NT asks Windows to trim the process
        /// working set. Passing -1 for both sizes requests that trim.
        /// </summary>
        private static void FlushMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // On any other platform only the collection and finalizer wait run, and the
            // working-set call is skipped.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                Controller_Option_Form_Mini.SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
            }
        }

        /// <summary>
        /// All the MouseEnter and MouseLeave handlers in this form set the form's own Cursor. Child
        /// controls without a cursor of their own show it, so the hand appears over the control and
        /// Default returns on leave.
        /// </summary>
        private void Button_Speed_K_Add_MouseEnter(object sender, EventArgs e)
        {
            base.Cursor = Cursors.Hand;
        }

        private void Button_Speed_K_Add_MouseLeave(object sender, EventArgs e)
        {
            base.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Restores the release image on every mouse-up. That includes presses at the range limits,
        /// where MouseDown changed only the image.
        /// </summary>
        private void Button_Speed_K_Add_MouseUp(object sender, MouseEventArgs e)
        {
            this.Button_Speed_K_Add.BackgroundImage = this.Add_Normal;
        }

        /// <summary>
        /// Steps the walking sensitivity up by one, but only while the result stays within the
        /// slider range of 5 to 20 set in the constructor. A user change leaves recommended mode.
        /// </summary>
        private void Button_Speed_K_Add_MouseDown(object sender, MouseEventArgs e)
        {
            this.Button_Speed_K_Add.BackgroundImage = this.Add_Press;
            if (this.Speed_K_Scroll.Value + 1 <= 20)
            {
                // The prefix ++ writes the new value back to the slider before SetValue receives
                // it. The guard above tests Value + 1 first, so nothing changes when the limit
                // would be passed. At 19 a press gives 20, and at 20 a press only swaps the image.
                this.Speed_K_Scroll.SetValue(++this.Speed_K_Scroll.Value);
                // This runs after the slider has moved. Whether it actually clears recommended
                // mode depends on the 1000 ms updateTime guard inside Controller_Recommended_OFF.
                this.Controller_Recommended_OFF(true);
            }
        }

        /// <summary>
        /// Steps down by one, but not below 5. At the floor the press only swaps the image.
        /// </summary>
        private void Button_Speed_K_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            this.Button_Speed_K_Reduce.BackgroundImage = this.Reduce_Press;
            if (this.Speed_K_Scroll.Value - 1 >= 5)
            {
                this.Speed_K_Scroll.SetValue(--this.Speed_K_Scroll.Value);
                this.Controller_Recommended_OFF(true);
            }
        }

        private void Button_Speed_K_Reduce_MouseEnter(object sender, EventArgs e)
        {
            base.Cursor = Cursors.Hand;
        }

        private void Button_Speed_K_Reduce_MouseLeave(object sender, EventArgs e)
        {
            base.Cursor = Cursors.Default;
        }

        private void Button_Speed_K_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            this.Button_Speed_K_Reduce.BackgroundImage = this.Reduce_Normal;
        }

        private void label_Speed_K_Default_MouseEnter(object sender, EventArgs e)
        {
            base.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Resets sensitivity to 10, the middle of the 5 to 20 range. This path does not call
        /// Controller_Recommended_OFF.
        /// </summary>
        private void label_Speed_K_Default_MouseDown(object sender, MouseEventArgs e)
        {
            // The pressed look lowers the border and background alpha (255 to 127, 51 to 25) and
            // darkens the text. label_Speed_K_Default_MouseUp restores exactly the colours
            // InitializeComponent set.
            this.Button_Speed_K_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
            this.Button_Speed_K_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
            this.label_Speed_K_Default.ForeColor = Color.FromArgb(14, 117, 138);
            // This method does not write the model itself. In this form Forward_Sensitivity is
            // assigned in Speed_K_Scroll_ScrollValueChanged.
            this.Speed_K_Scroll.Value = 10;
            this.Speed_K_Scroll.SetValue(this.Speed_K_Scroll.Value);
        }

        private void label_Speed_K_Default_MouseLeave(object sender, EventArgs e)
        {
            base.Cursor = Cursors.Default;
        }

        private void label_Speed_K_Default_MouseUp(object sender, MouseEventArgs e)
        {
            this.Button_Speed_K_Default.BorderColor = Color.FromArgb(5, 195, 222);
            this.Button_Speed_K_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            this.label_Speed_K_Default.ForeColor = Color.FromArgb(5, 195, 222);
        }

        /// <summary>
        /// The slider reports its value as text. int.Parse throws if that text is not an integer,
        /// and the model write and driver push happen under the shared lock.
        /// </summary>
        private void Speed_K_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                // For example, the text "12" becomes 12.
                // RENRITRO_INPUT_CONFIG_WalkingTriggerSensitivity takes no arguments, so the new
                // value is placed in the model before it runs.
                Controller_Option_Form_All.controllerOptionsModel.Forward_Sensitivity = int.Parse(e.Message);
                KATSDKInterfaceHelper.RENRITRO_INPUT_CONFIG_WalkingTriggerSensitivity();
            }
        }

        private void label_Lateral_ON_MouseEnter(object sender, EventArgs e)
        {
            base.Cursor = Cursors.Hand;
        }

        private void label_Lateral_ON_MouseLeave(object sender, EventArgs e)
        {
            base.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Model, then driver, then recommended-off. The driver call reads the model, so the setter
        /// must run first.
        /// </summary>
        private void label_Lateral_ON_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                this.Lateral_ON_Type_1();
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_LateralMovement();
                this.Controller_Recommended_OFF(true);
            }
        }

        /// <summary>
        /// Same order as label_Lateral_ON_MouseDown, with the OFF setter. Both halves call the same
        /// DRIVER_CONFIG_SN_LateralMovement with no argument, so the on/off state reaches it only
        /// through the model the setter just wrote.
        /// </summary>
        private void label_Lateral_OFF_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                this.Lateral_OFF();
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_LateralMovement();
                this.Controller_Recommended_OFF(true);
            }
        }

        private void label_Lateral_OFF_MouseEnter(object sender, EventArgs e)
        {
            base.Cursor = Cursors.Hand;
        }

        private void label_Lateral_OFF_MouseLeave(object sender, EventArgs e)
        {
            base.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same model, then driver, then recommended-off order as the lateral handlers, using
        /// Back_Fun and DRIVER_CONFIG_SN_BackwardMovement. Controller_Recommended_OFF takes the
        /// lock again here, which the same thread can do.
        /// </summary>
        private void label_Back_ON_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                this.Back_ON();
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_BackwardMovement();
                this.Controller_Recommended_OFF(true);
            }
        }

        private void label_Back_ON_MouseEnter(object sender, EventArgs e)
        {
            base.Cursor = Cursors.Hand;
        }

        private void label_Back_ON_MouseLeave(object sender, EventArgs e)
        {
            base.Cursor = Cursors.Default;
        }

        private void label_Back_OFF_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                this.Back_OFF();
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_BackwardMovement();
                this.Controller_Recommended_OFF(true);
            }
        }

        private void label_Back_OFF_MouseEnter(object sender, EventArgs e)
        {
            base.Cursor = Cursors.Hand;
        }

        private void label_Back_OFF_MouseLeave(object sender, EventArgs e)
        {
            base.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same pattern for CCS_Fun and DRIVER_CONFIG_SN_CruiseMovement. The OFF handler below
        /// differs only in the setter it calls.
        /// </summary>
        private void label_CCS_ON_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                this.CCS_ON();
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_CruiseMovement();
                this.Controller_Recommended_OFF(true);
            }
        }

        private void label_CCS_ON_MouseEnter(object sender, EventArgs e)
        {
            base.Cursor = Cursors.Hand;
        }

        private void label_CCS_ON_MouseLeave(object sender, EventArgs e)
        {
            base.Cursor = Cursors.Default;
        }

        private void label_CCS_OFF_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                this.CCS_OFF();
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_CruiseMovement();
                this.Controller_Recommended_OFF(true);
            }
        }

        private void label_CCS_OFF_MouseEnter(object sender, EventArgs e)
        {
            base.Cursor = Cursors.Hand;
        }

        private void label_CCS_OFF_MouseLeave(object sender, EventArgs e)
        {
            base.Cursor = Cursors.Default;
        }

        private void Button_Mapping_Speed_Add_MouseEnter(object sender, EventArgs e)
        {
            base.Cursor = Cursors.Hand;
        }

        private void Button_Mapping_Speed_Add_MouseLeave(object sender, EventArgs e)
        {
            base.Cursor = Cursors.Default;
        }

        private void Button_Mapping_Speed_Add_MouseUp(object sender, MouseEventArgs e)
        {
            this.Button_Mapping_Speed_Add.BackgroundImage = this.Add_Normal;
        }

        /// <summary>
        /// Mapping speed steps by 1 in slider units, which is 0.1 in model units, within 5 to 20
        /// (model 0.5 to 2.0).
        /// </summary>
        private void Button_Mapping_Speed_Add_MouseDown(object sender, MouseEventArgs e)
        {
            this.Button_Mapping_Speed_Add.BackgroundImage = this.Add_Press;
            // Works in float slider units. From 19 a press reaches 20, which is 2.0 in the model,
            // and from 20 the guard fails so only the image changes.
            if (this.Mapping_Speed_Scroll.Value + 1f <= 20f)
            {
                this.Mapping_Speed_Scroll.SetValue(++this.Mapping_Speed_Scroll.Value);
                this.Controller_Recommended_OFF(true);
            }
        }

        private void Button_Mapping_Speed_Reduce_MouseEnter(object sender, EventArgs e)
        {
            base.Cursor = Cursors.Hand;
        }

        private void Button_Mapping_Speed_Reduce_MouseLeave(object sender, EventArgs e)
        {
            base.Cursor = Cursors.Default;
        }

        private void Button_Mapping_Speed_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            this.Button_Mapping_Speed_Reduce.BackgroundImage = this.Reduce_Normal;
        }

        private void Button_Mapping_Speed_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            this.Button_Mapping_Speed_Reduce.BackgroundImage = this.Reduce_Press;
            // From 5 the test 4 >= 5 fails, so the press only swaps the image. From 6 a press
            // reaches 5, which is 0.5 in the model.
            if (this.Mapping_Speed_Scroll.Value - 1f >= 5f)
            {
                this.Mapping_Speed_Scroll.SetValue(--this.Mapping_Speed_Scroll.Value);
                this.Controller_Recommended_OFF(true);
            }
        }

        private void label_Mapping_Speed_Default_MouseEnter(object sender, EventArgs e)
        {
            base.Cursor = Cursors.Hand;
        }

        private void label_Mapping_Speed_Default_MouseLeave(object sender, EventArgs e)
        {
            base.Cursor = Cursors.Default;
        }

        private void label_Mapping_Speed_Default_MouseUp(object sender, MouseEventArgs e)
        {
            this.Button_Mapping_Speed_Default.BorderColor = Color.FromArgb(5, 195, 222);
            this.Button_Mapping_Speed_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            this.label_Mapping_Speed_Default.ForeColor = Color.FromArgb(5, 195, 222);
        }

        /// <summary>
        /// Resets mapping speed to 10 slider units, which is 1.0 in the model.
        /// </summary>
        private void label_Mapping_Speed_Default_MouseDown(object sender, MouseEventArgs e)
        {
            // Same pressed colours as the sensitivity default button.
            // label_Mapping_Speed_Default_MouseUp restores the values InitializeComponent set.
            this.Button_Mapping_Speed_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
            this.Button_Mapping_Speed_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
            this.label_Mapping_Speed_Default.ForeColor = Color.FromArgb(14, 117, 138);
            // Like the sensitivity default, this does not write the model directly and does not
            // call Controller_Recommended_OFF.
            this.Mapping_Speed_Scroll.Value = 10f;
            this.Mapping_Speed_Scroll.SetValue(this.Mapping_Speed_Scroll.Value);
        }

        /// <summary>
        /// The parsed slider text is written straight into Motion_Mapping_Speed and then sent to
        /// VR.
        /// </summary>
        private void Mapping_Speed_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                // Elsewhere this form loads the slider as the model value ×10, so for a round trip
                // e.Message has to carry model units, for example "1.2" for slider position 12.
                // float.Parse uses the current culture, so the decimal separator in that text must
                // match it.
                Controller_Option_Form_All.controllerOptionsModel.Motion_Mapping_Speed = float.Parse(e.Message);
                KATSDKInterfaceHelper.RENRITRO_INPUT_CONFIG_MappingSpeed();
            }
        }

		/// <summary>
		/// Repaints lateral as ON and writes the model. Lateral_Fun_Type becomes 2 when on and 0
		/// when off, so the flag and the type always change together.
		/// </summary>
		private void Lateral_ON_Type_1()
		{
			Button_Lateral_ON_Type_1.BackColor = Color.FromArgb(5, 195, 222);
			label_Lateral_ON.ForeColor = Color.Black;
			Button_Lateral_OFF.BackColor = Color.FromArgb(77, 77, 77);
			label_Lateral_OFF.ForeColor = Color.FromArgb(5, 195, 222);
			Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun = true;
			Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun_Type = 2;
		}

		/// <summary>
		/// Mirror of Lateral_ON_Type_1. It moves the highlight to OFF and clears both
		/// Lateral_Fun_Type, to 0, and Lateral_Fun.
		/// </summary>
		private void Lateral_OFF()
		{
			Button_Lateral_OFF.BackColor = Color.FromArgb(5, 195, 222);
			label_Lateral_OFF.ForeColor = Color.Black;
			Button_Lateral_ON_Type_1.BackColor = Color.FromArgb(77, 77, 77);
			label_Lateral_ON.ForeColor = Color.FromArgb(5, 195, 222);
			Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun_Type = 0;
			Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun = false;
		}

		/// <summary>
		/// Repaints the pair and writes only Back_Fun. CCS_ON and CCS_OFF below follow the same
		/// shape for CCS_Fun.
		/// </summary>
		private void Back_ON()
		{
			Button_Back_ON.BackColor = Color.FromArgb(5, 195, 222);
			label_Back_ON.ForeColor = Color.Black;
			Button_Back_OFF.BackColor = Color.FromArgb(77, 77, 77);
			label_Back_OFF.ForeColor = Color.FromArgb(5, 195, 222);
			Controller_Option_Form_All.controllerOptionsModel.Back_Fun = true;
		}

		private void Back_OFF()
		{
			Button_Back_OFF.BackColor = Color.FromArgb(5, 195, 222);
			label_Back_OFF.ForeColor = Color.Black;
			Button_Back_ON.BackColor = Color.FromArgb(77, 77, 77);
			label_Back_ON.ForeColor = Color.FromArgb(5, 195, 222);
			Controller_Option_Form_All.controllerOptionsModel.Back_Fun = false;
		}

		private void CCS_ON()
		{
			Button_CCS_ON.BackColor = Color.FromArgb(5, 195, 222);
			label_CCS_ON.ForeColor = Color.Black;
			Button_CCS_OFF.BackColor = Color.FromArgb(77, 77, 77);
			label_CCS_OFF.ForeColor = Color.FromArgb(5, 195, 222);
			Controller_Option_Form_All.controllerOptionsModel.CCS_Fun = true;
		}

		private void CCS_OFF()
		{
			Button_CCS_OFF.BackColor = Color.FromArgb(5, 195, 222);
			label_CCS_OFF.ForeColor = Color.Black;
			Button_CCS_ON.BackColor = Color.FromArgb(77, 77, 77);
			label_CCS_ON.ForeColor = Color.FromArgb(5, 195, 222);
			Controller_Option_Form_All.controllerOptionsModel.CCS_Fun = false;
		}

		private void BodyDirection_ON()
		{
            Console.WriteLine("---------------------11111111");
            Button_Mark_Fun_ON.BackColor = Color.FromArgb(5, 195, 222);
			label_Mark_Fun_ON.ForeColor = Color.Black;
			Button_Mark_Fun_OFF.BackColor = Color.FromArgb(77, 77, 77);
			label_Mark_Fun_OFF.ForeColor = Color.FromArgb(5, 195, 222);
		}

		private void BodyDirection_OFF()
		{
            Console.WriteLine("---------------------2222222222222");
            Button_Mark_Fun_OFF.BackColor = Color.FromArgb(5, 195, 222);
			label_Mark_Fun_OFF.ForeColor = Color.Black;
			Button_Mark_Fun_ON.BackColor = Color.FromArgb(77, 77, 77);
			label_Mark_Fun_ON.ForeColor = Color.FromArgb(5, 195, 222);
		}

		private void label_Body_ON_MouseEnter(object sender, EventArgs e)
        {
            base.Cursor = Cursors.Hand;
        }

        private void label_Body_ON_MouseLeave(object sender, EventArgs e)
        {
            base.Cursor = Cursors.Default;
        }

        /// <summary>
        /// BodyDirection_ON only repaints, unlike the other toggle setters. The model flag must be
        /// set here, before the driver call reads it.
        /// </summary>
        private void label_Body_ON_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                Controller_Option_Form_All.controllerOptionsModel.Mark_Fun = true;
                this.BodyDirection_ON();
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_StepMode();
                this.Controller_Recommended_OFF(true);
            }
        }
        
        private void label_Body_OFF_MouseEnter(object sender, EventArgs e)
        {
            base.Cursor = Cursors.Hand;
        }

        private void label_Body_OFF_MouseLeave(object sender, EventArgs e)
        {
            base.Cursor = Cursors.Default;
        }

        /// <summary>
        /// BodyDirection_OFF only repaints, so Mark_Fun is cleared explicitly before the driver is
        /// told.
        /// </summary>
        private void label_Body_OFF_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                Controller_Option_Form_All.controllerOptionsModel.Mark_Fun = false;
                this.BodyDirection_OFF();
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_StepMode();
                this.Controller_Recommended_OFF(true);
            }
        }

        private void Game_List_VScroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Moves the inner list by the wheel delta and clamps it between 0 at the top and mask
        /// height minus list height at the bottom. The scrollbar position is set as a percentage of
        /// the travel.
        /// </summary>
        private void Panel1_MouseWheel(object sender, MouseEventArgs e)
        {
            // A positive wheel Delta moves the list down toward Y = 0. For example, Y = -50 with
            // Delta = 120 gives 70, which is above 0, so the list snaps to the top and the bar to
            // 0.
            if (this.panel_Recommend_Games_List.Location.Y + e.Delta > 0)
            {
                this.panel_Recommend_Games_List.Location = new Point(this.panel_Recommend_Games_List.Location.X, 0);
                this.Game_List_VScroll.Value = 0;
                return;
            }
            // The lowest allowed Y is mask height minus list height. For example, with a mask of
            // 200 and a list of 500 that is -300. From Y = -250, Delta = -120 gives -370, so the
            // list snaps to -300 and the bar to 100.
            if (this.panel_Recommend_Games_List.Location.Y + e.Delta < this.panel_game_List_masking.Size.Height - this.panel_Recommend_Games_List.Size.Height)
            {
                this.panel_Recommend_Games_List.Location = new Point(this.panel_Recommend_Games_List.Location.X, this.panel_game_List_masking.Size.Height - this.panel_Recommend_Games_List.Size.Height);
                this.Game_List_VScroll.Value = 100;
                return;
            }
            this.panel_Recommend_Games_List.Location = new Point(this.panel_Recommend_Games_List.Location.X, this.panel_Recommend_Games_List.Location.Y + e.Delta);
            // Example: with a list of 500, a mask of 200 and Y = -150, the result is 150 × 100 /
            // 300 = 50. This line is reached only when the list is taller than the mask, so the
            // divisor is positive there.
            this.Game_List_VScroll.Value = Math.Abs(this.panel_Recommend_Games_List.Location.Y * 100 / (this.panel_Recommend_Games_List.Size.Height - this.panel_game_List_masking.Size.Height));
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
		/// Paint only. Follow_Recommended_Settings is set by label_FRS_ON_MouseDown, and the tick
		/// calls this just to mirror the model.
		/// </summary>
		private void Controller_Recommended_ON()
		{
			Button_FRS_ON.BackColor = Color.FromArgb(5, 195, 222);
			label_FRS_ON.ForeColor = Color.Black;
			Button_FRS_OFF.BackColor = Color.FromArgb(77, 77, 77);
			label_FRS_OFF.ForeColor = Color.FromArgb(5, 195, 222);
		}

		/// <summary>
		/// Paints the Follow Recommended switch as OFF. With isUpdateRecommended true it also
		/// clears the model flag and tells VR, but only when at least 1000 ms separate now from
		/// FollowRecommendedSettingsManager.updateTime.
		/// </summary>
		private void Controller_Recommended_OFF(bool isUpdateRecommended = true)
		{
			// Callers that already hold objConfigToVR re-enter it here. C# lock re-entry on the
			// same thread does not block, so the nesting cannot deadlock.
			lock (KATSDKInterfaceHelper.objConfigToVR)
			{
				Button_FRS_OFF.BackColor = Color.FromArgb(5, 195, 222);
				label_FRS_OFF.ForeColor = Color.Black;
				Button_FRS_ON.BackColor = Color.FromArgb(77, 77, 77);
				label_FRS_ON.ForeColor = Color.FromArgb(5, 195, 222);
				DateTime now = DateTime.Now;
				// Duration() makes the gap absolute, so an updateTime in the future also blocks
				// the reset. For example, with updateTime set 500 ms ahead, resets are blocked for
				// about 1500 ms.
				TimeSpan timeSpan = now.Subtract(FollowRecommendedSettingsManager.updateTime);
				timeSpan = timeSpan.Duration();
				// This window keeps control changes made while recommended values are being
				// applied from turning the mode straight back off.
				if (timeSpan.TotalMilliseconds >= 1000.0 && isUpdateRecommended)
				{
					// Only this branch changes state. With isUpdateRecommended false, as the tick
					// passes, the method does nothing but paint.
					Controller_Option_Form_All.controllerOptionsModel.Follow_Recommended_Settings = false;
					KATSDKInterfaceHelper.RENRITRO_Recommand_State_ToVR(false);
				}
			}
		}

        /// <summary>
        /// Applies the recommended settings for Current_Select_Game to the model, pushes them to
        /// VR, and reloads both sliders from the result.
        /// </summary>
        private void label_FRS_ON_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                // The sync timer is stopped while the model is being rewritten, so no tick
                // repaints from a half-applied state.
                this.VR_Synchronise_Timer.Enabled = false;
                // Stamping updateTime before the values change means any
                // Controller_Recommended_OFF call they trigger falls inside the 1000 ms window and
                // is ignored.
                FollowRecommendedSettingsManager.updateTime = DateTime.Now;
                FollowRecommendedSettingsManager.ControllerRecommendedSettings(Controller_Option_Form_All.Current_Select_Game, Controller_Option_Form_All.controllerOptionsModel);
                // Runs after the model has been rewritten, the same model-then-driver order the
                // individual switch handlers keep.
                KATSDKInterfaceHelper.DRIVER_CONFIG_To_VR();
                // The four switches are not repainted here. The timer, re-enabled below, repaints
                // them from the new model on its next tick.
                this.Controller_Recommended_ON();
                // Mapping speed is stored in model units and shown in tenths, hence the ×10.
                this.Mapping_Speed_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.Motion_Mapping_Speed * 10f;
                this.Mapping_Speed_Scroll.SetValue(this.Mapping_Speed_Scroll.Value);
                this.Speed_K_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.Forward_Sensitivity;
                this.Speed_K_Scroll.SetValue(this.Speed_K_Scroll.Value);
                // The flag is set only after the sliders move, so slider events do not see the
                // mode as already on.
                Controller_Option_Form_All.controllerOptionsModel.Follow_Recommended_Settings = true;
                KATSDKInterfaceHelper.RENRITRO_Recommand_State_ToVR(false);
                // Moving updateTime into the future, by updateTimeAddMilliseconds, extends the
                // suppression window past the last slider event.
                FollowRecommendedSettingsManager.updateTime = DateTime.Now.AddMilliseconds(FollowRecommendedSettingsManager.updateTimeAddMilliseconds);
                // Re-enabled last, so the first tick after this sees the final model with
                // Follow_Recommended_Settings already true.
                this.VR_Synchronise_Timer.Enabled = true;
            }
        }

        /// <summary>
        /// Unlike the ON path, this neither pauses the timer nor stamps updateTime. It clears the
        /// mode only once the last stamp is at least 1000 ms away, in either direction.
        /// </summary>
        private void label_FRS_OFF_MouseDown(object sender, MouseEventArgs e)
        {
            this.Controller_Recommended_OFF(true);
        }

        /// <summary>
        /// Stops and disposes the timer on close so no tick runs against disposed controls.
        /// </summary>
        private void Controller_Option_Form_Mini_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.VR_Synchronise_Timer.Enabled = false;
            this.VR_Synchronise_Timer.Dispose();
        }

        /// <summary>
        /// Releasing a dragged slider counts as a manual change and leaves recommended mode.
        /// </summary>
        private void Mapping_Speed_Scroll_ScrollBarMouseup(object sender, EventArgs eventArgs)
        {
            Controller_Recommended_OFF(true);
        }

        /// <summary>
        /// Same rule for the sensitivity slider. Controller_Recommended_OFF runs once when the drag
        /// ends rather than on every value change during it.
        /// </summary>
        private void Speed_K_Scroll_ScrollBarMouseup(object sender, EventArgs eventArgs)
        {
            Controller_Recommended_OFF(true);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the tooltip and the two default buttons registered with components.
            // VR_Synchronise_Timer is not in that container, which is why FormClosed disposes it
            // separately.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control, wires the mouse, slider and close events, and nests the option
        /// rows in panel_Recommend_Games_List, which sits inside panel_game_List_masking. Layout
        /// and text come from the form's resource file through ApplyResources. The colours set here
        /// paint every switch, including Follow Recommended, as ON until the constructor repaints
        /// them from the model.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Controller_Option_Form_Mini));
            this.label_Speed_K = new Label();
            this.label_Lateral_Fun = new Label();
            this.Button_Lateral_ON_Type_1 = new Panel();
            this.label_Lateral_ON = new Label();
            this.Button_Lateral_OFF = new Panel();
            this.label_Lateral_OFF = new Label();
            this.Button_Back_OFF = new Panel();
            this.label_Back_OFF = new Label();
            this.Button_Back_ON = new Panel();
            this.label_Back_ON = new Label();
            this.label_Back_Fun = new Label();
            this.label_CCS_Fun = new Label();
            this.Button_CCS_OFF = new Panel();
            this.label_CCS_OFF = new Label();
            this.Button_CCS_ON = new Panel();
            this.label_CCS_ON = new Label();
            this.Button_Speed_K_Default = new RENRITRO_Gateway_Button(this.components);
            this.label_Speed_K_Default = new Label();
            this.Button_Mark_Fun_OFF = new Panel();
            this.label_Mark_Fun_OFF = new Label();
            this.Button_Mark_Fun_ON = new Panel();
            this.label_Mark_Fun_ON = new Label();
            this.label_Mark_Fun = new Label();
            this.toolTip = new ToolTip(this.components);
            this.label_Mapping_Speed_Fast = new Label();
            this.label_Mapping_Speed_Slow = new Label();
            this.Button_Mapping_Speed_Default = new RENRITRO_Gateway_Button(this.components);
            this.label_Mapping_Speed_Default = new Label();
            this.label_Mapping_Speed = new Label();
            this.label_Speed_K_Easy = new Label();
            this.label_Speed_K_Diff = new Label();
            this.panel_Recommend_Games_List = new Panel();
            this.Speed_K_Scroll = new RENRITRO_HScroll_New();
            this.Mapping_Speed_Scroll = new RENRITRO_HScroll_Speed_New();
            this.Button_Mapping_Speed_Reduce = new Panel();
            this.Button_Speed_K_Add = new Panel();
            this.Button_Speed_K_Reduce = new Panel();
            this.Button_Mapping_Speed_Add = new Panel();
            this.Game_List_VScroll = new RENRITRO_VScroll();
            this.panel_game_List_masking = new Panel();
            this.label_FR_Settings = new Label();
            this.Button_FRS_ON = new Panel();
            this.label_FRS_ON = new Label();
            this.Button_FRS_OFF = new Panel();
            this.label_FRS_OFF = new Label();
            this.panel_select_line = new Panel();
            this.Button_Lateral_ON_Type_1.SuspendLayout();
            this.Button_Lateral_OFF.SuspendLayout();
            this.Button_Back_OFF.SuspendLayout();
            this.Button_Back_ON.SuspendLayout();
            this.Button_CCS_OFF.SuspendLayout();
            this.Button_CCS_ON.SuspendLayout();
            this.Button_Speed_K_Default.SuspendLayout();
            this.Button_Mark_Fun_OFF.SuspendLayout();
            this.Button_Mark_Fun_ON.SuspendLayout();
            this.Button_Mapping_Speed_Default.SuspendLayout();
            this.panel_Recommend_Games_List.SuspendLayout();
            this.panel_game_List_masking.SuspendLayout();
            this.Button_FRS_ON.SuspendLayout();
            this.Button_FRS_OFF.SuspendLayout();
            this.SuspendLayout();
            // label_Speed_K
            resources.ApplyResources(this.label_Speed_K, "label_Speed_K");
            this.label_Speed_K.BackColor = Color.Transparent;
            this.label_Speed_K.ForeColor = Color.White;
            this.label_Speed_K.Name = "label_Speed_K";
            // label_Lateral_Fun
            resources.ApplyResources(this.label_Lateral_Fun, "label_Lateral_Fun");
            this.label_Lateral_Fun.BackColor = Color.Transparent;
            this.label_Lateral_Fun.ForeColor = Color.White;
            this.label_Lateral_Fun.Name = "label_Lateral_Fun";
            // Button_Lateral_ON_Type_1
            this.Button_Lateral_ON_Type_1.BackColor = Color.FromArgb(5, 195, 222);
            this.Button_Lateral_ON_Type_1.Controls.Add(this.label_Lateral_ON);
            resources.ApplyResources(this.Button_Lateral_ON_Type_1, "Button_Lateral_ON_Type_1");
            this.Button_Lateral_ON_Type_1.Name = "Button_Lateral_ON_Type_1";
            // label_Lateral_ON
            this.label_Lateral_ON.BackColor = Color.Transparent;
            resources.ApplyResources(this.label_Lateral_ON, "label_Lateral_ON");
            this.label_Lateral_ON.Name = "label_Lateral_ON";
            this.label_Lateral_ON.MouseDown += new MouseEventHandler(this.label_Lateral_ON_MouseDown);
            this.label_Lateral_ON.MouseEnter += new EventHandler(this.label_Lateral_ON_MouseEnter);
            this.label_Lateral_ON.MouseLeave += new EventHandler(this.label_Lateral_ON_MouseLeave);
            // Button_Lateral_OFF
            this.Button_Lateral_OFF.BackColor = Color.FromArgb(77, 77, 77);
            this.Button_Lateral_OFF.Controls.Add(this.label_Lateral_OFF);
            resources.ApplyResources(this.Button_Lateral_OFF, "Button_Lateral_OFF");
            this.Button_Lateral_OFF.Name = "Button_Lateral_OFF";
            // label_Lateral_OFF
            this.label_Lateral_OFF.BackColor = Color.Transparent;
            resources.ApplyResources(this.label_Lateral_OFF, "label_Lateral_OFF");
            this.label_Lateral_OFF.ForeColor = Color.FromArgb(5, 195, 222);
            this.label_Lateral_OFF.Name = "label_Lateral_OFF";
            this.label_Lateral_OFF.MouseDown += new MouseEventHandler(this.label_Lateral_OFF_MouseDown);
            this.label_Lateral_OFF.MouseEnter += new EventHandler(this.label_Lateral_OFF_MouseEnter);
            this.label_Lateral_OFF.MouseLeave += new EventHandler(this.label_Lateral_OFF_MouseLeave);
            // Button_Back_OFF
            this.Button_Back_OFF.BackColor = Color.FromArgb(77, 77, 77);
            this.Button_Back_OFF.Controls.Add(this.label_Back_OFF);
            resources.ApplyResources(this.Button_Back_OFF, "Button_Back_OFF");
            this.Button_Back_OFF.Name = "Button_Back_OFF";
            // label_Back_OFF
            this.label_Back_OFF.BackColor = Color.Transparent;
            resources.ApplyResources(this.label_Back_OFF, "label_Back_OFF");
            this.label_Back_OFF.ForeColor = Color.FromArgb(5, 195, 222);
            this.label_Back_OFF.Name = "label_Back_OFF";
            this.label_Back_OFF.MouseDown += new MouseEventHandler(this.label_Back_OFF_MouseDown);
            this.label_Back_OFF.MouseEnter += new EventHandler(this.label_Back_OFF_MouseEnter);
            this.label_Back_OFF.MouseLeave += new EventHandler(this.label_Back_OFF_MouseLeave);
            // Button_Back_ON
            this.Button_Back_ON.BackColor = Color.FromArgb(5, 195, 222);
            this.Button_Back_ON.Controls.Add(this.label_Back_ON);
            resources.ApplyResources(this.Button_Back_ON, "Button_Back_ON");
            this.Button_Back_ON.Name = "Button_Back_ON";
            // label_Back_ON
            resources.ApplyResources(this.label_Back_ON, "label_Back_ON");
            this.label_Back_ON.Name = "label_Back_ON";
            this.label_Back_ON.MouseDown += new MouseEventHandler(this.label_Back_ON_MouseDown);
            this.label_Back_ON.MouseEnter += new EventHandler(this.label_Back_ON_MouseEnter);
            this.label_Back_ON.MouseLeave += new EventHandler(this.label_Back_ON_MouseLeave);
            // label_Back_Fun
            resources.ApplyResources(this.label_Back_Fun, "label_Back_Fun");
            this.label_Back_Fun.BackColor = Color.Transparent;
            this.label_Back_Fun.ForeColor = Color.White;
            this.label_Back_Fun.Name = "label_Back_Fun";
            // label_CCS_Fun
            resources.ApplyResources(this.label_CCS_Fun, "label_CCS_Fun");
            this.label_CCS_Fun.BackColor = Color.Transparent;
            this.label_CCS_Fun.ForeColor = Color.White;
            this.label_CCS_Fun.Name = "label_CCS_Fun";
            // Button_CCS_OFF
            this.Button_CCS_OFF.BackColor = Color.FromArgb(77, 77, 77);
            this.Button_CCS_OFF.Controls.Add(this.label_CCS_OFF);
            resources.ApplyResources(this.Button_CCS_OFF, "Button_CCS_OFF");
            this.Button_CCS_OFF.Name = "Button_CCS_OFF";
            // label_CCS_OFF
            this.label_CCS_OFF.BackColor = Color.Transparent;
            resources.ApplyResources(this.label_CCS_OFF, "label_CCS_OFF");
            this.label_CCS_OFF.ForeColor = Color.FromArgb(5, 195, 222);
            this.label_CCS_OFF.Name = "label_CCS_OFF";
            this.label_CCS_OFF.MouseDown += new MouseEventHandler(this.label_CCS_OFF_MouseDown);
            this.label_CCS_OFF.MouseEnter += new EventHandler(this.label_CCS_OFF_MouseEnter);
            this.label_CCS_OFF.MouseLeave += new EventHandler(this.label_CCS_OFF_MouseLeave);
            // Button_CCS_ON
            this.Button_CCS_ON.BackColor = Color.FromArgb(5, 195, 222);
            this.Button_CCS_ON.Controls.Add(this.label_CCS_ON);
            resources.ApplyResources(this.Button_CCS_ON, "Button_CCS_ON");
            this.Button_CCS_ON.Name = "Button_CCS_ON";
            // label_CCS_ON
            resources.ApplyResources(this.label_CCS_ON, "label_CCS_ON");
            this.label_CCS_ON.Name = "label_CCS_ON";
            this.label_CCS_ON.MouseDown += new MouseEventHandler(this.label_CCS_ON_MouseDown);
            this.label_CCS_ON.MouseEnter += new EventHandler(this.label_CCS_ON_MouseEnter);
            this.label_CCS_ON.MouseLeave += new EventHandler(this.label_CCS_ON_MouseLeave);
            // Button_Speed_K_Default
            this.Button_Speed_K_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            this.Button_Speed_K_Default.BorderColor = Color.FromArgb(5, 195, 222);
            this.Button_Speed_K_Default.BorderSize = 2;
            this.Button_Speed_K_Default.Controls.Add(this.label_Speed_K_Default);
            resources.ApplyResources(this.Button_Speed_K_Default, "Button_Speed_K_Default");
            this.Button_Speed_K_Default.Name = "Button_Speed_K_Default";
            // label_Speed_K_Default
            this.label_Speed_K_Default.BackColor = Color.Transparent;
            resources.ApplyResources(this.label_Speed_K_Default, "label_Speed_K_Default");
            this.label_Speed_K_Default.ForeColor = Color.FromArgb(5, 195, 222);
            this.label_Speed_K_Default.Name = "label_Speed_K_Default";
            this.label_Speed_K_Default.MouseDown += new MouseEventHandler(this.label_Speed_K_Default_MouseDown);
            this.label_Speed_K_Default.MouseEnter += new EventHandler(this.label_Speed_K_Default_MouseEnter);
            this.label_Speed_K_Default.MouseLeave += new EventHandler(this.label_Speed_K_Default_MouseLeave);
            this.label_Speed_K_Default.MouseUp += new MouseEventHandler(this.label_Speed_K_Default_MouseUp);
            // Button_Mark_Fun_OFF
            this.Button_Mark_Fun_OFF.BackColor = Color.FromArgb(77, 77, 77);
            this.Button_Mark_Fun_OFF.Controls.Add(this.label_Mark_Fun_OFF);
            resources.ApplyResources(this.Button_Mark_Fun_OFF, "Button_Mark_Fun_OFF");
            this.Button_Mark_Fun_OFF.Name = "Button_Mark_Fun_OFF";
            // label_Mark_Fun_OFF
            this.label_Mark_Fun_OFF.BackColor = Color.Transparent;
            resources.ApplyResources(this.label_Mark_Fun_OFF, "label_Mark_Fun_OFF");
            this.label_Mark_Fun_OFF.ForeColor = Color.FromArgb(5, 195, 222);
            this.label_Mark_Fun_OFF.Name = "label_Mark_Fun_OFF";
            this.label_Mark_Fun_OFF.MouseDown += new MouseEventHandler(this.label_Body_OFF_MouseDown);
            this.label_Mark_Fun_OFF.MouseEnter += new EventHandler(this.label_Body_OFF_MouseEnter);
            this.label_Mark_Fun_OFF.MouseLeave += new EventHandler(this.label_Body_OFF_MouseLeave);
            // Button_Mark_Fun_ON
            this.Button_Mark_Fun_ON.BackColor = Color.FromArgb(5, 195, 222);
            this.Button_Mark_Fun_ON.Controls.Add(this.label_Mark_Fun_ON);
            resources.ApplyResources(this.Button_Mark_Fun_ON, "Button_Mark_Fun_ON");
            this.Button_Mark_Fun_ON.Name = "Button_Mark_Fun_ON";
            // label_Mark_Fun_ON
            resources.ApplyResources(this.label_Mark_Fun_ON, "label_Mark_Fun_ON");
            this.label_Mark_Fun_ON.Name = "label_Mark_Fun_ON";
            this.label_Mark_Fun_ON.MouseDown += new MouseEventHandler(this.label_Body_ON_MouseDown);
            this.label_Mark_Fun_ON.MouseEnter += new EventHandler(this.label_Body_ON_MouseEnter);
            this.label_Mark_Fun_ON.MouseLeave += new EventHandler(this.label_Body_ON_MouseLeave);
            // label_Mark_Fun
            resources.ApplyResources(this.label_Mark_Fun, "label_Mark_Fun");
            this.label_Mark_Fun.BackColor = Color.Transparent;
            this.label_Mark_Fun.ForeColor = Color.White;
            this.label_Mark_Fun.Name = "label_Mark_Fun";
            // toolTip
            this.toolTip.AutoPopDelay = 30000;
            this.toolTip.BackColor = Color.FromArgb(66, 154, 175);
            this.toolTip.ForeColor = Color.White;
            this.toolTip.InitialDelay = 100;
            this.toolTip.ReshowDelay = 100;
            this.toolTip.ShowAlways = true;
            // label_Mapping_Speed_Fast
            resources.ApplyResources(this.label_Mapping_Speed_Fast, "label_Mapping_Speed_Fast");
            this.label_Mapping_Speed_Fast.BackColor = Color.Transparent;
            this.label_Mapping_Speed_Fast.ForeColor = Color.White;
            this.label_Mapping_Speed_Fast.Name = "label_Mapping_Speed_Fast";
            // label_Mapping_Speed_Slow
            resources.ApplyResources(this.label_Mapping_Speed_Slow, "label_Mapping_Speed_Slow");
            this.label_Mapping_Speed_Slow.BackColor = Color.Transparent;
            this.label_Mapping_Speed_Slow.ForeColor = Color.White;
            this.label_Mapping_Speed_Slow.Name = "label_Mapping_Speed_Slow";
            // Button_Mapping_Speed_Default
            this.Button_Mapping_Speed_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            this.Button_Mapping_Speed_Default.BorderColor = Color.FromArgb(5, 195, 222);
            this.Button_Mapping_Speed_Default.BorderSize = 2;
            this.Button_Mapping_Speed_Default.Controls.Add(this.label_Mapping_Speed_Default);
            resources.ApplyResources(this.Button_Mapping_Speed_Default, "Button_Mapping_Speed_Default");
            this.Button_Mapping_Speed_Default.Name = "Button_Mapping_Speed_Default";
            // label_Mapping_Speed_Default
            this.label_Mapping_Speed_Default.BackColor = Color.Transparent;
            resources.ApplyResources(this.label_Mapping_Speed_Default, "label_Mapping_Speed_Default");
            this.label_Mapping_Speed_Default.ForeColor = Color.FromArgb(5, 195, 222);
            this.label_Mapping_Speed_Default.Name = "label_Mapping_Speed_Default";
            this.label_Mapping_Speed_Default.MouseDown += new MouseEventHandler(this.label_Mapping_Speed_Default_MouseDown);
            this.label_Mapping_Speed_Default.MouseEnter += new EventHandler(this.label_Mapping_Speed_Default_MouseEnter);
            this.label_Mapping_Speed_Default.MouseLeave += new EventHandler(this.label_Mapping_Speed_Default_MouseLeave);
            this.label_Mapping_Speed_Default.MouseUp += new MouseEventHandler(this.label_Mapping_Speed_Default_MouseUp);
            // label_Mapping_Speed
            resources.ApplyResources(this.label_Mapping_Speed, "label_Mapping_Speed");
            this.label_Mapping_Speed.BackColor = Color.Transparent;
            this.label_Mapping_Speed.ForeColor = Color.White;
            this.label_Mapping_Speed.Name = "label_Mapping_Speed";
            // label_Speed_K_Easy
            resources.ApplyResources(this.label_Speed_K_Easy, "label_Speed_K_Easy");
            this.label_Speed_K_Easy.BackColor = Color.Transparent;
            this.label_Speed_K_Easy.ForeColor = Color.White;
            this.label_Speed_K_Easy.Name = "label_Speed_K_Easy";
            // label_Speed_K_Diff
            resources.ApplyResources(this.label_Speed_K_Diff, "label_Speed_K_Diff");
            this.label_Speed_K_Diff.BackColor = Color.Transparent;
            this.label_Speed_K_Diff.ForeColor = Color.White;
            this.label_Speed_K_Diff.Name = "label_Speed_K_Diff";
            // panel_Recommend_Games_List
            resources.ApplyResources(this.panel_Recommend_Games_List, "panel_Recommend_Games_List");
            this.panel_Recommend_Games_List.Controls.Add(this.Speed_K_Scroll);
            this.panel_Recommend_Games_List.Controls.Add(this.Mapping_Speed_Scroll);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Mapping_Speed_Reduce);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Speed_K_Add);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Speed_K_Reduce);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Speed_K);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Speed_K_Default);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Lateral_Fun);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Speed_K_Easy);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Speed_K_Diff);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Mapping_Speed_Fast);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Mapping_Speed_Slow);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Lateral_ON_Type_1);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Mapping_Speed_Add);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Lateral_OFF);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Mapping_Speed_Default);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Back_Fun);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Mapping_Speed);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Back_ON);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Back_OFF);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Mark_Fun_OFF);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Mark_Fun_ON);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Mark_Fun);
            this.panel_Recommend_Games_List.Controls.Add(this.label_CCS_Fun);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_CCS_ON);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_CCS_OFF);
            this.panel_Recommend_Games_List.Name = "panel_Recommend_Games_List";
            // Speed_K_Scroll
            this.Speed_K_Scroll.BackColor = Color.Transparent;
            resources.ApplyResources(this.Speed_K_Scroll, "Speed_K_Scroll");
            this.Speed_K_Scroll.Name = "Speed_K_Scroll";
            this.Speed_K_Scroll.ScrollValueChanged += new ScrollValueChangedHandle(this.Speed_K_Scroll_ScrollValueChanged);
            this.Speed_K_Scroll.ScrollBarMouseup += new ScrollBarMouseupHandle(this.Speed_K_Scroll_ScrollBarMouseup);
            // Mapping_Speed_Scroll
            this.Mapping_Speed_Scroll.BackColor = Color.Transparent;
            resources.ApplyResources(this.Mapping_Speed_Scroll, "Mapping_Speed_Scroll");
            this.Mapping_Speed_Scroll.Name = "Mapping_Speed_Scroll";
            this.Mapping_Speed_Scroll.ScrollValueChanged += new ScrollValueChangedHandle(this.Mapping_Speed_Scroll_ScrollValueChanged);
            this.Mapping_Speed_Scroll.ScrollBarMouseup += new ScrollBarMouseupHandle(this.Mapping_Speed_Scroll_ScrollBarMouseup);
            // Button_Mapping_Speed_Reduce
            this.Button_Mapping_Speed_Reduce.BackColor = Color.Transparent;
            this.Button_Mapping_Speed_Reduce.BackgroundImage = Resources.reduce_release;
            resources.ApplyResources(this.Button_Mapping_Speed_Reduce, "Button_Mapping_Speed_Reduce");
            this.Button_Mapping_Speed_Reduce.Name = "Button_Mapping_Speed_Reduce";
            this.Button_Mapping_Speed_Reduce.MouseDown += new MouseEventHandler(this.Button_Mapping_Speed_Reduce_MouseDown);
            this.Button_Mapping_Speed_Reduce.MouseEnter += new EventHandler(this.Button_Mapping_Speed_Reduce_MouseEnter);
            this.Button_Mapping_Speed_Reduce.MouseLeave += new EventHandler(this.Button_Mapping_Speed_Reduce_MouseLeave);
            this.Button_Mapping_Speed_Reduce.MouseUp += new MouseEventHandler(this.Button_Mapping_Speed_Reduce_MouseUp);
            // Button_Speed_K_Add
            this.Button_Speed_K_Add.BackColor = Color.Transparent;
            this.Button_Speed_K_Add.BackgroundImage = Resources.add_release;
            resources.ApplyResources(this.Button_Speed_K_Add, "Button_Speed_K_Add");
            this.Button_Speed_K_Add.Name = "Button_Speed_K_Add";
            this.Button_Speed_K_Add.MouseDown += new MouseEventHandler(this.Button_Speed_K_Add_MouseDown);
            this.Button_Speed_K_Add.MouseEnter += new EventHandler(this.Button_Speed_K_Add_MouseEnter);
            this.Button_Speed_K_Add.MouseLeave += new EventHandler(this.Button_Speed_K_Add_MouseLeave);
            this.Button_Speed_K_Add.MouseUp += new MouseEventHandler(this.Button_Speed_K_Add_MouseUp);
            // Button_Speed_K_Reduce
            this.Button_Speed_K_Reduce.BackColor = Color.Transparent;
            this.Button_Speed_K_Reduce.BackgroundImage = Resources.reduce_release;
            resources.ApplyResources(this.Button_Speed_K_Reduce, "Button_Speed_K_Reduce");
            this.Button_Speed_K_Reduce.Name = "Button_Speed_K_Reduce";
            this.Button_Speed_K_Reduce.MouseDown += new MouseEventHandler(this.Button_Speed_K_Reduce_MouseDown);
            this.Button_Speed_K_Reduce.MouseEnter += new EventHandler(this.Button_Speed_K_Reduce_MouseEnter);
            this.Button_Speed_K_Reduce.MouseLeave += new EventHandler(this.Button_Speed_K_Reduce_MouseLeave);
            this.Button_Speed_K_Reduce.MouseUp += new MouseEventHandler(this.Button_Speed_K_Reduce_MouseUp);
            // Button_Mapping_Speed_Add
            this.Button_Mapping_Speed_Add.BackColor = Color.Transparent;
            this.Button_Mapping_Speed_Add.BackgroundImage = Resources.add_release;
            resources.ApplyResources(this.Button_Mapping_Speed_Add, "Button_Mapping_Speed_Add");
            this.Button_Mapping_Speed_Add.Name = "Button_Mapping_Speed_Add";
            this.Button_Mapping_Speed_Add.MouseDown += new MouseEventHandler(this.Button_Mapping_Speed_Add_MouseDown);
            this.Button_Mapping_Speed_Add.MouseEnter += new EventHandler(this.Button_Mapping_Speed_Add_MouseEnter);
            this.Button_Mapping_Speed_Add.MouseLeave += new EventHandler(this.Button_Mapping_Speed_Add_MouseLeave);
            this.Button_Mapping_Speed_Add.MouseUp += new MouseEventHandler(this.Button_Mapping_Speed_Add_MouseUp);
            // Game_List_VScroll
            this.Game_List_VScroll.BackColor = Color.Transparent;
            resources.ApplyResources(this.Game_List_VScroll, "Game_List_VScroll");
            this.Game_List_VScroll.Name = "Game_List_VScroll";
            this.Game_List_VScroll.ScrollBar_Length_Percent = 30;
            this.Game_List_VScroll.Value = 0;
            this.Game_List_VScroll.ScrollValueChanged += new ScrollValueChangedHandle(this.Game_List_VScroll_ScrollValueChanged);
            // panel_game_List_masking
            this.panel_game_List_masking.BackColor = Color.Transparent;
            this.panel_game_List_masking.Controls.Add(this.panel_Recommend_Games_List);
            resources.ApplyResources(this.panel_game_List_masking, "panel_game_List_masking");
            this.panel_game_List_masking.Name = "panel_game_List_masking";
            // label_FR_Settings
            resources.ApplyResources(this.label_FR_Settings, "label_FR_Settings");
            this.label_FR_Settings.BackColor = Color.Transparent;
            this.label_FR_Settings.ForeColor = Color.White;
            this.label_FR_Settings.Name = "label_FR_Settings";
            // Button_FRS_ON
            this.Button_FRS_ON.BackColor = Color.FromArgb(5, 195, 222);
            this.Button_FRS_ON.Controls.Add(this.label_FRS_ON);
            resources.ApplyResources(this.Button_FRS_ON, "Button_FRS_ON");
            this.Button_FRS_ON.Name = "Button_FRS_ON";
            // label_FRS_ON
            resources.ApplyResources(this.label_FRS_ON, "label_FRS_ON");
            this.label_FRS_ON.Name = "label_FRS_ON";
            this.label_FRS_ON.MouseDown += new MouseEventHandler(this.label_FRS_ON_MouseDown);
            this.label_FRS_ON.MouseEnter += new EventHandler(this.Button_MouseEnter);
            this.label_FRS_ON.MouseLeave += new EventHandler(this.Button_MouseLeave);
            // Button_FRS_OFF
            this.Button_FRS_OFF.BackColor = Color.FromArgb(77, 77, 77);
            this.Button_FRS_OFF.Controls.Add(this.label_FRS_OFF);
            resources.ApplyResources(this.Button_FRS_OFF, "Button_FRS_OFF");
            this.Button_FRS_OFF.Name = "Button_FRS_OFF";
            // label_FRS_OFF
            this.label_FRS_OFF.BackColor = Color.Transparent;
            resources.ApplyResources(this.label_FRS_OFF, "label_FRS_OFF");
            this.label_FRS_OFF.ForeColor = Color.FromArgb(5, 195, 222);
            this.label_FRS_OFF.Name = "label_FRS_OFF";
            this.label_FRS_OFF.MouseDown += new MouseEventHandler(this.label_FRS_OFF_MouseDown);
            this.label_FRS_OFF.MouseEnter += new EventHandler(this.Button_MouseEnter);
            this.label_FRS_OFF.MouseLeave += new EventHandler(this.Button_MouseLeave);
            // panel_select_line
            this.panel_select_line.BackColor = Color.FromArgb(22, 171, 198);
            resources.ApplyResources(this.panel_select_line, "panel_select_line");
            this.panel_select_line.Name = "panel_select_line";
            // Controller_Option_Form_Mini
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(24, 40, 53);
            this.Controls.Add(this.panel_select_line);
            this.Controls.Add(this.label_FR_Settings);
            this.Controls.Add(this.Button_FRS_ON);
            this.Controls.Add(this.Button_FRS_OFF);
            this.Controls.Add(this.Game_List_VScroll);
            this.Controls.Add(this.panel_game_List_masking);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Controller_Option_Form_Mini";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosed += new FormClosedEventHandler(this.Controller_Option_Form_Mini_FormClosed);
            this.Button_Lateral_ON_Type_1.ResumeLayout(false);
            this.Button_Lateral_OFF.ResumeLayout(false);
            this.Button_Back_OFF.ResumeLayout(false);
            this.Button_Back_ON.ResumeLayout(false);
            this.Button_CCS_OFF.ResumeLayout(false);
            this.Button_CCS_ON.ResumeLayout(false);
            this.Button_Speed_K_Default.ResumeLayout(false);
            this.Button_Mark_Fun_OFF.ResumeLayout(false);
            this.Button_Mark_Fun_ON.ResumeLayout(false);
            this.Button_Mapping_Speed_Default.ResumeLayout(false);
            this.panel_Recommend_Games_List.ResumeLayout(false);
            this.panel_Recommend_Games_List.PerformLayout();
            this.panel_game_List_masking.ResumeLayout(false);
            this.Button_FRS_ON.ResumeLayout(false);
            this.Button_FRS_OFF.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
