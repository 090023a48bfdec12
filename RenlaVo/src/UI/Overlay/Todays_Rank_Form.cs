/*
 * Settings dialog for one overlay: it loads the frequency-text visibility flag and the opacity
 * from the shared OverlayHelper.overlaySettingModel into its two fields. The toggle and slider
 * then change only those fields. Confirm writes both fields back to the model, calls
 * OverlayHelper.To_RENRITRO_Overlay_Config and closes; Cancel and the close panel just close.
 */
using Gateway;
using IxviLio.Armband;
using System;
using System.Windows.Forms;

namespace RenlaVo.UI.Overlay
{
    public partial class Todays_Rank_Form : Form
    {
        public float opacity;
        private bool update_Frequency_Text = true;
        public Todays_Rank_Form()
        {
            InitializeComponent();

            update_Frequency_Text = OverlayHelper.overlaySettingModel.Update_Frequency_Text_Visible;
            renriTro_Toggle_Armband.Checked = update_Frequency_Text;
            // The handler is attached after Checked is set from the model, so loading the saved
            // value does not call it.
            renriTro_Toggle_Armband.CheckedChanged += RenriTro_Toggle_Armband_CheckedChanged;

            renriTro_HScroll_Opacity.SetMaxAndMin(10, 0);
            opacity = OverlayHelper.overlaySettingModel.Todays_Rank_Opacity;
            // The slider runs from 0 to 10, so the stored opacity is scaled by 10; for example,
            // 0.7 is shown at 7.
            renriTro_HScroll_Opacity.SetValue(opacity * 10);
            renriTro_HScroll_Opacity.ScrollValueChanged += RenriTro_HScroll_Opacity_ScrollValueChanged;

        }
        private void label_Default_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Hand;
        }
        private void label_Default_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        private void Button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void renriTro_Lable_Confirm_Click(object sender, EventArgs e)
        {
            // Edits reach the shared model only here.
            OverlayHelper.overlaySettingModel.Update_Frequency_Text_Visible = update_Frequency_Text;
            OverlayHelper.overlaySettingModel.Todays_Rank_Opacity = opacity;
            OverlayHelper.To_RENRITRO_Overlay_Config();

            Close();
        }

        private void RenriTro_Toggle_Armband_CheckedChanged(object sender, EventArgs e)
        {
            update_Frequency_Text = renriTro_Toggle_Armband.Checked;
        }

        private void RenriTro_HScroll_Opacity_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            opacity = float.Parse(e.Message);
            OverlayHelper.To_RENRITRO_Overlay_Config();
        }

        private void pictureBox_Opacity_Click(object sender, EventArgs e)
        {
            // Resets the slider to the default opacity of a newly built OverlaySettingModel.
            renriTro_HScroll_Opacity.SetValue(new OverlaySettingModel().Todays_Rank_Opacity * 10);
        }
    }
}
