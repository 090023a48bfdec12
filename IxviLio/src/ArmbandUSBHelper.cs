/*
 * Tracks an armband over USB HID and a native listener library, and caches its latest readings in
 * static fields. Instances do raw HID report I/O through MyDeviceManagement. The static methods
 * send fixed 32-byte commands through KATSDKInterfaceHelper, using the serial number held in
 * objArmbandRENRITROModel. Readings arrive another way: StartListenToSn starts the native listener
 * and opens a named memory map, and each ParsingMessage call reads one ArmbandStatus snapshot from
 * that map into the static fields and into the per-user daily heart-rate list in OverlayHelper.
 * BreakStatus clears the cached readings, and ArmbandSnInfoRead/Write keep armbandDevices in a
 * JSON file.
 */
using RENRITRO_Helper;
using MimeRio;
using Newtonsoft.Json;
using Synoxo.USBHidDevice;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Timers;
using IxviLio.User;
using IxviLio.Armband;
using System.Windows.Forms;

namespace IxviLio
{
    public class ArmbandUSBHelper
    {
        /// <summary>
        /// Gate for Connect and Break: while false, both return false without sending anything.
        /// </summary>
        public static bool walk_c2_e_armband_connect = false;

        public static int walk_c2_e_armband_Count = 0;

        public static DateTime lastStausTime = DateTime.Now;

        /// <summary>
        /// Its serialNumber selects the device for every HID command here and also names the shared
        /// memory map.
        /// </summary>
        public static KATSDKInterfaceHelper.KATDeviceDesc objArmbandRENRITROModel = new KATSDKInterfaceHelper.KATDeviceDesc();

        public static Thread ArmbandManager_thread = null;

        public static Thread Get_Devices_thread = null;

        public static DateTime timeVehiclePair = DateTime.Now.AddDays(-1);

        public static int Battery = 0;

        public static bool isPairing = false;

        /// <summary>
        /// Backing field for comStaus. It becomes true on the first snapshot with status 1 and
        /// stays true until BreakStatus, so it means "has connected". comStausTwo instead follows
        /// only the most recent snapshot.
        /// </summary>
        public static bool _comStaus = false;

        public static bool comStausTwo = false;

        public static ushort heartRate = 0;

        public static ushort rrInterval1 = 0;

        public static ushort rrInterval2 = 0;

        public static ushort rrInterval3 = 0;

        public static ushort rrInterval4 = 0;

        /// <summary>
        /// Counts snapshots whose curStatus was -1. BreakStatus sets it back to zero.
        /// </summary>
        public static int errNum = 0;

        /// <summary>
        /// Counts snapshots with status 1 that ParsingMessage has applied.
        /// </summary>
        public static long receiverNum = 0L;

        /// <summary>
        /// Holds the last snapshot with status 1. ParsingMessage takes elapsed time as the
        /// difference from it. It starts as a default struct whose lastUpdateTime is 0, so on the
        /// first reading the difference is large and gets clamped.
        /// </summary>
        public static ArmbandStatus objLast = new ArmbandStatus();

        public Synoxo.USBHidDevice.DeviceManagement MyDeviceManagement = new Synoxo.USBHidDevice.DeviceManagement();

        /// <summary>
        /// Updated by FindTheHid and by plug and unplug events. Only instances built with the Form
        /// constructor receive those events.
        /// </summary>
        public bool Staus = false;

        private const string DllImport_KATArmbandDevice = "KATArmbandDevice.dll";

        /// <summary>
        /// Stays null until GetMAC gets a valid reply, and BreakStatus sets it to empty.
        /// </summary>
        public static string ReceiverMAC;

        public static string SensorMAC;

        /// <summary>
        /// Static, so each ArmbandUSBHelper(Form) call replaces it, and the newest instance's
        /// handler is the one bound to it.
        /// </summary>
        private static System.Timers.Timer tmrReadTimeout;

        public static OtherDelvcesModel armbandDevices = new OtherDelvcesModel();

        /// <summary>
        /// The file sits in the per-user local app data directory given by ComUtility, and the read
        /// and write methods share it.
        /// </summary>
        public static string filePathArmbandSnInfo = ComUtility.Appdata_Local_Diretory + "\\ArmbandInfo.json";

        /// <summary>
        /// Stays null until StartListenToSn runs. Until then Read_SM_ARMBAND_STATUS returns a
        /// default struct.
        /// </summary>
        public static RENRITRO_MemoryMap SM_ARMBAND_STATUS;

        /// <summary>
        /// Starts the native listener for the given serial number, and returns an int that
        /// StartListenToSn ignores.
        /// </summary>
        [DllImport("KATArmbandDevice.dll")]
        public static extern int StartListen(string sn);

        [DllImport("KATArmbandDevice.dll")]
        public static extern void StopListen();

        [DllImport("KATArmbandDevice.dll")]
        public static extern bool IsListenDevice(string sn);

        public ArmbandUSBHelper(System.Windows.Forms.Form frm)
        {
            // A 10000 ms timer, created stopped. When it fires, OnReadTimeout closes the HID
            // communications.
            ArmbandUSBHelper.tmrReadTimeout = new System.Timers.Timer(10000.0);
            ArmbandUSBHelper.tmrReadTimeout.Elapsed += new ElapsedEventHandler(OnReadTimeout);
            ArmbandUSBHelper.tmrReadTimeout.Stop();
            // Subscribing here is what keeps Staus in step with plug and unplug events. The
            // parameterless constructor skips it, so on such instances Staus changes only through
            // FindTheHid.
            this.MyDeviceManagement.WhenUsbEvent += new Synoxo.USBHidDevice.DeviceManagement.usbEventsHandler(MyDeviceManagement_WhenUsbEvent);
        }

        public ArmbandUSBHelper()
        {

        }

        private void MyDeviceManagement_WhenUsbEvent(object sender, USBEventArgs e)
        {
            // Any status other than Plugged or Unplugged leaves Staus unchanged.
            switch (e.Status)
            {
                case Synoxo.USBHidDevice.USBDeviceStateEnum.Plugged:
                    this.Staus = true;
                    break;
                case Synoxo.USBHidDevice.USBDeviceStateEnum.Unplugged:
                    this.Staus = false;
                    break;
            }
        }

        public byte[] Receive(int id = 0)
        {
            byte[] bytes_Receive = new byte[32];
            // Reads into a 32-byte buffer with a 3000 ms timeout. The read's own result is
            // dropped, so the caller gets only the buffer.
            this.MyDeviceManagement.ReadReportFromDevice(id, false, ref bytes_Receive, 3000);
            return bytes_Receive;
        }

        private void OnReadTimeout(object source, ElapsedEventArgs e)
        {
            // Closes the communications first and then stops the timer, so each Start produces a
            // single close, even though the timer's AutoReset would make it repeat.
            this.MyDeviceManagement.CloseCommunications();
            tmrReadTimeout.Stop();
        }

        public bool FindTheHid(int myVendorID = 50420, int myProductID = 48915)
        {
            int productid = myProductID = 48915;
            // The result is stored in Staus and also returned, so a failed lookup also marks the
            // instance as not present.
            Staus = this.MyDeviceManagement.findHidDevices(ref myVendorID, ref productid);
            return Staus;
        }


        public byte[] ReadAndWriteToDevice(string Box_bytesToSend, int id = 0, int outTime = 200)
        {
            // The four preset bytes are sent only when the text parses to no tokens. Otherwise the
            // parsed array replaces the buffer, and the report sent may then be shorter than 32
            // bytes.
            byte[] bytes_Receive = new byte[32];
            try
            {
                bytes_Receive[0] = 0x55;
                bytes_Receive[1] = 0x02;
                bytes_Receive[2] = 0x01;
                bytes_Receive[3] = 0x00;
                byte[] bytes_Report = new byte[32];
                byte[] t1 = StringToBytes(Box_bytesToSend, new string[] { ",", " " }, 16);

                byte[] bytes_2 = System.Text.Encoding.Default.GetBytes(Box_bytesToSend);
                if (t1 != null && t1.Length > 0)
                {
                    bytes_Receive = t1;
                }
                // Sends the report and waits up to outTime ms (200 by default) for the reply in
                // bytes_Report. Any exception gives back an all-zero 32-byte array instead.
                this.MyDeviceManagement.InputAndOutputReports(id, false, bytes_Receive, ref bytes_Report, outTime);
                // Pumps the WinForms message queue so a UI-thread caller keeps repainting after
                // the blocking exchange.
                System.Windows.Forms.Application.DoEvents();
                return bytes_Report;
            }
            catch (Exception)
            {
                return new byte[32];
            }
        }

        public byte[] StringToBytes(string str, string[] splitString, int fromBase)
        {
            // Splits on commas and spaces and drops empty entries. For example, "55, 02 ff" gives
            // three tokens, which parse in base 16 to {0x55, 0x02, 0xFF}.
            var strArray = str.Split(splitString, StringSplitOptions.RemoveEmptyEntries);
            if (strArray == null || strArray.Length == 0)
            {
                // A null return tells ReadAndWriteToDevice to keep its default bytes.
                return null;
            }
            var bytes = new byte[strArray.Length];
            for (var i = 0; i < strArray.Length; i++)
            {
                try
                {
                    // A token that is not valid hex or is larger than a byte, such as "zz" or
                    // "1FF", makes Convert throw. That exception is a SystemException, so the slot
                    // stays 0 and parsing goes on with the next token.
                    bytes[i] = Convert.ToByte(strArray[i], fromBase);
                }
                catch (SystemException)
                {
                }
            }
            return bytes;
        }

        public static bool Connect()
        {
            if (walk_c2_e_armband_connect)
            {
                // A null serial number makes the comparison false, so both a null and an empty
                // serial return false.
                if (objArmbandRENRITROModel.serialNumber?.Length > 0)
                {
                    byte[] input = new byte[32];
                    byte[] result = new byte[32];
                    input[0] = 0x20;
                    input[1] = 0x1F;
                    input[2] = 0x55;
                    input[3] = 0xAA;
                    input[4] = 0x00;
                    input[5] = 0x00;
                    input[6] = 0x03;
                    // Connect and Break send the same 32-byte frame except for byte 6 (0x03 here,
                    // 0x0D in Break). The return value is the helper's send result, and the reply
                    // buffer is not inspected.
                    return KATSDKInterfaceHelper.SendHIDCommand(objArmbandRENRITROModel.serialNumber, input, input.Count(), result, result.Count());
                }
            }
            return false;
        }

        public static bool Break(int id = 0)
        {
            if (walk_c2_e_armband_connect)
            {
                if (objArmbandRENRITROModel.serialNumber?.Length > 0)
                {
                    byte[] input = new byte[32];
                    byte[] result = new byte[32];
                    input[0] = 0x20;
                    input[1] = 0x1F;
                    input[2] = 0x55;
                    input[3] = 0xAA;
                    input[4] = 0x00;
                    input[5] = 0x00;
                    input[6] = 0x0D;
                    return KATSDKInterfaceHelper.SendHIDCommand(objArmbandRENRITROModel.serialNumber, input, input.Count(), result, result.Count());
                }
            }
            return false;
        }

        public static void BreakStatus()
        {
            // Clears every cached reading and both status flags. The walk_c2_e flags, objLast and
            // the memory map are left as they are.
            comStaus = false;
            comStausTwo = false;
            Battery = 0;
            heartRate = 0;
            rrInterval1 = 0;
            rrInterval2 = 0;
            rrInterval3 = 0;
            rrInterval4 = 0;
            errNum = 0;
            receiverNum = 0;
            ReceiverMAC = string.Empty;
            SensorMAC = string.Empty;
        }

        /// <summary>
        /// Pack = 1 with sequential layout pins the layout read from shared memory: seven 4-byte
        /// ints at offsets 0 to 24, the double at offset 28, 36 bytes in all, with no padding
        /// before the double.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ArmbandStatus
        {
            /// <summary>
            /// ParsingMessage treats 1 as a live reading and -1 as an error, and any other value
            /// only clears comStausTwo.
            /// </summary>
            public int curStatus;

            public int battery;

            public int heartRate;

            public int RRInterval1;

            public int RRInterval2;

            public int RRInterval3;

            public int RRInterval4;

            public double lastUpdateTime;
        }

        public static bool comStaus
        {
            get { return _comStaus; }
            set
            {
                if (_comStaus != value)
                {
                    _comStaus = value;
                }
                _comStaus = value;
            }
        }

        public byte[] Receive(string sn)
        {
            byte[] bytes_Receive = new byte[32];
            this.MyDeviceManagement.ReadReportFromDevice(0, false, ref bytes_Receive, 3000);
            return bytes_Receive;
        }
        public static bool CheckBackMessage_SN(byte[] resultByte)
        {
            try
            {
                // Returns true only when the formatted text begins with "37 91". An array too
                // short to give five characters makes Substring throw, and that case returns false
                // too.
                if (ByteArrayLib.BytesToString(resultByte, 0, resultByte.Length, "", " ").Substring(0, 5).ToUpper().Equals("37 91"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        public static void StartListenToSn(string sn)
        {
            // The listener gets the sn argument, but the map is named from
            // objArmbandRENRITROModel.serialNumber, so the two must agree for readings to show up.
            // Each call also replaces the previous map object.
            StartListen(sn);
            SM_ARMBAND_STATUS = new RENRITRO_MemoryMap("KAT_DEVICE_ARMBAND_" + objArmbandRENRITROModel.serialNumber, 1024);
        }
        public static ArmbandStatus Read_SM_ARMBAND_STATUS()
        {
            try
            {
                // A null map or a failed read both give a default struct, and its curStatus of 0
                // sends ParsingMessage to its else branch.
                return SM_ARMBAND_STATUS != null ? (ArmbandStatus)SM_ARMBAND_STATUS.Map_Read(typeof(ArmbandStatus)) : new ArmbandStatus();
            }
            catch (Exception e)
            {
                ComUtility.Gateway_Log?.WriteLog(LogFile.ALL, "Read_SM_ARMBAND_STATUS err " + e.Message);
                return new ArmbandStatus();
            }
        }

        #region 解析顯示
        public static void ParsingMessage()
        {
            // Each call handles one snapshot, so a caller has to poll it to keep the cached
            // readings current.
            ArmbandStatus objNew = Read_SM_ARMBAND_STATUS();
            if (objNew.curStatus == 1)
            {
                comStaus = true;
                comStausTwo = true;
                Battery = objNew.battery;
                // The ints from shared memory are cast to ushort for the cached heart-rate and RR
                // fields.
                heartRate = (ushort)objNew.heartRate;
                rrInterval1 = (ushort)objNew.RRInterval1;
                rrInterval2 = (ushort)objNew.RRInterval2;
                rrInterval3 = (ushort)objNew.RRInterval3;
                rrInterval4 = (ushort)objNew.RRInterval4;
                receiverNum = receiverNum + 1;

                if (OverlayHelper.objArmbandDataModelList == null)
                {
                    OverlayHelper.objArmbandDataModelList = new List<ArmbandDataModel>();
                }

                DateTime date1 = DateTime.Now;
                // Entries are kept per user, per calendar day and per exact heart-rate value, so
                // time spent at 72 bpm and at 73 bpm adds up in separate entries.
                ArmbandDataModel objArmbandDataModel = OverlayHelper.objArmbandDataModelList.Find(a => a.userid == UserManager.userInfo?.userId && a?.Date.Date == date1.Date && a.HeartRate == heartRate);
                double TimeSpanTime = 0;

                // Elapsed time is the difference between consecutive live lastUpdateTime values,
                // clamped so it is at most 2. For example, 100.0 then 100.5 adds 0.5, while 100.0
                // then 110.0, or a backwards step to 99.0, adds 2.
                TimeSpanTime = objNew.lastUpdateTime - objLast.lastUpdateTime;
                if (TimeSpanTime > 2 || TimeSpanTime < 0)
                {
                    TimeSpanTime = 2;
                }

                if (objArmbandDataModel != null)
                {
                    objArmbandDataModel.Timestamp += TimeSpanTime;
                    // Calorie is recomputed from the heart rate and the total accumulated time,
                    // not added in increments.
                    objArmbandDataModel.Calorie = OverlayHelper.Kcal_Correct(objArmbandDataModel.HeartRate, objArmbandDataModel.Timestamp);
                }
                else
                {
                    objArmbandDataModel = new ArmbandDataModel();
                    objArmbandDataModel.HeartRate = heartRate;
                    objArmbandDataModel.Timestamp += TimeSpanTime;
                    objArmbandDataModel.Date = date1;
                    objArmbandDataModel.userid = UserManager.userInfo?.userId;
                    objArmbandDataModel.Calorie = OverlayHelper.Kcal_Correct(objArmbandDataModel.HeartRate, objArmbandDataModel.Timestamp);
                    OverlayHelper.objArmbandDataModelList.Add(objArmbandDataModel);
                }
                // Only live snapshots move objLast forward, so an error gap is measured from the
                // last good reading and then clamped to 2.
                objLast = objNew;
            }
            else if (objNew.curStatus == -1)
            {
                errNum++;
                comStausTwo = false;
            }
            else
            {
                comStausTwo = false;
            }

        }
        #endregion

        #region 获取手环MAC查询
        public static void GetMAC()
        {
            // MAC queries are sent only after a first live reading has set comStaus.
            if (comStaus)
            {
                // 获取手环MAC查询
                byte[] send_MAC = new byte[32];
                byte[] readMac = new byte[32];
                send_MAC[0] = 0x20;
                send_MAC[1] = 0x1F;
                send_MAC[2] = 0x55;
                send_MAC[3] = 0xAA;
                send_MAC[4] = 0x00;
                send_MAC[5] = 0x00;
                send_MAC[6] = 0x09;
                // Byte 6 selects the query (0x09 for the receiver, 0x0B for the sensor). A reply
                // counts only when the send succeeds and byte 5 matches (0x0A or 0x0C) and
                // MacVerify accepts it from offset 7. Bytes 7 to 12 are then formatted as the MAC
                // string.
                if (KATSDKInterfaceHelper.SendHIDCommand(objArmbandRENRITROModel.serialNumber, send_MAC, send_MAC.Count(), readMac, readMac.Count()) && readMac[5] == 0X0A)
                {
                    if (KATSDKInterfaceHelper.MacVerify(readMac, 7))
                    {
                        ReceiverMAC = ByteArrayLib.BytesToString(readMac, 7, 6, "0x", " ").Trim();
                    }
                }
                // The buffers are reused. A failed second send leaves byte 5 at 0x0A from the
                // first reply, which fails the 0x0C check, so SensorMAC keeps its old value.
                send_MAC[6] = 0x0B;
                if (KATSDKInterfaceHelper.SendHIDCommand(objArmbandRENRITROModel.serialNumber, send_MAC, send_MAC.Count(), readMac, readMac.Count()) && readMac[5] == 0X0C)
                {
                    if (KATSDKInterfaceHelper.MacVerify(readMac, 7))
                    {
                        SensorMAC = ByteArrayLib.BytesToString(readMac, 7, 6, "0x", " ").Trim();
                    }
                }
            }
        }
        #endregion


        #region DefaultInfo
        public void ArmbandSnInfoWrite()
        {
            string filePath = filePathArmbandSnInfo;
            try
            {
                // FileMode.Create truncates or creates the file, so each write replaces the whole
                // JSON document.
                FileStream fs = new FileStream(filePath, FileMode.Create);
                StreamWriter sw = new StreamWriter(fs);
                JsonSerializerSettings ObJson = new JsonSerializerSettings();
                // Null members are left out of the indented JSON. On reading, those members get
                // the model's defaults.
                ObJson.NullValueHandling = NullValueHandling.Ignore;
                string json = JsonConvert.SerializeObject(armbandDevices, Formatting.Indented, ObJson);
                sw.Write(json);
                sw.Close();
                fs.Close();
            }
            catch (Exception e)
            {
                ComUtility.Gateway_Log?.WriteLog(LogFile.ALL, "ArmbandSnInfoWrite err " + e.Message.ToString());
            }
        }
        public void ArmbandSnInfoRead()
        {
            string filePath = filePathArmbandSnInfo;
            try
            {
                if (File.Exists(filePath))
                {
                    FileStream fs = new FileStream(filePath, FileMode.Open);
                    StreamReader sw = new StreamReader(fs);
                    string json = sw.ReadToEnd();
                    fs.Close();
                    // A file holding the JSON literal null deserializes to null. That case, a
                    // missing file and any read or parse exception all reset armbandDevices to an
                    // empty model.
                    OtherDelvcesModel objDevice = JsonConvert.DeserializeObject<OtherDelvcesModel>(json);
                    if (objDevice != null)
                    {
                        armbandDevices = objDevice;
                    }
                    else
                    {
                        armbandDevices = new OtherDelvcesModel();
                    }
                }
                else
                {
                    armbandDevices = new OtherDelvcesModel();
                }
            }
            catch (Exception e)
            {
                armbandDevices = new OtherDelvcesModel();
                Console.WriteLine("ArmbandSnInfoRead err " + e.Message);
                ComUtility.Gateway_Log?.WriteLog(LogFile.ALL, "ArmbandSnInfoRead err " + e.Message.ToString());
            }
        }
        #endregion
    }
}
