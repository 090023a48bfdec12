/*
 * Shows four haptic vibration levels and a master haptic on/off switch, all held in the shared
 * Controller_Option_Form_All.hapticC2Model, and lets the user change them. Each level button ends
 * in SetValue on that level's scroll. The scroll's ScrollValueChanged handler then stores the
 * level in the model under KATSDKInterfaceHelper.objConfigToVR, redraws the dependent controls and
 * calls Config.HapticWrite for the device. A 100 ms timer pulls changes made elsewhere back into
 * the scrolls and repaints the ON/OFF states. Manual edits clear the follow-recommended flag
 * through Controller_Recommended_OFF, and the FRS ON button loads recommended levels for the
 * selected game and sets the flag again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Newtonsoft.Json;
using RenlaVo.Properties;
using Gateway;
using IxviLio;
using static RenlaVo.Properties.Settings;

namespace RenlaVo
{
    public partial class Controller_And_Haptic_Minis : System.Windows.Forms.Form
    {
        /// <summary>
        /// Pressed and released images for the plus and minus buttons. MouseDown swaps in the
        /// pressed image and MouseUp puts the normal one back. All four Add buttons share one pair
        /// of images, and all four Reduce buttons share the other.
        /// </summary>
        Image Add_Normal = Resources.add_release;
        Image Add_Press = Resources.add_press;
        Image Reduce_Normal = Resources.reduce_release;
        Image Reduce_Press = Resources.reduce_press;
        /// <summary>
        /// Drives VR_Synchronise_Timer_Tick every 100 ms once it is enabled near the end of the
        /// constructor. That handler reads the shared model and changes controls directly.
        /// </summary>
        Timer VR_Synchronise_Timer = new Timer();
        /// <summary>
        /// Icons for each level's status label. Haptic_Controls_Update picks the off icon when a
        /// level is 0 and the on icon for any other level.
        /// </summary>
        Image image_haptic_fun_on = Resources.haptic_fun_on;
        Image image_haptic_fun_off = Resources.haptic_fun_off;
        /// <summary>
        /// Set at the start of the constructor and read only later in the constructor, where its
        /// value becomes the rows panel's Visible.
        /// </summary>
        bool Page_in_Haptic;
        /// <summary>
        /// Filled in the constructor with two items. Each item's click handler opens a guide video
        /// address through Process.Start.
        /// </summary>
        ContextMenuStrip menuStrip = new ContextMenuStrip();
        ToolStripMenuItem controller_item = new ToolStripMenuItem();
        ToolStripMenuItem haptic_item = new ToolStripMenuItem();
        /// <summary>
        /// Overlay placed over the level rows. Haptic_Controls_Update shows it while the model's
        /// Haptic_Moudle_Enable is false and hides it while the flag is true.
        /// </summary>
        MaskLayer maskLayer = new MaskLayer(Color.FromArgb(24, 40, 53), 200);
        /// <summary>
        /// Reads the shared model at several points, so Controller_Option_Form_All.hapticC2Model
        /// must already exist when the form is created. The scroll ranges are set before the levels
        /// are loaded, so the loaded values land in a 0 to 6 range.
        /// </summary>
        public Controller_And_Haptic_Minis()
        {
            Page_in_Haptic = true;
            // Creates the scrolls, labels, buttons and panels, so every control reference in the
            // rest of the constructor must come after this call.
            InitializeComponent();
            // All four levels run from 0 to 6. The Add and Reduce handlers repeat this same upper
            // bound of 6, so change them together.
            haptic_controller_vibration_Scroll.SetMaxAndMin(6, 0);
            haptic_lateral_Scroll.SetMaxAndMin(6, 0);
            haptic_back_Scroll.SetMaxAndMin(6, 0);
            haptic_cruise_Scroll.SetMaxAndMin(6, 0);

            // The mask covers the level rows while haptic feedback is disabled. It starts hidden
            // and is shown or hidden only by Haptic_Controls_Update.
            maskLayer.Location = new Point(2, 40);
            // The mask starts 2 px from the left and is 4 px narrower than the rows panel, which
            // leaves a 2 px gap on each side. For example, a 500 px wide panel gives a mask from x
            // 2 to x 498. The height is a fixed 300 px and does not follow the panel height.
            maskLayer.Size = new Size(panel_Recommend_Games_List.Size.Width - 4, 300);
            // Added as a child of the rows panel rather than the form, so it moves with the rows
            // when Panel1_MouseWheel changes the panel's location.
            panel_Recommend_Games_List.Controls.Add(maskLayer);
            // The mask must sit above the row controls to block clicks on them, so it is raised
            // after being added to the panel.
            maskLayer.BringToFront();
            maskLayer.Visible = false;

            // Each level is copied into Value and then passed to SetValue. SetValue is the call
            // that redraws the scroll and may raise ScrollValueChanged, which writes the level
            // back to the device.
            haptic_controller_vibration_Scroll.Value = Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_VR_Controller_Level;
            haptic_controller_vibration_Scroll.SetValue(haptic_controller_vibration_Scroll.Value);
            haptic_lateral_Scroll.Value = Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_Lateral_Level;
            // The lateral, backward and cruise levels follow the same load-then-SetValue pattern
            // as the controller vibration level.
            haptic_lateral_Scroll.SetValue(haptic_lateral_Scroll.Value);
            haptic_back_Scroll.Value = Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_Backward_Level;
            haptic_back_Scroll.SetValue(haptic_back_Scroll.Value);
            haptic_cruise_Scroll.Value = Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_Cruise_Level;
            haptic_cruise_Scroll.SetValue(haptic_cruise_Scroll.Value);

            controller_item.Text = "Mini First Use Video Guide";
            controller_item.Click += Controller_item_Click;
            haptic_item.Text = "Mini Module First Use Video Guide";
            haptic_item.Click += Haptic_item_Click;
            menuStrip.BackColor = Color.FromArgb(158, 216, 230);
            menuStrip.RenderMode = ToolStripRenderMode.Professional;
            // The professional renderer draws with the colours supplied by myColorTable. The
            // menu's BackColor, set above, is the base colour.
            menuStrip.Renderer = new ToolStripProfessionalRenderer(new myColorTable());
            // The items carry no images, so the left image column is removed and the text starts
            // at the menu edge.
            menuStrip.ShowImageMargin = false;
            // AddRange keeps array order, so the controller guide appears above the module guide.
            menuStrip.Items.AddRange(new ToolStripItem[] { controller_item, haptic_item });

            // Called before the timer starts so the first paint already matches the model instead
            // of waiting 100 ms for the first tick.
            Haptic_Controls_Update();
            // Ten ticks per second. Each tick takes objConfigToVR and compares all four levels, so
            // a longer interval makes changes from other pages appear later.
            VR_Synchronise_Timer.Interval = 100;
            VR_Synchronise_Timer.Tick += new EventHandler(VR_Synchronise_Timer_Tick);
            // Enabling starts the ticks. The first tick comes one interval later, after
            // Haptic_Controls_Update has already painted the first state.
            VR_Synchronise_Timer.Enabled = true;

            // The tooltips sit on the Test labels, which are the controls whose MouseDown starts
            // the 3-second buzz.
            toolTip.SetToolTip(label_controller_vibration_Test, "  Click to test the current vibration intensity for 3 seconds.");
            toolTip.SetToolTip(label_haptic_lateral_Test, "  Click to test the current vibration intensity for 3 seconds.");
            toolTip.SetToolTip(label_haptic_back_Test, "  Click to test the current vibration intensity for 3 seconds.");
            toolTip.SetToolTip(label_haptic_cruise_Test, "  Click to test the current vibration intensity for 3 seconds.");
            // With OwnerDraw on, the Draw handler must paint the background, border and text
            // itself, or the tooltip shows empty.
            toolTip.OwnerDraw = true;
            toolTip.Draw += ToolTip_Draw;

            // Page_in_Haptic was set to true at the top of the constructor. Its value is copied to
            // the panel's Visible here.
            if (Page_in_Haptic == true)
            {
                // HAPTIC Settings
                panel_Recommend_Games_List.Visible = Page_in_Haptic;
            }

            // AutoSize lets the panel grow to fit its rows, so the height compared below is the
            // full content height.
            panel_Recommend_Games_List.AutoSize = true;
            // The scroll bar is shown only when the rows are taller than the mask panel that
            // frames them.
            if (panel_Recommend_Games_List.Height > panel_game_List_masking.Size.Height)
            {
                // Thumb length is the visible share of the content, in percent. For example, a 300
                // px mask over 600 px of content gives a thumb of 300 * 100 / 600 = 50.
                Game_List_VScroll.ScrollBar_Length_Percent = panel_game_List_masking.Size.Height * 100 / panel_Recommend_Games_List.Size.Height;
                Game_List_VScroll.Visible = true;
            }
            else
            {
                Game_List_VScroll.Visible = false;
            }
            // Starts at 0 to match the rows panel at its top position before any wheel movement.
            Game_List_VScroll.Value = 0;
            this.Focus();
        }

        private void Haptic_item_Click(object sender, EventArgs e)
        {
            // Hands the module guide address from ComUtility to Process.Start. What opens is
            // decided by the system's handler for that address.
            System.Diagnostics.Process.Start(ComUtility.RENRITRO_HAPTIC_FEEDBACK_FIRST_USE_GUIDE_VIDEO_URL);
        }

        private void Controller_item_Click(object sender, EventArgs e)
        {
            // Same as the module item, but with the controller guide address.
            System.Diagnostics.Process.Start(ComUtility.RENRITRO_WALK_C_FIRST_USE_GUIDE_VIDEO_URL);
        }

        private void ToolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.DrawBorder();
            // Default flags draw the text from the top left of the bounds. The two leading spaces
            // in each tooltip string are the only left padding.
            e.DrawText(TextFormatFlags.Default);
        }

        /// <summary>
        /// Polls the shared haptic model every 100 ms, so changes made elsewhere (recommended
        /// settings, other pages) reach the controls. Each scroll is written only when its value
        /// differs from the model, so an unchanged level causes no ScrollValueChanged event and no
        /// device write on each tick.
        /// </summary>
        private void VR_Synchronise_Timer_Tick(object sender, EventArgs e)
        {
            // Held across the whole refresh so the model cannot change between the comparison, the
            // redraw and the recommended-state check.
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                // Compares before writing, because each SetValue may start a ScrollValueChanged
                // that calls HapticWrite. Skipping equal values keeps ten idle ticks per second
                // from sending anything.
                if (haptic_controller_vibration_Scroll.Value != Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_VR_Controller_Level)
                {
                    haptic_controller_vibration_Scroll.Value = Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_VR_Controller_Level;
                    // ScrollValueChanged takes objConfigToVR again. This works because the tick
                    // already holds it on the same thread, and a C# lock can be re-entered by its
                    // owner. The handler then writes the same value back to the model and the
                    // device. For example, if another page sets this level to 4 while the scroll
                    // shows 2, this branch runs once and sends one write.
                    haptic_controller_vibration_Scroll.SetValue(haptic_controller_vibration_Scroll.Value);
                }
                if (haptic_lateral_Scroll.Value != Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_Lateral_Level)
                {
                    haptic_lateral_Scroll.Value = Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_Lateral_Level;
                    // Lateral level, realigned the same way as the controller vibration level.
                    haptic_lateral_Scroll.SetValue(haptic_lateral_Scroll.Value);
                }
                if (haptic_back_Scroll.Value != Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_Backward_Level)
                {
                    haptic_back_Scroll.Value = Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_Backward_Level;
                    // Backward level, realigned the same way. It is kept in haptic_back_Scroll.
                    haptic_back_Scroll.SetValue(haptic_back_Scroll.Value);
                }
                if (haptic_cruise_Scroll.Value != Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_Cruise_Level)
                {
                    haptic_cruise_Scroll.Value = Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_Cruise_Level;
                    // Cruise level, realigned the same way as the other three.
                    haptic_cruise_Scroll.SetValue(haptic_cruise_Scroll.Value);
                }
                // Runs after the four scrolls are realigned, so the ON/OFF labels and Test buttons
                // follow the levels just read.
                Haptic_Controls_Update();
                // The ON/OFF highlight of the follow-recommended buttons is taken from the model
                // on every tick. A local click that sets the highlight is overwritten within 100
                // ms unless the model agrees.
                if (Controller_Option_Form_All.hapticC2Model.Follow_Recommended_Settings)
                {
                    Controller_Recommended_ON();
                }
                else
                {
                    // Passes false, so the model is left as it is and only the button colours
                    // change.
                    Controller_Recommended_OFF(false);
                }
            }
        }

        /// <summary>
        /// Redraws every control that depends on the model: the master ON/OFF pair, the mask, and
        /// for each level its status label and Test button. A level of 0 shows OFF and disables
        /// that level's Test button, so a zero-level buzz cannot be started from here.
        /// </summary>
        private void Haptic_Controls_Update()
        {
            // With the module disabled, only the master ON/OFF pair and the mask change. The
            // per-level labels and Test buttons keep whatever state they last had, hidden behind
            // the mask, and they are refreshed the next time this runs with the module enabled.
            if (Controller_Option_Form_All.hapticC2Model.Haptic_Moudle_Enable)
            {
                maskLayer.Visible = false;
                // Lights the ON label and dims the OFF label. The else branch below uses the same
                // colours the other way round.
                label_Haptic_Feekback_ON.ForeColor = Color.Black;
                label_Haptic_Feekback_ON.BackColor = Color.FromArgb(5, 195, 222);
                label_Haptic_Feekback_OFF.ForeColor = Color.FromArgb(5, 195, 222);
                label_Haptic_Feekback_OFF.BackColor = Color.FromArgb(77, 77, 77);
                /////////////////////////////////////////////////////////////////////////////////////////////////////////////
                /* haptic_controller_vibration */
                /////////////////////////////////////////////////////////////////////////////////////////////////////////////
                if (Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_VR_Controller_Level == 0)
                {
                    label_haptic_controller_vibration_status.Image = image_haptic_fun_off;
                    label_haptic_controller_vibration_status.ForeColor = Color.FromArgb(82, 94, 104);
                    label_haptic_controller_vibration_status.Text = "OFF";
                    Button_controller_vibration_Test.BorderColor = Color.FromArgb(19, 79, 95);
                    // The first argument of this FromArgb overload is alpha. 12 out of 255 gives a
                    // faint fill for the off state, while the ON branch uses 51 for a stronger
                    // fill.
                    Button_controller_vibration_Test.BackColor = Color.FromArgb(12, 5, 195, 222);
                    label_controller_vibration_Test.ForeColor = Color.FromArgb(19, 79, 95);
                    // Disabled together with the dim border and text colours, so the row's off
                    // state is shown both in colour and in whether the button responds.
                    Button_controller_vibration_Test.Enabled = false;
                }
                else
                {
                    label_haptic_controller_vibration_status.Image = image_haptic_fun_on;
                    label_haptic_controller_vibration_status.ForeColor = Color.White;
                    label_haptic_controller_vibration_status.Text = "ON";
                    Button_controller_vibration_Test.BorderColor = Color.FromArgb(5, 195, 222);
                    Button_controller_vibration_Test.BackColor = Color.FromArgb(51, 5, 195, 222);
                    label_controller_vibration_Test.ForeColor = Color.FromArgb(5, 195, 222);
                    Button_controller_vibration_Test.Enabled = true;
                }
                /////////////////////////////////////////////////////////////////////////////////////////////////////////////
                /* haptic_lateral */
                /////////////////////////////////////////////////////////////////////////////////////////////////////////////
                if (Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_Lateral_Level == 0)
                {
                    label_haptic_lateral_status.Image = image_haptic_fun_off;
                    label_haptic_lateral_status.ForeColor = Color.FromArgb(82, 94, 104);
                    label_haptic_lateral_status.Text = "OFF";
                    Button_haptic_lateral_Test.BorderColor = Color.FromArgb(19, 79, 95);
                    Button_haptic_lateral_Test.BackColor = Color.FromArgb(12, 5, 195, 222);
                    label_haptic_lateral_Test.ForeColor = Color.FromArgb(19, 79, 95);
                    Button_haptic_lateral_Test.Enabled = false;
                }
                else
                {
                    label_haptic_lateral_status.Image = image_haptic_fun_on;
                    label_haptic_lateral_status.ForeColor = Color.White;
                    label_haptic_lateral_status.Text = "ON";
                    Button_haptic_lateral_Test.BorderColor = Color.FromArgb(5, 195, 222);
                    Button_haptic_lateral_Test.BackColor = Color.FromArgb(51, 5, 195, 222);
                    label_haptic_lateral_Test.ForeColor = Color.FromArgb(5, 195, 222);
                    Button_haptic_lateral_Test.Enabled = true;
                }
                /////////////////////////////////////////////////////////////////////////////////////////////////////////////
                /* haptic_back */
                /////////////////////////////////////////////////////////////////////////////////////////////////////////////
                if (Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_Backward_Level == 0)
                {
                    label_haptic_back_status.Image = image_haptic_fun_off;
                    label_haptic_back_status.ForeColor = Color.FromArgb(82, 94, 104);
                    label_haptic_back_status.Text = "OFF";
                    Button_haptic_back_Test.BorderColor = Color.FromArgb(19, 79, 95);
                    Button_haptic_back_Test.BackColor = Color.FromArgb(12, 5, 195, 222);
                    label_haptic_back_Test.ForeColor = Color.FromArgb(19, 79, 95);
                    Button_haptic_back_Test.Enabled = false;
                }
                else
                {
                    label_haptic_back_status.Image = image_haptic_fun_on;
                    label_haptic_back_status.ForeColor = Color.White;
                    label_haptic_back_status.Text = "ON";
                    Button_haptic_back_Test.BorderColor = Color.FromArgb(5, 195, 222);
                    Button_haptic_back_Test.BackColor = Color.FromArgb(51, 5, 195, 222);
                    label_haptic_back_Test.ForeColor = Color.FromArgb(5, 195, 222);
                    Button_haptic_back_Test.Enabled = true;
                }
                /////////////////////////////////////////////////////////////////////////////////////////////////////////////
                /* haptic_cruise */
                /////////////////////////////////////////////////////////////////////////////////////////////////////////////
                if (Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_Cruise_Level == 0)
                {
                    label_haptic_cruise_status.Image = image_haptic_fun_off;
                    label_haptic_cruise_status.ForeColor = Color.FromArgb(82, 94, 104);
                    label_haptic_cruise_status.Text = "OFF";
                    Button_haptic_cruise_Test.BorderColor = Color.FromArgb(19, 79, 95);
                    Button_haptic_cruise_Test.BackColor = Color.FromArgb(12, 5, 195, 222);
                    label_haptic_cruise_Test.ForeColor = Color.FromArgb(19, 79, 95);
                    Button_haptic_cruise_Test.Enabled = false;
                }
                else
                {
                    label_haptic_cruise_status.Image = image_haptic_fun_on;
                    label_haptic_cruise_status.ForeColor = Color.White;
                    label_haptic_cruise_status.Text = "ON";
                    Button_haptic_cruise_Test.BorderColor = Color.FromArgb(5, 195, 222);
                    Button_haptic_cruise_Test.BackColor = Color.FromArgb(51, 5, 195, 222);
                    label_haptic_cruise_Test.ForeColor = Color.FromArgb(5, 195, 222);
                    Button_haptic_cruise_Test.Enabled = true;
                }
            }
            else
            {
                label_Haptic_Feekback_OFF.ForeColor = Color.Black;
                label_Haptic_Feekback_OFF.BackColor = Color.FromArgb(5, 195, 222);
                label_Haptic_Feekback_ON.ForeColor = Color.FromArgb(5, 195, 222);
                label_Haptic_Feekback_ON.BackColor = Color.FromArgb(77, 77, 77);
                // Showing the mask last leaves it over the rows with their previous colours
                // underneath.
                maskLayer.Visible = true;
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // Starts from the base parameters so that only the extra style bit is added and
                // the other form styles are kept.
                CreateParams cp = base.CreateParams;
                // Composited painting draws the form and its children in one pass, which cuts
                // flicker during the frequent redraws from the timer.
                cp.ExStyle |= 0x02000000;  // WS_EX_COMPOSITED 
                return cp;
            }
        }

        /// <summary>
        /// Forces a collection and then asks Windows to trim the working set. Passing -1 for both
        /// sizes is the documented request to trim.
        /// </summary>
        private static void FlushMemory()
        {
            // Collects first so that unreachable objects with finalizers are queued.
            // WaitForPendingFinalizers then lets those finalizers run before the trim.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // Limits the kernel32 call to the NT platform family, where SetProcessWorkingSetSize
            // exists.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                // The return value, true on success, is not checked.
                SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
            }
        }
        /// <summary>
        /// Binds to the kernel32 export by name. Both sizes are passed as int, which is how
        /// FlushMemory passes -1.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
        private static extern bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        /// <summary>
        /// Writes to the device only on an actual change, so repeated clicks on an active button
        /// send nothing. The recommended highlight is then switched off either way.
        /// </summary>
        private void label_Haptic_Feekback_ON_Click(object sender, EventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                // Writing only when the flag changes keeps a second ON click from sending another
                // device write.
                if (Controller_Option_Form_All.hapticC2Model.Haptic_Moudle_Enable == false)
                {
                    Controller_Option_Form_All.hapticC2Model.Haptic_Moudle_Enable = true;
                    Haptic_Controls_Update();
                    // Runs while the lock is held, so the device write sees the flag just set and
                    // the freshly drawn rows.
                    Config.HapticWrite(ComUtility.RENRITRODevice);
                }
            }
            // Sits outside the lock because Controller_Recommended_OFF takes the same lock itself.
            // The lock can be re-entered on the same thread, but keeping it outside keeps the hold
            // short.
            Controller_Recommended_OFF();
        }

        private void label_Haptic_Feekback_ON_MouseEnter(object sender, EventArgs e)
        {
            // Hover handlers like this one set the form's cursor, not the control's, so the hand
            // shows while the pointer is over the hovered control and Default comes back on leave.
            this.Cursor = Cursors.Hand;
        }

        private void label_Haptic_Feekback_ON_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void label_Haptic_Feekback_OFF_Click(object sender, EventArgs e)
        {
            // This handler changes the model without taking objConfigToVR, unlike the ON handler.
            if (Controller_Option_Form_All.hapticC2Model.Haptic_Moudle_Enable)
            {
                Controller_Option_Form_All.hapticC2Model.Haptic_Moudle_Enable = false;
                Haptic_Controls_Update();
                // Sent only when the flag flipped from true to false. A repeated OFF click skips
                // the write but still clears follow-recommended below.
                Config.HapticWrite(ComUtility.RENRITRODevice);
            }
            // Runs even when nothing changed, so any click on OFF leaves follow-recommended
            // switched off in the model.
            Controller_Recommended_OFF();
        }

        private void label_Haptic_Feekback_OFF_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_Haptic_Feekback_OFF_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        /////////////////////////////////////////////////////////////////////////////////////////////////////////////
        /* haptic_controller_vibration */
        /////////////////////////////////////////////////////////////////////////////////////////////////////////////
        private void label_controller_vibration_Default_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_controller_vibration_Default_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Reset-to-default works through SetValue, so the ScrollValueChanged handler saves the
        /// default to the model and the device. It does not call Controller_Recommended_OFF, unlike
        /// the Add and Reduce buttons.
        /// </summary>
        private void label_controller_vibration_Default_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressed look for the Default button. The 127 alpha border and 25 alpha fill are
            // undone by MouseUp.
            Button_controller_vibration_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
            Button_controller_vibration_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
            label_controller_vibration_Default.ForeColor = Color.FromArgb(14, 117, 138);
            // 快捷复位 
            haptic_controller_vibration_Scroll.Value = HapticDriver.Haptic_Module_by_VR_Controller_Default;
            haptic_controller_vibration_Scroll.SetValue(haptic_controller_vibration_Scroll.Value);
        }

        private void label_controller_vibration_Default_MouseUp(object sender, MouseEventArgs e)
        {
            // Restores the released look with the same colours the ON branch of
            // Haptic_Controls_Update uses for buttons. Windows Forms captures the mouse on
            // MouseDown, so this MouseUp arrives even if the pointer left the label.
            Button_controller_vibration_Default.BorderColor = Color.FromArgb(5, 195, 222);
            Button_controller_vibration_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            label_controller_vibration_Default.ForeColor = Color.FromArgb(5, 195, 222);
        }

        private void label_controller_vibration_Test_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_controller_vibration_Test_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void label_controller_vibration_Test_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressed look for the Test button, the same colours as the Default button's pressed
            // look.
            Button_controller_vibration_Test.BorderColor = Color.FromArgb(127, 5, 195, 222);
            Button_controller_vibration_Test.BackColor = Color.FromArgb(25, 5, 195, 222);
            label_controller_vibration_Test.ForeColor = Color.FromArgb(14, 117, 138);
            // Buzzes at the level shown on the scroll for 3 seconds, matching the tooltip text.
            // Releasing the mouse only restores the colours and does not stop the buzz.
            KATSDKInterfaceHelper.BuzzStart_ByLevel(haptic_controller_vibration_Scroll.Value, 3);
        }

        private void label_controller_vibration_Test_MouseUp(object sender, MouseEventArgs e)
        {
            // Restores the look that Haptic_Controls_Update gives an enabled Test button, so the
            // button matches the row's ON state again.
            Button_controller_vibration_Test.BorderColor = Color.FromArgb(5, 195, 222);
            Button_controller_vibration_Test.BackColor = Color.FromArgb(51, 5, 195, 222);
            label_controller_vibration_Test.ForeColor = Color.FromArgb(5, 195, 222);
        }

        private void Button_haptic_controller_vibration_Reduce_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Button_haptic_controller_vibration_Reduce_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void Button_haptic_controller_vibration_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            // The pressed image is shown even when the level is already 0 and nothing else
            // happens.
            Button_haptic_controller_vibration_Reduce.BackgroundImage = Reduce_Press;
            // The guard stops at the lower bound of 0, so the follow-recommended state is switched
            // off only when a level actually changed.
            if (haptic_controller_vibration_Scroll.Value > 0)
            {
                // Example: at level 3, one click sets Value to 2, SetValue(2) saves 2 to the model
                // and the device through ScrollValueChanged, and then follow-recommended is
                // cleared. At level 0 the whole block is skipped.
                haptic_controller_vibration_Scroll.Value--;
                haptic_controller_vibration_Scroll.SetValue(haptic_controller_vibration_Scroll.Value);
                Controller_Recommended_OFF();
            }
        }

        private void Button_haptic_controller_vibration_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            Button_haptic_controller_vibration_Reduce.BackgroundImage = Reduce_Normal;
        }

        private void Button_controller_vibration_Add_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Button_controller_vibration_Add_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void Button_controller_vibration_Add_MouseDown(object sender, MouseEventArgs e)
        {
            // Swapped to the pressed image before the bound check, so a click at 6 still shows the
            // press.
            Button_controller_vibration_Add.BackgroundImage = Add_Press;
            // Upper bound of 6, matching SetMaxAndMin in the constructor.
            if (haptic_controller_vibration_Scroll.Value < 6)
            {
                // Example: at level 5, the new value is 6 and is saved through SetValue. A further
                // click finds 6 and only swaps the image, leaving follow-recommended as it was.
                haptic_controller_vibration_Scroll.Value++;
                haptic_controller_vibration_Scroll.SetValue(haptic_controller_vibration_Scroll.Value);
                Controller_Recommended_OFF();
            }
        }

        private void Button_controller_vibration_Add_MouseUp(object sender, MouseEventArgs e)
        {
            // Restores the released image. Mouse capture sends this even when the pointer is
            // released off the button.
            Button_controller_vibration_Add.BackgroundImage = Add_Normal;
        }

        /// <summary>
        /// Single path that saves a level. e.Message carries the new level as text, and int.Parse
        /// throws if it is not an integer. The model is updated first so Haptic_Controls_Update and
        /// HapticWrite both see the new level.
        /// </summary>
        private void haptic_controller_vibration_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                // Example: e.Message "4" is parsed to 4 and stored as the controller vibration
                // level. Holding objConfigToVR keeps other users of that lock from reading the
                // model between this update and the device write.
                Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_VR_Controller_Level = int.Parse(e.Message);
                // Makes the row show OFF as soon as the level reaches 0, and ON again as soon as
                // it leaves 0.
                Haptic_Controls_Update();
                Config.HapticWrite(ComUtility.RENRITRODevice);
            }
        }
        /////////////////////////////////////////////////////////////////////////////////////////////////////////////
        /* haptic_lateral */
        /////////////////////////////////////////////////////////////////////////////////////////////////////////////
        private void label_haptic_lateral_Default_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_haptic_lateral_Default_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void label_haptic_lateral_Default_MouseDown(object sender, MouseEventArgs e)
        {
            Button_haptic_lateral_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
            Button_haptic_lateral_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
            label_haptic_lateral_Default.ForeColor = Color.FromArgb(14, 117, 138);
            // 快捷复位 
            haptic_lateral_Scroll.Value = HapticDriver.Haptic_Module_by_Lateral_Level_Default;
            haptic_lateral_Scroll.SetValue(haptic_lateral_Scroll.Value);
        }

        private void label_haptic_lateral_Default_MouseUp(object sender, MouseEventArgs e)
        {
            Button_haptic_lateral_Default.BorderColor = Color.FromArgb(5, 195, 222);
            Button_haptic_lateral_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            label_haptic_lateral_Default.ForeColor = Color.FromArgb(5, 195, 222);
        }

        private void label_haptic_lateral_Test_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_haptic_lateral_Test_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void label_haptic_lateral_Test_MouseDown(object sender, MouseEventArgs e)
        {
            Button_haptic_lateral_Test.BorderColor = Color.FromArgb(127, 5, 195, 222);
            Button_haptic_lateral_Test.BackColor = Color.FromArgb(25, 5, 195, 222);
            label_haptic_lateral_Test.ForeColor = Color.FromArgb(14, 117, 138);
            // Buzzes for 3 seconds at the lateral scroll's current level, which the timer keeps
            // equal to the model level.
            KATSDKInterfaceHelper.BuzzStart_ByLevel(haptic_lateral_Scroll.Value, 3);
        }

        private void label_haptic_lateral_Test_MouseUp(object sender, MouseEventArgs e)
        {
            Button_haptic_lateral_Test.BorderColor = Color.FromArgb(5, 195, 222);
            Button_haptic_lateral_Test.BackColor = Color.FromArgb(51, 5, 195, 222);
            label_haptic_lateral_Test.ForeColor = Color.FromArgb(5, 195, 222);
        }

        private void Button_haptic_lateral_Reduce_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Button_haptic_lateral_Reduce_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void Button_haptic_lateral_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            Button_haptic_lateral_Reduce.BackgroundImage = Reduce_Press;
            // Stops at the lower bound of 0. Only an actual decrement clears follow-recommended.
            if (haptic_lateral_Scroll.Value > 0)
            {
                haptic_lateral_Scroll.Value--;
                haptic_lateral_Scroll.SetValue(haptic_lateral_Scroll.Value);
                Controller_Recommended_OFF();
            }
        }

        private void Button_haptic_lateral_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            Button_haptic_lateral_Reduce.BackgroundImage = Reduce_Normal;
        }

        private void Button_haptic_lateral_Add_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Button_haptic_lateral_Add_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void Button_haptic_lateral_Add_MouseDown(object sender, MouseEventArgs e)
        {
            Button_haptic_lateral_Add.BackgroundImage = Add_Press;
            // Stops at the upper bound of 6, which repeats the range set in the constructor.
            if (haptic_lateral_Scroll.Value < 6)
            {
                haptic_lateral_Scroll.Value++;
                haptic_lateral_Scroll.SetValue(haptic_lateral_Scroll.Value);
                Controller_Recommended_OFF();
            }
        }

        private void Button_haptic_lateral_Add_MouseUp(object sender, MouseEventArgs e)
        {
            Button_haptic_lateral_Add.BackgroundImage = Add_Normal;
        }

        private void haptic_lateral_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                // Saves the lateral level. It follows the same parse, redraw and HapticWrite order
                // as the controller vibration handler, under the same lock.
                Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_Lateral_Level = int.Parse(e.Message);
                Haptic_Controls_Update();
                Config.HapticWrite(ComUtility.RENRITRODevice);
            }
        }
        /////////////////////////////////////////////////////////////////////////////////////////////////////////////
        /* haptic_back */
        /////////////////////////////////////////////////////////////////////////////////////////////////////////////
        private void label_haptic_back_Default_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_haptic_back_Default_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void label_haptic_back_Default_MouseDown(object sender, MouseEventArgs e)
        {
            Button_haptic_back_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
            Button_haptic_back_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
            label_haptic_back_Default.ForeColor = Color.FromArgb(14, 117, 138);
            // 快捷复位 
            haptic_back_Scroll.Value = HapticDriver.Haptic_Module_by_Backward_Level_Default;
            haptic_back_Scroll.SetValue(haptic_back_Scroll.Value);
        }

        private void label_haptic_back_Default_MouseUp(object sender, MouseEventArgs e)
        {
            Button_haptic_back_Default.BorderColor = Color.FromArgb(5, 195, 222);
            Button_haptic_back_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            label_haptic_back_Default.ForeColor = Color.FromArgb(5, 195, 222);
        }

        private void label_haptic_back_Test_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_haptic_back_Test_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void label_haptic_back_Test_MouseDown(object sender, MouseEventArgs e)
        {
            Button_haptic_back_Test.BorderColor = Color.FromArgb(127, 5, 195, 222);
            Button_haptic_back_Test.BackColor = Color.FromArgb(25, 5, 195, 222);
            label_haptic_back_Test.ForeColor = Color.FromArgb(14, 117, 138);
            // Test buzz for the backward row, 3 seconds at the level shown on haptic_back_Scroll.
            KATSDKInterfaceHelper.BuzzStart_ByLevel(haptic_back_Scroll.Value, 3);
        }

        private void label_haptic_back_Test_MouseUp(object sender, MouseEventArgs e)
        {
            Button_haptic_back_Test.BorderColor = Color.FromArgb(5, 195, 222);
            Button_haptic_back_Test.BackColor = Color.FromArgb(51, 5, 195, 222);
            label_haptic_back_Test.ForeColor = Color.FromArgb(5, 195, 222);
        }

        private void Button_haptic_back_Reduce_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Button_haptic_back_Reduce_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void Button_haptic_back_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            Button_haptic_back_Reduce.BackgroundImage = Reduce_Press;
            // Backward row lower bound. At 0 the click changes only the button image.
            if (haptic_back_Scroll.Value > 0)
            {
                haptic_back_Scroll.Value--;
                haptic_back_Scroll.SetValue(haptic_back_Scroll.Value);
                Controller_Recommended_OFF();
            }
        }

        private void Button_haptic_back_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            Button_haptic_back_Reduce.BackgroundImage = Reduce_Normal;
        }

        private void Button_haptic_back_Add_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Button_haptic_back_Add_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void Button_haptic_back_Add_MouseDown(object sender, MouseEventArgs e)
        {
            Button_haptic_back_Add.BackgroundImage = Add_Press;
            // Backward row upper bound of 6. This must change together with SetMaxAndMin in the
            // constructor.
            if (haptic_back_Scroll.Value < 6)
            {
                haptic_back_Scroll.Value++;
                haptic_back_Scroll.SetValue(haptic_back_Scroll.Value);
                Controller_Recommended_OFF();
            }
        }

        private void Button_haptic_back_Add_MouseUp(object sender, MouseEventArgs e)
        {
            Button_haptic_back_Add.BackgroundImage = Add_Normal;
        }

        private void haptic_back_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                // Stores the parsed backward level in Haptic_Module_by_Backward_Level before
                // redrawing and writing to the device.
                Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_Backward_Level = int.Parse(e.Message);
                Haptic_Controls_Update();
                Config.HapticWrite(ComUtility.RENRITRODevice);
            }
        }
        /////////////////////////////////////////////////////////////////////////////////////////////////////////////
        /* haptic_cruise */
        /////////////////////////////////////////////////////////////////////////////////////////////////////////////
        private void label_haptic_cruise_Default_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_haptic_cruise_Default_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void label_haptic_cruise_Default_MouseDown(object sender, MouseEventArgs e)
        {
            Button_haptic_cruise_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
            Button_haptic_cruise_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
            label_haptic_cruise_Default.ForeColor = Color.FromArgb(14, 117, 138);
            // 快捷复位 
            haptic_cruise_Scroll.Value = HapticDriver.Haptic_Module_by_Cruise_Level_Default;
            haptic_cruise_Scroll.SetValue(haptic_cruise_Scroll.Value);
        }

        private void label_haptic_cruise_Default_MouseUp(object sender, MouseEventArgs e)
        {
            Button_haptic_cruise_Default.BorderColor = Color.FromArgb(5, 195, 222);
            Button_haptic_cruise_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            label_haptic_cruise_Default.ForeColor = Color.FromArgb(5, 195, 222);
        }

        private void label_haptic_cruise_Test_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_haptic_cruise_Test_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void label_haptic_cruise_Test_MouseDown(object sender, MouseEventArgs e)
        {
            Button_haptic_cruise_Test.BorderColor = Color.FromArgb(127, 5, 195, 222);
            Button_haptic_cruise_Test.BackColor = Color.FromArgb(25, 5, 195, 222);
            label_haptic_cruise_Test.ForeColor = Color.FromArgb(14, 117, 138);
            // Test buzz for the cruise row at the cruise scroll's level, for 3 seconds.
            KATSDKInterfaceHelper.BuzzStart_ByLevel(haptic_cruise_Scroll.Value, 3);
        }

        private void label_haptic_cruise_Test_MouseUp(object sender, MouseEventArgs e)
        {
            Button_haptic_cruise_Test.BorderColor = Color.FromArgb(5, 195, 222);
            Button_haptic_cruise_Test.BackColor = Color.FromArgb(51, 5, 195, 222);
            label_haptic_cruise_Test.ForeColor = Color.FromArgb(5, 195, 222);
        }

        private void Button_haptic_cruise_Reduce_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Button_haptic_cruise_Reduce_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void Button_haptic_cruise_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            Button_haptic_cruise_Reduce.BackgroundImage = Reduce_Press;
            // Cruise row lower bound of 0. Only a real change clears follow-recommended.
            if (haptic_cruise_Scroll.Value > 0)
            {
                haptic_cruise_Scroll.Value--;
                haptic_cruise_Scroll.SetValue(haptic_cruise_Scroll.Value);
                Controller_Recommended_OFF();
            }
        }

        private void Button_haptic_cruise_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            Button_haptic_cruise_Reduce.BackgroundImage = Reduce_Normal;
        }

        private void Button_haptic_cruise_Add_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Button_haptic_cruise_Add_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void Button_haptic_cruise_Add_MouseDown(object sender, MouseEventArgs e)
        {
            Button_haptic_cruise_Add.BackgroundImage = Add_Press;
            // Cruise row upper bound of 6, the same as in the other three Add handlers.
            if (haptic_cruise_Scroll.Value < 6)
            {
                haptic_cruise_Scroll.Value++;
                haptic_cruise_Scroll.SetValue(haptic_cruise_Scroll.Value);
                Controller_Recommended_OFF();
            }
        }

        private void Button_haptic_cruise_Add_MouseUp(object sender, MouseEventArgs e)
        {
            Button_haptic_cruise_Add.BackgroundImage = Add_Normal;
        }

        private void haptic_cruise_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                // Stores the parsed cruise level and then redraws and writes, in the same order as
                // the other three level handlers.
                Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_Cruise_Level = int.Parse(e.Message);
                Haptic_Controls_Update();
                Config.HapticWrite(ComUtility.RENRITRODevice);
            }
        }

        private void Game_List_VScroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Moves the rows panel inside the mask by the wheel delta. The panel's Y position is kept
        /// between 0 (top) and mask height minus content height (bottom), and the scroll bar is
        /// kept at 0 to 100 percent.
        /// </summary>
        private void Panel1_MouseWheel(object sender, MouseEventArgs e)
        {
            // A positive Delta comes from rolling the wheel away from the user and moves the rows
            // down. Example: at Y = 0, a Delta of 120 would give 120, so the panel is held at 0
            // and the bar at 0 percent.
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
                // Inside the range the panel simply moves by Delta. Example: from Y = -120 with a
                // Delta of -120, the new Y is -240.
                panel_Recommend_Games_List.Location = new Point(panel_Recommend_Games_List.Location.X, panel_Recommend_Games_List.Location.Y + e.Delta);
                // Position as a percentage of the travel range. For example, Y = -150 with 600 px
                // of content in a 300 px mask gives 150 * 100 / 300 = 50.
                Game_List_VScroll.Value = Math.Abs(panel_Recommend_Games_List.Location.Y * 100 / (panel_Recommend_Games_List.Size.Height - panel_game_List_masking.Size.Height));
            }
        }

        private void Button_MouseEnter(object sender, EventArgs e)
        {
            // Shared hover handler that sets the hand cursor on the form for any control wired to
            // it.
            this.Cursor = Cursors.Hand;
        }

        private void Button_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Changes only colours. It takes no lock and leaves the model alone, so the timer keeps
        /// this look only while the model's Follow_Recommended_Settings is true.
        /// </summary>
        private void Controller_Recommended_ON()
        {
            // Lit ON and dim OFF, the mirror of the colours set in Controller_Recommended_OFF.
            Button_FRS_ON.BackColor = Color.FromArgb(5, 195, 222);
            label_FRS_ON.ForeColor = Color.Black;
            Button_FRS_OFF.BackColor = Color.FromArgb(77, 77, 77);
            label_FRS_OFF.ForeColor = Color.FromArgb(5, 195, 222);
        }

        /// <summary>
        /// Flips the follow-recommended highlight to OFF. When isUpdateRecommended is true, the
        /// model's Follow_Recommended_Settings is also cleared.
        /// </summary>
        private void Controller_Recommended_OFF(bool isUpdateRecommended = true)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                // Only when the flag is true is the model's Follow_Recommended_Settings cleared
                // and the state sent through RENRITRO_Recommand_State_ToVR. The timer passes false
                // so its repaint leaves the model unchanged.
                if (isUpdateRecommended)
                {
                    Controller_Option_Form_All.hapticC2Model.Follow_Recommended_Settings = false;
                    KATSDKInterfaceHelper.RENRITRO_Recommand_State_ToVR(false);
                }
                // The OFF look is applied in both cases, so it shows even when the model was not
                // touched.
                Button_FRS_OFF.BackColor = Color.FromArgb(5, 195, 222);
                label_FRS_OFF.ForeColor = Color.Black;
                Button_FRS_ON.BackColor = Color.FromArgb(77, 77, 77);
                label_FRS_ON.ForeColor = Color.FromArgb(5, 195, 222);
            }
        }

        /// <summary>
        /// The same lock is taken twice. This is harmless because a thread can re-enter a lock it
        /// already holds.
        /// </summary>
        private void label_FRS_ON_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                lock (KATSDKInterfaceHelper.objConfigToVR)
                {
                    // updateTime is set to now before the settings are applied. After this, it is
                    // pushed forward by updateTimeAddMilliseconds.
                    FollowRecommendedSettingsManager.updateTime = DateTime.Now;
                    // Overwrites the four levels in the shared model with the values recommended
                    // for the selected game. The scrolls are then loaded from the model, and each
                    // SetValue saves its level through ScrollValueChanged.
                    FollowRecommendedSettingsManager.HapticsRecommendedSettings(Controller_Option_Form_All.Current_Select_Game, Controller_Option_Form_All.hapticC2Model);
                    // Each SetValue may start ScrollValueChanged, which stores the same value in
                    // the model again and calls HapticWrite. Loading a recommendation can
                    // therefore send up to four device writes, one per level.
                    haptic_controller_vibration_Scroll.Value = Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_VR_Controller_Level;
                    haptic_controller_vibration_Scroll.SetValue(haptic_controller_vibration_Scroll.Value);
                    haptic_lateral_Scroll.Value = Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_Lateral_Level;
                    haptic_lateral_Scroll.SetValue(haptic_lateral_Scroll.Value);
                    haptic_back_Scroll.Value = Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_Backward_Level;
                    haptic_back_Scroll.SetValue(haptic_back_Scroll.Value);
                    haptic_cruise_Scroll.Value = Controller_Option_Form_All.hapticC2Model.Haptic_Module_by_Cruise_Level;
                    haptic_cruise_Scroll.SetValue(haptic_cruise_Scroll.Value);
                    // The flag is set only after the four levels are in place. None of the four
                    // ScrollValueChanged handlers reads or changes it.
                    Controller_Option_Form_All.hapticC2Model.Follow_Recommended_Settings = true;
                    KATSDKInterfaceHelper.RENRITRO_Recommand_State_ToVR(false);
                    // The highlight is set after the levels are applied. The timer then keeps it
                    // only while the model's Follow_Recommended_Settings stays true.
                    Controller_Recommended_ON();
                    FollowRecommendedSettingsManager.updateTime = DateTime.Now.AddMilliseconds(FollowRecommendedSettingsManager.updateTimeAddMilliseconds);
                }
            }
        }

        private void label_FRS_OFF_MouseDown(object sender, MouseEventArgs e)
        {
            // Passes true explicitly, the same as the default argument, so the model's flag is
            // cleared and the state is sent.
            Controller_Recommended_OFF(true);
        }

        /// <summary>
        /// Releasing a dragged scroll counts as a manual edit, so the follow-recommended highlight
        /// is switched off, just as it is for the Add and Reduce buttons.
        /// </summary>
        private void haptic_controller_vibration_Scroll_ScrollBarMouseup(object sender, EventArgs eventArgs)
        {
            // Runs on every release of the thumb, even when the drag ended on the level it started
            // from, so follow-recommended is cleared either way.
            Controller_Recommended_OFF(true);
        }

        private void haptic_lateral_Scroll_ScrollBarMouseup(object sender, EventArgs eventArgs)
        {
            // Same as the controller vibration scroll: releasing the lateral thumb clears
            // follow-recommended.
            Controller_Recommended_OFF(true);
        }

        private void haptic_back_Scroll_ScrollBarMouseup(object sender, EventArgs eventArgs)
        {
            // Releasing the backward thumb clears follow-recommended in the model and switches the
            // highlight to OFF.
            Controller_Recommended_OFF(true);
        }

        private void haptic_cruise_Scroll_ScrollBarMouseup(object sender, EventArgs eventArgs)
        {
            // Releasing the cruise thumb clears follow-recommended, the same as the other three
            // scrolls.
            Controller_Recommended_OFF(true);
        }
    }
}
