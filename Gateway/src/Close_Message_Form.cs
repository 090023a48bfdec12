/*
 * Borderless confirmation dialog asking whether to exit the software. Clicking the Yes label
 * closes it with DialogResult.Yes, and clicking the Cancel label closes it with
 * DialogResult.Cancel, so the caller learns the choice from ShowDialog. The hover handlers switch
 * the cursor to a hand, which marks the image-backed panels as clickable.
 */
using MeldaFen;
using RenlaVo;
using System;
using System.Windows.Forms;

namespace Gateway
{
    public partial class Close_Message_Form : Form
    {
        public Close_Message_Form()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Adds WS_EX_COMPOSITED (0x02000000), so Windows paints the form and its children
        /// double-buffered, which keeps the transparent, image-backed controls from flickering.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        private void label_ok_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_ok_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void label_cancel_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_cancel_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void label_cancel_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            // Setting DialogResult before Close hands the choice back to the ShowDialog caller.
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void label_ok_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            this.DialogResult = DialogResult.Yes;
            Close();
        }
    }
}
