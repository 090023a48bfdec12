using System;
using System.Windows.Forms;

namespace ZalmeTro
{
    /// <summary>
    /// Entry point. Windows Forms requires STA, and Main starts no forms.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        [STAThread]
        static void Main()
        {
        }
    }
}
