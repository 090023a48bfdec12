/*
 * Builds a troubleshooting window that shows serial numbers, firmware versions and health text for
 * a receiver, a waist sensor and two foot sensors, and refreshes them on each timer tick. The
 * constructor runs the tick handler once so the labels are filled before the form appears, and
 * raises a shared flag on Home_Form_Walk_C2_Main that FormClosed clears again. The update labels
 * open a modal firmware update form for the Waist, Left or Right device type, with isUpdate set
 * around that call so the refresh skips the live device query meanwhile. Every displayed string
 * switches between English and Japanese on System_Info.language.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Resources;

using MimeRio;
using MimeRio.Properties;
using IxviLio;

namespace MimeRio
{
    public partial class Troubleshoot_The_Sensors_Form : Form
    {
        /// <summary>
        /// True only while an update dialog opened from this form is showing; the tick handler
        /// reads it to skip the device query, because the modal dialog's message loop keeps
        /// dispatching this form's timer ticks on the UI thread.
        /// </summary>
        private bool isUpdate = false;

        public Troubleshoot_The_Sensors_Form()
        {
            InitializeComponent();

            // The form opens in front of other windows; the Shown handler clears TopMost
            // afterwards so it does not stay above them.
            TopMost = true;

            // The handler ignores its sender and args, so null is passed; this fills the labels
            // before the first draw instead of waiting for the first tick, and it re-enables the
            // timer at its end.
            Flash_timer_Tick(null, null);

            // Shared static flag held true for the life of this form and reset in FormClosed.
            Home_Form_Walk_C2_Main.is_prilelio_firmware_time = true;
        }

        private void Button_Close_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Button_Close_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void Button_Close_Click(object sender, EventArgs e)
        {
            // Close raises FormClosed, which stops the timer and clears the shared flags; the
            // cursor is reset here as well as in MouseLeave.
            this.Close();
            this.Cursor = Cursors.Default;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Composited painting of the window and its children, together with DoubleBuffered
                // set in the designer, reduces flicker as the labels are rewritten every tick.
                cp.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        private void label_Receiver_Update_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the update form closes, so isUpdate stays true for exactly
            // the lifetime of that dialog.
            isUpdate = true;
            new Update_Firmware_Sensor_Connected_Form(IxviLio.C2FirmwareUpdaeManager.C2DeviceType.Waist, true).ShowDialog();
            isUpdate = false;

            // The pairing flag is cleared once the dialog returns, whatever happened inside it.
            KATSDKInterfaceHelper.IsPairing = false;
        }

        private void label_Direction_Update_Click(object sender, EventArgs e)
        {
            isUpdate = true;
            // Same pattern as the receiver link, for the Left device type.
            new Update_Firmware_Sensor_Connected_Form(IxviLio.C2FirmwareUpdaeManager.C2DeviceType.Left, true).ShowDialog();
            isUpdate = false;

            KATSDKInterfaceHelper.IsPairing = false;
        }

        private void label_Foot_Update2_Click(object sender, EventArgs e)
        {
            isUpdate = true;
            // Same pattern as the receiver link, for the Right device type.
            new Update_Firmware_Sensor_Connected_Form(IxviLio.C2FirmwareUpdaeManager.C2DeviceType.Right, true).ShowDialog();
            isUpdate = false;

            KATSDKInterfaceHelper.IsPairing = false;
        }

        private void Troubleshoot_The_Sensors_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The timer is stopped and disposed first so no later tick writes to labels of a
            // closed form.
            this.Flash_timer.Enabled = false;
            this.Flash_timer.Dispose();
            Home_Form_Walk_C2_Main.is_prilelio_firmware_time = false;
            KATSDKInterfaceHelper.IsPairing = false;
        }

        /// <summary>
        /// Prefix for every serial-number label; a missing serial is shown as this prefix followed
        /// by Null.
        /// </summary>
        string labelSNFront = "SN: ";

        /// <summary>
        /// Ends in V so that appending a number reads as, for example, current version: V12; the
        /// variant below without V is used before the Null placeholder.
        /// </summary>
        public string labelReceiverVersionFront
        {
            get
            {
                if (System_Info.language == System_Info.Language.English)
                {
                    return "current version: V";
                }

                return "現在のバージョン: V";
            }
        }

        public string labelReceiverVersionFront1
        {
            get
            {
                if (System_Info.language == System_Info.Language.English)
                {
                    return "current version:";
                }

                return "現在のバージョン:";
            }
        }

        /// <summary>
        /// Health text shown for a part that reports a readable version.
        /// </summary>
        public string properlyStr
        {
            get
            {
                if (System_Info.language == System_Info.Language.English)
                {
                    return "The sensor works properly.";
                }

                return "センサーが正常に動作しています";
            }
        }

        /// <summary>
        /// Health text shown for a part with a failed reading or a matching failed troubleshoot
        /// entry.
        /// </summary>
        public string problemsStr
        {
            get
            {
                if (System_Info.language == System_Info.Language.English)
                {
                    return "Problems have been detected.";
                }

                return "問題が検出されました。";
            }
        }


        /// <summary>
        /// Gathers values into locals first and writes most labels in one block at the end; the
        /// timer is disabled on entry and re-enabled on both the normal and the exception path, so
        /// one failed refresh does not stop later ones.
        /// </summary>
        private void Flash_timer_Tick(object sender, EventArgs e)
        {
            try
            {
                Flash_timer.Enabled = false;
                string labelSN = string.Empty;
                // Placeholder defaults; each is replaced only when its source reports data.
                string labelReceiverVersion = labelReceiverVersionFront1 + "Null";
                string label_WaistSN = string.Empty;
                string label_WaistStatus = string.Empty;
                string label_Left_Foot_SN = string.Empty;
                string label_Right_Foot_SN = string.Empty;
                string label_Left_Foot_Status = string.Empty;
                string label_Right_Foot_Status = string.Empty;
                bool Receiver_updateVisible = false;

                //Receiver 
                if (System_Info.Serial_Number_Receiver != null && System_Info.Serial_Number_Receiver.Length > 0)
                {
                    // The receiver serial needs only a non-empty value; the other three serials
                    // also need the sensors not to be Disconnected.
                    labelSN = labelSNFront + System_Info.Serial_Number_Receiver;
                }
                else
                {
                    labelSN = labelSNFront + "Null";
                }

                //Waist
                if (System_Info.Serial_Number_Waist != null && System_Info.Serial_Number_Waist.Length > 0 && SystemInfo.c2SensorsStatus != SystemInfo.C2SensorsStatus.Disconnected)
                {
                    // When Disconnected, the waist shows Null even if System_Info still holds an
                    // earlier serial.
                    label_WaistSN = labelSNFront + System_Info.Serial_Number_Waist;
                }
                else
                {
                    label_WaistSN = labelSNFront + "Null";
                }

                //Left
                if (System_Info.Serial_Number_Left != null && System_Info.Serial_Number_Left.Length > 0 && SystemInfo.c2SensorsStatus != SystemInfo.C2SensorsStatus.Disconnected)
                {
                    label_Left_Foot_SN = labelSNFront + System_Info.Serial_Number_Left;
                }
                else
                {
                    label_Left_Foot_SN = labelSNFront + "Null";
                }

                //Right
                if (System_Info.Serial_Number_Right != null && System_Info.Serial_Number_Right.Length > 0 && SystemInfo.c2SensorsStatus != SystemInfo.C2SensorsStatus.Disconnected)
                {
                    label_Right_Foot_SN = labelSNFront + System_Info.Serial_Number_Right;
                }
                else
                {
                    label_Right_Foot_SN = labelSNFront + "Null";
                }

                // && binds tighter than ||, so each clause pairs a device count above zero with
                // the matching selected device type; the first clause lacks parentheses but groups
                // the same way.
                if (KATSDKInterfaceHelper.walk_c2_Count > 0 && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 ||
                    (KATSDKInterfaceHelper.walk_c2_core_Count > 0 && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core) ||
                    (KATSDKInterfaceHelper.walk_c2_plus_enhanced_Count > 0 && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced))
                {
                    // A ReceiverVersion of -1 is treated as unreadable: the problems text and the
                    // receiver update link are shown.
                    if (KATSDKInterfaceHelper.ReceiverVersion == -1)
                    {
                        // Receiver/dongle status
                        Receiver_updateVisible = true;
                        label_Receiver_State.Text = problemsStr;
                        label_Receiver_Version.Text = labelReceiverVersionFront1 + "Null";
                    }
                    else
                    {
                        Receiver_updateVisible = false;
                        label_Receiver_State.Text = properlyStr;
                        // For example, ReceiverVersion 12 gives current version: V12.
                        label_Receiver_Version.Text = labelReceiverVersionFront + KATSDKInterfaceHelper.ReceiverVersion.ToString();
                    }
                }
                else
                {
                    // No device of the selected type: the receiver state is blank; the SN text set
                    // here is replaced at the end by labelSN.
                    Receiver_updateVisible = false;
                    // Receiver/dongle status
                    label_Receiver_State.Text = string.Empty;
                    label_Receiver_Version.Text = labelReceiverVersionFront1 + "Null";
                    label_Receiver_SN.Text = labelSNFront + "Null";
                }

                // Tracks whether the Connected block below filled the foot version line, so the
                // placeholder is written only otherwise.
                bool versionsShown = false;
                if (SystemInfo.c2SensorsStatus == SystemInfo.C2SensorsStatus.Connected)
                {
                    // With ?. a null deviceDatas makes the comparison false, so this block also
                    // needs at least three entries before reading indexes 0 to 2.
                    if (Home_Form_Walk_C2_Main.objTreadMillData.deviceDatas?.Count() > 2)
                    {
                        label_WaistStatus = properlyStr;
                        label_Left_Foot_Status = properlyStr;
                        label_Right_Foot_Status = properlyStr;

                        // Entry 0 supplies the waist version line, written later to
                        // label_Direction_Version.
                        labelReceiverVersion = labelReceiverVersionFront + Home_Form_Walk_C2_Main.objTreadMillData.deviceDatas[0].firmwareVersion.ToString();
                        // Entries 1 and 2 give one line, for example current version: V5,V6.
                        label_Foot_Version.Text = labelReceiverVersionFront + Home_Form_Walk_C2_Main.objTreadMillData.deviceDatas[1].firmwareVersion.ToString() + ",V" + Home_Form_Walk_C2_Main.objTreadMillData.deviceDatas[2].firmwareVersion.ToString();

                        Receiver_updateVisible = false;
                        // Hidden when all three report versions; the troubleshoot check below may
                        // make it visible again.
                        label_Direction_Update.Visible = false;
                        versionsShown = true;
                    }
                }

                // Shown as current version:Null,Null when the versions were not available.
                if (!versionsShown)
                {
                    // left foot & right foot status
                    label_Foot_Version.Text = labelReceiverVersionFront1 + "Null,Null";
                }

                // Skipped while an update dialog is open, so the labels then keep only the values
                // computed above.
                if (!isUpdate)
                {
                    // Receiver status
                    IxviLio.KATSDKInterfaceHelper.GetDeviceConnectionStatus();

                    // Keeps only entries with Version -1, which this form treats as failed
                    // sensors; an empty result hides both update links in the branches below.
                    List<TroubleshootInfo> troubleshootInfos = IxviLio.C2FirmwareUpdaeManager.GetTroubleshootInfo().FindAll(a => a.Version == -1);

                    // Only walk_c2 and walk_c2_core are examined; for other device types the
                    // update links keep their current visibility.
                    if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2)
                    {
                        // Waist status
                        if (KATSDKInterfaceHelper.walkC2WaistList.Count() > 0 && troubleshootInfos != null && troubleshootInfos?.Count() > 0)
                        {
                            label_Direction_Update.Visible = true;
                            // Per-serial status is checked only when the sensors are not
                            // Connected; when Connected the status texts come from the block
                            // above.
                            if (SystemInfo.c2SensorsStatus != SystemInfo.C2SensorsStatus.Connected)
                            {
                                for (int i = 0; i < KATSDKInterfaceHelper.walkC2WaistList.Count(); i++)
                                {
                                    // Find returns null when no failed entry carries this waist
                                    // serial.
                                    TroubleshootInfo troubleshootInfo = troubleshootInfos.Find(a => a.SN == KATSDKInterfaceHelper.walkC2WaistList[i].serialNumber);

                                    // The waist is marked as failing only when the failed serial
                                    // equals the recorded waist serial.
                                    if (troubleshootInfo != null && SystemInfo.c2SensorsStatus != SystemInfo.C2SensorsStatus.Disconnected && troubleshootInfo.SN == System_Info.Serial_Number_Waist)
                                    {
                                        label_WaistStatus = problemsStr;
                                        label_WaistSN = labelSNFront + troubleshootInfo.SN;
                                    }
                                }
                            }
                        }
                        else
                        {
                            label_Direction_Update.Visible = false;
                        }

                        // Foot status
                        if (KATSDKInterfaceHelper.walkC2FootList.Count() > 0 && troubleshootInfos != null && troubleshootInfos?.Count() > 0)
                        {
                            label_Foot_Update2.Visible = true;
                            if (SystemInfo.c2SensorsStatus != SystemInfo.C2SensorsStatus.Connected)
                            {
                                for (int i = 0; i < KATSDKInterfaceHelper.walkC2FootList.Count(); i++)
                                {
                                    TroubleshootInfo troubleshootInfo = troubleshootInfos.Find(a => a.SN == KATSDKInterfaceHelper.walkC2FootList[i].serialNumber);
                                    // A failed foot serial is matched against the left serial,
                                    // then the right; one matching neither is placed in the left
                                    // slot and replaces the left SN text.
                                    if (troubleshootInfo != null && SystemInfo.c2SensorsStatus != SystemInfo.C2SensorsStatus.Disconnected)
                                    {
                                        // foot status
                                        if (troubleshootInfo.SN == System_Info.Serial_Number_Left)
                                        {
                                            label_Left_Foot_Status = problemsStr;
                                        }
                                        else if (troubleshootInfo.SN == System_Info.Serial_Number_Right)
                                        {
                                            label_Right_Foot_Status = problemsStr;
                                        }
                                        else
                                        {
                                            label_Left_Foot_Status = problemsStr;
                                            label_Left_Foot_SN = labelSNFront + troubleshootInfo.SN;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            label_Foot_Update2.Visible = false;
                        }
                    }
                    else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core)
                    {
                        // Waist status
                        if (KATSDKInterfaceHelper.walkC2CoreWaistList.Count() > 0 && troubleshootInfos != null && troubleshootInfos?.Count() > 0)
                        {
                            // Mirrors the walk_c2 branch using the core waist and foot lists.
                            label_Direction_Update.Visible = true;
                            if (SystemInfo.c2SensorsStatus != SystemInfo.C2SensorsStatus.Connected)
                            {
                                for (int i = 0; i < KATSDKInterfaceHelper.walkC2CoreWaistList.Count(); i++)
                                {
                                    // Find returns null when no failed entry carries this core
                                    // waist serial.
                                    TroubleshootInfo troubleshootInfo = troubleshootInfos.Find(a => a.SN == KATSDKInterfaceHelper.walkC2CoreWaistList[i].serialNumber);

                                    if (troubleshootInfo != null && SystemInfo.c2SensorsStatus != SystemInfo.C2SensorsStatus.Disconnected && troubleshootInfo.SN == System_Info.Serial_Number_Waist)
                                    {
                                        label_WaistStatus = problemsStr;
                                        label_WaistSN = labelSNFront + troubleshootInfo.SN;
                                    }
                                }
                            }
                        }
                        else
                        {
                            label_Direction_Update.Visible = false;
                        }

                        // Foot status
                        if (KATSDKInterfaceHelper.walkC2CoreFootList.Count() > 0 && troubleshootInfos != null && troubleshootInfos?.Count() > 0)
                        {
                            label_Foot_Update2.Visible = true;
                            if (SystemInfo.c2SensorsStatus != SystemInfo.C2SensorsStatus.Connected)
                            {
                                for (int i = 0; i < KATSDKInterfaceHelper.walkC2CoreFootList.Count(); i++)
                                {
                                    TroubleshootInfo troubleshootInfo = troubleshootInfos.Find(a => a.SN == KATSDKInterfaceHelper.walkC2CoreFootList[i].serialNumber);
                                    // Same left, right, otherwise-left placement as in the walk_c2
                                    // foot check.
                                    if (troubleshootInfo != null && SystemInfo.c2SensorsStatus != SystemInfo.C2SensorsStatus.Disconnected)
                                    {
                                        // foot status
                                        if (troubleshootInfo.SN == System_Info.Serial_Number_Left)
                                        {
                                            label_Left_Foot_Status = problemsStr;
                                        }
                                        else if (troubleshootInfo.SN == System_Info.Serial_Number_Right)
                                        {
                                            label_Right_Foot_Status = problemsStr;
                                        }
                                        else
                                        {
                                            label_Left_Foot_Status = problemsStr;
                                            label_Left_Foot_SN = labelSNFront + troubleshootInfo.SN;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            label_Foot_Update2.Visible = false;
                        }
                    }
                }

                //Receiver 
                label_Receiver_SN.Text = labelSN;

                // Waist status
                label_Direction_SN.Text = label_WaistSN;
                // Holds the deviceDatas[0] version when the Connected block ran, otherwise current
                // version:Null.
                label_Direction_Version.Text = labelReceiverVersion;
                label_Direction_State.Text = label_WaistStatus;

                // left foot & right foot status
                label_Foot_SN1.Text = label_Left_Foot_SN;
                // The right foot SN is never replaced by the troubleshoot check; only its status
                // text can change.
                label_Foot_SN2.Text = label_Right_Foot_SN;
                label_Foot_State1.Text = label_Left_Foot_Status;
                label_Foot_State2.Text = label_Right_Foot_Status;

                // Set by the ReceiverVersion check, and forced false when the Connected block ran.
                label_Receiver_Update.Visible = Receiver_updateVisible;


                // Re-enabled so the next tick runs another refresh.
                Flash_timer.Enabled = true;
            }
            catch (Exception ex)
            {
                // Labels written before the failure keep their new text and the rest keep their
                // previous text; the next tick tries again.
                Flash_timer.Enabled = true;
            }

        }

        private void Troubleshoot_The_Sensors_Form_Shown(object sender, EventArgs e)
        {
            // Clears the TopMost set in the constructor once the form has been shown.
            TopMost = false;
        }


    }
}
