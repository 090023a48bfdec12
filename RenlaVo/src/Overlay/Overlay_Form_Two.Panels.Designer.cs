using Gateway;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RenlaVo.Overlay
{
    partial class Overlay_Form_Two
    {
        /// <summary>
        /// The part of the designer code between InitializeComponent and InitializeComponentPart3:
        /// the HUD tab's preview modules and its settings column, and the arm view tab's header.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Overlay_Form_Two));
            // 
            // pictureBox_Toggle_VR_Holo_ArmView
            // 
            pictureBox_Toggle_VR_Holo_ArmView.Location = new System.Drawing.Point(700, 11);
            pictureBox_Toggle_VR_Holo_ArmView.Name = "pictureBox_Toggle_VR_Holo_ArmView";
            pictureBox_Toggle_VR_Holo_ArmView.Size = new System.Drawing.Size(20, 20);
            pictureBox_Toggle_VR_Holo_ArmView.TabIndex = 25;
            pictureBox_Toggle_VR_Holo_ArmView.TabStop = false;
            pictureBox_Toggle_VR_Holo_ArmView.Click += pictureBox_Toggle_VR_Holo_ArmView_Click;
            pictureBox_Toggle_VR_Holo_ArmView.MouseEnter += Button_Back_MouseEnter;
            pictureBox_Toggle_VR_Holo_ArmView.MouseLeave += Button_Back_MouseLeave;
            // 
            // label_VR_Holo_ArmView_Text
            // 
            label_VR_Holo_ArmView_Text.AutoSize = true;
            label_VR_Holo_ArmView_Text.BackColor = System.Drawing.Color.Transparent;
            label_VR_Holo_ArmView_Text.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label_VR_Holo_ArmView_Text.ForeColor = System.Drawing.Color.White;
            label_VR_Holo_ArmView_Text.Location = new System.Drawing.Point(17, 6);
            label_VR_Holo_ArmView_Text.Name = "label_VR_Holo_ArmView_Text";
            label_VR_Holo_ArmView_Text.Size = new System.Drawing.Size(141, 30);
            label_VR_Holo_ArmView_Text.TabIndex = 10;
            label_VR_Holo_ArmView_Text.Text = "VR ArmView";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.ForeColor = System.Drawing.Color.White;
            label6.Location = new System.Drawing.Point(284, 100);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(31, 15);
            label6.TabIndex = 26;
            label6.Text = "right";
            label6.Visible = false;
            // 
            // numericUpDown_Right_x
            // 
            numericUpDown_Right_x.DecimalPlaces = 1;
            numericUpDown_Right_x.Location = new System.Drawing.Point(316, 97);
            numericUpDown_Right_x.Maximum = 360;
            numericUpDown_Right_x.Minimum = -360;
            numericUpDown_Right_x.Name = "numericUpDown_Right_x";
            numericUpDown_Right_x.Size = new System.Drawing.Size(61, 23);
            numericUpDown_Right_x.TabIndex = 83;
            numericUpDown_Right_x.Visible = false;
            // 
            // numericUpDown_Right_y
            // 
            numericUpDown_Right_y.DecimalPlaces = 1;
            numericUpDown_Right_y.Location = new System.Drawing.Point(382, 97);
            numericUpDown_Right_y.Maximum = 360;
            numericUpDown_Right_y.Minimum = -360;
            numericUpDown_Right_y.Name = "numericUpDown_Right_y";
            numericUpDown_Right_y.Size = new System.Drawing.Size(61, 23);
            numericUpDown_Right_y.TabIndex = 84;
            numericUpDown_Right_y.Visible = false;
            // 
            // numericUpDown_Right_z
            // 
            numericUpDown_Right_z.DecimalPlaces = 1;
            numericUpDown_Right_z.Location = new System.Drawing.Point(447, 97);
            numericUpDown_Right_z.Maximum = 360;
            numericUpDown_Right_z.Minimum = -360;
            numericUpDown_Right_z.Name = "numericUpDown_Right_z";
            numericUpDown_Right_z.Size = new System.Drawing.Size(61, 23);
            numericUpDown_Right_z.TabIndex = 85;
            numericUpDown_Right_z.Visible = false;
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.Transparent;
            panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panel2.Controls.Add(panel_Device_Status);
            panel2.Controls.Add(panel_Fitness_Data);
            panel2.Controls.Add(panel_Device_Direction);
            panel2.Controls.Add(panel_Heart_Rate);
            panel2.Controls.Add(panel_Todays_Rank);
            panel2.Controls.Add(panel_Current_Time);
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
            // panel_Todays_Rank
            // 
            panel_Todays_Rank.BackColor = System.Drawing.Color.Transparent;
            panel_Todays_Rank.Location = new System.Drawing.Point(160, 10);
            panel_Todays_Rank.Name = "panel_Todays_Rank";
            panel_Todays_Rank.Size = new System.Drawing.Size(92, 24);
            panel_Todays_Rank.TabIndex = 24;
            panel_Todays_Rank.MouseEnter += panel_Device_Direction_MouseEnter;
            panel_Todays_Rank.MouseLeave += panel_Device_Direction_MouseLeave;
            // 
            // panel_Current_Time
            // 
            panel_Current_Time.BackColor = System.Drawing.Color.Transparent;
            panel_Current_Time.Location = new System.Drawing.Point(160, 300);
            panel_Current_Time.Name = "panel_Current_Time";
            panel_Current_Time.Size = new System.Drawing.Size(92, 24);
            panel_Current_Time.TabIndex = 25;
            panel_Current_Time.MouseEnter += panel_Device_Direction_MouseEnter;
            panel_Current_Time.MouseLeave += panel_Device_Direction_MouseLeave;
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
            // panel_GameConfig_masking
            // 
            panel_GameConfig_masking.BackColor = System.Drawing.Color.Transparent;
            panel_GameConfig_masking.Controls.Add(panel_GameConfig);
            panel_GameConfig_masking.Location = new System.Drawing.Point(445, 8);
            panel_GameConfig_masking.Name = "panel_GameConfig_masking";
            panel_GameConfig_masking.Size = new System.Drawing.Size(286, 480);
            panel_GameConfig_masking.TabIndex = 78;
            // 
            // panel_GameConfig
            // 
            panel_GameConfig.BackColor = System.Drawing.Color.Transparent;
            panel_GameConfig.Controls.Add(label_Global_Settings);
            panel_GameConfig.Controls.Add(pictureBox_HUD_Distance);
            panel_GameConfig.Controls.Add(label3);
            panel_GameConfig.Controls.Add(pictureBox3);
            panel_GameConfig.Controls.Add(pictureBox_Init_Click);
            panel_GameConfig.Controls.Add(label4);
            panel_GameConfig.Controls.Add(renriTro_HScroll_New_HUD_Distance);
            panel_GameConfig.Controls.Add(label5);
            panel_GameConfig.Controls.Add(label_Module_Settings);
            panel_GameConfig.Controls.Add(label_Heart_Rate_Text);
            panel_GameConfig.Controls.Add(pictureBox_Heart_Rate_Setting);
            panel_GameConfig.Controls.Add(renriTro_Toggle_Heart_Rate);
            panel_GameConfig.Controls.Add(pictureBox_Heart_Rate_Init);
            panel_GameConfig.Controls.Add(pictureBox_Heart_Rate_Reduce);
            panel_GameConfig.Controls.Add(renriTro_HScroll_Speed_New_Heart_Rate);
            panel_GameConfig.Controls.Add(pictureBox_Heart_Rate_Add);
            panel_GameConfig.Controls.Add(label_Fitness_Data_Text);
            panel_GameConfig.Controls.Add(pictureBox_Fitness_Data_Setting);
            panel_GameConfig.Controls.Add(renriTro_Toggle_Fitness_Data);
            panel_GameConfig.Controls.Add(pictureBox_Fitness_Data_Init);
            panel_GameConfig.Controls.Add(pictureBox_Fitness_Data_Reduce);
            panel_GameConfig.Controls.Add(renriTro_HScroll_Speed_New_Fitness_Data);
            panel_GameConfig.Controls.Add(pictureBox_Fitness_Data_Add);
            panel_GameConfig.Controls.Add(label_Device_Direction_Text);
            panel_GameConfig.Controls.Add(pictureBox_Device_Direction_Setting);
            panel_GameConfig.Controls.Add(renriTro_Toggle_Device_Direction);
            panel_GameConfig.Controls.Add(pictureBox_Device_Direction_Init);
            panel_GameConfig.Controls.Add(pictureBox_Device_Direction_Reduce);
            panel_GameConfig.Controls.Add(renriTro_HScroll_Speed_New_Device_Direction);
            panel_GameConfig.Controls.Add(pictureBox_Device_Direction_Add);
            panel_GameConfig.Controls.Add(label_Device_Status_Text);
            panel_GameConfig.Controls.Add(pictureBox_Device_Status_Setting);
            panel_GameConfig.Controls.Add(renriTro_Toggle__Device_Status);
            panel_GameConfig.Controls.Add(pictureBox_Device_Status_Init);
            panel_GameConfig.Controls.Add(pictureBox_Device_Status_Reduce);
            panel_GameConfig.Controls.Add(renriTro_HScroll_Speed_New_Device_Status);
            panel_GameConfig.Controls.Add(pictureBox_Device_Status_Add);
            panel_GameConfig.Controls.Add(label_Todays_Rank_Text);
            panel_GameConfig.Controls.Add(pictureBox_Todays_Rank_Setting);
            panel_GameConfig.Controls.Add(renriTro_Toggle_Todays_Rank);
            panel_GameConfig.Controls.Add(pictureBox_Todays_Rank_Init);
            panel_GameConfig.Controls.Add(pictureBox_Todays_Rank_Reduce);
            panel_GameConfig.Controls.Add(renriTro_HScroll_Not_Value_Todays_Rank);
            panel_GameConfig.Controls.Add(pictureBox_Todays_Rank_Add);
            panel_GameConfig.Controls.Add(label_Current_Time_Text);
            panel_GameConfig.Controls.Add(pictureBox_Current_Time_Setting);
            panel_GameConfig.Controls.Add(renriTro_Toggle_Current_Time);
            panel_GameConfig.Controls.Add(pictureBox_Current_Time_Init);
            panel_GameConfig.Controls.Add(pictureBox_Current_Time_Reduce);
            panel_GameConfig.Controls.Add(renriTro_HScroll_Not_Value_Current_Time);
            panel_GameConfig.Controls.Add(pictureBox_Current_Time_Add);
            panel_GameConfig.Location = new System.Drawing.Point(13, 0);
            panel_GameConfig.Name = "panel_GameConfig";
            panel_GameConfig.Size = new System.Drawing.Size(270, 550);
            panel_GameConfig.TabIndex = 0;
            // 
            // label_Global_Settings
            // 
            label_Global_Settings.AutoSize = true;
            label_Global_Settings.BackColor = System.Drawing.Color.Transparent;
            label_Global_Settings.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label_Global_Settings.ForeColor = System.Drawing.Color.White;
            label_Global_Settings.Location = new System.Drawing.Point(12, 4);
            label_Global_Settings.Name = "label_Global_Settings";
            label_Global_Settings.Size = new System.Drawing.Size(126, 21);
            label_Global_Settings.TabIndex = 29;
            label_Global_Settings.Text = "Global Settings";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label3.ForeColor = System.Drawing.Color.White;
            label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label3.Location = new System.Drawing.Point(35, 37);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(106, 21);
            label3.TabIndex = 10;
            label3.Text = "HUD Distance";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // renriTro_HScroll_New_HUD_Distance
            // 
            renriTro_HScroll_New_HUD_Distance.BackColor = System.Drawing.Color.Transparent;
            renriTro_HScroll_New_HUD_Distance.BackgroundImage = (System.Drawing.Image)resources.GetObject("renriTro_HScroll_New_HUD_Distance.BackgroundImage");
            renriTro_HScroll_New_HUD_Distance.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            renriTro_HScroll_New_HUD_Distance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            renriTro_HScroll_New_HUD_Distance.Location = new System.Drawing.Point(58, 63);
            renriTro_HScroll_New_HUD_Distance.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            renriTro_HScroll_New_HUD_Distance.Name = "renriTro_HScroll_New_HUD_Distance";
            renriTro_HScroll_New_HUD_Distance.TabIndex = 28;
            renriTro_HScroll_New_HUD_Distance.Size = new System.Drawing.Size(160, 23);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            label4.ForeColor = System.Drawing.Color.FromArgb(199, 199, 204);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            label5.ForeColor = System.Drawing.Color.FromArgb(199, 199, 204);
            label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label5.Location = new System.Drawing.Point(234, 65);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(23, 13);
            label5.TabIndex = 27;
            label5.Text = "Far";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Module_Settings
            // 
            label_Module_Settings.AutoSize = true;
            label_Module_Settings.BackColor = System.Drawing.Color.Transparent;
            label_Module_Settings.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label_Module_Settings.ForeColor = System.Drawing.Color.White;
            label_Module_Settings.Location = new System.Drawing.Point(12, 100);
            label_Module_Settings.Name = "label_Module_Settings";
            label_Module_Settings.Size = new System.Drawing.Size(126, 21);
            label_Module_Settings.TabIndex = 30;
            label_Module_Settings.Text = "Module Settings";
            // 
            // label_Heart_Rate_Text
            // 
            label_Heart_Rate_Text.BackColor = System.Drawing.Color.Transparent;
            label_Heart_Rate_Text.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_Heart_Rate_Text.ForeColor = System.Drawing.Color.White;
            label_Heart_Rate_Text.Image = Properties.Resources.red_heart_1;
            label_Heart_Rate_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label_Heart_Rate_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_Heart_Rate_Text.Location = new System.Drawing.Point(15, 140);
            label_Heart_Rate_Text.Name = "label_Heart_Rate_Text";
            label_Heart_Rate_Text.Size = new System.Drawing.Size(97, 22);
            label_Heart_Rate_Text.TabIndex = 12;
            label_Heart_Rate_Text.Text = "    Heart Rate";
            // 
            // pictureBox_Heart_Rate_Setting
            // 
            pictureBox_Heart_Rate_Setting.BackgroundImage = Properties.Resources.visible_setting_img;
            pictureBox_Heart_Rate_Setting.Location = new System.Drawing.Point(111, 142);
            pictureBox_Heart_Rate_Setting.Name = "pictureBox_Heart_Rate_Setting";
            pictureBox_Heart_Rate_Setting.Size = new System.Drawing.Size(16, 16);
            pictureBox_Heart_Rate_Setting.TabIndex = 23;
            pictureBox_Heart_Rate_Setting.TabStop = false;
            pictureBox_Heart_Rate_Setting.Click += pictureBox_Heart_Rate_Setting_Click;
            pictureBox_Heart_Rate_Setting.MouseEnter += Button_Back_MouseEnter;
            pictureBox_Heart_Rate_Setting.MouseLeave += Button_Back_MouseLeave;
            // 
            // renriTro_Toggle_Heart_Rate
            // 
            renriTro_Toggle_Heart_Rate.Checked = false;
            renriTro_Toggle_Heart_Rate.CircleDiameter = 10;
            renriTro_Toggle_Heart_Rate.CirclePosition = 10;
            renriTro_Toggle_Heart_Rate.FalseColor = System.Drawing.Color.FromArgb(72, 72, 74);
            renriTro_Toggle_Heart_Rate.FalseText = " ";
            renriTro_Toggle_Heart_Rate.Location = new System.Drawing.Point(202, 141);
            renriTro_Toggle_Heart_Rate.Margin = new System.Windows.Forms.Padding(4);
            renriTro_Toggle_Heart_Rate.Name = "renriTro_Toggle_Heart_Rate";
            renriTro_Toggle_Heart_Rate.Size = new System.Drawing.Size(31, 18);
            renriTro_Toggle_Heart_Rate.SliderColor = System.Drawing.Color.White;
            renriTro_Toggle_Heart_Rate.Switchtype = Gateway.RENRITRO_Toggle.SwitchType.Simple;
            renriTro_Toggle_Heart_Rate.TabIndex = 13;
            renriTro_Toggle_Heart_Rate.TrueColor = System.Drawing.Color.FromArgb(5, 195, 222);
            renriTro_Toggle_Heart_Rate.TrueText = " ";
            // 
            // renriTro_HScroll_Speed_New_Heart_Rate
            // 
            renriTro_HScroll_Speed_New_Heart_Rate.BackColor = System.Drawing.Color.Transparent;
            renriTro_HScroll_Speed_New_Heart_Rate.BackgroundImage = (System.Drawing.Image)resources.GetObject("renriTro_HScroll_Speed_New_Heart_Rate.BackgroundImage");
            renriTro_HScroll_Speed_New_Heart_Rate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            renriTro_HScroll_Speed_New_Heart_Rate.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            renriTro_HScroll_Speed_New_Heart_Rate.Location = new System.Drawing.Point(50, 171);
            renriTro_HScroll_Speed_New_Heart_Rate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            renriTro_HScroll_Speed_New_Heart_Rate.Name = "renriTro_HScroll_Speed_New_Heart_Rate";
            renriTro_HScroll_Speed_New_Heart_Rate.Size = new System.Drawing.Size(175, 23);
            renriTro_HScroll_Speed_New_Heart_Rate.TabIndex = 22;
            // 
            // pictureBox_Heart_Rate_Add
            // 
            pictureBox_Heart_Rate_Add.BackgroundImage = Properties.Resources.size_add_img;
            pictureBox_Heart_Rate_Add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pictureBox_Heart_Rate_Add.Location = new System.Drawing.Point(239, 173);
            pictureBox_Heart_Rate_Add.Name = "pictureBox_Heart_Rate_Add";
            pictureBox_Heart_Rate_Add.Size = new System.Drawing.Size(18, 18);
            pictureBox_Heart_Rate_Add.TabIndex = 24;
            pictureBox_Heart_Rate_Add.TabStop = false;
            pictureBox_Heart_Rate_Add.MouseDown += pictureBox_Heart_Rate_Add_MouseDown;
            pictureBox_Heart_Rate_Add.MouseEnter += Button_Back_MouseEnter;
            pictureBox_Heart_Rate_Add.MouseLeave += Button_Back_MouseLeave;
            // 
            // label_Fitness_Data_Text
            // 
            label_Fitness_Data_Text.BackColor = System.Drawing.Color.Transparent;
            label_Fitness_Data_Text.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_Fitness_Data_Text.ForeColor = System.Drawing.Color.White;
            label_Fitness_Data_Text.Image = Properties.Resources.Fitness_Data_icon;
            label_Fitness_Data_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label_Fitness_Data_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_Fitness_Data_Text.Location = new System.Drawing.Point(15, 210);
            label_Fitness_Data_Text.Name = "label_Fitness_Data_Text";
            label_Fitness_Data_Text.Size = new System.Drawing.Size(110, 19);
            label_Fitness_Data_Text.TabIndex = 16;
            label_Fitness_Data_Text.Text = "     Fitness Data";
            // 
            // pictureBox_Fitness_Data_Setting
            // 
            pictureBox_Fitness_Data_Setting.BackgroundImage = Properties.Resources.visible_setting_img;
            pictureBox_Fitness_Data_Setting.Location = new System.Drawing.Point(124, 212);
            pictureBox_Fitness_Data_Setting.Name = "pictureBox_Fitness_Data_Setting";
            pictureBox_Fitness_Data_Setting.Size = new System.Drawing.Size(16, 16);
            pictureBox_Fitness_Data_Setting.TabIndex = 23;
            pictureBox_Fitness_Data_Setting.TabStop = false;
            pictureBox_Fitness_Data_Setting.Click += pictureBox_Fitness_Data_Setting_Click;
            pictureBox_Fitness_Data_Setting.MouseEnter += Button_Back_MouseEnter;
            pictureBox_Fitness_Data_Setting.MouseLeave += Button_Back_MouseLeave;
            // 
            // renriTro_Toggle_Fitness_Data
            // 
            renriTro_Toggle_Fitness_Data.Checked = false;
            renriTro_Toggle_Fitness_Data.CircleDiameter = 10;
            renriTro_Toggle_Fitness_Data.CirclePosition = 10;
            renriTro_Toggle_Fitness_Data.FalseColor = System.Drawing.Color.FromArgb(72, 72, 74);
            renriTro_Toggle_Fitness_Data.FalseText = " ";
            renriTro_Toggle_Fitness_Data.Location = new System.Drawing.Point(202, 211);
            renriTro_Toggle_Fitness_Data.Margin = new System.Windows.Forms.Padding(4);
            renriTro_Toggle_Fitness_Data.Name = "renriTro_Toggle_Fitness_Data";
            renriTro_Toggle_Fitness_Data.Size = new System.Drawing.Size(31, 18);
            renriTro_Toggle_Fitness_Data.SliderColor = System.Drawing.Color.White;
            renriTro_Toggle_Fitness_Data.Switchtype = Gateway.RENRITRO_Toggle.SwitchType.Simple;
            renriTro_Toggle_Fitness_Data.TabIndex = 13;
            renriTro_Toggle_Fitness_Data.TrueColor = System.Drawing.Color.FromArgb(5, 195, 222);
            renriTro_Toggle_Fitness_Data.TrueText = " ";
            // 
            // pictureBox_Fitness_Data_Init
            // 
            pictureBox_Fitness_Data_Init.BackgroundImage = Properties.Resources.refresh_img;
            pictureBox_Fitness_Data_Init.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pictureBox_Fitness_Data_Init.Location = new System.Drawing.Point(239, 211);
            pictureBox_Fitness_Data_Init.Name = "pictureBox_Fitness_Data_Init";
            pictureBox_Fitness_Data_Init.Size = new System.Drawing.Size(18, 18);
            pictureBox_Fitness_Data_Init.TabIndex = 21;
            pictureBox_Fitness_Data_Init.TabStop = false;
            pictureBox_Fitness_Data_Init.Click += pictureBox_Fitness_Data_Init_Click;
            pictureBox_Fitness_Data_Init.MouseEnter += Button_Back_MouseEnter;
            pictureBox_Fitness_Data_Init.MouseLeave += Button_Back_MouseLeave;
            // 
            // pictureBox_Fitness_Data_Reduce
            // 
            pictureBox_Fitness_Data_Reduce.BackgroundImage = Properties.Resources.size_img;
            pictureBox_Fitness_Data_Reduce.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pictureBox_Fitness_Data_Reduce.Location = new System.Drawing.Point(18, 243);
            pictureBox_Fitness_Data_Reduce.Name = "pictureBox_Fitness_Data_Reduce";
            pictureBox_Fitness_Data_Reduce.Size = new System.Drawing.Size(18, 18);
            pictureBox_Fitness_Data_Reduce.TabIndex = 21;
            pictureBox_Fitness_Data_Reduce.TabStop = false;
            pictureBox_Fitness_Data_Reduce.MouseDown += pictureBox_Fitness_Data_Reduce_MouseDown;
            pictureBox_Fitness_Data_Reduce.MouseEnter += Button_Back_MouseEnter;
            pictureBox_Fitness_Data_Reduce.MouseLeave += Button_Back_MouseLeave;
            // 
            // renriTro_HScroll_Speed_New_Fitness_Data
            // 
            renriTro_HScroll_Speed_New_Fitness_Data.BackColor = System.Drawing.Color.Transparent;
            renriTro_HScroll_Speed_New_Fitness_Data.BackgroundImage = (System.Drawing.Image)resources.GetObject("renriTro_HScroll_Speed_New_Fitness_Data.BackgroundImage");
            renriTro_HScroll_Speed_New_Fitness_Data.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            renriTro_HScroll_Speed_New_Fitness_Data.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            renriTro_HScroll_Speed_New_Fitness_Data.Location = new System.Drawing.Point(50, 241);
            renriTro_HScroll_Speed_New_Fitness_Data.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            renriTro_HScroll_Speed_New_Fitness_Data.Name = "renriTro_HScroll_Speed_New_Fitness_Data";
            renriTro_HScroll_Speed_New_Fitness_Data.Size = new System.Drawing.Size(175, 23);
            renriTro_HScroll_Speed_New_Fitness_Data.TabIndex = 22;
            // 
            // pictureBox_Fitness_Data_Add
            // 
            pictureBox_Fitness_Data_Add.BackgroundImage = Properties.Resources.size_add_img;
            pictureBox_Fitness_Data_Add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pictureBox_Fitness_Data_Add.Location = new System.Drawing.Point(239, 243);
            pictureBox_Fitness_Data_Add.Name = "pictureBox_Fitness_Data_Add";
            pictureBox_Fitness_Data_Add.Size = new System.Drawing.Size(18, 18);
            pictureBox_Fitness_Data_Add.TabIndex = 25;
            pictureBox_Fitness_Data_Add.TabStop = false;
            pictureBox_Fitness_Data_Add.MouseDown += pictureBox_Fitness_Data_Add_MouseDown;
            pictureBox_Fitness_Data_Add.MouseEnter += Button_Back_MouseEnter;
            pictureBox_Fitness_Data_Add.MouseLeave += Button_Back_MouseLeave;
            // 
            // label_Device_Direction_Text
            // 
            label_Device_Direction_Text.BackColor = System.Drawing.Color.Transparent;
            label_Device_Direction_Text.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_Device_Direction_Text.ForeColor = System.Drawing.Color.White;
            label_Device_Direction_Text.Image = Properties.Resources.Device_Direction_icon_1;
            label_Device_Direction_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label_Device_Direction_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_Device_Direction_Text.Location = new System.Drawing.Point(15, 280);
            label_Device_Direction_Text.Name = "label_Device_Direction_Text";
            label_Device_Direction_Text.Size = new System.Drawing.Size(136, 20);
            label_Device_Direction_Text.TabIndex = 16;
            label_Device_Direction_Text.Text = "     Device Direction";
            // 
            // pictureBox_Device_Direction_Setting
            // 
            pictureBox_Device_Direction_Setting.BackgroundImage = Properties.Resources.visible_setting_img;
            pictureBox_Device_Direction_Setting.Location = new System.Drawing.Point(146, 282);
            pictureBox_Device_Direction_Setting.Name = "pictureBox_Device_Direction_Setting";
            pictureBox_Device_Direction_Setting.Size = new System.Drawing.Size(16, 16);
            pictureBox_Device_Direction_Setting.TabIndex = 27;
            pictureBox_Device_Direction_Setting.TabStop = false;
            pictureBox_Device_Direction_Setting.Click += pictureBox_Device_Direction_Setting_Click;
            pictureBox_Device_Direction_Setting.MouseEnter += Button_Back_MouseEnter;
            pictureBox_Device_Direction_Setting.MouseLeave += Button_Back_MouseLeave;
            // 
            // renriTro_Toggle_Device_Direction
            // 
            renriTro_Toggle_Device_Direction.Checked = false;
            renriTro_Toggle_Device_Direction.CircleDiameter = 10;
            renriTro_Toggle_Device_Direction.CirclePosition = 10;
            renriTro_Toggle_Device_Direction.FalseColor = System.Drawing.Color.FromArgb(72, 72, 74);
            renriTro_Toggle_Device_Direction.FalseText = " ";
            renriTro_Toggle_Device_Direction.Location = new System.Drawing.Point(202, 281);
            renriTro_Toggle_Device_Direction.Margin = new System.Windows.Forms.Padding(4);
            renriTro_Toggle_Device_Direction.Name = "renriTro_Toggle_Device_Direction";
            renriTro_Toggle_Device_Direction.Size = new System.Drawing.Size(31, 18);
            renriTro_Toggle_Device_Direction.SliderColor = System.Drawing.Color.White;
            renriTro_Toggle_Device_Direction.Switchtype = Gateway.RENRITRO_Toggle.SwitchType.Simple;
            renriTro_Toggle_Device_Direction.TabIndex = 13;
            renriTro_Toggle_Device_Direction.TrueColor = System.Drawing.Color.FromArgb(5, 195, 222);
            renriTro_Toggle_Device_Direction.TrueText = " ";
            // 
            // pictureBox_Device_Direction_Init
            // 
            pictureBox_Device_Direction_Init.BackgroundImage = Properties.Resources.refresh_img;
            pictureBox_Device_Direction_Init.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pictureBox_Device_Direction_Init.Location = new System.Drawing.Point(239, 281);
            pictureBox_Device_Direction_Init.Name = "pictureBox_Device_Direction_Init";
            pictureBox_Device_Direction_Init.Size = new System.Drawing.Size(18, 18);
            pictureBox_Device_Direction_Init.TabIndex = 21;
            pictureBox_Device_Direction_Init.TabStop = false;
            pictureBox_Device_Direction_Init.Click += pictureBox_Device_Direction_Init_Click;
            pictureBox_Device_Direction_Init.MouseEnter += Button_Back_MouseEnter;
            pictureBox_Device_Direction_Init.MouseLeave += Button_Back_MouseLeave;
            // 
            // pictureBox_Device_Direction_Reduce
            // 
            pictureBox_Device_Direction_Reduce.BackgroundImage = Properties.Resources.size_img;
            pictureBox_Device_Direction_Reduce.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pictureBox_Device_Direction_Reduce.Location = new System.Drawing.Point(18, 313);
            pictureBox_Device_Direction_Reduce.Name = "pictureBox_Device_Direction_Reduce";
            pictureBox_Device_Direction_Reduce.Size = new System.Drawing.Size(18, 18);
            pictureBox_Device_Direction_Reduce.TabIndex = 21;
            pictureBox_Device_Direction_Reduce.TabStop = false;
            pictureBox_Device_Direction_Reduce.MouseDown += pictureBox_Device_Direction_Reduce_MouseDown;
            pictureBox_Device_Direction_Reduce.MouseEnter += Button_Back_MouseEnter;
            pictureBox_Device_Direction_Reduce.MouseLeave += Button_Back_MouseLeave;
            // 
            // renriTro_HScroll_Speed_New_Device_Direction
            // 
            renriTro_HScroll_Speed_New_Device_Direction.BackColor = System.Drawing.Color.Transparent;
            renriTro_HScroll_Speed_New_Device_Direction.BackgroundImage = (System.Drawing.Image)resources.GetObject("renriTro_HScroll_Speed_New_Device_Direction.BackgroundImage");
            renriTro_HScroll_Speed_New_Device_Direction.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            renriTro_HScroll_Speed_New_Device_Direction.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            renriTro_HScroll_Speed_New_Device_Direction.Location = new System.Drawing.Point(50, 311);
            renriTro_HScroll_Speed_New_Device_Direction.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            renriTro_HScroll_Speed_New_Device_Direction.Name = "renriTro_HScroll_Speed_New_Device_Direction";
            renriTro_HScroll_Speed_New_Device_Direction.Size = new System.Drawing.Size(175, 23);
            renriTro_HScroll_Speed_New_Device_Direction.TabIndex = 22;
            // 
            // pictureBox_Device_Direction_Add
            // 
            pictureBox_Device_Direction_Add.BackgroundImage = Properties.Resources.size_add_img;
            pictureBox_Device_Direction_Add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pictureBox_Device_Direction_Add.Location = new System.Drawing.Point(239, 313);
            pictureBox_Device_Direction_Add.Name = "pictureBox_Device_Direction_Add";
            pictureBox_Device_Direction_Add.Size = new System.Drawing.Size(18, 18);
            pictureBox_Device_Direction_Add.TabIndex = 26;
            pictureBox_Device_Direction_Add.TabStop = false;
            pictureBox_Device_Direction_Add.MouseDown += pictureBox_Device_Direction_Add_MouseDown;
            pictureBox_Device_Direction_Add.MouseEnter += Button_Back_MouseEnter;
            pictureBox_Device_Direction_Add.MouseLeave += Button_Back_MouseLeave;
            // 
            // label_Device_Status_Text
            // 
            label_Device_Status_Text.BackColor = System.Drawing.Color.Transparent;
            label_Device_Status_Text.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_Device_Status_Text.ForeColor = System.Drawing.Color.White;
            label_Device_Status_Text.Image = Properties.Resources.Device_Status_icon;
            label_Device_Status_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label_Device_Status_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_Device_Status_Text.Location = new System.Drawing.Point(15, 350);
            label_Device_Status_Text.Name = "label_Device_Status_Text";
            label_Device_Status_Text.Size = new System.Drawing.Size(118, 20);
            label_Device_Status_Text.TabIndex = 16;
            label_Device_Status_Text.Text = "     Device Status";
            // 
            // pictureBox_Device_Status_Setting
            // 
            pictureBox_Device_Status_Setting.BackgroundImage = Properties.Resources.visible_setting_img;
            pictureBox_Device_Status_Setting.Location = new System.Drawing.Point(132, 352);
            pictureBox_Device_Status_Setting.Name = "pictureBox_Device_Status_Setting";
            pictureBox_Device_Status_Setting.Size = new System.Drawing.Size(16, 16);
            pictureBox_Device_Status_Setting.TabIndex = 23;
            pictureBox_Device_Status_Setting.TabStop = false;
            pictureBox_Device_Status_Setting.Click += pictureBox_Device_Status_Setting_Click;
            pictureBox_Device_Status_Setting.MouseEnter += Button_Back_MouseEnter;
            pictureBox_Device_Status_Setting.MouseLeave += Button_Back_MouseLeave;
            // 
            // renriTro_Toggle__Device_Status
            // 
            renriTro_Toggle__Device_Status.Checked = false;
            renriTro_Toggle__Device_Status.CircleDiameter = 10;
            renriTro_Toggle__Device_Status.CirclePosition = 10;
            renriTro_Toggle__Device_Status.FalseColor = System.Drawing.Color.FromArgb(72, 72, 74);
            renriTro_Toggle__Device_Status.FalseText = " ";
            renriTro_Toggle__Device_Status.Location = new System.Drawing.Point(202, 351);
            renriTro_Toggle__Device_Status.Margin = new System.Windows.Forms.Padding(4);
            renriTro_Toggle__Device_Status.Name = "renriTro_Toggle__Device_Status";
            renriTro_Toggle__Device_Status.Size = new System.Drawing.Size(31, 18);
            renriTro_Toggle__Device_Status.SliderColor = System.Drawing.Color.White;
            renriTro_Toggle__Device_Status.Switchtype = Gateway.RENRITRO_Toggle.SwitchType.Simple;
            renriTro_Toggle__Device_Status.TabIndex = 13;
            renriTro_Toggle__Device_Status.TrueColor = System.Drawing.Color.FromArgb(5, 195, 222);
            renriTro_Toggle__Device_Status.TrueText = " ";
            // 
            // pictureBox_Device_Status_Init
            // 
            pictureBox_Device_Status_Init.BackgroundImage = Properties.Resources.refresh_img;
            pictureBox_Device_Status_Init.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pictureBox_Device_Status_Init.Location = new System.Drawing.Point(239, 351);
            pictureBox_Device_Status_Init.Name = "pictureBox_Device_Status_Init";
            pictureBox_Device_Status_Init.Size = new System.Drawing.Size(18, 18);
            pictureBox_Device_Status_Init.TabIndex = 21;
            pictureBox_Device_Status_Init.TabStop = false;
            pictureBox_Device_Status_Init.Click += pictureBox_Device_Status_Init_Click;
            pictureBox_Device_Status_Init.MouseEnter += Button_Back_MouseEnter;
            pictureBox_Device_Status_Init.MouseLeave += Button_Back_MouseLeave;
            // 
            // pictureBox_Device_Status_Reduce
            // 
            pictureBox_Device_Status_Reduce.BackgroundImage = Properties.Resources.size_img;
            pictureBox_Device_Status_Reduce.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pictureBox_Device_Status_Reduce.Location = new System.Drawing.Point(18, 383);
            pictureBox_Device_Status_Reduce.Name = "pictureBox_Device_Status_Reduce";
            pictureBox_Device_Status_Reduce.Size = new System.Drawing.Size(18, 18);
            pictureBox_Device_Status_Reduce.TabIndex = 21;
            pictureBox_Device_Status_Reduce.TabStop = false;
            pictureBox_Device_Status_Reduce.MouseDown += pictureBox_Device_Status_Reduce_MouseDown;
            pictureBox_Device_Status_Reduce.MouseEnter += Button_Back_MouseEnter;
            pictureBox_Device_Status_Reduce.MouseLeave += Button_Back_MouseLeave;
            // 
            // renriTro_HScroll_Speed_New_Device_Status
            // 
            renriTro_HScroll_Speed_New_Device_Status.BackColor = System.Drawing.Color.Transparent;
            renriTro_HScroll_Speed_New_Device_Status.BackgroundImage = (System.Drawing.Image)resources.GetObject("renriTro_HScroll_Speed_New_Device_Status.BackgroundImage");
            renriTro_HScroll_Speed_New_Device_Status.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            renriTro_HScroll_Speed_New_Device_Status.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            renriTro_HScroll_Speed_New_Device_Status.Location = new System.Drawing.Point(50, 381);
            renriTro_HScroll_Speed_New_Device_Status.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            renriTro_HScroll_Speed_New_Device_Status.Name = "renriTro_HScroll_Speed_New_Device_Status";
            renriTro_HScroll_Speed_New_Device_Status.Size = new System.Drawing.Size(175, 23);
            renriTro_HScroll_Speed_New_Device_Status.TabIndex = 22;
            // 
            // pictureBox_Device_Status_Add
            // 
            pictureBox_Device_Status_Add.BackgroundImage = Properties.Resources.size_add_img;
            pictureBox_Device_Status_Add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pictureBox_Device_Status_Add.Location = new System.Drawing.Point(239, 383);
            pictureBox_Device_Status_Add.Name = "pictureBox_Device_Status_Add";
            pictureBox_Device_Status_Add.Size = new System.Drawing.Size(18, 18);
            pictureBox_Device_Status_Add.TabIndex = 26;
            pictureBox_Device_Status_Add.TabStop = false;
            pictureBox_Device_Status_Add.MouseDown += pictureBox_Device_Status_Add_MouseDown;
            pictureBox_Device_Status_Add.MouseEnter += Button_Back_MouseEnter;
            pictureBox_Device_Status_Add.MouseLeave += Button_Back_MouseLeave;
            // 
            // label_Todays_Rank_Text
            // 
            label_Todays_Rank_Text.BackColor = System.Drawing.Color.Transparent;
            label_Todays_Rank_Text.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_Todays_Rank_Text.ForeColor = System.Drawing.Color.White;
            label_Todays_Rank_Text.Image = Properties.Resources.Todays_Rank_1;
            label_Todays_Rank_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label_Todays_Rank_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_Todays_Rank_Text.Location = new System.Drawing.Point(15, 420);
            label_Todays_Rank_Text.Name = "label_Todays_Rank_Text";
            label_Todays_Rank_Text.Size = new System.Drawing.Size(130, 20);
            label_Todays_Rank_Text.TabIndex = 16;
            label_Todays_Rank_Text.Text = "     Today's Rank";
            // 
            // pictureBox_Todays_Rank_Setting
            // 
            pictureBox_Todays_Rank_Setting.BackgroundImage = Properties.Resources.visible_setting_img;
            pictureBox_Todays_Rank_Setting.Location = new System.Drawing.Point(144, 422);
            pictureBox_Todays_Rank_Setting.Name = "pictureBox_Todays_Rank_Setting";
            pictureBox_Todays_Rank_Setting.Size = new System.Drawing.Size(16, 16);
            pictureBox_Todays_Rank_Setting.TabIndex = 23;
            pictureBox_Todays_Rank_Setting.TabStop = false;
            pictureBox_Todays_Rank_Setting.Click += pictureBox_Todays_Rank_Setting_Click;
            pictureBox_Todays_Rank_Setting.MouseEnter += Button_Back_MouseEnter;
            pictureBox_Todays_Rank_Setting.MouseLeave += Button_Back_MouseLeave;
            // 
            // renriTro_Toggle_Todays_Rank
            // 
            renriTro_Toggle_Todays_Rank.Checked = false;
            renriTro_Toggle_Todays_Rank.CircleDiameter = 10;
            renriTro_Toggle_Todays_Rank.CirclePosition = 10;
            renriTro_Toggle_Todays_Rank.FalseColor = System.Drawing.Color.FromArgb(72, 72, 74);
            renriTro_Toggle_Todays_Rank.FalseText = " ";
            renriTro_Toggle_Todays_Rank.Location = new System.Drawing.Point(202, 421);
            renriTro_Toggle_Todays_Rank.Margin = new System.Windows.Forms.Padding(4);
            renriTro_Toggle_Todays_Rank.Name = "renriTro_Toggle_Todays_Rank";
            renriTro_Toggle_Todays_Rank.Size = new System.Drawing.Size(31, 18);
            renriTro_Toggle_Todays_Rank.SliderColor = System.Drawing.Color.White;
            renriTro_Toggle_Todays_Rank.Switchtype = Gateway.RENRITRO_Toggle.SwitchType.Simple;
            renriTro_Toggle_Todays_Rank.TabIndex = 13;
            renriTro_Toggle_Todays_Rank.TrueColor = System.Drawing.Color.FromArgb(5, 195, 222);
            renriTro_Toggle_Todays_Rank.TrueText = " ";
            // 
            // pictureBox_Todays_Rank_Init
            // 
            pictureBox_Todays_Rank_Init.BackgroundImage = Properties.Resources.refresh_img;
            pictureBox_Todays_Rank_Init.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pictureBox_Todays_Rank_Init.Location = new System.Drawing.Point(239, 421);
            pictureBox_Todays_Rank_Init.Name = "pictureBox_Todays_Rank_Init";
            pictureBox_Todays_Rank_Init.Size = new System.Drawing.Size(18, 18);
            pictureBox_Todays_Rank_Init.TabIndex = 21;
            pictureBox_Todays_Rank_Init.TabStop = false;
            pictureBox_Todays_Rank_Init.Click += pictureBox_Todays_Rank_Init_Click;
            pictureBox_Todays_Rank_Init.MouseEnter += Button_Back_MouseEnter;
            pictureBox_Todays_Rank_Init.MouseLeave += Button_Back_MouseLeave;
            // 
            // pictureBox_Todays_Rank_Reduce
            // 
            pictureBox_Todays_Rank_Reduce.BackgroundImage = Properties.Resources.size_img;
            pictureBox_Todays_Rank_Reduce.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pictureBox_Todays_Rank_Reduce.Location = new System.Drawing.Point(18, 453);
            pictureBox_Todays_Rank_Reduce.Name = "pictureBox_Todays_Rank_Reduce";
            pictureBox_Todays_Rank_Reduce.Size = new System.Drawing.Size(18, 18);
            pictureBox_Todays_Rank_Reduce.TabIndex = 21;
            pictureBox_Todays_Rank_Reduce.TabStop = false;
            pictureBox_Todays_Rank_Reduce.MouseDown += pictureBox_Todays_Rank_Reduce_MouseDown;
            pictureBox_Todays_Rank_Reduce.MouseEnter += Button_Back_MouseEnter;
            pictureBox_Todays_Rank_Reduce.MouseLeave += Button_Back_MouseLeave;
            // 
            // renriTro_HScroll_Not_Value_Todays_Rank
            // 
            renriTro_HScroll_Not_Value_Todays_Rank.BackColor = System.Drawing.Color.Transparent;
            renriTro_HScroll_Not_Value_Todays_Rank.BackgroundImage = (System.Drawing.Image)resources.GetObject("renriTro_HScroll_Not_Value_Todays_Rank.BackgroundImage");
            renriTro_HScroll_Not_Value_Todays_Rank.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            renriTro_HScroll_Not_Value_Todays_Rank.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            renriTro_HScroll_Not_Value_Todays_Rank.Location = new System.Drawing.Point(50, 451);
            renriTro_HScroll_Not_Value_Todays_Rank.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            renriTro_HScroll_Not_Value_Todays_Rank.Name = "renriTro_HScroll_Not_Value_Todays_Rank";
            renriTro_HScroll_Not_Value_Todays_Rank.Size = new System.Drawing.Size(175, 23);
            renriTro_HScroll_Not_Value_Todays_Rank.TabIndex = 22;
            // 
            // pictureBox_Todays_Rank_Add
            // 
            pictureBox_Todays_Rank_Add.BackgroundImage = Properties.Resources.size_add_img;
            pictureBox_Todays_Rank_Add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pictureBox_Todays_Rank_Add.Location = new System.Drawing.Point(239, 453);
            pictureBox_Todays_Rank_Add.Name = "pictureBox_Todays_Rank_Add";
            pictureBox_Todays_Rank_Add.Size = new System.Drawing.Size(18, 18);
            pictureBox_Todays_Rank_Add.TabIndex = 26;
            pictureBox_Todays_Rank_Add.TabStop = false;
            pictureBox_Todays_Rank_Add.MouseDown += pictureBox_Todays_Rank_Add_MouseDown;
            pictureBox_Todays_Rank_Add.MouseEnter += Button_Back_MouseEnter;
            pictureBox_Todays_Rank_Add.MouseLeave += Button_Back_MouseLeave;
            // 
            // label_Current_Time_Text
            // 
            label_Current_Time_Text.BackColor = System.Drawing.Color.Transparent;
            label_Current_Time_Text.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_Current_Time_Text.ForeColor = System.Drawing.Color.White;
            label_Current_Time_Text.Image = Properties.Resources.Current_Time;
            label_Current_Time_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label_Current_Time_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_Current_Time_Text.Location = new System.Drawing.Point(15, 490);
            label_Current_Time_Text.Name = "label_Current_Time_Text";
            label_Current_Time_Text.Size = new System.Drawing.Size(130, 20);
            label_Current_Time_Text.TabIndex = 16;
            label_Current_Time_Text.Text = "     Current Time";
            // 
            // pictureBox_Current_Time_Setting
            // 
            pictureBox_Current_Time_Setting.BackgroundImage = Properties.Resources.visible_setting_img;
            pictureBox_Current_Time_Setting.Location = new System.Drawing.Point(144, 492);
            pictureBox_Current_Time_Setting.Name = "pictureBox_Current_Time_Setting";
            pictureBox_Current_Time_Setting.Size = new System.Drawing.Size(16, 16);
            pictureBox_Current_Time_Setting.TabIndex = 23;
            pictureBox_Current_Time_Setting.TabStop = false;
            pictureBox_Current_Time_Setting.Click += pictureBox_Current_Time_Setting_Click;
            pictureBox_Current_Time_Setting.MouseEnter += Button_Back_MouseEnter;
            pictureBox_Current_Time_Setting.MouseLeave += Button_Back_MouseLeave;
            // 
            // renriTro_Toggle_Current_Time
            // 
            renriTro_Toggle_Current_Time.Checked = false;
            renriTro_Toggle_Current_Time.CircleDiameter = 10;
            renriTro_Toggle_Current_Time.CirclePosition = 10;
            renriTro_Toggle_Current_Time.FalseColor = System.Drawing.Color.FromArgb(72, 72, 74);
            renriTro_Toggle_Current_Time.FalseText = " ";
            renriTro_Toggle_Current_Time.Location = new System.Drawing.Point(202, 491);
            renriTro_Toggle_Current_Time.Margin = new System.Windows.Forms.Padding(4);
            renriTro_Toggle_Current_Time.Name = "renriTro_Toggle_Current_Time";
            renriTro_Toggle_Current_Time.Size = new System.Drawing.Size(31, 18);
            renriTro_Toggle_Current_Time.SliderColor = System.Drawing.Color.White;
            renriTro_Toggle_Current_Time.Switchtype = Gateway.RENRITRO_Toggle.SwitchType.Simple;
            renriTro_Toggle_Current_Time.TabIndex = 13;
            renriTro_Toggle_Current_Time.TrueColor = System.Drawing.Color.FromArgb(5, 195, 222);
            renriTro_Toggle_Current_Time.TrueText = " ";
            // 
            // pictureBox_Current_Time_Init
            // 
            pictureBox_Current_Time_Init.BackgroundImage = Properties.Resources.refresh_img;
            pictureBox_Current_Time_Init.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pictureBox_Current_Time_Init.Location = new System.Drawing.Point(239, 491);
            pictureBox_Current_Time_Init.Name = "pictureBox_Current_Time_Init";
            pictureBox_Current_Time_Init.Size = new System.Drawing.Size(18, 18);
            pictureBox_Current_Time_Init.TabIndex = 21;
            pictureBox_Current_Time_Init.TabStop = false;
            pictureBox_Current_Time_Init.Click += pictureBox_Current_Time_Init_Click;
            pictureBox_Current_Time_Init.MouseEnter += Button_Back_MouseEnter;
            pictureBox_Current_Time_Init.MouseLeave += Button_Back_MouseLeave;
            // 
            // pictureBox_Current_Time_Reduce
            // 
            pictureBox_Current_Time_Reduce.BackgroundImage = Properties.Resources.size_img;
            pictureBox_Current_Time_Reduce.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pictureBox_Current_Time_Reduce.Location = new System.Drawing.Point(18, 523);
            pictureBox_Current_Time_Reduce.Name = "pictureBox_Current_Time_Reduce";
            pictureBox_Current_Time_Reduce.Size = new System.Drawing.Size(18, 18);
            pictureBox_Current_Time_Reduce.TabIndex = 21;
            pictureBox_Current_Time_Reduce.TabStop = false;
            pictureBox_Current_Time_Reduce.MouseDown += pictureBox_Todays_Current_Time_Reduce_MouseDown;
            pictureBox_Current_Time_Reduce.MouseEnter += Button_Back_MouseEnter;
            pictureBox_Current_Time_Reduce.MouseLeave += Button_Back_MouseLeave;
            // 
            // renriTro_HScroll_Not_Value_Current_Time
            // 
            renriTro_HScroll_Not_Value_Current_Time.BackColor = System.Drawing.Color.Transparent;
            renriTro_HScroll_Not_Value_Current_Time.BackgroundImage = (System.Drawing.Image)resources.GetObject("renriTro_HScroll_Not_Value_Current_Time.BackgroundImage");
            renriTro_HScroll_Not_Value_Current_Time.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            renriTro_HScroll_Not_Value_Current_Time.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            renriTro_HScroll_Not_Value_Current_Time.Location = new System.Drawing.Point(50, 521);
            renriTro_HScroll_Not_Value_Current_Time.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            renriTro_HScroll_Not_Value_Current_Time.Name = "renriTro_HScroll_Not_Value_Current_Time";
            renriTro_HScroll_Not_Value_Current_Time.Size = new System.Drawing.Size(175, 23);
            renriTro_HScroll_Not_Value_Current_Time.TabIndex = 22;
            // 
            // pictureBox_Current_Time_Add
            // 
            pictureBox_Current_Time_Add.BackgroundImage = Properties.Resources.size_add_img;
            pictureBox_Current_Time_Add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pictureBox_Current_Time_Add.Location = new System.Drawing.Point(239, 523);
            pictureBox_Current_Time_Add.Name = "pictureBox_Current_Time_Add";
            pictureBox_Current_Time_Add.Size = new System.Drawing.Size(18, 18);
            pictureBox_Current_Time_Add.TabIndex = 26;
            pictureBox_Current_Time_Add.TabStop = false;
            pictureBox_Current_Time_Add.MouseDown += pictureBox_Current_Time_Add_MouseDown;
            pictureBox_Current_Time_Add.MouseEnter += Button_Back_MouseEnter;
            pictureBox_Current_Time_Add.MouseLeave += Button_Back_MouseLeave;
        }
    }
}
