/*
 * Prepares the machine for the gateway and then starts it, in one of three modes chosen by the
 * command-line arguments. With no arguments it copies the running account's openvr folder into the
 * system profile, writes both paths to a small text file beside the executable, grants Everyone
 * and Users access on the copy and traverse rights on four of its ancestors, and stores the config
 * path in the registry. With the single service-control argument it rereads those paths from that
 * file and repeats the copy and ACL steps. Both of these modes then install and start the service,
 * stop the SteamVR processes, deploy driver files into each runtime listed in openvrpaths.vrpath,
 * and start Gateway.exe in the console user's session, while the three-argument mode only writes
 * one registry value and exits.
 */
using Cjwdev.WindowsApi;
using Microsoft.Win32;
using Newtonsoft.Json;
using RENRITRO_Helper;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;
using System.Threading;

namespace Gateway_Launch
{
    /// <summary>
    /// Holds the shared static paths, the logger and the Win32 declarations; Main is the entry
    /// point and every other method here is a static helper it calls, directly or through another
    /// helper.
    /// </summary>
    class Program
    {
        /// <summary>
        /// Concatenations below such as App_Directory + "openvrpaths.katvrpath" have no separator
        /// of their own, so they depend on BaseDirectory ending in a path separator.
        /// </summary>
        public static string App_Directory = AppDomain.CurrentDomain.BaseDirectory;
        public static string Server_Log_Path = App_Directory + @"\Service_Log\";
        /// <summary>
        /// Single logger shared by every method in this class; each entry carries a level such as
        /// Testing, Trace or Error.
        /// </summary>
        static LogManager Server_Log = new LogManager(Server_Log_Path, "RENRITRO Gateway Service");
        /// <summary>
        /// Built during static initialisation with a name and a size of 1024, so it exists before
        /// Main runs its first line.
        /// </summary>
        public static RENRITRO_MemoryMap RENRITRO_MemoryMap_Control = new RENRITRO_MemoryMap("MELDAFEN", 1024);
        /// <summary>
        /// Points into the running account's profile; Check_And_Create_Regedit_Argument writes this
        /// string as the "config" value of the gateway's registry key.
        /// </summary>
        static string config_path = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) + @"\AppData\Local\RENRITRO_Gateway\config.ini";

        /// <summary>
        /// Root HKLM handle from which both registry helpers open SOFTWARE for writing, so those
        /// helpers need write access to the machine hive.
        /// </summary>
        static RegistryKey key_localmachine = Registry.LocalMachine;
        /// <summary>
        /// Subkey name under HKLM\SOFTWARE; existence checks compare it ignoring case, in the same
        /// way the registry treats key names.
        /// </summary>
        static string Regedit_keyName = "RENRITRO_Gateway";
        /// <summary>
        /// Copy source: starts as the running account's openvr folder and is replaced in service
        /// mode by the value read from openvrpaths.katvrpath.
        /// </summary>
        public static string OPENVR_Appdata_Local_Diretory = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) + @"\AppData\Local\openvr";
        /// <summary>
        /// Copy destination inside the system profile under System32\config; service mode can also
        /// replace it from openvrpaths.katvrpath.
        /// </summary>
        public static string OPENVR_Windows_Appdata_Local_Diretory = Environment.GetFolderPath(Environment.SpecialFolder.System) + @"\config\systemprofile\AppData\Local\openvr";




        /// <summary>
        /// Desired-access mask passed to DuplicateTokenEx in CreateProcess.
        /// </summary>
        public const int GENERIC_ALL_ACCESS = 0x10000000;

        /// <summary>
        /// Returns the session ID of the physical console; ShowMessageBox and CreateProcess use it
        /// to reach the signed-in user rather than this process's own session.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern int WTSGetActiveConsoleSessionId();

        /// <summary>
        /// Zero selects the local server when passed as the server handle to WTSSendMessage.
        /// </summary>
        static IntPtr WTS_CURRENT_SERVER_HANDLE = IntPtr.Zero;
        [DllImport("kernel32.dll")]
        public static extern uint GetLastError();
        /// <summary>
        /// Strings are marshalled as ANSI, and ShowMessageBox passes string.Length as each length;
        /// with bWait false the call returns without waiting for the user to respond.
        /// </summary>
        [DllImport("wtsapi32.dll", SetLastError = true)]
        public static extern bool WTSSendMessage(
            IntPtr hServer,
            [MarshalAs(UnmanagedType.I4)] int SessionId,
            [MarshalAs(UnmanagedType.LPStr)] String pTitle,
            [MarshalAs(UnmanagedType.U4)] int TitleLength,
            [MarshalAs(UnmanagedType.LPStr)] String pMessage,
            [MarshalAs(UnmanagedType.U4)] int MessageLength,
            [MarshalAs(UnmanagedType.U4)] int Style,
            [MarshalAs(UnmanagedType.U4)] int Timeout,
            [MarshalAs(UnmanagedType.U4)] out int pResponse,
            bool bWait);
        /// <summary>
        /// Filled in by CreateProcessAsUser; CreateProcess closes the two handles it receives.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct PROCESS_INFORMATION
        {
            public IntPtr hProcess;
            public IntPtr hThread;
            public int dwProcessID;
            public int dwThreadID;
        }

        /// <summary>
        /// Length must be set to the marshalled size before the struct is passed, as CreateProcess
        /// does.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct SECURITY_ATTRIBUTES
        {
            public int Length;
            public IntPtr lpSecurityDescriptor;
            public bool bInheritHandle;
        }

        /// <summary>
        /// Sequential layout keeps the fields in the Win32 order; cb must hold the marshalled size
        /// before the struct is passed.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct STARTUPINFO
        {
            public int cb;
            public String lpReserved;
            public String lpDesktop;
            public String lpTitle;
            public Int32 dwX;
            public Int32 dwY;
            public Int32 dwXSize;
            public Int32 dwXCountChars;
            public Int32 dwYCountChars;
            public Int32 dwFillAttribute;
            public Int32 dwFlags;
            public Int16 wShowWindow;
            public Int16 cbReserved2;
            public IntPtr lpReserved2;
            public IntPtr hStdInput;
            public IntPtr hStdOutput;
            public IntPtr hStdError;
        }

        /// <summary>
        /// Values run 0 to 3, so SecurityIdentification is 1; DuplicateTokenEx takes the level as a
        /// plain Int32.
        /// </summary>
        public enum SECURITY_IMPERSONATION_LEVEL
        {
            SecurityAnonymous,
            SecurityIdentification,
            SecurityImpersonation,
            SecurityDelegation
        }

        /// <summary>
        /// TokenPrimary is pinned to 1, which makes TokenImpersonation 2.
        /// </summary>
        public enum TOKEN_TYPE
        {
            TokenPrimary = 1,
            TokenImpersonation
        }

        #region Win32 Token / Process Creation

        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        public static extern bool CloseHandle(IntPtr handle);

        /// <summary>
        /// CharSet.Ansi marshals the application name, command line and directory as ANSI strings;
        /// the two structs and PROCESS_INFORMATION are passed by reference so the call can fill in
        /// the latter.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern bool CreateProcessAsUser(
            IntPtr hToken,
            string lpApplicationName,
            string lpCommandLine,
            ref SECURITY_ATTRIBUTES lpProcessAttributes,
            ref SECURITY_ATTRIBUTES lpThreadAttributes,
            bool bInheritHandle,
            Int32 dwCreationFlags,
            IntPtr lpEnvrionment,
            string lpCurrentDirectory,
            ref STARTUPINFO lpStartupInfo,
            ref PROCESS_INFORMATION lpProcessInformation
            );


        /// <summary>
        /// Impersonation level and token type are taken as raw integers, so callers pass the enum
        /// values as numbers.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true)]
        public static extern bool DuplicateTokenEx(
            IntPtr hExistingToken,
            Int32 dwDesiredAccess,
            ref SECURITY_ATTRIBUTES lpThreadAttributes,
            Int32 ImpersonationLevel,
            Int32 dwTokenType,
            ref IntPtr phNewToken);

        /// <summary>
        /// Returns the primary token of the user signed in to the given session through the out
        /// parameter.
        /// </summary>
        [DllImport("wtsapi32.dll", SetLastError = true)]
        public static extern bool WTSQueryUserToken(
            int sessionId,
            out IntPtr Token);

        /// <summary>
        /// Builds an environment block for the given token; the pointer comes back through the out
        /// parameter.
        /// </summary>
        [DllImport("userenv.dll", SetLastError = true)]
        static extern bool CreateEnvironmentBlock(out IntPtr lpEnvironment, IntPtr hToken, bool bInherit);



        #endregion

        /// <summary>
        /// Declared against a native library that is loaded only when this function is first
        /// called.
        /// </summary>
        [DllImport("RENRITRONativeSDK.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern string GetVRPath();


        [DllImport("VR_API.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern string Get_VR_Path();

        /// <summary>
        /// Chooses a mode from the argument count and the first argument; only the no-argument and
        /// service-control modes go on to the driver deployment and the gateway launch after the if
        /// chain.
        /// </summary>
        static void Main(string[] args)
        {
            // Every argument is logged at Testing level before any branch runs, so the log shows
            // how the launcher was invoked.
            Server_Log.WriteLog(LogFile.Testing, "Gateway Launch arguments num: " + args.Length);
            for (int i = 0; i < args.Length; i++)
            {
                Server_Log.WriteLog(LogFile.Testing, "Gateway Launch argument " + i + " : " + args[i]);
            }
            // No arguments marks a start by a user rather than by the service.
            if (args.Length == 0)
            {
                Server_Log.WriteLog(LogFile.Trace, "Open Gateway_Launch By User");
                Server_Log.WriteLog(LogFile.Trace, "OPENVR_Appdata_Local_Diretory:  " + OPENVR_Appdata_Local_Diretory);
                Server_Log.WriteLog(LogFile.Trace, "OPENVR_Windows_Appdata_Local_Diretory:  " + OPENVR_Windows_Appdata_Local_Diretory);
                // CopyDirectory overwrites existing files, and its true or false result is written
                // straight into the log line.
                Server_Log.WriteLog(LogFile.Trace, "OPENVR_PATH_COPY: " + CopyDirectory(OPENVR_Appdata_Local_Diretory, OPENVR_Windows_Appdata_Local_Diretory, true));


                // FileMode.Create truncates any earlier file. The content is two lines of the form
                // name|path joined by CRLF, for example
                // "OPENVR_Appdata_Local_Diretory|C:\Users\x\AppData\Local\openvr", and the service
                // branch parses this file.
                FileStream fs_katvrpath = new FileStream(App_Directory + @"openvrpaths.katvrpath", FileMode.Create, FileAccess.Write);
                StreamWriter sw_katvrpath = new StreamWriter(fs_katvrpath, Encoding.UTF8); //開啟檔案
                sw_katvrpath.Write("OPENVR_Appdata_Local_Diretory|" + OPENVR_Appdata_Local_Diretory + "\r\nOPENVR_Windows_Appdata_Local_Diretory|" + OPENVR_Windows_Appdata_Local_Diretory);
                sw_katvrpath.Close();
                fs_katvrpath.Close();

                // For the destination ...\System32\config\systemprofile\AppData\Local\openvr, the
                // four parents walked below are Local, AppData, systemprofile and config; each
                // sits in its own try so one failure does not stop the rest.
                DirectoryInfo folder = new DirectoryInfo(OPENVR_Windows_Appdata_Local_Diretory);
                Server_Log.WriteLog(LogFile.Trace, "Edit ACL:" + folder.FullName);
                try
                {
                    // The openvr copy itself gets inherited read and execute rights for Everyone
                    // and Users.
                    AddSecurityControll2Folder(folder.FullName);
                    Server_Log.WriteLog(LogFile.Trace, "Edit Sucess");
                }
                catch (Exception ex)
                {
                    Server_Log.WriteLog(LogFile.Trace, "Result false:" + ex.ToString());
                }
                Server_Log.WriteLog(LogFile.Trace, "Edit ACL:" + folder.Parent.FullName);
                try
                {
                    // Ancestors get only traverse-level rights, which let those accounts pass
                    // through toward openvr without the inherited read rights given to openvr
                    // itself.
                    AddTraverseControll2Folder(folder.Parent.FullName);
                    Server_Log.WriteLog(LogFile.Trace, "Edit Sucess");
                }
                catch (Exception ex)
                {
                    Server_Log.WriteLog(LogFile.Trace, "Result false:" + ex.ToString());
                }
                Server_Log.WriteLog(LogFile.Trace, "Edit ACL:" + folder.Parent.Parent.FullName);
                try
                {
                    AddTraverseControll2Folder(folder.Parent.Parent.FullName);
                    Server_Log.WriteLog(LogFile.Trace, "Edit Sucess");
                }
                catch (Exception ex)
                {
                    Server_Log.WriteLog(LogFile.Trace, "Result false:" + ex.ToString());
                }
                Server_Log.WriteLog(LogFile.Trace, "Edit ACL:" + folder.Parent.Parent.Parent.FullName);
                try
                {
                    AddTraverseControll2Folder(folder.Parent.Parent.Parent.FullName);
                    Server_Log.WriteLog(LogFile.Trace, "Edit Sucess");
                }
                catch (Exception ex)
                {
                    Server_Log.WriteLog(LogFile.Trace, "Result false:" + ex.ToString());
                }
                Server_Log.WriteLog(LogFile.Trace, "Edit ACL:" + folder.Parent.Parent.Parent.Parent.FullName);
                try
                {
                    AddTraverseControll2Folder(folder.Parent.Parent.Parent.Parent.FullName);
                    Server_Log.WriteLog(LogFile.Trace, "Edit Sucess");
                }
                catch (Exception ex)
                {
                    Server_Log.WriteLog(LogFile.Trace, "Result false:" + ex.ToString());
                }




                // Only the user-started branch writes the config path to the registry; the service
                // branch skips this step.
                Check_And_Create_Regedit_Argument();
            }
            else if (args.Length == 1 && args[0].Equals("RENRITRO_SERVICE_CONTROL"))
            {
                // File.OpenText sits outside any try, so a missing openvrpaths.katvrpath throws
                // out of Main before the copy, ACL and launch steps run.
                Server_Log.WriteLog(LogFile.Trace, "Open Gateway_Launch By Service");
                using (StreamReader sr = File.OpenText(App_Directory + @"openvrpaths.katvrpath"))
                {
                    string line;
                    // Each line is matched by the name before '|', so the two lines may come in
                    // either order, and a line with an unknown name leaves the default path in
                    // place. The branch expects the two lines written by the user-started mode,
                    // since a missing line gives null to Split.
                    line = sr.ReadLine();
                    if (line.Split('|')[0].TrimEnd().Equals("OPENVR_Appdata_Local_Diretory"))
                    {
                        // Split('|')[1] keeps the text between the first and second '|', and
                        // TrimEnd removes trailing whitespace from the path.
                        OPENVR_Appdata_Local_Diretory = line.Split('|')[1].TrimEnd();
                    }
                    else if (line.Split('|')[0].TrimEnd().Equals("OPENVR_Windows_Appdata_Local_Diretory"))
                    {
                        OPENVR_Windows_Appdata_Local_Diretory = line.Split('|')[1].TrimEnd();
                    }
                    line = sr.ReadLine();
                    if (line.Split('|')[0].TrimEnd().Equals("OPENVR_Appdata_Local_Diretory"))
                    {
                        OPENVR_Appdata_Local_Diretory = line.Split('|')[1].TrimEnd();
                    }
                    else if (line.Split('|')[0].TrimEnd().Equals("OPENVR_Windows_Appdata_Local_Diretory"))
                    {
                        OPENVR_Windows_Appdata_Local_Diretory = line.Split('|')[1].TrimEnd();
                    }
                    Server_Log.WriteLog(LogFile.Trace, "Open Gateway_Launch By Service");
                    Server_Log.WriteLog(LogFile.Trace, "OPENVR_Appdata_Local_Diretory:  " + OPENVR_Appdata_Local_Diretory);
                    Server_Log.WriteLog(LogFile.Trace, "OPENVR_Windows_Appdata_Local_Diretory:  " + OPENVR_Windows_Appdata_Local_Diretory);
                    // The copy uses the paths just read, so it targets the destination recorded by
                    // the user-started run rather than one built from this process's own profile.
                    Server_Log.WriteLog(LogFile.Trace, "OPENVR_PATH_COPY: " + CopyDirectory(OPENVR_Appdata_Local_Diretory, OPENVR_Windows_Appdata_Local_Diretory, true));



                    // Applies the same ACL sequence as the user-started branch: read rights on
                    // openvr, then traverse rights on its four parents.
                    DirectoryInfo folder = new DirectoryInfo(OPENVR_Windows_Appdata_Local_Diretory);
                    Server_Log.WriteLog(LogFile.Trace, "Edit ACL:" + folder.FullName);
                    try
                    {
                        AddSecurityControll2Folder(folder.FullName);
                        Server_Log.WriteLog(LogFile.Trace, "Edit Sucess");
                    }
                    catch (Exception ex)
                    {
                        Server_Log.WriteLog(LogFile.Trace, "Result false:" + ex.ToString());
                    }
                    Server_Log.WriteLog(LogFile.Trace, "Edit ACL:" + folder.Parent.FullName);
                    try
                    {
                        AddTraverseControll2Folder(folder.Parent.FullName);
                        Server_Log.WriteLog(LogFile.Trace, "Edit Sucess");
                    }
                    catch (Exception ex)
                    {
                        Server_Log.WriteLog(LogFile.Trace, "Result false:" + ex.ToString());
                    }
                    Server_Log.WriteLog(LogFile.Trace, "Edit ACL:" + folder.Parent.Parent.FullName);
                    try
                    {
                        AddTraverseControll2Folder(folder.Parent.Parent.FullName);
                        Server_Log.WriteLog(LogFile.Trace, "Edit Sucess");
                    }
                    catch (Exception ex)
                    {
                        Server_Log.WriteLog(LogFile.Trace, "Result false:" + ex.ToString());
                    }
                    Server_Log.WriteLog(LogFile.Trace, "Edit ACL:" + folder.Parent.Parent.Parent.FullName);
                    try
                    {
                        AddTraverseControll2Folder(folder.Parent.Parent.Parent.FullName);
                        Server_Log.WriteLog(LogFile.Trace, "Edit Sucess");
                    }
                    catch (Exception ex)
                    {
                        Server_Log.WriteLog(LogFile.Trace, "Result false:" + ex.ToString());
                    }
                    Server_Log.WriteLog(LogFile.Trace, "Edit ACL:" + folder.Parent.Parent.Parent.Parent.FullName);
                    try
                    {
                        AddTraverseControll2Folder(folder.Parent.Parent.Parent.Parent.FullName);
                        Server_Log.WriteLog(LogFile.Trace, "Edit Sucess");
                    }
                    catch (Exception ex)
                    {
                        Server_Log.WriteLog(LogFile.Trace, "Result false:" + ex.ToString());
                    }
                }
            }
            else if (args.Length == 3 && args[0].Equals("RENRITRO_GATEWAY_REGEDIT"))
            {
                // Example: "RENRITRO_GATEWAY_REGEDIT B 0" sets Boot to 0. int.Parse runs before
                // the helper's own try block, so a non-numeric third argument throws out of Main.
                if (args[1].Equals("B"))
                {
                    Edit_Regedit_Machine_RENRITRO_Gateway("Boot", int.Parse(args[2]));
                }
                else if (args[1].Equals("R"))
                {
                    // "R" targets Receiver_Connect; any other second argument writes nothing.
                    Edit_Regedit_Machine_RENRITRO_Gateway("Receiver_Connect", int.Parse(args[2]));
                }
                // Returns early so this mode never installs the service, deploys drivers or
                // launches the gateway.
                return;
            }
            else
            {
                // Any other argument shape exits without doing anything.
                return;
            }
            // Reached only from the no-argument and service-control branches.
            ClientService.Install_Service();
            ClientService.Start_Service();
            // The whole deployment sits in one try with an empty catch: the first exception
            // abandons the remaining runtimes, but the gateway launch after it still happens.
            try
            {
                string path = string.Empty;
                // The three SteamVR processes are stopped in turn, and each kill waits for exit so
                // the driver files below are replaced while they are not running. A process that
                // cannot be killed or has already exited is ignored inside its own try.
                Process[] processlist = Process.GetProcessesByName("vrwebhelper");
                foreach (Process theprocess in processlist)
                {
                    try
                    {

                        theprocess.Kill();
                        theprocess.WaitForExit();
                    }
                    catch (Exception)
                    {
                    }
                }
                processlist = Process.GetProcessesByName("vrmonitor");
                foreach (Process theprocess in processlist)
                {
                    try
                    {
                        theprocess.Kill();
                        theprocess.WaitForExit();
                    }
                    catch (Exception)
                    {
                    }

                }
                processlist = Process.GetProcessesByName("vrserver");
                foreach (Process theprocess in processlist)
                {
                    try
                    {
                        theprocess.Kill();
                        theprocess.WaitForExit();
                    }
                    catch (Exception)
                    {
                    }

                }
                // Short pause after the kills before the runtime paths are read.
                Thread.Sleep(200);
                bool exists = false;
                // Refreshes the shared SteamVRPath from openvrpaths.vrpath; if the file is absent
                // the earlier value remains, which at startup is a model whose runtime list is
                // null.
                GetSteamVRInstallationPath();
                if (SteamVRPath != null)
                {
                    // A null or empty runtime list skips deployment entirely.
                    if (SteamVRPath.runtime != null && SteamVRPath.runtime.Count() > 0)
                    {
                        foreach (string one_path in SteamVRPath.runtime)
                        {
                            // Each entry is a runtime root folder; every driver path below is
                            // built beneath it.
                            path = one_path;

                            if (!Directory.Exists(path))
                            {
                                exists = false;
                            }
                            else
                            {
                                exists = true;
                            }
                            // A missing runtime folder skips the copy and registration, but the
                            // pause and the cleanup of old driver folders further down still run
                            // for that entry.
                            if (exists)
                            {
                                // driverDir ends with a separator and binDir does not; driverDir +
                                // "resources" below relies on that trailing separator.
                                string driverDir = path + "\\drivers\\renritro_insteam_executor\\";
                                string binDir = path + "\\drivers\\renritro_insteam_executor\\bin";
                                string win64Dir = path + "\\drivers\\renritro_insteam_executor\\bin\\win64\\";
                                // The three folders are checked and created one after another,
                                // from the driver root down to bin\win64.
                                if (!Directory.Exists(driverDir))
                                {

                                    Directory.CreateDirectory(driverDir);
                                }
                                if (!Directory.Exists(binDir))
                                {

                                    Directory.CreateDirectory(binDir);
                                }
                                if (!Directory.Exists(win64Dir))
                                {

                                    Directory.CreateDirectory(win64Dir);
                                }

                                // Delete comes first and copy second. If the source file is
                                // missing, the old target is removed and nothing replaces it.
                                string driverDll = path + "\\drivers\\renritro_insteam_executor\\bin\\win64" + "\\" + "driver_renritro_insteam_executor.dll";
                                // Sources come from the process's current working directory, not
                                // App_Directory, so these copies find files only when the working
                                // directory holds them.
                                string driverDllSource = Environment.CurrentDirectory + "\\driver_renritro_insteam_executor.dll";
                                if (File.Exists(driverDll))
                                {
                                    File.Delete(driverDll);
                                }
                                if (File.Exists(driverDllSource))
                                {
                                    File.Copy(driverDllSource, driverDll);
                                }

                                // The manifest goes into the driver root rather than bin\win64,
                                // with the same delete-then-copy rule.
                                string data_folder = path + "\\drivers\\renritro_insteam_executor";
                                string manifestFile = data_folder + @"\driver.vrdrivermanifest";
                                string manifestSource = Environment.CurrentDirectory + "\\driver.vrdrivermanifest";
                                if (File.Exists(manifestFile))
                                {
                                    File.Delete(manifestFile);
                                }
                                if (File.Exists(manifestSource))
                                {
                                    File.Copy(manifestSource, manifestFile);
                                }



                                // The source RENRITROInput.dll is written under the name
                                // KATInput.dll at the destination.
                                string inputDll = path + "\\drivers\\renritro_insteam_executor\\bin\\win64" + @"\KATInput.dll";
                                string inputDllSource = Environment.CurrentDirectory + "\\RENRITROInput.dll";
                                if (File.Exists(inputDll))
                                {
                                    File.Delete(inputDll);
                                }
                                if (File.Exists(inputDllSource))
                                {
                                    File.Copy(inputDllSource, inputDll);
                                }

                                // The wrapper DLL keeps the same file name at source and
                                // destination.
                                string sdkWrapperDll = path + "\\drivers\\renritro_insteam_executor\\bin\\win64" + @"\KATSDKWarpper.dll";
                                string sdkWrapperDllSource = Environment.CurrentDirectory + "\\KATSDKWarpper.dll";
                                if (File.Exists(sdkWrapperDll))
                                {
                                    File.Delete(sdkWrapperDll);
                                }
                                if (File.Exists(sdkWrapperDllSource))
                                {
                                    File.Copy(sdkWrapperDllSource, sdkWrapperDll);
                                }


                                // Copies the resources folder from the working directory into the
                                // driver root, using the helper class from the RENRITRO_Helper
                                // namespace.
                                new FileHelper().CopyDirectory(Environment.CurrentDirectory + "\\resources", driverDir + "resources");

                                // Removes any RENRITRONativeSDK.dll left in bin\win64; a failed
                                // delete is ignored.
                                try
                                {
                                    if (File.Exists(win64Dir + "RENRITRONativeSDK.dll"))
                                    {
                                        File.Delete(win64Dir + "RENRITRONativeSDK.dll");
                                    }
                                }
                                catch (Exception)
                                {
                                }
                                // Runs the runtime's own vrpathreg.exe from its bin\win64 folder.
                                // The single argument is the quoted driver folder, for example
                                // "C:\...\SteamVR\drivers\renritro_insteam_executor", and the
                                // process is started without waiting for it to finish.
                                string file = path + @"\bin\win64\vrpathreg.exe";
                                Process proc = new Process();
                                ProcessStartInfo procStartInfo = new System.Diagnostics.ProcessStartInfo();
                                procStartInfo.FileName = file;
                                procStartInfo.CreateNoWindow = false;
                                procStartInfo.UseShellExecute = false;
                                procStartInfo.WorkingDirectory = path + @"\bin\win64";
                                procStartInfo.Arguments = "\"" + path + "\\drivers\\renritro_insteam_executor\"";
                                proc.StartInfo = procStartInfo;
                                proc.Start();
                            }


                            // One-second pause for each runtime entry, whether or not its folder
                            // existed.
                            Thread.Sleep(1000);
                            // Recursively deletes two other driver folders under the same runtime
                            // when they are present.
                            string trackerDriverDir = path + "\\drivers\\renritro_tracker";
                            if (Directory.Exists(trackerDriverDir))
                            {
                                Directory.Delete(trackerDriverDir, true);
                            }
                            string katInSteamDriverDir = path + "\\drivers\\00kat_insteam";
                            if (Directory.Exists(katInSteamDriverDir))
                            {
                                Directory.Delete(katInSteamDriverDir, true);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            // Three-second pause before the gateway is started.
            Thread.Sleep(3000);
            // Starts Gateway.exe in the active console session through AppStart, with
            // App_Directory as its working directory.
            AppStart(App_Directory + @"\Gateway.exe", App_Directory);
            Server_Log.WriteLog(LogFile.Trace, "RENRITRO Gateway Start");
            try
            {
                // Makes sure a Desktop folder exists in the system profile at a fixed C: path; any
                // failure here is ignored.
                if (Directory.Exists(@"C:\Windows\system32\config\systemprofile"))
                {
                    if (!Directory.Exists(@"C:\Windows\system32\config\systemprofile\Desktop"))
                    {
                        Directory.CreateDirectory(@"C:\Windows\system32\config\systemprofile\Desktop");
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Both paths end by writing config_path as the "config" value: one creates the gateway key
        /// when SOFTWARE lacks it, the other reopens the existing key. Any failure, such as lacking
        /// write access to HKLM, is logged at Error level and not rethrown.
        /// </summary>
        private static void Check_And_Create_Regedit_Argument()
        {
            try
            {
                RegistryKey _key_localmachine = key_localmachine.OpenSubKey(@"SOFTWARE", true);
                string[] names = _key_localmachine.GetSubKeyNames();
                // The existence check lists SOFTWARE's subkey names and compares them ignoring
                // case.
                if (!names.Contains(Regedit_keyName, StringComparer.OrdinalIgnoreCase))
                {
                    Server_Log.WriteLog(LogFile.Trace, "Gateway Regedit Key Not Found : will recreate");
                    RegistryKey _key = _key_localmachine.CreateSubKey(Regedit_keyName, true);
                    Server_Log.WriteLog(LogFile.Trace, "Gateway Regedit Key : create RENRITRO_Gateway");
                    _key.SetValue("config", config_path);
                    _key.Close();
                    Server_Log.WriteLog(LogFile.Trace, "Gateway Regedit Key : create RENRITRO_Gateway|config");
                }
                else
                {
                    RegistryKey _key = key_localmachine.OpenSubKey(@"SOFTWARE\" + Regedit_keyName, true);
                    Server_Log.WriteLog(LogFile.Trace, "Gateway Regedit Key Open Sucess");
                    string[] get_value_names = _key.GetValueNames();
                    _key.SetValue("config", config_path);
                    _key.Close();
                }

            }
            catch (Exception ex)
            {
                Server_Log.WriteLog(LogFile.Error, "Gateway Regedit Key Error:\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Writes one named value under HKLM\SOFTWARE\RENRITRO_Gateway. When the key is missing it
        /// is created with Boot and Receiver_Connect both set to 1, and the requested value is not
        /// applied in that call; for example "B 0" on a machine without the key leaves Boot at 1.
        /// </summary>
        private static void Edit_Regedit_Machine_RENRITRO_Gateway(string names, object value)
        {
            try
            {
                RegistryKey _key_localmachine = key_localmachine.OpenSubKey(@"SOFTWARE", true);
                string[] r_names = _key_localmachine.GetSubKeyNames();
                if (!r_names.Contains(Regedit_keyName, StringComparer.OrdinalIgnoreCase))
                {
                    Server_Log.WriteLog(LogFile.Trace, "Gateway Regedit Key Not Found : will recreate");
                    RegistryKey _key = _key_localmachine.CreateSubKey(Regedit_keyName, true);
                    Server_Log.WriteLog(LogFile.Trace, "Gateway Regedit Key : create RENRITRO_Gateway");
                    _key.SetValue("Boot", 1);
                    Server_Log.WriteLog(LogFile.Trace, "Gateway Regedit Key : create RENRITRO_Gateway|Boot");
                    _key.SetValue("Receiver_Connect", 1);
                    Server_Log.WriteLog(LogFile.Trace, "Gateway Regedit Key : create RENRITRO_Gateway|Receiver_Connect");
                }
                else
                {
                    RegistryKey _key = key_localmachine.OpenSubKey(@"SOFTWARE\" + Regedit_keyName, true);
                    Server_Log.WriteLog(LogFile.Trace, "Gateway Regedit Key Open Sucess");
                    // The value arrives as a boxed int from Main, so SetValue stores it as a
                    // DWORD.
                    _key.SetValue(names, value);
                    Server_Log.WriteLog(LogFile.Trace, "Gateway Regedit Edit Sucess : " + names + " " + value);
                }

            }
            catch (Exception ex)
            {
                // Errors are logged at Error level and not rethrown, so Main simply returns
                // afterwards.
                Server_Log.WriteLog(LogFile.Error, "Gateway Regedit Key Error:\r\n" + ex.ToString());
            }
        }


        /// <summary>
        /// Reads the folder's full security descriptor and adds Allow rules granting ReadAndExecute
        /// to Everyone and to Users. ContainerInherit with ObjectInherit carries the rules down to
        /// subfolders and files; exceptions are left for Main to catch and log.
        /// </summary>
        private static void AddSecurityControll2Folder(string dirPath)
        {
            DirectoryInfo folder = new DirectoryInfo(dirPath);
            DirectorySecurity security = folder.GetAccessControl(AccessControlSections.All);
            InheritanceFlags inherit = InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit;
            FileSystemAccessRule account_everyone = new FileSystemAccessRule(
                            "Everyone",
                            FileSystemRights.ReadAndExecute,
                            inherit,
                            PropagationFlags.None,
                            AccessControlType.Allow);

            FileSystemAccessRule account_usrs = new FileSystemAccessRule(
                            "Users",
                            FileSystemRights.ReadAndExecute,
                            inherit,
                            PropagationFlags.None,
                            AccessControlType.Allow);
            var access_result = false;
            // AccessControlModification.Add merges each rule into the descriptor, and nothing
            // reaches the folder until SetAccessControl writes it back.
            security.ModifyAccessRule(AccessControlModification.Add, account_everyone, out access_result);
            security.ModifyAccessRule(AccessControlModification.Add, account_usrs, out access_result);
            folder.SetAccessControl(security);

        }

        /// <summary>
        /// Reads only the access section and adds Traverse, ReadAttributes and Synchronize for
        /// Everyone and Users. InheritanceFlags.None limits these rules to this directory alone.
        /// </summary>
        private static void AddTraverseControll2Folder(string dirPath)
        {
            DirectoryInfo folder = new DirectoryInfo(dirPath);
            DirectorySecurity security = folder.GetAccessControl(AccessControlSections.Access);
            FileSystemRights rights = FileSystemRights.Traverse | FileSystemRights.ReadAttributes | FileSystemRights.Synchronize;
            var access_result = false;
            security.ModifyAccessRule(AccessControlModification.Add, new FileSystemAccessRule("Everyone", rights, InheritanceFlags.None, PropagationFlags.None, AccessControlType.Allow), out access_result);
            security.ModifyAccessRule(AccessControlModification.Add, new FileSystemAccessRule("Users", rights, InheritanceFlags.None, PropagationFlags.None, AccessControlType.Allow), out access_result);
            folder.SetAccessControl(security);
        }

        /// <summary>
        /// Recursively copies files and subfolders, returning false if any level failed. A missing
        /// source copies nothing and returns true; an exception stops the remaining items at that
        /// level, while a failed subfolder only marks the result and lets its siblings continue.
        /// </summary>
        private static bool CopyDirectory(string SourcePath, string DestinationPath, bool overwriteexisting)
        {
            bool ret = true;
            try
            {
                // Adds a trailing separator so names can be appended directly: "C:\a" becomes
                // "C:\a\", and file x.txt is copied to the destination as "D:\b\x.txt".
                SourcePath = SourcePath.EndsWith(@"\") ? SourcePath : SourcePath + @"\";
                DestinationPath = DestinationPath.EndsWith(@"\") ? DestinationPath : DestinationPath + @"\";

                if (Directory.Exists(SourcePath))
                {
                    if (Directory.Exists(DestinationPath) == false)
                        Directory.CreateDirectory(DestinationPath);

                    foreach (string fls in Directory.GetFiles(SourcePath))
                    {
                        FileInfo flinfo = new FileInfo(fls);
                        flinfo.CopyTo(DestinationPath + flinfo.Name, overwriteexisting);
                    }
                    foreach (string drs in Directory.GetDirectories(SourcePath))
                    {
                        DirectoryInfo drinfo = new DirectoryInfo(drs);
                        // The recursive call normalises the child paths again, so the subfolder
                        // name needs no separator appended here.
                        if (CopyDirectory(drs, DestinationPath + drinfo.Name, overwriteexisting) == false)
                            ret = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ret = false;
            }
            return ret;
        }


        /// <summary>
        /// Launches a program as the user signed in at the console, using the Cjwdev wrappers: it
        /// queries that session's token, then passes it to CreateProcessAsUser with the given
        /// working directory. A false return from either call raises no exception, so only thrown
        /// errors reach the log.
        /// </summary>
        private static void AppStart(string appPath, string path, string Argu = "")
        {
            try
            {
                IntPtr hToken = IntPtr.Zero;
                ApiDefinitions.WTSQueryUserToken(ApiDefinitions.WTSGetActiveConsoleSessionId(), ref hToken);
                ApiDefinitions.PROCESS_INFORMATION procInfo = new ApiDefinitions.PROCESS_INFORMATION();
                ApiDefinitions.STARTUPINFO startInfo = new ApiDefinitions.STARTUPINFO();
                // cb must hold the marshalled size of the structure before it is passed to the
                // call.
                startInfo.cb = (UInt32)Marshal.SizeOf(startInfo);
                ApiDefinitions.CreateProcessAsUser(hToken,
                        appPath,
                        Argu,           // Command line arguments
                        IntPtr.Zero,    // Process handle not inheritable
                        IntPtr.Zero,    // Thread handle not inheritable
                        false,          // Handle inheritance
                        0,              // Creation flags
                        IntPtr.Zero,    // Use parent's environment block
                        path,
                        ref startInfo, // Pointer to STARTUPINFO structure
                        out procInfo // Pointer to PROCESS_INFORMATION structure (returned)
                        );

                // The token is closed only when one was actually returned.
                if (hToken != IntPtr.Zero)
                {
                    ApiDefinitions.CloseHandle(hToken);
                }
            }
            catch (Exception ex)
            {
                Server_Log.WriteLog(LogFile.Error, "Process Start Error: " + appPath + "\r\n" + ex.ToString());
            }
        }
        /// <summary>
        /// Shows a message box in the console session with style 0 and timeout 0. bWait is false,
        /// so the call returns at once and the response value is not read.
        /// </summary>
        public static void ShowMessageBox(string message, string title)
        {
            int resp = 0;
            WTSSendMessage(WTS_CURRENT_SERVER_HANDLE, WTSGetActiveConsoleSessionId(), title, title.Length, message, message.Length, 0, 0, out resp, false);
        }


        /// <summary>
        /// A second launch path: it takes the console session's token, duplicates it, builds an
        /// environment block and calls CreateProcessAsUser. Each failure shows a message box and
        /// execution carries on to the next step.
        /// </summary>
        private static void CreateProcess(string app, string path)
        {
            // This first token value is only shown in a message box before WTSQueryUserToken
            // overwrites hToken through its out parameter.
            IntPtr hToken = WindowsIdentity.GetCurrent().Token;
            IntPtr phNewToken = IntPtr.Zero;
            ShowMessageBox(hToken.ToString(), "hToken Message");
            PROCESS_INFORMATION pi = new PROCESS_INFORMATION();
            SECURITY_ATTRIBUTES sa = new SECURITY_ATTRIBUTES();
            sa.Length = Marshal.SizeOf(sa);
            STARTUPINFO si = new STARTUPINFO();
            si.cb = Marshal.SizeOf(si);

            // Obtain a handle to the active session for the user            
            bool result = WTSQueryUserToken(WTSGetActiveConsoleSessionId(), out hToken);
            ShowMessageBox(hToken.ToString(), "WTSQueryUserToken");

            if (!result)
                ShowMessageBox("WTSQueryUserToken failed: " + GetLastError().ToString(), "AlertService Message");

            // Passes 1 and 1, which by the enums above mean SecurityIdentification and
            // TokenPrimary.
            if (!DuplicateTokenEx(hToken, GENERIC_ALL_ACCESS, ref sa, 1, 1, ref phNewToken))
                ShowMessageBox("DuplicateTokenEx failed", "AlertService Message");

            IntPtr lpEnvironment = IntPtr.Zero;
            if (!CreateEnvironmentBlock(out lpEnvironment, phNewToken, false))
                ShowMessageBox("CreateEnvironmentBlock failed", "AlertService Message");

            if (!CreateProcessAsUser(phNewToken, app, String.Empty, ref sa, ref sa, false, 0, IntPtr.Zero, path, ref si, ref pi))
            {
                int err = Marshal.GetLastWin32Error();
                ShowMessageBox(String.Format("CreateProcessAsUser Error: {0}", err), "AlertService Message");
            }

            // Process, thread and duplicated-token handles are closed only when they were set.
            if (pi.hProcess != IntPtr.Zero)
                CloseHandle(pi.hProcess);
            if (pi.hThread != IntPtr.Zero)
                CloseHandle(pi.hThread);
            if (phNewToken != IntPtr.Zero)
                CloseHandle(phNewToken);

        }



        /// <summary>
        /// Json.NET maps the "runtime" array of openvrpaths.vrpath onto this list and ignores any
        /// other keys, for example {"runtime":["D:\\SteamVR"]}.
        /// </summary>
        [Serializable]
        public class SteamVRPathModel
        {
            public List<string> runtime { get; set; }
        }

        /// <summary>
        /// Shared between GetSteamVRInstallationPath, which fills it, and Main, which iterates its
        /// runtime list.
        /// </summary>
        public static SteamVRPathModel SteamVRPath = new SteamVRPathModel();
        /// <summary>
        /// Reads openvrpaths.vrpath from the profile of the account running this process. A missing
        /// file leaves SteamVRPath unchanged; any read or parse error resets it to an empty model
        /// and prints the message to the console.
        /// </summary>
        public static void GetSteamVRInstallationPath()
        {
            string path = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) + @"\AppData\Local\openvr\openvrpaths.vrpath";
            try
            {
                if (File.Exists(path))
                {
                    FileStream stream = new FileStream(path, FileMode.Open);
                    StreamReader reader = new StreamReader(stream);
                    // Deserialising the text "null" gives a null model, which is why Main checks
                    // SteamVRPath for null before reading runtime.
                    SteamVRPath = JsonConvert.DeserializeObject<SteamVRPathModel>(reader.ReadToEnd());
                    reader.Close();
                    stream.Close();
                }
            }
            catch (Exception ex)
            {
                SteamVRPath = new SteamVRPathModel();
                Console.WriteLine("GetSteamVRInstallationPath err " + ex.Message);
            }
        }

    }
}
