using System;
using System.Runtime.InteropServices;


namespace MimeRio
{
    /// <summary>
    /// Static P/Invoke declarations for the firmware-flashing library and the CH9326 USB-to-serial
    /// bridge chip. Entries come from two different native libraries, so each one needs its own
    /// library file next to the executable at run time.
    /// </summary>
    public class PrilelioFirmwareHelper
    {
        /// <summary>
        /// Without a CallingConvention, .NET Framework on Windows uses Winapi, which is StdCall.
        /// This matches the entries that set StdCall explicitly.
        /// </summary>
        [DllImport("prilelio_firmware.dll")]
        public static extern byte ch9326_find();

        /// <summary>
        /// Returns a byte status. The VID and PID pick which USB device the library opens.
        /// </summary>
        [DllImport("prilelio_firmware.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern byte ch9326_open(uint _VID, uint _PID);

        [DllImport("prilelio_firmware.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern byte ch9326_set_gpio(byte index, byte dir, byte data);

        /// <summary>
        /// Sets the serial parameters for the channel at index. The rate, parity, stop-bit,
        /// data-bit and interval values are codes passed straight through as bytes.
        /// </summary>
        [DllImport("prilelio_firmware.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int ch9326_set(byte index, byte rate, byte check, byte stop_bits, byte data_bits, byte interval);

        [DllImport("prilelio_firmware.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern byte ch9326_connected(byte index);

        /// <summary>
        /// The hex file path is marshalled with the default ANSI charset, so non-ANSI characters in
        /// the path may not survive.
        /// </summary>
        [DllImport("prilelio_firmware.dll")]
        public static extern byte flash(string _hex_path, byte device_type, byte device_state);

        [DllImport("prilelio_firmware.dll")]
        static public extern void close_ch9326();

        /// <summary>
        /// This entry binds to CH9326DLL.dll, while the region below binds to CH9326DLL64.dll. Each
        /// name resolves to its own file.
        /// </summary>
        [DllImport("CH9326DLL.dll")]
        public static extern byte CH9326GetSerialNumberString(IntPtr hDeviceHandle, byte[] Buffer, Int64 BufferLength);//Obtain serial port information

        /// <summary>
        /// The caller allocates Buffer, and BufferLength must not exceed its size. The native side
        /// fills it in place.
        /// </summary>
        [DllImport("prilelio_firmware.dll")]
        public static extern byte ch9326_get_SerialNumber(byte index,byte[] Buffer, Int64 BufferLength);

        [DllImport("prilelio_firmware.dll")]
        public static extern int cmd_write(byte[] _data, int _len);

        /// <param name="ReadBuffer">Buffer pointer of data read</param>
        /// <param name="pLen">Points to a variable that holds the length of the data to be read, returns the actual read data length</param>
        [DllImport("prilelio_firmware.dll")]
        [return: MarshalAs(UnmanagedType.I4)]
        public static extern Int32 ch9326_read_thread_data(byte[] ReadBuffer, out Int64 _len);

        [DllImport("prilelio_firmware.dll")]
        public static extern void ch9326_ClearThreadData();

        /// <summary>
        /// Each string is passed as ANSI LPStr together with an explicit length argument, so the
        /// lengths must match the encoded byte counts.
        /// </summary>
        [DllImport("prilelio_firmware.dll")]
        public static extern Int64 ch9326_SetDeviceCfg(short wVID, short wPID, short wPower, [MarshalAs(UnmanagedType.LPStr)] string strManufacturer, int uMSlen, [MarshalAs(UnmanagedType.LPStr)] string strProduct, int uPSlen, [MarshalAs(UnmanagedType.LPStr)] string strSerialNo, int uSSlen);


        #region CH9326
        /// <summary>
        /// A return of IntPtr.Zero means failure. Any non-zero value is the handle the other CH9326
        /// calls take.
        /// </summary>
        [DllImport("CH9326DLL64.dll")]
        //
        // 摘要:
        //     Open the device Parameters:USB_VID, USB_PID Return:>0: device handle successfully
        //     =0: failure
        public static extern IntPtr CH9326OpenDevice(int USB_VID, int USB_PID);

        [DllImport("CH9326DLL64.dll")]
        //
        // 摘要:
        //     Initialize the device.
        public static extern bool CH9326DllInt();

        [DllImport("CH9326DLL64.dll")]
        //
        // 摘要:
        //     initialize the data buffer.
        public static extern Int64 CH9326InitThreadData(IntPtr hDeviceHandle);

        [DllImport("CH9326DLL64.dll")]
        //
        // 摘要:
        //     Write data. parameters:
        //     hDeviceHandle: the device handle
        //     SendBuffer: data buffer to be sent
        //     SentLen: packet length to be sent
        //     hEventObject: event handle to for overlapping, generally zero.
        //     Return value:
        //     Actual writen bytes, 0 when write error
        public static extern Int64 CH9326WriteData(IntPtr hDeviceHandle, byte[] SendBuffer, Int64 SentLen, IntPtr hEventObject);

        [DllImport("CH9326DLL64.dll")]
        public static extern Int64 CH9326ReadThreadData(IntPtr hDeviceHandle, byte[] ReadBuffer, out Int64 ReadLen);



        /// <summary>
        /// CharSet.Unicode has no effect here because the only parameter is a handle.
        /// </summary>
        [DllImport("CH9326DLL64.dll", CharSet = CharSet.Unicode)]
        //
        // 摘要:
        //     Stop Thread Parameters:hDeviceHandle: device handle
        public static extern void CH9326StopThread(IntPtr hDeviceHandle);

        [DllImport("CH9326DLL64.dll", CharSet = CharSet.Unicode)]
        //
        // 摘要:
        //     Close device Paramters:hDeviceHandle: device handle
        public static extern void CH9326CloseDevice(IntPtr hDeviceHandle);

        /// <summary>
        /// Buffer must hold at least 38 bytes, the documented maximum product string length. A
        /// return of 0 means failure.
        /// </summary>
        [DllImport("CH9326DLL64.dll")]
        //
        // 摘要:
        //     Get product String Paramters:hDeviceHandle: device handle
        //     Buffer: receive buffer pointer,max length of 38 byte
        //     BufferLength: length of receive buffer
        //     Return value:
        //     actual length of product string, 0 for faliure
        public static extern int CH9326GetProductString(IntPtr hDeviceHandle, byte[] Buffer, int BufferLength);
        #endregion
    }
}
