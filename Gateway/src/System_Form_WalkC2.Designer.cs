namespace Gateway
{
    partial class System_Form_WalkC2
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel Button_Back;
        private System.Windows.Forms.Label label_System;
        private System.Windows.Forms.Label label_Current_Game;
        private System.Windows.Forms.Label label_RENRITROInput_Version;
        private System.Windows.Forms.Label label_Gateway_Version;
        private System.Windows.Forms.ComboBox comboBox_Language;
        private RENRITRO_Gateway_Button Button_Language;
        private System.Windows.Forms.PictureBox Button_Language_List;
        private System.Windows.Forms.Label label_Language;
        private System.Windows.Forms.Panel panel_Drog;
        private System.Windows.Forms.Label label_Start_on_boot;
        private System.Windows.Forms.Label label_Start_on_boot_OFF;
        private System.Windows.Forms.Label label_Start_on_boot_ON;
        private System.Windows.Forms.Label label_insteam_status;
        private System.Windows.Forms.PictureBox pictureBox_System_Update;
        private System.Windows.Forms.Label label_Start_on_receiver_connected_OFF;
        private System.Windows.Forms.Label label_Start_on_receiver_connected_ON;
        private System.Windows.Forms.Label label_Start_on_receiver_connected;
        private RENRITRO_Gateway_Button Button_Exit;
        private System.Windows.Forms.Label label_exit;
        private System.Windows.Forms.PictureBox pictureBox_Gateway_Update;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_User_Experience_ON;
        private System.Windows.Forms.Label label_User_Experience_OFF;
        private System.Windows.Forms.PictureBox pic_delete;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pic_GrayUpdate;
        private System.Windows.Forms.Label label_Feedback;
        private RENRITRO_Gateway_Button renriTro_Gateway_Button1;
        private System.Windows.Forms.Label labInternalTesting;
        private RENRITRO_Gateway_Button renriTro_Internal_Testing;
        private RENRITRO_Gateway_Button Button_inSteam_Reinstall_new;
        private System.Windows.Forms.Label Label_inSteam_Reinstall_new;
        private System.Windows.Forms.Panel panel_Bottom;
        private System.Windows.Forms.Label label_Oculus_Version;
        private System.Windows.Forms.Label label_Steam_Version;
        private System.Windows.Forms.Label label_gateway_update_tips;
        private System.Windows.Forms.Panel Button_LED;
        private System.Windows.Forms.Label label_Botton_LED;
        private System.Windows.Forms.Panel panel_Brightness_Reduce;
        private System.Windows.Forms.Panel panel_Brightness_Add;
        private RENRITRO_Gateway_Button Button_Brightness_Default;
        private System.Windows.Forms.Label label_Brightness_Default;
        private System.Windows.Forms.Label label_Brightness_Text;
        private RENRITRO_HScroll_New renriTro_HScroll_Brightness;
        private System.Windows.Forms.Panel panel_Brightness;
        private System.Windows.Forms.PictureBox pictureBox_Brightness;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label label_Left_Handed_Mode;
        private System.Windows.Forms.Label label_Left_Handed_Mode_ON;
        private System.Windows.Forms.Label label_Left_Handed_Mode_OFF;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(System_Form_WalkC2));
            this.Button_Back = new System.Windows.Forms.Panel();
            this.label_System = new System.Windows.Forms.Label();
            this.label_Current_Game = new System.Windows.Forms.Label();
            this.label_RENRITROInput_Version = new System.Windows.Forms.Label();
            this.label_Gateway_Version = new System.Windows.Forms.Label();
            this.comboBox_Language = new System.Windows.Forms.ComboBox();
            this.panel_Drog = new System.Windows.Forms.Panel();
            this.label_Start_on_boot = new System.Windows.Forms.Label();
            this.label_Start_on_boot_OFF = new System.Windows.Forms.Label();
            this.label_Start_on_boot_ON = new System.Windows.Forms.Label();
            this.label_insteam_status = new System.Windows.Forms.Label();
            this.pictureBox_System_Update = new System.Windows.Forms.PictureBox();
            this.label_Start_on_receiver_connected_OFF = new System.Windows.Forms.Label();
            this.label_Start_on_receiver_connected_ON = new System.Windows.Forms.Label();
            this.label_Start_on_receiver_connected = new System.Windows.Forms.Label();
            this.pictureBox_Gateway_Update = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label_User_Experience_ON = new System.Windows.Forms.Label();
            this.label_User_Experience_OFF = new System.Windows.Forms.Label();
            this.pic_delete = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pic_GrayUpdate = new System.Windows.Forms.PictureBox();
            this.Button_Exit = new RENRITRO_Gateway_Button(this.components);
            this.label_exit = new System.Windows.Forms.Label();
            this.Button_Language = new RENRITRO_Gateway_Button(this.components);
            this.Button_Language_List = new System.Windows.Forms.PictureBox();
            this.label_Language = new System.Windows.Forms.Label();
            this.label_Feedback = new System.Windows.Forms.Label();
            this.renriTro_Gateway_Button1 = new RENRITRO_Gateway_Button(this.components);
            this.renriTro_Internal_Testing = new RENRITRO_Gateway_Button(this.components);
            this.labInternalTesting = new System.Windows.Forms.Label();
            this.Button_inSteam_Reinstall_new = new RENRITRO_Gateway_Button(this.components);
            this.Label_inSteam_Reinstall_new = new System.Windows.Forms.Label();
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.label_Oculus_Version = new System.Windows.Forms.Label();
            this.label_Steam_Version = new System.Windows.Forms.Label();
            this.label_gateway_update_tips = new System.Windows.Forms.Label();
            this.Button_LED = new System.Windows.Forms.Panel();
            this.label_Botton_LED = new System.Windows.Forms.Label();
            this.panel_Brightness_Reduce = new System.Windows.Forms.Panel();
            this.panel_Brightness_Add = new System.Windows.Forms.Panel();
            this.Button_Brightness_Default = new RENRITRO_Gateway_Button(this.components);
            this.label_Brightness_Default = new System.Windows.Forms.Label();
            this.label_Brightness_Text = new System.Windows.Forms.Label();
            this.renriTro_HScroll_Brightness = new RENRITRO_HScroll_New();
            this.panel_Brightness = new System.Windows.Forms.Panel();
            this.pictureBox_Brightness = new System.Windows.Forms.PictureBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.label_Left_Handed_Mode = new System.Windows.Forms.Label();
            this.label_Left_Handed_Mode_ON = new System.Windows.Forms.Label();
            this.label_Left_Handed_Mode_OFF = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_System_Update)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Gateway_Update)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_delete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_GrayUpdate)).BeginInit();
            this.Button_Exit.SuspendLayout();
            this.Button_Language.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Language_List)).BeginInit();
            this.renriTro_Gateway_Button1.SuspendLayout();
            this.renriTro_Internal_Testing.SuspendLayout();
            this.Button_inSteam_Reinstall_new.SuspendLayout();
            this.Button_LED.SuspendLayout();
            this.Button_Brightness_Default.SuspendLayout();
            this.panel_Brightness.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Brightness)).BeginInit();
            this.SuspendLayout();
            // 
            // Button_Back
            // 
            this.Button_Back.BackColor = System.Drawing.Color.Transparent;
            this.Button_Back.BackgroundImage = global::Gateway.Properties.Resources.button_back;
            resources.ApplyResources(this.Button_Back, "Button_Back");
            this.Button_Back.Name = "Button_Back";
            this.Button_Back.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Back_MouseDown);
            this.Button_Back.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_Back.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // label_System
            // 
            resources.ApplyResources(this.label_System, "label_System");
            this.label_System.BackColor = System.Drawing.Color.Transparent;
            this.label_System.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_System.Name = "label_System";
            // 
            // label_Current_Game
            // 
            resources.ApplyResources(this.label_Current_Game, "label_Current_Game");
            this.label_Current_Game.BackColor = System.Drawing.Color.Transparent;
            this.label_Current_Game.ForeColor = System.Drawing.Color.White;
            this.label_Current_Game.Name = "label_Current_Game";
            // 
            // label_RENRITROInput_Version
            // 
            resources.ApplyResources(this.label_RENRITROInput_Version, "label_RENRITROInput_Version");
            this.label_RENRITROInput_Version.BackColor = System.Drawing.Color.Transparent;
            this.label_RENRITROInput_Version.ForeColor = System.Drawing.Color.White;
            this.label_RENRITROInput_Version.Name = "label_RENRITROInput_Version";
            // 
            // label_Gateway_Version
            // 
            resources.ApplyResources(this.label_Gateway_Version, "label_Gateway_Version");
            this.label_Gateway_Version.BackColor = System.Drawing.Color.Transparent;
            this.label_Gateway_Version.ForeColor = System.Drawing.Color.White;
            this.label_Gateway_Version.Name = "label_Gateway_Version";
            // 
            // comboBox_Language
            // 
            this.comboBox_Language.BackColor = System.Drawing.Color.FromArgb(23, 38, 50);
            resources.ApplyResources(this.comboBox_Language, "comboBox_Language");
            this.comboBox_Language.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.comboBox_Language.FormattingEnabled = true;
            this.comboBox_Language.Name = "comboBox_Language";
            this.comboBox_Language.TabStop = false;
            this.comboBox_Language.SelectedIndexChanged += new System.EventHandler(this.comboBox_Language_SelectedIndexChanged);
            // 
            // panel_Drog
            // 
            this.panel_Drog.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.panel_Drog, "panel_Drog");
            this.panel_Drog.Name = "panel_Drog";
            this.panel_Drog.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Drog_MouseDown);
            this.panel_Drog.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Drog_MouseMove);
            this.panel_Drog.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Drog_MouseUp);
            // 
            // label_Start_on_boot
            // 
            resources.ApplyResources(this.label_Start_on_boot, "label_Start_on_boot");
            this.label_Start_on_boot.BackColor = System.Drawing.Color.Transparent;
            this.label_Start_on_boot.ForeColor = System.Drawing.Color.White;
            this.label_Start_on_boot.Name = "label_Start_on_boot";
            // 
            // label_Start_on_boot_OFF
            // 
            this.label_Start_on_boot_OFF.BackColor = System.Drawing.Color.FromArgb(77, 77, 77);
            resources.ApplyResources(this.label_Start_on_boot_OFF, "label_Start_on_boot_OFF");
            this.label_Start_on_boot_OFF.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Start_on_boot_OFF.Name = "label_Start_on_boot_OFF";
            this.label_Start_on_boot_OFF.Click += new System.EventHandler(this.label_Auto_Update_OFF_Click);
            this.label_Start_on_boot_OFF.MouseEnter += new System.EventHandler(this.label_Auto_Update_OFF_MouseEnter);
            this.label_Start_on_boot_OFF.MouseLeave += new System.EventHandler(this.label_Auto_Update_OFF_MouseLeave);
            // 
            // label_Start_on_boot_ON
            // 
            this.label_Start_on_boot_ON.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            resources.ApplyResources(this.label_Start_on_boot_ON, "label_Start_on_boot_ON");
            this.label_Start_on_boot_ON.Name = "label_Start_on_boot_ON";
            this.label_Start_on_boot_ON.Click += new System.EventHandler(this.label_Auto_Update_ON_Click);
            this.label_Start_on_boot_ON.MouseEnter += new System.EventHandler(this.label_Auto_Update_ON_MouseEnter);
            this.label_Start_on_boot_ON.MouseLeave += new System.EventHandler(this.label_Auto_Update_ON_MouseLeave);
            // 
            // label_insteam_status
            // 
            resources.ApplyResources(this.label_insteam_status, "label_insteam_status");
            this.label_insteam_status.BackColor = System.Drawing.Color.Transparent;
            this.label_insteam_status.ForeColor = System.Drawing.Color.White;
            this.label_insteam_status.Name = "label_insteam_status";
            // 
            // pictureBox_System_Update
            // 
            this.pictureBox_System_Update.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_System_Update.BackgroundImage = global::Gateway.Properties.Resources.light_2;
            resources.ApplyResources(this.pictureBox_System_Update, "pictureBox_System_Update");
            this.pictureBox_System_Update.Name = "pictureBox_System_Update";
            this.pictureBox_System_Update.TabStop = false;
            // 
            // label_Start_on_receiver_connected_OFF
            // 
            this.label_Start_on_receiver_connected_OFF.BackColor = System.Drawing.Color.FromArgb(77, 77, 77);
            resources.ApplyResources(this.label_Start_on_receiver_connected_OFF, "label_Start_on_receiver_connected_OFF");
            this.label_Start_on_receiver_connected_OFF.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Start_on_receiver_connected_OFF.Name = "label_Start_on_receiver_connected_OFF";
            this.label_Start_on_receiver_connected_OFF.Click += new System.EventHandler(this.label_Start_on_receiver_connected_OFF_Click);
            this.label_Start_on_receiver_connected_OFF.MouseEnter += new System.EventHandler(this.label_Start_on_receiver_connected_OFF_MouseEnter);
            this.label_Start_on_receiver_connected_OFF.MouseLeave += new System.EventHandler(this.label_Start_on_receiver_connected_OFF_MouseLeave);
            // 
            // label_Start_on_receiver_connected_ON
            // 
            this.label_Start_on_receiver_connected_ON.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            resources.ApplyResources(this.label_Start_on_receiver_connected_ON, "label_Start_on_receiver_connected_ON");
            this.label_Start_on_receiver_connected_ON.Name = "label_Start_on_receiver_connected_ON";
            this.label_Start_on_receiver_connected_ON.Click += new System.EventHandler(this.label_Start_on_receiver_connected_ON_Click);
            this.label_Start_on_receiver_connected_ON.MouseEnter += new System.EventHandler(this.label_Start_on_receiver_connected_ON_MouseEnter);
            this.label_Start_on_receiver_connected_ON.MouseLeave += new System.EventHandler(this.label_Start_on_receiver_connected_ON_MouseLeave);
            // 
            // label_Start_on_receiver_connected
            // 
            resources.ApplyResources(this.label_Start_on_receiver_connected, "label_Start_on_receiver_connected");
            this.label_Start_on_receiver_connected.BackColor = System.Drawing.Color.Transparent;
            this.label_Start_on_receiver_connected.ForeColor = System.Drawing.Color.White;
            this.label_Start_on_receiver_connected.Name = "label_Start_on_receiver_connected";
            // 
            // pictureBox_Gateway_Update
            // 
            this.pictureBox_Gateway_Update.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Gateway_Update.BackgroundImage = global::Gateway.Properties.Resources.light_2;
            resources.ApplyResources(this.pictureBox_Gateway_Update, "pictureBox_Gateway_Update");
            this.pictureBox_Gateway_Update.Name = "pictureBox_Gateway_Update";
            this.pictureBox_Gateway_Update.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Name = "label2";
            // 
            // label_User_Experience_ON
            // 
            this.label_User_Experience_ON.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            resources.ApplyResources(this.label_User_Experience_ON, "label_User_Experience_ON");
            this.label_User_Experience_ON.Name = "label_User_Experience_ON";
            this.label_User_Experience_ON.Click += new System.EventHandler(this.label_User_Experience_ON_Click);
            this.label_User_Experience_ON.MouseEnter += new System.EventHandler(this.label_Start_on_receiver_connected_ON_MouseEnter);
            this.label_User_Experience_ON.MouseLeave += new System.EventHandler(this.label_Start_on_receiver_connected_ON_MouseLeave);
            // 
            // label_User_Experience_OFF
            // 
            this.label_User_Experience_OFF.BackColor = System.Drawing.Color.FromArgb(77, 77, 77);
            resources.ApplyResources(this.label_User_Experience_OFF, "label_User_Experience_OFF");
            this.label_User_Experience_OFF.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_User_Experience_OFF.Name = "label_User_Experience_OFF";
            this.label_User_Experience_OFF.Click += new System.EventHandler(this.label_User_Experience_OFF_Click);
            this.label_User_Experience_OFF.MouseEnter += new System.EventHandler(this.label_Start_on_receiver_connected_OFF_MouseEnter);
            this.label_User_Experience_OFF.MouseLeave += new System.EventHandler(this.label_Start_on_receiver_connected_OFF_MouseLeave);
            // 
            // pic_delete
            // 
            this.pic_delete.BackColor = System.Drawing.Color.Transparent;
            this.pic_delete.Image = global::Gateway.Properties.Resources.delete_Buried;
            resources.ApplyResources(this.pic_delete, "pic_delete");
            this.pic_delete.Name = "pic_delete";
            this.pic_delete.TabStop = false;
            this.pic_delete.Click += new System.EventHandler(this.pic_delete_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Name = "label1";
            // 
            // pic_GrayUpdate
            // 
            this.pic_GrayUpdate.BackColor = System.Drawing.Color.Transparent;
            this.pic_GrayUpdate.Image = global::Gateway.Properties.Resources.read_mark;
            resources.ApplyResources(this.pic_GrayUpdate, "pic_GrayUpdate");
            this.pic_GrayUpdate.Name = "pic_GrayUpdate";
            this.pic_GrayUpdate.TabStop = false;
            this.pic_GrayUpdate.Click += new System.EventHandler(this.labInternalTesting_Click);
            this.pic_GrayUpdate.MouseEnter += new System.EventHandler(this.Label_inSteam_Reinstall_MouseEnter);
            this.pic_GrayUpdate.MouseLeave += new System.EventHandler(this.Label_inSteam_Reinstall_MouseLeave);
            // 
            // Button_Exit
            // 
            this.Button_Exit.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_Exit.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_Exit.BorderSize = 2;
            this.Button_Exit.Controls.Add(this.label_exit);
            resources.ApplyResources(this.Button_Exit, "Button_Exit");
            this.Button_Exit.Name = "Button_Exit";
            // 
            // label_exit
            // 
            this.label_exit.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_exit, "label_exit");
            this.label_exit.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_exit.Name = "label_exit";
            this.label_exit.Click += new System.EventHandler(this.label_exit_Click);
            this.label_exit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_exit_MouseDown);
            this.label_exit.MouseEnter += new System.EventHandler(this.label_exit_MouseEnter);
            this.label_exit.MouseLeave += new System.EventHandler(this.label_exit_MouseLeave);
            this.label_exit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_exit_MouseUp);
            // 
            // Button_Language
            // 
            this.Button_Language.BackColor = System.Drawing.Color.FromArgb(23, 38, 50);
            this.Button_Language.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_Language.BorderSize = 2;
            this.Button_Language.Controls.Add(this.Button_Language_List);
            this.Button_Language.Controls.Add(this.label_Language);
            this.Button_Language.Controls.Add(this.comboBox_Language);
            resources.ApplyResources(this.Button_Language, "Button_Language");
            this.Button_Language.Name = "Button_Language";
            // 
            // Button_Language_List
            // 
            this.Button_Language_List.BackColor = System.Drawing.Color.Transparent;
            this.Button_Language_List.BackgroundImage = global::Gateway.Properties.Resources.button_selecter;
            resources.ApplyResources(this.Button_Language_List, "Button_Language_List");
            this.Button_Language_List.Name = "Button_Language_List";
            this.Button_Language_List.TabStop = false;
            this.Button_Language_List.Click += new System.EventHandler(this.Button_Language_List_Click);
            this.Button_Language_List.MouseEnter += new System.EventHandler(this.Button_Language_List_MouseEnter);
            this.Button_Language_List.MouseLeave += new System.EventHandler(this.Button_Language_List_MouseLeave);
            // 
            // label_Language
            // 
            this.label_Language.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Language, "label_Language");
            this.label_Language.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Language.Name = "label_Language";
            this.label_Language.Click += new System.EventHandler(this.label_Language_Click);
            // 
            // label_Feedback
            // 
            this.label_Feedback.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Feedback, "label_Feedback");
            this.label_Feedback.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Feedback.Name = "label_Feedback";
            this.label_Feedback.Click += new System.EventHandler(this.label_Feedback_Click);
            this.label_Feedback.MouseEnter += new System.EventHandler(this.label1_MouseEnter);
            this.label_Feedback.MouseLeave += new System.EventHandler(this.label1_MouseLeave);
            // 
            // renriTro_Gateway_Button1
            // 
            this.renriTro_Gateway_Button1.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.renriTro_Gateway_Button1.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.renriTro_Gateway_Button1.BorderSize = 2;
            this.renriTro_Gateway_Button1.Controls.Add(this.label_Feedback);
            resources.ApplyResources(this.renriTro_Gateway_Button1, "renriTro_Gateway_Button1");
            this.renriTro_Gateway_Button1.Name = "renriTro_Gateway_Button1";
            // 
            // renriTro_Internal_Testing
            // 
            this.renriTro_Internal_Testing.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.renriTro_Internal_Testing.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.renriTro_Internal_Testing.BorderSize = 2;
            this.renriTro_Internal_Testing.Controls.Add(this.pic_GrayUpdate);
            this.renriTro_Internal_Testing.Controls.Add(this.labInternalTesting);
            resources.ApplyResources(this.renriTro_Internal_Testing, "renriTro_Internal_Testing");
            this.renriTro_Internal_Testing.Name = "renriTro_Internal_Testing";
            // 
            // labInternalTesting
            // 
            this.labInternalTesting.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.labInternalTesting, "labInternalTesting");
            this.labInternalTesting.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.labInternalTesting.Name = "labInternalTesting";
            this.labInternalTesting.Click += new System.EventHandler(this.labInternalTesting_Click);
            this.labInternalTesting.MouseEnter += new System.EventHandler(this.Label_inSteam_Reinstall_MouseEnter);
            this.labInternalTesting.MouseLeave += new System.EventHandler(this.Label_inSteam_Reinstall_MouseLeave);
            // 
            // Button_inSteam_Reinstall_new
            // 
            this.Button_inSteam_Reinstall_new.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_inSteam_Reinstall_new.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_inSteam_Reinstall_new.BorderSize = 2;
            this.Button_inSteam_Reinstall_new.Controls.Add(this.Label_inSteam_Reinstall_new);
            resources.ApplyResources(this.Button_inSteam_Reinstall_new, "Button_inSteam_Reinstall_new");
            this.Button_inSteam_Reinstall_new.Name = "Button_inSteam_Reinstall_new";
            this.Button_inSteam_Reinstall_new.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Label_inSteam_Reinstall_MouseDown);
            this.Button_inSteam_Reinstall_new.MouseEnter += new System.EventHandler(this.Label_inSteam_Reinstall_MouseEnter);
            this.Button_inSteam_Reinstall_new.MouseLeave += new System.EventHandler(this.Label_inSteam_Reinstall_MouseLeave);
            this.Button_inSteam_Reinstall_new.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Label_inSteam_Reinstall_MouseUp);
            // 
            // Label_inSteam_Reinstall_new
            // 
            this.Label_inSteam_Reinstall_new.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.Label_inSteam_Reinstall_new, "Label_inSteam_Reinstall_new");
            this.Label_inSteam_Reinstall_new.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Label_inSteam_Reinstall_new.Name = "Label_inSteam_Reinstall_new";
            this.Label_inSteam_Reinstall_new.Click += new System.EventHandler(this.Label_inSteam_Reinstall_new_Click);
            this.Label_inSteam_Reinstall_new.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Label_inSteam_Reinstall_MouseDown);
            this.Label_inSteam_Reinstall_new.MouseEnter += new System.EventHandler(this.Label_inSteam_Reinstall_MouseEnter);
            this.Label_inSteam_Reinstall_new.MouseLeave += new System.EventHandler(this.Label_inSteam_Reinstall_MouseLeave);
            this.Label_inSteam_Reinstall_new.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Label_inSteam_Reinstall_MouseUp);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.panel_Bottom, "panel_Bottom");
            this.panel_Bottom.Name = "panel_Bottom";
            // 
            // label_Oculus_Version
            // 
            resources.ApplyResources(this.label_Oculus_Version, "label_Oculus_Version");
            this.label_Oculus_Version.BackColor = System.Drawing.Color.Transparent;
            this.label_Oculus_Version.ForeColor = System.Drawing.Color.White;
            this.label_Oculus_Version.Name = "label_Oculus_Version";
            // 
            // label_Steam_Version
            // 
            resources.ApplyResources(this.label_Steam_Version, "label_Steam_Version");
            this.label_Steam_Version.BackColor = System.Drawing.Color.Transparent;
            this.label_Steam_Version.ForeColor = System.Drawing.Color.White;
            this.label_Steam_Version.Name = "label_Steam_Version";
            // 
            // label_gateway_update_tips
            // 
            resources.ApplyResources(this.label_gateway_update_tips, "label_gateway_update_tips");
            this.label_gateway_update_tips.BackColor = System.Drawing.Color.Transparent;
            this.label_gateway_update_tips.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_gateway_update_tips.Name = "label_gateway_update_tips";
            // 
            // Button_LED
            // 
            this.Button_LED.BackColor = System.Drawing.Color.Transparent;
            this.Button_LED.BackgroundImage = global::Gateway.Properties.Resources.game_option_selceted;
            resources.ApplyResources(this.Button_LED, "Button_LED");
            this.Button_LED.Controls.Add(this.label_Botton_LED);
            this.Button_LED.Name = "Button_LED";
            // 
            // label_Botton_LED
            // 
            this.label_Botton_LED.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Botton_LED, "label_Botton_LED");
            this.label_Botton_LED.ForeColor = System.Drawing.Color.White;
            this.label_Botton_LED.Name = "label_Botton_LED";
            // 
            // panel_Brightness_Reduce
            // 
            this.panel_Brightness_Reduce.BackColor = System.Drawing.Color.Transparent;
            this.panel_Brightness_Reduce.BackgroundImage = global::Gateway.Properties.Resources.reduce_release;
            resources.ApplyResources(this.panel_Brightness_Reduce, "panel_Brightness_Reduce");
            this.panel_Brightness_Reduce.Name = "panel_Brightness_Reduce";
            this.panel_Brightness_Reduce.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Brightness_Reduce_MouseDown);
            this.panel_Brightness_Reduce.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.panel_Brightness_Reduce.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.panel_Brightness_Reduce.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Brightness_Reduce_MouseUp);
            // 
            // panel_Brightness_Add
            // 
            this.panel_Brightness_Add.BackColor = System.Drawing.Color.Transparent;
            this.panel_Brightness_Add.BackgroundImage = global::Gateway.Properties.Resources.add_release;
            resources.ApplyResources(this.panel_Brightness_Add, "panel_Brightness_Add");
            this.panel_Brightness_Add.Name = "panel_Brightness_Add";
            this.panel_Brightness_Add.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Brightness_Add_MouseDown);
            this.panel_Brightness_Add.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.panel_Brightness_Add.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.panel_Brightness_Add.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Brightness_Add_MouseUp);
            // 
            // Button_Brightness_Default
            // 
            this.Button_Brightness_Default.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_Brightness_Default.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_Brightness_Default.BorderSize = 2;
            this.Button_Brightness_Default.Controls.Add(this.label_Brightness_Default);
            resources.ApplyResources(this.Button_Brightness_Default, "Button_Brightness_Default");
            this.Button_Brightness_Default.Name = "Button_Brightness_Default";
            // 
            // label_Brightness_Default
            // 
            this.label_Brightness_Default.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Brightness_Default, "label_Brightness_Default");
            this.label_Brightness_Default.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Brightness_Default.Name = "label_Brightness_Default";
            this.label_Brightness_Default.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Brightness_Default_MouseDown);
            this.label_Brightness_Default.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_Brightness_Default.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.label_Brightness_Default.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_Brightness_Default_MouseUp);
            // 
            // label_Brightness_Text
            // 
            resources.ApplyResources(this.label_Brightness_Text, "label_Brightness_Text");
            this.label_Brightness_Text.BackColor = System.Drawing.Color.Transparent;
            this.label_Brightness_Text.ForeColor = System.Drawing.Color.White;
            this.label_Brightness_Text.Name = "label_Brightness_Text";
            // 
            // renriTro_HScroll_Brightness
            // 
            this.renriTro_HScroll_Brightness.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.renriTro_HScroll_Brightness, "renriTro_HScroll_Brightness");
            this.renriTro_HScroll_Brightness.Name = "renriTro_HScroll_Brightness";
            this.renriTro_HScroll_Brightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.renriTro_HScroll_Brightness_MouseUp);
            // 
            // panel_Brightness
            // 
            this.panel_Brightness.BackColor = System.Drawing.Color.Transparent;
            this.panel_Brightness.Controls.Add(this.Button_LED);
            this.panel_Brightness.Controls.Add(this.label_Brightness_Text);
            this.panel_Brightness.Controls.Add(this.renriTro_HScroll_Brightness);
            this.panel_Brightness.Controls.Add(this.Button_Brightness_Default);
            this.panel_Brightness.Controls.Add(this.panel_Brightness_Reduce);
            this.panel_Brightness.Controls.Add(this.panel_Brightness_Add);
            resources.ApplyResources(this.panel_Brightness, "panel_Brightness");
            this.panel_Brightness.Name = "panel_Brightness";
            // 
            // pictureBox_Brightness
            // 
            this.pictureBox_Brightness.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Brightness.BackgroundImage = global::Gateway.Properties.Resources.c2exclamation;
            resources.ApplyResources(this.pictureBox_Brightness, "pictureBox_Brightness");
            this.pictureBox_Brightness.Name = "pictureBox_Brightness";
            this.pictureBox_Brightness.TabStop = false;
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 30000;
            this.toolTip.BackColor = System.Drawing.Color.FromArgb(66, 154, 175);
            this.toolTip.ForeColor = System.Drawing.Color.White;
            this.toolTip.InitialDelay = 100;
            this.toolTip.ReshowDelay = 100;
            this.toolTip.ShowAlways = true;
            // 
            // label_Left_Handed_Mode
            // 
            resources.ApplyResources(this.label_Left_Handed_Mode, "label_Left_Handed_Mode");
            this.label_Left_Handed_Mode.BackColor = System.Drawing.Color.Transparent;
            this.label_Left_Handed_Mode.ForeColor = System.Drawing.Color.White;
            this.label_Left_Handed_Mode.Name = "label_Left_Handed_Mode";
            // 
            // label_Left_Handed_Mode_ON
            // 
            this.label_Left_Handed_Mode_ON.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            resources.ApplyResources(this.label_Left_Handed_Mode_ON, "label_Left_Handed_Mode_ON");
            this.label_Left_Handed_Mode_ON.Name = "label_Left_Handed_Mode_ON";
            this.label_Left_Handed_Mode_ON.Click += new System.EventHandler(this.label_Left_Handed_Mode_ON_Click);
            this.label_Left_Handed_Mode_ON.MouseEnter += new System.EventHandler(this.label_Auto_Update_ON_MouseEnter);
            this.label_Left_Handed_Mode_ON.MouseLeave += new System.EventHandler(this.label_Auto_Update_ON_MouseLeave);
            // 
            // label_Left_Handed_Mode_OFF
            // 
            this.label_Left_Handed_Mode_OFF.BackColor = System.Drawing.Color.FromArgb(77, 77, 77);
            resources.ApplyResources(this.label_Left_Handed_Mode_OFF, "label_Left_Handed_Mode_OFF");
            this.label_Left_Handed_Mode_OFF.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Left_Handed_Mode_OFF.Name = "label_Left_Handed_Mode_OFF";
            this.label_Left_Handed_Mode_OFF.Click += new System.EventHandler(this.label_Left_Handed_Mode_OFF_Click);
            this.label_Left_Handed_Mode_OFF.MouseEnter += new System.EventHandler(this.label_Auto_Update_OFF_MouseEnter);
            this.label_Left_Handed_Mode_OFF.MouseLeave += new System.EventHandler(this.label_Auto_Update_OFF_MouseLeave);
            // 
            // System_Form_WalkC2
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Gateway.Properties.Resources.bg_system;
            this.Controls.Add(this.label_Left_Handed_Mode);
            this.Controls.Add(this.pictureBox_Brightness);
            this.Controls.Add(this.panel_Brightness);
            this.Controls.Add(this.panel_Bottom);
            this.Controls.Add(this.Button_inSteam_Reinstall_new);
            this.Controls.Add(this.renriTro_Internal_Testing);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pic_delete);
            this.Controls.Add(this.renriTro_Gateway_Button1);
            this.Controls.Add(this.pictureBox_Gateway_Update);
            this.Controls.Add(this.Button_Exit);
            this.Controls.Add(this.label_User_Experience_OFF);
            this.Controls.Add(this.label_Start_on_receiver_connected_OFF);
            this.Controls.Add(this.label_User_Experience_ON);
            this.Controls.Add(this.label_Start_on_receiver_connected_ON);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label_Start_on_receiver_connected);
            this.Controls.Add(this.pictureBox_System_Update);
            this.Controls.Add(this.label_insteam_status);
            this.Controls.Add(this.label_Left_Handed_Mode_OFF);
            this.Controls.Add(this.label_Start_on_boot_OFF);
            this.Controls.Add(this.label_Left_Handed_Mode_ON);
            this.Controls.Add(this.label_Start_on_boot_ON);
            this.Controls.Add(this.label_Start_on_boot);
            this.Controls.Add(this.Button_Language);
            this.Controls.Add(this.label_Gateway_Version);
            this.Controls.Add(this.label_Steam_Version);
            this.Controls.Add(this.label_Oculus_Version);
            this.Controls.Add(this.label_RENRITROInput_Version);
            this.Controls.Add(this.label_Current_Game);
            this.Controls.Add(this.label_System);
            this.Controls.Add(this.Button_Back);
            this.Controls.Add(this.panel_Drog);
            this.Controls.Add(this.label_gateway_update_tips);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "System_Form_WalkC2";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.System_Form_WalkC2_FormClosed);
            this.Load += new System.EventHandler(this.System_Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_System_Update)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Gateway_Update)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_delete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_GrayUpdate)).EndInit();
            this.Button_Exit.ResumeLayout(false);
            this.Button_Language.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Button_Language_List)).EndInit();
            this.renriTro_Gateway_Button1.ResumeLayout(false);
            this.renriTro_Internal_Testing.ResumeLayout(false);
            this.Button_inSteam_Reinstall_new.ResumeLayout(false);
            this.Button_LED.ResumeLayout(false);
            this.Button_Brightness_Default.ResumeLayout(false);
            this.panel_Brightness.ResumeLayout(false);
            this.panel_Brightness.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Brightness)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
