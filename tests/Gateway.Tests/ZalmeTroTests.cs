using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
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

        // The Walk C guide's foot page pairs the sensor on USB as the left foot, then, with it
        // swapped for another (the device setting read from a file), as the right; the guide's
        // last page saves both serial numbers in the Walk C device config.
        [Fact]
        public void FootPagePairsTwoSensorsInTurnAndTheGuideSavesThem()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()), usb = Path.Combine(folder, "usb");
            string config = ComUtility.Device_Config_File_Walk_C_Path, left = System_Info.Serial_Number_Left, right = System_Info.Serial_Number_Right;
            var device = ComUtility.RENRITRODevice;
            var log = typeof(ComUtility).GetField(nameof(ComUtility.Gateway_Log));
            object oldLog = log.GetValue(null);
            Directory.CreateDirectory(folder);
            // The config's creation logs; LogManager is built into the launcher too, so it is named through the field's type.
            log.SetValue(null, Activator.CreateInstance(log.FieldType, folder + "/", "ZalmeTroTests"));
            File.WriteAllText(usb, "WCFT00000001:0");
            Environment.SetEnvironmentVariable("RENRITRO_DEVICES", "WCRCV0000001:12070");
            Environment.SetEnvironmentVariable("RENRITRO_USB_DEVICES", "@" + usb);
            ComUtility.RENRITRODevice = ComUtility.RENRITRODeviceType.walk_c;
            ComUtility.Device_Config_File_Walk_C_Path = Path.Combine(folder, "DeviceConfig_Walk_C.xml");
            Config.DeviceConfig_Walk_C_Create(ComUtility.Device_Config_File_Walk_C_Path);
            ComUtility.DeviceConfig_File.Load(ComUtility.Device_Config_File_Walk_C_Path);
            var foot = new Adaptation_Form_Walk_C_Foot();
            try
            {
                // Shown, so that its close ends its pairing thread, as the program's does.
                foot.Show();
                var tick = typeof(Adaptation_Form_Walk_C_Foot).GetMethod("Adaptation_loading_timer_Tick", BindingFlags.Instance | BindingFlags.NonPublic);
                object paired = typeof(Adaptation_Form_Walk_C_Foot).GetField("Sucess_Image", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(foot);
                // The page's timer ticks by hand, until the side shows the paired image.
                Action<string> pairs = side =>
                {
                    Control shown = foot.Controls.Find("panel_loading_" + side + "_animation", true)[0];
                    for (var end = DateTime.Now.AddSeconds(10); shown.BackgroundImage != paired && DateTime.Now < end; System.Threading.Thread.Sleep(20))
                    {
                        tick.Invoke(foot, new object[] { null, EventArgs.Empty });
                    }
                    Assert.Same(paired, shown.BackgroundImage);
                };
                pairs("Left");
                File.WriteAllText(usb, "WCFT00000002:0");
                pairs("Right");
                using (var done = new Adaptation_Form_AllDone())
                {
                    typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(done.Controls.Find("label_Finish", true)[0], new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
                }
                var saved = new XmlDocument();
                saved.Load(ComUtility.Device_Config_File_Walk_C_Path);
                Assert.Equal("WCFT00000001", saved.SelectSingleNode("DeviceConfig/L_SN").Attributes["Value"].Value);
                Assert.Equal("WCFT00000002", saved.SelectSingleNode("DeviceConfig/R_SN").Attributes["Value"].Value);
            }
            finally
            {
                foot.Close();
                foot.Dispose();
                Environment.SetEnvironmentVariable("RENRITRO_DEVICES", null);
                Environment.SetEnvironmentVariable("RENRITRO_USB_DEVICES", null);
                ComUtility.RENRITRODevice = device;
                log.SetValue(null, oldLog);
                ComUtility.Device_Config_File_Walk_C_Path = config;
                System_Info.Serial_Number_Left = left;
                System_Info.Serial_Number_Right = right;
                Directory.Delete(folder, true);
            }
        }

        // A record written while the game list is not loaded (null) keeps the current settings;
        // the walk manager thread that writes it has no handler.
        [Fact]
        public void RecordUpdateWithoutGameListKeepsSettings()
        {
            var (games, record) = (System_Info.GameList, WalkManager.GameRecord);
            System_Info.GameList = null;
            WalkManager.GameRecord = new PrisaVik.GameRecordModel();
            try
            {
                typeof(Home_Form_Walk_C_Main).GetMethod("UpdateDeviceWalkManager", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
                Assert.NotNull(WalkManager.GameRecord.walkingSpeed);
            }
            finally
            {
                (System_Info.GameList, WalkManager.GameRecord) = (games, record);
            }
        }

        // Finish on the foot page does nothing until both feet have paired: the page stays open
        // and no tips dialog follows (one that opens is closed here, so the test fails instead
        // of waiting).
        [Fact]
        public void FootPageFinishWaitsForBothFeet()
        {
            using (var foot = new Adaptation_Form_Walk_C_Foot())
            using (var timer = new Timer { Interval = 200, Enabled = true })
            {
                timer.Tick += (s, e) => Application.OpenForms.OfType<Adaptation_Form_Walk_C_Tips>().ToList().ForEach(f => f.Close());
                foot.Show();
                typeof(Adaptation_Form_Walk_C_Foot).GetMethod("label_Next_MouseUp", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(foot, new object[] { null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
                Assert.True(foot.Visible);
                foot.Close();
            }
        }
    }
}
