/*
 * A fixed, always-on-top notice whose title and message are chosen once, at construction, from the
 * device type in ComUtility.RENRITRODevice. The designer wires only the OK label for dismissal.
 * Clicking it closes the form with DialogResult.Yes, and hovering it turns the form cursor into a
 * hand until the pointer leaves.
 */
using IxviLio;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenlaVo
{
    public partial class Tips_Form_Device_Disable : Form
    {
        public Tips_Form_Device_Disable()
        {
            InitializeComponent();
            // Text is chosen from ComUtility.RENRITRODevice at construction. Any other device type
            // keeps the designer's loco title and message.
            if (ComUtility.RENRITRODevice == IxviLio.ComUtility.RENRITRODeviceType.loco)
            {
                // Same title, left alignment and message as the designer already sets, written out
                // here as well.
                label_Title_Name.Text = "RENRITRO loco";
                label_confirm_content.TextAlign = ContentAlignment.MiddleLeft;
                label_confirm_content.Text = "Your original RENRITRO loco has been exchanged to the new loco S.\r\n" +
                    "Please connect the new loco S and enjoy your new locomotion adventures!\r\nThank you for your support!";
            }
            else if (ComUtility.RENRITRODevice == IxviLio.ComUtility.RENRITRODeviceType.loco_s)
            {
                label_Title_Name.Text = "RENRITRO loco S";
                // loco S and Walk C get the same centred "cannot be used" message; only the title
                // differs.
                label_confirm_content.TextAlign = ContentAlignment.MiddleCenter;
                label_confirm_content.Text =  "The device cannot be used."+ Environment.NewLine + "Click OK to exit.";
            }
            else if (ComUtility.RENRITRODevice == IxviLio.ComUtility.RENRITRODeviceType.walk_c)
            {
                label_Title_Name.Text = "RENRITRO Walk C";
                label_confirm_content.TextAlign = ContentAlignment.MiddleCenter;
                label_confirm_content.Text =  "The device cannot be used." + Environment.NewLine + "Click OK to exit.";
            }
            else if (ComUtility.RENRITRODevice == IxviLio.ComUtility.RENRITRODeviceType.walk_c2)
            {
                label_Title_Name.Text = "RENRITRO Walk Cooder2";
                label_confirm_content.TextAlign = ContentAlignment.MiddleCenter;
                // Walk Cooder2 gets an exchange notice like the loco one, but centred and joined
                // with Environment.NewLine instead of literal CR LF.
                label_confirm_content.Text = "Your original RENRITRO Walk Cooder2 has been exchanged to the new Walk Cooder2." + Environment.NewLine +
                    "Please connect the new Walk Cooder2 and enjoy your new locomotion adventures!" + Environment.NewLine + "Thank you for your support!";
            }
            // TopMost keeps the notice above other windows, including those of other applications,
            // until it is dismissed.
            TopMost = true;
        }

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
            this.Close();
            this.Cursor = Cursors.Default;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // WS_EX_COMPOSITED makes the form and its children paint together with double
                // buffering, reducing flicker around the drawn borders.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        private void label_Yes_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_Yes_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void label_Yes_Click(object sender, EventArgs e)
        {
            this.Close();
            // Yes is the result a ShowDialog caller reads once the OK label is clicked.
            this.DialogResult = DialogResult.Yes;
        }
    }
}
