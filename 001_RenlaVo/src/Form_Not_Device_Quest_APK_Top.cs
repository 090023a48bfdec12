using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenlaVo
{
    /// <summary>
    /// The strip at the bottom of the device guide: without a device, a standalone headset
    /// (Quest) is set up from the standalone VR notice, which installs the APK.
    /// </summary>
    public class Form_Not_Device_Quest_APK_Top : Form
    {
        private Label label_Hint;
        private Label label_For_Standalone_VR;

        public Form_Not_Device_Quest_APK_Top()
        {
            InitializeComponent();
        }

        private void label_For_Standalone_VR_Click(object sender, EventArgs e)
        {
            new Important_Notice_Form().ShowDialog();
        }

        private void label_For_Standalone_VR_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void label_For_Standalone_VR_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void InitializeComponent()
        {
            label_Hint = new Label { BackColor = Color.Transparent, Font = new Font("Segoe UI", 12F), ForeColor = Color.White, Dock = DockStyle.Top, Height = 50, Text = "No device? A standalone headset (Quest) needs the APK.", TextAlign = ContentAlignment.BottomCenter };
            label_For_Standalone_VR = new Label { BackColor = Color.Transparent, Font = new Font("Segoe UI", 12F, FontStyle.Underline), ForeColor = Color.FromArgb(5, 195, 222), Dock = DockStyle.Top, Height = 30, Text = IxviLio.TranslateHelper.ForStandaloneVR, TextAlign = ContentAlignment.MiddleCenter };
            label_For_Standalone_VR.Click += label_For_Standalone_VR_Click;
            label_For_Standalone_VR.MouseEnter += label_For_Standalone_VR_MouseEnter;
            label_For_Standalone_VR.MouseLeave += label_For_Standalone_VR_MouseLeave;
            BackColor = Color.FromArgb(24, 40, 53);
            ClientSize = new Size(1000, 110);
            Controls.Add(label_For_Standalone_VR);
            Controls.Add(label_Hint);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Form_Not_Device_Quest_APK_Top";
            ShowIcon = false;
            ShowInTaskbar = false;
        }
    }
}
