/*
 * Builds a borderless instruction dialog that tells the user how to put a sensor into
 * firmware-update mode, with the wording and picture chosen by device type, the firmware version
 * read for the serial number, and the connected hardware model. The constructor asks
 * C2FirmwareUpdaeManager for the version and reads the result from its shared nowVersion field. It
 * picks normal or troubleshooting content, may then replace it with USB replug instructions, and
 * records the version in the shared c2FirmwareUpdaeModel. Clicking the Next label opens
 * Update_Firmware_Upgrading_Form modally with the same device type, serial number and title, then
 * closes this form.
 */
using IxviLio;
using System;
using System.Linq;
using System.Windows.Forms;

namespace MimeRio
{
    public partial class Update_Firmware_Normal_Form : Form
    {
        /// <summary>
        /// Instructions for a sensor whose version was read; English only when System_Info.language
        /// is English, otherwise every other language gets the Japanese text.
        /// </summary>
        public string strNormal
        {
            get
            {
                if ((System_Info.Language)System_Info.language == System_Info.Language.English)
                {
                    return "Find a toothpick or other needle-shaped object and insert it into the firmware update opening. Press it down and hold. At the same time click the button below to initiate the update." + Environment.NewLine + "Note: " +
                                        "Do not disconnect the device when UI upgrading the firmware!";
                }
                return "爪楊枝などの針状のものを探して、" + "ファームウェアのアップデート口に差し込みます。" + "そのまま押し込んでください。" + "同時に下(中）のボタンをクリックし、" + "アップデートを開始します。" + Environment.NewLine + " 注意：" + "ファームウェアのアップデート時、デバイスの接続を絶対に外さないようにしてください";
            }
        }
        /// <summary>
        /// Troubleshooting instructions used when no version could be read (nowVersion is -1), with
        /// the same English-or-Japanese choice as strNormal.
        /// </summary>
        public string strErr
        {
            get
            {
                if ((System_Info.Language)System_Info.language == System_Info.Language.English)
                {
                    return "Please prepare two toothpicks or other needleshaped objects. First insert one of them into the left firmware update opening, click and hold. Now insert the other one into the right opening and click." +
                                    "Then release both." + "Click the \"Next Step\" button below to start the firmware update";
                }
                return "爪楊枝 などの針状のものを2本ご用意ください。" + "まず、1本を左のファームウェアアップデート用開口部に差し込み、クリックしたままにしておきます。" + "次にもう1本を右の開口部に差し込み、クリックします。" + "その後、両方を離します。" + "下の「\"次のステップ\"」ボタンをクリックすると、" + "ファームウェアのアップデートが開始されます。";
            }
        }

        /// <summary>
        /// Set only at the end of the constructor; label_Next_Click passes it on to the upgrading
        /// form.
        /// </summary>
        string sn=string.Empty;
        private C2FirmwareUpdaeManager.C2DeviceType deviceType;
        public Update_Firmware_Normal_Form(C2FirmwareUpdaeManager.C2DeviceType deviceType, string sn, bool iserr)
        {
            InitializeComponent();
            // Starts on top so the dialog appears in front; the Shown handler turns this off again
            // once the form is visible.
            TopMost = true;
            this.deviceType = deviceType;
            // Fills C2FirmwareUpdaeManager.nowVersion, which every branch below reads; it must run
            // before the version checks.
            C2FirmwareUpdaeManager.Get_Version(sn);
            if (deviceType == C2FirmwareUpdaeManager.C2DeviceType.Waist)
            {
                // A nowVersion of -1 selects the troubleshooting layout, title and Next Step label
                // instead of the press-and-hold instructions.
                if (C2FirmwareUpdaeManager.nowVersion != -1)
                {
                    panel_png.BackgroundImage = MimeRio.Properties.Resources.c2_direction_longPress;
                    label_Title_Name.Text = "Firmware Update";
                    label_confirm_content.Text = this.strNormal;
                    label_Next.Text = TranslateHelper.PressAndHold;
                }
                else
                {
                    panel_png.BackgroundImage = MimeRio.Properties.Resources.c2_direction_longPress1;
                    label_Title_Name.Text = "Troubleshoot the sensors";
                    label_confirm_content.Text = this.strErr;
                    label_Next.Text = TranslateHelper.NextStep;
                }
                // The version, including -1, is stored for the waist whichever layout was chosen.
                C2FirmwareUpdaeManager.c2FirmwareUpdaeModel.WaistVersions = C2FirmwareUpdaeManager.nowVersion;
                // Core hardware, or a walk_c2 whose first waist entry is the single-chip device,
                // overrides the text and label set above with USB replug instructions regardless
                // of version; an empty waist list falls through to the else.
                if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 && KATSDKInterfaceHelper.walkC2WaistList.Count() > 0 && KATSDKInterfaceHelper.walkC2WaistList[0].device == C2FirmwareUpdaeManager.C2SinglechipWaistDevice)) {
                    panel_png.Visible = false;
                    panel_core_direction_png.Visible = true;
                    panel_core_foot_png.Visible = false;
                    label_confirm_content.Text = "Please unplug and replug the USB cable of the direction sensors." + Environment.NewLine + "Click the \"Next Step\" button below to start the firmware update.";
                    this.panel_core_foot_png.BackgroundImage = global::MimeRio.Properties.Resources.c2_core_direction_usb;
                    label_Next.Text = TranslateHelper.NextStep;
                }
                else
                {
                    panel_png.Visible = true;
                    panel_core_direction_png.Visible = false;
                    panel_core_foot_png.Visible = false;
                }
            }
            else if (deviceType == C2FirmwareUpdaeManager.C2DeviceType.Ankle || deviceType == C2FirmwareUpdaeManager.C2DeviceType.Left || deviceType == C2FirmwareUpdaeManager.C2DeviceType.Right)
            {
                // Same version test as the waist branch, using the foot images instead.
                if (C2FirmwareUpdaeManager.nowVersion != -1)
                {
                    panel_png.BackgroundImage = MimeRio.Properties.Resources.c2_foot_longPress;
                    label_Title_Name.Text = "Firmware Update";
                    label_confirm_content.Text = this.strNormal;
                    label_Next.Text = TranslateHelper.PressAndHold;
                }
                else
                {
                    panel_png.BackgroundImage = MimeRio.Properties.Resources.c2_foot_longPress1;
                    label_Title_Name.Text = "Troubleshoot the sensors";
                    label_confirm_content.Text = strErr;
                    label_Next.Text = TranslateHelper.NextStep;
                }
                // Mirrors the waist check using the foot list and the single-chip foot device;
                // here the replug text also has a Japanese variant.
                if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core || (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 && KATSDKInterfaceHelper.walkC2FootList.Count() > 0 && KATSDKInterfaceHelper.walkC2FootList[0].device == C2FirmwareUpdaeManager.C2SinglechipFootDevice))
                {
                    panel_png.Visible = false;
                    panel_core_direction_png.Visible = false;
                    panel_core_foot_png.Visible = true;
                    if ((System_Info.Language)System_Info.language == System_Info.Language.English)
                    {
                        label_confirm_content.Text = "Please unplug and replug the USB cable of the foot sensors. " + Environment.NewLine + "Click the \"Next Step\" button below to start the firmware update.";
                    }
                    else
                    {
                        label_confirm_content.Text = "フットセンサーのUSBケーブルを一度抜いて、再度差し込んでください。下記の「次のステップ」ボタンをクリックして、ファームウェアのアップデートを開始してください。";
                    }
                    this.panel_core_foot_png.BackgroundImage = global::MimeRio.Properties.Resources.c2_core_foot_usb;
                    label_Next.Text = TranslateHelper.NextStep;
                }
                else
                {
                    panel_png.Visible = true;
                    panel_core_direction_png.Visible = false;
                    panel_core_foot_png.Visible = false;
                }
                // The version is recorded only when sn matches the stored left or right serial
                // number; an ankle or any other serial number records nothing.
                if (sn == System_Info.Serial_Number_Left)
                {
                    C2FirmwareUpdaeManager.c2FirmwareUpdaeModel.LeftVersions = C2FirmwareUpdaeManager.nowVersion;
                }
                else if(sn== System_Info.Serial_Number_Right)
                {
                    C2FirmwareUpdaeManager.c2FirmwareUpdaeModel.RightVersions = C2FirmwareUpdaeManager.nowVersion;
                }
            }
            else
            {
                 // Any other device type clears the picture and keeps the texts loaded from
                 // resources.
                 panel_png.BackgroundImage=null;
            }
            this.sn = sn;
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
            // Resets the hand cursor set by MouseEnter after the form is closed.
            this.Close();
            this.Cursor = Cursors.Default;
        }
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams parms = base.CreateParams;
                // ORs an extra extended window style bit into the base parameters, so it is
                // applied each time the window handle is created.
                parms.ExStyle |= 0x02000000;
                return parms;
            }
        }

        private void label_Next_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the upgrading form closes, and only then is this form
            // closed; the title passed on is whichever one the constructor set.
            new Update_Firmware_Upgrading_Form(this.deviceType,sn, label_Title_Name.Text).ShowDialog();
            Close();
        }

        private void Update_Firmware_Normal_Form_Shown(object sender, EventArgs e)
        {
            // Ends the topmost behaviour set in the constructor once the form has first been
            // displayed.
            TopMost = false;
        }
    }
}
