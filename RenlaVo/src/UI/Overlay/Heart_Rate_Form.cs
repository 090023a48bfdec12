/*
 * Edits the heart-rate overlay settings: whether heart rate and fitness zone are shown, and the
 * overlay opacity. The constructor copies the stored values from OverlayHelper.overlaySettingModel
 * into fields and controls. The handlers then change only those fields. Confirm writes the fields
 * back to the model, calls To_RENRITRO_Overlay_Config and closes; Cancel and the close panel close
 * without writing them back.
 */
using IxviLio.Armband;
using System;
using System.Windows.Forms;
using Gateway;
namespace RenlaVo.UI.Overlay
{
    public partial class Heart_Rate_Form : Form
    {
        /// <summary>
        /// These are working copies of the settings; the constructor overwrites the two flags from
        /// the model, and all three reach the model only on Confirm.
        /// </summary>
        public bool heart_Rating = true;
        public bool state_of_Sports = true;
        public float opacity;
        public Heart_Rate_Form()
        {
            InitializeComponent();
            heart_Rating = OverlayHelper.overlaySettingModel.Heart_Rating_Visible;
            state_of_Sports = OverlayHelper.overlaySettingModel.State_of_Sports_Visible;
            // Checked is set before the CheckedChanged handlers are attached, so loading the
            // stored values does not run them.
            renriTro_Toggle_Heart_Rating.Checked = heart_Rating;
            renriTro_Toggle_State_of_Sports.Checked = state_of_Sports;
            renriTro_Toggle_Heart_Rating.CheckedChanged += renriTro_Toggle_Heart_Rating_CheckedChanged;
            renriTro_Toggle_State_of_Sports.CheckedChanged += renriTro_Toggle_State_of_Sports_CheckedChanged;
            // The slider runs from 0 to 10 in tenths of opacity: a stored opacity of 0.8 is shown
            // as 8.
            renriTro_HScroll_Opacity.SetMaxAndMin(10, 0);
            opacity = OverlayHelper.overlaySettingModel.heartRateOpacity;
            renriTro_HScroll_Opacity.SetValue(opacity * 10);
            renriTro_HScroll_Opacity.ScrollValueChanged += renriTro_HScroll_Opacity_ScrollValueChanged;
        }
        #region Basic method
        private void label_Default_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_Default_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        #endregion
        private void Button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void renriTro_Toggle_Heart_Rating_CheckedChanged(object sender, EventArgs e)
        {
            heart_Rating = renriTro_Toggle_Heart_Rating.Checked;
        }

        private void renriTro_Toggle_State_of_Sports_CheckedChanged(object sender, EventArgs e)
        {
            state_of_Sports = renriTro_Toggle_State_of_Sports.Checked;
        }

        private void renriTro_Lable_Confirm_Click(object sender, EventArgs e)
        {
            OverlayHelper.overlaySettingModel.Heart_Rating_Visible = heart_Rating;
            OverlayHelper.overlaySettingModel.State_of_Sports_Visible = state_of_Sports;
            OverlayHelper.overlaySettingModel.heartRateOpacity = opacity;
            OverlayHelper.To_RENRITRO_Overlay_Config(); ;
            Close();
        }

        private void renriTro_HScroll_Opacity_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            // float.Parse uses the current culture's number format; the result goes only into the
            // field until Confirm.
            opacity = float.Parse(e.Message);
            OverlayHelper.To_RENRITRO_Overlay_Config();
        }

        private void pictureBox_Opacity_Click(object sender, EventArgs e)
        {
            // Resets the slider to the opacity a newly constructed model holds, scaled by 10 as in
            // the constructor.
            renriTro_HScroll_Opacity.SetValue(new OverlaySettingModel().heartRateOpacity * 10);
        }
    }
}
