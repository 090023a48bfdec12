// Stand-in for Cjwdev.WindowsApi (outside code, not served by NuGet): the session, token and process calls the launcher makes, done with the current user's session here.
using System;
using System.Diagnostics;

namespace Cjwdev.WindowsApi
{
    public static class ApiDefinitions
    {
        public struct STARTUPINFO
        {
            public UInt32 cb;
        }

        public struct PROCESS_INFORMATION
        {
            public IntPtr hProcess;
            public IntPtr hThread;
            public UInt32 dwProcessId;
            public UInt32 dwThreadId;
        }

        /// <summary>
        /// Here the console session is the session of this process.
        /// </summary>
        public static UInt32 WTSGetActiveConsoleSessionId()
        {
            return (UInt32)Process.GetCurrentProcess().SessionId;
        }

        /// <summary>
        /// The token of the session's user, who here is the user running this process.
        /// </summary>
        public static bool WTSQueryUserToken(UInt32 SessionId, ref IntPtr phToken)
        {
            phToken = System.Security.Principal.WindowsIdentity.GetCurrent().Token;
            return true;
        }

        /// <summary>
        /// Starts the program as the token's user, who here is this process's user.
        /// </summary>
        public static bool CreateProcessAsUser(IntPtr hToken, string lpApplicationName, string lpCommandLine, IntPtr lpProcessAttributes, IntPtr lpThreadAttributes,
            bool bInheritHandles, UInt32 dwCreationFlags, IntPtr lpEnvironment, string lpCurrentDirectory, ref STARTUPINFO lpStartupInfo, out PROCESS_INFORMATION lpProcessInformation)
        {
            ProcessStartInfo info = new ProcessStartInfo(System.IO.Path.GetFullPath(lpApplicationName), lpCommandLine ?? string.Empty);
            info.UseShellExecute = false;
            info.WorkingDirectory = lpCurrentDirectory;
            Process process = Process.Start(info);
            lpProcessInformation = new PROCESS_INFORMATION { hProcess = process.Handle, dwProcessId = (UInt32)process.Id };
            return true;
        }

        public static bool CloseHandle(IntPtr hObject)
        {
            return true;
        }
    }
}
