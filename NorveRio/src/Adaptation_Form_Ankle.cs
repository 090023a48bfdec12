/*
 * Pairs two ankle sensors with the receiver while animating two loading panels. A background
 * thread started by the constructor polls the driver. It pairs the left sensor first, then any
 * ankle sensor with a different serial number as the right, setting the static flags
 * L_Adapt_Sucess and R_Adapt_Sucess. A 20 ms UI timer reads those flags and swaps each panel to
 * the success image; once both are set, it enables Next and stops itself. Closing the form clears
 * the loop flag and joins the thread, and Next also opens the tips form modally.
 */
using IxviLio;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace NorveRio
{
    public partial class Adaptation_Form_Ankle : Form
    {
        [DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
        private static extern bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        /// <summary>
        /// These are static, so they outlive a form instance, and the constructor resets them
        /// before the thread starts. The pairing thread writes them and the UI timer reads them.
        /// </summary>
        private static bool L_Adapt_Sucess = false;
        private static bool R_Adapt_Sucess = false;
        /// <summary>
        /// Loop condition of Adapt_thread_event; it is cleared when the right ankle is paired or
        /// when the form closes.
        /// </summary>
        private static bool Adapt_Sucess_thread = true;

        private System.Windows.Forms.Timer adaptation_loading_timer = new System.Windows.Forms.Timer();
        private int image_index = 0;

        private Image Sucess_Image = Properties.Resources.reconnect_status_connected;
        /// <summary>
        /// Each instance builds its own thread over the static loop, and the constructor starts it
        /// once, at its end.
        /// </summary>
        private Thread Adapt_thread = new Thread(Adapt_thread_event);

        /// <summary>
        /// Holds loading0 to loading49 from resources; the tick indexes it modulo 49.
        /// </summary>
        private Image[] images = new Image[50];

        public Adaptation_Form_Ankle()
        {
            InitializeComponent();

            L_Adapt_Sucess = false;
            R_Adapt_Sucess = false;
            Adapt_Sucess_thread = true;

            // With 20 ms ticks, one 49-frame loop lasts about 0.98 s.
            adaptation_loading_timer.Interval = 20;
            adaptation_loading_timer.Tick += Adaptation_loading_timer_Tick;
            adaptation_loading_timer.Enabled = true;

            for (int i = 0; i < images.Length; i++)
            {
                images[i] = (Image)Properties.Resources.ResourceManager.GetObject("loading" + i.ToString());
            }

            // Started only after the static flags are reset, so values left by an earlier instance
            // cannot skip pairing or end the loop at once.
            Adapt_thread.Start();
        }

        private void Adaptation_loading_timer_Tick(object sender, EventArgs e)
        {
            // The right panel shows the frame one ahead of the left: with image_index 48, left
            // gets images[48], the index becomes 49, and right gets images[49 % 49] = images[0].
            this.panel_loading_Left_animation.BackgroundImage = this.images[(this.image_index++) % 49];
            this.panel_loading_Right_animation.BackgroundImage = this.images[(this.image_index) % 49];

            // Wraps the counter back to 0 each time it reaches 49, so it stays within the frame
            // range.
            if (this.image_index > 0 && this.image_index % 49 == 0)
            {
                this.image_index = 0;
            }

            // Checked after the frame assignment, so a paired side's success image replaces that
            // tick's animation frame.
            if (L_Adapt_Sucess == true)
            {
                this.panel_loading_Left_animation.BackgroundImage = Sucess_Image;
            }

            if (R_Adapt_Sucess == true)
            {
                this.panel_loading_Right_animation.BackgroundImage = Sucess_Image;
            }

            if (L_Adapt_Sucess == true && R_Adapt_Sucess == true)
            {
                Button_Next.Enabled = true;
                Button_Next.BackColor = Color.FromArgb(51, 5, 195, 222);
                Button_Next.BorderColor = Color.FromArgb(5, 195, 222);

                // Stopping the timer leaves both panels on the success image.
                adaptation_loading_timer.Enabled = false;
            }
        }

        /// <summary>
        /// Runs on Adapt_thread and touches only static state, System_Info and the driver, not the
        /// controls. Each pass waits ComUtility.Sensor_Pair_Sleep_Time milliseconds, then tries
        /// whichever side is still unpaired. Any non-zero driver result leaves the flag false, so
        /// the next pass retries.
        /// </summary>
        private static void Adapt_thread_event()
        {
            while (Adapt_Sucess_thread == true)
            {
                Thread.Sleep(ComUtility.Sensor_Pair_Sleep_Time);

                #region 踝左
                if (L_Adapt_Sucess == false)
                {
                    StringBuilder SerialNumber_Builder = new StringBuilder();
                    // A return of 0 means the serial was read; it is trimmed of trailing
                    // whitespace and kept as the left serial even if a later step in this pass
                    // fails.
                    if (MotionDriver.Ankle_Serial_Number_Get(SerialNumber_Builder) == 0)
                    {
                        // L 表示左踝
                        // R 表示右踝
                        System_Info.Serial_Number_Left = SerialNumber_Builder.ToString().TrimEnd();

                        // 進入配對模式
                        if (MotionDriver.Ankle_Deep_Sleep_Status_Set(1) == 0)
                        {
                            // 設置通訊address為 2 
                            MotionDriver.Ankle_PACKET_DEVICE_ADDRESS_SET(2);

                            // mac from sensor => set mac to Receiver
                            int MovementNumber = 2;
                            // MovementNumber 2 matches the address set above. Both MAC steps must
                            // return 0, and Set_MAC_To_Receiver runs only if Get_MAC_From_Sensor
                            // did.
                            if (MotionDriver.Get_MAC_From_Sensor(MovementNumber) == 0 && MotionDriver.Set_MAC_To_Receiver(MovementNumber) == 0)
                            {
                                L_Adapt_Sucess = true;
                            }
                        }
                    }
                }
                #endregion

                #region 踝右
                // Runs only once the left side is done, and may run in the same pass that paired
                // it.
                if (L_Adapt_Sucess == true && R_Adapt_Sucess == false)
                {
                    StringBuilder SerialNumber_Builder = new StringBuilder();
                    // A serial equal to the stored left one means the same sensor is still
                    // answering, so the pass is skipped until a different ankle sensor responds.
                    if (MotionDriver.Ankle_Serial_Number_Get(SerialNumber_Builder) == 0 && !SerialNumber_Builder.ToString().TrimEnd().Equals(System_Info.Serial_Number_Left))
                    {
                        // L 表示左踝
                        // R 表示右踝
                        System_Info.Serial_Number_Right = SerialNumber_Builder.ToString().TrimEnd();

                        // 進入配對模式
                        if (MotionDriver.Ankle_Deep_Sleep_Status_Set(1) == 0)
                        {
                            // 設置通訊address為 3 
                            MotionDriver.Ankle_PACKET_DEVICE_ADDRESS_SET(3);

                            // mac from sensor => set mac to Receiver
                            int MovementNumber = 3;
                            if (MotionDriver.Get_MAC_From_Sensor(MovementNumber) == 0 && MotionDriver.Set_MAC_To_Receiver(MovementNumber) == 0)
                            {
                                R_Adapt_Sucess = true;
                                // Ends the loop, since both sides are now paired.
                                Adapt_Sucess_thread = false;
                            }
                        }
                    }
                }
                #endregion
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams Params = base.CreateParams;
                // Windows paints the child controls bottom to top with double buffering, which
                // keeps the transparent labels and animated panels from flickering.
                Params.ExStyle |= 0x02000000;   // WS_EX_COMPOSITED       
                return Params;
            }
        }

        /// <summary>
        /// Forces a full collection and waits for finalizers. Then, on NT platforms, it calls
        /// SetProcessWorkingSetSize with -1, -1, which asks Windows to trim the process working
        /// set.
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
            this.Cursor = Cursors.Hand;
        }

        private void Button_Close_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Stops and disposes the timer, drops the frame array and stops the thread before Close.
        /// Close raises FormClosed, which clears the loop flag and joins the thread.
        /// </summary>
        private void Button_Close_Click(object sender, EventArgs e)
        {
            adaptation_loading_timer.Enabled = false;
            adaptation_loading_timer.Dispose();

            this.images = null;

            Adapt_thread.Abort();

            this.Close();

            Adaptation_Form_Ankle.FlushMemory();
        }

        private void label_Next_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_Next_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Pressed look: lower fill alpha (25), half-transparent border (127) and grey text.
        /// MouseUp restores the enabled colours.
        /// </summary>
        private void label_Next_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Next.BackColor = Color.FromArgb(25, 5, 195, 222);
            Button_Next.BorderColor = Color.FromArgb(127, 5, 195, 222);
            label_Next.ForeColor = Color.FromArgb(142, 164, 174);
        }

        /// <summary>
        /// Clearing the flag lets the loop exit at its next check. Join then blocks the UI thread
        /// until the pairing thread ends, which can take up to one sleep interval plus any driver
        /// call in progress.
        /// </summary>
        private void Adaptation_Form_Ankle_FormClosed(object sender, FormClosedEventArgs e)
        {
            Adapt_Sucess_thread = false;
            Adapt_thread.Join();

            adaptation_loading_timer.Enabled = false;
            adaptation_loading_timer.Dispose();
        }

        /// <summary>
        /// Restores the enabled look, ends pairing, closes this form and flushes memory. It then
        /// shows Adaptation_Form_Ankle_Tips modally, so the handler returns only when the tips form
        /// is dismissed.
        /// </summary>
        private void label_Next_MouseUp(object sender, MouseEventArgs e)
        {
            this.Focus();

            Button_Next.BackColor = Color.FromArgb(51, 5, 195, 222);
            Button_Next.BorderColor = Color.FromArgb(5, 195, 222);
            label_Next.ForeColor = Color.White;

            // 停止配對的動作
            Adapt_Sucess_thread = false;

            this.images = null;

            Adapt_thread.Abort();

            this.Close();

            Adaptation_Form_Ankle.FlushMemory();

            Form Adaptation_Form_Ankle_Tips = new Adaptation_Form_Ankle_Tips();
            Adaptation_Form_Ankle_Tips.ShowDialog();
        }
    }
}
