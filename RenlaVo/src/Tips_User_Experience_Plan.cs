using IxviLio;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenlaVo
{
    /// <summary>
    /// Where the user experience programme is offered: the first runs of the device pages, the
    /// system settings switch, the walker ranking tab, its intro link, and a failed internal test
    /// download.
    /// </summary>
    public enum User_Experience_Type { First, Main_Tips, UI_First_Open, User_Experience, Walker_Ranking, Intro, TryAgain }

    /// <summary>
    /// Asks the user to join the user experience programme. Join returns OK, anything else Cancel.
    /// The system settings page saves the answer itself; every other asker leaves it to this form,
    /// so a first-run answer is written to the config and the question is not asked again.
    /// </summary>
    public class Tips_User_Experience_Plan : Form
    {
        private readonly User_Experience_Type type;
        private readonly Label label_Content = new Label();
        private readonly Button button_Yes = new Button();
        private readonly Button button_No = new Button();

        public Tips_User_Experience_Plan(User_Experience_Type type = User_Experience_Type.First)
        {
            this.type = type;
            Text = "User Experience Program";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(420, 170);

            label_Content.SetBounds(20, 20, 380, 90);
            button_No.SetBounds(100, 125, 100, 28);
            button_Yes.SetBounds(220, 125, 100, 28);
            button_Yes.Click += button_Yes_Click;
            button_No.Click += button_No_Click;

            switch (type)
            {
                case User_Experience_Type.Intro:
                    label_Content.Text = "The user experience program sends anonymous usage data, such as the games you play and how long you walk, to help improve the devices and this program. You can leave it at any time in the system settings.";
                    button_Yes.Text = "OK";
                    button_No.Visible = false;
                    break;
                case User_Experience_Type.TryAgain:
                    label_Content.Text = "The internal testing version could not be downloaded.";
                    button_Yes.Text = "Try again";
                    button_No.Text = "Close";
                    break;
                default:
                    label_Content.Text = "Join the user experience program? It sends anonymous usage data, such as the games you play and how long you walk, to help improve the devices and this program.";
                    button_Yes.Text = "Join";
                    button_No.Text = "Not now";
                    break;
            }
            Controls.AddRange(new Control[] { label_Content, button_No, button_Yes });
        }

        private void button_Yes_Click(object sender, EventArgs e)
        {
            if (type == User_Experience_Type.TryAgain)
            {
                Close();
                new Tips_Internal_Testing_Plan().ShowDialog();
                return;
            }
            if (type != User_Experience_Type.Intro && type != User_Experience_Type.User_Experience && System_Info.Launch_By_User_Experience_Change(true))
            {
                System_Info.User_Experience = true;
            }
            DialogResult = DialogResult.OK;
        }

        private void button_No_Click(object sender, EventArgs e)
        {
            if (type == User_Experience_Type.First || type == User_Experience_Type.Main_Tips || type == User_Experience_Type.UI_First_Open)
            {
                System_Info.Launch_By_User_Experience_Change(false);
            }
            DialogResult = DialogResult.Cancel;
        }
    }
}
