/*
 * Pairs one waist sensor with the receiver under an animated loading panel. The constructor resets
 * the static flags and starts a background thread. That thread keeps polling the driver until the
 * serial read, the deep-sleep set and both MAC steps succeed, then sets Adapt_Sucess and ends its
 * loop. A 20 ms UI timer cycles the loading frames; once it sees the flag, it shows the success
 * image, enables Next and stops. Closing the form clears the loop flag and joins the thread, and
 * Next also opens the waist tips form modally.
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
    public partial class Adaptation_Form_Waist : Form
    {
        [DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
        private static extern bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        /// <summary>
        /// Static, so the constructor resets it for each form. The pairing thread writes it and the
        /// UI timer reads it.
        /// </summary>
        private static bool Adapt_Sucess = false;
        private static bool Adapt_Sucess_thread = true;

        private System.Windows.Forms.Timer adaptation_loading_timer = new System.Windows.Forms.Timer();
        private int image_index = 0;

        private Image Sucess_Image = Properties.Resources.reconnect_status_connected;
        /// <summary>
        /// Created per instance over the static loop and started once in the constructor.
        /// </summary>
        private Thread Adapt_thread = new Thread(Adapt_thread_event);

        /// <summary>
        /// Frames loading0 to loading49; the tick cycles through indices 0 to 48.
        /// </summary>
        private Image[] images = new Image[50];

        public Adaptation_Form_Waist()
        {
            InitializeComponent();

            Adapt_Sucess = false;

            adaptation_loading_timer.Interval = 20;
            adaptation_loading_timer.Tick += Adaptation_loading_timer_Tick;
            adaptation_loading_timer.Enabled = true;

            Adapt_Sucess_thread = true;
            // Started before the frames are loaded. The thread never touches images, and the timer
            // cannot tick until the constructor returns, since ticks run on this UI thread.
            Adapt_thread.Start();

            for (int i = 0; i < images.Length; i++)
            {
                images[i] = (Image)Properties.Resources.ResourceManager.GetObject("loading" + i.ToString());
            }
        }

        private void Adaptation_loading_timer_Tick(object sender, EventArgs e)
        {
            // Post-increment shows the current frame, then advances. At 49 the counter resets to
            // 0, so frames 0 to 48 repeat every 49 ticks, about 0.98 s.
            this.panel_loading_animation.BackgroundImage = this.images[(this.image_index++) % 49];
            if (this.image_index > 0 && this.image_index % 49 == 0)
            {
                this.image_index = 0;
            }

            // Checked after the frame is set, so the success image replaces that frame. The timer
            // is then stopped, so the image stays.
            if (Adapt_Sucess == true)
            {
                this.panel_loading_animation.BackgroundImage = Sucess_Image;
                Button_Next.Enabled = true;
                Button_Next.BackColor = Color.FromArgb(51, 5, 195, 222);
                Button_Next.BorderColor = Color.FromArgb(5, 195, 222);

                adaptation_loading_timer.Enabled = false;
            }
        }

        /// <summary>
        /// Runs off the UI thread and updates only static fields and System_Info. Each pass sleeps
        /// ComUtility.Sensor_Pair_Sleep_Time milliseconds, then runs the steps in order. A non-zero
        /// result at any step drops the pass, and the next pass starts over from the serial read.
        /// </summary>
        private static void Adapt_thread_event()
        {
            while (Adapt_Sucess_thread == true)
            {
                Thread.Sleep(ComUtility.Sensor_Pair_Sleep_Time);

                StringBuilder SerialNumber_Builder = new StringBuilder();
                if (MotionDriver.Waist_Serial_Number_Get(SerialNumber_Builder) == 0)
                {
                    // Stored as soon as the serial is read, even if a later step in the pass
                    // fails.
                    System_Info.Serial_Number_Waist = SerialNumber_Builder.ToString().TrimEnd();

                    if (MotionDriver.Waist_Deep_Sleep_Status_Set(1) == 0)
                    {
                        // mac from sensor => set mac to Receiver
                        int MovementNumber = 1;
                        // MovementNumber 1 is used here, while the ankle form uses 2 and 3.
                        // Set_MAC_To_Receiver runs only if Get_MAC_From_Sensor returned 0.
                        if (MotionDriver.Get_MAC_From_Sensor(MovementNumber) == 0 && MotionDriver.Set_MAC_To_Receiver(MovementNumber) == 0)
                        {
                            Adapt_Sucess = true;
                            // Set after Adapt_Sucess, so the loop ends at its next check.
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
                CreateParams Params = base.CreateParams;
                Params.ExStyle |= 0x02000000;   // WS_EX_COMPOSITED       
                return Params;
            }
        }

        /// <summary>
        /// Runs a full collection and waits for finalizers. Then, on NT platforms,
        /// SetProcessWorkingSetSize with -1, -1 asks Windows to trim the working set.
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
        /// Clears the loop flag and stops the thread before Close. Close raises FormClosed, which
        /// joins the thread and disposes the timer.
        /// </summary>
        private void Button_Close_Click(object sender, EventArgs e)
        {
            Adapt_Sucess_thread = false;

            this.images = null;

            Adapt_thread.Abort();

            this.Close();

            Adaptation_Form_Waist.FlushMemory();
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
        /// Pressed look: fill alpha 25, border alpha 127, grey text. MouseUp restores the enabled
        /// colours.
        /// </summary>
        private void label_Next_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Next.BackColor = Color.FromArgb(25, 5, 195, 222);
            Button_Next.BorderColor = Color.FromArgb(127, 5, 195, 222);
            label_Next.ForeColor = Color.FromArgb(142, 164, 174);
        }

        /// <summary>
        /// Restores the enabled colours, stops the timer, drops the frames, stops the thread,
        /// closes this form and flushes memory. It then shows Adaptation_Form_Waist_Tips modally,
        /// so this handler returns only when that form is closed.
        /// </summary>
        private void label_Next_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Next.BackColor = Color.FromArgb(51, 5, 195, 222);
            Button_Next.BorderColor = Color.FromArgb(5, 195, 222);
            label_Next.ForeColor = Color.White;

            adaptation_loading_timer.Enabled = false;
            adaptation_loading_timer.Dispose();

            this.images = null;

            Adapt_thread.Abort();

            this.Close();

            Adaptation_Form_Waist.FlushMemory();

            Form Adaptation_Form_Waist_Tips = new Adaptation_Form_Waist_Tips();
            Adaptation_Form_Waist_Tips.ShowDialog();
        }

        /// <summary>
        /// Join waits for the pairing loop to leave its current pass, which can take up to one
        /// sleep interval plus any driver call in progress.
        /// </summary>
        private void Adaptation_Form_Waist_FormClosed(object sender, FormClosedEventArgs e)
        {
            Adapt_Sucess_thread = false;
            Adapt_thread.Join();

            adaptation_loading_timer.Enabled = false;
            adaptation_loading_timer.Dispose();
        }
    }
}
