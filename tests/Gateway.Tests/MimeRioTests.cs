using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using IxviLio;
using RENRITRO_Helper;
using Xunit;

namespace Gateway.Tests
{
    public class MimeRioTests
    {
        private static Control Find(Control form, string name)
        {
            return form.Controls.Find(name, true)[0];
        }

        private static void Click(Control form, string name)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Find(form, name), new object[] { EventArgs.Empty });
        }

        // The forms the main window names for the Walk C2 are built by the plug-in loader from
        // what it passes: the owner for the device manager, the game modes and the controller
        // options (whose Walk C2 flags are optional).
        [Fact]
        public void PlugInLoaderBuildsTheWalkC2Forms()
        {
            using (var owner = new Form())
            {
                foreach (var (name, parameterType) in new[] { ("Device_Manager_Form_Walk_C2", ParameterType.Full), ("Game_Modes_Form_Walk_C2", ParameterType.None), ("Controller_Option_Form_Walk_C2_All", ParameterType.Parmeter_Fullscreen_Multiple) })
                {
                    Type type = typeof(MimeRio.FrmMain).Assembly.GetType("MimeRio." + name);
                    using (Form form = new PluginHelper().LoadMdiForm(owner, type, parameterType, null, false))
                    {
                        Assert.IsType(type, form);
                        form.Close();
                    }
                }
            }
        }

        // The check tool's serial number boxes drop spaces and keep at most 11 characters.
        [Fact]
        public void SerialNumberBoxKeepsElevenCharacters()
        {
            using (var form = new MimeRio.Serial_Number_Form())
            {
                Control box = Find(form, "textBox_SN_Receiver");
                box.Text = " KAT12345678901 ";
                Assert.Equal("KAT12345678", box.Text);
            }
        }

        // With no device plugged in, Bluetooth clear and deep sleep write nothing and ask for one
        // receiver or one sensor.
        [Fact]
        public void CheckToolDialogsAskForOneDevice()
        {
            using (var form = new MimeRio.BluetoothForm())
            {
                Click(form, "button_Clear");
                Assert.Equal("Please connect one receiver.", Find(form, "label_Result").Text);
                Assert.False(KATSDKInterfaceHelper.IsPairing);
            }
            using (var form = new MimeRio.Deep_Sleep_Form())
            {
                Click(form, "button_Ankle_Sleep");
                Click(form, "button_Waist_Sleep");
                Assert.Equal("Please Connect One Ankle Sensor USB.", Find(form, "label_Ankle_Result").Text);
                Assert.Equal("Please Connect One Direction Sensor USB.", Find(form, "label_Waist_Result").Text);
            }
        }

        // A detected vehicle hub receiver can be paired; when its connect command fails, nothing
        // is recorded as paired and the user is asked to retry.
        [Fact]
        public void VehicleHubPairingRecordsOnlyAConnectedReceiver()
        {
            VehicleUSBHelper.walk_c2_Vehicle_connect = true;
            VehicleUSBHelper.objVehicleRENRITROModel.serialNumber = "VH0001";
            VehicleUSBHelper.vehicleDevices.ReceiverSN = "VH0000";
            try
            {
                using (var form = new MimeRio.VehicleAdapt_Form())
                {
                    form.Show();
                    Assert.True(Find(form, "Button_Pair").Visible);
                    Click(form, "label_Pair");
                    Assert.Equal("Pairing failed, please retry.", Find(form, "label_Content").Text);
                    Assert.Equal("VH0000", VehicleUSBHelper.vehicleDevices.ReceiverSN);
                    form.Close();
                }
            }
            finally
            {
                VehicleUSBHelper.walk_c2_Vehicle_connect = false;
                VehicleUSBHelper.objVehicleRENRITROModel.serialNumber = null;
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
                typeof(MimeRio.Home_Form_Walk_C2_Main).GetMethod("UpdateDeviceWalkManager", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
                Assert.NotNull(WalkManager.GameRecord.walkingSpeed);
            }
            finally
            {
                (System_Info.GameList, WalkManager.GameRecord) = (games, record);
            }
        }

        // The device manager's refresh timer stops when the form is closed, so no tick reaches
        // the disposed controls.
        [Fact]
        public void DeviceManagerTimerStopsAtClose()
        {
            using (var owner = new Form())
            using (var manager = new MimeRio.Device_Manager_Form_Walk_C2(owner))
            {
                SystemInfo.formParent = owner;
                var timer = (System.Windows.Forms.Timer)typeof(MimeRio.Device_Manager_Form_Walk_C2).GetField("Update_Timer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(manager);
                manager.Show();
                manager.Close();
                Assert.False(timer.Enabled);
            }
        }

        // A receiver update whose driver steps fail (no bridge answers for the receiver) ends
        // with the retry button instead of spinning on.
        [Fact]
        public void ReceiverUpdateShowsRetryWhenTheDriverFails()
        {
            using (var form = new MimeRio.Update_Firmware_Upgrading_Form(C2FirmwareUpdaeManager.C2DeviceType.Receiver, "C2RCV0000001"))
            {
                form.Show();
                // The dialog's timer ticks by hand, away from the timers other tests' forms left.
                var tick = typeof(MimeRio.Update_Firmware_Upgrading_Form).GetMethod("Flash_timer_Tick", BindingFlags.NonPublic | BindingFlags.Instance);
                for (var end = DateTime.Now.AddSeconds(10); !Find(form, "Button_Next").Visible && DateTime.Now < end; Thread.Sleep(50))
                {
                    tick.Invoke(form, new object[] { null, EventArgs.Empty });
                }
                Assert.True(Find(form, "Button_Next").Visible);
                Assert.Equal(form.strUpdateFailureButton, Find(form, "label_Next").Text.Trim());
                form.Close();
            }
        }

        // The firmware window opened by the home page (as a child form) with the sensors paired
        // is built whole for the caller to show; the hand-over to pairing waits for a timer tick.
        // (A dialog opened instead is closed here, so the test fails instead of waiting.)
        [Fact]
        public void FirmwareWindowForPairedSensorsIsBuiltForTheCaller()
        {
            var model = C2FirmwareUpdaeManager.c2FirmwareUpdaeModel;
            var (feet, receivers, waists) = (model.FootNum, model.ReceiverNum, model.WaistNum);
            (model.FootNum, model.ReceiverNum, model.WaistNum) = (2, 1, 1);
            SystemInfo.IsChildForm = true;
            try
            {
                using (var timer = new System.Windows.Forms.Timer { Interval = 500, Enabled = true })
                {
                    timer.Tick += (s, e) => Application.OpenForms.OfType<MimeRio.Adaptation_Form_Walk_C2>().ToList().ForEach(f => f.Close());
                    using (var form = new MimeRio.Update_Firmware_Form())
                    {
                        Assert.False(form.IsDisposed);
                    }
                }
            }
            finally
            {
                (model.FootNum, model.ReceiverNum, model.WaistNum) = (feet, receivers, waists);
                SystemInfo.IsChildForm = false;
                MimeRio.Home_Form_Walk_C2_Main.is_prilelio_firmware_time = false;
            }
        }
    }

    // The check tool's own start runs a message loop: alone, as the main window's tests.
    [Collection("MainWindow")]
    public class MimeRioStartTests
    {
        // The check tool's start sets, as Gateway.Program does, the device (the Walk C2, which the
        // device list and config files follow) and its main form, which the device manager's close
        // reads: the device manager opens and closes with the tool still running.
        [Fact]
        public void CheckToolStartSetsItsDeviceAndMainForm()
        {
            // The data folders, which the README's start makes, and the Steam app list, without
            // which the tool ends; an empty one ships beside it.
            Directory.CreateDirectory(ComUtility.Appdata_Local_Diretory);
            Directory.CreateDirectory(ComUtility.Appdata_Roaming_Diretory);
            if (!File.Exists(ComUtility.Steam_Info_File_Path))
            {
                File.WriteAllText(ComUtility.Steam_Info_File_Path, "{}");
            }
            Exception error = null;
            var thread = new Thread(() =>
            {
                SystemInfo.AllThread = false;
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    MimeRio.FrmMain main = Application.OpenForms.OfType<MimeRio.FrmMain>().SingleOrDefault(f => f.Visible);
                    if (main == null)
                    {
                        // The home page's prompt to join the experience plan, before the tool shows.
                        Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
                        return;
                    }
                    timer.Stop();
                    try
                    {
                        Assert.Equal(ComUtility.RENRITRODeviceType.walk_c2, ComUtility.RENRITRODevice);
                        Assert.Same(main, SystemInfo.formParent);
                        var close = new System.Windows.Forms.Timer { Interval = 200 };
                        close.Tick += (s2, e2) => Application.OpenForms.OfType<MimeRio.Device_Manager_Form_Walk_C2>().ToList().ForEach(f => f.Close());
                        close.Start();
                        typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main.Controls.Find("btnDeviceManager", true)[0], new object[] { EventArgs.Empty });
                        close.Stop();
                        Assert.True(main.Visible);
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                    // Its close ends the process; the test only ends its loop.
                    main.FormClosed -= (FormClosedEventHandler)Delegate.CreateDelegate(typeof(FormClosedEventHandler), main, "FrmMain_FormClosed");
                    main.Close();
                };
                timer.Start();
                try
                {
                    typeof(MimeRio.FrmMain).Assembly.GetType("MimeRio.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
                }
                catch (Exception ex)
                {
                    error = error ?? ex;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            ComUtility.RENRITRODevice = ComUtility.RENRITRODeviceType.uevr;
            SystemInfo.formParent = null;
            SystemInfo.AllThread = true;
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }
    }
}
