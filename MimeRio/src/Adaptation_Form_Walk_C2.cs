/*
 * Shows a pairing screen for a Walk C2 variant and waits in the background until the sensor helper
 * reports exactly one matching device with a serial number. The constructor adapts images and text
 * to the current device type, starts the helper's device-polling thread and this form's own
 * polling thread, and runs a timer that animates a loading panel. The background thread signals
 * success through static flags; the timer reads them on the UI thread and enables Next. Next
 * closes this form and opens the waist pairing form. Closing stops both polling loops and the
 * timer.
 */
using System;
using System.Windows.Forms;
using IxviLio;
using RENRITRO_Helper;
using System.Drawing;
using Gateway;
using System.Threading;
using System.Runtime.InteropServices;
using static IxviLio.ComUtility;

namespace MimeRio
{
    public partial class Adaptation_Form_Walk_C2 : Form
    {
        private System.Windows.Forms.Timer adaptation_loading_timer = new System.Windows.Forms.Timer();
        private Image Sucess_Image = Properties.Resources.reconnect_status_connected;
        private Image[] images = new Image[50];

        public Adaptation_Form_Walk_C2(Boolean isCheckTools = false)
        {
            InitializeComponent();
            // TopMost is set only while the form is built and is cleared at the end of the
            // constructor, which brings the window to the front without keeping it above others.
            this.TopMost = true;
            try
            {
                if (IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core)
                {
                    this.BackgroundImage = Properties.Resources.bg_c2_pair;
                    this.pic_core_Treadmill.Visible = true;
                    this.pic_c2PE_Treadmill.Visible = false;
                    this.label_Reconnect_Guid_title.Text = "Pair your RENRITRO Walk C 2 Core";
                    this.label_Device_Type.Text = "RENRITRO Walk C 2 Core";
                    this.label_Reconnect_Guid_content.Text = "RENRITRO Walk C 2 Core detected. Click next to pair the sensors.";

                    // The loading panel sits after the AutoSize device label, which grows with the
                    // longer name, so X moves from 273 to 315 here and to 355 in the next branch.
                    this.panel_loading_animation.Location = new Point(this.panel_loading_animation.Location.X + 42, this.panel_loading_animation.Location.Y);
                }
                else if (IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                {
                    this.BackgroundImage = Properties.Resources.bg_c2_pair;
                    this.pic_core_Treadmill.Visible = false;
                    this.pic_c2PE_Treadmill.Visible = true;
                    this.label_Reconnect_Guid_title.Text = "Pair your RENRITRO Walk C 2 Plus Enhanced";
                    this.label_Device_Type.Text = "RENRITRO Walk C 2 Plus Enhanced";
                    this.label_Reconnect_Guid_content.Text = "RENRITRO Walk C 2 Plus Enhanced detected. Click next to pair the sensors.";

                    this.panel_loading_animation.Location = new Point(this.panel_loading_animation.Location.X + 82, this.panel_loading_animation.Location.Y);
                }
                else
                {
                    // Plain walk_c2 and any other type keep the designer background and texts and
                    // hide both product pictures.
                    this.pic_core_Treadmill.Visible = false;
                    this.pic_c2PE_Treadmill.Visible = false;
                }

                // The helper's device thread runs while isGetDevice is true; FormClosed sets it
                // back to false.
                KATSDKInterfaceHelper.IsPairing = false;
                this.isCheckTools = isCheckTools;
                KATSDKInterfaceHelper.isGetDevice = true;
                KATSDKInterfaceHelper.Get_Device_thread = new Thread(KATSDKInterfaceHelper.Get_Device_thread_event);
                KATSDKInterfaceHelper.Get_Device_thread.Start();

                for (int i = 0; i < images.Length; i++)
                {
                    images[i] = (Image)Properties.Resources.ResourceManager.GetObject("loading" + i);
                }
                adaptation_loading_timer.Interval = 30;
                adaptation_loading_timer.Tick += new EventHandler(Adaptation_loading_timer_Tick);
                adaptation_loading_timer.Enabled = true;
                StartPosition = FormStartPosition.CenterParent;
            }
            catch (Exception ex)
            {
                // An error here is only logged, and the polling thread below still starts.
                Gateway_Log.WriteLog(LogFile.Error, "Adaptation_Form_Walk_C Error:\r\n" + ex.ToString());
            }
            Adapt_Sucess = false;
            Adapt_Sucess_thread = true;
            // Both flags are static, so they are reset before the start; otherwise a success left
            // by an earlier instance would enable Next at once and the loop would exit
            // immediately.
            Adapt_thread.Start();
            this.TopMost = false;
        }
        private void Adaptation_loading_timer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (!Button_Next.Enabled)
                {
                    // Frames cycle through indexes 0 to 48: when image_index is 48, frame 48 is
                    // shown, the index becomes 49, and 49 % 49 == 0 resets it, giving 49 frames
                    // about every 1.47 s at 30 ms.
                    panel_loading_animation.BackgroundImage = images[image_index++ % 49];
                    if (image_index > 0 && image_index % 49 == 0)
                    {
                        image_index = 0;
                    }
                    // Success is checked after the frame is set, so the success image replaces the
                    // frame, Next takes its enabled look and the timer stops for good.
                    if (Adapt_Sucess)
                    {
                        panel_loading_animation.BackgroundImage = Sucess_Image;
                        Button_Next.Enabled = true;
                        Button_Next.BackColor = Color.FromArgb(51, 5, 195, 222);
                        Button_Next.BorderColor = Color.FromArgb(5, 195, 222);
                        adaptation_loading_timer.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Gateway_Log.WriteLog(LogFile.Error, "Adaptation_Form_Walk_C2 Adaptation_loading_timer_Tick Error:\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Written by the polling thread and read by the UI timer and FormClosed, and shared by all
        /// instances of the form.
        /// </summary>
        private static Boolean Adapt_Sucess = false, Adapt_Sucess_thread = true;
        private static void Adapt_thread_event()
        {
            while (Adapt_Sucess_thread)
            {
                Thread.Sleep(Sensor_Pair_Sleep_Time);
                // Only a count of exactly one for the device type now selected counts; zero or
                // several devices keep the loop polling.
                if ((KATSDKInterfaceHelper.walk_c2_Count == 1 && RENRITRODevice == RENRITRODeviceType.walk_c2) ||
                    (KATSDKInterfaceHelper.walk_c2_core_Count == 1 && RENRITRODevice == RENRITRODeviceType.walk_c2_core) ||
                    (KATSDKInterfaceHelper.walk_c2_plus_enhanced_Count == 1 && RENRITRODevice == RENRITRODeviceType.walk_c2_plus_enhanced))
                {
                    if (KATSDKInterfaceHelper.objPrisaVik.serialNumber?.Length > 0)
                    {
                        KATSDKInterfaceHelper.IsPairing = true;
                        if (KATSDKInterfaceHelper.objPrisaVik.serialNumber?.Length > 0)
                        {
                            Thread.Sleep(100);
                            KATSDKInterfaceHelper.StopListen(KATSDKInterfaceHelper.objPrisaVik.serialNumber);
                            KATSDKInterfaceHelper.TestConsoleLine(KATSDKInterfaceHelper.objPrisaVik.serialNumber + "     StopListen");
                            // Before the loop exits, the helper stops listening on the found
                            // serial and the receiver serial is copied into the real-time field.
                            System_Info.Serial_Number_Receiver_RealTime = System_Info.Serial_Number_Receiver;
                            Adapt_Sucess = true;
                            Adapt_Sucess_thread = false;
                        }
                    }
                }
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // The flag is ORed into the parameters used to create the window handle, so it
                // applies from creation onward.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        [DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
        private static extern bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        private static void FlushMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                // Passing -1 for both sizes asks Windows to trim as many pages as possible from
                // the process working set.
                SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
            }
        }
        private void Button_Close_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }
        private void Button_Close_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        private void Button_Close_Click(object sender, EventArgs e)
        {
            // A Cancel result lets the code that showed this form tell that pairing was dismissed.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        private void label_Next_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }
        private void label_Next_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        private void label_Next_MouseDown(object sender, MouseEventArgs e)
        {
            // The pressed look uses the same colors as the designer's disabled state; MouseUp
            // restores the enabled colors.
            Button_Next.BackColor = Color.FromArgb(25, 5, 195, 222);
            Button_Next.BorderColor = Color.FromArgb(127, 5, 195, 222);
            label_Next.ForeColor = Color.FromArgb(142, 164, 174);
        }
        private void label_Next_MouseUp(object sender, MouseEventArgs e)
        {
            this.Focus();
            Button_Next.BackColor = Color.FromArgb(51, 5, 195, 222);
            Button_Next.BorderColor = Color.FromArgb(5, 195, 222);
            label_Next.ForeColor = Color.White;

            // Close runs FormClosed, which stops the polling thread and the timer before the waist
            // form opens modally.
            images = null;
            this.Close();
            FlushMemory();
            (new S_Adaptation_Form_Waist(isCheckTools)).ShowDialog();
        }
        private void Adaptation_Form_Walk_C2_FormClosed(object sender, FormClosedEventArgs e)
        {
            KATSDKInterfaceHelper.isGetDevice = false;
            Adapt_Sucess_thread = false;
            // Join blocks the UI thread until the loop sees the cleared flag, which can take up to
            // about one polling interval.
            Adapt_thread.Join();
            adaptation_loading_timer.Enabled = false;
            adaptation_loading_timer.Dispose();
        }
    }
}
