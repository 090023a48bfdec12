/*
 * Installs, uninstalls, starts and stops one Windows service whose name is fixed and whose
 * executable is looked up in the process's current working directory. Each public method checks
 * the service's present state first and calls a private worker only when needed, so a repeated
 * call does nothing. Installing and uninstalling run the installers inside the executable through
 * AssemblyInstaller, while starting and stopping use a ServiceController bound to the service
 * name. The existence and status checks rely on Service_Name matching the name the executable's
 * installers register.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration.Install;
using System.ServiceProcess;

namespace Gateway_Launch
{
    class ClientService
    {
        /// <summary>
        /// Built from Environment.CurrentDirectory rather than the launcher's own folder, so the
        /// path follows whatever working directory the process was started with.
        /// </summary>
        static string Service_Path = Environment.CurrentDirectory + @"\KAT Gateway Service.exe";
        static string Service_Name = "RENRITRO Gateway Service";

        public static void Install_Service()
        {
            if (!IsServiceIsExisted(Service_Name))
            {
                InstallService(Service_Path);
            }
        }

        /// <summary>
        /// Uninstalling takes the executable path, not the service name, because AssemblyInstaller
        /// reruns the installers found in that file.
        /// </summary>
        public static void Unistall_Service()
        {
            if (IsServiceIsExisted(Service_Name))
            {
                UninstallService(Service_Path);
            }
        }

        public static void Start_Service()
        {
            // IsServiceStart is false both for a stopped service and for one that does not exist,
            // so Install_Service should run before this.
            if (!IsServiceStart(Service_Name))
            {
                ServiceStart(Service_Name);
            }
        }

        public static void Stop_Service()
        {
            if (IsServiceIsExisted(Service_Name))
            {
                ServiceStop(Service_Name);
            }
        }


        private static bool IsServiceIsExisted(string NameService)  //判断Windows服务是否存在
        {
            ServiceController[] services = ServiceController.GetServices();
            foreach (ServiceController s in services)
            {
                // Both names are lowered before comparing, so matching ignores case.
                if (s.ServiceName.ToLower() == NameService.ToLower()) return true;
            }
            return false;
        }

        private static bool IsServiceStart(string NameService)
        {
            foreach (ServiceController s in ServiceController.GetServices())
            {
                // Returns on the first name match; any status other than Running, such as
                // StartPending or Paused, counts as not started.
                if (s.ServiceName.ToLower() == NameService.ToLower()) return s.Status == ServiceControllerStatus.Running ? true : false;
            }
            return false;
        }

        private static void InstallService(string serviceFilePath)
        {
            using (AssemblyInstaller installer = new AssemblyInstaller())
            {
                // UseNewContext gives each call its own fresh InstallContext.
                installer.UseNewContext = true;
                installer.Path = serviceFilePath;
                // The same dictionary goes to Install and then Commit, so Commit sees what Install
                // recorded.
                IDictionary savedState = new Hashtable();
                installer.Install(savedState);
                installer.Commit(savedState);
            }
        }

        private static void UninstallService(string serviceFilePath)
        {
            using (AssemblyInstaller installer = new AssemblyInstaller())
            {
                installer.UseNewContext = true;
                installer.Path = serviceFilePath;
                installer.Uninstall(null);
            }
        }

        private static void ServiceStart(string serviceName)
        {
            using (ServiceController control = new ServiceController(serviceName))
            {
                // Start is only issued from Stopped, and the call returns without waiting for the
                // service to reach Running.
                if (control.Status == ServiceControllerStatus.Stopped)
                {
                    control.Start();
                }
            }
        }

        private static void ServiceStop(string serviceName)
        {
            using (ServiceController control = new ServiceController(serviceName))
            {
                // Only a Running service is asked to stop; pending or paused states are left as
                // they are.
                if (control.Status == ServiceControllerStatus.Running)
                {
                    control.Stop();
                }
            }
        }

    }
}
