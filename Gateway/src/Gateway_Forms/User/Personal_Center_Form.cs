/*
 * A small borderless menu whose two rows each open a modal dialog on top of it. Menu_Label builds
 * both rows with the same font, size and hand-cursor handlers. The header shows the name from
 * UserManager.GetUserName. That name is read again after the profile dialog closes, and it is only
 * reached while someone is still signed in.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IxviLio;
using IxviLio.User;

namespace Gateway.Gateway_Forms.User
{
    /// <summary>
    /// The signed-in user's menu, opened from the name and picture on the main window: the
    /// profile (where the user also signs out) and the achievement center.
    /// </summary>
    public class Personal_Center_Form : Form
    {
        private Label label_User_Name;
        private Panel Button_Close;
        private Label label_View_My_Profile;
        private Label label_Achievement_Center;

        public Personal_Center_Form()
        {
            InitializeComponent();
            label_User_Name.Text = UserManager.GetUserName();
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

        private void label_View_My_Profile_Click(object sender, EventArgs e)
        {
            Focus();
            // The profile opens with the stored email and password and AuthAction.Modify.
            // UserManager.userInfo must be non-null before this click.
            new User_Info_Form(UserManager.userInfo.email, UserManager.userInfo.password, AuthAction.Modify).ShowDialog();
            // Signing out or deleting the account in the profile ends this menu too.
            if (UserManager.userInfo == null || !UserManager.userInfo.IsLogin)
            {
                Close();
                return;
            }
            // Read again because the profile dialog may have changed the name.
            label_User_Name.Text = UserManager.GetUserName();
        }

        private void label_Achievement_Center_Click(object sender, EventArgs e)
        {
            Focus();
            new Achievement_Center_Form().ShowDialog();
        }

        /// <summary>
        /// Places a 300 by 30 left-aligned row at x 20 and the given y. The two rows sit at y 64
        /// and y 100, 36 pixels apart.
        /// </summary>
        private Label Menu_Label(string text, int y, EventHandler click)
        {
            Label label = new Label { Font = new Font("Segoe UI", 12F), ForeColor = Color.White, Location = new Point(20, y), Size = new Size(300, 30), Text = text, TextAlign = ContentAlignment.MiddleLeft };
            label.Click += click;
            label.MouseEnter += label_Default_MouseEnter;
            label.MouseLeave += label_Default_MouseLeave;
            return label;
        }

        private void InitializeComponent()
        {
            label_User_Name = new Label { Name = "label_User_Name", AutoSize = true, Font = new Font("Segoe UI", 16F, FontStyle.Bold), ForeColor = Color.FromArgb(208, 223, 227), Location = new Point(18, 16) };
            Button_Close = new Panel { Name = "Button_Close", BackgroundImage = Properties.Resources.button_close, BackgroundImageLayout = ImageLayout.Stretch, Location = new Point(300, 20), Size = new Size(21, 21) };
            Button_Close.Click += Button_Close_Click;
            Button_Close.MouseEnter += label_Default_MouseEnter;
            Button_Close.MouseLeave += label_Default_MouseLeave;
            label_View_My_Profile = Menu_Label(TranslateHelper.ViewMyProfile, 64, label_View_My_Profile_Click);
            label_View_My_Profile.Name = "label_View_My_Profile";
            label_Achievement_Center = Menu_Label("Achievement Center", 100, label_Achievement_Center_Click);
            label_Achievement_Center.Name = "label_Achievement_Center";
            BackColor = Color.FromArgb(24, 40, 53);
            ClientSize = new Size(340, 144);
            Controls.AddRange(new Control[] { label_User_Name, Button_Close, label_View_My_Profile, label_Achievement_Center });
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.None;
            Name = "Personal_Center_Form";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
