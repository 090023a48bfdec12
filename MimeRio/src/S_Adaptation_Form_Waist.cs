/*
 * Runs the waist-sensor pairing screen. A background thread polls the sensor connection status
 * until exactly one waist sensor of the selected device type is listed, reads its sensor
 * information, checks its MAC, writes device ID 1 and reads it back. Meanwhile a UI timer animates
 * a loading image, and once the thread sets the shared success flag it shows the success image and
 * enables Next. The poll thread and the form talk only through static fields, so the constructor
 * resets them for each new instance. Next closes this form and opens the tips screen, or the
 * foot-pairing screen when checking tools, passing the paired MAC.
 */
using IxviLio;
using Gateway;
using MimeRio.Properties;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace MimeRio
{
    public class S_Adaptation_Form_Waist : Form
    {
        [DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
        private static extern bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        /// <summary>
        /// Filled by the poll thread through GetSensorInformation and later read on the UI thread
        /// for its MAC; static because the thread entry method is static.
        /// </summary>
        private static KATSDKInterfaceHelper.sensorInformation obj;
        private bool isCheckTools;
        /// <summary>
        /// Set to true only by the poll thread, after the device ID readback returns 1; the timer
        /// tick and the Next handler both wait on it.
        /// </summary>
        private static bool Adapt_Sucess = false;
        /// <summary>
        /// Frame counter for the loading animation, wrapped back to 0 at 49 by the tick handler.
        /// </summary>
        private int image_index;
        private static IntPtr intPtr;

        /// <summary>
        /// Loop condition of the poll thread; cleared on success, by Next, by Close and in
        /// FormClosed so the loop can end.
        /// </summary>
        private static bool Adapt_Sucess_thread = true;
        /// <summary>
        /// Created per form instance but runs the static polling method, so it shares the same
        /// static state as every other instance.
        /// </summary>
        private Thread Adapt_thread = new Thread(new ThreadStart(Adapt_thread_event));
        private System.Windows.Forms.Timer adaptation_loading_timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Filled in the constructor from the resources named loading0 through loading49.
        /// </summary>
        private Image[] images = new Image[50];
        private Image Sucess_Image = Resources.reconnect_status_connected;

        private System.ComponentModel.IContainer components;
        private Label label_Reconnect_Guid_title;
        private Label label_Reconnect_Guid_content;
        private Label label_Device_Type;
        private RENRITRO_Gateway_Button Button_Next;
        private Label label_Next;
        private Panel Button_Close;
        private Panel panel_loading_animation;

        /// <summary>
        /// isCheckTools decides which screen Next opens after pairing.
        /// </summary>
        public S_Adaptation_Form_Waist(bool isCheckTools = false)
        {
            InitializeComponent();
            this.isCheckTools = isCheckTools;
            obj = new KATSDKInterfaceHelper.sensorInformation();
            // The static flags may still hold values from a previous instance, so they are reset
            // before the poll thread starts.
            Adapt_Sucess = false;
            Adapt_Sucess_thread = true;
            adaptation_loading_timer.Interval = 30;
            adaptation_loading_timer.Tick += new EventHandler(Adaptation_loading_timer_Tick);
            // Ticks run on the UI message loop, which only starts after the constructor returns,
            // so the image array is filled before the first tick even though it is loaded below.
            adaptation_loading_timer.Enabled = true;

            Adapt_thread.Start();
            for (int i = 0; i < images.Length; i++)
            {
                images[i] = (Image)Resources.ResourceManager.GetObject("loading" + i);
            }
            // When objPrisaVik has a serial number, listening for that device is stopped after a
            // 100 ms pause; a null or empty serial skips this.
            if (KATSDKInterfaceHelper.objPrisaVik.serialNumber?.Length > 0)
            {
                Thread.Sleep(100);
                KATSDKInterfaceHelper.StopListen(KATSDKInterfaceHelper.objPrisaVik.serialNumber);
                KATSDKInterfaceHelper.TestConsoleLine(KATSDKInterfaceHelper.objPrisaVik.serialNumber + "     StopListen");
            }
        }

        /// <summary>
        /// Runs every 30 ms on the UI thread.
        /// </summary>
        private void Adaptation_loading_timer_Tick(object sender, EventArgs e)
        {
            // Trace: with image_index at 48 this shows images[48] and leaves 49, then the check
            // below resets it to 0, so frames 0 to 48 repeat.
            panel_loading_animation.BackgroundImage = images[image_index++ % 49];
            if (image_index > 0 && image_index % 49 == 0)
            {
                image_index = 0;
            }
            // Once success is seen the timer is switched off, so the success image stays and the
            // animation stops.
            if (Adapt_Sucess)
            {
                this.panel_loading_animation.BackgroundImage = this.Sucess_Image;
                this.Button_Next.Enabled = true;
                this.Button_Next.BackColor = Color.FromArgb(51, 5, 195, 222);
                this.Button_Next.BorderColor = Color.FromArgb(5, 195, 222);
                adaptation_loading_timer.Enabled = false;
            }
        }
        /// <summary>
        /// 配对到图标显示
        /// 
        /// </summary>
        private static void Adapt_thread_event()
        {
            // Each pass refreshes the connection status, sleeps for
            // ComUtility.Sensor_Pair_Sleep_Time, then tests the lists; any failed step just leads
            // to another pass.
            while (Adapt_Sucess_thread)
            {
                Console.WriteLine("获取设备信息");
                KATSDKInterfaceHelper.GetDeviceConnectionStatus();
                Thread.Sleep(ComUtility.Sensor_Pair_Sleep_Time);

                // Passes only when the list for the current device type holds exactly one entry
                // with a non-empty serial number; zero sensors, or two or more, keep polling.
                if ((KATSDKInterfaceHelper.walkC2WaistList.Count == 1 &&
                        KATSDKInterfaceHelper.walkC2WaistList[0].serialNumber?.Length > 0 && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2) ||
                    (KATSDKInterfaceHelper.walkC2CoreWaistList.Count == 1 &&
                        KATSDKInterfaceHelper.walkC2CoreWaistList[0].serialNumber?.Length > 0
                        && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core) || 
                        (KATSDKInterfaceHelper.walkC2PlusEnhancedWaistList.Count == 1 &&
                        KATSDKInterfaceHelper.walkC2PlusEnhancedWaistList[0].serialNumber?.Length > 0
                        && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced))
                {
                    string sn = string.Empty;
                    if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2)
                    {
                        Console.WriteLine("ystem_Info.Serial_Number_Waist=" + System_Info.Serial_Number_Waist);
                        // TrimEnd with an empty char array removes trailing white space, so the
                        // stored serial and the local sn are the same string.
                        System_Info.Serial_Number_Waist = KATSDKInterfaceHelper.walkC2WaistList[0].serialNumber.TrimEnd(Array.Empty<char>());
                        sn = KATSDKInterfaceHelper.walkC2WaistList[0].serialNumber.TrimEnd(Array.Empty<char>());

                    }
                    else if(ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                    {
                        System_Info.Serial_Number_Waist = KATSDKInterfaceHelper.walkC2PlusEnhancedWaistList[0].serialNumber.TrimEnd(Array.Empty<char>());
                        sn = KATSDKInterfaceHelper.walkC2PlusEnhancedWaistList[0].serialNumber.TrimEnd(Array.Empty<char>());
                    }
                    else
                    {
                        System_Info.Serial_Number_Waist = KATSDKInterfaceHelper.walkC2CoreWaistList[0].serialNumber.TrimEnd(Array.Empty<char>());
                        sn = KATSDKInterfaceHelper.walkC2CoreWaistList[0].serialNumber.TrimEnd(Array.Empty<char>());
                    }
                    Console.WriteLine("sn=" + System_Info.Serial_Number_Waist);
                    // Overwrites the static obj that the Next handler later reads for its MAC.
                    KATSDKInterfaceHelper.GetSensorInformation(out obj, sn);
                    if (MacVerify(obj.mac))
                    {
                        // Writes device ID 1 to the sensor and reads it back; success is declared
                        // only when the readback equals 1, otherwise the loop tries again.
                        if (KATSDKInterfaceHelper.WriteDeviceId(sn, 1))
                        {
                            int deviceID = 0;
                            Console.WriteLine("ReadDeviceId=" + sn);
                            if (KATSDKInterfaceHelper.ReadDeviceId(sn, out deviceID))
                            {
                                if (deviceID == 1)
                                {
                                    Adapt_Sucess = true;
                                    Adapt_Sucess_thread = false;
                                }
                            }
                            Console.WriteLine("deviceId =" + deviceID);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Returns true only for a 6-byte array with at least one non-zero byte: {0,0,0,0,0,7}
        /// passes, while six zeros, null or a 5-byte array fail.
        /// </summary>
        public static bool MacVerify(byte[] mac)
        {
            bool isValid = false;
            if (mac != null && mac.Length == 6)
            {
                if (mac[0] != 0)
                {
                    isValid = true;
                }
                else if (mac[1] != 0)
                {
                    isValid = true;
                }
                else if (mac[2] != 0)
                {
                    isValid = true;
                }
                else if (mac[3] != 0)
                {
                    isValid = true;
                }
                else if (mac[4] != 0)
                {
                    isValid = true;
                }
                else if (mac[5] != 0)
                {
                    isValid = true;
                }
            }
            return isValid;
        }
        protected override CreateParams CreateParams
        {
            get
            {
                // The flag is ORed into the base parameters so the other styles set by Form are
                // kept.
                CreateParams createParams = base.CreateParams;
                createParams.ExStyle |= 0x2000000;//防止窗体闪
                return createParams;
            }
        }
        /// <summary>
        /// Forces a full collection and waits for finalizers, then on NT-family Windows calls
        /// SetProcessWorkingSetSize with -1, -1, which asks the OS to trim the process working set.
        /// </summary>
        private static void FlushMemory() //释放内存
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
        /// Stops the poll loop and thread before closing, so no further sensor calls run after the
        /// form is gone.
        /// </summary>
        private void Button_Close_Click(object sender, EventArgs e)
        {
            Adapt_Sucess_thread = false;
            images = null;
            Adapt_thread.Abort();
            Close();
            FlushMemory(); //内存释放;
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
        /// The handlers sit on label_Next, which lies inside Button_Next, so a press on the label
        /// shows the pressed colors on the button.
        /// </summary>
        private void label_Next_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Next.BackColor = Color.FromArgb(25, 5, 195, 222);
            Button_Next.BorderColor = Color.FromArgb(127, 5, 195, 222);
            label_Next.ForeColor = Color.FromArgb(142, 164, 174);
        }

        private void label_Next_MouseUp(object sender, MouseEventArgs e)
        {
            // A release before pairing succeeds does nothing, and the label keeps its pressed
            // color.
            if (!Adapt_Sucess)
            {
                return;
            }
            Focus();
            Adapt_Sucess_thread = false;
            Button_Next.BackColor = Color.FromArgb(51, 5, 195, 222);
            Button_Next.BorderColor = Color.FromArgb(5, 195, 222);
            label_Next.ForeColor = Color.White;
            images = null;
            Adapt_thread.Abort();
            Close();

            FlushMemory(); //内存释放;
            // The tips screen also receives the MAC and opens the foot-pairing screen itself, so
            // both branches lead there; with isCheckTools the tips step is skipped.
            if (!isCheckTools)
            {
                new S_Adaptation_Form_Waist_Tips(obj.mac).ShowDialog();

            }
            else
            {
                new Adaptation_Form_Walk_C2_Foot(obj.mac, isCheckTools).ShowDialog();
            }
        }

        /// <summary>
        /// Waits for the poll thread to end before stopping and disposing the timer, so neither a
        /// tick nor a poll outlives the form.
        /// </summary>
        private void S_Adaptation_Form_Waist_FormClosed(object sender, FormClosedEventArgs e)
        {
            Adapt_Sucess_thread = false;
            Adapt_thread.Join();
            adaptation_loading_timer.Enabled = false;
            adaptation_loading_timer.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Next starts with the same dim colors as its pressed state; only the success tick gives
        /// it the bright ones.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S_Adaptation_Form_Waist));
            this.label_Reconnect_Guid_title = new System.Windows.Forms.Label();
            this.label_Reconnect_Guid_content = new System.Windows.Forms.Label();
            this.label_Device_Type = new System.Windows.Forms.Label();
            this.Button_Next = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_Next = new System.Windows.Forms.Label();
            this.Button_Close = new System.Windows.Forms.Panel();
            this.panel_loading_animation = new System.Windows.Forms.Panel();
            this.Button_Next.SuspendLayout();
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
            // label_Device_Type
            // 
            resources.ApplyResources(this.label_Device_Type, "label_Device_Type");
            this.label_Device_Type.BackColor = System.Drawing.Color.Transparent;
            this.label_Device_Type.ForeColor = System.Drawing.Color.White;
            this.label_Device_Type.Name = "label_Device_Type";
            // 
            // Button_Next
            // 
            this.Button_Next.BackColor = System.Drawing.Color.FromArgb(25, 5, 195, 222);
            this.Button_Next.BorderColor = System.Drawing.Color.FromArgb(127, 5, 195, 222);
            this.Button_Next.BorderSize = 2;
            this.Button_Next.Controls.Add(this.label_Next);
            resources.ApplyResources(this.Button_Next, "Button_Next");
            this.Button_Next.Name = "Button_Next";
            // 
            // label_Next
            // 
            this.label_Next.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Next, "label_Next");
            this.label_Next.ForeColor = System.Drawing.Color.White;
            this.label_Next.Name = "label_Next";
            this.label_Next.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Next_MouseDown);
            this.label_Next.MouseEnter += new System.EventHandler(this.label_Next_MouseEnter);
            this.label_Next.MouseLeave += new System.EventHandler(this.label_Next_MouseLeave);
            this.label_Next.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_Next_MouseUp);
            // 
            // Button_Close
            // 
            this.Button_Close.BackColor = System.Drawing.Color.Transparent;
            this.Button_Close.BackgroundImage = Resources.button_close;
            resources.ApplyResources(this.Button_Close, "Button_Close");
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            this.Button_Close.MouseEnter += new System.EventHandler(this.Button_Close_MouseEnter);
            this.Button_Close.MouseLeave += new System.EventHandler(this.Button_Close_MouseLeave);
            // 
            // panel_loading_animation
            // 
            this.panel_loading_animation.BackColor = System.Drawing.Color.Transparent;
            this.panel_loading_animation.BackgroundImage = Resources.loading0;
            resources.ApplyResources(this.panel_loading_animation, "panel_loading_animation");
            this.panel_loading_animation.Name = "panel_loading_animation";
            // 
            // S_Adaptation_Form_Waist
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = Resources.C2_Pair_Direction_New;
            this.Controls.Add(this.panel_loading_animation);
            this.Controls.Add(this.Button_Close);
            this.Controls.Add(this.Button_Next);
            this.Controls.Add(this.label_Device_Type);
            this.Controls.Add(this.label_Reconnect_Guid_content);
            this.Controls.Add(this.label_Reconnect_Guid_title);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "S_Adaptation_Form_Waist";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.S_Adaptation_Form_Waist_FormClosed);
            this.Button_Next.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
