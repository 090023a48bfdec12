// Stand-in for the Windows tools taskkill.exe and cmd.exe ("cmd /C taskkill ..."), which the program starts to end processes (ComUtility.Kill_Process): ends them by image name or id;
// and for explorer.exe, which the program starts on a steam:// address (SteamApi: launch a game, open its store page): hands the address on to xdg-open.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace WindowsTools
{
    public static class Program
    {
        /// <summary>
        /// taskkill [/f] /im NAME | /pid ID; as cmd.exe the arguments are "/C taskkill ...".
        /// Exit code 0 when a process was ended, 128 when none matched.
        /// </summary>
        public static int Main(string[] args)
        {
            if (Path.GetFileNameWithoutExtension(Environment.GetCommandLineArgs()[0]).Equals("explorer", StringComparison.OrdinalIgnoreCase))
            {
                return Open(string.Join(" ", args));
            }
            var rest = args.SkipWhile(a => a.Equals("/C", StringComparison.OrdinalIgnoreCase) || a.Equals("taskkill", StringComparison.OrdinalIgnoreCase)).ToList();
            int im = rest.FindIndex(a => a.Equals("/im", StringComparison.OrdinalIgnoreCase));
            int pid = rest.FindIndex(a => a.Equals("/pid", StringComparison.OrdinalIgnoreCase));
            Process[] processes = new Process[0];
            if (im >= 0 && im + 1 < rest.Count)
            {
                string name = Path.GetFileNameWithoutExtension(rest[im + 1]);
                processes = Process.GetProcesses().Where(p => Named(p, name)).ToArray();
            }
            else if (pid >= 0 && pid + 1 < rest.Count && int.TryParse(rest[pid + 1], out int id))
            {
                processes = Process.GetProcesses().Where(p => p.Id == id).ToArray();
            }
            foreach (Process process in processes)
            {
                try
                {
                    process.Kill();
                }
                catch (InvalidOperationException)
                {
                    // It ended on its own meanwhile.
                }
            }
            return processes.Length > 0 ? 0 : 128;
        }

        /// <summary>
        /// explorer ADDRESS: hands the address on to xdg-open where that is installed.
        /// Exit code 0 when xdg-open was started, 1 when it is not installed.
        /// </summary>
        static int Open(string address)
        {
            try
            {
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + address.Replace("\"", string.Empty) + "\"") { UseShellExecute = false });
                return 0;
            }
            catch (System.ComponentModel.Win32Exception)
            {
                Console.Error.WriteLine("explorer: xdg-open is not installed, " + address + " is not opened");
                return 1;
            }
        }

        /// <summary>
        /// A process that ends while the list is read has no name any more and is no match.
        /// </summary>
        static bool Named(Process process, string name)
        {
            try
            {
                return process.ProcessName.Equals(name, StringComparison.OrdinalIgnoreCase);
            }
            catch (InvalidOperationException)
            {
                return false;
            }
        }
    }
}
