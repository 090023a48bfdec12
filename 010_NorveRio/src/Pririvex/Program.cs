using System;
using System.Windows.Forms;

namespace Pririvex
{
    /// <summary>
    /// Main has an empty body, so the application exits immediately without showing a form.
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
