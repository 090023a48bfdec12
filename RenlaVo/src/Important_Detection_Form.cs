using System.Drawing;
using System.Windows.Forms;

namespace RenlaVo
{
    /// <summary>
    /// A borderless notice with a title, a text and one button per answer; the button pressed
    /// is the dialog result, the close box gives Cancel.
    /// </summary>
    public class Tips_Choice_Form : Form
    {
        public Tips_Choice_Form(string title, string content, params (string text, DialogResult result)[] buttons)
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterParent;
            BackColor = Color.FromArgb(49, 73, 87);
            ClientSize = new Size(480, 260);
            Controls.Add(new Label { Text = title, ForeColor = Color.White, Font = new Font("Segoe UI", 20f, FontStyle.Bold, GraphicsUnit.Pixel), Location = new Point(30, 20), Size = new Size(380, 30) });
            Label close = new Label { Text = "×", ForeColor = Color.White, Font = new Font("Segoe UI", 20f, FontStyle.Regular, GraphicsUnit.Pixel), Location = new Point(440, 15), Size = new Size(25, 30) };
            close.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            Controls.Add(close);
            Controls.Add(new Label { Text = content, ForeColor = Color.White, Font = new Font("Segoe UI", 16f, FontStyle.Regular, GraphicsUnit.Pixel), Location = new Point(30, 65), Size = new Size(420, 110) });
            int width = (420 - 14 * (buttons.Length - 1)) / buttons.Length;
            for (int i = 0; i < buttons.Length; i++)
            {
                DialogResult result = buttons[i].result;
                Button button = new Button { Text = buttons[i].text, ForeColor = Color.White, BackColor = i == buttons.Length - 1 ? Color.FromArgb(5, 195, 222) : Color.FromArgb(49, 73, 87), FlatStyle = FlatStyle.Flat, Location = new Point(30 + i * (width + 14), 195), Size = new Size(width, 44) };
                button.Click += (s, e) => { DialogResult = result; Close(); };
                Controls.Add(button);
            }
        }
    }

    /// <summary>
    /// Shown before the Gateway app is installed into a headset that runs another loader
    /// (NexusManager.isMetavmloader): Yes installs, No gives up the install.
    /// </summary>
    public class Important_Detection_Form : Tips_Choice_Form
    {
        public Important_Detection_Form()
            : base("Important Notice", "Another loader was found in your headset. Install RENRITRO Gateway into it anyway?",
                  ("No", DialogResult.No), ("Yes", DialogResult.Yes))
        {
        }
    }

    /// <summary>The headset is not on Wi-Fi: OK tries the install again.</summary>
    public class Wifi_Disconnected_Form : Tips_Choice_Form
    {
        public Wifi_Disconnected_Form()
            : base("Wi-Fi Disconnected", "Your headset is not connected to Wi-Fi. Connect it to Wi-Fi and try again.",
                  ("Cancel", DialogResult.Cancel), ("Retry", DialogResult.OK))
        {
        }
    }
}
