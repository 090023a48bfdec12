using System.ServiceProcess;

namespace Gateway_Service
{
    static class Program
    {
        /// <summary>
        /// Main entry point of the process.
        /// </summary>
        static void Main()
        {
            // ServiceBase.Run blocks until the service stops and only works when the Service
            // Control Manager starts the process.
            ServiceBase.Run(new ServiceBase[] { new MainService() });
        }
    }
}
