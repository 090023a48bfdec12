/*
 * Checks credentials against the web service and closes itself when they are accepted, so the
 * caller reads DialogResult.OK as a signed-in user. The address box starts with the last known
 * email when UserManager.userInfo has one. Sign Up opens the registration chain modally on top and
 * ignores its result, leaving these boxes as they were. A refusal shows the service message, and a
 * failed call shows the connection-failure hint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IxviLio;
using IxviLio.User;

namespace Gateway.Gateway_Forms.User
{
    /// <summary>
    /// Sign-in dialog: closes with DialogResult.OK once the web service accepts the email (or
    /// name) and password, which also fills UserManager.userInfo. Sign Up starts the mailed-code
    /// registration. isLogin is true when the program shows it at start.
    /// </summary>
    public class Signin_Form : Form
    {
        private Label label_Title;
        private Panel Button_Close;
        private TextBox textBox_Email;
        private TextBox textBox_Password;
        private RENRITRO_Gateway_Button Button_Sign_In;
        private Label label_Sign_In;
        private Label label_Sign_Up;

        public Signin_Form(bool isLogin)
        {
            InitializeComponent();
            // If either check fails, the address box starts empty.
            if (UserManager.userInfo != null && UserManager.userInfo.email != null)
            {
                textBox_Email.Text = UserManager.userInfo.email;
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

        private void label_Sign_In_Click(object sender, EventArgs e)
        {
            Focus();
            // The address is trimmed, but the password is sent exactly as typed. The third
            // argument is an empty string.
            if (Web_Service_Api.Interface_Gateway_V2_Login_Post(textBox_Email.Text.Trim(), textBox_Password.Text, string.Empty, out int flag, out string msg))
            {
                // Only flag 1 is accepted; any other flag shows msg and keeps the form open.
                if (flag == 1)
                {
                    DialogResult = DialogResult.OK;
                    return;
                }
                new Tips_Form_SingleButton(TranslateHelper.Hint, msg, "OK", FormStartPosition.CenterParent).ShowDialog();
            }
            else
            {
                new Tips_Form_SingleButton(TranslateHelper.Hint, SystemInfo.ConnectionFailure, "OK", FormStartPosition.CenterParent).ShowDialog();
            }
        }

        private void label_Sign_Up_Click(object sender, EventArgs e)
        {
            Focus();
            new Register_Get_Verifyication_Code_Form(AuthAction.Sign_Up).ShowDialog();
        }

        /// <summary>
        /// Unlike the other dialogs here, this one is centred on the screen rather than on a
        /// parent.
        /// </summary>
        private void InitializeComponent()
        {
            label_Title = new Label { Name = "label_Title", AutoSize = true, Font = new Font("Segoe UI", 18F, FontStyle.Bold), ForeColor = Color.FromArgb(208, 223, 227), Location = new Point(20, 16), Text = "Sign In" };
            Button_Close = new Panel { Name = "Button_Close", BackgroundImage = Properties.Resources.button_close, BackgroundImageLayout = ImageLayout.Stretch, Location = new Point(400, 20), Size = new Size(21, 21) };
            Button_Close.Click += Button_Close_Click;
            Button_Close.MouseEnter += label_Default_MouseEnter;
            Button_Close.MouseLeave += label_Default_MouseLeave;
            textBox_Email = new TextBox { Name = "textBox_Email", Font = new Font("Segoe UI", 12F), Location = new Point(60, 80), Size = new Size(320, 29) };
            textBox_Password = new TextBox { Name = "textBox_Password", Font = new Font("Segoe UI", 12F), Location = new Point(60, 140), Size = new Size(320, 29), UseSystemPasswordChar = true };
            Label label_Email = new Label { Name = "label_Email", AutoSize = true, Font = new Font("Segoe UI", 10F), ForeColor = Color.White, Location = new Point(58, 58), Text = "Email" };
            Label label_Password = new Label { Name = "label_Password", AutoSize = true, Font = new Font("Segoe UI", 10F), ForeColor = Color.White, Location = new Point(58, 118), Text = "Password" };
            Button_Sign_In = new RENRITRO_Gateway_Button { Name = "Button_Sign_In", BackColor = Color.FromArgb(20, 71, 87), BorderColor = Color.FromArgb(5, 195, 222), BorderSize = 2, Location = new Point(130, 190), Size = new Size(180, 32) };
            label_Sign_In = new Label { Name = "label_Sign_In", Dock = DockStyle.Fill, Font = new Font("Segoe UI", 12F), ForeColor = Color.White, Text = TranslateHelper.Login, TextAlign = ContentAlignment.MiddleCenter };
            label_Sign_In.Click += label_Sign_In_Click;
            label_Sign_In.MouseEnter += label_Default_MouseEnter;
            label_Sign_In.MouseLeave += label_Default_MouseLeave;
            Button_Sign_In.Controls.Add(label_Sign_In);
            label_Sign_Up = new Label { Name = "label_Sign_Up", Font = new Font("Segoe UI", 10F, FontStyle.Underline), ForeColor = Color.FromArgb(5, 195, 222), Location = new Point(130, 234), Size = new Size(180, 22), Text = "Sign Up", TextAlign = ContentAlignment.MiddleCenter };
            label_Sign_Up.Click += label_Sign_Up_Click;
            label_Sign_Up.MouseEnter += label_Default_MouseEnter;
            label_Sign_Up.MouseLeave += label_Default_MouseLeave;
            BackColor = Color.FromArgb(24, 40, 53);
            ClientSize = new Size(440, 270);
            Controls.AddRange(new Control[] { label_Title, Button_Close, label_Email, textBox_Email, label_Password, textBox_Password, Button_Sign_In, label_Sign_Up });
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.None;
            Name = "Signin_Form";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
