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
            Application.Run(new Home_Form_Walk_C_Main());
        }
    }
}
