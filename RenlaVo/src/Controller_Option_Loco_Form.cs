/*
 * Runs a locomotion settings page whose designer-built controls edit fields of the shared
 * Controller_Option_Form_All.controllerOptionsModel. Mouse handlers that change the model take the
 * KATSDKInterfaceHelper.objConfigToVR lock, update the model, then push the change through a
 * matching KATSDKInterfaceHelper call. The constructor seeds the controls from that model, and a
 * 200 ms timer keeps re-reading it so changes made elsewhere reach the screen. Sliders hold scaled
 * values: sensitivities are shifted by +10, mapping speed and sprint threshold are multiplied by
 * 10, and jump threshold is used as is. Each ON/OFF helper both recolours its button pair and
 * writes its flag into the model, and a wheel handler and a vertical bar slide the tall settings
 * panel inside a fixed mask panel.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CCWin;
using Gateway;
using IxviLio;
using RenlaVo.Properties;
using PrisaVik;
using FontStyle = System.Drawing.FontStyle;

namespace RenlaVo
{
    public partial class Controller_Option_Loco_Form : Form
    {
        

        #region 變數

     
        private Image Close_Normal = Resources.button_close;
        private Image Close_Press = Resources.button_close_press;

        /// <summary>
        /// MouseDown and MouseUp swap between the _Normal and _Press images to show a pressed
        /// state. The OFF helpers set the _Disable images when a feature's slider row is switched
        /// off, and the ON helpers put the _Normal images back.
        /// </summary>
        private Image Add_Normal = Resources.add_release;
        private Image Add_Press = Resources.add_press;
        private Image Add_Disable = Resources.add_disable;

        private Image Reduce_Normal = Resources.reduce_release;
        private Image Reduce_Press = Resources.reduce_press;
        private Image Reduce_Disable = Resources.reduce_disable;

        /// <summary>
        /// This is the Windows Forms Timer, so Tick runs on the UI thread and may touch controls
        /// directly. Its interval, handler and start are set near the end of the constructor.
        /// </summary>
        private Timer VR_Synchronise_Timer = new Timer();

        /// <summary>
        /// Tooltip texts are looked up by casting a Tips_Name value to int, so element order must
        /// match the enum. For example, Tips[(int)Tips_Name.Lateral_Movement_B] reads element 5.
        /// Inserting or removing a string shifts every later tooltip by one.
        /// </summary>
        String[] Tips = new String[] { "  Movement is determined by step frequency. Make your steps more"    + System.Environment.NewLine +
                                       "  frequent for smoother, faster movement and vice versa.",            

                                       "  With higher mapping speed, each step translates to faster movement" + System.Environment.NewLine +
                                       "  over larger distance in the game.",                                 

                                       "  The higher value, the lower the step frequency needed to trigger" + System.Environment.NewLine +
                                       "  movement, but the higher the delay when stopping and vice versa.",  

                                       "  For best experience, set to minimum at which the sensor can detect"+ System.Environment.NewLine +
                                       "  your steps.",

                                       "  Keep one leg in center and set the other one on the side" + System.Environment.NewLine +
                                       "  with the outside part of the foot lifted up.",                     

                                       "  Swiftly turn one foot on the heel at 90 degree and back to normal" + System.Environment.NewLine +
                                       "  position to trigger strafing in the corresponding direction.",      

                                       "  The higher the sensitivity, the lower the angle necessary to trigger movement" + System.Environment.NewLine +
                                       "  but the higher the chance of unintended trigger and vice versa.",   

                                       "  For best experience, set to minimum at which the sensor detects"+ System.Environment.NewLine + 
                                       "  the action.",

                                       "  Stand straight with one foot in the center and set the other one at" + System.Environment.NewLine +
                                       "  the back with heel up.",                                            

                                       "  The higher the sensitivity, the lower the angle necessary to trigger movement" + System.Environment.NewLine +
                                       "  but the higher the chance of unintended trigger and vice versa.",   
      
                                       "  For best experience, set to minimum at which the sensor detects"+ System.Environment.NewLine + 
                                       "  the action.",

                                       "  Stand straight with one foot in the center and set the other one in" + System.Environment.NewLine +
                                       "  front with toes up. " ,                                            

                                       "  The higher the sensitivity, the lower the angle necessary to trigger movement" + System.Environment.NewLine +
                                       "  but the higher the chance of unintended trigger and vice versa.",   
      
                                       "  For best experience, set to minimum at which the sensor detects"+ System.Environment.NewLine + 
                                       "  the action.",

                                      
                                       "  Allows for body movement in a separate direction from vision."};

        /// <summary>
        /// These overlays are sized and placed over the sprint and jump threshold rows in the
        /// constructor. Sprint_Mode_OFF and Jump_Mode_OFF make them visible and the matching ON
        /// helpers hide them, so the threshold controls are covered while their mode is off.
        /// </summary>
        private MaskLayer maskSprintThresholdController = new MaskLayer(Color.FromArgb(24, 40, 53), 200);
        private MaskLayer maskJumpThresholdController = new MaskLayer(Color.FromArgb(24, 40, 53), 200);


        /// <summary>
        /// Used only by FlushMemory. Passing -1 for both minimum and maximum asks Windows to trim
        /// the process working set, moving pages out of physical memory.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
        private static extern bool SetProcessWorkingSetSize(IntPtr process,
                                                            int minSize, int maxSize);


        /// <summary>
        /// Each value is an index into Tips, so the numbering must stay contiguous from 0 and in
        /// the same order as the strings in that array.
        /// </summary>
        enum Tips_Name
        {
            Mapping_Speed_Title = 0,
            Mapping_Speed_Value = 1,
            Walking_Trigger_Sensitivity_Title = 2,
            Walking_Trigger_Sensitivity_Value = 3,
            Lateral_Movement_A = 4,
            Lateral_Movement_B = 5,
            Lateral_Trigger_Sensitivity_Title = 6,
            Lateral_Trigger_Sensitivity_Value = 7,
            Backward_Movement = 8,
            Backward_Trigger_Sensitivity_Title = 9,
            Backward_Trigger_Sensitivity_Value = 10,
            Cruise_Movement = 11,
            Cruise_Trigger_Sensitivity_Title = 12,
            Cruise_Trigger_Sensitivity_Value = 13,
            Independent_head_and_body_direction = 14,
        }


        #endregion



        #region Buidler
        /// <summary>
        /// Builds the page in a fixed order: designer controls, combo items, slider ranges,
        /// overlays, values from the shared model, ON/OFF states, the sync timer, tooltips and
        /// finally the list's scroll layout. Each slider's range is set before the first SetValue
        /// call that uses it.
        /// </summary>
        public Controller_Option_Loco_Form()
        {

            InitializeComponent();

            // Item order matters. The timer compares the item position with (int)OrlginalTrackpad,
            // and SelectedIndexChanged maps position 0 to ControllerSecondary, 1 to
            // ControllerPriority and 2 to Disable.
            comboBox_Orlginal_Trackpad.Items.Add("    Controller Secondary");
            comboBox_Orlginal_Trackpad.Items.Add("    Controller Priority");
            comboBox_Orlginal_Trackpad.Items.Add("    Disable");

            // The sprint threshold slider runs 0..300, which is ten times the model value. For
            // example, a SprintThreshold of 12 is shown at 120, and Add/Reduce later step it by 10
            // inside these bounds.
            Sprint_Threshold_Scroll.SlideSize(new Size(35, 23));
            Sprint_Threshold_Scroll.SetMaxAndMin(300, 0);
            // Jump threshold is not scaled and runs 1..15. SetValue with the current Value
            // reapplies it after the range has been set.
            Jump_Threshold_Scroll.SetMaxAndMin(15, 1);
            Jump_Threshold_Scroll.SetValue(Jump_Threshold_Scroll.Value);


            // The overlay starts at the sprint threshold label's Y, spans the list width less 2 px
            // on each side, and is 75 px tall. It is added to panel_Recommend_Games_List so it
            // moves with the list when scrolled. It is brought in front of the row and hidden
            // until Sprint_Mode_OFF shows it.
            maskSprintThresholdController.Location = new Point(2, label_Sprint_Threshold.Location.Y);
            maskSprintThresholdController.Size = new Size(panel_Recommend_Games_List.Size.Width - 4, 75);
            panel_Recommend_Games_List.Controls.Add(maskSprintThresholdController);
            maskSprintThresholdController.BringToFront();
            maskSprintThresholdController.Visible = false;


            // This works the same way as the sprint overlay but is anchored at the jump threshold
            // label and is 80 px tall. It is hidden until Jump_Mode_OFF shows it.
            maskJumpThresholdController.Location = new Point(2, label_Jump_Threshold.Location.Y);
            maskJumpThresholdController.Size = new Size(panel_Recommend_Games_List.Size.Width - 4, 80);
            panel_Recommend_Games_List.Controls.Add(maskJumpThresholdController);
            maskJumpThresholdController.BringToFront();
            maskJumpThresholdController.Visible = false;



            // add mouse event.
            panel_game_List_masking.MouseWheel += Panel1_MouseWheel;


            // item config initial.
            Mapping_Speed_Scroll.SetMaxAndMin(20, 5);
            // The range 5..20 holds the model speed times 10, which is 0.5..2.0 in model units;
            // for example, a Motion_Mapping_Speed of 1.2 becomes 12. This slider's
            // ScrollValueChanged handler is attached only at the end of the constructor, so this
            // initial SetValue runs with no handler attached.
            Mapping_Speed_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.Motion_Mapping_Speed * 10;
            Mapping_Speed_Scroll.SetValue(Mapping_Speed_Scroll.Value);


            // Sensitivity sliders store the model value plus 10. Add/Reduce keep them within
            // 0..20, which covers model values -10..10; for example, a Forward_Sensitivity of -3
            // is shown at 7. Unlike mapping speed, these sliders' change handlers are wired in
            // InitializeComponent, so they are already attached here.
            Speed_K_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.Forward_Sensitivity + 10;
            Speed_K_Scroll.SetValue(Speed_K_Scroll.Value);


            Lateral_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.Lateral_Sensitivity + 10;
            Lateral_Scroll.SetValue(Lateral_Scroll.Value);

            Back_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.Back_Sensitivity + 10;
            Back_Scroll.SetValue(Back_Scroll.Value);

            CCS_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.CCS_Sensitivity + 10;
            CCS_Scroll.SetValue(CCS_Scroll.Value);

            #region 移動中左右並行

            // Any Lateral_Fun_Type other than 1 falls to type 2 here when Lateral_Fun is true. The
            // timer instead handles only types 1 and 2 explicitly. Whichever helper runs also
            // writes Lateral_Fun and Lateral_Fun_Type back, so the model holds 1 or 2 after this
            // block.
            if (Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun)
            {
                if (Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun_Type == 1)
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
                Lateral_OFF();
            }

            #endregion

            #region 後移不需向後轉

            if (Controller_Option_Form_All.controllerOptionsModel.Back_Fun)
            {
                Back_ON();
            }
            else
            {
                Back_OFF();
            }


            #endregion

            #region CCS Off Mode

            // CCS_ON and CCS_OFF also enable or grey out the cruise sensitivity row, including its
            // slider, default button and Add/Reduce images.
            if (Controller_Option_Form_All.controllerOptionsModel.CCS_Fun)
            {
                CCS_ON();
            }
            else
            {
                CCS_OFF();
            }


            #endregion

            // The designer defines no controls for body direction, so these helpers only rewrite
            // the model flag.
            if (Controller_Option_Form_All.controllerOptionsModel.Body_Driection)
            {
                BodyDirection_ON();
            }
            else
            {
                BodyDirection_OFF();
            }

            #region Synchronise.

            // Left-handed, trackpad, sprint and jump states are not applied in the constructor.
            // Their controls keep the designer look until the first tick, about 200 ms after the
            // timer is enabled.
            VR_Synchronise_Timer.Interval = 200;
            VR_Synchronise_Timer.Tick  += VR_Synchronise_Timer_Tick;
            VR_Synchronise_Timer.Enabled = true;
            #endregion


            // With OwnerDraw set, the tips are painted through ToolTip_Draw below instead of by
            // the default tooltip rendering.
            toolTip.OwnerDraw = true;
            toolTip.Draw += ToolTip_Draw;

            #region Tips
            // Title labels get the title tip. The slider thumb (Slide_Value), the Add/Reduce
            // buttons and the default label all share the value tip.
            toolTip.SetToolTip(this.label_Mapping_Speed, Tips[(int)Tips_Name.Mapping_Speed_Title]);
            toolTip.SetToolTip(this.Mapping_Speed_Scroll.Slide_Value, Tips[(int)Tips_Name.Mapping_Speed_Value]);
            toolTip.SetToolTip(this.Button_Mapping_Speed_Add, Tips[(int)Tips_Name.Mapping_Speed_Value]);
            toolTip.SetToolTip(this.Button_Mapping_Speed_Reduce, Tips[(int)Tips_Name.Mapping_Speed_Value]);
            toolTip.SetToolTip(this.label_Mapping_Speed_Default, Tips[(int)Tips_Name.Mapping_Speed_Value]);
            toolTip.SetToolTip(this.label_Speed_K, Tips[(int)Tips_Name.Walking_Trigger_Sensitivity_Title]);
            toolTip.SetToolTip(this.Speed_K_Scroll.Slide_Value, Tips[(int)Tips_Name.Walking_Trigger_Sensitivity_Value]);
            toolTip.SetToolTip(this.Button_Speed_K_Add, Tips[(int)Tips_Name.Walking_Trigger_Sensitivity_Value]);
            toolTip.SetToolTip(this.Button_Speed_K_Reduce, Tips[(int)Tips_Name.Walking_Trigger_Sensitivity_Value]);

            toolTip.SetToolTip(this.label_Speed_K_Default, Tips[(int)Tips_Name.Walking_Trigger_Sensitivity_Value]);

            // label_Lateral_Fun has no tip here. The Lateral helpers set it to the type 1 or type
            // 2 text when a type is selected and clear it when lateral movement is off.
            toolTip.SetToolTip(this.label_Lateral_ON_Type_1, Tips[(int)Tips_Name.Lateral_Movement_A]);
            toolTip.SetToolTip(this.label_Lateral_ON_Type_2, Tips[(int)Tips_Name.Lateral_Movement_B]);
            
            toolTip.SetToolTip(this.label_Lateral, Tips[(int)Tips_Name.Lateral_Trigger_Sensitivity_Title]);
            toolTip.SetToolTip(this.Lateral_Scroll.Slide_Value, Tips[(int)Tips_Name.Lateral_Trigger_Sensitivity_Value]);
            toolTip.SetToolTip(this.Button_Lateral_Add, Tips[(int)Tips_Name.Lateral_Trigger_Sensitivity_Value]);
            toolTip.SetToolTip(this.Button_Lateral_Reduce, Tips[(int)Tips_Name.Lateral_Trigger_Sensitivity_Value]);

            toolTip.SetToolTip(this.label_Lateral_Default, Tips[(int)Tips_Name.Lateral_Trigger_Sensitivity_Value]);

            // For backward movement, only label_Back_Fun and label_Back_ON get a tip;
            // label_Back_OFF has none.
            toolTip.SetToolTip(this.label_Back_Fun, Tips[(int)Tips_Name.Backward_Movement]);
            toolTip.SetToolTip(this.label_Back_ON, Tips[(int)Tips_Name.Backward_Movement]);

            toolTip.SetToolTip(this.label_Back, Tips[(int)Tips_Name.Backward_Trigger_Sensitivity_Title]);
            toolTip.SetToolTip(this.Back_Scroll.Slide_Value, Tips[(int)Tips_Name.Backward_Trigger_Sensitivity_Value]);
            toolTip.SetToolTip(this.Button_Back_Add, Tips[(int)Tips_Name.Backward_Trigger_Sensitivity_Value]);
            toolTip.SetToolTip(this.Button_Back_Reduce, Tips[(int)Tips_Name.Backward_Trigger_Sensitivity_Value]);
            toolTip.SetToolTip(this.label_Back_Default, Tips[(int)Tips_Name.Backward_Trigger_Sensitivity_Value]);


            toolTip.SetToolTip(this.label_CCS_Fun, Tips[(int)Tips_Name.Cruise_Movement]);
            toolTip.SetToolTip(this.label_CCS_ON, Tips[(int)Tips_Name.Cruise_Movement]);

            toolTip.SetToolTip(this.label_CCS, Tips[(int)Tips_Name.Cruise_Trigger_Sensitivity_Title]);
            toolTip.SetToolTip(this.CCS_Scroll.Slide_Value, Tips[(int)Tips_Name.Cruise_Trigger_Sensitivity_Value]);
            toolTip.SetToolTip(this.Button_CCS_Add, Tips[(int)Tips_Name.Cruise_Trigger_Sensitivity_Value]);
            toolTip.SetToolTip(this.Button_CCS_Reduce, Tips[(int)Tips_Name.Cruise_Trigger_Sensitivity_Value]);
            toolTip.SetToolTip(this.label_CCS_Default, Tips[(int)Tips_Name.Cruise_Trigger_Sensitivity_Value]);


            #region 20201003_CRT_002
            // The help panels take literal strings rather than Tips entries, so changing these
            // texts does not touch the Tips_Name indexes.
            toolTip.SetToolTip(this.panel_Orlginal_Trackpad, "Define precedence in case of signal conflict: " + System.Environment.NewLine + "original trackpad/joystick or locomotion device.");
            toolTip.SetToolTip(this.panel_Sprint_Mode, "Activate Sprint with a natural run.");
            toolTip.SetToolTip(this.panel_Sprint_Threshold, "Decrease the value for easier activation." + System.Environment.NewLine +" Increase it if you notice misjudgment.");
            toolTip.SetToolTip(this.panel_Jump_Mode, "Activate Jump with a natural jump.");
            toolTip.SetToolTip(this.panel_Jump_Threshold, "Decrease the value for easier activation." + System.Environment.NewLine + "Increase it if you notice misjudgment.");


            #endregion
            #endregion



            // AutoSize lets the panel grow to fit every child, including the two overlays added
            // above. Its height is then compared with the mask panel to decide whether the
            // vertical bar is needed.
            panel_Recommend_Games_List.AutoSize = true;

            if (panel_Recommend_Games_List.Height > panel_game_List_masking.Size.Height)
            {
                // The thumb length is the visible share in percent. For example, a 600 px mask
                // over 1000 px of content gives 600*100/1000 = 60.
                Game_List_VScroll.ScrollBar_Length_Percent = panel_game_List_masking.Size.Height * 100 / panel_Recommend_Games_List.Size.Height;
                Game_List_VScroll.Visible = true;

            }
            else
            {
                Game_List_VScroll.Visible = false;

            }

            // The list starts at the top. The bar value and the panel's Y are kept in step by
            // Game_List_VScroll_ScrollValueChanged and Panel1_MouseWheel.
            Game_List_VScroll.Value = 0;



            this.Focus();

            

            #region Mapping_Speed_Scroll_ScrollValueChanged
            // From here on, each value change this slider reports is parsed and written to
            // Motion_Mapping_Speed, followed by a push of the mapping speed.
            Mapping_Speed_Scroll.ScrollValueChanged += Mapping_Speed_Scroll_ScrollValueChanged;

            #endregion

            #region Jump_Threshold_Scroll_ScrollValueChanged
            // Attached here for the same reason as mapping speed: the constructor's earlier
            // SetValue on this slider ran with no handler attached.
            Jump_Threshold_Scroll.ScrollValueChanged += Jump_Threshold_Scroll_ScrollValueChanged;

            #endregion




        }

        /// <summary>
        /// Paints the owner-drawn tip in the order background, border, text. Each step draws over
        /// the previous one, so the text has to come last to stay visible.
        /// </summary>
        private void ToolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText(TextFormatFlags.Default);
        }

        /// <summary>
        /// Every 200 ms, re-reads the shared model under the config lock and brings the page into
        /// line with it. Sliders are reset only when their scaled value differs; for example,
        /// Mapping_Speed_Scroll at 12 with a model speed of 1.5 is set to 15. ON/OFF helpers are
        /// called on every tick whatever the state, and they rewrite the same flags into the model.
        /// </summary>
        private void VR_Synchronise_Timer_Tick(object sender, EventArgs e)
        {

            lock (KATSDKInterfaceHelper.objConfigToVR)
            {// 獨佔，不允許其他來改變ConfigModel

                if (Mapping_Speed_Scroll.Value != Controller_Option_Form_All.controllerOptionsModel.Motion_Mapping_Speed * 10)
                {
                    Mapping_Speed_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.Motion_Mapping_Speed * 10;
                    Mapping_Speed_Scroll.SetValue(Mapping_Speed_Scroll.Value);
                }

                // Same +10 offset as in the constructor. For example, if another source sets
                // Forward_Sensitivity to 2, the slider moves to 12 on the next tick.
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



                #region 移動中左右並行

                if (Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun)
                {
                    // Unlike the constructor, a Lateral_Fun_Type other than 1 or 2 changes nothing
                    // here while Lateral_Fun stays true.
                    if (Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun_Type == 1)
                    {
                        Lateral_ON_Type_1();
                    }
                    else if (Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun_Type == 2)
                    {
                        Lateral_ON_Type_2();
                    }
                }
                else
                {
                    Lateral_OFF();
                }

                #endregion

                #region 後移不需向後轉

                if (Controller_Option_Form_All.controllerOptionsModel.Back_Fun)
                {
                    Back_ON();
                }
                else
                {
                    Back_OFF();
                }


                #endregion

                #region 巡航不需擺動

                if (Controller_Option_Form_All.controllerOptionsModel.CCS_Fun)
                {
                    CCS_ON();
                }
                else
                {
                    CCS_OFF();
                }


                #endregion

                #region BodyDirection

                if (Controller_Option_Form_All.controllerOptionsModel.Body_Driection)
                {
                    BodyDirection_ON();
                }
                else
                {
                    BodyDirection_OFF();
                }


                #endregion

                #region Left_Handed_Mode

                // The left-handed pair is first brought into line with the model here, not in the
                // constructor.
                if (Controller_Option_Form_All.controllerOptionsModel.LeftHandedMode)
                {
                    Left_Handed_Mode_ON();
                }
                else
                {
                    Left_Handed_Mode_OFF();
                }
                #endregion


                #region Orlginal_Trackpad

                // The combo is re-selected only when it disagrees with the model and its list is
                // closed, so an open list is not changed while the user is choosing. Setting
                // SelectedIndex raises SelectedIndexChanged, which writes the same value back and
                // pushes it while this tick still holds the lock; this works because a C# lock is
                // re-entrant on the same thread.
                if (comboBox_Orlginal_Trackpad.SelectedIndex != (int)Controller_Option_Form_All.controllerOptionsModel.OrlginalTrackpad)
                {

                    if (!comboBox_Orlginal_Trackpad.DroppedDown)
                    {
                        comboBox_Orlginal_Trackpad.SelectedIndex = (int)Controller_Option_Form_All.controllerOptionsModel.OrlginalTrackpad;
                    }
                }


                #endregion

                #region Sprint_Mode

                // Besides the colours, these helpers show or hide the sprint threshold overlay.
                if (Controller_Option_Form_All.controllerOptionsModel.SprintMode)
                {
                    Sprint_Mode_ON();
                }
                else
                {
                    Sprint_Mode_OFF();
                }
                #endregion


                #region Sprint_Threshold_Scroll

                // The model value is multiplied by 10 to match the 0..300 range set in the
                // constructor. For example, a SprintThreshold of 8 puts the slider at 80.
                if (Sprint_Threshold_Scroll.Value != Controller_Option_Form_All.controllerOptionsModel.SprintThreshold * 10)
                {
                    Sprint_Threshold_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.SprintThreshold * 10;
                    Sprint_Threshold_Scroll.SetValue(Controller_Option_Form_All.controllerOptionsModel.SprintThreshold * 10);
                }
                #endregion




                #region Jump_Mode

                if (Controller_Option_Form_All.controllerOptionsModel.JumpMode)
                {
                    Jump_Mode_ON();
                }
                else
                {
                    Jump_Mode_OFF();
                }
                #endregion


                #region Jump_Threshold_Scroll

                // Jump threshold is compared and set without scaling, within the 1..15 range.
                if (Jump_Threshold_Scroll.Value != Controller_Option_Form_All.controllerOptionsModel.JumpThreshold)
                {
                    Jump_Threshold_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.JumpThreshold;
                    Jump_Threshold_Scroll.SetValue(Controller_Option_Form_All.controllerOptionsModel.JumpThreshold);
                }
                #endregion



            }

        }

        #endregion


        #region Default_Override_Method

        /// <summary>
        /// WS_EX_COMPOSITED makes Windows paint the form and all its descendants bottom-to-top
        /// through one off-screen buffer. This reduces flicker when the many panels and labels
        /// repaint together, as when the list scrolls.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams myCp = base.CreateParams;
                myCp.ExStyle |= 0x02000000;   // Turn on WS_EX_COMPOSITED
                return myCp;
            }

        }

        #endregion



        #region object Event
        // Flush memory.
        private static void FlushMemory()
        {
            // Collects, then waits for finalizers so objects they release can be gathered by a
            // later collection. On NT-family Windows it then trims the working set with -1/-1,
            // which moves pages out of RAM rather than freeing managed memory.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
            }
        }


        #region Speed_K
        /// <summary>
        /// Cursor changes are made on the form, not on the control, so leaving any control resets
        /// the cursor for the whole form.
        /// </summary>
        private void Button_Speed_K_Add_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Button_Speed_K_Add_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void Button_Speed_K_Add_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Speed_K_Add.BackgroundImage = Add_Normal;
        }

        /// <summary>
        /// The pressed image is set before the range check, so a press at the limit still shows the
        /// pressed look. The pre-increment stores Value+1 and passes it to SetValue; for example,
        /// 19 becomes 20, and at 20 nothing changes.
        /// </summary>
        private void Button_Speed_K_Add_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Speed_K_Add.BackgroundImage = Add_Press;

           


            if ((Speed_K_Scroll.Value + 1) <= 20)
            {
                Speed_K_Scroll.SetValue(++Speed_K_Scroll.Value);
            }
        }

        /// <summary>
        /// The floor is 0, which is model sensitivity -10; for example, 1 becomes 0, and at 0 the
        /// press only changes the image.
        /// </summary>
        private void Button_Speed_K_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Speed_K_Reduce.BackgroundImage = Reduce_Press;


            if ((Speed_K_Scroll.Value - 1) >= 0)
            {
                Speed_K_Scroll.SetValue(--Speed_K_Scroll.Value);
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

        private void Button_Speed_K_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Speed_K_Reduce.BackgroundImage = Reduce_Normal;
        }


        #endregion


        #region label_Speed_K_Default
        private void label_Speed_K_Default_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Shows the pressed colours, then has FollowRecommendedSettingsManager fill a fresh
        /// ControllerOptionsModel for the current game. Only Forward_Sensitivity is copied, into
        /// the slider, with the +10 offset. Nothing here writes the shared model directly, and
        /// MouseUp restores the normal colours.
        /// </summary>
        private void label_Speed_K_Default_MouseDown(object sender, MouseEventArgs e)
        {
            

            Button_Speed_K_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
            Button_Speed_K_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
            label_Speed_K_Default.ForeColor = Color.FromArgb(14, 117, 138);

            ControllerOptionsModel fm = new ControllerOptionsModel();

            FollowRecommendedSettingsManager.ControllerRecommendedSettings(Controller_Option_Form_All.Current_Select_Game, fm);


            Speed_K_Scroll.Value = fm.Forward_Sensitivity + 10;
            Speed_K_Scroll.SetValue(Speed_K_Scroll.Value);
        }

        private void label_Speed_K_Default_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }



        /// <summary>
        /// These are the same three colours the designer sets, so MouseUp returns the button to its
        /// unpressed look.
        /// </summary>
        private void label_Speed_K_Default_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Speed_K_Default.BorderColor = Color.FromArgb(5, 195, 222);
            Button_Speed_K_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            label_Speed_K_Default.ForeColor = Color.FromArgb(5, 195, 222);
        }

        #endregion

        #region Speed_K_Scroll

        /// <summary>
        /// Parses the slider's message as an int and stores it with no offset removed, then pushes
        /// walking trigger sensitivity while still holding the lock. int.Parse throws a
        /// FormatException on text that is not an integer.
        /// </summary>
        private void Speed_K_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {// 獨佔，不允許其他來改變ConfigModel
                Controller_Option_Form_All.controllerOptionsModel.Forward_Sensitivity = int.Parse(e.Message);
                KATSDKInterfaceHelper.RENRITRO_INPUT_CONFIG_WalkingTriggerSensitivity();
            }
        }

        private void Speed_K_Scroll_ScrollBarMouseup(object sender, EventArgs eventArgs)
        {

        }



        #endregion


        #region label_Lateral_Fun
        private void label_Lateral_ON_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_Lateral_ON_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The model's Lateral_Fun and Lateral_Fun_Type are updated by the helper before
        /// DRIVER_CONFIG_SN_LateralMovement is called. That same push serves ON type 1, ON type 2
        /// and OFF.
        /// </summary>
        private void label_Lateral_ON_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {// 獨佔，不允許其他來改變ConfigModel
                Lateral_ON_Type_1();
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_LateralMovement();
            }
        }

        private void label_Lateral_ON_Type_2_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_Lateral_ON_Type_2_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same pattern as type 1, but Lateral_ON_Type_2 stores type 2 before the push.
        /// </summary>
        private void label_Lateral_ON_Type_2_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {// 獨佔，不允許其他來改變ConfigModel
                Lateral_ON_Type_2();
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_LateralMovement();
            }
        }

        /// <summary>
        /// Lateral_OFF sets the type to 0 and the flag to false before the push, and greys out the
        /// lateral sensitivity row.
        /// </summary>
        private void label_Lateral_OFF_MouseDown(object sender, MouseEventArgs e)
        {

            lock (KATSDKInterfaceHelper.objConfigToVR)
            {// 獨佔，不允許其他來改變ConfigModel
                Lateral_OFF();
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_LateralMovement();
            }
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

        #region label_Lateral_Default
        /// <summary>
        /// Acts only while lateral movement is on. When it is off, Lateral_OFF has greyed this
        /// button, and switching it to the pressed colours would undo that look. The recommended
        /// Lateral_Sensitivity is copied with the +10 offset.
        /// </summary>
        private void label_Lateral_Default_MouseDown(object sender, MouseEventArgs e)
        {

            if (Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun)
            {
                Button_Lateral_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
                Button_Lateral_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
                label_Lateral_Default.ForeColor = Color.FromArgb(14, 117, 138);


                ControllerOptionsModel fm = new ControllerOptionsModel();

                FollowRecommendedSettingsManager.ControllerRecommendedSettings(Controller_Option_Form_All.Current_Select_Game, fm);


                Lateral_Scroll.Value = fm.Lateral_Sensitivity + 10;
                Lateral_Scroll.SetValue(Lateral_Scroll.Value);

            }
        }

        /// <summary>
        /// The hand cursor is shown only when the row is active, matching the greyed look set by
        /// Lateral_OFF.
        /// </summary>
        private void label_Lateral_Default_MouseEnter(object sender, EventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun)
            {
                this.Cursor = Cursors.Hand;
            }
        }

        private void label_Lateral_Default_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Restores the colours only while lateral movement is on; otherwise the greyed colours
        /// from Lateral_OFF stay.
        /// </summary>
        private void label_Lateral_Default_MouseUp(object sender, MouseEventArgs e)
        {


            if (Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun)
            {
                Button_Lateral_Default.BorderColor = Color.FromArgb(5, 195, 222);
                Button_Lateral_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
                label_Lateral_Default.ForeColor = Color.FromArgb(5, 195, 222);
            }


        }




        #endregion

        #region Lateral_Scroll
        /// <summary>
        /// The image change and the step are both gated on Lateral_Fun. The ceiling is 20, which is
        /// model sensitivity +10.
        /// </summary>
        private void Button_Lateral_Add_MouseDown(object sender, MouseEventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun)
            {
                Button_Lateral_Add.BackgroundImage = Add_Press;

                if ((Lateral_Scroll.Value + 1) <= 20)
                {
                    Lateral_Scroll.SetValue(++Lateral_Scroll.Value);
                }
            }
        }

        private void Button_Lateral_Add_MouseEnter(object sender, EventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun)
            {
                this.Cursor = Cursors.Hand;
            }
        }

        private void Button_Lateral_Add_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void Button_Lateral_Add_MouseUp(object sender, MouseEventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun)
            {
                Button_Lateral_Add.BackgroundImage = Add_Normal;
            }
        }

        /// <summary>
        /// Same gate as Add. The floor is 0, which is model sensitivity -10.
        /// </summary>
        private void Button_Lateral_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun)
            {
                Button_Lateral_Reduce.BackgroundImage = Reduce_Press;


                if ((Lateral_Scroll.Value - 1) >= 0)
                {
                    Lateral_Scroll.SetValue(--Lateral_Scroll.Value);
                }
            }
        }

        private void Button_Lateral_Reduce_MouseEnter(object sender, EventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun)
            {
                this.Cursor = Cursors.Hand;
            }
        }

        private void Button_Lateral_Reduce_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Gated like MouseDown, so when lateral movement is off the disabled image set by
        /// Lateral_OFF is not replaced by the normal one.
        /// </summary>
        private void Button_Lateral_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun)
            {
                Button_Lateral_Reduce.BackgroundImage = Reduce_Normal;
            }
        }


        /// <summary>
        /// Stores the parsed message as Lateral_Sensitivity, with no offset removed, and pushes the
        /// lateral trigger sensitivity under the lock.
        /// </summary>
        private void Lateral_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {// 獨佔，不允許其他來改變ConfigModel
                Controller_Option_Form_All.controllerOptionsModel.Lateral_Sensitivity = int.Parse(e.Message);
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_LateralTriggerSensitivity();
            }
        }

        private void Lateral_Scroll_ScrollBarMouseup(object sender, EventArgs eventArgs)
        {

        }

        #endregion





        #region label_Back_Fun
        /// <summary>
        /// Back_ON enables the backward sensitivity row and sets Back_Fun before the backward
        /// movement push.
        /// </summary>
        private void label_Back_ON_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {// 獨佔，不允許其他來改變ConfigModel
                Back_ON();
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_BackwardMovement();
            }
        }

        private void label_Back_ON_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_Back_ON_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Back_OFF clears Back_Fun and greys the backward row before the same push that ON uses.
        /// </summary>
        private void label_Back_OFF_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {// 獨佔，不允許其他來改變ConfigModel
                Back_OFF();
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_BackwardMovement();
            }
        }

        private void label_Back_OFF_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_Back_OFF_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        #endregion

        #region label_Back_Default
        /// <summary>
        /// Runs only while Back_Fun is on. It copies the recommended Back_Sensitivity for the
        /// current game into the slider with the +10 offset; the shared model is not written here
        /// directly.
        /// </summary>
        private void label_Back_Default_MouseDown(object sender, MouseEventArgs e)
        {

            if (Controller_Option_Form_All.controllerOptionsModel.Back_Fun)
            {
                Button_Back_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
                Button_Back_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
                label_Back_Default.ForeColor = Color.FromArgb(14, 117, 138);



                ControllerOptionsModel fm = new ControllerOptionsModel();

                FollowRecommendedSettingsManager.ControllerRecommendedSettings(Controller_Option_Form_All.Current_Select_Game, fm);


                Back_Scroll.Value = fm.Back_Sensitivity + 10;
                Back_Scroll.SetValue(Back_Scroll.Value);


            }
        }

        private void label_Back_Default_MouseEnter(object sender, EventArgs e)
        {

            if (Controller_Option_Form_All.controllerOptionsModel.Back_Fun)
            {
                this.Cursor = Cursors.Hand;
            }
        }

        private void label_Back_Default_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Gated on Back_Fun so the greyed colours from Back_OFF survive a click while the row is
        /// off.
        /// </summary>
        private void label_Back_Default_MouseUp(object sender, MouseEventArgs e)
        {


            if (Controller_Option_Form_All.controllerOptionsModel.Back_Fun)
            {
                Button_Back_Default.BorderColor = Color.FromArgb(5, 195, 222);
                Button_Back_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
                label_Back_Default.ForeColor = Color.FromArgb(5, 195, 222);
            }


        }

        #endregion

        #region Back_Scroll

        /// <summary>
        /// Steps down by one with a floor of 0, only while Back_Fun is on; for example, 5 becomes
        /// 4.
        /// </summary>
        private void Button_Back_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
          

            if (Controller_Option_Form_All.controllerOptionsModel.Back_Fun)
            {
                Button_Back_Reduce.BackgroundImage = Reduce_Press;



                if ((Back_Scroll.Value - 1) >= 0)
                {
                    Back_Scroll.SetValue(--Back_Scroll.Value);
                }

            }
        }

        private void Button_Back_Reduce_MouseEnter(object sender, EventArgs e)
        {

            if (Controller_Option_Form_All.controllerOptionsModel.Back_Fun)
            {
                this.Cursor = Cursors.Hand;
            }
        }

        private void Button_Back_Reduce_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void Button_Back_Reduce_MouseUp(object sender, MouseEventArgs e)
        {

            if (Controller_Option_Form_All.controllerOptionsModel.Back_Fun)
            {
                Button_Back_Reduce.BackgroundImage = Reduce_Normal;

            }
        }



        /// <summary>
        /// Steps up by one with a ceiling of 20, only while Back_Fun is on; for example, 20 stays
        /// 20.
        /// </summary>
        private void Button_Back_Add_MouseDown(object sender, MouseEventArgs e)
        {


            if (Controller_Option_Form_All.controllerOptionsModel.Back_Fun)
            {
                Button_Back_Add.BackgroundImage = Add_Press;

                if ((Back_Scroll.Value + 1) <= 20)
                {
                    Back_Scroll.SetValue(++Back_Scroll.Value);
                }
            }

        }

        private void Button_Back_Add_MouseEnter(object sender, EventArgs e)
        {

            if (Controller_Option_Form_All.controllerOptionsModel.Back_Fun)
            {
                this.Cursor = Cursors.Hand;
            }
        }

        private void Button_Back_Add_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void Button_Back_Add_MouseUp(object sender, MouseEventArgs e)
        {

            if (Controller_Option_Form_All.controllerOptionsModel.Back_Fun)
            {
                Button_Back_Add.BackgroundImage = Add_Normal;
            }
        }


        /// <summary>
        /// Stores the parsed message as Back_Sensitivity, unshifted, and pushes the backward
        /// trigger sensitivity under the lock.
        /// </summary>
        private void Back_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {// 獨佔，不允許其他來改變ConfigModel
                Controller_Option_Form_All.controllerOptionsModel.Back_Sensitivity = int.Parse(e.Message);
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_BackwardTriggerSensitivity();
            }


        }

        private void Back_Scroll_ScrollBarMouseup(object sender, EventArgs eventArgs)
        {

        }

        #endregion


        #region label_CCS_Fun


        /// <summary>
        /// CCS_ON sets CCS_Fun and enables the cruise sensitivity row before
        /// DRIVER_CONFIG_SN_CruiseMovement is called.
        /// </summary>
        private void label_CCS_ON_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {// 獨佔，不允許其他來改變ConfigModel
                CCS_ON();
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_CruiseMovement();
            }
        }

        private void label_CCS_ON_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;

        }

        private void label_CCS_ON_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }



        /// <summary>
        /// CCS_OFF clears CCS_Fun and greys the cruise row before the same push that ON uses.
        /// </summary>
        private void label_CCS_OFF_MouseDown(object sender, MouseEventArgs e)
        {

            lock (KATSDKInterfaceHelper.objConfigToVR)
            {// 獨佔，不允許其他來改變ConfigModel
                CCS_OFF();
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_CruiseMovement();
            }
        }

        private void label_CCS_OFF_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_CCS_OFF_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        #endregion


        #region label_CCS_Default
        /// <summary>
        /// Runs only while CCS_Fun is on. It loads the recommended settings for the current game
        /// and copies CCS_Sensitivity into the slider with the +10 offset.
        /// </summary>
        private void label_CCS_Default_MouseDown(object sender, MouseEventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.CCS_Fun)
            {
                Button_CCS_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
                Button_CCS_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
                label_CCS_Default.ForeColor = Color.FromArgb(14, 117, 138);



                ControllerOptionsModel fm = new ControllerOptionsModel();

                FollowRecommendedSettingsManager.ControllerRecommendedSettings(Controller_Option_Form_All.Current_Select_Game, fm);


                CCS_Scroll.Value = fm.CCS_Sensitivity + 10;
                CCS_Scroll.SetValue(CCS_Scroll.Value);
            }
        }

        private void label_CCS_Default_MouseEnter(object sender, EventArgs e)
        {

            if (Controller_Option_Form_All.controllerOptionsModel.CCS_Fun)
            {
                this.Cursor = Cursors.Hand;
            }
        }

        private void label_CCS_Default_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Gated on CCS_Fun like MouseDown, so the greyed colours from CCS_OFF are kept while the
        /// row is off.
        /// </summary>
        private void label_CCS_Default_MouseUp(object sender, MouseEventArgs e)
        {

            if (Controller_Option_Form_All.controllerOptionsModel.CCS_Fun)
            {
                Button_CCS_Default.BorderColor = Color.FromArgb(5, 195, 222);
                Button_CCS_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
                label_CCS_Default.ForeColor = Color.FromArgb(5, 195, 222);
            }
        }


        #endregion
        #region CCS_Scroll



        /// <summary>
        /// Steps down by one with a floor of 0, only while CCS_Fun is on; the pressed image is also
        /// gated.
        /// </summary>
        private void Button_CCS_Reduce_MouseDown(object sender, MouseEventArgs e)
        {

            if (Controller_Option_Form_All.controllerOptionsModel.CCS_Fun)
            {                
                Button_CCS_Reduce.BackgroundImage = Reduce_Press;


                if ((CCS_Scroll.Value - 1) >= 0)
                {
                    CCS_Scroll.SetValue(--CCS_Scroll.Value);
                }

            }
        }

        private void Button_CCS_Reduce_MouseEnter(object sender, EventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.CCS_Fun)
            {
                this.Cursor = Cursors.Hand;
            }
        }

        private void Button_CCS_Reduce_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void Button_CCS_Reduce_MouseUp(object sender, MouseEventArgs e)
        {

            if (Controller_Option_Form_All.controllerOptionsModel.CCS_Fun)
            {
                Button_CCS_Reduce.BackgroundImage = Reduce_Normal;

            }
        }


        /// <summary>
        /// Steps up by one with a ceiling of 20, only while CCS_Fun is on; for example, 19 becomes
        /// 20.
        /// </summary>
        private void Button_CCS_Add_MouseDown(object sender, MouseEventArgs e)
        {

            if (Controller_Option_Form_All.controllerOptionsModel.CCS_Fun)
            {
                Button_CCS_Add.BackgroundImage = Add_Press;



                if ((CCS_Scroll.Value + 1) <= 20)
                {
                    CCS_Scroll.SetValue(++CCS_Scroll.Value);
                }
            }
        }

        private void Button_CCS_Add_MouseEnter(object sender, EventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.CCS_Fun)
            {
                this.Cursor = Cursors.Hand;
            }
        }

        private void Button_CCS_Add_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void Button_CCS_Add_MouseUp(object sender, MouseEventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.CCS_Fun)
            {
                Button_CCS_Add.BackgroundImage = Add_Normal;
            }
        }


        /// <summary>
        /// Stores the parsed message as CCS_Sensitivity, with no offset removed, and pushes the
        /// cruise trigger sensitivity under the lock.
        /// </summary>
        private void CCS_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {// 獨佔，不允許其他來改變ConfigModel
                Controller_Option_Form_All.controllerOptionsModel.CCS_Sensitivity = int.Parse(e.Message);
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_CruiseTriggerSensitivity();
            }


        }


        private void CCS_Scroll_ScrollBarMouseup(object sender, EventArgs eventArgs)
        {

        }



        #endregion


        #region Mapping_speed

        private void Button_Mapping_Speed_Add_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;

        }

        private void Button_Mapping_Speed_Add_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;

        }

        private void Button_Mapping_Speed_Add_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Mapping_Speed_Add.BackgroundImage = Add_Normal;
        }

        /// <summary>
        /// The ceiling is 20, which is mapping speed 2.0. Unlike the lateral, backward and cruise
        /// rows, this row has no ON/OFF gate.
        /// </summary>
        private void Button_Mapping_Speed_Add_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Mapping_Speed_Add.BackgroundImage = Add_Press;


            if ((Mapping_Speed_Scroll.Value + 1) <= 20)
            {
                Mapping_Speed_Scroll.SetValue(++Mapping_Speed_Scroll.Value);
            }
        }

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
        /// The floor here is 5, not 0, matching SetMaxAndMin(20, 5). For example, at 6 one press
        /// gives 5, and at 5 nothing changes.
        /// </summary>
        private void Button_Mapping_Speed_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Mapping_Speed_Reduce.BackgroundImage = Reduce_Press;
          

            if ((Mapping_Speed_Scroll.Value - 1) >= 5)
            {
                Mapping_Speed_Scroll.SetValue(--Mapping_Speed_Scroll.Value);
            }

        }


        private void label_Mapping_Speed_Default_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_Mapping_Speed_Default_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void label_Mapping_Speed_Default_MouseUp(object sender,MouseEventArgs e)
        {
            Button_Mapping_Speed_Default.BorderColor = Color.FromArgb(5, 195, 222);
            Button_Mapping_Speed_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            label_Mapping_Speed_Default.ForeColor = Color.FromArgb(5, 195, 222);
        }

        /// <summary>
        /// Copies the recommended Motion_Mapping_Speed for the current game into the slider
        /// multiplied by 10; for example, 1.0 becomes 10.
        /// </summary>
        private void label_Mapping_Speed_Default_MouseDown(object sender,MouseEventArgs e)
        {
            Button_Mapping_Speed_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
            Button_Mapping_Speed_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
            label_Mapping_Speed_Default.ForeColor = Color.FromArgb(14, 117, 138);

            ControllerOptionsModel fm = new ControllerOptionsModel();

            FollowRecommendedSettingsManager.ControllerRecommendedSettings(Controller_Option_Form_All.Current_Select_Game, fm);

            Mapping_Speed_Scroll.Value = fm.Motion_Mapping_Speed * 10;
            Mapping_Speed_Scroll.SetValue(Mapping_Speed_Scroll.Value);
        }

        /// <summary>
        /// Parsed as a float because the model speed is fractional. It is stored as given, without
        /// dividing by the factor of 10 used when reading the model into the slider.
        /// </summary>
        private void Mapping_Speed_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {// 獨佔，不允許其他來改變ConfigModel
                Controller_Option_Form_All.controllerOptionsModel.Motion_Mapping_Speed = float.Parse(e.Message);
                KATSDKInterfaceHelper.RENRITRO_INPUT_CONFIG_MappingSpeed();
            }
        }

        private void Mapping_Speed_Scroll_ScrollBarMouseup(object sender,EventArgs eventArgs)
        {

        }

        #endregion

        /// <summary>
        /// Highlights type 1 and returns type 2 and OFF to the unselected colours. It sets
        /// Lateral_Fun true and Lateral_Fun_Type to 1, then re-enables the sensitivity row: white
        /// labels, slider enabled, default button restored and normal Add/Reduce images. It does
        /// not push to the device; the mouse handler makes the push afterwards.
        /// </summary>
        private void Lateral_ON_Type_1()
        {
            toolTip.SetToolTip(this.label_Lateral_Fun, Tips[(int)Tips_Name.Lateral_Movement_A]);


            Button_Lateral_ON_Type_1.BackColor = Color.FromArgb(5, 195, 222);
            label_Lateral_ON_Type_1.ForeColor = Color.Black;

            Button_Lateral_OFF.BackColor = Color.FromArgb(77, 77, 77);
            label_Lateral_OFF.ForeColor = Color.FromArgb(5, 195, 222);


            Button_Lateral_ON_Type_2.BackColor = Color.FromArgb(77, 77, 77);
            label_Lateral_ON_Type_2.ForeColor = Color.FromArgb(5, 195, 222);

            Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun = true;
            Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun_Type = 1;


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
        /// Mirror of Lateral_ON_Type_1 with type 2 highlighted and stored, and the type 2 text used
        /// for the label_Lateral_Fun tooltip.
        /// </summary>
        private void Lateral_ON_Type_2()
        {
            toolTip.SetToolTip(this.label_Lateral_Fun, Tips[(int)Tips_Name.Lateral_Movement_B]);


            Button_Lateral_ON_Type_2.BackColor = Color.FromArgb(5, 195, 222);
            label_Lateral_ON_Type_2.ForeColor = Color.Black;

            Button_Lateral_OFF.BackColor = Color.FromArgb(77, 77, 77);
            label_Lateral_OFF.ForeColor = Color.FromArgb(5, 195, 222);


            Button_Lateral_ON_Type_1.BackColor = Color.FromArgb(77, 77, 77);
            label_Lateral_ON_Type_1.ForeColor = Color.FromArgb(5, 195, 222);

            Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun = true;
            Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun_Type = 2;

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
        /// Highlights OFF, sets the type to 0 before clearing Lateral_Fun, and empties the
        /// label_Lateral_Fun tooltip. The sensitivity row is greyed: the slider and default button
        /// are disabled, and Add/Reduce show the disabled images.
        /// </summary>
        private void Lateral_OFF()
        {
            toolTip.SetToolTip(this.label_Lateral_Fun, string.Empty);


            Button_Lateral_OFF.BackColor = Color.FromArgb(5, 195, 222);
            label_Lateral_OFF.ForeColor = Color.Black;

            Button_Lateral_ON_Type_1.BackColor = Color.FromArgb(77, 77, 77);
            label_Lateral_ON_Type_1.ForeColor = Color.FromArgb(5, 195, 222);


            Button_Lateral_ON_Type_2.BackColor = Color.FromArgb(77, 77, 77);
            label_Lateral_ON_Type_2.ForeColor = Color.FromArgb(5, 195, 222);

            Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun_Type = 0;
            Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun = false;

            label_Lateral.ForeColor = Color.FromArgb(82, 94, 104);
            label_Lateral.Enabled = false;
            label_Lateral_Diff.ForeColor = Color.FromArgb(82, 94, 104);
            label_Lateral_Easy.ForeColor = Color.FromArgb(82, 94, 104);

            Lateral_Scroll.SetDisable();
            Lateral_Scroll.Enabled = false;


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
        /// Selects ON, sets Back_Fun and enables the backward sensitivity row with normal images
        /// and colours.
        /// </summary>
        private void Back_ON()
        {
            Button_Back_ON.BackColor = Color.FromArgb(5, 195, 222);
            label_Back_ON.ForeColor = Color.Black;

            Button_Back_OFF.BackColor = Color.FromArgb(77, 77, 77);
            label_Back_OFF.ForeColor = Color.FromArgb(5, 195, 222);


            Controller_Option_Form_All.controllerOptionsModel.Back_Fun = true;

            label_Back.ForeColor = Color.White;
            label_Back.Enabled = true;
            label_Back_Diff.ForeColor = Color.White;
            label_Back_Easy.ForeColor = Color.White;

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
        /// Selects OFF, clears Back_Fun and greys the backward row. The disabled Add/Reduce images
        /// stay until Back_ON restores them.
        /// </summary>
        private void Back_OFF()
        {
            Button_Back_OFF.BackColor = Color.FromArgb(5, 195, 222);
            label_Back_OFF.ForeColor = Color.Black;

            Button_Back_ON.BackColor = Color.FromArgb(77, 77, 77);
            label_Back_ON.ForeColor = Color.FromArgb(5, 195, 222);


            Controller_Option_Form_All.controllerOptionsModel.Back_Fun = false;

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
        /// Selects ON, sets CCS_Fun and enables the cruise sensitivity row with normal images and
        /// colours.
        /// </summary>
        private void CCS_ON()
        {
            Button_CCS_ON.BackColor = Color.FromArgb(5, 195, 222);
            label_CCS_ON.ForeColor = Color.Black;

            Button_CCS_OFF.BackColor = Color.FromArgb(77, 77, 77);
            label_CCS_OFF.ForeColor = Color.FromArgb(5, 195, 222);


            Controller_Option_Form_All.controllerOptionsModel.CCS_Fun = true;

            label_CCS.ForeColor = Color.White;
            label_CCS.Enabled = true;
            label_CCS_Diff.ForeColor = Color.White;
            label_CCS_Easy.ForeColor = Color.White;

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
        /// Selects OFF, clears CCS_Fun and greys the cruise row, disabling its slider and default
        /// button.
        /// </summary>
        private void CCS_OFF()
        {
            Button_CCS_OFF.BackColor = Color.FromArgb(5, 195, 222);
            label_CCS_OFF.ForeColor = Color.Black;

            Button_CCS_ON.BackColor = Color.FromArgb(77, 77, 77);
            label_CCS_ON.ForeColor = Color.FromArgb(5, 195, 222);



            Controller_Option_Form_All.controllerOptionsModel.CCS_Fun = false;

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
        /// Only the model flag changes; there is no control to recolour.
        /// </summary>
        private void BodyDirection_ON()
        {
            Controller_Option_Form_All.controllerOptionsModel.Body_Driection = true;
        }

        private void BodyDirection_OFF()
        {
            Controller_Option_Form_All.controllerOptionsModel.Body_Driection = false;
        }

        /// <summary>
        /// Values 0 and 100 put the list exactly at the top or bottom. Between them, Y is the
        /// scroll range times the percent, with integer division truncating; for example, content
        /// 1000, mask 600 and Value 25 give -(400)*25/100 = -100. It closes the trackpad drop-down
        /// whenever the list moves.
        /// </summary>
        private void Game_List_VScroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            // Calculate.
            if (Game_List_VScroll.Value == 0)
            {
                panel_Recommend_Games_List.Location = new Point(
                        panel_Recommend_Games_List.Location.X,
                        0);
            }
            else if (Game_List_VScroll.Value == 100) //-- Bottom position.
            {

                panel_Recommend_Games_List.Location = new Point(
                        panel_Recommend_Games_List.Location.X,
                        -(panel_Recommend_Games_List.Size.Height - panel_game_List_masking.Size.Height));

            }
            else
            {
                panel_Recommend_Games_List.Location = new Point(
                   panel_Recommend_Games_List.Location.X,
                   (-(panel_Recommend_Games_List.Size.Height - panel_game_List_masking.Size.Height) * Game_List_VScroll.Value / 100));
            }

            comboBox_Orlginal_Trackpad.DroppedDown = false;
        }

        /// <summary>
        /// Adds the wheel delta (usually ±120 per notch) to the list's Y and clamps the result
        /// between mask-minus-content and 0. For example, Y -100 with delta +120 would be +20, so
        /// the list snaps to 0 and the bar to 0. Past the bottom, the list snaps to the last
        /// position and the bar to 100.
        /// </summary>
        private void Panel1_MouseWheel(object sender, MouseEventArgs e)
        {
            if ((panel_Recommend_Games_List.Location.Y + e.Delta) > 0)
            {
                panel_Recommend_Games_List.Location = new Point(
                        panel_Recommend_Games_List.Location.X,
                        0);
                Game_List_VScroll.Value = 0;
            }
            else if ((panel_Recommend_Games_List.Location.Y + e.Delta) < panel_game_List_masking.Size.Height - panel_Recommend_Games_List.Size.Height)
            {
                panel_Recommend_Games_List.Location = new Point(
               panel_Recommend_Games_List.Location.X,
               -(panel_Recommend_Games_List.Size.Height - panel_game_List_masking.Size.Height));
                Game_List_VScroll.Value = 100;
            }

            else
            {
                panel_Recommend_Games_List.Location = new Point(
               panel_Recommend_Games_List.Location.X,
               (panel_Recommend_Games_List.Location.Y + e.Delta));

                // Converts the position back to a bar percent. For example, Y -200 over a 400 px
                // range gives -50, and Math.Abs makes it 50.
                Game_List_VScroll.Value = Math.Abs(panel_Recommend_Games_List.Location.Y * 100 / (panel_Recommend_Games_List.Size.Height - panel_game_List_masking.Size.Height));
            }

        }

        /// <summary>
        /// Shared cursor handlers for the sprint, jump, left-handed and threshold controls,
        /// replacing the per-control pairs used by the older rows.
        /// </summary>
        private void Button_MouseEnter(Object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }
        private void Button_MouseLeave(Object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Selects ON and sets LeftHandedMode without pushing; the ON mouse handler does the pushes
        /// afterwards.
        /// </summary>
        private void Left_Handed_Mode_ON()
        {
            Button_Left_Handed_Mode_ON.BackColor = Color.FromArgb(5, 195, 222);
            label_Left_Handed_Mode_ON.ForeColor = Color.Black;

            Button_Left_Handed_Mode_OFF.BackColor = Color.FromArgb(77, 77, 77);
            label_Left_Handed_Mode_OFF.ForeColor = Color.FromArgb(5, 195, 222);


            Controller_Option_Form_All.controllerOptionsModel.LeftHandedMode = true;
        }

        private void Left_Handed_Mode_OFF()
        {
            Button_Left_Handed_Mode_OFF.BackColor = Color.FromArgb(5, 195, 222);
            label_Left_Handed_Mode_OFF.ForeColor = Color.Black;

            Button_Left_Handed_Mode_ON.BackColor = Color.FromArgb(77, 77, 77);
            label_Left_Handed_Mode_ON.ForeColor = Color.FromArgb(5, 195, 222);


            Controller_Option_Form_All.controllerOptionsModel.LeftHandedMode = false;
        }

        /// <summary>
        /// The order under the lock is: model flag, driver setting, the per-game left-handed change
        /// for Current_Select_Game, then the global and per-game configs to VR. The game change
        /// comes before the two config pushes.
        /// </summary>
        private void label_Left_Handed_Mode_ON_MouseDown(object sender, MouseEventArgs e)
        {

            lock (KATSDKInterfaceHelper.objConfigToVR)
            {// 獨佔，不允許其他來改變ConfigModel
                Left_Handed_Mode_ON();
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_LeftHandedMode();
                Games.Left_Handed_Mode_True(Controller_Option_Form_All.Current_Select_Game);
                KATSDKInterfaceHelper.RENRITROGameGlobalConfig_ToVR();
                KATSDKInterfaceHelper.RENRITROGameConfig_ToVR();
            }

        }

        /// <summary>
        /// Same sequence as ON, but Games.Left_Handed_Mode_False is applied to the current game.
        /// </summary>
        private void label_Left_Handed_Mode_OFF_MouseDown(object sender, MouseEventArgs e)
        {

            lock (KATSDKInterfaceHelper.objConfigToVR)
            {// 獨佔，不允許其他來改變ConfigModel
                Left_Handed_Mode_OFF();
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_LeftHandedMode();
                Games.Left_Handed_Mode_False(Controller_Option_Form_All.Current_Select_Game);
                KATSDKInterfaceHelper.RENRITROGameGlobalConfig_ToVR();
                KATSDKInterfaceHelper.RENRITROGameConfig_ToVR();
            }

        }

        /// <summary>
        /// Both the picture and the label are wired to this handler, so either of them opens the
        /// combo's list.
        /// </summary>
        private void Button_Orlginal_Trackpad_List_Click(object sender, EventArgs e)
        {
            comboBox_Orlginal_Trackpad.DroppedDown = true;
        }

        /// <summary>
        /// The label mirrors the selected item's text, including its leading spaces. Indexes 0, 1
        /// and 2 map to ControllerSecondary, ControllerPriority and Disable. Any other index leaves
        /// the model as it was, but DRIVER_CONFIG_SN_OrlginalTrackpad is still called.
        /// </summary>
        private void comboBox_Orlginal_Trackpad_SelectedIndexChanged(object sender, EventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {// 獨佔，不允許其他來改變ConfigModel
                label_Orlginal_Trackpad.Text = comboBox_Orlginal_Trackpad.SelectedItem.ToString();

                if (comboBox_Orlginal_Trackpad.SelectedIndex == 0)
                {
                    Controller_Option_Form_All.controllerOptionsModel.OrlginalTrackpad = OrlginalTrackpadType.ControllerSecondary;
                }
                else if (comboBox_Orlginal_Trackpad.SelectedIndex == 1)
                {
                    Controller_Option_Form_All.controllerOptionsModel.OrlginalTrackpad = OrlginalTrackpadType.ControllerPriority;
                }
                else if (comboBox_Orlginal_Trackpad.SelectedIndex == 2)
                {
                    Controller_Option_Form_All.controllerOptionsModel.OrlginalTrackpad = OrlginalTrackpadType.Disable;
                }

                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_OrlginalTrackpad();
            }
        }

        /// <summary>
        /// Hides the sprint overlay, selects ON and sets SprintMode; the mouse handler pushes
        /// afterwards.
        /// </summary>
        private void Sprint_Mode_ON()
        {
            maskSprintThresholdController.Visible = false;
            Button_Sprint_Mode_ON.BackColor = Color.FromArgb(5, 195, 222);
            label_Sprint_Mode_ON.ForeColor = Color.Black;

            Button_Sprint_Mode_OFF.BackColor = Color.FromArgb(77, 77, 77);
            label_Sprint_Mode_OFF.ForeColor = Color.FromArgb(5, 195, 222);


            Controller_Option_Form_All.controllerOptionsModel.SprintMode = true;
        }

        /// <summary>
        /// Shows the overlay over the sprint threshold row, selects OFF and clears SprintMode.
        /// </summary>
        private void Sprint_Mode_OFF()
        {
            maskSprintThresholdController.Visible = true;
            Button_Sprint_Mode_OFF.BackColor = Color.FromArgb(5, 195, 222);
            label_Sprint_Mode_OFF.ForeColor = Color.Black;

            Button_Sprint_Mode_ON.BackColor = Color.FromArgb(77, 77, 77);
            label_Sprint_Mode_ON.ForeColor = Color.FromArgb(5, 195, 222);


            Controller_Option_Form_All.controllerOptionsModel.SprintMode = false;
        }

        private void label_Sprint_Mode_ON_MouseDown(object sender, MouseEventArgs e)
        {

            lock (KATSDKInterfaceHelper.objConfigToVR)
            {// 獨佔，不允許其他來改變ConfigModel
                Sprint_Mode_ON();
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_SprintMode();
            }

        }

        private void label_Sprint_Mode_OFF_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {// 獨佔，不允許其他來改變ConfigModel
                Sprint_Mode_OFF();
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_SprintMode();
            }
        }

        private void Sprint_Threshold_Scroll_ScrollBarMouseup(object sender, EventArgs eventArgs)
        {

        }




        /// <summary>
        /// Parses the message as a float into SprintThreshold and pushes it under the lock; no
        /// division by the slider's factor of 10 happens here.
        /// </summary>
        private void Sprint_Threshold_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {// 獨佔，不允許其他來改變ConfigModel
                Controller_Option_Form_All.controllerOptionsModel.SprintThreshold = float.Parse(e.Message);
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_SprintThreshold();
            }
        }


        /// <summary>
        /// Steps by 10, which is one model unit; for example, 35 becomes 25. When less than 10
        /// remains, SetValue(0) is called instead.
        /// </summary>
        private void panel_Sprint_Threshold_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Sprint_Threshold_Reduce.BackgroundImage = Reduce_Press;

            if ((Sprint_Threshold_Scroll.Value - 10) >= 0)
            {
                Sprint_Threshold_Scroll.Value -= 10;
                Sprint_Threshold_Scroll.SetValue(Sprint_Threshold_Scroll.Value);
            }
            else
            {
                Sprint_Threshold_Scroll.SetValue(0);

            }
        }

        private void panel_Sprint_Threshold_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Sprint_Threshold_Reduce.BackgroundImage = Reduce_Normal;
        }
        /// <summary>
        /// Steps by 10 up to 300. For example, 285 becomes 295, and from 295 the else branch calls
        /// SetValue(300).
        /// </summary>
        private void panel_Sprint_Threshold_Add_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Sprint_Threshold_Add.BackgroundImage = Add_Press;

            if ((Sprint_Threshold_Scroll.Value + 10) <= 300)
            {
                Sprint_Threshold_Scroll.Value += 10;
                Sprint_Threshold_Scroll.SetValue(Sprint_Threshold_Scroll.Value);
            }
            else
            {
                Sprint_Threshold_Scroll.SetValue(300);
            }
        }

        private void panel_Sprint_Threshold_Add_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Sprint_Threshold_Add.BackgroundImage = Add_Normal;
        }

        /// <summary>
        /// Copies the recommended SprintThreshold for the current game into the slider multiplied
        /// by 10, matching the 0..300 range.
        /// </summary>
        private void label_Sprint_Threshold_Default_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Sprint_Threshold_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
            Button_Sprint_Threshold_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
            label_Sprint_Threshold_Default.ForeColor = Color.FromArgb(14, 117, 138);



            ControllerOptionsModel fm = new ControllerOptionsModel();

            FollowRecommendedSettingsManager.ControllerRecommendedSettings(Controller_Option_Form_All.Current_Select_Game, fm);

            Sprint_Threshold_Scroll.Value = fm.SprintThreshold * 10;

            Sprint_Threshold_Scroll.SetValue(Sprint_Threshold_Scroll.Value);
        }

        private void label_Sprint_Threshold_Default_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Sprint_Threshold_Default.BorderColor = Color.FromArgb(5, 195, 222);
            Button_Sprint_Threshold_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            label_Sprint_Threshold_Default.ForeColor = Color.FromArgb(5, 195, 222);
        }

        /// <summary>
        /// Hides the jump overlay, selects ON and sets JumpMode; the push is made by the mouse
        /// handler.
        /// </summary>
        private void Jump_Mode_ON()
        {
            maskJumpThresholdController.Visible = false;
            Button_Jump_Mode_ON.BackColor = Color.FromArgb(5, 195, 222);
            label_Jump_Mode_ON.ForeColor = Color.Black;

            Button_Jump_Mode_OFF.BackColor = Color.FromArgb(77, 77, 77);
            label_Jump_Mode_OFF.ForeColor = Color.FromArgb(5, 195, 222);


            Controller_Option_Form_All.controllerOptionsModel.JumpMode = true;
        }

        /// <summary>
        /// Shows the overlay over the jump threshold row, selects OFF and clears JumpMode.
        /// </summary>
        private void Jump_Mode_OFF()
        {
            maskJumpThresholdController.Visible = true;
            Button_Jump_Mode_OFF.BackColor = Color.FromArgb(5, 195, 222);
            label_Jump_Mode_OFF.ForeColor = Color.Black;

            Button_Jump_Mode_ON.BackColor = Color.FromArgb(77, 77, 77);
            label_Jump_Mode_ON.ForeColor = Color.FromArgb(5, 195, 222);


            Controller_Option_Form_All.controllerOptionsModel.JumpMode = false;
        }

        /// <summary>
        /// The modal notice is shown after the lock block ends, so the config lock is not held
        /// while ShowDialog waits for the user to close it.
        /// </summary>
        private void label_Jump_Mode_ON_MouseDown(object sender, MouseEventArgs e)
        {

            lock (KATSDKInterfaceHelper.objConfigToVR)
            {// 獨佔，不允許其他來改變ConfigModel
                Jump_Mode_ON();
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_JumpMode();
            }

            new Preference_Walking_Accuracy_Hint_Form("Notice: Calibrate every time entering a game or any time if the walking direction, jump status or vibration is incorrect.").ShowDialog();
         


        }

        private void label_Jump_Mode_OFF_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {// 獨佔，不允許其他來改變ConfigModel
                Jump_Mode_OFF();
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_JumpMode();
            }

        }
        
        /// <summary>
        /// Parses the message as an int into JumpThreshold and pushes it; jump values are not
        /// scaled anywhere on this page.
        /// </summary>
        private void Jump_Threshold_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {// 獨佔，不允許其他來改變ConfigModel
                Controller_Option_Form_All.controllerOptionsModel.JumpThreshold = int.Parse(e.Message);
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_JumpThreshold();
            }
        }

        private void Jump_Threshold_Scroll_ScrollBarMouseup(object sender, EventArgs eventArgs)
        {

        }
        /// <summary>
        /// Steps down by one while the result stays at or above the minimum of 1; for example, 2
        /// becomes 1.
        /// </summary>
        private void Button_Jump_Threshold_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Jump_Threshold_Reduce.BackgroundImage = Reduce_Press;

            if ((Jump_Threshold_Scroll.Value - 1) >= 1)
            {
                Jump_Threshold_Scroll.Value -= 1;
                Jump_Threshold_Scroll.SetValue(Jump_Threshold_Scroll.Value);
            }
            else
            {
                Jump_Threshold_Scroll.SetValue(0);
            }
        }

        private void Button_Jump_Threshold_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Jump_Threshold_Reduce.BackgroundImage = Reduce_Normal;
        }

        /// <summary>
        /// Steps up by one up to 15; for example, 14 becomes 15, and at 15 SetValue(15) keeps it
        /// there.
        /// </summary>
        private void Button_Jump_Threshold_Add_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Jump_Threshold_Add.BackgroundImage = Add_Press;

            if ((Jump_Threshold_Scroll.Value + 1) <= 15)
            {
                Jump_Threshold_Scroll.Value += 1;
                Jump_Threshold_Scroll.SetValue(Jump_Threshold_Scroll.Value);
            }
            else
            {
                Jump_Threshold_Scroll.SetValue(15);
            }
        }

        private void Button_Jump_Threshold_Add_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Jump_Threshold_Add.BackgroundImage = Add_Normal;
        }

        /// <summary>
        /// Copies the recommended JumpThreshold for the current game into the slider as is, with no
        /// scaling.
        /// </summary>
        private void label_Jump_Threshold_Default_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Jump_Threshold_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
            Button_Jump_Threshold_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
            label_Jump_Threshold_Default.ForeColor = Color.FromArgb(14, 117, 138);

            ControllerOptionsModel fm = new ControllerOptionsModel();

            FollowRecommendedSettingsManager.ControllerRecommendedSettings(Controller_Option_Form_All.Current_Select_Game, fm);

            Jump_Threshold_Scroll.Value = fm.JumpThreshold;
            Jump_Threshold_Scroll.SetValue(fm.JumpThreshold);
        }

        private void label_Jump_Threshold_Default_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Jump_Threshold_Default.BorderColor = Color.FromArgb(5, 195, 222);
            Button_Jump_Threshold_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            label_Jump_Threshold_Default.ForeColor = Color.FromArgb(5, 195, 222);
        }
        #endregion
    }
}
