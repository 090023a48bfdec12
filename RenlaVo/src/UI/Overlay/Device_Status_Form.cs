/*
 * Lets the user choose which device indicators the overlay shows and how opaque the device-status
 * panel is. The constructor loads the toggles and slider from OverlayHelper.overlaySettingModel,
 * and later edits are kept in the form's own fields. Confirm copies those fields back to the
 * model, calls OverlayHelper.To_RENRITRO_Overlay_Config, and closes. Cancel and the close panel
 * only close, so any pending edits are dropped.
 */
using IxviLio;
using IxviLio.Armband;
using System;
using System.Windows.Forms;


namespace RenlaVo.UI.Overlay
{
    public partial class Device_Status_Form : Form
    {
        public float opacity ;
        public Device_Status_Form()
        {
            InitializeComponent();
            // The walk_c device has no direction row. Hiding it and moving the foot row up 34
            // pixels, from 239 to 205, fills the gap it leaves.
            if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c)
            {
                label_Direction_Text.Visible = false;
                renriTro_Toggle_Direction.Visible = false;
                label_Left_Foot_Text.Location = new System.Drawing.Point(label_Left_Foot_Text.Location.X, label_Left_Foot_Text.Location.Y -34);
                renriTro_Toggle_Left_Foot.Location = new System.Drawing.Point(renriTro_Toggle_Left_Foot.Location.X, renriTro_Toggle_Left_Foot.Location.Y -34);
            }
            armband = OverlayHelper.overlaySettingModel.Armband_Visible;
            direction = OverlayHelper.overlaySettingModel.Direction_Visible;
            left_Foot = OverlayHelper.overlaySettingModel.Left_Foot_Visible;
            right_Foot = OverlayHelper.overlaySettingModel.Right_Foot_Visible;

            renriTro_Toggle_Armband.Checked = armband;
            renriTro_Toggle_Direction.Checked = direction;
            renriTro_Toggle_Left_Foot.Checked = left_Foot;

            // Handlers are attached only after the initial Checked values are set, so loading the
            // model does not run them.
            renriTro_Toggle_Armband.CheckedChanged += renriTro_Toggle_Armband_CheckedChanged;
            renriTro_Toggle_Direction.CheckedChanged += renriTro_Toggle_Direction_CheckedChanged;
            renriTro_Toggle_Left_Foot.CheckedChanged += renriTro_Toggle_Left_Foot_CheckedChanged;

            // The slider runs between 10 and 0, and the stored opacity is multiplied by 10, so 0.5
            // puts the slider at position 5.
            renriTro_HScroll_Opacity.SetMaxAndMin(10, 0);
            opacity = OverlayHelper.overlaySettingModel.deviceStatusOpacity;
            renriTro_HScroll_Opacity.SetValue(opacity * 10);
            renriTro_HScroll_Opacity.ScrollValueChanged += renriTro_HScroll_Opacity_ScrollValueChanged;
        }
        /// <summary>
        /// Pending edits, overwritten in the constructor and written to the model only on Confirm.
        /// </summary>
        private bool armband = true;
        private bool direction = true;
        private bool left_Foot = true;
        private bool right_Foot = true;
       

        private void label_Default_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_Default_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
      
        private void Button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// All five pending values reach the shared model before the config call, so the call sees
        /// the confirmed state.
        /// </summary>
        private void renriTro_Lable_Confirm_Click(object sender, EventArgs e)
        {
            OverlayHelper.overlaySettingModel.Armband_Visible = armband;
            OverlayHelper.overlaySettingModel.Direction_Visible = direction;
            OverlayHelper.overlaySettingModel.Left_Foot_Visible = left_Foot;
            OverlayHelper.overlaySettingModel.Right_Foot_Visible = right_Foot;
            OverlayHelper.overlaySettingModel.deviceStatusOpacity = opacity;
            OverlayHelper.To_RENRITRO_Overlay_Config();
            this.Close();
        }

        private void renriTro_Toggle_Armband_CheckedChanged(object sender, EventArgs e)
        {
            armband = renriTro_Toggle_Armband.Checked;
        }

        private void renriTro_Toggle_Direction_CheckedChanged(object sender, EventArgs e)
        {
            direction = renriTro_Toggle_Direction.Checked;
        }

        /// <summary>
        /// One toggle drives both foot flags, so after it changes, left and right are always saved
        /// equal.
        /// </summary>
        private void renriTro_Toggle_Left_Foot_CheckedChanged(object sender, EventArgs e)
        {
            left_Foot = renriTro_Toggle_Left_Foot.Checked;
            right_Foot = renriTro_Toggle_Left_Foot.Checked;
        }

        private void renriTro_HScroll_Opacity_ScrollValueChanged(object sender, Gateway.ScrollValueChangedEventArgs e)
        {
            // float.Parse uses the current culture and throws if the message is not a number. The
            // config call happens on every change, but the model's opacity is only updated on
            // Confirm.
            this.opacity = float.Parse(e.Message );
            OverlayHelper.To_RENRITRO_Overlay_Config();
        }

        private void pictureBox_Opacity_Click(object sender, EventArgs e)
        {
            // Resets the slider to the default opacity of a new OverlaySettingModel, scaled by 10
            // like the constructor.
            renriTro_HScroll_Opacity.SetValue(new OverlaySettingModel().deviceStatusOpacity * 10);
        }
    }
}
