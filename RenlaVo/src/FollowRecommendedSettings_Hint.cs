using System.Drawing;
using System.Windows.Forms;

namespace RenlaVo
{
    /// <summary>
    /// A borderless box with one line of white text that the controller options page shows over
    /// itself when recommended settings are switched on or a game's settings are saved; the page
    /// places it and fades it out through Opacity.
    /// </summary>
    public class FollowRecommendedSettings_Hint : Form
    {
        private readonly Label label_Hint = new Label();

        public FollowRecommendedSettings_Hint()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            BackColor = Color.FromArgb(20, 71, 87);
            label_Hint.AutoSize = true;
            label_Hint.ForeColor = Color.White;
            label_Hint.Font = new Font("Segoe UI", 9);
            label_Hint.Padding = new Padding(8);
            Controls.Add(label_Hint);
        }

        public string Label_Text
        {
            get { return label_Hint.Text; }
            set { label_Hint.Text = value; }
        }
    }
}
