/*
 * A borderless message dialog whose title and body text come from the caller. Clicking the action
 * label closes it with DialogResult.Yes; the close icon, visible only with the three-argument
 * constructor, just closes it.
 */
using System;
using System.Windows.Forms;

namespace RenlaVo
{
    public partial class Tips_Form : Form
    {
        /// <summary>
        /// Hides the close icon, so the action label, still showing the designer's "Pair Sensors"
        /// text, is the only way to dismiss the dialog.
        /// </summary>
        public Tips_Form(string Title, string Content)
        {
            InitializeComponent();
            this.label_Title_Name.Text = Title;
            this.label_confirm_content.Text = Content;
            this.Button_Close.Visible = false;
        }
        /// <summary>
        /// Keeps the close icon visible and replaces the action label's text with Button_Content.
        /// </summary>
        public Tips_Form(string Title, string Content,string Button_Content)
        {
            InitializeComponent();
            this.label_Title_Name.Text = Title;
            this.label_confirm_content.Text = Content;
            this.label_Yes.Text = Button_Content;
       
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
                // Adds WS_EX_COMPOSITED so Windows paints the form and its child controls
                // together, cutting flicker on the custom borders.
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
            // Yes tells a ShowDialog caller that the action label, not the close icon, dismissed
            // the dialog.
            this.DialogResult = DialogResult.Yes;
        }
    }
}
