/*
 * Dialog for choosing which fitness readings the overlay shows (walking, mileage, consume, active
 * time) and for setting its opacity. The constructor copies the current values from
 * OverlayHelper.overlaySettingModel into the public fields and the controls, and the toggle
 * handlers then update only those fields. Only Confirm writes the fields back to the shared model
 * and calls OverlayHelper.To_RENRITRO_Overlay_Config before closing. Cancel and the close panel
 * close the form without writing the toggle fields.
 */
using RenlaVo.Properties;
using System;
using IxviLio.Armband;
using System.Windows.Forms;
using Gateway;

namespace RenlaVo.UI.Overlay
{
    public partial class Fitness_Data_Form : Form
    {
        /// <summary>
        /// These are working copies of the settings; the constructor replaces their true defaults
        /// before the form is shown.
        /// </summary>
        public bool walking = true;
        public bool mileage = true;
        public bool consume = true;
        public bool time = true;
        public float opacity;
        public Fitness_Data_Form()
        {
            InitializeComponent();
            walking = OverlayHelper.overlaySettingModel.Walking_Visible;
            mileage = OverlayHelper.overlaySettingModel.Mileage_Visible;
            consume = OverlayHelper.overlaySettingModel.Consume_Visible;
            time = OverlayHelper.overlaySettingModel.Sports_Time_Visible;
            this.renriTro_Toggle_Walking.Checked = walking;
            this.renriTro_Toggle_Mileage.Checked = mileage;
            this.renriTro_Toggle_Consume.Checked = consume;
            this.renriTro_Toggle_Time.Checked = time;
            // Handlers are attached after Checked is set, so loading the saved values does not run
            // them.
            this.renriTro_Toggle_Walking.CheckedChanged += renriTro_Toggle_Walking_CheckedChanged;
            this.renriTro_Toggle_Mileage.CheckedChanged += renriTro_Toggle_Mileage_CheckedChanged;
            this.renriTro_Toggle_Consume.CheckedChanged += renriTro_Toggle_Consume_CheckedChanged;
            this.renriTro_Toggle_Time.CheckedChanged += renriTro_Toggle_Time_CheckedChanged;

            // The slider range is set from 10 and 0, and the stored opacity is multiplied by 10
            // when loaded; for example, a stored 0.8 puts the slider at 8.
            renriTro_HScroll_Opacity.SetMaxAndMin(10, 0);
            opacity = OverlayHelper.overlaySettingModel.fitnessDataOpacity;
            renriTro_HScroll_Opacity.SetValue(opacity * 10);
            // Attached after SetValue, like the toggle handlers.
            renriTro_HScroll_Opacity.ScrollValueChanged += new ScrollValueChangedHandle(this.renriTro_HScroll_Opacity_ScrollValueChanged);
        }

        /// <summary>
        /// Shared by the close panel, Cancel, Confirm and the reset picture to show a hand cursor
        /// while the pointer is over them.
        /// </summary>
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
            this.Close();
        }

        private void renriTro_Toggle_Walking_CheckedChanged(object sender, EventArgs e)
        {
            walking = renriTro_Toggle_Walking.Checked;
        }

        private void renriTro_Toggle_Mileage_CheckedChanged(object sender, EventArgs e)
        {
            mileage = renriTro_Toggle_Mileage.Checked;
        }

        private void renriTro_Toggle_Consume_CheckedChanged(object sender, EventArgs e)
        {
            consume = renriTro_Toggle_Consume.Checked;
        }

        private void renriTro_Toggle_Time_CheckedChanged(object sender, EventArgs e)
        {
            time = renriTro_Toggle_Time.Checked;
        }

        /// <summary>
        /// The shared model receives the toggle states only here, so closing any other way leaves
        /// its visibility flags unchanged.
        /// </summary>
        private void renriTro_Lable_Confirm_Click(object sender, EventArgs e)
        {
            OverlayHelper.overlaySettingModel.Walking_Visible = walking;
            OverlayHelper.overlaySettingModel.Mileage_Visible = mileage;
            OverlayHelper.overlaySettingModel.Consume_Visible = consume;
            OverlayHelper.overlaySettingModel.Sports_Time_Visible = time;
            OverlayHelper.overlaySettingModel.fitnessDataOpacity = opacity;
            OverlayHelper.To_RENRITRO_Overlay_Config();
            this.Close();
        }

        /// <summary>
        /// float.Parse throws if the message text is not a number in the current culture's format.
        /// </summary>
        private void renriTro_HScroll_Opacity_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            opacity = float.Parse(e.Message);
            OverlayHelper.To_RENRITRO_Overlay_Config();
        }

        /// <summary>
        /// Restores the slider to the opacity of a freshly constructed OverlaySettingModel, scaled
        /// by 10 as in the constructor.
        /// </summary>
        private void pictureBox_Opacity_Click(object sender, EventArgs e)
        {
            renriTro_HScroll_Opacity.SetValue(new OverlaySettingModel().fitnessDataOpacity * 10);
        }
    }
}
