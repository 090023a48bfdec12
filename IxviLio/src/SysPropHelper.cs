using System;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;

namespace IxviLio
{
    /// <summary>
    /// The machine's identity, read once: board serial number, processor id and the MAC address
    /// of the first network adapter that has one. A value the system does not give is empty.
    /// </summary>
    public class SysPropHelper
    {
        public string SerialNumber { get; } = Query("Win32_BaseBoard", "SerialNumber");
        public string CpuID { get; } = Query("Win32_Processor", "ProcessorId");
        public string MacAddress { get; } = NetworkInterface.GetAllNetworkInterfaces()
            .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
            .Select(n => n.GetPhysicalAddress().ToString())
            .FirstOrDefault(mac => mac.Length > 0) ?? string.Empty;

        private static string Query(string wmiClass, string property)
        {
            try
            {
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT " + property + " FROM " + wmiClass))
                {
                    return searcher.Get().Cast<ManagementBaseObject>().Select(o => o[property]?.ToString().Trim()).FirstOrDefault(v => !string.IsNullOrEmpty(v)) ?? string.Empty;
                }
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
    }
}
