/*
 * Builds its own controls in code: a bordered panel holding a title bar with an optional close
 * image, a centered message label and two bordered buttons, each filled by a clickable label.
 * Clicking a label or the close image sets DialogResult, which closes a form shown with
 * ShowDialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gateway
{
    /// <summary>
    /// Prompt with two buttons: the right one closes with YesResult (DialogResult.Yes), the left
    /// one with DialogResult.No and the close button, when shown, with DialogResult.Abort.
    /// </summary>
    public class Tips_Form_DoubleButton : Form
    {
        /// <summary>
        /// Protected so subclasses can make the right button return another result. It is read at
        /// click time, so changing it after construction still takes effect.
        /// </summary>
        protected DialogResult YesResult = DialogResult.Yes;
        private RENRITRO_Gateway_Button Panel_Border;
        private Panel panel_title;
        private Label label_Title_Name;
        private Panel Button_Close;
        private Label label_confirm_content;
        private RENRITRO_Gateway_Button Button_No;
        private Label label_No;
        private RENRITRO_Gateway_Button Button_Yes;
        private Label label_Yes;

        public Tips_Form_DoubleButton(string Title, string Content, string buttonContent_No, string buttonContent_Yes, FormStartPosition formStartPosition, bool buttonCloseVisable)
        {
            // Must run first, because the labels and the close panel set below are created there
            // and are null before it.
            InitializeComponent();
            label_Title_Name.Text = Title;
            label_confirm_content.Text = Content;
            label_No.Text = buttonContent_No;
            label_Yes.Text = buttonContent_Yes;
            Button_Close.Visible = buttonCloseVisable;
            StartPosition = formStartPosition;
        }

        private void label_Default_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void label_Default_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void Button_Close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Abort;
        }

        private void label_No_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }

        private void label_Yes_Click(object sender, EventArgs e)
        {
            DialogResult = YesResult;
        }

        /// <summary>
        /// Clicks go to the docked label, not the button, so the handler must be passed here. With
        /// x 38 and 232 and a width of 180, the buttons span 38–218 and 232–412 inside the
        /// 450-pixel form.
        /// </summary>
        private Label Button_Label(RENRITRO_Gateway_Button button, int x, EventHandler click)
        {
            Label label = new Label { BackColor = Color.Transparent, Dock = DockStyle.Fill, Font = new Font("Segoe UI", 12F), ForeColor = Color.White, TextAlign = ContentAlignment.MiddleCenter };
            label.Click += click;
            label.MouseEnter += label_Default_MouseEnter;
            label.MouseLeave += label_Default_MouseLeave;
            button.BackColor = Color.FromArgb(20, 71, 87);
            button.BorderColor = Color.FromArgb(5, 195, 222);
            button.BorderSize = 2;
            button.Location = new Point(x, 140);
            button.Size = new Size(180, 28);
            button.Controls.Add(label);
            return label;
        }

        /// <summary>
        /// The title bar at (3, 3) with width 444 sits just inside the 3-pixel border: 3 + 444 + 3
        /// = 450.
        /// </summary>
        private void InitializeComponent()
        {
            Panel_Border = new RENRITRO_Gateway_Button { Name = "Panel_Border", BorderColor = Color.FromArgb(5, 195, 222), BorderSize = 3, Dock = DockStyle.Fill };
            panel_title = new Panel { Name = "panel_title", BackColor = Color.FromArgb(17, 94, 113), Location = new Point(3, 3), Size = new Size(444, 50) };
            label_Title_Name = new Label { Name = "label_Title_Name", AutoSize = true, BackColor = Color.Transparent, Font = new Font("Segoe UI", 18F, FontStyle.Bold), ForeColor = Color.FromArgb(208, 223, 227), Location = new Point(6, 8) };
            Button_Close = new Panel { Name = "Button_Close", BackColor = Color.Transparent, BackgroundImage = Properties.Resources.button_close, BackgroundImageLayout = ImageLayout.Stretch, Location = new Point(408, 14), Size = new Size(21, 21) };
            Button_Close.Click += Button_Close_Click;
            Button_Close.MouseEnter += label_Default_MouseEnter;
            Button_Close.MouseLeave += label_Default_MouseLeave;
            label_confirm_content = new Label { Name = "label_confirm_content", BackColor = Color.Transparent, Font = new Font("Segoe UI", 12F, FontStyle.Bold), ForeColor = Color.White, Location = new Point(3, 56), Size = new Size(444, 72), TextAlign = ContentAlignment.MiddleCenter };
            Button_No = new RENRITRO_Gateway_Button();
            label_No = Button_Label(Button_No, 38, label_No_Click);
            label_No.Name = "label_No";
            Button_Yes = new RENRITRO_Gateway_Button();
            label_Yes = Button_Label(Button_Yes, 232, label_Yes_Click);
            label_Yes.Name = "label_Yes";
            panel_title.Controls.Add(label_Title_Name);
            panel_title.Controls.Add(Button_Close);
            Panel_Border.Controls.Add(Button_No);
            Panel_Border.Controls.Add(Button_Yes);
            Panel_Border.Controls.Add(panel_title);
            Panel_Border.Controls.Add(label_confirm_content);
            BackColor = Color.FromArgb(24, 40, 53);
            ClientSize = new Size(450, 180);
            Controls.Add(Panel_Border);
            DoubleBuffered = true;
            Font = new Font("Segoe UI", 9F);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Tips_Form_DoubleButton";
            ShowIcon = false;
            ShowInTaskbar = false;
        }
    }
}
