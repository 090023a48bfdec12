/*
 * Lets the user set the device-direction opacity with a slider. The slider starts from the shared
 * overlay settings, each change is held in the opacity field, and only Confirm writes it back to
 * the settings before closing.
 */
using Gateway;
using IxviLio.Armband;
using System;
using System.Windows.Forms;

namespace RenlaVo.UI.Overlay
{
    public partial class Device_Direction_Form : Form
    {

        public float opacity;

        public Device_Direction_Form()
        {
            InitializeComponent();

            renriTro_HScroll_Opacity.SetMaxAndMin(10, 0);

            opacity = OverlayHelper.overlaySettingModel.deviceDirectionOpacity;
            // The slider works in tenths of the stored value: a stored 0.5 shows as 5.
            renriTro_HScroll_Opacity.SetValue(opacity * 10);

            // Subscribing after SetValue keeps the initial position from reaching this form's
            // handler.
            renriTro_HScroll_Opacity.ScrollValueChanged += renriTro_HScroll_Opacity_ScrollValueChanged;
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
            // Cancel also ends here, leaving the shared settings unchanged.
            Close();
        }

        private void renriTro_Lable_Confirm_Click(object sender, EventArgs e)
        {
            OverlayHelper.overlaySettingModel.deviceDirectionOpacity = opacity;
            OverlayHelper.To_RENRITRO_Overlay_Config();
            Close();
        }

        private void renriTro_HScroll_Opacity_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            // float.Parse throws if the message is not numeric.
            opacity = float.Parse(e.Message);
            OverlayHelper.To_RENRITRO_Overlay_Config();
        }

        private void pictureBox_Opacity_Click(object sender, EventArgs e)
        {
            // Resets the slider to a new model's default opacity, scaled by ten as in the
            // constructor.
            renriTro_HScroll_Opacity.SetValue(new OverlaySettingModel().deviceDirectionOpacity * 10);
        }
    }
}
