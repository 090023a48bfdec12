using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace IxviLio
{
    /// <summary>
    /// Versions of the input and in-Steam driver files: those beside the program and the one that
    /// renritro_insteam_executor_Into installed in SteamVR.
    /// </summary>
    public static class KATSDKVersion
    {
        /// <summary>The shipped in-Steam driver differs from the installed one.</summary>
        public static bool IsSteamUpdate = false;

        public static string RENRITROInput_Local_Version = string.Empty;
        public static string Injector_Oculus_Local_Version = string.Empty;
        public static string Injector_Renritro_Insteam_Steam_Version = string.Empty;

        /// <summary>The first SteamVR runtime folder of openvrpaths.vrpath that exists, or "".</summary>
        public static string GetSteamvrPath()
        {
            SteamApi.GetSteamVRInstallationPath();
            return SteamApi.SteamVRPath?.runtime?.FirstOrDefault(path => path?.Length > 0 && Directory.Exists(path)) ?? string.Empty;
        }

        /// <summary>
        /// Reads the versions; true when SteamVR is there and its in-Steam driver is missing or
        /// is not the one beside the program.
        /// </summary>
        public static bool GetAllVersion()
        {
            RENRITROInput_Local_Version = FileVersion(Environment.CurrentDirectory + @"\KATInput.dll");
            string steamVR = GetSteamvrPath();
            if (steamVR.Length == 0)
            {
                Injector_Renritro_Insteam_Steam_Version = string.Empty;
                return false;
            }
            Injector_Renritro_Insteam_Steam_Version = FileVersion(steamVR + @"\drivers\kat_insteam_executor\bin\win64\driver_kat_insteam_executor.dll");
            string shipped = FileVersion(Environment.CurrentDirectory + @"\driver_kat_insteam_executor.dll");
            return Injector_Renritro_Insteam_Steam_Version.Length == 0 || (shipped.Length > 0 && shipped != Injector_Renritro_Insteam_Steam_Version);
        }

        private static string FileVersion(string path)
        {
            return File.Exists(path) ? FileVersionInfo.GetVersionInfo(path).FileVersion ?? string.Empty : string.Empty;
        }
    }
}
