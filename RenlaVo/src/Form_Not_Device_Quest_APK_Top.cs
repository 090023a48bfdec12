using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenlaVo
{
    /// <summary>
    /// The strip under the device search of the guide pages: with no device found, a standalone
    /// headset can still get RENRITRO Gateway installed into it; the button opens that install
    /// (Important_Notice_Form), as the home page's "For Standalone VR" button does.
    /// </summary>
    public class Form_Not_Device_Quest_APK_Top : Form
    {
        public Form_Not_Device_Quest_APK_Top()
        {
            FormBorderStyle = FormBorderStyle.None;
            BackColor = Color.FromArgb(24, 40, 53);
            ClientSize = new Size(1000, 110);
            Controls.Add(new Label { Text = "No device? Use a standalone VR headset with RENRITRO Gateway installed into it.", ForeColor = Color.White, Font = new Font("Segoe UI", 10.5F), Location = new Point(60, 44), Size = new Size(620, 22) });
            var button = new Gateway.RENRITRO_Gateway_Button { BackColor = Color.FromArgb(51, 5, 195, 222), BorderColor = Color.FromArgb(5, 195, 222), BorderSize = 2, Location = new Point(720, 32), Size = new Size(220, 46) };
            var label = new Label { Text = "For Standalone VR", ForeColor = Color.White, Font = new Font("Segoe UI", 12F), TextAlign = ContentAlignment.MiddleCenter, Dock = DockStyle.Fill, BackColor = Color.Transparent, Cursor = Cursors.Hand };
            label.MouseDown += (s, e) => new Important_Notice_Form().ShowDialog();
            button.Controls.Add(label);
            Controls.Add(button);
        }
    }
}
