/*
 * Guides the user through connecting the receiver or one sensor before a firmware update, then
 * hands off to the form that runs it. The constructor picks the title, instructions and picture
 * for the device type and error mode. Flash_timer, enabled from the designer, then polls
 * connection status on each tick: it turns the Next button on or off and records the first
 * connected sensor's serial in sn. Clicking Next checks sensor count and serial numbers, stops the
 * timer, opens the next form modally and closes this one. A static flag on Home_Form_Walk_C2_Main
 * stays true from construction until FormClosed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using MimeRio.Properties;
using IxviLio;
using static IxviLio.System_Info;
using System.Linq;
using System.Drawing.Imaging;
using static IxviLio.C2FirmwareUpdaeManager;
using System.Drawing.Text;
using System.Security.Cryptography;
using Gateway;
using RenlaVo;

namespace MimeRio
{
    public partial class Update_Firmware_Sensor_Connected_Form : Form
    {
        /// <summary>
        /// Runs after InitializeComponent, so the texts and images set here override the values
        /// applied from resources. iserr selects troubleshooting wording and, for the receiver,
        /// discards any known version. Only the receiver's non-error path queries the device here;
        /// sensors are detected later by the timer.
        /// </summary>
        public Update_Firmware_Sensor_Connected_Form(C2DeviceType deviceType, bool iserr = false)
        {
            InitializeComponent();
            // Cleared so the first tick that sees a sensor asks for its version.
            this.isGetVersions = false;
            // Opens the dialog above other windows; the Shown handler turns TopMost off, so it
            // only stays in front at first.
            TopMost = true;
            // Static flag shared with Home_Form_Walk_C2_Main; FormClosed sets it back to false.
            Home_Form_Walk_C2_Main.is_prilelio_firmware_time = true;
            this.deviceType = deviceType;
            nowVersion = 0;
            this.iserr = iserr;
            switch (deviceType)
            {
                case C2DeviceType.Receiver:
                    // Default receiver picture; the branches below mostly decide whether this
                    // panel or the core receiver panel is visible.
                    panel_png.BackgroundImage = Resources.c2_receiver_longPress;
                    if (iserr)
                    {
                        // Uses the same picture condition as the non-error path: walk_c2_core
                        // alone, or walk_c2 with the single-chip receiver device.
                        if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core ||
                            ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 && KATSDKInterfaceHelper.objPrisaVik.device == C2SinglechipReceiverDevice)
                        {
                            panel_png.Visible = false;
                            panel_core_receive_png.Visible = true;
                            this.Text = StartTheFirmwareUpdate;
                            // Error mode discards the stored receiver version as -1; after the
                            // switch this value is copied into the update model.
                            KATSDKInterfaceHelper.ReceiverVersion = -1;
                            label_confirm_content.Text = PleaseUnplug;
                            label_Title_Name.Text = "Troubleshoot the sensors";
                            label_Next.Text = "Next Step";
                        }
                        else
                        {
                            panel_png.Visible = true;
                            panel_core_receive_png.Visible = false;
                            this.Text = StartTheFirmwareUpdate;
                            KATSDKInterfaceHelper.ReceiverVersion = -1;
                            label_confirm_content.Text = PleaseUnplug;
                            label_Title_Name.Text = "Troubleshoot the sensors";
                            label_Next.Text = "Next Step";
                        }

                    }
                    else
                    {
                        // Both calls are made before ReceiverVersion is tested, and the test below
                        // treats -1 as no version available.
                        Home_Form_Walk_C2_Main.GetReceiverPairingInfo();
                        Home_Form_Walk_C2_Main.GetReceiver();
                        if (KATSDKInterfaceHelper.ReceiverVersion != -1)
                        {
                            // Operator precedence matters in this condition. && binds tighter than
                            // ||, so the single-chip receiver check applies only to
                            // Walk_C2_PRILELIO. Walk_C2_PRILELIO_Core always shows the core
                            // receiver image.
                            if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core ||
                            ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 && KATSDKInterfaceHelper.objPrisaVik.device == C2SinglechipReceiverDevice)
                            {
                                panel_png.Visible = false;
                                panel_core_receive_png.Visible = true;
                                label_confirm_content.Text = PleaseUnplug;
                                label_Title_Name.Text = "Firmware Update";
                                label_Next.Text = "Next Step";
                            }
                            else
                            {
                                panel_png.Visible = true;
                                panel_core_receive_png.Visible = false;
                                // PleaseUnplug is set first and then replaced by the
                                // language-specific warning, so this branch ends with the
                                // do-not-disconnect text.
                                label_confirm_content.Text = PleaseUnplug;
                                if (System_Info.language == System_Info.Language.English)
                                {
                                    label_confirm_content.Text = "Do not disconnect the device until the update is completed!";
                                }
                                else
                                {
                                    label_confirm_content.Text = "アップデートが完了するまで、デバイスを取り外さないでください";
                                }
                                label_Title_Name.Text = "Firmware Update";
                                // In this branch the Next label reads as the start-update action;
                                // the other receiver branches show "Next Step".
                                label_Next.Text = StartTheFirmwareUpdate;
                            }

                        }
                        else
                        {
                            // No receiver version: same picture choice as above, but with
                            // troubleshooting texts.
                            if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core ||
                            ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 && KATSDKInterfaceHelper.objPrisaVik.device == C2SinglechipReceiverDevice)
                            {
                                panel_png.Visible = false;
                                panel_core_receive_png.Visible = true;
                            }
                            else
                            {
                                panel_png.Visible = true;
                                panel_core_receive_png.Visible = false;
                            }
                            label_confirm_content.Text = PleaseUnplug;
                            panel_png.BackgroundImage = Resources.c2_receiver_longPress;
                            label_Title_Name.Text = "Troubleshoot the sensors";
                            label_Next.Text = "Next Step";
                        }
                    }
                    // Reached on every receiver path, so the update model gets -1 in error mode or
                    // when no version was available, and otherwise the version just read.
                    IxviLio.C2FirmwareUpdaeManager.c2FirmwareUpdaeModel.ReceiverVersions = KATSDKInterfaceHelper.ReceiverVersion;

                    break;
                // Sensor cases only set text and picture; detection and the version request happen
                // in Flash_timer_Tick.
                case C2DeviceType.Waist:
                    if (iserr)
                    {
                        label_Title_Name.Text = "Troubleshoot the sensors";
                    }
                    else
                    {
                        label_Title_Name.Text = "Firmware Update";
                    }

                    this.panel_png.Visible = true;
                    this.panel_core_receive_png.Visible = false;
                    if (System_Info.language == System_Info.Language.English)
                    {
                        label_confirm_content.Text = "Take out the direction sensors out from your back support and connect it to the PC using a USB cable.";
                    }
                    else
                    {
                        label_confirm_content.Text = "バックサポートから方向センサーを取り出し、接続します。をUSBケーブルでPCに接続します。";
                    }
                    panel_png.BackgroundImage = Resources.c2_direction_usb;
                    break;
                // Left, Ankle and Right share one foot-sensor setup here, in the timer and in the
                // Next checks.
                case C2DeviceType.Left:
                case C2DeviceType.Ankle:
                case C2DeviceType.Right:
                    if (iserr)
                    {
                        label_Title_Name.Text = "Troubleshoot the sensors";
                    }
                    else
                    {
                        label_Title_Name.Text = "Firmware Update";
                    }

                    panel_png.Visible = true;
                    panel_core_receive_png.Visible = false;
                    if (System_Info.language == System_Info.Language.English)
                    {
                        label_confirm_content.Text = "Take the foot sensors out from the shoe sockets and connect one of them to the PC using a USB cable.";
                    }
                    else
                    {
                        label_confirm_content.Text = "足センサーをシューズソのケットから取り出し、そのうちの1つをUSBケーブルでPCに接続します。";
                    }
                    panel_png.BackgroundImage = Resources.c2_foot_usb;
                    break;
                default:
                    break;
            }

            // Applied last, so error mode overrides the 0 set at the top for every device type.
            if (iserr)
            {
                nowVersion = -1;
            }
        }
        #region Magnum Opus
        /// <summary>
        /// Fixed at construction; selects which device lists the timer polls and which form Next
        /// opens.
        /// </summary>
        IxviLio.C2FirmwareUpdaeManager.C2DeviceType deviceType;
        /// <summary>
        /// Passed on to Update_Firmware_Normal_Form for sensors; the receiver path does not pass
        /// it.
        /// </summary>
        bool iserr;
        /// <summary>
        /// Limits Get_Version to one call per form instance. Later ticks still refresh sn, so a
        /// different sensor plugged in afterward gets no new version request.
        /// </summary>
        bool isGetVersions;
        /// <summary>
        /// Evaluated on every read from the current language, so each use picks the text for the
        /// language in effect at that moment.
        /// </summary>
        public string StartTheFirmwareUpdate
        {
            get
            {
                {
                    if (System_Info.language == System_Info.Language.English)
                    {
                        return "Start the firmware update";

                    }
                    else
                    {
                        return "ファームウェアのアップデートを開始します";
                    }
                }
            }
        }
        /// <summary>
        /// English wording depends on the device type: walk_c2 gets the device-named text and every
        /// other type the generic one. Any other language gets a single text.
        /// </summary>
        public string PleaseUnplug
        {
            get
            {
                {
                    if (System_Info.language == System_Info.Language.English)
                    {
                        if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2)
                            return "Please unplug and replug the USB cable of your RENRITRO device.Click the \"Next Step\" button below to start the firmware update.";
                        else
                            return "Please unplug and replug the USB cable of the device. Click the \"Next Step\" button below to start the firmware update.";
                    }
                    else
                    {
                        return "KAT端末のUSBケーブルを抜き差ししてください。下の「\"次のステップ\"」ボタンをクリックすると、ファームウェアのアップデートが開始されます。";
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// Serial of the first connected sensor as last seen by the timer. The receiver's tick case
        /// never sets it, so the receiver path passes it on empty.
        /// </summary>
        string sn = string.Empty;

        /// <summary>
        /// Button_Close is a plain Panel, so the hand cursor is set here to mark it as clickable
        /// and is reset on leave.
        /// </summary>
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
            // Resets the cursor after closing so the hand cursor from MouseEnter does not remain.
            this.Close();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Adds an extended style flag to the parameters the base form supplies. The value is read
        /// when the window handle is created, so it applies to the whole window from the start.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams handleParam = base.CreateParams;
                handleParam.ExStyle |= (int)0x02000000;
                return handleParam;
            }
        }

        /// <summary>
        /// Validates the connected sensor and opens the update form. The receiver skips the sensor
        /// checks. A rejected sensor shows a hint and returns without closing, with the timer still
        /// running, so the user can fix the connection and click again.
        /// </summary>
        private void label_Next_Click(object sender, EventArgs e)
        {
            // Refreshes the device lists before the checks, so they use the current state rather
            // than the last tick's.
            KATSDKInterfaceHelper.GetDeviceConnectionStatus();
            if (deviceType == C2DeviceType.Receiver)
            {
                Flash_timer.Enabled = false;
                this.Focus();
                // Passes the current title text, which differs between troubleshooting and update
                // modes.
                new Update_Firmware_Upgrading_Form(deviceType, sn, label_Title_Name.Text).ShowDialog();
            }
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2)
            {
                if (deviceType == C2DeviceType.Waist)
                {
                    // More than one waist sensor connected: show the hint and leave this form
                    // open.
                    if (KATSDKInterfaceHelper.walkC2WaistList.Count() > 1)
                    {
                        this.Focus();
                        new Tips_Form_SingleButton(TranslateHelper.Hint, multipleSensorsStr, "OK", FormStartPosition.CenterParent).ShowDialog();
                        return;
                    }
                    // A serial that differs from the stored waist serial is rejected only when one
                    // is stored. For a null or empty stored serial, ?.Length > 0 is false, so any
                    // sensor passes.
                    if (KATSDKInterfaceHelper.walkC2WaistList[0].serialNumber != System_Info.Serial_Number_Waist)
                    {
                        if (System_Info.Serial_Number_Waist?.Length > 0)
                        {
                            this.Focus();
                            new Tips_Form_SingleButton(TranslateHelper.Hint, snNotstr, "OK", FormStartPosition.CenterParent).ShowDialog();
                            return;
                        }
                    }
                }
                else
                {
                    if (KATSDKInterfaceHelper.walkC2FootList.Count() > 1)
                    {
                        this.Focus();
                        new Tips_Form_SingleButton(TranslateHelper.Hint, multipleSensorsStr, "OK", FormStartPosition.CenterParent).ShowDialog();
                        return;
                    }
                    // A foot sensor is rejected only if it matches neither stored foot serial and
                    // both are set. Example: Left "A", Right empty, connected "B" passes because
                    // Right is unset; Left "A", Right "C", connected "B" shows the hint.
                    if (KATSDKInterfaceHelper.walkC2FootList[0].serialNumber != System_Info.Serial_Number_Left)
                    {
                        if (System_Info.Serial_Number_Left?.Length > 0)
                        {
                            if (KATSDKInterfaceHelper.walkC2FootList[0].serialNumber != System_Info.Serial_Number_Right)
                            {
                                if (System_Info.Serial_Number_Right?.Length > 0)
                                {
                                    this.Focus();
                                    new Tips_Form_SingleButton(TranslateHelper.Hint, snNotstr, "OK", FormStartPosition.CenterParent).ShowDialog();
                                    return;
                                }
                            }
                        }
                    }
                }
                // Stops polling before the modal dialog so the timer cannot change Button_Next
                // while the update runs; ShowDialog blocks until that form closes.
                Flash_timer.Enabled = false;
                this.Focus();
                new Update_Firmware_Normal_Form(deviceType, sn, iserr).ShowDialog();
            }
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core)
            {
                if (deviceType == C2DeviceType.Waist)
                {
                    if (KATSDKInterfaceHelper.walkC2CoreWaistList.Count() > 1)
                    {
                        this.Focus();
                        new Tips_Form_SingleButton(TranslateHelper.Hint, multipleSensorsStr, "OK", FormStartPosition.CenterParent).ShowDialog();
                        return;
                    }
                    if (KATSDKInterfaceHelper.walkC2CoreWaistList[0].serialNumber != System_Info.Serial_Number_Waist)
                    {
                        if (System_Info.Serial_Number_Waist?.Length > 0)
                        {
                            this.Focus();
                            new Tips_Form_SingleButton(TranslateHelper.Hint, snNotstr, "OK", FormStartPosition.CenterParent).ShowDialog();
                            return;
                        }
                    }
                }
                else
                {
                    if (KATSDKInterfaceHelper.walkC2CoreFootList.Count() > 1)
                    {
                        this.Focus();
                        new Tips_Form_SingleButton(TranslateHelper.Hint, multipleSensorsStr, "OK", FormStartPosition.CenterParent).ShowDialog();
                        return;
                    }
                    if (KATSDKInterfaceHelper.walkC2CoreFootList[0].serialNumber != System_Info.Serial_Number_Left)
                    {
                        if (System_Info.Serial_Number_Left?.Length > 0)
                        {
                            if (KATSDKInterfaceHelper.walkC2CoreFootList[0].serialNumber != System_Info.Serial_Number_Right)
                            {
                                if (System_Info.Serial_Number_Right?.Length > 0)
                                {
                                    this.Focus();
                                    new Tips_Form_SingleButton(TranslateHelper.Hint, snNotstr, "OK", FormStartPosition.CenterParent).ShowDialog();
                                    return;
                                }
                            }
                        }
                    }
                }
                Flash_timer.Enabled = false;
                this.Focus();
                new Update_Firmware_Normal_Form(deviceType, sn, iserr).ShowDialog();
            }
            // Reached after the modal dialog returns, and also when the device type fits neither
            // branch, so the form closes unless a check above returned early.
            this.Close();
        }

        /// <summary>
        /// Polls the device state on each tick and keeps Button_Next in step with it. The receiver
        /// counts devices of the current device type; sensors read the first list entry for the
        /// current device type.
        /// </summary>
        private void Flash_timer_Tick(object sender, EventArgs e)
        {
            // Refreshes the lists this tick reads and label_Next_Click reads again on click.
            KATSDKInterfaceHelper.GetDeviceConnectionStatus();
            switch (this.deviceType)
            {
                case C2DeviceType.Receiver:
                    // A device of the other type does not count; only the count for the current
                    // device type can enable the button.
                    if ((KATSDKInterfaceHelper.walk_c2_Count >= 1 && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2) ||
                        (KATSDKInterfaceHelper.walk_c2_core_Count >= 1 && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core))
                    {
                        // Enabled look: teal border on a dark teal fill. Disabling Button_Next
                        // also disables its child label_Next, which has the Click handler, so Next
                        // cannot be clicked until a device is seen.
                        this.Button_Next.Enabled = true;
                        this.Button_Next.BorderColor = Color.FromArgb(5, 195, 222);
                        this.Button_Next.BackColor = Color.FromArgb(20, 71, 87);

                    }
                    else
                    {
                        // Disabled look uses one grey for both border and fill, so the button
                        // appears flat.
                        this.Button_Next.Enabled = false;
                        this.Button_Next.BorderColor = Color.FromArgb(83, 97, 108);
                        this.Button_Next.BackColor = Color.FromArgb(83, 97, 108);
                    }
                    break;
                case C2DeviceType.Waist:

                    if (KATSDKInterfaceHelper.walkC2WaistList.Count() >= 1 && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2)
                    {
                        // Refreshed on each tick while a sensor is present; when none is present
                        // sn keeps its last value.
                        sn = KATSDKInterfaceHelper.walkC2WaistList[0].serialNumber;

                        if (!isGetVersions)
                        {
                            // Runs once per form, for the first waist sensor seen.
                            C2FirmwareUpdaeManager.Get_Version(KATSDKInterfaceHelper.walkC2WaistList[0].serialNumber);
                            this.isGetVersions = true;
                        }
                        this.Button_Next.Enabled = true;
                        this.Button_Next.BorderColor = Color.FromArgb(5, 195, 222);
                        this.Button_Next.BackColor = Color.FromArgb(20, 71, 87);

                    }
                    else if (KATSDKInterfaceHelper.walkC2CoreWaistList.Count() >= 1 && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core)
                    {
                        sn = KATSDKInterfaceHelper.walkC2CoreWaistList[0].serialNumber;
                        if (!isGetVersions)
                        {
                            C2FirmwareUpdaeManager.Get_Version(KATSDKInterfaceHelper.walkC2CoreWaistList[0].serialNumber);
                            this.isGetVersions = true;
                        }
                        this.Button_Next.Enabled = true;
                        this.Button_Next.BorderColor = Color.FromArgb(5, 195, 222);
                        this.Button_Next.BackColor = Color.FromArgb(20, 71, 87);
                    }
                    else
                    {
                        this.Button_Next.Enabled = false;
                        this.Button_Next.BorderColor = Color.FromArgb(83, 97, 108);
                        this.Button_Next.BackColor = Color.FromArgb(83, 97, 108);
                    }
                    break;
                case C2DeviceType.Left:
                case C2DeviceType.Ankle:
                case C2DeviceType.Right:

                    // Same pattern as the waist case, using the foot lists for both device types.
                    if (KATSDKInterfaceHelper.walkC2FootList.Count() >= 1 && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2)
                    {
                        sn = KATSDKInterfaceHelper.walkC2FootList[0].serialNumber;
                        if (!isGetVersions)
                        {
                            // Runs once per form, for the first foot sensor seen.
                            C2FirmwareUpdaeManager.Get_Version(KATSDKInterfaceHelper.walkC2FootList[0].serialNumber);
                            this.isGetVersions = true;
                        }
                        this.Button_Next.Enabled = true;
                        this.Button_Next.BorderColor = Color.FromArgb(5, 195, 222);
                        this.Button_Next.BackColor = Color.FromArgb(20, 71, 87);
                    }
                    else if (KATSDKInterfaceHelper.walkC2CoreFootList.Count() >= 1 && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core)
                    {
                        sn = KATSDKInterfaceHelper.walkC2CoreFootList[0].serialNumber;
                        if (!isGetVersions)
                        {
                            C2FirmwareUpdaeManager.Get_Version(KATSDKInterfaceHelper.walkC2CoreFootList[0].serialNumber);
                            this.isGetVersions = true;
                        }
                        this.Button_Next.Enabled = true;
                        this.Button_Next.BorderColor = Color.FromArgb(5, 195, 222);
                        this.Button_Next.BackColor = Color.FromArgb(20, 71, 87);

                    }
                    else
                    {
                        this.Button_Next.Enabled = false;
                        this.Button_Next.BorderColor = Color.FromArgb(83, 97, 108);
                        this.Button_Next.BackColor = Color.FromArgb(83, 97, 108);
                    }

                    break;
                default:
                    break;
            }
        }

        private void Update_Firmware_Sensor_Connected_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the timer before disposing it so no further tick runs on a closed form.
            Flash_timer.Enabled = false;
            Flash_timer.Dispose();
            // Clears the flag set in the constructor, whichever way the form was closed.
            Home_Form_Walk_C2_Main.is_prilelio_firmware_time = false;
        }

        private void Update_Firmware_Sensor_Connected_Form_Shown(object sender, EventArgs e)
        {
            // Drops the always-on-top state set in the constructor once the form has been
            // displayed.
            TopMost = false;
        }
    }
}
