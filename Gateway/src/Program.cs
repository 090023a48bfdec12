using System;
using System.Windows.Forms;

namespace Gateway
{
    static class Program
    {
        /// <summary>
        /// A device switch restarts the program with the device's name as the first argument and
        /// the old instance's process id as the second (ComUtility.RENRITRO_Gateway_Restart);
        /// otherwise the guide looks for a device, sets it when one is found or chosen, and reads
        /// the stored user. The main window then runs for the device.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (args.Length > 0)
            {
                IxviLio.ComUtility.RENRITRODevice = (IxviLio.ComUtility.RENRITRODeviceType)Enum.Parse(typeof(IxviLio.ComUtility.RENRITRODeviceType), args[0]);
                IxviLio.Configs.UserInfoRead();
                // The instance the switch restarts from does not end itself: it ends here.
                if (args.Length > 1)
                {
                    IxviLio.ComUtility.Kill_Process(int.Parse(args[1]));
                }
            }
            else
            {
                new GuideForm(0).ShowDialog();
            }
            Home_Form home = new Home_Form(IxviLio.System_Info.Regedit_Get_Show_Mode(), IxviLio.ComUtility.RENRITRODevice);
            IxviLio.SystemInfo.formParent = home;
            Application.Run(home);
        }
    }
}
