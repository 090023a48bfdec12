/*
 * Runs as a Windows service that, on start, reads the launch flags, applies update packages newer
 * than the stored version, and, when launch at boot is set, starts the launcher with the
 * RENRITRO_SERVICE_CONTROL argument. OnStart does these in that order, so an update is copied into
 * the program folder before the launcher is started from it. The stored version and MD5 are read
 * and written through Common helpers, and each step is logged to Server_Log.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.ServiceProcess;
using RENRITRO_Helper;

namespace Gateway_Service
{
    /// <summary>
    /// At start: reads the launch mode, applies a newer update package over the program folder,
    /// and when the Gateway launches at boot, starts the launcher for it with its show mode hidden.
    /// </summary>
    public class MainService : ServiceBase
    {
        public static string App_Directory = AppDomain.CurrentDomain.BaseDirectory;
        public static string Server_Log_Path = App_Directory + @"\Service_Log\";
        public static LogManager Server_Log = new LogManager(Server_Log_Path, "RENRITRO Gateway Service");
        /// <summary>
        /// An update package here is named Major_Minor_Revision.zip.
        /// </summary>
        static string Update_Path = App_Directory + @"\Update\";
        static string Launch_Path = Path.Combine(App_Directory, "KAT Gateway Launch.exe");

        bool Launch_By_Boot = true;
        bool Launch_By_Receiver_Connect = true;

        public MainService()
        {
            ServiceName = "RENRITRO Gateway Service";
        }

        protected override void OnStart(string[] args)
        {
            Server_Log.WriteLog(LogFile.Trace, "RENRITRO Gateway Service Start");
            Common.Init_Load_Regdit_Launch_information(ref Launch_By_Boot, ref Launch_By_Receiver_Connect);
            Server_Log.WriteLog(LogFile.Trace, "Launch_By_Boot: " + Launch_By_Boot + "  Launch_By_Receiver_Connect: " + Launch_By_Receiver_Connect);
            Update_Check();
            if (Launch_By_Boot)
            {
                Common.Regedit_increment_Gateway_Show_Mode(0);
                // A start failure is logged and not rethrown, so OnStart still returns normally
                // and the service keeps running.
                try
                {
                    Process.Start(Launch_Path, "RENRITRO_SERVICE_CONTROL");
                    Server_Log.WriteLog(LogFile.Trace, "Gateway Launch Start: " + Launch_Path);
                }
                catch (Exception ex)
                {
                    Server_Log.WriteLog(LogFile.Error, "Process Start Error: " + Launch_Path + "\r\n" + ex.ToString());
                }
            }
        }

        protected override void OnStop()
        {
            Server_Log.WriteLog(LogFile.Trace, "RENRITRO Gateway Service Stop");
        }

        /// <summary>
        /// Unpacks each package newer than the version in the registry and copies it over the
        /// program folder, then writes its version and MD5 to the registry.
        /// </summary>
        static void Update_Check()
        {
            int Major = 0, Minor = 0, Revision = 0;
            string Md5 = string.Empty;
            Common.Init_Load_Regdit_increment_Version_information(ref Major, ref Minor, ref Revision, ref Md5);
            Server_Log.WriteLog(LogFile.Trace, "Version: " + Major + "." + Minor + "." + Revision + "  MD5: " + Md5);
            // With no Update folder there is nothing to apply, and the stored version stays as it
            // is.
            if (!Directory.Exists(Update_Path))
                return;
            // Each package is compared with the current version, which is raised after every
            // successful update; for example, after 1_3_0 succeeds, a later 1_2_5 is compared
            // against 1.3.0.
            foreach (string packet in Directory.GetFiles(Update_Path, "*.zip"))
            {
                string name = Path.GetFileNameWithoutExtension(packet);
                string[] version = name.Split('_');
                int NewMajor, NewMinor, NewRevision;
                // Names that do not split into exactly three integers, such as 1_2 or 1_2_x, are
                // skipped without a log entry.
                if (version.Length != 3 || !int.TryParse(version[0], out NewMajor) || !int.TryParse(version[1], out NewMinor) || !int.TryParse(version[2], out NewRevision))
                    continue;
                if (!Common.Version_Compare(NewMajor, NewMinor, NewRevision, Major, Minor, Revision))
                {
                    Server_Log.WriteLog(LogFile.Trace, "Update " + name + " not newer: skip");
                    continue;
                }
                string md5 = Common.GetMD5HashFromFile(packet);
                string Result = string.Empty;
                Server_Log.WriteLog(LogFile.Trace, "Update " + name + "  MD5: " + md5);
                // The package is unpacked into a folder named after it under Update_Path and then
                // copied over App_Directory. Because of the &&, the copy runs only if unpacking
                // succeeded, and Result carries the unpack message for the error log.
                if (Common.UnpackFileRarOrZip(packet, Update_Path + name, ref Result) && Common.CopyDirectory(Update_Path + name, App_Directory, true))
                {
                    Common.Regedit_increment_Version_Update(NewMajor, NewMinor, NewRevision, md5);
                    // A failed package leaves the version unchanged, so it counts as newer again
                    // at the next start.
                    Major = NewMajor; Minor = NewMinor; Revision = NewRevision;
                    Server_Log.WriteLog(LogFile.Trace, "Update " + name + " Sucess");
                }
                else
                {
                    Server_Log.WriteLog(LogFile.Error, "Update " + name + " Error: " + Result);
                }
            }
        }
    }
}
