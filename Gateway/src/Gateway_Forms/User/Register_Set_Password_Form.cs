/*
 * Collects a password in two masked boxes and, once they agree, takes one of two paths chosen by
 * authAction. Sign-up hands the email and password to User_Info_Form with AuthAction.Registered
 * and maps its Tag to this form's result. Every other action calls ChangePwd directly with the
 * stored email. Each failure shows a hint and the form stays open for another attempt.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IxviLio;
using IxviLio.User;

namespace Gateway.Gateway_Forms.User
{
    /// <summary>
    /// Last step after a mailed code: takes the new password twice. For sign-up it goes on to
    /// the profile form, which registers the account and whose Tag ("1" when registered) is
    /// handed on; otherwise it changes the password. Success closes with DialogResult.OK.
    /// </summary>
    public class Register_Set_Password_Form : Form
    {
        /// <summary>
        /// The address the code was mailed to. The password change or registration is made for it.
        /// </summary>
        private string email;
        private AuthAction authAction;
        private Label label_Title;
        private Panel Button_Close;
        private TextBox textBox_Password;
        private TextBox textBox_Confirm;
        private RENRITRO_Gateway_Button Button_Confirm;
        private Label label_Confirm;

        public Register_Set_Password_Form(string email, AuthAction authAction)
        {
            InitializeComponent();
            this.email = email;
            this.authAction = authAction;
            // Sign_Up keeps the "Set Password" title set in InitializeComponent.
            if (authAction != AuthAction.Sign_Up)
            {
                label_Title.Text = "Change Password";
            }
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
            Close();
        }

        private void Hint(string content)
        {
            Focus();
            new Tips_Form_SingleButton(TranslateHelper.Hint, content, "OK", FormStartPosition.CenterParent).ShowDialog();
        }

        private void label_Confirm_Click(object sender, EventArgs e)
        {
            // An empty password counts as a mismatch, so two empty boxes are refused too.
            if (textBox_Password.Text.Length == 0 || textBox_Password.Text != textBox_Confirm.Text)
            {
                Hint("The passwords do not match.");
                return;
            }
            if (authAction == AuthAction.Sign_Up)
            {
                Focus();
                User_Info_Form user_Info_Form = new User_Info_Form(email, textBox_Password.Text, AuthAction.Registered);
                user_Info_Form.ShowDialog();
                Tag = user_Info_Form.Tag;
                // Only the string "1" in Tag gives OK. A null Tag or any other value gives Cancel,
                // and calling Equals on the literal keeps a null Tag from throwing.
                DialogResult = "1".Equals(Tag) ? DialogResult.OK : DialogResult.Cancel;
                return;
            }
            // A false return means the call failed outright; data and msg are not used then.
            if (!Web_Service_Api.Interface_Gateway_V2_ChangePwd_Post(email, textBox_Password.Text, out int data, out string msg))
            {
                Hint(SystemInfo.ConnectionFailure);
                return;
            }
            // The service message is shown whatever the outcome. Only data 1 closes the form with
            // OK; any other value leaves it open.
            Hint(msg);
            if (data == 1)
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void InitializeComponent()
        {
            label_Title = new Label { Name = "label_Title", AutoSize = true, Font = new Font("Segoe UI", 18F, FontStyle.Bold), ForeColor = Color.FromArgb(208, 223, 227), Location = new Point(20, 16), Text = "Set Password" };
            Button_Close = new Panel { Name = "Button_Close", BackgroundImage = Properties.Resources.button_close, BackgroundImageLayout = ImageLayout.Stretch, Location = new Point(400, 20), Size = new Size(21, 21) };
            Button_Close.Click += Button_Close_Click;
            Button_Close.MouseEnter += label_Default_MouseEnter;
            Button_Close.MouseLeave += label_Default_MouseLeave;
            Label label_Password = new Label { Name = "label_Password", AutoSize = true, Font = new Font("Segoe UI", 10F), ForeColor = Color.White, Location = new Point(58, 58), Text = "Password" };
            textBox_Password = new TextBox { Name = "textBox_Password", Font = new Font("Segoe UI", 12F), Location = new Point(60, 80), Size = new Size(320, 29), UseSystemPasswordChar = true };
            Label label_Confirm_Password = new Label { Name = "label_Confirm_Password", AutoSize = true, Font = new Font("Segoe UI", 10F), ForeColor = Color.White, Location = new Point(58, 118), Text = "Confirm Password" };
            textBox_Confirm = new TextBox { Name = "textBox_Confirm", Font = new Font("Segoe UI", 12F), Location = new Point(60, 140), Size = new Size(320, 29), UseSystemPasswordChar = true };
            Button_Confirm = new RENRITRO_Gateway_Button { Name = "Button_Confirm", BackColor = Color.FromArgb(20, 71, 87), BorderColor = Color.FromArgb(5, 195, 222), BorderSize = 2, Location = new Point(130, 190), Size = new Size(180, 32) };
            label_Confirm = new Label { Name = "label_Confirm", Dock = DockStyle.Fill, Font = new Font("Segoe UI", 12F), ForeColor = Color.White, Text = "Confirm", TextAlign = ContentAlignment.MiddleCenter };
            label_Confirm.Click += label_Confirm_Click;
            label_Confirm.MouseEnter += label_Default_MouseEnter;
            label_Confirm.MouseLeave += label_Default_MouseLeave;
            Button_Confirm.Controls.Add(label_Confirm);
            BackColor = Color.FromArgb(24, 40, 53);
            ClientSize = new Size(440, 245);
            Controls.AddRange(new Control[] { label_Title, Button_Close, label_Password, textBox_Password, label_Confirm_Password, textBox_Confirm, Button_Confirm });
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.None;
            Name = "Register_Set_Password_Form";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
