/*
 * Shows a text label at the given point on this form for three seconds, then removes and disposes
 * it, keeping the form responsive meanwhile.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using static System.Net.Mime.MediaTypeNames;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;

namespace RenlaVo
{
    public partial class Controller_Option_Form_Walk_C : Form
    {
        private async void show_tip(Point location, string text)
        {
            Label tip_label = new Label { Text = text, Location = location, AutoSize = true };
            Controls.Add(tip_label);
            tip_label.BringToFront();
            // Awaiting returns control to the message loop, and the continuation resumes on the UI
            // thread, where removing the control is permitted.
            await Task.Delay(3000);
            Controls.Remove(tip_label);
            tip_label.Dispose();
        }
    }
}
