/*
 * Drives the send-code step. label_Send_Click trims the address and checks its format. For sign-up
 * alone, it asks the service whether the address is already registered. It then requests the mail,
 * and the service returns the code. The code, the address and the action go to
 * Register_Forget_Password_Code_Form, which is shown modally. This form copies that form's Tag and
 * maps its result to OK or Cancel, which also closes this form. A failed check or call shows a
 * hint and leaves this form open for another try.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IxviLio;
using IxviLio.User;
using RENRITRO_Helper;

namespace Gateway.Gateway_Forms.User
{
    /// <summary>
    /// First step of sign-up, password change and account deletion: mails a code to the address
    /// (the signed-in user's, except for sign-up) and opens the code form, whose Tag and OK result
    /// are handed on to the caller.
    /// </summary>
    public class Register_Get_Verifyication_Code_Form : Form
    {
        /// <summary>
        /// Chooses the title, whether the address is fixed, and whether the registration check
        /// runs.
        /// </summary>
        private AuthAction authAction;
        private Label label_Title;
        private Panel Button_Close;
        private TextBox textBox_Email;
        private RENRITRO_Gateway_Button Button_Send;
        private Label label_Send;

        public Register_Get_Verifyication_Code_Form(AuthAction authAction)
        {
            InitializeComponent();
            this.authAction = authAction;
            // Sign_Up keeps the "Sign Up" title set in InitializeComponent.
            if (authAction == AuthAction.Change_Password)
            {
                label_Title.Text = "Change Password";
            }
            else if (authAction == AuthAction.Delete_Account)
            {
                label_Title.Text = "Delete Account";
            }
            // Only sign-up asks for an address; the other actions mail the signed-in account.
            if (authAction != AuthAction.Sign_Up && UserManager.userInfo != null)
            {
                textBox_Email.Text = UserManager.userInfo.email;
                // When userInfo is null, the box stays empty and editable even for these actions.
                textBox_Email.ReadOnly = true;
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

        private void label_Send_Click(object sender, EventArgs e)
        {
            string email = textBox_Email.Text.Trim();
            // The trimmed address is what gets checked, mailed and passed on, so surrounding
            // spaces never reach the service.
            if (!new RegexHelper().CheckAllMail(email))
            {
                Hint(TranslateHelper.IncorrectEmailFormat);
                return;
            }
            if (authAction == AuthAction.Sign_Up)
            {
                // Only reached for sign-up. A false return means the service could not be reached,
                // and nothing is mailed.
                if (!Web_Service_Api.Interface_Gateway_V2_CheckEmail_Post(email, out bool registered, out string msg))
                {
                    Hint(SystemInfo.ConnectionFailure);
                    return;
                }
                // A registered address shows the service's msg and stops before any code is sent.
                if (registered)
                {
                    Hint(msg);
                    return;
                }
            }
            // The call and sent must both be true. The code comes back in the reply and is handed
            // on to the code form.
            if (!Web_Service_Api.Interface_Gateway_V2_SendMail_Post(email, out string code, out bool sent) || !sent)
            {
                Hint(SystemInfo.ConnectionFailure);
                return;
            }
            Focus();
            Register_Forget_Password_Code_Form code_Form = new Register_Forget_Password_Code_Form(code, email, authAction);
            DialogResult result = code_Form.ShowDialog();
            // Tag carries the code form's outcome up to whoever opened this form.
            Tag = code_Form.Tag;
            // Any result other than OK becomes Cancel, including the code form being closed by its
            // close button. Setting DialogResult here ends this modal form as well.
            DialogResult = result == DialogResult.OK ? DialogResult.OK : DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            label_Title = new Label { Name = "label_Title", AutoSize = true, Font = new Font("Segoe UI", 18F, FontStyle.Bold), ForeColor = Color.FromArgb(208, 223, 227), Location = new Point(20, 16), Text = "Sign Up" };
            Button_Close = new Panel { Name = "Button_Close", BackgroundImage = Properties.Resources.button_close, BackgroundImageLayout = ImageLayout.Stretch, Location = new Point(400, 20), Size = new Size(21, 21) };
            Button_Close.Click += Button_Close_Click;
            Button_Close.MouseEnter += label_Default_MouseEnter;
            Button_Close.MouseLeave += label_Default_MouseLeave;
            Label label_Email = new Label { Name = "label_Email", AutoSize = true, Font = new Font("Segoe UI", 10F), ForeColor = Color.White, Location = new Point(58, 68), Text = "Email" };
            textBox_Email = new TextBox { Name = "textBox_Email", Font = new Font("Segoe UI", 12F), Location = new Point(60, 90), Size = new Size(320, 29) };
            Button_Send = new RENRITRO_Gateway_Button { Name = "Button_Send", BackColor = Color.FromArgb(20, 71, 87), BorderColor = Color.FromArgb(5, 195, 222), BorderSize = 2, Location = new Point(130, 145), Size = new Size(180, 32) };
            label_Send = new Label { Name = "label_Send", Dock = DockStyle.Fill, Font = new Font("Segoe UI", 12F), ForeColor = Color.White, Text = "Send Code", TextAlign = ContentAlignment.MiddleCenter };
            label_Send.Click += label_Send_Click;
            label_Send.MouseEnter += label_Default_MouseEnter;
            label_Send.MouseLeave += label_Default_MouseLeave;
            Button_Send.Controls.Add(label_Send);
            BackColor = Color.FromArgb(24, 40, 53);
            ClientSize = new Size(440, 200);
            Controls.AddRange(new Control[] { label_Title, Button_Close, label_Email, textBox_Email, Button_Send });
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.None;
            Name = "Register_Get_Verifyication_Code_Form";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
