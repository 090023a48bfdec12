/*
 * Sends fixed 32-byte HID command packets to the device named by VehicleUSBHelper's serial number,
 * and formats byte arrays as text. Connect and Break build the same packet except for the byte at
 * index 6. Both return false without sending when the USB connect flag is off or the serial number
 * is null or empty; otherwise they return SendHIDCommand's result.
 */
using IxviLio.Armband;
using RENRITRO_Helper;
using System;
using System.Linq;
using System.Windows.Forms;

namespace IxviLio
{
    public class VehicleHelper
    {
        public static KATSDKInterfaceHelper.VehicleModel vehicle;

        public static bool Connect()
        {
            bool result = false;
            if (VehicleUSBHelper.walk_c2_Vehicle_connect == true)
            {
                if (VehicleUSBHelper.objVehicleRENRITROModel.serialNumber != null && VehicleUSBHelper.objVehicleRENRITROModel.serialNumber.Length > 0)
                {
                    // Bytes 0 to 5 are identical in Connect and Break; only index 6 differs (3
                    // here, 13 in Break), and bytes 7 to 31 stay zero. The 32-byte receive buffer
                    // is passed with its length.
                    byte[] temppacket = new byte[32];
                    byte[] receivebuff = new byte[32];
                    temppacket[0] = 32;
                    temppacket[1] = 31; //body数据长度
                    temppacket[2] = 0x55;
                    temppacket[3] = 0xAA;
                    temppacket[4] = 0;
                    temppacket[5] = 0;
                    temppacket[6] = 3;

                    return KATSDKInterfaceHelper.SendHIDCommand(VehicleUSBHelper.objVehicleRENRITROModel.serialNumber, temppacket, temppacket.Count(), receivebuff, receivebuff.Count());
                }
            }
            return result;
        }

        public static bool Break(int id = 0)
        {
            bool result = false;
            if (VehicleUSBHelper.walk_c2_Vehicle_connect == true)
            {
                if (VehicleUSBHelper.objVehicleRENRITROModel.serialNumber != null && VehicleUSBHelper.objVehicleRENRITROModel.serialNumber.Length > 0)
                {
                    byte[] temppacket = new byte[32];
                    byte[] receivebuff = new byte[32];
                    temppacket[0] = 32;
                    temppacket[1] = 31; //body数据长度
                    temppacket[2] = 0x55;
                    temppacket[3] = 0xAA;
                    temppacket[4] = 0;
                    temppacket[5] = 0;
                    temppacket[6] = 13;

                    return KATSDKInterfaceHelper.SendHIDCommand(VehicleUSBHelper.objVehicleRENRITROModel.serialNumber, temppacket, temppacket.Count(), receivebuff, receivebuff.Count());
                }
            }
            return result;
        }

        // 扩展的byte[]转字符串函数
        public static string BytesToString(byte[] data, int startIndex, int length, string prefix, string splitString, int fromBase)
        {
            // Each in-range byte becomes the prefix plus a three-digit decimal (fromBase 10) or a
            // two-digit uppercase hex value (any other base); positions past the array end are
            // skipped, and a null array gives "". Example: {0x0A, 0xFF}, start 0, length 2, prefix
            // "", split " ", base 16 gives "0A FF", and base 10 gives "010 255".
            string stractstr = "";
            if (data == null)
            {
                return stractstr;
            }
            for (int index = 0; index < length; ++index)
            {
                if ((startIndex + index) < data.Length)
                {
                    if (fromBase == 10)
                    {
                        stractstr += String.Format("{0}{1:d3}", prefix, data[index + startIndex]);
                    }
                    else
                    {
                        stractstr += String.Format("{0}{1:X2}", prefix, data[index + startIndex]);
                    }

                    // The separator test compares index, not startIndex + index, with data.Length
                    // - 1; with startIndex 0 this leaves no separator after the array's last byte.
                    if (index < (data.Length - 1))
                    {
                        stractstr += splitString;
                    }
                }
            }
            return stractstr;
        }
    }

}
