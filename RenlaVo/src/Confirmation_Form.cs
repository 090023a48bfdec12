/*
 * Confirmation dialog whose constructors fill in and rearrange the designer layout, and whose
 * clickable labels and close panel set DialogResult to Yes, No or Abort and then close the form. A
 * caller reads that result after showing the form, and the hover handlers turn the cursor into a
 * hand over each clickable area and back on leave.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenlaVo
{
    public partial class Confirmation_Form : Form
    {
        /// <summary>
        /// NoHide controls the No choice: false hides both the No label and its panel, leaving only
        /// Yes and the close panel.
        /// </summary>
        public Confirmation_Form(String Title, String Content,Boolean NoHide = true)
        {
            InitializeComponent();
            Label_Confirm_Title.Text = Title;
            label_confirm_content.Text = Content;
            label_No.Visible = NoHide;
            Button_NO.Visible = NoHide;
        }
        /// <summary>
        /// Button_Text_1 goes to the No label and Button_Text_2 to the Yes label, so callers pass
        /// the negative choice first.
        /// </summary>
        public Confirmation_Form(Confirm_Type confirm_Type, String Title, String Content,String Button_Text_1,String Button_Text_2, FormStartPosition startPosition = FormStartPosition.CenterScreen)
        {
            InitializeComponent();
            if(confirm_Type == Confirm_Type.INSTEAM)
            {
                // INSTEAM layout moves No left to x 27 and widens Yes to 258 from x 180, so Yes
                // ends at 438 inside the 467-wide form.
                Button_NO.Location = new System.Drawing.Point(27, 172);
                Button_Yes.Location = new System.Drawing.Point(180, 172);
                Button_Yes.Size = new Size(258,28);
                label_confirm_content.Location = new System.Drawing.Point(30, 50);
                label_confirm_content.Font = new Font("Segoe UI", 12.0F, System.Drawing.FontStyle.Bold);
                label_confirm_content.Size = new Size(423,119);
                // Left alignment suits the longer content this layout holds in its 423 by 119
                // area.
                label_confirm_content.TextAlign = ContentAlignment.MiddleLeft;
                this.StartPosition = startPosition;
                Label_Confirm_Title.Text = Title;
                label_confirm_content.Text = Content;
                label_No.Text = Button_Text_1;
                label_Yes.Text = Button_Text_2;
                TopMost = true;
            }
            else
            {
                // Other types keep the designer positions and only shrink the content font from
                // 13.5 to 10.
                label_confirm_content.Font = new Font("Segoe UI", 10.0F, System.Drawing.FontStyle.Bold);
                this.StartPosition = startPosition;
                Label_Confirm_Title.Text = Title;
                label_confirm_content.Text = Content;
                label_No.Text = Button_Text_1;
                label_Yes.Text = Button_Text_2;
                TopMost = true;
            }
        }
        public Confirmation_Form(Confirm_Type confirm_Type, String Title, String Content)
        {
            // The controls are built and set up only for Device_Apdapt.
            if (confirm_Type == Confirm_Type.Device_Apdapt)
            {
                InitializeComponent();
                Button_Close.Visible = false;
                Button_NO.Visible = false;
                // With No hidden, x 168 places the 129-wide Yes button roughly midway across the
                // 467-wide form.
                Button_Yes.Location = new Point(168, 152);
                Label_Confirm_Title.Text = Title;
                label_confirm_content.Text = Content;
                label_Yes.Text = "Pair Sensors";
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams Params = base.CreateParams;
                // ORs one more extended window style into the parameters used when the window
                // handle is created.
                Params.ExStyle |= 33554432;
                return Params;
            }
        }
        public enum Confirm_Type
        {
            NORMAL,
            INSTEAM,
            Device_Apdapt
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
            // Abort lets callers tell closing the dialog apart from choosing No.
            DialogResult = DialogResult.Abort;
            // Resets the cursor because the form closes while the pointer is still over the panel
            // and MouseLeave may not run.
            Cursor = Cursors.Default;
            Close();
        }

        private void label_No_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void label_No_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void label_No_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            Close();
        }

        private void label_Yes_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void label_Yes_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void label_Yes_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
            Close();
        }
    }
}
