/*
 * Creates and lays out the overlay form's controls and event handlers, then continues in three
 * follow-up setup methods.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RenlaVo.Overlay
{
    public partial class Overlay_Form_Two : Form
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();

            // Initialize controls
            this.Button_Back = new System.Windows.Forms.Panel();
            this.label_Hint_1 = new System.Windows.Forms.Label();
            this.timer_Refresh = new System.Windows.Forms.Timer(components);
            this.pictureBok_All_Init_Click = new System.Windows.Forms.PictureBox();
            this.pictureBox_label_VR_HUD = new System.Windows.Forms.PictureBox();
            this.label_VR_HUD_Text = new System.Windows.Forms.Label();
            this.panel_Anaerobic_Text = new System.Windows.Forms.Label();
            this.label_Anaerobic_Value = new System.Windows.Forms.Label();
            this.label_Extreme_Text = new System.Windows.Forms.Label();
            this.label_Aerobic_Text = new System.Windows.Forms.Label();
            this.label_Fat_Burning_Text = new System.Windows.Forms.Label();
            this.label_Warm_Up_Text = new System.Windows.Forms.Label();
            this.label_Extreme_Value = new System.Windows.Forms.Label();
            this.label_Aerobic_Value = new System.Windows.Forms.Label();
            this.label_Fat_Burning_Value = new System.Windows.Forms.Label();
            this.label_Warm_Up_Value = new System.Windows.Forms.Label();
            this.label_Max_Heart_Rate_Value = new System.Windows.Forms.Label();
            this.panel_Heartbeat = new System.Windows.Forms.Panel();
            this.pictureBox_Date = new System.Windows.Forms.PictureBox();
            this.label_Date = new System.Windows.Forms.Label();
            this.label_Motion_Type = new System.Windows.Forms.Label();
            this.panel_Drog = new System.Windows.Forms.Panel();
            this.numericUpDown_armviewY_offset = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_armviewX_offset = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.button2 = new System.Windows.Forms.Button();
            this.label_VR_Holo_ArmView = new System.Windows.Forms.Label();
            this.label_VR_HUD = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.panel_User = new System.Windows.Forms.Panel();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.labHours = new System.Windows.Forms.Label();
            this.labKcal = new System.Windows.Forms.Label();
            this.labkm = new System.Windows.Forms.Label();
            this.labSteps = new System.Windows.Forms.Label();
            this.label_Mileage_Text = new System.Windows.Forms.Label();
            this.label_Walking_Text = new System.Windows.Forms.Label();
            this.label_Consume_Text = new System.Windows.Forms.Label();
            this.label_Time_Text = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(components);
            this.panel_VR_HUD_1 = new System.Windows.Forms.Panel();
            this.renriTro_Toggle_VR_HUD = new Gateway.RENRITRO_Toggle();
            this.panel_VR_Holo_ArmView_1 = new System.Windows.Forms.Panel();
            this.renriTro_Toggle_VR_Holo_ArmView_Not = new Gateway.RENRITRO_Toggle();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.pictureBox_VR_Holo_ArmView_Hint = new System.Windows.Forms.PictureBox();
            this.renriTro_Toggle_VR_Holo_ArmView = new Gateway.RENRITRO_Toggle();
            this.pictureBox_Toggle_VR_Holo_ArmView = new System.Windows.Forms.PictureBox();
            this.label_VR_Holo_ArmView_Text = new System.Windows.Forms.Label();
            this.numericUpDown_Right_z = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Right_y = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Right_x = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel_Todays_Rank = new System.Windows.Forms.Panel();
            this.panel_Current_Time = new System.Windows.Forms.Panel();
            this.panel_Device_Status = new System.Windows.Forms.Panel();
            this.panel_Fitness_Data = new System.Windows.Forms.Panel();
            this.panel_Device_Direction = new System.Windows.Forms.Panel();
            this.panel_Heart_Rate = new System.Windows.Forms.Panel();
            this.panel_GameConfig_masking = new System.Windows.Forms.Panel();
            this.panel_GameConfig = new System.Windows.Forms.Panel();
            this.pictureBox_Todays_Rank_Setting = new System.Windows.Forms.PictureBox();
            this.renriTro_HScroll_Not_Value_Current_Time = new Gateway.RENRITRO_HScroll_Not_Value();
            this.pictureBox_Current_Time_Add = new System.Windows.Forms.PictureBox();
            this.pictureBox_Current_Time_Reduce = new System.Windows.Forms.PictureBox();
            this.pictureBox_Current_Time_Init = new System.Windows.Forms.PictureBox();
            this.renriTro_Toggle_Current_Time = new Gateway.RENRITRO_Toggle();
            this.pictureBox_Current_Time_Setting = new System.Windows.Forms.PictureBox();
            this.label_Current_Time_Text = new System.Windows.Forms.Label();
            this.pictureBox_Todays_Rank_Add = new System.Windows.Forms.PictureBox();
            this.pictureBox_Todays_Rank_Reduce = new System.Windows.Forms.PictureBox();
            this.renriTro_HScroll_Not_Value_Todays_Rank = new Gateway.RENRITRO_HScroll_Not_Value();
            this.pictureBox_Todays_Rank_Init = new System.Windows.Forms.PictureBox();
            this.renriTro_Toggle_Todays_Rank = new Gateway.RENRITRO_Toggle();
            this.label_Todays_Rank_Text = new System.Windows.Forms.Label();
            this.label_Module_Settings = new System.Windows.Forms.Label();
            this.label_Global_Settings = new System.Windows.Forms.Label();
            this.pictureBox_Device_Status_Add = new System.Windows.Forms.PictureBox();
            this.pictureBox_Device_Direction_Setting = new System.Windows.Forms.PictureBox();
            this.pictureBox_Device_Status_Setting = new System.Windows.Forms.PictureBox();
            this.renriTro_HScroll_Speed_New_Device_Status = new Gateway.RENRITRO_HScroll_Not_Value();
            this.pictureBox_Fitness_Data_Add = new System.Windows.Forms.PictureBox();
            this.label_Device_Status_Text = new System.Windows.Forms.Label();
            this.pictureBox_Device_Direction_Add = new System.Windows.Forms.PictureBox();
            this.renriTro_Toggle__Device_Status = new Gateway.RENRITRO_Toggle();
            this.pictureBox_Heart_Rate_Add = new System.Windows.Forms.PictureBox();
            this.pictureBox_Device_Status_Reduce = new System.Windows.Forms.PictureBox();
            this.renriTro_HScroll_Speed_New_Device_Direction = new Gateway.RENRITRO_HScroll_Not_Value();
            this.pictureBox_Device_Status_Init = new System.Windows.Forms.PictureBox();
            this.pictureBox_Fitness_Data_Setting = new System.Windows.Forms.PictureBox();
            this.label_Device_Direction_Text = new System.Windows.Forms.Label();
            this.renriTro_Toggle_Device_Direction = new Gateway.RENRITRO_Toggle();
            this.renriTro_HScroll_Speed_New_Fitness_Data = new Gateway.RENRITRO_HScroll_Not_Value();
            this.pictureBox_Device_Direction_Reduce = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox_Device_Direction_Init = new System.Windows.Forms.PictureBox();
            this.label_Fitness_Data_Text = new System.Windows.Forms.Label();
            this.pictureBox_Heart_Rate_Setting = new System.Windows.Forms.PictureBox();
            this.renriTro_Toggle_Fitness_Data = new Gateway.RENRITRO_Toggle();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureBox_Fitness_Data_Reduce = new System.Windows.Forms.PictureBox();
            this.renriTro_HScroll_Speed_New_Heart_Rate = new Gateway.RENRITRO_HScroll_Not_Value();
            this.pictureBox_Fitness_Data_Init = new System.Windows.Forms.PictureBox();
            this.renriTro_HScroll_New_HUD_Distance = new Gateway.RENRITRO_HScroll_Not_Value();
            this.label_Heart_Rate_Text = new System.Windows.Forms.Label();
            this.renriTro_Toggle_Heart_Rate = new Gateway.RENRITRO_Toggle();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox_Heart_Rate_Reduce = new System.Windows.Forms.PictureBox();
            this.pictureBox_Heart_Rate_Init = new System.Windows.Forms.PictureBox();
            this.pictureBox_HUD_Distance = new System.Windows.Forms.PictureBox();
            this.pictureBox_Init_Click = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox_All_Position_Init = new System.Windows.Forms.PictureBox();
            this.panel_VR_HUD = new System.Windows.Forms.Panel();
            this.GameConfig_VScroll = new Gateway.RENRITRO_VScroll();
            this.label_ArmView_Preview = new System.Windows.Forms.Label();
            this.label_ArmView_Drag_to_move_modules = new System.Windows.Forms.Label();
            this.panel_ArmView_masking = new System.Windows.Forms.Panel();
            this.panel_ArmView = new System.Windows.Forms.Panel();
            this.renriTro_HScroll_Not_Value_Rotate_Left = new Gateway.RENRITRO_HScroll_Not_Value();
            this.renriTro_HScroll_Not_Value_Rotate = new Gateway.RENRITRO_HScroll_Not_Value();
            this.label_Rotate_Hight = new System.Windows.Forms.Label();
            this.label_Rotate_Low = new System.Windows.Forms.Label();
            this.label_Rotate = new System.Windows.Forms.Label();
            this.pictureBox_Rotate = new System.Windows.Forms.PictureBox();
            this.renriTro_HScroll_Not_Value_Background_Opacity = new Gateway.RENRITRO_HScroll_Not_Value();
            this.panel_ArmView_Display_Arm = new System.Windows.Forms.Panel();
            this.label_ArmView_Display_Arm_R = new System.Windows.Forms.Label();
            this.label_ArmView_Display_Arm_L = new System.Windows.Forms.Label();
            this.label_Module_Settings_Text = new System.Windows.Forms.Label();
            this.label_Background_Opacity_Max = new System.Windows.Forms.Label();
            this.label_Display_Distance_Max = new System.Windows.Forms.Label();
            this.label_Armview_Opacity_Max = new System.Windows.Forms.Label();
            this.pictureBox_Vanish_Distance_Hint = new System.Windows.Forms.PictureBox();
            this.pictureBox_Background_Opacity_Hint = new System.Windows.Forms.PictureBox();
            this.pictureBox_Armview_Opacity_Hint = new System.Windows.Forms.PictureBox();
            this.pictureBox_Armview_Height_Hint = new System.Windows.Forms.PictureBox();
            this.label_Background_Opacity_Min = new System.Windows.Forms.Label();
            this.label_Display_Distance_Min = new System.Windows.Forms.Label();
            this.label_Armview_Opacity_Min = new System.Windows.Forms.Label();
            this.label_Armview_Height_High = new System.Windows.Forms.Label();
            this.renriTro_HScroll_Not_Value_Display_Distance = new Gateway.RENRITRO_HScroll_Not_Value();
            this.renriTro_HScroll_Not_Value_Armview_Opacity = new Gateway.RENRITRO_HScroll_Not_Value();
            this.label_Armview_Height_Low = new System.Windows.Forms.Label();
            this.label_Background_Opacity_Text = new System.Windows.Forms.Label();
            this.label_Display_Distance_Text = new System.Windows.Forms.Label();
            this.label_Armview_Opacity_Text = new System.Windows.Forms.Label();
            this.pictureBox_Background_Opacity_Init = new System.Windows.Forms.PictureBox();
            this.renriTro_HScroll_Not_Value_Armview_Height = new Gateway.RENRITRO_HScroll_Not_Value();
            this.pictureBox_Display_Distance_Init = new System.Windows.Forms.PictureBox();
            this.pictureBox_Armview_Opacity_Init = new System.Windows.Forms.PictureBox();
            this.label_Armview_Height_Text = new System.Windows.Forms.Label();
            this.pictureBox_Armview_Height_Init = new System.Windows.Forms.PictureBox();
            this.pictureBox_Armview_Current_Time_Setting = new System.Windows.Forms.PictureBox();
            this.pictureBox_ArmviewTodays_Rank_Setting = new System.Windows.Forms.PictureBox();
            this.pictureBox_Armview_Device_Status_Setting = new System.Windows.Forms.PictureBox();
            this.pictureBox_Armview_Fitness_Data_Setting = new System.Windows.Forms.PictureBox();
            this.pictureBox_Armview_Heart_Rate_Setting = new System.Windows.Forms.PictureBox();
            this.pictureBox_Armview_Current_Time_Init = new System.Windows.Forms.PictureBox();
            this.pictureBox_ArmviewTodays_Rank_Init = new System.Windows.Forms.PictureBox();
            this.pictureBox_Armview_Device_Status_Init = new System.Windows.Forms.PictureBox();
            this.renriTro_Toggle_Armview_Current_Time = new Gateway.RENRITRO_Toggle();
            this.renriTro_Toggle_Armview_Todays_Rank = new Gateway.RENRITRO_Toggle();
            this.renriTro_Toggle_Armview_Device_Status = new Gateway.RENRITRO_Toggle();
            this.pictureBox_Armview_Device_Direction_Init = new System.Windows.Forms.PictureBox();
            this.label_Armview_Current_Time_Text = new System.Windows.Forms.Label();
            this.renriTro_Toggle_Armview_Device_Direction = new Gateway.RENRITRO_Toggle();
            this.label_ArmviewTodays_Rank_Text = new System.Windows.Forms.Label();
            this.pictureBox_Armview_Fitness_Data_Init = new System.Windows.Forms.PictureBox();
            this.label_Armview_Device_Status_Text = new System.Windows.Forms.Label();
            this.renriTro_Toggle_Armview_Fitness_Data = new Gateway.RENRITRO_Toggle();
            this.label_Armview_Device_Direction_Text = new System.Windows.Forms.Label();
            this.pictureBox_Armview_Heart_Rate_Init = new System.Windows.Forms.PictureBox();
            this.label_Armview_Fitness_Data_Text = new System.Windows.Forms.Label();
            this.renriTro_Toggle_Armview_Heart_Rate = new Gateway.RENRITRO_Toggle();
            this.label_Armview_Heart_Rate_Text = new System.Windows.Forms.Label();
            this.label_ArmView_Global_Settings = new System.Windows.Forms.Label();
            this.pictureBox_ArmView_Size_Add = new System.Windows.Forms.PictureBox();
            this.label_ArmView_Display_Arm_Text = new System.Windows.Forms.Label();
            this.renriTro_HScroll_Not_Value_ArmView_Size = new Gateway.RENRITRO_HScroll_Not_Value();
            this.label_ArmView_Size_Text = new System.Windows.Forms.Label();
            this.pictureBox_ArmView_Size_Reduce = new System.Windows.Forms.PictureBox();
            this.pictureBox_ArmView_Size_Init = new System.Windows.Forms.PictureBox();
            this.pictureBox_ArmView_Display_Arm = new System.Windows.Forms.PictureBox();
            this.pictureBox_ArmView_All_Position_Init = new System.Windows.Forms.PictureBox();
            this.panel_VR_Holo_ArmView = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel_ArmView_Content = new System.Windows.Forms.Panel();
            this.panel_ArmView_Content_1 = new System.Windows.Forms.Panel();
            this.ArmView_VScroll = new Gateway.RENRITRO_VScroll();
            this.label7 = new System.Windows.Forms.Label();
            this.numericUpDown_Left_x = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Left_y = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Left_z = new System.Windows.Forms.NumericUpDown();
            this.customCalendar_Date = new Gateway.RENRITRO_CustomCalendar();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBok_All_Init_Click)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_label_VR_HUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Date)).BeginInit();
            this.panel_Drog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_armviewY_offset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_armviewX_offset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.panel_VR_HUD_1.SuspendLayout();
            this.panel_VR_Holo_ArmView_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_VR_Holo_ArmView_Hint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Toggle_VR_Holo_ArmView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Right_z)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Right_y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Right_x)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel_GameConfig_masking.SuspendLayout();
            this.panel_GameConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Todays_Rank_Setting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Current_Time_Add)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Current_Time_Reduce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Current_Time_Init)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Current_Time_Setting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Todays_Rank_Add)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Todays_Rank_Reduce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Todays_Rank_Init)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Device_Status_Add)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Device_Direction_Setting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Device_Status_Setting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Fitness_Data_Add)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Device_Direction_Add)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Heart_Rate_Add)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Device_Status_Reduce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Device_Status_Init)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Fitness_Data_Setting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Device_Direction_Reduce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Device_Direction_Init)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Heart_Rate_Setting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Fitness_Data_Reduce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Fitness_Data_Init)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Heart_Rate_Reduce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Heart_Rate_Init)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_HUD_Distance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Init_Click)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_All_Position_Init)).BeginInit();
            this.panel_VR_HUD.SuspendLayout();
            this.panel_ArmView_masking.SuspendLayout();
            this.panel_ArmView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Rotate)).BeginInit();
            this.panel_ArmView_Display_Arm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Vanish_Distance_Hint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Background_Opacity_Hint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Armview_Opacity_Hint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Armview_Height_Hint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Background_Opacity_Init)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Display_Distance_Init)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Armview_Opacity_Init)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Armview_Height_Init)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Armview_Current_Time_Setting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ArmviewTodays_Rank_Setting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Armview_Device_Status_Setting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Armview_Fitness_Data_Setting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Armview_Heart_Rate_Setting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Armview_Current_Time_Init)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ArmviewTodays_Rank_Init)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Armview_Device_Status_Init)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Armview_Device_Direction_Init)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Armview_Fitness_Data_Init)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Armview_Heart_Rate_Init)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ArmView_Size_Add)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ArmView_Size_Reduce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ArmView_Size_Init)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ArmView_Display_Arm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ArmView_All_Position_Init)).BeginInit();
            this.panel_VR_Holo_ArmView.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Left_x)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Left_y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Left_z)).BeginInit();
            this.SuspendLayout();
            // 
            // Button_Back
            // 
            this.Button_Back.BackColor = System.Drawing.Color.FromArgb(29, 32, 33);
            this.Button_Back.BackgroundImage = global::RenlaVo.Properties.Resources.button_back_1;
            this.Button_Back.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Button_Back.Location = new System.Drawing.Point(26, 26);
            this.Button_Back.Name = "Button_Back";
            this.Button_Back.Size = new System.Drawing.Size(40, 40);
            this.Button_Back.TabIndex = 1;
            this.Button_Back.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Back_MouseDown);
            this.Button_Back.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_Back.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // label_Hint_1
            // 
            this.label_Hint_1.AutoSize = true;
            this.label_Hint_1.BackColor = System.Drawing.Color.Transparent;
            this.label_Hint_1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Hint_1.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Hint_1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Hint_1.Location = new System.Drawing.Point(120, 50);
            this.label_Hint_1.Name = "label_Hint_1";
            this.label_Hint_1.Size = new System.Drawing.Size(158, 15);
            this.label_Hint_1.TabIndex = 10;
            this.label_Hint_1.Text = "Step into your dream Lands! ";
            this.label_Hint_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer_Refresh
            // 
            this.timer_Refresh.Tick += new System.EventHandler(this.timer_Refresh_Tick);
            // 
            // pictureBok_All_Init_Click
            // 
            this.pictureBok_All_Init_Click.BackColor = System.Drawing.Color.Transparent;
            this.pictureBok_All_Init_Click.BackgroundImage = global::RenlaVo.Properties.Resources.refresh_img;
            this.pictureBok_All_Init_Click.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBok_All_Init_Click.Location = new System.Drawing.Point(700, 11);
            this.pictureBok_All_Init_Click.Name = "pictureBok_All_Init_Click";
            this.pictureBok_All_Init_Click.Size = new System.Drawing.Size(20, 20);
            this.pictureBok_All_Init_Click.TabIndex = 25;
            this.pictureBok_All_Init_Click.TabStop = false;
            this.pictureBok_All_Init_Click.Click += new System.EventHandler(this.pictureBok_All_Init_Click_Click);
            this.pictureBok_All_Init_Click.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.pictureBok_All_Init_Click.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // pictureBox_label_VR_HUD
            // 
            this.pictureBox_label_VR_HUD.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_label_VR_HUD.BackgroundImage = global::RenlaVo.Properties.Resources.icon_controller_options_help3;
            this.pictureBox_label_VR_HUD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox_label_VR_HUD.Location = new System.Drawing.Point(111, 12);
            this.pictureBox_label_VR_HUD.Name = "pictureBox_label_VR_HUD";
            this.pictureBox_label_VR_HUD.Size = new System.Drawing.Size(18, 18);
            this.pictureBox_label_VR_HUD.TabIndex = 21;
            this.pictureBox_label_VR_HUD.TabStop = false;
            // 
            // label_VR_HUD_Text
            // 
            this.label_VR_HUD_Text.AutoSize = true;
            this.label_VR_HUD_Text.BackColor = System.Drawing.Color.Transparent;
            this.label_VR_HUD_Text.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_VR_HUD_Text.ForeColor = System.Drawing.Color.White;
            this.label_VR_HUD_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_VR_HUD_Text.Location = new System.Drawing.Point(17, 6);
            this.label_VR_HUD_Text.Name = "label_VR_HUD_Text";
            this.label_VR_HUD_Text.Size = new System.Drawing.Size(93, 30);
            this.label_VR_HUD_Text.TabIndex = 10;
            this.label_VR_HUD_Text.Text = "VR HUD";
            this.label_VR_HUD_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_Anaerobic_Text
            // 
            this.panel_Anaerobic_Text.BackColor = System.Drawing.Color.Transparent;
            this.panel_Anaerobic_Text.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.panel_Anaerobic_Text.ForeColor = System.Drawing.Color.White;
            this.panel_Anaerobic_Text.Image = global::RenlaVo.Properties.Resources.Anaerobic_Round;
            this.panel_Anaerobic_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.panel_Anaerobic_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.panel_Anaerobic_Text.Location = new System.Drawing.Point(804, 386);
            this.panel_Anaerobic_Text.Name = "panel_Anaerobic_Text";
            this.panel_Anaerobic_Text.Size = new System.Drawing.Size(86, 19);
            this.panel_Anaerobic_Text.TabIndex = 14;
            this.panel_Anaerobic_Text.Text = "    Anaerobic";
            // 
            // label_Anaerobic_Value
            // 
            this.label_Anaerobic_Value.BackColor = System.Drawing.Color.Transparent;
            this.label_Anaerobic_Value.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label_Anaerobic_Value.ForeColor = System.Drawing.Color.White;
            this.label_Anaerobic_Value.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Anaerobic_Value.Location = new System.Drawing.Point(896, 384);
            this.label_Anaerobic_Value.Name = "label_Anaerobic_Value";
            this.label_Anaerobic_Value.Size = new System.Drawing.Size(73, 22);
            this.label_Anaerobic_Value.TabIndex = 12;
            this.label_Anaerobic_Value.Text = "0 min";
            this.label_Anaerobic_Value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Extreme_Text
            // 
            this.label_Extreme_Text.BackColor = System.Drawing.Color.Transparent;
            this.label_Extreme_Text.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label_Extreme_Text.ForeColor = System.Drawing.Color.White;
            this.label_Extreme_Text.Image = global::RenlaVo.Properties.Resources.Extreme_Round;
            this.label_Extreme_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Extreme_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Extreme_Text.Location = new System.Drawing.Point(804, 359);
            this.label_Extreme_Text.Name = "label_Extreme_Text";
            this.label_Extreme_Text.Size = new System.Drawing.Size(78, 22);
            this.label_Extreme_Text.TabIndex = 14;
            this.label_Extreme_Text.Text = "    Extreme";
            // 
            // label_Aerobic_Text
            // 
            this.label_Aerobic_Text.BackColor = System.Drawing.Color.Transparent;
            this.label_Aerobic_Text.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label_Aerobic_Text.ForeColor = System.Drawing.Color.White;
            this.label_Aerobic_Text.Image = global::RenlaVo.Properties.Resources.Aerobic_Round;
            this.label_Aerobic_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Aerobic_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Aerobic_Text.Location = new System.Drawing.Point(804, 410);
            this.label_Aerobic_Text.Name = "label_Aerobic_Text";
            this.label_Aerobic_Text.Size = new System.Drawing.Size(75, 19);
            this.label_Aerobic_Text.TabIndex = 14;
            this.label_Aerobic_Text.Text = "    Aerobic";
            // 
            // label_Fat_Burning_Text
            // 
            this.label_Fat_Burning_Text.BackColor = System.Drawing.Color.Transparent;
            this.label_Fat_Burning_Text.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label_Fat_Burning_Text.ForeColor = System.Drawing.Color.White;
            this.label_Fat_Burning_Text.Image = global::RenlaVo.Properties.Resources.Fat_Burning_Round;
            this.label_Fat_Burning_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Fat_Burning_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Fat_Burning_Text.Location = new System.Drawing.Point(804, 434);
            this.label_Fat_Burning_Text.Name = "label_Fat_Burning_Text";
            this.label_Fat_Burning_Text.Size = new System.Drawing.Size(96, 19);
            this.label_Fat_Burning_Text.TabIndex = 14;
            this.label_Fat_Burning_Text.Text = "    Fat Burning";
            this.label_Fat_Burning_Text.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Warm_Up_Text
            // 
            this.label_Warm_Up_Text.AutoSize = true;
            this.label_Warm_Up_Text.BackColor = System.Drawing.Color.Transparent;
            this.label_Warm_Up_Text.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label_Warm_Up_Text.ForeColor = System.Drawing.Color.White;
            this.label_Warm_Up_Text.Image = global::RenlaVo.Properties.Resources.Warm_Up_Round;
            this.label_Warm_Up_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Warm_Up_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Warm_Up_Text.Location = new System.Drawing.Point(804, 458);
            this.label_Warm_Up_Text.Name = "label_Warm_Up_Text";
            this.label_Warm_Up_Text.Size = new System.Drawing.Size(83, 19);
            this.label_Warm_Up_Text.TabIndex = 13;
            this.label_Warm_Up_Text.Text = "    Warm Up";
            this.label_Warm_Up_Text.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Extreme_Value
            // 
            this.label_Extreme_Value.BackColor = System.Drawing.Color.Transparent;
            this.label_Extreme_Value.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label_Extreme_Value.ForeColor = System.Drawing.Color.White;
            this.label_Extreme_Value.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Extreme_Value.Location = new System.Drawing.Point(896, 359);
            this.label_Extreme_Value.Name = "label_Extreme_Value";
            this.label_Extreme_Value.Size = new System.Drawing.Size(73, 22);
            this.label_Extreme_Value.TabIndex = 12;
            this.label_Extreme_Value.Text = "0 min";
            this.label_Extreme_Value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Aerobic_Value
            // 
            this.label_Aerobic_Value.BackColor = System.Drawing.Color.Transparent;
            this.label_Aerobic_Value.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label_Aerobic_Value.ForeColor = System.Drawing.Color.White;
            this.label_Aerobic_Value.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Aerobic_Value.Location = new System.Drawing.Point(896, 408);
            this.label_Aerobic_Value.Name = "label_Aerobic_Value";
            this.label_Aerobic_Value.Size = new System.Drawing.Size(73, 22);
            this.label_Aerobic_Value.TabIndex = 12;
            this.label_Aerobic_Value.Text = "0 min";
            this.label_Aerobic_Value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Fat_Burning_Value
            // 
            this.label_Fat_Burning_Value.BackColor = System.Drawing.Color.Transparent;
            this.label_Fat_Burning_Value.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label_Fat_Burning_Value.ForeColor = System.Drawing.Color.White;
            this.label_Fat_Burning_Value.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Fat_Burning_Value.Location = new System.Drawing.Point(896, 432);
            this.label_Fat_Burning_Value.Name = "label_Fat_Burning_Value";
            this.label_Fat_Burning_Value.Size = new System.Drawing.Size(73, 22);
            this.label_Fat_Burning_Value.TabIndex = 11;
            this.label_Fat_Burning_Value.Text = "0 min";
            this.label_Fat_Burning_Value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Warm_Up_Value
            // 
            this.label_Warm_Up_Value.BackColor = System.Drawing.Color.Transparent;
            this.label_Warm_Up_Value.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label_Warm_Up_Value.ForeColor = System.Drawing.Color.White;
            this.label_Warm_Up_Value.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Warm_Up_Value.Location = new System.Drawing.Point(896, 456);
            this.label_Warm_Up_Value.Name = "label_Warm_Up_Value";
            this.label_Warm_Up_Value.Size = new System.Drawing.Size(73, 22);
            this.label_Warm_Up_Value.TabIndex = 10;
            this.label_Warm_Up_Value.Text = "0 min";
            this.label_Warm_Up_Value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Max_Heart_Rate_Value
            // 
            this.label_Max_Heart_Rate_Value.BackColor = System.Drawing.Color.Transparent;
            this.label_Max_Heart_Rate_Value.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Max_Heart_Rate_Value.ForeColor = System.Drawing.Color.White;
            this.label_Max_Heart_Rate_Value.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Max_Heart_Rate_Value.Location = new System.Drawing.Point(823, 262);
            this.label_Max_Heart_Rate_Value.Name = "label_Max_Heart_Rate_Value";
            this.label_Max_Heart_Rate_Value.Size = new System.Drawing.Size(124, 30);
            this.label_Max_Heart_Rate_Value.TabIndex = 50;
            this.label_Max_Heart_Rate_Value.Text = "MAX 0";
            this.label_Max_Heart_Rate_Value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_Heartbeat
            // 
            this.panel_Heartbeat.BackColor = System.Drawing.Color.Transparent;
            this.panel_Heartbeat.BackgroundImage = global::RenlaVo.Properties.Resources.heart_rate_round_4;
            this.panel_Heartbeat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_Heartbeat.Location = new System.Drawing.Point(823, 125);
            this.panel_Heartbeat.Name = "panel_Heartbeat";
            this.panel_Heartbeat.Size = new System.Drawing.Size(124, 124);
            this.panel_Heartbeat.TabIndex = 49;
            // 
            // pictureBox_Date
            // 
            this.pictureBox_Date.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Date.BackgroundImage = global::RenlaVo.Properties.Resources.calendar_img;
            this.pictureBox_Date.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox_Date.Location = new System.Drawing.Point(925, 48);
            this.pictureBox_Date.Name = "pictureBox_Date";
            this.pictureBox_Date.Size = new System.Drawing.Size(23, 23);
            this.pictureBox_Date.TabIndex = 13;
            this.pictureBox_Date.TabStop = false;
            this.pictureBox_Date.Click += new System.EventHandler(this.label_Date_Click);
            this.pictureBox_Date.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.pictureBox_Date.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // label_Date
            // 
            this.label_Date.BackColor = System.Drawing.Color.Transparent;
            this.label_Date.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Date.ForeColor = System.Drawing.Color.White;
            this.label_Date.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_Date.Location = new System.Drawing.Point(810, 45);
            this.label_Date.Name = "label_Date";
            this.label_Date.Size = new System.Drawing.Size(150, 30);
            this.label_Date.TabIndex = 12;
            this.label_Date.Text = " 03/05/2025       ";
            this.label_Date.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Date.Click += new System.EventHandler(this.label_Date_Click);
            this.label_Date.TextChanged += new System.EventHandler(this.label_Date_TextChanged);
            this.label_Date.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.label_Date.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // label_Motion_Type
            // 
            this.label_Motion_Type.BackColor = System.Drawing.Color.Transparent;
            this.label_Motion_Type.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Motion_Type.ForeColor = System.Drawing.Color.FromArgb(175, 82, 222);
            this.label_Motion_Type.Image = global::RenlaVo.Properties.Resources.motion_icon_4;
            this.label_Motion_Type.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Motion_Type.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Motion_Type.Location = new System.Drawing.Point(828, 293);
            this.label_Motion_Type.Name = "label_Motion_Type";
            this.label_Motion_Type.Size = new System.Drawing.Size(164, 34);
            this.label_Motion_Type.TabIndex = 14;
            this.label_Motion_Type.Text = "    Extreme";
            this.label_Motion_Type.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_Drog
            // 
            this.panel_Drog.BackColor = System.Drawing.Color.Transparent;
            this.panel_Drog.Controls.Add(this.numericUpDown_armviewY_offset);
            this.panel_Drog.Controls.Add(this.numericUpDown_armviewX_offset);
            this.panel_Drog.Controls.Add(this.numericUpDown2);
            this.panel_Drog.Controls.Add(this.numericUpDown1);
            this.panel_Drog.Controls.Add(this.button2);
            this.panel_Drog.Controls.Add(this.label_VR_Holo_ArmView);
            this.panel_Drog.Controls.Add(this.label_VR_HUD);
            this.panel_Drog.Controls.Add(this.button1);
            this.panel_Drog.Controls.Add(this.panel_User);
            this.panel_Drog.Controls.Add(this.checkBox2);
            this.panel_Drog.Controls.Add(this.checkBox1);
            this.panel_Drog.Controls.Add(this.label10);
            this.panel_Drog.Location = new System.Drawing.Point(0, 0);
            this.panel_Drog.Name = "panel_Drog";
            this.panel_Drog.Size = new System.Drawing.Size(1000, 68);
            this.panel_Drog.TabIndex = 45;
            this.panel_Drog.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Drog_MouseDown);
            this.panel_Drog.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Drog_MouseMove);
            this.panel_Drog.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Drog_MouseUp);
            // 
            // numericUpDown_armviewY_offset
            // 
            this.numericUpDown_armviewY_offset.DecimalPlaces = 10;
            this.numericUpDown_armviewY_offset.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown_armviewY_offset.Location = new System.Drawing.Point(428, 37);
            this.numericUpDown_armviewY_offset.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_armviewY_offset.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericUpDown_armviewY_offset.Name = "numericUpDown_armviewY_offset";
            this.numericUpDown_armviewY_offset.Size = new System.Drawing.Size(93, 23);
            this.numericUpDown_armviewY_offset.TabIndex = 82;
            this.numericUpDown_armviewY_offset.Visible = false;
            // 
            // numericUpDown_armviewX_offset
            // 
            this.numericUpDown_armviewX_offset.DecimalPlaces = 10;
            this.numericUpDown_armviewX_offset.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown_armviewX_offset.Location = new System.Drawing.Point(316, 37);
            this.numericUpDown_armviewX_offset.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_armviewX_offset.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericUpDown_armviewX_offset.Name = "numericUpDown_armviewX_offset";
            this.numericUpDown_armviewX_offset.Size = new System.Drawing.Size(98, 23);
            this.numericUpDown_armviewX_offset.TabIndex = 81;
            this.numericUpDown_armviewX_offset.Visible = false;
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Location = new System.Drawing.Point(544, 5);
            this.numericUpDown2.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(64, 23);
            this.numericUpDown2.TabIndex = 78;
            this.numericUpDown2.Visible = false;
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(436, 6);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(83, 23);
            this.numericUpDown1.TabIndex = 78;
            this.numericUpDown1.Visible = false;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(173, 6);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(123, 23);
            this.button2.TabIndex = 77;
            this.button2.Text = "查看overlay数据";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label_VR_Holo_ArmView
            // 
            this.label_VR_Holo_ArmView.BackColor = System.Drawing.Color.Transparent;
            this.label_VR_Holo_ArmView.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.label_VR_Holo_ArmView.ForeColor = System.Drawing.Color.White;
            this.label_VR_Holo_ArmView.Image = global::RenlaVo.Properties.Resources.VR_Holo_ArmView_tab;
            this.label_VR_Holo_ArmView.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_VR_Holo_ArmView.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_VR_Holo_ArmView.Location = new System.Drawing.Point(645, 28);
            this.label_VR_Holo_ArmView.Name = "label_VR_Holo_ArmView";
            this.label_VR_Holo_ArmView.Size = new System.Drawing.Size(130, 35);
            this.label_VR_Holo_ArmView.TabIndex = 76;
            this.label_VR_Holo_ArmView.Text = "         VR ArmView";
            this.label_VR_Holo_ArmView.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_VR_Holo_ArmView.Click += new System.EventHandler(this.label_VR_Holo_ArmView_Click);
            this.label_VR_Holo_ArmView.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.label_VR_Holo_ArmView.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // label_VR_HUD
            // 
            this.label_VR_HUD.BackColor = System.Drawing.Color.Transparent;
            this.label_VR_HUD.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.label_VR_HUD.ForeColor = System.Drawing.Color.White;
            this.label_VR_HUD.Image = global::RenlaVo.Properties.Resources.VR_HUD_tab;
            this.label_VR_HUD.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_VR_HUD.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_VR_HUD.Location = new System.Drawing.Point(532, 28);
            this.label_VR_HUD.Name = "label_VR_HUD";
            this.label_VR_HUD.Size = new System.Drawing.Size(100, 35);
            this.label_VR_HUD.TabIndex = 75;
            this.label_VR_HUD.Text = "         VR HUD";
            this.label_VR_HUD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_VR_HUD.Click += new System.EventHandler(this.label_VR_HUD_Click);
            this.label_VR_HUD.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.label_VR_HUD.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(3, 2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(151, 23);
            this.button1.TabIndex = 74;
            this.button1.Text = "生成一年数据";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel_User
            // 
            this.panel_User.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel_User.Location = new System.Drawing.Point(74, 24);
            this.panel_User.Name = "panel_User";
            this.panel_User.Size = new System.Drawing.Size(40, 40);
            this.panel_User.TabIndex = 73;
            this.panel_User.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_User_Paint);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.ForeColor = System.Drawing.Color.White;
            this.checkBox2.Location = new System.Drawing.Point(305, 12);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(78, 19);
            this.checkBox2.TabIndex = 18;
            this.checkBox2.Text = "隐藏背景";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.Visible = false;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.ForeColor = System.Drawing.Color.White;
            this.checkBox1.Location = new System.Drawing.Point(739, 3);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(143, 19);
            this.checkBox1.TabIndex = 16;
            this.checkBox1.Text = "以身体方向为正方向";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoEllipsis = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(119, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(402, 30);
            this.label10.TabIndex = 11;
            this.label10.Text = "Hello, Jane Doe";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labHours
            // 
            this.labHours.AutoEllipsis = true;
            this.labHours.BackColor = System.Drawing.Color.Transparent;
            this.labHours.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labHours.ForeColor = System.Drawing.Color.White;
            this.labHours.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labHours.Location = new System.Drawing.Point(894, 585);
            this.labHours.Name = "labHours";
            this.labHours.Size = new System.Drawing.Size(75, 22);
            this.labHours.TabIndex = 11;
            this.labHours.Text = "0 Hour";
            this.labHours.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labKcal
            // 
            this.labKcal.AutoEllipsis = true;
            this.labKcal.BackColor = System.Drawing.Color.Transparent;
            this.labKcal.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labKcal.ForeColor = System.Drawing.Color.White;
            this.labKcal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labKcal.Location = new System.Drawing.Point(883, 561);
            this.labKcal.Name = "labKcal";
            this.labKcal.Size = new System.Drawing.Size(86, 22);
            this.labKcal.TabIndex = 12;
            this.labKcal.Text = "0 Kcal";
            this.labKcal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labkm
            // 
            this.labkm.AutoEllipsis = true;
            this.labkm.BackColor = System.Drawing.Color.Transparent;
            this.labkm.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labkm.ForeColor = System.Drawing.Color.White;
            this.labkm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labkm.Location = new System.Drawing.Point(879, 537);
            this.labkm.Name = "labkm";
            this.labkm.Size = new System.Drawing.Size(90, 22);
            this.labkm.TabIndex = 12;
            this.labkm.Text = "0 km";
            this.labkm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labSteps
            // 
            this.labSteps.AutoEllipsis = true;
            this.labSteps.BackColor = System.Drawing.Color.Transparent;
            this.labSteps.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labSteps.ForeColor = System.Drawing.Color.White;
            this.labSteps.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labSteps.Location = new System.Drawing.Point(879, 512);
            this.labSteps.Name = "labSteps";
            this.labSteps.Size = new System.Drawing.Size(90, 22);
            this.labSteps.TabIndex = 12;
            this.labSteps.Text = "0 steps";
            this.labSteps.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Mileage_Text
            // 
            this.label_Mileage_Text.BackColor = System.Drawing.Color.Transparent;
            this.label_Mileage_Text.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label_Mileage_Text.ForeColor = System.Drawing.Color.White;
            this.label_Mileage_Text.Image = global::RenlaVo.Properties.Resources.distance_icon;
            this.label_Mileage_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Mileage_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Mileage_Text.Location = new System.Drawing.Point(802, 539);
            this.label_Mileage_Text.Name = "label_Mileage_Text";
            this.label_Mileage_Text.Size = new System.Drawing.Size(75, 19);
            this.label_Mileage_Text.TabIndex = 14;
            this.label_Mileage_Text.Text = "    Mileage";
            // 
            // label_Walking_Text
            // 
            this.label_Walking_Text.BackColor = System.Drawing.Color.Transparent;
            this.label_Walking_Text.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label_Walking_Text.ForeColor = System.Drawing.Color.White;
            this.label_Walking_Text.Image = global::RenlaVo.Properties.Resources.Steps_icon;
            this.label_Walking_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Walking_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Walking_Text.Location = new System.Drawing.Point(802, 512);
            this.label_Walking_Text.Name = "label_Walking_Text";
            this.label_Walking_Text.Size = new System.Drawing.Size(78, 22);
            this.label_Walking_Text.TabIndex = 14;
            this.label_Walking_Text.Text = "    Walking";
            // 
            // label_Consume_Text
            // 
            this.label_Consume_Text.BackColor = System.Drawing.Color.Transparent;
            this.label_Consume_Text.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label_Consume_Text.ForeColor = System.Drawing.Color.White;
            this.label_Consume_Text.Image = global::RenlaVo.Properties.Resources.Kacl_icon;
            this.label_Consume_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Consume_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Consume_Text.Location = new System.Drawing.Point(802, 563);
            this.label_Consume_Text.Name = "label_Consume_Text";
            this.label_Consume_Text.Size = new System.Drawing.Size(83, 19);
            this.label_Consume_Text.TabIndex = 14;
            this.label_Consume_Text.Text = "    Consume";
            // 
            // label_Time_Text
            // 
            this.label_Time_Text.BackColor = System.Drawing.Color.Transparent;
            this.label_Time_Text.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label_Time_Text.ForeColor = System.Drawing.Color.White;
            this.label_Time_Text.Image = global::RenlaVo.Properties.Resources.Times_icon;
            this.label_Time_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Time_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Time_Text.Location = new System.Drawing.Point(802, 587);
            this.label_Time_Text.Name = "label_Time_Text";
            this.label_Time_Text.Size = new System.Drawing.Size(95, 19);
            this.label_Time_Text.TabIndex = 14;
            this.label_Time_Text.Text = "    Active Time";
            this.label_Time_Text.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // panel_VR_HUD_1
            // 
            this.panel_VR_HUD_1.BackColor = System.Drawing.Color.Transparent;
            this.panel_VR_HUD_1.Controls.Add(this.label_VR_HUD_Text);
            this.panel_VR_HUD_1.Controls.Add(this.pictureBox_label_VR_HUD);
            this.panel_VR_HUD_1.Controls.Add(this.renriTro_Toggle_VR_HUD);
            this.panel_VR_HUD_1.Controls.Add(this.pictureBok_All_Init_Click);
            this.panel_VR_HUD_1.Location = new System.Drawing.Point(26, 85);
            this.panel_VR_HUD_1.Name = "panel_VR_HUD_1";
            this.panel_VR_HUD_1.Size = new System.Drawing.Size(750, 41);
            this.panel_VR_HUD_1.TabIndex = 52;
            // 
            // renriTro_Toggle_VR_HUD
            // 
            this.renriTro_Toggle_VR_HUD.BackColor = System.Drawing.Color.Transparent;
            this.renriTro_Toggle_VR_HUD.Checked = false;
            this.renriTro_Toggle_VR_HUD.CircleDiameter = 10;
            this.renriTro_Toggle_VR_HUD.CirclePosition = 10;
            this.renriTro_Toggle_VR_HUD.FalseColor = System.Drawing.Color.FromArgb(72, 72, 74);
            this.renriTro_Toggle_VR_HUD.FalseText = " ";
            this.renriTro_Toggle_VR_HUD.Location = new System.Drawing.Point(650, 11);
            this.renriTro_Toggle_VR_HUD.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.renriTro_Toggle_VR_HUD.Name = "renriTro_Toggle_VR_HUD";
            this.renriTro_Toggle_VR_HUD.Size = new System.Drawing.Size(40, 20);
            this.renriTro_Toggle_VR_HUD.SliderColor = System.Drawing.Color.White;
            this.renriTro_Toggle_VR_HUD.Switchtype = Gateway.RENRITRO_Toggle.SwitchType.Style_1;
            this.renriTro_Toggle_VR_HUD.TabIndex = 23;
            this.renriTro_Toggle_VR_HUD.TrueColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.renriTro_Toggle_VR_HUD.TrueText = " ";
            // 
            // panel_VR_Holo_ArmView_1
            // 
            this.panel_VR_Holo_ArmView_1.BackColor = System.Drawing.Color.Transparent;
            this.panel_VR_Holo_ArmView_1.Controls.Add(this.renriTro_Toggle_VR_Holo_ArmView_Not);
            this.panel_VR_Holo_ArmView_1.Controls.Add(this.checkBox3);
            this.panel_VR_Holo_ArmView_1.Controls.Add(this.pictureBox_VR_Holo_ArmView_Hint);
            this.panel_VR_Holo_ArmView_1.Controls.Add(this.renriTro_Toggle_VR_Holo_ArmView);
            this.panel_VR_Holo_ArmView_1.Controls.Add(this.pictureBox_Toggle_VR_Holo_ArmView);
            this.panel_VR_Holo_ArmView_1.Controls.Add(this.label_VR_Holo_ArmView_Text);
            this.panel_VR_Holo_ArmView_1.Location = new System.Drawing.Point(26, 85);
            this.panel_VR_Holo_ArmView_1.Name = "panel_VR_Holo_ArmView_1";
            this.panel_VR_Holo_ArmView_1.Size = new System.Drawing.Size(750, 41);
            this.panel_VR_Holo_ArmView_1.TabIndex = 53;
            // 
            // renriTro_Toggle_VR_Holo_ArmView_Not
            // 
            this.renriTro_Toggle_VR_Holo_ArmView_Not.BackColor = System.Drawing.Color.Transparent;
            this.renriTro_Toggle_VR_Holo_ArmView_Not.Checked = false;
            this.renriTro_Toggle_VR_Holo_ArmView_Not.CircleDiameter = 10;
            this.renriTro_Toggle_VR_Holo_ArmView_Not.CirclePosition = 10;
            this.renriTro_Toggle_VR_Holo_ArmView_Not.FalseColor = System.Drawing.Color.FromArgb(72, 72, 74);
            this.renriTro_Toggle_VR_Holo_ArmView_Not.FalseText = " ";
            this.renriTro_Toggle_VR_Holo_ArmView_Not.Location = new System.Drawing.Point(650, 11);
            this.renriTro_Toggle_VR_Holo_ArmView_Not.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.renriTro_Toggle_VR_Holo_ArmView_Not.Name = "renriTro_Toggle_VR_Holo_ArmView_Not";
            this.renriTro_Toggle_VR_Holo_ArmView_Not.Size = new System.Drawing.Size(40, 20);
            this.renriTro_Toggle_VR_Holo_ArmView_Not.SliderColor = System.Drawing.Color.White;
            this.renriTro_Toggle_VR_Holo_ArmView_Not.Switchtype = Gateway.RENRITRO_Toggle.SwitchType.Style_1;
            this.renriTro_Toggle_VR_Holo_ArmView_Not.TabIndex = 73;
            this.renriTro_Toggle_VR_Holo_ArmView_Not.TrueColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.renriTro_Toggle_VR_Holo_ArmView_Not.TrueText = " ";
            this.renriTro_Toggle_VR_Holo_ArmView_Not.Visible = false;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.ForeColor = System.Drawing.Color.White;
            this.checkBox3.Location = new System.Drawing.Point(572, 11);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(71, 19);
            this.checkBox3.TabIndex = 26;
            this.checkBox3.Text = "X_Y对调";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.Visible = false;
            // 
            // pictureBox_VR_Holo_ArmView_Hint
            // 
            this.pictureBox_VR_Holo_ArmView_Hint.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_VR_Holo_ArmView_Hint.BackgroundImage = global::RenlaVo.Properties.Resources.icon_controller_options_help3;
            this.pictureBox_VR_Holo_ArmView_Hint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox_VR_Holo_ArmView_Hint.Location = new System.Drawing.Point(158, 12);
            this.pictureBox_VR_Holo_ArmView_Hint.Name = "pictureBox_VR_Holo_ArmView_Hint";
            this.pictureBox_VR_Holo_ArmView_Hint.Size = new System.Drawing.Size(18, 18);
            this.pictureBox_VR_Holo_ArmView_Hint.TabIndex = 21;
            this.pictureBox_VR_Holo_ArmView_Hint.TabStop = false;
            // 
            // renriTro_Toggle_VR_Holo_ArmView
            // 
            this.renriTro_Toggle_VR_Holo_ArmView.BackColor = System.Drawing.Color.Transparent;
            this.renriTro_Toggle_VR_Holo_ArmView.Checked = false;
            this.renriTro_Toggle_VR_Holo_ArmView.CircleDiameter = 10;
            this.renriTro_Toggle_VR_Holo_ArmView.CirclePosition = 10;
            this.renriTro_Toggle_VR_Holo_ArmView.FalseColor = System.Drawing.Color.FromArgb(72, 72, 74);
            this.renriTro_Toggle_VR_Holo_ArmView.FalseText = " ";
            this.renriTro_Toggle_VR_Holo_ArmView.Location = new System.Drawing.Point(650, 11);
            this.renriTro_Toggle_VR_Holo_ArmView.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.renriTro_Toggle_VR_Holo_ArmView.Name = "renriTro_Toggle_VR_Holo_ArmView";
            this.renriTro_Toggle_VR_Holo_ArmView.Size = new System.Drawing.Size(40, 20);
            this.renriTro_Toggle_VR_Holo_ArmView.SliderColor = System.Drawing.Color.White;
            this.renriTro_Toggle_VR_Holo_ArmView.Switchtype = Gateway.RENRITRO_Toggle.SwitchType.Style_1;
            this.renriTro_Toggle_VR_Holo_ArmView.TabIndex = 23;
            this.renriTro_Toggle_VR_Holo_ArmView.TrueColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.renriTro_Toggle_VR_Holo_ArmView.TrueText = " ";
            // 
            // pictureBox_Toggle_VR_Holo_ArmView
            // 
            this.pictureBox_Toggle_VR_Holo_ArmView.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Toggle_VR_Holo_ArmView.BackgroundImage = global::RenlaVo.Properties.Resources.refresh_img;
            this.pictureBox_Toggle_VR_Holo_ArmView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }
    }
}
