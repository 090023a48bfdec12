/*
 * Reads and sets the machine-wide OpenXR active runtime registry value, pointing it at the
 * steamxr_win64.json manifest inside a SteamVR folder found through SteamApi or, failing that, the
 * default folder held in stemvrpath.
 */
using System;
using Microsoft.Win32;
using System.IO;
using System.Linq;
namespace IxviLio
{
    public class RuntimeManager
    {
        private const string OpenXRMajorApiVersion = "1";
        private const string OpenXRKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\Khronos\OpenXR\" + OpenXRMajorApiVersion;
        private const string OpenXRValue = "ActiveRuntime";
        public static string stemvrpath = @"C:\Program Files (x86)\Steam\steamapps\common\SteamVR";
        public static bool isOpenXR = false;
        /// <summary>
        /// Writes under HKEY_LOCAL_MACHINE as an expandable string; Registry.SetValue creates the
        /// key if it is missing.
        /// </summary>
        public static void TrySetActiveRuntimeJsonPath(string jsonPath)
        {
            Registry.SetValue(OpenXRKey, OpenXRValue, jsonPath, RegistryValueKind.ExpandString);
        }
        /// <summary>
        /// Takes the first non-empty runtime path that exists on disk; if none does, stemvrpath
        /// keeps its previous value, initially the default install folder.
        /// </summary>
        public static void GetSteamVRPath()
        {
            SteamApi.GetSteamVRInstallationPath();
            if (SteamApi.SteamVRPath != null)
            {
                if (SteamApi.SteamVRPath.runtime != null && SteamApi.SteamVRPath.runtime.Count() > 0)
                {
                    foreach (string path in SteamApi.SteamVRPath.runtime)
                    {
                        if (path?.Length > 0 && Directory.Exists(path))
                        {
                            stemvrpath = path;
                            return;
                        }
                    }
                }
            }
        }
        public static void SetOpenXRToSteamVR()
        {
            GetSteamVRPath();
            TrySetActiveRuntimeJsonPath(stemvrpath + @"\steamxr_win64.json");
        }
        /// <summary>
        /// A missing value yields null, and the lifted comparison null &gt; -1 is false, so
        /// isOpenXR becomes false; any value containing the manifest name, matched
        /// case-sensitively, sets it true.
        /// </summary>
        public static void GetIsOpenXR()
        {
            if (((string)Registry.GetValue(OpenXRKey, OpenXRValue, null))?.IndexOf ("steamxr_win64.json") > -1)
            {
                isOpenXR = true;
                return;
            }
            isOpenXR = false;
            return;
        }
    }
}
