/*
 * Shows a dark, translucent, borderless overlay and, once it is on screen, opens a modal dialog or
 * plugin window chosen by a PopupWindow value on top of it, then closes itself. Each constructor
 * stores the kind plus whatever data that dialog needs (title and text, turbo data, device type,
 * notification) and, unless the kind is None, starts a one-shot timer whose tick does the actual
 * dispatch after the form has been shown. Where the inner dialog returns a result, it is copied
 * into this form's DialogResult, so code that calls ShowDialog on the overlay receives it.
 * Device_Switching is handled differently: it shows a caption and closes itself through a
 * countdown timer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using IxviLio;
using static IxviLio.InSteamDriver;
using static IxviLio.Messages;
using RenlaVo;
using MeldaFen;
using Gateway.Gateway_Forms;
using RENRITRO_Helper;

namespace Gateway
{
    public partial class Shadow_Form : Form
    {
        /// <summary>
        /// Selects what Form_Show_Timer_Tick opens; None starts no timer at all, and kinds with no
        /// branch in the tick, such as Device_Switching or Center_Calinration_Form, leave the
        /// overlay open until something else closes it.
        /// </summary>
        public enum PopupWindow { Device_Disable, Controller_And_Haptic_Option_Form_Controller, Controller_And_Haptic_Option_Form_Haptic, Device_Switching, Confirmation_Form, Firmware_Force_Update_Form, Walk_C_Calibration_Form, Firmware_Recovery_Form, Notification_Detail_Form, Message_Tips_Form_DoubleButton, Firmware_Update_Form, Center_Calinration_Form,Controller_Option_Form,Game_Modes_Form, Waist_Sensor_Calibration_Form, Confirmation_Form_YES_OR_NO ,GameTips_Form,GameTips_Form_By_Url,Notes_Form, Add_Game_Form, Add_Config_Form,Edit_Config_Form, Add_Config_From_RENRITRO_Form, Confirmation_Form_Adapt,First_Calibration_Form ,None}
        /// <summary>
        /// Set only by the Turbo_Data constructor and passed to the add and edit config forms; it
        /// stays null for every other constructor.
        /// </summary>
        private Turbo_Data turbo_Data;
        private RenlaVo.Firmware_Update_Form.Device_Type device;
        private PopupWindow FormClass = PopupWindow.None;
        /// <summary>
        /// Remaining countdown ticks before a Device_Switching overlay closes itself; the
        /// constructor resets it to 5.
        /// </summary>
        private int Countdown = 5;
        /// <summary>
        /// Title and body text for the tips, notes, confirmation and game-tips dialogs; they stay
        /// empty unless a constructor supplies them.
        /// </summary>
        private string Title_Name = string.Empty;
        private  string Content = string.Empty;
        private string Button_Content = string.Empty;
        /// <summary>
        /// A default instance that the notification constructor replaces; Notification_Detail_Form
        /// receives whichever one is held.
        /// </summary>
        private Message_Notification message_Notification = new Message_Notification();
        /// <summary>
        /// Centers on the parent. For Device_Switching it also reveals the full-size caption label
        /// and starts the countdown that closes the overlay, because the tick has no branch for
        /// that kind.
        /// </summary>
        public Shadow_Form(PopupWindow Form)
        {
            InitializeComponent();
            FormClass = Form;
            if (FormClass != PopupWindow.None)
            {
                Start_Form_Show_Timer();
            }
            if (Form == PopupWindow.Device_Switching)
            {
                label_device_Switching.Visible = true;
                Countdown = 5;
                // Created here instead of in the designer, so this timer exists only for
                // Device_Switching overlays.
                Countdown_Timer = new Timer();
                Countdown_Timer.Enabled = true;
                Countdown_Timer.Interval = ComUtility.Second;
                Countdown_Timer.Tick += new EventHandler(Countdown_Timer_Tick);
            }
            this.StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// The post-decrement compares the value before subtracting: starting at 5 it checks 5, 4,
        /// 3, 2, 1, 0, so the overlay closes on the sixth tick, about six intervals of
        /// ComUtility.Second.
        /// </summary>
        private void Countdown_Timer_Tick(object sender, EventArgs e)
        {
            if(Countdown-- == 0)
            {
                Countdown_Timer.Enabled = false;
                this.Close();
            }
        }

        /// <summary>
        /// Copies only the parent's Location, not its size; the designer sets StartPosition to
        /// Manual, so this position takes effect and the client size stays 1000 by 650.
        /// </summary>
        public Shadow_Form(PopupWindow Form,Control control_parent)
        {
            InitializeComponent();
            FormClass = Form;
            if (FormClass != PopupWindow.None)
            {
                 Start_Form_Show_Timer();
            }
            this.Location = new Point(control_parent.Location.X, control_parent.Location.Y);  
        }
        /// <summary>
        /// Same placement as the previous constructor, also storing the title and text read by the
        /// GameTips_Form_By_Url, Notes_Form and confirmation branches.
        /// </summary>
        public Shadow_Form(PopupWindow Form,string Title_Name,string Content,Control control_parent)
        {
            InitializeComponent();
            FormClass = Form;
            this.Title_Name = Title_Name;
            this.Content = Content;
            if (FormClass != PopupWindow.None)
            {
                 Start_Form_Show_Timer();
            }
            this.Location = new Point(control_parent.Location.X, control_parent.Location.Y);  
        }
        /// <summary>
        /// Centered variant that also stores button text, which only the Confirmation_Form branch
        /// passes on to Tips_Form.
        /// </summary>
        public Shadow_Form(PopupWindow Form, string Title_Name, string Content, string Button_Content)
        {
            InitializeComponent();
            FormClass = Form;
            this.Title_Name = Title_Name;
            this.Content = Content;
            this.Button_Content = Button_Content;
            if (FormClass != PopupWindow.None)
            {
                 Start_Form_Show_Timer();
            }
            this.StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Stores the turbo data that the Add_Config_Form, Edit_Config_Form and
        /// Add_Config_From_RENRITRO_Form branches hand to the config form.
        /// </summary>
        public Shadow_Form(PopupWindow Form,Turbo_Data turbo_Data,Control control_parent)
        {
            InitializeComponent();
            FormClass = Form;
            this.turbo_Data = turbo_Data;
            if (FormClass != PopupWindow.None)
            {
                 Start_Form_Show_Timer();
            }
            this.Location = new Point(control_parent.Location.X, control_parent.Location.Y);  
        }

        /// <summary>
        /// Stores the device type that the Firmware_Update_Form branch passes to the update dialog.
        /// </summary>
        public Shadow_Form(PopupWindow Form,RenlaVo.Firmware_Update_Form.Device_Type update_device, Control control_parent)
        {
            device = update_device;
            InitializeComponent();
            FormClass = Form;
            if (FormClass != PopupWindow.None)
            {
                 Start_Form_Show_Timer();
            }
            this.Location = new Point(control_parent.Location.X, control_parent.Location.Y);  
        }

        /// <summary>
        /// Stores the notification shown by the Notification_Detail_Form branch; the overlay is
        /// centered on its parent.
        /// </summary>
        public Shadow_Form(PopupWindow Form,Message_Notification message_notification)
        {
            InitializeComponent();
            message_Notification = message_notification;
            FormClass = Form;
            if (FormClass != PopupWindow.None)
            { 
                 Start_Form_Show_Timer();
            }   
            this.StartPosition = FormStartPosition.CenterParent; 
        }

        /// <summary>
        /// Runs only once, because every path disables the timer before doing anything else.
        /// </summary>
        private void Form_Show_Timer_Tick(object sender, EventArgs e)
        {
            // When SystemInfo.UserInteractive reports false, the overlay closes without opening
            // any dialog.
            if(!IxviLio.SystemInfo.UserInteractive)
            {
                Form_Show_Timer.Enabled = false;
                Close();
                return;
            }
            Form_Show_Timer.Enabled = false;
            // Switching TopMost on and then off brings the overlay to the front and focuses it
            // without leaving it permanently topmost, so the dialog opened next appears above it.
            this.TopMost = true;
            System.Threading.Thread.Sleep(1);
            this.Focus();
            this.TopMost = false;
            // Each branch opens its window modally and calls Close only after it returns, so the
            // overlay stays up exactly as long as the dialog.
            if (FormClass == PopupWindow.GameTips_Form)
            {
                new IE_Game_Tips_Form(this).ShowDialog();
                Close();
            }
            else  if (FormClass == PopupWindow.GameTips_Form_By_Url)
            {
                  new IE_Game_Tips_Form(this.Title_Name, this.Content,this).ShowDialog();
                Close();
            }
            else if (FormClass == PopupWindow.Controller_Option_Form)
            {
                // The plugin is chosen by ComUtility.RENRITRODevice. The three walk_c2 variants
                // load the same type with the multiple-fullscreen parameter, and any other device
                // type loads nothing, so the overlay simply closes.
                if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco)
                {
                    new PluginHelper().LoadPlugInForm(this, "NorveRio.Controller_Option_Form,NorveRio.dll", ParameterType.None, null, true);
                }
                else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c)
                {
                    new PluginHelper().LoadPlugInForm(this, "ZalmeTro.Controller_Option_Form_Walk_C,ZalmeTro.dll", ParameterType.None, null, true);
                }
                else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco_s)
                {
                    new PluginHelper().LoadPlugInForm(this, "RENRITRO_LocoS_Dx.Controller_Option_Form_Loco_S,RENRITRO_LocoS_Dx.dll", ParameterType.None, null, true);
                }
                else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2)
                {
                    new PluginHelper().LoadPlugInForm(this, "MimeRio.Controller_Option_Form_Walk_C2_All,MimeRio.dll", ParameterType.Parmeter_Fullscreen_Multiple, null, true);
                }
                else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core)
                {
                    new PluginHelper().LoadPlugInForm(this, "MimeRio.Controller_Option_Form_Walk_C2_All,MimeRio.dll", ParameterType.Parmeter_Fullscreen_Multiple, null, true);
                }
                else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                {
                    new PluginHelper().LoadPlugInForm(this, "MimeRio.Controller_Option_Form_Walk_C2_All,MimeRio.dll", ParameterType.Parmeter_Fullscreen_Multiple, null, true);
                }
                
                Close();
            }
            else if (FormClass == PopupWindow.Game_Modes_Form)
            {
                new PluginHelper().LoadPlugInForm(this, "MimeRio.Game_Modes_Form_Walk_C2,MimeRio.dll", ParameterType.None, null, true);
                Close();
            }
            else if (FormClass == PopupWindow.Waist_Sensor_Calibration_Form)
            {
                // Closes straight away without opening any window for this kind.
                Close();
            }
            else if (FormClass == PopupWindow.Confirmation_Form_YES_OR_NO)
            {
                // Copies the Yes or No answer so the caller of the overlay's ShowDialog can read
                // it.
                this.DialogResult = new Confirmation_Form(Title_Name, Content,true).ShowDialog();
                Close();
            }
            else if (FormClass == PopupWindow.Notes_Form)
            {
                new Notes_Form(Title_Name,Content).ShowDialog();
                Close();
            }
            else if (FormClass == PopupWindow.Add_Game_Form)
            {
                this.DialogResult = new Add_Game_Form().ShowDialog();
                Close();
            }
            else if (FormClass == PopupWindow.Add_Config_Form)
            {
                this.DialogResult =  new Add_And_Edit_Config_Form_None_Speed(Add_And_Edit_Config_Form_None_Speed.Form_Type.Add_Form, turbo_Data).ShowDialog();
                Close();
            }
            else if (FormClass == PopupWindow.Edit_Config_Form)
            {
                 this.DialogResult = new Add_And_Edit_Config_Form_None_Speed(Add_And_Edit_Config_Form_None_Speed.Form_Type.Edit_Form,turbo_Data).ShowDialog();
                Close();
            }
            else if (FormClass == PopupWindow.Add_Config_From_RENRITRO_Form)
            {
                this.DialogResult = new Add_And_Edit_Config_Form_None_Speed(Add_And_Edit_Config_Form_None_Speed.Form_Type.Add_From_RENRITRO_Form, turbo_Data).ShowDialog();
                Close();
            }
            else if (FormClass == PopupWindow.Confirmation_Form_Adapt)
            {
                new Tips_Form(Title_Name, Content).ShowDialog();
                Close();
            }
            else if (FormClass == PopupWindow.First_Calibration_Form)
            {
                this.DialogResult = new Tips_Form_WaistCalibration().ShowDialog();
                Close();
            }
            else if (FormClass == PopupWindow.Firmware_Update_Form)
            {
                new Firmware_Update_Form(device, false).ShowDialog();
                Close();
            }
            else if (FormClass == PopupWindow.Message_Tips_Form_DoubleButton)
            {
                // The prompt and button captions are fixed here rather than taken from Title_Name
                // or Content.
                this.DialogResult = new Tips_Form_DoubleButton_Delete_Game("Are you sure you want to delete this message ?", "No", "Yes", FormStartPosition.CenterParent).ShowDialog();
                Close();
            }
            else if (FormClass == PopupWindow.Notification_Detail_Form)
            {
                this.DialogResult = new Notification_Detail_Form(message_Notification).ShowDialog();
                Close();
            }
            else if (FormClass == PopupWindow.Firmware_Recovery_Form)
            {
                new Firmware_Recory_Form().ShowDialog();
                Close();
            }
            else if (FormClass == PopupWindow.Walk_C_Calibration_Form)
            {
                // Settings are passed to the plugin by name. Unlike the other plugin loads, the
                // owner argument is null instead of this overlay.
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("sensor_Type", Sensor_Type.Sensor_Both_Feet);
                parameters.Add("active_by_feet", false);//rotation active by wasit or feet.
                new PluginHelper().LoadPlugInForm(null, "RenlaVo.Tips_Form_Environment_Fix,ZalmeTro.dll", ParameterType.Parmeter_ForceToComponent, parameters, true);
                Close();
            }
            else if (FormClass == PopupWindow.Firmware_Force_Update_Form)
            {
                new Firmware_Force_Update_Form().ShowDialog();
                Close();
            }
            else if (FormClass == PopupWindow.Confirmation_Form)
            {
                new Tips_Form(Title_Name, Content,Button_Content).ShowDialog();
                Close();
            }
            else if (FormClass == PopupWindow.Controller_And_Haptic_Option_Form_Controller)
            {
                // Both Controller_And_Haptic kinds load the same plugin type and differ only in
                // the boolean "parameter": false for the Controller kind, true for the Haptic
                // kind.
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("parameter", false);
                new PluginHelper().LoadPlugInForm(this, "ZalmeTro.Controller_And_Haptic_Option_Form_Walk_C,ZalmeTro.dll", ParameterType.Parmeter_Fullscreen_Single, parameters, true);
                Close();
            }
            else if (FormClass == PopupWindow.Controller_And_Haptic_Option_Form_Haptic)
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("parameter", true);
                new PluginHelper().LoadPlugInForm(this, "ZalmeTro.Controller_And_Haptic_Option_Form_Walk_C,ZalmeTro.dll", ParameterType.Parmeter_Fullscreen_Single, parameters, true);
                Close();
            }
            else if (FormClass == PopupWindow.Device_Disable)
            {
                // Unlike the other branches, this one leaves the overlay topmost while the
                // device-disable tips are open.
                TopMost = true;
                new Tips_Form_Device_Disable().ShowDialog();
                Close();
            }
        }
        /// <summary>
        /// A WinForms timer ticks on the UI thread through the message loop, so even with a 1 ms
        /// interval the first tick arrives only after the constructor returns and the form is
        /// running.
        /// </summary>
        private void Start_Form_Show_Timer()
        {
            this.Form_Show_Timer = new System.Windows.Forms.Timer();
            this.Form_Show_Timer.Enabled = true;
            this.Form_Show_Timer.Interval = 1;
            this.Form_Show_Timer.Tick += new System.EventHandler(Form_Show_Timer_Tick);

        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds the WS_EX_COMPOSITED extended style, which makes Windows paint the window
                // and its child controls bottom to top with double buffering, working together
                // with DoubleBuffered to cut flicker.
                cp.ExStyle = cp.ExStyle | 0x02000000;
                return cp;
            }
        }

        private void Shadow_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The null-conditional call is needed because the timer is created only when the kind
            // is not None.
            Form_Show_Timer?.Dispose();
        }
        
    }
}
