/*
 * Edits the walking-controller options kept in MotionDriver.ObjControllerOptionsModel: a mapping
 * speed slider, four sensitivity sliders, and on/off panels for the lateral, backward, cruise and
 * body-direction modes. The constructor copies the model into the controls, then starts a 100 ms
 * timer that keeps pulling the model back in under the KATSDKInterfaceHelper.objConfigToVR lock.
 * User input flows the other way. Plus, minus and default presses move a slider, and that slider's
 * ScrollValueChanged handler parses the new value into the model and calls the matching
 * KATSDKInterfaceHelper method. Toggle presses call a mode helper that repaints its section and
 * sets the model flags; except for body direction, the handler then notifies the driver.
 */
using Gateway;
using IxviLio;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace NorveRio
{
    /// <summary>
    /// The form keeps no separate copy of the settings. Handlers read and write
    /// MotionDriver.ObjControllerOptionsModel directly, and each slider's Value is the only other
    /// place a setting is held. A new setting therefore needs both a model field and a slider or
    /// toggle wired the same way.
    /// </summary>
    public class Controller_Option_Form : Form
    {
        /// <summary>
        /// Created first in InitializeComponent so that the tooltip and the five
        /// RENRITRO_Gateway_Button frames can be registered with it. It stays null if
        /// InitializeComponent never ran, which is why Dispose tests for null.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// A Panel used as the close button. MouseDown and MouseUp swap its background between
        /// Close_Press and Close_Normal, and its Click handler is the only path in this class that
        /// stops the timer and closes the form.
        /// </summary>
        private Panel Button_Close;

        /// <summary>
        /// The two title labels are set up only in InitializeComponent, and no handler touches them
        /// afterwards.
        /// </summary>
        private Label label_Controller_Option_1;

        private Label label_Controller_Option_2;

        /// <summary>
        /// Walking sensitivity slider. Its Value is Forward_Sensitivity plus 10, and the plus and
        /// minus buttons step it inside 0..20, so a model value of 3 shows as 13. Unlike the other
        /// three sensitivity sliders, it is never disabled.
        /// </summary>
        private RENRITRO_HScroll Speed_K_Scroll;

        /// <summary>
        /// Panel used as the plus button for Speed_K_Scroll. Its image switches between Add_Press
        /// and Add_Normal and never to Add_Disable, since this section has no off state.
        /// </summary>
        private Panel Button_Speed_K_Add;

        /// <summary>
        /// Minus button for Speed_K_Scroll, with the same image handling as the plus button and no
        /// off state.
        /// </summary>
        private Panel Button_Speed_K_Reduce;

        private Label label_Speed_K;

        /// <summary>
        /// Frame drawn around label_Speed_K_Default. The label carries the mouse handlers, which
        /// recolor this frame on press and release; the frame has no handlers of its own.
        /// </summary>
        private RENRITRO_Gateway_Button Button_Speed_K_Default;

        private Label label_Speed_K_Default;

        /// <summary>
        /// Title of the lateral section. Its tooltip is the only one that changes at run time: the
        /// lateral helpers switch it between the type A text, the type B text and no tooltip.
        /// </summary>
        private Label label_Lateral_Fun;

        private Label label_Lateral;

        /// <summary>
        /// Like the other default frames, this one has three color sets: pressed (set by the
        /// label's MouseDown), normal (set by MouseUp and by Lateral_ON_Type_1/2) and disabled (set
        /// by Lateral_OFF).
        /// </summary>
        private RENRITRO_Gateway_Button Button_Lateral_Default;

        private Label label_Lateral_Default;

        /// <summary>
        /// Its handlers are gated by Lateral_Fun, and Lateral_OFF disables it and gives it the
        /// Reduce_Disable image.
        /// </summary>
        private Panel Button_Lateral_Reduce;

        private Panel Button_Lateral_Add;

        /// <summary>
        /// The type 1, type 2 and off panels form one three-way choice. Each lateral helper fills
        /// its own panel with the accent color and black text and returns the other two to grey
        /// fill with accent text, so exactly one panel looks selected after any helper call.
        /// </summary>
        private Panel Button_Lateral_ON_Type_1;

        private Label label_Lateral_ON_Type_1;

        private Panel Button_Lateral_OFF;

        private Label label_Lateral_OFF;

        /// <summary>
        /// Lateral sensitivity slider, with Value equal to Lateral_Sensitivity plus 10. Lateral_OFF
        /// disables it but leaves Value as it is.
        /// </summary>
        private RENRITRO_HScroll Lateral_Scroll;

        /// <summary>
        /// The backward ON and OFF panels form a two-way choice painted by Back_ON and Back_OFF.
        /// Only the inner labels have mouse handlers, so a press on a panel outside its label does
        /// nothing.
        /// </summary>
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

        /// <summary>
        /// Backward sensitivity slider, with Value equal to Back_Sensitivity plus 10. It is enabled
        /// and disabled together with Back_Fun.
        /// </summary>
        private RENRITRO_HScroll Back_Scroll;

        private Label label_CCS_Fun;

        private Panel Button_CCS_OFF;

        private Label label_CCS_OFF;

        /// <summary>
        /// The cruise ON and OFF panels are painted by CCS_ON and CCS_OFF; as in the backward
        /// section, only the inner labels react to the mouse.
        /// </summary>
        private Panel Button_CCS_ON;

        private Label label_CCS_ON;

        private Label label_CCS;

        private RENRITRO_Gateway_Button Button_CCS_Default;

        private Label label_CCS_Default;

        private Panel Button_CCS_Reduce;

        private Panel Button_CCS_Add;

        /// <summary>
        /// Cruise sensitivity slider, with Value equal to CCS_Sensitivity plus 10. It is enabled
        /// and disabled together with CCS_Fun.
        /// </summary>
        private RENRITRO_HScroll CCS_Scroll;

        private Panel Button_Lateral_ON_Type_2;

        private Label label_Lateral_ON_Type_2;

        /// <summary>
        /// Body direction ON and OFF panels. The body section has no slider, and its helpers change
        /// only these panels, their labels, label_Body_Fun and the model flag.
        /// </summary>
        private Panel Button_Body_OFF;

        private Label label_Body_OFF;

        private Panel Button_Body_ON;

        private Label label_Body_ON;

        private Label label_Body_Fun;

        /// <summary>
        /// InitializeComponent gives it a 30 second AutoPopDelay, 100 ms initial and reshow delays
        /// and ShowAlways, and the constructor switches it to owner drawing.
        /// </summary>
        private ToolTip toolTip;

        /// <summary>
        /// Static end labels of the mapping speed slider. Unlike the Easy and Diff labels of the
        /// sensitivity sections, they are never greyed.
        /// </summary>
        private Label label_Mapping_Speed_Fast;

        private Label label_Mapping_Speed_Slow;

        private Panel Button_Mapping_Speed_Add;

        private Panel Button_Mapping_Speed_Reduce;

        private RENRITRO_Gateway_Button Button_Mapping_Speed_Default;

        private Label label_Mapping_Speed_Default;

        private Label label_Mapping_Speed;

        /// <summary>
        /// Mapping speed slider, a RENRITRO_HScroll_Speed rather than a RENRITRO_HScroll. Its Value
        /// is the speed in tenths, which the buttons keep in 5..20, that is 0.5 to 2.0.
        /// </summary>
        private RENRITRO_HScroll_Speed Mapping_Speed_Scroll;

        /// <summary>
        /// The Easy and Diff labels mark the slider ends. The section ON/OFF helpers switch them
        /// between white and the disabled grey, except for this walking pair, which always stays
        /// white.
        /// </summary>
        private Label label_Speed_K_Easy;

        private Label label_Speed_K_Diff;

        private Label label_Lateral_Easy;

        private Label label_Lateral_Diff;

        private Label label_Back_Easy;

        private Label label_Back_Diff;

        private Label label_CCS_Diff;

        private Label label_CCS_Easy;

        /// <summary>
        /// Win32 call used only by FlushMemory, to ask Windows to trim this process's working set.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        /// <summary>
        /// These images are read from the resources once, when the form is created, and reused for
        /// every swap. The handlers assign the same Image objects rather than reading the resources
        /// again.
        /// </summary>
        private System.Drawing.Image Close_Normal = Properties.Resources.button_close;

        private System.Drawing.Image Close_Press = Properties.Resources.button_close_press;

        private System.Drawing.Image Add_Normal = Properties.Resources.add_release;

        private System.Drawing.Image Add_Press = Properties.Resources.add_press;

        /// <summary>
        /// Only the OFF helpers set the Disable images. The MouseUp handlers of the gated sections
        /// check the model flag so that they do not replace them.
        /// </summary>
        private System.Drawing.Image Add_Disable = Properties.Resources.add_disable;

        private System.Drawing.Image Reduce_Normal = Properties.Resources.reduce_release;

        private System.Drawing.Image Reduce_Press = Properties.Resources.reduce_press;

        private System.Drawing.Image Reduce_Disable = Properties.Resources.reduce_disable;

        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread between messages. Its interval and
        /// handler are set at the end of the constructor.
        /// </summary>
        private Timer VR_Synchronise_Timer = new Timer();

        /// <summary>
        /// Tooltip texts are looked up by position, both through literal indices in the constructor
        /// and through Tips_Name casts. Keep this array and the Tips_Name enum in the same order
        /// and of the same length. Entries 6/9/12 and 7/10/13 repeat the same wording on purpose,
        /// so each section keeps its own index.
        /// </summary>
        private string[] Tips = new string[]
        {
                "  Movement is determined by step frequency. Make your steps more" + Environment.NewLine + "  frequent for smoother, faster movement and vice versa.",
                "  With higher mapping speed, each step translates to faster movement" + Environment.NewLine + "  over larger distance in the game.",
                "  The higher value, the lower the step frequency needed to trigger" + Environment.NewLine + "  movement, but the higher the delay when stopping and vice versa.",
                "  For best experience, set to minimum at which the sensor can detect" + Environment.NewLine + "  your steps.",
                "  Keep one leg in center and set the other one on the side" + Environment.NewLine + "  with the outside part of the foot lifted up.",
                "  Swiftly turn one foot on the heel at 90 degree and back to normal" + Environment.NewLine + "  position to trigger strafing in the corresponding direction.",
                "  The higher the sensitivity, the lower the angle necessary to trigger movement" + Environment.NewLine + "  but the higher the chance of unintended trigger and vice versa.",
                "  For best experience, set to minimum at which the sensor detects" + Environment.NewLine + "  the action.",
                "  Stand straight with one foot in the center and set the other one at" + Environment.NewLine + "  the back with heel up.",
                "  The higher the sensitivity, the lower the angle necessary to trigger movement" + Environment.NewLine + "  but the higher the chance of unintended trigger and vice versa.",
                "  For best experience, set to minimum at which the sensor detects" + Environment.NewLine + "  the action.",
                "  Stand straight with one foot in the center and set the other one in" + Environment.NewLine + "  front with toes up. ",
                "  The higher the sensitivity, the lower the angle necessary to trigger movement" + Environment.NewLine + "  but the higher the chance of unintended trigger and vice versa.",
                "  For best experience, set to minimum at which the sensor detects" + Environment.NewLine + "  the action.",
                "  Allows for body movement in a separate direction from vision."
        };

        /// <summary>
        /// Opens at the Location of control_parent and does not show itself. A null control_parent
        /// throws when its Location is read. All controls are filled from the model before the sync
        /// timer starts and before the tooltips are attached.
        /// </summary>
        public Controller_Option_Form(Control control_parent)
        {
            // This must run first, because every later line uses controls that only exist after
            // this call.
            InitializeComponent();
            Location = new Point(control_parent.Location.X, control_parent.Location.Y);
            // Mapping speed is kept as a float and shown on an integer slider in tenths, so 1.0
            // becomes 10. The cast truncates: a model value of 1.25 shows as 12, and 0.55 shows as
            // 5.
            Mapping_Speed_Scroll.Value = (int)(MotionDriver.ObjControllerOptionsModel.Motion_Mapping_Speed * 10.0f);
            // Value and SetValue are set as a pair in every place the slider changes. Value holds
            // the number that the range checks read, and SetValue updates the control itself.
            Mapping_Speed_Scroll.SetValue(Mapping_Speed_Scroll.Value);
            // Each sensitivity slider shows the model value plus 10. With the buttons limiting the
            // slider to 0..20, a model value of -10 puts the slider at 0, and 0 puts it at 10, the
            // middle. The default buttons set the slider to 10.
            Speed_K_Scroll.Value = MotionDriver.ObjControllerOptionsModel.Forward_Sensitivity + 10;
            // SetValue gets the same number that was just stored in Value. After construction, the
            // drawn position and the number that the button checks read therefore cannot differ.
            Speed_K_Scroll.SetValue(Speed_K_Scroll.Value);
            // Example: a Lateral_Sensitivity of -4 gives a slider value of 6, four steps left of
            // the middle.
            Lateral_Scroll.Value = MotionDriver.ObjControllerOptionsModel.Lateral_Sensitivity + 10;
            Lateral_Scroll.SetValue(Lateral_Scroll.Value);
            Back_Scroll.Value = MotionDriver.ObjControllerOptionsModel.Back_Sensitivity + 10;
            Back_Scroll.SetValue(Back_Scroll.Value);
            CCS_Scroll.Value = MotionDriver.ObjControllerOptionsModel.CCS_Sensitivity + 10;
            CCS_Scroll.SetValue(CCS_Scroll.Value);
            // The mode helpers both paint the controls and write their flags back into the model.
            // Calling them here with the model's current values leaves the model unchanged, while
            // bringing the enabled state of the sliders and buttons into line with it.
            if (MotionDriver.ObjControllerOptionsModel.Lateral_Fun)
            {
                // Any Lateral_Fun_Type other than 1, including 0, goes to Lateral_ON_Type_2, which
                // also writes 2 into the model. No driver call is made for that change here.
                if (MotionDriver.ObjControllerOptionsModel.Lateral_Fun_Type == 1)
                {
                    Lateral_ON_Type_1();
                }
                else
                {
                    Lateral_ON_Type_2();
                }
            }
            else
            {
                // Lateral_OFF writes type 0 together with the false flag, so the model ends in the
                // same off state however it got there.
                Lateral_OFF();
            }
            if (MotionDriver.ObjControllerOptionsModel.Back_Fun)
            {
                // Back_ON and Back_OFF set Back_Fun to the value just read, so only the enabled
                // state of the slider, buttons and labels changes.
                Back_ON();
            }
            else
            {
                Back_OFF();
            }
            if (MotionDriver.ObjControllerOptionsModel.CCS_Fun)
            {
                CCS_ON();
            }
            else
            {
                CCS_OFF();
            }
            // The body helpers set Body_Driection to the value just read and enable or disable
            // label_Body_Fun.
            if (MotionDriver.ObjControllerOptionsModel.Body_Driection)
            {
                BodyDirection_ON();
            }
            else
            {
                BodyDirection_OFF();
            }
            // The timer starts only after every control has its initial value, so the first tick
            // compares against a fully set-up form.
            VR_Synchronise_Timer.Interval = 100;
            // The handler is attached once per form. A second subscription would run the sync
            // twice per tick.
            VR_Synchronise_Timer.Tick += new EventHandler(VR_Synchronise_Timer_Tick);
            // Setting Enabled to true starts the timer. Ticks are handled on this same UI thread,
            // so the first one runs only after the constructor has returned.
            VR_Synchronise_Timer.Enabled = true;
            // OwnerDraw is needed for the Draw handler to run. That handler draws the background,
            // border and text with default formatting, so the toolTip's BackColor and ForeColor
            // are applied.
            toolTip.OwnerDraw = true;
            // One ToolTip instance serves all the controls below, so ToolTip_Draw handles every
            // tooltip this form shows.
            toolTip.Draw += new DrawToolTipEventHandler(ToolTip_Draw);
            // The title label and the value controls of each section get different entries, so
            // hovering a title explains the setting and hovering the slider or its buttons gives
            // the tuning advice.
            toolTip.SetToolTip(label_Mapping_Speed, Tips[0]);
            // Slide_Value is the part of the slider that receives the tooltip. The plus, minus and
            // default controls of the same section share its text.
            toolTip.SetToolTip(Mapping_Speed_Scroll.Slide_Value, Tips[1]);
            toolTip.SetToolTip(Button_Mapping_Speed_Add, Tips[1]);
            toolTip.SetToolTip(Button_Mapping_Speed_Reduce, Tips[1]);
            toolTip.SetToolTip(label_Mapping_Speed_Default, Tips[1]);
            toolTip.SetToolTip(label_Speed_K, Tips[2]);
            toolTip.SetToolTip(Speed_K_Scroll.Slide_Value, Tips[3]);
            toolTip.SetToolTip(Button_Speed_K_Add, Tips[3]);
            toolTip.SetToolTip(Button_Speed_K_Reduce, Tips[3]);
            toolTip.SetToolTip(label_Speed_K_Default, Tips[3]);
            // Each lateral type label explains its own gesture. The same two texts also go onto
            // label_Lateral_Fun through the Tips_Name casts in the lateral helpers.
            toolTip.SetToolTip(label_Lateral_ON_Type_1, Tips[4]);
            toolTip.SetToolTip(label_Lateral_ON_Type_2, Tips[5]);
            toolTip.SetToolTip(label_Lateral, Tips[6]);
            toolTip.SetToolTip(Lateral_Scroll.Slide_Value, Tips[7]);
            toolTip.SetToolTip(Button_Lateral_Add, Tips[7]);
            toolTip.SetToolTip(Button_Lateral_Reduce, Tips[7]);
            toolTip.SetToolTip(label_Lateral_Default, Tips[7]);
            // In the backward, cruise and body sections, the title and the ON label share one
            // text, while the OFF label gets no tooltip.
            toolTip.SetToolTip(label_Back_Fun, Tips[8]);
            toolTip.SetToolTip(label_Back_ON, Tips[8]);
            toolTip.SetToolTip(label_Back, Tips[9]);
            toolTip.SetToolTip(Back_Scroll.Slide_Value, Tips[10]);
            toolTip.SetToolTip(Button_Back_Add, Tips[10]);
            toolTip.SetToolTip(Button_Back_Reduce, Tips[10]);
            toolTip.SetToolTip(label_Back_Default, Tips[10]);
            toolTip.SetToolTip(label_CCS_Fun, Tips[11]);
            toolTip.SetToolTip(label_CCS_ON, Tips[11]);
            toolTip.SetToolTip(label_CCS, Tips[12]);
            toolTip.SetToolTip(CCS_Scroll.Slide_Value, Tips[13]);
            toolTip.SetToolTip(Button_CCS_Add, Tips[13]);
            toolTip.SetToolTip(Button_CCS_Reduce, Tips[13]);
            toolTip.SetToolTip(label_CCS_Default, Tips[13]);
            toolTip.SetToolTip(label_Body_Fun, Tips[14]);
            // label_Lateral_Fun gets no tooltip here, because the mode helper called earlier in
            // this constructor has already set or cleared it.
            toolTip.SetToolTip(label_Body_ON, Tips[14]);
        }

        /// <summary>
        /// Paints the background first, then the border, then the text, so the text is not painted
        /// over. TextFormatFlags.Default places the text at the top left of the tooltip bounds.
        /// </summary>
        private void ToolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText(TextFormatFlags.Default);
        }

        /// <summary>
        /// This runs every 100 ms on the UI thread. It pulls the shared options model into the
        /// controls so that changes made from inside VR show up here. The lock uses the same object
        /// as KATSDKInterfaceHelper.objConfigToVR, so the model is never read while the VR side is
        /// halfway through writing it.
        /// </summary>
        private void VR_Synchronise_Timer_Tick(object sender, EventArgs e)
        {
            // The lock blocks the UI thread for as long as another holder keeps objConfigToVR. The
            // whole tick, including the mode helpers, runs inside it.
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                // Each slider is only rewritten when its value differs from the model. Without
                // this check, SetValue would run on every tick and would likely raise
                // ScrollValueChanged, which sends the setting to the driver again ten times a
                // second.
                if (Mapping_Speed_Scroll.Value != (int)(MotionDriver.ObjControllerOptionsModel.Motion_Mapping_Speed * 10.0f))
                {
                    // Truncation is used both here and in the comparison above. A model speed of
                    // 1.25 therefore gives 12 in both places, and the slider is not rewritten on
                    // every tick.
                    Mapping_Speed_Scroll.Value = (int)(MotionDriver.ObjControllerOptionsModel.Motion_Mapping_Speed * 10.0f);
                    Mapping_Speed_Scroll.SetValue(Mapping_Speed_Scroll.Value);
                }
                // Example: with Forward_Sensitivity at 4 and the slider at 13, the check compares
                // 14 with 13 and moves the slider to 14. On the next tick both are 14, and nothing
                // is written.
                if (Speed_K_Scroll.Value != MotionDriver.ObjControllerOptionsModel.Forward_Sensitivity + 10)
                {
                    Speed_K_Scroll.Value = MotionDriver.ObjControllerOptionsModel.Forward_Sensitivity + 10;
                    Speed_K_Scroll.SetValue(Speed_K_Scroll.Value);
                }
                if (Lateral_Scroll.Value != MotionDriver.ObjControllerOptionsModel.Lateral_Sensitivity + 10)
                {
                    Lateral_Scroll.Value = MotionDriver.ObjControllerOptionsModel.Lateral_Sensitivity + 10;
                    Lateral_Scroll.SetValue(Lateral_Scroll.Value);
                }
                if (Back_Scroll.Value != MotionDriver.ObjControllerOptionsModel.Back_Sensitivity + 10)
                {
                    Back_Scroll.Value = MotionDriver.ObjControllerOptionsModel.Back_Sensitivity + 10;
                    Back_Scroll.SetValue(Back_Scroll.Value);
                }
                if (CCS_Scroll.Value != MotionDriver.ObjControllerOptionsModel.CCS_Sensitivity + 10)
                {
                    CCS_Scroll.Value = MotionDriver.ObjControllerOptionsModel.CCS_Sensitivity + 10;
                    CCS_Scroll.SetValue(CCS_Scroll.Value);
                }
                // The mode helpers are called on every tick even when nothing has changed. They
                // repaint the controls and write the same flags back into the model, so the model
                // value always wins over whatever the UI shows. Each tick therefore has to stay
                // cheap.
                if (MotionDriver.ObjControllerOptionsModel.Lateral_Fun)
                {
                    // If Lateral_Fun is true but Lateral_Fun_Type is neither 1 nor 2, this tick
                    // leaves the lateral controls as they are. The constructor, in the same case,
                    // falls back to Type 2.
                    if (MotionDriver.ObjControllerOptionsModel.Lateral_Fun_Type == 1)
                    {
                        Lateral_ON_Type_1();
                    }
                    else if (MotionDriver.ObjControllerOptionsModel.Lateral_Fun_Type == 2)
                    {
                        Lateral_ON_Type_2();
                    }
                }
                else
                {
                    // Lateral_OFF is reached whenever Lateral_Fun is false, whatever type the
                    // model holds, and it resets the type to 0.
                    Lateral_OFF();
                }
                if (MotionDriver.ObjControllerOptionsModel.Back_Fun)
                {
                    Back_ON();
                }
                else
                {
                    Back_OFF();
                }
                if (MotionDriver.ObjControllerOptionsModel.CCS_Fun)
                {
                    CCS_ON();
                }
                else
                {
                    CCS_OFF();
                }
                if (MotionDriver.ObjControllerOptionsModel.Body_Driection)
                {
                    BodyDirection_ON();
                }
                else
                {
                    BodyDirection_OFF();
                }
            }
        }

        /// <summary>
        /// 0x02000000 is WS_EX_COMPOSITED. It makes Windows paint the form and all its child
        /// controls in one buffered pass, which stops the many overlapping transparent labels and
        /// panels from flickering when the timer repaints them.
        /// </summary>
        protected override CreateParams CreateParams { get { CreateParams cp = base.CreateParams; cp.ExStyle |= 0x02000000; return cp; } }

        /// <summary>
        /// This forces a full garbage collection, waits for finalizers, and then asks Windows to
        /// trim the process working set. Passing -1 for both sizes is the documented request to
        /// swap out as many pages as possible. The call is made only on NT-based platforms.
        /// </summary>
        private static void FlushMemory()
        {
            // A full blocking collection of all generations. WaitForPendingFinalizers then lets
            // the finalizers queued by this collection run before the trim.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // On any other platform, only the collection and the finalizer wait take place.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
            }
        }

        /// <summary>
        /// The timer is stopped and disposed before Close. Otherwise a tick that is already queued
        /// could run against controls that Close has disposed.
        /// </summary>
        private void Button_Close_Click(object sender, EventArgs e)
        {
            VR_Synchronise_Timer.Enabled = false;
            VR_Synchronise_Timer.Dispose();
            // For a form shown with Show, Close also disposes it, which disposes components and
            // with it the tooltip and the default frames.
            Close();
            // FlushMemory runs after Close, so the memory held by the form's controls and images
            // can already be collected.
            FlushMemory();
        }

        /// <summary>
        /// This sets the form's Cursor, and child controls without their own cursor show the
        /// form's, so the hand appears over the panel. MouseLeave puts the form back to Default.
        /// </summary>
        private void Button_Close_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void Button_Close_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void Button_Close_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the image changes on press. The form closes on Click, which follows when the
            // button is released over the panel.
            Button_Close.BackgroundImage = Close_Press;
        }

        private void Button_Close_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Close.BackgroundImage = Close_Normal;
        }

        private void Button_Speed_K_Add_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void Button_Speed_K_Add_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void Button_Speed_K_Add_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Speed_K_Add.BackgroundImage = Add_Normal;
        }

        private void Button_Speed_K_Add_MouseDown(object sender, MouseEventArgs e)
        {
            // The pressed image is set before the range check, so at 20 the button still looks
            // pressed even though the value does not move.
            Button_Speed_K_Add.BackgroundImage = Add_Press;
            // The upper limit is 20 slider steps. The check runs before the increment, so a press
            // at 20 does nothing, rather than relying on the control to clamp the value.
            if (Speed_K_Scroll.Value + 1 <= 20)
            {
                // The value is changed once, and the same
                // number is passed to SetValue, so Value and the drawn position stay equal.
                int newValue = Speed_K_Scroll.Value + 1;
                // Example: 19 becomes 20 here. At 20 the check above fails and this block is
                // skipped.
                Speed_K_Scroll.Value = newValue;
                Speed_K_Scroll.SetValue(newValue);
            }
        }

        private void Button_Speed_K_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Speed_K_Reduce.BackgroundImage = Reduce_Press;
            // The lower limit is 0 slider steps, which is -10 in the model given the +10 offset
            // used elsewhere.
            if (Speed_K_Scroll.Value - 1 >= 0)
            {
                // Example: 1 becomes 0. At 0 the check fails, so this button never takes the
                // slider below model value -10.
                int newValue = Speed_K_Scroll.Value - 1;
                Speed_K_Scroll.Value = newValue;
                Speed_K_Scroll.SetValue(newValue);
            }
        }

        private void Button_Speed_K_Reduce_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void Button_Speed_K_Reduce_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void Button_Speed_K_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            // MouseUp restores the normal image whether or not the value moved.
            Button_Speed_K_Reduce.BackgroundImage = Reduce_Normal;
        }

        private void label_Speed_K_Default_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        /// <summary>
        /// The default lives only in this form. Setting the slider to 10 puts the walking
        /// sensitivity at the middle of the 0..20 slider. The color changes give the pressed look,
        /// and MouseUp undoes them.
        /// </summary>
        private void label_Speed_K_Default_MouseDown(object sender, MouseEventArgs e)
        {
            // The pressed look is a border with lower alpha, a fainter fill and darker text.
            // label_Speed_K_Default_MouseUp sets the normal colors back.
            Button_Speed_K_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
            Button_Speed_K_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
            label_Speed_K_Default.ForeColor = Color.FromArgb(14, 117, 138);
            // Under the +10 offset, 10 stands for model 0. This handler does not write the model;
            // the model follows only through Speed_K_Scroll_ScrollValueChanged.
            Speed_K_Scroll.Value = 10;
            Speed_K_Scroll.SetValue(Speed_K_Scroll.Value);
        }

        private void label_Speed_K_Default_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void label_Speed_K_Default_MouseUp(object sender, MouseEventArgs e)
        {
            // Returns the frame and label to the normal colors, the same values that the lateral,
            // backward and cruise ON helpers give their own default controls.
            Button_Speed_K_Default.BorderColor = Color.FromArgb(5, 195, 222);
            Button_Speed_K_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            label_Speed_K_Default.ForeColor = Color.FromArgb(5, 195, 222);
        }

        /// <summary>
        /// The new value reaches the model through the text in e.Message and is then sent on with
        /// the walking-sensitivity call. int.Parse throws if the control ever sends text that is
        /// not a whole number.
        /// </summary>
        private void Speed_K_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            // The walking handler parses e.Message as an int, while the mapping speed handler
            // parses it as a float. Each slider class must send its text in the form its handler
            // expects.
            MotionDriver.ObjControllerOptionsModel.Forward_Sensitivity = int.Parse(e.Message);
            KATSDKInterfaceHelper.RENRITRO_INPUT_CONFIG_WalkingTriggerSensitivity();
        }

        /// <summary>
        /// InitializeComponent binds this to label_Lateral_ON_Type_1 despite the shorter name. The
        /// type 2 label has its own handlers.
        /// </summary>
        private void label_Lateral_ON_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void label_Lateral_ON_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The mode helper writes Lateral_Fun and Lateral_Fun_Type into the model first. The driver
        /// call after it then sends the values that were just set, so the order of these two lines
        /// matters.
        /// </summary>
        private void label_Lateral_ON_MouseDown(object sender, MouseEventArgs e)
        {
            Lateral_ON_Type_1();
            KATSDKInterfaceHelper.DRIVER_CONFIG_SN_LateralMovement();
        }

        private void label_Lateral_ON_Type_2_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void label_Lateral_ON_Type_2_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void label_Lateral_ON_Type_2_MouseDown(object sender, MouseEventArgs e)
        {
            // Same order as for type 1: the helper sets Lateral_Fun and type 2 in the model, and
            // then the shared lateral call follows.
            Lateral_ON_Type_2();
            KATSDKInterfaceHelper.DRIVER_CONFIG_SN_LateralMovement();
        }

        /// <summary>
        /// Turning lateral movement off goes through the same driver call as turning it on. The
        /// call reads the flags that Lateral_OFF has just cleared.
        /// </summary>
        private void label_Lateral_OFF_MouseDown(object sender, MouseEventArgs e)
        {
            Lateral_OFF();
            KATSDKInterfaceHelper.DRIVER_CONFIG_SN_LateralMovement();
        }

        private void label_Lateral_OFF_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void label_Lateral_OFF_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// This label can still receive mouse events while its section is off, because the disabled
        /// parent does not block them in every case. For that reason each handler checks the model
        /// flag before acting, rather than relying on the Enabled state alone.
        /// </summary>
        private void label_Lateral_Default_MouseDown(object sender, MouseEventArgs e)
        {
            if (MotionDriver.ObjControllerOptionsModel.Lateral_Fun)
            {
                Button_Lateral_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
                Button_Lateral_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
                label_Lateral_Default.ForeColor = Color.FromArgb(14, 117, 138);
                // Example: a slider at 16 (model 6) goes back to 10 (model 0). When Lateral_Fun is
                // false, nothing changes and the press leaves no pressed colors.
                Lateral_Scroll.Value = 10;
                Lateral_Scroll.SetValue(Lateral_Scroll.Value);
            }
        }

        /// <summary>
        /// The hand cursor is shown only while the section is active, so it matches whether a press
        /// will do anything.
        /// </summary>
        private void label_Lateral_Default_MouseEnter(object sender, EventArgs e)
        {
            if (MotionDriver.ObjControllerOptionsModel.Lateral_Fun)
            {
                Cursor = Cursors.Hand;
            }
        }

        private void label_Lateral_Default_MouseLeave(object sender, EventArgs e)
        {
            // Resets the cursor without the Lateral_Fun check. A hand set while the section was on
            // is cleared even if the section was turned off in the meantime.
            Cursor = Cursors.Default;
        }

        private void label_Lateral_Default_MouseUp(object sender, MouseEventArgs e)
        {
            // With the section off, the disabled colors set by Lateral_OFF stay as they are.
            if (MotionDriver.ObjControllerOptionsModel.Lateral_Fun)
            {
                Button_Lateral_Default.BorderColor = Color.FromArgb(5, 195, 222);
                Button_Lateral_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
                label_Lateral_Default.ForeColor = Color.FromArgb(5, 195, 222);
            }
        }

        /// <summary>
        /// While lateral movement is off, a press leaves both the image and the value unchanged.
        /// This keeps the disabled image that Lateral_OFF set.
        /// </summary>
        private void Button_Lateral_Add_MouseDown(object sender, MouseEventArgs e)
        {
            if (MotionDriver.ObjControllerOptionsModel.Lateral_Fun)
            {
                Button_Lateral_Add.BackgroundImage = Add_Press;
                // Example: 20 stays 20, and 12 becomes 13.
                if (Lateral_Scroll.Value + 1 <= 20)
                {
                    int newValue = Lateral_Scroll.Value + 1;
                    Lateral_Scroll.Value = newValue;
                    Lateral_Scroll.SetValue(newValue);
                }
            }
        }

        private void Button_Lateral_Add_MouseEnter(object sender, EventArgs e)
        {
            if (MotionDriver.ObjControllerOptionsModel.Lateral_Fun)
            {
                Cursor = Cursors.Hand;
            }
        }

        private void Button_Lateral_Add_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The check keeps MouseUp from replacing the disabled image with the normal one while the
        /// section is off.
        /// </summary>
        private void Button_Lateral_Add_MouseUp(object sender, MouseEventArgs e)
        {
            if (MotionDriver.ObjControllerOptionsModel.Lateral_Fun)
            {
                Button_Lateral_Add.BackgroundImage = Add_Normal;
            }
        }

        private void Button_Lateral_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            if (MotionDriver.ObjControllerOptionsModel.Lateral_Fun)
            {
                // Mirrors the add button: gated by Lateral_Fun, pressed image first, then a step
                // down only while the result stays at or above 0.
                Button_Lateral_Reduce.BackgroundImage = Reduce_Press;
                if (Lateral_Scroll.Value - 1 >= 0)
                {
                    int newValue = Lateral_Scroll.Value - 1;
                    Lateral_Scroll.Value = newValue;
                    Lateral_Scroll.SetValue(newValue);
                }
            }
        }

        private void Button_Lateral_Reduce_MouseEnter(object sender, EventArgs e)
        {
            if (MotionDriver.ObjControllerOptionsModel.Lateral_Fun)
            {
                Cursor = Cursors.Hand;
            }
        }

        private void Button_Lateral_Reduce_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void Button_Lateral_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            if (MotionDriver.ObjControllerOptionsModel.Lateral_Fun)
            {
                Button_Lateral_Reduce.BackgroundImage = Reduce_Normal;
            }
        }

        /// <summary>
        /// The lateral sensitivity slider sends its new value to the driver on its own, separate
        /// from the on/off mode call.
        /// </summary>
        private void Lateral_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            MotionDriver.ObjControllerOptionsModel.Lateral_Sensitivity = int.Parse(e.Message);
            KATSDKInterfaceHelper.DRIVER_CONFIG_SN_LateralTriggerSensitivity();
        }

        /// <summary>
        /// The Back, cruise and lateral toggles follow the same pattern: first update the UI and
        /// the model through the helper, then tell the driver, which reads the model.
        /// </summary>
        private void label_Back_ON_MouseDown(object sender, MouseEventArgs e)
        {
            Back_ON();
            KATSDKInterfaceHelper.DRIVER_CONFIG_SN_BackwardMovement();
        }

        private void label_Back_ON_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void label_Back_ON_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void label_Back_OFF_MouseDown(object sender, MouseEventArgs e)
        {
            // Back_OFF clears Back_Fun before the same DRIVER_CONFIG_SN_BackwardMovement call that
            // the ON handler uses.
            Back_OFF();
            KATSDKInterfaceHelper.DRIVER_CONFIG_SN_BackwardMovement();
        }

        private void label_Back_OFF_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void label_Back_OFF_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The default only applies while backward movement is on, the same rule as for the plus
        /// and minus buttons of this section.
        /// </summary>
        private void label_Back_Default_MouseDown(object sender, MouseEventArgs e)
        {
            if (MotionDriver.ObjControllerOptionsModel.Back_Fun)
            {
                Button_Back_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
                Button_Back_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
                label_Back_Default.ForeColor = Color.FromArgb(14, 117, 138);
                // Under the +10 offset, 10 stands for model 0.
                Back_Scroll.Value = 10;
                Back_Scroll.SetValue(Back_Scroll.Value);
            }
        }

        private void label_Back_Default_MouseEnter(object sender, EventArgs e)
        {
            if (MotionDriver.ObjControllerOptionsModel.Back_Fun)
            {
                Cursor = Cursors.Hand;
            }
        }

        private void label_Back_Default_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void label_Back_Default_MouseUp(object sender, MouseEventArgs e)
        {
            if (MotionDriver.ObjControllerOptionsModel.Back_Fun)
            {
                Button_Back_Default.BorderColor = Color.FromArgb(5, 195, 222);
                Button_Back_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
                label_Back_Default.ForeColor = Color.FromArgb(5, 195, 222);
            }
        }

        private void Button_Back_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            if (MotionDriver.ObjControllerOptionsModel.Back_Fun)
            {
                // The pressed image and a step down happen only while Back_Fun is true. At 0 the
                // value stays.
                Button_Back_Reduce.BackgroundImage = Reduce_Press;
                if (Back_Scroll.Value - 1 >= 0)
                {
                    int newValue = Back_Scroll.Value - 1;
                    Back_Scroll.Value = newValue;
                    Back_Scroll.SetValue(newValue);
                }
            }
        }

        private void Button_Back_Reduce_MouseEnter(object sender, EventArgs e)
        {
            if (MotionDriver.ObjControllerOptionsModel.Back_Fun)
            {
                Cursor = Cursors.Hand;
            }
        }

        private void Button_Back_Reduce_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void Button_Back_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            if (MotionDriver.ObjControllerOptionsModel.Back_Fun)
            {
                Button_Back_Reduce.BackgroundImage = Reduce_Normal;
            }
        }

        private void Button_Back_Add_MouseDown(object sender, MouseEventArgs e)
        {
            if (MotionDriver.ObjControllerOptionsModel.Back_Fun)
            {
                // Example: 20 stays 20, and 7 becomes 8.
                Button_Back_Add.BackgroundImage = Add_Press;
                if (Back_Scroll.Value + 1 <= 20)
                {
                    int newValue = Back_Scroll.Value + 1;
                    Back_Scroll.Value = newValue;
                    Back_Scroll.SetValue(newValue);
                }
            }
        }

        private void Button_Back_Add_MouseEnter(object sender, EventArgs e)
        {
            if (MotionDriver.ObjControllerOptionsModel.Back_Fun)
            {
                Cursor = Cursors.Hand;
            }
        }

        private void Button_Back_Add_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void Button_Back_Add_MouseUp(object sender, MouseEventArgs e)
        {
            if (MotionDriver.ObjControllerOptionsModel.Back_Fun)
            {
                Button_Back_Add.BackgroundImage = Add_Normal;
            }
        }

        /// <summary>
        /// The parse reads the text sent by the slider. The value is stored in the model with the
        /// +10 offset removed only if the control sends it that way. The timer compares against
        /// Back_Sensitivity + 10.
        /// </summary>
        private void Back_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            MotionDriver.ObjControllerOptionsModel.Back_Sensitivity = int.Parse(e.Message);
            KATSDKInterfaceHelper.DRIVER_CONFIG_SN_BackwardTriggerSensitivity();
        }

        private void label_CCS_ON_MouseDown(object sender, MouseEventArgs e)
        {
            // CCS_ON sets CCS_Fun before DRIVER_CONFIG_SN_CruiseMovement runs. The OFF handler
            // makes the same call after CCS_OFF.
            CCS_ON();
            KATSDKInterfaceHelper.DRIVER_CONFIG_SN_CruiseMovement();
        }

        private void label_CCS_ON_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void label_CCS_ON_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void label_CCS_OFF_MouseDown(object sender, MouseEventArgs e)
        {
            CCS_OFF();
            KATSDKInterfaceHelper.DRIVER_CONFIG_SN_CruiseMovement();
        }

        private void label_CCS_OFF_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void label_CCS_OFF_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The default only applies while cruise is on, the same gating as the plus and minus
        /// buttons.
        /// </summary>
        private void label_CCS_Default_MouseDown(object sender, MouseEventArgs e)
        {
            if (MotionDriver.ObjControllerOptionsModel.CCS_Fun)
            {
                Button_CCS_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
                Button_CCS_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
                label_CCS_Default.ForeColor = Color.FromArgb(14, 117, 138);
                // Under the +10 offset, 10 stands for model 0. When CCS_Fun is false, the press
                // changes nothing, colors included.
                CCS_Scroll.Value = 10;
                CCS_Scroll.SetValue(CCS_Scroll.Value);
            }
        }

        private void label_CCS_Default_MouseEnter(object sender, EventArgs e)
        {
            if (MotionDriver.ObjControllerOptionsModel.CCS_Fun)
            {
                Cursor = Cursors.Hand;
            }
        }

        private void label_CCS_Default_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void label_CCS_Default_MouseUp(object sender, MouseEventArgs e)
        {
            if (MotionDriver.ObjControllerOptionsModel.CCS_Fun)
            {
                Button_CCS_Default.BorderColor = Color.FromArgb(5, 195, 222);
                Button_CCS_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
                label_CCS_Default.ForeColor = Color.FromArgb(5, 195, 222);
            }
        }

        private void Button_CCS_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            if (MotionDriver.ObjControllerOptionsModel.CCS_Fun)
            {
                // Same gating and lower bound of 0 as the lateral and backward reduce buttons.
                Button_CCS_Reduce.BackgroundImage = Reduce_Press;
                if (CCS_Scroll.Value - 1 >= 0)
                {
                    int newValue = CCS_Scroll.Value - 1;
                    CCS_Scroll.Value = newValue;
                    CCS_Scroll.SetValue(newValue);
                }
            }
        }

        private void Button_CCS_Reduce_MouseEnter(object sender, EventArgs e)
        {
            if (MotionDriver.ObjControllerOptionsModel.CCS_Fun)
            {
                Cursor = Cursors.Hand;
            }
        }

        private void Button_CCS_Reduce_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void Button_CCS_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            if (MotionDriver.ObjControllerOptionsModel.CCS_Fun)
            {
                Button_CCS_Reduce.BackgroundImage = Reduce_Normal;
            }
        }

        private void Button_CCS_Add_MouseDown(object sender, MouseEventArgs e)
        {
            if (MotionDriver.ObjControllerOptionsModel.CCS_Fun)
            {
                // Same gating and upper bound of 20 as the lateral and backward add buttons.
                Button_CCS_Add.BackgroundImage = Add_Press;
                if (CCS_Scroll.Value + 1 <= 20)
                {
                    int newValue = CCS_Scroll.Value + 1;
                    CCS_Scroll.Value = newValue;
                    CCS_Scroll.SetValue(newValue);
                }
            }
        }

        private void Button_CCS_Add_MouseEnter(object sender, EventArgs e)
        {
            if (MotionDriver.ObjControllerOptionsModel.CCS_Fun)
            {
                Cursor = Cursors.Hand;
            }
        }

        private void Button_CCS_Add_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void Button_CCS_Add_MouseUp(object sender, MouseEventArgs e)
        {
            if (MotionDriver.ObjControllerOptionsModel.CCS_Fun)
            {
                Button_CCS_Add.BackgroundImage = Add_Normal;
            }
        }

        /// <summary>
        /// This sends the cruise sensitivity through its own driver call after the model is
        /// updated.
        /// </summary>
        private void CCS_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            MotionDriver.ObjControllerOptionsModel.CCS_Sensitivity = int.Parse(e.Message);
            KATSDKInterfaceHelper.DRIVER_CONFIG_SN_CruiseTriggerSensitivity();
        }

        private void Button_Mapping_Speed_Add_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void Button_Mapping_Speed_Add_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void Button_Mapping_Speed_Add_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Mapping_Speed_Add.BackgroundImage = Add_Normal;
        }

        /// <summary>
        /// The mapping speed uses the same limit of 20, which is 2.0 in the model.
        /// </summary>
        private void Button_Mapping_Speed_Add_MouseDown(object sender, MouseEventArgs e)
        {
            // The mapping section has no off state, so this handler and the other mapping handlers
            // run without a flag check.
            Button_Mapping_Speed_Add.BackgroundImage = Add_Press;
            if (Mapping_Speed_Scroll.Value + 1 <= 20)
            {
                // Example: 19 becomes 20. At 20 the check fails, and the speed stays at 2.0.
                int newValue = Mapping_Speed_Scroll.Value + 1;
                Mapping_Speed_Scroll.Value = newValue;
                Mapping_Speed_Scroll.SetValue(newValue);
            }
        }

        private void Button_Mapping_Speed_Reduce_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void Button_Mapping_Speed_Reduce_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void Button_Mapping_Speed_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Mapping_Speed_Reduce.BackgroundImage = Reduce_Normal;
        }

        private void Button_Mapping_Speed_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Mapping_Speed_Reduce.BackgroundImage = Reduce_Press;
            // The lower limit for mapping speed is 5, which is 0.5, not 0. The other sliders can
            // go down to 0.
            if (Mapping_Speed_Scroll.Value - 1 >= 5)
            {
                // Example: 6 becomes 5 (0.5). At 5 the check fails, and nothing changes.
                int newValue = Mapping_Speed_Scroll.Value - 1;
                Mapping_Speed_Scroll.Value = newValue;
                Mapping_Speed_Scroll.SetValue(newValue);
            }
        }

        private void label_Mapping_Speed_Default_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void label_Mapping_Speed_Default_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void label_Mapping_Speed_Default_MouseUp(object sender, MouseEventArgs e)
        {
            // These are the normal colors, the same as the other sections' default frames use in
            // their on state.
            Button_Mapping_Speed_Default.BorderColor = Color.FromArgb(5, 195, 222);
            Button_Mapping_Speed_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            label_Mapping_Speed_Default.ForeColor = Color.FromArgb(5, 195, 222);
        }

        /// <summary>
        /// The default is 10 tenths, which is a mapping speed of 1.0.
        /// </summary>
        private void label_Mapping_Speed_Default_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Mapping_Speed_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
            Button_Mapping_Speed_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
            label_Mapping_Speed_Default.ForeColor = Color.FromArgb(14, 117, 138);
            // A speed of 1.5 (slider 15) goes to 10 here. The model changes only through
            // Mapping_Speed_Scroll_ScrollValueChanged.
            Mapping_Speed_Scroll.Value = 10;
            Mapping_Speed_Scroll.SetValue(Mapping_Speed_Scroll.Value);
        }

        /// <summary>
        /// float.Parse follows the current culture. A value sent as text with a '.' decimal
        /// separator would be read differently where ',' is the separator. The model expects the
        /// real speed, not tenths, because the constructor multiplies it by 10.
        /// </summary>
        private void Mapping_Speed_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            MotionDriver.ObjControllerOptionsModel.Motion_Mapping_Speed = float.Parse(e.Message);
            KATSDKInterfaceHelper.RENRITRO_INPUT_CONFIG_MappingSpeed();
        }

        /// <summary>
        /// This sets the type 1 visual state and writes Lateral_Fun = true and Type = 1 into the
        /// model. It does not call the driver, so callers that change the setting have to do that
        /// themselves. The timer and the constructor only mirror the model back into the UI.
        /// </summary>
        private void Lateral_ON_Type_1()
        {
            // The section tooltip changes with the chosen type. This line relies on the Tips_Name
            // order matching Tips.
            toolTip.SetToolTip(label_Lateral_Fun, Tips[(int)Tips_Name.Lateral_Movement_A]);
            // The chosen panel gets the accent fill and black text, and the other two lateral
            // panels get grey fill with accent text. Every toggle section uses the same scheme.
            Button_Lateral_ON_Type_1.BackColor = Color.FromArgb(5, 195, 222);
            label_Lateral_ON_Type_1.ForeColor = Color.Black;
            Button_Lateral_OFF.BackColor = Color.FromArgb(77, 77, 77);
            label_Lateral_OFF.ForeColor = Color.FromArgb(5, 195, 222);
            Button_Lateral_ON_Type_2.BackColor = Color.FromArgb(77, 77, 77);
            label_Lateral_ON_Type_2.ForeColor = Color.FromArgb(5, 195, 222);
            // The model is written in the middle of the repaint. Any driver call is made by the
            // caller after this helper returns.
            MotionDriver.ObjControllerOptionsModel.Lateral_Fun = true;
            MotionDriver.ObjControllerOptionsModel.Lateral_Fun_Type = 1;
            // The title, Easy and Diff labels go white and the title is enabled, which undoes the
            // grey set by Lateral_OFF.
            label_Lateral.ForeColor = Color.White;
            label_Lateral.Enabled = true;
            label_Lateral_Diff.ForeColor = Color.White;
            label_Lateral_Easy.ForeColor = Color.White;
            // SetEnable updates the drawing of the custom slider and Enabled controls its input.
            // Both are needed so the look and the behavior stay in step.
            Lateral_Scroll.SetEnable();
            Lateral_Scroll.Enabled = true;
            // These are the normal default colors, the same values that
            // label_Lateral_Default_MouseUp sets.
            Button_Lateral_Default.BorderColor = Color.FromArgb(5, 195, 222);
            Button_Lateral_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            label_Lateral_Default.ForeColor = Color.FromArgb(5, 195, 222);
            Button_Lateral_Default.Enabled = true;
            // The normal images replace Add_Disable and Reduce_Disable. Enabled is set along with
            // them so that the look and the input agree.
            Button_Lateral_Add.BackgroundImage = Add_Normal;
            Button_Lateral_Add.Enabled = true;
            Button_Lateral_Reduce.BackgroundImage = Reduce_Normal;
            Button_Lateral_Reduce.Enabled = true;
        }

        /// <summary>
        /// Mirror of Lateral_ON_Type_1, with the type 2 panel highlighted, type 2 written to the
        /// model and the type B tooltip on label_Lateral_Fun. A change to one of these two helpers
        /// usually has to be made in the other as well.
        /// </summary>
        private void Lateral_ON_Type_2()
        {
            toolTip.SetToolTip(label_Lateral_Fun, Tips[(int)Tips_Name.Lateral_Movement_B]);
            Button_Lateral_ON_Type_2.BackColor = Color.FromArgb(5, 195, 222);
            label_Lateral_ON_Type_2.ForeColor = Color.Black;
            Button_Lateral_OFF.BackColor = Color.FromArgb(77, 77, 77);
            label_Lateral_OFF.ForeColor = Color.FromArgb(5, 195, 222);
            Button_Lateral_ON_Type_1.BackColor = Color.FromArgb(77, 77, 77);
            label_Lateral_ON_Type_1.ForeColor = Color.FromArgb(5, 195, 222);
            MotionDriver.ObjControllerOptionsModel.Lateral_Fun = true;
            MotionDriver.ObjControllerOptionsModel.Lateral_Fun_Type = 2;
            label_Lateral.ForeColor = Color.White;
            label_Lateral.Enabled = true;
            label_Lateral_Diff.ForeColor = Color.White;
            label_Lateral_Easy.ForeColor = Color.White;
            Lateral_Scroll.SetEnable();
            Lateral_Scroll.Enabled = true;
            Button_Lateral_Default.BorderColor = Color.FromArgb(5, 195, 222);
            Button_Lateral_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            label_Lateral_Default.ForeColor = Color.FromArgb(5, 195, 222);
            Button_Lateral_Default.Enabled = true;
            Button_Lateral_Add.BackgroundImage = Add_Normal;
            Button_Lateral_Add.Enabled = true;
            Button_Lateral_Reduce.BackgroundImage = Reduce_Normal;
            Button_Lateral_Reduce.Enabled = true;
        }

        /// <summary>
        /// This is the off state. The type is set to 0 before Lateral_Fun is cleared, and the plus,
        /// minus, default and slider controls are greyed out and disabled. An empty string removes
        /// the section tooltip.
        /// </summary>
        private void Lateral_OFF()
        {
            toolTip.SetToolTip(label_Lateral_Fun, string.Empty);
            // The off panel is highlighted and both type panels go grey.
            Button_Lateral_OFF.BackColor = Color.FromArgb(5, 195, 222);
            label_Lateral_OFF.ForeColor = Color.Black;
            Button_Lateral_ON_Type_1.BackColor = Color.FromArgb(77, 77, 77);
            label_Lateral_ON_Type_1.ForeColor = Color.FromArgb(5, 195, 222);
            Button_Lateral_ON_Type_2.BackColor = Color.FromArgb(77, 77, 77);
            label_Lateral_ON_Type_2.ForeColor = Color.FromArgb(5, 195, 222);
            MotionDriver.ObjControllerOptionsModel.Lateral_Fun_Type = 0;
            MotionDriver.ObjControllerOptionsModel.Lateral_Fun = false;
            // Back_OFF and CCS_OFF use this same grey text color for their labels.
            label_Lateral.ForeColor = Color.FromArgb(82, 94, 104);
            label_Lateral.Enabled = false;
            label_Lateral_Diff.ForeColor = Color.FromArgb(82, 94, 104);
            label_Lateral_Easy.ForeColor = Color.FromArgb(82, 94, 104);
            // SetDisable and Enabled = false go together, just as SetEnable and Enabled = true do
            // in the ON helpers.
            Lateral_Scroll.SetDisable();
            Lateral_Scroll.Enabled = false;
            // The disabled colors used here are the same in all three sections that can be turned
            // off. The matching ON helper restores the normal colors.
            Button_Lateral_Default.BorderColor = Color.FromArgb(19, 79, 95);
            Button_Lateral_Default.BackColor = Color.FromArgb(12, 5, 195, 222);
            label_Lateral_Default.ForeColor = Color.FromArgb(19, 79, 95);
            Button_Lateral_Default.Enabled = false;
            Button_Lateral_Add.BackgroundImage = Add_Disable;
            Button_Lateral_Add.Enabled = false;
            Button_Lateral_Reduce.BackgroundImage = Reduce_Disable;
            Button_Lateral_Reduce.Enabled = false;
        }

        /// <summary>
        /// This turns backward movement on in the UI and the model. It does not call the driver:
        /// label_Back_ON_MouseDown does that after calling it.
        /// </summary>
        private void Back_ON()
        {
            // The ON panel is highlighted and the OFF panel goes grey.
            Button_Back_ON.BackColor = Color.FromArgb(5, 195, 222);
            label_Back_ON.ForeColor = Color.Black;
            Button_Back_OFF.BackColor = Color.FromArgb(77, 77, 77);
            label_Back_OFF.ForeColor = Color.FromArgb(5, 195, 222);
            // Back_Fun is the flag that every backward handler checks before acting.
            MotionDriver.ObjControllerOptionsModel.Back_Fun = true;
            label_Back.ForeColor = Color.White;
            label_Back.Enabled = true;
            label_Back_Diff.ForeColor = Color.White;
            label_Back_Easy.ForeColor = Color.White;
            // Enabling the slider does not change its Value, so the sensitivity kept while the
            // section was off comes back as it was.
            Back_Scroll.SetEnable();
            Back_Scroll.Enabled = true;
            Button_Back_Default.BorderColor = Color.FromArgb(5, 195, 222);
            Button_Back_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            label_Back_Default.ForeColor = Color.FromArgb(5, 195, 222);
            Button_Back_Default.Enabled = true;
            Button_Back_Add.BackgroundImage = Add_Normal;
            Button_Back_Add.Enabled = true;
            Button_Back_Reduce.BackgroundImage = Reduce_Normal;
            Button_Back_Reduce.Enabled = true;
        }

        /// <summary>
        /// This is the off state for backward movement. The flag is cleared and the slider and its
        /// buttons are disabled. The slider value itself is kept, so it comes back unchanged when
        /// the mode is turned on again.
        /// </summary>
        private void Back_OFF()
        {
            Button_Back_OFF.BackColor = Color.FromArgb(5, 195, 222);
            label_Back_OFF.ForeColor = Color.Black;
            Button_Back_ON.BackColor = Color.FromArgb(77, 77, 77);
            label_Back_ON.ForeColor = Color.FromArgb(5, 195, 222);
            // Clearing Back_Fun makes the backward plus, minus and default handlers ignore
            // presses.
            MotionDriver.ObjControllerOptionsModel.Back_Fun = false;
            label_Back.ForeColor = Color.FromArgb(82, 94, 104);
            label_Back.Enabled = false;
            label_Back_Diff.ForeColor = Color.FromArgb(82, 94, 104);
            label_Back_Easy.ForeColor = Color.FromArgb(82, 94, 104);
            Back_Scroll.SetDisable();
            Back_Scroll.Enabled = false;
            Button_Back_Default.BorderColor = Color.FromArgb(19, 79, 95);
            Button_Back_Default.BackColor = Color.FromArgb(12, 5, 195, 222);
            label_Back_Default.ForeColor = Color.FromArgb(19, 79, 95);
            Button_Back_Default.Enabled = false;
            Button_Back_Add.BackgroundImage = Add_Disable;
            Button_Back_Add.Enabled = false;
            Button_Back_Reduce.BackgroundImage = Reduce_Disable;
            Button_Back_Reduce.Enabled = false;
        }

        /// <summary>
        /// This turns cruise on in the UI and the model. The driver is told by
        /// label_CCS_ON_MouseDown, not here.
        /// </summary>
        private void CCS_ON()
        {
            Button_CCS_ON.BackColor = Color.FromArgb(5, 195, 222);
            label_CCS_ON.ForeColor = Color.Black;
            Button_CCS_OFF.BackColor = Color.FromArgb(77, 77, 77);
            label_CCS_OFF.ForeColor = Color.FromArgb(5, 195, 222);
            // CCS_Fun is the flag that every cruise handler checks before acting.
            MotionDriver.ObjControllerOptionsModel.CCS_Fun = true;
            label_CCS.ForeColor = Color.White;
            label_CCS.Enabled = true;
            label_CCS_Diff.ForeColor = Color.White;
            label_CCS_Easy.ForeColor = Color.White;
            // As in Back_ON, enabling the slider leaves its Value unchanged.
            CCS_Scroll.SetEnable();
            CCS_Scroll.Enabled = true;
            Button_CCS_Default.BorderColor = Color.FromArgb(5, 195, 222);
            Button_CCS_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            label_CCS_Default.ForeColor = Color.FromArgb(5, 195, 222);
            Button_CCS_Default.Enabled = true;
            Button_CCS_Add.BackgroundImage = Add_Normal;
            Button_CCS_Add.Enabled = true;
            Button_CCS_Reduce.BackgroundImage = Reduce_Normal;
            Button_CCS_Reduce.Enabled = true;
        }

        /// <summary>
        /// This is the off state for cruise. The flag is cleared and the controls are disabled,
        /// while the sensitivity value is kept.
        /// </summary>
        private void CCS_OFF()
        {
            Button_CCS_OFF.BackColor = Color.FromArgb(5, 195, 222);
            label_CCS_OFF.ForeColor = Color.Black;
            Button_CCS_ON.BackColor = Color.FromArgb(77, 77, 77);
            label_CCS_ON.ForeColor = Color.FromArgb(5, 195, 222);
            // Clearing CCS_Fun makes the cruise plus, minus and default handlers ignore presses.
            MotionDriver.ObjControllerOptionsModel.CCS_Fun = false;
            label_CCS.ForeColor = Color.FromArgb(82, 94, 104);
            label_CCS.Enabled = false;
            label_CCS_Diff.ForeColor = Color.FromArgb(82, 94, 104);
            label_CCS_Easy.ForeColor = Color.FromArgb(82, 94, 104);
            CCS_Scroll.SetDisable();
            CCS_Scroll.Enabled = false;
            Button_CCS_Default.BorderColor = Color.FromArgb(19, 79, 95);
            Button_CCS_Default.BackColor = Color.FromArgb(12, 5, 195, 222);
            label_CCS_Default.ForeColor = Color.FromArgb(19, 79, 95);
            Button_CCS_Default.Enabled = false;
            Button_CCS_Add.BackgroundImage = Add_Disable;
            Button_CCS_Add.Enabled = false;
            Button_CCS_Reduce.BackgroundImage = Reduce_Disable;
            Button_CCS_Reduce.Enabled = false;
        }

        /// <summary>
        /// This sets Body_Driection in the model and enables the title label. No driver call is
        /// made here or in the handlers that call it.
        /// </summary>
        private void BodyDirection_ON()
        {
            // Only the two panels, their labels, the title's Enabled state and the model flag
            // change, because there is no slider to enable.
            Button_Body_ON.BackColor = Color.FromArgb(5, 195, 222);
            label_Body_ON.ForeColor = Color.Black;
            Button_Body_OFF.BackColor = Color.FromArgb(77, 77, 77);
            label_Body_OFF.ForeColor = Color.FromArgb(5, 195, 222);
            MotionDriver.ObjControllerOptionsModel.Body_Driection = true;
            // Only Enabled changes on label_Body_Fun, and its ForeColor stays as
            // InitializeComponent set it. The other sections also recolor their sensitivity
            // labels.
            label_Body_Fun.Enabled = true;
        }

        private void BodyDirection_OFF()
        {
            Button_Body_OFF.BackColor = Color.FromArgb(5, 195, 222);
            label_Body_OFF.ForeColor = Color.Black;
            Button_Body_ON.BackColor = Color.FromArgb(77, 77, 77);
            label_Body_ON.ForeColor = Color.FromArgb(5, 195, 222);
            MotionDriver.ObjControllerOptionsModel.Body_Driection = false;
            label_Body_Fun.Enabled = false;
        }

        private void label_Body_ON_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void label_Body_ON_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Only the model flag and the UI change here. No KATSDKInterfaceHelper call follows,
        /// unlike the other toggles.
        /// </summary>
        private void label_Body_ON_MouseDown(object sender, MouseEventArgs e)
        {
            BodyDirection_ON();
        }

        private void label_Body_OFF_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void label_Body_OFF_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void label_Body_OFF_MouseDown(object sender, MouseEventArgs e)
        {
            // Like the ON handler, this changes only the UI and the model flag.
            BodyDirection_OFF();
        }

        /// <summary>
        /// components owns the toolTip and the RENRITRO_Gateway_Button instances created with it,
        /// so disposing it releases them. The timer is not part of components; Button_Close_Click
        /// disposes it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is false when the call comes from a finalizer. The components are released
            // only on an explicit Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // base.Dispose runs in both cases and disposes the child controls added to Controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control, applies the per-control resource entries by name, wires the mouse
        /// and ScrollValueChanged handlers, and adds the controls to the form. Controls added
        /// earlier sit above later ones in z-order. The initial colors show every toggle on and
        /// lateral type 1 selected, and the constructor's mode helpers repaint them to match the
        /// model right after this returns.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Controller_Option_Form));
            Button_Close = new System.Windows.Forms.Panel();
            label_Controller_Option_1 = new System.Windows.Forms.Label();
            label_Controller_Option_2 = new System.Windows.Forms.Label();
            Button_Speed_K_Add = new System.Windows.Forms.Panel();
            Button_Speed_K_Reduce = new System.Windows.Forms.Panel();
            label_Speed_K = new System.Windows.Forms.Label();
            label_Lateral_Fun = new System.Windows.Forms.Label();
            label_Lateral = new System.Windows.Forms.Label();
            Button_Lateral_Reduce = new System.Windows.Forms.Panel();
            Button_Lateral_Add = new System.Windows.Forms.Panel();
            Button_Lateral_ON_Type_1 = new System.Windows.Forms.Panel();
            label_Lateral_ON_Type_1 = new System.Windows.Forms.Label();
            Button_Lateral_OFF = new System.Windows.Forms.Panel();
            label_Lateral_OFF = new System.Windows.Forms.Label();
            Button_Back_OFF = new System.Windows.Forms.Panel();
            label_Back_OFF = new System.Windows.Forms.Label();
            Button_Back_ON = new System.Windows.Forms.Panel();
            label_Back_ON = new System.Windows.Forms.Label();
            label_Back_Fun = new System.Windows.Forms.Label();
            label_Back = new System.Windows.Forms.Label();
            Button_Back_Reduce = new System.Windows.Forms.Panel();
            Button_Back_Add = new System.Windows.Forms.Panel();
            label_CCS_Fun = new System.Windows.Forms.Label();
            Button_CCS_OFF = new System.Windows.Forms.Panel();
            label_CCS_OFF = new System.Windows.Forms.Label();
            Button_CCS_ON = new System.Windows.Forms.Panel();
            label_CCS_ON = new System.Windows.Forms.Label();
            label_CCS = new System.Windows.Forms.Label();
            Button_CCS_Reduce = new System.Windows.Forms.Panel();
            Button_CCS_Add = new System.Windows.Forms.Panel();
            CCS_Scroll = new Gateway.RENRITRO_HScroll();
            Button_CCS_Default = new Gateway.RENRITRO_Gateway_Button(components);
            label_CCS_Default = new System.Windows.Forms.Label();
            Back_Scroll = new Gateway.RENRITRO_HScroll();
            Button_Back_Default = new Gateway.RENRITRO_Gateway_Button(components);
            label_Back_Default = new System.Windows.Forms.Label();
            Lateral_Scroll = new Gateway.RENRITRO_HScroll();
            Button_Lateral_Default = new Gateway.RENRITRO_Gateway_Button(components);
            label_Lateral_Default = new System.Windows.Forms.Label();
            Button_Speed_K_Default = new Gateway.RENRITRO_Gateway_Button(components);
            label_Speed_K_Default = new System.Windows.Forms.Label();
            Speed_K_Scroll = new Gateway.RENRITRO_HScroll();
            Button_Lateral_ON_Type_2 = new System.Windows.Forms.Panel();
            label_Lateral_ON_Type_2 = new System.Windows.Forms.Label();
            Button_Body_OFF = new System.Windows.Forms.Panel();
            label_Body_OFF = new System.Windows.Forms.Label();
            Button_Body_ON = new System.Windows.Forms.Panel();
            label_Body_ON = new System.Windows.Forms.Label();
            label_Body_Fun = new System.Windows.Forms.Label();
            toolTip = new System.Windows.Forms.ToolTip(components);
            label_Mapping_Speed_Fast = new System.Windows.Forms.Label();
            label_Mapping_Speed_Slow = new System.Windows.Forms.Label();
            Button_Mapping_Speed_Add = new System.Windows.Forms.Panel();
            Button_Mapping_Speed_Reduce = new System.Windows.Forms.Panel();
            Button_Mapping_Speed_Default = new Gateway.RENRITRO_Gateway_Button(components);
            label_Mapping_Speed_Default = new System.Windows.Forms.Label();
            label_Mapping_Speed = new System.Windows.Forms.Label();
            Mapping_Speed_Scroll = new Gateway.RENRITRO_HScroll_Speed();
            label_Speed_K_Easy = new System.Windows.Forms.Label();
            label_Speed_K_Diff = new System.Windows.Forms.Label();
            label_Lateral_Easy = new System.Windows.Forms.Label();
            label_Lateral_Diff = new System.Windows.Forms.Label();
            label_Back_Easy = new System.Windows.Forms.Label();
            label_Back_Diff = new System.Windows.Forms.Label();
            label_CCS_Diff = new System.Windows.Forms.Label();
            label_CCS_Easy = new System.Windows.Forms.Label();
            Button_Lateral_ON_Type_1.SuspendLayout();
            Button_Lateral_OFF.SuspendLayout();
            Button_Back_OFF.SuspendLayout();
            Button_Back_ON.SuspendLayout();
            Button_CCS_OFF.SuspendLayout();
            Button_CCS_ON.SuspendLayout();
            Button_CCS_Default.SuspendLayout();
            Button_Back_Default.SuspendLayout();
            Button_Lateral_Default.SuspendLayout();
            Button_Speed_K_Default.SuspendLayout();
            Button_Lateral_ON_Type_2.SuspendLayout();
            Button_Body_OFF.SuspendLayout();
            Button_Body_ON.SuspendLayout();
            Button_Mapping_Speed_Default.SuspendLayout();
            SuspendLayout();
            Button_Close.BackColor = System.Drawing.Color.Transparent;
            Button_Close.BackgroundImage = Properties.Resources.button_close;
            resources.ApplyResources(Button_Close, "Button_Close");
            Button_Close.Name = "Button_Close";
            Button_Close.Click += new System.EventHandler(Button_Close_Click);
            Button_Close.MouseDown += new System.Windows.Forms.MouseEventHandler(Button_Close_MouseDown);
            Button_Close.MouseEnter += new System.EventHandler(Button_Close_MouseEnter);
            Button_Close.MouseLeave += new System.EventHandler(Button_Close_MouseLeave);
            Button_Close.MouseUp += new System.Windows.Forms.MouseEventHandler(Button_Close_MouseUp);
            resources.ApplyResources(label_Controller_Option_1, "label_Controller_Option_1");
            label_Controller_Option_1.BackColor = System.Drawing.Color.Transparent;
            label_Controller_Option_1.ForeColor = System.Drawing.Color.FromArgb(208, 223, 227);
            label_Controller_Option_1.Name = "label_Controller_Option_1";
            resources.ApplyResources(label_Controller_Option_2, "label_Controller_Option_2");
            label_Controller_Option_2.BackColor = System.Drawing.Color.Transparent;
            label_Controller_Option_2.ForeColor = System.Drawing.Color.FromArgb(208, 223, 227);
            label_Controller_Option_2.Name = "label_Controller_Option_2";
            Button_Speed_K_Add.BackColor = System.Drawing.Color.Transparent;
            Button_Speed_K_Add.BackgroundImage = Properties.Resources.add_release;
            resources.ApplyResources(Button_Speed_K_Add, "Button_Speed_K_Add");
            Button_Speed_K_Add.Name = "Button_Speed_K_Add";
            Button_Speed_K_Add.MouseDown += new System.Windows.Forms.MouseEventHandler(Button_Speed_K_Add_MouseDown);
            Button_Speed_K_Add.MouseEnter += new System.EventHandler(Button_Speed_K_Add_MouseEnter);
            Button_Speed_K_Add.MouseLeave += new System.EventHandler(Button_Speed_K_Add_MouseLeave);
            Button_Speed_K_Add.MouseUp += new System.Windows.Forms.MouseEventHandler(Button_Speed_K_Add_MouseUp);
            Button_Speed_K_Reduce.BackColor = System.Drawing.Color.Transparent;
            Button_Speed_K_Reduce.BackgroundImage = Properties.Resources.reduce_release;
            resources.ApplyResources(Button_Speed_K_Reduce, "Button_Speed_K_Reduce");
            Button_Speed_K_Reduce.Name = "Button_Speed_K_Reduce";
            Button_Speed_K_Reduce.MouseDown += new System.Windows.Forms.MouseEventHandler(Button_Speed_K_Reduce_MouseDown);
            Button_Speed_K_Reduce.MouseEnter += new System.EventHandler(Button_Speed_K_Reduce_MouseEnter);
            Button_Speed_K_Reduce.MouseLeave += new System.EventHandler(Button_Speed_K_Reduce_MouseLeave);
            Button_Speed_K_Reduce.MouseUp += new System.Windows.Forms.MouseEventHandler(Button_Speed_K_Reduce_MouseUp);
            resources.ApplyResources(label_Speed_K, "label_Speed_K");
            label_Speed_K.BackColor = System.Drawing.Color.Transparent;
            label_Speed_K.ForeColor = System.Drawing.Color.White;
            label_Speed_K.Name = "label_Speed_K";
            resources.ApplyResources(label_Lateral_Fun, "label_Lateral_Fun");
            label_Lateral_Fun.BackColor = System.Drawing.Color.Transparent;
            label_Lateral_Fun.ForeColor = System.Drawing.Color.White;
            label_Lateral_Fun.Name = "label_Lateral_Fun";
            resources.ApplyResources(label_Lateral, "label_Lateral");
            label_Lateral.BackColor = System.Drawing.Color.Transparent;
            label_Lateral.ForeColor = System.Drawing.Color.White;
            label_Lateral.Name = "label_Lateral";
            Button_Lateral_Reduce.BackColor = System.Drawing.Color.Transparent;
            Button_Lateral_Reduce.BackgroundImage = Properties.Resources.reduce_release;
            resources.ApplyResources(Button_Lateral_Reduce, "Button_Lateral_Reduce");
            Button_Lateral_Reduce.Name = "Button_Lateral_Reduce";
            Button_Lateral_Reduce.MouseDown += new System.Windows.Forms.MouseEventHandler(Button_Lateral_Reduce_MouseDown);
            Button_Lateral_Reduce.MouseEnter += new System.EventHandler(Button_Lateral_Reduce_MouseEnter);
            Button_Lateral_Reduce.MouseLeave += new System.EventHandler(Button_Lateral_Reduce_MouseLeave);
            Button_Lateral_Reduce.MouseUp += new System.Windows.Forms.MouseEventHandler(Button_Lateral_Reduce_MouseUp);
            Button_Lateral_Add.BackColor = System.Drawing.Color.Transparent;
            Button_Lateral_Add.BackgroundImage = Properties.Resources.add_release;
            resources.ApplyResources(Button_Lateral_Add, "Button_Lateral_Add");
            Button_Lateral_Add.Name = "Button_Lateral_Add";
            Button_Lateral_Add.MouseDown += new System.Windows.Forms.MouseEventHandler(Button_Lateral_Add_MouseDown);
            Button_Lateral_Add.MouseEnter += new System.EventHandler(Button_Lateral_Add_MouseEnter);
            Button_Lateral_Add.MouseLeave += new System.EventHandler(Button_Lateral_Add_MouseLeave);
            Button_Lateral_Add.MouseUp += new System.Windows.Forms.MouseEventHandler(Button_Lateral_Add_MouseUp);
            Button_Lateral_ON_Type_1.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            Button_Lateral_ON_Type_1.Controls.Add(label_Lateral_ON_Type_1);
            resources.ApplyResources(Button_Lateral_ON_Type_1, "Button_Lateral_ON_Type_1");
            Button_Lateral_ON_Type_1.Name = "Button_Lateral_ON_Type_1";
            label_Lateral_ON_Type_1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(label_Lateral_ON_Type_1, "label_Lateral_ON_Type_1");
            label_Lateral_ON_Type_1.Name = "label_Lateral_ON_Type_1";
            label_Lateral_ON_Type_1.MouseDown += new System.Windows.Forms.MouseEventHandler(label_Lateral_ON_MouseDown);
            label_Lateral_ON_Type_1.MouseEnter += new System.EventHandler(label_Lateral_ON_MouseEnter);
            label_Lateral_ON_Type_1.MouseLeave += new System.EventHandler(label_Lateral_ON_MouseLeave);
            Button_Lateral_OFF.BackColor = System.Drawing.Color.FromArgb(77, 77, 77);
            Button_Lateral_OFF.Controls.Add(label_Lateral_OFF);
            resources.ApplyResources(Button_Lateral_OFF, "Button_Lateral_OFF");
            Button_Lateral_OFF.Name = "Button_Lateral_OFF";
            label_Lateral_OFF.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(label_Lateral_OFF, "label_Lateral_OFF");
            label_Lateral_OFF.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            label_Lateral_OFF.Name = "label_Lateral_OFF";
            label_Lateral_OFF.MouseDown += new System.Windows.Forms.MouseEventHandler(label_Lateral_OFF_MouseDown);
            label_Lateral_OFF.MouseEnter += new System.EventHandler(label_Lateral_OFF_MouseEnter);
            label_Lateral_OFF.MouseLeave += new System.EventHandler(label_Lateral_OFF_MouseLeave);
            Button_Back_OFF.BackColor = System.Drawing.Color.FromArgb(77, 77, 77);
            Button_Back_OFF.Controls.Add(label_Back_OFF);
            resources.ApplyResources(Button_Back_OFF, "Button_Back_OFF");
            Button_Back_OFF.Name = "Button_Back_OFF";
            label_Back_OFF.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(label_Back_OFF, "label_Back_OFF");
            label_Back_OFF.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            label_Back_OFF.Name = "label_Back_OFF";
            label_Back_OFF.MouseDown += new System.Windows.Forms.MouseEventHandler(label_Back_OFF_MouseDown);
            label_Back_OFF.MouseEnter += new System.EventHandler(label_Back_OFF_MouseEnter);
            label_Back_OFF.MouseLeave += new System.EventHandler(label_Back_OFF_MouseLeave);
            Button_Back_ON.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            Button_Back_ON.Controls.Add(label_Back_ON);
            resources.ApplyResources(Button_Back_ON, "Button_Back_ON");
            Button_Back_ON.Name = "Button_Back_ON";
            resources.ApplyResources(label_Back_ON, "label_Back_ON");
            label_Back_ON.Name = "label_Back_ON";
            label_Back_ON.MouseDown += new System.Windows.Forms.MouseEventHandler(label_Back_ON_MouseDown);
            label_Back_ON.MouseEnter += new System.EventHandler(label_Back_ON_MouseEnter);
            label_Back_ON.MouseLeave += new System.EventHandler(label_Back_ON_MouseLeave);
            resources.ApplyResources(label_Back_Fun, "label_Back_Fun");
            label_Back_Fun.BackColor = System.Drawing.Color.Transparent;
            label_Back_Fun.ForeColor = System.Drawing.Color.White;
            label_Back_Fun.Name = "label_Back_Fun";
            resources.ApplyResources(label_Back, "label_Back");
            label_Back.BackColor = System.Drawing.Color.Transparent;
            label_Back.ForeColor = System.Drawing.Color.White;
            label_Back.Name = "label_Back";
            Button_Back_Reduce.BackColor = System.Drawing.Color.Transparent;
            Button_Back_Reduce.BackgroundImage = Properties.Resources.reduce_release;
            resources.ApplyResources(Button_Back_Reduce, "Button_Back_Reduce");
            Button_Back_Reduce.Name = "Button_Back_Reduce";
            Button_Back_Reduce.MouseDown += new System.Windows.Forms.MouseEventHandler(Button_Back_Reduce_MouseDown);
            Button_Back_Reduce.MouseEnter += new System.EventHandler(Button_Back_Reduce_MouseEnter);
            Button_Back_Reduce.MouseLeave += new System.EventHandler(Button_Back_Reduce_MouseLeave);
            Button_Back_Reduce.MouseUp += new System.Windows.Forms.MouseEventHandler(Button_Back_Reduce_MouseUp);
            Button_Back_Add.BackColor = System.Drawing.Color.Transparent;
            Button_Back_Add.BackgroundImage = Properties.Resources.add_release;
            resources.ApplyResources(Button_Back_Add, "Button_Back_Add");
            Button_Back_Add.Name = "Button_Back_Add";
            Button_Back_Add.MouseDown += new System.Windows.Forms.MouseEventHandler(Button_Back_Add_MouseDown);
            Button_Back_Add.MouseEnter += new System.EventHandler(Button_Back_Add_MouseEnter);
            Button_Back_Add.MouseLeave += new System.EventHandler(Button_Back_Add_MouseLeave);
            Button_Back_Add.MouseUp += new System.Windows.Forms.MouseEventHandler(Button_Back_Add_MouseUp);
            resources.ApplyResources(label_CCS_Fun, "label_CCS_Fun");
            label_CCS_Fun.BackColor = System.Drawing.Color.Transparent;
            label_CCS_Fun.ForeColor = System.Drawing.Color.White;
            label_CCS_Fun.Name = "label_CCS_Fun";
            Button_CCS_OFF.BackColor = System.Drawing.Color.FromArgb(77, 77, 77);
            Button_CCS_OFF.Controls.Add(label_CCS_OFF);
            resources.ApplyResources(Button_CCS_OFF, "Button_CCS_OFF");
            Button_CCS_OFF.Name = "Button_CCS_OFF";
            label_CCS_OFF.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(label_CCS_OFF, "label_CCS_OFF");
            label_CCS_OFF.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            label_CCS_OFF.Name = "label_CCS_OFF";
            label_CCS_OFF.MouseDown += new System.Windows.Forms.MouseEventHandler(label_CCS_OFF_MouseDown);
            label_CCS_OFF.MouseEnter += new System.EventHandler(label_CCS_OFF_MouseEnter);
            label_CCS_OFF.MouseLeave += new System.EventHandler(label_CCS_OFF_MouseLeave);
            Button_CCS_ON.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            Button_CCS_ON.Controls.Add(label_CCS_ON);
            resources.ApplyResources(Button_CCS_ON, "Button_CCS_ON");
            Button_CCS_ON.Name = "Button_CCS_ON";
            resources.ApplyResources(label_CCS_ON, "label_CCS_ON");
            label_CCS_ON.Name = "label_CCS_ON";
            label_CCS_ON.MouseDown += new System.Windows.Forms.MouseEventHandler(label_CCS_ON_MouseDown);
            label_CCS_ON.MouseEnter += new System.EventHandler(label_CCS_ON_MouseEnter);
            label_CCS_ON.MouseLeave += new System.EventHandler(label_CCS_ON_MouseLeave);
            resources.ApplyResources(label_CCS, "label_CCS");
            label_CCS.BackColor = System.Drawing.Color.Transparent;
            label_CCS.ForeColor = System.Drawing.Color.White;
            label_CCS.Name = "label_CCS";
            Button_CCS_Reduce.BackColor = System.Drawing.Color.Transparent;
            Button_CCS_Reduce.BackgroundImage = Properties.Resources.reduce_release;
            resources.ApplyResources(Button_CCS_Reduce, "Button_CCS_Reduce");
            Button_CCS_Reduce.Name = "Button_CCS_Reduce";
            Button_CCS_Reduce.MouseDown += new System.Windows.Forms.MouseEventHandler(Button_CCS_Reduce_MouseDown);
            Button_CCS_Reduce.MouseEnter += new System.EventHandler(Button_CCS_Reduce_MouseEnter);
            Button_CCS_Reduce.MouseLeave += new System.EventHandler(Button_CCS_Reduce_MouseLeave);
            Button_CCS_Reduce.MouseUp += new System.Windows.Forms.MouseEventHandler(Button_CCS_Reduce_MouseUp);
            Button_CCS_Add.BackColor = System.Drawing.Color.Transparent;
            Button_CCS_Add.BackgroundImage = Properties.Resources.add_release;
            resources.ApplyResources(Button_CCS_Add, "Button_CCS_Add");
            Button_CCS_Add.Name = "Button_CCS_Add";
            Button_CCS_Add.MouseDown += new System.Windows.Forms.MouseEventHandler(Button_CCS_Add_MouseDown);
            Button_CCS_Add.MouseEnter += new System.EventHandler(Button_CCS_Add_MouseEnter);
            Button_CCS_Add.MouseLeave += new System.EventHandler(Button_CCS_Add_MouseLeave);
            Button_CCS_Add.MouseUp += new System.Windows.Forms.MouseEventHandler(Button_CCS_Add_MouseUp);
            CCS_Scroll.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(CCS_Scroll, "CCS_Scroll");
            CCS_Scroll.Name = "CCS_Scroll";
            CCS_Scroll.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(CCS_Scroll_ScrollValueChanged);
            Button_CCS_Default.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            Button_CCS_Default.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            Button_CCS_Default.BorderSize = 2;
            Button_CCS_Default.Controls.Add(label_CCS_Default);
            resources.ApplyResources(Button_CCS_Default, "Button_CCS_Default");
            Button_CCS_Default.Name = "Button_CCS_Default";
            label_CCS_Default.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(label_CCS_Default, "label_CCS_Default");
            label_CCS_Default.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            label_CCS_Default.Name = "label_CCS_Default";
            label_CCS_Default.MouseDown += new System.Windows.Forms.MouseEventHandler(label_CCS_Default_MouseDown);
            label_CCS_Default.MouseEnter += new System.EventHandler(label_CCS_Default_MouseEnter);
            label_CCS_Default.MouseLeave += new System.EventHandler(label_CCS_Default_MouseLeave);
            label_CCS_Default.MouseUp += new System.Windows.Forms.MouseEventHandler(label_CCS_Default_MouseUp);
            Back_Scroll.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(Back_Scroll, "Back_Scroll");
            Back_Scroll.Name = "Back_Scroll";
            Back_Scroll.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(Back_Scroll_ScrollValueChanged);
            Button_Back_Default.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            Button_Back_Default.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            Button_Back_Default.BorderSize = 2;
            Button_Back_Default.Controls.Add(label_Back_Default);
            resources.ApplyResources(Button_Back_Default, "Button_Back_Default");
            Button_Back_Default.Name = "Button_Back_Default";
            label_Back_Default.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(label_Back_Default, "label_Back_Default");
            label_Back_Default.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            label_Back_Default.Name = "label_Back_Default";
            label_Back_Default.MouseDown += new System.Windows.Forms.MouseEventHandler(label_Back_Default_MouseDown);
            label_Back_Default.MouseEnter += new System.EventHandler(label_Back_Default_MouseEnter);
            label_Back_Default.MouseLeave += new System.EventHandler(label_Back_Default_MouseLeave);
            label_Back_Default.MouseUp += new System.Windows.Forms.MouseEventHandler(label_Back_Default_MouseUp);
            Lateral_Scroll.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(Lateral_Scroll, "Lateral_Scroll");
            Lateral_Scroll.Name = "Lateral_Scroll";
            Lateral_Scroll.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(Lateral_Scroll_ScrollValueChanged);
            Button_Lateral_Default.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            Button_Lateral_Default.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            Button_Lateral_Default.BorderSize = 2;
            Button_Lateral_Default.Controls.Add(label_Lateral_Default);
            resources.ApplyResources(Button_Lateral_Default, "Button_Lateral_Default");
            Button_Lateral_Default.Name = "Button_Lateral_Default";
            label_Lateral_Default.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(label_Lateral_Default, "label_Lateral_Default");
            label_Lateral_Default.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            label_Lateral_Default.Name = "label_Lateral_Default";
            label_Lateral_Default.MouseDown += new System.Windows.Forms.MouseEventHandler(label_Lateral_Default_MouseDown);
            label_Lateral_Default.MouseEnter += new System.EventHandler(label_Lateral_Default_MouseEnter);
            label_Lateral_Default.MouseLeave += new System.EventHandler(label_Lateral_Default_MouseLeave);
            label_Lateral_Default.MouseUp += new System.Windows.Forms.MouseEventHandler(label_Lateral_Default_MouseUp);
            Button_Speed_K_Default.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            Button_Speed_K_Default.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            Button_Speed_K_Default.BorderSize = 2;
            Button_Speed_K_Default.Controls.Add(label_Speed_K_Default);
            resources.ApplyResources(Button_Speed_K_Default, "Button_Speed_K_Default");
            Button_Speed_K_Default.Name = "Button_Speed_K_Default";
            label_Speed_K_Default.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(label_Speed_K_Default, "label_Speed_K_Default");
            label_Speed_K_Default.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            label_Speed_K_Default.Name = "label_Speed_K_Default";
            label_Speed_K_Default.MouseDown += new System.Windows.Forms.MouseEventHandler(label_Speed_K_Default_MouseDown);
            label_Speed_K_Default.MouseEnter += new System.EventHandler(label_Speed_K_Default_MouseEnter);
            label_Speed_K_Default.MouseLeave += new System.EventHandler(label_Speed_K_Default_MouseLeave);
            label_Speed_K_Default.MouseUp += new System.Windows.Forms.MouseEventHandler(label_Speed_K_Default_MouseUp);
            Speed_K_Scroll.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(Speed_K_Scroll, "Speed_K_Scroll");
            Speed_K_Scroll.Name = "Speed_K_Scroll";
            Speed_K_Scroll.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(Speed_K_Scroll_ScrollValueChanged);
            Button_Lateral_ON_Type_2.BackColor = System.Drawing.Color.FromArgb(77, 77, 77);
            Button_Lateral_ON_Type_2.Controls.Add(label_Lateral_ON_Type_2);
            resources.ApplyResources(Button_Lateral_ON_Type_2, "Button_Lateral_ON_Type_2");
            Button_Lateral_ON_Type_2.Name = "Button_Lateral_ON_Type_2";
            label_Lateral_ON_Type_2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(label_Lateral_ON_Type_2, "label_Lateral_ON_Type_2");
            label_Lateral_ON_Type_2.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            label_Lateral_ON_Type_2.Name = "label_Lateral_ON_Type_2";
            label_Lateral_ON_Type_2.MouseDown += new System.Windows.Forms.MouseEventHandler(label_Lateral_ON_Type_2_MouseDown);
            label_Lateral_ON_Type_2.MouseEnter += new System.EventHandler(label_Lateral_ON_Type_2_MouseEnter);
            label_Lateral_ON_Type_2.MouseLeave += new System.EventHandler(label_Lateral_ON_Type_2_MouseLeave);
            Button_Body_OFF.BackColor = System.Drawing.Color.FromArgb(77, 77, 77);
            Button_Body_OFF.Controls.Add(label_Body_OFF);
            resources.ApplyResources(Button_Body_OFF, "Button_Body_OFF");
            Button_Body_OFF.Name = "Button_Body_OFF";
            label_Body_OFF.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(label_Body_OFF, "label_Body_OFF");
            label_Body_OFF.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            label_Body_OFF.Name = "label_Body_OFF";
            label_Body_OFF.MouseDown += new System.Windows.Forms.MouseEventHandler(label_Body_OFF_MouseDown);
            label_Body_OFF.MouseEnter += new System.EventHandler(label_Body_OFF_MouseEnter);
            label_Body_OFF.MouseLeave += new System.EventHandler(label_Body_OFF_MouseLeave);
            Button_Body_ON.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            Button_Body_ON.Controls.Add(label_Body_ON);
            resources.ApplyResources(Button_Body_ON, "Button_Body_ON");
            Button_Body_ON.Name = "Button_Body_ON";
            resources.ApplyResources(label_Body_ON, "label_Body_ON");
            label_Body_ON.Name = "label_Body_ON";
            label_Body_ON.MouseDown += new System.Windows.Forms.MouseEventHandler(label_Body_ON_MouseDown);
            label_Body_ON.MouseEnter += new System.EventHandler(label_Body_ON_MouseEnter);
            label_Body_ON.MouseLeave += new System.EventHandler(label_Body_ON_MouseLeave);
            resources.ApplyResources(label_Body_Fun, "label_Body_Fun");
            label_Body_Fun.BackColor = System.Drawing.Color.Transparent;
            label_Body_Fun.ForeColor = System.Drawing.Color.White;
            label_Body_Fun.Name = "label_Body_Fun";
            toolTip.AutoPopDelay = 30000;
            toolTip.BackColor = System.Drawing.Color.FromArgb(66, 154, 175);
            toolTip.ForeColor = System.Drawing.Color.White;
            toolTip.InitialDelay = 100;
            toolTip.ReshowDelay = 100;
            toolTip.ShowAlways = true;
            resources.ApplyResources(label_Mapping_Speed_Fast, "label_Mapping_Speed_Fast");
            label_Mapping_Speed_Fast.BackColor = System.Drawing.Color.Transparent;
            label_Mapping_Speed_Fast.ForeColor = System.Drawing.Color.White;
            label_Mapping_Speed_Fast.Name = "label_Mapping_Speed_Fast";
            resources.ApplyResources(label_Mapping_Speed_Slow, "label_Mapping_Speed_Slow");
            label_Mapping_Speed_Slow.BackColor = System.Drawing.Color.Transparent;
            label_Mapping_Speed_Slow.ForeColor = System.Drawing.Color.White;
            label_Mapping_Speed_Slow.Name = "label_Mapping_Speed_Slow";
            Button_Mapping_Speed_Add.BackColor = System.Drawing.Color.Transparent;
            Button_Mapping_Speed_Add.BackgroundImage = Properties.Resources.add_release;
            resources.ApplyResources(Button_Mapping_Speed_Add, "Button_Mapping_Speed_Add");
            Button_Mapping_Speed_Add.Name = "Button_Mapping_Speed_Add";
            Button_Mapping_Speed_Add.MouseDown += new System.Windows.Forms.MouseEventHandler(Button_Mapping_Speed_Add_MouseDown);
            Button_Mapping_Speed_Add.MouseEnter += new System.EventHandler(Button_Mapping_Speed_Add_MouseEnter);
            Button_Mapping_Speed_Add.MouseLeave += new System.EventHandler(Button_Mapping_Speed_Add_MouseLeave);
            Button_Mapping_Speed_Add.MouseUp += new System.Windows.Forms.MouseEventHandler(Button_Mapping_Speed_Add_MouseUp);
            Button_Mapping_Speed_Reduce.BackColor = System.Drawing.Color.Transparent;
            Button_Mapping_Speed_Reduce.BackgroundImage = Properties.Resources.reduce_release;
            resources.ApplyResources(Button_Mapping_Speed_Reduce, "Button_Mapping_Speed_Reduce");
            Button_Mapping_Speed_Reduce.Name = "Button_Mapping_Speed_Reduce";
            Button_Mapping_Speed_Reduce.MouseDown += new System.Windows.Forms.MouseEventHandler(Button_Mapping_Speed_Reduce_MouseDown);
            Button_Mapping_Speed_Reduce.MouseEnter += new System.EventHandler(Button_Mapping_Speed_Reduce_MouseEnter);
            Button_Mapping_Speed_Reduce.MouseLeave += new System.EventHandler(Button_Mapping_Speed_Reduce_MouseLeave);
            Button_Mapping_Speed_Reduce.MouseUp += new System.Windows.Forms.MouseEventHandler(Button_Mapping_Speed_Reduce_MouseUp);
            Button_Mapping_Speed_Default.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            Button_Mapping_Speed_Default.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            Button_Mapping_Speed_Default.BorderSize = 2;
            Button_Mapping_Speed_Default.Controls.Add(label_Mapping_Speed_Default);
            resources.ApplyResources(Button_Mapping_Speed_Default, "Button_Mapping_Speed_Default");
            Button_Mapping_Speed_Default.Name = "Button_Mapping_Speed_Default";
            label_Mapping_Speed_Default.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(label_Mapping_Speed_Default, "label_Mapping_Speed_Default");
            label_Mapping_Speed_Default.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            label_Mapping_Speed_Default.Name = "label_Mapping_Speed_Default";
            label_Mapping_Speed_Default.MouseDown += new System.Windows.Forms.MouseEventHandler(label_Mapping_Speed_Default_MouseDown);
            label_Mapping_Speed_Default.MouseEnter += new System.EventHandler(label_Mapping_Speed_Default_MouseEnter);
            label_Mapping_Speed_Default.MouseLeave += new System.EventHandler(label_Mapping_Speed_Default_MouseLeave);
            label_Mapping_Speed_Default.MouseUp += new System.Windows.Forms.MouseEventHandler(label_Mapping_Speed_Default_MouseUp);
            resources.ApplyResources(label_Mapping_Speed, "label_Mapping_Speed");
            label_Mapping_Speed.BackColor = System.Drawing.Color.Transparent;
            label_Mapping_Speed.ForeColor = System.Drawing.Color.White;
            label_Mapping_Speed.Name = "label_Mapping_Speed";
            Mapping_Speed_Scroll.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(Mapping_Speed_Scroll, "Mapping_Speed_Scroll");
            Mapping_Speed_Scroll.Name = "Mapping_Speed_Scroll";
            Mapping_Speed_Scroll.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(Mapping_Speed_Scroll_ScrollValueChanged);
            resources.ApplyResources(label_Speed_K_Easy, "label_Speed_K_Easy");
            label_Speed_K_Easy.BackColor = System.Drawing.Color.Transparent;
            label_Speed_K_Easy.ForeColor = System.Drawing.Color.White;
            label_Speed_K_Easy.Name = "label_Speed_K_Easy";
            resources.ApplyResources(label_Speed_K_Diff, "label_Speed_K_Diff");
            label_Speed_K_Diff.BackColor = System.Drawing.Color.Transparent;
            label_Speed_K_Diff.ForeColor = System.Drawing.Color.White;
            label_Speed_K_Diff.Name = "label_Speed_K_Diff";
            resources.ApplyResources(label_Lateral_Easy, "label_Lateral_Easy");
            label_Lateral_Easy.BackColor = System.Drawing.Color.Transparent;
            label_Lateral_Easy.ForeColor = System.Drawing.Color.White;
            label_Lateral_Easy.Name = "label_Lateral_Easy";
            resources.ApplyResources(label_Lateral_Diff, "label_Lateral_Diff");
            label_Lateral_Diff.BackColor = System.Drawing.Color.Transparent;
            label_Lateral_Diff.ForeColor = System.Drawing.Color.White;
            label_Lateral_Diff.Name = "label_Lateral_Diff";
            resources.ApplyResources(label_Back_Easy, "label_Back_Easy");
            label_Back_Easy.BackColor = System.Drawing.Color.Transparent;
            label_Back_Easy.ForeColor = System.Drawing.Color.White;
            label_Back_Easy.Name = "label_Back_Easy";
            resources.ApplyResources(label_Back_Diff, "label_Back_Diff");
            label_Back_Diff.BackColor = System.Drawing.Color.Transparent;
            label_Back_Diff.ForeColor = System.Drawing.Color.White;
            label_Back_Diff.Name = "label_Back_Diff";
            resources.ApplyResources(label_CCS_Diff, "label_CCS_Diff");
            label_CCS_Diff.BackColor = System.Drawing.Color.Transparent;
            label_CCS_Diff.ForeColor = System.Drawing.Color.White;
            label_CCS_Diff.Name = "label_CCS_Diff";
            resources.ApplyResources(label_CCS_Easy, "label_CCS_Easy");
            label_CCS_Easy.BackColor = System.Drawing.Color.Transparent;
            label_CCS_Easy.ForeColor = System.Drawing.Color.White;
            label_CCS_Easy.Name = "label_CCS_Easy";
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackgroundImage = Properties.Resources.bg_controller_options_loco_s;
            Controls.Add(label_CCS_Diff);
            Controls.Add(label_CCS_Easy);
            Controls.Add(label_Back_Easy);
            Controls.Add(label_Back_Diff);
            Controls.Add(label_Lateral_Easy);
            Controls.Add(label_Lateral_Diff);
            Controls.Add(label_Speed_K_Easy);
            Controls.Add(label_Speed_K_Diff);
            Controls.Add(label_Mapping_Speed_Fast);
            Controls.Add(label_Mapping_Speed_Slow);
            Controls.Add(Button_Mapping_Speed_Add);
            Controls.Add(Button_Mapping_Speed_Reduce);
            Controls.Add(Button_Mapping_Speed_Default);
            Controls.Add(label_Mapping_Speed);
            Controls.Add(Mapping_Speed_Scroll);
            Controls.Add(Button_Body_OFF);
            Controls.Add(Button_Body_ON);
            Controls.Add(label_Body_Fun);
            Controls.Add(Button_Lateral_ON_Type_2);
            Controls.Add(CCS_Scroll);
            Controls.Add(Button_CCS_Reduce);
            Controls.Add(Button_CCS_Add);
            Controls.Add(Button_CCS_Default);
            Controls.Add(label_CCS);
            Controls.Add(Button_CCS_OFF);
            Controls.Add(Button_CCS_ON);
            Controls.Add(label_CCS_Fun);
            Controls.Add(Back_Scroll);
            Controls.Add(Button_Back_Reduce);
            Controls.Add(Button_Back_Add);
            Controls.Add(Button_Back_Default);
            Controls.Add(label_Back);
            Controls.Add(Button_Back_OFF);
            Controls.Add(Button_Back_ON);
            Controls.Add(label_Back_Fun);
            Controls.Add(Lateral_Scroll);
            Controls.Add(Button_Lateral_OFF);
            Controls.Add(Button_Lateral_ON_Type_1);
            Controls.Add(Button_Lateral_Reduce);
            Controls.Add(Button_Lateral_Add);
            Controls.Add(Button_Lateral_Default);
            Controls.Add(label_Lateral);
            Controls.Add(label_Lateral_Fun);
            Controls.Add(Button_Speed_K_Default);
            Controls.Add(label_Speed_K);
            Controls.Add(Button_Speed_K_Reduce);
            Controls.Add(Button_Speed_K_Add);
            Controls.Add(Speed_K_Scroll);
            Controls.Add(label_Controller_Option_2);
            Controls.Add(label_Controller_Option_1);
            Controls.Add(Button_Close);
            DoubleBuffered = true;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "Controller_Option_Form";
            ShowIcon = false;
            ShowInTaskbar = false;
            Button_Lateral_ON_Type_1.ResumeLayout(false);
            Button_Lateral_OFF.ResumeLayout(false);
            Button_Back_OFF.ResumeLayout(false);
            Button_Back_ON.ResumeLayout(false);
            Button_CCS_OFF.ResumeLayout(false);
            Button_CCS_ON.ResumeLayout(false);
            Button_CCS_Default.ResumeLayout(false);
            Button_Back_Default.ResumeLayout(false);
            Button_Lateral_Default.ResumeLayout(false);
            Button_Speed_K_Default.ResumeLayout(false);
            Button_Lateral_ON_Type_2.ResumeLayout(false);
            Button_Body_OFF.ResumeLayout(false);
            Button_Body_ON.ResumeLayout(false);
            Button_Mapping_Speed_Default.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// The order of these names must match the order of the Tips array entries, because
        /// Lateral_ON_Type_1 and Lateral_ON_Type_2 cast a name to an int and use it as the array
        /// index. Inserting or reordering a name without changing Tips in the same way shows the
        /// wrong text.
        /// </summary>
        private enum Tips_Name
        {
            /// <summary>
            /// Index 0 in Tips: the title text of the mapping speed section.
            /// </summary>
            Mapping_Speed_Title,
            /// <summary>
            /// Index 1: the value text shared by the mapping speed slider and its plus, minus and
            /// default controls.
            /// </summary>
            Mapping_Speed_Value,
            Walking_Trigger_Sensitivity_Title,
            Walking_Trigger_Sensitivity_Value,
            /// <summary>
            /// Cast to an index in Lateral_ON_Type_1. This name and Lateral_Movement_B are the only
            /// ones cast in this class; the constructor uses literal numbers for the rest.
            /// </summary>
            Lateral_Movement_A,
            /// <summary>
            /// Cast to an index in Lateral_ON_Type_2, so it must stay at index 5.
            /// </summary>
            Lateral_Movement_B,
            Lateral_Trigger_Sensitivity_Title,
            Lateral_Trigger_Sensitivity_Value,
            /// <summary>
            /// Index 8: shared by the backward title and the backward ON label.
            /// </summary>
            Backward_Movement,
            Backward_Trigger_Sensitivity_Title,
            Backward_Trigger_Sensitivity_Value,
            /// <summary>
            /// Index 11: shared by the cruise title and the cruise ON label.
            /// </summary>
            Cruise_Movement,
            Cruise_Trigger_Sensitivity_Title,
            Cruise_Trigger_Sensitivity_Value,
            /// <summary>
            /// Index 14, the last one. Tips has 15 entries to match.
            /// </summary>
            Independent_head_and_body_direction
        }
    }
}
