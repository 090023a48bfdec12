using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IxviLio;
using RENRITRO_Helper;
using ZalmeTro;
using Xunit;

namespace Gateway.Tests
{
    public class ZalmeTroTests
    {
        // A load failure shows a message box; this closes it so the test fails instead of waiting.
        static Timer CloseMessageBoxes()
        {
            var timer = new Timer { Interval = 500, Enabled = true };
            timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.GetType().Assembly == typeof(Form).Assembly).ToList().ForEach(f => f.Close());
            return timer;
        }

        // The device manager's timer runs until the form is closed, as the program closes it;
        // a disposed form's timer would tick on into later tests.
        static void StopAsProgramCloses(Form manager, Form owner)
        {
            SystemInfo.formParent = owner;
            manager.Show();
            manager.Close();
        }

        // The main window opens the Walk C device manager by its plug-in name; there is no
        // ZalmeTro.dll, so the type comes from the running program.
        [Fact]
        public void DeviceManagerOpensByPluginName()
        {
            using (CloseMessageBoxes())
            using (var owner = new Form())
            {
                SystemInfo.formParent = owner;
                Form form = new PluginHelper().LoadPlugInForm(owner, "ZalmeTro.Device_Manager_Form_Walk_C,ZalmeTro.dll", ParameterType.Full, null, false);
                Assert.IsType<Device_Manager_Form_Walk_C>(form);
                form.Close();
            }
        }

        // The device manager's own loader opens a plug-in form as its MDI child the same way.
        [Fact]
        public void DeviceManagerLoaderOpensFormFromRunningProgram()
        {
            using (CloseMessageBoxes())
            using (var owner = new Form())
            using (var manager = new Device_Manager_Form_Walk_C(owner) { IsMdiContainer = true })
            {
                typeof(Device_Manager_Form_Walk_C).GetMethod("LoadPlugInForm", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(manager, new object[] { "ZalmeTro.Adaptation_Form_Walk_C_Tips,ZalmeTro.dll", ParameterType.None, false, false });
                Assert.Single(manager.MdiChildren.OfType<Adaptation_Form_Walk_C_Tips>());
                StopAsProgramCloses(manager, owner);
            }
        }

        // Firmware_Status_Update (run by the constructor) moves the left and right sensor rows to
        // their places; each row, with its serial number and battery, stays inside the form.
        [Fact]
        public void DeviceManagerSensorRowsStayInsideForm()
        {
            using (var owner = new Form())
            using (var manager = new Device_Manager_Form_Walk_C(owner))
            {
                foreach (Control row in new[] { "panel_Left_Sensor", "panel_Right_Sensor" }.Select(name => manager.Controls.Find(name, false).Single()))
                {
                    Assert.True(manager.ClientRectangle.Contains(row.Bounds), row.Name + " " + row.Bounds + " outside " + manager.ClientSize);
                    Assert.All(row.Controls.Cast<Control>(), c => Assert.True(row.ClientRectangle.Contains(c.Bounds), c.Name + " " + c.Bounds + " outside " + row.Name));
                }
                StopAsProgramCloses(manager, owner);
            }
        }
    }
}
