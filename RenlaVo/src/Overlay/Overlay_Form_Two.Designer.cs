namespace RenlaVo.Overlay
{
    using global::RenlaVo.Properties;
    using global::IxviLio;
    using global::IxviLio.Armband;
    using Gateway;
    using System;
    using System.Windows.Forms;
    public partial class Overlay_Form_Two
    {
        private void pictureBox_Toggle_VR_Holo_ArmView_Click(object sender, EventArgs e)
        {
            OverlayHelper.armViewSettingModel.Armview_X = new ArmViewSettingModel().Armview_X;
            OverlayHelper.armViewSettingModel.Armview_Y = new ArmViewSettingModel().Armview_Y;

            ArmView_Display_Arm_Convert();
            OverlayHelper.armViewSettingModel.ArmView_Distance_Visible = new ArmViewSettingModel().ArmView_Distance_Visible;
            if (ArmbandUSBHelper.walk_c2_e_armband_connect)
            {
                renriTro_Toggle_VR_Holo_ArmView.Checked = new ArmViewSettingModel().ArmView_Distance_Visible;
            }

            label_ArmView_Display_Arm_L_Click(null,null);

            pictureBox_ArmView_Size_Init_Click(null, null);

            pictureBox_Armview_Height_Init_Click(null, null);
            pictureBox_Armview_Opacity_Init_Click(null, null);

            pictureBox_Background_Opacity_Init_Click(null, null);
            pictureBox_Display_Distance_Init_Click(null, null);
            pictureBox_Rotate_Init_Click(null, null);

            renriTro_Toggle_Armview_Heart_Rate.Checked = new ArmViewSettingModel().Heart_Rate_Visible;
            pictureBox_Armview_Heart_Rate_Init_Click(null, null);
            OverlayHelper.armViewSettingModel.Heart_Rating_Visible = new ArmViewSettingModel().Heart_Rating_Visible;
            OverlayHelper.armViewSettingModel.State_of_Sports_Visible = new ArmViewSettingModel().Heart_Rating_Visible;

            renriTro_Toggle_Armview_Fitness_Data.Checked = new ArmViewSettingModel().Fitness_Data_Visible;
            pictureBox_Armview_Fitness_Data_Init_Click(null, null);
            OverlayHelper.armViewSettingModel.Walking_Visible = new ArmViewSettingModel().Walking_Visible;
            OverlayHelper.armViewSettingModel.Mileage_Visible = new ArmViewSettingModel().Mileage_Visible;
            OverlayHelper.armViewSettingModel.Consume_Visible = new ArmViewSettingModel().Consume_Visible;
            OverlayHelper.armViewSettingModel.Sports_Time_Visible = new ArmViewSettingModel().Sports_Time_Visible;

            renriTro_Toggle_Armview_Device_Direction.Checked = new ArmViewSettingModel().Device_Direction_Visible;

            renriTro_Toggle_Armview_Device_Status.Checked = new ArmViewSettingModel().Device_Status_Visible;
            pictureBox_Armview_Device_Status_Init_Click(null, null);
            OverlayHelper.armViewSettingModel.Armband_Visible = new ArmViewSettingModel().Armband_Visible;
            OverlayHelper.armViewSettingModel.Direction_Visible = new ArmViewSettingModel().Direction_Visible;
            OverlayHelper.armViewSettingModel.Left_Foot_Visible = new ArmViewSettingModel().Left_Foot_Visible;
            OverlayHelper.armViewSettingModel.Right_Foot_Visible = new ArmViewSettingModel().Right_Foot_Visible;

            renriTro_Toggle_Armview_Todays_Rank.Checked = new ArmViewSettingModel().Todays_Rank_Visible;
            pictureBox_Armview_Todays_Rank_Init_Click(null, null);
            OverlayHelper.armViewSettingModel.Update_Frequency_Text = new ArmViewSettingModel().Update_Frequency_Text;

            renriTro_Toggle_Armview_Current_Time.Checked = new ArmViewSettingModel().Current_Time_Visible;
            pictureBox_Armview_Current_Time_Init_Click(null, null);
            OverlayHelper.armViewSettingModel.Current_Time_Date = new ArmViewSettingModel().Current_Time_Date;
            OverlayHelper.armViewSettingModel.Current_Time_Time = new ArmViewSettingModel().Current_Time_Time;

            OverlayHelper.To_RENRITRO_Overlay_Config();

            panel_ArmView_Content_1.Invalidate();
            panel_ArmView_Content.Invalidate();
        }

        private string ArmView_GetDateStr()
        {
            string strDateTime = string.Empty;
            if (OverlayHelper.armViewSettingModel.Current_Time_Date == 0)
            {
                strDateTime = DateTime.Now.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture) + " ";
            }
            else if (OverlayHelper.armViewSettingModel.Current_Time_Date == 1)
            {
                strDateTime = DateTime.Now.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture) + " ";
            }
            else if (OverlayHelper.armViewSettingModel.Current_Time_Date == 2)
            {
                strDateTime = DateTime.Now.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + " ";
            }
            return strDateTime;
        }

        private string ArmView_GetTimeStr()
        {
            string strDateTime = string.Empty;
            if (OverlayHelper.armViewSettingModel.Current_Time_Time == 0)
            {
                strDateTime = DateTime.Now.ToString("hh:mm tt", System.Globalization.CultureInfo.InvariantCulture);
            }
            else if (OverlayHelper.armViewSettingModel.Current_Time_Time == 1)
            {
                strDateTime = DateTime.Now.ToString("HH:mm", System.Globalization.CultureInfo.InvariantCulture);
            }
            return strDateTime;
        }

        private void panel_ArmView_Content_1_InitializeComponents()
        {
            this.panel_ArmView_Content_1.Paint += new System.Windows.Forms.PaintEventHandler((s, e) => { panel_ArmView_Content_1_Paint(e.Graphics, this.panel_ArmView_Content_1); });
            this.panel_ArmView_Content.Paint += new System.Windows.Forms.PaintEventHandler((s, e) => { panel_ArmView_Content_Paint(e.Graphics, this.panel_ArmView_Content);  });

            armView_Image_1 = Resources._00_Backgroud;
            armView_Image_2 = Resources._00_BorderLine01;
            armView_Image_3 = Resources._00_BorderLine02;
            armView_Image_4 = Resources._00_BorderLine03;
        }

        private void panel_ArmView_Content_1_Size()
        {
            float scale = OverlayHelper.armViewSettingModel.ArmView_Size;

            this.panel_ArmView_Content.Width = Convert.ToInt32(140.0f * scale);
            this.panel_ArmView_Content.Height = Convert.ToInt32(125.0f * scale);
            this.panel_ArmView_Content.Invalidate();
        }


    }
}
