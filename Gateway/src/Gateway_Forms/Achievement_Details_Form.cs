/*
 * Shows one medal in a borderless dialog. The constructor fills the labels from the passed
 * MedalTypeModel and picks the coloured or the greyed icon by isActive. It also reports a newly
 * obtained medal to the web service before the caller can show the form. The wear label flips
 * isWeared through the service. Whether the change comes from the constructor or from
 * label_Wear_Click, Tag set to "1" is how the caller learns that something changed. The image
 * arrives asynchronously, so it can appear after the rest of the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using IxviLio;
using IxviLio.User;

namespace Gateway.Gateway_Forms
{
    /// <summary>
    /// One medal of the achievement center. Opening a newly obtained medal marks it as seen, and
    /// an obtained medal can be worn or taken off; either change sets Tag to "1" so the center
    /// rebuilds its grid.
    /// </summary>
    public class Achievement_Details_Form : Form
    {
        /// <summary>
        /// Kept so that label_Wear_Click can read isWeared and medalId at click time.
        /// </summary>
        private MedalTypeModel medal;
        private Label label_Title;
        private Panel Button_Close;
        private PictureBox pictureBox_Medal;
        private Label label_Medal_Name;
        private Label label_Status;
        private RENRITRO_Gateway_Button Button_Wear;
        private Label label_Wear;

        public Achievement_Details_Form(MedalTypeModel medal, int typeIndex, string medalTypeName)
        {
            InitializeComponent();
            this.medal = medal;
            label_Title.Text = medalTypeName;
            label_Medal_Name.Text = medal.medalName;
            label_Status.Text = medal.isActive ? "Obtained" : "Not obtained yet";
            // Only an obtained medal can be worn, so otherwise the whole wear button is hidden.
            Button_Wear.Visible = medal.isActive;
            label_Wear.Text = medal.isWeared ? "Take Off" : "Wear";
            // An inactive medal uses its id with the suffix "_0" and its notActivatedIcon URL. For
            // example, medal 7 asks for "7" when obtained and "7_0" when not, so the two icons of
            // one medal get different ids.
            Load_Image(medal.isActive ? medal.medalId.ToString() : medal.medalId + "_0", medal.isActive ? medal.medalIcon : medal.notActivatedIcon);
            // The seen-update is sent only for an obtained medal still flagged new. If the call
            // returns false, isNew stays true and Tag stays unset.
            if (medal.isActive && medal.isNew && Web_Service_Api.Interface_Gateway_V2_UpdateMedal_Post(new List<int> { medal.medalId }))
            {
                medal.isNew = false;
                Tag = "1";
            }
        }

        /// <summary>
        /// The constructor does not wait for this async void method, so the picture stays empty
        /// until GetMedalImageAsync completes. The await resumes on the UI thread, where setting
        /// BackgroundImage is allowed.
        /// </summary>
        private async void Load_Image(string id, string url)
        {
            pictureBox_Medal.BackgroundImage = await UserManager.GetMedalImageAsync(id, url);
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

        /// <summary>
        /// Wearing sends this medal as the one worn (activateEquipment 1); taking it off sends none
        /// (0). The reply sets isWeared on every medal of the list.
        /// </summary>
        private void label_Wear_Click(object sender, EventArgs e)
        {
            // The request is the opposite of the current state: a worn medal is taken off, and any
            // other medal is worn.
            bool wear = !medal.isWeared;
            Focus();
            if (Web_Service_Api.Interface_Gateway_V2_ActivateMedal_Post(wear ? new List<int> { medal.medalId } : new List<int>(), wear ? 1 : 0, out string message, out bool set_result))
            {
                // The call got through. When set_result is false, the service message is shown and
                // the form stays open without setting Tag.
                if (set_result)
                {
                    Tag = "1";
                    Close();
                    return;
                }
                new Tips_Form_SingleButton(TranslateHelper.Hint, message, "OK", FormStartPosition.CenterParent).ShowDialog();
            }
            else
            {
                new Tips_Form_SingleButton(TranslateHelper.Hint, SystemInfo.ConnectionFailure, "OK", FormStartPosition.CenterParent).ShowDialog();
            }
        }

        private void InitializeComponent()
        {
            label_Title = new Label { Name = "label_Title", AutoSize = true, Font = new Font("Segoe UI", 16F, FontStyle.Bold), ForeColor = Color.FromArgb(208, 223, 227), Location = new Point(18, 16) };
            Button_Close = new Panel { Name = "Button_Close", BackgroundImage = Properties.Resources.button_close, BackgroundImageLayout = ImageLayout.Stretch, Location = new Point(340, 20), Size = new Size(21, 21) };
            Button_Close.Click += Button_Close_Click;
            Button_Close.MouseEnter += label_Default_MouseEnter;
            Button_Close.MouseLeave += label_Default_MouseLeave;
            pictureBox_Medal = new PictureBox { Name = "pictureBox_Medal", BackgroundImageLayout = ImageLayout.Zoom, Location = new Point(135, 60), Size = new Size(110, 110) };
            label_Medal_Name = new Label { Name = "label_Medal_Name", Font = new Font("Segoe UI", 14F, FontStyle.Bold), ForeColor = Color.White, Location = new Point(10, 178), Size = new Size(360, 30), TextAlign = ContentAlignment.MiddleCenter };
            label_Status = new Label { Name = "label_Status", Font = new Font("Segoe UI", 11F), ForeColor = Color.FromArgb(142, 164, 174), Location = new Point(10, 208), Size = new Size(360, 24), TextAlign = ContentAlignment.MiddleCenter };
            Button_Wear = new RENRITRO_Gateway_Button { Name = "Button_Wear", BackColor = Color.FromArgb(20, 71, 87), BorderColor = Color.FromArgb(5, 195, 222), BorderSize = 2, Location = new Point(100, 245), Size = new Size(180, 32) };
            label_Wear = new Label { Name = "label_Wear", Dock = DockStyle.Fill, Font = new Font("Segoe UI", 12F), ForeColor = Color.White, TextAlign = ContentAlignment.MiddleCenter };
            label_Wear.Click += label_Wear_Click;
            label_Wear.MouseEnter += label_Default_MouseEnter;
            label_Wear.MouseLeave += label_Default_MouseLeave;
            Button_Wear.Controls.Add(label_Wear);
            BackColor = Color.FromArgb(24, 40, 53);
            ClientSize = new Size(380, 295);
            Controls.AddRange(new Control[] { label_Title, Button_Close, pictureBox_Medal, label_Medal_Name, label_Status, Button_Wear });
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.None;
            Name = "Achievement_Details_Form";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
