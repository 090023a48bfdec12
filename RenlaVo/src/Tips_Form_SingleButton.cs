/*
 * A borderless, topmost message box with one button. The constructor fills the title, message and
 * button text from its arguments and hides the close panel, which leaves the OK label as the
 * visible way out.
 */
using System;
using System.Windows.Forms;

namespace RenlaVo
{
    public partial class Tips_Form_SingleButton : Form
    {
        public Tips_Form_SingleButton(string Title, string Content, string buttonContent, FormStartPosition formStartPosition)
        {
            
            InitializeComponent();
            this.TopMost = true;
            this.label_Title_Name.Text = Title;
            this.label_confirm_content.Text = Content;
            this.label_Yes.Text = buttonContent;
            this.Button_Close.Visible = false;
            this.StartPosition = formStartPosition;
        }
        #region 自定义启动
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
            this.Cursor = Cursors.Default;
            this.Close();
        }
        /// <summary>
        /// The label fills the bordered Button_Yes panel, so clicks land here rather than on the
        /// panel. DialogResult is set before Close so that ShowDialog returns OK.
        /// </summary>
        private void label_Yes_Click(object sender, EventArgs e)
        {

            this.DialogResult = DialogResult.OK;
            this.Close();

        }
        #endregion

        #region 标题栏拖动
        protected override CreateParams CreateParams
        {
            get
            {
                // Composited painting double-buffers the form together with all its child
                // controls, which cuts flicker in the nested bordered panels.
                const int WS_EX_COMPOSITED = 0x02000000;

                CreateParams Result = base.CreateParams;
                Result.ExStyle |= WS_EX_COMPOSITED;
                return Result;
            }
        }
        #endregion
    }
}
