/*
 * Reads and writes identity and firmware-version data on walk C2 sensors through HID feature
 * reports, and collects per-serial version results for troubleshooting. Get_Version is the core
 * query: it sends a fixed request, retries up to three times, stores the result in the shared
 * nowVersion field and routes it into c2FirmwareUpdaeModel through SetFirmwareUpdaeState, which
 * picks a slot by comparing the serial with System_Info's stored serials. The troubleshoot methods
 * call Get_Version for each waist and foot serial in the lists chosen by ComUtility.RENRITRODevice
 * while holding lockC2Firmware, the same lock IsPair takes before reading the model's device
 * counts. Set_WRITE_DEVICE_ID and Set_SN each write data to a single device and do not touch the
 * version state.
 */
using PrisaVik;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;

namespace IxviLio
{
    /// <summary>
    /// Pairs a serial number with the version Get_Version returned for it; Version is -1 when the
    /// device gave no accepted reply.
    /// </summary>
    public class TroubleshootInfo
    {
        public string SN { get; set; }
        public int Version { get; set; }
    }

    public static class C2FirmwareUpdaeManager
    {
        public static object updatefirmware = new object();

        public static bool iskatvr_firmware=false;

        /// <summary>
        /// IsPair reads MinReceiverVersion and FootForcedUpdating reads MinFootVersion;
        /// ReceiverForcedUpdating and DirectionForcedUpdating compare against the literals 3 and 4,
        /// so changing a field here does not move those two thresholds.
        /// </summary>
        public static int MinReceiverVersion = 3;
        public static int MinDirectionVersion = 4;
        public static int MinFootVersion = 5;
        /// <summary>
        /// Returns true only for versions below 3 other than -1 and 0: version 2 gives true, 3
        /// gives false, 0 and -1 give false, and a negative such as -2 gives true.
        /// </summary>
        public static bool ReceiverForcedUpdating(int version)
        {
            if (version < 3 && version != -1 && version != 0)
                return true;
            return false;
        }
        /// <summary>
        /// Same rule with threshold 4: version 3 gives true, 4 gives false, and -1 and 0 give
        /// false.
        /// </summary>
        public static bool DirectionForcedUpdating(int version)
        {
            if (version < 4 && version != -1 && version != 0)
                return true;
            return false;
        }
        /// <summary>
        /// With MinFootVersion at 5, version 4 gives true and version 5 gives false.
        /// </summary>
        public static bool FootForcedUpdating(int version)
        {
            // -1 and 0 are excluded. Versions below MinFootVersion return true.
            if (version < MinFootVersion && version != -1 && version != 0)
                return true;
            return false;
        }

        public static bool IsReceiverForcedUpdating = true;
        public static bool IsDirectionForcedUpdating = true;
        public static bool IsLeftFootForcedUpdating = true;
        public static bool IsRightFootForcedUpdating = true;

        /// <summary>
        /// Held by IsPair and both troubleshoot methods; Get_Version and SetFirmwareUpdaeState do
        /// not take it themselves, so calls made outside these methods share nowVersion without it.
        /// </summary>
        public static object lockC2Firmware = new object();
        /// <summary>
        /// Holds the result of the latest IsPair call.
        /// </summary>
        public static bool IsPairState = false;
        public static int Get_Version(string sn)
        {
            byte[] feature_data_report = new byte[32];
            byte[] read_data_report = new byte[32];
            // The request is a 32-byte report whose first seven bytes are set here and whose
            // remaining bytes stay zero; Set_SN builds the same header with byte 6 set to 0x7.
            feature_data_report[0] = 32; feature_data_report[1] = 31; feature_data_report[2] = 0x55; feature_data_report[3] = 0xaa;
            feature_data_report[4] = 0x00; feature_data_report[5] = 0x00; feature_data_report[6] = 0x5;
            // Up to three attempts; only an accepted reply returns early, and every other outcome
            // falls through to a 10 ms pause, so a silent device costs about 30 ms plus three HID
            // calls.
            for (int i = 0; i < 3; i++)
            {
                if ((KATSDKInterfaceHelper.SendHIDCommand(sn, feature_data_report, feature_data_report.Count(), read_data_report, read_data_report.Count())))
                {
                    // An all-zero reply head writes the previous value of nowVersion into the
                    // model entry for this serial, then resets nowVersion to -1 and keeps
                    // retrying.
                    if (read_data_report[0] == 0 && read_data_report[1] == 0 && read_data_report[2] == 0)
                    {
                        SetFirmwareUpdaeState(sn, nowVersion);
                        nowVersion = -1;
                    }
                    else if (read_data_report[0] == 31 && (read_data_report[1] == 0x55) && (read_data_report[2] == 0xaa) && (read_data_report[5] == 0x5) && Convert.ToInt32(read_data_report[7]) > 0)
                    {
                        // A reply is accepted only when byte 0 is 31, bytes 1 and 2 are 0x55 and
                        // 0xaa, byte 5 is 0x5 and byte 7 is above zero; byte 7 is then the
                        // version, so results lie in 1..255, e.g. byte 7 = 4 returns 4.
                        nowVersion = read_data_report[7];
                        SetFirmwareUpdaeState(sn, nowVersion);
                        return nowVersion;
                    }
                }
                Thread.Sleep(10);
            }
            // After three attempts without an accepted reply the result is -1, and that -1 is also
            // written to the model entry for this serial.
            nowVersion = -1;
            SetFirmwareUpdaeState(sn, nowVersion);
            return nowVersion;
        }
        /// <summary>
        /// Set_WRITE_DEVICE_ID treats Left, Right and Ankle the same way, deciding left or right
        /// from the serial and pairing data rather than from the enum value.
        /// </summary>
        public enum C2DeviceType
        {
            Receiver,
            Left,
            Waist,
            Right,
            Ankle
        }
        //walk c2 direction device
        //walk c2 foot device
        //walk c2 receiver device
        public static string C2SinglechipWaistDevice = "walk c2 direction device";
        public static string C2SinglechipFootDevice = "walk c2 foot device";
        public static string C2SinglechipReceiverDevice = "walk c2 receiver device";
        public static void Set_WRITE_DEVICE_ID(C2DeviceType deviceType, string sn)
        {
            Console.WriteLine("Get_Version222");
            // Positions are 0 for receiver, 1 for waist, and 2 or 3 for a foot; a value outside
            // the enum lands in the default case and keeps 0.
            int position = 0;

            switch (deviceType)
            {
                case C2DeviceType.Receiver:
                    position = 0;
                    break;
                case C2DeviceType.Waist:
                    position = 1;
                    break;
                case C2DeviceType.Left:
                case C2DeviceType.Right:
                case C2DeviceType.Ankle:
                    // First guess for a foot: 3 only when the serial equals the stored right
                    // serial, otherwise 2, including for unknown serials.
                    if (sn == System_Info.Serial_Number_Left)
                    {
                        position = 2;
                    }
                    else if (sn == System_Info.Serial_Number_Right)
                    {
                        position = 3;
                    }
                    else
                    {
                        position = 2;
                    }


                    // When the receiver's saved pairing bytes exist, a MAC match overrides the
                    // serial-based guess; with no match, or fewer than 19 bytes, the guess stands.
                    if (KATSDKInterfaceHelper.receiverPairingInfoSave.ReceiverPairingByte != null)
                    {
                        if (KATSDKInterfaceHelper.receiverPairingInfoSave.ReceiverPairingByte?.Length >= 19)
                        {
                            KATSDKInterfaceHelper.sensorInformation info;
                            KATSDKInterfaceHelper.GetSensorInformation(out info, sn);
                            // The 19-byte minimum covers both slices: bytes 7..12 hold the left
                            // MAC and bytes 13..18 the right MAC, checked in that order so a left
                            // match wins.
                            byte[] mac_l = KATSDKInterfaceHelper.receiverPairingInfoSave.ReceiverPairingByte.Skip(7).Take(6).ToArray();
                            byte[] mac_r = KATSDKInterfaceHelper.receiverPairingInfoSave.ReceiverPairingByte.Skip(13).Take(6).ToArray();
                            if (KATSDKInterfaceHelper.MacVerify(mac_l) && EqualsBytes(mac_l, info.mac))
                            {
                                position = 2;
                            }
                            else if (KATSDKInterfaceHelper.MacVerify(mac_r) && EqualsBytes(mac_r, info.mac))
                            {
                                position = 3;
                            }
                        }
                    }
                    break;
                default:
                    break;
            }
            // Up to five write attempts; the loop stops only when ReadDeviceId returns the same
            // position, and if all five fail the method ends without reporting it.
            for (int i = 0; i < 5; i++)
            {
                if (KATSDKInterfaceHelper.WriteDeviceId(sn, position))
                {
                    int temp_position;
                    if (KATSDKInterfaceHelper.ReadDeviceId(sn, out temp_position))
                    {
                        if (temp_position == position)
                            break;
                    }
                }
                Thread.Sleep(10);
            }
        }
        /// <summary>
        /// Compares two arrays by length and then byte by byte, returning false at the first
        /// difference; both arguments must be non-null because Length is read first.
        /// </summary>
        public static bool EqualsBytes(byte[] obj,byte[] target)
        {
            if (obj.Length != target.Length)
            {
                return false;
            }

            for (int i = 0; i < obj.Length; i++)
            {
                if (obj[i] != target[i])
                {
                    return false;
                }
            }
            return true;
        }


        public static void Set_SN(string sn)
        {
            Console.WriteLine("Get_Version3333");
            byte[] feature_data_report = new byte[32];
            byte[] read_data_report = new byte[32];
            feature_data_report[0] = 32; feature_data_report[1] = 31; feature_data_report[2] = 0x55; feature_data_report[3] = 0xaa;
            feature_data_report[4] = 0x00; feature_data_report[5] = 0x00; feature_data_report[6] = 0x7;
            // The serial is encoded with Encoding.Default and copied from offset 7, leaving 25
            // bytes of room; a longer encoding makes CopyTo throw.
            Encoding.Default.GetBytes(sn).CopyTo(feature_data_report, 7);
            // The reply and the return value are not inspected, so the caller gets no sign of
            // whether the write took effect.
            KATSDKInterfaceHelper.SendHIDCommand(sn, feature_data_report, feature_data_report.Count(), read_data_report, read_data_report.Count());
        }


        public static string multipleSensorsStr
        {
            get
            {
                // English for the English setting; any other language value gets the Japanese
                // text.
                if (System_Info.language == System_Info.Language.English)
                {
                    return "Please, do not connect multiple sensors.";
                }
                return "複数のセンサーを接続しないでください。";
            }
        }

        public static string snNotstr
        {
            get
            {
                if (System_Info.language == System_Info.Language.English)
                {
                    return " Please, connect the correct sensor corresponding to the SN number.";
                }
                return " 表示されているシリアルナンバーに対応する正しいセンサーを接続してください。";
            }
        }

        /// <summary>
        /// Receives per-device versions from SetFirmwareUpdaeState and supplies the FootNum,
        /// ReceiverNum and WaistNum counts that IsPair checks.
        /// </summary>
        public static C2FirmwareUpdaeModel c2FirmwareUpdaeModel = new C2FirmwareUpdaeModel();


        /// <summary>
        /// Last version seen by Get_Version, shared by every caller; -1 means the most recent query
        /// got no accepted reply.
        /// </summary>
        public static int nowVersion = -1;
        /// <summary>
        /// Checks the serial against the receiver, waist, left and right serials in that order and
        /// writes only the first match; an unknown serial changes nothing, and the parameter
        /// shadows the static nowVersion.
        /// </summary>
        public static void SetFirmwareUpdaeState(string sn, int nowVersion)
        {
            if (sn == System_Info.Serial_Number_Receiver)
            {
                c2FirmwareUpdaeModel.ReceiverVersions = nowVersion;
            }
            else if (sn == System_Info.Serial_Number_Waist)
            {
                c2FirmwareUpdaeModel.WaistVersions = nowVersion;
            }
            else if (sn == System_Info.Serial_Number_Left)
            {
                c2FirmwareUpdaeModel.LeftVersions = nowVersion;
            }
            else if (sn == System_Info.Serial_Number_Right)
            {
                c2FirmwareUpdaeModel.RightVersions = nowVersion;
            }
        }

        /// <summary>
        /// 判断当前是否已经被连接,若已经连接，结束扫描
        /// </summary>
        /// <param name="objTreadMillData"></param>
        /// <returns></returns>
        public static bool IsPair(KATSDKInterfaceHelper.TreadMillData objTreadMillData)
        {

                lock (lockC2Firmware)
                {

                    // Paired means two feet, one waist, and either one receiver or a reported
                    // receiver version equal to MinReceiverVersion; e.g. FootNum 2, WaistNum 1 and
                    // ReceiverNum 0 with ReceiverVersion 3 still counts as paired.
                    if (c2FirmwareUpdaeModel.FootNum == 2
                        && (c2FirmwareUpdaeModel.ReceiverNum == 1 || KATSDKInterfaceHelper.ReceiverVersion == MinReceiverVersion)
                        && c2FirmwareUpdaeModel.WaistNum == 1)
                    {
                        IsPairState = true;
                        return true;
                    }
                    IsPairState = false;
                    return false;
                }
        }

        public static List<string> GetTroubleshootSNList()
        {
            // Collects only the serials whose version query failed, waist devices first and then
            // foot devices.
            List<string> _TroubleshootInfo = new List<string>();
            try
            {
                lock (lockC2Firmware)
                {
                    // Device types other than walk_c2 and walk_c2_core match neither branch and
                    // yield an empty list.
                    if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2)
                    {
                        if (KATSDKInterfaceHelper.walkC2WaistList.Count() > 0)
                        {
                            for (int i = 0; i < KATSDKInterfaceHelper.walkC2WaistList.Count(); i++)
                            {
                                // Each query can take three attempts and also updates
                                // c2FirmwareUpdaeModel, so this scan both reports and refreshes
                                // stored versions while the lock is held.
                                int version = Get_Version(KATSDKInterfaceHelper.walkC2WaistList[i].serialNumber);
                                if (version == -1)
                                    _TroubleshootInfo.Add(KATSDKInterfaceHelper.walkC2WaistList[i].serialNumber);
                            }
                        }
                        if (KATSDKInterfaceHelper.walkC2FootList.Count() > 0)
                        {
                            for (int i = 0; i < KATSDKInterfaceHelper.walkC2FootList.Count(); i++)
                            {
                                int version = Get_Version(KATSDKInterfaceHelper.walkC2FootList[i].serialNumber);
                                if (version == -1)
                                    _TroubleshootInfo.Add(KATSDKInterfaceHelper.walkC2FootList[i].serialNumber);
                            }
                        }
                    }
                    else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core)
                    {
                        if (KATSDKInterfaceHelper.walkC2CoreWaistList.Count() > 0)
                        {
                            for (int i = 0; i < KATSDKInterfaceHelper.walkC2CoreWaistList.Count(); i++)
                            {
                                int version = Get_Version(KATSDKInterfaceHelper.walkC2CoreWaistList[i].serialNumber);
                                if (version == -1)
                                    _TroubleshootInfo.Add(KATSDKInterfaceHelper.walkC2CoreWaistList[i].serialNumber);
                            }
                        }
                        if (KATSDKInterfaceHelper.walkC2CoreFootList.Count() > 0)
                        {
                            for (int i = 0; i < KATSDKInterfaceHelper.walkC2CoreFootList.Count(); i++)
                            {
                                int version = Get_Version(KATSDKInterfaceHelper.walkC2CoreFootList[i].serialNumber);
                                if (version == -1)
                                    _TroubleshootInfo.Add(KATSDKInterfaceHelper.walkC2CoreFootList[i].serialNumber);
                            }
                        }
                    }
                    return _TroubleshootInfo;
                }
            }
            catch (Exception ex)
            {
                // Any exception discards serials gathered so far and returns a new empty list.
                return new List<string>();
            }

        }

        /// <summary>
        /// 排查问题需要用到数据
        /// </summary>
        /// <returns></returns>
        public static List<TroubleshootInfo> GetTroubleshootInfo()
        {

            // Unlike GetTroubleshootSNList, every serial is recorded together with its version,
            // failed ones included with -1.
            List<TroubleshootInfo> _TroubleshootInfo =new List<TroubleshootInfo>();
            try
            {
                lock (lockC2Firmware)
                {
                    if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2)
                    {
                        if (KATSDKInterfaceHelper.walkC2WaistList.Count() > 0)
                        {
                            for (int i = 0; i < KATSDKInterfaceHelper.walkC2WaistList.Count(); i++)
                            {
                                // Waist entries are queried and added before foot entries, so the
                                // list keeps that order.
                                int version = Get_Version(KATSDKInterfaceHelper.walkC2WaistList[i].serialNumber);

                                _TroubleshootInfo.Add(new TroubleshootInfo()
                                {
                                    SN = KATSDKInterfaceHelper.walkC2WaistList[i].serialNumber,
                                    Version = version,
                                });
                            }
                        }
                        if (KATSDKInterfaceHelper.walkC2FootList.Count() > 0)
                        {
                            for (int i = 0; i < KATSDKInterfaceHelper.walkC2FootList.Count(); i++)
                            {
                                int version = Get_Version(KATSDKInterfaceHelper.walkC2FootList[i].serialNumber);

                                _TroubleshootInfo.Add(new TroubleshootInfo()
                                {
                                    SN = KATSDKInterfaceHelper.walkC2FootList[i].serialNumber,
                                    Version = version,
                                });
                            }
                        }
                    }
                    else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core)
                    {
                        if (KATSDKInterfaceHelper.walkC2CoreWaistList.Count() > 0)
                        {
                            for (int i = 0; i < KATSDKInterfaceHelper.walkC2CoreWaistList.Count(); i++)
                            {
                                int version = Get_Version(KATSDKInterfaceHelper.walkC2CoreWaistList[i].serialNumber);
                                _TroubleshootInfo.Add(new TroubleshootInfo()
                                {
                                    SN = KATSDKInterfaceHelper.walkC2CoreWaistList[i].serialNumber,
                                    Version = version,
                                });
                            }
                        }
                        if (KATSDKInterfaceHelper.walkC2CoreFootList.Count() > 0)
                        {
                            for (int i = 0; i < KATSDKInterfaceHelper.walkC2CoreFootList.Count(); i++)
                            {
                                int version = Get_Version(KATSDKInterfaceHelper.walkC2CoreFootList[i].serialNumber);

                                _TroubleshootInfo.Add(new TroubleshootInfo()
                                {
                                    SN = KATSDKInterfaceHelper.walkC2CoreFootList[i].serialNumber,
                                    Version = version,
                                });
                            }
                        }
                    }
                }
                return _TroubleshootInfo;
            }
            catch (Exception ex)
            {
                // Here an exception returns the entries gathered before the failure instead of an
                // empty list.
                return _TroubleshootInfo;
            }

        }
    }
}
