using System;
using System.Runtime.InteropServices;

using System.Windows.Forms;

namespace MimeRio
{
    /// <summary>
    /// Application entry class.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Attaches a console window to this GUI process so console output becomes visible.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern bool AllocConsole();

        /// <summary>
        /// Application main entrance.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.Run(new FrmMain());
        }
    }
}
