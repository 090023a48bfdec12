using System;
using System.Windows.Forms;

namespace ZalmeTro
{
    /// <summary>
    /// Entry point. Windows Forms requires STA; Main runs the part's main window.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The main window logs through Gateway_Log and writes into these folders, which the
            // host program sets up otherwise.
            IxviLio.ComUtility.Gateway_Log = new RENRITRO_Helper.LogManager(IxviLio.ComUtility.Log_File_Path, "ZalmeTro");
            foreach (string folder in new[] { IxviLio.ComUtility.Backup_Config_Diretory, IxviLio.ComUtility.Backup_Gameinfo_Diretory, IxviLio.ComUtility.Firmware_directory })
            {
                System.IO.Directory.CreateDirectory(folder);
            }
            // As Gateway.Program sets for its main window: the device and the main form.
            IxviLio.ComUtility.RENRITRODevice = IxviLio.ComUtility.RENRITRODeviceType.walk_c;
            Home_Form_Walk_C_Main home = new Home_Form_Walk_C_Main();
            IxviLio.SystemInfo.formParent = home;
            Application.Run(home);
            // As the check tool's main window does when closed: end the process, whose foreground
            // threads (the experience feedback upload) would keep it running.
            Environment.Exit(0);
        }
    }
}
