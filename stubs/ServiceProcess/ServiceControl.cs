// Stand-in for the Windows service control manager behind ServiceController and AssemblyInstaller (Mono leaves both unimplemented on Linux): installed services are kept under HKLM\SYSTEM\CurrentControlSet\Services in Mono's registry and run under mono-service.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceProcess;
using Microsoft.Win32;

namespace System.ServiceProcess
{
    internal class ServiceController : IDisposable
    {
        internal const string Services_Key = @"SYSTEM\CurrentControlSet\Services";

        public ServiceController(string name)
        {
            ServiceName = name;
        }

        public string ServiceName { get; }

        /// <summary>
        /// mono-service writes the pid of the running service to this file.
        /// </summary>
        string Lock_File => Path.Combine(Path.GetTempPath(), ServiceName + ".lock");

        public static ServiceController[] GetServices()
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(Services_Key))
            {
                return key.GetSubKeyNames().Select(name => new ServiceController((string)key.OpenSubKey(name).GetValue("DisplayName", name))).ToArray();
            }
        }

        public ServiceControllerStatus Status
        {
            get
            {
                try
                {
                    return Process.GetProcessById(int.Parse(File.ReadAllText(Lock_File).Trim())).HasExited ? ServiceControllerStatus.Stopped : ServiceControllerStatus.Running;
                }
                catch (Exception)
                {
                    return ServiceControllerStatus.Stopped;
                }
            }
        }

        public void Start()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(Services_Key + "\\" + ServiceName))
            {
                if (key == null)
                    throw new InvalidOperationException("Service " + ServiceName + " was not found on computer '.'.");
                // The mono-service script splits paths with spaces, so its program is run directly.
                string host = Path.Combine(Path.GetDirectoryName(typeof(object).Assembly.Location), "mono-service.exe");
                Process.Start(new ProcessStartInfo("mono", "\"" + host + "\" -l:\"" + Lock_File + "\" -n:\"" + ServiceName + "\" \"" + key.GetValue("ImagePath") + "\"") { UseShellExecute = false });
            }
        }

        public void Stop()
        {
            Process.Start("kill", "-TERM " + File.ReadAllText(Lock_File).Trim()).WaitForExit();
        }

        public void Dispose()
        {
        }
    }
}

namespace System.Configuration.Install
{
    internal class AssemblyInstaller : IDisposable
    {
        public bool UseNewContext { get; set; }

        public string Path { get; set; }

        public void Install(IDictionary savedState)
        {
            foreach (string name in ServiceNames())
            {
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(ServiceController.Services_Key + "\\" + name))
                {
                    key.SetValue("DisplayName", name);
                    key.SetValue("ImagePath", System.IO.Path.GetFullPath(Path));
                }
            }
        }

        public void Commit(IDictionary savedState)
        {
        }

        public void Dispose()
        {
        }

        public void Uninstall(IDictionary savedState)
        {
            foreach (string name in ServiceNames())
                Registry.LocalMachine.DeleteSubKeyTree(ServiceController.Services_Key + "\\" + name, false);
        }

        /// <summary>
        /// The names of the services that the assembly's [RunInstaller(true)] installers install.
        /// </summary>
        IEnumerable<string> ServiceNames()
        {
            foreach (Type type in Assembly.LoadFrom(System.IO.Path.GetFullPath(Path)).GetTypes())
            {
                RunInstallerAttribute run = (RunInstallerAttribute)Attribute.GetCustomAttribute(type, typeof(RunInstallerAttribute));
                if (run != null && run.RunInstaller && typeof(Installer).IsAssignableFrom(type))
                {
                    foreach (Installer installer in ((Installer)Activator.CreateInstance(type)).Installers)
                    {
                        if (installer is ServiceInstaller service)
                            yield return service.ServiceName;
                    }
                }
            }
        }
    }
}
