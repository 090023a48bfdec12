using System;
using System.Runtime.InteropServices;

namespace Gateway
{
    /// <summary>
    /// Starts a program through the Windows shell (shell32 ShellExecute), shown normally.
    /// </summary>
    public static class ShellExecuteHelper
    {
        [DllImport("shell32.dll", CharSet = CharSet.Unicode, EntryPoint = "ShellExecuteW")]
        private static extern IntPtr ShellExecute(IntPtr hwnd, string lpOperation, string lpFile, string lpParameters, string lpDirectory, int nShowCmd);

        public static IntPtr ShellExecute(IntPtr hwnd, string verb, string file, string parameters)
        {
            return ShellExecute(hwnd, verb, file, parameters, null, 1);
        }
    }
}
