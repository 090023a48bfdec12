/*
 * Shuts down device links and saves session data when the main walk form closes, and keeps the
 * vehicle and seat indicator panels in step with the device state. On close it stops listening,
 * disables and disposes both timers, aborts the worker threads, writes a zeroed master-process
 * value when a serial number is known, then finalises the current game record before writing the
 * record file. VehicleUIRefresh reads connection, down and sitting-mode flags from static helpers
 * and picks one image and layout per state. Each panel's Tag serves as a cache, so a background
 * image is only reassigned when the state changes.
 */
using IxviLio;
using MeldaFen;
using RenlaVo;
using RenlaVo.Overlay;
using PrisaVik;
using MimeRio.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MimeRio
{
    public partial class Home_Form_Walk_C2_Main : Form
	{
		private void Home_Form_Walk_C2_Main_FormClosed(object sender, FormClosedEventArgs e)
		{
			KATSDKInterfaceHelper.StopLastListenDevice();
			// Each timer is disabled before it is disposed, so no further tick runs while the form
			// is torn down.
			RENRITRO_Synchronise_timer.Enabled = false;
			RENRITRO_Synchronise_timer.Dispose();
			Flash_Timer.Enabled = false;
			Flash_Timer.Dispose();
			// The null-conditional calls skip any thread that was never created.
			DeviceWalkManager_thread?.Abort();
			Receiver_HID_thread?.Abort();
			Receiver_Update_thread?.Abort();
			// A null serial number makes the comparison false, so the write happens only for a
			// non-empty serial.
			if (KATSDKInterfaceHelper.objPrisaVik.serialNumber?.Length > 0)
			{
				KATSDKInterfaceHelper.MasterProcesses processes = default(KATSDKInterfaceHelper.MasterProcesses);
				processes.processes1 = 0u;
				KATSDKInterfaceHelper.RENRITRO_DRIVER_MASTER_PROCESS.Unmanaged_Write(processes);
			}
			// Any exception here, such as a time string that Convert.ToDateTime cannot parse, is
			// swallowed, so closing still reaches C2GameRecordInfoWrite.
			try
			{
				if (WalkManager.GameRecord != null)
				{
					DateTime d = Convert.ToDateTime(WalkManager.GameRecord.gameStartTime);
					DateTime t = Convert.ToDateTime(WalkManager.GameRecord.gameEndTime);
					// Minutes are only set when the end is after the start. For example, a start
					// of 10:00 and an end of 10:45 give 45; Convert.ToInt32 rounds a fractional
					// span such as 44.6 to 45.
					if (t > d)
					{
						TimeSpan tp = t - d;
						WalkManager.GameRecord.minutes = Convert.ToInt32(tp.TotalMinutes);
					}
					// The record is passed on through UpdateDeviceWalkManager before it is
					// cleared.
					UpdateDeviceWalkManager();
					WalkManager.GameRecord = null;
				}
			}
			catch (Exception)
			{
			}
			Configs.C2GameRecordInfoWrite();
		}

        private void panel_Vehicle_MouseDown(object sender, MouseEventArgs e)
		{
			Focus();
			// Opens the option dialog modally with mode 1; Focus first returns focus to this form.
			new Controller_Option_Form_All(SystemInfo.formParent, 1, null).ShowDialog();
		}
		private void VehicleUIRefresh()
		{
			// Exceptions are swallowed, so a failure partway through leaves whatever visibility
			// and images were already set.
			try
			{
				// The discard only evaluates the RENRITRODevice getter; its value is not used.
				_ = ComUtility.RENRITRODevice;
				IsWalk();
				// The vehicle UI is shown only when both the communication status and the vehicle
				// connection flag are true.
				if (VehicleUSBHelper.comStaus && VehicleUSBHelper.walk_c2_Vehicle_connect)
				{
					if (VehicleUSBHelper.isDown)
					{
						if (SystemInfo.sittingModel.VRCharSwitch)
						{
							panel_Vehicle.Visible = true;
							// Tag holds the name of the current image, so the resource is loaded
							// and assigned only when the state changes.
							if (panel_Vehicle.Tag == null || (panel_Vehicle.Tag != null && panel_Vehicle.Tag.ToString() != "renritro_Vehicle"))
							{
								panel_Vehicle.BackgroundImage = Resources.renritro_Vehicle;
								panel_Vehicle.Tag = "renritro_Vehicle";
							}
							panel2.Visible = true;
							// row3 is the horizontal gap given to picAUTO_1. While walking, the
							// indicator takes the selected icon's base slot and every icon to its
							// right shifts by 16. panel_AUTO.Tag caches the selected mode for all
							// four icons.
							int row3 = 16;
							switch (SystemInfo.sittingModel.VRCharSitting)
							{
							case Sitting.AUTO:
								if (panel_AUTO.Tag == null || (panel_AUTO.Tag != null && panel_AUTO.Tag.ToString() != "AUTO"))
								{
									panel_AUTO.BackgroundImage = Resources.autoON;
									panel_HEAVYVEHICLES.BackgroundImage = Resources.heavyvehicleOff;
									panel_MOUNTS.BackgroundImage = Resources.mountOff;
									panel_AIRCRAFT.BackgroundImage = Resources.aircraftOff;
									panel_AUTO.Tag = "AUTO";
								}
								if (KATSDKInterfaceHelper.IsWalk)
								{
									// For AUTO nothing shifts; the indicator goes to 24 - 16 = 8,
									// left of the AUTO icon.
									panel_AUTO.Location = new Point(24, 9);
									panel_MOUNTS.Location = new Point(60, 9);
									panel_AIRCRAFT.Location = new Point(96, 9);
									panel_HEAVYVEHICLES.Location = new Point(132, 9);
									picAUTO_1.Visible = true;
									picAUTO_1.Location = new Point(24 - row3, 9);
								}
								else
								{
									// When not walking, every icon returns to its base position
									// and the indicator is hidden.
									panel_AUTO.Location = new Point(24, 9);
									panel_MOUNTS.Location = new Point(60, 9);
									panel_AIRCRAFT.Location = new Point(96, 9);
									panel_HEAVYVEHICLES.Location = new Point(132, 9);
									picAUTO_1.Visible = false;
								}
								break;
							case Sitting.MOUNTS:
								if (panel_AUTO.Tag == null || (panel_AUTO.Tag != null && panel_AUTO.Tag.ToString() != "MOUNTS"))
								{
									panel_AUTO.BackgroundImage = Resources.autoOff;
									panel_HEAVYVEHICLES.BackgroundImage = Resources.heavyvehicleOff;
									panel_MOUNTS.BackgroundImage = Resources.mountON;
									panel_AIRCRAFT.BackgroundImage = Resources.aircraftOff;
									panel_AUTO.Tag = "MOUNTS";
								}
								if (KATSDKInterfaceHelper.IsWalk)
								{
									panel_AUTO.Location = new Point(24, 9);
									// For MOUNTS the indicator sits at x = 60 and MOUNTS, AIRCRAFT
									// and HEAVYVEHICLES move to 76, 112 and 148.
									panel_MOUNTS.Location = new Point(60 + row3, 9);
									panel_AIRCRAFT.Location = new Point(96 + row3, 9);
									panel_HEAVYVEHICLES.Location = new Point(132 + row3, 9);
									picAUTO_1.Visible = true;
									picAUTO_1.Location = new Point(60, 9);
								}
								else
								{
									panel_AUTO.Location = new Point(24, 9);
									panel_MOUNTS.Location = new Point(60, 9);
									panel_AIRCRAFT.Location = new Point(96, 9);
									panel_HEAVYVEHICLES.Location = new Point(132, 9);
									picAUTO_1.Visible = false;
								}
								break;
							case Sitting.AIRCRAFT:
								if (panel_AUTO.Tag == null || (panel_AUTO.Tag != null && panel_AUTO.Tag.ToString() != "AIRCRAFT"))
								{
									panel_AUTO.BackgroundImage = Resources.autoOff;
									panel_HEAVYVEHICLES.BackgroundImage = Resources.heavyvehicleOff;
									panel_MOUNTS.BackgroundImage = Resources.mountOff;
									panel_AIRCRAFT.BackgroundImage = Resources.aircraftON;
									panel_AUTO.Tag = "AIRCRAFT";
								}
								if (KATSDKInterfaceHelper.IsWalk)
								{
									panel_AUTO.Location = new Point(24, 9);
									panel_MOUNTS.Location = new Point(60, 9);
									// For AIRCRAFT the indicator sits at x = 96, and only AIRCRAFT
									// and HEAVYVEHICLES shift to 112 and 148.
									panel_AIRCRAFT.Location = new Point(96 + row3, 9);
									panel_HEAVYVEHICLES.Location = new Point(132 + row3, 9);
									picAUTO_1.Visible = true;
									picAUTO_1.Location = new Point(96, 9);
								}
								else
								{
									panel_AUTO.Location = new Point(24, 9);
									panel_MOUNTS.Location = new Point(60, 9);
									panel_AIRCRAFT.Location = new Point(96, 9);
									panel_HEAVYVEHICLES.Location = new Point(132, 9);
									picAUTO_1.Visible = false;
								}
								break;
							case Sitting.HEAVYVEHICLES:
								if (panel_AUTO.Tag == null || (panel_AUTO.Tag != null && panel_AUTO.Tag.ToString() != "HEAVYVEHICLES"))
								{
									panel_AUTO.BackgroundImage = Resources.autoOff;
									panel_HEAVYVEHICLES.BackgroundImage = Resources.heavyvehicleON;
									panel_MOUNTS.BackgroundImage = Resources.mountOff;
									panel_AIRCRAFT.BackgroundImage = Resources.aircraftOff;
									panel_AUTO.Tag = "HEAVYVEHICLES";
								}
								if (KATSDKInterfaceHelper.IsWalk)
								{
									panel_AUTO.Location = new Point(24, 9);
									panel_MOUNTS.Location = new Point(60, 9);
									panel_AIRCRAFT.Location = new Point(96, 9);
									// For HEAVYVEHICLES only the last icon moves, to 148, and the
									// indicator takes x = 132.
									panel_HEAVYVEHICLES.Location = new Point(132 + row3, 9);
									picAUTO_1.Visible = true;
									picAUTO_1.Location = new Point(132, 9);
								}
								else
								{
									panel_AUTO.Location = new Point(24, 9);
									panel_MOUNTS.Location = new Point(60, 9);
									panel_AIRCRAFT.Location = new Point(96, 9);
									panel_HEAVYVEHICLES.Location = new Point(132, 9);
									picAUTO_1.Visible = false;
								}
								break;
							}
						}
						else if (SystemInfo.sittingModel.SitWalking && VehicleUSBHelper.isDown)
						{
							// Sit-walking shows a single image and hides the mode strip in panel2.
							if (panel_Vehicle.Tag == null || (panel_Vehicle.Tag != null && panel_Vehicle.Tag.ToString() != "Sit_walking_ON"))
							{
								panel_Vehicle.BackgroundImage = Resources.Sit_walking_ON;
								panel_Vehicle.Tag = "Sit_walking_ON";
							}
							panel_Vehicle.Visible = true;
							panel2.Visible = false;
						}
						else
						{
							if (panel_Vehicle.Tag == null || (panel_Vehicle.Tag != null && panel_Vehicle.Tag.ToString() != "VehicleDown"))
							{
								panel_Vehicle.BackgroundImage = Resources.VehicleDown;
								panel_Vehicle.Tag = "VehicleDown";
							}
							panel_Vehicle.Visible = true;
							panel2.Visible = false;
						}
					}
					else
					{
						panel_Vehicle.Visible = true;
						// A connected vehicle that is not down shows the VehicleNotDown image
						// without the mode strip.
						if (panel_Vehicle.Tag == null || (panel_Vehicle.Tag != null && panel_Vehicle.Tag.ToString() != "VehicleNotDown"))
						{
							panel_Vehicle.BackgroundImage = Resources.VehicleNotDown;
							panel_Vehicle.Tag = "VehicleNotDown";
						}
						panel2.Visible = false;
					}
				}
				else
				{
					// comStaus is cleared only when the vehicle is disconnected. A connected
					// vehicle with comStaus false keeps it unchanged, and both panels are hidden
					// either way.
					if (!VehicleUSBHelper.walk_c2_Vehicle_connect)
					{
						VehicleUSBHelper.comStaus = false;
					}
					panel_Vehicle.Visible = false;
					panel2.Visible = false;
				}
			}
			catch (Exception)
			{
			}
		}

        private void pictureBox_Calibration_Click(object sender, EventArgs e)
		{
			// Calibration runs only when a serial number is known; the tips dialog then opens
			// modally with Sensor_Type.Phantom.
			if (KATSDKInterfaceHelper.objPrisaVik.serialNumber?.Length > 0)
			{
				KATSDKInterfaceHelper.Calibration();
				Focus();
				new Tips_Form_Environment_Fix(Sensor_Type.Phantom, false).ShowDialog();
			}
		}

        private void label_VR_Armband_Click(object sender, EventArgs e)
		{
			// Forwards to the armview handler with null arguments, so both labels open the same
			// overlay dialog.
			label_VR_Holo_Armview_Click(null, null);
		}

        private void label_VR_Holo_Armview_Click(object sender, EventArgs e)
		{
			// The overlay opens as a modal dialog owned by SystemInfo.formParent.
			new Overlay_Form_Two(1, null).ShowDialog(SystemInfo.formParent);
		}
		protected override void Dispose(bool disposing)
		{
			// Container components are released only on an explicit dispose, not from a finalizer
			// path.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
    }
}
