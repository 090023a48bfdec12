/*
 * Closing screen of a device setup flow, whose wording and guide links depend on the static device
 * type in ComUtility. Pressing the Finish label stores the receiver serial from the SDK helper and
 * clears the pairing flag. It then writes four serial numbers into the shared device config and
 * saves that config to the path for the current device. Releasing the label restores the button
 * colors and closes the form. The close panel runs that same press-and-release sequence, and the
 * watch label opens a guide link.
 */
using Gateway;
using IxviLio;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using MimeRio.Properties;
using System.Runtime.InteropServices;

namespace MimeRio
{
    public class Adaptation_Form_AllDone : Form
    {
        private IContainer components;

        private Label label_Reconnect_Guid_title;

        private Label label_Reconnect_Guid_content;

        /// <summary>
        /// Custom button that only draws the frame; the mouse handlers are wired to label_Finish,
        /// which sits inside it.
        /// </summary>
        private RENRITRO_Gateway_Button Button_Finish;

        private Label label_Finish;

        /// <summary>
        /// A Panel showing a close image acts as the close button, so only its Click event is used.
        /// </summary>
        private Panel Button_Close;

        private RENRITRO_Gateway_Button Button_watch;

        private Label label_watch;

        /// <summary>
        /// Passing -1 for both sizes asks Windows to trim the process working set as far as it can.
        /// </summary>
        [DllImport("kernel32.dll",EntryPoint = "SetProcessWorkingSetSize")]

        
        private static extern bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // Keeps every base creation parameter and ORs one extra bit into the extended
                // window style of the form.
                createParams.ExStyle |= 33554432;
                return createParams;
            }
        }
        /**
         * 这是构造函数
         */
        public Adaptation_Form_AllDone()
        {
            // Must run first, because it creates the labels and loads their resource text, which
            // the branches below then overwrite.
            InitializeComponent();
            // Only walk_mini hides the watch button and replaces the title. The other listed types
            // keep the resource title and change just the body text. A device type not listed here
            // keeps all resource text.
            if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_mini)
            {
                Button_watch.Visible = false;
                label_Reconnect_Guid_title.Text = "All Done!";
                label_Reconnect_Guid_content.Text = "Enjoy your VR locomotion adventures!";
            }
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c)
            {
                label_Reconnect_Guid_content.Text = "Click the below button to watch the Walk C installation and first use video guide. Watch it carefully to get familiar with the operation of the device.\r\nEnjoy your VR locomotion adventures!";
            }
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco_s)
            {
                label_Reconnect_Guid_content.Text = "Click the below button to watch the loco S installation and first use video guide. Watch it carefully to get familiar with the operation of the device.\r\nEnjoy your VR locomotion adventures!";
            }
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2)
            {
                //WalkC 2
                label_Reconnect_Guid_content.Text = "Click the below button to watch the Walk C 2 installation and first use video guide. Watch it carefully to get familiar with the operation of the device.\r\nEnjoy your VR locomotion adventures!";
            }
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core)
            {
                //WalkC 2 Core
                label_Reconnect_Guid_content.Text = "Click the below button to watch the Walk C 2 Core installation and first use video guide. Watch it carefully to get familiar with the operation of the device.\r\nEnjoy your VR locomotion adventures!";
            }
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
            {
                //WalkC 2 Plus
                label_Reconnect_Guid_content.Text = "Click the below button to watch the Walk C 2 Plus Enhanced installation and first use video guide. Watch it carefully to get familiar with the operation of the device.\r\nEnjoy your VR locomotion adventures!";
            }
        }
        /**
        * 刷新内存
        */
        private static void FlushMemory()
        {
            // Collecting and then waiting for finalizers frees finalizable objects before the
            // working set is trimmed.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // The trim call is a Win32 API, so it only runs on NT-family platforms.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
            }
        }

        private void Button_Close_MouseEnter(object sender, EventArgs e)
        {
            base.Cursor = Cursors.Hand;
        }

        private void Button_Close_MouseLeave(object sender, EventArgs e)
        {
            base.Cursor = Cursors.Default;
        }

        private void Button_Close_Click(object sender, EventArgs e)
        {
            // Reuses the Finish handlers with null arguments, which neither handler reads. Close()
            // runs inside the MouseUp handler, so the memory flush happens after the form has
            // closed.
            label_Next_MouseDown(null, null);
            label_Next_MouseUp(null, null);
            FlushMemory();
        }

        private void label_Next_MouseEnter(object sender, EventArgs e)
        {
            base.Cursor = Cursors.Hand;
        }

        private void label_Next_MouseLeave(object sender, EventArgs e)
        {
            base.Cursor = Cursors.Default;
        }

        private void label_Next_MouseDown(object sender, MouseEventArgs e)
        {

            // The receiver serial comes from the SDK helper object. The waist, left and right
            // serials are whatever System_Info already holds.
            System_Info.Serial_Number_Receiver = KATSDKInterfaceHelper.objPrisaVik.serialNumber;
            KATSDKInterfaceHelper.IsPairing = false;

            // All four keys are written for every device, but the file is only saved for the types
            // below. For any other type, the edits stay in memory unsaved.
            Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/Receiver_SN", System_Info.Serial_Number_Receiver);
            Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/Waist_SN", System_Info.Serial_Number_Waist);
            Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/L_SN", System_Info.Serial_Number_Left);
            Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/R_SN", System_Info.Serial_Number_Right);
            if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_mini)
            {
                ComUtility.DeviceConfig_File.Save(ComUtility.Device_Config_File_Path);
            }
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco_s)
            {
                ComUtility.DeviceConfig_File.Save(ComUtility.Device_Config_File_Loco_S_Path);
            }
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c)
            {
                ComUtility.DeviceConfig_File.Save(ComUtility.Device_Config_File_Walk_C_Path);
            }
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
            {
                //WalkC 2
                ComUtility.DeviceConfig_File.Save(ComUtility.Device_Config_File_Walk_C2_Path);
            }

            // Pressed look: fill alpha drops from 51 to 25, the border goes to alpha 127 and the
            // text turns grey. MouseUp restores the values set in InitializeComponent.
            Button_Finish.BackColor = Color.FromArgb(25, 5, 195, 222);
            Button_Finish.BorderColor = Color.FromArgb(127, 5, 195, 222);
            label_Finish.ForeColor = Color.FromArgb(142, 164, 174);


            // Clears a static flag owned by the Walk C2 main form, so that form sees firmware time
            // as over once setup ends.
            Home_Form_Walk_C2_Main.is_prilelio_firmware_time = false;
        }

        private void label_Next_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Finish.BackColor = Color.FromArgb(51, 5, 195, 222);
            Button_Finish.BorderColor = Color.FromArgb(5, 195, 222);
            label_Finish.ForeColor = Color.White;
            // Colors are restored before closing, so the form is left in its normal state.
            Close();
        }

        private void label_watch_MouseEnter(object sender, EventArgs e)
        {
            base.Cursor = Cursors.Hand;
        }

        private void label_watch_MouseLeave(object sender, EventArgs e)
        {
            base.Cursor = Cursors.Default;
        }

        private void label_watch_MouseDown(object sender, MouseEventArgs e)
        {
            Button_watch.BackColor = Color.FromArgb(25, 5, 195, 222);
            Button_watch.BorderColor = Color.FromArgb(127, 5, 195, 222);
            label_watch.ForeColor = Color.FromArgb(142, 164, 174);
        }

        private void label_watch_MouseUp(object sender, MouseEventArgs e)
        {
            Button_watch.BackColor = Color.FromArgb(51, 5, 195, 222);
            Button_watch.BorderColor = Color.FromArgb(5, 195, 222);
            label_watch.ForeColor = Color.White;
            // Only walk_c, loco_s and walk_mini open a link on release, and the other types open
            // nothing here. A full click then also raises Click, which starts its own link for
            // every device type.
            if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c)
            {
                Process.Start(ComUtility.RENRITRO_WALK_C_FIRST_USE_GUIDE_VIDEO_URL);
            }
            else
            if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco_s)
            {
                Process.Start(ComUtility.RENRITRO_LOCO_S_FIRST_USE_GUIDE_VIDEO_URL);
            }
            else
            if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_mini)
            {
                Process.Start(ComUtility.RENRITRO_HELP_URL);
            }
        }

        private void label_watch_Click(object sender, EventArgs e)
        {
                Process.Start(ComUtility.PririVex_USE_GUIDE_VIDEO_URL);
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the two gateway buttons, which were constructed with it, so
            // disposing it disposes them.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style layout. Each gateway button hosts its label as a child, and the events
        /// are attached to the labels. A press on a button's border outside its label therefore
        /// does nothing.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Adaptation_Form_AllDone));
            label_Reconnect_Guid_title = new Label();
            label_Reconnect_Guid_content = new Label();
            Button_Finish = new RENRITRO_Gateway_Button(components);
            label_Finish = new Label();
            Button_Close = new Panel();
            Button_watch = new RENRITRO_Gateway_Button(components);
            label_watch = new Label();
            Button_Finish.SuspendLayout();
            Button_watch.SuspendLayout();
            SuspendLayout();
            resources.ApplyResources(label_Reconnect_Guid_title, "label_Reconnect_Guid_title");
            label_Reconnect_Guid_title.BackColor = Color.Transparent;
            label_Reconnect_Guid_title.ForeColor = Color.White;
            label_Reconnect_Guid_title.Name = "label_Reconnect_Guid_title";
            label_Reconnect_Guid_content.BackColor = Color.Transparent;
            resources.ApplyResources(label_Reconnect_Guid_content, "label_Reconnect_Guid_content");
            label_Reconnect_Guid_content.ForeColor = Color.White;
            label_Reconnect_Guid_content.Name = "label_Reconnect_Guid_content";
            Button_Finish.BackColor = Color.FromArgb(51, 5, 195, 222);
            Button_Finish.BorderColor = Color.FromArgb(5, 195, 222);
            Button_Finish.BorderSize = 2;
            Button_Finish.Controls.Add(label_Finish);
            resources.ApplyResources(Button_Finish, "Button_Finish");
            Button_Finish.Name = "Button_Finish";
            label_Finish.BackColor = Color.Transparent;
            resources.ApplyResources(label_Finish, "label_Finish");
            label_Finish.ForeColor = Color.White;
            label_Finish.Name = "label_Finish";
            label_Finish.MouseDown += new MouseEventHandler(label_Next_MouseDown);
            label_Finish.MouseEnter += new EventHandler(label_Next_MouseEnter);
            label_Finish.MouseLeave += new EventHandler(label_Next_MouseLeave);
            label_Finish.MouseUp += new MouseEventHandler(label_Next_MouseUp);
            Button_Close.BackColor = Color.Transparent;
            Button_Close.BackgroundImage = Resources.button_close;
            resources.ApplyResources(Button_Close, "Button_Close");
            Button_Close.Name = "Button_Close";
            Button_Close.Click += new EventHandler(Button_Close_Click);
            Button_Close.MouseEnter += new EventHandler(Button_Close_MouseEnter);
            Button_Close.MouseLeave += new EventHandler(Button_Close_MouseLeave);
            Button_watch.BackColor = Color.FromArgb(51, 5, 195, 222);
            Button_watch.BorderColor = Color.FromArgb(5, 195, 222);
            Button_watch.BorderSize = 2;
            Button_watch.Controls.Add(label_watch);
            resources.ApplyResources(Button_watch, "Button_watch");
            Button_watch.Name = "Button_watch";
            label_watch.BackColor = Color.Transparent;
            resources.ApplyResources(label_watch, "label_watch");
            label_watch.ForeColor = Color.White;
            label_watch.Name = "label_watch";
            label_watch.Click += new EventHandler(label_watch_Click);
            label_watch.MouseDown += new MouseEventHandler(label_watch_MouseDown);
            label_watch.MouseEnter += new EventHandler(label_watch_MouseEnter);
            label_watch.MouseLeave += new EventHandler(label_watch_MouseLeave);
            label_watch.MouseUp += new MouseEventHandler(label_watch_MouseUp);
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Resources.reconnect_background_all_done1;
            Controls.Add(Button_watch);
            Controls.Add(Button_Close);
            Controls.Add(Button_Finish);
            Controls.Add(label_Reconnect_Guid_content);
            Controls.Add(label_Reconnect_Guid_title);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.None;
            Name = "Adaptation_Form_AllDone";
            ShowIcon = false;
            ShowInTaskbar = false;
            Button_Finish.ResumeLayout(false);
            Button_watch.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
