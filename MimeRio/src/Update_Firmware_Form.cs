/*
 * Shows firmware status for a receiver and three sensors in a top-most dialog and refreshes it on
 * every Flash_timer tick. The constructor also calls that tick method once. Each refresh reads
 * static state from System_Info, SystemInfo, KATSDKInterfaceHelper, Home_Form_Walk_C2_Main and
 * C2FirmwareUpdaeManager. It fills the serial, version and state labels, and shows an update link
 * for each device whose version is known and below the manager's minimum. While any link is
 * visible, the manager's forced-update flags are recomputed; if any is set, Next replaces Close.
 * The link handlers open a modal updater and hold IsConnectedFromOpen true around it so the tick's
 * auto-close check stays off.
 */
using IxviLio;
using System;
using System.Linq;
using System.Windows.Forms;


namespace MimeRio
{
    public partial class Update_Firmware_Form : System.Windows.Forms.Form
    {
        /// <summary>
        /// Prefix for all four serial labels; a missing serial reads "SN: Null".
        /// </summary>
        private string labelSNFront = "SN: ";

        /// <summary>
        /// Version prefix ending in "V", used when a numeric version follows; English when
        /// System_Info.language is English, Japanese otherwise.
        /// </summary>
        public string labelReceiverVersionFront
        {
            get
            {
                if (System_Info.language == IxviLio.System_Info.Language.English)
                {
                    return "current version: V";
                }
                else
                {
                    return "現在のバージョン: V";
                }
            }

        }
        /// <summary>
        /// Same prefix without the trailing "V", used only before the "Null" placeholders so an
        /// unknown version does not read as "VNull".
        /// </summary>
        public string labelReceiverVersionFront1
        {
            get
            {
                if (System_Info.language == IxviLio.System_Info.Language.English)
                {
                    return "current version:";
                }
                else
                {
                    return "現在のバージョン:";
                }
            }

        }
        /// <summary>
        /// State text for a device whose version is known and at or above its minimum.
        /// </summary>
        public string latestStr
        {
            get
            {
                if (System_Info.language == IxviLio.System_Info.Language.English)
                {
                    return "The firmware is up to date.";
                }
                else
                {
                    return "ファームウェアは既に最新版です";
                }
            }

        }
        /// <summary>
        /// State text for a device below its minimum; always set together with showing that
        /// device's update link.
        /// </summary>
        public string oldStr
        {
            get
            {
                if (System_Info.language == IxviLio.System_Info.Language.English)
                {
                    return "New firmware available.";
                }
                else
                {
                    return "新しいファームウェアを利用可能です";
                }
            }

        }
        public Update_Firmware_Form()
        {
            InitializeComponent();

            // Held true during the first refresh so the auto-close check waits for a real tick.
            IsConnectedFromOpen = true;
            // Fills every label and sets the Next/Close visibility before the form is first
            // displayed, instead of waiting for the first timer tick.
            Flash_timer_Tick(null, null);
            // Resets the shared flag that the link handlers check after their updater returns, so
            // only a pairing that happens while this form is open closes it.
            IxviLio.C2FirmwareUpdaeManager.IsPairState = false;

            // The Shown handler clears this again, so the form opens in front and then behaves as
            // a normal window.
            this.TopMost = true;
            // Stays true while this dialog is open; FormClosed sets it back to false.
            Home_Form_Walk_C2_Main.is_prilelio_firmware_time = true;
            // From here on, timer ticks may run the auto-close check at the end of
            // Flash_timer_Tick.
            IsConnectedFromOpen = false;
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
            this.Close();

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 0x02000000 is the Win32 WS_EX_COMPOSITED extended style, which double-buffers the window
        /// together with its child controls and so reduces flicker when many labels are rewritten
        /// on each tick.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle = cp.ExStyle | 0x02000000;
                return cp;
            }
        }

        private void Flash_timer_Tick(object sender, EventArgs e)
        {
            // A null serial makes the ?.Length comparison false, so null and empty serials both
            // fall through to "Null".
            if (System_Info.Serial_Number_Receiver?.Length>0)
            {
                label_Receiver_SN.Text = labelSNFront + System_Info.Serial_Number_Receiver;
            }
            else
            {
                label_Receiver_SN.Text = labelSNFront + "Null";
            }
            // Sensor serials also show "Null" while the sensor status is Disconnected, even if a
            // serial is still stored.
            if (System_Info.Serial_Number_Waist?.Length>0
                && SystemInfo.c2SensorsStatus != SystemInfo.C2SensorsStatus.Disconnected)
            {
                label_Direction_SN.Text = labelSNFront + System_Info.Serial_Number_Waist;
            }
            else
            {
                label_Direction_SN.Text = labelSNFront + "Null";
            }
            if (System_Info.Serial_Number_Left?.Length > 0
                && SystemInfo.c2SensorsStatus != SystemInfo.C2SensorsStatus.Disconnected)
            {
                label_Foot_SN1.Text = labelSNFront + System_Info.Serial_Number_Left;
            }
            else
            {
                label_Foot_SN1.Text = labelSNFront + "Null";
            }
            if (System_Info.Serial_Number_Right?.Length > 0
                && SystemInfo.c2SensorsStatus != SystemInfo.C2SensorsStatus.Disconnected)
            {
                label_Foot_SN2.Text = labelSNFront + System_Info.Serial_Number_Right;
            }
            else
            {
                label_Foot_SN2.Text = labelSNFront + "Null";
            }
            //receiver
            if (KATSDKInterfaceHelper.ReceiverVersion < C2FirmwareUpdaeManager.MinReceiverVersion
                && KATSDKInterfaceHelper.ReceiverVersion != -1)
            {
                // A ReceiverVersion of -1 is treated as unknown and is never flagged. For example,
                // if the minimum were 7, version 5 shows the link and oldStr, version 9 shows
                // latestStr, and -1 hides the link and clears the state.
                label_Receiver_Update.Visible = true;
                label_Receiver_State.Text = oldStr;
            }
            else
            {
                label_Receiver_Update.Visible = false;
                if (KATSDKInterfaceHelper.ReceiverVersion != -1)
                {
                    label_Receiver_State.Text = latestStr;
                }
                else
                {
                    label_Receiver_State.Text = string.Empty;
                }
            }
            //Direction Left Right
            if (SystemInfo.c2SensorsStatus == SystemInfo.C2SensorsStatus.Connected
                && Home_Form_Walk_C2_Main.objTreadMillData.deviceDatas?.Count() > 2)
            {
                // This block runs only when sensors are Connected and at least three device
                // entries exist, so indexes 0 to 2 are in range. A firmwareVersion of 0 counts as
                // unknown. Entry 0 is checked against the direction minimum, and entries 1 and 2
                // against the foot minimum.
                if (Home_Form_Walk_C2_Main.objTreadMillData.deviceDatas[0].firmwareVersion < C2FirmwareUpdaeManager.MinDirectionVersion
                && Home_Form_Walk_C2_Main.objTreadMillData.deviceDatas[0].firmwareVersion != 0)
                {
                    label_Direction_Update.Visible = true;
                    label_Direction_State.Text = oldStr;
                }
                else
                {
                    label_Direction_Update.Visible = false;
                    if (Home_Form_Walk_C2_Main.objTreadMillData.deviceDatas[0].firmwareVersion != 0)
                    {
                        label_Direction_State.Text = latestStr;
                    }
                    else
                    {
                        label_Direction_State.Text = string.Empty;
                    }
                }
                if (Home_Form_Walk_C2_Main.objTreadMillData.deviceDatas[1].firmwareVersion < C2FirmwareUpdaeManager.MinFootVersion
                && Home_Form_Walk_C2_Main.objTreadMillData.deviceDatas[1].firmwareVersion != 0)
                {
                    label_Foot_Update1.Visible = true;
                    label_Foot_State1.Text = oldStr;
                }
                else
                {
                    label_Foot_Update1.Visible = false;
                    if (Home_Form_Walk_C2_Main.objTreadMillData.deviceDatas[1].firmwareVersion != 0)
                    {
                        label_Foot_State1.Text = latestStr;
                    }
                    else
                    {
                        label_Foot_State1.Text = string.Empty;
                    }
                }
                if (Home_Form_Walk_C2_Main.objTreadMillData.deviceDatas[2].firmwareVersion < C2FirmwareUpdaeManager.MinFootVersion
                    && Home_Form_Walk_C2_Main.objTreadMillData.deviceDatas[2].firmwareVersion != 0)
                {
                    label_Foot_Update2.Visible = true;
                    label_Foot_State2.Text = oldStr;
                }
                else
                {
                    label_Foot_Update2.Visible = false;
                    if (Home_Form_Walk_C2_Main.objTreadMillData.deviceDatas[2].firmwareVersion != 0)
                    {
                        label_Foot_State2.Text = latestStr;
                    }
                    else
                    {
                        label_Foot_State2.Text = string.Empty;
                    }
                }

                label_Direction_Version.Text = labelReceiverVersionFront
                + Home_Form_Walk_C2_Main.objTreadMillData.deviceDatas[0].firmwareVersion.ToString();
                // Both foot versions share one label; for example, versions 3 and 4 give "current
                // version: V3,V4".
                label_Foot_Version.Text = labelReceiverVersionFront
                    + Home_Form_Walk_C2_Main.objTreadMillData.deviceDatas[1].firmwareVersion.ToString()
                    + ",V" + Home_Form_Walk_C2_Main.objTreadMillData.deviceDatas[2].firmwareVersion.ToString();

            }
            else
            {
                // Hides all three sensor links and clears their states, so nothing from an earlier
                // connected tick stays on screen.
                label_Direction_Version.Text = labelReceiverVersionFront1 + "Null";
                label_Foot_Version.Text = labelReceiverVersionFront1 + "Null,Null";
                label_Direction_Update.Visible = false;
                label_Foot_Update1.Visible = false;
                label_Foot_Update2.Visible = false;
                label_Direction_State.Text = string.Empty;
                label_Foot_State1.Text = string.Empty;
                label_Foot_State2.Text = string.Empty;
            }
            // Any receiver version of zero or below is displayed as "Null".
            if (KATSDKInterfaceHelper.ReceiverVersion <= 0)
            {
                label_Receiver_Version.Text = labelReceiverVersionFront1+"Null";
            }
            else
            {
                label_Receiver_Version.Text = labelReceiverVersionFront
                    + KATSDKInterfaceHelper.ReceiverVersion.ToString();
            }
          if(  label_Receiver_Update.Visible
                || label_Direction_Update.Visible
                || label_Foot_Update1.Visible
                || label_Foot_Update2.Visible)
            {
                // Forced-update flags are recomputed only while some link is visible. On other
                // ticks the manager's flags keep their previous values.
                C2FirmwareUpdaeManager.IsReceiverForcedUpdating =
                    C2FirmwareUpdaeManager.ReceiverForcedUpdating(KATSDKInterfaceHelper.ReceiverVersion);
                if (Home_Form_Walk_C2_Main.objTreadMillData.deviceDatas?.Count() > 2)
                {
                    C2FirmwareUpdaeManager.IsDirectionForcedUpdating =
                C2FirmwareUpdaeManager.DirectionForcedUpdating((int)Home_Form_Walk_C2_Main.objTreadMillData.deviceDatas[0].firmwareVersion);
                    C2FirmwareUpdaeManager.IsLeftFootForcedUpdating =
                        C2FirmwareUpdaeManager.FootForcedUpdating((int)Home_Form_Walk_C2_Main.objTreadMillData.deviceDatas[1].firmwareVersion);
                    // The right foot is evaluated only when the left foot is not forced. A forced
                    // left foot already makes Next visible, and IsRightFootForcedUpdating then
                    // keeps its last value.
                    if (!C2FirmwareUpdaeManager.IsLeftFootForcedUpdating)
                    {
                        C2FirmwareUpdaeManager.IsRightFootForcedUpdating =
                C2FirmwareUpdaeManager.FootForcedUpdating((int)Home_Form_Walk_C2_Main.objTreadMillData.deviceDatas[2].firmwareVersion);
                    }
                }
                
                if (C2FirmwareUpdaeManager.IsReceiverForcedUpdating
            || C2FirmwareUpdaeManager.IsDirectionForcedUpdating
            || C2FirmwareUpdaeManager.IsLeftFootForcedUpdating
            || C2FirmwareUpdaeManager.IsRightFootForcedUpdating)
                {
                    // A forced update hides Close, so the dialog can only be left through Next.
                    Button_Next.Visible = true;
                    Button_Close.Visible = false;
                }
                else
                {
                    Button_Next.Visible = false;
                    Button_Close.Visible = true;
                }
                
            }
            else
            {
                Button_Next.Visible = false;
                Button_Close.Visible = true;
            }
            // Auto-close runs only for a child form, outside the constructor and the link modals,
            // and when IsPair reports the devices paired. The timer is disabled first so no
            // further tick repeats this while the adaptation dialog is shown modally from inside
            // this tick.
            if (SystemInfo.IsChildForm && !IsConnectedFromOpen &&
            C2FirmwareUpdaeManager.IsPair(Home_Form_Walk_C2_Main.objTreadMillData))
            {
                this.Flash_timer.Enabled = false;
                this.Close();

                new Adaptation_Form_Walk_C2(false).ShowDialog();
            }
        }
        /// <summary>
        /// True while the constructor's first refresh or a link's updater dialog is running. Timer
        /// ticks can still fire during a modal dialog, and this flag keeps them from closing the
        /// form.
        /// </summary>
        public bool IsConnectedFromOpen;
        /// <summary>
        /// Opens the receiver updater modally. Afterwards the form closes if the updater set
        /// IsPairState, and the pairing flag is cleared either way.
        /// </summary>
        private void label_Receiver_Update_Click(object sender, EventArgs e)
        {
            IsConnectedFromOpen = true;
            new Update_Firmware_Sensor_Connected_Form(C2FirmwareUpdaeManager.C2DeviceType.Receiver, false).ShowDialog();
            IsConnectedFromOpen = false;
            if (C2FirmwareUpdaeManager.IsPairState)
            {
                this.Close();
            }
            IxviLio.KATSDKInterfaceHelper.IsPairing = false;
        }

        private void label_Direction_Update_Click(object sender, EventArgs e)
        {
            IsConnectedFromOpen = true;
            // Opens the updater with the Waist device type. Here the form may close before
            // IsConnectedFromOpen is cleared; the flag is reset after Close in both cases.
            new Update_Firmware_Sensor_Connected_Form(C2FirmwareUpdaeManager.C2DeviceType.Waist, false).ShowDialog();
            if (C2FirmwareUpdaeManager.IsPairState)
            {
                this.Close();
            }
            IsConnectedFromOpen = false;
            IxviLio.KATSDKInterfaceHelper.IsPairing = false;
        }

        private void label_Foot_Update1_Click(object sender, EventArgs e)
        {
            IsConnectedFromOpen = true;
            // Both foot links pass Ankle, so the device type does not say which foot was chosen.
            new Update_Firmware_Sensor_Connected_Form(C2FirmwareUpdaeManager.C2DeviceType.Ankle, false).ShowDialog();
            if (C2FirmwareUpdaeManager.IsPairState)
            {
                this.Close();
            }
            IsConnectedFromOpen = false;
            IxviLio.KATSDKInterfaceHelper.IsPairing = false;
        }

        private void label_Foot_Update2_Click(object sender, EventArgs e)
        {
            IsConnectedFromOpen = true;
            new Update_Firmware_Sensor_Connected_Form(C2FirmwareUpdaeManager.C2DeviceType.Ankle, false).ShowDialog();
            if (C2FirmwareUpdaeManager.IsPairState)
            {
                this.Close();
            }
            IsConnectedFromOpen = false;
            IxviLio.KATSDKInterfaceHelper.IsPairing = false;
        }

        /// <summary>
        /// Stops and disposes the timer so no later tick touches this form's controls, then clears
        /// the shared flags this form set or used.
        /// </summary>
        private void Update_Firmware_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Flash_timer.Enabled = false;
            Flash_timer.Dispose();
            Home_Form_Walk_C2_Main.is_prilelio_firmware_time = false;
            IxviLio.KATSDKInterfaceHelper.IsPairing = false;
        }

        private void label_Next_Click(object sender, EventArgs e)
        {
            // Clears SystemInfo.AllThread, then passes this process's id to
            // ComUtility.Kill_Process.
            IxviLio.SystemInfo.AllThread = false;

            IxviLio.ComUtility.Kill_Process(System.Diagnostics.Process.GetCurrentProcess().Id);
        }

        private void Update_Firmware_Form_Shown(object sender, EventArgs e)
        {
            // Drops the TopMost setting made in the constructor once the form has been shown.
            this.TopMost = false;
        }
    }
}
