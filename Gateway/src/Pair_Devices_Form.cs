/*
 * Shows one card for each device kind whose ComUtility check reports a device (treadmill receiver,
 * vehicle hub, armband), places the cards by how many are shown, and opens that kind's pairing
 * dialog when a card is clicked. On Shown, ConnectDeviceNum refreshes the shared flags through
 * GetDeviceNumShow. If exactly one kind is found and auto is set, it opens that kind's dialog at
 * once with a null sender; otherwise Flash_Timer re-runs the layout while isTimer is true. Each
 * click handler clears auto and isTimer while its modal dialog runs, then either closes the form
 * or resumes the timer. On close, serial numbers are copied between static holders and the timer
 * stops.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IxviLio;

namespace Gateway
{
    public partial class Pair_Devices_Form : Form
    {
        /// <summary>
        /// When true and exactly one device kind is found, ConnectDeviceNum opens its pairing
        /// dialog without a click. Every click handler sets it to false, so later timer ticks only
        /// lay out the cards.
        /// </summary>
        private bool auto = true;
        /// <summary>
        /// These three flags are written only by GetDeviceNumShow and read by ConnectDeviceNum for
        /// visibility, label text and placement.
        /// </summary>
        private bool treadmill = false;
        private bool vehicle = false;
        private bool armband = false;
        /// <summary>
        /// Gates Flash_Timer_Tick. It is false while a pairing dialog is open, so ticks handled by
        /// the modal loop do not re-run the layout or the auto-pairing path.
        /// </summary>
        private bool isTimer = true;

        /// <summary>
        /// Holds the negated click point inside the drag label, less the frame border. Adding it to
        /// the screen cursor position gives the form's new top-left corner.
        /// </summary>
        private Point mouseOffset;
        private bool isMouseDown = false;

        public Pair_Devices_Form(bool auto = true)
        {
            // Set before InitializeComponent, so the controls are built on a double-buffered form.
            this.DoubleBuffered = true;

            this.auto = auto;

            InitializeComponent();
        }

        private void panel_Drog_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Example: a click at (30,20) with a frame border of 4 gives an offset of
                // (-34,-24). A cursor at screen point (500,300) then moves the form to (466,276).
                int xOffset = -e.X - SystemInformation.FrameBorderSize.Width;
                int yOffset = -e.Y - SystemInformation.FrameBorderSize.Height;
                mouseOffset = new Point(xOffset, yOffset);
                isMouseDown = true;
            }
        }

        private void panel_Drog_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                // The form stays topmost only while dragging; MouseUp clears this.
                this.TopMost = true;
                Point mousePos = Control.MousePosition;
                mousePos.Offset(mouseOffset.X, mouseOffset.Y);
                this.Location = mousePos;

                // Any parent form is moved to the same point, and only when its location differs.
                if (SystemInfo.formParent != null)
                {
                    if (SystemInfo.formParent.Location.X != mousePos.X || SystemInfo.formParent.Location.Y != mousePos.Y)
                    {
                        SystemInfo.formParent.Location = mousePos;
                    }
                }
            }
        }

        private void panel_Drog_MouseUp(object sender, MouseEventArgs e)
        {
            // Runs for any mouse button, so any release ends the drag.
            this.TopMost = false;
            isMouseDown = false;
        }

        private void label_Default_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_Default_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void Button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pictureBox_Armband_Click(object sender, EventArgs e)
        {
            // A null sender means ConnectDeviceNum called this on its auto path rather than a user
            // click.
            this.Focus();

            this.auto = false;
            this.isTimer = false;

            ArmbandUSBHelper.isPairing = true;

            // ShowDialog blocks until the adapter dialog closes, and isPairing stays true for that
            // whole time.
            new MimeRio.ArmbandAdapt_Form().ShowDialog();

            if (sender == null)
            {
                // The serial number is copied only on the auto path; user clicks leave it for
                // FormClosed to copy.
                ArmbandUSBHelper.armbandDevices.ReceiverSN = ArmbandUSBHelper.objArmbandRENRITROModel.serialNumber;
            }

            ArmbandUSBHelper.isPairing = false;

            // Re-counting also refreshes the flags. With nothing left the form closes; otherwise
            // ticks resume, and because auto is now false they only re-lay the cards.
            if (GetDeviceNumShow() == 0)
            {
                this.Close();
            }
            else
            {
                isTimer = true;
            }
        }

        private void pictureBox_Vehicle_Click(object sender, EventArgs e)
        {
            this.Focus();

            this.auto = false;
            this.isTimer = false;

            VehicleUSBHelper.isPairing = true;

            new MimeRio.VehicleAdapt_Form().ShowDialog();

            if (sender == null)
            {
                VehicleUSBHelper.vehicleDevices.ReceiverSN = VehicleUSBHelper.objVehicleRENRITROModel.serialNumber;
            }

            VehicleUSBHelper.isPairing = false;

            if (GetDeviceNumShow() == 0)
            {
                this.Close();
            }
            else
            {
                isTimer = true;
            }
        }

        private void pictureBox_Receiver_Click(object sender, EventArgs e)
        {
            this.Focus();

            this.auto = false;
            this.isTimer = false;

            // The switch picks the adapter dialog by treadmill type. loco_s is loaded through the
            // plugin helper by type name, with this form passed in. Types not listed open no
            // dialog.
            KATSDKInterfaceHelper.IsPairing = true;

            switch (ComUtility.RENRITRODevice)
            {
                case ComUtility.RENRITRODeviceType.loco:
                    new NorveRio.Adaptation_Form_Adapter().ShowDialog();
                    break;
                case ComUtility.RENRITRODeviceType.loco_s:
                    new RENRITRO_Helper.PluginHelper().LoadPlugInForm(this, "RENRITRO_LocoS_Dx.S_Adaptation_Form_Adapter,RENRITRO_LocoS_Dx.dll", RENRITRO_Helper.ParameterType.CreateNull);
                    break;
                case ComUtility.RENRITRODeviceType.walk_c:
                    new ZalmeTro.Adaptation_Form_Walk_C().ShowDialog();
                    break;
                case ComUtility.RENRITRODeviceType.walk_c2:
                case ComUtility.RENRITRODeviceType.walk_c2_core:
                case ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced:
                    new MimeRio.Adaptation_Form_Walk_C2(false).ShowDialog();
                    break;
            }

            if (sender == null)
            {
                // loco, loco_s and walk_c take the real-time receiver serial; every other type
                // takes the SDK model's serial number.
                if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco ||
                    ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco_s ||
                    ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c)
                {
                    System_Info.Serial_Number_Receiver = System_Info.Serial_Number_Receiver_RealTime;
                }
                else
                {
                    System_Info.Serial_Number_Receiver = KATSDKInterfaceHelper.objPrisaVik.serialNumber;
                }
            }

            KATSDKInterfaceHelper.IsPairing = false;

            if (GetDeviceNumShow() == 0)
            {
                this.Close();
            }
            else
            {
                isTimer = true;
            }
        }

        /// <summary>
        /// Returns true only when it has opened a dialog on the auto path. Shown enables the timer
        /// only when it returns false.
        /// </summary>
        private bool ConnectDeviceNum()
        {
            int devicenum = GetDeviceNumShow();

            // Must follow the GetDeviceNumShow call above, which sets these flags.
            renriTro_Round_Panel_Vehicle.Visible = vehicle;
            renriTro_Round_Panel_Receiver.Visible = treadmill;
            renriTro_Round_Panel_Armband.Visible = armband;

            if (treadmill)
            {
                string txt = string.Empty;
                // The image and text match the treadmill type. The default case shows the enum
                // name and keeps the current image.
                switch (ComUtility.RENRITRODevice)
                {
                    case ComUtility.RENRITRODeviceType.loco:
                        txt = "loco";
                        pictureBox_Receiver.BackgroundImage = Properties.Resources.DevicePic_loco;
                        break;
                    case ComUtility.RENRITRODeviceType.loco_s:
                        txt = "loco S";
                        pictureBox_Receiver.BackgroundImage = Properties.Resources.DevicePic_locoS;
                        break;
                    case ComUtility.RENRITRODeviceType.walk_c:
                        txt = "Walk C";
                        pictureBox_Receiver.BackgroundImage = Properties.Resources.DevicePic_C;
                        break;
                    case ComUtility.RENRITRODeviceType.walk_c2:
                        txt = "RENRITRO Walk Crood 2";
                        pictureBox_Receiver.BackgroundImage = Properties.Resources.DevicePic_C2;
                        break;
                    case ComUtility.RENRITRODeviceType.walk_c2_core:
                        txt = "RENRITRO Walk Crood 2 Core";
                        pictureBox_Receiver.BackgroundImage = Properties.Resources.DevicePic_C2Core;
                        break;
                    case ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced:
                        txt = "RENRITRO Walk Crood 2\r\nPlus Enhanced";
                        pictureBox_Receiver.BackgroundImage = Properties.Resources.DevicePic_C2PE;
                        break;
                    default:
                        txt = ComUtility.RENRITRODevice.ToString();
                        break;
                }
                label_Receiver.Text = txt;
            }

            // The auto path runs only for a single device kind. Priority is receiver, then
            // vehicle, then armband.
            if (devicenum == 1 && auto)
            {
                if (treadmill)
                {
                    this.pictureBox_Receiver_Click(null, null);
                    return true;
                }
                else if (vehicle)
                {
                    this.pictureBox_Vehicle_Click(null, null);
                    return true;
                }
                else if (armband)
                {
                    this.pictureBox_Armband_Click(null, null);
                    return true;
                }
            }
            else
            {
                // Cards are 240 wide. The three slots are at x = 105, 377 and 649, the same as the
                // designer layout.
                Point pos = new Point(105, 182);

                if (devicenum == 0)
                {
                    // Closing here does not stop this method, which still returns false.
                    this.Close();
                }
                else if (devicenum == 1)
                {
                    // A single card goes to the middle slot.
                    pos = new Point(377, 182);
                    if (treadmill)
                    {
                        renriTro_Round_Panel_Receiver.Location = pos;
                    }
                    if (vehicle)
                    {
                        renriTro_Round_Panel_Vehicle.Location = pos;
                    }
                    if (armband)
                    {
                        renriTro_Round_Panel_Armband.Location = pos;
                    }
                }
                else if (devicenum == 2)
                {
                    // The first shown card in the order receiver, vehicle, armband gets x = 229,
                    // and the next gets 507. Example: with vehicle and armband shown, vehicle goes
                    // to 229 and armband to 507.
                    pos = new Point(229, 182);
                    if (treadmill)
                    {
                        renriTro_Round_Panel_Receiver.Location = pos;
                        pos = new Point(507, 182);
                    }
                    if (vehicle)
                    {
                        renriTro_Round_Panel_Vehicle.Location = pos;
                        pos = new Point(507, 182);
                    }
                    if (armband)
                    {
                        renriTro_Round_Panel_Armband.Location = pos;
                        pos = new Point(507, 182);
                    }
                }
                else
                {
                    pos = new Point(105, 182);
                    renriTro_Round_Panel_Receiver.Location = pos;
                    pos = new Point(377, 182);
                    renriTro_Round_Panel_Vehicle.Location = pos;
                    pos = new Point(649, 182);
                    renriTro_Round_Panel_Armband.Location = pos;
                }
            }
            return false;
        }

        private void Flash_Timer_Tick(object sender, EventArgs e)
        {
            // Flash_Timer uses the default WinForms interval of 100 ms, since the designer sets
            // none.
            if (isTimer)
            {
                ConnectDeviceNum();
            }
        }

        private void Pair_Devices_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Same type split as in the receiver handler, but for loco types the copy runs the
            // other way, from the stored serial to the real-time one.
            if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco ||
                ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco_s ||
                ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c)
            {
                System_Info.Serial_Number_Receiver_RealTime = System_Info.Serial_Number_Receiver;
            }
            else
            {
                System_Info.Serial_Number_Receiver = KATSDKInterfaceHelper.objPrisaVik.serialNumber;
            }

            // Both USB helpers get their model serial numbers copied into their device records,
            // however the form was closed.
            ArmbandUSBHelper.armbandDevices.ReceiverSN = ArmbandUSBHelper.objArmbandRENRITROModel.serialNumber;
            VehicleUSBHelper.vehicleDevices.ReceiverSN = VehicleUSBHelper.objVehicleRENRITROModel.serialNumber;

            // Stops further ticks from calling ConnectDeviceNum on a closed form.
            Flash_Timer.Enabled = false;
        }

        /// <summary>
        /// Counts the device kinds reported by ComUtility and sets the matching flags as a side
        /// effect. Example: a vehicle and an armband but no treadmill give count 2, with treadmill
        /// false.
        /// </summary>
        private int GetDeviceNumShow()
        {
            int count = 0;
            // A treadmill counts once, whether it belongs to the Walk C2 series or another series.
            if (ComUtility.GetNewWalkC2Series() || ComUtility.GetNewOtherSeries())
            {
                count++;
                treadmill = true;
            }
            else
            {
                treadmill = false;
            }
            if (ComUtility.GetNewVehicle())
            {
                count++;
                vehicle = true;
            }
            else
            {
                vehicle = false;
            }
            if (ComUtility.GetNewArmband())
            {
                count++;
                armband = true;
            }
            else
            {
                armband = false;
            }
            return count;
        }

        private void label_End_Connection_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Pair_Devices_Form_Shown(object sender, EventArgs e)
        {
            // Any exception from layout or auto-pairing is swallowed. If it is thrown before the
            // timer is enabled, the form stays open with no periodic refresh.
            try
            {
                if (!this.ConnectDeviceNum())
                {
                    Flash_Timer.Enabled = true;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
