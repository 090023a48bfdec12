/*
 * Runs a pairing screen for two foot sensors. A background thread registers the left sensor and
 * then the right one through MotionDriver, while a 30 ms UI timer animates two loading panels and
 * shows progress. The two sides share only the static flags L_Adapt_Sucess, R_Adapt_Sucess and
 * Adapt_Sucess_thread, which the constructor resets because statics outlive any one form. When
 * both flags are set, the timer stops and enables the finish button. Releasing that button stops
 * the worker, closes this form and opens the tips form modally, and closing by any route disposes
 * the timer and joins the worker.
 */
using IxviLio;
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace ZalmeTro
{
    public partial class Adaptation_Form_Walk_C_Foot : Form
    {
       
        /// <summary>
        /// Static, so the worker thread writes it and the timer tick reads it; it is set only after
        /// the left sensor's serial is read and its deep-sleep, address and MAC steps all return 0.
        /// </summary>
        private static bool L_Adapt_Sucess = false;
        private static bool R_Adapt_Sucess = false;
        /// <summary>
        /// Loop condition of the worker; the worker clears it after the right side succeeds, and
        /// the UI clears it when the form closes or finishes.
        /// </summary>
        private static bool Adapt_Sucess_thread = true;
        /// <summary>
        /// Frame counter for the animation, kept in 0..48 by the tick handler.
        /// </summary>
        private int image_index = 0;
        private System.Windows.Forms.Timer adaptation_loading_timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Created with the form but started only at the end of the constructor; it runs the static
        /// Adapt_thread_event, so it reaches form state only through the static flags.
        /// </summary>
        private Thread Adapt_thread = new Thread(Adapt_thread_event);
        private Image Sucess_Image = Properties.Resources.reconnect_status_connected;
        /// <summary>
        /// Filled in the constructor with resources loading0 to loading49.
        /// </summary>
        private Image[] images = new Image[50];
        public Adaptation_Form_Walk_C_Foot()
        {
            InitializeComponent();
            // Resets the statics so a new instance does not inherit success from an earlier
            // pairing.
            L_Adapt_Sucess = false;
            R_Adapt_Sucess = false;
            Adapt_Sucess_thread = true;
            for (int i = 0; i < images.Length; i++)
            {
                images[i] = (Image)ZalmeTro.Properties.Resources.ResourceManager.GetObject("loading" + i.ToString());
            }
            adaptation_loading_timer.Interval = 30;
            adaptation_loading_timer.Tick += new EventHandler(Adaptation_loading_timer_Tick);
            //定时器工作
            adaptation_loading_timer.Enabled = true;

            // Started after the flags are reset, so the worker never sees stale success values.
            Adapt_thread.Start();
            this.StartPosition = FormStartPosition.CenterParent;
        }

        void Adaptation_loading_timer_Tick(object sender, EventArgs e)
        {
            
            // Left shows the frame before the increment and right the frame after, so right leads
            // by one; e.g. at 48, left gets images[48], the index becomes 49 and right gets
            // images[0].
            panel_loading_Left_animation.BackgroundImage = images[image_index++ % 49];
            panel_loading_Right_animation.BackgroundImage = images[image_index % 49];
            // Once the counter reaches 49 it restarts at 0.
            if (image_index > 0 && image_index % 49 == 0)
            {
                image_index = 0;
            }

            // A paired side replaces its animation frame with the success image on every tick,
            // after the step above.
            if (L_Adapt_Sucess)
            {
                panel_loading_Left_animation.BackgroundImage = Sucess_Image;
            }

            if(R_Adapt_Sucess)
            {
                panel_loading_Right_animation.BackgroundImage = Sucess_Image;
            }

            // Both sides paired: the finish button takes its active colors and the timer stops, so
            // this branch runs once.
            if (L_Adapt_Sucess && R_Adapt_Sucess)
            {
                Button_Finish.Enabled = true;
                Button_Finish.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
                Button_Finish.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
                adaptation_loading_timer.Enabled = false;
            }
            
        }

        /// <summary>
        /// Every pass first sleeps ComUtility.Sensor_Pair_Sleep_Time. Any driver call that returns
        /// nonzero ends that side's attempt, and the next pass restarts it from reading the serial
        /// number.
        /// </summary>
        private static void Adapt_thread_event()
        {
            while (Adapt_Sucess_thread)
            {
                Thread.Sleep(ComUtility.Sensor_Pair_Sleep_Time);
                if (!L_Adapt_Sucess)
                {
                    StringBuilder Serial_Number = new StringBuilder();
                    if (MotionDriver.Interface_Get_Foot_Sensor_Serial_Number(Serial_Number) == 0)
                    {
                        System_Info.Serial_Number_Left = Serial_Number.ToString().TrimEnd();
                        // Left is registered as device address 2: deep-sleep status 1, then its
                        // MAC is fetched and written to the receiver, and each step needs a 0
                        // result.
                        if (MotionDriver.Interface_Set_Foot_Sensor_Deep_Sleep_Status(1) == 0)
                        {
                            MotionDriver.Ankle_PACKET_DEVICE_ADDRESS_SET(2);
                            if (MotionDriver.Interface_Get_MAC_From_Sensor(2) == 0)
                            {
                                if (MotionDriver.Interface_Set_MAC_To_Receiver_Sensor(2) == 0)
                                {
                                    L_Adapt_Sucess = true;
                                }
                            }
                        }
                    }

                }

                // Runs in the same pass as a left success, so the right side is tried at once.
                if (L_Adapt_Sucess && !R_Adapt_Sucess)
                {
                    StringBuilder Serial_Number = new StringBuilder();
                    if (MotionDriver.Interface_Get_Foot_Sensor_Serial_Number(Serial_Number) == 0)
                    {
                        // A serial equal to the stored left one means the same sensor still
                        // answers, so nothing happens and polling continues until a different
                        // sensor replies.
                        if(Serial_Number.ToString().TrimEnd() != System_Info.Serial_Number_Left)
                        {
                            System_Info.Serial_Number_Right = Serial_Number.ToString().TrimEnd();
                            if (MotionDriver.Interface_Set_Foot_Sensor_Deep_Sleep_Status(1) == 0)
                            {
                                // Right uses device address 3 with the same sequence as the left
                                // side.
                                MotionDriver.Ankle_PACKET_DEVICE_ADDRESS_SET(3);
                                if (MotionDriver.Interface_Get_MAC_From_Sensor(3) == 0)
                                {
                                    if (MotionDriver.Interface_Set_MAC_To_Receiver_Sensor(3) == 0)
                                    {
                                        R_Adapt_Sucess = true;
                                        Adapt_Sucess_thread = false;// L 和 R 完成時停止運作執行緒
                                    }
                                }
                            }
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
                // Activates double buffering at Form level. All child 
                // Controls will be painted from bottom to top.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }


        /// <summary>
        /// Forces a full collection, waits for finalizers, then on Windows NT passes -1, -1 to
        /// SetProcessWorkingSetSize, which asks the OS to trim the process working set.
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

        private void Button_Close_Click(object sender, EventArgs e)
        {
            // Cancel tells a caller using ShowDialog that pairing was abandoned; Close then runs
            // the FormClosed handler that stops the worker.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void label_Next_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void label_Next_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void label_Next_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressed look with lower-alpha fill and border and a grey label; MouseUp restores the
            // normal colors.
            Button_Finish.BackColor = System.Drawing.Color.FromArgb(25, 5, 195, 222);
            Button_Finish.BorderColor = System.Drawing.Color.FromArgb(127, 5, 195, 222);
            label_Finish.ForeColor = System.Drawing.Color.FromArgb(142, 164, 174);
        }

        /// <summary>
        /// Stops the animation, signals the worker loop to exit and waits for it, whichever way the form closes.
        /// </summary>
        private void Adaptation_Form_Walk_C_Foot_FormClosed(object sender, FormClosedEventArgs e)
        {
            adaptation_loading_timer.Enabled = false;
            adaptation_loading_timer.Dispose();
            Adapt_Sucess_thread = false;
            // Blocks the UI thread until the worker finishes its current sleep and driver calls
            // and sees the cleared flag.
            Adapt_thread.Join();
        }

        private void label_Next_MouseUp(object sender, MouseEventArgs e)
        {
            // The release does nothing until both flags are set.
            if (!L_Adapt_Sucess || !R_Adapt_Sucess)
            {
                return;
            }
            this.Focus();
            Button_Finish.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            Button_Finish.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            label_Finish.ForeColor = Color.White;
            Adapt_Sucess_thread = false;
            // The cleared flag ends the loop at its next check, and Abort is called on the worker;
            // Close below also runs FormClosed, which joins it.
            Adapt_thread.Abort();
            this.Close();
            FlushMemory();
            // ShowDialog keeps this handler waiting until the tips form closes.
            Adaptation_Form_Walk_C_Tips Adaptation_Form_Walk_C_Tips_ = new Adaptation_Form_Walk_C_Tips();
            Adaptation_Form_Walk_C_Tips_.ShowDialog();
        }

        /// <summary>
        /// Win32 binding used only by FlushMemory.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll",
            EntryPoint = "SetProcessWorkingSetSize")]
        private static extern bool SetProcessWorkingSetSize(IntPtr process,
            int minSize, int maxSize);
    }
}
