/*
 * Tests the launcher's registry argument and the service's shared helpers: version comparison,
 * file hashing, unpacking update packages and copying folders. xUnit builds a new instance for
 * each test, so each test gets its own temporary folder, created by the constructor and removed
 * with all its contents by Dispose. The Zip helper writes packages into that folder. The registry
 * test works on the machine's real key and leaves Boot set to 1 when it ends.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using Gateway_Service;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Win32;
using Xunit;

namespace Gateway.Tests
{
    public class LaunchTests : IDisposable
    {
        /// <summary>
        /// A fresh GUID in the name keeps the folders of different test instances apart.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "LaunchTests_" + Guid.NewGuid().ToString("N"));

        public LaunchTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        string Zip(params string[] names)
        {
            // The name is fixed, so a second call in the same test would overwrite the first
            // package.
            string path = Path.Combine(folder, "1_2_3.zip");
            using (ZipOutputStream zip = new ZipOutputStream(File.Create(path)))
            {
                foreach (string name in names)
                {
                    zip.PutNextEntry(new ZipEntry(name));
                    // Each entry's content is derived from its name, so a test can check which
                    // entry landed in which file.
                    byte[] data = Encoding.UTF8.GetBytes("data of " + name);
                    zip.Write(data, 0, data.Length);
                }
            }
            return path;
        }

        // The launcher's RENRITRO_GATEWAY_REGEDIT argument sets Boot in the program's existing registry key.
        [Fact]
        public void LauncherRegeditArgumentSetsBoot()
        {
            // Main is private and static, so it is reached through reflection; the string array is
            // wrapped as the single argument.
            MethodInfo main = typeof(Gateway_Launch.Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            main.Invoke(null, new object[] { new[] { "RENRITRO_GATEWAY_REGEDIT", "B", "1" } });
            // Setting 0 after 1 makes sure the value read below was written by this call and was
            // not already there.
            main.Invoke(null, new object[] { new[] { "RENRITRO_GATEWAY_REGEDIT", "B", "0" } });
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\RENRITRO_Gateway"))
                Assert.Equal(0, key.GetValue("Boot"));
            // Restores Boot to 1 for the machine.
            main.Invoke(null, new object[] { new[] { "RENRITRO_GATEWAY_REGEDIT", "B", "1" } });
        }

        // An update package applies only when strictly newer, major before minor before revision.
        [Fact]
        public void VersionCompareWantsAStrictlyNewerVersion()
        {
            // The first three numbers are the package's version and the last three the installed
            // one: 1.3.0 beats 1.2.9 on minor, whatever the revision.
            Assert.True(Common.Version_Compare(1, 3, 0, 1, 2, 9));
            Assert.True(Common.Version_Compare(2, 0, 0, 1, 9, 9));
            Assert.False(Common.Version_Compare(1, 2, 3, 1, 2, 3));
            Assert.False(Common.Version_Compare(1, 1, 9, 1, 2, 0));
            // Equal versions, which the plain comparison refuses, count here as already updated.
            Assert.True(Common.Version_Compare_All_Packet_Already_Update(1, 2, 3, 1, 2, 3));
        }

        [Fact]
        public void Md5OfAFileIsLowercaseHex()
        {
            string path = Path.Combine(folder, "abc.txt");
            File.WriteAllText(path, "abc");
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", Common.GetMD5HashFromFile(path));
            // For a missing file the result is not a 32-character hash.
            Assert.NotEqual(32, Common.GetMD5HashFromFile(Path.Combine(folder, "missing")).Length);
        }

        [Fact]
        public void UpdatePackageUnpacksItsFolders()
        {
            string result = null;
            string target = Path.Combine(folder, "out");
            Assert.True(Common.UnpackFileRarOrZip(Zip("docs/readme.txt", "version.txt"), target, ref result));
            Assert.Equal("data of docs/readme.txt", File.ReadAllText(Path.Combine(target, "docs", "readme.txt")));
            Assert.True(File.Exists(Path.Combine(target, "version.txt")));
        }

        // An entry that climbs out of the target folder fails the whole unpack.
        [Fact]
        public void UpdatePackageEntryOutsideTheFolderIsRefused()
        {
            string result = null;
            Assert.False(Common.UnpackFileRarOrZip(Zip("../evil.txt"), Path.Combine(folder, "out"), ref result));
            Assert.Contains("outside the target folder", result);
            // The entry would have landed one level above out, in the test folder itself.
            Assert.False(File.Exists(Path.Combine(folder, "evil.txt")));
        }

        // The service hashes an update package that is open elsewhere for reading.
        [Fact]
        public void Md5OfAFileOpenForReading()
        {
            string path = Path.Combine(folder, "abc.txt");
            File.WriteAllText(path, "abc");
            // The open handle shares reading only, so hashing succeeds only if the file is opened
            // for reading alone.
            using (File.Open(path, FileMode.Open, FileAccess.Read, FileShare.Read))
                Assert.Equal("900150983cd24fb0d6963f7d28e17f72", Common.GetMD5HashFromFile(path));
        }

        // A subfolder that can't be copied fails the whole copy, so the update is not recorded.
        [Fact]
        public void FailedSubfolderCopyFailsTheCopy()
        {
            string source = Path.Combine(folder, "source");
            string target = Path.Combine(folder, "target");
            Directory.CreateDirectory(Path.Combine(source, "docs"));
            File.WriteAllText(Path.Combine(source, "docs", "readme.txt"), "1.2.3");
            Directory.CreateDirectory(target);
            // A file named docs blocks the creation of the docs subfolder.
            File.WriteAllText(Path.Combine(target, "docs"), "a file where the folder goes");
            Assert.False(Common.CopyDirectory(source, target, true));
        }
    }
}
