/*
 * Shows a shared game configuration in a borderless dialog with four tabs: controller, sitting,
 * haptics and game setting. It can also copy that configuration onto the matching game in the
 * local game list. The constructor picks the option models from the ConfigurationList by share
 * type and device type, and sets the slider ranges. It then paints every toggle, slider and status
 * label from those models through Game_Config_List_Update and disables every control in the four
 * built-in panels, so their values can only be viewed. The tab labels' MouseDown handlers each
 * show one section and hide the other three. label_APPLY_Click confirms with the user, finds the
 * local game by ID or name, and assigns the share's controller, sitting, haptic and global
 * sections to it.
 */
using IxviLio;
using MeldaFen;
using RenlaVo;
using PrisaVik;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Gateway
{
    public partial class Setting_Share_Detail_From : Form
    {
        /// <summary>
        /// Both status images are loaded once per form and reused by ControllerStyle and WalkStyle,
        /// instead of being fetched from Properties.Resources on every repaint.
        /// </summary>
        Image image_haptic_fun_on = Gateway.Properties.Resources.haptic_fun_on;
        Image image_haptic_fun_off = Gateway.Properties.Resources.haptic_fun_off;

        /// <summary>
        /// These defaults are replaced in the constructor by the sections of the shared
        /// configuration, so after construction they hold whatever item.configuration supplied.
        /// </summary>
        public ControllerOptionsModel controllerOptionsModel = new ControllerOptionsModel();
        public SittingModel sittingModel = new SittingModel();
        private ConfigurationList configurationList;
        public HapticC2Model hapticC2Model = new HapticC2Model();
        public InSteamDriver.Global_Data globalConfig = new InSteamDriver.Global_Data();

        /// <summary>
        /// Order matters: InitializeComponent must create the controls before the models are read,
        /// the slider ranges must be set before Game_Config_List_Update assigns values, and the
        /// panels are disabled only after all values are painted.
        /// </summary>
        public Setting_Share_Detail_From(ConfigurationList item)
        {
            InitializeComponent();
            configurationList = item;

            // Any share type other than SteamGame is read from the CustomGame section; both
            // branches pull the same four models.
            if (item.configuration.Type == ShareType.SteamGame)
            {
                // Device types 4, 8 and 9 use the ControllerOptions and HapticC2 sections; every
                // other device type uses the Other* sections. Controller_Enable uses the same
                // three numbers to decide which controller panel to show.
                if (item.deviceType == 4 ||
                item.deviceType == 8 ||
                item.deviceType == 9)
                {
                    controllerOptionsModel = item.configuration.SteamGame.ControllerOptions;
                    hapticC2Model = item.configuration.SteamGame.HapticC2;
                }
                else
                {
                    controllerOptionsModel = item.configuration.SteamGame.OtherControllerOptions;
                    hapticC2Model = item.configuration.SteamGame.OtherHaptic;
                }
                sittingModel = item.configuration.SteamGame.Sitting;
                globalConfig = item.configuration.SteamGame.GlobalConfig;
            }
            else
            {
                if (item.deviceType == 4 ||
                item.deviceType == 8 ||
                item.deviceType == 9)
                {
                    controllerOptionsModel = item.configuration.CustomGame.ControllerOptions;
                    hapticC2Model = item.configuration.CustomGame.HapticC2;
                }
                else
                {
                    controllerOptionsModel = item.configuration.CustomGame.OtherControllerOptions;
                    hapticC2Model = item.configuration.CustomGame.OtherHaptic;
                }
                sittingModel = item.configuration.CustomGame.Sitting;
                globalConfig = item.configuration.CustomGame.GlobalConfig;
            }

            // Speeds are stored at one tenth of slider units, so a cruise speed of 2 becomes 20 on
            // a slider bounded by SetMaxAndMin(40, 5).
            Cruise_Speed_Scroll.SetMaxAndMin(40, 5);
            // Value and SetValue receive the same scaled number, the pattern used for every slider
            // here. This pair runs only when the stored cruise speed differs from the slider's
            // current value.
            if (Cruise_Speed_Scroll.Value != controllerOptionsModel.CruiseSpeed * 10)
            {
                Cruise_Speed_Scroll.Value = controllerOptionsModel.CruiseSpeed * 10;
                Cruise_Speed_Scroll.SetValue(controllerOptionsModel.CruiseSpeed * 10);
            }

            // Ranges per slider: vehicle speed 11 to 20, RR simulation and sit walking 0 to 20,
            // controller vibration 0 to 6, walk level 0 to 3. Stored values are scaled into these
            // ranges in Game_Config_List_Update.
            renriTro_HScroll_VehicleSpeed.SetMaxAndMin(20, 11);
            renriTro_HScroll_RRSimulation.SetMaxAndMin(20, 0);
            renriTro_HScroll_SitWalking.SetMaxAndMin(20, 0);
            haptic_controller_vibration_Scroll.SetMaxAndMin(6, 0);
            haptic_walk_level_Scroll.SetMaxAndMin(3, 0);

            toolTip.SetToolTip(panel_VehicleHub, "  This mode simulates a virtual vehicle. You can switch it OFF if you just need the seat.");
            // OwnerDraw makes the tooltip raise Draw, so ToolTip_Draw paints it with the tooltip's
            // own BackColor and ForeColor from the designer.
            toolTip.OwnerDraw = true;
            toolTip.Draw += ToolTip_Draw;
            toolTip.SetToolTip(panel_CCS_Fun, "  you can trigger strafing by putting your foot on the platform, sliding it forward or" +
                Environment.NewLine + "backward and keeping in a stable position." +
                Environment.NewLine + " continuous strafing to the sides can be triggered in a similar way.");
            toolTip.OwnerDraw = true;
            toolTip.Draw += ToolTip_Draw;


            // This must run before Getlabel_Direction_Datum_Status_Global. insteam_Global_ON,
            // called inside it, writes the raw enum name into the direction label, and the later
            // call replaces it with the localized text.
            Game_Config_List_Update();
            // Selects the controller tab at start-up; the handler never reads sender or e, so
            // passing null is fine.
            labController_MouseDown(null, null);
            Getlabel_Direction_Datum_Status_Global();
            SetControlComponenStatusGlobalTest();
            SetControl_SprintSourceTest();
            SetControl_Jump_Source_Test();

            label_DeviceName.Text = item.deviceName;
            // The game name is cut to fit 245 pixels and then placed 15 pixels to the right of the
            // measured device name, so the two labels sit side by side however long the device
            // name is.
            label_GameName.Text = Label_overflow(label_GameName, 245, item.gameName);
            var labelSize = TextRenderer.MeasureText(label_DeviceName.Text, label_DeviceName.Font);
            label_GameName.Location = new Point(label_DeviceName.Location.X + labelSize.Width + 15, label_DeviceName.Location.Y);

            // Every child of the four built-in panels is disabled, so sliders, toggles and buttons
            // show the shared values but cannot change them. Forms embedded in
            // panel_other_controller are not covered by these loops.
            foreach (var i in panel_Haptics.Controls)
            {
                (i as Control).Enabled = false;
            }
            foreach (var i in panel_Controller.Controls)
            {
                (i as Control).Enabled = false;
            }
            foreach (var i in panel_GameSetting.Controls)
            {
                (i as Control).Enabled = false;
            }

            foreach (var i in panel_Sitting.Controls)
            {
                (i as Control).Enabled = false;
            }

            // Device types 1, 2 and 3 lose the sitting and haptics tabs and get a device-specific
            // options form hosted in panel_other_controller. Types 2 and 3 receive this form's
            // controllerOptionsModel; type 1 gets no model.
            if (item.deviceType == 1)
            {
                labSitting.Enabled = false;
                labHaptics.Enabled = false;
                Controller_Option_Loco_Form controller_Option_Loco_Form = new Controller_Option_Loco_Form();
                OpenForm(controller_Option_Loco_Form, panel_other_controller);
            }
            else if (item.deviceType == 2)
            {
                labSitting.Enabled = false;
                labHaptics.Enabled = false;
                Controller_Option_Form_Loco_S_New controller_Option_Loco_S_Form = new Controller_Option_Form_Loco_S_New(this.controllerOptionsModel);
                OpenForm(controller_Option_Loco_S_Form, panel_other_controller);
            }
            else if (item.deviceType == 3)
            {
                labSitting.Enabled = false;
                labHaptics.Enabled = false;
                Controller_Option_Form_Walk_C RENRITRO_Walk_C_Form = new Controller_Option_Form_Walk_C(this.controllerOptionsModel);
                OpenForm(RENRITRO_Walk_C_Form, panel_other_controller);
            }
            // Both warning icons get the same fixed tooltip; their images switch between
            // c2exclamation and c2exclamationNot when the sitting and haptics tabs are entered or
            // left.
            toolTip.SetToolTip(pictureBox1, "C2+ Only");
            toolTip.SetToolTip(pictureBox2, "C2+ Only");

            if (item.deviceType != (int)ComUtility.RENRITRODevice)
            {
                label_APPLY.Enabled = false;
                // The grey border and fill make the Apply button look unavailable, matching its
                // disabled label.
                Button_APPLY.BorderColor = Color.FromArgb(83, 97, 108);
                Button_APPLY.BackColor = Color.FromArgb(83, 97, 108);
            }
            else
            {
                label_APPLY.Enabled = false;
                Button_APPLY.BorderColor = Color.FromArgb(83, 97, 108);
                Button_APPLY.BackColor = Color.FromArgb(83, 97, 108);
            }
        }

        /// <summary>
        /// Fills the two direction-datum labels with the language's text: HMD shows Head, HMD_Body
        /// shows Body, and any other value falls to the last branch. In every branch the second
        /// label is made visible and brought in front of overlapping controls.
        /// </summary>
        private void Getlabel_Direction_Datum_Status_Global()
        {
            if (globalConfig.Direction_Datum == InSteamDriver.DirectionDatum.HMD)
            {
                if (System_Info.language == System_Info.Language.English)
                {
                    label_Direction_Datum_Status_Global.Text = "Head";
                    label_Direction_Datum_Status_Global_1.Text = "（Decoupling Off）";
                }
                else
                {
                    label_Direction_Datum_Status_Global.Text = "頭";
                    label_Direction_Datum_Status_Global_1.Text = "(デカップリング オフ)";
                }

                label_Direction_Datum_Status_Global_1.Visible = true;
                label_Direction_Datum_Status_Global_1.BringToFront();

            }
            else if (globalConfig.Direction_Datum == InSteamDriver.DirectionDatum.HMD_Body)
            {
                if (System_Info.language == System_Info.Language.English)
                {
                    label_Direction_Datum_Status_Global.Text = "Body";
                    label_Direction_Datum_Status_Global_1.Text = "（Recommended）";
                }
                else
                {
                    label_Direction_Datum_Status_Global.Text = "腰";
                    label_Direction_Datum_Status_Global_1.Text = "（推奨）";
                }

                label_Direction_Datum_Status_Global_1.Visible = true;
                label_Direction_Datum_Status_Global_1.BringToFront();
            }
            else
            {
                if (System_Info.language == System_Info.Language.English)
                {
                    // In English the enum name is shown with underscores turned into hyphens; in
                    // Japanese the last branch always shows the fixed controller text, whatever
                    // the value is.
                    label_Direction_Datum_Status_Global.Text = globalConfig.Direction_Datum.ToString().Replace("_", "-"); ;
                    label_Direction_Datum_Status_Global_1.Text = "（NOT Recommended）";
                }
                else
                {
                    label_Direction_Datum_Status_Global.Text = "コントローラー";
                    label_Direction_Datum_Status_Global_1.Text = "（非推奨）";
                }

                label_Direction_Datum_Status_Global_1.Visible = true;
                label_Direction_Datum_Status_Global_1.BringToFront();

            }
        }

        private void SetControlComponenStatusGlobalTest()
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
            }
        }

        private void SetControl_SprintSourceTest()
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
            }

        }

        private void SetControl_Jump_Source_Test()
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
            }
        }

        /// <summary>
        /// Draws background, border and text in the default way, using the tooltip's colours and
        /// multi-line text set in the constructor.
        /// </summary>
        private void ToolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText(TextFormatFlags.Default);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds the WS_EX_COMPOSITED extended style, so Windows paints the form and all its
                // children double-buffered. This cuts flicker when panels are shown and hidden.
                cp.ExStyle = cp.ExStyle | 0x02000000;
                return cp;
            }
        }


        /// <summary>
        /// Forces a full collection, waits for finalizers, and on Windows NT calls
        /// SetProcessWorkingSetSize with -1 and -1, which asks the system to trim the process
        /// working set as far as it can.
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
        [DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
        private static extern bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);


        private void Button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Returns the text unchanged if it fits, else drops characters from the end until the text
        /// plus "..." fits within Length pixels. For example, if "..." measures 15 pixels and
        /// Length is 245, the text is shortened until it measures at most 230, then "..." is
        /// appended.
        /// </summary>
        private string Label_overflow(Label label, int Length, string text)
        {
            // An empty name returns at once, before a Graphics object is created.
            if (text.Length == 0)
                return text;
            Graphics g = this.CreateGraphics();
            SizeF ellipsisSize = g.MeasureString("...", label.Font);
            SizeF textSize = g.MeasureString(text, label.Font);
            bool truncated = false;
            // The text is re-measured after each character is removed, so the loop runs once per
            // character that does not fit.
            while (textSize.Width > Length - ellipsisSize.Width)
            {
                text = text.Remove(text.Length - 1, 1);
                text.TrimEnd(new char[0]);
                textSize = g.MeasureString(text, label.Font);
                truncated = true;
            }
            if (truncated)
                text += "...";
            return text;
        }

        /// <summary>
        /// Shared by the tab labels, Apply and Close to show a hand cursor while the pointer is
        /// over them; MouseLeave restores the default.
        /// </summary>
        private void Button_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Button_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }


        /// <summary>
        /// Copies every model value into the sliders and toggle labels of the four panels. The
        /// later steps depend on the earlier ones: Haptic_Controls_Update must run before the walk
        /// toggle and WalkStyle, and insteam_Global_ON runs last.
        /// </summary>
        private void Game_Config_List_Update()
        {

            // The cast truncates toward zero, so a mapping speed of 1.25 gives Value 12 while
            // SetValue receives 12.5.
            Mapping_Speed_Scroll.Value = (int)(controllerOptionsModel.Motion_Mapping_Speed * 10);
            Mapping_Speed_Scroll.SetValue(controllerOptionsModel.Motion_Mapping_Speed * 10);
            // Walking accuracy is not scaled; its stored value 0 to 5 is used directly.
            Mapping_Walking_accuracy_Scroll.SetMaxAndMin(5, 0);
            Mapping_Walking_accuracy_Scroll.Value = controllerOptionsModel.Forward_Sensitivity;
            Mapping_Walking_accuracy_Scroll.SetValue(controllerOptionsModel.Forward_Sensitivity);

            if (controllerOptionsModel.CCS_Fun)
                CCS_ON();
            else
                CCS_OFF();

            // With the VR character switched on, sit walking is forced to false in sittingModel
            // before its toggle is drawn, so the sit-walking toggle then always shows OFF.
            if (sittingModel.VRCharSwitch)
            {
                VRChar_ON();
                sittingModel.SitWalking = false;
            }
            else
                VRChar_OFF();

            // VRCharSittingSelect may move the vehicle slider to the mode's default speed. The
            // next line then sets the stored vehicle speed, so the stored value is what finally
            // shows.
            VRCharSittingSelect();
            renriTro_HScroll_VehicleSpeed.SetValue(sittingModel.VehicleSpeed * 10);
            renriTro_HScroll_RRSimulation.SetValue(sittingModel.RRSimulation * 10);

            if (sittingModel.SitWalking)
                SitWalking_ON();
            else
                SitWalking_OFF();

            renriTro_HScroll_SitWalking.SetValue(sittingModel.SitWalkingSpeed * 10);
            Haptic_Controls_Update();

            // The vibration slider is unscaled and reads back its own Value for SetValue, so both
            // hold the stored level of 0 to 6.
            haptic_controller_vibration_Scroll.Value = hapticC2Model.Haptic_Module_by_VR_Controller_Level;
            haptic_controller_vibration_Scroll.SetValue(haptic_controller_vibration_Scroll.Value);

            if (hapticC2Model.Haptic_Module_by_Walk_Enable)
                HapticWalkON();
            else
                HapticWalkOFF();

            // The walk level slider is unscaled (0 to 3) and is updated the same way as the
            // vibration slider.
            haptic_walk_level_Scroll.Value = hapticC2Model.Haptic_Module_by_Walk_Level;
            haptic_walk_level_Scroll.SetValue(haptic_walk_level_Scroll.Value);
            Console.WriteLine("HapticDriver.ObjHapticC2Model.Haptic_Module_by_Walk_Level2" + HapticDriver.ObjHapticC2Model.Haptic_Module_by_Walk_Level.ToString());
            // The walk level checked here comes from HapticDriver.ObjHapticC2Model, not from the
            // hapticC2Model field loaded in the constructor.
            WalkStyle();
            // Also sets the static InSteamDriver.inSteamMappingCondition to Global, so opening
            // this dialog changes that shared value.
            insteam_Global_ON();
        }

        /// <summary>
        /// Each of the four tab handlers enables its own section and disables the other three, so
        /// exactly one section is visible at a time and only its label is highlighted.
        /// </summary>
        private void labController_MouseDown(object sender, MouseEventArgs e)
        {
            Controller_Enable();
            Sitting_Disable();
            Haptics_Disable();
            GameSetting_Disable();
        }

        private void labSitting_MouseDown(object sender, MouseEventArgs e)
        {
            Controller_Disable();
            Sitting_Enable();
            Haptics_Disable();
            GameSetting_Disable();
        }

        private void labHaptics_MouseDown(object sender, MouseEventArgs e)
        {
            Controller_Disable();
            Sitting_Disable();
            Haptics_Enable();
            GameSetting_Disable();
        }

        private void labGameSetting_MouseDown(object sender, MouseEventArgs e)
        {
            Controller_Disable();
            Sitting_Disable();
            Haptics_Disable();
            GameSetting_Enable();
        }

        /// <summary>
        /// Device types 4, 8 and 9 see the built-in controller panel; all others see
        /// panel_other_controller, which holds an embedded form only for types 1 to 3.
        /// </summary>
        private void Controller_Enable()
        {
            if (configurationList.deviceType == 4 ||
                configurationList.deviceType == 8 ||
                configurationList.deviceType == 9)
            {
                panel_Controller.Visible = true;
                panel_other_controller.Visible = false;
            }
            else
            {
                panel_Controller.Visible = false;
                panel_other_controller.Visible = true;
            }
            labController.ForeColor = Color.FromArgb(5, 195, 222);
        }

        /// <summary>
        /// Hides both controller panels, because either one may be the one showing.
        /// </summary>
        private void Controller_Disable()
        {
            panel_Controller.Visible = false;
            panel_other_controller.Visible = false;
            labController.ForeColor = Color.DarkGray;
        }

        /// <summary>
        /// The sitting warning icon switches to its active image while this tab is selected and
        /// goes back to the inactive one in Sitting_Disable.
        /// </summary>
        private void Sitting_Enable()
        {
            panel_Sitting.Visible = true;
            labSitting.ForeColor = Color.FromArgb(5, 195, 222);
            pictureBox2.BackgroundImage = Gateway.Properties.Resources.c2exclamation;

        }

        private void Sitting_Disable()
        {
            panel_Sitting.Visible = false;
            labSitting.ForeColor = Color.DarkGray;
            pictureBox2.BackgroundImage = Gateway.Properties.Resources.c2exclamationNot;

        }

        /// <summary>
        /// Device type 3 sees the separate panel_ohter_Haptics instead of the built-in haptics
        /// panel. The haptics tab label is disabled for types 1 to 3 in the constructor.
        /// </summary>
        private void Haptics_Enable()
        {
            if (configurationList.deviceType == 3)
            {
                panel_ohter_Haptics.Visible = true;
                panel_Haptics.Visible = false;
            }
            else
            {
                panel_Haptics.Visible = true;
                panel_ohter_Haptics.Visible = false;
            }
            labHaptics.ForeColor = Color.FromArgb(5, 195, 222);
            pictureBox1.BackgroundImage = Gateway.Properties.Resources.c2exclamation;
        }

        private void Haptics_Disable()
        {
            panel_Haptics.Visible = false;
            panel_ohter_Haptics.Visible = false;
            labHaptics.ForeColor = Color.DarkGray;
            pictureBox1.BackgroundImage = Gateway.Properties.Resources.c2exclamationNot;

        }

        /// <summary>
        /// The game setting tab has no warning icon, so only its panel and label colour change.
        /// </summary>
        private void GameSetting_Enable()
        {
            panel_GameSetting.Visible = true;
            labGameSetting.ForeColor = Color.FromArgb(5, 195, 222);

        }

        private void GameSetting_Disable()
        {
            panel_GameSetting.Visible = false;
            labGameSetting.ForeColor = Color.DarkGray;
        }

        /// <summary>
        /// Every ON/OFF pair in this form uses the same scheme: the selected side gets black text
        /// on the accent fill, and the other side gets accent text on the dark grey fill.
        /// </summary>
        private void CCS_ON()
        {
            label_CCS_ON.ForeColor = Color.Black;
            label_CCS_ON.BackColor = Color.FromArgb(5, 195, 222);

            label_CCS_OFF.ForeColor = Color.FromArgb(5, 195, 222);
            label_CCS_OFF.BackColor = Color.FromArgb(77, 77, 77);

        }

        private void CCS_OFF()
        {
            label_CCS_OFF.ForeColor = Color.Black;
            label_CCS_OFF.BackColor = Color.FromArgb(5, 195, 222);

            label_CCS_ON.ForeColor = Color.FromArgb(5, 195, 222);
            label_CCS_ON.BackColor = Color.FromArgb(77, 77, 77);

        }

        private void VRChar_ON()
        {
            labVRCharON.ForeColor = Color.Black;
            labVRCharON.BackColor = Color.FromArgb(5, 195, 222);

            labVRCharOFF.ForeColor = Color.FromArgb(5, 195, 222);
            labVRCharOFF.BackColor = Color.FromArgb(77, 77, 77);
        }

        private void VRChar_OFF()
        {
            labVRCharOFF.ForeColor = Color.Black;
            labVRCharOFF.BackColor = Color.FromArgb(5, 195, 222);

            labVRCharON.ForeColor = Color.FromArgb(5, 195, 222);
            labVRCharON.BackColor = Color.FromArgb(77, 77, 77);
        }

        /// <summary>
        /// Sit walking colours the ON and OFF panels that hold the labels, not the labels
        /// themselves, unlike the other toggles.
        /// </summary>
        private void SitWalking_ON()
        {
            panel_SitWalking_ON.BackColor = Color.FromArgb(5, 195, 222);
            label_SitWalking_ON.ForeColor = Color.Black;

            panel_SitWalking_OFF.BackColor = Color.FromArgb(77, 77, 77);
            label_SitWalking_OFF.ForeColor = Color.FromArgb(5, 195, 222);
        }

        private void SitWalking_OFF()
        {
            panel_SitWalking_ON.BackColor = Color.FromArgb(77, 77, 77);
            label_SitWalking_ON.ForeColor = Color.FromArgb(5, 195, 222);

            panel_SitWalking_OFF.BackColor = Color.FromArgb(5, 195, 222);
            label_SitWalking_OFF.ForeColor = Color.Black;
        }

        /// <summary>
        /// Lights one vehicle-mode image and turns the other three off. The vehicle slider is moved
        /// to that mode's default speed from VehicleUSBHelper, scaled by ten, only when it differs.
        /// A value matching no case leaves the images and slider untouched.
        /// </summary>
        private void VRCharSittingSelect()
        {
            switch (sittingModel.VRCharSitting)
            {
                case Sitting.AUTO:
                    picAUTO.BackgroundImage = Gateway.Properties.Resources.autoON;
                    piclabHEAVYVEHICLES.BackgroundImage = Gateway.Properties.Resources.heavyvehicleOFF;
                    picMOUNTS.BackgroundImage = Gateway.Properties.Resources.mountOFF;
                    picAIRCRAFT.BackgroundImage = Gateway.Properties.Resources.aircraftOFF;
                    if (renriTro_HScroll_VehicleSpeed.Value != VehicleUSBHelper.speedDefault1 * 10)
                    {
                        renriTro_HScroll_VehicleSpeed.SetValue(VehicleUSBHelper.speedDefault1 * 10);
                    }
                    break;
                case Sitting.HEAVYVEHICLES:
                    picAUTO.BackgroundImage = Gateway.Properties.Resources.autoOFF;
                    piclabHEAVYVEHICLES.BackgroundImage = Gateway.Properties.Resources.heavyvehicleON;
                    picMOUNTS.BackgroundImage = Gateway.Properties.Resources.mountOFF;
                    picAIRCRAFT.BackgroundImage = Gateway.Properties.Resources.aircraftOFF;

                    if (renriTro_HScroll_VehicleSpeed.Value != VehicleUSBHelper.speedDefault4 * 10)
                    {
                        renriTro_HScroll_VehicleSpeed.SetValue(VehicleUSBHelper.speedDefault4 * 10);
                    }
                    break;
                case Sitting.MOUNTS:
                    picAUTO.BackgroundImage = Gateway.Properties.Resources.autoOFF;
                    piclabHEAVYVEHICLES.BackgroundImage = Gateway.Properties.Resources.heavyvehicleOFF;
                    picMOUNTS.BackgroundImage = Gateway.Properties.Resources.mountON;
                    picAIRCRAFT.BackgroundImage = Gateway.Properties.Resources.aircraftOFF;

                    if (renriTro_HScroll_VehicleSpeed.Value != VehicleUSBHelper.speedDefault2 * 10)
                    {
                        renriTro_HScroll_VehicleSpeed.SetValue(VehicleUSBHelper.speedDefault2 * 10);
                    }
                    break;
                case Sitting.AIRCRAFT:
                    picAUTO.BackgroundImage = Gateway.Properties.Resources.autoOFF;
                    piclabHEAVYVEHICLES.BackgroundImage = Gateway.Properties.Resources.heavyvehicleOFF;
                    picMOUNTS.BackgroundImage = Gateway.Properties.Resources.mountOFF;
                    picAIRCRAFT.BackgroundImage = Gateway.Properties.Resources.aircraftON;

                    if (renriTro_HScroll_VehicleSpeed.Value != VehicleUSBHelper.speedDefault3 * 10)
                    {
                        renriTro_HScroll_VehicleSpeed.SetValue(VehicleUSBHelper.speedDefault3 * 10);
                    }
                    break;
            }
        }

        /// <summary>
        /// A vibration level of 0 shows OFF and greys out and disables the test button; any other
        /// level shows ON and enables it.
        /// </summary>
        private void ControllerStyle()
        {
            if (hapticC2Model.Haptic_Module_by_VR_Controller_Level == 0)
            {
                label_haptic_controller_vibration_status.Image = image_haptic_fun_off;
                label_haptic_controller_vibration_status.ForeColor = Color.FromArgb(82, 94, 104);
                label_haptic_controller_vibration_status.Text = "OFF";
                Button_haptic_controller_vibration_Test.BorderColor = Color.FromArgb(19, 79, 95);
                Button_haptic_controller_vibration_Test.BackColor = Color.FromArgb(12, 5, 195, 222);
                label_haptic_controller_vibration_Test.ForeColor = Color.FromArgb(19, 79, 95);
                Button_haptic_controller_vibration_Test.Enabled = false;
            }
            else
            {
                label_haptic_controller_vibration_status.Image = image_haptic_fun_on;
                label_haptic_controller_vibration_status.ForeColor = Color.White;
                label_haptic_controller_vibration_status.Text = "ON";
                Button_haptic_controller_vibration_Test.BorderColor = Color.FromArgb(5, 195, 222);
                Button_haptic_controller_vibration_Test.BackColor = Color.FromArgb(51, 5, 195, 222);
                label_haptic_controller_vibration_Test.ForeColor = Color.FromArgb(5, 195, 222);
                Button_haptic_controller_vibration_Test.Enabled = true;
            }
        }

        private void Haptic_Controls_Update()
        {
            // ControllerStyle runs only while the haptic module is enabled; when it is off, the
            // vibration status label keeps whatever look it already had.
            if (hapticC2Model.Haptic_Moudle_Enable)
            {
                label_Haptic_Feekback_ON.ForeColor = Color.Black;
                label_Haptic_Feekback_ON.BackColor = Color.FromArgb(5, 195, 222);

                label_Haptic_Feekback_OFF.ForeColor = Color.FromArgb(5, 195, 222);
                label_Haptic_Feekback_OFF.BackColor = Color.FromArgb(77, 77, 77);
                ControllerStyle();
            }
            else
            {
                label_Haptic_Feekback_OFF.ForeColor = Color.Black;
                label_Haptic_Feekback_OFF.BackColor = Color.FromArgb(5, 195, 222);

                label_Haptic_Feekback_ON.ForeColor = Color.FromArgb(5, 195, 222);
                label_Haptic_Feekback_ON.BackColor = Color.FromArgb(77, 77, 77);
            }
        }

        /// <summary>
        /// Only recolours the walk toggle; the walk level status is drawn separately by WalkStyle.
        /// </summary>
        private void HapticWalkON()
        {
            label_Haptic_Walk_ON.BackColor = Color.FromArgb(5, 195, 222);
            label_Haptic_Walk_ON.ForeColor = Color.Black;

            label_Haptic_Walk_OFF.BackColor = Color.FromArgb(77, 77, 77);
            label_Haptic_Walk_OFF.ForeColor = Color.FromArgb(5, 195, 222);
        }

        private void HapticWalkOFF()
        {
            label_Haptic_Walk_ON.BackColor = Color.FromArgb(77, 77, 77);
            label_Haptic_Walk_ON.ForeColor = Color.FromArgb(5, 195, 222);

            label_Haptic_Walk_OFF.BackColor = Color.FromArgb(5, 195, 222);
            label_Haptic_Walk_OFF.ForeColor = Color.Black;
        }

        /// <summary>
        /// Besides repainting, both Linear_Mapping_Global methods write the choice back into
        /// globalConfig.Linear_Mapping.
        /// </summary>
        private void Linear_Mapping_Global_True()
        {
            label_Linear_Mapping_Global_True.ForeColor = Color.Black;
            label_Linear_Mapping_Global_True.BackColor = Color.FromArgb(5, 195, 222);

            label_Linear_Mapping_Global_False.ForeColor = Color.FromArgb(5, 195, 222);
            label_Linear_Mapping_Global_False.BackColor = Color.FromArgb(77, 77, 77);
            globalConfig.Linear_Mapping = true;
        }

        private void Linear_Mapping_Global_False()
        {
            label_Linear_Mapping_Global_False.ForeColor = Color.Black;
            label_Linear_Mapping_Global_False.BackColor = Color.FromArgb(5, 195, 222);

            label_Linear_Mapping_Global_True.ForeColor = Color.FromArgb(5, 195, 222);
            label_Linear_Mapping_Global_True.BackColor = Color.FromArgb(77, 77, 77);
            globalConfig.Linear_Mapping = false;
        }

        private void insteam_Global_ON()
        {
            label_Global.ForeColor = Color.Black;
            label_Global.BackColor = Color.FromArgb(5, 195, 222);
            // This writes a static field on InSteamDriver, so the Global mapping condition is set
            // for the whole process, not just this form.
            InSteamDriver.inSteamMappingCondition = InSteamDriver.inSteamMappingConditionType.Global;

            if (globalConfig.Linear_Mapping)
            {
                Linear_Mapping_Global_True();
            }
            else
            {
                Linear_Mapping_Global_False();
            }

            // The direction label set on the next line is overwritten in the constructor by
            // Getlabel_Direction_Datum_Status_Global, which runs afterwards.
            label_Mapping_Controller_Status_Global.Text = TranslateHelper.label_Mapping_Controller_Status_Global_Text(globalConfig.Mapping_Controller);
            label_Direction_Datum_Status_Global.Text = globalConfig.Direction_Datum.ToString().Replace("_", "-");
            // Digits in the enum name become brackets: a name such as A1B2 would show as A(B).
            label_Control_Component_Status_Global.Text = globalConfig.Control_MethodTwo.ToString().Replace("1", "(").Replace("2", ")");
        }

        /// <summary>
        /// Same ON/OFF styling as ControllerStyle: level 0 shows OFF and disables the walk test
        /// button, and any other level shows ON and enables it.
        /// </summary>
        private void WalkStyle()
        {
            if (HapticDriver.ObjHapticC2Model.Haptic_Module_by_Walk_Level == 0)
            {
                label_haptic_walk_level_status.Image = image_haptic_fun_off;
                label_haptic_walk_level_status.ForeColor = Color.FromArgb(82, 94, 104); ;
                label_haptic_walk_level_status.Text = "OFF";
                Button_haptic_walk_level_Test.BorderColor = Color.FromArgb(19, 79, 95);
                Button_haptic_walk_level_Test.BackColor = Color.FromArgb(12, 5, 195, 222);
                label_haptic_walk_level_Test.ForeColor = Color.FromArgb(19, 79, 95);
                Button_haptic_walk_level_Test.Enabled = false;
            }
            else
            {
                label_haptic_walk_level_status.Image = image_haptic_fun_on;
                label_haptic_walk_level_status.ForeColor = Color.White;
                label_haptic_walk_level_status.Text = "ON";
                Button_haptic_walk_level_Test.BorderColor = Color.FromArgb(5, 195, 222);
                Button_haptic_walk_level_Test.BackColor = Color.FromArgb(51, 5, 195, 222);
                label_haptic_walk_level_Test.ForeColor = Color.FromArgb(5, 195, 222);
                Button_haptic_walk_level_Test.Enabled = true;
            }
        }

        /// <summary>
        /// Closes any Form already hosted in the panel, so that only one embedded form lives in it
        /// at a time.
        /// </summary>
        private void ClosePreForm(Panel panel)
        {
            foreach (Control control in panel.Controls)
            {
                if (control is Form)
                {
                    (control as Form).Close();
                }
            }
        }

        /// <summary>
        /// Closes any form already embedded in the panel, then hosts the new one as a borderless
        /// child that fills the panel. It is called from the constructor and shown once this dialog
        /// is shown: ShowDialog disables every form already shown, an embedded one too under Mono.
        /// </summary>
        private void OpenForm(Form objForm, Panel panel)
        {
            ClosePreForm(panel);
            // TopLevel must be false before Parent is set; Windows Forms refuses to add a
            // top-level form as a child control.
            objForm.TopLevel = false;
            objForm.FormBorderStyle = FormBorderStyle.None;
            objForm.Parent = panel;
            objForm.Dock = DockStyle.Fill;
            Shown += (sender, e) => objForm.Show();
        }

        /// <summary>
        /// Only DialogResult.Yes from the confirmation dialog goes on; the dialog's two buttons
        /// read No and Yes.
        /// </summary>
        private void label_APPLY_Click(object sender, EventArgs e)
        {
            // Focus is returned to this form before each dialog, so this form is the active one
            // when the next CenterParent dialog opens.
            Focus();

            DialogResult dialogResult = new Tips_Form_DoubleButton(TranslateHelper.Hint, TranslateHelper.IsApplyTheCurrentGameSettings, "No", "Yes", FormStartPosition.CenterParent, false).ShowDialog();
            if (dialogResult == DialogResult.Yes)
            {
                // Both branches are reached only when the local game list and its Steam list
                // exist; otherwise the user is told the game was not added.
                if (System_Info.GameList != null && System_Info.GameList.SteamGame != null)
                {
                    if (configurationList.configuration.Type == ShareType.SteamGame)
                    {
                        // Steam games match on ID, compared as a string with gameId, or on name;
                        // Find returns the first match.
                        SteamGameModel model = System_Info.GameList.SteamGame.Find(a => a.ID.ToString() == configurationList.gameId || a.Name == configurationList.gameName);
                        if (model == null)
                        {//如果没有添加过游戏
                            Focus();
                            new Tips_Form_SingleButton(TranslateHelper.Hint, "You didn't add the game!", "OK", FormStartPosition.CenterParent).ShowDialog();
                            return;
                        }
                        // Seven sections are assigned, including MinisControllerOptions, which
                        // this form never displays. A missing game returns earlier, so nothing is
                        // assigned then.
                        model.ControllerOptions = configurationList.configuration.SteamGame.ControllerOptions;
                        model.OtherControllerOptions = configurationList.configuration.SteamGame.OtherControllerOptions;
                        model.MinisControllerOptions = configurationList.configuration.SteamGame.MinisControllerOptions;
                        model.Sitting = configurationList.configuration.SteamGame.Sitting;
                        model.HapticC2 = configurationList.configuration.SteamGame.HapticC2;
                        model.OtherHaptic = configurationList.configuration.SteamGame.OtherHaptic;
                        model.GlobalConfig = configurationList.configuration.SteamGame.GlobalConfig;
                        // The configuration's Id is recorded in SystemInfo.applyGameName once the
                        // sections are assigned.
                        SystemInfo.applyGameName.Add(configurationList.Id);
                        Focus();
                        new Tips_Form_SingleButton(TranslateHelper.Hint, TranslateHelper.SettingsAppliedSuccessfully, "OK", FormStartPosition.CenterParent).ShowDialog();
                    }
                    else
                    {
                        // Custom games can only be matched by name, since no ID is compared here.
                        CustomGameModel model = System_Info.GameList.CustomGame.Find(a => a.Name == configurationList.gameName);
                        if (model == null)
                        {//如果没有添加过游戏
                            Focus();
                            new Tips_Form_SingleButton(TranslateHelper.Hint, "You didn't add the game!", "OK", FormStartPosition.CenterParent).ShowDialog();
                            return;
                        }
                        model.ControllerOptions = configurationList.configuration.CustomGame.ControllerOptions;
                        model.OtherControllerOptions = configurationList.configuration.CustomGame.OtherControllerOptions;
                        model.MinisControllerOptions = configurationList.configuration.CustomGame.MinisControllerOptions;
                        model.Sitting = configurationList.configuration.CustomGame.Sitting;
                        model.HapticC2 = configurationList.configuration.CustomGame.HapticC2;
                        model.OtherHaptic = configurationList.configuration.CustomGame.OtherHaptic;
                        model.GlobalConfig = configurationList.configuration.CustomGame.GlobalConfig;
                        SystemInfo.applyGameName.Add(configurationList.Id);
                        Focus();
                        new Tips_Form_SingleButton(TranslateHelper.Hint, TranslateHelper.SettingsAppliedSuccessfully, "OK", FormStartPosition.CenterParent).ShowDialog();
                    }
                }
                else
                {
                    // Reached when the game list or its Steam list is null; the message is the
                    // same as for a game that is not found.
                    Focus();
                    new Tips_Form_SingleButton(TranslateHelper.Hint, "You didn't add the game!", "OK", FormStartPosition.CenterParent).ShowDialog();
                }
            }
        }
    }
}
