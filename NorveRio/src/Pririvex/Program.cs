using System;
using System.IO;
using System.Windows.Forms;
using IxviLio;
using RENRITRO_Helper;

namespace Pririvex
{
    /// <summary>
    /// Starts the Loco plug-in on its own, with its home page as the main window.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The main program opens the log and makes the data folders before it loads the
            // plug-in; on its own, the part does it here.
            ComUtility.Gateway_Log = new LogManager(ComUtility.Log_File_Path, "RENRITRO_Gateway");
            foreach (string folder in new[] { ComUtility.Appdata_Local_Diretory, ComUtility.Backup_Config_Diretory, ComUtility.Appdata_Roaming_Diretory, ComUtility.Backup_Gameinfo_Diretory, ComUtility.Firmware_directory })
            {
                Directory.CreateDirectory(folder);
            }
            // As Gateway.Program sets for its main window: the device and the main form.
            ComUtility.RENRITRODevice = ComUtility.RENRITRODeviceType.loco;
            NorveRio.Home_Form_Loco_Main home = new NorveRio.Home_Form_Loco_Main();
            SystemInfo.formParent = home;
            Application.Run(home);
            // As the check tool's main window does when closed: end the process, whose foreground
            // threads (the experience feedback upload) would keep it running.
            Environment.Exit(0);
        }
    }
}
