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
        /// Shows the part of text after the first '~' as a white hint label at location. Text
        /// without a '~' throws on substring[1]. Example: "Speed~Sets the speed" shows "Sets the
        /// speed".
        /// </summary>
        private async void Show_Tip(Point location, string text)
        {
            // Throwaway label used only to read PreferredHeight for this font-less default, then
            // disposed.
            Label label2 = new Label();
            label2.Text = text;
            label2.Location = new Point(location.X - 8, location.Y);
            int labelHeight = label2.PreferredHeight;
            label2.Dispose();

            Label label1 = new Label();
            label1.AutoSize = false;
            label1.Anchor = ((AnchorStyles.Top | AnchorStyles.Left));
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("Segoe UI", 9);
            label1.ForeColor = Color.White;
            label1.ImeMode = ImeMode.Off;
            label1.Location = location;
            label1.Name = "label1";
            string[] substring = text.Split(new char[] { '~' });
            label1.Text = substring[1];
            Controls.Add(label1);

            // MeasureText gives single-line width. Past 400 px the text wraps in the 400-wide
            // label, so four lines of height are reserved instead of two plus 8 px.
            System.Drawing.Size size = TextRenderer.MeasureText(label1.Text, label1.Font);
            if (size.Width > 400)
            {
                label1.Size = new Size(400, labelHeight * 4);
            }
            else
            {
                label1.Size = new Size(400, labelHeight * 2 + 8);
            }

            var typedTaskCompletionSource = new TaskCompletionSource<bool>();
            label1.Click += (s, e) => typedTaskCompletionSource.TrySetResult(true);
            label1.MouseLeave += (s, e) => typedTaskCompletionSource.TrySetResult(true);
            Task tipTask = typedTaskCompletionSource.Task;
            await tipTask;
            Controls.Remove(label1);
            Font tipFont = label1.Font;
            label1.Dispose();
            tipFont.Dispose();
        }
        #endregion
    }
}
