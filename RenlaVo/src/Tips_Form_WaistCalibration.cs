/*
 * A borderless Yes/No dialog whose title, message, hint and button text all come from the form's
 * resources, so the constructor takes no arguments. The Yes and No labels report Yes or No, the
 * close panel reports Abort, and hovering any of them shows a hand cursor.
 */
using System;
using System.Windows.Forms;

namespace RenlaVo
{
    public partial class Tips_Form_WaistCalibration : Form
    {
        public Tips_Form_WaistCalibration()
        {
            InitializeComponent();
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
            // Abort keeps a dismissal through the close panel distinct from an explicit Yes or No
            // answer.
            this.DialogResult = DialogResult.Abort;
            this.Close();
            // Restores the form cursor, which the mouse-enter handler left as a hand.
            this.Cursor = Cursors.Default;
        }
        #endregion
        #region 标题栏拖动
        protected override CreateParams CreateParams
        {
            get
            {
                const int WS_EX_COMPOSITED = 0x02000000;

                CreateParams Result = base.CreateParams;
                Result.ExStyle |= WS_EX_COMPOSITED;
                return Result;
            }
        }
        #endregion
        private void label_Yes_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_Yes_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The label fills Button_Yes, so this handler gets that button's clicks. label_No_Click
        /// does the same with DialogResult.No.
        /// </summary>
        private void label_Yes_Click(object sender, EventArgs e)
        {
            this.Close();
            this.DialogResult = DialogResult.Yes;
        }

        private void label_No_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_No_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void label_No_Click(object sender, EventArgs e)
        {
            this.Close();
            this.DialogResult = DialogResult.No;
        }
    }
}
