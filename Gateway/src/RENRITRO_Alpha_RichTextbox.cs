/*
 * Two RichTextBox subclasses that, when msftedit.dll loads, switch the native window class to
 * RICHEDIT50W and add extended style 0x20 (WS_EX_TRANSPARENT) as the handle is created. Both do
 * the same thing in CreateParams. The second class also overrides OnPaint, but it only forwards to
 * the base. Each owns a components container that Dispose releases.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Gateway
{
    public class RENRITRO_Alpha_RichTextbox : RichTextBox
    {
        private System.ComponentModel.IContainer components = null;

        public RENRITRO_Alpha_RichTextbox()
        {
            InitializeComponent();
        }

        #region dll
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                {
                    // CreateParams is read whenever the handle is created, so LoadLibrary runs
                    // each time; if it returns zero, the base class name and styles are kept and
                    // no transparency flag is added.
                    if (LoadLibrary("msftedit.dll") != System.IntPtr.Zero)
                    {
                        cp.ExStyle |= 0x020;
                        // This window class is registered by msftedit.dll, so it is set only after
                        // a non-zero module handle shows the library is loaded.
                        cp.ClassName = "RICHEDIT50W";
                    }
                }
                return cp;
            }
        }
        /// <summary>
        /// Platform invoke into kernel32; CharSet.Auto selects the Unicode entry point on current
        /// Windows.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        static extern System.IntPtr LoadLibrary(string lpFileName);
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
    /// <summary>
    /// Same transparent RICHEDIT50W setup as RENRITRO_Alpha_RichTextbox.
    /// </summary>
    public class RENRITRO_TransTextBox : RichTextBox
    {
        private System.ComponentModel.IContainer components = null;

        public RENRITRO_TransTextBox()
        {
            InitializeComponent();
        }

        #region RENRITRO_TransTextBox 启用透明效果
        /// <summary>
        /// The override passes painting straight to the base and adds no drawing of its own.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                {
                    // If msftedit.dll cannot be loaded, the control keeps the default class given
                    // by base.CreateParams.
                    if (LoadLibrary("msftedit.dll") != System.IntPtr.Zero)
                    {
                        cp.ExStyle |= 0x020;
                        cp.ClassName = "RICHEDIT50W";
                    }
                }
                return cp;
            }
        }
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        static extern System.IntPtr LoadLibrary(string lpFileName);
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
