/*
 * Handles vibration ramps and vehicle state for the form: two static routines raise or lower the
 * constant vibration level in timed steps, a helper picks 1, 2 or 3 by weighted chance, and a loop
 * polls a HID device and refreshes the sitting model. The ramps share VehicleUSBHelper.sittingType
 * and timeVehicle, and each ramp ends early once sittingType no longer equals the current
 * VRCharSitting value. Vehicle_thread_event runs while SystemInfo.AllThread is true. It needs a
 * connection and no pairing in progress, confirms communication, and reads device messages once
 * the pairing time is over a minute old. On every pass it calls UpdateVehicleModel at most every
 * 100 ms under the objConfigToVR lock, then sleeps 50 ms.
 */
using RenlaVo;
using IxviLio;
using MeldaFen;
using RENRITRO_Helper;
using PrisaVik;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace MimeRio
{
    public partial class Home_Form_Walk_C2_Main : Form
    {
		/// <summary>
		/// Sets isAIRCRAFTStart so that a later close ramps down instead of only stopping. If
		/// sittingType differs from VRCharSitting, it ramps up from 0 in FStartIntervalNum steps
		/// spread over FStartIntervalTime, then sends the full level; for example, level 1.0 with 4
		/// steps sends 0, 0.25, 0.5, 0.75 and then 1.0. Otherwise it sends the full level at once.
		/// </summary>
		private static void AIRCRAFTChangeStart()
		{
			levle = VehicleUSBHelper.vibrateLevelStandard4;
			float step = levle / (float)VehicleUSBHelper.FStartIntervalNum;
			float rampLevel = 0f;
			isAIRCRAFTStart = true;
			if (VehicleUSBHelper.sittingType != (int)SystemInfo.sittingModel.VRCharSitting)
			{
				// Storing the current type before the loop lets the check after each sleep see a
				// change made elsewhere, which returns before the final level is sent.
				VehicleUSBHelper.sittingType = (int)SystemInfo.sittingModel.VRCharSitting;
				for (int i = 0; i < VehicleUSBHelper.FStartIntervalNum; i++)
				{
					KATSDKInterfaceHelper.VibrateConst(rampLevel);
					timeVehicle = System.DateTime.Now;
					rampLevel += step;
					// Integer division: 500 ms over 3 steps sleeps 166 ms per step.
					Thread.Sleep(VehicleUSBHelper.FStartIntervalTime / VehicleUSBHelper.FStartIntervalNum);
					if (VehicleUSBHelper.sittingType != (int)SystemInfo.sittingModel.VRCharSitting)
					{
						return;
					}
				}
				KATSDKInterfaceHelper.VibrateConst(VehicleUSBHelper.vibrateLevelStandard4);
				timeVehicle = System.DateTime.Now;
			}
			else
			{
				KATSDKInterfaceHelper.VibrateConst(levle);
				// A nonzero vibrateLevelStandard4_time turns the vibration into a pulse of that
				// many milliseconds; zero leaves it running.
				if (VehicleUSBHelper.vibrateLevelStandard4_time != 0)
				{
					Thread.Sleep(VehicleUSBHelper.vibrateLevelStandard4_time);
					KATSDKInterfaceHelper.VibrateConst(0f);
				}
				timeVehicle = System.DateTime.Now;
			}
			VehicleUSBHelper.sittingType = (int)SystemInfo.sittingModel.VRCharSitting;
		}

		/// <summary>
		/// Ramps down only when a start was recorded. Starting from the full level, it subtracts
		/// one step per interval and sends 0 once the level reaches zero or below, then sends 0 at
		/// the end. With no recorded start it sends 0 right away.
		/// </summary>
		private static void AIRCRAFTChangeClose()
		{
			float step = VehicleUSBHelper.vibrateLevelStandard4 / (float)VehicleUSBHelper.FCloseIntervalNum;
			float rampLevel = VehicleUSBHelper.vibrateLevelStandard4;
			if (isAIRCRAFTStart)
			{
				isAIRCRAFTStart = false;
				VehicleUSBHelper.sittingType = (int)SystemInfo.sittingModel.VRCharSitting;
				for (int i = 0; i < VehicleUSBHelper.FCloseIntervalNum; i++)
				{
					if (rampLevel <= 0f)
					{
						KATSDKInterfaceHelper.VibrateConst( 0f);
					}
					else
					{
						KATSDKInterfaceHelper.VibrateConst(rampLevel);
					}
					timeVehicle = System.DateTime.Now;
					rampLevel -= step;
					Thread.Sleep(VehicleUSBHelper.FCloseIntervalTime / VehicleUSBHelper.FCloseIntervalNum);
					// An interrupted ramp returns without sending 0, so the last level sent stays
					// active.
					if (VehicleUSBHelper.sittingType != (int)SystemInfo.sittingModel.VRCharSitting)
					{
						return;
					}
				}
				// After a ramp that was not interrupted, vibration is stopped by sending 0.
				KATSDKInterfaceHelper.VibrateConst(0f);
				timeVehicle = System.DateTime.Now;
			}
			else
			{
				KATSDKInterfaceHelper.VibrateConst(0f);
				timeVehicle = System.DateTime.Now;
			}
			VehicleUSBHelper.sittingType = (int)SystemInfo.sittingModel.VRCharSitting;
		}

		/// <summary>
		/// Fills a list with num1 ones, num2 twos and num3 threes, then returns an entry chosen
		/// uniformly, so each value's chance is proportional to its count. For example, counts 1,
		/// 2, 1 return 2 half the time. If all counts are zero the list is empty and the indexer
		/// throws.
		/// </summary>
		private static int randomNumber()
		{
			list = new List<int>();
			for (int i = 0; i < VehicleUSBHelper.num1; i++)
			{
				list.Add(1);
			}
			for (int j = 0; j < VehicleUSBHelper.num2; j++)
			{
				list.Add(2);
			}
			for (int k = 0; k < VehicleUSBHelper.num3; k++)
			{
				list.Add(3);
			}
			int index = rds.Next(0, list.Count());
			Console.WriteLine("list.Count() ==" + list.Count().ToString() + " num=" + index.ToString());
			return list[index];
		}
		private void Vehicle_thread_event()
		{
			while (SystemInfo.AllThread)
			{
				try
				{
					// Continue still runs the finally block, so the model update and the 50 ms
					// sleep happen on every pass, including this one.
					if (!VehicleUSBHelper.walk_c2_Vehicle_connect)
					{
						VehicleUSBHelper.comStaus = false;
						VehicleUSBHelper.isDown = false;
						VehicleUSBHelper.isPress = false;
						continue;
					}
					if (VehicleUSBHelper.isPairing)
					{
						continue;
					}
					if (!VehicleUSBHelper.comStaus)
					{
						// A probe is made only when a serial number is known and at least 10 s
						// have passed since the pairing time. Duration makes the difference
						// absolute, so a clock that moves backward also counts.
						if (VehicleUSBHelper.objVehicleRENRITROModel.serialNumber?.Length > 0)
						{
							DateTime now = DateTime.Now;
							TimeSpan timeSpan = now.Subtract(VehicleUSBHelper.timeVehiclePair);
							timeSpan = timeSpan.Duration();
							if (timeSpan.TotalMilliseconds >= 10000.0)
							{
								// The fixed command is sent, and comStaus becomes true only for
								// the reply patterns checked below. Either way the pass waits one
								// second and starts again.
								byte[] command = new byte[32];
								byte[] reply = new byte[32];
								command[0] = 32;
								command[1] = 31;
								command[2] = 85;
								command[3] = 170;
								command[4] = 0;
								command[5] = 0;
								command[6] = 1;
								if (KATSDKInterfaceHelper.SendHIDCommand(VehicleUSBHelper.objVehicleRENRITROModel.serialNumber, command, command.Count(), reply, reply.Count()) && reply[0] == 31)
								{
									if (reply[5] == 2 && reply[8] == 1 || reply[5] == 64)
									{
										VehicleUSBHelper.comStaus = true;
									}
								}
								Thread.Sleep(1000);
								continue;
							}
						}
					}
					// Reached when communication is confirmed or no probe was due; messages are
					// read only once the pairing time is more than 60 s old.
					TimeSpan sincePairing = DateTime.Now.Subtract(VehicleUSBHelper.timeVehiclePair);
					sincePairing = sincePairing.Duration();
					if (sincePairing.TotalMilliseconds > 60000.0)
					{
						if (usb.MyDeviceManagement.DeviceCount > 0 && usb.MyDeviceManagement._deviceList[0].DeviceIsDetected != false)
						{
							byte[] message = usb.Receive(VehicleUSBHelper.objVehicleRENRITROModel.serialNumber);
							usb.ParsingMessage(message);
						}
						else
						{
							// If the first device is missing or not detected, communications are
							// closed and a new search is made with the two fixed numbers, with a
							// 30 ms wait before checking again.
							usb.MyDeviceManagement.CloseCommunications();
							usb.FindTheHid(50420, 36663);
							Thread.Sleep(30);
							if (usb.MyDeviceManagement.DeviceCount > 0 && usb.MyDeviceManagement._deviceList[0].DeviceIsDetected != false)
							{
								byte[] message = usb.Receive(VehicleUSBHelper.objVehicleRENRITROModel.serialNumber);
								usb.ParsingMessage(message);
							}
						}
					}
				}
				catch (Exception ex)
				{
					// Errors are logged and the loop keeps running; the call is skipped when the
					// logger is null.
					ComUtility.Gateway_Log?.WriteLog(LogFile.Log_Bug, "Vehicle_thread_event err " + ex.Message);
				}
				finally
				{
					lock (KATSDKInterfaceHelper.objConfigToVR)
					{
						TimeSpan sinceVehicleUpdate = DateTime.Now.Subtract(updateVehicleTime);
						sinceVehicleUpdate = sinceVehicleUpdate.Duration();
						if (sinceVehicleUpdate.TotalMilliseconds >= 100.0)
						{
							updateVehicleTime = System.DateTime.Now;
							UpdateVehicleModel();
						}
					}
					Thread.Sleep(50);
				}
			}
		}
		/// <summary>
		/// Copies the settings read from KAT_Vehicle into SystemInfo.sittingModel under the lock
		/// the caller already holds; C# locks are reentrant, so this does not deadlock.
		/// </summary>
		private static void UpdateVehicleModel()
		{
			lock (KATSDKInterfaceHelper.objConfigToVR)
			{
				if ((object)KATSDKInterfaceHelper.KAT_Vehicle != null)
				{
					VehicleHelper.vehicle = KATSDKInterfaceHelper.KAT_Vehicle.Read();
					FollowRecommendedSettingsManager.VRSittingUpdate(VehicleHelper.vehicle);
					SystemInfo.sittingModel.VRCharSwitch = VehicleHelper.vehicle.vehicleHub;
					// A changed hub type is stored and the driver configuration is sent, but
					// VehicleSpeed keeps its old value; the speed is updated only when the type is
					// unchanged.
					if ((int)SystemInfo.sittingModel.VRCharSitting != VehicleHelper.vehicle.vehicleHubType)
					{
						SystemInfo.sittingModel.VRCharSitting = (Sitting)VehicleHelper.vehicle.vehicleHubType;
						KATSDKInterfaceHelper.DRIVER_CONFIG_Vehicle();
					}
					else
					{
						SystemInfo.sittingModel.VRCharSitting = (Sitting)VehicleHelper.vehicle.vehicleHubType;
						SystemInfo.sittingModel.VehicleSpeed = VehicleHelper.vehicle.vehicleHubSpeed;
					}
					SystemInfo.sittingModel.SitWalking = VehicleHelper.vehicle.sitWalking;
					SystemInfo.sittingModel.SitWalkingSpeed = VehicleHelper.vehicle.sitWalkingSpeed;
					SystemInfo.sittingModel.RRSimulation = VehicleHelper.vehicle.vehicleRRSimulation;
					SystemInfo.sittingModel.QuickDrive = VehicleHelper.vehicle.quickDriveMode;
					// A speed of exactly zero also pushes the driver configuration to VR.
					if (SystemInfo.sittingModel.VehicleSpeed == 0f)
					{
						KATSDKInterfaceHelper.DRIVER_CONFIG_To_VR();
					}
				}
			}
		}

        /// <summary>
        /// ToolTip畫面設定
        /// </summary>
        private void ToolTip_Draw(object sender, System.Windows.Forms.DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText(System.Windows.Forms.TextFormatFlags.Default);
        }
        /// <summary>
        /// 初始頁面切換
        /// </summary>
        /// <param name="show"> 是否要顯示移動視窗, true/false</param>
        private void Page_Init(bool show)
        {
            // Resets the battery indicators: Wasit shows normal, while Left and Right show
            // disconnected.
            Battery_Status_Edit(IxviLio.MotionDriver.Sensor.Wasit, IxviLio.MotionDriver.Sensor_Status.Normal);
            Battery_Status_Edit(IxviLio.MotionDriver.Sensor.Left, IxviLio.MotionDriver.Sensor_Status.Disconnect);
            Battery_Status_Edit(IxviLio.MotionDriver.Sensor.Right, IxviLio.MotionDriver.Sensor_Status.Disconnect);
        }
    }
}
