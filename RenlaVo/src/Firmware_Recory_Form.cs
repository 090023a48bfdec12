/*
 * Lets the user pick one of three devices for firmware recovery and opens the update dialog for
 * it. The constructor relabels the three designer-built buttons from the global device type in
 * ComUtility. Each label's Click then opens Firmware_Update_Form modally with a fixed Device_Type
 * and true. Hover handlers switch the form cursor to a hand and back, and the window style turns
 * on composited painting.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using IxviLio;

namespace RenlaVo
{
    public partial class Firmware_Recory_Form : Form
    {
        public Firmware_Recory_Form()
        {
            InitializeComponent();

            // loco and loco_s get identical captions. Any other device type keeps the designer
            // captions, which match loco.
            if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco)
            {
                label_Sensor_1.Text = "Ankle Sensor";
                label_Sensor_2.Text = "Waist Sensor";
                label_Sensor_3.Text = "Receiver";
            }
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c)
            {
                // Only the captions change here: the click handlers still pass Ankle, Waist and
                // Receiver to the update form.
                label_Sensor_1.Text = "Foot Sensor";
                label_Sensor_2.Text = "Angle Sensor";
                label_Sensor_3.Text = "RENRITRO Walk C";
            }
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco_s)
            {
                label_Sensor_1.Text = "Ankle Sensor";
                label_Sensor_2.Text = "Waist Sensor";
                label_Sensor_3.Text = "Receiver";
            }
        }

      
      

        /// <summary>
        /// The cursor is set on the whole form, so it applies to every child control that has no
        /// cursor of its own.
        /// </summary>
        private void Button_Close_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Button_Close_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void Button_Close_Click(object sender, EventArgs e)
        {
            // The hand cursor set by MouseEnter is cleared after closing so it does not stay on
            // the form.
            Close();
            this.Cursor = Cursors.Default;
        }

    

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Composited painting draws the form and all its children into one buffer, which
                // reduces flicker of the custom-bordered panels.
                cp.ExStyle |= 0x02000000;  // WS_EX_COMPOSITED
                return cp;
            }
        }

        private void label_Sensor_1_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_Sensor_1_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void label_Sensor_1_Click(object sender, EventArgs e)
        {
            // The cursor is reset first because ShowDialog blocks until the update form closes,
            // and the hand cursor would otherwise stay set on this form meanwhile.
            this.Cursor = Cursors.Default;
            Firmware_Update_Form update_form = new Firmware_Update_Form(Firmware_Update_Form.Device_Type.Ankle, true);
            update_form.ShowDialog();
        }

        private void label_Sensor_2_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_Sensor_2_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void label_Sensor_2_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            Firmware_Update_Form update_form = new Firmware_Update_Form(Firmware_Update_Form.Device_Type.Waist, true);
            update_form.ShowDialog();
        }

        private void label_Sensor_3_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_Sensor_3_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void label_Sensor_3_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            // Each click creates a new update form, and this form stays inactive until that form
            // closes.
            Firmware_Update_Form update_form = new Firmware_Update_Form(Firmware_Update_Form.Device_Type.Receiver, true);
            update_form.ShowDialog();
        }
    }
}
