using System.Reflection;
using System.Windows.Forms;
using IxviLio;
using NorveRio;
using Xunit;

namespace Gateway.Tests
{
    public class NorveRioTests
    {
        static void Press(Control control, string name, string handler = "OnMouseDown")
        {
            typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control.Controls.Find(name, true)[0], new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
        }

        // The Loco controller options: + on the walking sensitivity raises the driver's forward
        // sensitivity by one.
        [Fact]
        public void ControllerOptionsPlusRaisesForwardSensitivity()
        {
            MotionDriver.ObjControllerOptionsModel.Forward_Sensitivity = 3;
            using (var owner = new Form())
            using (var form = new Controller_Option_Form(owner))
            {
                Press(form, "Button_Speed_K_Add");
                Assert.Equal(4, MotionDriver.ObjControllerOptionsModel.Forward_Sensitivity);
            }
        }
    }
}
