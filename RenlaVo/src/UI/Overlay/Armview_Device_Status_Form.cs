/*
 * Lets the user pick which device indicators the arm view overlay shows. The constructor copies
 * the visibility flags from the shared OverlayHelper.armViewSettingModel into local fields and the
 * toggles. It then attaches change handlers, so later toggling updates only those fields. Confirm
 * writes the fields back to the model, calls OverlayHelper.To_RENRITRO_Overlay_Config and closes;
 * Cancel and the close panel just close, discarding the edits.
 */
using IxviLio;
using IxviLio.Armband;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenlaVo.UI.Overlay
{
    public partial class Armview_Device_Status_Form : Form
    {
        bool armband = true;
        bool direction = true;
        bool left_Foot = true;
        bool right_Foot = true;

        public Armview_Device_Status_Form()
        {
            InitializeComponent();

            // On walk_c devices the direction row is hidden and the foot row moves up 34 pixels
            // into its slot, e.g. the label goes from Y 196 to 162 and the toggle from 202 to 168.
            if (ComUtility.RENRITRODevice == IxviLio.ComUtility.RENRITRODeviceType.walk_c)
            {
                label_Direction_Text.Visible = false;
                renriTro_Toggle_Direction.Visible = false;

                label_Left_Foot_Text.Location = new Point(label_Left_Foot_Text.Location.X, label_Left_Foot_Text.Location.Y - 34);
                renriTro_Toggle_Left_Foot.Location = new Point(renriTro_Toggle_Left_Foot.Location.X, renriTro_Toggle_Left_Foot.Location.Y - 34);
            }


            armband = OverlayHelper.armViewSettingModel.Armband_Visible;
            direction = OverlayHelper.armViewSettingModel.Direction_Visible;
            left_Foot = OverlayHelper.armViewSettingModel.Left_Foot_Visible;
            right_Foot = OverlayHelper.armViewSettingModel.Right_Foot_Visible;

            // The handlers are attached only after these assignments, so setting the initial
            // states does not pass through them; right_Foot has no toggle of its own.
            renriTro_Toggle_Armband.Checked = armband;
            renriTro_Toggle_Direction.Checked = direction;
            renriTro_Toggle_Left_Foot.Checked = left_Foot;

            renriTro_Toggle_Armband.CheckedChanged += RenriTro_Toggle_Armband_CheckedChanged;
            renriTro_Toggle_Direction.CheckedChanged += RenriTro_Toggle_Direction_CheckedChanged;
            renriTro_Toggle_Left_Foot.CheckedChanged += RenriTro_Toggle_Left_Foot_CheckedChanged;
        }

        #region Trace the Form
        private void label_Default_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void label_Default_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }
        #endregion

        private void Button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void renriTro_Lable_Confirm_Click(object sender, EventArgs e)
        {
            // Every flag is written, including any the user never touched, which keep the values
            // loaded in the constructor.
            OverlayHelper.armViewSettingModel.Armband_Visible = armband;
            OverlayHelper.armViewSettingModel.Direction_Visible = direction;
            OverlayHelper.armViewSettingModel.Left_Foot_Visible = left_Foot;
            OverlayHelper.armViewSettingModel.Right_Foot_Visible = right_Foot;

            OverlayHelper.To_RENRITRO_Overlay_Config();


            Close();
        }

        private void RenriTro_Toggle_Armband_CheckedChanged(object sender, EventArgs e)
        {
            armband = renriTro_Toggle_Armband.Checked;
        }

        private void RenriTro_Toggle_Direction_CheckedChanged(object sender, EventArgs e)
        {
            direction = renriTro_Toggle_Direction.Checked;
        }

        /// <summary>
        /// The single foot toggle sets both the left and right foot flags to the same value.
        /// </summary>
        private void RenriTro_Toggle_Left_Foot_CheckedChanged(object sender, EventArgs e)
        {
            left_Foot = renriTro_Toggle_Left_Foot.Checked;
            right_Foot = renriTro_Toggle_Left_Foot.Checked;
        }
    }
}
