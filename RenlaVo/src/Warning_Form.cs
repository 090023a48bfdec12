/*
 * Shows a confirmation whose title, message and both button captions come from the constructor.
 * Clicking the OK caption returns OK, while the No caption and the close panel both return Cancel,
 * so callers only need to test for OK.
 */
using Gateway;
using System;
using System.Windows.Forms;

namespace RenlaVo
{
    public partial class Warning_Form : Form
    {
        /// <summary>
        /// The captions default to "Cancel" and "Continue". They are set after InitializeComponent
        /// so that they replace the designer's resource text.
        /// </summary>
        public Warning_Form(string title, string content, string closeText = "Cancel", string okText = "Continue")
        {
            InitializeComponent();
            Label_Title.Text = title;
            label_Game_file.Text = content;
            label_NO.Text = closeText;
            label_Save.Text = okText;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds the same extended-style bit as the other borderless forms, ORed onto the
                // base value.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        private void Button_Close_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void Button_Close_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void Button_Close_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void label_Save_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void label_NO_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
