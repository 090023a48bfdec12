/*
 * Talks to a USB HID receiver and turns its status packets into static state that the rest of the
 * program reads. ParsingMessage decodes each packet into the link flags comStaus and comStausTwo,
 * the posture flag isDown, the button state and a battery value. The isDown and isPress setters
 * then push configuration through DRIVER_CONFIG_Vehicle and play short vibration cues. Each button
 * sample is appended to isPressList, and IsLongPress scans that history so that a long hold
 * toggles VRCharSwitch while a short press, on release, cycles VRCharSitting. Instance methods
 * send hex command strings or raw frames to the device, and the paired-device model is saved to
 * and loaded from a JSON file whose name depends on the device type. Tuning values and shared
 * state are public static fields; only the device manager, Staus and the null-packet counter
 * belong to an instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Threading;
using PrisaVik;
using Newtonsoft.Json;
using IxviLio.User;
using Newtonsoft.Json.Linq;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using static IxviLio.KATSDKInterfaceHelper;
using System.IO.Ports;
using RENRITRO_Helper;
using ICSharpCode.SharpZipLib.Zip;
using System.Data.SQLite;

namespace IxviLio
{
    /// <summary>
    /// One timestamped button sample, appended by ParsingMessage and scanned newest-first by
    /// IsLongPress.
    /// </summary>
    public class VehicleIsPress
    {
        public DateTime Time;
        public bool IsPress;
    }
    public class VehicleUSBHelper
    {
        /// <summary>
        /// Static, so it is shared by all instances and replaced each time the form constructor
        /// runs.
        /// </summary>
        private static System.Timers.Timer tmrReadTimeout;
        public Synoxo.USBHidDevice.DeviceManagement MyDeviceManagement = new Synoxo.USBHidDevice.DeviceManagement();

        /// <summary>
        /// Set by FindTheHid and, for instances built with a form, by USB attach and remove events.
        /// </summary>
        public bool Staus = false;

        /// <summary>
        /// Counts consecutive packets that match neither known layout; ParsingMessage clears it on
        /// a status packet or once it passes 10.
        /// </summary>
        private int nullPacket_Num = 0;

        public static string ReceiverMAC;
        public static string SensorMAC;

        #region 自定义振动参数
        public static float speedDefault1 = 1.7F;
        public static float speedDefault2 = 1.1F;
        public static float speedDefault3 = 2F;
        public static float speedDefault4 = 1.2F;
        public static float strideVibrateWeakLevel = 0.81f;
        public static int strideVibrateWeakTime = 30;
        public static float strideVibrateNormalLevel = 0.81f;
        public static int strideVibrateNormalTime = 50;
        public static float strideVibrateStrongLevel = 0.73f;
        public static int strideVibrateStrongTime = 100;

        public static bool ruggedSwitch = true;
        public static float vibrateRuggedMin = 0.3f;
        public static bool ruggedSwitch_1 = false;
        public static float vibrateRuggedMin_1 = 0.3f;
        public static bool ruggedSwitch_2 = false;
        public static float vibrateRuggedMin_2 = 0.3f;
        public static bool ruggedSwitch_3 = false;
        public static float vibrateRuggedMin_3 = 0.3f;
        #endregion

        public static int sittingType = -1;

        public static bool oldWalkState = false;
        public static int FStartIntervalTime = 2000;
        public static int FStartIntervalNum = 100;
        public static int FCloseIntervalTime = 1000;
        public static int FCloseIntervalNum = 100;

        public static bool OnOFF = true;
        public static DateTime timeVehiclePair = System.DateTime.Now.AddDays(-1);

        public static float stride = 0.67f;
        public static int strideTime = 100;

        public static float vibrateLevelDfault = 0.15f;//跨骑Y轴抖动基准
        public static float vibrateLevelDfault_z = 0.37f;//跨骑Z轴

        public static float vibrateLevelStandard1 = 0.4f;
        public static int vibrateLevelStandard1_time = 0;
        public static float vibrateLevelStandard2 = 0.4f;
        public static int vibrateLevelStandard2_time = 30;
        public static float vibrateLevelStandard3 = 0.4f;
        public static float vibrateLevelStandard5 = 0.25f;

        public static float vibrateLevelStandard4 = 0.33f;
        public static int vibrateLevelStandard4_time = 0;
        public static float vibrateLevelStandard2_2 = 0.71f;

        public static float sittingShakeTab = 0.5f;

        public static int time3 = 100;
        public static int time4 = 200;
        public static int time5 = 300;

        public static int time6 = 20;


        public static int vibratedelay = 0;
        public static int vibratedelay_2 = 100;
        public static int vibratedelaySleep = 30;

        public static int vibrateRugged = 0;
        public static int vibrateRugged_z = 0;


        public static float vibrateTab = 0.1f;


        public static Thread Vehicle_thread = null;
        public static Thread Vehicle_Shake_thread = null;

        //1轮以内
        public static int num1 = 1;
        //1-2轮
        public static int num2 = 3;
        //2-3轮
        public static int num3 = 6;


        public static bool IsNotKey = true;
        public static bool LastIsNotKey = false;
        public static bool _comStaus = false;
        public static bool comStausTwo = false;
        public static bool isPairing = false;
        /// <summary>
        /// The setter calls DRIVER_CONFIG_Vehicle only when the value actually changes, so repeated
        /// status packets do not resend the configuration; ParsingMessage only ever sets it to
        /// true.
        /// </summary>
        public static bool comStaus
        {
            get => _comStaus;
            set
            {
                if (_comStaus != value)
                {
                    _comStaus = value;
                    KATSDKInterfaceHelper.DRIVER_CONFIG_Vehicle();
                }
                _comStaus = value;
            }
        }

        public static bool _isDown = false;

        /// <summary>
        /// A false assignment clears SitWalking even when the value is unchanged; on a real change,
        /// sittingType resets to -1 and the cue plays before the new value is stored, so
        /// DRIVER_CONFIG_Vehicle sees the new posture.
        /// </summary>
        public static bool isDown
        {
            get => _isDown;
            set
            {
                if(!value)
                {
                    SystemInfo.sittingModel.SitWalking = false;
                }
                if (_isDown != value)
                {
                    VehicleUSBHelper.sittingType = -1;
                    TabVibrate();
                    _isDown = value;
                    KATSDKInterfaceHelper.DRIVER_CONFIG_Vehicle();
                }
                _isDown = value;
            }
        }



        /// <summary>
        /// Filled only while isDown is true; ParsingMessage trims it once it passes 1000 entries.
        /// </summary>
        public static List<VehicleIsPress> isPressList = new List<VehicleIsPress>();

        public static KATDeviceDesc objVehicleRENRITROModel = new KATDeviceDesc();

        public static bool walk_c2_Vehicle_connect;

        private static bool _isPress = false;

        public static DateTime tabTime = System.DateTime.Now;

        /// <summary>
        /// Mirrors the button byte of every status packet whatever the posture, unlike isPress,
        /// which is fed only while isDown is true.
        /// </summary>
        public static bool RawIsPress = false;
        public static bool isPress
        {
            get => _isPress;

            set
            {
                // Returning here skips storing the value, so _isPress keeps its old state and
                // IsNotKey and LastIsNotKey are not reset.
                if(KATSDKInterfaceHelper.RunningGameId == System_Info.vrchatoscid)
                {
                    return;    
                }

                // IsLongPress sees only earlier samples, because ParsingMessage appends the new
                // sample after this assignment.
                if (IsLongPress())
                {
                    if (comStaus)
                    {
                        VehicleUSBHelper.sittingType = -1;
                        // IsNotKey false stops IsLongPress from firing again during the same hold,
                        // and LastIsNotKey true stops the release that ends this hold from also
                        // cycling VRCharSitting; both are restored when a false value arrives.
                        VehicleUSBHelper.IsNotKey = false;
                        VehicleUSBHelper.LastIsNotKey = true;
                        Console.WriteLine("SystemInfo.sittingModel.VRCharSwitch1="+SystemInfo.sittingModel.VRCharSwitch);
                        lock (KATSDKInterfaceHelper.objConfigToVR)
                        {
                            SystemInfo.sittingModel.VRCharSwitch = !SystemInfo.sittingModel.VRCharSwitch;
                            SystemInfo.sittingModel.SitWalking = false;
                            KATSDKInterfaceHelper.DRIVER_CONFIG_Vehicle();
                        }
                        TabVibrate();
                        Console.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff") + "  ----------------------" + SystemInfo.sittingModel.VRCharSwitch);
                        Console.WriteLine("SystemInfo.sittingModel.VRCharSwitch2=" + SystemInfo.sittingModel.VRCharSwitch);
                    }
                }
                else
                {
                    if (value != _isPress)
                    {
                        // A short press acts on its release: only a change to false that does not
                        // end a long press gets here.
                        if (value == false && VehicleUSBHelper.LastIsNotKey == false)
                        {
                            VehicleUSBHelper.LastIsNotKey = false;
                            if (SystemInfo.sittingModel.VRCharSwitch)
                            {
                                if (comStaus)
                                {
                                    int i = (int)SystemInfo.sittingModel.VRCharSitting;
                                    // Steps to the next enum index and wraps by comparing against
                                    // the count of names; with three names, 2 wraps to 0 and 0
                                    // becomes 1. This assumes the Sitting values run from 0
                                    // without gaps.
                                    if ((i + 1) > (Enum.GetNames(typeof(Sitting)).Length - 1))
                                    {
                                        i = 0;
                                    }
                                    else
                                    {
                                        i++;
                                    }
                                    lock (KATSDKInterfaceHelper.objConfigToVR)
                                    {
                                        SystemInfo.sittingModel.VRCharSitting = (Sitting)i;
                                        KATSDKInterfaceHelper.DRIVER_CONFIG_Vehicle();
                                    }
                                    TabVibrateTwo();
                                    Console.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff") + "  !!!!!!!!!!!!!!!!!!!!!!!!!!!" + SystemInfo.sittingModel.VRCharSwitch);
                                }
                            }
                        }
                    }
                }

                // The value is stored only after the handling above, so the comparisons there use
                // the previous state.
                if (_isPress != value)
                {
                    _isPress = value;
                }
                _isPress = value;
                if (value == false)
                {
                    VehicleUSBHelper.LastIsNotKey = false;
                    VehicleUSBHelper.IsNotKey = true;
                }
            }
        }

        public static float Vehicle_Battery=0;

        public static OtherDelvcesModel vehicleDevices = new OtherDelvcesModel();


        /// <summary>
        /// 是否是长按
        /// </summary>
        /// <returns></returns>
        public static bool IsLongPress()
        {
            // Walks back over the 20 newest samples and returns true only for an unbroken run of 3
            // to 19 presses whose preceding release is at least 1000 ms older than the newest
            // sample. For example, a release at t=100 ms followed by 12 presses ending at t=1200
            // ms gives a 1100 ms gap, so the walk stops there with 13 entries, 12 of them pressed,
            // and the result is true; a release at t=500 ms would not stop the walk.
            if (IsNotKey && VehicleUSBHelper.isPressList.Count() > 20)
            {
                List<VehicleIsPress> temp = new List<VehicleIsPress>();
                // Each sample is added before the tests, so the sample that stops the walk is
                // still counted.
                for (int i = 1; i <= 20; i++)
                {
                    VehicleIsPress a = VehicleUSBHelper.isPressList[VehicleUSBHelper.isPressList.Count() - i];

                    temp.Add(a);
                    if (a.IsPress == false)
                    {
                        // A release less than 1000 ms before the newest sample does not stop the
                        // walk; it stays in temp, and the final count check then fails.
                        if (temp[0].Time.Subtract(a.Time).Duration().TotalMilliseconds < 1000)
                        {

                        }
                        else
                        {
                            break;
                        }
                    }
                    // Samples older than 5 seconds end the walk, so stale history cannot form a
                    // long press.
                    if (System.DateTime.Now.Subtract(a.Time).Duration().TotalMilliseconds > 5000)
                    {
                        break;
                    }
                }

                // All entries but the last must be pressed and the last must be the release that
                // stopped the walk; a full 20-sample walk ending on a press fails, so a run longer
                // than 19 presses is not reported.
                if(temp.Count > 3)
                {
                    if (temp.FindAll(a => { return a.IsPress == true; }).Count() == temp.Count() - 1)
                    {
                        if (temp[temp.Count() - 1].IsPress == false)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 长按的震动提示
        /// </summary>
        public static void TabVibrate()
        {
            // Acts only while the C2 sensors are connected: it stops any constant vibration, waits
            // 10 ms, then pulses at sittingShakeTab for 0.5, all while holding objConfigToVR,
            // which the configuration updates also lock on.
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                if (SystemInfo.c2SensorsStatus == SystemInfo.C2SensorsStatus.Connected)
                {
                    tabTime = System.DateTime.Now;
                    KATSDKInterfaceHelper.VibrateConst(0);
                    Thread.Sleep(10);
                    KATSDKInterfaceHelper.VibrateInSeconds(VehicleUSBHelper.sittingShakeTab, 0.5f);
                }
            }
        }
        /// <summary>
        /// 单击的震动提示
        /// </summary>
        public static void TabVibrateTwo()
        {
            // Same sequence as TabVibrate, but the pulse length comes from vibrateTab (0.1 by
            // default against 0.5), which tells a single click apart from a long press.
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                if (SystemInfo.c2SensorsStatus == SystemInfo.C2SensorsStatus.Connected)
                {
                    tabTime = System.DateTime.Now;
                    KATSDKInterfaceHelper.VibrateConst(0);
                    Thread.Sleep(10);
                    KATSDKInterfaceHelper.VibrateInSeconds(VehicleUSBHelper.sittingShakeTab, VehicleUSBHelper.vibrateTab);
                }
            }
        }

        public VehicleUSBHelper(Form frm)
        {
            // The timer is created enabled and then stopped at once, so it stays idle until
            // something starts it; on elapse OnReadTimeout closes communications and stops it
            // again.
            tmrReadTimeout = new System.Timers.Timer
            {
                Enabled = true,
                Interval = 10000
            };
            tmrReadTimeout.Elapsed += new System.Timers.ElapsedEventHandler(OnReadTimeout);
            tmrReadTimeout.Stop();

            //Regist the event

            MyDeviceManagement.WhenUsbEvent += new Synoxo.USBHidDevice.DeviceManagement.usbEventsHandler(MyDeviceManagement_WhenUsbEvent);

        }

        /// <summary>
        /// This constructor neither creates the timer nor subscribes to USB events, so Staus
        /// changes only through FindTheHid.
        /// </summary>
        public  VehicleUSBHelper()
        {
        }

        private void MyDeviceManagement_WhenUsbEvent(object sender, Synoxo.USBHidDevice.USBEventArgs e)
        {
            //If there is some change in the state/availability of the device, we will hendle it here
            switch (e.Status)
            {
                case Synoxo.USBHidDevice.USBDeviceStateEnum.USBDeviceAttached:
                    //Device with given VID and PID is connected to USB
                    Staus = true;
                    break;
                case Synoxo.USBHidDevice.USBDeviceStateEnum.USBDeviceRemoved:
                    //Device with given VID and PID is disconnected from USB
                    Staus = false;
                    break;
            }
        }

        private void OnReadTimeout(Object source, System.Timers.ElapsedEventArgs e)
        {
            MyDeviceManagement.CloseCommunications();
            tmrReadTimeout.Stop();
        }


        /// <summary>
        /// The default ids apply unless the device type is walk_c2_core, which uses a fixed product
        /// id, or walk_c2_plus_enhanced, which takes the pid from objVehicleRENRITROModel; the
        /// result is also stored in Staus.
        /// </summary>
        public bool FindTheHid(int myVendorID = 0xC4F4, int myProductID = 0x8F37)
        {
            if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core)
            {
                myProductID = 0xBF37;
            }
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
            {
                myProductID = VehicleUSBHelper.objVehicleRENRITROModel.pid;
            }

            Staus = MyDeviceManagement.findHidDevices(ref myVendorID, ref myProductID);


            return Staus;
        }

        public byte[] ReadAndWriteToDevice(string Box_bytesToSend, Int32 id = 0, Int32 outTime = 200)
        {
            byte[] Box_transferByteArr = new byte[32];
            try
            {
                //初始化Byte数组                
                Box_transferByteArr[0] = 0x55;
                Box_transferByteArr[1] = 0x02;
                Box_transferByteArr[2] = 0x01;
                Box_transferByteArr[3] = 0x00;


                byte[] Box_receiveByteArr = new byte[32];
                // Parses the command as hex tokens split on commas and spaces.
                byte[] lis = StringToBytes(Box_bytesToSend, new string[] { ",", " " }, 16);
                System.Text.Encoding.Default.GetBytes(Box_bytesToSend);
                if (lis == null || lis.Length == 0)
                {

                }
                else
                {
                    // The parsed bytes replace the default 32-byte frame entirely, so the frame
                    // sent is as long as the token count; the default header is sent only when the
                    // string yields no tokens.
                    Box_transferByteArr = lis;
                }

                //向设备写入和读取数据  
                MyDeviceManagement.InputAndOutputReports(id, false, Box_transferByteArr, ref Box_receiveByteArr, outTime);
                // Lets the owning form process pending messages after the blocking transfer.
                Application.DoEvents();
                return Box_receiveByteArr;
            }
            catch (Exception)
            {
                // Any exception yields 32 zero bytes, which ParsingMessage treats like an
                // unrecognised packet.
                return new byte[32];
            }
        }

        /// <summary>
        /// Returns null when the string has no tokens; a token that fails to convert, such as "ZZ"
        /// or "1FF", is left as 0, so "1F ZZ 55" becomes 1F 00 55.
        /// </summary>
        public byte[] StringToBytes(string str, string[] splitString, int fromBase)
        {
            string arrayStr = str;
            string[] strList = arrayStr.Split(splitString, StringSplitOptions.RemoveEmptyEntries);
            if (strList == null || strList.Length == 0)
            {
                return null;
            }

            byte[] bytes = new byte[strList.Length];
            for (int i = 0; i < strList.Length; i++)
            {
                try
                {
                    bytes[i] = Convert.ToByte(strList[i], fromBase);
                }
                catch (SystemException)
                {

                }
            }

            return bytes;
        }
        //Read Hid
        public byte[] GetConnectState(Int32 id = 0)
        {
            // GetConnectState, Connect and Break each send a fixed six-token command through
            // ReadAndWriteToDevice with the default 200 timeout.
            return ReadAndWriteToDevice("1F 55 AA 01 00 01".Trim(), id);
        }
        public byte[] Connect(Int32 id = 0)
        {
            return ReadAndWriteToDevice("1F 55 AA 00 00 03", id);
        }
        public byte[] Break(Int32 id = 0)
        {
            return ReadAndWriteToDevice("1F 55 AA 00 00 0D", id);
        }
        /// <summary>
        /// Sends an all-zero 32-byte frame to the device with serial sn and returns the reply
        /// buffer; with a null or empty sn nothing is sent and 32 zeros come back.
        /// </summary>
        public Byte[] Receive(string sn)
        {
            byte[] dataSend = new byte[32];
            byte[] dataReceive = new byte[32];

            if (sn?.Length > 0)
            {
                dataSend[0] = 0;
                dataSend[1] = 0;
                dataSend[2] = 0;
                dataSend[3] = 0;
                dataSend[4] = 0;
                dataSend[5] = 0;
                dataSend[6] = 0;
                KATSDKInterfaceHelper.SendHIDCommand(sn, dataSend, dataSend.Count(), dataReceive, dataReceive.Count());
            }

            return dataReceive;

        }

        /// <summary>
        /// Packets of 12 bytes or fewer are ignored and leave the counter and flags unchanged.
        /// </summary>
        public void ParsingMessage(Byte[] bytes)
        {
            if (bytes != null && bytes.Count() > 12)
            {
                // Status packet: marks both links up and clears the unrecognised-packet count.
                if (bytes[0] == 0x1F && bytes[5] == 0x40)
                {
                    nullPacket_Num = 0;
                    VehicleUSBHelper.comStausTwo = true;
                    VehicleUSBHelper.comStaus = true;
                        //0x00表示近距离下，监测器状态为水平状态（非跨骑姿势状态）
                        //0x01表示近距离下，监测器状态为垂直状态（跨骑姿势状态）
                        //0x02表示遥远距离下，跨骑感应接收单元不在线
                        //0x03表示遥远距离下，KAT Ride Apex高台感应器状态
                        //0x04表示遥远距离下，KAT Ride Apex重心竖直感应器状态
                        //0x05表示遥远距离下，KAT Ride Apex重心水平感应器状态
                        //0x06表示遥远距离下，KAT Ride Apex骑马器状态
                        if (bytes[9] == 0x01)
                        {
                            // Only code 0x01, the vertical posture in the list above, clears
                            // isDown; every other code, the far-distance ones included, sets it.
                            // Posture is updated before the button so the isDown check below uses
                            // the current packet.
                            VehicleUSBHelper.isDown = false;
                        }
                        else
                        {
                            VehicleUSBHelper.isDown = true;
                        }
                        //0x00表示按键未按下
                        //0x01表示按键已按下
                        if (bytes[10] == 0x01)
                        {
                            VehicleUSBHelper.RawIsPress = true;
                        }
                        else
                        {
                            VehicleUSBHelper.RawIsPress = false;
                        }

                        if(isDown)
                        {
                            if (bytes[10] == 0x01)
                            {
                                // isPress, and with it long-press detection and VRCharSitting
                                // cycling, runs only while isDown is true.
                                VehicleUSBHelper.isPress = true;
                            }
                            else
                            {
                                VehicleUSBHelper.isPress = false;
                            }

                            if (VehicleUSBHelper.isPressList.Count() > 1000)
                            {
                                // Dropping the oldest 900 entries keeps the 100 newest, which is
                                // enough for the 20-sample scan; the current sample is not
                                // appended on that packet.
                                VehicleUSBHelper.isPressList.RemoveRange(0, 900);
                            }
                            else
                            {
                                VehicleUSBHelper.isPressList.Add(new VehicleIsPress { Time = System.DateTime.Now, IsPress = isPress });
                            }
                        }

                        // Byte 7 is the whole part and byte 8 the fraction in 1/256 steps; bytes 3
                        // and 128 give 3.5.
                        Vehicle_Battery = bytes[7] + Convert.ToSingle(bytes[8]) / 256;

                }
                else if (bytes[0] == 0x1F && bytes[5] == 0x02 && bytes[8] == 1)
                {
                    // This packet refreshes only comStausTwo and does not clear the counter.
                    VehicleUSBHelper.comStausTwo = true;
                }
                else
                {
                    // After 11 consecutive unrecognised packets comStausTwo drops to false and
                    // counting starts again; comStaus is left as it is.
                    nullPacket_Num++;
                    if (nullPacket_Num > 10)//大于1s
                    {
                        VehicleUSBHelper.comStausTwo = false;
                        nullPacket_Num = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Formats length bytes from startIndex as prefix plus two uppercase hex digits, or three
        /// decimal digits when fromBase is 10, skipping indexes past the end; bytes 0x0A and 0xFF
        /// with prefix "0x" and a space give "0x0A 0xFF". A null array gives an empty string.
        /// </summary>
        public string BytesToString(byte[] data, int startIndex, int length, string prefix, string splitString, int fromBase)
        {
            string conStr = "";
            if (data == null)
            {
                return conStr;
            }

            for (int i = 0; i < length; i++)
            {
                if (startIndex + i < data.Length)
                {
                    if (fromBase == 10)
                    {
                        conStr += String.Format("{0}{1:d3}", prefix, data[i + startIndex]);
                    }
                    else
                    {
                        conStr += String.Format("{0}{1:X2}", prefix, data[i + startIndex]);
                    }


                    if (i < data.Length - 1)
                    {
                        conStr += splitString;
                    }
                }
            }


            return conStr;
        }


        /// <summary>
        /// The file sits in the local app-data folder; walk_c2 and walk_c2_core have fixed names
        /// and every other device type has its enum name in the file name.
        /// </summary>
        public static string filePathVehicleSnInfo
        {
            get
            {
                if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2)
                {
                    return ComUtility.Appdata_Local_Diretory + @"\VehicleInfo.json";
                }
                else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core)
                {
                    return ComUtility.Appdata_Local_Diretory + @"\VehicleInfo_c2Core.json";
                }
                else
                {
                    return ComUtility.Appdata_Local_Diretory + @"\VehicleInfo_" + ComUtility.RENRITRODevice.ToString() + ".json";
                }
            }
        }
        /// <summary>
        /// Overwrites the whole file with the indented JSON of vehicleDevices, leaving out null
        /// properties; failures are logged and not rethrown.
        /// </summary>
        public void VehicleSnInfoWrite()
        {

            var filePath = filePathVehicleSnInfo;
            try
            {
                var jsonSetting = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore
                };
                var json = JsonConvert.SerializeObject(VehicleUSBHelper.vehicleDevices, Newtonsoft.Json.Formatting.Indented, jsonSetting);

                using (FileStream fs = new FileStream(filePath, FileMode.Create))
                {
                    using (StreamWriter sw = new StreamWriter(fs))
                    {
                        sw.Write(json);
                    }
                }
            }
            catch (Exception ex)
            {
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.LogTxt, "VehicleSnInfoWrite err: " + ex.Message);
            }
        }

        /// <summary>
        /// Every path leaves vehicleDevices non-null: a missing file, a file that deserializes to
        /// null, and any exception all put an empty model in its place.
        /// </summary>
        public void VehicleSnInfoRead()
        {

            var filePath = filePathVehicleSnInfo;
            try
            {
                if (File.Exists(filePath))
                {
                    using (FileStream fs = new FileStream(filePath, FileMode.Open))
                    {
                        using (StreamReader sr = new StreamReader(fs))
                        {
                            string bodydata = sr.ReadToEnd();

                            VehicleUSBHelper.vehicleDevices = Newtonsoft.Json.JsonConvert.DeserializeObject<OtherDelvcesModel>(bodydata);

                            if (VehicleUSBHelper.vehicleDevices == null)
                            {
                                VehicleUSBHelper.vehicleDevices = new OtherDelvcesModel();
                            }

                        }
                    }
                }
                else
                {
                    VehicleUSBHelper.vehicleDevices = new OtherDelvcesModel();
                }
            }
            catch (JsonException jsonEx)
            {
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.LogTxt, "VehicleSnInfoRead JSON解析失败: " + jsonEx.Message);

                VehicleUSBHelper.vehicleDevices = new OtherDelvcesModel();
                // Only a JSON error rewrites the file, replacing the unreadable contents with the
                // empty model; an IO error keeps the file as it is.
                TryRecoverData(filePath);
            }
            catch (IOException ioEx)
            {
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.LogTxt, "VehicleSnInfoRead 文件读取失败: " + ioEx.Message);

                VehicleUSBHelper.vehicleDevices = new OtherDelvcesModel();
            }
            catch (Exception ex)
            {
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.LogTxt, "VehicleSnInfoRead 未知错误: " + ex.Message);

                VehicleUSBHelper.vehicleDevices = new OtherDelvcesModel();
            }

        }

        /// <summary>
        /// VehicleSnInfoWrite catches and logs its own errors, so this mainly delegates to it.
        /// </summary>
        private void TryRecoverData(string filePath)
        {
            try
            {
                // 重新初始化数据
                VehicleSnInfoWrite(); // 重新写入空数据
            }
            catch (Exception ex)
            {
                ComUtility.Gateway_Log?.WriteLog(RENRITRO_Helper.LogFile.LogTxt, "VehicleSnInfoWrite 恢复数据失败: " + ex.Message);
            }
        }

        /// <summary>
        /// Runs only while comStaus is true and sends two queries to the device with the serial
        /// from objVehicleRENRITROModel, one for the receiver and one for the sensor.
        /// </summary>
        public static void GetMAC()
        {
            if (comStaus)
            {
                Byte[] dataSend = new byte[32];
                byte[] dataReceive = new byte[32];

                //灵反mac
                dataSend[0] = 0x20;
                dataSend[1] = 0x1f;
                dataSend[2] = 0x55;
                dataSend[3] = 0xaa;
                dataSend[4] = 0x00;
                dataSend[5] = 0x00;
                dataSend[6] = 0x09;
                var success = KATSDKInterfaceHelper.SendHIDCommand(VehicleUSBHelper.objVehicleRENRITROModel.serialNumber, dataSend, dataSend.Count(), dataReceive, dataReceive.Count());
                if (success)
                {
                    if (dataReceive[5] == 0x0A && KATSDKInterfaceHelper.MacVerify(dataReceive, 0x07))
                    {
                        // The MAC is updated only when the reply carries the expected code and
                        // passes MacVerify at offset 7; otherwise the earlier value is kept. The
                        // six bytes from offset 7 are formatted with a "0x" prefix and space
                        // separators.
                        VehicleUSBHelper.ReceiverMAC = MimeRio.ByteArrayLib.BytesToString(dataReceive, 0x07, 6, "0x", " ", 16).Trim();
                    }
                }

                //传感器mac
                dataSend[0] = 0x20;
                dataSend[1] = 0x1f;
                dataSend[2] = 0x55;
                dataSend[3] = 0xaa;
                dataSend[4] = 0x00;
                dataSend[5] = 0x00;
                dataSend[6] = 0x0b;
                // The same buffers are reused; only the command byte at index 6 differs, and the
                // reply must carry code 0x0C.
                success = KATSDKInterfaceHelper.SendHIDCommand(VehicleUSBHelper.objVehicleRENRITROModel.serialNumber, dataSend, dataSend.Count(), dataReceive, dataReceive.Count());
                if (success)
                {
                    if (dataReceive[5] == 0x0C && KATSDKInterfaceHelper.MacVerify(dataReceive, 0x07))
                    {
                        VehicleUSBHelper.SensorMAC = MimeRio.ByteArrayLib.BytesToString(dataReceive, 0x07, 6, "0x", " ", 16).Trim();
                    }
                }
            }
        }
    }
}
