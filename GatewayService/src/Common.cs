/*
 * Shared static helpers for the gateway's update and startup work. They compare version triples,
 * hash and unpack downloaded packages, copy folders and force-stop processes. They also keep
 * settings under LocalMachine\SOFTWARE\RENRITRO_Gateway, where the registry key holds the full
 * (F_) and incremental (I_) package versions with their MD5 values, plus a config value that
 * points at an XML settings file. The launch and show-mode methods follow that pointer and create
 * the folder and file when missing. Most failures are logged through MainService.Server_Log and
 * swallowed, while the hash and unzip helpers return the error text instead.
 */
using System;
using Microsoft.Win32;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.Xml;
using System.Diagnostics;
using ICSharpCode.SharpZipLib.Zip;
using System.Linq;
using System.Collections.Concurrent;
using System.Collections.Generic;
using RENRITRO_Helper;

namespace Gateway_Service
{

    class Common
    {
        /// <summary>
        /// Returns true only when the new version is strictly newer, comparing major, then minor,
        /// then revision, with the first higher field deciding. Example: 1.3.0 against 1.2.9 is
        /// true through the minor check, while 1.2.3 against 1.2.3 falls through every branch to
        /// false.
        /// </summary>
        public static bool Version_Compare(int NewMajor, int NewMinor, int NewRevision, int NowMajor, int NowMinor, int NowRevision)
        {
            if (NewMajor > NowMajor)
                return true;
            else if (NewMajor == NowMajor)
                if (NewMinor > NowMinor)
                    return true;
                else if (NewMinor == NowMinor)
                    if (NewRevision > NowRevision)
                        return true;
            return false;
        }

        //Full 更新時,會下載所以檔案,用此函數判斷
        public static bool Version_Compare_All_Packet_Already_Update(int NewMajor, int NewMinor, int NewRevision, int NowMajor, int NowMinor, int NowRevision)
        {
            // Same ordering as Version_Compare except that an equal revision also counts. So 1.2.3
            // against 1.2.3 returns true, while 1.2.2 against 1.2.3 returns false.
            if (NewMajor > NowMajor)
                return true;
            else if (NewMajor == NowMajor)
                if (NewMinor > NowMinor)
                    return true;
                else if (NewMinor == NowMinor)
                    if (NewRevision >= NowRevision)
                        return true;
            return false;
        }

        /// <summary>
        /// Opens the file read-only with shared read access and returns its 16-byte MD5 as 32
        /// lowercase hex characters. On any failure, such as a missing or locked file, the
        /// exception text is returned in place of a hash, so a caller comparing it with a stored
        /// hash sees a mismatch rather than an exception.
        /// </summary>
        public static string GetMD5HashFromFile(string fileName)
        {
            try
            {
                System.IO.FileStream file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
                MD5 md5 = new MD5CryptoServiceProvider();
                byte[] retVal = md5.ComputeHash(file);
                file.Close();

                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < retVal.Length; i++)
                {
                    sb.Append(retVal[i].ToString("x2"));
                }
                return sb.ToString();
            }
            catch (Exception ex)
            {
                return ex.ToString();
            }
        }

        /// <summary>
        /// Root hive and subkey name used by every registry method below, all of which work under
        /// LocalMachine\SOFTWARE\RENRITRO_Gateway.
        /// </summary>
        private static RegistryKey key_localmachine = Registry.LocalMachine;
        private static string Regedit_keyName = "RENRITRO_Gateway";
        /// <summary>
        /// Forwards to UnZip, which reads the archive with the SharpZipLib zip reader. Result
        /// receives the text Null on success or the exception text on failure.
        /// </summary>
        public static bool UnpackFileRarOrZip(string fileFromUnZip, string fileToUnZip, ref string Result)
        {
            return UnZip(fileFromUnZip, fileToUnZip, ref Result);
        }
        private static bool UnZip(string FileToUpZip, string ZipedFolder, ref string Result)
        {
            Result = "Null";
            if (!File.Exists(FileToUpZip))
            {
                Result = "File Not Found";
                return false;
            }
            if (!Directory.Exists(ZipedFolder))
                Directory.CreateDirectory(ZipedFolder);
            // The absolute base path gets a trailing separator so the prefix test in
            // IsInsideFolder cannot accept a sibling folder. With base C:\out\, an entry resolving
            // to C:\output\a.txt does not match.
            string baseFolder = Path.GetFullPath(ZipedFolder);
            if (!baseFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
                baseFolder += Path.DirectorySeparatorChar;
            ZipInputStream s = null;
            ZipEntry theEntry = null;
            string fileName;
            FileStream streamWriter = null;
            try
            {
                s = new ZipInputStream(File.OpenRead(FileToUpZip));
                while ((theEntry = s.GetNextEntry()) != null)
                {
                    if (theEntry.Name != String.Empty)
                    {
                        // Each entry is resolved to an absolute path before anything is written. A
                        // name such as ..\..\x.dll resolves outside the base, so the IOException
                        // ends the whole extraction, though entries already written stay on disk.
                        fileName = Path.Combine(ZipedFolder, theEntry.Name);
                        if (!IsInsideFolder(baseFolder, Path.GetFullPath(fileName)))
                            throw new IOException("Zip entry is outside the target folder: " + theEntry.Name);
                        // Names ending in a separator are directory entries; they pass the same
                        // containment test above and only create the folder.
                        if (fileName.EndsWith("/") || fileName.EndsWith("\\"))
                        {
                            Directory.CreateDirectory(fileName);
                            continue;
                        }
                        // Parent folders are created here for file entries whose directory had no
                        // entry of its own.
                        Directory.CreateDirectory(Path.GetDirectoryName(fileName));
                        streamWriter = File.Create(fileName);
                        int size = 2048;
                        byte[] data = new byte[2048];
                        // Copies the current entry in 2048-byte chunks; Read returns 0 at the end
                        // of that entry, not of the archive, and GetNextEntry then moves on.
                        while (true)
                        {
                            size = s.Read(data, 0, data.Length);
                            if (size > 0)
                                streamWriter.Write(data, 0, size);
                            else
                                break;
                        }
                        streamWriter.Close();
                        // Cleared so the finally block does not close the same stream again.
                        streamWriter = null;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, including a rejected entry path, returns false with the full
                // exception text in Result.
                Result = ex.ToString();
                return false;
            }
            finally
            {
                if (streamWriter != null)
                {
                    streamWriter.Close();
                    streamWriter = null;
                }
                if (theEntry != null)
                {
                    theEntry = null;
                }
                if (s != null)
                {
                    s.Close();
                    s = null;
                }
                GC.Collect();
                GC.Collect(1);
            }
        }

        /// <summary>
        /// True when fullPath lies under baseFolder, compared case-insensitively. The second test
        /// also accepts the base folder itself: an entry resolving to C:\out matches base C:\out\
        /// once both lose their trailing separators.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string fullPath)
        {
            if (fullPath.StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase))
                return true;
            return string.Equals(fullPath.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar),
                baseFolder.TrimEnd(Path.DirectorySeparatorChar), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Force-terminates every process with the given image name through taskkill /f /im and
        /// blocks until taskkill itself exits. Double quotes are stripped so the name stays one
        /// quoted argument, and null becomes an empty name. The exit code is not checked, so a name
        /// matching nothing returns normally.
        /// </summary>
        public static void Kill_Process(string ProcessName)
        {
            ProcessStartInfo _Info = new ProcessStartInfo();
            _Info.FileName = "taskkill.exe";
            _Info.Arguments = "/f /im \"" + (ProcessName ?? String.Empty).Replace("\"", String.Empty) + "\"";
            _Info.CreateNoWindow = true;
            _Info.UseShellExecute = false;
            Process _Process = new Process();
            _Process.StartInfo = _Info;
            _Process.Start();
            _Process.WaitForExit();
        }

        //複製資料夾與檔案
        public static bool CopyDirectory(string SourcePath, string DestinationPath, bool overwriteexisting)
        {
            bool ret = true;
            try
            {
                // A trailing backslash is forced on both paths so child names can be appended by
                // plain concatenation below.
                SourcePath = SourcePath.EndsWith(@"\") ? SourcePath : SourcePath + @"\";
                DestinationPath = DestinationPath.EndsWith(@"\") ? DestinationPath : DestinationPath + @"\";

                if (Directory.Exists(SourcePath))
                {
                    if (Directory.Exists(DestinationPath) == false)
                        Directory.CreateDirectory(DestinationPath);

                    // Files at this level are copied before subfolders are recursed into. With
                    // overwriteexisting false, an existing destination file throws, which skips
                    // the remaining items at this level and goes to the catch.
                    foreach (string fls in Directory.GetFiles(SourcePath))
                    {
                        FileInfo flinfo = new FileInfo(fls);
                        flinfo.CopyTo(DestinationPath + flinfo.Name, overwriteexisting);
                    }
                    foreach (string drs in Directory.GetDirectories(SourcePath))
                    {
                        DirectoryInfo drinfo = new DirectoryInfo(drs);
                        if (CopyDirectory(drs, DestinationPath + drinfo.Name, overwriteexisting) == false)
                            ret = false;
                    }
                }
                // A missing source folder still returns true. A false result from a subfolder is
                // kept, as is an exception at this level.
            }
            catch (Exception ex)
            {
                // Errors are logged with both paths and become a false result instead of
                // propagating to the caller.
                MainService.Server_Log.WriteLog(LogFile.Error, "File copy Error: \r\nFrom: " + SourcePath + "       To: " + DestinationPath + "\r\n" + ex.ToString());
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Stores the version and hash of the last full package as F_ values. When the key is
        /// absent it is created and Boot and Receiver_Connect are seeded with 1. An existing key
        /// keeps its other values, and only the four F_ values are overwritten.
        /// </summary>
        public static void Regedit_Full_Version_Update(int Major,int Minor,int Revision,string Md5)
        {
            try
            {
                RegistryKey RegistryLocalMachine = key_localmachine.OpenSubKey("SOFTWARE", true);//找到需要创建的第一层
                // The subkey lookup ignores case, matching how the registry treats key names.
                if (!RegistryLocalMachine.GetSubKeyNames().Contains(Regedit_keyName, StringComparer.OrdinalIgnoreCase))
                {
                    RegistryKey openItemKey = RegistryLocalMachine.CreateSubKey(Regedit_keyName, true);
                    openItemKey.SetValue("Boot", 1);//啟動判斷
                    openItemKey.SetValue("Receiver_Connect", 1);//資訊接收端連線判斷
                    openItemKey.SetValue("F_Major", Major);
                    openItemKey.SetValue("F_Minor", Minor);
                    openItemKey.SetValue("F_Revision", Revision);
                    openItemKey.SetValue("F_Md5", Md5);
                }
                else
                {
                    RegistryKey openItemKey = key_localmachine.OpenSubKey("SOFTWARE\\" + Regedit_keyName, true);
                    openItemKey.SetValue("F_Major", Major);
                    openItemKey.SetValue("F_Minor", Minor);
                    openItemKey.SetValue("F_Revision", Revision);
                    openItemKey.SetValue("F_Md5", Md5);
                }
            }
            catch (Exception ex)
            {
                // Failures such as a denied write to LocalMachine are logged and not rethrown, so
                // callers cannot tell whether the values were saved.
                MainService.Server_Log.WriteLog(LogFile.Error, "Regedit Error:\r\n" + ex.ToString());
            }
        }

        //讀取Regedit 資訊
        //啟動檢查
        public static void Init_Load_Regdit_increment_Version_information(ref int Major,ref int Minor, ref int Revision, ref string md5)
        {
            // Fills the ref arguments with the stored incremental version only when all four I_
            // values exist; otherwise they keep what the caller passed in. Parsing assigns in
            // order, so if I_Minor is not a number, Major has already been updated when the error
            // is logged.
            try
            {
                RegistryKey RegistryLocalMachine = key_localmachine.OpenSubKey("SOFTWARE", false);//找到需要创建的第一层
                if (!RegistryLocalMachine.GetSubKeyNames().Contains(Regedit_keyName, StringComparer.OrdinalIgnoreCase))
                {
                    return;
                }
                else
                {
                    RegistryKey openItemKey = key_localmachine.OpenSubKey("SOFTWARE\\" + Regedit_keyName, true);
                    if (openItemKey.GetValueNames().Contains("I_Major") && openItemKey.GetValueNames().Contains("I_Minor") && openItemKey.GetValueNames().Contains("I_Revision") && openItemKey.GetValueNames().Contains("I_Md5"))
                    {
                        Major = Int32.Parse(openItemKey.GetValue("I_Major").ToString());
                        Minor = Int32.Parse(openItemKey.GetValue("I_Minor").ToString());
                        Revision = Int32.Parse(openItemKey.GetValue("I_Revision").ToString());
                        md5 = openItemKey.GetValue("I_Md5").ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                MainService.Server_Log.WriteLog(LogFile.Error, "Regedit Error:\r\n" + ex.ToString());
            }
        }

        //讀取Regedit
        //啟動檢查
        public static void Init_Load_Regdit_Launch_information(ref bool Launch_By_Boot,ref bool Launch_By_Receiver_Connect)
        {
            //Boot , Receiver_Connect
            try
            {
                // Only the XML file named by the registry value config decides the two flags; the
                // Boot and Receiver_Connect registry values are not read here. With no key or no
                // config value, both ref arguments stay unchanged.
                RegistryKey RegistryLocalMachine = key_localmachine.OpenSubKey("SOFTWARE", true);//找到需要创建的第一层
                if (!RegistryLocalMachine.GetSubKeyNames().Contains(Regedit_keyName, StringComparer.OrdinalIgnoreCase))
                {
                    return;
                }
                else
                {
                    //load config
                    RegistryKey openItemKey;
                    string configPath = String.Empty;
                    openItemKey = key_localmachine.OpenSubKey("SOFTWARE\\" + Regedit_keyName, true);
                    if (openItemKey.GetValueNames().Contains("config"))
                    {
                        configPath = openItemKey.GetValue("config").ToString();
                        // A missing folder or file is created first so the load below normally
                        // finds a default file to read.
                        if (!Directory.Exists(Path.GetDirectoryName(configPath)))
                        {
                            MainService.Server_Log.WriteLog(LogFile.Trace, Path.GetDirectoryName(configPath) + "Not Found , will create");
                            Directory.CreateDirectory(Path.GetDirectoryName(configPath));
                        }
                        if (!File.Exists(configPath))
                        {
                            MainService.Server_Log.WriteLog(LogFile.Trace, configPath + "Not Found , will create");
                            Config.ConfigCreate(configPath);
                        }
                        XmlDocument Xml_config = new XmlDocument();
                        try
                        {
                            Xml_config.Load(configPath);
                            // Each read starts from 1 and assigns its flag only when ReadValue
                            // reports success. A positive value means true, and zero or negative
                            // means false, so a stored 0 turns Launch_By_Boot off.
                            Int32 temp = 1;
                            if (Config.ReadValue(Xml_config, "Config/Launch_By_Boot", ref temp))
                            {
                                if (temp > 0)
                                    Launch_By_Boot = true;
                                else
                                    Launch_By_Boot = false;
                            }
                            // Reset so the value from the first read cannot carry into the second.
                            temp = 1;
                            if (Config.ReadValue(Xml_config, "Config/Launch_By_Receiver_Connect", ref temp))
                            {
                                if (temp > 0)
                                    Launch_By_Receiver_Connect = true;
                                else
                                    Launch_By_Receiver_Connect = false;
                            }
                        }
                        catch
                        {
                            // A file that fails to load or parse is replaced by a fresh default,
                            // and both flags fall back to true.
                            MainService.Server_Log.WriteLog(LogFile.Error, "config load Error : will recreate");
                            Config.ConfigCreate(configPath);
                            // load default setting
                            Launch_By_Boot = true;
                            Launch_By_Receiver_Connect = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MainService.Server_Log.WriteLog(LogFile.Error, "Regedit Error:\r\n" + ex.ToString());
            }
        }

        //每次更新Config version
        public static void Regedit_increment_Version_Update(int Major, int Minor, int Revision, string Md5)
        {
            // Mirrors Regedit_Full_Version_Update for the incremental package, writing the I_
            // values that Init_Load_Regdit_increment_Version_information reads back.
            try
            {
                RegistryKey RegistryLocalMachine = key_localmachine.OpenSubKey("SOFTWARE", true);//找到需要创建的第一层
                if (!RegistryLocalMachine.GetSubKeyNames().Contains(Regedit_keyName, StringComparer.OrdinalIgnoreCase))
                {
                    RegistryKey openItemKey = RegistryLocalMachine.CreateSubKey(Regedit_keyName, true);
                    openItemKey.SetValue("Boot", 1);//啟動判斷
                    openItemKey.SetValue("Receiver_Connect", 1);//資訊接收端連線判斷
                    openItemKey.SetValue("I_Major", Major);
                    openItemKey.SetValue("I_Minor", Minor);
                    openItemKey.SetValue("I_Revision", Revision);
                    openItemKey.SetValue("I_Md5", Md5);
                }
                else
                {
                    RegistryKey openItemKey = key_localmachine.OpenSubKey("SOFTWARE\\" + Regedit_keyName, true);
                    openItemKey.SetValue("I_Major", Major);
                    openItemKey.SetValue("I_Minor", Minor);
                    openItemKey.SetValue("I_Revision", Revision);
                    openItemKey.SetValue("I_Md5", Md5);
                }
            }
            catch (Exception ex)
            {
                MainService.Server_Log.WriteLog(LogFile.Error, "Regedit Error:\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Writes mode to Config/Show in the XML file named by the registry config value, using the
        /// same lookup and file creation as the launch reader. Nothing happens when the key or the
        /// value is absent.
        /// </summary>
        public static void Regedit_increment_Gateway_Show_Mode(int mode)
        {
            try
            {
                RegistryKey RegistryLocalMachine = key_localmachine.OpenSubKey("SOFTWARE", true);//找到需要创建的第一层
                if (!RegistryLocalMachine.GetSubKeyNames().Contains(Regedit_keyName, StringComparer.OrdinalIgnoreCase))
                {
                    return;
                }
                else
                {
                    //load config
                    RegistryKey openItemKey;
                    string configPath = String.Empty;
                    openItemKey = key_localmachine.OpenSubKey("SOFTWARE\\" + Regedit_keyName, true);
                    if (openItemKey.GetValueNames().Contains("config"))
                    {
                        configPath = openItemKey.GetValue("config").ToString();
                        if (!Directory.Exists(Path.GetDirectoryName(configPath)))
                        {
                            MainService.Server_Log.WriteLog(LogFile.Trace, Path.GetDirectoryName(configPath) + "Not Found , will create");
                            Directory.CreateDirectory(Path.GetDirectoryName(configPath));
                        }
                        if (!File.Exists(configPath))
                        {
                            MainService.Server_Log.WriteLog(LogFile.Trace, configPath + "Not Found , will create");
                            Config.ConfigCreate(configPath);
                        }
                        XmlDocument Xml_config = new XmlDocument();
                        try
                        {
                            Xml_config.Load(configPath);
                            Config.WriteValue(Xml_config, "Config/Show", mode);
                            Xml_config.Save(configPath);
                        }
                        catch
                        {
                            // On a failed load or write the file is recreated and the write is
                            // retried once. A second failure reaches the outer handler and is
                            // logged as a registry error.
                            MainService.Server_Log.WriteLog(LogFile.Error, "config load Error : will recreate");
                            Config.ConfigCreate(configPath);
                            Xml_config.Load(configPath);
                            Config.WriteValue(Xml_config, "Config/Show", mode);
                            Xml_config.Save(configPath);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                MainService.Server_Log.WriteLog(LogFile.Error, "Regedit Error:\r\n" + ex.ToString());
            }
        }
    }
}
