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
            // As Gateway.Program sets for its main window: the device, which the status poll and
            // the config files follow, and the main form, which the device manager's close reads.
            IxviLio.ComUtility.RENRITRODevice = IxviLio.ComUtility.RENRITRODeviceType.walk_c2;
            FrmMain main = new FrmMain();
            IxviLio.SystemInfo.formParent = main;
            Application.Run(main);
        }
    }
}
