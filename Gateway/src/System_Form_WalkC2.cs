/*
 * Backs a settings screen. It shows version labels and update marks, ON/OFF toggles for start on
 * boot, start on receiver connection, user experience and left-handed mode, a language picker, an
 * LED brightness slider and a SteamVR install button, and it drags its parent windows along with
 * it. The constructor reads the stored settings from static state in System_Info, KATSDKVersion
 * and KATSDKInterfaceHelper and paints each toggle. A 30 ms timer then keeps re-running the status
 * refresh, the version labels and the left-handed toggle. When the form is shown, a
 * device-specific child form is embedded in the bottom panel. Closing the form stops the timer and
 * restores the parent's opacity.
 */
using IxviLio;
using RenlaVo;
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using static IxviLio.AutoUpdateHelper;

namespace Gateway
{
    public partial class System_Form_WalkC2 : Form
    {
        /// <summary>
        /// The window passed to the constructor. Dragging moves it to the same location as this
        /// form, so the two stay on top of each other.
        /// </summary>
        private Form parent_home = null;
        /// <summary>
        /// Stays false until comboBox_Language_SelectedIndexChanged has run once. The constructor's
        /// own SelectedIndex assignment causes that first run, so only later, user-made language
        /// changes close the VR dashboard.
        /// </summary>
        private bool Language_List_Init = false;
        /// <summary>
        /// Offset from the screen mouse position to the form's top-left corner, captured on
        /// mouse-down in the drag strip.
        /// </summary>
        private Point mouseOffset;
        /// <summary>
        /// Set by a left-button press on panel_Drog and cleared on mouse-up. MouseMove only moves
        /// windows while it is set.
        /// </summary>
        private bool isMouseDown = false;
        /// <summary>
        /// Refresh timer. It is stopped and disposed both in the back button handler and in
        /// FormClosed.
        /// </summary>
        readonly System.Windows.Forms.Timer Flash_Timer = new System.Windows.Forms.Timer();

        /// <summary>
        /// Win32 call used by FlushMemory. Passing -1 for both sizes asks Windows to trim the
        /// process working set.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        /// <summary>
        /// Custom painting for the owner-drawn tooltip. It draws the default background, border and
        /// text, using the colours set on toolTip in the designer.
        /// </summary>
        private void ToolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText(TextFormatFlags.ModifyString);
        }

        public System_Form_WalkC2(Form parent)
        {
            // Creating the controls also wires comboBox_Language's SelectedIndexChanged, so the
            // SelectedIndex assignments below already run that handler.
            InitializeComponent();
            // Records this screen as the last form in the shared SystemInfo state; FormClosed
            // resets it to None.
            SystemInfo.lastForm = SystemInfo.LastForm.System_Form_WalkC2;

            // The brightness controls can be used only for the loco_s and walk_c2 device types.
            // For any other type the whole panel, slider and buttons included, is disabled.
            if (IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco_s
                || IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2)
            {
                panel_Brightness.Enabled = true;
            }
            else
            {
                panel_Brightness.Enabled = false;
            }

            parent_home = parent;
            // The order of the items matters: index 0 maps to English and index 1 to Japanese,
            // both here and in the SelectedIndexChanged handler.
            comboBox_Language.Items.Add("    English");
            comboBox_Language.Items.Add("    日本语(beta)");
            if (System_Info.language == System_Info.Language.English)
            {
                comboBox_Language.SelectedIndex = 0;
            }
            else if (System_Info.language == System_Info.Language.Japanese)
            {
                comboBox_Language.SelectedIndex = 1;
            }
            // Copies the selected item into the label that sits over the combo box, so the label
            // shows the current language.
            label_Language.Text = comboBox_Language.SelectedItem.ToString();
            // Runs once before the timer starts, so the update marks and internal-testing controls
            // are right when the form first appears.
            Sensors_Status_Update();

            // With a 30 ms interval, the refresh runs roughly 33 times a second for as long as the
            // form is open.
            Flash_Timer.Interval = 30;
            Flash_Timer.Tick += new System.EventHandler(Flash_Timer_Tick);
            Flash_Timer.Enabled = true;
            
            // Each toggle has an ON and an OFF label. The active one gets black text on the cyan
            // background, and the inactive one gets cyan text on grey. The same colour pair is
            // repeated in every toggle handler.
            if (System_Info.Launch_By_Boot)
            {
                label_Start_on_boot_ON.ForeColor = Color.Black;
                label_Start_on_boot_ON.BackColor = Color.FromArgb(5, 195, 222);
                label_Start_on_boot_OFF.ForeColor = Color.FromArgb(5, 195, 222);
                label_Start_on_boot_OFF.BackColor = Color.FromArgb(77, 77, 77);
            }
            else
            {
                label_Start_on_boot_OFF.ForeColor = Color.Black;
                label_Start_on_boot_OFF.BackColor = Color.FromArgb(5, 195, 222);
                label_Start_on_boot_ON.ForeColor = Color.FromArgb(5, 195, 222);
                label_Start_on_boot_ON.BackColor = Color.FromArgb(77, 77, 77);
            }

            if (System_Info.Launch_By_Receiver_Connect)
            {
                label_Start_on_receiver_connected_ON.ForeColor = Color.Black;
                label_Start_on_receiver_connected_ON.BackColor = Color.FromArgb(5, 195, 222);
                label_Start_on_receiver_connected_OFF.ForeColor = Color.FromArgb(5, 195, 222);
                label_Start_on_receiver_connected_OFF.BackColor = Color.FromArgb(77, 77, 77);
            }
            else
            {
                label_Start_on_receiver_connected_OFF.ForeColor = Color.Black;
                label_Start_on_receiver_connected_OFF.BackColor = Color.FromArgb(5, 195, 222);
                label_Start_on_receiver_connected_ON.ForeColor = Color.FromArgb(5, 195, 222);
                label_Start_on_receiver_connected_ON.BackColor = Color.FromArgb(77, 77, 77);
            }

            // The pic_delete icon is shown only while user experience is off.
            if (System_Info.User_Experience)
            {
                pic_delete.Visible = false;
                label_User_Experience_ON.ForeColor = Color.Black;
                label_User_Experience_ON.BackColor = Color.FromArgb(5, 195, 222);
                label_User_Experience_OFF.ForeColor = Color.FromArgb(5, 195, 222);
                label_User_Experience_OFF.BackColor = Color.FromArgb(77, 77, 77);
            }
            else
            {
                pic_delete.Visible = true;
                label_User_Experience_OFF.ForeColor = Color.Black;
                label_User_Experience_OFF.BackColor = Color.FromArgb(5, 195, 222);
                label_User_Experience_ON.ForeColor = Color.FromArgb(5, 195, 222);
                label_User_Experience_ON.BackColor = Color.FromArgb(77, 77, 77);
            }

            if (System_Info.Left_Handed_Mode)
            {
                Left_Handed_Mode_ON();
            }
            else
            {
                Left_Handed_Mode_OFF();
            }

            // Version check done once per opening of the screen. Its result is stored in
            // KATSDKVersion.IsSteamUpdate, which Sensors_Status_Update and the language handler
            // read later.
            KATSDKVersion.IsSteamUpdate = KATSDKVersion.GetAllVersion();
            // When an update is available, the install button reads as an update and the system
            // update mark is shown. Otherwise it reads as a reinstall and the mark is hidden.
            if (KATSDKVersion.IsSteamUpdate)
            {
                if (System_Info.language == System_Info.Language.English)
                {
                    Label_inSteam_Reinstall_new.Text = "Update Now";
                }
                else if (System_Info.language == System_Info.Language.Japanese)
                {
                    Label_inSteam_Reinstall_new.Text = "更新";
                }
                pictureBox_System_Update.Visible = true;
            }
            else
            {
                if (System_Info.language == System_Info.Language.English)
                {
                    Label_inSteam_Reinstall_new.Text = "Reinstall";
                }
                else if (System_Info.language == System_Info.Language.Japanese)
                {
                    Label_inSteam_Reinstall_new.Text = "再インストール";
                }
                pictureBox_System_Update.Visible = false;
            }

            // The bottom area is a device-specific child form, built once per open of this screen,
            // when it is shown: ShowDialog disables every form already shown, an embedded one (and
            // the one that embeds in its constructor) too under Mono.
            Shown += (sender, e) => Open_Walk_C_Bottom(ComUtility.RENRITRODevice);

            // The slider spans 0 to 5. The +/− buttons and the default button all keep the value
            // inside that range.
            renriTro_HScroll_Brightness.SetMaxAndMin(5, 0);
            // Loads the brightness stored in the shared LED settings object. Value and SetValue
            // are both given it, the same pairing every brightness handler below uses.
            renriTro_HScroll_Brightness.Value = KATSDKInterfaceHelper.ObjLEDModeSet.Brightness;
            renriTro_HScroll_Brightness.SetValue(KATSDKInterfaceHelper.ObjLEDModeSet.Brightness);
            // The handler is attached only after the initial value has been set, so loading the
            // stored brightness here does not reach LEDWrite through this handler.
            renriTro_HScroll_Brightness.ScrollValueChanged += renriTro_HScroll_Brightness_ScrollValueChanged;

            // Any language other than English gets the Japanese tooltip text.
            if (System_Info.language == System_Info.Language.English)
            {
                toolTip.SetToolTip(pictureBox_Brightness, "Only supports certain models");
            }
            else
            {
                toolTip.SetToolTip(pictureBox_Brightness, "一部のモデルのみ対応しています。");
            }

            //设置Tip控件重绘开关为true
            toolTip.OwnerDraw = true;

            //添加控件重绘事件  
            toolTip.Draw += new DrawToolTipEventHandler(ToolTip_Draw);
        }

        /// <summary>
        /// Recomputes shared update flags and the visibility of update-related controls. It is
        /// called from the constructor and on every timer tick. For loco, walk_c and loco_s, each
        /// of the four sensors is checked for a firmware update only when its reported major
        /// version is non-zero and that device's driver reports its status as 1; otherwise its flag
        /// is set false. For any other device type the four flags keep their previous values.
        /// </summary>
        private void Sensors_Status_Update()
        {
            if (IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco) //Loco
            {
                if (MotionDriver.Left_Version_Major != 0 && Loco_Param.Loco_Driver.L_status == 1)
                {
                    System_Info.L_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.LEFT_FOOT);
                }
                else
                {
                    System_Info.L_Sensor_Version_Ready_Update = false;
                }
                if (MotionDriver.Right_Version_Major != 0 && Loco_Param.Loco_Driver.R_status == 1)
                {
                    System_Info.R_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.RIGHT_FOOT);
                }
                else
                {
                    System_Info.R_Sensor_Version_Ready_Update = false;
                }
                if (MotionDriver.Waist_Version_Major != 0 && Loco_Param.Loco_Driver.Compass_status == 1)
                {
                    System_Info.W_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.WAIST);
                }
                else
                {
                    System_Info.W_Sensor_Version_Ready_Update = false;
                }
                if (MotionDriver.Receiver_Version_Major != 0 && Loco_Param.Loco_Driver.Receiver_status == 1)
                {
                    System_Info.Receiver_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.RECEIVER);
                }
                else
                {
                    System_Info.Receiver_Sensor_Version_Ready_Update = false;
                }

            }
            else if (IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c) //Walk_C
            {
                if (MotionDriver.Left_Version_Major != 0 && Walk_C_Param.Walk_C_Driver.L_status == 1)
                {
                    System_Info.L_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.LEFT_FOOT);
                }
                else
                {
                    System_Info.L_Sensor_Version_Ready_Update = false;
                }
                if (MotionDriver.Right_Version_Major != 0 && Walk_C_Param.Walk_C_Driver.R_status == 1)
                {
                    System_Info.R_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.RIGHT_FOOT);
                }
                else
                {
                    System_Info.R_Sensor_Version_Ready_Update = false;
                }
                if (MotionDriver.Waist_Version_Major != 0 && Walk_C_Param.Walk_C_Driver.Compass_status == 1)
                {
                    System_Info.W_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.WAIST);
                }
                else
                {
                    System_Info.W_Sensor_Version_Ready_Update = false;
                }
                if (MotionDriver.Receiver_Version_Major != 0 && Walk_C_Param.Walk_C_Driver.Receiver_status == 1)
                {
                    System_Info.Receiver_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.RECEIVER);
                }
                else
                {
                    System_Info.Receiver_Sensor_Version_Ready_Update = false;
                }
            }
            else if (IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco_s) //Loco_S
            {
                if (MotionDriver.Left_Version_Major != 0 && Loco_S_Param.Loco_S_Driver.L_status == 1)
                {
                    System_Info.L_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.LEFT_FOOT);
                }
                else
                {
                    System_Info.L_Sensor_Version_Ready_Update = false;
                }
                if (MotionDriver.Right_Version_Major != 0 && Loco_S_Param.Loco_S_Driver.R_status == 1)
                {
                    System_Info.R_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.RIGHT_FOOT);
                }
                else
                {
                    System_Info.R_Sensor_Version_Ready_Update = false;
                }
                if (MotionDriver.Waist_Version_Major != 0 && Loco_S_Param.Loco_S_Driver.Compass_status == 1)
                {
                    System_Info.W_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.WAIST);
                }
                else
                {
                    System_Info.W_Sensor_Version_Ready_Update = false;
                }
                if (MotionDriver.Receiver_Version_Major != 0 && Loco_S_Param.Loco_S_Driver.Receiver_status == 1)
                {
                    System_Info.Receiver_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(System_Info.RENRITRO_SENSOR_TYPE.RECEIVER);
                }
                else
                {
                    System_Info.Receiver_Sensor_Version_Ready_Update = false;
                }
            }

            // The firmware-ready flag is true only when none of the four sensors needs an update.
            if (System_Info.L_Sensor_Version_Ready_Update == false
                && System_Info.R_Sensor_Version_Ready_Update == false
                && System_Info.W_Sensor_Version_Ready_Update == false
                && System_Info.Receiver_Sensor_Version_Ready_Update == false)
            {
                MocapDriver.IMU_SENSOR_FIRMWARE_ALREADY = true;
            }
            else
            {
                MocapDriver.IMU_SENSOR_FIRMWARE_ALREADY = false;
            }

            // Repeats the constructor's label choice on every tick, so the button text follows any
            // later change to IsSteamUpdate, such as the recheck after an install.
            if (KATSDKVersion.IsSteamUpdate)
            {
                if (System_Info.language == System_Info.Language.English)
                {
                    Label_inSteam_Reinstall_new.Text = "Update Now";
                }
                else if (System_Info.language == System_Info.Language.Japanese)
                {
                    Label_inSteam_Reinstall_new.Text = "更新";
                }
                pictureBox_System_Update.Visible = true;
            }
            else
            {
                if (System_Info.language == System_Info.Language.English)
                {
                    Label_inSteam_Reinstall_new.Text = "Reinstall";
                }
                else if (System_Info.language == System_Info.Language.Japanese)
                {
                    Label_inSteam_Reinstall_new.Text = "再インストール";
                }

                pictureBox_System_Update.Visible = false;
            }

            // Shows or hides the gateway update mark and its hint text. The grey-release block
            // below may override this, so the order of the two blocks matters.
            if (System_Form_Param.gateway_Version_Update)
            {
                pictureBox_Gateway_Update.Visible = true;
                label_gateway_update_tips.Visible = true;
            }
            else
            {
                pictureBox_Gateway_Update.Visible = false;
                label_gateway_update_tips.Visible = false;
            }

            //如果是灰度升级包，并且Gateway没有更新
            if (AutoUpdateHelper.ServerParam != null && ServerParam.Result && !System_Form_Param.gateway_Version_Update)
            {
                // When a grey-release package is offered and there is no gateway update, the
                // internal-testing button with its mark is shown. The gateway update mark and hint
                // are hidden again.
                pic_GrayUpdate.Visible = true;
                renriTro_Internal_Testing.Visible = true;
                labInternalTesting.Visible = true;

                pictureBox_Gateway_Update.Visible = false;
                label_gateway_update_tips.Visible = false;
            }
            else
            {
                pic_GrayUpdate.Visible = false;

                // Without an offered package, the internal-testing button still appears when
                // IsGray (imported statically from AutoUpdateHelper) is true, but without the
                // pic_GrayUpdate mark.
                if (IsGray)
                {
                    renriTro_Internal_Testing.Visible = true;
                    labInternalTesting.Visible = true;
                }
                else
                {
                    renriTro_Internal_Testing.Visible = false;
                    labInternalTesting.Visible = false;
                }
            }
        }

        /// <summary>
        /// Tick handler: refreshes the update state, rewrites the three version labels, and
        /// repaints the left-handed toggle from System_Info.Left_Handed_Mode, so the toggle follows
        /// that flag even when something else changes it.
        /// </summary>
        private void Flash_Timer_Tick(object sender, EventArgs e)
        {
            Sensors_Status_Update();

            label_RENRITROInput_Version.Text = "RENRITRO inPut version: " + KATSDKVersion.RENRITROInput_Local_Version;
            label_Oculus_Version.Text = "Oculus Support Version: " + KATSDKVersion.Injector_Oculus_Local_Version;
            label_Steam_Version.Text = "Steam Support Version: " + KATSDKVersion.Injector_Renritro_Insteam_Steam_Version;

            if (System_Info.Left_Handed_Mode)
            {
                Left_Handed_Mode_ON();
            }
            else
            {
                Left_Handed_Mode_OFF();
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // Composited painting draws the window and all its children together through an
                // off-screen buffer, which limits flicker while the timer keeps repainting labels.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000; // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        /// <summary>
        /// Forces a full garbage collection and waits for finalizers. On NT platforms it then trims
        /// the working set through SetProcessWorkingSetSize.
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

        private void Button_Back_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void Button_Back_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Reacts to the press itself, not to a click. The timer is stopped before Close, and Close
        /// raises FormClosed, which runs the same teardown.
        /// </summary>
        private void Button_Back_MouseDown(object sender, MouseEventArgs e)
        {
            Flash_Timer.Enabled = false;
            Flash_Timer.Dispose();
            this.Close();
        }

        private void Button_Language_List_Click(object sender, EventArgs e)
        {
            // The arrow image and the language label both open the combo box drop-down; the combo
            // box sits under them in Button_Language.
            comboBox_Language.DroppedDown = true;
        }

        /// <summary>
        /// Switches the UI language. It sets System_Info.language and the thread UI culture,
        /// reloads localized resources, saves the index to the language config file, and then
        /// rebuilds the texts and colours that the resources do not carry.
        /// </summary>
        private void comboBox_Language_SelectedIndexChanged(object sender, EventArgs e)
        {
            label_Language.Text = comboBox_Language.SelectedItem.ToString();

            if (comboBox_Language.SelectedIndex == 0)
            {
                System_Info.language = System_Info.Language.English;
                // The UI culture is changed before ApplyResource, so the resource manager picks
                // resources for the new culture.
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(127);
                ApplyResource();
                // The font is set after ApplyResource so the reload does not overwrite it. The
                // English text uses size 9 and the Japanese text size 7.
                Label_inSteam_Reinstall_new.Font = new Font("Segoe UI", 9);
            }
            else if (comboBox_Language.SelectedIndex == 1)
            {
                System_Info.language = System_Info.Language.Japanese;
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(17);
                ApplyResource();
                Label_inSteam_Reinstall_new.Font = new Font("Segoe UI", 7);
            }

            // The language file is loaded by the device plug-ins only; with no device it is read
            // (created first, as they do) here, where it is written.
            if (!File.Exists(ComUtility.Language_Config_File_Path))
            {
                Config.LanguageConfigCreate(ComUtility.Language_Config_File_Path);
            }
            ComUtility.Language_File.Load(ComUtility.Language_Config_File_Path);
            // The saved value is the combo box index, 0 or 1, in the order the items were added.
            Config.WriteValue(ComUtility.Language_File, "LanguageConfig/Language", comboBox_Language.SelectedIndex);
            ComUtility.Language_File.Save(ComUtility.Language_Config_File_Path);
            // ApplyResource restores the designer text, so the version string built from
            // System_Info is written again here.
            label_Gateway_Version.Text = "Gateway version: Gateway " + System_Info.Version_Major + "." + System_Info.Version_Minor + "." + System_Info.Version_Revision + " beta version";

            // Button text chosen by language again, since the resource reload replaced it.
            if (KATSDKVersion.IsSteamUpdate)
            {
                if (System_Info.language == System_Info.Language.English)
                {
                    Label_inSteam_Reinstall_new.Text = "Update Now";
                }
                else if (System_Info.language == System_Info.Language.Japanese)
                {
                    Label_inSteam_Reinstall_new.Text = "更新";
                }
                pictureBox_System_Update.Visible = true;
            }
            else
            {
                if (System_Info.language == System_Info.Language.English)
                {
                    Label_inSteam_Reinstall_new.Text = "Reinstall";
                }
                else if (System_Info.language == System_Info.Language.Japanese)
                {
                    Label_inSteam_Reinstall_new.Text = "再インストール";
                }
                pictureBox_System_Update.Visible = false;
            }

            if (Language_List_Init)
            {
                //切换语言时如果看板存在，关掉
                if (VR_Dashboard.VR_Dashboard_Exist())
                {
                    VR_Dashboard.VR_Dashboard_Exit();
                }
            }
            Language_List_Init = true;

            // The toggle colours are set in code, not in the resources, so they are repainted
            // after the reload from the current User_Experience flag.
            if (System_Info.User_Experience)
            {
                pic_delete.Visible = false;
                label_User_Experience_ON.ForeColor = Color.Black;
                label_User_Experience_ON.BackColor = Color.FromArgb(5, 195, 222);
                label_User_Experience_OFF.ForeColor = Color.FromArgb(5, 195, 222);
                label_User_Experience_OFF.BackColor = Color.FromArgb(77, 77, 77);
            }
            else
            {
                pic_delete.Visible = true;
                label_User_Experience_OFF.ForeColor = Color.Black;
                label_User_Experience_OFF.BackColor = Color.FromArgb(5, 195, 222);
                label_User_Experience_ON.ForeColor = Color.FromArgb(5, 195, 222);
                label_User_Experience_ON.BackColor = Color.FromArgb(77, 77, 77);
            }
        }

        /// <summary>
        /// Reapplies localized resources by control name to the form's direct children and their
        /// direct children, then to the form itself. Controls nested deeper, such as
        /// label_Brightness_Default inside Button_Brightness_Default inside panel_Brightness, are
        /// not reached by this loop.
        /// </summary>
        private void ApplyResource()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(System_Form_WalkC2));

            foreach (Control c in this.Controls)
            {
                resources.ApplyResources(c, c.Name);
                if (c.HasChildren)
                {
                    foreach (Control ch in c.Controls)
                    {
                        resources.ApplyResources(ch, ch.Name);
                    }
                }
            }
            resources.ApplyResources(this, "$this");
        }

        #region Steam Config
        private void Button_Language_List_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void Button_Language_List_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void label_Language_Click(object sender, EventArgs e)
        {
            Button_Language_List_Click(sender, e);
        }

        #endregion

        private void Label_inSteam_Reinstall_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void Label_inSteam_Reinstall_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Pressed look for the install button: half-transparent border, fainter fill and darker
        /// text. MouseUp restores the normal colours. The button and its label share these
        /// handlers.
        /// </summary>
        private void Label_inSteam_Reinstall_MouseDown(object sender, MouseEventArgs e)
        {
            Button_inSteam_Reinstall_new.BorderColor = Color.FromArgb(127, 5, 195, 222);
            Button_inSteam_Reinstall_new.BackColor = Color.FromArgb(25, 5, 195, 222);
            Label_inSteam_Reinstall_new.ForeColor = Color.FromArgb(14, 117, 138);
        }

        private void Label_inSteam_Reinstall_MouseUp(object sender, MouseEventArgs e)
        {
            Button_inSteam_Reinstall_new.BorderColor = Color.FromArgb(5, 195, 222);
            Button_inSteam_Reinstall_new.BackColor = Color.FromArgb(51, 5, 195, 222);
            Label_inSteam_Reinstall_new.ForeColor = Color.FromArgb(5, 195, 222);
        }

        /// <summary>
        /// Starts a drag on the strip. The offset is the negative of the click point minus the
        /// frame border size. For a click at (10,5) with a 4×4 border, the offset is (-14,-9).
        /// </summary>
        private void panel_Drog_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                int xOffset = -e.X - SystemInformation.FrameBorderSize.Width;
                int yOffset = -e.Y - SystemInformation.FrameBorderSize.Height;
                mouseOffset = new Point(xOffset, yOffset);
                isMouseDown = true;
            }
        }

        /// <summary>
        /// Places the form at the mouse's screen position plus the stored offset. With the offset
        /// (-14,-9) and the mouse at (500,300), the form moves to (486,291). The form stays topmost
        /// while dragging.
        /// </summary>
        private void panel_Drog_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                TopMost = true;
                Point mousePos = Control.MousePosition;
                mousePos.Offset(mouseOffset.X, mouseOffset.Y);
                this.Location = mousePos;
                // The shared parent form is moved only when its location differs, and the home
                // window passed in always follows, so all the windows stay aligned.
                if (SystemInfo.formParent != null)
                {
                    if (SystemInfo.formParent.Location.X != mousePos.X || SystemInfo.formParent.Location.Y != mousePos.Y)
                    {
                        SystemInfo.formParent.Location = mousePos;
                    }
                }
                if (parent_home != null)
                {
                    parent_home.Location = mousePos;
                }

            }
        }

        /// <summary>
        /// Ends the drag and drops topmost. It runs on any button release over the strip.
        /// </summary>
        private void panel_Drog_MouseUp(object sender, MouseEventArgs e)
        {
            TopMost = false;
            isMouseDown = false;
        }

        #region Bottom_Config

        #region Start on boot

        private void label_Auto_Update_ON_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void label_Auto_Update_ON_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Enables start on boot only if it is currently off. The flag and the colours change only
        /// when the registry change reports success, so a failed write leaves the toggle as it was.
        /// </summary>
        private void label_Auto_Update_ON_Click(object sender, EventArgs e)
        {
            if (System_Info.Launch_By_Boot == false)
            {
                if (System_Info.Regedit_Launch_Boot_Change(true))
                {
                    System_Info.Launch_By_Boot = true;
                    label_Start_on_boot_ON.ForeColor = Color.Black;
                    label_Start_on_boot_ON.BackColor = Color.FromArgb(5, 195, 222);
                    label_Start_on_boot_OFF.ForeColor = Color.FromArgb(5, 195, 222);
                    label_Start_on_boot_OFF.BackColor = Color.FromArgb(77, 77, 77);
                }
            }
        }

        private void label_Auto_Update_OFF_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void label_Auto_Update_OFF_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Mirror of the ON handler: disables start on boot only if it is on, and only when the
        /// registry change succeeds.
        /// </summary>
        private void label_Auto_Update_OFF_Click(object sender, EventArgs e)
        {
            if (System_Info.Launch_By_Boot == true)
            {
                if (System_Info.Regedit_Launch_Boot_Change(false))
                {
                    System_Info.Launch_By_Boot = false;
                    label_Start_on_boot_OFF.ForeColor = Color.Black;
                    label_Start_on_boot_OFF.BackColor = Color.FromArgb(5, 195, 222);
                    label_Start_on_boot_ON.ForeColor = Color.FromArgb(5, 195, 222);
                    label_Start_on_boot_ON.BackColor = Color.FromArgb(77, 77, 77);
                }
            }
        }

        #endregion

        #region Start on receiver connected

        private void label_Start_on_receiver_connected_ON_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void label_Start_on_receiver_connected_ON_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same pattern for launching when the receiver connects: it acts only on a real change and
        /// updates the flag and colours only after Launch_By_Receiver_Connect_Change returns true.
        /// </summary>
        private void label_Start_on_receiver_connected_ON_Click(object sender, EventArgs e)
        {
            if (System_Info.Launch_By_Receiver_Connect == false)
            {
                if (System_Info.Launch_By_Receiver_Connect_Change(true))
                {
                    System_Info.Launch_By_Receiver_Connect = true;
                    label_Start_on_receiver_connected_ON.ForeColor = Color.Black;
                    label_Start_on_receiver_connected_ON.BackColor = Color.FromArgb(5, 195, 222);
                    label_Start_on_receiver_connected_OFF.ForeColor = Color.FromArgb(5, 195, 222);
                    label_Start_on_receiver_connected_OFF.BackColor = Color.FromArgb(77, 77, 77);
                }
            }
        }

        private void label_Start_on_receiver_connected_OFF_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void label_Start_on_receiver_connected_OFF_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Turns launch on receiver connection off, under the same success rule as the ON handler.
        /// </summary>
        private void label_Start_on_receiver_connected_OFF_Click(object sender, EventArgs e)
        {
            if (System_Info.Launch_By_Receiver_Connect == true)
            {
                if (System_Info.Launch_By_Receiver_Connect_Change(false))
                {
                    System_Info.Launch_By_Receiver_Connect = false;
                    label_Start_on_receiver_connected_OFF.ForeColor = Color.Black;
                    label_Start_on_receiver_connected_OFF.BackColor = Color.FromArgb(5, 195, 222);
                    label_Start_on_receiver_connected_ON.ForeColor = Color.FromArgb(5, 195, 222);
                    label_Start_on_receiver_connected_ON.BackColor = Color.FromArgb(77, 77, 77);
                }
            }
        }
        #endregion

        #region Exit
        private void label_exit_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void label_exit_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Pressed look for the exit button, undone in MouseUp with the normal alpha-51 fill.
        /// </summary>
        private void label_exit_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Exit.BorderColor = Color.FromArgb(127, 5, 195, 222);
            Button_Exit.BackColor = Color.FromArgb(25, 5, 195, 222);
            label_exit.ForeColor = Color.FromArgb(14, 117, 138);
        }

        private void label_exit_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Exit.BorderColor = Color.FromArgb(5, 195, 222);
            Button_Exit.BackColor = Color.FromArgb(51, 5, 195, 222);
            label_exit.ForeColor = Color.FromArgb(5, 195, 222);
        }

        /// <summary>
        /// Ends the whole application by passing its own process id to ComUtility.Kill_Process.
        /// </summary>
        private void label_exit_Click(object sender, EventArgs e)
        {
            int currentPID = Process.GetCurrentProcess().Id;
            ComUtility.Kill_Process(currentPID);
        }

        /// <summary>
        /// The exit button and its label are hidden as soon as the form loads, whatever the
        /// designer set.
        /// </summary>
        private void System_Form_Load(object sender, EventArgs e)
        {
            Button_Exit.Visible = false;
            label_exit.Visible = false;
        }

        #endregion

        #endregion

        #region Feedback
        /// <summary>
        /// Focus moves here before the modal feedback form opens, which receives this form and the
        /// value 6.
        /// </summary>
        private void label_Feedback_Click(object sender, EventArgs e)
        {
            Focus();
            new Walker_Community_Main_Form(this, 6).ShowDialog();
        }

        private void label1_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void label1_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }
        #endregion

        #region User Experience

        /// <summary>
        /// Turning user experience on first asks for consent in a modal dialog. Only an OK result,
        /// followed by a successful setting change, switches the flag, the colours and the
        /// pic_delete icon.
        /// </summary>
        private void label_User_Experience_ON_Click(object sender, EventArgs e)
        {
            if (System_Info.User_Experience == false)
            {
                Focus();
                DialogResult result = new Tips_User_Experience_Plan(User_Experience_Type.User_Experience).ShowDialog();
                if (result == DialogResult.OK)
                {
                    if (System_Info.Launch_By_User_Experience_Change(true))
                    {
                        pic_delete.Visible = false;
                        System_Info.User_Experience = true;
                        label_User_Experience_ON.ForeColor = Color.Black;
                        label_User_Experience_ON.BackColor = Color.FromArgb(5, 195, 222);
                        label_User_Experience_OFF.ForeColor = Color.FromArgb(5, 195, 222);
                        label_User_Experience_OFF.BackColor = Color.FromArgb(77, 77, 77);
                    }
                }
            }
        }

        /// <summary>
        /// Turning it off asks no question. The change again applies only if
        /// Launch_By_User_Experience_Change succeeds.
        /// </summary>
        private void label_User_Experience_OFF_Click(object sender, EventArgs e)
        {
            if (System_Info.User_Experience == true)
            {
                if (System_Info.Launch_By_User_Experience_Change(false))
                {
                    pic_delete.Visible = true;
                    System_Info.User_Experience = false;
                    label_User_Experience_OFF.ForeColor = Color.Black;
                    label_User_Experience_OFF.BackColor = Color.FromArgb(5, 195, 222);
                    label_User_Experience_ON.ForeColor = Color.FromArgb(5, 195, 222);
                    label_User_Experience_ON.BackColor = Color.FromArgb(77, 77, 77);
                }
            }
        }

        /// <summary>
        /// The icon shown while user experience is off opens the plan's intro dialog.
        /// </summary>
        private void pic_delete_Click(object sender, EventArgs e)
        {
            Focus();
            new Tips_User_Experience_Plan(User_Experience_Type.Intro).ShowDialog();
        }
        #endregion

        /// <summary>
        /// The internal-testing label and its mark open a detail form built from the server
        /// parameters imported from AutoUpdateHelper.
        /// </summary>
        private void labInternalTesting_Click(object sender, EventArgs e)
        {
            Focus();
            new Internal_Testing_Detail_Form(ServerParam).ShowDialog();
        }

        /// <summary>
        /// Runs on each Shown event. It first closes every Form already embedded in the bottom
        /// panel, then embeds a new non-top-level bottom form for the given device type, borderless
        /// and filling the panel.
        /// </summary>
        private void Open_Walk_C_Bottom(ComUtility.RENRITRODeviceType devicetype)
        {
            foreach (Control c in panel_Bottom.Controls)
            {
                if (c is Form)
                {
                    ((Form)c).Close();
                }
            }
            Form win_game = new Form_Bottom_Home_New(devicetype) { TopLevel = false, FormBorderStyle = FormBorderStyle.None, Parent = panel_Bottom, Dock = DockStyle.Fill };
            win_game.Show();
        }
        /// <summary>
        /// Installs the SteamVR support files. It stops with a notice when the SteamVR folder is
        /// missing or a vrserver process is running, and continues only on a Yes answer. Any
        /// exception is shown in a message box.
        /// </summary>
        private void Label_inSteam_Reinstall_new_Click(object sender, EventArgs e)
        {
            try
            {
                if (Directory.Exists(KATSDKVersion.GetSteamvrPath()) == false)
                {
                    Focus();
                    DialogResult result_msg = new Tips_Form_SingleButton("SteamVR", "SteamVR not installed", "Close", FormStartPosition.CenterParent).ShowDialog();
                    return;
                }
                if (Process.GetProcessesByName("vrserver").Length > 0)
                {
                    Focus();
                    DialogResult result_msg = new Tips_Form_SingleButton("SteamVR", "Please close SteamVR", "Close", FormStartPosition.CenterParent).ShowDialog();
                    return;
                }
                // The confirmation dialog decides between the two buttons; only DialogResult.Yes
                // goes ahead with the install.
                DialogResult result = new Tips_Form_DoubleButton("SteamVR", "Are you sure you want to install", "No", "Yes", FormStartPosition.CenterParent, false).ShowDialog();
                if (result == DialogResult.Yes)
                {
                    Focus();
                    SteamApi.renritro_insteam_executor_Into();
                    // After the success notice, IsSteamUpdate is recomputed, and the next timer
                    // tick updates the button text and the update mark from it.
                    DialogResult result_yes = new Tips_Form_SingleButton("SteamVR", "Success", "OK", FormStartPosition.CenterParent).ShowDialog();

                    //更新是否需要升级
                    KATSDKVersion.IsSteamUpdate = KATSDKVersion.GetAllVersion();
                }
            }
            catch (Exception ex)
            {
                Focus();
                MessageBox.Show(ex.Message);
            }
        }
        #region Brightness
        /// <summary>
        /// On slider release, a value of 0 or below is written as 0 and the thumb is set back to 0;
        /// any other value is copied as is. The LED settings are then sent to the current device.
        /// </summary>
        private void renriTro_HScroll_Brightness_MouseUp(object sender, MouseEventArgs e)
        {
            if (renriTro_HScroll_Brightness.Value <= 0)
            {
                KATSDKInterfaceHelper.ObjLEDModeSet.Brightness = 0;
                renriTro_HScroll_Brightness.Value = 0;
                renriTro_HScroll_Brightness.SetValue(renriTro_HScroll_Brightness.Value);
            }
            else
            {
                KATSDKInterfaceHelper.ObjLEDModeSet.Brightness = renriTro_HScroll_Brightness.Value;
            }
            KATSDKInterfaceHelper.LEDWrite(ComUtility.RENRITRODevice);
        }
        /// <summary>
        /// Runs on each slider change. e.Message is parsed as the new level. A negative level puts
        /// the slider back at 0, but the parsed number is still stored. The LED switch is on only
        /// for a stored brightness above 0, so level 0 turns the LEDs off. The settings are written
        /// to the device at once.
        /// </summary>
        private void renriTro_HScroll_Brightness_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            if (int.Parse(e.Message) < 0)
            {
                renriTro_HScroll_Brightness.Value = 0;
                renriTro_HScroll_Brightness.SetValue(renriTro_HScroll_Brightness.Value);
            }

            KATSDKInterfaceHelper.ObjLEDModeSet.Brightness = int.Parse(e.Message);

            if (KATSDKInterfaceHelper.ObjLEDModeSet.Brightness > 0)
            {
                KATSDKInterfaceHelper.ObjLEDModeSet.Switch = true;
            }
            else
            {
                KATSDKInterfaceHelper.ObjLEDModeSet.Switch = false;
            }

            KATSDKInterfaceHelper.LEDWrite(ComUtility.RENRITRODevice);
        }
        /// <summary>
        /// Pressed and released images for the +/− buttons, loaded once per form so the handlers
        /// only swap references.
        /// </summary>
        readonly Image Add_Press = Properties.Resources.add_press;
        readonly Image Add_Normal = Properties.Resources.add_release;
        readonly Image Reduce_Press = Properties.Resources.reduce_press;
        readonly Image Reduce_Normal = Properties.Resources.reduce_release;
        /// <summary>
        /// Raises the slider by one step up to the maximum of 5. From 4 it goes to 5; at 5 the
        /// press only shows the pressed image.
        /// </summary>
        private void panel_Brightness_Add_MouseDown(object sender, MouseEventArgs e)
        {
            panel_Brightness_Add.BackgroundImage = Add_Press;
            if ((renriTro_HScroll_Brightness.Value + 1) <= 5)
            {
                renriTro_HScroll_Brightness.SetValue(++renriTro_HScroll_Brightness.Value);
            }
        }

        private void panel_Brightness_Add_MouseUp(object sender, MouseEventArgs e)
        {
            panel_Brightness_Add.BackgroundImage = Add_Normal;
        }

        /// <summary>
        /// Lowers the slider by one step down to 0. From 1 it goes to 0; at 0 nothing changes but
        /// the image.
        /// </summary>
        private void panel_Brightness_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            panel_Brightness_Reduce.BackgroundImage = Reduce_Press;

            if ((renriTro_HScroll_Brightness.Value - 1) >= 0)
            {
                renriTro_HScroll_Brightness.SetValue(--renriTro_HScroll_Brightness.Value);
            }
        }

        private void panel_Brightness_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            panel_Brightness_Reduce.BackgroundImage = Reduce_Normal;
        }
        /// <summary>
        /// The default button sets the slider to 5, the top of its range, and shows the pressed
        /// look until MouseUp.
        /// </summary>
        private void label_Brightness_Default_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Brightness_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
            Button_Brightness_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
            label_Brightness_Default.ForeColor = Color.FromArgb(14, 117, 138);

            renriTro_HScroll_Brightness.Value = 5;
            renriTro_HScroll_Brightness.SetValue(renriTro_HScroll_Brightness.Value);
        }

        private void label_Brightness_Default_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Brightness_Default.BorderColor = Color.FromArgb(5, 195, 222);
            Button_Brightness_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            label_Brightness_Default.ForeColor = Color.FromArgb(5, 195, 222);
        }

        private void Button_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void Button_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }
        #endregion

        #region Button_LeftHandedMode
        /// <summary>
        /// Enables left-handed mode under the objConfigToVR lock. The flag and colours change only
        /// if the registry write succeeds, but the per-game setting and the three config pushes to
        /// VR run in any case. The lock keeps these pushes from running at the same time as other
        /// code that locks the same object.
        /// </summary>
        private void label_Left_Handed_Mode_ON_Click(object sender, EventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                if (System_Info.Regedit_Left_Handed_Mode_Change(true))
                {
                    System_Info.Left_Handed_Mode = true;
                    Left_Handed_Mode_ON();
                }

                Games.Left_Handed_Mode_All_True();
                KATSDKInterfaceHelper.RENRITROGameGlobalConfig_ToVR();
                KATSDKInterfaceHelper.INPUT_CONFIG_To_VR();
                KATSDKInterfaceHelper.RENRITROGameConfig_ToVR();
            }
        }
        /// <summary>
        /// Paints only the toggle colours; the timer calls it on every tick as well.
        /// </summary>
        private void Left_Handed_Mode_ON()
        {
            label_Left_Handed_Mode_ON.ForeColor = Color.Black;
            label_Left_Handed_Mode_ON.BackColor = Color.FromArgb(5, 195, 222);
            label_Left_Handed_Mode_OFF.ForeColor = Color.FromArgb(5, 195, 222);
            label_Left_Handed_Mode_OFF.BackColor = Color.FromArgb(77, 77, 77);
        }
        /// <summary>
        /// Disables left-handed mode under the same lock and rule as the ON handler: the registry
        /// result gates only the flag and colours, not the pushes.
        /// </summary>
        private void label_Left_Handed_Mode_OFF_Click(object sender, EventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                if (System_Info.Regedit_Left_Handed_Mode_Change(false))
                {
                    System_Info.Left_Handed_Mode = false;
                    Left_Handed_Mode_OFF();
                }

                Games.Left_Handed_Mode_All_False();
                KATSDKInterfaceHelper.RENRITROGameGlobalConfig_ToVR();
                KATSDKInterfaceHelper.INPUT_CONFIG_To_VR();
                KATSDKInterfaceHelper.RENRITROGameConfig_ToVR();
            }
        }
        private void Left_Handed_Mode_OFF()
        {
            label_Left_Handed_Mode_OFF.ForeColor = Color.Black;
            label_Left_Handed_Mode_OFF.BackColor = Color.FromArgb(5, 195, 222);
            label_Left_Handed_Mode_ON.ForeColor = Color.FromArgb(5, 195, 222);
            label_Left_Handed_Mode_ON.BackColor = Color.FromArgb(77, 77, 77);
        }
        #endregion

        /// <summary>
        /// Teardown: clears the last-form marker, makes the shared parent visible again if its
        /// opacity is 0, and stops the refresh timer.
        /// </summary>
        private void System_Form_WalkC2_FormClosed(object sender, FormClosedEventArgs e)
        {
            SystemInfo.lastForm = SystemInfo.LastForm.None;
            if (SystemInfo.formParent.Opacity == 0)
            {
                SystemInfo.formParent.Opacity = 1;
            }
            Flash_Timer.Enabled = false;
            Flash_Timer.Dispose();
        }

        /// <summary>
        /// Opens the Steam game with the fixed id 438100 through SteamApi.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            SteamApi.Open_SteamGame(438100);
        }
    }
}
