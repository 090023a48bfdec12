/*
 * Shows a borderless hint window that stays off the taskbar and takes its message from the
 * constructor. Clicking the OK label closes it, and hovering that label switches to a hand cursor.
 */
using Gateway;
using System;
using System.Windows.Forms;

namespace RenlaVo {
    public partial class Preference_Walking_Accuracy_Hint_Form : Form {
        public Preference_Walking_Accuracy_Hint_Form(string hint) {
            InitializeComponent();
            label_Hint.Text = hint;
        }
        protected override CreateParams CreateParams {
            get {
                CreateParams cp = base.CreateParams;
                // ORs one extended-style bit into the parameters the base form builds and keeps
                // its other bits.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        private void Button_MouseEnter(object sender, EventArgs e) {
            Cursor = Cursors.Hand;
        }

        private void Button_MouseLeave(object sender, EventArgs e) {
            Cursor = Cursors.Default;
        }

        private void label_OK_Click(object sender, EventArgs e) {
            Close();
        }
    }
}
