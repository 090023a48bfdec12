/*
 * Creates the option form's controls, suspends layout, sets colours, images, resource-driven
 * placement and mouse handlers, then calls InitializeComponentPart2, 3 and 4 in order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MeldaFen;
using System.Threading;
using RenlaVo;
using Gateway;
using System.IO;
using System.Linq.Expressions;
using PrisaVik;
using System.Net.NetworkInformation;
using File = System.IO.File;
using System.Runtime.CompilerServices;

namespace RenlaVo
{
    public partial class Controller_Option_Form_All : Form
    {
        /// <summary>
        /// Every control is constructed before any property is set, because panels add children
        /// that must already exist.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Controller_Option_Form_All));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel_Haptics = new System.Windows.Forms.Panel();
            this.label_haptic_walk_level_MAX = new System.Windows.Forms.Label();
            this.label_haptic_walk_level_MIN = new System.Windows.Forms.Label();
            this.label_haptic_controller_vibration_MAX = new System.Windows.Forms.Label();
            this.label_haptic_controller_vibration_MIN = new System.Windows.Forms.Label();
            this.haptic_walk_level_Scroll = new Gateway.RENRITRO_HScroll();
            this.haptic_controller_vibration_Scroll = new Gateway.RENRITRO_HScroll();
            this.label_haptic_walk_level_status = new System.Windows.Forms.Label();
            this.Button_haptic_walk_level_Reduce = new System.Windows.Forms.Panel();
            this.Button_haptic_walk_level_Add = new System.Windows.Forms.Panel();
            this.Button_haptic_walk_level_Test = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.label_haptic_walk_level_Test = new System.Windows.Forms.Label();
            this.Button_haptic_walk_level_Default = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.label_haptic_walk_level_Default = new System.Windows.Forms.Label();
            this.label_haptic_controller_vibration_status = new System.Windows.Forms.Label();
            this.Button_haptic_controller_vibration_Reduce = new System.Windows.Forms.Panel();
            this.Button_haptic_controller_vibration_Add = new System.Windows.Forms.Panel();
            this.Button_haptic_controller_vibration_Test = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.label_haptic_controller_vibration_Test = new System.Windows.Forms.Label();
            this.Button_haptic_controller_vibration_Default = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.label_haptic_controller_vibration_Default = new System.Windows.Forms.Label();
            this.label_Haptic_Walk_OFF = new System.Windows.Forms.Label();
            this.label_Haptic_Feekback_OFF = new System.Windows.Forms.Label();
            this.label_Haptic_Walk_ON = new System.Windows.Forms.Label();
            this.label_haptic_walk_movement = new System.Windows.Forms.Label();
            this.label_Haptic_Feekback_ON = new System.Windows.Forms.Label();
            this.label_haptic_controller_vibration = new System.Windows.Forms.Label();
            this.label_Haptic_Feekback = new System.Windows.Forms.Label();
            this.panel_GameConfig = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.pictureBox_Current_Controllers = new System.Windows.Forms.PictureBox();
            this.label_Current_Controllers_Name = new System.Windows.Forms.Label();
            this.label_Current_Controllers = new System.Windows.Forms.Label();
            this.panel_Max_Speed_in_Game = new System.Windows.Forms.Panel();
            this.panel_Curve_Hint = new System.Windows.Forms.Panel();
            this.panel_Active_Zone_Hint = new System.Windows.Forms.Panel();
            this.panel_Dead_Zone_Hint = new System.Windows.Forms.Panel();
            this.panel_Click_To_View_Click = new System.Windows.Forms.Panel();
            this.label_Click_To_View = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Max_Speed_in_Game_Scroll = new Gateway.RENRITRO_HScroll_Speed_New();
            this.Curve_Scroll = new Gateway.RENRITRO_HScroll_New();
            this.Active_Zone_Scroll = new Gateway.RENRITRO_HScroll_New();
            this.Dead_Zone_Scroll = new Gateway.RENRITRO_HScroll_New();
            this.Button_Jump_Source = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.Button_Jump_Source_List = new System.Windows.Forms.PictureBox();
            this.label_Jump_Source = new System.Windows.Forms.Label();
            this.comboBox_Jump_Source = new System.Windows.Forms.ComboBox();
            this.Button_Sprint_Source = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.Button_Sprint_Source_List = new System.Windows.Forms.PictureBox();
            this.label_Sprint_Source = new System.Windows.Forms.Label();
            this.comboBox_Sprint_Source = new System.Windows.Forms.ComboBox();
            this.Button_Walk_Speed_Type = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.Button_Walk_Speed_Type_List = new System.Windows.Forms.PictureBox();
            this.label_Walk_Speed_Type = new System.Windows.Forms.Label();
            this.comboBox_Walk_Speed_Type = new System.Windows.Forms.ComboBox();
            this.Button_Walk_Trigger_Source = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.Button_Walk_Trigger_Source_List = new System.Windows.Forms.PictureBox();
            this.label_Walk_Trigger_Source = new System.Windows.Forms.Label();
            this.comboBox_Walk_Trigger_Source = new System.Windows.Forms.ComboBox();
            this.Button_Walk_Directlon_Source = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.Button_Walk_Directlon_Source_List = new System.Windows.Forms.PictureBox();
            this.label_Walk_Direction_Source = new System.Windows.Forms.Label();
            this.comboBox_Walk_Direction_Source = new System.Windows.Forms.ComboBox();
            this.Button_Walk_Controller_Source = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.Button_Walk_Controller_Source_List = new System.Windows.Forms.PictureBox();
            this.label_Walk_Controller_Source = new System.Windows.Forms.Label();
            this.comboBox_Walk_Controller_Source = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label_WalkSpeedType = new System.Windows.Forms.Label();
            this.label1_GameConfig_Hint4 = new System.Windows.Forms.Label();
            this.pictureBox_GameConfig_Hint3 = new System.Windows.Forms.PictureBox();
            this.label_GameConfig_Hint3 = new System.Windows.Forms.Label();
            this.label_GameConfig_Hint2 = new System.Windows.Forms.Label();
            this.Button_Max_Speed_in_Game_Default = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.label_Max_Speed_in_Game_Default = new System.Windows.Forms.Label();
            this.Button_Curve_Default = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.label_Curve_Default = new System.Windows.Forms.Label();
            this.Button_Active_Zone_Default = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.label_Active_Zone_Default = new System.Windows.Forms.Label();
            this.Button_Walk_Default = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.label_Walk_Default = new System.Windows.Forms.Label();
            this.Button_Dead_Zone_Default = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.label_Dead_Zone_Default = new System.Windows.Forms.Label();
            this.pictureBox_GameConfig_Hint2 = new System.Windows.Forms.PictureBox();
            this.label_GameConfig_Hint1 = new System.Windows.Forms.Label();
            this.label_Max_Speed_in_Game = new System.Windows.Forms.Label();
            this.label_Curve = new System.Windows.Forms.Label();
            this.label_Active_Zone = new System.Windows.Forms.Label();
            this.label1_GameConfig_Hint5 = new System.Windows.Forms.Label();
            this.label_Dead_Zone = new System.Windows.Forms.Label();
            this.label_Max_Speed_in_Game_MAX = new System.Windows.Forms.Label();
            this.pictureBox_GameConfig_Hint1 = new System.Windows.Forms.PictureBox();
            this.label_Curve_MAX = new System.Windows.Forms.Label();
            this.label_JumpSource = new System.Windows.Forms.Label();
            this.label_Active_Zone_MAX = new System.Windows.Forms.Label();
            this.label_Max_Speed_in_Game_MIN = new System.Windows.Forms.Label();
            this.label_SprintSource = new System.Windows.Forms.Label();
            this.label_Curve_MIN = new System.Windows.Forms.Label();
            this.label_Dead_Zone_MAX = new System.Windows.Forms.Label();
            this.label_Active_Zone_MIN = new System.Windows.Forms.Label();
            this.Button_Max_Speed_in_Game_Add = new System.Windows.Forms.Panel();
            this.panel_GameSettingMappingController = new System.Windows.Forms.Panel();
            this.Button_Curve_Add = new System.Windows.Forms.Panel();
            this.label_Dead_Zone_MIN = new System.Windows.Forms.Label();
            this.Button_Active_Zone_Add = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.Button_Max_Speed_in_Game_Reduce = new System.Windows.Forms.Panel();
            this.Button_Dead_Zone_Add = new System.Windows.Forms.Panel();
            this.Button_Curve_Reduce = new System.Windows.Forms.Panel();
            this.label_Control_Component_Global = new System.Windows.Forms.Label();
            this.Button_Active_Zone_Reduce = new System.Windows.Forms.Panel();
            this.label_Direction_Datum_Global = new System.Windows.Forms.Label();
            this.Button_Dead_Zone_Reduce = new System.Windows.Forms.Panel();
            this.label_Mapping_Controller_Global = new System.Windows.Forms.Label();
            this.panel_Controller = new System.Windows.Forms.Panel();
            this.panel_Both_Trigger_Calibration_Hint = new System.Windows.Forms.Panel();
            this.label_Both_Trigger_Calibration = new System.Windows.Forms.Label();
            this.Button_Both_Trigger_Calibration_ON = new System.Windows.Forms.Panel();
            this.label_Both_Trigger_Calibration_ON = new System.Windows.Forms.Label();
            this.Button_Both_Trigger_Calibration_OFF = new System.Windows.Forms.Panel();
            this.label_Both_Trigger_Calibration_OFF = new System.Windows.Forms.Label();
            this.Sensor_Sensitivity_Speed_Scroll = new Gateway.RENRITRO_HScroll_Speed_New();
            this.panel_Sensor_Sensitivity = new System.Windows.Forms.Panel();
            this.Button_Sensor_Sensitivity_Default = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.label_Sensor_Sensitivity_Default = new System.Windows.Forms.Label();
            this.label_Low_Misjudge = new System.Windows.Forms.Label();
            this.panel_Sensor_Sensitivity_Add = new System.Windows.Forms.Panel();
            this.label_Sensor_Sensitivity = new System.Windows.Forms.Label();
            this.panel_Sensor_Sensitivity_Reduce = new System.Windows.Forms.Panel();
            this.label_Precise = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel_Orlginal_Trackpad = new System.Windows.Forms.Panel();
            this.label_Jump_Threshold_MAX = new System.Windows.Forms.Label();
            this.Button_Jump_Threshold_Add = new System.Windows.Forms.Panel();
            this.label_Sprint_Threshold_MAX = new System.Windows.Forms.Label();
            this.Button_Orlginal_Trackpad = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.Button_Orlginal_Trackpad_List = new System.Windows.Forms.PictureBox();
            this.label_Orlginal_Trackpad = new System.Windows.Forms.Label();
            this.comboBox_Orlginal_Trackpad = new System.Windows.Forms.ComboBox();
            this.label_Orlginal_Trackpad_Title = new System.Windows.Forms.Label();
            this.label_Left_Handed_Mode = new System.Windows.Forms.Label();
            this.Cruise_Speed_Scroll = new Gateway.RENRITRO_HScroll_Speed_New();
            this.Button_Left_Handed_Mode_ON = new System.Windows.Forms.Panel();
            this.label_Left_Handed_Mode_ON = new System.Windows.Forms.Label();
            this.Button_Left_Handed_Mode_OFF = new System.Windows.Forms.Panel();
            this.label_Left_Handed_Mode_OFF = new System.Windows.Forms.Label();
            this.label_Cruise_Speed_Fast = new System.Windows.Forms.Label();
            this.label_Cruise_Speed_Slow = new System.Windows.Forms.Label();
            this.Button_Cruise_Speed_Add = new System.Windows.Forms.Panel();
            this.Button_Cruise_Speed_Reduce = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.panel_Walking_Accuracy = new System.Windows.Forms.Panel();
            this.panel_Sprint_Mode = new System.Windows.Forms.Panel();
            this.Button_Sprint_Mode_ON = new System.Windows.Forms.Panel();
            this.label_Sprint_Mode_ON = new System.Windows.Forms.Label();
            this.Button_Sprint_Mode_OFF = new System.Windows.Forms.Panel();
            this.label_Sprint_Mode_OFF = new System.Windows.Forms.Label();
            this.Button_Sprint_Threshold_Add = new System.Windows.Forms.Panel();
            this.label_Sprint_Mode = new System.Windows.Forms.Label();
            this.Button_Walking_accuracy_Default = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.label_Walking_accuracy_Default = new System.Windows.Forms.Label();
            this.Mapping_Walking_accuracy_Scroll = new Gateway.RENRITRO_HScroll_New();
            this.label_Walking_Accuracy_Fluency = new System.Windows.Forms.Label();
            this.Button_Walking_accuracy_Add = new System.Windows.Forms.Panel();
            this.label_Walking_Accuracy = new System.Windows.Forms.Label();
            this.Button_Walking_accuracy_Reduce = new System.Windows.Forms.Panel();
            this.Mapping_Speed_Scroll = new Gateway.RENRITRO_HScroll_Speed_New();
            this.label_Mapping_Speed_Fast = new System.Windows.Forms.Label();
            this.label_Mapping_Speed_Slow = new System.Windows.Forms.Label();
            this.Button_Mapping_Speed_Add = new System.Windows.Forms.Panel();
            this.Button_Mapping_Speed_Reduce = new System.Windows.Forms.Panel();
            this.Button_Mapping_Speed_Default = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.label_Mapping_Speed_Default = new System.Windows.Forms.Label();
            this.label_Mapping_Speed = new System.Windows.Forms.Label();
            this.label_Walking_Accuracy_Accuracy = new System.Windows.Forms.Label();
            this.label_Jump_Mode_Hint = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Jump_Threshold_Scroll = new Gateway.RENRITRO_HScroll_New();
            this.Button_Jump_Threshold_Default = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.label_Jump_Threshold_Default = new System.Windows.Forms.Label();
            this.panel_Jump_Threshold = new System.Windows.Forms.Panel();
            this.label_Jump_Threshold = new System.Windows.Forms.Label();
            this.panel_Jump_Mode = new System.Windows.Forms.Panel();
            this.Button_Jump_Mode_ON = new System.Windows.Forms.Panel();
            this.label_Jump_Mode_ON = new System.Windows.Forms.Label();
            this.Button_Jump_Mode_OFF = new System.Windows.Forms.Panel();
            this.label_Jump_Mode_OFF = new System.Windows.Forms.Label();
            this.label_Jump_Threshold_MIN = new System.Windows.Forms.Label();
            this.label_Jump_Mode = new System.Windows.Forms.Label();
            this.Button_Jump_Threshold_Reduce = new System.Windows.Forms.Panel();
            this.label_Sprint_Threshold_MIN = new System.Windows.Forms.Label();
            this.panel_CCS_Fun = new System.Windows.Forms.Panel();
            this.label_CCS_Fun = new System.Windows.Forms.Label();
            this.Button_CCS_ON = new System.Windows.Forms.Panel();
            this.label_CCS_ON = new System.Windows.Forms.Label();
            this.Button_CCS_OFF = new System.Windows.Forms.Panel();
            this.label_CCS_OFF = new System.Windows.Forms.Label();
            this.Button_Cruise_Speed_Default = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.label_Cruise_Speed_Default = new System.Windows.Forms.Label();
            this.label_Cruise_Speed = new System.Windows.Forms.Label();
            this.Sprint_Threshold_Scroll = new Gateway.RENRITRO_HScroll_Speed_New();
            this.Button_Sprint_Threshold_Default = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.label_Sprint_Threshold_Default = new System.Windows.Forms.Label();
            this.panel_Sprint_Threshold = new System.Windows.Forms.Panel();
            this.label_Sprint_Threshold = new System.Windows.Forms.Label();
            this.Button_Sprint_Threshold_Reduce = new System.Windows.Forms.Panel();
            this.panel_Sitting = new System.Windows.Forms.Panel();
            this.label_RRSimulation_MAX = new System.Windows.Forms.Label();
            this.label_RRSimulation_MIN = new System.Windows.Forms.Label();
            this.label_VehicleSpeed_MAX = new System.Windows.Forms.Label();
            this.label_VehicleSpeed_MIN = new System.Windows.Forms.Label();
            this.pictureBox_RRSimulation_Hint = new System.Windows.Forms.PictureBox();
            this.label_Quick_Drive = new System.Windows.Forms.Label();
            this.picAUTO_1 = new System.Windows.Forms.PictureBox();
            this.Button_SitWalkingSpeed_Default = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.label_SitWalkingSpeed_Default = new System.Windows.Forms.Label();
            this.Button_RRSimulation_Default = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.label_RRSimulation_Default = new System.Windows.Forms.Label();
            this.renriTro_HScroll_VehicleSpeed = new Gateway.RENRITRO_HScroll_Speed_New();
            this.Button_VehicleSpeed_Default = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.label_VehicleSpeed_Default = new System.Windows.Forms.Label();
            this.panel_Quick_Drive = new System.Windows.Forms.Panel();
            this.panel_VehicleHub = new System.Windows.Forms.Panel();
            this.panel_SitWalking_Reduce = new System.Windows.Forms.Panel();
            this.labSitWalkingSpeed = new System.Windows.Forms.Label();
            this.panel_QuickDrive_ON = new System.Windows.Forms.Panel();
            this.label_QuickDrive_ON = new System.Windows.Forms.Label();
            this.panel_QuickDrive_OFF = new System.Windows.Forms.Panel();
            this.label_QuickDrive_OFF = new System.Windows.Forms.Label();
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
            this.panelVRCharON = new System.Windows.Forms.Panel();
            this.labVRCharON = new System.Windows.Forms.Label();
            this.panelVRCharOFF = new System.Windows.Forms.Panel();
            this.labVRCharOFF = new System.Windows.Forms.Label();
            this.renriTro_HScroll_RRSimulation = new Gateway.RENRITRO_HScroll_Speed_New();
            this.renriTro_HScroll_SitWalking = new Gateway.RENRITRO_HScroll_Speed_New();
            this.panel_SitWalking_Add = new System.Windows.Forms.Panel();
            this.panel_game_List_masking = new System.Windows.Forms.Panel();
            this.Game_List_VScroll = new Gateway.RENRITRO_VScroll_New();
            this.panel_Recommend_Games_List = new System.Windows.Forms.Panel();
            this.panel_Button_Scan_And_Add = new System.Windows.Forms.Panel();
            this.Button_Delete_Game = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.label_Delete_Game = new System.Windows.Forms.Label();
            this.pictureBox_Delete_Game = new System.Windows.Forms.PictureBox();
            this.Button_Add_Game = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.label_Add_Game = new System.Windows.Forms.Label();
            this.pictureBox_Add_Game = new System.Windows.Forms.PictureBox();
            this.Button_Scan_Games = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.label_Scan_Games = new System.Windows.Forms.Label();
            this.pictureBox_Scan_Games = new System.Windows.Forms.PictureBox();
            this.textBox_Search = new System.Windows.Forms.TextBox();
            this.panel_other_controller = new System.Windows.Forms.Panel();
            this.panel_ohter_Haptics = new System.Windows.Forms.Panel();
            this.label_Title = new System.Windows.Forms.Label();
            this.lable_Game_List_Hint1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lable_Game_List_Hint = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.panel_Top = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.button4 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.Button_Close = new System.Windows.Forms.Panel();
            this.comboBox_Configuration = new System.Windows.Forms.ComboBox();
            this.pictureBox_Configuration = new System.Windows.Forms.PictureBox();
            this.label_Configuration = new System.Windows.Forms.Label();
            this.Button_Back = new System.Windows.Forms.Panel();
            this.panel_Controller_masking = new System.Windows.Forms.Panel();
            this.controller_VScroll = new Gateway.RENRITRO_VScroll_New();
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.panel_Bottom_2 = new System.Windows.Forms.Panel();
            this.label_Statistics_km = new System.Windows.Forms.Label();
            this.label_Statistics_Kcal = new System.Windows.Forms.Label();
            this.label_Statistics_Steps = new System.Windows.Forms.Label();
            this.panel_Statistics = new System.Windows.Forms.Panel();
            this.label_Statistics_clickToChange = new System.Windows.Forms.Label();
            this.label_Statistics = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.panel_Bottom_1 = new System.Windows.Forms.Panel();
            this.panel_Left = new System.Windows.Forms.Panel();
            this.label_Status = new System.Windows.Forms.Label();
            this.picReceiverStatus2 = new System.Windows.Forms.PictureBox();
            this.picReceiverStatus = new System.Windows.Forms.PictureBox();
            this.picReceiverStatus1 = new System.Windows.Forms.PictureBox();
            this.label_step = new System.Windows.Forms.Label();
            this.Panel_Device_Manager = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.label_Button_Device_Manager = new System.Windows.Forms.Label();
            this.Picturebox_Sensor_Update = new System.Windows.Forms.PictureBox();
            this.pictureBox_Logo = new System.Windows.Forms.PictureBox();
            this.comboBox_Sort = new System.Windows.Forms.ComboBox();
            this.panel_GameConfig_masking = new System.Windows.Forms.Panel();
            this.GameConfig_VScroll = new Gateway.RENRITRO_VScroll_New();
            this.label2 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.label_Import = new System.Windows.Forms.Label();
            this.label_Save = new System.Windows.Forms.Label();
            this.label_SaveAsNew = new System.Windows.Forms.Label();
            this.label_Default = new System.Windows.Forms.Label();
            this.labController = new System.Windows.Forms.Label();
            this.labGameSetting = new System.Windows.Forms.Label();
            this.labSitting = new System.Windows.Forms.Label();
            this.labHaptics = new System.Windows.Forms.Label();
            this.panel_Game_Config_OSC = new System.Windows.Forms.Panel();
            this.label_OSC_3 = new System.Windows.Forms.Label();
            this.label_OSC_0 = new System.Windows.Forms.Label();
            this.pictureBox_OSC_Img = new System.Windows.Forms.PictureBox();
            this.label_OSC_2 = new System.Windows.Forms.Label();
            this.label_OSC_1 = new System.Windows.Forms.Label();
            this.pictureBox_OSC_Hint = new System.Windows.Forms.PictureBox();
            this.pictureBox_Haptics = new System.Windows.Forms.PictureBox();
            this.pictureBox_Sitting = new System.Windows.Forms.PictureBox();
            this.pictureBox_Sort = new System.Windows.Forms.PictureBox();
            this.pictureBox_Game_List_Hint1 = new System.Windows.Forms.PictureBox();
            this.pictureBox_Game_List_Hint = new System.Windows.Forms.PictureBox();
            this.Button_VRify_No = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.label_VRify_No = new System.Windows.Forms.Label();
            this.Button_VRify = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.label_VRify = new System.Windows.Forms.Label();
            this.Button_Launch = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.label_Launch = new System.Windows.Forms.Label();
            this.Button_Import = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.Button_Save = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.Button_SaveAsNew = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.Button_Default = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.Button_Controller = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.Button_GameSetting = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.Button_Sitting = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.Button_Haptics = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.Button_Launch_Game = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.label_Launch_Game = new System.Windows.Forms.Label();
            this.renriTro_Gateway_Button1 = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.Button_Search = new System.Windows.Forms.Panel();
            this.renriTro_Gateway_Button4 = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.panel_Haptics.SuspendLayout();
            this.Button_haptic_walk_level_Test.SuspendLayout();
            this.Button_haptic_walk_level_Default.SuspendLayout();
            this.Button_haptic_controller_vibration_Test.SuspendLayout();
            this.Button_haptic_controller_vibration_Default.SuspendLayout();
            this.panel_GameConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Current_Controllers)).BeginInit();
            this.panel_Click_To_View_Click.SuspendLayout();
            this.Button_Jump_Source.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Jump_Source_List)).BeginInit();
            this.Button_Sprint_Source.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Sprint_Source_List)).BeginInit();
            this.Button_Walk_Speed_Type.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Walk_Speed_Type_List)).BeginInit();
            this.Button_Walk_Trigger_Source.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Walk_Trigger_Source_List)).BeginInit();
            this.Button_Walk_Directlon_Source.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Walk_Directlon_Source_List)).BeginInit();
            this.Button_Walk_Controller_Source.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Walk_Controller_Source_List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_GameConfig_Hint3)).BeginInit();
            this.Button_Max_Speed_in_Game_Default.SuspendLayout();
            this.Button_Curve_Default.SuspendLayout();
            this.Button_Active_Zone_Default.SuspendLayout();
            this.Button_Walk_Default.SuspendLayout();
            this.Button_Dead_Zone_Default.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_GameConfig_Hint2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_GameConfig_Hint1)).BeginInit();
            this.panel_Controller.SuspendLayout();
            this.Button_Both_Trigger_Calibration_ON.SuspendLayout();
            this.Button_Both_Trigger_Calibration_OFF.SuspendLayout();
            this.Button_Sensor_Sensitivity_Default.SuspendLayout();
            this.Button_Orlginal_Trackpad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Orlginal_Trackpad_List)).BeginInit();
            this.Button_Left_Handed_Mode_ON.SuspendLayout();
            this.Button_Left_Handed_Mode_OFF.SuspendLayout();
            this.Button_Sprint_Mode_ON.SuspendLayout();
            this.Button_Sprint_Mode_OFF.SuspendLayout();
            this.Button_Walking_accuracy_Default.SuspendLayout();
            this.Button_Mapping_Speed_Default.SuspendLayout();
            this.Button_Jump_Threshold_Default.SuspendLayout();
            this.Button_Jump_Mode_ON.SuspendLayout();
            this.Button_Jump_Mode_OFF.SuspendLayout();
            this.Button_CCS_ON.SuspendLayout();
            this.Button_CCS_OFF.SuspendLayout();
            this.Button_Cruise_Speed_Default.SuspendLayout();
            this.Button_Sprint_Threshold_Default.SuspendLayout();
            this.panel_Sitting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_RRSimulation_Hint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAUTO_1)).BeginInit();
            this.Button_SitWalkingSpeed_Default.SuspendLayout();
            this.Button_RRSimulation_Default.SuspendLayout();
            this.Button_VehicleSpeed_Default.SuspendLayout();
            this.panel_QuickDrive_ON.SuspendLayout();
            this.panel_QuickDrive_OFF.SuspendLayout();
            this.panel_SitWalking_ON.SuspendLayout();
            this.panel_SitWalking_OFF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAIRCRAFT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMOUNTS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.piclabHEAVYVEHICLES)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAUTO)).BeginInit();
            this.panelVRCharON.SuspendLayout();
            this.panelVRCharOFF.SuspendLayout();
            this.panel_game_List_masking.SuspendLayout();
            this.panel_Button_Scan_And_Add.SuspendLayout();
            this.Button_Delete_Game.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Delete_Game)).BeginInit();
            this.Button_Add_Game.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Add_Game)).BeginInit();
            this.Button_Scan_Games.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Scan_Games)).BeginInit();
            this.panel_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Configuration)).BeginInit();
            this.panel_Controller_masking.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.panel_Bottom_2.SuspendLayout();
            this.panel_Statistics.SuspendLayout();
            this.panel_Left.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picReceiverStatus2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReceiverStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReceiverStatus1)).BeginInit();
            this.Panel_Device_Manager.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Picturebox_Sensor_Update)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Logo)).BeginInit();
            this.panel_GameConfig_masking.SuspendLayout();
            this.panel_Game_Config_OSC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_OSC_Img)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_OSC_Hint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Haptics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Sitting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Sort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Game_List_Hint1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Game_List_Hint)).BeginInit();
            this.Button_VRify_No.SuspendLayout();
            this.Button_VRify.SuspendLayout();
            this.Button_Launch.SuspendLayout();
            this.Button_Launch_Game.SuspendLayout();
            this.renriTro_Gateway_Button1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 30000;
            this.toolTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(154)))), ((int)(((byte)(175)))));
            this.toolTip.ForeColor = System.Drawing.Color.White;
            this.toolTip.InitialDelay = 100;
            this.toolTip.ReshowDelay = 100;
            this.toolTip.ShowAlways = true;
            // 
            // panel_Haptics
            // 
            this.panel_Haptics.BackColor = System.Drawing.Color.Transparent;
            this.panel_Haptics.Controls.Add(this.label_haptic_walk_level_MAX);
            this.panel_Haptics.Controls.Add(this.label_haptic_walk_level_MIN);
            this.panel_Haptics.Controls.Add(this.label_haptic_controller_vibration_MAX);
            this.panel_Haptics.Controls.Add(this.label_haptic_controller_vibration_MIN);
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
            this.panel_Haptics.Controls.Add(this.label_Haptic_Walk_OFF);
            this.panel_Haptics.Controls.Add(this.label_Haptic_Feekback_OFF);
            this.panel_Haptics.Controls.Add(this.label_Haptic_Walk_ON);
            this.panel_Haptics.Controls.Add(this.label_haptic_walk_movement);
            this.panel_Haptics.Controls.Add(this.label_Haptic_Feekback_ON);
            this.panel_Haptics.Controls.Add(this.label_haptic_controller_vibration);
            this.panel_Haptics.Controls.Add(this.label_Haptic_Feekback);
            resources.ApplyResources(this.panel_Haptics, "panel_Haptics");
            this.panel_Haptics.Name = "panel_Haptics";
            // 
            // label_haptic_walk_level_MAX
            // 
            resources.ApplyResources(this.label_haptic_walk_level_MAX, "label_haptic_walk_level_MAX");
            this.label_haptic_walk_level_MAX.BackColor = System.Drawing.Color.Transparent;
            this.label_haptic_walk_level_MAX.ForeColor = System.Drawing.Color.White;
            this.label_haptic_walk_level_MAX.Name = "label_haptic_walk_level_MAX";
            // 
            // label_haptic_walk_level_MIN
            // 
            resources.ApplyResources(this.label_haptic_walk_level_MIN, "label_haptic_walk_level_MIN");
            this.label_haptic_walk_level_MIN.BackColor = System.Drawing.Color.Transparent;
            this.label_haptic_walk_level_MIN.ForeColor = System.Drawing.Color.White;
            this.label_haptic_walk_level_MIN.Name = "label_haptic_walk_level_MIN";
            // 
            // label_haptic_controller_vibration_MAX
            // 
            resources.ApplyResources(this.label_haptic_controller_vibration_MAX, "label_haptic_controller_vibration_MAX");
            this.label_haptic_controller_vibration_MAX.BackColor = System.Drawing.Color.Transparent;
            this.label_haptic_controller_vibration_MAX.ForeColor = System.Drawing.Color.White;
            this.label_haptic_controller_vibration_MAX.Name = "label_haptic_controller_vibration_MAX";
            // 
            // label_haptic_controller_vibration_MIN
            // 
            resources.ApplyResources(this.label_haptic_controller_vibration_MIN, "label_haptic_controller_vibration_MIN");
            this.label_haptic_controller_vibration_MIN.BackColor = System.Drawing.Color.Transparent;
            this.label_haptic_controller_vibration_MIN.ForeColor = System.Drawing.Color.White;
            this.label_haptic_controller_vibration_MIN.Name = "label_haptic_controller_vibration_MIN";
            // 
            // haptic_walk_level_Scroll
            // 
            this.haptic_walk_level_Scroll.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.haptic_walk_level_Scroll, "haptic_walk_level_Scroll");
            this.haptic_walk_level_Scroll.Name = "haptic_walk_level_Scroll";
            this.haptic_walk_level_Scroll.ScrollBarMouseup += new Gateway.ScrollBarMouseupHandle(this.haptic_walk_level_Scroll_ScrollBarMouseup);
            // 
            // haptic_controller_vibration_Scroll
            // 
            this.haptic_controller_vibration_Scroll.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.haptic_controller_vibration_Scroll, "haptic_controller_vibration_Scroll");
            this.haptic_controller_vibration_Scroll.Name = "haptic_controller_vibration_Scroll";
            this.haptic_controller_vibration_Scroll.ScrollBarMouseup += new Gateway.ScrollBarMouseupHandle(this.haptic_controller_vibration_Scroll_ScrollBarMouseup);
            // 
            // label_haptic_walk_level_status
            // 
            this.label_haptic_walk_level_status.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_haptic_walk_level_status, "label_haptic_walk_level_status");
            this.label_haptic_walk_level_status.ForeColor = System.Drawing.Color.White;
            this.label_haptic_walk_level_status.Image = global::RenlaVo.Properties.Resources.haptic_fun_on;
            this.label_haptic_walk_level_status.Name = "label_haptic_walk_level_status";
            // 
            // Button_haptic_walk_level_Reduce
            // 
            this.Button_haptic_walk_level_Reduce.BackColor = System.Drawing.Color.Transparent;
            this.Button_haptic_walk_level_Reduce.BackgroundImage = global::RenlaVo.Properties.Resources.reduce_release;
            resources.ApplyResources(this.Button_haptic_walk_level_Reduce, "Button_haptic_walk_level_Reduce");
            this.Button_haptic_walk_level_Reduce.Name = "Button_haptic_walk_level_Reduce";
            this.Button_haptic_walk_level_Reduce.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_haptic_walk_level_Reduce_MouseDown);
            this.Button_haptic_walk_level_Reduce.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.Button_haptic_walk_level_Reduce.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.Button_haptic_walk_level_Reduce.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_haptic_walk_level_Reduce_MouseUp);
            // 
            // Button_haptic_walk_level_Add
            // 
            this.Button_haptic_walk_level_Add.BackColor = System.Drawing.Color.Transparent;
            this.Button_haptic_walk_level_Add.BackgroundImage = global::RenlaVo.Properties.Resources.add_release;
            resources.ApplyResources(this.Button_haptic_walk_level_Add, "Button_haptic_walk_level_Add");
            this.Button_haptic_walk_level_Add.Name = "Button_haptic_walk_level_Add";
            this.Button_haptic_walk_level_Add.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_haptic_walk_level_Add_MouseDown);
            this.Button_haptic_walk_level_Add.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.Button_haptic_walk_level_Add.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.Button_haptic_walk_level_Add.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_haptic_walk_level_Add_MouseUp);
            // 
            // Button_haptic_walk_level_Test
            // 
            this.Button_haptic_walk_level_Test.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_haptic_walk_level_Test.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_haptic_walk_level_Test.BorderSize = 2;
            this.Button_haptic_walk_level_Test.Controls.Add(this.label_haptic_walk_level_Test);
            resources.ApplyResources(this.Button_haptic_walk_level_Test, "Button_haptic_walk_level_Test");
            this.Button_haptic_walk_level_Test.Name = "Button_haptic_walk_level_Test";
            // 
            // label_haptic_walk_level_Test
            // 
            this.label_haptic_walk_level_Test.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_haptic_walk_level_Test, "label_haptic_walk_level_Test");
            this.label_haptic_walk_level_Test.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_haptic_walk_level_Test.Name = "label_haptic_walk_level_Test";
            this.label_haptic_walk_level_Test.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_haptics_walk_level_Test_MouseDown);
            this.label_haptic_walk_level_Test.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_haptic_walk_level_Test.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.label_haptic_walk_level_Test.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_haptic_walk_level_Test_MouseUp);
            // 
            // Button_haptic_walk_level_Default
            // 
            this.Button_haptic_walk_level_Default.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_haptic_walk_level_Default.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_haptic_walk_level_Default.BorderSize = 2;
            this.Button_haptic_walk_level_Default.Controls.Add(this.label_haptic_walk_level_Default);
            resources.ApplyResources(this.Button_haptic_walk_level_Default, "Button_haptic_walk_level_Default");
            this.Button_haptic_walk_level_Default.Name = "Button_haptic_walk_level_Default";
            // 
            // label_haptic_walk_level_Default
            // 
            this.label_haptic_walk_level_Default.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_haptic_walk_level_Default, "label_haptic_walk_level_Default");
            this.label_haptic_walk_level_Default.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_haptic_walk_level_Default.Name = "label_haptic_walk_level_Default";
            this.label_haptic_walk_level_Default.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_haptic_walk_level_Default_MouseDown);
            this.label_haptic_walk_level_Default.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_haptic_walk_level_Default.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.label_haptic_walk_level_Default.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_haptic_walk_level_Default_MouseUp);
            // 
            // label_haptic_controller_vibration_status
            // 
            this.label_haptic_controller_vibration_status.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_haptic_controller_vibration_status, "label_haptic_controller_vibration_status");
            this.label_haptic_controller_vibration_status.ForeColor = System.Drawing.Color.White;
            this.label_haptic_controller_vibration_status.Image = global::RenlaVo.Properties.Resources.haptic_fun_on;
            this.label_haptic_controller_vibration_status.Name = "label_haptic_controller_vibration_status";
            // 
            // Button_haptic_controller_vibration_Reduce
            // 
            this.Button_haptic_controller_vibration_Reduce.BackColor = System.Drawing.Color.Transparent;
            this.Button_haptic_controller_vibration_Reduce.BackgroundImage = global::RenlaVo.Properties.Resources.reduce_release;
            resources.ApplyResources(this.Button_haptic_controller_vibration_Reduce, "Button_haptic_controller_vibration_Reduce");
            this.Button_haptic_controller_vibration_Reduce.Name = "Button_haptic_controller_vibration_Reduce";
            this.Button_haptic_controller_vibration_Reduce.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_haptic_controller_vibration_Reduce_MouseDown);
            this.Button_haptic_controller_vibration_Reduce.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.Button_haptic_controller_vibration_Reduce.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.Button_haptic_controller_vibration_Reduce.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_haptic_controller_vibration_Reduce_MouseUp);
            // 
            // Button_haptic_controller_vibration_Add
            // 
            this.Button_haptic_controller_vibration_Add.BackColor = System.Drawing.Color.Transparent;
            this.Button_haptic_controller_vibration_Add.BackgroundImage = global::RenlaVo.Properties.Resources.add_release;
            resources.ApplyResources(this.Button_haptic_controller_vibration_Add, "Button_haptic_controller_vibration_Add");
            this.Button_haptic_controller_vibration_Add.Name = "Button_haptic_controller_vibration_Add";
            this.Button_haptic_controller_vibration_Add.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_controller_vibration_Add_MouseDown);
            this.Button_haptic_controller_vibration_Add.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.Button_haptic_controller_vibration_Add.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.Button_haptic_controller_vibration_Add.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_controller_vibration_Add_MouseUp);
            // 
            // Button_haptic_controller_vibration_Test
            // 
            this.Button_haptic_controller_vibration_Test.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_haptic_controller_vibration_Test.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_haptic_controller_vibration_Test.BorderSize = 2;
            this.Button_haptic_controller_vibration_Test.Controls.Add(this.label_haptic_controller_vibration_Test);
            resources.ApplyResources(this.Button_haptic_controller_vibration_Test, "Button_haptic_controller_vibration_Test");
            this.Button_haptic_controller_vibration_Test.Name = "Button_haptic_controller_vibration_Test";
            // 
            // label_haptic_controller_vibration_Test
            // 
            this.label_haptic_controller_vibration_Test.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_haptic_controller_vibration_Test, "label_haptic_controller_vibration_Test");
            this.label_haptic_controller_vibration_Test.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_haptic_controller_vibration_Test.Name = "label_haptic_controller_vibration_Test";
            this.label_haptic_controller_vibration_Test.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_controller_vibration_Test_MouseDown);
            this.label_haptic_controller_vibration_Test.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_haptic_controller_vibration_Test.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.label_haptic_controller_vibration_Test.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_controller_vibration_Test_MouseUp);
            // 
            // Button_haptic_controller_vibration_Default
            // 
            this.Button_haptic_controller_vibration_Default.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_haptic_controller_vibration_Default.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_haptic_controller_vibration_Default.BorderSize = 2;
            this.Button_haptic_controller_vibration_Default.Controls.Add(this.label_haptic_controller_vibration_Default);
            resources.ApplyResources(this.Button_haptic_controller_vibration_Default, "Button_haptic_controller_vibration_Default");
            this.Button_haptic_controller_vibration_Default.Name = "Button_haptic_controller_vibration_Default";
            // 
            // label_haptic_controller_vibration_Default
            // 
            this.label_haptic_controller_vibration_Default.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_haptic_controller_vibration_Default, "label_haptic_controller_vibration_Default");
            this.label_haptic_controller_vibration_Default.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_haptic_controller_vibration_Default.Name = "label_haptic_controller_vibration_Default";
            this.label_haptic_controller_vibration_Default.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_controller_vibration_Default_MouseDown);
            this.label_haptic_controller_vibration_Default.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_haptic_controller_vibration_Default.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.label_haptic_controller_vibration_Default.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_controller_vibration_Default_MouseUp);
            // 
            // label_Haptic_Walk_OFF
            // 
            this.label_Haptic_Walk_OFF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.label_Haptic_Walk_OFF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            resources.ApplyResources(this.label_Haptic_Walk_OFF, "label_Haptic_Walk_OFF");
            this.label_Haptic_Walk_OFF.Name = "label_Haptic_Walk_OFF";
            this.label_Haptic_Walk_OFF.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Haptic_Walk_OFF_MouseDown);
            this.label_Haptic_Walk_OFF.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_Haptic_Walk_OFF.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // label_Haptic_Feekback_OFF
            // 
            this.label_Haptic_Feekback_OFF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.label_Haptic_Feekback_OFF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            resources.ApplyResources(this.label_Haptic_Feekback_OFF, "label_Haptic_Feekback_OFF");
            this.label_Haptic_Feekback_OFF.Name = "label_Haptic_Feekback_OFF";
            this.label_Haptic_Feekback_OFF.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Haptic_Feekback_OFF_MouseDown);
            this.label_Haptic_Feekback_OFF.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_Haptic_Feekback_OFF.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // label_Haptic_Walk_ON
            // 
            this.label_Haptic_Walk_ON.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            resources.ApplyResources(this.label_Haptic_Walk_ON, "label_Haptic_Walk_ON");
            this.label_Haptic_Walk_ON.Name = "label_Haptic_Walk_ON";
            this.label_Haptic_Walk_ON.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Haptic_Walk_ON_MouseDown);
            // 
            // label_haptic_walk_movement
            // 
            resources.ApplyResources(this.label_haptic_walk_movement, "label_haptic_walk_movement");
            this.label_haptic_walk_movement.BackColor = System.Drawing.Color.Transparent;
            this.label_haptic_walk_movement.ForeColor = System.Drawing.Color.White;
            this.label_haptic_walk_movement.Name = "label_haptic_walk_movement";
            // 
            // label_Haptic_Feekback_ON
            // 
            this.label_Haptic_Feekback_ON.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            resources.ApplyResources(this.label_Haptic_Feekback_ON, "label_Haptic_Feekback_ON");
            this.label_Haptic_Feekback_ON.Name = "label_Haptic_Feekback_ON";
            this.label_Haptic_Feekback_ON.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Haptic_Feekback_ON_MouseDown);
            this.label_Haptic_Feekback_ON.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_Haptic_Feekback_ON.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // label_haptic_controller_vibration
            // 
            resources.ApplyResources(this.label_haptic_controller_vibration, "label_haptic_controller_vibration");
            this.label_haptic_controller_vibration.BackColor = System.Drawing.Color.Transparent;
            this.label_haptic_controller_vibration.ForeColor = System.Drawing.Color.White;
            this.label_haptic_controller_vibration.Name = "label_haptic_controller_vibration";
            // 
            // label_Haptic_Feekback
            // 
            resources.ApplyResources(this.label_Haptic_Feekback, "label_Haptic_Feekback");
            this.label_Haptic_Feekback.BackColor = System.Drawing.Color.Transparent;
            this.label_Haptic_Feekback.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_Haptic_Feekback.Name = "label_Haptic_Feekback";
            // 
            // panel_GameConfig
            // 
            this.panel_GameConfig.BackColor = System.Drawing.Color.Transparent;
            this.panel_GameConfig.Controls.Add(this.label8);
            this.panel_GameConfig.Controls.Add(this.pictureBox_Current_Controllers);
            this.panel_GameConfig.Controls.Add(this.label_Current_Controllers_Name);
            this.panel_GameConfig.Controls.Add(this.label_Current_Controllers);
            this.panel_GameConfig.Controls.Add(this.panel_Max_Speed_in_Game);
            this.panel_GameConfig.Controls.Add(this.panel_Curve_Hint);
            this.panel_GameConfig.Controls.Add(this.panel_Active_Zone_Hint);
            this.panel_GameConfig.Controls.Add(this.panel_Dead_Zone_Hint);
            this.panel_GameConfig.Controls.Add(this.panel_Click_To_View_Click);
            this.panel_GameConfig.Controls.Add(this.label1);
            this.panel_GameConfig.Controls.Add(this.Max_Speed_in_Game_Scroll);
            this.panel_GameConfig.Controls.Add(this.Curve_Scroll);
            this.panel_GameConfig.Controls.Add(this.Active_Zone_Scroll);
            this.panel_GameConfig.Controls.Add(this.Dead_Zone_Scroll);
            this.panel_GameConfig.Controls.Add(this.Button_Jump_Source);
            this.panel_GameConfig.Controls.Add(this.Button_Sprint_Source);
            this.panel_GameConfig.Controls.Add(this.Button_Walk_Speed_Type);
            this.panel_GameConfig.Controls.Add(this.Button_Walk_Trigger_Source);
            this.panel_GameConfig.Controls.Add(this.Button_Walk_Directlon_Source);
            this.panel_GameConfig.Controls.Add(this.Button_Walk_Controller_Source);
            this.panel_GameConfig.Controls.Add(this.label13);
            this.panel_GameConfig.Controls.Add(this.label_WalkSpeedType);
            this.panel_GameConfig.Controls.Add(this.label1_GameConfig_Hint4);
            this.panel_GameConfig.Controls.Add(this.pictureBox_GameConfig_Hint3);
            this.panel_GameConfig.Controls.Add(this.label_GameConfig_Hint3);
            this.panel_GameConfig.Controls.Add(this.label_GameConfig_Hint2);
            this.panel_GameConfig.Controls.Add(this.Button_Max_Speed_in_Game_Default);
            this.panel_GameConfig.Controls.Add(this.Button_Curve_Default);
            this.panel_GameConfig.Controls.Add(this.Button_Active_Zone_Default);
            this.panel_GameConfig.Controls.Add(this.Button_Walk_Default);
            this.panel_GameConfig.Controls.Add(this.Button_Dead_Zone_Default);
            this.panel_GameConfig.Controls.Add(this.pictureBox_GameConfig_Hint2);
            this.panel_GameConfig.Controls.Add(this.label_GameConfig_Hint1);
            this.panel_GameConfig.Controls.Add(this.label_Max_Speed_in_Game);
            this.panel_GameConfig.Controls.Add(this.label_Curve);
            this.panel_GameConfig.Controls.Add(this.label_Active_Zone);
            this.panel_GameConfig.Controls.Add(this.label1_GameConfig_Hint5);
            this.panel_GameConfig.Controls.Add(this.label_Dead_Zone);
            this.panel_GameConfig.Controls.Add(this.label_Max_Speed_in_Game_MAX);
            this.panel_GameConfig.Controls.Add(this.pictureBox_GameConfig_Hint1);
            this.panel_GameConfig.Controls.Add(this.label_Curve_MAX);
            this.panel_GameConfig.Controls.Add(this.label_JumpSource);
            this.panel_GameConfig.Controls.Add(this.label_Active_Zone_MAX);
            this.panel_GameConfig.Controls.Add(this.label_Max_Speed_in_Game_MIN);
            this.panel_GameConfig.Controls.Add(this.label_SprintSource);
            this.panel_GameConfig.Controls.Add(this.label_Curve_MIN);
            this.panel_GameConfig.Controls.Add(this.label_Dead_Zone_MAX);
            this.panel_GameConfig.Controls.Add(this.label_Active_Zone_MIN);
            this.panel_GameConfig.Controls.Add(this.Button_Max_Speed_in_Game_Add);
            this.panel_GameConfig.Controls.Add(this.panel_GameSettingMappingController);
            this.panel_GameConfig.Controls.Add(this.Button_Curve_Add);
            this.panel_GameConfig.Controls.Add(this.label_Dead_Zone_MIN);
            this.panel_GameConfig.Controls.Add(this.Button_Active_Zone_Add);
            this.panel_GameConfig.Controls.Add(this.label10);
            this.panel_GameConfig.Controls.Add(this.Button_Max_Speed_in_Game_Reduce);
            this.panel_GameConfig.Controls.Add(this.Button_Dead_Zone_Add);
            this.panel_GameConfig.Controls.Add(this.Button_Curve_Reduce);
            this.panel_GameConfig.Controls.Add(this.label_Control_Component_Global);
            this.panel_GameConfig.Controls.Add(this.Button_Active_Zone_Reduce);
            this.panel_GameConfig.Controls.Add(this.label_Direction_Datum_Global);
            this.panel_GameConfig.Controls.Add(this.Button_Dead_Zone_Reduce);
            this.panel_GameConfig.Controls.Add(this.label_Mapping_Controller_Global);
            resources.ApplyResources(this.panel_GameConfig, "panel_GameConfig");
            this.panel_GameConfig.Name = "panel_GameConfig";
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            resources.ApplyResources(this.label8, "label8");
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label8.Name = "label8";
            // 
            // pictureBox_Current_Controllers
            // 
            this.pictureBox_Current_Controllers.BackgroundImage = global::RenlaVo.Properties.Resources.fa_pen;
            resources.ApplyResources(this.pictureBox_Current_Controllers, "pictureBox_Current_Controllers");
            this.pictureBox_Current_Controllers.Name = "pictureBox_Current_Controllers";
            this.pictureBox_Current_Controllers.TabStop = false;
            this.pictureBox_Current_Controllers.Click += new System.EventHandler(this.pictureBox_Current_Controllers_Click);
            this.pictureBox_Current_Controllers.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.pictureBox_Current_Controllers.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // label_Current_Controllers_Name
            // 
            this.label_Current_Controllers_Name.AutoEllipsis = true;
            resources.ApplyResources(this.label_Current_Controllers_Name, "label_Current_Controllers_Name");
            this.label_Current_Controllers_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_Current_Controllers_Name.Name = "label_Current_Controllers_Name";
            this.label_Current_Controllers_Name.TextChanged += new System.EventHandler(this.label_Current_Controllers_Name_TextChanged);
            // 
            // label_Current_Controllers
            // 
            resources.ApplyResources(this.label_Current_Controllers, "label_Current_Controllers");
            this.label_Current_Controllers.BackColor = System.Drawing.Color.Transparent;
            this.label_Current_Controllers.ForeColor = System.Drawing.Color.White;
            this.label_Current_Controllers.Name = "label_Current_Controllers";
            // 
            // panel_Max_Speed_in_Game
            // 
            this.panel_Max_Speed_in_Game.BackgroundImage = global::RenlaVo.Properties.Resources.icon_controller_options_help3;
            resources.ApplyResources(this.panel_Max_Speed_in_Game, "panel_Max_Speed_in_Game");
            this.panel_Max_Speed_in_Game.Name = "panel_Max_Speed_in_Game";
            // 
            // panel_Curve_Hint
            // 
            this.panel_Curve_Hint.BackgroundImage = global::RenlaVo.Properties.Resources.icon_controller_options_help3;
            resources.ApplyResources(this.panel_Curve_Hint, "panel_Curve_Hint");
            this.panel_Curve_Hint.Name = "panel_Curve_Hint";
            // 
            // panel_Active_Zone_Hint
            // 
            this.panel_Active_Zone_Hint.BackgroundImage = global::RenlaVo.Properties.Resources.icon_controller_options_help3;
            resources.ApplyResources(this.panel_Active_Zone_Hint, "panel_Active_Zone_Hint");
            this.panel_Active_Zone_Hint.Name = "panel_Active_Zone_Hint";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }
    }
}
