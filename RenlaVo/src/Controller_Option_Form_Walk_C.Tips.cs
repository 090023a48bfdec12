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
        /// <summary>
        /// The order of these members is the index into Tip_Labels, so inserting or reordering
        /// entries shifts which label each name reaches.
        /// </summary>
        private enum Tips_Name
        {
            Mapping_Speed_Title,
            Mapping_Speed_Value,

            Walking_Trigger_Sensitivity_Title,
            Walking_Trigger_Sensitivity_Value,

            Lateral_Movement,
            Lateral_Trigger_Sensitivity_Title,
            Lateral_Trigger_Sensitivity_Value,

            Backward_Movement,
            Backward_Trigger_Sensitivity_Title,
            Backward_Trigger_Sensitivity_Value,

            Cruise_Movement,
            Cruise_Trigger_Sensitivity_Title,
            Cruise_Trigger_Sensitivity_Value,
        }

        private readonly List<Label> Tip_Labels = new List<Label>();



        private async void show_tip(Point location, string text)
        {
            Label tip_label = new Label { Text = text, Location = location, AutoSize = true };
            Controls.Add(tip_label);
            tip_label.BringToFront();
            // Waits three seconds without blocking the UI thread, then continues on it to remove
            // the label; being async void, an exception here goes unobserved by the caller.
            await Task.Delay(3000);
            Controls.Remove(tip_label);
            tip_label.Dispose();
        }
    }
}
