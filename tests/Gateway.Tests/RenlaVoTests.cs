using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Gateway.Tests
{
    public class RenlaVoTests
    {
        private static void Click(Control form, string name)
        {
            Control control = form.Controls.Find(name, true)[0];
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        // The profile warnings of the controller options answer OK from their confirm button and
        // Cancel from the other button and the close box, with the captions the caller gives.
        [Fact]
        public void WarningFormAnswersFromItsButtons()
        {
            foreach (var (button, result) in new[] { ("label_Save", DialogResult.OK), ("label_NO", DialogResult.Cancel), ("Button_Close", DialogResult.Cancel) })
            {
                using (var form = new RenlaVo.Warning_Form("Import Profile", "Overwrite?", "Cancel", "Import"))
                {
                    Assert.Equal("Import", form.Controls.Find("label_Save", true)[0].Text);
                    Click(form, button);
                    Assert.Equal(result, form.DialogResult);
                }
            }
        }
    }
}
