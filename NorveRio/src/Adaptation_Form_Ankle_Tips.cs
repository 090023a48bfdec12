/*
 * Shows the ankle tip screen. Pressing the Next label shows pressed colours. Releasing it restores
 * the colours, closes this form, runs FlushMemory and then opens ZalmeTro.Adaptation_Form_AllDone
 * modally.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace NorveRio
{
    public partial class Adaptation_Form_Ankle_Tips : Form
    {
        [DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
        private static extern bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        public Adaptation_Form_Ankle_Tips()
        {
            InitializeComponent();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams Params = base.CreateParams;
                // Windows paints the child controls bottom to top with double buffering, which
                // reduces flicker behind the transparent labels.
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

        private void label_Next_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_Next_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Pressed look: fill alpha 25, border alpha 127, grey text. MouseUp puts back the
        /// designer's colours.
        /// </summary>
        private void label_Next_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Next.BackColor = Color.FromArgb(25, 5, 195, 222);
            Button_Next.BorderColor = Color.FromArgb(127, 5, 195, 222);
            label_Next.ForeColor = Color.FromArgb(142, 164, 174);
        }

        /// <summary>
        /// ShowDialog blocks, so this handler returns only after the all-done form is closed.
        /// </summary>
        private void label_Next_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Next.BackColor = Color.FromArgb(51, 5, 195, 222);
            Button_Next.BorderColor = Color.FromArgb(5, 195, 222);
            label_Next.ForeColor = Color.White;

            this.Close();

            Adaptation_Form_Ankle_Tips.FlushMemory();

            Form Adaptation_Form_AllDone = new ZalmeTro.Adaptation_Form_AllDone();
            Adaptation_Form_AllDone.ShowDialog();
        }
    }
}
