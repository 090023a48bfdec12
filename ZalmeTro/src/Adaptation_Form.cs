/*
 * Two borderless pairing screens driven by device state held in the static ComUtility and
 * System_Info classes. Adaptation_Form_Walk_C starts a background thread when it is built, and
 * that thread polls the receiver for a serial number. A 30 ms UI timer animates a spinner until
 * the thread raises a static success flag, then shows a success image and enables Next. Next
 * closes this form and opens the foot pairing screen modally. Adaptation_Form_AllDone picks its
 * text and video button by ComUtility.RENRITRODevice; Finish or Close applies tracking settings
 * for that device type, writes the four stored serial numbers into the device config, saves it to
 * that type's path and closes.
 */
using IxviLio;
using RENRITRO_Helper;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;

namespace ZalmeTro
{
    /// <summary>
    /// Reads the device type only in the constructor, so the labels match the type set at
    /// construction, while the click handlers read it again each time they run.
    /// </summary>
    public class Adaptation_Form_AllDone : Form
    {
        public Adaptation_Form_AllDone()
        {
            // Must run first because it creates the labels and button changed below. For Walk C
            // and Loco S only the content text is replaced and the title keeps its resource text;
            // any other type keeps both resource texts.
            InitializeComponent();
            // The Loco hides the video button; the watch handler still opens the
            // help page for that type.
            if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco)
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
        }
        /// <summary>
        /// Called with -1 for both sizes, this Win32 function asks Windows to trim as many pages as
        /// possible from the process working set.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        private static extern bool SetProcessWorkingSetSize(IntPtr process,
                                                      int minSize, int maxSize);
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // WS_EX_COMPOSITED paints all child controls in one pass, so the transparent
                // labels over the background image do not flicker.
                createParams.ExStyle |= 0x02000000;    // Turn on WS_EX_COMPOSITED
                return createParams;
            }
        }
        /// <summary>
        /// Flushes the memory.
        /// </summary>
        private static void FlushMemory()
        {
            // Collecting and running finalizers first frees managed memory before the working set
            // is trimmed. The P/Invoke is made only on the Windows NT platform family.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
            }
        }
        private void Button_Close_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void Button_Close_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Closing works the same as Finish, so the serial numbers and settings are saved either
        /// way. The handlers are called directly with null arguments, so they must not read sender
        /// or e.
        /// </summary>
        private void Button_Close_Click(object sender, EventArgs e)
        {
            label_Next_MouseDown(null, null);
            label_Next_MouseUp(null, null);
            // Runs after label_Next_MouseUp has already called Close.
            FlushMemory();
        }

        private void label_Next_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void label_Next_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Chooses the tracking setup by device: Walk C sets two algorithm options through
        /// MotionDriver; all other types turn off Mocap launch in the config file and stop Mocap.
        /// </summary>
        private void label_Next_MouseDown(object sender, MouseEventArgs e)
        {
            if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c)
            {
                MotionDriver.Interface_Set_ALGORITHM_AIR(2, 1);
                MotionDriver.Interface_Set_ALGORITHM_AIR(3, 1);
            }
            else
            {
                // 修改 Config
                Config.WriteValue(ComUtility.MocapConfig_File, "MocapConfig/Launch", 0);
                // WriteValue changes only the in-memory MocapConfig_File; this Save writes it to
                // disk before Mocap is stopped.
                ComUtility.MocapConfig_File.Save(ComUtility.Mocap_Config_File_Path);
                MocapDriver.Mocap_Launch(false);
            }

            // 保存这次配对得到的 SN
            Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/Receiver_SN", System_Info.Serial_Number_Receiver);
            // All four serials go into the in-memory DeviceConfig_File for every device type; they
            // reach disk only through one of the Saves below.
            Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/Waist_SN", System_Info.Serial_Number_Waist);
            Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/L_SN", System_Info.Serial_Number_Left);
            Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/R_SN", System_Info.Serial_Number_Right);

            // A device type other than these three saves nothing, so the serial numbers written
            // above stay in memory only.
            if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco)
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


            // Pressed state: a dimmer fill and border with grey text. MouseUp restores the normal
            // colours.
            Button_Finish.BackColor = Color.FromArgb(25, 5, 195, 222);
            Button_Finish.BorderColor = Color.FromArgb(127, 5, 195, 222);
            label_Finish.ForeColor = Color.FromArgb(142, 164, 174);
        }
        /// <summary>
        /// Close runs last, after the button colours are restored.
        /// </summary>
        private void label_Next_MouseUp(object sender, MouseEventArgs e)
        {
            // These are the same normal colours InitializeComponent gives the Finish button.
            Button_Finish.BackColor = Color.FromArgb(51, 5, 195, 222);
            Button_Finish.BorderColor = Color.FromArgb(5, 195, 222);
            label_Finish.ForeColor = Color.White;

            // Button_Close_Click relies on this Close, because it calls this handler instead of
            // closing the form itself.
            Close();
        }

        private void label_watch_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void label_watch_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same pressed look as the Finish button; MouseUp below restores the designer colours.
        /// </summary>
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
            // Opens the guide for the current device type in the default handler; other types do
            // nothing.
            if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c)
            {
                System.Diagnostics.Process.Start(ComUtility.RENRITRO_WALK_C_FIRST_USE_GUIDE_VIDEO_URL);
            }
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco_s)
            {
                System.Diagnostics.Process.Start(ComUtility.RENRITRO_LOCO_S_FIRST_USE_GUIDE_VIDEO_URL);
            }
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco)
            {
                System.Diagnostics.Process.Start(ComUtility.RENRITRO_HELP_URL);
            }
        }

        /// <summary>
        /// The two custom buttons are built with this container, so Dispose below disposes them
        /// with it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label_Reconnect_Guid_title;
        private System.Windows.Forms.Label label_Reconnect_Guid_content;
        private Gateway.RENRITRO_Gateway_Button Button_Finish;
        private System.Windows.Forms.Label label_Finish;
        private System.Windows.Forms.Panel Button_Close;
        private Gateway.RENRITRO_Gateway_Button Button_watch;
        private System.Windows.Forms.Label label_watch;

        /// <summary>
        /// Only the container's components are disposed here; base.Dispose handles the controls
        /// added to the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Positions, sizes and texts come from the form's resource file through ApplyResources.
        /// The mouse handlers are attached to the labels inside each button, not to the buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Adaptation_Form_AllDone));
            this.label_Reconnect_Guid_title = new System.Windows.Forms.Label();
            this.label_Reconnect_Guid_content = new System.Windows.Forms.Label();
            this.Button_Finish = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_Finish = new System.Windows.Forms.Label();
            this.Button_Close = new System.Windows.Forms.Panel();
            this.Button_watch = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_watch = new System.Windows.Forms.Label();
            this.Button_Finish.SuspendLayout();
            this.Button_watch.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Reconnect_Guid_title
            // 
            resources.ApplyResources(this.label_Reconnect_Guid_title, "label_Reconnect_Guid_title");
            this.label_Reconnect_Guid_title.BackColor = System.Drawing.Color.Transparent;
            this.label_Reconnect_Guid_title.ForeColor = System.Drawing.Color.White;
            this.label_Reconnect_Guid_title.Name = "label_Reconnect_Guid_title";
            // 
            // label_Reconnect_Guid_content
            // 
            this.label_Reconnect_Guid_content.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Reconnect_Guid_content, "label_Reconnect_Guid_content");
            this.label_Reconnect_Guid_content.ForeColor = System.Drawing.Color.White;
            this.label_Reconnect_Guid_content.Name = "label_Reconnect_Guid_content";
            // 
            // Button_Finish
            // 
            this.Button_Finish.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_Finish.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_Finish.BorderSize = 2;
            this.Button_Finish.Controls.Add(this.label_Finish);
            resources.ApplyResources(this.Button_Finish, "Button_Finish");
            this.Button_Finish.Name = "Button_Finish";
            // 
            // label_Finish
            // 
            this.label_Finish.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Finish, "label_Finish");
            this.label_Finish.ForeColor = System.Drawing.Color.White;
            this.label_Finish.Name = "label_Finish";
            this.label_Finish.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Next_MouseDown);
            this.label_Finish.MouseEnter += new System.EventHandler(this.label_Next_MouseEnter);
            this.label_Finish.MouseLeave += new System.EventHandler(this.label_Next_MouseLeave);
            this.label_Finish.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_Next_MouseUp);
            // 
            // Button_Close
            // 
            this.Button_Close.BackColor = System.Drawing.Color.Transparent;
            this.Button_Close.BackgroundImage = Properties.Resources.button_close;
            resources.ApplyResources(this.Button_Close, "Button_Close");
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            this.Button_Close.MouseEnter += new System.EventHandler(this.Button_Close_MouseEnter);
            this.Button_Close.MouseLeave += new System.EventHandler(this.Button_Close_MouseLeave);
            // 
            // Button_watch
            // 
            this.Button_watch.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_watch.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_watch.BorderSize = 2;
            this.Button_watch.Controls.Add(this.label_watch);
            resources.ApplyResources(this.Button_watch, "Button_watch");
            this.Button_watch.Name = "Button_watch";
            // 
            // label_watch
            // 
            this.label_watch.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_watch, "label_watch");
            this.label_watch.ForeColor = System.Drawing.Color.White;
            this.label_watch.Name = "label_watch";
            this.label_watch.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_watch_MouseDown);
            this.label_watch.MouseEnter += new System.EventHandler(this.label_watch_MouseEnter);
            this.label_watch.MouseLeave += new System.EventHandler(this.label_watch_MouseLeave);
            this.label_watch.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_watch_MouseUp);
            // 
            // Adaptation_Form_AllDone
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources.reconnect_background_all_done1;
            this.Controls.Add(this.Button_watch);
            this.Controls.Add(this.Button_Close);
            this.Controls.Add(this.Button_Finish);
            this.Controls.Add(this.label_Reconnect_Guid_content);
            this.Controls.Add(this.label_Reconnect_Guid_title);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Adaptation_Form_AllDone";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Button_Finish.ResumeLayout(false);
            this.Button_watch.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
    /// <summary>
    /// Receiver pairing screen for Walk C, left either through Next after success, which opens foot
    /// pairing, or through Close with DialogResult Cancel.
    /// </summary>
    public class Adaptation_Form_Walk_C : Form
    {
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        private static extern bool SetProcessWorkingSetSize(IntPtr process,
                                                      int minSize, int maxSize);
        /// <summary>
        /// Static, so a new instance must reset both flags before starting its thread; the
        /// constructor does this just before Adapt_thread.Start.
        /// </summary>
        private static bool Adapt_Sucess = false;

        /// <summary>
        /// The polling loop runs while this is true; the thread clears it on success, and
        /// FormClosed clears it when the form closes.
        /// </summary>
        private static bool Adapt_Sucess_thread = true;
        /// <summary>
        /// A Forms timer ticks on the UI thread, so its handler can change controls directly.
        /// </summary>
        private System.Windows.Forms.Timer adaptation_loading_timer = new System.Windows.Forms.Timer();
        private Image Sucess_Image = Properties.Resources.reconnect_status_connected;
        /// <summary>
        /// Filled with resources named loading0 through loading49 in the constructor; Next sets it
        /// to null before leaving.
        /// </summary>
        private Image[] images = new Image[50];
        private int image_index = 0;
        /// <summary>
        /// Each form instance gets its own thread object, since a Thread can be started only once.
        /// </summary>
        private Thread Adapt_thread = new Thread(Adapt_thread_event);
        /// <summary>
        /// The timer is enabled before the thread starts. The flags are reset and the thread is
        /// started even when frame loading throws.
        /// </summary>
        public Adaptation_Form_Walk_C()
        {
            InitializeComponent();
            try
            {
                for (int i = 0; i < images.Length; i++)
                {
                    // ResourceManager.GetObject returns null for an unknown name, so a missing
                    // frame gives a null entry and a blank panel on that tick rather than an
                    // exception.
                    images[i] = (Image)Properties.Resources.ResourceManager.GetObject("loading" + i.ToString());
                }
                adaptation_loading_timer.Interval = 30;
                adaptation_loading_timer.Tick += Adaptation_loading_timer_Tick;
                adaptation_loading_timer.Enabled = true;
                // Overrides the CenterScreen set by InitializeComponent, so when shown with an
                // owner the form is centred on its parent.
                this.StartPosition = FormStartPosition.CenterParent;
            }
            catch (System.Exception ex)
            {
                // A missing frame resource is logged and the form still opens; pairing still
                // starts.
                ComUtility.Gateway_Log.WriteLog(LogFile.Log, "Adaptation_Form_Walk_C Error:\r\n" + ex.ToString());
            }
            Adapt_Sucess = false;
            Adapt_Sucess_thread = true;
            Adapt_thread.Start();
        }
        private void Adaptation_loading_timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Button_Next is enabled only in this handler, so this check makes the success
                // branch run once even if a tick is already queued.
                if (Button_Next.Enabled == false)
                {
                    // Steps through frames 0 to 48 only; images[49] is loaded but never shown
                    // because the modulo is 49, not images.Length. Example: image_index 48 shows
                    // frame 48, becomes 49, then resets to 0.
                    panel_loading_animation.BackgroundImage = images[(image_index++) % 49];
                    if ((image_index > 0) && (image_index % 49 == 0))
                    {
                        image_index = 0;
                    }
                    // Adapt_Sucess is set on the polling thread; the check runs only while
                    // Button_Next is still disabled, so once it is enabled the timer stops and the
                    // success image stays.
                    if (Adapt_Sucess)
                    {
                        this.panel_loading_animation.BackgroundImage = this.Sucess_Image;
                        // Enables Next and switches it from the dim designer colours to the normal
                        // ones.
                        Button_Next.Enabled = true;
                        Button_Next.BackColor = Color.FromArgb(51, 5, 195, 222);
                        Button_Next.BorderColor = Color.FromArgb(5, 195, 222);
                        adaptation_loading_timer.Enabled = false;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // The error is only logged; the timer stays enabled, so the next tick tries again.
                ComUtility.Gateway_Log.WriteLog(LogFile.Log, "Adaptation_Form_Walk_C Adaptation_loading_timer_Tick Error:\r\n" + ex.ToString());
            }
        }
        /// <summary>
        /// Polls the receiver every Sensor_Pair_Sleep_Time ms until it reports a serial number, or
        /// until the form closes and clears Adapt_Sucess_thread. Runs with no UI access; the timer
        /// picks up the result.
        /// </summary>
        private static void Adapt_thread_event()
        {
            while (Adapt_Sucess_thread)
            {
                // The sleep comes before each check, so the first poll happens one full interval
                // after start. After the flag is cleared, the loop exits only when the current
                // sleep ends, which sets how long the Join in FormClosed can block.
                Thread.Sleep(ComUtility.Sensor_Pair_Sleep_Time);
                // A fresh builder on each pass keeps text from a failed read out of the next
                // attempt.
                StringBuilder serialNumber = new StringBuilder();
                // The serial number is read only when a receiver sensor is present and the read
                // returns 0; any other result keeps polling.
                if (MotionDriver.Interface_Hid_Check_Receive_Sensor() && MotionDriver.Interface_Get_Receiver_Sensor_Serial_Number(serialNumber) == 0)
                {
                    // Trailing whitespace is trimmed before the number is stored as both the saved
                    // and the real-time receiver serial.
                    System_Info.Serial_Number_Receiver = serialNumber.ToString().TrimEnd();
                    System_Info.Serial_Number_Receiver_RealTime = System_Info.Serial_Number_Receiver;
                    // The serial numbers are stored before the success flag is raised, so they are
                    // set when the timer acts on it.
                    Adapt_Sucess = true;
                    Adapt_Sucess_thread = false;
                }
            }
        }
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                createParams.ExStyle |= 0x02000000;    // Turn on WS_EX_COMPOSITED
                return createParams;
            }
        }
        /// <summary>
        /// Flushes the memory.
        /// </summary>
        private static void FlushMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
            }
        }
        private void Button_Close_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void Button_Close_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Cancel tells the caller that pairing was left without a receiver.
        /// </summary>
        private void Button_Close_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // Close raises FormClosed, which stops the polling thread and the timer.
            Close();
        }

        private void label_Next_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void label_Next_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Only reachable after success, because a disabled Button_Next also disables the label
        /// inside it.
        /// </summary>
        private void label_Next_MouseDown(object sender, MouseEventArgs e)
        {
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
            // The frame array is dropped before FlushMemory so the loading images can be collected
            // while the foot pairing screen is open.
            images = null;
            // Close runs before the next screen opens, so FormClosed stops the polling thread and
            // the timer first.
            Close();
            // Runs after images is cleared and the form is closed, so the frame bitmaps can be
            // collected before the working set is trimmed.
            FlushMemory();
            // Shown modally, so this handler returns only after the foot pairing screen closes.
            new Adaptation_Form_Walk_C_Foot().ShowDialog();
        }

        private void Adaptation_Form_Walk_C_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Ends the polling loop after its current sleep, and waits for the thread to end.
            Adapt_Sucess_thread = false;
            // Blocks the UI thread until the loop ends, which can take up to one
            // Sensor_Pair_Sleep_Time plus one driver call.
            Adapt_thread.Join();
            adaptation_loading_timer.Enabled = false;
            // The timer was created with new rather than through components, so Dispose of the
            // container would not release it.
            adaptation_loading_timer.Dispose();
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel Button_Close;
        private System.Windows.Forms.Panel panel_loading_animation;
        private Gateway.RENRITRO_Gateway_Button Button_Next;
        private System.Windows.Forms.Label label_Next;
        private System.Windows.Forms.Label label_Device_Type;
        private System.Windows.Forms.Label label_Reconnect_Guid_content;
        private System.Windows.Forms.Label label_Reconnect_Guid_title;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout here is set in code instead of from resources. Next starts disabled with the dim
        /// colours, and the CenterScreen set here is later replaced by the constructor's
        /// CenterParent.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Adaptation_Form_Walk_C));
            this.panel_loading_animation = new System.Windows.Forms.Panel();
            this.Button_Next = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_Next = new System.Windows.Forms.Label();
            this.label_Device_Type = new System.Windows.Forms.Label();
            this.label_Reconnect_Guid_content = new System.Windows.Forms.Label();
            this.label_Reconnect_Guid_title = new System.Windows.Forms.Label();
            this.Button_Close = new System.Windows.Forms.Panel();
            this.Button_Next.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_loading_animation
            // 
            this.panel_loading_animation.BackColor = System.Drawing.Color.Transparent;
            this.panel_loading_animation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel_loading_animation.Location = new System.Drawing.Point(273, 383);
            this.panel_loading_animation.Name = "panel_loading_animation";
            this.panel_loading_animation.Size = new System.Drawing.Size(25, 25);
            this.panel_loading_animation.TabIndex = 63;
            // 
            // Button_Next
            // 
            this.Button_Next.BackColor = System.Drawing.Color.FromArgb(25, 5, 195, 222);
            this.Button_Next.BorderColor = System.Drawing.Color.FromArgb(127, 5, 195, 222);
            this.Button_Next.BorderSize = 2;
            this.Button_Next.Controls.Add(this.label_Next);
            this.Button_Next.Enabled = false;
            this.Button_Next.Location = new System.Drawing.Point(375, 545);
            this.Button_Next.Name = "Button_Next";
            this.Button_Next.Size = new System.Drawing.Size(250, 30);
            this.Button_Next.TabIndex = 62;
            // 
            // label_Next
            // 
            this.label_Next.BackColor = System.Drawing.Color.Transparent;
            this.label_Next.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Next.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label_Next.ForeColor = System.Drawing.Color.White;
            this.label_Next.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Next.Location = new System.Drawing.Point(0, 0);
            this.label_Next.Name = "label_Next";
            this.label_Next.Size = new System.Drawing.Size(250, 30);
            this.label_Next.TabIndex = 0;
            this.label_Next.Text = "NEXT";
            this.label_Next.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Next.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Next_MouseDown);
            this.label_Next.MouseEnter += new System.EventHandler(this.label_Next_MouseEnter);
            this.label_Next.MouseLeave += new System.EventHandler(this.label_Next_MouseLeave);
            this.label_Next.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_Next_MouseUp);
            // 
            // label_Device_Type
            // 
            this.label_Device_Type.AutoSize = true;
            this.label_Device_Type.BackColor = System.Drawing.Color.Transparent;
            this.label_Device_Type.Font = new System.Drawing.Font("Segoe UI", 13.5F);
            this.label_Device_Type.ForeColor = System.Drawing.Color.White;
            this.label_Device_Type.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Device_Type.Location = new System.Drawing.Point(115, 383);
            this.label_Device_Type.Name = "label_Device_Type";
            this.label_Device_Type.Size = new System.Drawing.Size(101, 25);
            this.label_Device_Type.TabIndex = 61;
            this.label_Device_Type.Text = "RENRITRO Walk C";
            // 
            // label_Reconnect_Guid_content
            // 
            this.label_Reconnect_Guid_content.BackColor = System.Drawing.Color.Transparent;
            this.label_Reconnect_Guid_content.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label_Reconnect_Guid_content.ForeColor = System.Drawing.Color.White;
            this.label_Reconnect_Guid_content.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Reconnect_Guid_content.Location = new System.Drawing.Point(116, 281);
            this.label_Reconnect_Guid_content.Name = "label_Reconnect_Guid_content";
            this.label_Reconnect_Guid_content.Size = new System.Drawing.Size(410, 80);
            this.label_Reconnect_Guid_content.TabIndex = 60;
            this.label_Reconnect_Guid_content.Text = "RENRITRO Walk C detected. Click next to pair the sensors.";
            // 
            // label_Reconnect_Guid_title
            // 
            this.label_Reconnect_Guid_title.AutoSize = true;
            this.label_Reconnect_Guid_title.BackColor = System.Drawing.Color.Transparent;
            this.label_Reconnect_Guid_title.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.label_Reconnect_Guid_title.ForeColor = System.Drawing.Color.White;
            this.label_Reconnect_Guid_title.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Reconnect_Guid_title.Location = new System.Drawing.Point(113, 239);
            this.label_Reconnect_Guid_title.Name = "label_Reconnect_Guid_title";
            this.label_Reconnect_Guid_title.Size = new System.Drawing.Size(286, 37);
            this.label_Reconnect_Guid_title.TabIndex = 59;
            this.label_Reconnect_Guid_title.Text = "Pair your RENRITRO Walk C";
            // 
            // Button_Close
            // 
            this.Button_Close.BackColor = System.Drawing.Color.Transparent;
            this.Button_Close.BackgroundImage = Properties.Resources.button_close;
            this.Button_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Button_Close.Location = new System.Drawing.Point(949, 22);
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Size = new System.Drawing.Size(21, 21);
            this.Button_Close.TabIndex = 57;
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            this.Button_Close.MouseEnter += new System.EventHandler(this.Button_Close_MouseEnter);
            this.Button_Close.MouseLeave += new System.EventHandler(this.Button_Close_MouseLeave);
            // 
            // Adaptation_Form_Walk_C
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = ((System.Drawing.Color)(resources.GetObject("$this.BackColor")));
            this.BackgroundImage = Properties.Resources.bg_walk_c_receiver_pair1;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.panel_loading_animation);
            this.Controls.Add(this.Button_Next);
            this.Controls.Add(this.label_Device_Type);
            this.Controls.Add(this.label_Reconnect_Guid_content);
            this.Controls.Add(this.label_Reconnect_Guid_title);
            this.Controls.Add(this.Button_Close);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Adaptation_Form_Walk_C";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GuideForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Adaptation_Form_Walk_C_FormClosed);
            this.Button_Next.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
