/*
 * Shows a temporary white-text tip label on this form at a given point and removes it once the
 * user clicks it or moves the pointer off it. The caller's text is split on '~', and only its
 * second segment is displayed, while the line height is measured from the whole string. The method
 * is async void, so the caller continues at once and the label stays until one of its events
 * fires.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenlaVo
{
    public partial class Controller_Option_Form_Loco_S_New : System.Windows.Forms.Form
    {
        #region Toop Tip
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
            
            Independent_head_and_body_direction,
        }

        /// <summary>
        /// text must contain at least one '~'; the segment between the first '~' and any second one
        /// is what the tip shows.
        /// </summary>
        private async void Show_Tip(Point location, string text)
        {
            // A throwaway label measures the preferred one-line height for the full text; it is
            // never added to Controls and is disposed right away.
            Label measuringLabel = new Label();
            measuringLabel.Text = text;
            measuringLabel.Location = new Point(location.X - 8, location.Y);
            int labelHeight = measuringLabel.PreferredHeight;
            measuringLabel.Dispose();

            Label tipLabel = new Label();
            tipLabel.AutoSize = false;
            tipLabel.Anchor = ((AnchorStyles.Top | AnchorStyles.Left));
            tipLabel.BackColor = Color.Transparent;
            tipLabel.Font = new Font("Segoe UI", 9);
            tipLabel.ForeColor = Color.White;
            tipLabel.ImeMode = ImeMode.Off;
            tipLabel.Location = location;
            tipLabel.Name = "label1";
            string[] substring = text.Split(new char[] { '~' });
            tipLabel.Text = substring[1];
            Controls.Add(tipLabel);

            System.Drawing.Size size = TextRenderer.MeasureText(tipLabel.Text, tipLabel.Font);
            // Width is measured as a single line, so text wider than the fixed 400 px gets four
            // lines of height and shorter text gets two lines plus 8 px; e.g. text 520 px wide
            // gives a 400 by 4·labelHeight label.
            if (size.Width > 400)
            {
                tipLabel.Size = new Size(400, labelHeight * 4);
            }
            else
            {
                tipLabel.Size = new Size(400, labelHeight * 2 + 8);
            }

            var typedTaskCompletionSource = new TaskCompletionSource<bool>();
            // TrySetResult lets both click and mouse-leave fire without throwing; whichever comes
            // first ends the wait.
            tipLabel.Click += (s, e) => typedTaskCompletionSource.TrySetResult(true);
            tipLabel.MouseLeave += (s, e) => typedTaskCompletionSource.TrySetResult(true);
            await typedTaskCompletionSource.Task;
            Controls.Remove(tipLabel);
            // The font is read before the label is disposed so that the Font created above is
            // released too.
            Font tipFont = tipLabel.Font;
            tipLabel.Dispose();
            tipFont.Dispose();
        }
        #endregion
    }
}
