/*
 * Shows a tips screen in the pairing flow. Releasing the Next label restores the button's normal
 * colors, closes this form, trims memory and opens the all-done form modally, while the close
 * panel only closes and trims memory. The designer wires the close panel to the Next label's hover
 * handlers for its hand cursor.
 */
using IxviLio;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZalmeTro
{
    public partial class Adaptation_Form_Walk_C_Tips : Form
    {
        public Adaptation_Form_Walk_C_Tips()
        {
            InitializeComponent();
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
        /// Same sequence as in the foot form: a full collection, finalizers, then a working-set
        /// trim on Windows NT.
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
            Cursor = Cursors.Hand;
        }

        private void label_Next_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void label_Next_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressed look, undone in label_Next_MouseUp.
            Button_Next.BackColor = System.Drawing.Color.FromArgb(25, 5, 195, 222);
            Button_Next.BorderColor = System.Drawing.Color.FromArgb(127, 5, 195, 222);
            label_Next.ForeColor = System.Drawing.Color.FromArgb(142, 164, 174);
        }

        private void label_Next_MouseUp(object sender, MouseEventArgs e)
        {
            this.Focus();
            Button_Next.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            Button_Next.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            label_Next.ForeColor = Color.White;
            // Close is requested before the all-done form opens; ShowDialog below then keeps this
            // handler waiting until that form closes.
            this.Close();
            FlushMemory();

            Adaptation_Form_AllDone Adaptation_Form_AllDone_ = new Adaptation_Form_AllDone();
            Adaptation_Form_AllDone_.ShowDialog();

        }

        private void Button_Close_Click(object sender, EventArgs e)
        {
            // Ends the flow here without opening the all-done form.
            this.Close();
            FlushMemory();
        }


        [System.Runtime.InteropServices.DllImport("kernel32.dll",
           EntryPoint = "SetProcessWorkingSetSize")]
        private static extern bool SetProcessWorkingSetSize(IntPtr process,
            int minSize, int maxSize);
    }
}
