using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using IxviLio;
using NorveRio;
using RENRITRO_Helper;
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

        // The main window opens the Loco device manager by its plug-in name; no NorveRio.dll is
        // here, so the type comes from the running program. A connected left ankle under 20 %
        // shows as low battery with its level.
        [Fact]
        public void DeviceManagerPluginShowsLowLeftAnkle()
        {
            System_Info.language = System_Info.Language.English;
            KATSDKInterfaceHelper.Receiver_status = 1;
            KATSDKInterfaceHelper.L_status = 1;
            KATSDKInterfaceHelper.Left_Battery = 10;
            try
            {
                using (var owner = new Form())
                {
                    SystemInfo.formParent = owner;
                    Form form = new PluginHelper().LoadPlugInForm(owner, "NorveRio.Device_Manager_Form,NorveRio.dll", ParameterType.Full, null, false);
                    Assert.IsType<Device_Manager_Form>(form);
                    Assert.Equal("Low battery", form.Controls.Find("label_Left_Ankle_Status", true)[0].Text);
                    Assert.Equal("10%", form.Controls.Find("label_Left_Ankle_Value", true)[0].Text);
                    form.Close();
                }
            }
            finally
            {
                KATSDKInterfaceHelper.Receiver_status = 0;
                KATSDKInterfaceHelper.L_status = 0;
                SystemInfo.formParent = null;
            }
        }

        // The device manager's layout: each text is whole in its label, and each label stays
        // inside the row or form that holds it.
        [Fact]
        public void DeviceManagerTextsWholeInsideTheirRows()
        {
            using (var owner = new Form())
            using (var form = new Device_Manager_Form(owner))
            {
                Assert.All(Descendants(form).OfType<Label>().Where(l => l.Text.Length > 0), l =>
                {
                    Assert.True(TextRenderer.MeasureText(l.Text, l.Font).Width <= l.Width, l.Name + " cuts '" + l.Text + "'");
                    Assert.True(l.Parent.ClientRectangle.Contains(l.Bounds), l.Name + " " + l.Bounds + " outside " + l.Parent.Name);
                });
            }
        }

        static System.Collections.Generic.IEnumerable<Control> Descendants(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        // The home page's own plug-in loader also takes the type from the running program: the
        // device manager named by its plug-in name is built (it registers itself as the current
        // screen) and opens as a dialog, closed here by a timer. Under Mono the dialog's loop may
        // end before the first tick; the form was still built and shown.
        [Fact]
        public void HomePageLoaderOpensDeviceManagerFromTheRunningProgram()
        {
            var home = (Home_Form_Loco_Main)FormatterServices.GetUninitializedObject(typeof(Home_Form_Loco_Main));
            GC.SuppressFinalize(home);
            Type opened = null;
            SystemInfo.lastForm = SystemInfo.LastForm.None;
            using (var owner = new Form())
            using (var timer = new Timer { Interval = 200 })
            {
                SystemInfo.formParent = owner;
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f != owner).ToList())
                    {
                        opened = opened ?? form.GetType();
                        form.Close();
                    }
                };
                timer.Start();
                typeof(Home_Form_Loco_Main).GetMethod("LoadPlugInForm", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(home, new object[] { "NorveRio.Device_Manager_Form,NorveRio.dll", ParameterType.CreateNative, false, true });
                SystemInfo.formParent = null;
                if (opened == null && SystemInfo.lastForm == SystemInfo.LastForm.Device_Manager_Form)
                {
                    opened = typeof(Device_Manager_Form);
                }
                Application.OpenForms.OfType<Device_Manager_Form>().ToList().ForEach(f => f.Dispose());
            }
            Assert.Equal(typeof(Device_Manager_Form), opened);
        }
    }
}
