/*
 * Shows the connection state of a sensor kit in a borderless window that the user can drag by a
 * panel. A timer polls KATSDKInterfaceHelper every 30 ms and rewrites the name, serial and status
 * labels and the status image. It also publishes the result to SystemInfo.c2SensorsStatus.
 * Dragging moves this window and the parent form passed to the constructor to the same screen
 * point. The back button closes the window, whose FormClosed handler stops and disposes the timer,
 * and then trims process memory.
 */
using IxviLio;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ObraRo
{
    public partial class Device_Manager_Form_Mini : Form
    {
        private Timer Update_Timer = new Timer();
        /// <summary>
        /// Form handed in by the caller and moved along with this window during a drag; it may be
        /// null, which the move handler checks.
        /// </summary>
        private Form parent;

        /// <summary>
        /// Offset from the cursor to the window's top-left corner, set on mouse down and added to
        /// the screen cursor position on every move while isMouseDown is true.
        /// </summary>
        private Point mouseOffset;
        private bool isMouseDown = false;

        [DllImport("User32.dll", EntryPoint = "MoveWindow")]
        static extern bool MoveWindow(IntPtr h, int x, int y, int width, int height, bool redraw);
        [DllImportAttribute("kernel32.dll")]
        private static extern bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        

        public Device_Manager_Form_Mini(Form parent)
        {
            this.parent = parent;

            InitializeComponent();

           
            // Runs the tick once by hand so the labels and image show the current state before the
            // first 30 ms interval elapses.
            Update_Timer_Tick(null, null);

            Update_Timer.Interval = 30;
            Update_Timer.Tick += new EventHandler(Update_Timer_Tick);
            Update_Timer.Enabled = true;
            
        }

        private void ToolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText(TextFormatFlags.Default);
        }

      
        private void Update_Timer_Tick(object sender, EventArgs e)
        {

            if (KATSDKInterfaceHelper.miniShakeConnect)
            {
                label_Sensor_Name.Text = "RENRITRO MiniS Sensor Kit";
            }
            else
            {
                label_Sensor_Name.Text = "RENRITRO Mini Sensor Kit";
            }


            // A null serial number makes the lifted comparison false, so both null and empty
            // strings take the disconnected branch.
            if (KATSDKInterfaceHelper.serialNumber?.Length > 0)
            {
                label_Sensor_Sn.Text = "SN: " + KATSDKInterfaceHelper.serialNumber;
                SystemInfo.c2SensorsStatus = SystemInfo.C2SensorsStatus.Connected;
                label_Vehicle_Kit.Text = "[Connected]";
                picReceiverStatus.BackgroundImage = ObraRo.Properties.Resources.c2_Sensors_Connected;
            }
            else
            {
                label_Sensor_Sn.Text = "SN: Null";
                SystemInfo.c2SensorsStatus = SystemInfo.C2SensorsStatus.Disconnected;
                label_Vehicle_Kit.Text = "[Disconnected]";
                picReceiverStatus.BackgroundImage = ObraRo.Properties.Resources.c2_Sensors_Disconnected;
            }

        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Composited painting draws the window and its children off screen together, which
                // keeps the frequent label and image updates from flickering.
                cp.ExStyle |= 0x02000000; // WS_EX_COMPOSITED 
                return cp;
            }
        }


        static void FlushMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                // Passing -1 for both sizes asks Windows to trim this process's working set after
                // the forced collection.
                SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
            }
        }

        private void panel_Drog_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                int xOffset;
                int yOffset;
                if (SystemInformation.MouseButtonsSwapped)
                {
                    // Example: a click at (40,10) with a 4 pixel frame border gives an offset of
                    // (-44,-14).
                    xOffset = -e.X - SystemInformation.FrameBorderSize.Width;
                    yOffset = -e.Y - SystemInformation.FrameBorderSize.Height;
                }
                else
                {
                    xOffset = -e.X - SystemInformation.FrameBorderSize.Width;
                    yOffset = -e.Y - SystemInformation.FrameBorderSize.Height;
                }
                mouseOffset = new Point(xOffset, yOffset);
                isMouseDown = true;
            }
        }

        private void panel_Drog_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown == true)
            {
                // The window stays on top only while dragging, and mouse up resets it.
                TopMost = true;
                Point mousePos = MousePosition;
                // Continuing the example, a screen cursor at (500,300) moves the window and its
                // parent to (456,286).
                mousePos.Offset(mouseOffset.X, mouseOffset.Y);
                Location = mousePos;
                if (parent != null)
                {
                    parent.Location = mousePos;
                }
                    
            }
        }

        private void panel_Drog_MouseUp(object sender, MouseEventArgs e)
        {
            TopMost = false;
            isMouseDown = false;
        }

        private void Button_Back_MouseDown(object sender, MouseEventArgs e)
        {
            Cursor = Cursors.Default;

            Close();

            FlushMemory();
        }

        private void Button_Back_MouseEnter(object sender, System.EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void Button_Back_MouseLeave(object sender, System.EventArgs e)
        {
            Cursor = Cursors.Default;
        }


        private void Device_Manager_Form_Walk_C2_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stopping and disposing the timer here keeps Update_Timer_Tick from writing to
            // controls after the form has closed.
            Update_Timer.Enabled = false;
            Update_Timer.Dispose();
        }
    }
}
