using System.Windows.Forms;
using System.Drawing;
using Gateway;
namespace RenlaVo.Overlay
{
    public partial class Overlay_Form_Two
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Overlay_Form_Two));
            this.renriTro_Toggle_Armview_Device_Direction.Size = new System.Drawing.Size(31, 18);
            this.renriTro_Toggle_Armview_Device_Direction.SliderColor = System.Drawing.Color.White;
            this.renriTro_Toggle_Armview_Device_Direction.Switchtype = Gateway.RENRITRO_Toggle.SwitchType.T_F;
            this.renriTro_Toggle_Armview_Device_Direction.TabIndex = 32;
            this.renriTro_Toggle_Armview_Device_Direction.TrueColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.renriTro_Toggle_Armview_Device_Direction.TrueText = " ";

            //
            // label_ArmviewTodays_Rank_Text
            // 
            this.label_ArmviewTodays_Rank_Text.BackColor = System.Drawing.Color.Transparent;
            this.label_ArmviewTodays_Rank_Text.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_ArmviewTodays_Rank_Text.ForeColor = System.Drawing.Color.White;
            this.label_ArmviewTodays_Rank_Text.Image = global::RenlaVo.Properties.Resources.Todays_Rank_1;
            this.label_ArmviewTodays_Rank_Text.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.label_ArmviewTodays_Rank_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_ArmviewTodays_Rank_Text.Location = new System.Drawing.Point(14, 555);
            this.label_ArmviewTodays_Rank_Text.Name = "label_ArmviewTodays_Rank_Text";
            this.label_ArmviewTodays_Rank_Text.Size = new System.Drawing.Size(167, 22);
            this.label_ArmviewTodays_Rank_Text.TabIndex = 31;
            this.label_ArmviewTodays_Rank_Text.Text = "     Today's Rank";



            // 
            // pictureBox_Armview_Fitness_Data_Init
            // 
            this.pictureBox_Armview_Fitness_Data_Init.BackgroundImage = global::RenlaVo.Properties.Resources.refresh_img;
            this.pictureBox_Armview_Fitness_Data_Init.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;


            this.pictureBox_Armview_Fitness_Data_Init.Location = new System.Drawing.Point(239, 666);
            this.pictureBox_Armview_Fitness_Data_Init.Name = "pictureBox_Armview_Fitness_Data_Init";
            this.pictureBox_Armview_Fitness_Data_Init.Size = new System.Drawing.Size(18, 18);
            this.pictureBox_Armview_Fitness_Data_Init.TabIndex = 33;
            this.pictureBox_Armview_Fitness_Data_Init.TabStop = false;
            this.pictureBox_Armview_Fitness_Data_Init.Click += new System.EventHandler(this.pictureBox_Armview_Fitness_Data_Init_Click);
            this.pictureBox_Armview_Fitness_Data_Init.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.pictureBox_Armview_Fitness_Data_Init.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);

            // 
            // label_Armview_Device_Status_Text
            // 
            this.label_Armview_Device_Status_Text.BackColor = System.Drawing.Color.Transparent;
            this.label_Armview_Device_Status_Text.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Armview_Device_Status_Text.ForeColor = System.Drawing.Color.White;
            this.label_Armview_Device_Status_Text.Image = global::RenlaVo.Properties.Resources.Device_Status_icon;
            this.label_Armview_Device_Status_Text.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.label_Armview_Device_Status_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Armview_Device_Status_Text.Location = new System.Drawing.Point(13, 718);
            this.label_Armview_Device_Status_Text.Name = "label_Armview_Device_Status_Text";
            this.label_Armview_Device_Status_Text.Size = new System.Drawing.Size(167, 22);
            this.label_Armview_Device_Status_Text.TabIndex = 31;
            this.label_Armview_Device_Status_Text.Text = "     Device Status";

            // 
            // renriTro_Toggle_Armview_Fitness_Data
            // 
            this.renriTro_Toggle_Armview_Fitness_Data.Checked = false;
            this.renriTro_Toggle_Armview_Fitness_Data.CircleDiameter = 10;
            this.renriTro_Toggle_Armview_Fitness_Data.CirclePosition = 10;
            this.renriTro_Toggle_Armview_Fitness_Data.FalseColor = System.Drawing.Color.FromArgb(72, 72, 74);
            this.renriTro_Toggle_Armview_Fitness_Data.FalseText = " ";


            this.renriTro_Toggle_Armview_Fitness_Data.Location = new System.Drawing.Point(202, 666);
            this.renriTro_Toggle_Armview_Fitness_Data.Margin = new System.Windows.Forms.Padding(6);
            this.renriTro_Toggle_Armview_Fitness_Data.Name = "renriTro_Toggle_Armview_Fitness_Data";
            this.renriTro_Toggle_Armview_Fitness_Data.Size = new System.Drawing.Size(31, 18);
            this.renriTro_Toggle_Armview_Fitness_Data.SliderColor = System.Drawing.Color.White;
            this.renriTro_Toggle_Armview_Fitness_Data.Switchtype = Gateway.RENRITRO_Toggle.SwitchType.T_F;
            this.renriTro_Toggle_Armview_Fitness_Data.TabIndex = 32;
            this.renriTro_Toggle_Armview_Fitness_Data.TrueColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.renriTro_Toggle_Armview_Fitness_Data.TrueText = " ";

            // 
            // label_Armview_Device_Direction_Text
            // 
            this.label_Armview_Device_Direction_Text.BackColor = System.Drawing.Color.Transparent;
            this.label_Armview_Device_Direction_Text.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Armview_Device_Direction_Text.ForeColor = System.Drawing.Color.White;
            this.label_Armview_Device_Direction_Text.Image = global::RenlaVo.Properties.Resources.Device_Direction_icon_1;
            this.label_Armview_Device_Direction_Text.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.label_Armview_Device_Direction_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Armview_Device_Direction_Text.Location = new System.Drawing.Point(13, 609);
            this.label_Armview_Device_Direction_Text.Name = "label_Armview_Device_Direction_Text";
            this.label_Armview_Device_Direction_Text.Size = new System.Drawing.Size(167, 22);
            this.label_Armview_Device_Direction_Text.TabIndex = 31;
            this.label_Armview_Device_Direction_Text.Text = "     Device Direction";

            // 
            // pictureBox_Armview_Heart_Rate_Init
            // 

            this.pictureBox_Armview_Heart_Rate_Init.BackgroundImage = global::RenlaVo.Properties.Resources.refresh_img;
            this.pictureBox_Armview_Heart_Rate_Init.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;


            this.pictureBox_Armview_Heart_Rate_Init.Location = new System.Drawing.Point(239, 503);
            this.pictureBox_Armview_Heart_Rate_Init.Name = "pictureBox_Armview_Heart_Rate_Init";
            this.pictureBox_Armview_Heart_Rate_Init.Size = new System.Drawing.Size(18, 18);
            this.pictureBox_Armview_Heart_Rate_Init.TabIndex = 33;
            this.pictureBox_Armview_Heart_Rate_Init.TabStop = false;
            this.pictureBox_Armview_Heart_Rate_Init.Click += new System.EventHandler(this.pictureBox_Armview_Heart_Rate_Init_Click);
            this.pictureBox_Armview_Heart_Rate_Init.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.pictureBox_Armview_Heart_Rate_Init.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);

            // 
            // label_Armview_Fitness_Data_Text
            // 
            this.label_Armview_Fitness_Data_Text.BackColor = System.Drawing.Color.Transparent;
            this.label_Armview_Fitness_Data_Text.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Armview_Fitness_Data_Text.ForeColor = System.Drawing.Color.White;
            this.label_Armview_Fitness_Data_Text.Image = global::RenlaVo.Properties.Resources.Fitness_Data_icon;
            this.label_Armview_Fitness_Data_Text.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.label_Armview_Fitness_Data_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Armview_Fitness_Data_Text.Location = new System.Drawing.Point(15, 664);
            this.label_Armview_Fitness_Data_Text.Name = "label_Armview_Fitness_Data_Text";
            this.label_Armview_Fitness_Data_Text.Size = new System.Drawing.Size(167, 22);
            this.label_Armview_Fitness_Data_Text.TabIndex = 31;
            this.label_Armview_Fitness_Data_Text.Text = "     Fitness Data";
            // 
            // renriTro_Toggle_Armview_Heart_Rate
            // 
            this.renriTro_Toggle_Armview_Heart_Rate.Checked = false;
            this.renriTro_Toggle_Armview_Heart_Rate.CircleDiameter = 10;
            this.renriTro_Toggle_Armview_Heart_Rate.CirclePosition = 10;
            this.renriTro_Toggle_Armview_Heart_Rate.FalseColor = System.Drawing.Color.FromArgb(72, 72, 74);
            this.renriTro_Toggle_Armview_Heart_Rate.FalseText = " ";


            this.renriTro_Toggle_Armview_Heart_Rate.Location = new System.Drawing.Point(202, 503);
            this.renriTro_Toggle_Armview_Heart_Rate.Margin = new System.Windows.Forms.Padding(5);
            this.renriTro_Toggle_Armview_Heart_Rate.Name = "renriTro_Toggle_Armview_Heart_Rate";
            this.renriTro_Toggle_Armview_Heart_Rate.Size = new System.Drawing.Size(31, 18);
            this.renriTro_Toggle_Armview_Heart_Rate.SliderColor = System.Drawing.Color.White;
            this.renriTro_Toggle_Armview_Heart_Rate.Switchtype = Gateway.RENRITRO_Toggle.SwitchType.T_F;
            this.renriTro_Toggle_Armview_Heart_Rate.TabIndex = 32;
            this.renriTro_Toggle_Armview_Heart_Rate.TrueColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.renriTro_Toggle_Armview_Heart_Rate.TrueText = " ";

            // 
            // label_Armview_Heart_Rate_Text
            // 
            this.label_Armview_Heart_Rate_Text.BackColor = System.Drawing.Color.Transparent;
            this.label_Armview_Heart_Rate_Text.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Armview_Heart_Rate_Text.ForeColor = System.Drawing.Color.White;
            this.label_Armview_Heart_Rate_Text.Image = global::RenlaVo.Properties.Resources.red_heart_1;
            this.label_Armview_Heart_Rate_Text.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label_Armview_Heart_Rate_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Armview_Heart_Rate_Text.Location = new System.Drawing.Point(16, 501);
            this.label_Armview_Heart_Rate_Text.Name = "label_Armview_Heart_Rate_Text";
            this.label_Armview_Heart_Rate_Text.Size = new System.Drawing.Size(167, 22);
            this.label_Armview_Heart_Rate_Text.TabIndex = 31;
            this.label_Armview_Heart_Rate_Text.Text = "     Heart Rate";
            // 
            // label_ArmView_Global_Settings
            // 
            this.label_ArmView_Global_Settings.AutoSize = true;
            this.label_ArmView_Global_Settings.BackColor = System.Drawing.Color.Transparent;
            this.label_ArmView_Global_Settings.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_ArmView_Global_Settings.ForeColor = System.Drawing.Color.White;
            this.label_ArmView_Global_Settings.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_ArmView_Global_Settings.Location = new System.Drawing.Point(12, -2);
            this.label_ArmView_Global_Settings.Name = "label_ArmView_Global_Settings";
            this.label_ArmView_Global_Settings.Size = new System.Drawing.Size(126, 21);
            this.label_ArmView_Global_Settings.TabIndex = 29;
            this.label_ArmView_Global_Settings.Text = "Global Settings";
            this.label_ArmView_Global_Settings.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 
            // pictureBox_ArmView_Size_Add
            //
             this.pictureBox_ArmView_Size_Add.BackgroundImage = global::RenlaVo.Properties.Resources.size_add_img;
            this.pictureBox_ArmView_Size_Add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;

            this.pictureBox_ArmView_Size_Add.Location = new System.Drawing.Point(239, 110);
            this.pictureBox_ArmView_Size_Add.Name = "pictureBox_ArmView_Size_Add";
            this.pictureBox_ArmView_Size_Add.Size = new System.Drawing.Size(18, 18);
            this.pictureBox_ArmView_Size_Add.TabIndex = 24;
            this.pictureBox_ArmView_Size_Add.TabStop = false;
            this.pictureBox_ArmView_Size_Add.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_ArmView_Size_Add_MouseDown);
            this.pictureBox_ArmView_Size_Add.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.pictureBox_ArmView_Size_Add.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);

            // 
            // label_ArmView_Display_Arm_Text
            // 
            this.label_ArmView_Display_Arm_Text.AutoSize = true;
            this.label_ArmView_Display_Arm_Text.BackColor = System.Drawing.Color.Transparent;
            this.label_ArmView_Display_Arm_Text.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_ArmView_Display_Arm_Text.ForeColor = System.Drawing.Color.White;
            this.label_ArmView_Display_Arm_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_ArmView_Display_Arm_Text.Location = new System.Drawing.Point(37, 36);
            this.label_ArmView_Display_Arm_Text.Name = "label_ArmView_Display_Arm_Text";
            this.label_ArmView_Display_Arm_Text.Size = new System.Drawing.Size(95, 21);
            this.label_ArmView_Display_Arm_Text.TabIndex = 10;
            this.label_ArmView_Display_Arm_Text.Text = "Display Arm";
            this.label_ArmView_Display_Arm_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 
            // renriTro_HScroll_Not_Value_ArmView_Size
            // 
            this.renriTro_HScroll_Not_Value_ArmView_Size.BackColor = System.Drawing.Color.Transparent;
            this.renriTro_HScroll_Not_Value_ArmView_Size.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("renriTro_HScroll_Not_Value_ArmView_Size.BackgroundImage")));
            this.renriTro_HScroll_Not_Value_ArmView_Size.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.renriTro_HScroll_Not_Value_ArmView_Size.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.renriTro_HScroll_Not_Value_ArmView_Size.Location = new System.Drawing.Point(58, 108);
            this.renriTro_HScroll_Not_Value_ArmView_Size.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.renriTro_HScroll_Not_Value_ArmView_Size.Name = "renriTro_HScroll_Not_Value_ArmView_Size";
            this.renriTro_HScroll_Not_Value_ArmView_Size.Size = new System.Drawing.Size(160, 23);
            this.renriTro_HScroll_Not_Value_ArmView_Size.TabIndex = 22;

            // 
            // label_ArmView_Size_Text
            // 

            this.label_ArmView_Size_Text.BackColor = System.Drawing.Color.Transparent;
            this.label_ArmView_Size_Text.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_ArmView_Size_Text.ForeColor = System.Drawing.Color.White;
            this.label_ArmView_Size_Text.Image = global::RenlaVo.Properties.Resources.ArmView_Size;
            this.label_ArmView_Size_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_ArmView_Size_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_ArmView_Size_Text.Location = new System.Drawing.Point(15, 77);
            this.label_ArmView_Size_Text.Name = "label_ArmView_Size_Text";
            this.label_ArmView_Size_Text.Size = new System.Drawing.Size(97, 22);
            this.label_ArmView_Size_Text.TabIndex = 12;
            this.label_ArmView_Size_Text.Text = "     Size";
            this.label_ArmView_Size_Text.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // pictureBox_ArmView_Size_Reduce
            // 
            this.pictureBox_ArmView_Size_Reduce.BackgroundImage = global::RenlaVo.Properties.Resources.size_img;
            this.pictureBox_ArmView_Size_Reduce.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;


            this.pictureBox_ArmView_Size_Reduce.Location = new System.Drawing.Point(18, 110);
            this.pictureBox_ArmView_Size_Reduce.Name = "pictureBox_ArmView_Size_Reduce";
            this.pictureBox_ArmView_Size_Reduce.Size = new System.Drawing.Size(18, 18);
            this.pictureBox_ArmView_Size_Reduce.TabIndex = 21;
            this.pictureBox_ArmView_Size_Reduce.TabStop = false;
            this.pictureBox_ArmView_Size_Reduce.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_ArmView_Size_Reduce_MouseDown);
            this.pictureBox_ArmView_Size_Reduce.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.pictureBox_ArmView_Size_Reduce.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);

            // 
            // pictureBox_ArmView_Size_Init

            this.pictureBox_ArmView_Size_Init.BackgroundImage = global::RenlaVo.Properties.Resources.refresh_img;
            this.pictureBox_ArmView_Size_Init.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;

            this.pictureBox_ArmView_Size_Init.Location = new System.Drawing.Point(239, 78);
            this.pictureBox_ArmView_Size_Init.Name = "pictureBox_ArmView_Size_Init";
            this.pictureBox_ArmView_Size_Init.Size = new System.Drawing.Size(18, 18);
            this.pictureBox_ArmView_Size_Init.TabIndex = 21;
            this.pictureBox_ArmView_Size_Init.TabStop = false;
            this.pictureBox_ArmView_Size_Init.Click += new System.EventHandler(this.pictureBox_ArmView_Size_Init_Click);
            this.pictureBox_ArmView_Size_Init.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.pictureBox_ArmView_Size_Init.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);

            // 
            // pictureBox_ArmView_Display_Arm

            this.pictureBox_ArmView_Display_Arm.BackgroundImage = global::RenlaVo.Properties.Resources.Display_Arm;
            this.pictureBox_ArmView_Display_Arm.Location = new System.Drawing.Point(19, 38);
            this.pictureBox_ArmView_Display_Arm.Name = "pictureBox_ArmView_Display_Arm";
            this.pictureBox_ArmView_Display_Arm.Size = new System.Drawing.Size(18, 18);
            this.pictureBox_ArmView_Display_Arm.TabIndex = 22;
            this.pictureBox_ArmView_Display_Arm.TabStop = false;

            // 
            // pictureBox_ArmView_All_Position_Init

            this.pictureBox_ArmView_All_Position_Init.BackgroundImage = global::RenlaVo.Properties.Resources.refresh_img;
            this.pictureBox_ArmView_All_Position_Init.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;

            this.pictureBox_ArmView_All_Position_Init.Location = new System.Drawing.Point(421, 18);
            this.pictureBox_ArmView_All_Position_Init.Name = "pictureBox_ArmView_All_Position_Init";
            this.pictureBox_ArmView_All_Position_Init.Size = new System.Drawing.Size(18, 18);
            this.pictureBox_ArmView_All_Position_Init.TabIndex = 21;
            this.pictureBox_ArmView_All_Position_Init.TabStop = false;
            this.pictureBox_ArmView_All_Position_Init.Click += new System.EventHandler(this.pictureBox_ArmView_All_Position_Init_Click);
            this.pictureBox_ArmView_All_Position_Init.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.pictureBox_ArmView_All_Position_Init.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // panel_VR_Holo_ArmView
            // 
            this.panel_VR_Holo_ArmView.BackColor = System.Drawing.Color.Transparent;
            this.panel_VR_Holo_ArmView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;

            this.panel_VR_Holo_ArmView.Controls.Add(panel1);
            this.panel_VR_Holo_ArmView.Controls.Add(this.panel_ArmView_Content_1);
            this.panel_VR_Holo_ArmView.Controls.Add(this.ArmView_VScroll);
            this.panel_VR_Holo_ArmView.Controls.Add(this.pictureBox_ArmView_All_Position_Init);
            this.panel_VR_Holo_ArmView.Controls.Add(this.panel_ArmView_masking);
            this.panel_VR_Holo_ArmView.Controls.Add(this.label_ArmView_Drag_to_move_modules);
            this.panel_VR_Holo_ArmView.Controls.Add(this.label_ArmView_Preview);

            this.panel_VR_Holo_ArmView.Location = new System.Drawing.Point(26, 134);
            this.panel_VR_Holo_ArmView.Name = "panel_VR_Holo_ArmView";
            this.panel_VR_Holo_ArmView.Size = new System.Drawing.Size(750, 692);
            this.panel_VR_Holo_ArmView.TabIndex = 51;
            this.panel_VR_Holo_ArmView.Visible = false;

            this.panel1.BackgroundImage = global::RenlaVo.Properties.Resources.Background_HoloArm_Left;
            this.panel1.Controls.Add(this.panel_ArmView_Content);
            this.panel1.Location = new System.Drawing.Point(0, 42);
            this.panel1.Name = "panel1";

            this.panel1.Size = new System.Drawing.Size(645-200, 223);
            this.panel1.TabIndex = 82;
            //
            // panel_ArmView_Content
            // 
            this.panel_ArmView_Content.Location = new System.Drawing.Point(57, 84);
            this.panel_ArmView_Content.Name = "panel_ArmView_Content";
            this.panel_ArmView_Content.Size = new System.Drawing.Size(100, 75);
            this.panel_ArmView_Content.TabIndex = 81;
            this.panel_ArmView_Content.MouseEnter += new System.EventHandler(this.panel_Device_Direction_MouseEnter);
            this.panel_ArmView_Content.MouseLeave += new System.EventHandler(this.panel_Device_Direction_MouseLeave);

            this.panel_ArmView_Content_1.Location = new System.Drawing.Point(81, 272);
            this.panel_ArmView_Content_1.Name = "panel_ArmView_Content_1";
            this.panel_ArmView_Content_1.Size = new System.Drawing.Size(285, 214);
            this.panel_ArmView_Content_1.TabIndex = 80;
            // 
            // ArmView_VScroll
            // 
            this.ArmView_VScroll.BackColor = System.Drawing.Color.Transparent;
            this.ArmView_VScroll.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ArmView_VScroll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ArmView_VScroll.Location = new System.Drawing.Point(737, 44);
            this.ArmView_VScroll.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ArmView_VScroll.Name = "ArmView_VScroll";
            this.ArmView_VScroll.ScrollBar_Length_Percent = 30;
            this.ArmView_VScroll.Size = new System.Drawing.Size(6, 425);
            this.ArmView_VScroll.TabIndex = 79;
            this.ArmView_VScroll.Value = 0;
            this.ArmView_VScroll.Visible = false;
            this.ArmView_VScroll.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(this.ArmView_VScroll_ScrollValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = Color.White;
            this.label7.Location = new System.Drawing.Point(284, 71);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(24, 15);
            this.label7.TabIndex = 26;
            this.label7.Text = "left";
            this.label7.Visible = false;
            // 
            // numericUpDown_Left_x
            // 
            this.numericUpDown_Left_x.DecimalPlaces = 1;
            this.numericUpDown_Left_x.Location = new System.Drawing.Point(316, 68);
            this.numericUpDown_Left_x.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.numericUpDown_Left_x.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            this.numericUpDown_Left_x.Name = "numericUpDown_Left_x";
            this.numericUpDown_Left_x.Size = new System.Drawing.Size(61, 23);
            this.numericUpDown_Left_x.TabIndex = 80;
            this.numericUpDown_Left_x.Value = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            this.numericUpDown_Left_x.Visible = false;
            // 
            // numericUpDown_Left_y
            // 
            this.numericUpDown_Left_y.DecimalPlaces = 1;
            this.numericUpDown_Left_y.Location = new System.Drawing.Point(382, 68);
            this.numericUpDown_Left_y.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.numericUpDown_Left_y.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            this.numericUpDown_Left_y.Name = "numericUpDown_Left_y";
            this.numericUpDown_Left_y.Size = new System.Drawing.Size(61, 23);
            this.numericUpDown_Left_y.TabIndex = 81;
            this.numericUpDown_Left_y.Value = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            this.numericUpDown_Left_y.Visible = false;
            // 
            // numericUpDown_Left_z
            // 
            this.numericUpDown_Left_z.DecimalPlaces = 1;
            this.numericUpDown_Left_z.Location = new System.Drawing.Point(447, 68);
            this.numericUpDown_Left_z.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.numericUpDown_Left_z.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            this.numericUpDown_Left_z.Name = "numericUpDown_Left_z";
            this.numericUpDown_Left_z.Size = new System.Drawing.Size(61, 23);
            this.numericUpDown_Left_z.TabIndex = 82;
            this.numericUpDown_Left_z.Value = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            this.numericUpDown_Left_z.Visible = false;
            // 
            // customCalendar_Date
            // 
            this.customCalendar_Date.BackColor = System.Drawing.Color.FromArgb(49, 73, 87);
            this.customCalendar_Date.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customCalendar_Date.Location = new System.Drawing.Point(987, 197);
            this.customCalendar_Date.Name = "customCalendar_Date";
            this.customCalendar_Date.Size = new System.Drawing.Size(300, 235);
            this.customCalendar_Date.TabIndex = 15;
            this.customCalendar_Date.Visible = false;
            // 
            // Overlay_Form_Two
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(24, 40, 53);
            this.BackgroundImage = global::RenlaVo.Properties.Resources.Background_Armview;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            #region VR HOLO_ARVIEW 


            this.Controls.Add(this.numericUpDown_Right_z);
            this.Controls.Add(this.numericUpDown_Left_z);
            this.Controls.Add(this.numericUpDown_Right_y);
            this.Controls.Add(this.numericUpDown_Right_x);
            this.Controls.Add(this.numericUpDown_Left_y);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.labHours);
            this.Controls.Add(this.numericUpDown_Left_x);
            this.Controls.Add(this.panel_Anaerobic_Text);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.labKcal);
            this.Controls.Add(this.panel_Heartbeat);
            this.Controls.Add(this.labkm);
            this.Controls.Add(this.label_Anaerobic_Value);
            this.Controls.Add(this.labSteps);
            this.Controls.Add(this.label_Max_Heart_Rate_Value);
            this.Controls.Add(this.label_Mileage_Text);
            this.Controls.Add(this.label_Extreme_Text);
            this.Controls.Add(this.label_Walking_Text);
            this.Controls.Add(this.label_Consume_Text);
            this.Controls.Add(this.label_Aerobic_Text);
            this.Controls.Add(this.label_Time_Text);
            this.Controls.Add(this.label_Fat_Burning_Text);
            this.Controls.Add(this.pictureBox_Date);
            this.Controls.Add(this.label_Warm_Up_Text);
            this.Controls.Add(this.label_Extreme_Value);
            this.Controls.Add(this.label_Date);
            this.Controls.Add(this.label_Aerobic_Value);
            this.Controls.Add(this.label_Motion_Type);
            this.Controls.Add(this.label_Fat_Burning_Value);
            this.Controls.Add(this.Button_Back);
            this.Controls.Add(this.label_Warm_Up_Value);
            this.Controls.Add(this.label_Hint_1);
            this.Controls.Add(this.panel_Drog);
            this.Controls.Add(this.customCalendar_Date);
            this.Controls.Add(this.panel_VR_Holo_ArmView_1);
            this.Controls.Add(this.panel_VR_HUD_1);

            this.Controls.Add(this.panel_VR_Holo_ArmView);
            this.Controls.Add(this.panel_VR_HUD);

            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Overlay_Form_Two";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Armband_Form";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Armband_Form_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBok_All_Init_Click)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_label_VR_HUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Date)).EndInit();
            this.panel_Drog.ResumeLayout(false);
            this.panel_Drog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_armviewY_offset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_armviewX_offset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.panel_VR_HUD_1.ResumeLayout(false);
            this.panel_VR_HUD_1.PerformLayout();
            this.panel_VR_Holo_ArmView_1.ResumeLayout(false);
            this.panel_VR_Holo_ArmView_1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_VR_Holo_ArmView_Hint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Toggle_VR_Holo_ArmView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Right_z)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Right_y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Right_x)).EndInit();
            #endregion

            this.panel2.ResumeLayout(false);
            this.panel_GameConfig_masking.ResumeLayout(false);
            this.panel_GameConfig.ResumeLayout(false);

            this.panel_GameConfig.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Todays_Rank_Setting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Current_Time_Add)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Current_Time_Reduce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Current_Time_Init)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Current_Time_Setting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Todays_Rank_Add)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Todays_Rank_Reduce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Todays_Rank_Init)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Device_Status_Add)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Device_Direction_Setting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Device_Status_Setting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Fitness_Data_Add)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Device_Direction_Add)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Heart_Rate_Add)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Device_Status_Reduce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Device_Status_Init)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Fitness_Data_Setting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Device_Direction_Reduce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Device_Direction_Init)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Heart_Rate_Setting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Fitness_Data_Reduce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Fitness_Data_Init)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Heart_Rate_Reduce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Heart_Rate_Init)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_HUD_Distance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Init_Click)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_All_Position_Init)).EndInit();

            this.panel_VR_HUD.ResumeLayout(false);
            this.panel_VR_HUD.PerformLayout();

            this.panel_ArmView_masking.ResumeLayout(false);
            this.panel_ArmView.ResumeLayout(false);
            this.panel_ArmView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Rotate)).EndInit();
            this.panel_ArmView_Display_Arm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Vanish_Distance_Hint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Background_Opacity_Hint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Armview_Opacity_Hint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Armview_Height_Hint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Background_Opacity_Init)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Display_Distance_Init)).EndInit();

            ((System.ComponentModel.ISupportInitialize)this.pictureBox_Armview_Opacity_Init).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Armview_Height_Init)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Armview_Current_Time_Setting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ArmviewTodays_Rank_Setting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Armview_Device_Status_Setting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Armview_Fitness_Data_Setting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Armview_Heart_Rate_Setting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Armview_Current_Time_Init)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ArmviewTodays_Rank_Init)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Armview_Device_Status_Init)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Armview_Device_Direction_Init)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Armview_Fitness_Data_Init)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Armview_Heart_Rate_Init)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ArmView_Size_Add)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ArmView_Size_Reduce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ArmView_Size_Init)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ArmView_Display_Arm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ArmView_All_Position_Init)).EndInit();
            this.panel_VR_Holo_ArmView.ResumeLayout(false);
            this.panel_VR_Holo_ArmView.PerformLayout();
            this.panel1.ResumeLayout(false);

            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Left_x)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Left_y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Left_z)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
