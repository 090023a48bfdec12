/*
 * Handles the HUD settings controls of Overlay_Form_Two by writing the user's choices into the
 * shared OverlayHelper.overlaySettingModel. Reset handlers build a fresh OverlaySettingModel only
 * to read its default values, then copy them into the shared model and the matching controls.
 * Changes from the distance scroll and the heart-rate toggle are passed on through
 * OverlayHelper.To_RENRITRO_Overlay_Config, while position resets reload the form through
 * LoadingSetting.
 */
using Gateway;
using IxviLio;
using IxviLio.Armband;
using IxviLio.User;
using RenlaVo.Properties;
using RenlaVo.UI.Overlay;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RenlaVo.Overlay
{
    public partial class Overlay_Form_Two : Form
    {
        #region VR/HUD当前面板隐藏&显示

        //初始化VR/HUD距离
        private void pictureBox_Init_Click_Click(object sender, EventArgs e)
        {
            OverlaySettingModel overlaySettingModel = new OverlaySettingModel();
            // The scroll works in tenths of the distance, so a default HUD_Distance_Z of 1.5 would
            // put the scroll at 15; both Value and SetValue are set to the same number.
            renriTro_HScroll_New_HUD_Distance.Value = overlaySettingModel.HUD_Distance_Z * 10;
            renriTro_HScroll_New_HUD_Distance.SetValue(overlaySettingModel.HUD_Distance_Z * 10);
        }

        private void renriTro_HScroll_New_HUD_Distance_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            // float.Parse throws if the message is not numeric text, and it reads the text using
            // the current culture.
            OverlayHelper.overlaySettingModel.HUD_Distance_Z = float.Parse(e.Message);
            OverlayHelper.To_RENRITRO_Overlay_Config();
        }
        #endregion

        #region 恢复默认展示位置 恢复默认显示

        /// <summary>
        /// Resets only the X and Y positions of the four panels; visibility and distance are left
        /// unchanged.
        /// </summary>
        private void pictureBox_All_Position_Init_Click(object sender, EventArgs e)
        {
            // The new model is used only as a source of default values.
            OverlaySettingModel overlaySettingModel = new OverlaySettingModel();
            OverlayHelper.overlaySettingModel.Heart_Rate_X = overlaySettingModel.Heart_Rate_X;
            OverlayHelper.overlaySettingModel.Heart_Rate_Y = overlaySettingModel.Heart_Rate_Y;
            OverlayHelper.overlaySettingModel.Fitness_Data_X = overlaySettingModel.Fitness_Data_X;
            OverlayHelper.overlaySettingModel.Fitness_Data_Y = overlaySettingModel.Fitness_Data_Y;
            OverlayHelper.overlaySettingModel.Device_Direction_X = overlaySettingModel.Device_Direction_X;
            OverlayHelper.overlaySettingModel.Device_Direction_Y = overlaySettingModel.Device_Direction_Y;
            OverlayHelper.overlaySettingModel.Device_Status_X = overlaySettingModel.Device_Status_X;
            OverlayHelper.overlaySettingModel.Device_Status_Y = overlaySettingModel.Device_Status_Y;
            //调用初始化数据
            LoadingSetting();
        }

        private void pictureBok_All_Init_Click_Click(object sender, EventArgs e)
        {
            OverlaySettingModel overlaySettingModel = new OverlaySettingModel();
            OverlayHelper.overlaySettingModel.HUD_Distance_Visible = overlaySettingModel.Heart_Rate_Visible;
            renriTro_Toggle_VR_HUD.Checked = OverlayHelper.overlaySettingModel.HUD_Distance_Visible;

            OverlayHelper.overlaySettingModel.Heart_Rate_Visible = overlaySettingModel.Heart_Rate_Visible;
            renriTro_Toggle_Heart_Rate.Checked = OverlayHelper.overlaySettingModel.Heart_Rate_Visible;

            OverlayHelper.overlaySettingModel.Fitness_Data_Visible = overlaySettingModel.Fitness_Data_Visible;
            renriTro_Toggle_Fitness_Data.Checked = OverlayHelper.overlaySettingModel.Fitness_Data_Visible;

            OverlayHelper.overlaySettingModel.Device_Direction_Visible = overlaySettingModel.Device_Direction_Visible;
            renriTro_Toggle_Device_Direction.Checked = OverlayHelper.overlaySettingModel.Device_Direction_Visible;

            OverlayHelper.overlaySettingModel.Device_Status_Visible = overlaySettingModel.Device_Status_Visible;
            renriTro_Toggle__Device_Status.Checked = OverlayHelper.overlaySettingModel.Device_Status_Visible;

            // Passing null works because the handlers shown here never read sender or e. Positions
            // are reset first, then the distance, then each panel's own settings.
            pictureBox_All_Position_Init_Click(null, null);
            pictureBox_Init_Click_Click(null, null);
            pictureBox_Heart_Rate_Init_Click(null, null);
            pictureBox_Fitness_Data_Init_Click(null, null);
            pictureBox_Device_Direction_Init_Click(null, null);
            pictureBox_Device_Status_Init_Click(null, null);
        }
        #endregion

        #region 心率区间
        //心率区间开启隐藏
        private void renriTro_Toggle_Heart_Rate_CheckedChanged(object sender, EventArgs e)
        {
            // The model is updated before HUD_All_Visible runs, so the panels are redrawn with the
            // new visibility before the config is sent.
            OverlayHelper.overlaySettingModel.Heart_Rate_Visible = renriTro_Toggle_Heart_Rate.Checked;
            HUD_All_Visible();
            OverlayHelper.To_RENRITRO_Overlay_Config();

        }
        //心率区间设置
        private void pictureBox_Heart_Rate_Setting_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the dialog closes, so the steps below run only afterwards.
            new Heart_Rate_Form().ShowDialog();

            #region 返回窗体需要处理的事情
            HUD_All_Visible();
            // Invalidate makes the panel repaint so that any changes made in the dialog are shown.
            panel_Heart_Rate.Invalidate();

            #endregion
        }
        #endregion
    }
}
