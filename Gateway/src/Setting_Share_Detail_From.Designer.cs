using MeldaFen;

namespace Gateway
{
    partial class Setting_Share_Detail_From
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Setting_Share_Detail_From));
            this.renriTro_Gateway_Button2 = new RENRITRO_Gateway_Button(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.labGameSetting = new System.Windows.Forms.Label();
            this.labHaptics = new System.Windows.Forms.Label();
            this.labSitting = new System.Windows.Forms.Label();
            this.labController = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Button_APPLY = new RENRITRO_Gateway_Button(this.components);
            this.label_APPLY = new System.Windows.Forms.Label();
            this.label_GameName = new System.Windows.Forms.Label();
            this.label_DeviceName = new System.Windows.Forms.Label();
            this.Button_Close = new System.Windows.Forms.Panel();
            this.panel_Controller = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.panel_CCS_Fun = new System.Windows.Forms.Panel();
            this.label_CCS_OFF = new System.Windows.Forms.Label();
            this.label_CCS_ON = new System.Windows.Forms.Label();
            this.Cruise_Speed_Scroll = new RENRITRO_HScroll_Speed_New();
            this.Mapping_Walking_accuracy_Scroll = new RENRITRO_HScroll_New();
            this.Mapping_Speed_Scroll = new RENRITRO_HScroll_Speed_New();
            this.Button_Walking_accuracy_Default = new RENRITRO_Gateway_Button(this.components);
            this.label_Walking_accuracy_Default = new System.Windows.Forms.Label();
            this.label_CCS_Fun = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Button_Walking_accuracy_Add = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.Button_Walking_accuracy_Reduce = new System.Windows.Forms.Panel();
            this.label_Cruise_Speed_Fast = new System.Windows.Forms.Label();
            this.label_Mapping_Speed_Fast = new System.Windows.Forms.Label();
            this.label_Cruise_Speed_Slow = new System.Windows.Forms.Label();
            this.label_Mapping_Speed_Slow = new System.Windows.Forms.Label();
            this.Button_Cruise_Speed_Add = new System.Windows.Forms.Panel();
            this.Button_Mapping_Speed_Add = new System.Windows.Forms.Panel();
            this.Button_Cruise_Speed_Reduce = new System.Windows.Forms.Panel();
            this.Button_Mapping_Speed_Reduce = new System.Windows.Forms.Panel();
            this.Button_Cruise_Speed_Default = new RENRITRO_Gateway_Button(this.components);
            this.label_Cruise_Speed_Default = new System.Windows.Forms.Label();
            this.Button_Mapping_Speed_Default = new RENRITRO_Gateway_Button(this.components);
            this.label_Mapping_Speed_Default = new System.Windows.Forms.Label();
            this.label_Cruise_Speed = new System.Windows.Forms.Label();
            this.label_Mapping_Speed = new System.Windows.Forms.Label();
            this.panel_Sitting = new System.Windows.Forms.Panel();
            this.labVRCharOFF = new System.Windows.Forms.Label();
            this.labVRCharON = new System.Windows.Forms.Label();
            this.renriTro_HScroll_SitWalking = new RENRITRO_HScroll_Speed_New();
            this.renriTro_HScroll_RRSimulation = new RENRITRO_HScroll_Speed_New();
            this.renriTro_HScroll_VehicleSpeed = new RENRITRO_HScroll_Speed_New();
            this.label6 = new System.Windows.Forms.Label();
            this.label_Click_For_Instructions = new System.Windows.Forms.Label();
            this.Button_SitWalkingSpeed_Default = new RENRITRO_Gateway_Button(this.components);
            this.label_SitWalkingSpeed_Default = new System.Windows.Forms.Label();
            this.Button_RRSimulation_Default = new RENRITRO_Gateway_Button(this.components);
            this.label_RRSimulation_Default = new System.Windows.Forms.Label();
            this.Button_VehicleSpeed_Default = new RENRITRO_Gateway_Button(this.components);
            this.label_VehicleSpeed_Default = new System.Windows.Forms.Label();
            this.panel_VehicleHub = new System.Windows.Forms.Panel();
            this.panel_SitWalking_Add = new System.Windows.Forms.Panel();
            this.panel_SitWalking_Reduce = new System.Windows.Forms.Panel();
            this.labSitWalkingSpeed = new System.Windows.Forms.Label();
            this.panel_SitWalking_ON = new System.Windows.Forms.Panel();
            this.label_SitWalking_ON = new System.Windows.Forms.Label();
            this.panel_SitWalking_OFF = new System.Windows.Forms.Panel();
            this.label_SitWalking_OFF = new System.Windows.Forms.Label();
            this.labSitWalking = new System.Windows.Forms.Label();
            this.panel_RRSimulation_Reduce = new System.Windows.Forms.Panel();
            this.panel_RRSimulation_Add = new System.Windows.Forms.Panel();
            this.labRRSimulation = new System.Windows.Forms.Label();
            this.labAIRCRAFT = new System.Windows.Forms.Label();
            this.picAIRCRAFT = new System.Windows.Forms.PictureBox();
            this.labMOUNTS = new System.Windows.Forms.Label();
            this.picMOUNTS = new System.Windows.Forms.PictureBox();
            this.labHEAVYVEHICLES = new System.Windows.Forms.Label();
            this.piclabHEAVYVEHICLES = new System.Windows.Forms.PictureBox();
            this.panel_VehicleSpeed_Reduce = new System.Windows.Forms.Panel();
            this.panel_VehicleSpeed_Add = new System.Windows.Forms.Panel();
            this.labVehicleSpeedText = new System.Windows.Forms.Label();
            this.labAUTO = new System.Windows.Forms.Label();
            this.picAUTO = new System.Windows.Forms.PictureBox();
            this.labVRCharText = new System.Windows.Forms.Label();
            this.panel_Haptics = new System.Windows.Forms.Panel();
            this.label_Haptic_Walk_OFF = new System.Windows.Forms.Label();
            this.label_Haptic_Walk_ON = new System.Windows.Forms.Label();
            this.haptic_walk_level_Scroll = new RENRITRO_HScroll();
            this.haptic_controller_vibration_Scroll = new RENRITRO_HScroll();
            this.label_haptic_walk_level_status = new System.Windows.Forms.Label();
            this.Button_haptic_walk_level_Reduce = new System.Windows.Forms.Panel();
            this.Button_haptic_walk_level_Add = new System.Windows.Forms.Panel();
            this.Button_haptic_walk_level_Test = new RENRITRO_Gateway_Button(this.components);
            this.label_haptic_walk_level_Test = new System.Windows.Forms.Label();
            this.Button_haptic_walk_level_Default = new RENRITRO_Gateway_Button(this.components);
            this.label_haptic_walk_level_Default = new System.Windows.Forms.Label();
            this.label_haptic_controller_vibration_status = new System.Windows.Forms.Label();
            this.Button_haptic_controller_vibration_Reduce = new System.Windows.Forms.Panel();
            this.Button_haptic_controller_vibration_Add = new System.Windows.Forms.Panel();
            this.Button_haptic_controller_vibration_Test = new RENRITRO_Gateway_Button(this.components);
            this.label_haptic_controller_vibration_Test = new System.Windows.Forms.Label();
            this.Button_haptic_controller_vibration_Default = new RENRITRO_Gateway_Button(this.components);
            this.label_haptic_controller_vibration_Default = new System.Windows.Forms.Label();
            this.label_Haptic_Feekback_OFF = new System.Windows.Forms.Label();
            this.label_haptic_walk_movement = new System.Windows.Forms.Label();
            this.label_Haptic_Feekback_ON = new System.Windows.Forms.Label();
            this.label_haptic_controller_vibration = new System.Windows.Forms.Label();
            this.label_Haptic_Feekback = new System.Windows.Forms.Label();
            this.panel_GameSetting = new System.Windows.Forms.Panel();
            this.Button_Jump_Source_Right = new System.Windows.Forms.PictureBox();
            this.Button_Jump_Source_Left = new System.Windows.Forms.PictureBox();
            this.label_Jump_Source_Text = new System.Windows.Forms.Label();
            this.label_Jump_Source = new System.Windows.Forms.Label();
            this.Button_Control_SprintSource_Right = new System.Windows.Forms.PictureBox();
            this.Button_Direction_Datum_Global_Right = new System.Windows.Forms.PictureBox();
            this.Button_Control_Component_Global_Right = new System.Windows.Forms.PictureBox();
            this.Button_Mapping_Controller_Global_Right = new System.Windows.Forms.PictureBox();
            this.Button_Control_SprintSource_Left = new System.Windows.Forms.PictureBox();
            this.label_Control_SprintSource = new System.Windows.Forms.Label();
            this.label_SprintSource = new System.Windows.Forms.Label();
            this.label_Direction_Datum_Status_Global = new System.Windows.Forms.Label();
            this.label_Direction_Datum_Status_Global_1 = new System.Windows.Forms.Label();
            this.panel_GameSettingLinearMapping = new System.Windows.Forms.Panel();
            this.panel_GameSettingMappingController = new System.Windows.Forms.Panel();
            this.Button_Control_Component_Global_Left = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label_Global = new System.Windows.Forms.Label();
            this.label_MappingCondition = new System.Windows.Forms.Label();
            this.label_Control_Component_Status_Global = new System.Windows.Forms.Label();
            this.Button_Direction_Datum_Global_Left = new System.Windows.Forms.PictureBox();
            this.label_Mapping_Controller_Status_Global = new System.Windows.Forms.Label();
            this.Button_Mapping_Controller_Global_Left = new System.Windows.Forms.PictureBox();
            this.label_Linear_Mapping_Global_False = new System.Windows.Forms.Label();
            this.label_Linear_Mapping_Global_True = new System.Windows.Forms.Label();
            this.label_Control_Component_Global = new System.Windows.Forms.Label();
            this.label_Direction_Datum_Global = new System.Windows.Forms.Label();
            this.label_Mapping_Controller_Global = new System.Windows.Forms.Label();
            this.label_Linear_Mapping_Global = new System.Windows.Forms.Label();
            this.label_MappingCondition_Explain = new System.Windows.Forms.Label();
            this.panel_other_controller = new System.Windows.Forms.Panel();
            this.panel_ohter_Haptics = new System.Windows.Forms.Panel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.renriTro_Gateway_Button2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel1.SuspendLayout();
            this.Button_APPLY.SuspendLayout();
            this.panel_Controller.SuspendLayout();
            this.Button_Walking_accuracy_Default.SuspendLayout();
            this.Button_Cruise_Speed_Default.SuspendLayout();
            this.Button_Mapping_Speed_Default.SuspendLayout();
            this.panel_Sitting.SuspendLayout();
            this.Button_SitWalkingSpeed_Default.SuspendLayout();
            this.Button_RRSimulation_Default.SuspendLayout();
            this.Button_VehicleSpeed_Default.SuspendLayout();
            this.panel_SitWalking_ON.SuspendLayout();
            this.panel_SitWalking_OFF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAIRCRAFT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMOUNTS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.piclabHEAVYVEHICLES)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAUTO)).BeginInit();
            this.panel_Haptics.SuspendLayout();
            this.Button_haptic_walk_level_Test.SuspendLayout();
            this.Button_haptic_walk_level_Default.SuspendLayout();
            this.Button_haptic_controller_vibration_Test.SuspendLayout();
            this.Button_haptic_controller_vibration_Default.SuspendLayout();
            this.panel_GameSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Jump_Source_Right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Jump_Source_Left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Control_SprintSource_Right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Direction_Datum_Global_Right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Control_Component_Global_Right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Mapping_Controller_Global_Right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Control_SprintSource_Left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Control_Component_Global_Left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Direction_Datum_Global_Left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Mapping_Controller_Global_Left)).BeginInit();
            this.SuspendLayout();
            // 
            // renriTro_Gateway_Button2
            // 
            resources.ApplyResources(this.renriTro_Gateway_Button2, "renriTro_Gateway_Button2");
            this.renriTro_Gateway_Button2.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.renriTro_Gateway_Button2.BorderSize = 2;
            this.renriTro_Gateway_Button2.Controls.Add(this.pictureBox1);
            this.renriTro_Gateway_Button2.Controls.Add(this.pictureBox2);
            this.renriTro_Gateway_Button2.Controls.Add(this.labGameSetting);
            this.renriTro_Gateway_Button2.Controls.Add(this.labHaptics);
            this.renriTro_Gateway_Button2.Controls.Add(this.labSitting);
            this.renriTro_Gateway_Button2.Controls.Add(this.labController);
            this.renriTro_Gateway_Button2.Controls.Add(this.panel1);
            this.renriTro_Gateway_Button2.Controls.Add(this.panel_Controller);
            this.renriTro_Gateway_Button2.Controls.Add(this.panel_Sitting);
            this.renriTro_Gateway_Button2.Controls.Add(this.panel_Haptics);
            this.renriTro_Gateway_Button2.Controls.Add(this.panel_GameSetting);
            this.renriTro_Gateway_Button2.Controls.Add(this.panel_other_controller);
            this.renriTro_Gateway_Button2.Controls.Add(this.panel_ohter_Haptics);
            this.renriTro_Gateway_Button2.Name = "renriTro_Gateway_Button2";
            this.toolTip.SetToolTip(this.renriTro_Gateway_Button2, resources.GetString("renriTro_Gateway_Button2.ToolTip"));
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BackgroundImage = Gateway.Properties.Resources.c2exclamationNot;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            this.toolTip.SetToolTip(this.pictureBox1, resources.GetString("pictureBox1.ToolTip"));
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.BackgroundImage = Gateway.Properties.Resources.c2exclamationNot;
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            this.toolTip.SetToolTip(this.pictureBox2, resources.GetString("pictureBox2.ToolTip"));
            // 
            // labGameSetting
            // 
            resources.ApplyResources(this.labGameSetting, "labGameSetting");
            this.labGameSetting.ForeColor = System.Drawing.Color.DarkGray;
            this.labGameSetting.Name = "labGameSetting";
            this.toolTip.SetToolTip(this.labGameSetting, resources.GetString("labGameSetting.ToolTip"));
            this.labGameSetting.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labGameSetting_MouseDown);
            this.labGameSetting.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.labGameSetting.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // labHaptics
            // 
            resources.ApplyResources(this.labHaptics, "labHaptics");
            this.labHaptics.ForeColor = System.Drawing.Color.DarkGray;
            this.labHaptics.Name = "labHaptics";
            this.toolTip.SetToolTip(this.labHaptics, resources.GetString("labHaptics.ToolTip"));
            this.labHaptics.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labHaptics_MouseDown);
            this.labHaptics.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.labHaptics.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // labSitting
            // 
            resources.ApplyResources(this.labSitting, "labSitting");
            this.labSitting.ForeColor = System.Drawing.Color.DarkGray;
            this.labSitting.Name = "labSitting";
            this.toolTip.SetToolTip(this.labSitting, resources.GetString("labSitting.ToolTip"));
            this.labSitting.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labSitting_MouseDown);
            this.labSitting.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.labSitting.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // labController
            // 
            resources.ApplyResources(this.labController, "labController");
            this.labController.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.labController.Name = "labController";
            this.toolTip.SetToolTip(this.labController, resources.GetString("labController.ToolTip"));
            this.labController.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labController_MouseDown);
            this.labController.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.labController.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.FromArgb(17, 94, 113);
            this.panel1.Controls.Add(this.Button_APPLY);
            this.panel1.Controls.Add(this.label_GameName);
            this.panel1.Controls.Add(this.label_DeviceName);
            this.panel1.Controls.Add(this.Button_Close);
            this.panel1.Name = "panel1";
            this.toolTip.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip"));
            // 
            // Button_APPLY
            // 
            resources.ApplyResources(this.Button_APPLY, "Button_APPLY");
            this.Button_APPLY.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_APPLY.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_APPLY.BorderSize = 2;
            this.Button_APPLY.Controls.Add(this.label_APPLY);
            this.Button_APPLY.Name = "Button_APPLY";
            this.toolTip.SetToolTip(this.Button_APPLY, resources.GetString("Button_APPLY.ToolTip"));
            // 
            // label_APPLY
            // 
            resources.ApplyResources(this.label_APPLY, "label_APPLY");
            this.label_APPLY.BackColor = System.Drawing.Color.Transparent;
            this.label_APPLY.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_APPLY.Name = "label_APPLY";
            this.toolTip.SetToolTip(this.label_APPLY, resources.GetString("label_APPLY.ToolTip"));
            this.label_APPLY.Click += new System.EventHandler(this.label_APPLY_Click);
            this.label_APPLY.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_APPLY.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // label_GameName
            // 
            resources.ApplyResources(this.label_GameName, "label_GameName");
            this.label_GameName.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_GameName.ForeColor = System.Drawing.Color.White;
            this.label_GameName.Name = "label_GameName";
            this.toolTip.SetToolTip(this.label_GameName, resources.GetString("label_GameName.ToolTip"));
            // 
            // label_DeviceName
            // 
            resources.ApplyResources(this.label_DeviceName, "label_DeviceName");
            this.label_DeviceName.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_DeviceName.ForeColor = System.Drawing.Color.White;
            this.label_DeviceName.Name = "label_DeviceName";
            this.toolTip.SetToolTip(this.label_DeviceName, resources.GetString("label_DeviceName.ToolTip"));
            // 
            // Button_Close
            // 
            resources.ApplyResources(this.Button_Close, "Button_Close");
            this.Button_Close.BackColor = System.Drawing.Color.Transparent;
            this.Button_Close.BackgroundImage = Gateway.Properties.Resources.button_close;
            this.Button_Close.Name = "Button_Close";
            this.toolTip.SetToolTip(this.Button_Close, resources.GetString("Button_Close.ToolTip"));
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            this.Button_Close.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.Button_Close.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // panel_Controller
            // 
            resources.ApplyResources(this.panel_Controller, "panel_Controller");
            this.panel_Controller.Controls.Add(this.label5);
            this.panel_Controller.Controls.Add(this.panel_CCS_Fun);
            this.panel_Controller.Controls.Add(this.label_CCS_OFF);
            this.panel_Controller.Controls.Add(this.label_CCS_ON);
            this.panel_Controller.Controls.Add(this.Cruise_Speed_Scroll);
            this.panel_Controller.Controls.Add(this.Mapping_Walking_accuracy_Scroll);
            this.panel_Controller.Controls.Add(this.Mapping_Speed_Scroll);
            this.panel_Controller.Controls.Add(this.Button_Walking_accuracy_Default);
            this.panel_Controller.Controls.Add(this.label_CCS_Fun);
            this.panel_Controller.Controls.Add(this.label2);
            this.panel_Controller.Controls.Add(this.label3);
            this.panel_Controller.Controls.Add(this.Button_Walking_accuracy_Add);
            this.panel_Controller.Controls.Add(this.label4);
            this.panel_Controller.Controls.Add(this.Button_Walking_accuracy_Reduce);
            this.panel_Controller.Controls.Add(this.label_Cruise_Speed_Fast);
            this.panel_Controller.Controls.Add(this.label_Mapping_Speed_Fast);
            this.panel_Controller.Controls.Add(this.label_Cruise_Speed_Slow);
            this.panel_Controller.Controls.Add(this.label_Mapping_Speed_Slow);
            this.panel_Controller.Controls.Add(this.Button_Cruise_Speed_Add);
            this.panel_Controller.Controls.Add(this.Button_Mapping_Speed_Add);
            this.panel_Controller.Controls.Add(this.Button_Cruise_Speed_Reduce);
            this.panel_Controller.Controls.Add(this.Button_Mapping_Speed_Reduce);
            this.panel_Controller.Controls.Add(this.Button_Cruise_Speed_Default);
            this.panel_Controller.Controls.Add(this.Button_Mapping_Speed_Default);
            this.panel_Controller.Controls.Add(this.label_Cruise_Speed);
            this.panel_Controller.Controls.Add(this.label_Mapping_Speed);
            this.panel_Controller.Name = "panel_Controller";
            this.toolTip.SetToolTip(this.panel_Controller, resources.GetString("panel_Controller.ToolTip"));
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Name = "label5";
            this.toolTip.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));
            // 
            // panel_CCS_Fun
            // 
            resources.ApplyResources(this.panel_CCS_Fun, "panel_CCS_Fun");
            this.panel_CCS_Fun.BackgroundImage = Gateway.Properties.Resources.icon_controller_options_help;
            this.panel_CCS_Fun.Name = "panel_CCS_Fun";
            this.toolTip.SetToolTip(this.panel_CCS_Fun, resources.GetString("panel_CCS_Fun.ToolTip"));
            // 
            // label_CCS_OFF
            // 
            resources.ApplyResources(this.label_CCS_OFF, "label_CCS_OFF");
            this.label_CCS_OFF.BackColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.label_CCS_OFF.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_CCS_OFF.Name = "label_CCS_OFF";
            this.toolTip.SetToolTip(this.label_CCS_OFF, resources.GetString("label_CCS_OFF.ToolTip"));
            // 
            // label_CCS_ON
            // 
            resources.ApplyResources(this.label_CCS_ON, "label_CCS_ON");
            this.label_CCS_ON.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_CCS_ON.Name = "label_CCS_ON";
            this.toolTip.SetToolTip(this.label_CCS_ON, resources.GetString("label_CCS_ON.ToolTip"));
            // 
            // Cruise_Speed_Scroll
            // 
            resources.ApplyResources(this.Cruise_Speed_Scroll, "Cruise_Speed_Scroll");
            this.Cruise_Speed_Scroll.BackColor = System.Drawing.Color.Transparent;
            this.Cruise_Speed_Scroll.Name = "Cruise_Speed_Scroll";
            this.toolTip.SetToolTip(this.Cruise_Speed_Scroll, resources.GetString("Cruise_Speed_Scroll.ToolTip"));
            // 
            // Mapping_Walking_accuracy_Scroll
            // 
            resources.ApplyResources(this.Mapping_Walking_accuracy_Scroll, "Mapping_Walking_accuracy_Scroll");
            this.Mapping_Walking_accuracy_Scroll.BackColor = System.Drawing.Color.Transparent;
            this.Mapping_Walking_accuracy_Scroll.Name = "Mapping_Walking_accuracy_Scroll";
            this.toolTip.SetToolTip(this.Mapping_Walking_accuracy_Scroll, resources.GetString("Mapping_Walking_accuracy_Scroll.ToolTip"));
            // 
            // Mapping_Speed_Scroll
            // 
            resources.ApplyResources(this.Mapping_Speed_Scroll, "Mapping_Speed_Scroll");
            this.Mapping_Speed_Scroll.BackColor = System.Drawing.Color.Transparent;
            this.Mapping_Speed_Scroll.Name = "Mapping_Speed_Scroll";
            this.toolTip.SetToolTip(this.Mapping_Speed_Scroll, resources.GetString("Mapping_Speed_Scroll.ToolTip"));
            // 
            // Button_Walking_accuracy_Default
            // 
            resources.ApplyResources(this.Button_Walking_accuracy_Default, "Button_Walking_accuracy_Default");
            this.Button_Walking_accuracy_Default.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_Walking_accuracy_Default.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_Walking_accuracy_Default.BorderSize = 2;
            this.Button_Walking_accuracy_Default.Controls.Add(this.label_Walking_accuracy_Default);
            this.Button_Walking_accuracy_Default.Name = "Button_Walking_accuracy_Default";
            this.toolTip.SetToolTip(this.Button_Walking_accuracy_Default, resources.GetString("Button_Walking_accuracy_Default.ToolTip"));
            // 
            // label_Walking_accuracy_Default
            // 
            resources.ApplyResources(this.label_Walking_accuracy_Default, "label_Walking_accuracy_Default");
            this.label_Walking_accuracy_Default.BackColor = System.Drawing.Color.Transparent;
            this.label_Walking_accuracy_Default.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Walking_accuracy_Default.Name = "label_Walking_accuracy_Default";
            this.toolTip.SetToolTip(this.label_Walking_accuracy_Default, resources.GetString("label_Walking_accuracy_Default.ToolTip"));
            // 
            // label_CCS_Fun
            // 
            resources.ApplyResources(this.label_CCS_Fun, "label_CCS_Fun");
            this.label_CCS_Fun.BackColor = System.Drawing.Color.Transparent;
            this.label_CCS_Fun.ForeColor = System.Drawing.Color.White;
            this.label_CCS_Fun.Name = "label_CCS_Fun";
            this.toolTip.SetToolTip(this.label_CCS_Fun, resources.GetString("label_CCS_Fun.ToolTip"));
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Name = "label2";
            this.toolTip.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Name = "label3";
            this.toolTip.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            // 
            // Button_Walking_accuracy_Add
            // 
            resources.ApplyResources(this.Button_Walking_accuracy_Add, "Button_Walking_accuracy_Add");
            this.Button_Walking_accuracy_Add.BackColor = System.Drawing.Color.Transparent;
            this.Button_Walking_accuracy_Add.BackgroundImage = Gateway.Properties.Resources.add_release;
            this.Button_Walking_accuracy_Add.Name = "Button_Walking_accuracy_Add";
            this.toolTip.SetToolTip(this.Button_Walking_accuracy_Add, resources.GetString("Button_Walking_accuracy_Add.ToolTip"));
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Name = "label4";
            this.toolTip.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
            // 
            // Button_Walking_accuracy_Reduce
            // 
            resources.ApplyResources(this.Button_Walking_accuracy_Reduce, "Button_Walking_accuracy_Reduce");
            this.Button_Walking_accuracy_Reduce.BackColor = System.Drawing.Color.Transparent;
            this.Button_Walking_accuracy_Reduce.BackgroundImage = Gateway.Properties.Resources.reduce_release;
            this.Button_Walking_accuracy_Reduce.Name = "Button_Walking_accuracy_Reduce";
            this.toolTip.SetToolTip(this.Button_Walking_accuracy_Reduce, resources.GetString("Button_Walking_accuracy_Reduce.ToolTip"));
            // 
            // label_Cruise_Speed_Fast
            // 
            resources.ApplyResources(this.label_Cruise_Speed_Fast, "label_Cruise_Speed_Fast");
            this.label_Cruise_Speed_Fast.BackColor = System.Drawing.Color.Transparent;
            this.label_Cruise_Speed_Fast.ForeColor = System.Drawing.Color.White;
            this.label_Cruise_Speed_Fast.Name = "label_Cruise_Speed_Fast";
            this.toolTip.SetToolTip(this.label_Cruise_Speed_Fast, resources.GetString("label_Cruise_Speed_Fast.ToolTip"));
            // 
            // label_Mapping_Speed_Fast
            // 
            resources.ApplyResources(this.label_Mapping_Speed_Fast, "label_Mapping_Speed_Fast");
            this.label_Mapping_Speed_Fast.BackColor = System.Drawing.Color.Transparent;
            this.label_Mapping_Speed_Fast.ForeColor = System.Drawing.Color.White;
            this.label_Mapping_Speed_Fast.Name = "label_Mapping_Speed_Fast";
            this.toolTip.SetToolTip(this.label_Mapping_Speed_Fast, resources.GetString("label_Mapping_Speed_Fast.ToolTip"));
            // 
            // label_Cruise_Speed_Slow
            // 
            resources.ApplyResources(this.label_Cruise_Speed_Slow, "label_Cruise_Speed_Slow");
            this.label_Cruise_Speed_Slow.BackColor = System.Drawing.Color.Transparent;
            this.label_Cruise_Speed_Slow.ForeColor = System.Drawing.Color.White;
            this.label_Cruise_Speed_Slow.Name = "label_Cruise_Speed_Slow";
            this.toolTip.SetToolTip(this.label_Cruise_Speed_Slow, resources.GetString("label_Cruise_Speed_Slow.ToolTip"));
            // 
            // label_Mapping_Speed_Slow
            // 
            resources.ApplyResources(this.label_Mapping_Speed_Slow, "label_Mapping_Speed_Slow");
            this.label_Mapping_Speed_Slow.BackColor = System.Drawing.Color.Transparent;
            this.label_Mapping_Speed_Slow.ForeColor = System.Drawing.Color.White;
            this.label_Mapping_Speed_Slow.Name = "label_Mapping_Speed_Slow";
            this.toolTip.SetToolTip(this.label_Mapping_Speed_Slow, resources.GetString("label_Mapping_Speed_Slow.ToolTip"));
            // 
            // Button_Cruise_Speed_Add
            // 
            resources.ApplyResources(this.Button_Cruise_Speed_Add, "Button_Cruise_Speed_Add");
            this.Button_Cruise_Speed_Add.BackColor = System.Drawing.Color.Transparent;
            this.Button_Cruise_Speed_Add.BackgroundImage = Gateway.Properties.Resources.add_release;
            this.Button_Cruise_Speed_Add.Name = "Button_Cruise_Speed_Add";
            this.toolTip.SetToolTip(this.Button_Cruise_Speed_Add, resources.GetString("Button_Cruise_Speed_Add.ToolTip"));
            // 
            // Button_Mapping_Speed_Add
            // 
            resources.ApplyResources(this.Button_Mapping_Speed_Add, "Button_Mapping_Speed_Add");
            this.Button_Mapping_Speed_Add.BackColor = System.Drawing.Color.Transparent;
            this.Button_Mapping_Speed_Add.BackgroundImage = Gateway.Properties.Resources.add_release;
            this.Button_Mapping_Speed_Add.Name = "Button_Mapping_Speed_Add";
            this.toolTip.SetToolTip(this.Button_Mapping_Speed_Add, resources.GetString("Button_Mapping_Speed_Add.ToolTip"));
            // 
            // Button_Cruise_Speed_Reduce
            // 
            resources.ApplyResources(this.Button_Cruise_Speed_Reduce, "Button_Cruise_Speed_Reduce");
            this.Button_Cruise_Speed_Reduce.BackColor = System.Drawing.Color.Transparent;
            this.Button_Cruise_Speed_Reduce.BackgroundImage = Gateway.Properties.Resources.reduce_release;
            this.Button_Cruise_Speed_Reduce.Name = "Button_Cruise_Speed_Reduce";
            this.toolTip.SetToolTip(this.Button_Cruise_Speed_Reduce, resources.GetString("Button_Cruise_Speed_Reduce.ToolTip"));
            // 
            // Button_Mapping_Speed_Reduce
            // 
            resources.ApplyResources(this.Button_Mapping_Speed_Reduce, "Button_Mapping_Speed_Reduce");
            this.Button_Mapping_Speed_Reduce.BackColor = System.Drawing.Color.Transparent;
            this.Button_Mapping_Speed_Reduce.BackgroundImage = Gateway.Properties.Resources.reduce_release;
            this.Button_Mapping_Speed_Reduce.Name = "Button_Mapping_Speed_Reduce";
            this.toolTip.SetToolTip(this.Button_Mapping_Speed_Reduce, resources.GetString("Button_Mapping_Speed_Reduce.ToolTip"));
            // 
            // Button_Cruise_Speed_Default
            // 
            resources.ApplyResources(this.Button_Cruise_Speed_Default, "Button_Cruise_Speed_Default");
            this.Button_Cruise_Speed_Default.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_Cruise_Speed_Default.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_Cruise_Speed_Default.BorderSize = 2;
            this.Button_Cruise_Speed_Default.Controls.Add(this.label_Cruise_Speed_Default);
            this.Button_Cruise_Speed_Default.Name = "Button_Cruise_Speed_Default";
            this.toolTip.SetToolTip(this.Button_Cruise_Speed_Default, resources.GetString("Button_Cruise_Speed_Default.ToolTip"));
            // 
            // label_Cruise_Speed_Default
            // 
            resources.ApplyResources(this.label_Cruise_Speed_Default, "label_Cruise_Speed_Default");
            this.label_Cruise_Speed_Default.BackColor = System.Drawing.Color.Transparent;
            this.label_Cruise_Speed_Default.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Cruise_Speed_Default.Name = "label_Cruise_Speed_Default";
            this.toolTip.SetToolTip(this.label_Cruise_Speed_Default, resources.GetString("label_Cruise_Speed_Default.ToolTip"));
            // 
            // Button_Mapping_Speed_Default
            // 
            resources.ApplyResources(this.Button_Mapping_Speed_Default, "Button_Mapping_Speed_Default");
            this.Button_Mapping_Speed_Default.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_Mapping_Speed_Default.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_Mapping_Speed_Default.BorderSize = 2;
            this.Button_Mapping_Speed_Default.Controls.Add(this.label_Mapping_Speed_Default);
            this.Button_Mapping_Speed_Default.Name = "Button_Mapping_Speed_Default";
            this.toolTip.SetToolTip(this.Button_Mapping_Speed_Default, resources.GetString("Button_Mapping_Speed_Default.ToolTip"));
            // 
            // label_Mapping_Speed_Default
            // 
            resources.ApplyResources(this.label_Mapping_Speed_Default, "label_Mapping_Speed_Default");
            this.label_Mapping_Speed_Default.BackColor = System.Drawing.Color.Transparent;
            this.label_Mapping_Speed_Default.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Mapping_Speed_Default.Name = "label_Mapping_Speed_Default";
            this.toolTip.SetToolTip(this.label_Mapping_Speed_Default, resources.GetString("label_Mapping_Speed_Default.ToolTip"));
            // 
            // label_Cruise_Speed
            // 
            resources.ApplyResources(this.label_Cruise_Speed, "label_Cruise_Speed");
            this.label_Cruise_Speed.BackColor = System.Drawing.Color.Transparent;
            this.label_Cruise_Speed.ForeColor = System.Drawing.Color.White;
            this.label_Cruise_Speed.Name = "label_Cruise_Speed";
            this.toolTip.SetToolTip(this.label_Cruise_Speed, resources.GetString("label_Cruise_Speed.ToolTip"));
            // 
            // label_Mapping_Speed
            // 
            resources.ApplyResources(this.label_Mapping_Speed, "label_Mapping_Speed");
            this.label_Mapping_Speed.BackColor = System.Drawing.Color.Transparent;
            this.label_Mapping_Speed.ForeColor = System.Drawing.Color.White;
            this.label_Mapping_Speed.Name = "label_Mapping_Speed";
            this.toolTip.SetToolTip(this.label_Mapping_Speed, resources.GetString("label_Mapping_Speed.ToolTip"));
            // 
            // panel_Sitting
            // 
            resources.ApplyResources(this.panel_Sitting, "panel_Sitting");
            this.panel_Sitting.BackColor = System.Drawing.Color.Transparent;
            this.panel_Sitting.Controls.Add(this.labVRCharOFF);
            this.panel_Sitting.Controls.Add(this.labVRCharON);
            this.panel_Sitting.Controls.Add(this.renriTro_HScroll_SitWalking);
            this.panel_Sitting.Controls.Add(this.renriTro_HScroll_RRSimulation);
            this.panel_Sitting.Controls.Add(this.renriTro_HScroll_VehicleSpeed);
            this.panel_Sitting.Controls.Add(this.label6);
            this.panel_Sitting.Controls.Add(this.label_Click_For_Instructions);
            this.panel_Sitting.Controls.Add(this.Button_SitWalkingSpeed_Default);
            this.panel_Sitting.Controls.Add(this.Button_RRSimulation_Default);
            this.panel_Sitting.Controls.Add(this.Button_VehicleSpeed_Default);
            this.panel_Sitting.Controls.Add(this.panel_VehicleHub);
            this.panel_Sitting.Controls.Add(this.panel_SitWalking_Add);
            this.panel_Sitting.Controls.Add(this.panel_SitWalking_Reduce);
            this.panel_Sitting.Controls.Add(this.labSitWalkingSpeed);
            this.panel_Sitting.Controls.Add(this.panel_SitWalking_ON);
            this.panel_Sitting.Controls.Add(this.panel_SitWalking_OFF);
            this.panel_Sitting.Controls.Add(this.labSitWalking);
            this.panel_Sitting.Controls.Add(this.panel_RRSimulation_Reduce);
            this.panel_Sitting.Controls.Add(this.panel_RRSimulation_Add);
            this.panel_Sitting.Controls.Add(this.labRRSimulation);
            this.panel_Sitting.Controls.Add(this.labAIRCRAFT);
            this.panel_Sitting.Controls.Add(this.picAIRCRAFT);
            this.panel_Sitting.Controls.Add(this.labMOUNTS);
            this.panel_Sitting.Controls.Add(this.picMOUNTS);
            this.panel_Sitting.Controls.Add(this.labHEAVYVEHICLES);
            this.panel_Sitting.Controls.Add(this.piclabHEAVYVEHICLES);
            this.panel_Sitting.Controls.Add(this.panel_VehicleSpeed_Reduce);
            this.panel_Sitting.Controls.Add(this.panel_VehicleSpeed_Add);
            this.panel_Sitting.Controls.Add(this.labVehicleSpeedText);
            this.panel_Sitting.Controls.Add(this.labAUTO);
            this.panel_Sitting.Controls.Add(this.picAUTO);
            this.panel_Sitting.Controls.Add(this.labVRCharText);
            this.panel_Sitting.Name = "panel_Sitting";
            this.toolTip.SetToolTip(this.panel_Sitting, resources.GetString("panel_Sitting.ToolTip"));
            // 
            // labVRCharOFF
            // 
            resources.ApplyResources(this.labVRCharOFF, "labVRCharOFF");
            this.labVRCharOFF.BackColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.labVRCharOFF.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.labVRCharOFF.Name = "labVRCharOFF";
            this.toolTip.SetToolTip(this.labVRCharOFF, resources.GetString("labVRCharOFF.ToolTip"));
            // 
            // labVRCharON
            // 
            resources.ApplyResources(this.labVRCharON, "labVRCharON");
            this.labVRCharON.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.labVRCharON.Name = "labVRCharON";
            this.toolTip.SetToolTip(this.labVRCharON, resources.GetString("labVRCharON.ToolTip"));
            // 
            // renriTro_HScroll_SitWalking
            // 
            resources.ApplyResources(this.renriTro_HScroll_SitWalking, "renriTro_HScroll_SitWalking");
            this.renriTro_HScroll_SitWalking.BackColor = System.Drawing.Color.Transparent;
            this.renriTro_HScroll_SitWalking.Name = "renriTro_HScroll_SitWalking";
            this.toolTip.SetToolTip(this.renriTro_HScroll_SitWalking, resources.GetString("renriTro_HScroll_SitWalking.ToolTip"));
            // 
            // renriTro_HScroll_RRSimulation
            // 
            resources.ApplyResources(this.renriTro_HScroll_RRSimulation, "renriTro_HScroll_RRSimulation");
            this.renriTro_HScroll_RRSimulation.BackColor = System.Drawing.Color.Transparent;
            this.renriTro_HScroll_RRSimulation.Name = "renriTro_HScroll_RRSimulation";
            this.toolTip.SetToolTip(this.renriTro_HScroll_RRSimulation, resources.GetString("renriTro_HScroll_RRSimulation.ToolTip"));
            // 
            // renriTro_HScroll_VehicleSpeed
            // 
            resources.ApplyResources(this.renriTro_HScroll_VehicleSpeed, "renriTro_HScroll_VehicleSpeed");
            this.renriTro_HScroll_VehicleSpeed.BackColor = System.Drawing.Color.Transparent;
            this.renriTro_HScroll_VehicleSpeed.Name = "renriTro_HScroll_VehicleSpeed";
            this.toolTip.SetToolTip(this.renriTro_HScroll_VehicleSpeed, resources.GetString("renriTro_HScroll_VehicleSpeed.ToolTip"));
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Name = "label6";
            this.toolTip.SetToolTip(this.label6, resources.GetString("label6.ToolTip"));
            // 
            // label_Click_For_Instructions
            // 
            resources.ApplyResources(this.label_Click_For_Instructions, "label_Click_For_Instructions");
            this.label_Click_For_Instructions.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Click_For_Instructions.Image = Gateway.Properties.Resources.c2_vehiclehub_hint;
            this.label_Click_For_Instructions.Name = "label_Click_For_Instructions";
            this.toolTip.SetToolTip(this.label_Click_For_Instructions, resources.GetString("label_Click_For_Instructions.ToolTip"));
            // 
            // Button_SitWalkingSpeed_Default
            // 
            resources.ApplyResources(this.Button_SitWalkingSpeed_Default, "Button_SitWalkingSpeed_Default");
            this.Button_SitWalkingSpeed_Default.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_SitWalkingSpeed_Default.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_SitWalkingSpeed_Default.BorderSize = 2;
            this.Button_SitWalkingSpeed_Default.Controls.Add(this.label_SitWalkingSpeed_Default);
            this.Button_SitWalkingSpeed_Default.Name = "Button_SitWalkingSpeed_Default";
            this.toolTip.SetToolTip(this.Button_SitWalkingSpeed_Default, resources.GetString("Button_SitWalkingSpeed_Default.ToolTip"));
            // 
            // label_SitWalkingSpeed_Default
            // 
            resources.ApplyResources(this.label_SitWalkingSpeed_Default, "label_SitWalkingSpeed_Default");
            this.label_SitWalkingSpeed_Default.BackColor = System.Drawing.Color.Transparent;
            this.label_SitWalkingSpeed_Default.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_SitWalkingSpeed_Default.Name = "label_SitWalkingSpeed_Default";
            this.toolTip.SetToolTip(this.label_SitWalkingSpeed_Default, resources.GetString("label_SitWalkingSpeed_Default.ToolTip"));
            // 
            // Button_RRSimulation_Default
            // 
            resources.ApplyResources(this.Button_RRSimulation_Default, "Button_RRSimulation_Default");
            this.Button_RRSimulation_Default.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_RRSimulation_Default.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_RRSimulation_Default.BorderSize = 2;
            this.Button_RRSimulation_Default.Controls.Add(this.label_RRSimulation_Default);
            this.Button_RRSimulation_Default.Name = "Button_RRSimulation_Default";
            this.toolTip.SetToolTip(this.Button_RRSimulation_Default, resources.GetString("Button_RRSimulation_Default.ToolTip"));
            // 
            // label_RRSimulation_Default
            // 
            resources.ApplyResources(this.label_RRSimulation_Default, "label_RRSimulation_Default");
            this.label_RRSimulation_Default.BackColor = System.Drawing.Color.Transparent;
            this.label_RRSimulation_Default.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_RRSimulation_Default.Name = "label_RRSimulation_Default";
            this.toolTip.SetToolTip(this.label_RRSimulation_Default, resources.GetString("label_RRSimulation_Default.ToolTip"));
            // 
            // Button_VehicleSpeed_Default
            // 
            resources.ApplyResources(this.Button_VehicleSpeed_Default, "Button_VehicleSpeed_Default");
            this.Button_VehicleSpeed_Default.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_VehicleSpeed_Default.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_VehicleSpeed_Default.BorderSize = 2;
            this.Button_VehicleSpeed_Default.Controls.Add(this.label_VehicleSpeed_Default);
            this.Button_VehicleSpeed_Default.Name = "Button_VehicleSpeed_Default";
            this.toolTip.SetToolTip(this.Button_VehicleSpeed_Default, resources.GetString("Button_VehicleSpeed_Default.ToolTip"));
            // 
            // label_VehicleSpeed_Default
            // 
            resources.ApplyResources(this.label_VehicleSpeed_Default, "label_VehicleSpeed_Default");
            this.label_VehicleSpeed_Default.BackColor = System.Drawing.Color.Transparent;
            this.label_VehicleSpeed_Default.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_VehicleSpeed_Default.Name = "label_VehicleSpeed_Default";
            this.toolTip.SetToolTip(this.label_VehicleSpeed_Default, resources.GetString("label_VehicleSpeed_Default.ToolTip"));
            // 
            // panel_VehicleHub
            // 
            resources.ApplyResources(this.panel_VehicleHub, "panel_VehicleHub");
            this.panel_VehicleHub.BackgroundImage = Gateway.Properties.Resources.VehicleHubHint;
            this.panel_VehicleHub.Name = "panel_VehicleHub";
            this.toolTip.SetToolTip(this.panel_VehicleHub, resources.GetString("panel_VehicleHub.ToolTip"));
            // 
            // panel_SitWalking_Add
            // 
            resources.ApplyResources(this.panel_SitWalking_Add, "panel_SitWalking_Add");
            this.panel_SitWalking_Add.BackColor = System.Drawing.Color.Transparent;
            this.panel_SitWalking_Add.BackgroundImage = Gateway.Properties.Resources.add_release;
            this.panel_SitWalking_Add.Name = "panel_SitWalking_Add";
            this.toolTip.SetToolTip(this.panel_SitWalking_Add, resources.GetString("panel_SitWalking_Add.ToolTip"));
            // 
            // panel_SitWalking_Reduce
            // 
            resources.ApplyResources(this.panel_SitWalking_Reduce, "panel_SitWalking_Reduce");
            this.panel_SitWalking_Reduce.BackColor = System.Drawing.Color.Transparent;
            this.panel_SitWalking_Reduce.BackgroundImage = Gateway.Properties.Resources.reduce_release;
            this.panel_SitWalking_Reduce.Name = "panel_SitWalking_Reduce";
            this.toolTip.SetToolTip(this.panel_SitWalking_Reduce, resources.GetString("panel_SitWalking_Reduce.ToolTip"));
            // 
            // labSitWalkingSpeed
            // 
            resources.ApplyResources(this.labSitWalkingSpeed, "labSitWalkingSpeed");
            this.labSitWalkingSpeed.BackColor = System.Drawing.Color.Transparent;
            this.labSitWalkingSpeed.ForeColor = System.Drawing.Color.White;
            this.labSitWalkingSpeed.Name = "labSitWalkingSpeed";
            this.toolTip.SetToolTip(this.labSitWalkingSpeed, resources.GetString("labSitWalkingSpeed.ToolTip"));
            // 
            // panel_SitWalking_ON
            // 
            resources.ApplyResources(this.panel_SitWalking_ON, "panel_SitWalking_ON");
            this.panel_SitWalking_ON.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.panel_SitWalking_ON.Controls.Add(this.label_SitWalking_ON);
            this.panel_SitWalking_ON.Name = "panel_SitWalking_ON";
            this.toolTip.SetToolTip(this.panel_SitWalking_ON, resources.GetString("panel_SitWalking_ON.ToolTip"));
            // 
            // label_SitWalking_ON
            // 
            resources.ApplyResources(this.label_SitWalking_ON, "label_SitWalking_ON");
            this.label_SitWalking_ON.BackColor = System.Drawing.Color.Transparent;
            this.label_SitWalking_ON.Name = "label_SitWalking_ON";
            this.toolTip.SetToolTip(this.label_SitWalking_ON, resources.GetString("label_SitWalking_ON.ToolTip"));
            // 
            // panel_SitWalking_OFF
            // 
            resources.ApplyResources(this.panel_SitWalking_OFF, "panel_SitWalking_OFF");
            this.panel_SitWalking_OFF.BackColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.panel_SitWalking_OFF.Controls.Add(this.label_SitWalking_OFF);
            this.panel_SitWalking_OFF.Name = "panel_SitWalking_OFF";
            this.toolTip.SetToolTip(this.panel_SitWalking_OFF, resources.GetString("panel_SitWalking_OFF.ToolTip"));
            // 
            // label_SitWalking_OFF
            // 
            resources.ApplyResources(this.label_SitWalking_OFF, "label_SitWalking_OFF");
            this.label_SitWalking_OFF.BackColor = System.Drawing.Color.Transparent;
            this.label_SitWalking_OFF.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_SitWalking_OFF.Name = "label_SitWalking_OFF";
            this.toolTip.SetToolTip(this.label_SitWalking_OFF, resources.GetString("label_SitWalking_OFF.ToolTip"));
            // 
            // labSitWalking
            // 
            resources.ApplyResources(this.labSitWalking, "labSitWalking");
            this.labSitWalking.BackColor = System.Drawing.Color.Transparent;
            this.labSitWalking.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.labSitWalking.Name = "labSitWalking";
            this.toolTip.SetToolTip(this.labSitWalking, resources.GetString("labSitWalking.ToolTip"));
            // 
            // panel_RRSimulation_Reduce
            // 
            resources.ApplyResources(this.panel_RRSimulation_Reduce, "panel_RRSimulation_Reduce");
            this.panel_RRSimulation_Reduce.BackColor = System.Drawing.Color.Transparent;
            this.panel_RRSimulation_Reduce.BackgroundImage = Gateway.Properties.Resources.reduce_release;
            this.panel_RRSimulation_Reduce.Name = "panel_RRSimulation_Reduce";
            this.toolTip.SetToolTip(this.panel_RRSimulation_Reduce, resources.GetString("panel_RRSimulation_Reduce.ToolTip"));
            // 
            // panel_RRSimulation_Add
            // 
            resources.ApplyResources(this.panel_RRSimulation_Add, "panel_RRSimulation_Add");
            this.panel_RRSimulation_Add.BackColor = System.Drawing.Color.Transparent;
            this.panel_RRSimulation_Add.BackgroundImage = Gateway.Properties.Resources.add_release;
            this.panel_RRSimulation_Add.Name = "panel_RRSimulation_Add";
            this.toolTip.SetToolTip(this.panel_RRSimulation_Add, resources.GetString("panel_RRSimulation_Add.ToolTip"));
            // 
            // labRRSimulation
            // 
            resources.ApplyResources(this.labRRSimulation, "labRRSimulation");
            this.labRRSimulation.BackColor = System.Drawing.Color.Transparent;
            this.labRRSimulation.ForeColor = System.Drawing.Color.White;
            this.labRRSimulation.Name = "labRRSimulation";
            this.toolTip.SetToolTip(this.labRRSimulation, resources.GetString("labRRSimulation.ToolTip"));
            // 
            // labAIRCRAFT
            // 
            resources.ApplyResources(this.labAIRCRAFT, "labAIRCRAFT");
            this.labAIRCRAFT.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.labAIRCRAFT.Name = "labAIRCRAFT";
            this.toolTip.SetToolTip(this.labAIRCRAFT, resources.GetString("labAIRCRAFT.ToolTip"));
            // 
            // picAIRCRAFT
            // 
            resources.ApplyResources(this.picAIRCRAFT, "picAIRCRAFT");
            this.picAIRCRAFT.BackgroundImage = Gateway.Properties.Resources.aircraftOFF;
            this.picAIRCRAFT.Name = "picAIRCRAFT";
            this.picAIRCRAFT.TabStop = false;
            this.toolTip.SetToolTip(this.picAIRCRAFT, resources.GetString("picAIRCRAFT.ToolTip"));
            // 
            // labMOUNTS
            // 
            resources.ApplyResources(this.labMOUNTS, "labMOUNTS");
            this.labMOUNTS.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.labMOUNTS.Name = "labMOUNTS";
            this.toolTip.SetToolTip(this.labMOUNTS, resources.GetString("labMOUNTS.ToolTip"));
            // 
            // picMOUNTS
            // 
            resources.ApplyResources(this.picMOUNTS, "picMOUNTS");
            this.picMOUNTS.BackgroundImage = Gateway.Properties.Resources.mountOFF;
            this.picMOUNTS.Name = "picMOUNTS";
            this.picMOUNTS.TabStop = false;
            this.toolTip.SetToolTip(this.picMOUNTS, resources.GetString("picMOUNTS.ToolTip"));
            // 
            // labHEAVYVEHICLES
            // 
            resources.ApplyResources(this.labHEAVYVEHICLES, "labHEAVYVEHICLES");
            this.labHEAVYVEHICLES.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.labHEAVYVEHICLES.Name = "labHEAVYVEHICLES";
            this.toolTip.SetToolTip(this.labHEAVYVEHICLES, resources.GetString("labHEAVYVEHICLES.ToolTip"));
            // 
            // piclabHEAVYVEHICLES
            // 
            resources.ApplyResources(this.piclabHEAVYVEHICLES, "piclabHEAVYVEHICLES");
            this.piclabHEAVYVEHICLES.BackgroundImage = Gateway.Properties.Resources.heavyvehicleOFF;
            this.piclabHEAVYVEHICLES.Name = "piclabHEAVYVEHICLES";
            this.piclabHEAVYVEHICLES.TabStop = false;
            this.toolTip.SetToolTip(this.piclabHEAVYVEHICLES, resources.GetString("piclabHEAVYVEHICLES.ToolTip"));
            // 
            // panel_VehicleSpeed_Reduce
            // 
            resources.ApplyResources(this.panel_VehicleSpeed_Reduce, "panel_VehicleSpeed_Reduce");
            this.panel_VehicleSpeed_Reduce.BackColor = System.Drawing.Color.Transparent;
            this.panel_VehicleSpeed_Reduce.BackgroundImage = Gateway.Properties.Resources.reduce_release;
            this.panel_VehicleSpeed_Reduce.Name = "panel_VehicleSpeed_Reduce";
            this.toolTip.SetToolTip(this.panel_VehicleSpeed_Reduce, resources.GetString("panel_VehicleSpeed_Reduce.ToolTip"));
            // 
            // panel_VehicleSpeed_Add
            // 
            resources.ApplyResources(this.panel_VehicleSpeed_Add, "panel_VehicleSpeed_Add");
            this.panel_VehicleSpeed_Add.BackColor = System.Drawing.Color.Transparent;
            this.panel_VehicleSpeed_Add.BackgroundImage = Gateway.Properties.Resources.add_release;
            this.panel_VehicleSpeed_Add.Name = "panel_VehicleSpeed_Add";
            this.toolTip.SetToolTip(this.panel_VehicleSpeed_Add, resources.GetString("panel_VehicleSpeed_Add.ToolTip"));
            // 
            // labVehicleSpeedText
            // 
            resources.ApplyResources(this.labVehicleSpeedText, "labVehicleSpeedText");
            this.labVehicleSpeedText.BackColor = System.Drawing.Color.Transparent;
            this.labVehicleSpeedText.ForeColor = System.Drawing.Color.White;
            this.labVehicleSpeedText.Name = "labVehicleSpeedText";
            this.toolTip.SetToolTip(this.labVehicleSpeedText, resources.GetString("labVehicleSpeedText.ToolTip"));
            // 
            // labAUTO
            // 
            resources.ApplyResources(this.labAUTO, "labAUTO");
            this.labAUTO.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.labAUTO.Name = "labAUTO";
            this.toolTip.SetToolTip(this.labAUTO, resources.GetString("labAUTO.ToolTip"));
            // 
            // picAUTO
            // 
            resources.ApplyResources(this.picAUTO, "picAUTO");
            this.picAUTO.BackgroundImage = Gateway.Properties.Resources.autoOFF;
            this.picAUTO.Name = "picAUTO";
            this.picAUTO.TabStop = false;
            this.toolTip.SetToolTip(this.picAUTO, resources.GetString("picAUTO.ToolTip"));
            // 
            // labVRCharText
            // 
            resources.ApplyResources(this.labVRCharText, "labVRCharText");
            this.labVRCharText.BackColor = System.Drawing.Color.Transparent;
            this.labVRCharText.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.labVRCharText.Name = "labVRCharText";
            this.toolTip.SetToolTip(this.labVRCharText, resources.GetString("labVRCharText.ToolTip"));
            // 
            // panel_Haptics
            // 
            resources.ApplyResources(this.panel_Haptics, "panel_Haptics");
            this.panel_Haptics.BackColor = System.Drawing.Color.Transparent;
            this.panel_Haptics.Controls.Add(this.label_Haptic_Walk_OFF);
            this.panel_Haptics.Controls.Add(this.label_Haptic_Walk_ON);
            this.panel_Haptics.Controls.Add(this.haptic_walk_level_Scroll);
            this.panel_Haptics.Controls.Add(this.haptic_controller_vibration_Scroll);
            this.panel_Haptics.Controls.Add(this.label_haptic_walk_level_status);
            this.panel_Haptics.Controls.Add(this.Button_haptic_walk_level_Reduce);
            this.panel_Haptics.Controls.Add(this.Button_haptic_walk_level_Add);
            this.panel_Haptics.Controls.Add(this.Button_haptic_walk_level_Test);
            this.panel_Haptics.Controls.Add(this.Button_haptic_walk_level_Default);
            this.panel_Haptics.Controls.Add(this.label_haptic_controller_vibration_status);
            this.panel_Haptics.Controls.Add(this.Button_haptic_controller_vibration_Reduce);
            this.panel_Haptics.Controls.Add(this.Button_haptic_controller_vibration_Add);
            this.panel_Haptics.Controls.Add(this.Button_haptic_controller_vibration_Test);
            this.panel_Haptics.Controls.Add(this.Button_haptic_controller_vibration_Default);
            this.panel_Haptics.Controls.Add(this.label_Haptic_Feekback_OFF);
            this.panel_Haptics.Controls.Add(this.label_haptic_walk_movement);
            this.panel_Haptics.Controls.Add(this.label_Haptic_Feekback_ON);
            this.panel_Haptics.Controls.Add(this.label_haptic_controller_vibration);
            this.panel_Haptics.Controls.Add(this.label_Haptic_Feekback);
            this.panel_Haptics.Name = "panel_Haptics";
            this.toolTip.SetToolTip(this.panel_Haptics, resources.GetString("panel_Haptics.ToolTip"));
            // 
            // label_Haptic_Walk_OFF
            // 
            resources.ApplyResources(this.label_Haptic_Walk_OFF, "label_Haptic_Walk_OFF");
            this.label_Haptic_Walk_OFF.BackColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.label_Haptic_Walk_OFF.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Haptic_Walk_OFF.Name = "label_Haptic_Walk_OFF";
            this.toolTip.SetToolTip(this.label_Haptic_Walk_OFF, resources.GetString("label_Haptic_Walk_OFF.ToolTip"));
            // 
            // label_Haptic_Walk_ON
            // 
            resources.ApplyResources(this.label_Haptic_Walk_ON, "label_Haptic_Walk_ON");
            this.label_Haptic_Walk_ON.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Haptic_Walk_ON.Name = "label_Haptic_Walk_ON";
            this.toolTip.SetToolTip(this.label_Haptic_Walk_ON, resources.GetString("label_Haptic_Walk_ON.ToolTip"));
            // 
            // haptic_walk_level_Scroll
            // 
            resources.ApplyResources(this.haptic_walk_level_Scroll, "haptic_walk_level_Scroll");
            this.haptic_walk_level_Scroll.BackColor = System.Drawing.Color.Transparent;
            this.haptic_walk_level_Scroll.Name = "haptic_walk_level_Scroll";
            this.toolTip.SetToolTip(this.haptic_walk_level_Scroll, resources.GetString("haptic_walk_level_Scroll.ToolTip"));
            // 
            // haptic_controller_vibration_Scroll
            // 
            resources.ApplyResources(this.haptic_controller_vibration_Scroll, "haptic_controller_vibration_Scroll");
            this.haptic_controller_vibration_Scroll.BackColor = System.Drawing.Color.Transparent;
            this.haptic_controller_vibration_Scroll.Name = "haptic_controller_vibration_Scroll";
            this.toolTip.SetToolTip(this.haptic_controller_vibration_Scroll, resources.GetString("haptic_controller_vibration_Scroll.ToolTip"));
            // 
            // label_haptic_walk_level_status
            // 
            resources.ApplyResources(this.label_haptic_walk_level_status, "label_haptic_walk_level_status");
            this.label_haptic_walk_level_status.BackColor = System.Drawing.Color.Transparent;
            this.label_haptic_walk_level_status.ForeColor = System.Drawing.Color.White;
            this.label_haptic_walk_level_status.Image = Gateway.Properties.Resources.haptic_fun_on;
            this.label_haptic_walk_level_status.Name = "label_haptic_walk_level_status";
            this.toolTip.SetToolTip(this.label_haptic_walk_level_status, resources.GetString("label_haptic_walk_level_status.ToolTip"));
            // 
            // Button_haptic_walk_level_Reduce
            // 
            resources.ApplyResources(this.Button_haptic_walk_level_Reduce, "Button_haptic_walk_level_Reduce");
            this.Button_haptic_walk_level_Reduce.BackColor = System.Drawing.Color.Transparent;
            this.Button_haptic_walk_level_Reduce.BackgroundImage = Gateway.Properties.Resources.reduce_release;
            this.Button_haptic_walk_level_Reduce.Name = "Button_haptic_walk_level_Reduce";
            this.toolTip.SetToolTip(this.Button_haptic_walk_level_Reduce, resources.GetString("Button_haptic_walk_level_Reduce.ToolTip"));
            // 
            // Button_haptic_walk_level_Add
            // 
            resources.ApplyResources(this.Button_haptic_walk_level_Add, "Button_haptic_walk_level_Add");
            this.Button_haptic_walk_level_Add.BackColor = System.Drawing.Color.Transparent;
            this.Button_haptic_walk_level_Add.BackgroundImage = Gateway.Properties.Resources.add_release;
            this.Button_haptic_walk_level_Add.Name = "Button_haptic_walk_level_Add";
            this.toolTip.SetToolTip(this.Button_haptic_walk_level_Add, resources.GetString("Button_haptic_walk_level_Add.ToolTip"));
            // 
            // Button_haptic_walk_level_Test
            // 
            resources.ApplyResources(this.Button_haptic_walk_level_Test, "Button_haptic_walk_level_Test");
            this.Button_haptic_walk_level_Test.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_haptic_walk_level_Test.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_haptic_walk_level_Test.BorderSize = 2;
            this.Button_haptic_walk_level_Test.Controls.Add(this.label_haptic_walk_level_Test);
            this.Button_haptic_walk_level_Test.Name = "Button_haptic_walk_level_Test";
            this.toolTip.SetToolTip(this.Button_haptic_walk_level_Test, resources.GetString("Button_haptic_walk_level_Test.ToolTip"));
            // 
            // label_haptic_walk_level_Test
            // 
            resources.ApplyResources(this.label_haptic_walk_level_Test, "label_haptic_walk_level_Test");
            this.label_haptic_walk_level_Test.BackColor = System.Drawing.Color.Transparent;
            this.label_haptic_walk_level_Test.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_haptic_walk_level_Test.Name = "label_haptic_walk_level_Test";
            this.toolTip.SetToolTip(this.label_haptic_walk_level_Test, resources.GetString("label_haptic_walk_level_Test.ToolTip"));
            // 
            // Button_haptic_walk_level_Default
            // 
            resources.ApplyResources(this.Button_haptic_walk_level_Default, "Button_haptic_walk_level_Default");
            this.Button_haptic_walk_level_Default.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_haptic_walk_level_Default.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_haptic_walk_level_Default.BorderSize = 2;
            this.Button_haptic_walk_level_Default.Controls.Add(this.label_haptic_walk_level_Default);
            this.Button_haptic_walk_level_Default.Name = "Button_haptic_walk_level_Default";
            this.toolTip.SetToolTip(this.Button_haptic_walk_level_Default, resources.GetString("Button_haptic_walk_level_Default.ToolTip"));
            // 
            // label_haptic_walk_level_Default
            // 
            resources.ApplyResources(this.label_haptic_walk_level_Default, "label_haptic_walk_level_Default");
            this.label_haptic_walk_level_Default.BackColor = System.Drawing.Color.Transparent;
            this.label_haptic_walk_level_Default.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_haptic_walk_level_Default.Name = "label_haptic_walk_level_Default";
            this.toolTip.SetToolTip(this.label_haptic_walk_level_Default, resources.GetString("label_haptic_walk_level_Default.ToolTip"));
            // 
            // label_haptic_controller_vibration_status
            // 
            resources.ApplyResources(this.label_haptic_controller_vibration_status, "label_haptic_controller_vibration_status");
            this.label_haptic_controller_vibration_status.BackColor = System.Drawing.Color.Transparent;
            this.label_haptic_controller_vibration_status.ForeColor = System.Drawing.Color.White;
            this.label_haptic_controller_vibration_status.Image = Gateway.Properties.Resources.haptic_fun_on;
            this.label_haptic_controller_vibration_status.Name = "label_haptic_controller_vibration_status";
            this.toolTip.SetToolTip(this.label_haptic_controller_vibration_status, resources.GetString("label_haptic_controller_vibration_status.ToolTip"));
            // 
            // Button_haptic_controller_vibration_Reduce
            // 
            resources.ApplyResources(this.Button_haptic_controller_vibration_Reduce, "Button_haptic_controller_vibration_Reduce");
            this.Button_haptic_controller_vibration_Reduce.BackColor = System.Drawing.Color.Transparent;
            this.Button_haptic_controller_vibration_Reduce.BackgroundImage = Gateway.Properties.Resources.reduce_release;
            this.Button_haptic_controller_vibration_Reduce.Name = "Button_haptic_controller_vibration_Reduce";
            this.toolTip.SetToolTip(this.Button_haptic_controller_vibration_Reduce, resources.GetString("Button_haptic_controller_vibration_Reduce.ToolTip"));
            // 
            // Button_haptic_controller_vibration_Add
            // 
            resources.ApplyResources(this.Button_haptic_controller_vibration_Add, "Button_haptic_controller_vibration_Add");
            this.Button_haptic_controller_vibration_Add.BackColor = System.Drawing.Color.Transparent;
            this.Button_haptic_controller_vibration_Add.BackgroundImage = Gateway.Properties.Resources.add_release;
            this.Button_haptic_controller_vibration_Add.Name = "Button_haptic_controller_vibration_Add";
            this.toolTip.SetToolTip(this.Button_haptic_controller_vibration_Add, resources.GetString("Button_haptic_controller_vibration_Add.ToolTip"));
            // 
            // Button_haptic_controller_vibration_Test
            // 
            resources.ApplyResources(this.Button_haptic_controller_vibration_Test, "Button_haptic_controller_vibration_Test");
            this.Button_haptic_controller_vibration_Test.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_haptic_controller_vibration_Test.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_haptic_controller_vibration_Test.BorderSize = 2;
            this.Button_haptic_controller_vibration_Test.Controls.Add(this.label_haptic_controller_vibration_Test);
            this.Button_haptic_controller_vibration_Test.Name = "Button_haptic_controller_vibration_Test";
            this.toolTip.SetToolTip(this.Button_haptic_controller_vibration_Test, resources.GetString("Button_haptic_controller_vibration_Test.ToolTip"));
            // 
            // label_haptic_controller_vibration_Test
            // 
            resources.ApplyResources(this.label_haptic_controller_vibration_Test, "label_haptic_controller_vibration_Test");
            this.label_haptic_controller_vibration_Test.BackColor = System.Drawing.Color.Transparent;
            this.label_haptic_controller_vibration_Test.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_haptic_controller_vibration_Test.Name = "label_haptic_controller_vibration_Test";
            this.toolTip.SetToolTip(this.label_haptic_controller_vibration_Test, resources.GetString("label_haptic_controller_vibration_Test.ToolTip"));
            // 
            // Button_haptic_controller_vibration_Default
            // 
            resources.ApplyResources(this.Button_haptic_controller_vibration_Default, "Button_haptic_controller_vibration_Default");
            this.Button_haptic_controller_vibration_Default.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_haptic_controller_vibration_Default.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_haptic_controller_vibration_Default.BorderSize = 2;
            this.Button_haptic_controller_vibration_Default.Controls.Add(this.label_haptic_controller_vibration_Default);
            this.Button_haptic_controller_vibration_Default.Name = "Button_haptic_controller_vibration_Default";
            this.toolTip.SetToolTip(this.Button_haptic_controller_vibration_Default, resources.GetString("Button_haptic_controller_vibration_Default.ToolTip"));
            // 
            // label_haptic_controller_vibration_Default
            // 
            resources.ApplyResources(this.label_haptic_controller_vibration_Default, "label_haptic_controller_vibration_Default");
            this.label_haptic_controller_vibration_Default.BackColor = System.Drawing.Color.Transparent;
            this.label_haptic_controller_vibration_Default.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_haptic_controller_vibration_Default.Name = "label_haptic_controller_vibration_Default";
            this.toolTip.SetToolTip(this.label_haptic_controller_vibration_Default, resources.GetString("label_haptic_controller_vibration_Default.ToolTip"));
            // 
            // label_Haptic_Feekback_OFF
            // 
            resources.ApplyResources(this.label_Haptic_Feekback_OFF, "label_Haptic_Feekback_OFF");
            this.label_Haptic_Feekback_OFF.BackColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.label_Haptic_Feekback_OFF.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Haptic_Feekback_OFF.Name = "label_Haptic_Feekback_OFF";
            this.toolTip.SetToolTip(this.label_Haptic_Feekback_OFF, resources.GetString("label_Haptic_Feekback_OFF.ToolTip"));
            // 
            // label_haptic_walk_movement
            // 
            resources.ApplyResources(this.label_haptic_walk_movement, "label_haptic_walk_movement");
            this.label_haptic_walk_movement.BackColor = System.Drawing.Color.Transparent;
            this.label_haptic_walk_movement.ForeColor = System.Drawing.Color.White;
            this.label_haptic_walk_movement.Name = "label_haptic_walk_movement";
            this.toolTip.SetToolTip(this.label_haptic_walk_movement, resources.GetString("label_haptic_walk_movement.ToolTip"));
            // 
            // label_Haptic_Feekback_ON
            // 
            resources.ApplyResources(this.label_Haptic_Feekback_ON, "label_Haptic_Feekback_ON");
            this.label_Haptic_Feekback_ON.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Haptic_Feekback_ON.Name = "label_Haptic_Feekback_ON";
            this.toolTip.SetToolTip(this.label_Haptic_Feekback_ON, resources.GetString("label_Haptic_Feekback_ON.ToolTip"));
            // 
            // label_haptic_controller_vibration
            // 
            resources.ApplyResources(this.label_haptic_controller_vibration, "label_haptic_controller_vibration");
            this.label_haptic_controller_vibration.BackColor = System.Drawing.Color.Transparent;
            this.label_haptic_controller_vibration.ForeColor = System.Drawing.Color.White;
            this.label_haptic_controller_vibration.Name = "label_haptic_controller_vibration";
            this.toolTip.SetToolTip(this.label_haptic_controller_vibration, resources.GetString("label_haptic_controller_vibration.ToolTip"));
            // 
            // label_Haptic_Feekback
            // 
            resources.ApplyResources(this.label_Haptic_Feekback, "label_Haptic_Feekback");
            this.label_Haptic_Feekback.BackColor = System.Drawing.Color.Transparent;
            this.label_Haptic_Feekback.ForeColor = System.Drawing.Color.White;
            this.label_Haptic_Feekback.Name = "label_Haptic_Feekback";
            this.toolTip.SetToolTip(this.label_Haptic_Feekback, resources.GetString("label_Haptic_Feekback.ToolTip"));
            // 
            // panel_GameSetting
            // 
            resources.ApplyResources(this.panel_GameSetting, "panel_GameSetting");
            this.panel_GameSetting.BackColor = System.Drawing.Color.Transparent;
            this.panel_GameSetting.Controls.Add(this.Button_Jump_Source_Right);
            this.panel_GameSetting.Controls.Add(this.Button_Jump_Source_Left);
            this.panel_GameSetting.Controls.Add(this.label_Jump_Source_Text);
            this.panel_GameSetting.Controls.Add(this.label_Jump_Source);
            this.panel_GameSetting.Controls.Add(this.Button_Control_SprintSource_Right);
            this.panel_GameSetting.Controls.Add(this.Button_Direction_Datum_Global_Right);
            this.panel_GameSetting.Controls.Add(this.Button_Control_Component_Global_Right);
            this.panel_GameSetting.Controls.Add(this.Button_Mapping_Controller_Global_Right);
            this.panel_GameSetting.Controls.Add(this.Button_Control_SprintSource_Left);
            this.panel_GameSetting.Controls.Add(this.label_Control_SprintSource);
            this.panel_GameSetting.Controls.Add(this.label_SprintSource);
            this.panel_GameSetting.Controls.Add(this.label_Direction_Datum_Status_Global);
            this.panel_GameSetting.Controls.Add(this.label_Direction_Datum_Status_Global_1);
            this.panel_GameSetting.Controls.Add(this.panel_GameSettingLinearMapping);
            this.panel_GameSetting.Controls.Add(this.panel_GameSettingMappingController);
            this.panel_GameSetting.Controls.Add(this.Button_Control_Component_Global_Left);
            this.panel_GameSetting.Controls.Add(this.label10);
            this.panel_GameSetting.Controls.Add(this.label_Global);
            this.panel_GameSetting.Controls.Add(this.label_MappingCondition);
            this.panel_GameSetting.Controls.Add(this.label_Control_Component_Status_Global);
            this.panel_GameSetting.Controls.Add(this.Button_Direction_Datum_Global_Left);
            this.panel_GameSetting.Controls.Add(this.label_Mapping_Controller_Status_Global);
            this.panel_GameSetting.Controls.Add(this.Button_Mapping_Controller_Global_Left);
            this.panel_GameSetting.Controls.Add(this.label_Linear_Mapping_Global_False);
            this.panel_GameSetting.Controls.Add(this.label_Linear_Mapping_Global_True);
            this.panel_GameSetting.Controls.Add(this.label_Control_Component_Global);
            this.panel_GameSetting.Controls.Add(this.label_Direction_Datum_Global);
            this.panel_GameSetting.Controls.Add(this.label_Mapping_Controller_Global);
            this.panel_GameSetting.Controls.Add(this.label_Linear_Mapping_Global);
            this.panel_GameSetting.Controls.Add(this.label_MappingCondition_Explain);
            this.panel_GameSetting.Name = "panel_GameSetting";
            this.toolTip.SetToolTip(this.panel_GameSetting, resources.GetString("panel_GameSetting.ToolTip"));
            // 
            // Button_Jump_Source_Right
            // 
            resources.ApplyResources(this.Button_Jump_Source_Right, "Button_Jump_Source_Right");
            this.Button_Jump_Source_Right.BackColor = System.Drawing.Color.Transparent;
            this.Button_Jump_Source_Right.BackgroundImage = Gateway.Properties.Resources.right_triangle;
            this.Button_Jump_Source_Right.Name = "Button_Jump_Source_Right";
            this.Button_Jump_Source_Right.TabStop = false;
            this.toolTip.SetToolTip(this.Button_Jump_Source_Right, resources.GetString("Button_Jump_Source_Right.ToolTip"));
            // 
            // Button_Jump_Source_Left
            // 
            resources.ApplyResources(this.Button_Jump_Source_Left, "Button_Jump_Source_Left");
            this.Button_Jump_Source_Left.BackColor = System.Drawing.Color.Transparent;
            this.Button_Jump_Source_Left.BackgroundImage = Gateway.Properties.Resources.left_triangle;
            this.Button_Jump_Source_Left.Name = "Button_Jump_Source_Left";
            this.Button_Jump_Source_Left.TabStop = false;
            this.toolTip.SetToolTip(this.Button_Jump_Source_Left, resources.GetString("Button_Jump_Source_Left.ToolTip"));
            // 
            // label_Jump_Source_Text
            // 
            resources.ApplyResources(this.label_Jump_Source_Text, "label_Jump_Source_Text");
            this.label_Jump_Source_Text.BackColor = System.Drawing.Color.Transparent;
            this.label_Jump_Source_Text.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Jump_Source_Text.Name = "label_Jump_Source_Text";
            this.toolTip.SetToolTip(this.label_Jump_Source_Text, resources.GetString("label_Jump_Source_Text.ToolTip"));
            // 
            // label_Jump_Source
            // 
            resources.ApplyResources(this.label_Jump_Source, "label_Jump_Source");
            this.label_Jump_Source.BackColor = System.Drawing.Color.Transparent;
            this.label_Jump_Source.ForeColor = System.Drawing.Color.White;
            this.label_Jump_Source.Name = "label_Jump_Source";
            this.toolTip.SetToolTip(this.label_Jump_Source, resources.GetString("label_Jump_Source.ToolTip"));
            // 
            // Button_Control_SprintSource_Right
            // 
            resources.ApplyResources(this.Button_Control_SprintSource_Right, "Button_Control_SprintSource_Right");
            this.Button_Control_SprintSource_Right.BackColor = System.Drawing.Color.Transparent;
            this.Button_Control_SprintSource_Right.BackgroundImage = Gateway.Properties.Resources.right_triangle;
            this.Button_Control_SprintSource_Right.Name = "Button_Control_SprintSource_Right";
            this.Button_Control_SprintSource_Right.TabStop = false;
            this.toolTip.SetToolTip(this.Button_Control_SprintSource_Right, resources.GetString("Button_Control_SprintSource_Right.ToolTip"));
            // 
            // Button_Direction_Datum_Global_Right
            // 
            resources.ApplyResources(this.Button_Direction_Datum_Global_Right, "Button_Direction_Datum_Global_Right");
            this.Button_Direction_Datum_Global_Right.BackColor = System.Drawing.Color.Transparent;
            this.Button_Direction_Datum_Global_Right.BackgroundImage = Gateway.Properties.Resources.right_triangle;
            this.Button_Direction_Datum_Global_Right.Name = "Button_Direction_Datum_Global_Right";
            this.Button_Direction_Datum_Global_Right.TabStop = false;
            this.toolTip.SetToolTip(this.Button_Direction_Datum_Global_Right, resources.GetString("Button_Direction_Datum_Global_Right.ToolTip"));
            // 
            // Button_Control_Component_Global_Right
            // 
            resources.ApplyResources(this.Button_Control_Component_Global_Right, "Button_Control_Component_Global_Right");
            this.Button_Control_Component_Global_Right.BackColor = System.Drawing.Color.Transparent;
            this.Button_Control_Component_Global_Right.BackgroundImage = Gateway.Properties.Resources.right_triangle;
            this.Button_Control_Component_Global_Right.Name = "Button_Control_Component_Global_Right";
            this.Button_Control_Component_Global_Right.TabStop = false;
            this.toolTip.SetToolTip(this.Button_Control_Component_Global_Right, resources.GetString("Button_Control_Component_Global_Right.ToolTip"));
            // 
            // Button_Mapping_Controller_Global_Right
            // 
            resources.ApplyResources(this.Button_Mapping_Controller_Global_Right, "Button_Mapping_Controller_Global_Right");
            this.Button_Mapping_Controller_Global_Right.BackColor = System.Drawing.Color.Transparent;
            this.Button_Mapping_Controller_Global_Right.BackgroundImage = Gateway.Properties.Resources.right_triangle;
            this.Button_Mapping_Controller_Global_Right.Name = "Button_Mapping_Controller_Global_Right";
            this.Button_Mapping_Controller_Global_Right.TabStop = false;
            this.toolTip.SetToolTip(this.Button_Mapping_Controller_Global_Right, resources.GetString("Button_Mapping_Controller_Global_Right.ToolTip"));
            // 
            // Button_Control_SprintSource_Left
            // 
            resources.ApplyResources(this.Button_Control_SprintSource_Left, "Button_Control_SprintSource_Left");
            this.Button_Control_SprintSource_Left.BackColor = System.Drawing.Color.Transparent;
            this.Button_Control_SprintSource_Left.BackgroundImage = Gateway.Properties.Resources.left_triangle;
            this.Button_Control_SprintSource_Left.Name = "Button_Control_SprintSource_Left";
            this.Button_Control_SprintSource_Left.TabStop = false;
            this.toolTip.SetToolTip(this.Button_Control_SprintSource_Left, resources.GetString("Button_Control_SprintSource_Left.ToolTip"));
            // 
            // label_Control_SprintSource
            // 
            resources.ApplyResources(this.label_Control_SprintSource, "label_Control_SprintSource");
            this.label_Control_SprintSource.BackColor = System.Drawing.Color.Transparent;
            this.label_Control_SprintSource.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Control_SprintSource.Name = "label_Control_SprintSource";
            this.toolTip.SetToolTip(this.label_Control_SprintSource, resources.GetString("label_Control_SprintSource.ToolTip"));
            // 
            // label_SprintSource
            // 
            resources.ApplyResources(this.label_SprintSource, "label_SprintSource");
            this.label_SprintSource.BackColor = System.Drawing.Color.Transparent;
            this.label_SprintSource.ForeColor = System.Drawing.Color.White;
            this.label_SprintSource.Name = "label_SprintSource";
            this.toolTip.SetToolTip(this.label_SprintSource, resources.GetString("label_SprintSource.ToolTip"));
            // 
            // label_Direction_Datum_Status_Global
            // 
            resources.ApplyResources(this.label_Direction_Datum_Status_Global, "label_Direction_Datum_Status_Global");
            this.label_Direction_Datum_Status_Global.BackColor = System.Drawing.Color.Transparent;
            this.label_Direction_Datum_Status_Global.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Direction_Datum_Status_Global.Name = "label_Direction_Datum_Status_Global";
            this.toolTip.SetToolTip(this.label_Direction_Datum_Status_Global, resources.GetString("label_Direction_Datum_Status_Global.ToolTip"));
            // 
            // label_Direction_Datum_Status_Global_1
            // 
            resources.ApplyResources(this.label_Direction_Datum_Status_Global_1, "label_Direction_Datum_Status_Global_1");
            this.label_Direction_Datum_Status_Global_1.BackColor = System.Drawing.Color.Transparent;
            this.label_Direction_Datum_Status_Global_1.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Direction_Datum_Status_Global_1.Name = "label_Direction_Datum_Status_Global_1";
            this.toolTip.SetToolTip(this.label_Direction_Datum_Status_Global_1, resources.GetString("label_Direction_Datum_Status_Global_1.ToolTip"));
            // 
            // panel_GameSettingLinearMapping
            // 
            resources.ApplyResources(this.panel_GameSettingLinearMapping, "panel_GameSettingLinearMapping");
            this.panel_GameSettingLinearMapping.BackgroundImage = Gateway.Properties.Resources.icon_controller_options_help;
            this.panel_GameSettingLinearMapping.Name = "panel_GameSettingLinearMapping";
            this.toolTip.SetToolTip(this.panel_GameSettingLinearMapping, resources.GetString("panel_GameSettingLinearMapping.ToolTip"));
            // 
            // panel_GameSettingMappingController
            // 
            resources.ApplyResources(this.panel_GameSettingMappingController, "panel_GameSettingMappingController");
            this.panel_GameSettingMappingController.BackgroundImage = Gateway.Properties.Resources.icon_controller_options_help;
            this.panel_GameSettingMappingController.Name = "panel_GameSettingMappingController";
            this.toolTip.SetToolTip(this.panel_GameSettingMappingController, resources.GetString("panel_GameSettingMappingController.ToolTip"));
            // 
            // Button_Control_Component_Global_Left
            // 
            resources.ApplyResources(this.Button_Control_Component_Global_Left, "Button_Control_Component_Global_Left");
            this.Button_Control_Component_Global_Left.BackColor = System.Drawing.Color.Transparent;
            this.Button_Control_Component_Global_Left.BackgroundImage = Gateway.Properties.Resources.left_triangle;
            this.Button_Control_Component_Global_Left.Name = "Button_Control_Component_Global_Left";
            this.Button_Control_Component_Global_Left.TabStop = false;
            this.toolTip.SetToolTip(this.Button_Control_Component_Global_Left, resources.GetString("Button_Control_Component_Global_Left.ToolTip"));
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Name = "label10";
            this.toolTip.SetToolTip(this.label10, resources.GetString("label10.ToolTip"));
            // 
            // label_Global
            // 
            resources.ApplyResources(this.label_Global, "label_Global");
            this.label_Global.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Global.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_Global.Name = "label_Global";
            this.toolTip.SetToolTip(this.label_Global, resources.GetString("label_Global.ToolTip"));
            // 
            // label_MappingCondition
            // 
            resources.ApplyResources(this.label_MappingCondition, "label_MappingCondition");
            this.label_MappingCondition.BackColor = System.Drawing.Color.Transparent;
            this.label_MappingCondition.ForeColor = System.Drawing.Color.White;
            this.label_MappingCondition.Name = "label_MappingCondition";
            this.toolTip.SetToolTip(this.label_MappingCondition, resources.GetString("label_MappingCondition.ToolTip"));
            // 
            // label_Control_Component_Status_Global
            // 
            resources.ApplyResources(this.label_Control_Component_Status_Global, "label_Control_Component_Status_Global");
            this.label_Control_Component_Status_Global.BackColor = System.Drawing.Color.Transparent;
            this.label_Control_Component_Status_Global.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Control_Component_Status_Global.Name = "label_Control_Component_Status_Global";
            this.toolTip.SetToolTip(this.label_Control_Component_Status_Global, resources.GetString("label_Control_Component_Status_Global.ToolTip"));
            // 
            // Button_Direction_Datum_Global_Left
            // 
            resources.ApplyResources(this.Button_Direction_Datum_Global_Left, "Button_Direction_Datum_Global_Left");
            this.Button_Direction_Datum_Global_Left.BackColor = System.Drawing.Color.Transparent;
            this.Button_Direction_Datum_Global_Left.BackgroundImage = Gateway.Properties.Resources.left_triangle;
            this.Button_Direction_Datum_Global_Left.Name = "Button_Direction_Datum_Global_Left";
            this.Button_Direction_Datum_Global_Left.TabStop = false;
            this.toolTip.SetToolTip(this.Button_Direction_Datum_Global_Left, resources.GetString("Button_Direction_Datum_Global_Left.ToolTip"));
            // 
            // label_Mapping_Controller_Status_Global
            // 
            resources.ApplyResources(this.label_Mapping_Controller_Status_Global, "label_Mapping_Controller_Status_Global");
            this.label_Mapping_Controller_Status_Global.BackColor = System.Drawing.Color.Transparent;
            this.label_Mapping_Controller_Status_Global.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Mapping_Controller_Status_Global.Name = "label_Mapping_Controller_Status_Global";
            this.toolTip.SetToolTip(this.label_Mapping_Controller_Status_Global, resources.GetString("label_Mapping_Controller_Status_Global.ToolTip"));
            // 
            // Button_Mapping_Controller_Global_Left
            // 
            resources.ApplyResources(this.Button_Mapping_Controller_Global_Left, "Button_Mapping_Controller_Global_Left");
            this.Button_Mapping_Controller_Global_Left.BackColor = System.Drawing.Color.Transparent;
            this.Button_Mapping_Controller_Global_Left.BackgroundImage = Gateway.Properties.Resources.left_triangle;
            this.Button_Mapping_Controller_Global_Left.Name = "Button_Mapping_Controller_Global_Left";
            this.Button_Mapping_Controller_Global_Left.TabStop = false;
            this.toolTip.SetToolTip(this.Button_Mapping_Controller_Global_Left, resources.GetString("Button_Mapping_Controller_Global_Left.ToolTip"));
            // 
            // label_Linear_Mapping_Global_False
            // 
            resources.ApplyResources(this.label_Linear_Mapping_Global_False, "label_Linear_Mapping_Global_False");
            this.label_Linear_Mapping_Global_False.BackColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.label_Linear_Mapping_Global_False.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Linear_Mapping_Global_False.Name = "label_Linear_Mapping_Global_False";
            this.toolTip.SetToolTip(this.label_Linear_Mapping_Global_False, resources.GetString("label_Linear_Mapping_Global_False.ToolTip"));
            // 
            // label_Linear_Mapping_Global_True
            // 
            resources.ApplyResources(this.label_Linear_Mapping_Global_True, "label_Linear_Mapping_Global_True");
            this.label_Linear_Mapping_Global_True.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Linear_Mapping_Global_True.Name = "label_Linear_Mapping_Global_True";
            this.toolTip.SetToolTip(this.label_Linear_Mapping_Global_True, resources.GetString("label_Linear_Mapping_Global_True.ToolTip"));
            // 
            // label_Control_Component_Global
            // 
            resources.ApplyResources(this.label_Control_Component_Global, "label_Control_Component_Global");
            this.label_Control_Component_Global.BackColor = System.Drawing.Color.Transparent;
            this.label_Control_Component_Global.ForeColor = System.Drawing.Color.White;
            this.label_Control_Component_Global.Name = "label_Control_Component_Global";
            this.toolTip.SetToolTip(this.label_Control_Component_Global, resources.GetString("label_Control_Component_Global.ToolTip"));
            // 
            // label_Direction_Datum_Global
            // 
            resources.ApplyResources(this.label_Direction_Datum_Global, "label_Direction_Datum_Global");
            this.label_Direction_Datum_Global.BackColor = System.Drawing.Color.Transparent;
            this.label_Direction_Datum_Global.ForeColor = System.Drawing.Color.White;
            this.label_Direction_Datum_Global.Name = "label_Direction_Datum_Global";
            this.toolTip.SetToolTip(this.label_Direction_Datum_Global, resources.GetString("label_Direction_Datum_Global.ToolTip"));
            // 
            // label_Mapping_Controller_Global
            // 
            resources.ApplyResources(this.label_Mapping_Controller_Global, "label_Mapping_Controller_Global");
            this.label_Mapping_Controller_Global.BackColor = System.Drawing.Color.Transparent;
            this.label_Mapping_Controller_Global.ForeColor = System.Drawing.Color.White;
            this.label_Mapping_Controller_Global.Name = "label_Mapping_Controller_Global";
            this.toolTip.SetToolTip(this.label_Mapping_Controller_Global, resources.GetString("label_Mapping_Controller_Global.ToolTip"));
            // 
            // label_Linear_Mapping_Global
            // 
            resources.ApplyResources(this.label_Linear_Mapping_Global, "label_Linear_Mapping_Global");
            this.label_Linear_Mapping_Global.BackColor = System.Drawing.Color.Transparent;
            this.label_Linear_Mapping_Global.ForeColor = System.Drawing.Color.White;
            this.label_Linear_Mapping_Global.Name = "label_Linear_Mapping_Global";
            this.toolTip.SetToolTip(this.label_Linear_Mapping_Global, resources.GetString("label_Linear_Mapping_Global.ToolTip"));
            // 
            // label_MappingCondition_Explain
            // 
            resources.ApplyResources(this.label_MappingCondition_Explain, "label_MappingCondition_Explain");
            this.label_MappingCondition_Explain.ForeColor = System.Drawing.Color.White;
            this.label_MappingCondition_Explain.Name = "label_MappingCondition_Explain";
            this.toolTip.SetToolTip(this.label_MappingCondition_Explain, resources.GetString("label_MappingCondition_Explain.ToolTip"));
            // 
            // panel_other_controller
            // 
            resources.ApplyResources(this.panel_other_controller, "panel_other_controller");
            this.panel_other_controller.Name = "panel_other_controller";
            this.toolTip.SetToolTip(this.panel_other_controller, resources.GetString("panel_other_controller.ToolTip"));
            // 
            // panel_ohter_Haptics
            // 
            resources.ApplyResources(this.panel_ohter_Haptics, "panel_ohter_Haptics");
            this.panel_ohter_Haptics.Name = "panel_ohter_Haptics";
            this.toolTip.SetToolTip(this.panel_ohter_Haptics, resources.GetString("panel_ohter_Haptics.ToolTip"));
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
            // Setting_Share_Detail_From
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(24, 40, 53);
            this.Controls.Add(this.renriTro_Gateway_Button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Setting_Share_Detail_From";
            this.ShowInTaskbar = false;
            this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.renriTro_Gateway_Button2.ResumeLayout(false);
            this.renriTro_Gateway_Button2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.Button_APPLY.ResumeLayout(false);
            this.panel_Controller.ResumeLayout(false);
            this.panel_Controller.PerformLayout();
            this.Button_Walking_accuracy_Default.ResumeLayout(false);
            this.Button_Cruise_Speed_Default.ResumeLayout(false);
            this.Button_Mapping_Speed_Default.ResumeLayout(false);
            this.panel_Sitting.ResumeLayout(false);
            this.panel_Sitting.PerformLayout();
            this.Button_SitWalkingSpeed_Default.ResumeLayout(false);
            this.Button_RRSimulation_Default.ResumeLayout(false);
            this.Button_VehicleSpeed_Default.ResumeLayout(false);
            this.panel_SitWalking_ON.ResumeLayout(false);
            this.panel_SitWalking_OFF.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picAIRCRAFT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMOUNTS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.piclabHEAVYVEHICLES)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAUTO)).EndInit();
            this.panel_Haptics.ResumeLayout(false);
            this.panel_Haptics.PerformLayout();
            this.Button_haptic_walk_level_Test.ResumeLayout(false);
            this.Button_haptic_walk_level_Default.ResumeLayout(false);
            this.Button_haptic_controller_vibration_Test.ResumeLayout(false);
            this.Button_haptic_controller_vibration_Default.ResumeLayout(false);
            this.panel_GameSetting.ResumeLayout(false);
            this.panel_GameSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Jump_Source_Right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Jump_Source_Left)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Control_SprintSource_Right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Direction_Datum_Global_Right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Control_Component_Global_Right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Mapping_Controller_Global_Right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Control_SprintSource_Left)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Control_Component_Global_Left)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Direction_Datum_Global_Left)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Mapping_Controller_Global_Left)).EndInit();
            this.ResumeLayout(false);

        }

        private RENRITRO_Gateway_Button renriTro_Gateway_Button2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel Button_Close;
        private System.Windows.Forms.Label label_DeviceName;
        private System.Windows.Forms.Label labGameSetting;
        private System.Windows.Forms.Label labHaptics;
        private System.Windows.Forms.Label labSitting;
        private System.Windows.Forms.Label labController;
        private System.Windows.Forms.Panel panel_Controller;
        private RENRITRO_Gateway_Button Button_Walking_accuracy_Default;
        private System.Windows.Forms.Label label_Walking_accuracy_Default;
        private System.Windows.Forms.Label label_CCS_Fun;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel Button_Walking_accuracy_Add;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel Button_Walking_accuracy_Reduce;
        private System.Windows.Forms.Label label_Mapping_Speed_Fast;
        private System.Windows.Forms.Label label_Mapping_Speed_Slow;
        private System.Windows.Forms.Panel Button_Mapping_Speed_Add;
        private System.Windows.Forms.Panel Button_Mapping_Speed_Reduce;
        private RENRITRO_Gateway_Button Button_Mapping_Speed_Default;
        private System.Windows.Forms.Label label_Mapping_Speed_Default;
        private System.Windows.Forms.Label label_Mapping_Speed;
        private RENRITRO_HScroll_Speed_New Mapping_Speed_Scroll;
        private RENRITRO_HScroll_New Mapping_Walking_accuracy_Scroll;
        private System.Windows.Forms.Panel panel_GameSetting;
        private System.Windows.Forms.PictureBox Button_Control_SprintSource_Right;
        private System.Windows.Forms.PictureBox Button_Direction_Datum_Global_Right;
        private System.Windows.Forms.PictureBox Button_Control_Component_Global_Right;
        private System.Windows.Forms.PictureBox Button_Mapping_Controller_Global_Right;
        private System.Windows.Forms.PictureBox Button_Control_SprintSource_Left;
        private System.Windows.Forms.Label label_Control_SprintSource;
        private System.Windows.Forms.Label label_SprintSource;
        private System.Windows.Forms.Label label_MappingCondition_Explain;
        private System.Windows.Forms.Label label_Direction_Datum_Status_Global;
        private System.Windows.Forms.Label label_Direction_Datum_Status_Global_1;
        private System.Windows.Forms.Panel panel_GameSettingLinearMapping;
        private System.Windows.Forms.Panel panel_GameSettingMappingController;
        private System.Windows.Forms.PictureBox Button_Control_Component_Global_Left;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label_Global;
        private System.Windows.Forms.Label label_MappingCondition;
        private System.Windows.Forms.Label label_Control_Component_Status_Global;
        private System.Windows.Forms.PictureBox Button_Direction_Datum_Global_Left;
        private System.Windows.Forms.Label label_Mapping_Controller_Status_Global;
        private System.Windows.Forms.PictureBox Button_Mapping_Controller_Global_Left;
        private System.Windows.Forms.Label label_Linear_Mapping_Global_False;
        private System.Windows.Forms.Label label_Linear_Mapping_Global_True;
        private System.Windows.Forms.Label label_Control_Component_Global;
        private System.Windows.Forms.Label label_Direction_Datum_Global;
        private System.Windows.Forms.Label label_Mapping_Controller_Global;
        private System.Windows.Forms.Label label_Linear_Mapping_Global;
        private System.Windows.Forms.Panel panel_Haptics;
        private System.Windows.Forms.Label label_haptic_walk_level_status;
        private System.Windows.Forms.Panel Button_haptic_walk_level_Reduce;
        private System.Windows.Forms.Panel Button_haptic_walk_level_Add;
        private RENRITRO_Gateway_Button Button_haptic_walk_level_Test;
        private System.Windows.Forms.Label label_haptic_walk_level_Test;
        private RENRITRO_Gateway_Button Button_haptic_walk_level_Default;
        private System.Windows.Forms.Label label_haptic_walk_level_Default;
        private System.Windows.Forms.Label label_haptic_controller_vibration_status;
        private System.Windows.Forms.Panel Button_haptic_controller_vibration_Reduce;
        private System.Windows.Forms.Panel Button_haptic_controller_vibration_Add;
        private RENRITRO_Gateway_Button Button_haptic_controller_vibration_Test;
        private System.Windows.Forms.Label label_haptic_controller_vibration_Test;
        private RENRITRO_Gateway_Button Button_haptic_controller_vibration_Default;
        private System.Windows.Forms.Label label_haptic_controller_vibration_Default;
        private System.Windows.Forms.Label label_Haptic_Feekback_OFF;
        private System.Windows.Forms.Label label_haptic_walk_movement;
        private System.Windows.Forms.Label label_Haptic_Feekback_ON;
        private System.Windows.Forms.Label label_haptic_controller_vibration;
        private System.Windows.Forms.Label label_Haptic_Feekback;
        private RENRITRO_HScroll haptic_controller_vibration_Scroll;
        private RENRITRO_HScroll haptic_walk_level_Scroll;
        private System.Windows.Forms.Panel panel_Sitting;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label_Click_For_Instructions;
        private RENRITRO_Gateway_Button Button_SitWalkingSpeed_Default;
        private System.Windows.Forms.Label label_SitWalkingSpeed_Default;
        private RENRITRO_Gateway_Button Button_RRSimulation_Default;
        private System.Windows.Forms.Label label_RRSimulation_Default;
        private RENRITRO_Gateway_Button Button_VehicleSpeed_Default;
        private System.Windows.Forms.Label label_VehicleSpeed_Default;
        private System.Windows.Forms.Panel panel_VehicleHub;
        private System.Windows.Forms.Panel panel_SitWalking_Add;
        private System.Windows.Forms.Panel panel_SitWalking_Reduce;
        private System.Windows.Forms.Label labSitWalkingSpeed;
        private System.Windows.Forms.Panel panel_SitWalking_ON;
        private System.Windows.Forms.Label label_SitWalking_ON;
        private System.Windows.Forms.Panel panel_SitWalking_OFF;
        private System.Windows.Forms.Label label_SitWalking_OFF;
        private System.Windows.Forms.Label labSitWalking;
        private System.Windows.Forms.Panel panel_RRSimulation_Reduce;
        private System.Windows.Forms.Panel panel_RRSimulation_Add;
        private System.Windows.Forms.Label labRRSimulation;
        private System.Windows.Forms.Label labAIRCRAFT;
        private System.Windows.Forms.PictureBox picAIRCRAFT;
        private System.Windows.Forms.Label labMOUNTS;
        private System.Windows.Forms.PictureBox picMOUNTS;
        private System.Windows.Forms.Label labHEAVYVEHICLES;
        private System.Windows.Forms.PictureBox piclabHEAVYVEHICLES;
        private System.Windows.Forms.Panel panel_VehicleSpeed_Reduce;
        private System.Windows.Forms.Panel panel_VehicleSpeed_Add;
        private System.Windows.Forms.Label labVehicleSpeedText;
        private System.Windows.Forms.Label labAUTO;
        private System.Windows.Forms.PictureBox picAUTO;
        private System.Windows.Forms.Label labVRCharText;
        private RENRITRO_HScroll_Speed_New renriTro_HScroll_VehicleSpeed;
        private RENRITRO_HScroll_Speed_New renriTro_HScroll_RRSimulation;
        private RENRITRO_HScroll_Speed_New renriTro_HScroll_SitWalking;
        private System.Windows.Forms.Label label_Haptic_Walk_OFF;
        private System.Windows.Forms.Label label_Haptic_Walk_ON;
        private System.Windows.Forms.Label label_CCS_OFF;
        private System.Windows.Forms.Label label_CCS_ON;
        private System.Windows.Forms.Label labVRCharOFF;
        private System.Windows.Forms.Label labVRCharON;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private RENRITRO_Gateway_Button Button_APPLY;
        private System.Windows.Forms.Label label_APPLY;
        private System.Windows.Forms.Label label_GameName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel_CCS_Fun;
        private System.Windows.Forms.Panel panel_ohter_Haptics;
        private System.Windows.Forms.Panel panel_other_controller;
        private RENRITRO_HScroll_Speed_New Cruise_Speed_Scroll;
        private System.Windows.Forms.Label label_Cruise_Speed_Fast;
        private System.Windows.Forms.Label label_Cruise_Speed_Slow;
        private System.Windows.Forms.Panel Button_Cruise_Speed_Add;
        private System.Windows.Forms.Panel Button_Cruise_Speed_Reduce;
        private RENRITRO_Gateway_Button Button_Cruise_Speed_Default;
        private System.Windows.Forms.Label label_Cruise_Speed_Default;
        private System.Windows.Forms.Label label_Cruise_Speed;
        private System.Windows.Forms.PictureBox Button_Jump_Source_Right;
        private System.Windows.Forms.PictureBox Button_Jump_Source_Left;
        private System.Windows.Forms.Label label_Jump_Source_Text;
        private System.Windows.Forms.Label label_Jump_Source;
    }
}
