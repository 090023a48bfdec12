using Gateway;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RenlaVo.Overlay
{
    partial class Overlay_Form
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Overlay_Form));
            Button_Back = new System.Windows.Forms.Panel();
            label_Hint_1 = new System.Windows.Forms.Label();
            timer_Refresh = new System.Windows.Forms.Timer(components);
            renriTro_Round_Panel5 = new System.Windows.Forms.Panel();
            renriTro_HScroll_New_HUD_Distance = new Gateway.RENRITRO_HScroll_Not_Value();
            pictureBox_HUD_Distance = new System.Windows.Forms.PictureBox();
            pictureBok_All_Init_Click = new System.Windows.Forms.PictureBox();
            renriTro_Toggle_VR_HUD = new Gateway.RENRITRO_Toggle();
            pictureBox_All_Position_Init = new System.Windows.Forms.PictureBox();
            pictureBox_Init_Click = new System.Windows.Forms.PictureBox();
            pictureBox3 = new System.Windows.Forms.PictureBox();
            pictureBox_label_VR_HUD = new System.Windows.Forms.PictureBox();
            renriTro_Round_Panel__Device_Status = new System.Windows.Forms.Panel();
            pictureBox_Device_Status_Add = new System.Windows.Forms.PictureBox();
            pictureBox_Device_Status_Setting = new System.Windows.Forms.PictureBox();
            renriTro_HScroll_Speed_New4 = new Gateway.RENRITRO_HScroll_Not_Value();
            label_Device_Status_Text = new System.Windows.Forms.Label();
            renriTro_Toggle__Device_Status = new Gateway.RENRITRO_Toggle();
            pictureBox_Device_Status_Reduce = new System.Windows.Forms.PictureBox();
            pictureBox_Device_Status_Init = new System.Windows.Forms.PictureBox();
            renriTro_Round_Panel_Device_Direction = new System.Windows.Forms.Panel();
            pictureBox_Device_Direction_Setting = new System.Windows.Forms.PictureBox();
            pictureBox_Device_Direction_Add = new System.Windows.Forms.PictureBox();
            renriTro_HScroll_Speed_New3 = new Gateway.RENRITRO_HScroll_Not_Value();
            label_Device_Direction_Text = new System.Windows.Forms.Label();
            renriTro_Toggle_Device_Direction = new Gateway.RENRITRO_Toggle();
            pictureBox_Device_Direction_Reduce = new System.Windows.Forms.PictureBox();
            pictureBox_Device_Direction_Init = new System.Windows.Forms.PictureBox();
            renriTro_Round_Panel_Fitness_Data = new System.Windows.Forms.Panel();
            pictureBox_Fitness_Data_Add = new System.Windows.Forms.PictureBox();
            pictureBox_Fitness_Data_Setting = new System.Windows.Forms.PictureBox();
            renriTro_HScroll_Speed_New2 = new Gateway.RENRITRO_HScroll_Not_Value();
            label_Fitness_Data_Text = new System.Windows.Forms.Label();
            renriTro_Toggle_Fitness_Data = new Gateway.RENRITRO_Toggle();
            pictureBox_Fitness_Data_Reduce = new System.Windows.Forms.PictureBox();
            pictureBox_Fitness_Data_Init = new System.Windows.Forms.PictureBox();
            renriTro_Round_Panel_Heart_Rate = new System.Windows.Forms.Panel();
            pictureBox_Heart_Rate_Add = new System.Windows.Forms.PictureBox();
            pictureBox_Heart_Rate_Setting = new System.Windows.Forms.PictureBox();
            renriTro_HScroll_Speed_New1 = new Gateway.RENRITRO_HScroll_Not_Value();
            label_Heart_Rate_Text = new System.Windows.Forms.Label();
            renriTro_Toggle_Heart_Rate = new Gateway.RENRITRO_Toggle();
            pictureBox_Heart_Rate_Reduce = new System.Windows.Forms.PictureBox();
            pictureBox_Heart_Rate_Init = new System.Windows.Forms.PictureBox();
            panel2 = new System.Windows.Forms.Panel();
            panel_Device_Status = new System.Windows.Forms.Panel();
            panel_Fitness_Data = new System.Windows.Forms.Panel();
            panel_Device_Direction = new System.Windows.Forms.Panel();
            panel_Heart_Rate = new System.Windows.Forms.Panel();
            label2 = new System.Windows.Forms.Label();
            label_VR_HUD_Text = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            renriTro_Round_Panel4 = new System.Windows.Forms.Panel();
            panel_Anaerobic_Text = new System.Windows.Forms.Label();
            label_Anaerobic_Value = new System.Windows.Forms.Label();
            label_Extreme_Text = new System.Windows.Forms.Label();
            label_Aerobic_Text = new System.Windows.Forms.Label();
            label_Fat_Burning_Text = new System.Windows.Forms.Label();
            label_Warm_Up_Text = new System.Windows.Forms.Label();
            label_Extreme_Value = new System.Windows.Forms.Label();
            label_Aerobic_Value = new System.Windows.Forms.Label();
            label_Fat_Burning_Value = new System.Windows.Forms.Label();
            label_Warm_Up_Value = new System.Windows.Forms.Label();
            label_Max_Heart_Rate_Value = new System.Windows.Forms.Label();
            renriTro_Round_Panel1 = new System.Windows.Forms.Panel();
            panel_Heartbeat = new System.Windows.Forms.Panel();
            pictureBox_Date = new System.Windows.Forms.PictureBox();
            label_Date = new System.Windows.Forms.Label();
            label_Motion_Type = new System.Windows.Forms.Label();
            panel_Drog = new System.Windows.Forms.Panel();
            button1 = new System.Windows.Forms.Button();
            panel_User = new System.Windows.Forms.Panel();
            checkBox2 = new System.Windows.Forms.CheckBox();
            checkBox1 = new System.Windows.Forms.CheckBox();
            label10 = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            labHours = new System.Windows.Forms.Label();
            labKcal = new System.Windows.Forms.Label();
            labkm = new System.Windows.Forms.Label();
            labSteps = new System.Windows.Forms.Label();
            label_Mileage_Text = new System.Windows.Forms.Label();
            label_Walking_Text = new System.Windows.Forms.Label();
            label_Consume_Text = new System.Windows.Forms.Label();
            label_Time_Text = new System.Windows.Forms.Label();
            panel5 = new System.Windows.Forms.Panel();
            toolTip = new System.Windows.Forms.ToolTip(components);
            customCalendar_Date = new Gateway.RENRITRO_CustomCalendar();
            renriTro_Round_Panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox_HUD_Distance).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBok_All_Init_Click).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox_All_Position_Init).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox_Init_Click).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox_label_VR_HUD).BeginInit();
            renriTro_Round_Panel__Device_Status.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox_Device_Status_Add).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox_Device_Status_Setting).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox_Device_Status_Reduce).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox_Device_Status_Init).BeginInit();
            renriTro_Round_Panel_Device_Direction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox_Device_Direction_Setting).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox_Device_Direction_Add).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox_Device_Direction_Reduce).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox_Device_Direction_Init).BeginInit();
            renriTro_Round_Panel_Fitness_Data.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox_Fitness_Data_Add).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox_Fitness_Data_Setting).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox_Fitness_Data_Reduce).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox_Fitness_Data_Init).BeginInit();
            renriTro_Round_Panel_Heart_Rate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox_Heart_Rate_Add).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox_Heart_Rate_Setting).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox_Heart_Rate_Reduce).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox_Heart_Rate_Init).BeginInit();
            panel2.SuspendLayout();
            renriTro_Round_Panel4.SuspendLayout();
            renriTro_Round_Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox_Date).BeginInit();
            panel_Drog.SuspendLayout();
            panel1.SuspendLayout();
            panel5.SuspendLayout();
            SuspendLayout();
            // 
            // Button_Back
            // 
            Button_Back.BackColor = System.Drawing.Color.Transparent;
            Button_Back.BackgroundImage = Properties.Resources.button_back;
            Button_Back.Location = new System.Drawing.Point(34, 35);
            Button_Back.Name = "Button_Back";
            Button_Back.Size = new System.Drawing.Size(31, 26);
            Button_Back.TabIndex = 1;
            Button_Back.MouseDown += Button_Back_MouseDown;
            Button_Back.MouseEnter += Button_Back_MouseEnter;
            Button_Back.MouseLeave += Button_Back_MouseLeave;
            // 
            // label_Hint_1
            // 
            label_Hint_1.AutoSize = true;
            label_Hint_1.BackColor = System.Drawing.Color.Transparent;
            label_Hint_1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_Hint_1.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            label_Hint_1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_Hint_1.Location = new System.Drawing.Point(120, 54);
            label_Hint_1.Name = "label_Hint_1";
            label_Hint_1.Size = new System.Drawing.Size(158, 15);
            label_Hint_1.TabIndex = 10;
            label_Hint_1.Text = "Step into your dream Lands! ";
            label_Hint_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer_Refresh
            // 
            timer_Refresh.Interval = 30;
            timer_Refresh.Tick += timer_Refresh_Tick;
            // 
            // renriTro_Round_Panel5
            // 
            renriTro_Round_Panel5.BackColor = System.Drawing.Color.Transparent;
            renriTro_Round_Panel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            renriTro_Round_Panel5.Controls.Add(renriTro_HScroll_New_HUD_Distance);
            renriTro_Round_Panel5.Controls.Add(pictureBox_HUD_Distance);
            renriTro_Round_Panel5.Controls.Add(pictureBok_All_Init_Click);
            renriTro_Round_Panel5.Controls.Add(renriTro_Toggle_VR_HUD);
            renriTro_Round_Panel5.Controls.Add(pictureBox_All_Position_Init);
            renriTro_Round_Panel5.Controls.Add(pictureBox_Init_Click);
            renriTro_Round_Panel5.Controls.Add(pictureBox3);
            renriTro_Round_Panel5.Controls.Add(pictureBox_label_VR_HUD);
            renriTro_Round_Panel5.Controls.Add(renriTro_Round_Panel__Device_Status);
            renriTro_Round_Panel5.Controls.Add(renriTro_Round_Panel_Device_Direction);
            renriTro_Round_Panel5.Controls.Add(renriTro_Round_Panel_Fitness_Data);
            renriTro_Round_Panel5.Controls.Add(renriTro_Round_Panel_Heart_Rate);
            renriTro_Round_Panel5.Controls.Add(panel2);
            renriTro_Round_Panel5.Controls.Add(label2);
            renriTro_Round_Panel5.Controls.Add(label_VR_HUD_Text);
            renriTro_Round_Panel5.Controls.Add(label1);
            renriTro_Round_Panel5.Controls.Add(label3);
            renriTro_Round_Panel5.Controls.Add(label4);
            renriTro_Round_Panel5.Controls.Add(label5);
            renriTro_Round_Panel5.Location = new System.Drawing.Point(26, 107);
            renriTro_Round_Panel5.Name = "renriTro_Round_Panel5";
            renriTro_Round_Panel5.Size = new System.Drawing.Size(750, 525);
            renriTro_Round_Panel5.TabIndex = 44;
            // 
            // renriTro_HScroll_New_HUD_Distance
            // 
            renriTro_HScroll_New_HUD_Distance.BackColor = System.Drawing.Color.Transparent;
            renriTro_HScroll_New_HUD_Distance.BackgroundImage = (System.Drawing.Image)resources.GetObject("renriTro_HScroll_New_HUD_Distance.BackgroundImage");
            renriTro_HScroll_New_HUD_Distance.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            renriTro_HScroll_New_HUD_Distance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            renriTro_HScroll_New_HUD_Distance.Location = new System.Drawing.Point(493, 100);
            renriTro_HScroll_New_HUD_Distance.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            renriTro_HScroll_New_HUD_Distance.Name = "renriTro_HScroll_New_HUD_Distance";
            renriTro_HScroll_New_HUD_Distance.Size = new System.Drawing.Size(230, 23);
            renriTro_HScroll_New_HUD_Distance.TabIndex = 28;
            // 
            // pictureBox_HUD_Distance
            // 
            pictureBox_HUD_Distance.BackgroundImage = Properties.Resources.hud_distance_img;
            pictureBox_HUD_Distance.Location = new System.Drawing.Point(493, 71);
            pictureBox_HUD_Distance.Name = "pictureBox_HUD_Distance";
            pictureBox_HUD_Distance.Size = new System.Drawing.Size(16, 16);
            pictureBox_HUD_Distance.TabIndex = 22;
            pictureBox_HUD_Distance.TabStop = false;
            // 
            // pictureBok_All_Init_Click
            // 
            pictureBok_All_Init_Click.BackgroundImage = Properties.Resources.refresh_img;
            pictureBok_All_Init_Click.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pictureBok_All_Init_Click.Location = new System.Drawing.Point(703, 19);
            pictureBok_All_Init_Click.Name = "pictureBok_All_Init_Click";
            pictureBok_All_Init_Click.Size = new System.Drawing.Size(20, 20);
            pictureBok_All_Init_Click.TabIndex = 25;
            pictureBok_All_Init_Click.TabStop = false;
            pictureBok_All_Init_Click.Click += pictureBok_All_Init_Click_Click;
            pictureBok_All_Init_Click.MouseEnter += Button_Back_MouseEnter;
            pictureBok_All_Init_Click.MouseLeave += Button_Back_MouseLeave;
            // 
            // renriTro_Toggle_VR_HUD
            // 
            renriTro_Toggle_VR_HUD.Checked = false;
            renriTro_Toggle_VR_HUD.CircleDiameter = 10;
            renriTro_Toggle_VR_HUD.CirclePosition = 10;
            renriTro_Toggle_VR_HUD.FalseColor = System.Drawing.Color.FromArgb(72, 72, 74);
            renriTro_Toggle_VR_HUD.FalseText = " ";
            renriTro_Toggle_VR_HUD.Location = new System.Drawing.Point(650, 19);
            renriTro_Toggle_VR_HUD.Margin = new System.Windows.Forms.Padding(5);
            renriTro_Toggle_VR_HUD.Name = "renriTro_Toggle_VR_HUD";
            renriTro_Toggle_VR_HUD.Size = new System.Drawing.Size(40, 20);
            renriTro_Toggle_VR_HUD.SliderColor = System.Drawing.Color.White;
            renriTro_Toggle_VR_HUD.Switchtype = Gateway.RENRITRO_Toggle.SwitchType.Simple;
            renriTro_Toggle_VR_HUD.TabIndex = 23;
            renriTro_Toggle_VR_HUD.TrueColor = System.Drawing.Color.FromArgb(5, 195, 222);
            renriTro_Toggle_VR_HUD.TrueText = " ";
            // 
            // pictureBox_All_Position_Init
            // 
            pictureBox_All_Position_Init.BackgroundImage = Properties.Resources.refresh_img;
            pictureBox_All_Position_Init.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pictureBox_All_Position_Init.Location = new System.Drawing.Point(440, 23);
            pictureBox_All_Position_Init.Name = "pictureBox_All_Position_Init";
            pictureBox_All_Position_Init.Size = new System.Drawing.Size(18, 18);
            pictureBox_All_Position_Init.TabIndex = 21;
            pictureBox_All_Position_Init.TabStop = false;
            pictureBox_All_Position_Init.Click += pictureBox_All_Position_Init_Click;
            pictureBox_All_Position_Init.MouseEnter += Button_Back_MouseEnter;
            pictureBox_All_Position_Init.MouseLeave += Button_Back_MouseLeave;
            // 
            // pictureBox_Init_Click
            // 
            pictureBox_Init_Click.BackgroundImage = Properties.Resources.refresh_img;
            pictureBox_Init_Click.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pictureBox_Init_Click.Location = new System.Drawing.Point(705, 71);
            pictureBox_Init_Click.Name = "pictureBox_Init_Click";
            pictureBox_Init_Click.Size = new System.Drawing.Size(18, 18);
            pictureBox_Init_Click.TabIndex = 21;
            pictureBox_Init_Click.TabStop = false;
            pictureBox_Init_Click.Click += pictureBox_Init_Click_Click;
            pictureBox_Init_Click.MouseEnter += Button_Back_MouseEnter;
            pictureBox_Init_Click.MouseLeave += Button_Back_MouseLeave;
            // 
            // pictureBox3
            // 
            pictureBox3.BackgroundImage = Properties.Resources.icon_controller_options_help3;
            pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pictureBox3.Location = new System.Drawing.Point(618, 70);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new System.Drawing.Size(18, 18);
            pictureBox3.TabIndex = 21;
            pictureBox3.TabStop = false;
            // 
            // pictureBox_label_VR_HUD
            // 
            pictureBox_label_VR_HUD.BackgroundImage = Properties.Resources.icon_controller_options_help3;
            pictureBox_label_VR_HUD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pictureBox_label_VR_HUD.Location = new System.Drawing.Point(581, 23);
            pictureBox_label_VR_HUD.Name = "pictureBox_label_VR_HUD";
            pictureBox_label_VR_HUD.Size = new System.Drawing.Size(18, 18);
            pictureBox_label_VR_HUD.TabIndex = 21;
            pictureBox_label_VR_HUD.TabStop = false;
            // 
            // renriTro_Round_Panel__Device_Status
            // 
            renriTro_Round_Panel__Device_Status.BackColor = System.Drawing.Color.Transparent;
            renriTro_Round_Panel__Device_Status.Controls.Add(pictureBox_Device_Status_Add);
            renriTro_Round_Panel__Device_Status.Controls.Add(pictureBox_Device_Status_Setting);
            renriTro_Round_Panel__Device_Status.Controls.Add(renriTro_HScroll_Speed_New4);
            renriTro_Round_Panel__Device_Status.Controls.Add(label_Device_Status_Text);
            renriTro_Round_Panel__Device_Status.Controls.Add(renriTro_Toggle__Device_Status);
            renriTro_Round_Panel__Device_Status.Controls.Add(pictureBox_Device_Status_Reduce);
            renriTro_Round_Panel__Device_Status.Controls.Add(pictureBox_Device_Status_Init);
            renriTro_Round_Panel__Device_Status.ForeColor = System.Drawing.Color.White;
            renriTro_Round_Panel__Device_Status.Location = new System.Drawing.Point(489, 423);
            renriTro_Round_Panel__Device_Status.Name = "renriTro_Round_Panel__Device_Status";
            renriTro_Round_Panel__Device_Status.Size = new System.Drawing.Size(240, 75);
            renriTro_Round_Panel__Device_Status.TabIndex = 20;
            // 
            // pictureBox_Device_Status_Add
            // 
            pictureBox_Device_Status_Add.BackgroundImage = Properties.Resources.size_add_img;
            pictureBox_Device_Status_Add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pictureBox_Device_Status_Add.Location = new System.Drawing.Point(216, 45);
            pictureBox_Device_Status_Add.Name = "pictureBox_Device_Status_Add";
            pictureBox_Device_Status_Add.Size = new System.Drawing.Size(18, 18);
            pictureBox_Device_Status_Add.TabIndex = 26;
            pictureBox_Device_Status_Add.TabStop = false;
            pictureBox_Device_Status_Add.MouseDown += pictureBox_Device_Status_Add_MouseDown;
            pictureBox_Device_Status_Add.MouseEnter += Button_Back_MouseEnter;
            pictureBox_Device_Status_Add.MouseLeave += Button_Back_MouseLeave;
            // 
            // pictureBox_Device_Status_Setting
            // 
            pictureBox_Device_Status_Setting.BackgroundImage = Properties.Resources.visible_setting_img;
            pictureBox_Device_Status_Setting.Location = new System.Drawing.Point(123, 14);
            pictureBox_Device_Status_Setting.Name = "pictureBox_Device_Status_Setting";
            pictureBox_Device_Status_Setting.Size = new System.Drawing.Size(16, 16);
            pictureBox_Device_Status_Setting.TabIndex = 23;
            pictureBox_Device_Status_Setting.TabStop = false;
            pictureBox_Device_Status_Setting.Click += pictureBox_Device_Status_Setting_Click;
            pictureBox_Device_Status_Setting.MouseEnter += Button_Back_MouseEnter;
            pictureBox_Device_Status_Setting.MouseLeave += Button_Back_MouseLeave;
            // 
            // renriTro_HScroll_Speed_New4
            // 
            renriTro_HScroll_Speed_New4.BackColor = System.Drawing.Color.Transparent;
            renriTro_HScroll_Speed_New4.BackgroundImage = (System.Drawing.Image)resources.GetObject("renriTro_HScroll_Speed_New4.BackgroundImage");
            renriTro_HScroll_Speed_New4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            renriTro_HScroll_Speed_New4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            renriTro_HScroll_Speed_New4.Location = new System.Drawing.Point(34, 43);
            renriTro_HScroll_Speed_New4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            renriTro_HScroll_Speed_New4.Name = "renriTro_HScroll_Speed_New4";
            renriTro_HScroll_Speed_New4.Size = new System.Drawing.Size(175, 23);
            renriTro_HScroll_Speed_New4.TabIndex = 22;
            // 
            // label_Device_Status_Text
            // 
            label_Device_Status_Text.BackColor = System.Drawing.Color.Transparent;
            label_Device_Status_Text.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_Device_Status_Text.ForeColor = System.Drawing.Color.White;
            label_Device_Status_Text.Image = Properties.Resources.Device_Status_icon;
            label_Device_Status_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label_Device_Status_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_Device_Status_Text.Location = new System.Drawing.Point(6, 12);
            label_Device_Status_Text.Name = "label_Device_Status_Text";
            label_Device_Status_Text.Size = new System.Drawing.Size(118, 20);
            label_Device_Status_Text.TabIndex = 16;
            label_Device_Status_Text.Text = "     Device Status";
            // 
            // renriTro_Toggle__Device_Status
            // 
            renriTro_Toggle__Device_Status.Checked = false;
            renriTro_Toggle__Device_Status.CircleDiameter = 10;
            renriTro_Toggle__Device_Status.CirclePosition = 10;
            renriTro_Toggle__Device_Status.FalseColor = System.Drawing.Color.FromArgb(72, 72, 74);
            renriTro_Toggle__Device_Status.FalseText = " ";
            renriTro_Toggle__Device_Status.Location = new System.Drawing.Point(179, 13);
            renriTro_Toggle__Device_Status.Margin = new System.Windows.Forms.Padding(4);
            renriTro_Toggle__Device_Status.Name = "renriTro_Toggle__Device_Status";
            renriTro_Toggle__Device_Status.Size = new System.Drawing.Size(31, 18);
            renriTro_Toggle__Device_Status.SliderColor = System.Drawing.Color.White;
            renriTro_Toggle__Device_Status.Switchtype = Gateway.RENRITRO_Toggle.SwitchType.Simple;
            renriTro_Toggle__Device_Status.TabIndex = 13;
            renriTro_Toggle__Device_Status.TrueColor = System.Drawing.Color.FromArgb(5, 195, 222);
            renriTro_Toggle__Device_Status.TrueText = " ";
            // 
            // pictureBox_Device_Status_Reduce
            // 
            pictureBox_Device_Status_Reduce.BackgroundImage = Properties.Resources.size_img;
            pictureBox_Device_Status_Reduce.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pictureBox_Device_Status_Reduce.Location = new System.Drawing.Point(9, 44);
            pictureBox_Device_Status_Reduce.Name = "pictureBox_Device_Status_Reduce";
            pictureBox_Device_Status_Reduce.Size = new System.Drawing.Size(18, 18);
            pictureBox_Device_Status_Reduce.TabIndex = 21;
            pictureBox_Device_Status_Reduce.TabStop = false;
            pictureBox_Device_Status_Reduce.MouseDown += pictureBox_Device_Status_Reduce_MouseDown;
            pictureBox_Device_Status_Reduce.MouseEnter += Button_Back_MouseEnter;
            pictureBox_Device_Status_Reduce.MouseLeave += Button_Back_MouseLeave;
            // 
            // pictureBox_Device_Status_Init
            // 
            pictureBox_Device_Status_Init.BackgroundImage = Properties.Resources.refresh_img;
            pictureBox_Device_Status_Init.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pictureBox_Device_Status_Init.Location = new System.Drawing.Point(216, 13);
            pictureBox_Device_Status_Init.Name = "pictureBox_Device_Status_Init";
            pictureBox_Device_Status_Init.Size = new System.Drawing.Size(18, 18);
            pictureBox_Device_Status_Init.TabIndex = 21;
            pictureBox_Device_Status_Init.TabStop = false;
            pictureBox_Device_Status_Init.Click += pictureBox_Device_Status_Init_Click;
            pictureBox_Device_Status_Init.MouseEnter += Button_Back_MouseEnter;
            pictureBox_Device_Status_Init.MouseLeave += Button_Back_MouseLeave;
            // 
            // renriTro_Round_Panel_Device_Direction
            // 
            renriTro_Round_Panel_Device_Direction.BackColor = System.Drawing.Color.Transparent;
            renriTro_Round_Panel_Device_Direction.Controls.Add(pictureBox_Device_Direction_Setting);
            renriTro_Round_Panel_Device_Direction.Controls.Add(pictureBox_Device_Direction_Add);
            renriTro_Round_Panel_Device_Direction.Controls.Add(renriTro_HScroll_Speed_New3);
            renriTro_Round_Panel_Device_Direction.Controls.Add(label_Device_Direction_Text);
            renriTro_Round_Panel_Device_Direction.Controls.Add(renriTro_Toggle_Device_Direction);
            renriTro_Round_Panel_Device_Direction.Controls.Add(pictureBox_Device_Direction_Reduce);
            renriTro_Round_Panel_Device_Direction.Controls.Add(pictureBox_Device_Direction_Init);
            renriTro_Round_Panel_Device_Direction.ForeColor = System.Drawing.Color.White;
            renriTro_Round_Panel_Device_Direction.Location = new System.Drawing.Point(489, 330);
            renriTro_Round_Panel_Device_Direction.Name = "renriTro_Round_Panel_Device_Direction";
            renriTro_Round_Panel_Device_Direction.Size = new System.Drawing.Size(240, 75);
            renriTro_Round_Panel_Device_Direction.TabIndex = 20;
            // 
            // pictureBox_Device_Direction_Setting
            // 
            pictureBox_Device_Direction_Setting.BackgroundImage = Properties.Resources.visible_setting_img;
            pictureBox_Device_Direction_Setting.Location = new System.Drawing.Point(137, 14);
            pictureBox_Device_Direction_Setting.Name = "pictureBox_Device_Direction_Setting";
            pictureBox_Device_Direction_Setting.Size = new System.Drawing.Size(16, 16);
            pictureBox_Device_Direction_Setting.TabIndex = 27;
            pictureBox_Device_Direction_Setting.TabStop = false;
            pictureBox_Device_Direction_Setting.Click += pictureBox_Device_Direction_Setting_Click;
            pictureBox_Device_Direction_Setting.MouseEnter += Button_Back_MouseEnter;
            pictureBox_Device_Direction_Setting.MouseLeave += Button_Back_MouseLeave;
            // 
            // pictureBox_Device_Direction_Add
            // 
            pictureBox_Device_Direction_Add.BackgroundImage = Properties.Resources.size_add_img;
            pictureBox_Device_Direction_Add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pictureBox_Device_Direction_Add.Location = new System.Drawing.Point(216, 45);
            pictureBox_Device_Direction_Add.Name = "pictureBox_Device_Direction_Add";
            pictureBox_Device_Direction_Add.Size = new System.Drawing.Size(18, 18);
            pictureBox_Device_Direction_Add.TabIndex = 26;
            pictureBox_Device_Direction_Add.TabStop = false;
            pictureBox_Device_Direction_Add.MouseDown += pictureBox_Device_Direction_Add_MouseDown;
            pictureBox_Device_Direction_Add.MouseEnter += Button_Back_MouseEnter;
            pictureBox_Device_Direction_Add.MouseLeave += Button_Back_MouseLeave;
            // 
            // renriTro_HScroll_Speed_New3
            // 
            renriTro_HScroll_Speed_New3.BackColor = System.Drawing.Color.Transparent;
            renriTro_HScroll_Speed_New3.BackgroundImage = (System.Drawing.Image)resources.GetObject("renriTro_HScroll_Speed_New3.BackgroundImage");
            renriTro_HScroll_Speed_New3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            renriTro_HScroll_Speed_New3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            renriTro_HScroll_Speed_New3.Location = new System.Drawing.Point(34, 43);
            renriTro_HScroll_Speed_New3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            renriTro_HScroll_Speed_New3.Name = "renriTro_HScroll_Speed_New3";
            renriTro_HScroll_Speed_New3.Size = new System.Drawing.Size(175, 23);
            renriTro_HScroll_Speed_New3.TabIndex = 22;
            // 
            // label_Device_Direction_Text
            // 
            label_Device_Direction_Text.BackColor = System.Drawing.Color.Transparent;
            label_Device_Direction_Text.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_Device_Direction_Text.ForeColor = System.Drawing.Color.White;
            label_Device_Direction_Text.Image = Properties.Resources.Device_Direction_icon_1;
            label_Device_Direction_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label_Device_Direction_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_Device_Direction_Text.Location = new System.Drawing.Point(6, 12);
            label_Device_Direction_Text.Name = "label_Device_Direction_Text";
            label_Device_Direction_Text.Size = new System.Drawing.Size(136, 20);
            label_Device_Direction_Text.TabIndex = 16;
            label_Device_Direction_Text.Text = "     Device Direction";
            // 
            // renriTro_Toggle_Device_Direction
            // 
            renriTro_Toggle_Device_Direction.Checked = false;
            renriTro_Toggle_Device_Direction.CircleDiameter = 10;
            renriTro_Toggle_Device_Direction.CirclePosition = 10;
            renriTro_Toggle_Device_Direction.FalseColor = System.Drawing.Color.FromArgb(72, 72, 74);
            renriTro_Toggle_Device_Direction.FalseText = " ";
            renriTro_Toggle_Device_Direction.Location = new System.Drawing.Point(179, 13);
            renriTro_Toggle_Device_Direction.Margin = new System.Windows.Forms.Padding(4);
            renriTro_Toggle_Device_Direction.Name = "renriTro_Toggle_Device_Direction";
            renriTro_Toggle_Device_Direction.Size = new System.Drawing.Size(31, 18);
            renriTro_Toggle_Device_Direction.SliderColor = System.Drawing.Color.White;
            renriTro_Toggle_Device_Direction.Switchtype = Gateway.RENRITRO_Toggle.SwitchType.Simple;
            renriTro_Toggle_Device_Direction.TabIndex = 13;
            renriTro_Toggle_Device_Direction.TrueColor = System.Drawing.Color.FromArgb(5, 195, 222);
            renriTro_Toggle_Device_Direction.TrueText = " ";
            // 
            // pictureBox_Device_Direction_Reduce
            // 
            pictureBox_Device_Direction_Reduce.BackgroundImage = Properties.Resources.size_img;
            pictureBox_Device_Direction_Reduce.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pictureBox_Device_Direction_Reduce.Location = new System.Drawing.Point(9, 44);
            pictureBox_Device_Direction_Reduce.Name = "pictureBox_Device_Direction_Reduce";
            pictureBox_Device_Direction_Reduce.Size = new System.Drawing.Size(18, 18);
            pictureBox_Device_Direction_Reduce.TabIndex = 21;
            pictureBox_Device_Direction_Reduce.TabStop = false;
            pictureBox_Device_Direction_Reduce.MouseDown += pictureBox_Device_Direction_Reduce_MouseDown;
            pictureBox_Device_Direction_Reduce.MouseEnter += Button_Back_MouseEnter;
            pictureBox_Device_Direction_Reduce.MouseLeave += Button_Back_MouseLeave;
            // 
            // pictureBox_Device_Direction_Init
            // 
            pictureBox_Device_Direction_Init.BackgroundImage = Properties.Resources.refresh_img;
            pictureBox_Device_Direction_Init.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pictureBox_Device_Direction_Init.Location = new System.Drawing.Point(216, 13);
            pictureBox_Device_Direction_Init.Name = "pictureBox_Device_Direction_Init";
            pictureBox_Device_Direction_Init.Size = new System.Drawing.Size(18, 18);
            pictureBox_Device_Direction_Init.TabIndex = 21;
            pictureBox_Device_Direction_Init.TabStop = false;
            pictureBox_Device_Direction_Init.Click += pictureBox_Device_Direction_Init_Click;
            pictureBox_Device_Direction_Init.MouseEnter += Button_Back_MouseEnter;
            pictureBox_Device_Direction_Init.MouseLeave += Button_Back_MouseLeave;
            // 
            // renriTro_Round_Panel_Fitness_Data
            // 
            renriTro_Round_Panel_Fitness_Data.BackColor = System.Drawing.Color.Transparent;
            renriTro_Round_Panel_Fitness_Data.Controls.Add(pictureBox_Fitness_Data_Add);
            renriTro_Round_Panel_Fitness_Data.Controls.Add(pictureBox_Fitness_Data_Setting);
            renriTro_Round_Panel_Fitness_Data.Controls.Add(renriTro_HScroll_Speed_New2);
            renriTro_Round_Panel_Fitness_Data.Controls.Add(label_Fitness_Data_Text);
            renriTro_Round_Panel_Fitness_Data.Controls.Add(renriTro_Toggle_Fitness_Data);
            renriTro_Round_Panel_Fitness_Data.Controls.Add(pictureBox_Fitness_Data_Reduce);
            renriTro_Round_Panel_Fitness_Data.Controls.Add(pictureBox_Fitness_Data_Init);
            renriTro_Round_Panel_Fitness_Data.ForeColor = System.Drawing.Color.White;
            renriTro_Round_Panel_Fitness_Data.Location = new System.Drawing.Point(489, 237);
            renriTro_Round_Panel_Fitness_Data.Name = "renriTro_Round_Panel_Fitness_Data";
            renriTro_Round_Panel_Fitness_Data.Size = new System.Drawing.Size(240, 75);
            renriTro_Round_Panel_Fitness_Data.TabIndex = 20;
            // 
            // pictureBox_Fitness_Data_Add
            // 
            pictureBox_Fitness_Data_Add.BackgroundImage = Properties.Resources.size_add_img;
            pictureBox_Fitness_Data_Add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pictureBox_Fitness_Data_Add.Location = new System.Drawing.Point(216, 45);
            pictureBox_Fitness_Data_Add.Name = "pictureBox_Fitness_Data_Add";
            pictureBox_Fitness_Data_Add.Size = new System.Drawing.Size(18, 18);
            pictureBox_Fitness_Data_Add.TabIndex = 25;
            pictureBox_Fitness_Data_Add.TabStop = false;
            pictureBox_Fitness_Data_Add.MouseDown += pictureBox_Fitness_Data_Add_MouseDown;
            pictureBox_Fitness_Data_Add.MouseEnter += Button_Back_MouseEnter;
            pictureBox_Fitness_Data_Add.MouseLeave += Button_Back_MouseLeave;
            // 
            // pictureBox_Fitness_Data_Setting
            // 
            pictureBox_Fitness_Data_Setting.BackgroundImage = Properties.Resources.visible_setting_img;
            pictureBox_Fitness_Data_Setting.Location = new System.Drawing.Point(115, 14);
            pictureBox_Fitness_Data_Setting.Name = "pictureBox_Fitness_Data_Setting";
            pictureBox_Fitness_Data_Setting.Size = new System.Drawing.Size(16, 16);
            pictureBox_Fitness_Data_Setting.TabIndex = 23;
            pictureBox_Fitness_Data_Setting.TabStop = false;
            pictureBox_Fitness_Data_Setting.Click += pictureBox_Fitness_Data_Setting_Click;
            pictureBox_Fitness_Data_Setting.MouseEnter += Button_Back_MouseEnter;
            pictureBox_Fitness_Data_Setting.MouseLeave += Button_Back_MouseLeave;
            // 
            // renriTro_HScroll_Speed_New2
            // 
            renriTro_HScroll_Speed_New2.BackColor = System.Drawing.Color.Transparent;
            renriTro_HScroll_Speed_New2.BackgroundImage = (System.Drawing.Image)resources.GetObject("renriTro_HScroll_Speed_New2.BackgroundImage");
            renriTro_HScroll_Speed_New2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            renriTro_HScroll_Speed_New2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            renriTro_HScroll_Speed_New2.Location = new System.Drawing.Point(34, 43);
            renriTro_HScroll_Speed_New2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            renriTro_HScroll_Speed_New2.Name = "renriTro_HScroll_Speed_New2";
            renriTro_HScroll_Speed_New2.Size = new System.Drawing.Size(175, 23);
            renriTro_HScroll_Speed_New2.TabIndex = 22;
            // 
            // label_Fitness_Data_Text
            // 
            label_Fitness_Data_Text.BackColor = System.Drawing.Color.Transparent;
            label_Fitness_Data_Text.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_Fitness_Data_Text.ForeColor = System.Drawing.Color.White;
            label_Fitness_Data_Text.Image = Properties.Resources.Fitness_Data_icon;
            label_Fitness_Data_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label_Fitness_Data_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_Fitness_Data_Text.Location = new System.Drawing.Point(6, 12);
            label_Fitness_Data_Text.Name = "label_Fitness_Data_Text";
            label_Fitness_Data_Text.Size = new System.Drawing.Size(110, 19);
            label_Fitness_Data_Text.TabIndex = 16;
            label_Fitness_Data_Text.Text = "     Fitness Data";
            // 
            // renriTro_Toggle_Fitness_Data
            // 
            renriTro_Toggle_Fitness_Data.Checked = false;
            renriTro_Toggle_Fitness_Data.CircleDiameter = 10;
            renriTro_Toggle_Fitness_Data.CirclePosition = 10;
            renriTro_Toggle_Fitness_Data.FalseColor = System.Drawing.Color.FromArgb(72, 72, 74);
            renriTro_Toggle_Fitness_Data.FalseText = " ";
            renriTro_Toggle_Fitness_Data.Location = new System.Drawing.Point(179, 13);
            renriTro_Toggle_Fitness_Data.Margin = new System.Windows.Forms.Padding(4);
            renriTro_Toggle_Fitness_Data.Name = "renriTro_Toggle_Fitness_Data";
            renriTro_Toggle_Fitness_Data.Size = new System.Drawing.Size(31, 18);
            renriTro_Toggle_Fitness_Data.SliderColor = System.Drawing.Color.White;
            renriTro_Toggle_Fitness_Data.Switchtype = Gateway.RENRITRO_Toggle.SwitchType.Simple;
            renriTro_Toggle_Fitness_Data.TabIndex = 13;
            renriTro_Toggle_Fitness_Data.TrueColor = System.Drawing.Color.FromArgb(5, 195, 222);
            renriTro_Toggle_Fitness_Data.TrueText = " ";
            // 
            // pictureBox_Fitness_Data_Reduce
            // 
            pictureBox_Fitness_Data_Reduce.BackgroundImage = Properties.Resources.size_img;
            pictureBox_Fitness_Data_Reduce.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pictureBox_Fitness_Data_Reduce.Location = new System.Drawing.Point(9, 44);
            pictureBox_Fitness_Data_Reduce.Name = "pictureBox_Fitness_Data_Reduce";
            pictureBox_Fitness_Data_Reduce.Size = new System.Drawing.Size(18, 18);
            pictureBox_Fitness_Data_Reduce.TabIndex = 21;
            pictureBox_Fitness_Data_Reduce.TabStop = false;
            pictureBox_Fitness_Data_Reduce.MouseDown += pictureBox_Fitness_Data_Reduce_MouseDown;
            pictureBox_Fitness_Data_Reduce.MouseEnter += Button_Back_MouseEnter;
            pictureBox_Fitness_Data_Reduce.MouseLeave += Button_Back_MouseLeave;
            // 
            // pictureBox_Fitness_Data_Init
            // 
            pictureBox_Fitness_Data_Init.BackgroundImage = Properties.Resources.refresh_img;
            pictureBox_Fitness_Data_Init.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pictureBox_Fitness_Data_Init.Location = new System.Drawing.Point(216, 13);
            pictureBox_Fitness_Data_Init.Name = "pictureBox_Fitness_Data_Init";
            pictureBox_Fitness_Data_Init.Size = new System.Drawing.Size(18, 18);
            pictureBox_Fitness_Data_Init.TabIndex = 21;
            pictureBox_Fitness_Data_Init.TabStop = false;
            pictureBox_Fitness_Data_Init.Click += pictureBox_Fitness_Data_Init_Click;
            pictureBox_Fitness_Data_Init.MouseEnter += Button_Back_MouseEnter;
            pictureBox_Fitness_Data_Init.MouseLeave += Button_Back_MouseLeave;
            // 
            // renriTro_Round_Panel_Heart_Rate
            // 
            renriTro_Round_Panel_Heart_Rate.BackColor = System.Drawing.Color.Transparent;
            renriTro_Round_Panel_Heart_Rate.Controls.Add(pictureBox_Heart_Rate_Add);
            renriTro_Round_Panel_Heart_Rate.Controls.Add(pictureBox_Heart_Rate_Setting);
            renriTro_Round_Panel_Heart_Rate.Controls.Add(renriTro_HScroll_Speed_New1);
            renriTro_Round_Panel_Heart_Rate.Controls.Add(label_Heart_Rate_Text);
            renriTro_Round_Panel_Heart_Rate.Controls.Add(renriTro_Toggle_Heart_Rate);
            renriTro_Round_Panel_Heart_Rate.Controls.Add(pictureBox_Heart_Rate_Reduce);
            renriTro_Round_Panel_Heart_Rate.Controls.Add(pictureBox_Heart_Rate_Init);
            renriTro_Round_Panel_Heart_Rate.ForeColor = System.Drawing.Color.White;
            renriTro_Round_Panel_Heart_Rate.Location = new System.Drawing.Point(489, 144);
            renriTro_Round_Panel_Heart_Rate.Name = "renriTro_Round_Panel_Heart_Rate";
            renriTro_Round_Panel_Heart_Rate.Size = new System.Drawing.Size(240, 75);
            renriTro_Round_Panel_Heart_Rate.TabIndex = 20;
            // 
            // pictureBox_Heart_Rate_Add
            // 
            pictureBox_Heart_Rate_Add.BackgroundImage = Properties.Resources.size_add_img;
            pictureBox_Heart_Rate_Add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pictureBox_Heart_Rate_Add.Location = new System.Drawing.Point(216, 45);
            pictureBox_Heart_Rate_Add.Name = "pictureBox_Heart_Rate_Add";
            pictureBox_Heart_Rate_Add.Size = new System.Drawing.Size(18, 18);
            pictureBox_Heart_Rate_Add.TabIndex = 24;
            pictureBox_Heart_Rate_Add.TabStop = false;
            pictureBox_Heart_Rate_Add.MouseDown += pictureBox_Heart_Rate_Add_MouseDown;
            pictureBox_Heart_Rate_Add.MouseEnter += Button_Back_MouseEnter;
            pictureBox_Heart_Rate_Add.MouseLeave += Button_Back_MouseLeave;
            // 
            // pictureBox_Heart_Rate_Setting
            // 
            pictureBox_Heart_Rate_Setting.BackgroundImage = Properties.Resources.visible_setting_img;
            pictureBox_Heart_Rate_Setting.Location = new System.Drawing.Point(102, 14);
            pictureBox_Heart_Rate_Setting.Name = "pictureBox_Heart_Rate_Setting";
            pictureBox_Heart_Rate_Setting.Size = new System.Drawing.Size(16, 16);
            pictureBox_Heart_Rate_Setting.TabIndex = 23;
            pictureBox_Heart_Rate_Setting.TabStop = false;
            pictureBox_Heart_Rate_Setting.Click += pictureBox_Heart_Rate_Setting_Click;
            pictureBox_Heart_Rate_Setting.MouseEnter += Button_Back_MouseEnter;
            pictureBox_Heart_Rate_Setting.MouseLeave += Button_Back_MouseLeave;
            // 
            // renriTro_HScroll_Speed_New1
            // 
            renriTro_HScroll_Speed_New1.BackColor = System.Drawing.Color.Transparent;
            renriTro_HScroll_Speed_New1.BackgroundImage = (System.Drawing.Image)resources.GetObject("renriTro_HScroll_Speed_New1.BackgroundImage");
            renriTro_HScroll_Speed_New1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            renriTro_HScroll_Speed_New1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            renriTro_HScroll_Speed_New1.Location = new System.Drawing.Point(34, 43);
            renriTro_HScroll_Speed_New1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            renriTro_HScroll_Speed_New1.Name = "renriTro_HScroll_Speed_New1";
            renriTro_HScroll_Speed_New1.Size = new System.Drawing.Size(175, 23);
            renriTro_HScroll_Speed_New1.TabIndex = 22;
            // 
            // label_Heart_Rate_Text
            // 
            label_Heart_Rate_Text.BackColor = System.Drawing.Color.Transparent;
            label_Heart_Rate_Text.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_Heart_Rate_Text.ForeColor = System.Drawing.Color.White;
            label_Heart_Rate_Text.Image = Properties.Resources.red_heart_1;
            label_Heart_Rate_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label_Heart_Rate_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_Heart_Rate_Text.Location = new System.Drawing.Point(6, 12);
            label_Heart_Rate_Text.Name = "label_Heart_Rate_Text";
            label_Heart_Rate_Text.Size = new System.Drawing.Size(97, 22);
            label_Heart_Rate_Text.TabIndex = 12;
            label_Heart_Rate_Text.Text = "    Heart Rate";
            // 
            // renriTro_Toggle_Heart_Rate
            // 
            renriTro_Toggle_Heart_Rate.Checked = false;
            renriTro_Toggle_Heart_Rate.CircleDiameter = 10;
            renriTro_Toggle_Heart_Rate.CirclePosition = 10;
            renriTro_Toggle_Heart_Rate.FalseColor = System.Drawing.Color.FromArgb(72, 72, 74);
            renriTro_Toggle_Heart_Rate.FalseText = " ";
            renriTro_Toggle_Heart_Rate.Location = new System.Drawing.Point(179, 13);
            renriTro_Toggle_Heart_Rate.Margin = new System.Windows.Forms.Padding(4);
            renriTro_Toggle_Heart_Rate.Name = "renriTro_Toggle_Heart_Rate";
            renriTro_Toggle_Heart_Rate.Size = new System.Drawing.Size(31, 18);
            renriTro_Toggle_Heart_Rate.SliderColor = System.Drawing.Color.White;
            renriTro_Toggle_Heart_Rate.Switchtype = Gateway.RENRITRO_Toggle.SwitchType.Simple;
            renriTro_Toggle_Heart_Rate.TabIndex = 13;
            renriTro_Toggle_Heart_Rate.TrueColor = System.Drawing.Color.FromArgb(5, 195, 222);
            renriTro_Toggle_Heart_Rate.TrueText = " ";
            // 
            // pictureBox_Heart_Rate_Reduce
            // 
            pictureBox_Heart_Rate_Reduce.BackgroundImage = Properties.Resources.size_img;
            pictureBox_Heart_Rate_Reduce.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pictureBox_Heart_Rate_Reduce.Location = new System.Drawing.Point(9, 45);
            pictureBox_Heart_Rate_Reduce.Name = "pictureBox_Heart_Rate_Reduce";
            pictureBox_Heart_Rate_Reduce.Size = new System.Drawing.Size(18, 18);
            pictureBox_Heart_Rate_Reduce.TabIndex = 21;
            pictureBox_Heart_Rate_Reduce.TabStop = false;
            pictureBox_Heart_Rate_Reduce.MouseDown += pictureBox_Heart_Rate_Reduce_MouseDown;
            pictureBox_Heart_Rate_Reduce.MouseEnter += Button_Back_MouseEnter;
            pictureBox_Heart_Rate_Reduce.MouseLeave += Button_Back_MouseLeave;
            // 
            // pictureBox_Heart_Rate_Init
            // 
            pictureBox_Heart_Rate_Init.BackgroundImage = Properties.Resources.refresh_img;
            pictureBox_Heart_Rate_Init.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pictureBox_Heart_Rate_Init.Location = new System.Drawing.Point(216, 13);
            pictureBox_Heart_Rate_Init.Name = "pictureBox_Heart_Rate_Init";
            pictureBox_Heart_Rate_Init.Size = new System.Drawing.Size(18, 18);
            pictureBox_Heart_Rate_Init.TabIndex = 21;
            pictureBox_Heart_Rate_Init.TabStop = false;
            pictureBox_Heart_Rate_Init.Click += pictureBox_Heart_Rate_Init_Click;
            pictureBox_Heart_Rate_Init.MouseEnter += Button_Back_MouseEnter;
            pictureBox_Heart_Rate_Init.MouseLeave += Button_Back_MouseLeave;
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.Transparent;
            panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panel2.Controls.Add(panel_Device_Status);
            panel2.Controls.Add(panel_Fitness_Data);
            panel2.Controls.Add(panel_Device_Direction);
            panel2.Controls.Add(panel_Heart_Rate);
            panel2.Location = new System.Drawing.Point(19, 47);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(450, 450);
            panel2.TabIndex = 19;
            // 
            // panel_Device_Status
            // 
            panel_Device_Status.BackColor = System.Drawing.Color.Transparent;
            panel_Device_Status.Location = new System.Drawing.Point(346, 388);
            panel_Device_Status.Name = "panel_Device_Status";
            panel_Device_Status.Size = new System.Drawing.Size(92, 48);
            panel_Device_Status.TabIndex = 23;
            panel_Device_Status.MouseEnter += panel_Device_Direction_MouseEnter;
            panel_Device_Status.MouseLeave += panel_Device_Direction_MouseLeave;
            // 
            // panel_Fitness_Data
            // 
            panel_Fitness_Data.BackColor = System.Drawing.Color.Transparent;
            panel_Fitness_Data.Location = new System.Drawing.Point(328, 21);
            panel_Fitness_Data.Name = "panel_Fitness_Data";
            panel_Fitness_Data.Size = new System.Drawing.Size(110, 85);
            panel_Fitness_Data.TabIndex = 22;
            panel_Fitness_Data.MouseEnter += panel_Device_Direction_MouseEnter;
            panel_Fitness_Data.MouseLeave += panel_Device_Direction_MouseLeave;
            // 
            // panel_Device_Direction
            // 
            panel_Device_Direction.BackColor = System.Drawing.Color.Transparent;
            panel_Device_Direction.BackgroundImage = Properties.Resources.ing_pointer;
            panel_Device_Direction.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panel_Device_Direction.Location = new System.Drawing.Point(15, 336);
            panel_Device_Direction.Name = "panel_Device_Direction";
            panel_Device_Direction.Size = new System.Drawing.Size(100, 100);
            panel_Device_Direction.TabIndex = 21;
            panel_Device_Direction.MouseEnter += panel_Device_Direction_MouseEnter;
            panel_Device_Direction.MouseLeave += panel_Device_Direction_MouseLeave;
            // 
            // panel_Heart_Rate
            // 
            panel_Heart_Rate.BackColor = System.Drawing.Color.Transparent;
            panel_Heart_Rate.Location = new System.Drawing.Point(15, 21);
            panel_Heart_Rate.Name = "panel_Heart_Rate";
            panel_Heart_Rate.Size = new System.Drawing.Size(83, 31);
            panel_Heart_Rate.TabIndex = 19;
            panel_Heart_Rate.MouseEnter += panel_Device_Direction_MouseEnter;
            panel_Heart_Rate.MouseLeave += panel_Device_Direction_MouseLeave;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label2.ForeColor = System.Drawing.Color.FromArgb(174, 174, 178);
            label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label2.Location = new System.Drawing.Point(178, 23);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(131, 15);
            label2.TabIndex = 10;
            label2.Text = "Drag to move modules.";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_VR_HUD_Text
            // 
            label_VR_HUD_Text.AutoSize = true;
            label_VR_HUD_Text.BackColor = System.Drawing.Color.Transparent;
            label_VR_HUD_Text.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label_VR_HUD_Text.ForeColor = System.Drawing.Color.White;
            label_VR_HUD_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_VR_HUD_Text.Location = new System.Drawing.Point(488, 16);
            label_VR_HUD_Text.Name = "label_VR_HUD_Text";
            label_VR_HUD_Text.Size = new System.Drawing.Size(93, 30);
            label_VR_HUD_Text.TabIndex = 10;
            label_VR_HUD_Text.Text = "VR HUD";
            label_VR_HUD_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label1.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label1.Location = new System.Drawing.Point(36, 19);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(136, 21);
            label1.TabIndex = 10;
            label1.Text = "VR HUD Preview";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label3.ForeColor = System.Drawing.Color.White;
            label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label3.Location = new System.Drawing.Point(511, 68);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(106, 21);
            label3.TabIndex = 10;
            label3.Text = "HUD Distance";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            label4.ForeColor = System.Drawing.Color.FromArgb(199, 199, 204);
            label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label4.Location = new System.Drawing.Point(491, 120);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(31, 13);
            label4.TabIndex = 26;
            label4.Text = "Near";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            label5.ForeColor = System.Drawing.Color.FromArgb(199, 199, 204);
            label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label5.Location = new System.Drawing.Point(701, 120);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(23, 13);
            label5.TabIndex = 27;
            label5.Text = "Far";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // renriTro_Round_Panel4
            // 
            renriTro_Round_Panel4.BackColor = System.Drawing.Color.Transparent;
            renriTro_Round_Panel4.Controls.Add(panel_Anaerobic_Text);
            renriTro_Round_Panel4.Controls.Add(label_Anaerobic_Value);
            renriTro_Round_Panel4.Controls.Add(label_Extreme_Text);
            renriTro_Round_Panel4.Controls.Add(label_Aerobic_Text);
            renriTro_Round_Panel4.Controls.Add(label_Fat_Burning_Text);
            renriTro_Round_Panel4.Controls.Add(label_Warm_Up_Text);
            renriTro_Round_Panel4.Controls.Add(label_Extreme_Value);
            renriTro_Round_Panel4.Controls.Add(label_Aerobic_Value);
            renriTro_Round_Panel4.Controls.Add(label_Fat_Burning_Value);
            renriTro_Round_Panel4.Controls.Add(label_Warm_Up_Value);
            renriTro_Round_Panel4.Location = new System.Drawing.Point(16, 289);
            renriTro_Round_Panel4.Name = "renriTro_Round_Panel4";
            renriTro_Round_Panel4.Size = new System.Drawing.Size(180, 140);
            renriTro_Round_Panel4.TabIndex = 43;
            // 
            // panel_Anaerobic_Text
            // 
            panel_Anaerobic_Text.BackColor = System.Drawing.Color.Transparent;
            panel_Anaerobic_Text.Font = new System.Drawing.Font("Segoe UI", 10F);
            panel_Anaerobic_Text.ForeColor = System.Drawing.Color.White;
            panel_Anaerobic_Text.Image = Properties.Resources.Anaerobic_Round;
            panel_Anaerobic_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            panel_Anaerobic_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            panel_Anaerobic_Text.Location = new System.Drawing.Point(9, 37);
            panel_Anaerobic_Text.Name = "panel_Anaerobic_Text";
            panel_Anaerobic_Text.Size = new System.Drawing.Size(86, 19);
            panel_Anaerobic_Text.TabIndex = 14;
            panel_Anaerobic_Text.Text = "    Anaerobic";
            // 
            // label_Anaerobic_Value
            // 
            label_Anaerobic_Value.BackColor = System.Drawing.Color.Transparent;
            label_Anaerobic_Value.Font = new System.Drawing.Font("Segoe UI", 10F);
            label_Anaerobic_Value.ForeColor = System.Drawing.Color.White;
            label_Anaerobic_Value.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_Anaerobic_Value.Location = new System.Drawing.Point(101, 35);
            label_Anaerobic_Value.Name = "label_Anaerobic_Value";
            label_Anaerobic_Value.Size = new System.Drawing.Size(73, 22);
            label_Anaerobic_Value.TabIndex = 12;
            label_Anaerobic_Value.Text = "0 min";
            label_Anaerobic_Value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Extreme_Text
            // 
            label_Extreme_Text.BackColor = System.Drawing.Color.Transparent;
            label_Extreme_Text.Font = new System.Drawing.Font("Segoe UI", 10F);
            label_Extreme_Text.ForeColor = System.Drawing.Color.White;
            label_Extreme_Text.Image = Properties.Resources.Extreme_Round;
            label_Extreme_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label_Extreme_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_Extreme_Text.Location = new System.Drawing.Point(9, 10);
            label_Extreme_Text.Name = "label_Extreme_Text";
            label_Extreme_Text.Size = new System.Drawing.Size(78, 22);
            label_Extreme_Text.TabIndex = 14;
            label_Extreme_Text.Text = "    Extreme";
            // 
            // label_Aerobic_Text
            // 
            label_Aerobic_Text.BackColor = System.Drawing.Color.Transparent;
            label_Aerobic_Text.Font = new System.Drawing.Font("Segoe UI", 10F);
            label_Aerobic_Text.ForeColor = System.Drawing.Color.White;
            label_Aerobic_Text.Image = Properties.Resources.Aerobic_Round;
            label_Aerobic_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label_Aerobic_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_Aerobic_Text.Location = new System.Drawing.Point(9, 61);
            label_Aerobic_Text.Name = "label_Aerobic_Text";
            label_Aerobic_Text.Size = new System.Drawing.Size(75, 19);
            label_Aerobic_Text.TabIndex = 14;
            label_Aerobic_Text.Text = "    Aerobic";
            // 
            // label_Fat_Burning_Text
            // 
            label_Fat_Burning_Text.BackColor = System.Drawing.Color.Transparent;
            label_Fat_Burning_Text.Font = new System.Drawing.Font("Segoe UI", 10F);
            label_Fat_Burning_Text.ForeColor = System.Drawing.Color.White;
            label_Fat_Burning_Text.Image = Properties.Resources.Fat_Burning_Round;
            label_Fat_Burning_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label_Fat_Burning_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_Fat_Burning_Text.Location = new System.Drawing.Point(9, 85);
            label_Fat_Burning_Text.Name = "label_Fat_Burning_Text";
            label_Fat_Burning_Text.Size = new System.Drawing.Size(96, 19);
            label_Fat_Burning_Text.TabIndex = 14;
            label_Fat_Burning_Text.Text = "    Fat Burning";
            label_Fat_Burning_Text.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Warm_Up_Text
            // 
            label_Warm_Up_Text.AutoSize = true;
            label_Warm_Up_Text.BackColor = System.Drawing.Color.Transparent;
            label_Warm_Up_Text.Font = new System.Drawing.Font("Segoe UI", 10F);
            label_Warm_Up_Text.ForeColor = System.Drawing.Color.White;
            label_Warm_Up_Text.Image = Properties.Resources.Warm_Up_Round;
            label_Warm_Up_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label_Warm_Up_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_Warm_Up_Text.Location = new System.Drawing.Point(9, 109);
            label_Warm_Up_Text.Name = "label_Warm_Up_Text";
            label_Warm_Up_Text.Size = new System.Drawing.Size(83, 19);
            label_Warm_Up_Text.TabIndex = 13;
            label_Warm_Up_Text.Text = "    Warm Up";
            label_Warm_Up_Text.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Extreme_Value
            // 
            label_Extreme_Value.BackColor = System.Drawing.Color.Transparent;
            label_Extreme_Value.Font = new System.Drawing.Font("Segoe UI", 10F);
            label_Extreme_Value.ForeColor = System.Drawing.Color.White;
            label_Extreme_Value.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_Extreme_Value.Location = new System.Drawing.Point(101, 10);
            label_Extreme_Value.Name = "label_Extreme_Value";
            label_Extreme_Value.Size = new System.Drawing.Size(73, 22);
            label_Extreme_Value.TabIndex = 12;
            label_Extreme_Value.Text = "0 min";
            label_Extreme_Value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Aerobic_Value
            // 
            label_Aerobic_Value.BackColor = System.Drawing.Color.Transparent;
            label_Aerobic_Value.Font = new System.Drawing.Font("Segoe UI", 10F);
            label_Aerobic_Value.ForeColor = System.Drawing.Color.White;
            label_Aerobic_Value.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_Aerobic_Value.Location = new System.Drawing.Point(101, 59);
            label_Aerobic_Value.Name = "label_Aerobic_Value";
            label_Aerobic_Value.Size = new System.Drawing.Size(73, 22);
            label_Aerobic_Value.TabIndex = 12;
            label_Aerobic_Value.Text = "0 min";
            label_Aerobic_Value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Fat_Burning_Value
            // 
            label_Fat_Burning_Value.BackColor = System.Drawing.Color.Transparent;
            label_Fat_Burning_Value.Font = new System.Drawing.Font("Segoe UI", 10F);
            label_Fat_Burning_Value.ForeColor = System.Drawing.Color.White;
            label_Fat_Burning_Value.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_Fat_Burning_Value.Location = new System.Drawing.Point(101, 83);
            label_Fat_Burning_Value.Name = "label_Fat_Burning_Value";
            label_Fat_Burning_Value.Size = new System.Drawing.Size(73, 22);
            label_Fat_Burning_Value.TabIndex = 11;
            label_Fat_Burning_Value.Text = "0 min";
            label_Fat_Burning_Value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Warm_Up_Value
            // 
            label_Warm_Up_Value.BackColor = System.Drawing.Color.Transparent;
            label_Warm_Up_Value.Font = new System.Drawing.Font("Segoe UI", 10F);
            label_Warm_Up_Value.ForeColor = System.Drawing.Color.White;
            label_Warm_Up_Value.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_Warm_Up_Value.Location = new System.Drawing.Point(101, 107);
            label_Warm_Up_Value.Name = "label_Warm_Up_Value";
            label_Warm_Up_Value.Size = new System.Drawing.Size(73, 22);
            label_Warm_Up_Value.TabIndex = 10;
            label_Warm_Up_Value.Text = "0 min";
            label_Warm_Up_Value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Max_Heart_Rate_Value
            // 
            label_Max_Heart_Rate_Value.BackColor = System.Drawing.Color.Transparent;
            label_Max_Heart_Rate_Value.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_Max_Heart_Rate_Value.ForeColor = System.Drawing.Color.White;
            label_Max_Heart_Rate_Value.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_Max_Heart_Rate_Value.Location = new System.Drawing.Point(29, 190);
            label_Max_Heart_Rate_Value.Name = "label_Max_Heart_Rate_Value";
            label_Max_Heart_Rate_Value.Size = new System.Drawing.Size(124, 30);
            label_Max_Heart_Rate_Value.TabIndex = 50;
            label_Max_Heart_Rate_Value.Text = "MAX 0";
            label_Max_Heart_Rate_Value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // renriTro_Round_Panel1
            // 
            renriTro_Round_Panel1.BackColor = System.Drawing.Color.Transparent;
            renriTro_Round_Panel1.Controls.Add(panel_Heartbeat);
            renriTro_Round_Panel1.Controls.Add(label_Max_Heart_Rate_Value);
            renriTro_Round_Panel1.Controls.Add(pictureBox_Date);
            renriTro_Round_Panel1.Controls.Add(label_Date);
            renriTro_Round_Panel1.Controls.Add(label_Motion_Type);
            renriTro_Round_Panel1.Location = new System.Drawing.Point(16, 18);
            renriTro_Round_Panel1.Name = "renriTro_Round_Panel1";
            renriTro_Round_Panel1.Size = new System.Drawing.Size(180, 265);
            renriTro_Round_Panel1.TabIndex = 42;
            // 
            // panel_Heartbeat
            // 
            panel_Heartbeat.BackColor = System.Drawing.Color.Transparent;
            panel_Heartbeat.BackgroundImage = Properties.Resources.heart_rate_round_4;
            panel_Heartbeat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panel_Heartbeat.Location = new System.Drawing.Point(29, 58);
            panel_Heartbeat.Name = "panel_Heartbeat";
            panel_Heartbeat.Size = new System.Drawing.Size(124, 124);
            panel_Heartbeat.TabIndex = 49;
            // 
            // pictureBox_Date
            // 
            pictureBox_Date.BackgroundImage = Properties.Resources.calendar_img;
            pictureBox_Date.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pictureBox_Date.Location = new System.Drawing.Point(131, 14);
            pictureBox_Date.Name = "pictureBox_Date";
            pictureBox_Date.Size = new System.Drawing.Size(23, 23);
            pictureBox_Date.TabIndex = 13;
            pictureBox_Date.TabStop = false;
            pictureBox_Date.Click += label_Date_Click;
            pictureBox_Date.MouseEnter += Button_Back_MouseEnter;
            pictureBox_Date.MouseLeave += Button_Back_MouseLeave;
            // 
            // label_Date
            // 
            label_Date.BackColor = System.Drawing.Color.Transparent;
            label_Date.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_Date.ForeColor = System.Drawing.Color.White;
            label_Date.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            label_Date.Location = new System.Drawing.Point(16, 11);
            label_Date.Name = "label_Date";
            label_Date.Size = new System.Drawing.Size(150, 30);
            label_Date.TabIndex = 12;
            label_Date.Text = " 03/05/2025       ";
            label_Date.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label_Date.TextChanged += label_Date_TextChanged;
            label_Date.Click += label_Date_Click;
            label_Date.MouseEnter += Button_Back_MouseEnter;
            label_Date.MouseLeave += Button_Back_MouseLeave;
            // 
            // label_Motion_Type
            // 
            label_Motion_Type.BackColor = System.Drawing.Color.Transparent;
            label_Motion_Type.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label_Motion_Type.ForeColor = System.Drawing.Color.FromArgb(175, 82, 222);
            label_Motion_Type.Image = Properties.Resources.motion_icon_4;
            label_Motion_Type.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label_Motion_Type.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_Motion_Type.Location = new System.Drawing.Point(34, 220);
            label_Motion_Type.Name = "label_Motion_Type";
            label_Motion_Type.Size = new System.Drawing.Size(164, 34);
            label_Motion_Type.TabIndex = 14;
            label_Motion_Type.Text = "    Extreme";
            label_Motion_Type.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_Drog
            // 
            panel_Drog.BackColor = System.Drawing.Color.Transparent;
            panel_Drog.Controls.Add(button1);
            panel_Drog.Controls.Add(panel_User);
            panel_Drog.Controls.Add(checkBox2);
            panel_Drog.Controls.Add(checkBox1);
            panel_Drog.Controls.Add(label10);
            panel_Drog.Location = new System.Drawing.Point(0, 0);
            panel_Drog.Name = "panel_Drog";
            panel_Drog.Size = new System.Drawing.Size(1000, 68);
            panel_Drog.TabIndex = 45;
            panel_Drog.MouseDown += panel_Drog_MouseDown;
            panel_Drog.MouseMove += panel_Drog_MouseMove;
            panel_Drog.MouseUp += panel_Drog_MouseUp;
            // 
            // button1
            // 
            button1.Location = new System.Drawing.Point(398, 18);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(151, 23);
            button1.TabIndex = 74;
            button1.Text = "生成一年数据";
            button1.UseVisualStyleBackColor = true;
            button1.Visible = false;
            button1.Click += button1_Click;
            // 
            // panel_User
            // 
            panel_User.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            panel_User.Location = new System.Drawing.Point(74, 28);
            panel_User.Name = "panel_User";
            panel_User.Size = new System.Drawing.Size(40, 40);
            panel_User.TabIndex = 73;
            panel_User.Paint += panel_User_Paint;
            // 
            // checkBox2
            // 
            checkBox2.AutoSize = true;
            checkBox2.ForeColor = System.Drawing.Color.White;
            checkBox2.Location = new System.Drawing.Point(555, 41);
            checkBox2.Name = "checkBox2";
            checkBox2.Size = new System.Drawing.Size(78, 19);
            checkBox2.TabIndex = 18;
            checkBox2.Text = "隐藏背景";
            checkBox2.UseVisualStyleBackColor = true;
            checkBox2.Visible = false;
            // 
            // checkBox1
            // 
            checkBox1.AutoSize = true;
            checkBox1.ForeColor = System.Drawing.Color.White;
            checkBox1.Location = new System.Drawing.Point(739, 21);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new System.Drawing.Size(143, 19);
            checkBox1.TabIndex = 16;
            checkBox1.Text = "以身体方向为正方向";
            checkBox1.UseVisualStyleBackColor = true;
            checkBox1.Visible = false;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.BackColor = System.Drawing.Color.Transparent;
            label10.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label10.ForeColor = System.Drawing.Color.White;
            label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label10.Location = new System.Drawing.Point(119, 24);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(180, 30);
            label10.TabIndex = 11;
            label10.Text = "Hello, Jane Doe";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.Transparent;
            panel1.Controls.Add(labHours);
            panel1.Controls.Add(labKcal);
            panel1.Controls.Add(labkm);
            panel1.Controls.Add(labSteps);
            panel1.Controls.Add(label_Mileage_Text);
            panel1.Controls.Add(label_Walking_Text);
            panel1.Controls.Add(label_Consume_Text);
            panel1.Controls.Add(label_Time_Text);
            panel1.Location = new System.Drawing.Point(16, 427);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(180, 115);
            panel1.TabIndex = 43;
            // 
            // labHours
            // 
            labHours.AutoEllipsis = true;
            labHours.BackColor = System.Drawing.Color.Transparent;
            labHours.Font = new System.Drawing.Font("Segoe UI", 10F);
            labHours.ForeColor = System.Drawing.Color.White;
            labHours.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labHours.Location = new System.Drawing.Point(99, 83);
            labHours.Name = "labHours";
            labHours.Size = new System.Drawing.Size(75, 22);
            labHours.TabIndex = 11;
            labHours.Text = "0 Hour";
            labHours.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labKcal
            // 
            labKcal.AutoEllipsis = true;
            labKcal.BackColor = System.Drawing.Color.Transparent;
            labKcal.Font = new System.Drawing.Font("Segoe UI", 10F);
            labKcal.ForeColor = System.Drawing.Color.White;
            labKcal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labKcal.Location = new System.Drawing.Point(88, 59);
            labKcal.Name = "labKcal";
            labKcal.Size = new System.Drawing.Size(86, 22);
            labKcal.TabIndex = 12;
            labKcal.Text = "0 Kcal";
            labKcal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labkm
            // 
            labkm.AutoEllipsis = true;
            labkm.BackColor = System.Drawing.Color.Transparent;
            labkm.Font = new System.Drawing.Font("Segoe UI", 10F);
            labkm.ForeColor = System.Drawing.Color.White;
            labkm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labkm.Location = new System.Drawing.Point(84, 35);
            labkm.Name = "labkm";
            labkm.Size = new System.Drawing.Size(90, 22);
            labkm.TabIndex = 12;
            labkm.Text = "0 km";
            labkm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labSteps
            // 
            labSteps.AutoEllipsis = true;
            labSteps.BackColor = System.Drawing.Color.Transparent;
            labSteps.Font = new System.Drawing.Font("Segoe UI", 10F);
            labSteps.ForeColor = System.Drawing.Color.White;
            labSteps.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labSteps.Location = new System.Drawing.Point(84, 10);
            labSteps.Name = "labSteps";
            labSteps.Size = new System.Drawing.Size(90, 22);
            labSteps.TabIndex = 12;
            labSteps.Text = "0 steps";
            labSteps.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Mileage_Text
            // 
            label_Mileage_Text.BackColor = System.Drawing.Color.Transparent;
            label_Mileage_Text.Font = new System.Drawing.Font("Segoe UI", 10F);
            label_Mileage_Text.ForeColor = System.Drawing.Color.White;
            label_Mileage_Text.Image = Properties.Resources.distance_icon;
            label_Mileage_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label_Mileage_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_Mileage_Text.Location = new System.Drawing.Point(7, 37);
            label_Mileage_Text.Name = "label_Mileage_Text";
            label_Mileage_Text.Size = new System.Drawing.Size(75, 19);
            label_Mileage_Text.TabIndex = 14;
            label_Mileage_Text.Text = "    Mileage";
            // 
            // label_Walking_Text
            // 
            label_Walking_Text.BackColor = System.Drawing.Color.Transparent;
            label_Walking_Text.Font = new System.Drawing.Font("Segoe UI", 10F);
            label_Walking_Text.ForeColor = System.Drawing.Color.White;
            label_Walking_Text.Image = Properties.Resources.Steps_icon;
            label_Walking_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label_Walking_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_Walking_Text.Location = new System.Drawing.Point(7, 10);
            label_Walking_Text.Name = "label_Walking_Text";
            label_Walking_Text.Size = new System.Drawing.Size(78, 22);
            label_Walking_Text.TabIndex = 14;
            label_Walking_Text.Text = "    Walking";
            // 
            // label_Consume_Text
            // 
            label_Consume_Text.BackColor = System.Drawing.Color.Transparent;
            label_Consume_Text.Font = new System.Drawing.Font("Segoe UI", 10F);
            label_Consume_Text.ForeColor = System.Drawing.Color.White;
            label_Consume_Text.Image = Properties.Resources.Kacl_icon;
            label_Consume_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label_Consume_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_Consume_Text.Location = new System.Drawing.Point(7, 61);
            label_Consume_Text.Name = "label_Consume_Text";
            label_Consume_Text.Size = new System.Drawing.Size(83, 19);
            label_Consume_Text.TabIndex = 14;
            label_Consume_Text.Text = "    Consume";
            // 
            // label_Time_Text
            // 
            label_Time_Text.BackColor = System.Drawing.Color.Transparent;
            label_Time_Text.Font = new System.Drawing.Font("Segoe UI", 10F);
            label_Time_Text.ForeColor = System.Drawing.Color.White;
            label_Time_Text.Image = Properties.Resources.Times_icon;
            label_Time_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label_Time_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_Time_Text.Location = new System.Drawing.Point(7, 85);
            label_Time_Text.Name = "label_Time_Text";
            label_Time_Text.Size = new System.Drawing.Size(95, 19);
            label_Time_Text.TabIndex = 14;
            label_Time_Text.Text = "    Active Time";
            label_Time_Text.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel5
            // 
            panel5.BackColor = System.Drawing.Color.Transparent;
            panel5.Controls.Add(renriTro_Round_Panel1);
            panel5.Controls.Add(renriTro_Round_Panel4);
            panel5.Controls.Add(panel1);
            panel5.Location = new System.Drawing.Point(782, 86);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(210, 555);
            panel5.TabIndex = 47;
            // 
            // toolTip
            // 
            toolTip.AutoPopDelay = 30000;
            toolTip.BackColor = System.Drawing.Color.FromArgb(66, 154, 175);
            toolTip.ForeColor = System.Drawing.Color.White;
            toolTip.InitialDelay = 100;
            toolTip.ReshowDelay = 100;
            toolTip.ShowAlways = true;
            // 
            // customCalendar_Date
            // 
            customCalendar_Date.BackColor = System.Drawing.Color.FromArgb(49, 73, 87);
            customCalendar_Date.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            customCalendar_Date.Location = new System.Drawing.Point(663, 155);
            customCalendar_Date.Name = "customCalendar_Date";
            customCalendar_Date.Size = new System.Drawing.Size(300, 235);
            customCalendar_Date.TabIndex = 15;
            customCalendar_Date.Visible = false;
            // 
            // Overlay_Form
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(24, 40, 53);
            BackgroundImage = Properties.Resources.overlay_bg;
            ClientSize = new System.Drawing.Size(1000, 650);
            Controls.Add(panel5);
            Controls.Add(Button_Back);
            Controls.Add(label_Hint_1);
            Controls.Add(panel_Drog);
            Controls.Add(renriTro_Round_Panel5);
            Controls.Add(customCalendar_Date);
            Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Margin = new System.Windows.Forms.Padding(4);
            Name = "Overlay_Form";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Armband_Form";
            FormClosed += Armband_Form_FormClosed;
            renriTro_Round_Panel5.ResumeLayout(false);
            renriTro_Round_Panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox_HUD_Distance).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBok_All_Init_Click).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox_All_Position_Init).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox_Init_Click).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox_label_VR_HUD).EndInit();
            renriTro_Round_Panel__Device_Status.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox_Device_Status_Add).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox_Device_Status_Setting).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox_Device_Status_Reduce).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox_Device_Status_Init).EndInit();
            renriTro_Round_Panel_Device_Direction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox_Device_Direction_Setting).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox_Device_Direction_Add).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox_Device_Direction_Reduce).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox_Device_Direction_Init).EndInit();
            renriTro_Round_Panel_Fitness_Data.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox_Fitness_Data_Add).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox_Fitness_Data_Setting).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox_Fitness_Data_Reduce).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox_Fitness_Data_Init).EndInit();
            renriTro_Round_Panel_Heart_Rate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox_Heart_Rate_Add).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox_Heart_Rate_Setting).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox_Heart_Rate_Reduce).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox_Heart_Rate_Init).EndInit();
            panel2.ResumeLayout(false);
            renriTro_Round_Panel4.ResumeLayout(false);
            renriTro_Round_Panel4.PerformLayout();
            renriTro_Round_Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox_Date).EndInit();
            panel_Drog.ResumeLayout(false);
            panel_Drog.PerformLayout();
            panel1.ResumeLayout(false);
            panel5.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

    }
}
