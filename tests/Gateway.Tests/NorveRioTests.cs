using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.Xml;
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

        // The Loco pairing guide from the device manager's Pair Sensors, with a receiver named and
        // one sensor at a time on USB: the waist, then the left and the right ankle. Each page's
        // Next comes once its sensor pairs (pressed here by a timer, as a user would), and the
        // last page stores the four serial numbers in the device configuration. The dialogs run on
        // a thread of their own, away from the timers other tests' forms left on theirs.
        [Fact]
        public void PairSensorsGuideStoresTheSerialNumbers()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            var device = ComUtility.RENRITRODevice;
            var (devicePath, mocapPath) = (ComUtility.Device_Config_File_Path, ComUtility.Mocap_Config_File_Path);
            var (deviceConfig, mocapConfig) = (ComUtility.DeviceConfig_File, ComUtility.MocapConfig_File);
            Directory.CreateDirectory(folder);
            ComUtility.Device_Config_File_Path = Path.Combine(folder, "DeviceConfig.xml");
            ComUtility.Mocap_Config_File_Path = Path.Combine(folder, "MocapConfig.xml");
            (ComUtility.DeviceConfig_File = new XmlDocument()).LoadXml("<DeviceConfig><Receiver_SN Value=\"\" /><Waist_SN Value=\"\" /><L_SN Value=\"\" /><R_SN Value=\"\" /></DeviceConfig>");
            (ComUtility.MocapConfig_File = new XmlDocument()).LoadXml("<MocapConfig><Launch Value=\"1\" /></MocapConfig>");
            ComUtility.RENRITRODevice = ComUtility.RENRITRODeviceType.loco;
            Environment.SetEnvironmentVariable("RENRITRO_DEVICES", "LR0000000001:12069");
            Environment.SetEnvironmentVariable("RENRITRO_USB_DEVICES", "LW0000000001:0");
            Exception error = null;
            var thread = new System.Threading.Thread(() =>
            {
                try
                {
                    using (var owner = new Form())
                    using (var manager = new Device_Manager_Form(owner))
                    using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
                    {
                        var end = DateTime.Now.AddSeconds(30);
                        var pressed = new HashSet<Form>();
                        timer.Tick += (s, e) =>
                        {
                            var pages = Application.OpenForms.Cast<Form>().Where(f => f.GetType().Namespace == "NorveRio" && f.GetType().Name.StartsWith("Adaptation_Form") || f is ZalmeTro.Adaptation_Form_AllDone).ToList();
                            Form page = pages.LastOrDefault();
                            if (DateTime.Now > end)
                                pages.ForEach(f => f.Close());
                            if (page == null || DateTime.Now > end)
                                return;
                            T Field<T>(string name) => (T)page.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static).GetValue(page);
                            if (page is Adaptation_Form_Waist_Tips)
                                Environment.SetEnvironmentVariable("RENRITRO_USB_DEVICES", "LA0000000001:0");
                            if (page is Adaptation_Form_Ankle && Field<bool>("L_Adapt_Sucess"))
                                Environment.SetEnvironmentVariable("RENRITRO_USB_DEVICES", "LA0000000002:0");
                            var next = Field<Control>(page is ZalmeTro.Adaptation_Form_AllDone ? "label_Finish" : "label_Next");
                            if (next.Parent.Enabled && pressed.Add(page))
                            {
                                // Posted: each page opens the next as a dialog, and Mono runs no
                                // tick of a timer while its last tick runs.
                                page.BeginInvoke((Action)(() =>
                                {
                                    foreach (string handler in new[] { "OnMouseDown", "OnMouseUp" })
                                        typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                                            .Invoke(next, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
                                }));
                            }
                        };
                        timer.Start();
                        Press(manager, "label_Pair_Sensors", "OnMouseUp");
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            try
            {
                thread.Start();
                thread.Join();
                if (error != null)
                    ExceptionDispatchInfo.Capture(error).Throw();
                var saved = new XmlDocument();
                saved.Load(ComUtility.Device_Config_File_Path);
                Assert.Equal(new[] { "LR0000000001", "LW0000000001", "LA0000000001", "LA0000000002" },
                    new[] { "Receiver_SN", "Waist_SN", "L_SN", "R_SN" }.Select(n => ((XmlElement)saved.SelectSingleNode("DeviceConfig/" + n)).GetAttribute("Value")));
            }
            finally
            {
                Environment.SetEnvironmentVariable("RENRITRO_DEVICES", null);
                Environment.SetEnvironmentVariable("RENRITRO_USB_DEVICES", null);
                ComUtility.RENRITRODevice = device;
                (ComUtility.Device_Config_File_Path, ComUtility.Mocap_Config_File_Path) = (devicePath, mocapPath);
                (ComUtility.DeviceConfig_File, ComUtility.MocapConfig_File) = (deviceConfig, mocapConfig);
                Directory.Delete(folder, true);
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
