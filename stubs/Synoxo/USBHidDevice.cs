// Stand-in for Synoxo.USBHidDevice, the USB HID library: no device is connected here, so none is found and no report is exchanged.
using System;
using System.Collections.Generic;

namespace Synoxo.USBHidDevice
{
    public enum USBDeviceStateEnum
    {
        Plugged,
        Unplugged,
        USBDeviceAttached,
        USBDeviceRemoved
    }

    public class USBEventArgs : EventArgs
    {
        public USBEventArgs(USBDeviceStateEnum status)
        {
            Status = status;
        }

        public USBDeviceStateEnum Status { get; }
    }

    public class HidDevice
    {
        public bool DeviceIsDetected { get; set; }
    }

    public class DeviceManagement
    {
        public delegate void usbEventsHandler(object sender, USBEventArgs e);

        /// <summary>Raised when a device with the searched ids is plugged or unplugged.</summary>
        public event usbEventsHandler WhenUsbEvent;

        public List<HidDevice> _deviceList = new List<HidDevice>();

        public int DeviceCount => _deviceList.Count;

        /// <summary>Looks for the device with the given vendor and product id; true when found.</summary>
        public bool findHidDevices(ref int vendorID, ref int productID)
        {
            _deviceList.Clear();
            return false;
        }

        /// <summary>Sends one output report and waits up to timeout ms for the input report.</summary>
        public bool InputAndOutputReports(int deviceIndex, bool useControlTransfers, byte[] outputReport, ref byte[] inputReport, int timeout)
        {
            return DeviceCount > deviceIndex && _deviceList[deviceIndex].DeviceIsDetected;
        }

        /// <summary>Waits up to timeout ms for an input report.</summary>
        public bool ReadReportFromDevice(int deviceIndex, bool useControlTransfers, ref byte[] inputReport, int timeout)
        {
            return DeviceCount > deviceIndex && _deviceList[deviceIndex].DeviceIsDetected;
        }

        public void CloseCommunications()
        {
            _deviceList.Clear();
        }
    }
}
